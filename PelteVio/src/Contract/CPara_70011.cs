/*
 * Holds 51 typed values for one contract-goods record and, on construction, registers each value
 * with parameter and column metadata in collections inherited from CParaBase. Instances come only
 * from the static Instance() method, because the constructor is private, and each call builds a
 * new object and reruns every registration. The constructor walks the properties in a fixed order.
 * For each one it adds a ParaProperty with direction and SqlDbType, appends the name to an ordered
 * ArrayList, maps the name to a display label, and maps the name to a CTableColumn carrying a type
 * name and an ordinal from 1 to 51. Three text properties that name a dictionary are also added to
 * the query collection. Property values and this metadata stay apart: setting a property changes
 * only its backing field, never the registrations.
 */
using System.Collections; 
using System.Data;

namespace PelteVio.Contract
{
   	/// <summary>
	/// 文件说明：CPara_70011
    /// 描    述：定义 合同货品 数据传输参数
	/// 项目 名称：FTM系统
	/// </summary>
    public class CPara_70011 : EvlaRa.DataLib.CParaBase
    {
		/// <summary>
		/// Registered first, with ordinal 1, as an Int input. Its _column_list label is its own
		/// name instead of a descriptive label like most other entries.
		/// </summary>
		public int EditMode
		{
			get { return _EditMode; }
			set{ _EditMode = value; }
		}//EditMode

		/// <summary>
		/// This is the only property registered with ParameterDirection.InputOutput; the other 50
		/// are all Input. In ADO.NET terms, only this parameter can carry a value back from a
		/// command as well as send one. Its label in _column_list is the plain text "ID".
		/// </summary>
		public int ContractProductID
		{
			get { return _ContractProductID; }
			set{ _ContractProductID = value; }
		}//ContractProductID

		/// <summary>
		/// Int input, ordinal 3. Like every other int here, it reads 0 until set, because the
		/// backing field has no initializer.
		/// </summary>
		public int ContractID
		{
			get { return _ContractID; }
			set{ _ContractID = value; }
		}//ContractID

		public int ProductID
		{
			get { return _ProductID; }
			set{ _ProductID = value; }
		}//ProductID

		public int SchemeID
		{
			get { return _SchemeID; }
			set{ _SchemeID = value; }
		}//SchemeID

		public int SpecID
		{
			get { return _SpecID; }
			set{ _SpecID = value; }
		}//SpecID

		public int SupplyerID
		{
			get { return _SupplyerID; }
			set{ _SupplyerID = value; }
		}//SupplyerID

		/// <summary>
		/// String properties return whatever was last set. The backing fields start as an empty
		/// string, so an unset value reads as "" rather than null, but the setter stores null if
		/// given null.
		/// </summary>
		public string SupplyName
		{
			get { return _SupplyName; }
			set{ _SupplyName = value; }
		}//SupplyName

		public string BarCode
		{
			get { return _BarCode; }
			set{ _BarCode = value; }
		}//BarCode

		public string GoodsCode
		{
			get { return _GoodsCode; }
			set{ _GoodsCode = value; }
		}//GoodsCode

		public string SpecNo
		{
			get { return _SpecNo; }
			set{ _SpecNo = value; }
		}//SpecNo

		public string CustGoodsCode
		{
			get { return _CustGoodsCode; }
			set{ _CustGoodsCode = value; }
		}//CustGoodsCode

		/// <summary>
		/// The two name fields and the two description fields below are independent strings.
		/// Nothing here fills one from another.
		/// </summary>
		public string GoodsCName
		{
			get { return _GoodsCName; }
			set{ _GoodsCName = value; }
		}//GoodsCName

		public string GoodsEName
		{
			get { return _GoodsEName; }
			set{ _GoodsEName = value; }
		}//GoodsEName

		public string GoodsCDesc
		{
			get { return _GoodsCDesc; }
			set{ _GoodsCDesc = value; }
		}//GoodsCDesc

