/*
 * Builds and runs read-only queries against the v_Material_FieldLink view, whose columns hold a
 * module number, destination table and field names, and a source field name. Static column
 * properties and a private constructor describe the columns. The constructor fills an ordered name
 * list, a caption map and a column map. Add overloads record where and show entries. Unpaged and
 * paged Query overloads assemble SQL text from those entries plus OtherWhere and run it through
 * CSqlServerDataQueryAcess, either on a connection opened from the environment or on one the
 * caller passes in.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Text;


namespace PelteVio.Common
{
	public class CQueryPara_270116:CQueryParaBase
	{
		/// <summary>
		/// Ordinals run 1 to 8 in declaration order and match the constructor's entries; the name
		/// columns are VarChar and Status is typed Char.
		/// </summary>
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
		
		public static CTableColumn ModuleID
		{
			get{return new CTableColumn("ModuleID","","Int",2);}
		}
		
		public static CTableColumn DestTableName
		{
			get{return new CTableColumn("DestTableName","","VarChar",3);}
		}
		
		public static CTableColumn DestMaterialField
		{
			get{return new CTableColumn("DestMaterialField","","VarChar",4);}
		}
		
		public static CTableColumn DestFieldName
		{
			get{return new CTableColumn("DestFieldName","","VarChar",5);}
		}
		
		public static CTableColumn SourceFieldName
		{
			get{return new CTableColumn("SourceFieldName","","VarChar",6);}
		}
		
		public static CTableColumn SortID
		{
			get{return new CTableColumn("SortID","","Int",7);}
		}
		
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",8);}
		}
		
		/// <summary>
		/// Keys in all three lookups are column names; a repeated name would make Hashtable.Add
		/// throw, so each column appears once.
		/// </summary>
		private CQueryPara_270116()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new ArrayList();

			// The Query methods do not read _viewname; they write v_Material_FieldLink into their
			// SQL directly.
			_viewname="v_Material_FieldLink";
            
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));

			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",2));

			_arraylist.Add("DestTableName");
			_column_list.Add("DestTableName","目标表名");
			_list.Add("DestTableName",new CTableColumn("DestTableName","","VarChar",3));

			_arraylist.Add("DestMaterialField");
			_column_list.Add("DestMaterialField","目标表料件字段名");
			_list.Add("DestMaterialField",new CTableColumn("DestMaterialField","","VarChar",4));

			_arraylist.Add("DestFieldName");
			_column_list.Add("DestFieldName","目标表字段名");
			_list.Add("DestFieldName",new CTableColumn("DestFieldName","","VarChar",5));

			_arraylist.Add("SourceFieldName");
			_column_list.Add("SourceFieldName","来源字段名");
			_list.Add("SourceFieldName",new CTableColumn("SourceFieldName","","VarChar",6));

			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",7));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",8));
		}

		public static CQueryPara_270116 Instance()
		{
			return new CQueryPara_270116();
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// The int is cast to OperationMark without a range check.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// The connection lives only for this call and is disposed once the delegated query returns
		/// its DataTable.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, conn);
			}
 
		}

		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder v_sql=new StringBuilder();  
			StringBuilder v_where=new StringBuilder();
			

			string[] v_show_paras=ParaDescription.ShowKeys;
			string[] v_where_paras=ParaDescription.WhereKeys;
			if(v_show_paras.Length>0)
			{
                v_sql.Append("select ");
				for(int i=0;i<v_show_paras.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(v_show_paras[i]);
					v_sql.Append(para.ColumName.Name + " as " + para.ShowColumName+",");
				}
				// Drops the comma after the last "Name as Alias" entry.
				v_sql.Remove(v_sql.Length-1,1);
				v_sql.Append(" from v_Material_FieldLink with (nolock) ");
			}
			else
			{
				v_sql.Append("select * from v_Material_FieldLink with (nolock) ");
			}
			
			if(v_where_paras.Length>0)
			{
				v_where.Append(" where "); 
				for(int i=0;i<v_where_paras.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(v_where_paras[i]);
					v_where.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " "+para.ColumValue+" and ");
				}
				
				// Strips the final "and " and leaves a trailing space, so "ID = 3 and " becomes
				// "ID = 3 ".
				v_where.Remove(v_where.Length-4,4);
			}

			if(OtherWhere.Trim() != "")
			{
				if(v_where.Length > 0)
				{
					v_where.Append(" and "+OtherWhere);
				}
				else
				{
					v_where.Append(" where "+OtherWhere);
				}
			}
    
			// Condition values and v_sort are inserted as written, so string values need their own
			// quotes and v_sort must be empty or a full trailing clause.
			System.Data.DataTable dt=CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString() + v_where.ToString() + " "+v_sort,v_connection);

			return dt;
		}

		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;   
			using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
			}
		}

		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// Zeroed because Run takes the count by ref, which needs an assigned variable.
			o_allrecord_cnt = 0;
			// For example, v_sort "SortID" with asc becomes "SortID asc"; with none it passes
			// unchanged.
			if(v_orderdirection != OrderDirection.none)
			{
			if(v_orderdirection == OrderDirection.desc)
			{
				v_sort = v_sort+" desc";
			}
			else
			{
				v_sort = v_sort +" asc";
			}
			}
        

			StringBuilder v_sql=new StringBuilder();  
			StringBuilder v_where=new StringBuilder();
          

			string[] v_show_paras=ParaDescription.ShowKeys;
			string[] v_where_paras=ParaDescription.WhereKeys;
			if(v_show_paras.Length>0)
			{
				for(int i=0;i<v_show_paras.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(v_show_paras[i]);
					v_sql.Append(para.ColumName.Name + " as " + para.ShowColumName+",");
				}
				v_sql.Remove(v_sql.Length-1,1);
			}
			else
			{
				// Without show columns the field list is "*"; no select or from is written because
				// Run gets the view name separately.
				v_sql.Append("*");
			}
    
			if(v_where_paras.Length>0)
			{
				for(int i=0;i<v_where_paras.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(v_where_paras[i]);
					v_where.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " "+para.ColumValue+" and ");
				}
				v_where.Remove(v_where.Length-4,4);
			}

			if(OtherWhere.Trim() != "")
			{
				if(v_where.Length > 0)
				{
					v_where.Append(" and "+OtherWhere);
				}
				else
				{
					// With no conditions, OtherWhere alone is the condition text, with no where
					// keyword.
					v_where.Append(OtherWhere);
				}
			}

			// Run receives the view name, condition text, field list, sort, page size and index,
			// the connection, and the count by reference.
			System.Data.DataTable dt=CSqlServerDataQueryAcess.Instance().Run("v_Material_FieldLink",v_where.ToString(),v_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref  o_allrecord_cnt);
            
			return dt;
		}
	}
}
