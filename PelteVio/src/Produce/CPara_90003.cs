/*
 * Holds the values and column metadata for one product-detail row: identifiers, codes, names and
 * descriptions, quantities, volumes, weights, prices, packaging and unit data, each as a typed
 * property backed by a private field. The private constructor registers every property in four
 * collections inherited from CParaBase. Each property gets a ParaProperty with direction and
 * SqlDbType in _propertycollection, its name in _arraylist, a name-to-caption entry in
 * _column_list and a name-to-CTableColumn entry in _list. Five lookup-style columns are also added
 * to _qurycollection through CQueryShowPara. Instance() is the only way to get an object, and each
 * call runs the whole registration again on a fresh object. The callers then set or read the plain
 * property values.
 */
using System;
using EvlaRa.DataLib;
namespace PelteVio.Produce
{

///产品列表参数层
 
	public class CPara_90003 : CParaBase
	{
		/// <summary>
		/// Registered first, at position 1, as an Input Int parameter. Its caption in _column_list
		/// is simply its own name rather than a Chinese label, which is also true of RecGuid
		/// further down.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
			get { return _EditMode; } 
			set { _EditMode = value; }
		}

        /// <summary>
        /// The only property whose ParaProperty uses ParameterDirection.InputOutput; all others are
        /// Input. Under ADO.NET rules this is therefore the one parameter whose value the database
        /// command may also return, not just receive.
        /// </summary>
        private int _ProduceProductID;
        public int ProduceProductID
        {
            get { return _ProduceProductID; }
            set { _ProduceProductID = value; }
        }

        /// <summary>
        /// ProduceID, SchemeID, ProductID and SpecID are plain Int fields defaulting to 0. They are
        /// registered as Input Int columns at positions 3 through 6. Nothing here checks that they
        /// refer to existing records or agree with each other.
        /// </summary>
        private int _ProduceID;
        public int ProduceID
        {
            get { return _ProduceID; }
            set { _ProduceID = value; }
        }

        private int _SchemeID;
        public int SchemeID
        {
            get { return _SchemeID; }
            set { _SchemeID = value; }
        }

