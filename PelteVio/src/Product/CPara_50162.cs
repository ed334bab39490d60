/*
 * Holds a set of 46 named, typed values, each in a private field behind a plain get/set property,
 * together with metadata about those values kept in containers inherited from
 * EvlaRa.DataLib.CParaBase. The private constructor registers every value once, in a fixed
 * sequence, into up to five places: a ParaProperty carrying an ADO.NET ParameterDirection and
 * SqlDbType, an ordered name list, a name-to-label table, a name-to-CTableColumn table and, for
 * one value only, a query collection. Callers get an object only through Instance(), which runs
 * that constructor on every call, and then fill in the properties. The metadata and the property
 * values are linked only by identical name strings, so adding, removing or renaming a value means
 * changing its field, its property and its registration block together.
 */
namespace PelteVio.Product
{
    using System;
    using System.Collections;
    using System.Data;

    /// <summary>
    /// Derives from CParaBase, which supplies the _propertycollection, _qurycollection, _list,
    /// _column_list and _arraylist members assigned in the constructor; this class adds only the
    /// value fields, the registrations and the accessors.
    /// </summary>
    public class CPara_50162 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// Backing field for EditMode, the first registered value (trailing CTableColumn number 1);
        /// like every int field here it starts at 0 until a caller sets it.
        /// </summary>
        private int _EditMode;
        /// <summary>
        /// Backing field for ID, the only value registered with ParameterDirection.InputOutput; in
        /// ADO.NET such a parameter sends a value in and can also carry one back out.
        /// </summary>
        private int _ID;
        private int _TemplateID;
        private int _iType;
        private int _QueryTypeID;
        private int _ProductID;
        private int _PartsType;
        private int _SpecID;
        private int _PartsSpecID;
        /// <summary>
        /// ProductRatio is an int, registered as SqlDbType.Int, while the neighbouring PartsRatio
        /// is a decimal registered as SqlDbType.Decimal; each field's C# type matches its
        /// registered SqlDbType.
        /// </summary>
        private int _ProductRatio;
        /// <summary>
        /// Decimal fields start at 0m, so an unset PartsRatio, CostPrice, rate, weight or dimension
        /// is zero rather than missing.
        /// </summary>
        private decimal _PartsRatio;
        private decimal _CostPrice;
        /// <summary>
        /// String fields are initialised to the empty string, so their getters return "" instead of
        /// null until a caller assigns something else; the setters accept null without complaint.
        /// </summary>
        private string _PartsUnit = "";
        private int _VersionNo;
        private int _LastVersionNo;
        /// <summary>
        /// RecGUID, ProductSpecGuid, IsWriteHistory and Status are the four strings registered as
        /// SqlDbType.Char rather than VarChar; in SQL Server Char is fixed-length, while VarChar is
        /// variable-length.
        /// </summary>
        private string _RecGUID = "";
        private string _ProductSpecGuid = "";
        /// <summary>
        /// IsWriteHistory is kept as a string, not a bool, and is registered as Char, so whatever
        /// code reads it compares text rather than a true/false value.
        /// </summary>
        private string _IsWriteHistory = "";
        private int _SortID;
        private string _Status = "";
        private string _GoodsCode = "";
        private string _SpecNo = "";
        private string _BarCode = "";
        private string _GoodsCName = "";
        private string _GoodsEName = "";
        private string _CustGoodsCode = "";
        private string _TypeName = "";
        private string _GoodsCDesc = "";
        private string _GoodsEDesc = "";
        /// <summary>
        /// SupplyerID is an int sitting among the string fields; it is registered as SqlDbType.Int,
        /// whereas its neighbour SupplyerName is registered as VarChar.
        /// </summary>
        private int _SupplyerID;
        private string _SupplyerName = "";
        private string _HsCode = "";
        private string _HsName = "";
        private string _HsUnit = "";
        private decimal _AddRate;
        private decimal _BackRate;
        private decimal _GrossWeight;
        private decimal _NetWeight;
        private decimal _OuterBulk;
        private decimal _OuterLength;
        private decimal _OuterWidth;
        private decimal _OuterHeight;
        /// <summary>
        /// OuterSize is a free string next to the three decimal dimensions; nothing in this class
        /// derives it from OuterLength, OuterWidth and OuterHeight or checks that it agrees with
        /// them.
        /// </summary>
        private string _OuterSize = "";
        /// <summary>
        /// OuterPiece is a decimal, not an int, and is registered as SqlDbType.Decimal, so
        /// fractional values pass through unchanged.
        /// </summary>
        private decimal _OuterPiece;
        /// <summary>
        /// OuterPackageUnit is the one value whose CTableColumn carries a non-empty second argument
        /// ("DictPackageUnt") and the only one also added to the query collection.
        /// </summary>
        private string _OuterPackageUnit = "";
        /// <summary>
        /// PartsImageID is the last value registered, with trailing CTableColumn number 46.
        /// </summary>
        private int _PartsImageID;

