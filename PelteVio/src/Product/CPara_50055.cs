/*
 * Describes one product-and-specification record to a parameter-driven data layer. It holds the
 * record's values in typed properties and, when built, registers each property name with its SQL
 * type, parameter direction, display caption and column descriptor. The private constructor walks
 * the properties in their declaration order and fills four structures in step: the property
 * collection from ParaPropertyCollection.Instance(), an ordered ArrayList of names, a
 * name-to-caption Hashtable and a name-to-CTableColumn Hashtable. Color is the only property also
 * entered into the query collection. Objects come only from Instance(), and every string key must
 * stay identical to the property name it describes.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
namespace PelteVio.Product
{
	/// <summary>
	/// Inherits from CParaBase the collection fields that the constructor fills. This class adds
	/// the typed values and the per-column registration, so a new column needs both a property here
	/// and a matching block in the constructor.
	/// </summary>
	public class CPara_50055 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Integer and decimal fields start at 0, so a value that is never assigned looks the same
		/// as an explicit zero to anything that reads it later.
		/// </summary>
		private int _ProductID;
		private int _TypeID;
		/// <summary>
		/// String fields start as empty strings rather than null, so an unset text property reads
		/// as "". The setters do not check their input, so null can still be assigned.
		/// </summary>
		private string _GoodsCode = "";
		private string _HSCode = "";
		private string _GoodsCName = "";
		private string _GoodsEName = "";
		private string _CustGoodsCode = "";
		private string _GoodsMemo = "";
		private int _ImageNum;
		private int _SpecID;
		private string _SpecNo = "";
		private string _BarCode = "";
		private string _Position = "";
		private decimal _PositionQty;
		private decimal _OuterBulk;
		private decimal _GrossWeight;
		private string _GoodsEDesc = "";
		private decimal _NetWeight; 
		private string _GoodsUnit = "";
		private string _GoodsSpec = "";
		private decimal _CostPrice;
		private string _PackageDesc = "";
		private int _FOBMoneyKind;
		/// <summary>
		/// RecGUID and OldRecGuID are ordinary strings here, but the constructor registers them as
		/// SqlDbType.Char. They are the only two entries that use Char instead of VarChar.
		/// </summary>
		private string _RecGUID = "";
		private string _GoodsCDesc = "";
		private string _OuterPackageUnit = "";
		private string _OpCode = "";
		private decimal _FOBPrice;
		private string _OpName = "";
		private decimal _ProfitMargin;
		private int _ExtendID;
		private string _OldRecGuID = "";
		private int _LineColor;
		private int _SpecImageValue;
		private string _Color = "";
		private string _OuterSize = "";
		private decimal _OuterPiece;

		/// <summary>
		/// ProductID is registered with ParameterDirection.InputOutput, so its parameter carries a
		/// value to the database and can carry one back. Apart from SpecID, every other property is
		/// registered as Input only.
		/// </summary>
		public int ProductID
		{
			get { return _ProductID; }
			set { _ProductID = value; }
		}

		public int TypeID
		{
			get { return _TypeID; }
			set { _TypeID = value; }
		}

		public string GoodsCode
		{
			get { return _GoodsCode; }
			set { _GoodsCode = value; }
		}

		public string HSCode
		{
			get { return _HSCode; }
			set { _HSCode = value; }
		}

		public string GoodsCName
		{
			get { return _GoodsCName; }
			set { _GoodsCName = value; }
		}

		public string GoodsEName
		{
			get { return _GoodsEName; }
			set { _GoodsEName = value; }
		}

		public string CustGoodsCode
		{
			get { return _CustGoodsCode; }
			set { _CustGoodsCode = value; }
		}

		public string GoodsMemo
		{
			get { return _GoodsMemo; }
			set { _GoodsMemo = value; }
		}

		public int ImageNum
		{
			get { return _ImageNum; }
			set { _ImageNum = value; }
		}

		/// <summary>
		/// SpecID is the second of the two InputOutput parameters. It is registered with the same
		/// Int type as ProductID.
		/// </summary>
		public int SpecID
		{
			get { return _SpecID; }
			set { _SpecID = value; }
		}

		public string SpecNo
		{
			get { return _SpecNo; }
			set { _SpecNo = value; }
		}

		public string BarCode
		{
			get { return _BarCode; }
			set { _BarCode = value; }
		}

		public string Position
		{
			get { return _Position; }
			set { _Position = value; }
		}

		public decimal PositionQty
		{
			get { return _PositionQty; }
			set { _PositionQty = value; }
		}

		public decimal OuterBulk
		{
			get { return _OuterBulk; }
			set { _OuterBulk = value; }
		}

		public decimal GrossWeight
		{
			get { return _GrossWeight; }
			set { _GrossWeight = value; }
		}

		public string GoodsEDesc
		{
			get { return _GoodsEDesc; }
			set { _GoodsEDesc = value; }
		}

		public decimal NetWeight
		{
			get { return _NetWeight; }
			set { _NetWeight = value; }
		}

		public string GoodsUnit
		{
			get { return _GoodsUnit; }
			set { _GoodsUnit = value; }
		}

		public string GoodsSpec
		{
			get { return _GoodsSpec; }
			set { _GoodsSpec = value; }
		}

		public decimal CostPrice
		{
			get { return _CostPrice; }
			set { _CostPrice = value; }
		}

		public string PackageDesc
		{
			get { return _PackageDesc; }
			set { _PackageDesc = value; }
		}

		public int FOBMoneyKind
		{
			get { return _FOBMoneyKind; }
			set { _FOBMoneyKind = value; }
		}

		/// <summary>
		/// The accessor stores the string exactly as given. Nothing here trims or pads it to a
		/// fixed length, even though it is registered as Char.
		/// </summary>
		public string RecGUID
		{
			get { return _RecGUID; }
			set { _RecGUID = value; }
		}

		public string GoodsCDesc
		{
			get { return _GoodsCDesc; }
			set { _GoodsCDesc = value; }
		}

		public string OuterPackageUnit
		{
			get { return _OuterPackageUnit; }
			set { _OuterPackageUnit = value; }
		}

		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}

		public decimal FOBPrice
		{
			get { return _FOBPrice; }
			set { _FOBPrice = value; }
		}

		public string OpName
		{
			get { return _OpName; }
			set { _OpName = value; }
		}

		public decimal ProfitMargin
		{
			get { return _ProfitMargin; }
			set { _ProfitMargin = value; }
		}

		public int ExtendID
        {
			get { return _ExtendID; }
			set { _ExtendID = value; }
		}

		public string OldRecGuID
		{
			get { return _OldRecGuID; }
			set { _OldRecGuID = value; }
		}

		public int LineColor
        {
			get { return _LineColor; }
			set { _LineColor = value; }
		}


		public int SpecImageValue
        {
			get { return _SpecImageValue; }
			set { _SpecImageValue = value; }
		}

		/// <summary>
		/// Color is the only property whose column descriptor names "DictColor" as its second
		/// argument, and the only one also registered in the query collection.
		/// </summary>
		public string Color
		{
			get { return _Color; }
			set { _Color = value; }
		}

		public string OuterSize
		{
			get { return _OuterSize; }
			set { _OuterSize = value; }
		}

		public decimal OuterPiece
		{
			get { return _OuterPiece; }
			set { _OuterPiece = value; }
		}



		/// <summary>
		/// Private, so Instance() is the only way to create an object. Each of the blocks below
		/// handles one property and repeats the same registrations in the same order as the
		/// property declarations above. Keeping that order matters because _arraylist records it.
		/// </summary>
		private CPara_50055()
		{
			// Both collections come from their own Instance() factories. Whether those return
			// shared or fresh objects is decided in those classes. The Add calls on them below run
			// without any presence check.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection =  CQueryParaCollection.Instance();
			// _list and _column_list are created new for each object. Because every name added
			// here is distinct, their ContainsKey guards never skip an entry in practice. They
			// would stop Hashtable.Add from throwing ArgumentException if a block were repeated
			// with a name already present.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			// Of the structures filled here, only _arraylist keeps insertion order, because
			// Hashtable enumeration order is unspecified. Code that needs the columns in
			// declaration order must walk this list and look up the two tables by name.
			_arraylist = new System.Collections.ArrayList();			
	
		// The ProductID block is the template for every later block. It registers the parameter
		// with its direction and SqlDbType, appends the name to the ordered list, maps the name to
		// its caption, and then maps it to a CTableColumn whose type string spells the same
		// SqlDbType name.
		_propertycollection.Add(new ParaProperty("ProductID", ParameterDirection.InputOutput, SqlDbType.Int));
			// ArrayList.Contains scans the list from the start, so each guard compares against
			// every name added so far. The cost grows with each block but stays small at this
			// column count.
			if(!_arraylist.Contains("ProductID")){_arraylist.Add("ProductID");}
			// The caption is the Chinese display label for the column. OpCode and OpName are given
			// the same caption text, so a caption cannot be used to tell those two columns apart.
			if(!_column_list.ContainsKey("ProductID")){_column_list.Add("ProductID", "产品ID");}
			// The second CTableColumn argument is empty for every column except Color. The fourth
			// is a number that repeats across entries, for example 13 for both ImageNum and
			// SpecID, so it cannot serve to tell columns apart.
			if(!_list.ContainsKey("ProductID")){_list.Add("ProductID", new CTableColumn("ProductID","","Int",1));}
		// TypeID is the first Input-only entry. From here on, only the SpecID block uses
		// InputOutput again.
		_propertycollection.Add(new ParaProperty("TypeID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("TypeID")){_arraylist.Add("TypeID");}
			if(!_column_list.ContainsKey("TypeID")){_column_list.Add("TypeID", "产品目录");}
			if(!_list.ContainsKey("TypeID")){_list.Add("TypeID", new CTableColumn("TypeID","","Int",3));}
		_propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode")){_arraylist.Add("GoodsCode");}
			if(!_column_list.ContainsKey("GoodsCode")){_column_list.Add("GoodsCode", "产品编码");}
			if(!_list.ContainsKey("GoodsCode")){_list.Add("GoodsCode", new CTableColumn("GoodsCode","","VarChar",4));}
		_propertycollection.Add(new ParaProperty("HSCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("HSCode")){_arraylist.Add("HSCode");}
			if(!_column_list.ContainsKey("HSCode")){_column_list.Add("HSCode", "海关编码");}
			if(!_list.ContainsKey("HSCode")){_list.Add("HSCode", new CTableColumn("HSCode","","VarChar",5));}
		_propertycollection.Add(new ParaProperty("GoodsCName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName")){_arraylist.Add("GoodsCName");}
			if(!_column_list.ContainsKey("GoodsCName")){_column_list.Add("GoodsCName", "中文名称");}
			if(!_list.ContainsKey("GoodsCName")){_list.Add("GoodsCName", new CTableColumn("GoodsCName","","VarChar",6));}
		_propertycollection.Add(new ParaProperty("GoodsEName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEName")){_arraylist.Add("GoodsEName");}
			if(!_column_list.ContainsKey("GoodsEName")){_column_list.Add("GoodsEName", "英文名称");}
			if(!_list.ContainsKey("GoodsEName")){_list.Add("GoodsEName", new CTableColumn("GoodsEName","","VarChar",7));}
		_propertycollection.Add(new ParaProperty("CustGoodsCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustGoodsCode")){_arraylist.Add("CustGoodsCode");}
			if(!_column_list.ContainsKey("CustGoodsCode")){_column_list.Add("CustGoodsCode", "客户货号");}
			if(!_list.ContainsKey("CustGoodsCode")){_list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode","","VarChar",11));}
		_propertycollection.Add(new ParaProperty("GoodsMemo", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsMemo")){_arraylist.Add("GoodsMemo");}
			if(!_column_list.ContainsKey("GoodsMemo")){_column_list.Add("GoodsMemo", "备注");}
			if(!_list.ContainsKey("GoodsMemo")){_list.Add("GoodsMemo", new CTableColumn("GoodsMemo","","VarChar",12));}
		// ImageNum is an Int column. Its CTableColumn number is the same as the one the SpecID
		// block uses just below.
		_propertycollection.Add(new ParaProperty("ImageNum", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ImageNum")){_arraylist.Add("ImageNum");}
			if(!_column_list.ContainsKey("ImageNum")){_column_list.Add("ImageNum", "图片数量");}
			if(!_list.ContainsKey("ImageNum")){_list.Add("ImageNum", new CTableColumn("ImageNum","","Int",13));}
		// SpecID is the second InputOutput registration. Its direction here must agree with the
		// one the database side expects for the value to flow back.
		_propertycollection.Add(new ParaProperty("SpecID", ParameterDirection.InputOutput, SqlDbType.Int));
			if(!_arraylist.Contains("SpecID")){_arraylist.Add("SpecID");}
			if(!_column_list.ContainsKey("SpecID")){_column_list.Add("SpecID", "规格ID");}
			if(!_list.ContainsKey("SpecID")){_list.Add("SpecID", new CTableColumn("SpecID","","Int",13));}
		_propertycollection.Add(new ParaProperty("SpecNo", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SpecNo")){_arraylist.Add("SpecNo");}
			if(!_column_list.ContainsKey("SpecNo")){_column_list.Add("SpecNo", "规格编号");}
			if(!_list.ContainsKey("SpecNo")){_list.Add("SpecNo", new CTableColumn("SpecNo","","VarChar",16));}
		_propertycollection.Add(new ParaProperty("BarCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("BarCode")){_arraylist.Add("BarCode");}
			if(!_column_list.ContainsKey("BarCode")){_column_list.Add("BarCode", "条形码");}
			if(!_list.ContainsKey("BarCode")){_list.Add("BarCode", new CTableColumn("BarCode","","VarChar",17));}
		_propertycollection.Add(new ParaProperty("Position", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("Position")){_arraylist.Add("Position");}
			if(!_column_list.ContainsKey("Position")){_column_list.Add("Position", "货位");}
			if(!_list.ContainsKey("Position")){_list.Add("Position", new CTableColumn("Position","","VarChar",18));}
		// PositionQty is the first Decimal entry. The ParaProperty is given only a name, a
		// direction and SqlDbType.Decimal, with no precision or scale.
		_propertycollection.Add(new ParaProperty("PositionQty", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("PositionQty")){_arraylist.Add("PositionQty");}
			if(!_column_list.ContainsKey("PositionQty")){_column_list.Add("PositionQty", "货位数量");}
			if(!_list.ContainsKey("PositionQty")){_list.Add("PositionQty", new CTableColumn("PositionQty","","Decimal",19));}
		_propertycollection.Add(new ParaProperty("OuterBulk", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterBulk")){_arraylist.Add("OuterBulk");}
			if(!_column_list.ContainsKey("OuterBulk")){_column_list.Add("OuterBulk", "体积");}
			if(!_list.ContainsKey("OuterBulk")){_list.Add("OuterBulk", new CTableColumn("OuterBulk","","Decimal",20));}
		_propertycollection.Add(new ParaProperty("GrossWeight", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("GrossWeight")){_arraylist.Add("GrossWeight");}
			if(!_column_list.ContainsKey("GrossWeight")){_column_list.Add("GrossWeight", "毛重");}
			if(!_list.ContainsKey("GrossWeight")){_list.Add("GrossWeight", new CTableColumn("GrossWeight","","Decimal",21));}
		_propertycollection.Add(new ParaProperty("GoodsEDesc", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEDesc")){_arraylist.Add("GoodsEDesc");}
			if(!_column_list.ContainsKey("GoodsEDesc")){_column_list.Add("GoodsEDesc", "英文描述");}
			if(!_list.ContainsKey("GoodsEDesc")){_list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc","","VarChar",21));}
		_propertycollection.Add(new ParaProperty("NetWeight", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("NetWeight")){_arraylist.Add("NetWeight");}
			if(!_column_list.ContainsKey("NetWeight")){_column_list.Add("NetWeight", "净重");}
			if(!_list.ContainsKey("NetWeight")){_list.Add("NetWeight", new CTableColumn("NetWeight","","Decimal",22));}
		_propertycollection.Add(new ParaProperty("GoodsUnit", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsUnit")){_arraylist.Add("GoodsUnit");}
			if(!_column_list.ContainsKey("GoodsUnit")){_column_list.Add("GoodsUnit", "产品单位");}
			if(!_list.ContainsKey("GoodsUnit")){_list.Add("GoodsUnit", new CTableColumn("GoodsUnit","","VarChar",22));}
		_propertycollection.Add(new ParaProperty("GoodsSpec", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsSpec")){_arraylist.Add("GoodsSpec");}
			if(!_column_list.ContainsKey("GoodsSpec")){_column_list.Add("GoodsSpec", "规格说明");}
			if(!_list.ContainsKey("GoodsSpec")){_list.Add("GoodsSpec", new CTableColumn("GoodsSpec","","VarChar",23));}
		_propertycollection.Add(new ParaProperty("CostPrice", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("CostPrice")){_arraylist.Add("CostPrice");}
			if(!_column_list.ContainsKey("CostPrice")){_column_list.Add("CostPrice", "销售底价");}
			if(!_list.ContainsKey("CostPrice")){_list.Add("CostPrice", new CTableColumn("CostPrice","","Decimal",23));}
		_propertycollection.Add(new ParaProperty("PackageDesc", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("PackageDesc")){_arraylist.Add("PackageDesc");}
			if(!_column_list.ContainsKey("PackageDesc")){_column_list.Add("PackageDesc", "包装说明");}
			if(!_list.ContainsKey("PackageDesc")){_list.Add("PackageDesc", new CTableColumn("PackageDesc","","VarChar",24));}
		_propertycollection.Add(new ParaProperty("FOBMoneyKind", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("FOBMoneyKind")){_arraylist.Add("FOBMoneyKind");}
			if(!_column_list.ContainsKey("FOBMoneyKind")){_column_list.Add("FOBMoneyKind", "FOB币种");}
			if(!_list.ContainsKey("FOBMoneyKind")){_list.Add("FOBMoneyKind", new CTableColumn("FOBMoneyKind","","Int",24));}
		// RecGUID is registered as Char both in its ParaProperty and in the type string of its
		// CTableColumn, so the two descriptions of the column agree.
		_propertycollection.Add(new ParaProperty("RecGUID", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("RecGUID")){_arraylist.Add("RecGUID");}
			if(!_column_list.ContainsKey("RecGUID")){_column_list.Add("RecGUID", "GUID");}
			if(!_list.ContainsKey("RecGUID")){_list.Add("RecGUID", new CTableColumn("RecGUID","","Char",25));}
		_propertycollection.Add(new ParaProperty("GoodsCDesc", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCDesc")){_arraylist.Add("GoodsCDesc");}
			if(!_column_list.ContainsKey("GoodsCDesc")){_column_list.Add("GoodsCDesc", "中文描述");}
			if(!_list.ContainsKey("GoodsCDesc")){_list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc","","VarChar",26));}
		_propertycollection.Add(new ParaProperty("OuterPackageUnit", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OuterPackageUnit")){_arraylist.Add("OuterPackageUnit");}
			if(!_column_list.ContainsKey("OuterPackageUnit")){_column_list.Add("OuterPackageUnit", "外包装单位");}
			if(!_list.ContainsKey("OuterPackageUnit")){_list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit","","VarChar",26));}
		_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
			if(!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode", "操作员");}
			if(!_list.ContainsKey("OpCode")){_list.Add("OpCode", new CTableColumn("OpCode","","VarChar",32));}
		_propertycollection.Add(new ParaProperty("FOBPrice", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FOBPrice")){_arraylist.Add("FOBPrice");}
			if(!_column_list.ContainsKey("FOBPrice")){_column_list.Add("FOBPrice", "FOB价");}
			if(!_list.ContainsKey("FOBPrice")){_list.Add("FOBPrice", new CTableColumn("FOBPrice","","Decimal",33));}
		// OpName gets the same caption as OpCode a few blocks earlier. The two remain separate
		// keys in every structure because the keys are the property names, not the captions.
		_propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName")){_arraylist.Add("OpName");}
			if(!_column_list.ContainsKey("OpName")){_column_list.Add("OpName", "操作员");}
			if(!_list.ContainsKey("OpName")){_list.Add("OpName", new CTableColumn("OpName","","VarChar",33));}
		_propertycollection.Add(new ParaProperty("ProfitMargin", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ProfitMargin")){_arraylist.Add("ProfitMargin");}
			if(!_column_list.ContainsKey("ProfitMargin")){_column_list.Add("ProfitMargin", "利润率");}
			if(!_list.ContainsKey("ProfitMargin")){_list.Add("ProfitMargin", new CTableColumn("ProfitMargin","","Decimal",34));}
		_propertycollection.Add(new ParaProperty("ExtendID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ExtendID")){_arraylist.Add("ExtendID");}
			if(!_column_list.ContainsKey("ExtendID")){_column_list.Add("ExtendID", "图片默认值");}
			if(!_list.ContainsKey("ExtendID")){_list.Add("ExtendID", new CTableColumn("ExtendID","","Int",34));}
		// OldRecGuID is the second Char column, registered the same way as RecGUID. Its caption
		// names RecGuID with the same mixed casing as the property.
		_propertycollection.Add(new ParaProperty("OldRecGuID", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("OldRecGuID")){_arraylist.Add("OldRecGuID");}
			if(!_column_list.ContainsKey("OldRecGuID")){_column_list.Add("OldRecGuID", "旧的RecGuID");}
			if(!_list.ContainsKey("OldRecGuID")){_list.Add("OldRecGuID", new CTableColumn("OldRecGuID","","Char",35));}
		_propertycollection.Add(new ParaProperty("LineColor", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("LineColor")){_arraylist.Add("LineColor");}
			if(!_column_list.ContainsKey("LineColor")){_column_list.Add("LineColor", "记录颜色");}
			if(!_list.ContainsKey("LineColor")){_list.Add("LineColor", new CTableColumn("LineColor","","Int",36));}
		_propertycollection.Add(new ParaProperty("SpecImageValue", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SpecImageValue")){_arraylist.Add("SpecImageValue");}
			if(!_column_list.ContainsKey("SpecImageValue")){_column_list.Add("SpecImageValue", "产品规格图片是否显示");}
			if(!_list.ContainsKey("SpecImageValue")){_list.Add("SpecImageValue", new CTableColumn("SpecImageValue","","Int",36));}
			// Color departs from the template in two ways. It is also added to the query
			// collection, and its descriptor carries DictColor. It is built as two separate
			// CTableColumn objects with the same arguments, so a change to one must be repeated in
			// the other.
			_propertycollection.Add(new ParaProperty("Color", ParameterDirection.Input, SqlDbType.VarChar));
			// The query entry is wrapped by CQueryShowPara.Instance before it is added. Unlike the
			// Hashtable entries, it is added with no presence check.
			_qurycollection.Add( CQueryShowPara.Instance(new CTableColumn("Color", "DictColor", "VarChar",37)));
			if(!_arraylist.Contains("Color")){_arraylist.Add("Color");}
			if(!_column_list.ContainsKey("Color")){_column_list.Add("Color", "颜色");}
			// This second descriptor repeats the arguments passed to the query entry above: name,
			// DictColor, type string VarChar and number 37.
			if(!_list.ContainsKey("Color")){_list.Add("Color", new CTableColumn("Color","DictColor","VarChar",37));}
		_propertycollection.Add(new ParaProperty("OuterSize", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OuterSize")){_arraylist.Add("OuterSize");}
			if(!_column_list.ContainsKey("OuterSize")){_column_list.Add("OuterSize", "外包装尺寸");}
			// OuterSize and OuterPiece use larger CTableColumn numbers than the entries before
			// them. The ordered list still places them last because it follows the call order, not
			// these numbers.
			if(!_list.ContainsKey("OuterSize")){_list.Add("OuterSize", new CTableColumn("OuterSize","","VarChar",54));}
		// OuterPiece is the last block. To add a column, declare its field and property above and
		// append a block here, using the same name string in every call so the structures stay
		// aligned by key.
		_propertycollection.Add(new ParaProperty("OuterPiece", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterPiece")){_arraylist.Add("OuterPiece");}
			if(!_column_list.ContainsKey("OuterPiece")){_column_list.Add("OuterPiece", "外包装数量");}
			if(!_list.ContainsKey("OuterPiece")){_list.Add("OuterPiece", new CTableColumn("OuterPiece","","Decimal",55));}
	
		}

		/// <summary>
		/// This factory runs the private constructor on every call. Each caller gets its own object
		/// with newly built tables and default field values, and no instance is cached or reused.
		/// </summary>
		public static CPara_50055 Instance()
		{
			// Every call repeats all the registrations, so creating many objects repeats that work
			// each time.
			return new CPara_50055();
		}
	}
}
