/*
 * Describes the six columns of the v_faxModal view and builds SQL Server queries against it the
 * same way CQueryPara_30035 does for its view. Static properties and the constructor define the
 * same names, types and ordinals, and Add stores show or where parameters in _propertycollection.
 * Query assembles a select list and an and-joined where clause from ParaDescription plus
 * OtherWhere. The unpaged path runs one complete statement, while the paged path passes view name,
 * columns, where body, sort and paging values to the paging runner.
 */
using System;
using System.Collections ;
using EvlaRa.DataLib;
using System.Data ;
using System.Data.SqlClient ;
using DataComponent.SqlServer ;
using DataComponent;
using System.Text ;
namespace PelteVio.Fax
{
	/// <summary>
	/// Column set and query builder for v_faxModal. Here opcode is column 1 and has an empty second
	/// argument, unlike the opcode column of CQueryPara_30035.
	/// </summary>
	public class CQueryPara_30037:CQueryParaBase
	{
		/// <summary>
		/// Each read returns a new descriptor matching the constructor's _list entry for the same
		/// name; isuse and isself are typed Int here, not Char.
		/// </summary>
		public static CTableColumn	opcode
		{
			get
			{
				return new CTableColumn("opcode","","VarChar",1);
			}
		}

		public static CTableColumn	Name
		{
			get
			{
				return new CTableColumn("Name","","VarChar",2);
			}
		}

		public static CTableColumn	id
		{
			get
			{
				return new CTableColumn("id","","Int",3);
			}
		}

		public static CTableColumn	guid
		{
			get
			{
				return new CTableColumn("guid","","Char",4);
			}
		}

		public static CTableColumn	isuse
		{
			get
			{
				return new CTableColumn("isuse","","Int",5);
			}
		}

		public static CTableColumn	isself
		{
			get
			{
				return new CTableColumn("isself","","Int",6);
			}
		}

		//静态的方法,用于获得CQueryPara实例
		public static CQueryPara_30037 Instance()
		{
			// Each call runs the private constructor and builds fresh lookup tables.
			return new CQueryPara_30037();
		}
		/// <summary>
		/// Registers the six columns in ordinal order in _arraylist, with captions in _column_list
		/// and descriptors in _list. A repeated name would make Hashtable.Add throw.
		/// </summary>
		private CQueryPara_30037()
		{
			_propertycollection = CQueryParaCollection.Instance ();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();


			// The view name is also written literally in both query builders, so it appears in
			// several places.
			_viewname = "v_faxModal";


			_arraylist.Add("opcode");
			_column_list.Add("opcode","操作员");
			_list.Add("opcode",new CTableColumn("opcode","","VarChar",1));

			_arraylist.Add("Name");
			_column_list.Add("Name","模板名称");
			_list.Add("Name",new CTableColumn("Name","","VarChar",2));

			_arraylist.Add("id");
			_column_list.Add("id","id");
			_list.Add("id",new CTableColumn("id","","Int",3));

			_arraylist.Add("guid");
			_column_list.Add("guid","guid");
			_list.Add("guid",new CTableColumn("guid","","Char",4));

			_arraylist.Add("isuse");
			_column_list.Add("isuse","是否使用");
			_list.Add("isuse",new CTableColumn("isuse","","Int",5));

			_arraylist.Add("isself");
			_column_list.Add("isself","是否自建");
			_list.Add("isself",new CTableColumn("isself","","Int",6));

		}

		public override void Add (CTableColumn v_columnname ,string v_columnvalue ,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance (v_columnname ,v_columnvalue ,v_operation));
		}

		/// <summary>
		/// The integer is cast without validation, since C# enum casts accept any value.
		/// </summary>
		public override void Add (CTableColumn v_columnname ,string v_columnvalue ,int v_operation)
		{
			EvlaRa.DataLib.OperationMark operation = (EvlaRa.DataLib.OperationMark) v_operation;
			_propertycollection.Add(CQueryWherePara.Instance (v_columnname ,v_columnvalue ,operation));
		}
		
