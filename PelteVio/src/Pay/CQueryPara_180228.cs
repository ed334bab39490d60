/*
 * Builds and runs read queries against the V_Payment_StockNo_OpCode view. The static properties
 * and the constructor describe the same view columns, each as a CTableColumn with a name, a
 * dictionary name, a SQL type name and a number, and the constructor also records a display label
 * and the column order. Callers get an object from Instance, register display columns and filter
 * conditions with the Add overloads, then call a Query overload. Query reads the show and where
 * entries from ParaDescription, joins them into a select list and an and-joined condition, adds
 * OtherWhere, and hands the SQL to CSqlServerDataQueryAcess, either as one statement or in pieces
 * for paging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
namespace PelteVio.Pay
{
	/// <summary>
	/// 付款查询[参数]收集
	/// </summary>
	public class CQueryPara_180228:CQueryParaBase
	{
		#region 属性列
		/// <summary>
		/// Each getter builds a new CTableColumn on every access; its arguments should match the
		/// entry the constructor adds to _list under the same key, since both describe the same
		/// column.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID","","Int",2);
			}
		}
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName","","VarChar",3);
			}
		}
		public static CTableColumn StockNo
		{
			get
			{
				return new CTableColumn("StockNo","","VarChar",4);
			}
		}
		public static CTableColumn SaleContractID
		{
			get
			{
				return new CTableColumn("SaleContractID","","Int",5);
			}
		}
		public static CTableColumn CompanyID
		{
			get
			{
				// The non-empty second argument names a dictionary for this column; INCOMPANYID
				// and OUTCOMPANYID use the same DictCompany value.
				return new CTableColumn("CompanyID","DictCompany","Int",6);
			}
		}
		public static CTableColumn SignDate
		{
			get
			{
				return new CTableColumn("SignDate","","DateTime",7);
			}
		}
		public static CTableColumn DeliverDate
		{
			get
			{
				return new CTableColumn("DeliverDate","","DateTime",8);
			}
		}
		public static CTableColumn MoneyKind
		{
			get
			{
				return new CTableColumn("MoneyKind","DictCurrency","Int",9);
			}
		}
		public static CTableColumn RMBRate
		{
			get
			{
				return new CTableColumn("RMBRate","","Decimal",10);
			}
		}
		public static CTableColumn USDRate
		{
			get
			{
				return new CTableColumn("USDRate","","Decimal",11);
			}
		}
		public static CTableColumn FTBILLAMT
		{
			get
			{
				return new CTableColumn("FTBILLAMT","","Decimal",12);
			}
		}
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",14);
			}
		}
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",15);
			}
		}
		public static CTableColumn StockID
		{
			get
			{
				return new CTableColumn("StockID","","Int",16);
			}
		}
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",19);
			}
		}
		public static CTableColumn WTID
		{
			get
			{
				return new CTableColumn("WTID","","Int",20);
			}
		}
		public static CTableColumn WTCustName
		{
			get
			{
				return new CTableColumn("WTCustName","","VarChar",21);
			}
		}
		public static CTableColumn PROCUSTOPCODE
		{
			get
			{
				return new CTableColumn("PROCUSTOPCODE","","VarChar",21);
			}
		}
		public static CTableColumn PROCUSTOPNAME
		{
			get
			{
				return new CTableColumn("PROCUSTOPNAME","","VarChar",22);
			}
		}
		public static CTableColumn PROORGANIZEID
		{
			get
			{
				return new CTableColumn("PROORGANIZEID","DictOrganize","Int",23);
			}
		}
		public static CTableColumn INCOMPANYID
		{
			get
			{
				return new CTableColumn("INCOMPANYID","DictCompany","Int",24);
			}
		}
		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode","DictUser","VarChar",24);
			}
		}
		public static CTableColumn OUTCOMPANYID
		{
			get
			{
				return new CTableColumn("OUTCOMPANYID","DictCompany","Int",25);
			}
		}
		public static CTableColumn TransOpCode
		{
			get
			{
				return new CTableColumn("TransOpCode","DictUser","VarChar",25);
			}
		}
		#endregion
		#region 构造函数
		/// <summary>
		/// Private, so Instance is the only way to create one. It fills three collections keyed by
		/// column name: _arraylist keeps insertion order, _column_list maps the name to its Chinese
		/// display label, and _list holds the CTableColumn; Hashtable.Add throws on a repeated key,
		/// so each name can be added only once.
		/// </summary>
		private CQueryPara_180228()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// The Query methods below write the view name as a literal rather than reading
			// _viewname, so changing the view means editing those strings as well.
			_viewname="V_Payment_StockNo_OpCode";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","厂商ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",2));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","厂商名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",3));
			_arraylist.Add("StockNo");
			_column_list.Add("StockNo","采购合同号");
			_list.Add("StockNo",new CTableColumn("StockNo","","VarChar",4));
			_arraylist.Add("SaleContractID");
			_column_list.Add("SaleContractID","销售合同ID");
			_list.Add("SaleContractID",new CTableColumn("SaleContractID","","Int",5));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约单位");
			_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",6));
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","签约日期");
			_list.Add("SignDate",new CTableColumn("SignDate","","DateTime",7));
			_arraylist.Add("DeliverDate");
			_column_list.Add("DeliverDate","交货日期");
			_list.Add("DeliverDate",new CTableColumn("DeliverDate","","DateTime",8));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",9));
			_arraylist.Add("RMBRate");
			_column_list.Add("RMBRate","人民币汇率");
			_list.Add("RMBRate",new CTableColumn("RMBRate","","Decimal",10));
			_arraylist.Add("USDRate");
			_column_list.Add("USDRate","美元汇率");
			_list.Add("USDRate",new CTableColumn("USDRate","","Decimal",11));
			_arraylist.Add("FTBILLAMT");
			_column_list.Add("FTBILLAMT","采购金额");
			_list.Add("FTBILLAMT",new CTableColumn("FTBILLAMT","","Decimal",12));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",14));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员名称");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",15));
			_arraylist.Add("StockID");
			_column_list.Add("StockID","采购合同ID");
			_list.Add("StockID",new CTableColumn("StockID","","Int",16));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","销售合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",19));
			_arraylist.Add("WTID");
			_column_list.Add("WTID","委托方ID");
			_list.Add("WTID",new CTableColumn("WTID","","Int",20));
			_arraylist.Add("WTCustName");
			_column_list.Add("WTCustName","委托方名称");
			_list.Add("WTCustName",new CTableColumn("WTCustName","","VarChar",21));
			_arraylist.Add("PROCUSTOPCODE");
			_column_list.Add("PROCUSTOPCODE","业务员代码");
			_list.Add("PROCUSTOPCODE",new CTableColumn("PROCUSTOPCODE","","VarChar",21));
			_arraylist.Add("PROCUSTOPNAME");
			_column_list.Add("PROCUSTOPNAME","业务员名称");
			_list.Add("PROCUSTOPNAME",new CTableColumn("PROCUSTOPNAME","","VarChar",22));
			_arraylist.Add("PROORGANIZEID");
			_column_list.Add("PROORGANIZEID","部门");
			_list.Add("PROORGANIZEID",new CTableColumn("PROORGANIZEID","DictOrganize","Int",23));
			_arraylist.Add("INCOMPANYID");
			_column_list.Add("INCOMPANYID","内帐抬头");
			_list.Add("INCOMPANYID",new CTableColumn("INCOMPANYID","DictCompany","Int",24));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","DictUser","VarChar",24));
			_arraylist.Add("OUTCOMPANYID");
			_column_list.Add("OUTCOMPANYID","外帐抬头");
			_list.Add("OUTCOMPANYID",new CTableColumn("OUTCOMPANYID","DictCompany","Int",25));
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode",new CTableColumn("TransOpCode","DictUser","VarChar",25));
		}
		/// <summary>
		/// Runs the private constructor on every call, so each call returns a new object.
		/// </summary>
		public static CQueryPara_180228 Instance()
		{
			return new CQueryPara_180228();
		}
		#endregion
		#region 重载实现各个方法
		/// <summary>
		/// Wraps the column, the raw value text and the operator in a CQueryWherePara; Query later
		/// pastes the value text into the condition as given, so a string value must already carry
		/// its own quotes.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the OperationMark overload; the int is cast with no range check, and C# allows
		/// casting a number that matches no OperationMark member.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
		/// <summary>
		/// Registers a display column; v_showcolumname becomes the alias written after "as" in the
		/// select list.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add (CTableColumn v_columnname)
		{
			_propertycollection.Add (CQueryShowPara.Instance (v_columnname));
		}
		

		/// <summary>
		/// Opens its own connection from the current environment's connection string and disposes
		/// it once the inner Query returns; the DataTable it returns stays usable after that.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using( SqlConnection connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}
		/// <summary>
		/// Builds one complete statement: select list, from clause, condition, then v_sort after a
		/// single space with nothing added, so v_sort must be a full trailing fragment such as an
		/// order by clause, or empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sb_sql=new StringBuilder();
			StringBuilder sb_where=new StringBuilder();
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			DataComponent.SqlServer.CSqlServerDataQueryAcess dea=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance();
			if(showkeys.Length>0)
			{
				sb_sql.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(showkeys[i]);
					// Each shown column adds "Name as Alias,", leaving one surplus comma after the
					// loop.
					sb_sql.Append(string.Concat(showpara.ColumName.Name," as ",showpara.ShowColumName,","));
				}
				// Dropping the surplus comma; for example, one show entry CustName with alias 厂商名称
				// ends as "select CustName as 厂商名称 from V_Payment_StockNo_OpCode with (nolock) ".
				sb_sql.Remove(sb_sql.Length-1,1);
				sb_sql.Append(" from V_Payment_StockNo_OpCode with (nolock) ");
			}
			else
			{
				// With no show entries, every view column is returned.
				sb_sql.Append("select * from V_Payment_StockNo_OpCode with (nolock) ");
			}
			
			if(wherekeys.Length>0)
			{
				sb_where.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
					// Each condition adds "Name op Value and " with the value text inserted
					// unquoted and unescaped; entries A and B give " where A op1 x and B op2 y and
					// ".
					sb_where.Append(string.Concat(wherepara.ColumName.Name," ",ConvertClass.ConvertOperationMark(wherepara.Operation)," ",wherepara.ColumValue," and "));
				}
				// Cutting four characters removes "and " but keeps the space before it, leaving "
				// where A op1 x and B op2 y ".
				sb_where.Remove(sb_where.Length-4,4);
			}
			
			// OtherWhere is a raw SQL fragment: it is joined with " and " when other conditions
			// exist, otherwise it opens the where clause itself.
			if(OtherWhere.Trim()!="")
			{
				if(sb_where.Length>0)
				{
					sb_where.Append(" and "+OtherWhere);
				}
				else
				{
					sb_where.Append(" where "+OtherWhere);
				}
			}
			
			// The final text is select part, condition, a space, then v_sort, run on the caller's
			// connection.
			DataTable tab_result=dea.Run(string.Concat(sb_sql.ToString(),sb_where.ToString()," ",v_sort),v_connection);
			return tab_result;
		}
		/// <summary>
		/// Paged wrapper that opens and disposes its own connection like the unpaged overload; the
		/// total row count comes back through o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using( SqlConnection connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}
		/// <summary>
		/// Unlike the unpaged overload, this one builds only separate pieces (column list,
		/// condition text without the "where" keyword, sort) and passes them with the view name to
		/// CSqlServerDataQueryAcess.Run.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// none leaves v_sort as it is; otherwise " desc" or " asc" is appended, so "SignDate"
			// with desc becomes "SignDate desc".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
				
			}
			StringBuilder sb_sql=new StringBuilder();
			StringBuilder sb_where=new StringBuilder();
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			if(showkeys.Length>0)
			{
				
				// Same "Name as Alias," pieces as the unpaged query, but without "select" or a
				// from clause.
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(showkeys[i]);
					sb_sql.Append(string.Concat(showpara.ColumName.Name," as ",showpara.ShowColumName,","));
				}
				sb_sql.Remove(sb_sql.Length-1,1);
			}
			else
			{
				// With no show entries the column list is "*".
				sb_sql.Append("*");
			}
			
			if(wherekeys.Length>0)
			{
				
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
					sb_where.Append(string.Concat(wherepara.ColumName.Name," ",ConvertClass.ConvertOperationMark(wherepara.Operation)," ",wherepara.ColumValue," and "));
				}
				// Same trimming as the unpaged query, but with no leading " where ", so entries A
				// and B leave "A op1 x and B op2 y ".
				sb_where.Remove(sb_where.Length-4,4);
			}
			
			if(OtherWhere.Trim()!="")
			{
				if(sb_where.Length>0)
				{
					sb_where.Append(" and "+OtherWhere);
				}
				else
				{
					// No " where " prefix here, matching the condition text above, which also
					// leaves out the keyword.
					sb_where.Append(OtherWhere);
				}
			}
			// o_allrecord_cnt starts at 0 from the top of the method and is passed by ref, so the
			// total row count is whatever Run writes into it.
			DataTable tab_result=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_Payment_StockNo_OpCode",sb_where.ToString(),sb_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return tab_result;
		}
		#endregion
	}
}
