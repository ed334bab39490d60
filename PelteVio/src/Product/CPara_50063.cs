/*
 * Holds one row of 61 typed values, and when each object is built it records name-keyed metadata
 * describing how every value maps to a SQL Server parameter and column. Each public property is a
 * plain read/write wrapper over a private backing field, with no validation and no side effects.
 * The private constructor registers every property by its name in four places: a ParaProperty with
 * direction and SqlDbType, an ordered name list, a name-to-caption Hashtable and a
 * name-to-CTableColumn Hashtable. Code outside the class gets objects only through Instance, which
 * runs that constructor. Values are therefore set after creation, and setting them never changes
 * the registered metadata.
 */
namespace PelteVio.Product
{
    /// <summary>
    /// CParaBase supplies the _propertycollection, _qurycollection, _list, _column_list and
    /// _arraylist members that the constructor fills, because none of them is declared here.
    /// Properties, backing fields and constructor registrations all follow the same order. The
    /// registration strings must match the property names character for character, because nothing
    /// links them at compile time: a renamed property keeps its old registered name until the
    /// string literal is edited too.
    /// </summary>
    public class CPara_50063 : EvlaRa.DataLib.CParaBase
    {

        /// <summary>
        /// EditMode is registered first, as an Input Int with trailing number 1. Its _column_list
        /// entry maps the name to itself rather than to a Chinese caption, and ID is the only other
        /// property registered that way.
        /// </summary>
        public int EditMode
        {
            get
            {
                return _EditMode;
            }
            set
            {
                // Like every setter in this class, this one stores the value unchecked. Any int,
                // including zero or a negative, is accepted, and no other field or collection is
                // touched.
                _EditMode = value;
            }
        }

        /// <summary>
        /// ID is the only property registered with ParameterDirection.InputOutput, so it is the one
        /// value set up to receive a result back from a command as well as send one. Every other
        /// registration is Input only.
        /// </summary>
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        /// <summary>
        /// ModuleID, SourceMainID, SpecID and PartsSpecID are consecutive Input Int registrations
        /// with trailing numbers 3 to 6. Until a setter runs, each reads back as 0, the int
        /// default.
        /// </summary>
        public int ModuleID
        {
            get
            {
                return _ModuleID;
            }
            set
            {
                _ModuleID = value;
            }
        }

        /// <summary>
        /// SourceMainID is registered with the caption 主表ID and trailing number 4. It is stored
        /// independently of ID, so setting one leaves the other unchanged.
        /// </summary>
        public int SourceMainID
        {
            get
            {
                return _SourceMainID;
            }
            set
            {
                _SourceMainID = value;
            }
        }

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
        /// PartsSpecID and SpecID share the Int mapping but have separate captions and trailing
        /// numbers 6 and 5.
        /// </summary>
        public int PartsSpecID
        {
            get
            {
                return _PartsSpecID;
            }
            set
            {
                _PartsSpecID = value;
            }
        }

        /// <summary>
        /// PartsType is an Int registration with trailing number 7. The class puts no range on it,
        /// so any int value passes through.
        /// </summary>
        public int PartsType
        {
            get
            {
                return _PartsType;
            }
            set
            {
                _PartsType = value;
            }
        }

        /// <summary>
        /// ProductRatio is an int, while the neighbouring PartsRatio is a decimal. A fractional
        /// value cannot be held here: assigning 1.5m needs an explicit cast, and (int)1.5m
        /// truncates to 1.
        /// </summary>
        public int ProductRatio
        {
            get
            {
                return _ProductRatio;
            }
            set
            {
                _ProductRatio = value;
            }
        }

        /// <summary>
        /// PartsRatio is the first Decimal registration, trailing number 9. Because the field is
        /// decimal, a value such as 0.25 is kept exactly.
        /// </summary>
        public decimal PartsRatio
        {
            get
            {
                return _PartsRatio;
            }
            set
            {
                _PartsRatio = value;
            }
        }

        /// <summary>
        /// PartsNum is a Decimal registration with trailing number 10. It starts at 0m, and this
        /// class never derives it from the ratios around it.
        /// </summary>
        public decimal PartsNum
        {
            get
            {
                return _PartsNum;
            }
            set
            {
                _PartsNum = value;
            }
        }

        /// <summary>
        /// CostPrice is a Decimal registration with trailing number 11. It is stored as given, with
        /// no rounding or sign check here.
        /// </summary>
        public decimal CostPrice
        {
            get
            {
                return _CostPrice;
            }
            set
            {
                _CostPrice = value;
            }
        }

        /// <summary>
        /// PartGUID is the first of five string properties registered as SqlDbType.Char rather than
        /// VarChar; the others are RecGUID, ProductSpecGuid, IsWriteHistory and Status. Its field
        /// starts as "", so the getter returns an empty string rather than null until it is set.
        /// </summary>
        public string PartGUID
        {
            get
            {
                return _PartGUID;
            }
            set
            {
                // Only the field initializer guarantees a non-null string. This setter also
                // accepts null, and the getter then returns null.
                _PartGUID = value;
            }
        }

