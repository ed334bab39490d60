/*
 * Describes the view V_ChangeInfo_CtrlSet as eleven typed columns and turns caller-chosen display
 * and filter entries into SQL against it. A caller gets an object from Instance, passes column
 * descriptors from the static properties to the Add overloads to pick output columns (optionally
 * aliased) or filter conditions, and then calls a Query overload. Two Query overloads build a
 * complete select statement with a nolock hint and run it as one command. The other two hand the
 * view name, column list, filter text and sort to a paged Run that also fills a total row count.
 * Overloads without a connection argument create one from CEnvironment's current connection string
 * and dispose it once the query returns.
 */
using System;
using System.Data; 
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent;
using DataComponent.SqlServer;
using DataLib = EvlaRa.DataLib;

namespace PelteVio.Common
{
	
	/// <summary>
	/// 数据库视图 
	/// CQueryPara_270192
	/// </summary>
	public class CQueryPara_270192:EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// ID(int，not null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{
			// Each getter builds a new descriptor holding the column name, an empty second
			// argument, the SQL type name and the column's 1-based position, here 1; the remaining
			// properties follow the same pattern up to PropertyTable at 11.
			get{ return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);}
		}
		
		/// <summary>
		/// ModuleId(int，not null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ModuleId
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ModuleId","","Int",2);}
		}
		
		/// <summary>
		/// TableName(varchar(150)，not null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TableName
		{
			get{ return new EvlaRa.DataLib.CTableColumn("TableName","","VarChar",3);}
		}
		
		/// <summary>
		/// TableCaption(varchar(250)，not null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TableCaption
		{
			get{ return new EvlaRa.DataLib.CTableColumn("TableCaption","","VarChar",4);}
		}
		
		/// <summary>
		/// KeyField(varchar(100)，not null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn KeyField
		{
			get{ return new EvlaRa.DataLib.CTableColumn("KeyField","","VarChar",5);}
		}
		
		/// <summary>
		/// FuncId(int，not null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn FuncId
		{
			get{ return new EvlaRa.DataLib.CTableColumn("FuncId","","Int",6);}
		}
		
		/// <summary>
		/// EditFunctId(int，null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn EditFunctId
		{
			get{ return new EvlaRa.DataLib.CTableColumn("EditFunctId","","Int",7);}
		}
		
		/// <summary>
		/// TableFilter(varchar(1000)，null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TableFilter
		{
			get{ return new EvlaRa.DataLib.CTableColumn("TableFilter","","VarChar",8);}
		}
		
		/// <summary>
		/// Status(char(1)，null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get{ return new EvlaRa.DataLib.CTableColumn("Status","","Char",9);}
		}
		
		/// <summary>
		/// IsCard(char(1)，null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn IsCard
		{
			get{ return new EvlaRa.DataLib.CTableColumn("IsCard","","Char",10);}
		}
		
		/// <summary>
		/// PropertyTable(varchar(50)，null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PropertyTable
		{
			get{ return new EvlaRa.DataLib.CTableColumn("PropertyTable","","VarChar",11);}
		}
		
		/// <summary>
		/// Private, so objects come only from Instance; fills three lookups that all use the column
		/// name as key: an ordered name list, a name-to-caption table and a name-to-descriptor
		/// table.
		/// </summary>
		private CQueryPara_270192()
		{
			this._propertycollection=CQueryParaCollection.Instance();												
			this._list = new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			// The view name used by the base class; the Query methods below write the same name
			// into their SQL text directly.
			this._viewname = "V_ChangeInfo_CtrlSet";
			// The order of adds here keeps _arraylist in column-position order, ID first and
			// PropertyTable last.
			_arraylist.Add("ID");
			// Captions map each column name to display text; ID and Status use their own names as
			// captions. Hashtable.Add throws on a repeated key, so each name may appear only once.
			_column_list.Add("ID","ID");
			
			// Each descriptor here repeats the one returned by the matching static property, with
			// the same name, type and position.
			this._list.Add
			("ID",
			new DataLib.CTableColumn("ID","","Int",1)
			);
			_arraylist.Add("ModuleId");
			_column_list.Add("ModuleId","模块代码");
			
			this._list.Add
			("ModuleId",
			new DataLib.CTableColumn("ModuleId","","Int",2)
			);
			_arraylist.Add("TableName");
			_column_list.Add("TableName","变更表");
			
			this._list.Add
			("TableName",
			new DataLib.CTableColumn("TableName","","VarChar",3)
			);
			_arraylist.Add("TableCaption");
			_column_list.Add("TableCaption","表名称");
			
			this._list.Add
			("TableCaption",
			new DataLib.CTableColumn("TableCaption","","VarChar",4)
			);
			_arraylist.Add("KeyField");
			_column_list.Add("KeyField","自增长字段");
			
			this._list.Add
			("KeyField",
			new DataLib.CTableColumn("KeyField","","VarChar",5)
			);
			_arraylist.Add("FuncId");
			_column_list.Add("FuncId","功能接口编号");
			
			this._list.Add
			("FuncId",
			new DataLib.CTableColumn("FuncId","","Int",6)
			);
			_arraylist.Add("EditFunctId");
			_column_list.Add("EditFunctId","编辑界面功能接口");
			
			this._list.Add
			("EditFunctId",
			new DataLib.CTableColumn("EditFunctId","","Int",7)
			);
			_arraylist.Add("TableFilter");
			_column_list.Add("TableFilter","表过滤条件");
			
			this._list.Add
			("TableFilter",
			new DataLib.CTableColumn("TableFilter","","VarChar",8)
			);
			_arraylist.Add("Status");
			_column_list.Add("Status","Status");
			
			this._list.Add
			("Status",
			new DataLib.CTableColumn("Status","","Char",9)
			);
			_arraylist.Add("IsCard");
			_column_list.Add("IsCard","类型");
			
			this._list.Add
			("IsCard",
			new DataLib.CTableColumn("IsCard","","Char",10)
			);
			_arraylist.Add("PropertyTable");
			_column_list.Add("PropertyTable","自定义表");
			
			this._list.Add
			("PropertyTable",
			new DataLib.CTableColumn("PropertyTable","","VarChar",11)
			);
			
		}//private CQueryPara_270192()

		/// <summary>
		/// Returns a fresh object on every call, so show and filter entries added to one object are
		/// not seen by another.
		/// </summary>
		public static CQueryPara_270192 Instance()
		{
			return new CQueryPara_270192();
		}//public static CQueryPara_270192 Instance()

		/// <summary>
		/// Records a filter entry: column, comparison value and operation, later emitted as one
		/// condition of the where clause.
		/// </summary>
		public override void Add(DataLib.CTableColumn v_columnname, System.String v_columnvalue, DataLib.OperationMark v_operation)
		{
			this._propertycollection.Add(DataLib.CQueryWherePara.Instance( v_columnname, v_columnvalue, v_operation));
		}//public override void Add(DataLib.CTableColumn v_columnname, System.String v_columnvalue, DataLib.OperationMark v_operation)

		/// <summary>
		/// Same as the overload above, but the operation arrives as an int and is cast to
		/// OperationMark; the cast itself accepts any int.
		/// </summary>
		public override void Add(DataLib.CTableColumn v_columnname, System.String v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(DataLib.CQueryWherePara.Instance( v_columnname, v_columnvalue, (DataLib.OperationMark)v_operation));
		}//public override void Add(DataLib.CTableColumn v_columnname, System.String v_columnvalue, int v_operation)

		/// <summary>
		/// Records a display entry whose output column is aliased to v_showcolumname in the select
		/// list.
		/// </summary>
		public override void Add(DataLib.CTableColumn v_columnname, System.String v_showcolumname)
		{
			this._propertycollection.Add(DataLib.CQueryShowPara.Instance( v_columnname, v_showcolumname));
		}//public override void Add(DataLib.CTableColumn v_columnname, System.String v_showcolumname)

		/// <summary>
		/// Records a display entry with no explicit alias; the alias used in the select list then
		/// comes from CQueryShowPara.
		/// </summary>
		public override void Add(DataLib.CTableColumn v_columnname)
		{
			this._propertycollection.Add(DataLib.CQueryShowPara.Instance(v_columnname));
		}//public override void Add(DataLib.CTableColumn v_columnname)

		
		/// <summary>
		/// query the view using the where condition
        /// </summary>
		public override DataTable Query(string v_sort)
        {
			// The connection is disposed when the using block ends, after the DataTable has been
			// returned by the inner call.
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort, conn);
			}
		}//public override DataTable Query(string v_sort)

		
		/// <summary>
		/// query the view using the where condition
        /// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_selectclause = new StringBuilder();
			StringBuilder v_whereclause = new StringBuilder();
			// Show keys choose the select list and where keys the filter; either may be empty.
			string[] v_aryshow = ParaDescription.ShowKeys;
			string[] v_arywhere = ParaDescription.WhereKeys;
			for(int i=0 ; i < v_aryshow.Length ; i++)
			{
				if (i==0)
				{
					// The keyword is added only before the first column, so no show entries means
					// this loop adds nothing.
					v_selectclause.Append("select ");
				}

				DataLib.CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_aryshow[i]);
				// For example, show entries ID aliased as Code and TableName aliased as Name give
				// "select ID as Code,TableName as Name," before the trailing comma is removed.
				v_selectclause.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				
			}
			if (v_aryshow.Length > 0)
			{
				v_selectclause.Remove( v_selectclause.Length -1, 1);
				// The from clause and nolock hint are added only once at least one column has been
				// listed.
				v_selectclause.Append(" from V_ChangeInfo_CtrlSet with (nolock) ");
			}
			else
			{
				// With no show entries every view column is returned under its own name.
				v_selectclause.Append("select * from V_ChangeInfo_CtrlSet with (nolock) ");
			}
			
			for(int i=0 ; i < v_arywhere.Length ; i++)
			{
				if (i==0)
				{
					v_whereclause.Append(" where ");
				}

				DataLib.CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_arywhere[i]);
				// ColumValue is placed into the SQL text exactly as given, so any quoting a
				// literal needs must already be in the value; each condition ends with " and ".
				v_whereclause.Append(v_wherepara.ColumName.Name + " " + DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				
			}
			if (v_arywhere.Length > 0)
			{
				// Drops the final "and " and keeps the space before it; e.g. " where ID = 5 and "
				// becomes " where ID = 5 ".
				v_whereclause.Remove( v_whereclause.Length -4, 4);
				
			}
			// OtherWhere is raw condition text; it is joined with " and " when filter entries
			// exist, otherwise it opens the where clause itself.
			if (OtherWhere.Trim()!="")
			{
				if (v_whereclause.Length >0)
				{
					v_whereclause.Append(" and " + OtherWhere);
				}
				else
				{
					v_whereclause.Append(" where " + OtherWhere);
				}
			}

			// v_sort is appended after a single space with no keyword added, so any order by
			// keyword must already be in it; an empty string leaves the statement unsorted.
			DataTable v_result = CSqlServerDataQueryAcess.Instance().Run(v_selectclause.ToString() + v_whereclause.ToString() + " " + v_sort, v_connection);

			return v_result;
		}//public override DataTable Query(string v_sort, SqlConnection v_connection)

		/// <summary>
		/// query the view using the where condition
        /// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Set before the call because an out parameter must be assigned; the inner overload
			// sets it again and passes it to Run.
			o_allrecord_cnt=0;
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
			}
		}//public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)

		/// <summary>
		/// query the view using the where condition
        /// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Starts at 0 because Run takes the count by ref, which requires a definitely assigned
			// value.
			o_allrecord_cnt=0;
			// With desc the sort "ID" becomes "ID desc", any other direction except none gives "ID
			// asc", and none leaves the text unchanged.
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			StringBuilder v_selectclause = new StringBuilder();
			StringBuilder v_whereclause = new StringBuilder();
			string[] v_aryshow = ParaDescription.ShowKeys;
			string[] v_arywhere = ParaDescription.WhereKeys;
			for(int i=0 ; i < v_aryshow.Length ; i++)
			{
				DataLib.CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_aryshow[i]);
				v_selectclause.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				
			}
			if (v_aryshow.Length > 0)
			{
				v_selectclause.Remove( v_selectclause.Length -1, 1);
				
			}
			else
			{
				// Unlike the unpaged overload, this builds only the column list, with no select
				// keyword or from clause; "*" means all columns.
				v_selectclause.Append( "*");
			}
			
			for(int i=0 ; i < v_arywhere.Length ; i++)
			{
				DataLib.CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_arywhere[i]);
				v_whereclause.Append(v_wherepara.ColumName.Name + " " + DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				
			}
			if (v_arywhere.Length > 0)
			{
				// Conditions are built as above but without a leading where keyword, because Run
				// receives only the condition text.
				v_whereclause.Remove( v_whereclause.Length -4, 4);
				
			}
			if (OtherWhere.Trim()!="")
			{
				if (v_whereclause.Length >0)
				{
					v_whereclause.Append(" and " + OtherWhere);
				}
				else
				{
					// OtherWhere alone becomes the whole condition text when there are no filter
					// entries.
					v_whereclause.Append( OtherWhere);
				}
			}
			
			// Run receives the view name, condition text, column list, sort, page size and page
			// index, plus the connection, and writes the total matching row count into
			// o_allrecord_cnt.
			DataTable v_result = CSqlServerDataQueryAcess.Instance().Run("V_ChangeInfo_CtrlSet", v_whereclause.ToString(), v_selectclause.ToString(), v_sort, v_pagesize, v_pageindex,  v_connection, ref o_allrecord_cnt);

			return v_result;
		}//public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
	}//public class CQueryPara_270192
}//namespace PelteVio.Common
