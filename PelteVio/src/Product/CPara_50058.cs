/*
 * Holds one record of 44 typed values, each exposed as a plain get/set property. When an object is
 * built, it also describes the same 44 names to the inherited CParaBase holders: as SQL
 * parameters, display labels, an ordered list of column names and CTableColumn entries. The
 * private constructor fills those holders in a fixed order and numbers the columns 1 to 44. The
 * static Instance method is the only way to create an object. Property values and the registered
 * metadata are kept apart: setting a property changes none of the holders.
 */
using System;
using System.Data ;

namespace PelteVio.Product {

    /// <summary>
    ///产品配件报价维护
    /// </summary>
    public class CPara_50058 : EvlaRa.DataLib.CParaBase {
  
    
        /// <summary>
        /// Backing store for EditMode. Like every int and decimal field here, it starts at 0, so an
        /// unset value and an explicitly set 0 look the same to anyone reading the property.
        /// </summary>
        private int _EditMode ;
        /// <summary>
        /// Backs ID. The constructor registers ID's parameter as ParameterDirection.InputOutput,
        /// the only such registration; the other 43 names are registered as Input.
        /// </summary>
        private int _ID ;
        /// <summary>
        /// ProductID, SpecID and PartsSpecID are plain ints. Nothing in this class checks that they
        /// are positive or refer to anything, so 0 or a negative value passes through unchanged.
        /// </summary>
        private int _ProductID ;
        /// <summary>
        /// PartsType is an int with no range check here; whatever value the caller sets is what the
        /// property returns.
        /// </summary>
        private int _PartsType ;
        private int _SpecID ;
        private int _PartsSpecID ;
        /// <summary>
        /// ProductRatio is an int while PartsRatio is a decimal. A pair such as 2 and 0.5 fits, but
        /// a fractional ProductRatio has to be converted by the caller before it can be assigned.
        /// </summary>
        private int _ProductRatio ;
        /// <summary>
        /// A C# decimal holds far more digits than the (18,2) in the property comment, and this
        /// class never rounds, so an assigned 1.235 is kept as 1.235.
        /// </summary>
        private decimal _PartsRatio ;
        /// <summary>
        /// CostPrice follows the same rule: no rounding and no sign check, so a negative value is
        /// stored exactly as given.
        /// </summary>
        private decimal _CostPrice ;
        /// <summary>
        /// String fields start as an empty string, not null, so a fresh object returns "" from each
        /// string property until a setter runs. A setter given null stores null.
        /// </summary>
        private string _PartsUnit = "";
        /// <summary>
        /// VersionNo and LastVersionNo are independent here. No code compares them or increments
        /// either one.
        /// </summary>
        private int _VersionNo ;
        private int _LastVersionNo ;
        /// <summary>
        /// RecGUID and ProductSpecGuid are documented as Char(32), but their setters accept a
        /// string of any length.
        /// </summary>
        private string _RecGUID = "";
        private string _ProductSpecGuid = "";
        /// <summary>
        /// IsWriteHistory and Status are single-character Char(1) columns held as strings. Nothing
        /// here restricts which characters they hold or checks that they are exactly one character
        /// long.
        /// </summary>
        private string _IsWriteHistory = "";
        /// <summary>
        /// SortID defaults to 0, so every object whose SortID is never set carries the same sort
        /// value.
        /// </summary>
        private int _SortID ;
        private string _Status = "";
        /// <summary>
        /// GoodsCode, SpecNo and BarCode are free text. The VarChar lengths in their property
        /// comments (200, 23 and 255) are not checked on assignment.
        /// </summary>
        private string _GoodsCode = "";
        private string _SpecNo = "";
        private string _BarCode = "";
        private string _GoodsCName = "";
        private string _GoodsEName = "";
        /// <summary>
        /// CustGoodsCode and SpecCustGoodsCode are separate fields with separate registrations at
        /// ordinals 23 and 44; setting one leaves the other unchanged.
        /// </summary>
        private string _CustGoodsCode = "";
        private string _TypeName = "";
        private string _GoodsCDesc = "";
        private string _GoodsEDesc = "";
        /// <summary>
        /// SupplyerID and SupplyerName are stored separately, so keeping the name in step with the
        /// ID is up to whoever sets them.
        /// </summary>
        private int _SupplyerID ;
        private string _SupplyerName = "";
        /// <summary>
        /// HsCode, HsName and HsUnit are each registered as VarChar parameters. HsCode is
        /// documented as VarChar(11), yet any length is accepted here.
        /// </summary>
        private string _HsCode = "";
        private string _HsName = "";
        private string _HsUnit = "";
        /// <summary>
        /// AddRate and BackRate are documented with four decimal places. As decimals they can hold
        /// more, and no check here limits them to any range.
        /// </summary>
        private decimal _AddRate ;
        private decimal _BackRate ;
        /// <summary>
        /// GrossWeight and NetWeight are independent values; nothing here requires GrossWeight to
        /// be at least NetWeight.
        /// </summary>
        private decimal _GrossWeight ;
        private decimal _NetWeight ;
        /// <summary>
        /// OuterBulk is not computed from OuterLength, OuterWidth and OuterHeight, and OuterSize is
        /// not built from them. All five are set one by one, so they can disagree.
        /// </summary>
        private decimal _OuterBulk ;
        private decimal _OuterLength ;
        private decimal _OuterWidth ;
        private decimal _OuterHeight ;
        private string _OuterSize = "";
        /// <summary>
        /// OuterPiece is a decimal although its comment gives zero decimal places, so a value such
        /// as 12.5 is stored without rounding.
        /// </summary>
        private decimal _OuterPiece ;
        /// <summary>
        /// OuterPackageUnit is the only column whose registrations pass DictPackageUnt as the
        /// second CTableColumn argument; every other column passes an empty string there.
        /// </summary>
        private string _OuterPackageUnit = "";
        /// <summary>
        /// PartsImageID is an int that defaults to 0, like the other ID fields.
        /// </summary>
        private int _PartsImageID ;
        private string _SpecCustGoodsCode = "";
         #region 字段