		public string GoodsEDesc
		{
			get { return _GoodsEDesc; }
			set{ _GoodsEDesc = value; }
		}//GoodsEDesc

		public string GoodsSpec
		{
			get { return _GoodsSpec; }
			set{ _GoodsSpec = value; }
		}//GoodsSpec

		public string Color
		{
			get { return _Color; }
			set{ _Color = value; }
		}//Color

		/// <summary>
		/// Decimal quantities, weights and prices start at 0, and every setter stores its value
		/// unchanged. No subtotal is derived here: setting GoodsNum to 10 and FCUnitPrice to 2.5
		/// leaves FCTotalPrice at 0 until the caller sets it. The same holds for SubtotalGross,
		/// SubtotalNet, SubtotalBulk and TotalPrice.
		/// </summary>
		public decimal GoodsNum
		{
			get { return _GoodsNum; }
			set{ _GoodsNum = value; }
		}//GoodsNum

		public string GoodsUnit
		{
			get { return _GoodsUnit; }
			set{ _GoodsUnit = value; }
		}//GoodsUnit

		public decimal NumPerPiece
		{
			get { return _NumPerPiece; }
			set{ _NumPerPiece = value; }
		}//NumPerPiece

		public decimal PieceNum
		{
			get { return _PieceNum; }
			set{ _PieceNum = value; }
		}//PieceNum

		public decimal SubtotalGross
		{
			get { return _SubtotalGross; }
			set{ _SubtotalGross = value; }
		}//SubtotalGross

		public decimal NetWeight
		{
			get { return _NetWeight; }
			set{ _NetWeight = value; }
		}//NetWeight

		public decimal NumPerBox
		{
			get { return _NumPerBox; }
			set{ _NumPerBox = value; }
		}//NumPerBox

		/// <summary>
		/// ApproveStatus is registered as SqlDbType.Char rather than VarChar. The only other
		/// properties registered as Char are the three Guid strings near the end.
		/// </summary>
		public string ApproveStatus
		{
			get { return _ApproveStatus; }
			set{ _ApproveStatus = value; }
		}//ApproveStatus

		public decimal GoodsBulk
		{
			get { return _GoodsBulk; }
			set{ _GoodsBulk = value; }
		}//GoodsBulk

		public decimal SubtotalBulk
		{
			get { return _SubtotalBulk; }
			set{ _SubtotalBulk = value; }
		}//SubtotalBulk

		public decimal GrossWeight
		{
			get { return _GrossWeight; }
			set{ _GrossWeight = value; }
		}//GrossWeight

		public decimal SubtotalNet
		{
			get { return _SubtotalNet; }
			set{ _SubtotalNet = value; }
		}//SubtotalNet

		public decimal FCUnitPrice
		{
			get { return _FCUnitPrice; }
			set{ _FCUnitPrice = value; }
		}//FCUnitPrice

		public decimal FCTotalPrice
		{
			get { return _FCTotalPrice; }
			set{ _FCTotalPrice = value; }
		}//FCTotalPrice

		/// <summary>
		/// OuterLength, OuterWidth and OuterHeight are separate decimals. The OuterSize string
		/// below is not composed from them, so a caller that changes a dimension must update
		/// OuterSize itself if the two should agree.
		/// </summary>
		public decimal OuterLength
		{
			get { return _OuterLength; }
			set{ _OuterLength = value; }
		}//OuterLength

		public decimal OuterWidth
		{
			get { return _OuterWidth; }
			set{ _OuterWidth = value; }
		}//OuterWidth

		public decimal OuterHeight
		{
			get { return _OuterHeight; }
			set{ _OuterHeight = value; }
		}//OuterHeight

		public string OuterSize
		{
			get { return _OuterSize; }
			set{ _OuterSize = value; }
		}//OuterSize

		public decimal OuterPiece
		{
			get { return _OuterPiece; }
			set{ _OuterPiece = value; }
		}//OuterPiece

