/*
 * Builds and runs read queries against the V_OthPayOut_Detail view. Static properties describe its
 * fifteen columns, and the constructor registers each one under its name. Callers first use the
 * Add overloads to queue display columns and filter conditions in the shared _propertycollection,
 * and may also set OtherWhere. The Query overloads then turn that state into SQL text and hand it
 * to CSqlServerDataQueryAcess. The plain overloads return one result set, and the paged overloads
 * return one page plus a total count.
 */
using System;
using System.Collections.Generic;
using System.Web;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using System.Text;
using System.Data;

namespace PelteVio.Pay
{
    /// <summary>
    /// Query definition for the view. Each static column property below builds a new CTableColumn
    /// on every read, so two reads never give the same instance.
    /// </summary>
    public class CQueryPara_180190 : CQueryParaBase
    {
        /// <summary>
        /// The arguments are the column name, an optional second string, the SQL type name and an
        /// ordinal. The ordinals run from 1 to 15 in the same order the constructor registers the
        /// columns.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get { return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1); }
        }
        public static EvlaRa.DataLib.CTableColumn ReqID
        {
            get { return new EvlaRa.DataLib.CTableColumn("ReqID", "", "Int", 2); }
        }
        public static EvlaRa.DataLib.CTableColumn BillID
        {
            get { return new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 3); }
        }
        public static EvlaRa.DataLib.CTableColumn BillNo
        {
            get { return new EvlaRa.DataLib.CTableColumn("BillNo", "", "VarChar", 4); }
        }
        public static EvlaRa.DataLib.CTableColumn ContractType
        {
            get { return new EvlaRa.DataLib.CTableColumn("ContractType", "", "Int", 5); }
        }
        public static EvlaRa.DataLib.CTableColumn ContractID
        {
            get { return new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 6); }
        }
        public static EvlaRa.DataLib.CTableColumn ContractNo
        {
            get { return new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 7); }
        }
        public static EvlaRa.DataLib.CTableColumn StockID
        {
            get { return new EvlaRa.DataLib.CTableColumn("StockID", "", "Int", 8); }
        }
        public static EvlaRa.DataLib.CTableColumn StockNo
        {
            get { return new EvlaRa.DataLib.CTableColumn("StockNo", "", "VarChar", 9); }
        }
        public static EvlaRa.DataLib.CTableColumn CustOpName
        {
            get { return new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 10); }
        }
        public static EvlaRa.DataLib.CTableColumn CustOpCode
        {
            get { return new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 11); }
        }
        public static EvlaRa.DataLib.CTableColumn PaymentType
        {
            // PaymentType is the only column whose second argument is not empty.
            get { return new EvlaRa.DataLib.CTableColumn("PaymentType", "DictPaySubDirect", "Int", 12); }
        }
        public static EvlaRa.DataLib.CTableColumn OccurMoney
        {
            get { return new EvlaRa.DataLib.CTableColumn("OccurMoney", "", "Decimal", 13); }
        }
        public static EvlaRa.DataLib.CTableColumn SortID
        {
            get { return new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 14); }
        }
        public static EvlaRa.DataLib.CTableColumn Status
        {
            get { return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 15); }
        }

        /// <summary>
        /// Private, so objects can only be made through Instance.
        /// </summary>
        private CQueryPara_180190()
            : base()
        {
            // Every Add overload writes into this collection, and both Query paths read from it.
            _propertycollection = CQueryParaCollection.Instance();
            // The three containers are filled in step for each column: _arraylist keeps the
            // registration order, _column_list maps the name to a caption, and _list maps the name
            // to its column descriptor.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The Query methods write the view name as a literal, so changing _viewname alone does
            // not change the SQL.
            _viewname = "V_OthPayOut_Detail";
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", CQueryPara_180190.ID);

            _arraylist.Add("ReqID");
            _column_list.Add("ReqID", "付款申请单ID");
            _list.Add("ReqID", CQueryPara_180190.ReqID);

            _arraylist.Add("BillID");
            _column_list.Add("BillID", "发票ID");
            _list.Add("BillID", CQueryPara_180190.BillID);

            _arraylist.Add("BillNo");
            _column_list.Add("BillNo", "发票编号");
            _list.Add("BillNo", CQueryPara_180190.BillNo);

            _arraylist.Add("ContractType");
            _column_list.Add("ContractType", "合同类型");
            _list.Add("ContractType", CQueryPara_180190.ContractType);

            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "合同ID");
            _list.Add("ContractID", CQueryPara_180190.ContractID);

            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "合同编号");
            _list.Add("ContractNo", CQueryPara_180190.ContractNo);

            _arraylist.Add("StockID");
            _column_list.Add("StockID", "采购合同ID");
            _list.Add("StockID", CQueryPara_180190.StockID);

            _arraylist.Add("StockNo");
            _column_list.Add("StockNo", "采购合同编号");
            _list.Add("StockNo", CQueryPara_180190.StockNo);

            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "操作员名称");
            _list.Add("CustOpName", CQueryPara_180190.CustOpName);

            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "操作员编号");
            _list.Add("CustOpCode", CQueryPara_180190.CustOpCode);

            _arraylist.Add("PaymentType");
            _column_list.Add("PaymentType", "付款类型");
            _list.Add("PaymentType", CQueryPara_180190.PaymentType);

            _arraylist.Add("OccurMoney");
            _column_list.Add("OccurMoney", "发生金额");
            _list.Add("OccurMoney", CQueryPara_180190.OccurMoney);

            _arraylist.Add("SortID");
            _column_list.Add("SortID", "SortID");
            _list.Add("SortID", CQueryPara_180190.SortID);

            _arraylist.Add("Status");
            _column_list.Add("Status", "Status");
            _list.Add("Status", CQueryPara_180190.Status);

        }

        /// <summary>
        /// Every call builds a new object with freshly filled column tables.
        /// </summary>
        public static CQueryPara_180190 Instance()
        {
            return new CQueryPara_180190();
        }

        #region Add 方法
        /// <summary>
        /// Queues a filter condition made of a column, a comparison and a value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is cast to OperationMark without a range check, so any integer is accepted.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Queues a display column that is aliased to v_showcolumname in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Queues a display column with no explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion

        #region Query 方法
        /// <summary>
        /// The connection is disposed when the inner call returns. By then the DataTable has
        /// already been produced.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                return this.Query(v_sort, v_connection);
        }
        /// <summary>
        /// Nothing is added before v_sort except a space, so the caller must pass the whole clause.
        /// For example, "order by SortID" gives "select * from V_OthPayOut_Detail with (nolock)
        /// order by SortID".
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_sqlheadbuilder = new StringBuilder();
            StringBuilder v_sqlwherebuilder = new StringBuilder();

            // The order of these keys sets the order of the select columns and of the conditions.
            string[] v_arrayshowkeys = _propertycollection.ShowKeys;
            string[] v_arraywherekeys = _propertycollection.WhereKeys;

            // If no display column was queued, the query falls back to selecting every column.
            if (v_arrayshowkeys.Length > 0)
            {
                v_sqlheadbuilder.Append("select ");
                //生成需要显示的查询字段
                for (int i = 0; i < v_arrayshowkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = _propertycollection.GetShowPara(v_arrayshowkeys[i]);
                    // Each display column is written as "Name as Alias,".
                    v_sqlheadbuilder.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the trailing comma left after the last column.
                v_sqlheadbuilder.Remove(v_sqlheadbuilder.Length - 1, 1);
                v_sqlheadbuilder.Append(" from V_OthPayOut_Detail with (nolock) ");
            }
            else
            {
                v_sqlheadbuilder.Append("select * from V_OthPayOut_Detail with (nolock) ");
            }

            if (v_arraywherekeys.Length > 0)
            {
                v_sqlwherebuilder.Append(" where ");
                //生成需要的查询条件
                for (int i = 0; i < v_arraywherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = _propertycollection.GetWherePara(v_arraywherekeys[i]);

                    // Each condition is written as "Name op Value and ". The value is inserted
                    // verbatim, so text values must already carry their own quotes, e.g. 'B001'.
                    v_sqlwherebuilder.Append
                        (
                        v_wherepara.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " "
                        + v_wherepara.ColumValue + " and "
                        );
                }
                // Removing four characters strips "and " from the trailing " and ". For example,
                // "ReqID = 5 and " becomes "ReqID = 5 ", which still leaves a harmless space.
                v_sqlwherebuilder.Remove(v_sqlwherebuilder.Length - 4, 4);
            }
            // OtherWhere is free SQL text. It is joined with "and" when structured conditions
            // exist, and otherwise it opens the where clause itself.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sqlwherebuilder.Length > 0)
                {
                    v_sqlwherebuilder.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_sqlwherebuilder.Append(" where " + this.OtherWhere);
                }
            }

            // The final text is the head, then the where clause, then a space, then v_sort.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_sqlheadbuilder.ToString() + v_sqlwherebuilder.ToString() + " " + v_sort, v_connection);
            return v_table;
        }

        /// <summary>
        /// Same as the connection overload, but it opens a connection from CEnvironment for this
        /// one call and disposes it afterwards.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// Here v_sort is only the sort column list, because the direction is appended below. Run
        /// receives the count by ref, so whatever Run writes there reaches the caller.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            // For example, "SortID" with desc becomes "SortID desc". With none, v_sort is passed
            // unchanged.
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

            StringBuilder v_sqlheadbuilder = new StringBuilder();
            StringBuilder v_sqlwherebuilder = new StringBuilder();

            string[] v_arrayshowkeys = _propertycollection.ShowKeys;
            string[] v_arraywherekeys = _propertycollection.WhereKeys;

            // Only the bare column list is built here, with no "select" keyword and no "from"
            // clause.
            if (v_arrayshowkeys.Length > 0)
            {
                //生成需要显示的查询字段
                for (int i = 0; i < v_arrayshowkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = _propertycollection.GetShowPara(v_arrayshowkeys[i]);
                    v_sqlheadbuilder.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_sqlheadbuilder.Remove(v_sqlheadbuilder.Length - 1, 1);
            }
            else
            {
                // With no display columns queued, the column list is just "*".
                v_sqlheadbuilder.Append("*");
            }

            // Unlike the unpaged path, no " where " keyword is written. The condition text goes to
            // Run as its own argument.
            if (v_arraywherekeys.Length > 0)
            {
                //生成需要的查询条件
                for (int i = 0; i < v_arraywherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = _propertycollection.GetWherePara(v_arraywherekeys[i]);

                    v_sqlwherebuilder.Append
                        (
                        v_wherepara.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " "
                        + v_wherepara.ColumValue + " and "
                        );
                }
                // Strips the trailing "and " in the same way as the unpaged path.
                v_sqlwherebuilder.Remove(v_sqlwherebuilder.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sqlwherebuilder.Length > 0)
                {
                    v_sqlwherebuilder.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Without structured conditions, OtherWhere becomes the whole condition string
                    // and gets no keyword added.
                    v_sqlwherebuilder.Append(this.OtherWhere);
                }
            }

            // The view name, condition, column list, sort, page size and page index are passed as
            // separate arguments. o_allrecord_cnt goes by ref so Run can fill it.
            DataTable v_table
               = CSqlServerDataQueryAcess.Instance()
               .Run("V_OthPayOut_Detail", v_sqlwherebuilder.ToString(), v_sqlheadbuilder.ToString(),
               v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_table;
        }
        #endregion

    }
}