        /// <summary>
        /// RecGUID is a Char registration with trailing number 13 and caption 上一层GUID. It is kept
        /// separate from PartGUID, and nothing here compares the two.
        /// </summary>
        public string RecGUID
        {
            get
            {
                return _RecGUID;
            }
            set
            {
                _RecGUID = value;
            }
        }

        /// <summary>
        /// ProductSpecGuid is spelled with lowercase "uid", unlike PartGUID and RecGUID, and the
        /// registrations copy that spelling. The Hashtables compare string keys case-sensitively by
        /// default, so a lookup with "ProductSpecGUID" would not find the entry.
        /// </summary>
        public string ProductSpecGuid
        {
            get
            {
                return _ProductSpecGuid;
            }
            set
            {
                _ProductSpecGuid = value;
            }
        }

        /// <summary>
        /// PartsUnit is the first VarChar registration, trailing number 15. No length limit is
        /// enforced in this class.
        /// </summary>
        public string PartsUnit
        {
            get
            {
                return _PartsUnit;
            }
            set
            {
                _PartsUnit = value;
            }
        }

        /// <summary>
        /// VersionNo and LastVersionNo are independent Int registrations, numbers 16 and 17.
        /// Setting one never updates the other, so keeping them related is up to the caller.
        /// </summary>
        public int VersionNo
        {
            get
            {
                return _VersionNo;
            }
            set
            {
                _VersionNo = value;
            }
        }

        public int LastVersionNo
        {
            get
            {
                return _LastVersionNo;
            }
            set
            {
                _LastVersionNo = value;
            }
        }

        /// <summary>
        /// IsWriteHistory is a string, not a bool, and is registered as Char with trailing number
        /// 18. Its content and length are not restricted here.
        /// </summary>
        public string IsWriteHistory
        {
            get
            {
                return _IsWriteHistory;
            }
            set
            {
                _IsWriteHistory = value;
            }
        }

        /// <summary>
        /// SortID is an Int registration with trailing number 19. The class does not order anything
        /// by it.
        /// </summary>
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
        /// Status is a string registered as Char with trailing number 20, and its field starts as
        /// "".
        /// </summary>
        public string Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }

        /// <summary>
        /// GoodsCode through CustGoodsCode, trailing numbers 21 to 27, are all VarChar strings with
        /// Chinese captions, and each starts as "".
        /// </summary>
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
        /// GoodsCName and GoodsEName are separate fields, numbers 24 and 25. Setting one does not
        /// fill the other.
        /// </summary>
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

        public string TypeName
        {
            get
            {
                return _TypeName;
            }
            set
            {
                _TypeName = value;
            }
        }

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
        /// SupplyerID (Int, 28) and SupplyerName (VarChar, 29) are stored independently, so keeping
        /// the id and the name consistent is the caller's job.
        /// </summary>
        public int SupplyerID
        {
            get
            {
                return _SupplyerID;
            }
            set
            {
                _SupplyerID = value;
            }
        }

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
        /// OuterCondition is a VarChar registration with trailing number 30. The object stores its
        /// text as given, without parsing or checking it.
        /// </summary>
        public string OuterCondition
        {
            get
            {
                return _OuterCondition;
            }
            set
            {
                _OuterCondition = value;
            }
        }

        /// <summary>
        /// iTypeID keeps its lowercase prefix, and its registrations use the exact string "iTypeID"
        /// with trailing number 31.
        /// </summary>
        public int iTypeID
        {
            get
            {
                return _iTypeID;
            }
            set
            {
                _iTypeID = value;
            }
        }

        /// <summary>
        /// PackAlone is the only char property. Its field starts as '0', the digit character rather
        /// than '\0', so an unset value is the one-character text "0". It is registered as Char
        /// with trailing number 32.
        /// </summary>
        public char PackAlone
        {
            get
            {
                return _PackAlone;
            }
            set
            {
                _PackAlone = value;
            }
        }

        /// <summary>
        /// QueryTypeID is an Int registration with trailing number 33, kept separate from iTypeID.
        /// </summary>
        public int QueryTypeID
        {
            get
            {
                return _QueryTypeID;
            }
            set
            {
                _QueryTypeID = value;
            }
        }

        /// <summary>
        /// GoodsCDesc and GoodsEDesc are VarChar registrations, numbers 34 and 35, and each starts
        /// as an empty string.
        /// </summary>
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
        /// GrossWeight and NetWeight are Decimal registrations, numbers 36 and 37. No relation
        /// between them is enforced, so a net weight above the gross weight is accepted.
        /// </summary>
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
        /// OuterBulk, number 38, is stored on its own and is never computed from the three
        /// dimensions below. For example, setting length 2, width 3 and height 4 leaves OuterBulk
        /// at 0 until it is assigned.
        /// </summary>
        public decimal OuterBulk
        {
            get
            {
                return _OuterBulk;
            }
            set
            {
                _OuterBulk = value;
            }
        }

