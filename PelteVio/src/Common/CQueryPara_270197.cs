/*
 * Wraps the V_Bill_Item_Info view's five columns and builds SQL from the conditions and display
 * columns a caller records with the Add overloads. Instance() is the only way to get an object,
 * because the constructor is private. Conditions, display columns and OtherWhere must be set
 * before calling Query, since each Query reads them when it builds the statement. The
 * single-argument and paged overloads create a connection from CEnvironment and delegate to the
 * overloads that take a connection. One of those builds a full select statement; the other passes
 * separate pieces to a paging Run that returns the total count as well.
 */
namespace PelteVio.Common
{
	using System.Data;
	using EvlaRa.WebAppPlat;
	using EvlaRa.DataLib;
	using System.Data.SqlClient;
	using System.Text;
	using DataComponent.SqlServer;
	using System;

	/// <summary> 
	/// 查询参数类:action:270197
	/// </summary>
	public class CQueryPara_270197 : CQueryParaBase
	{
				
		/// <summary>
		/// 条款ID
		/// </summary>
		public static CTableColumn ItemID
		{
			get
			{
				return new CTableColumn("ItemID","","Int",1);
			}
		}
		
		/// <summary>
		/// 单据类别
		/// </summary>
		public static CTableColumn BillType
		{
			get
			{
				return new CTableColumn("BillType","","Int",2);
			}
		}
		
