/*
 * Describes the view vs_BackTax for querying: which columns it has, their caption texts, and how
 * to turn chosen columns and conditions into SQL run on SQL Server. The static properties and the
 * private constructor describe the same columns. The constructor also fills inherited lookup
 * tables keyed by column name. Callers get an object from Instance, record output columns and
 * filter conditions through the Add overloads, and then call a Query overload. Query builds the
 * select list and where clause from the show and where keys that ParaDescription exposes, adds
 * OtherWhere, and runs the text through CSqlServerDataQueryAcess, either in full or one page at a
 * time.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using System.Web;


using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Pay
{
    /// <summary>
    /// CQueryPara_180169 描述：vs_BackTax 查询需求参数。
    /// </summary>
    public class CQueryPara_180169:CQueryParaBase
    {

    
        /// <summary>
        /// ID 描述：ID 默认值：
        /// </summary>
        public static CTableColumn ID { get { return  new CTableColumn("ID","","Int",1);} }

        /// <summary>
        /// BillID 描述：发票ID 默认值：
        /// </summary>
        public static CTableColumn BillID { get { return  new CTableColumn("BillID","","Int",3);} }

        /// <summary>
        /// InvoiceNo 描述：发票编号 默认值：
        /// </summary>
        public static CTableColumn InvoiceNo { get { return  new CTableColumn("InvoiceNo","","VarChar",3);} }

        /// <summary>
        /// RegDate 描述：登记日期 默认值：
        /// </summary>
        public static CTableColumn RegDate { get { return  new CTableColumn("RegDate","","DateTime",5);} }

        /// <summary>
        /// RegOpCode 描述：登记人编号 默认值：
        /// </summary>
        public static CTableColumn RegOpCode { get { return  new CTableColumn("RegOpCode","","VarChar",6);} }

        /// <summary>
        /// RegOpName 描述：登记人 默认值：
        /// </summary>
        public static CTableColumn RegOpName { get { return  new CTableColumn("RegOpName","","VarChar",7);} }

        /// <summary>
        /// EntryDate 描述：报关日期 默认值：
        /// </summary>
        public static CTableColumn EntryDate { get { return  new CTableColumn("EntryDate","","DateTime",7);} }

        /// <summary>
        /// PostDate 描述：交单日期 默认值：
        /// </summary>
        public static CTableColumn PostDate { get { return  new CTableColumn("PostDate","","DateTime",9);} }

        /// <summary>
        /// SettleDate 描述：结汇日期 默认值：
        /// </summary>
        public static CTableColumn SettleDate { get { return  new CTableColumn("SettleDate","","DateTime",10);} }

        /// <summary>
        /// DrawBackDate 描述：退税日期 默认值：
        /// </summary>
        public static CTableColumn DrawBackDate { get { return  new CTableColumn("DrawBackDate","","DateTime",11);} }

        /// <summary>
        /// DrawBackMoney 描述：退税金额 默认值：
        /// </summary>
        public static CTableColumn DrawBackMoney { get { return  new CTableColumn("DrawBackMoney","","Decimal",12);} }

        /// <summary>
        /// DrawBackOpCode 描述：退税人 默认值：
        /// </summary>
        public static CTableColumn DrawBackOpCode { get { return  new CTableColumn("DrawBackOpCode","","VarChar",13);} }

        /// <summary>
        /// DrawBackOpName 描述：退税人 默认值：
        /// </summary>
        public static CTableColumn DrawBackOpName { get { return  new CTableColumn("DrawBackOpName","","VarChar",14);} }

        /// <summary>
        /// FollowStatus 描述：流程状态 默认值：
        /// </summary>
        public static CTableColumn FollowStatus { get { return  new CTableColumn("FollowStatus","","Char",14);} }

        /// <summary>
        /// Status 描述：状态 默认值：
        /// </summary>
        public static CTableColumn Status { get { return  new CTableColumn("Status","","Char",16);} }

        /// <summary>
        /// CreateTime 描述：创建时间 默认值：
        /// </summary>
        public static CTableColumn CreateTime { get { return  new CTableColumn("CreateTime","","DateTime",17);} }

        /// <summary>
        /// LineColor 描述：记录颜色 默认值：
        /// </summary>
        public static CTableColumn LineColor { get { return  new CTableColumn("LineColor","","Int",18);} }

        /// <summary>
        /// ApplyDrawBackDate 描述：报税时间 默认值：
        /// </summary>
        public static CTableColumn ApplyDrawBackDate { get { return  new CTableColumn("ApplyDrawBackDate","","DateTime",19);} }

        /// <summary>
        /// TheorDrawBackMoney 描述：理论退税金额 默认值：
        /// </summary>
        public static CTableColumn TheorDrawBackMoney { get { return  new CTableColumn("TheorDrawBackMoney","","Decimal",20);} }

        /// <summary>
        /// ApplyDrawBackMoney 描述：申报退税金额 默认值：
        /// </summary>
        public static CTableColumn ApplyDrawBackMoney { get { return  new CTableColumn("ApplyDrawBackMoney","","Decimal",21);} }

        /// <summary>
        /// dtOrgEntrLstRetn 描述：正本报关单返回日 默认值：
        /// </summary>
        public static CTableColumn dtOrgEntrLstRetn { get { return  new CTableColumn("dtOrgEntrLstRetn","","DateTime",22);} }

        /// <summary>
        /// dtListGathered 描述：单据收齐日 默认值：
        /// </summary>
        public static CTableColumn dtListGathered { get { return  new CTableColumn("dtListGathered","","DateTime",23);} }

        /// <summary>
        /// CustID 描述：客户ID 默认值：
        /// </summary>
        public static CTableColumn CustID { get { return  new CTableColumn("CustID","","Int",24);} }

        /// <summary>
        /// CustNo 描述：客户编号 默认值：
        /// </summary>
        public static CTableColumn CustNo { get { return  new CTableColumn("CustNo","","VarChar",25);} }

        /// <summary>
        /// CustName 描述：客户名称 默认值：
        /// </summary>
        public static CTableColumn CustName { get { return  new CTableColumn("CustName","","VarChar",26);} }

        /// <summary>
        /// IssueUnitID 描述：出口单位 默认值：
        /// </summary>
        public static CTableColumn IssueUnitID { get { return  new CTableColumn("IssueUnitID","","Int",26);} }

        /// <summary>
        /// IssueUnit 描述：出口单位名称 默认值：
        /// </summary>
        public static CTableColumn IssueUnit { get { return  new CTableColumn("IssueUnit","","VarChar",27);} }

        /// <summary>
        /// ContractNo 描述：销售合同 默认值：
        /// </summary>
        public static CTableColumn ContractNo { get { return  new CTableColumn("ContractNo","","VarChar",28);} }

        /// <summary>
        /// MoneyKind 描述：币种 默认值：
        /// </summary>
        public static CTableColumn MoneyKind { get { return  new CTableColumn("MoneyKind","","Int",30);} }

        /// <summary>
        /// InvoiceMoney 描述：报关金额 默认值：
        /// </summary>
        public static CTableColumn InvoiceMoney { get { return  new CTableColumn("InvoiceMoney","","Decimal",30);} }

        /// <summary>
        /// GetNo 描述：提单号码 默认值：
        /// </summary>
        public static CTableColumn GetNo { get { return  new CTableColumn("GetNo","","VarChar",31);} }

        /// <summary>
        /// EndCountry 描述：运抵国 默认值：
        /// </summary>
        public static CTableColumn EndCountry { get { return  new CTableColumn("EndCountry","","VarChar",32);} }

        /// <summary>
        /// EndPlace 描述：目的地 默认值：
        /// </summary>
        public static CTableColumn EndPlace { get { return  new CTableColumn("EndPlace","","VarChar",34);} }

        /// <summary>
        /// SettleMode 描述：收汇方式 默认值：
        /// </summary>
        public static CTableColumn SettleMode { get { return  new CTableColumn("SettleMode","","VarChar",34);} }

        /// <summary>
        /// GoodsCompanyID 描述：货代公司 默认值：
        /// </summary>
        public static CTableColumn GoodsCompanyID { get { return  new CTableColumn("GoodsCompanyID","","Int",36);} }

        /// <summary>
        /// GoodsCompany 描述：货代公司 默认值：
        /// </summary>
        public static CTableColumn GoodsCompany { get { return  new CTableColumn("GoodsCompany","","VarChar",37);} }

        /// <summary>
        /// SupplyerID 描述：供应商ID 默认值：
        /// </summary>
        public static CTableColumn SupplyerID { get { return  new CTableColumn("SupplyerID","","Int",38);} }

        /// <summary>
        /// SupplyerName 描述：供应商 默认值：
        /// </summary>
        public static CTableColumn SupplyerName { get { return  new CTableColumn("SupplyerName","","VarChar",39);} }

        /// <summary>
        /// ShortName 描述：客户简称 默认值：
        /// </summary>
        public static CTableColumn ShortName { get { return  new CTableColumn("ShortName","","VarChar",39);} }

        /// <summary>
        /// DrawBackOpCodeName 描述：退税人 默认值：
        /// </summary>
        public static CTableColumn DrawBackOpCodeName { get { return  new CTableColumn("DrawBackOpCodeName","","VarChar",40);} }

        /// <summary>
        /// ExecStatus 描述：执行状态 默认值：
        /// </summary>
        public static CTableColumn ExecStatus { get { return  new CTableColumn("ExecStatus","DictExecStatus","Char",41);} }

        /// <summary>
        /// InvoiceDate 描述：发票日期 默认值：
        /// </summary>
        public static CTableColumn InvoiceDate { get { return  new CTableColumn("InvoiceDate","","DateTime",42);} }

        

        /// <summary>
        /// Private, so objects are only made through Instance. It fills the inherited tables for
        /// all 42 columns of vs_BackTax. Each static property above builds the same CTableColumn as
        /// its entry here, with the same name, second argument, SQL type and number. A column
        /// added, renamed or retyped must be changed in both places, or the tables and the static
        /// properties will disagree.
        /// </summary>
        private CQueryPara_180169()
        {
			 // Conditions and output columns passed to the Add overloads are stored here. Whether
			 // each call to CQueryParaCollection.Instance gives a new collection or a shared one
			 // depends on that class, not on this file.
			 _propertycollection = CQueryParaCollection.Instance();
             // Maps each column name to its CTableColumn descriptor. Hashtable.Add throws
             // ArgumentException on a repeated key, so every column name below has to be unique.
             _list = new Hashtable();
             // Maps each column name to its caption text, which is the Chinese label in each doc
             // comment. Several columns share a caption, for example DrawBackOpCode,
             // DrawBackOpName and DrawBackOpCodeName, so a caption does not lead back to a single
             // column.
             _column_list = new Hashtable();
             // Holds the column names in the order they are added here. Hashtables do not keep
             // insertion order, so this list is the only ordered record of the columns.
             _arraylist = new ArrayList();
             // Stored for the inherited code. The Query methods below write the view name
             // vs_BackTax directly into their SQL and do not read this field.
             _viewname = "vs_BackTax"; 
             
             // Every column follows the same three steps: add the name to the ordered list, the
             // name and caption to the caption table, and the name and descriptor to the
             // descriptor table.
             _arraylist.Add("ID");
             _column_list.Add("ID","ID");
             _list.Add("ID", new CTableColumn("ID","","Int",1));
             
             _arraylist.Add("BillID");
             _column_list.Add("BillID","发票ID");
             _list.Add("BillID", new CTableColumn("BillID","","Int",3));
             
             _arraylist.Add("InvoiceNo");
             _column_list.Add("InvoiceNo","发票编号");
             _list.Add("InvoiceNo", new CTableColumn("InvoiceNo","","VarChar",3));
             
             _arraylist.Add("RegDate");
             _column_list.Add("RegDate","登记日期");
             _list.Add("RegDate", new CTableColumn("RegDate","","DateTime",5));
             
             _arraylist.Add("RegOpCode");
             _column_list.Add("RegOpCode","登记人编号");
             _list.Add("RegOpCode", new CTableColumn("RegOpCode","","VarChar",6));
             
             _arraylist.Add("RegOpName");
             _column_list.Add("RegOpName","登记人");
             _list.Add("RegOpName", new CTableColumn("RegOpName","","VarChar",7));
             
             _arraylist.Add("EntryDate");
             _column_list.Add("EntryDate","报关日期");
             _list.Add("EntryDate", new CTableColumn("EntryDate","","DateTime",7));
             
             _arraylist.Add("PostDate");
             _column_list.Add("PostDate","交单日期");
             _list.Add("PostDate", new CTableColumn("PostDate","","DateTime",9));
             
             _arraylist.Add("SettleDate");
             _column_list.Add("SettleDate","结汇日期");
             _list.Add("SettleDate", new CTableColumn("SettleDate","","DateTime",10));
             
             _arraylist.Add("DrawBackDate");
             _column_list.Add("DrawBackDate","退税日期");
             _list.Add("DrawBackDate", new CTableColumn("DrawBackDate","","DateTime",11));
             
             _arraylist.Add("DrawBackMoney");
             _column_list.Add("DrawBackMoney","退税金额");
             _list.Add("DrawBackMoney", new CTableColumn("DrawBackMoney","","Decimal",12));
             
             _arraylist.Add("DrawBackOpCode");
             _column_list.Add("DrawBackOpCode","退税人");
             _list.Add("DrawBackOpCode", new CTableColumn("DrawBackOpCode","","VarChar",13));
             
             _arraylist.Add("DrawBackOpName");
             _column_list.Add("DrawBackOpName","退税人");
             _list.Add("DrawBackOpName", new CTableColumn("DrawBackOpName","","VarChar",14));
             
             _arraylist.Add("FollowStatus");
             _column_list.Add("FollowStatus","流程状态");
             _list.Add("FollowStatus", new CTableColumn("FollowStatus","","Char",14));
             
             _arraylist.Add("Status");
             _column_list.Add("Status","状态");
             _list.Add("Status", new CTableColumn("Status","","Char",16));
             
             _arraylist.Add("CreateTime");
             _column_list.Add("CreateTime","创建时间");
             _list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",17));
             
             _arraylist.Add("LineColor");
             _column_list.Add("LineColor","记录颜色");
             _list.Add("LineColor", new CTableColumn("LineColor","","Int",18));
             
             _arraylist.Add("ApplyDrawBackDate");
             _column_list.Add("ApplyDrawBackDate","报税时间");
             _list.Add("ApplyDrawBackDate", new CTableColumn("ApplyDrawBackDate","","DateTime",19));
             
             _arraylist.Add("TheorDrawBackMoney");
             _column_list.Add("TheorDrawBackMoney","理论退税金额");
             _list.Add("TheorDrawBackMoney", new CTableColumn("TheorDrawBackMoney","","Decimal",20));
             
             _arraylist.Add("ApplyDrawBackMoney");
             _column_list.Add("ApplyDrawBackMoney","申报退税金额");
             _list.Add("ApplyDrawBackMoney", new CTableColumn("ApplyDrawBackMoney","","Decimal",21));
             
             _arraylist.Add("dtOrgEntrLstRetn");
             _column_list.Add("dtOrgEntrLstRetn","正本报关单返回日");
             _list.Add("dtOrgEntrLstRetn", new CTableColumn("dtOrgEntrLstRetn","","DateTime",22));
             
             _arraylist.Add("dtListGathered");
             _column_list.Add("dtListGathered","单据收齐日");
             _list.Add("dtListGathered", new CTableColumn("dtListGathered","","DateTime",23));
             
             _arraylist.Add("CustID");
             _column_list.Add("CustID","客户ID");
             _list.Add("CustID", new CTableColumn("CustID","","Int",24));
             
             _arraylist.Add("CustNo");
             _column_list.Add("CustNo","客户编号");
             _list.Add("CustNo", new CTableColumn("CustNo","","VarChar",25));
             
             _arraylist.Add("CustName");
             _column_list.Add("CustName","客户名称");
             _list.Add("CustName", new CTableColumn("CustName","","VarChar",26));
             
             _arraylist.Add("IssueUnitID");
             _column_list.Add("IssueUnitID","出口单位");
             _list.Add("IssueUnitID", new CTableColumn("IssueUnitID","","Int",26));
             
             _arraylist.Add("IssueUnit");
             _column_list.Add("IssueUnit","出口单位名称");
             _list.Add("IssueUnit", new CTableColumn("IssueUnit","","VarChar",27));
             
             _arraylist.Add("ContractNo");
             _column_list.Add("ContractNo","销售合同");
             _list.Add("ContractNo", new CTableColumn("ContractNo","","VarChar",28));
             
             _arraylist.Add("MoneyKind");
             _column_list.Add("MoneyKind","币种");
             _list.Add("MoneyKind", new CTableColumn("MoneyKind","","Int",30));
             
             _arraylist.Add("InvoiceMoney");
             _column_list.Add("InvoiceMoney","报关金额");
             _list.Add("InvoiceMoney", new CTableColumn("InvoiceMoney","","Decimal",30));
             
             _arraylist.Add("GetNo");
             _column_list.Add("GetNo","提单号码");
             _list.Add("GetNo", new CTableColumn("GetNo","","VarChar",31));
             
             _arraylist.Add("EndCountry");
             _column_list.Add("EndCountry","运抵国");
             _list.Add("EndCountry", new CTableColumn("EndCountry","","VarChar",32));
             
             _arraylist.Add("EndPlace");
             _column_list.Add("EndPlace","目的地");
             _list.Add("EndPlace", new CTableColumn("EndPlace","","VarChar",34));
             
             _arraylist.Add("SettleMode");
             _column_list.Add("SettleMode","收汇方式");
             _list.Add("SettleMode", new CTableColumn("SettleMode","","VarChar",34));
             
             _arraylist.Add("GoodsCompanyID");
             _column_list.Add("GoodsCompanyID","货代公司");
             _list.Add("GoodsCompanyID", new CTableColumn("GoodsCompanyID","","Int",36));
             
             _arraylist.Add("GoodsCompany");
             _column_list.Add("GoodsCompany","货代公司");
             _list.Add("GoodsCompany", new CTableColumn("GoodsCompany","","VarChar",37));
             
             _arraylist.Add("SupplyerID");
             _column_list.Add("SupplyerID","供应商ID");
             _list.Add("SupplyerID", new CTableColumn("SupplyerID","","Int",38));
             
             _arraylist.Add("SupplyerName");
             _column_list.Add("SupplyerName","供应商");
             _list.Add("SupplyerName", new CTableColumn("SupplyerName","","VarChar",39));
             
             _arraylist.Add("ShortName");
             _column_list.Add("ShortName","客户简称");
             _list.Add("ShortName", new CTableColumn("ShortName","","VarChar",39));
             
             _arraylist.Add("DrawBackOpCodeName");
             _column_list.Add("DrawBackOpCodeName","退税人");
             _list.Add("DrawBackOpCodeName", new CTableColumn("DrawBackOpCodeName","","VarChar",40));
             
             // ExecStatus is the only column with a non-empty second CTableColumn argument,
             // DictExecStatus. It is also the only one whose static property carries that value,
             // so keep the two in step.
             _arraylist.Add("ExecStatus");
             _column_list.Add("ExecStatus","执行状态");
             _list.Add("ExecStatus", new CTableColumn("ExecStatus","DictExecStatus","Char",41));
             
             _arraylist.Add("InvoiceDate");
             _column_list.Add("InvoiceDate","发票日期");
             _list.Add("InvoiceDate", new CTableColumn("InvoiceDate","","DateTime",42));
             
        }
        /// <summary>
        /// Returns a new, fully filled object on every call, so conditions added to one object do
        /// not show up in another object made here.
        /// </summary>
        public static CQueryPara_180169 Instance()
        {
            return new CQueryPara_180169();
        }

        /// <summary>
		/// 增加条件
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		///  <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Records a where condition. The value string is later put into the SQL text exactly
			// as given, so a string or date value must already carry its own quotes. For example,
			// Add(CustNo, "'C01'", mark) later yields CustNo, the operator text for mark, then
			// 'C01'.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
		{
			// Same as the overload above, but the operator comes as an int and is cast to
			// OperationMark. The cast compiles for any int, so a number with no named
			// OperationMark member reaches ConvertOperationMark unchecked.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
        /// <summary>
        /// Records an output column with an alias. Query writes the column name, then as, then
        /// v_showcolumname, so the alias must be usable as written in a SQL select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        /// <summary>
        /// Records an output column with no alias given. What ShowColumName holds in this case, and
        /// so what follows as in the select list, depends on CQueryShowPara.Instance.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
		

        /// <summary>
        /// Opens a connection from the current environment's connection string and delegates to the
        /// overload that takes a connection. The using block disposes the connection once that
        /// overload returns its DataTable.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {

                return Query(v_sort,v_connection);
            }
        }
		/// <summary>
		/// Builds the full statement as select, from, where, then v_sort, and runs it on the given
		/// connection. v_sort is added after one space exactly as passed, so it has to be a
		/// complete clause such as order by CreateTime desc, or an empty string.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sb_sql = new StringBuilder();
			StringBuilder sb_where = new StringBuilder();
            // The show keys set the select list and the where keys set the conditions. Both arrays
            // are read once here, so Add calls made while the query is running have no effect on
            // it.
            string[] v_show_array = this.ParaDescription.ShowKeys;
            string[] v_where_array = this.ParaDescription.WhereKeys;
			
			int i;
			// With no show keys the statement falls back to every column of the view.
			if (v_show_array.Length > 0)
			{
				sb_sql.Append("select ");
				for (i = 0; i < v_show_array.Length; i++)
				{
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_show_array[i]);
                    // Each column adds Name as Alias followed by a comma. For CustName with alias
                    // 客户 followed by BillID with alias 发票ID, the text becomes select CustName as
                    // 客户,BillID as 发票ID, with a trailing comma.
                    sb_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
					
				}
				// Removes that final comma. This step only runs when at least one column was
				// appended, so it never cuts into the select keyword.
				sb_sql.Remove(sb_sql.Length - 1, 1);
				sb_sql.Append(" from vs_BackTax with (nolock) ");
			}
			else
			{
				// nolock asks SQL Server to read the view without waiting on other transactions'
				// locks, in this branch and in the one above.
				sb_sql.Append("select * from vs_BackTax with (nolock) ");
			}
			int j;
			if (v_where_array.Length > 0)
			{
				// The where keyword is added here only when there are where keys. If only
				// OtherWhere is set, the else branch below adds the keyword instead.
				sb_where.Append(" where ");
				for (j = 0; j < v_where_array.Length; j++)
				{
                     CQueryWherePara v_wherepara =  ParaDescription.GetWherePara(v_where_array[j]);
                     // Each condition adds the column name, the operator text from
                     // ConvertOperationMark, the raw value, and then the text and with spaces
                     // around it. All conditions are joined by and, so an or across conditions can
                     // only be written through OtherWhere.
                     sb_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Removing four characters strips the final and plus its trailing space but leaves
				// the space before it. Two conditions therefore give where BillID = 5 and Status =
				// 'A' with one space at the end.
				sb_where.Remove(sb_where.Length - 4, 4);
			}
			// OtherWhere is free SQL text that is added to the where clause without any change. It
			// is trimmed only for this emptiness test, not when it is appended.
			if(this.OtherWhere.Trim()!="")
			{
				// If conditions already exist, OtherWhere is joined to them with and. Mixing or
				// inside OtherWhere needs its own brackets to keep it apart from the earlier
				// conditions.
				if(sb_where.Length > 0)
				{
					sb_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					// There are no structured conditions in this case, so the where keyword has to
					// come in with the OtherWhere text itself.
					sb_where.Append(" where "+this.OtherWhere);
				}
			}

            // The SQL is the select text, then the where text, then a space and v_sort.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(sb_sql.ToString() + sb_where.ToString() + " " + v_sort, v_connection);
			return v_dt;
		}
		/// <summary>
		/// The paged version of the query with an owned connection. The out count is set to 0 first
		/// because C# requires every out parameter to be assigned before the method returns. The
		/// inner call then sets it again.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            // The connection is created and disposed here, just as in the non-paged overload
            // above.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {

                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
		}
		/// <summary>
		/// Does not build a whole statement. It gathers the column list, the bare condition text
		/// and the sort, and passes them with the view name, page size and page index to
		/// CSqlServerDataQueryAcess.Run. Run fills o_allrecord_cnt by ref. How the page is chosen
		/// depends on Run.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{

            // Must be assigned because o_allrecord_cnt is an out parameter, and it is passed by
            // ref to Run below.
            o_allrecord_cnt = 0;
			// v_sort is a sort expression without a direction. With none it is used unchanged.
			// Otherwise a direction is added, so CreateTime with desc becomes CreateTime desc and
			// with asc becomes CreateTime asc.
			if((v_orderdirection!= OrderDirection.none))
			{
                if ((v_orderdirection == OrderDirection.desc))
				{
					// Any direction other than none and desc falls into the else branch and is
					// sorted ascending.
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
				
			}
			
			StringBuilder sb_sql = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();
            string[] v_show_array = this.ParaDescription.ShowKeys;
            string[] v_where_array = this.ParaDescription.WhereKeys;
            
            int i;
            // Unlike the non-paged overload, this builds only the column list, with no select and
            // no from, because Run gets the view name as its own argument.
            if (v_show_array.Length > 0)
            {
               
                for (i = 0; i < v_show_array.Length; i++)
                {
                   
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_show_array[i]);
                    sb_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");

                }
                // Removes the trailing comma left after the last Name as Alias entry.
                sb_sql.Remove(sb_sql.Length - 1, 1);
                
            }
            else
            {
               // With no show keys, Run gets the bare * as the column list.
               sb_sql.Append("*");
            }
            int j;
            if (v_where_array.Length > 0)
            {
                
                for (j = 0; j < v_where_array.Length; j++)
                {
                    CQueryWherePara v_wherepara =  ParaDescription.GetWherePara(v_where_array[j]);
                    // Builds the same column, operator, raw value and and sequence as the
                    // non-paged overload. The empty strings around the value add nothing, so
                    // values still need their own quotes.
                    sb_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + "" + v_wherepara.ColumValue + "" + " and ");
                }
                // Leaves the conditions with no leading where keyword. For example, BillID = 5 and
                // Status = 'A' is passed with one space at the end.
                sb_where.Remove(sb_where.Length - 4, 4);
            }
            // Combines OtherWhere with the built conditions in the same way as the non-paged
            // overload.
            if(this.OtherWhere.Trim()!="")
            {
                if(sb_where.Length > 0)
                {
                    sb_where.Append(" and "+this.OtherWhere);
                }
                else
                {
                    // No where keyword is added here, since the condition text passed to Run never
                    // has one in this overload, unlike the non-paged path.
                    sb_where.Append(this.OtherWhere);
                }
            }
            // Passes, in order, the view name, the bare conditions, the column list, the sort with
            // its direction, the page size, the page index, the connection and the total-count
            // reference.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("vs_BackTax", sb_where.ToString(), sb_sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			
			return v_dt;
		}
    }
    
}