        private int _ProductID;
        public int ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }

        private int _SpecID;
        public int SpecID
        {
            get { return _SpecID; }
            set { _SpecID = value; }
        }

        /// <summary>
        /// String fields start as the empty string rather than null, so a property the caller never
        /// assigns still reads as a non-null string. Assigning null through the setter is not
        /// prevented.
        /// </summary>
        private string _BarCode = "";
        public string BarCode
        {
            get { return _BarCode; }
            set { _BarCode = value; }
        }

        /// <summary>
        /// GoodsCode, SpecNo and CustGoodsCode are independent VarChar columns at positions 8 to
        /// 10. Nothing in this class derives one from another or from BarCode.
        /// </summary>
        private string _GoodsCode = "";
        public string GoodsCode
        {
            get { return _GoodsCode; }
            set { _GoodsCode = value; }
        }

        private string _SpecNo = "";
        public string SpecNo
        {
            get { return _SpecNo; }
            set { _SpecNo = value; }
        }

        private string _CustGoodsCode = "";
        public string CustGoodsCode
        {
            get { return _CustGoodsCode; }
            set { _CustGoodsCode = value; }
        }

        /// <summary>
        /// The four name and description fields hold Chinese and English text separately (positions
        /// 11 to 14), as their captions show. They are stored exactly as assigned, with no trimming
        /// or length check in this class.
        /// </summary>
        private string _GoodsCName = "";
        public string GoodsCName
        {
            get { return _GoodsCName; }
            set { _GoodsCName = value; }
        }

        private string _GoodsCDesc = "";
        public string GoodsCDesc
        {
            get { return _GoodsCDesc; }
            set { _GoodsCDesc = value; }
        }

        private string _GoodsEName = "";
        public string GoodsEName
        {
            get { return _GoodsEName; }
            set { _GoodsEName = value; }
        }

        private string _GoodsEDesc = "";
        public string GoodsEDesc
        {
            get { return _GoodsEDesc; }
            set { _GoodsEDesc = value; }
        }

        private string _GoodsSpec = "";
        public string GoodsSpec
        {
            get { return _GoodsSpec; }
            set { _GoodsSpec = value; }
        }

        /// <summary>
        /// GoodsUnit and GoodsColor are the first two properties whose registration also adds a
        /// _qurycollection entry. See the constructor blocks for the second CTableColumn argument
        /// they carry.
        /// </summary>
        private string _GoodsUnit = "";
        public string GoodsUnit
        {
            get { return _GoodsUnit; }
            set { _GoodsUnit = value; }
        }

        private string _GoodsColor = "";
        public string GoodsColor
        {
            get { return _GoodsColor; }
            set { _GoodsColor = value; }
        }

        /// <summary>
        /// Decimal properties default to 0 and are registered with SqlDbType.Decimal. No property
        /// setter here computes or checks another value. Totals such as TotalBulk, TotalGross,
        /// TotalNet and TotalPrice therefore hold exactly what the caller assigns, even if they
        /// disagree with the per-piece values.
        /// </summary>
        private decimal _PieceNum;
        public decimal PieceNum
        {
            get { return _PieceNum; }
            set { _PieceNum = value; }
        }

        private decimal _NumPerPiece;
        public decimal NumPerPiece
        {
            get { return _NumPerPiece; }
            set { _NumPerPiece = value; }
        }

        private decimal _GoodsNum;
        public decimal GoodsNum
        {
            get { return _GoodsNum; }
            set { _GoodsNum = value; }
        }

        private decimal _GoodsBulk;
        public decimal GoodsBulk
        {
            get { return _GoodsBulk; }
            set { _GoodsBulk = value; }
        }

        /// <summary>
        /// TotalBulk, GrossWeight, NetWeight, TotalGross and TotalNet follow GoodsBulk at positions
        /// 22 to 26. They are stored side by side with no arithmetic tying them to GoodsNum or
        /// PieceNum.
        /// </summary>
        private decimal _TotalBulk;
        public decimal TotalBulk
        {
            get { return _TotalBulk; }
            set { _TotalBulk = value; }
        }

        private decimal _GrossWeight;
        public decimal GrossWeight
        {
            get { return _GrossWeight; }
            set { _GrossWeight = value; }
        }

        private decimal _NetWeight;
        public decimal NetWeight
        {
            get { return _NetWeight; }
            set { _NetWeight = value; }
        }

        private decimal _TotalGross;
        public decimal TotalGross
        {
            get { return _TotalGross; }
            set { _TotalGross = value; }
        }

        private decimal _TotalNet;
        public decimal TotalNet
        {
            get { return _TotalNet; }
            set { _TotalNet = value; }
        }

        /// <summary>
        /// SortID is an Int column at position 27. It is a stored value only; the order of
        /// registration in this class is fixed by the constructor, not by SortID.
        /// </summary>
        private int _SortID;
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }

        /// <summary>
        /// The two time fields are strings with a fixed default text, yet the constructor registers
        /// them as SqlDbType.DateTime. The value kept here is therefore text while the declared
        /// parameter type is a date.
        /// </summary>
        private string _CreateTime = "1999-1-1";
        public string CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }

        private string _EditTime = "1999-1-1";
        public string EditTime
        {
            get { return _EditTime; }
            set { _EditTime = value; }
        }

        /// <summary>
        /// Status is registered as SqlDbType.Char rather than VarChar. The same applies to the
        /// three GUID strings RecGuid, SpecGUID and SourceGuid; all other string properties are
        /// VarChar.
        /// </summary>
        private string _Status = "";
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// ContractID, ContractProductID, ContractType, DetailType, DetailID and TypeID are Int
        /// fields defaulting to 0. They are registered as Input Int columns at positions 31 through
        /// 36.
        /// </summary>
        private int _ContractID;
        public int ContractID
        {
            get { return _ContractID; }
            set { _ContractID = value; }
        }

        private int _ContractProductID;
        public int ContractProductID
        {
            get { return _ContractProductID; }
            set { _ContractProductID = value; }
        }

        private int _ContractType;
        public int ContractType
        {
            get { return _ContractType; }
            set { _ContractType = value; }
        }

        private int _DetailType;
        public int DetailType
        {
            get { return _DetailType; }
            set { _DetailType = value; }
        }

        private int _DetailID;
        public int DetailID
        {
            get { return _DetailID; }
            set { _DetailID = value; }
        }

        private int _TypeID;
        public int TypeID
        {
            get { return _TypeID; }
            set { _TypeID = value; }
        }

        /// <summary>
        /// LotNo and SKUNo are free-text VarChar columns at positions 37 and 38. Their captions are
        /// lot and feature-code labels.
        /// </summary>
        private string _LotNo = "";
        public string LotNo
        {
            get { return _LotNo; }
            set { _LotNo = value; }
        }

        private string _SKUNo = "";
        public string SKUNo
        {
            get { return _SKUNo; }
            set { _SKUNo = value; }
        }

        /// <summary>
        /// UnitPrice and TotalPrice are separate Decimal columns at positions 39 and 40. The class
        /// keeps them independent of each other and of the quantity fields.
        /// </summary>
        private decimal _UnitPrice;
        public decimal UnitPrice
        {
            get { return _UnitPrice; }
            set { _UnitPrice = value; }
        }

        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        /// <summary>
        /// OldNum, InNum and ShipNum are Decimal columns at positions 41 to 43. Their captions
        /// label them as previous quantity, quantity already stocked in and quantity already
        /// shipped.
        /// </summary>
        private decimal _OldNum;
        public decimal OldNum
        {
            get { return _OldNum; }
            set { _OldNum = value; }
        }

        private decimal _InNum;
        public decimal InNum
        {
            get { return _InNum; }
            set { _InNum = value; }
        }

        private decimal _ShipNum;
        public decimal ShipNum
        {
            get { return _ShipNum; }
            set { _ShipNum = value; }
        }

        /// <summary>
        /// The outer package length, width, height and piece count are Decimal columns at positions
        /// 44 to 47. OuterSize, just below, is a separate string at 48, and no code here builds it
        /// from these three numbers.
        /// </summary>
        private decimal _OuterLength;
        public decimal OuterLength
        {
            get { return _OuterLength; }
            set { _OuterLength = value; }
        }

        private decimal _OuterWidth;
        public decimal OuterWidth
        {
            get { return _OuterWidth; }
            set { _OuterWidth = value; }
        }

        private decimal _OuterHeight;
        public decimal OuterHeight
        {
            get { return _OuterHeight; }
            set { _OuterHeight = value; }
        }

        private decimal _OuterPiece;
        public decimal OuterPiece
        {
            get { return _OuterPiece; }
            set { _OuterPiece = value; }
        }

        private string _OuterSize = "";
        public string OuterSize
        {
            get { return _OuterSize; }
            set { _OuterSize = value; }
        }

        /// <summary>
        /// OuterPackageUnit is one of the five properties that also get a _qurycollection entry,
        /// with DictPackageUnt as the second CTableColumn argument.
        /// </summary>
        private string _OuterPackageUnit = "";
        public string OuterPackageUnit
        {
            get { return _OuterPackageUnit; }
            set { _OuterPackageUnit = value; }
        }

        private string _PackageDesc = "";
        public string PackageDesc
        {
            get { return _PackageDesc; }
            set { _PackageDesc = value; }
        }

        /// <summary>
        /// RecGuid, SpecGUID and SourceGuid are strings registered as SqlDbType.Char at positions
        /// 51 to 53. The class does not generate or check their format.
        /// </summary>
        private string _RecGuid = "";
        public string RecGuid
        {
            get { return _RecGuid; }
            set { _RecGuid = value; }
        }

        private string _SpecGUID = "";
        public string SpecGUID
        {
            get { return _SpecGUID; }
            set { _SpecGUID = value; }
        }

        private string _SourceGuid = "";
        public string SourceGuid
        {
            get { return _SourceGuid; }
            set { _SourceGuid = value; }
        }

        /// <summary>
        /// LineColor is an Int column at position 54, with a caption labelling it as the record
        /// colour. It is stored as a plain number.
        /// </summary>
        private int _LineColor;
        public int LineColor
        {
            get { return _LineColor; }
            set { _LineColor = value; }
        }

        /// <summary>
        /// StockUnit and StockUnitQty pair a unit text (position 55, with a _qurycollection entry)
        /// with a Decimal quantity (position 56). No conversion from GoodsNum is done here.
        /// </summary>
        private string _StockUnit = "";
        public string StockUnit
        {
            get { return _StockUnit; }
            set { _StockUnit = value; }
        }

        private decimal _StockUnitQty;
        public decimal StockUnitQty
        {
            get { return _StockUnitQty; }
            set { _StockUnitQty = value; }
        }

        /// <summary>
        /// UnitGroup is the only Int property that carries a non-empty second CTableColumn argument
        /// and a _qurycollection entry. Every other lookup column is VarChar.
        /// </summary>
        private int _UnitGroup;
        public int UnitGroup
        {
            get { return _UnitGroup; }
            set { _UnitGroup = value; }
        }

        /// <summary>
        /// UnitRate is the last property and the last column registered, at position 58. Its
        /// caption labels it as a unit conversion ratio, but nothing in this class applies it.
        /// </summary>
        private decimal _UnitRate;
        public decimal UnitRate
        {
            get { return _UnitRate; }
            set { _UnitRate = value; }
        }
        ///构造函数
		private CPara_90003()
		{
			// The constructor is private, so Instance() below is the only way to create an object.
			// _propertycollection and _qurycollection come from the Instance() factories of their
			// own classes. The next three collections are created here with new, so each object
			// owns its own _list, _column_list and _arraylist.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// _list maps each column name to a CTableColumn. A Hashtable does not keep insertion
			// order, so the position number inside each CTableColumn, not enumeration of _list,
			// records where a column sits.
			_list = new System.Collections.Hashtable();
			//显示列集合
			_column_list = new System.Collections.Hashtable();
			// _arraylist is the one collection built here that keeps names in registration order,
			// from EditMode first to UnitRate last. Code that needs column order can rely on it or
			// on the CTableColumn positions.
			_arraylist = new System.Collections.ArrayList();

			// Every column follows the same block. First a ParaProperty is added to
			// _propertycollection without any check. Then the name is added to _arraylist,
			// _column_list and _list, each guarded by a contains check. Reordering blocks changes
			// _arraylist order but not the hard-coded positions.
			_propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
				// ArrayList.Contains scans the list item by item. The check keeps the name list
				// free of repeats if a name were registered twice.
				if(!_arraylist.Contains("EditMode"))
				{
					_arraylist.Add("EditMode");
				}
				// Hashtable.Add throws ArgumentException when the key already exists. Checking
				// ContainsKey first makes a repeated name be skipped instead of aborting the
				// constructor.
				if(!_column_list.ContainsKey("EditMode"))
				{
					_column_list.Add("EditMode","EditMode");
				}
				if (!_list.ContainsKey("EditMode"))
				{
					// The CTableColumn arguments are the column name, an empty second argument,
					// the SqlDbType name as text and the position 1. Positions rise by one per
					// column up to 58.
					_list.Add("EditMode", new CTableColumn("EditMode","","Int",1)); 
				}
			_propertycollection.Add(new ParaProperty("ProduceProductID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("ProduceProductID"))
				{
					_arraylist.Add("ProduceProductID");
				}
				if(!_column_list.ContainsKey("ProduceProductID"))
				{
					// The second argument is the caption stored in _column_list; here it is a
					// Chinese label for the detail row's ID. The key stays the property name, so
					// editing a caption changes only the value looked up, not how the column is
					// found.
					_column_list.Add("ProduceProductID","生产商品明细ID");
				}
				if (!_list.ContainsKey("ProduceProductID"))
				{
					_list.Add("ProduceProductID", new CTableColumn("ProduceProductID","","Int",2)); 
				}
			// From here on each block repeats the four steps with a new name, direction,
			// SqlDbType, caption and position. The name string must match the property name
			// exactly, since it is the only link shown between the metadata and the property.
			_propertycollection.Add(new ParaProperty("ProduceID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("ProduceID"))
				{
					_arraylist.Add("ProduceID");
				}
				if(!_column_list.ContainsKey("ProduceID"))
				{
					_column_list.Add("ProduceID","生产单ID");
				}
				if (!_list.ContainsKey("ProduceID"))
				{
					_list.Add("ProduceID", new CTableColumn("ProduceID","","Int",3)); 
				}
			_propertycollection.Add(new ParaProperty("SchemeID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("SchemeID"))
				{
					_arraylist.Add("SchemeID");
				}
				if(!_column_list.ContainsKey("SchemeID"))
				{
					_column_list.Add("SchemeID","产品属性方案");
				}
				if (!_list.ContainsKey("SchemeID"))
				{
					_list.Add("SchemeID", new CTableColumn("SchemeID","","Int",4)); 
				}
			_propertycollection.Add(new ParaProperty("ProductID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("ProductID"))
				{
					_arraylist.Add("ProductID");
				}
				if(!_column_list.ContainsKey("ProductID"))
				{
					_column_list.Add("ProductID","产品ID");
				}
				if (!_list.ContainsKey("ProductID"))
				{
					_list.Add("ProductID", new CTableColumn("ProductID","","Int",5)); 
				}
			_propertycollection.Add(new ParaProperty("SpecID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("SpecID"))
				{
					_arraylist.Add("SpecID");
				}
				if(!_column_list.ContainsKey("SpecID"))
				{
					_column_list.Add("SpecID","规格ID");
				}
				if (!_list.ContainsKey("SpecID"))
				{
					_list.Add("SpecID", new CTableColumn("SpecID","","Int",6)); 
				}
			// Strings are registered as SqlDbType.VarChar and their CTableColumn type text is
			// "VarChar". In every block the type text passed to CTableColumn repeats the SqlDbType
			// name used in the ParaProperty just above, so a type change must be made in both
			// places.
			_propertycollection.Add(new ParaProperty("BarCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("BarCode"))
				{
					_arraylist.Add("BarCode");
				}
				if(!_column_list.ContainsKey("BarCode"))
				{
					_column_list.Add("BarCode","产品条码");
				}
				if (!_list.ContainsKey("BarCode"))
				{
					_list.Add("BarCode", new CTableColumn("BarCode","","VarChar",7)); 
				}
			_propertycollection.Add(new ParaProperty("GoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("GoodsCode"))
				{
					_arraylist.Add("GoodsCode");
				}
				if(!_column_list.ContainsKey("GoodsCode"))
				{
					_column_list.Add("GoodsCode","产品编码");
				}
				if (!_list.ContainsKey("GoodsCode"))
				{
					_list.Add("GoodsCode", new CTableColumn("GoodsCode","","VarChar",8)); 
				}
			_propertycollection.Add(new ParaProperty("SpecNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("SpecNo"))
				{
					_arraylist.Add("SpecNo");
				}
				if(!_column_list.ContainsKey("SpecNo"))
				{
					_column_list.Add("SpecNo","规格编号");
				}
				if (!_list.ContainsKey("SpecNo"))
				{
					_list.Add("SpecNo", new CTableColumn("SpecNo","","VarChar",9)); 
				}
			_propertycollection.Add(new ParaProperty("CustGoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("CustGoodsCode"))
				{
					_arraylist.Add("CustGoodsCode");
				}
				if(!_column_list.ContainsKey("CustGoodsCode"))
				{
					_column_list.Add("CustGoodsCode","客户货号");
				}
				if (!_list.ContainsKey("CustGoodsCode"))
				{
					_list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode","","VarChar",10)); 
				}
			_propertycollection.Add(new ParaProperty("GoodsCName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("GoodsCName"))
				{
					_arraylist.Add("GoodsCName");
				}
				if(!_column_list.ContainsKey("GoodsCName"))
				{
					_column_list.Add("GoodsCName","中文名称");
				}
				if (!_list.ContainsKey("GoodsCName"))
				{
					_list.Add("GoodsCName", new CTableColumn("GoodsCName","","VarChar",11)); 
				}
			_propertycollection.Add(new ParaProperty("GoodsCDesc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("GoodsCDesc"))
				{
					_arraylist.Add("GoodsCDesc");
				}
				if(!_column_list.ContainsKey("GoodsCDesc"))
				{
					_column_list.Add("GoodsCDesc","中文描述");
				}
				if (!_list.ContainsKey("GoodsCDesc"))
				{
					_list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc","","VarChar",12)); 
				}
			_propertycollection.Add(new ParaProperty("GoodsEName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("GoodsEName"))
				{
					_arraylist.Add("GoodsEName");
				}
				if(!_column_list.ContainsKey("GoodsEName"))
				{
					_column_list.Add("GoodsEName","英文名称");
				}
				if (!_list.ContainsKey("GoodsEName"))
				{
					_list.Add("GoodsEName", new CTableColumn("GoodsEName","","VarChar",13)); 
				}
			_propertycollection.Add(new ParaProperty("GoodsEDesc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("GoodsEDesc"))
				{
					_arraylist.Add("GoodsEDesc");
				}
				if(!_column_list.ContainsKey("GoodsEDesc"))
				{
					_column_list.Add("GoodsEDesc","英文描述");
				}
				if (!_list.ContainsKey("GoodsEDesc"))
				{
					_list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc","","VarChar",14)); 
				}
			_propertycollection.Add(new ParaProperty("GoodsSpec", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("GoodsSpec"))
				{
					_arraylist.Add("GoodsSpec");
				}
				if(!_column_list.ContainsKey("GoodsSpec"))
				{
					_column_list.Add("GoodsSpec","规格说明");
				}
				if (!_list.ContainsKey("GoodsSpec"))
				{
					_list.Add("GoodsSpec", new CTableColumn("GoodsSpec","","VarChar",15)); 
				}
			_propertycollection.Add(new ParaProperty("GoodsUnit", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			// GoodsUnit is the first column also added to _qurycollection, through a
			// CQueryShowPara built around a CTableColumn whose second argument is DictNumUnt. The
			// same four arguments are repeated for _list below as a separate object, so the two
			// calls must be edited together to stay matched.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("GoodsUnit","DictNumUnt","VarChar",16)));
				if(!_arraylist.Contains("GoodsUnit"))
				{
					_arraylist.Add("GoodsUnit");
				}
				if(!_column_list.ContainsKey("GoodsUnit"))
				{
					_column_list.Add("GoodsUnit","单位");
				}
				if (!_list.ContainsKey("GoodsUnit"))
				{
					// This _list entry repeats DictNumUnt and position 16 from the _qurycollection
					// entry above. Unlike that add, it is guarded by ContainsKey.
					_list.Add("GoodsUnit", new CTableColumn("GoodsUnit","DictNumUnt","VarChar",16)); 
				}
			_propertycollection.Add(new ParaProperty("GoodsColor", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			// GoodsColor follows the same lookup pattern with DictColor at position 17. Both the
			// _qurycollection entry and the _list entry carry identical arguments.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("GoodsColor","DictColor","VarChar",17)));
				if(!_arraylist.Contains("GoodsColor"))
				{
					_arraylist.Add("GoodsColor");
				}
				if(!_column_list.ContainsKey("GoodsColor"))
				{
					_column_list.Add("GoodsColor","颜色");
				}
				if (!_list.ContainsKey("GoodsColor"))
				{
					_list.Add("GoodsColor", new CTableColumn("GoodsColor","DictColor","VarChar",17)); 
				}
			// PieceNum opens a run of nine Decimal columns at positions 18 to 26. These cover
			// counts, volumes and weights, each registered as Input.
			_propertycollection.Add(new ParaProperty("PieceNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("PieceNum"))
				{
					_arraylist.Add("PieceNum");
				}
				if(!_column_list.ContainsKey("PieceNum"))
				{
					_column_list.Add("PieceNum","件数");
				}
				if (!_list.ContainsKey("PieceNum"))
				{
					_list.Add("PieceNum", new CTableColumn("PieceNum","","Decimal",18)); 
				}
			_propertycollection.Add(new ParaProperty("NumPerPiece", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("NumPerPiece"))
				{
					_arraylist.Add("NumPerPiece");
				}
				if(!_column_list.ContainsKey("NumPerPiece"))
				{
					_column_list.Add("NumPerPiece","每件数量");
				}
				if (!_list.ContainsKey("NumPerPiece"))
				{
					_list.Add("NumPerPiece", new CTableColumn("NumPerPiece","","Decimal",19)); 
				}
			_propertycollection.Add(new ParaProperty("GoodsNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("GoodsNum"))
				{
					_arraylist.Add("GoodsNum");
				}
				if(!_column_list.ContainsKey("GoodsNum"))
				{
					_column_list.Add("GoodsNum","数量");
				}
				if (!_list.ContainsKey("GoodsNum"))
				{
					_list.Add("GoodsNum", new CTableColumn("GoodsNum","","Decimal",20)); 
				}
			_propertycollection.Add(new ParaProperty("GoodsBulk", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("GoodsBulk"))
				{
					_arraylist.Add("GoodsBulk");
				}
				if(!_column_list.ContainsKey("GoodsBulk"))
				{
					_column_list.Add("GoodsBulk","体积");
				}
				if (!_list.ContainsKey("GoodsBulk"))
				{
					_list.Add("GoodsBulk", new CTableColumn("GoodsBulk","","Decimal",21)); 
				}
			_propertycollection.Add(new ParaProperty("TotalBulk", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("TotalBulk"))
				{
					_arraylist.Add("TotalBulk");
				}
				if(!_column_list.ContainsKey("TotalBulk"))
				{
					_column_list.Add("TotalBulk","体积小计");
				}
				if (!_list.ContainsKey("TotalBulk"))
				{
					_list.Add("TotalBulk", new CTableColumn("TotalBulk","","Decimal",22)); 
				}
			_propertycollection.Add(new ParaProperty("GrossWeight", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("GrossWeight"))
				{
					_arraylist.Add("GrossWeight");
				}
				if(!_column_list.ContainsKey("GrossWeight"))
				{
					_column_list.Add("GrossWeight","毛重");
				}
				if (!_list.ContainsKey("GrossWeight"))
				{
					_list.Add("GrossWeight", new CTableColumn("GrossWeight","","Decimal",23)); 
				}
			_propertycollection.Add(new ParaProperty("NetWeight", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("NetWeight"))
				{
					_arraylist.Add("NetWeight");
				}
				if(!_column_list.ContainsKey("NetWeight"))
				{
					_column_list.Add("NetWeight","净重");
				}
				if (!_list.ContainsKey("NetWeight"))
				{
					_list.Add("NetWeight", new CTableColumn("NetWeight","","Decimal",24)); 
				}
			_propertycollection.Add(new ParaProperty("TotalGross", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("TotalGross"))
				{
					_arraylist.Add("TotalGross");
				}
				if(!_column_list.ContainsKey("TotalGross"))
				{
					_column_list.Add("TotalGross","总毛重");
				}
				if (!_list.ContainsKey("TotalGross"))
				{
					_list.Add("TotalGross", new CTableColumn("TotalGross","","Decimal",25)); 
				}
			_propertycollection.Add(new ParaProperty("TotalNet", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("TotalNet"))
				{
					_arraylist.Add("TotalNet");
				}
				if(!_column_list.ContainsKey("TotalNet"))
				{
					_column_list.Add("TotalNet","总净重");
				}
				if (!_list.ContainsKey("TotalNet"))
				{
					_list.Add("TotalNet", new CTableColumn("TotalNet","","Decimal",26)); 
				}
			// SortID is registered as an Int at position 27, between the weight totals and the two
			// time columns.
			_propertycollection.Add(new ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("SortID"))
				{
					_arraylist.Add("SortID");
				}
				if(!_column_list.ContainsKey("SortID"))
				{
					_column_list.Add("SortID","排序");
				}
				if (!_list.ContainsKey("SortID"))
				{
					_list.Add("SortID", new CTableColumn("SortID","","Int",27)); 
				}
			// CreateTime is registered as SqlDbType.DateTime with type text "DateTime", although
			// the property holds a string whose default is a fixed date text.
			_propertycollection.Add(new ParaProperty("CreateTime", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
				if(!_arraylist.Contains("CreateTime"))
				{
					_arraylist.Add("CreateTime");
				}
				if(!_column_list.ContainsKey("CreateTime"))
				{
					_column_list.Add("CreateTime","创建时间");
				}
				if (!_list.ContainsKey("CreateTime"))
				{
					_list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",28)); 
				}
			// EditTime mirrors CreateTime at position 29: a string property declared to the
			// parameter list as a DateTime.
			_propertycollection.Add(new ParaProperty("EditTime", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
				if(!_arraylist.Contains("EditTime"))
				{
					_arraylist.Add("EditTime");
				}
				if(!_column_list.ContainsKey("EditTime"))
				{
					_column_list.Add("EditTime","编辑时间");
				}
				if (!_list.ContainsKey("EditTime"))
				{
					_list.Add("EditTime", new CTableColumn("EditTime","","DateTime",29)); 
				}
			// Status uses SqlDbType.Char and type text "Char" at position 30, the first Char
			// column in the sequence.
			_propertycollection.Add(new ParaProperty("Status", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
				if(!_arraylist.Contains("Status"))
				{
					_arraylist.Add("Status");
				}
				if(!_column_list.ContainsKey("Status"))
				{
					_column_list.Add("Status","状态");
				}
				if (!_list.ContainsKey("Status"))
				{
					_list.Add("Status", new CTableColumn("Status","","Char",30)); 
				}
			// The six contract and detail Int columns at positions 31 to 36 all use
			// ParameterDirection.Input. This differs from ProduceProductID near the top, which is
			// InputOutput.
			_propertycollection.Add(new ParaProperty("ContractID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("ContractID"))
				{
					_arraylist.Add("ContractID");
				}
				if(!_column_list.ContainsKey("ContractID"))
				{
					_column_list.Add("ContractID","销售合同ID");
				}
				if (!_list.ContainsKey("ContractID"))
				{
					_list.Add("ContractID", new CTableColumn("ContractID","","Int",31)); 
				}
			_propertycollection.Add(new ParaProperty("ContractProductID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("ContractProductID"))
				{
					_arraylist.Add("ContractProductID");
				}
				if(!_column_list.ContainsKey("ContractProductID"))
				{
					_column_list.Add("ContractProductID","销售明细ID");
				}
				if (!_list.ContainsKey("ContractProductID"))
				{
					_list.Add("ContractProductID", new CTableColumn("ContractProductID","","Int",32)); 
				}
			_propertycollection.Add(new ParaProperty("ContractType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("ContractType"))
				{
					_arraylist.Add("ContractType");
				}
				if(!_column_list.ContainsKey("ContractType"))
				{
					_column_list.Add("ContractType","合同类型");
				}
				if (!_list.ContainsKey("ContractType"))
				{
					_list.Add("ContractType", new CTableColumn("ContractType","","Int",33)); 
				}
			_propertycollection.Add(new ParaProperty("DetailType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("DetailType"))
				{
					_arraylist.Add("DetailType");
				}
				if(!_column_list.ContainsKey("DetailType"))
				{
					_column_list.Add("DetailType","明细类型");
				}
				if (!_list.ContainsKey("DetailType"))
				{
					_list.Add("DetailType", new CTableColumn("DetailType","","Int",34)); 
				}
			_propertycollection.Add(new ParaProperty("DetailID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("DetailID"))
				{
					_arraylist.Add("DetailID");
				}
				if(!_column_list.ContainsKey("DetailID"))
				{
					_column_list.Add("DetailID","明细ID");
				}
				if (!_list.ContainsKey("DetailID"))
				{
					_list.Add("DetailID", new CTableColumn("DetailID","","Int",35)); 
				}
			_propertycollection.Add(new ParaProperty("TypeID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("TypeID"))
				{
					_arraylist.Add("TypeID");
				}
				if(!_column_list.ContainsKey("TypeID"))
				{
					_column_list.Add("TypeID","产品类别");
				}
				if (!_list.ContainsKey("TypeID"))
				{
					_list.Add("TypeID", new CTableColumn("TypeID","","Int",36)); 
				}
			// LotNo and SKUNo at positions 37 and 38 are plain VarChar columns with no
			// _qurycollection entry.
			_propertycollection.Add(new ParaProperty("LotNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("LotNo"))
				{
					_arraylist.Add("LotNo");
				}
				if(!_column_list.ContainsKey("LotNo"))
				{
					_column_list.Add("LotNo","批次");
				}
				if (!_list.ContainsKey("LotNo"))
				{
					_list.Add("LotNo", new CTableColumn("LotNo","","VarChar",37)); 
				}
			_propertycollection.Add(new ParaProperty("SKUNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("SKUNo"))
				{
					_arraylist.Add("SKUNo");
				}
				if(!_column_list.ContainsKey("SKUNo"))
				{
					_column_list.Add("SKUNo","特征码");
				}
				if (!_list.ContainsKey("SKUNo"))
				{
					_list.Add("SKUNo", new CTableColumn("SKUNo","","VarChar",38)); 
				}
			// UnitPrice and TotalPrice are registered at positions 39 and 40 as Decimal. Each is
			// its own parameter with no link between them.
			_propertycollection.Add(new ParaProperty("UnitPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("UnitPrice"))
				{
					_arraylist.Add("UnitPrice");
				}
				if(!_column_list.ContainsKey("UnitPrice"))
				{
					_column_list.Add("UnitPrice","单价");
				}
				if (!_list.ContainsKey("UnitPrice"))
				{
					_list.Add("UnitPrice", new CTableColumn("UnitPrice","","Decimal",39)); 
				}
			_propertycollection.Add(new ParaProperty("TotalPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("TotalPrice"))
				{
					_arraylist.Add("TotalPrice");
				}
				if(!_column_list.ContainsKey("TotalPrice"))
				{
					_column_list.Add("TotalPrice","总额");
				}
				if (!_list.ContainsKey("TotalPrice"))
				{
					_list.Add("TotalPrice", new CTableColumn("TotalPrice","","Decimal",40)); 
				}
			// The three quantity-tracking columns OldNum, InNum and ShipNum take positions 41 to
			// 43, each Decimal and Input.
			_propertycollection.Add(new ParaProperty("OldNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("OldNum"))
				{
					_arraylist.Add("OldNum");
				}
				if(!_column_list.ContainsKey("OldNum"))
				{
					_column_list.Add("OldNum","原来数量");
				}
				if (!_list.ContainsKey("OldNum"))
				{
					_list.Add("OldNum", new CTableColumn("OldNum","","Decimal",41)); 
				}
			_propertycollection.Add(new ParaProperty("InNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("InNum"))
				{
					_arraylist.Add("InNum");
				}
				if(!_column_list.ContainsKey("InNum"))
				{
					_column_list.Add("InNum","已入库数量");
				}
				if (!_list.ContainsKey("InNum"))
				{
					_list.Add("InNum", new CTableColumn("InNum","","Decimal",42)); 
				}
			_propertycollection.Add(new ParaProperty("ShipNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("ShipNum"))
				{
					_arraylist.Add("ShipNum");
				}
				if(!_column_list.ContainsKey("ShipNum"))
				{
					_column_list.Add("ShipNum","已出运数量");
				}
				if (!_list.ContainsKey("ShipNum"))
				{
					_list.Add("ShipNum", new CTableColumn("ShipNum","","Decimal",43)); 
				}
			// The four outer-package numbers take positions 44 to 47, all Decimal.
			_propertycollection.Add(new ParaProperty("OuterLength", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("OuterLength"))
				{
					_arraylist.Add("OuterLength");
				}
				if(!_column_list.ContainsKey("OuterLength"))
				{
					_column_list.Add("OuterLength","外包装长");
				}
				if (!_list.ContainsKey("OuterLength"))
				{
					_list.Add("OuterLength", new CTableColumn("OuterLength","","Decimal",44)); 
				}
			_propertycollection.Add(new ParaProperty("OuterWidth", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("OuterWidth"))
				{
					_arraylist.Add("OuterWidth");
				}
				if(!_column_list.ContainsKey("OuterWidth"))
				{
					_column_list.Add("OuterWidth","外包装宽");
				}
				if (!_list.ContainsKey("OuterWidth"))
				{
					_list.Add("OuterWidth", new CTableColumn("OuterWidth","","Decimal",45)); 
				}
			_propertycollection.Add(new ParaProperty("OuterHeight", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("OuterHeight"))
				{
					_arraylist.Add("OuterHeight");
				}
				if(!_column_list.ContainsKey("OuterHeight"))
				{
					_column_list.Add("OuterHeight","外包装高");
				}
				if (!_list.ContainsKey("OuterHeight"))
				{
					_list.Add("OuterHeight", new CTableColumn("OuterHeight","","Decimal",46)); 
				}
			_propertycollection.Add(new ParaProperty("OuterPiece", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("OuterPiece"))
				{
					_arraylist.Add("OuterPiece");
				}
				if(!_column_list.ContainsKey("OuterPiece"))
				{
					_column_list.Add("OuterPiece","外包装数量");
				}
				if (!_list.ContainsKey("OuterPiece"))
				{
					_list.Add("OuterPiece", new CTableColumn("OuterPiece","","Decimal",47)); 
				}
			// OuterSize is VarChar at position 48. Its caption states centimetres, but the value
			// is free text in this class.
			_propertycollection.Add(new ParaProperty("OuterSize", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("OuterSize"))
				{
					_arraylist.Add("OuterSize");
				}
				if(!_column_list.ContainsKey("OuterSize"))
				{
					_column_list.Add("OuterSize","外包装尺寸(CM)");
				}
				if (!_list.ContainsKey("OuterSize"))
				{
					_list.Add("OuterSize", new CTableColumn("OuterSize","","VarChar",48)); 
				}
			_propertycollection.Add(new ParaProperty("OuterPackageUnit", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			// OuterPackageUnit is the third lookup column, with DictPackageUnt at position 49. As
			// with the others, the _qurycollection and _list entries are built from the same
			// arguments in two separate calls.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",49)));
				if(!_arraylist.Contains("OuterPackageUnit"))
				{
					_arraylist.Add("OuterPackageUnit");
				}
				if(!_column_list.ContainsKey("OuterPackageUnit"))
				{
					_column_list.Add("OuterPackageUnit","外包装包装单位");
				}
				if (!_list.ContainsKey("OuterPackageUnit"))
				{
					_list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",49)); 
				}
			_propertycollection.Add(new ParaProperty("PackageDesc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("PackageDesc"))
				{
					_arraylist.Add("PackageDesc");
				}
				if(!_column_list.ContainsKey("PackageDesc"))
				{
					_column_list.Add("PackageDesc","包装说明");
				}
				if (!_list.ContainsKey("PackageDesc"))
				{
					_list.Add("PackageDesc", new CTableColumn("PackageDesc","","VarChar",50)); 
				}
			// RecGuid, SpecGUID and SourceGuid are the three Char columns at positions 51 to 53.
			// RecGuid's caption is its own name.
			_propertycollection.Add(new ParaProperty("RecGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
				if(!_arraylist.Contains("RecGuid"))
				{
					_arraylist.Add("RecGuid");
				}
				if(!_column_list.ContainsKey("RecGuid"))
				{
					_column_list.Add("RecGuid","RecGuid");
				}
				if (!_list.ContainsKey("RecGuid"))
				{
					_list.Add("RecGuid", new CTableColumn("RecGuid","","Char",51)); 
				}
			_propertycollection.Add(new ParaProperty("SpecGUID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
				if(!_arraylist.Contains("SpecGUID"))
				{
					_arraylist.Add("SpecGUID");
				}
				if(!_column_list.ContainsKey("SpecGUID"))
				{
					_column_list.Add("SpecGUID","规格GUID");
				}
				if (!_list.ContainsKey("SpecGUID"))
				{
					_list.Add("SpecGUID", new CTableColumn("SpecGUID","","Char",52)); 
				}
			_propertycollection.Add(new ParaProperty("SourceGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
				if(!_arraylist.Contains("SourceGuid"))
				{
					_arraylist.Add("SourceGuid");
				}
				if(!_column_list.ContainsKey("SourceGuid"))
				{
					_column_list.Add("SourceGuid","来源GUID");
				}
				if (!_list.ContainsKey("SourceGuid"))
				{
					_list.Add("SourceGuid", new CTableColumn("SourceGuid","","Char",53)); 
				}
			// LineColor is an Int at position 54 with no lookup entry, even though its caption
			// refers to a colour.
			_propertycollection.Add(new ParaProperty("LineColor", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("LineColor"))
				{
					_arraylist.Add("LineColor");
				}
				if(!_column_list.ContainsKey("LineColor"))
				{
					_column_list.Add("LineColor","记录颜色");
				}
				if (!_list.ContainsKey("LineColor"))
				{
					_list.Add("LineColor", new CTableColumn("LineColor","","Int",54)); 
				}
			// StockUnit is the fourth lookup column, with DictGoodsUnit at position 55. Its
			// Decimal partner StockUnitQty follows at 56.
			_propertycollection.Add(new ParaProperty("StockUnit", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StockUnit","DictGoodsUnit","VarChar",55)));
				if(!_arraylist.Contains("StockUnit"))
				{
					_arraylist.Add("StockUnit");
				}
				if(!_column_list.ContainsKey("StockUnit"))
				{
					_column_list.Add("StockUnit","单位(常用)");
				}
				if (!_list.ContainsKey("StockUnit"))
				{
					_list.Add("StockUnit", new CTableColumn("StockUnit","DictGoodsUnit","VarChar",55)); 
				}
			_propertycollection.Add(new ParaProperty("StockUnitQty", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("StockUnitQty"))
				{
					_arraylist.Add("StockUnitQty");
				}
				if(!_column_list.ContainsKey("StockUnitQty"))
				{
					_column_list.Add("StockUnitQty","数量(常用单位)");
				}
				if (!_list.ContainsKey("StockUnitQty"))
				{
					_list.Add("StockUnitQty", new CTableColumn("StockUnitQty","","Decimal",56)); 
				}
			_propertycollection.Add(new ParaProperty("UnitGroup", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// UnitGroup is the fifth and last lookup column and the only Int one, with
			// DictGoodsUnitGroup at position 57. The type text "Int" in this CQueryShowPara
			// differs from the "VarChar" used by the other four.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("UnitGroup","DictGoodsUnitGroup","Int",57)));
				if(!_arraylist.Contains("UnitGroup"))
				{
					_arraylist.Add("UnitGroup");
				}
				if(!_column_list.ContainsKey("UnitGroup"))
				{
					_column_list.Add("UnitGroup","单位组别");
				}
				if (!_list.ContainsKey("UnitGroup"))
				{
					_list.Add("UnitGroup", new CTableColumn("UnitGroup","DictGoodsUnitGroup","Int",57)); 
				}
			// UnitRate is the final block at position 58. A column added after it would need the
			// same four steps, the next position number and, for a lookup column, a matching
			// _qurycollection entry.
			_propertycollection.Add(new ParaProperty("UnitRate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("UnitRate"))
				{
					_arraylist.Add("UnitRate");
				}
				if(!_column_list.ContainsKey("UnitRate"))
				{
					_column_list.Add("UnitRate","单位换算比");
				}
				if (!_list.ContainsKey("UnitRate"))
				{
					_list.Add("UnitRate", new CTableColumn("UnitRate","","Decimal",58)); 
				}
		}
	    /// <summary>
	    /// Builds a brand-new object on every call rather than caching one. Each caller therefore
	    /// gets default property values and freshly filled _list, _column_list and _arraylist.
	    /// Whether _propertycollection and _qurycollection gain repeated ParaProperty or
	    /// CQueryShowPara entries across calls depends on what their own Instance() methods return.
	    /// </summary>
	    public static CPara_90003 Instance()
		{
             return new CPara_90003();
		}
	}
}
