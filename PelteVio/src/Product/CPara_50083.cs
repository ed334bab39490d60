/*
 * Holds one record's values as a parameter object for the EvlaRa.DataLib layer: 43 settable
 * properties, each backed by a private field that starts at 0, 0.0M or an empty string. The
 * private constructor registers every property by its name string in collections inherited from
 * CParaBase. For each name it records a ParaProperty with its direction and SqlDbType, appends the
 * name to an ordered list, maps the name to a display caption, and maps the name to a CTableColumn
 * that carries the type name and a position number from 1 to 43. Callers can only get objects
 * through Instance(), which runs this registration again for each new object. OuterPackageUnit is
 * the only property that is also added to a query collection, with DictPackageUnt as the second
 * CTableColumn argument.
 */
using System;
namespace PelteVio.Product {
	/// <summary>
	/// The getters and setters read and write only the private fields. The inherited collections
	/// describe those same properties through string literals, and nothing ties the two together at
	/// compile time. If you rename a property, change every string for it in the constructor as
	/// well, or the metadata will no longer match the property.
	/// </summary>
	public class CPara_50083:EvlaRa.DataLib.CParaBase {
		/// <summary>
		/// Registered first, at position 1, with direction Input. Like ID, its caption in
		/// _column_list is simply its own name rather than a separate label.
		/// </summary>
		private int _EditMode =0;
		public int EditMode {
			get{ return _EditMode; }
			set{ _EditMode = value; }
		}
		/// <summary>
		/// This is the only property registered with ParameterDirection.InputOutput, so a parameter
		/// built from it can return a value as well as send one. Nothing in this class writes _ID
		/// except the setter below.
		/// </summary>
		private int _ID =0;
		public int ID {
			get{ return _ID; }
			set{ _ID = value; }
		}
		/// <summary>
		/// ProductID, SpecID and PartsSpecID are plain ints that default to 0. Nothing here checks
		/// them against any other field, so 0 is also what an unset reference looks like.
		/// </summary>
		private int _ProductID =0;
		public int ProductID {
			get{ return _ProductID; }
			set{ _ProductID = value; }
		}
		private int _PartsType =0;
		public int PartsType {
			get{ return _PartsType; }
			set{ _PartsType = value; }
		}
		private int _SpecID =0;
		public int SpecID {
			get{ return _SpecID; }
			set{ _SpecID = value; }
		}
		private int _PartsSpecID =0;
		public int PartsSpecID {
			get{ return _PartsSpecID; }
			set{ _PartsSpecID = value; }
		}
		/// <summary>
		/// ProductRatio is an int registered as SqlDbType.Int, while PartsRatio below is a decimal
		/// registered as SqlDbType.Decimal. Only the parts side can hold a fraction: a ratio of 1
		/// to 2.5 fits, but 1.5 to 2 cannot, because ProductRatio would have to hold 1.5.
		/// </summary>
		private int _ProductRatio =0;
		public int ProductRatio {
			get{ return _ProductRatio; }
			set{ _ProductRatio = value; }
		}
		private decimal _PartsRatio =0.0M;
		public decimal PartsRatio {
			get{ return _PartsRatio; }
			set{ _PartsRatio = value; }
		}
		private decimal _CostPrice =0.0M;
		public decimal CostPrice {
			get{ return _CostPrice; }
			set{ _CostPrice = value; }
		}
		/// <summary>
		/// String fields start as an empty string, not null, so a freshly made object never hands
		/// null to the setter-backed values it reports.
		/// </summary>
		private string _PartsUnit ="";
		public string PartsUnit {
			get{ return _PartsUnit; }
			set{ _PartsUnit = value; }
		}
		private int _VersionNo =0;
		public int VersionNo {
			get{ return _VersionNo; }
			set{ _VersionNo = value; }
		}
		private int _LastVersionNo =0;
		public int LastVersionNo {
			get{ return _LastVersionNo; }
			set{ _LastVersionNo = value; }
		}
		/// <summary>
		/// RecGUID, ProductSpecGuid, IsWriteHistory and Status are the only strings registered as
		/// SqlDbType.Char, the fixed-length SQL type. Every other string is registered as VarChar.
		/// On the C# side all of them are ordinary strings.
		/// </summary>
		private string _RecGUID ="";
		public string RecGUID {
			get{ return _RecGUID; }
			set{ _RecGUID = value; }
		}
		private string _ProductSpecGuid ="";
		public string ProductSpecGuid {
			get{ return _ProductSpecGuid; }
			set{ _ProductSpecGuid = value; }
		}
		/// <summary>
		/// This field is a string rather than a bool and is registered as Char, so whatever flag
		/// text is assigned passes through unchanged. Nothing here limits it to particular values.
		/// </summary>
		private string _IsWriteHistory ="";
		public string IsWriteHistory {
			get{ return _IsWriteHistory; }
			set{ _IsWriteHistory = value; }
		}
		private int _SortID =0;
		public int SortID {
			get{ return _SortID; }
			set{ _SortID = value; }
		}
		private string _Status ="";
		public string Status {
			get{ return _Status; }
			set{ _Status = value; }
		}
		private string _GoodsCode ="";
		public string GoodsCode {
			get{ return _GoodsCode; }
			set{ _GoodsCode = value; }
		}
		private string _BarCode ="";
		public string BarCode {
			get{ return _BarCode; }
			set{ _BarCode = value; }
		}
		private string _SpecNo ="";
		public string SpecNo {
			get{ return _SpecNo; }
			set{ _SpecNo = value; }
		}
		private string _GoodsCName ="";
		public string GoodsCName {
			get{ return _GoodsCName; }
			set{ _GoodsCName = value; }
		}
		private string _GoodsEName ="";
		public string GoodsEName {
			get{ return _GoodsEName; }
			set{ _GoodsEName = value; }
		}
		private string _CustGoodsCode ="";
		public string CustGoodsCode {
			get{ return _CustGoodsCode; }
			set{ _CustGoodsCode = value; }
		}
		private string _TypeName ="";
		public string TypeName {
			get{ return _TypeName; }
			set{ _TypeName = value; }
		}
		private string _GoodsCDesc ="";
		public string GoodsCDesc {
			get{ return _GoodsCDesc; }
			set{ _GoodsCDesc = value; }
		}
		private string _GoodsEDesc ="";
		public string GoodsEDesc {
			get{ return _GoodsEDesc; }
			set{ _GoodsEDesc = value; }
		}
		/// <summary>
		/// SupplyerID and SupplyerName are stored independently. Setting one does not look up or
		/// update the other, and the same holds for HsCode, HsName and HsUnit.
		/// </summary>
		private int _SupplyerID =0;
		public int SupplyerID {
			get{ return _SupplyerID; }
			set{ _SupplyerID = value; }
		}
		private string _SupplyerName ="";
		public string SupplyerName {
			get{ return _SupplyerName; }
			set{ _SupplyerName = value; }
		}
		private string _HsCode ="";
		public string HsCode {
			get{ return _HsCode; }
			set{ _HsCode = value; }
		}
		private string _HsName ="";
		public string HsName {
			get{ return _HsName; }
			set{ _HsName = value; }
		}
		private string _HsUnit ="";
		public string HsUnit {
			get{ return _HsUnit; }
			set{ _HsUnit = value; }
		}
		/// <summary>
		/// AddRate and BackRate are decimals that default to 0.0M. The setters accept any decimal,
		/// including negative values or values above 1, with no range check.
		/// </summary>
		private decimal _AddRate =0.0M;
		public decimal AddRate {
			get{ return _AddRate; }
			set{ _AddRate = value; }
		}
		private decimal _BackRate =0.0M;
		public decimal BackRate {
			get{ return _BackRate; }
			set{ _BackRate = value; }
		}
		/// <summary>
		/// GrossWeight and NetWeight are separate decimals. Nothing here compares them or requires
		/// them to be non-negative.
		/// </summary>
		private decimal _GrossWeight =0.0M;
		public decimal GrossWeight {
			get{ return _GrossWeight; }
			set{ _GrossWeight = value; }
		}
		private decimal _NetWeight =0.0M;
		public decimal NetWeight {
			get{ return _NetWeight; }
			set{ _NetWeight = value; }
		}
		/// <summary>
		/// OuterBulk is not computed from OuterLength, OuterWidth and OuterHeight, and OuterSize is
		/// not built from them either. Setting one of these leaves the others exactly as they were.
		/// </summary>
		private decimal _OuterBulk =0.0M;
		public decimal OuterBulk {
			get{ return _OuterBulk; }
			set{ _OuterBulk = value; }
		}
		private decimal _OuterLength =0.0M;
		public decimal OuterLength {
			get{ return _OuterLength; }
			set{ _OuterLength = value; }
		}
		private decimal _OuterWidth =0.0M;
		public decimal OuterWidth {
			get{ return _OuterWidth; }
			set{ _OuterWidth = value; }
		}
		private decimal _OuterHeight =0.0M;
		public decimal OuterHeight {
			get{ return _OuterHeight; }
			set{ _OuterHeight = value; }
		}
		private string _OuterSize ="";
		public string OuterSize {
			get{ return _OuterSize; }
			set{ _OuterSize = value; }
		}
		/// <summary>
		/// OuterPiece is a decimal, not an int, and is registered as SqlDbType.Decimal, so a
		/// fractional piece count is accepted.
		/// </summary>
		private decimal _OuterPiece =0.0M;
		public decimal OuterPiece {
			get{ return _OuterPiece; }
			set{ _OuterPiece = value; }
		}
		/// <summary>
		/// This is the only property with extra query registration in the constructor; see the
		/// OuterPackageUnit block there.
		/// </summary>
		private string _OuterPackageUnit ="";
		public string OuterPackageUnit {
			get{ return _OuterPackageUnit; }
			set{ _OuterPackageUnit = value; }
		}
		private int _PartsImageID =0;
		public int PartsImageID {
			get{ return _PartsImageID; }
			set{ _PartsImageID = value; }
		}
	
