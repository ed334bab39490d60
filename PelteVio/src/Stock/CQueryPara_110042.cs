/*
 * Describes the columns of the V_Material_Info view and turns registered display columns and
 * conditions into SELECT statements run through CSqlServerDataQueryAcess. A caller gets an
 * instance from Instance() and registers display columns and where-conditions with the Add
 * overloads, which push CQueryShowPara and CQueryWherePara objects into _propertycollection. The
 * caller then calls one of the Query overloads. Both query paths read the registered keys back
 * through ParaDescription and append OtherWhere. The plain path builds a full statement itself,
 * while the paging path passes the view name, where text, field list and sort to Run, which also
 * reports the total row count.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Stock
{
	/// <summary>
	/// CQueryPara_110042 査询参数类
	/// </summary>
	public class CQueryPara_110042:CQueryParaBase
	{
		#region 参数属性
		/// <summary>
		/// Each static column property builds a fresh CTableColumn on every get from a column name,
		/// a second string, a SQL type name and an ordinal. These arguments match the entry the
		/// constructor stores under the same key in _list, so a change to one must be repeated in
		/// the other.
		/// </summary>
		public static CTableColumn ID
        {
			get
			{
                return new CTableColumn("ID", "", "Int", 1);
			}
		}
		public static CTableColumn TypeID
        {
			get
			{
                return new CTableColumn("TypeID", "", "Int", 2);
			}
		}
		public static CTableColumn MaterialNo
        {
			get
			{
                return new CTableColumn("MaterialNo", "", "VarChar", 3);
			}
		}
		public static CTableColumn MaterialName
        {
			get
			{
                return new CTableColumn("MaterialName", "", "VarChar", 4);
			}
		}
		public static CTableColumn MaterialEName
        {
			get
			{
                return new CTableColumn("MaterialEName", "", "VarChar", 5);
			}
		}
		public static CTableColumn MatrlSpec
        {
			get
			{
                return new CTableColumn("MatrlSpec", "", "VarChar", 6);
			}
		}
		public static CTableColumn StockUnit
        {
			get
			{
                // StockUnit and UseUnit are the only columns whose second argument is non-empty;
                // both pass DictNumUnt.
                return new CTableColumn("StockUnit", "DictNumUnt", "VarChar", 7);
			}
		}
		public static CTableColumn UseUnit
        {
			get
			{
                return new CTableColumn("UseUnit", "DictNumUnt", "VarChar", 8);
			}
		}
		public static CTableColumn Quotiety
        {
			get
			{
                return new CTableColumn("Quotiety", "", "Decimal", 9);
			}
		}
		public static CTableColumn StockPrice
        {
			get
			{
                return new CTableColumn("StockPrice", "", "Decimal", 10);
			}
		}
		public static CTableColumn BackPrice
        {
			get
			{
                return new CTableColumn("BackPrice", "", "Decimal", 11);
			}
		}
		public static CTableColumn ProducerID
        {
			get
			{
                return new CTableColumn("ProducerID", "", "Int", 12);
			}
		}
		public static CTableColumn Producer
        {
			get
			{
                return new CTableColumn("Producer", "", "VarChar", 13);
			}
		}
		public static CTableColumn WasteRate
        {
			get
			{
                return new CTableColumn("WasteRate", "", "Decimal", 14);
			}
		}
		public static CTableColumn BatchRate
        {
			get
			{
                return new CTableColumn("BatchRate", "", "Decimal", 15);
			}
		}
		public static CTableColumn expressions
        {
			get
			{
                return new CTableColumn("expressions", "", "VarChar", 16);
			}
		}
		public static CTableColumn Status
        {
			get
			{
                return new CTableColumn("Status", "", "Char", 17);
			}
		}
		public static CTableColumn ApproveStatus
        {
			get
			{
                return new CTableColumn("ApproveStatus", "", "VarChar", 18);
			}
		}
		public static CTableColumn LineColor
        {
			get
			{
                return new CTableColumn("LineColor", "", "Int", 19);
			}
		}
		public static CTableColumn SmallPhoto
        {
			get
			{
                return new CTableColumn("SmallPhoto", "", "Image", 20);
			}
		}
		public static CTableColumn CreateDate
        {
			get
			{
                return new CTableColumn("CreateDate", "", "DateTime", 21);
			}
		}
		public static CTableColumn EditDate
        {
			get
			{
                return new CTableColumn("EditDate", "", "DateTime", 22);
			}
		}
		public static CTableColumn MaterialActive
        {
			get
			{
                return new CTableColumn("MaterialActive", "", "Char", 23);
			}
		}
		public static CTableColumn TypeName
        {
			get
			{
                return new CTableColumn("TypeName", "", "VarChar", 24);
			}
		}
		public static CTableColumn ProductID
        {
			get
			{
                return new CTableColumn("ProductID", "", "Int", 25);
			}
		}
		public static CTableColumn FileStatus
        {
			get
			{
                return new CTableColumn("FileStatus", "", "Char", 26);
			}
		}
		public static CTableColumn ShortName
        {
			get
			{
                return new CTableColumn("ShortName", "", "VarChar", 27);
			}
		}
		public static CTableColumn HSCode
        {
			get
			{
                return new CTableColumn("HSCode", "", "VarChar", 28);
			}
		}
		public static CTableColumn HSName
        {
			get
			{
                return new CTableColumn("HSName", "", "VarChar", 29);
			}
		}
		public static CTableColumn HSUnit
        {
			get
			{
                return new CTableColumn("HSUnit", "", "VarChar", 30);
			}
		}
		public static CTableColumn BackRate
        {
			get
			{
                return new CTableColumn("BackRate", "", "Decimal", 31);
			}
		}
		public static CTableColumn AddRate
        {
			get
			{
                return new CTableColumn("AddRate", "", "Decimal", 32);
			}
		}
		public static CTableColumn BarCode
        {
			get
			{
                return new CTableColumn("BarCode", "", "VarChar", 33);
			}
		}
		#endregion

		#region 静态工厂方法
		/// <summary>
		/// 静态工厂方法,创建CQueryPara_110042实例对象
        /// 视图: V_Material_Info
		/// </summary>
		/// <returns>CQueryPara_110042</returns>
		public static CQueryPara_110042 Instance()
		{
			// Each call returns a new object, so the _list, _column_list and _arraylist tables
			// built in the constructor are never shared between instances.
			return new CQueryPara_110042();
		}
		#endregion

		#region 构造
        /// <summary>
        /// Private, so instances can only be obtained through Instance().
        /// </summary>
        private CQueryPara_110042()
		{
			// Receives the show and where parameters that the Add overloads register later; the
			// Query methods read them back through ParaDescription.
			_propertycollection=CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn descriptor, _column_list maps it to
			// its display label, and _arraylist keeps the names in registration order, which the
			// two Hashtables do not preserve.
			_list=new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			
			// The view that both Query paths read from.
			_viewname="V_Material_Info";
			
			// Each column is entered into all three tables in the same order. Hashtable.Add throws
			// ArgumentException on a repeated key, so every name may appear only once. The
			// ordinals run 1 to 33 and match the static properties.
			_arraylist.Add("ID");
            _column_list.Add("ID", "自增ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
			_arraylist.Add("TypeID");
            _column_list.Add("TypeID", "父节点");
            _list.Add("TypeID", new CTableColumn("TypeID", "", "Int", 2));
			_arraylist.Add("MaterialNo");
            _column_list.Add("MaterialNo", "料件编码");
            _list.Add("MaterialNo", new CTableColumn("MaterialNo", "", "VarChar", 3));
			_arraylist.Add("MaterialName");
            _column_list.Add("MaterialName", "中文名称");
            _list.Add("MaterialName", new CTableColumn("MaterialName", "", "VarChar", 4));
			_arraylist.Add("MaterialEName");
            _column_list.Add("MaterialEName", "英文名称");
            _list.Add("MaterialEName", new CTableColumn("MaterialEName", "", "VarChar", 5));
			_arraylist.Add("MatrlSpec");
            _column_list.Add("MatrlSpec", "规格说明");
            _list.Add("MatrlSpec", new CTableColumn("MatrlSpec", "", "VarChar", 6));
			_arraylist.Add("StockUnit");
            _column_list.Add("StockUnit", "采购单位");
            _list.Add("StockUnit", new CTableColumn("StockUnit", "DictNumUnt", "VarChar", 7));
			_arraylist.Add("UseUnit");
            _column_list.Add("UseUnit", "使用单位");
            _list.Add("UseUnit", new CTableColumn("UseUnit", "DictNumUnt", "VarChar", 8));
			_arraylist.Add("Quotiety");
            _column_list.Add("Quotiety", "转换系数");
            _list.Add("Quotiety", new CTableColumn("Quotiety", "", "Decimal", 9));
			_arraylist.Add("StockPrice");
            _column_list.Add("StockPrice", "采购单价");
            _list.Add("StockPrice", new CTableColumn("StockPrice", "", "Decimal", 10));
			_arraylist.Add("BackPrice");
            _column_list.Add("BackPrice", "回收单价");
            _list.Add("BackPrice", new CTableColumn("BackPrice", "", "Decimal", 11));
			_arraylist.Add("ProducerID");
            _column_list.Add("ProducerID", "供应商ID");
            _list.Add("ProducerID", new CTableColumn("ProducerID", "", "Int", 12));
			_arraylist.Add("Producer");
            _column_list.Add("Producer", "供应商");
            _list.Add("Producer", new CTableColumn("Producer", "", "VarChar", 13));
			_arraylist.Add("WasteRate");
            _column_list.Add("WasteRate", "损耗率");
            _list.Add("WasteRate", new CTableColumn("WasteRate", "", "Decimal", 14));
			_arraylist.Add("BatchRate");
            _column_list.Add("BatchRate", "批量折扣率");
            _list.Add("BatchRate", new CTableColumn("BatchRate", "", "Decimal", 15));
			_arraylist.Add("expressions");
            _column_list.Add("expressions", "计算公式");
            _list.Add("expressions", new CTableColumn("expressions", "", "VarChar", 16));
			_arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 17));
			_arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "VarChar", 18));
			_arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 19));
			_arraylist.Add("SmallPhoto");
            _column_list.Add("SmallPhoto", "料件图");
            _list.Add("SmallPhoto", new CTableColumn("SmallPhoto", "", "Image", 20));
			_arraylist.Add("CreateDate");
            _column_list.Add("CreateDate", "建档日期");
            _list.Add("CreateDate", new CTableColumn("CreateDate", "", "DateTime", 21));
			_arraylist.Add("EditDate");
            _column_list.Add("EditDate", "编辑日期");
            _list.Add("EditDate", new CTableColumn("EditDate", "", "DateTime", 22));
			_arraylist.Add("MaterialActive");
            _column_list.Add("MaterialActive", "料件激活");
            _list.Add("MaterialActive", new CTableColumn("MaterialActive", "", "Char", 23));
			_arraylist.Add("TypeName");
            _column_list.Add("TypeName", "目录名称");
            _list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 24));
			_arraylist.Add("ProductID");
            _column_list.Add("ProductID", "负数ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 25));
			_arraylist.Add("FileStatus");
            _column_list.Add("FileStatus", "附件状态");
            _list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 26));
			_arraylist.Add("ShortName");
            _column_list.Add("ShortName", "供应商简称");
            _list.Add("ShortName", new CTableColumn("ShortName", "", "VarChar", 27));
			_arraylist.Add("HSCode");
            _column_list.Add("HSCode", "海关编码");
            _list.Add("HSCode", new CTableColumn("HSCode", "", "VarChar", 28));
			_arraylist.Add("HSName");
            _column_list.Add("HSName", "报关品名");
            _list.Add("HSName", new CTableColumn("HSName", "", "VarChar", 29));
			_arraylist.Add("HSUnit");
            _column_list.Add("HSUnit", "报关单位");
            _list.Add("HSUnit", new CTableColumn("HSUnit", "", "VarChar", 30));
			_arraylist.Add("BackRate");
            _column_list.Add("BackRate", "退税率");
            _list.Add("BackRate", new CTableColumn("BackRate", "", "Decimal", 31));
			_arraylist.Add("AddRate");
            _column_list.Add("AddRate", "增值税率");
            _list.Add("AddRate", new CTableColumn("AddRate", "", "Decimal", 32));
			_arraylist.Add("BarCode");
            _column_list.Add("BarCode", "条形码");
            _list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 33));
		}	
		#endregion

		#region 新增条件
		/// <summary>
		/// 增加条件
		/// </summary>
		/// <param name="v_columnname">属性名称</param>
		/// <param name="v_columnvalue">属性值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Wraps the column, value and operator into a where parameter. The value stays a plain
			// string here and is only quoted when a Query method builds the SQL.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 增加条件
		/// </summary>
		/// <param name="v_columnname">属性名称</param>
		/// <param name="v_columnvalue">属性值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// A C# enum cast does not check range, so an int with no defined OperationMark member
			// is stored as is and reaches ConvertOperationMark unchanged.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 增加显示属性
		/// </summary>
		/// <param name="v_columnname">属性名称</param>
		/// <param name="v_showcolumname">显示字段</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Registers a display column together with an alias, which becomes the "as" name in
			// the select list.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 增加展示属性
		/// </summary>
		/// <param name="v_columnname">属性名称</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers a display column with no explicit alias; what ShowColumName holds in that
			// case is decided by CQueryShowPara.Instance.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion
	
		#region 查询方法
		/// <summary>
		/// 普通查询
		/// </summary>
		/// <param name="v_sort">排序字符串（排序字段加排序类型）</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(string v_sort)
		{
            // The using block disposes the connection once the inner Query has returned its
            // DataTable, and also if it throws.
            using (SqlConnection sqlc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                return this.Query(v_sort,sqlc);
		}
		/// <summary>
		/// 普通查询
		/// </summary>
		/// <param name="v_sort">排序字符串（排序字段加排序类型）</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{

            #region [新话老话，拼接查询条件]
            // The select part and the where part are built separately and only concatenated in the
            // Run call.
            StringBuilder sbviewfield = new StringBuilder();
            StringBuilder sbwherestr = new StringBuilder();

            // Keys of the show and where parameters registered through the Add overloads; either
            // array may be empty.
            string[] viewkeystr = ParaDescription.ShowKeys;
            string[] wherekeystr = ParaDescription.WhereKeys;
            //查询视图字段
            if (viewkeystr.Length > 0)
            {
                // With two show parameters, MaterialNo aliased Code and MaterialName aliased Name,
                // the loop produces "select MaterialNo as Code,MaterialName as Name,".
                sbviewfield.Append("select ");
                for (int i = 0; i < viewkeystr.Length; i++)
                {
                    CQueryShowPara item = ParaDescription.GetShowPara(viewkeystr[i]);
                    sbviewfield.Append(item.ColumName.Name + " as " + item.ShowColumName + ",");
                }
                // Drops the comma left after the last field, giving "...MaterialName as Name"
                // before the from clause.
                sbviewfield.Remove(sbviewfield.Length - 1, 1);
                // with (nolock) is a SQL Server table hint that reads without taking shared locks,
                // so rows still uncommitted by other transactions can appear in the result.
                sbviewfield.Append(" from V_Material_Info with (nolock) ");
            }
            else
                sbviewfield.Append("select * from V_Material_Info with (nolock) ");
            //查询条件字段
            if (wherekeystr.Length > 0)
            {
                sbwherestr.Append(" where ");
                for (int i = 0; i < wherekeystr.Length; i++)
                {
                    CQueryWherePara item = ParaDescription.GetWherePara(wherekeystr[i]);
                    // Every condition value is wrapped in single quotes whatever the column type,
                    // with embedded quotes doubled. For example, value A'B on MaterialName gives
                    // "MaterialName <op>'A''B' and ", where <op> is whatever ConvertOperationMark
                    // returns. A null value becomes ''.
                    sbwherestr.Append(item.ColumName.Name + " " + ConvertClass.ConvertOperationMark(item.Operation) + "'" + (item.ColumValue ?? "").Replace("'", "''") + "' and ");
                }
                // Each condition ends in "' and ". Removing the last four characters drops "and "
                // and keeps the closing quote plus one space, so "... 'x' and " becomes "... 'x'
                // ".
                sbwherestr.Remove(sbwherestr.Length - 4, 4);
            }
            // OtherWhere is raw SQL text appended without quoting. When typed conditions exist it
            // is joined to them with "and"; otherwise it opens the where clause by itself.
            if (OtherWhere.Trim() != "")
            {
                if (sbwherestr.Length > 0)
                    sbwherestr.Append( " and " + OtherWhere);
                else
                    sbwherestr.Append(" where " + OtherWhere);
            }

            // v_sort is appended verbatim after a space and no ORDER BY keyword is added here, so
            // the caller's string must carry the keyword. An empty v_sort leaves the statement
            // unsorted.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sbviewfield.ToString() + sbwherestr.ToString() + " " + v_sort, v_connection);
            #endregion

            // Returns the whole result with no paging.
            return dt;
		}
		#endregion

		#region 分页查询
		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="v_pagesize">每页条数</param>
		/// <param name="v_pageindex">页数</param>
		/// <param name="v_sort">排序字符串（排序字段）</param>
		/// <param name="v_orderdirection">排序方向（顺序、逆序）</param>
		/// <param name="o_allrecord_cnt">out 反回的总条数</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            // Same connection handling as the plain Query: a connection is created from the
            // current connection string and disposed when the call returns or throws.
            using (SqlConnection sqlc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, sqlc);
		}
		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="v_pagesize">每页条数</param>
		/// <param name="v_pageindex">页数</param>
		/// <param name="v_sort">排序字符串（排序字段）</param>
		/// <param name="v_orderdirection">排序方向（顺序、逆序）</param>
		/// <param name="o_allrecord_cnt">out 反回的总条数</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Starts the count at zero because it is passed by ref to Run below, which requires a
			// definitely assigned variable; Run supplies the real total.
			o_allrecord_cnt=0;
			// Here v_sort is a bare field name and the direction is appended to it. For example,
			// "CreateDate" with desc becomes "CreateDate desc". With OrderDirection.none the
			// string is left as given, so the caller may include a direction in it.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
					v_sort=v_sort+" desc";//降序
				else
					v_sort=v_sort+" asc";//升序
			}
            #region [新话老话，拼接查询条件]
            StringBuilder sbviewfield = new StringBuilder();
            StringBuilder sbwherestr = new StringBuilder();

            string[] viewkeystr = ParaDescription.ShowKeys;
            string[] wherekeystr = ParaDescription.WhereKeys;
            //查询视图字段
            if (viewkeystr.Length > 0)
            {
                // Unlike the plain Query, no "select" or "from" is written: only the field list is
                // built, because Run receives the view name as a separate argument.
                for (int i = 0; i < viewkeystr.Length; i++)
                {
                    CQueryShowPara item = ParaDescription.GetShowPara(viewkeystr[i]);
                    sbviewfield.Append(item.ColumName.Name + " as " + item.ShowColumName + ",");
                }
                // Removes the trailing comma after the last field, as in the plain query.
                sbviewfield.Remove(sbviewfield.Length - 1, 1);
            }
            else
                sbviewfield.Append("*");
            //查询条件字段
            if (wherekeystr.Length > 0)
            {
                for (int i = 0; i < wherekeystr.Length; i++)
                {
                    CQueryWherePara item = ParaDescription.GetWherePara(wherekeystr[i]);
                    // Same quoting as the plain query: the value is wrapped in single quotes and
                    // embedded quotes are doubled.
                    sbwherestr.Append(item.ColumName.Name + " " + ConvertClass.ConvertOperationMark(item.Operation) + "'" + (item.ColumValue ?? "").Replace("'", "''") + "' and ");
                }
                // Same trimming as the plain query: the last four characters ("and ") are removed,
                // keeping the closing quote and a space.
                sbwherestr.Remove(sbwherestr.Length - 4, 4);
            }
            // No "where" keyword is written in this path. The where text, which may consist of
            // OtherWhere alone, is passed bare to Run as its own argument.
            if (OtherWhere.Trim() != "")
            {
                if (sbwherestr.Length > 0)
                    sbwherestr.Append(" and " + OtherWhere);
                else
                    sbwherestr.Append(OtherWhere);
            }

            // Run receives the view name, the where text without its keyword, the field list ("*"
            // when no display columns were added), the sort with its direction, the page size and
            // index, and the connection. It fills o_allrecord_cnt through ref. Whether the page
            // index counts from zero or one is decided by Run.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(
                "V_Material_Info",
                sbwherestr.ToString(),
                sbviewfield.ToString(),
                v_sort,
                v_pagesize,
                v_pageindex,
                v_connection,
                ref o_allrecord_cnt);
            #endregion		
            
            // Holds only the requested page; the total across all pages is returned separately in
            // o_allrecord_cnt.
            return dt;
		}
        #endregion
	}
}
