/*
 * Maps the ten columns of Form_TrackDesgin and builds queries on it from caller-supplied
 * conditions and display columns. Instance returns a new object, the Add overloads store where or
 * display entries in _propertycollection, and the Query methods read them back through
 * ParaDescription's show and where keys. The Query overloads without a connection open a using
 * scope around a new SqlConnection built from CEnvironment's current connection string, then
 * delegate. The unpaged path writes a complete SELECT statement and runs it. The paged path sends
 * the field list, the condition and the sort to Run, which takes the page size, the page index and
 * a ref count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using System.Text;

namespace PelteVio.Common
{
    /// <summary>
    /// Every static column property creates a new CTableColumn on each access, built from the name,
    /// an empty string, the SQL type name and a 1-based position. Position runs from 1 for ID to 10
    /// for Status and agrees with the constructor's _list entries.
    /// </summary>
    public class CQueryPara_270212 : CQueryParaBase
	{
        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                // Must keep the same arguments as the constructor's _list entry for ID.
                return new CTableColumn("ID","","Int",1);
            }
        }
		
		
        /// <summary>
        /// 主表ID
        /// </summary>
        public static CTableColumn MainID
        {
            get
            {
                return new CTableColumn("MainID","","Int",2);
            }
        }
		
		
        /// <summary>
        /// 窗体Tag
        /// </summary>
        public static CTableColumn FormTag
        {
            get
            {
                return new CTableColumn("FormTag","","Int",3);
            }
        }
		
		
        /// <summary>
        /// 窗体名
        /// </summary>
        public static CTableColumn FormName
        {
            get
            {
                return new CTableColumn("FormName","","VarChar",4);
            }
        }
		
		
        /// <summary>
        /// 方案编号
        /// </summary>
        public static CTableColumn SchemeID
        {
            get
            {
                return new CTableColumn("SchemeID","","Int",5);
            }
        }
		
		
        /// <summary>
        /// 跟单编号
        /// </summary>
        public static CTableColumn TrackID
        {
            get
            {
                return new CTableColumn("TrackID","","Int",6);
            }
        }
		
		
        /// <summary>
        /// 条件语句
        /// </summary>
        public static CTableColumn WhereSQL
        {
            get
            {
                return new CTableColumn("WhereSQL","","VarChar",7);
            }
        }
		
		
        /// <summary>
        /// 权限
        /// </summary>
        public static CTableColumn Purviews
        {
            get
            {
                return new CTableColumn("Purviews","","VarChar",8);
            }
        }
		
		
        /// <summary>
        /// 排序号
        /// </summary>
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID","","Int",9);
            }
        }
		
		
        /// <summary>
        /// 状态
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status","","Char",10);
            }
        }

        /// <summary>
        /// Private constructor used only by Instance. Each of the ten columns is added to
        /// _arraylist to keep its order, to _column_list for its caption, and to _list for its
        /// CTableColumn. Hashtable.Add throws ArgumentException on a repeated name, so each column
        /// name may appear only once.
        /// </summary>
        private CQueryPara_270212()
        {
            _propertycollection = CQueryParaCollection.Instance();
			
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The Query methods repeat this name as literal SQL text instead of reading _viewname;
            // changing one without the other would make them disagree.
            _viewname = "Form_TrackDesgin";
			
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));
			
			
            _arraylist.Add("MainID");
            _column_list.Add("MainID","主表ID");
            _list.Add("MainID",new CTableColumn("MainID","","Int",2));
			
			
            _arraylist.Add("FormTag");
            _column_list.Add("FormTag","窗体Tag");
            _list.Add("FormTag",new CTableColumn("FormTag","","Int",3));
			
			
            _arraylist.Add("FormName");
            _column_list.Add("FormName","窗体名");
            _list.Add("FormName",new CTableColumn("FormName","","VarChar",4));
			
			
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID","方案编号");
            _list.Add("SchemeID",new CTableColumn("SchemeID","","Int",5));
			
			
            _arraylist.Add("TrackID");
            _column_list.Add("TrackID","跟单编号");
            _list.Add("TrackID",new CTableColumn("TrackID","","Int",6));
			
			
            _arraylist.Add("WhereSQL");
            _column_list.Add("WhereSQL","条件语句");
            _list.Add("WhereSQL",new CTableColumn("WhereSQL","","VarChar",7));
			
			
            _arraylist.Add("Purviews");
            _column_list.Add("Purviews","权限");
            _list.Add("Purviews",new CTableColumn("Purviews","","VarChar",8));
			
			
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序号");
            _list.Add("SortID",new CTableColumn("SortID","","Int",9));
			
			
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",10));
			
			
        }
		
		/// <summary>
		/// No caching: every call yields a separate object.
		/// </summary>
		public static CQueryPara_270212 Instance()
		{ 
			return new CQueryPara_270212();
		}
		
        /// <summary>
        /// The value goes into the SQL text unchanged, so VarChar values such as FormName or
        /// WhereSQL must already include their quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
        /// <summary>
        /// The int is cast to OperationMark without any range check.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

        /// <summary>
        /// The second argument is emitted as the alias after "as" in the field list.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
        /// <summary>
        /// Adds a display column without an alias argument; CQueryShowPara.Instance decides the
        /// ShowColumName that the Query methods then read.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
		{
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
        public override DataTable Query(string v_sort)
		{
			// The connection is scoped to this call and disposed when the inner Query has
			// returned.
			using(SqlConnection v_con=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_con); 
			}
		}
		
        /// <summary>
        /// Example: with FormName shown as N and a single condition on SchemeID with value 5, the
        /// statement is "select FormName as N from Form_TrackDesgin with (nolock)  where SchemeID
        /// &lt;op&gt; 5 " followed by v_sort. Here &lt;op&gt; is ConvertOperationMark's text for
        /// the condition.
        /// </summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_SQL=new StringBuilder();
			StringBuilder v_TempWhere=new StringBuilder();
			
			string[] v_show_array=ParaDescription.ShowKeys;
			string[] v_where_array=ParaDescription.WhereKeys;
			if (v_show_array.Length>0)
			{
				v_SQL.Append("select ");
				for (int i=0;i<v_show_array.Length;i++)
				{
					CQueryShowPara v_para=ParaDescription.GetShowPara(v_show_array[i]);
					v_SQL.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");
				}
				// Removes the comma after the final display column.
				v_SQL.Remove(v_SQL.Length-1,1);
				v_SQL.Append(" from Form_TrackDesgin with (nolock) ");
			}
			else
			{
				// Without display columns, all columns are selected.
				v_SQL.Append("select * from Form_TrackDesgin with (nolock) ");
			}
			if (v_where_array.Length>0)
			{
				v_TempWhere.Append(" where ");
				for (int i=0;i<v_where_array.Length;i++)
				{
					CQueryWherePara v_para=ParaDescription.GetWherePara(v_where_array[i]);
					v_TempWhere.Append(v_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+" and ");
				}
				// Strips "and " from the final " and "; a single space remains before the next
				// part.
				v_TempWhere.Remove(v_TempWhere.Length-4,4);
			}
			
			// OtherWhere is added as raw SQL. It is joined with " and " if a where clause already
			// exists, and otherwise prefixed with " where ".
			if (OtherWhere.Trim()!="")
			{
				if (v_TempWhere.Length>0)
				{
					v_TempWhere.Append(" and "+OtherWhere);
				}
				else
				{
					v_TempWhere.Append(" where "+OtherWhere);
				}
			}
			
			// The sort text is appended as given after a space, so it must supply its own ORDER BY
			// or be empty.
			DataTable v_temptable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_SQL.ToString()+v_TempWhere.ToString()+" "+v_sort,v_connection);
			
			return v_temptable; 
			
		}

        public override DataTable Query(Int32 v_pagesize,Int32 v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;

			using(SqlConnection v_con=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_con); 
			}
		}
		
        /// <summary>
        /// The paged variant builds pieces rather than a statement: the column list without
        /// "select", the condition without "where", and a sort expression. Run receives them with
        /// the object name, the page size and the page index.
        /// </summary>
        public override DataTable Query(Int32 v_pagesize,Int32 v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;

			// OrderDirection.none keeps v_sort unchanged. desc appends " desc", and any other
			// value appends " asc"; for example, "SortID" becomes "SortID asc".
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			
			StringBuilder v_SQL=new StringBuilder();
			StringBuilder v_TempWhere=new StringBuilder();
			
			string[] v_show_array=ParaDescription.ShowKeys;
			string[] v_where_array=ParaDescription.WhereKeys;
			if (v_show_array.Length>0)
			{
				for (int i=0;i<v_show_array.Length;i++)
				{
					CQueryShowPara v_para=ParaDescription.GetShowPara(v_show_array[i]);
					v_SQL.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");
				}
				v_SQL.Remove(v_SQL.Length-1,1);
			}
			else
			{
				// Uses "*" as the field list if no display columns were recorded.
				v_SQL.Append("*");
			}
			if (v_where_array.Length>0)
			{
				for (int i=0;i<v_where_array.Length;i++)
				{
					CQueryWherePara v_para=ParaDescription.GetWherePara(v_where_array[i]);
					v_TempWhere.Append(v_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+" and ");
				}
				v_TempWhere.Remove(v_TempWhere.Length-4,4);
			}
			
			if (OtherWhere.Trim()!="")
			{
				if (v_TempWhere.Length>0)
				{
					v_TempWhere.Append(" and "+OtherWhere);
				}
				else
				{
					// Left without "where" because Run receives the bare condition.
					v_TempWhere.Append(OtherWhere);
				}
			}
			
			// The ref argument needed the earlier assignment of 0. Afterwards it holds whatever
			// count Run writes back.
			DataTable v_temptable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Form_TrackDesgin",v_TempWhere.ToString(),v_SQL.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			
			return v_temptable; 
			
		}

    }
}
