/*
 * Builds and runs SELECT queries against the vs_SizeSchedule_Detail view. Static properties hand
 * out column descriptors, and the private constructor registers the same 34 columns, each with a
 * caption, in three collections. Callers get an object from Instance, record filter and output
 * columns through the Add overloads, then call Query. Query takes the show and where keys from
 * ParaDescription, appends OtherWhere, and either runs the composed statement with the caller's
 * sort text or passes the pieces to a paged Run that also reports the total row count. The
 * overloads without a connection open one from CEnvironment's connection string and dispose it
 * once the query returns.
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
	/// The column ordinals (1 to 34) given here must stay in step between the static properties and
	/// the constructor, since both build their own CTableColumn for the same name.
	/// </summary>
	public class CQueryPara_270256 : CQueryParaBase
	{
		/// <summary>
		/// 列名说明
		/// </summary>
		public static CTableColumn ID
		{
			// Each getter builds a new CTableColumn on every call, holding the column name, an
			// empty second argument, the SQL type name and the column's ordinal.
			get 
			{
				return new CTableColumn("ID","","Int",1);
			}
		}

		public static CTableColumn RecGuid
		{
			get 
			{
				return new CTableColumn("RecGuid","","Char",2);
			}
		}

		public static CTableColumn MainGuid
		{
			get 
			{
				return new CTableColumn("MainGuid","","Char",3);
			}
		}

		public static CTableColumn ModuleID
		{
			get 
			{
				return new CTableColumn("ModuleID","","Int",4);
			}
		}

		public static CTableColumn BillID
		{
			get 
			{
				return new CTableColumn("BillID","","Int",5);
			}
		}

		public static CTableColumn ProductRecGuid
		{
			get 
			{
				return new CTableColumn("ProductRecGuid","","Char",6);
			}
		}

		public static CTableColumn ProductName
		{
			get 
			{
				return new CTableColumn("ProductName","","VarChar",7);
			}
		}

		public static CTableColumn SourceModuleID
		{
			get 
			{
				return new CTableColumn("SourceModuleID","","Int",8);
			}
		}

		public static CTableColumn SourceGuid
		{
			get 
			{
				return new CTableColumn("SourceGuid","","Char",9);
			}
		}

		public static CTableColumn Field01
		{
			get 
			{
				return new CTableColumn("Field01","","Decimal",10);
			}
		}

		public static CTableColumn Field02
		{
			get 
			{
				return new CTableColumn("Field02","","Decimal",11);
			}
		}

		public static CTableColumn Field03
		{
			get 
			{
				return new CTableColumn("Field03","","Decimal",12);
			}
		}

		public static CTableColumn Field04
		{
			get 
			{
				return new CTableColumn("Field04","","Decimal",13);
			}
		}

		public static CTableColumn Field05
		{
			get 
			{
				return new CTableColumn("Field05","","Decimal",14);
			}
		}

		public static CTableColumn Field06
		{
			get 
			{
				return new CTableColumn("Field06","","Decimal",15);
			}
		}

		public static CTableColumn Field07
		{
			get 
			{
				return new CTableColumn("Field07","","Decimal",16);
			}
		}

		public static CTableColumn Field08
		{
			get 
			{
				return new CTableColumn("Field08","","Decimal",17);
			}
		}

		public static CTableColumn Field09
		{
			get 
			{
				return new CTableColumn("Field09","","Decimal",18);
			}
		}

		public static CTableColumn Field10
		{
			get 
			{
				return new CTableColumn("Field10","","Decimal",19);
			}
		}

		public static CTableColumn Field11
		{
			get 
			{
				return new CTableColumn("Field11","","Decimal",20);
			}
		}

		public static CTableColumn Field12
		{
			get 
			{
				return new CTableColumn("Field12","","Decimal",21);
			}
		}

		public static CTableColumn Field13
		{
			get 
			{
				return new CTableColumn("Field13","","Decimal",22);
			}
		}

		public static CTableColumn Field14
		{
			get 
			{
				return new CTableColumn("Field14","","Decimal",23);
			}
		}

		public static CTableColumn Field15
		{
			get 
			{
				return new CTableColumn("Field15","","Decimal",24);
			}
		}

		public static CTableColumn Field16
		{
			get 
			{
				return new CTableColumn("Field16","","Decimal",25);
			}
		}

		public static CTableColumn Field17
		{
			get 
			{
				return new CTableColumn("Field17","","Decimal",26);
			}
		}

		public static CTableColumn Field18
		{
			get 
			{
				return new CTableColumn("Field18","","Decimal",27);
			}
		}

		public static CTableColumn Field19
		{
			get 
			{
				return new CTableColumn("Field19","","Decimal",28);
			}
		}

		public static CTableColumn Field20
		{
			get 
			{
				return new CTableColumn("Field20","","Decimal",29);
			}
		}

		public static CTableColumn InnerNum
		{
			get 
			{
				return new CTableColumn("InnerNum","","Decimal",30);
			}
		}

		public static CTableColumn InnerBoxNum
		{
			get 
			{
				return new CTableColumn("InnerBoxNum","","Decimal",31);
			}
		}

		public static CTableColumn TotalNum
		{
			get 
			{
				return new CTableColumn("TotalNum","","Decimal",32);
			}
		}

		public static CTableColumn SortID
		{
			get 
			{
				return new CTableColumn("SortID","","Int",33);
			}
		}

		public static CTableColumn Status
		{
			get 
			{
				return new CTableColumn("Status","","Char",34);
			}
		}

		/// <summary>
		/// Private, so Instance is the only way to get an object; every column is added to all
		/// three collections in one fixed order.
		/// </summary>
		private CQueryPara_270256()
		{
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps a column name to its descriptor, _column_list maps it to a caption, and
			// _arraylist keeps the names in registration order; Hashtable.Add throws on a repeated
			// key, so each name can be registered once.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			//视图名称
			_viewname = "vs_SizeSchedule_Detail";

			//ID
			_arraylist.Add("ID");
			// The caption for ID is the name itself, while the later columns carry Chinese
			// captions.
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));

			//RecGuid
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","GUID");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",2));

			//MainGuid
			_arraylist.Add("MainGuid");
			_column_list.Add("MainGuid","配码计划主表Guid");
			_list.Add("MainGuid",new CTableColumn("MainGuid","","Char",3));

			//ModuleID
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",4));

			//BillID
			_arraylist.Add("BillID");
			_column_list.Add("BillID","单据ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",5));

			//ProductRecGuid
			_arraylist.Add("ProductRecGuid");
			_column_list.Add("ProductRecGuid","产品Guid");
			_list.Add("ProductRecGuid",new CTableColumn("ProductRecGuid","","Char",6));

			//ProductName
			_arraylist.Add("ProductName");
			_column_list.Add("ProductName","产品描述");
			_list.Add("ProductName",new CTableColumn("ProductName","","VarChar",7));

			//SourceModuleID
			_arraylist.Add("SourceModuleID");
			_column_list.Add("SourceModuleID","来源模块号");
			_list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int",8));

			//SourceGuid
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源Guid");
			_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",9));

			//Field01
			_arraylist.Add("Field01");
			_column_list.Add("Field01","值1");
			_list.Add("Field01",new CTableColumn("Field01","","Decimal",10));

			//Field02
			_arraylist.Add("Field02");
			_column_list.Add("Field02","值2");
			_list.Add("Field02",new CTableColumn("Field02","","Decimal",11));

			//Field03
			_arraylist.Add("Field03");
			_column_list.Add("Field03","值3");
			_list.Add("Field03",new CTableColumn("Field03","","Decimal",12));

			//Field04
			_arraylist.Add("Field04");
			_column_list.Add("Field04","值4");
			_list.Add("Field04",new CTableColumn("Field04","","Decimal",13));

			//Field05
			_arraylist.Add("Field05");
			_column_list.Add("Field05","值5");
			_list.Add("Field05",new CTableColumn("Field05","","Decimal",14));

			//Field06
			_arraylist.Add("Field06");
			_column_list.Add("Field06","值6");
			_list.Add("Field06",new CTableColumn("Field06","","Decimal",15));

			//Field07
			_arraylist.Add("Field07");
			_column_list.Add("Field07","值7");
			_list.Add("Field07",new CTableColumn("Field07","","Decimal",16));

			//Field08
			_arraylist.Add("Field08");
			_column_list.Add("Field08","值8");
			_list.Add("Field08",new CTableColumn("Field08","","Decimal",17));

			//Field09
			_arraylist.Add("Field09");
			_column_list.Add("Field09","值9");
			_list.Add("Field09",new CTableColumn("Field09","","Decimal",18));

			//Field10
			_arraylist.Add("Field10");
			_column_list.Add("Field10","值10");
			_list.Add("Field10",new CTableColumn("Field10","","Decimal",19));

			//Field11
			_arraylist.Add("Field11");
			_column_list.Add("Field11","值11");
			_list.Add("Field11",new CTableColumn("Field11","","Decimal",20));

			//Field12
			_arraylist.Add("Field12");
			_column_list.Add("Field12","值12");
			_list.Add("Field12",new CTableColumn("Field12","","Decimal",21));

			//Field13
			_arraylist.Add("Field13");
			_column_list.Add("Field13","值13");
			_list.Add("Field13",new CTableColumn("Field13","","Decimal",22));

			//Field14
			_arraylist.Add("Field14");
			_column_list.Add("Field14","值14");
			_list.Add("Field14",new CTableColumn("Field14","","Decimal",23));

			//Field15
			_arraylist.Add("Field15");
			_column_list.Add("Field15","值15");
			_list.Add("Field15",new CTableColumn("Field15","","Decimal",24));

			//Field16
			_arraylist.Add("Field16");
			_column_list.Add("Field16","值16");
			_list.Add("Field16",new CTableColumn("Field16","","Decimal",25));

			//Field17
			_arraylist.Add("Field17");
			_column_list.Add("Field17","值17");
			_list.Add("Field17",new CTableColumn("Field17","","Decimal",26));

			//Field18
			_arraylist.Add("Field18");
			_column_list.Add("Field18","值18");
			_list.Add("Field18",new CTableColumn("Field18","","Decimal",27));

			//Field19
			_arraylist.Add("Field19");
			_column_list.Add("Field19","值19");
			_list.Add("Field19",new CTableColumn("Field19","","Decimal",28));

			//Field20
			_arraylist.Add("Field20");
			_column_list.Add("Field20","值20");
			_list.Add("Field20",new CTableColumn("Field20","","Decimal",29));

			//InnerNum
			_arraylist.Add("InnerNum");
			_column_list.Add("InnerNum","小计数");
			_list.Add("InnerNum",new CTableColumn("InnerNum","","Decimal",30));

			//InnerBoxNum
			_arraylist.Add("InnerBoxNum");
			_column_list.Add("InnerBoxNum","内盒数");
			_list.Add("InnerBoxNum",new CTableColumn("InnerBoxNum","","Decimal",31));

			//TotalNum
			_arraylist.Add("TotalNum");
			_column_list.Add("TotalNum","合计数");
			_list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",32));

			//SortID
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",33));

			//Status
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",34));

		}

		/// <summary>
		/// Returns a new object on each call, with its own _list, _column_list and _arraylist.
		/// </summary>
		public static CQueryPara_270256 Instance()
		{
			return new CQueryPara_270256();
		}

		/// <summary>
		/// Records a filter condition: the column, the raw value text and the comparison operator,
		/// later read back as a where parameter.
		/// </summary>
		public override void Add(CTableColumn  v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// The int is cast straight to OperationMark; C# accepts any int in such a cast, including
		/// values that match no named member.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// Records an output column with the alias given as v_showcolumname, later emitted as "Name
		/// as Alias".
		/// </summary>
		public override void Add(CTableColumn  v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// Records an output column without an explicit alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		public override DataTable Query(string v_sort)
		{			
			// The connection lives only for the inner call; the returned DataTable is handed back
			// after the using block disposes the connection.
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, connection);
			}
		}

		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{			
			StringBuilder v_sql = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			// Both key arrays are read once, so parameters added after this point do not affect
			// this query.
			String [] v_show_keys = ParaDescription.ShowKeys;
			String [] v_where_keys = ParaDescription.WhereKeys;
			int v_loop = 0;
			CQueryShowPara lcl_showpara;
			CQueryWherePara lcl_wherepara;
			// With show keys ID aliased Id and ProductName aliased Name, this produces "select ID
			// as Id,ProductName as Name," before the trailing comma is cut.
			if(v_show_keys.Length >0)
			{
				v_sql.Append("select ");
				for(v_loop = 0; v_loop<v_show_keys.Length;v_loop++)
				{
					lcl_showpara = ParaDescription.GetShowPara(v_show_keys[v_loop]);
					v_sql.Append(lcl_showpara.ColumName.Name+" as "+lcl_showpara.ShowColumName+",");
				}
				// Drops the comma left by the last column so the list ends cleanly before " from".
				v_sql.Remove(v_sql.Length-1,1);
				v_sql.Append(" from vs_SizeSchedule_Detail with (nolock) ");
			}
			else
			{
				// With no show keys, every column of the view is returned under its own name.
				v_sql.Append("select * from vs_SizeSchedule_Detail with (nolock) ");
			}


			if(v_where_keys.Length > 0)
			{
				v_where.Append(" where ");
				for(v_loop = 0; v_loop < v_where_keys.Length;v_loop++)
				{
					lcl_wherepara = ParaDescription.GetWherePara(v_where_keys[v_loop]);
					// The value is inserted as it stands, with no quoting or parameters, so the
					// caller supplies any quotes a Char or VarChar comparison needs, e.g. "'abc'".
					v_where.Append(lcl_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(lcl_wherepara.Operation)+" "+lcl_wherepara.ColumValue+" and ");
				}
				// Each condition ends in " and "; removing the last 4 characters turns "ID = 5 and
				// " into "ID = 5 ", dropping the final "and" but keeping one space.
				v_where.Remove(v_where.Length-4,4);
			}
			// OtherWhere is raw SQL text; it is joined with " and " after the built conditions, or
			// opens the clause with " where " when there are none.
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
			
			// v_sort is appended as raw text after a space, so it must carry its own "order by",
			// e.g. "order by SortID"; an empty string leaves the statement unsorted.
			DataTable lcl_Rtn = CSqlServerDataQueryAcess.Instance().Run((v_sql.ToString()+v_where.ToString()+" "+v_sort), v_connection);
			return lcl_Rtn;
		}
		
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
			}
		}

		/// <summary>
		/// Unlike the plain Query, the select list, where text and sort are handed to Run as
		/// separate pieces, without the "select", "where" or "order by" keywords.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction is appended to the end of v_sort: "SortID" with desc becomes "SortID
			// desc"; none leaves v_sort unchanged.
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
			StringBuilder v_tables = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			String [] v_show_keys = ParaDescription.ShowKeys;
			String [] v_where_keys = ParaDescription.WhereKeys;
			int v_loop = 0;
			CQueryShowPara lcl_showpara;
			CQueryWherePara lcl_wherepara;
			
			// Builds only the column list, e.g. "ID as Id,ProductName as Name", without the word
			// "select".
			if(v_show_keys.Length >0)
			{
				for(v_loop = 0; v_loop<v_show_keys.Length;v_loop++)
				{
					lcl_showpara = ParaDescription.GetShowPara(v_show_keys[v_loop]);
					v_tables.Append(lcl_showpara.ColumName.Name + " as "+lcl_showpara.ShowColumName+",");
				}
				v_tables.Remove(v_tables.Length-1,1);
			}
			else
			{
				// With no show keys, "*" is passed as the column list.
				v_tables.Append("*");
			}
			

			// Conditions are joined as in the plain Query, but no leading " where " is added here.
			if(v_where_keys.Length > 0)
			{
				for(v_loop = 0; v_loop < v_where_keys.Length;v_loop++)
				{
					lcl_wherepara = ParaDescription.GetWherePara(v_where_keys[v_loop]); 
					v_where.Append(lcl_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(lcl_wherepara.Operation)+" "+lcl_wherepara.ColumValue+" and ");
				}
				// As in the plain Query, removing 4 characters drops the final "and " and leaves a
				// trailing space.
				v_where.Remove(v_where.Length-4, 4);
			}

			if(OtherWhere.Trim() != "")
			{
				if(v_where.Length > 0)
				{
					v_where.Append(" and "+OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere is passed on alone, again without "
					// where ".
					v_where.Append(OtherWhere);
				}
			}

			// Run receives the view name, where text, column list, sort text, page size and page
			// index, and fills o_allrecord_cnt by ref, replacing the 0 set at the top of the
			// method.
			DataTable lcl_Rtn = CSqlServerDataQueryAcess.Instance().Run(@"vs_SizeSchedule_Detail",v_where.ToString(), v_tables.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			
			return lcl_Rtn;
		}
	}
}
