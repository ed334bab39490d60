/*
 * Builds and runs read-only SQL Server queries against the view v_HsCodeRelationFieldSet. A caller
 * obtains a new object from Instance, adds show columns and where conditions through the Add
 * overloads, then calls Query. The non-paged Query writes a full select with nolock and appends
 * the caller's sort text. The paged Query turns the sort direction into a suffix and hands the
 * view name, condition body and column list to a data-access Run overload, which returns one page
 * and the total count.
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
	/// Describes one view; column metadata lives in three base-class tables that the constructor
	/// fills.
	/// </summary>
	public class CQueryPara_270282: CQueryParaBase
	{
		/// <summary>
		/// Each getter returns a new descriptor holding name, SQL type name and ordinal.
		/// </summary>
		public static CTableColumn ID { get { return new CTableColumn ("ID", "" ,"Int", 1); } }
		public static CTableColumn ModuleID { get { return new CTableColumn ("ModuleID", "" ,"Int", 2); } }
		public static CTableColumn ModuleName { get { return new CTableColumn ("ModuleName", "" ,"VarChar", 3); } }
		public static CTableColumn FuncNo { get { return new CTableColumn ("FuncNo", "" ,"Int", 4); } }
		public static CTableColumn FuncName { get { return new CTableColumn ("FuncName", "" ,"VarChar", 5); } }
		public static CTableColumn PropertyTableName { get { return new CTableColumn ("PropertyTableName", "" ,"VarChar", 6); } }
		public static CTableColumn RelationFields { get { return new CTableColumn ("RelationFields", "" ,"VarChar", 7); } }
		public static CTableColumn Status { get { return new CTableColumn ("Status", "" ,"Char", 8); } }

		/// <summary>
		/// Every column is added under the same key to the ordered name list, the caption table and
		/// the descriptor table; Hashtable.Add throws on a repeated key.
		/// </summary>
		private CQueryPara_270282():base()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// This name is repeated as literal text in both Query methods, so renaming the view
			// means changing all three.
			_viewname = "v_HsCodeRelationFieldSet";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn ("ID", "" ,"Int", 1));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new CTableColumn ("ModuleID", "" ,"Int", 2));
			_arraylist.Add("ModuleName");
			_column_list.Add("ModuleName","模块名称");
			_list.Add("ModuleName",new CTableColumn ("ModuleName", "" ,"VarChar", 3));
			_arraylist.Add("FuncNo");
			_column_list.Add("FuncNo","功能接口号");
			_list.Add("FuncNo",new CTableColumn ("FuncNo", "" ,"Int", 4));
			_arraylist.Add("FuncName");
			_column_list.Add("FuncName","功能接口名称");
			_list.Add("FuncName",new CTableColumn ("FuncName", "" ,"VarChar", 5));
			_arraylist.Add("PropertyTableName");
			_column_list.Add("PropertyTableName","自定义表表名");
			_list.Add("PropertyTableName",new CTableColumn ("PropertyTableName", "" ,"VarChar", 6));
			_arraylist.Add("RelationFields");
			_column_list.Add("RelationFields","关联字段列表");
			_list.Add("RelationFields",new CTableColumn ("RelationFields", "" ,"VarChar", 7));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn ("Status", "" ,"Char", 8));
		}

		/// <summary>
		/// A new object per call keeps each query's conditions separate.
		/// </summary>
		public static CQueryPara_270282 Instance()
		{
			return new CQueryPara_270282();
		}

		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// Casting int to an enum does not check range, so undefined operation codes reach the
			// SQL builder unchanged.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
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
			// The using block disposes the connection once the inner Query has returned its
			// DataTable.
			using (System.Data.SqlClient.SqlConnection sqlconnection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort, sqlconnection);
			}
		}

		public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder showcolumnstr = new System.Text.StringBuilder();
			System.Text.StringBuilder wherestr = new System.Text.StringBuilder();
			string[] showlist = ParaDescription.ShowKeys;
			string[] wherelist = ParaDescription.WhereKeys;
			if (showlist.Length > 0)
			{
				showcolumnstr.Append("select ");
				for (int i=0 ; i<showlist.Length ; i++)
				{
					CQueryShowPara columnpara = ParaDescription.GetShowPara(showlist[i]);
					showcolumnstr.Append(columnpara.ColumName.Name + " as " + columnpara.ShowColumName + ",");
				}
				// Removes the comma left after the last "name as alias" entry.
				showcolumnstr.Remove(showcolumnstr.Length-1,1);
				showcolumnstr.Append(" from v_HsCodeRelationFieldSet with (nolock) ");
			}
			else
			{
				showcolumnstr.Append("select * from v_HsCodeRelationFieldSet with (nolock) ");
			}

			if (wherelist.Length >0)
			{
				wherestr.Append(" where ");
				for (int i=0 ; i<wherelist.Length ; i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherelist[i]);
					// Values are concatenated as given, so callers supply quoting for text values.
					wherestr.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation)
						+ " " + wherepara.ColumValue + " and ");
				}
				// Strips the final "and " from the trailing " and ", leaving one trailing space.
				wherestr.Remove(wherestr.Length-4,4);
			}
			// Raw OtherWhere text gets a "where" prefix only when no conditions were built from
			// the entries.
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
			// The sort text is appended unchanged and no direction is added.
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
			// Required before the ref argument in Run, which stores the total record count.
			o_allrecord_cnt = 0;
			//排序方式处理
			if (v_orderdirection != OrderDirection.none)
			{
				// Any direction other than desc, when not none, appends " asc".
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
			// Run composes the select, so only "name as alias" pairs or "*" are built here.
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
				showcolumnstr.Append("*");
			}

			if (wherelist.Length >0)
			{
				// The condition body is built without a " where " prefix.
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
					// OtherWhere alone becomes the whole condition when no entries exist.
					wherestr.Append(OtherWhere);
				}
			}
			// Run returns the requested page and writes the total row count into o_allrecord_cnt.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("v_HsCodeRelationFieldSet" ,wherestr.ToString() ,showcolumnstr.ToString() ,v_sort ,v_pagesize ,v_pageindex ,v_connection ,ref o_allrecord_cnt);
			return dt;	
		}
	}
}
