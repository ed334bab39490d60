/*
 * Describes the Shop_HtmlPic table's columns and turns the conditions and display columns
 * collected through the Add overloads into SQL text for CSqlServerDataQueryAcess to run. A caller
 * gets a fresh object from Instance, adds where conditions and show columns, can set OtherWhere,
 * and then calls a Query overload. The non-paged pair builds one complete select statement. The
 * paged pair passes the table name, bare field list and bare where text separately to the paged
 * Run overload. Overloads without a SqlConnection open one from the CEnvironment connection string
 * and delegate to the overload that takes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
	public class CQueryPara_50195 : CQueryParaBase
	{
		#region 构造字段
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, holding the column
		/// name, an empty second argument, the SQL type name and an ordinal; ordinals 1 to 4 follow
		/// the order in which the constructor registers the same columns.
		/// </summary>
		public static CTableColumn mainguid
		{
			get
			{
				return new CTableColumn("mainguid","","Char",1);;
			}
		}
		public static CTableColumn picguid
		{
			get
			{
				return new CTableColumn("picguid","","Char",2);;
			}
		}
		public static CTableColumn picname
		{
			get
			{
				return new CTableColumn("picname","","VarChar",3);;
			}
		}
		public static CTableColumn cid
		{
			get
			{
				return new CTableColumn("cid","","VarChar",4);;
			}
		}
		#endregion
		/// <summary>
		/// The constructor is private, so objects come only from Instance. It fills the base-class
		/// tables: _arraylist keeps names in order, _column_list maps each name to a display label
		/// (all empty here) and _list maps each name to its column. Hashtable.Add throws on a
		/// repeated key.
		/// </summary>
		private CQueryPara_50195 ()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_viewname = "Shop_HtmlPic";

			_arraylist.Add("mainguid");
			_column_list.Add("mainguid","");
			_list.Add("mainguid",new CTableColumn("mainguid","","Char",1));
			_arraylist.Add("picguid");
			_column_list.Add("picguid","");
			_list.Add("picguid",new CTableColumn("picguid","","Char",2));
			_arraylist.Add("picname");
			_column_list.Add("picname","");
			_list.Add("picname",new CTableColumn("picname","","VarChar",3));
			_arraylist.Add("cid");
			_column_list.Add("cid","");
			_list.Add("cid",new CTableColumn("cid","","VarChar",4));
		}
		public static CQueryPara_50195 Instance()
		{
			return new CQueryPara_50195();
		}
		/// <summary>
		/// The value is later written into the SQL verbatim, so any quoting a Char or VarChar
		/// column needs must already be part of v_columnvalue.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		/// <summary>
		/// The int is cast without a range check, so a number with no matching OperationMark member
		/// still reaches ConvertOperationMark.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance ().CurrentConnectionStr))
			{
				return Query(v_sort, v_connection);
			}
		}
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
      StringBuilder v_selectstr = new StringBuilder();
			StringBuilder v_wherestr = new StringBuilder();

			string[] v_selectkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			int v_index;

			// With show columns picguid aliased P and picname aliased N, the loop writes "select
			// picguid as P,picname as N,", and the Remove drops the final comma before from is
			// added.
			if (v_selectkeys.Length > 0 )
			{
        v_selectstr.Append ("select ");
				
				for (v_index = 0; v_index < v_selectkeys.Length; v_index++)
				{
					CQueryShowPara v_currentquerypara = ParaDescription.GetShowPara(v_selectkeys[v_index]);
					v_selectstr.Append (v_currentquerypara.ColumName.Name + " as " + v_currentquerypara.ShowColumName + ",");
				}
				v_selectstr.Remove (v_selectstr.Length - 1, 1);
				v_selectstr.Append (" from Shop_HtmlPic with (nolock) ");
			}
			else
			{
        v_selectstr.Append ("select * from Shop_HtmlPic with (nolock) ");
			}



			// Each condition ends in " and ". Removing four characters strips "and " and leaves a
			// trailing space, so two conditions give " where mainguid <op> v1 and cid <op> v2 ".
			if (v_wherekeys.Length > 0)
			{
				v_wherestr.Append (" where ");
				for (v_index = 0; v_index < v_wherekeys.Length; v_index++)
				{
					CQueryWherePara v_currentquerypara = ParaDescription.GetWherePara(v_wherekeys[v_index]);
					v_wherestr.Append (v_currentquerypara.ColumName.Name + " " +	ConvertClass.ConvertOperationMark(v_currentquerypara.Operation) + " " + v_currentquerypara.ColumValue + " and ");
				}
				v_wherestr.Remove (v_wherestr.Length - 4,4);
			}

			if (OtherWhere.Trim() != "")
			{
				if (v_wherestr.Length > 0)
				{
					v_wherestr.Append (" and " + OtherWhere);
				}
				else
				{
					v_wherestr.Append (" where " + OtherWhere);
				}
			}
			// v_sort is appended after a space as raw text, so it must be empty or a complete
			// trailing clause such as an order by.
			DataTable v_return_tabel = CSqlServerDataQueryAcess.Instance().Run (v_selectstr.ToString () + v_wherestr.ToString ()  + " " + v_sort, v_connection);

			return v_return_tabel;
		}
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance ().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// For example, "picname" with desc becomes "picname desc". Any direction other than
			// none or desc appends " asc".
			if (v_orderdirection != OrderDirection.none )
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
      StringBuilder v_selectstr = new StringBuilder();
			StringBuilder v_wherestr = new StringBuilder();

			string[] v_selectkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			int v_index;

			if (v_selectkeys.Length > 0 )
			{
				for (v_index = 0; v_index < v_selectkeys.Length; v_index++)
				{
					CQueryShowPara v_currentquerypara = ParaDescription.GetShowPara(v_selectkeys[v_index]);
					v_selectstr.Append (v_currentquerypara.ColumName.Name + " as " + v_currentquerypara.ShowColumName + ",");
				}
				v_selectstr.Remove (v_selectstr.Length - 1, 1);
			}
			else
			{
        v_selectstr.Append ("*");
			}

			if (v_wherekeys.Length > 0)
			{
				for (v_index = 0; v_index < v_wherekeys.Length; v_index++)
				{
					CQueryWherePara v_currentquerypara = ParaDescription.GetWherePara(v_wherekeys[v_index]);
					v_wherestr.Append (v_currentquerypara.ColumName.Name + " " +	ConvertClass.ConvertOperationMark(v_currentquerypara.Operation) + " " + v_currentquerypara.ColumValue + " and ");
				}
				v_wherestr.Remove (v_wherestr.Length - 4,4);
			}
			if (OtherWhere.Trim() != "")
			{
				if (v_wherestr.Length > 0)
				{
					v_wherestr.Append (" and " + OtherWhere);
				}
				else
				{
					v_wherestr.Append (OtherWhere);
				}
			}
			DataTable v_return_table = CSqlServerDataQueryAcess.Instance().Run ("Shop_HtmlPic", v_wherestr.ToString (),v_selectstr.ToString (),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_return_table;
		}
	}
}
