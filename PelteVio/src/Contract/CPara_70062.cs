/*
 * Describes one stored-procedure call over contract records: seven input filters that callers set
 * through properties, and fifteen result fields returned with ParameterDirection.ReturnValue. The
 * private constructor fills the inherited collections in a fixed order. Each name gets a
 * ParaProperty with its direction and SqlDbType, a slot in the ordered name list, a display
 * caption, and a CTableColumn carrying its type text and position. Callers get a new object from
 * Instance and set the filters; the description is complete once the constructor returns.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Contract
{
    /// <summary>
    /// Each public property matches, by name, one Input entry registered in the constructor. None
    /// of the ReturnValue entries has a property on this class.
    /// </summary>
    public class CPara_70062 : CParaBase
    {
        /// <summary>
        /// The two string filters start as empty strings rather than null, so reading one before it
        /// is set yields "".
        /// </summary>
        private string _ContractNo="";
        private string _ContractState="";
        /// <summary>
        /// The three int filters keep the language default of 0 until a caller assigns them.
        /// </summary>
        private int _ContractType;
        private int _StockState;
        private int _CarryState;
        /// <summary>
        /// Both signing-date bounds are held as strings and start at "1999-1-1", although their
        /// parameter entries are registered as SqlDbType.DateTime.
        /// </summary>
        private string _SignDateStart="1999-1-1";
        private string _SignDateEnd="1999-1-1";

        /// <summary>
        /// Holds the value for the ContractNo input. The same name is registered again later as a
        /// result field, but that second registration is merged away in the lookup tables, as
        /// traced further down.
        /// </summary>
        public string ContractNo
        {
            get { return _ContractNo; }
            // 存储过程变量值
            set { _ContractNo = value; }
        }
        
        public string ContractState
        {
            get { return _ContractState; }
            // 存储过程变量值
            set { _ContractState = value; }
        }
        
        public int ContractType
        {
            get { return _ContractType; }
            // 存储过程变量值
            set { _ContractType = value; }
        }
        
        public int StockState
        {
            get { return _StockState; }
            // 存储过程变量值
            set { _StockState = value; }
        }
        
        public int CarryState
        {
            get { return _CarryState; }
            // 存储过程变量值
            set { _CarryState = value; }
        }
        
        /// <summary>
        /// SignDateStart and SignDateEnd are the lower and upper signing-date inputs, per their
        /// captions. Both are plain strings here, with no format check on assignment.
        /// </summary>
        public string SignDateStart
        {
            get { return _SignDateStart; }
            // 存储过程变量值
            set { _SignDateStart = value; }
        }
        
        public string SignDateEnd
        {
            get { return _SignDateEnd; }
            // 存储过程变量值
            set { _SignDateEnd = value; }
        }
        /// <summary>
        /// Private, so objects can only be built through Instance. Each block below registers one
        /// name in four places, in the same order every time: the ParaProperty collection, the
        /// ordered name list, the name-to-caption table, and the name-to-CTableColumn table.
        /// </summary>
        private CPara_70062()
        {
            // The property and query collections come from their types' Instance factories. The
            // name list and both Hashtables are created with new, so each object starts with empty
            // tables of its own.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list= new Hashtable();
            _arraylist = new ArrayList();
            // This ParaProperty add has no duplicate check, unlike the three structures filled
            // after it.
            _propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.Input, SqlDbType.VarChar));
            // These Contains and ContainsKey guards keep each name at most once per structure.
            // Without the two Hashtable guards, a repeated key would make Hashtable.Add throw
            // ArgumentException partway through the constructor.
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
                // The last argument is the entry's position, counted from 1 in registration order.
                // The type text always matches the SqlDbType given to the ParaProperty for the
                // same name.
                _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 1));
            };
            _propertycollection.Add(new ParaProperty("ContractState", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ContractState"))
            {
                _arraylist.Add("ContractState");
            };
            if (!_column_list.ContainsKey("ContractState"))
            {
                _column_list.Add("ContractState", "合同状态");
            };
            if (!_list.ContainsKey("ContractState"))
            {
                _list.Add("ContractState", new CTableColumn("ContractState", "", "VarChar", 2));
            };
            _propertycollection.Add(new ParaProperty("ContractType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ContractType"))
            {
                _arraylist.Add("ContractType");
            };
            if (!_column_list.ContainsKey("ContractType"))
            {
                _column_list.Add("ContractType", "合同类型");
            };
            if (!_list.ContainsKey("ContractType"))
            {
                _list.Add("ContractType", new CTableColumn("ContractType", "", "Int", 3));
            };
            _propertycollection.Add(new ParaProperty("StockState", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("StockState"))
            {
                _arraylist.Add("StockState");
            };
            if (!_column_list.ContainsKey("StockState"))
            {
                _column_list.Add("StockState", "采购状态");
            };
            if (!_list.ContainsKey("StockState"))
            {
                _list.Add("StockState", new CTableColumn("StockState", "", "Int", 4));
            };
            _propertycollection.Add(new ParaProperty("CarryState", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("CarryState"))
            {
                _arraylist.Add("CarryState");
            };
            if (!_column_list.ContainsKey("CarryState"))
            {
                _column_list.Add("CarryState", "出运状态");
            };
            if (!_list.ContainsKey("CarryState"))
            {
                _list.Add("CarryState", new CTableColumn("CarryState", "", "Int", 5));
            };
            // The date inputs take positions 6 and 7, the last of the seven Input entries.
            _propertycollection.Add(new ParaProperty("SignDateStart", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("SignDateStart"))
            {
                _arraylist.Add("SignDateStart");
            };
            if (!_column_list.ContainsKey("SignDateStart"))
            {
                _column_list.Add("SignDateStart", "签约日期开始");
            };
            if (!_list.ContainsKey("SignDateStart"))
            {
                _list.Add("SignDateStart", new CTableColumn("SignDateStart", "", "DateTime", 6));
            };
            _propertycollection.Add(new ParaProperty("SignDateEnd", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("SignDateEnd"))
            {
                _arraylist.Add("SignDateEnd");
            };
            if (!_column_list.ContainsKey("SignDateEnd"))
            {
                _column_list.Add("SignDateEnd", "签约日期结束");
            };
            if (!_list.ContainsKey("SignDateEnd"))
            {
                _list.Add("SignDateEnd", new CTableColumn("SignDateEnd", "", "DateTime", 7));
            };
            // From here on, every entry uses ParameterDirection.ReturnValue. These are the result
            // fields, starting at position 8 with ContractID.
            _propertycollection.Add(new ParaProperty("ContractID", ParameterDirection.ReturnValue, SqlDbType.Int));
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
                _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 8));
            };
            _propertycollection.Add(new ParaProperty("StockID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("StockID"))
            {
                _arraylist.Add("StockID");
            };
            if (!_column_list.ContainsKey("StockID"))
            {
                _column_list.Add("StockID", "采购id");
            };
            if (!_list.ContainsKey("StockID"))
            {
                _list.Add("StockID", new CTableColumn("StockID", "", "Int", 9));
            };
            _propertycollection.Add(new ParaProperty("CustName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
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
                _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 10));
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
                _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 11));
            };
            // Seven progress fields, ShipPlan through PayInPlan, are all SqlDbType.Float and fill
            // positions 12 to 18.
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
                _list.Add("ShipPlan", new CTableColumn("ShipPlan", "", "Float", 12));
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
                _list.Add("StockPlan", new CTableColumn("StockPlan", "", "Float", 13));
            };
            _propertycollection.Add(new ParaProperty("ListStockPlan", ParameterDirection.ReturnValue, SqlDbType.Float));
            if (!_arraylist.Contains("ListStockPlan"))
            {
                _arraylist.Add("ListStockPlan");
            };
            if (!_column_list.ContainsKey("ListStockPlan"))
            {
                _column_list.Add("ListStockPlan", "任务进度");
            };
            if (!_list.ContainsKey("ListStockPlan"))
            {
                _list.Add("ListStockPlan", new CTableColumn("ListStockPlan", "", "Float", 14));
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
                _list.Add("OutPlan", new CTableColumn("OutPlan", "", "Float", 15));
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
                _list.Add("ReadyPlan", new CTableColumn("ReadyPlan", "", "Float", 16));
            };
            _propertycollection.Add(new ParaProperty("NoticePlan", ParameterDirection.ReturnValue, SqlDbType.Float));
            if (!_arraylist.Contains("NoticePlan"))
            {
                _arraylist.Add("NoticePlan");
            };
            if (!_column_list.ContainsKey("NoticePlan"))
            {
                _column_list.Add("NoticePlan", "开票进度");
            };
            if (!_list.ContainsKey("NoticePlan"))
            {
                _list.Add("NoticePlan", new CTableColumn("NoticePlan", "", "Float", 17));
            };
            _propertycollection.Add(new ParaProperty("PayInPlan", ParameterDirection.ReturnValue, SqlDbType.Float));
            if (!_arraylist.Contains("PayInPlan"))
            {
                _arraylist.Add("PayInPlan");
            };
            if (!_column_list.ContainsKey("PayInPlan"))
            {
                _column_list.Add("PayInPlan", "收款进度");
            };
            if (!_list.ContainsKey("PayInPlan"))
            {
                _list.Add("PayInPlan", new CTableColumn("PayInPlan", "", "Float", 18));
            };
            // ContractNo was already registered as an input at position 1. This ParaProperty add
            // still runs, so the property collection receives a second ContractNo entry with
            // ReturnValue direction. All three guards below find the existing key and skip, so the
            // name list keeps one ContractNo and the caption stays the same. _list keeps the
            // position-1 VarChar CTableColumn, and position 19 never reaches _list.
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
                _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 19));
            };
            // ExecStatus and ApproveStatus, at positions 20 and 21, are the only SqlDbType.Char
            // entries in this class.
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
                _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 20));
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
                _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char", 21));
            };
            // SignDate is the 22nd and last registration. Because ContractNo merged, the name list
            // and both Hashtables end with 21 distinct names, while the property collection
            // received 22 adds.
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
                _list.Add("SignDate", new CTableColumn("SignDate", "", "DateTime", 22));
            };
        }
        /// <summary>
        /// Runs the private constructor on every call and caches nothing. Each returned object
        /// therefore has its own new name list and Hashtables, and property values set on one do
        /// not carry over to another.
        /// </summary>
        public static CPara_70062 Instance()
        {
            CPara_70062 CPara_70062 = new CPara_70062();
            return CPara_70062;
        }
    }
    
}