		/// <summary>
		/// 单据ID
		/// </summary>
		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID","","Int",3);
			}
		}
		
		/// <summary>
		/// 条款类型ID
		/// </summary>
		public static CTableColumn ItemTypeID
		{
			get
			{
				// ItemTypeID is the only column here with a non-empty second argument,
				// "DictItemType". The constructor entry for the same column passes that value too.
				return new CTableColumn("ItemTypeID","DictItemType","Int",4);
			}
		}
		
		/// <summary>
		/// 条款文本
		/// </summary>
		public static CTableColumn ItemText
		{
			get
			{
				return new CTableColumn("ItemText","","VarChar",5);
			}
		}
		
        /// <summary>
		/// 构建器
		/// </summary>
		CQueryPara_270197()
		{
			// The collections are built per object, so each Instance() call starts with no
			// conditions and no display columns.
			_propertycollection  = CQueryParaCollection.Instance();
			_list                = new System.Collections.Hashtable();
			_column_list         = new System.Collections.Hashtable();
			_arraylist			 = new System.Collections.ArrayList();
			
			_viewname		     = "V_Bill_Item_Info";
			
			// Columns are registered in three parallel structures keyed by name: the ordered name
			// list, the name-to-label table, and the name-to-CTableColumn table. A repeated name
			// would make the Hashtable Add calls throw.
			_arraylist.Add("ItemID");
			_column_list.Add("ItemID","条款ID");
			_list.Add("ItemID", new CTableColumn("ItemID","","Int",1));
			
			_arraylist.Add("BillType");
			_column_list.Add("BillType","单据类别");
			_list.Add("BillType", new CTableColumn("BillType","","Int",2));
			
			_arraylist.Add("BillID");
			_column_list.Add("BillID","单据ID");
			_list.Add("BillID", new CTableColumn("BillID","","Int",3));
			
			_arraylist.Add("ItemTypeID");
			_column_list.Add("ItemTypeID","条款类型ID");
			_list.Add("ItemTypeID", new CTableColumn("ItemTypeID","DictItemType","Int",4));
			
			_arraylist.Add("ItemText");
			_column_list.Add("ItemText","条款文本");
			_list.Add("ItemText", new CTableColumn("ItemText","","VarChar",5));
			
		}
				
		/// <summary>
		/// 返回一个实例
		/// </summary>
		/// <returns>对象实例</returns>
		public static CQueryPara_270197 Instance()
		{
			return new CQueryPara_270197();
		}
		
		/// <summary>
		/// 添加一个查询条件
		/// </summary>
		/// <param name="v_columnname">字段</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">比对符号</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// The condition's value is concatenated into the where clause unchanged, so string
			// values need their own quotes.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		
		/// <summary>
		/// 添加一个查询字段
		/// </summary>
		/// <param name="v_columnname">字段</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">比对符号</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// This overload differs from the one above only in taking the operator as a number,
			// which is cast to OperationMark without any check.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(OperationMark)v_operation));
		}
		
		/// <summary>
		/// 添加一个查询字段
		/// </summary>
		/// <param name="v_columnname">列名称</param>
		/// <param name="v_showcolumname">显示的对应列名称</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		/// <summary>
		/// 添加一个查询列
		/// </summary>
		/// <param name="v_columnname">列名称</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Adds a display column without a caller-chosen label; the label comes from
			// CQueryShowPara.Instance.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		
		/// <summary>
		/// 查询返回记录集
		/// </summary>
		/// <returns>返回记录集</returns>
		public override System.Data.DataTable Query(string v_sort)
		{
			// The connection lives only for this call, because the using block disposes it once
			// the DataTable is returned.
			using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				return this.Query(v_sort,cn);
			}
		}

		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_sort">按什么排序</param>
		/// <param name="v_connection">数据库连接对象</param>
		/// <returns>返回符合条件的记录集</returns>
		public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder sbShowKeys  = new StringBuilder();
			StringBuilder sbWhereKeys = new StringBuilder();

			string[] arrShowKey  = ParaDescription.ShowKeys;
			string[] arrWhereKey = ParaDescription.WhereKeys;

			// Listed display columns become 'name as label' pairs; when none are listed, the
			// statement selects every column with *.
			if (arrShowKey.Length > 0)
			{
				sbShowKeys.Append("select ");
				for (int i = 0; i < arrShowKey.Length; i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(arrShowKey[i]);
					sbShowKeys.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				// Removes the final comma, so 'ItemID as 条款ID,' ends as 'ItemID as 条款ID' before
				// the from clause is added.
				sbShowKeys.Remove(sbShowKeys.Length-1, 1);
				sbShowKeys.Append(" from V_Bill_Item_Info with (nolock) ");
			}
			else
			{
				sbShowKeys.Append("select * from V_Bill_Item_Info with (nolock) ");
			}

			if (arrWhereKey.Length>0)
			{
				sbWhereKeys.Append(" where ");
				for (int i = 0; i < arrWhereKey.Length; i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(arrWhereKey[i]);
					sbWhereKeys.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
				}
				// Trimming four characters cuts the last 'and ', leaving a trailing space: ' where
				// BillID <op> 3 and ' becomes ' where BillID <op> 3 '.
				sbWhereKeys.Remove(sbWhereKeys.Length-4,4);
			}


			// Extra filter text in OtherWhere is added with 'and' when conditions exist, or starts
			// the where clause itself; blank text adds nothing.
			if(this.OtherWhere.Trim()!="")
			{
				if(sbWhereKeys.Length>0)
					sbWhereKeys.Append(" and " + this.OtherWhere);
				else
					sbWhereKeys.Append(" where " + this.OtherWhere);
			}

			// Sort text is glued on after one space with no 'order by' supplied here, so callers
			// pass the whole clause or an empty string.
			System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sbShowKeys.ToString() + sbWhereKeys.ToString()+" "+v_sort, v_connection);

			return dt;
		}			
		/// <summary>
		/// 查询返回记录集
		/// </summary>
		/// <param name="v_pagesize">每页显示的记录条数</param>
		/// <param name="v_pageindex">当前页数(索引值)</param>
		/// <param name="v_sort">排序字段,这是一个sql语句</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">返回此次查询所返回的总记录数</param>
		/// <returns>符合条件查询的记录集</returns>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,cn);
			}
		}

		/// <summary>
		/// 查询返回记录集
		/// </summary>
		/// <param name="v_pagesize">每页显示的记录条数</param>
		/// <param name="v_pageindex">当前页数(索引值)</param>
		/// <param name="v_sort">排序字段,这是一个sql语句</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">数据库连接对象</param>
		/// <param name="o_allrecord_cnt">返回此次查询所返回的总记录数</param>
		/// <returns>符合条件查询的记录集</returns>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// For a direction other than none, ' desc' or ' asc' is appended to v_sort; 'BillID'
			// with asc becomes 'BillID asc'.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}else
				{
					v_sort = v_sort + " asc";
				}
			}
			StringBuilder sbShowKeys  = new StringBuilder();
			StringBuilder sbWhereKeys = new StringBuilder();

			string[] arrShowKey  = ParaDescription.ShowKeys;
			string[] arrWhereKey = ParaDescription.WhereKeys;

			// The paged path builds only the column list: pairs joined by commas, or * when
			// nothing was chosen.
			if (arrShowKey.Length > 0)
			{
				for (int i = 0; i < arrShowKey.Length; i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(arrShowKey[i]);
					sbShowKeys.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				sbShowKeys.Remove(sbShowKeys.Length-1, 1);
			}
			else
			{
				sbShowKeys.Append("*");
			}

			if (arrWhereKey.Length>0)
			{
				for (int i = 0; i < arrWhereKey.Length; i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(arrWhereKey[i]);
					sbWhereKeys.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
				}
				// Same trim as the unpaged Query, but no ' where ' prefix is written, because Run
				// takes the filter as a bare expression.
				sbWhereKeys.Remove(sbWhereKeys.Length-4,4);
			}


			// When there are no conditions, OtherWhere alone is the filter text.
			if(this.OtherWhere.Trim()!="")
			{
				if(sbWhereKeys.Length>0)
					sbWhereKeys.Append(" and " + this.OtherWhere);
				else
					sbWhereKeys.Append(this.OtherWhere);
			}

			// The view name, filter, columns and sort go to Run as separate strings with page size
			// and index, and the total count comes back in o_allrecord_cnt by ref.
			System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_Bill_Item_Info", sbWhereKeys.ToString(), sbShowKeys.ToString()+" ", v_sort+" ",v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return dt;
		}		
	}
}