        /// <summary>
        /// OuterLength, OuterWidth and OuterHeight are Decimal registrations with trailing numbers
        /// 39 to 41.
        /// </summary>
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
        /// OuterSize is a VarChar string, number 42, while the separate dimensions are decimals. No
        /// code here builds this text from them or parses it back.
        /// </summary>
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
        /// OuterPiece is a decimal, number 43, registered as Decimal, so fractional counts are
        /// accepted.
        /// </summary>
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
        /// OuterPackageUnit, number 44, is the only property also added to _qurycollection. It is
        /// also the only one whose CTableColumn carries a non-empty second argument.
        /// </summary>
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
        /// PartsImageID is an Int registration with trailing number 45.
        /// </summary>
        public int PartsImageID
        {
            get
            {
                return _PartsImageID;
            }
            set
            {
                _PartsImageID = value;
            }
        }

        /// <summary>
        /// HsCode, HsName and HsUnit are VarChar registrations, numbers 46 to 48, and start as
        /// empty strings.
        /// </summary>
        public string HsCode
        {
            get
            {
                return _HsCode;
            }
            set
            {
                _HsCode = value;
            }
        }

        public string HsName
        {
            get
            {
                return _HsName;
            }
            set
            {
                _HsName = value;
            }
        }

        public string HsUnit
        {
            get
            {
                return _HsUnit;
            }
            set
            {
                _HsUnit = value;
            }
        }

        /// <summary>
        /// AddRate and BackRate are Decimal registrations, numbers 49 and 50, and are stored
        /// without scaling: 13 and 0.13 are both accepted and kept exactly as given.
        /// </summary>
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
        /// ExecOpCode, ExecOpName, JoinOpCode and JoinOpName are VarChar registrations, numbers 51
        /// to 54. Each code and name pair is stored independently, so setting a code does not look
        /// up its name.
        /// </summary>
        public string ExecOpCode
        {
            get
            {
                return _ExecOpCode;
            }
            set
            {
                _ExecOpCode = value;
            }
        }

        public string ExecOpName
        {
            get
            {
                return _ExecOpName;
            }
            set
            {
                _ExecOpName = value;
            }
        }

        public string JoinOpCode
        {
            get
            {
                return _JoinOpCode;
            }
            set
            {
                _JoinOpCode = value;
            }
        }

        public string JoinOpName
        {
            get
            {
                return _JoinOpName;
            }
            set
            {
                _JoinOpName = value;
            }
        }

        /// <summary>
        /// LevelID1 through LevelID5 are Int registrations with consecutive trailing numbers 55 to
        /// 59. Each starts at 0, and no ordering between the levels is enforced.
        /// </summary>
        public int LevelID1
        {
            get
            {
                return _LevelID1;
            }
            set
            {
                _LevelID1 = value;
            }
        }

        public int LevelID2
        {
            get
            {
                return _LevelID2;
            }
            set
            {
                _LevelID2 = value;
            }
        }

        public int LevelID3
        {
            get
            {
                return _LevelID3;
            }
            set
            {
                _LevelID3 = value;
            }
        }

        public int LevelID4
        {
            get
            {
                return _LevelID4;
            }
            set
            {
                _LevelID4 = value;
            }
        }

        public int LevelID5
        {
            get
            {
                return _LevelID5;
            }
            set
            {
                _LevelID5 = value;
            }
        }

        /// <summary>
        /// GoodsSpec is a VarChar registration with trailing number 60. It is separate from SpecNo
        /// and SpecID, and none of them is derived from another.
        /// </summary>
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

