/*
 * Describes the columns of the view V_OTHPAYIN_INFO and turns collected query parameters into SQL
 * Server SELECT text for that view. The static properties and the constructor give the same 33
 * column descriptors: name, dictionary name, SQL type and ordinal. The constructor also records
 * the column order and a display caption for each column. The Add overloads wrap a column into a
 * where or show parameter and store it in _propertycollection. Each Query overload reads the show
 * and where keys exposed by ParaDescription, plus OtherWhere, builds the column list and condition
 * text, and hands the result to CSqlServerDataQueryAcess, either as one full statement or as
 * separate pieces for a paged run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Pay
{
    /// <summary>
    /// Query-parameter class for the view; get objects only through Instance() because the
    /// constructor is private.
    /// </summary>
    public class CQueryPara_180191 : CQueryParaBase
    {
        #region property interface
		/// <summary>
		/// Each static column property builds a new CTableColumn on every get. The arguments are
		/// the column name, a dictionary name (empty when there is none), the SQL type name and the
		/// column ordinal. These values repeat the entries the constructor puts into _list, so a
		/// change to one must be made to both.
		/// </summary>
		public static CTableColumn ID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1);;
            }
        }
		public static CTableColumn ReqNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ReqNo", "", "VarChar", 2);;
            }
        }
		public static CTableColumn ReqKind
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ReqKind", "", "Int", 3);;
            }
        }
		public static CTableColumn OccurDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OccurDate", "", "DateTime", 4);;
            }
        }
		public static CTableColumn PaymentDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PaymentDate", "", "DateTime", 5);;
            }
        }
		public static CTableColumn PayType
        {
            get
            {
                // PayType is one of the few columns that carries a dictionary name (DictPayType);
                // most columns pass an empty string.
                return new EvlaRa.DataLib.CTableColumn("PayType", "DictPayType", "VarChar", 6);;
            }
        }
		public static CTableColumn CustID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 7);;
            }
        }
		public static CTableColumn CustNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 8);;
            }
        }
		public static CTableColumn CustName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 9);;
            }
        }
		public static CTableColumn BankID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BankID", "DictBank", "Int", 10);;
            }
        }
		public static CTableColumn BankName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BankName", "DictBankName", "VarChar", 11);;
            }
        }
		public static CTableColumn BandAccount
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BandAccount", "", "VarChar", 12);;
            }
        }
		public static CTableColumn MoneyKind
        {
            get
            {
                // MoneyKind is an Int column tied to the DictCurrency dictionary, while the two
                // ratio columns after it are plain Decimal values.
                return new EvlaRa.DataLib.CTableColumn("MoneyKind", "DictCurrency", "Int", 13);;
            }
        }
		public static CTableColumn RMBRatio
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("RMBRatio", "", "Decimal", 14);;
            }
        }
		public static CTableColumn USDRatio
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("USDRatio", "", "Decimal", 15);;
            }
        }
		public static CTableColumn ReqMoney
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ReqMoney", "", "Decimal", 16);;
            }
        }
		public static CTableColumn OpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpCode", "DictUser", "VarChar", 17);;
            }
        }
		public static CTableColumn OpName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 18);;
            }
        }
		public static CTableColumn TransOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TransOpCode", "", "VarChar", 19);;
            }
        }
		public static CTableColumn ImportType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ImportType", "", "Int", 20);;
            }
        }
		public static CTableColumn ImportID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ImportID", "", "Int", 21);;
            }
        }
		public static CTableColumn ApproveFlowID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int", 22);;
            }
        }
		public static CTableColumn ApproveLevel
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int", 23);;
            }
        }
		public static CTableColumn ApproveStatus
        {
            get
            {
                // ApproveStatus is a Char column with its own dictionary, unlike ExecStatus,
                // FileStatus and Status, which have none.
                return new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 24);;
            }
        }
		public static CTableColumn ApproveOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveOpCode", "", "VarChar", 25);;
            }
        }
		public static CTableColumn ExecStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExecStatus", "", "Char", 26);;
            }
        }
		public static CTableColumn LineColor
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 27);;
            }
        }
		public static CTableColumn IsAutoNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("IsAutoNo", "", "Char", 28);;
            }
        }
		public static CTableColumn CompanyID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompany", "Int", 29);;
            }
        }
		public static CTableColumn FileStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("FileStatus", "", "Char", 30);;
            }
        }
		public static CTableColumn Status
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 31);;
            }
        }
		public static CTableColumn Memo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 32);;
            }
        }
		public static CTableColumn NowCustOpCode
        {
            get
            {
                // NowCustOpCode uses the same DictUser dictionary as OpCode.
                return new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "DictUser", "VarChar", 33);;
            }
        }
        #endregion
        #region constructor
        /// <summary>
        /// Fills three lookups in column order: _arraylist keeps the names in order, _column_list
        /// maps each name to its display caption, and _list maps each name to its descriptor.
        /// Hashtable.Add throws ArgumentException on a key that is already present, so every column
        /// name must stay unique within this constructor.
        /// </summary>
        private CQueryPara_180191()
        {
            _propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // _viewname is set here, but the Query methods below write the view name as literal
            // text, so a rename has to change every place.
            _viewname = "V_OTHPAYIN_INFO";
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("ReqNo");
            _column_list.Add("ReqNo","申请单编号");
            _list.Add("ReqNo", new CTableColumn("ReqNo", "", "VarChar", 2));
            _arraylist.Add("ReqKind");
            _column_list.Add("ReqKind","类型");
            _list.Add("ReqKind", new CTableColumn("ReqKind", "", "Int", 3));
            _arraylist.Add("OccurDate");
            _column_list.Add("OccurDate","申请日期");
            _list.Add("OccurDate", new CTableColumn("OccurDate", "", "DateTime", 4));
            _arraylist.Add("PaymentDate");
            _column_list.Add("PaymentDate","付款期限");
            _list.Add("PaymentDate", new CTableColumn("PaymentDate", "", "DateTime", 5));
            _arraylist.Add("PayType");
            _column_list.Add("PayType","付款方式");
            _list.Add("PayType", new CTableColumn("PayType", "DictPayType", "VarChar", 6));
            _arraylist.Add("CustID");
            _column_list.Add("CustID","客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 7));
            _arraylist.Add("CustNo");
            _column_list.Add("CustNo","客户编号");
            _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 8));
            _arraylist.Add("CustName");
            _column_list.Add("CustName","收款单位");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 9));
            _arraylist.Add("BankID");
            _column_list.Add("BankID","银行ID");
            _list.Add("BankID", new CTableColumn("BankID", "DictBank", "Int", 10));
            _arraylist.Add("BankName");
            _column_list.Add("BankName","收款银行");
            _list.Add("BankName", new CTableColumn("BankName", "DictBankName", "VarChar", 11));
            _arraylist.Add("BandAccount");
            _column_list.Add("BandAccount","收款帐号");
            _list.Add("BandAccount", new CTableColumn("BandAccount", "", "VarChar", 12));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind","币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 13));
            _arraylist.Add("RMBRatio");
            _column_list.Add("RMBRatio","人民币汇率");
            _list.Add("RMBRatio", new CTableColumn("RMBRatio", "", "Decimal", 14));
            _arraylist.Add("USDRatio");
            _column_list.Add("USDRatio","美元汇率");
            _list.Add("USDRatio", new CTableColumn("USDRatio", "", "Decimal", 15));
            _arraylist.Add("ReqMoney");
            _column_list.Add("ReqMoney","申请金额");
            _list.Add("ReqMoney", new CTableColumn("ReqMoney", "", "Decimal", 16));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 17));
            _arraylist.Add("OpName");
            _column_list.Add("OpName","操作员名");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 18));
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode","转移业务员");
            _list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 19));
            _arraylist.Add("ImportType");
            _column_list.Add("ImportType","导入类型");
            _list.Add("ImportType", new CTableColumn("ImportType", "", "Int", 20));
            _arraylist.Add("ImportID");
            _column_list.Add("ImportID","导入来源ID");
            _list.Add("ImportID", new CTableColumn("ImportID", "", "Int", 21));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID","审批流程ID");
            _list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 22));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel","审批级别");
            _list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 23));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus","审核状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 24));
            _arraylist.Add("ApproveOpCode");
            _column_list.Add("ApproveOpCode","审批人");
            _list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode", "", "VarChar", 25));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 26));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","记录颜色");
            _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 27));
            _arraylist.Add("IsAutoNo");
            _column_list.Add("IsAutoNo","是自动编码");
            _list.Add("IsAutoNo", new CTableColumn("IsAutoNo", "", "Char", 28));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID","制单公司");
            _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 29));
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus","附件状态");
            _list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 30));
            _arraylist.Add("Status");
            // Status and ID use their own column name as the caption, and NowCustOpCode below uses
            // "Opcode".
            _column_list.Add("Status","Status");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 31));
            _arraylist.Add("Memo");
            _column_list.Add("Memo","备注");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 32));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode","Opcode");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "DictUser", "VarChar", 33));
        }
        #endregion
        #region operation
        /// <summary>
        /// Returns a new object on each call; there is no shared or cached instance.
        /// </summary>
        public static CQueryPara_180191 Instance()
        {
            return new CQueryPara_180191();
        }

        /// <summary>
        /// 增加一个条件变量
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Stores a where condition built from column, value and operator. Query later pastes
            // ColumValue into the SQL text unchanged, so the caller must pass it in SQL literal
            // form, for example '1' with the quotes for a Char column or 3 for an Int column.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast straight to OperationMark. The cast does not check that the number
            // is a defined member of the enum.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Stores a column to select, together with the alias it appears under in the result.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            // Stores a column to select without giving an alias here.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        public override DataTable Query(string v_sort)
        {
            // Uses the current environment's connection string. The using block disposes the
            // connection once the overload below has returned its DataTable.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            // Builds one complete statement, runs it and returns the table. No paging is done and
            // no row count is reported.
            StringBuilder sqlText = new StringBuilder();
            StringBuilder InsertionList = new StringBuilder();
            string[] showkeys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;

            // With show keys the statement lists each column with its alias, for example ReqNo
            // with alias No and CustName with alias Cust give "select ReqNo as No,CustName as
            // Cust,". With no show keys the statement selects every column of the view.
            if (showkeys.Length > 0)
            {
                sqlText.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara col = this.ParaDescription.GetShowPara(showkeys[i]);
                    sqlText.Append(col.ColumName.Name + " as " + col.ShowColumName + ",");
                }
                // Drops the trailing comma left by the loop, so the example becomes "select ReqNo
                // as No,CustName as Cust".
                sqlText.Remove(sqlText.Length - 1, 1);
                // The SQL Server nolock hint reads the view without taking shared locks, so rows
                // from uncommitted transactions can appear in the result.
                sqlText.Append(" from V_OTHPAYIN_INFO with (nolock) ");
            }
            else
            {
                sqlText.Append("select * from V_OTHPAYIN_INFO with (nolock) ");
            }
            if (wherekeys.Length > 0)
            {
                // Each condition is appended as "name op value and ". Removing the last 4
                // characters cuts the final "and " and keeps a space. For example, two conditions
                // give " where ReqKind = 1 and Status = '1' and ", which becomes " where ReqKind =
                // 1 and Status = '1' ".
                InsertionList.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara col = this.ParaDescription.GetWherePara(wherekeys[i]);
                    InsertionList.Append(col.ColumName.Name + " " + ConvertClass.ConvertOperationMark(col.Operation) + " " + col.ColumValue + " and ");
                }
                InsertionList.Remove(InsertionList.Length - 4, 4);
            }
            // OtherWhere is raw SQL. It is joined to the generated conditions with "and", or opens
            // the where clause itself when there are none. It is added without parentheses, so any
            // OR inside it groups with the other conditions by normal SQL precedence.
            if (this.OtherWhere.Trim() != "")
            {
                if (InsertionList.Length > 0)
                {
                    InsertionList.Append(" and " + this.OtherWhere);
                }
                else
                {
                    InsertionList.Append(" where " + this.OtherWhere);
                }
            }

            // v_sort is appended after a single space exactly as given. It must therefore hold the
            // whole trailing clause, such as "order by OccurDate desc", or be empty.
            DataTable o_dt = CSqlServerDataQueryAcess.Instance().Run(sqlText.ToString() + InsertionList.ToString() + " " + v_sort, v_connection);
            return o_dt;
        }
        /// <summary>
        /// Paged variant that opens and disposes its own connection, in the same way as the
        /// non-paged wrapper above.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        /// <summary>
        /// Builds the column list, the condition text and the sort as separate pieces instead of
        /// one statement, and lets the paged Run combine them with the view name.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
            // o_allrecord_cnt must be definitely assigned here because it is passed by ref to Run
            // below.
            o_allrecord_cnt = 0;

            // Adds the direction to the sort column: "OccurDate" with desc becomes "OccurDate
            // desc", and asc gives "OccurDate asc". With none, v_sort is passed on unchanged.
            // Unlike the non-paged query, v_sort here does not contain "order by".
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            
            StringBuilder SQL = new StringBuilder();
            StringBuilder InsertionList = new StringBuilder();
            string[] showkeys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;

            // Produces only the column list, for example "ReqNo as No,CustName as Cust", or "*"
            // when no show keys exist. The select and from parts are left to Run.
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara col = this.ParaDescription.GetShowPara(showkeys[i]);
                    SQL.Append(col.ColumName.Name + " as " + col.ShowColumName + ",");
                }
                SQL.Remove(SQL.Length - 1, 1);
            }
            else
            {
                SQL.Append("*");
            }
            // The conditions are joined the same way as in the non-paged query, but without a
            // leading " where ", because only the bare condition text is handed to Run.
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara col = this.ParaDescription.GetWherePara(wherekeys[i]);
                    InsertionList.Append(col.ColumName.Name + " " + ConvertClass.ConvertOperationMark(col.Operation) + " " + col.ColumValue + " and ");
                }
                InsertionList.Remove(InsertionList.Length - 4, 4);
            }
            // With no generated conditions, OtherWhere becomes the whole condition text on its
            // own, again without a where keyword.
            if (this.OtherWhere.Trim() != "")
            {
                if (InsertionList.Length > 0)
                {
                    InsertionList.Append(" and " + this.OtherWhere);
                }
                else
                {
                    InsertionList.Append(this.OtherWhere);
                }
            }
            // Passes the view name, conditions, column list, sort, page size and page index to the
            // paged Run. Run also fills o_allrecord_cnt through the ref argument.
            DataTable o_dt = CSqlServerDataQueryAcess.Instance().Run("V_OTHPAYIN_INFO", InsertionList.ToString(), SQL.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return o_dt;
        }
        #endregion
    }
}
