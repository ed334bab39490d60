/*
 * Builds SQL for the v_Invoice_Contract_Pay view and runs it through the shared SQL Server query
 * component. A caller gets a builder from Instance, registers show columns and where conditions
 * with the Add overloads, then calls one of the Query overloads. Each Query reads the registered
 * entries back through ParaDescription. It joins show entries into an aliased column list and
 * where entries into an and-chain, then adds any OtherWhere text. It either runs one complete
 * select or hands the separate parts to a paged Run call. The constructor fills the base-class
 * tables that describe every column of the view.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using EvlaRa;

namespace PelteVio.Bill
{
    /// <summary>
    /// Query builder for one view; all of its state lives in base-class fields that the constructor
    /// sets.
    /// </summary>
    public class CQueryPara_200154 : CQueryParaBase
    {
        /// <summary>
        /// Each read of these static properties builds a fresh CTableColumn, so callers never share
        /// one descriptor instance. The name, type text and number match what the constructor
        /// registers for the same column.
        /// </summary>
        public static CTableColumn ID { get { return new CTableColumn("ID", "", "Int", 1); } }
        public static CTableColumn InvoiceID { get { return new CTableColumn("InvoiceID", "", "Int", 3); } }
        public static CTableColumn InvoiceNo { get { return new CTableColumn("InvoiceNo", "", "VarChar", 4); } }
        public static CTableColumn InvoiceDate { get { return new CTableColumn("InvoiceDate", "", "DateTime", 4); } }
        public static CTableColumn ContractID { get { return new CTableColumn("ContractID", "", "Int", 5); } }
        public static CTableColumn ContractNo { get { return new CTableColumn("ContractNo", "", "VarChar", 6); } }
        public static CTableColumn ContractNoEx { get { return new CTableColumn("ContractNoEx", "", "VarChar", 7); } }
        public static CTableColumn CustID { get { return new CTableColumn("CustID", "", "Int", 8); } }
        public static CTableColumn CustNo { get { return new CTableColumn("CustNo", "", "VarChar", 9); } }
        public static CTableColumn CustName { get { return new CTableColumn("CustName", "", "VarChar", 10); } }
        public static CTableColumn OpCode { get { return new CTableColumn("OpCode", "", "VarChar", 11); } }
        public static CTableColumn OpName { get { return new CTableColumn("OpName", "", "VarChar", 12); } }
        public static CTableColumn CustOpCode { get { return new CTableColumn("CustOpCode", "", "VarChar", 13); } }
        public static CTableColumn CustOpName { get { return new CTableColumn("CustOpName", "", "VarChar", 14); } }
        /// <summary>
        /// MoneyKind is the only column here whose second argument is not empty.
        /// </summary>
        public static CTableColumn MoneyKind { get { return new CTableColumn("MoneyKind", "DictCurrency", "Int", 15); } }
        public static CTableColumn YingShou { get { return new CTableColumn("YingShou", "", "Decimal", 16); } }
        public static CTableColumn YiShou { get { return new CTableColumn("YiShou", "", "Decimal", 17); } }
        public static CTableColumn WeiShou { get { return new CTableColumn("WeiShou", "", "Decimal", 18); } }
        public static CTableColumn CurrOpCode { get { return new CTableColumn("CurrOpCode", "", "VarChar", 19); } }
        public static CTableColumn NowCustOpCode { get { return new CTableColumn("NowCustOpCode", "", "VarChar", 20); } }
        public static CTableColumn WTID { get { return new CTableColumn("WTID", "", "Int", 21); } }
        public static CTableColumn WTCustName { get { return new CTableColumn("WTCustName", "", "VarChar", 22); } }

        /// <summary>
        /// Private, so instances come only from Instance. Each column is registered three ways: its
        /// name goes into _arraylist, which keeps declaration order that a Hashtable does not; a
        /// caption goes into _column_list; a descriptor goes into _list, keyed by name.
        /// Hashtable.Add throws ArgumentException on a duplicate key, so registering a name twice
        /// fails here.
        /// </summary>
        private CQueryPara_200154()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The same view name is also written literally into the SQL strings of the Query
            // methods, so a rename has to touch those strings as well as this field.
            _viewname = @"v_Invoice_Contract_Pay";
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("InvoiceID");
            _column_list.Add("InvoiceID", "发票ID");
            _list.Add("InvoiceID", new CTableColumn("InvoiceID", "", "Int", 3));
            _arraylist.Add("InvoiceNo");
            _column_list.Add("InvoiceNo", "发票编号");
            _list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 4));
            _arraylist.Add("InvoiceDate");
            _column_list.Add("InvoiceDate", "发票日期");
            _list.Add("InvoiceDate", new CTableColumn("InvoiceDate", "", "DateTime", 4));
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 5));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "合同编号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 6));
            _arraylist.Add("ContractNoEx");
            _column_list.Add("ContractNoEx", "逗号连接合同");
            _list.Add("ContractNoEx", new CTableColumn("ContractNoEx", "", "VarChar", 7));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 8));
            _arraylist.Add("CustNo");
            _column_list.Add("CustNo", "客户编号");
            _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 9));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 10));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 11));
            _arraylist.Add("OpName");
            // OpCode and OpName get the same caption, as do CustOpCode and CustOpName, so the
            // caption alone does not tell these pairs apart.
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 12));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 13));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 14));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 15));
            _arraylist.Add("YingShou");
            _column_list.Add("YingShou", "应收");
            _list.Add("YingShou", new CTableColumn("YingShou", "", "Decimal", 16));
            _arraylist.Add("YiShou");
            _column_list.Add("YiShou", "已收");
            _list.Add("YiShou", new CTableColumn("YiShou", "", "Decimal", 17));
            _arraylist.Add("WeiShou");
            _column_list.Add("WeiShou", "未收");
            _list.Add("WeiShou", new CTableColumn("WeiShou", "", "Decimal", 18));
            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode", "客户业务员");
            _list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "", "VarChar", 19));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 20));
            _arraylist.Add("WTID");
            _column_list.Add("WTID", "委托方ID");
            _list.Add("WTID", new CTableColumn("WTID", "", "Int", 21));
            _arraylist.Add("WTCustName");
            _column_list.Add("WTCustName", "委托方名称");
            _list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 22));
        }

        /// <summary>
        /// Returns a new builder on every call; no static instance is kept here.
        /// </summary>
        public static CQueryPara_200154 Instance()
        {
            return new CQueryPara_200154();
        }

        /// <summary>
        /// The overloads that take a value register a filter condition wrapped as CQueryWherePara.
        /// The overloads without a value register a column to select, wrapped as CQueryShowPara.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the overload above, but takes the operation as an int and casts it to
        /// OperationMark without a range check.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers a column for the select list with a caller-chosen alias; the one-argument
        /// overload below leaves the alias to CQueryShowPara.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates a connection from the current environment's connection string and disposes it
        /// when the inner overload returns. A DataTable keeps its rows after its connection closes.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Builds one complete statement as text. With show entries CustNo aliased A and YingShou
        /// aliased B, it produces "select CustNo as A,YingShou as B from v_Invoice_Contract_Pay
        /// with (nolock) "; with no show entries it selects *.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder _sql = new StringBuilder();
            StringBuilder _sqlwhere = new StringBuilder();

            string[] _keys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;
            if (_keys.Length > 0)
            {
                _sql.Append("select ");
                for (int i = 0; i < _keys.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(_keys[i]);
                    _sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }

                // Drops the comma left after the last column entry.
                _sql.Remove(_sql.Length - 1, 1);
                // The nolock hint reads the view without taking shared locks, so rows from
                // uncommitted transactions can appear in the result.
                _sql.Append(" from v_Invoice_Contract_Pay with (nolock) ");
            }
            else
            {
                _sql.Append("select * from v_Invoice_Contract_Pay with (nolock) ");
            }


            // Each condition is written as column name, operator text from ConvertClass, then the
            // value exactly as given. Any quotes that a VarChar or DateTime value needs must
            // therefore already be part of the value string.
            if (_wherekeys.Length > 0)
            {
                _sqlwhere.Append(" where ");
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(_wherekeys[i]);
                    _sqlwhere.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }

                // Removes the last four characters, "and ", of the final " and ". For example, "
                // where CustID = 5 and " becomes " where CustID = 5 ", with one trailing space
                // left.
                _sqlwhere.Remove(_sqlwhere.Length - 4, 4);
            }

            // OtherWhere is free SQL text from the base class. It is joined with and when
            // conditions exist; otherwise it opens the where clause itself, so it must not start
            // with its own where.
            if (OtherWhere.Trim() != "")
            {
                if (_sqlwhere.Length > 0)
                {
                    _sqlwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    _sqlwhere.Append(" where " + OtherWhere);
                }
            }

            // v_sort is appended verbatim after a space. To get ordering, it must contain its own
            // order by keyword; an empty string just leaves a trailing space.
            DataTable dtTemp = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_sql.ToString() + _sqlwhere.ToString() + " " + v_sort, v_connection);
            return dtTemp;
        }

        /// <summary>
        /// Paged variant that owns its connection in the same way as Query(string); o_allrecord_cnt
        /// gets the total that the inner overload reports.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        /// Instead of one statement, builds the separate pieces the paged Run takes: the bare where
        /// text, the column list and the sort. These go with the view name, page size and page
        /// index; Run fills o_allrecord_cnt through ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort, so v_sort should end with the column to order
            // by. "CustNo" with desc becomes "CustNo desc"; none leaves it unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            StringBuilder _sql = new StringBuilder();
            StringBuilder _sqlwhere = new StringBuilder();

            string[] _keys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;
            if (_keys.Length > 0)
            {
                for (int i = 0; i < _keys.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(_keys[i]);
                    _sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }

                _sql.Remove(_sql.Length - 1, 1);
            }
            else
            {
                // With no show entries the column list is just *, matching the select * of the
                // unpaged overload.
                _sql.Append("*");
            }


            // Conditions are built as in the unpaged overload but with no leading where keyword;
            // "CustID = 5 and " trims to "CustID = 5 ".
            if (_wherekeys.Length > 0)
            {
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(_wherekeys[i]);
                    _sqlwhere.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                _sqlwhere.Remove(_sqlwhere.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (_sqlwhere.Length > 0)
                {
                    _sqlwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no conditions, OtherWhere becomes the whole where text, again with no
                    // where keyword, unlike the unpaged overload, which prefixes one.
                    _sqlwhere.Append(OtherWhere);
                }
            }

            // The view name is passed as a plain argument here, and no nolock text is added by
            // this method.
            DataTable dtTemp = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(@"v_Invoice_Contract_Pay", _sqlwhere.ToString(), _sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dtTemp;
        }
    }
}
