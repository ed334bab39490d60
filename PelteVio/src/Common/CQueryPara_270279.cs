/*
 * Builds and runs read-only SQL Server queries against the view v_PublicFile_ToProduct. Callers
 * get an object from Instance, record column selections and filter conditions with the Add
 * overloads, and then call one of the Query overloads. The two-argument Query assembles a complete
 * select statement itself. The paged Query instead passes the view name, the filter body, the
 * column list and the sort to a data-access Run overload, which also reports the total row count.
 * The static column properties give callers typed column descriptors to pass to Add.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
	/// <summary>
	/// Query object for one view; the constructor fills the base-class tables that describe the
	/// view's columns.
	/// </summary>
	public class CQueryPara_270279: CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn on every call, holding the column name, its SQL
		/// type name and an ordinal that matches the constructor's entries.
		/// </summary>
		public static CTableColumn ID { get { return new CTableColumn ("ID", "" ,"Int", 1); } }
		public static CTableColumn FileType { get { return new CTableColumn ("FileType", "" ,"Int", 2); } }
		public static CTableColumn ModuleId { get { return new CTableColumn ("ModuleId", "" ,"Int", 3); } }
		public static CTableColumn CatalogID { get { return new CTableColumn ("CatalogID", "" ,"Int", 4); } }
		public static CTableColumn BillId { get { return new CTableColumn ("BillId", "" ,"Int", 5); } }
		public static CTableColumn FileName { get { return new CTableColumn ("FileName", "" ,"VarChar", 6); } }
		public static CTableColumn FileSize { get { return new CTableColumn ("FileSize", "" ,"Int", 7); } }
		public static CTableColumn FileSuffix { get { return new CTableColumn ("FileSuffix", "" ,"VarChar", 8); } }
		public static CTableColumn FileDate { get { return new CTableColumn ("FileDate", "" ,"DateTime", 9); } }
		public static CTableColumn EditDate { get { return new CTableColumn ("EditDate", "" ,"DateTime", 10); } }
		public static CTableColumn Summary { get { return new CTableColumn ("Summary", "" ,"VarChar", 11); } }
		public static CTableColumn FileGuid { get { return new CTableColumn ("FileGuid", "" ,"Char", 12); } }
		public static CTableColumn IsDefault { get { return new CTableColumn ("IsDefault", "" ,"Char", 13); } }
		public static CTableColumn RecGUID { get { return new CTableColumn ("RecGUID", "" ,"Char", 14); } }
		public static CTableColumn ImageType { get { return new CTableColumn ("ImageType", "" ,"Int", 15); } }

		/// <summary>
		/// Private, so instances come only from Instance; each column is registered three times,
		/// with the same key in the ordered name list, the caption table and the descriptor table.
		/// </summary>
		private CQueryPara_270279():base()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The view name is also hard-coded in the SQL text in both Query paths, so a rename
			// must change all three places.
			_viewname = "v_PublicFile_ToProduct";
			_arraylist.Add("ID");
			// Hashtable.Add throws ArgumentException on a duplicate key, so each column name may
			// be registered only once.
			_column_list.Add("ID","ID值");
			_list.Add("ID",new CTableColumn ("ID", "" ,"Int", 1));
			_arraylist.Add("FileType");
			_column_list.Add("FileType","文件类型");
			_list.Add("FileType",new CTableColumn ("FileType", "" ,"Int", 2));
			_arraylist.Add("ModuleId");
			_column_list.Add("ModuleId","模块ID");
			_list.Add("ModuleId",new CTableColumn ("ModuleId", "" ,"Int", 3));
			_arraylist.Add("CatalogID");
			_column_list.Add("CatalogID","类型");
			_list.Add("CatalogID",new CTableColumn ("CatalogID", "" ,"Int", 4));
			_arraylist.Add("BillId");
			_column_list.Add("BillId","单据ID");
			_list.Add("BillId",new CTableColumn ("BillId", "" ,"Int", 5));
			_arraylist.Add("FileName");
			_column_list.Add("FileName","文件名");
			_list.Add("FileName",new CTableColumn ("FileName", "" ,"VarChar", 6));
			_arraylist.Add("FileSize");
			_column_list.Add("FileSize","文件大小");
			_list.Add("FileSize",new CTableColumn ("FileSize", "" ,"Int", 7));
			_arraylist.Add("FileSuffix");
			_column_list.Add("FileSuffix","后缀");
			_list.Add("FileSuffix",new CTableColumn ("FileSuffix", "" ,"VarChar", 8));
			_arraylist.Add("FileDate");
			_column_list.Add("FileDate","建档日期");
			_list.Add("FileDate",new CTableColumn ("FileDate", "" ,"DateTime", 9));
			_arraylist.Add("EditDate");
			_column_list.Add("EditDate","修改日期");
			_list.Add("EditDate",new CTableColumn ("EditDate", "" ,"DateTime", 10));
			_arraylist.Add("Summary");
			_column_list.Add("Summary","说明");
			_list.Add("Summary",new CTableColumn ("Summary", "" ,"VarChar", 11));
			_arraylist.Add("FileGuid");
			_column_list.Add("FileGuid","FileGuid");
			_list.Add("FileGuid",new CTableColumn ("FileGuid", "" ,"Char", 12));
			_arraylist.Add("IsDefault");
			_column_list.Add("IsDefault","缺省文件");
			_list.Add("IsDefault",new CTableColumn ("IsDefault", "" ,"Char", 13));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","RecGUID");
			_list.Add("RecGUID",new CTableColumn ("RecGUID", "" ,"Char", 14));
			_arraylist.Add("ImageType");
			_column_list.Add("ImageType","图片类型");
			_list.Add("ImageType",new CTableColumn ("ImageType", "" ,"Int", 15));
		}

		/// <summary>
		/// Returns a fresh object on every call, so filters and columns added to one query are not
		/// carried into the next.
		/// </summary>
		public static CQueryPara_270279 Instance()
		{
			return new CQueryPara_270279();
		}

		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// The int is cast to OperationMark without a range check, so an undefined value passes
		/// through to the SQL builder.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Records a show column with an explicit alias, which Query emits after "as".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		public override DataTable Query(string v_sort)
		{
			// The connection is disposed when the inner Query returns, so the DataTable is the
			// only thing the caller keeps.
			using (System.Data.SqlClient.SqlConnection sqlconnection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort, sqlconnection);
			}
		}

		public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder showcolumnstr = new System.Text.StringBuilder();
			System.Text.StringBuilder wherestr = new System.Text.StringBuilder();
			// With no show entries the query selects every column; with no where entries it has no
			// where clause.
			string[] showlist = ParaDescription.ShowKeys;
			string[] wherelist = ParaDescription.WhereKeys;
			if (showlist.Length > 0)
			{
				showcolumnstr.Append("select ");
				for (int i=0 ; i<showlist.Length ; i++)
				{
					CQueryShowPara columnpara = ParaDescription.GetShowPara(showlist[i]);
					// For example, entries ID aliased A and FileName aliased B produce "select ID
					// as A,FileName as B," before the trailing comma is removed.
					showcolumnstr.Append(columnpara.ColumName.Name + " as " + columnpara.ShowColumName + ",");
				}
				showcolumnstr.Remove(showcolumnstr.Length-1,1);
				showcolumnstr.Append(" from v_PublicFile_ToProduct with (nolock) ");
			}
			else
			{
				// The fallback keeps the same nolock hint as the explicit column list.
				showcolumnstr.Append("select * from v_PublicFile_ToProduct with (nolock) ");
			}

			if (wherelist.Length >0)
			{
				wherestr.Append(" where ");
				for (int i=0 ; i<wherelist.Length ; i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherelist[i]);
					// The column value goes into the SQL verbatim, so a text or date value must
					// already carry its own quotes.
					wherestr.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation)
						+ " " + wherepara.ColumValue + " and ");
				}
				// Each condition ends with " and "; removing the last four characters drops "and "
				// and leaves a trailing space, e.g. "ID op 5 and FileType op 2 ".
				wherestr.Remove(wherestr.Length-4,4);
			}
			// OtherWhere is extra raw SQL; it is joined with "and" to earlier conditions, or
			// becomes the whole where clause when there are none.
			if (OtherWhere.Trim()!="")
			{
				if (wherestr.Length > 0)
				{
					wherestr.Append(" and " + OtherWhere);
				}
				else
				{
					wherestr.Append(" where " + OtherWhere);
				}
			}
			// v_sort follows a single space verbatim, so it must be a complete trailing clause or
			// empty; no sort direction is added on this path.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(showcolumnstr.ToString() + wherestr.ToString() + " " + v_sort,v_connection);
			return dt;
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (System.Data.SqlClient.SqlConnection sqlconnection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, sqlconnection);
			}
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			// Must be set before being passed by ref to Run, which fills in the total record
			// count.
			o_allrecord_cnt = 0;
			//排序方式处理
			if (v_orderdirection != OrderDirection.none)
			{
				// The direction word is appended to v_sort itself, so v_sort must end with a
				// column expression; with none it is passed unchanged.
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			System.Text.StringBuilder showcolumnstr = new System.Text.StringBuilder();
			System.Text.StringBuilder wherestr = new System.Text.StringBuilder();
			string[] showlist = ParaDescription.ShowKeys;
			string[] wherelist = ParaDescription.WhereKeys;
			// Only the column list is built here; Run receives it separately and composes the
			// select itself.
			if (showlist.Length > 0)
			{
				for (int i=0 ; i<showlist.Length ; i++)
				{
					CQueryShowPara columnpara = ParaDescription.GetShowPara(showlist[i]);
					showcolumnstr.Append(columnpara.ColumName.Name + " as " + columnpara.ShowColumName + ",");
				}
				showcolumnstr.Remove(showcolumnstr.Length-1,1);
			}
			else
			{
				// With no show entries the list is just "*".
				showcolumnstr.Append("*");
			}

			if (wherelist.Length >0)
			{
				// Unlike the non-paged path, no " where " keyword is written, since Run takes only
				// the condition body.
				for (int i=0 ; i<wherelist.Length ; i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherelist[i]);
					wherestr.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation)
						+ " " + wherepara.ColumValue + " and ");
				}
				wherestr.Remove(wherestr.Length-4,4);
			}

			if (OtherWhere.Trim()!="")
			{
				if (wherestr.Length > 0)
				{
					wherestr.Append(" and " + OtherWhere);
				}
				else
				{
					// With no other conditions OtherWhere is passed bare, again without a "where"
					// keyword.
					wherestr.Append(OtherWhere);
				}
			}
			// Run gets the view name, condition body, column list, sort, page size and page index,
			// and writes the total row count into o_allrecord_cnt.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("v_PublicFile_ToProduct" ,wherestr.ToString() ,showcolumnstr.ToString() ,v_sort ,v_pagesize ,v_pageindex ,v_connection ,ref o_allrecord_cnt);
			return dt;	
		}
	}
}