       /// <summary>
       /// EditMode Int(10,0)
       /// </summary>
        public int EditMode
        {
            // Every property in this region is a bare pass-through to its backing field. There is
            // no validation, conversion or change notification, and no property touches the
            // inherited parameter holders.
            set{ _EditMode=value;}
            get{return _EditMode;}
        }
        
       /// <summary>
       /// ID Int(10,0)
       /// </summary>
        public int ID
        {
            // Reading ID returns whatever was last assigned through this setter. This class
            // contains no code that writes a returned InputOutput parameter value into _ID.
            set{ _ID=value;}
            get{return _ID;}
        }
        
       /// <summary>
       /// 产品ID Int(10,0)
       /// </summary>
        public int ProductID
        {
            set{ _ProductID=value;}
            get{return _ProductID;}
        }
        
       /// <summary>
       /// 类型 Int(10,0)
       /// </summary>
        public int PartsType
        {
            set{ _PartsType=value;}
            get{return _PartsType;}
        }
        
       /// <summary>
       /// 产品规格ID Int(10,0)
       /// </summary>
        public int SpecID
        {
            set{ _SpecID=value;}
            get{return _SpecID;}
        }
        
       /// <summary>
       /// 配件规格ID Int(10,0)
       /// </summary>
        public int PartsSpecID
        {
            set{ _PartsSpecID=value;}
            get{return _PartsSpecID;}
        }
        
       /// <summary>
       /// 成品比例 Int(10,0)
       /// </summary>
        public int ProductRatio
        {
            set{ _ProductRatio=value;}
            get{return _ProductRatio;}
        }
        
       /// <summary>
       /// 配件比例 Decimal((18,2))
       /// </summary>
        public decimal PartsRatio
        {
            // PartsRatio and CostPrice pair with SqlDbType.Decimal registrations, and the
            // constructor passes no precision or scale with them. The (18,2) in the comment is
            // therefore not applied anywhere in this class.
            set{ _PartsRatio=value;}
            get{return _PartsRatio;}
        }
        
       /// <summary>
       /// 成本价 Decimal((18,2))
       /// </summary>
        public decimal CostPrice
        {
            set{ _CostPrice=value;}
            get{return _CostPrice;}
        }
        
       /// <summary>
       /// 单位 VarChar(20)
       /// </summary>
        public string PartsUnit
        {
            // PartsUnit, like the other string properties, stores exactly the reference it is
            // given, including null or an over-length value.
            set{ _PartsUnit=value;}
            get{return _PartsUnit;}
        }
        
       /// <summary>
       /// 版本号 Int(10,0)
       /// </summary>
        public int VersionNo
        {
            set{ _VersionNo=value;}
            get{return _VersionNo;}
        }
        
       /// <summary>
       /// 上个版本号 Int(10,0)
       /// </summary>
        public int LastVersionNo
        {
            set{ _LastVersionNo=value;}
            get{return _LastVersionNo;}
        }
        
       /// <summary>
       /// GUID Char(32)
       /// </summary>
        public string RecGUID
        {
            // Assigning RecGUID leaves ProductSpecGuid untouched. The two are separate Char
            // registrations at ordinals 13 and 14.
            set{ _RecGUID=value;}
            get{return _RecGUID;}
        }
        
       /// <summary>
       /// 产品自身Guid Char(32)
       /// </summary>
        public string ProductSpecGuid
        {
            set{ _ProductSpecGuid=value;}
            get{return _ProductSpecGuid;}
        }
        
       /// <summary>
       /// 是否写历史 Char(1)
       /// </summary>
        public string IsWriteHistory
        {
            // IsWriteHistory is held as a string, not a bool, and this class does not interpret
            // the character stored in it.
            set{ _IsWriteHistory=value;}
            get{return _IsWriteHistory;}
        }
        
       /// <summary>
       /// 排序 Int(10,0)
       /// </summary>
        public int SortID
        {
            set{ _SortID=value;}
            get{return _SortID;}
        }
        
