/*
 * Holds one product specification record as a set of typed properties, and describes those
 * properties to the data layer when the object is built. The private constructor goes through the
 * 70 fields in the order they are declared. For each field it adds a ParaProperty with the name,
 * ParameterDirection and SqlDbType. It then appends the name to an ordered name list, maps the
 * name to a display caption, and stores a CTableColumn with a running ordinal from 1 to 70.
 * Thirteen of the columns also get a CQueryShowPara entry in the query collection, which names a
 * lookup source such as DictColor. Instance is the only way to get an object from outside, and it
 * builds a fresh one on every call.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa;
using EvlaRa.DataLib;
namespace PelteVio.Product
{		
	/// <summary>
	/// One specification row. The properties hold the values, and the registries filled in the
	/// constructor say how each value is named, typed and shown. A property name, its parameter
	/// name and its registry keys are the same string. Renaming a property therefore means
	/// changing, in step, its ParaProperty, its _arraylist entry and both Hashtable keys. A missed
	/// spot leaves the registries describing a name that no longer exists.
	/// </summary>
	public class CPara_50010: CParaBase
	{
		/// <summary>
		/// First field and first registration, with ordinal 1. Its caption in _column_list is its
		/// own name, not a separate label as most columns have, so any screen that shows captions
		/// displays the raw key.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// Registered as ParameterDirection.InputOutput. When the parameter set is bound to a
		/// database command, the command can return a value in this parameter as well as receive
		/// one. Only four registrations use this direction: this one, ProductID, __BarCode and
		/// __SpecNo.
		/// </summary>
		private int _ProductSpecID;
		/// <summary>
		/// The second InputOutput registration. ProductSpecID and ProductID are the only int fields
		/// whose parameters may come back with a value.
		/// </summary>
		private int _ProductID;
		/// <summary>
		/// A one-character flag whose default is the character '0', not the number zero. It is
		/// registered as SqlDbType.Char, so it travels as text. AutoBarCode, IsProduce, AutoSpecNo
		/// and HSISInspection also start at '0'. Nothing in this class limits these flags to a
		/// particular set of characters.
		/// </summary>
		private char _IsDefault='0';
		/// <summary>
		/// String fields are given an initial value rather than left null, so reading a string
		/// property on a new object never returns null unless someone assigns null later.
		/// </summary>
		private string _SpecNo="";
		private string _BarCode="";
		private string _Position="";
		/// <summary>
		/// Decimal and int fields are not initialised here, so they keep the language default of
		/// zero. The constructor never touches them, so a new object reports zero for every numeric
		/// property until it is set.
		/// </summary>
		private decimal _PositionQty;
		private string _GoodsSpec="";
		private string _PackageDesc="";
		private string _GoodsCDesc="";
		private string _GoodsEDesc="";
		/// <summary>
		/// Color is one of the thirteen lookup-backed columns. Besides the normal four-step
		/// registration, it gets a query display entry whose CTableColumn names the source
		/// DictColor.
		/// </summary>
		private string _Color="";
		private string _GoodsUnit="";
		/// <summary>
		/// OuterBulk is stored as given. Nothing in this class computes it from OuterLength,
		/// OuterWidth and OuterHeight. For example, setting 0.5, 0.4 and 0.3 leaves OuterBulk at
		/// whatever it held before, not 0.06.
		/// </summary>
		private decimal _OuterBulk;
		private decimal _GrossWeight;
		private decimal _NetWeight;
		/// <summary>
		/// FOBMoneyKind and StockMoneyKind are int columns that both name DictCurrency as their
		/// lookup source, so both draw their values from the same source.
		/// </summary>
		private int _FOBMoneyKind;
		private decimal _FOBPrice;
		private int _StockMoneyKind;
		private decimal _CostPrice;
		private decimal _ProfitMargin;
		/// <summary>
		/// SupplyerID and SupplyerName are independent fields. Setting one does not update the
		/// other, so a caller that changes the supplier must set both.
		/// </summary>
		private int _SupplyerID;
		private string _SupplyerName="";
		/// <summary>
		/// SuppOpCode is lookup-backed through DictUser, while SuppOpName is a plain text column.
		/// The constructor gives both the same caption text, so the caption alone cannot tell them
		/// apart.
		/// </summary>
		private string _SuppOpCode="";
		private string _SuppOpName="";
		private string _SupplyGoodsCode="";
		/// <summary>
		/// SpecCustID and SpecCustName follow the same pattern as the supplier pair. The ID is an
		/// int and the name is text, and nothing here keeps the two consistent.
		/// </summary>
		private int _SpecCustID;
		private string _SpecCustName="";
		private string _SpecCustGoodsCode="";
		private char _AutoBarCode='0';
		private string _HSCode="";
		private string _HSName="";
		private string _HsUnit="";
		private decimal _AddRate;
		private decimal _BackRate;
		private string _SuperviseCondition="";
		private string _ApplyCustomElement="";
		private int _SchemeID;
		private string _OuterPackageUnit="";
		private decimal _OuterLength;
		private decimal _OuterWidth;
		private decimal _OuterHeight;
		private decimal _OuterPiece;
		private string _OuterSize="";
		/// <summary>
		/// Registered as fixed-width SqlDbType.Char with the caption GUID. No code in this class
		/// generates a value for it, so a new object holds an empty string here.
		/// </summary>
		private string _RecGUID="";
		private int _LineColor;
		private int _SortID;
		private char _IsProduce='0';
		/// <summary>
		/// SafeQtyMax and SafeQtyMin are plain decimals. No check here keeps the minimum below the
		/// maximum, so for example Max 5 and Min 10 are both stored as set.
		/// </summary>
		private decimal _SafeQtyMax;
		private decimal _SafeQtyMin;
		/// <summary>
		/// StorageQty, StorageMoney and StoragePrice are not derived from one another. Setting
		/// StorageQty to 10 and StoragePrice to 2.5 leaves StorageMoney at its previous value
		/// rather than 25.
		/// </summary>
		private decimal _StorageQty;
		private decimal _StorageMoney;
		private decimal _StoragePrice;
		private decimal _PassRate;
		private decimal _LossRate;
		/// <summary>
		/// UnitGroup uses the lookup source DictGoodsUnitGroup. The five unit strings that follow
		/// all use DictGoodsUnit. GoodsUnit, declared earlier, uses DictNumUnt instead.
		/// </summary>
		private int _UnitGroup;
		private string _BasicUnit="";
		private string _ContractUnit="";
		private string _PurchaseUnit="";
		private string _StorageUnit="";
		private string _StorageStatUnit="";
		/// <summary>
		/// The backing field has three leading underscores, while its property, parameter name,
		/// list entry and Hashtable keys all use the two-underscore form __BarCode. Code that
		/// reflects over field names will not find a match for the registered name.
		/// </summary>
		private string ___BarCode="";
		/// <summary>
		/// Same naming pattern as the field above. __SpecNo is registered separately from SpecNo
		/// and with a different ParameterDirection, so the two can carry different values.
		/// </summary>
		private string ___SpecNo="";
		private char _AutoSpecNo='0';
		private string _EditOpCode="";
		private string _EditOpName="";
		/// <summary>
		/// Kept as text with the default "1999-1-1", while its parameter is declared
		/// SqlDbType.DateTime and its column type string is "DateTime". A replacement value should
		/// stay text in a form that can be read as a date.
		/// </summary>
		private string _LastEditTime="1999-1-1";
		private char _HSISInspection='0';
		/// <summary>
		/// Last field. It receives ordinal 70, the highest in the sequence, and uses the lookup
		/// source DictProduceType.
		/// </summary>
		private int _ProduceType;
		/// <summary>
		/// Every property below is a plain get/set pair over its field. None of them validates,
		/// trims or converts, so any value, including null for a string, is stored exactly as
		/// given.
		/// </summary>
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode = value; }
		}
	
		/// <summary>
		/// Only reads and writes _ProductSpecID. Its InputOutput marking lives in the constructor's
		/// ParaProperty, not in this property.
		/// </summary>
		public int ProductSpecID
		{
			get{ return _ProductSpecID; }
			set{ _ProductSpecID = value; }
		}
	
		public int ProductID
		{
			get{ return _ProductID; }
			set{ _ProductID = value; }
		}
	
		/// <summary>
		/// Accepts any char. A value other than '0' is stored unchanged, since no rule here
		/// restricts the flag.
		/// </summary>
		public char IsDefault
		{
			get{ return _IsDefault; }
			set{ _IsDefault = value; }
		}
	
		/// <summary>
		/// Distinct from __SpecNo. This one is an Input parameter with its own caption, while
		/// __SpecNo is InputOutput and its caption equals its key.
		/// </summary>
		public string SpecNo
		{
			get{ return _SpecNo; }
			set{ _SpecNo = value; }
		}
	
		/// <summary>
		/// Distinct from __BarCode and related to AutoBarCode only by name. Setting BarCode changes
		/// neither of the other two.
		/// </summary>
		public string BarCode
		{
			get{ return _BarCode; }
			set{ _BarCode = value; }
		}
	
		public string Position
		{
			get{ return _Position; }
			set{ _Position = value; }
		}
	
		public decimal PositionQty
		{
			get{ return _PositionQty; }
			set{ _PositionQty = value; }
		}
	
		public string GoodsSpec
		{
			get{ return _GoodsSpec; }
			set{ _GoodsSpec = value; }
		}
	
		public string PackageDesc
		{
			get{ return _PackageDesc; }
			set{ _PackageDesc = value; }
		}
	
		public string GoodsCDesc
		{
			get{ return _GoodsCDesc; }
			set{ _GoodsCDesc = value; }
		}
	
		public string GoodsEDesc
		{
			get{ return _GoodsEDesc; }
			set{ _GoodsEDesc = value; }
		}
	
		public string Color
		{
			get{ return _Color; }
			set{ _Color = value; }
		}
	
		public string GoodsUnit
		{
			get{ return _GoodsUnit; }
			set{ _GoodsUnit = value; }
		}
	
		/// <summary>
		/// The caption text for this column contains M3. The value itself is stored without any
		/// unit conversion.
		/// </summary>
		public decimal OuterBulk
		{
			get{ return _OuterBulk; }
			set{ _OuterBulk = value; }
		}
	
		public decimal GrossWeight
		{
			get{ return _GrossWeight; }
			set{ _GrossWeight = value; }
		}
	
		public decimal NetWeight
		{
			get{ return _NetWeight; }
			set{ _NetWeight = value; }
		}
	
		/// <summary>
		/// Holds an int that is registered against DictCurrency, so it is the key into that source,
		/// not a currency name.
		/// </summary>
		public int FOBMoneyKind
		{
			get{ return _FOBMoneyKind; }
			set{ _FOBMoneyKind = value; }
		}
	
		public decimal FOBPrice
		{
			get{ return _FOBPrice; }
			set{ _FOBPrice = value; }
		}
	
		public int StockMoneyKind
		{
			get{ return _StockMoneyKind; }
			set{ _StockMoneyKind = value; }
		}
	
		public decimal CostPrice
		{
			get{ return _CostPrice; }
			set{ _CostPrice = value; }
		}
	
		public decimal ProfitMargin
		{
			get{ return _ProfitMargin; }
			set{ _ProfitMargin = value; }
		}
	
		public int SupplyerID
		{
			get{ return _SupplyerID; }
			set{ _SupplyerID = value; }
		}
	
		public string SupplyerName
		{
			get{ return _SupplyerName; }
			set{ _SupplyerName = value; }
		}
	
		public string SuppOpCode
		{
			get{ return _SuppOpCode; }
			set{ _SuppOpCode = value; }
		}
	
		public string SuppOpName
		{
			get{ return _SuppOpName; }
			set{ _SuppOpName = value; }
		}
	
		public string SupplyGoodsCode
		{
			get{ return _SupplyGoodsCode; }
			set{ _SupplyGoodsCode = value; }
		}
	
		public int SpecCustID
		{
			get{ return _SpecCustID; }
			set{ _SpecCustID = value; }
		}
	
		public string SpecCustName
		{
			get{ return _SpecCustName; }
			set{ _SpecCustName = value; }
		}
	
		public string SpecCustGoodsCode
		{
			get{ return _SpecCustGoodsCode; }
			set{ _SpecCustGoodsCode = value; }
		}
	
		/// <summary>
		/// A '0'-defaulted flag sent as SqlDbType.Char. Setting it does not generate or change
		/// BarCode in this class.
		/// </summary>
		public char AutoBarCode
		{
			get{ return _AutoBarCode; }
			set{ _AutoBarCode = value; }
		}
	
		public string HSCode
		{
			get{ return _HSCode; }
			set{ _HSCode = value; }
		}
	
		public string HSName
		{
			get{ return _HSName; }
			set{ _HSName = value; }
		}
	
		public string HsUnit
		{
			get{ return _HsUnit; }
			set{ _HsUnit = value; }
		}
	
		public decimal AddRate
		{
			get{ return _AddRate; }
			set{ _AddRate = value; }
		}
	
		public decimal BackRate
		{
			get{ return _BackRate; }
			set{ _BackRate = value; }
		}
	
		public string SuperviseCondition
		{
			get{ return _SuperviseCondition; }
			set{ _SuperviseCondition = value; }
		}
	
		public string ApplyCustomElement
		{
			get{ return _ApplyCustomElement; }
			set{ _ApplyCustomElement = value; }
		}
	
		public int SchemeID
		{
			get{ return _SchemeID; }
			set{ _SchemeID = value; }
		}
	
		public string OuterPackageUnit
		{
			get{ return _OuterPackageUnit; }
			set{ _OuterPackageUnit = value; }
		}
	
		/// <summary>
		/// OuterLength, OuterWidth and OuterHeight are independent decimals. They are not combined
		/// into OuterSize or OuterBulk here.
		/// </summary>
		public decimal OuterLength
		{
			get{ return _OuterLength; }
			set{ _OuterLength = value; }
		}
	
		public decimal OuterWidth
		{
			get{ return _OuterWidth; }
			set{ _OuterWidth = value; }
		}
	
		public decimal OuterHeight
		{
			get{ return _OuterHeight; }
			set{ _OuterHeight = value; }
		}
	
		public decimal OuterPiece
		{
			get{ return _OuterPiece; }
			set{ _OuterPiece = value; }
		}
	
		/// <summary>
		/// A free text column kept apart from the three numeric dimensions, so it can disagree with
		/// them.
		/// </summary>
		public string OuterSize
		{
			get{ return _OuterSize; }
			set{ _OuterSize = value; }
		}
	
		/// <summary>
		/// Backed by a Char parameter. A value shorter than the column width is stored here exactly
		/// as given.
		/// </summary>
		public string RecGUID
		{
			get{ return _RecGUID; }
			set{ _RecGUID = value; }
		}
	
		public int LineColor
		{
			get{ return _LineColor; }
			set{ _LineColor = value; }
		}
	
		public int SortID
		{
			get{ return _SortID; }
			set{ _SortID = value; }
		}
	
		public char IsProduce
		{
			get{ return _IsProduce; }
			set{ _IsProduce = value; }
		}
	
		/// <summary>
		/// No ordering is enforced between this and SafeQtyMin.
		/// </summary>
		public decimal SafeQtyMax
		{
			get{ return _SafeQtyMax; }
			set{ _SafeQtyMax = value; }
		}
	
		public decimal SafeQtyMin
		{
			get{ return _SafeQtyMin; }
			set{ _SafeQtyMin = value; }
		}
	
		public decimal StorageQty
		{
			get{ return _StorageQty; }
			set{ _StorageQty = value; }
		}
	
		/// <summary>
		/// Independent of StorageQty and StoragePrice, as noted on the fields.
		/// </summary>
		public decimal StorageMoney
		{
			get{ return _StorageMoney; }
			set{ _StorageMoney = value; }
		}
	
		public decimal StoragePrice
		{
			get{ return _StoragePrice; }
			set{ _StoragePrice = value; }
		}
	
		/// <summary>
		/// PassRate and LossRate are stored as given. No range check keeps them between zero and
		/// one or between zero and a hundred.
		/// </summary>
		public decimal PassRate
		{
			get{ return _PassRate; }
			set{ _PassRate = value; }
		}
	
		public decimal LossRate
		{
			get{ return _LossRate; }
			set{ _LossRate = value; }
		}
	
		/// <summary>
		/// An int key into DictGoodsUnitGroup. The unit strings below are not checked against the
		/// group chosen here.
		/// </summary>
		public int UnitGroup
		{
			get{ return _UnitGroup; }
			set{ _UnitGroup = value; }
		}
	
		public string BasicUnit
		{
			get{ return _BasicUnit; }
			set{ _BasicUnit = value; }
		}
	
		public string ContractUnit
		{
			get{ return _ContractUnit; }
			set{ _ContractUnit = value; }
		}
	
		public string PurchaseUnit
		{
			get{ return _PurchaseUnit; }
			set{ _PurchaseUnit = value; }
		}
	
		public string StorageUnit
		{
			get{ return _StorageUnit; }
			set{ _StorageUnit = value; }
		}
	
		public string StorageStatUnit
		{
			get{ return _StorageStatUnit; }
			set{ _StorageStatUnit = value; }
		}
	
		/// <summary>
		/// Exposes ___BarCode under the two-underscore name that every registry uses as its key.
		/// </summary>
		public string __BarCode
		{
			get{ return ___BarCode; }
			set{ ___BarCode = value; }
		}
	
		/// <summary>
		/// Exposes ___SpecNo. Its parameter is InputOutput, so a command bound to this set may
		/// return a value in it.
		/// </summary>
		public string __SpecNo
		{
			get{ return ___SpecNo; }
			set{ ___SpecNo = value; }
		}
	
		/// <summary>
		/// A '0'-defaulted Char flag with the same shape as AutoBarCode. It does not generate
		/// SpecNo in this class.
		/// </summary>
		public char AutoSpecNo
		{
			get{ return _AutoSpecNo; }
			set{ _AutoSpecNo = value; }
		}
	
		public string EditOpCode
		{
			get{ return _EditOpCode; }
			set{ _EditOpCode = value; }
		}
	
		public string EditOpName
		{
			get{ return _EditOpName; }
			set{ _EditOpName = value; }
		}
	
		/// <summary>
		/// A string getter and setter for a value whose parameter is declared DateTime. No parsing
		/// happens here, so a malformed string is accepted and stored.
		/// </summary>
		public string LastEditTime
		{
			get{ return _LastEditTime; }
			set{ _LastEditTime = value; }
		}
	
		public char HSISInspection
		{
			get{ return _HSISInspection; }
			set{ _HSISInspection = value; }
		}
	
		/// <summary>
		/// An int key registered against DictProduceType, and the last property in declaration
		/// order.
		/// </summary>
		public int ProduceType
		{
			get{ return _ProduceType; }
			set{ _ProduceType = value; }
		}
	
	
	
        /// <summary>
        /// Private, so objects can only come from Instance. The body runs the same registration
        /// block once for each property, in field order, and assigns ordinals 1 through 70 as it
        /// goes.
        /// </summary>
        private CPara_50010()
		{
            // Both targets come from static Instance factories. Whatever they return becomes where
            // this object's ParaProperty and CQueryShowPara entries are added.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            
            // The three local registries are created before any registration because every block
            // below calls Contains or ContainsKey on them. Moving these assignments after the
            // first block would cause a null reference during construction.
            _list = new Hashtable(); 
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

			// Each block takes four steps: add a ParaProperty, append the name to _arraylist, map
			// the name to a caption in _column_list, and store a CTableColumn in _list.
			// Hashtable.Add throws ArgumentException on a duplicate key, and the guards prevent
			// that. With fresh tables and distinct names they never skip, but a repeated name
			// would not abort construction. _propertycollection.Add has no such guard.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int));
			// The guard on the ArrayList keeps the ordered name list free of repeats. With 70
			// distinct names, _arraylist holds 70 entries in declaration order once construction
			// finishes.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// The CTableColumn arguments are, in order: the name, the lookup source (left
				// empty here), a type string that mirrors the SqlDbType name, and the ordinal. For
				// EditMode that gives ("EditMode", "", "Int", 1).
				_list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
			}
			// InputOutput is used here, unlike the Input used for EditMode, so a command bound to
			// this set can return a ProductSpecID value.
			_propertycollection.Add(new ParaProperty("ProductSpecID",ParameterDirection.InputOutput, SqlDbType.Int));
			if(!_arraylist.Contains("ProductSpecID"))
			{
				_arraylist.Add("ProductSpecID");
			}
			if(!_column_list.ContainsKey("ProductSpecID"))
			{
				// _column_list maps the property key to its display caption. Looking up
				// "ProductSpecID" returns the caption text written here, not the key.
				_column_list.Add("ProductSpecID","规格ID");
			}
			if(!_list.ContainsKey("ProductSpecID"))
			{
				_list.Add("ProductSpecID", new CTableColumn("ProductSpecID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("ProductID",ParameterDirection.InputOutput, SqlDbType.Int));
			if(!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID","产品ID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID", new CTableColumn("ProductID","","Int",3));
			}
			// This Char registration matches the char field. The type string "Char" in the
			// CTableColumn mirrors SqlDbType.Char.
			_propertycollection.Add(new ParaProperty("IsDefault",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("IsDefault"))
			{
				_arraylist.Add("IsDefault");
			}
			if(!_column_list.ContainsKey("IsDefault"))
			{
				_column_list.Add("IsDefault","默认");
			}
			if(!_list.ContainsKey("IsDefault"))
			{
				_list.Add("IsDefault", new CTableColumn("IsDefault","","Char",4));
			}
			_propertycollection.Add(new ParaProperty("SpecNo",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SpecNo"))
			{
				_arraylist.Add("SpecNo");
			}
			if(!_column_list.ContainsKey("SpecNo"))
			{
				_column_list.Add("SpecNo","规格编号");
			}
			if(!_list.ContainsKey("SpecNo"))
			{
				_list.Add("SpecNo", new CTableColumn("SpecNo","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("BarCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("BarCode"))
			{
				_arraylist.Add("BarCode");
			}
			if(!_column_list.ContainsKey("BarCode"))
			{
				_column_list.Add("BarCode","条形码");
			}
			if(!_list.ContainsKey("BarCode"))
			{
				_list.Add("BarCode", new CTableColumn("BarCode","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("Position",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("Position"))
			{
				_arraylist.Add("Position");
			}
			if(!_column_list.ContainsKey("Position"))
			{
				_column_list.Add("Position","货位");
			}
			if(!_list.ContainsKey("Position"))
			{
				_list.Add("Position", new CTableColumn("Position","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("PositionQty",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("PositionQty"))
			{
				_arraylist.Add("PositionQty");
			}
			if(!_column_list.ContainsKey("PositionQty"))
			{
				_column_list.Add("PositionQty","货位数量");
			}
			if(!_list.ContainsKey("PositionQty"))
			{
				_list.Add("PositionQty", new CTableColumn("PositionQty","","Decimal",8));
			}
			_propertycollection.Add(new ParaProperty("GoodsSpec",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsSpec"))
			{
				_arraylist.Add("GoodsSpec");
			}
			if(!_column_list.ContainsKey("GoodsSpec"))
			{
				_column_list.Add("GoodsSpec","规格说明");
			}
			if(!_list.ContainsKey("GoodsSpec"))
			{
				_list.Add("GoodsSpec", new CTableColumn("GoodsSpec","","VarChar",9));
			}
			_propertycollection.Add(new ParaProperty("PackageDesc",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("PackageDesc"))
			{
				_arraylist.Add("PackageDesc");
			}
			if(!_column_list.ContainsKey("PackageDesc"))
			{
				_column_list.Add("PackageDesc","包装说明");
			}
			if(!_list.ContainsKey("PackageDesc"))
			{
				_list.Add("PackageDesc", new CTableColumn("PackageDesc","","VarChar",10));
			}
			_propertycollection.Add(new ParaProperty("GoodsCDesc",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCDesc"))
			{
				_arraylist.Add("GoodsCDesc");
			}
			if(!_column_list.ContainsKey("GoodsCDesc"))
			{
				_column_list.Add("GoodsCDesc","中文描述");
			}
			if(!_list.ContainsKey("GoodsCDesc"))
			{
				_list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc","","VarChar",11));
			}
			_propertycollection.Add(new ParaProperty("GoodsEDesc",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEDesc"))
			{
				_arraylist.Add("GoodsEDesc");
			}
			if(!_column_list.ContainsKey("GoodsEDesc"))
			{
				_column_list.Add("GoodsEDesc","英文描述");
			}
			if(!_list.ContainsKey("GoodsEDesc"))
			{
				_list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc","","VarChar",12));
			}
			_propertycollection.Add(new ParaProperty("Color",ParameterDirection.Input, SqlDbType.VarChar));
			// The query entry wraps its own CTableColumn, built with the same four arguments as
			// the one stored in _list a few lines later. They are two separate objects, so
			// changing one after construction does not affect the other. The query entry is added
			// without a duplicate guard.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Color","DictColor","VarChar",13)));
			if(!_arraylist.Contains("Color"))
			{
				_arraylist.Add("Color");
			}
			if(!_column_list.ContainsKey("Color"))
			{
				_column_list.Add("Color","颜色");
			}
			if(!_list.ContainsKey("Color"))
			{
				_list.Add("Color", new CTableColumn("Color","DictColor","VarChar",13));
			}
			_propertycollection.Add(new ParaProperty("GoodsUnit",ParameterDirection.Input, SqlDbType.VarChar));
			// GoodsUnit names DictNumUnt as its source, while BasicUnit through StorageStatUnit
			// name DictGoodsUnit. The two kinds of unit column therefore draw from different
			// sources.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("GoodsUnit","DictNumUnt","VarChar",14)));
			if(!_arraylist.Contains("GoodsUnit"))
			{
				_arraylist.Add("GoodsUnit");
			}
			if(!_column_list.ContainsKey("GoodsUnit"))
			{
				_column_list.Add("GoodsUnit","数量单位");
			}
			if(!_list.ContainsKey("GoodsUnit"))
			{
				_list.Add("GoodsUnit", new CTableColumn("GoodsUnit","DictNumUnt","VarChar",14));
			}
			_propertycollection.Add(new ParaProperty("OuterBulk",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterBulk"))
			{
				_arraylist.Add("OuterBulk");
			}
			if(!_column_list.ContainsKey("OuterBulk"))
			{
				// The caption contains a full-width parenthesis pair around M3. Code that matches
				// captions as text must use these exact characters.
				_column_list.Add("OuterBulk","体积（M3）");
			}
			if(!_list.ContainsKey("OuterBulk"))
			{
				_list.Add("OuterBulk", new CTableColumn("OuterBulk","","Decimal",15));
			}
			_propertycollection.Add(new ParaProperty("GrossWeight",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("GrossWeight"))
			{
				_arraylist.Add("GrossWeight");
			}
			if(!_column_list.ContainsKey("GrossWeight"))
			{
				_column_list.Add("GrossWeight","毛重");
			}
			if(!_list.ContainsKey("GrossWeight"))
			{
				_list.Add("GrossWeight", new CTableColumn("GrossWeight","","Decimal",16));
			}
			_propertycollection.Add(new ParaProperty("NetWeight",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("NetWeight"))
			{
				_arraylist.Add("NetWeight");
			}
			if(!_column_list.ContainsKey("NetWeight"))
			{
				_column_list.Add("NetWeight","净重");
			}
			if(!_list.ContainsKey("NetWeight"))
			{
				_list.Add("NetWeight", new CTableColumn("NetWeight","","Decimal",17));
			}
			_propertycollection.Add(new ParaProperty("FOBMoneyKind",ParameterDirection.Input, SqlDbType.Int));
			// A lookup-backed int. Its type string in both CTableColumn objects is "Int", and its
			// source is DictCurrency, which it shares with StockMoneyKind.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("FOBMoneyKind","DictCurrency","Int",18)));
			if(!_arraylist.Contains("FOBMoneyKind"))
			{
				_arraylist.Add("FOBMoneyKind");
			}
			if(!_column_list.ContainsKey("FOBMoneyKind"))
			{
				_column_list.Add("FOBMoneyKind","FOB币种");
			}
			if(!_list.ContainsKey("FOBMoneyKind"))
			{
				_list.Add("FOBMoneyKind", new CTableColumn("FOBMoneyKind","DictCurrency","Int",18));
			}
			// FOBPrice is a plain decimal column with no tie to FOBMoneyKind in the registries.
			// The currency and the amount are registered separately.
			_propertycollection.Add(new ParaProperty("FOBPrice",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FOBPrice"))
			{
				_arraylist.Add("FOBPrice");
			}
			if(!_column_list.ContainsKey("FOBPrice"))
			{
				_column_list.Add("FOBPrice","FOB价");
			}
			if(!_list.ContainsKey("FOBPrice"))
			{
				_list.Add("FOBPrice", new CTableColumn("FOBPrice","","Decimal",19));
			}
			_propertycollection.Add(new ParaProperty("StockMoneyKind",ParameterDirection.Input, SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StockMoneyKind","DictCurrency","Int",20)));
			if(!_arraylist.Contains("StockMoneyKind"))
			{
				_arraylist.Add("StockMoneyKind");
			}
			if(!_column_list.ContainsKey("StockMoneyKind"))
			{
				_column_list.Add("StockMoneyKind","采购币种");
			}
			if(!_list.ContainsKey("StockMoneyKind"))
			{
				_list.Add("StockMoneyKind", new CTableColumn("StockMoneyKind","DictCurrency","Int",20));
			}
			_propertycollection.Add(new ParaProperty("CostPrice",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("CostPrice"))
			{
				_arraylist.Add("CostPrice");
			}
			if(!_column_list.ContainsKey("CostPrice"))
			{
				_column_list.Add("CostPrice","成本价");
			}
			if(!_list.ContainsKey("CostPrice"))
			{
				_list.Add("CostPrice", new CTableColumn("CostPrice","","Decimal",21));
			}
			_propertycollection.Add(new ParaProperty("ProfitMargin",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ProfitMargin"))
			{
				_arraylist.Add("ProfitMargin");
			}
			if(!_column_list.ContainsKey("ProfitMargin"))
			{
				_column_list.Add("ProfitMargin","利润率");
			}
			if(!_list.ContainsKey("ProfitMargin"))
			{
				_list.Add("ProfitMargin", new CTableColumn("ProfitMargin","","Decimal",22));
			}
			_propertycollection.Add(new ParaProperty("SupplyerID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SupplyerID"))
			{
				_arraylist.Add("SupplyerID");
			}
			if(!_column_list.ContainsKey("SupplyerID"))
			{
				_column_list.Add("SupplyerID","供应商ID");
			}
			if(!_list.ContainsKey("SupplyerID"))
			{
				_list.Add("SupplyerID", new CTableColumn("SupplyerID","","Int",23));
			}
			_propertycollection.Add(new ParaProperty("SupplyerName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SupplyerName"))
			{
				_arraylist.Add("SupplyerName");
			}
			if(!_column_list.ContainsKey("SupplyerName"))
			{
				_column_list.Add("SupplyerName","供应商");
			}
			if(!_list.ContainsKey("SupplyerName"))
			{
				_list.Add("SupplyerName", new CTableColumn("SupplyerName","","VarChar",24));
			}
			_propertycollection.Add(new ParaProperty("SuppOpCode",ParameterDirection.Input, SqlDbType.VarChar));
			// SuppOpCode is the only column registered with DictUser as its lookup source.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SuppOpCode","DictUser","VarChar",25)));
			if(!_arraylist.Contains("SuppOpCode"))
			{
				_arraylist.Add("SuppOpCode");
			}
			if(!_column_list.ContainsKey("SuppOpCode"))
			{
				_column_list.Add("SuppOpCode","所属采购员");
			}
			if(!_list.ContainsKey("SuppOpCode"))
			{
				_list.Add("SuppOpCode", new CTableColumn("SuppOpCode","DictUser","VarChar",25));
			}
			_propertycollection.Add(new ParaProperty("SuppOpName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SuppOpName"))
			{
				_arraylist.Add("SuppOpName");
			}
			if(!_column_list.ContainsKey("SuppOpName"))
			{
				// This caption is the same text as the one given to SuppOpCode. Inverting
				// _column_list from caption back to key would map two names to one caption.
				_column_list.Add("SuppOpName","所属采购员");
			}
			if(!_list.ContainsKey("SuppOpName"))
			{
				_list.Add("SuppOpName", new CTableColumn("SuppOpName","","VarChar",26));
			}
			_propertycollection.Add(new ParaProperty("SupplyGoodsCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SupplyGoodsCode"))
			{
				_arraylist.Add("SupplyGoodsCode");
			}
			if(!_column_list.ContainsKey("SupplyGoodsCode"))
			{
				_column_list.Add("SupplyGoodsCode","工厂货号");
			}
			if(!_list.ContainsKey("SupplyGoodsCode"))
			{
				_list.Add("SupplyGoodsCode", new CTableColumn("SupplyGoodsCode","","VarChar",27));
			}
			_propertycollection.Add(new ParaProperty("SpecCustID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SpecCustID"))
			{
				_arraylist.Add("SpecCustID");
			}
			if(!_column_list.ContainsKey("SpecCustID"))
			{
				_column_list.Add("SpecCustID","客户ID");
			}
			if(!_list.ContainsKey("SpecCustID"))
			{
				_list.Add("SpecCustID", new CTableColumn("SpecCustID","","Int",28));
			}
			_propertycollection.Add(new ParaProperty("SpecCustName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SpecCustName"))
			{
				_arraylist.Add("SpecCustName");
			}
			if(!_column_list.ContainsKey("SpecCustName"))
			{
				_column_list.Add("SpecCustName","客户名称");
			}
			if(!_list.ContainsKey("SpecCustName"))
			{
				_list.Add("SpecCustName", new CTableColumn("SpecCustName","","VarChar",29));
			}
			_propertycollection.Add(new ParaProperty("SpecCustGoodsCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SpecCustGoodsCode"))
			{
				_arraylist.Add("SpecCustGoodsCode");
			}
			if(!_column_list.ContainsKey("SpecCustGoodsCode"))
			{
				_column_list.Add("SpecCustGoodsCode","客户货号");
			}
			if(!_list.ContainsKey("SpecCustGoodsCode"))
			{
				_list.Add("SpecCustGoodsCode", new CTableColumn("SpecCustGoodsCode","","VarChar",30));
			}
			// Registered as Char with ordinal 31. It is a flag column, not the barcode itself.
			_propertycollection.Add(new ParaProperty("AutoBarCode",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("AutoBarCode"))
			{
				_arraylist.Add("AutoBarCode");
			}
			if(!_column_list.ContainsKey("AutoBarCode"))
			{
				_column_list.Add("AutoBarCode","自动条形码");
			}
			if(!_list.ContainsKey("AutoBarCode"))
			{
				_list.Add("AutoBarCode", new CTableColumn("AutoBarCode","","Char",31));
			}
			_propertycollection.Add(new ParaProperty("HSCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("HSCode"))
			{
				_arraylist.Add("HSCode");
			}
			if(!_column_list.ContainsKey("HSCode"))
			{
				_column_list.Add("HSCode","海关编码");
			}
			if(!_list.ContainsKey("HSCode"))
			{
				_list.Add("HSCode", new CTableColumn("HSCode","","VarChar",32));
			}
			_propertycollection.Add(new ParaProperty("HSName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("HSName"))
			{
				_arraylist.Add("HSName");
			}
			if(!_column_list.ContainsKey("HSName"))
			{
				_column_list.Add("HSName","报关品名");
			}
			if(!_list.ContainsKey("HSName"))
			{
				_list.Add("HSName", new CTableColumn("HSName","","VarChar",33));
			}
			_propertycollection.Add(new ParaProperty("HsUnit",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("HsUnit"))
			{
				_arraylist.Add("HsUnit");
			}
			if(!_column_list.ContainsKey("HsUnit"))
			{
				_column_list.Add("HsUnit","报关单位");
			}
			if(!_list.ContainsKey("HsUnit"))
			{
				_list.Add("HsUnit", new CTableColumn("HsUnit","","VarChar",34));
			}
			_propertycollection.Add(new ParaProperty("AddRate",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("AddRate"))
			{
				_arraylist.Add("AddRate");
			}
			if(!_column_list.ContainsKey("AddRate"))
			{
				_column_list.Add("AddRate","增值税率");
			}
			if(!_list.ContainsKey("AddRate"))
			{
				_list.Add("AddRate", new CTableColumn("AddRate","","Decimal",35));
			}
			_propertycollection.Add(new ParaProperty("BackRate",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("BackRate"))
			{
				_arraylist.Add("BackRate");
			}
			if(!_column_list.ContainsKey("BackRate"))
			{
				_column_list.Add("BackRate","退税率");
			}
			if(!_list.ContainsKey("BackRate"))
			{
				_list.Add("BackRate", new CTableColumn("BackRate","","Decimal",36));
			}
			_propertycollection.Add(new ParaProperty("SuperviseCondition",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SuperviseCondition"))
			{
				_arraylist.Add("SuperviseCondition");
			}
			if(!_column_list.ContainsKey("SuperviseCondition"))
			{
				_column_list.Add("SuperviseCondition","监管条件");
			}
			if(!_list.ContainsKey("SuperviseCondition"))
			{
				_list.Add("SuperviseCondition", new CTableColumn("SuperviseCondition","","VarChar",37));
			}
			_propertycollection.Add(new ParaProperty("ApplyCustomElement",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ApplyCustomElement"))
			{
				_arraylist.Add("ApplyCustomElement");
			}
			if(!_column_list.ContainsKey("ApplyCustomElement"))
			{
				_column_list.Add("ApplyCustomElement","报关申报要素");
			}
			if(!_list.ContainsKey("ApplyCustomElement"))
			{
				_list.Add("ApplyCustomElement", new CTableColumn("ApplyCustomElement","","VarChar",38));
			}
			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SchemeID"))
			{
				_arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID","产品方案");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID", new CTableColumn("SchemeID","","Int",39));
			}
			// The only column that uses DictPackageUnt. It gets both a query entry and a _list
			// entry with ordinal 40.
			_propertycollection.Add(new ParaProperty("OuterPackageUnit",ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",40)));
			if(!_arraylist.Contains("OuterPackageUnit"))
			{
				_arraylist.Add("OuterPackageUnit");
			}
			if(!_column_list.ContainsKey("OuterPackageUnit"))
			{
				_column_list.Add("OuterPackageUnit","外包装单位");
			}
			if(!_list.ContainsKey("OuterPackageUnit"))
			{
				_list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",40));
			}
			_propertycollection.Add(new ParaProperty("OuterLength",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterLength"))
			{
				_arraylist.Add("OuterLength");
			}
			if(!_column_list.ContainsKey("OuterLength"))
			{
				_column_list.Add("OuterLength","外包装长");
			}
			if(!_list.ContainsKey("OuterLength"))
			{
				_list.Add("OuterLength", new CTableColumn("OuterLength","","Decimal",41));
			}
			_propertycollection.Add(new ParaProperty("OuterWidth",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterWidth"))
			{
				_arraylist.Add("OuterWidth");
			}
			if(!_column_list.ContainsKey("OuterWidth"))
			{
				_column_list.Add("OuterWidth","外包装宽");
			}
			if(!_list.ContainsKey("OuterWidth"))
			{
				_list.Add("OuterWidth", new CTableColumn("OuterWidth","","Decimal",42));
			}
			_propertycollection.Add(new ParaProperty("OuterHeight",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterHeight"))
			{
				_arraylist.Add("OuterHeight");
			}
			if(!_column_list.ContainsKey("OuterHeight"))
			{
				_column_list.Add("OuterHeight","外包装高");
			}
			if(!_list.ContainsKey("OuterHeight"))
			{
				_list.Add("OuterHeight", new CTableColumn("OuterHeight","","Decimal",43));
			}
			_propertycollection.Add(new ParaProperty("OuterPiece",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterPiece"))
			{
				_arraylist.Add("OuterPiece");
			}
			if(!_column_list.ContainsKey("OuterPiece"))
			{
				_column_list.Add("OuterPiece","外包装数量");
			}
			if(!_list.ContainsKey("OuterPiece"))
			{
				_list.Add("OuterPiece", new CTableColumn("OuterPiece","","Decimal",44));
			}
			_propertycollection.Add(new ParaProperty("OuterSize",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OuterSize"))
			{
				_arraylist.Add("OuterSize");
			}
			if(!_column_list.ContainsKey("OuterSize"))
			{
				_column_list.Add("OuterSize","外包装尺寸");
			}
			if(!_list.ContainsKey("OuterSize"))
			{
				_list.Add("OuterSize", new CTableColumn("OuterSize","","VarChar",45));
			}
			// RecGUID is sent as fixed-width SqlDbType.Char rather than VarChar or a GUID type.
			// Its caption is the plain text GUID.
			_propertycollection.Add(new ParaProperty("RecGUID",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("RecGUID"))
			{
				_arraylist.Add("RecGUID");
			}
			if(!_column_list.ContainsKey("RecGUID"))
			{
				_column_list.Add("RecGUID","GUID");
			}
			if(!_list.ContainsKey("RecGUID"))
			{
				_list.Add("RecGUID", new CTableColumn("RecGUID","","Char",46));
			}
			_propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("LineColor"))
			{
				_arraylist.Add("LineColor");
			}
			if(!_column_list.ContainsKey("LineColor"))
			{
				_column_list.Add("LineColor","记录颜色");
			}
			if(!_list.ContainsKey("LineColor"))
			{
				_list.Add("LineColor", new CTableColumn("LineColor","","Int",47));
			}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序ID");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID", new CTableColumn("SortID","","Int",48));
			}
			_propertycollection.Add(new ParaProperty("IsProduce",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("IsProduce"))
			{
				_arraylist.Add("IsProduce");
			}
			if(!_column_list.ContainsKey("IsProduce"))
			{
				_column_list.Add("IsProduce","是否生产");
			}
			if(!_list.ContainsKey("IsProduce"))
			{
				_list.Add("IsProduce", new CTableColumn("IsProduce","","Char",49));
			}
			_propertycollection.Add(new ParaProperty("SafeQtyMax",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("SafeQtyMax"))
			{
				_arraylist.Add("SafeQtyMax");
			}
			if(!_column_list.ContainsKey("SafeQtyMax"))
			{
				_column_list.Add("SafeQtyMax","安全库存上限");
			}
			if(!_list.ContainsKey("SafeQtyMax"))
			{
				_list.Add("SafeQtyMax", new CTableColumn("SafeQtyMax","","Decimal",50));
			}
			_propertycollection.Add(new ParaProperty("SafeQtyMin",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("SafeQtyMin"))
			{
				_arraylist.Add("SafeQtyMin");
			}
			if(!_column_list.ContainsKey("SafeQtyMin"))
			{
				_column_list.Add("SafeQtyMin","安全库存下限");
			}
			if(!_list.ContainsKey("SafeQtyMin"))
			{
				_list.Add("SafeQtyMin", new CTableColumn("SafeQtyMin","","Decimal",51));
			}
			_propertycollection.Add(new ParaProperty("StorageQty",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("StorageQty"))
			{
				_arraylist.Add("StorageQty");
			}
			if(!_column_list.ContainsKey("StorageQty"))
			{
				_column_list.Add("StorageQty","库存数量");
			}
			if(!_list.ContainsKey("StorageQty"))
			{
				_list.Add("StorageQty", new CTableColumn("StorageQty","","Decimal",52));
			}
			_propertycollection.Add(new ParaProperty("StorageMoney",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("StorageMoney"))
			{
				_arraylist.Add("StorageMoney");
			}
			if(!_column_list.ContainsKey("StorageMoney"))
			{
				_column_list.Add("StorageMoney","库存金额");
			}
			if(!_list.ContainsKey("StorageMoney"))
			{
				_list.Add("StorageMoney", new CTableColumn("StorageMoney","","Decimal",53));
			}
			_propertycollection.Add(new ParaProperty("StoragePrice",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("StoragePrice"))
			{
				_arraylist.Add("StoragePrice");
			}
			if(!_column_list.ContainsKey("StoragePrice"))
			{
				_column_list.Add("StoragePrice","当前库存单价");
			}
			if(!_list.ContainsKey("StoragePrice"))
			{
				_list.Add("StoragePrice", new CTableColumn("StoragePrice","","Decimal",54));
			}
			_propertycollection.Add(new ParaProperty("PassRate",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("PassRate"))
			{
				_arraylist.Add("PassRate");
			}
			if(!_column_list.ContainsKey("PassRate"))
			{
				_column_list.Add("PassRate","合格品率");
			}
			if(!_list.ContainsKey("PassRate"))
			{
				_list.Add("PassRate", new CTableColumn("PassRate","","Decimal",55));
			}
			_propertycollection.Add(new ParaProperty("LossRate",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("LossRate"))
			{
				_arraylist.Add("LossRate");
			}
			if(!_column_list.ContainsKey("LossRate"))
			{
				_column_list.Add("LossRate","损耗率");
			}
			if(!_list.ContainsKey("LossRate"))
			{
				_list.Add("LossRate", new CTableColumn("LossRate","","Decimal",56));
			}
			_propertycollection.Add(new ParaProperty("UnitGroup",ParameterDirection.Input, SqlDbType.Int));
			// The first of six consecutive lookup-backed registrations, ordinals 57 to 62.
			// Together with Color, GoodsUnit, the two currency columns, SuppOpCode,
			// OuterPackageUnit and ProduceType, they make thirteen query entries.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("UnitGroup","DictGoodsUnitGroup","Int",57)));
			if(!_arraylist.Contains("UnitGroup"))
			{
				_arraylist.Add("UnitGroup");
			}
			if(!_column_list.ContainsKey("UnitGroup"))
			{
				_column_list.Add("UnitGroup","单位组别");
			}
			if(!_list.ContainsKey("UnitGroup"))
			{
				_list.Add("UnitGroup", new CTableColumn("UnitGroup","DictGoodsUnitGroup","Int",57));
			}
			_propertycollection.Add(new ParaProperty("BasicUnit",ParameterDirection.Input, SqlDbType.VarChar));
			// BasicUnit, ContractUnit, PurchaseUnit, StorageUnit and StorageStatUnit all name
			// DictGoodsUnit. Each still gets its own CQueryShowPara and CTableColumn objects.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BasicUnit","DictGoodsUnit","VarChar",58)));
			if(!_arraylist.Contains("BasicUnit"))
			{
				_arraylist.Add("BasicUnit");
			}
			if(!_column_list.ContainsKey("BasicUnit"))
			{
				_column_list.Add("BasicUnit","基本单位");
			}
			if(!_list.ContainsKey("BasicUnit"))
			{
				_list.Add("BasicUnit", new CTableColumn("BasicUnit","DictGoodsUnit","VarChar",58));
			}
			_propertycollection.Add(new ParaProperty("ContractUnit",ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ContractUnit","DictGoodsUnit","VarChar",59)));
			if(!_arraylist.Contains("ContractUnit"))
			{
				_arraylist.Add("ContractUnit");
			}
			if(!_column_list.ContainsKey("ContractUnit"))
			{
				_column_list.Add("ContractUnit","销售单位");
			}
			if(!_list.ContainsKey("ContractUnit"))
			{
				_list.Add("ContractUnit", new CTableColumn("ContractUnit","DictGoodsUnit","VarChar",59));
			}
			_propertycollection.Add(new ParaProperty("PurchaseUnit",ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PurchaseUnit","DictGoodsUnit","VarChar",60)));
			if(!_arraylist.Contains("PurchaseUnit"))
			{
				_arraylist.Add("PurchaseUnit");
			}
			if(!_column_list.ContainsKey("PurchaseUnit"))
			{
				_column_list.Add("PurchaseUnit","采购单位");
			}
			if(!_list.ContainsKey("PurchaseUnit"))
			{
				_list.Add("PurchaseUnit", new CTableColumn("PurchaseUnit","DictGoodsUnit","VarChar",60));
			}
			_propertycollection.Add(new ParaProperty("StorageUnit",ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StorageUnit","DictGoodsUnit","VarChar",61)));
			if(!_arraylist.Contains("StorageUnit"))
			{
				_arraylist.Add("StorageUnit");
			}
			if(!_column_list.ContainsKey("StorageUnit"))
			{
				_column_list.Add("StorageUnit","库存单位");
			}
			if(!_list.ContainsKey("StorageUnit"))
			{
				_list.Add("StorageUnit", new CTableColumn("StorageUnit","DictGoodsUnit","VarChar",61));
			}
			_propertycollection.Add(new ParaProperty("StorageStatUnit",ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StorageStatUnit","DictGoodsUnit","VarChar",62)));
			if(!_arraylist.Contains("StorageStatUnit"))
			{
				_arraylist.Add("StorageStatUnit");
			}
			if(!_column_list.ContainsKey("StorageStatUnit"))
			{
				_column_list.Add("StorageStatUnit","库存统计单位");
			}
			if(!_list.ContainsKey("StorageStatUnit"))
			{
				_list.Add("StorageStatUnit", new CTableColumn("StorageStatUnit","DictGoodsUnit","VarChar",62));
			}
			// The third InputOutput registration. Its caption is the key itself, like EditMode and
			// __SpecNo.
			_propertycollection.Add(new ParaProperty("__BarCode",ParameterDirection.InputOutput, SqlDbType.VarChar));
			if(!_arraylist.Contains("__BarCode"))
			{
				_arraylist.Add("__BarCode");
			}
			if(!_column_list.ContainsKey("__BarCode"))
			{
				_column_list.Add("__BarCode","__BarCode");
			}
			if(!_list.ContainsKey("__BarCode"))
			{
				_list.Add("__BarCode", new CTableColumn("__BarCode","","VarChar",63));
			}
			// The last InputOutput registration. Together with ProductSpecID, ProductID and
			// __BarCode, these are the only parameters a bound command may return values in.
			_propertycollection.Add(new ParaProperty("__SpecNo",ParameterDirection.InputOutput, SqlDbType.VarChar));
			if(!_arraylist.Contains("__SpecNo"))
			{
				_arraylist.Add("__SpecNo");
			}
			if(!_column_list.ContainsKey("__SpecNo"))
			{
				_column_list.Add("__SpecNo","__SpecNo");
			}
			if(!_list.ContainsKey("__SpecNo"))
			{
				_list.Add("__SpecNo", new CTableColumn("__SpecNo","","VarChar",64));
			}
			_propertycollection.Add(new ParaProperty("AutoSpecNo",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("AutoSpecNo"))
			{
				_arraylist.Add("AutoSpecNo");
			}
			if(!_column_list.ContainsKey("AutoSpecNo"))
			{
				_column_list.Add("AutoSpecNo","规格自动编码");
			}
			if(!_list.ContainsKey("AutoSpecNo"))
			{
				_list.Add("AutoSpecNo", new CTableColumn("AutoSpecNo","","Char",65));
			}
			_propertycollection.Add(new ParaProperty("EditOpCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("EditOpCode"))
			{
				_arraylist.Add("EditOpCode");
			}
			if(!_column_list.ContainsKey("EditOpCode"))
			{
				_column_list.Add("EditOpCode","最后修改人");
			}
			if(!_list.ContainsKey("EditOpCode"))
			{
				_list.Add("EditOpCode", new CTableColumn("EditOpCode","","VarChar",66));
			}
			_propertycollection.Add(new ParaProperty("EditOpName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("EditOpName"))
			{
				_arraylist.Add("EditOpName");
			}
			if(!_column_list.ContainsKey("EditOpName"))
			{
				_column_list.Add("EditOpName","最后修改人名称");
			}
			if(!_list.ContainsKey("EditOpName"))
			{
				_list.Add("EditOpName", new CTableColumn("EditOpName","","VarChar",67));
			}
			// The parameter is DateTime while the backing value is the string LastEditTime. The
			// type string "DateTime" in the column mirrors the parameter type, not the field type.
			_propertycollection.Add(new ParaProperty("LastEditTime",ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("LastEditTime"))
			{
				_arraylist.Add("LastEditTime");
			}
			if(!_column_list.ContainsKey("LastEditTime"))
			{
				_column_list.Add("LastEditTime","最后修改时间");
			}
			if(!_list.ContainsKey("LastEditTime"))
			{
				_list.Add("LastEditTime", new CTableColumn("LastEditTime","","DateTime",68));
			}
			// The last '0'-defaulted Char flag, registered with ordinal 69.
			_propertycollection.Add(new ParaProperty("HSISInspection",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("HSISInspection"))
			{
				_arraylist.Add("HSISInspection");
			}
			if(!_column_list.ContainsKey("HSISInspection"))
			{
				_column_list.Add("HSISInspection","是否商检");
			}
			if(!_list.ContainsKey("HSISInspection"))
			{
				_list.Add("HSISInspection", new CTableColumn("HSISInspection","","Char",69));
			}
			_propertycollection.Add(new ParaProperty("ProduceType",ParameterDirection.Input, SqlDbType.Int));
			// The final block. After it, the ordinals in _list run from 1 to 70 without gaps and
			// match the order of names in _arraylist, so a consumer can sort by either and get the
			// same column order.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProduceType","DictProduceType","Int",70)));
			if(!_arraylist.Contains("ProduceType"))
			{
				_arraylist.Add("ProduceType");
			}
			if(!_column_list.ContainsKey("ProduceType"))
			{
				_column_list.Add("ProduceType","生产方式");
			}
			if(!_list.ContainsKey("ProduceType"))
			{
				_list.Add("ProduceType", new CTableColumn("ProduceType","DictProduceType","Int",70));
			}

		}
        /// <summary>
        /// Builds and returns a new object on each call, with no caching. Every caller gets its own
        /// property values and its own _list, _column_list and _arraylist. Whether ParaProperty and
        /// query entries pile up across calls depends on what ParaPropertyCollection.Instance and
        /// CQueryParaCollection.Instance return.
        /// </summary>
        public static CPara_50010 Instance()
        {
			return new CPara_50010();
        }
    }
}
