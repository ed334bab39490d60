/*
 * Query-parameter class for the v_Schedule_Detail view. Static properties hand out a new
 * CTableColumn for each of the view's ten columns. The constructor records the same ten columns in
 * an ordered key list, a caption table and a column table. Callers pass these columns to the Add
 * overloads, which store where conditions and display columns in _propertycollection. A Query
 * overload then reads them back through ParaDescription, builds SQL against v_Schedule_Detail and
 * runs it through CSqlServerDataQueryAcess, either as one statement or one page at a time with a
 * total record count. Overloads that take no connection open and dispose their own.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Web.UI;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using EvlaRa;

namespace PelteVio.Message
{
    /// <summary>
    ///查询日程明细表v_Schedule_Detail 的参数类
    /// </summary>
    public class CQueryPara_150171:CQueryParaBase
    {
        /// <summary>
        /// Each getter returns a new CTableColumn, so no caller can change an instance that others
        /// hold. The number is the column's ordinal from 1 to 10, and the second argument is empty
        /// for every column in this class.
        /// </summary>
        public static CTableColumn ScheduleDetailID
        {
            get { return new CTableColumn("ScheduleDetailID", "", "Int",1);} 
        }
        public static CTableColumn ScheduleID
        {
            get { return new CTableColumn("ScheduleID", "", "Int",2);} 
        }
        public static CTableColumn ProjName
        {
            get { return new CTableColumn("ProjName", "", "VarChar",3);} 
        }
        public static CTableColumn StartTime
        {
            get { return new CTableColumn("StartTime", "", "DateTime",4);} 
        }
        public static CTableColumn EndTime
        {
            get { return new CTableColumn("EndTime", "", "DateTime",5);} 
        }
        public static CTableColumn Aim
        {
            get { return new CTableColumn("Aim", "", "VarChar",6);} 
        }
        public static CTableColumn DelayedReason
        {
            get { return new CTableColumn("DelayedReason", "", "VarChar",7);} 
        }
        public static CTableColumn Complete
        {
            get { return new CTableColumn("Complete", "", "Int",8);} 
        }
        public static CTableColumn LineColor
        {
            get { return new CTableColumn("LineColor", "", "Int",9);} 
        }
        /// <summary>
        /// Status is the only Char column; Complete and LineColor are Int.
        /// </summary>
        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char",10);} 
        }
        
        /// <summary>
        /// Private; use Instance. These Hashtable.Add calls are not guarded, so a repeated key
        /// would throw, and each column name may appear only once in this list.
        /// </summary>
        private CQueryPara_150171()
        {
             _propertycollection= CQueryParaCollection.Instance();
             _list=new Hashtable();
             _column_list=new Hashtable();
             _arraylist = new ArrayList();
             // The SQL strings below also name v_Schedule_Detail directly, so renaming the view
             // means changing those strings as well as this field.
             _viewname="v_Schedule_Detail";
            // The keys are added in the order of their ordinals, 1 to 10. Each key's CTableColumn
            // here must match the static property of the same name.
            _arraylist.Add("ScheduleDetailID");
            _column_list.Add("ScheduleDetailID","明细ID");
            _list.Add("ScheduleDetailID",new CTableColumn("ScheduleDetailID", "", "Int",1));
            _arraylist.Add("ScheduleID");
            _column_list.Add("ScheduleID","日程ID");
            _list.Add("ScheduleID",new CTableColumn("ScheduleID", "", "Int",2));
            _arraylist.Add("ProjName");
            _column_list.Add("ProjName","项目名称");
            _list.Add("ProjName",new CTableColumn("ProjName", "", "VarChar",3));
            _arraylist.Add("StartTime");
            _column_list.Add("StartTime","开始时间");
            _list.Add("StartTime",new CTableColumn("StartTime", "", "DateTime",4));
            _arraylist.Add("EndTime");
            _column_list.Add("EndTime","结束时间");
            _list.Add("EndTime",new CTableColumn("EndTime", "", "DateTime",5));
            _arraylist.Add("Aim");
            _column_list.Add("Aim","预计目标");
            _list.Add("Aim",new CTableColumn("Aim", "", "VarChar",6));
            _arraylist.Add("DelayedReason");
            _column_list.Add("DelayedReason","延时原因");
            _list.Add("DelayedReason",new CTableColumn("DelayedReason", "", "VarChar",7));
            _arraylist.Add("Complete");
            _column_list.Add("Complete","是否完成");
            _list.Add("Complete",new CTableColumn("Complete", "", "Int",8));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","颜色");
            _list.Add("LineColor",new CTableColumn("LineColor", "", "Int",9));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status", "", "Char",10));
           
        }
        /// <summary>
        /// Each call builds a new object through the private constructor.
        /// </summary>
        public static CQueryPara_150171 Instance()
        {
            return new CQueryPara_150171();
        }
        

        /// <summary>
        /// Records a where condition. v_columnvalue goes into the SQL text exactly as given, so
        /// values for Char, VarChar or DateTime columns such as ProjName or StartTime must include
        /// their own quotes.
        /// </summary>
        public override void   Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        
        /// <summary>
        /// The integer is cast to OperationMark without checking that it is a defined member.
        /// </summary>
        public override void   Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
          _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        /// <summary>
        /// The alias given here becomes the name after "as" in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// Adds a display column with no alias argument; whatever ShowColumName CQueryShowPara
        /// gives it is then used after "as".
        /// </summary>
        public override void   Add(CTableColumn v_columnname)
        {
           _propertycollection.Add(CQueryShowPara.Instance(v_columnname ));
        }


        /// <summary>
        /// Query Table v_Schedule_Detail Data
        /// </summary>
        public override DataTable  Query(string v_sort)
        {
            // The using block disposes the connection once the inner Query returns.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Query Table v_Schedule_Detail Data
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_sqlstr=new StringBuilder();
            StringBuilder v_wherestr=new StringBuilder();
            string[] v_showkeys=ParaDescription.ShowKeys;
            string[] v_wherekeys=ParaDescription.WhereKeys;
            // For example, ProjName aliased P and StartTime aliased S give "select ProjName as
            // P,StartTime as S from v_Schedule_Detail with (nolock) ". The nolock hint makes SQL
            // Server read without taking shared locks, so rows that are still being changed can be
            // returned. With no display keys, every column is selected.
            if(v_showkeys.Length>0)
            {
                v_sqlstr.Append("select ");
                for(int i=0;i<v_showkeys.Length;i++)
                {
                    CQueryShowPara  v_showpara=ParaDescription.GetShowPara(v_showkeys[i]);
                    v_sqlstr.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
                    }
                    v_sqlstr.Remove(v_sqlstr.Length-1,1);
                    v_sqlstr.Append(" from v_Schedule_Detail with (nolock) ");
                } 
            else
            {
               v_sqlstr.Append("select * from v_Schedule_Detail with (nolock) ");
            }
            // Each condition ends with "and ", and the last four characters are then removed. Two
            // conditions therefore give " where Complete op 1 and Status op 'A' ", where op is the
            // text from ConvertOperationMark.
            if(v_wherekeys.Length>0)
            {
                v_wherestr.Append(" where ");
                for(int j=0;j<v_wherekeys.Length;j++)
                {
                    CQueryWherePara  v_wherepara=ParaDescription.GetWherePara(v_wherekeys[j]);
                    v_wherestr.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
                }
                v_wherestr.Remove(v_wherestr.Length-4,4);
            }
            // OtherWhere is free SQL text. It is joined with "and" after any conditions; otherwise
            // it starts the where clause.
            if(OtherWhere.Trim()!="")
            {
                if (v_wherestr.Length > 0)
                {
                    v_wherestr.Append(" and "+OtherWhere);
                }
                else
                {
                    v_wherestr.Append(" where "+OtherWhere);
                }
            }
            // v_sort is appended verbatim after a space, so it must be valid trailing SQL, such as
            // an order by clause, or be empty.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_sqlstr.ToString()+v_wherestr.ToString() +" "+ v_sort, v_connection);
            return dt;
        }
        /// <summary>
        /// Query Table v_Schedule_Detail Data
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, cn);
            }
        }
        /// <summary>
        /// Query Table v_Schedule_Detail Data
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
           o_allrecord_cnt=0;

            // The direction word is added to the sort text. For example, "StartTime" with desc
            // becomes "StartTime desc"; with none the text is left unchanged.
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
            StringBuilder v_sqlstr=new StringBuilder();
            StringBuilder v_wherestr=new StringBuilder();
            string[] v_showkeys=ParaDescription.ShowKeys;
            string[] v_wherekeys=ParaDescription.WhereKeys;
            // Only the column list is built here, with no "select" or "from". It is "*" when there
            // are no display keys.
            if(v_showkeys.Length>0)
            {
                for(int i=0;i<v_showkeys.Length;i++)
                {
                    CQueryShowPara  v_showpara=ParaDescription.GetShowPara(v_showkeys[i]);
                    v_sqlstr.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
                    }
                    v_sqlstr.Remove(v_sqlstr.Length-1,1);
                } 
            else
            {
               v_sqlstr.Append("*");
            }

            // Conditions are joined as in the unpaged Query, but without a leading "where".
            if(v_wherekeys.Length>0)
            {
                for(int j=0;j<v_wherekeys.Length;j++)
                {
                    CQueryWherePara  v_wherepara=ParaDescription.GetWherePara(v_wherekeys[j]);
                    v_wherestr.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
                }
                v_wherestr.Remove(v_wherestr.Length-4,4);
            }
            // Without conditions, OtherWhere alone becomes the condition text, again with no
            // "where" keyword.
            if(OtherWhere.Trim()!="")
            {
                if (v_wherestr.Length > 0)
                {
                    v_wherestr.Append(" and "+OtherWhere);
                }
                else
                {
                    v_wherestr.Append(OtherWhere);
                }
            }
            // The view name, conditions, column list and sort are passed separately along with
            // page size and page index. The count is passed by ref so the data-access call can set
            // it; otherwise it stays at 0.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("v_Schedule_Detail", v_wherestr.ToString(), v_sqlstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
            return dt;
        }
    }
}
