/*
 * Builds and runs SELECT queries against the view vs_Packing_SizeCodeDetail from the column
 * choices and filter conditions collected on one instance. A caller gets an instance from
 * Instance(), then passes the static column descriptors to the Add overloads. These record either
 * an output column or a where condition in the inherited property collection. Query reads those
 * entries back through ParaDescription and builds the select list and the where clause, appending
 * any OtherWhere text. It then either runs one finished SQL string or hands the pieces to the
 * paged runner. The overloads without a connection argument create one from the current
 * environment's connection string and dispose it when the call returns.
 */
namespace PelteVio.Common
{
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    /// <summary>
    /// Column metadata for the view is set up in the constructor. The SQL building is repeated in
    /// the two Query bodies, so a change to how clauses are joined must be made in both.
    /// </summary>
    public class CQueryPara_270105 : CQueryParaBase
    {
        /// <summary>
        /// Each static descriptor builds a new CTableColumn on every read, with the same name, type
        /// and number as the matching entry the constructor puts in _list. Callers pass these to
        /// Add to name a column.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 3);
            }
        }

        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 4);
            }
        }

        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 6);
            }
        }

        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 7);
            }
        }

        /// <summary>
        /// SizeCodeName is given the same number, 7, as SpecID. The constructor registers it with
        /// that same value.
        /// </summary>
        public static CTableColumn SizeCodeName
        {
            get
            {
                return new CTableColumn("SizeCodeName", "", "VarChar", 7);
            }
        }

        public static CTableColumn Color
        {
            get
            {
                return new CTableColumn("Color", "", "VarChar", 8);
            }
        }

        public static CTableColumn Field01
        {
            get
            {
                return new CTableColumn("Field01", "", "Decimal", 12);
            }
        }

        public static CTableColumn Field02
        {
            get
            {
                return new CTableColumn("Field02", "", "Decimal", 13);
            }
        }

        public static CTableColumn Field03
        {
            get
            {
                return new CTableColumn("Field03", "", "Decimal", 14);
            }
        }

        public static CTableColumn Field04
        {
            get
            {
                return new CTableColumn("Field04", "", "Decimal", 15);
            }
        }

        public static CTableColumn Field05
        {
            get
            {
                return new CTableColumn("Field05", "", "Decimal", 16);
            }
        }

        public static CTableColumn Field06
        {
            get
            {
                return new CTableColumn("Field06", "", "Decimal", 17);
            }
        }

        public static CTableColumn Field07
        {
            get
            {
                return new CTableColumn("Field07", "", "Decimal", 18);
            }
        }

        public static CTableColumn Field08
        {
            get
            {
                return new CTableColumn("Field08", "", "Decimal", 19);
            }
        }

        public static CTableColumn Field09
        {
            get
            {
                return new CTableColumn("Field09", "", "Decimal", 20);
            }
        }

        public static CTableColumn Field10
        {
            get
            {
                return new CTableColumn("Field10", "", "Decimal", 21);
            }
        }

        public static CTableColumn Field11
        {
            get
            {
                return new CTableColumn("Field11", "", "Decimal", 22);
            }
        }

        public static CTableColumn Field12
        {
            get
            {
                return new CTableColumn("Field12", "", "Decimal", 23);
            }
        }

        public static CTableColumn Field13
        {
            get
            {
                return new CTableColumn("Field13", "", "Decimal", 24);
            }
        }

        public static CTableColumn Field14
        {
            get
            {
                return new CTableColumn("Field14", "", "Decimal", 25);
            }
        }

        public static CTableColumn Field15
        {
            get
            {
                return new CTableColumn("Field15", "", "Decimal", 26);
            }
        }

        public static CTableColumn Field16
        {
            get
            {
                return new CTableColumn("Field16", "", "Decimal", 27);
            }
        }

        public static CTableColumn Field17
        {
            get
            {
                return new CTableColumn("Field17", "", "Decimal", 28);
            }
        }

        public static CTableColumn Field18
        {
            get
            {
                return new CTableColumn("Field18", "", "Decimal", 29);
            }
        }

        public static CTableColumn Field19
        {
            get
            {
                return new CTableColumn("Field19", "", "Decimal", 30);
            }
        }

        public static CTableColumn SchemeID
        {
            get
            {
                return new CTableColumn("SchemeID", "", "Int", 0x1f);
            }
        }

        /// <summary>
        /// Field20 carries 0x1f (31), the same number given to SchemeID just above. The same pair
        /// appears in the constructor.
        /// </summary>
        public static CTableColumn Field20
        {
            get
            {
                return new CTableColumn("Field20", "", "Decimal", 0x1f);
            }
        }

        public static CTableColumn TotalNum
        {
            get
            {
                return new CTableColumn("TotalNum", "", "Decimal", 0x20);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 0x21);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 0x22);
            }
        }

        /// <summary>
        /// The constructor is private, so Instance() is the only way to get an object. It fills
        /// three parallel collections keyed by column name, in a fixed order. Hashtable.Add throws
        /// on a repeated key, so every name added here must stay distinct.
        /// </summary>
        private CQueryPara_270105()
        {
            // Add and Query depend on this collection. Add stores every show and where entry in
            // it.
            base._propertycollection = CQueryParaCollection.Instance();
            base._list = new Hashtable();
            base._column_list = new Hashtable();
            base._arraylist = new ArrayList();
            // Stores the view name in the base. The Query bodies below still write the view name
            // as literal text, so renaming the view means changing those strings too.
            base._viewname = "vs_Packing_SizeCodeDetail";
            // _arraylist keeps the column names in insertion order, which the Hashtables do not
            // preserve. _column_list maps each name to its second string (the Chinese text). _list
            // maps each name to its CTableColumn.
            base._arraylist.Add("ID");
            base._column_list.Add("ID", "ID");
            // The values passed here match the static property of the same name. For example, ID
            // is "Int" with number 1 in both places.
            base._list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            base._arraylist.Add("ModuleID");
            base._column_list.Add("ModuleID", "模块ID");
            base._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));
            base._arraylist.Add("BillID");
            base._column_list.Add("BillID", "主表ID");
            base._list.Add("BillID", new CTableColumn("BillID", "", "Int", 4));
            base._arraylist.Add("ProductID");
            base._column_list.Add("ProductID", "产品ID");
            base._list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 6));
            base._arraylist.Add("SpecID");
            base._column_list.Add("SpecID", "规格ID");
            base._list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 7));
            base._arraylist.Add("SizeCodeName");
            base._column_list.Add("SizeCodeName", "产品");
            base._list.Add("SizeCodeName", new CTableColumn("SizeCodeName", "", "VarChar", 7));
            base._arraylist.Add("Color");
            base._column_list.Add("Color", "颜色");
            base._list.Add("Color", new CTableColumn("Color", "", "VarChar", 8));
            base._arraylist.Add("Field01");
            base._column_list.Add("Field01", "值1");
            base._list.Add("Field01", new CTableColumn("Field01", "", "Decimal", 12));
            base._arraylist.Add("Field02");
            base._column_list.Add("Field02", "值2");
            base._list.Add("Field02", new CTableColumn("Field02", "", "Decimal", 13));
            base._arraylist.Add("Field03");
            base._column_list.Add("Field03", "值3");
            base._list.Add("Field03", new CTableColumn("Field03", "", "Decimal", 14));
            base._arraylist.Add("Field04");
            base._column_list.Add("Field04", "值4");
            base._list.Add("Field04", new CTableColumn("Field04", "", "Decimal", 15));
            base._arraylist.Add("Field05");
            base._column_list.Add("Field05", "值5");
            base._list.Add("Field05", new CTableColumn("Field05", "", "Decimal", 0x10));
            base._arraylist.Add("Field06");
            base._column_list.Add("Field06", "值6");
            base._list.Add("Field06", new CTableColumn("Field06", "", "Decimal", 0x11));
            base._arraylist.Add("Field07");
            base._column_list.Add("Field07", "值7");
            base._list.Add("Field07", new CTableColumn("Field07", "", "Decimal", 0x12));
            base._arraylist.Add("Field08");
            base._column_list.Add("Field08", "值8");
            base._list.Add("Field08", new CTableColumn("Field08", "", "Decimal", 0x13));
            base._arraylist.Add("Field09");
            base._column_list.Add("Field09", "值9");
            base._list.Add("Field09", new CTableColumn("Field09", "", "Decimal", 20));
            base._arraylist.Add("Field10");
            base._column_list.Add("Field10", "值10");
            base._list.Add("Field10", new CTableColumn("Field10", "", "Decimal", 0x15));
            base._arraylist.Add("Field11");
            base._column_list.Add("Field11", "值11");
            base._list.Add("Field11", new CTableColumn("Field11", "", "Decimal", 0x16));
            base._arraylist.Add("Field12");
            base._column_list.Add("Field12", "值12");
            base._list.Add("Field12", new CTableColumn("Field12", "", "Decimal", 0x17));
            base._arraylist.Add("Field13");
            base._column_list.Add("Field13", "值13");
            base._list.Add("Field13", new CTableColumn("Field13", "", "Decimal", 0x18));
            base._arraylist.Add("Field14");
            base._column_list.Add("Field14", "值14");
            base._list.Add("Field14", new CTableColumn("Field14", "", "Decimal", 0x19));
            base._arraylist.Add("Field15");
            base._column_list.Add("Field15", "值15");
            base._list.Add("Field15", new CTableColumn("Field15", "", "Decimal", 0x1a));
            base._arraylist.Add("Field16");
            base._column_list.Add("Field16", "值16");
            base._list.Add("Field16", new CTableColumn("Field16", "", "Decimal", 0x1b));
            base._arraylist.Add("Field17");
            base._column_list.Add("Field17", "值17");
            base._list.Add("Field17", new CTableColumn("Field17", "", "Decimal", 0x1c));
            base._arraylist.Add("Field18");
            base._column_list.Add("Field18", "值18");
            base._list.Add("Field18", new CTableColumn("Field18", "", "Decimal", 0x1d));
            base._arraylist.Add("Field19");
            base._column_list.Add("Field19", "值19");
            base._list.Add("Field19", new CTableColumn("Field19", "", "Decimal", 30));
            base._arraylist.Add("SchemeID");
            base._column_list.Add("SchemeID", "方案ID");
            base._list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 0x1f));
            base._arraylist.Add("Field20");
            base._column_list.Add("Field20", "值20");
            base._list.Add("Field20", new CTableColumn("Field20", "", "Decimal", 0x1f));
            base._arraylist.Add("TotalNum");
            base._column_list.Add("TotalNum", "合计数");
            base._list.Add("TotalNum", new CTableColumn("TotalNum", "", "Decimal", 0x20));
            base._arraylist.Add("Status");
            base._column_list.Add("Status", "状态");
            base._list.Add("Status", new CTableColumn("Status", "", "Char", 0x21));
            base._arraylist.Add("SortID");
            base._column_list.Add("SortID", "排序号");
            base._list.Add("SortID", new CTableColumn("SortID", "", "Int", 0x22));
        }

        /// <summary>
        /// Returns a new object on every call, not a shared one. Each caller therefore gets its own
        /// lists, filled by the constructor.
        /// </summary>
        public static CQueryPara_270105 Instance()
        {
            return new CQueryPara_270105();
        }

        /// <summary>
        /// Records a where condition: the column, the value text and the comparison mark. Each call
        /// adds one entry, and Query joins all of them with "and".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            base._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, but the integer is cast straight to OperationMark.
        /// The cast happens without a range check.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            base._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records an output column together with the alias it is selected as. In Query this
        /// becomes "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            base._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records an output column with no alias given. The alias then comes from whatever
        /// CQueryShowPara.Instance sets as ShowColumName.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            base._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Unpaged query that owns its connection. The using block disposes the connection after
        /// the inner Query returns its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Builds one complete SQL string and runs it on the given connection. v_sort is appended
        /// raw after a space, so it must carry its own "order by" keyword or be empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = base.ParaDescription.ShowKeys;
            string[] whereKeys = base.ParaDescription.WhereKeys;
            // If Add(column) or Add(column, alias) was never called, the else branch selects every
            // column with *.
            if (showKeys.Length > 0)
            {
                showSql.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[i]);
                    // Each entry becomes "Name as alias," and the trailing comma is dropped after
                    // the loop. Two entries ID→A and Color→B give "select ID as A,Color as B".
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Removes only the final comma left by the loop. This step runs only when at least
                // one show key exists.
                showSql.Remove(showSql.Length - 1, 1);
                showSql.Append(" from vs_Packing_SizeCodeDetail with (nolock) ");
            }
            else
            {
                // Covers the case with no show keys, so the statement is always a valid select
                // before any filter is added.
                showSql.Append("select * from vs_Packing_SizeCodeDetail with (nolock) ");
            }
            // When there are no where keys, whereSql stays empty at this point. The OtherWhere
            // check below relies on that.
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[j]);
                    // The value text is spliced in exactly as passed to Add. Any quotes a string
                    // value needs must already be part of v_columnvalue. Column ID, mark "=",
                    // value 5 gives "ID = 5 and ".
                    whereSql.Append(string.Concat(new object[] { wherePara.ColumName.Name, " ", ConvertClass.ConvertOperationMark(wherePara.Operation), " ", wherePara.ColumValue, " and " }));
                }
                // Removes the last four characters of the trailing " and ", which leaves one
                // space. "where ID = 5 and " becomes "where ID = 5 ".
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere is free text from the base and is tested after trimming. Whitespace alone
            // adds nothing.
            if (base.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + base.OtherWhere);
                }
                else
                {
                    // With no keyed conditions, the extra text has to supply the where keyword
                    // itself. Otherwise it is joined to the keyed conditions with "and".
                    whereSql.Append(" where " + base.OtherWhere);
                }
            }
            // Runs the select, the optional where clause and the sort text joined in that order.
            // Empty pieces simply add nothing.
            return CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// Paged query that owns its connection. The total row count comes back through the out
        /// parameter from the inner overload.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned on every path. It is zeroed here even though the
            // inner call sets it again.
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Paged variant that builds separate fragments rather than one statement. The view name,
        /// where text, column list, sort, page size, page index and connection go to the runner.
        /// The total row count returns through a ref argument.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Must be assigned before it can be passed by ref to Run below. Zero is what the
            // caller sees unless Run changes it.
            o_allrecord_cnt = 0;
            // Adds the direction word to v_sort unless the direction is none. For example,
            // "SortID" with desc becomes "SortID desc"; with none, v_sort is passed unchanged.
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
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = base.ParaDescription.ShowKeys;
            string[] whereKeys = base.ParaDescription.WhereKeys;
            // The column list carries no "select" or "from" here, only the comma-separated "Name
            // as alias" items, or "*" when nothing was chosen.
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[i]);
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                showSql.Append("*");
            }
            // The conditions are built as in the unpaged Query, but without a leading " where ".
            if (whereKeys.Length > 0)
            {
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[j]);
                    whereSql.Append(string.Concat(new object[] { wherePara.ColumName.Name, " ", ConvertClass.ConvertOperationMark(wherePara.Operation), " ", wherePara.ColumValue, " and " }));
                }
                // Trims the trailing " and " to one space, as in the unpaged version. "ID = 5 and
                // " becomes "ID = 5 ".
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // Extra where text from the base is joined with "and" after the keyed conditions. If
            // there are none, it is used on its own.
            if (base.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + base.OtherWhere);
                }
                else
                {
                    // No "where" is added here because this fragment is passed to Run as a
                    // separate argument, unlike the unpaged path.
                    whereSql.Append(base.OtherWhere);
                }
            }
            // The view name is passed as plain text. The runner receives the row-count variable by
            // ref and can write the total into o_allrecord_cnt.
            return CSqlServerDataQueryAcess.Instance().Run("vs_Packing_SizeCodeDetail", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
