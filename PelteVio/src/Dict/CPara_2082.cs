/*
 * Builds the parameter set for one database call. The constructor registers twenty-two named
 * parameters, each with a direction and a SqlDbType. It records the same names in three lookup
 * tables held in fields inherited from CParaBase. Only EditMode and SynIDList are registered as
 * Input and backed by properties on this class. The other twenty are registered as ReturnValue and
 * have no property here. Callers obtain an object only through Instance(), set the two input
 * properties, and hand the object to code that reads the inherited collections.
 */
using EvlaRa.DataLib;
using System;
using System.Data;
using System.Collections;

namespace PelteVio.Dict
{
    public class CPara_2082 : CParaBase
    {
        /// <summary>
        /// The constructor is private, so the static Instance() below is the only way for other
        /// code to get an object. All five inherited fields are assigned before any registration,
        /// so none of the Add or Contains calls that follow run against a null collection.
        /// </summary>
        private CPara_2082()
        {
            // The property and query collections come from their own Instance() factories. The
            // three lookup tables are created new here, so each object starts with its own empty
            // _list, _column_list and _arraylist.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // _list maps a parameter name to a CTableColumn, and _column_list maps the name to a
            // display caption. Neither Hashtable keeps insertion order, which is why _arraylist
            // also records the names in the order they are registered.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Every parameter goes through the same four steps: add a ParaProperty with its
            // direction and SqlDbType, append the name to _arraylist, map the name to a caption,
            // then map it to a CTableColumn. The column's last argument is the parameter's 1-based
            // position. When adding, removing or renaming a parameter, change all four steps
            // together.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // The guards matter most for the Hashtables, because Hashtable.Add throws
            // ArgumentException on a duplicate key. With the guards in place, a name registered
            // twice keeps its first caption and column and appears only once in _arraylist.
            if (!this._arraylist.Contains("EditMode"))
            {
                this._arraylist.Add("EditMode");
            }
            if (!this._column_list.ContainsKey("EditMode"))
            {
                this._column_list.Add("EditMode", "EditMode");
            }
            if (!this._list.ContainsKey("EditMode"))
            {
                // The type string "Int" matches SqlDbType.Int above. Ordinal 1 marks EditMode as
                // the first entry, which is index 0 in _arraylist.
                this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // SynIDList is the last Input parameter. Its property below defaults to an empty
            // string.
            _propertycollection.Add(new ParaProperty("SynIDList", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("SynIDList"))
            {
                this._arraylist.Add("SynIDList");
            }
            if (!this._column_list.ContainsKey("SynIDList"))
            {
                this._column_list.Add("SynIDList", "同步ID串");
            }
            if (!this._list.ContainsKey("SynIDList"))
            {
                this._list.Add("SynIDList", new CTableColumn("SynIDList", "", "VarChar", 2));
            }
            // From OldNewType through SourceUpdateID, every entry is registered with
            // ParameterDirection.ReturnValue and none has a property on this class. The only
            // values an instance can carry in are EditMode and SynIDList.
            _propertycollection.Add(new ParaProperty("OldNewType", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!this._arraylist.Contains("OldNewType"))
            {
                this._arraylist.Add("OldNewType");
            }
            if (!this._column_list.ContainsKey("OldNewType"))
            {
                this._column_list.Add("OldNewType", "类型");
            }
            if (!this._list.ContainsKey("OldNewType"))
            {
                // The ordinals go up by one per entry in registration order. For example,
                // OldNewType is the third registration and gets 3, and SourceUpdateID, the
                // twenty-second, gets 22. Inserting an entry in the middle means renumbering every
                // entry after it to keep ordinal equal to list index plus one.
                this._list.Add("OldNewType", new CTableColumn("OldNewType", "", "Int", 3));
            }
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!this._arraylist.Contains("ID"))
            {
                this._arraylist.Add("ID");
            }
            if (!this._column_list.ContainsKey("ID"))
            {
                // For ID the caption is the name itself, as it is for EditMode, CodeLevel, IsUser
                // and SortID. The remaining entries get Chinese display captions.
                this._column_list.Add("ID", "ID");
            }
            if (!this._list.ContainsKey("ID"))
            {
                this._list.Add("ID", new CTableColumn("ID", "", "Int", 4));
            }
            _propertycollection.Add(new ParaProperty("HSNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!this._arraylist.Contains("HSNo"))
            {
                this._arraylist.Add("HSNo");
            }
            if (!this._column_list.ContainsKey("HSNo"))
            {
                this._column_list.Add("HSNo", "海关编码");
            }
            if (!this._list.ContainsKey("HSNo"))
            {
                this._list.Add("HSNo", new CTableColumn("HSNo", "", "VarChar", 5));
            }
            _propertycollection.Add(new ParaProperty("HSName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!this._arraylist.Contains("HSName"))
            {
                this._arraylist.Add("HSName");
            }
            if (!this._column_list.ContainsKey("HSName"))
            {
                this._column_list.Add("HSName", "报关品名");
            }
            if (!this._list.ContainsKey("HSName"))
            {
                this._list.Add("HSName", new CTableColumn("HSName", "", "VarChar", 6));
            }
            _propertycollection.Add(new ParaProperty("HsEName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!this._arraylist.Contains("HsEName"))
            {
                this._arraylist.Add("HsEName");
            }
            if (!this._column_list.ContainsKey("HsEName"))
            {
                this._column_list.Add("HsEName", "中文名");
            }
            if (!this._list.ContainsKey("HsEName"))
            {
                this._list.Add("HsEName", new CTableColumn("HsEName", "", "VarChar", 7));
            }
            _propertycollection.Add(new ParaProperty("HSUnit", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!this._arraylist.Contains("HSUnit"))
            {
                this._arraylist.Add("HSUnit");
            }
            if (!this._column_list.ContainsKey("HSUnit"))
            {
                this._column_list.Add("HSUnit", "报关单位");
            }
            if (!this._list.ContainsKey("HSUnit"))
            {
                this._list.Add("HSUnit", new CTableColumn("HSUnit", "", "VarChar", 8));
            }
            _propertycollection.Add(new ParaProperty("memo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!this._arraylist.Contains("memo"))
            {
                this._arraylist.Add("memo");
            }
            if (!this._column_list.ContainsKey("memo"))
            {
                this._column_list.Add("memo", "备注");
            }
            if (!this._list.ContainsKey("memo"))
            {
                this._list.Add("memo", new CTableColumn("memo", "", "VarChar", 9));
            }
            // AddRate, BackRate, ImpRate and ExciseRate are the four Decimal entries. Their
            // CTableColumn type string is "Decimal" to match the SqlDbType.
            _propertycollection.Add(new ParaProperty("AddRate", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!this._arraylist.Contains("AddRate"))
            {
                this._arraylist.Add("AddRate");
            }
            if (!this._column_list.ContainsKey("AddRate"))
            {
                this._column_list.Add("AddRate", "增值税率");
            }
            if (!this._list.ContainsKey("AddRate"))
            {
                this._list.Add("AddRate", new CTableColumn("AddRate", "", "Decimal", 10));
            }
            _propertycollection.Add(new ParaProperty("BackRate", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!this._arraylist.Contains("BackRate"))
            {
                this._arraylist.Add("BackRate");
            }
            if (!this._column_list.ContainsKey("BackRate"))
            {
                this._column_list.Add("BackRate", "退税率");
            }
            if (!this._list.ContainsKey("BackRate"))
            {
                this._list.Add("BackRate", new CTableColumn("BackRate", "", "Decimal", 11));
            }
            _propertycollection.Add(new ParaProperty("CodeLevel", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!this._arraylist.Contains("CodeLevel"))
            {
                this._arraylist.Add("CodeLevel");
            }
            if (!this._column_list.ContainsKey("CodeLevel"))
            {
                this._column_list.Add("CodeLevel", "CodeLevel");
            }
            if (!this._list.ContainsKey("CodeLevel"))
            {
                this._list.Add("CodeLevel", new CTableColumn("CodeLevel", "", "Int", 12));
            }
            // IsUser and Status are the two Char entries. Both use the type string "Char" in their
            // CTableColumn.
            _propertycollection.Add(new ParaProperty("IsUser", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!this._arraylist.Contains("IsUser"))
            {
                this._arraylist.Add("IsUser");
            }
            if (!this._column_list.ContainsKey("IsUser"))
            {
                this._column_list.Add("IsUser", "IsUser");
            }
            if (!this._list.ContainsKey("IsUser"))
            {
                this._list.Add("IsUser", new CTableColumn("IsUser", "", "Char", 13));
            }
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!this._arraylist.Contains("SortID"))
            {
                this._arraylist.Add("SortID");
            }
            if (!this._column_list.ContainsKey("SortID"))
            {
                this._column_list.Add("SortID", "SortID");
            }
            if (!this._list.ContainsKey("SortID"))
            {
                this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 14));
            }
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!this._arraylist.Contains("Status"))
            {
                this._arraylist.Add("Status");
            }
            if (!this._column_list.ContainsKey("Status"))
            {
                // The caption stored for Status is "IsDel", not a label matching its name. Any
                // lookup through _column_list by "Status" returns that text.
                this._column_list.Add("Status", "IsDel");
            }
            if (!this._list.ContainsKey("Status"))
            {
                this._list.Add("Status", new CTableColumn("Status", "", "Char", 15));
            }
            _propertycollection.Add(new ParaProperty("ImpRate", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!this._arraylist.Contains("ImpRate"))
            {
                this._arraylist.Add("ImpRate");
            }
            if (!this._column_list.ContainsKey("ImpRate"))
            {
                this._column_list.Add("ImpRate", "进口关税");
            }
            if (!this._list.ContainsKey("ImpRate"))
            {
                this._list.Add("ImpRate", new CTableColumn("ImpRate", "", "Decimal", 16));
            }
            _propertycollection.Add(new ParaProperty("ExciseRate", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!this._arraylist.Contains("ExciseRate"))
            {
                this._arraylist.Add("ExciseRate");
            }
            if (!this._column_list.ContainsKey("ExciseRate"))
            {
                this._column_list.Add("ExciseRate", "消费税率");
            }
            if (!this._list.ContainsKey("ExciseRate"))
            {
                this._list.Add("ExciseRate", new CTableColumn("ExciseRate", "", "Decimal", 17));
            }
            // StartDate and EndDate are the only DateTime entries, with ordinals 18 and 19.
            _propertycollection.Add(new ParaProperty("StartDate", ParameterDirection.ReturnValue, SqlDbType.DateTime));
            if (!this._arraylist.Contains("StartDate"))
            {
                this._arraylist.Add("StartDate");
            }
            if (!this._column_list.ContainsKey("StartDate"))
            {
                this._column_list.Add("StartDate", "起始日期");
            }
            if (!this._list.ContainsKey("StartDate"))
            {
                this._list.Add("StartDate", new CTableColumn("StartDate", "", "DateTime", 18));
            }
            _propertycollection.Add(new ParaProperty("EndDate", ParameterDirection.ReturnValue, SqlDbType.DateTime));
            if (!this._arraylist.Contains("EndDate"))
            {
                this._arraylist.Add("EndDate");
            }
            if (!this._column_list.ContainsKey("EndDate"))
            {
                this._column_list.Add("EndDate", "终止日期");
            }
            if (!this._list.ContainsKey("EndDate"))
            {
                this._list.Add("EndDate", new CTableColumn("EndDate", "", "DateTime", 19));
            }
            _propertycollection.Add(new ParaProperty("SuperviseCondition", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!this._arraylist.Contains("SuperviseCondition"))
            {
                this._arraylist.Add("SuperviseCondition");
            }
            if (!this._column_list.ContainsKey("SuperviseCondition"))
            {
                this._column_list.Add("SuperviseCondition", "监管条件");
            }
            if (!this._list.ContainsKey("SuperviseCondition"))
            {
                this._list.Add("SuperviseCondition", new CTableColumn("SuperviseCondition", "", "VarChar", 20));
            }
            _propertycollection.Add(new ParaProperty("ApplyCustomElement", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ApplyCustomElement"))
            {
                this._arraylist.Add("ApplyCustomElement");
            }
            if (!this._column_list.ContainsKey("ApplyCustomElement"))
            {
                this._column_list.Add("ApplyCustomElement", "申报要素");
            }
            if (!this._list.ContainsKey("ApplyCustomElement"))
            {
                this._list.Add("ApplyCustomElement", new CTableColumn("ApplyCustomElement", "", "VarChar", 21));
            }
            // SourceUpdateID is the last registration. Its ordinal 22 equals the total count of
            // entries in _arraylist after construction.
            _propertycollection.Add(new ParaProperty("SourceUpdateID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!this._arraylist.Contains("SourceUpdateID"))
            {
                this._arraylist.Add("SourceUpdateID");
            }
            if (!this._column_list.ContainsKey("SourceUpdateID"))
            {
                this._column_list.Add("SourceUpdateID", "来源ID");
            }
            if (!this._list.ContainsKey("SourceUpdateID"))
            {
                this._list.Add("SourceUpdateID", new CTableColumn("SourceUpdateID", "", "Int", 22));
            }
        }

        /// <summary>
        /// Backing field for EditMode. It holds 0 until a caller sets it.
        /// </summary>
        private int _EditMode;
        public int EditMode
        {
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
        /// Starts as an empty string rather than null, so reading SynIDList on a new object returns
        /// "".
        /// </summary>
        private string _SynIDList = "";
        public string SynIDList
        {
            get
            {
                return _SynIDList;
            }
            set
            {
                _SynIDList = value;
            }
        }

        /// <summary>
        /// Builds a new object on every call; nothing is cached. Two calls give independent
        /// objects, each with its own _list, _column_list and _arraylist.
        /// </summary>
        public static CPara_2082 Instance()
        {
            CPara_2082 para = new CPara_2082();
            return para;
        }
    }
}
