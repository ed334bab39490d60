/*
 * Three query wrappers, one each for the StatColumnSet, ForceInput_Main and Scheme_Info views,
 * build SQL Server select text from the columns and conditions a caller adds, and return the rows
 * as a DataTable. Each class exposes its columns as static CTableColumn properties and registers
 * the same names, display labels and ordinals in its constructor. A caller gets an object through
 * Instance(), registers output columns and filter conditions with the Add overloads, then calls
 * one of the Query overloads. Query reads those entries back through the inherited ParaDescription
 * and OtherWhere members, concatenates the select list, where clause and sort text, and hands the
 * result to CSqlServerDataQueryAcess. Overloads without a connection create one from the current
 * environment, delegate to the overload that takes a connection, and dispose it afterwards, while
 * the paged overloads also report a total row count.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Public
{
	#region StatColumnSet
	/// <summary>
	/// Sql query condition wrapper.
	/// </summary>
	public class CQueryPara_250097 : CQueryParaBase
	{

		#region Column
		/// <summary>Column</summary>
		public static CTableColumn ID {get{ return new CTableColumn("ID","","Int",1);}}
		/// <summary>Column</summary>
		public static CTableColumn StatItemID {get{ return new CTableColumn("StatItemID","","Int",2);}}
		/// <summary>Column</summary>
		public static CTableColumn FieldName {get{ return new CTableColumn("FieldName","","VarChar",3);}}
		/// <summary>Column</summary>
		public static CTableColumn FieldDesc {get{ return new CTableColumn("FieldDesc","","VarChar",4);}}
		/// <summary>Column</summary>
		public static CTableColumn FieldType {get{ return new CTableColumn("FieldType","","VarChar",5);}}
		/// <summary>Column</summary>
		public static CTableColumn FieldLength {get{ return new CTableColumn("FieldLength","","Int",6);}}
		/// <summary>Column</summary>
		public static CTableColumn FieldDecimalPlace {get{ return new CTableColumn("FieldDecimalPlace","","Int",7);}}
		/// <summary>Column</summary>
		public static CTableColumn DictName {get{ return new CTableColumn("DictName","","VarChar",8);}}
		/// <summary>Column</summary>
		public static CTableColumn IsPrimarykeyField {get{ return new CTableColumn("IsPrimarykeyField","","Char",9);}}
		/// <summary>Column</summary>
		public static CTableColumn IsHideField {get{ return new CTableColumn("IsHideField","","Char",10);}}
		/// <summary>Column</summary>
		public static CTableColumn SortID {get{ return new CTableColumn("SortID","","Int",11);}}
		/// <summary>Column</summary>
		public static CTableColumn Status {get{ return new CTableColumn("Status","","Char",12);}}
		/// <summary>Column</summary>
		public static CTableColumn DesModule {get{ return new CTableColumn("DesModule","","Int",13);}}
		#endregion

		/// <summary>sql query condition wrapper instance</summary>
		public static CQueryPara_250097 Instance()
		{
			// Runs the private constructor and returns a new object; because the constructor is
			// private, this is the only way to obtain a StatColumnSet wrapper.
			return new CQueryPara_250097();
		}

		/// <summary>sql query condition wrapper</summary>
		private CQueryPara_250097()
		{
			// Sets up the inherited stores: _propertycollection receives every Add call,
			// _arraylist keeps column names in declaration order, _column_list maps each name to
			// its display label, and _list maps each name to its CTableColumn.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The Query methods below do not read _viewname; they write StatColumnSet literally
			// into their SQL, so a change of view name has to be made in both places.
			_viewname = "StatColumnSet";
			#region Column
				// Each column is registered under the same key in all three collections, with the
				// same type and ordinal as its static property; Hashtable.Add throws
				// ArgumentException on a repeated key, so a duplicated column name fails when the
				// object is constructed.
				_arraylist.Add("ID");
				_column_list.Add("ID","ID");
				_list.Add("ID",new CTableColumn("ID","","Int",1));
				_arraylist.Add("StatItemID");
				_column_list.Add("StatItemID","统计项目ID");
				_list.Add("StatItemID",new CTableColumn("StatItemID","","Int",2));
				_arraylist.Add("FieldName");
				_column_list.Add("FieldName","字段名称");
				_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",3));
				_arraylist.Add("FieldDesc");
				_column_list.Add("FieldDesc","字段描述");
				_list.Add("FieldDesc",new CTableColumn("FieldDesc","","VarChar",4));
				_arraylist.Add("FieldType");
				_column_list.Add("FieldType","字段类型");
				_list.Add("FieldType",new CTableColumn("FieldType","","VarChar",5));
				_arraylist.Add("FieldLength");
				_column_list.Add("FieldLength","字段长度");
				_list.Add("FieldLength",new CTableColumn("FieldLength","","Int",6));
				_arraylist.Add("FieldDecimalPlace");
				_column_list.Add("FieldDecimalPlace","小数位数");
				_list.Add("FieldDecimalPlace",new CTableColumn("FieldDecimalPlace","","Int",7));
				_arraylist.Add("DictName");
				_column_list.Add("DictName","字典名称");
				_list.Add("DictName",new CTableColumn("DictName","","VarChar",8));
				_arraylist.Add("IsPrimarykeyField");
				_column_list.Add("IsPrimarykeyField","是否是主键字段");
				_list.Add("IsPrimarykeyField",new CTableColumn("IsPrimarykeyField","","Char",9));
				_arraylist.Add("IsHideField");
				_column_list.Add("IsHideField","是否隐藏字段");
				_list.Add("IsHideField",new CTableColumn("IsHideField","","Char",10));
				_arraylist.Add("SortID");
				_column_list.Add("SortID","排序号");
				_list.Add("SortID",new CTableColumn("SortID","","Int",11));
				_arraylist.Add("Status");
				_column_list.Add("Status","状态");
				_list.Add("Status",new CTableColumn("Status","","Char",12));
				_arraylist.Add("DesModule");
				_column_list.Add("DesModule","目标模块ID");
				_list.Add("DesModule",new CTableColumn("DesModule","","Int",13));
			#endregion
		}

		/// <summary>
		/// 设置过滤条件
		/// Property set method
		/// </summary>
		/// <param name="v_columnname">过滤属性名 Column name</param>
		/// <param name="v_columnvalue">属性值 Column value</param>
		/// <param name="v_operation">操作符 Relationship</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Stores a filter condition; Query later renders it as column name, operator text and
			// value, and joins it to the other conditions with and.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 设置过滤条件
		/// Property set method
		/// </summary>
		/// <param name="v_columnname">过滤属性名 Column name</param>
		/// <param name="v_columnvalue">属性值 Column value</param>
		/// <param name="v_operation">操作符 Relationship</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The integer is cast straight to OperationMark with no range check, so a value
			// outside the enum is stored unchanged and is only interpreted when
			// ConvertOperationMark runs inside Query.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// 增加查询属性
		/// Property set method
		/// </summary>
		/// <param name="v_columnname">查询属性名 Column name</param>
		/// <param name="v_showcolumname">显示属性名 Show name</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers an output column; Query renders it as the column name followed by as and
			// v_showcolumname, so the show name becomes the heading of that column in the returned
			// DataTable.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 增加查询属性
		/// Property set method
		/// </summary>
		/// <param name="v_columnname">查询属性名 Column name</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers an output column without a caller-given show name; the alias Query writes
			// then comes from the ShowColumName that CQueryShowPara.Instance assigns.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 查询数据表
		/// </summary>
		/// <param name="v_sort">排序 Order by</param>
		/// <returns>View</returns>
		public override DataTable Query(string v_sort)
		{
            // The connection is built from the current environment's connection string but is not
            // opened here; the using block disposes it after the inner Query has returned its
            // DataTable.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
		}

		/// <summary>
		/// 查询数据表
		/// </summary>
		/// <param name="v_sort">排序 Order by</param>
		/// <param name="v_connection">连接符</param>
		/// <returns>View</returns>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder sb_showcolum = new StringBuilder();
			StringBuilder sb_where = new StringBuilder();
			// Show keys and where keys are read once; an empty show list falls back to select *,
			// and an empty where list leaves the where keyword out entirely.
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			if(showkeys.Length > 0)
			{
				sb_showcolum.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara tem = ParaDescription.GetShowPara(showkeys[i]);
					// Each entry appends name, as, alias and a comma; the trailing comma is
					// removed next, so FieldName aliased Name plus SortID aliased Ord gives
					// FieldName as Name,SortID as Ord.
					sb_showcolum.Append(tem.ColumName.Name+" as "+tem.ShowColumName+",");
				}
				sb_showcolum.Remove(sb_showcolum.Length-1,1);
				// The NOLOCK table hint makes SQL Server read the view without taking shared
				// locks.
				sb_showcolum.Append(" from StatColumnSet with (nolock) ");
			}
			else
			{
				sb_showcolum.Append("select * from StatColumnSet with (nolock) ");
			}
			if(wherekeys.Length >0)
			{
				sb_where.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara tem = ParaDescription.GetWherePara(wherekeys[i]);
					// The value is concatenated exactly as given, so any quotes a text value needs
					// must already be part of v_columnvalue; ConvertOperationMark supplies the
					// operator text for the stored mark.
					sb_where.Append(tem.ColumName.Name
						+" "
						+ConvertClass.ConvertOperationMark(tem.Operation)
						+" "
						+tem.ColumValue
						+" and ");
				}
				// Removes the last four characters of the trailing " and ", keeping its leading
				// space: "StatItemID = 3 and " becomes "StatItemID = 3 ".
				sb_where.Remove(sb_where.Length - 4,4);
			}
			// OtherWhere is extra condition text appended after the keyed conditions; it must not
			// be null because Trim is called on it, and a blank value adds nothing.
			if(OtherWhere.Trim()!="")
			{
				if(sb_where.Length > 0)
				{
					sb_where.Append(" and "+OtherWhere);
				}
				else
				{
					// When no keyed condition was added, OtherWhere alone forms the where clause,
					// so it needs its own where keyword here.
					sb_where.Append(" where "+OtherWhere);
				}
			}
			// v_sort follows after one space with no order by keyword added, so the caller passes
			// the whole clause or an empty string; with nothing added and an empty sort the text
			// is select * from StatColumnSet with (nolock) followed by spaces.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb_showcolum.ToString()+sb_where.ToString()+" "+v_sort,v_connection);
			return dt;
		}

		/// <summary>
		/// 查询数据表
		/// </summary>
		/// <param name="v_pagesize">一页显示条数 Page size</param>
		/// <param name="v_pageindex">页码 Page index</param>
		/// <param name="v_sort">排序属性 Order by</param>
		/// <param name="v_orderdirection">正序,还是倒序 Sorting direction</param>
		/// <param name="o_allrecord_cnt">总记录条数 record total</param>
		/// <returns>视图</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter is given a value before the connection is created; the inner call
			// assigns it again.
			o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
			    return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
		}

		/// <summary>
		/// 查询数据表
		/// </summary>
		/// <param name="v_pagesize">一页显示条数 Page size</param>
		/// <param name="v_pageindex">页码 Page index</param>
		/// <param name="v_sort">排序属性 Order by</param>
		/// <param name="v_orderdirection">正序,还是倒序 Sorting direction</param>
		/// <param name="o_allrecord_cnt">总记录条数 record total</param>
		/// <param name="v_connection">连接符</param>
		/// <returns>视图</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Starts at 0 and is passed by ref to Run, which can replace it with the total number
			// of matching rows.
			o_allrecord_cnt = 0;
			// Direction none leaves v_sort untouched; desc appends " desc" and any other direction
			// appends " asc", so SortID becomes "SortID desc" or "SortID asc".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection ==OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			StringBuilder sb_showcolum = new StringBuilder();
			StringBuilder sb_where = new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			// Only the column list is built here, with no select or from, because Run receives the
			// table name as a separate argument; an empty list becomes *.
			if(showkeys.Length >0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara tem = ParaDescription.GetShowPara(showkeys[i]);
					sb_showcolum.Append(tem.ColumName.Name+" as "+tem.ShowColumName+",");
				}
				sb_showcolum.Remove(sb_showcolum.Length-1,1);
			}
			else
			{
				sb_showcolum.Append("*");
			}
			if(wherekeys.Length >0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara tem = ParaDescription.GetWherePara(wherekeys[i]);
					// Conditions are joined as in the unpaged query, but no leading where keyword
					// is written.
					sb_where.Append(tem.ColumName.Name
						+" "
						+ConvertClass.ConvertOperationMark(tem.Operation)
						+" "
						+tem.ColumValue
						+" and ");
				}
				sb_where.Remove(sb_where.Length - 4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(sb_where.Length > 0)
				{
					sb_where.Append(" and "+OtherWhere);
				}
				else
				{
					// OtherWhere is passed without a where prefix, matching the keyed conditions,
					// since Run takes the condition text as its own argument.
					sb_where.Append(OtherWhere);
				}
			}
			// Run receives table name, condition text, column list, sort text, page size and page
			// index separately and fills o_allrecord_cnt through ref; the page boundaries are
			// computed inside Run.
			DataTable d = CSqlServerDataQueryAcess.Instance().Run("StatColumnSet",sb_where.ToString(),sb_showcolum.ToString()
				,v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return d;
		}
	}
	#endregion

	#region ForceInput_Main
	/// <summary>
	/// Sql query condition wrapper.
	/// </summary>
	public class CQueryPara_250101 : CQueryParaBase
	{

		#region Column
		/// <summary>Column</summary>
		public static CTableColumn ForceInputKind {get{ return new CTableColumn("ForceInputKind","","Int",1);}}
		/// <summary>Column</summary>
		public static CTableColumn ForceInputDesc {get{ return new CTableColumn("ForceInputDesc","","VarChar",2);}}
		/// <summary>Column</summary>
		public static CTableColumn ModuleID {get{ return new CTableColumn("ModuleID","","Int",3);}}
		/// <summary>Column</summary>
		public static CTableColumn Status {get{ return new CTableColumn("Status","","Char",4);}}
		/// <summary>Column</summary>
		public static CTableColumn SortID {get{ return new CTableColumn("SortID","","Int",5);}}
		#endregion

		/// <summary>sql query condition wrapper instance</summary>
		public static CQueryPara_250101 Instance()
		{
			// Same pattern as the StatColumnSet wrapper: the private constructor makes this
			// factory the only way to create a ForceInput_Main wrapper.
			return new CQueryPara_250101();
		}

		/// <summary>sql query condition wrapper</summary>
		private CQueryPara_250101()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// ForceInput_Main is also written literally into each Query method, so _viewname and
			// those strings must stay in step.
			_viewname = "ForceInput_Main";
			#region Column
				// Five columns with ordinals 1 to 5 are registered in declaration order, each
				// under one key in all three collections.
				_arraylist.Add("ForceInputKind");
				_column_list.Add("ForceInputKind","必填配置类型");
				_list.Add("ForceInputKind",new CTableColumn("ForceInputKind","","Int",1));
				_arraylist.Add("ForceInputDesc");
				_column_list.Add("ForceInputDesc","必填配置名称");
				_list.Add("ForceInputDesc",new CTableColumn("ForceInputDesc","","VarChar",2));
				_arraylist.Add("ModuleID");
				_column_list.Add("ModuleID","模块ID");
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
				_arraylist.Add("Status");
				_column_list.Add("Status","状态");
				_list.Add("Status",new CTableColumn("Status","","Char",4));
				_arraylist.Add("SortID");
				_column_list.Add("SortID","排序ID");
				_list.Add("SortID",new CTableColumn("SortID","","Int",5));
			#endregion
		}

		/// <summary>
		/// 设置过滤条件
		/// Property set method
		/// </summary>
		/// <param name="v_columnname">过滤属性名 Column name</param>
		/// <param name="v_columnvalue">属性值 Column value</param>
		/// <param name="v_operation">操作符 Relationship</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Adds a where entry; it appears in the SQL only on the next Query call.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 设置过滤条件
		/// Property set method
		/// </summary>
		/// <param name="v_columnname">过滤属性名 Column name</param>
		/// <param name="v_columnvalue">属性值 Column value</param>
		/// <param name="v_operation">操作符 Relationship</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The cast accepts any integer without checking it against the OperationMark values.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// 增加查询属性
		/// Property set method
		/// </summary>
		/// <param name="v_columnname">查询属性名 Column name</param>
		/// <param name="v_showcolumname">显示属性名 Show name</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// The show name given here is written after as in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 增加查询属性
		/// Property set method
		/// </summary>
		/// <param name="v_columnname">查询属性名 Column name</param>
		public override void Add(CTableColumn v_columnname)
		{
			// No show name is passed, so the alias comes from CQueryShowPara.Instance.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 查询数据表
		/// </summary>
		/// <param name="v_sort">排序 Order by</param>
		/// <returns>View</returns>
		public override DataTable Query(string v_sort)
		{
            // The connection lives only for this call: created from CEnvironment's current string
            // and disposed once the inner Query returns.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
		}

		/// <summary>
		/// 查询数据表
		/// </summary>
		/// <param name="v_sort">排序 Order by</param>
		/// <param name="v_connection">连接符</param>
		/// <returns>View</returns>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder sb_showcolum = new StringBuilder();
			StringBuilder sb_where = new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			// Builds a select list with aliases, or select * when no output column was added.
			if(showkeys.Length > 0)
			{
				sb_showcolum.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara tem = ParaDescription.GetShowPara(showkeys[i]);
					sb_showcolum.Append(tem.ColumName.Name+" as "+tem.ShowColumName+",");
				}
				// Drops the comma left after the last alias.
				sb_showcolum.Remove(sb_showcolum.Length-1,1);
				// Same NOLOCK read as the other wrappers.
				sb_showcolum.Append(" from ForceInput_Main with (nolock) ");
			}
			else
			{
				sb_showcolum.Append("select * from ForceInput_Main with (nolock) ");
			}
			if(wherekeys.Length >0)
			{
				sb_where.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara tem = ParaDescription.GetWherePara(wherekeys[i]);
					sb_where.Append(tem.ColumName.Name
						+" "
						+ConvertClass.ConvertOperationMark(tem.Operation)
						+" "
						+tem.ColumValue
						+" and ");
				}
				// Trims the last condition's trailing " and " down to its leading space.
				sb_where.Remove(sb_where.Length - 4,4);
			}
			// OtherWhere must be non-null here because Trim is called on it.
			if(OtherWhere.Trim()!="")
			{
				if(sb_where.Length > 0)
				{
					sb_where.Append(" and "+OtherWhere);
				}
				else
				{
					// With no keyed condition, OtherWhere alone forms the where clause.
					sb_where.Append(" where "+OtherWhere);
				}
			}
			// v_sort follows the where text after one space, so if not empty it must carry its own
			// order by keyword.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb_showcolum.ToString()+sb_where.ToString()+" "+v_sort,v_connection);
			return dt;
		}

		/// <summary>
		/// 查询数据表
		/// </summary>
		/// <param name="v_pagesize">一页显示条数 Page size</param>
		/// <param name="v_pageindex">页码 Page index</param>
		/// <param name="v_sort">排序属性 Order by</param>
		/// <param name="v_orderdirection">正序,还是倒序 Sorting direction</param>
		/// <param name="o_allrecord_cnt">总记录条数 record total</param>
		/// <returns>视图</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Assigned before the connection is created; the inner call sets it again.
			o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
			    return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
		}

		/// <summary>
		/// 查询数据表
		/// </summary>
		/// <param name="v_pagesize">一页显示条数 Page size</param>
		/// <param name="v_pageindex">页码 Page index</param>
		/// <param name="v_sort">排序属性 Order by</param>
		/// <param name="v_orderdirection">正序,还是倒序 Sorting direction</param>
		/// <param name="o_allrecord_cnt">总记录条数 record total</param>
		/// <param name="v_connection">连接符</param>
		/// <returns>视图</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Starts at 0 and may be replaced by Run through ref with the total row count.
			o_allrecord_cnt = 0;
			// none keeps v_sort as passed; desc appends " desc" and every other direction appends
			// " asc".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection ==OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			StringBuilder sb_showcolum = new StringBuilder();
			StringBuilder sb_where = new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			// Column list only, without select or from, because Run takes the table name
			// separately; empty becomes *.
			if(showkeys.Length >0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara tem = ParaDescription.GetShowPara(showkeys[i]);
					sb_showcolum.Append(tem.ColumName.Name+" as "+tem.ShowColumName+",");
				}
				sb_showcolum.Remove(sb_showcolum.Length-1,1);
			}
			else
			{
				sb_showcolum.Append("*");
			}
			if(wherekeys.Length >0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara tem = ParaDescription.GetWherePara(wherekeys[i]);
					sb_where.Append(tem.ColumName.Name
						+" "
						+ConvertClass.ConvertOperationMark(tem.Operation)
						+" "
						+tem.ColumValue
						+" and ");
				}
				// Leaves one trailing space after the last condition.
				sb_where.Remove(sb_where.Length - 4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(sb_where.Length > 0)
				{
					sb_where.Append(" and "+OtherWhere);
				}
				else
				{
					// No where prefix, since Run receives the condition text on its own.
					sb_where.Append(OtherWhere);
				}
			}
			// Table name, conditions, column list, sort and paging values go to Run separately,
			// and the total count comes back through ref.
			DataTable d = CSqlServerDataQueryAcess.Instance().Run("ForceInput_Main",sb_where.ToString(),sb_showcolum.ToString()
				,v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return d;
		}
	}
	#endregion

	#region Scheme_Info
	/// <summary>
	/// Sql query condition wrapper.
	/// </summary>
	public class CQueryPara_250111 : CQueryParaBase
	{

		#region Column
		/// <summary>Column</summary>
		public static CTableColumn SchemeID {get{ return new CTableColumn("SchemeID","","Int",1);}}
		/// <summary>Column</summary>
		public static CTableColumn SchemeName {get{ return new CTableColumn("SchemeName","","VarChar",2);}}
		/// <summary>Column</summary>
		public static CTableColumn SchemeType {get{ return new CTableColumn("SchemeType","","Int",3);}}
		/// <summary>Column</summary>
		public static CTableColumn Summary {get{ return new CTableColumn("Summary","","VarChar",4);}}
		/// <summary>Column</summary>
		public static CTableColumn SortID {get{ return new CTableColumn("SortID","","Int",5);}}
		/// <summary>Column</summary>
		public static CTableColumn Status {get{ return new CTableColumn("Status","","Char",6);}}
		#endregion

		/// <summary>sql query condition wrapper instance</summary>
		public static CQueryPara_250111 Instance()
		{
			// Only way to create a Scheme_Info wrapper, as the constructor is private.
			return new CQueryPara_250111();
		}

		/// <summary>sql query condition wrapper</summary>
		private CQueryPara_250111()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The Query methods write Scheme_Info literally and do not read _viewname, so both
			// need changing together.
			_viewname = "Scheme_Info";
			#region Column
				// Six columns with ordinals 1 to 6 matching the static properties; a repeated key
				// would make Hashtable.Add throw here.
				_arraylist.Add("SchemeID");
				_column_list.Add("SchemeID","方案ID");
				_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",1));
				_arraylist.Add("SchemeName");
				_column_list.Add("SchemeName","方案名称");
				_list.Add("SchemeName",new CTableColumn("SchemeName","","VarChar",2));
				_arraylist.Add("SchemeType");
				_column_list.Add("SchemeType","方案类型");
				_list.Add("SchemeType",new CTableColumn("SchemeType","","Int",3));
				_arraylist.Add("Summary");
				_column_list.Add("Summary","备注");
				_list.Add("Summary",new CTableColumn("Summary","","VarChar",4));
				_arraylist.Add("SortID");
				_column_list.Add("SortID","排序ID");
				_list.Add("SortID",new CTableColumn("SortID","","Int",5));
				_arraylist.Add("Status");
				_column_list.Add("Status","状态");
				_list.Add("Status",new CTableColumn("Status","","Char",6));
			#endregion
		}

		/// <summary>
		/// 设置过滤条件
		/// Property set method
		/// </summary>
		/// <param name="v_columnname">过滤属性名 Column name</param>
		/// <param name="v_columnvalue">属性值 Column value</param>
		/// <param name="v_operation">操作符 Relationship</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Stores a where entry used by the next Query call.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 设置过滤条件
		/// Property set method
		/// </summary>
		/// <param name="v_columnname">过滤属性名 Column name</param>
		/// <param name="v_columnvalue">属性值 Column value</param>
		/// <param name="v_operation">操作符 Relationship</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Any integer is cast to OperationMark without validation.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// 增加查询属性
		/// Property set method
		/// </summary>
		/// <param name="v_columnname">查询属性名 Column name</param>
		/// <param name="v_showcolumname">显示属性名 Show name</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// v_showcolumname becomes the alias after as in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 增加查询属性
		/// Property set method
		/// </summary>
		/// <param name="v_columnname">查询属性名 Column name</param>
		public override void Add(CTableColumn v_columnname)
		{
			// The alias comes from CQueryShowPara.Instance when no show name is passed.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 查询数据表
		/// </summary>
		/// <param name="v_sort">排序 Order by</param>
		/// <returns>View</returns>
		public override DataTable Query(string v_sort)
		{
            // Connection is created from CEnvironment's current string and disposed after the
            // inner Query returns.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
		}

		/// <summary>
		/// 查询数据表
		/// </summary>
		/// <param name="v_sort">排序 Order by</param>
		/// <param name="v_connection">连接符</param>
		/// <returns>View</returns>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder sb_showcolum = new StringBuilder();
			StringBuilder sb_where = new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			// Aliased select list, or select * when no output column was added.
			if(showkeys.Length > 0)
			{
				sb_showcolum.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara tem = ParaDescription.GetShowPara(showkeys[i]);
					sb_showcolum.Append(tem.ColumName.Name+" as "+tem.ShowColumName+",");
				}
				// Removes the comma after the last alias.
				sb_showcolum.Remove(sb_showcolum.Length-1,1);
				// Reads Scheme_Info with the NOLOCK hint, like the other wrappers.
				sb_showcolum.Append(" from Scheme_Info with (nolock) ");
			}
			else
			{
				sb_showcolum.Append("select * from Scheme_Info with (nolock) ");
			}
			if(wherekeys.Length >0)
			{
				sb_where.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara tem = ParaDescription.GetWherePara(wherekeys[i]);
					// The value is inserted verbatim, so a text value must already contain its
					// quotes.
					sb_where.Append(tem.ColumName.Name
						+" "
						+ConvertClass.ConvertOperationMark(tem.Operation)
						+" "
						+tem.ColumValue
						+" and ");
				}
				// Cuts the trailing " and " to a single space.
				sb_where.Remove(sb_where.Length - 4,4);
			}
			// OtherWhere must be non-null, as Trim is called on it.
			if(OtherWhere.Trim()!="")
			{
				if(sb_where.Length > 0)
				{
					sb_where.Append(" and "+OtherWhere);
				}
				else
				{
					// OtherWhere alone becomes the where clause when nothing was added through
					// Add.
					sb_where.Append(" where "+OtherWhere);
				}
			}
			// v_sort is appended after one space and must include order by itself when not empty.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb_showcolum.ToString()+sb_where.ToString()+" "+v_sort,v_connection);
			return dt;
		}

		/// <summary>
		/// 查询数据表
		/// </summary>
		/// <param name="v_pagesize">一页显示条数 Page size</param>
		/// <param name="v_pageindex">页码 Page index</param>
		/// <param name="v_sort">排序属性 Order by</param>
		/// <param name="v_orderdirection">正序,还是倒序 Sorting direction</param>
		/// <param name="o_allrecord_cnt">总记录条数 record total</param>
		/// <returns>视图</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Given a value before the connection exists; the inner call sets it again.
			o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
			    return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
		}

		/// <summary>
		/// 查询数据表
		/// </summary>
		/// <param name="v_pagesize">一页显示条数 Page size</param>
		/// <param name="v_pageindex">页码 Page index</param>
		/// <param name="v_sort">排序属性 Order by</param>
		/// <param name="v_orderdirection">正序,还是倒序 Sorting direction</param>
		/// <param name="o_allrecord_cnt">总记录条数 record total</param>
		/// <param name="v_connection">连接符</param>
		/// <returns>视图</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Starts at 0; Run may overwrite it through ref with the total number of rows.
			o_allrecord_cnt = 0;
			// desc appends " desc", none leaves v_sort alone, and any other direction appends "
			// asc".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection ==OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			StringBuilder sb_showcolum = new StringBuilder();
			StringBuilder sb_where = new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			// Builds only the column list, since Run receives the table name separately; an empty
			// list becomes *.
			if(showkeys.Length >0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara tem = ParaDescription.GetShowPara(showkeys[i]);
					sb_showcolum.Append(tem.ColumName.Name+" as "+tem.ShowColumName+",");
				}
				sb_showcolum.Remove(sb_showcolum.Length-1,1);
			}
			else
			{
				sb_showcolum.Append("*");
			}
			if(wherekeys.Length >0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara tem = ParaDescription.GetWherePara(wherekeys[i]);
					sb_where.Append(tem.ColumName.Name
						+" "
						+ConvertClass.ConvertOperationMark(tem.Operation)
						+" "
						+tem.ColumValue
						+" and ");
				}
				// Leaves one trailing space after the last condition.
				sb_where.Remove(sb_where.Length - 4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(sb_where.Length > 0)
				{
					sb_where.Append(" and "+OtherWhere);
				}
				else
				{
					// Passed without where, as Run takes the condition text as its own argument.
					sb_where.Append(OtherWhere);
				}
			}
			// Run receives table name, conditions, column list, sort, page size and page index
			// separately and reports the total row count through ref.
			DataTable d = CSqlServerDataQueryAcess.Instance().Run("Scheme_Info",sb_where.ToString(),sb_showcolum.ToString()
				,v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return d;
		}
	}
	#endregion
}
