/*
 * Describes the product-type view as a set of queryable columns and turns the caller's chosen
 * output columns and filters into SQL Server queries against it. The constructor records each
 * column three ways: an ordered name list, a name-to-label table and a name-to-CTableColumn table.
 * The static properties return CTableColumn values that match those entries. Callers pick output
 * columns and conditions through the Add overloads, which store parameter objects in the property
 * collection, and then call a Query overload. The unpaged Query forms assemble a whole select
 * statement, while the paged forms pass the column list, condition and sort separately to the data
 * access layer, which also returns a record count.
 */
namespace PelteVio.Product
{
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    public class CQueryPara_50039 : CQueryParaBase
    {
        /// <summary>
        /// Private, so instances come only from Instance; the three column tables are filled in one
        /// pass, so position numbers 1 to 13 follow the order of names in _arraylist.
        /// </summary>
        private CQueryPara_50039()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // Stored for the base class; the Query methods below spell the view name out literally
            // instead of reading this field, so a rename has to touch each of those places too.
            this._viewname = "v_Product_Type";
            this._arraylist.Add("ProductTypeID");
            this._column_list.Add("ProductTypeID", "ProductTypeID");
            // The first CTableColumn argument repeats the key, so lookup by key and by column name
            // agree; this first column also uses its own name as its label.
            this._list.Add("ProductTypeID", new CTableColumn("ProductTypeID", "", "Int", 1));
            this._arraylist.Add("ParentID");
            this._column_list.Add("ParentID", "父目录ID");
            this._list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 2));
            this._arraylist.Add("OwnerType");
            this._column_list.Add("OwnerType", "目录类别");
            // OwnerType, ProductTypeDict and IsShare are the only columns here with a non-empty
            // second argument, and the static properties below repeat those same values.
            this._list.Add("OwnerType", new CTableColumn("OwnerType", "DictProductType", "Char", 3));
            this._arraylist.Add("OwnerOpCode");
            this._column_list.Add("OwnerOpCode", "所属操作员");
            this._list.Add("OwnerOpCode", new CTableColumn("OwnerOpCode", "", "VarChar", 4));
            this._arraylist.Add("OwnerOpName");
            this._column_list.Add("OwnerOpName", "所属操作员名称");
            this._list.Add("OwnerOpName", new CTableColumn("OwnerOpName", "", "VarChar", 5));
            this._arraylist.Add("TypeName");
            this._column_list.Add("TypeName", "目录名称");
            this._list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 6));
            this._arraylist.Add("ProductTypeDict");
            this._column_list.Add("ProductTypeDict", "产品目录");
            this._list.Add("ProductTypeDict", new CTableColumn("ProductTypeDict", "DictProductDir", "Int", 7));
            this._arraylist.Add("IsShare");
            this._column_list.Add("IsShare", "是否共享");
            this._list.Add("IsShare", new CTableColumn("IsShare", "DictBoolean", "Char", 8));
            this._arraylist.Add("OwnerName");
            this._column_list.Add("OwnerName", "目录所有者");
            this._list.Add("OwnerName", new CTableColumn("OwnerName", "", "VarChar", 9));
            this._arraylist.Add("CreateOpCode");
            this._column_list.Add("CreateOpCode", "创建者");
            this._list.Add("CreateOpCode", new CTableColumn("CreateOpCode", "", "VarChar", 10));
            this._arraylist.Add("CreateOpName");
            this._column_list.Add("CreateOpName", "创建者名称");
            this._list.Add("CreateOpName", new CTableColumn("CreateOpName", "", "VarChar", 11));
            this._arraylist.Add("OwnerCust");
            this._column_list.Add("OwnerCust", "所属客户");
            this._list.Add("OwnerCust", new CTableColumn("OwnerCust", "", "Int", 12));
            this._arraylist.Add("TypeKind");
            this._column_list.Add("TypeKind", "目录种类");
            this._list.Add("TypeKind", new CTableColumn("TypeKind", "", "Int", 13));
        }

        /// <summary>
        /// Builds a new object on every call; nothing in this method caches or reuses an earlier
        /// instance.
        /// </summary>
        public static CQueryPara_50039 Instance()
        {
            return new CQueryPara_50039();
        }

        /// <summary>
        /// Stores a filter condition; the query methods later append wherePara.ColumValue to the
        /// condition text without adding any quoting, so the caller supplies whatever quoting a
        /// string or date comparison needs.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Adds an output column whose alias becomes the "as" name in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Same as the OperationMark overload, except that the integer is cast to OperationMark as
        /// is, with no range check in this class.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            DataTable table;
            // The connection is built from the environment's current connection string and
            // disposed as soon as the inner Query returns, so only the DataTable outlives it.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                table = this.Query(v_sort, connection);
            }
            return table;
        }

        /// <summary>
        /// Builds one complete statement in a fixed order: the select part, an optional where part,
        /// then the caller's sort text.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder columns = new StringBuilder();
            StringBuilder where = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            // If no output columns were chosen, the query falls back to every view column through
            // select *.
            if (showKeys.Length > 0)
            {
                columns.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
                    // Each entry becomes "Name as Alias,"; for example, ProductTypeID aliased A
                    // and TypeName aliased B give "select ProductTypeID as A,TypeName as B,"
                    // before the trim below.
                    columns.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Drops the final comma so the column list ends cleanly before the from clause.
                columns.Remove(columns.Length - 1, 1);
                // The nolock table hint reads the view without taking shared locks, so rows from
                // uncommitted transactions can appear in the result.
                columns.Append(" from v_Product_Type with (nolock) ");
            }
            else
            {
                columns.Append("select * from v_Product_Type with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                where.Append(" where ");
                // Every condition ends in " and "; removing the last four characters afterwards
                // strips "and " and leaves a trailing space, so if the mark converts to =,
                // "ParentID = 5 and " becomes "ParentID = 5 ".
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[j]);
                    where.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }
            // OtherWhere is raw condition text; it is joined with and when field conditions exist,
            // and otherwise opens the where clause by itself.
            if (this.OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    where.Append(" where " + this.OtherWhere);
                }
            }
            // v_sort is appended verbatim after a space, so it must be a complete trailing clause
            // such as "order by TypeName desc", or empty.
            return CSqlServerDataQueryAcess.Instance().Run(columns.ToString() + where.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// Uses the same connection handling as the unpaged overload; the out count is set to zero
        /// first because C# requires it to be assigned on every path, and the inner call then
        /// assigns it again.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            DataTable table;
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                table = this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
            return table;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Adds the direction to the sort text: "TypeName" with desc becomes "TypeName desc",
            // any other value except none adds " asc", and none leaves the text unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                v_sort += (v_orderdirection == OrderDirection.desc) ? " desc" : " asc";
            }
            StringBuilder columns = new StringBuilder();
            StringBuilder where = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            // Only the bare column list is built here, without select or from, because the view
            // name goes to Run as a separate argument; "*" is used when no columns were chosen.
            if (showKeys.Length > 0)
            {
                foreach (string showKey in showKeys)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKey);
                    columns.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                columns.Remove(columns.Length - 1, 1);
            }
            else
            {
                columns.Append("*");
            }
            // Conditions are joined and trimmed as in the unpaged query, but the text handed on
            // starts without a where keyword.
            if (whereKeys.Length > 0)
            {
                foreach (string whereKey in whereKeys)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKey);
                    where.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }
            // With no field conditions, OtherWhere is passed on by itself; otherwise it is joined
            // with and.
            if (this.OtherWhere.Trim() != "")
            {
                where.Append(where.Length > 0 ? " and " + this.OtherWhere : this.OtherWhere);
            }
            // The record count is passed by ref, so Run can write the total back through
            // o_allrecord_cnt to the caller.
            return CSqlServerDataQueryAcess.Instance().Run("v_Product_Type", where.ToString(), columns.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }

        /// <summary>
        /// Each static property returns a new CTableColumn with the same name, second argument,
        /// type and position as the constructor's entry for that column, so values from here line
        /// up with the column tables.
        /// </summary>
        public static CTableColumn CreateOpCode
        {
            get
            {
                return new CTableColumn("CreateOpCode", "", "VarChar", 10);
            }
        }

        public static CTableColumn CreateOpName
        {
            get
            {
                return new CTableColumn("CreateOpName", "", "VarChar", 11);
            }
        }

        public static CTableColumn IsShare
        {
            get
            {
                return new CTableColumn("IsShare", "DictBoolean", "Char", 8);
            }
        }

        public static CTableColumn OwnerCust
        {
            get
            {
                return new CTableColumn("OwnerCust", "", "Int", 12);
            }
        }

        public static CTableColumn OwnerName
        {
            get
            {
                return new CTableColumn("OwnerName", "", "VarChar", 9);
            }
        }

        public static CTableColumn OwnerOpCode
        {
            get
            {
                return new CTableColumn("OwnerOpCode", "", "VarChar", 4);
            }
        }

        public static CTableColumn OwnerOpName
        {
            get
            {
                return new CTableColumn("OwnerOpName", "", "VarChar", 5);
            }
        }

        /// <summary>
        /// Keeps the non-empty second argument from the constructor entry, as IsShare and
        /// ProductTypeDict also do.
        /// </summary>
        public static CTableColumn OwnerType
        {
            get
            {
                return new CTableColumn("OwnerType", "DictProductType", "Char", 3);
            }
        }

        public static CTableColumn ParentID
        {
            get
            {
                return new CTableColumn("ParentID", "", "Int", 2);
            }
        }

        public static CTableColumn ProductTypeDict
        {
            get
            {
                return new CTableColumn("ProductTypeDict", "DictProductDir", "Int", 7);
            }
        }

        public static CTableColumn ProductTypeID
        {
            get
            {
                return new CTableColumn("ProductTypeID", "", "Int", 1);
            }
        }

        /// <summary>
        /// Position 13 matches the last constructor entry, the highest position in this class.
        /// </summary>
        public static CTableColumn TypeKind
        {
            get
            {
                return new CTableColumn("TypeKind", "", "Int", 13);
            }
        }

        public static CTableColumn TypeName
        {
            get
            {
                return new CTableColumn("TypeName", "", "VarChar", 6);
            }
        }
    }
}
