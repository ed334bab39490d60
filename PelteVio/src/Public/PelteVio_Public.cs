/*
 * Describes a SQL Server parameter set and two query builders. CPara_250256 registers five typed
 * parameters for a box record in its constructor, using four parallel collections keyed by
 * parameter name. CQueryPara_250021 and CQueryPara_250041 each read from one fixed source,
 * Property_Tables or v_PropertyFields, and expose that source's columns as static CTableColumn
 * values. Callers first record show columns and filter conditions through Add on one instance.
 * Query then turns those entries into SQL, either as a full select statement or as separate
 * column, filter and sort pieces for a paged run.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Public
{
	/// <summary>
	/// Describes the stored parameters for editing one box. EditMode selects create (1) or modify
	/// (2), and ParentID places the box under a parent.
	/// </summary>
	public class CPara_250256 : CParaBase
	{
		//编辑类型1:新建；2:修改
		private int _EditMode;
		// 箱子ID
		private int _BoxID;
		//箱子名称
		private string _BoxName = "";
		//查询条件
		private string _QueryCondition = "";
		// 父ID
		private int _ParentID;

		#region 属性
		//编辑类型1:新建；2:修改
		public int EditMode
		{
			get
			{
				return this._EditMode;
			}
			set
			{
				this._EditMode = value;
			}
		}
		// 箱子ID
		public int BoxID
		{
			get
			{
				return this._BoxID;
			}
			set
			{
				this._BoxID = value;
			}
		}
		//箱子名称
		public string BoxName
		{
			get
			{
				return this._BoxName;
			}
			set
			{
				this._BoxName = value;
			}
		}
		//查询条件
		public string QueryCondition
		{
			get
			{
				return this._QueryCondition;
			}
			set
			{
				this._QueryCondition = value;
			}
		}
		// 父ID
		public int ParentID
		{
			get
			{
				return this._ParentID;
			}
			set
			{
				this._ParentID = value;
			}
		}
		#endregion

		#region 构造和析构函数
		/// <summary>
		/// Private, so the only way to get an object is through Instance. Each call builds the
		/// collections afresh and fills them in the fixed order EditMode, BoxID, BoxName,
		/// QueryCondition, ParentID.
		/// </summary>
		private CPara_250256()
			: base()
		{
			// Each of the four collections is created here before any use, so a new object always
			// starts with no parameters registered.
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
			#region 参数生成
			//编辑类型1:新建；2:修改
			this._propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// These guards keep each name at most once in the ordered list and both hash tables.
			// The ordinal passed to CTableColumn (1 to 5) matches the position at which the name
			// is added.
			if (!this._arraylist.Contains("EditMode"))
			{ this._arraylist.Add("EditMode"); }
			// _column_list maps a parameter name to its display label. EditMode and BoxID use
			// their own names as labels, while the other three use descriptive text.
			if (!this._column_list.ContainsKey("EditMode"))
			{ this._column_list.Add("EditMode", "EditMode"); }
			if (!this._list.ContainsKey("EditMode"))
			{ this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1)); }
			// 箱子ID
			this._propertycollection.Add(new ParaProperty("BoxID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("BoxID"))
			{ this._arraylist.Add("BoxID"); }
			if (!this._column_list.ContainsKey("BoxID"))
			{ this._column_list.Add("BoxID", "BoxID"); }
			if (!this._list.ContainsKey("BoxID"))
			{ this._list.Add("BoxID", new CTableColumn("BoxID", "", "Int", 2)); }
			//箱子名称
			this._propertycollection.Add(new ParaProperty("BoxName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("BoxName"))
			{ this._arraylist.Add("BoxName"); }
			if (!this._column_list.ContainsKey("BoxName"))
			{ this._column_list.Add("BoxName", "箱子名称"); }
			if (!this._list.ContainsKey("BoxName"))
			{ this._list.Add("BoxName", new CTableColumn("BoxName", "", "VarChar", 3)); }
			//查询条件
			this._propertycollection.Add(new ParaProperty("QueryCondition", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("QueryCondition"))
			{ this._arraylist.Add("QueryCondition"); }
			if (!this._column_list.ContainsKey("QueryCondition"))
			{ this._column_list.Add("QueryCondition", "查询条件"); }
			if (!this._list.ContainsKey("QueryCondition"))
			{ this._list.Add("QueryCondition", new CTableColumn("QueryCondition", "", "VarChar", 4)); }
			// 父ID
			this._propertycollection.Add(new ParaProperty("ParentID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("ParentID"))
			{ this._arraylist.Add("ParentID"); }
			if (!this._column_list.ContainsKey("ParentID"))
			{ this._column_list.Add("ParentID", "父ID"); }
			if (!this._list.ContainsKey("ParentID"))
			{ this._list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 5)); }
			#endregion
		}


		#endregion

		#region 静态方法

		/// <summary>
		/// Returns a new, separately filled object on every call rather than a shared one.
		/// </summary>
		public static CPara_250256 Instance()
		{
			return new CPara_250256();
		}
		#endregion

	}

	/// <summary>
	/// Builds queries against Property_Tables. Filter and show entries recorded through Add become
	/// the WHERE clause and the select list.
	/// </summary>
	public class CQueryPara_250021 : CQueryParaBase
	{
		#region 字段
		//模块号
		public static CTableColumn ModuleID
		{
			// Every access creates a new CTableColumn. Its ordinal (1 to 6) matches the entry for
			// the same name in the constructor's _list.
			get
			{
				return new CTableColumn("ModuleID", "", "Int", 1);
			}
		}
		//关联表
		public static CTableColumn RelateTable
		{
			get
			{
				return new CTableColumn("RelateTable", "", "VarChar", 2);
			}
		}
		//自定义表名称
		public static CTableColumn TableName
		{
			get
			{
				return new CTableColumn("TableName", "", "VarChar", 3);
			}
		}
		//表描述
		public static CTableColumn TableDesc
		{
			get
			{
				return new CTableColumn("TableDesc", "", "VarChar", 4);
			}
		}
		public static CTableColumn IsProp
		{
			get
			{
				return new CTableColumn("IsProp", "", "Char", 5);
			}
		}
		//是否样品表
		public static CTableColumn IsProduct
		{
			get
			{
				return new CTableColumn("IsProduct", "", "Char", 6);
			}
		}
		#endregion

		#region 构造和析构函数
		private CQueryPara_250021()
			: base()
		{
			// Here _propertycollection is a CQueryParaCollection that stores both filter and show
			// entries. ParaDescription later reads them back as separate key lists.
			this._propertycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
			#region 
			// The Query methods below write the table name as literal text and do not read this
			// field.
			this._viewname = @"Property_Tables";
			this._arraylist.Add("ModuleID");
			this._column_list.Add("ModuleID", "模块号");
			this._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 1));
			this._arraylist.Add("RelateTable");
			this._column_list.Add("RelateTable", "关联表");
			this._list.Add("RelateTable", new CTableColumn("RelateTable", "", "VarChar", 2));
			this._arraylist.Add("TableName");
			this._column_list.Add("TableName", "自定义表名称");
			this._list.Add("TableName", new CTableColumn("TableName", "", "VarChar", 3));
			this._arraylist.Add("TableDesc");
			this._column_list.Add("TableDesc", "表描述");
			this._list.Add("TableDesc", new CTableColumn("TableDesc", "", "VarChar", 4));
			this._arraylist.Add("IsProp");
			this._column_list.Add("IsProp", "IsProp");
			this._list.Add("IsProp", new CTableColumn("IsProp", "", "Char", 5));
			this._arraylist.Add("IsProduct");
			this._column_list.Add("IsProduct", "是否样品表");
			this._list.Add("IsProduct", new CTableColumn("IsProduct", "", "Char", 6));
			#endregion
		}
		#endregion

		#region 静态方法

		public static CQueryPara_250021 Instance()
		{
			return new CQueryPara_250021();
		}
		#endregion

		#region Add
		/// <summary>
		/// Records a filter condition, made of a column, its comparison operator and the right-hand
		/// value text.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		/// <summary>
		/// The int is cast straight to OperationMark with no range check, so callers must pass the
		/// number of a defined operator.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		/// <summary>
		/// Records a column to select, with v_showcolumname used as its alias in the generated
		/// select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		/// <summary>
		/// Records a column to select without an explicit alias. The alias that Query emits for it
		/// then comes from CQueryShowPara.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));

		}
		#endregion

		#region Query
		/// <summary>
		/// 普通查询根据查询字符串
		/// </summary>
		/// <param name="v_sort">排序字符串不带order by </param>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// Uses the current environment's connection string. The using block disposes the
			// connection once the overload below returns its DataTable.
			using (System.Data.SqlClient.SqlConnection pCn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort, pCn);
			}
		}

		/// <summary>
		/// 普通查询根据查询字符串
		/// </summary>
		/// <param name="v_sort">排序字符串不带order by </param>
		/// <returns></returns>
		public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder l_select = new StringBuilder();
			StringBuilder l_where = new StringBuilder();

			string[] l_keys = ParaDescription.ShowKeys;
			string[] l_wherekeys = ParaDescription.WhereKeys;

			// With no show entries the statement falls back to selecting every column.
			if (l_keys.Length > 0)
			{
				l_select.Append("select ");

				for (int i = 0; i < l_keys.Length; i++)
				{
					CQueryShowPara l_para = ParaDescription.GetShowPara(l_keys[i]);
					// Each show entry becomes "Name as Alias,". For example, ModuleID with alias
					// 模块号 produces "ModuleID as 模块号,".
					l_select.Append(l_para.ColumName.Name + " as " + l_para.ShowColumName + ",");
				}
				// Drops the final comma. For example, "ModuleID as 模块号,TableName as 自定义表名称," loses
				// its last character.
				l_select.Remove(l_select.Length - 1, 1);
				// The with (nolock) hint reads without taking shared locks, so rows from
				// uncommitted transactions can appear in the result.
				l_select.Append(" from " + "Property_Tables" + " with (nolock) ");
			}
			else
			{
				l_select.Append("select * from " + "Property_Tables" + " with (nolock) ");
			}
			if (l_wherekeys.Length > 0)
			{
				l_where.Append(" where ");
				for (int i = 0; i < l_wherekeys.Length; i++)
				{
					CQueryWherePara l_para = ParaDescription.GetWherePara(l_wherekeys[i]);
					// The value is inserted verbatim after the operator text. Text or date
					// comparisons therefore need the quotes already inside ColumValue.
					l_where.Append
						(
							l_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_para.Operation) + " " + l_para.ColumValue + " and "
						);

				}
				// Each condition ends in " and ", and removing 4 characters strips "and " to leave
				// a trailing space. For example, "ModuleID = 3 and IsProp = 'Y' and " becomes
				// "ModuleID = 3 and IsProp = 'Y' ".
				l_where.Remove(l_where.Length - 4, 4);
			}

			// OtherWhere is free SQL text. It is joined with "and" when filter entries exist, and
			// otherwise it starts the WHERE clause alone.
			if (this.OtherWhere.Trim() != "")
			{
				if (l_where.Length > 0)
				{
					l_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					l_where.Append(" where " + this.OtherWhere);
				}
			}
			// v_sort is appended verbatim after the WHERE clause, so any ordering keyword must
			// already be part of the string.
			DataTable l_table = CSqlServerDataQueryAcess.Instance().Run(l_select.ToString() + l_where.ToString() + " " + v_sort, v_connection);
			return (l_table);
		}

		/// <summary>
		/// 翻页查询方法包括排序
		/// </summary>
		/// <param name="v_pagesize">每页显示</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_sort">排序栏</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">返回的记录总数</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before this method returns, so it is set here even
			// though the inner call overwrites it.
			o_allrecord_cnt = 0;
			using (System.Data.SqlClient.SqlConnection pCn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, pCn);
			}
		}
		/// <summary>
		/// 普通查询根据查询和排序
		/// </summary>
		/// <param name="v_sort">排序字符串带order by </param>
		/// <param name="v_connection">连接串</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			// Set to 0 first because it is passed by ref to Run below, and a ref argument must
			// already hold a value.
			o_allrecord_cnt = 0;
			// With OrderDirection.none, v_sort passes through unchanged. Otherwise a direction
			// word is added, so "TableName" with desc becomes "TableName desc", and any other
			// value adds " asc".
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			StringBuilder l_show = new StringBuilder();
			StringBuilder l_where = new StringBuilder();

			string[] l_keys = ParaDescription.ShowKeys;
			string[] l_wherekeys = ParaDescription.WhereKeys;
			// Builds only the column list, with no select or from keywords. For example, two
			// entries give "ModuleID as 模块号,TableName as 自定义表名称". With no show entries the list is
			// "*".
			if (l_keys.Length > 0)
			{
				for (int i = 0; i < l_keys.Length; i++)
				{
					CQueryShowPara l_para = ParaDescription.GetShowPara(l_keys[i]);
					l_show.Append(l_para.ColumName.Name + " as " + l_para.ShowColumName + ",");
				}
				l_show.Remove(l_show.Length - 1, 1);
			}
			else
			{
				l_show.Append("*");
			}
			if (l_wherekeys.Length > 0)
			{
				for (int i = 0; i < l_wherekeys.Length; i++)
				{
					CQueryWherePara l_para = ParaDescription.GetWherePara(l_wherekeys[i]);
					l_where.Append
						(
							l_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_para.Operation) + " " + l_para.ColumValue + " and "
						);

				}
				// As in the unpaged query, this removes "and " from the last condition. No " where
				// " keyword is written in this method.
				l_where.Remove(l_where.Length - 4, 4);
			}
			if (this.OtherWhere.Trim() != "")
			{
				if (l_where.Length > 0)
				{
					l_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					// Unlike the unpaged form, the OtherWhere text is added here without a leading
					// keyword, to match the bare condition text built above.
					l_where.Append(this.OtherWhere);
				}
			}
			// The source name, column list, filter text, sort and paging values go to Run as
			// separate pieces. o_allrecord_cnt is passed by ref so Run can store the total row
			// count there.
			DataTable l_table = CSqlServerDataQueryAcess.Instance().Run("[Property_Tables]", l_where.ToString(), l_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return l_table;

		}

		#endregion
	}

	/// <summary>
	/// Builds queries against v_PropertyFields with thirteen columns. Its Add and Query methods
	/// follow the same steps as CQueryPara_250021, differing only in the source name.
	/// </summary>
	public class CQueryPara_250041 : CQueryParaBase
	{
		#region 字段
		/// <summary>
		/// Like the other column properties, this creates a new CTableColumn on each access. The
		/// ordinals run from 1 to 13 and match the constructor's _list entries.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID", "", "Int", 1);
			}
		}
		//自定义表名称
		public static CTableColumn TableName
		{
			get
			{
				return new CTableColumn("TableName", "", "VarChar", 2);
			}
		}
		//表编号
		public static CTableColumn TableNo
		{
			get
			{
				return new CTableColumn("TableNo", "", "Int", 3);
			}
		}
		//自定义字段
		public static CTableColumn FieldName
		{
			get
			{
				return new CTableColumn("FieldName", "", "VarChar", 4);
			}
		}
		public static CTableColumn FieldCaption
		{
			get
			{
				return new CTableColumn("FieldCaption", "", "VarChar", 5);
			}
		}
		//字段类型
		public static CTableColumn FieldType
		{
			get
			{
				return new CTableColumn("FieldType", "", "Int", 6);
			}
		}
		//字段类型名称
		public static CTableColumn FieldTypeName
		{
			get
			{
				return new CTableColumn("FieldTypeName", "", "VarChar", 7);
			}
		}
		//字典名称
		public static CTableColumn DictName
		{
			get
			{
				return new CTableColumn("DictName", "", "VarChar", 8);
			}
		}
		public static CTableColumn DefaultValue
		{
			get
			{
				return new CTableColumn("DefaultValue", "", "VarChar", 9);
			}
		}
		//方案ID
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID", "", "Int", 10);
			}
		}
		//系统类型
		public static CTableColumn SysType
		{
			get
			{
				return new CTableColumn("SysType", "", "VarChar", 11);
			}
		}
		//精度
		public static CTableColumn DataPrecision
		{
			get
			{
				return new CTableColumn("DataPrecision", "", "Int", 12);
			}
		}
		//排序ID
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID", "", "Int", 13);
			}
		}
		#endregion

		#region 构造和析构函数
		private CQueryPara_250041()
			: base()
		{
			// The four collections are created new for each object, so filters added to one object
			// never appear in another.
			this._propertycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
			#region 
			// The Query methods below write the view name as literal text instead of reading this
			// field.
			this._viewname = @"v_PropertyFields";
			// The registration order here sets the order of _arraylist. The display labels in
			// _column_list do not change the SQL the Query methods generate.
			this._arraylist.Add("ID");
			this._column_list.Add("ID", "ID");
			this._list.Add("ID", new CTableColumn("ID", "", "Int", 1));
			this._arraylist.Add("TableName");
			this._column_list.Add("TableName", "自定义表名称");
			this._list.Add("TableName", new CTableColumn("TableName", "", "VarChar", 2));
			this._arraylist.Add("TableNo");
			this._column_list.Add("TableNo", "表编号");
			this._list.Add("TableNo", new CTableColumn("TableNo", "", "Int", 3));
			this._arraylist.Add("FieldName");
			this._column_list.Add("FieldName", "自定义字段");
			this._list.Add("FieldName", new CTableColumn("FieldName", "", "VarChar", 4));
			this._arraylist.Add("FieldCaption");
			this._column_list.Add("FieldCaption", "");
			this._list.Add("FieldCaption", new CTableColumn("FieldCaption", "", "VarChar", 5));
			this._arraylist.Add("FieldType");
			this._column_list.Add("FieldType", "字段类型");
			this._list.Add("FieldType", new CTableColumn("FieldType", "", "Int", 6));
			this._arraylist.Add("FieldTypeName");
			this._column_list.Add("FieldTypeName", "字段类型名称");
			this._list.Add("FieldTypeName", new CTableColumn("FieldTypeName", "", "VarChar", 7));
			this._arraylist.Add("DictName");
			this._column_list.Add("DictName", "字典名称");
			this._list.Add("DictName", new CTableColumn("DictName", "", "VarChar", 8));
			this._arraylist.Add("DefaultValue");
			this._column_list.Add("DefaultValue", "DefaultValue");
			this._list.Add("DefaultValue", new CTableColumn("DefaultValue", "", "VarChar", 9));
			this._arraylist.Add("SchemeID");
			this._column_list.Add("SchemeID", "方案ID");
			this._list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 10));
			this._arraylist.Add("SysType");
			this._column_list.Add("SysType", "系统类型");
			this._list.Add("SysType", new CTableColumn("SysType", "", "VarChar", 11));
			this._arraylist.Add("DataPrecision");
			this._column_list.Add("DataPrecision", "精度");
			this._list.Add("DataPrecision", new CTableColumn("DataPrecision", "", "Int", 12));
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID", "排序ID");
			this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 13));
			#endregion
		}
		#endregion

		#region 静态方法

		public static CQueryPara_250041 Instance()
		{
			return new CQueryPara_250041();
		}
		#endregion

		#region Add
		/// <summary>
		/// Stores a filter entry that Query later joins with the other entries using "and".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The cast does no range check, so the int must be the number of a defined
			// OperationMark member.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// The alias given here is written after "as" in the generated select list.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));

		}
		#endregion

		#region Query
		/// <summary>
		/// 普通查询根据查询字符串
		/// </summary>
		/// <param name="v_sort">排序字符串不带order by </param>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// The connection is opened from the current environment and disposed when this call
			// returns, after the DataTable has been produced.
			using (System.Data.SqlClient.SqlConnection pCn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort, pCn);
			}
		}

		/// <summary>
		/// 普通查询根据查询字符串
		/// </summary>
		/// <param name="v_sort">排序字符串不带order by </param>
		/// <returns></returns>
		public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder l_select = new StringBuilder();
			StringBuilder l_where = new StringBuilder();

			string[] l_keys = ParaDescription.ShowKeys;
			string[] l_wherekeys = ParaDescription.WhereKeys;

			// Without show entries the statement falls back to "select * from v_PropertyFields
			// with (nolock)".
			if (l_keys.Length > 0)
			{
				l_select.Append("select ");

				for (int i = 0; i < l_keys.Length; i++)
				{
					CQueryShowPara l_para = ParaDescription.GetShowPara(l_keys[i]);
					l_select.Append(l_para.ColumName.Name + " as " + l_para.ShowColumName + ",");
				}
				// Removes the comma left after the last "Name as Alias" pair.
				l_select.Remove(l_select.Length - 1, 1);
				l_select.Append(" from " + "v_PropertyFields" + " with (nolock) ");
			}
			else
			{
				l_select.Append("select * from " + "v_PropertyFields" + " with (nolock) ");
			}
			if (l_wherekeys.Length > 0)
			{
				l_where.Append(" where ");
				for (int i = 0; i < l_wherekeys.Length; i++)
				{
					// Each filter entry becomes "Name operator value and ". The operator text
					// comes from ConvertClass, and the value is written exactly as stored.
					CQueryWherePara l_para = ParaDescription.GetWherePara(l_wherekeys[i]);
					l_where.Append
						(
							l_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_para.Operation) + " " + l_para.ColumValue + " and "
						);

				}
				// Removes "and " from the last condition and leaves a trailing space before any
				// OtherWhere text or sort text.
				l_where.Remove(l_where.Length - 4, 4);
			}

			if (this.OtherWhere.Trim() != "")
			{
				if (l_where.Length > 0)
				{
					l_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					// When there are no filter entries, OtherWhere alone forms the WHERE clause.
					l_where.Append(" where " + this.OtherWhere);
				}
			}
			// The sort string follows the WHERE text after one space, so an empty v_sort leaves
			// the statement unsorted.
			DataTable l_table = CSqlServerDataQueryAcess.Instance().Run(l_select.ToString() + l_where.ToString() + " " + v_sort, v_connection);
			return (l_table);
		}

		/// <summary>
		/// 翻页查询方法包括排序
		/// </summary>
		/// <param name="v_pagesize">每页显示</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_sort">排序栏</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">返回的记录总数</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Assigned here to satisfy the out rule, then replaced by the count returned from the
			// inner call.
			o_allrecord_cnt = 0;
			using (System.Data.SqlClient.SqlConnection pCn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, pCn);
			}
		}
		/// <summary>
		/// 普通查询根据查询和排序
		/// </summary>
		/// <param name="v_sort">排序字符串带order by </param>
		/// <param name="v_connection">连接串</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Adds " desc" or " asc" to v_sort, so an empty v_sort with desc becomes " desc". With
			// OrderDirection.none the sort string is left as given.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			StringBuilder l_show = new StringBuilder();
			StringBuilder l_where = new StringBuilder();

			string[] l_keys = ParaDescription.ShowKeys;
			string[] l_wherekeys = ParaDescription.WhereKeys;
			// For the paged form only the column list is built here. The statement text itself is
			// not assembled in this method.
			if (l_keys.Length > 0)
			{
				for (int i = 0; i < l_keys.Length; i++)
				{
					CQueryShowPara l_para = ParaDescription.GetShowPara(l_keys[i]);
					l_show.Append(l_para.ColumName.Name + " as " + l_para.ShowColumName + ",");
				}
				l_show.Remove(l_show.Length - 1, 1);
			}
			else
			{
				l_show.Append("*");
			}
			if (l_wherekeys.Length > 0)
			{
				for (int i = 0; i < l_wherekeys.Length; i++)
				{
					CQueryWherePara l_para = ParaDescription.GetWherePara(l_wherekeys[i]);
					l_where.Append
						(
							l_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_para.Operation) + " " + l_para.ColumValue + " and "
						);

				}
				// Removes "and " from the last condition. The condition text is handed on as-is,
				// with no WHERE keyword.
				l_where.Remove(l_where.Length - 4, 4);
			}
			if (this.OtherWhere.Trim() != "")
			{
				if (l_where.Length > 0)
				{
					l_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					// Added without " where ", because the filter text goes to Run as a separate
					// argument.
					l_where.Append(this.OtherWhere);
				}
			}
			// The view name is passed in brackets with the pieces built above. The total row count
			// comes back through o_allrecord_cnt, which is the by-ref slot that Run fills.
			DataTable l_table = CSqlServerDataQueryAcess.Instance().Run("[v_PropertyFields]", l_where.ToString(), l_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return l_table;

		}

		#endregion
	}

}
