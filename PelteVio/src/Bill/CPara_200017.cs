/*
 * Holds one bill product row as a set of 62 named columns, and describes each column so that other
 * code can turn the row into SQL parameters and display captions. Each column has a private field
 * and a public property, and the private constructor registers every column in five inherited
 * collections in one fixed order. Seven columns that name a dictionary are also added to the query
 * collection. New objects come only from the static Instance method. After that, values are read
 * and written through the properties, which store what they are given without checks or
 * conversion.
 */
#region NameSpaces

using System;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System.Data;


#endregion

namespace PelteVio.Bill
{
	/// <summary>
	/// None of the five collection fields used in the constructor (_propertycollection,
	/// _qurycollection, _list, _column_list, _arraylist) is declared in this class, so they come
	/// from CParaBase. The constructor assigns all five before it registers any column, and every
	/// registration depends on that.
	/// </summary>
	public class CPara_200017: CParaBase
	{

		#region DataMember

		/// <summary>
		/// The fields start at the C# defaults: 0 for the int and decimal fields. The string fields
		/// are set to literals so that a new object never returns null for them. The field order
		/// here matches the ordinals 1 to 62 given to the columns in the constructor.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// This is the one column that the constructor registers with
		/// ParameterDirection.InputOutput; every other column is Input. A value sent through this
		/// parameter can therefore also be read back from it.
		/// </summary>
		private int _BillProductID;
		private int _BillID;
		private int _SchemeID;
		private int _ProductID;
		private int _SpecID;
		/// <summary>
		/// The string fields start as empty text, not null. Their getters return non-null until a
		/// caller stores null through a setter.
		/// </summary>
		private string _BarCode="";
		private string _GoodsCode="";
		private string _SpecNo="";
		private string _CustGoodsCode="";
		private string _GoodsCName="";
		private string _GoodsEName="";
		private string _GoodsCDesc="";
		private string _GoodsEDesc="";
		private string _GoodsSpec="";
		private string _GoodsUnit="";
		private string _PackageDesc="";
		/// <summary>
		/// The decimal fields start at 0m. No field in this class is derived from another, so
		/// totals such as _TotalBulk or _TotalPrice stay 0 until they are set.
		/// </summary>
		private decimal _GoodsNum;
		private decimal _NumPerPiece;
		private decimal _PieceNum;
		private decimal _GoodsBulk;
		private decimal _TotalBulk;
		private decimal _GrossWeight;
		private decimal _NetWeight;
		private decimal _UnitPrice;
		private decimal _TotalPrice;
		private string _Color="";
		private decimal _TotalGross;
		private decimal _FrgnTotalPrice;
		private decimal _FrgnunitPrice;
		private decimal _TotalNet;
		private string _OuterPackageUnit="";
		/// <summary>
		/// This field is a string, yet its column is registered as SqlDbType.DateTime. Its default
		/// is date text rather than empty, and the same holds for _EditTime.
		/// </summary>
		private string _CreateTime="1999-1-1";
		/// <summary>
		/// This field is registered as SqlDbType.Char with type text "Char", like _SourceGuId,
		/// _StockType and _RecGuid. The value is held as a plain string, not a Guid.
		/// </summary>
		private string _SpecGUID="";
		private int _SupplyerID;
		private string _EditTime="1999-1-1";
		private int _SortID;
		private string _SupplyerName="";
		private string _SourceGuId="";
		private int _DeclareId;
		private decimal _OuterLength;
		private decimal _OuterWidth;
		private int _DeclareProductID;
		private decimal _OuterHeight;
		/// <summary>
		/// This field holds free text. It is registered as VarChar, separately from the three
		/// decimal outer dimensions, and nothing in this class builds it from them or checks it
		/// against them.
		/// </summary>
		private string _OuterSize="";
		private decimal _OuterPiece;
		private int _SaleContractID;
		private int _SaleProductID;
		private string _SaleContractNo="";
		private string _CustContractNo="";
		private string _StockType="";
		private string _StockNo="";
		private int _StockID;
		private int _StockProductID;
		private int _CarryID;
		private int _CarryProductID;
		private string _ProCustOpCode="";
		private int _ProOrganizeID;
		private int _InCompanyID;
		private int _OutCompanyID;
		private int _LineColor;
		/// <summary>
		/// This is the last field, and its column gets ordinal 62, the highest. A new column
		/// appended after it would take ordinal 63 in both its CTableColumn and any query entry.
		/// </summary>
		private string _RecGuid="";
		#endregion

		#region Constructor
		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object. Every column
		/// is registered with the same four steps: an unguarded add to _propertycollection that
		/// sets its name, direction and SQL type; then guarded adds to _arraylist for order,
		/// _column_list for the caption, and _list for the CTableColumn. Columns that name a
		/// dictionary also get an add to _qurycollection.
		/// </summary>
		private CPara_200017()
		{
			// Both collection objects come from static Instance factories rather than new. Whether
			// each call returns a fresh object or a shared one is decided inside those classes.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// _list and _column_list are Hashtables, which keep no insertion order. _arraylist is
			// the only collection here that records column order, apart from the ordinal stored in
			// each CTableColumn.
			_list = new Hashtable();
			_column_list = new Hashtable();
			// All three collections are created empty just above. The Contains and ContainsKey
			// guards that follow therefore skip an add only if one name is registered twice in
			// this constructor, and none of the 62 names repeats.
			_arraylist = new ArrayList();


			// This entry and the ones after it must use exactly the property's name. The same
			// string is the key in _list and _column_list and the item in _arraylist. Renaming a
			// column means changing all four strings, the CTableColumn name, the field and the
			// property together.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int ));
			// Hashtable keys and ArrayList.Contains compare strings by ordinary equality, so
			// "EditMode" and "editmode" would count as two columns.
			if(!_arraylist.Contains("EditMode"))
			{
			    _arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
			    // The caption stored under the column name is display text, and it is the only
			    // place the caption appears in this class.
			    _column_list.Add("EditMode", "操作类型");
			}
			if(!_list.ContainsKey("EditMode"))
			{
			    // The CTableColumn arguments are the column name, a dictionary name (empty here),
			    // type text that mirrors the SqlDbType given to ParaProperty above, and the
			    // ordinal. In every entry of this constructor, "Int" goes with SqlDbType.Int,
			    // "VarChar" with VarChar, and so on.
			    _list.Add("EditMode",new CTableColumn("EditMode","", "Int",1));
			}

			// InputOutput is used only for this column; the other 61 columns use Input.
			_propertycollection.Add(new ParaProperty("BillProductID",ParameterDirection.InputOutput, SqlDbType.Int ));
			if(!_arraylist.Contains("BillProductID"))
			{
			    _arraylist.Add("BillProductID");
			}
			if(!_column_list.ContainsKey("BillProductID"))
			{
			    _column_list.Add("BillProductID", "ID");
			}
			if(!_list.ContainsKey("BillProductID"))
			{
			    // The ordinals go up by one per column in registration order: EditMode is 1,
			    // BillProductID 2, BillID 3. Inserting a column in the middle would mean
			    // renumbering every later ordinal, including the copies in _qurycollection.
			    _list.Add("BillProductID",new CTableColumn("BillProductID","", "Int",2));
			}

			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("BillID"))
			{
			    _arraylist.Add("BillID");
			}
			if(!_column_list.ContainsKey("BillID"))
			{
			    _column_list.Add("BillID", "主表ID");
			}
			if(!_list.ContainsKey("BillID"))
			{
			    _list.Add("BillID",new CTableColumn("BillID","", "Int",3));
			}

			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("SchemeID"))
			{
			    _arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
			    _column_list.Add("SchemeID", "产品属性方案");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
			    _list.Add("SchemeID",new CTableColumn("SchemeID","", "Int",4));
			}

