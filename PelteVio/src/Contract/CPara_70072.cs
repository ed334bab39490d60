/*
 * Describes a stored-procedure call that takes a contract ID and a customer name as inputs and
 * returns thirteen fields, mostly Float progress values, through ParameterDirection.ReturnValue
 * entries. The private constructor registers fifteen distinct names in a fixed order. Each name
 * gets a ParaProperty with direction and SqlDbType, an ordered name-list slot, a caption, and a
 * CTableColumn whose position runs from 1 to 15. Callers obtain a new object from Instance and set
 * the two input properties.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Contract
{
    /// <summary>
    /// ContractID and CustName are the only properties, matching the only two Input entries. The
    /// result fields are described solely through the inherited collections.
    /// </summary>
    public class CPara_70072 : CParaBase
    {
        private int _ContractID;
        /// <summary>
        /// _ContractID keeps the default of 0, and _CustName starts as an empty string rather than
        /// null.
        /// </summary>
        private string _CustName="";

        public int ContractID
        {
            get { return _ContractID; }
            // 存储过程变量值
            set { _ContractID = value; }
        }
        
        public string CustName
        {
            get { return _CustName; }
            // 存储过程变量值
            set { _CustName = value; }
        }
        /// <summary>
        /// Private, so objects are built only through Instance. Each block below registers one
        /// name, in the same order, in the ParaProperty collection, the ordered name list, the
        /// caption table and the CTableColumn table.
        /// </summary>
        private CPara_70072()
        {
            // The property and query collections come from their types' Instance factories. The
            // name list and both Hashtables are created with new, so each object starts with empty
            // tables of its own.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list= new Hashtable();
            _arraylist = new ArrayList();
            // The ParaProperty add is unguarded, while the three following adds each check for the
            // name first. Without the Hashtable checks, a repeated key would make Hashtable.Add
            // throw ArgumentException.
            _propertycollection.Add(new ParaProperty("ContractID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ContractID"))
            {
                _arraylist.Add("ContractID");
            };
            if (!_column_list.ContainsKey("ContractID"))
            {
                _column_list.Add("ContractID", "合同id");
            };
            if (!_list.ContainsKey("ContractID"))
            {
                // The last CTableColumn argument is the position, counted from 1 in registration
                // order. The type text always matches the SqlDbType of the ParaProperty for the
                // same name.
                _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 1));
            };
            // CustName is an input here, a VarChar filter at position 2, with a property of its
            // own.
            _propertycollection.Add(new ParaProperty("CustName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustName"))
            {
                _arraylist.Add("CustName");
            };
            if (!_column_list.ContainsKey("CustName"))
            {
                _column_list.Add("CustName", "客户");
            };
            if (!_list.ContainsKey("CustName"))
            {
                _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 2));
            };
            // From StockID at position 3 onward, every entry is a ReturnValue result field.
            _propertycollection.Add(new ParaProperty("StockID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("StockID"))
            {
                _arraylist.Add("StockID");
            };
            if (!_column_list.ContainsKey("StockID"))
            {
                _column_list.Add("StockID", "采购合同ID");
            };
            if (!_list.ContainsKey("StockID"))
            {
                _list.Add("StockID", new CTableColumn("StockID", "", "Int", 3));
            };
            _propertycollection.Add(new ParaProperty("CustOpName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpName"))
            {
                _arraylist.Add("CustOpName");
            };
            if (!_column_list.ContainsKey("CustOpName"))
            {
                _column_list.Add("CustOpName", "业务员");
            };
            if (!_list.ContainsKey("CustOpName"))
            {
                _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 4));
            };
            // Seven Float progress fields follow at positions 5 to 11: ShipPlan, StockPlan,
            // CheckPlan, OutPlan, ReadyPlan, SettlePlan and DeclarePlan.
            _propertycollection.Add(new ParaProperty("ShipPlan", ParameterDirection.ReturnValue, SqlDbType.Float));
            if (!_arraylist.Contains("ShipPlan"))
            {
                _arraylist.Add("ShipPlan");
            };
            if (!_column_list.ContainsKey("ShipPlan"))
            {
                _column_list.Add("ShipPlan", "出运进度");
            };
            if (!_list.ContainsKey("ShipPlan"))
            {
                _list.Add("ShipPlan", new CTableColumn("ShipPlan", "", "Float", 5));
            };
            _propertycollection.Add(new ParaProperty("StockPlan", ParameterDirection.ReturnValue, SqlDbType.Float));
            if (!_arraylist.Contains("StockPlan"))
            {
                _arraylist.Add("StockPlan");
            };
            if (!_column_list.ContainsKey("StockPlan"))
            {
                _column_list.Add("StockPlan", "采购跟踪");
            };
            if (!_list.ContainsKey("StockPlan"))
            {
                _list.Add("StockPlan", new CTableColumn("StockPlan", "", "Float", 6));
            };
            _propertycollection.Add(new ParaProperty("CheckPlan", ParameterDirection.ReturnValue, SqlDbType.Float));
            if (!_arraylist.Contains("CheckPlan"))
            {
                _arraylist.Add("CheckPlan");
            };
            if (!_column_list.ContainsKey("CheckPlan"))
            {
                _column_list.Add("CheckPlan", "验货进度");
            };
            if (!_list.ContainsKey("CheckPlan"))
            {
                _list.Add("CheckPlan", new CTableColumn("CheckPlan", "", "Float", 7));
            };
            _propertycollection.Add(new ParaProperty("OutPlan", ParameterDirection.ReturnValue, SqlDbType.Float));
            if (!_arraylist.Contains("OutPlan"))
            {
                _arraylist.Add("OutPlan");
            };
            if (!_column_list.ContainsKey("OutPlan"))
            {
                _column_list.Add("OutPlan", "出库进度");
            };
            if (!_list.ContainsKey("OutPlan"))
            {
                _list.Add("OutPlan", new CTableColumn("OutPlan", "", "Float", 8));
            };
            _propertycollection.Add(new ParaProperty("ReadyPlan", ParameterDirection.ReturnValue, SqlDbType.Float));
            if (!_arraylist.Contains("ReadyPlan"))
            {
                _arraylist.Add("ReadyPlan");
            };
            if (!_column_list.ContainsKey("ReadyPlan"))
            {
                _column_list.Add("ReadyPlan", "入库进度");
            };
            if (!_list.ContainsKey("ReadyPlan"))
            {
                _list.Add("ReadyPlan", new CTableColumn("ReadyPlan", "", "Float", 9));
            };
            _propertycollection.Add(new ParaProperty("SettlePlan", ParameterDirection.ReturnValue, SqlDbType.Float));
            if (!_arraylist.Contains("SettlePlan"))
            {
                _arraylist.Add("SettlePlan");
            };
            if (!_column_list.ContainsKey("SettlePlan"))
            {
                _column_list.Add("SettlePlan", "结汇进度");
            };
            if (!_list.ContainsKey("SettlePlan"))
            {
                _list.Add("SettlePlan", new CTableColumn("SettlePlan", "", "Float", 10));
            };
            _propertycollection.Add(new ParaProperty("DeclarePlan", ParameterDirection.ReturnValue, SqlDbType.Float));
            if (!_arraylist.Contains("DeclarePlan"))
            {
                _arraylist.Add("DeclarePlan");
            };
            if (!_column_list.ContainsKey("DeclarePlan"))
            {
                _column_list.Add("DeclarePlan", "报关进度");
            };
            if (!_list.ContainsKey("DeclarePlan"))
            {
                _list.Add("DeclarePlan", new CTableColumn("DeclarePlan", "", "Float", 11));
            };
            // ContractNo appears only as a result field here, not as an input, so its guards pass
            // and it takes position 12 normally.
            _propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("ContractNo"))
            {
                _arraylist.Add("ContractNo");
            };
            if (!_column_list.ContainsKey("ContractNo"))
            {
                _column_list.Add("ContractNo", "合同编号");
            };
            if (!_list.ContainsKey("ContractNo"))
            {
                _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 12));
            };
            // ExecStatus and ApproveStatus, at positions 13 and 14, are the only SqlDbType.Char
            // entries.
            _propertycollection.Add(new ParaProperty("ExecStatus", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("ExecStatus"))
            {
                _arraylist.Add("ExecStatus");
            };
            if (!_column_list.ContainsKey("ExecStatus"))
            {
                _column_list.Add("ExecStatus", "执行状态");
            };
            if (!_list.ContainsKey("ExecStatus"))
            {
                _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 13));
            };
            _propertycollection.Add(new ParaProperty("ApproveStatus", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("ApproveStatus"))
            {
                _arraylist.Add("ApproveStatus");
            };
            if (!_column_list.ContainsKey("ApproveStatus"))
            {
                _column_list.Add("ApproveStatus", "审批状态");
            };
            if (!_list.ContainsKey("ApproveStatus"))
            {
                _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char", 14));
            };
            // SignDate closes the list at position 15. No name was registered twice, so each of
            // the four structures ends with fifteen entries.
            _propertycollection.Add(new ParaProperty("SignDate", ParameterDirection.ReturnValue, SqlDbType.DateTime));
            if (!_arraylist.Contains("SignDate"))
            {
                _arraylist.Add("SignDate");
            };
            if (!_column_list.ContainsKey("SignDate"))
            {
                _column_list.Add("SignDate", "签约日期");
            };
            if (!_list.ContainsKey("SignDate"))
            {
                _list.Add("SignDate", new CTableColumn("SignDate", "", "DateTime", 15));
            };
        }
        /// <summary>
        /// Caches nothing: every call runs the private constructor. Each returned object has its
        /// own name list and Hashtables, and values set on one do not appear on another.
        /// </summary>
        public static CPara_70072 Instance()
        {
            CPara_70072 CPara_70072 = new CPara_70072();
            return CPara_70072;
        }
    }
    
}
