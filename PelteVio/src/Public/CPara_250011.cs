/*
 * Models the parameter set of a different stored-procedure call with the same pattern. Thirteen
 * properties hold the values, and the private constructor registers the same thirteen names in
 * order, each with its direction and SqlDbType, a caption and a numbered CTableColumn, across the
 * four collections inherited from CParaBase. Instance() builds a new object on every call.
 * EditMode and ID again come first, ID is the sole InputOutput parameter, and ThemeNo, FieldName,
 * FieldCName and SysMemo are the VarChar ones.
 */
using System;
using System.Data;
using System.Collections;

namespace PelteVio.Public
{
    /// <summary>
    /// 表示一个存储过程出入参
    /// </summary>
    public class CPara_250011 : EvlaRa.DataLib.CParaBase
    {
        #region Inner Data Struct
        /// <summary>
        /// Int fields start at 0, string fields at "" and char flags at '0', so an unset property
        /// reads back as those values rather than null.
        /// </summary>
        private int _EditMode;
        private int _ID;
        private int _ForceInputKind;
        private string _ThemeNo = "";
        private int _ForceDetailID;
        private string _FieldName = "";
        private string _FieldCName = "";
        /// <summary>
        /// IsForceInput, IsDropDown and IsSys are chars, not bools, and each is registered in the
        /// constructor as SqlDbType.Char.
        /// </summary>
        private char _IsForceInput = '0';
        private char _IsDropDown = '0';
        /// <summary>
        /// This is spelled SortId, unlike the SortID of CPara_250010, and the registered name in
        /// the constructor uses this same spelling.
        /// </summary>
        private int _SortId;
        private int _TableType;
        private char _IsSys = '0';
        private string _SysMemo = "";
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        /// <summary>
        /// ID, registered with ParameterDirection.InputOutput, is the only parameter in this set
        /// declared to carry a value back from the procedure.
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public int ForceInputKind
        {
            get { return _ForceInputKind; }
            set { _ForceInputKind = value; }
        }
        public string ThemeNo
        {
            get { return _ThemeNo; }
            set { _ThemeNo = value; }
        }
        public int ForceDetailID
        {
            get { return _ForceDetailID; }
            set { _ForceDetailID = value; }
        }
        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }
        public string FieldCName
        {
            get { return _FieldCName; }
            set { _FieldCName = value; }
        }
        public char IsForceInput
        {
            get { return _IsForceInput; }
            set { _IsForceInput = value; }
        }
        public char IsDropDown
        {
            get { return _IsDropDown; }
            set { _IsDropDown = value; }
        }
        public int SortId
        {
            get { return _SortId; }
            set { _SortId = value; }
        }
        public int TableType
        {
            get { return _TableType; }
            set { _TableType = value; }
        }
        public char IsSys
        {
            get { return _IsSys; }
            set { _IsSys = value; }
        }
        public string SysMemo
        {
            get { return _SysMemo; }
            set { _SysMemo = value; }
        }
        #endregion
        #region Constructs
        /// <summary>
        /// Private so that objects come only from Instance(). The constructor swaps in fresh
        /// inherited collections and then, for each parameter, adds a ParaProperty, appends the
        /// name to _arraylist, maps the name to its caption in _column_list and maps the name to a
        /// CTableColumn with a 1-based ordinal in _list.
        /// </summary>
        private CPara_250011()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            // _arraylist is the only collection here that keeps registration order, since
            // Hashtable enumeration order is unspecified.
            _arraylist = new ArrayList();

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // The guards skip a name that is already present; otherwise Hashtable.Add would throw
            // ArgumentException for a repeated key. The _propertycollection.Add call before each
            // guard is not checked.
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "EditMode");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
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
                _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ForceInputKind", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ForceInputKind"))
            {
                _arraylist.Add("ForceInputKind");
            }
            if (!_column_list.ContainsKey("ForceInputKind"))
            {
                // From this block on, captions are Chinese display names, while EditMode and ID
                // keep their own names as captions.
                _column_list.Add("ForceInputKind", "查询类型");
            }
            if (!_list.ContainsKey("ForceInputKind"))
            {
                _list.Add("ForceInputKind", new EvlaRa.DataLib.CTableColumn("ForceInputKind", "", "Int", 3));
            }

            // ThemeNo takes ordinal 4 as VarChar; each block's type string repeats its SqlDbType
            // name, for example SqlDbType.VarChar with "VarChar".
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ThemeNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ThemeNo"))
            {
                _arraylist.Add("ThemeNo");
            }
            if (!_column_list.ContainsKey("ThemeNo"))
            {
                _column_list.Add("ThemeNo", "方案编码");
            }
            if (!_list.ContainsKey("ThemeNo"))
            {
                _list.Add("ThemeNo", new EvlaRa.DataLib.CTableColumn("ThemeNo", "", "VarChar", 4));
            }

            // ForceDetailID is an Int input at ordinal 5.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ForceDetailID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ForceDetailID"))
            {
                _arraylist.Add("ForceDetailID");
            }
            if (!_column_list.ContainsKey("ForceDetailID"))
            {
                _column_list.Add("ForceDetailID", "必填项明细ID");
            }
            if (!_list.ContainsKey("ForceDetailID"))
            {
                _list.Add("ForceDetailID", new EvlaRa.DataLib.CTableColumn("ForceDetailID", "", "Int", 5));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("FieldName"))
            {
                _arraylist.Add("FieldName");
            }
            if (!_column_list.ContainsKey("FieldName"))
            {
                _column_list.Add("FieldName", "字段名称");
            }
            if (!_list.ContainsKey("FieldName"))
            {
                _list.Add("FieldName", new EvlaRa.DataLib.CTableColumn("FieldName", "", "VarChar", 6));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldCName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("FieldCName"))
            {
                _arraylist.Add("FieldCName");
            }
            if (!_column_list.ContainsKey("FieldCName"))
            {
                _column_list.Add("FieldCName", "中文名称");
            }
            if (!_list.ContainsKey("FieldCName"))
            {
                _list.Add("FieldCName", new EvlaRa.DataLib.CTableColumn("FieldCName", "", "VarChar", 7));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsForceInput", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsForceInput"))
            {
                _arraylist.Add("IsForceInput");
            }
            if (!_column_list.ContainsKey("IsForceInput"))
            {
                _column_list.Add("IsForceInput", "是否必填");
            }
            if (!_list.ContainsKey("IsForceInput"))
            {
                _list.Add("IsForceInput", new EvlaRa.DataLib.CTableColumn("IsForceInput", "", "Char", 8));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsDropDown", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsDropDown"))
            {
                _arraylist.Add("IsDropDown");
            }
            if (!_column_list.ContainsKey("IsDropDown"))
            {
                _column_list.Add("IsDropDown", "是否下拉");
            }
            if (!_list.ContainsKey("IsDropDown"))
            {
                _list.Add("IsDropDown", new EvlaRa.DataLib.CTableColumn("IsDropDown", "", "Char", 9));
            }

            // SortId is registered under this exact spelling at ordinal 10, matching the property
            // name.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortId", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortId"))
            {
                _arraylist.Add("SortId");
            }
            if (!_column_list.ContainsKey("SortId"))
            {
                _column_list.Add("SortId", "排序");
            }
            if (!_list.ContainsKey("SortId"))
            {
                _list.Add("SortId", new EvlaRa.DataLib.CTableColumn("SortId", "", "Int", 10));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TableType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("TableType"))
            {
                _arraylist.Add("TableType");
            }
            if (!_column_list.ContainsKey("TableType"))
            {
                _column_list.Add("TableType", "表类型");
            }
            if (!_list.ContainsKey("TableType"))
            {
                _list.Add("TableType", new EvlaRa.DataLib.CTableColumn("TableType", "", "Int", 11));
            }

            // IsSys and SysMemo close the set, as a Char flag followed by a VarChar string.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsSys", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsSys"))
            {
                _arraylist.Add("IsSys");
            }
            if (!_column_list.ContainsKey("IsSys"))
            {
                _column_list.Add("IsSys", "系统内置");
            }
            if (!_list.ContainsKey("IsSys"))
            {
                _list.Add("IsSys", new EvlaRa.DataLib.CTableColumn("IsSys", "", "Char", 12));
            }

            // This is the final registration, at ordinal 13, so SysMemo sits at index 12 of
            // _arraylist; a further parameter would take ordinal 14.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SysMemo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("SysMemo"))
            {
                _arraylist.Add("SysMemo");
            }
            if (!_column_list.ContainsKey("SysMemo"))
            {
                _column_list.Add("SysMemo", "内置原因");
            }
            if (!_list.ContainsKey("SysMemo"))
            {
                _list.Add("SysMemo", new EvlaRa.DataLib.CTableColumn("SysMemo", "", "VarChar", 13));
            }
        }

        /// <summary>
        /// Each call returns a new object with its own values and its own _list, _column_list and
        /// _arraylist, never a cached one.
        /// </summary>
        public static CPara_250011 Instance()
        {
            return new CPara_250011();
        }
        #endregion
    }
}