		public string OuterPackageUnit
		{
			get { return _OuterPackageUnit; }
			set{ _OuterPackageUnit = value; }
		}//OuterPackageUnit

		/// <summary>
		/// QuotedID and QuotedProductID are Int inputs with ordinals 39 and 40. Like the other ids,
		/// they stay 0 unless set.
		/// </summary>
		public int QuotedID
		{
			get { return _QuotedID; }
			set{ _QuotedID = value; }
		}//QuotedID

		public int QuotedProductID
		{
			get { return _QuotedProductID; }
			set{ _QuotedProductID = value; }
		}//QuotedProductID

		public int BoxSchemeID
		{
			get { return _BoxSchemeID; }
			set{ _BoxSchemeID = value; }
		}//BoxSchemeID

		/// <summary>
		/// FOBPrice, CostPrice, SetCostPrice, UnitPrice and TotalPrice are independent decimals.
		/// None is computed from another, or from the FC prices above.
		/// </summary>
		public decimal FOBPrice
		{
			get { return _FOBPrice; }
			set{ _FOBPrice = value; }
		}//FOBPrice

		public decimal CostPrice
		{
			get { return _CostPrice; }
			set{ _CostPrice = value; }
		}//CostPrice

		public decimal SetCostPrice
		{
			get { return _SetCostPrice; }
			set{ _SetCostPrice = value; }
		}//SetCostPrice

		public decimal UnitPrice
		{
			get { return _UnitPrice; }
			set{ _UnitPrice = value; }
		}//UnitPrice

		public decimal TotalPrice
		{
			get { return _TotalPrice; }
			set{ _TotalPrice = value; }
		}//TotalPrice

		/// <summary>
		/// The three Guid values are held as plain strings and registered as Char. No format or
		/// length check is made on set.
		/// </summary>
		public string RecGuid
		{
			get { return _RecGuid; }
			set{ _RecGuid = value; }
		}//RecGuid

		public string SpecGuid
		{
			get { return _SpecGuid; }
			set{ _SpecGuid = value; }
		}//SpecGuid

		public string SourceGuid
		{
			get { return _SourceGuid; }
			set{ _SourceGuid = value; }
		}//SourceGuid

		/// <summary>
		/// SortID is an Int input with ordinal 50. The value is only stored here; no ordering is
		/// applied to it.
		/// </summary>
		public int SortID
		{
			get { return _SortID; }
			set{ _SortID = value; }
		}//SortID

		/// <summary>
		/// LineColor is the last property and has ordinal 51.
		/// </summary>
		public int LineColor
		{
			get { return _LineColor; }
			set{ _LineColor = value; }
		}//LineColor

		/// <summary>
		/// The backing fields are declared in the same order as the properties and the
		/// constructor's registration blocks. Ints and decimals take their default of 0.
		/// </summary>
		private int _EditMode;
		private int _ContractProductID;
		private int _ContractID;
		private int _ProductID;
		private int _SchemeID;
		private int _SpecID;
		private int _SupplyerID;
		/// <summary>
		/// String fields are initialized to "" so that every string property reads non-null on a
		/// fresh instance.
		/// </summary>
		private string _SupplyName="";
		private string _BarCode="";
		private string _GoodsCode="";
		private string _SpecNo="";
		private string _CustGoodsCode="";
		private string _GoodsCName="";
		private string _GoodsEName="";
		private string _GoodsCDesc="";
		private string _GoodsEDesc="";
		private string _GoodsSpec="";
		private string _Color="";
		/// <summary>
		/// Decimal fields have no initializer and so start at 0m.
		/// </summary>
		private decimal _GoodsNum;
		private string _GoodsUnit="";
		private decimal _NumPerPiece;
		private decimal _PieceNum;
		private decimal _SubtotalGross;
		private decimal _NetWeight;
		private decimal _NumPerBox;
		private string _ApproveStatus="";
		private decimal _GoodsBulk;
		private decimal _SubtotalBulk;
		private decimal _GrossWeight;
		private decimal _SubtotalNet;
		private decimal _FCUnitPrice;
		private decimal _FCTotalPrice;
		private decimal _OuterLength;
		private decimal _OuterWidth;
		private decimal _OuterHeight;
		private string _OuterSize="";
		private decimal _OuterPiece;
		private string _OuterPackageUnit="";
		private int _QuotedID;
		private int _QuotedProductID;
		private int _BoxSchemeID;
		private decimal _FOBPrice;
		private decimal _CostPrice;
		private decimal _SetCostPrice;
		private decimal _UnitPrice;
		private decimal _TotalPrice;
		private string _RecGuid="";
		private string _SpecGuid="";
		private string _SourceGuid="";
		private int _SortID;
		private int _LineColor;