        /// <summary>
        /// Private, so the only way to build an object is Instance(); it fills the inherited
        /// containers with one registration block per value, always in the same order as the fields
        /// are declared.
        /// </summary>
        private CPara_50162()
        {
            // Both collections are obtained from static Instance() factories in EvlaRa.DataLib
            // rather than with new; whether those return shared or fresh objects is decided by
            // that library, not here.
            this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // The three containers created here are new for every object: _list maps a name to its
            // CTableColumn, _column_list maps a name to a label string, and _arraylist records the
            // names in registration order.
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();

            // Each block repeats the same four steps for one value: add a ParaProperty with name,
            // direction and SqlDbType, append the name to _arraylist, map the name to a label in
            // _column_list, then map it to a CTableColumn in _list. For EditMode that is Input and
            // Int, label "EditMode", and a column with type text "Int" and trailing number 1.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            // ArrayList.Contains does a linear scan; the guard keeps a name from being listed
            // twice, so the list stays one entry per value in first-registration order.
            if (!this._arraylist.Contains("EditMode"))
                this._arraylist.Add("EditMode");
            // Hashtable.Add throws ArgumentException when the key already exists, so every
            // Hashtable insertion is guarded with ContainsKey; a repeated name leaves the first
            // entry in place. The ParaProperty add above has no such guard.
            if (!this._column_list.ContainsKey("EditMode"))
                this._column_list.Add("EditMode", "EditMode");
            // The type text passed to CTableColumn repeats the SqlDbType name used in the matching
            // ParaProperty ("Int" for SqlDbType.Int), so the two must be edited together when a
            // value's type changes.
            if (!this._list.ContainsKey("EditMode"))
                this._list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));

            // ID differs from every other block only in its direction, InputOutput; every other
            // value is Input.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("ID"))
                this._arraylist.Add("ID");
            if (!this._column_list.ContainsKey("ID"))
                this._column_list.Add("ID", "ID");
            if (!this._list.ContainsKey("ID"))
                this._list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));

            // TemplateID follows the common pattern: Input, SqlDbType.Int, type text "Int",
            // trailing number 3.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TemplateID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("TemplateID"))
                this._arraylist.Add("TemplateID");
            if (!this._column_list.ContainsKey("TemplateID"))
                this._column_list.Add("TemplateID", "模版ID");
            if (!this._list.ContainsKey("TemplateID"))
                this._list.Add("TemplateID", new EvlaRa.DataLib.CTableColumn("TemplateID", "", "Int", 3));

            // The registered name "iType" keeps its lower-case first letter; it must match the
            // property name iType exactly, including case.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("iType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("iType"))
                this._arraylist.Add("iType");
            if (!this._column_list.ContainsKey("iType"))
                this._column_list.Add("iType", "配件模版");
            if (!this._list.ContainsKey("iType"))
                this._list.Add("iType", new EvlaRa.DataLib.CTableColumn("iType", "", "Int", 4));

            // QueryTypeID is registered as an ordinary Input Int value with number 5; the class
            // gives it no special handling.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryTypeID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("QueryTypeID"))
                this._arraylist.Add("QueryTypeID");
            if (!this._column_list.ContainsKey("QueryTypeID"))
                this._column_list.Add("QueryTypeID", "查询模式");
            if (!this._list.ContainsKey("QueryTypeID"))
                this._list.Add("QueryTypeID", new EvlaRa.DataLib.CTableColumn("QueryTypeID", "", "Int", 5));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("ProductID"))
                this._arraylist.Add("ProductID");
            if (!this._column_list.ContainsKey("ProductID"))
                this._column_list.Add("ProductID", "产品ID");
            if (!this._list.ContainsKey("ProductID"))
                this._list.Add("ProductID", new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 6));

            // PartsType is held as an int and registered as SqlDbType.Int, with number 7.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("PartsType"))
                this._arraylist.Add("PartsType");
            if (!this._column_list.ContainsKey("PartsType"))
                this._column_list.Add("PartsType", "类型");
            if (!this._list.ContainsKey("PartsType"))
                this._list.Add("PartsType", new EvlaRa.DataLib.CTableColumn("PartsType", "", "Int", 7));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("SpecID"))
                this._arraylist.Add("SpecID");
            if (!this._column_list.ContainsKey("SpecID"))
                this._column_list.Add("SpecID", "产品规格ID");
            if (!this._list.ContainsKey("SpecID"))
                this._list.Add("SpecID", new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 8));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsSpecID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("PartsSpecID"))
                this._arraylist.Add("PartsSpecID");
            if (!this._column_list.ContainsKey("PartsSpecID"))
                this._column_list.Add("PartsSpecID", "配件规格ID");
            if (!this._list.ContainsKey("PartsSpecID"))
                this._list.Add("PartsSpecID", new EvlaRa.DataLib.CTableColumn("PartsSpecID", "", "Int", 9));

            // ProductRatio is registered as Int and PartsRatio, in the next block, as Decimal; the
            // pair is not kept to matching types.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductRatio", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("ProductRatio"))
                this._arraylist.Add("ProductRatio");
            if (!this._column_list.ContainsKey("ProductRatio"))
                this._column_list.Add("ProductRatio", "成品比例");
            if (!this._list.ContainsKey("ProductRatio"))
                this._list.Add("ProductRatio", new EvlaRa.DataLib.CTableColumn("ProductRatio", "", "Int", 10));

            // Worked example of the decimal pattern: PartsRatio is registered with
            // SqlDbType.Decimal, type text "Decimal" and number 11, and is backed by the decimal
            // field _PartsRatio.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsRatio", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!this._arraylist.Contains("PartsRatio"))
                this._arraylist.Add("PartsRatio");
            if (!this._column_list.ContainsKey("PartsRatio"))
                this._column_list.Add("PartsRatio", "配件比例");
            if (!this._list.ContainsKey("PartsRatio"))
                this._list.Add("PartsRatio", new EvlaRa.DataLib.CTableColumn("PartsRatio", "", "Decimal", 11));

            // CostPrice is a Decimal like PartsRatio, with number 12; no scale or precision is
            // given in this registration.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CostPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!this._arraylist.Contains("CostPrice"))
                this._arraylist.Add("CostPrice");
            if (!this._column_list.ContainsKey("CostPrice"))
                this._column_list.Add("CostPrice", "成本价");
            if (!this._list.ContainsKey("CostPrice"))
                this._list.Add("CostPrice", new EvlaRa.DataLib.CTableColumn("CostPrice", "", "Decimal", 12));

            // PartsUnit is the first VarChar value (number 13); no length is supplied in the
            // ParaProperty or the CTableColumn.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsUnit", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("PartsUnit"))
                this._arraylist.Add("PartsUnit");
            if (!this._column_list.ContainsKey("PartsUnit"))
                this._column_list.Add("PartsUnit", "单位");
            if (!this._list.ContainsKey("PartsUnit"))
                this._list.Add("PartsUnit", new EvlaRa.DataLib.CTableColumn("PartsUnit", "", "VarChar", 13));

            // VersionNo and LastVersionNo are two independent Int values (numbers 14 and 15);
            // nothing here compares them or moves one into the other.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("VersionNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("VersionNo"))
                this._arraylist.Add("VersionNo");
            if (!this._column_list.ContainsKey("VersionNo"))
                this._column_list.Add("VersionNo", "版本号");
            if (!this._list.ContainsKey("VersionNo"))
                this._list.Add("VersionNo", new EvlaRa.DataLib.CTableColumn("VersionNo", "", "Int", 14));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LastVersionNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("LastVersionNo"))
                this._arraylist.Add("LastVersionNo");
            if (!this._column_list.ContainsKey("LastVersionNo"))
                this._column_list.Add("LastVersionNo", "上个版本号");
            if (!this._list.ContainsKey("LastVersionNo"))
                this._list.Add("LastVersionNo", new EvlaRa.DataLib.CTableColumn("LastVersionNo", "", "Int", 15));

            // RecGUID is registered as SqlDbType.Char with type text "Char" and number 16,
            // although it is held as a plain string with no format check.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGUID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!this._arraylist.Contains("RecGUID"))
                this._arraylist.Add("RecGUID");
            if (!this._column_list.ContainsKey("RecGUID"))
                this._column_list.Add("RecGUID", "GUID");
            if (!this._list.ContainsKey("RecGUID"))
                this._list.Add("RecGUID", new EvlaRa.DataLib.CTableColumn("RecGUID", "", "Char", 16));

            // ProductSpecGuid follows the same Char pattern as RecGUID, with number 17.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductSpecGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!this._arraylist.Contains("ProductSpecGuid"))
                this._arraylist.Add("ProductSpecGuid");
            if (!this._column_list.ContainsKey("ProductSpecGuid"))
                this._column_list.Add("ProductSpecGuid", "产品自身Guid");
            if (!this._list.ContainsKey("ProductSpecGuid"))
                this._list.Add("ProductSpecGuid", new EvlaRa.DataLib.CTableColumn("ProductSpecGuid", "", "Char", 17));

            // IsWriteHistory is a Char value with number 18; its content is whatever string the
            // caller sets, "" by default.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsWriteHistory", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!this._arraylist.Contains("IsWriteHistory"))
                this._arraylist.Add("IsWriteHistory");
            if (!this._column_list.ContainsKey("IsWriteHistory"))
                this._column_list.Add("IsWriteHistory", "是否写历史");
            if (!this._list.ContainsKey("IsWriteHistory"))
                this._list.Add("IsWriteHistory", new EvlaRa.DataLib.CTableColumn("IsWriteHistory", "", "Char", 18));

            // SortID is a plain Input Int with number 19; the class does not use it to order
            // anything itself.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("SortID"))
                this._arraylist.Add("SortID");
            if (!this._column_list.ContainsKey("SortID"))
                this._column_list.Add("SortID", "排序");
            if (!this._list.ContainsKey("SortID"))
                this._list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 19));

            // Status is the last of the four Char values, number 20.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!this._arraylist.Contains("Status"))
                this._arraylist.Add("Status");
            if (!this._column_list.ContainsKey("Status"))
                this._column_list.Add("Status", "状态");
            if (!this._list.ContainsKey("Status"))
                this._list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 20));

            // From GoodsCode (number 21) through GoodsEDesc (number 29) every value is a VarChar
            // string registered with the same four steps.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsCode"))
                this._arraylist.Add("GoodsCode");
            if (!this._column_list.ContainsKey("GoodsCode"))
                this._column_list.Add("GoodsCode", "产品编码");
            if (!this._list.ContainsKey("GoodsCode"))
                this._list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 21));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("SpecNo"))
                this._arraylist.Add("SpecNo");
            if (!this._column_list.ContainsKey("SpecNo"))
                this._column_list.Add("SpecNo", "规格编码");
            if (!this._list.ContainsKey("SpecNo"))
                this._list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 22));

            // BarCode is stored as text (VarChar), so leading zeros and non-digit characters are
            // kept as given.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BarCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("BarCode"))
                this._arraylist.Add("BarCode");
            if (!this._column_list.ContainsKey("BarCode"))
                this._column_list.Add("BarCode", "条码");
            if (!this._list.ContainsKey("BarCode"))
                this._list.Add("BarCode", new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 23));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsCName"))
                this._arraylist.Add("GoodsCName");
            if (!this._column_list.ContainsKey("GoodsCName"))
                this._column_list.Add("GoodsCName", "中文名称");
            if (!this._list.ContainsKey("GoodsCName"))
                this._list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 24));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsEName"))
                this._arraylist.Add("GoodsEName");
            if (!this._column_list.ContainsKey("GoodsEName"))
                this._column_list.Add("GoodsEName", "英文名称");
            if (!this._list.ContainsKey("GoodsEName"))
                this._list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 25));

            // CustGoodsCode is a separate VarChar value from GoodsCode; the class does not relate
            // the two.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("CustGoodsCode"))
                this._arraylist.Add("CustGoodsCode");
            if (!this._column_list.ContainsKey("CustGoodsCode"))
                this._column_list.Add("CustGoodsCode", "客户货号");
            if (!this._list.ContainsKey("CustGoodsCode"))
                this._list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 26));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("TypeName"))
                this._arraylist.Add("TypeName");
            if (!this._column_list.ContainsKey("TypeName"))
                this._column_list.Add("TypeName", "类别名称");
            if (!this._list.ContainsKey("TypeName"))
                this._list.Add("TypeName", new EvlaRa.DataLib.CTableColumn("TypeName", "", "VarChar", 27));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCDesc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsCDesc"))
                this._arraylist.Add("GoodsCDesc");
            if (!this._column_list.ContainsKey("GoodsCDesc"))
                this._column_list.Add("GoodsCDesc", "中文描述");
            if (!this._list.ContainsKey("GoodsCDesc"))
                this._list.Add("GoodsCDesc", new EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 28));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEDesc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsEDesc"))
                this._arraylist.Add("GoodsEDesc");
            if (!this._column_list.ContainsKey("GoodsEDesc"))
                this._column_list.Add("GoodsEDesc", "英文描述");
            if (!this._list.ContainsKey("GoodsEDesc"))
                this._list.Add("GoodsEDesc", new EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 29));

            // SupplyerID breaks the run of strings with an Int registration (number 30) before
            // SupplyerName returns to VarChar (number 31).
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyerID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("SupplyerID"))
                this._arraylist.Add("SupplyerID");
            if (!this._column_list.ContainsKey("SupplyerID"))
                this._column_list.Add("SupplyerID", "供应商ID");
            if (!this._list.ContainsKey("SupplyerID"))
                this._list.Add("SupplyerID", new EvlaRa.DataLib.CTableColumn("SupplyerID", "", "Int", 30));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyerName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("SupplyerName"))
                this._arraylist.Add("SupplyerName");
            if (!this._column_list.ContainsKey("SupplyerName"))
                this._column_list.Add("SupplyerName", "供应商名称");
            if (!this._list.ContainsKey("SupplyerName"))
                this._list.Add("SupplyerName", new EvlaRa.DataLib.CTableColumn("SupplyerName", "", "VarChar", 31));

            // HsCode, HsName and HsUnit (numbers 32 to 34) are three independent VarChar values
            // registered one after another.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("HsCode"))
                this._arraylist.Add("HsCode");
            if (!this._column_list.ContainsKey("HsCode"))
                this._column_list.Add("HsCode", "海关编码");
            if (!this._list.ContainsKey("HsCode"))
                this._list.Add("HsCode", new EvlaRa.DataLib.CTableColumn("HsCode", "", "VarChar", 32));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("HsName"))
                this._arraylist.Add("HsName");
            if (!this._column_list.ContainsKey("HsName"))
                this._column_list.Add("HsName", "报关品名");
            if (!this._list.ContainsKey("HsName"))
                this._list.Add("HsName", new EvlaRa.DataLib.CTableColumn("HsName", "", "VarChar", 33));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsUnit", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("HsUnit"))
                this._arraylist.Add("HsUnit");
            if (!this._column_list.ContainsKey("HsUnit"))
                this._column_list.Add("HsUnit", "报关单位");
            if (!this._list.ContainsKey("HsUnit"))
                this._list.Add("HsUnit", new EvlaRa.DataLib.CTableColumn("HsUnit", "", "VarChar", 34));

            // AddRate and BackRate (numbers 35 and 36) are Decimal rates; no range such as 0 to 1
            // or 0 to 100 is enforced here.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AddRate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!this._arraylist.Contains("AddRate"))
                this._arraylist.Add("AddRate");
            if (!this._column_list.ContainsKey("AddRate"))
                this._column_list.Add("AddRate", "增值税率");
            if (!this._list.ContainsKey("AddRate"))
                this._list.Add("AddRate", new EvlaRa.DataLib.CTableColumn("AddRate", "", "Decimal", 35));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BackRate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!this._arraylist.Contains("BackRate"))
                this._arraylist.Add("BackRate");
            if (!this._column_list.ContainsKey("BackRate"))
                this._column_list.Add("BackRate", "退税率");
            if (!this._list.ContainsKey("BackRate"))
                this._list.Add("BackRate", new EvlaRa.DataLib.CTableColumn("BackRate", "", "Decimal", 36));

            // GrossWeight and NetWeight (numbers 37 and 38) are registered independently; nothing
            // here requires the gross value to be at least the net value.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GrossWeight", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!this._arraylist.Contains("GrossWeight"))
                this._arraylist.Add("GrossWeight");
            if (!this._column_list.ContainsKey("GrossWeight"))
                this._column_list.Add("GrossWeight", "毛重");
            if (!this._list.ContainsKey("GrossWeight"))
                this._list.Add("GrossWeight", new EvlaRa.DataLib.CTableColumn("GrossWeight", "", "Decimal", 37));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NetWeight", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!this._arraylist.Contains("NetWeight"))
                this._arraylist.Add("NetWeight");
            if (!this._column_list.ContainsKey("NetWeight"))
                this._column_list.Add("NetWeight", "净重");
            if (!this._list.ContainsKey("NetWeight"))
                this._list.Add("NetWeight", new EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal", 38));

            // OuterBulk (number 39) is its own Decimal value; it is not computed from OuterLength,
            // OuterWidth and OuterHeight, which follow as numbers 40 to 42.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterBulk", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!this._arraylist.Contains("OuterBulk"))
                this._arraylist.Add("OuterBulk");
            if (!this._column_list.ContainsKey("OuterBulk"))
                this._column_list.Add("OuterBulk", "体积");
            if (!this._list.ContainsKey("OuterBulk"))
                this._list.Add("OuterBulk", new EvlaRa.DataLib.CTableColumn("OuterBulk", "", "Decimal", 39));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterLength", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!this._arraylist.Contains("OuterLength"))
                this._arraylist.Add("OuterLength");
            if (!this._column_list.ContainsKey("OuterLength"))
                this._column_list.Add("OuterLength", "长");
            if (!this._list.ContainsKey("OuterLength"))
                this._list.Add("OuterLength", new EvlaRa.DataLib.CTableColumn("OuterLength", "", "Decimal", 40));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterWidth", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!this._arraylist.Contains("OuterWidth"))
                this._arraylist.Add("OuterWidth");
            if (!this._column_list.ContainsKey("OuterWidth"))
                this._column_list.Add("OuterWidth", "宽");
            if (!this._list.ContainsKey("OuterWidth"))
                this._list.Add("OuterWidth", new EvlaRa.DataLib.CTableColumn("OuterWidth", "", "Decimal", 41));

            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterHeight", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!this._arraylist.Contains("OuterHeight"))
                this._arraylist.Add("OuterHeight");
            if (!this._column_list.ContainsKey("OuterHeight"))
                this._column_list.Add("OuterHeight", "高");
            if (!this._list.ContainsKey("OuterHeight"))
                this._list.Add("OuterHeight", new EvlaRa.DataLib.CTableColumn("OuterHeight", "", "Decimal", 42));

            // OuterSize is VarChar with number 43, placed between the Decimal dimensions and
            // OuterPiece.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterSize", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("OuterSize"))
                this._arraylist.Add("OuterSize");
            if (!this._column_list.ContainsKey("OuterSize"))
                this._column_list.Add("OuterSize", "外包装尺寸");
            if (!this._list.ContainsKey("OuterSize"))
                this._list.Add("OuterSize", new EvlaRa.DataLib.CTableColumn("OuterSize", "", "VarChar", 43));

            // OuterPiece is registered as Decimal with number 44, matching its decimal field.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPiece", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!this._arraylist.Contains("OuterPiece"))
                this._arraylist.Add("OuterPiece");
            if (!this._column_list.ContainsKey("OuterPiece"))
                this._column_list.Add("OuterPiece", "外包装数量");
            if (!this._list.ContainsKey("OuterPiece"))
                this._list.Add("OuterPiece", new EvlaRa.DataLib.CTableColumn("OuterPiece", "", "Decimal", 44));

            // OuterPackageUnit has one extra step compared with the other blocks: besides the
            // usual four registrations it is also added to _qurycollection.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPackageUnit", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // The CTableColumn passed to CQueryShowPara.Instance repeats, word for word, the one
            // stored in _list below (name, "DictPackageUnt", "VarChar", 45), but as a separate
            // object; changing one without the other leaves them out of step.
            this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 45)));
            if (!this._arraylist.Contains("OuterPackageUnit"))
                this._arraylist.Add("OuterPackageUnit");
            if (!this._column_list.ContainsKey("OuterPackageUnit"))
                this._column_list.Add("OuterPackageUnit", "外包装单位");
            // This is the only _list entry whose second CTableColumn argument is non-empty; all
            // other values pass "".
            if (!this._list.ContainsKey("OuterPackageUnit"))
                this._list.Add("OuterPackageUnit", new EvlaRa.DataLib.CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 45));

            // PartsImageID is the final block, an Int with number 46, and has no query
            // registration.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsImageID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("PartsImageID"))
                this._arraylist.Add("PartsImageID");
            if (!this._column_list.ContainsKey("PartsImageID"))
                this._column_list.Add("PartsImageID", "图片ID");
            if (!this._list.ContainsKey("PartsImageID"))
                this._list.Add("PartsImageID", new EvlaRa.DataLib.CTableColumn("PartsImageID", "", "Int", 46));

        }
        /// <summary>
        /// Factory used in place of the private constructor; it does no caching, so each call runs
        /// the full registration sequence and returns a new object with its own _list, _column_list
        /// and _arraylist and all fields at their defaults.
        /// </summary>
        public static CPara_50162 Instance()
        {
            // The new object's values are 0, 0m or "" until the caller sets them through the
            // properties.
            return new CPara_50162();

        }
        /// <summary>
        /// Each property below is a plain pass-through to its field, with no validation, conversion
        /// or change notification. Its name is the exact string used in the matching registration
        /// block.
        /// </summary>
        public int EditMode
        {
            set { this._EditMode = value; }
            get { return this._EditMode; }
        }
        /// <summary>
        /// Setting ID only stores the int; the InputOutput direction registered for it has no
        /// effect inside this class.
        /// </summary>
        public int ID
        {
            set { this._ID = value; }
            get { return this._ID; }
        }
        public int TemplateID
        {
            set { this._TemplateID = value; }
            get { return this._TemplateID; }
        }
        /// <summary>
        /// The property keeps the lower-case name iType so that it matches the string "iType"
        /// registered in the constructor.
        /// </summary>
        public int iType
        {
            set { this._iType = value; }
            get { return this._iType; }
        }
        public int QueryTypeID
        {
            set { this._QueryTypeID = value; }
            get { return this._QueryTypeID; }
        }
        public int ProductID
        {
            set { this._ProductID = value; }
            get { return this._ProductID; }
        }
        public int PartsType
        {
            set { this._PartsType = value; }
            get { return this._PartsType; }
        }
        public int SpecID
        {
            set { this._SpecID = value; }
            get { return this._SpecID; }
        }
        public int PartsSpecID
        {
            set { this._PartsSpecID = value; }
            get { return this._PartsSpecID; }
        }
        public int ProductRatio
        {
            set { this._ProductRatio = value; }
            get { return this._ProductRatio; }
        }
        /// <summary>
        /// PartsRatio takes any decimal, including zero or negative, and returns it unchanged.
        /// </summary>
        public decimal PartsRatio
        {
            set { this._PartsRatio = value; }
            get { return this._PartsRatio; }
        }
        public decimal CostPrice
        {
            set { this._CostPrice = value; }
            get { return this._CostPrice; }
        }
        public string PartsUnit
        {
            set { this._PartsUnit = value; }
            get { return this._PartsUnit; }
        }
        /// <summary>
        /// VersionNo and LastVersionNo are set separately; assigning one never updates the other.
        /// </summary>
        public int VersionNo
        {
            set { this._VersionNo = value; }
            get { return this._VersionNo; }
        }
        public int LastVersionNo
        {
            set { this._LastVersionNo = value; }
            get { return this._LastVersionNo; }
        }
        /// <summary>
        /// RecGUID accepts any string, not only a GUID-shaped one; the default is "".
        /// </summary>
        public string RecGUID
        {
            set { this._RecGUID = value; }
            get { return this._RecGUID; }
        }
        public string ProductSpecGuid
        {
            set { this._ProductSpecGuid = value; }
            get { return this._ProductSpecGuid; }
        }
        /// <summary>
        /// IsWriteHistory is exposed as a string, so callers set and compare text rather than a
        /// bool.
        /// </summary>
        public string IsWriteHistory
        {
            set { this._IsWriteHistory = value; }
            get { return this._IsWriteHistory; }
        }
        public int SortID
        {
            set { this._SortID = value; }
            get { return this._SortID; }
        }
        /// <summary>
        /// Status returns "" until set; no set of allowed values is checked here.
        /// </summary>
        public string Status
        {
            set { this._Status = value; }
            get { return this._Status; }
        }
        public string GoodsCode
        {
            set { this._GoodsCode = value; }
            get { return this._GoodsCode; }
        }
        public string SpecNo
        {
            set { this._SpecNo = value; }
            get { return this._SpecNo; }
        }
        public string BarCode
        {
            set { this._BarCode = value; }
            get { return this._BarCode; }
        }
        public string GoodsCName
        {
            set { this._GoodsCName = value; }
            get { return this._GoodsCName; }
        }
        public string GoodsEName
        {
            set { this._GoodsEName = value; }
            get { return this._GoodsEName; }
        }
        public string CustGoodsCode
        {
            set { this._CustGoodsCode = value; }
            get { return this._CustGoodsCode; }
        }
        public string TypeName
        {
            set { this._TypeName = value; }
            get { return this._TypeName; }
        }
        public string GoodsCDesc
        {
            set { this._GoodsCDesc = value; }
            get { return this._GoodsCDesc; }
        }
        public string GoodsEDesc
        {
            set { this._GoodsEDesc = value; }
            get { return this._GoodsEDesc; }
        }
        /// <summary>
        /// SupplyerID and SupplyerName are independent; setting the ID does not look up or change
        /// the name.
        /// </summary>
        public int SupplyerID
        {
            set { this._SupplyerID = value; }
            get { return this._SupplyerID; }
        }
        public string SupplyerName
        {
            set { this._SupplyerName = value; }
            get { return this._SupplyerName; }
        }
        public string HsCode
        {
            set { this._HsCode = value; }
            get { return this._HsCode; }
        }
        public string HsName
        {
            set { this._HsName = value; }
            get { return this._HsName; }
        }
        public string HsUnit
        {
            set { this._HsUnit = value; }
            get { return this._HsUnit; }
        }
        public decimal AddRate
        {
            set { this._AddRate = value; }
            get { return this._AddRate; }
        }
        public decimal BackRate
        {
            set { this._BackRate = value; }
            get { return this._BackRate; }
        }
        /// <summary>
        /// GrossWeight and NetWeight accept any decimals without checking one against the other.
        /// </summary>
        public decimal GrossWeight
        {
            set { this._GrossWeight = value; }
            get { return this._GrossWeight; }
        }
        public decimal NetWeight
        {
            set { this._NetWeight = value; }
            get { return this._NetWeight; }
        }
        /// <summary>
        /// OuterBulk stays whatever the caller sets; changing OuterLength, OuterWidth or
        /// OuterHeight does not recompute it.
        /// </summary>
        public decimal OuterBulk
        {
            set { this._OuterBulk = value; }
            get { return this._OuterBulk; }
        }
        public decimal OuterLength
        {
            set { this._OuterLength = value; }
            get { return this._OuterLength; }
        }
        public decimal OuterWidth
        {
            set { this._OuterWidth = value; }
            get { return this._OuterWidth; }
        }
        public decimal OuterHeight
        {
            set { this._OuterHeight = value; }
            get { return this._OuterHeight; }
        }
        /// <summary>
        /// OuterSize is stored as given and is not updated when the three dimension properties
        /// change.
        /// </summary>
        public string OuterSize
        {
            set { this._OuterSize = value; }
            get { return this._OuterSize; }
        }
        /// <summary>
        /// OuterPiece is a decimal, so a value such as 12.5 is kept as is.
        /// </summary>
        public decimal OuterPiece
        {
            set { this._OuterPiece = value; }
            get { return this._OuterPiece; }
        }
        /// <summary>
        /// OuterPackageUnit is the value tied to the "DictPackageUnt" column entry and the query
        /// collection, but the property itself just stores the string.
        /// </summary>
        public string OuterPackageUnit
        {
            set { this._OuterPackageUnit = value; }
            get { return this._OuterPackageUnit; }
        }
        /// <summary>
        /// PartsImageID is a plain int, 0 until set; the class does not check that any image with
        /// that number exists.
        /// </summary>
        public int PartsImageID
        {
            set { this._PartsImageID = value; }
            get { return this._PartsImageID; }
        }
    }
}
