/*
 * Holds the values for one record of 75 named fields and describes each of them to the
 * EvlaRa.DataLib base machinery. The fields are plain typed slots behind get/set properties, and
 * the private constructor registers every field name in four inherited collections: a SQL
 * parameter description, an ordered name list, a name-to-label table and a name-to-column table
 * with a 1-based ordinal. Five of the fields are also added to a query-display collection together
 * with a lookup name such as DictColor or DictCompany. Objects are made only through the static
 * Instance(), which runs the constructor afresh, so each object gets its own three new collections
 * and property values that start at their defaults.
 */
namespace PelteVio.Carry
{
    /// <summary>
    /// Inherits _propertycollection, _qurycollection, _list, _column_list and _arraylist from
    /// CParaBase, since none of them is declared here. This class only assigns those five members
    /// in its constructor and fills them, so code that reads them through the base class sees
    /// exactly the entries registered below.
    /// </summary>
    public class CPara_130017:EvlaRa.DataLib.CParaBase
    {
		/// <summary>
		/// Registered first, with ordinal 1, an Int SQL type and an Input direction. Its label in
		/// _column_list is the same text as its key, which is true of only two entries here, this
		/// one and CarryDetailProID.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// The only field whose parameter is declared ParameterDirection.InputOutput; all 74 others
		/// are Input. Like every int field it starts at 0 until a caller sets it.
		/// </summary>
		private int _CarryDetailProID;
		/// <summary>
		/// This and the int ids that follow accept any int, including 0 and negative values.
		/// Nothing in this class checks them or ties one id to another.
		/// </summary>
		private int _CarryDetailId;
		private int _SchemeId;
		private int _ProductId;
		private int _SpecId;
		private int _SupplyerId;
		/// <summary>
		/// Every string field starts as "" rather than null, so reading one on a fresh object gives
		/// an empty string. The setters do not reject null, so a caller can still store null.
		/// </summary>
		private string _SupplyerName = ""; 
		private string _CustGoodsCode = ""; 
		private string _BarCode = ""; 
		private string _GoodsCode = ""; 
		private string _GoodsCName = ""; 
		private string _GoodsEName = ""; 
		private string _GoodsCDesc = ""; 
		private string _GoodsEDesc = ""; 
		private string _SpecNo = ""; 
		private string _Color = ""; 
		private string _GoodsSpec = ""; 
		private string _GoodsUnit = ""; 
		/// <summary>
		/// The decimal fields start at 0m. Nothing in this class links the per-unit values to the
		/// totals, so GoodsWeight and TotalGross, NetWeight and TotalNet, and GoodsBulk and
		/// TotalBulk are each set separately by the caller.
		/// </summary>
		private decimal _GoodsNum; 
		private decimal _NumPerPiece; 
		private decimal _PieceNum; 
		private decimal _GoodsWeight; 
		private decimal _TotalGross; 
		private decimal _NetWeight; 
		private decimal _TotalNet; 
		private decimal _GoodsBulk; 
		private decimal _TotalBulk; 
		private string _GoodsMemo = ""; 
		/// <summary>
		/// SaleProductId and SaleContractId are plain ints. ContractNo and CustContractNo, which
		/// follow, are separate strings that this class never fills from them.
		/// </summary>
		private int _SaleProductId;
		private int _SaleContractId;
		private string _ContractNo = ""; 
		private string _CustContractNo = ""; 
		/// <summary>
		/// The only field with the C# char type. It starts at the character '0' instead of the
		/// default '\0', and its parameter is registered with SqlDbType.Char.
		/// </summary>
		private char _bIsinspect = '0';
		/// <summary>
		/// Kept apart from GoodsNum. No code here copies GoodsNum into it or compares the two.
		/// </summary>
		private decimal _OldGoodsNum; 
		/// <summary>
		/// Holds a string, but its parameter is registered as SqlDbType.Char rather than VarChar.
		/// ApproveStatus, RecGuid, SpecGuid and SourceGuid are held and registered the same way.
		/// </summary>
		private string _SourceType = ""; 
		private int _SourceId;
		private int _SourceProductId;
		/// <summary>
		/// StockNo, StockID and StockProductID are three separate values. Setting one does not fill
		/// in or check the others.
		/// </summary>
		private string _StockNo = ""; 
		private int _StockID;
		private int _StockProductID;
		private string _LotNo = ""; 
		private string _SkuNo = ""; 
		/// <summary>
		/// ContractNum and StockNum are decimals with no link to GoodsNum in this class.
		/// </summary>
		private decimal _ContractNum; 
		private decimal _StockNum; 
		/// <summary>
		/// The rate and price decimals are stored exactly as set. No rounding, scaling or currency
		/// conversion happens here, and nothing computes TotalPrice or FCTotalPrice from a unit
		/// price and a quantity.
		/// </summary>
		private decimal _RakeOffRate; 
		private decimal _RakeBFRate; 
		private decimal _DiscountRate; 
		private decimal _UnitPrice; 
		private decimal _TotalPrice; 
		private decimal _FCUnitPrice; 
		private decimal _FCTotalPrice; 
		/// <summary>
		/// OuterLength, OuterWidth and OuterHeight are independent of the OuterSize string declared
		/// below. Nothing in this class builds that string from the three numbers.
		/// </summary>
		private decimal _OuterLength; 
		private decimal _OuterWidth; 
		private decimal _OuterHeight; 
		private string _OuterSize = ""; 
		private decimal _OuterPiece; 
		private string _OuterPackageUnit = ""; 
		/// <summary>
		/// Held as a string and registered as SqlDbType.Char, like SourceType.
		/// </summary>
		private string _ApproveStatus = ""; 
		/// <summary>
		/// ProCustOpCode, ProOrganizeID, OutCompanyID and InCompanyID, together with Color, are the
		/// five fields the constructor also adds to _qurycollection with a lookup name.
		/// </summary>
		private string _ProCustOpCode = ""; 
		private int _ProOrganizeID;
		private int _OutCompanyID;
		private int _InCompanyID;
		/// <summary>
		/// The three Guid strings default to "" and no Guid is generated for them here. Each is
		/// registered as SqlDbType.Char.
		/// </summary>
		private string _RecGuid = ""; 
		private string _SpecGuid = ""; 
		private string _SourceGuid = ""; 
		/// <summary>
		/// An int, unrelated to the string field Color. Its label text in _column_list is still the
		/// same text used for Color.
		/// </summary>
		private int _LineColor;
		/// <summary>
		/// A stored value only. The ordinals passed to CTableColumn in the constructor are fixed at
		/// registration and do not follow SortId.
		/// </summary>
		private int _SortId;
		/// <summary>
		/// The CDHs strings and the two CD rates that follow are stored like the other fields, with
		/// no checks on format or range.
		/// </summary>
		private string _CDHsNo = ""; 
		private string _CDHsName = ""; 
		private string _CDHsEName = ""; 
		private string _CDHsUnit = ""; 
		private decimal _CDAddRate; 
		private decimal _CDBackRate; 
		private string _HsMemo = ""; 

