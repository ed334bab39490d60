/*
 * Holds the values of one record as a parameter object and, when built, describes every property
 * to a set of inherited collections. The private constructor goes through the properties in one
 * fixed order. For each one it adds a ParaProperty carrying the name, parameter direction and
 * SqlDbType, and appends the name to an ordered list. It also maps the name to a caption string
 * and stores a CTableColumn keyed by the name. GoodsUnit and OuterPackageUnit are also added to a
 * query collection through CQueryShowPara. Instance is the only way to construct the object, and
 * it returns a fresh one on each call.
 */
using System;
using System.Data;
              
namespace PelteVio.Contract {
    /// <summary>
    /// The constructor is private, so instances come only through Instance. The
    /// _propertycollection, _qurycollection, _list, _column_list and _arraylist members it fills
    /// are not declared here and come from CParaBase. Every public property is a plain get/set pair
    /// over a private backing field. None of them validates, raises notifications or touches
    /// another property, so assigning one value never changes any other.
    /// </summary>
    public class CPara_70025 : EvlaRa.DataLib.CParaBase{ 
                /// <summary>
                /// EditMode is registered first. It is the only property whose caption in
                /// _column_list is its own name. Nothing in this class limits which int values it
                /// may hold.
                /// </summary>
                int _EditMode;
        public int EditMode{
            get{return _EditMode;}
            set{_EditMode=value;}
        }
        /// <summary>
        /// ContractProductID is the one property registered with ParameterDirection.InputOutput;
        /// every other property is Input. In ADO.NET terms a value can come back through that
        /// parameter after execution, but this class has no code that copies such a value into this
        /// field.
        /// </summary>
        int _ContractProductID;
        public int ContractProductID{
            get{return _ContractProductID;}
            set{_ContractProductID=value;}
        }
        /// <summary>
        /// Int IDs default to 0 until assigned. This class keeps no separate "unset" flag, so an ID
        /// that was never set and one explicitly set to 0 look the same.
        /// </summary>
        int _ContractID;
        public int ContractID{
            get{return _ContractID;}
            set{_ContractID=value;}
        }
        int _ProductID;
        public int ProductID{
            get{return _ProductID;}
            set{_ProductID=value;}
        }
        int _SchemeID;
        public int SchemeID{
            get{return _SchemeID;}
            set{_SchemeID=value;}
        }
        int _SpecID;
        public int SpecID{
            get{return _SpecID;}
            set{_SpecID=value;}
        }
        /// <summary>
        /// String backing fields start as the empty string rather than null, so reading any text
        /// property of a fresh instance yields "". Because the setter stores whatever it receives,
        /// only an explicit null assignment can make one null.
        /// </summary>
        string _BarCode="";
        public string BarCode{
            get{return _BarCode;}
            set{_BarCode=value;}
        }
        string _GoodsCode="";
        public string GoodsCode{
            get{return _GoodsCode;}
            set{_GoodsCode=value;}
        }
        string _SpecNo="";
        public string SpecNo{
            get{return _SpecNo;}
            set{_SpecNo=value;}
        }
        string _CustGoodsCode="";
        public string CustGoodsCode{
            get{return _CustGoodsCode;}
            set{_CustGoodsCode=value;}
        }
        string _GoodsCName="";
        public string GoodsCName{
            get{return _GoodsCName;}
            set{_GoodsCName=value;}
        }
        string _GoodsEName="";
        public string GoodsEName{
            get{return _GoodsEName;}
            set{_GoodsEName=value;}
        }
        string _GoodsSpec="";
        public string GoodsSpec{
            get{return _GoodsSpec;}
            set{_GoodsSpec=value;}
        }
        /// <summary>
        /// StockCustID and StockCustName are independent fields. Setting the ID does not look up or
        /// refresh the name, so the two can disagree if only one of them is assigned.
        /// </summary>
        int _StockCustID;
        public int StockCustID{
            get{return _StockCustID;}
            set{_StockCustID=value;}
        }
        string _StockCustName="";
        public string StockCustName{
            get{return _StockCustName;}
            set{_StockCustName=value;}
        }
        string _GoodsCDesc="";
        public string GoodsCDesc{
            get{return _GoodsCDesc;}
            set{_GoodsCDesc=value;}
        }
        string _GoodsEDesc="";
        public string GoodsEDesc{
            get{return _GoodsEDesc;}
            set{_GoodsEDesc=value;}
        }
        /// <summary>
        /// Decimal backing fields default to 0m. No rounding or scaling is applied on set, so a
        /// value such as 1.23456m is stored exactly as given.
        /// </summary>
        decimal _GoodsNum;
        public decimal GoodsNum{
            get{return _GoodsNum;}
            set{_GoodsNum=value;}
        }
        /// <summary>
        /// The constructor ties GoodsUnit to the DictNumUnt name, yet this setter accepts any
        /// string. Nothing here restricts the value to entries associated with that name.
        /// </summary>
        string _GoodsUnit="";
        public string GoodsUnit{
            get{return _GoodsUnit;}
            set{_GoodsUnit=value;}
        }
        decimal _NumPerPiece;
        public decimal NumPerPiece{
            get{return _NumPerPiece;}
            set{_NumPerPiece=value;}
        }
        decimal _PieceNum;
        public decimal PieceNum{
            get{return _PieceNum;}
            set{_PieceNum=value;}
        }
        decimal _NumPerBox;
        public decimal NumPerBox{
            get{return _NumPerBox;}
            set{_NumPerBox=value;}
        }
        decimal _ShipNum;
        public decimal ShipNum{
            get{return _ShipNum;}
            set{_ShipNum=value;}
        }
        decimal _ListStockNum;
        public decimal ListStockNum{
            get{return _ListStockNum;}
            set{_ListStockNum=value;}
        }
        decimal _StockNum;
        public decimal StockNum{
            get{return _StockNum;}
            set{_StockNum=value;}
        }
        decimal _LeaveNum;
        public decimal LeaveNum{
            get{return _LeaveNum;}
            set{_LeaveNum=value;}
        }
        /// <summary>
        /// NetWeight and SubtotalNet, like the gross and bulk pairs below, are stored separately.
        /// Changing NetWeight or GoodsNum leaves SubtotalNet at whatever value it last had.
        /// </summary>
        decimal _NetWeight;
        public decimal NetWeight{
            get{return _NetWeight;}
            set{_NetWeight=value;}
        }
        decimal _SubtotalNet;
        public decimal SubtotalNet{
            get{return _SubtotalNet;}
            set{_SubtotalNet=value;}
        }
        decimal _GrossWeight;
        public decimal GrossWeight{
            get{return _GrossWeight;}
            set{_GrossWeight=value;}
        }
        decimal _SubtotalGross;
        public decimal SubtotalGross{
            get{return _SubtotalGross;}
            set{_SubtotalGross=value;}
        }
        decimal _GoodsBulk;
        public decimal GoodsBulk{
            get{return _GoodsBulk;}
            set{_GoodsBulk=value;}
        }
        decimal _SubtotalBulk;
        public decimal SubtotalBulk{
            get{return _SubtotalBulk;}
            set{_SubtotalBulk=value;}
        }
        /// <summary>
        /// OuterLength, OuterWidth and OuterHeight are held apart from the text OuterSize and from
        /// GoodsBulk. None of these setters rebuilds OuterSize or GoodsBulk from the three
        /// dimensions.
        /// </summary>
        decimal _OuterLength;
        public decimal OuterLength{
            get{return _OuterLength;}
            set{_OuterLength=value;}
        }
        decimal _OuterWidth;
        public decimal OuterWidth{
            get{return _OuterWidth;}
            set{_OuterWidth=value;}
        }
        decimal _OuterHeight;
        public decimal OuterHeight{
            get{return _OuterHeight;}
            set{_OuterHeight=value;}
        }
        decimal _OuterPiece;
        public decimal OuterPiece{
            get{return _OuterPiece;}
            set{_OuterPiece=value;}
        }
        /// <summary>
        /// Like GoodsUnit, this string is linked in the constructor to a name, DictPackageUnt. The
        /// setter still stores any value it is given.
        /// </summary>
        string _OuterPackageUnit="";
        public string OuterPackageUnit{
            get{return _OuterPackageUnit;}
            set{_OuterPackageUnit=value;}
        }
        string _OuterSize="";
        public string OuterSize{
            get{return _OuterSize;}
            set{_OuterSize=value;}
        }
        /// <summary>
        /// SortID is stored as given. This class never reads it to order anything: the order of
        /// _arraylist is fixed by the sequence of blocks in the constructor.
        /// </summary>
        int _SortID;
        public int SortID{
            get{return _SortID;}
            set{_SortID=value;}
        }
        int _QuotedID;
        public int QuotedID{
            get{return _QuotedID;}
            set{_QuotedID=value;}
        }
        int _QuotedProductID;
        public int QuotedProductID{
            get{return _QuotedProductID;}
            set{_QuotedProductID=value;}
        }
        int _BoxSchemeID;
        public int BoxSchemeID{
            get{return _BoxSchemeID;}
            set{_BoxSchemeID=value;}
        }
        decimal _FOBPrice;
        public decimal FOBPrice{
            get{return _FOBPrice;}
            set{_FOBPrice=value;}
        }
        int _StockMoneyKindID;
        public int StockMoneyKindID{
            get{return _StockMoneyKindID;}
            set{_StockMoneyKindID=value;}
        }
        /// <summary>
        /// StockExchangeRate is stored next to StockMoneyKindID with no link between them. A rate
        /// of 0 is accepted, and nothing here converts CostPrice or any other price by it.
        /// </summary>
        decimal _StockExchangeRate;
        public decimal StockExchangeRate{
            get{return _StockExchangeRate;}
            set{_StockExchangeRate=value;}
        }
        decimal _CostPrice;
        public decimal CostPrice{
            get{return _CostPrice;}
            set{_CostPrice=value;}
        }
        decimal _SetCostPrice;
        public decimal SetCostPrice{
            get{return _SetCostPrice;}
            set{_SetCostPrice=value;}
        }
        /// <summary>
        /// UnitPrice/TotalPrice and FCUnitPrice/FCTotalPrice form two parallel pairs that the
        /// setters keep no relation between. For example, with UnitPrice 2.5 and GoodsNum 10,
        /// TotalPrice keeps whatever was last assigned to it rather than becoming 25.
        /// </summary>
        decimal _UnitPrice;
        public decimal UnitPrice{
            get{return _UnitPrice;}
            set{_UnitPrice=value;}
        }
        decimal _TotalPrice;
        public decimal TotalPrice{
            get{return _TotalPrice;}
            set{_TotalPrice=value;}
        }
        decimal _FCUnitPrice;
        public decimal FCUnitPrice{
            get{return _FCUnitPrice;}
            set{_FCUnitPrice=value;}
        }
        decimal _FCTotalPrice;
        public decimal FCTotalPrice{
            get{return _FCTotalPrice;}
            set{_FCTotalPrice=value;}
        }
        /// <summary>
        /// LineColor is a plain int. This class does not interpret its value or its bits in any
        /// way.
        /// </summary>
        int _LineColor;
        public int LineColor{
            get{return _LineColor;}
            set{_LineColor=value;}
        }
        /// <summary>
        /// RecGuid is the only property registered as SqlDbType.Char rather than VarChar, and like
        /// the other strings it starts empty. No GUID is generated here, so a fresh instance
        /// carries "" until the caller assigns one.
        /// </summary>
        string _RecGuid="";
        public string RecGuid{
            get{return _RecGuid;}
            set{_RecGuid=value;}
        }

