/*
 * Describes the view V_OthPayOut_Info to the query framework and builds SQL against it from the
 * columns and conditions a caller has chosen. Static properties supply CTableColumn definitions,
 * and the Add overloads wrap them as where or show parameters in _propertycollection. The private
 * constructor registers 33 columns in three name-keyed tables: order, display caption and
 * definition. Query gathers ParaDescription's show and where keys plus OtherWhere. It then either
 * executes a full select statement or passes separate fragments and the view name to
 * CSqlServerDataQueryAcess for a paged result that also reports a record count. Overloads without
 * a connection create one from CEnvironment.Instance().CurrentConnectionStr and dispose of it when
 * done.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections;

using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Pay
{
    /// <summary>
    /// Obtain objects through Instance, because the constructor is private.
    /// </summary>
    public class CQueryPara_180189 : CQueryParaBase
    {
        /// <summary>
        /// Every getter creates a fresh CTableColumn of name, second field, SQL type name and
        /// ordinal. The constructor repeats the same four values in _list, so a change to a column
        /// must be made in both places.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        public static CTableColumn ReqNo
        {
            get
            {
                return new CTableColumn("ReqNo", "", "VarChar", 2);
            }
        }
        public static CTableColumn ReqKind
        {
            get
            {
                return new CTableColumn("ReqKind", "", "Int", 3);
            }
        }
        public static CTableColumn OccurDate
        {
            get
            {
                // OccurDate and PaymentDate are the DateTime columns. Their filter values are
                // pasted into SQL as given, so a date needs literal quoting by the caller.
                return new CTableColumn("OccurDate", "", "DateTime", 4);
            }
        }
        public static CTableColumn PaymentDate
        {
            get
            {
                return new CTableColumn("PaymentDate", "", "DateTime", 5);
            }
        }
        public static CTableColumn PayType
        {
            get
            {
                // Unlike most columns here, PayType carries a non-empty second field,
                // "DictPayType". BankID, BankName, MoneyKind, OpCode, ApproveStatus, CompanyID and
                // NowCustOpcode do the same with their own values.
                return new CTableColumn("PayType", "DictPayType", "VarChar", 6);
            }
        }
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 7);
            }
        }
        public static CTableColumn CustNo
        {
            get
            {
                return new CTableColumn("CustNo", "", "VarChar", 8);
            }
        }
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 9);
            }
        }
        public static CTableColumn BankID
        {
            get
            {
                // BankID and BankName are separate columns, each with its own second field, so
                // filtering on one does not involve the other.
                return new CTableColumn("BankID", "DictBank", "Int", 10);
            }
        }
        public static CTableColumn BankName
        {
            get
            {
                return new CTableColumn("BankName", "DictBankName", "VarChar", 11);
            }
        }
        public static CTableColumn BandAccount
        {
            get
            {
                return new CTableColumn("BandAccount", "", "VarChar", 12);
            }
        }
        public static CTableColumn MoneyKind
        {
            get
            {
                return new CTableColumn("MoneyKind", "DictCurrency", "Int", 13);
            }
        }
        public static CTableColumn RMBRatio
        {
            get
            {
                // RMBRatio, USDRatio and ReqMoney are the Decimal columns of this view.
                return new CTableColumn("RMBRatio", "", "Decimal", 14);
            }
        }
        public static CTableColumn USDRatio
        {
            get
            {
                return new CTableColumn("USDRatio", "", "Decimal", 15);
            }
        }
        public static CTableColumn ReqMoney
        {
            get
            {
                return new CTableColumn("ReqMoney", "", "Decimal", 16);
            }
        }
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "DictUser", "VarChar", 17);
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
                return new CTableColumn("TransOpCode", "", "VarChar", 19);
            }
        }
        public static CTableColumn ImportType
        {
            get
            {
                return new CTableColumn("ImportType", "", "Int", 20);
            }
        }
        public static CTableColumn ImportID
        {
            get
            {
                return new CTableColumn("ImportID", "", "Int", 21);
            }
        }
        public static CTableColumn ApproveFlowID
        {
            get
            {
                return new CTableColumn("ApproveFlowID", "", "Int", 22);
            }
        }
        public static CTableColumn ApproveLevel
        {
            get
            {
                return new CTableColumn("ApproveLevel", "", "Int", 23);
            }
        }
        public static CTableColumn ApproveStatus
        {
            get
            {
                // ApproveStatus, ExecStatus, IsAutoNo, FileStatus and Status use the Char type. A
                // value compared against them must be written as a quoted SQL literal.
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 24);
            }
        }
        public static CTableColumn ApproveOpCode
        {
            get
            {
                return new CTableColumn("ApproveOpCode", "", "VarChar", 25);
            }
        }
        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "", "Char", 26);
            }
        }
        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int", 27);
            }
        }
        public static CTableColumn IsAutoNo
        {
            get
            {
                return new CTableColumn("IsAutoNo", "", "Char", 28);
            }
        }
        public static CTableColumn CompanyID
        {
            get
            {
                return new CTableColumn("CompanyID", "DictCompany", "Int", 29);
            }
        }
        public static CTableColumn FileStatus
        {
            get
            {
                return new CTableColumn("FileStatus", "", "Char", 30);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 31);
            }
        }
        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 32);
            }
        }
        public static CTableColumn NowCustOpcode
        {
            get
            {
                // NowCustOpcode and OpCode share the second field "DictUser" but are distinct
                // columns with ordinals 33 and 17.
                return new CTableColumn("NowCustOpcode", "DictUser", "VarChar", 33);
            }
        }

        /// <summary>
        /// Fills the three tables for V_OthPayOut_Info. The ordinals run without a gap from 1 to
        /// 33, in the same order the names are added to _arraylist.
        /// </summary>
        private CQueryPara_180189()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = "V_OthPayOut_Info";
            // _arraylist keeps the column order, because Hashtables do not preserve it.
            // _column_list holds the caption shown for each name, and _list holds the
            // CTableColumn. All three use the same key, and a second Add with an existing key
            // makes Hashtable throw ArgumentException.
            _arraylist.Add("ID");
            // ID and Status use their own names as captions. Every other column has a separate
            // caption string.
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("ReqNo");
            _column_list.Add("ReqNo", "申请单编号");
            _list.Add("ReqNo", new CTableColumn("ReqNo", "", "VarChar", 2));
            _arraylist.Add("ReqKind");
            _column_list.Add("ReqKind", "类型");
            _list.Add("ReqKind", new CTableColumn("ReqKind", "", "Int", 3));
            _arraylist.Add("OccurDate");
            _column_list.Add("OccurDate", "申请日期");
            _list.Add("OccurDate", new CTableColumn("OccurDate", "", "DateTime", 4));
            _arraylist.Add("PaymentDate");
            _column_list.Add("PaymentDate", "付款期限");
            _list.Add("PaymentDate", new CTableColumn("PaymentDate", "", "DateTime", 5));
            _arraylist.Add("PayType");
            _column_list.Add("PayType", "付款方式");
            _list.Add("PayType", new CTableColumn("PayType", "DictPayType", "VarChar", 6));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 7));
            _arraylist.Add("CustNo");
            _column_list.Add("CustNo", "客户编号");
            _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 8));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "收款单位");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 9));
            _arraylist.Add("BankID");
            _column_list.Add("BankID", "银行ID");
            _list.Add("BankID", new CTableColumn("BankID", "DictBank", "Int", 10));
            _arraylist.Add("BankName");
            _column_list.Add("BankName", "收款银行");
            _list.Add("BankName", new CTableColumn("BankName", "DictBankName", "VarChar", 11));
            _arraylist.Add("BandAccount");
            _column_list.Add("BandAccount", "收款帐号");
            _list.Add("BandAccount", new CTableColumn("BandAccount", "", "VarChar", 12));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 13));
            _arraylist.Add("RMBRatio");
            _column_list.Add("RMBRatio", "人民币汇率");
            _list.Add("RMBRatio", new CTableColumn("RMBRatio", "", "Decimal", 14));
            _arraylist.Add("USDRatio");
            _column_list.Add("USDRatio", "美元汇率");
            _list.Add("USDRatio", new CTableColumn("USDRatio", "", "Decimal", 15));
            _arraylist.Add("ReqMoney");
            _column_list.Add("ReqMoney", "申请金额");
            _list.Add("ReqMoney", new CTableColumn("ReqMoney", "", "Decimal", 16));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 17));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员名");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 18));
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode", "转移业务员");
            _list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 19));
            _arraylist.Add("ImportType");
            _column_list.Add("ImportType", "导入类型");
            _list.Add("ImportType", new CTableColumn("ImportType", "", "Int", 20));
            _arraylist.Add("ImportID");
            _column_list.Add("ImportID", "导入来源ID");
            _list.Add("ImportID", new CTableColumn("ImportID", "", "Int", 21));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程ID");
            _list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 22));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
            _list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 23));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审核状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 24));
            _arraylist.Add("ApproveOpCode");
            _column_list.Add("ApproveOpCode", "审批人");
            _list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode", "", "VarChar", 25));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 26));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 27));
            _arraylist.Add("IsAutoNo");
            _column_list.Add("IsAutoNo", "是自动编码");
            _list.Add("IsAutoNo", new CTableColumn("IsAutoNo", "", "Char", 28));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "制单公司");
            _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 29));
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus", "附件状态");
            _list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 30));
            _arraylist.Add("Status");
            _column_list.Add("Status", "Status");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 31));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 32));
            _arraylist.Add("NowCustOpcode");
            _column_list.Add("NowCustOpcode", "当前业务员");
            _list.Add("NowCustOpcode", new CTableColumn("NowCustOpcode", "DictUser", "VarChar", 33));
        }

        /// <summary>
        /// Each call constructs a separate object with its own tables, so parameters added on one
        /// instance never appear in another.
        /// </summary>
        public static CQueryPara_180189 Instance()
        {
            return new CQueryPara_180189();
        }

        /// <summary>
        /// Wraps column, value and operator as a where parameter. Query writes it as "name operator
        /// value" followed by " and ".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the OperationMark overload after an unchecked cast. Any int converts, so
        /// out-of-range numbers are not rejected at this point.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// v_showcolumname becomes the alias written after " as " when the select list is built.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Adds a show parameter with no alias argument, leaving the alias to
        /// CQueryShowPara.Instance.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Opens a connection scoped to the using block. It is disposed of right after the inner
        /// overload returns its table.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {

            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, _connection);
            }
        }
        /// <summary>
        /// Produces one statement of the form "select ... from V_OthPayOut_Info with (nolock) where
        /// ... &lt;v_sort&gt;" and runs it on v_connection.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder _showsql = new System.Text.StringBuilder();
            System.Text.StringBuilder _wheresql = new System.Text.StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;
            // An empty show key list falls through to "select *". A non-empty one lists "name as
            // alias" pairs separated by commas.
            if (_showkeys.Length > 0)
            {
                _showsql.Append("select ");
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeys[i]);
                    _showsql.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                // Drops the comma the loop leaves after the last pair, so "ReqNo as a,CustName as
                // b," becomes "ReqNo as a,CustName as b".
                _showsql.Remove(_showsql.Length - 1, 1);
                _showsql.Append(" from V_OthPayOut_Info with (nolock) ");
            }
            else
            {
                _showsql.Append("select * from V_OthPayOut_Info with (nolock) ");
            }
            // When no where parameters exist, _wheresql stays empty and only OtherWhere, if any,
            // can start a where clause.
            if (_wherekeys.Length > 0)
            {
                _wheresql.Append(" where ");
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[i]);
                    // Terms are joined with and only, so all where parameters must hold at once.
                    // OR logic has to go through OtherWhere.
                    _wheresql.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                }
                // Cuts "and " from the final " and ". "ReqKind = 1 and " becomes "ReqKind = 1 ",
                // leaving a trailing space.
                _wheresql.Remove(_wheresql.Length - 4, 4);
            }
            // OtherWhere is trimmed only for the emptiness test. The untrimmed text is what gets
            // appended.
            if (this.OtherWhere.Trim() != "")
            {
                if (_wheresql.Length > 0)
                {
                    _wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    _wheresql.Append(" where " + this.OtherWhere);
                }
            }
            // v_sort follows a single space verbatim, so a caller passes a full "order by ..."
            // clause or an empty string.
            System.Data.DataTable _datatable = CSqlServerDataQueryAcess.Instance().Run(_showsql.ToString() + _wheresql.ToString() + " " + v_sort, v_connection);
            return _datatable;
        }
        /// <summary>
        /// o_allrecord_cnt is set before the using block, and the inner call then fills it through
        /// its own out parameter.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _connection);
            }
        }
        /// <summary>
        /// Paged variant: builds bare column and condition fragments and lets Run assemble the
        /// statement for the requested page.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // For example, v_sort "OccurDate" with desc becomes "OccurDate desc", and with asc
            // "OccurDate asc". With none it stays "OccurDate", so v_sort here is a column list,
            // not an "order by" clause.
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
            System.Text.StringBuilder _showsql = new System.Text.StringBuilder();
            System.Text.StringBuilder _wheresql = new System.Text.StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;
            // No select or from keywords are written here, because the view name is passed to Run
            // as its own argument.
            if (_showkeys.Length > 0)
            {
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeys[i]);
                    _showsql.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName+",");
                }
                _showsql.Remove(_showsql.Length - 1, 1);
            }
            else
            {
                // "*" requests every column of the view when the caller chose none.
                _showsql.Append("*");
            }
            if (_wherekeys.Length > 0)
            {
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[i]);
                    _wheresql.Append(_wherepara.ColumName.Name + " "+ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                }
                // Removes the trailing "and " exactly as in the non-paged query, leaving one space
                // at the end.
                _wheresql.Remove(_wheresql.Length - 4, 4);
            }
            if(this.OtherWhere.Trim()!="")
            {
                if(_wheresql.Length>0)
                {
                    _wheresql.Append(" and "+this.OtherWhere);
                }
                else
                {
                    // Starts the condition with OtherWhere alone, without the " where " prefix
                    // used in the full query.
                    _wheresql.Append(this.OtherWhere);
                }
            }
            // Passes view name, condition, column list, sort, page size, page index and
            // connection. The count goes by ref, so the caller sees whatever value Run leaves in
            // it.
            System.Data.DataTable _datatable = CSqlServerDataQueryAcess.Instance().Run("V_OthPayOut_Info", _wheresql.ToString(), _showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return _datatable;
        }
    }
}
