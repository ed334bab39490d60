/*
 * Builds and runs SELECT queries against the FieldColorAlert view, which holds per-field settings
 * such as background and font color, font name, size and style, a condition expression and stop,
 * modified and read-only flags. Static properties hand out column descriptors numbered 1 to 20,
 * and the private constructor registers the same twenty columns, in the same order, with their
 * captions in three lookup tables. Callers get an object from Instance, register result columns
 * and conditions with the Add overloads, then call a Query overload. The two non-paged overloads
 * write the whole SQL statement themselves, while the two paged overloads pass table name,
 * condition, column list and sort separately to the paged Run. Overloads that take no connection
 * create one from the environment's current connection string and dispose it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Public
{
    /// <summary>
    ///编辑字段变色预警
    /// </summary>
    public class CQueryPara_250193 : CQueryParaBase
    {
        //ID
        public static CTableColumn ID
        { get { return new CTableColumn("ID", "", "Int", 1); } }

        //所属方案ID
        public static CTableColumn SchemeID
        { get { return new CTableColumn("SchemeID", "", "Int", 2); } }

        //所属模块类型ID
        public static CTableColumn KindID
        { get { return new CTableColumn("KindID", "", "Int", 3); } }

        //所属模块ID
        public static CTableColumn ModuleID
        { get { return new CTableColumn("ModuleID", "", "Int", 4); } }

        //所属模块扩展ID
        public static CTableColumn ExtID
        { get { return new CTableColumn("ExtID", "", "Int", 5); } }

        //窗口名
        public static CTableColumn FormName
        { get { return new CTableColumn("FormName", "", "VarChar", 6); } }

        //表名
        public static CTableColumn TableName
        { get { return new CTableColumn("TableName", "", "VarChar", 7); } }

        //字段名
        public static CTableColumn FieldName
        { get { return new CTableColumn("FieldName", "", "VarChar", 8); } }

        //背景颜色
        public static CTableColumn BGColor
        { get { return new CTableColumn("BGColor", "", "Int", 9); } }

        //字体颜色
        public static CTableColumn Color
        { get { return new CTableColumn("Color", "", "Int", 10); } }

        //字体
        public static CTableColumn FontName
        { get { return new CTableColumn("FontName", "", "VarChar", 11); } }

        //字体大小
        public static CTableColumn FontSize
        { get { return new CTableColumn("FontSize", "", "Int", 12); } }

        //字体样式
        public static CTableColumn FontStyle
        { get { return new CTableColumn("FontStyle", "", "Int", 13); } }

        //条件表达式
        public static CTableColumn Expr
        { get { return new CTableColumn("Expr", "", "VarChar", 14); } }

        //字段停用
        public static CTableColumn FieldIsStop
        { get { return new CTableColumn("FieldIsStop", "", "Char", 15); } }

        //是否已修改
        public static CTableColumn IsModified
        { get { return new CTableColumn("IsModified", "", "Char", 16); } }

        //是否只读
        public static CTableColumn ReadOnly
        { get { return new CTableColumn("ReadOnly", "", "Char", 17); } }

        //备注
        public static CTableColumn Remarks
        { get { return new CTableColumn("Remarks", "", "VarChar", 18); } }

        //序号
        public static CTableColumn SortID
        { get { return new CTableColumn("SortID", "", "Int", 19); } }

        //状态（A-可用；S-停用）
        public static CTableColumn Status
        { get { return new CTableColumn("Status", "", "Char", 20); } }


        /// <summary>
        /// Private, so objects come only through Instance; the fields it fills are inherited from
        /// CQueryParaBase and describe the view and its columns.
        /// </summary>
        private CQueryPara_250193()
        {
            // Result columns and conditions added later through the Add overloads are stored in
            // this collection, obtained from CQueryParaCollection.Instance.
            _propertycollection = CQueryParaCollection.Instance();
         	// Three tables keyed by column name: _arraylist keeps the registration order,
         	// _column_list maps the name to its caption, and _list maps it to a CTableColumn equal
         	// in name, type and ordinal to the matching static property.
         	_list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The Query methods below write this view name as a literal rather than reading
            // _viewname, so renaming the view means changing it in both places.
            _viewname = "FieldColorAlert";

            // Hashtable.Add throws ArgumentException when the key is already present, so each
            // column name can be registered only once; the ordinals run 1 to 20 and match the
            // static properties.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "方案ID");
            _list.Add("SchemeID", new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 2));
            _arraylist.Add("KindID");
            _column_list.Add("KindID", "类型ID");
            _list.Add("KindID", new EvlaRa.DataLib.CTableColumn("KindID", "", "Int", 3));
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块ID");
            _list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 4));
            _arraylist.Add("ExtID");
            _column_list.Add("ExtID", "扩展ID");
            _list.Add("ExtID", new EvlaRa.DataLib.CTableColumn("ExtID", "", "Int", 5));
            _arraylist.Add("FormName");
            _column_list.Add("FormName", "所属窗体");
            _list.Add("FormName", new EvlaRa.DataLib.CTableColumn("FormName", "", "VarChar", 6));
            _arraylist.Add("TableName");
            _column_list.Add("TableName", "所属表名");
            _list.Add("TableName", new EvlaRa.DataLib.CTableColumn("TableName", "", "VarChar", 7));
            _arraylist.Add("FieldName");
            _column_list.Add("FieldName", "字段名");
            _list.Add("FieldName", new EvlaRa.DataLib.CTableColumn("FieldName", "", "VarChar", 8));
            _arraylist.Add("BGColor");
            _column_list.Add("BGColor", "背景颜色");
            _list.Add("BGColor", new EvlaRa.DataLib.CTableColumn("BGColor", "", "Int", 9));
            _arraylist.Add("Color");
            _column_list.Add("Color", "颜色值");
            _list.Add("Color", new EvlaRa.DataLib.CTableColumn("Color", "", "Int", 10));
            _arraylist.Add("FontName");
            _column_list.Add("FontName", "字体");
            _list.Add("FontName", new EvlaRa.DataLib.CTableColumn("FontName", "", "VarChar", 11));
            _arraylist.Add("FontSize");
            _column_list.Add("FontSize", "字体大小");
            _list.Add("FontSize", new EvlaRa.DataLib.CTableColumn("FontSize", "", "Int", 12));
            _arraylist.Add("FontStyle");
            _column_list.Add("FontStyle", "字体样式");
            _list.Add("FontStyle", new EvlaRa.DataLib.CTableColumn("FontStyle", "", "Int", 13));
            _arraylist.Add("Expr");
            _column_list.Add("Expr", "条件表达式");
            _list.Add("Expr", new EvlaRa.DataLib.CTableColumn("Expr", "", "VarChar", 14));
            _arraylist.Add("FieldIsStop");
            _column_list.Add("FieldIsStop", "停用");
            _list.Add("FieldIsStop", new EvlaRa.DataLib.CTableColumn("FieldIsStop", "", "Char", 15));
            _arraylist.Add("IsModified");
            _column_list.Add("IsModified", "是否修改");
            _list.Add("IsModified", new EvlaRa.DataLib.CTableColumn("IsModified", "", "Char", 16));
            _arraylist.Add("ReadOnly");
            _column_list.Add("ReadOnly", "是否只读");
            _list.Add("ReadOnly", new EvlaRa.DataLib.CTableColumn("ReadOnly", "", "Char", 17));
            _arraylist.Add("Remarks");
            _column_list.Add("Remarks", "描述");
            _list.Add("Remarks", new EvlaRa.DataLib.CTableColumn("Remarks", "", "VarChar", 18));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "序号");
            _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 19));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            // Status is the last of the twenty columns; adding a column takes a static property,
            // the next ordinal and one entry in each of the three tables.
            _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 20));
        }


         /// <summary>
         /// Despite the name, this builds a new object on every call rather than returning a cached
         /// one, so a caller must add its columns and conditions to the same object it then
         /// queries.
         /// </summary>
         public static CQueryPara_250193 Instance()
         {
              return new CQueryPara_250193();
         }


         /// <summary>
         /// 增加查询条件
         /// </summary>
         /// <param name="v_columnname">CTableColumn对象</param>
         /// <param name="v_columnvalue">字段值</param>
         /// <param name="v_operation">OperationMark（表示条件的值，如>、>=，3个值）</param>
         public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
         {
             // Wraps column, value and operator as a where parameter; both Query paths later write
             // ColumValue into the SQL text as it is, without adding quotes, so a string value has
             // to arrive already quoted.
             _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
         }


         /// <summary>
         /// 增加查询条件
         /// </summary>
         /// <param name="v_columnname">CTableColumn对象</param>
         /// <param name="v_columnvalue">字段值</param>
         /// <param name="v_operation">OperationMark（表示条件的值）的int值</param>
         public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
         {
             // Same as the overload above except that the operator arrives as an int; the enum
             // cast does not check the value, so any int reaches ConvertOperationMark unchanged.
             _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
         }


         /// <summary>
         /// 增加查询列
         /// </summary>
         /// <param name="v_columnname">CTableColumn对象</param>
         /// <param name="v_showcolumname">字段显示时的列标题</param>
         public override void Add(CTableColumn v_columnname, string v_showcolumname)
         {
             // Registers a result column with a caption; the Query methods render it as "Name as
             // Caption" and write the caption into the select list unquoted.
             _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
         }


         /// <summary>
         /// 增加查询列，勋章IsAlias=false，字段显示时的列标题用字段原名称（不带表名）
         /// </summary>
         /// <param name="v_columnname">列名，只能是CTableColumn对象</param>
         public override void Add(CTableColumn v_columnname)
         {
             // Registers a result column without a caption from the caller; the select list uses
             // whatever ShowColumName CQueryShowPara.Instance gives it.
             _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
         }


         /// <summary>
         /// 执行查询，返回DataTable
         /// </summary>
         /// <param name="v_sort">排序语句，直接执行排序</param>
         public override DataTable Query(string v_sort)
         {
             // The connection is built from the current environment's connection string and
             // disposed by the using block once the inner Query has returned its table.
             using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
             {
                 return Query(v_sort, connection);
             }
         }


         /// <summary>
         /// 执行查询，返回DataTable
         /// </summary>
         /// <param name="v_sort">排序语句，直接执行排序</param>
         public override DataTable Query(string v_sort, SqlConnection v_connection)
         {
             // The select and where parts are built separately and joined with the sort text only
             // when Run is called.
             StringBuilder select = new StringBuilder();
             StringBuilder where = new StringBuilder();

             CQueryShowPara show_para = null;
             //组织字段
             string[] showkeys = ParaDescription.ShowKeys;
             // With no registered result columns the statement falls back to reading every column
             // of the view.
             if (showkeys.Length > 0)
             {
                 select.Append("select ");
                 for (int i = 0; i < showkeys.Length; i++)
                 {
                     show_para = ParaDescription.GetShowPara(showkeys[i]);
                     // Each column adds "Name as Caption," and the trailing comma is removed after
                     // the loop; e.g. ID and SchemeID captioned A and B give "select ID as
                     // A,SchemeID as B".
                     select.Append(show_para.ColumName.Name + " as " + show_para.ShowColumName + ",");
                 }
                 //去掉后一个逗号
                 select.Remove(select.Length - 1, 1);
                 // The nolock hint makes SQL Server read the view without taking shared locks, so
                 // rows written by transactions that have not yet committed can appear in the
                 // result.
                 select.Append(" from FieldColorAlert with (nolock) ");
             }
             else
             {
                 // Same FROM clause and hint as the branch above, with * in place of a column
                 // list.
                 select.Append("select * from FieldColorAlert with (nolock) ");
             }
             //组织条件
             string[] wherekeys = ParaDescription.WhereKeys;
             // Registered conditions are always joined with and; any other combination has to come
             // in through OtherWhere.
             if (wherekeys.Length > 0)
             {
                 where.Append(" where ");
                 for (int i = 0; i < wherekeys.Length; i++)
                 {
                     CQueryWherePara where_para = null;
                     // Each condition adds "Name op value and "; removing the last four characters
                     // strips "and " but keeps one space, so a single condition ID = 5 gives "
                     // where ID = 5 ".
                     where_para = ParaDescription.GetWherePara(wherekeys[i]);
                     where.Append(where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(where_para.Operation) + " " + where_para.ColumValue + " and ");
                 }
                 //去掉后一个and
                 where.Remove(where.Length - 4, 4);
             }
             // OtherWhere is raw SQL text; when no registered condition produced a clause it
             // brings its own where keyword, otherwise it is joined to the existing clause with
             // and.
             if (OtherWhere.Trim() != "")//如果有其他条件
             {
                 if (where.Length > 0)//如果主条件已经存在
                 {
                     where.Append(" and " + OtherWhere);
                 }
                 else//如果主条件还不存在
                 {
                     where.Append(" where " + OtherWhere);
                 }
             }
             //返回的DataTable
             DataTable return_table = CSqlServerDataQueryAcess.Instance().Run(select.ToString()
                 + where.ToString() + " " + v_sort, v_connection);
             
             // The table comes from Run applied to select + where + a space + v_sort; no order by
             // is added, so v_sort is sent as passed, and an empty v_sort leaves only the trailing
             // space.
             return return_table;
         }


        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize">显示的条数</param>
        /// <param name="v_pageindex">显示的页面码（0、1、2、3……）</param>
        /// <param name="v_sort">排序字段名，直接执行</param>
        /// <param name="v_orderdirection">排序方向，参见OrderDirection</param>
        /// <param name="o_allrecord_cnt">【输出】总记录数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            DataTable return_table;
            o_allrecord_cnt = 0;
            // Same connection handling as the non-paged overload; o_allrecord_cnt takes whatever
            // count the connection overload reports.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return_table = Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
            return return_table;
        }


        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize">显示的条数</param>
        /// <param name="v_pageindex">显示的页面码（0、1、2、3……）</param>
        /// <param name="v_sort">排序字段名，直接执行</param>
        /// <param name="v_orderdirection">排序方向，参见OrderDirection</param>
        /// <param name="o_allrecord_cnt">【输出】总记录数</param>
        /// <param name="v_connection">SqlConnection对象</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Stays zero until the paged Run sets it through its ref parameter.
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort as text: "SortID" with desc becomes "SortID
            // desc", any other value except none gives "SortID asc", and none leaves v_sort as
            // passed.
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

            DataTable return_table;

            //组织字段和条件语句SQL
            StringBuilder select = new StringBuilder();   //字段语句sql
            StringBuilder where = new StringBuilder();    //条件语句sql


            //组织字段
            string[] showkeys = ParaDescription.ShowKeys;
            // Unlike the non-paged Query, only the bare column list is built here, with no select
            // or from.
            if (showkeys.Length > 0)
            {
                CQueryShowPara show_para = null;
                for (int i = 0; i < showkeys.Length; i++)
                {
                    show_para = ParaDescription.GetShowPara(showkeys[i]);
                    select.Append(show_para.ColumName.Name + " as " + show_para.ShowColumName + ",");
                }
                //去掉最后一个逗号
                select.Remove(select.Length - 1, 1);
            }
            else
            {
                // With no registered result columns, * is passed to Run as the column list.
                select.Append("*");
            }

            //组织条件
            string[] wherekeys = ParaDescription.WhereKeys;
            // The condition is built without the where keyword, because table, condition and
            // column list go to Run as separate arguments.
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara where_para = null;
                    // Produces the same "Name op value and " pieces and the same trim as the
                    // non-paged Query, e.g. two conditions give "ID = 5 and SchemeID = 2 ".
                    where_para = ParaDescription.GetWherePara(wherekeys[i]);
                    where.Append(where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(where_para.Operation) + " " + where_para.ColumValue + " and ");
                }
                //去掉最后一个and
                where.Remove(where.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")//如果有其他条件
            {
                // Since this path never writes a where keyword, OtherWhere alone is passed bare,
                // unlike the non-paged overload, which prefixes " where ".
                if (where.Length > 0)//如果主条件已经存在
                {
                    where.Append(" and " + OtherWhere);
                }
                else//如果主条件还不存在
                {
                    where.Append(OtherWhere);
                }
            }

            // Run gets the view name as a literal, the condition, the column list, the sort with
            // its direction, the page size, the zero-based page index and the connection, and
            // writes the total row count back through ref.
            return_table = CSqlServerDataQueryAcess.Instance().Run(
                "FieldColorAlert"
                , where.ToString()
                , select.ToString()
                , v_sort
                , v_pagesize
                , v_pageindex
                , v_connection
                , ref o_allrecord_cnt);

            return return_table;
        }
    }
}
