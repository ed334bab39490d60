/*
 * Describes the columns of the v_Shop_Type view and builds SQL queries over it from conditions and
 * output columns collected on an instance. Callers take CTableColumn descriptors from the static
 * properties and pass them to the Add overloads: the three-argument forms store a where condition,
 * and the shorter forms store a show column with an optional alias in _propertycollection. Query
 * reads ParaDescription's show and where keys and OtherWhere. It then either runs one full select
 * statement with a caller-supplied sort clause, or passes the pieces to the paged Run together
 * with page size, page index and a by-ref total count. The overloads without a connection supply
 * one built from CEnvironment and dispose it after delegating.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using EvlaRa.DataLib;

using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
    /// <summary>
    /// 查询条件类，用于为查询准备查询条件、返回要显示列以及查询结果。CQueryPara_50154
    /// </summary>
    public class CQueryPara_50154 : CQueryParaBase
    {
        #region 共有列属性 

        #region 是否在属性窗口显示定义的列
        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(ID,SqlNoShow)
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                // A fresh CTableColumn is returned on every read, and its name, type and ordinal 1
                // mirror the ID registration in the constructor. The thirteen properties that
                // follow use ordinals 1 to 13 in the same order.
                return new CTableColumn("ID", "","Int",1);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(ParentID,SqlNoShow)
        /// </summary>
        public static CTableColumn ParentID
        {
            get
            {
                return new CTableColumn("ParentID", "","Int",2);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(TypeName,SqlNoShow)
        /// </summary>
        public static CTableColumn TypeName
        {
            get
            {
                return new CTableColumn("TypeName", "","VarChar",3);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(CustomPageName,SqlNoShow)
        /// </summary>
        public static CTableColumn CustomPageName
        {
            get
            {
                return new CTableColumn("CustomPageName", "","VarChar",4);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(Meta_Description,SqlNoShow)
        /// </summary>
        public static CTableColumn Meta_Description
        {
            get
            {
                return new CTableColumn("Meta_Description", "","VarChar",5);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(Meta_KeyWords,SqlNoShow)
        /// </summary>
        public static CTableColumn Meta_KeyWords
        {
            get
            {
                return new CTableColumn("Meta_KeyWords", "","VarChar",6);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(Meta_Title,SqlNoShow)
        /// </summary>
        public static CTableColumn Meta_Title
        {
            get
            {
                return new CTableColumn("Meta_Title", "","VarChar",7);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(CommendStatus,SqlNoShow)
        /// </summary>
        public static CTableColumn CommendStatus
        {
            get
            {
                return new CTableColumn("CommendStatus", "","Int",8);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(VersionNo,SqlNoShow)
        /// </summary>
        public static CTableColumn VersionNo
        {
            get
            {
                return new CTableColumn("VersionNo", "","Int",9);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(SortID,SqlNoShow)
        /// </summary>
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "","Int",10);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(Status,SqlNoShow)
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "","Char",11);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(iParentID,SqlNoShow)
        /// </summary>
        public static CTableColumn iParentID
        {
            get
            {
                // iParentID is a separate column from ParentID, with its own ordinal 12, although
                // both carry the same caption in the constructor.
                return new CTableColumn("iParentID", "","Int",12);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(SitesType,SqlNoShow)
        /// </summary>
        public static CTableColumn SitesType
        {
            get
            {
                return new CTableColumn("SitesType", "","VarChar",13);
            }
        }


        #endregion 

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_50154()
        {
            // The constructor is private, and only Instance calls it. It must fill all four
            // base-class fields before Add or Query is used.
            _propertycollection=CQueryParaCollection.Instance();

            // These collections are parallel lookups keyed by column name: declaration order in
            // _arraylist, Chinese caption in _column_list, and the CTableColumn in _list. A
            // duplicate key makes Hashtable.Add throw, so every name appears once.
            _list=new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();
            // The non-paged and paged Query methods repeat this view name as literals instead of
            // reading _viewname, so all three must agree.
            _viewname="v_Shop_Type";


            // Each trio of calls registers one column, and the ordinal passed to CTableColumn is
            // the column's position, e.g. CommendStatus is eighth and carries 8.
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID" ,"","Int",1));

            _arraylist.Add("ParentID");
            _column_list.Add("ParentID","父ID");
            _list.Add("ParentID",new CTableColumn("ParentID" ,"","Int",2));

            _arraylist.Add("TypeName");
            _column_list.Add("TypeName","类型名称");
            _list.Add("TypeName",new CTableColumn("TypeName" ,"","VarChar",3));

            _arraylist.Add("CustomPageName");
            _column_list.Add("CustomPageName","自定义页面名称");
            _list.Add("CustomPageName",new CTableColumn("CustomPageName" ,"","VarChar",4));

            _arraylist.Add("Meta_Description");
            _column_list.Add("Meta_Description","页面描述");
            _list.Add("Meta_Description",new CTableColumn("Meta_Description" ,"","VarChar",5));

            _arraylist.Add("Meta_KeyWords");
            _column_list.Add("Meta_KeyWords","页面关键词");
            _list.Add("Meta_KeyWords",new CTableColumn("Meta_KeyWords" ,"","VarChar",6));

            _arraylist.Add("Meta_Title");
            _column_list.Add("Meta_Title","页面标题");
            _list.Add("Meta_Title",new CTableColumn("Meta_Title" ,"","VarChar",7));

            _arraylist.Add("CommendStatus");
            _column_list.Add("CommendStatus","是否推荐");
            _list.Add("CommendStatus",new CTableColumn("CommendStatus" ,"","Int",8));

            _arraylist.Add("VersionNo");
            _column_list.Add("VersionNo","版本号");
            _list.Add("VersionNo",new CTableColumn("VersionNo" ,"","Int",9));

            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序");
            _list.Add("SortID",new CTableColumn("SortID" ,"","Int",10));

            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status" ,"","Char",11));

            _arraylist.Add("iParentID");
            _column_list.Add("iParentID","父ID");
            _list.Add("iParentID",new CTableColumn("iParentID" ,"","Int",12));

            _arraylist.Add("SitesType");
            _column_list.Add("SitesType","网店类型");
            _list.Add("SitesType",new CTableColumn("SitesType" ,"","VarChar",13));
        }
        #endregion 

        #region 公开函数

        /// <summary>
        /// 实例化类CQueryPara_50154
        /// </summary>
        /// <returns>CQueryPara_50154</returns>
        static public CQueryPara_50154 Instance()
        {
            // Each call produces a new object via the private constructor, and nothing is cached.
            return new CQueryPara_50154();
        }

        /// <summary>
        /// 增加查询字段
        /// </summary>
        /// <param name="v_columnname">列名称</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">操作符，参见OperationMark</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Stores a where condition. Its value is later placed verbatim after the operator
            // text, so a text value must arrive with whatever quoting the column needs.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        /// <summary>
        /// 增加查询字段
        /// </summary>
        /// <param name="v_columnname">列名称</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">操作符，参见OperationMark</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is converted to OperationMark by a plain cast, which C# performs even for
            // numbers with no named member.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 返回查询字段
        /// </summary>
        /// <param name="v_columnname">列名称</param>
        /// <param name="v_showcolumname">显示的列名称</param>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            // Stores an output column with an explicit alias, and Query writes that alias after
            // 'as'.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        /// <summary>
        /// 返回查询字段
        /// </summary>
        /// <param name="v_columnname">列名称</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Stores an output column with no alias argument, so the text after 'as' comes from
            // the ShowColumName that CQueryShowPara sets in this case.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <returns>返回datatable</returns>
        public override DataTable Query(string v_sort)
        {
            // The connection lives only for the delegated call, because the using block disposes
            // it after the DataTable is returned.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <param name="v_connection">查询连接,Sqlconnection</param>
        /// <returns>返回datatable</returns>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            StringBuilder sqlstr=new StringBuilder();
            StringBuilder wherestr=new StringBuilder();

            // With no show keys the statement selects '*', and with no where keys only OtherWhere
            // can filter.
            string[] showkey = this.ParaDescription.ShowKeys;
            string[] wherekey = this.ParaDescription.WhereKeys;
            int i;

            CQueryShowPara showpara;
            if (showkey.Length>0)
            {
                sqlstr.Append("select ");
                for (i=0;i<showkey.Length;i++)
                {
                    showpara=this.ParaDescription.GetShowPara(showkey[i]);
                    // Show keys TypeName aliased Name and SortID aliased Ord build 'select
                    // TypeName as Name,SortID as Ord,', and the next Remove strips the trailing
                    // comma.
                    sqlstr.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName+",");
                }
                sqlstr.Remove(sqlstr.Length-1,1);
                // The FROM text is a literal with the nolock hint, ending in a space so that the
                // where text can follow immediately.
                sqlstr.Append(" from v_Shop_Type with (nolock) ");
            }
            else
            {
                sqlstr.Append("select * from v_Shop_Type with (nolock) ");
            }

            CQueryWherePara para;
            if (wherekey.Length>0)
            {
                wherestr.Append(" where ");
                for (i=0;i<wherekey.Length;i++)
                {
                    para=this.ParaDescription.GetWherePara(wherekey[i]);
                    // Each condition becomes name, operator text from ConvertOperationMark, raw
                    // value and ' and '. For conditions on ParentID and Status the buffer ends '
                    // and ', and Remove(Length-4,4) takes off the final 'and ', giving ' where
                    // ParentID op 0 and Status op x '.
                    wherestr.Append(para.ColumName.Name + " " +ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                wherestr.Remove(wherestr.Length-4,4);
            }
            // Non-empty OtherWhere is added with ' and ' after generated conditions, or with its
            // own ' where ' when none exist.
            if (this.OtherWhere.Trim() !="")
            {
                if (wherestr.Length>0)
                {
                    wherestr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    wherestr.Append(" where " + this.OtherWhere);
                }
            }

            // v_sort is appended after one space with no 'order by' added here, so it has to be
            // the full clause or empty.
            DataTable dt=CSqlServerDataQueryAcess.Instance().Run(sqlstr.ToString()+wherestr.ToString()+" "+v_sort,v_connection);
      
            return dt;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">当前页号</param>
        /// <param name="v_sort">排序参数</param>
        /// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">返回总记录数</param>
        /// <returns>返回符合的记录datatable</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
			// The out parameter is set before delegating, and the inner overload assigns it again
			// and hands it to Run by ref.
			o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,connection);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">当前页号</param>
        /// <param name="v_sort">排序参数</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">连接</param>
		/// <param name="o_allrecord_cnt">返回总记录数</param>
		/// <returns>返回符合的记录datatable</returns>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
			o_allrecord_cnt = 0;
            // The direction word is added to the sort text here, e.g. 'SortID' with desc becomes
            // 'SortID desc', any value but desc and none yields 'SortID asc', and none keeps
            // 'SortID'.
            if (v_orderdirection!=OrderDirection.none)
            {
                if (v_orderdirection== OrderDirection.desc)
                {
                    v_sort+=" desc";
                }
                else
                {
                    v_sort+=" asc";
                }
            }

            StringBuilder sqlstr=new StringBuilder();
            StringBuilder wherestr=new StringBuilder();

            string[] showkey = this.ParaDescription.ShowKeys;
            string[] wherekey = this.ParaDescription.WhereKeys;
            int i;

            CQueryShowPara showpara;
            if (showkey.Length>0)
            {
                // This overload builds just the column list, without 'select' or 'from', because
                // Run gets the table name as its own argument. The '*' branch covers an empty show
                // list.
                for (i=0;i<showkey.Length;i++)
                {
                    showpara=this.ParaDescription.GetShowPara(showkey[i]);
                    sqlstr.Append(showpara.ColumName.Name+ " as " + showpara.ShowColumName+",");
                }
                sqlstr.Remove(sqlstr.Length-1,1);
            }
            else
            {
                sqlstr.Append("*");
            }

            CQueryWherePara para;
            if (wherekey.Length>0)
            {
                for (i=0;i<wherekey.Length;i++)
                {
                    para=this.ParaDescription.GetWherePara(wherekey[i]);
                    wherestr.Append(para.ColumName.Name + " " +ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // No ' where ' prefix is written in the paged path, so a single ParentID condition
                // ends as 'ParentID op 0 ' after the last 'and ' is cut.
                wherestr.Remove(wherestr.Length-4,4);
            }
            if (this.OtherWhere.Trim() !="")
            {
                if (wherestr.Length>0)
                {
                    wherestr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // OtherWhere stands alone, without a keyword, when there are no generated
                    // conditions.
                    wherestr.Append(this.OtherWhere);
                }
            }
            // The arguments are table name, where text, column list, sort, page size, page index
            // and connection, and the total row count comes back only through the ref parameter.
            DataTable dt=CSqlServerDataQueryAcess.Instance().Run("v_Shop_Type",wherestr.ToString(),sqlstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return dt;
        }
        #endregion 
    }
}