        /// <summary>
        /// LineColor is the last registration, an Int with trailing number 61. Any int is stored,
        /// with no colour range checked here.
        /// </summary>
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
        //
        // Other private members
        //
        private int _EditMode;
        /// <summary>
        /// The int and decimal backing fields have no initializers, so they start at 0 and 0m.
        /// </summary>
        private int _ID;
        private int _ModuleID;
        private int _SourceMainID;
        private int _SpecID;
        private int _PartsSpecID;
        private int _PartsType;
        private int _ProductRatio;
        private decimal _PartsRatio;
        private decimal _PartsNum;
        private decimal _CostPrice;
        /// <summary>
        /// String backing fields are initialized to "" so that getters return an empty string, not
        /// null, on a fresh instance.
        /// </summary>
        private string _PartGUID = "";
        private string _RecGUID = "";
        private string _ProductSpecGuid = "";
        private string _PartsUnit = "";
        private int _VersionNo;
        private int _LastVersionNo;
        private string _IsWriteHistory = "";
        private int _SortID;
        private string _Status = "";
        private string _GoodsCode = "";
        private string _BarCode = "";
        private string _SpecNo = "";
        private string _GoodsCName = "";
        private string _GoodsEName = "";
        private string _TypeName = "";
        private string _CustGoodsCode = "";
        private int _SupplyerID;
        private string _SupplyerName = "";
        private string _OuterCondition = "";
        private int _iTypeID;
        /// <summary>
        /// The initializer is the digit character '0', so PackAlone reads back as the one-character
        /// text "0" until it is set.
        /// </summary>
        private char _PackAlone = '0';
        private int _QueryTypeID;
        private string _GoodsCDesc = "";
        private string _GoodsEDesc = "";
        private decimal _GrossWeight;
        private decimal _NetWeight;
        private decimal _OuterBulk;
        private decimal _OuterLength;
        private decimal _OuterWidth;
        private decimal _OuterHeight;
        private string _OuterSize = "";
        private decimal _OuterPiece;
        private string _OuterPackageUnit = "";
        private int _PartsImageID;
        private string _HsCode = "";
        private string _HsName = "";
        private string _HsUnit = "";
        private decimal _AddRate;
        private decimal _BackRate;
        private string _ExecOpCode = "";
        private string _ExecOpName = "";
        private string _JoinOpCode = "";
        private string _JoinOpName = "";
        private int _LevelID1;
        private int _LevelID2;
        private int _LevelID3;
        private int _LevelID4;
        private int _LevelID5;
        private string _GoodsSpec = "";
        /// <summary>
        /// LineColor's field is the last in declaration order, matching the last registration block
        /// in the constructor.
        /// </summary>
        private int _LineColor;
        //
        // Constructors
        //
        private CPara_50063()
        {
            // Every registration below adds to these collections, so all five must be assigned
            // first. The three Hashtable and ArrayList containers are created new on each
            // constructor call, so every object gets its own name list, caption map and column
            // map.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps each property name to a CTableColumn built from the name, a second
            // string, the SQL type written as text, and a trailing number.
            _list = new System.Collections.Hashtable();
            // _column_list maps each property name to a caption string. That caption is the name
            // itself for EditMode and ID, and Chinese text for the other 59.
            _column_list = new System.Collections.Hashtable();
            // _arraylist keeps the names in registration order, whereas Hashtable enumeration
            // order is unspecified. This list is the one to read when order matters: EditMode is
            // at index 0 and LineColor at index 60.
            _arraylist = new System.Collections.ArrayList();
            // Each block adds its ParaProperty without a guard, then makes three guarded adds. In
            // all 61 blocks the SqlDbType here matches the type text given to CTableColumn, for
            // example Int with "Int", and a new block should keep that pairing.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            // ArrayList.Add accepts duplicates, so this Contains check is what keeps a name from
            // being listed twice.
            if(!_arraylist.Contains("EditMode")){
                _arraylist.Add("EditMode");
                }if(!_column_list.ContainsKey("EditMode")){
                    // Hashtable.Add throws ArgumentException when the key already exists. The
                    // ContainsKey guards make a repeated name skip instead, so the first
                    // registration of a name wins.
                    _column_list.Add("EditMode", "EditMode");
                }if(!_list.ContainsKey("EditMode")){
                    // The trailing number starts at 1 and rises by one per block up to 61, always
                    // equal to the name's _arraylist index plus one.
                    _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
                    }
            // ID is registered as InputOutput, the only such direction in this constructor.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("ID")){
                _arraylist.Add("ID");
                }if(!_column_list.ContainsKey("ID")){
                    _column_list.Add("ID", "ID");
                }if(!_list.ContainsKey("ID")){
                    _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("ModuleID")){
                _arraylist.Add("ModuleID");
                }if(!_column_list.ContainsKey("ModuleID")){
                    // ModuleID is the first entry whose caption is Chinese text rather than its
                    // own name.
                    _column_list.Add("ModuleID", "模块ID");
                }if(!_list.ContainsKey("ModuleID")){
                    _list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceMainID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("SourceMainID")){
                _arraylist.Add("SourceMainID");
                }if(!_column_list.ContainsKey("SourceMainID")){
                    _column_list.Add("SourceMainID", "主表ID");
                }if(!_list.ContainsKey("SourceMainID")){
                    _list.Add("SourceMainID", new EvlaRa.DataLib.CTableColumn("SourceMainID","","Int",4));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("SpecID")){
                _arraylist.Add("SpecID");
                }if(!_column_list.ContainsKey("SpecID")){
                    _column_list.Add("SpecID", "产品规格ID");
                }if(!_list.ContainsKey("SpecID")){
                    _list.Add("SpecID", new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsSpecID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("PartsSpecID")){
                _arraylist.Add("PartsSpecID");
                }if(!_column_list.ContainsKey("PartsSpecID")){
                    _column_list.Add("PartsSpecID", "配件规格ID");
                }if(!_list.ContainsKey("PartsSpecID")){
                    _list.Add("PartsSpecID", new EvlaRa.DataLib.CTableColumn("PartsSpecID","","Int",6));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("PartsType")){
                _arraylist.Add("PartsType");
                }if(!_column_list.ContainsKey("PartsType")){
                    _column_list.Add("PartsType", "类型");
                }if(!_list.ContainsKey("PartsType")){
                    _list.Add("PartsType", new EvlaRa.DataLib.CTableColumn("PartsType","","Int",7));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductRatio", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("ProductRatio")){
                _arraylist.Add("ProductRatio");
                }if(!_column_list.ContainsKey("ProductRatio")){
                    _column_list.Add("ProductRatio", "成品比例");
                }if(!_list.ContainsKey("ProductRatio")){
                    _list.Add("ProductRatio", new EvlaRa.DataLib.CTableColumn("ProductRatio","","Int",8));
                    }
            // PartsRatio is the first Decimal registration. Its decimal field type and the
            // "Decimal" type text agree.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsRatio", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("PartsRatio")){
                _arraylist.Add("PartsRatio");
                }if(!_column_list.ContainsKey("PartsRatio")){
                    _column_list.Add("PartsRatio", "配件比例");
                }if(!_list.ContainsKey("PartsRatio")){
                    _list.Add("PartsRatio", new EvlaRa.DataLib.CTableColumn("PartsRatio","","Decimal",9));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("PartsNum")){
                _arraylist.Add("PartsNum");
                }if(!_column_list.ContainsKey("PartsNum")){
                    _column_list.Add("PartsNum", "配件数量");
                }if(!_list.ContainsKey("PartsNum")){
                    _list.Add("PartsNum", new EvlaRa.DataLib.CTableColumn("PartsNum","","Decimal",10));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CostPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("CostPrice")){
                _arraylist.Add("CostPrice");
                }if(!_column_list.ContainsKey("CostPrice")){
                    _column_list.Add("CostPrice", "成本价");
                }if(!_list.ContainsKey("CostPrice")){
                    _list.Add("CostPrice", new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",11));
                    }
            // PartGUID is the first string registered as Char instead of VarChar. The same Char
            // choice is repeated for RecGUID, ProductSpecGuid, IsWriteHistory and Status.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartGUID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("PartGUID")){
                _arraylist.Add("PartGUID");
                }if(!_column_list.ContainsKey("PartGUID")){
                    _column_list.Add("PartGUID", "自身GUID");
                }if(!_list.ContainsKey("PartGUID")){
                    _list.Add("PartGUID", new EvlaRa.DataLib.CTableColumn("PartGUID","","Char",12));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGUID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("RecGUID")){
                _arraylist.Add("RecGUID");
                }if(!_column_list.ContainsKey("RecGUID")){
                    _column_list.Add("RecGUID", "上一层GUID");
                }if(!_list.ContainsKey("RecGUID")){
                    _list.Add("RecGUID", new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",13));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductSpecGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("ProductSpecGuid")){
                _arraylist.Add("ProductSpecGuid");
                }if(!_column_list.ContainsKey("ProductSpecGuid")){
                    _column_list.Add("ProductSpecGuid", "规格GUID");
                }if(!_list.ContainsKey("ProductSpecGuid")){
                    _list.Add("ProductSpecGuid", new EvlaRa.DataLib.CTableColumn("ProductSpecGuid","","Char",14));
                    }
            // PartsUnit is the first VarChar registration, which is the mapping every other string
            // property except the five Char ones uses.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsUnit", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("PartsUnit")){
                _arraylist.Add("PartsUnit");
                }if(!_column_list.ContainsKey("PartsUnit")){
                    _column_list.Add("PartsUnit", "单位");
                }if(!_list.ContainsKey("PartsUnit")){
                    _list.Add("PartsUnit", new EvlaRa.DataLib.CTableColumn("PartsUnit","","VarChar",15));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("VersionNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("VersionNo")){
                _arraylist.Add("VersionNo");
                }if(!_column_list.ContainsKey("VersionNo")){
                    _column_list.Add("VersionNo", "版本号");
                }if(!_list.ContainsKey("VersionNo")){
                    _list.Add("VersionNo", new EvlaRa.DataLib.CTableColumn("VersionNo","","Int",16));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LastVersionNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("LastVersionNo")){
                _arraylist.Add("LastVersionNo");
                }if(!_column_list.ContainsKey("LastVersionNo")){
                    _column_list.Add("LastVersionNo", "上个版本号");
                }if(!_list.ContainsKey("LastVersionNo")){
                    _list.Add("LastVersionNo", new EvlaRa.DataLib.CTableColumn("LastVersionNo","","Int",17));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsWriteHistory", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("IsWriteHistory")){
                _arraylist.Add("IsWriteHistory");
                }if(!_column_list.ContainsKey("IsWriteHistory")){
                    _column_list.Add("IsWriteHistory", "是否写历史版本");
                }if(!_list.ContainsKey("IsWriteHistory")){
                    _list.Add("IsWriteHistory", new EvlaRa.DataLib.CTableColumn("IsWriteHistory","","Char",18));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("SortID")){
                _arraylist.Add("SortID");
                }if(!_column_list.ContainsKey("SortID")){
                    _column_list.Add("SortID", "排序");
                }if(!_list.ContainsKey("SortID")){
                    _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID","","Int",19));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("Status")){
                _arraylist.Add("Status");
                }if(!_column_list.ContainsKey("Status")){
                    _column_list.Add("Status", "状态");
                }if(!_list.ContainsKey("Status")){
                    _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status","","Char",20));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("GoodsCode")){
                _arraylist.Add("GoodsCode");
                }if(!_column_list.ContainsKey("GoodsCode")){
                    _column_list.Add("GoodsCode", "产品编码");
                }if(!_list.ContainsKey("GoodsCode")){
                    _list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",21));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BarCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("BarCode")){
                _arraylist.Add("BarCode");
                }if(!_column_list.ContainsKey("BarCode")){
                    _column_list.Add("BarCode", "条码");
                }if(!_list.ContainsKey("BarCode")){
                    _list.Add("BarCode", new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",22));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("SpecNo")){
                _arraylist.Add("SpecNo");
                }if(!_column_list.ContainsKey("SpecNo")){
                    _column_list.Add("SpecNo", "规格编码");
                }if(!_list.ContainsKey("SpecNo")){
                    _list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",23));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("GoodsCName")){
                _arraylist.Add("GoodsCName");
                }if(!_column_list.ContainsKey("GoodsCName")){
                    _column_list.Add("GoodsCName", "中文名称");
                }if(!_list.ContainsKey("GoodsCName")){
                    _list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",24));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("GoodsEName")){
                _arraylist.Add("GoodsEName");
                }if(!_column_list.ContainsKey("GoodsEName")){
                    _column_list.Add("GoodsEName", "英文名称");
                }if(!_list.ContainsKey("GoodsEName")){
                    _list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",25));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("TypeName")){
                _arraylist.Add("TypeName");
                }if(!_column_list.ContainsKey("TypeName")){
                    _column_list.Add("TypeName", "所属类别");
                }if(!_list.ContainsKey("TypeName")){
                    _list.Add("TypeName", new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",26));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("CustGoodsCode")){
                _arraylist.Add("CustGoodsCode");
                }if(!_column_list.ContainsKey("CustGoodsCode")){
                    _column_list.Add("CustGoodsCode", "客户货号");
                }if(!_list.ContainsKey("CustGoodsCode")){
                    _list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",27));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyerID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("SupplyerID")){
                _arraylist.Add("SupplyerID");
                }if(!_column_list.ContainsKey("SupplyerID")){
                    _column_list.Add("SupplyerID", "供应商ID");
                }if(!_list.ContainsKey("SupplyerID")){
                    _list.Add("SupplyerID", new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",28));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyerName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("SupplyerName")){
                _arraylist.Add("SupplyerName");
                }if(!_column_list.ContainsKey("SupplyerName")){
                    _column_list.Add("SupplyerName", "供应商");
                }if(!_list.ContainsKey("SupplyerName")){
                    _list.Add("SupplyerName", new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",29));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterCondition", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("OuterCondition")){
                _arraylist.Add("OuterCondition");
                }if(!_column_list.ContainsKey("OuterCondition")){
                    _column_list.Add("OuterCondition", "外部条件");
                }if(!_list.ContainsKey("OuterCondition")){
                    _list.Add("OuterCondition", new EvlaRa.DataLib.CTableColumn("OuterCondition","","VarChar",30));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("iTypeID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("iTypeID")){
                _arraylist.Add("iTypeID");
                }if(!_column_list.ContainsKey("iTypeID")){
                    _column_list.Add("iTypeID", "生成类型");
                }if(!_list.ContainsKey("iTypeID")){
                    _list.Add("iTypeID", new EvlaRa.DataLib.CTableColumn("iTypeID","","Int",31));
                    }
            // The char property PackAlone is registered as SqlDbType.Char with the matching "Char"
            // type text.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PackAlone", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("PackAlone")){
                _arraylist.Add("PackAlone");
                }if(!_column_list.ContainsKey("PackAlone")){
                    _column_list.Add("PackAlone", "与成品分开装箱");
                }if(!_list.ContainsKey("PackAlone")){
                    _list.Add("PackAlone", new EvlaRa.DataLib.CTableColumn("PackAlone","","Char",32));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryTypeID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("QueryTypeID")){
                _arraylist.Add("QueryTypeID");
                }if(!_column_list.ContainsKey("QueryTypeID")){
                    _column_list.Add("QueryTypeID", "查询类型");
                }if(!_list.ContainsKey("QueryTypeID")){
                    _list.Add("QueryTypeID", new EvlaRa.DataLib.CTableColumn("QueryTypeID","","Int",33));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCDesc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("GoodsCDesc")){
                _arraylist.Add("GoodsCDesc");
                }if(!_column_list.ContainsKey("GoodsCDesc")){
                    _column_list.Add("GoodsCDesc", "中文描述");
                }if(!_list.ContainsKey("GoodsCDesc")){
                    _list.Add("GoodsCDesc", new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",34));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEDesc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("GoodsEDesc")){
                _arraylist.Add("GoodsEDesc");
                }if(!_column_list.ContainsKey("GoodsEDesc")){
                    _column_list.Add("GoodsEDesc", "英文描述");
                }if(!_list.ContainsKey("GoodsEDesc")){
                    _list.Add("GoodsEDesc", new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",35));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GrossWeight", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("GrossWeight")){
                _arraylist.Add("GrossWeight");
                }if(!_column_list.ContainsKey("GrossWeight")){
                    _column_list.Add("GrossWeight", "毛重");
                }if(!_list.ContainsKey("GrossWeight")){
                    _list.Add("GrossWeight", new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",36));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NetWeight", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("NetWeight")){
                _arraylist.Add("NetWeight");
                }if(!_column_list.ContainsKey("NetWeight")){
                    _column_list.Add("NetWeight", "净重");
                }if(!_list.ContainsKey("NetWeight")){
                    _list.Add("NetWeight", new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",37));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterBulk", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("OuterBulk")){
                _arraylist.Add("OuterBulk");
                }if(!_column_list.ContainsKey("OuterBulk")){
                    _column_list.Add("OuterBulk", "体积");
                }if(!_list.ContainsKey("OuterBulk")){
                    _list.Add("OuterBulk", new EvlaRa.DataLib.CTableColumn("OuterBulk","","Decimal",38));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterLength", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("OuterLength")){
                _arraylist.Add("OuterLength");
                }if(!_column_list.ContainsKey("OuterLength")){
                    _column_list.Add("OuterLength", "外包装长");
                }if(!_list.ContainsKey("OuterLength")){
                    _list.Add("OuterLength", new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",39));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterWidth", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("OuterWidth")){
                _arraylist.Add("OuterWidth");
                }if(!_column_list.ContainsKey("OuterWidth")){
                    _column_list.Add("OuterWidth", "外包装宽");
                }if(!_list.ContainsKey("OuterWidth")){
                    _list.Add("OuterWidth", new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",40));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterHeight", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("OuterHeight")){
                _arraylist.Add("OuterHeight");
                }if(!_column_list.ContainsKey("OuterHeight")){
                    _column_list.Add("OuterHeight", "外包装高");
                }if(!_list.ContainsKey("OuterHeight")){
                    _list.Add("OuterHeight", new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",41));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterSize", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("OuterSize")){
                _arraylist.Add("OuterSize");
                }if(!_column_list.ContainsKey("OuterSize")){
                    _column_list.Add("OuterSize", "外包装尺寸");
                }if(!_list.ContainsKey("OuterSize")){
                    _list.Add("OuterSize", new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",42));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPiece", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("OuterPiece")){
                _arraylist.Add("OuterPiece");
                }if(!_column_list.ContainsKey("OuterPiece")){
                    _column_list.Add("OuterPiece", "外包装数量");
                }if(!_list.ContainsKey("OuterPiece")){
                    _list.Add("OuterPiece", new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",43));
                    }
            // This block differs from the others: between the ParaProperty and the guarded adds,
            // it also registers a query entry for OuterPackageUnit.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPackageUnit", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // A separate CTableColumn with the same four arguments as the _list entry below is
            // wrapped by CQueryShowPara.Instance and added without a guard. "DictPackageUnt"
            // appears in both calls, so editing one leaves the two column descriptions
            // disagreeing.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",44)));
            if(!_arraylist.Contains("OuterPackageUnit")){
                _arraylist.Add("OuterPackageUnit");
                }if(!_column_list.ContainsKey("OuterPackageUnit")){
                    _column_list.Add("OuterPackageUnit", "外包装单位");
                }if(!_list.ContainsKey("OuterPackageUnit")){
                    // OuterPackageUnit's _list entry is a second, distinct CTableColumn object,
                    // and it is the only _list entry whose second argument is not empty.
                    _list.Add("OuterPackageUnit", new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",44));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsImageID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("PartsImageID")){
                _arraylist.Add("PartsImageID");
                }if(!_column_list.ContainsKey("PartsImageID")){
                    _column_list.Add("PartsImageID", "图片ID");
                }if(!_list.ContainsKey("PartsImageID")){
                    _list.Add("PartsImageID", new EvlaRa.DataLib.CTableColumn("PartsImageID","","Int",45));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("HsCode")){
                _arraylist.Add("HsCode");
                }if(!_column_list.ContainsKey("HsCode")){
                    _column_list.Add("HsCode", "海关编码");
                }if(!_list.ContainsKey("HsCode")){
                    _list.Add("HsCode", new EvlaRa.DataLib.CTableColumn("HsCode","","VarChar",46));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("HsName")){
                _arraylist.Add("HsName");
                }if(!_column_list.ContainsKey("HsName")){
                    _column_list.Add("HsName", "报关品名");
                }if(!_list.ContainsKey("HsName")){
                    _list.Add("HsName", new EvlaRa.DataLib.CTableColumn("HsName","","VarChar",47));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsUnit", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("HsUnit")){
                _arraylist.Add("HsUnit");
                }if(!_column_list.ContainsKey("HsUnit")){
                    _column_list.Add("HsUnit", "报关单位");
                }if(!_list.ContainsKey("HsUnit")){
                    _list.Add("HsUnit", new EvlaRa.DataLib.CTableColumn("HsUnit","","VarChar",48));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AddRate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("AddRate")){
                _arraylist.Add("AddRate");
                }if(!_column_list.ContainsKey("AddRate")){
                    _column_list.Add("AddRate", "增值税率");
                }if(!_list.ContainsKey("AddRate")){
                    _list.Add("AddRate", new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",49));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BackRate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("BackRate")){
                _arraylist.Add("BackRate");
                }if(!_column_list.ContainsKey("BackRate")){
                    _column_list.Add("BackRate", "退税率");
                }if(!_list.ContainsKey("BackRate")){
                    _list.Add("BackRate", new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",50));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecOpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("ExecOpCode")){
                _arraylist.Add("ExecOpCode");
                }if(!_column_list.ContainsKey("ExecOpCode")){
                    _column_list.Add("ExecOpCode", "执行人");
                }if(!_list.ContainsKey("ExecOpCode")){
                    _list.Add("ExecOpCode", new EvlaRa.DataLib.CTableColumn("ExecOpCode","","VarChar",51));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecOpName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("ExecOpName")){
                _arraylist.Add("ExecOpName");
                }if(!_column_list.ContainsKey("ExecOpName")){
                    _column_list.Add("ExecOpName", "执行人名称");
                }if(!_list.ContainsKey("ExecOpName")){
                    _list.Add("ExecOpName", new EvlaRa.DataLib.CTableColumn("ExecOpName","","VarChar",52));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("JoinOpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("JoinOpCode")){
                _arraylist.Add("JoinOpCode");
                }if(!_column_list.ContainsKey("JoinOpCode")){
                    _column_list.Add("JoinOpCode", "参与人");
                }if(!_list.ContainsKey("JoinOpCode")){
                    _list.Add("JoinOpCode", new EvlaRa.DataLib.CTableColumn("JoinOpCode","","VarChar",53));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("JoinOpName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("JoinOpName")){
                _arraylist.Add("JoinOpName");
                }if(!_column_list.ContainsKey("JoinOpName")){
                    _column_list.Add("JoinOpName", "参与人名称");
                }if(!_list.ContainsKey("JoinOpName")){
                    _list.Add("JoinOpName", new EvlaRa.DataLib.CTableColumn("JoinOpName","","VarChar",54));
                    }
            // The five LevelID blocks take trailing numbers 55 to 59 in order, with captions for
            // the first through fifth levels.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LevelID1", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("LevelID1")){
                _arraylist.Add("LevelID1");
                }if(!_column_list.ContainsKey("LevelID1")){
                    _column_list.Add("LevelID1", "第一层目录");
                }if(!_list.ContainsKey("LevelID1")){
                    _list.Add("LevelID1", new EvlaRa.DataLib.CTableColumn("LevelID1","","Int",55));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LevelID2", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("LevelID2")){
                _arraylist.Add("LevelID2");
                }if(!_column_list.ContainsKey("LevelID2")){
                    _column_list.Add("LevelID2", "第二层目录");
                }if(!_list.ContainsKey("LevelID2")){
                    _list.Add("LevelID2", new EvlaRa.DataLib.CTableColumn("LevelID2","","Int",56));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LevelID3", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("LevelID3")){
                _arraylist.Add("LevelID3");
                }if(!_column_list.ContainsKey("LevelID3")){
                    _column_list.Add("LevelID3", "第三层目录");
                }if(!_list.ContainsKey("LevelID3")){
                    _list.Add("LevelID3", new EvlaRa.DataLib.CTableColumn("LevelID3","","Int",57));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LevelID4", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("LevelID4")){
                _arraylist.Add("LevelID4");
                }if(!_column_list.ContainsKey("LevelID4")){
                    _column_list.Add("LevelID4", "第四层目录");
                }if(!_list.ContainsKey("LevelID4")){
                    _list.Add("LevelID4", new EvlaRa.DataLib.CTableColumn("LevelID4","","Int",58));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LevelID5", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("LevelID5")){
                _arraylist.Add("LevelID5");
                }if(!_column_list.ContainsKey("LevelID5")){
                    _column_list.Add("LevelID5", "第五层目录");
                }if(!_list.ContainsKey("LevelID5")){
                    _list.Add("LevelID5", new EvlaRa.DataLib.CTableColumn("LevelID5","","Int",59));
                    }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsSpec", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("GoodsSpec")){
                _arraylist.Add("GoodsSpec");
                }if(!_column_list.ContainsKey("GoodsSpec")){
                    _column_list.Add("GoodsSpec", "规格说明");
                }if(!_list.ContainsKey("GoodsSpec")){
                    _list.Add("GoodsSpec", new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",60));
                    }
            // A new property needs a backing field, a property and a block after this one with
            // trailing number 62, so that _arraylist order and the numbers stay aligned.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LineColor", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("LineColor")){
                _arraylist.Add("LineColor");
                }if(!_column_list.ContainsKey("LineColor")){
                    _column_list.Add("LineColor", "记录颜色");
                }if(!_list.ContainsKey("LineColor")){
                    // After this last add, _arraylist holds 61 names, and _list and _column_list
                    // each hold 61 keys.
                    _list.Add("LineColor", new EvlaRa.DataLib.CTableColumn("LineColor","","Int",61));
                    }
            
        }
        //
        // Public methods
        //
        public static CPara_50063 Instance()
        {
            // Each call builds a new object, re-runs all 61 registrations and creates fresh _list,
            // _column_list and _arraylist containers. Values set on one instance are therefore
            // never seen through another.
            return new CPara_50063();
        }
    }
}
