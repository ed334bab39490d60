/*
 * Describes the columns of the Import_Fields view and turns the conditions and output columns
 * gathered on an instance into SQL text for that view. Static properties hand out CTableColumn
 * descriptors, and callers pass them to the Add overloads, which store either a where condition
 * (column, value, operator) or a show column (column, optional alias) in _propertycollection. The
 * Query overloads read the show and where keys from ParaDescription, add OtherWhere, and either
 * build one complete select statement or pass the column list, where text and sort separately to
 * the paged Run call. The overloads without a connection create a SqlConnection from the current
 * environment's connection string, delegate to their twin, and dispose it afterwards.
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
    /// 查询条件类，用于为查询准备查询条件、返回要显示列以及查询结果。CQueryPara_50119
    /// </summary>
    public class CQueryPara_50119 : CQueryParaBase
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
                // Each read builds a new CTableColumn, so no two callers share a descriptor. The
                // name, type text and ordinal 1 match the ID entry the constructor registers. All
                // fifteen properties below follow this pattern, with ordinals 1 through 15 in
                // declaration order.
                return new CTableColumn("ID", "","Int",1);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(ImportDetailID,SqlNoShow)
        /// </summary>
        public static CTableColumn ImportDetailID
        {
            get
            {
                return new CTableColumn("ImportDetailID", "","Int",2);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(SourceFieldName,SqlNoShow)
        /// </summary>
        public static CTableColumn SourceFieldName
        {
            get
            {
                return new CTableColumn("SourceFieldName", "","VarChar",3);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(DestFieldName,SqlNoShow)
        /// </summary>
        public static CTableColumn DestFieldName
        {
            get
            {
                return new CTableColumn("DestFieldName", "","VarChar",4);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(ExistsCheck,SqlNoShow)
        /// </summary>
        public static CTableColumn ExistsCheck
        {
            get
            {
                return new CTableColumn("ExistsCheck", "","Char",5);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(TableType,SqlNoShow)
        /// </summary>
        public static CTableColumn TableType
        {
            get
            {
                return new CTableColumn("TableType", "","Int",6);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(SameCheck,SqlNoShow)
        /// </summary>
        public static CTableColumn SameCheck
        {
            get
            {
                return new CTableColumn("SameCheck", "","Char",7);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(IsHide,SqlNoShow)
        /// </summary>
        public static CTableColumn IsHide
        {
            get
            {
                return new CTableColumn("IsHide", "","Char",8);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(SortID,SqlNoShow)
        /// </summary>
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "","Int",9);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(Status,SqlNoShow)
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "","Char",10);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(IsModified,SqlNoShow)
        /// </summary>
        public static CTableColumn IsModified
        {
            get
            {
                return new CTableColumn("IsModified", "","Char",11);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(IsLocked,SqlNoShow)
        /// </summary>
        public static CTableColumn IsLocked
        {
            get
            {
                return new CTableColumn("IsLocked", "","Char",12);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(IsFix,SqlNoShow)
        /// </summary>
        public static CTableColumn IsFix
        {
            get
            {
                return new CTableColumn("IsFix", "","Char",13);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(FixValue,SqlNoShow)
        /// </summary>
        public static CTableColumn FixValue
        {
            get
            {
                return new CTableColumn("FixValue", "","VarChar",14);
            }
        }

        /// <summary>
        /// 是否在属性窗口显示为CTableColumn(SysNo,SqlNoShow)
        /// </summary>
        public static CTableColumn SysNo
        {
            get
            {
                // SysNo carries an empty type string both here and in the constructor, so keep the
                // two in step if either changes.
                return new CTableColumn("SysNo", "","",15);
            }
        }


        #endregion 

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_50119()
        {
            // The constructor is private, so Instance is the way to obtain an object, and this
            // body fills the four base-class fields before any Add or Query call can use them.
            _propertycollection=CQueryParaCollection.Instance();

            // The three collections run in parallel: _arraylist keeps the column names in
            // declaration order, _column_list maps each name to its Chinese caption, and _list
            // maps each name to its CTableColumn. Hashtable.Add throws on a duplicate key, so each
            // name can be registered only once.
            _list=new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();
            // _viewname holds the same name that both Query builders write as literals, so
            // renaming the view means changing all three places.
            _viewname="Import_Fields";


            // Each block registers one column in all three collections, and the ordinal passed to
            // CTableColumn equals the column's position, e.g. SortID is the ninth name added and
            // carries 9.
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID" ,"","Int",1));

            _arraylist.Add("ImportDetailID");
            _column_list.Add("ImportDetailID","导入明细ID");
            _list.Add("ImportDetailID",new CTableColumn("ImportDetailID" ,"","Int",2));

            _arraylist.Add("SourceFieldName");
            _column_list.Add("SourceFieldName","源字段");
            _list.Add("SourceFieldName",new CTableColumn("SourceFieldName" ,"","VarChar",3));

            _arraylist.Add("DestFieldName");
            _column_list.Add("DestFieldName","目的字段");
            _list.Add("DestFieldName",new CTableColumn("DestFieldName" ,"","VarChar",4));

            _arraylist.Add("ExistsCheck");
            _column_list.Add("ExistsCheck","重复校验");
            _list.Add("ExistsCheck",new CTableColumn("ExistsCheck" ,"","Char",5));

            _arraylist.Add("TableType");
            _column_list.Add("TableType","表类型");
            _list.Add("TableType",new CTableColumn("TableType" ,"","Int",6));

            _arraylist.Add("SameCheck");
            _column_list.Add("SameCheck","相同校验");
            _list.Add("SameCheck",new CTableColumn("SameCheck" ,"","Char",7));

            _arraylist.Add("IsHide");
            _column_list.Add("IsHide","隐藏");
            _list.Add("IsHide",new CTableColumn("IsHide" ,"","Char",8));

            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序号");
            _list.Add("SortID",new CTableColumn("SortID" ,"","Int",9));

            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status" ,"","Char",10));

            _arraylist.Add("IsModified");
            _column_list.Add("IsModified","是否修改");
            _list.Add("IsModified",new CTableColumn("IsModified" ,"","Char",11));

            _arraylist.Add("IsLocked");
            _column_list.Add("IsLocked","是否锁定");
            _list.Add("IsLocked",new CTableColumn("IsLocked" ,"","Char",12));

            _arraylist.Add("IsFix");
            _column_list.Add("IsFix","是否固定值");
            _list.Add("IsFix",new CTableColumn("IsFix" ,"","Char",13));

            _arraylist.Add("FixValue");
            _column_list.Add("FixValue","固定值");
            _list.Add("FixValue",new CTableColumn("FixValue" ,"","VarChar",14));

            _arraylist.Add("SysNo");
            _column_list.Add("SysNo","数据版本");
            _list.Add("SysNo",new CTableColumn("SysNo" ,"","",15));
        }
        #endregion 

        #region 公开函数

        /// <summary>
        /// 实例化类CQueryPara_50119
        /// </summary>
        /// <returns>CQueryPara_50119</returns>
        static public CQueryPara_50119 Instance()
        {
            // Builds a new object through the private constructor on every call and caches
            // nothing.
            return new CQueryPara_50119();
        }

        /// <summary>
        /// 增加查询字段
        /// </summary>
        /// <param name="v_columnname">列名称</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">操作符，参见OperationMark</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Stores a where condition. The value string is later concatenated as-is between the
            // operator text and the next ' and ', so any quoting the column needs must already be
            // in the value.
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
            // The int is cast straight to OperationMark, and C# accepts a value with no matching
            // member, so no range check happens here.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 返回查询字段
        /// </summary>
        /// <param name="v_columnname">列名称</param>
        /// <param name="v_showcolumname">显示的列名称</param>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            // Stores an output column, and the alias given here is the text Query writes after
            // 'as'.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        /// <summary>
        /// 返回查询字段
        /// </summary>
        /// <param name="v_columnname">列名称</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Stores an output column without an explicit alias, so the text written after 'as' is
            // whatever CQueryShowPara supplies as ShowColumName in that case.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <returns>返回datatable</returns>
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection once the inner Query has returned its
            // DataTable, so the caller never holds this connection.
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

            // These two key lists decide the statement shape: an empty show list selects every
            // column, and an empty where list leaves filtering to OtherWhere alone.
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
                    // For show keys ID aliased RecID and SortID aliased Ord, the loop yields
                    // 'select ID as RecID,SortID as Ord,' and the Remove below drops the final
                    // comma.
                    sqlstr.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName+",");
                }
                sqlstr.Remove(sqlstr.Length-1,1);
                // The table name is a literal with the nolock hint and a trailing space, so the
                // where text can be appended directly.
                sqlstr.Append(" from Import_Fields with (nolock) ");
            }
            else
            {
                sqlstr.Append("select * from Import_Fields with (nolock) ");
            }

            CQueryWherePara para;
            if (wherekey.Length>0)
            {
                wherestr.Append(" where ");
                for (i=0;i<wherekey.Length;i++)
                {
                    para=this.ParaDescription.GetWherePara(wherekey[i]);
                    // Each condition is written as the column name, the operator text from
                    // ConvertOperationMark and the raw value, followed by ' and '. With two
                    // conditions the buffer reads ' where ID op 5 and Status op x and ', and
                    // Remove(Length-4,4) cuts the last 'and ', leaving ' where ID op 5 and Status
                    // op x '.
                    wherestr.Append(para.ColumName.Name + " " +ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                wherestr.Remove(wherestr.Length-4,4);
            }
            // OtherWhere is free text. It is joined to generated conditions with ' and ', or
            // opened with its own ' where ' when there are none.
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

            // v_sort is appended after a single space and nothing here adds 'order by', so it must
            // be a complete clause such as 'order by SortID', or empty.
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
			// The out value is assigned first, and the inner overload sets it again before passing
			// it by ref to Run.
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
            // The direction is appended to the sort text here: v_sort 'SortID' with desc becomes
            // 'SortID desc', any value other than desc and none gives 'SortID asc', and none
            // leaves it unchanged.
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
                // Unlike the non-paged overload, only the column list is built here, without
                // 'select' or 'from', because Run receives the table name separately. An empty
                // show list becomes '*'.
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
                // The where text has no leading keyword here, so trimming the last 'and ' leaves
                // only the conditions, e.g. 'ID op 5 '.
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
                    // With no generated conditions, OtherWhere is passed alone, again without
                    // 'where'.
                    wherestr.Append(this.OtherWhere);
                }
            }
            // Run receives the table name, where text, column list, sort, page size, page index
            // and connection, and the total row count reaches the caller only through the ref
            // argument.
            DataTable dt=CSqlServerDataQueryAcess.Instance().Run("Import_Fields",wherestr.ToString(),sqlstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return dt;
        }
        #endregion 
    }
}
