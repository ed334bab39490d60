/*
 * Builds and runs SELECT statements against Form_TreeDesgin, whose 21 columns are described here
 * as CTableColumn descriptors. A caller gets a new object from Instance(), registers result
 * columns and where conditions through the Add overloads into _propertycollection, then calls one
 * of the Query methods. Each Query reads the show and where keys from ParaDescription, turns them
 * into column and condition text, appends OtherWhere, and hands the result to
 * CSqlServerDataQueryAcess. The plain Query passes one finished statement, while the paged Query
 * passes the parts separately along with page size and index. The overloads without a connection
 * argument open one from the current environment and delegate to the overloads that take one.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data ;
using System.Collections.Generic;
using System.Text;
using DataComponent.SqlServer;
using DataComponent;
using EvlaRa.DataLib;

namespace PelteVio.Common
{   
	/// <summary> 
	///  Class Description: PelteVio公共类
	/// </summary>
	public class CQueryPara_270050 : CQueryParaBase
	{
        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn ID
        { 
			// Every read of this property builds a new CTableColumn, so two reads give separate
			// objects. Pass the result straight to Add or use it for comparison.
			get
			{
				// The last argument runs from 1 to 21 across the static properties, in the same
				// order the constructor registers the columns.
				return new CTableColumn("ID","","Int",1);
			}
        } 
        /// <summary>
        /// MainID
        /// </summary>
        public static CTableColumn MainID
        { 
			get
			{
				return new CTableColumn("MainID","","Int",2);
			}
        } 
        /// <summary>
        /// 方案ID
        /// </summary>
        public static CTableColumn SchemeID
        { 
			get
			{
				return new CTableColumn("SchemeID","","Int",3);
			}
        } 
        /// <summary>
        /// 接口ID
        /// </summary>
        public static CTableColumn FuncID
        { 
			get
			{
				return new CTableColumn("FuncID","","Int",4);
			}
        } 
        /// <summary>
        /// 窗体Tag
        /// </summary>
        public static CTableColumn FormTag
        { 
			get
			{
				return new CTableColumn("FormTag","","Int",5);
			}
        } 
        /// <summary>
        /// 控件名称
        /// </summary>
        public static CTableColumn ControlName
        { 
			get
			{
				return new CTableColumn("ControlName","","VarChar",6);
			}
        } 
        /// <summary>
        /// 窗体名称
        /// </summary>
        public static CTableColumn FormName
        { 
			get
			{
				return new CTableColumn("FormName","","VarChar",7);
			}
        } 
        /// <summary>
        /// 列名称
        /// </summary>
        public static CTableColumn FieldName
        { 
			get
			{
				return new CTableColumn("FieldName","","VarChar",8);
			}
        } 
        /// <summary>
        /// 字段说明
        /// </summary>
        public static CTableColumn FieldDesc
        { 
			get
			{
				return new CTableColumn("FieldDesc","","VarChar",9);
			}
        } 
        /// <summary>
        /// 字段名称
        /// </summary>
        public static CTableColumn Field
        { 
			get
			{
				return new CTableColumn("Field","","VarChar",10);
			}
        } 
        /// <summary>
        /// 是否显示
        /// </summary>
        public static CTableColumn IsVisible
        { 
			get
			{
				return new CTableColumn("IsVisible","","Char",11);
			}
        } 
        /// <summary>
        /// 是否允许计算
        /// </summary>
        public static CTableColumn IsCount
        { 
			get
			{
				return new CTableColumn("IsCount","","Char",12);
			}
        } 
        /// <summary>
        /// 是否只读
        /// </summary>
        public static CTableColumn IsReadOnly
        { 
			get
			{
				return new CTableColumn("IsReadOnly","","Char",13);
			}
        } 
        /// <summary>
        /// 允许隐藏
        /// </summary>
        public static CTableColumn IsHide
        { 
			get
			{
				return new CTableColumn("IsHide","","Char",14);
			}
        } 
        /// <summary>
        /// 允许移动
        /// </summary>
        public static CTableColumn IsMove
        { 
			get
			{
				return new CTableColumn("IsMove","","Char",15);
			}
        } 
        /// <summary>
        /// 允许排序
        /// </summary>
        public static CTableColumn IsSort
        { 
			get
			{
				return new CTableColumn("IsSort","","Char",16);
			}
        } 
        /// <summary>
        /// 允许拖长
        /// </summary>
        public static CTableColumn IsSize
        { 
			get
			{
				return new CTableColumn("IsSize","","Char",17);
			}
        } 
        /// <summary>
        /// 字段宽度
        /// </summary>
        public static CTableColumn Width
        { 
			get
			{
				// Width and the ID-style columns are typed "Int", while the flag columns such as
				// IsVisible are typed "Char".
				return new CTableColumn("Width","","Int",18);
			}
        } 
        /// <summary>
        /// 已批编辑
        /// </summary>
        public static CTableColumn ApprovedEdit
        { 
			get
			{
				return new CTableColumn("ApprovedEdit","","Char",19);
			}
        } 
        /// <summary>
        /// 排序
        /// </summary>
        public static CTableColumn SortID
        { 
			get
			{
				return new CTableColumn("SortID","","Int",20);
			}
        } 
        /// <summary>
        /// 状态
        /// </summary>
        public static CTableColumn Status
        { 
			get
			{
				return new CTableColumn("Status","","Char",21);
			}
        }     
		/// <summary>
		/// The constructor is private, so Instance() is the only way to create this class.
		/// </summary>
		private CQueryPara_270050()
		{
			// This is the collection that every Add overload appends to.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// _viewname holds the same source name that both Query paths write literally into
			// their SQL.
			_viewname = "Form_TreeDesgin";            

            // Each column is entered into three collections in the same order: _arraylist keeps
            // the name order, _column_list maps the name to its display label, and _list maps the
            // name to its descriptor. Hashtable.Add throws on a repeated key, so each name can be
            // registered only once.
            _arraylist.Add("ID");
            // ID and MainID map to themselves, while every later column maps to a Chinese label
            // that matches its property's summary.
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("MainID");
            _column_list.Add("MainID","MainID");
            _list.Add("MainID",new CTableColumn("MainID","","Int",2));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID","方案ID");
            _list.Add("SchemeID",new CTableColumn("SchemeID","","Int",3));
            _arraylist.Add("FuncID");
            _column_list.Add("FuncID","接口ID");
            _list.Add("FuncID",new CTableColumn("FuncID","","Int",4));
            _arraylist.Add("FormTag");
            _column_list.Add("FormTag","窗体Tag");
            _list.Add("FormTag",new CTableColumn("FormTag","","Int",5));
            _arraylist.Add("ControlName");
            _column_list.Add("ControlName","控件名称");
            _list.Add("ControlName",new CTableColumn("ControlName","","VarChar",6));
            _arraylist.Add("FormName");
            _column_list.Add("FormName","窗体名称");
            _list.Add("FormName",new CTableColumn("FormName","","VarChar",7));
            _arraylist.Add("FieldName");
            _column_list.Add("FieldName","列名称");
            _list.Add("FieldName",new CTableColumn("FieldName","","VarChar",8));
            _arraylist.Add("FieldDesc");
            _column_list.Add("FieldDesc","字段说明");
            _list.Add("FieldDesc",new CTableColumn("FieldDesc","","VarChar",9));
            _arraylist.Add("Field");
            _column_list.Add("Field","字段名称");
            _list.Add("Field",new CTableColumn("Field","","VarChar",10));
            _arraylist.Add("IsVisible");
            _column_list.Add("IsVisible","是否显示");
            _list.Add("IsVisible",new CTableColumn("IsVisible","","Char",11));
            _arraylist.Add("IsCount");
            _column_list.Add("IsCount","是否允许计算");
            _list.Add("IsCount",new CTableColumn("IsCount","","Char",12));
            _arraylist.Add("IsReadOnly");
            _column_list.Add("IsReadOnly","是否只读");
            _list.Add("IsReadOnly",new CTableColumn("IsReadOnly","","Char",13));
            _arraylist.Add("IsHide");
            _column_list.Add("IsHide","允许隐藏");
            _list.Add("IsHide",new CTableColumn("IsHide","","Char",14));
            _arraylist.Add("IsMove");
            _column_list.Add("IsMove","允许移动");
            _list.Add("IsMove",new CTableColumn("IsMove","","Char",15));
            _arraylist.Add("IsSort");
            _column_list.Add("IsSort","允许排序");
            _list.Add("IsSort",new CTableColumn("IsSort","","Char",16));
            _arraylist.Add("IsSize");
            _column_list.Add("IsSize","允许拖长");
            _list.Add("IsSize",new CTableColumn("IsSize","","Char",17));
            _arraylist.Add("Width");
            _column_list.Add("Width","字段宽度");
            _list.Add("Width",new CTableColumn("Width","","Int",18));
            _arraylist.Add("ApprovedEdit");
            _column_list.Add("ApprovedEdit","已批编辑");
            _list.Add("ApprovedEdit",new CTableColumn("ApprovedEdit","","Char",19));
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序");
            _list.Add("SortID",new CTableColumn("SortID","","Int",20));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",21));
		}

		/// <summary>
		/// Each call returns a new object with freshly built hashtables and list.
		/// </summary>
		public static CQueryPara_270050 Instance()
		{
			return new CQueryPara_270050();
		} 
		#region 增加API  

		/// <summary>
		/// 以各个成员变量作为查询条件，定义查询条件
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">数据值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// This wraps the column, value and operator as a where condition.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation)); 
		} 
		/// <summary>
		/// 以各个成员变量作为查询条件，定义查询条件
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">数据值</param>
		/// <param name="v_operation">操作符类型</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The int is cast to OperationMark without a range check. A number with no matching
			// member still produces an enum value, and no error is raised at this point.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark) v_operation)); 
		} 
		/// <summary>
		/// 以各个成员变量作为查询结果列，定义所需返回的列及显示名称
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">显示名称</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// This registers a result column that carries a display name. In the plain Query, that
			// name is used as the alias after "as".
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname)); 
		} 
		/// <summary>
		/// 以各个成员变量作为查询结果列，定义所需返回的列及显示名称
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			// This registers a result column without an explicit display name.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname)); 
		} 
		#endregion

		#region Query API   
   
		/// <summary>
		/// 主表数据查询
		/// 功能描述: select obj.field from Form_TreeDesgin with (nolock) where ... 读取用户权限内能读取的数据。
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <returns>查询结果</returns>
		public override DataTable Query(string v_sort)
		{ 
			// The connection string comes from the current environment. The using block disposes
			// the connection once the inner overload has returned its table.
			using(SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, v_connection);
			}
			
		}		
		/// <summary>
		/// 主表数据查询
		/// 功能描述: select obj.field from Form_TreeDesgin with (nolock) where ... 读取用户权限内能读取的数据。
		/// </summary>
		/// <param name="v_sort">排序字符串</param>
		/// <param name="v_connection">连接</param>
		/// <returns>执行操作成功返回返回结果集</returns>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{ 
			System.Text.StringBuilder v_col = new System.Text.StringBuilder();
			System.Text.StringBuilder v_where = new System.Text.StringBuilder();

			// Both key arrays are read once, up front. Their lengths decide whether a column list
			// and a where clause are built at all.
			string [ ]  v_showkeys = ParaDescription.ShowKeys;
			string [ ]  v_wherekeys = ParaDescription.WhereKeys;

			//读取用户查询权限后的查询列
			if(v_showkeys.Length > 0)
			{
				// Each show key becomes "Name as Label,". For example, ID labelled 编号 and Width
				// labelled W give "select ID as 编号,Width as W,". The Remove call then drops the
				// final comma before " from" is added.
				v_col.Append("select ");
				for(int i = 0;i < v_showkeys.Length;i++)
				{
					CQueryShowPara v_query = ParaDescription.GetShowPara(v_showkeys[i]);
					v_col.Append(v_query.ColumName.Name + " as " + v_query.ShowColumName + ",");
				}
				v_col.Remove(v_col.Length - 1,1);
				v_col.Append(" from Form_TreeDesgin with (nolock) ");
			}
			else
			{
				// When no result columns are registered, every column is returned.
				v_col.Append("select * from Form_TreeDesgin with (nolock) ");
			}
			//读取用户查询权限后的条件列
			if(v_wherekeys.Length > 0)
			{
				CQueryWherePara v_value;
				// Each condition is written as "Name op value and ", with the operator text coming
				// from ConvertClass.ConvertOperationMark. ColumValue is inserted exactly as given,
				// with no quoting added, so a string value must already carry its own quotes.
				v_where.Append(" where ");
				for(int i = 0;i < v_wherekeys.Length;i++)
				{
					v_value = ParaDescription.GetWherePara(v_wherekeys[i]); //只取一个查询条件

					v_where.Append(v_value.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_value.Operation) + " " +
						          v_value.ColumValue +" and ");
				}
				// This strips the trailing "and " and keeps the space before it. For example, "
				// where ID = 5 and " becomes " where ID = 5 ".
				v_where.Remove(v_where.Length - 4,4);
			}
			// OtherWhere is raw condition text. It is joined with " and " when conditions already
			// exist. Otherwise it opens the where clause by itself.
			if(this.OtherWhere.Trim() != "")
			{
				if(v_where.Length > 0)
				{
					v_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					v_where.Append(" where " + this.OtherWhere);
				}
			}
			// The statement is built as columns, then where, then a space, then v_sort. Nothing
			// adds "order by", so v_sort must supply it, and an empty v_sort only leaves a
			// trailing space.
			DataTable table = CSqlServerDataQueryAcess.Instance().Run(v_col.ToString() + v_where.ToString() + " " + v_sort,v_connection);

			return table;
		}
		/// <summary>
		/// 分页查询方法
		/// </summary>
		/// <param name="v_pagesize">每页中显示的记录数量</param>
		/// <param name="v_pageindex">索引号（起始页为0）</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">排列方向</param>
		/// <param name="o_allrecord_cnt">符合条件的记录数</param>
		/// <returns>分页结果</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			// The out parameter must be assigned before the using block. The inner call then sets
			// the real count.
			o_allrecord_cnt = 0; 
			using(SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
			
		} 
		/// <summary>
		/// 分页查询方法
		/// </summary>
		/// <param name="v_pagesize">每页中显示的记录数量</param>
		/// <param name="v_pageindex">索引号（起始页为0）</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">排列方向</param>
		/// <param name="o_allrecord_cnt">符合条件的记录数</param>
		/// <param name="v_connection">连接</param>
		/// <returns>分页结果</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{   
			o_allrecord_cnt = 0;       
 
			//排序排列方式," desc"
			if(v_orderdirection != OrderDirection.none)
			{
				// The direction is appended to the end of v_sort. "SortID" with desc becomes
				// "SortID desc". With several sort columns, only the last one receives the
				// direction. OrderDirection.none leaves v_sort unchanged.
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}			

			// Unlike the plain Query, these builders hold only the column list and the condition
			// body, without "select", "from" or "where". Run receives them as separate parts.
			System.Text.StringBuilder v_col = new System.Text.StringBuilder();
			System.Text.StringBuilder v_where = new System.Text.StringBuilder();

			string [ ]  v_showkeys = ParaDescription.ShowKeys;
			string [ ]  v_wherekeys =ParaDescription.WhereKeys;

			//读取用户查询权限后的查询列
			if(v_showkeys.Length > 0)
			{
				// This uses the same "Name as Label," format and removes the trailing comma as the
				// plain Query does.
				for(int i = 0;i < v_showkeys.Length;i++)
				{
					CQueryShowPara v_query = ParaDescription.GetShowPara(v_showkeys[i]);
					v_col.Append(v_query.ColumName.Name + " as " + v_query.ShowColumName + ",");
				}
				v_col.Remove(v_col.Length - 1,1);				
			}
			else
			{
				// When no show keys are registered, "*" is passed as the column list.
				v_col.Append("*");
			}

            //读取用户查询权限后的条件列
			if(v_wherekeys.Length > 0)
			{
				CQueryWherePara v_value;
				for(int i = 0;i < v_wherekeys.Length;i++)
				{
					v_value = ParaDescription.GetWherePara(v_wherekeys[i]); //只取一个查询条件
					// Conditions are joined with " and " in WhereKeys order. Operator text comes
					// from ConvertOperationMark, and the value is inserted as given.
					v_where.Append(v_value.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_value.Operation) + " " +
						          v_value.ColumValue +" and ");
				}
				// This removes the final "and " so the text ends with the last value followed by a
				// space.
				v_where.Remove(v_where.Length - 4,4);				
			}
			if(this.OtherWhere.Trim() != "")
			{
				if(v_where.Length > 0)
				{
					v_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					// With no registered conditions, OtherWhere alone becomes the condition text,
					// with no " where " prefix added.
					v_where.Append(this.OtherWhere);
				}
			}

			// Run receives the source name, condition text, column list, sort text, page size and
			// zero-based page index. It writes the number of matching records back through
			// o_allrecord_cnt by reference, replacing the 0 set above.
			DataTable table = CSqlServerDataQueryAcess.Instance().Run("Form_TreeDesgin",v_where.ToString(),v_col.ToString(),
											 v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return table;
		} 		
		#endregion
	}//CQueryPara_270050
}//PelteVio.Common