       /// <summary>
       /// 状态 Char(1)
       /// </summary>
        public string Status
        {
            set{ _Status=value;}
            get{return _Status;}
        }
        
       /// <summary>
       /// 产品编码 VarChar(200)
       /// </summary>
        public string GoodsCode
        {
            set{ _GoodsCode=value;}
            get{return _GoodsCode;}
        }
        
       /// <summary>
       /// 规格编码 VarChar(23)
       /// </summary>
        public string SpecNo
        {
            // SpecNo is documented as VarChar(23), but a 30-character value set here is kept at 30
            // characters.
            set{ _SpecNo=value;}
            get{return _SpecNo;}
        }
        
       /// <summary>
       /// 条码 VarChar(255)
       /// </summary>
        public string BarCode
        {
            set{ _BarCode=value;}
            get{return _BarCode;}
        }
        
       /// <summary>
       /// 中文名称 VarChar(255)
       /// </summary>
        public string GoodsCName
        {
            set{ _GoodsCName=value;}
            get{return _GoodsCName;}
        }
        
       /// <summary>
       /// 英文名称 VarChar(255)
       /// </summary>
        public string GoodsEName
        {
            set{ _GoodsEName=value;}
            get{return _GoodsEName;}
        }
        
       /// <summary>
       /// 客户货号 VarChar(255)
       /// </summary>
        public string CustGoodsCode
        {
            set{ _CustGoodsCode=value;}
            get{return _CustGoodsCode;}
        }
        
       /// <summary>
       /// 类别名称 VarChar(100)
       /// </summary>
        public string TypeName
        {
            set{ _TypeName=value;}
            get{return _TypeName;}
        }
        
       /// <summary>
       /// 中文描述 VarChar(100)
       /// </summary>
        public string GoodsCDesc
        {
            set{ _GoodsCDesc=value;}
            get{return _GoodsCDesc;}
        }
        
       /// <summary>
       /// 英文描述 VarChar(100)
       /// </summary>
        public string GoodsEDesc
        {
            set{ _GoodsEDesc=value;}
            get{return _GoodsEDesc;}
        }
        
       /// <summary>
       /// 供应商ID Int(10,0)
       /// </summary>
        public int SupplyerID
        {
            set{ _SupplyerID=value;}
            get{return _SupplyerID;}
        }
        
       /// <summary>
       /// 供应商名称 VarChar(50)
       /// </summary>
        public string SupplyerName
        {
            set{ _SupplyerName=value;}
            get{return _SupplyerName;}
        }
        
       /// <summary>
       /// 海关编码 VarChar(11)
       /// </summary>
        public string HsCode
        {
            set{ _HsCode=value;}
            get{return _HsCode;}
        }
        
       /// <summary>
       /// 报关品名 VarChar(255)
       /// </summary>
        public string HsName
        {
            set{ _HsName=value;}
            get{return _HsName;}
        }
        
       /// <summary>
       /// 报关单位 VarChar(20)
       /// </summary>
        public string HsUnit
        {
            set{ _HsUnit=value;}
            get{return _HsUnit;}
        }
        
       /// <summary>
       /// 增值税率 Decimal((18,4))
       /// </summary>
        public decimal AddRate
        {
            // AddRate is never combined with BackRate or any other value in this class. It feeds
            // only its own Decimal registration at ordinal 32.
            set{ _AddRate=value;}
            get{return _AddRate;}
        }
        
       /// <summary>
       /// 退税率 Decimal((18,4))
       /// </summary>
        public decimal BackRate
        {
            set{ _BackRate=value;}
            get{return _BackRate;}
        }
        
       /// <summary>
       /// 毛重 Decimal((18,3))
       /// </summary>
        public decimal GrossWeight
        {
            set{ _GrossWeight=value;}
            get{return _GrossWeight;}
        }
        
       /// <summary>
       /// 净重 Decimal((18,3))
       /// </summary>
        public decimal NetWeight
        {
            set{ _NetWeight=value;}
            get{return _NetWeight;}
        }
        
       /// <summary>
       /// 体积 Decimal((18,4))
       /// </summary>
        public decimal OuterBulk
        {
            set{ _OuterBulk=value;}
            get{return _OuterBulk;}
        }
        
       /// <summary>
       /// 长 Decimal((18,4))
       /// </summary>
        public decimal OuterLength
        {
            set{ _OuterLength=value;}
            get{return _OuterLength;}
        }
        
       /// <summary>
       /// 宽 Decimal((18,4))
       /// </summary>
        public decimal OuterWidth
        {
            set{ _OuterWidth=value;}
            get{return _OuterWidth;}
        }
        
       /// <summary>
       /// 高 Decimal((18,4))
       /// </summary>
        public decimal OuterHeight
        {
            set{ _OuterHeight=value;}
            get{return _OuterHeight;}
        }
        
