/*
 * Builds and runs SELECT queries against the view vo_CarryPlan_Import and returns the rows as a
 * DataTable. The static properties and the constructor describe the same 39 view columns. Callers
 * create an instance with Instance() and register shown columns and filter conditions through the
 * Add overloads. They then call one of the Query overloads, which read the show and where entries
 * from ParaDescription and OtherWhere and concatenate them into SQL text. One Query pair sends a
 * complete statement to CSqlServerDataQueryAcess; the paged pair sends the view name, condition
 * text, field list and sort separately.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Carry
{
	/// <summary>
	/// Column catalogue and query builder for vo_CarryPlan_Import. It is reached only through
	/// Instance(), because the constructor is private.
	/// </summary>
	public class CQueryPara_130049 : CQueryParaBase
	{
		#region static

		/// <summary>
		/// Each static getter builds a new CTableColumn on every read, so two reads of the same
		/// property never return one shared object. The arguments are the column name, a second
		/// string that is empty for most columns and a Dict-prefixed name for a few, the SQL type
		/// name and a 1-based ordinal. These match the entry the constructor stores under the same
		/// key in _list.
		/// </summary>
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
		
		public static CTableColumn CarryInvoiceNo
		{
			get{return new CTableColumn("CarryInvoiceNo","","VarChar",2);}
		}
		
		public static CTableColumn CarryDate
		{
			get{return new CTableColumn("CarryDate","","DateTime",3);}
		}
		
		public static CTableColumn CustId
		{
			get{return new CTableColumn("CustId","","Int",4);}
		}
		
		public static CTableColumn CustName
		{
			get{return new CTableColumn("CustName","","VarChar",5);}
		}
		
		public static CTableColumn CompanyId
		{
			get{return new CTableColumn("CompanyId","DictCompany","Int",6);}
		}
		
		public static CTableColumn SaleContractNo
		{
			get{return new CTableColumn("SaleContractNo","","VarChar",7);}
		}
		
		public static CTableColumn CustContractNo
		{
			get{return new CTableColumn("CustContractNo","","VarChar",8);}
		}
		
		public static CTableColumn TransMode
		{
			get{return new CTableColumn("TransMode","DictTransMode","VarChar",9);}
		}
		
		public static CTableColumn TargetCountry
		{
			get{return new CTableColumn("TargetCountry","DictCountry","VarChar",10);}
		}
		
		public static CTableColumn StartPlace
		{
			get{return new CTableColumn("StartPlace","DictStartPlace","VarChar",11);}
		}
		
		public static CTableColumn EndPlace
		{
			get{return new CTableColumn("EndPlace","DictEndPlace","VarChar",12);}
		}
		
		public static CTableColumn TransferPlace
		{
			get{return new CTableColumn("TransferPlace","DictEndPlace","VarChar",13);}
		}
		
		public static CTableColumn PriceTerm
		{
			get{return new CTableColumn("PriceTerm","DictPriceTerm","Char",14);}
		}
		
		public static CTableColumn ShippingDate
		{
			get{return new CTableColumn("ShippingDate","","DateTime",15);}
		}
		
		public static CTableColumn PayMode
		{
			get{return new CTableColumn("PayMode","DictPayMode","Char",16);}
		}
		
		public static CTableColumn FCTotalMoney
		{
			get{return new CTableColumn("FCTotalMoney","","Decimal",17);}
		}
		
		public static CTableColumn BankId
		{
			get{return new CTableColumn("BankId","DictBankAcco","Int",18);}
		}
		
		public static CTableColumn MoneyKind
		{
			get{return new CTableColumn("MoneyKind","DictCurrency","Int",19);}
		}
		
		public static CTableColumn TransferMode
		{
			get{return new CTableColumn("TransferMode","DictTransshipment","VarChar",20);}
		}
		
		public static CTableColumn BatchMode
		{
			get{return new CTableColumn("BatchMode","DictBatchMode","VarChar",21);}
		}
		
		public static CTableColumn NowCustOpCode
		{
			get{return new CTableColumn("NowCustOpCode","","VarChar",22);}
		}
		
		public static CTableColumn WTID
		{
			get{return new CTableColumn("WTID","","Int",23);}
		}
		
		public static CTableColumn WTCustName
		{
			get{return new CTableColumn("WTCustName","","VarChar",24);}
		}
		
		public static CTableColumn ApproveStatus
		{
			get{return new CTableColumn("ApproveStatus","","Char",25);}
		}
		
		public static CTableColumn ApproveLevel
		{
			get{return new CTableColumn("ApproveLevel","","Int",26);}
		}
		
		public static CTableColumn ApproveFlowID
		{
			get{return new CTableColumn("ApproveFlowID","","Int",27);}
		}
		
		public static CTableColumn ExecStatus
		{
			get{return new CTableColumn("ExecStatus","","Char",28);}
		}
		
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",29);}
		}
		
		public static CTableColumn IsAutoNo
		{
			get{return new CTableColumn("IsAutoNo","","Char",30);}
		}
		
		public static CTableColumn LineColor
		{
			get{return new CTableColumn("LineColor","","Int",31);}
		}
		
		public static CTableColumn DefaultScheme
		{
			get{return new CTableColumn("DefaultScheme","","VarChar",32);}
		}
		
		public static CTableColumn CustBoxId
		{
			get{return new CTableColumn("CustBoxId","","Int",33);}
		}
		
		public static CTableColumn CreateTime
		{
			get{return new CTableColumn("CreateTime","","DateTime",34);}
		}
		
		public static CTableColumn OpCode
		{
			get{return new CTableColumn("OpCode","","VarChar",35);}
		}
		
		public static CTableColumn OpName
		{
			get{return new CTableColumn("OpName","","VarChar",36);}
		}
		
		public static CTableColumn CustOpCode
		{
			get{return new CTableColumn("CustOpCode","","VarChar",37);}
		}
		
		public static CTableColumn CustOpName
		{
			get{return new CTableColumn("CustOpName","","VarChar",38);}
		}
		
		public static CTableColumn CurrOpCode
		{
			get{return new CTableColumn("CurrOpCode","","VarChar",39);}
		}
		#endregion
		
		#region instance

		/// <summary>
		/// Fills three parallel collections keyed by column name, in ordinal order 1 to 39.
		/// _arraylist keeps the order, _column_list maps each name to its display caption, and
		/// _list maps each name to its CTableColumn. Hashtable.Add throws on a repeated key, so
		/// each column name may appear only once.
		/// </summary>
		private CQueryPara_130049()
		{
			// The Add overloads later append show and where entries to this collection.
			_propertycollection  = CQueryParaCollection.Instance();
			
			_list	= new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			// Stores the view name in the base field; the Query methods below spell the same name
			// out again in their SQL text.
			this._viewname = "vo_CarryPlan_Import";
			
			#region _list
			// Every entry takes three calls, and a new column must get all three with the same
			// key. Otherwise the order list, the caption map and the column map fall out of step.
			this._arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			this._list.Add("ID",new CTableColumn("ID","","Int",1));
			
			this._arraylist.Add("CarryInvoiceNo");
			this._column_list.Add("CarryInvoiceNo","计划编号");
			this._list.Add("CarryInvoiceNo",new CTableColumn("CarryInvoiceNo","","VarChar",2));
			
			this._arraylist.Add("CarryDate");
			this._column_list.Add("CarryDate","制单日期");
			this._list.Add("CarryDate",new CTableColumn("CarryDate","","DateTime",3));
			
			this._arraylist.Add("CustId");
			this._column_list.Add("CustId","客户");
			this._list.Add("CustId",new CTableColumn("CustId","","Int",4));
			
			this._arraylist.Add("CustName");
			this._column_list.Add("CustName","客户名称");
			this._list.Add("CustName",new CTableColumn("CustName","","VarChar",5));
			
			this._arraylist.Add("CompanyId");
			this._column_list.Add("CompanyId","签约公司");
			this._list.Add("CompanyId",new CTableColumn("CompanyId","DictCompany","Int",6));
			
			this._arraylist.Add("SaleContractNo");
			this._column_list.Add("SaleContractNo","销售合同号");
			this._list.Add("SaleContractNo",new CTableColumn("SaleContractNo","","VarChar",7));
			
			this._arraylist.Add("CustContractNo");
			this._column_list.Add("CustContractNo","客户合同号");
			this._list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",8));
			
			this._arraylist.Add("TransMode");
			this._column_list.Add("TransMode","运输方式");
			this._list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",9));
			
			this._arraylist.Add("TargetCountry");
			this._column_list.Add("TargetCountry","运抵国");
			this._list.Add("TargetCountry",new CTableColumn("TargetCountry","DictCountry","VarChar",10));
			
			this._arraylist.Add("StartPlace");
			this._column_list.Add("StartPlace","起运地");
			this._list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",11));
			
			this._arraylist.Add("EndPlace");
			this._column_list.Add("EndPlace","目的地");
			this._list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",12));
			
			this._arraylist.Add("TransferPlace");
			this._column_list.Add("TransferPlace","转运地");
			this._list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",13));
			
			this._arraylist.Add("PriceTerm");
			this._column_list.Add("PriceTerm","价格术语");
			this._list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","Char",14));
			
			this._arraylist.Add("ShippingDate");
			this._column_list.Add("ShippingDate","装运日期");
			this._list.Add("ShippingDate",new CTableColumn("ShippingDate","","DateTime",15));
			
			this._arraylist.Add("PayMode");
			this._column_list.Add("PayMode","付款方式");
			this._list.Add("PayMode",new CTableColumn("PayMode","DictPayMode","Char",16));
			
			this._arraylist.Add("FCTotalMoney");
			this._column_list.Add("FCTotalMoney","总金额");
			this._list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",17));
			
			this._arraylist.Add("BankId");
			this._column_list.Add("BankId","银行");
			this._list.Add("BankId",new CTableColumn("BankId","DictBankAcco","Int",18));
			
			this._arraylist.Add("MoneyKind");
			this._column_list.Add("MoneyKind","币种");
			this._list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",19));
			
			this._arraylist.Add("TransferMode");
			this._column_list.Add("TransferMode","转船运输");
			this._list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",20));
			
			this._arraylist.Add("BatchMode");
			this._column_list.Add("BatchMode","分批装运");
			this._list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",21));
			
			this._arraylist.Add("NowCustOpCode");
			this._column_list.Add("NowCustOpCode","当前业务员");
			this._list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",22));
			
			this._arraylist.Add("WTID");
			this._column_list.Add("WTID","委托客户");
			this._list.Add("WTID",new CTableColumn("WTID","","Int",23));
			
			this._arraylist.Add("WTCustName");
			// Captions are values, not keys, so two columns may share one caption, as WTID and
			// WTCustName do here. OpName repeats OpCode's caption in the same way.
			this._column_list.Add("WTCustName","委托客户");
			this._list.Add("WTCustName",new CTableColumn("WTCustName","","VarChar",24));
			
			this._arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus","审批状态");
			this._list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",25));
			
			this._arraylist.Add("ApproveLevel");
			this._column_list.Add("ApproveLevel","审批级别");
			this._list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",26));
			
			this._arraylist.Add("ApproveFlowID");
			this._column_list.Add("ApproveFlowID","审批流程");
			this._list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",27));
			
			this._arraylist.Add("ExecStatus");
			this._column_list.Add("ExecStatus","执行状态");
			this._list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",28));
			
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new CTableColumn("Status","","Char",29));
			
			this._arraylist.Add("IsAutoNo");
			this._column_list.Add("IsAutoNo","是否自动编码");
			this._list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",30));
			
			this._arraylist.Add("LineColor");
			this._column_list.Add("LineColor","记录颜色");
			this._list.Add("LineColor",new CTableColumn("LineColor","","Int",31));
			
			this._arraylist.Add("DefaultScheme");
			this._column_list.Add("DefaultScheme","方案");
			this._list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",32));
			
			this._arraylist.Add("CustBoxId");
			this._column_list.Add("CustBoxId","是否归并");
			this._list.Add("CustBoxId",new CTableColumn("CustBoxId","","Int",33));
			
			this._arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime","创建时间");
			this._list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",34));
			
			this._arraylist.Add("OpCode");
			this._column_list.Add("OpCode","操作员");
			this._list.Add("OpCode",new CTableColumn("OpCode","","VarChar",35));
			
			this._arraylist.Add("OpName");
			this._column_list.Add("OpName","操作员");
			this._list.Add("OpName",new CTableColumn("OpName","","VarChar",36));
			
			this._arraylist.Add("CustOpCode");
			this._column_list.Add("CustOpCode","业务员");
			this._list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",37));
			
			this._arraylist.Add("CustOpName");
			this._column_list.Add("CustOpName","业务员");
			this._list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",38));
			
			this._arraylist.Add("CurrOpCode");
			this._column_list.Add("CurrOpCode","客户业务员");
			this._list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",39));
			#endregion
		}
		
		/// <summary>
		/// 创建类的实例
		/// </summary>
		public static CQueryPara_130049  Instance()
		{
			// Returns a fresh instance on every call, so conditions added to one instance do not
			// appear in another.
			return new CQueryPara_130049 ();
		}
		#endregion
		
		#region query method
	
		/// <summary>
		/// 添加数据查询的条件
		/// </summary>	
		///	<param name="v_columnname">条件字段</param>
		/// <param name="v_columnvalue">条件值</param>
		///	<param name="v_operation">操作符</param>		
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Wraps the column, value and operator in a where entry. The value is later written
			// into the SQL text unchanged, so the caller must pass it already in SQL form, for
			// example with quotes around a string.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 添加数据查询的条件
		/// </summary>	
		///	<param name="v_columnname">条件字段</param>
		/// <param name="v_columnvalue">条件值</param>
		///	<param name="v_operation">操作符</param>		
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Casting an int to OperationMark does not check that the number is a defined member.
			// Any int passes through to the where entry unchanged.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// 添加DataTable结果集中的列头
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <param name="v_showcolumname">结果集列头</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers a column for the select list; Query writes it as "name as caption".
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		/// <summary>
		/// 添加DataTable结果集中的列头
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers a column for the select list with no caption given here.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 取得数据
		/// </summary>
		/// <returns>返回数据集</returns>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection when the inner Query returns or throws. The
			// caller therefore never sees or reuses this connection.
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}

		/// <summary>
		/// 取得数据
		/// </summary>
		/// <returns>返回数据集</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			// Builds a full statement from three parts: "select … from view", an optional " where
			// …" and then v_sort.
			StringBuilder fields = new StringBuilder();
			StringBuilder conditions = new StringBuilder();
			
			string[] showkeys = this.ParaDescription.ShowKeys;
			string[] wherekeys = this.ParaDescription.WhereKeys;
			
			// With no shown columns the query falls back to "select *". Otherwise it lists each
			// column as "name as caption" followed by a comma.
			if(showkeys.Length > 0)
			{
				fields.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara v_CQueryPara = this.ParaDescription.GetShowPara(showkeys[i]);
					fields.Append(v_CQueryPara.ColumName.Name + " as " + v_CQueryPara.ShowColumName + ",");
				}
				// Drops the last comma. For one shown column CustName with caption C, the text
				// "select CustName as C," becomes "select CustName as C".
				fields.Remove(fields.Length-1,1);
				// "with (nolock)" is the SQL Server table hint that reads the view without waiting
				// for row locks.
				fields.Append(" from vo_CarryPlan_Import with (nolock) ");
			}
			else
			{
				fields.Append("select * from vo_CarryPlan_Import with (nolock) ");
			}
			
			if(wherekeys.Length>0)
			{
				conditions.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara v_CQueryPara = this.ParaDescription.GetWherePara(wherekeys[i]);
					
					// The switch has only a default branch, so every operation produces the same
					// "name op value" text.
					switch(v_CQueryPara.Operation)
					{
						default:
							// The operator text comes from ConvertClass.ConvertOperationMark, and
							// the value is appended exactly as stored. Each condition ends with "
							// and ".
							conditions.Append(v_CQueryPara.ColumName.Name +" " + ConvertClass.ConvertOperationMark(v_CQueryPara.Operation) + " " + v_CQueryPara.ColumValue + " and ");
							break;
					}
				}
				// Removes the trailing "and " (four characters). For CustId = 5 and Status = 'A',
				// the text " where CustId = 5 and Status = 'A' and " becomes " where CustId = 5
				// and Status = 'A' ", leaving one trailing space.
				conditions.Remove(conditions.Length -4,4);
			}
			// OtherWhere is raw SQL. It is joined with " and " after existing conditions, or
			// starts a new " where " clause when no where entries exist.
			if(this.OtherWhere.Trim() != "")
			{
				if(conditions.Length > 0)
				{
					conditions.Append(" and " + this.OtherWhere);
				}
				else
				{
					conditions.Append(" where " + this.OtherWhere);
				}
			}
			// v_sort is appended after one space with no keyword added. It must therefore be a
			// complete clause such as "order by CarryDate", or empty.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(fields.ToString() + conditions.ToString() + " "+ v_sort,v_connection);
			
			return dt;
		}

		#endregion

		#region method used by database server (cache)

		/// <summary>
		/// 取得数据(数据库端cache)
		/// </summary>
		/// <returns>返回数据集</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the method can return. The inner call
			// reassigns it with the total record count.
			o_allrecord_cnt = 0;
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		
		/// <summary>
		/// 取得数据(数据库端cache)
		/// </summary>
		/// <returns>返回数据集</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Unlike the first pair, this overload builds only fragments: a field list without
			// "select", and condition text without "where". The view name, fields, conditions and
			// sort are passed to Run as separate arguments.
			o_allrecord_cnt = 0;
			// Appends " desc" or " asc" to v_sort unless the direction is none. For example,
			// "CarryDate" with desc becomes "CarryDate desc".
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
			StringBuilder fields = new StringBuilder();
			StringBuilder conditions = new StringBuilder();
			
			string[] showkeys = this.ParaDescription.ShowKeys;
			string[] wherekeys = this.ParaDescription.WhereKeys;
			
			// Uses the same "name as caption" list as the first Query, but without the select and
			// from keywords.
			if(showkeys.Length > 0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara v_CQueryPara = this.ParaDescription.GetShowPara(showkeys[i]);
					fields.Append(v_CQueryPara.ColumName.Name + " as " + v_CQueryPara.ShowColumName + ",");
				}
				// Drops the trailing comma after the last field.
				fields.Remove(fields.Length-1,1);
			}
			else
			{
				// With no shown columns the field list is just "*".
				fields.Append("*");
			}
			
			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara v_CQueryPara = this.ParaDescription.GetWherePara(wherekeys[i]);
					switch(v_CQueryPara.Operation)
					{
						default:
							// Builds conditions in the same way as the first Query, but without a
							// leading " where ".
							conditions.Append(v_CQueryPara.ColumName.Name +" " + ConvertClass.ConvertOperationMark(v_CQueryPara.Operation) + " " + v_CQueryPara.ColumValue + " and ");
							break;
					}
				}
				// Removes the final "and " so the fragment ends after the last condition's value.
				conditions.Remove(conditions.Length -4,4);
			}
			if(this.OtherWhere.Trim() != "")
			{
				if(conditions.Length > 0)
				{
					conditions.Append(" and " + this.OtherWhere);
				}
				else
				{
					// With no where entries, OtherWhere becomes the whole condition fragment
					// without any keyword in front of it.
					conditions.Append(this.OtherWhere);
				}
			}
			
			// Run receives the page size, the page index and the record count by ref. It returns
			// the page's rows and writes the total match count back into o_allrecord_cnt.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_CarryPlan_Import",conditions.ToString(),fields.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
			
		}
		#endregion
	}
}