        /// <summary>
        /// Private, so Instance() below is the only way to create an object. Each run first sets up
        /// the five collections and then performs 51 registration blocks in one fixed order. Those
        /// blocks give ordinals 1 through 51 in sequence, so a block inserted mid-list would leave
        /// every later ordinal out of step with its position unless renumbered.
        /// </summary>
        private CPara_70011()
		{
            // The parameter and query collections come from the library's static Instance() calls.
            // The three lookups below are built new for each object.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps a property name to its CTableColumn, and _column_list maps a property
			// name to its display label. _arraylist keeps the names in registration order. Only
			// _arraylist preserves that order, because Hashtable enumeration does not follow
			// insertion order.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();   

			// Each block repeats four steps: add a ParaProperty, append the name, map the label,
			// and map the CTableColumn. The ParaProperty Add has no check. The other three are
			// guarded by Contains or ContainsKey, so a repeated name would be skipped rather than
			// duplicated in the ArrayList or thrown on by Hashtable.Add, which raises
			// ArgumentException for a key that is already present.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int));
			// Because names are appended in block order, an index in _arraylist equals the ordinal
			// minus one. Index 0 is EditMode, index 17 is Color and index 50 is LineColor.
			if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
			// CTableColumn takes the property name, a dictionary name (empty for most properties),
			// a type name spelled like the SqlDbType member, and the ordinal. The type string is
			// kept separately from the SqlDbType in the ParaProperty line, so a type change must
			// be made in both places.
			if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}			if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractProductID",ParameterDirection.InputOutput, SqlDbType.Int));
			if(!_arraylist.Contains("ContractProductID")){_arraylist.Add("ContractProductID");}
			// The key stays the property name; only the label differs from it. Lookups by label
			// must therefore search the values, not the keys.
			if(!_column_list.ContainsKey("ContractProductID")){_column_list.Add("ContractProductID","ID");}			if(!_list.ContainsKey("ContractProductID")){_list.Add("ContractProductID",new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",2));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ContractID")){_arraylist.Add("ContractID");}
			if(!_column_list.ContainsKey("ContractID")){_column_list.Add("ContractID","单据ID");}			if(!_list.ContainsKey("ContractID")){_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","Int",3));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ProductID")){_arraylist.Add("ProductID");}
			if(!_column_list.ContainsKey("ProductID")){_column_list.Add("ProductID","产品ID");}			if(!_list.ContainsKey("ProductID")){_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",4));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SchemeID")){_arraylist.Add("SchemeID");}
			if(!_column_list.ContainsKey("SchemeID")){_column_list.Add("SchemeID","属性方案ID");}			if(!_list.ContainsKey("SchemeID")){_list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",5));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SpecID")){_arraylist.Add("SpecID");}
			// SpecID and GoodsSpec further down receive the same label. Labels are Hashtable
			// values rather than keys, so the repetition causes no collision, but a search by
			// label would find two names.
			if(!_column_list.ContainsKey("SpecID")){_column_list.Add("SpecID","规格");}			if(!_list.ContainsKey("SpecID")){_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",6));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyerID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SupplyerID")){_arraylist.Add("SupplyerID");}
			if(!_column_list.ContainsKey("SupplyerID")){_column_list.Add("SupplyerID","供应商ID");}			if(!_list.ContainsKey("SupplyerID")){_list.Add("SupplyerID",new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",7));}

			// String properties register as VarChar in both the ParaProperty and the CTableColumn,
			// except the four that use Char.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SupplyName")){_arraylist.Add("SupplyName");}
			if(!_column_list.ContainsKey("SupplyName")){_column_list.Add("SupplyName","供应商名称");}			if(!_list.ContainsKey("SupplyName")){_list.Add("SupplyName",new EvlaRa.DataLib.CTableColumn("SupplyName","","VarChar",8));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BarCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("BarCode")){_arraylist.Add("BarCode");}
			if(!_column_list.ContainsKey("BarCode")){_column_list.Add("BarCode","产品条码");}			if(!_list.ContainsKey("BarCode")){_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",9));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode")){_arraylist.Add("GoodsCode");}
			if(!_column_list.ContainsKey("GoodsCode")){_column_list.Add("GoodsCode","产品编码");}			if(!_list.ContainsKey("GoodsCode")){_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",10));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SpecNo")){_arraylist.Add("SpecNo");}
			if(!_column_list.ContainsKey("SpecNo")){_column_list.Add("SpecNo","规格编号");}			if(!_list.ContainsKey("SpecNo")){_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",11));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustGoodsCode")){_arraylist.Add("CustGoodsCode");}
			if(!_column_list.ContainsKey("CustGoodsCode")){_column_list.Add("CustGoodsCode","客户货号");}			if(!_list.ContainsKey("CustGoodsCode")){_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",12));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName")){_arraylist.Add("GoodsCName");}
			if(!_column_list.ContainsKey("GoodsCName")){_column_list.Add("GoodsCName","中文名称");}			if(!_list.ContainsKey("GoodsCName")){_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",13));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEName")){_arraylist.Add("GoodsEName");}
			if(!_column_list.ContainsKey("GoodsEName")){_column_list.Add("GoodsEName","英文名称");}			if(!_list.ContainsKey("GoodsEName")){_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",14));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCDesc",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCDesc")){_arraylist.Add("GoodsCDesc");}
			if(!_column_list.ContainsKey("GoodsCDesc")){_column_list.Add("GoodsCDesc","中文描述");}			if(!_list.ContainsKey("GoodsCDesc")){_list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",15));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEDesc",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEDesc")){_arraylist.Add("GoodsEDesc");}
			if(!_column_list.ContainsKey("GoodsEDesc")){_column_list.Add("GoodsEDesc","英文描述");}			if(!_list.ContainsKey("GoodsEDesc")){_list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",16));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsSpec",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsSpec")){_arraylist.Add("GoodsSpec");}
			if(!_column_list.ContainsKey("GoodsSpec")){_column_list.Add("GoodsSpec","规格");}			if(!_list.ContainsKey("GoodsSpec")){_list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",17));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Color",ParameterDirection.Input, SqlDbType.VarChar));
			// Color is one of three properties, along with GoodsUnit and OuterPackageUnit, that
			// are also added to _qurycollection through CQueryShowPara.Instance. Their
			// CTableColumn names a dictionary, here "DictColor", instead of an empty string. This
			// Add has no duplicate check.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn( "Color", "DictColor", "VarChar", 18)));
			if(!_arraylist.Contains("Color")){_arraylist.Add("Color");}
			if(!_column_list.ContainsKey("Color")){_column_list.Add("Color","颜色");}	
			// This is a second CTableColumn built with the same four arguments as the one passed
			// to _qurycollection. The two are separate objects, so a change to the dictionary name
			// or ordinal has to be made in both calls.
			if(!_list.ContainsKey("Color")){ _list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color", "DictColor", "VarChar", 18));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum")){_arraylist.Add("GoodsNum");}
			if(!_column_list.ContainsKey("GoodsNum")){_column_list.Add("GoodsNum","数量");}			if(!_list.ContainsKey("GoodsNum")){_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",19));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsUnit",ParameterDirection.Input, SqlDbType.VarChar));
			// Same dual registration as Color. The dictionary name and ordinal 20 appear in both
			// CTableColumn calls, and ordinal 20 matches this block's position in the sequence.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn( "GoodsUnit", "DictNumUnt", "VarChar", 20)));
			if(!_arraylist.Contains("GoodsUnit")){_arraylist.Add("GoodsUnit");}
			if(!_column_list.ContainsKey("GoodsUnit")){_column_list.Add("GoodsUnit","单位");}	
			if(!_list.ContainsKey("GoodsUnit")){ _list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 20));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NumPerPiece",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("NumPerPiece")){_arraylist.Add("NumPerPiece");}
			if(!_column_list.ContainsKey("NumPerPiece")){_column_list.Add("NumPerPiece","每件数量");}			if(!_list.ContainsKey("NumPerPiece")){_list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",21));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PieceNum",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("PieceNum")){_arraylist.Add("PieceNum");}
			if(!_column_list.ContainsKey("PieceNum")){_column_list.Add("PieceNum","件数");}			if(!_list.ContainsKey("PieceNum")){_list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",22));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SubtotalGross",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("SubtotalGross")){_arraylist.Add("SubtotalGross");}
			if(!_column_list.ContainsKey("SubtotalGross")){_column_list.Add("SubtotalGross","毛重小计");}			if(!_list.ContainsKey("SubtotalGross")){_list.Add("SubtotalGross",new EvlaRa.DataLib.CTableColumn("SubtotalGross","","Decimal",23));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NetWeight",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("NetWeight")){_arraylist.Add("NetWeight");}
			if(!_column_list.ContainsKey("NetWeight")){_column_list.Add("NetWeight","净重");}			if(!_list.ContainsKey("NetWeight")){_list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",24));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NumPerBox",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("NumPerBox")){_arraylist.Add("NumPerBox");}
			if(!_column_list.ContainsKey("NumPerBox")){_column_list.Add("NumPerBox","每柜数量");}			if(!_list.ContainsKey("NumPerBox")){_list.Add("NumPerBox",new EvlaRa.DataLib.CTableColumn("NumPerBox","","Decimal",25));}

			// ApproveStatus uses SqlDbType.Char and the type name "Char", keeping the two type
			// declarations in agreement.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveStatus",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("ApproveStatus")){_arraylist.Add("ApproveStatus");}
			if(!_column_list.ContainsKey("ApproveStatus")){_column_list.Add("ApproveStatus","单据状态");}			if(!_list.ContainsKey("ApproveStatus")){_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",26));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsBulk",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsBulk")){_arraylist.Add("GoodsBulk");}
			if(!_column_list.ContainsKey("GoodsBulk")){_column_list.Add("GoodsBulk","体积");}			if(!_list.ContainsKey("GoodsBulk")){_list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",27));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SubtotalBulk",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("SubtotalBulk")){_arraylist.Add("SubtotalBulk");}
			if(!_column_list.ContainsKey("SubtotalBulk")){_column_list.Add("SubtotalBulk","体积小计");}			if(!_list.ContainsKey("SubtotalBulk")){_list.Add("SubtotalBulk",new EvlaRa.DataLib.CTableColumn("SubtotalBulk","","Decimal",28));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GrossWeight",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("GrossWeight")){_arraylist.Add("GrossWeight");}
			if(!_column_list.ContainsKey("GrossWeight")){_column_list.Add("GrossWeight","毛重");}			if(!_list.ContainsKey("GrossWeight")){_list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",29));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SubtotalNet",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("SubtotalNet")){_arraylist.Add("SubtotalNet");}
			if(!_column_list.ContainsKey("SubtotalNet")){_column_list.Add("SubtotalNet","净重小计");}			if(!_list.ContainsKey("SubtotalNet")){_list.Add("SubtotalNet",new EvlaRa.DataLib.CTableColumn("SubtotalNet","","Decimal",30));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCUnitPrice",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FCUnitPrice")){_arraylist.Add("FCUnitPrice");}
			if(!_column_list.ContainsKey("FCUnitPrice")){_column_list.Add("FCUnitPrice","单价");}			if(!_list.ContainsKey("FCUnitPrice")){_list.Add("FCUnitPrice",new EvlaRa.DataLib.CTableColumn("FCUnitPrice","","Decimal",31));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCTotalPrice",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FCTotalPrice")){_arraylist.Add("FCTotalPrice");}
			if(!_column_list.ContainsKey("FCTotalPrice")){_column_list.Add("FCTotalPrice","金额小计");}			if(!_list.ContainsKey("FCTotalPrice")){_list.Add("FCTotalPrice",new EvlaRa.DataLib.CTableColumn("FCTotalPrice","","Decimal",32));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterLength",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterLength")){_arraylist.Add("OuterLength");}
			if(!_column_list.ContainsKey("OuterLength")){_column_list.Add("OuterLength","外包装长");}			if(!_list.ContainsKey("OuterLength")){_list.Add("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",33));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterWidth",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterWidth")){_arraylist.Add("OuterWidth");}
			if(!_column_list.ContainsKey("OuterWidth")){_column_list.Add("OuterWidth","外包装宽");}			if(!_list.ContainsKey("OuterWidth")){_list.Add("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",34));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterHeight",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterHeight")){_arraylist.Add("OuterHeight");}
			if(!_column_list.ContainsKey("OuterHeight")){_column_list.Add("OuterHeight","外包装高");}			if(!_list.ContainsKey("OuterHeight")){_list.Add("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",35));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterSize",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OuterSize")){_arraylist.Add("OuterSize");}
			if(!_column_list.ContainsKey("OuterSize")){_column_list.Add("OuterSize","外包装尺寸");}			if(!_list.ContainsKey("OuterSize")){_list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",36));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPiece",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterPiece")){_arraylist.Add("OuterPiece");}
			if(!_column_list.ContainsKey("OuterPiece")){_column_list.Add("OuterPiece","外包装数量");}			if(!_list.ContainsKey("OuterPiece")){_list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",37));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPackageUnit",ParameterDirection.Input, SqlDbType.VarChar));
			// OuterPackageUnit is the last of the three dictionary-backed properties, with ordinal
			// 38. Like the other two, it is added to _qurycollection and to _list as two distinct
			// CTableColumn objects.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn( "OuterPackageUnit", "DictPackageUnt", "VarChar", 38)));
			if(!_arraylist.Contains("OuterPackageUnit")){_arraylist.Add("OuterPackageUnit");}
			if(!_column_list.ContainsKey("OuterPackageUnit")){_column_list.Add("OuterPackageUnit","外包装单位");}	
			if(!_list.ContainsKey("OuterPackageUnit")){ _list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 38));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QuotedID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("QuotedID")){_arraylist.Add("QuotedID");}
			if(!_column_list.ContainsKey("QuotedID")){_column_list.Add("QuotedID","报价单ID");}			if(!_list.ContainsKey("QuotedID")){_list.Add("QuotedID",new EvlaRa.DataLib.CTableColumn("QuotedID","","Int",39));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QuotedProductID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("QuotedProductID")){_arraylist.Add("QuotedProductID");}
			if(!_column_list.ContainsKey("QuotedProductID")){_column_list.Add("QuotedProductID","报价单明细ID");}			if(!_list.ContainsKey("QuotedProductID")){_list.Add("QuotedProductID",new EvlaRa.DataLib.CTableColumn("QuotedProductID","","Int",40));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxSchemeID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BoxSchemeID")){_arraylist.Add("BoxSchemeID");}
			if(!_column_list.ContainsKey("BoxSchemeID")){_column_list.Add("BoxSchemeID","装箱方案ID");}			if(!_list.ContainsKey("BoxSchemeID")){_list.Add("BoxSchemeID",new EvlaRa.DataLib.CTableColumn("BoxSchemeID","","Int",41));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FOBPrice",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FOBPrice")){_arraylist.Add("FOBPrice");}
			if(!_column_list.ContainsKey("FOBPrice")){_column_list.Add("FOBPrice","FOB价");}			if(!_list.ContainsKey("FOBPrice")){_list.Add("FOBPrice",new EvlaRa.DataLib.CTableColumn("FOBPrice","","Decimal",42));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CostPrice",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("CostPrice")){_arraylist.Add("CostPrice");}
			if(!_column_list.ContainsKey("CostPrice")){_column_list.Add("CostPrice","成本价");}			if(!_list.ContainsKey("CostPrice")){_list.Add("CostPrice",new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",43));}

			// SetCostPrice is registered apart from CostPrice with its own ordinal, 44. Each one
			// is sent as its own Decimal input.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SetCostPrice",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("SetCostPrice")){_arraylist.Add("SetCostPrice");}
			if(!_column_list.ContainsKey("SetCostPrice")){_column_list.Add("SetCostPrice","设定成本价");}			if(!_list.ContainsKey("SetCostPrice")){_list.Add("SetCostPrice",new EvlaRa.DataLib.CTableColumn("SetCostPrice","","Decimal",44));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnitPrice",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("UnitPrice")){_arraylist.Add("UnitPrice");}
			if(!_column_list.ContainsKey("UnitPrice")){_column_list.Add("UnitPrice","本币单价");}			if(!_list.ContainsKey("UnitPrice")){_list.Add("UnitPrice",new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",45));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalPrice",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalPrice")){_arraylist.Add("TotalPrice");}
			if(!_column_list.ContainsKey("TotalPrice")){_column_list.Add("TotalPrice","本币小计");}			if(!_list.ContainsKey("TotalPrice")){_list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",46));}

			// The three Guid blocks are the last Char registrations. Their ordinals are 47 to 49.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGuid",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("RecGuid")){_arraylist.Add("RecGuid");}
			if(!_column_list.ContainsKey("RecGuid")){_column_list.Add("RecGuid","产品Guid");}			if(!_list.ContainsKey("RecGuid")){_list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",47));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecGuid",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("SpecGuid")){_arraylist.Add("SpecGuid");}
			if(!_column_list.ContainsKey("SpecGuid")){_column_list.Add("SpecGuid","规格Guid");}			if(!_list.ContainsKey("SpecGuid")){_list.Add("SpecGuid",new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",48));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceGuid",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("SourceGuid")){_arraylist.Add("SourceGuid");}
			if(!_column_list.ContainsKey("SourceGuid")){_column_list.Add("SourceGuid","来源Guid");}			if(!_list.ContainsKey("SourceGuid")){_list.Add("SourceGuid",new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",49));}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SortID")){_arraylist.Add("SortID");}
			if(!_column_list.ContainsKey("SortID")){_column_list.Add("SortID","排序序号");}			if(!_list.ContainsKey("SortID")){_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",50));}

			// This is the last block, with ordinal 51. A property appended after it would need
			// ordinal 52 so that it lands at index 51 of _arraylist and keeps ordinal and index in
			// step.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LineColor",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("LineColor")){_arraylist.Add("LineColor");}
			if(!_column_list.ContainsKey("LineColor")){_column_list.Add("LineColor","记录颜色");}			if(!_list.ContainsKey("LineColor")){_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",51));}

        }//CPara_70011

        /// <summary>
        /// Every call returns a new object and repeats all 51 registrations, including the Add
        /// calls on the collections that the constructor obtained from the library factories.
        /// </summary>
        public static CPara_70011 Instance()
        {
            return new CPara_70011();
        }

    }//CPara_70011

}//PelteVio.Contract