        /// <summary>
        /// Each call creates new Hashtables and a new ArrayList, then registers the 53 properties
        /// one block at a time in a fixed sequence. Every block repeats the same steps so that a
        /// name ends up in the parameter collection, the ordered list, the caption map and the
        /// column map. Adding a property therefore takes a new field/property pair above and a
        /// matching block here; otherwise it appears in none of these collections.
        /// </summary>
        private CPara_70025() {
            // The two shared-style collections come from their types' Instance factories. The
            // three collections below are created with new, so those three always start empty for
            // each object.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            // Both Hashtables use default string equality, which is case-sensitive and ordinal. A
            // key is found only when the lookup spells it exactly as the property name is written
            // in these blocks.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable(); 
            // Of the name collections, only _arraylist keeps insertion order, so it records the
            // sequence in which the blocks run. After the constructor it holds 53 names, with
            // EditMode at index 0 and RecGuid at index 52.
            _arraylist = new System.Collections.ArrayList();
            
                      
            // Each ParaProperty is built from the property name, a direction and a SqlDbType. The
            // SqlDbType matches the C# type of the backing field: Int for int, VarChar or Char for
            // string, Decimal for decimal. It has to change along with the field's type.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int)); 
            // The Contains and ContainsKey checks stop a repeated name from being added a second
            // time. Without them, a second Hashtable.Add with an existing key would throw
            // ArgumentException and abort the constructor partway through.
            if (!_arraylist.Contains("EditMode")){
                _arraylist.Add("EditMode");
            }
            // _column_list maps each property name to a caption string. Captions are values, not
            // keys, so two names may share one caption, as SpecID and GoodsSpec do further down.
            if (!_column_list.ContainsKey("EditMode")){
                _column_list.Add("EditMode","EditMode");
            }
            // CTableColumn takes four arguments: the property name, a second string, the type name
            // as text and a number. The second string is empty in every block except GoodsUnit and
            // OuterPackageUnit. The type text repeats the SqlDbType name used in the ParaProperty
            // call just above.
            if (!_list.ContainsKey("EditMode")){
                _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode",@"","Int",1)); 
            }

            // This block is the one place where the direction differs from Input. The
            // ordered-list, caption and column entries are built exactly as for the Input
            // properties.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractProductID", ParameterDirection.InputOutput, SqlDbType.Int)); 
            if (!_arraylist.Contains("ContractProductID")){
                _arraylist.Add("ContractProductID");
            }
            if (!_column_list.ContainsKey("ContractProductID")){
                // The caption stored for ContractProductID is the short string ID rather than the
                // property name.
                _column_list.Add("ContractProductID","ID");
            }
            if (!_list.ContainsKey("ContractProductID")){
                _list.Add("ContractProductID",new EvlaRa.DataLib.CTableColumn("ContractProductID",@"","Int",2)); 
            }

            // From ContractID until GoodsUnit, the blocks differ only in name, SqlDbType, caption
            // and column number.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractID", ParameterDirection.Input, SqlDbType.Int)); 
            if (!_arraylist.Contains("ContractID")){
                _arraylist.Add("ContractID");
            }
            if (!_column_list.ContainsKey("ContractID")){
                _column_list.Add("ContractID","单据ID");
            }
            if (!_list.ContainsKey("ContractID")){
                _list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID",@"","Int",3)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID", ParameterDirection.Input, SqlDbType.Int)); 
            if (!_arraylist.Contains("ProductID")){
                _arraylist.Add("ProductID");
            }
            if (!_column_list.ContainsKey("ProductID")){
                _column_list.Add("ProductID","产品ID");
            }
            if (!_list.ContainsKey("ProductID")){
                _list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID",@"","Int",4)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID", ParameterDirection.Input, SqlDbType.Int)); 
            if (!_arraylist.Contains("SchemeID")){
                _arraylist.Add("SchemeID");
            }
            if (!_column_list.ContainsKey("SchemeID")){
                _column_list.Add("SchemeID","属性方案ID");
            }
            if (!_list.ContainsKey("SchemeID")){
                _list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID",@"","Int",5)); 
            }

