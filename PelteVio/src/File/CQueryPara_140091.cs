/*
 * Describes the sixteen columns of the v_FileInfo_WithPath view, collects display columns and
 * filter conditions for it and runs the resulting SQL through CSqlServerDataQueryAcess, returning
 * a DataTable. Static properties build column descriptors for callers to pass to the Add
 * overloads, and the private constructor registers equal descriptors, with their captions, in the
 * inherited containers. Once conditions are added, the plain Query overloads write a full select
 * statement naming the view, while the paged ones pass the column list, bare condition text, sort
 * and page numbers to a paging Run overload. Overloads without a connection argument open one from
 * CEnvironment's current connection string and dispose it when done.
 */
using System;
using System.Text;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;

namespace PelteVio.File
{
    /// <summary>
    /// v_FileInfo_WithPath 视图 查询 参数类
    /// </summary>
    public class CQueryPara_140091: CQueryParaBase
    {
		#region  表结构定义 
        ///<summary>
        ///目录类型
        ///</summary>
		public static CTableColumn Kind
		{
		    // Each read returns a new CTableColumn; the name, type text and ordinal must match the
		    // Kind entry registered in the constructor.
		    get{
		        //Filter_IDEFINE 140091_E_D0
		        return new CTableColumn("Kind","","Int",1);
		    }
		}
        ///<summary>
        ///父类ID
        ///</summary>
		public static CTableColumn ParentId
		{
		    get{
		        //Filter_IDEFINE 140091_E_D0
		        return new CTableColumn("ParentId","","Int",2);
		    }
		}
        ///<summary>
        ///目录ID
        ///</summary>
		public static CTableColumn ID
		{
		    // ID sits at ordinal 3, after Kind and ParentId, matching the constructor's
		    // registration order.
		    get{
		        //Filter_IDEFINE 140091_E_D0
		        return new CTableColumn("ID","","Int",3);
		    }
		}
        ///<summary>
        ///目录名称
        ///</summary>
		public static CTableColumn FileName
		{
		    get{
		        //Filter_IDEFINE 140091_E_D0
		        return new CTableColumn("FileName","","VarChar",4);
		    }
		}
        ///<summary>
        ///客户ID
        ///</summary>
		public static CTableColumn CustID
		{
		    get{
		        //Filter_IDEFINE 140091_E_D0
		        return new CTableColumn("CustID","","Int",5);
		    }
		}
        ///<summary>
        ///颜色
        ///</summary>
		public static CTableColumn Color
		{
		    get{
		        //Filter_IDEFINE 140091_E_D0
		        return new CTableColumn("Color","","Int",6);
		    }
		}
        ///<summary>
        ///修改用户
        ///</summary>
		public static CTableColumn EditCode
		{
		    // The only column here whose second argument is not empty: it carries DictUser, and
		    // the constructor's entry repeats that value.
		    get{
		        //Filter_IDEFINE 140091_E_D0
		        return new CTableColumn("EditCode","DictUser","VarChar",7);
		    }
		}
        ///<summary>
        ///用户
        ///</summary>
		public static CTableColumn OpCode
		{
		    get{
		        //Filter_IDEFINE 140091_E_D0
		        return new CTableColumn("OpCode","","VarChar",8);
		    }
		}
        ///<summary>
        ///删除状态
        ///</summary>
		public static CTableColumn Status
		{
		    get{
		        //Filter_IDEFINE 140091_E_D0
		        return new CTableColumn("Status","","Char",9);
		    }
		}
        ///<summary>
        ///时间
        ///</summary>
		public static CTableColumn FileDate
		{
		    // FileDate and EditDate are the two columns described with type text DateTime.
		    get{
		        //Filter_IDEFINE 140091_E_D0
		        return new CTableColumn("FileDate","","DateTime",10);
		    }
		}
        ///<summary>
        ///文件大小
        ///</summary>
		public static CTableColumn FileSize
		{
		    get{
		        //Filter_IDEFINE 140091_E_D0
		        return new CTableColumn("FileSize","","Int",11);
		    }
		}
        ///<summary>
        ///编辑时间
        ///</summary>
		public static CTableColumn EditDate
		{
		    get{
		        //Filter_IDEFINE 140091_E_D0
		        return new CTableColumn("EditDate","","DateTime",12);
		    }
		}
        ///<summary>
        ///备注
        ///</summary>
		public static CTableColumn Summary
		{
		    get{
		        //Filter_IDEFINE 140091_E_D0
		        return new CTableColumn("Summary","","VarChar",13);
		    }
		}
        ///<summary>
        ///创建人
        ///</summary>
		public static CTableColumn NewOpCode
		{
		    get{
		        //Filter_IDEFINE 140091_E_D0
		        return new CTableColumn("NewOpCode","","VarChar",14);
		    }
		}
        ///<summary>
        ///路径
        ///</summary>
		public static CTableColumn CPath
		{
		    get{
		        //Filter_IDEFINE 140091_E_D0
		        return new CTableColumn("CPath","","VarChar",15);
		    }
		}
        ///<summary>
        ///guid
        ///</summary>
		public static CTableColumn guid
		{
		    // Ordinal 16 is the last; adding a column means a new property and a matching set of
		    // constructor entries with ordinal 17.
		    get{
		        //Filter_IDEFINE 140091_E_D0
		        return new CTableColumn("guid","","Char",16);
		    }
		}
		#endregion
		#region 构造实例
        /// <summary>
        /// Private, so Instance is the only way in; registers every view column into the inherited
        /// containers.
        /// </summary>
        private CQueryPara_140091()
        {
            //Filter_IDEFINE 140091_E_D1
            _propertycollection=CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn.
            _list =new Hashtable();
            // _column_list maps a column name to its caption.
            _column_list=new Hashtable();
            // _arraylist holds the names in the order added, since a Hashtable keeps no order.
            _arraylist=new ArrayList();
            // Same view name the Query methods write literally into their SQL and pass to the
            // paged Run.
            _viewname="v_FileInfo_WithPath";
            // Each column adds one name, one caption and one descriptor; Hashtable.Add throws
            // ArgumentException if a name is repeated, so a duplicate fails when the object is
            // built.
            _arraylist.Add("Kind");
            _column_list.Add("Kind","目录类型");
            _list.Add("Kind",new CTableColumn("Kind","","Int",1));
            _arraylist.Add("ParentId");
            _column_list.Add("ParentId","父类ID");
            _list.Add("ParentId",new CTableColumn("ParentId","","Int",2));
            _arraylist.Add("ID");
            _column_list.Add("ID","目录ID");
            _list.Add("ID",new CTableColumn("ID","","Int",3));
            _arraylist.Add("FileName");
            _column_list.Add("FileName","目录名称");
            _list.Add("FileName",new CTableColumn("FileName","","VarChar",4));
            _arraylist.Add("CustID");
            _column_list.Add("CustID","客户ID");
            _list.Add("CustID",new CTableColumn("CustID","","Int",5));
            _arraylist.Add("Color");
            _column_list.Add("Color","颜色");
            _list.Add("Color",new CTableColumn("Color","","Int",6));
            _arraylist.Add("EditCode");
            _column_list.Add("EditCode","修改用户");
            // Keeps the DictUser argument so this entry equals what the EditCode property returns.
            _list.Add("EditCode",new CTableColumn("EditCode","DictUser","VarChar",7));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","用户");
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",8));
            _arraylist.Add("Status");
            _column_list.Add("Status","删除状态");
            _list.Add("Status",new CTableColumn("Status","","Char",9));
            _arraylist.Add("FileDate");
            _column_list.Add("FileDate","时间");
            _list.Add("FileDate",new CTableColumn("FileDate","","DateTime",10));
            _arraylist.Add("FileSize");
            _column_list.Add("FileSize","文件大小");
            _list.Add("FileSize",new CTableColumn("FileSize","","Int",11));
            _arraylist.Add("EditDate");
            _column_list.Add("EditDate","编辑时间");
            _list.Add("EditDate",new CTableColumn("EditDate","","DateTime",12));
            _arraylist.Add("Summary");
            _column_list.Add("Summary","备注");
            _list.Add("Summary",new CTableColumn("Summary","","VarChar",13));
            _arraylist.Add("NewOpCode");
            _column_list.Add("NewOpCode","创建人");
            _list.Add("NewOpCode",new CTableColumn("NewOpCode","","VarChar",14));
            _arraylist.Add("CPath");
            _column_list.Add("CPath","路径");
            _list.Add("CPath",new CTableColumn("CPath","","VarChar",15));
            _arraylist.Add("guid");
            // The caption of guid is the column name itself.
            _column_list.Add("guid","guid");
            // Sixteenth and last registration, so _arraylist ends with 16 names.
            _list.Add("guid",new CTableColumn("guid","","Char",16));
        }
        /**//// <summary>
        /// CQueryPara_140091类的构造函数
        /// </summary>
        /// <returns>CQueryPara_140091对象</returns> 
        public static CQueryPara_140091 Instance()
        {
            //Filter_IDEFINE 140091_E_B1
            return new CQueryPara_140091();
        }
        #endregion
        ///<summary>
        ///增加查询条件
        ///</summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            // Adds a where entry; its ColumValue is appended to the SQL later as is, so text
            // values need their own quotes.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        ///<summary>
        ///增加查询条件
        ///</summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // The cast from int is unchecked, so any number reaches the operator conversion,
            // whether or not OperationMark defines it.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        ///<summary>
        ///增加查询显示字段
        ///</summary>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            // Adds a show entry; the alias given is used after 'as' in the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        ///<summary>
        ///增加查询显示字段
        ///</summary>
        public override void Add(CTableColumn v_columnname)
        {
            // Adds a show entry without an explicit alias; CQueryShowPara decides the
            // ShowColumName written later.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        ///<summary>
        ///查询
        ///</summary>
        public override DataTable Query(string v_sort)
        {
            //Filter_IDEFINE 140091_A
            using(SqlConnection sqlconnection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Disposes the connection after this overload returns; the DataTable stays usable
                // afterwards.
                return Query(v_sort,sqlconnection);
            }
        }
        //Filter_MORE_B
        ///<summary>
        ///查询
        ///</summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            //Filter_IDEFINE 140091_A
            int i;
            CQueryShowPara csp;
            string[] arr_showkey=ParaDescription.ShowKeys;
            StringBuilder sb_sql =new StringBuilder();
            StringBuilder str_criterion=new StringBuilder();
            string[] arr_showwherekey =ParaDescription.WhereKeys;
            // Columns come from show keys if any were added; otherwise every column of the view is
            // selected.
            if(arr_showkey.Length>0)
            {
                //Filter_MOST_B1
                //Filter_IDEFINE 140091_E_B
                sb_sql.Append("select ");
                for(i=0;i<arr_showkey.Length; i++)
                {
                    csp=ParaDescription.GetShowPara(arr_showkey[i]);
                    // E.g. FileName as N and FileSize as S produce 'select FileName as N,FileSize
                    // as S,'.
                    sb_sql.Append(csp.ColumName.Name+" as "+csp.ShowColumName+",");
                }
                // Cuts that trailing comma, leaving 'select FileName as N,FileSize as S'.
                sb_sql.Remove(sb_sql.Length-1,1);
                // with (nolock) makes SQL Server skip shared locks while reading, so uncommitted
                // rows can appear in the result.
                sb_sql.Append(" from v_FileInfo_WithPath with (nolock) ");
            }
            else
            {
                //Filter_MOST_B2
                //Filter_IDEFINE 140091_E_MOST_B2
                sb_sql.Append("select * from v_FileInfo_WithPath with (nolock) ");
            }
            //Filter_MOST_E1
            //Filter_MOST_E2
            if(arr_showwherekey.Length>0)
            {
                //Filter_MOST_B1
                //Filter_IDEFINE 140091_E_MOST_B1
                str_criterion.Append(" where ");
                for(i=0;i<arr_showwherekey.Length; i++)
                {
                    CQueryWherePara cwp=ParaDescription.GetWherePara(arr_showwherekey[i]);
                    // Writes name, operator text and value with single spaces and a closing ' and
                    // ', keeping the value exactly as supplied.
                    str_criterion.Append(cwp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(cwp.Operation)+" "+cwp.ColumValue+" and ");
                }
                // Removes 'and ' from the end and keeps the space; with op for the operator text,
                // ' where Status op x and ' becomes ' where Status op x '.
                str_criterion.Remove(str_criterion.Length-4,4);
            }
            //Filter_MOST_E1
            if(OtherWhere.Trim()!="")
            {
                //Filter_IDEFINE 140091_E
                if(str_criterion.Length>0)
                {
                    // Appends OtherWhere unchanged after the conditions built from where entries.
                    str_criterion.Append(" and "+OtherWhere);
                }
                else
                {
                    // OtherWhere on its own opens the where clause here.
                    str_criterion.Append(" where "+OtherWhere);
                }
            }
            // v_sort is put after one space and not changed, so a non-empty value has to include
            // 'order by'.
            DataTable dt=CSqlServerDataQueryAcess.Instance().Run(sb_sql.ToString()+str_criterion.ToString()+" "+v_sort,v_connection);
            //Filter_IDEFINE 140091_E_D2
            return dt;
        }
        //Filter_MORE_E
        //Filter_MORE_B
        ///<summary>
        ///分页查询
        ///</summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            //Filter_IDEFINE 140091_A
            o_allrecord_cnt=0;
            using(SqlConnection sqlconnection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The paged overload below supplies o_allrecord_cnt.
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,sqlconnection);
            }
        }
        //Filter_MORE_E
        //Filter_MORE_B
        ///<summary>
        ///分页查询
        ///</summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            //Filter_IDEFINE 140091_A
            o_allrecord_cnt=0;
            // o_allrecord_cnt gets 0 first because Run takes it by ref. Then v_sort gains a
            // direction unless it is none: 'FileDate' with desc becomes 'FileDate desc', with asc
            // 'FileDate asc'.
            if(v_orderdirection!=OrderDirection.none)
            {
                //Filter_IDEFINE 140091_E_B1
                //Filter_IDEFINE 140091_E_D1
                if(v_orderdirection==OrderDirection.desc)
                {
                    //Filter_IDEFINE 140091_E_B1
                    v_sort+=" desc";
                    //Filter_IDEFINE 140091_E_D1
                }
                else
                {
                    //Filter_IDEFINE 140091_E_B2
                    v_sort+=" asc";
                    //Filter_IDEFINE 140091_E_D2
                }
                //Filter_IDEFINE 140091_E_D1
            }
            //Filter_IDEFINE 140091_E_D2
            int i;
            CQueryShowPara csp;
            string[] arr_showkey=ParaDescription.ShowKeys;
            StringBuilder sb_sql =new StringBuilder();
            StringBuilder str_criterion=new StringBuilder();
            string[] arr_showwherekey =ParaDescription.WhereKeys;
            // Only the select list is built, without 'select' or 'from'; '*' is used when no show
            // keys exist.
            if(arr_showkey.Length>0)
            {
                //Filter_MOST_B1
                //Filter_IDEFINE 140091_E_B
                for(i=0;i<arr_showkey.Length; i++)
                {
                    csp=ParaDescription.GetShowPara(arr_showkey[i]);
                    sb_sql.Append(csp.ColumName.Name+" as "+csp.ShowColumName+",");
                }
                // Leaves a plain column list such as 'FileName as N,FileSize as S' for Run.
                sb_sql.Remove(sb_sql.Length-1,1);
            }
            else
            {
                //Filter_MOST_B2
                //Filter_IDEFINE 140091_E_MOST_B2
                sb_sql.Append("*");
            }
            //Filter_MOST_E1
            //Filter_MOST_E2
            if(arr_showwherekey.Length>0)
            {
                //Filter_MOST_B1
                //Filter_IDEFINE 140091_E_MOST_B1
                for(i=0;i<arr_showwherekey.Length; i++)
                {
                    CQueryWherePara cwp=ParaDescription.GetWherePara(arr_showwherekey[i]);
                    str_criterion.Append(cwp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(cwp.Operation)+" "+cwp.ColumValue+" and ");
                }
                // Trims the final 'and ' as in the plain query; the condition text carries no
                // 'where' since Run receives it separately.
                str_criterion.Remove(str_criterion.Length-4,4);
            }
            //Filter_MOST_E1
            if(OtherWhere.Trim()!="")
            {
                //Filter_IDEFINE 140091_E
                if(str_criterion.Length>0)
                {
                    // OtherWhere joins the built conditions with ' and '.
                    str_criterion.Append(" and "+OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere is the whole condition text, without
                    // 'where', and goes to Run with the view name, column list, adjusted v_sort
                    // and page numbers.
                    str_criterion.Append(OtherWhere);
                }
            }
            //Filter_IDEFINE 140091_E_D3
            DataTable dt=CSqlServerDataQueryAcess.Instance().Run("v_FileInfo_WithPath",str_criterion.ToString(),sb_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            //Filter_IDEFINE 140091_E_D2
            return dt;
        }
        //Filter_MORE_E
    }
}