			_propertycollection.Add(new ParaProperty("ProductID",ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("ProductID"))
			{
			    _arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
			    _column_list.Add("ProductID", "产品ID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
			    _list.Add("ProductID",new CTableColumn("ProductID","", "Int",5));
			}

			_propertycollection.Add(new ParaProperty("SpecID",ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("SpecID"))
			{
			    _arraylist.Add("SpecID");
			}
			if(!_column_list.ContainsKey("SpecID"))
			{
			    _column_list.Add("SpecID", "规格ID");
			}
			if(!_list.ContainsKey("SpecID"))
			{
			    _list.Add("SpecID",new CTableColumn("SpecID","", "Int",6));
			}

			// This is the first VarChar column. The string columns from here on use
			// SqlDbType.VarChar with type text "VarChar", except the four Char columns.
			_propertycollection.Add(new ParaProperty("BarCode",ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("BarCode"))
			{
			    _arraylist.Add("BarCode");
			}
			if(!_column_list.ContainsKey("BarCode"))
			{
			    _column_list.Add("BarCode", "产品条码");
			}
			if(!_list.ContainsKey("BarCode"))
			{
			    _list.Add("BarCode",new CTableColumn("BarCode","", "VarChar",7));
			}

			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("GoodsCode"))
			{
			    _arraylist.Add("GoodsCode");
			}
			if(!_column_list.ContainsKey("GoodsCode"))
			{
			    _column_list.Add("GoodsCode", "产品编码");
			}
			if(!_list.ContainsKey("GoodsCode"))
			{
			    _list.Add("GoodsCode",new CTableColumn("GoodsCode","", "VarChar",8));
			}

			_propertycollection.Add(new ParaProperty("SpecNo",ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("SpecNo"))
			{
			    _arraylist.Add("SpecNo");
			}
			if(!_column_list.ContainsKey("SpecNo"))
			{
			    _column_list.Add("SpecNo", "规格编号");
			}
			if(!_list.ContainsKey("SpecNo"))
			{
			    _list.Add("SpecNo",new CTableColumn("SpecNo","", "VarChar",9));
			}

			_propertycollection.Add(new ParaProperty("CustGoodsCode",ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("CustGoodsCode"))
			{
			    _arraylist.Add("CustGoodsCode");
			}
			if(!_column_list.ContainsKey("CustGoodsCode"))
			{
			    _column_list.Add("CustGoodsCode", "客户货号");
			}
			if(!_list.ContainsKey("CustGoodsCode"))
			{
			    _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","", "VarChar",10));
			}

			_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("GoodsCName"))
			{
			    _arraylist.Add("GoodsCName");
			}
			if(!_column_list.ContainsKey("GoodsCName"))
			{
			    _column_list.Add("GoodsCName", "中文名称");
			}
			if(!_list.ContainsKey("GoodsCName"))
			{
			    _list.Add("GoodsCName",new CTableColumn("GoodsCName","", "VarChar",11));
			}

			_propertycollection.Add(new ParaProperty("GoodsEName",ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("GoodsEName"))
			{
			    _arraylist.Add("GoodsEName");
			}
			if(!_column_list.ContainsKey("GoodsEName"))
			{
			    _column_list.Add("GoodsEName", "英文名称");
			}
			if(!_list.ContainsKey("GoodsEName"))
			{
			    _list.Add("GoodsEName",new CTableColumn("GoodsEName","", "VarChar",12));
			}

			_propertycollection.Add(new ParaProperty("GoodsCDesc",ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("GoodsCDesc"))
			{
			    _arraylist.Add("GoodsCDesc");
			}
			if(!_column_list.ContainsKey("GoodsCDesc"))
			{
			    _column_list.Add("GoodsCDesc", "中文描述");
			}
			if(!_list.ContainsKey("GoodsCDesc"))
			{
			    _list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","", "VarChar",13));
			}

			_propertycollection.Add(new ParaProperty("GoodsEDesc",ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("GoodsEDesc"))
			{
			    _arraylist.Add("GoodsEDesc");
			}
			if(!_column_list.ContainsKey("GoodsEDesc"))
			{
			    _column_list.Add("GoodsEDesc", "英文描述");
			}
			if(!_list.ContainsKey("GoodsEDesc"))
			{
			    _list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","", "VarChar",14));
			}

			_propertycollection.Add(new ParaProperty("GoodsSpec",ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("GoodsSpec"))
			{
			    _arraylist.Add("GoodsSpec");
			}
			if(!_column_list.ContainsKey("GoodsSpec"))
			{
			    _column_list.Add("GoodsSpec", "规格说明");
			}
			if(!_list.ContainsKey("GoodsSpec"))
			{
			    _list.Add("GoodsSpec",new CTableColumn("GoodsSpec","", "VarChar",15));
			}

			_propertycollection.Add(new ParaProperty("GoodsUnit",ParameterDirection.Input, SqlDbType.VarChar ));
			// This is the first column with a dictionary name. A separate CTableColumn with the
			// same name, dictionary, type and ordinal 16 goes to _qurycollection before the
			// guarded adds. This add has no ContainsKey-style guard.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("GoodsUnit","DictNumUnt", "VarChar",16)));
			if(!_arraylist.Contains("GoodsUnit"))
			{
			    _arraylist.Add("GoodsUnit");
			}
			if(!_column_list.ContainsKey("GoodsUnit"))
			{
			    _column_list.Add("GoodsUnit", "单位");
			}
			if(!_list.ContainsKey("GoodsUnit"))
			{
			    // The dictionary name and ordinal here must match the query entry added above.
			    // Both use "DictNumUnt" and 16, so the two CTableColumn objects describe the same
			    // column.
			    _list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt", "VarChar",16));
			}

			// The ordinal sequence goes on from the dictionary column before it: GoodsUnit took 16
			// in both its entries, so PackageDesc takes 17. A query entry does not use up an extra
			// number.
			_propertycollection.Add(new ParaProperty("PackageDesc",ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("PackageDesc"))
			{
			    _arraylist.Add("PackageDesc");
			}
			if(!_column_list.ContainsKey("PackageDesc"))
			{
			    _column_list.Add("PackageDesc", "包装说明");
			}
			if(!_list.ContainsKey("PackageDesc"))
			{
			    _list.Add("PackageDesc",new CTableColumn("PackageDesc","", "VarChar",17));
			}

			// This is the first Decimal column. Quantity, size, weight and price columns from here
			// on use SqlDbType.Decimal with type text "Decimal", which matches their decimal
			// fields.
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("GoodsNum"))
			{
			    _arraylist.Add("GoodsNum");
			}
			if(!_column_list.ContainsKey("GoodsNum"))
			{
			    _column_list.Add("GoodsNum", "数量");
			}
			if(!_list.ContainsKey("GoodsNum"))
			{
			    _list.Add("GoodsNum",new CTableColumn("GoodsNum","", "Decimal",18));
			}

			_propertycollection.Add(new ParaProperty("NumPerPiece",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("NumPerPiece"))
			{
			    _arraylist.Add("NumPerPiece");
			}
			if(!_column_list.ContainsKey("NumPerPiece"))
			{
			    _column_list.Add("NumPerPiece", "每件数量");
			}
			if(!_list.ContainsKey("NumPerPiece"))
			{
			    _list.Add("NumPerPiece",new CTableColumn("NumPerPiece","", "Decimal",19));
			}

			_propertycollection.Add(new ParaProperty("PieceNum",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("PieceNum"))
			{
			    _arraylist.Add("PieceNum");
			}
			if(!_column_list.ContainsKey("PieceNum"))
			{
			    _column_list.Add("PieceNum", "件数");
			}
			if(!_list.ContainsKey("PieceNum"))
			{
			    _list.Add("PieceNum",new CTableColumn("PieceNum","", "Decimal",20));
			}

			_propertycollection.Add(new ParaProperty("GoodsBulk",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("GoodsBulk"))
			{
			    _arraylist.Add("GoodsBulk");
			}
			if(!_column_list.ContainsKey("GoodsBulk"))
			{
			    _column_list.Add("GoodsBulk", "体积");
			}
			if(!_list.ContainsKey("GoodsBulk"))
			{
			    _list.Add("GoodsBulk",new CTableColumn("GoodsBulk","", "Decimal",21));
			}

			_propertycollection.Add(new ParaProperty("TotalBulk",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("TotalBulk"))
			{
			    _arraylist.Add("TotalBulk");
			}
			if(!_column_list.ContainsKey("TotalBulk"))
			{
			    _column_list.Add("TotalBulk", "体积小计");
			}
			if(!_list.ContainsKey("TotalBulk"))
			{
			    _list.Add("TotalBulk",new CTableColumn("TotalBulk","", "Decimal",22));
			}

			_propertycollection.Add(new ParaProperty("GrossWeight",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("GrossWeight"))
			{
			    _arraylist.Add("GrossWeight");
			}
			if(!_column_list.ContainsKey("GrossWeight"))
			{
			    _column_list.Add("GrossWeight", "毛重");
			}
			if(!_list.ContainsKey("GrossWeight"))
			{
			    _list.Add("GrossWeight",new CTableColumn("GrossWeight","", "Decimal",23));
			}

			_propertycollection.Add(new ParaProperty("NetWeight",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("NetWeight"))
			{
			    _arraylist.Add("NetWeight");
			}
			if(!_column_list.ContainsKey("NetWeight"))
			{
			    _column_list.Add("NetWeight", "净重");
			}
			if(!_list.ContainsKey("NetWeight"))
			{
			    _list.Add("NetWeight",new CTableColumn("NetWeight","", "Decimal",24));
			}

			_propertycollection.Add(new ParaProperty("UnitPrice",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("UnitPrice"))
			{
			    _arraylist.Add("UnitPrice");
			}
			if(!_column_list.ContainsKey("UnitPrice"))
			{
			    _column_list.Add("UnitPrice", "成本价");
			}
			if(!_list.ContainsKey("UnitPrice"))
			{
			    _list.Add("UnitPrice",new CTableColumn("UnitPrice","", "Decimal",25));
			}

			// The column is registered as plain Input like the others. Nothing in this class
			// computes it from UnitPrice and GoodsNum, so callers set it themselves.
			_propertycollection.Add(new ParaProperty("TotalPrice",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("TotalPrice"))
			{
			    _arraylist.Add("TotalPrice");
			}
			if(!_column_list.ContainsKey("TotalPrice"))
			{
			    _column_list.Add("TotalPrice", "成本金额");
			}
			if(!_list.ContainsKey("TotalPrice"))
			{
			    _list.Add("TotalPrice",new CTableColumn("TotalPrice","", "Decimal",26));
			}

			_propertycollection.Add(new ParaProperty("Color",ParameterDirection.Input, SqlDbType.VarChar ));
			// This is the second column sent to _qurycollection, with dictionary "DictColor" and
			// ordinal 27 in both entries.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Color","DictColor", "VarChar",27)));
			if(!_arraylist.Contains("Color"))
			{
			    _arraylist.Add("Color");
			}
			if(!_column_list.ContainsKey("Color"))
			{
			    _column_list.Add("Color", "颜色");
			}
			if(!_list.ContainsKey("Color"))
			{
			    _list.Add("Color",new CTableColumn("Color","DictColor", "VarChar",27));
			}

			_propertycollection.Add(new ParaProperty("TotalGross",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("TotalGross"))
			{
			    _arraylist.Add("TotalGross");
			}
			if(!_column_list.ContainsKey("TotalGross"))
			{
			    _column_list.Add("TotalGross", "毛重小计");
			}
			if(!_list.ContainsKey("TotalGross"))
			{
			    _list.Add("TotalGross",new CTableColumn("TotalGross","", "Decimal",28));
			}

			// This column and FrgnunitPrice come from two fields that are set independently. No
			// step here keeps them consistent with GoodsNum.
			_propertycollection.Add(new ParaProperty("FrgnTotalPrice",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("FrgnTotalPrice"))
			{
			    _arraylist.Add("FrgnTotalPrice");
			}
			if(!_column_list.ContainsKey("FrgnTotalPrice"))
			{
			    _column_list.Add("FrgnTotalPrice", "金额小计");
			}
			if(!_list.ContainsKey("FrgnTotalPrice"))
			{
			    _list.Add("FrgnTotalPrice",new CTableColumn("FrgnTotalPrice","", "Decimal",29));
			}

			_propertycollection.Add(new ParaProperty("FrgnunitPrice",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("FrgnunitPrice"))
			{
			    _arraylist.Add("FrgnunitPrice");
			}
			if(!_column_list.ContainsKey("FrgnunitPrice"))
			{
			    _column_list.Add("FrgnunitPrice", "单价");
			}
			if(!_list.ContainsKey("FrgnunitPrice"))
			{
			    _list.Add("FrgnunitPrice",new CTableColumn("FrgnunitPrice","", "Decimal",30));
			}

			_propertycollection.Add(new ParaProperty("TotalNet",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("TotalNet"))
			{
			    _arraylist.Add("TotalNet");
			}
			if(!_column_list.ContainsKey("TotalNet"))
			{
			    _column_list.Add("TotalNet", "净重小计");
			}
			if(!_list.ContainsKey("TotalNet"))
			{
			    _list.Add("TotalNet",new CTableColumn("TotalNet","", "Decimal",31));
			}

			_propertycollection.Add(new ParaProperty("OuterPackageUnit",ParameterDirection.Input, SqlDbType.VarChar ));
			// This is the third dictionary column. The same name, dictionary "DictPackageUnt" and
			// ordinal 32 go to both _qurycollection and _list.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OuterPackageUnit","DictPackageUnt", "VarChar",32)));
			if(!_arraylist.Contains("OuterPackageUnit"))
			{
			    _arraylist.Add("OuterPackageUnit");
			}
			if(!_column_list.ContainsKey("OuterPackageUnit"))
			{
			    _column_list.Add("OuterPackageUnit", "外包装单位");
			}
			if(!_list.ContainsKey("OuterPackageUnit"))
			{
			    _list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt", "VarChar",32));
			}

			// The SQL type is DateTime, but the property and field are strings. Any text a caller
			// sets is passed on as it stands, so it has to be text that converts to a date.
			_propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input, SqlDbType.DateTime ));
			if(!_arraylist.Contains("CreateTime"))
			{
			    _arraylist.Add("CreateTime");
			}
			if(!_column_list.ContainsKey("CreateTime"))
			{
			    _column_list.Add("CreateTime", "建档时间");
			}
			if(!_list.ContainsKey("CreateTime"))
			{
			    _list.Add("CreateTime",new CTableColumn("CreateTime","", "DateTime",33));
			}

			// SqlDbType.Char is a fixed-length type, unlike the VarChar columns. It is used here
			// and for SourceGuId, StockType and RecGuid.
			_propertycollection.Add(new ParaProperty("SpecGUID",ParameterDirection.Input, SqlDbType.Char ));
			if(!_arraylist.Contains("SpecGUID"))
			{
			    _arraylist.Add("SpecGUID");
			}
			if(!_column_list.ContainsKey("SpecGUID"))
			{
			    _column_list.Add("SpecGUID", "规格GUID");
			}
			if(!_list.ContainsKey("SpecGUID"))
			{
			    _list.Add("SpecGUID",new CTableColumn("SpecGUID","", "Char",34));
			}

			_propertycollection.Add(new ParaProperty("SupplyerID",ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("SupplyerID"))
			{
			    _arraylist.Add("SupplyerID");
			}
			if(!_column_list.ContainsKey("SupplyerID"))
			{
			    _column_list.Add("SupplyerID", "工厂ID");
			}
			if(!_list.ContainsKey("SupplyerID"))
			{
			    _list.Add("SupplyerID",new CTableColumn("SupplyerID","", "Int",35));
			}

			// Like CreateTime, this column is a DateTime parameter backed by a string whose
			// default is date text.
			_propertycollection.Add(new ParaProperty("EditTime",ParameterDirection.Input, SqlDbType.DateTime ));
			if(!_arraylist.Contains("EditTime"))
			{
			    _arraylist.Add("EditTime");
			}
			if(!_column_list.ContainsKey("EditTime"))
			{
			    _column_list.Add("EditTime", "编辑时间");
			}
			if(!_list.ContainsKey("EditTime"))
			{
			    _list.Add("EditTime",new CTableColumn("EditTime","", "DateTime",36));
			}

			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("SortID"))
			{
			    _arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
			    _column_list.Add("SortID", "排序");
			}
			if(!_list.ContainsKey("SortID"))
			{
			    _list.Add("SortID",new CTableColumn("SortID","", "Int",37));
			}

			_propertycollection.Add(new ParaProperty("SupplyerName",ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("SupplyerName"))
			{
			    _arraylist.Add("SupplyerName");
			}
			if(!_column_list.ContainsKey("SupplyerName"))
			{
			    _column_list.Add("SupplyerName", "工厂名称");
			}
			if(!_list.ContainsKey("SupplyerName"))
			{
			    _list.Add("SupplyerName",new CTableColumn("SupplyerName","", "VarChar",38));
			}

			// Char column; the field defaults to empty text.
			_propertycollection.Add(new ParaProperty("SourceGuId",ParameterDirection.Input, SqlDbType.Char ));
			if(!_arraylist.Contains("SourceGuId"))
			{
			    _arraylist.Add("SourceGuId");
			}
			if(!_column_list.ContainsKey("SourceGuId"))
			{
			    _column_list.Add("SourceGuId", "原产品RecGuId");
			}
			if(!_list.ContainsKey("SourceGuId"))
			{
			    _list.Add("SourceGuId",new CTableColumn("SourceGuId","", "Char",39));
			}

			_propertycollection.Add(new ParaProperty("DeclareId",ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("DeclareId"))
			{
			    _arraylist.Add("DeclareId");
			}
			if(!_column_list.ContainsKey("DeclareId"))
			{
			    _column_list.Add("DeclareId", "报关ID");
			}
			if(!_list.ContainsKey("DeclareId"))
			{
			    _list.Add("DeclareId",new CTableColumn("DeclareId","", "Int",40));
			}

			// OuterLength, OuterWidth and OuterHeight are separate Decimal columns with ordinals
			// 41, 42 and 44. DeclareProductID sits between them at 43, because the ordinals follow
			// this registration order and not any grouping by meaning.
			_propertycollection.Add(new ParaProperty("OuterLength",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("OuterLength"))
			{
			    _arraylist.Add("OuterLength");
			}
			if(!_column_list.ContainsKey("OuterLength"))
			{
			    _column_list.Add("OuterLength", "外包装长");
			}
			if(!_list.ContainsKey("OuterLength"))
			{
			    _list.Add("OuterLength",new CTableColumn("OuterLength","", "Decimal",41));
			}

			_propertycollection.Add(new ParaProperty("OuterWidth",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("OuterWidth"))
			{
			    _arraylist.Add("OuterWidth");
			}
			if(!_column_list.ContainsKey("OuterWidth"))
			{
			    _column_list.Add("OuterWidth", "外包装宽");
			}
			if(!_list.ContainsKey("OuterWidth"))
			{
			    _list.Add("OuterWidth",new CTableColumn("OuterWidth","", "Decimal",42));
			}

			_propertycollection.Add(new ParaProperty("DeclareProductID",ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("DeclareProductID"))
			{
			    _arraylist.Add("DeclareProductID");
			}
			if(!_column_list.ContainsKey("DeclareProductID"))
			{
			    _column_list.Add("DeclareProductID", "报关产品ID");
			}
			if(!_list.ContainsKey("DeclareProductID"))
			{
			    _list.Add("DeclareProductID",new CTableColumn("DeclareProductID","", "Int",43));
			}

			_propertycollection.Add(new ParaProperty("OuterHeight",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("OuterHeight"))
			{
			    _arraylist.Add("OuterHeight");
			}
			if(!_column_list.ContainsKey("OuterHeight"))
			{
			    _column_list.Add("OuterHeight", "外包装高");
			}
			if(!_list.ContainsKey("OuterHeight"))
			{
			    _list.Add("OuterHeight",new CTableColumn("OuterHeight","", "Decimal",44));
			}

			// OuterSize is VarChar text at ordinal 45, and no code here derives it from the three
			// decimal dimensions.
			_propertycollection.Add(new ParaProperty("OuterSize",ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("OuterSize"))
			{
			    _arraylist.Add("OuterSize");
			}
			if(!_column_list.ContainsKey("OuterSize"))
			{
			    _column_list.Add("OuterSize", "外包装尺寸(CM)");
			}
			if(!_list.ContainsKey("OuterSize"))
			{
			    _list.Add("OuterSize",new CTableColumn("OuterSize","", "VarChar",45));
			}

			_propertycollection.Add(new ParaProperty("OuterPiece",ParameterDirection.Input, SqlDbType.Decimal ));
			if(!_arraylist.Contains("OuterPiece"))
			{
			    _arraylist.Add("OuterPiece");
			}
			if(!_column_list.ContainsKey("OuterPiece"))
			{
			    _column_list.Add("OuterPiece", "外包装数量");
			}
			if(!_list.ContainsKey("OuterPiece"))
			{
			    _list.Add("OuterPiece",new CTableColumn("OuterPiece","", "Decimal",46));
			}

			_propertycollection.Add(new ParaProperty("SaleContractID",ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("SaleContractID"))
			{
			    _arraylist.Add("SaleContractID");
			}
			if(!_column_list.ContainsKey("SaleContractID"))
			{
			    _column_list.Add("SaleContractID", "销售合同ID");
			}
			if(!_list.ContainsKey("SaleContractID"))
			{
			    _list.Add("SaleContractID",new CTableColumn("SaleContractID","", "Int",47));
			}

			_propertycollection.Add(new ParaProperty("SaleProductID",ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("SaleProductID"))
			{
			    _arraylist.Add("SaleProductID");
			}
			if(!_column_list.ContainsKey("SaleProductID"))
			{
			    _column_list.Add("SaleProductID", "销售样品ID");
			}
			if(!_list.ContainsKey("SaleProductID"))
			{
			    _list.Add("SaleProductID",new CTableColumn("SaleProductID","", "Int",48));
			}

			_propertycollection.Add(new ParaProperty("SaleContractNo",ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("SaleContractNo"))
			{
			    _arraylist.Add("SaleContractNo");
			}
			if(!_column_list.ContainsKey("SaleContractNo"))
			{
			    _column_list.Add("SaleContractNo", "销售合同号");
			}
			if(!_list.ContainsKey("SaleContractNo"))
			{
			    _list.Add("SaleContractNo",new CTableColumn("SaleContractNo","", "VarChar",49));
			}

			_propertycollection.Add(new ParaProperty("CustContractNo",ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("CustContractNo"))
			{
			    _arraylist.Add("CustContractNo");
			}
			if(!_column_list.ContainsKey("CustContractNo"))
			{
			    _column_list.Add("CustContractNo", "客户合同号");
			}
			if(!_list.ContainsKey("CustContractNo"))
			{
			    _list.Add("CustContractNo",new CTableColumn("CustContractNo","", "VarChar",50));
			}

			// Char column, like the GUID columns; the field defaults to empty text.
			_propertycollection.Add(new ParaProperty("StockType",ParameterDirection.Input, SqlDbType.Char ));
			if(!_arraylist.Contains("StockType"))
			{
			    _arraylist.Add("StockType");
			}
			if(!_column_list.ContainsKey("StockType"))
			{
			    _column_list.Add("StockType", "采购合同类型");
			}
			if(!_list.ContainsKey("StockType"))
			{
			    _list.Add("StockType",new CTableColumn("StockType","", "Char",51));
			}

			_propertycollection.Add(new ParaProperty("StockNo",ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("StockNo"))
			{
			    _arraylist.Add("StockNo");
			}
			if(!_column_list.ContainsKey("StockNo"))
			{
			    _column_list.Add("StockNo", "采购单号");
			}
			if(!_list.ContainsKey("StockNo"))
			{
			    _list.Add("StockNo",new CTableColumn("StockNo","", "VarChar",52));
			}

			_propertycollection.Add(new ParaProperty("StockID",ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("StockID"))
			{
			    _arraylist.Add("StockID");
			}
			if(!_column_list.ContainsKey("StockID"))
			{
			    _column_list.Add("StockID", "采购合同ID");
			}
			if(!_list.ContainsKey("StockID"))
			{
			    _list.Add("StockID",new CTableColumn("StockID","", "Int",53));
			}

			_propertycollection.Add(new ParaProperty("StockProductID",ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("StockProductID"))
			{
			    _arraylist.Add("StockProductID");
			}
			if(!_column_list.ContainsKey("StockProductID"))
			{
			    _column_list.Add("StockProductID", "采购合同样品ID");
			}
			if(!_list.ContainsKey("StockProductID"))
			{
			    _list.Add("StockProductID",new CTableColumn("StockProductID","", "Int",54));
			}

			_propertycollection.Add(new ParaProperty("CarryID",ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("CarryID"))
			{
			    _arraylist.Add("CarryID");
			}
			if(!_column_list.ContainsKey("CarryID"))
			{
			    _column_list.Add("CarryID", "出运单ID");
			}
			if(!_list.ContainsKey("CarryID"))
			{
			    _list.Add("CarryID",new CTableColumn("CarryID","", "Int",55));
			}

			_propertycollection.Add(new ParaProperty("CarryProductID",ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("CarryProductID"))
			{
			    _arraylist.Add("CarryProductID");
			}
			if(!_column_list.ContainsKey("CarryProductID"))
			{
			    _column_list.Add("CarryProductID", "出运样品ID");
			}
			if(!_list.ContainsKey("CarryProductID"))
			{
			    _list.Add("CarryProductID",new CTableColumn("CarryProductID","", "Int",56));
			}

			_propertycollection.Add(new ParaProperty("ProCustOpCode",ParameterDirection.Input, SqlDbType.VarChar ));
			// This dictionary column is VarChar, unlike the three Int dictionary columns that
			// follow. Its query entry uses "DictUser" with type text "VarChar" and ordinal 57.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProCustOpCode","DictUser", "VarChar",57)));
			if(!_arraylist.Contains("ProCustOpCode"))
			{
			    _arraylist.Add("ProCustOpCode");
			}
			if(!_column_list.ContainsKey("ProCustOpCode"))
			{
			    _column_list.Add("ProCustOpCode", "业务员");
			}
			if(!_list.ContainsKey("ProCustOpCode"))
			{
			    _list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode","DictUser", "VarChar",57));
			}

			_propertycollection.Add(new ParaProperty("ProOrganizeID",ParameterDirection.Input, SqlDbType.Int ));
			// A dictionary column can be Int. Its query entry carries type text "Int" and ordinal
			// 58, the same as its _list entry.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProOrganizeID","DictOrganize", "Int",58)));
			if(!_arraylist.Contains("ProOrganizeID"))
			{
			    _arraylist.Add("ProOrganizeID");
			}
			if(!_column_list.ContainsKey("ProOrganizeID"))
			{
			    _column_list.Add("ProOrganizeID", "部门");
			}
			if(!_list.ContainsKey("ProOrganizeID"))
			{
			    _list.Add("ProOrganizeID",new CTableColumn("ProOrganizeID","DictOrganize", "Int",58));
			}

			_propertycollection.Add(new ParaProperty("InCompanyID",ParameterDirection.Input, SqlDbType.Int ));
			// InCompanyID and OutCompanyID share the dictionary name "DictCompany" but stay
			// separate columns with ordinals 59 and 60. Each one adds its own query entry.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("InCompanyID","DictCompany", "Int",59)));
			if(!_arraylist.Contains("InCompanyID"))
			{
			    _arraylist.Add("InCompanyID");
			}
			if(!_column_list.ContainsKey("InCompanyID"))
			{
			    _column_list.Add("InCompanyID", "内账抬头");
			}
			if(!_list.ContainsKey("InCompanyID"))
			{
			    _list.Add("InCompanyID",new CTableColumn("InCompanyID","DictCompany", "Int",59));
			}

			_propertycollection.Add(new ParaProperty("OutCompanyID",ParameterDirection.Input, SqlDbType.Int ));
			// This is the last of the seven dictionary columns, which are GoodsUnit, Color,
			// OuterPackageUnit, ProCustOpCode, ProOrganizeID, InCompanyID and OutCompanyID.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OutCompanyID","DictCompany", "Int",60)));
			if(!_arraylist.Contains("OutCompanyID"))
			{
			    _arraylist.Add("OutCompanyID");
			}
			if(!_column_list.ContainsKey("OutCompanyID"))
			{
			    _column_list.Add("OutCompanyID", "外账抬头");
			}
			if(!_list.ContainsKey("OutCompanyID"))
			{
			    _list.Add("OutCompanyID",new CTableColumn("OutCompanyID","DictCompany", "Int",60));
			}

			// This is an Int column with no dictionary, registered like the plain ID columns.
			_propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("LineColor"))
			{
			    _arraylist.Add("LineColor");
			}
			if(!_column_list.ContainsKey("LineColor"))
			{
			    _column_list.Add("LineColor", "列表中显示颜色");
			}
			if(!_list.ContainsKey("LineColor"))
			{
			    _list.Add("LineColor",new CTableColumn("LineColor","", "Int",61));
			}

			// This is the last registration, ordinal 62. After it, _arraylist holds 62 names in
			// this order, and _list and _column_list each hold 62 keys.
			_propertycollection.Add(new ParaProperty("RecGuid",ParameterDirection.Input, SqlDbType.Char ));
			if(!_arraylist.Contains("RecGuid"))
			{
			    _arraylist.Add("RecGuid");
			}
			if(!_column_list.ContainsKey("RecGuid"))
			{
			    _column_list.Add("RecGuid", "Guid值");
			}
			if(!_list.ContainsKey("RecGuid"))
			{
			    _list.Add("RecGuid",new CTableColumn("RecGuid","", "Char",62));
			}

		}

		#endregion


		#region Public Properties


		/// <summary>
		/// Each of the 62 properties has the same name as its registered column and is a bare
		/// get/set over its field. The setter stores any value without range checks, so any int,
		/// including negatives or 0, can be stored here.
		/// </summary>
		public  int EditMode
		{

			get
			{
				return _EditMode;
			}
			set
			{
				    _EditMode= value;
			}
		}
		/// <summary>
		/// Since this column is InputOutput, the value held here is what gets sent. Any value read
		/// back into the property has to be copied in by code outside this class.
		/// </summary>
		public  int BillProductID
		{

			get
			{
				return _BillProductID;
			}
			set
			{
				    _BillProductID= value;
			}
		}
		public  int BillID
		{

			get
			{
				return _BillID;
			}
			set
			{
				    _BillID= value;
			}
		}
		public  int SchemeID
		{

			get
			{
				return _SchemeID;
			}
			set
			{
				    _SchemeID= value;
			}
		}
		public  int ProductID
		{

			get
			{
				return _ProductID;
			}
			set
			{
				    _ProductID= value;
			}
		}
		public  int SpecID
		{

			get
			{
				return _SpecID;
			}
			set
			{
				    _SpecID= value;
			}
		}
		/// <summary>
		/// The string setters accept null. Storing null replaces the empty-text default, and later
		/// reads return null.
		/// </summary>
		public  string BarCode
		{

			get
			{
				return _BarCode;
			}
			set
			{
				    _BarCode= value;
			}
		}
		public  string GoodsCode
		{

			get
			{
				return _GoodsCode;
			}
			set
			{
				    _GoodsCode= value;
			}
		}
		public  string SpecNo
		{

			get
			{
				return _SpecNo;
			}
			set
			{
				    _SpecNo= value;
			}
		}
		public  string CustGoodsCode
		{

			get
			{
				return _CustGoodsCode;
			}
			set
			{
				    _CustGoodsCode= value;
			}
		}
		public  string GoodsCName
		{

			get
			{
				return _GoodsCName;
			}
			set
			{
				    _GoodsCName= value;
			}
		}
		public  string GoodsEName
		{

			get
			{
				return _GoodsEName;
			}
			set
			{
				    _GoodsEName= value;
			}
		}
		public  string GoodsCDesc
		{

			get
			{
				return _GoodsCDesc;
			}
			set
			{
				    _GoodsCDesc= value;
			}
		}
		public  string GoodsEDesc
		{

			get
			{
				return _GoodsEDesc;
			}
			set
			{
				    _GoodsEDesc= value;
			}
		}
		public  string GoodsSpec
		{

			get
			{
				return _GoodsSpec;
			}
			set
			{
				    _GoodsSpec= value;
			}
		}
		public  string GoodsUnit
		{

			get
			{
				return _GoodsUnit;
			}
			set
			{
				    _GoodsUnit= value;
			}
		}
		public  string PackageDesc
		{

			get
			{
				return _PackageDesc;
			}
			set
			{
				    _PackageDesc= value;
			}
		}
		/// <summary>
		/// Setting a quantity does not update any total. For example, changing GoodsNum from 10 to
		/// 20 leaves TotalPrice, TotalBulk and TotalGross as they were.
		/// </summary>
		public  decimal GoodsNum
		{

			get
			{
				return _GoodsNum;
			}
			set
			{
				    _GoodsNum= value;
			}
		}
		public  decimal NumPerPiece
		{

			get
			{
				return _NumPerPiece;
			}
			set
			{
				    _NumPerPiece= value;
			}
		}
		public  decimal PieceNum
		{

			get
			{
				return _PieceNum;
			}
			set
			{
				    _PieceNum= value;
			}
		}
		public  decimal GoodsBulk
		{

			get
			{
				return _GoodsBulk;
			}
			set
			{
				    _GoodsBulk= value;
			}
		}
		public  decimal TotalBulk
		{

			get
			{
				return _TotalBulk;
			}
			set
			{
				    _TotalBulk= value;
			}
		}
		public  decimal GrossWeight
		{

			get
			{
				return _GrossWeight;
			}
			set
			{
				    _GrossWeight= value;
			}
		}
		public  decimal NetWeight
		{

			get
			{
				return _NetWeight;
			}
			set
			{
				    _NetWeight= value;
			}
		}
		public  decimal UnitPrice
		{

			get
			{
				return _UnitPrice;
			}
			set
			{
				    _UnitPrice= value;
			}
		}
		/// <summary>
		/// The setter only stores the value. TotalPrice is not tied to UnitPrice multiplied by
		/// GoodsNum, so the caller must keep them in agreement.
		/// </summary>
		public  decimal TotalPrice
		{

			get
			{
				return _TotalPrice;
			}
			set
			{
				    _TotalPrice= value;
			}
		}
		public  string Color
		{

			get
			{
				return _Color;
			}
			set
			{
				    _Color= value;
			}
		}
		public  decimal TotalGross
		{

			get
			{
				return _TotalGross;
			}
			set
			{
				    _TotalGross= value;
			}
		}
		/// <summary>
		/// FrgnTotalPrice and FrgnunitPrice are set independently, like the other price pair.
		/// </summary>
		public  decimal FrgnTotalPrice
		{

			get
			{
				return _FrgnTotalPrice;
			}
			set
			{
				    _FrgnTotalPrice= value;
			}
		}
		public  decimal FrgnunitPrice
		{

			get
			{
				return _FrgnunitPrice;
			}
			set
			{
				    _FrgnunitPrice= value;
			}
		}
		public  decimal TotalNet
		{

			get
			{
				return _TotalNet;
			}
			set
			{
				    _TotalNet= value;
			}
		}
		public  string OuterPackageUnit
		{

			get
			{
				return _OuterPackageUnit;
			}
			set
			{
				    _OuterPackageUnit= value;
			}
		}
		/// <summary>
		/// This property takes and returns text, while its column is registered as DateTime. No
		/// parsing happens here, so date text that cannot be converted is still stored.
		/// </summary>
		public  string CreateTime
		{

			get
			{
				return _CreateTime;
			}
			set
			{
				    _CreateTime= value;
			}
		}
		public  string SpecGUID
		{

			get
			{
				return _SpecGUID;
			}
			set
			{
				    _SpecGUID= value;
			}
		}
		public  int SupplyerID
		{

			get
			{
				return _SupplyerID;
			}
			set
			{
				    _SupplyerID= value;
			}
		}
		/// <summary>
		/// Same as CreateTime: the setter stores any string for a column typed DateTime.
		/// </summary>
		public  string EditTime
		{

			get
			{
				return _EditTime;
			}
			set
			{
				    _EditTime= value;
			}
		}
		public  int SortID
		{

			get
			{
				return _SortID;
			}
			set
			{
				    _SortID= value;
			}
		}
		public  string SupplyerName
		{

			get
			{
				return _SupplyerName;
			}
			set
			{
				    _SupplyerName= value;
			}
		}
		public  string SourceGuId
		{

			get
			{
				return _SourceGuId;
			}
			set
			{
				    _SourceGuId= value;
			}
		}
		public  int DeclareId
		{

			get
			{
				return _DeclareId;
			}
			set
			{
				    _DeclareId= value;
			}
		}
		/// <summary>
		/// The three outer dimension properties and OuterSize are independent. Setting a dimension
		/// does not change OuterSize.
		/// </summary>
		public  decimal OuterLength
		{

			get
			{
				return _OuterLength;
			}
			set
			{
				    _OuterLength= value;
			}
		}
		public  decimal OuterWidth
		{

			get
			{
				return _OuterWidth;
			}
			set
			{
				    _OuterWidth= value;
			}
		}
		public  int DeclareProductID
		{

			get
			{
				return _DeclareProductID;
			}
			set
			{
				    _DeclareProductID= value;
			}
		}
		public  decimal OuterHeight
		{

			get
			{
				return _OuterHeight;
			}
			set
			{
				    _OuterHeight= value;
			}
		}
		public  string OuterSize
		{

			get
			{
				return _OuterSize;
			}
			set
			{
				    _OuterSize= value;
			}
		}
		public  decimal OuterPiece
		{

			get
			{
				return _OuterPiece;
			}
			set
			{
				    _OuterPiece= value;
			}
		}
		public  int SaleContractID
		{

			get
			{
				return _SaleContractID;
			}
			set
			{
				    _SaleContractID= value;
			}
		}
		public  int SaleProductID
		{

			get
			{
				return _SaleProductID;
			}
			set
			{
				    _SaleProductID= value;
			}
		}
		public  string SaleContractNo
		{

			get
			{
				return _SaleContractNo;
			}
			set
			{
				    _SaleContractNo= value;
			}
		}
		public  string CustContractNo
		{

			get
			{
				return _CustContractNo;
			}
			set
			{
				    _CustContractNo= value;
			}
		}
		public  string StockType
		{

			get
			{
				return _StockType;
			}
			set
			{
				    _StockType= value;
			}
		}
		public  string StockNo
		{

			get
			{
				return _StockNo;
			}
			set
			{
				    _StockNo= value;
			}
		}
		public  int StockID
		{

			get
			{
				return _StockID;
			}
			set
			{
				    _StockID= value;
			}
		}
		public  int StockProductID
		{

			get
			{
				return _StockProductID;
			}
			set
			{
				    _StockProductID= value;
			}
		}
		public  int CarryID
		{

			get
			{
				return _CarryID;
			}
			set
			{
				    _CarryID= value;
			}
		}
		public  int CarryProductID
		{

			get
			{
				return _CarryProductID;
			}
			set
			{
				    _CarryProductID= value;
			}
		}
		public  string ProCustOpCode
		{

			get
			{
				return _ProCustOpCode;
			}
			set
			{
				    _ProCustOpCode= value;
			}
		}
		public  int ProOrganizeID
		{

			get
			{
				return _ProOrganizeID;
			}
			set
			{
				    _ProOrganizeID= value;
			}
		}
		public  int InCompanyID
		{

			get
			{
				return _InCompanyID;
			}
			set
			{
				    _InCompanyID= value;
			}
		}
		public  int OutCompanyID
		{

			get
			{
				return _OutCompanyID;
			}
			set
			{
				    _OutCompanyID= value;
			}
		}
		public  int LineColor
		{

			get
			{
				return _LineColor;
			}
			set
			{
				    _LineColor= value;
			}
		}
		/// <summary>
		/// This is the last property, and it backs ordinal 62. Like the other GUID properties it
		/// holds a plain string.
		/// </summary>
		public  string RecGuid
		{

			get
			{
				return _RecGuid;
			}
			set
			{
				    _RecGuid= value;
			}
		}
		#endregion

        /// <summary>
        /// Each call runs the private constructor, so each one returns a new object whose fields
        /// hold their defaults and whose collections have just been filled with all 62 column
        /// registrations.
        /// </summary>
        public static CPara_200017 Instance()
        {
            return new CPara_200017();
        }
    }
}
