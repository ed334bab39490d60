/*
 * Holds the 52 values of one detail row (ids, product text, quantities, weights, volumes, prices,
 * outer-package sizes and link ids) as plain get/set properties, and in its constructor describes
 * every one of them to collections inherited from CParaBase. For each name the constructor adds a
 * ParaProperty with a direction and SqlDbType, appends the name to an ordered list, maps it to a
 * caption, and maps it to a CTableColumn holding its type text and an ordinal from 1 to 52 in
 * declaration order. Three VarChar columns, Color, GoodsUnit and OuterPackageUnit, also carry a
 * second name in their CTableColumn and get an entry in the query collection. The constructor is
 * private, so objects come from Instance(), which builds a fresh one and repeats all registration
 * on each call. The properties do no validation or arithmetic; they start at 0 or the empty string
 * and return what was last assigned.
 */
namespace PelteVio.Carry
{
    using System;
    using System.Collections;
    using EvlaRa.DataLib;
    using System.Xml.Serialization;
    using System.Data;
    
    
    /// <summary>
    /// 明细
    /// </summary>
    public class CPara_130008 : CParaBase
    {
        
        
        /// <summary>
        /// 编辑模式(0-新增，1-修改) 
        /// </summary>
        private int _EditMode = new int();
        
        /// <summary>
        /// 装箱单产品Id 
        /// </summary>
        private int _CarryProductID = new int();
        
        /// <summary>
        /// 装箱单 
        /// </summary>
        private int _CarryPlanId = new int();
        
        /// <summary>
        /// 方案 
        /// </summary>
        private int _SchemeId = new int();
        
        /// <summary>
        /// 样品 
        /// </summary>
        private int _ProductId = new int();
        
        /// <summary>
        /// 规格 
        /// </summary>
        private int _SpecId = new int();
        
        /// <summary>
        /// 供应商 
        /// </summary>
        private int _SupplyerId = new int();
        
        /// <summary>
        /// 供应商名称 
        /// </summary>
        private string _SupplyerName = "";
        
        /// <summary>
        /// 产品条码 
        /// </summary>
        private string _BarCode = "";
        
        /// <summary>
        /// 产品编码 
        /// </summary>
        private string _GoodsCode = "";
        
        /// <summary>
        /// 客户货号 
        /// </summary>
        private string _CustGoodsCode = "";
        
        /// <summary>
        /// 中文名称 
        /// </summary>
        private string _GoodsCName = "";
        
        /// <summary>
        /// 英文名称 
        /// </summary>
        private string _GoodsEName = "";
        
        /// <summary>
        /// 中文描述 
        /// </summary>
        private string _GoodsCDesc = "";
        
        /// <summary>
        /// 英文描述 
        /// </summary>
        private string _GoodsEDesc = "";
        
        /// <summary>
        /// 规格说明 
        /// </summary>
        private string _GoodsSpec = "";
        
        /// <summary>
        /// 规格编号 
        /// </summary>
        private string _SpecNo = "";
        
        /// <summary>
        /// 颜色 
        /// </summary>
        private string _Color = "";
        
        /// <summary>
        /// 单位 
        /// </summary>
        private string _GoodsUnit = "";
        
        /// <summary>
        /// 数量 
        /// </summary>
        private decimal _GoodsNum = new decimal();
        
        /// <summary>
        /// 净重 
        /// </summary>
        private decimal _NetWeight = new decimal();
        
        /// <summary>
        /// 每件数量 
        /// </summary>
        private decimal _NumPerPiece = new decimal();
        
        /// <summary>
        /// 净重小计 
        /// </summary>
        private decimal _TotalNet = new decimal();
        
        /// <summary>
        /// 体积 
        /// </summary>
        private decimal _GoodsBulk = new decimal();
        
        /// <summary>
        /// 件数 
        /// </summary>
        private decimal _PieceNum = new decimal();
        
        /// <summary>
        /// 体积小计 
        /// </summary>
        private decimal _TotalBulk = new decimal();
        
        /// <summary>
        /// 毛重 
        /// </summary>
        private decimal _GoodsWeight = new decimal();
        
        /// <summary>
        /// 毛重小计 
        /// </summary>
        private decimal _TotalGross = new decimal();
        
        /// <summary>
        /// 销售合同号 
        /// </summary>
        private string _ContractNo = "";
        
        /// <summary>
        /// 客户合同号 
        /// </summary>
        private string _CustContractNo = "";
        
        /// <summary>
        /// 采购单号 
        /// </summary>
        private string _StockNo = "";
        
        /// <summary>
        /// 销售合同 
        /// </summary>
        private int _SaleContractId = new int();
        
        /// <summary>
        /// 销售产品 
        /// </summary>
        private int _SaleProductId = new int();
        
        /// <summary>
        /// 来源类型 
        /// </summary>
        private string _SourceType = "";
        
        /// <summary>
        /// 来源主表 
        /// </summary>
        private int _SourceId = new int();
        
        /// <summary>
        /// 来源产品 
        /// </summary>
        private int _SourceProductId = new int();
        
        /// <summary>
        /// 采购ID 
        /// </summary>
        private int _StockID = new int();
        
        /// <summary>
        /// 采购商品ID 
        /// </summary>
        private int _StockProductID = new int();
        
        /// <summary>
        /// 备注 
        /// </summary>
        private string _GoodsMemo = "";
        
        /// <summary>
        /// 单价 
        /// </summary>
        private decimal _FCUnitPrice = new decimal();
        
        /// <summary>
        /// 金额小计 
        /// </summary>
        private decimal _FCTotalPrice = new decimal();
        
        /// <summary>
        /// 外包装长 
        /// </summary>
        private decimal _OuterLength = new decimal();
        
        /// <summary>
        /// 外包装宽 
        /// </summary>
        private decimal _OuterWidth = new decimal();
        
        /// <summary>
        /// 外包装高 
        /// </summary>
        private decimal _OuterHeight = new decimal();
        
        /// <summary>
        /// 外包装尺寸(CM) 
        /// </summary>
        private string _OuterSize = "";
        
        /// <summary>
        /// 外包装数量 
        /// </summary>
        private decimal _OuterPiece = new decimal();
        
        /// <summary>
        /// 外包装单位 
        /// </summary>
        private string _OuterPackageUnit = "";
        
        /// <summary>
        /// 产品Guid 
        /// </summary>
        private string _RecGuid = "";
        
        /// <summary>
        /// 规格Guid 
        /// </summary>
        private string _SpecGuid = "";
        
