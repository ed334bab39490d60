/*
 * Defines a query helper bound to the view vs_SizeGroup_Detail_CarryDetail_From_CarryPlan,
 * describing its 36 columns and turning added parameters into SQL text. Callers get a fresh object
 * from Instance(), use the static column properties as arguments to the Add overloads, and then
 * call one of the Query overloads. Add stores display or filter parameters in the inherited
 * _propertycollection. Query reads them back through ParaDescription, builds the select list and
 * the where text, and adds the inherited OtherWhere. It then hands the SQL to
 * CSqlServerDataQueryAcess, either as one statement or as separate parts for paging.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Common
{
    /// <summary>
    /// Every member except the constructor overrides or fills state declared in CQueryParaBase, so
    /// the fields used here (_list, _viewname, OtherWhere and the others) live in the base class.
    /// </summary>
    public   class CQueryPara_270167:EvlaRa.DataLib.CQueryParaBase
     {
           
/// <summary>
/// Each static column property builds a new CTableColumn on every read, from the column name, an
/// empty second argument, the SQL type name and an ordinal from 1 to 36. These match the entries
/// added in the constructor, so the two lists must be changed together.
/// </summary>
public static EvlaRa.DataLib.CTableColumn ID
        {
            get { return new CTableColumn("ID", "", "Int",1); }
        }
public static EvlaRa.DataLib.CTableColumn SchemeGUID
        {
            get { return new CTableColumn("SchemeGUID", "", "Char",2); }
        }
public static EvlaRa.DataLib.CTableColumn ModuleID
        {
            get { return new CTableColumn("ModuleID", "", "Int",3); }
        }
public static EvlaRa.DataLib.CTableColumn BillID
        {
            get { return new CTableColumn("BillID", "", "Int",4); }
        }
public static EvlaRa.DataLib.CTableColumn ProductRecGUID
        {
            get { return new CTableColumn("ProductRecGUID", "", "Char",5); }
        }
public static EvlaRa.DataLib.CTableColumn ProductID
        {
            get { return new CTableColumn("ProductID", "", "Int",6); }
        }
public static EvlaRa.DataLib.CTableColumn SpecID
        {
            get { return new CTableColumn("SpecID", "", "Int",7); }
        }
public static EvlaRa.DataLib.CTableColumn Color
        {
            get { return new CTableColumn("Color", "", "VarChar",8); }
        }
public static EvlaRa.DataLib.CTableColumn SizeCodeName
        {
            get { return new CTableColumn("SizeCodeName", "", "VarChar",9); }
        }
public static EvlaRa.DataLib.CTableColumn SourceModuleID
        {
            get { return new CTableColumn("SourceModuleID", "", "Int",10); }
        }
public static EvlaRa.DataLib.CTableColumn SourceSizeCodeID
        {
            get { return new CTableColumn("SourceSizeCodeID", "", "Int",11); }
        }
public static EvlaRa.DataLib.CTableColumn Field01
        {
            get { return new CTableColumn("Field01", "", "Decimal",12); }
        }
public static EvlaRa.DataLib.CTableColumn Field02
        {
            get { return new CTableColumn("Field02", "", "Decimal",13); }
        }
public static EvlaRa.DataLib.CTableColumn Field03
        {
            get { return new CTableColumn("Field03", "", "Decimal",14); }
        }
public static EvlaRa.DataLib.CTableColumn Field04
        {
            get { return new CTableColumn("Field04", "", "Decimal",15); }
        }
public static EvlaRa.DataLib.CTableColumn Field05
        {
            get { return new CTableColumn("Field05", "", "Decimal",16); }
        }
public static EvlaRa.DataLib.CTableColumn Field06
        {
            get { return new CTableColumn("Field06", "", "Decimal",17); }
        }
public static EvlaRa.DataLib.CTableColumn Field07
        {
            get { return new CTableColumn("Field07", "", "Decimal",18); }
        }
public static EvlaRa.DataLib.CTableColumn Field08
        {
            get { return new CTableColumn("Field08", "", "Decimal",19); }
        }
public static EvlaRa.DataLib.CTableColumn Field09
        {
            get { return new CTableColumn("Field09", "", "Decimal",20); }
        }
public static EvlaRa.DataLib.CTableColumn Field10
        {
            get { return new CTableColumn("Field10", "", "Decimal",21); }
        }
public static EvlaRa.DataLib.CTableColumn Field11
        {
            get { return new CTableColumn("Field11", "", "Decimal",22); }
        }
public static EvlaRa.DataLib.CTableColumn Field12
        {
            get { return new CTableColumn("Field12", "", "Decimal",23); }
        }
public static EvlaRa.DataLib.CTableColumn Field13
        {
            get { return new CTableColumn("Field13", "", "Decimal",24); }
        }
public static EvlaRa.DataLib.CTableColumn Field14
        {
            get { return new CTableColumn("Field14", "", "Decimal",25); }
        }
public static EvlaRa.DataLib.CTableColumn Field15
        {
            get { return new CTableColumn("Field15", "", "Decimal",26); }
        }
public static EvlaRa.DataLib.CTableColumn Field16
        {
            get { return new CTableColumn("Field16", "", "Decimal",27); }
        }
public static EvlaRa.DataLib.CTableColumn Field17
        {
            get { return new CTableColumn("Field17", "", "Decimal",28); }
        }
public static EvlaRa.DataLib.CTableColumn Field18
        {
            get { return new CTableColumn("Field18", "", "Decimal",29); }
        }
public static EvlaRa.DataLib.CTableColumn Field19
        {
            get { return new CTableColumn("Field19", "", "Decimal",30); }
        }
public static EvlaRa.DataLib.CTableColumn Field20
        {
            get { return new CTableColumn("Field20", "", "Decimal",31); }
        }
public static EvlaRa.DataLib.CTableColumn InnerNum
        {
            get { return new CTableColumn("InnerNum", "", "Decimal",32); }
        }
public static EvlaRa.DataLib.CTableColumn InnerBoxNum
        {
            get { return new CTableColumn("InnerBoxNum", "", "Int",33); }
        }
public static EvlaRa.DataLib.CTableColumn TotalNum
        {
            get { return new CTableColumn("TotalNum", "", "Decimal",34); }
        }
public static EvlaRa.DataLib.CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char",35); }
        }
public static EvlaRa.DataLib.CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "", "Int",36); }
        }
    /// <summary>
    /// The constructor is private, so Instance() is the only way to create the object.
    /// </summary>
    private CQueryPara_270167()
        {
            // This collection receives every parameter passed to the Add overloads and is read
            // back through ParaDescription when a query is built.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn and _column_list maps the same name to
            // a display caption. _arraylist keeps the names in declaration order. Hashtable.Add
            // throws on a duplicate key, so every column name registered below must be unique.
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist=new ArrayList();
            // This view name is concatenated into the FROM clause of the plain query and passed as
            // the source to the paged Run call.
            _viewname="vs_SizeGroup_Detail_CarryDetail_From_CarryPlan";
          	// Each column takes three steps: the name goes into the ordered list, the caption into
          	// _column_list and the typed column into _list. The type string and ordinal match the
          	// static property of the same name.
          	_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID", "", "Int",1));
          	_arraylist.Add("SchemeGUID");
			_column_list.Add("SchemeGUID","方案GUID");
			_list.Add("SchemeGUID",new CTableColumn("SchemeGUID", "", "Char",2));
          	_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID", "", "Int",3));
          	_arraylist.Add("BillID");
			_column_list.Add("BillID","主表ID");
			_list.Add("BillID",new CTableColumn("BillID", "", "Int",4));
          	_arraylist.Add("ProductRecGUID");
			_column_list.Add("ProductRecGUID","产品明细RecGUID");
			_list.Add("ProductRecGUID",new CTableColumn("ProductRecGUID", "", "Char",5));
          	_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID", "", "Int",6));
          	_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID", "", "Int",7));
          	_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color",new CTableColumn("Color", "", "VarChar",8));
          	_arraylist.Add("SizeCodeName");
			_column_list.Add("SizeCodeName","产品");
			_list.Add("SizeCodeName",new CTableColumn("SizeCodeName", "", "VarChar",9));
          	_arraylist.Add("SourceModuleID");
			_column_list.Add("SourceModuleID","来源模块ID");
			_list.Add("SourceModuleID",new CTableColumn("SourceModuleID", "", "Int",10));
          	_arraylist.Add("SourceSizeCodeID");
			_column_list.Add("SourceSizeCodeID","来源明细ID");
			_list.Add("SourceSizeCodeID",new CTableColumn("SourceSizeCodeID", "", "Int",11));
          	_arraylist.Add("Field01");
			_column_list.Add("Field01","值1");
			_list.Add("Field01",new CTableColumn("Field01", "", "Decimal",12));
          	_arraylist.Add("Field02");
			_column_list.Add("Field02","值2");
			_list.Add("Field02",new CTableColumn("Field02", "", "Decimal",13));
          	_arraylist.Add("Field03");
			_column_list.Add("Field03","值3");
			_list.Add("Field03",new CTableColumn("Field03", "", "Decimal",14));
          	_arraylist.Add("Field04");
			_column_list.Add("Field04","值4");
			_list.Add("Field04",new CTableColumn("Field04", "", "Decimal",15));
          	_arraylist.Add("Field05");
			_column_list.Add("Field05","值5");
			_list.Add("Field05",new CTableColumn("Field05", "", "Decimal",16));
          	_arraylist.Add("Field06");
			_column_list.Add("Field06","值6");
			_list.Add("Field06",new CTableColumn("Field06", "", "Decimal",17));
          	_arraylist.Add("Field07");
			_column_list.Add("Field07","值7");
			_list.Add("Field07",new CTableColumn("Field07", "", "Decimal",18));
          	_arraylist.Add("Field08");
			_column_list.Add("Field08","值8");
			_list.Add("Field08",new CTableColumn("Field08", "", "Decimal",19));
          	_arraylist.Add("Field09");
			_column_list.Add("Field09","值9");
			_list.Add("Field09",new CTableColumn("Field09", "", "Decimal",20));
          	_arraylist.Add("Field10");
			_column_list.Add("Field10","值10");
			_list.Add("Field10",new CTableColumn("Field10", "", "Decimal",21));
          	_arraylist.Add("Field11");
			_column_list.Add("Field11","值11");
			_list.Add("Field11",new CTableColumn("Field11", "", "Decimal",22));
          	_arraylist.Add("Field12");
			_column_list.Add("Field12","值12");
			_list.Add("Field12",new CTableColumn("Field12", "", "Decimal",23));
          	_arraylist.Add("Field13");
			_column_list.Add("Field13","值13");
			_list.Add("Field13",new CTableColumn("Field13", "", "Decimal",24));
          	_arraylist.Add("Field14");
			_column_list.Add("Field14","值14");
			_list.Add("Field14",new CTableColumn("Field14", "", "Decimal",25));
          	_arraylist.Add("Field15");
			_column_list.Add("Field15","值15");
			_list.Add("Field15",new CTableColumn("Field15", "", "Decimal",26));
          	_arraylist.Add("Field16");
			_column_list.Add("Field16","值16");
			_list.Add("Field16",new CTableColumn("Field16", "", "Decimal",27));
          	_arraylist.Add("Field17");
			_column_list.Add("Field17","值17");
			_list.Add("Field17",new CTableColumn("Field17", "", "Decimal",28));
          	_arraylist.Add("Field18");
			_column_list.Add("Field18","值18");
			_list.Add("Field18",new CTableColumn("Field18", "", "Decimal",29));
          	_arraylist.Add("Field19");
			_column_list.Add("Field19","值19");
			_list.Add("Field19",new CTableColumn("Field19", "", "Decimal",30));
          	_arraylist.Add("Field20");
			_column_list.Add("Field20","值20");
			_list.Add("Field20",new CTableColumn("Field20", "", "Decimal",31));
          	_arraylist.Add("InnerNum");
			_column_list.Add("InnerNum","小计数");
			_list.Add("InnerNum",new CTableColumn("InnerNum", "", "Decimal",32));
          	_arraylist.Add("InnerBoxNum");
			_column_list.Add("InnerBoxNum","内盒数量");
			_list.Add("InnerBoxNum",new CTableColumn("InnerBoxNum", "", "Int",33));
          	_arraylist.Add("TotalNum");
			_column_list.Add("TotalNum","合计数");
			_list.Add("TotalNum",new CTableColumn("TotalNum", "", "Decimal",34));
          	_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status", "", "Char",35));
          	_arraylist.Add("SortID");
			_column_list.Add("SortID","排序号");
			// SortID is the last entry, ordinal 36, which matches the last static property.
			_list.Add("SortID",new CTableColumn("SortID", "", "Int",36));
        }
        /// <summary> 
		///  new obj return 
 	    /// </summary>
		/// <returns> object</returns>
		public static CQueryPara_270167 Instance()
		{
			// Each call returns a new object, so parameters added to one instance never leak into
			// another.
			return new CQueryPara_270167();
		}
        /// <summary> 
		/// add 条件参数 return 
 	    /// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue"> 列值</param>
		/// <param name="v_operation"> 操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{  _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
        /// <summary> 
		/// add条件参数 return 
 	    /// </summary>
		/// <param name="v_columnname"> 列名</param>
		/// <param name="v_columnvalue"> 列值</param>
		/// <param name="v_operation"> int操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// C# does not range-check an enum cast, so the int must equal one of the OperationMark
			// values for ConvertOperationMark to produce an operator.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
        /// <summary> 
		///add 显示列名 return 
 	    /// </summary>
		/// <param name="v_columnname"> 列名</param>
		/// <param name="v_showcolumname"> 显示列名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Adding a show parameter makes the query select that column under the given alias
			// instead of selecting every column.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
        /// <summary> 
		///add 显示列名 return 
 	    /// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			// This overload passes no caption, so the alias comes from whatever
			// CQueryShowPara.Instance uses when given only a column.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
        /// <summary> 
		///查询数据 return 
 	    /// </summary>
		public override DataTable Query(String v_sort)
		{
            // The using block disposes the connection when the inner Query returns, so the
            // DataTable is fully built before the connection is released.
            using (SqlConnection _sqlconnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,_sqlconnection);
			}
		}
		 /// <summary> 
		 /// 查询数据 return 
 	     /// </summary>
		public override DataTable Query(String v_sort,SqlConnection v_connection)
		{
			// The SQL is built in two parts, the select/from part and the where part, and joined
			// before execution.
			StringBuilder _upperbuf=new StringBuilder();//select
			StringBuilder _lowerbuf=new StringBuilder();//where

			// The show keys and where keys come from the parameters stored by the Add overloads.
			// Either array may be empty, and each empty case has its own branch below.
			string[] _showkeys=ParaDescription.ShowKeys;
			string[] _wherekeys=ParaDescription.WhereKeys;
            //view upper select
			if (_showkeys.Length>0)
			{
				// Example: show parameters ID aliased Key and Color aliased Col give "select ID as
				// Key,Color as Col," before the trailing comma is trimmed.
				_upperbuf.Append("select ");
			
				for (int i=0;i<_showkeys.Length;i++)
				{
					CQueryShowPara _para= ParaDescription.GetShowPara(_showkeys[i]);
					// Column names and aliases are concatenated as they are, so an alias must be a
					// valid SQL identifier.
					_upperbuf.Append(_para.ColumName.Name+" as "+_para.ShowColumName+",");	
				}
                // This drops the comma left by the last column, turning "Color as Col," into
                // "Color as Col".
                _upperbuf.Remove(_upperbuf.Length - 1, 1);
				// The with (nolock) table hint tells SQL Server to read the view without taking
				// shared locks.
				_upperbuf.Append(" from "+_viewname+" with (nolock) ");

			}
			else
			{
				// With no show parameters, every column of the view is returned under its own
				// name.
				_upperbuf.Append("select * from "+_viewname+" with (nolock) ");
			}

            //where 
 
			if (_wherekeys.Length>0)
			{
				// The loop appends "name operator value and " for each filter and then trims the
				// last connector.
				_lowerbuf.Append(" where ");
				for (int i=0;i<_wherekeys.Length;i++)
				{
					CQueryWherePara _para= ParaDescription.GetWherePara(_wherekeys[i]);
					// ColumValue is inserted as raw SQL text, so the caller must supply quotes for
					// string values, for example "'A'" for a Char column.
					_lowerbuf.Append(_para.ColumName.Name+" "+ ConvertClass.ConvertOperationMark(_para.Operation)+" "+_para.ColumValue+" and ");	
				}	
				// Removing the last four characters strips "and " but keeps the space before it.
				// For example, " where Status = 'A' and " becomes " where Status = 'A' ".
				_lowerbuf.Remove(_lowerbuf.Length-4,4);
			}
			// OtherWhere is extra filter text from the base class. Trim() is called on it
			// directly, so it must not be null.
			if (OtherWhere.Trim()!="")
			{
                if (_lowerbuf.Length > 0)
                {
                    // When structured filters exist, the extra text is joined to them with "and".
                    // For example, " where Status = 'A'  and BillID>0".
                    _lowerbuf.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no structured filters, the extra text starts the where clause itself.
                    _lowerbuf.Append(" where " + OtherWhere);
                }
			}
            // v_sort is appended after the where clause without a keyword, so for ordering it must
            // carry its own "order by", for example "order by SortID". An empty string leaves the
            // statement unordered.
            DataTable _table = CSqlServerDataQueryAcess.Instance().Run(_upperbuf.ToString() + _lowerbuf.ToString() + " " + v_sort, v_connection);

			return _table;
		}
         /// <summary> 
		 /// 通过参数分页查询数据 return 
 	     /// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the method returns, and the inner call
			// overwrites this value with the total row count.
			o_allrecord_cnt=0;
            // The connection is disposed by the using block once the paged query returns.
            using (SqlConnection _sqlconnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,_sqlconnection);
			}
		}
		 /// <summary> 
		 /// 通过参数分页查询数据 return 
 	     /// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// The direction is applied by text: desc or asc is appended to v_sort, and
			// OrderDirection.none leaves v_sort unchanged. For example, "SortID" with desc becomes
			// "SortID desc".
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";	 
				}
          
			}
			// Unlike the plain query, these buffers hold only the column list and the bare filter
			// text. The paged Run receives the view name and the sort separately and builds the
			// full statement itself.
			StringBuilder _upperbuf=new StringBuilder();//select
			StringBuilder _lowerbuf=new StringBuilder();//where

			string[] _showkeys=ParaDescription.ShowKeys;
			string[] _wherekeys=ParaDescription.WhereKeys;
            //view upper select
			if (_showkeys.Length>0)
			{
				for (int i=0;i<_showkeys.Length;i++)
				{
					CQueryShowPara _para= ParaDescription.GetShowPara(_showkeys[i]);
					_upperbuf.Append(_para.ColumName.Name+" as "+_para.ShowColumName+",");	
				}
				// This trims the trailing comma, in the same way as the plain query.
				_upperbuf.Remove(_upperbuf.Length-1,1);
			}
			else
			{
				// With no show parameters, the column list is just "*".
				_upperbuf.Append("*");
			}
            //where 

			if (_wherekeys.Length>0)
			{
				for (int i=0;i<_wherekeys.Length;i++)
				{
					CQueryWherePara _para= ParaDescription.GetWherePara(_wherekeys[i]);
					// Filters are written the same way as in the plain query, so the same quoting
					// rule for ColumValue applies.
					_lowerbuf.Append(_para.ColumName.Name+" "+ ConvertClass.ConvertOperationMark(_para.Operation)+" "+_para.ColumValue+" and ");	
				}	
				// This removes the trailing "and " and leaves a trailing space, in the same way as
				// the plain query.
				_lowerbuf.Remove(_lowerbuf.Length-4,4);
			}
			if (OtherWhere.Trim()!="")
			{
                if (_lowerbuf.Length > 0)
                {
                    _lowerbuf.Append(" and " + OtherWhere);
                }
                else
                {
                    // No " where " prefix is added here, unlike the plain query, because the where
                    // text is passed to Run as a separate argument.
                    _lowerbuf.Append(OtherWhere);
                }
			}
			// The page size, page index and connection are passed straight through. The total row
			// count comes back through the ref argument, which sets o_allrecord_cnt for the
			// caller.
			DataTable _table = CSqlServerDataQueryAcess.Instance().Run(_viewname,_lowerbuf.ToString(),_upperbuf.ToString(),v_sort, v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			// The returned table holds only the requested page, while o_allrecord_cnt holds the
			// count that Run reported.
			return _table;
 
		}

     }
}
