/*
 * Builds and runs SELECT queries against the view vo_SoonState, using conditions and display
 * columns that callers add at runtime. The static properties and the private constructor describe
 * the same nine view columns, each as a CTableColumn with a name, SQL type and ordinal. The Add
 * overloads put where-conditions (CQueryWherePara) or display columns (CQueryShowPara) into
 * _propertycollection. The Query overloads read the collected show and where keys through
 * ParaDescription, assemble column and condition text, and pass it to CSqlServerDataQueryAcess.
 * The overloads without a connection open one from CEnvironment and delegate to the overloads that
 * take one, so conditions must be added before Query is called.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

/// <summary>
/// CQueryPara_40075 查询
/// </summary>
namespace PelteVio.Soon
{
    /// <summary>
    /// Each static property builds a new CTableColumn on every read, so callers never share one
    /// instance; the trailing number in each matches the ordinal the constructor gives the same
    /// column.
    /// </summary>
    public class CQueryPara_40075 : CQueryParaBase
    {
        #region 属性

        ///<summary>
        ///业务员 数据库表名vo_SoonState 表字段 CustOpCode Varchar(20)
        ///</summary>
        public static CTableColumn CustOpCode { get { return new CTableColumn("CustOpCode", "", "VarChar", 1); } }

        ///<summary>
        ///操作员 数据库表名vo_SoonState 表字段 OpCode Varchar(20)
        ///</summary>
        public static CTableColumn OpCode { get { return new CTableColumn("OpCode", "", "VarChar", 2); } }

        ///<summary>
        ///审批状态 数据库表名vo_SoonState 表字段 ApproveStatus Char(1)
        ///</summary>
        public static CTableColumn ApproveStatus { get { return new CTableColumn("ApproveStatus", "", "Char", 3); } }

        ///<summary>
        ///打印状态 数据库表名vo_SoonState 表字段 PrintStatus Char(1)
        ///</summary>
        public static CTableColumn PrintStatus { get { return new CTableColumn("PrintStatus", "", "Char", 4); } }

        ///<summary>
        ///当前业务员 数据库表名vo_SoonState 表字段 NowCustOpCode Varchar(20)
        ///</summary>
        public static CTableColumn NowCustOpCode { get { return new CTableColumn("NowCustOpCode", "", "VarChar", 5); } }

        ///<summary>
        ///转移业务员 数据库表名vo_SoonState 表字段 TransOpCode Varchar(20)
        ///</summary>
        public static CTableColumn TransOpCode { get { return new CTableColumn("TransOpCode", "", "VarChar", 6); } }

        ///<summary>
        ///单据ID 数据库表名vo_SoonState 表字段 ID Int(4)
        ///</summary>
        public static CTableColumn ID { get { return new CTableColumn("ID", "", "Int", 7); } }

        ///<summary>
        ///状态 数据库表名vo_SoonState 表字段 Status Char(1)
        ///</summary>
        public static CTableColumn Status { get { return new CTableColumn("Status", "", "Char", 8); } }

        ///<summary>
        ///快件单号 数据库表名vo_SoonState 表字段 SoonBillNo Varchar
        ///</summary>
        public static CTableColumn SoonBillNo { get { return new CTableColumn("SoonBillNo", "", "VarChar", 9); } }

        #endregion;

        ///<summary>
        ///构造函数
        ///</summary>
        private CQueryPara_40075()
        {
            // The constructor fills three collections in the same column order: _arraylist keeps
            // the order, _column_list maps name to caption, and _list maps name to CTableColumn.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The view name set here is also written literally into the SQL text of the Query
            // methods, so the two must be changed together.
            _viewname = "vo_SoonState";
            //
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            // Hashtable.Add throws on a key already present, so each column name can be registered
            // only once across these blocks.
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 1));
            //
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 2));
            //
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char", 3));
            //
            _arraylist.Add("PrintStatus");
            _column_list.Add("PrintStatus", "打印状态");
            _list.Add("PrintStatus", new CTableColumn("PrintStatus", "", "Char", 4));
            //
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 5));
            //
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode", "转移业务员");
            _list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 6));
            //
            _arraylist.Add("ID");
            _column_list.Add("ID", "单据ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 7));
            //
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 8));
            //
            _arraylist.Add("SoonBillNo");
            _column_list.Add("SoonBillNo", "快件单号");
            _list.Add("SoonBillNo", new CTableColumn("SoonBillNo", "", "VarChar", 9));

        }

        ///<summary>
        ///构造函数
        ///</summary>
        public static CQueryPara_40075 Instance()
        {
            // The constructor is private, so this is how an instance is made; each call builds a
            // fresh object and repeats the column setup.
            return new CQueryPara_40075();
        }

        #region 实现抽象方法

        ///<summary>
        ///添加条件
        ///</summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        ///<summary>
        ///添加条件
        ///</summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Casting an int to an enum does not check it, so a number outside OperationMark's
            // defined values is passed on unchanged.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        
        ///<summary>
        ///添加需要显示的字段
        ///</summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        ///<summary>
        ///添加需要显示的字段
        ///</summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        ///<summary>
        ///查询
        ///</summary>
        public override System.Data.DataTable Query(String v_sort)
        {

            // The using block disposes the connection once the inner Query has returned its
            // DataTable.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        ///<summary>
        ///查询
        ///</summary>
        public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder o_table = new StringBuilder();
            StringBuilder o_where = new StringBuilder();

            // An empty ShowKeys array selects every column, and an empty WhereKeys array adds no
            // conditions.
            String[] keys_show = ParaDescription.ShowKeys;
            String[] keys_where = ParaDescription.WhereKeys;
            if (keys_show.Length > 0)
            {
                o_table.Append("select ");
                for (int i = 0; i < keys_show.Length; i++)
                {
                    CQueryShowPara tempshowpara = ParaDescription.GetShowPara(keys_show[i]);
                    // Each display column becomes "Name as Caption,"; for example OpCode with
                    // caption 操作员 gives "OpCode as 操作员,", and the select list is the
                    // concatenation.
                    o_table.Append(tempshowpara.ColumName.Name + " as " + tempshowpara.ShowColumName + ",");
                }
                // Drops the comma left after the last column by the loop.
                o_table.Remove(o_table.Length - 1, 1);
                o_table.Append(" from vo_SoonState with (nolock) ");
            }
            else
            {
                o_table.Append("select * from vo_SoonState with (nolock) ");
            }
            //
            if (keys_where.Length > 0)
            {
                o_where.Append(" where ");
                for (int i = 0; i < keys_where.Length; i++)
                {
                    CQueryWherePara tempwherepara = ParaDescription.GetWherePara(keys_where[i]);
                    // Each condition becomes "Name op value and ", with the value inserted exactly
                    // as given, so any quoting a string comparison needs must already be part of
                    // v_columnvalue.
                    o_where.Append(tempwherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(tempwherepara.Operation) + " " + tempwherepara.ColumValue + " and ");
                }
                // Strips the final "and " but keeps its leading space; for example " where ID = 5
                // and " becomes " where ID = 5 ".
                o_where.Remove(o_where.Length - 4, 4);
            }
            // OtherWhere is added as raw SQL, joined with and after built conditions or opening
            // the where clause when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (o_where.Length > 0)
                {
                    o_where.Append(" and " + OtherWhere);
                }
                else
                {
                    o_where.Append(" where " + OtherWhere);
                }
            }
            //
            DataTable d = CSqlServerDataQueryAcess.Instance().Run(o_table.ToString() + o_where.ToString() + " " + v_sort, v_connection);
            // The statement run is the select text, then the where text, then a space and v_sort
            // verbatim, so v_sort must carry its own keyword such as order by if it is to sort, or
            // be empty.
            return d;
        }

        ///<summary>
        ///查询
        ///</summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method can return; the inner call sets
            // the real count.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        ///<summary>
        ///查询
        ///</summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // With OrderDirection.none v_sort is used as given; otherwise a direction is appended,
            // so "ID" with desc becomes "ID desc". Here v_sort is a bare sort expression passed
            // separately to Run, not appended to SQL text.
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
            StringBuilder o_column = new StringBuilder();
            StringBuilder o_where = new StringBuilder();
            String[] keys_show = ParaDescription.ShowKeys;
            String[] keys_where = ParaDescription.WhereKeys;
            if (keys_show.Length > 0)
            {
                for (int i = 0; i < keys_show.Length; i++)
                {
                    CQueryShowPara tempshowpara = ParaDescription.GetShowPara(keys_show[i]);
                    // Same "Name as Caption," form as the non-paged query, but without select or
                    // from, because the view, columns and conditions go to Run as separate
                    // arguments.
                    o_column.Append(tempshowpara.ColumName.Name + " as " + tempshowpara.ShowColumName + ",");
                }
                o_column.Remove(o_column.Length - 1, 1);
            }
            else
            {
                // With no display columns the column list is just "*".
                o_column.Append("*");
            }
            //
            if (keys_where.Length > 0)
            {
                for (int i = 0; i < keys_where.Length; i++)
                {
                    CQueryWherePara tempwherepara = ParaDescription.GetWherePara(keys_where[i]);
                    o_where.Append(tempwherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(tempwherepara.Operation) + " " + tempwherepara.ColumValue + " and ");
                }
                // The trimmed condition text has no where keyword in this overload.
                o_where.Remove(o_where.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (o_where.Length > 0)
                {
                    o_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere alone becomes the condition text.
                    o_where.Append(OtherWhere);
                }
            }
            // Run gets the view name, condition text, column list, sort, page size and page index
            // separately, and writes the total record count back through the ref argument into
            // o_allrecord_cnt.
            DataTable d = CSqlServerDataQueryAcess.Instance().Run("vo_SoonState", o_where.ToString(), o_column.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return d;
        }

        #endregion /*实现抽象方法*/
    }/*CQueryPara_40075*/

}/*PelteVio.Soon*/
