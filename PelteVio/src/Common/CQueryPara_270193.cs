/*
 * Describes the view V_ChangeInfo_FieldSet as ten typed columns and builds SQL from the display
 * and filter entries a caller adds. The caller gets an object from Instance, hands column
 * descriptors from the static properties to the Add overloads, and then calls Query. The unpaged
 * Query overloads assemble a full select statement with a nolock hint and run it in one call. The
 * paged overloads pass the view name, column list, condition text and sort to a paged Run that
 * also returns the total row count. Overloads without a connection argument open their own
 * connection from CEnvironment's current connection string and dispose it afterwards.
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
	/// CQueryPara_270193
	/// </summary>
	public class CQueryPara_270193:EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// ID(int，not null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{
			// Every access builds a new descriptor from the column name, an empty second argument,
			// the SQL type name and the 1-based column position; positions run 1 for ID to 10 for
			// SortId.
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
		/// CtrlId(int，not null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CtrlId
		{
			get{ return new EvlaRa.DataLib.CTableColumn("CtrlId","","Int",3);}
		}
		
		/// <summary>
		/// TableName(varchar(150)，null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TableName
		{
			get{ return new EvlaRa.DataLib.CTableColumn("TableName","","VarChar",4);}
		}
		
		/// <summary>
		/// FieldName(varchar(100)，not null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn FieldName
		{
			get{ return new EvlaRa.DataLib.CTableColumn("FieldName","","VarChar",5);}
		}
		
		/// <summary>
		/// Status(char(1)，null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get{ return new EvlaRa.DataLib.CTableColumn("Status","","Char",6);}
		}
		
		/// <summary>
		/// FieldDesc(varchar(250)，not null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn FieldDesc
		{
			get{ return new EvlaRa.DataLib.CTableColumn("FieldDesc","","VarChar",7);}
		}
		
		/// <summary>
		/// IsVisible(char(1)，null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn IsVisible
		{
			get{ return new EvlaRa.DataLib.CTableColumn("IsVisible","","Char",8);}
		}
		
		/// <summary>
		/// IsCheck(char(1)，null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn IsCheck
		{
			get{ return new EvlaRa.DataLib.CTableColumn("IsCheck","","Char",9);}
		}
		
		/// <summary>
		/// SortId(int，null)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SortId
		{
			get{ return new EvlaRa.DataLib.CTableColumn("SortId","","Int",10);}
		}
		
		/// <summary>
		/// Private constructor used only by Instance; fills an ordered list of column names, a
		/// name-to-caption table and a name-to-descriptor table.
		/// </summary>
		private CQueryPara_270193()
		{
			this._propertycollection=CQueryParaCollection.Instance();												
			this._list = new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			// View name kept by the base class; the Query methods here also write this name into
			// their SQL directly.
			this._viewname = "V_ChangeInfo_FieldSet";
			// Adding in position order keeps _arraylist in the view's column order, ID through
			// SortId.
			_arraylist.Add("ID");
			// Most captions are display text; ID and Status map to their own names. A duplicate
			// key would make Hashtable.Add throw.
			_column_list.Add("ID","ID");
			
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
			_arraylist.Add("CtrlId");
			_column_list.Add("CtrlId","主表ID");
			
			this._list.Add
			("CtrlId",
			new DataLib.CTableColumn("CtrlId","","Int",3)
			);
			_arraylist.Add("TableName");
			_column_list.Add("TableName","表名称");
			
			this._list.Add
			("TableName",
			new DataLib.CTableColumn("TableName","","VarChar",4)
			);
			_arraylist.Add("FieldName");
			_column_list.Add("FieldName","字段名称");
			
			this._list.Add
			("FieldName",
			new DataLib.CTableColumn("FieldName","","VarChar",5)
			);
			_arraylist.Add("Status");
			_column_list.Add("Status","Status");
			
			this._list.Add
			("Status",
			new DataLib.CTableColumn("Status","","Char",6)
			);
			_arraylist.Add("FieldDesc");
			_column_list.Add("FieldDesc","字段标题");
			
			this._list.Add
			("FieldDesc",
			new DataLib.CTableColumn("FieldDesc","","VarChar",7)
			);
			_arraylist.Add("IsVisible");
			_column_list.Add("IsVisible","是否显示");
			
			this._list.Add
			("IsVisible",
			new DataLib.CTableColumn("IsVisible","","Char",8)
			);
			_arraylist.Add("IsCheck");
			_column_list.Add("IsCheck","是否比较");
			
			this._list.Add
			("IsCheck",
			new DataLib.CTableColumn("IsCheck","","Char",9)
			);
			_arraylist.Add("SortId");
			_column_list.Add("SortId","顺序号");
			
			this._list.Add
			("SortId",
			new DataLib.CTableColumn("SortId","","Int",10)
			);
			
		}//private CQueryPara_270193()

		/// <summary>
		/// Every call returns a new object, so display and filter entries never carry over between
		/// queries built from separate objects.
		/// </summary>
		public static CQueryPara_270193 Instance()
		{
			return new CQueryPara_270193();
		}//public static CQueryPara_270193 Instance()

		/// <summary>
		/// Stores a filter entry made of column, value and operation, which the Query methods turn
		/// into one where condition.
		/// </summary>
		public override void Add(DataLib.CTableColumn v_columnname, System.String v_columnvalue, DataLib.OperationMark v_operation)
		{
			this._propertycollection.Add(DataLib.CQueryWherePara.Instance( v_columnname, v_columnvalue, v_operation));
		}//public override void Add(DataLib.CTableColumn v_columnname, System.String v_columnvalue, DataLib.OperationMark v_operation)

		/// <summary>
		/// The int operation is cast to OperationMark before being stored; the cast performs no
		/// range check.
		/// </summary>
		public override void Add(DataLib.CTableColumn v_columnname, System.String v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(DataLib.CQueryWherePara.Instance( v_columnname, v_columnvalue, (DataLib.OperationMark)v_operation));
		}//public override void Add(DataLib.CTableColumn v_columnname, System.String v_columnvalue, int v_operation)

		/// <summary>
		/// Stores a display entry whose column is output under the alias v_showcolumname.
		/// </summary>
		public override void Add(DataLib.CTableColumn v_columnname, System.String v_showcolumname)
		{
			this._propertycollection.Add(DataLib.CQueryShowPara.Instance( v_columnname, v_showcolumname));
		}//public override void Add(DataLib.CTableColumn v_columnname, System.String v_showcolumname)

		/// <summary>
		/// Stores a display entry without an explicit alias; the alias text is whatever
		/// CQueryShowPara supplies.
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
			// The using block disposes the connection after the inner Query has produced its
			// DataTable.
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
			string[] v_aryshow = ParaDescription.ShowKeys;
			string[] v_arywhere = ParaDescription.WhereKeys;
			for(int i=0 ; i < v_aryshow.Length ; i++)
			{
				if (i==0)
				{
					v_selectclause.Append("select ");
				}

				// For example, entries FieldName aliased as Field and SortId aliased as Seq give
				// "select FieldName as Field,SortId as Seq," before the final comma is cut.
				DataLib.CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_aryshow[i]);
				v_selectclause.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				
			}
			if (v_aryshow.Length > 0)
			{
				// Removes the last comma, then adds the from clause and nolock hint.
				v_selectclause.Remove( v_selectclause.Length -1, 1);
				v_selectclause.Append(" from V_ChangeInfo_FieldSet with (nolock) ");
			}
			else
			{
				// Used when no display entries exist, returning all columns under their own names.
				v_selectclause.Append("select * from V_ChangeInfo_FieldSet with (nolock) ");
			}
			
			for(int i=0 ; i < v_arywhere.Length ; i++)
			{
				if (i==0)
				{
					v_whereclause.Append(" where ");
				}

				DataLib.CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_arywhere[i]);
				// The value text goes into the SQL unchanged, so literal quoting must be part of
				// ColumValue; every condition is followed by " and ".
				v_whereclause.Append(v_wherepara.ColumName.Name + " " + DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				
			}
			if (v_arywhere.Length > 0)
			{
				// Removes the closing "and ", leaving one space; " where CtrlId = 3 and " becomes
				// " where CtrlId = 3 ".
				v_whereclause.Remove( v_whereclause.Length -4, 4);
				
			}
			// OtherWhere is added after the built conditions with " and ", or starts the where
			// clause when there are none.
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

			// The sort text follows one space with no keyword supplied here, so an order by must
			// be included by the caller; an empty sort adds nothing.
			DataTable v_result = CSqlServerDataQueryAcess.Instance().Run(v_selectclause.ToString() + v_whereclause.ToString() + " " + v_sort, v_connection);

			return v_result;
		}//public override DataTable Query(string v_sort, SqlConnection v_connection)

		/// <summary>
		/// query the view using the where condition
        /// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Assigned because out parameters require it; the inner overload reassigns it.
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
			// Must hold a value before being passed by ref to Run.
			o_allrecord_cnt=0;
			// Sort "SortId" with desc becomes "SortId desc"; a direction other than none or desc
			// appends " asc"; none leaves it as given.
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
				// Only a column list is built here, with no select keyword or from clause; "*"
				// selects every column.
				v_selectclause.Append( "*");
			}
			
			for(int i=0 ; i < v_arywhere.Length ; i++)
			{
				DataLib.CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_arywhere[i]);
				v_whereclause.Append(v_wherepara.ColumName.Name + " " + DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				
			}
			if (v_arywhere.Length > 0)
			{
				// Same trimming as the unpaged overload, but no where keyword is ever added, since
				// Run receives just the condition text.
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
					// With no filter entries OtherWhere forms the entire condition text.
					v_whereclause.Append( OtherWhere);
				}
			}
			
			// Run gets the view name, conditions, columns, sort, page size, page index and
			// connection, and stores the total count of matching rows in o_allrecord_cnt.
			DataTable v_result = CSqlServerDataQueryAcess.Instance().Run("V_ChangeInfo_FieldSet", v_whereclause.ToString(), v_selectclause.ToString(), v_sort, v_pagesize, v_pageindex,  v_connection, ref o_allrecord_cnt);

			return v_result;
		}//public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
	}//public class CQueryPara_270193
}//namespace PelteVio.Common
