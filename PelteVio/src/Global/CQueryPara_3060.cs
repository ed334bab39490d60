/*
 * Describes the Scheme_Info table for building read queries. The static properties and the
 * constructor both list its six columns. The Add overloads collect display columns and filter
 * conditions into _propertycollection, and the Query overloads turn the show and where entries
 * plus OtherWhere into SQL text. The overloads without a connection create one from CEnvironment's
 * connection string and delegate to the overload that takes one. The unpaged Query sends one
 * complete select statement to CSqlServerDataQueryAcess.Run, while the paged Query sends the table
 * name, field list, where body and sort separately and gets a row count back by ref.
 */
namespace PelteVio.Global
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    /// <summary>
    /// Each column's four CTableColumn arguments appear twice, once in its static property and once
    /// in the constructor, so a change to one has to be mirrored in the other.
    /// </summary>
    public class CQueryPara_3060 : EvlaRa.DataLib.CQueryParaBase
    {

        #region 列名信息

        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn SchemeID
        {
            // Each get builds a new CTableColumn. Its arguments are the column name, an empty
            // second value, the SQL Server type name and the column's position, which runs from 1
            // for SchemeID to 6 for Status.
            get { return new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 1); }
        }

        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn SchemeName
        {
            get { return new EvlaRa.DataLib.CTableColumn("SchemeName", "", "VarChar", 2); }
        }

        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn SchemeType
        {
            get { return new EvlaRa.DataLib.CTableColumn("SchemeType", "", "Int", 3); }
        }

        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn Summary
        {
            get { return new EvlaRa.DataLib.CTableColumn("Summary", "", "VarChar", 4); }
        }

        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn SortID
        {
            get { return new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 5); }
        }


        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn Status
        {
            // Status is the only Char column here, and its position 6 matches the last entry
            // registered in the constructor.
            get { return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 6); }
        }

        #endregion

        #region 构造函数

        /// <summary>标准构造函数</summary>
        private CQueryPara_3060()
        {
            // The three column tables are created fresh for each instance, so columns registered
            // on one object live only in that object's collections.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The SQL text built in Query repeats this table name as a literal instead of reading
            // this field.
            _viewname = "Scheme_Info";

			// Each column is registered three times under the same key. _arraylist keeps the
			// column order, _column_list maps the name to its display caption, and _list maps it
			// to a CTableColumn equal to the static property. Hashtable.Add throws
			// ArgumentException on a repeated key, so each name can be registered only once.
			_arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "方案ID");
            _list.Add("SchemeID", new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 1));

            _arraylist.Add("SchemeName");
            _column_list.Add("SchemeName", "方案名称");
            _list.Add("SchemeName", new EvlaRa.DataLib.CTableColumn("SchemeName", "", "VarChar", 2));

            _arraylist.Add("SchemeType");
            _column_list.Add("SchemeType", "方案类型");
            _list.Add("SchemeType", new EvlaRa.DataLib.CTableColumn("SchemeType", "", "Int", 3));

            _arraylist.Add("Summary");
            _column_list.Add("Summary", "备注");
            _list.Add("Summary", new EvlaRa.DataLib.CTableColumn("Summary", "", "VarChar", 4));

            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序ID");
            _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 5));

            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 6));

        }

        #endregion

        #region 工厂方法

        /// <summary>
        /// 获取实力
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_3060 Instance()
        {
            // Returns a new object on every call, and it is the only way to construct one from
            // outside the class, since the constructor is private.
            return new CQueryPara_3060();
        }

        #endregion

        #region 重载函数


        /// <summary>
        /// 添加查询条件条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Wraps column, value and operator into a where entry. Query later writes the entry's
            // ColumValue into the SQL text without adding quotes, so text values have to reach it
            // already quoted.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 添加查询条件条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Casting an int to OperationMark does not check that the value is a defined member of
            // the enum, so any integer is accepted here.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// 添加查询条件条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Adds a display column whose result name is v_showcolumname. Query writes it as "Name
            // as v_showcolumname".
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加查询条件条件
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Adds a display column with no alias argument, so the alias Query writes comes from
            // whatever ShowColumName CQueryShowPara.Instance sets.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }


        /// <summary>
        /// 查询全部内容
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // The connection is built closed from the current connection string. The using block
            // disposes it when the inner Query returns or throws, so the returned DataTable is
            // used after the connection is gone.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }
        }

        /// <summary>
        /// 查询全部内容
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection">数据库连接</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // param collects the select and from part and where collects the condition part; the
            // two are joined with v_sort only when Run is called.
            StringBuilder param = new StringBuilder();
            StringBuilder where = new StringBuilder();
            string[] showcolkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            // With show entries the select list is "Name as Alias" pairs joined by commas. For
            // example, SchemeID/Id and SchemeName/Name give "select SchemeID as Id,SchemeName as
            // Name", after Remove drops the trailing comma and before the from clause is added.
            // With no show entries, every column is selected with *.
            if (showcolkeys.Length > 0)
            {
                param.Append("select ");
                for (int i = 0; i < showcolkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara par = ParaDescription.GetShowPara(showcolkeys[i]);
                    param.Append(par.ColumName.Name + " as " + par.ShowColumName + ",");
                }
                param.Remove(param.Length - 1, 1);
                param.Append(" from Scheme_Info with (nolock) ");
            }
            else { param.Append("select * from Scheme_Info with (nolock) "); }

            // Each condition is written as "Name op Value and ", and removing the last four
            // characters cuts the final "and ". Conditions on SchemeID with 5 and Status with 1
            // therefore become " where SchemeID op 5 and Status op 1 ", where op is the text
            // ConvertOperationMark returns.
            if (wherekeys.Length > 0)
            {
                where.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara par = ParaDescription.GetWherePara(wherekeys[i]);
                    where.Append(par.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(par.Operation) + " " + par.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }
            // OtherWhere is raw SQL appended after the generated conditions. The " where " keyword
            // is added here only when no generated condition already produced one.
            if (OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + OtherWhere);
                }
                else
                {
                    where.Append(" where " + OtherWhere);
                }
            }

            // v_sort is appended verbatim after a space, so it has to carry its own order by
            // keyword or be empty.
            DataTable t = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(param.ToString() + where.ToString() + " " + v_sort, v_connection);
            return t;
        }


        /// <summary>
        /// 查询固定多少条数据
        /// </summary>
        /// <param name="v_pagesize">页码长度</param>
        /// <param name="v_pageindex">页码索引</param>
        /// <param name="v_sort">排序关键字</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out parameter must be assigned before the method can return; the inner call
            // assigns it again.
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out  o_allrecord_cnt, connection);

            }
        }


        /// <summary>
        /// 查询固定多少条数据
        /// </summary>
        /// <param name="v_pagesize">页码长度</param>
        /// <param name="v_pageindex">页码索引</param>
        /// <param name="v_sort">排序关键字</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt"></param>
        /// <param name="v_connection">数据库连接</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Direction none leaves v_sort unchanged; otherwise " desc" or " asc" is appended, so
            // "SortID" with desc becomes "SortID desc". Here v_sort is only the sort expression
            // handed to Run, not a full order by clause.
            o_allrecord_cnt = 0;
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            StringBuilder param = new StringBuilder();
            StringBuilder where = new StringBuilder();
            string[] showcolkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            // Only the field list is built, without select or from, because Run receives the table
            // name separately; "*" is used when there are no show entries.
            if (showcolkeys.Length > 0)
            {
                for (int i = 0; i < showcolkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara par = ParaDescription.GetShowPara(showcolkeys[i]);
                    param.Append(par.ColumName.Name + " as " + par.ShowColumName + ",");
                }
                param.Remove(param.Length - 1, 1);
            }
            else { param.Append("*"); }

            // The where body is built without the where keyword, and OtherWhere is appended bare
            // when there are no generated conditions, because Run takes the condition as its own
            // argument.
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara par = ParaDescription.GetWherePara(wherekeys[i]);
                    where.Append(par.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(par.Operation) + " " + par.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + OtherWhere);
                }
                else
                {
                    where.Append(OtherWhere);
                }
            }

            // o_allrecord_cnt is passed by ref, so any count Run writes there reaches the caller;
            // if Run does not write it, the caller gets the 0 set above.
            DataTable t = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Scheme_Info",
                where.ToString(), param.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return t;
        }
        #endregion

    }
}
