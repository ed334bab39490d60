/*
 * Builds and runs SQL Server queries against the v_DictBrand_NotIncludeImage view, which has seven
 * columns described by static CTableColumn properties and by the name-keyed collections the
 * private constructor fills. Callers take a new object from Instance, add shown columns and where
 * conditions through the Add overloads, and then call one of four Query overloads. Two of them
 * build a complete select statement and run it directly; the other two build a column list and
 * where text separately and pass them with page size and index to a paging Run that also reports a
 * total count. The connection-less overloads create a connection, delegate to their counterpart,
 * and dispose it.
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
	///	v_DictBrand_NotIncludeImage
	/// </summary>
	public class CQueryPara_2089 : CQueryParaBase
	{
		/// <summary>
		/// ID
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				// A fresh CTableColumn on every get; position 1 here matches the ordinal the
				// constructor records for ID, and the others run on to 7.
				return new CTableColumn("ID","","Int",1);
			}
		}	
		/// <summary>
		/// 商标名称
		/// </summary>
		public static CTableColumn BrandName
		{
			get
			{
				return new CTableColumn("BrandName","","VarChar",2);
			}
		}	
		/// <summary>
		/// 备注
		/// </summary>
		public static CTableColumn Memo
		{
			get
			{
				return new CTableColumn("Memo","","VarChar",3);
			}
		}	
		/// <summary>
		/// 排序
		/// </summary>
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",4);
			}
		}	
		/// <summary>
		/// 状态
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",5);
			}
		}	
		/// <summary>
		/// 源商标ID
		/// </summary>
		public static CTableColumn SourceID
		{
			get
			{
				return new CTableColumn("SourceID","","Int",6);
			}
		}	
		/// <summary>
		/// 上一级商标ID
		/// </summary>
		public static CTableColumn ParentID
		{
			get
			{
				return new CTableColumn("ParentID","","Int",7);
			}
		}	
		
		private CQueryPara_2089()
		{
			// Three collections are filled for the seven columns: _arraylist keeps their order,
			// _column_list maps name to caption, and _list maps name to CTableColumn. A repeated
			// name would make Hashtable.Add throw.
			this._propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			// The Query methods do not read this field; they spell the view name out literally.
			this._viewname="v_DictBrand_NotIncludeImage";
			
			//ID
			this._arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			this._list.Add("ID",new CTableColumn("ID","","Int",1));
			
			//商标名称
			this._arraylist.Add("BrandName");
			this._column_list.Add("BrandName","商标名称");
			this._list.Add("BrandName",new CTableColumn("BrandName","","VarChar",2));
			
			//备注
			this._arraylist.Add("Memo");
			this._column_list.Add("Memo","备注");
			this._list.Add("Memo",new CTableColumn("Memo","","VarChar",3));
			
			//排序
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序");
			this._list.Add("SortID",new CTableColumn("SortID","","Int",4));
			
			//状态
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new CTableColumn("Status","","Char",5));
			
			//源商标ID
			this._arraylist.Add("SourceID");
			this._column_list.Add("SourceID","源商标ID");
			this._list.Add("SourceID",new CTableColumn("SourceID","","Int",6));
			
			//上一级商标ID
			this._arraylist.Add("ParentID");
			this._column_list.Add("ParentID","上一级商标ID");
			this._list.Add("ParentID",new CTableColumn("ParentID","","Int",7));
			
		}
		
		public static CQueryPara_2089 Instance()
		{
			// No caching: each call returns a newly constructed object.
			return new CQueryPara_2089();
		}

		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The int is cast to OperationMark without a range check, as C# enum casts allow any
			// underlying value.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// The second argument becomes the CQueryShowPara's display name for that column.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the inner call returns or throws; the
			// returned DataTable is already filled.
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
			// For shown keys BrandName and SortID the list is built as "BrandName as X,SortID as
			// Y," and the Remove drops the final comma; with no keys it selects every column.
			if( showkeys.Length>0 )
			{
				sb_columname.Append("select ");
				for( int i=0;i<showkeys.Length;i++ )
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					sb_columname.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				sb_columname=sb_columname.Remove(sb_columname.Length-1,1);
				// The nolock table hint reads the view without taking shared locks.
				sb_columname.Append(" from v_DictBrand_NotIncludeImage with (nolock) ");
			}
			else
			{
				sb_columname.Append("select * from v_DictBrand_NotIncludeImage with (nolock) ");
			}

			if( wherekeys.Length>0 )
			{
				sb_where.Append(" where ");
				for( int j=0;j<wherekeys.Length;j++ )
				{
					CQueryWherePara para_w=ParaDescription.GetWherePara(wherekeys[j]);
					sb_where.Append(para_w.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para_w.Operation)+" "+para_w.ColumValue+" and ");
				}
				// The loop leaves " and " after the last condition; removing 4 characters takes
				// off "and ", keeping a trailing space before any following text.
				sb_where=sb_where.Remove( sb_where.Length-4,4);
			}
			// OtherWhere joins existing conditions with " and ", or supplies the where clause
			// itself when there were none.
			if( OtherWhere.Trim()!="" )
			{
				if(sb_where.Length>0)
					sb_where.Append(" and "+OtherWhere);
				else
					sb_where.Append(" where "+OtherWhere);
			}

			// The sort text follows the where clause after one space; it is used as given, so any
			// "order by" must be part of v_sort.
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
			o_allrecord_cnt=0;
			// Only desc and asc change the sort text: "SortID" becomes "SortID desc" or "SortID
			// asc"; none keeps v_sort unchanged.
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
			// Only the column list is built here; the view name is given to Run separately, and
			// "*" stands for all columns when none were chosen.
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
				// The trailing "and " is trimmed as in the unpaged form, but no "where" keyword is
				// written.
				sb_where=sb_where.Remove( sb_where.Length-4,4);
			}
			// Without key conditions, OtherWhere alone becomes the where text, again without the
			// keyword.
			if( OtherWhere.Trim()!="" )
			{
				if(sb_where.Length>0)
					sb_where.Append(" and "+OtherWhere);
				else
					sb_where.Append(OtherWhere);
			}

			// o_allrecord_cnt, set to 0 above, is passed by ref, and whatever Run stores in it is
			// returned through the out parameter.
			DataTable table=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_DictBrand_NotIncludeImage" , sb_where.ToString() , sb_columname.ToString() , v_sort , v_pagesize , v_pageindex , v_connection ,ref o_allrecord_cnt);
			return table;
		}
	}
}
