/*
 * Builds SQL Server queries against the Cust_CheckField view, which has five columns. The
 * constructor registers each column three ways: in order, with a display caption, and as a
 * CTableColumn descriptor. Callers add show and where parameters through the Add overloads. A
 * Query overload then reads the show keys and where keys from ParaDescription and assembles either
 * a full statement or the fragments for a paged run. The overloads without a connection build one
 * from the environment string, delegate to the overload that takes one, and close it afterwards.
 */
using System;
using EvlaRa.DataLib ;
using System.Data ;
using System.Data.SqlClient ;
using System.Text ; 
using System.Collections ;

using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Customer
{
	public class CQueryPara_10095 : CQueryParaBase
	{
		#region define the columnname for show

		/// <summary>
		/// Each static column getter builds a new CTableColumn on every call, with the same values
		/// the constructor stores in _list.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1) ;
			}
		}

		public static CTableColumn Kind
		{
			get
			{
				return new CTableColumn("Kind","","Char",2) ;
			}
		}

		public static CTableColumn FieldName
		{
			get
			{
				return new CTableColumn("FieldName","","VarChar",3) ;
			}
		}

		public static CTableColumn FieldDesc
		{
			get
			{
				return new CTableColumn("FieldDesc","","VarChar",4) ;
			}
		}

		public static CTableColumn IsCheck
		{
			get
			{
				return new CTableColumn("IsCheck","","Char",5) ;
			}
		}

        #endregion

		/// <summary>
		/// The constructor is private, so Instance is the only way to create this class.
		/// </summary>
		private CQueryPara_10095()
		{
			_propertycollection = CQueryParaCollection.Instance() ;
			// _list maps each column name to its descriptor, and _column_list maps it to a display
			// caption. Hashtable.Add throws on a duplicate key, so each name can be registered
			// only once.
			_list = new Hashtable() ;
			_column_list = new Hashtable() ;

			// _arraylist keeps the registration order, which the hashtables do not.
			_arraylist = new ArrayList() ;

			_viewname = "Cust_CheckField" ;

			_arraylist.Add("ID");
			_column_list.Add("ID","ID") ;
			_list.Add("ID",new CTableColumn("ID","","Int",1)) ;


			_arraylist.Add("Kind");
			_column_list.Add("Kind","类型") ;
			_list.Add("Kind",new CTableColumn("Kind","","Char",2)) ;


			_arraylist.Add("FieldName");
			_column_list.Add("FieldName","字段") ;
			_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",3)) ;


			_arraylist.Add("FieldDesc");
			_column_list.Add("FieldDesc","名称") ;
			_list.Add("FieldDesc",new CTableColumn("FieldDesc","","VarChar",4)) ;


			_arraylist.Add("IsCheck");
			_column_list.Add("IsCheck","检测否") ;
			_list.Add("IsCheck",new CTableColumn("IsCheck","","Char",5)) ;

		}


		/// <summary>
		/// Builds a new object on each call; nothing is cached here.
		/// </summary>
		public static CQueryPara_10095 Instance()
		{
			return new CQueryPara_10095() ;

		}


		/// <summary>
		/// The value is later written into the SQL text exactly as given, so a string value must
		/// carry its own quotes.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue , OperationMark v_operation )
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation )) ;

		}

		/// <summary>
		/// C# casts any int to OperationMark without checking that it names a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue , int v_operation )
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation)) ;

		}

		/// <summary>
		/// v_showcolumname becomes the alias after "as" in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname)) ;

		}

		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname)) ;

		}

        #region public DataTable Query ...

		/// <summary>
		/// The finally block closes the connection even when the inner query throws.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ;

			try
			{
				return this.Query(v_sort,conn) ;			

			}
			finally
			{
				if(conn != null)
				{
					conn.Close() ;
				}
			}

		}

		/// <summary>
		/// With no show keys the query selects every column. With no where keys and a blank
		/// OtherWhere, no where clause is written.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{

			StringBuilder v_sb_sql = new StringBuilder() ;
			StringBuilder v_sb_where = new StringBuilder() ;
			
			string[]  v_showkeys = this.ParaDescription.ShowKeys ;
			string[] v_wherekeys = this.ParaDescription.WhereKeys ;

			int i ;

			CQueryShowPara v_showpara ;

			if(v_showkeys.Length > 0 )
			{
				v_sb_sql.Append("select ") ;
				for(i = 0 ; i < v_showkeys.Length; i++)
				{
					v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]) ;
					v_sb_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",") ;
				}

				// Drops the trailing comma, so "select ID as A,Kind as B," becomes "select ID as
				// A,Kind as B".
				v_sb_sql.Remove(v_sb_sql.Length -1 , 1) ;
				v_sb_sql.Append(" from " + this._viewname + " with (nolock) ") ;
			}
			else
			{
				v_sb_sql.Append("select * from " + this._viewname + " with (nolock) ") ;
			}

			int j ;
			CQueryWherePara v_wherepara ;

			if(v_wherekeys.Length > 0 )
			{
				v_sb_where.Append(" where ") ;
				for(j = 0 ; j < v_wherekeys.Length; j++)
				{
					v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[j]) ;

					v_sb_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ") ;

				}
				// Removing four characters takes off the final "and " and keeps one space, so "
				// where ID = 5 and " becomes " where ID = 5 ".
				v_sb_where.Remove(v_sb_where.Length - 4 , 4) ;

			}


			// OtherWhere is joined with " and " when conditions already exist; otherwise it opens
			// the where clause itself.
			if(this.OtherWhere.Trim() != "")
			{
				if(v_sb_where.Length > 0)
				{
					v_sb_where.Append(" and " + this.OtherWhere) ;
				}
				else
				{
					v_sb_where.Append(" where " + this.OtherWhere) ;
				}
			}


			// v_sort is appended as is after one space, so it must include its own "order by" or
			// be empty.
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_sb_sql.ToString() + v_sb_where.ToString() + " " + v_sort, v_connection) ;

			return v_table ;


		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0 ;
			SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ;

			try
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out  o_allrecord_cnt,conn) ;			

			}
			finally
			{
				if(conn != null)
				{
					conn.Close() ;
				}
			}

		}


		/// <summary>
		/// This overload does not build a statement. It produces a bare column list, a where body
		/// without the keyword, and a sort, and the runner combines these with the view name and
		/// paging values.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
		{
			
			// The count must be assigned here because it is passed by ref below.
			o_allrecord_cnt = 0 ;

			// Sort "ID" with desc becomes "ID desc"; none leaves the sort text unchanged.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc" ;
				}
				else
				{
					v_sort += " asc" ;
				}

			}

			StringBuilder v_sb_sql = new StringBuilder() ;
			StringBuilder v_sb_where = new StringBuilder() ;
			
			string[]  v_showkeys = this.ParaDescription.ShowKeys ;
			string[] v_wherekeys = this.ParaDescription.WhereKeys ;

			int i ;

			CQueryShowPara v_showpara ;

			if(v_showkeys.Length > 0 )
			{
				for(i = 0 ; i < v_showkeys.Length; i++)
				{
					v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]) ;
					v_sb_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",") ;
				}

				v_sb_sql.Remove(v_sb_sql.Length -1 , 1) ;
			}
			else
			{
				v_sb_sql.Append("*") ;
			}

			int j ;
			CQueryWherePara v_wherepara ;

			if(v_wherekeys.Length > 0 )
			{
				for(j = 0 ; j < v_wherekeys.Length; j++)
				{
					v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[j]) ;

					v_sb_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ") ;

				}
				v_sb_where.Remove(v_sb_where.Length - 4 , 4) ;

			}


			if(this.OtherWhere.Trim() != "")
			{
				if(v_sb_where.Length > 0)
				{
					v_sb_where.Append(" and " + this.OtherWhere) ;
				}
				else
				{
					// No " where " prefix is added, because the where text is passed on as a
					// fragment.
					v_sb_where.Append(this.OtherWhere) ;
				}
			}


			

			// o_allrecord_cnt goes in as 0, and the caller receives whatever the runner writes
			// through the ref.
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(this._viewname,v_sb_where.ToString(),v_sb_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt) ;

			return v_table ;


		}

        #endregion
    }
}
