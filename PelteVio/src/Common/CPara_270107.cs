/*
 * Describes one parameter set of 55 named entries by registering every entry in four parallel
 * structures inherited from CParaBase: a ParaProperty with direction and SqlDbType, the name in an
 * ordered ArrayList, a caption in a Hashtable, and a CTableColumn carrying a type name and an
 * ordinal. The private constructor does all of this work, and the static Instance method is the
 * only way to reach it, so each call builds a fresh object and repeats the whole registration. Six
 * entries (ModuleID, BillID, sqlJoin, ResultFields, sqlOrderBy and SortField) are registered with
 * Input direction and have matching properties on this class; the other 49 are ReturnValue entries
 * with no storage here. The ordinals 1 to 55 follow registration order, so a name's position in
 * the ArrayList is always its ordinal minus one.
 */
using System;

namespace PelteVio.Common
{
    /// <summary>
    /// Adds storage only for the six Input entries; the 49 ReturnValue entries exist here solely as
    /// registrations in the inherited collections, with no field or property on this class.
    /// </summary>
    public class CPara_270107 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// Private, so outside code must go through Instance; the four inherited fields are
        /// assigned first because every later block writes into them, and reordering the blocks
        /// below changes both the ordinals and the order of _arraylist.
        /// </summary>
        private CPara_270107()
        {
            // The property collection comes from ParaPropertyCollection.Instance rather than being
            // created here, and the Add calls made on it below carry no contains check, unlike the
            // three collections created next.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list is a new Hashtable for each construction, keyed by entry name with a
            // CTableColumn value; a Hashtable keeps no insertion order, so ordering has to come
            // from _arraylist or from the CTableColumn ordinal, not from enumerating this table.
            _list = new System.Collections.Hashtable();
            // _column_list maps each entry name to a caption string, kept apart from _list so a
            // caption can be read without touching the column metadata.
            _column_list = new System.Collections.Hashtable();
            // _arraylist is the only structure built here that preserves registration order; after
            // construction it holds the 55 names in the same sequence as their ordinals.
            _arraylist = new System.Collections.ArrayList();
            // Each block starts by adding a ParaProperty of name, ParameterDirection and
            // SqlDbType; CodeMainID is Int with ReturnValue direction, the same as most entries in
            // this list.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CodeMainID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            // The three collections were just created empty and all 55 names below are distinct,
            // so every one of these negated contains checks passes and every Add runs; they only
            // matter if a name is ever registered twice, when ArrayList would otherwise store it
            // twice.
            if (!_arraylist.Contains("CodeMainID"))
            {
                _arraylist.Add("CodeMainID");
            }
            // Hashtable.Add throws ArgumentException on an existing key, so the ContainsKey guards
            // on _column_list turn a repeated name into a silent skip, and the first caption
            // registered for a name is the one kept.
            if (!_column_list.ContainsKey("CodeMainID"))
            {
                // This caption is the same text later given to BillID, so captions in _column_list
                // are not unique and cannot be used to map back to a single entry name.
                _column_list.Add("CodeMainID", "主表ID");
            }
            // The guard on _list means a duplicate name would keep the first CTableColumn, with
            // its type string and ordinal, and drop the later one without any error.
            if (!_list.ContainsKey("CodeMainID"))
            {
                // CTableColumn takes the name, an empty second argument, the type as a string and
                // the ordinal; the string repeats the SqlDbType member name given to ParaProperty
                // above, here "Int" for SqlDbType.Int, and the two must be changed together by
                // hand.
                _list.Add("CodeMainID", new EvlaRa.DataLib.CTableColumn("CodeMainID", "", "Int",1));
            }
            // SchemeNo is the first VarChar entry; ParaProperty receives no length, so no size
            // limit for this name is set in this class.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("SchemeNo"))
            {
                _arraylist.Add("SchemeNo");
            }
            if (!_column_list.ContainsKey("SchemeNo"))
            {
                _column_list.Add("SchemeNo", "方案编号");
            }
            if (!_list.ContainsKey("SchemeNo"))
            {
                // Ordinal 2 sits at _arraylist index 1; each block raises the ordinal by one, so
                // inserting a block in the middle means renumbering every later CTableColumn to
                // keep ordinal minus one equal to list position.
                _list.Add("SchemeNo", new EvlaRa.DataLib.CTableColumn("SchemeNo", "", "VarChar",2));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("SchemeName"))
            {
                _arraylist.Add("SchemeName");
            }
            if (!_column_list.ContainsKey("SchemeName"))
            {
                _column_list.Add("SchemeName", "方案名称");
            }
            if (!_list.ContainsKey("SchemeName"))
            {
                _list.Add("SchemeName", new EvlaRa.DataLib.CTableColumn("SchemeName", "", "VarChar",3));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeType", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SchemeType"))
            {
                _arraylist.Add("SchemeType");
            }
            if (!_column_list.ContainsKey("SchemeType"))
            {
                _column_list.Add("SchemeType", "方案类型");
            }
            if (!_list.ContainsKey("SchemeType"))
            {
                _list.Add("SchemeType", new EvlaRa.DataLib.CTableColumn("SchemeType", "", "Int",4));
            }
            // UnitNum opens a run of thirteen Decimal ReturnValue entries ending with TotalBulk at
            // ordinal 17; each passes "Decimal" as its CTableColumn type string to match
            // SqlDbType.Decimal.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnitNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("UnitNum"))
            {
                _arraylist.Add("UnitNum");
            }
            if (!_column_list.ContainsKey("UnitNum"))
            {
                _column_list.Add("UnitNum", "每箱数量");
            }
            if (!_list.ContainsKey("UnitNum"))
            {
                _list.Add("UnitNum", new EvlaRa.DataLib.CTableColumn("UnitNum", "", "Decimal",5));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("BoxNum"))
            {
                _arraylist.Add("BoxNum");
            }
            if (!_column_list.ContainsKey("BoxNum"))
            {
                _column_list.Add("BoxNum", "箱数");
            }
            if (!_list.ContainsKey("BoxNum"))
            {
                _list.Add("BoxNum", new EvlaRa.DataLib.CTableColumn("BoxNum", "", "Decimal",6));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SubTotalNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("SubTotalNum"))
            {
                _arraylist.Add("SubTotalNum");
            }
            if (!_column_list.ContainsKey("SubTotalNum"))
            {
                _column_list.Add("SubTotalNum", "总数");
            }
            if (!_list.ContainsKey("SubTotalNum"))
            {
                _list.Add("SubTotalNum", new EvlaRa.DataLib.CTableColumn("SubTotalNum", "", "Decimal",7));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockBoxNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("StockBoxNum"))
            {
                _arraylist.Add("StockBoxNum");
            }
            if (!_column_list.ContainsKey("StockBoxNum"))
            {
                _column_list.Add("StockBoxNum", "已采购箱数");
            }
            if (!_list.ContainsKey("StockBoxNum"))
            {
                _list.Add("StockBoxNum", new EvlaRa.DataLib.CTableColumn("StockBoxNum", "", "Decimal",8));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShipBoxNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("ShipBoxNum"))
            {
                _arraylist.Add("ShipBoxNum");
            }
            if (!_column_list.ContainsKey("ShipBoxNum"))
            {
                _column_list.Add("ShipBoxNum", "已出运箱数");
            }
            if (!_list.ContainsKey("ShipBoxNum"))
            {
                _list.Add("ShipBoxNum", new EvlaRa.DataLib.CTableColumn("ShipBoxNum", "", "Decimal",9));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockTotalNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("StockTotalNum"))
            {
                _arraylist.Add("StockTotalNum");
            }
            if (!_column_list.ContainsKey("StockTotalNum"))
            {
                _column_list.Add("StockTotalNum", "已采购数量");
            }
            if (!_list.ContainsKey("StockTotalNum"))
            {
                _list.Add("StockTotalNum", new EvlaRa.DataLib.CTableColumn("StockTotalNum", "", "Decimal",10));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShipTotalNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("ShipTotalNum"))
            {
                _arraylist.Add("ShipTotalNum");
            }
            if (!_column_list.ContainsKey("ShipTotalNum"))
            {
                _column_list.Add("ShipTotalNum", "已出运数量");
            }
            if (!_list.ContainsKey("ShipTotalNum"))
            {
                _list.Add("ShipTotalNum", new EvlaRa.DataLib.CTableColumn("ShipTotalNum", "", "Decimal",11));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GrossWeight", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("GrossWeight"))
            {
                _arraylist.Add("GrossWeight");
            }
            if (!_column_list.ContainsKey("GrossWeight"))
            {
                _column_list.Add("GrossWeight", "毛重");
            }
            if (!_list.ContainsKey("GrossWeight"))
            {
                _list.Add("GrossWeight", new EvlaRa.DataLib.CTableColumn("GrossWeight", "", "Decimal",12));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalGrossWeight", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("TotalGrossWeight"))
            {
                _arraylist.Add("TotalGrossWeight");
            }
            if (!_column_list.ContainsKey("TotalGrossWeight"))
            {
                _column_list.Add("TotalGrossWeight", "毛重小计");
            }
            if (!_list.ContainsKey("TotalGrossWeight"))
            {
                _list.Add("TotalGrossWeight", new EvlaRa.DataLib.CTableColumn("TotalGrossWeight", "", "Decimal",13));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NetWeight", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("NetWeight"))
            {
                _arraylist.Add("NetWeight");
            }
            if (!_column_list.ContainsKey("NetWeight"))
            {
                _column_list.Add("NetWeight", "净重");
            }
            if (!_list.ContainsKey("NetWeight"))
            {
                _list.Add("NetWeight", new EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal",14));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalNetWeight", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("TotalNetWeight"))
            {
                _arraylist.Add("TotalNetWeight");
            }
            if (!_column_list.ContainsKey("TotalNetWeight"))
            {
                _column_list.Add("TotalNetWeight", "净重小计");
            }
            if (!_list.ContainsKey("TotalNetWeight"))
            {
                _list.Add("TotalNetWeight", new EvlaRa.DataLib.CTableColumn("TotalNetWeight", "", "Decimal",15));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxBulk", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("BoxBulk"))
            {
                _arraylist.Add("BoxBulk");
            }
            if (!_column_list.ContainsKey("BoxBulk"))
            {
                _column_list.Add("BoxBulk", "体积");
            }
            if (!_list.ContainsKey("BoxBulk"))
            {
                _list.Add("BoxBulk", new EvlaRa.DataLib.CTableColumn("BoxBulk", "", "Decimal",16));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalBulk", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("TotalBulk"))
            {
                _arraylist.Add("TotalBulk");
            }
            if (!_column_list.ContainsKey("TotalBulk"))
            {
                _column_list.Add("TotalBulk", "体积小计");
            }
            if (!_list.ContainsKey("TotalBulk"))
            {
                _list.Add("TotalBulk", new EvlaRa.DataLib.CTableColumn("TotalBulk", "", "Decimal",17));
            }
            // ID is an Int ReturnValue entry whose caption is the same text as its name, so a
            // caption lookup for it returns "ID".
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int",18));
            }
            // SchemeGUID uses SqlDbType.Char with type string "Char"; as with the VarChar entries,
            // no length is given here.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeGUID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("SchemeGUID"))
            {
                _arraylist.Add("SchemeGUID");
            }
            if (!_column_list.ContainsKey("SchemeGUID"))
            {
                _column_list.Add("SchemeGUID", "方案GUID");
            }
            if (!_list.ContainsKey("SchemeGUID"))
            {
                _list.Add("SchemeGUID", new EvlaRa.DataLib.CTableColumn("SchemeGUID", "", "Char",19));
            }
            // ModuleID is the first Input entry, and it and the five other Input entries are the
            // only names with a matching property below, so a new Input entry needs a backing
            // field and property as well as this registration block.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ModuleID"))
            {
                _arraylist.Add("ModuleID");
            }
            if (!_column_list.ContainsKey("ModuleID"))
            {
                _column_list.Add("ModuleID", "模块ID");
            }
            if (!_list.ContainsKey("ModuleID"))
            {
                _list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int",20));
            }
            // BillID is registered as Input with SqlDbType.Int, matching the int property below;
            // changing one without the other leaves the registered type out of step with the value
            // the property holds.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("BillID"))
            {
                _arraylist.Add("BillID");
            }
            if (!_column_list.ContainsKey("BillID"))
            {
                _column_list.Add("BillID", "主表ID");
            }
            if (!_list.ContainsKey("BillID"))
            {
                _list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int",21));
            }
            // Registration returns to ReturnValue direction after the two Input entries, so Input
            // entries are not grouped together; anything that needs only the Input entries has to
            // select them by direction rather than by position.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductRecGUID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("ProductRecGUID"))
            {
                _arraylist.Add("ProductRecGUID");
            }
            if (!_column_list.ContainsKey("ProductRecGUID"))
            {
                _column_list.Add("ProductRecGUID", "产品明细RecGUID");
            }
            if (!_list.ContainsKey("ProductRecGUID"))
            {
                _list.Add("ProductRecGUID", new EvlaRa.DataLib.CTableColumn("ProductRecGUID", "", "Char",22));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ProductID"))
            {
                _arraylist.Add("ProductID");
            }
            if (!_column_list.ContainsKey("ProductID"))
            {
                _column_list.Add("ProductID", "产品ID");
            }
            if (!_list.ContainsKey("ProductID"))
            {
                _list.Add("ProductID", new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int",23));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SpecID"))
            {
                _arraylist.Add("SpecID");
            }
            if (!_column_list.ContainsKey("SpecID"))
            {
                _column_list.Add("SpecID", "规格ID");
            }
            if (!_list.ContainsKey("SpecID"))
            {
                _list.Add("SpecID", new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int",24));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Color", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Color"))
            {
                _arraylist.Add("Color");
            }
            if (!_column_list.ContainsKey("Color"))
            {
                _column_list.Add("Color", "颜色");
            }
            if (!_list.ContainsKey("Color"))
            {
                _list.Add("Color", new EvlaRa.DataLib.CTableColumn("Color", "", "VarChar",25));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SizeCodeName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("SizeCodeName"))
            {
                _arraylist.Add("SizeCodeName");
            }
            if (!_column_list.ContainsKey("SizeCodeName"))
            {
                _column_list.Add("SizeCodeName", "产品");
            }
            if (!_list.ContainsKey("SizeCodeName"))
            {
                _list.Add("SizeCodeName", new EvlaRa.DataLib.CTableColumn("SizeCodeName", "", "VarChar",26));
            }
            // SourceModuleID and SourceSizeCodeID, ordinals 27 and 28, are Int like ModuleID but
            // registered as ReturnValue, so neither gets a property on this class.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceModuleID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SourceModuleID"))
            {
                _arraylist.Add("SourceModuleID");
            }
            if (!_column_list.ContainsKey("SourceModuleID"))
            {
                _column_list.Add("SourceModuleID", "来源模块ID");
            }
            if (!_list.ContainsKey("SourceModuleID"))
            {
                _list.Add("SourceModuleID", new EvlaRa.DataLib.CTableColumn("SourceModuleID", "", "Int",27));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceSizeCodeID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SourceSizeCodeID"))
            {
                _arraylist.Add("SourceSizeCodeID");
            }
            if (!_column_list.ContainsKey("SourceSizeCodeID"))
            {
                _column_list.Add("SourceSizeCodeID", "来源明细ID");
            }
            if (!_list.ContainsKey("SourceSizeCodeID"))
            {
                _list.Add("SourceSizeCodeID", new EvlaRa.DataLib.CTableColumn("SourceSizeCodeID", "", "Int",28));
            }
            // Field01 to Field20 are twenty Decimal ReturnValue entries at ordinals 29 to 48; the
            // number in each name always equals its ordinal minus 28, so Field01 sits at 29 and
            // Field20 at 48.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field01", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field01"))
            {
                _arraylist.Add("Field01");
            }
            if (!_column_list.ContainsKey("Field01"))
            {
                _column_list.Add("Field01", "值1");
            }
            if (!_list.ContainsKey("Field01"))
            {
                _list.Add("Field01", new EvlaRa.DataLib.CTableColumn("Field01", "", "Decimal",29));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field02", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field02"))
            {
                _arraylist.Add("Field02");
            }
            if (!_column_list.ContainsKey("Field02"))
            {
                _column_list.Add("Field02", "值2");
            }
            if (!_list.ContainsKey("Field02"))
            {
                _list.Add("Field02", new EvlaRa.DataLib.CTableColumn("Field02", "", "Decimal",30));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field03", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field03"))
            {
                _arraylist.Add("Field03");
            }
            if (!_column_list.ContainsKey("Field03"))
            {
                _column_list.Add("Field03", "值3");
            }
            if (!_list.ContainsKey("Field03"))
            {
                _list.Add("Field03", new EvlaRa.DataLib.CTableColumn("Field03", "", "Decimal",31));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field04", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field04"))
            {
                _arraylist.Add("Field04");
            }
            if (!_column_list.ContainsKey("Field04"))
            {
                _column_list.Add("Field04", "值4");
            }
            if (!_list.ContainsKey("Field04"))
            {
                _list.Add("Field04", new EvlaRa.DataLib.CTableColumn("Field04", "", "Decimal",32));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field05", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field05"))
            {
                _arraylist.Add("Field05");
            }
            if (!_column_list.ContainsKey("Field05"))
            {
                _column_list.Add("Field05", "值5");
            }
            if (!_list.ContainsKey("Field05"))
            {
                _list.Add("Field05", new EvlaRa.DataLib.CTableColumn("Field05", "", "Decimal",33));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field06", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field06"))
            {
                _arraylist.Add("Field06");
            }
            if (!_column_list.ContainsKey("Field06"))
            {
                _column_list.Add("Field06", "值6");
            }
            if (!_list.ContainsKey("Field06"))
            {
                _list.Add("Field06", new EvlaRa.DataLib.CTableColumn("Field06", "", "Decimal",34));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field07", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field07"))
            {
                _arraylist.Add("Field07");
            }
            if (!_column_list.ContainsKey("Field07"))
            {
                _column_list.Add("Field07", "值7");
            }
            if (!_list.ContainsKey("Field07"))
            {
                _list.Add("Field07", new EvlaRa.DataLib.CTableColumn("Field07", "", "Decimal",35));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field08", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field08"))
            {
                _arraylist.Add("Field08");
            }
            if (!_column_list.ContainsKey("Field08"))
            {
                _column_list.Add("Field08", "值8");
            }
            if (!_list.ContainsKey("Field08"))
            {
                _list.Add("Field08", new EvlaRa.DataLib.CTableColumn("Field08", "", "Decimal",36));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field09", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field09"))
            {
                _arraylist.Add("Field09");
            }
            if (!_column_list.ContainsKey("Field09"))
            {
                _column_list.Add("Field09", "值9");
            }
            if (!_list.ContainsKey("Field09"))
            {
                _list.Add("Field09", new EvlaRa.DataLib.CTableColumn("Field09", "", "Decimal",37));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field10", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field10"))
            {
                _arraylist.Add("Field10");
            }
            if (!_column_list.ContainsKey("Field10"))
            {
                _column_list.Add("Field10", "值10");
            }
            if (!_list.ContainsKey("Field10"))
            {
                _list.Add("Field10", new EvlaRa.DataLib.CTableColumn("Field10", "", "Decimal",38));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field11", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field11"))
            {
                _arraylist.Add("Field11");
            }
            if (!_column_list.ContainsKey("Field11"))
            {
                _column_list.Add("Field11", "值11");
            }
            if (!_list.ContainsKey("Field11"))
            {
                _list.Add("Field11", new EvlaRa.DataLib.CTableColumn("Field11", "", "Decimal",39));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field12", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field12"))
            {
                _arraylist.Add("Field12");
            }
            if (!_column_list.ContainsKey("Field12"))
            {
                _column_list.Add("Field12", "值12");
            }
            if (!_list.ContainsKey("Field12"))
            {
                _list.Add("Field12", new EvlaRa.DataLib.CTableColumn("Field12", "", "Decimal",40));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field13", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field13"))
            {
                _arraylist.Add("Field13");
            }
            if (!_column_list.ContainsKey("Field13"))
            {
                _column_list.Add("Field13", "值13");
            }
            if (!_list.ContainsKey("Field13"))
            {
                _list.Add("Field13", new EvlaRa.DataLib.CTableColumn("Field13", "", "Decimal",41));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field14", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field14"))
            {
                _arraylist.Add("Field14");
            }
            if (!_column_list.ContainsKey("Field14"))
            {
                _column_list.Add("Field14", "值14");
            }
            if (!_list.ContainsKey("Field14"))
            {
                _list.Add("Field14", new EvlaRa.DataLib.CTableColumn("Field14", "", "Decimal",42));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field15", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field15"))
            {
                _arraylist.Add("Field15");
            }
            if (!_column_list.ContainsKey("Field15"))
            {
                _column_list.Add("Field15", "值15");
            }
            if (!_list.ContainsKey("Field15"))
            {
                _list.Add("Field15", new EvlaRa.DataLib.CTableColumn("Field15", "", "Decimal",43));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field16", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field16"))
            {
                _arraylist.Add("Field16");
            }
            if (!_column_list.ContainsKey("Field16"))
            {
                _column_list.Add("Field16", "值16");
            }
            if (!_list.ContainsKey("Field16"))
            {
                _list.Add("Field16", new EvlaRa.DataLib.CTableColumn("Field16", "", "Decimal",44));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field17", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field17"))
            {
                _arraylist.Add("Field17");
            }
            if (!_column_list.ContainsKey("Field17"))
            {
                _column_list.Add("Field17", "值17");
            }
            if (!_list.ContainsKey("Field17"))
            {
                _list.Add("Field17", new EvlaRa.DataLib.CTableColumn("Field17", "", "Decimal",45));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field18", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field18"))
            {
                _arraylist.Add("Field18");
            }
            if (!_column_list.ContainsKey("Field18"))
            {
                _column_list.Add("Field18", "值18");
            }
            if (!_list.ContainsKey("Field18"))
            {
                _list.Add("Field18", new EvlaRa.DataLib.CTableColumn("Field18", "", "Decimal",46));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field19", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field19"))
            {
                _arraylist.Add("Field19");
            }
            if (!_column_list.ContainsKey("Field19"))
            {
                _column_list.Add("Field19", "值19");
            }
            if (!_list.ContainsKey("Field19"))
            {
                _list.Add("Field19", new EvlaRa.DataLib.CTableColumn("Field19", "", "Decimal",47));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Field20", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Field20"))
            {
                _arraylist.Add("Field20");
            }
            if (!_column_list.ContainsKey("Field20"))
            {
                _column_list.Add("Field20", "值20");
            }
            if (!_list.ContainsKey("Field20"))
            {
                _list.Add("Field20", new EvlaRa.DataLib.CTableColumn("Field20", "", "Decimal",48));
            }
            // TotalNum follows Field20 at ordinal 49 and is registered separately from SubTotalNum
            // at ordinal 7; both are Decimal ReturnValue entries with distinct captions.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("TotalNum"))
            {
                _arraylist.Add("TotalNum");
            }
            if (!_column_list.ContainsKey("TotalNum"))
            {
                _column_list.Add("TotalNum", "合计数");
            }
            if (!_list.ContainsKey("TotalNum"))
            {
                _list.Add("TotalNum", new EvlaRa.DataLib.CTableColumn("TotalNum", "", "Decimal",49));
            }
            // Status is Char at ordinal 50, and SortID follows as Int at 51, the last ReturnValue
            // entry before the four VarChar Input entries that close the list.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
            {
                _arraylist.Add("Status");
            }
            if (!_column_list.ContainsKey("Status"))
            {
                _column_list.Add("Status", "状态");
            }
            if (!_list.ContainsKey("Status"))
            {
                _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char",50));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID", "排序号");
            }
            if (!_list.ContainsKey("SortID"))
            {
                _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int",51));
            }
            // sqlJoin, ResultFields, sqlOrderBy and SortField, ordinals 52 to 55, are the only
            // VarChar Input entries; each has a string property below that starts as an empty
            // string.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("sqlJoin", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("sqlJoin"))
            {
                _arraylist.Add("sqlJoin");
            }
            if (!_column_list.ContainsKey("sqlJoin"))
            {
                _column_list.Add("sqlJoin", "关联语句");
            }
            if (!_list.ContainsKey("sqlJoin"))
            {
                _list.Add("sqlJoin", new EvlaRa.DataLib.CTableColumn("sqlJoin", "", "VarChar",52));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ResultFields", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ResultFields"))
            {
                _arraylist.Add("ResultFields");
            }
            if (!_column_list.ContainsKey("ResultFields"))
            {
                _column_list.Add("ResultFields", "结果字段");
            }
            if (!_list.ContainsKey("ResultFields"))
            {
                _list.Add("ResultFields", new EvlaRa.DataLib.CTableColumn("ResultFields", "", "VarChar",53));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("sqlOrderBy", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("sqlOrderBy"))
            {
                _arraylist.Add("sqlOrderBy");
            }
            if (!_column_list.ContainsKey("sqlOrderBy"))
            {
                _column_list.Add("sqlOrderBy", "排序语句");
            }
            if (!_list.ContainsKey("sqlOrderBy"))
            {
                _list.Add("sqlOrderBy", new EvlaRa.DataLib.CTableColumn("sqlOrderBy", "", "VarChar",54));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortField", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("SortField"))
            {
                _arraylist.Add("SortField");
            }
            if (!_column_list.ContainsKey("SortField"))
            {
                _column_list.Add("SortField", "排序字段");
            }
            if (!_list.ContainsKey("SortField"))
            {
                // This last registration gives ordinal 55, so after construction _arraylist.Count
                // is 55 and each of the two Hashtables holds 55 keys; a new entry appended after
                // this block would take ordinal 56.
                _list.Add("SortField", new EvlaRa.DataLib.CTableColumn("SortField", "", "VarChar",55));
            }
        }
        /// <summary>
        /// Backing fields exist only for the six Input entries; the two int fields start at 0, so a
        /// ModuleID or BillID that a caller never sets reads as 0, with no separate way to tell it
        /// was unset.
        /// </summary>
        private int _ModuleID;

        private int _BillID;

        /// <summary>
        /// The four string fields start as empty strings, so reading one before any assignment
        /// gives "" instead of null; the setters below do not check for null, so assigning null
        /// replaces that default.
        /// </summary>
        private string _sqlJoin = "";

        private string _ResultFields = "";

        private string _sqlOrderBy = "";

        private string _SortField = "";

        /// <summary>
        /// Plain read and write of _ModuleID with no validation; any int, including 0 and negative
        /// values, is stored and returned unchanged.
        /// </summary>
        public int ModuleID
        {
            get
            {
                return this._ModuleID;
            }
            set
            {
                this._ModuleID = value;
            }
        }
        /// <summary>
        /// Stores BillID exactly as given; nothing here ties it to CodeMainID even though the two
        /// share one caption in _column_list.
        /// </summary>
        public int BillID
        {
            get
            {
                return this._BillID;
            }
            set
            {
                this._BillID = value;
            }
        }
        /// <summary>
        /// Stores and returns the sqlJoin text verbatim; this class does no trimming, length check
        /// or combining with the other string properties.
        /// </summary>
        public string sqlJoin
        {
            get
            {
                return this._sqlJoin;
            }
            set
            {
                _sqlJoin = value;
            }
        }
        /// <summary>
        /// Same pass-through pattern for ResultFields; its registered SqlDbType is VarChar,
        /// matching the string type of this property.
        /// </summary>
        public string ResultFields
        {
            get
            {
                return this._ResultFields;
            }
            set
            {
                _ResultFields = value;
            }
        }
        /// <summary>
        /// Pass-through for sqlOrderBy; the value is kept exactly as assigned, and an empty string
        /// remains the default until a caller sets it.
        /// </summary>
        public string sqlOrderBy
        {
            get
            {
                return this._sqlOrderBy;
            }
            set
            {
                _sqlOrderBy = value;
            }
        }
        /// <summary>
        /// Pass-through for SortField, registered as the final Input entry at ordinal 55; like the
        /// other string properties it accepts any value, including null.
        /// </summary>
        public string SortField
        {
            get
            {
                return this._SortField;
            }
            set
            {
                _SortField = value;
            }
        }
        /// <summary>
        /// Despite the name, there is no caching: every call creates a new object, so two calls
        /// return distinct objects with independent property values, and each call repeats all 55
        /// Add calls on the property collection fetched in the constructor.
        /// </summary>
        public static CPara_270107 Instance()
        {
            // Because the constructor is private, this is the single place construction happens;
            // code that needs to share one object has to keep the returned reference itself.
            return new CPara_270107();
        }
    }
}
