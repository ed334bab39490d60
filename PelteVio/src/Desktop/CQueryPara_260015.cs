/*
 * Describes the columns of the view vb_DeskFields_Ex and turns criteria gathered through the Add
 * overloads into SQL run against that view. The private constructor registers each column under
 * its name with a caption and a CTableColumn descriptor. Callers get an object from Instance(),
 * add show and where parameters, then call a Query overload. The two overloads without a
 * connection open one from the current environment's connection string and hand it to the matching
 * overload. Those build a column list and a where clause from ParaDescription and OtherWhere.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using EvlaRa.DataLib;

namespace PelteVio.Desktop
{
    /// <summary>
    /// 表名：初始化桌面字段类
    /// </summary>
    public class CQueryPara_260015 : CQueryParaBase
    {
        #region 列属性
        /// <summary>
        /// Each column property builds a new CTableColumn on every read, passing the column name,
        /// an empty second argument, the SQL type name and a one-based ordinal that runs from 1 for
        /// DeskID to 11 for FieldUse.
        /// </summary>
        public static CTableColumn DeskID
        {
            get { return new CTableColumn("DeskID","","Int",1);}
        }
        public static CTableColumn DeskSourceID
        {
            get { return new CTableColumn("DeskSourceID","","Int",2);}
        }
        public static CTableColumn SourceID
        {
            get { return new CTableColumn("SourceID","","Int",3);}
        }
        public static CTableColumn SourceName
        {
            get { return new CTableColumn("SourceName","","VarChar",4);}
        }
        public static CTableColumn info
        {
            get { return new CTableColumn("info","","VarChar",5);}
        }
        public static CTableColumn ModuleID
        {
            get { return new CTableColumn("ModuleID","","Int",6);}
        }
        public static CTableColumn GrpNo
        {
            get { return new CTableColumn("GrpNo","","VarChar",7);}
        }
        public static CTableColumn Anchor
        {
            get { return new CTableColumn("Anchor","","Int",8);}
        }
        public static CTableColumn CanClick
        {
            get { return new CTableColumn("CanClick","","Char",9);}
        }
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID","","Int",10);}
        }
        public static CTableColumn FieldUse
        {
            get { return new CTableColumn("FieldUse","","Char",11);}
        }
        #endregion

        /// <summary>
        /// Private, so objects come only from Instance(). The three collections are filled in step:
        /// _arraylist keeps column names in declaration order, _column_list maps each name to its
        /// caption, and _list maps each name to its descriptor. Hashtable.Add throws on a duplicate
        /// key, so each name can be registered only once.
        /// </summary>
        private CQueryPara_260015()
        {
            // Parameters passed to the Add overloads below are stored in the collection obtained
            // here.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // The view name is stored here, and the same name is also written directly into both
            // connection-taking Query overloads.
            _viewname = "vb_DeskFields_Ex";

            _arraylist.Add("DeskID");
            _column_list.Add("DeskID","信息来源字段ID");
            _list.Add("DeskID",CQueryPara_260015.DeskID);

            _arraylist.Add("DeskSourceID");
            _column_list.Add("DeskSourceID","信息来源ID");
            _list.Add("DeskSourceID",CQueryPara_260015.DeskSourceID);

            _arraylist.Add("SourceID");
            _column_list.Add("SourceID","汇总来源ID");
            _list.Add("SourceID",CQueryPara_260015.SourceID);

            _arraylist.Add("SourceName");
            _column_list.Add("SourceName","汇总来源名称");
            _list.Add("SourceName",CQueryPara_260015.SourceName);

            _arraylist.Add("info");
            _column_list.Add("info","汇总信息");
            _list.Add("info",CQueryPara_260015.info);

            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID","汇总来源模块");
            _list.Add("ModuleID",CQueryPara_260015.ModuleID);

            _arraylist.Add("GrpNo");
            _column_list.Add("GrpNo","组号");
            _list.Add("GrpNo",CQueryPara_260015.GrpNo);

            _arraylist.Add("Anchor");
            _column_list.Add("Anchor","位置");
            _list.Add("Anchor",CQueryPara_260015.Anchor);

            _arraylist.Add("CanClick");
            _column_list.Add("CanClick","是否交互");
            _list.Add("CanClick",CQueryPara_260015.CanClick);

            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序号");
            _list.Add("SortID",CQueryPara_260015.SortID);

            _arraylist.Add("FieldUse");
            _column_list.Add("FieldUse","是否使用");
            _list.Add("FieldUse",CQueryPara_260015.FieldUse);


        }

        /// <summary>
        /// Each call constructs a new object, and nothing is cached in this class.
        /// </summary>
        public static CQueryPara_260015 Instance()
        {
            return new CQueryPara_260015();
        }

        #region 方法
        /// <summary>
        /// Records a where condition: the column, its value text and the comparison operator.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Casts the integer straight to OperationMark with no range check, so an undefined number
        /// still produces an enum value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Records a column to select, shown under the given alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Records a column to select with no alias argument.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        #region  查询（3种）

        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection once the inner overload returns its
            // DataTable.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_pagesize">每页显示记录</param>
        /// <param name="v_pageindex">页数</param>
        /// <param name="v_sort">排序字段（多个用，隔开）</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">要输出的总记录</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before use, and the inner overload sets it again.
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }


        /// <summary>
        /// Concatenates the select text, the where text, a space and v_sort as given. v_sort is not
        /// prefixed with anything, so it must carry its own order by keyword if sorting is wanted.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {

            StringBuilder sb_showcolcmd = new StringBuilder();
            StringBuilder sb_wherecmd = new StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            //select 字段 as 别名
            if (showkeys.Length > 0)
            {
                sb_showcolcmd.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara sp = ParaDescription.GetShowPara(showkeys[i]);
                    sb_showcolcmd.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
                }
                // Drops the comma left after the last alias.
                sb_showcolcmd.Remove(sb_showcolcmd.Length - 1, 1);
                //加FROM 表
                sb_showcolcmd.Append(" from vb_DeskFields_Ex with (nolock) ");
            }
            else
            {
                // With no show parameters, every column of the view is returned.
                sb_showcolcmd.Append("select * from vb_DeskFields_Ex with (nolock) ");
            }

            //where 条件
            //构造字符窜
            if (wherekeys.Length > 0)
            {
                sb_wherecmd.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wp = ParaDescription.GetWherePara(wherekeys[i]);

                    // ColumValue is inserted verbatim, so text values must already include their
                    // quotes. For example, SortID with value 3 gives " where SortID op 3 and ",
                    // where op is the text ConvertOperationMark returns.
                    sb_wherecmd.Append(wp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wp.Operation) + " " + wp.ColumValue + " and ");
                }
                // Cuts the final "and " and leaves its leading space, so the example above becomes
                // " where SortID op 3 ".
                sb_wherecmd.Remove((sb_wherecmd.Length - 4), 4);
            }

            //添加其它的过滤条件
            if (this.OtherWhere.Trim() != "")
            {
                // OtherWhere is joined with and when conditions exist. Otherwise it opens the
                // where clause itself.
                if (sb_wherecmd.Length > 0)
                {
                    sb_wherecmd.Append(" and " + this.OtherWhere);
                }
                else
                {
                    sb_wherecmd.Append(" where " + this.OtherWhere);
                }
            }

            // The SQL run is the select text, then the where text, then a space and v_sort.
            DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sb_showcolcmd.ToString() + sb_wherecmd.ToString() + " " + v_sort, v_connection);

            return v_table;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_pagesize">每页显示记录</param>
        /// <param name="v_pageindex">页数</param>
        /// <param name="v_sort">排序字段（多个用，隔开）</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">要输出的总记录</param>
        /// <param name="v_connection">SQLconnection对象</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Reset first because the value is passed by ref to Run below.
            o_allrecord_cnt = 0;

            // Appends the direction to the whole sort string, so "A,B" with desc becomes "A,B
            // desc" and the direction applies only to field B. OrderDirection.none leaves v_sort
            // unchanged.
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
            StringBuilder sb_showcolcmd = new StringBuilder();
            StringBuilder sb_wherecmd = new StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;


            // Unlike the non-paged overload, only the column list is built here, with no select or
            // from. Run receives the view name separately.
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara sp = ParaDescription.GetShowPara(showkeys[i]);
                    sb_showcolcmd.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
                }
                sb_showcolcmd.Remove(sb_showcolcmd.Length - 1, 1);
            }
            else
            {
                // With no show parameters, "*" is passed as the column list.
                sb_showcolcmd.Append("*");
            }

            //构造字符窜
            if (wherekeys.Length > 0)
            {
                // The conditions are joined with and, but the where keyword is not added, because
                // Run receives the where text as its own argument.
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wp = ParaDescription.GetWherePara(wherekeys[i]);
                    sb_wherecmd.Append(wp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wp.Operation) + " " + wp.ColumValue + " and ");
                }
                sb_wherecmd.Remove((sb_wherecmd.Length - 4), 4);
            }

            //添加其它的过滤条件
            if (this.OtherWhere.Trim() != "")
            {
                if (sb_wherecmd.Length > 0)
                {
                    sb_wherecmd.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no other conditions, OtherWhere alone becomes the where text.
                    sb_wherecmd.Append(this.OtherWhere);
                }
            }

            // Run receives the view name, where text, column list, sort, page size, page index and
            // connection. It can write the total record count back through o_allrecord_cnt.
            DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vb_DeskFields_Ex", sb_wherecmd.ToString(), sb_showcolcmd.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return v_table;
        }

        #endregion

        #endregion


    }
}
