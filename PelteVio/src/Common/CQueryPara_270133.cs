/*
 * Builds and runs read queries against the view vs_SizeGroup_Detail_CarryDetail_From_Stock by
 * turning collected column and filter parameters into SQL text. Callers get a fresh object from
 * Instance(), register display columns and where conditions through the Add overloads, then call
 * one of the Query overloads. Those parameters go into _propertycollection and are read back
 * through ParaDescription. The plain Query overloads assemble a complete select statement
 * themselves. The paged overloads pass separate column, filter and sort fragments to
 * CSqlServerDataQueryAcess, which also reports the total row count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Common
{
    /// <summary>
    /// Describes the 36 columns of one view and generates SQL for it. The static properties give
    /// typed column handles for the Add overloads, and the private constructor fills the
    /// per-instance lookup tables.
    /// </summary>
    public class CQueryPara_270133 : CQueryParaBase
    {
        #region 字段列表
        /// <summary>
        /// Each static column property builds a new CTableColumn on every access rather than
        /// returning a cached one. The last argument is the column's ordinal, which counts from 1
        /// in declaration order and matches the entry registered for the same name in the
        /// constructor.
        /// </summary>
        public static CTableColumn ID
        {
            get { return new CTableColumn("ID", "", "Int",1); }
        }
        public static CTableColumn SchemeGUID
        {
            get { return new CTableColumn("SchemeGUID", "", "Char",2); }
        }
        public static CTableColumn ModuleID
        {
            get { return new CTableColumn("ModuleID", "", "Int",3); }
        }
        public static CTableColumn BillID
        {
            get { return new CTableColumn("BillID", "", "Int",4); }
        }
        public static CTableColumn ProductRecGUID
        {
            get { return new CTableColumn("ProductRecGUID", "", "Char",5); }
        }
        public static CTableColumn ProductID
        {
            get { return new CTableColumn("ProductID", "", "Int",6); }
        }
        public static CTableColumn SpecID
        {
            get { return new CTableColumn("SpecID", "", "Int",7); }
        }
        public static CTableColumn Color
        {
            get { return new CTableColumn("Color", "", "VarChar",8); }
        }
        public static CTableColumn SizeCodeName
        {
            get { return new CTableColumn("SizeCodeName", "", "VarChar",9); }
        }
        public static CTableColumn SourceModuleID
        {
            get { return new CTableColumn("SourceModuleID", "", "Int",10); }
        }
        public static CTableColumn SourceSizeCodeID
        {
            get { return new CTableColumn("SourceSizeCodeID", "", "Int",11); }
        }
        public static CTableColumn Field01
        {
            get { return new CTableColumn("Field01", "", "Decimal",12); }
        }
        public static CTableColumn Field02
        {
            get { return new CTableColumn("Field02", "", "Decimal",13); }
        }
        public static CTableColumn Field03
        {
            get { return new CTableColumn("Field03", "", "Decimal",14); }
        }
        public static CTableColumn Field04
        {
            get { return new CTableColumn("Field04", "", "Decimal",15); }
        }
        public static CTableColumn Field05
        {
            get { return new CTableColumn("Field05", "", "Decimal",16); }
        }
        public static CTableColumn Field06
        {
            get { return new CTableColumn("Field06", "", "Decimal",17); }
        }
        public static CTableColumn Field07
        {
            get { return new CTableColumn("Field07", "", "Decimal",18); }
        }
        public static CTableColumn Field08
        {
            get { return new CTableColumn("Field08", "", "Decimal",19); }
        }
        public static CTableColumn Field09
        {
            get { return new CTableColumn("Field09", "", "Decimal",20); }
        }
        public static CTableColumn Field10
        {
            get { return new CTableColumn("Field10", "", "Decimal",21); }
        }
        public static CTableColumn Field11
        {
            get { return new CTableColumn("Field11", "", "Decimal",22); }
        }
        public static CTableColumn Field12
        {
            get { return new CTableColumn("Field12", "", "Decimal",23); }
        }
        public static CTableColumn Field13
        {
            get { return new CTableColumn("Field13", "", "Decimal",24); }
        }
        public static CTableColumn Field14
        {
            get { return new CTableColumn("Field14", "", "Decimal",25); }
        }
        public static CTableColumn Field15
        {
            get { return new CTableColumn("Field15", "", "Decimal",26); }
        }
        public static CTableColumn Field16
        {
            get { return new CTableColumn("Field16", "", "Decimal",27); }
        }
        public static CTableColumn Field17
        {
            get { return new CTableColumn("Field17", "", "Decimal",28); }
        }
        public static CTableColumn Field18
        {
            get { return new CTableColumn("Field18", "", "Decimal",29); }
        }
        public static CTableColumn Field19
        {
            get { return new CTableColumn("Field19", "", "Decimal",30); }
        }
        public static CTableColumn Field20
        {
            get { return new CTableColumn("Field20", "", "Decimal",31); }
        }
        public static CTableColumn InnerNum
        {
            get { return new CTableColumn("InnerNum", "", "Decimal",32); }
        }
        public static CTableColumn InnerBoxNum
        {
            get { return new CTableColumn("InnerBoxNum", "", "Int",33); }
        }
        public static CTableColumn TotalNum
        {
            get { return new CTableColumn("TotalNum", "", "Decimal",34); }
        }
        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char",35); }
        }
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "", "Int",36); }
        }

        #endregion
        


        /// <summary>
        /// Private, so objects come only from Instance(). The three tables are filled in one fixed
        /// sequence for every column, so all three always hold the same set of names.
        /// </summary>
        private  CQueryPara_270133()
        {
            // The filter and display parameters later added through Add are stored here, and the
            // Query overloads read them back through ParaDescription.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // Only stored in this field; the Query methods below write the view name as literal
            // text instead of reading _viewname.
            _viewname = "vs_SizeGroup_Detail_CarryDetail_From_Stock";

            // _arraylist keeps the column names in declaration order, _column_list maps each name
            // to its label text, and _list maps each name to a CTableColumn with the same type and
            // ordinal as its static property. Hashtable.Add throws on a duplicate key, so every
            // name registered below must be unique.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int",1));
            _arraylist.Add("SchemeGUID");
            _column_list.Add("SchemeGUID", "方案GUID");
            _list.Add("SchemeGUID", new CTableColumn("SchemeGUID", "", "Char",2));
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块ID");
            _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int",3));
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "主表ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int",4));
            _arraylist.Add("ProductRecGUID");
            _column_list.Add("ProductRecGUID", "产品明细RecGUID");
            _list.Add("ProductRecGUID", new CTableColumn("ProductRecGUID", "", "Char",5));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int",6));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", "", "Int",7));
            _arraylist.Add("Color");
            _column_list.Add("Color", "颜色");
            _list.Add("Color", new CTableColumn("Color", "", "VarChar",8));
            _arraylist.Add("SizeCodeName");
            _column_list.Add("SizeCodeName", "产品");
            _list.Add("SizeCodeName", new CTableColumn("SizeCodeName", "", "VarChar",9));
            _arraylist.Add("SourceModuleID");
            _column_list.Add("SourceModuleID", "来源模块ID");
            _list.Add("SourceModuleID", new CTableColumn("SourceModuleID", "", "Int",10));
            _arraylist.Add("SourceSizeCodeID");
            _column_list.Add("SourceSizeCodeID", "来源明细ID");
            _list.Add("SourceSizeCodeID", new CTableColumn("SourceSizeCodeID", "", "Int",11));
            _arraylist.Add("Field01");
            _column_list.Add("Field01", "值1");
            _list.Add("Field01", new CTableColumn("Field01", "", "Decimal",12));
            _arraylist.Add("Field02");
            _column_list.Add("Field02", "值2");
            _list.Add("Field02", new CTableColumn("Field02", "", "Decimal",13));
            _arraylist.Add("Field03");
            _column_list.Add("Field03", "值3");
            _list.Add("Field03", new CTableColumn("Field03", "", "Decimal",14));
            _arraylist.Add("Field04");
            _column_list.Add("Field04", "值4");
            _list.Add("Field04", new CTableColumn("Field04", "", "Decimal",15));
            _arraylist.Add("Field05");
            _column_list.Add("Field05", "值5");
            _list.Add("Field05", new CTableColumn("Field05", "", "Decimal",16));
            _arraylist.Add("Field06");
            _column_list.Add("Field06", "值6");
            _list.Add("Field06", new CTableColumn("Field06", "", "Decimal",17));
            _arraylist.Add("Field07");
            _column_list.Add("Field07", "值7");
            _list.Add("Field07", new CTableColumn("Field07", "", "Decimal",18));
            _arraylist.Add("Field08");
            _column_list.Add("Field08", "值8");
            _list.Add("Field08", new CTableColumn("Field08", "", "Decimal",19));
            _arraylist.Add("Field09");
            _column_list.Add("Field09", "值9");
            _list.Add("Field09", new CTableColumn("Field09", "", "Decimal",20));
            _arraylist.Add("Field10");
            _column_list.Add("Field10", "值10");
            _list.Add("Field10", new CTableColumn("Field10", "", "Decimal",21));
            _arraylist.Add("Field11");
            _column_list.Add("Field11", "值11");
            _list.Add("Field11", new CTableColumn("Field11", "", "Decimal",22));
            _arraylist.Add("Field12");
            _column_list.Add("Field12", "值12");
            _list.Add("Field12", new CTableColumn("Field12", "", "Decimal",23));
            _arraylist.Add("Field13");
            _column_list.Add("Field13", "值13");
            _list.Add("Field13", new CTableColumn("Field13", "", "Decimal",24));
            _arraylist.Add("Field14");
            _column_list.Add("Field14", "值14");
            _list.Add("Field14", new CTableColumn("Field14", "", "Decimal",25));
            _arraylist.Add("Field15");
            _column_list.Add("Field15", "值15");
            _list.Add("Field15", new CTableColumn("Field15", "", "Decimal",26));
            _arraylist.Add("Field16");
            _column_list.Add("Field16", "值16");
            _list.Add("Field16", new CTableColumn("Field16", "", "Decimal",27));
            _arraylist.Add("Field17");
            _column_list.Add("Field17", "值17");
            _list.Add("Field17", new CTableColumn("Field17", "", "Decimal",28));
            _arraylist.Add("Field18");
            _column_list.Add("Field18", "值18");
            _list.Add("Field18", new CTableColumn("Field18", "", "Decimal",29));
            _arraylist.Add("Field19");
            _column_list.Add("Field19", "值19");
            _list.Add("Field19", new CTableColumn("Field19", "", "Decimal",30));
            _arraylist.Add("Field20");
            _column_list.Add("Field20", "值20");
            _list.Add("Field20", new CTableColumn("Field20", "", "Decimal",31));
            _arraylist.Add("InnerNum");
            _column_list.Add("InnerNum", "小计数");
            _list.Add("InnerNum", new CTableColumn("InnerNum", "", "Decimal",32));
            _arraylist.Add("InnerBoxNum");
            _column_list.Add("InnerBoxNum", "内盒数量");
            _list.Add("InnerBoxNum", new CTableColumn("InnerBoxNum", "", "Int",33));
            _arraylist.Add("TotalNum");
            _column_list.Add("TotalNum", "合计数");
            _list.Add("TotalNum", new CTableColumn("TotalNum", "", "Decimal",34));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char",35));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序号");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int",36));


        }

       /// <summary>
       /// Returns a new object on every call, never a shared one, so each caller's table entries
       /// and added parameters stay separate from other callers'.
       /// </summary>
       public static CQueryPara_270133 Instance()
       {
           return new CQueryPara_270133();
       }

    /// <summary>
    /// Registers a where condition: the column, the value text, and the comparison mark that
    /// ConvertClass later turns into SQL. The value text is placed into the SQL as written, so a
    /// string or date value must already carry its own quotes.
    /// </summary>
    public override  void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
    {
        _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
    }
    /// <summary>
    /// Same as the OperationMark overload, except that the mark arrives as an int and is cast to
    /// OperationMark with no check on its range.
    /// </summary>
    public override  void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
    {
        _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
    }
    /// <summary>
    /// Registers a display column. Its show name is written after "as" in the generated select
    /// list.
    /// </summary>
    public override  void Add(CTableColumn v_columnname, string v_showcolumname)
    {
        _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
    }
    /// <summary>
    /// Registers a display column without supplying a show name, leaving CQueryShowPara.Instance to
    /// decide the alias.
    /// </summary>
    public override  void Add(CTableColumn v_columnname)
    {
        _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
    }
    /// <summary>
    /// Opens no connection of its own. It creates a connection from the current environment's
    /// connection string, delegates to the overload below, and disposes the connection when that
    /// overload returns.
    /// </summary>
    public override  DataTable Query(string v_sort)
    {
        using (SqlConnection v_newconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return Query(v_sort, v_newconnection);
        }

    }
    /// <summary>
    /// Builds the whole statement as text: select list, then where clause, then v_sort appended
    /// after a single space. Because v_sort is appended as it stands, it must be empty or a
    /// complete clause such as "order by SortID".
    /// </summary>
    public override  DataTable Query(string v_sort, SqlConnection v_connection)
    {
        System.Text.StringBuilder v_sql = new System.Text.StringBuilder();
        System.Text.StringBuilder v_sql_where = new System.Text.StringBuilder();

        string[] v_showkeys = ParaDescription.ShowKeys;
        string[] v_wherekeys = ParaDescription.WhereKeys;

        // With at least one display column, each one becomes "Name as ShowName,". Otherwise the
        // query falls back to "select *".
        if (v_showkeys.Length > 0)
        {
            v_sql.Append("select ");
            for (int v_showcnt = 0; v_showcnt < v_showkeys.Length; v_showcnt++)
            {
                CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[v_showcnt]);
                v_sql.Append(v_showpara .ColumName.Name + " as " + v_showpara.ShowColumName + ",");
            }
            // Drops the trailing comma left by the loop. For example, "select ID as ID,Color as
            // C," becomes "select ID as ID,Color as C".
            v_sql.Remove(v_sql.Length - 1, 1);
            v_sql.Append(" from vs_SizeGroup_Detail_CarryDetail_From_Stock with (nolock) ");
        }
        else
        {
            v_sql.Append("select * from vs_SizeGroup_Detail_CarryDetail_From_Stock with (nolock) ");
        }

        if (v_wherekeys.Length > 0)
        {
            v_sql_where.Append(" where ");
            for (int v_wherecnt = 0; v_wherecnt < v_wherekeys.Length; v_wherecnt++)
            {
                CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[v_wherecnt]);
                // Joins every condition with " and ". With two conditions on ProductID and Status,
                // the text becomes " where ProductID <op> 5 and Status <op> '1' and ", where <op>
                // is the converted mark.
                v_sql_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " "
                    + v_wherepara.ColumValue + " and ");
            }
            // Removing the last 4 characters cuts the final "and " and leaves one trailing space.
            // The example becomes " where ProductID <op> 5 and Status <op> '1' ".
            v_sql_where.Remove(v_sql_where.Length - 4, 4);
        }
        // OtherWhere is raw extra filter text. It is joined with " and " when typed conditions
        // exist and starts the where clause itself when there are none. Blank or whitespace-only
        // text adds nothing.
        if (OtherWhere.Trim() != "")
        {
            if (v_sql_where.Length > 0)
            {
                v_sql_where.Append(" and " + OtherWhere);
            }
            else
            {
                v_sql_where.Append(" where " + OtherWhere);
            }
        }

        // The final SQL is the select text, the where text, a space and the sort text, run on the
        // caller's connection.
        DataTable resultdt = CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString() + v_sql_where.ToString() + " " + v_sort, v_connection);
        return resultdt;

    }
    /// <summary>
    /// o_allrecord_cnt gets its real value from the overload below. This wrapper only supplies a
    /// connection built from the environment's connection string and disposes it afterwards.
    /// </summary>
    public override  DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
        o_allrecord_cnt = 0;
        using (SqlConnection v_newconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_newconnection);
        }

    }
    /// <summary>
    /// Unlike the plain Query, this produces only fragments: a column list without "select", a
    /// filter without "where", and a sort expression. CSqlServerDataQueryAcess receives them with
    /// the view name, page size and page index, and fills the total row count through the ref
    /// argument.
    /// </summary>
    public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
    {
        // The count is passed by ref later, so it has to be definitely assigned before that call.
        o_allrecord_cnt = 0;
        // The direction is added as a suffix to the sort text. For example, "SortID" with desc
        // becomes "SortID desc", and with none it stays "SortID".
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

        System.Text.StringBuilder v_sql = new System.Text.StringBuilder();
        System.Text.StringBuilder v_sql_where = new System.Text.StringBuilder();

        string[] v_showkeys = ParaDescription.ShowKeys;
        string[] v_wherekeys = ParaDescription.WhereKeys;

        // The column list is built as in the plain Query but without the leading "select", because
        // the paged Run call receives the list on its own.
        if (v_showkeys.Length > 0)
        {
            for (int v_showcnt = 0; v_showcnt < v_showkeys.Length; v_showcnt++)
            {
                CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[v_showcnt]);
                v_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
            }
            v_sql.Remove(v_sql.Length - 1, 1);
        }
        else
        {
            // With no display columns, the column fragment is just "*".
            v_sql.Append("*");
        }

        if (v_wherekeys.Length > 0)
        {
            for (int v_wherecnt = 0; v_wherecnt < v_wherekeys.Length; v_wherecnt++)
            {
                CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[v_wherecnt]);
                v_sql_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " "
                    + v_wherepara.ColumValue + " and ");
            }
            // As in the plain Query, this strips the trailing "and ". No " where " is added here,
            // so the fragment starts directly with the first column name.
            v_sql_where.Remove(v_sql_where.Length - 4, 4);
        }
        if (OtherWhere.Trim() != "")
        {
            if (v_sql_where.Length > 0)
            {
                v_sql_where.Append(" and " + OtherWhere);
            }
            else
            {
                // With no typed conditions, OtherWhere alone becomes the filter fragment, again
                // without a "where" keyword.
                v_sql_where.Append(OtherWhere);
            }
        }
        // The view name is passed as a literal, together with the filter, column and sort
        // fragments, the page size, the page index and the caller's connection. On return,
        // o_allrecord_cnt holds whatever count Run wrote through the ref argument.
        DataTable resultdt = CSqlServerDataQueryAcess.Instance().Run("vs_SizeGroup_Detail_CarryDetail_From_Stock", v_sql_where.ToString(), v_sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        return resultdt;

    }

    }
}
