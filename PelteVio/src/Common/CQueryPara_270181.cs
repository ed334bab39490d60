/*
 * Builds and runs SELECT queries against the view Vs_Producthz_HzField, with column descriptors
 * for its eight columns. The constructor registers each column in three parallel collections: an
 * ordered name list, a name-to-caption table and a name-to-descriptor table. The Add overloads
 * wrap a column either as a filter condition or as an output column, and pass it to the collection
 * from CQueryParaCollection.Instance(). The Query overloads read the output and filter keys from
 * ParaDescription, add OtherWhere, and run the text through CSqlServerDataQueryAcess, either as
 * one plain statement or as a paged call that also reports the total row count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
    // 类名：字段名称信息

    public class CQueryPara_270181 : CQueryParaBase
    {
        #region 结构

        // 列信息

        public static CTableColumn ID
        {
            get
            {
                // Each getter builds a new CTableColumn on every access, with the column name, an
                // empty second argument, the SQL type name and a number that matches the column's
                // position in the constructor's registration order.
                CTableColumn v_column = new CTableColumn("ID", "", "Int", 1);
                return v_column;
            }
        }

        public static CTableColumn RecGUID
        {
            get
            {
                CTableColumn v_column = new CTableColumn("RecGUID", "", "Char", 2);
                return v_column;
            }
        }

        public static CTableColumn ModuleID
        {
            get
            {
                CTableColumn v_column = new CTableColumn("ModuleID", "", "Int", 3);
                return v_column;
            }
        }

        /// <summary>
        /// The unusual casing of BIllid is used unchanged as a Hashtable key in the constructor,
        /// and the default comparer is case-sensitive, so lookups must spell it exactly this way.
        /// </summary>
        public static CTableColumn BIllid
        {
            get
            {
                CTableColumn v_column = new CTableColumn("BIllid", "", "Int", 4);
                return v_column;
            }
        }

        public static CTableColumn FieldName
        {
            get
            {
                CTableColumn v_column = new CTableColumn("FieldName", "", "VarChar", 5);
                return v_column;
            }
        }

        public static CTableColumn ShowName
        {
            get
            {
                CTableColumn v_column = new CTableColumn("ShowName", "", "VarChar", 6);
                return v_column;
            }
        }

        public static CTableColumn ColItemIndex
        {
            get
            {
                CTableColumn v_column = new CTableColumn("ColItemIndex", "", "Int", 7);
                return v_column;
            }
        }

        public static CTableColumn Sign
        {
            get
            {
                CTableColumn v_column = new CTableColumn("Sign", "", "Char", 8);
                return v_column;
            }
        }
        #endregion


        #region  构造函数
        /// <summary>
        /// Private, so Instance() is the only way to create an object; each object gets its own
        /// fresh tables.
        /// </summary>
        private CQueryPara_270181()
        {

            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // The Query methods write this view name out as literal text, so renaming the view
            // means changing it there too.
            _viewname = "Vs_Producthz_HzField";

            // Each column is recorded three times under the same key: order in _arraylist, caption
            // in _column_list (ID and RecGUID use their own names as captions), descriptor in
            // _list. Hashtable.Add throws on a duplicate key, so each name can appear only once.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID", "RecGUID");
            _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 2));

            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块号");
            _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));

            _arraylist.Add("BIllid");
            _column_list.Add("BIllid", "单据ID");
            _list.Add("BIllid", new CTableColumn("BIllid", "", "Int", 4));

            _arraylist.Add("FieldName");
            _column_list.Add("FieldName", "字段名称");
            _list.Add("FieldName", new CTableColumn("FieldName", "", "VarChar", 5));

            _arraylist.Add("ShowName");
            _column_list.Add("ShowName", "显示名称");
            _list.Add("ShowName", new CTableColumn("ShowName", "", "VarChar", 6));

            _arraylist.Add("ColItemIndex");
            _column_list.Add("ColItemIndex", "列顺序");
            _list.Add("ColItemIndex", new CTableColumn("ColItemIndex", "", "Int", 7));

            _arraylist.Add("Sign");
            _column_list.Add("Sign", "汇总否");
            _list.Add("Sign", new CTableColumn("Sign", "", "Char", 8));


        }


        /// <summary>
        /// 获取字段名称信息实例
        /// </summary>
        /// <returns>返回数据库对象</returns>
        public static CQueryPara_270181 Instance()
        {
            // Not a singleton: every call returns a separate object.
            return new CQueryPara_270181();
        }
        #endregion


        #region 方法

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, value and operator as one filter condition.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int  v_operation)
        {
            // The int is cast straight to OperationMark, and C# allows a value that matches no
            // defined member, so the caller must pass a valid operator code.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers an output column together with the alias used in the SELECT list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            // Registers an output column with no alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 执行查询，并返回DataTable
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // The connection is disposed as soon as the inner Query returns, and by then the
            // DataTable has already been filled.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }

        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_showsb = new StringBuilder();
            StringBuilder v_wheresb = new StringBuilder();
            string[] v_arrayshowkey = ParaDescription.ShowKeys;
            string[] v_arraywherekey = ParaDescription.WhereKeys;
            int i;
            CQueryShowPara v_showpara;

            if (v_arrayshowkey.Length > 0)
            {
                v_showsb.Append("select ");
                for (i = 0; i < v_arrayshowkey.Length; i++)
                {
                    v_showpara = ParaDescription.GetShowPara(v_arrayshowkey[i]);
                    // For example, an output column FieldName with alias Name adds "FieldName as
                    // Name,". The trailing comma after the last entry is removed below.
                    v_showsb.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showsb.Remove(v_showsb.Length - 1, 1);
                v_showsb.Append(" from Vs_Producthz_HzField with (nolock) ");
            }
            else
            {
                // With no output columns registered, every column of the view is returned.
                v_showsb.Append("select * from Vs_Producthz_HzField with (nolock) ");
            }

            int j;
            CQueryWherePara v_wherepara;
            if (v_arraywherekey.Length > 0)
            {
                v_wheresb.Append(" where ");
                for (j = 0; j < v_arraywherekey.Length; j++)
                {
                    v_wherepara = ParaDescription.GetWherePara(v_arraywherekey[j]);
                    // The value is inserted exactly as given, so text values must already carry
                    // their SQL quotes. If the operator text were "=", a ModuleID condition of 3
                    // would append "ModuleID = 3 and ".
                    v_wheresb.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removing the last four characters drops the final "and ", so "ModuleID = 3 and "
                // becomes "ModuleID = 3 ".
                v_wheresb.Remove(v_wheresb.Length - 4, 4);
            }

            // Free-form filter text is joined with " and " after generated conditions, or starts
            // the WHERE clause when none exist.
            if (OtherWhere.Trim() != "")
            {
                if (v_wheresb.Length > 0)
                {
                    v_wheresb.Append(" and " + OtherWhere);
                }
                else
                {
                    v_wheresb.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended verbatim after a space, so it must be a complete ORDER BY clause
            // or empty.
            DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run(v_showsb.ToString() + v_wheresb.ToString() + " " + v_sort, v_connection);
            return v_datatable;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method can return; the inner call sets
            // the real count.
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }

        }

        /*以下Query为分页Query*/

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction keyword is added to the end of v_sort. With none, v_sort is used
            // exactly as passed.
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

            StringBuilder v_showsb = new StringBuilder();
            StringBuilder v_wheresb = new StringBuilder();
            string[] v_arrayshowkey = ParaDescription.ShowKeys;
            string[] v_arraywherekey = ParaDescription.WhereKeys;
            int i;
            CQueryShowPara v_showpara;
            if (v_arrayshowkey.Length > 0)
            {
                for (i = 0; i < v_arrayshowkey.Length; i++)
                {
                    v_showpara = ParaDescription.GetShowPara(v_arrayshowkey[i]);
                    v_showsb.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showsb.Remove(v_showsb.Length - 1, 1);
            }
            else
            {
                // Only the column list is built here, without "select" or "from", because the
                // paged Run takes the view name, column list and filter as separate arguments.
                v_showsb.Append("*");
            }

            int j;
            CQueryWherePara v_wherepara;
            if (v_arraywherekey.Length > 0)
            {
                // Unlike the unpaged Query, no " where " prefix is added, since the filter is
                // passed as bare condition text.
                for (j = 0; j < v_arraywherekey.Length; j++)
                {
                    v_wherepara = ParaDescription.GetWherePara(v_arraywherekey[j]);
                    v_wheresb.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                v_wheresb.Remove(v_wheresb.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (v_wheresb.Length > 0)
                {
                    v_wheresb.Append(" and " + OtherWhere);
                }
                else
                {
                    // Also bare text with no "where", for the same reason.
                    v_wheresb.Append(OtherWhere);
                }
            }

            // Passes the view, filter, column list, sort, page size and page index.
            // o_allrecord_cnt is passed by ref so Run can return the total matching rows alongside
            // the current page.
            DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run("Vs_Producthz_HzField", v_wheresb.ToString(), v_showsb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_datatable;
        }
        #endregion


    }

}
