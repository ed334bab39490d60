/*
 * Describes the columns of the v_Product_TypeEx view and turns recorded output columns and filter
 * conditions into SQL Server queries against it. Each object comes from Instance, whose private
 * constructor registers all 37 view columns in three lookups; the static properties hand callers
 * column descriptors with the same name, type and ordinal. Callers record select columns and where
 * conditions through the Add overloads, then call a Query overload. That overload takes the show
 * and where entries from ParaDescription, adds OtherWhere, concatenates the SQL text and has
 * CSqlServerDataQueryAcess run it, returning either one full result table or one page plus a total
 * record count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using System.Data.Common;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;


namespace PelteVio.Product
{	
	/// <summary>
	/// 产品资料类别
	/// </summary>
    public class CQueryPara_50157 : CQueryParaBase
	{	
		/// <summary>
		/// 类别ID
		/// </summary>
        public static CTableColumn ProductTypeID { get { return new CTableColumn("ProductTypeID", "", "Int", 1); } }
		/// <summary>
		/// 父ID
		/// </summary>
        public static CTableColumn ParentID { get { return new CTableColumn("ParentID", "", "Int", 2); } }
		/// <summary>
		/// 目录类别:	U:公共 S:自用
		/// </summary>
        public static CTableColumn OwnerType { get { return new CTableColumn("OwnerType", "", "Char", 3); } }
		/// <summary>
		/// 所属客户
		/// </summary>
        public static CTableColumn OwnerCust { get { return new CTableColumn("OwnerCust", "", "Int", 4); } }
		/// <summary>
		/// 所属操作员
		/// </summary>
        public static CTableColumn OwnerOpCode { get { return new CTableColumn("OwnerOpCode", "", "VarChar", 5); } }
		/// <summary>
		/// 所有者名称
		/// </summary>
        public static CTableColumn OwnerName { get { return new CTableColumn("OwnerName", "", "VarChar", 6); } }
		/// <summary>
		/// 目录名称
		/// </summary>
        public static CTableColumn TypeName { get { return new CTableColumn("TypeName", "", "VarChar", 7); } }
		/// <summary>
		/// 自定义方案ID
		/// </summary>
        public static CTableColumn SchemeID { get { return new CTableColumn("SchemeID", "", "Int", 8); } }
		/// <summary>
		/// 创建者
		/// </summary>
        public static CTableColumn CreateOpCode { get { return new CTableColumn("CreateOpCode", "", "VarChar", 9); } }
		/// <summary>
		/// 创建日期
		/// </summary>
        public static CTableColumn CreateDate { get { return new CTableColumn("CreateDate", "", "DateTime", 10); } }
		/// <summary>
		/// 最近修改日期
		/// </summary>
        public static CTableColumn EditDate { get { return new CTableColumn("EditDate", "", "DateTime", 11); } }
		/// <summary>
		/// 是否共享
		/// </summary>
        public static CTableColumn IsShare { get { return new CTableColumn("IsShare", "", "Char", 12); } }
		/// <summary>
		/// 子目录是否共享
		/// </summary>
        public static CTableColumn IsChildShare { get { return new CTableColumn("IsChildShare", "", "Char", 13); } }
		/// <summary>
		/// password
		/// </summary>
        public static CTableColumn Password { get { return new CTableColumn("Password", "", "VarChar", 14); } }
		/// <summary>
		/// 启用模块调用控制
		/// </summary>
        public static CTableColumn IsUsePowerRights { get { return new CTableColumn("IsUsePowerRights", "", "Char", 15); } }
		/// <summary>
		/// Memo
		/// </summary>
        public static CTableColumn Memo { get { return new CTableColumn("Memo", "", "VarChar", 16); } }
		/// <summary>
		/// 排序
		/// </summary>
        public static CTableColumn SortID { get { return new CTableColumn("SortID", "", "Int", 17); } }
		/// <summary>
		/// 状态
		///  S：暂存；
		///  Y：确定；
		///  N：作废；
		/// 		
		/// 业务处理过程："新增"-->暂存（此时可以编辑、删除）
		/// "暂存"-->确定（即审核，可执行反审、作废操作）；
		/// "确定"-->反审（反审核后，状态恢复到暂存，此后可再修改和删除，也可打印）；
		/// "确定"-->作废（作废后不可删除和编辑）；
		/// "暂存状态"-->确定（确定以后自不允许修改）-->若要修改须反审核！
		/// 注意：确定(Y)状态下不允许修改和直接删除！				
		/// </summary>
        public static CTableColumn status { get { return new CTableColumn("status", "", "Char", 18); } }
		/// <summary>
		/// 有效日期
		/// </summary>
        public static CTableColumn ValidDate { get { return new CTableColumn("ValidDate", "", "DateTime", 19); } }
		/// <summary>
		/// 永久有效
		/// </summary>
        public static CTableColumn IsForever { get { return new CTableColumn("IsForever", "", "Char", 20); } }
		/// <summary>
		/// 所有人可用
		/// </summary>
        public static CTableColumn IsForAll { get { return new CTableColumn("IsForAll", "", "Char", 21); } }
		/// <summary>
		/// 目录编码
		/// </summary>
        public static CTableColumn TypeNo { get { return new CTableColumn("TypeNo", "", "VarChar", 22); } }
		/// <summary>
		/// 一级目录ID
		/// </summary>
        public static CTableColumn Level1ID { get { return new CTableColumn("Level1ID", "", "Int", 23); } }
		/// <summary>
		/// 二级目录ID
		/// </summary>
        public static CTableColumn Level2ID { get { return new CTableColumn("Level2ID", "", "Int", 24); } }
		/// <summary>
		/// 三级目录ID
		/// </summary>
        public static CTableColumn Level3ID { get { return new CTableColumn("Level3ID", "", "Int", 25); } }
		/// <summary>
		/// 四级目录ID
		/// </summary>
        public static CTableColumn Level4ID { get { return new CTableColumn("Level4ID", "", "Int", 26); } }
		/// <summary>
		/// 五级目录ID
		/// </summary>
        public static CTableColumn Level5ID { get { return new CTableColumn("Level5ID", "", "Int", 27); } }
		/// <summary>
		/// 目录种类
		/// </summary>
        public static CTableColumn TypeKind { get { return new CTableColumn("TypeKind", "", "Int", 28); } }
		/// <summary>
		/// 是否应用于子目录
		/// </summary>
        public static CTableColumn IsUsedInChild { get { return new CTableColumn("IsUsedInChild", "", "Char", 29); } }
		/// <summary>
		/// 创建人名称
		/// </summary>
        public static CTableColumn CreateOpName { get { return new CTableColumn("CreateOpName", "", "VarChar", 30); } }
		/// <summary>
		/// 编码规则类型
		/// </summary>
        public static CTableColumn AutoNumPowerID { get { return new CTableColumn("AutoNumPowerID", "", "Int", 31); } }
		/// <summary>
		/// 是否有子目录
		/// </summary>
        public static CTableColumn HasChildDir { get { return new CTableColumn("HasChildDir", "", "Char", 32); } }
		/// <summary>
		/// 是否允许浏览
		/// </summary>
        public static CTableColumn CanBrowse { get { return new CTableColumn("CanBrowse", "", "Char", 33); } }
		/// <summary>
		/// 是否允许新增
		/// </summary>
        public static CTableColumn CanInsert { get { return new CTableColumn("CanInsert", "", "Char", 34); } }
		/// <summary>
		/// 是否允许编辑
		/// </summary>
        public static CTableColumn CanEdit { get { return new CTableColumn("CanEdit", "", "Char", 35); } }
		/// <summary>
		/// 是否允许删除
		/// </summary>
        public static CTableColumn CanDelete { get { return new CTableColumn("CanDelete", "", "Char", 36); } }
		/// <summary>
		/// 部门ID
		/// </summary>
        public static CTableColumn OrganizeID { get { return new CTableColumn("OrganizeID", "", "Int", 37); } }
		

		/// <summary>
		/// Private, so objects are created only through Instance(). Each column is registered under
		/// the same name in three structures, and the name, SQL type and ordinal used here repeat
		/// those of the static properties above, so a column changed in one place must be changed
		/// in the other as well.
		/// </summary>
		private CQueryPara_50157()
        {		
			// Every entry created by the Add overloads below is stored in this collection.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps a column name to its CTableColumn descriptor; Hashtable.Add throws
			// ArgumentException on a repeated key, so each column name can be registered only
			// once.
			_list = new Hashtable();
			// _column_list maps a column name to its display caption: mostly the Chinese label,
			// while ProductTypeID, ParentID and Memo use the column name itself.
			_column_list = new Hashtable();
		// _arraylist keeps the names in registration order, which a Hashtable does not preserve,
		// so it is the structure to walk when columns are needed in ordinal order 1 to 37.
		_arraylist = new ArrayList();
			// The Query overloads below write v_Product_TypeEx as string literals rather than
			// reading _viewname, so renaming the view means updating those literals too.
			_viewname = "v_Product_TypeEx";
				
				
			//ProductTypeID
				_arraylist.Add("ProductTypeID");
				// Each column follows this pattern: the order list gets the key, the caption map
				// gets key to caption (here the caption equals the key), and the descriptor map
				// gets key to a CTableColumn of type Int with ordinal 1.
				_column_list.Add("ProductTypeID", "ProductTypeID");
				_list.Add("ProductTypeID", new CTableColumn("ProductTypeID", "", "Int", 1));
				
			//ParentID
				_arraylist.Add("ParentID");
				_column_list.Add("ParentID", "ParentID");
				_list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 2));
				
			//OwnerType
				_arraylist.Add("OwnerType");
				_column_list.Add("OwnerType", "目录类别");
				_list.Add("OwnerType", new CTableColumn("OwnerType", "", "Char", 3));
				
			//OwnerCust
				_arraylist.Add("OwnerCust");
				_column_list.Add("OwnerCust", "所属客户");
				_list.Add("OwnerCust", new CTableColumn("OwnerCust", "", "Int", 4));
				
			//OwnerOpCode
				_arraylist.Add("OwnerOpCode");
				_column_list.Add("OwnerOpCode", "所属操作员");
				_list.Add("OwnerOpCode", new CTableColumn("OwnerOpCode", "", "VarChar", 5));
				
			//OwnerName
				_arraylist.Add("OwnerName");
				_column_list.Add("OwnerName", "所有者名称");
				_list.Add("OwnerName", new CTableColumn("OwnerName", "", "VarChar", 6));
				
			//TypeName
				_arraylist.Add("TypeName");
				_column_list.Add("TypeName", "目录名称");
				_list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 7));
				
			//SchemeID
				_arraylist.Add("SchemeID");
				_column_list.Add("SchemeID", "自定义方案ID");
				_list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 8));
				
			//CreateOpCode
				_arraylist.Add("CreateOpCode");
				_column_list.Add("CreateOpCode", "创建者");
				_list.Add("CreateOpCode", new CTableColumn("CreateOpCode", "", "VarChar", 9));
				
			//CreateDate
				_arraylist.Add("CreateDate");
				_column_list.Add("CreateDate", "创建日期");
				_list.Add("CreateDate", new CTableColumn("CreateDate", "", "DateTime", 10));
				
			//EditDate
				_arraylist.Add("EditDate");
				_column_list.Add("EditDate", "最近修改日期");
				_list.Add("EditDate", new CTableColumn("EditDate", "", "DateTime", 11));
				
			//IsShare
				_arraylist.Add("IsShare");
				_column_list.Add("IsShare", "是否共享");
				_list.Add("IsShare", new CTableColumn("IsShare", "", "Char", 12));
				
			//IsChildShare
				_arraylist.Add("IsChildShare");
				_column_list.Add("IsChildShare", "子目录是否共享");
				_list.Add("IsChildShare", new CTableColumn("IsChildShare", "", "Char", 13));
				
			//Password
				_arraylist.Add("Password");
				_column_list.Add("Password", "password");
				_list.Add("Password", new CTableColumn("Password", "", "VarChar", 14));
				
			//IsUsePowerRights
				_arraylist.Add("IsUsePowerRights");
				_column_list.Add("IsUsePowerRights", "启用模块调用控制");
				_list.Add("IsUsePowerRights", new CTableColumn("IsUsePowerRights", "", "Char", 15));
				
			//Memo
				_arraylist.Add("Memo");
				_column_list.Add("Memo", "Memo");
				_list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 16));
				
			//SortID
				_arraylist.Add("SortID");
				_column_list.Add("SortID", "排序");
				_list.Add("SortID", new CTableColumn("SortID", "", "Int", 17));
				
			//status
				_arraylist.Add("status");
				_column_list.Add("status", "状态");
				// The key is lower-case status, matching the static property; string keys in a
				// default Hashtable are compared case-sensitively, so a lookup for Status would
				// miss it.
				_list.Add("status", new CTableColumn("status", "", "Char", 18));
				
			//ValidDate
				_arraylist.Add("ValidDate");
				_column_list.Add("ValidDate", "有效日期");
				_list.Add("ValidDate", new CTableColumn("ValidDate", "", "DateTime", 19));
				
			//IsForever
				_arraylist.Add("IsForever");
				_column_list.Add("IsForever", "永久有效");
				_list.Add("IsForever", new CTableColumn("IsForever", "", "Char", 20));
				
			//IsForAll
				_arraylist.Add("IsForAll");
				_column_list.Add("IsForAll", "所有人可用");
				_list.Add("IsForAll", new CTableColumn("IsForAll", "", "Char", 21));
				
			//TypeNo
				_arraylist.Add("TypeNo");
				_column_list.Add("TypeNo", "目录编码");
				_list.Add("TypeNo", new CTableColumn("TypeNo", "", "VarChar", 22));
				
			//Level1ID
				_arraylist.Add("Level1ID");
				_column_list.Add("Level1ID", "一级目录ID");
				_list.Add("Level1ID", new CTableColumn("Level1ID", "", "Int", 23));
				
			//Level2ID
				_arraylist.Add("Level2ID");
				_column_list.Add("Level2ID", "二级目录ID");
				_list.Add("Level2ID", new CTableColumn("Level2ID", "", "Int", 24));
				
			//Level3ID
				_arraylist.Add("Level3ID");
				_column_list.Add("Level3ID", "三级目录ID");
				_list.Add("Level3ID", new CTableColumn("Level3ID", "", "Int", 25));
				
			//Level4ID
				_arraylist.Add("Level4ID");
				_column_list.Add("Level4ID", "四级目录ID");
				_list.Add("Level4ID", new CTableColumn("Level4ID", "", "Int", 26));
				
			//Level5ID
				_arraylist.Add("Level5ID");
				_column_list.Add("Level5ID", "五级目录ID");
				_list.Add("Level5ID", new CTableColumn("Level5ID", "", "Int", 27));
				
			//TypeKind
				_arraylist.Add("TypeKind");
				_column_list.Add("TypeKind", "目录种类");
				_list.Add("TypeKind", new CTableColumn("TypeKind", "", "Int", 28));
				
			//IsUsedInChild
				_arraylist.Add("IsUsedInChild");
				_column_list.Add("IsUsedInChild", "是否应用于子目录");
				_list.Add("IsUsedInChild", new CTableColumn("IsUsedInChild", "", "Char", 29));
				
			//CreateOpName
				_arraylist.Add("CreateOpName");
				_column_list.Add("CreateOpName", "创建人名称");
				_list.Add("CreateOpName", new CTableColumn("CreateOpName", "", "VarChar", 30));
				
			//AutoNumPowerID
				_arraylist.Add("AutoNumPowerID");
				_column_list.Add("AutoNumPowerID", "编码规则类型");
				_list.Add("AutoNumPowerID", new CTableColumn("AutoNumPowerID", "", "Int", 31));
				
			//HasChildDir
				_arraylist.Add("HasChildDir");
				_column_list.Add("HasChildDir", "是否有子目录");
				_list.Add("HasChildDir", new CTableColumn("HasChildDir", "", "Char", 32));
				
			//CanBrowse
				_arraylist.Add("CanBrowse");
				_column_list.Add("CanBrowse", "是否允许浏览");
				_list.Add("CanBrowse", new CTableColumn("CanBrowse", "", "Char", 33));
				
			//CanInsert
				_arraylist.Add("CanInsert");
				_column_list.Add("CanInsert", "是否允许新增");
				_list.Add("CanInsert", new CTableColumn("CanInsert", "", "Char", 34));
				
			//CanEdit
				_arraylist.Add("CanEdit");
				_column_list.Add("CanEdit", "是否允许编辑");
				_list.Add("CanEdit", new CTableColumn("CanEdit", "", "Char", 35));
				
			//CanDelete
				_arraylist.Add("CanDelete");
				_column_list.Add("CanDelete", "是否允许删除");
				_list.Add("CanDelete", new CTableColumn("CanDelete", "", "Char", 36));
				
			//OrganizeID
				_arraylist.Add("OrganizeID");
				_column_list.Add("OrganizeID", "部门ID");
				// Last column, ordinal 37; a new column would take ordinal 38 and need a matching
				// static property.
				_list.Add("OrganizeID", new CTableColumn("OrganizeID", "", "Int", 37));
				
		}
		
		/// <summary>
		/// get Instance
		/// </summary>
		/// <returns></returns>
		public new static CQueryPara_50157 Instance()
		{
			// Builds a new object on every call. The new modifier hides the base Instance so
			// callers get this derived type and its Query overrides.
			return (new CQueryPara_50157());
		}
		
		/// <summary>
		/// Add where columns
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{			
			// Records a where condition as column, raw value text and operator. Query later
			// splices the value into SQL unchanged, so a VarChar or DateTime value must arrive
			// with its own quotes, for example 'ABC' including the quote marks.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		
		/// <summary>
		/// Add where columns
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{			
			// Same as the overload above, except the integer is cast to OperationMark, so callers
			// pass the numeric value of an OperationMark member.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
		}
		
		/// <summary>
		/// Add select output columns
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Records an output column with alias v_showcolumname; Query emits it as "Name as
			// alias", so the alias must be a valid SQL column alias.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		
		/// <summary>
		/// Add output columns
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			// Records an output column without an explicit alias; Query still writes "as
			// ShowColumName", taking whatever value CQueryShowPara.Instance stores there.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="v_sort"></param>
		public override DataTable Query(string v_sort)
		{
			// Creates a connection from the current environment's connection string and leaves
			// opening it to the inner overload and Run. The using block disposes it once the inner
			// Query returns, so the connection lasts for one query only.
			using (SqlConnection t_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, t_connection);
			}
		}
		
		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="v_sort"></param>
		/// <param name="v_connection"></param>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			// Formulate select statement			
			StringBuilder v_selectstr = new StringBuilder();
			// Kept apart from the select text because the where part may stay empty, and
			// OtherWhere then decides whether it starts with where or with and.
			StringBuilder v_querystr = new StringBuilder();
			string[] p_showkeys = ParaDescription.ShowKeys;
			string[] p_wherekeys = ParaDescription.WhereKeys;
		
			// With no show entries the method falls back to select *, returning every view column
			// under its own name.
			if (p_showkeys.Length > 0)
			{
				v_selectstr.Append("select ");
				for (int i = 0; i < p_showkeys.Length; i++) 
				{
					CQueryShowPara t_showpara = ParaDescription.GetShowPara(p_showkeys[i]);
					// Each entry adds "Name as ShowColumName," such as "TypeName as 目录名称,"; the
					// single trailing comma is removed after the loop.
					v_selectstr.Append(t_showpara.ColumName.Name + " as " + t_showpara.ShowColumName + ",");					
				}
				v_selectstr.Remove(v_selectstr.Length - 1, 1);				
				// with (nolock) is the SQL Server table hint that reads the view without taking
				// shared locks.
				v_selectstr.Append(" from " + "v_Product_TypeEx" + " with (nolock) ");
			}
			else 
				v_selectstr.Append("select * from v_Product_TypeEx with (nolock) ");

			// All recorded conditions are joined with and; there is no way to express or here
			// except through OtherWhere.
			if (p_wherekeys.Length > 0)
			{
				v_querystr.Append(" where ");
				for (int i = 0; i < p_wherekeys.Length; i++) 
				{
					CQueryWherePara t_showpara = ParaDescription.GetWherePara(p_wherekeys[i]);
					// Column name, operator text from ConvertOperationMark and the raw value are
					// joined with spaces, and " and " is appended after every condition, for
					// example "ParentID <op> 0 and ".
					v_querystr.Append(t_showpara.ColumName.Name +" " + ConvertClass.ConvertOperationMark(t_showpara.Operation) + " " + t_showpara.ColumValue +" and ");					
				}
				// Removes the last four characters, "and ", of the final joiner and leaves one
				// trailing space, so "ParentID <op> 0 and " becomes "ParentID <op> 0 ".
				v_querystr.Remove(v_querystr.Length - 4, 4);				
			}
			// A blank or whitespace-only OtherWhere is ignored. Otherwise it is joined with and
			// after existing conditions, or opens the where clause when there are none.
			if ((OtherWhere.Trim() != ""))
			{
				if (v_querystr.Length > 0)
				{
					v_querystr.Append(" and " + OtherWhere);
				}
				else
					v_querystr.Append(" where " + OtherWhere);
			}
			
			// v_sort is appended after one space with no keyword added, so it must be a complete
			// clause such as "order by SortID", or an empty string for no ordering.
			DataTable t_datatable = CSqlServerDataQueryAcess.Instance().Run(v_selectstr.ToString() + v_querystr.ToString() + " " + v_sort, v_connection);
			
			return t_datatable;
						
		}
		
		/// <summary>
		/// 分页查询语句
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param> 
		/// <param name="v_pageindex">查询页(从1开始）</param> 
		/// <param name="v_sort">排序类型 “字段名1 asc，字段名2 desc”</param> 
		/// <param name="v_orderdirection">排序方式，递增asc，递减desc</param>
		/// <param name="o_allrecord_cnt">输出所有记录数</param>		
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter must be assigned on every path; the inner overload assigns it again
			// before returning.
			o_allrecord_cnt = 0;
			// The connection lives only for this call; the using block disposes it after the paged
			// query returns.
			using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, t_connection);
			}
		}
		
		/// <summary>
		/// 分页查询语句
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param> 
		/// <param name="v_pageindex">查询页(从1开始）</param> 
		/// <param name="v_sort">排序类型 “字段名1 asc，字段名2 desc”</param> 
		/// <param name="v_orderdirection">排序方式，递增asc，递减desc</param>
		/// <param name="o_allrecord_cnt">输出所有记录数</param>
		/// <param name="v_connection">连接对象</param>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Starts at zero so the value passed by ref to Run below is defined even if Run leaves
			// it unchanged.
			o_allrecord_cnt = 0;	
			// For OrderDirection.none, v_sort is used as given. Otherwise " desc" or " asc" is
			// appended, so v_sort should be a bare column, for example "SortID" with desc giving
			// "SortID desc".
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
					v_sort = v_sort + " desc";
				else
					v_sort = v_sort + " asc"; 
			}

			StringBuilder v_selectstr = new StringBuilder();
			StringBuilder v_querystr = new StringBuilder();				
			string[] p_showkeys = ParaDescription.ShowKeys;
			string[] p_wherekeys = ParaDescription.WhereKeys;
			// Unlike the unpaged overload, these fragments carry no select, from or where keyword;
			// Run gets the view name, column list, condition text and sort as separate arguments.
			if (p_showkeys.Length > 0)
			{				
				for (int i = 0; i < p_showkeys.Length; i++) 
				{
					CQueryShowPara t_showpara = ParaDescription.GetShowPara(p_showkeys[i]);
					v_selectstr.Append(t_showpara.ColumName.Name + " as " + t_showpara.ShowColumName + ",");					
				}
				v_selectstr.Remove(v_selectstr.Length - 1, 1);				
			}
			else 
				v_selectstr.Append("*");

			if (p_wherekeys.Length > 0)
			{
				for (int i = 0; i < p_wherekeys.Length; i++) 
				{
					CQueryWherePara t_showpara = ParaDescription.GetWherePara(p_wherekeys[i]);
					v_querystr.Append(t_showpara.ColumName.Name +" " + ConvertClass.ConvertOperationMark(t_showpara.Operation) + " " + t_showpara.ColumValue +" and ");					
				}
				v_querystr.Remove(v_querystr.Length - 4, 4);				
			}
			// Without recorded conditions, OtherWhere becomes the whole condition text with no
			// leading where, in keeping with the fragment style above.
			if ((OtherWhere.Trim() != ""))
			{
				if (v_querystr.Length > 0)
				{
					v_querystr.Append(" and " + OtherWhere);
				}
				else
					v_querystr.Append(OtherWhere);
			}		

			// o_allrecord_cnt is passed by ref so Run can replace the zero set above with the
			// total record count alongside the requested page.
			DataTable t_rsArticle = CSqlServerDataQueryAcess.Instance().Run("v_Product_TypeEx", v_querystr.ToString(), v_selectstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return t_rsArticle;
		}
	}
	
}
