/*
 * Builds and runs SELECT statements against the vs_Arrange_Image_info view from display columns
 * and conditions that callers register first. Callers take an object from Instance(), call the Add
 * overloads, and then call a Query overload. Query reads the registered parameters back through
 * ParaDescription, together with the free condition text in OtherWhere. The overloads without a
 * connection create one from the current environment's connection string and forward to the
 * overloads that take one. The unpaged form builds the whole statement, while the paged form
 * passes the view name, column list, condition and sort to a paging Run overload.
 */
using System;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent;
using DataComponent.SqlServer;



namespace PelteVio.Sample
{
	/// <summary>
	/// Each static property get builds a new CTableColumn, so two reads never return the same
	/// instance.
	/// </summary>
	public class CQueryPara_320014:CQueryParaBase
	{

		/// <summary>字段ArrangeImageID属性
		/// </summary>
		public static CTableColumn ArrangeImageID
		{get{ return  new CTableColumn("ArrangeImageID", "", "Int",1); }  }
		/// <summary>字段ArrangeID属性
		/// </summary>
		public static CTableColumn ArrangeID
		{get{ return  new CTableColumn("ArrangeID", "", "Int",2); }  }
		/// <summary>字段ArrangeImage属性
		/// </summary>
		public static CTableColumn ArrangeImage
		{get{ return  new CTableColumn("ArrangeImage", "", "Image",3); }  }
		/// <summary>字段Memo属性
		/// </summary>
		public static CTableColumn Memo
		{get{ return  new CTableColumn("Memo", "", "VarChar",4); }  }
		/// <summary>字段FileSize属性
		/// </summary>
		public static CTableColumn FileSize
		{get{ return  new CTableColumn("FileSize", "", "Int",6); }  }
		/// <summary>字段SortId属性
		/// </summary>
		public static CTableColumn SortId
		{get{ return  new CTableColumn("SortId", "", "Int",7); }  }
		/// <summary>字段Status属性
		/// </summary>
		public static CTableColumn Status
		{get{ return  new CTableColumn("Status", "", "Char",8); }  }


		/// <summary>
		/// The constructor is private, so objects come only from Instance(). Hashtable.Add throws
		/// ArgumentException on a repeated key, so each column name can appear once in these
		/// lookups.
		/// </summary>
		private CQueryPara_320014()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			// _arraylist keeps the column names in insertion order, which the two Hashtables do
			// not preserve.
			_arraylist = new ArrayList();
			_viewname = "vs_Arrange_Image_info";
			

			// Each entry uses the same arguments as the matching static property above; the
			// numbering skips 5, and FileSize has 6 here as in its property.
			this._arraylist.Add("ArrangeImageID");//参数检索字符串
			this._column_list.Add("ArrangeImageID","ID");//检索字段名称字符串
			this._list.Add("ArrangeImageID",new CTableColumn("ArrangeImageID", "", "Int",1));//检索字段名称字符串
			
			this._arraylist.Add("ArrangeID");//参数检索字符串
			this._column_list.Add("ArrangeID","ID");//检索字段名称字符串
			this._list.Add("ArrangeID",new CTableColumn("ArrangeID", "", "Int",2));//检索字段名称字符串
			
			this._arraylist.Add("ArrangeImage");//参数检索字符串
			this._column_list.Add("ArrangeImage","图片");//检索字段名称字符串
			this._list.Add("ArrangeImage",new CTableColumn("ArrangeImage", "", "Image",3));//检索字段名称字符串
			
			this._arraylist.Add("Memo");//参数检索字符串
			this._column_list.Add("Memo","说明");//检索字段名称字符串
			this._list.Add("Memo",new CTableColumn("Memo", "", "VarChar",4));//检索字段名称字符串
			
			this._arraylist.Add("FileSize");//参数检索字符串
			this._column_list.Add("FileSize","图片大小");//检索字段名称字符串
			this._list.Add("FileSize",new CTableColumn("FileSize", "", "Int",6));//检索字段名称字符串
			
			this._arraylist.Add("SortId");//参数检索字符串
			this._column_list.Add("SortId","排序");//检索字段名称字符串
			this._list.Add("SortId",new CTableColumn("SortId", "", "Int",7));//检索字段名称字符串
			
			this._arraylist.Add("Status");//参数检索字符串
			this._column_list.Add("Status","状态");//检索字段名称字符串
			this._list.Add("Status",new CTableColumn("Status", "", "Char",8));//检索字段名称字符串
		}
		/// <summary>
		/// 创建一个对象实例
		/// </summary>
		public static CQueryPara_320014 Instance()
		{
			return new CQueryPara_320014();
		}

