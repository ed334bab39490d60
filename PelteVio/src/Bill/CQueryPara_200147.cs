/*
 * Describes the columns of the view vs_BillSettle_Factory and builds queries against it. Each
 * static property returns a column descriptor, and the private constructor registers the same 45
 * columns into three collections. The Add overloads queue filter and display parameters in
 * _propertycollection. The Query overloads read the show and where keys from ParaDescription, join
 * them with OtherWhere into SQL fragments, and run them through CSqlServerDataQueryAcess either as
 * one unpaged statement or as a paged call that also reports the total row count. The overloads
 * without a connection create one from CEnvironment's current connection string and pass it to the
 * overload that takes a connection.
 */
namespace PelteVio.Bill
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
	using DataComponent.SqlServer;
	using EvlaRa.DataLib;
	/// <summary>
	/// Instances are only made through Instance(), because the constructor is private. A caller
	/// typically adds conditions and display columns to one instance and then calls one of the
	/// Query overloads.
	/// </summary>
	public class CQueryPara_200147: CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn on every read, so two reads of the same property
		/// give distinct objects with equal fields. The arguments are the view column name, a
		/// Dict-prefixed name or an empty string, the SQL type name, and an ordinal from 1 to 45
		/// that matches the registration order in the constructor.
		/// </summary>
		public static CTableColumn ID //单证ID
		{
			get
			{
                return new CTableColumn("ID","","Int",1);
			}
		}
		public static CTableColumn InvoiceNo //发票号码
		{
			get
			{
                return new CTableColumn("InvoiceNo","","VarChar",2);
			}
		}
		public static CTableColumn InvoiceDate //发票日期
		{
			get
			{
                return new CTableColumn("InvoiceDate","","DateTime",3);
			}
		}
		public static CTableColumn CustID //客户ID
		{
			get
			{
                return new CTableColumn("CustID","","Int",4);
			}
		}
		public static CTableColumn ContractNo //合同编号
		{
			get
			{
                return new CTableColumn("ContractNo","","VarChar",5);
			}
		}
		public static CTableColumn SettleMode //结汇方式
		{
			get
			{
                // SettleMode is one of the columns whose second argument is a Dict-prefixed name
                // rather than empty. The same name is repeated in the constructor's _list entry.
                return new CTableColumn("SettleMode","DictSettleMode","VarChar",6);
			}
		}
		public static CTableColumn MoneyKind //币种
		{
			get
			{
                return new CTableColumn("MoneyKind","DictCurrency","Int",7);
			}
		}
		public static CTableColumn ShippingDate //信用证装期
		{
			get
			{
                return new CTableColumn("ShippingDate","","DateTime",8);
			}
		}
		public static CTableColumn BatchMode //分批装运
		{
			get
			{
                return new CTableColumn("BatchMode","DictBatchMode","VarChar",9);
			}
		}
		public static CTableColumn TransferMode //转船运输
		{
			get
			{
                return new CTableColumn("TransferMode","DictTransshipment","VarChar",10);
			}
		}
		public static CTableColumn DeliverDate //交单期限
		{
			get
			{
                // DeliverDate is typed VarChar here and in the constructor, unlike the other
                // date-named columns. Its values therefore travel as text, not as DateTime.
                return new CTableColumn("DeliverDate","","VarChar",11);
			}
		}
		public static CTableColumn CustOpName //业务员
		{
			get
			{
                return new CTableColumn("CustOpName","","VarChar",12);
			}
		}
		public static CTableColumn OpName //操作员
		{
			get
			{
                return new CTableColumn("OpName","","VarChar",13);
			}
		}
		public static CTableColumn CustOpCode //业务员
		{
			get
			{
                return new CTableColumn("CustOpCode","DictUser","VarChar",14);
			}
		}
		public static CTableColumn CompanyID //制单公司
		{
			get
			{
                return new CTableColumn("CompanyID","DictCompanyEx","Int",15);
			}
		}
		public static CTableColumn OpCode //操作员
		{
			get
			{
                return new CTableColumn("OpCode","DictUser","VarChar",16);
			}
		}
		public static CTableColumn CurrOpCode //客户业务员
		{
			get
			{
                return new CTableColumn("CurrOpCode","DictUser","VarChar",17);
			}
		}
		public static CTableColumn InvoiceMoney //发票金额
		{
			get
			{
                return new CTableColumn("InvoiceMoney","","Decimal",18);
			}
		}
		public static CTableColumn MPropertyID //结汇产品属性列表
		{
			get
			{
                return new CTableColumn("MPropertyID","","VarChar",19);
			}
		}
		public static CTableColumn Status //状态
		{
			get
			{
                // Status, IsLock, ApproveStatus, ExecStatus and EntryStatus are typed Char. A
                // condition value for them is pasted into the where text exactly as the caller
                // supplies it.
                return new CTableColumn("Status","","Char",20);
			}
		}
		public static CTableColumn IsLock //锁定
		{
			get
			{
                return new CTableColumn("IsLock","","Char",21);
			}
		}
		public static CTableColumn ApproveStatus //审批状态
		{
			get
			{
                return new CTableColumn("ApproveStatus","DictApproveStatus","Char",22);
			}
		}
		public static CTableColumn LimitDate //信用证有效期
		{
			get
			{
                return new CTableColumn("LimitDate","","DateTime",23);
			}
		}
		public static CTableColumn ExecStatus //执行状态
		{
			get
			{
                return new CTableColumn("ExecStatus","DictExecStatus","Char",24);
			}
		}
		public static CTableColumn CreditNo //信用证号
		{
			get
			{
                return new CTableColumn("CreditNo","","VarChar",25);
			}
		}
		public static CTableColumn EntryStatus //入帐状态
		{
			get
			{
                return new CTableColumn("EntryStatus","","Char",26);
			}
		}
		public static CTableColumn CustNo //客户编号
		{
			get
			{
                return new CTableColumn("CustNo","","VarChar",27);
			}
		}
		public static CTableColumn NowCustOpCode //当前业务员
		{
			get
			{
                return new CTableColumn("NowCustOpCode","","VarChar",28);
			}
		}
		public static CTableColumn BankID //银行
		{
			get
			{
                return new CTableColumn("BankID","DictBank","Int",29);
			}
		}
		public static CTableColumn LockMan //锁定人
		{
			get
			{
                return new CTableColumn("LockMan","DictUser","VarChar",30);
			}
		}
		public static CTableColumn EntryDate //入账日期
		{
			get
			{
                return new CTableColumn("EntryDate","","DateTime",31);
			}
		}
		public static CTableColumn ExchangeRate //汇率
		{
			get
			{
                return new CTableColumn("ExchangeRate","","Decimal",32);
			}
		}
		public static CTableColumn CreditID //信用证ID
		{
			get
			{
                return new CTableColumn("CreditID","","Int",33);
			}
		}
		public static CTableColumn CreateTime //创建时间
		{
			get
			{
                return new CTableColumn("CreateTime","","DateTime",34);
			}
		}
		public static CTableColumn LockTime //锁定时间
		{
			get
			{
                return new CTableColumn("LockTime","","DateTime",35);
			}
		}
		public static CTableColumn ApproveLevel //审批级别
		{
			get
			{
                return new CTableColumn("ApproveLevel","","Int",36);
			}
		}
		public static CTableColumn CustBoxID //客户箱ID
		{
			get
			{
                return new CTableColumn("CustBoxID","","Int",37);
			}
		}
		public static CTableColumn SettleDate //预计收汇日期
		{
			get
			{
                return new CTableColumn("SettleDate","","DateTime",38);
			}
		}
		public static CTableColumn PriceTerm //价格术语
		{
			get
			{
                return new CTableColumn("PriceTerm","DictPriceTerm","VarChar",39);
			}
		}
		public static CTableColumn ApproveOpCode //审批人
		{
			get
			{
                return new CTableColumn("ApproveOpCode","DictUser","VarChar",40);
			}
		}
		public static CTableColumn CustName //客户名称
		{
			get
			{
                return new CTableColumn("CustName","","VarChar",41);
			}
		}
		public static CTableColumn ApproveFlowID //审批流程ID
		{
			get
			{
                return new CTableColumn("ApproveFlowID","","Int",42);
			}
		}
		public static CTableColumn SupplyerID //工厂ID
		{
			get
			{
                return new CTableColumn("SupplyerID","","Int",43);
			}
		}
		public static CTableColumn SupplyerName //工厂名称
		{
			get
			{
                return new CTableColumn("SupplyerName","","VarChar",44);
			}
		}
		public static CTableColumn SupplyerInfo //工厂信息
		{
			get
			{
                return new CTableColumn("SupplyerInfo","","VarChar",45);
			}
		}
		/// <summary>
		/// Registers every column in three steps that must stay in step: _arraylist keeps the
		/// column order, _column_list maps the name to a display caption, and _list maps the name
		/// to a descriptor with the same fields as the matching static property. Hashtable.Add
		/// throws ArgumentException on a repeated key, so registering a name twice fails here, at
		/// construction.
		/// </summary>
		private CQueryPara_200147()
		{
            // Add stores its filter and display parameters in this collection. The Query methods
            // read their keys from ParaDescription instead.
            _propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// The Query methods write the view name as a literal rather than reading _viewname.
			// Renaming the view means changing this value and the literals in both Query builders.
			_viewname="vs_BillSettle_Factory";
			_arraylist.Add("ID");
			_column_list.Add("ID","单证ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo","发票号码");
            _list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 2));
			_arraylist.Add("InvoiceDate");
			_column_list.Add("InvoiceDate","发票日期");
            _list.Add("InvoiceDate", new CTableColumn("InvoiceDate", "", "DateTime", 3));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 4));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 5));
			_arraylist.Add("SettleMode");
			_column_list.Add("SettleMode","结汇方式");
            _list.Add("SettleMode", new CTableColumn("SettleMode", "DictSettleMode", "VarChar", 6));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 7));
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","信用证装期");
            _list.Add("ShippingDate", new CTableColumn("ShippingDate", "", "DateTime", 8));
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
            _list.Add("BatchMode", new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 9));
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode","转船运输");
            _list.Add("TransferMode", new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 10));
			_arraylist.Add("DeliverDate");
			_column_list.Add("DeliverDate","交单期限");
            _list.Add("DeliverDate", new CTableColumn("DeliverDate", "", "VarChar", 11));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 12));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 13));
			_arraylist.Add("CustOpCode");
			// Caption values in _column_list may repeat, because only the keys must be unique.
			// CustOpName and CustOpCode share the same caption.
			_column_list.Add("CustOpCode","业务员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 14));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","制单公司");
            _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompanyEx", "Int", 15));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 16));
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
            _list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "DictUser", "VarChar", 17));
			_arraylist.Add("InvoiceMoney");
			_column_list.Add("InvoiceMoney","发票金额");
            _list.Add("InvoiceMoney", new CTableColumn("InvoiceMoney", "", "Decimal", 18));
			_arraylist.Add("MPropertyID");
			_column_list.Add("MPropertyID","结汇产品属性列表");
            _list.Add("MPropertyID", new CTableColumn("MPropertyID", "", "VarChar", 19));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 20));
			_arraylist.Add("IsLock");
			_column_list.Add("IsLock","锁定");
            _list.Add("IsLock", new CTableColumn("IsLock", "", "Char", 21));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 22));
			_arraylist.Add("LimitDate");
			_column_list.Add("LimitDate","信用证有效期");
            _list.Add("LimitDate", new CTableColumn("LimitDate", "", "DateTime", 23));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 24));
			_arraylist.Add("CreditNo");
			_column_list.Add("CreditNo","信用证号");
            _list.Add("CreditNo", new CTableColumn("CreditNo", "", "VarChar", 25));
			_arraylist.Add("EntryStatus");
			_column_list.Add("EntryStatus","入帐状态");
            _list.Add("EntryStatus", new CTableColumn("EntryStatus", "", "Char", 26));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编号");
            _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 27));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 28));
			_arraylist.Add("BankID");
			_column_list.Add("BankID","银行");
            _list.Add("BankID", new CTableColumn("BankID", "DictBank", "Int", 29));
			_arraylist.Add("LockMan");
			_column_list.Add("LockMan","锁定人");
            _list.Add("LockMan", new CTableColumn("LockMan", "DictUser", "VarChar", 30));
			_arraylist.Add("EntryDate");
			_column_list.Add("EntryDate","入账日期");
            _list.Add("EntryDate", new CTableColumn("EntryDate", "", "DateTime", 31));
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
            _list.Add("ExchangeRate", new CTableColumn("ExchangeRate", "", "Decimal", 32));
			_arraylist.Add("CreditID");
			_column_list.Add("CreditID","信用证ID");
            _list.Add("CreditID", new CTableColumn("CreditID", "", "Int", 33));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 34));
			_arraylist.Add("LockTime");
			_column_list.Add("LockTime","锁定时间");
            _list.Add("LockTime", new CTableColumn("LockTime", "", "DateTime", 35));
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
            _list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 36));
			_arraylist.Add("CustBoxID");
			_column_list.Add("CustBoxID","客户箱ID");
            _list.Add("CustBoxID", new CTableColumn("CustBoxID", "", "Int", 37));
			_arraylist.Add("SettleDate");
			_column_list.Add("SettleDate","预计收汇日期");
            _list.Add("SettleDate", new CTableColumn("SettleDate", "", "DateTime", 38));
			_arraylist.Add("PriceTerm");
			_column_list.Add("PriceTerm","价格术语");
            _list.Add("PriceTerm", new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 39));
			_arraylist.Add("ApproveOpCode");
			_column_list.Add("ApproveOpCode","审批人");
            _list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 40));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 41));
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程ID");
            _list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 42));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","工厂ID");
            _list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 43));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","工厂名称");
            _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 44));
			_arraylist.Add("SupplyerInfo");
			_column_list.Add("SupplyerInfo","工厂信息");
            _list.Add("SupplyerInfo", new CTableColumn("SupplyerInfo", "", "VarChar", 45));
		}
        /// <summary>
        /// 对象初始化入口
        /// </summary>
        /// <returns></returns>
		public static CQueryPara_200147 Instance()
        {
             // Each call returns a new object with its own collections, so conditions added
             // through one instance never appear in a query run by another.
             return new CQueryPara_200147();
        }
        /// <summary>
        /// 增加条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
            // Adds a filter condition. v_columnvalue is later placed into the where text verbatim,
            // between the operator and " and ". A string value must therefore already be a SQL
            // literal, for example 'A1' with its quotes, and a number can be passed bare.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
        /// <summary>
        /// 增加条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Casts the int straight to OperationMark. A C# enum cast does not check that a member
            // with that value exists, so any int passes through to the operator conversion.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// 增加显示字段
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname"></param>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
            // Adds a display column. The alias is written after " as " without brackets or quotes,
            // so it must be a valid bare SQL identifier.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
        /// <summary>
        /// 增加显示字段
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 不分页范围查询
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override System.Data.DataTable Query(string v_sort)
        {
            // The connection is created here but never opened here. The using block disposes it
            // once the inner Query returns the DataTable.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }
        /// <summary>
        /// 不分页范围查询
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // Builds one complete statement. With shown columns ID aliased X and InvoiceNo aliased
            // Y, and one condition InvoiceNo with value 'A1', the result is "select ID as
            // X,InvoiceNo as Y from vs_BillSettle_Factory with (nolock)  where InvoiceNo <op> 'A1'
            // " followed by a space and v_sort. Here <op> is whatever ConvertOperationMark
            // returns.
            System.Text.StringBuilder sqlcolumn = new System.Text.StringBuilder();
            System.Text.StringBuilder sqlwhere = new System.Text.StringBuilder();
            string[] showindex = ParaDescription.ShowKeys;
            string[] whereindex = ParaDescription.WhereKeys;
            if (showindex.Length > 0)
            {
                sqlcolumn.Append("select ");
                for (int i = 0; i < showindex.Length; i++)
                {
                    CQueryShowPara showkey = ParaDescription.GetShowPara(showindex[i]);
                    sqlcolumn.Append(showkey.ColumName.Name + " as " + showkey.ShowColumName + ",");
                }
                // Drops the trailing comma left by the loop. This only runs when at least one show
                // key exists, so the builder is never empty at this point.
                sqlcolumn.Remove(sqlcolumn.Length - 1, 1);
                sqlcolumn.Append(" from vs_BillSettle_Factory with (nolock) ");
            }
            else
            {
                // With no show keys, every column of the view is returned under its own name.
                sqlcolumn.Append("select * from vs_BillSettle_Factory with (nolock) ");
            }
            if (whereindex.Length > 0)
            {
                sqlwhere.Append(" where ");
                for (int i = 0; i < whereindex.Length; i++)
                {
                    CQueryWherePara wherekey = ParaDescription.GetWherePara(whereindex[i]);
                    sqlwhere.Append(wherekey.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherekey.Operation) + " " + wherekey.ColumValue + " and ");
                }
                // Each condition ends with " and ", which is five characters. Removing the last
                // four strips "and " and leaves one trailing space. With no where keys this block
                // is skipped and sqlwhere stays empty.
                sqlwhere.Remove(sqlwhere.Length - 4, 4);
            }
            // OtherWhere is appended verbatim. It is joined with " and " after generated
            // conditions, or starts its own " where " when there are none. No parentheses are
            // added, and SQL binds AND tighter than OR, so an OR inside OtherWhere must be
            // parenthesized by the caller.
            if (this.OtherWhere.Trim() != "")
            {
                if (sqlwhere.Length > 0)
                {
                    sqlwhere.Append(" and " + this.OtherWhere);
                }
                else 
                {
                    sqlwhere.Append(" where " + this.OtherWhere);
                }
            }
            // v_sort is appended as raw text after a space. It must carry its own "order by"
            // keyword, because this overload adds none. An empty v_sort leaves only a trailing
            // space.
            System.Data.DataTable Dt = CSqlServerDataQueryAcess.Instance().Run(sqlcolumn.ToString() + sqlwhere.ToString()+ " " +v_sort , v_connection);
            return Dt;
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method can return. The inner call
            // overwrites this zero with the total it receives.
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <param name="v_connection">DB</param>
        /// <returns></returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Starts the count at zero so the out rule is met. Run then fills it by ref with the
            // total row count across all pages.
            o_allrecord_cnt = 0;
            //处理排序的问题
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

            System.Text.StringBuilder sqlcolumn = new System.Text.StringBuilder();
            System.Text.StringBuilder sqlwhere = new System.Text.StringBuilder();
            string[] showindex = ParaDescription.ShowKeys;
            string[] whereindex = ParaDescription.WhereKeys;
            // Builds only the column list, with no select or from, because Run receives the view
            // name, columns and condition as separate arguments.
            if (showindex.Length > 0)
            {
                for (int i = 0; i < showindex.Length; i++)
                {
                    CQueryShowPara showkey = ParaDescription.GetShowPara(showindex[i]);
                    sqlcolumn.Append(showkey.ColumName.Name + " as " + showkey.ShowColumName + ",");
                }
                sqlcolumn.Remove(sqlcolumn.Length - 1, 1);
            }
            else
            {
                // With no show keys, "*" is passed as the column list.
                sqlcolumn.Append("*" );
            }
            // The conditions are built as in the unpaged overload, but without a leading "where".
            // Run receives only the bare condition text.
            if (whereindex.Length > 0)
            {
                for (int i = 0; i < whereindex.Length; i++)
                {
                    CQueryWherePara wherekey = ParaDescription.GetWherePara(whereindex[i]);
                    sqlwhere.Append(wherekey.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherekey.Operation) + " " + wherekey.ColumValue + " and ");
                }
                sqlwhere.Remove(sqlwhere.Length - 4, 4);
            }

            //处理其他条件
            if (this.OtherWhere.Trim() != "")
            {
                if (sqlwhere.Length > 0)
                {
                    sqlwhere.Append(" and " + this.OtherWhere);
                }
                else 
                {
                    // When no generated conditions exist, OtherWhere becomes the whole condition
                    // on its own, again without a "where" keyword. This differs from the unpaged
                    // overload, which prefixes " where ".
                    sqlwhere.Append( this.OtherWhere);
                }
            }

            // Arguments are the view name, condition text, column list, sort expression, page
            // size, page index and connection. o_allrecord_cnt is passed by ref so the total row
            // count comes back alongside the page of rows.
            System.Data.DataTable Dt = CSqlServerDataQueryAcess.Instance().Run("vs_BillSettle_Factory", sqlwhere.ToString(), sqlcolumn.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return Dt;
        }

	}
}
