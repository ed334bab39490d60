/*
 * Builds and runs read queries against the v_PropertyFields view, either as one full result or one
 * page at a time. Callers first record select columns and filter conditions through the Add
 * overloads, which push show or where parameters into _propertycollection. The Query methods then
 * read the show and where keys from ParaDescription, join them into SQL text with OtherWhere, and
 * pass that text to CSqlServerDataQueryAcess. The overloads without a connection open one from the
 * environment's current connection string and hand it to the overload that takes a connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data.SqlClient;

namespace PelteVio.Material
{
    public class CQueryPara_220023 : CQueryParaBase
    {
        /// <summary>
        /// Each getter builds a new CTableColumn on every access. Its name, type text and number
        /// are the same as the matching entry the constructor puts in _list, so callers can pass
        /// these to Add.
        /// </summary>
        public static CTableColumn ID { get { return new CTableColumn("ID", "", "Int", 1); } }
        public static CTableColumn TableName { get { return new CTableColumn("TableName", "", "VarChar", 2); } }
        public static CTableColumn TableNo { get { return new CTableColumn("TableNo", "", "Int", 3); } }
        public static CTableColumn FieldName { get { return new CTableColumn("FieldName", "", "VarChar", 4); } }
        public static CTableColumn FieldCaption { get { return new CTableColumn("FieldCaption", "", "VarChar", 5); } }
        public static CTableColumn FieldType { get { return new CTableColumn("FieldType", "", "Int", 6); } }
        public static CTableColumn FieldTypeName { get { return new CTableColumn("FieldTypeName", "", "VarChar", 7); } }
        public static CTableColumn DictName { get { return new CTableColumn("DictName", "", "VarChar", 8); } }
        public static CTableColumn DefaultValue { get { return new CTableColumn("DefaultValue", "", "VarChar", 9); } }
        public static CTableColumn SchemeID { get { return new CTableColumn("SchemeID", "", "Int", 10); } }
        public static CTableColumn SysType { get { return new CTableColumn("SysType", "", "VarChar", 11); } }
        public static CTableColumn DataPrecision { get { return new CTableColumn("DataPrecision", "", "Int", 12); } }
        public static CTableColumn SortID { get { return new CTableColumn("SortID", "", "Int", 13); } }

        /// <summary>        /// 构造函数        /// </summary>
        private CQueryPara_220023()
        {
            // Each object gets its own Hashtables and ArrayList here; the collection comes from
            // CQueryParaCollection.Instance().
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // The Query methods below write the view name as a literal and do not read this field,
            // so a rename has to change both places.
            _viewname="v_PropertyFields";
// Each column is registered three times: its position in _arraylist, its display caption in
// _column_list, and its descriptor in _list. Hashtable.Add throws on a repeated key, so each
// column name can appear only once.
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
            // FieldCaption gets an empty caption, while ID and DefaultValue use their own names as
            // captions.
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

        /// <summary>        /// 实例化对象        /// </summary>
        /// <returns></returns>
        public static CQueryPara_220023 Instance()
        {
            // Every call returns a fresh object, so parameters added to one query object do not
            // carry over to the next.
            CQueryPara_220023 obj = new CQueryPara_220023();
            return obj;
        }


        /// <summary>
        /// 方法区
        /// </summary>
        /// 
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Records a filter condition that the Query methods turn into a "name operator value"
            // term.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The cast accepts any int, including values with no named OperationMark member; the
            // operator text then depends on what ConvertOperationMark does with it.
            CQueryWherePara temp_wherepara = CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation);
            _propertycollection.Add(temp_wherepara);
        }
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Records a select column with the alias given in v_showcolumname.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            // Records a select column without an explicit alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        public override System.Data.DataTable Query(string v_sort)
        {
            // The using block disposes the connection once the inner Query returns; the DataTable
            // it returns stays usable after that.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder v_showpara = new System.Text.StringBuilder();
            System.Text.StringBuilder v_wherepara = new System.Text.StringBuilder();
            string[] lsKey = ParaDescription.ShowKeys;
            string[] lsWhereKey = ParaDescription.WhereKeys;
            // With show keys for ID aliased ID and FieldName aliased F, the text becomes "select
            // ID as ID,FieldName as F from v_PropertyFields with (nolock) ".
            if (lsKey.Length > 0)
            {
                v_showpara.Append("select ");
                for (int i = 0; i < lsKey.Length; i++)
                {
                    CQueryShowPara temp_showpara = ParaDescription.GetShowPara(lsKey[i]);
                    v_showpara.Append(temp_showpara.ColumName.Name + " as " + temp_showpara.ShowColumName + ",");
                }
                // Drops the comma left after the last column.
                v_showpara.Remove(v_showpara.Length - 1, 1);
                v_showpara.Append(" from v_PropertyFields with (nolock) ");
            }
            else
            {
                // With no show keys, every column of the view is selected.
                v_showpara.Append("select * from v_PropertyFields with (nolock) ");
            }
            if (lsWhereKey.Length > 0)
            {
                v_wherepara.Append(" where ");
                for (int i = 0; i < lsWhereKey.Length; i++)
                {
                    CQueryWherePara temp_wherepara = ParaDescription.GetWherePara(lsWhereKey[i]);
                    // The column name, the operator text from ConvertOperationMark and ColumValue
                    // are joined with spaces, and ColumValue is used exactly as the where
                    // parameter holds it.
                    v_wherepara.Append(temp_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(temp_wherepara.Operation) + " " + temp_wherepara.ColumValue + " and ");
                }
                // Removes the final "and " but keeps the space before it. For example, "A = 1 and
                // B = 2 and " becomes "A = 1 and B = 2 ".
                v_wherepara.Remove(v_wherepara.Length - 4, 4);
            }
            // OtherWhere is called with Trim, so it must not be null. A non-blank value is added
            // with "and" after earlier conditions, or it opens the where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (v_wherepara.Length > 0)
                {
                    v_wherepara.Append(" and " + OtherWhere);
                }
                else
                {
                    v_wherepara.Append(" where " + OtherWhere);
                }
            }
            // The final statement is the select part, the where part, a space and v_sort as given.
            // Any ordering keywords must therefore already be in v_sort.
            System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_showpara.ToString() + v_wherepara.ToString() + " " + v_sort,v_connection);
            return dt;
        }
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort as passed. Otherwise a direction is appended, so
            // "SortID" with desc becomes "SortID desc".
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
            System.Text.StringBuilder v_showpara = new System.Text.StringBuilder(); ;
            System.Text.StringBuilder v_wherepara = new System.Text.StringBuilder();
            string[] lsKey = ParaDescription.ShowKeys;
            string[] lsWhereKey = ParaDescription.WhereKeys;
            // Unlike the non-paged query, this builds only the column list, with no "select" or
            // "from".
            if (lsKey.Length > 0)
            {
                for (int i = 0; i < lsKey.Length; i++)
                {
                    CQueryShowPara temp_showpara = ParaDescription.GetShowPara(lsKey[i]);
                    v_showpara.Append(temp_showpara.ColumName.Name + " as " + temp_showpara.ShowColumName + ",");
                }
                v_showpara.Remove(v_showpara.Length - 1, 1);
            }
            else
            {
                // With no show keys, the column list is "*".
                v_showpara.Append("*");
            }

            // The condition text is built without the "where" keyword, because Run receives the
            // view name and the conditions separately.
            if (lsWhereKey.Length > 0)
            {
                for (int i = 0; i < lsWhereKey.Length; i++)
                {
                    CQueryWherePara temp_wherepara = ParaDescription.GetWherePara(lsWhereKey[i]);
                    v_wherepara.Append(temp_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(temp_wherepara.Operation) + " " + temp_wherepara.ColumValue + " and ");
                }
                v_wherepara.Remove(v_wherepara.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (v_wherepara.Length > 0)
                {
                    v_wherepara.Append(" and " + OtherWhere);
                }
                else
                {
                    // When there are no key conditions, OtherWhere becomes the whole condition
                    // text, again without "where".
                    v_wherepara.Append(OtherWhere);
                }
            }
            // Run gets the view name, conditions, column list, sort, page size and page index, and
            // writes the total row count into o_allrecord_cnt.
            System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run("v_PropertyFields", v_wherepara.ToString(), v_showpara.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
            return dt;
        }

    }
}