            // SpecID is registered as Int while GoodsSpec is VarChar, yet both receive the same
            // caption string. A reverse lookup from caption to property name would therefore find
            // two matches.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecID", ParameterDirection.Input, SqlDbType.Int)); 
            if (!_arraylist.Contains("SpecID")){
                _arraylist.Add("SpecID");
            }
            if (!_column_list.ContainsKey("SpecID")){
                _column_list.Add("SpecID","规格");
            }
            if (!_list.ContainsKey("SpecID")){
                _list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID",@"","Int",6)); 
            }

            // BarCode is the first string property. Its ParaProperty uses SqlDbType.VarChar, and
            // its CTableColumn type text is "VarChar" to match.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BarCode", ParameterDirection.Input, SqlDbType.VarChar)); 
            if (!_arraylist.Contains("BarCode")){
                _arraylist.Add("BarCode");
            }
            if (!_column_list.ContainsKey("BarCode")){
                _column_list.Add("BarCode","产品条码");
            }
            if (!_list.ContainsKey("BarCode")){
                _list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode",@"","VarChar",7)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode", ParameterDirection.Input, SqlDbType.VarChar)); 
            if (!_arraylist.Contains("GoodsCode")){
                _arraylist.Add("GoodsCode");
            }
            if (!_column_list.ContainsKey("GoodsCode")){
                _column_list.Add("GoodsCode","产品编码");
            }
            if (!_list.ContainsKey("GoodsCode")){
                _list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode",@"","VarChar",8)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo", ParameterDirection.Input, SqlDbType.VarChar)); 
            if (!_arraylist.Contains("SpecNo")){
                _arraylist.Add("SpecNo");
            }
            if (!_column_list.ContainsKey("SpecNo")){
                _column_list.Add("SpecNo","规格编号");
            }
            if (!_list.ContainsKey("SpecNo")){
                _list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo",@"","VarChar",9)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode", ParameterDirection.Input, SqlDbType.VarChar)); 
            if (!_arraylist.Contains("CustGoodsCode")){
                _arraylist.Add("CustGoodsCode");
            }
            if (!_column_list.ContainsKey("CustGoodsCode")){
                _column_list.Add("CustGoodsCode","客户货号");
            }
            if (!_list.ContainsKey("CustGoodsCode")){
                _list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode",@"","VarChar",10)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName", ParameterDirection.Input, SqlDbType.VarChar)); 
            if (!_arraylist.Contains("GoodsCName")){
                _arraylist.Add("GoodsCName");
            }
            if (!_column_list.ContainsKey("GoodsCName")){
                _column_list.Add("GoodsCName","中文名称");
            }
            if (!_list.ContainsKey("GoodsCName")){
                _list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName",@"","VarChar",11)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName", ParameterDirection.Input, SqlDbType.VarChar)); 
            if (!_arraylist.Contains("GoodsEName")){
                _arraylist.Add("GoodsEName");
            }
            if (!_column_list.ContainsKey("GoodsEName")){
                _column_list.Add("GoodsEName","英文名称");
            }
            if (!_list.ContainsKey("GoodsEName")){
                _list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName",@"","VarChar",12)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsSpec", ParameterDirection.Input, SqlDbType.VarChar)); 
            if (!_arraylist.Contains("GoodsSpec")){
                _arraylist.Add("GoodsSpec");
            }
            if (!_column_list.ContainsKey("GoodsSpec")){
                _column_list.Add("GoodsSpec","规格");
            }
            if (!_list.ContainsKey("GoodsSpec")){
                _list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec",@"","VarChar",14)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockCustID", ParameterDirection.Input, SqlDbType.Int)); 
            if (!_arraylist.Contains("StockCustID")){
                _arraylist.Add("StockCustID");
            }
            if (!_column_list.ContainsKey("StockCustID")){
                _column_list.Add("StockCustID","供应商ID");
            }
            if (!_list.ContainsKey("StockCustID")){
                _list.Add("StockCustID",new EvlaRa.DataLib.CTableColumn("StockCustID",@"","Int",15)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockCustName", ParameterDirection.Input, SqlDbType.VarChar)); 
            if (!_arraylist.Contains("StockCustName")){
                _arraylist.Add("StockCustName");
            }
            if (!_column_list.ContainsKey("StockCustName")){
                _column_list.Add("StockCustName","供应商");
            }
            if (!_list.ContainsKey("StockCustName")){
                _list.Add("StockCustName",new EvlaRa.DataLib.CTableColumn("StockCustName",@"","VarChar",16)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCDesc", ParameterDirection.Input, SqlDbType.VarChar)); 
            if (!_arraylist.Contains("GoodsCDesc")){
                _arraylist.Add("GoodsCDesc");
            }
            if (!_column_list.ContainsKey("GoodsCDesc")){
                _column_list.Add("GoodsCDesc","中文描述");
            }
            if (!_list.ContainsKey("GoodsCDesc")){
                _list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc",@"","VarChar",17)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEDesc", ParameterDirection.Input, SqlDbType.VarChar)); 
            if (!_arraylist.Contains("GoodsEDesc")){
                _arraylist.Add("GoodsEDesc");
            }
            if (!_column_list.ContainsKey("GoodsEDesc")){
                _column_list.Add("GoodsEDesc","英文描述");
            }
            if (!_list.ContainsKey("GoodsEDesc")){
                _list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc",@"","VarChar",18)); 
            }

            // GoodsNum is the first Decimal registration. Of the 53 properties, 26 are Decimal, 13
            // Int, 13 VarChar and one Char.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("GoodsNum")){
                _arraylist.Add("GoodsNum");
            }
            if (!_column_list.ContainsKey("GoodsNum")){
                _column_list.Add("GoodsNum","数量");
            }
            if (!_list.ContainsKey("GoodsNum")){
                _list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum",@"","Decimal",18)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsUnit", ParameterDirection.Input, SqlDbType.VarChar)); 
            // GoodsUnit goes into _qurycollection as well as the usual four places, via
            // CQueryShowPara.Instance wrapping a CTableColumn whose second argument is DictNumUnt.
            // Traced through, this block adds (GoodsUnit, Input, VarChar) to _propertycollection.
            // It appends GoodsUnit to _arraylist as the 19th name, at index 18, and passes the
            // number 19 to both CTableColumn objects.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",19)));
            if (!_arraylist.Contains("GoodsUnit")){
                _arraylist.Add("GoodsUnit");
            }
            if (!_column_list.ContainsKey("GoodsUnit")){
                _column_list.Add("GoodsUnit","单位");
            }
            if (!_list.ContainsKey("GoodsUnit")){
                // A second CTableColumn with the same four arguments is created here for _list.
                // The object stored in _list is therefore distinct from the one handed to
                // CQueryShowPara.Instance, and changing one does not change the other.
                _list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",19)); 
            }

            // NumPerPiece, PieceNum and NumPerBox are separate Decimal inputs, and none is
            // computed from the others. For instance, a GoodsNum of 100 with NumPerPiece 10 does
            // not set PieceNum to 10.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NumPerPiece", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("NumPerPiece")){
                _arraylist.Add("NumPerPiece");
            }
            if (!_column_list.ContainsKey("NumPerPiece")){
                _column_list.Add("NumPerPiece","每件数量");
            }
            if (!_list.ContainsKey("NumPerPiece")){
                _list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece",@"","Decimal",20)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PieceNum", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("PieceNum")){
                _arraylist.Add("PieceNum");
            }
            if (!_column_list.ContainsKey("PieceNum")){
                _column_list.Add("PieceNum","件数");
            }
            if (!_list.ContainsKey("PieceNum")){
                _list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum",@"","Decimal",21)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NumPerBox", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("NumPerBox")){
                _arraylist.Add("NumPerBox");
            }
            if (!_column_list.ContainsKey("NumPerBox")){
                _column_list.Add("NumPerBox","每柜数量");
            }
            if (!_list.ContainsKey("NumPerBox")){
                _list.Add("NumPerBox",new EvlaRa.DataLib.CTableColumn("NumPerBox",@"","Decimal",22)); 
            }

            // ShipNum, ListStockNum, StockNum and LeaveNum are each registered as independent
            // Decimal inputs, with consecutive numbers 23 to 26. No block reads another property's
            // value.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShipNum", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("ShipNum")){
                _arraylist.Add("ShipNum");
            }
            if (!_column_list.ContainsKey("ShipNum")){
                _column_list.Add("ShipNum","已出运数量");
            }
            if (!_list.ContainsKey("ShipNum")){
                _list.Add("ShipNum",new EvlaRa.DataLib.CTableColumn("ShipNum",@"","Decimal",23)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ListStockNum", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("ListStockNum")){
                _arraylist.Add("ListStockNum");
            }
            if (!_column_list.ContainsKey("ListStockNum")){
                _column_list.Add("ListStockNum","任务数量");
            }
            if (!_list.ContainsKey("ListStockNum")){
                _list.Add("ListStockNum",new EvlaRa.DataLib.CTableColumn("ListStockNum",@"","Decimal",24)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockNum", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("StockNum")){
                _arraylist.Add("StockNum");
            }
            if (!_column_list.ContainsKey("StockNum")){
                _column_list.Add("StockNum","采购数量");
            }
            if (!_list.ContainsKey("StockNum")){
                _list.Add("StockNum",new EvlaRa.DataLib.CTableColumn("StockNum",@"","Decimal",25)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LeaveNum", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("LeaveNum")){
                _arraylist.Add("LeaveNum");
            }
            if (!_column_list.ContainsKey("LeaveNum")){
                _column_list.Add("LeaveNum","未出运数量");
            }
            if (!_list.ContainsKey("LeaveNum")){
                _list.Add("LeaveNum",new EvlaRa.DataLib.CTableColumn("LeaveNum",@"","Decimal",26)); 
            }

            // The weight and bulk blocks come in value/subtotal pairs, registered back to back
            // with consecutive numbers 27 through 32.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NetWeight", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("NetWeight")){
                _arraylist.Add("NetWeight");
            }
            if (!_column_list.ContainsKey("NetWeight")){
                _column_list.Add("NetWeight","净重");
            }
            if (!_list.ContainsKey("NetWeight")){
                _list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight",@"","Decimal",27)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SubtotalNet", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("SubtotalNet")){
                _arraylist.Add("SubtotalNet");
            }
            if (!_column_list.ContainsKey("SubtotalNet")){
                _column_list.Add("SubtotalNet","净重小计");
            }
            if (!_list.ContainsKey("SubtotalNet")){
                _list.Add("SubtotalNet",new EvlaRa.DataLib.CTableColumn("SubtotalNet",@"","Decimal",28)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GrossWeight", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("GrossWeight")){
                _arraylist.Add("GrossWeight");
            }
            if (!_column_list.ContainsKey("GrossWeight")){
                _column_list.Add("GrossWeight","毛重");
            }
            if (!_list.ContainsKey("GrossWeight")){
                _list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight",@"","Decimal",29)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SubtotalGross", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("SubtotalGross")){
                _arraylist.Add("SubtotalGross");
            }
            if (!_column_list.ContainsKey("SubtotalGross")){
                _column_list.Add("SubtotalGross","毛重小计");
            }
            if (!_list.ContainsKey("SubtotalGross")){
                _list.Add("SubtotalGross",new EvlaRa.DataLib.CTableColumn("SubtotalGross",@"","Decimal",30)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsBulk", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("GoodsBulk")){
                _arraylist.Add("GoodsBulk");
            }
            if (!_column_list.ContainsKey("GoodsBulk")){
                _column_list.Add("GoodsBulk","体积");
            }
            if (!_list.ContainsKey("GoodsBulk")){
                _list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk",@"","Decimal",31)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SubtotalBulk", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("SubtotalBulk")){
                _arraylist.Add("SubtotalBulk");
            }
            if (!_column_list.ContainsKey("SubtotalBulk")){
                _column_list.Add("SubtotalBulk","体积小计");
            }
            if (!_list.ContainsKey("SubtotalBulk")){
                _list.Add("SubtotalBulk",new EvlaRa.DataLib.CTableColumn("SubtotalBulk",@"","Decimal",32)); 
            }

            // The four outer-package dimension blocks are Decimal inputs numbered 33 to 36.
            // OuterSize, two blocks below, is a VarChar.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterLength", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("OuterLength")){
                _arraylist.Add("OuterLength");
            }
            if (!_column_list.ContainsKey("OuterLength")){
                _column_list.Add("OuterLength","外包装长");
            }
            if (!_list.ContainsKey("OuterLength")){
                _list.Add("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength",@"","Decimal",33)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterWidth", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("OuterWidth")){
                _arraylist.Add("OuterWidth");
            }
            if (!_column_list.ContainsKey("OuterWidth")){
                _column_list.Add("OuterWidth","外包装宽");
            }
            if (!_list.ContainsKey("OuterWidth")){
                _list.Add("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth",@"","Decimal",34)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterHeight", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("OuterHeight")){
                _arraylist.Add("OuterHeight");
            }
            if (!_column_list.ContainsKey("OuterHeight")){
                _column_list.Add("OuterHeight","外包装高");
            }
            if (!_list.ContainsKey("OuterHeight")){
                _list.Add("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight",@"","Decimal",35)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPiece", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("OuterPiece")){
                _arraylist.Add("OuterPiece");
            }
            if (!_column_list.ContainsKey("OuterPiece")){
                _column_list.Add("OuterPiece","外包装数量");
            }
            if (!_list.ContainsKey("OuterPiece")){
                _list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece",@"","Decimal",36)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPackageUnit", ParameterDirection.Input, SqlDbType.VarChar)); 
            // OuterPackageUnit is the second and last property added to _qurycollection. Its
            // CTableColumn carries DictPackageUnt and the number 37, and as with GoodsUnit, an
            // identical CTableColumn is built again for _list.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",37)));
            if (!_arraylist.Contains("OuterPackageUnit")){
                _arraylist.Add("OuterPackageUnit");
            }
            if (!_column_list.ContainsKey("OuterPackageUnit")){
                _column_list.Add("OuterPackageUnit","外包装单位");
            }
            if (!_list.ContainsKey("OuterPackageUnit")){
                _list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",37)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterSize", ParameterDirection.Input, SqlDbType.VarChar)); 
            if (!_arraylist.Contains("OuterSize")){
                _arraylist.Add("OuterSize");
            }
            if (!_column_list.ContainsKey("OuterSize")){
                _column_list.Add("OuterSize","外包装尺寸");
            }
            if (!_list.ContainsKey("OuterSize")){
                _list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize",@"","VarChar",38)); 
            }

            // SortID lands at index 38 in _arraylist because it is the 39th block to run; its own
            // value plays no part in that position.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int)); 
            if (!_arraylist.Contains("SortID")){
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID")){
                _column_list.Add("SortID","排序序号");
            }
            if (!_list.ContainsKey("SortID")){
                _list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID",@"","Int",39)); 
            }

            // QuotedID and QuotedProductID are plain Int inputs numbered 40 and 41. Nothing here
            // checks that the second belongs to the first.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QuotedID", ParameterDirection.Input, SqlDbType.Int)); 
            if (!_arraylist.Contains("QuotedID")){
                _arraylist.Add("QuotedID");
            }
            if (!_column_list.ContainsKey("QuotedID")){
                _column_list.Add("QuotedID","报价单ID");
            }
            if (!_list.ContainsKey("QuotedID")){
                _list.Add("QuotedID",new EvlaRa.DataLib.CTableColumn("QuotedID",@"","Int",40)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QuotedProductID", ParameterDirection.Input, SqlDbType.Int)); 
            if (!_arraylist.Contains("QuotedProductID")){
                _arraylist.Add("QuotedProductID");
            }
            if (!_column_list.ContainsKey("QuotedProductID")){
                _column_list.Add("QuotedProductID","报价单明细ID");
            }
            if (!_list.ContainsKey("QuotedProductID")){
                _list.Add("QuotedProductID",new EvlaRa.DataLib.CTableColumn("QuotedProductID",@"","Int",41)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxSchemeID", ParameterDirection.Input, SqlDbType.Int)); 
            if (!_arraylist.Contains("BoxSchemeID")){
                _arraylist.Add("BoxSchemeID");
            }
            if (!_column_list.ContainsKey("BoxSchemeID")){
                _column_list.Add("BoxSchemeID","装箱方案ID");
            }
            if (!_list.ContainsKey("BoxSchemeID")){
                _list.Add("BoxSchemeID",new EvlaRa.DataLib.CTableColumn("BoxSchemeID",@"","Int",42)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FOBPrice", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("FOBPrice")){
                _arraylist.Add("FOBPrice");
            }
            if (!_column_list.ContainsKey("FOBPrice")){
                _column_list.Add("FOBPrice","FOB价");
            }
            if (!_list.ContainsKey("FOBPrice")){
                _list.Add("FOBPrice",new EvlaRa.DataLib.CTableColumn("FOBPrice",@"","Decimal",43)); 
            }

            // StockMoneyKindID is an Int and its neighbour StockExchangeRate is a Decimal. They
            // are registered next to each other but independently.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockMoneyKindID", ParameterDirection.Input, SqlDbType.Int)); 
            if (!_arraylist.Contains("StockMoneyKindID")){
                _arraylist.Add("StockMoneyKindID");
            }
            if (!_column_list.ContainsKey("StockMoneyKindID")){
                _column_list.Add("StockMoneyKindID","采购币种");
            }
            if (!_list.ContainsKey("StockMoneyKindID")){
                _list.Add("StockMoneyKindID",new EvlaRa.DataLib.CTableColumn("StockMoneyKindID",@"","Int",44)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockExchangeRate", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("StockExchangeRate")){
                _arraylist.Add("StockExchangeRate");
            }
            if (!_column_list.ContainsKey("StockExchangeRate")){
                _column_list.Add("StockExchangeRate","采购汇率");
            }
            if (!_list.ContainsKey("StockExchangeRate")){
                _list.Add("StockExchangeRate",new EvlaRa.DataLib.CTableColumn("StockExchangeRate",@"","Decimal",45)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CostPrice", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("CostPrice")){
                _arraylist.Add("CostPrice");
            }
            if (!_column_list.ContainsKey("CostPrice")){
                _column_list.Add("CostPrice","成本价");
            }
            if (!_list.ContainsKey("CostPrice")){
                _list.Add("CostPrice",new EvlaRa.DataLib.CTableColumn("CostPrice",@"","Decimal",46)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SetCostPrice", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("SetCostPrice")){
                _arraylist.Add("SetCostPrice");
            }
            if (!_column_list.ContainsKey("SetCostPrice")){
                _column_list.Add("SetCostPrice","设定成本价");
            }
            if (!_list.ContainsKey("SetCostPrice")){
                _list.Add("SetCostPrice",new EvlaRa.DataLib.CTableColumn("SetCostPrice",@"","Decimal",47)); 
            }

            // UnitPrice, TotalPrice, FCUnitPrice and FCTotalPrice take column numbers 48 to 51, in
            // that order.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnitPrice", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("UnitPrice")){
                _arraylist.Add("UnitPrice");
            }
            if (!_column_list.ContainsKey("UnitPrice")){
                _column_list.Add("UnitPrice","本币单价");
            }
            if (!_list.ContainsKey("UnitPrice")){
                _list.Add("UnitPrice",new EvlaRa.DataLib.CTableColumn("UnitPrice",@"","Decimal",48)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalPrice", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("TotalPrice")){
                _arraylist.Add("TotalPrice");
            }
            if (!_column_list.ContainsKey("TotalPrice")){
                _column_list.Add("TotalPrice","本币小计");
            }
            if (!_list.ContainsKey("TotalPrice")){
                _list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice",@"","Decimal",49)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCUnitPrice", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("FCUnitPrice")){
                _arraylist.Add("FCUnitPrice");
            }
            if (!_column_list.ContainsKey("FCUnitPrice")){
                _column_list.Add("FCUnitPrice","外币单价");
            }
            if (!_list.ContainsKey("FCUnitPrice")){
                _list.Add("FCUnitPrice",new EvlaRa.DataLib.CTableColumn("FCUnitPrice",@"","Decimal",50)); 
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCTotalPrice", ParameterDirection.Input, SqlDbType.Decimal)); 
            if (!_arraylist.Contains("FCTotalPrice")){
                _arraylist.Add("FCTotalPrice");
            }
            if (!_column_list.ContainsKey("FCTotalPrice")){
                _column_list.Add("FCTotalPrice","外币小计");
            }
            if (!_list.ContainsKey("FCTotalPrice")){
                _list.Add("FCTotalPrice",new EvlaRa.DataLib.CTableColumn("FCTotalPrice",@"","Decimal",51)); 
            }

            // LineColor is the last Int registration and carries number 52.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LineColor", ParameterDirection.Input, SqlDbType.Int)); 
            if (!_arraylist.Contains("LineColor")){
                _arraylist.Add("LineColor");
            }
            if (!_column_list.ContainsKey("LineColor")){
                _column_list.Add("LineColor","记录颜色");
            }
            if (!_list.ContainsKey("LineColor")){
                _list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor",@"","Int",52)); 
            }

            // RecGuid closes the sequence. It is the only SqlDbType.Char parameter, its type text
            // is "Char", and its number 53 is the highest used, so _arraylist.Count is 53 once
            // this block finishes.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGuid", ParameterDirection.Input, SqlDbType.Char)); 
            if (!_arraylist.Contains("RecGuid")){
                _arraylist.Add("RecGuid");
            }
            if (!_column_list.ContainsKey("RecGuid")){
                // Its caption is the bare string Guid rather than the property name.
                _column_list.Add("RecGuid","Guid");
            }
            if (!_list.ContainsKey("RecGuid")){
                _list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid",@"","Char",53)); 
            }


        }
        /// <summary>
        /// Each call runs the private constructor, so every call returns a new object with its own
        /// Hashtables and ArrayList. All fields start at their defaults: 0, 0m or empty strings.
        /// Instance does not cache or reuse an earlier object.
        /// </summary>
        public static CPara_70025 Instance() {
            return new CPara_70025();
        }
    }
}
