/*
 * Describes the Dict_Size table for the query framework and builds SELECT statements against it.
 * Seven static properties expose its columns as CTableColumn values that callers pass to the Add
 * overloads. The constructor registers the same columns in three collections: _arraylist keeps
 * column order, _column_list maps names to display captions, and _list maps names to column
 * objects. Add stores show and where entries in _propertycollection. The Query overloads read
 * those entries back through ParaDescription, combine them with OtherWhere, and send the SQL to
 * CSqlServerDataQueryAcess; the overloads without a connection create one and delegate.
 */
using System;
using System.Collections;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
namespace PelteVio.Common
{
    /// <summary>
    /// CQueryPara_270291 的摘要说明。
    /// </summary>
    public class CQueryPara_270291 : CQueryParaBase
    {
		/// <summary>
		///ID
		/// </summary>
		public static CTableColumn ID
		{
			// Each get builds a new CTableColumn; the last argument numbers the columns 1 to 7 in
			// table order, matching the constructor's registrations.
			get{return new CTableColumn("ID","","Int",1);}
		}
		/// <summary>
		///尺码名称
		/// </summary>
		public static CTableColumn SizeName
		{
			get{return new CTableColumn("SizeName","","VarChar",2);}
		}
		/// <summary>
		///对应字段
		/// </summary>
		public static CTableColumn SizeField
		{
			get{return new CTableColumn("SizeField","","VarChar",3);}
		}
		/// <summary>
		///尺码类型
		/// </summary>
		public static CTableColumn DictKey
		{
			get{return new CTableColumn("DictKey","","Int",4);}
		}
		/// <summary>
		///备注
		/// </summary>
		public static CTableColumn Memo
		{
			get{return new CTableColumn("Memo","","VarChar",5);}
		}
		/// <summary>
		///排序
		/// </summary>
		public static CTableColumn SortID
		{
			get{return new CTableColumn("SortID","","Int",6);}
		}
		/// <summary>
		///状态
		/// </summary>
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",7);}
		}
        /// <summary>
        /// Private, so Instance is the only way to create an object.
        /// </summary>
        private CQueryPara_270291()
        {
            _propertycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist=new ArrayList();
            // The same table name is also written literally into every Query overload below, so
            // renaming it here alone changes nothing in the SQL.
            _viewname="Dict_Size";
			// For each column, the name goes into _arraylist to keep order, name to caption into
			// _column_list, and name to a new CTableColumn into _list; Hashtable.Add throws
			// ArgumentException on a repeated key, so each name can be registered only once.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			// These arguments repeat those of the static properties, so a change to a column must
			// be made in both places.
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("SizeName");
			_column_list.Add("SizeName","尺码名称");
			_list.Add("SizeName",new CTableColumn("SizeName","","VarChar",2));
			_arraylist.Add("SizeField");
			_column_list.Add("SizeField","对应字段");
			_list.Add("SizeField",new CTableColumn("SizeField","","VarChar",3));
			_arraylist.Add("DictKey");
			_column_list.Add("DictKey","尺码类型");
			_list.Add("DictKey",new CTableColumn("DictKey","","Int",4));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",5));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",6));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",7));
        }
        /// <summary>
        /// 返回构造对象
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_270291 Instance()
        {	
            // A fresh object is returned on every call.
            CQueryPara_270291 model = new CQueryPara_270291 ();
            return model;
        }
        /// <summary>
        /// 将新的查询条件加到整个查询条件中，元操作类型使用OperationMark类型
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_columnvalue">值</param>
        /// <param name="v_operation">操作类型</param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // The int is cast without a range check, so values outside OperationMark's named
            // members reach ConvertOperationMark unchanged.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            // Show entry with a caption; Query turns it into column as caption.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            // Show entry without an explicit caption; the alias then comes from
            // CQueryShowPara.Instance.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 不分页查询.		
        /// 迭代对象调用入门：using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr){return Query(v_sort,connection);}
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>查询结果</returns>
        public override System.Data.DataTable Query(string v_sort)
        {

			// The connection lives only for this call and is disposed after the inner Query
			// returns the DataTable.
			using(System.Data.SqlClient.SqlConnection connection =new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
        }
        /// <summary>
        /// 不分页查询.
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据连接对象</param>
        /// <returns>查询结果</returns>
        public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder sbSql =new StringBuilder();
            StringBuilder sbSqlWhere =new StringBuilder();
            string[] _showkeys=ParaDescription.ShowKeys;
            string[] _wherekeys=ParaDescription.WhereKeys;
            //显示列
            if(_showkeys.Length>0)
            {
                sbSql.Append("select ");
                for(int i=0;i<_showkeys.Length;i++)
                {
                    CQueryShowPara model=ParaDescription.GetShowPara(_showkeys[i]);
                    // Example: SizeName captioned Name and SortID captioned S give select SizeName
                    // as Name,SortID as S once the trailing comma is removed.
                    sbSql.Append(model.ColumName.Name+" as "+model.ShowColumName+",");
                }
                sbSql.Remove(sbSql.Length-1,1);
                // The nolock table hint reads Dict_Size without shared locks, so uncommitted rows
                // can appear in the result.
                sbSql.Append(" from Dict_Size with (nolock) ");
            }
            else
            {
                // All columns are returned when no show entry was added.
                sbSql.Append("select * from Dict_Size with (nolock) ");
            }	
            //查询条件
            if(_wherekeys.Length>0)
            {
                sbSqlWhere.Append(" where ");
                for(int i=0;i<_wherekeys.Length;i++)
                {
                    CQueryWherePara model=ParaDescription.GetWherePara(_wherekeys[i]);
                    // Example: DictKey with value 2 and operator text = gives DictKey = 2 and ;
                    // string values must carry their own quotes because ColumValue is inserted
                    // unchanged.
                    sbSqlWhere.Append(model.ColumName.Name+" "+ConvertClass.ConvertOperationMark(model.Operation)+" "+model.ColumValue+" and ");
                }
                // Cuts the final and, leaving a trailing space before any OtherWhere or sort text.
                sbSqlWhere.Remove(sbSqlWhere.Length-4,4);
            }
            if(OtherWhere.Trim()!="")
            {
                // OtherWhere is appended with and after built conditions, or becomes the whole
                // where clause when there are none.
                if(sbSqlWhere.Length>0)
                    sbSqlWhere.Append(" and "+OtherWhere);
                else
                    sbSqlWhere.Append(" where "+OtherWhere);
            }
			
            // The final text is select part, where part, a space and v_sort, run on the caller's
            // connection.
            System.Data.DataTable dt=CSqlServerDataQueryAcess.Instance().Run(sbSql.ToString()+sbSqlWhere.ToString()+" "+v_sort,v_connection);
            return dt;
        }
        /// <summary>
        /// 分页查询
		/// 迭代对象调用入门：using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr){return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);}
        /// </summary>
        /// <param name="v_pagesize">每页大小</param>
        /// <param name="v_pageindex">当前页</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>查询结果</returns>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // The out parameter must be set before returning; the inner overload assigns the real
            // total.
            o_allrecord_cnt=0;
			using(System.Data.SqlClient.SqlConnection connection =new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
        }
        /// <summary>
        /// 分页查询		
        /// </summary>
        /// <param name="v_pagesize">每页大小</param>
        /// <param name="v_pageindex">当前页</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <param name="v_connection">数据连接对象</param>
        /// <returns>查询列表</returns>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt=0;
            // The direction is folded into v_sort: SortID with OrderDirection.asc becomes SortID
            // asc; none passes v_sort through as given, so it may already hold a direction.
            if(v_orderdirection!=OrderDirection.none)
            {
                //只是给ＨＴＭＬ编写人员简化他们使用的方式设计的功能
                if(v_orderdirection==OrderDirection.desc)
                    v_sort+=" desc";
                else
                    v_sort+=" asc";
            }
            StringBuilder sbSql =new StringBuilder();
            StringBuilder sbSqlWhere =new StringBuilder();
            string[] _showkeys=ParaDescription.ShowKeys;
            string[] _wherekeys=ParaDescription.WhereKeys;
            if(_showkeys.Length>0)
            {
                for(int i=0;i<_showkeys.Length;i++)
                {
                    CQueryShowPara model=ParaDescription.GetShowPara(_showkeys[i]);
                    // Only the column list is built, without select or from; the table name goes
                    // to Run as its own argument.
                    sbSql.Append(model.ColumName.Name+" as "+model.ShowColumName+",");
                }
                sbSql.Remove(sbSql.Length-1,1);
            }
            else
            {
                // The column list is * when no show entries exist.
                sbSql.Append("*");
            }
            //查询条件
            if(_wherekeys.Length>0)
            {
                for(int i=0;i<_wherekeys.Length;i++)
                {
                    CQueryWherePara model=ParaDescription.GetWherePara(_wherekeys[i]);
                    sbSqlWhere.Append(model.ColumName.Name+" "+ConvertClass.ConvertOperationMark(model.Operation)+" "+model.ColumValue+" and ");
                }
                // Leaves conditions such as DictKey = 2 followed by a space, with no where
                // keyword, because Run receives them separately.
                sbSqlWhere.Remove(sbSqlWhere.Length-4,4);
            }
            if(OtherWhere.Trim()!="")
            {
                if(sbSqlWhere.Length>0)
                    sbSqlWhere.Append(" and "+OtherWhere);
                else
                    sbSqlWhere.Append(OtherWhere);
            }
            // Run receives the table name, condition text, column list, sort, page size and index,
            // and the caller's connection; o_allrecord_cnt goes by ref so the total row count can
            // be written back.
            System.Data.DataTable dt=CSqlServerDataQueryAcess.Instance().Run("Dict_Size",sbSqlWhere.ToString(),sbSql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return dt;
        }
    }
}
