/*
 * Queries the view V_SeachPono, whose ten registered columns carry purchase-contract, salesperson,
 * supplier and bank-account fields. Callers take a fresh object from Instance, add output columns
 * and filter conditions through the Add overloads, and call one of the Query methods. The list
 * Query writes the whole SELECT text with a where clause, a nolock hint and the caller's sort
 * text; the paged Query passes view name, bare condition, column list, sort, page size and index
 * to CSqlServerDataQueryAcess.Run, which also reports the total row count. The static column
 * properties give the CTableColumn values for Add.
 */
namespace PelteVio.Pay
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;

    public class CQueryPara_180113 : CQueryParaBase
    {
        /// <summary>
        /// Fills three parallel collections keyed by column name: _arraylist keeps the registration
        /// order, _column_list the caption, _list the CTableColumn definition.
        /// </summary>
        private CQueryPara_180113()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The view name here is repeated as literals in both Query methods, so renaming the
            // view means changing all three places.
            _viewname = "V_SeachPono";
            _arraylist.Add("StockId");
            _column_list.Add("StockId", "采购合同Id");
            _list.Add("StockId", new CTableColumn("StockId", "", "Int", 1));
            _arraylist.Add("StockNo");
            _column_list.Add("StockNo", "采购合同号");
            _list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 2));
            _arraylist.Add("Poamt");
            _column_list.Add("Poamt", "采购合同金额");
            // Poamt is the one column registered with type "Decimal"; the rest are Int or VarChar.
            _list.Add("Poamt", new CTableColumn("Poamt", "", "Decimal", 3));
            _arraylist.Add("contractNo");
            _column_list.Add("contractNo", "外销合同号");
            _list.Add("contractNo", new CTableColumn("contractNo", "", "VarChar", 4));
            _arraylist.Add("custopcode");
            _column_list.Add("custopcode", "业务员代码");
            _list.Add("custopcode", new CTableColumn("custopcode", "", "VarChar", 5));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 6));
            _arraylist.Add("custId");
            _column_list.Add("custId", "供应商代码");
            // custId is registered as Int although its caption groups it with the text supplier
            // fields; the static custId property uses the same "Int".
            _list.Add("custId", new CTableColumn("custId", "", "Int", 7));
            _arraylist.Add("Custname");
            _column_list.Add("Custname", "供应商名称");
            _list.Add("Custname", new CTableColumn("Custname", "", "VarChar", 8));
            _arraylist.Add("OpenBank");
            _column_list.Add("OpenBank", "银行");
            _list.Add("OpenBank", new CTableColumn("OpenBank", "", "VarChar", 9));
            _arraylist.Add("Accountno");
            _column_list.Add("Accountno", "账号");
            _list.Add("Accountno", new CTableColumn("Accountno", "", "VarChar", 10));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Where entries are recorded with their operation and value; Query later turns each
            // into "Name op value".
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Casts the integer without checking it, so any int is passed on as an OperationMark.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            // Registers an output column with no caption argument; the alias Query writes is
            // whatever ShowColumName yields for it.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Every call returns a new object, so registered columns and conditions are not carried
        /// across calls.
        /// </summary>
        public static CQueryPara_180113 Instance()
        {
            return new CQueryPara_180113();
        }

        public override DataTable Query(string v_sort)
        {
            // The connection lives only for this call; the using block disposes it after the inner
            // Query returns.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Builds "select cols from V_SeachPono with (nolock) " or "select * ..." when no show
        /// entries exist, then the where text, a space and v_sort.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder hql = new StringBuilder();
            StringBuilder wherehql = new StringBuilder();
            string[] showkeylist = this.ParaDescription.ShowKeys;
            string[] wherekeylist = this.ParaDescription.WhereKeys;
            if (showkeylist.Length > 0)
            {
                hql.Append("select ");
                for (int i = 0; i < showkeylist.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(showkeylist[i]);
                    hql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Removes the last character, which is always the trailing comma because at least
                // one column was appended.
                hql.Remove(hql.Length - 1, 1);
                // The nolock table hint makes SQL Server read the view without taking shared
                // locks.
                hql.Append(" from V_SeachPono with (nolock) ");
            }
            else
            {
                hql.Append("select * from V_SeachPono with (nolock) ");
            }
            if (wherekeylist.Length > 0)
            {
                wherehql.Append(" where ");
                for (int i = 0; i < wherekeylist.Length; i++)
                {
                    CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wherekeylist[i]);
                    // Conditions are joined with " and " only; there is no way to build an or
                    // between entries here.
                    wherehql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Cuts the last four characters "and ", leaving one trailing space, so the text
                // stays valid before OtherWhere or v_sort are appended.
                wherehql.Remove(wherehql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (wherehql.Length > 0)
                {
                    wherehql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Only OtherWhere set: the clause becomes " where " plus OtherWhere.
                    wherehql.Append(" where " + this.OtherWhere);
                }
            }
            // Runs the assembled text on the supplied connection; v_sort must include its own
            // "order by" if sorting is wanted.
            DataTable table = CSqlServerDataQueryAcess.Instance().Run(hql.ToString() + wherehql.ToString() + " " + v_sort, v_connection);
            return table;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out value must be set before the call; the inner Query resets it and passes it
            // to Run.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // For sort "StockNo" and desc, v_sort becomes "StockNo desc"; with none it stays
            // "StockNo".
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
            StringBuilder columnname = new StringBuilder();
            StringBuilder wherehql = new StringBuilder();
            string[] showkeylist = this.ParaDescription.ShowKeys;
            string[] wherekeylist = this.ParaDescription.WhereKeys;
            // Only the column list is built here, without "select" or "from"; Run is given the
            // view name separately.
            if (showkeylist.Length > 0)
            {
                for (int i = 0; i < showkeylist.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(showkeylist[i]);
                    columnname.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                columnname.Remove(columnname.Length - 1, 1);
            }
            else
            {
                // An empty show list falls back to "*" so Run still receives a column list.
                columnname.Append("*");
            }
            if (wherekeylist.Length > 0)
            {
                for (int i = 0; i < wherekeylist.Length; i++)
                {
                    CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wherekeylist[i]);
                    wherehql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Same trim as the list query: the final "and " is dropped, e.g. "StockId <op> 5
                // and " becomes "StockId <op> 5 ".
                wherehql.Remove(wherehql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (wherehql.Length > 0)
                {
                    wherehql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere is passed on alone, without a " where "
                    // keyword, since Run receives conditions apart from the rest of the query.
                    wherehql.Append(this.OtherWhere);
                }
            }
            // Run takes page size and index as given; o_allrecord_cnt is passed by ref to receive
            // the total row count.
            DataTable table = CSqlServerDataQueryAcess.Instance().Run("V_SeachPono", wherehql.ToString(), columnname.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return table;
        }

        /// <summary>
        /// Returns a fresh CTableColumn each read, matching the constructor's Accountno entry; use
        /// these properties as the first argument of Add.
        /// </summary>
        public static CTableColumn Accountno
        {
            get
            {
                return new CTableColumn("Accountno", "", "VarChar", 10);
            }
        }

        public static CTableColumn contractNo
        {
            get
            {
                return new CTableColumn("contractNo", "", "VarChar", 4);
            }
        }

        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 6);
            }
        }

        public static CTableColumn Custname
        {
            get
            {
                return new CTableColumn("Custname", "", "VarChar", 8);
            }
        }

        /// <summary>
        /// Must stay typed "Int" with fourth argument 7 to match the constructor's custId
        /// registration.
        /// </summary>
        public static CTableColumn custId
        {
            get
            {
                return new CTableColumn("custId", "", "Int", 7);
            }
        }

        public static CTableColumn custopcode
        {
            get
            {
                return new CTableColumn("custopcode", "", "VarChar", 5);
            }
        }

        public static CTableColumn OpenBank
        {
            get
            {
                return new CTableColumn("OpenBank", "", "VarChar", 9);
            }
        }

        /// <summary>
        /// Decimal type and fourth argument 3 mirror the constructor's Poamt entry.
        /// </summary>
        public static CTableColumn Poamt
        {
            get
            {
                return new CTableColumn("Poamt", "", "Decimal", 3);
            }
        }

        /// <summary>
        /// StockId pairs "Int" with 1, as in the first entry the constructor registers.
        /// </summary>
        public static CTableColumn StockId
        {
            get
            {
                return new CTableColumn("StockId", "", "Int", 1);
            }
        }

        /// <summary>
        /// Like the other properties, builds a new object on each read rather than returning the
        /// one held in _list.
        /// </summary>
        public static CTableColumn StockNo
        {
            get
            {
                return new CTableColumn("StockNo", "", "VarChar", 2);
            }
        }
    }
}