		public override void Add (CTableColumn v_columnname ,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance (v_columnname ,v_showcolumname));
		}
		
		public override void Add (CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance (v_columnname));
		}
		
		/// <summary>
		/// The using block disposes the connection after the inner Query returns its table.
		/// </summary>
		public override DataTable Query(string v_sort )
		{
			string connection = EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection sqlConnection = new SqlConnection(connection))
			{
				return Query(v_sort,sqlConnection);
			}
		}

		#region InheritQueryPara成员

		/// <summary>
		/// The statement is the select list, an optional ' where ' clause, one space, then v_sort
		/// verbatim. Show columns become 'name as alias' with the trailing comma removed, so 'Name
		/// as A,isuse as B,' becomes 'Name as A,isuse as B'.
		/// </summary>
		public override DataTable Query (string v_sort ,SqlConnection v_connection)
		{
			string showFileds;
			string strWhere;
			//构造显示列信息
			System.Text.StringBuilder	buffer = new StringBuilder();
			System.Text.StringBuilder	wherebuffer = new StringBuilder();
			string[] key_para = ParaDescription.ShowKeys;
			string[] where_para = ParaDescription.WhereKeys;
			if (key_para.Length >0)
			{
				buffer.Append ("select ");
				for (int i=0;i<key_para.Length ;i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(key_para[i]);
					buffer.Append (para.ColumName.Name + " as "+ para.ShowColumName + ",");
				}
				buffer.Remove(buffer.Length -1 ,1);
				buffer.Append (" from v_faxModal with (nolock) ");
			}
			else
			{
				buffer.Append ("select * from v_faxModal with (nolock) ");
			}
			showFileds = buffer.ToString();
			
			//构造where条件
			if (where_para.Length >0)
			{
				wherebuffer.Append (" where ");
				for (int i=0;i<where_para.Length ;i++ )
				{
					CQueryWherePara para = ParaDescription.GetWherePara(where_para[i]);
					wherebuffer.Append (para.ColumName.Name +" " + ConvertClass.ConvertOperationMark(para.Operation) +" " +para.ColumValue +" and ");
				}
				// Removing four characters drops the 'and ' of the last ' and ', so ' where isuse
				// <op> 1 and ' becomes ' where isuse <op> 1 '.
				wherebuffer.Remove(wherebuffer.Length -4 ,4);
			}
			// OtherWhere must not be null; blank or whitespace text is ignored, otherwise it is
			// joined with and or becomes the whole clause.
			if (OtherWhere.Trim()!="")
			{
				if(wherebuffer.Length>0 )
				{
					wherebuffer.Append (" and " +OtherWhere);
				}
				else
				{
					wherebuffer.Append (" where " +OtherWhere);
				}
			}
			strWhere = wherebuffer.ToString();

			//开始调用查询操作
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run (showFileds + strWhere +" " + v_sort,v_connection);
			return dt;
		}

		
		public override DataTable Query (int v_pagesize ,int v_pageindex ,string v_sort ,OrderDirection v_orderdirection ,out int o_allrecord_cnt)
		{

			// The out count is set before delegating, since an out parameter must be assigned on
			// every path.
			o_allrecord_cnt = 0;
			
			string connection = EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection sqlConnection = new SqlConnection(connection))
			{
				return Query(v_pagesize,v_pageindex ,v_sort ,v_orderdirection ,out o_allrecord_cnt ,sqlConnection);
			}
		}
		
		
		/// <summary>
		/// The sort gets ' desc' or ' asc' unless the direction is none, and the columns default to
		/// '*'. The where body and OtherWhere carry no where keyword, because the runner receives
		/// them as separate parts along with page size, page index and the by-ref record count.
		/// </summary>
		public override DataTable Query (int v_pagesize ,int v_pageindex ,string v_sort ,OrderDirection v_orderdirection ,out int o_allrecord_cnt ,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			string showFileds;
			string strWhere;
			//排序方式
			if ( v_orderdirection != OrderDirection.none )
			{
				v_sort += (v_orderdirection==OrderDirection.desc ? " desc" :" asc");
			}
			//构造显示列信息
			System.Text.StringBuilder	buffer = new StringBuilder();
			System.Text.StringBuilder	wherebuffer = new StringBuilder();
			string[] key_para = ParaDescription.ShowKeys;
			string[] where_para = ParaDescription.WhereKeys;
			if (key_para.Length >0)
			{
				for (int i=0;i<key_para.Length ;i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(key_para[i]);
					buffer.Append (para.ColumName.Name + " as "+ para.ShowColumName + ",");
				}
				buffer.Remove(buffer.Length -1 ,1);
			}
			else
			{
				buffer.Append ("*");
			}
			showFileds = buffer.ToString();
			
			//构造where条件
			if (where_para.Length >0)
			{
				for (int i=0;i<where_para.Length ;i++ )
				{
					CQueryWherePara para = ParaDescription.GetWherePara(where_para[i]);
					wherebuffer.Append (para.ColumName.Name +" " + ConvertClass.ConvertOperationMark(para.Operation) +" " +para.ColumValue +" and ");
				}
				wherebuffer.Remove(wherebuffer.Length -4 ,4);
			}
			if (OtherWhere.Trim()!="")
			{
				if(wherebuffer.Length>0 )
				{
					wherebuffer.Append (" and " +OtherWhere);
				}
				else
				{
					wherebuffer.Append (OtherWhere);
				}
			}
			strWhere = wherebuffer.ToString();

			//开始调用查询操作
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run ("v_faxModal" , strWhere,showFileds , v_sort , v_pagesize ,v_pageindex,v_connection , ref o_allrecord_cnt);
			return dt;
		}
		#endregion
	}
}