        /// <summary>
        /// 来源Guid 
        /// </summary>
        private string _SourceGuid = "";
        
        /// <summary>
        /// 颜色 
        /// </summary>
        private int _LineColor = new int();
        
        /// <summary>
        /// 排序 
        /// </summary>
        private int _SortId = new int();
        
        /// <summary>
        /// Private, so Instance() is the way to get an object. Every construction re-runs all 52
        /// registrations in this fixed order, so the order of entries in _arraylist and in
        /// _propertycollection follows the order of these blocks. The ordinal passed to each
        /// CTableColumn is a literal, though, so moving a block does not renumber it; the literals
        /// have to be edited by hand to stay in step with the list position.
        /// </summary>
        private CPara_130008()
        {
            // _propertycollection is inherited from CParaBase and is filled from the
            // ParaPropertyCollection.Instance() result; each ParaProperty added below carries only
            // a name, a direction and a SqlDbType, with no size, precision or value.
            _propertycollection = ParaPropertyCollection.Instance();
            // The query collection gets entries only for the three columns whose CTableColumn has
            // a non-empty second argument: Color, GoodsUnit and OuterPackageUnit. The other 49
            // columns are registered without a query entry.
            _qurycollection = CQueryParaCollection.Instance();
            // _list maps each property name to a CTableColumn. A Hashtable keeps no insertion
            // order, so code that needs the column order has to read _arraylist or the ordinal
            // inside each CTableColumn rather than enumerate this table.
            _list = new Hashtable();
            // _column_list maps a property name to its caption text. Keys are unique but captions
            // need not be; Color and LineColor are both given the same caption further down.
            _column_list = new Hashtable();
            // _arraylist is the only one of these structures that keeps order. Names are appended
            // in block order, so index 0 is EditMode and index 51 is SortId, and every ordinal
            // equals the list index plus one (TotalNet: index 22, ordinal 23).
            _arraylist = new ArrayList();
            // Each of the 52 blocks has the same four steps: add a ParaProperty, append the name
            // to _arraylist, map it to a caption, map it to a CTableColumn. The name string is
            // written out in each step, so a rename has to change every copy or the collections
            // will disagree on the key. EditMode is an Input Int.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // ArrayList.Contains scans linearly, so the 52 guarded appends make 0+1+…+51 = 1326
            // comparisons per construction. The guard keeps a name from being listed twice if a
            // block were ever repeated.
            if ((_arraylist.Contains("EditMode") == false))
            {
                _arraylist.Add("EditMode");
            }
            // Hashtable.Add throws ArgumentException when the key already exists, so every Add
            // into _column_list and _list sits behind a ContainsKey check. If a name were
            // registered twice, the first caption and the first CTableColumn would be kept and the
            // second silently skipped.
            if ((_column_list.ContainsKey("EditMode") == false))
            {
                // The caption here is the key itself, as it also is for CarryProductID; the other
                // 50 columns store separate caption text.
                _column_list.Add("EditMode", "EditMode");
            }
            if ((_list.ContainsKey("EditMode") == false))
            {
                // CTableColumn takes the name, a second string (empty here, non-empty only for
                // Color, GoodsUnit and OuterPackageUnit), the type as text and the ordinal, here
                // 1. The text "Int" mirrors SqlDbType.Int on the ParaProperty above, so a type
                // change has to be made in both places.
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // CarryProductID is the one column registered with ParameterDirection.InputOutput;
            // every other entry is Input. In ADO.NET an InputOutput parameter both sends its value
            // and can carry a value back from the executed command.
            _propertycollection.Add(new ParaProperty("CarryProductID", ParameterDirection.InputOutput, SqlDbType.Int));
            if ((_arraylist.Contains("CarryProductID") == false))
            {
                _arraylist.Add("CarryProductID");
            }
            if ((_column_list.ContainsKey("CarryProductID") == false))
            {
                // As with EditMode, the caption is the raw property name.
                _column_list.Add("CarryProductID", "CarryProductID");
            }
            if ((_list.ContainsKey("CarryProductID") == false))
            {
                // Ordinal 2. Each later block raises the literal by one, ending at 52 for SortId
                // with no gaps or repeats.
                _list.Add("CarryProductID", new CTableColumn("CarryProductID", "", "Int", 2));
            }
            // CarryPlanId, SchemeId, ProductId, SpecId and SupplyerId are five Input Int columns
            // at ordinals 3 to 7, registered identically apart from name and caption.
            _propertycollection.Add(new ParaProperty("CarryPlanId", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("CarryPlanId") == false))
            {
                _arraylist.Add("CarryPlanId");
            }
            if ((_column_list.ContainsKey("CarryPlanId") == false))
            {
                _column_list.Add("CarryPlanId", "单据");
            }
            if ((_list.ContainsKey("CarryPlanId") == false))
            {
                _list.Add("CarryPlanId", new CTableColumn("CarryPlanId", "", "Int", 3));
            }
            _propertycollection.Add(new ParaProperty("SchemeId", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("SchemeId") == false))
            {
                _arraylist.Add("SchemeId");
            }
            if ((_column_list.ContainsKey("SchemeId") == false))
            {
                _column_list.Add("SchemeId", "方案");
            }
            if ((_list.ContainsKey("SchemeId") == false))
            {
                _list.Add("SchemeId", new CTableColumn("SchemeId", "", "Int", 4));
            }
            _propertycollection.Add(new ParaProperty("ProductId", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("ProductId") == false))
            {
                _arraylist.Add("ProductId");
            }
            if ((_column_list.ContainsKey("ProductId") == false))
            {
                _column_list.Add("ProductId", "样品");
            }
            if ((_list.ContainsKey("ProductId") == false))
            {
                _list.Add("ProductId", new CTableColumn("ProductId", "", "Int", 5));
            }
            _propertycollection.Add(new ParaProperty("SpecId", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("SpecId") == false))
            {
                _arraylist.Add("SpecId");
            }
            if ((_column_list.ContainsKey("SpecId") == false))
            {
                _column_list.Add("SpecId", "规格");
            }
            if ((_list.ContainsKey("SpecId") == false))
            {
                _list.Add("SpecId", new CTableColumn("SpecId", "", "Int", 6));
            }
            _propertycollection.Add(new ParaProperty("SupplyerId", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("SupplyerId") == false))
            {
                _arraylist.Add("SupplyerId");
            }
            if ((_column_list.ContainsKey("SupplyerId") == false))
            {
                _column_list.Add("SupplyerId", "供应商");
            }
            if ((_list.ContainsKey("SupplyerId") == false))
            {
                _list.Add("SupplyerId", new CTableColumn("SupplyerId", "", "Int", 7));
            }
            // SupplyerName starts the VarChar columns at ordinal 8. The ParaProperty is given no
            // length, so nothing in this class limits how long the string may be.
            _propertycollection.Add(new ParaProperty("SupplyerName", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("SupplyerName") == false))
            {
                _arraylist.Add("SupplyerName");
            }
            if ((_column_list.ContainsKey("SupplyerName") == false))
            {
                _column_list.Add("SupplyerName", "供应商名称");
            }
            if ((_list.ContainsKey("SupplyerName") == false))
            {
                _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 8));
            }
            // BarCode, GoodsCode and CustGoodsCode are separate VarChar columns at ordinals 9, 10
            // and 11; nothing here relates them or checks one against another.
            _propertycollection.Add(new ParaProperty("BarCode", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("BarCode") == false))
            {
                _arraylist.Add("BarCode");
            }
            if ((_column_list.ContainsKey("BarCode") == false))
            {
                _column_list.Add("BarCode", "产品条码");
            }
            if ((_list.ContainsKey("BarCode") == false))
            {
                _list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 9));
            }
            _propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("GoodsCode") == false))
            {
                _arraylist.Add("GoodsCode");
            }
            if ((_column_list.ContainsKey("GoodsCode") == false))
            {
                _column_list.Add("GoodsCode", "产品编码");
            }
            if ((_list.ContainsKey("GoodsCode") == false))
            {
                _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 10));
            }
            _propertycollection.Add(new ParaProperty("CustGoodsCode", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("CustGoodsCode") == false))
            {
                _arraylist.Add("CustGoodsCode");
            }
            if ((_column_list.ContainsKey("CustGoodsCode") == false))
            {
                _column_list.Add("CustGoodsCode", "客户货号");
            }
            if ((_list.ContainsKey("CustGoodsCode") == false))
            {
                _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 11));
            }
            // The name and description columns at ordinals 12 to 15 are four independent VarChar
            // entries, each with its own caption and no query entry.
            _propertycollection.Add(new ParaProperty("GoodsCName", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("GoodsCName") == false))
            {
                _arraylist.Add("GoodsCName");
            }
            if ((_column_list.ContainsKey("GoodsCName") == false))
            {
                _column_list.Add("GoodsCName", "中文名称");
            }
            if ((_list.ContainsKey("GoodsCName") == false))
            {
                _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 12));
            }
            _propertycollection.Add(new ParaProperty("GoodsEName", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("GoodsEName") == false))
            {
                _arraylist.Add("GoodsEName");
            }
            if ((_column_list.ContainsKey("GoodsEName") == false))
            {
                _column_list.Add("GoodsEName", "英文名称");
            }
            if ((_list.ContainsKey("GoodsEName") == false))
            {
                _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 13));
            }
            _propertycollection.Add(new ParaProperty("GoodsCDesc", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("GoodsCDesc") == false))
            {
                _arraylist.Add("GoodsCDesc");
            }
            if ((_column_list.ContainsKey("GoodsCDesc") == false))
            {
                _column_list.Add("GoodsCDesc", "中文描述");
            }
            if ((_list.ContainsKey("GoodsCDesc") == false))
            {
                _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 14));
            }
            _propertycollection.Add(new ParaProperty("GoodsEDesc", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("GoodsEDesc") == false))
            {
                _arraylist.Add("GoodsEDesc");
            }
            if ((_column_list.ContainsKey("GoodsEDesc") == false))
            {
                _column_list.Add("GoodsEDesc", "英文描述");
            }
            if ((_list.ContainsKey("GoodsEDesc") == false))
            {
                _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 15));
            }
            _propertycollection.Add(new ParaProperty("GoodsSpec", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("GoodsSpec") == false))
            {
                _arraylist.Add("GoodsSpec");
            }
            if ((_column_list.ContainsKey("GoodsSpec") == false))
            {
                _column_list.Add("GoodsSpec", "规格说明");
            }
            if ((_list.ContainsKey("GoodsSpec") == false))
            {
                _list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 16));
            }
            // SpecNo (VarChar, ordinal 17) is registered apart from SpecId (Int, ordinal 6) and
            // SpecGuid (Char, ordinal 49); no link between the three is kept here.
            _propertycollection.Add(new ParaProperty("SpecNo", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("SpecNo") == false))
            {
                _arraylist.Add("SpecNo");
            }
            if ((_column_list.ContainsKey("SpecNo") == false))
            {
                _column_list.Add("SpecNo", "规格编号");
            }
            if ((_list.ContainsKey("SpecNo") == false))
            {
                _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 17));
            }
            // Color is the first of three columns that also enter the query collection. The
            // CTableColumn passed to CQueryShowPara.Instance is built with the same four arguments
            // as the one stored in _list at the end of this block, but the two are separate
            // objects.
            _propertycollection.Add(new ParaProperty("Color", ParameterDirection.Input, SqlDbType.VarChar));
            // DictColor is the first non-empty second argument; the same string and the same
            // ordinal, 18, appear in this query entry and in the _list entry below.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Color", "DictColor", "VarChar", 18)));
            if ((_arraylist.Contains("Color") == false))
            {
                _arraylist.Add("Color");
            }
            if ((_column_list.ContainsKey("Color") == false))
            {
                _column_list.Add("Color", "颜色");
            }
            if ((_list.ContainsKey("Color") == false))
            {
                // Ordinal 18 must match the one given to the query entry above; if the column is
                // moved, both literals need the new number.
                _list.Add("Color", new CTableColumn("Color", "DictColor", "VarChar", 18));
            }
            // GoodsUnit repeats Color's pattern at ordinal 19, with DictNumUnt passed to both
            // CTableColumn constructions.
            _propertycollection.Add(new ParaProperty("GoodsUnit", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 19)));
            if ((_arraylist.Contains("GoodsUnit") == false))
            {
                _arraylist.Add("GoodsUnit");
            }
            if ((_column_list.ContainsKey("GoodsUnit") == false))
            {
                _column_list.Add("GoodsUnit", "单位");
            }
            if ((_list.ContainsKey("GoodsUnit") == false))
            {
                _list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 19));
            }
            // GoodsNum starts the Decimal columns at ordinal 20; the ParaProperty is given
            // SqlDbType.Decimal with no precision or scale.
            _propertycollection.Add(new ParaProperty("GoodsNum", ParameterDirection.Input, SqlDbType.Decimal));
            if ((_arraylist.Contains("GoodsNum") == false))
            {
                _arraylist.Add("GoodsNum");
            }
            if ((_column_list.ContainsKey("GoodsNum") == false))
            {
                _column_list.Add("GoodsNum", "数量");
            }
            if ((_list.ContainsKey("GoodsNum") == false))
            {
                _list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 20));
            }
            // NetWeight, ordinal 21, is an ordinary Input Decimal with no link to GoodsNum.
            _propertycollection.Add(new ParaProperty("NetWeight", ParameterDirection.Input, SqlDbType.Decimal));
            if ((_arraylist.Contains("NetWeight") == false))
            {
                _arraylist.Add("NetWeight");
            }
            if ((_column_list.ContainsKey("NetWeight") == false))
            {
                _column_list.Add("NetWeight", "净重");
            }
            if ((_list.ContainsKey("NetWeight") == false))
            {
                _list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal", 21));
            }
            _propertycollection.Add(new ParaProperty("NumPerPiece", ParameterDirection.Input, SqlDbType.Decimal));
            if ((_arraylist.Contains("NumPerPiece") == false))
            {
                _arraylist.Add("NumPerPiece");
            }
            if ((_column_list.ContainsKey("NumPerPiece") == false))
            {
                _column_list.Add("NumPerPiece", "每件数量");
            }
            if ((_list.ContainsKey("NumPerPiece") == false))
            {
                _list.Add("NumPerPiece", new CTableColumn("NumPerPiece", "", "Decimal", 22));
            }
            // TotalNet, TotalBulk and TotalGross (ordinals 23, 26 and 28) are registered exactly
            // like the per-item values beside them; none is computed anywhere in this class.
            _propertycollection.Add(new ParaProperty("TotalNet", ParameterDirection.Input, SqlDbType.Decimal));
            if ((_arraylist.Contains("TotalNet") == false))
            {
                _arraylist.Add("TotalNet");
            }
            if ((_column_list.ContainsKey("TotalNet") == false))
            {
                _column_list.Add("TotalNet", "净重小计");
            }
            if ((_list.ContainsKey("TotalNet") == false))
            {
                _list.Add("TotalNet", new CTableColumn("TotalNet", "", "Decimal", 23));
            }
            _propertycollection.Add(new ParaProperty("GoodsBulk", ParameterDirection.Input, SqlDbType.Decimal));
            if ((_arraylist.Contains("GoodsBulk") == false))
            {
                _arraylist.Add("GoodsBulk");
            }
            if ((_column_list.ContainsKey("GoodsBulk") == false))
            {
                _column_list.Add("GoodsBulk", "体积");
            }
            if ((_list.ContainsKey("GoodsBulk") == false))
            {
                _list.Add("GoodsBulk", new CTableColumn("GoodsBulk", "", "Decimal", 24));
            }
            // PieceNum is Decimal in both the property and the registration, so a fractional count
            // passes through unchanged.
            _propertycollection.Add(new ParaProperty("PieceNum", ParameterDirection.Input, SqlDbType.Decimal));
            if ((_arraylist.Contains("PieceNum") == false))
            {
                _arraylist.Add("PieceNum");
            }
            if ((_column_list.ContainsKey("PieceNum") == false))
            {
                _column_list.Add("PieceNum", "件数");
            }
            if ((_list.ContainsKey("PieceNum") == false))
            {
                _list.Add("PieceNum", new CTableColumn("PieceNum", "", "Decimal", 25));
            }
            _propertycollection.Add(new ParaProperty("TotalBulk", ParameterDirection.Input, SqlDbType.Decimal));
            if ((_arraylist.Contains("TotalBulk") == false))
            {
                _arraylist.Add("TotalBulk");
            }
            if ((_column_list.ContainsKey("TotalBulk") == false))
            {
                _column_list.Add("TotalBulk", "体积小计");
            }
            if ((_list.ContainsKey("TotalBulk") == false))
            {
                _list.Add("TotalBulk", new CTableColumn("TotalBulk", "", "Decimal", 26));
            }
            _propertycollection.Add(new ParaProperty("GoodsWeight", ParameterDirection.Input, SqlDbType.Decimal));
            if ((_arraylist.Contains("GoodsWeight") == false))
            {
                _arraylist.Add("GoodsWeight");
            }
            if ((_column_list.ContainsKey("GoodsWeight") == false))
            {
                _column_list.Add("GoodsWeight", "毛重");
            }
            if ((_list.ContainsKey("GoodsWeight") == false))
            {
                _list.Add("GoodsWeight", new CTableColumn("GoodsWeight", "", "Decimal", 27));
            }
            _propertycollection.Add(new ParaProperty("TotalGross", ParameterDirection.Input, SqlDbType.Decimal));
            if ((_arraylist.Contains("TotalGross") == false))
            {
                _arraylist.Add("TotalGross");
            }
            if ((_column_list.ContainsKey("TotalGross") == false))
            {
                _column_list.Add("TotalGross", "毛重小计");
            }
            if ((_list.ContainsKey("TotalGross") == false))
            {
                _list.Add("TotalGross", new CTableColumn("TotalGross", "", "Decimal", 28));
            }
            // ContractNo, CustContractNo and StockNo go back to VarChar at ordinals 29 to 31; the
            // numeric SaleContractId and StockID are separate Int columns registered later.
            _propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("ContractNo") == false))
            {
                _arraylist.Add("ContractNo");
            }
            if ((_column_list.ContainsKey("ContractNo") == false))
            {
                _column_list.Add("ContractNo", "销售合同号");
            }
            if ((_list.ContainsKey("ContractNo") == false))
            {
                _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 29));
            }
            _propertycollection.Add(new ParaProperty("CustContractNo", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("CustContractNo") == false))
            {
                _arraylist.Add("CustContractNo");
            }
            if ((_column_list.ContainsKey("CustContractNo") == false))
            {
                _column_list.Add("CustContractNo", "客户合同号");
            }
            if ((_list.ContainsKey("CustContractNo") == false))
            {
                _list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar", 30));
            }
            _propertycollection.Add(new ParaProperty("StockNo", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("StockNo") == false))
            {
                _arraylist.Add("StockNo");
            }
            if ((_column_list.ContainsKey("StockNo") == false))
            {
                _column_list.Add("StockNo", "采购单号");
            }
            if ((_list.ContainsKey("StockNo") == false))
            {
                _list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 31));
            }
            // SaleContractId and SaleProductId are Input Int columns at ordinals 32 and 33.
            _propertycollection.Add(new ParaProperty("SaleContractId", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("SaleContractId") == false))
            {
                _arraylist.Add("SaleContractId");
            }
            if ((_column_list.ContainsKey("SaleContractId") == false))
            {
                _column_list.Add("SaleContractId", "销售合同");
            }
            if ((_list.ContainsKey("SaleContractId") == false))
            {
                _list.Add("SaleContractId", new CTableColumn("SaleContractId", "", "Int", 32));
            }
            _propertycollection.Add(new ParaProperty("SaleProductId", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("SaleProductId") == false))
            {
                _arraylist.Add("SaleProductId");
            }
            if ((_column_list.ContainsKey("SaleProductId") == false))
            {
                _column_list.Add("SaleProductId", "销售产品");
            }
            if ((_list.ContainsKey("SaleProductId") == false))
            {
                _list.Add("SaleProductId", new CTableColumn("SaleProductId", "", "Int", 33));
            }
            // SourceType is one of four columns registered as SqlDbType.Char with type text
            // "Char", with RecGuid, SpecGuid and SourceGuid. The property is still a string, so no
            // fixed length is imposed on the value held.
            _propertycollection.Add(new ParaProperty("SourceType", ParameterDirection.Input, SqlDbType.Char));
            if ((_arraylist.Contains("SourceType") == false))
            {
                _arraylist.Add("SourceType");
            }
            if ((_column_list.ContainsKey("SourceType") == false))
            {
                _column_list.Add("SourceType", "来源类型");
            }
            if ((_list.ContainsKey("SourceType") == false))
            {
                _list.Add("SourceType", new CTableColumn("SourceType", "", "Char", 34));
            }
            // SourceId and SourceProductId are Input Int columns at ordinals 35 and 36.
            _propertycollection.Add(new ParaProperty("SourceId", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("SourceId") == false))
            {
                _arraylist.Add("SourceId");
            }
            if ((_column_list.ContainsKey("SourceId") == false))
            {
                _column_list.Add("SourceId", "来源主表");
            }
            if ((_list.ContainsKey("SourceId") == false))
            {
                _list.Add("SourceId", new CTableColumn("SourceId", "", "Int", 35));
            }
            _propertycollection.Add(new ParaProperty("SourceProductId", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("SourceProductId") == false))
            {
                _arraylist.Add("SourceProductId");
            }
            if ((_column_list.ContainsKey("SourceProductId") == false))
            {
                _column_list.Add("SourceProductId", "来源产品");
            }
            if ((_list.ContainsKey("SourceProductId") == false))
            {
                _list.Add("SourceProductId", new CTableColumn("SourceProductId", "", "Int", 36));
            }
            // The key keeps the exact casing StockID. Hashtable and ArrayList compare strings
            // case-sensitively by default, so a lookup with StockId would not find this entry; the
            // same holds for StockProductID and CarryProductID.
            _propertycollection.Add(new ParaProperty("StockID", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("StockID") == false))
            {
                _arraylist.Add("StockID");
            }
            if ((_column_list.ContainsKey("StockID") == false))
            {
                _column_list.Add("StockID", "采购ID");
            }
            if ((_list.ContainsKey("StockID") == false))
            {
                _list.Add("StockID", new CTableColumn("StockID", "", "Int", 37));
            }
            _propertycollection.Add(new ParaProperty("StockProductID", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("StockProductID") == false))
            {
                _arraylist.Add("StockProductID");
            }
            if ((_column_list.ContainsKey("StockProductID") == false))
            {
                _column_list.Add("StockProductID", "采购商品ID");
            }
            if ((_list.ContainsKey("StockProductID") == false))
            {
                _list.Add("StockProductID", new CTableColumn("StockProductID", "", "Int", 38));
            }
            // GoodsMemo is a VarChar column at ordinal 39 with no length given.
            _propertycollection.Add(new ParaProperty("GoodsMemo", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("GoodsMemo") == false))
            {
                _arraylist.Add("GoodsMemo");
            }
            if ((_column_list.ContainsKey("GoodsMemo") == false))
            {
                _column_list.Add("GoodsMemo", "备注");
            }
            if ((_list.ContainsKey("GoodsMemo") == false))
            {
                _list.Add("GoodsMemo", new CTableColumn("GoodsMemo", "", "VarChar", 39));
            }
            // FCUnitPrice (40) and FCTotalPrice (41) are registered independently; nothing here
            // multiplies price by quantity.
            _propertycollection.Add(new ParaProperty("FCUnitPrice", ParameterDirection.Input, SqlDbType.Decimal));
            if ((_arraylist.Contains("FCUnitPrice") == false))
            {
                _arraylist.Add("FCUnitPrice");
            }
            if ((_column_list.ContainsKey("FCUnitPrice") == false))
            {
                _column_list.Add("FCUnitPrice", "单价");
            }
            if ((_list.ContainsKey("FCUnitPrice") == false))
            {
                _list.Add("FCUnitPrice", new CTableColumn("FCUnitPrice", "", "Decimal", 40));
            }
            _propertycollection.Add(new ParaProperty("FCTotalPrice", ParameterDirection.Input, SqlDbType.Decimal));
            if ((_arraylist.Contains("FCTotalPrice") == false))
            {
                _arraylist.Add("FCTotalPrice");
            }
            if ((_column_list.ContainsKey("FCTotalPrice") == false))
            {
                _column_list.Add("FCTotalPrice", "金额小计");
            }
            if ((_list.ContainsKey("FCTotalPrice") == false))
            {
                _list.Add("FCTotalPrice", new CTableColumn("FCTotalPrice", "", "Decimal", 41));
            }
            // OuterLength, OuterWidth and OuterHeight are Decimal columns at ordinals 42 to 44.
            // OuterSize at 45 is separate VarChar text and is not built from the three numbers.
            _propertycollection.Add(new ParaProperty("OuterLength", ParameterDirection.Input, SqlDbType.Decimal));
            if ((_arraylist.Contains("OuterLength") == false))
            {
                _arraylist.Add("OuterLength");
            }
            if ((_column_list.ContainsKey("OuterLength") == false))
            {
                _column_list.Add("OuterLength", "外包装长");
            }
            if ((_list.ContainsKey("OuterLength") == false))
            {
                _list.Add("OuterLength", new CTableColumn("OuterLength", "", "Decimal", 42));
            }
            _propertycollection.Add(new ParaProperty("OuterWidth", ParameterDirection.Input, SqlDbType.Decimal));
            if ((_arraylist.Contains("OuterWidth") == false))
            {
                _arraylist.Add("OuterWidth");
            }
            if ((_column_list.ContainsKey("OuterWidth") == false))
            {
                _column_list.Add("OuterWidth", "外包装宽");
            }
            if ((_list.ContainsKey("OuterWidth") == false))
            {
                _list.Add("OuterWidth", new CTableColumn("OuterWidth", "", "Decimal", 43));
            }
            _propertycollection.Add(new ParaProperty("OuterHeight", ParameterDirection.Input, SqlDbType.Decimal));
            if ((_arraylist.Contains("OuterHeight") == false))
            {
                _arraylist.Add("OuterHeight");
            }
            if ((_column_list.ContainsKey("OuterHeight") == false))
            {
                _column_list.Add("OuterHeight", "外包装高");
            }
            if ((_list.ContainsKey("OuterHeight") == false))
            {
                _list.Add("OuterHeight", new CTableColumn("OuterHeight", "", "Decimal", 44));
            }
            _propertycollection.Add(new ParaProperty("OuterSize", ParameterDirection.Input, SqlDbType.VarChar));
            if ((_arraylist.Contains("OuterSize") == false))
            {
                _arraylist.Add("OuterSize");
            }
            if ((_column_list.ContainsKey("OuterSize") == false))
            {
                _column_list.Add("OuterSize", "外包装尺寸(CM)");
            }
            if ((_list.ContainsKey("OuterSize") == false))
            {
                _list.Add("OuterSize", new CTableColumn("OuterSize", "", "VarChar", 45));
            }
            // OuterPiece is Decimal at ordinal 46, so a fractional count is kept as given.
            _propertycollection.Add(new ParaProperty("OuterPiece", ParameterDirection.Input, SqlDbType.Decimal));
            if ((_arraylist.Contains("OuterPiece") == false))
            {
                _arraylist.Add("OuterPiece");
            }
            if ((_column_list.ContainsKey("OuterPiece") == false))
            {
                _column_list.Add("OuterPiece", "外包装数量");
            }
            if ((_list.ContainsKey("OuterPiece") == false))
            {
                _list.Add("OuterPiece", new CTableColumn("OuterPiece", "", "Decimal", 46));
            }
            // OuterPackageUnit is the third and last column with a query entry, with
            // DictPackageUnt at ordinal 47 in both CTableColumn constructions.
            _propertycollection.Add(new ParaProperty("OuterPackageUnit", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 47)));
            if ((_arraylist.Contains("OuterPackageUnit") == false))
            {
                _arraylist.Add("OuterPackageUnit");
            }
            if ((_column_list.ContainsKey("OuterPackageUnit") == false))
            {
                _column_list.Add("OuterPackageUnit", "外包装单位");
            }
            if ((_list.ContainsKey("OuterPackageUnit") == false))
            {
                _list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 47));
            }
            // RecGuid is registered as Char at ordinal 48 while its property is a plain string; no
            // Guid format is required.
            _propertycollection.Add(new ParaProperty("RecGuid", ParameterDirection.Input, SqlDbType.Char));
            if ((_arraylist.Contains("RecGuid") == false))
            {
                _arraylist.Add("RecGuid");
            }
            if ((_column_list.ContainsKey("RecGuid") == false))
            {
                _column_list.Add("RecGuid", "产品Guid");
            }
            if ((_list.ContainsKey("RecGuid") == false))
            {
                _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 48));
            }
            _propertycollection.Add(new ParaProperty("SpecGuid", ParameterDirection.Input, SqlDbType.Char));
            if ((_arraylist.Contains("SpecGuid") == false))
            {
                _arraylist.Add("SpecGuid");
            }
            if ((_column_list.ContainsKey("SpecGuid") == false))
            {
                _column_list.Add("SpecGuid", "规格Guid");
            }
            if ((_list.ContainsKey("SpecGuid") == false))
            {
                _list.Add("SpecGuid", new CTableColumn("SpecGuid", "", "Char", 49));
            }
            // SourceGuid at ordinal 50 is the last of the four Char columns.
            _propertycollection.Add(new ParaProperty("SourceGuid", ParameterDirection.Input, SqlDbType.Char));
            if ((_arraylist.Contains("SourceGuid") == false))
            {
                _arraylist.Add("SourceGuid");
            }
            if ((_column_list.ContainsKey("SourceGuid") == false))
            {
                _column_list.Add("SourceGuid", "来源Guid");
            }
            if ((_list.ContainsKey("SourceGuid") == false))
            {
                _list.Add("SourceGuid", new CTableColumn("SourceGuid", "", "Char", 50));
            }
            // LineColor is an Int at ordinal 51. Its caption text is the same as Color's, though
            // Color is VarChar at 18, so captions cannot tell the two apart; look them up by key.
            _propertycollection.Add(new ParaProperty("LineColor", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("LineColor") == false))
            {
                _arraylist.Add("LineColor");
            }
            if ((_column_list.ContainsKey("LineColor") == false))
            {
                _column_list.Add("LineColor", "颜色");
            }
            if ((_list.ContainsKey("LineColor") == false))
            {
                _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 51));
            }
            // SortId is registered last, taking ordinal 52 and _arraylist index 51.
            _propertycollection.Add(new ParaProperty("SortId", ParameterDirection.Input, SqlDbType.Int));
            if ((_arraylist.Contains("SortId") == false))
            {
                _arraylist.Add("SortId");
            }
            if ((_column_list.ContainsKey("SortId") == false))
            {
                _column_list.Add("SortId", "排序");
            }
            if ((_list.ContainsKey("SortId") == false))
            {
                _list.Add("SortId", new CTableColumn("SortId", "", "Int", 52));
            }
        }
        
        /// <summary>
        /// Each call runs the whole constructor, creating new Hashtable and ArrayList instances and
        /// starting every property at 0 or the empty string; nothing is cached between calls.
        /// </summary>
        public static CPara_130008 Instance()
        {
            return new CPara_130008();
        }
        
        /// <summary>
        /// 编辑模式(0-新增，1-修改) 
        /// </summary>
        public int EditMode
        {
            // Returns the stored int with no range check; a new instance reports 0, and any other
            // value assigned is kept as given.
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
        /// 装箱单产品Id 
        /// </summary>
        public int CarryProductID
        {
            // Starts at 0. Although this column is the InputOutput one, this getter and the setter
            // below touch only the backing field and never read or write _propertycollection.
            get
            {
                return _CarryProductID;
            }
            set
            {
                _CarryProductID = value;
            }
        }
        
        /// <summary>
        /// 装箱单 
        /// </summary>
        public int CarryPlanId
        {
            get
            {
                return _CarryPlanId;
            }
            // Stores any int, including 0 and negatives, with no check.
            set
            {
                _CarryPlanId = value;
            }
        }
        
        /// <summary>
        /// 方案 
        /// </summary>
        public int SchemeId
        {
            // Returns the backing field directly: 0 on a new instance, and negative values stay as
            // assigned because the setter does no check.
            get
            {
                return _SchemeId;
            }
            set
            {
                _SchemeId = value;
            }
        }
        
        /// <summary>
        /// 样品 
        /// </summary>
        public int ProductId
        {
            get
            {
                return _ProductId;
            }
            // Stores the id as given; nothing here checks it against SpecId or against the product
            // text fields.
            set
            {
                _ProductId = value;
            }
        }
        
        /// <summary>
        /// 规格 
        /// </summary>
        public int SpecId
        {
            get
            {
                return _SpecId;
            }
            // Independent of SpecNo and SpecGuid; setting this id does not change either of them.
            set
            {
                _SpecId = value;
            }
        }
        
        /// <summary>
        /// 供应商 
        /// </summary>
        public int SupplyerId
        {
            get
            {
                return _SupplyerId;
            }
            // Independent of SupplyerName; changing one leaves the other as it was, so a caller
            // that wants them to match has to set both.
            set
            {
                _SupplyerId = value;
            }
        }
        
        /// <summary>
        /// 供应商名称 
        /// </summary>
        public string SupplyerName
        {
            // Returns "" until assigned. If null is assigned, null is returned, since the setter
            // does not swap null for the empty default.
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
        /// 产品条码 
        /// </summary>
        public string BarCode
        {
            get
            {
                return _BarCode;
            }
            // Stored verbatim, with no trimming, format check or checksum.
            set
            {
                _BarCode = value;
            }
        }
        
        /// <summary>
        /// 产品编码 
        /// </summary>
        public string GoodsCode
        {
            // Returns the stored text unchanged; it is unrelated to BarCode and CustGoodsCode
            // here.
            get
            {
                return _GoodsCode;
            }
            set
            {
                _GoodsCode = value;
            }
        }
        
        /// <summary>
        /// 客户货号 
        /// </summary>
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
        /// 中文名称 
        /// </summary>
        public string GoodsCName
        {
            get
            {
                return _GoodsCName;
            }
            // Accepts any string, including null or empty; the Chinese and English names are
            // separate fields and setting one does not fill the other.
            set
            {
                _GoodsCName = value;
            }
        }
        
        /// <summary>
        /// 英文名称 
        /// </summary>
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
        
        /// <summary>
        /// 中文描述 
        /// </summary>
        public string GoodsCDesc
        {
            get
            {
                return _GoodsCDesc;
            }
            // Plain assignment with no length limit, matching the VarChar registration that gives
            // no size.
            set
            {
                _GoodsCDesc = value;
            }
        }
        
        /// <summary>
        /// 英文描述 
        /// </summary>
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
        /// 规格说明 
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
        /// 规格编号 
        /// </summary>
        public string SpecNo
        {
            get
            {
                return _SpecNo;
            }
            // Stored as text and not tied to the int SpecId.
            set
            {
                _SpecNo = value;
            }
        }
        
        /// <summary>
        /// 颜色 
        /// </summary>
        public string Color
        {
            // Returns only the text value; the DictColor string given in the constructor lives in
            // the CTableColumn entries and does not affect what this getter returns.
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
        /// 单位 
        /// </summary>
        public string GoodsUnit
        {
            get
            {
                return _GoodsUnit;
            }
            // Stores the text as given; the DictNumUnt name attached in the constructor plays no
            // part in this setter.
            set
            {
                _GoodsUnit = value;
            }
        }
        
        /// <summary>
        /// 数量 
        /// </summary>
        public decimal GoodsNum
        {
            // Starts at 0m; zero and negative quantities are kept as assigned.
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
        /// 净重 
        /// </summary>
        public decimal NetWeight
        {
            get
            {
                return _NetWeight;
            }
            // Stored as given, with no link to GoodsWeight or TotalNet.
            set
            {
                _NetWeight = value;
            }
        }
        
        /// <summary>
        /// 每件数量 
        /// </summary>
        public decimal NumPerPiece
        {
            get
            {
                return _NumPerPiece;
            }
            // Zero is accepted and is the default; no arithmetic in this class uses this value.
            set
            {
                _NumPerPiece = value;
            }
        }
        
        /// <summary>
        /// 净重小计 
        /// </summary>
        public decimal TotalNet
        {
            get
            {
                return _TotalNet;
            }
            // Stored as given. No code here ties it to GoodsNum, NetWeight or PieceNum, so
            // changing those leaves this value as it was.
            set
            {
                _TotalNet = value;
            }
        }
        
        /// <summary>
        /// 体积 
        /// </summary>
        public decimal GoodsBulk
        {
            get
            {
                return _GoodsBulk;
            }
            // Plain store with no unit conversion or rounding; decimal keeps the assigned value
            // exactly.
            set
            {
                _GoodsBulk = value;
            }
        }
        
        /// <summary>
        /// 件数 
        /// </summary>
        public decimal PieceNum
        {
            get
            {
                return _PieceNum;
            }
            // A decimal rather than an int, so a value such as 2.5 is kept exactly.
            set
            {
                _PieceNum = value;
            }
        }
        
        /// <summary>
        /// 体积小计 
        /// </summary>
        public decimal TotalBulk
        {
            get
            {
                return _TotalBulk;
            }
            // Not recomputed from GoodsBulk or PieceNum; it holds the last assigned value.
            set
            {
                _TotalBulk = value;
            }
        }
        
        /// <summary>
        /// 毛重 
        /// </summary>
        public decimal GoodsWeight
        {
            get
            {
                return _GoodsWeight;
            }
            // Stored independently of NetWeight; nothing enforces any order between the two
            // weights.
            set
            {
                _GoodsWeight = value;
            }
        }
        
        /// <summary>
        /// 毛重小计 
        /// </summary>
        public decimal TotalGross
        {
            get
            {
                return _TotalGross;
            }
            // Holds whatever the caller assigns; it is not summed from GoodsWeight.
            set
            {
                _TotalGross = value;
            }
        }
        
        /// <summary>
        /// 销售合同号 
        /// </summary>
        public string ContractNo
        {
            get
            {
                return _ContractNo;
            }
            // Plain text store; unrelated here to SaleContractId.
            set
            {
                _ContractNo = value;
            }
        }
        
        /// <summary>
        /// 客户合同号 
        /// </summary>
        public string CustContractNo
        {
            get
            {
                return _CustContractNo;
            }
            // Accepts null or empty strings without replacement.
            set
            {
                _CustContractNo = value;
            }
        }
        
        /// <summary>
        /// 采购单号 
        /// </summary>
        public string StockNo
        {
            get
            {
                return _StockNo;
            }
            // Text only; StockID and StockProductID are separate int fields and are not derived
            // from it.
            set
            {
                _StockNo = value;
            }
        }
        
        /// <summary>
        /// 销售合同 
        /// </summary>
        public int SaleContractId
        {
            get
            {
                return _SaleContractId;
            }
            // Kept apart from ContractNo; assigning the id does not fill in the contract number
            // text, and the reverse does not happen either.
            set
            {
                _SaleContractId = value;
            }
        }
        
        /// <summary>
        /// 销售产品 
        /// </summary>
        public int SaleProductId
        {
            get
            {
                return _SaleProductId;
            }
            set
            {
                _SaleProductId = value;
            }
        }
        
        /// <summary>
        /// 来源类型 
        /// </summary>
        public string SourceType
        {
            get
            {
                return _SourceType;
            }
            // Registered as Char while the property takes a string of any length; the setter
            // neither pads nor truncates.
            set
            {
                _SourceType = value;
            }
        }
        
        /// <summary>
        /// 来源主表 
        /// </summary>
        public int SourceId
        {
            get
            {
                return _SourceId;
            }
            // Plain int store; 0 is both the default and an accepted value.
            set
            {
                _SourceId = value;
            }
        }
        
        /// <summary>
        /// 来源产品 
        /// </summary>
        public int SourceProductId
        {
            get
            {
                return _SourceProductId;
            }
            // Stored as given, with no check against SourceId.
            set
            {
                _SourceProductId = value;
            }
        }
        
        /// <summary>
        /// 采购ID 
        /// </summary>
        public int StockID
        {
            get
            {
                return _StockID;
            }
            // Stored as given. The property name keeps the casing StockID used as the key in the
            // constructor.
            set
            {
                _StockID = value;
            }
        }
        
        /// <summary>
        /// 采购商品ID 
        /// </summary>
        public int StockProductID
        {
            get
            {
                return _StockProductID;
            }
            set
            {
                _StockProductID = value;
            }
        }
        
        /// <summary>
        /// 备注 
        /// </summary>
        public string GoodsMemo
        {
            get
            {
                return _GoodsMemo;
            }
            // Free text with no length check.
            set
            {
                _GoodsMemo = value;
            }
        }
        
        /// <summary>
        /// 单价 
        /// </summary>
        public decimal FCUnitPrice
        {
            get
            {
                return _FCUnitPrice;
            }
            // Only stores the price; FCTotalPrice is not recomputed when this changes.
            set
            {
                _FCUnitPrice = value;
            }
        }
        
        /// <summary>
        /// 金额小计 
        /// </summary>
        public decimal FCTotalPrice
        {
            get
            {
                return _FCTotalPrice;
            }
            // Holds the last assigned amount; it is not derived from FCUnitPrice and GoodsNum.
            set
            {
                _FCTotalPrice = value;
            }
        }
        
        /// <summary>
        /// 外包装长 
        /// </summary>
        public decimal OuterLength
        {
            get
            {
                return _OuterLength;
            }
            // Stored as given; OuterSize is not updated when this or the other two dimensions
            // change.
            set
            {
                _OuterLength = value;
            }
        }
        
        /// <summary>
        /// 外包装宽 
        /// </summary>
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
        
        /// <summary>
        /// 外包装高 
        /// </summary>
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
        /// 外包装尺寸(CM) 
        /// </summary>
        public string OuterSize
        {
            get
            {
                return _OuterSize;
            }
            // Independent text. Assigning OuterLength, OuterWidth or OuterHeight does not rewrite
            // it, and this setter does not parse it back into them.
            set
            {
                _OuterSize = value;
            }
        }
        
        /// <summary>
        /// 外包装数量 
        /// </summary>
        public decimal OuterPiece
        {
            get
            {
                return _OuterPiece;
            }
            // A decimal, so fractional package counts are kept exactly.
            set
            {
                _OuterPiece = value;
            }
        }
        
        /// <summary>
        /// 外包装单位 
        /// </summary>
        public string OuterPackageUnit
        {
            get
            {
                return _OuterPackageUnit;
            }
            // Stores the text value; the DictPackageUnt name given in the constructor lives only
            // in the CTableColumn entries.
            set
            {
                _OuterPackageUnit = value;
            }
        }
        
        /// <summary>
        /// 产品Guid 
        /// </summary>
        public string RecGuid
        {
            get
            {
                return _RecGuid;
            }
            // Any string is accepted, including the empty default; no Guid parsing or format check
            // happens here.
            set
            {
                _RecGuid = value;
            }
        }
        
        /// <summary>
        /// 规格Guid 
        /// </summary>
        public string SpecGuid
        {
            get
            {
                return _SpecGuid;
            }
            // Plain string store, with the same lack of format check as RecGuid.
            set
            {
                _SpecGuid = value;
            }
        }
        
        /// <summary>
        /// 来源Guid 
        /// </summary>
        public string SourceGuid
        {
            get
            {
                return _SourceGuid;
            }
            // Stored as given; it is not compared with SourceId or SourceProductId.
            set
            {
                _SourceGuid = value;
            }
        }
        
        /// <summary>
        /// 颜色 
        /// </summary>
        public int LineColor
        {
            get
            {
                return _LineColor;
            }
            // An int, unlike the string Color; the two are separate fields registered at separate
            // ordinals, 51 and 18.
            set
            {
                _LineColor = value;
            }
        }
        
        /// <summary>
        /// 排序 
        /// </summary>
        public int SortId
        {
            get
            {
                return _SortId;
            }
            // The value stored here is separate from the column ordinal 52; assigning it reorders
            // nothing in _arraylist or _list.
            set
            {
                _SortId = value;
            }
        }
    }
}