		#region 在数据查询里使用集合的优点
		/// <summary>
		/// 加入查询条件
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// The value text is later inserted unquoted between the operator and the next 'and',
			// so string or date values must carry their own quotes.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 加入查询条件
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The cast to OperationMark is not range checked, so an int with no matching member
			// still passes through to ConvertOperationMark.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// 加入显示字段
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 加入显示字段
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{	
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 按一定顺序进行查询
		/// </summary>
		/// <param name="v_sort">按一定顺序进行查询的String</param>
		/// <returns>显示字段DataTable</returns>
		public override System.Data.DataTable Query(string v_sort)
		{
			// The using block disposes the connection as soon as the inner Query returns the
			// table.
			using (SqlConnection v_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}

			
		}

		public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder   v_sql_show = new StringBuilder();
			StringBuilder   v_sql_condition = new StringBuilder();
			string[]        v_show_paras;
			string[]        v_where_paras;
			int             i;
			CQueryShowPara  v_showpara;		
		
			v_show_paras = ParaDescription.ShowKeys;
			v_where_paras = ParaDescription.WhereKeys;
					
			if (v_show_paras.Length>0)
			{
				v_sql_show.Append("select ");
				for (i =0 ;i < v_show_paras.Length;i++)
				{
					v_showpara = ParaDescription.GetShowPara(v_show_paras[i]);

					v_sql_show.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");

				}
				// Drops the trailing comma left by the last column, e.g. 'ArrangeID as ID,'
				// becomes 'ArrangeID as ID'.
				v_sql_show.Remove(v_sql_show.Length-1,1);

				v_sql_show.Append(" from vs_Arrange_Image_info with (nolock) " );
			}
			else
			{
				v_sql_show.Append("select * from vs_Arrange_Image_info with (nolock) " );
			}		
			
			if (v_where_paras.Length>0)
			{
				v_sql_condition.Append(" where ");
				CQueryWherePara v_where;
				for (i =0 ;i < v_where_paras.Length;i++)
				{
					v_where = ParaDescription.GetWherePara(v_where_paras[i]);
                    v_sql_condition.Append(v_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_where.Operation) + " " + v_where.ColumValue + " and ");
				}
				// Removes the final 'and ' (four characters) and keeps one trailing space; if the
				// operator renders as '=', then 'ArrangeID = 5 and ' becomes 'ArrangeID = 5 '.
				v_sql_condition.Remove(v_sql_condition.Length-4,4);
			}				

			// OtherWhere is joined with ' and ' when typed conditions exist; otherwise it opens
			// the where clause itself.
			if (OtherWhere.Trim() != "")
			{
				if(v_sql_condition.Length>0)
				{
					v_sql_condition.Append(" and " + OtherWhere);
				}
				else
				{
					v_sql_condition.Append(" where " + OtherWhere);
				}
			}
			

			// v_sort is appended verbatim after a space, and nothing here adds 'order by', so the
			// caller passes the whole ordering clause or an empty string.
			return CSqlServerDataQueryAcess.Instance().Run(v_sql_show.ToString()+v_sql_condition.ToString()+" "+v_sort,v_connection);
		}



		/// <summary>
		/// 按一定顺序进行查询
		/// </summary>
		/// <param name="v_sort">按一定顺序进行查询的String</param>
		/// <returns>显示字段DataTable</returns>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
					
		
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// Assigned first because it is passed by ref to Run below, and a ref argument must be
			// definitely assigned.
			o_allrecord_cnt = 0;
			// none leaves the sort text unchanged, desc appends ' desc', and any other value
			// appends ' asc'; e.g. 'SortId' with desc becomes 'SortId desc'.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			
			StringBuilder v_sql_show = new StringBuilder();
			StringBuilder v_sql_condition = new StringBuilder();
			string[]        v_show_paras;
			string[]        v_where_paras;
			int             i;
			CQueryShowPara  v_showpara;		
		
			v_show_paras = ParaDescription.ShowKeys;
			v_where_paras = ParaDescription.WhereKeys;
					
			// Only the column list is built here, with '*' when nothing is registered; Run
			// receives the view name as a separate argument.
			if (v_show_paras.Length>0)
			{
				for (i =0 ;i < v_show_paras.Length;i++)
				{
					v_showpara = ParaDescription.GetShowPara(v_show_paras[i]);
					v_sql_show.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_sql_show.Remove(v_sql_show.Length-1,1);
			}
			else
			{
				v_sql_show.Append("*");
			}		
			
			if (v_where_paras.Length>0)
			{
				CQueryWherePara v_where;
				for (i =0 ;i < v_where_paras.Length;i++)
				{
					v_where = ParaDescription.GetWherePara(v_where_paras[i]);
                    v_sql_condition.Append(v_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_where.Operation) + " " + v_where.ColumValue + " and ");
				}
				v_sql_condition.Remove(v_sql_condition.Length-4,4);
			}				

			if (OtherWhere.Trim() != "")
			{
				if(v_sql_condition.Length>0)
				{
					v_sql_condition.Append(" and " + OtherWhere);
				}
				else
				{
					// No ' where ' prefix is added in this form, because the condition text goes
					// to Run as its own argument.
					v_sql_condition.Append(OtherWhere);
				}
			}

			// Run fills o_allrecord_cnt through the ref argument; the page size and index are
			// passed on without checks here.
			return CSqlServerDataQueryAcess.Instance().Run("vs_Arrange_Image_info",v_sql_condition.ToString(),v_sql_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
		}

		#endregion
	}
}
