/*
 * Describes the V_Public_FileInfo view as sixteen typed columns and turns caller-chosen output
 * columns and filter conditions into SQL against it. A caller gets an object from Instance, passes
 * the static column descriptors to the Add overloads to pick output columns and filters, and then
 * calls one of the Query overloads. The unpaged queries assemble a full select statement
 * themselves. The paged ones build only a column list and bare conditions, and pass these with the
 * view name, page size and page index to the paged Run overload. Overloads given no connection
 * create one from the current environment's connection string.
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
    public class CQueryPara_50054 : CQueryParaBase
    {
        #region 属性
        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn ID
        {
            // Every get builds a new descriptor whose name, type text and ordinal match the entry
            // the constructor stores under "ID", so either can stand for the column; ordinals run
            // 1 to 16 in declaration order.
            get { return new CTableColumn("ID", "", "Int", 1); }
        }
        /// <summary>
        /// FileType
        /// </summary>
        public static CTableColumn FileType
        {
            get { return new CTableColumn("FileType", "", "Int", 2); }
        }
        /// <summary>
        /// ModuleId
        /// </summary>
        public static CTableColumn ModuleId
        {
            get { return new CTableColumn("ModuleId", "", "Int", 3); }
        }
        /// <summary>
        /// CatalogID
        /// </summary>
        public static CTableColumn CatalogID
        {
            get { return new CTableColumn("CatalogID", "", "Int", 4); }
        }
        /// <summary>
        /// BillId
        /// </summary>
        public static CTableColumn BillId
        {
            get { return new CTableColumn("BillId", "", "Int", 5); }
        }
        /// <summary>
        /// FileName
        /// </summary>
        public static CTableColumn FileName
        {
            get { return new CTableColumn("FileName", "", "VarChar", 6); }
        }
        /// <summary>
        /// FileSize
        /// </summary>
        public static CTableColumn FileSize
        {
            get { return new CTableColumn("FileSize", "", "Int", 7); }
        }
        /// <summary>
        /// FileSuffix
        /// </summary>
        public static CTableColumn FileSuffix
        {
            get { return new CTableColumn("FileSuffix", "", "VarChar", 8); }
        }
        /// <summary>
        /// FileDate
        /// </summary>
        public static CTableColumn FileDate
        {
            get { return new CTableColumn("FileDate", "", "DateTime", 9); }
        }
        /// <summary>
        /// EditDate
        /// </summary>
        public static CTableColumn EditDate
        {
            get { return new CTableColumn("EditDate", "", "DateTime", 10); }
        }
        /// <summary>
        /// Summary
        /// </summary>
        public static CTableColumn Summary
        {
            get { return new CTableColumn("Summary", "", "VarChar", 11); }
        }
        /// <summary>
        /// FileGuid
        /// </summary>
        public static CTableColumn FileGuid
        {
            get { return new CTableColumn("FileGuid", "", "Char", 12); }
        }
        /// <summary>
        /// IsDefault
        /// </summary>
        public static CTableColumn IsDefault
        {
            get { return new CTableColumn("IsDefault", "", "Char", 13); }
        }
        /// <summary>
        /// RecGUID
        /// </summary>
        public static CTableColumn RecGUID
        {
            get { return new CTableColumn("RecGUID", "", "Char", 14); }
        }
        /// <summary>
        /// ImageType
        /// </summary>
        public static CTableColumn ImageType
        {
            get { return new CTableColumn("ImageType", "", "Int", 15); }
        }
        /// <summary>
        /// FilterName
        /// </summary>
        public static CTableColumn FilterName
        {
            get { return new CTableColumn("FilterName", "", "VarChar", 16); }
        }
        #endregion


        #region 构造函数
        /// <summary>
        /// Private, so objects come only from Instance. Fills three collections keyed by column
        /// name in one fixed order: _arraylist keeps the names in sequence, _column_list maps each
        /// name to a display caption, and _list maps it to a descriptor equal to the matching
        /// static property.
        /// </summary>
        private CQueryPara_50054()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();


            // _viewname holds the view name, but the Query methods below write V_Public_FileInfo
            // as literal text, so renaming the view means changing both places.
            _viewname = "V_Public_FileInfo";


            // Hashtable.Add throws ArgumentException on a key already present, so each column name
            // may be registered only once.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID值");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));


            _arraylist.Add("FileType");
            _column_list.Add("FileType", "文件类型");
            _list.Add("FileType", new CTableColumn("FileType", "", "Int", 2));


            _arraylist.Add("ModuleId");
            _column_list.Add("ModuleId", "模块ID");
            _list.Add("ModuleId", new CTableColumn("ModuleId", "", "Int", 3));


            _arraylist.Add("CatalogID");
            _column_list.Add("CatalogID", "类型");
            _list.Add("CatalogID", new CTableColumn("CatalogID", "", "Int", 4));


            _arraylist.Add("BillId");
            _column_list.Add("BillId", "单据ID");
            _list.Add("BillId", new CTableColumn("BillId", "", "Int", 5));


            _arraylist.Add("FileName");
            _column_list.Add("FileName", "文件名");
            _list.Add("FileName", new CTableColumn("FileName", "", "VarChar", 6));


            _arraylist.Add("FileSize");
            _column_list.Add("FileSize", "文件大小");
            _list.Add("FileSize", new CTableColumn("FileSize", "", "Int", 7));


            _arraylist.Add("FileSuffix");
            _column_list.Add("FileSuffix", "后缀");
            _list.Add("FileSuffix", new CTableColumn("FileSuffix", "", "VarChar", 8));


            _arraylist.Add("FileDate");
            _column_list.Add("FileDate", "建档日期");
            _list.Add("FileDate", new CTableColumn("FileDate", "", "DateTime", 9));


            _arraylist.Add("EditDate");
            _column_list.Add("EditDate", "修改日期");
            _list.Add("EditDate", new CTableColumn("EditDate", "", "DateTime", 10));


            _arraylist.Add("Summary");
            _column_list.Add("Summary", "说明");
            _list.Add("Summary", new CTableColumn("Summary", "", "VarChar", 11));


            _arraylist.Add("FileGuid");
            _column_list.Add("FileGuid", "FileGuid");
            _list.Add("FileGuid", new CTableColumn("FileGuid", "", "Char", 12));


            _arraylist.Add("IsDefault");
            _column_list.Add("IsDefault", "缺省文件");
            _list.Add("IsDefault", new CTableColumn("IsDefault", "", "Char", 13));


            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID", "RecGUID");
            _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 14));


            _arraylist.Add("ImageType");
            _column_list.Add("ImageType", "图片类型");
            _list.Add("ImageType", new CTableColumn("ImageType", "", "Int", 15));


            _arraylist.Add("FilterName");
            _column_list.Add("FilterName", "目录名称");
            _list.Add("FilterName", new CTableColumn("FilterName", "", "VarChar", 16));

        }


        /// <summary>
        /// Returns a newly constructed object on each call, with fresh hashtables and list; nothing
        /// is cached between calls.
        /// </summary>
        public static CQueryPara_50054 Instance()
        {
            return new CQueryPara_50054();
        }


        #endregion

        #region 方法
        /// <summary>
        /// Records a filter: the column, its value and the comparison operator become a where entry
        /// that Query later joins with and.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload; the int is cast without a range check, so a number
        /// outside the enum still reaches ConvertOperationMark.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records an output column with an alias, which Query writes as "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Records an output column without an explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion

        #region 查找读取对象
        /// <summary>
        /// Builds a connection from the current environment's connection string, passes it to the
        /// overload below, and disposes it once that call has returned its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, t_conn);
            }
        }

        /// <summary>
        /// Builds the statement in three pieces: the select list with its from clause, an optional
        /// where clause, and then v_sort appended after one space. Because v_sort is added exactly
        /// as given, it must carry its own order by keyword or be empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder t_showstr = new StringBuilder();
            StringBuilder t_wherestr = new StringBuilder();
            string[] t_showarray = ParaDescription.ShowKeys;
            string[] t_wherearray = ParaDescription.WhereKeys;

            // With no show entries, the select falls back to every column of the view.
            if (t_showarray.Length > 0)
            {
                t_showstr.Append("select ");
                for (int i = 0; i < t_showarray.Length; i++)
                {
                    CQueryShowPara t_q = ParaDescription.GetShowPara(t_showarray[i]);
                    t_showstr.Append(t_q.ColumName.Name + " as " + t_q.ShowColumName + ",");
                }
                // Drops the trailing comma, e.g. "select ID as ID,FileName as Name," becomes
                // "select ID as ID,FileName as Name".
                t_showstr.Remove(t_showstr.Length - 1, 1);
                t_showstr.Append(" from V_Public_FileInfo with (nolock) ");
            }
            else
            {
                t_showstr.Append("select * from V_Public_FileInfo with (nolock) ");
            }


            if (t_wherearray.Length > 0)
            {
                t_wherestr.Append(" where ");
                for (int i = 0; i < t_wherearray.Length; i++)
                {
                    CQueryWherePara t_q = ParaDescription.GetWherePara(t_wherearray[i]);
                    // ColumValue is inserted as written, so text and date values must already
                    // carry their quotes.
                    t_wherestr.Append(t_q.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_q.Operation) + " " + t_q.ColumValue + " and ");
                }
                // Each entry ends with " and "; removing four characters cuts "and " and keeps the
                // space. For example, " where FileType = 2 and " becomes " where FileType = 2 "
                // when the operator renders as "=".
                t_wherestr.Remove(t_wherestr.Length - 4, 4);
            }

            // OtherWhere is raw condition text, and whitespace-only text is ignored. It joins the
            // built conditions with and, or opens the where clause itself when there are none.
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

            // The parts are joined in a fixed order: the select part, the where part, a space, and
            // then v_sort. An empty v_sort just leaves a trailing space.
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
            // Starts at 0; the overload below resets it and passes it by reference to the paged
            // Run, which carries the total record count back.
            o_allrecord_cnt = 0;
            // Uses the same connection pattern as the unpaged wrapper: the connection is created
            // here and disposed after the inner call returns.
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
            // Stays 0 unless the paged Run changes it through ref.
            o_allrecord_cnt = 0;
            // Appends the direction to v_sort, e.g. "FileDate" with desc becomes "FileDate desc".
            // OrderDirection.none leaves v_sort untouched, so the caller can write a direction
            // into it instead.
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

            // Only the column list is built here, without select or from; with no show entries it
            // is just "*".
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

            // Conditions are built without the where keyword, because the paged Run receives them
            // separately from the view name and column list.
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
                    // Unlike the unpaged query, OtherWhere on its own is passed with no leading
                    // where, matching the bare condition text built above.
                    t_wherestr.Append(OtherWhere);
                }
            }

            // Hands the view name, conditions, column list, sort text, page size and page index to
            // the paged Run; the total count comes back through o_allrecord_cnt.
            DataTable t_dt = CSqlServerDataQueryAcess.Instance().Run("V_Public_FileInfo", t_wherestr.ToString(), t_showstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return t_dt;
        }
        #endregion
    }
}
