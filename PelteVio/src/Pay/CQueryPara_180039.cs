/*
 * Describes the columns of the V_BankSlip_ClaimDetail view and turns caller-chosen display columns
 * and filter conditions into SQL queries against it. Static properties hand out column
 * descriptors. The private constructor registers the same 31 columns in three lookup tables, and
 * the Add overloads store show or where parameters in _propertycollection. The Query overloads
 * read the stored show and where keys back through the inherited ParaDescription, join them with
 * the inherited OtherWhere text, and send the result to CSqlServerDataQueryAcess. Parameters must
 * be added before a Query call for them to affect the generated statement.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Pay
{
    /// <summary>
    /// 视图（V_BankSlip_ClaimDetail）水单认领明细
    /// </summary>
    public class CQueryPara_180039 : CQueryParaBase
    {
	/// <summary>
	/// Each column property builds a new CTableColumn on every read. Its arguments are the column
	/// name, an empty or dictionary name, the SQL type name and a 1-based ordinal. These values
	/// repeat the ones registered in the constructor, so a column change has to be made in both
	/// places.
	/// </summary>
	public static CTableColumn ID
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
        public static CTableColumn BankSlipID
		{
			get{return new CTableColumn("BankSlipID","","Int",2);}
		}
        public static CTableColumn BankSlipClaimID
		{
			get{return new CTableColumn("BankSlipClaimID","","Int",3);}
		}
        public static CTableColumn SplitType
		{
			get{return new CTableColumn("SplitType","","Char",4);}
		}
        public static CTableColumn BillID
		{
			get{return new CTableColumn("BillID","","Int",5);}
		}
        public static CTableColumn BillNo
		{
			get{return new CTableColumn("BillNo","","VarChar",6);}
		}
        public static CTableColumn ContractID
		{
			get{return new CTableColumn("ContractID","","Int",7);}
		}
        public static CTableColumn ContractNo
		{
			get{return new CTableColumn("ContractNo","","VarChar",8);}
		}
        public static CTableColumn ShouHuiAllMoney
		{
			get{return new CTableColumn("ShouHuiAllMoney","","Decimal",9);}
		}
        public static CTableColumn ShouHuiMoney
		{
			get{return new CTableColumn("ShouHuiMoney","","Decimal",10);}
		}
        public static CTableColumn Fare
		{
			get{return new CTableColumn("Fare","","Decimal",11);}
		}
        public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",12);}
		}
        public static CTableColumn InvoiceMoney
		{
			get{return new CTableColumn("InvoiceMoney","","Decimal",13);}
		}
        public static CTableColumn ContractMoney
		{
			get{return new CTableColumn("ContractMoney","","Decimal",14);}
		}
        public static CTableColumn PayInRate
		{
			get{return new CTableColumn("PayInRate","","Decimal",15);}
		}
        public static CTableColumn PayInTotalMoney
		{
			get{return new CTableColumn("PayInTotalMoney","","Decimal",16);}
		}
        public static CTableColumn ClaimCustOpCode
		{
			get{return new CTableColumn("ClaimCustOpCode","","VarChar",17);}
		}
        public static CTableColumn ClaimCustOpName
		{
			get{return new CTableColumn("ClaimCustOpName","","VarChar",18);}
		}
        public static CTableColumn ClaimStatus
		{
			get{return new CTableColumn("ClaimStatus","","Char",19);}
		}
        public static CTableColumn ClaimDate
		{
			get{return new CTableColumn("ClaimDate","","DateTime",20);}
		}
        public static CTableColumn ClaimOpCode
		{
			get{return new CTableColumn("ClaimOpCode","","VarChar",21);}
		}
        public static CTableColumn ClaimOpName
		{
			get{return new CTableColumn("ClaimOpName","","VarChar",22);}
		}
        public static CTableColumn ClaimCustID
		{
			get{return new CTableColumn("ClaimCustID","","Int",23);}
		}
        public static CTableColumn ClaimCustName
		{
			get{return new CTableColumn("ClaimCustName","","VarChar",24);}
		}
        public static CTableColumn DDPayID
		{
			get{return new CTableColumn("DDPayID","","Int",25);}
		}
        public static CTableColumn DDPayNo
		{
			get{return new CTableColumn("DDPayNo","","VarChar",26);}
		}
        public static CTableColumn DDLessAmt
		{
			get{return new CTableColumn("DDLessAmt","","Decimal",27);}
		}
        public static CTableColumn DDTransAmt
		{
			get{return new CTableColumn("DDTransAmt","","Decimal",28);}
		}
        /// <summary>
        /// Only the three ID columns at ordinals 29 to 31 carry a second argument, DictOrganize or
        /// DictCompany; every other column passes an empty string.
        /// </summary>
        public static CTableColumn ProOrganizeId
		{
			get{return new CTableColumn("ProOrganizeId","DictOrganize","Int",29);}
		}
        public static CTableColumn IncompanyId
		{
			get{return new CTableColumn("IncompanyId","DictCompany","Int",30);}
		}
        public static CTableColumn OutCompanyId
		{
			get{return new CTableColumn("OutCompanyId","DictCompany","Int",31);}
		}


        /// <summary>
        /// Private, so instances come only from Instance(). Each column is registered three times
        /// under the same key: _arraylist keeps declaration order, _column_list maps the name to a
        /// display label, and _list maps the name to its descriptor. Hashtable.Add throws
        /// ArgumentException on a repeated key, so registering a column name twice makes
        /// construction fail.
        /// </summary>
        private CQueryPara_180039()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();

            _arraylist = new System.Collections.ArrayList();
            _viewname = "V_BankSlip_ClaimDetail";
            // The three tables are filled in ordinal order, from ID at 1 through OutCompanyId at
            // 31.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int",1));
            _arraylist.Add("BankSlipID");
            _column_list.Add("BankSlipID", "水单ID");
            _list.Add("BankSlipID", new CTableColumn("BankSlipID", "", "Int",2));
            _arraylist.Add("BankSlipClaimID");
            _column_list.Add("BankSlipClaimID", "水单认领ID");
            _list.Add("BankSlipClaimID", new CTableColumn("BankSlipClaimID", "", "Int",3));
            _arraylist.Add("SplitType");
            _column_list.Add("SplitType", "拆分类别");
            _list.Add("SplitType", new CTableColumn("SplitType", "", "Char",4));
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "发票ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int",5));
            _arraylist.Add("BillNo");
            _column_list.Add("BillNo", "发票号码");
            _list.Add("BillNo", new CTableColumn("BillNo", "", "VarChar",6));
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID", "", "Int",7));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "合同编号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar",8));
            _arraylist.Add("ShouHuiAllMoney");
            _column_list.Add("ShouHuiAllMoney", "收汇金额");
            _list.Add("ShouHuiAllMoney", new CTableColumn("ShouHuiAllMoney", "", "Decimal",9));
            _arraylist.Add("ShouHuiMoney");
            _column_list.Add("ShouHuiMoney", "收款金额");
            _list.Add("ShouHuiMoney", new CTableColumn("ShouHuiMoney", "", "Decimal",10));
            _arraylist.Add("Fare");
            _column_list.Add("Fare", "费用");
            _list.Add("Fare", new CTableColumn("Fare", "", "Decimal",11));
            _arraylist.Add("Status");
            _column_list.Add("Status", "Status");
            _list.Add("Status", new CTableColumn("Status", "", "Char",12));
            _arraylist.Add("InvoiceMoney");
            _column_list.Add("InvoiceMoney", "发票金额");
            _list.Add("InvoiceMoney", new CTableColumn("InvoiceMoney", "", "Decimal",13));
            _arraylist.Add("ContractMoney");
            _column_list.Add("ContractMoney", "合同金额");
            _list.Add("ContractMoney", new CTableColumn("ContractMoney", "", "Decimal",14));
            _arraylist.Add("PayInRate");
            _column_list.Add("PayInRate", "预收款比例");
            _list.Add("PayInRate", new CTableColumn("PayInRate", "", "Decimal",15));
            _arraylist.Add("PayInTotalMoney");
            _column_list.Add("PayInTotalMoney", "预收款金额");
            _list.Add("PayInTotalMoney", new CTableColumn("PayInTotalMoney", "", "Decimal",16));
            _arraylist.Add("ClaimCustOpCode");
            _column_list.Add("ClaimCustOpCode", "认领业务员编号");
            _list.Add("ClaimCustOpCode", new CTableColumn("ClaimCustOpCode", "", "VarChar",17));
            _arraylist.Add("ClaimCustOpName");
            _column_list.Add("ClaimCustOpName", "认领业务员");
            _list.Add("ClaimCustOpName", new CTableColumn("ClaimCustOpName", "", "VarChar",18));
            _arraylist.Add("ClaimStatus");
            _column_list.Add("ClaimStatus", "是否确认");
            _list.Add("ClaimStatus", new CTableColumn("ClaimStatus", "", "Char",19));
            _arraylist.Add("ClaimDate");
            _column_list.Add("ClaimDate", "认领时间");
            _list.Add("ClaimDate", new CTableColumn("ClaimDate", "", "DateTime",20));
            _arraylist.Add("ClaimOpCode");
            _column_list.Add("ClaimOpCode", "操作员编号");
            _list.Add("ClaimOpCode", new CTableColumn("ClaimOpCode", "", "VarChar",21));
            _arraylist.Add("ClaimOpName");
            _column_list.Add("ClaimOpName", "操作员名称");
            _list.Add("ClaimOpName", new CTableColumn("ClaimOpName", "", "VarChar",22));
            _arraylist.Add("ClaimCustID");
            _column_list.Add("ClaimCustID", "认领客户ID");
            _list.Add("ClaimCustID", new CTableColumn("ClaimCustID", "", "Int",23));
            _arraylist.Add("ClaimCustName");
            _column_list.Add("ClaimCustName", "认领客户");
            _list.Add("ClaimCustName", new CTableColumn("ClaimCustName", "", "VarChar",24));
            _arraylist.Add("DDPayID");
            _column_list.Add("DDPayID", "代垫付款ID");
            _list.Add("DDPayID", new CTableColumn("DDPayID", "", "Int",25));
            _arraylist.Add("DDPayNo");
            _column_list.Add("DDPayNo", "原付款单号");
            _list.Add("DDPayNo", new CTableColumn("DDPayNo", "", "VarChar",26));
            _arraylist.Add("DDLessAmt");
            _column_list.Add("DDLessAmt", "冲减代垫金额");
            _list.Add("DDLessAmt", new CTableColumn("DDLessAmt", "", "Decimal",27));
            _arraylist.Add("DDTransAmt");
            _column_list.Add("DDTransAmt", "冲减折代垫金额");
            _list.Add("DDTransAmt", new CTableColumn("DDTransAmt", "", "Decimal",28));
            _arraylist.Add("ProOrganizeId");
            _column_list.Add("ProOrganizeId", "部门");
            _list.Add("ProOrganizeId", new CTableColumn("ProOrganizeId", "DictOrganize", "Int",29));
            _arraylist.Add("IncompanyId");
            _column_list.Add("IncompanyId", "内帐抬头");
            _list.Add("IncompanyId", new CTableColumn("IncompanyId", "DictCompany", "Int",30));
            _arraylist.Add("OutCompanyId");
            _column_list.Add("OutCompanyId", "外帐抬头");
            _list.Add("OutCompanyId", new CTableColumn("OutCompanyId", "DictCompany", "Int",31));
        }
        /// <summary>
        /// Returns a new object on every call, each with its own column tables built by the
        /// constructor above.
        /// </summary>
        public static CQueryPara_180039 Instance()
        {
            return new CQueryPara_180039();
        }
        /// <summary>
		/// 条件值增加
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Wraps the column, the raw value text and the operator into a where parameter. The
			// value is later written into the SQL exactly as given, so string or date values must
			// already include their quotes.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 条件值增加
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Same as the overload above, except that the operator arrives as an int and is cast
			// to OperationMark.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 显示的属性值增加
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">显示的列名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Adds a display parameter. Query writes it as "column as label", so v_showcolumname
			// becomes the name of the result column.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 显示的属性值增加
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Adds a display parameter without an explicit label; Query uses whatever
			// ShowColumName CQueryShowPara.Instance gives it.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 获取表的数据
		/// </summary>
		/// <returns>表数据</returns>
		public override DataTable Query(string v_sort)
		{
			// Builds a connection from the current environment's connection string and passes it
			// to the overload below. The using block disposes the connection once that call has
			// returned the DataTable.
			using(SqlConnection con=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,con);
			}
		}
		/// <summary>
		/// 获取表的数据
		/// </summary>
		/// <returns>表数据</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
            StringBuilder sbselect = new StringBuilder();
            StringBuilder sbwhere = new StringBuilder();
            string[] showkey;
            string[] wherekey;

            // The keys are read through the inherited ParaDescription, and each key is resolved
            // back to its show or where parameter in the loops below.
            showkey = ParaDescription.ShowKeys;
            wherekey = ParaDescription.WhereKeys;
            // With show keys, the select list is made of "column as label" pairs; with none, the
            // whole view is returned through select *.
            if (showkey.Length > 0)
            {
                sbselect.Append("select ");
                for (int i = 0; i < showkey.Length; i++)
                {
                    CQueryShowPara SPara = ParaDescription.GetShowPara(showkey[i]);
                    sbselect.Append(SPara.ColumName.Name + " as " + SPara.ShowColumName + ",");
                }
                // Drops the comma after the last pair, e.g. "select ID as ID,BillNo as No,"
                // becomes "select ID as ID,BillNo as No".
                sbselect.Remove(sbselect.Length-1,1);
                sbselect.Append(" from V_BankSlip_ClaimDetail with (nolock) ");
            }
            else
            {
                sbselect.Append("select * from V_BankSlip_ClaimDetail with (nolock) ");
            }

            if (wherekey.Length > 0)
            {
                sbwhere.Append(" where ");
                for (int i = 0; i < wherekey.Length; i++)
                {
                    CQueryWherePara WPara = ParaDescription.GetWherePara(wherekey[i]);

                    // Each condition is written as the column name, the operator text from
                    // ConvertClass and the raw value, followed by " and ". For example, BillID
                    // with value 5 gives "BillID = 5 and " when the operator converts to "=".
                    sbwhere.Append(WPara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(WPara.Operation) + " " + WPara.ColumValue + " and ");
                }
                // Removes the trailing "and " (four characters) and leaves one space before
                // whatever follows, e.g. " where BillID = 5 and " becomes " where BillID = 5 ".
                sbwhere.Remove(sbwhere.Length-4,4);
            }
            // OtherWhere is a raw condition string. It is joined with " and " when typed
            // conditions exist; otherwise it opens the where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (sbwhere.Length > 0)
                {
                    sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    sbwhere.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended verbatim after the where clause. It must therefore carry its own
            // order by keyword if sorting is wanted, and an empty v_sort leaves the query
            // unsorted.
            DataTable resultDataTable = CSqlServerDataQueryAcess.Instance().Run(sbselect.ToString() + sbwhere.ToString() + " " + v_sort, v_connection);
			return resultDataTable;
		}
		/// <summary>
		/// 分页查询表
		/// </summary>
		/// <param name="v_pagesize">页大小</param>
		/// <param name="v_pageindex">页数</param>
		/// <param name="v_sort">排序方式</param>
		/// <param name="v_orderdirection">排序顺序</param>
		/// <param name="o_allrecord_cnt">总数目</param>
		/// <returns>返回查询结果</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Zeroed first; the overload below then fills it through its own out parameter.
			o_allrecord_cnt=0;
			using(SqlConnection con=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,con);
			}
		}
		/// <summary>
		/// 分页查询表
		/// </summary>
		/// <param name="v_pagesize">页大小</param>
		/// <param name="v_pageindex">页数</param>
		/// <param name="v_sort">排序方式</param>
		/// <param name="v_orderdirection">排序顺序</param>
		/// <param name="o_allrecord_cnt">总数目</param>
		/// <returns>返回查询结果</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Appends the direction to the sort text, e.g. "ClaimDate" with desc becomes
			// "ClaimDate desc". With none, v_sort passes unchanged, so it can already carry its
			// own direction.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
            StringBuilder sbselect = new StringBuilder();
            StringBuilder sbwhere = new StringBuilder();
            string[] showkey;
            string[] wherekey;

            showkey = ParaDescription.ShowKeys;
            wherekey = ParaDescription.WhereKeys;
          
			// Unlike the unpaged Query, the fragments built here carry no select, from or where
			// keywords, because Run receives the view name, column list, condition and sort as
			// separate arguments.
			if(showkey.Length>0)
			{
				for(int i=0;i<showkey.Length;i++)
				{
                    CQueryShowPara SPara = ParaDescription.GetShowPara(showkey[i]);
                    sbselect.Append(SPara.ColumName.Name + " as "+SPara.ShowColumName+",");
				}
                sbselect.Remove(sbselect.Length-1,1);
			}
			else
			{
                // An empty show list selects every column of the view.
                sbselect.Append("*");
			}
			if(wherekey.Length>0)
			{
				for(int i=0;i<wherekey.Length;i++)
				{
					CQueryWherePara WPara=ParaDescription.GetWherePara(wherekey[i]);
                    
                    sbwhere.Append(WPara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(WPara.Operation)+ " " +WPara.ColumValue+" and ");
				}
                // Same trimming as in the unpaged Query: "BillID = 5 and " becomes "BillID = 5 ".
                sbwhere.Remove(sbwhere.Length-4,4);
			}
            if (OtherWhere.Trim() != "")
            {
                if (sbwhere.Length > 0)
                {
                    sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no typed conditions, OtherWhere becomes the whole condition fragment,
                    // again without a where keyword.
                    sbwhere.Append(OtherWhere);
                }
            }
			// Run receives the view name, condition, column list, sort, page size, page index and
			// connection, and fills o_allrecord_cnt by ref. v_pageindex is passed through
			// unchanged, so it must use whatever page numbering Run expects.
			DataTable resultDataTable=CSqlServerDataQueryAcess.Instance().Run("V_BankSlip_ClaimDetail",sbwhere.ToString(),sbselect.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return resultDataTable;
		}

    }
}
