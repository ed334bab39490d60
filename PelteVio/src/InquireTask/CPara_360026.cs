/*
 * Describes one record of 48 named values, each kept both as a typed public property and as
 * parameter metadata that the constructor registers in collections inherited from CParaBase. For
 * every name the constructor adds several entries in a fixed order: a ParaProperty carrying its
 * ADO.NET direction and SqlDbType, the name in _arraylist, a name-to-text pair in _column_list,
 * and a CTableColumn in _list. Color and GoodsUnit also get an entry in _qurycollection. The
 * constructor is private, so callers get objects through Instance and then read or assign the
 * properties, whose fields start with fixed defaults. The registered name strings repeat the
 * property names exactly, so the two halves of the class have to be changed together.
 */
using EvlaRa.DataLib;

namespace PelteVio.InquireTask
{
    /// <summary>
    /// Holds no logic beyond the constructor's registration sequence and plain field-backed
    /// properties. Every setter stores the value unchanged and every getter returns it.
    /// </summary>
    public class CPara_360026 : CParaBase
    {
        /// <summary>
        /// Private, so Instance is the only way code outside the class creates an object. It chains
        /// to the parameterless CParaBase constructor before filling the inherited collections.
        /// </summary>
        private CPara_360026()
            : base()
		{
			// Both collections come from their own static Instance calls rather than from new, and
			// the Add calls below fill whatever those calls return. This assignment therefore has
			// to stay ahead of the first registration.
			_propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            // A new Hashtable and ArrayList are made on every construction, so the three local
            // lookup structures start empty for each instance. Nothing one object adds to them
            // shows up in another.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            // Hashtable gives no defined enumeration order, so _arraylist is the only structure
            // here that records the registration sequence. For example, ProductID sits at index 4
            // and GoodsNum at index 14.
            _arraylist = new System.Collections.ArrayList();
        
			// Each parameter is registered by the same four steps in this order: the ParaProperty
			// with its direction and SqlDbType, the name in _arraylist, the name-to-text pair in
			// _column_list, and the CTableColumn in _list. Adding a parameter means repeating all
			// four with the same name string, a type that matches its property below, and the next
			// ordinal.
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// ArrayList.Contains is a linear search, so this check grows costlier with each entry.
			// It keeps a name from appearing twice in the ordered list if that name is registered
			// again.
			if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");	
			// The value stored against each name is a text about that parameter; for EditMode it
			// is the name itself. The guard keeps the first pair if a name comes twice, because
			// Hashtable.Add throws ArgumentException on a duplicate key.
			if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
            // The CTableColumn arguments are the name, an empty second string, the type as text
            // and an ordinal. The ordinal equals the name's _arraylist index plus one: EditMode at
            // index 0 gets 1, and the last entry, IsFinishDistribute at index 47, gets 48. The
            // type text spells the same SqlDbType member that is passed to ParaProperty.
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
			// This is the only entry declared InputOutput; every other parameter here is Input. In
			// ADO.NET that direction lets an executed command hand a value back through the
			// parameter as well as receive one. Its _column_list text is "ID" rather than the
			// parameter name.
			_propertycollection.Add(new ParaProperty("InquireTaskProductID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("InquireTaskProductID")) _arraylist.Add("InquireTaskProductID");	
			if (!_column_list.ContainsKey("InquireTaskProductID")) _column_list.Add("InquireTaskProductID","ID");
            if (!_list.ContainsKey("InquireTaskProductID")) _list.Add("InquireTaskProductID", new CTableColumn("InquireTaskProductID", "", "Int", 2));
			// InquireTaskID, SchemeID, ProductID and SpecID follow the same Int pattern at
			// ordinals 3 to 6, each backed by an int property.
			_propertycollection.Add(new ParaProperty("InquireTaskID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("InquireTaskID")) _arraylist.Add("InquireTaskID");	
			if (!_column_list.ContainsKey("InquireTaskID")) _column_list.Add("InquireTaskID","询价任务主表ID");
            if (!_list.ContainsKey("InquireTaskID")) _list.Add("InquireTaskID", new CTableColumn("InquireTaskID", "", "Int", 3));
			_propertycollection.Add(new ParaProperty("SchemeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SchemeID")) _arraylist.Add("SchemeID");	
			if (!_column_list.ContainsKey("SchemeID")) _column_list.Add("SchemeID","产品属性方案");
            if (!_list.ContainsKey("SchemeID")) _list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 4));
			_propertycollection.Add(new ParaProperty("ProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ProductID")) _arraylist.Add("ProductID");	
			if (!_column_list.ContainsKey("ProductID")) _column_list.Add("ProductID","产品ID");
            if (!_list.ContainsKey("ProductID")) _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 5));
			_propertycollection.Add(new ParaProperty("SpecID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SpecID")) _arraylist.Add("SpecID");	
			if (!_column_list.ContainsKey("SpecID")) _column_list.Add("SpecID","规格ID");
            if (!_list.ContainsKey("SpecID")) _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 6));
			// This is the first VarChar entry. String-typed properties pair with VarChar
			// registrations, and each such property's field starts as an empty string rather than
			// null.
			_propertycollection.Add(new ParaProperty("BarCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("BarCode")) _arraylist.Add("BarCode");	
			if (!_column_list.ContainsKey("BarCode")) _column_list.Add("BarCode","产品条码");
            if (!_list.ContainsKey("BarCode")) _list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 7));
			_propertycollection.Add(new ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCode")) _arraylist.Add("GoodsCode");	
			if (!_column_list.ContainsKey("GoodsCode")) _column_list.Add("GoodsCode","产品编码");
            if (!_list.ContainsKey("GoodsCode")) _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 8));
			_propertycollection.Add(new ParaProperty("SpecNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("SpecNo")) _arraylist.Add("SpecNo");	
			if (!_column_list.ContainsKey("SpecNo")) _column_list.Add("SpecNo","规格编码");
            if (!_list.ContainsKey("SpecNo")) _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 9));
			_propertycollection.Add(new ParaProperty("CustGoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("CustGoodsCode")) _arraylist.Add("CustGoodsCode");	
			if (!_column_list.ContainsKey("CustGoodsCode")) _column_list.Add("CustGoodsCode","客户货号");
            if (!_list.ContainsKey("CustGoodsCode")) _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 10));
			_propertycollection.Add(new ParaProperty("GoodsCName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCName")) _arraylist.Add("GoodsCName");	
			if (!_column_list.ContainsKey("GoodsCName")) _column_list.Add("GoodsCName","中文名称");
            if (!_list.ContainsKey("GoodsCName")) _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 11));
			_propertycollection.Add(new ParaProperty("GoodsEName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsEName")) _arraylist.Add("GoodsEName");	
			if (!_column_list.ContainsKey("GoodsEName")) _column_list.Add("GoodsEName","英文名称");
            if (!_list.ContainsKey("GoodsEName")) _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 12));
			_propertycollection.Add(new ParaProperty("GoodsSpec",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsSpec")) _arraylist.Add("GoodsSpec");	
			if (!_column_list.ContainsKey("GoodsSpec")) _column_list.Add("GoodsSpec","规格说明");
            if (!_list.ContainsKey("GoodsSpec")) _list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 13));
			_propertycollection.Add(new ParaProperty("Color",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            // Color is one of only two names also registered with _qurycollection, wrapped by
            // CQueryShowPara.Instance. Its CTableColumn is built once here and again for _list
            // below with identical arguments, so both copies must be edited together.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new CTableColumn("Color", "DictColor", "VarChar", 14)));
			if (!_arraylist.Contains("Color")) _arraylist.Add("Color");	
			if (!_column_list.ContainsKey("Color")) _column_list.Add("Color","颜色");
            // Unlike the other entries, the second CTableColumn argument is non-empty here and for
            // GoodsUnit. It matches the value given to the _qurycollection copy just above.
            if (!_list.ContainsKey("Color")) _list.Add("Color", new CTableColumn("Color", "DictColor", "VarChar", 14));
			// The Decimal entries (GoodsNum, NumPerPiece, PieceNum, OldNum, ExecNum,
			// AllProductNum) pair with decimal properties that default to 0.
			_propertycollection.Add(new ParaProperty("GoodsNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("GoodsNum")) _arraylist.Add("GoodsNum");	
			if (!_column_list.ContainsKey("GoodsNum")) _column_list.Add("GoodsNum","数量");
            if (!_list.ContainsKey("GoodsNum")) _list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 15));
			_propertycollection.Add(new ParaProperty("GoodsUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            // This is the second and last _qurycollection registration. It follows the same
            // pattern as Color, with its own second argument and ordinal 16 repeated in both
            // CTableColumn copies.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 16)));
			if (!_arraylist.Contains("GoodsUnit")) _arraylist.Add("GoodsUnit");	
			if (!_column_list.ContainsKey("GoodsUnit")) _column_list.Add("GoodsUnit","单位");
            if (!_list.ContainsKey("GoodsUnit")) _list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 16));
			_propertycollection.Add(new ParaProperty("NumPerPiece",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("NumPerPiece")) _arraylist.Add("NumPerPiece");	
			if (!_column_list.ContainsKey("NumPerPiece")) _column_list.Add("NumPerPiece","每件数量");
            if (!_list.ContainsKey("NumPerPiece")) _list.Add("NumPerPiece", new CTableColumn("NumPerPiece", "", "Decimal", 17));
			_propertycollection.Add(new ParaProperty("PieceNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("PieceNum")) _arraylist.Add("PieceNum");	
			if (!_column_list.ContainsKey("PieceNum")) _column_list.Add("PieceNum","件数");
            if (!_list.ContainsKey("PieceNum")) _list.Add("PieceNum", new CTableColumn("PieceNum", "", "Decimal", 18));
			// Declared DateTime here and in the CTableColumn type text, while the CreateTime
			// property is a string that starts as a fixed date text rather than empty.
			_propertycollection.Add(new ParaProperty("CreateTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("CreateTime")) _arraylist.Add("CreateTime");	
			if (!_column_list.ContainsKey("CreateTime")) _column_list.Add("CreateTime","创建时间");
            if (!_list.ContainsKey("CreateTime")) _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 19));
			// Status is declared Char but backed by a string property that starts empty.
			// IsFinishDistribute, also Char, is backed by a C# char instead.
			_propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("Status")) _arraylist.Add("Status");	
			if (!_column_list.ContainsKey("Status")) _column_list.Add("Status","状态");
            if (!_list.ContainsKey("Status")) _list.Add("Status", new CTableColumn("Status", "", "Char", 20));
			// SortID, like the other Int entries, has an int property whose field takes the
			// default 0 when unset.
			_propertycollection.Add(new ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SortID")) _arraylist.Add("SortID");	
			if (!_column_list.ContainsKey("SortID")) _column_list.Add("SortID","排序");
            if (!_list.ContainsKey("SortID")) _list.Add("SortID", new CTableColumn("SortID", "", "Int", 21));
			_propertycollection.Add(new ParaProperty("DetailType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("DetailType")) _arraylist.Add("DetailType");	
			if (!_column_list.ContainsKey("DetailType")) _column_list.Add("DetailType","来源类型");
            if (!_list.ContainsKey("DetailType")) _list.Add("DetailType", new CTableColumn("DetailType", "", "Int", 22));
			_propertycollection.Add(new ParaProperty("ContractID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ContractID")) _arraylist.Add("ContractID");	
			if (!_column_list.ContainsKey("ContractID")) _column_list.Add("ContractID","销售合同ID");
            if (!_list.ContainsKey("ContractID")) _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 23));
			_propertycollection.Add(new ParaProperty("ContractProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ContractProductID")) _arraylist.Add("ContractProductID");	
			if (!_column_list.ContainsKey("ContractProductID")) _column_list.Add("ContractProductID","销售合同产品ID");
            if (!_list.ContainsKey("ContractProductID")) _list.Add("ContractProductID", new CTableColumn("ContractProductID", "", "Int", 24));
			_propertycollection.Add(new ParaProperty("QuotedID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("QuotedID")) _arraylist.Add("QuotedID");	
			if (!_column_list.ContainsKey("QuotedID")) _column_list.Add("QuotedID","报价ID");
            if (!_list.ContainsKey("QuotedID")) _list.Add("QuotedID", new CTableColumn("QuotedID", "", "Int", 25));
			_propertycollection.Add(new ParaProperty("QuotedProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("QuotedProductID")) _arraylist.Add("QuotedProductID");	
			if (!_column_list.ContainsKey("QuotedProductID")) _column_list.Add("QuotedProductID","报价产品ID");
            if (!_list.ContainsKey("QuotedProductID")) _list.Add("QuotedProductID", new CTableColumn("QuotedProductID", "", "Int", 26));
			_propertycollection.Add(new ParaProperty("SupplyerID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SupplyerID")) _arraylist.Add("SupplyerID");	
			if (!_column_list.ContainsKey("SupplyerID")) _column_list.Add("SupplyerID","供应商ID");
            if (!_list.ContainsKey("SupplyerID")) _list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 27));
			// SupplyerID, SupplyerName and the two SupplyerOp entries register at ordinals 27 to
			// 30. Only SupplyerID is Int; the rest are VarChar.
			_propertycollection.Add(new ParaProperty("SupplyerName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("SupplyerName")) _arraylist.Add("SupplyerName");	
			if (!_column_list.ContainsKey("SupplyerName")) _column_list.Add("SupplyerName","供应商");
            if (!_list.ContainsKey("SupplyerName")) _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 28));
			_propertycollection.Add(new ParaProperty("SupplyerOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("SupplyerOpCode")) _arraylist.Add("SupplyerOpCode");	
			if (!_column_list.ContainsKey("SupplyerOpCode")) _column_list.Add("SupplyerOpCode","执行人编号");
            if (!_list.ContainsKey("SupplyerOpCode")) _list.Add("SupplyerOpCode", new CTableColumn("SupplyerOpCode", "", "VarChar", 29));
			_propertycollection.Add(new ParaProperty("SupplyerOpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("SupplyerOpName")) _arraylist.Add("SupplyerOpName");	
			if (!_column_list.ContainsKey("SupplyerOpName")) _column_list.Add("SupplyerOpName","执行人名称");
            if (!_list.ContainsKey("SupplyerOpName")) _list.Add("SupplyerOpName", new CTableColumn("SupplyerOpName", "", "VarChar", 30));
			// Hashtable string keys compare case-sensitively by default, so AddexecOpCode and the
			// next entry, AddExecOpName, are distinct keys. The spelling, including case, must
			// match the property name exactly.
			_propertycollection.Add(new ParaProperty("AddexecOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("AddexecOpCode")) _arraylist.Add("AddexecOpCode");	
			if (!_column_list.ContainsKey("AddexecOpCode")) _column_list.Add("AddexecOpCode","参与人名称");
            if (!_list.ContainsKey("AddexecOpCode")) _list.Add("AddexecOpCode", new CTableColumn("AddexecOpCode", "", "VarChar", 31));
			_propertycollection.Add(new ParaProperty("AddExecOpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("AddExecOpName")) _arraylist.Add("AddExecOpName");	
			if (!_column_list.ContainsKey("AddExecOpName")) _column_list.Add("AddExecOpName","参与人名称");
            if (!_list.ContainsKey("AddExecOpName")) _list.Add("AddExecOpName", new CTableColumn("AddExecOpName", "", "VarChar", 32));
			// OldNum, ExecNum and AllProductNum are Decimal entries at ordinals 33 to 35, each
			// with a decimal property defaulting to 0.
			_propertycollection.Add(new ParaProperty("OldNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("OldNum")) _arraylist.Add("OldNum");	
			if (!_column_list.ContainsKey("OldNum")) _column_list.Add("OldNum","原来数量");
            if (!_list.ContainsKey("OldNum")) _list.Add("OldNum", new CTableColumn("OldNum", "", "Decimal", 33));
			_propertycollection.Add(new ParaProperty("ExecNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("ExecNum")) _arraylist.Add("ExecNum");	
			if (!_column_list.ContainsKey("ExecNum")) _column_list.Add("ExecNum","已执行数量");
            if (!_list.ContainsKey("ExecNum")) _list.Add("ExecNum", new CTableColumn("ExecNum", "", "Decimal", 34));
			_propertycollection.Add(new ParaProperty("AllProductNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("AllProductNum")) _arraylist.Add("AllProductNum");	
			if (!_column_list.ContainsKey("AllProductNum")) _column_list.Add("AllProductNum","成品数量");
            if (!_list.ContainsKey("AllProductNum")) _list.Add("AllProductNum", new CTableColumn("AllProductNum", "", "Decimal", 35));
			// RecGUID, SpecGuid and SourceGuid are declared Char but backed by string properties
			// that default to empty. The class generates no identifier values itself.
			_propertycollection.Add(new ParaProperty("RecGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("RecGUID")) _arraylist.Add("RecGUID");	
			if (!_column_list.ContainsKey("RecGUID")) _column_list.Add("RecGUID","GUID");
            if (!_list.ContainsKey("RecGUID")) _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 36));
			_propertycollection.Add(new ParaProperty("SpecGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("SpecGuid")) _arraylist.Add("SpecGuid");	
			if (!_column_list.ContainsKey("SpecGuid")) _column_list.Add("SpecGuid","规格GUID");
            if (!_list.ContainsKey("SpecGuid")) _list.Add("SpecGuid", new CTableColumn("SpecGuid", "", "Char", 37));
			_propertycollection.Add(new ParaProperty("SourceGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("SourceGuid")) _arraylist.Add("SourceGuid");	
			if (!_column_list.ContainsKey("SourceGuid")) _column_list.Add("SourceGuid","来源GUID");
            if (!_list.ContainsKey("SourceGuid")) _list.Add("SourceGuid", new CTableColumn("SourceGuid", "", "Char", 38));
			// LineColor is a plain Int entry with no _qurycollection registration, unlike Color,
			// which is VarChar and also registered for querying.
			_propertycollection.Add(new ParaProperty("LineColor",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("LineColor")) _arraylist.Add("LineColor");	
			if (!_column_list.ContainsKey("LineColor")) _column_list.Add("LineColor","记录颜色");
            if (!_list.ContainsKey("LineColor")) _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 39));
			_propertycollection.Add(new ParaProperty("GoodsCDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCDesc")) _arraylist.Add("GoodsCDesc");	
			if (!_column_list.ContainsKey("GoodsCDesc")) _column_list.Add("GoodsCDesc","中文描述");
            if (!_list.ContainsKey("GoodsCDesc")) _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 40));
			_propertycollection.Add(new ParaProperty("GoodsEDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsEDesc")) _arraylist.Add("GoodsEDesc");	
			if (!_column_list.ContainsKey("GoodsEDesc")) _column_list.Add("GoodsEDesc","英文描述");
            if (!_list.ContainsKey("GoodsEDesc")) _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 41));
			_propertycollection.Add(new ParaProperty("PackageDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("PackageDesc")) _arraylist.Add("PackageDesc");	
			if (!_column_list.ContainsKey("PackageDesc")) _column_list.Add("PackageDesc","包装说明");
            if (!_list.ContainsKey("PackageDesc")) _list.Add("PackageDesc", new CTableColumn("PackageDesc", "", "VarChar", 42));
			_propertycollection.Add(new ParaProperty("ProductStatus",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ProductStatus")) _arraylist.Add("ProductStatus");	
			if (!_column_list.ContainsKey("ProductStatus")) _column_list.Add("ProductStatus","产品状态");
            if (!_list.ContainsKey("ProductStatus")) _list.Add("ProductStatus", new CTableColumn("ProductStatus", "", "Int", 43));
			_propertycollection.Add(new ParaProperty("InquireProcess",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("InquireProcess")) _arraylist.Add("InquireProcess");	
			if (!_column_list.ContainsKey("InquireProcess")) _column_list.Add("InquireProcess","询价执行状态");
            if (!_list.ContainsKey("InquireProcess")) _list.Add("InquireProcess", new CTableColumn("InquireProcess", "", "VarChar", 44));
			_propertycollection.Add(new ParaProperty("InquireType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("InquireType")) _arraylist.Add("InquireType");	
			if (!_column_list.ContainsKey("InquireType")) _column_list.Add("InquireType","询价类型");
            if (!_list.ContainsKey("InquireType")) _list.Add("InquireType", new CTableColumn("InquireType", "", "Int", 45));
			// DistributeOpCode and DistributeOpName close the VarChar run at ordinals 46 and 47.
			_propertycollection.Add(new ParaProperty("DistributeOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("DistributeOpCode")) _arraylist.Add("DistributeOpCode");	
			if (!_column_list.ContainsKey("DistributeOpCode")) _column_list.Add("DistributeOpCode","分配人编号");
            if (!_list.ContainsKey("DistributeOpCode")) _list.Add("DistributeOpCode", new CTableColumn("DistributeOpCode", "", "VarChar", 46));
			_propertycollection.Add(new ParaProperty("DistributeOpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("DistributeOpName")) _arraylist.Add("DistributeOpName");	
			if (!_column_list.ContainsKey("DistributeOpName")) _column_list.Add("DistributeOpName","分配人名称");
            if (!_list.ContainsKey("DistributeOpName")) _list.Add("DistributeOpName", new CTableColumn("DistributeOpName", "", "VarChar", 47));
			// This is the last registration, at ordinal 48. Its property is a C# char starting at
			// '0', the only Char entry not backed by a string.
			_propertycollection.Add(new ParaProperty("IsFinishDistribute",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("IsFinishDistribute")) _arraylist.Add("IsFinishDistribute");	
			if (!_column_list.ContainsKey("IsFinishDistribute")) _column_list.Add("IsFinishDistribute","是否分配完成");
            if (!_list.ContainsKey("IsFinishDistribute")) _list.Add("IsFinishDistribute", new CTableColumn("IsFinishDistribute", "", "Char", 48));
		}
		/// <summary>
		/// 获得操作实例
		/// </summary>
		/// <returns></returns>
		public static CPara_360026 Instance()
		{
			// Builds a fresh object on every call, which reruns the whole registration sequence.
			// Two calls return two independent objects, each with its own field values.
			return new CPara_360026();
		}
		#region 类属性
        /// <summary>
        /// 操作模式
        /// </summary>
		private int _EditMode = 0;
        /// <summary>
        /// 操作模式
        /// </summary>
		public int EditMode
		{
			set
			{
				// Setters store values as given, with no range or null check. For example,
				// EditMode accepts any int and reads 0 until assigned.
				_EditMode = value;
			}
			get
			{
				return _EditMode;
			}		
		}
		/// <summary>
		/// ID
		/// </summary>
		private int _InquireTaskProductID;
        /// <summary>
        /// ID
        /// </summary>
		public int InquireTaskProductID
		{
			set
			{
				// Plain storage. The InputOutput direction registered for this name is only
				// metadata here, and nothing in this class writes back to the field.
				_InquireTaskProductID = value;
			}
			get
			{
				return _InquireTaskProductID;
			}		
		}
		/// <summary>
		/// 询价任务主表ID
		/// </summary>
		private int _InquireTaskID;
        /// <summary>
        /// 询价任务主表ID
        /// </summary>
		public int InquireTaskID
		{
			set
			{
				_InquireTaskID = value;
			}
			get
			{
				return _InquireTaskID;
			}		
		}
		/// <summary>
		/// 产品属性方案
		/// </summary>
		private int _SchemeID;
        /// <summary>
        /// 产品属性方案
        /// </summary>
		public int SchemeID
		{
			set
			{
				_SchemeID = value;
			}
			get
			{
				return _SchemeID;
			}		
		}
		/// <summary>
		/// 产品ID
		/// </summary>
		private int _ProductID;
        /// <summary>
        /// 产品ID
        /// </summary>
		public int ProductID
		{
			set
			{
				_ProductID = value;
			}
			get
			{
				return _ProductID;
			}		
		}
		/// <summary>
		/// 规格ID
		/// </summary>
		private int _SpecID;
        /// <summary>
        /// 规格ID
        /// </summary>
		public int SpecID
		{
			set
			{
				_SpecID = value;
			}
			get
			{
				return _SpecID;
			}		
		}
		/// <summary>
		/// 产品条码
		/// </summary>
		private string _BarCode = "";
        /// <summary>
        /// 产品条码
        /// </summary>
		public string BarCode
		{
			set
			{
				// String fields start as "", so a getter returns empty rather than null unless a
				// caller explicitly assigns null.
				_BarCode = value;
			}
			get
			{
				return _BarCode;
			}		
		}
		/// <summary>
		/// 产品编码
		/// </summary>
		private string _GoodsCode = "";
        /// <summary>
        /// 产品编码
        /// </summary>
		public string GoodsCode
		{
			set
			{
				_GoodsCode = value;
			}
			get
			{
				return _GoodsCode;
			}		
		}
		/// <summary>
		/// 规格编码
		/// </summary>
		private string _SpecNo = "";
        /// <summary>
        /// 规格编码
        /// </summary>
		public string SpecNo
		{
			set
			{
				_SpecNo = value;
			}
			get
			{
				return _SpecNo;
			}		
		}
		/// <summary>
		/// 客户货号
		/// </summary>
		private string _CustGoodsCode = "";
        /// <summary>
        /// 客户货号
        /// </summary>
		public string CustGoodsCode
		{
			set
			{
				_CustGoodsCode = value;
			}
			get
			{
				return _CustGoodsCode;
			}		
		}
		/// <summary>
		/// 中文名称
		/// </summary>
		private string _GoodsCName = "";
        /// <summary>
        /// 中文名称
        /// </summary>
		public string GoodsCName
		{
			set
			{
				_GoodsCName = value;
			}
			get
			{
				return _GoodsCName;
			}		
		}
		/// <summary>
		/// 英文名称
		/// </summary>
		private string _GoodsEName = "";
        /// <summary>
        /// 英文名称
        /// </summary>
		public string GoodsEName
		{
			set
			{
				_GoodsEName = value;
			}
			get
			{
				return _GoodsEName;
			}		
		}
		/// <summary>
		/// 规格说明
		/// </summary>
		private string _GoodsSpec = "";
        /// <summary>
        /// 规格说明
        /// </summary>
		public string GoodsSpec
		{
			set
			{
				_GoodsSpec = value;
			}
			get
			{
				return _GoodsSpec;
			}		
		}
		/// <summary>
		/// 颜色
		/// </summary>
		private string _Color = "";
        /// <summary>
        /// 颜色
        /// </summary>
		public string Color
		{
			set
			{
				// Holds the raw text only; the constructor's query registration for Color does not
				// touch this field.
				_Color = value;
			}
			get
			{
				return _Color;
			}		
		}
		/// <summary>
		/// 数量
		/// </summary>
		private decimal _GoodsNum;
        /// <summary>
        /// 数量
        /// </summary>
		public decimal GoodsNum
		{
			set
			{
				// A decimal, matching the Decimal SqlDbType registered for GoodsNum, with a
				// default of 0 when not assigned.
				_GoodsNum = value;
			}
			get
			{
				return _GoodsNum;
			}		
		}
		/// <summary>
		/// 单位
		/// </summary>
		private string _GoodsUnit = "";
        /// <summary>
        /// 单位
        /// </summary>
		public string GoodsUnit
		{
			set
			{
				_GoodsUnit = value;
			}
			get
			{
				return _GoodsUnit;
			}		
		}
		/// <summary>
		/// 每件数量
		/// </summary>
		private decimal _NumPerPiece;
        /// <summary>
        /// 每件数量
        /// </summary>
		public decimal NumPerPiece
		{
			set
			{
				_NumPerPiece = value;
			}
			get
			{
				// Returns the field directly. No value is computed from other properties, so this
				// class does not keep GoodsNum, NumPerPiece and PieceNum consistent with one
				// another.
				return _NumPerPiece;
			}		
		}
		/// <summary>
		/// 件数
		/// </summary>
		private decimal _PieceNum;
        /// <summary>
        /// 件数
        /// </summary>
		public decimal PieceNum
		{
			set
			{
				_PieceNum = value;
			}
			get
			{
				return _PieceNum;
			}		
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		private string _CreateTime = "1999-1-1";
        /// <summary>
        /// 创建时间
        /// </summary>
		public string CreateTime
		{
			set
			{
				// Stored as text; nothing here parses or checks it against the DateTime
				// declaration.
				_CreateTime = value;
			}
			get
			{
				return _CreateTime;
			}		
		}
		/// <summary>
		/// 状态
		/// </summary>
		private string _Status = "";
        /// <summary>
        /// 状态
        /// </summary>
		public string Status
		{
			set
			{
				// Accepts a string of any length; the Char declaration in the constructor is not
				// applied to this field.
				_Status = value;
			}
			get
			{
				return _Status;
			}		
		}
		/// <summary>
		/// 排序
		/// </summary>
		private int _SortID;
        /// <summary>
        /// 排序
        /// </summary>
		public int SortID
		{
			set
			{
				_SortID = value;
			}
			get
			{
				return _SortID;
			}		
		}
		/// <summary>
		/// 来源类型
		/// </summary>
		private int _DetailType;
        /// <summary>
        /// 来源类型
        /// </summary>
		public int DetailType
		{
			set
			{
				_DetailType = value;
			}
			get
			{
				return _DetailType;
			}		
		}
		/// <summary>
		/// 销售合同ID
		/// </summary>
		private int _ContractID;
        /// <summary>
        /// 销售合同ID
        /// </summary>
		public int ContractID
		{
			set
			{
				_ContractID = value;
			}
			get
			{
				return _ContractID;
			}		
		}
		/// <summary>
		/// 销售合同产品ID
		/// </summary>
		private int _ContractProductID;
        /// <summary>
        /// 销售合同产品ID
        /// </summary>
		public int ContractProductID
		{
			set
			{
				_ContractProductID = value;
			}
			get
			{
				return _ContractProductID;
			}		
		}
		/// <summary>
		/// 报价ID
		/// </summary>
		private int _QuotedID;
        /// <summary>
        /// 报价ID
        /// </summary>
		public int QuotedID
		{
			set
			{
				_QuotedID = value;
			}
			get
			{
				return _QuotedID;
			}		
		}
		/// <summary>
		/// 报价产品ID
		/// </summary>
		private int _QuotedProductID;
        /// <summary>
        /// 报价产品ID
        /// </summary>
		public int QuotedProductID
		{
			set
			{
				_QuotedProductID = value;
			}
			get
			{
				return _QuotedProductID;
			}		
		}
		/// <summary>
		/// 供应商ID
		/// </summary>
		private int _SupplyerID;
        /// <summary>
        /// 供应商ID
        /// </summary>
		public int SupplyerID
		{
			set
			{
				_SupplyerID = value;
			}
			get
			{
				return _SupplyerID;
			}		
		}
		/// <summary>
		/// 供应商
		/// </summary>
		private string _SupplyerName = "";
        /// <summary>
        /// 供应商
        /// </summary>
		public string SupplyerName
		{
			set
			{
				_SupplyerName = value;
			}
			get
			{
				return _SupplyerName;
			}		
		}
		/// <summary>
		/// 执行人编号
		/// </summary>
		private string _SupplyerOpCode = "";
        /// <summary>
        /// 执行人编号
        /// </summary>
		public string SupplyerOpCode
		{
			set
			{
				_SupplyerOpCode = value;
			}
			get
			{
				return _SupplyerOpCode;
			}		
		}
		/// <summary>
		/// 执行人名称
		/// </summary>
		private string _SupplyerOpName = "";
        /// <summary>
        /// 执行人名称
        /// </summary>
		public string SupplyerOpName
		{
			set
			{
				_SupplyerOpName = value;
			}
			get
			{
				return _SupplyerOpName;
			}		
		}
		/// <summary>
		/// 参与人名称
		/// </summary>
		private string _AddexecOpCode = "";
        /// <summary>
        /// 参与人名称
        /// </summary>
		public string AddexecOpCode
		{
			set
			{
				// Backs the key spelled AddexecOpCode; the differently cased AddExecOpName below
				// is a separate property with its own field.
				_AddexecOpCode = value;
			}
			get
			{
				return _AddexecOpCode;
			}		
		}
		/// <summary>
		/// 参与人名称
		/// </summary>
		private string _AddExecOpName = "";
        /// <summary>
        /// 参与人名称
        /// </summary>
		public string AddExecOpName
		{
			set
			{
				_AddExecOpName = value;
			}
			get
			{
				return _AddExecOpName;
			}		
		}
		/// <summary>
		/// 原来数量
		/// </summary>
		private decimal _OldNum;
        /// <summary>
        /// 原来数量
        /// </summary>
		public decimal OldNum
		{
			set
			{
				_OldNum = value;
			}
			get
			{
				return _OldNum;
			}		
		}
		/// <summary>
		/// 已执行数量
		/// </summary>
		private decimal _ExecNum;
        /// <summary>
        /// 已执行数量
        /// </summary>
		public decimal ExecNum
		{
			set
			{
				_ExecNum = value;
			}
			get
			{
				return _ExecNum;
			}		
		}
		/// <summary>
		/// 成品数量
		/// </summary>
		private decimal _AllProductNum;
        /// <summary>
        /// 成品数量
        /// </summary>
		public decimal AllProductNum
		{
			set
			{
				_AllProductNum = value;
			}
			get
			{
				return _AllProductNum;
			}		
		}
		/// <summary>
		/// GUID
		/// </summary>
		private string _RecGUID = "";
        /// <summary>
        /// GUID
        /// </summary>
		public string RecGUID
		{
			set
			{
				// Returns exactly what was set; with no assignment the value is empty.
				_RecGUID = value;
			}
			get
			{
				return _RecGUID;
			}		
		}
		/// <summary>
		/// 规格GUID
		/// </summary>
		private string _SpecGuid = "";
        /// <summary>
        /// 规格GUID
        /// </summary>
		public string SpecGuid
		{
			set
			{
				_SpecGuid = value;
			}
			get
			{
				return _SpecGuid;
			}		
		}
		/// <summary>
		/// 来源GUID
		/// </summary>
		private string _SourceGuid = "";
        /// <summary>
        /// 来源GUID
        /// </summary>
		public string SourceGuid
		{
			set
			{
				_SourceGuid = value;
			}
			get
			{
				return _SourceGuid;
			}		
		}
		/// <summary>
		/// 记录颜色
		/// </summary>
		private int _LineColor;
        /// <summary>
        /// 记录颜色
        /// </summary>
		public int LineColor
		{
			set
			{
				_LineColor = value;
			}
			get
			{
				return _LineColor;
			}		
		}
		/// <summary>
		/// 中文描述
		/// </summary>
		private string _GoodsCDesc = "";
        /// <summary>
        /// 中文描述
        /// </summary>
		public string GoodsCDesc
		{
			set
			{
				_GoodsCDesc = value;
			}
			get
			{
				return _GoodsCDesc;
			}		
		}
		/// <summary>
		/// 英文描述
		/// </summary>
		private string _GoodsEDesc = "";
        /// <summary>
        /// 英文描述
        /// </summary>
		public string GoodsEDesc
		{
			set
			{
				_GoodsEDesc = value;
			}
			get
			{
				return _GoodsEDesc;
			}		
		}
		/// <summary>
		/// 包装说明
		/// </summary>
		private string _PackageDesc = "";
        /// <summary>
        /// 包装说明
        /// </summary>
		public string PackageDesc
		{
			set
			{
				_PackageDesc = value;
			}
			get
			{
				return _PackageDesc;
			}		
		}
		/// <summary>
		/// 产品状态
		/// </summary>
		private int _ProductStatus;
        /// <summary>
        /// 产品状态
        /// </summary>
		public int ProductStatus
		{
			set
			{
				_ProductStatus = value;
			}
			get
			{
				return _ProductStatus;
			}		
		}
		/// <summary>
		/// 询价执行状态
		/// </summary>
		private string _InquireProcess = "";
        /// <summary>
        /// 询价执行状态
        /// </summary>
		public string InquireProcess
		{
			set
			{
				// InquireProcess is text registered as VarChar, while InquireType next to it is an
				// int registered as Int.
				_InquireProcess = value;
			}
			get
			{
				return _InquireProcess;
			}		
		}
		/// <summary>
		/// 询价类型
		/// </summary>
		private int _InquireType;
        /// <summary>
        /// 询价类型
        /// </summary>
		public int InquireType
		{
			set
			{
				_InquireType = value;
			}
			get
			{
				return _InquireType;
			}		
		}
		/// <summary>
		/// 分配人编号
		/// </summary>
		private string _DistributeOpCode = "";
        /// <summary>
        /// 分配人编号
        /// </summary>
		public string DistributeOpCode
		{
			set
			{
				_DistributeOpCode = value;
			}
			get
			{
				return _DistributeOpCode;
			}		
		}
		/// <summary>
		/// 分配人名称
		/// </summary>
		private string _DistributeOpName = "";
        /// <summary>
        /// 分配人名称
        /// </summary>
		public string DistributeOpName
		{
			set
			{
				_DistributeOpName = value;
			}
			get
			{
				// This is the last string property; its name, type and empty default line up with
				// the DistributeOpName registration at ordinal 47.
				return _DistributeOpName;
			}		
		}
		/// <summary>
		/// 是否分配完成
		/// </summary>
		private char _IsFinishDistribute = '0';
        /// <summary>
        /// 是否分配完成
        /// </summary>
		public char IsFinishDistribute
		{
			set
			{
				// A char with default '0'. Unlike string-backed Char entries such as Status, it
				// can never be null or longer than one character.
				_IsFinishDistribute = value;
			}
			get
			{
				return _IsFinishDistribute;
			}		
		}
		#endregion
	}
}
