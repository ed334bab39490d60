/*
 * Reads rows from the v_ExecNotionDesc view using SELECT text built at run time. The static
 * properties and the constructor describe the view's fifteen columns by name, type, ordinal and
 * display label. The Add overloads put show columns (CQueryShowPara) and filter conditions
 * (CQueryWherePara) into the query collection. The Query overloads read show and where keys from
 * ParaDescription, turn them into column and WHERE text, add OtherWhere, and pass the result to
 * CSqlServerDataQueryAcess. The overloads without a connection create one from CEnvironment's
 * current connection string, delegate, and dispose it; the paged ones also return the total row
 * count.
 */
using System;
using System.Web;
using System.Collections;
using System.Text;
using System.Data;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace PelteVio.InquireTask
{
    public class CQueryPara_360031 : CQueryParaBase
    {
        #region 构造器
        /// <summary>
        /// Each static column property builds a new CTableColumn on every access, with the same
        /// name, type and ordinal as the matching _list entry; two reads give two different
        /// objects.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        public static CTableColumn ExecType
        {
            get
            {
                return new CTableColumn("ExecType", "", "Int", 2);
            }
        }
        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 3);
            }
        }
        public static CTableColumn DetailID
        {
            get
            {
                return new CTableColumn("DetailID", "", "Int", 4);
            }
        }
        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 5);
            }
        }
        public static CTableColumn ModifyDate
        {
            get
            {
                return new CTableColumn("ModifyDate", "", "DateTime", 6);
            }
        }
        public static CTableColumn Comment
        {
            get
            {
                return new CTableColumn("Comment", "", "VarChar", 7);
            }
        }
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 8);
            }
        }
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 9);
            }
        }
        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar", 10);
            }
        }
        public static CTableColumn Color
        {
            get
            {
                return new CTableColumn("Color", "", "VarChar", 11);
            }
        }
        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 12);
            }
        }
        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 13);
            }
        }
        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 14);
            }
        }
        public static CTableColumn GoodsUnit
        {
            get
            {
                // GoodsUnit at ordinal 15 is the last column; ordinals here start at 1, whereas
                // the parameter class counts from 0.
                return new CTableColumn("GoodsUnit", "", "VarChar", 15);
            }
        }

        /// <summary>
        /// Unlike the parameter class, this constructor adds to the Hashtables without ContainsKey
        /// checks, so repeating a name here would make Hashtable.Add throw ArgumentException when
        /// the object is built.
        /// </summary>
        private CQueryPara_360031()
            : base()
        {
            // Here _propertycollection holds a CQueryParaCollection, and it is where the Add
            // overloads below store show and where paras.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // The Query methods write the view name into their own strings rather than reading
            // this field, so a change of view has to be made in both places.
            _viewname = "v_ExecNotionDesc";

            _arraylist.Add("ID");
            _column_list.Add("ID", "");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _arraylist.Add("ExecType");
            _column_list.Add("ExecType", "执行类型");
            _list.Add("ExecType", new CTableColumn("ExecType", "", "Int", 2));

            _arraylist.Add("BillID");
            _column_list.Add("BillID", "单据ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 3));

            _arraylist.Add("DetailID");
            _column_list.Add("DetailID", "明细ID");
            _list.Add("DetailID", new CTableColumn("DetailID", "", "Int", 4));

            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 5));

            _arraylist.Add("ModifyDate");
            _column_list.Add("ModifyDate", "说明时间");
            _list.Add("ModifyDate", new CTableColumn("ModifyDate", "", "DateTime", 6));

            _arraylist.Add("Comment");
            _column_list.Add("Comment", "说明");
            _list.Add("Comment", new CTableColumn("Comment", "", "VarChar", 7));

            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作人编号");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 8));

            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作人姓名");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 9));

            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编码");
            _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 10));

            _arraylist.Add("Color");
            _column_list.Add("Color", "颜色");
            _list.Add("Color", new CTableColumn("Color", "", "VarChar", 11));

            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 12));

            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 13));

            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 14));

            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", "单位");
            _list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "", "VarChar", 15));


        }

        public static CQueryPara_360031 Instance()
        {
            return new CQueryPara_360031();
        }

        /// <summary>
        /// Records one filter condition as a CQueryWherePara. The value is later pasted into the
        /// WHERE text exactly as given, so a string literal must already carry its quotes, for
        /// example "'A01'".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload after a plain cast; an int outside the enum's defined
        /// values is not rejected here.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Adds a show column whose alias becomes the name after "as" in the SELECT list.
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
        /// Creates a connection from the current connection string and disposes it when the inner
        /// Query returns; opening it is left to the data access call.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, _connection);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder qrySQL = new StringBuilder();
            StringBuilder whereSQL = new StringBuilder();

            // Show and where keys are read once per call; an empty show list falls back to select
            // *.
            string[] showKeys = ParaDescription.ShowKeys;
            string[] whereKeys = ParaDescription.WhereKeys;

            if (showKeys.Length > 0)
            {
                qrySQL.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara _showpara = this.ParaDescription.GetShowPara(showKeys[i]);
                    // Each column is written as "name as alias,", and the Remove after the loop
                    // cuts the comma left by the last pass. For GoodsCode aliased Goods and Color
                    // aliased Colour this gives "select GoodsCode as Goods,Color as Colour from
                    // v_ExecNotionDesc with (nolock) ".
                    qrySQL.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                qrySQL.Remove(qrySQL.Length - 1, 1);
                // The nolock hint reads without taking shared locks, so rows not yet committed by
                // other transactions can appear in the result.
                qrySQL.Append(" from " + "v_ExecNotionDesc with (nolock) ");
            }
            else
            {
                qrySQL.Append("select * from " + "v_ExecNotionDesc with (nolock) ");
            }

            if (whereKeys.Length > 0)
            {
                whereSQL.Append(" where ");
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara _wherepara = this.ParaDescription.GetWherePara(whereKeys[i]);
                    // Each condition is written as "column op value  and ", with the operator text
                    // from ConvertOperationMark and the value inserted unchanged.
                    whereSQL.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " " + " and ");
                }
                // Removing the last four characters drops the final "and " and keeps the two
                // spaces before it. If the mark converts to "=", "ExecType = 2  and " becomes
                // "ExecType = 2  ".
                whereSQL.Remove(whereSQL.Length - 4, 4);
            }

            // OtherWhere is free SQL text. It is joined with " and " after structured conditions,
            // or introduced with " where " when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSQL.Length > 0)
                {
                    whereSQL.Append(" and " + this.OtherWhere);
                }
                else
                {
                    whereSQL.Append(" where " + this.OtherWhere);
                }
            }

            // v_sort follows the WHERE text after a single space with no keyword added, so it must
            // be empty or a complete clause such as "order by ModifyDate desc".
            DataTable _dt = CSqlServerDataQueryAcess.Instance().Run(qrySQL.ToString() + whereSQL.ToString() + " " + v_sort, v_connection);
            return _dt;
        }

        /// <summary>
        /// Same connection handling as Query(string); the out count is set to 0 and then filled by
        /// the inner call.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _connection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            // Unlike the unpaged overload, v_sort is handed to Run as its own argument. " desc" or
            // " asc" is appended for those directions, and nothing is appended for none.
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

            StringBuilder qrySQL = new StringBuilder();
            StringBuilder whereSQL = new StringBuilder();

            string[] showKeys = ParaDescription.ShowKeys;
            string[] whereKeys = ParaDescription.WhereKeys;

            // The paged form builds only the column list, without "select" or "from", and falls
            // back to "*"; Run receives the view name, WHERE text, column list and sort as
            // separate pieces.
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara _showpara = this.ParaDescription.GetShowPara(showKeys[i]);
                    qrySQL.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                qrySQL.Remove(qrySQL.Length - 1, 1);
            }
            else
            {
                qrySQL.Append("*");
            }

            if (whereKeys.Length > 0)
            {
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara _wherepara = this.ParaDescription.GetWherePara(whereKeys[i]);
                    // Same condition text as the unpaged overload. No " where " is put before the
                    // conditions or before OtherWhere, so Run receives only the conditions
                    // themselves.
                    whereSQL.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " " + " and ");
                }
                whereSQL.Remove(whereSQL.Length - 4, 4);
            }


            if (this.OtherWhere.Trim() != "")
            {
                if (whereSQL.Length > 0)
                {
                    whereSQL.Append(" and " + this.OtherWhere);
                }
                else
                {
                    whereSQL.Append(this.OtherWhere);
                }
            }

            // The total row count comes back through the ref argument, which starts at 0 from the
            // assignment at the top; page size and page index are passed through unchanged.
            DataTable _dt = CSqlServerDataQueryAcess.Instance().Run("v_ExecNotionDesc", whereSQL.ToString(), qrySQL.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return _dt;
        }

        #endregion

    }
}
