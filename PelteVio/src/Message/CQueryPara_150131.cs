/*
 * Describes the SMSSet table, whose rows pair a scheme with holiday date fields, a forward-day
 * count, a priority and message content. It builds select statements from caller-chosen columns
 * and conditions and runs them on SQL Server. The private constructor registers the twelve columns
 * from SetID to Status in ordinal order, giving each a caption and a typed descriptor. The static
 * properties return matching descriptors for use with Add. Callers create an object with Instance,
 * add output columns and conditions to the parameter collection through the Add overloads, and
 * call a Query overload. The unpaged overloads run one full statement; the paged ones hand the
 * pieces, plus the table name, to a paging routine that also reports the total row count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
    /// <summary>
    /// Description : [表 SMSSet查询参数辅助类类]
    /// </summary>
    public class CQueryPara_150131 : CQueryParaBase
    {
        /// <summary>
        /// Every read returns a new descriptor holding the column name, an empty second argument,
        /// the type name and the ordinal. These must agree with the constructor's entry for the
        /// same column.
        /// </summary>
        public static CTableColumn SetID
        {
            get
            {
                return new CTableColumn("SetID","","Int",1);
            }
        }
        public static CTableColumn SchemeID
        {
            get
            {
                return new CTableColumn("SchemeID","","Int",2);
            }
        }
        public static CTableColumn HolidayName
        {
            get
            {
                return new CTableColumn("HolidayName","","VarChar",3);
            }
        }
        public static CTableColumn HolidayMonth
        {
            get
            {
                return new CTableColumn("HolidayMonth","","Int",4);
            }
        }
        public static CTableColumn HolidayDay
        {
            get
            {
                return new CTableColumn("HolidayDay","","Int",5);
            }
        }
        public static CTableColumn ForwardDays
        {
            get
            {
                return new CTableColumn("ForwardDays","","Int",6);
            }
        }
        public static CTableColumn Priority
        {
            get
            {
                return new CTableColumn("Priority","","Int",7);
            }
        }
        public static CTableColumn Content
        {
            get
            {
                return new CTableColumn("Content","","VarChar",8);
            }
        }
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode","","VarChar",9);
            }
        }
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime","","DateTime",10);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID","","Int",11);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status","","Char",12);
            }
        }
        /// <summary>
        /// For each column, the name goes into _arraylist to keep the order, then into _column_list
        /// with its caption and into _list with its descriptor. Hashtable.Add throws on a duplicate
        /// key, so each name is registered once.
        /// </summary>
        private CQueryPara_150131()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The query methods do not use _viewname; they write SMSSet literally in their SQL.
            _viewname = "SMSSet";
            _arraylist.Add("SetID");
            _column_list.Add("SetID","ID");
            _list.Add("SetID",new CTableColumn("SetID","","Int",1));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID","方案ID");
            _list.Add("SchemeID",new CTableColumn("SchemeID","","Int",2));
            _arraylist.Add("HolidayName");
            _column_list.Add("HolidayName","节假日名称");
            _list.Add("HolidayName",new CTableColumn("HolidayName","","VarChar",3));
            _arraylist.Add("HolidayMonth");
            _column_list.Add("HolidayMonth","节假日月份");
            _list.Add("HolidayMonth",new CTableColumn("HolidayMonth","","Int",4));
            _arraylist.Add("HolidayDay");
            _column_list.Add("HolidayDay","节假日天");
            _list.Add("HolidayDay",new CTableColumn("HolidayDay","","Int",5));
            _arraylist.Add("ForwardDays");
            _column_list.Add("ForwardDays","提前天数");
            _list.Add("ForwardDays",new CTableColumn("ForwardDays","","Int",6));
            _arraylist.Add("Priority");
            _column_list.Add("Priority","优先级");
            _list.Add("Priority",new CTableColumn("Priority","","Int",7));
            _arraylist.Add("Content");
            _column_list.Add("Content","短信内容");
            _list.Add("Content",new CTableColumn("Content","","VarChar",8));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","创建人");
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",9));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","创建时间");
            _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",10));
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序");
            _list.Add("SortID",new CTableColumn("SortID","","Int",11));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",12));
        }
        /// <summary>
        /// Each call returns a separate new object; nothing is shared through a static field here.
        /// </summary>
        public static CQueryPara_150131 Instance()
        {
            return new CQueryPara_150131();
        }
        /// <summary>
        /// Records a condition as column, value text and operator. The value text goes into the SQL
        /// as written, so a HolidayName value needs its own quotes, while a number such as
        /// HolidayMonth 5 does not.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// The integer operator is cast to OperationMark as is; there is no check that it is a
        /// defined value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        /// <summary>
        /// Records an output column with the alias used after "as" in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// Records an output column without an explicit alias; the alias used is whatever
        /// CQueryShowPara.Instance sets.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Opens a connection from the environment's current connection string in a using block, so
        /// it is closed and disposed when the delegated query returns.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,conn);
            }
        }
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder selectstr=new StringBuilder();
            StringBuilder wherestr = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            // Each output column is written as "Name as Alias," and the trailing comma is removed.
            // For example, HolidayMonth aliased M and HolidayDay aliased D give "select
            // HolidayMonth as M,HolidayDay as D from SMSSet with (nolock) ". With no output
            // columns, "select *" is used.
            if(showkeys.Length>0)
            {
                selectstr.Append("select ");
                for(int i=0;i<showkeys.Length;i++)
                {
                    CQueryShowPara qpara = ParaDescription.GetShowPara(showkeys[i]);
                    selectstr.Append(qpara.ColumName.Name+" as "+qpara.ShowColumName+",");
                }
                selectstr.Remove(selectstr.Length-1,1);
                selectstr.Append(" from SMSSet with (nolock) ");
            }
            else
            {
                selectstr.Append("select * from SMSSet with (nolock) ");
            }
            // The leading " where " is written once, and every condition ends in " and ". Removing
            // the final four characters then strips "and ". For example, " where SchemeID op 7 and
            // Priority op 1 and " becomes " where SchemeID op 7 and Priority op 1 ".
            if(wherekeys.Length>0)
            {
               wherestr.Append(" where ");
                for(int i=0;i<wherekeys.Length;i++)
                {
                    CQueryWherePara qpara = ParaDescription.GetWherePara(wherekeys[i]);
                    wherestr.Append(qpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(qpara.Operation) + " " + qpara.ColumValue + " and ");
                }
                wherestr.Remove(wherestr.Length - 4, 4);
            }
            // Raw SQL in OtherWhere is joined with " and " when a where clause already exists;
            // otherwise it starts one.
            if (OtherWhere.Trim()!="")
            {
                if(wherestr.Length>0)
                {
                    wherestr.Append(" and "+OtherWhere);
                }
                else
                {
                    wherestr.Append(" where "+OtherWhere);
                }
            }
            // v_sort follows the where text after a single space, unchanged, so it must be a full
            // trailing clause, such as an order by, or empty.
            System.Data.DataTable d = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(selectstr.ToString()+wherestr.ToString()+" "+v_sort, v_connection);
            return d;
        }
        /// <summary>
        /// This is the paged entry point without a caller-supplied connection. It creates one from
        /// the environment, delegates, and disposes the connection afterwards; the delegated call
        /// fills the count.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
            }
        }
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is spelled out onto the sort text: "Priority" with desc becomes
            // "Priority desc", and a direction of none leaves the text as passed.
            if(v_orderdirection!=OrderDirection.none)
            {
                if(v_orderdirection==OrderDirection.desc)
                {
                    v_sort+=" desc";
                }
                else
                {
                    v_sort+=" asc";
                }
            }
            StringBuilder selectstr = new StringBuilder();
            StringBuilder wherestr = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            // Here only the column list, or "*", is built; the paging routine receives it apart
            // from the table name, so no select or from keyword is written.
            if(showkeys.Length>0)
            {
                for(int i=0;i<showkeys.Length;i++)
                {
                    CQueryShowPara qpara = ParaDescription.GetShowPara(showkeys[i]);
                    selectstr.Append(qpara.ColumName.Name + " as " + qpara.ShowColumName + ",");
                }
                selectstr.Remove(selectstr.Length-1,1);
            }
            else
            {
                selectstr.Append("*");
            }
            // Conditions are joined with " and " but without a leading where, and the last four
            // characters remove the dangling "and ".
            if(wherekeys.Length>0)
            {
                for(int i=0;i<wherekeys.Length;i++) 
                {
                    CQueryWherePara qpara = ParaDescription.GetWherePara(wherekeys[i]);
                    wherestr.Append(qpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(qpara.Operation) + " " + qpara.ColumValue + " and ");
                }
                wherestr.Remove(wherestr.Length - 4, 4);
            }
            // With no structured conditions, OtherWhere alone becomes the filter text, still
            // without a where keyword.
            if (OtherWhere.Trim()!="")
            {
                if(wherestr.Length>0)
                {
                    wherestr.Append(" and "+OtherWhere);
                }
                else
                {
                    wherestr.Append(OtherWhere);
                }
            }
            // The paging routine receives the table name, filter, column list, sort text, page
            // size, page index and connection. It writes the total number of matching rows into
            // o_allrecord_cnt through ref, which is why the count was set to 0 first.
            System.Data.DataTable d = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("SMSSet", wherestr.ToString(), selectstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
            return d;
        }
    }
}