        /// <summary>
        /// Every property is a bare pass-through to its backing field, with no validation, change
        /// notice or side effect. Each property name matches, character for character, the string
        /// the constructor registers for it. The registrations name members only through these
        /// strings, so a rename must change both.
        /// </summary>
        public int EditMode { get { return _EditMode; } set { _EditMode = value; } }
        public int CarryDetailProID { get { return _CarryDetailProID; } set { _CarryDetailProID = value; } }
        public int CarryDetailId { get { return _CarryDetailId; } set { _CarryDetailId = value; } }
        public int SchemeId { get { return _SchemeId; } set { _SchemeId = value; } }
        public int ProductId { get { return _ProductId; } set { _ProductId = value; } }
        public int SpecId { get { return _SpecId; } set { _SpecId = value; } }
        public int SupplyerId { get { return _SupplyerId; } set { _SupplyerId = value; } }
        public string SupplyerName { get { return _SupplyerName; } set { _SupplyerName = value; } }
        public string CustGoodsCode { get { return _CustGoodsCode; } set { _CustGoodsCode = value; } }
        public string BarCode { get { return _BarCode; } set { _BarCode = value; } }
        public string GoodsCode { get { return _GoodsCode; } set { _GoodsCode = value; } }
        public string GoodsCName { get { return _GoodsCName; } set { _GoodsCName = value; } }
        public string GoodsEName { get { return _GoodsEName; } set { _GoodsEName = value; } }
        public string GoodsCDesc { get { return _GoodsCDesc; } set { _GoodsCDesc = value; } }
        public string GoodsEDesc { get { return _GoodsEDesc; } set { _GoodsEDesc = value; } }
        public string SpecNo { get { return _SpecNo; } set { _SpecNo = value; } }
        public string Color { get { return _Color; } set { _Color = value; } }
        public string GoodsSpec { get { return _GoodsSpec; } set { _GoodsSpec = value; } }
        public string GoodsUnit { get { return _GoodsUnit; } set { _GoodsUnit = value; } }
        /// <summary>
        /// GoodsNum and the weight, bulk and price properties around it can be set in any order,
        /// because none of their setters reads or updates another field.
        /// </summary>
        public decimal GoodsNum { get { return _GoodsNum; } set { _GoodsNum = value; } }
        public decimal NumPerPiece { get { return _NumPerPiece; } set { _NumPerPiece = value; } }
        public decimal PieceNum { get { return _PieceNum; } set { _PieceNum = value; } }
        public decimal GoodsWeight { get { return _GoodsWeight; } set { _GoodsWeight = value; } }
        public decimal TotalGross { get { return _TotalGross; } set { _TotalGross = value; } }
        public decimal NetWeight { get { return _NetWeight; } set { _NetWeight = value; } }
        public decimal TotalNet { get { return _TotalNet; } set { _TotalNet = value; } }
        public decimal GoodsBulk { get { return _GoodsBulk; } set { _GoodsBulk = value; } }
        public decimal TotalBulk { get { return _TotalBulk; } set { _TotalBulk = value; } }
        public string GoodsMemo { get { return _GoodsMemo; } set { _GoodsMemo = value; } }
        public int SaleProductId { get { return _SaleProductId; } set { _SaleProductId = value; } }
        public int SaleContractId { get { return _SaleContractId; } set { _SaleContractId = value; } }
        public string ContractNo { get { return _ContractNo; } set { _ContractNo = value; } }
        public string CustContractNo { get { return _CustContractNo; } set { _CustContractNo = value; } }
        /// <summary>
        /// Exposes the char field directly. Assigning it any char, including '\0', is accepted.
        /// </summary>
        public char bIsinspect { get { return _bIsinspect; } set { _bIsinspect = value; } }
        public decimal OldGoodsNum { get { return _OldGoodsNum; } set { _OldGoodsNum = value; } }
        public string SourceType { get { return _SourceType; } set { _SourceType = value; } }
        public int SourceId { get { return _SourceId; } set { _SourceId = value; } }
        public int SourceProductId { get { return _SourceProductId; } set { _SourceProductId = value; } }
        public string StockNo { get { return _StockNo; } set { _StockNo = value; } }
        public int StockID { get { return _StockID; } set { _StockID = value; } }
        public int StockProductID { get { return _StockProductID; } set { _StockProductID = value; } }
        public string LotNo { get { return _LotNo; } set { _LotNo = value; } }
        public string SkuNo { get { return _SkuNo; } set { _SkuNo = value; } }
        public decimal ContractNum { get { return _ContractNum; } set { _ContractNum = value; } }
        public decimal StockNum { get { return _StockNum; } set { _StockNum = value; } }
        public decimal RakeOffRate { get { return _RakeOffRate; } set { _RakeOffRate = value; } }
        public decimal RakeBFRate { get { return _RakeBFRate; } set { _RakeBFRate = value; } }
        public decimal DiscountRate { get { return _DiscountRate; } set { _DiscountRate = value; } }
        public decimal UnitPrice { get { return _UnitPrice; } set { _UnitPrice = value; } }
        public decimal TotalPrice { get { return _TotalPrice; } set { _TotalPrice = value; } }
        public decimal FCUnitPrice { get { return _FCUnitPrice; } set { _FCUnitPrice = value; } }
        public decimal FCTotalPrice { get { return _FCTotalPrice; } set { _FCTotalPrice = value; } }
        public decimal OuterLength { get { return _OuterLength; } set { _OuterLength = value; } }
        public decimal OuterWidth { get { return _OuterWidth; } set { _OuterWidth = value; } }
        public decimal OuterHeight { get { return _OuterHeight; } set { _OuterHeight = value; } }
        public string OuterSize { get { return _OuterSize; } set { _OuterSize = value; } }
        public decimal OuterPiece { get { return _OuterPiece; } set { _OuterPiece = value; } }
        public string OuterPackageUnit { get { return _OuterPackageUnit; } set { _OuterPackageUnit = value; } }
        /// <summary>
        /// Returns a string even though the registered SQL type is Char.
        /// </summary>
        public string ApproveStatus { get { return _ApproveStatus; } set { _ApproveStatus = value; } }
        public string ProCustOpCode { get { return _ProCustOpCode; } set { _ProCustOpCode = value; } }
        public int ProOrganizeID { get { return _ProOrganizeID; } set { _ProOrganizeID = value; } }
        public int OutCompanyID { get { return _OutCompanyID; } set { _OutCompanyID = value; } }
        public int InCompanyID { get { return _InCompanyID; } set { _InCompanyID = value; } }
        /// <summary>
        /// RecGuid, SpecGuid and SourceGuid return "" until set, so code that reads them gets an
        /// empty string rather than null on a fresh object.
        /// </summary>
        public string RecGuid { get { return _RecGuid; } set { _RecGuid = value; } }
        public string SpecGuid { get { return _SpecGuid; } set { _SpecGuid = value; } }
        public string SourceGuid { get { return _SourceGuid; } set { _SourceGuid = value; } }
        public int LineColor { get { return _LineColor; } set { _LineColor = value; } }
        public int SortId { get { return _SortId; } set { _SortId = value; } }
        public string CDHsNo { get { return _CDHsNo; } set { _CDHsNo = value; } }
        public string CDHsName { get { return _CDHsName; } set { _CDHsName = value; } }
        public string CDHsEName { get { return _CDHsEName; } set { _CDHsEName = value; } }
        public string CDHsUnit { get { return _CDHsUnit; } set { _CDHsUnit = value; } }
        public decimal CDAddRate { get { return _CDAddRate; } set { _CDAddRate = value; } }
        public decimal CDBackRate { get { return _CDBackRate; } set { _CDBackRate = value; } }
        public string HsMemo { get { return _HsMemo; } set { _HsMemo = value; } }

