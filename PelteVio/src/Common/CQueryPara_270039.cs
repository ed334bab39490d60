/*
 * Builds and runs queries against BoxScheme_Detail in the same way CQueryPara_270024 does for its
 * view. Four columns are declared both as static properties and in the constructor's lookup
 * collections. The Add overloads register display columns and filters, and Query turns the
 * ParaDescription entries and OtherWhere into SQL. The unpaged path returns a full select with
 * v_sort appended as given, while the paged path passes the table name, bare condition text,
 * column list and sort with direction to a paging Run call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Common
{	
	/// <summary>
	///GeneratedCodeDescription：BoxScheme_Detail - 
	/// </summary>
	/// 描  述：BoxScheme_Detail 的数据查询类
	public class CQueryPara_270039:CQueryParaBase
	{
	    /// <summary>
	    /// Each getter returns a new CTableColumn, with ordinals 1 to 4 matching the constructor's
	    /// _list entries.
	    /// </summary>
	    public static CTableColumn ID{get{return new CTableColumn("ID","","Int",1);}}
	    public static CTableColumn SchemeID{get{return new CTableColumn("SchemeID","","Int",2);}}
	    public static CTableColumn ItemName{get{return new CTableColumn("ItemName","","VarChar",3);}}
	    public static CTableColumn OrderNo{get{return new CTableColumn("OrderNo","","Int",4);}}
	
	    /// <summary>
	    /// This constructor is private, and each instance from Instance gets new collections.
	    /// Hashtable.Add throws on a repeated key, so each column name is added only once.
	    /// </summary>
	    private CQueryPara_270039()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
	        _viewname = "BoxScheme_Detail";
#region 视图字段属性列表的设置

	         _arraylist.Add("ID");
	         _column_list.Add("ID","方案ID");
	         _list.Add("ID",new CTableColumn("ID","","Int",1));
	         _arraylist.Add("SchemeID");
	         _column_list.Add("SchemeID","装箱方案ID");
	         _list.Add("SchemeID",new CTableColumn("SchemeID","","Int",2));
	         _arraylist.Add("ItemName");
	         _column_list.Add("ItemName","方案名称");
	         _list.Add("ItemName",new CTableColumn("ItemName","","VarChar",3));
	         _arraylist.Add("OrderNo");
	         _column_list.Add("OrderNo","顺序号");
	         _list.Add("OrderNo",new CTableColumn("OrderNo","","Int",4));
#endregion
        }

	    public static CQueryPara_270039 Instance()
	    {
	        return new CQueryPara_270039();
	    }
	    #region 重载查询条件函数
	        /// <summary>
	        /// The value goes into the SQL text verbatim, so a text value must include its own
	        /// quotes.
	        /// </summary>
	        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
	        _propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue ,v_operation));
        }

        /// <summary>
        /// The int is cast to OperationMark with no range check, so any number passes through.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
      #endregion
      #region 重载显示函数
        public override void Add(CTableColumn v_columnname ,string v_showcolumname)
        { 
           _propertycollection.Add(CQueryShowPara.Instance(v_columnname ,v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
     #endregion
     #region 执行总体查询方法,使用默认连接
		public override DataTable Query(string v_sort)
		{			
			// The connection is disposed as soon as the inner Query returns its table.
			using(SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
			    return Query(v_sort,cn);
            }
		}
     #endregion
     #region 执行总体查询方法,使用指定连接
		public override DataTable Query(string v_sort,  SqlConnection v_connection)
		{
			System.Text.StringBuilder s=new System.Text.StringBuilder();
			System.Text.StringBuilder w=new System.Text.StringBuilder();

			string[] show_key=ParaDescription.ShowKeys;
			string[] where_key=ParaDescription.WhereKeys;
			// Writes "Name as alias," for each display entry and then cuts the last comma, or
			// selects * when there are no entries.
			if(show_key.Length>0)
			{
			    s.Append("select ");
				for(int i=0;i<show_key.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(show_key[i]);
					s.Append(para.ColumName.Name + " as " + para.ShowColumName+",");
				}
				s.Remove(s.Length-1,1);
				// The nolock hint can return rows from uncommitted transactions.
				s.Append(" from BoxScheme_Detail with (nolock) ");
			}
			else
			{
			    s.Append("select * from BoxScheme_Detail with (nolock) ");
			}
			
			// Cutting four characters strips the final "and " from "... and ", which leaves a
			// trailing space before any OtherWhere or sort text.
			if(where_key.Length>0)
            { 
			     w.Append(" where ");
				for(int i=0;i<where_key.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(where_key[i]);
					w.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) +" " + para.ColumValue + " and ");
				}
				w.Remove(w.Length-4,4);
			}
						
			if(OtherWhere.Trim() !="")
			{
				if(w.Length>0)
				{
				    w.Append(" and " + OtherWhere);
				}
				else
				{
				    w.Append(" where " + OtherWhere);
				}
			}
		    // v_sort is appended after a space exactly as given, so it must be a full clause such
		    // as "order by OrderNo", or empty.
		    DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(s.ToString() + w.ToString() +" " + v_sort,v_connection);
		    return dt;
		}
		#endregion
	    #region 执行总体查询方法,使用默认连接,带分页功能
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{	
		    o_allrecord_cnt = 0;		
			using(SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,cn);
			}
		}
		#endregion
	    #region 执行总体查询方法,使用指定连接,带分页功能
	    public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
		    o_allrecord_cnt = 0;
		    // Appends " desc" or " asc" to v_sort unless the direction is none; e.g. "OrderNo"
		    // with asc gives "OrderNo asc".
		    if (v_orderdirection != OrderDirection.none)
		    {
		        if (v_orderdirection == OrderDirection.desc)
		        {
		            v_sort += " desc";
		        }
                else
                {
                    v_sort += " asc";
                }
		    }

			System.Text.StringBuilder s=new System.Text.StringBuilder();
			System.Text.StringBuilder w=new System.Text.StringBuilder();
            
            string[] show_key=ParaDescription.ShowKeys;
			string[] where_key=ParaDescription.WhereKeys;
			// Only the column list or "*" goes here, because the table name is a separate argument
			// to Run.
			if(show_key.Length>0)
			{
				for(int i=0;i<show_key.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(show_key[i]);
					s.Append(para.ColumName.Name + " as " + para.ShowColumName+",");
				}
				s.Remove(s.Length-1,1);
			}
			else
			{
				s.Append("*");
			}
			
			if(where_key.Length>0)
            { 
				for(int i=0;i<where_key.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(where_key[i]);
					w.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) +" " + para.ColumValue + " and ");
				}
				w.Remove(w.Length-4,4);
			}
						
			// When no conditions were built, OtherWhere becomes all of w, with no " where "
			// prefix.
			if(OtherWhere.Trim() !="")
			{
				if(w.Length>0)
				{
				    w.Append(" and " + OtherWhere);
				}
				else
				{
				    w.Append(OtherWhere);
				}
			}
            // Run can overwrite o_allrecord_cnt through the ref argument, so the value the caller
            // sees comes from Run, not from the 0 set above.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("BoxScheme_Detail", w.ToString(), s.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
		    return dt;
		}
		#endregion
	}
}