		/// <summary>
		/// The constructor is private so that Instance() is the only way to create an object. The
		/// first two assignments obtain collections through their own Instance() factories, and
		/// their lifetime is not controlled here. The three tables created next are new for every
		/// object, so each Contains or ContainsKey guard below starts from an empty table.
		/// </summary>
		private CPara_50083() {	
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps a property name to a CTableColumn, and _column_list maps a name to a
			// caption. Hashtables keep no order. _arraylist is an ArrayList, which keeps insertion
			// order, so it lists the names in declaration order, and the last CTableColumn
			// argument runs 1 to 43 in that same order.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
		// Every property goes through the same four steps in this order. First, a ParaProperty is
		// added to _propertycollection; this step has no duplicate check here. Second, the name is
		// appended to _arraylist if it is not already there. Third, the name-to-caption pair goes
		// into _column_list. Fourth, the name-to-CTableColumn pair goes into _list. Hashtable.Add
		// throws ArgumentException on a key that already exists, and the ContainsKey tests prevent
		// that. When you add a property, repeat all four steps and keep the CTableColumn type
		// string the same as the SqlDbType name.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
					if (!_arraylist.Contains("EditMode")) { 
				_arraylist.Add("EditMode");
					}
		if(!_column_list.ContainsKey("EditMode")) {
			_column_list.Add("EditMode","EditMode");
		}
		if(!_list.ContainsKey("EditMode")) {
			_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
		}
		// Position 2. Apart from its InputOutput direction, ID is registered exactly like the
		// other int properties.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
					if (!_arraylist.Contains("ID")) { 
				_arraylist.Add("ID");
					}
		if(!_column_list.ContainsKey("ID")) {
			_column_list.Add("ID","ID");
		}
		if(!_list.ContainsKey("ID")) {
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
					if (!_arraylist.Contains("ProductID")) { 
				_arraylist.Add("ProductID");
					}
		if(!_column_list.ContainsKey("ProductID")) {
			// From this point on, the value stored in _column_list is a Chinese display caption
			// rather than the property name. The key is still the English property name, matching
			// the other three collections.
			_column_list.Add("ProductID","产品ID");
		}
		if(!_list.ContainsKey("ProductID")) {
			_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",3));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
					if (!_arraylist.Contains("PartsType")) { 
				_arraylist.Add("PartsType");
					}
		if(!_column_list.ContainsKey("PartsType")) {
			_column_list.Add("PartsType","类型");
		}
		if(!_list.ContainsKey("PartsType")) {
			_list.Add("PartsType",new EvlaRa.DataLib.CTableColumn("PartsType","","Int",4));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
					if (!_arraylist.Contains("SpecID")) { 
				_arraylist.Add("SpecID");
					}
		if(!_column_list.ContainsKey("SpecID")) {
			_column_list.Add("SpecID","产品规格ID");
		}
		if(!_list.ContainsKey("SpecID")) {
			_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsSpecID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
					if (!_arraylist.Contains("PartsSpecID")) { 
				_arraylist.Add("PartsSpecID");
					}
		if(!_column_list.ContainsKey("PartsSpecID")) {
			_column_list.Add("PartsSpecID","配件规格ID");
		}
		if(!_list.ContainsKey("PartsSpecID")) {
			_list.Add("PartsSpecID",new EvlaRa.DataLib.CTableColumn("PartsSpecID","","Int",6));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductRatio",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
					if (!_arraylist.Contains("ProductRatio")) { 
				_arraylist.Add("ProductRatio");
					}
		if(!_column_list.ContainsKey("ProductRatio")) {
			_column_list.Add("ProductRatio","成品数量");
		}
		if(!_list.ContainsKey("ProductRatio")) {
			_list.Add("ProductRatio",new EvlaRa.DataLib.CTableColumn("ProductRatio","","Int",7));
		}
		// The ParaProperty constructor used here takes only a name, a direction and a type, so
		// decimal parameters get no precision or scale from this class.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsRatio",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
					if (!_arraylist.Contains("PartsRatio")) { 
				_arraylist.Add("PartsRatio");
					}
		if(!_column_list.ContainsKey("PartsRatio")) {
			_column_list.Add("PartsRatio","材料数量");
		}
		if(!_list.ContainsKey("PartsRatio")) {
			_list.Add("PartsRatio",new EvlaRa.DataLib.CTableColumn("PartsRatio","","Decimal",8));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CostPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
					if (!_arraylist.Contains("CostPrice")) { 
				_arraylist.Add("CostPrice");
					}
		if(!_column_list.ContainsKey("CostPrice")) {
			_column_list.Add("CostPrice","成本价");
		}
		if(!_list.ContainsKey("CostPrice")) {
			_list.Add("CostPrice",new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",9));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!_arraylist.Contains("PartsUnit")) { 
				_arraylist.Add("PartsUnit");
					}
		if(!_column_list.ContainsKey("PartsUnit")) {
			_column_list.Add("PartsUnit","单位");
		}
		if(!_list.ContainsKey("PartsUnit")) {
			_list.Add("PartsUnit",new EvlaRa.DataLib.CTableColumn("PartsUnit","","VarChar",10));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("VersionNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
					if (!_arraylist.Contains("VersionNo")) { 
				_arraylist.Add("VersionNo");
					}
		if(!_column_list.ContainsKey("VersionNo")) {
			_column_list.Add("VersionNo","版本号");
		}
		if(!_list.ContainsKey("VersionNo")) {
			_list.Add("VersionNo",new EvlaRa.DataLib.CTableColumn("VersionNo","","Int",11));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LastVersionNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
					if (!_arraylist.Contains("LastVersionNo")) { 
				_arraylist.Add("LastVersionNo");
					}
		if(!_column_list.ContainsKey("LastVersionNo")) {
			_column_list.Add("LastVersionNo","上个版本号");
		}
		if(!_list.ContainsKey("LastVersionNo")) {
			_list.Add("LastVersionNo",new EvlaRa.DataLib.CTableColumn("LastVersionNo","","Int",12));
		}
		// RecGUID is registered as Char, and its CTableColumn type string is "Char" to match. The
		// next three Char registrations follow the same pattern.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
					if (!_arraylist.Contains("RecGUID")) { 
				_arraylist.Add("RecGUID");
					}
		if(!_column_list.ContainsKey("RecGUID")) {
			_column_list.Add("RecGUID","GUID");
		}
		if(!_list.ContainsKey("RecGUID")) {
			_list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",13));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductSpecGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
					if (!_arraylist.Contains("ProductSpecGuid")) { 
				_arraylist.Add("ProductSpecGuid");
					}
		if(!_column_list.ContainsKey("ProductSpecGuid")) {
			_column_list.Add("ProductSpecGuid","产品自身GUID");
		}
		if(!_list.ContainsKey("ProductSpecGuid")) {
			_list.Add("ProductSpecGuid",new EvlaRa.DataLib.CTableColumn("ProductSpecGuid","","Char",14));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsWriteHistory",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
					if (!_arraylist.Contains("IsWriteHistory")) { 
				_arraylist.Add("IsWriteHistory");
					}
		if(!_column_list.ContainsKey("IsWriteHistory")) {
			_column_list.Add("IsWriteHistory","是否写历史");
		}
		if(!_list.ContainsKey("IsWriteHistory")) {
			_list.Add("IsWriteHistory",new EvlaRa.DataLib.CTableColumn("IsWriteHistory","","Char",15));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
					if (!_arraylist.Contains("SortID")) { 
				_arraylist.Add("SortID");
					}
		if(!_column_list.ContainsKey("SortID")) {
			_column_list.Add("SortID","排序");
		}
		if(!_list.ContainsKey("SortID")) {
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",16));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
					if (!_arraylist.Contains("Status")) { 
				_arraylist.Add("Status");
					}
		if(!_column_list.ContainsKey("Status")) {
			_column_list.Add("Status","状态");
		}
		if(!_list.ContainsKey("Status")) {
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",17));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!_arraylist.Contains("GoodsCode")) { 
				_arraylist.Add("GoodsCode");
					}
		if(!_column_list.ContainsKey("GoodsCode")) {
			_column_list.Add("GoodsCode","产品编码");
		}
		if(!_list.ContainsKey("GoodsCode")) {
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",18));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BarCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!_arraylist.Contains("BarCode")) { 
				_arraylist.Add("BarCode");
					}
		if(!_column_list.ContainsKey("BarCode")) {
			_column_list.Add("BarCode","条码");
		}
		if(!_list.ContainsKey("BarCode")) {
			_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",19));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!_arraylist.Contains("SpecNo")) { 
				_arraylist.Add("SpecNo");
					}
		if(!_column_list.ContainsKey("SpecNo")) {
			_column_list.Add("SpecNo","规格编码");
		}
		if(!_list.ContainsKey("SpecNo")) {
			_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",20));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!_arraylist.Contains("GoodsCName")) { 
				_arraylist.Add("GoodsCName");
					}
		if(!_column_list.ContainsKey("GoodsCName")) {
			_column_list.Add("GoodsCName","中文名称");
		}
		if(!_list.ContainsKey("GoodsCName")) {
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",21));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!_arraylist.Contains("GoodsEName")) { 
				_arraylist.Add("GoodsEName");
					}
		if(!_column_list.ContainsKey("GoodsEName")) {
			_column_list.Add("GoodsEName","英文名称");
		}
		if(!_list.ContainsKey("GoodsEName")) {
			_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",22));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!_arraylist.Contains("CustGoodsCode")) { 
				_arraylist.Add("CustGoodsCode");
					}
		if(!_column_list.ContainsKey("CustGoodsCode")) {
			_column_list.Add("CustGoodsCode","客户货号");
		}
		if(!_list.ContainsKey("CustGoodsCode")) {
			_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",23));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!_arraylist.Contains("TypeName")) { 
				_arraylist.Add("TypeName");
					}
		if(!_column_list.ContainsKey("TypeName")) {
			_column_list.Add("TypeName","类型名称");
		}
		if(!_list.ContainsKey("TypeName")) {
			_list.Add("TypeName",new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",24));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!_arraylist.Contains("GoodsCDesc")) { 
				_arraylist.Add("GoodsCDesc");
					}
		if(!_column_list.ContainsKey("GoodsCDesc")) {
			_column_list.Add("GoodsCDesc","中文描述");
		}
		if(!_list.ContainsKey("GoodsCDesc")) {
			_list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",25));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!_arraylist.Contains("GoodsEDesc")) { 
				_arraylist.Add("GoodsEDesc");
					}
		if(!_column_list.ContainsKey("GoodsEDesc")) {
			_column_list.Add("GoodsEDesc","英文描述");
		}
		if(!_list.ContainsKey("GoodsEDesc")) {
			_list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",26));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyerID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
					if (!_arraylist.Contains("SupplyerID")) { 
				_arraylist.Add("SupplyerID");
					}
		if(!_column_list.ContainsKey("SupplyerID")) {
			_column_list.Add("SupplyerID","供应商ID");
		}
		if(!_list.ContainsKey("SupplyerID")) {
			_list.Add("SupplyerID",new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",27));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyerName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!_arraylist.Contains("SupplyerName")) { 
				_arraylist.Add("SupplyerName");
					}
		if(!_column_list.ContainsKey("SupplyerName")) {
			_column_list.Add("SupplyerName","供应商名称");
		}
		if(!_list.ContainsKey("SupplyerName")) {
			_list.Add("SupplyerName",new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",28));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!_arraylist.Contains("HsCode")) { 
				_arraylist.Add("HsCode");
					}
		if(!_column_list.ContainsKey("HsCode")) {
			_column_list.Add("HsCode","海关编码");
		}
		if(!_list.ContainsKey("HsCode")) {
			_list.Add("HsCode",new EvlaRa.DataLib.CTableColumn("HsCode","","VarChar",29));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!_arraylist.Contains("HsName")) { 
				_arraylist.Add("HsName");
					}
		if(!_column_list.ContainsKey("HsName")) {
			_column_list.Add("HsName","报关品名");
		}
		if(!_list.ContainsKey("HsName")) {
			_list.Add("HsName",new EvlaRa.DataLib.CTableColumn("HsName","","VarChar",30));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!_arraylist.Contains("HsUnit")) { 
				_arraylist.Add("HsUnit");
					}
		if(!_column_list.ContainsKey("HsUnit")) {
			_column_list.Add("HsUnit","报关单位");
		}
		if(!_list.ContainsKey("HsUnit")) {
			_list.Add("HsUnit",new EvlaRa.DataLib.CTableColumn("HsUnit","","VarChar",31));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AddRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
					if (!_arraylist.Contains("AddRate")) { 
				_arraylist.Add("AddRate");
					}
		if(!_column_list.ContainsKey("AddRate")) {
			_column_list.Add("AddRate","增值税率");
		}
		if(!_list.ContainsKey("AddRate")) {
			_list.Add("AddRate",new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",32));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BackRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
					if (!_arraylist.Contains("BackRate")) { 
				_arraylist.Add("BackRate");
					}
		if(!_column_list.ContainsKey("BackRate")) {
			_column_list.Add("BackRate","退税率");
		}
		if(!_list.ContainsKey("BackRate")) {
			_list.Add("BackRate",new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",33));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GrossWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
					if (!_arraylist.Contains("GrossWeight")) { 
				_arraylist.Add("GrossWeight");
					}
		if(!_column_list.ContainsKey("GrossWeight")) {
			_column_list.Add("GrossWeight","毛重");
		}
		if(!_list.ContainsKey("GrossWeight")) {
			_list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",34));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NetWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
					if (!_arraylist.Contains("NetWeight")) { 
				_arraylist.Add("NetWeight");
					}
		if(!_column_list.ContainsKey("NetWeight")) {
			_column_list.Add("NetWeight","净重");
		}
		if(!_list.ContainsKey("NetWeight")) {
			_list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",35));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterBulk",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
					if (!_arraylist.Contains("OuterBulk")) { 
				_arraylist.Add("OuterBulk");
					}
		if(!_column_list.ContainsKey("OuterBulk")) {
			_column_list.Add("OuterBulk","体积");
		}
		if(!_list.ContainsKey("OuterBulk")) {
			_list.Add("OuterBulk",new EvlaRa.DataLib.CTableColumn("OuterBulk","","Decimal",36));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterLength",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
					if (!_arraylist.Contains("OuterLength")) { 
				_arraylist.Add("OuterLength");
					}
		if(!_column_list.ContainsKey("OuterLength")) {
			_column_list.Add("OuterLength","长");
		}
		if(!_list.ContainsKey("OuterLength")) {
			_list.Add("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",37));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterWidth",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
					if (!_arraylist.Contains("OuterWidth")) { 
				_arraylist.Add("OuterWidth");
					}
		if(!_column_list.ContainsKey("OuterWidth")) {
			_column_list.Add("OuterWidth","宽");
		}
		if(!_list.ContainsKey("OuterWidth")) {
			_list.Add("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",38));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterHeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
					if (!_arraylist.Contains("OuterHeight")) { 
				_arraylist.Add("OuterHeight");
					}
		if(!_column_list.ContainsKey("OuterHeight")) {
			_column_list.Add("OuterHeight","高");
		}
		if(!_list.ContainsKey("OuterHeight")) {
			_list.Add("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",39));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterSize",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!_arraylist.Contains("OuterSize")) { 
				_arraylist.Add("OuterSize");
					}
		if(!_column_list.ContainsKey("OuterSize")) {
			_column_list.Add("OuterSize","外包装尺寸");
		}
		if(!_list.ContainsKey("OuterSize")) {
			_list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",40));
		}
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPiece",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
					if (!_arraylist.Contains("OuterPiece")) { 
				_arraylist.Add("OuterPiece");
					}
		if(!_column_list.ContainsKey("OuterPiece")) {
			_column_list.Add("OuterPiece","外包装数量");
		}
		if(!_list.ContainsKey("OuterPiece")) {
			_list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",41));
		}
		// In this block an extra step sits between the _propertycollection add and the _arraylist
		// check. CQueryShowPara.Instance wraps a CTableColumn whose second argument is
		// DictPackageUnt rather than the empty string every other property uses, and the result is
		// added to _qurycollection. This is the only use of _qurycollection in the class.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPackageUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",42)));
				if (!_arraylist.Contains("OuterPackageUnit")) { 
				_arraylist.Add("OuterPackageUnit");
					}
		if(!_column_list.ContainsKey("OuterPackageUnit")) {
			_column_list.Add("OuterPackageUnit","外包装单位");
		}
		// This entry repeats the arguments of the query entry above, DictPackageUnt and position
		// 42, but it is a separate CTableColumn object. Changing one of them later does not affect
		// the other.
		if(!_list.ContainsKey("OuterPackageUnit")) {
			_list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",42));
		}
		// Registered last, at position 43, so the highest position equals the number of
		// properties. A property added after this one would take position 44.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsImageID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
					if (!_arraylist.Contains("PartsImageID")) { 
				_arraylist.Add("PartsImageID");
					}
		if(!_column_list.ContainsKey("PartsImageID")) {
			_column_list.Add("PartsImageID","图片ID");
		}
		if(!_list.ContainsKey("PartsImageID")) {
			_list.Add("PartsImageID",new EvlaRa.DataLib.CTableColumn("PartsImageID","","Int",43));
		}
		}
	
		/// <summary>
		/// Returns a new object on every call instead of a cached one. Each caller gets field
		/// values all at their defaults and newly built _list, _column_list and _arraylist, so two
		/// results never share field values or those three tables.
		/// </summary>
		public static CPara_50083 Instance() {
			return new CPara_50083();
		}
	}
}
