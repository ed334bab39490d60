/*
 * Describes the view vb_Payable_PayIn to the query framework and turns caller-chosen columns and
 * conditions into SQL against it. Callers read the static CTableColumn properties and pass them to
 * the Add overloads, which wrap each one as a where or show parameter in _propertycollection. The
 * constructor fills three tables keyed by column name. Query reads the show and where keys from
 * ParaDescription, adds OtherWhere, and either runs one complete select statement or sends
 * fragments for a paged run through CSqlServerDataQueryAcess. The overloads without a connection
 * open one from CEnvironment and dispose of it once the inner call returns.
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
    /// The constructor is private, so instances come only from Instance.
    /// </summary>
    public class CQueryPara_180184 : CQueryParaBase
    {
        /// <summary>
        /// Each getter builds a new CTableColumn on every read. The arguments are the column name,
        /// an empty second field, the SQL type name and an ordinal, the same values the constructor
        /// stores in _list.
        /// </summary>
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 1);
            }
        }
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 2);
            }
        }
        public static CTableColumn InvNo
        {
            get
            {
                return new CTableColumn("InvNo", "", "VarChar", 3);
            }
        }
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 4);
            }
        }
        /// <summary>
        /// Ordinals run 4 then 6 here. Keep each property and its _list entry in the constructor on
        /// the same number.
        /// </summary>
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 6);
            }
        }
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 7);
            }
        }
        /// <summary>
        /// YSPayInAmt, LJPayInAmt and PayInRest are the only Decimal columns of this view.
        /// </summary>
        public static CTableColumn YSPayInAmt
        {
            get
            {
                return new CTableColumn("YSPayInAmt", "", "Decimal", 8);
            }
        }
        public static CTableColumn LJPayInAmt
        {
            get
            {
                return new CTableColumn("LJPayInAmt", "", "Decimal", 9);
            }
        }
        public static CTableColumn PayInRest
        {
            get
            {
                return new CTableColumn("PayInRest", "", "Decimal", 10);
            }
        }

        /// <summary>
        /// Builds the metadata for one query. _viewname names the view, and every column is then
        /// registered under one key.
        /// </summary>
        private CQueryPara_180184()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = "vb_Payable_PayIn";
            // Each column is written three times under the same key. _arraylist keeps insertion
            // order, which a Hashtable does not. _column_list maps the name to its display
            // caption, and _list maps it to its definition. Hashtable.Add throws ArgumentException
            // on a repeated key, so a new column needs a name not used yet.
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 1));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 2));
            _arraylist.Add("InvNo");
            _column_list.Add("InvNo", "发票号");
            _list.Add("InvNo", new CTableColumn("InvNo", "", "VarChar", 3));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "外销合同号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 4));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员代码");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 6));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员名称");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 7));
            _arraylist.Add("YSPayInAmt");
            _column_list.Add("YSPayInAmt", "应收金额");
            _list.Add("YSPayInAmt", new CTableColumn("YSPayInAmt", "", "Decimal", 8));
            _arraylist.Add("LJPayInAmt");
            _column_list.Add("LJPayInAmt", "累计已收金额");
            _list.Add("LJPayInAmt", new CTableColumn("LJPayInAmt", "", "Decimal", 9));
            _arraylist.Add("PayInRest");
            _column_list.Add("PayInRest", "可收金额");
            _list.Add("PayInRest", new CTableColumn("PayInRest", "", "Decimal", 10));
        }

        /// <summary>
        /// Returns a new object on every call, so two callers never share tables.
        /// </summary>
        public static CQueryPara_180184 Instance()
        {
            return new CQueryPara_180184();
        }

        /// <summary>
        /// Records a filter term that Query later renders as "name operator value".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// The int is cast to OperationMark without a check. C# accepts any int in this cast, so a
        /// value outside the enum reaches ConvertOperationMark unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// The caption given here becomes the alias after " as " in the select list.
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
        /// The using block disposes of the connection after the inner Query has returned its
        /// DataTable.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {

            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, _connection);
            }
        }
        /// <summary>
        /// Builds one complete statement: select list, where clause, then v_sort, all run on the
        /// given connection.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder _showsql = new System.Text.StringBuilder();
            System.Text.StringBuilder _wheresql = new System.Text.StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;
            if (_showkeys.Length > 0)
            {
                _showsql.Append("select ");
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeys[i]);
                    _showsql.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                _showsql.Remove(_showsql.Length - 1, 1);
                _showsql.Append(" from vb_Payable_PayIn with (nolock) ");
            }
            else
            {
                // With no show parameters, every column of the view is returned.
                _showsql.Append("select * from vb_Payable_PayIn with (nolock) ");
            }
            if (_wherekeys.Length > 0)
            {
                _wheresql.Append(" where ");
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[i]);
                    // ColumValue goes into the text verbatim, so a text value must already carry
                    // its own SQL quotes.
                    _wheresql.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                }
                // Each term ends with " and ", so cutting 4 characters leaves one space. "CustID =
                // 5 and " becomes "CustID = 5 ".
                _wheresql.Remove(_wheresql.Length - 4, 4);
            }
            // OtherWhere is raw SQL. It is joined with " and " to existing terms, or it opens the
            // where clause itself when there are none.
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
            // v_sort is appended after one space exactly as given. It must therefore hold the
            // whole clause, for example "order by CustName", or be empty.
            System.Data.DataTable _datatable = CSqlServerDataQueryAcess.Instance().Run(_showsql.ToString() + _wheresql.ToString() + " " + v_sort, v_connection);
            return _datatable;
        }
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _connection);
            }
        }
        /// <summary>
        /// Builds only fragments, with no select, from or where keywords, because Run receives the
        /// view name and each part separately.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort untouched. desc appends " desc", and any other
            // value appends " asc". For example, "InvNo" with desc becomes "InvNo desc".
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
                // "*" stands for every column when no show parameters were added.
                _showsql.Append("*");
            }
            if (_wherekeys.Length > 0)
            {
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[i]);
                    _wheresql.Append(_wherepara.ColumName.Name + " "+ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                }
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
                    // Unlike the full query, no " where " is prefixed, since this fragment is
                    // handed to Run as a bare condition.
                    _wheresql.Append(this.OtherWhere);
                }
            }
            // o_allrecord_cnt starts at zero and is passed by ref, so whatever Run leaves in it is
            // what the caller receives as the total.
            System.Data.DataTable _datatable = CSqlServerDataQueryAcess.Instance().Run("vb_Payable_PayIn", _wheresql.ToString(), _showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return _datatable;
        }
    }
}
