/*
 * Describes the Bill_Mark_Info view to a query builder and turns the collected show and filter
 * parameters into SQL. The static properties hand out column descriptors, and the constructor
 * registers the same nine columns with captions and ordinals. Callers get an object from Instance
 * and add show columns or where conditions through the Add overloads into _propertycollection.
 * They then call a Query overload, which reads the parameters back through ParaDescription. The
 * unpaged Query builds one full select statement. The paged Query passes the view name, filter
 * text, column list and sort to a paging runner that also reports a record count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Common
{
	/// <summary>
	/// CQueryPara_270021 的摘要说明
	/// </summary>
	public class CQueryPara_270021 : CQueryParaBase
	{
		#region 查询人员静态类
		/// <summary>
		/// Each access builds a new CTableColumn, so callers never share a descriptor; the type
		/// text and ordinal match what the constructor registers for the same column.
		/// </summary>
		public static CTableColumn MarkID{get{return new CTableColumn("MarkID","","Int",1);}}
		public static CTableColumn BillType{get{return new CTableColumn("BillType","","Int",2);}}
		public static CTableColumn BillID{get{return new CTableColumn("BillID","","Int",3);}}
		public static CTableColumn MarkTypeID{get{return new CTableColumn("MarkTypeID","","Int",4);}}
		public static CTableColumn MarkImage{get{return new CTableColumn("MarkImage","","Image",5);}}
		public static CTableColumn MarkMemo{get{return new CTableColumn("MarkMemo","","VarChar",6);}}
		public static CTableColumn MarkWidth{get{return new CTableColumn("MarkWidth","","Int",7);}}
		public static CTableColumn MarkHeight{get{return new CTableColumn("MarkHeight","","Int",8);}}
		public static CTableColumn Status{get{return new CTableColumn("Status","","Char",9);}}
		#endregion
#region 构造函数
		/// <summary>
		/// Private, so Instance is the only way to create one, and each call gets new tables.
		/// _arraylist keeps column order, _column_list maps a name to its caption, and _list maps a
		/// name to its descriptor. Hashtable.Add throws on a duplicate key, so each column name can
		/// be registered only once.
		/// </summary>
		private CQueryPara_270021()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "Bill_Mark_Info";
			
			_arraylist.Add("MarkID");
			_column_list.Add("MarkID","唛头ID");
			_list.Add("MarkID",new CTableColumn("MarkID","","Int",1));
		
			_arraylist.Add("BillType");
			_column_list.Add("BillType","单据类别");
			_list.Add("BillType",new CTableColumn("BillType","","Int",2));
		
			_arraylist.Add("BillID");
			_column_list.Add("BillID","单据ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",3));
		
			_arraylist.Add("MarkTypeID");
			_column_list.Add("MarkTypeID","唛头类型ID");
			_list.Add("MarkTypeID",new CTableColumn("MarkTypeID","","Int",4));
		
			_arraylist.Add("MarkImage");
			_column_list.Add("MarkImage","唛头图片");
			_list.Add("MarkImage",new CTableColumn("MarkImage","","Image",5));
		
			_arraylist.Add("MarkMemo");
			_column_list.Add("MarkMemo","唛头说明");
			_list.Add("MarkMemo",new CTableColumn("MarkMemo","","VarChar",6));
		
			_arraylist.Add("MarkWidth");
			_column_list.Add("MarkWidth","唛头宽度");
			_list.Add("MarkWidth",new CTableColumn("MarkWidth","","Int",7));
		
			_arraylist.Add("MarkHeight");
			_column_list.Add("MarkHeight","唛头高度");
			_list.Add("MarkHeight",new CTableColumn("MarkHeight","","Int",8));
		
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",9));
		
			
		}
		public static CQueryPara_270021 Instance()
		{
			return new CQueryPara_270021();
		}
#endregion
#region 添加查询条件

		/// <summary>
		/// Stores a where condition; the query later writes the stored ColumValue into the SQL
		/// directly, with no quoting added.
		/// </summary>
		override public void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as above but takes the operator as an int; the cast to OperationMark is done
		/// without a range check.
		/// </summary>
		override public void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// The second argument becomes the alias written after "as" in the select list.
		/// </summary>
		override public void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		override public void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

#endregion
#region 查询方法
		/// <summary>
		/// Builds a connection from the current connection string, and the using block disposes it
		/// once the inner Query returns.
		/// </summary>
		override public DataTable Query(string v_sort)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
			{
				return Query(v_sort,conn);
			}
		}
		override public DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder temp_show = new StringBuilder();
			StringBuilder temp_where = new StringBuilder();

			string[] key_show = ParaDescription.ShowKeys;
			string[] key_where = ParaDescription.WhereKeys;

			// Each show column becomes "Name as Alias,", and the final comma is cut. For example,
			// MarkID aliased ID gives "select MarkID as ID from Bill_Mark_Info with (nolock) ".
			// When no show columns were added, every column is selected.
			if(key_show.Length>0)
			{
				temp_show.Append("select ");
				for(int i=0;i<key_show.Length;i++)
				{
					CQueryShowPara item = ParaDescription.GetShowPara(key_show[i]);
					temp_show.Append(item.ColumName.Name + " as " + item.ShowColumName +",");
				}
				temp_show.Remove(temp_show.Length -1,1);
				temp_show.Append(" from Bill_Mark_Info with (nolock) "); //加nolock提高查询速度
			}
			else
			{
				temp_show.Append("select * from Bill_Mark_Info with (nolock) ");
			}

			// Conditions are joined with " and ", and removing the last four characters drops "and
			// " from the final one. If the operator text is =, BillID 5 and Status 1 give " where
			// BillID = 5 and Status = 1 ".
			if(key_where.Length>0)
			{
				temp_where.Append(" where ");
				for(int i=0;i<key_where.Length;i++)
				{
					CQueryWherePara item = ParaDescription.GetWherePara(key_where[i] ) ;
					temp_where.Append(item.ColumName.Name + " " + ConvertClass.ConvertOperationMark(item.Operation) + " " + item.ColumValue + " and ");
				}
				temp_where.Remove(temp_where.Length -4,4);
			}

			// OtherWhere is raw filter text. It is joined with " and " after the built conditions,
			// or it opens the where clause itself when there are none.
			if(OtherWhere.Trim()!="")
			{
				if(temp_where.Length>0)
				{
					temp_where.Append(" and " + OtherWhere);
				}
				else
				{
					temp_where.Append(" where " + OtherWhere);
				}
			}
			
			// v_sort is appended unchanged after a space, so it only sorts if it carries its own
			// order by keyword.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(temp_show.ToString()+temp_where.ToString()+" " + v_sort,v_connection);
			return dt;
		}
		override public DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		/// <summary>
		/// For v_sort "MarkID", desc gives "MarkID desc" and none leaves it unchanged. Any other
		/// direction gives "MarkID asc".
		/// </summary>
		override public DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{					
			o_allrecord_cnt=0;
			
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
					v_sort+=" desc";
				else
					v_sort+= " asc";
			}

			StringBuilder temp_show = new StringBuilder();
			StringBuilder temp_where = new StringBuilder();

			string[] key_show = ParaDescription.ShowKeys;
			string[] key_where = ParaDescription.WhereKeys;

			// Only bare fragments are built here, without select, from or where keywords, because
			// the runner takes table, filter, columns and sort as separate arguments. When no show
			// columns were added, the column list is "*".
			if(key_show.Length>0)
			{
				for(int i=0;i<key_show.Length;i++)
				{
					CQueryShowPara item = ParaDescription.GetShowPara(key_show[i]);
					temp_show.Append(item.ColumName.Name + " as " + item.ShowColumName +",");
				}
				temp_show.Remove(temp_show.Length -1,1);
			}
			else
			{
				temp_show.Append("*");
			}

			if(key_where.Length>0)
			{
				for(int i=0;i<key_where.Length;i++)
				{
					CQueryWherePara item = ParaDescription.GetWherePara(key_where[i] ) ;
					temp_where.Append(item.ColumName.Name + " " + ConvertClass.ConvertOperationMark(item.Operation) + " " + item.ColumValue + " and ");
				}
				temp_where.Remove(temp_where.Length -4,4);
			}

			if(OtherWhere.Trim()!="")
			{
				if(temp_where.Length>0)
				{
					temp_where.Append(" and " + OtherWhere );
				}
				else
				{
					// With no built conditions, OtherWhere alone is the whole filter.
					temp_where.Append(OtherWhere);
				}
			}
						
			// o_allrecord_cnt was set to zero above and is passed by ref, so the runner can write
			// its record count into it.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("Bill_Mark_Info",temp_where.ToString(),temp_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;

		}

		#endregion
	}
}
