/*
 * Describes the columns of the vs_Quoted view and turns the show and where parameters a caller
 * adds into a SQL Server query over that view. Callers get an instance through Instance(),
 * reference columns through the static properties, and call the Add overloads to register output
 * columns and filter conditions in the parameter collection. One Query overload then reads those
 * parameters back through ParaDescription, together with OtherWhere. The non-paged path sends one
 * finished statement to CSqlServerDataQueryAcess. The paged path passes the view name, the where
 * text, the select list and the sort separately, and the data component returns the total row
 * count by ref. The overloads without a connection argument create one from the environment's
 * current connection string and dispose of it after delegating.
 */
namespace PelteVio.Contract
{
	public class CQueryPara_70042:EvlaRa.DataLib.CQueryParaBase
	{		
		#region 构造函数

		/// <summary>
		/// Each column getter builds a new CTableColumn on every read, so two reads never return
		/// the same object. The arguments are the column name, a Dict name or an empty string, the
		/// SQL type name, and a 1-based ordinal. These four values must stay identical to the entry
		/// the constructor puts in _list under the same key.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);
			}
		}


		public static EvlaRa.DataLib.CTableColumn ParentID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ParentID","","Int",2);
			}
		}


		public static EvlaRa.DataLib.CTableColumn OrganizeID
		{
			get
			{
				// OrganizeID is the first column to carry a Dict name as its second argument.
				// Columns with an empty second argument have no such name attached.
				return new EvlaRa.DataLib.CTableColumn("OrganizeID","DictOrganize","Int",3);
			}
		}


		public static EvlaRa.DataLib.CTableColumn CustID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustID","","Int",4);
			}
		}


		public static EvlaRa.DataLib.CTableColumn CustNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustNo","","VarChar",5);
			}
		}


		public static EvlaRa.DataLib.CTableColumn ShortName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ShortName","","VarChar",6);
			}
		}


		public static EvlaRa.DataLib.CTableColumn CustName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",7);
			}
		}


		public static EvlaRa.DataLib.CTableColumn Country
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Country","DictCountry","VarChar",8);
			}
		}


		public static EvlaRa.DataLib.CTableColumn IsPub
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("IsPub","","Char",9);
			}
		}


		public static EvlaRa.DataLib.CTableColumn QuotedDate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("QuotedDate","","DateTime",10);
			}
		}


		public static EvlaRa.DataLib.CTableColumn QuotedNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("QuotedNo","","VarChar",11);
			}
		}


		public static EvlaRa.DataLib.CTableColumn Linker
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Linker","","VarChar",12);
			}
		}


		public static EvlaRa.DataLib.CTableColumn TelNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TelNo","","VarChar",13);
			}
		}


		public static EvlaRa.DataLib.CTableColumn CompanyID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",14);
			}
		}


		public static EvlaRa.DataLib.CTableColumn BankID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BankID","DictBankAcco","Int",15);
			}
		}


		public static EvlaRa.DataLib.CTableColumn ValidPeriod
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ValidPeriod","","VarChar",16);
			}
		}


		public static EvlaRa.DataLib.CTableColumn LimitPeriod
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("LimitPeriod","","VarChar",17);
			}
		}


		public static EvlaRa.DataLib.CTableColumn StartPlace
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",18);
			}
		}


		public static EvlaRa.DataLib.CTableColumn EndPlace
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",19);
			}
		}


		public static EvlaRa.DataLib.CTableColumn PriceTermID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PriceTermID","DictPriceTerm","Int",20);
			}
		}


		public static EvlaRa.DataLib.CTableColumn PayMode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode","VarChar",21);
			}
		}


		public static EvlaRa.DataLib.CTableColumn MoneyKindID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","Int",22);
			}
		}


		public static EvlaRa.DataLib.CTableColumn ExchangeRate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",23);
			}
		}


		public static EvlaRa.DataLib.CTableColumn CustOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",24);
			}
		}


		public static EvlaRa.DataLib.CTableColumn CustOpName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",25);
			}
		}


		public static EvlaRa.DataLib.CTableColumn OpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",26);
			}
		}


		public static EvlaRa.DataLib.CTableColumn OpName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",27);
			}
		}


		public static EvlaRa.DataLib.CTableColumn NowCustOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",28);
			}
		}


		public static EvlaRa.DataLib.CTableColumn CurrOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CurrOpCode","DictUser","VarChar",29);
			}
		}


		public static EvlaRa.DataLib.CTableColumn TransOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TransOpCode","","VarChar",30);
			}
		}


		public static EvlaRa.DataLib.CTableColumn TotalMoney
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalMoney","","Decimal",31);
			}
		}


		public static EvlaRa.DataLib.CTableColumn FCTotalMoney
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FCTotalMoney","","Decimal",32);
			}
		}


		public static EvlaRa.DataLib.CTableColumn BoxID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BoxID","","Int",33);
			}
		}


		public static EvlaRa.DataLib.CTableColumn ImportType
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ImportType","","Int",34);
			}
		}


		public static EvlaRa.DataLib.CTableColumn ImportID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ImportID","","Int",35);
			}
		}


		public static EvlaRa.DataLib.CTableColumn Memo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",36);
			}
		}


		public static EvlaRa.DataLib.CTableColumn IsContract
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("IsContract","DictBoolean","Char",37);
			}
		}


		public static EvlaRa.DataLib.CTableColumn CreateTime
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",38);
			}
		}


		public static EvlaRa.DataLib.CTableColumn ApproveStatus
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",39);
			}
		}


		public static EvlaRa.DataLib.CTableColumn ApproveFlowID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int",40);
			}
		}


		public static EvlaRa.DataLib.CTableColumn ApproveLevel
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int",41);
			}
		}


		public static EvlaRa.DataLib.CTableColumn ExecStatus
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ExecStatus","DictExecStatus","Char",42);
			}
		}


		public static EvlaRa.DataLib.CTableColumn DefaultScheme
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("DefaultScheme","","VarChar",43);
			}
		}


		public static EvlaRa.DataLib.CTableColumn FileStatus
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FileStatus","","Char",44);
			}
		}


		public static EvlaRa.DataLib.CTableColumn LineColor
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("LineColor","","Int",45);
			}
		}


		/// <summary>
		/// Status has the highest ordinal, 46. A column added after it would take 47 here and in
		/// the constructor.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Status","","Char",46);
			}
		}
		
		/// <summary>
		/// The constructor is private, so Instance() is the only way to obtain an object. It fills
		/// the base-class fields so that one key maps to three things: its place in _arraylist, its
		/// display label in _column_list, and its column descriptor in _list. Hashtable.Add throws
		/// ArgumentException on a repeated key, so each column name may be registered only once.
		/// </summary>
		private CQueryPara_70042()
		{
			// The parameter collection is taken here, before any Add call can use it. The Add
			// overloads and the Query overloads below all go through this field.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// Both query builders read this view name, in the non-paged FROM clause and as the
			// table argument of the paged Run call.
			_viewname="vs_Quoted";
		

			// _arraylist records the columns in registration order (ID first, Status last), while
			// the two hashtables give keyed lookup with no order.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));


			_arraylist.Add("ParentID");
			_column_list.Add("ParentID","ParentID");
			_list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID","","Int",2));


			_arraylist.Add("OrganizeID");
			// The value stored in _column_list is the human-readable label, not a SQL identifier.
			// For ID and ParentID the label is the column name itself.
			_column_list.Add("OrganizeID","部门");
			_list.Add("OrganizeID",new EvlaRa.DataLib.CTableColumn("OrganizeID","DictOrganize","Int",3));


			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",4));


			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编号");
			_list.Add("CustNo",new EvlaRa.DataLib.CTableColumn("CustNo","","VarChar",5));


			_arraylist.Add("ShortName");
			_column_list.Add("ShortName","客户简称");
			_list.Add("ShortName",new EvlaRa.DataLib.CTableColumn("ShortName","","VarChar",6));


			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",7));


			_arraylist.Add("Country");
			_column_list.Add("Country","国家");
			_list.Add("Country",new EvlaRa.DataLib.CTableColumn("Country","DictCountry","VarChar",8));


			_arraylist.Add("IsPub");
			_column_list.Add("IsPub","是否公开");
			_list.Add("IsPub",new EvlaRa.DataLib.CTableColumn("IsPub","","Char",9));


			_arraylist.Add("QuotedDate");
			_column_list.Add("QuotedDate","报价日期");
			_list.Add("QuotedDate",new EvlaRa.DataLib.CTableColumn("QuotedDate","","DateTime",10));


			_arraylist.Add("QuotedNo");
			_column_list.Add("QuotedNo","报价单号");
			_list.Add("QuotedNo",new EvlaRa.DataLib.CTableColumn("QuotedNo","","VarChar",11));


			_arraylist.Add("Linker");
			_column_list.Add("Linker","联系人");
			_list.Add("Linker",new EvlaRa.DataLib.CTableColumn("Linker","","VarChar",12));


			_arraylist.Add("TelNo");
			_column_list.Add("TelNo","联系电话");
			_list.Add("TelNo",new EvlaRa.DataLib.CTableColumn("TelNo","","VarChar",13));


			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","报价单位");
			_list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",14));


			_arraylist.Add("BankID");
			_column_list.Add("BankID","银行");
			_list.Add("BankID",new EvlaRa.DataLib.CTableColumn("BankID","DictBankAcco","Int",15));


			_arraylist.Add("ValidPeriod");
			_column_list.Add("ValidPeriod","有效期限");
			_list.Add("ValidPeriod",new EvlaRa.DataLib.CTableColumn("ValidPeriod","","VarChar",16));


			_arraylist.Add("LimitPeriod");
			_column_list.Add("LimitPeriod","交货期限");
			_list.Add("LimitPeriod",new EvlaRa.DataLib.CTableColumn("LimitPeriod","","VarChar",17));


			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",18));


			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",19));


			_arraylist.Add("PriceTermID");
			_column_list.Add("PriceTermID","价格术语");
			_list.Add("PriceTermID",new EvlaRa.DataLib.CTableColumn("PriceTermID","DictPriceTerm","Int",20));


			_arraylist.Add("PayMode");
			_column_list.Add("PayMode","付款方式");
			_list.Add("PayMode",new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode","VarChar",21));


			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","Int",22));


			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",23));


			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",24));


			_arraylist.Add("CustOpName");
			// Labels need not be unique, because only the keys of _column_list are checked for
			// duplicates. CustOpName reuses the CustOpCode label here, and FCTotalMoney shares a
			// label with TotalMoney further down.
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",25));


			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",26));


			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",27));


			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",28));


			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
			_list.Add("CurrOpCode",new EvlaRa.DataLib.CTableColumn("CurrOpCode","DictUser","VarChar",29));


			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode",new EvlaRa.DataLib.CTableColumn("TransOpCode","","VarChar",30));


			_arraylist.Add("TotalMoney");
			_column_list.Add("TotalMoney","报价总额");
			_list.Add("TotalMoney",new EvlaRa.DataLib.CTableColumn("TotalMoney","","Decimal",31));


			_arraylist.Add("FCTotalMoney");
			_column_list.Add("FCTotalMoney","报价总额");
			_list.Add("FCTotalMoney",new EvlaRa.DataLib.CTableColumn("FCTotalMoney","","Decimal",32));


			_arraylist.Add("BoxID");
			_column_list.Add("BoxID","箱子ID");
			_list.Add("BoxID",new EvlaRa.DataLib.CTableColumn("BoxID","","Int",33));


			_arraylist.Add("ImportType");
			_column_list.Add("ImportType","导入类型");
			_list.Add("ImportType",new EvlaRa.DataLib.CTableColumn("ImportType","","Int",34));


			_arraylist.Add("ImportID");
			_column_list.Add("ImportID","导入ID");
			_list.Add("ImportID",new EvlaRa.DataLib.CTableColumn("ImportID","","Int",35));


			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",36));


			_arraylist.Add("IsContract");
			_column_list.Add("IsContract","已生成合同");
			_list.Add("IsContract",new EvlaRa.DataLib.CTableColumn("IsContract","DictBoolean","Char",37));


			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","建档时间");
			_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",38));


			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",39));


			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程ID");
			_list.Add("ApproveFlowID",new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int",40));


			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int",41));


			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","DictExecStatus","Char",42));


			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","缺省方案");
			_list.Add("DefaultScheme",new EvlaRa.DataLib.CTableColumn("DefaultScheme","","VarChar",43));


			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus","是否存在附件");
			_list.Add("FileStatus",new EvlaRa.DataLib.CTableColumn("FileStatus","","Char",44));


			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","颜色");
			_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",45));


			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",46));

		}

		/// <summary>
		/// Each call runs the full constructor and so builds new hashtables and an array list.
		/// </summary>
		public static CQueryPara_70042 Instance()
		{
            return new CQueryPara_70042();
		}
		/// <summary>
		/// 添加参数：字段名、值、比较符，用于where语句
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			// Registers a filter condition made of a column, a value and a comparison operator.
			// The Query overloads later read it back through ParaDescription.WhereKeys and
			// GetWherePara and join it into the where text with "and".
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 添加参数：字段名、值、比较符，用于where语句
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast straight to OperationMark. A number with no matching enum member
			// still produces an enum value, and that value reaches ConvertOperationMark when the
			// query is built.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}


		/// <summary>
		/// 添加参数：字段名、显示名称，作为列名;
		/// 用于if的resultkeys中
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers an output column with an alias. Query emits it as "Name as alias" in the
			// select list.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}


		/// <summary>
		/// 添加参数：字段名，显示的字段名
		/// 用于if的resultkeys中
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			// Registers an output column without an explicit alias. Which alias Query emits then
			// depends on the ShowColumName that CQueryShowPara.Instance assigns.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_sort">排序  order by columnname desc</param>
		public override System.Data.DataTable Query(string v_sort)
		{
			// The using block ties the connection's lifetime to this call. It is disposed after
			// the inner Query returns, so the returned DataTable must not depend on it staying
			// open.
			using( System.Data.SqlClient.SqlConnection conn=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
			{
				return Query(v_sort,conn);
			}
		}


		/// <summary>
		/// 查询
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder l_select=new System.Text.StringBuilder();
			System.Text.StringBuilder l_where=new System.Text.StringBuilder();
			// ShowKeys and WhereKeys are read once up front. The loops below index these arrays
			// and look each key up again through GetShowPara and GetWherePara.
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			// With no show parameters the query falls back to "select *" and returns every column
			// of the view.
			if(showkeys.Length>0)
			{
                l_select.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara l_para=ParaDescription.GetShowPara(showkeys[i]);
					l_select.Append(l_para.ColumName.Name+" as "+l_para.ShowColumName+",");
				}
				// Drops the trailing comma left by the last "Name as alias," entry. For show keys
				// CustNo and CustName with aliases A and B, the list becomes "select CustNo as
				// A,CustName as B".
				l_select.Remove(l_select.Length-1,1);
				// The view name is concatenated into the statement, and the trailing space keeps
				// it apart from the where text that follows.
				l_select.Append(" from "+_viewname+" with (nolock) ");
			}
			else
			{
				l_select.Append("select * from "+_viewname+" with (nolock) ");
			}
			if(wherekeys.Length>0)
			{	
				l_where.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara l_para=ParaDescription.GetWherePara(wherekeys[i]);
					// ColumValue is placed into the SQL as-is between spaces, with no quoting
					// added. A text comparison therefore only works if the caller supplies the
					// value already quoted, for example 'Q001' for QuotedNo.
					l_where.Append(l_para.ColumName.Name
						+" "
						+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(l_para.Operation)
						+" "
						+l_para.ColumValue
						+" and ");
				}	
				// Removes "and " from the final " and " but keeps the space before it. With one
				// condition ID = 5 the text goes from " where ID = 5 and " to " where ID = 5 ".
				l_where.Remove(l_where.Length-4,4);
			}

			//其他查询情况
			if(OtherWhere.Trim()!="")
			{
				// OtherWhere is free SQL text from the base class. It is joined with " and " when
				// keyed conditions exist; otherwise it opens the clause with " where ". A value of
				// only spaces is ignored because of the Trim test.
				if(l_where.Length>0)
				{
					l_where.Append(" and "+OtherWhere);
				}
				else
				{
					l_where.Append(" where "+OtherWhere);
				}
			}
			// The final statement is select + where + a space + v_sort, so v_sort must be a
			// complete clause such as "order by QuotedDate desc" or an empty string.
			System.Data.DataTable l_dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(l_select.ToString()+l_where.ToString()+" "+v_sort,v_connection);

			// The table is returned exactly as Run produced it, with no post-processing here.
			return l_dt;
		}


		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_pagesize">页面大小</param>
		/// <param name="v_pageindex">当前页索引</param>
		/// <param name="v_sort">排序，如"columname"为升序</param>
		/// <param name="v_orderdirection">降序或升序</param>
		/// <param name="o_allrecord_cnt">总记录行数</param>
		/// <returns>datatable</returns>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter is set to 0 before the connection is created, and the overload
			// called next overwrites it.
			o_allrecord_cnt=0;
			using( System.Data.SqlClient.SqlConnection conn=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
			{
				// Same connection handling as the non-paged overload: created from the
				// environment's connection string and disposed when this call returns.
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
								
		}


		/// <summary>
		/// 查询:分页技术
		/// </summary>
		/// <param name="v_pagesize">每页显示的记录数`</param>
		/// <param name="v_pageindex">显示页数</param>
		/// <param name="v_sort">排序字段名</param>
		/// <param name="v_orderdirection">排序方式升序或降序</param>
		/// <param name="o_allrecord_cnt">返回被检索出的记录数</param>
		/// <param name="v_connection">数据库连接</param>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Here v_sort is a bare column name and the direction is appended to it. "QuotedDate"
			// with desc becomes "QuotedDate desc", any other direction except none adds " asc",
			// and none leaves the name untouched.
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort+=" desc";	
				}
				else
				{
					v_sort+=" asc";	
				}
			}
			System.Text.StringBuilder l_select=new System.Text.StringBuilder();
			System.Text.StringBuilder l_where=new System.Text.StringBuilder();
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;

			// Unlike the non-paged path, this builds only the column list, with no "select"
			// keyword and no FROM clause, because Run receives the view name separately.
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara l_para=ParaDescription.GetShowPara(showkeys[i]);
					l_select.Append(l_para.ColumName.Name+" as "+l_para.ShowColumName+",");
				}
				l_select.Remove(l_select.Length-1,1);
			}
			else
			{
				// A lone "*" is passed as the column list when no show parameters were added.
				l_select.Append("*");
			}

			if(wherekeys.Length>0)
			{
				// The conditions are built as in the non-paged Query, but without the leading "
				// where ". The same rule applies: values go in verbatim and must already be SQL
				// literals.
				for(int i=0;i<wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara l_para=ParaDescription.GetWherePara(wherekeys[i]);
					l_where.Append(l_para.ColumName.Name
						+" "
						+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(l_para.Operation)
						+" "
						+l_para.ColumValue
						+" and ");
				}	
				// Removes "and " from the last " and ", as in the non-paged path. "ID = 5 and "
				// becomes "ID = 5 ".
				l_where.Remove(l_where.Length-4,4);
			}

			//其他查询情况
			if(OtherWhere.Trim()!="")
			{
				// OtherWhere is appended with " and " after keyed conditions. Otherwise it becomes
				// the whole where text, again without a "where" keyword, since Run receives the
				// condition text on its own.
				if(l_where.Length>0)
				{
					l_where.Append(" and "+OtherWhere);
				}
				else
				{
					// On this path the where text may be empty when neither keyed conditions nor
					// OtherWhere were given.
					l_where.Append(OtherWhere);
				}
			}
			
			// The view, condition text, column list, sort, page size and page index are passed as
			// separate arguments. Run fills o_allrecord_cnt through ref, and that is how the total
			// count reaches the caller.
			System.Data.DataTable l_dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance()
				.Run(_viewname,l_where.ToString(),l_select.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			// Returns the rows Run produced for the requested page.
			return l_dt;
		}
		
		#endregion
	}
}
