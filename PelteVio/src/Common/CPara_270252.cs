/*
 * Describes the parameter set for adding or editing a schedule record: sixteen typed properties
 * backed by private fields, plus a constructor that registers each property by name in the
 * collections inherited from CParaBase. For every property, the constructor adds a ParaProperty
 * with an ADO.NET direction and SqlDbType, and appends the name to _arraylist. It also maps the
 * name to a label in _column_list and stores a CTableColumn with a 1-based ordinal in _list. The
 * registration order is the same as the order the fields are declared in. The constructor is
 * private, so callers get objects only through Instance().
 */
using EvlaRa.DataLib;
using System;
using System.Linq;

namespace PelteVio.Common
{
    /// <summary>
    /// 添加/编辑配码计划业务参数集
    /// </summary>
    public class CPara_270252 : CParaBase
    {
        /// <summary>
        /// The int fields start at 0, so an unset EditMode, ID or any other int is sent as 0 rather
        /// than as a missing value.
        /// </summary>
        private int _EditMode;
        private int _ID;
        /// <summary>
        /// The string fields start as an empty string rather than null, so their getters return ""
        /// until a caller assigns something else.
        /// </summary>
        private string _RecGuid = "";
        private int _ModuleID;
        private int _BillID;
        private string _ScheduleNo = "";
        private string _ScheduleName = "";
        private int _ScheduleType;
        private int _SourceBillID;
        private int _SourceModuleID;
        private string _SourceGuid = "";
        /// <summary>
        /// The three quantity fields start at 0m; nothing in this class ties TotalNum to UnitNum or
        /// BoxNum, so callers must set each one themselves.
        /// </summary>
        private decimal _UnitNum;
        private decimal _BoxNum;
        private decimal _TotalNum;
        private int _SortID;
        private string _Status = "";
        /// <summary>
        /// 修改模式
        /// </summary>
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// GUID
        /// </summary>
        public string RecGuid
        {
            // The setter stores whatever it is given, including null, which replaces the ""
            // default.
            get { return _RecGuid; }
            set { _RecGuid = value; }
        }
        /// <summary>
        /// 模块号
        /// </summary>
        public int ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }
        /// <summary>
        /// 单据ID
        /// </summary>
        public int BillID
        {
            get { return _BillID; }
            set { _BillID = value; }
        }
        /// <summary>
        /// 计划编号
        /// </summary>
        public string ScheduleNo
        {
            get { return _ScheduleNo; }
            set { _ScheduleNo = value; }
        }
        /// <summary>
        /// 计划名称
        /// </summary>
        public string ScheduleName
        {
            get { return _ScheduleName; }
            set { _ScheduleName = value; }
        }
        /// <summary>
        /// 计划类型
        /// </summary>
        public int ScheduleType
        {
            get { return _ScheduleType; }
            set { _ScheduleType = value; }
        }
        /// <summary>
        /// 来源主表ID
        /// </summary>
        public int SourceBillID
        {
            get { return _SourceBillID; }
            set { _SourceBillID = value; }
        }
        /// <summary>
        /// 来源模块号
        /// </summary>
        public int SourceModuleID
        {
            get { return _SourceModuleID; }
            set { _SourceModuleID = value; }
        }
        /// <summary>
        /// 来源配码计划主表GUID
        /// </summary>
        public string SourceGuid
        {
            get { return _SourceGuid; }
            set { _SourceGuid = value; }
        }
        /// <summary>
        /// 每箱数量
        /// </summary>
        public decimal UnitNum
        {
            get { return _UnitNum; }
            set { _UnitNum = value; }
        }
        /// <summary>
        /// 箱数
        /// </summary>
        public decimal BoxNum
        {
            get { return _BoxNum; }
            set { _BoxNum = value; }
        }
        /// <summary>
        /// 总数量
        /// </summary>
        public decimal TotalNum
        {
            get { return _TotalNum; }
            set { _TotalNum = value; }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        /// <summary>
        /// Builds all of this object's metadata in one pass. Each property gets the same four
        /// registrations, and each CTableColumn ordinal is one higher than the previous one.
        /// </summary>
        private CPara_270252()
        {
            // These members are not declared in this class, so they are the base class's fields;
            // the constructor must assign them before any Add call below.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // The two Hashtables and the ArrayList are created fresh here, so each CPara_270252
            // object gets its own name lists and column map.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // EditMode is registered first, as an Input Int parameter, and gets ordinal 1 in its
            // CTableColumn below.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            // ArrayList.Contains compares by equality, so a name is appended only once and
            // _arraylist keeps the registration order without repeats.
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            // Hashtable.Add throws ArgumentException on a key that is already present, so the
            // ContainsKey guard keeps a repeated name from throwing here or in the _list block
            // below.
            if (!(_column_list.ContainsKey("EditMode")))
            {
                _column_list.Add("EditMode", "EditMode");
            }
            if (!(_list.ContainsKey("EditMode")))
            {
                // CTableColumn gets the property name, an empty second argument, the SqlDbType
                // name as text, and the ordinal; the type text must match the SqlDbType passed to
                // ParaProperty above.
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // ID is the only property registered with ParameterDirection.InputOutput; under
            // ADO.NET this lets a value come back through the parameter after the command runs,
            // while every other property here is Input only.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!(_column_list.ContainsKey("ID")))
            {
                _column_list.Add("ID", "ID");
            }
            if (!(_list.ContainsKey("ID")))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            // RecGuid and SourceGuid are registered as Char, a fixed-length SQL type, unlike the
            // VarChar used for ScheduleNo and ScheduleName.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("RecGuid"))
            {
                _arraylist.Add("RecGuid");
            }
            if (!(_column_list.ContainsKey("RecGuid")))
            {
                // RecGuid is the one entry whose _column_list value is neither its own name nor a
                // Chinese label; it maps to "Guid", so code that looks up the label will find
                // "Guid" and not "RecGuid".
                _column_list.Add("RecGuid", "Guid");
            }
            if (!(_list.ContainsKey("RecGuid")))
            {
                _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 3));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ModuleID"))
            {
                _arraylist.Add("ModuleID");
            }
            if (!(_column_list.ContainsKey("ModuleID")))
            {
                // From ModuleID onward, the _column_list value is a Chinese label and no longer
                // the property name, while the _list key and the CTableColumn name stay the
                // property name.
                _column_list.Add("ModuleID", "模块号");
            }
            if (!(_list.ContainsKey("ModuleID")))
            {
                _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 4));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("BillID"))
            {
                _arraylist.Add("BillID");
            }
            if (!(_column_list.ContainsKey("BillID")))
            {
                _column_list.Add("BillID", "单据ID");
            }
            if (!(_list.ContainsKey("BillID")))
            {
                _list.Add("BillID", new CTableColumn("BillID", "", "Int", 5));
            }
            // ScheduleNo and ScheduleName use VarChar in both the ParaProperty and the
            // CTableColumn type text; changing one without the other would leave the two
            // descriptions of the column out of step.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ScheduleNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ScheduleNo"))
            {
                _arraylist.Add("ScheduleNo");
            }
            if (!(_column_list.ContainsKey("ScheduleNo")))
            {
                _column_list.Add("ScheduleNo", "计划编号");
            }
            if (!(_list.ContainsKey("ScheduleNo")))
            {
                _list.Add("ScheduleNo", new CTableColumn("ScheduleNo", "", "VarChar", 6));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ScheduleName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ScheduleName"))
            {
                _arraylist.Add("ScheduleName");
            }
            if (!(_column_list.ContainsKey("ScheduleName")))
            {
                _column_list.Add("ScheduleName", "计划名称");
            }
            if (!(_list.ContainsKey("ScheduleName")))
            {
                _list.Add("ScheduleName", new CTableColumn("ScheduleName", "", "VarChar", 7));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ScheduleType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ScheduleType"))
            {
                _arraylist.Add("ScheduleType");
            }
            if (!(_column_list.ContainsKey("ScheduleType")))
            {
                _column_list.Add("ScheduleType", "计划类型");
            }
            if (!(_list.ContainsKey("ScheduleType")))
            {
                _list.Add("ScheduleType", new CTableColumn("ScheduleType", "", "Int", 8));
            }
            // The two source IDs are plain Input Ints like ModuleID and BillID; nothing here
            // checks that they refer to an existing record.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceBillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SourceBillID"))
            {
                _arraylist.Add("SourceBillID");
            }
            if (!(_column_list.ContainsKey("SourceBillID")))
            {
                _column_list.Add("SourceBillID", "来源主表ID");
            }
            if (!(_list.ContainsKey("SourceBillID")))
            {
                _list.Add("SourceBillID", new CTableColumn("SourceBillID", "", "Int", 9));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SourceModuleID"))
            {
                _arraylist.Add("SourceModuleID");
            }
            if (!(_column_list.ContainsKey("SourceModuleID")))
            {
                _column_list.Add("SourceModuleID", "来源模块号");
            }
            if (!(_list.ContainsKey("SourceModuleID")))
            {
                // Worked ordinal: SourceModuleID is the tenth block, so it is the tenth name
                // appended to _arraylist and its CTableColumn gets 10. A block inserted before it
                // would have to renumber it and every later entry to keep ordinal and position
                // equal.
                _list.Add("SourceModuleID", new CTableColumn("SourceModuleID", "", "Int", 10));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("SourceGuid"))
            {
                _arraylist.Add("SourceGuid");
            }
            if (!(_column_list.ContainsKey("SourceGuid")))
            {
                _column_list.Add("SourceGuid", "来源配码计划主表GUID");
            }
            if (!(_list.ContainsKey("SourceGuid")))
            {
                _list.Add("SourceGuid", new CTableColumn("SourceGuid", "", "Char", 11));
            }
            // The three quantities are registered as SqlDbType.Decimal with no precision or scale
            // given in these calls, and their CTableColumn type text is "Decimal" to match.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnitNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("UnitNum"))
            {
                _arraylist.Add("UnitNum");
            }
            if (!(_column_list.ContainsKey("UnitNum")))
            {
                _column_list.Add("UnitNum", "每箱数量");
            }
            if (!(_list.ContainsKey("UnitNum")))
            {
                _list.Add("UnitNum", new CTableColumn("UnitNum", "", "Decimal", 12));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("BoxNum"))
            {
                _arraylist.Add("BoxNum");
            }
            if (!(_column_list.ContainsKey("BoxNum")))
            {
                _column_list.Add("BoxNum", "箱数");
            }
            if (!(_list.ContainsKey("BoxNum")))
            {
                _list.Add("BoxNum", new CTableColumn("BoxNum", "", "Decimal", 13));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("TotalNum"))
            {
                _arraylist.Add("TotalNum");
            }
            if (!(_column_list.ContainsKey("TotalNum")))
            {
                _column_list.Add("TotalNum", "总数量");
            }
            if (!(_list.ContainsKey("TotalNum")))
            {
                _list.Add("TotalNum", new CTableColumn("TotalNum", "", "Decimal", 14));
            }
            // SortID is an Input Int with ordinal 15; it is stored like any other value and is not
            // used for ordering within this class.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if (!(_column_list.ContainsKey("SortID")))
            {
                _column_list.Add("SortID", "排序号");
            }
            if (!(_list.ContainsKey("SortID")))
            {
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 15));
            }
            // Status is the last block and takes ordinal 16. A new property would need its field,
            // its accessor and one more block like this one, with ordinal 17 and the same name in
            // all four registrations.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
            {
                _arraylist.Add("Status");
            }
            if (!(_column_list.ContainsKey("Status")))
            {
                _column_list.Add("Status", "状态");
            }
            if (!(_list.ContainsKey("Status")))
            {
                // Once this Add runs, _list, _column_list and _arraylist each hold sixteen
                // entries, one per property, keyed or listed by the same names.
                _list.Add("Status", new CTableColumn("Status", "", "Char", 16));
            }
        }
        /// <summary>
        /// Factory for the private constructor: each call builds a new object with its own fields
        /// and freshly registered metadata, so values set on one instance never appear on another.
        /// </summary>
        public static CPara_270252 Instance()
        {
            return (new CPara_270252());
        }
    }
}
