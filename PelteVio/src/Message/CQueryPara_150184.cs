/*
 * Builds and runs read queries against the v_MessRecordQQ_GetUnRegUser view, over SelfAccoName and
 * SelfAccount. Instance returns a new object, the Add overloads put filter conditions and display
 * columns into _propertycollection, and a Query overload reads them back through ParaDescription.
 * The Query overload builds SQL text and passes it to CSqlServerDataQueryAcess. Non-paged calls
 * send one full statement. Paged calls send the view name, condition body, column list and sort
 * separately and receive a total record count. When no connection is passed, one is made from
 * CEnvironment's current connection string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent;
using DataComponent.SqlServer;

namespace PelteVio.Message
{
	/// <summary>
	/// 查询条件对象
	/// </summary>
	public class CQueryPara_150184 : CQueryParaBase
	{
		#region Define The Collection Of CQueryPara_150184
		/// <summary>
		/// Both getters return a fresh CTableColumn with the same name, type text and number (1 or
		/// 2) the constructor stores in _list.
		/// </summary>
		public static CTableColumn SelfAccoName 
		{
			get{return new CTableColumn("SelfAccoName","","VarChar",1);}
		}

		public static CTableColumn SelfAccount 
		{
			get{return new CTableColumn("SelfAccount","","VarChar",2);}
		}

		#endregion
		#region Constructor
		/// <summary>
		/// 构造查询类CQueryPara_150184的对象
		/// </summary>
		private CQueryPara_150184()
		{
			// Objects can only come from Instance because the constructor is private. _arraylist
			// records the two names in order, _column_list gives their display labels, and _list
			// their CTableColumn values. Hashtable.Add rejects a repeated name. The view name is
			// also written literally in the Query methods, separate from _viewname.
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_viewname = "v_MessRecordQQ_GetUnRegUser";
			
			_arraylist.Add("SelfAccoName");
			_column_list.Add("SelfAccoName","用户名称");
			_list.Add("SelfAccoName",new CTableColumn("SelfAccoName","","VarChar",1));
			
			_arraylist.Add("SelfAccount");
			_column_list.Add("SelfAccount","本地账户");
			_list.Add("SelfAccount",new CTableColumn("SelfAccount","","VarChar",2));
			
		}

		#endregion

		#region Define The Function Of CQueryPara_150184
		/// <summary>
		/// 初始化对象
		/// </summary>
		/// <returns></returns> 
		public static CQueryPara_150184 Instance()
		{
		    // Every call constructs a new object; _propertycollection is whatever
		    // CQueryParaCollection.Instance supplies.
		    return new CQueryPara_150184();
		} 
		#endregion
		#region Querry the Data of the paramenter of CQueryPara_150184
		/// <summary>
		/// 增加查询条件
		/// </summary>
		/// <param name="v_columnname"></param>
		/// <param name="v_columnvalue"></param>
		/// <param name="v_operation"></param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// The value is placed in the where clause as written, so text needs its own quotes,
			// e.g. 'abc' for SelfAccount.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int becomes an OperationMark by a plain cast, with no check that it names a
			// defined member.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 查询显示条件
		/// </summary>
		/// <param name="v_columnname"></param>
		/// <param name="v_showcolumname"></param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Query uses this alias after "as" in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			// This entry has no alias passed, yet Query reads its ShowColumName all the same.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 查询数据，主connection默认用CEnvironment.CurrentConnectionStr
		/// </summary>
		/// <returns>CMessRecordUnRegUserQQ装载在DataTable</returns>
		public override DataTable Query(string v_sort)
		{
			// The connection is disposed when the using block exits, after the inner Query
			// returns.
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder str_show = new System.Text.StringBuilder();
			System.Text.StringBuilder str_where = new System.Text.StringBuilder();//where
			string[] v_showkeys = ParaDescription.ShowKeys;//show
			string[] v_wherekeys = ParaDescription.WhereKeys;//where
			if (v_showkeys.Length > 0)
			{
				// Each show column adds "Name as Alias,", e.g. "select SelfAccount as A,". With
				// none, the else branch uses "select *".
				str_show.Append("select ");
				for (int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara _showpara =ParaDescription.GetShowPara(v_showkeys[i]);
					str_show.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
				}
				// Trims the comma left after the final column.
				str_show.Remove(str_show.Length-1,1);
				str_show.Append(" from v_MessRecordQQ_GetUnRegUser with (nolock) ");
			}
			else
			{
				str_show.Append("select * from v_MessRecordQQ_GetUnRegUser with (nolock) ");
			}
			if (v_wherekeys.Length > 0)
			{
				// Each condition adds the name, operator text from ConvertOperationMark, raw value
				// and " and ".
				str_where.Append(" where ");
				for (int j=0;j<v_wherekeys.Length;j++)
				{
					CQueryWherePara _wherepara = ParaDescription.GetWherePara(v_wherekeys[j]);
                    str_where.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
				}
				// Four characters are cut, removing "and " so "SelfAccount <op> 'x' and " becomes
				// "SelfAccount <op> 'x' ".
				str_where.Remove(str_where.Length-4,4);

			}
			// OtherWhere is trimmed here, so it cannot be null. It is joined with " and " or, if
			// no conditions exist, preceded by " where ".
			if (OtherWhere.Trim()!="") {
				if (str_where.Length>0) 
					str_where.Append(" and " + OtherWhere);
				else
					str_where.Append(" where " + OtherWhere);
			}

			DataTable _Datatable;
			// v_sort is glued after the where text unchanged, so it must be empty or a whole
			// trailing clause.
			_Datatable=CSqlServerDataQueryAcess.Instance().Run(str_show.ToString() + str_where.ToString() + " " + v_sort,v_connection);

			return _Datatable;
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter is set so the method can return; the inner call overwrites it.
			o_allrecord_cnt = 0;
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// The count must hold a value before being passed by ref to Run.
			o_allrecord_cnt =0 ;
			#region sort define
			// The direction goes onto v_sort, e.g. "SelfAccount" with desc gives "SelfAccount
			// desc"; none leaves it alone.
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
			#endregion
			System.Text.StringBuilder str_show = new System.Text.StringBuilder();
			System.Text.StringBuilder str_where = new System.Text.StringBuilder();//where
			string[] v_showkeys = ParaDescription.ShowKeys;//show
			string[] v_wherekeys = ParaDescription.WhereKeys;//where
			// Only the column list is made here, "*" if empty; Run gets the view name separately.
			if (v_showkeys.Length > 0)
			{
				for (int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara _showpara =ParaDescription.GetShowPara(v_showkeys[i]);
					str_show.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
				}
				str_show.Remove(str_show.Length-1,1);
			}
			else
			{
				str_show.Append("*");
			}
			
			// The condition body is built without "where", as Run takes it bare.
			if (v_wherekeys.Length > 0)
			{
				for (int j=0;j<v_wherekeys.Length;j++)
				{
					CQueryWherePara _wherepara = ParaDescription.GetWherePara(v_wherekeys[j]);
					str_where.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
				}
				str_where.Remove(str_where.Length-4,4);

			}
			
			// OtherWhere alone forms the body when no other conditions were built.
			if (OtherWhere.Trim()!="") {
				if (str_where.Length>0) 
					str_where.Append(" and " + OtherWhere);
				else
					str_where.Append(OtherWhere);
			}

			DataTable _Datatable;
			// Run receives the view name, condition body, column list, sort, page size and index,
			// the connection, and the count by ref.
			_Datatable = CSqlServerDataQueryAcess.Instance().Run("v_MessRecordQQ_GetUnRegUser",str_where.ToString(),str_show.ToString().ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			
			return _Datatable;
		}

		#endregion
	}
}
