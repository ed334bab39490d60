/*
 * Builds and runs SELECT queries against the V_PAYMENTSTOCKJHFK_OPCODE view, either unpaged or as
 * one page plus a total row count. Static properties describe the view's 20 columns for callers.
 * The constructor records the same columns with their captions. A caller obtains a builder with
 * Instance(), adds output columns and where conditions through the Add overloads, and then calls
 * Query. The SQL is assembled from the inherited ParaDescription show and where entries and
 * OtherWhere. Query overloads without a connection create one from the environment connection
 * string and pass it to their connection-taking counterpart.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
    /// <summary>
    /// Query builder for one view; instances hold their own collected parameters and column tables.
    /// </summary>
    public class CQueryPara_180221 : CQueryParaBase
    {
        /// <summary>
        /// Descriptor for StockId: name, empty second argument, SQL type Int, ordinal 1. Each get
        /// constructs a fresh CTableColumn. Ordinals run 1 to 20 in constructor registration order.
        /// </summary>
        public static CTableColumn StockId
        {
            get
            {
                return new CTableColumn("StockId", "", "Int", 1);
            }
        }

        public static CTableColumn StockNo
        {
            get
            {
                return new CTableColumn("StockNo", "", "VarChar", 2);
            }
        }

        public static CTableColumn CustId
        {
            get
            {
                return new CTableColumn("CustId", "", "Int", 3);
            }
        }

        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 4);
            }
        }

        public static CTableColumn ContractId
        {
            get
            {
                return new CTableColumn("ContractId", "", "Int", 5);
            }
        }

        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 6);
            }
        }

        public static CTableColumn WTID
        {
            get
            {
                // WTID carries ordinal 7 and WTCustName ordinal 8 in this class, ahead of the
                // ProCust columns.
                return new CTableColumn("WTID", "", "Int", 7);
            }
        }

        public static CTableColumn WTCustName
        {
            get
            {
                return new CTableColumn("WTCustName", "", "VarChar", 8);
            }
        }

        public static CTableColumn ProCustOpCode
        {
            get
            {
                return new CTableColumn("ProCustOpCode", "", "VarChar", 9);
            }
        }

        public static CTableColumn ProCustOpName
        {
            get
            {
                return new CTableColumn("ProCustOpName", "", "VarChar", 10);
            }
        }

        public static CTableColumn ProOrganizeID
        {
            get
            {
                // ProOrganizeID, InCompanyID, OutCompanyID, TransOpCode and NowCustOpCode carry
                // DictOrganize, DictCompany or DictUser as their second argument; all other
                // descriptors pass an empty string.
                return new CTableColumn("ProOrganizeID", "DictOrganize", "Int", 11);
            }
        }

        public static CTableColumn InCompanyID
        {
            get
            {
                return new CTableColumn("InCompanyID", "DictCompany", "Int", 12);
            }
        }

        public static CTableColumn OutCompanyID
        {
            get
            {
                return new CTableColumn("OutCompanyID", "DictCompany", "Int", 13);
            }
        }

        public static CTableColumn TotalPrice
        {
            get
            {
                // TotalPrice, Ljpay and PayRest (ordinals 14 to 16) are the Decimal columns.
                return new CTableColumn("TotalPrice", "", "Decimal", 14);
            }
        }

        public static CTableColumn Ljpay
        {
            get
            {
                // The name string "Ljpay" goes into the SQL exactly as written, so its spelling
                // must match the view's column.
                return new CTableColumn("Ljpay", "", "Decimal", 15);
            }
        }

        public static CTableColumn PayRest
        {
            get
            {
                return new CTableColumn("PayRest", "", "Decimal", 16);
            }
        }

        public static CTableColumn OPCODE
        {
            get
            {
                // "OPCODE" is likewise sent to SQL exactly as written.
                return new CTableColumn("OPCODE", "", "VarChar", 17);
            }
        }

        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 18);
            }
        }

        public static CTableColumn TransOpCode
        {
            get
            {
                return new CTableColumn("TransOpCode", "DictUser", "VarChar", 19);
            }
        }

        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode", "DictUser", "VarChar", 20);
            }
        }

        /// <summary>
        /// Private, so Instance() is the only way to build one. _arraylist keeps the 20 names in
        /// order, _column_list maps each name to its caption, and _list maps each name to a
        /// descriptor. A repeated key makes Hashtable.Add throw ArgumentException during
        /// construction.
        /// </summary>
        private CQueryPara_180221()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query overloads also write V_PAYMENTSTOCKJHFK_OPCODE as a literal, so a view
            // rename has to change those strings as well as _viewname.
            _viewname = "V_PAYMENTSTOCKJHFK_OPCODE";
            this._arraylist.Add("StockId");
            this._column_list.Add("StockId", "采购合同Id");
            // Each descriptor registered here must stay identical to the static property of the
            // same name (StockId: Int, ordinal 1); they are built independently.
            this._list.Add("StockId", new CTableColumn("StockId", "", "Int", 1));
            this._arraylist.Add("StockNo");
            this._column_list.Add("StockNo", "采购合同号");
            this._list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 2));
            this._arraylist.Add("CustId");
            this._column_list.Add("CustId", "供货商代码");
            this._list.Add("CustId", new CTableColumn("CustId", "", "Int", 3));
            this._arraylist.Add("CustName");
            this._column_list.Add("CustName", "供货商名称");
            this._list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 4));
            this._arraylist.Add("ContractId");
            this._column_list.Add("ContractId", "外销合同ID");
            this._list.Add("ContractId", new CTableColumn("ContractId", "", "Int", 5));
            this._arraylist.Add("ContractNo");
            this._column_list.Add("ContractNo", "外销合同号码");
            this._list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 6));
            this._arraylist.Add("WTID");
            this._column_list.Add("WTID", "委托ID");
            this._list.Add("WTID", new CTableColumn("WTID", "", "Int", 7));
            this._arraylist.Add("WTCustName");
            this._column_list.Add("WTCustName", "委托方");
            this._list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 8));
            this._arraylist.Add("ProCustOpCode");
            this._column_list.Add("ProCustOpCode", "业务员代码");
            this._list.Add("ProCustOpCode", new CTableColumn("ProCustOpCode", "", "VarChar", 9));
            this._arraylist.Add("ProCustOpName");
            this._column_list.Add("ProCustOpName", "业务员名称");
            this._list.Add("ProCustOpName", new CTableColumn("ProCustOpName", "", "VarChar", 10));
            this._arraylist.Add("ProOrganizeID");
            this._column_list.Add("ProOrganizeID", "部门");
            this._list.Add("ProOrganizeID", new CTableColumn("ProOrganizeID", "DictOrganize", "Int", 11));
            this._arraylist.Add("InCompanyID");
            this._column_list.Add("InCompanyID", "内帐抬头");
            this._list.Add("InCompanyID", new CTableColumn("InCompanyID", "DictCompany", "Int", 12));
            this._arraylist.Add("OutCompanyID");
            this._column_list.Add("OutCompanyID", "外帐抬头");
            this._list.Add("OutCompanyID", new CTableColumn("OutCompanyID", "DictCompany", "Int", 13));
            this._arraylist.Add("TotalPrice");
            this._column_list.Add("TotalPrice", "合同金额");
            this._list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 14));
            this._arraylist.Add("Ljpay");
            this._column_list.Add("Ljpay", "累计付款金额");
            this._list.Add("Ljpay", new CTableColumn("Ljpay", "", "Decimal", 15));
            this._arraylist.Add("PayRest");
            this._column_list.Add("PayRest", "可付金额");
            this._list.Add("PayRest", new CTableColumn("PayRest", "", "Decimal", 16));
            this._arraylist.Add("OPCODE");
            this._column_list.Add("OPCODE", "操作员代码");
            this._list.Add("OPCODE", new CTableColumn("OPCODE", "", "VarChar", 17));
            this._arraylist.Add("OpName");
            this._column_list.Add("OpName", "操作员名称");
            this._list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 18));
            this._arraylist.Add("TransOpCode");
            this._column_list.Add("TransOpCode", "转移业务员");
            this._list.Add("TransOpCode", new CTableColumn("TransOpCode", "DictUser", "VarChar", 19));
            this._arraylist.Add("NowCustOpCode");
            this._column_list.Add("NowCustOpCode", "当前业务员");
            this._list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "DictUser", "VarChar", 20));
        }

        /// <summary>
        /// A new builder on every call; nothing is cached here.
        /// </summary>
        public static CQueryPara_180221 Instance()
        {
            CQueryPara_180221 _qp = new CQueryPara_180221();
            return _qp;
        }

        /// <summary>
        /// Stores a where condition (column, value text, operator) as a CQueryWherePara in
        /// _propertycollection.
        /// </summary>
        public override void Add(CTableColumn v_columnname, String v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Integer operator form; the cast to OperationMark accepts any integer without checking
        /// it.
        /// </summary>
        public override void Add(CTableColumn v_columnname, String v_columnvalue, Int32 v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Stores an output column with the alias Query will write after "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname, String v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Stores an output column without an explicit alias; the alias written comes from
        /// CQueryShowPara.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Builds a connection from the current environment connection string. The using block
        /// disposes it after the delegated query returns its DataTable.
        /// </summary>
        public override DataTable Query(String v_sort)
        {
            using (SqlConnection _conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, _conn);
            }
        }

        /// <summary>
        /// Unpaged query: concatenates select list, where clause and v_sort into one SQL string.
        /// v_sort follows after one space with no keyword added, so it has to be a full trailing
        /// clause or empty.
        /// </summary>
        public override DataTable Query(String v_sort, SqlConnection v_connection)
        {
            StringBuilder _sqlcmd = new StringBuilder();
            StringBuilder _wherecmd = new StringBuilder();
            String[] _showkeys = ParaDescription.ShowKeys;
            String[] _wherekeys = ParaDescription.WhereKeys;
            if (_showkeys.Length > 0)
            {
                _sqlcmd.Append("select ");
                for (int _showix = 0; _showix < _showkeys.Length; _showix++)
                {
                    CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeys[_showix]);
                    _sqlcmd.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                // Strips the trailing comma left by the loop, e.g. "select StockNo as A,CustName
                // as B," becomes "select StockNo as A,CustName as B".
                _sqlcmd.Remove(_sqlcmd.Length - 1, 1);
                // The nolock hint skips shared locks, so the result can include uncommitted
                // changes.
                _sqlcmd.Append(" from V_PAYMENTSTOCKJHFK_OPCODE with (nolock) ");
            }
            else
            {
                _sqlcmd.Append("select * from V_PAYMENTSTOCKJHFK_OPCODE with (nolock) ");
            }
            if (_wherekeys.Length > 0)
            {
                _wherecmd.Append(" where ");
                for (int _whereix = 0; _whereix < _wherekeys.Length; _whereix++)
                {
                    CQueryWherePara _querypara = ParaDescription.GetWherePara(_wherekeys[_whereix]);
                    // Conditions are joined as "Name op value and ". The value text is inserted
                    // without any quoting here, so string values must arrive already quoted for
                    // SQL.
                    _wherecmd.Append(_querypara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_querypara.Operation) + " " + _querypara.ColumValue + " and ");
                }
                // Drops the trailing "and " but not the space before it: " where CustId = 3 and "
                // becomes " where CustId = 3 ".
                _wherecmd.Remove(_wherecmd.Length - 4, 4);
            }
            // Raw OtherWhere text is ignored when blank, joined with " and " after generated
            // conditions, or opens the clause with " where " when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (_wherecmd.Length > 0)
                {
                    _wherecmd.Append(" and " + this.OtherWhere);
                }
                else
                {
                    _wherecmd.Append(" where " + this.OtherWhere);
                }
            }
            // SQL text order: select part, where part, a space, v_sort.
            DataTable _result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_sqlcmd.ToString() + _wherecmd.ToString() + " " + v_sort, v_connection);
            return _result;
        }

        public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, String v_sort, OrderDirection v_orderdirection, out Int32 o_allrecord_cnt)
        {
            // The out parameter must be assigned before the delegated call, which sets it again.
            o_allrecord_cnt = 0;
            using (SqlConnection _conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _conn);
            }
        }

        /// <summary>
        /// Paged query: passes the view name, a bare condition string, the column list, the sort,
        /// page size, page index and connection to the data-access Run overload. o_allrecord_cnt
        /// goes by ref for that call to fill; it stays 0 unless changed there.
        /// </summary>
        public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, String v_sort, OrderDirection v_orderdirection, out Int32 o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Appends the direction: "StockNo" plus desc gives "StockNo desc", plus asc gives
            // "StockNo asc"; with none, v_sort is left alone.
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
            StringBuilder _sqlcmd = new StringBuilder();
            StringBuilder _wherecmd = new StringBuilder();
            String[] _showkeys = ParaDescription.ShowKeys;
            String[] _wherekeys = ParaDescription.WhereKeys;
            if (_showkeys.Length > 0)
            {
                for (int _showix = 0; _showix < _showkeys.Length; _showix++)
                {
                    CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeys[_showix]);
                    _sqlcmd.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                _sqlcmd.Remove(_sqlcmd.Length - 1, 1);
            }
            else
            {
                // "*" selects every column when there are no show entries.
                _sqlcmd.Append("*");
            }
            if (_wherekeys.Length > 0)
            {
                for (int _whereix = 0; _whereix < _wherekeys.Length; _whereix++)
                {
                    CQueryWherePara _querypara = ParaDescription.GetWherePara(_wherekeys[_whereix]);
                    _wherecmd.Append(_querypara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_querypara.Operation) + " " + _querypara.ColumValue + " and ");
                }
                // This condition string carries no "where" keyword, unlike the unpaged overload:
                // e.g. "CustId = 3 ".
                _wherecmd.Remove(_wherecmd.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (_wherecmd.Length > 0)
                {
                    _wherecmd.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no generated conditions, OtherWhere is passed bare as the whole
                    // condition string.
                    _wherecmd.Append(this.OtherWhere);
                }
            }
            DataTable _result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_PAYMENTSTOCKJHFK_OPCODE", _wherecmd.ToString(), _sqlcmd.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return _result;
        }
    }
}
