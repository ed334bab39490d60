/*
 * Builds and runs SELECT queries against the DeskSourceEvents view. Static CTableColumn properties
 * name its nine columns, and the constructor records the same columns with captions and ordinals.
 * The Add overloads put where conditions and shown columns into the property collection. Each
 * Query overload reads the shown and where keys from ParaDescription and assembles a column list
 * and a condition string, joined by and, with OtherWhere appended. The plain form runs one SQL
 * text; the paged form passes the view name, conditions, columns, sort and paging values to the
 * data-access Run call.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Desktop
{
	/// <summary>
	/// 桌面通用库-QueryCase---DeskSourceEvents
	/// </summary>
	public class CQueryPara_260011:CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn, so two reads return distinct objects with equal
		/// name, type and ordinal; the ordinals match the constructor's column table.
		/// </summary>
		public static CTableColumn ID 
		{ 
			get 
			{ 
				return new CTableColumn("ID","","Int",1); 
			} 
		}
		public static CTableColumn SourceID 
		{ 
			get 
			{ 
				return new CTableColumn("SourceID","","Int",2); 
			} 
		}
		public static CTableColumn ModuleID 
		{ 
			get 
			{ 
				return new CTableColumn("ModuleID","","Int",3); 
			} 
		}
		public static CTableColumn EventID 
		{ 
			get 
			{ 
				return new CTableColumn("EventID","","Int",4); 
			} 
		}
		public static CTableColumn EventName 
		{ 
			get 
			{ 
				return new CTableColumn("EventName","","VarChar",5); 
			} 
		}
		public static CTableColumn EventDesc 
		{ 
			get 
			{ 
				return new CTableColumn("EventDesc","","VarChar",6); 
			} 
		}
		public static CTableColumn EventUse 
		{ 
			get 
			{ 
				return new CTableColumn("EventUse","","Char",7); 
			} 
		}
		public static CTableColumn SortID 
		{ 
			get 
			{ 
				return new CTableColumn("SortID","","Int",8); 
			} 
		}
		/// <summary>
		/// Status is a Char column at ordinal 9, the last in the view.
		/// </summary>
		public static CTableColumn Status 
		{ 
			get 
			{ 
				return new CTableColumn("Status","","Char",9); 
			} 
		}


		private CQueryPara_260011()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist  = new ArrayList();
			// Only stored here; the query methods below write the view name into their SQL
			// directly.
			_viewname = "DeskSourceEvents";

			// There are no Contains guards here, so adding a name twice would make Hashtable.Add
			// throw an ArgumentException.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("SourceID");
			_column_list.Add("SourceID","信息来源ID");
			_list.Add("SourceID",new CTableColumn("SourceID","","Int",2));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			_arraylist.Add("EventID");
			_column_list.Add("EventID","事件ID");
			_list.Add("EventID",new CTableColumn("EventID","","Int",4));
			_arraylist.Add("EventName");
			_column_list.Add("EventName","事件名称");
			_list.Add("EventName",new CTableColumn("EventName","","VarChar",5));
			_arraylist.Add("EventDesc");
			_column_list.Add("EventDesc","事件描述");
			_list.Add("EventDesc",new CTableColumn("EventDesc","","VarChar",6));
			_arraylist.Add("EventUse");
			_column_list.Add("EventUse","是否使用");
			_list.Add("EventUse",new CTableColumn("EventUse","","Char",7));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","SortID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",8));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",9));


		}


		#region     序列化和反序列化参数
		
		/// <summary>
		/// Returns a new query object per call, each with its own condition and column lists.
		/// </summary>
		public static CQueryPara_260011 Instance()
		{
			return new CQueryPara_260011();
		}		
		#endregion

		#region 设置Where参数
		/// <summary>
		/// 添加Where条件
		/// </summary>
		/// <param name="v_columnname">列名称</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Wraps the column, value and operator as a where entry.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		
		}
		/// <summary>
		/// 增加where条件
		/// </summary>
		/// <param name="v_columnname">列名称</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The int is cast to OperationMark without a range check, so an undefined number is
			// passed on as is.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 添加返回结果参数
		/// </summary>
		/// <param name="v_columnname">返回列名称</param>
		/// <param name="v_showcolumname">返回列对应的描述</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Registers a column to return, under the given caption.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));

		}
		/// <summary>
		/// 添加返回结果参数
		/// </summary>
		/// <param name="v_columnname">返回列名称</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers a column to return with no caption argument.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));

		}
		#endregion

		#region   查询
		public override DataTable Query(string v_sort)
		{
			// The connection is made from CEnvironment's current connection string and disposed as
			// soon as the inner Query returns.
			string M_STR_connectionStr = CEnvironment.Instance().CurrentConnectionStr;
			using(SqlConnection  M_CON_SqlServerConnection = new SqlConnection(M_STR_connectionStr))
			{
				return Query(v_sort,M_CON_SqlServerConnection);
			}
		}
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			//拼sql语句
			StringBuilder left = new StringBuilder();
			StringBuilder right = new StringBuilder();
			// Shown columns and where conditions are read as key arrays from ParaDescription.
			string[] keys = ParaDescription.ShowKeys;
			string[] keywhere = ParaDescription.WhereKeys;
			// With shown columns, for example ID captioned 编号 and SortID captioned 序号, this yields
			// "select ID as 编号,SortID as 序号 from DeskSourceEvents with (nolock) "; with none it
			// selects *.
			if(keys.Length>0)
			{
				left.Append("select ");
				for(int i=0;i<keys.Length;i++)
				{
					CQueryShowPara M_CLS_showpara_Object = ParaDescription.GetShowPara(keys[i]);
					left.Append(M_CLS_showpara_Object.ColumName.Name + " as " + M_CLS_showpara_Object.ShowColumName + ",");
				}
				// Drops the comma left after the last column.
				left.Remove(left.Length-1,1);
				left.Append(" from " + "DeskSourceEvents" + " with (nolock) " );
			}
			else
				left.Append("select * from " + "DeskSourceEvents" +" with (nolock) " );

			if(keywhere.Length>0)
			{
				right.Append(" where ");						
				for(int j=0;j<keywhere.Length;j++)
				{
					CQueryWherePara M_CLS_wherepara_Object = ParaDescription.GetWherePara(keywhere[j]);
					// The column name, the operator text from ConvertOperationMark and ColumValue
					// are joined by spaces; the value is inserted into the SQL exactly as given.
					right.Append(M_CLS_wherepara_Object.ColumName.Name+ " " + ConvertClass.ConvertOperationMark(M_CLS_wherepara_Object.Operation) + " "  + M_CLS_wherepara_Object.ColumValue + " and ");
				}
				// Removes four of the five characters in the trailing " and ", so "ID = 1 and "
				// becomes "ID = 1 ", leaving one space.
				right.Remove(right.Length-4,4);
			}
			// A non-blank OtherWhere is ANDed onto the generated conditions, or becomes the whole
			// where clause when there are none.
			if(OtherWhere.Trim() !="")
			{
				if(right.Length>0)
				{
					right.Append(" and " + OtherWhere);
				}
				else
					right.Append(" where " + OtherWhere);
			}
			//执行查询
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(left.ToString() + right.ToString() + " " + v_sort,v_connection);
			// v_sort was appended after a single space exactly as given, so any order by keyword
			// has to be part of v_sort itself.
			return dt;
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The count is set to 0 before the connection is opened, so it has a defined value
			// even if the inner call fails.
			o_allrecord_cnt = 0;
			string M_STR_connectionStr = CEnvironment.Instance().CurrentConnectionStr;
			using(SqlConnection  M_CON_SqlServerConnection = new SqlConnection(M_STR_connectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,M_CON_SqlServerConnection);
			}
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Turns a sort column into a full sort term: "SortID" becomes "SortID desc" for desc,
			// "SortID asc" for asc, and stays unchanged for none.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
					v_sort += " asc";
			}
			//拼sql语句
			StringBuilder left = new StringBuilder();
			StringBuilder right = new StringBuilder();
			string[] keys = ParaDescription.ShowKeys;
			string[] keywhere = ParaDescription.WhereKeys;
			// Unlike the plain Query, this builds only the column list, with no select or from, or
			// "*" when no columns are shown.
			if(keys.Length>0)
			{
				for(int i=0;i<keys.Length;i++)
				{
					CQueryShowPara M_CLS_showpara_Object = ParaDescription.GetShowPara(keys[i]);
					left.Append(M_CLS_showpara_Object.ColumName.Name + " as " + M_CLS_showpara_Object.ShowColumName + ",");
				}
				left.Remove(left.Length-1,1);
			}
			else
				left.Append("*");
			// Conditions are built without a leading " where ", using the same " and " joining and
			// four-character trim as above.
			if(keywhere.Length>0)
			{
				for(int j=0;j<keywhere.Length;j++)
				{
					CQueryWherePara M_CLS_wherepara_Object = ParaDescription.GetWherePara(keywhere[j]);
					right.Append(M_CLS_wherepara_Object.ColumName.Name+ " " + ConvertClass.ConvertOperationMark(M_CLS_wherepara_Object.Operation) + " "  + M_CLS_wherepara_Object.ColumValue + " and ");
				}
				right.Remove(right.Length-4,4);
			}
			// OtherWhere is added bare here, ANDed to existing conditions or standing alone, since
			// no where keyword is written.
			if(OtherWhere.Trim() !="")
			{
				if(right.Length>0)
				{
					right.Append(" and " + OtherWhere);
				}
				else
					right.Append(OtherWhere);
			}
			// The view name, condition text, column list, sort term and page values go to Run
			// separately; the total row count comes back through the ref argument.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("DeskSourceEvents",right.ToString(),left.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	
		#endregion

	}
}
