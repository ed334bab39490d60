/*
 * Describes the columns of the V_Payment_BillNo_OpCode view and builds SQL select statements over
 * it from display and filter settings. Static properties hand out column descriptors, and the
 * private constructor loads the same columns into three keyed collections. Callers get an object
 * from Instance, register display columns and conditions through the Add overloads into
 * _propertycollection, then call one of the Query overloads. Query reads show and where keys from
 * the inherited ParaDescription and joins them into text. The plain query sends one full SQL
 * string; the paged query passes view name, conditions, column list and sort to the data layer
 * separately and gets back a total row count.
 */
using System;
using System.Data;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Pay
{
	#region CQueryPara  Class
	/// <summary>
	///模块英文名    : CQueryPara
	/// 模块描述：Filter
	/// </summary>
	public  class CQueryPara_180229 : CQueryParaBase
	{		
		///<summary>
		///发票号ID
		///</summary>
		public static CTableColumn ID
		{
			// Each getter builds a new CTableColumn on every read, so two reads give two distinct
			// objects. The arguments are the column name, a second string left empty here, a SQL
			// type name and a number.
			get { return new CTableColumn("ID","", "Int", 1); }
		}
		///<summary>
		///发票编号
		///</summary>
		public static CTableColumn INVOICENO
		{
			get { return new CTableColumn("INVOICENO","","VarChar", 2); }
		}
		///<summary>
		///销售合同编号
		///</summary>
		public static CTableColumn ContractNo
		{
			get { return new CTableColumn("ContractNo","","VarChar", 4); }
		}
		///<summary>
		///客户ID
		///</summary>
		public static CTableColumn CustID
		{
			get { return new CTableColumn("CustID","","Int", 5); }
		}
		///<summary>
		///客户编号
		///</summary>
		public static CTableColumn Custno
		{
			get { return new CTableColumn("Custno","","VarChar", 6); }
		}
		///<summary>
		///客户名称
		///</summary>
		public static CTableColumn Custname
		{
			get { return new CTableColumn("Custname","","VarChar", 7); }
		}
		///<summary>
		///发票日期
		///</summary>
		public static CTableColumn INVOICEDATE
		{
			get { return new CTableColumn("INVOICEDATE","","DateTime", 8); }
		}
		///<summary>
		///币别
		///</summary>
		public static CTableColumn MoneyKind
		{
			// MoneyKind is the first column whose second argument is not empty. The same slot
			// holds other values on CompanyID, BankID, PriceTerm, PROORGANIZEID, INCOMPANYID,
			// OUTCOMPANYID and TransOpCode.
			get { return new CTableColumn("MoneyKind","DictCurrency","Int", 9); }
		}
		///<summary>
		///汇率
		///</summary>
		public static CTableColumn EXCHANGERate
		{
			get { return new CTableColumn("EXCHANGERate","","Decimal", 10); }
		}
		///<summary>
		///制单公司
		///</summary>
		public static CTableColumn CompanyID
		{
			get { return new CTableColumn("CompanyID","DictCompany","Int", 10); }
		}
		///<summary>
		///开户银行ID
		///</summary>
		public static CTableColumn BankID
		{
			get { return new CTableColumn("BankID","DictBankAcco","Int", 11); }
		}
		///<summary>
		///价格术语
		///</summary>
		public static CTableColumn PriceTerm
		{
			get { return new CTableColumn("PriceTerm","DictPriceTerm","VarChar", 12); }
		}
		///<summary>
		///收汇日期
		///</summary>
		public static CTableColumn SettleDate
		{
			get { return new CTableColumn("SettleDate","","DateTime", 13); }
		}
		///<summary>
		///委托类型ID
		///</summary>
		public static CTableColumn WTID
		{
			get { return new CTableColumn("WTID","","Int", 14); }
		}
		///<summary>
		///委托客户
		///</summary>
		public static CTableColumn WTCustName
		{
			get { return new CTableColumn("WTCustName","","VarChar", 15); }
		}
		///<summary>
		///业务员代码
		///</summary>
		public static CTableColumn PROCUSTOPCODE
		{
			get { return new CTableColumn("PROCUSTOPCODE","","VarChar", 16); }
		}
		///<summary>
		///业务员名称
		///</summary>
		public static CTableColumn PROCUSTOPNAME
		{
			get { return new CTableColumn("PROCUSTOPNAME","","VarChar", 17); }
		}
		///<summary>
		///部门
		///</summary>
		public static CTableColumn PROORGANIZEID
		{
			get { return new CTableColumn("PROORGANIZEID","DictOrganize","Int", 18); }
		}
		///<summary>
		///内帐抬头
		///</summary>
		public static CTableColumn INCOMPANYID
		{
			get { return new CTableColumn("INCOMPANYID","DictCompany","Int", 19); }
		}
		///<summary>
		///外帐抬头
		///</summary>
		public static CTableColumn OUTCOMPANYID
		{
			get { return new CTableColumn("OUTCOMPANYID","DictCompany","Int", 20); }
		}
		///<summary>
		///操作员代码
		///</summary>
		public static CTableColumn OpCode
		{
			get { return new CTableColumn("OpCode","","VarChar", 21); }
		}
		///<summary>
		///操作员名称
		///</summary>
		public static CTableColumn OpName
		{
			get { return new CTableColumn("OpName","","VarChar", 22); }
		}
		///<summary>
		///客户业务员
		///</summary>
		public static CTableColumn CurrOpCode
		{
			get { return new CTableColumn("CurrOpCode","","VarChar", 23); }
		}
		///<summary>
		///当前业务员
		///</summary>
		public static CTableColumn NowCustOpCode
		{
			get { return new CTableColumn("NowCustOpCode","","VarChar", 24); }
		}
		///<summary>
		///应收外币
		///</summary>
		public static CTableColumn INVAMOUNT
		{
			get { return new CTableColumn("INVAMOUNT","","Decimal", 25); }
		}
		///<summary>
		///国内费用
		///</summary>
		public static CTableColumn FGNFeeAmt
		{
			get { return new CTableColumn("FGNFeeAmt","","Decimal", 26); }
		}
		///<summary>
		///国外费用
		///</summary>
		public static CTableColumn FFeeAmt
		{
			get { return new CTableColumn("FFeeAmt","","Decimal", 27); }
		}
		///<summary>
		///银行费用
		///</summary>
		public static CTableColumn FYHFeeAmt
		{
			get { return new CTableColumn("FYHFeeAmt","","Decimal", 28); }
		}
		///<summary>
		///收汇金额
		///</summary>
		public static CTableColumn PayedMoney
		{
			get { return new CTableColumn("PayedMoney","","Decimal", 29); }
		}
		///<summary>
		///索赔金额
		///</summary>
		public static CTableColumn SuopeiMoney
		{
			get { return new CTableColumn("SuopeiMoney","","Decimal", 30); }
		}
		///<summary>
		///未收金额
		///</summary>
		public static CTableColumn NoPayedMoney
		{
			get { return new CTableColumn("NoPayedMoney","","Decimal", 31); }
		}
		///<summary>
		///转移业务员
		///</summary>
		public static CTableColumn TransOpCode
		{
			get { return new CTableColumn("TransOpCode","DictUser","VarChar", 32); }
		}

	#region 封闭构造函数，由Instance方法返回实例
		/// <summary>
		/// The constructor is private, so objects come only from Instance. It takes
		/// _propertycollection from CQueryParaCollection.Instance() and creates three new
		/// collections that this object alone fills.
		/// </summary>
		private CQueryPara_180229()
		{

			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// _viewname holds the view name, but both Query overloads write the name as a literal.
			// Pointing the class at another view therefore means editing _viewname and each
			// literal.
			_viewname = "V_Payment_BillNo_OpCode";

			// Each column is registered in three steps. Its name is appended to _arraylist, which
			// keeps insertion order. Its caption goes into _column_list and its descriptor into
			// _list. Hashtable.Add throws ArgumentException on a repeated key, so adding the same
			// column name twice fails at construction.
			_arraylist.Add("ID");
			_column_list.Add("ID", "发票号ID");
			// These descriptors repeat the arguments of the matching static properties. A change
			// to a column's type or number has to be made in both places to keep them in step.
			_list.Add("ID", new CTableColumn("ID","","Int", 1));
			_arraylist.Add("INVOICENO");
			_column_list.Add("INVOICENO", "发票编号");
			_list.Add("INVOICENO", new CTableColumn("INVOICENO","","VarChar", 2));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo", "外销合同号");
			_list.Add("ContractNo", new CTableColumn("ContractNo","","VarChar", 4));
			_arraylist.Add("CustID");
			_column_list.Add("CustID", "客户ID");
			_list.Add("CustID", new CTableColumn("CustID","","Int", 5));
			_arraylist.Add("Custno");
			_column_list.Add("Custno", "客户编号");
			_list.Add("Custno", new CTableColumn("Custno","","VarChar", 6));
			_arraylist.Add("Custname");
			_column_list.Add("Custname", "客户名称");
			_list.Add("Custname", new CTableColumn("Custname","","VarChar", 7));
			_arraylist.Add("INVOICEDATE");
			_column_list.Add("INVOICEDATE", "发票日期");
			_list.Add("INVOICEDATE", new CTableColumn("INVOICEDATE","","DateTime", 8));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind", "币别");
			_list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency","Int", 9));
			_arraylist.Add("EXCHANGERate");
			_column_list.Add("EXCHANGERate", "汇率");
			_list.Add("EXCHANGERate", new CTableColumn("EXCHANGERate","","Decimal", 10));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID", "制单公司");
			_list.Add("CompanyID", new CTableColumn("CompanyID","DictCompany","Int", 10));
			_arraylist.Add("BankID");
			_column_list.Add("BankID", "银行");
			_list.Add("BankID", new CTableColumn("BankID","DictBankAcco","Int", 11));
			_arraylist.Add("PriceTerm");
			_column_list.Add("PriceTerm", "价格术语");
			_list.Add("PriceTerm", new CTableColumn("PriceTerm","DictPriceTerm","VarChar", 12));
			_arraylist.Add("SettleDate");
			_column_list.Add("SettleDate", "收汇日期");
			_list.Add("SettleDate", new CTableColumn("SettleDate","","DateTime", 13));
			_arraylist.Add("WTID");
			_column_list.Add("WTID", "委托ID");
			_list.Add("WTID", new CTableColumn("WTID","","Int", 14));
			_arraylist.Add("WTCustName");
			_column_list.Add("WTCustName", "委托客户");
			_list.Add("WTCustName", new CTableColumn("WTCustName","","VarChar", 15));
			_arraylist.Add("PROCUSTOPCODE");
			_column_list.Add("PROCUSTOPCODE", "业务员代码");
			_list.Add("PROCUSTOPCODE", new CTableColumn("PROCUSTOPCODE","","VarChar", 16));
			_arraylist.Add("PROCUSTOPNAME");
			_column_list.Add("PROCUSTOPNAME", "业务员名称");
			_list.Add("PROCUSTOPNAME", new CTableColumn("PROCUSTOPNAME","","VarChar", 17));
			_arraylist.Add("PROORGANIZEID");
			_column_list.Add("PROORGANIZEID", "部门");
			_list.Add("PROORGANIZEID", new CTableColumn("PROORGANIZEID","DictOrganize","Int", 18));
			_arraylist.Add("INCOMPANYID");
			_column_list.Add("INCOMPANYID", "内帐抬头");
			_list.Add("INCOMPANYID", new CTableColumn("INCOMPANYID","DictCompany","Int", 19));
			_arraylist.Add("OUTCOMPANYID");
			_column_list.Add("OUTCOMPANYID", "外帐抬头");
			_list.Add("OUTCOMPANYID", new CTableColumn("OUTCOMPANYID","DictCompany","Int", 20));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "操作员代码");
			_list.Add("OpCode", new CTableColumn("OpCode","","VarChar", 21));
			_arraylist.Add("OpName");
			_column_list.Add("OpName", "操作员名称");
			_list.Add("OpName", new CTableColumn("OpName","","VarChar", 22));
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode", "客户业务员");
			_list.Add("CurrOpCode", new CTableColumn("CurrOpCode","","VarChar", 23));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode", "当前业务员");
			_list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode","","VarChar", 24));
			_arraylist.Add("INVAMOUNT");
			_column_list.Add("INVAMOUNT", "应收外币");
			_list.Add("INVAMOUNT", new CTableColumn("INVAMOUNT","","Decimal", 25));
			_arraylist.Add("FGNFeeAmt");
			_column_list.Add("FGNFeeAmt", "国内费用");
			_list.Add("FGNFeeAmt", new CTableColumn("FGNFeeAmt","","Decimal", 26));
			_arraylist.Add("FFeeAmt");
			_column_list.Add("FFeeAmt", "国外费用");
			_list.Add("FFeeAmt", new CTableColumn("FFeeAmt","","Decimal", 27));
			_arraylist.Add("FYHFeeAmt");
			_column_list.Add("FYHFeeAmt", "银行费用");
			_list.Add("FYHFeeAmt", new CTableColumn("FYHFeeAmt","","Decimal", 28));
			_arraylist.Add("PayedMoney");
			_column_list.Add("PayedMoney", "收汇金额");
			_list.Add("PayedMoney", new CTableColumn("PayedMoney","","Decimal", 29));
			_arraylist.Add("SuopeiMoney");
			_column_list.Add("SuopeiMoney", "索赔金额");
			_list.Add("SuopeiMoney", new CTableColumn("SuopeiMoney","","Decimal", 30));
			_arraylist.Add("NoPayedMoney");
			_column_list.Add("NoPayedMoney", "未收金额");
			_list.Add("NoPayedMoney", new CTableColumn("NoPayedMoney","","Decimal", 31));
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode", "转移业务员");
			_list.Add("TransOpCode", new CTableColumn("TransOpCode","DictUser","VarChar", 32));
				
		}

		/// <summary>
		/// A fresh object is returned on every call, and each call rebuilds all three collections.
		/// </summary>
		public static CQueryPara_180229 Instance()
		{
			return new CQueryPara_180229();
		}
		#endregion

		#region 实例方法	
		///<summary>
		///Add查询条件
		///</summary>			
		public override void Add(CTableColumn v_columnname,string v_columnvalue, OperationMark v_operation)
		{			
			// Records a filter condition made from the column, the value text and the operator;
			// Query later turns each condition into column, operator and value text.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The int is cast straight to OperationMark. C# enum casts do not check the range, so
			// a number with no named member is passed on unchanged.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		///<summary>
		///Add显示列
		///</summary>			
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Records a display column together with the alias that Query writes after "as".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));			
		}
		///<summary>
		///Add显示列
		///</summary>			
		public override void Add(CTableColumn v_columnname)
		{
			// Records a display column with no alias given here; CQueryShowPara.Instance decides
			// what ShowColumName becomes.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));			
		}
		///<summary>
		///一般查询方法
		///</summary>	
		///<param name="v_sort">排序参数</param>		
		public override  DataTable Query(string v_sort)
		{
			// Creates a connection from the current connection string. The using block disposes it
			// only after the inner Query has returned its DataTable.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_connection);
            }
		}
		///<summary>
		///一般查询方法
		///</summary>	
		///<param name="v_sort">排序参数</param>
		///<param name="v_connection">连接</param>
		public override  DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder m_showpara = new StringBuilder();
			StringBuilder m_wherepara = new StringBuilder();
			// The keys come from ParaDescription, not from the local collections filled in the
			// constructor. The arrays' lengths decide which branches below run.
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			///组成查询列串
			if(v_showkeys.Length  > 0)
			{
				// Builds "select col as alias," for each key. For example, ID shown as InvNo and
				// Custname shown as Cust give "select ID as InvNo,Custname as Cust,".
				m_showpara.Append("select ");
				for(int v_showindex = 0; v_showindex < v_showkeys.Length; v_showindex++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[v_showindex]);
					m_showpara.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				// Drops the trailing comma. This branch runs only with at least one key, so the
				// builder always ends with a comma here.
				m_showpara.Remove(m_showpara.Length-1,1);
				// The with (nolock) hint makes SQL Server read without shared locks, so the result
				// may include rows from uncommitted transactions.
				m_showpara.Append(" from V_Payment_BillNo_OpCode with (nolock) ");
			}
			else
			{
				// With no display keys, every column of the view is returned.
				m_showpara.Append("select * from V_Payment_BillNo_OpCode with (nolock) ");
			}

			///组成查询的条件串
			if(v_wherekeys.Length > 0)
			{
				
				m_wherepara.Append(" where ");
				for(int v_whereindex = 0; v_whereindex < v_wherekeys.Length; v_whereindex++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[v_whereindex]);
					// Each condition is written as column, operator text from
					// ConvertOperationMark, then the value exactly as given, joined by " and ".
					// Any quoting a text or date value needs must already be part of ColumValue.
					m_wherepara.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Removes the last four characters, "and ", leaving a trailing space. For example,
				// " where ID = 5 and " becomes " where ID = 5 ".
				m_wherepara.Remove(m_wherepara.Length-4 ,4);
			}
			if(OtherWhere.Trim() != "")
			{
				// OtherWhere is joined with "and" when structured conditions exist; otherwise it
				// opens the where clause itself.
				if(m_wherepara.Length > 0)
				{
					m_wherepara.Append(" and " + OtherWhere);
				}
				else
				{
					m_wherepara.Append(" where " + OtherWhere);
				}
			}



			///调用底层查询
			DataTable v_returntable = CSqlServerDataQueryAcess.Instance().Run(m_showpara.ToString() + m_wherepara.ToString() + " " + v_sort , v_connection);
			// The statement just run was the select text, the where text, a space and v_sort
			// joined in that order. v_sort is placed after the conditions as it is, so it must be
			// empty or a valid trailing clause such as an order by.
			return v_returntable;
		}
		///<summary>
		///分页查询方法
		///</summary>		
		public override  DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            // The inner call assigns o_allrecord_cnt, so this zero is replaced by whatever the
            // paged query reports.
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {

                // The connection stays alive until the paged query returns and is disposed
                // afterwards.
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
		}
		///<summary>
		///分页查询方法
		///</summary>		
		public override  DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
            // o_allrecord_cnt is passed by ref to Run below, and C# requires a ref argument to be
            // definitely assigned first, so this zero is needed.
            o_allrecord_cnt = 0;
			// Adds the direction to the sort text. For example, "INVOICEDATE" with desc becomes
			// "INVOICEDATE desc", and with asc becomes "INVOICEDATE asc". The value none leaves
			// the text unchanged.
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
			
			StringBuilder m_showpara = new StringBuilder();
			StringBuilder m_wherepara = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			///组成查询列串
			if(v_showkeys.Length  > 0)
			{
				// Only the column list is built here, with no select or from. The view name
				// travels to Run as its own argument.
				for(int v_showindex = 0; v_showindex < v_showkeys.Length; v_showindex++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[v_showindex]);
					m_showpara.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + "," );
				}
				// Drops the trailing comma after the last column. This branch runs only with at
				// least one key.
				m_showpara.Remove(m_showpara.Length-1,1);
			}
			else
			{
				// With no display keys, the column list is just "*".
				m_showpara.Append("*");
			}

			///组成查询的条件串
			if(v_wherekeys.Length > 0)
			{
				// The condition text is built without a leading " where ", unlike the plain query.
				// Run receives bare conditions joined by " and ".
				for(int v_whereindex = 0; v_whereindex < v_wherekeys.Length; v_whereindex++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[v_whereindex]);
					m_wherepara.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and " );

				}
				// Removes the final "and ", so "ID = 5 and " becomes "ID = 5 ".
				m_wherepara.Remove(m_wherepara.Length-4 ,4);
			}
			if(OtherWhere.Trim() != "")
			{
				if(m_wherepara.Length > 0)
				{
					m_wherepara.Append(" and " + OtherWhere);
				}
				else
				{
					// OtherWhere is appended bare, matching the form used above, where the where
					// keyword is not part of the condition text.
					m_wherepara.Append(OtherWhere);
				}
			}


			///调用底层查询
			DataTable v_returntable = CSqlServerDataQueryAcess.Instance().Run("V_Payment_BillNo_OpCode" , m_wherepara.ToString() , m_showpara.ToString() ,v_sort , v_pagesize , v_pageindex , v_connection , ref o_allrecord_cnt );
		    // The returned table holds only what Run gives back for the requested page. The total
		    // row count reaches the caller through o_allrecord_cnt.
		    return v_returntable;
		}
		#endregion
		
	}

	#endregion
}
