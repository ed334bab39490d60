/*
 * Describes the queryable columns of the vo_BillNotice_About view and builds and runs SELECT
 * statements against it. Static getters hand out column descriptors. The private constructor
 * records each column's order, display label and descriptor. The Add overloads put where
 * conditions and output columns into _propertycollection. The Query overloads read the where and
 * show keys through ParaDescription, append the free-text OtherWhere, and hand the SQL to
 * CSqlServerDataQueryAcess, either as one statement or as separate pieces for the paged runner.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Pay
{
	/// <summary>
	/// 开票通知单 查询列定义类
	/// </summary>
	public class CQueryPara_180158:CQueryParaBase
	{
		/// <summary>
		/// Each column getter builds a new CTableColumn on every read from a name, a second string
		/// that is empty or a dictionary name, a SQL type name and an ordinal. The ordinals run
		/// from 1 to 35 in the order the constructor registers the columns, so a new column needs
		/// the next number in both places.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			} 
		}
		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID","","Int",2);
			} 
		}
		public static CTableColumn InvoiceNo
		{
			get
			{
				return new CTableColumn("InvoiceNo","","VarChar",3);
			} 
		}
		public static CTableColumn ProducerID
		{
			get
			{
				return new CTableColumn("ProducerID","","Int",4);
			} 
		}
		public static CTableColumn ProducerName
		{
			get
			{
				return new CTableColumn("ProducerName","","VarChar",5);
			} 
		}
		public static CTableColumn NoticeDate
		{
			get
			{
				return new CTableColumn("NoticeDate","","DateTime",6);
			} 
		}
		public static CTableColumn MoneyKind
		{
			get
			{
				// MoneyKind is one of six columns that pass a non-empty second argument. The
				// others are OpCode, CustOpCode, CurrOpCode, CompanyID and ApproveStatus.
				return new CTableColumn("MoneyKind","DictCurrency","Int",7);
			} 
		}
		public static CTableColumn NoticeMoney
		{
			get
			{
				return new CTableColumn("NoticeMoney","","Decimal",8);
			} 
		}
		public static CTableColumn NoticeMemo
		{
			get
			{
				return new CTableColumn("NoticeMemo","","VarChar",9);
			} 
		}
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","DictUser","VarChar",10);
			} 
		}
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",11);
			} 
		}
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","DictUser","VarChar",12);
			} 
		}
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",13);
			} 
		}
		public static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode","DictUser","VarChar",14);
			} 
		}
		public static CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn("CompanyID","DictCompany","Int",15);
			} 
		}
		public static CTableColumn Linker
		{
			get
			{
				return new CTableColumn("Linker","","VarChar",16);
			} 
		}
		public static CTableColumn IsSend
		{
			get
			{
				return new CTableColumn("IsSend","","Char",17);
			} 
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",18);
			} 
		}
		public static CTableColumn NoticeNo
		{
			get
			{
				return new CTableColumn("NoticeNo","","VarChar",19);
			} 
		}
		public static CTableColumn SendDate
		{
			get
			{
				return new CTableColumn("SendDate","","DateTime",20);
			} 
		}
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",21);
			} 
		}
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime","","DateTime",22);
			} 
		}
		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus","DictApproveStatus","Char",23);
			} 
		}
		public static CTableColumn CustBoxID
		{
			get
			{
				return new CTableColumn("CustBoxID","","Int",24);
			} 
		}
		public static CTableColumn ApproveLevel
		{
			get
			{
				return new CTableColumn("ApproveLevel","","Int",25);
			} 
		}
		public static CTableColumn ApproveFlowID
		{
			get
			{
				return new CTableColumn("ApproveFlowID","","Int",26);
			} 
		}
		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor","","Int",27);
			} 
		}
		public static CTableColumn NoticePropertyID
		{
			get
			{
				return new CTableColumn("NoticePropertyID","","VarChar",28);
			} 
		}
		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode","","VarChar",29);
			} 
		}
		public static CTableColumn InvoiceType
		{
			get
			{
				return new CTableColumn("InvoiceType","","VarChar",30);
			} 
		}
		public static CTableColumn InvoicingType
		{
			get
			{
				return new CTableColumn("InvoicingType","","VarChar",31);
			} 
		}
		public static CTableColumn VATInvNo
		{
			get
			{
				return new CTableColumn("VATInvNo","","VarChar",32);
			} 
		}
		public static CTableColumn VATMoney
		{
			get
			{
				return new CTableColumn("VATMoney","","Decimal",33);
			} 
		}
		public static CTableColumn SettleNo
		{
			get
			{
				return new CTableColumn("SettleNo","","VarChar",34);
			} 
		}
		public static CTableColumn SettleID
		{
			get
			{
				return new CTableColumn("SettleID","","Int",35);
			} 
		}
		/// <summary>
		/// Only Instance can call this private constructor. It fills three parallel collections
		/// keyed by column name: _arraylist keeps the order, _column_list maps the name to its
		/// label, and _list maps the name to its descriptor. Hashtable.Add throws ArgumentException
		/// on a duplicate key, so each column name may be registered only once. Labels are values,
		/// so they can repeat, as 操作员 does for OpCode and OpName.
		/// </summary>
		private CQueryPara_180158()
		{
			this._propertycollection=CQueryParaCollection.Instance();
			this._list=new System.Collections.Hashtable();//查询字段放置
			this._column_list=new System.Collections.Hashtable();//别名放置
			this._arraylist=new ArrayList();//字段顺序
			// The Query methods below write the view name as a literal rather than reading
			// _viewname. The two must be changed together.
			this._viewname="vo_BillNotice_About";
 
			// Every column takes the same three steps, and its descriptor here repeats the
			// arguments of the matching static getter above.
			this._arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
 
			this._arraylist.Add("BillID");
			this._column_list.Add("BillID","单证ID");
			this._list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",2));
 
			this._arraylist.Add("InvoiceNo");
			this._column_list.Add("InvoiceNo","发票号码");
			this._list.Add("InvoiceNo",new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",3));
 
			this._arraylist.Add("ProducerID");
			this._column_list.Add("ProducerID","厂商ID");
			this._list.Add("ProducerID",new EvlaRa.DataLib.CTableColumn("ProducerID","","Int",4));
 
			this._arraylist.Add("ProducerName");
			this._column_list.Add("ProducerName","厂商名称");
			this._list.Add("ProducerName",new EvlaRa.DataLib.CTableColumn("ProducerName","","VarChar",5));
 
			this._arraylist.Add("NoticeDate");
			this._column_list.Add("NoticeDate","开票日期");
			this._list.Add("NoticeDate",new EvlaRa.DataLib.CTableColumn("NoticeDate","","DateTime",6));
 
			this._arraylist.Add("MoneyKind");
			this._column_list.Add("MoneyKind","币种");
			this._list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",7));
 
			this._arraylist.Add("NoticeMoney");
			this._column_list.Add("NoticeMoney","开票金额");
			this._list.Add("NoticeMoney",new EvlaRa.DataLib.CTableColumn("NoticeMoney","","Decimal",8));
 
			this._arraylist.Add("NoticeMemo");
			this._column_list.Add("NoticeMemo","备注");
			this._list.Add("NoticeMemo",new EvlaRa.DataLib.CTableColumn("NoticeMemo","","VarChar",9));
 
			this._arraylist.Add("OpCode");
			this._column_list.Add("OpCode","操作员");
			this._list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar",10));
 
			this._arraylist.Add("OpName");
			this._column_list.Add("OpName","操作员");
			this._list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",11));
 
			this._arraylist.Add("CustOpCode");
			this._column_list.Add("CustOpCode","业务员");
			this._list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser","VarChar",12));
 
			this._arraylist.Add("CustOpName");
			this._column_list.Add("CustOpName","业务员");
			this._list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",13));
 
			this._arraylist.Add("CurrOpCode");
			this._column_list.Add("CurrOpCode","客户业务员");
			this._list.Add("CurrOpCode",new EvlaRa.DataLib.CTableColumn("CurrOpCode","DictUser","VarChar",14));
 
			this._arraylist.Add("CompanyID");
			this._column_list.Add("CompanyID","签约单位");
			this._list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",15));
 
			this._arraylist.Add("Linker");
			this._column_list.Add("Linker","联系人");
			this._list.Add("Linker",new EvlaRa.DataLib.CTableColumn("Linker","","VarChar",16));
 
			this._arraylist.Add("IsSend");
			this._column_list.Add("IsSend","传开票资料");
			this._list.Add("IsSend",new EvlaRa.DataLib.CTableColumn("IsSend","","Char",17));
 
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",18));
 
			this._arraylist.Add("NoticeNo");
			this._column_list.Add("NoticeNo","通知单号");
			this._list.Add("NoticeNo",new EvlaRa.DataLib.CTableColumn("NoticeNo","","VarChar",19));
 
			this._arraylist.Add("SendDate");
			this._column_list.Add("SendDate","发出日期");
			this._list.Add("SendDate",new EvlaRa.DataLib.CTableColumn("SendDate","","DateTime",20));
 
			this._arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime","制单时间");
			this._list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",21));
 
			this._arraylist.Add("EditTime");
			this._column_list.Add("EditTime","编辑时间");
			this._list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",22));
 
			this._arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus","状态");
			this._list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",23));
 
			this._arraylist.Add("CustBoxID");
			this._column_list.Add("CustBoxID","客户箱ID");
			this._list.Add("CustBoxID",new EvlaRa.DataLib.CTableColumn("CustBoxID","","Int",24));
 
			this._arraylist.Add("ApproveLevel");
			this._column_list.Add("ApproveLevel","审批级别");
			this._list.Add("ApproveLevel",new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int",25));
 
			this._arraylist.Add("ApproveFlowID");
			this._column_list.Add("ApproveFlowID","审批流程ID");
			this._list.Add("ApproveFlowID",new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int",26));
 
			this._arraylist.Add("LineColor");
			this._column_list.Add("LineColor","记录颜色");
			this._list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",27));
 
			this._arraylist.Add("NoticePropertyID");
			this._column_list.Add("NoticePropertyID","属性方案ID");
			this._list.Add("NoticePropertyID",new EvlaRa.DataLib.CTableColumn("NoticePropertyID","","VarChar",28));
 
			this._arraylist.Add("NowCustOpCode");
			this._column_list.Add("NowCustOpCode","当前业务员");
			this._list.Add("NowCustOpCode",new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",29));
 
			this._arraylist.Add("InvoiceType");
			this._column_list.Add("InvoiceType","发票类型");
			this._list.Add("InvoiceType",new EvlaRa.DataLib.CTableColumn("InvoiceType","","VarChar",30));
 
			this._arraylist.Add("InvoicingType");
			this._column_list.Add("InvoicingType","开票种类");
			this._list.Add("InvoicingType",new EvlaRa.DataLib.CTableColumn("InvoicingType","","VarChar",31));
 
			this._arraylist.Add("VATInvNo");
			this._column_list.Add("VATInvNo","增值税发票号");
			this._list.Add("VATInvNo",new EvlaRa.DataLib.CTableColumn("VATInvNo","","VarChar",32));
 
			this._arraylist.Add("VATMoney");
			this._column_list.Add("VATMoney","发票金额");
			this._list.Add("VATMoney",new EvlaRa.DataLib.CTableColumn("VATMoney","","Decimal",33));
 
			this._arraylist.Add("SettleNo");
			this._column_list.Add("SettleNo","结汇发票号");
			this._list.Add("SettleNo",new EvlaRa.DataLib.CTableColumn("SettleNo","","VarChar",34));
 
			this._arraylist.Add("SettleID");
			this._column_list.Add("SettleID","结汇单据ID");
			this._list.Add("SettleID",new EvlaRa.DataLib.CTableColumn("SettleID","","Int",35));
		}
		/// <summary>
		/// Each call returns a fresh object with its own three hashtables and list.
		/// </summary>
		public static CQueryPara_180158 Instance()
		{
		    return new CQueryPara_180158();
		}
		/// <summary>
		/// Records a where condition built from the column descriptor, the value text and the
		/// operator. The Query methods later read such conditions back as where keys.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The integer is cast straight to OperationMark. A C# enum cast does not check that the
		/// number names a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Records an output column. In the SQL it becomes "Name as v_showcolumname".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records an output column with no alias given. Whatever CQueryShowPara.Instance sets as
		/// ShowColumName is what follows "as" in the SQL.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Creates a connection from the current environment's connection string and passes it to
		/// the overload below. The using block disposes it whether the query returns or throws.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			//构造查询
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                {
                    return this.Query(v_sort,v_connection);
                }
		}
		/// <summary>
		/// Builds one complete statement for an unpaged query. v_sort is appended after a single
		/// space exactly as given, so it must be a whole clause such as "order by NoticeDate" or an
		/// empty string.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			//构造查询
			StringBuilder v_sqlshowpara = new StringBuilder();
			StringBuilder v_sqlwherepara = new StringBuilder();
			string [] v_showkeys= ParaDescription.ShowKeys;
			string [] v_wherekeys= ParaDescription.WhereKeys;
			//判断是否有特殊查询条件
			int v_showcnt;
			CQueryShowPara v_para_show;
			// Each show key becomes "Name as Alias," and the last comma is then removed. For
			// example, InvoiceNo with alias 发票号码 and NoticeMoney with alias Amt give "select
			// InvoiceNo as 发票号码,NoticeMoney as Amt from vo_BillNotice_About with (nolock) ". If an
			// entry is not a CQueryShowPara, the as-cast yields null and reading ColumName throws
			// NullReferenceException.
			if(v_showkeys.Length>0)
			{
				//查询语句改变
				v_sqlshowpara.Append("select ");
				for(v_showcnt=0;v_showcnt<v_showkeys.Length;v_showcnt++)
				{
					v_para_show = ParaDescription.GetShowPara(v_showkeys[v_showcnt]) as CQueryShowPara;
					v_sqlshowpara.Append(v_para_show.ColumName.Name +" as "+v_para_show.ShowColumName+",");
				}
				v_sqlshowpara.Remove(v_sqlshowpara.Length-1,1);
				// The with (nolock) hint lets SQL Server read without shared locks, so rows from
				// uncommitted transactions can appear in the result.
				v_sqlshowpara.Append(" from vo_BillNotice_About with (nolock) ");
			}
			else
			{
				v_sqlshowpara.Append("select * from vo_BillNotice_About with (nolock) ");
			}
			int v_wherecnt;
			CQueryWherePara v_para_where;
			// Each condition is written as "Name op Value and ", where op is the text from
			// ConvertClass.ConvertOperationMark. The value is pasted in unchanged, so any quotes a
			// string or date needs must already be in ColumValue. Removing the last four
			// characters drops the final "and ". Two conditions therefore leave " where ID op 5
			// and Status op 'A' ", with its trailing space.
			if(v_wherekeys.Length>0)
			{
				//查询条件
				v_sqlwherepara.Append(" where ");
				for(v_wherecnt=0;v_wherecnt<v_wherekeys.Length;v_wherecnt++)
				{
					v_para_where = ParaDescription.GetWherePara(v_wherekeys[v_wherecnt]) as CQueryWherePara;
					v_sqlwherepara.Append(v_para_where.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_para_where.Operation)+" "+v_para_where.ColumValue+" and ");
				}
				v_sqlwherepara.Remove(v_sqlwherepara.Length-4,4);
			}
			// OtherWhere is free SQL text. It is joined with " and " when conditions already
			// exist, and otherwise it opens the where clause itself. Calling Trim on it throws if
			// it is null.
			if(this.OtherWhere.Trim() != "")
			{
				if(v_sqlwherepara.Length>0)
				{
					v_sqlwherepara.Append(" and "+this.OtherWhere);
				}
				else
				{
					v_sqlwherepara.Append(" where "+this.OtherWhere);
				}
			}
            
			// The final text is the select part, then the where part, then a space, then v_sort.
			DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run(v_sqlshowpara.ToString()+v_sqlwherepara.ToString()+" "+v_sort,v_connection);
			return v_datatable;
		}
		/// <summary>
		/// The out parameter must be assigned before the using block. The inner overload then
		/// overwrites it with the count it gets back.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			//构造查询
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                {
                    return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
                }
		}
		/// <summary>
		/// The paged variant builds bare fragments and leaves the SELECT, FROM and WHERE keywords
		/// to the paged Run call. It passes the view name, where text, column list, sort, page size
		/// and page index separately.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			//构造查询
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			StringBuilder v_sqlshowpara = new StringBuilder();
			StringBuilder v_sqlwherepara = new StringBuilder();
			string [] v_showkeys= ParaDescription.ShowKeys;
			string [] v_wherekeys= ParaDescription.WhereKeys;
			//判断是否有特殊查询条件
			int v_showcnt;
			CQueryShowPara v_para_show;
			// Builds only the column list, as "Name as Alias" items separated by commas. When no
			// show keys exist, "*" is used instead.
			if(v_showkeys.Length>0)
			{
				//查询语句改变
				for(v_showcnt=0;v_showcnt<v_showkeys.Length;v_showcnt++)
				{
					v_para_show = ParaDescription.GetShowPara(v_showkeys[v_showcnt]) as CQueryShowPara;
					v_sqlshowpara.Append(v_para_show.ColumName.Name+" as "+v_para_show.ShowColumName+",");
				}
				v_sqlshowpara.Remove(v_sqlshowpara.Length-1,1);
			}
			else
			{
				v_sqlshowpara.Append("*");
			}
			int v_wherecnt;
			CQueryWherePara v_para_where;
			// Conditions are joined with " and " exactly as in the unpaged query, but without a
			// leading " where ".
			if(v_wherekeys.Length>0)
			{
				//查询条件
				for(v_wherecnt=0;v_wherecnt<v_wherekeys.Length;v_wherecnt++)
				{
					v_para_where = ParaDescription.GetWherePara(v_wherekeys[v_wherecnt]) as CQueryWherePara;
					v_sqlwherepara.Append(v_para_where.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_para_where.Operation)+" "+v_para_where.ColumValue+" and ");
				}
				v_sqlwherepara.Remove(v_sqlwherepara.Length-4,4);
			}
			if(this.OtherWhere.Trim() != "")
			{
				if(v_sqlwherepara.Length>0)
				{
					v_sqlwherepara.Append(" and "+this.OtherWhere);
				}
				else
				{
					// With no other conditions, OtherWhere is used alone, with no " where "
					// keyword added. This keeps the where fragment bare like the rest of the paged
					// version.
					v_sqlwherepara.Append(this.OtherWhere);
				}
			}

			// o_allrecord_cnt is passed by ref so Run can write the total number of matching
			// records. If Run leaves it untouched, the caller gets the 0 set above.
			DataTable v_datatable=CSqlServerDataQueryAcess.Instance().Run("vo_BillNotice_About",v_sqlwherepara.ToString(),v_sqlshowpara.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_datatable;
		}
	}
}