       /// <summary>
       /// 外包装尺寸 VarChar(30)
       /// </summary>
        public string OuterSize
        {
            // OuterSize is text while the three dimensions are decimals. A value such as 40*30*20
            // written here is not parsed into OuterLength, OuterWidth or OuterHeight.
            set{ _OuterSize=value;}
            get{return _OuterSize;}
        }
        
       /// <summary>
       /// 外包装数量 Decimal((18,0))
       /// </summary>
        public decimal OuterPiece
        {
            set{ _OuterPiece=value;}
            get{return _OuterPiece;}
        }
        
       /// <summary>
       /// 外包装单位 VarChar(20)
       /// </summary>
        public string OuterPackageUnit
        {
            // The getter returns the stored text itself. This property does no lookup against the
            // DictPackageUnt name registered in the constructor.
            set{ _OuterPackageUnit=value;}
            get{return _OuterPackageUnit;}
        }
        
       /// <summary>
       /// 图片ID Int(10,0)
       /// </summary>
        public int PartsImageID
        {
            set{ _PartsImageID=value;}
            get{return _PartsImageID;}
        }
        
       /// <summary>
       /// 规格客户货号 VarChar(255)
       /// </summary>
        public string SpecCustGoodsCode
        {
            // This is the last property; it matches ordinal 44, the final column registered in the
            // constructor.
            set{ _SpecCustGoodsCode=value;}
            get{return _SpecCustGoodsCode;}
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// 参数构造函数
        /// </summary>
        private CPara_50058()
        {
            // Each new object assigns the five inherited holders before any registration, because
            // every Add, Contains and ContainsKey call below uses them. The two collection objects
            // come from their own Instance factory methods.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps each column name to its CTableColumn, which carries the name, a
            // dictionary name, the type text and the 1-based ordinal.
            _list = new System.Collections.Hashtable();
             // _column_list maps each column name to its display label. The label is the same text
             // as the property's doc summary without the SQL type; for example, RecGUID maps to
             // GUID.
             _column_list = new System.Collections.Hashtable();
            // Hashtable enumeration does not follow insertion order, so _arraylist is what keeps
            // the column sequence: index 0 is EditMode and index 43 is SpecCustGoodsCode.
            _arraylist = new System.Collections.ArrayList();
			
			// Every column uses the same pattern. First, a ParaProperty with its direction and
			// SqlDbType is added unconditionally. Then, only if the name is not yet in _arraylist,
			// the name is appended there and its label and CTableColumn are added. The
			// ParaProperty add sits outside that guard, so a repeated name would still reach it.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));            if (!_arraylist.Contains("EditMode"))
            {
                // The name is appended to _arraylist before the two Hashtable adds, which keeps
                // its position and its CTableColumn ordinal in step: position equals ordinal minus
                // one, so EditMode sits at index 0 with ordinal 1.
                _arraylist.Add ("EditMode");
                if (!_column_list.ContainsKey("EditMode"))
                {
                    // Hashtable.Add throws ArgumentException on an existing key, and the
                    // ContainsKey check avoids that. EditMode and ID are the only names whose
                    // label is the name itself.
                    _column_list.Add("EditMode", "EditMode");
                }
                if (!_list.ContainsKey("EditMode"))
                {
                    // The arguments are the column name, an empty dictionary name, type text
                    // matching the SqlDbType just registered, and ordinal 1.
                    _list.Add ("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));            if (!_arraylist.Contains("ID"))
            {
                // ID is the second column, at ordinal 2 and index 1. Its ParaProperty, added just
                // above, is the one registered as InputOutput.
                _arraylist.Add ("ID");
                if (!_column_list.ContainsKey("ID"))
                {
                    _column_list.Add("ID", "ID");
                }
                if (!_list.ContainsKey("ID"))
                {
                    _list.Add ("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID", ParameterDirection.Input, SqlDbType.Int));            if (!_arraylist.Contains("ProductID"))
            {
                // From here on, labels differ from their keys. Code that reads _column_list values
                // gets the label text, while lookups in _list and _arraylist use the English key.
                _arraylist.Add ("ProductID");
                if (!_column_list.ContainsKey("ProductID"))
                {
                    _column_list.Add("ProductID", "产品ID");
                }
                if (!_list.ContainsKey("ProductID"))
                {
                    _list.Add ("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",3));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsType", ParameterDirection.Input, SqlDbType.Int));            if (!_arraylist.Contains("PartsType"))
            {
                _arraylist.Add ("PartsType");
                if (!_column_list.ContainsKey("PartsType"))
                {
                    _column_list.Add("PartsType", "类型");
                }
                if (!_list.ContainsKey("PartsType"))
                {
                    _list.Add ("PartsType",new EvlaRa.DataLib.CTableColumn("PartsType","","Int",4));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecID", ParameterDirection.Input, SqlDbType.Int));            if (!_arraylist.Contains("SpecID"))
            {
                _arraylist.Add ("SpecID");
                if (!_column_list.ContainsKey("SpecID"))
                {
                    _column_list.Add("SpecID", "产品规格ID");
                }
                if (!_list.ContainsKey("SpecID"))
                {
                    _list.Add ("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsSpecID", ParameterDirection.Input, SqlDbType.Int));            if (!_arraylist.Contains("PartsSpecID"))
            {
                _arraylist.Add ("PartsSpecID");
                if (!_column_list.ContainsKey("PartsSpecID"))
                {
                    _column_list.Add("PartsSpecID", "配件规格ID");
                }
                if (!_list.ContainsKey("PartsSpecID"))
                {
                    _list.Add ("PartsSpecID",new EvlaRa.DataLib.CTableColumn("PartsSpecID","","Int",6));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductRatio", ParameterDirection.Input, SqlDbType.Int));            if (!_arraylist.Contains("ProductRatio"))
            {
                _arraylist.Add ("ProductRatio");
                if (!_column_list.ContainsKey("ProductRatio"))
                {
                    _column_list.Add("ProductRatio", "成品比例");
                }
                if (!_list.ContainsKey("ProductRatio"))
                {
                    // In each block here, the type text in the CTableColumn repeats the SqlDbType
                    // member name. ProductRatio uses Int, and PartsRatio, next, uses Decimal.
                    _list.Add ("ProductRatio",new EvlaRa.DataLib.CTableColumn("ProductRatio","","Int",7));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsRatio", ParameterDirection.Input, SqlDbType.Decimal));            if (!_arraylist.Contains("PartsRatio"))
            {
                _arraylist.Add ("PartsRatio");
                if (!_column_list.ContainsKey("PartsRatio"))
                {
                    _column_list.Add("PartsRatio", "配件比例");
                }
                if (!_list.ContainsKey("PartsRatio"))
                {
                    _list.Add ("PartsRatio",new EvlaRa.DataLib.CTableColumn("PartsRatio","","Decimal",8));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CostPrice", ParameterDirection.Input, SqlDbType.Decimal));            if (!_arraylist.Contains("CostPrice"))
            {
                _arraylist.Add ("CostPrice");
                if (!_column_list.ContainsKey("CostPrice"))
                {
                    _column_list.Add("CostPrice", "成本价");
                }
                if (!_list.ContainsKey("CostPrice"))
                {
                    _list.Add ("CostPrice",new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",9));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsUnit", ParameterDirection.Input, SqlDbType.VarChar));            if (!_arraylist.Contains("PartsUnit"))
            {
                _arraylist.Add ("PartsUnit");
                if (!_column_list.ContainsKey("PartsUnit"))
                {
                    _column_list.Add("PartsUnit", "单位");
                }
                if (!_list.ContainsKey("PartsUnit"))
                {
                    // PartsUnit is the first VarChar column, at ordinal 10. Neither of its
                    // registrations passes a length with the type.
                    _list.Add ("PartsUnit",new EvlaRa.DataLib.CTableColumn("PartsUnit","","VarChar",10));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("VersionNo", ParameterDirection.Input, SqlDbType.Int));            if (!_arraylist.Contains("VersionNo"))
            {
                _arraylist.Add ("VersionNo");
                if (!_column_list.ContainsKey("VersionNo"))
                {
                    _column_list.Add("VersionNo", "版本号");
                }
                if (!_list.ContainsKey("VersionNo"))
                {
                    _list.Add ("VersionNo",new EvlaRa.DataLib.CTableColumn("VersionNo","","Int",11));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LastVersionNo", ParameterDirection.Input, SqlDbType.Int));            if (!_arraylist.Contains("LastVersionNo"))
            {
                _arraylist.Add ("LastVersionNo");
                if (!_column_list.ContainsKey("LastVersionNo"))
                {
                    _column_list.Add("LastVersionNo", "上个版本号");
                }
                if (!_list.ContainsKey("LastVersionNo"))
                {
                    _list.Add ("LastVersionNo",new EvlaRa.DataLib.CTableColumn("LastVersionNo","","Int",12));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGUID", ParameterDirection.Input, SqlDbType.Char));            if (!_arraylist.Contains("RecGUID"))
            {
                _arraylist.Add ("RecGUID");
                if (!_column_list.ContainsKey("RecGUID"))
                {
                    _column_list.Add("RecGUID", "GUID");
                }
                if (!_list.ContainsKey("RecGUID"))
                {
                    // RecGUID registers as SqlDbType.Char, unlike the VarChar columns, and no size
                    // of 32 is passed with it.
                    _list.Add ("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",13));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductSpecGuid", ParameterDirection.Input, SqlDbType.Char));            if (!_arraylist.Contains("ProductSpecGuid"))
            {
                _arraylist.Add ("ProductSpecGuid");
                if (!_column_list.ContainsKey("ProductSpecGuid"))
                {
                    _column_list.Add("ProductSpecGuid", "产品自身Guid");
                }
                if (!_list.ContainsKey("ProductSpecGuid"))
                {
                    _list.Add ("ProductSpecGuid",new EvlaRa.DataLib.CTableColumn("ProductSpecGuid","","Char",14));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsWriteHistory", ParameterDirection.Input, SqlDbType.Char));            if (!_arraylist.Contains("IsWriteHistory"))
            {
                _arraylist.Add ("IsWriteHistory");
                if (!_column_list.ContainsKey("IsWriteHistory"))
                {
                    _column_list.Add("IsWriteHistory", "是否写历史");
                }
                if (!_list.ContainsKey("IsWriteHistory"))
                {
                    _list.Add ("IsWriteHistory",new EvlaRa.DataLib.CTableColumn("IsWriteHistory","","Char",15));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add ("SortID");
                if (!_column_list.ContainsKey("SortID"))
                {
                    _column_list.Add("SortID", "排序");
                }
                if (!_list.ContainsKey("SortID"))
                {
                    // Ordinal 16 for SortID is only the column's position in this list; it is
                    // unrelated to the value the SortID property holds.
                    _list.Add ("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",16));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));            if (!_arraylist.Contains("Status"))
            {
                _arraylist.Add ("Status");
                if (!_column_list.ContainsKey("Status"))
                {
                    _column_list.Add("Status", "状态");
                }
                if (!_list.ContainsKey("Status"))
                {
                    _list.Add ("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",17));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode", ParameterDirection.Input, SqlDbType.VarChar));            if (!_arraylist.Contains("GoodsCode"))
            {
                _arraylist.Add ("GoodsCode");
                if (!_column_list.ContainsKey("GoodsCode"))
                {
                    _column_list.Add("GoodsCode", "产品编码");
                }
                if (!_list.ContainsKey("GoodsCode"))
                {
                    // GoodsCode is the 18th name added, so it lands at _arraylist index 17 with
                    // ordinal 18. Inserting a new column above it would mean renumbering every
                    // later ordinal to keep that match.
                    _list.Add ("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",18));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo", ParameterDirection.Input, SqlDbType.VarChar));            if (!_arraylist.Contains("SpecNo"))
            {
                _arraylist.Add ("SpecNo");
                if (!_column_list.ContainsKey("SpecNo"))
                {
                    _column_list.Add("SpecNo", "规格编码");
                }
                if (!_list.ContainsKey("SpecNo"))
                {
                    _list.Add ("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",19));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BarCode", ParameterDirection.Input, SqlDbType.VarChar));            if (!_arraylist.Contains("BarCode"))
            {
                _arraylist.Add ("BarCode");
                if (!_column_list.ContainsKey("BarCode"))
                {
                    _column_list.Add("BarCode", "条码");
                }
                if (!_list.ContainsKey("BarCode"))
                {
                    _list.Add ("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",20));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName", ParameterDirection.Input, SqlDbType.VarChar));            if (!_arraylist.Contains("GoodsCName"))
            {
                _arraylist.Add ("GoodsCName");
                if (!_column_list.ContainsKey("GoodsCName"))
                {
                    _column_list.Add("GoodsCName", "中文名称");
                }
                if (!_list.ContainsKey("GoodsCName"))
                {
                    _list.Add ("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",21));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName", ParameterDirection.Input, SqlDbType.VarChar));            if (!_arraylist.Contains("GoodsEName"))
            {
                _arraylist.Add ("GoodsEName");
                if (!_column_list.ContainsKey("GoodsEName"))
                {
                    _column_list.Add("GoodsEName", "英文名称");
                }
                if (!_list.ContainsKey("GoodsEName"))
                {
                    _list.Add ("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",22));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode", ParameterDirection.Input, SqlDbType.VarChar));            if (!_arraylist.Contains("CustGoodsCode"))
            {
                _arraylist.Add ("CustGoodsCode");
                if (!_column_list.ContainsKey("CustGoodsCode"))
                {
                    _column_list.Add("CustGoodsCode", "客户货号");
                }
                if (!_list.ContainsKey("CustGoodsCode"))
                {
                    _list.Add ("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",23));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeName", ParameterDirection.Input, SqlDbType.VarChar));            if (!_arraylist.Contains("TypeName"))
            {
                _arraylist.Add ("TypeName");
                if (!_column_list.ContainsKey("TypeName"))
                {
                    _column_list.Add("TypeName", "类别名称");
                }
                if (!_list.ContainsKey("TypeName"))
                {
                    _list.Add ("TypeName",new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",24));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCDesc", ParameterDirection.Input, SqlDbType.VarChar));            if (!_arraylist.Contains("GoodsCDesc"))
            {
                _arraylist.Add ("GoodsCDesc");
                if (!_column_list.ContainsKey("GoodsCDesc"))
                {
                    _column_list.Add("GoodsCDesc", "中文描述");
                }
                if (!_list.ContainsKey("GoodsCDesc"))
                {
                    _list.Add ("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",25));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEDesc", ParameterDirection.Input, SqlDbType.VarChar));            if (!_arraylist.Contains("GoodsEDesc"))
            {
                _arraylist.Add ("GoodsEDesc");
                if (!_column_list.ContainsKey("GoodsEDesc"))
                {
                    _column_list.Add("GoodsEDesc", "英文描述");
                }
                if (!_list.ContainsKey("GoodsEDesc"))
                {
                    _list.Add ("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",26));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyerID", ParameterDirection.Input, SqlDbType.Int));            if (!_arraylist.Contains("SupplyerID"))
            {
                _arraylist.Add ("SupplyerID");
                if (!_column_list.ContainsKey("SupplyerID"))
                {
                    _column_list.Add("SupplyerID", "供应商ID");
                }
                if (!_list.ContainsKey("SupplyerID"))
                {
                    // The key string here is spelled exactly like the property, SupplyerID.
                    // Constructor keys and property names are the same text for all 44 columns.
                    _list.Add ("SupplyerID",new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",27));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyerName", ParameterDirection.Input, SqlDbType.VarChar));            if (!_arraylist.Contains("SupplyerName"))
            {
                _arraylist.Add ("SupplyerName");
                if (!_column_list.ContainsKey("SupplyerName"))
                {
                    _column_list.Add("SupplyerName", "供应商名称");
                }
                if (!_list.ContainsKey("SupplyerName"))
                {
                    _list.Add ("SupplyerName",new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",28));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsCode", ParameterDirection.Input, SqlDbType.VarChar));            if (!_arraylist.Contains("HsCode"))
            {
                _arraylist.Add ("HsCode");
                if (!_column_list.ContainsKey("HsCode"))
                {
                    _column_list.Add("HsCode", "海关编码");
                }
                if (!_list.ContainsKey("HsCode"))
                {
                    _list.Add ("HsCode",new EvlaRa.DataLib.CTableColumn("HsCode","","VarChar",29));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsName", ParameterDirection.Input, SqlDbType.VarChar));            if (!_arraylist.Contains("HsName"))
            {
                _arraylist.Add ("HsName");
                if (!_column_list.ContainsKey("HsName"))
                {
                    _column_list.Add("HsName", "报关品名");
                }
                if (!_list.ContainsKey("HsName"))
                {
                    _list.Add ("HsName",new EvlaRa.DataLib.CTableColumn("HsName","","VarChar",30));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsUnit", ParameterDirection.Input, SqlDbType.VarChar));            if (!_arraylist.Contains("HsUnit"))
            {
                _arraylist.Add ("HsUnit");
                if (!_column_list.ContainsKey("HsUnit"))
                {
                    _column_list.Add("HsUnit", "报关单位");
                }
                if (!_list.ContainsKey("HsUnit"))
                {
                    _list.Add ("HsUnit",new EvlaRa.DataLib.CTableColumn("HsUnit","","VarChar",31));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AddRate", ParameterDirection.Input, SqlDbType.Decimal));            if (!_arraylist.Contains("AddRate"))
            {
                _arraylist.Add ("AddRate");
                if (!_column_list.ContainsKey("AddRate"))
                {
                    _column_list.Add("AddRate", "增值税率");
                }
                if (!_list.ContainsKey("AddRate"))
                {
                    // AddRate and BackRate, at ordinals 32 and 33, register as Decimal with no
                    // scale, whatever the four places in their doc comments say.
                    _list.Add ("AddRate",new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",32));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BackRate", ParameterDirection.Input, SqlDbType.Decimal));            if (!_arraylist.Contains("BackRate"))
            {
                _arraylist.Add ("BackRate");
                if (!_column_list.ContainsKey("BackRate"))
                {
                    _column_list.Add("BackRate", "退税率");
                }
                if (!_list.ContainsKey("BackRate"))
                {
                    _list.Add ("BackRate",new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",33));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GrossWeight", ParameterDirection.Input, SqlDbType.Decimal));            if (!_arraylist.Contains("GrossWeight"))
            {
                _arraylist.Add ("GrossWeight");
                if (!_column_list.ContainsKey("GrossWeight"))
                {
                    _column_list.Add("GrossWeight", "毛重");
                }
                if (!_list.ContainsKey("GrossWeight"))
                {
                    _list.Add ("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",34));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NetWeight", ParameterDirection.Input, SqlDbType.Decimal));            if (!_arraylist.Contains("NetWeight"))
            {
                _arraylist.Add ("NetWeight");
                if (!_column_list.ContainsKey("NetWeight"))
                {
                    _column_list.Add("NetWeight", "净重");
                }
                if (!_list.ContainsKey("NetWeight"))
                {
                    _list.Add ("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",35));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterBulk", ParameterDirection.Input, SqlDbType.Decimal));            if (!_arraylist.Contains("OuterBulk"))
            {
                _arraylist.Add ("OuterBulk");
                if (!_column_list.ContainsKey("OuterBulk"))
                {
                    _column_list.Add("OuterBulk", "体积");
                }
                if (!_list.ContainsKey("OuterBulk"))
                {
                    // OuterBulk, OuterLength, OuterWidth and OuterHeight take ordinals 36 to 39 in
                    // that order, so _arraylist holds them at indices 35 to 38.
                    _list.Add ("OuterBulk",new EvlaRa.DataLib.CTableColumn("OuterBulk","","Decimal",36));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterLength", ParameterDirection.Input, SqlDbType.Decimal));            if (!_arraylist.Contains("OuterLength"))
            {
                _arraylist.Add ("OuterLength");
                if (!_column_list.ContainsKey("OuterLength"))
                {
                    _column_list.Add("OuterLength", "长");
                }
                if (!_list.ContainsKey("OuterLength"))
                {
                    _list.Add ("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",37));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterWidth", ParameterDirection.Input, SqlDbType.Decimal));            if (!_arraylist.Contains("OuterWidth"))
            {
                _arraylist.Add ("OuterWidth");
                if (!_column_list.ContainsKey("OuterWidth"))
                {
                    _column_list.Add("OuterWidth", "宽");
                }
                if (!_list.ContainsKey("OuterWidth"))
                {
                    _list.Add ("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",38));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterHeight", ParameterDirection.Input, SqlDbType.Decimal));            if (!_arraylist.Contains("OuterHeight"))
            {
                _arraylist.Add ("OuterHeight");
                if (!_column_list.ContainsKey("OuterHeight"))
                {
                    _column_list.Add("OuterHeight", "高");
                }
                if (!_list.ContainsKey("OuterHeight"))
                {
                    _list.Add ("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",39));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterSize", ParameterDirection.Input, SqlDbType.VarChar));            if (!_arraylist.Contains("OuterSize"))
            {
                _arraylist.Add ("OuterSize");
                if (!_column_list.ContainsKey("OuterSize"))
                {
                    _column_list.Add("OuterSize", "外包装尺寸");
                }
                if (!_list.ContainsKey("OuterSize"))
                {
                    _list.Add ("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",40));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPiece", ParameterDirection.Input, SqlDbType.Decimal));            if (!_arraylist.Contains("OuterPiece"))
            {
                _arraylist.Add ("OuterPiece");
                if (!_column_list.ContainsKey("OuterPiece"))
                {
                    _column_list.Add("OuterPiece", "外包装数量");
                }
                if (!_list.ContainsKey("OuterPiece"))
                {
                    // OuterPiece, at ordinal 41, registers as Decimal, matching its decimal field
                    // despite the zero scale in its comment.
                    _list.Add ("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",41));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPackageUnit", ParameterDirection.Input, SqlDbType.VarChar));            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",42)));            if (!_arraylist.Contains("OuterPackageUnit"))
            {
                // OuterPackageUnit is the one column that is also added, on the line above, to
                // _qurycollection through CQueryShowPara.Instance. That add, like the ParaProperty
                // add, runs before and outside the duplicate-name guard.
                _arraylist.Add ("OuterPackageUnit");
                if (!_column_list.ContainsKey("OuterPackageUnit"))
                {
                    _column_list.Add("OuterPackageUnit", "外包装单位");
                }
                if (!_list.ContainsKey("OuterPackageUnit"))
                {
                    // This CTableColumn repeats the one given to _qurycollection: the same name,
                    // DictPackageUnt, VarChar and ordinal 42, built as a separate object. Changing
                    // one without the other would make the two holders describe the column
                    // differently.
                    _list.Add ("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",42));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsImageID", ParameterDirection.Input, SqlDbType.Int));            if (!_arraylist.Contains("PartsImageID"))
            {
                _arraylist.Add ("PartsImageID");
                if (!_column_list.ContainsKey("PartsImageID"))
                {
                    _column_list.Add("PartsImageID", "图片ID");
                }
                if (!_list.ContainsKey("PartsImageID"))
                {
                    // After OuterPackageUnit, the blocks go back to an empty dictionary name for
                    // ordinals 43 and 44.
                    _list.Add ("PartsImageID",new EvlaRa.DataLib.CTableColumn("PartsImageID","","Int",43));
                }
            }            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecCustGoodsCode", ParameterDirection.Input, SqlDbType.VarChar));            if (!_arraylist.Contains("SpecCustGoodsCode"))
            {
                _arraylist.Add ("SpecCustGoodsCode");
                if (!_column_list.ContainsKey("SpecCustGoodsCode"))
                {
                    _column_list.Add("SpecCustGoodsCode", "规格客户货号");
                }
                if (!_list.ContainsKey("SpecCustGoodsCode"))
                {
                    // This is the final entry, at ordinal 44 and _arraylist index 43. A column
                    // appended after it would take ordinal 45 and need a field, a property and a
                    // block of this same shape.
                    _list.Add ("SpecCustGoodsCode",new EvlaRa.DataLib.CTableColumn("SpecCustGoodsCode","","VarChar",44));
                }
            }
        }
        #endregion
        /// <summary>
        /// Each call builds a new object and reruns all 44 registrations. Because the constructor
        /// is private, this is the only way to obtain an instance from outside the class.
        /// </summary>
        public static CPara_50058 Instance()
        {
            // Nothing is cached, so two calls return two distinct objects whose property values
            // are independent of each other.
            return new CPara_50058();
        }
    }
}
