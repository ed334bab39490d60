/*
 * Builds SQL Server queries against the v_Product_image_Info view from column choices and filter
 * conditions that callers register one by one. Callers get a fresh object from Instance, call the
 * Add overloads to register output columns and filter conditions, then call one of the Query
 * overloads. The unpaged overloads build a complete select statement, while the paged overloads
 * build only the column list and filter text and pass them with the view name to the data access
 * layer. The static column properties and the constructor's tables describe the same 25 columns
 * with the same names, types and ordinals, so any column change has to be made in both places.
 */
using System;
using System.Text;
using System.Data;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Collections;
using System.Collections.Generic;


namespace PelteVio.Product
{
/// <summary>
/// Column descriptor set and query builder for the product image view, using the base class's
/// shared fields and ParaDescription.
/// </summary>
public class CQueryPara_50032 : CQueryParaBase
{
/// <summary>
/// Each static column getter returns a new CTableColumn on every call, with the same arguments as
/// the matching entry the constructor puts in _list.
/// </summary>
public static CTableColumn ProductID
{
get
{
return new CTableColumn("ProductID","", "Int",1);
}
}
public static CTableColumn SchemeID
{
get
{
return new CTableColumn("SchemeID","", "Int",2);
}
}
public static CTableColumn TypeKindID
{
get
{
return new CTableColumn("TypeKindID","", "Int",3);
}
}
public static CTableColumn TypeID
{
get
{
return new CTableColumn("TypeID","", "Int",4);
}
}
public static CTableColumn GoodsCode
{
get
{
return new CTableColumn("GoodsCode","", "VarChar",5);
}
}
public static CTableColumn HSCode
{
get
{
return new CTableColumn("HSCode","", "VarChar",6);
}
}
public static CTableColumn GoodsCName
{
get
{
return new CTableColumn("GoodsCName","", "VarChar",7);
}
}
public static CTableColumn GoodsEName
{
get
{
return new CTableColumn("GoodsEName","", "VarChar",8);
}
}
public static CTableColumn Supplier
{
get
{
return new CTableColumn("Supplier","", "VarChar",9);
}
}
public static CTableColumn ProductActive
{
get
{
return new CTableColumn("ProductActive","", "Char",10);
}
}
public static CTableColumn SupplyerID
{
get
{
return new CTableColumn("SupplyerID","", "Int",11);
}
}
public static CTableColumn SupplyerName
{
get
{
return new CTableColumn("SupplyerName","", "VarChar",12);
}
}
public static CTableColumn EditDate
{
get
{
return new CTableColumn("EditDate","", "DateTime",13);
}
}
public static CTableColumn CustGoodsCode
{
get
{
return new CTableColumn("CustGoodsCode","", "VarChar",14);
}
}
public static CTableColumn GoodsMemo
{
get
{
return new CTableColumn("GoodsMemo","", "VarChar",15);
}
}
public static CTableColumn ImageNum
{
get
{
return new CTableColumn("ImageNum","", "Int",16);
}
}
public static CTableColumn CreateDate
{
get
{
return new CTableColumn("CreateDate","", "DateTime",17);
}
}
public static CTableColumn ProductCustID
{
get
{
return new CTableColumn("ProductCustID","", "Int",18);
}
}
public static CTableColumn OpCode
{
get
{
return new CTableColumn("OpCode","", "VarChar",19);
}
}
public static CTableColumn OpName
{
get
{
return new CTableColumn("OpName","", "VarChar",20);
}
}
public static CTableColumn Status
{
get
{
// Status is the only column built with a non-empty second argument, here "DictStatus"; its
// constructor entry uses the same value.
return new CTableColumn("Status","DictStatus", "Char",21);
}
}
public static CTableColumn SupplierGoodsCode
{
get
{
return new CTableColumn("SupplierGoodsCode","", "VarChar",22);
}
}
public static CTableColumn SupplyID
{
get
{
return new CTableColumn("SupplyID","", "Int",23);
}
}
public static CTableColumn AddRate
{
get
{
return new CTableColumn("AddRate","", "Decimal",24);
}
}
public static CTableColumn BackRate
{
get
{
return new CTableColumn("BackRate","", "Decimal",25);
}
}
/// <summary>
/// Private, so instances come only from Instance; it fills the four base-class collections that the
/// rest of the class reads.
/// </summary>
private CQueryPara_50032()
{
_propertycollection = CQueryParaCollection.Instance();
_list = new Hashtable();
_column_list= new Hashtable();
_arraylist = new System.Collections.ArrayList();
// Holds the same view name that the Query overloads write into their SQL as literal text.
_viewname = "v_Product_image_Info";
// Each line adds a column's name to _arraylist, which keeps the order, to _column_list with its
// display label, and to _list with its descriptor; Hashtable.Add throws on a duplicate key, so
// each column name may appear only once.
_arraylist.Add("ProductID");_column_list.Add("ProductID","产品ID");_list.Add("ProductID",new CTableColumn("ProductID","", "Int",1));
_arraylist.Add("SchemeID");_column_list.Add("SchemeID","自定义方案ID");_list.Add("SchemeID",new CTableColumn("SchemeID","", "Int",2));
_arraylist.Add("TypeKindID");_column_list.Add("TypeKindID","产品类型");_list.Add("TypeKindID",new CTableColumn("TypeKindID","", "Int",3));
_arraylist.Add("TypeID");_column_list.Add("TypeID","目录ID");_list.Add("TypeID",new CTableColumn("TypeID","", "Int",4));
_arraylist.Add("GoodsCode");_column_list.Add("GoodsCode","产品编码");_list.Add("GoodsCode",new CTableColumn("GoodsCode","", "VarChar",5));
_arraylist.Add("HSCode");_column_list.Add("HSCode","海关编码");_list.Add("HSCode",new CTableColumn("HSCode","", "VarChar",6));
_arraylist.Add("GoodsCName");_column_list.Add("GoodsCName","中文名称");_list.Add("GoodsCName",new CTableColumn("GoodsCName","", "VarChar",7));
_arraylist.Add("GoodsEName");_column_list.Add("GoodsEName","英文名称");_list.Add("GoodsEName",new CTableColumn("GoodsEName","", "VarChar",8));
_arraylist.Add("Supplier");_column_list.Add("Supplier","供应厂商");_list.Add("Supplier",new CTableColumn("Supplier","", "VarChar",9));
_arraylist.Add("ProductActive");_column_list.Add("ProductActive","是否停用");_list.Add("ProductActive",new CTableColumn("ProductActive","", "Char",10));
_arraylist.Add("SupplyerID");_column_list.Add("SupplyerID","规格供应商ID");_list.Add("SupplyerID",new CTableColumn("SupplyerID","", "Int",11));
_arraylist.Add("SupplyerName");_column_list.Add("SupplyerName","规格供应商");_list.Add("SupplyerName",new CTableColumn("SupplyerName","", "VarChar",12));
_arraylist.Add("EditDate");_column_list.Add("EditDate","编辑日期");_list.Add("EditDate",new CTableColumn("EditDate","", "DateTime",13));
_arraylist.Add("CustGoodsCode");_column_list.Add("CustGoodsCode","客户货号");_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","", "VarChar",14));
_arraylist.Add("GoodsMemo");_column_list.Add("GoodsMemo","备注");_list.Add("GoodsMemo",new CTableColumn("GoodsMemo","", "VarChar",15));
_arraylist.Add("ImageNum");_column_list.Add("ImageNum","图片数量");_list.Add("ImageNum",new CTableColumn("ImageNum","", "Int",16));
_arraylist.Add("CreateDate");_column_list.Add("CreateDate","建档日期");_list.Add("CreateDate",new CTableColumn("CreateDate","", "DateTime",17));
_arraylist.Add("ProductCustID");_column_list.Add("ProductCustID","所属产品");_list.Add("ProductCustID",new CTableColumn("ProductCustID","", "Int",18));
_arraylist.Add("OpCode");_column_list.Add("OpCode","创建人");_list.Add("OpCode",new CTableColumn("OpCode","", "VarChar",19));
_arraylist.Add("OpName");_column_list.Add("OpName","创建人");_list.Add("OpName",new CTableColumn("OpName","", "VarChar",20));
_arraylist.Add("Status");_column_list.Add("Status","Status");_list.Add("Status",new CTableColumn("Status","DictStatus", "Char",21));
_arraylist.Add("SupplierGoodsCode");_column_list.Add("SupplierGoodsCode","厂商货号");_list.Add("SupplierGoodsCode",new CTableColumn("SupplierGoodsCode","", "VarChar",22));
_arraylist.Add("SupplyID");_column_list.Add("SupplyID","供应厂商");_list.Add("SupplyID",new CTableColumn("SupplyID","", "Int",23));
_arraylist.Add("AddRate");_column_list.Add("AddRate","增值税率");_list.Add("AddRate",new CTableColumn("AddRate","", "Decimal",24));
_arraylist.Add("BackRate");_column_list.Add("BackRate","退税率");_list.Add("BackRate",new CTableColumn("BackRate","", "Decimal",25));
}
/// <summary>
/// Returns a new object on every call, so parameters added to one instance stay out of other
/// instances' fields.
/// </summary>
public static CQueryPara_50032 Instance()
{
return new CQueryPara_50032();
}
/// <summary>
/// Registers a filter condition that the Query overloads later join into the where text with "and".
/// </summary>
public override void Add(CTableColumn v_columnname,string v_columnvalue, OperationMark v_operation)
{
_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
}
/// <summary>
/// Casts the integer straight to OperationMark; the cast does not check the value, so an integer
/// with no matching member is passed on as is.
/// </summary>
public override void Add(CTableColumn v_columnname,string v_columnvalue, int v_operation)
{
_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
}
/// <summary>
/// Registers an output column under a caller-chosen alias, which the Query overloads put after
/// "as".
/// </summary>
public override void Add(CTableColumn v_columnname,string v_showcolumname)
{
_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
}
public override void Add(CTableColumn v_columnname)
{
_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
}
/// <summary>
/// Opens nothing itself; the using block disposes the connection once the overload that takes a
/// connection returns.
/// </summary>
public override DataTable Query(string v_sort)
{
using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
{
return Query(v_sort, connection);
}
}
/// <summary>
/// v_sort is appended verbatim after a space, so it must be a complete SQL fragment such as an
/// order by clause, or empty.
/// </summary>
public override DataTable Query(string v_sort, SqlConnection v_connection)
{
StringBuilder show_builder = new StringBuilder();
StringBuilder where_builder = new StringBuilder();
string[] show_keys = ParaDescription.ShowKeys;
string[] where_keys = ParaDescription.WhereKeys;

// With no show keys the query falls back to selecting every column of the view.
if (show_keys.Length >0)
{
show_builder.Append("select ");
for (int i=0;i<show_keys.Length;i++) 
{
    CQueryShowPara csp = ParaDescription.GetShowPara(show_keys[i]);
     show_builder.Append(csp.ColumName.Name+" as "+csp.ShowColumName+",");
}
// Strips the trailing comma; for example "select ProductID as A,Status as B," becomes "select
// ProductID as A,Status as B".
show_builder.Remove(show_builder.Length-1,1);
show_builder.Append(" from v_Product_image_Info with (nolock) ");
}
else
{
show_builder.Append("select * from v_Product_image_Info with (nolock) ");
}

// Each condition is written as column, operator text and ColumValue exactly as stored, with no
// quoting added, so string values must already carry their quotes.
if (where_keys.Length >0)
{
where_builder.Append(" where ");
for (int i=0;i<where_keys.Length;i++) 
{
    CQueryWherePara cwp = ParaDescription.GetWherePara(where_keys[i]);
    where_builder.Append(cwp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(cwp.Operation)+" "+cwp.ColumValue+" and ");
}
// Removes the final "and " of the trailing " and ", so "ProductID = 5 and " becomes "ProductID = 5
// ".
where_builder.Remove(where_builder.Length-4,4);

}
// OtherWhere is a raw extra condition; it is joined with " and " when keyed conditions exist,
// otherwise it opens the where clause itself.
if (OtherWhere.Trim() != "")
{
    if (where_builder.Length >0)
          where_builder.Append(" and "+OtherWhere);
    else
         where_builder.Append(" where "+OtherWhere);
}
// Select text, filter text and sort are joined into one statement and run on the caller's
// connection.
DataTable dt = CSqlServerDataQueryAcess.Instance().Run(show_builder.ToString()+where_builder.ToString()+" "+v_sort,v_connection);
return dt;
}
public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
{
// An out parameter must be assigned before return; the inner overload sets it again.
o_allrecord_cnt = 0;
using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
{
return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
}
}
public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
{
o_allrecord_cnt = 0;
// Adds the direction to the sort text; for example "GoodsCode" with desc becomes "GoodsCode desc",
// while none leaves v_sort as given.
if (v_orderdirection != OrderDirection.none)
{
if (v_orderdirection == OrderDirection.desc)
{
v_sort+=" desc";
}
else
{
v_sort+=" asc";
}

}
StringBuilder show_builder = new StringBuilder();
StringBuilder where_builder = new StringBuilder();
string[] show_keys = ParaDescription.ShowKeys;
string[] where_keys = ParaDescription.WhereKeys;

// Unlike the unpaged overload, this builds only the column list, with no "select" or "from",
// because the data access call gets the view name separately.
if (show_keys.Length >0)
{
for (int i=0;i<show_keys.Length;i++) 
{
CQueryShowPara csp = ParaDescription.GetShowPara(show_keys[i]);
show_builder.Append(csp.ColumName.Name+" as "+csp.ShowColumName+",");
}
show_builder.Remove(show_builder.Length-1,1);
}
else
{
// "*" stands for every column when no show keys were registered.
show_builder.Append("*");
}

// The filter text is built without a leading "where", since Run receives it as its own argument.
if (where_keys.Length >0)
{
for (int i=0;i<where_keys.Length;i++) 
{
  CQueryWherePara cwp = ParaDescription.GetWherePara(where_keys[i]);
  where_builder.Append(cwp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(cwp.Operation)+" "+cwp.ColumValue+" and ");
}
where_builder.Remove(where_builder.Length-4,4);

}
// With no keyed conditions, OtherWhere becomes the whole filter text and gets no "where" prefix.
if (OtherWhere.Trim() != "")
{
    if (where_builder.Length >0)
    where_builder.Append(" and "+OtherWhere);
else
    where_builder.Append(OtherWhere);
}
// Passes view, filter, columns, sort, page size and page index to the paged Run, which receives
// the record count by ref and can write the total into o_allrecord_cnt.
DataTable dt = CSqlServerDataQueryAcess.Instance().Run("v_Product_image_Info",where_builder.ToString(),show_builder.ToString(),
v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
return dt;
}
}
}
