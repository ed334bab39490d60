/*
 * Describes the columns of the vo_Contract_Parts_plan view and turns queued filter and display
 * parameters into SQL SELECT text, run either unpaged or paged. Each instance builds lookup tables
 * of column names, labels and column descriptors, and the Add overloads queue where-conditions and
 * display columns into _propertycollection. The Query methods then read the show and where keys
 * that ParaDescription reports and concatenate them into a column list and a where body.
 * OtherWhere is appended as extra raw condition text. The resulting text goes to
 * CSqlServerDataQueryAcess over a connection that is either supplied by the caller or opened from
 * the current environment's connection string.
 */
namespace PelteVio.Contract {
public class CQueryPara_70064: EvlaRa.DataLib.CQueryParaBase
{
/// <summary>
/// Each static column getter returns a new CTableColumn on every call, built from the column name,
/// an empty second argument, the SQL type name and a 1-based position. The positions 1 to 43 follow
/// the same order the constructor registers, so keep both in step when adding a column.
/// </summary>
public static EvlaRa.DataLib.CTableColumn ID
{
	 get { return new EvlaRa.DataLib.CTableColumn("ID","","Int",1); }
}
public static EvlaRa.DataLib.CTableColumn ContractID
{
	 get { return new EvlaRa.DataLib.CTableColumn("ContractID","","Int",2); }
}
public static EvlaRa.DataLib.CTableColumn ContractProductID
{
	 get { return new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",3); }
}
public static EvlaRa.DataLib.CTableColumn SpecID
{
	 get { return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",4); }
}
public static EvlaRa.DataLib.CTableColumn SortID
{
	 get { return new EvlaRa.DataLib.CTableColumn("SortID","","Int",5); }
}
public static EvlaRa.DataLib.CTableColumn PartsNum
{
	 get { return new EvlaRa.DataLib.CTableColumn("PartsNum","","Decimal",6); }
}
public static EvlaRa.DataLib.CTableColumn PartsLeftNum
{
	 get { return new EvlaRa.DataLib.CTableColumn("PartsLeftNum","","Decimal",7); }
}
public static EvlaRa.DataLib.CTableColumn PartsExecNum
{
	 get { return new EvlaRa.DataLib.CTableColumn("PartsExecNum","","Decimal",8); }
}
public static EvlaRa.DataLib.CTableColumn ProductID
{
	 get { return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",9); }
}
public static EvlaRa.DataLib.CTableColumn SpecNo
{
	 get { return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",10); }
}
public static EvlaRa.DataLib.CTableColumn BarCode
{
	 get { return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",11); }
}
public static EvlaRa.DataLib.CTableColumn Position
{
	 get { return new EvlaRa.DataLib.CTableColumn("Position","","VarChar",12); }
}
public static EvlaRa.DataLib.CTableColumn PositionQty
{
	 get { return new EvlaRa.DataLib.CTableColumn("PositionQty","","Decimal",13); }
}
public static EvlaRa.DataLib.CTableColumn OuterBulk
{
	 get { return new EvlaRa.DataLib.CTableColumn("OuterBulk","","Decimal",14); }
}
public static EvlaRa.DataLib.CTableColumn GrossWeight
{
	 get { return new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",15); }
}
public static EvlaRa.DataLib.CTableColumn NetWeight
{
	 get { return new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",16); }
}
public static EvlaRa.DataLib.CTableColumn PackageDesc
{
	 get { return new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",17); }
}
public static EvlaRa.DataLib.CTableColumn GoodsCDesc
{
	 get { return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",18); }
}
public static EvlaRa.DataLib.CTableColumn GoodsEDesc
{
	 get { return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",19); }
}
public static EvlaRa.DataLib.CTableColumn FoBMoneyKind
{
	 get { return new EvlaRa.DataLib.CTableColumn("FoBMoneyKind","","Int",20); }
}
public static EvlaRa.DataLib.CTableColumn FOBPrice
{
	 get { return new EvlaRa.DataLib.CTableColumn("FOBPrice","","Decimal",21); }
}
public static EvlaRa.DataLib.CTableColumn ProfitMargin
{
	 get { return new EvlaRa.DataLib.CTableColumn("ProfitMargin","","Decimal",22); }
}
public static EvlaRa.DataLib.CTableColumn GoodsCode
{
	 get { return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",23); }
}
public static EvlaRa.DataLib.CTableColumn HSCode
{
	 get { return new EvlaRa.DataLib.CTableColumn("HSCode","","VarChar",24); }
}
public static EvlaRa.DataLib.CTableColumn SupplyerID
{
	 get { return new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",25); }
}
public static EvlaRa.DataLib.CTableColumn SupplyerName
{
	 get { return new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",26); }
}
public static EvlaRa.DataLib.CTableColumn GoodsCName
{
	 get { return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",27); }
}
public static EvlaRa.DataLib.CTableColumn GoodsEName
{
	 get { return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",28); }
}
public static EvlaRa.DataLib.CTableColumn CustGoodsCode
{
	 get { return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",29); }
}
public static EvlaRa.DataLib.CTableColumn OuterPiece
{
	 get { return new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",30); }
}
public static EvlaRa.DataLib.CTableColumn OuterSize
{
	 get { return new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",31); }
}
public static EvlaRa.DataLib.CTableColumn OuterLength
{
	 get { return new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",32); }
}
public static EvlaRa.DataLib.CTableColumn OuterWidth
{
	 get { return new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",33); }
}
public static EvlaRa.DataLib.CTableColumn OuterHeight
{
	 get { return new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",34); }
}
public static EvlaRa.DataLib.CTableColumn OuterPackageUnit
{
	 get { return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","","VarChar",35); }
}
public static EvlaRa.DataLib.CTableColumn ContractNo
{
	 get { return new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",36); }
}
public static EvlaRa.DataLib.CTableColumn MainGoodsCode
{
	 get { return new EvlaRa.DataLib.CTableColumn("MainGoodsCode","","VarChar",37); }
}
public static EvlaRa.DataLib.CTableColumn MainSpecNo
{
	 get { return new EvlaRa.DataLib.CTableColumn("MainSpecNo","","VarChar",38); }
}
public static EvlaRa.DataLib.CTableColumn MainGoodsCName
{
	 get { return new EvlaRa.DataLib.CTableColumn("MainGoodsCName","","VarChar",39); }
}
public static EvlaRa.DataLib.CTableColumn MainGoodsEname
{
	 get { return new EvlaRa.DataLib.CTableColumn("MainGoodsEname","","VarChar",40); }
}
public static EvlaRa.DataLib.CTableColumn MainColor
{
	 get { return new EvlaRa.DataLib.CTableColumn("MainColor","","VarChar",41); }
}
/// <summary>
/// Typed as Char like RecGuid below, so values for this column are fixed-length strings rather than
/// numbers.
/// </summary>
public static EvlaRa.DataLib.CTableColumn bcpStocked
{
	 get { return new EvlaRa.DataLib.CTableColumn("bcpStocked","","Char",42); }
}
public static EvlaRa.DataLib.CTableColumn RecGuid
{
	 get { return new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",43); }
}
	/// <summary>
	/// The constructor is private, so objects come only from Instance(); every column must appear
	/// exactly once here because Hashtable.Add throws on a duplicate key.
	/// </summary>
	private CQueryPara_70064()
	{
			// The Add overloads below write every queued where or show parameter into this
			// collection.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// The Query methods spell the view name out as literal text instead of reading this
			// field, so renaming the view means changing every occurrence.
			_viewname = "vo_Contract_Parts_plan";
		// Each column is registered three times: _arraylist keeps the declaration order,
		// _column_list maps the name to a display label, and _list maps the name to a fresh
		// CTableColumn equal to the static getter's result.
		_arraylist.Add("ID");
		_column_list.Add("ID", "主键ID");
		_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
		_arraylist.Add("ContractID");
		_column_list.Add("ContractID", "合同ID");
		_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","Int",2));
		_arraylist.Add("ContractProductID");
		_column_list.Add("ContractProductID", "合同产品ID");
		_list.Add("ContractProductID",new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",3));
		_arraylist.Add("SpecID");
		_column_list.Add("SpecID", "规格ID");
		_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",4));
		_arraylist.Add("SortID");
		_column_list.Add("SortID", "排序");
		_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",5));
		_arraylist.Add("PartsNum");
		_column_list.Add("PartsNum", "配件总数量");
		_list.Add("PartsNum",new EvlaRa.DataLib.CTableColumn("PartsNum","","Decimal",6));
		_arraylist.Add("PartsLeftNum");
		_column_list.Add("PartsLeftNum", "配件剩余数量");
		_list.Add("PartsLeftNum",new EvlaRa.DataLib.CTableColumn("PartsLeftNum","","Decimal",7));
		_arraylist.Add("PartsExecNum");
		_column_list.Add("PartsExecNum", "配件执行数量");
		_list.Add("PartsExecNum",new EvlaRa.DataLib.CTableColumn("PartsExecNum","","Decimal",8));
		_arraylist.Add("ProductID");
		_column_list.Add("ProductID", "产品ID");
		_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",9));
		_arraylist.Add("SpecNo");
		_column_list.Add("SpecNo", "规格编码");
		_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",10));
		_arraylist.Add("BarCode");
		_column_list.Add("BarCode", "条形码");
		_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",11));
		_arraylist.Add("Position");
		_column_list.Add("Position", "货位");
		_list.Add("Position",new EvlaRa.DataLib.CTableColumn("Position","","VarChar",12));
		_arraylist.Add("PositionQty");
		_column_list.Add("PositionQty", "货位数量");
		_list.Add("PositionQty",new EvlaRa.DataLib.CTableColumn("PositionQty","","Decimal",13));
		_arraylist.Add("OuterBulk");
		_column_list.Add("OuterBulk", "体积");
		_list.Add("OuterBulk",new EvlaRa.DataLib.CTableColumn("OuterBulk","","Decimal",14));
		_arraylist.Add("GrossWeight");
		_column_list.Add("GrossWeight", "毛重");
		_list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",15));
		_arraylist.Add("NetWeight");
		_column_list.Add("NetWeight", "净重");
		_list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",16));
		_arraylist.Add("PackageDesc");
		_column_list.Add("PackageDesc", "包装说明");
		_list.Add("PackageDesc",new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",17));
		_arraylist.Add("GoodsCDesc");
		_column_list.Add("GoodsCDesc", "中文描述");
		_list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",18));
		_arraylist.Add("GoodsEDesc");
		_column_list.Add("GoodsEDesc", "英文描述");
		_list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",19));
		_arraylist.Add("FoBMoneyKind");
		_column_list.Add("FoBMoneyKind", "FOB币种");
		_list.Add("FoBMoneyKind",new EvlaRa.DataLib.CTableColumn("FoBMoneyKind","","Int",20));
		_arraylist.Add("FOBPrice");
		_column_list.Add("FOBPrice", "FOBPrice");
		_list.Add("FOBPrice",new EvlaRa.DataLib.CTableColumn("FOBPrice","","Decimal",21));
		_arraylist.Add("ProfitMargin");
		_column_list.Add("ProfitMargin", "利润率");
		_list.Add("ProfitMargin",new EvlaRa.DataLib.CTableColumn("ProfitMargin","","Decimal",22));
		_arraylist.Add("GoodsCode");
		_column_list.Add("GoodsCode", "产品编码");
		_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",23));
		_arraylist.Add("HSCode");
		_column_list.Add("HSCode", "海关编码");
		_list.Add("HSCode",new EvlaRa.DataLib.CTableColumn("HSCode","","VarChar",24));
		_arraylist.Add("SupplyerID");
		_column_list.Add("SupplyerID", "供应商ID");
		_list.Add("SupplyerID",new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",25));
		_arraylist.Add("SupplyerName");
		_column_list.Add("SupplyerName", "供应商名称");
		_list.Add("SupplyerName",new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",26));
		_arraylist.Add("GoodsCName");
		_column_list.Add("GoodsCName", "中文名称");
		_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",27));
		_arraylist.Add("GoodsEName");
		_column_list.Add("GoodsEName", "英文名称");
		_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",28));
		_arraylist.Add("CustGoodsCode");
		_column_list.Add("CustGoodsCode", "客户货号");
		_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",29));
		_arraylist.Add("OuterPiece");
		_column_list.Add("OuterPiece", "外包装数量");
		_list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",30));
		_arraylist.Add("OuterSize");
		_column_list.Add("OuterSize", "外包装尺寸");
		_list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",31));
		_arraylist.Add("OuterLength");
		_column_list.Add("OuterLength", "外包装长");
		_list.Add("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",32));
		_arraylist.Add("OuterWidth");
		_column_list.Add("OuterWidth", "外包装宽");
		_list.Add("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",33));
		_arraylist.Add("OuterHeight");
		_column_list.Add("OuterHeight", "外包装高");
		_list.Add("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",34));
		_arraylist.Add("OuterPackageUnit");
		_column_list.Add("OuterPackageUnit", "外包装单位");
		_list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","","VarChar",35));
		_arraylist.Add("ContractNo");
		_column_list.Add("ContractNo", "销售合同号");
		_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",36));
		_arraylist.Add("MainGoodsCode");
		_column_list.Add("MainGoodsCode", "成品编码");
		_list.Add("MainGoodsCode",new EvlaRa.DataLib.CTableColumn("MainGoodsCode","","VarChar",37));
		_arraylist.Add("MainSpecNo");
		_column_list.Add("MainSpecNo", "成品规格");
		_list.Add("MainSpecNo",new EvlaRa.DataLib.CTableColumn("MainSpecNo","","VarChar",38));
		_arraylist.Add("MainGoodsCName");
		_column_list.Add("MainGoodsCName", "成品中文名");
		_list.Add("MainGoodsCName",new EvlaRa.DataLib.CTableColumn("MainGoodsCName","","VarChar",39));
		_arraylist.Add("MainGoodsEname");
		_column_list.Add("MainGoodsEname", "成品英文名");
		_list.Add("MainGoodsEname",new EvlaRa.DataLib.CTableColumn("MainGoodsEname","","VarChar",40));
		_arraylist.Add("MainColor");
		_column_list.Add("MainColor", "成品颜色");
		_list.Add("MainColor",new EvlaRa.DataLib.CTableColumn("MainColor","","VarChar",41));
		_arraylist.Add("bcpStocked");
		_column_list.Add("bcpStocked", "已成品采购");
		_list.Add("bcpStocked",new EvlaRa.DataLib.CTableColumn("bcpStocked","","Char",42));
		_arraylist.Add("RecGuid");
		_column_list.Add("RecGuid", "RecGuid");
		_list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",43));
	}
	/// <summary>
	/// Returns a new object on every call rather than a cached one, so each caller gets its own
	/// lookup tables.
	/// </summary>
	public static CQueryPara_70064 Instance()
	{
		return new CQueryPara_70064();
	}
/// <summary>
/// Queues a where-condition made from a column, a value and a comparison operator; the Query
/// methods later join all queued conditions with "and".
/// </summary>
public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
{
_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
}
/// <summary>
/// The int operation is cast straight to OperationMark; C# does not check enum casts, so an int
/// that names no member is accepted here unchanged.
/// </summary>
public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
{
_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
}
/// <summary>
/// Queues a display column together with the alias it should appear under in the select list, as in
/// "SpecNo as &lt;alias&gt;".
/// </summary>
public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname) {
_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
}
/// <summary>
/// Queues a display column without an explicit alias; how the alias is then chosen is up to
/// CQueryShowPara.
/// </summary>
public override void Add(EvlaRa.DataLib.CTableColumn v_columnname) {
_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
}
/// <summary>
/// Convenience overload: creates a connection from the current environment's connection string and
/// disposes it once the inner Query has returned its DataTable.
/// </summary>
public override System.Data.DataTable Query(string v_sort)
{
using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
{
return Query(v_sort,con);
}
}
/// <summary>
/// Builds a complete unpaged statement, select list plus where clause plus v_sort, and runs it on
/// the given connection; v_sort is appended verbatim after one space, so it must carry its own
/// "order by" keywords or be empty.
/// </summary>
public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
{
System.Text.StringBuilder strbul = new System.Text.StringBuilder();
System.Text.StringBuilder strwhere = new System.Text.StringBuilder();
// If no show parameters were queued the query selects *; if no where parameters were queued and
// OtherWhere is blank, no where clause is emitted.
string[] showkeys = ParaDescription.ShowKeys;
string[] keys = ParaDescription.WhereKeys;
if (showkeys.Length > 0)
{
strbul.Append("select ");
for (int i = 0;i<showkeys.Length;i++)
{
EvlaRa.DataLib.CQueryShowPara para = ParaDescription.GetShowPara(showkeys[i]);
// Every column is written with a trailing comma, e.g. "ID as A,SpecNo as B,", and the comma after
// the last column is removed just below.
strbul.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
}
strbul.Remove(strbul.Length - 1, 1);
// The with (nolock) table hint makes SQL Server read the view without taking shared locks, so rows
// from uncommitted transactions can appear in results.
strbul.Append(" from vo_Contract_Parts_plan with (nolock) ");
}
else
{
strbul.Append("select * from vo_Contract_Parts_plan with (nolock) ");
}
if (keys.Length > 0)
{
strwhere.Append(" where ");
for(int i = 0;i<keys.Length;i++)
{
EvlaRa.DataLib.CQueryWherePara para = ParaDescription.GetWherePara(keys[i]);
// Each condition ends in " and "; the operator text comes from ConvertOperationMark, and the value
// is inserted exactly as supplied.
strwhere.Append(para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
}
// Removes only the last four characters, "and ", of the trailing " and ", e.g. " where ID = 5 and
// " becomes " where ID = 5 " with a harmless space left over.
strwhere.Remove(strwhere.Length - 4, 4);
}
// A non-blank OtherWhere is appended with " and " when queued conditions exist, otherwise it opens
// the clause with " where ".
if(OtherWhere.Trim()!="")
{
	if(strwhere.Length > 0)
	{
		strwhere.Append(" and " + OtherWhere);
	}
	else
	{
		strwhere.Append(" where " + OtherWhere);
	}
}
// The final text is select part, where part, a space, then v_sort, e.g. "select * from
// vo_Contract_Parts_plan with (nolock)  where ID = 5  order by SortID".
System.Data.DataTable tb = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(strbul.ToString() + strwhere.ToString() + " " + v_sort,v_connection);
return tb;
}
/// <summary>
/// Same connection handling as the unpaged overload: a connection is made from the environment and
/// disposed after the paged query returns.
/// </summary>
public override System.Data.DataTable Query(int v_pagesize ,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
{
o_allrecord_cnt = 0;
using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
{
return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,con);
}
}
/// <summary>
/// Unlike the unpaged query, this one does not build a full statement; it passes the view name, the
/// bare where body, the column list, the sort, the page size and index to Run as separate parts.
/// </summary>
public override System.Data.DataTable Query(int v_pagesize ,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
{
// The count must be definitely assigned here because it is passed by ref to Run further down.
o_allrecord_cnt = 0;
// Here v_sort is a sort expression, not a clause: with desc, "SortID" becomes "SortID desc"; with
// none it is passed through unchanged.
if(v_orderdirection !=EvlaRa.DataLib.OrderDirection.none)
{
	if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
	{
		v_sort+=" desc";
	}
	else
	{
		v_sort+=" asc";
	}
}
System.Text.StringBuilder strbul = new System.Text.StringBuilder();
System.Text.StringBuilder strwhere = new System.Text.StringBuilder();
string[] showkeys = ParaDescription.ShowKeys;
string[] keys = ParaDescription.WhereKeys;
// Only the column list is built, without "select" or "from", because Run receives the view name
// separately.
if (showkeys.Length > 0)
{
for(int i = 0;i<showkeys.Length;i++)
{
EvlaRa.DataLib.CQueryShowPara para = ParaDescription.GetShowPara(showkeys[i]);
strbul.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
}
strbul.Remove(strbul.Length - 1, 1);
}
else
{
// With no show parameters the column list is just "*".
strbul.Append("*");
}
if (keys.Length > 0)
{
for(int i = 0;i<keys.Length;i++)
{
EvlaRa.DataLib.CQueryWherePara para = ParaDescription.GetWherePara(keys[i]);
strwhere.Append(para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
}
// Same trimming as the unpaged query, so "ID = 5 and " becomes "ID = 5 ".
strwhere.Remove(strwhere.Length - 4, 4);
}
if(OtherWhere.Trim()!="")
{
	if(strwhere.Length > 0)
	{
		strwhere.Append(" and " + OtherWhere);
	}
	else
	{
		// No " where " keyword is added in the paged path, because strwhere holds only the
		// condition body.
		strwhere.Append(OtherWhere);
	}
}
// Run fills o_allrecord_cnt through the ref argument, so the caller gets the count back through
// the out parameter together with the returned page.
System.Data.DataTable tb = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Parts_plan",strwhere.ToString(),strbul.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
return tb;
}
}
}