        /// <summary>
        /// Private, so outside code can only reach it through Instance(). It first assigns the five
        /// inherited collections, then registers all 75 fields in the same order as the field
        /// declarations, numbering them 1 through 75.
        /// </summary>
        private CPara_130017()
        {
            // Must run before any Add call below, because every registration writes into this
            // collection, and an unassigned collection would throw on the first Add.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            // Obtained through CQueryParaCollection.Instance(), like the collection above. Only
            // five entries are added to it here.
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list, _column_list and _arraylist are new, empty collections for each object, so
            // this object's entries never mix with another object's through these three.
            _list = new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();


            // Each field is registered in the same four steps: a ParaProperty with name, direction
            // and SqlDbType; a guarded append to _arraylist; a guarded name-to-label pair in
            // _column_list; and a guarded name-to-CTableColumn pair in _list.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                // ArrayList.Add accepts duplicates, so the Contains check keeps each name once.
                // Because every name here is distinct and added in order, a name's 0-based
                // position plus one equals its CTableColumn ordinal; EditMode is at index 0 with
                // ordinal 1.
                if (!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode");}
                // Hashtable.Add throws ArgumentException on a key that is already present, so the
                // ContainsKey check makes a repeated registration a silent no-op rather than an
                // exception.
                if (!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode", "EditMode"); }
                // CTableColumn takes the field name, a lookup name (empty here), the SQL type as
                // text and the ordinal. The type text is a separate string from the SqlDbType
                // above, so the two must be kept in step by hand; "Int" matches SqlDbType.Int.
                if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode",new  EvlaRa.DataLib.CTableColumn("EditMode","","Int",1)); }
            // The only registration with ParameterDirection.InputOutput. Every other ParaProperty
            // in this constructor uses ParameterDirection.Input.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryDetailProID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("CarryDetailProID")) { _arraylist.Add("CarryDetailProID");}
                if (!_column_list.ContainsKey("CarryDetailProID")) { _column_list.Add("CarryDetailProID", "CarryDetailProID"); }
                // Ordinal 2; the ordinals rise by one with each field down to 75.
                if (!_list.ContainsKey("CarryDetailProID")) { _list.Add("CarryDetailProID",new  EvlaRa.DataLib.CTableColumn("CarryDetailProID","","Int",2)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryDetailId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("CarryDetailId")) { _arraylist.Add("CarryDetailId");}
                // From here on, the label stored in _column_list differs from the key. EditMode
                // and CarryDetailProID are the only entries whose label equals their name.
                if (!_column_list.ContainsKey("CarryDetailId")) { _column_list.Add("CarryDetailId", "单据ID"); }
                if (!_list.ContainsKey("CarryDetailId")) { _list.Add("CarryDetailId",new  EvlaRa.DataLib.CTableColumn("CarryDetailId","","Int",3)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("SchemeId")) { _arraylist.Add("SchemeId");}
                if (!_column_list.ContainsKey("SchemeId")) { _column_list.Add("SchemeId", "方案ID"); }
                if (!_list.ContainsKey("SchemeId")) { _list.Add("SchemeId",new  EvlaRa.DataLib.CTableColumn("SchemeId","","Int",4)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("ProductId")) { _arraylist.Add("ProductId");}
                if (!_column_list.ContainsKey("ProductId")) { _column_list.Add("ProductId", "样品ID"); }
                if (!_list.ContainsKey("ProductId")) { _list.Add("ProductId",new  EvlaRa.DataLib.CTableColumn("ProductId","","Int",5)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("SpecId")) { _arraylist.Add("SpecId");}
                if (!_column_list.ContainsKey("SpecId")) { _column_list.Add("SpecId", "规格ID"); }
                if (!_list.ContainsKey("SpecId")) { _list.Add("SpecId",new  EvlaRa.DataLib.CTableColumn("SpecId","","Int",6)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyerId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("SupplyerId")) { _arraylist.Add("SupplyerId");}
                if (!_column_list.ContainsKey("SupplyerId")) { _column_list.Add("SupplyerId", "供应商"); }
                if (!_list.ContainsKey("SupplyerId")) { _list.Add("SupplyerId",new  EvlaRa.DataLib.CTableColumn("SupplyerId","","Int",7)); }
            // The first VarChar registration. The text passed to CTableColumn is "VarChar",
            // matching SqlDbType.VarChar.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyerName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("SupplyerName")) { _arraylist.Add("SupplyerName");}
                if (!_column_list.ContainsKey("SupplyerName")) { _column_list.Add("SupplyerName", "供应商名称"); }
                if (!_list.ContainsKey("SupplyerName")) { _list.Add("SupplyerName",new  EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",8)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("CustGoodsCode")) { _arraylist.Add("CustGoodsCode");}
                if (!_column_list.ContainsKey("CustGoodsCode")) { _column_list.Add("CustGoodsCode", "客户货号"); }
                if (!_list.ContainsKey("CustGoodsCode")) { _list.Add("CustGoodsCode",new  EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",9)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BarCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("BarCode")) { _arraylist.Add("BarCode");}
                if (!_column_list.ContainsKey("BarCode")) { _column_list.Add("BarCode", "产品条码"); }
                if (!_list.ContainsKey("BarCode")) { _list.Add("BarCode",new  EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",10)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("GoodsCode")) { _arraylist.Add("GoodsCode");}
                if (!_column_list.ContainsKey("GoodsCode")) { _column_list.Add("GoodsCode", "产品编码"); }
                if (!_list.ContainsKey("GoodsCode")) { _list.Add("GoodsCode",new  EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",11)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("GoodsCName")) { _arraylist.Add("GoodsCName");}
                if (!_column_list.ContainsKey("GoodsCName")) { _column_list.Add("GoodsCName", "中文名称"); }
                if (!_list.ContainsKey("GoodsCName")) { _list.Add("GoodsCName",new  EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",12)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("GoodsEName")) { _arraylist.Add("GoodsEName");}
                if (!_column_list.ContainsKey("GoodsEName")) { _column_list.Add("GoodsEName", "英文名称"); }
                if (!_list.ContainsKey("GoodsEName")) { _list.Add("GoodsEName",new  EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",13)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("GoodsCDesc")) { _arraylist.Add("GoodsCDesc");}
                if (!_column_list.ContainsKey("GoodsCDesc")) { _column_list.Add("GoodsCDesc", "中文描述"); }
                if (!_list.ContainsKey("GoodsCDesc")) { _list.Add("GoodsCDesc",new  EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",14)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("GoodsEDesc")) { _arraylist.Add("GoodsEDesc");}
                if (!_column_list.ContainsKey("GoodsEDesc")) { _column_list.Add("GoodsEDesc", "英文描述"); }
                if (!_list.ContainsKey("GoodsEDesc")) { _list.Add("GoodsEDesc",new  EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",15)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("SpecNo")) { _arraylist.Add("SpecNo");}
                if (!_column_list.ContainsKey("SpecNo")) { _column_list.Add("SpecNo", "规格编号"); }
                if (!_list.ContainsKey("SpecNo")) { _list.Add("SpecNo",new  EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",16)); }
            // Color is the first of the five fields that take the extra _qurycollection step,
            // which sits between the ParaProperty and the three guarded adds.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Color",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                // Unlike the three adds that follow, this Add has no duplicate guard. The
                // CTableColumn built here is a separate object from the one stored in _list,
                // though both get the same arguments, ("Color", "DictColor", "VarChar", 17).
                _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("Color","DictColor","VarChar",17)));
                if (!_arraylist.Contains("Color")) { _arraylist.Add("Color");}
                if (!_column_list.ContainsKey("Color")) { _column_list.Add("Color", "颜色"); }
                // This _list entry carries the lookup name DictColor instead of "", one of five
                // such entries; the rest of the 75 pass an empty lookup name.
                if (!_list.ContainsKey("Color")) { _list.Add("Color",new  EvlaRa.DataLib.CTableColumn("Color","DictColor","VarChar",17)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsSpec",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("GoodsSpec")) { _arraylist.Add("GoodsSpec");}
                if (!_column_list.ContainsKey("GoodsSpec")) { _column_list.Add("GoodsSpec", "规格说明"); }
                if (!_list.ContainsKey("GoodsSpec")) { _list.Add("GoodsSpec",new  EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",18)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("GoodsUnit")) { _arraylist.Add("GoodsUnit");}
                if (!_column_list.ContainsKey("GoodsUnit")) { _column_list.Add("GoodsUnit", "商品单位"); }
                if (!_list.ContainsKey("GoodsUnit")) { _list.Add("GoodsUnit",new  EvlaRa.DataLib.CTableColumn("GoodsUnit","","VarChar",19)); }
            // The first Decimal registration; "Decimal" in the CTableColumn text matches
            // SqlDbType.Decimal. No precision or scale is given here.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("GoodsNum")) { _arraylist.Add("GoodsNum");}
                if (!_column_list.ContainsKey("GoodsNum")) { _column_list.Add("GoodsNum", "商品数量"); }
                if (!_list.ContainsKey("GoodsNum")) { _list.Add("GoodsNum",new  EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",20)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NumPerPiece",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("NumPerPiece")) { _arraylist.Add("NumPerPiece");}
                if (!_column_list.ContainsKey("NumPerPiece")) { _column_list.Add("NumPerPiece", "每件数量"); }
                if (!_list.ContainsKey("NumPerPiece")) { _list.Add("NumPerPiece",new  EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",21)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PieceNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("PieceNum")) { _arraylist.Add("PieceNum");}
                if (!_column_list.ContainsKey("PieceNum")) { _column_list.Add("PieceNum", "件数"); }
                if (!_list.ContainsKey("PieceNum")) { _list.Add("PieceNum",new  EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",22)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("GoodsWeight")) { _arraylist.Add("GoodsWeight");}
                if (!_column_list.ContainsKey("GoodsWeight")) { _column_list.Add("GoodsWeight", "毛重"); }
                if (!_list.ContainsKey("GoodsWeight")) { _list.Add("GoodsWeight",new  EvlaRa.DataLib.CTableColumn("GoodsWeight","","Decimal",23)); }
            // TotalGross is registered as its own Input parameter, so its value goes in as set and
            // is not derived from GoodsWeight in this class.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalGross",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("TotalGross")) { _arraylist.Add("TotalGross");}
                if (!_column_list.ContainsKey("TotalGross")) { _column_list.Add("TotalGross", "毛重小计"); }
                if (!_list.ContainsKey("TotalGross")) { _list.Add("TotalGross",new  EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",24)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NetWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("NetWeight")) { _arraylist.Add("NetWeight");}
                if (!_column_list.ContainsKey("NetWeight")) { _column_list.Add("NetWeight", "净重"); }
                if (!_list.ContainsKey("NetWeight")) { _list.Add("NetWeight",new  EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",25)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalNet",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("TotalNet")) { _arraylist.Add("TotalNet");}
                if (!_column_list.ContainsKey("TotalNet")) { _column_list.Add("TotalNet", "净重小计"); }
                if (!_list.ContainsKey("TotalNet")) { _list.Add("TotalNet",new  EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",26)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsBulk",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("GoodsBulk")) { _arraylist.Add("GoodsBulk");}
                if (!_column_list.ContainsKey("GoodsBulk")) { _column_list.Add("GoodsBulk", "体积"); }
                if (!_list.ContainsKey("GoodsBulk")) { _list.Add("GoodsBulk",new  EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",27)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalBulk",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("TotalBulk")) { _arraylist.Add("TotalBulk");}
                if (!_column_list.ContainsKey("TotalBulk")) { _column_list.Add("TotalBulk", "体积小计"); }
                if (!_list.ContainsKey("TotalBulk")) { _list.Add("TotalBulk",new  EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",28)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsMemo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("GoodsMemo")) { _arraylist.Add("GoodsMemo");}
                if (!_column_list.ContainsKey("GoodsMemo")) { _column_list.Add("GoodsMemo", "备注"); }
                if (!_list.ContainsKey("GoodsMemo")) { _list.Add("GoodsMemo",new  EvlaRa.DataLib.CTableColumn("GoodsMemo","","VarChar",29)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SaleProductId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("SaleProductId")) { _arraylist.Add("SaleProductId");}
                if (!_column_list.ContainsKey("SaleProductId")) { _column_list.Add("SaleProductId", "销售产品"); }
                if (!_list.ContainsKey("SaleProductId")) { _list.Add("SaleProductId",new  EvlaRa.DataLib.CTableColumn("SaleProductId","","Int",30)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SaleContractId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("SaleContractId")) { _arraylist.Add("SaleContractId");}
                if (!_column_list.ContainsKey("SaleContractId")) { _column_list.Add("SaleContractId", "销售合同"); }
                if (!_list.ContainsKey("SaleContractId")) { _list.Add("SaleContractId",new  EvlaRa.DataLib.CTableColumn("SaleContractId","","Int",31)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("ContractNo")) { _arraylist.Add("ContractNo");}
                if (!_column_list.ContainsKey("ContractNo")) { _column_list.Add("ContractNo", "销售合同号"); }
                if (!_list.ContainsKey("ContractNo")) { _list.Add("ContractNo",new  EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",32)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustContractNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("CustContractNo")) { _arraylist.Add("CustContractNo");}
                if (!_column_list.ContainsKey("CustContractNo")) { _column_list.Add("CustContractNo", "客户合同号"); }
                if (!_list.ContainsKey("CustContractNo")) { _list.Add("CustContractNo",new  EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",33)); }
            // bIsinspect is registered as SqlDbType.Char with the text "Char", matching the C#
            // char field.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("bIsinspect",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
                if (!_arraylist.Contains("bIsinspect")) { _arraylist.Add("bIsinspect");}
                if (!_column_list.ContainsKey("bIsinspect")) { _column_list.Add("bIsinspect", "商检否"); }
                if (!_list.ContainsKey("bIsinspect")) { _list.Add("bIsinspect",new  EvlaRa.DataLib.CTableColumn("bIsinspect","","Char",34)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OldGoodsNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("OldGoodsNum")) { _arraylist.Add("OldGoodsNum");}
                if (!_column_list.ContainsKey("OldGoodsNum")) { _column_list.Add("OldGoodsNum", "原始数量"); }
                if (!_list.ContainsKey("OldGoodsNum")) { _list.Add("OldGoodsNum",new  EvlaRa.DataLib.CTableColumn("OldGoodsNum","","Decimal",35)); }
            // SourceType is registered as Char although its property is a string, the first of
            // five string fields set up this way.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
                if (!_arraylist.Contains("SourceType")) { _arraylist.Add("SourceType");}
                if (!_column_list.ContainsKey("SourceType")) { _column_list.Add("SourceType", "来源类型"); }
                if (!_list.ContainsKey("SourceType")) { _list.Add("SourceType",new  EvlaRa.DataLib.CTableColumn("SourceType","","Char",36)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("SourceId")) { _arraylist.Add("SourceId");}
                if (!_column_list.ContainsKey("SourceId")) { _column_list.Add("SourceId", "来源主表"); }
                if (!_list.ContainsKey("SourceId")) { _list.Add("SourceId",new  EvlaRa.DataLib.CTableColumn("SourceId","","Int",37)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceProductId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("SourceProductId")) { _arraylist.Add("SourceProductId");}
                if (!_column_list.ContainsKey("SourceProductId")) { _column_list.Add("SourceProductId", "来源产品"); }
                if (!_list.ContainsKey("SourceProductId")) { _list.Add("SourceProductId",new  EvlaRa.DataLib.CTableColumn("SourceProductId","","Int",38)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("StockNo")) { _arraylist.Add("StockNo");}
                if (!_column_list.ContainsKey("StockNo")) { _column_list.Add("StockNo", "采购单号"); }
                if (!_list.ContainsKey("StockNo")) { _list.Add("StockNo",new  EvlaRa.DataLib.CTableColumn("StockNo","","VarChar",39)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("StockID")) { _arraylist.Add("StockID");}
                if (!_column_list.ContainsKey("StockID")) { _column_list.Add("StockID", "采购ID"); }
                if (!_list.ContainsKey("StockID")) { _list.Add("StockID",new  EvlaRa.DataLib.CTableColumn("StockID","","Int",40)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("StockProductID")) { _arraylist.Add("StockProductID");}
                if (!_column_list.ContainsKey("StockProductID")) { _column_list.Add("StockProductID", "采购商品ID"); }
                if (!_list.ContainsKey("StockProductID")) { _list.Add("StockProductID",new  EvlaRa.DataLib.CTableColumn("StockProductID","","Int",41)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LotNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("LotNo")) { _arraylist.Add("LotNo");}
                if (!_column_list.ContainsKey("LotNo")) { _column_list.Add("LotNo", "批次"); }
                if (!_list.ContainsKey("LotNo")) { _list.Add("LotNo",new  EvlaRa.DataLib.CTableColumn("LotNo","","VarChar",42)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SkuNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("SkuNo")) { _arraylist.Add("SkuNo");}
                if (!_column_list.ContainsKey("SkuNo")) { _column_list.Add("SkuNo", "特征码"); }
                if (!_list.ContainsKey("SkuNo")) { _list.Add("SkuNo",new  EvlaRa.DataLib.CTableColumn("SkuNo","","VarChar",43)); }
            // ContractNum and StockNum get their own ordinals, 44 and 45, next to the rate and
            // price entries.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("ContractNum")) { _arraylist.Add("ContractNum");}
                if (!_column_list.ContainsKey("ContractNum")) { _column_list.Add("ContractNum", "销售数量"); }
                if (!_list.ContainsKey("ContractNum")) { _list.Add("ContractNum",new  EvlaRa.DataLib.CTableColumn("ContractNum","","Decimal",44)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("StockNum")) { _arraylist.Add("StockNum");}
                if (!_column_list.ContainsKey("StockNum")) { _column_list.Add("StockNum", "采购数量"); }
                if (!_list.ContainsKey("StockNum")) { _list.Add("StockNum",new  EvlaRa.DataLib.CTableColumn("StockNum","","Decimal",45)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RakeOffRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("RakeOffRate")) { _arraylist.Add("RakeOffRate");}
                if (!_column_list.ContainsKey("RakeOffRate")) { _column_list.Add("RakeOffRate", "明佣比率"); }
                if (!_list.ContainsKey("RakeOffRate")) { _list.Add("RakeOffRate",new  EvlaRa.DataLib.CTableColumn("RakeOffRate","","Decimal",46)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RakeBFRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("RakeBFRate")) { _arraylist.Add("RakeBFRate");}
                if (!_column_list.ContainsKey("RakeBFRate")) { _column_list.Add("RakeBFRate", "暗佣比率"); }
                if (!_list.ContainsKey("RakeBFRate")) { _list.Add("RakeBFRate",new  EvlaRa.DataLib.CTableColumn("RakeBFRate","","Decimal",47)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DiscountRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("DiscountRate")) { _arraylist.Add("DiscountRate");}
                if (!_column_list.ContainsKey("DiscountRate")) { _column_list.Add("DiscountRate", "折扣率"); }
                if (!_list.ContainsKey("DiscountRate")) { _list.Add("DiscountRate",new  EvlaRa.DataLib.CTableColumn("DiscountRate","","Decimal",48)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnitPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("UnitPrice")) { _arraylist.Add("UnitPrice");}
                if (!_column_list.ContainsKey("UnitPrice")) { _column_list.Add("UnitPrice", "本币单价"); }
                if (!_list.ContainsKey("UnitPrice")) { _list.Add("UnitPrice",new  EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",49)); }
            // TotalPrice and FCTotalPrice, registered here and below, are plain Input values like
            // the unit prices, with nothing here linking a total to its unit price.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("TotalPrice")) { _arraylist.Add("TotalPrice");}
                if (!_column_list.ContainsKey("TotalPrice")) { _column_list.Add("TotalPrice", "本币小计"); }
                if (!_list.ContainsKey("TotalPrice")) { _list.Add("TotalPrice",new  EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",50)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCUnitPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("FCUnitPrice")) { _arraylist.Add("FCUnitPrice");}
                if (!_column_list.ContainsKey("FCUnitPrice")) { _column_list.Add("FCUnitPrice", "单价"); }
                if (!_list.ContainsKey("FCUnitPrice")) { _list.Add("FCUnitPrice",new  EvlaRa.DataLib.CTableColumn("FCUnitPrice","","Decimal",51)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCTotalPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("FCTotalPrice")) { _arraylist.Add("FCTotalPrice");}
                if (!_column_list.ContainsKey("FCTotalPrice")) { _column_list.Add("FCTotalPrice", "金额小计"); }
                if (!_list.ContainsKey("FCTotalPrice")) { _list.Add("FCTotalPrice",new  EvlaRa.DataLib.CTableColumn("FCTotalPrice","","Decimal",52)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterLength",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("OuterLength")) { _arraylist.Add("OuterLength");}
                if (!_column_list.ContainsKey("OuterLength")) { _column_list.Add("OuterLength", "外包装长"); }
                if (!_list.ContainsKey("OuterLength")) { _list.Add("OuterLength",new  EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",53)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterWidth",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("OuterWidth")) { _arraylist.Add("OuterWidth");}
                if (!_column_list.ContainsKey("OuterWidth")) { _column_list.Add("OuterWidth", "外包装宽"); }
                if (!_list.ContainsKey("OuterWidth")) { _list.Add("OuterWidth",new  EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",54)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterHeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("OuterHeight")) { _arraylist.Add("OuterHeight");}
                if (!_column_list.ContainsKey("OuterHeight")) { _column_list.Add("OuterHeight", "外包装高"); }
                if (!_list.ContainsKey("OuterHeight")) { _list.Add("OuterHeight",new  EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",55)); }
            // OuterSize is registered as VarChar, separately from the three decimal dimensions
            // before it.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterSize",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("OuterSize")) { _arraylist.Add("OuterSize");}
                if (!_column_list.ContainsKey("OuterSize")) { _column_list.Add("OuterSize", "外包装尺寸"); }
                if (!_list.ContainsKey("OuterSize")) { _list.Add("OuterSize",new  EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",56)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPiece",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("OuterPiece")) { _arraylist.Add("OuterPiece");}
                if (!_column_list.ContainsKey("OuterPiece")) { _column_list.Add("OuterPiece", "外包装数量"); }
                if (!_list.ContainsKey("OuterPiece")) { _list.Add("OuterPiece",new  EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",57)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPackageUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("OuterPackageUnit")) { _arraylist.Add("OuterPackageUnit");}
                if (!_column_list.ContainsKey("OuterPackageUnit")) { _column_list.Add("OuterPackageUnit", "外包装单位"); }
                if (!_list.ContainsKey("OuterPackageUnit")) { _list.Add("OuterPackageUnit",new  EvlaRa.DataLib.CTableColumn("OuterPackageUnit","","VarChar",58)); }
            // ApproveStatus is registered as Char, matching its field's string storage with a
            // fixed Char SQL type.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveStatus",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
                if (!_arraylist.Contains("ApproveStatus")) { _arraylist.Add("ApproveStatus");}
                if (!_column_list.ContainsKey("ApproveStatus")) { _column_list.Add("ApproveStatus", "审批状态"); }
                if (!_list.ContainsKey("ApproveStatus")) { _list.Add("ApproveStatus",new  EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",59)); }
            // The second field with a _qurycollection step, using the lookup name DictUser and
            // ordinal 60 in both CTableColumn objects.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProCustOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("ProCustOpCode","DictUser","VarChar",60)));
                if (!_arraylist.Contains("ProCustOpCode")) { _arraylist.Add("ProCustOpCode");}
                if (!_column_list.ContainsKey("ProCustOpCode")) { _column_list.Add("ProCustOpCode", "业务员"); }
                if (!_list.ContainsKey("ProCustOpCode")) { _list.Add("ProCustOpCode",new  EvlaRa.DataLib.CTableColumn("ProCustOpCode","DictUser","VarChar",60)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProOrganizeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                // ProOrganizeID is an Int field with lookup name DictOrganize. The same ordinal,
                // 61, goes to both the query entry and the _list entry, so those two objects
                // agree.
                _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("ProOrganizeID","DictOrganize","Int",61)));
                if (!_arraylist.Contains("ProOrganizeID")) { _arraylist.Add("ProOrganizeID");}
                if (!_column_list.ContainsKey("ProOrganizeID")) { _column_list.Add("ProOrganizeID", "部门"); }
                if (!_list.ContainsKey("ProOrganizeID")) { _list.Add("ProOrganizeID",new  EvlaRa.DataLib.CTableColumn("ProOrganizeID","DictOrganize","Int",61)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OutCompanyID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                // OutCompanyID and InCompanyID, registered next, both use DictCompany, so two
                // query entries point at the same lookup name with different ordinals, 62 and 63.
                _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OutCompanyID","DictCompany","Int",62)));
                if (!_arraylist.Contains("OutCompanyID")) { _arraylist.Add("OutCompanyID");}
                if (!_column_list.ContainsKey("OutCompanyID")) { _column_list.Add("OutCompanyID", "外账抬头"); }
                if (!_list.ContainsKey("OutCompanyID")) { _list.Add("OutCompanyID",new  EvlaRa.DataLib.CTableColumn("OutCompanyID","DictCompany","Int",62)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InCompanyID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                // The last of the five _qurycollection registrations. No field after this point
                // gets a lookup name.
                _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("InCompanyID","DictCompany","Int",63)));
                if (!_arraylist.Contains("InCompanyID")) { _arraylist.Add("InCompanyID");}
                if (!_column_list.ContainsKey("InCompanyID")) { _column_list.Add("InCompanyID", "内账抬头"); }
                if (!_list.ContainsKey("InCompanyID")) { _list.Add("InCompanyID",new  EvlaRa.DataLib.CTableColumn("InCompanyID","DictCompany","Int",63)); }
            // RecGuid, SpecGuid and SourceGuid each pass "Char" to CTableColumn, matching their
            // SqlDbType.Char parameters.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
                if (!_arraylist.Contains("RecGuid")) { _arraylist.Add("RecGuid");}
                if (!_column_list.ContainsKey("RecGuid")) { _column_list.Add("RecGuid", "产品Guid"); }
                if (!_list.ContainsKey("RecGuid")) { _list.Add("RecGuid",new  EvlaRa.DataLib.CTableColumn("RecGuid","","Char",64)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
                if (!_arraylist.Contains("SpecGuid")) { _arraylist.Add("SpecGuid");}
                if (!_column_list.ContainsKey("SpecGuid")) { _column_list.Add("SpecGuid", "规格Guid"); }
                if (!_list.ContainsKey("SpecGuid")) { _list.Add("SpecGuid",new  EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",65)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
                if (!_arraylist.Contains("SourceGuid")) { _arraylist.Add("SourceGuid");}
                if (!_column_list.ContainsKey("SourceGuid")) { _column_list.Add("SourceGuid", "来源Guid"); }
                if (!_list.ContainsKey("SourceGuid")) { _list.Add("SourceGuid",new  EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",66)); }
            // LineColor is registered as an Int with no lookup name, unlike the string field Color
            // with DictColor.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LineColor",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("LineColor")) { _arraylist.Add("LineColor");}
                // This label is the same text as Color's label, so labels in _column_list are not
                // unique. Looking a key up by its label can match either Color or LineColor.
                if (!_column_list.ContainsKey("LineColor")) { _column_list.Add("LineColor", "颜色"); }
                if (!_list.ContainsKey("LineColor")) { _list.Add("LineColor",new  EvlaRa.DataLib.CTableColumn("LineColor","","Int",67)); }
            // SortId takes ordinal 68 like any other field. Its stored value plays no part in the
            // ordinals.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("SortId")) { _arraylist.Add("SortId");}
                if (!_column_list.ContainsKey("SortId")) { _column_list.Add("SortId", "排序号"); }
                if (!_list.ContainsKey("SortId")) { _list.Add("SortId",new  EvlaRa.DataLib.CTableColumn("SortId","","Int",68)); }
            // The remaining CDHs and CD fields follow the same four-step pattern, without lookup
            // names, from ordinal 69 to 75.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CDHsNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("CDHsNo")) { _arraylist.Add("CDHsNo");}
                if (!_column_list.ContainsKey("CDHsNo")) { _column_list.Add("CDHsNo", "海关编码"); }
                if (!_list.ContainsKey("CDHsNo")) { _list.Add("CDHsNo",new  EvlaRa.DataLib.CTableColumn("CDHsNo","","VarChar",69)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CDHsName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("CDHsName")) { _arraylist.Add("CDHsName");}
                if (!_column_list.ContainsKey("CDHsName")) { _column_list.Add("CDHsName", "报关品名"); }
                if (!_list.ContainsKey("CDHsName")) { _list.Add("CDHsName",new  EvlaRa.DataLib.CTableColumn("CDHsName","","VarChar",70)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CDHsEName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("CDHsEName")) { _arraylist.Add("CDHsEName");}
                if (!_column_list.ContainsKey("CDHsEName")) { _column_list.Add("CDHsEName", "英文品名"); }
                if (!_list.ContainsKey("CDHsEName")) { _list.Add("CDHsEName",new  EvlaRa.DataLib.CTableColumn("CDHsEName","","VarChar",71)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CDHsUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("CDHsUnit")) { _arraylist.Add("CDHsUnit");}
                if (!_column_list.ContainsKey("CDHsUnit")) { _column_list.Add("CDHsUnit", "单位"); }
                if (!_list.ContainsKey("CDHsUnit")) { _list.Add("CDHsUnit",new  EvlaRa.DataLib.CTableColumn("CDHsUnit","","VarChar",72)); }
            // CDAddRate and CDBackRate are registered as Decimal Input values with no range
            // checks, so any decimal passes through.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CDAddRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("CDAddRate")) { _arraylist.Add("CDAddRate");}
                if (!_column_list.ContainsKey("CDAddRate")) { _column_list.Add("CDAddRate", "增值税率"); }
                if (!_list.ContainsKey("CDAddRate")) { _list.Add("CDAddRate",new  EvlaRa.DataLib.CTableColumn("CDAddRate","","Decimal",73)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CDBackRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
                if (!_arraylist.Contains("CDBackRate")) { _arraylist.Add("CDBackRate");}
                if (!_column_list.ContainsKey("CDBackRate")) { _column_list.Add("CDBackRate", "退税率"); }
                if (!_list.ContainsKey("CDBackRate")) { _list.Add("CDBackRate",new  EvlaRa.DataLib.CTableColumn("CDBackRate","","Decimal",74)); }
            // HsMemo is the last registration, with ordinal 75. This equals the count of fields
            // and of names in _arraylist, since every name was added exactly once.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsMemo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("HsMemo")) { _arraylist.Add("HsMemo");}
                if (!_column_list.ContainsKey("HsMemo")) { _column_list.Add("HsMemo", "报关要素"); }
                if (!_list.ContainsKey("HsMemo")) { _list.Add("HsMemo",new  EvlaRa.DataLib.CTableColumn("HsMemo","","VarChar",75)); }
        }

        /// <summary>
        /// The only way to get an object from outside the class. Every call runs the private
        /// constructor again, so repeated calls each rebuild all registrations and return objects
        /// whose properties start at their defaults.
        /// </summary>
        public static CPara_130017 Instance()
        {
            // Nothing is cached. Two calls give two distinct objects whose _list, _column_list and
            // _arraylist are separate, while _propertycollection and _qurycollection come from the
            // Instance() methods of their own types.
            return new CPara_130017();
        }
}
}
