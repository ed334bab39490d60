/*
 * Queries Audit_Comment with SQL built from the columns and conditions a caller has registered.
 * The six static CTableColumn properties are the arguments for Add, which records show or where
 * parameters in _propertycollection; Query then reads them through ParaDescription. The non-paged
 * Query sends one full select statement to CSqlServerDataQueryAcess.Run. The paged Query sends the
 * table name, a bare where fragment and a column list to a paged Run, which also returns the total
 * row count. Overloads without a connection open one from CEnvironment's connection string and
 * hand it to the matching overload.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Collections;

namespace PelteVio.Audit
{
    /// <summary>
    /// The static properties and the constructor entries describe the same six columns and must
    /// agree on name, type name and position.
    /// </summary>
    public class CQueryPara_240057 : CQueryParaBase
    {
        #region public property
        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                // Every read returns a new CTableColumn made from the column name, the SQL type
                // name and a position from 1 to 6, matching the constructor's order.
                return new CTableColumn("ID","","Int",1);
            }
        }

        /// <summary>
        /// 审批类型
        /// </summary>
        public static CTableColumn AuditType
        {
            get
            {
                return new CTableColumn("AuditType","","Int",2);
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public static CTableColumn Title
        {
            get
            {
                // Title and Comment are VarChar, so where values for them must be passed with
                // their SQL quotes.
                return new CTableColumn("Title","","VarChar",3);
            }
        }

        /// <summary>
        /// 审批意见
        /// </summary>
        public static CTableColumn Comment
        {
            get
            {
                return new CTableColumn("Comment","","VarChar",4);
            }
        }

        /// <summary>
        /// 排序
        /// </summary>
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID","","Int",5);
            }
        }

        /// <summary>
        /// 删除状态
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                // Status is a Char column, so a where value for it also needs quotes, e.g. "'1'".
                return new CTableColumn("Status","","Char",6);
            }
        }
        #endregion

        #region private method
        /// <summary>
        /// constructor
        /// </summary>
        private CQueryPara_240057()
        {
            // Where and show parameters added through Add are stored in this collection.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps names to CTableColumn objects, _column_list maps names to captions, and
            // _arraylist records the names in order.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // This is the same name the Query methods place after from.
            _viewname = "Audit_Comment";

            // Each column contributes one entry to each collection. Hashtable.Add throws
            // ArgumentException on a repeated key, so each name may appear once.
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("AuditType");
            _column_list.Add("AuditType","审批类型");
            _list.Add("AuditType",new CTableColumn("AuditType","","Int",2));
            _arraylist.Add("Title");
            _column_list.Add("Title","标题");
            _list.Add("Title",new CTableColumn("Title","","VarChar",3));
            _arraylist.Add("Comment");
            _column_list.Add("Comment","审批意见");
            _list.Add("Comment",new CTableColumn("Comment","","VarChar",4));
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序");
            _list.Add("SortID",new CTableColumn("SortID","","Int",5));
            _arraylist.Add("Status");
            _column_list.Add("Status","删除状态");
            _list.Add("Status",new CTableColumn("Status","","Char",6));
        }
        #endregion

        #region public method
        /// <summary>
        /// get instance
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_240057 Instance()
        {
            // Each call returns a newly constructed object with all six columns registered.
            return new CQueryPara_240057();
        }

        /// <summary>
        /// add a where para
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            // The value goes into the SQL unchanged, between the operator text and the next " and
            // ".
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        /// <summary>
        /// add a where para
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // A plain cast turns the int into an OperationMark, so any int is accepted.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }

        /// <summary>
        /// add a show para
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname"></param>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            // The given show name is written after "as" and names the DataTable column.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        /// <summary>
        /// add a show para
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// query datatable
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
			
            // The connection lives only for the nested Query call; the using block disposes it
            // afterwards.
            using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,v_connection);
            }
        }
        /// <summary>
        /// query datatable
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            StringBuilder sb_showpara =new StringBuilder();
            StringBuilder sb_wherepara =new StringBuilder();

            string[] s_showpara = ParaDescription.ShowKeys;
            string[] s_wherepara = ParaDescription.WhereKeys;

            //for showpara
            if(s_showpara.Length > 0)
            {
                // For example, (Title, "T") and (SortID, "S") build "select Title as T,SortID as
                // S,", and the Remove below drops that last comma.
                sb_showpara.Append("select "); 
                for(int v_i = 0;v_i<s_showpara.Length;v_i++)
                {
                    CQueryShowPara queryshowpara= ParaDescription.GetShowPara(s_showpara[v_i]);
                    sb_showpara.Append(queryshowpara.ColumName.Name + " as " + queryshowpara.ShowColumName + ",");
                }
                sb_showpara.Remove(sb_showpara.Length-1,1);
                sb_showpara.Append(" from Audit_Comment with (nolock) ");
            }
            else
            {
                // With no show parameters, all columns are selected under their own names.
                sb_showpara.Append("select *");
                sb_showpara.Append(" from Audit_Comment with (nolock) ");
            }

            //for whereparam
            if(s_wherepara.Length > 0)
            {
                sb_wherepara.Append(" where ");
                for(int i = 0 ; i<s_wherepara.Length;i++)
                {
                    CQueryWherePara querywherepara= ParaDescription.GetWherePara(s_wherepara[i]);
                    sb_wherepara.Append(querywherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(querywherepara.Operation) + " " + querywherepara.ColumValue + " and ");
                }
                // The last 4 characters are "and ", so one space remains. For example, SortID 5
                // and Status '1', if the operator converts to "=", give " where SortID = 5 and
                // Status = '1' ".
                sb_wherepara.Remove(sb_wherepara.Length-4,4);
            }
            //add other where
            if(this.OtherWhere.Trim()!="")
            {
                // OtherWhere is joined with " and " after the conditions, or opens the where
                // clause when there are none.
                if(sb_wherepara.Length>0)
                    sb_wherepara.Append(" and " + this.OtherWhere);
                else
                    sb_wherepara.Append(" where " + this.OtherWhere);
            }

            // v_sort is added after a space as given, so it needs its own "order by", e.g. "order
            // by SortID".
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb_showpara.ToString() + sb_wherepara.ToString() + " " + v_sort,v_connection);
            return dt;
        }
       /// <summary>
        /// query datatable
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override  DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
			// The using block disposes this connection once the paged overload returns.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
            }            
        }

        /// <summary>
        /// query datatable
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override  DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            // The variable must be assigned here because it is passed by ref to Run.
            o_allrecord_cnt = 0;
            //for orderdirection
            if(v_orderdirection != OrderDirection.none)
            {
                // desc appends " desc" and any other value except none appends " asc", so "SortID"
                // with desc becomes "SortID desc".
                if(v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

            StringBuilder sb_showpara =new StringBuilder();
            StringBuilder sb_wherepara =new StringBuilder();

            string[] s_showpara = ParaDescription.ShowKeys;
            string[] s_wherepara = ParaDescription.WhereKeys;

            //for showpara
            if(s_showpara.Length > 0)
            {
                // Only "column as alias" pairs are built, because the table name reaches Run
                // separately.
                for(int v_i = 0;v_i<s_showpara.Length;v_i++)
                {
                    CQueryShowPara queryshowpara= ParaDescription.GetShowPara(s_showpara[v_i]);
                    sb_showpara.Append(queryshowpara.ColumName.Name + " as " + queryshowpara.ShowColumName + ",");
                }
                sb_showpara.Remove(sb_showpara.Length-1,1);
            }
            else
                sb_showpara.Append("*");

            //for whereparam
            if(s_wherepara.Length > 0)
            {
                for(int i = 0 ; i<s_wherepara.Length;i++)
                {
                    CQueryWherePara querywherepara= ParaDescription.GetWherePara(s_wherepara[i]);
                    sb_wherepara.Append(querywherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(querywherepara.Operation) + " " + querywherepara.ColumValue + " and ");
                }

                // This trims the final "and " as in the non-paged Query, but the fragment carries
                // no where keyword, e.g. "SortID = 5 and Status = '1' ".
                sb_wherepara.Remove(sb_wherepara.Length-4,4);
            }

            //add other where
            if(this.OtherWhere.Trim()!="")
            {
                // OtherWhere follows the conditions after " and ", or stands alone if none were
                // added.
                if(sb_wherepara.Length>0)
                    sb_wherepara.Append(" and " + this.OtherWhere);
                else
                    sb_wherepara.Append(this.OtherWhere);
            }

            // Run receives the table name, where fragment, column list, sort with direction, page
            // size, page index and connection, and fills o_allrecord_cnt by ref.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("Audit_Comment",sb_wherepara.ToString(),sb_showpara.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return dt;
        }
        #endregion
    }
}
