/*
 * Builds and runs queries against the vs_Task_Material view from column filters and display
 * columns that callers register first. The static properties and the private constructor describe
 * the same 24 columns by name, SQL type text and ordinal. The constructor also fills an ordered
 * name list, a name-to-label map and a name-to-descriptor map. Add overloads push where or show
 * parameters into _propertycollection. Query reads them back through ParaDescription, so every Add
 * must come before the Query it should affect. The unpaged Query sends one full SQL string; the
 * paged Query passes the view name, where text, column list and sort as separate pieces.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Task
{
//vs_Task_Material
 
public class CQueryPara_80034:CQueryParaBase
{
     #region static
     /// <summary>
     /// Each static property builds a new CTableColumn on every read. Its name, type text and
     /// ordinal match the entry the constructor puts in _list, so two reads give equal but separate
     /// objects.
     /// </summary>
     public static CTableColumn TaskProductID {get { return new CTableColumn("TaskProductID","","Int",1); } }
	 
     public static CTableColumn ID {get { return new CTableColumn("ID","","Int",2); } }
	 
     public static CTableColumn ModuleID {get { return new CTableColumn("ModuleID","","Int",3); } }
	 
     public static CTableColumn SourceMainID {get { return new CTableColumn("SourceMainID","","Int",4); } }
	 
     public static CTableColumn PartsType {get { return new CTableColumn("PartsType","","Int",5); } }
	 
     public static CTableColumn SpecID {get { return new CTableColumn("SpecID","","Int",6); } }
	 
     public static CTableColumn PartsSpecID {get { return new CTableColumn("PartsSpecID","","Int",7); } }
	 
     public static CTableColumn ProductRatio {get { return new CTableColumn("ProductRatio","","Int",8); } }
	 
     /// <summary>
     /// PartsRatio and CostPrice are the only columns typed Decimal; ProductRatio above stays Int.
     /// </summary>
     public static CTableColumn PartsRatio {get { return new CTableColumn("PartsRatio","","Decimal",9); } }
	 
     public static CTableColumn CostPrice {get { return new CTableColumn("CostPrice","","Decimal",10); } }
	 
     public static CTableColumn PartsUnit {get { return new CTableColumn("PartsUnit","","VarChar",11); } }
	 
     public static CTableColumn VersionNo {get { return new CTableColumn("VersionNo","","Int",12); } }
	 
     public static CTableColumn LastVersionNo {get { return new CTableColumn("LastVersionNo","","Int",13); } }
	 
     public static CTableColumn RecGUID {get { return new CTableColumn("RecGUID","","Char",14); } }
	 
     public static CTableColumn EditTime {get { return new CTableColumn("EditTime","","DateTime",15); } }
	 
     public static CTableColumn SortID {get { return new CTableColumn("SortID","","Int",16); } }
	 
     public static CTableColumn Status {get { return new CTableColumn("Status","","Char",17); } }
	 
     public static CTableColumn GoodsCode {get { return new CTableColumn("GoodsCode","","VarChar",18); } }
	 
     public static CTableColumn GoodsCName {get { return new CTableColumn("GoodsCName","","VarChar",19); } }
	 
     public static CTableColumn GoodsEName {get { return new CTableColumn("GoodsEName","","VarChar",20); } }
	 
     public static CTableColumn CustGoodsCode {get { return new CTableColumn("CustGoodsCode","","VarChar",21); } }
	 
     public static CTableColumn SpecNo {get { return new CTableColumn("SpecNo","","VarChar",22); } }
	 
     public static CTableColumn TypeName {get { return new CTableColumn("TypeName","","VarChar",23); } }
	 
     /// <summary>
     /// PartGUID carries the last ordinal, 24, the same as the last entry added in the constructor.
     /// </summary>
     public static CTableColumn PartGUID {get { return new CTableColumn("PartGUID","","Char",24); } }
 
	/// <summary>
	/// Each call returns a new object because the constructor is private; nothing is cached between
	/// calls.
	/// </summary>
	public static CQueryPara_80034 Instance()
	{
		return new CQueryPara_80034();
	}
	#endregion
	
	
	#region constructor function
	/// <summary>
	/// Sets up the collections before Add or Query can run, then registers every view column in the
	/// same order as the static properties.
	/// </summary>
	private CQueryPara_80034()
	{
		_propertycollection=CQueryParaCollection.Instance();
	 	// _list maps a column name to its descriptor; _column_list maps the same name to a display
	 	// label.
	 	_list = new Hashtable();
		_column_list = new Hashtable();
		// _arraylist holds the column names in insertion order, which the two Hashtables do not
		// keep.
		_arraylist=new ArrayList();
		
		_viewname = "vs_Task_Material";
		// Hashtable.Add throws ArgumentException on a duplicate key, so each column name may be
		// registered only once.
		_arraylist.Add("TaskProductID");
        _column_list.Add("TaskProductID","任务商品ID");
		_list.Add("TaskProductID",new CTableColumn("TaskProductID","","Int",1));
		
		_arraylist.Add("ID");
        _column_list.Add("ID","ID");
		_list.Add("ID",new CTableColumn("ID","","Int",2));
		
		_arraylist.Add("ModuleID");
        _column_list.Add("ModuleID","模块ID");
		_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
		
		_arraylist.Add("SourceMainID");
        _column_list.Add("SourceMainID","主表ID");
		_list.Add("SourceMainID",new CTableColumn("SourceMainID","","Int",4));
		
		_arraylist.Add("PartsType");
        _column_list.Add("PartsType","类型");
		_list.Add("PartsType",new CTableColumn("PartsType","","Int",5));
		
		_arraylist.Add("SpecID");
        _column_list.Add("SpecID","产品规格ID");
		_list.Add("SpecID",new CTableColumn("SpecID","","Int",6));
		
		_arraylist.Add("PartsSpecID");
        _column_list.Add("PartsSpecID","配件规格ID");
		_list.Add("PartsSpecID",new CTableColumn("PartsSpecID","","Int",7));
		
		_arraylist.Add("ProductRatio");
        _column_list.Add("ProductRatio","成品数量");
		_list.Add("ProductRatio",new CTableColumn("ProductRatio","","Int",8));
		
		_arraylist.Add("PartsRatio");
        _column_list.Add("PartsRatio","配件数量");
		_list.Add("PartsRatio",new CTableColumn("PartsRatio","","Decimal",9));
		
		_arraylist.Add("CostPrice");
        _column_list.Add("CostPrice","成本价");
		_list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",10));
		
		_arraylist.Add("PartsUnit");
        _column_list.Add("PartsUnit","单位");
		_list.Add("PartsUnit",new CTableColumn("PartsUnit","","VarChar",11));
		
		_arraylist.Add("VersionNo");
        _column_list.Add("VersionNo","版本号");
		_list.Add("VersionNo",new CTableColumn("VersionNo","","Int",12));
		
		_arraylist.Add("LastVersionNo");
        _column_list.Add("LastVersionNo","上个版本号");
		_list.Add("LastVersionNo",new CTableColumn("LastVersionNo","","Int",13));
		
		_arraylist.Add("RecGUID");
        _column_list.Add("RecGUID","GUID");
		_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",14));
		
		_arraylist.Add("EditTime");
        _column_list.Add("EditTime","修改版本时间");
		_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",15));
		
		_arraylist.Add("SortID");
        _column_list.Add("SortID","排序");
		_list.Add("SortID",new CTableColumn("SortID","","Int",16));
		
		_arraylist.Add("Status");
        _column_list.Add("Status","状态");
		_list.Add("Status",new CTableColumn("Status","","Char",17));
		
		_arraylist.Add("GoodsCode");
        _column_list.Add("GoodsCode","产品编码");
		_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",18));
		
		_arraylist.Add("GoodsCName");
        _column_list.Add("GoodsCName","中文名称");
		_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",19));
		
		_arraylist.Add("GoodsEName");
        _column_list.Add("GoodsEName","英文名称");
		_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",20));
		
		_arraylist.Add("CustGoodsCode");
        _column_list.Add("CustGoodsCode","客户货号");
		_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",21));
		
		_arraylist.Add("SpecNo");
        _column_list.Add("SpecNo","规格编码");
		_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",22));
		
		_arraylist.Add("TypeName");
        // TypeName has the same display label as PartsType, so a label does not identify a single
        // column.
        _column_list.Add("TypeName","类型");
		_list.Add("TypeName",new CTableColumn("TypeName","","VarChar",23));
		
		_arraylist.Add("PartGUID");
        _column_list.Add("PartGUID","自身GUID");
		_list.Add("PartGUID",new CTableColumn("PartGUID","","Char",24));
		
	}
	#endregion
	
	#region override function
	#region Add function
	/// <summary>
	/// Wraps the column, value and operator as a where parameter. Query later writes this as one
	/// "column op value" condition joined with the others by "and".
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
	{

		_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
	}
	/// <summary>
	/// The int is cast straight to OperationMark, and C# does not check that it names a defined
	/// member of the enum.
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
	{

		_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
	}
	/// <summary>
	/// Registers a show column with an alias; Query emits it as "column as alias".
	/// </summary>
	public override void Add(CTableColumn v_columnname,string v_showcolumname)
	{

		_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
	}
	/// <summary>
	/// Registers a show column without an explicit alias; the alias Query writes comes from
	/// whatever CQueryShowPara.Instance sets.
	/// </summary>
	public override void Add(CTableColumn v_columnname)
	{

		_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
	}
	#endregion
    /// <summary>
    /// Opens a connection from the current environment's connection string. The using block
    /// disposes it once the inner overload returns its DataTable.
    /// </summary>
    public override DataTable Query(string v_sort)
    {
        using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return Query(v_sort, _connection);
        }
    }
    /// <summary>
    /// v_sort is appended unchanged after the where text, with one space before it. The caller must
    /// therefore pass the whole ordering clause itself.
    /// </summary>
    public override DataTable Query(string v_sort, SqlConnection v_connection)
    {

        StringBuilder v_sb = new StringBuilder();
        StringBuilder v_sb_where = new StringBuilder();
        string[] v_keys = ParaDescription.ShowKeys;
        string[] v_where_keys = ParaDescription.WhereKeys;
        // With no show parameters the query falls back to select *.
        if (v_keys.Length > 0)
        {
            v_sb.Append("select ");
            for (int i = 0; i < v_keys.Length; i++)
            {
                CQueryShowPara v_queryshowpara = ParaDescription.GetShowPara(v_keys[i]);
                v_sb.Append(v_queryshowpara.ColumName.Name + " as " + v_queryshowpara.ShowColumName + ",");
            }
            // Drops the trailing comma. For example, "a as A,b as B," becomes "a as A,b as B".
            v_sb.Remove(v_sb.Length - 1, 1);
            v_sb.Append(" from vs_Task_Material with (nolock) ");
        }
        else
        {
            v_sb.Append("select * from vs_Task_Material with (nolock) ");
        }
        if (v_where_keys.Length > 0)
        {
            v_sb_where.Append(" where ");
            for (int i = 0; i < v_where_keys.Length; i++)
            {
                CQueryWherePara v_querywherepara = ParaDescription.GetWherePara(v_where_keys[i]);
                // Each condition ends with " and ". For example, two filters produce "x = 1 and y
                // = 2 and " before the trim below.
                v_sb_where.Append(v_querywherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_querywherepara.Operation) + " " + v_querywherepara.ColumValue + " and ");
            }
            // Removes the last four characters, "and ", so "x = 1 and " becomes "x = 1 " with a
            // trailing space.
            v_sb_where.Remove(v_sb_where.Length - 4, 4);
        }
        // OtherWhere is raw extra condition text. It gets " and " when structured filters exist,
        // otherwise " where ". OtherWhere must not be null, because Trim is called on it.
        if (this.OtherWhere.Trim() != "")
        {
            if (v_sb_where.Length > 0)
            {
                v_sb_where.Append(" and " + this.OtherWhere);
            }
            else
            {
                v_sb_where.Append(" where " + this.OtherWhere);
            }
        }
        DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(v_sb.ToString() + v_sb_where.ToString() + " " + v_sort, v_connection);
        return v_dt;
    }
    /// <summary>
    /// The out count is set to zero before the connection opens, so it already has a value if
    /// anything below throws.
    /// </summary>
    public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
        o_allrecord_cnt = 0;
        using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _connection);
        }
    }
    /// <summary>
    /// Builds the same select and where text as the unpaged Query, but without the "select", "from"
    /// and "where" keywords. It passes the pieces separately to Run, which also returns the total
    /// row count through o_allrecord_cnt.
    /// </summary>
    public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, 
        out int o_allrecord_cnt, SqlConnection v_connection)
    {
        o_allrecord_cnt = 0;
        // With none, v_sort is used as given. Otherwise the direction word is appended. For
        // example, "SortID" with desc becomes "SortID desc", so v_sort here is a column list, not
        // an order by clause.
        if (v_orderdirection != OrderDirection.none)
        {
            if (v_orderdirection == OrderDirection.desc)
            {
                v_sort += " desc";
            }
            else
            {
                v_sort += " asc";
            }
        }
        StringBuilder v_sb = new StringBuilder();
        StringBuilder v_sb_where = new StringBuilder();
        string[] v_keys = ParaDescription.ShowKeys;
        string[] v_where_keys = ParaDescription.WhereKeys;
        if (v_keys.Length > 0)
        {

            for (int i = 0; i < v_keys.Length; i++)
            {
                CQueryShowPara v_queryshowpara = ParaDescription.GetShowPara(v_keys[i]);
                v_sb.Append(v_queryshowpara.ColumName.Name + " as " + v_queryshowpara.ShowColumName + ",");
            }
            v_sb.Remove(v_sb.Length - 1, 1);
        }
        else
        {
            // With no show parameters the column list is just "*".
            v_sb.Append("*");
        }
        if (v_where_keys.Length > 0)
        {

            for (int i = 0; i < v_where_keys.Length; i++)
            {
                CQueryWherePara v_querywherepara = ParaDescription.GetWherePara(v_where_keys[i]);
                v_sb_where.Append(v_querywherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_querywherepara.Operation) + " " + v_querywherepara.ColumValue + " and ");
            }
            // Trims the trailing "and " exactly as the unpaged Query does, leaving conditions with
            // no leading where.
            v_sb_where.Remove(v_sb_where.Length - 4, 4);
        }
        if (this.OtherWhere.Trim() != "")
        {
            if (v_sb_where.Length > 0)
            {
                v_sb_where.Append(" and " + this.OtherWhere);
            }
            else
            {
                // Without structured filters, OtherWhere becomes the whole where text with no
                // keyword in front. This matches the bare fragment passed to Run below.
                v_sb_where.Append(this.OtherWhere);
            }
        }
        // Run receives the view name, where text, column list, sort, page size and page index
        // separately. It fills o_allrecord_cnt by ref.
        DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("vs_Task_Material", v_sb_where.ToString(), v_sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        return v_dt;
    }
	#endregion

}
}
