/*
 * Gives the query framework a description of the V_PaymentStockJHFK view, whose captions speak of
 * supplier and purchase-contract amounts, and builds SQL against it. Its seventeen columns are
 * exposed as static CTableColumn properties and registered with captions by the private
 * constructor, in view order. A caller takes a fresh object from Instance, adds conditions and
 * display columns through the Add overloads, and then calls Query. The unpaged overloads assemble
 * and run a full select statement with a nolock hint. The paged overloads send the column list,
 * condition and sort separately to a paging runner that returns one page and the total count.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Pay
{
    #region V_PaymentStockJHFK
    /// <summary>
    /// 采购合同金额付供货方款项
    /// </summary>
    public class CQueryPara_180118 : CQueryParaBase
    {
        /// <summary>
        /// Each read returns a new CTableColumn, and the ordinals 1 to 17 agree with the
        /// constructor's entries. Several names keep irregular casing (Ljpay, custopcode,
        /// custopName, OPCODE, TransopCode). The constructor uses the same spelling as Hashtable
        /// keys, which compare case-sensitively, so lookups by name must match that spelling
        /// exactly.
        /// </summary>
        public static CTableColumn StockId
        {
            get { return new CTableColumn("StockId", "", "Int", 1); }
        }
        public static CTableColumn StockNo
        {
            get { return new CTableColumn("StockNo", "", "VarChar", 2); }
        }
        public static CTableColumn CustId
        {
            get { return new CTableColumn("CustId", "", "Int", 3); }
        }
        public static CTableColumn CustName
        {
            get { return new CTableColumn("CustName", "", "VarChar", 4); }
        }
        public static CTableColumn ContractId
        {
            get { return new CTableColumn("ContractId", "", "Int", 5); }
        }
        public static CTableColumn ContractNo
        {
            get { return new CTableColumn("ContractNo", "", "VarChar", 6); }
        }
        public static CTableColumn TotalPrice
        {
            get { return new CTableColumn("TotalPrice", "", "Decimal", 7); }
        }
        public static CTableColumn Ljpay
        {
            get { return new CTableColumn("Ljpay", "", "Decimal", 8); }
        }
        public static CTableColumn PayRest
        {
            get { return new CTableColumn("PayRest", "", "Decimal", 9); }
        }
        public static CTableColumn custopcode
        {
            get { return new CTableColumn("custopcode", "", "VarChar", 10); }
        }
        public static CTableColumn custopName
        {
            get { return new CTableColumn("custopName", "", "VarChar", 11); }
        }
        public static CTableColumn WTID
        {
            get { return new CTableColumn("WTID", "", "Int", 12); }
        }
        public static CTableColumn WTCustName
        {
            get { return new CTableColumn("WTCustName", "", "VarChar", 13); }
        }
        public static CTableColumn OPCODE
        {
            get { return new CTableColumn("OPCODE", "", "VarChar", 14); }
        }
        public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName", "", "VarChar", 15); }
        }
        /// <summary>
        /// 转移业务员
        /// </summary>
        public static CTableColumn TransopCode
        {
            // TransopCode and NowCustOpCode are the only columns here that pass "DictUser" instead
            // of an empty second argument.
            get { return new CTableColumn("TransopCode", "DictUser", "VarChar", 16); }
        }

        /// <summary>
        /// 当前业务员
        /// </summary>
        public static CTableColumn NowCustOpCode
        {
            get { return new CTableColumn("NowCustOpCode", "DictUser", "VarChar", 17); }
        }

        /// <summary>
        /// Private, so objects come only from Instance. For every column it adds the name to
        /// _arraylist in order, a caption to _column_list and a CTableColumn to _list. Any repeated
        /// name would make Hashtable.Add throw.
        /// </summary>
        private CQueryPara_180118()
        {
            // Each object gets its own empty collection, which later receives the conditions and
            // display columns from the Add overloads.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Names the same view that both unpaged and paged Query methods write as literal text.
            _viewname = "V_PaymentStockJHFK";
            _arraylist.Add("StockId");
            _column_list.Add("StockId", "采购合同Id");
            _list.Add("StockId", new CTableColumn("StockId", "", "Int", 1));
            _arraylist.Add("StockNo");
            _column_list.Add("StockNo", "采购合同号");
            _list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 2));
            _arraylist.Add("CustId");
            // In this view the CustId and CustName captions describe the supplier rather than a
            // customer.
            _column_list.Add("CustId", "供货商代码");
            _list.Add("CustId", new CTableColumn("CustId", "", "Int", 3));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "供货商名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 4));
            _arraylist.Add("ContractId");
            _column_list.Add("ContractId", "外销合同ID");
            _list.Add("ContractId", new CTableColumn("ContractId", "", "Int", 5));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "外销合同号码");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 6));
            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice", "合同金额");
            _list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 7));
            _arraylist.Add("Ljpay");
            _column_list.Add("Ljpay", "累计付款金额");
            _list.Add("Ljpay", new CTableColumn("Ljpay", "", "Decimal", 8));
            _arraylist.Add("PayRest");
            _column_list.Add("PayRest", "可付金额");
            _list.Add("PayRest", new CTableColumn("PayRest", "", "Decimal", 9));
            _arraylist.Add("custopcode");
            _column_list.Add("custopcode", "业务员代码");
            _list.Add("custopcode", new CTableColumn("custopcode", "", "VarChar", 10));
            _arraylist.Add("custopName");
            _column_list.Add("custopName", "业务员名称");
            _list.Add("custopName", new CTableColumn("custopName", "", "VarChar", 11));
            _arraylist.Add("WTID");
            _column_list.Add("WTID", "委托ID");
            _list.Add("WTID", new CTableColumn("WTID", "", "Int", 12));
            _arraylist.Add("WTCustName");
            _column_list.Add("WTCustName", "委托方");
            _list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 13));
            _arraylist.Add("OPCODE");
            _column_list.Add("OPCODE", "操作员代码");
            _list.Add("OPCODE", new CTableColumn("OPCODE", "", "VarChar", 14));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员名称");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 15));
            _arraylist.Add("TransopCode");
            _column_list.Add("TransopCode", "转移业务员");
            _list.Add("TransopCode", new CTableColumn("TransopCode", "DictUser", "VarChar", 16));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "DictUser", "VarChar", 17));
        }

        /// <summary>
        /// Each call constructs a separate object, so state from an earlier query never leaks into
        /// a new one.
        /// </summary>
        public static CQueryPara_180118 Instance()
        {
            return new CQueryPara_180118();
        }

        /// <summary>
        /// Stores a condition that Query later writes as "name operator value", with the value text
        /// inserted as given.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Integer variant of the overload above: the number is cast to OperationMark, and the cast
        /// accepts any integer, so it must correspond to an OperationMark member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Stores a display column together with the alias that Query places after "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Stores a display column without passing an alias argument.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Builds a connection from CEnvironment's current connection string, delegates to the
        /// overload that takes a connection, and disposes the connection when the using block
        /// exits.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection l_cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, l_cnn);
            }
        }

        /// <summary>
        /// The executed text is the select part, the where part, a space and then v_sort unchanged.
        /// The caller therefore supplies the whole ordering clause, or an empty string for none.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder l_querypara = new StringBuilder();
            StringBuilder l_wherepara = new StringBuilder();

            string[] l_showpara_list = ParaDescription.ShowKeys;
            string[] l_where_list = ParaDescription.WhereKeys;

            //选择要显示的字段
            if (l_showpara_list.Length > 0)
            {
                // Display columns become "name as alias," pairs and the last comma is dropped. For
                // example, StockNo aliased No alone gives "select StockNo as No from
                // V_PaymentStockJHFK with (nolock) ".
                l_querypara.Append("select ");
                for (int i = 0; i < l_showpara_list.Length; i++)
                {
                    CQueryShowPara l_temp_col = ParaDescription.GetShowPara(l_showpara_list[i]);

                    l_querypara.Append(l_temp_col.ColumName.Name + " as " + l_temp_col.ShowColumName + ",");
                }
                l_querypara.Remove(l_querypara.Length - 1, 1);
                l_querypara.Append(" from V_PaymentStockJHFK with (nolock) ");
            }
            else
            {
                // With no display columns, all view columns are selected.
                l_querypara.Append("select * from V_PaymentStockJHFK with (nolock) ");
            }

            if (l_where_list.Length > 0)
            {
                // Every condition is followed by " and ", and the final four characters are then
                // cut off. For example, with "=" as the operator text, conditions on StockId and
                // WTID become " where StockId = 5 and WTID = 2 " with a trailing space left in
                // place.
                l_wherepara.Append(" where ");
                for (int i = 0; i < l_where_list.Length; i++)
                {
                    CQueryWherePara l_temp_col = ParaDescription.GetWherePara(l_where_list[i]);

                    l_wherepara.Append(l_temp_col.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(l_temp_col.Operation) + " " + l_temp_col.ColumValue + " and ");
                }
                l_wherepara.Remove(l_wherepara.Length - 4, 4);
            }

            // Non-blank OtherWhere text is added after " and " when conditions exist, or after "
            // where " when none were generated.
            if (this.OtherWhere.Trim() != "")
            {
                if (l_wherepara.Length > 0)
                {
                    l_wherepara.Append(" and " + this.OtherWhere);
                }
                else
                {
                    l_wherepara.Append(" where " + this.OtherWhere);
                }
            }
            // The statement runs on the connection the caller supplied; this method leaves
            // disposing it to the caller.
            DataTable l_result = CSqlServerDataQueryAcess.Instance().Run(l_querypara.ToString()
                + l_wherepara.ToString() + " " + v_sort, v_connection);

            return l_result;
        }

        /// <summary>
        /// Opens a new connection for the call, lets the paged overload fill the page and the total
        /// count, and disposes the connection afterwards.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection l_cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, l_cnn);
            }

        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // o_allrecord_cnt is assigned here because it is passed by ref further down, and a ref
            // argument must already hold a value.
            o_allrecord_cnt = 0;
            // desc appends " desc" to v_sort, every value other than none and desc appends " asc",
            // and none keeps v_sort as it is. For example, "PayRest" with asc becomes "PayRest
            // asc".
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

            // This overload builds only fragments: a column list without "select" and a condition
            // without "where". The runner receives them separately alongside the view name.
            StringBuilder l_querypara = new StringBuilder();
            StringBuilder l_wherepara = new StringBuilder();

            string[] l_showpara_list = ParaDescription.ShowKeys;
            string[] l_where_list = ParaDescription.WhereKeys;

            //选择要显示的字段
            if (l_showpara_list.Length > 0)
            {
                for (int i = 0; i < l_showpara_list.Length; i++)
                {
                    CQueryShowPara l_temp_col = ParaDescription.GetShowPara(l_showpara_list[i]);

                    l_querypara.Append(l_temp_col.ColumName.Name + " as "
                        + l_temp_col.ShowColumName + ",");
                }
                l_querypara.Remove(l_querypara.Length - 1, 1);
            }
            else
            {
                // "*" is sent as the column list when no display column was added.
                l_querypara.Append("*");
            }

            if (l_where_list.Length > 0)
            {
                for (int i = 0; i < l_where_list.Length; i++)
                {
                    CQueryWherePara l_temp_col = ParaDescription.GetWherePara(l_where_list[i]);

                    l_wherepara.Append(l_temp_col.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(l_temp_col.Operation) + " " + l_temp_col.ColumValue + " and ");
                }
                // Trims the trailing "and " exactly like the unpaged overload; for example, one
                // condition on StockId leaves "StockId = 5 " when the operator text is "=".
                l_wherepara.Remove(l_wherepara.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (l_wherepara.Length > 0)
                {
                    l_wherepara.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // When there are no generated conditions, OtherWhere becomes the whole
                    // condition, without a where keyword.
                    l_wherepara.Append(this.OtherWhere);
                }
            }

            // Hands the view name, condition, columns, sort, page size, page index and connection
            // to the runner, which reports the total row count back through o_allrecord_cnt.
            DataTable l_result = CSqlServerDataQueryAcess.Instance().Run("V_PaymentStockJHFK", l_wherepara.ToString(), l_querypara.ToString()
                , v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return l_result;
        }
    }
    #endregion
}
