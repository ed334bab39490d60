/*
 * Holds the values of one quoted-product line as typed properties, and describes each of them to
 * the EvlaRa.DataLib parameter classes. Callers obtain an object only through Instance, which runs
 * the private constructor. The constructor fills metadata collections inherited from CParaBase,
 * once per property and in declaration order: a parameter direction and SqlDbType, a caption, a
 * CTableColumn descriptor, and for three properties a query entry. After that, values move only
 * through the plain accessors, which store whatever they receive with no checks and no derived
 * totals. The name strings in the constructor are matched to the property names by hand, so the
 * compiler cannot catch a mismatch between them.
 */
namespace PelteVio.Quoted
{
    /// <summary>
    /// None of the fields used in the constructor (_propertycollection, _qurycollection, _list,
    /// _column_list, _arraylist) is declared in this class; all of them come from CParaBase. Each
    /// public property is a plain backing-field pair with a typed default: 0 for int, 0M for
    /// decimal, and an empty string for string. The setters do not validate, clamp or round, so any
    /// value the caller assigns, including null for the string properties, is returned unchanged by
    /// the getter.
    /// </summary>
    public class CPara_60008 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// Registered below as an Input Int parameter. It is the only entry whose caption in
        /// _column_list is the same as its own property name; every other property gets a separate
        /// label. It stays at 0 until a caller sets it, and nothing in this class reads it to
        /// choose a behaviour.
        /// </summary>
        private int _EditMode = 0;
        public int EditMode
        {
            get
            {
                return _EditMode;
            }
            set
            {
                _EditMode = value;
            }
        }
        /// <summary>
        /// The only property registered with ParameterDirection.InputOutput; every other one is
        /// Input. Under ADO.NET, a command that carries it can return a value through it. This
        /// class has no code that copies such a returned value back into the field, so the value
        /// changes only when the setter is called. Its caption is the short text ID rather than its
        /// property name.
        /// </summary>
        private int _QuotedProductID = 0;
        public int QuotedProductID
        {
            get
            {
                return _QuotedProductID;
            }
            set
            {
                _QuotedProductID = value;
            }
        }
        /// <summary>
        /// Registered as an Input Int. The default 0 is passed on as is, because nothing here
        /// checks that the value refers to an existing record.
        /// </summary>
        private int _QuotedID = 0;
        public int QuotedID
        {
            get
            {
                return _QuotedID;
            }
            set
            {
                _QuotedID = value;
            }
        }
        /// <summary>
        /// Like the other int keys, this is an Input Int and defaults to 0. The setter accepts
        /// negative numbers as well.
        /// </summary>
        private int _ProductID = 0;
        public int ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                _ProductID = value;
            }
        }
        /// <summary>
        /// Registered as an Input Int in the same way as ProductID and SpecID. No relation between
        /// these three keys is enforced here, so each one can be set on its own.
        /// </summary>
        private int _SchemeID = 0;
        public int SchemeID
        {
            get
            {
                return _SchemeID;
            }
            set
            {
                _SchemeID = value;
            }
        }
        /// <summary>
        /// Kept separately from SpecNo (a VarChar string) and SpecGuid (a Char string). This class
        /// does not keep the three specification values consistent with one another.
        /// </summary>
        private int _SpecID = 0;
        public int SpecID
        {
            get
            {
                return _SpecID;
            }
            set
            {
                _SpecID = value;
            }
        }
        /// <summary>
        /// String properties start as an empty string rather than null. Because the setter stores
        /// whatever it receives, a caller that assigns null later reads null back. BarCode is
        /// registered as VarChar, which is the SqlDbType used for every plain text property except
        /// the three Guid-named ones.
        /// </summary>
        private string _BarCode = "";
        public string BarCode
        {
            get
            {
                return _BarCode;
            }
            set
            {
                _BarCode = value;
            }
        }
        /// <summary>
        /// An Input VarChar. No length limit is applied here, so any limit depends on the parameter
        /// handling or the database.
        /// </summary>
        private string _GoodsCode = "";
        public string GoodsCode
        {
            get
            {
                return _GoodsCode;
            }
            set
            {
                _GoodsCode = value;
            }
        }
        private string _SpecNo = "";
        public string SpecNo
        {
            get
            {
                return _SpecNo;
            }
            set
            {
                _SpecNo = value;
            }
        }
        /// <summary>
        /// Stored separately from GoodsCode. Both are free text, and neither one is derived from
        /// the other.
        /// </summary>
        private string _CustGoodsCode = "";
        public string CustGoodsCode
        {
            get
            {
                return _CustGoodsCode;
            }
            set
            {
                _CustGoodsCode = value;
            }
        }
        /// <summary>
        /// The name and description strings (GoodsCName, GoodsEName, GoodsSpec, GoodsCDesc,
        /// GoodsEDesc) are all Input VarChar parameters, and no code here fills one of them from
        /// another.
        /// </summary>
        private string _GoodsCName = "";
        public string GoodsCName
        {
            get
            {
                return _GoodsCName;
            }
            set
            {
                _GoodsCName = value;
            }
        }
        private string _GoodsEName = "";
        public string GoodsEName
        {
            get
            {
                return _GoodsEName;
            }
            set
            {
                _GoodsEName = value;
            }
        }
        private string _GoodsSpec = "";
        public string GoodsSpec
        {
            get
            {
                return _GoodsSpec;
            }
            set
            {
                _GoodsSpec = value;
            }
        }
        private string _GoodsCDesc = "";
        public string GoodsCDesc
        {
            get
            {
                return _GoodsCDesc;
            }
            set
            {
                _GoodsCDesc = value;
            }
        }
        private string _GoodsEDesc = "";
        public string GoodsEDesc
        {
            get
            {
                return _GoodsEDesc;
            }
            set
            {
                _GoodsEDesc = value;
            }
        }
        /// <summary>
        /// One of exactly three properties, with GoodsUnit and OuterPackageUnit, that the
        /// constructor also adds to _qurycollection. It is also one of the three whose CTableColumn
        /// has a non-empty second argument, here DictColor. Every other column passes an empty
        /// string in that position.
        /// </summary>
        private string _Color = "";
        public string Color
        {
            get
            {
                return _Color;
            }
            set
            {
                _Color = value;
            }
        }
        /// <summary>
        /// A decimal quantity registered as SqlDbType.Decimal. Fractional values are accepted as
        /// given. No total in this class is recomputed when this value changes.
        /// </summary>
        private decimal _GoodsNum = 0M;
        public decimal GoodsNum
        {
            get
            {
                return _GoodsNum;
            }
            set
            {
                _GoodsNum = value;
            }
        }
        /// <summary>
        /// Paired with the dictionary name DictNumUnt, both in its _list column and in its query
        /// entry. The stored value itself is free text and is not checked against anything.
        /// </summary>
        private string _GoodsUnit = "";
        public string GoodsUnit
        {
            get
            {
                return _GoodsUnit;
            }
            set
            {
                _GoodsUnit = value;
            }
        }
        /// <summary>
        /// An Input Decimal that starts at 0M. It is independent of PieceNum and GoodsNum in this
        /// class.
        /// </summary>
        private decimal _BoxNum = 0M;
        public decimal BoxNum
        {
            get
            {
                return _BoxNum;
            }
            set
            {
                _BoxNum = value;
            }
        }
        /// <summary>
        /// A per-unit volume kept as a plain decimal. SubtotalBulk is not calculated from it.
        /// </summary>
        private decimal _GoodsBulk = 0M;
        public decimal GoodsBulk
        {
            get
            {
                return _GoodsBulk;
            }
            set
            {
                _GoodsBulk = value;
            }
        }
        /// <summary>
        /// Stored exactly as set; it is not derived. For example, with GoodsBulk 0.5 and GoodsNum
        /// 10, this value stays 0M until a caller assigns 5 to it. Nothing here multiplies the two.
        /// </summary>
        private decimal _SubtotalBulk = 0M;
        public decimal SubtotalBulk
        {
            get
            {
                return _SubtotalBulk;
            }
            set
            {
                _SubtotalBulk = value;
            }
        }
        /// <summary>
        /// A plain decimal. It is not used to derive PieceNum or GoodsNum.
        /// </summary>
        private decimal _NumPerPiece = 0M;
        public decimal NumPerPiece
        {
            get
            {
                return _NumPerPiece;
            }
            set
            {
                _NumPerPiece = value;
            }
        }
        /// <summary>
        /// A per-unit net weight. SubtotalNet is a separate field and is not updated when this one
        /// changes.
        /// </summary>
        private decimal _NetWeight = 0M;
        public decimal NetWeight
        {
            get
            {
                return _NetWeight;
            }
            set
            {
                _NetWeight = value;
            }
        }
        /// <summary>
        /// Behaves like SubtotalBulk. For example, NetWeight 2 with PieceNum 30 leaves this at 0M
        /// unless a caller sets 60 itself.
        /// </summary>
        private decimal _SubtotalNet = 0M;
        public decimal SubtotalNet
        {
            get
            {
                return _SubtotalNet;
            }
            set
            {
                _SubtotalNet = value;
            }
        }
        /// <summary>
        /// An Input Decimal rather than an integer type, so fractional counts are possible.
        /// </summary>
        private decimal _PieceNum = 0M;
        public decimal PieceNum
        {
            get
            {
                return _PieceNum;
            }
            set
            {
                _PieceNum = value;
            }
        }
        /// <summary>
        /// A per-unit gross weight. It is independent of NetWeight, and no ordering between the two
        /// weights is enforced.
        /// </summary>
        private decimal _GrossWeight = 0M;
        public decimal GrossWeight
        {
            get
            {
                return _GrossWeight;
            }
            set
            {
                _GrossWeight = value;
            }
        }
        /// <summary>
        /// Set only by callers. It is not kept in step with GrossWeight or with any count.
        /// </summary>
        private decimal _SubtotalGross = 0M;
        public decimal SubtotalGross
        {
            get
            {
                return _SubtotalGross;
            }
            set
            {
                _SubtotalGross = value;
            }
        }
        /// <summary>
        /// One of three decimal dimensions: OuterLength, OuterWidth and OuterHeight. None of them
        /// is combined into OuterSize here.
        /// </summary>
        private decimal _OuterLength = 0M;
        public decimal OuterLength
        {
            get
            {
                return _OuterLength;
            }
            set
            {
                _OuterLength = value;
            }
        }
        private decimal _OuterWidth = 0M;
        public decimal OuterWidth
        {
            get
            {
                return _OuterWidth;
            }
            set
            {
                _OuterWidth = value;
            }
        }
        private decimal _OuterHeight = 0M;
        public decimal OuterHeight
        {
            get
            {
                return _OuterHeight;
            }
            set
            {
                _OuterHeight = value;
            }
        }
        /// <summary>
        /// An Input Decimal that is registered with the same pattern as the dimensions before it.
        /// </summary>
        private decimal _OuterPiece = 0M;
        public decimal OuterPiece
        {
            get
            {
                return _OuterPiece;
            }
            set
            {
                _OuterPiece = value;
            }
        }
        /// <summary>
        /// A VarChar string kept separately from the three dimension decimals. Setting OuterLength,
        /// OuterWidth and OuterHeight does not change it, and setting it does not change them.
        /// </summary>
        private string _OuterSize = "";
        public string OuterSize
        {
            get
            {
                return _OuterSize;
            }
            set
            {
                _OuterSize = value;
            }
        }
        /// <summary>
        /// The third dictionary-linked property. Its column and its query entry both name
        /// DictPackageUnt.
        /// </summary>
        private string _OuterPackageUnit = "";
        public string OuterPackageUnit
        {
            get
            {
                return _OuterPackageUnit;
            }
            set
            {
                _OuterPackageUnit = value;
            }
        }
        /// <summary>
        /// InferPrice, UnitPrice and QuotePrice are three separate Decimal values. No markup,
        /// margin or rate formula connects them in this class.
        /// </summary>
        private decimal _InferPrice = 0M;
        public decimal InferPrice
        {
            get
            {
                return _InferPrice;
            }
            set
            {
                _InferPrice = value;
            }
        }
        private decimal _UnitPrice = 0M;
        public decimal UnitPrice
        {
            get
            {
                return _UnitPrice;
            }
            set
            {
                _UnitPrice = value;
            }
        }
        private decimal _QuotePrice = 0M;
        public decimal QuotePrice
        {
            get
            {
                return _QuotePrice;
            }
            set
            {
                _QuotePrice = value;
            }
        }
        /// <summary>
        /// Not computed. For example, with GoodsNum 10 and QuotePrice 2.5, this stays 0M until a
        /// caller assigns 25.
        /// </summary>
        private decimal _TotalQuotePrice = 0M;
        public decimal TotalQuotePrice
        {
            get
            {
                return _TotalQuotePrice;
            }
            set
            {
                _TotalQuotePrice = value;
            }
        }
        /// <summary>
        /// The FC pair is stored apart from QuotePrice and TotalQuotePrice. ExChangeCost is a
        /// separate field and is never applied to convert between them here.
        /// </summary>
        private decimal _FCQuotePrice = 0M;
        public decimal FCQuotePrice
        {
            get
            {
                return _FCQuotePrice;
            }
            set
            {
                _FCQuotePrice = value;
            }
        }
        /// <summary>
        /// Set independently, like TotalQuotePrice. FCQuotePrice multiplied by GoodsNum is not
        /// enforced.
        /// </summary>
        private decimal _FCTotalQuotePrice = 0M;
        public decimal FCTotalQuotePrice
        {
            get
            {
                return _FCTotalQuotePrice;
            }
            set
            {
                _FCTotalQuotePrice = value;
            }
        }
        /// <summary>
        /// An Input Int key that is not linked to SupplyerName. Changing one leaves the other
        /// unchanged.
        /// </summary>
        private int _SupplyerId = 0;
        public int SupplyerId
        {
            get
            {
                return _SupplyerId;
            }
            set
            {
                _SupplyerId = value;
            }
        }
        /// <summary>
        /// A free-text name registered as VarChar. It is not looked up from SupplyerId.
        /// </summary>
        private string _SupplyerName = "";
        public string SupplyerName
        {
            get
            {
                return _SupplyerName;
            }
            set
            {
                _SupplyerName = value;
            }
        }
        /// <summary>
        /// A status kept as a raw int. No set of allowed values is defined or checked here.
        /// </summary>
        private int _ProductStatus = 0;
        public int ProductStatus
        {
            get
            {
                return _ProductStatus;
            }
            set
            {
                _ProductStatus = value;
            }
        }
        /// <summary>
        /// An Input VarChar code with no format check.
        /// </summary>
        private string _HSNo = "";
        public string HSNo
        {
            get
            {
                return _HSNo;
            }
            set
            {
                _HSNo = value;
            }
        }
        /// <summary>
        /// A rate stored as given. This class does not decide whether, for example, 0.13 or 13 is
        /// the intended form, and it never applies the rate to any price.
        /// </summary>
        private decimal _AddRate = 0M;
        public decimal AddRate
        {
            get
            {
                return _AddRate;
            }
            set
            {
                _AddRate = value;
            }
        }
        private decimal _BackRate = 0M;
        public decimal BackRate
        {
            get
            {
                return _BackRate;
            }
            set
            {
                _BackRate = value;
            }
        }
        /// <summary>
        /// A stored decimal that is not calculated from UnitPrice, the rates or ExChangeCost.
        /// </summary>
        private decimal _FOBPrice = 0M;
        public decimal FOBPrice
        {
            get
            {
                return _FOBPrice;
            }
            set
            {
                _FOBPrice = value;
            }
        }
        /// <summary>
        /// Its caption contains a percent sign, but the value is a raw decimal. It is not converted
        /// and not checked against Margin.
        /// </summary>
        private decimal _ProfitMargin = 0M;
        public decimal ProfitMargin
        {
            get
            {
                return _ProfitMargin;
            }
            set
            {
                _ProfitMargin = value;
            }
        }
        private decimal _Margin = 0M;
        public decimal Margin
        {
            get
            {
                return _Margin;
            }
            set
            {
                _Margin = value;
            }
        }
        /// <summary>
        /// Kept alongside the price fields and registered as Decimal. No code in this class uses it
        /// in a calculation.
        /// </summary>
        private decimal _ExChangeCost = 0M;
        public decimal ExChangeCost
        {
            get
            {
                return _ExChangeCost;
            }
            set
            {
                _ExChangeCost = value;
            }
        }
        /// <summary>
        /// RecGuid, SpecGuid and SourceGuid are the only properties registered as SqlDbType.Char,
        /// with the type string Char, rather than VarChar. The values are still ordinary strings
        /// here and are not parsed as Guid.
        /// </summary>
        private string _RecGuid = "";
        public string RecGuid
        {
            get
            {
                return _RecGuid;
            }
            set
            {
                _RecGuid = value;
            }
        }
        private string _SpecGuid = "";
        public string SpecGuid
        {
            get
            {
                return _SpecGuid;
            }
            set
            {
                _SpecGuid = value;
            }
        }
        private string _SourceGuid = "";
        public string SourceGuid
        {
            get
            {
                return _SourceGuid;
            }
            set
            {
                _SourceGuid = value;
            }
        }
        /// <summary>
        /// A plain int registered as an Input Int. No colour conversion happens here.
        /// </summary>
        private int _LineColor = 0;
        public int LineColor
        {
            get
            {
                return _LineColor;
            }
            set
            {
                _LineColor = value;
            }
        }
        /// <summary>
        /// The last property registered by the constructor. Its ordering meaning is not applied
        /// anywhere in this class.
        /// </summary>
        private int _SortID = 0;
        public int SortID
        {
            get
            {
                return _SortID;
            }
            set
            {
                _SortID = value;
            }
        }

        /// <summary>
        /// Private, so Instance is the only way to create the object. Each property is registered
        /// in four steps: an entry in _propertycollection, its name in _arraylist, a caption in
        /// _column_list, and a CTableColumn in _list. Three properties also add a query entry.
        /// Adding a property means repeating the same steps for it, with the same name string, a
        /// SqlDbType and a type string that match.
        /// </summary>
        private CPara_60008()
        {
            // Both collections come from static Instance calls rather than new. Whether each call
            // shares one object or creates a new one is decided inside those classes.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // These three collections are created fresh on every construction, so their contents
            // reflect only this object's registrations.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            // An ArrayList keeps insertion order, unlike the two Hashtables. Code that needs the
            // properties in declaration order has to use _arraylist, because enumerating a
            // Hashtable gives no defined order.
            _arraylist = new System.Collections.ArrayList();
            // _propertycollection.Add has no containment guard, unlike the three additions that
            // follow. The ParaProperty arguments are the property name, the parameter direction,
            // and a SqlDbType chosen to match the C# type (int to Int, decimal to Decimal, string
            // to VarChar or Char).
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            // The Contains and ContainsKey guards make a repeated name a no-op rather than a
            // duplicate entry. This matters most for the Hashtables, because Hashtable.Add throws
            // ArgumentException when a key already exists.
            if (!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
            // _column_list maps a property name to its display caption. For this entry the caption
            // is the name itself.
            if (!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode", "EditMode"); }
            // The CTableColumn arguments are the property name, a dictionary name (empty here),
            // the SqlDbType name written as a string, and a number. The type string must match the
            // SqlDbType passed to ParaProperty; here both are Int.
            if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1)); }
            // InputOutput appears only on this registration.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QuotedProductID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("QuotedProductID")) { _arraylist.Add("QuotedProductID"); }
            // The caption is ID, not the property name, so lookups by caption and lookups by
            // property name differ for this entry.
            if (!_column_list.ContainsKey("QuotedProductID")) { _column_list.Add("QuotedProductID", "ID"); }
            if (!_list.ContainsKey("QuotedProductID")) { _list.Add("QuotedProductID", new EvlaRa.DataLib.CTableColumn("QuotedProductID", "", "Int", 2)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QuotedID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("QuotedID")) { _arraylist.Add("QuotedID"); }
            if (!_column_list.ContainsKey("QuotedID")) { _column_list.Add("QuotedID", "报价单ID"); }
            if (!_list.ContainsKey("QuotedID")) { _list.Add("QuotedID", new EvlaRa.DataLib.CTableColumn("QuotedID", "", "Int", 3)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ProductID")) { _arraylist.Add("ProductID"); }
            if (!_column_list.ContainsKey("ProductID")) { _column_list.Add("ProductID", "产品ID"); }
            if (!_list.ContainsKey("ProductID")) { _list.Add("ProductID", new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 4)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SchemeID")) { _arraylist.Add("SchemeID"); }
            if (!_column_list.ContainsKey("SchemeID")) { _column_list.Add("SchemeID", "属性方案"); }
            if (!_list.ContainsKey("SchemeID")) { _list.Add("SchemeID", new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 5)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SpecID")) { _arraylist.Add("SpecID"); }
            if (!_column_list.ContainsKey("SpecID")) { _column_list.Add("SpecID", "规格"); }
            if (!_list.ContainsKey("SpecID")) { _list.Add("SpecID", new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 6)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BarCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("BarCode")) { _arraylist.Add("BarCode"); }
            if (!_column_list.ContainsKey("BarCode")) { _column_list.Add("BarCode", "产品条码"); }
            if (!_list.ContainsKey("BarCode")) { _list.Add("BarCode", new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 7)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCode")) { _arraylist.Add("GoodsCode"); }
            if (!_column_list.ContainsKey("GoodsCode")) { _column_list.Add("GoodsCode", "产品编码"); }
            if (!_list.ContainsKey("GoodsCode")) { _list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 8)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("SpecNo")) { _arraylist.Add("SpecNo"); }
            if (!_column_list.ContainsKey("SpecNo")) { _column_list.Add("SpecNo", "规格编号"); }
            if (!_list.ContainsKey("SpecNo")) { _list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 9)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustGoodsCode")) { _arraylist.Add("CustGoodsCode"); }
            if (!_column_list.ContainsKey("CustGoodsCode")) { _column_list.Add("CustGoodsCode", "客户货号"); }
            if (!_list.ContainsKey("CustGoodsCode")) { _list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 10)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCName")) { _arraylist.Add("GoodsCName"); }
            if (!_column_list.ContainsKey("GoodsCName")) { _column_list.Add("GoodsCName", "中文名称"); }
            if (!_list.ContainsKey("GoodsCName")) { _list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 11)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsEName")) { _arraylist.Add("GoodsEName"); }
            if (!_column_list.ContainsKey("GoodsEName")) { _column_list.Add("GoodsEName", "英文名称"); }
            if (!_list.ContainsKey("GoodsEName")) { _list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 12)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsSpec", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsSpec")) { _arraylist.Add("GoodsSpec"); }
            if (!_column_list.ContainsKey("GoodsSpec")) { _column_list.Add("GoodsSpec", "规格说明"); }
            if (!_list.ContainsKey("GoodsSpec")) { _list.Add("GoodsSpec", new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 13)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCDesc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCDesc")) { _arraylist.Add("GoodsCDesc"); }
            if (!_column_list.ContainsKey("GoodsCDesc")) { _column_list.Add("GoodsCDesc", "中文描述"); }
            if (!_list.ContainsKey("GoodsCDesc")) { _list.Add("GoodsCDesc", new EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 15)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEDesc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsEDesc")) { _arraylist.Add("GoodsEDesc"); }
            if (!_column_list.ContainsKey("GoodsEDesc")) { _column_list.Add("GoodsEDesc", "英文描述"); }
            if (!_list.ContainsKey("GoodsEDesc")) { _list.Add("GoodsEDesc", new EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 16)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Color", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // The query entry wraps its own new CTableColumn, separate from the one stored in
            // _list below, although the arguments are the same. Changing the dictionary name
            // therefore has to be done in both places.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("Color", "DictColor", "VarChar", 16)));
            if (!_arraylist.Contains("Color")) { _arraylist.Add("Color"); }
            if (!_column_list.ContainsKey("Color")) { _column_list.Add("Color", "颜色"); }
            // This second CTableColumn repeats the arguments given to the query entry above.
            if (!_list.ContainsKey("Color")) { _list.Add("Color", new EvlaRa.DataLib.CTableColumn("Color", "DictColor", "VarChar", 16)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("GoodsNum")) { _arraylist.Add("GoodsNum"); }
            if (!_column_list.ContainsKey("GoodsNum")) { _column_list.Add("GoodsNum", "数量"); }
            if (!_list.ContainsKey("GoodsNum")) { _list.Add("GoodsNum", new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 18)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsUnit", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // The query entry and the _list column both use DictNumUnt and the same number, so
            // those two arguments have to be changed together.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 19)));
            if (!_arraylist.Contains("GoodsUnit")) { _arraylist.Add("GoodsUnit"); }
            if (!_column_list.ContainsKey("GoodsUnit")) { _column_list.Add("GoodsUnit", "单位"); }
            if (!_list.ContainsKey("GoodsUnit")) { _list.Add("GoodsUnit", new EvlaRa.DataLib.CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 19)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("BoxNum")) { _arraylist.Add("BoxNum"); }
            if (!_column_list.ContainsKey("BoxNum")) { _column_list.Add("BoxNum", "柜数"); }
            if (!_list.ContainsKey("BoxNum")) { _list.Add("BoxNum", new EvlaRa.DataLib.CTableColumn("BoxNum", "", "Decimal", 19)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsBulk", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("GoodsBulk")) { _arraylist.Add("GoodsBulk"); }
            if (!_column_list.ContainsKey("GoodsBulk")) { _column_list.Add("GoodsBulk", "体积(M3)"); }
            if (!_list.ContainsKey("GoodsBulk")) { _list.Add("GoodsBulk", new EvlaRa.DataLib.CTableColumn("GoodsBulk", "", "Decimal", 20)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SubtotalBulk", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("SubtotalBulk")) { _arraylist.Add("SubtotalBulk"); }
            if (!_column_list.ContainsKey("SubtotalBulk")) { _column_list.Add("SubtotalBulk", "体积小计(M3)"); }
            if (!_list.ContainsKey("SubtotalBulk")) { _list.Add("SubtotalBulk", new EvlaRa.DataLib.CTableColumn("SubtotalBulk", "", "Decimal", 21)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NumPerPiece", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("NumPerPiece")) { _arraylist.Add("NumPerPiece"); }
            if (!_column_list.ContainsKey("NumPerPiece")) { _column_list.Add("NumPerPiece", "每件数量"); }
            if (!_list.ContainsKey("NumPerPiece")) { _list.Add("NumPerPiece", new EvlaRa.DataLib.CTableColumn("NumPerPiece", "", "Decimal", 22)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NetWeight", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("NetWeight")) { _arraylist.Add("NetWeight"); }
            if (!_column_list.ContainsKey("NetWeight")) { _column_list.Add("NetWeight", "净重(KGS)"); }
            if (!_list.ContainsKey("NetWeight")) { _list.Add("NetWeight", new EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal", 23)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SubtotalNet", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("SubtotalNet")) { _arraylist.Add("SubtotalNet"); }
            if (!_column_list.ContainsKey("SubtotalNet")) { _column_list.Add("SubtotalNet", "净重小计(KGS)"); }
            if (!_list.ContainsKey("SubtotalNet")) { _list.Add("SubtotalNet", new EvlaRa.DataLib.CTableColumn("SubtotalNet", "", "Decimal", 24)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PieceNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("PieceNum")) { _arraylist.Add("PieceNum"); }
            if (!_column_list.ContainsKey("PieceNum")) { _column_list.Add("PieceNum", "件数"); }
            if (!_list.ContainsKey("PieceNum")) { _list.Add("PieceNum", new EvlaRa.DataLib.CTableColumn("PieceNum", "", "Decimal", 25)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GrossWeight", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("GrossWeight")) { _arraylist.Add("GrossWeight"); }
            if (!_column_list.ContainsKey("GrossWeight")) { _column_list.Add("GrossWeight", "毛重(KGS)"); }
            if (!_list.ContainsKey("GrossWeight")) { _list.Add("GrossWeight", new EvlaRa.DataLib.CTableColumn("GrossWeight", "", "Decimal", 26)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SubtotalGross", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("SubtotalGross")) { _arraylist.Add("SubtotalGross"); }
            if (!_column_list.ContainsKey("SubtotalGross")) { _column_list.Add("SubtotalGross", "毛重小计(KGS)"); }
            if (!_list.ContainsKey("SubtotalGross")) { _list.Add("SubtotalGross", new EvlaRa.DataLib.CTableColumn("SubtotalGross", "", "Decimal", 27)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterLength", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("OuterLength")) { _arraylist.Add("OuterLength"); }
            if (!_column_list.ContainsKey("OuterLength")) { _column_list.Add("OuterLength", "外包装长(CM)"); }
            if (!_list.ContainsKey("OuterLength")) { _list.Add("OuterLength", new EvlaRa.DataLib.CTableColumn("OuterLength", "", "Decimal", 28)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterWidth", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("OuterWidth")) { _arraylist.Add("OuterWidth"); }
            if (!_column_list.ContainsKey("OuterWidth")) { _column_list.Add("OuterWidth", "外包装宽(CM)"); }
            if (!_list.ContainsKey("OuterWidth")) { _list.Add("OuterWidth", new EvlaRa.DataLib.CTableColumn("OuterWidth", "", "Decimal", 29)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterHeight", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("OuterHeight")) { _arraylist.Add("OuterHeight"); }
            if (!_column_list.ContainsKey("OuterHeight")) { _column_list.Add("OuterHeight", "外包装高(CM)"); }
            if (!_list.ContainsKey("OuterHeight")) { _list.Add("OuterHeight", new EvlaRa.DataLib.CTableColumn("OuterHeight", "", "Decimal", 30)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPiece", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("OuterPiece")) { _arraylist.Add("OuterPiece"); }
            if (!_column_list.ContainsKey("OuterPiece")) { _column_list.Add("OuterPiece", "外包装数量"); }
            if (!_list.ContainsKey("OuterPiece")) { _list.Add("OuterPiece", new EvlaRa.DataLib.CTableColumn("OuterPiece", "", "Decimal", 31)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterSize", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("OuterSize")) { _arraylist.Add("OuterSize"); }
            if (!_column_list.ContainsKey("OuterSize")) { _column_list.Add("OuterSize", "外包装尺寸(CM)"); }
            if (!_list.ContainsKey("OuterSize")) { _list.Add("OuterSize", new EvlaRa.DataLib.CTableColumn("OuterSize", "", "VarChar", 32)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPackageUnit", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // A query entry built from the same CTableColumn arguments as the _list entry on the
            // next lines. These two must stay identical.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 33)));
            if (!_arraylist.Contains("OuterPackageUnit")) { _arraylist.Add("OuterPackageUnit"); }
            if (!_column_list.ContainsKey("OuterPackageUnit")) { _column_list.Add("OuterPackageUnit", "外包装单位"); }
            if (!_list.ContainsKey("OuterPackageUnit")) { _list.Add("OuterPackageUnit", new EvlaRa.DataLib.CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 33)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InferPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("InferPrice")) { _arraylist.Add("InferPrice"); }
            if (!_column_list.ContainsKey("InferPrice")) { _column_list.Add("InferPrice", "测算价"); }
            if (!_list.ContainsKey("InferPrice")) { _list.Add("InferPrice", new EvlaRa.DataLib.CTableColumn("InferPrice", "", "Decimal", 34)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnitPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("UnitPrice")) { _arraylist.Add("UnitPrice"); }
            if (!_column_list.ContainsKey("UnitPrice")) { _column_list.Add("UnitPrice", "成本价"); }
            if (!_list.ContainsKey("UnitPrice")) { _list.Add("UnitPrice", new EvlaRa.DataLib.CTableColumn("UnitPrice", "", "Decimal", 35)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QuotePrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("QuotePrice")) { _arraylist.Add("QuotePrice"); }
            if (!_column_list.ContainsKey("QuotePrice")) { _column_list.Add("QuotePrice", "本币报价"); }
            if (!_list.ContainsKey("QuotePrice")) { _list.Add("QuotePrice", new EvlaRa.DataLib.CTableColumn("QuotePrice", "", "Decimal", 36)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalQuotePrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("TotalQuotePrice")) { _arraylist.Add("TotalQuotePrice"); }
            if (!_column_list.ContainsKey("TotalQuotePrice")) { _column_list.Add("TotalQuotePrice", "本币小计"); }
            if (!_list.ContainsKey("TotalQuotePrice")) { _list.Add("TotalQuotePrice", new EvlaRa.DataLib.CTableColumn("TotalQuotePrice", "", "Decimal", 37)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCQuotePrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("FCQuotePrice")) { _arraylist.Add("FCQuotePrice"); }
            if (!_column_list.ContainsKey("FCQuotePrice")) { _column_list.Add("FCQuotePrice", "单价"); }
            if (!_list.ContainsKey("FCQuotePrice")) { _list.Add("FCQuotePrice", new EvlaRa.DataLib.CTableColumn("FCQuotePrice", "", "Decimal", 38)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCTotalQuotePrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("FCTotalQuotePrice")) { _arraylist.Add("FCTotalQuotePrice"); }
            if (!_column_list.ContainsKey("FCTotalQuotePrice")) { _column_list.Add("FCTotalQuotePrice", "金额小计"); }
            if (!_list.ContainsKey("FCTotalQuotePrice")) { _list.Add("FCTotalQuotePrice", new EvlaRa.DataLib.CTableColumn("FCTotalQuotePrice", "", "Decimal", 39)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyerId", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SupplyerId")) { _arraylist.Add("SupplyerId"); }
            if (!_column_list.ContainsKey("SupplyerId")) { _column_list.Add("SupplyerId", "供应商"); }
            if (!_list.ContainsKey("SupplyerId")) { _list.Add("SupplyerId", new EvlaRa.DataLib.CTableColumn("SupplyerId", "", "Int", 40)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyerName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("SupplyerName")) { _arraylist.Add("SupplyerName"); }
            if (!_column_list.ContainsKey("SupplyerName")) { _column_list.Add("SupplyerName", "供应商名称"); }
            if (!_list.ContainsKey("SupplyerName")) { _list.Add("SupplyerName", new EvlaRa.DataLib.CTableColumn("SupplyerName", "", "VarChar", 41)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductStatus", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ProductStatus")) { _arraylist.Add("ProductStatus"); }
            if (!_column_list.ContainsKey("ProductStatus")) { _column_list.Add("ProductStatus", "产品状态"); }
            if (!_list.ContainsKey("ProductStatus")) { _list.Add("ProductStatus", new EvlaRa.DataLib.CTableColumn("ProductStatus", "", "Int", 42)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HSNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("HSNo")) { _arraylist.Add("HSNo"); }
            if (!_column_list.ContainsKey("HSNo")) { _column_list.Add("HSNo", "海关编码"); }
            if (!_list.ContainsKey("HSNo")) { _list.Add("HSNo", new EvlaRa.DataLib.CTableColumn("HSNo", "", "VarChar", 43)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AddRate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("AddRate")) { _arraylist.Add("AddRate"); }
            if (!_column_list.ContainsKey("AddRate")) { _column_list.Add("AddRate", "增值税率"); }
            if (!_list.ContainsKey("AddRate")) { _list.Add("AddRate", new EvlaRa.DataLib.CTableColumn("AddRate", "", "Decimal", 44)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BackRate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("BackRate")) { _arraylist.Add("BackRate"); }
            if (!_column_list.ContainsKey("BackRate")) { _column_list.Add("BackRate", "退税率"); }
            if (!_list.ContainsKey("BackRate")) { _list.Add("BackRate", new EvlaRa.DataLib.CTableColumn("BackRate", "", "Decimal", 45)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FOBPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("FOBPrice")) { _arraylist.Add("FOBPrice"); }
            if (!_column_list.ContainsKey("FOBPrice")) { _column_list.Add("FOBPrice", "FOB价"); }
            if (!_list.ContainsKey("FOBPrice")) { _list.Add("FOBPrice", new EvlaRa.DataLib.CTableColumn("FOBPrice", "", "Decimal", 46)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProfitMargin", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("ProfitMargin")) { _arraylist.Add("ProfitMargin"); }
            if (!_column_list.ContainsKey("ProfitMargin")) { _column_list.Add("ProfitMargin", "利润率(%)"); }
            if (!_list.ContainsKey("ProfitMargin")) { _list.Add("ProfitMargin", new EvlaRa.DataLib.CTableColumn("ProfitMargin", "", "Decimal", 47)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Margin", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Margin")) { _arraylist.Add("Margin"); }
            if (!_column_list.ContainsKey("Margin")) { _column_list.Add("Margin", "利润"); }
            if (!_list.ContainsKey("Margin")) { _list.Add("Margin", new EvlaRa.DataLib.CTableColumn("Margin", "", "Decimal", 48)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExChangeCost", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("ExChangeCost")) { _arraylist.Add("ExChangeCost"); }
            if (!_column_list.ContainsKey("ExChangeCost")) { _column_list.Add("ExChangeCost", "换汇成本"); }
            if (!_list.ContainsKey("ExChangeCost")) { _list.Add("ExChangeCost", new EvlaRa.DataLib.CTableColumn("ExChangeCost", "", "Decimal", 49)); }
            // The first of the three Char registrations. SqlDbType.Char and the type string Char
            // have to change together if the column type changes.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("RecGuid")) { _arraylist.Add("RecGuid"); }
            if (!_column_list.ContainsKey("RecGuid")) { _column_list.Add("RecGuid", "产品Guid"); }
            if (!_list.ContainsKey("RecGuid")) { _list.Add("RecGuid", new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 50)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("SpecGuid")) { _arraylist.Add("SpecGuid"); }
            if (!_column_list.ContainsKey("SpecGuid")) { _column_list.Add("SpecGuid", "规格Guid"); }
            if (!_list.ContainsKey("SpecGuid")) { _list.Add("SpecGuid", new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char", 51)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("SourceGuid")) { _arraylist.Add("SourceGuid"); }
            if (!_column_list.ContainsKey("SourceGuid")) { _column_list.Add("SourceGuid", "来源Guid"); }
            if (!_list.ContainsKey("SourceGuid")) { _list.Add("SourceGuid", new EvlaRa.DataLib.CTableColumn("SourceGuid", "", "Char", 52)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LineColor", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("LineColor")) { _arraylist.Add("LineColor"); }
            if (!_column_list.ContainsKey("LineColor")) { _column_list.Add("LineColor", "记录颜色"); }
            if (!_list.ContainsKey("LineColor")) { _list.Add("LineColor", new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 53)); }
            // The final registration. After it, _arraylist holds every property name in
            // declaration order, and each Hashtable holds one entry per property.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) { _arraylist.Add("SortID"); }
            if (!_column_list.ContainsKey("SortID")) { _column_list.Add("SortID", "排序"); }
            if (!_list.ContainsKey("SortID")) { _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 54)); }
        }

        /// <summary>
        /// Each call builds a new object through the private constructor, and nothing is cached.
        /// Every call therefore runs all the registrations again, including the Add calls on the
        /// collections returned by the two static Instance methods.
        /// </summary>
        public static CPara_60008 Instance()
        {
            return new CPara_60008();
        }
    }
}
