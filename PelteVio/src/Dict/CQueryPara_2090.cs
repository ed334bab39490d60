/*
 * Builds and runs SQL Server queries against the v_DictBrand_Image view, whose three columns are
 * an integer ID and two Image columns, described by static CTableColumn properties and by
 * collections filled in the private constructor. Callers obtain an object through Instance, record
 * shown columns and conditions with the Add overloads, then call Query. The unpaged Query forms
 * build a full select from ParaDescription's keys and OtherWhere and run it as one statement. The
 * paged forms pass the view name, where text and column list separately with page size and index,
 * and get a total record count back.
 */
namespace PelteVio.Dict
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using EvlaRa.DataLib;
	using EvlaRa.WebAppPlat;
	/// <summary>
	///	v_DictBrand_Image
	/// </summary>
	public class CQueryPara_2090 : CQueryParaBase
	{
		/// <summary>
		/// ID
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}	
		/// <summary>
		/// 商标
		/// </summary>
		public static CTableColumn BrandImage
		{
			get
			{
				// Declared with the "Image" type, as is AuthorizeBrand; the last argument is the
				// position, 2 of 3.
				return new CTableColumn("BrandImage","","Image",2);
			}
		}	
		/// <summary>
		/// 授权标
		/// </summary>
		public static CTableColumn AuthorizeBrand
		{
			get
			{
				return new CTableColumn("AuthorizeBrand","","Image",3);
			}
		}	
		
		private CQueryPara_2090()
		{
			// Fills order (_arraylist), name-to-caption (_column_list) and name-to-CTableColumn
			// (_list) collections for the three columns; Hashtable.Add throws if a name repeats.
			this._propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			this._viewname="v_DictBrand_Image";
			
			//ID
			this._arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			this._list.Add("ID",new CTableColumn("ID","","Int",1));
			
			//商标
			this._arraylist.Add("BrandImage");
			this._column_list.Add("BrandImage","商标");
			this._list.Add("BrandImage",new CTableColumn("BrandImage","","Image",2));
			
			//授权标
			this._arraylist.Add("AuthorizeBrand");
			this._column_list.Add("AuthorizeBrand","授权标");
			this._list.Add("AuthorizeBrand",new CTableColumn("AuthorizeBrand","","Image",3));
			
		}
		
		public static CQueryPara_2090 Instance()
		{
			// Each call constructs a new object; the private constructor allows no other way.
			return new CQueryPara_2090();
		}

		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Stores a CQueryWherePara built from column, value and operator in
			// _propertycollection.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The cast to OperationMark does not check that the integer is a defined member.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Records the column to show together with its display name.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		
		public override void Add(CTableColumn v_columnname)
		{
			// Records the column to show, with no display name given.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection after the inner Query returns or throws; the
			// filled DataTable remains usable.
			SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			using(conn)
			{
				DataTable res=this.Query(v_sort,conn);
				return res;
			}
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder sb_columname=new System.Text.StringBuilder();
			System.Text.StringBuilder sb_where=new System.Text.StringBuilder();
			string [] showkeys=ParaDescription.ShowKeys;
			string [] wherekeys=ParaDescription.WhereKeys;
			// With shown keys each adds "Name as ShowColumName,", and the Remove drops the last
			// comma; without any, all columns are selected.
			if( showkeys.Length>0 )
			{
				sb_columname.Append("select ");
				for( int i=0;i<showkeys.Length;i++ )
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					sb_columname.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				sb_columname=sb_columname.Remove(sb_columname.Length-1,1);
				sb_columname.Append(" from v_DictBrand_Image with (nolock) ");
			}
			else
			{
				sb_columname.Append("select * from v_DictBrand_Image with (nolock) ");
			}

			// Conditions are joined with " and "; removing the last 4 characters leaves " where ID
			// <op> <value> " for a single condition on ID.
			if( wherekeys.Length>0 )
			{
				sb_where.Append(" where ");
				for( int j=0;j<wherekeys.Length;j++ )
				{
					CQueryWherePara para_w=ParaDescription.GetWherePara(wherekeys[j]);
					sb_where.Append(para_w.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para_w.Operation)+" "+para_w.ColumValue+" and ");
				}
				sb_where=sb_where.Remove( sb_where.Length-4,4);
			}
			// OtherWhere is added with " and " after key conditions, or with " where " when there
			// are none.
			if( OtherWhere.Trim()!="" )
			{
				if(sb_where.Length>0)
					sb_where.Append(" and "+OtherWhere);
				else
					sb_where.Append(" where "+OtherWhere);
			}

			// v_sort is appended unchanged after one space, so it must include its own "order by"
			// text if any.
			DataTable table=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sb_columname.ToString() + sb_where.ToString()+" "+v_sort,v_connection);
			return table;
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string  v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt) 
		{
			o_allrecord_cnt=0;
			SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			using(conn)
			{
				DataTable res=this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
				return res;
			}
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string  v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection) 
		{
			// Set first because it is passed by ref to Run, which requires a definitely assigned
			// variable.
			o_allrecord_cnt=0;
			// "ID" becomes "ID desc" for desc or "ID asc" for asc; none leaves the sort text as
			// passed.
			if( v_orderdirection!=OrderDirection.none )
			{
				if(v_orderdirection==OrderDirection.desc)
					v_sort=v_sort+" desc";
				else
					v_sort=v_sort+" asc";
			}
			
			System.Text.StringBuilder sb_columname=new System.Text.StringBuilder();
			System.Text.StringBuilder sb_where=new System.Text.StringBuilder();
			string [] showkeys=ParaDescription.ShowKeys;
			string [] wherekeys=ParaDescription.WhereKeys;
			// Only the column list is built, "*" when nothing was chosen; Run receives the view
			// name separately.
			if( showkeys.Length>0 )
			{
				for( int i=0;i<showkeys.Length;i++ )
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					sb_columname.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				sb_columname=sb_columname.Remove(sb_columname.Length-1,1);
			}
			else
			{
				sb_columname.Append("*");
			}

			if( wherekeys.Length>0 )
			{
				for( int j=0;j<wherekeys.Length;j++ )
				{
					CQueryWherePara para_w=ParaDescription.GetWherePara(wherekeys[j]);
					sb_where.Append(para_w.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para_w.Operation)+" "+para_w.ColumValue+" and ");
				}
				sb_where=sb_where.Remove( sb_where.Length-4,4);
			}
			// No "where" keyword is added here, since the where text is a separate argument to
			// Run.
			if( OtherWhere.Trim()!="" )
			{
				if(sb_where.Length>0)
					sb_where.Append(" and "+OtherWhere);
				else
					sb_where.Append(OtherWhere);
			}

			// Whatever count Run stores through the ref argument is what the out parameter
			// returns.
			DataTable table=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_DictBrand_Image" , sb_where.ToString() , sb_columname.ToString() , v_sort , v_pagesize , v_pageindex , v_connection ,ref o_allrecord_cnt);
			return table;
		}
	}
}
