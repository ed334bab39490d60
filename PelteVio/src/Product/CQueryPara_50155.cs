/*
 * Maps the v_PropertyFields view as thirteen typed columns and turns chosen output columns and
 * filter conditions into queries against it. Callers obtain an object from Instance, register
 * column descriptors through the Add overloads, and then run one of four Query overloads. The two
 * unpaged overloads emit a complete select, where and sort string and run it as one statement. The
 * two paged overloads pass the view name, a column list and bare conditions to the paged Run,
 * together with page size and index. Overloads that receive no connection create one from the
 * environment's current connection string and dispose it afterwards.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.WebAppPlat;

using DataComponent;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
    public class CQueryPara_50155 : CQueryParaBase
    {
        #region 属性
        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn ID
        {
            // Each read creates a fresh descriptor whose name, type text and ordinal equal the
            // entry the constructor keeps for ID; ordinals run 1 to 13 in declaration order.
            get { return new CTableColumn("ID", "", "Int", 1); }
        }
        /// <summary>
        /// TableName
        /// </summary>
        public static CTableColumn TableName
        {
            get { return new CTableColumn("TableName", "", "VarChar", 2); }
        }
        /// <summary>
        /// TableNo
        /// </summary>
        public static CTableColumn TableNo
        {
            get { return new CTableColumn("TableNo", "", "Int", 3); }
        }
        /// <summary>
        /// FieldName
        /// </summary>
        public static CTableColumn FieldName
        {
            get { return new CTableColumn("FieldName", "", "VarChar", 4); }
        }
        /// <summary>
        /// FieldCaption
        /// </summary>
        public static CTableColumn FieldCaption
        {
            get { return new CTableColumn("FieldCaption", "", "VarChar", 5); }
        }
        /// <summary>
        /// FieldType
        /// </summary>
        public static CTableColumn FieldType
        {
            get { return new CTableColumn("FieldType", "", "Int", 6); }
        }
        /// <summary>
        /// FieldTypeName
        /// </summary>
        public static CTableColumn FieldTypeName
        {
            get { return new CTableColumn("FieldTypeName", "", "VarChar", 7); }
        }
        /// <summary>
        /// DictName
        /// </summary>
        public static CTableColumn DictName
        {
            get { return new CTableColumn("DictName", "", "VarChar", 8); }
        }
        /// <summary>
        /// DefaultValue
        /// </summary>
        public static CTableColumn DefaultValue
        {
            get { return new CTableColumn("DefaultValue", "", "VarChar", 9); }
        }
        /// <summary>
        /// SchemeID
        /// </summary>
        public static CTableColumn SchemeID
        {
            get { return new CTableColumn("SchemeID", "", "Int", 10); }
        }
        /// <summary>
        /// SysType
        /// </summary>
        public static CTableColumn SysType
        {
            get { return new CTableColumn("SysType", "", "VarChar", 11); }
        }
        /// <summary>
        /// DataPrecision
        /// </summary>
        public static CTableColumn DataPrecision
        {
            get { return new CTableColumn("DataPrecision", "", "Int", 12); }
        }
        /// <summary>
        /// SortID
        /// </summary>
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "", "Int", 13); }
        }
        #endregion


        #region 构造函数
        /// <summary>
        /// Private, so Instance is the only way to get an object. Registers each column three times
        /// under its name: its position in _arraylist, a display caption in _column_list, and a
        /// descriptor in _list.
        /// </summary>
        private CQueryPara_50155()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();


            // The query text below spells out v_PropertyFields directly instead of reading
            // _viewname, so both have to change together.
            _viewname = "v_PropertyFields";


            // Keys must be unique: a second Hashtable.Add with the same name throws
            // ArgumentException.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));


            _arraylist.Add("TableName");
            _column_list.Add("TableName", "自定义表名称");
            _list.Add("TableName", new CTableColumn("TableName", "", "VarChar", 2));


            _arraylist.Add("TableNo");
            _column_list.Add("TableNo", "表编号");
            _list.Add("TableNo", new CTableColumn("TableNo", "", "Int", 3));


            _arraylist.Add("FieldName");
            _column_list.Add("FieldName", "自定义字段");
            _list.Add("FieldName", new CTableColumn("FieldName", "", "VarChar", 4));


            _arraylist.Add("FieldCaption");
            _column_list.Add("FieldCaption", "");
            _list.Add("FieldCaption", new CTableColumn("FieldCaption", "", "VarChar", 5));


            _arraylist.Add("FieldType");
            _column_list.Add("FieldType", "字段类型");
            _list.Add("FieldType", new CTableColumn("FieldType", "", "Int", 6));


            _arraylist.Add("FieldTypeName");
            _column_list.Add("FieldTypeName", "字段类型名称");
            _list.Add("FieldTypeName", new CTableColumn("FieldTypeName", "", "VarChar", 7));


            _arraylist.Add("DictName");
            _column_list.Add("DictName", "字典名称");
            _list.Add("DictName", new CTableColumn("DictName", "", "VarChar", 8));


            _arraylist.Add("DefaultValue");
            _column_list.Add("DefaultValue", "DefaultValue");
            _list.Add("DefaultValue", new CTableColumn("DefaultValue", "", "VarChar", 9));


            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "方案ID");
            _list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 10));


            _arraylist.Add("SysType");
            _column_list.Add("SysType", "系统类型");
            _list.Add("SysType", new CTableColumn("SysType", "", "VarChar", 11));


            _arraylist.Add("DataPrecision");
            _column_list.Add("DataPrecision", "精度");
            _list.Add("DataPrecision", new CTableColumn("DataPrecision", "", "Int", 12));


            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序ID");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 13));

        }


        /// <summary>
        /// No caching: every call returns a separately constructed object.
        /// </summary>
        public static CQueryPara_50155 Instance()
        {
            return new CQueryPara_50155();
        }


        #endregion

        #region 方法
        /// <summary>
        /// Adds a filter entry made of column, value and comparison; Query joins all filters with
        /// and.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Integer form of the filter overload; the enum cast accepts any int without checking it.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Adds a display column that Query renders as "name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Adds a display column with no alias argument.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion

        #region 查找读取对象
        /// <summary>
        /// Wraps the connection-taking overload. The connection comes from the environment's
        /// connection string and is disposed when the using block exits, after the DataTable is
        /// returned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, t_conn);
            }
        }

        /// <summary>
        /// Produces the select list plus from, then any where clause, then v_sort after a single
        /// space. v_sort is passed verbatim, so callers must include order by themselves or pass an
        /// empty string.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder t_showstr = new StringBuilder();
            StringBuilder t_wherestr = new StringBuilder();
            string[] t_showarray = ParaDescription.ShowKeys;
            string[] t_wherearray = ParaDescription.WhereKeys;

            // No show entries means select * over all view columns.
            if (t_showarray.Length > 0)
            {
                t_showstr.Append("select ");
                for (int i = 0; i < t_showarray.Length; i++)
                {
                    CQueryShowPara t_q = ParaDescription.GetShowPara(t_showarray[i]);
                    t_showstr.Append(t_q.ColumName.Name + " as " + t_q.ShowColumName + ",");
                }
                // Strips the final comma left by the loop.
                t_showstr.Remove(t_showstr.Length - 1, 1);
                t_showstr.Append(" from v_PropertyFields with (nolock) ");
            }
            else
            {
                t_showstr.Append("select * from v_PropertyFields with (nolock) ");
            }


            if (t_wherearray.Length > 0)
            {
                t_wherestr.Append(" where ");
                for (int i = 0; i < t_wherearray.Length; i++)
                {
                    CQueryWherePara t_q = ParaDescription.GetWherePara(t_wherearray[i]);
                    // Values go in exactly as supplied, so a VarChar value such as a TableName
                    // needs its own quotes.
                    t_wherestr.Append(t_q.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_q.Operation) + " " + t_q.ColumValue + " and ");
                }
                // Trims the dangling and: " where SchemeID = 3 and " loses its last four
                // characters and becomes " where SchemeID = 3 ", assuming the operator renders as
                // "=".
                t_wherestr.Remove(t_wherestr.Length - 4, 4);
            }

            // Extra raw conditions are appended with and, or start the where clause when no
            // filters were added; blank text is skipped.
            if (OtherWhere.Trim() != "")
            {
                if (t_wherestr.Length > 0)
                {
                    t_wherestr.Append(" and " + OtherWhere);
                }
                else
                {
                    t_wherestr.Append(" where " + OtherWhere);
                }
            }

            // The statement order is fixed: select part, where part, then sort; leaving v_sort
            // empty just adds a trailing space.
            DataTable t_dt = CSqlServerDataQueryAcess.Instance().Run(t_showstr.ToString() + t_wherestr.ToString() + " " + v_sort, v_connection);
            return t_dt;
        }

        /// <summary>
        /// 分页的查询 日期 2005-02-26
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Initialised to satisfy the out contract; the inner overload resets it and passes it
            // on by reference.
            o_allrecord_cnt = 0;
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, t_conn);
            }
        }
        /// <summary>
        /// 分页的查询 日期 2005-02-26
        /// </summary>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">当前第几页</param>
        /// <param name="v_sort">排序列</param>
        /// <param name="v_orderdirection">排序方向升序或者降序</param>
        /// <param name="o_allrecord_cnt">返回总记录数</param>
        /// <param name="v_connection">连接对象</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Remains 0 unless the paged Run updates it.
            o_allrecord_cnt = 0;
            // Appends the direction to v_sort, e.g. "SortID" with asc becomes "SortID asc";
            // OrderDirection.none keeps it unchanged.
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
            StringBuilder t_showstr = new StringBuilder();
            StringBuilder t_wherestr = new StringBuilder();
            string[] t_showarray = ParaDescription.ShowKeys;
            string[] t_wherearray = ParaDescription.WhereKeys;

            // Builds only the column list for the paged Run, with no select or from; an empty show
            // list becomes "*".
            if (t_showarray.Length > 0)
            {
                for (int i = 0; i < t_showarray.Length; i++)
                {
                    CQueryShowPara t_q = ParaDescription.GetShowPara(t_showarray[i]);
                    t_showstr.Append(t_q.ColumName.Name + " as " + t_q.ShowColumName + ",");
                }
                t_showstr.Remove(t_showstr.Length - 1, 1);
            }
            else
            {
                t_showstr.Append("*");
            }

            // Builds bare conditions without where, since the paged Run takes them as a separate
            // argument.
            if (t_wherearray.Length > 0)
            {
                for (int i = 0; i < t_wherearray.Length; i++)
                {
                    CQueryWherePara t_q = ParaDescription.GetWherePara(t_wherearray[i]);
                    t_wherestr.Append(t_q.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_q.Operation) + " " + t_q.ColumValue + " and ");
                }
                t_wherestr.Remove(t_wherestr.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (t_wherestr.Length > 0)
                {
                    t_wherestr.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere goes in alone and without a where
                    // keyword, unlike the unpaged overload.
                    t_wherestr.Append(OtherWhere);
                }
            }

            // The paged Run gets the view name, conditions, columns, sort, page size and page
            // index, and fills o_allrecord_cnt through ref.
            DataTable t_dt = CSqlServerDataQueryAcess.Instance().Run("v_PropertyFields", t_wherestr.ToString(), t_showstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return t_dt;
        }
        #endregion
    }
}
