/*
 * Builds the parameter description for one data request that reads or edits the chat-object list
 * tied to a permission template. Each of its five values has a typed property, and the private
 * constructor records the same name in four base-class collections: a ParaProperty with direction
 * and SQL type, a name list, a name-to-label map, and a name-to-CTableColumn map carrying an
 * ordinal. The values are registered in a fixed order with ordinals 1 to 5. Callers get a new
 * object only through Instance, so each request has its own collections.
 */
using System;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
    /// <summary>
    /// 使用权限列表 
    /// </summary>
    public class CPara_150083 : CParaBase
    {
        #region User Code

        /// <summary>
        /// Backing value for EditMode; it is 0 until a caller sets it, and it is sent as an Input
        /// Int parameter.
        /// </summary>
        private int _EditMode;

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        private int _PurTempID;

        public int PurTempID
        {
            get { return _PurTempID; }
            set { _PurTempID = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so the property never returns null unless a
        /// caller assigns null.
        /// </summary>
        private string _ChatOpList = "";

        public string ChatOpList
        {
            get { return _ChatOpList; }
            set { _ChatOpList = value; }
        }

        /// <summary>
        /// Defaults to the character '0' until set; it is registered as a Char parameter.
        /// </summary>
        private char _PurIsSet = '0';

        public char PurIsSet
        {
            get { return _PurIsSet; }
            set { _PurIsSet = value; }
        }

        private string _OpCode = "";

        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        /// <summary>
        /// Private, so Instance is the only way to create this object; the constructor does all the
        /// parameter registration.
        /// </summary>
        private CPara_150083()
        {
            _propertycollection = ParaPropertyCollection.Instance();

            _qurycollection = CQueryParaCollection.Instance();

            // The three collections are created here, before any registration, because every block
            // below reads and adds to them.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // Each parameter block repeats one pattern: add a ParaProperty, then append the name
            // to _arraylist, map it to its display label in _column_list, and map it to a
            // CTableColumn with its SQL type text and ordinal in _list.
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //---
            if (!_arraylist.Contains("EditMode"))
                _arraylist.Add("EditMode");
            // Hashtable.Add throws on a key that already exists, so each add is guarded by a
            // ContainsKey check.
            if (!_column_list.ContainsKey("EditMode"))
                _column_list.Add("EditMode", "EditMode");
            if (!_list.ContainsKey("EditMode"))
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            _propertycollection.Add(new ParaProperty("PurTempID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //---
            if (!_arraylist.Contains("PurTempID"))
                _arraylist.Add("PurTempID");
            if (!_column_list.ContainsKey("PurTempID"))
                _column_list.Add("PurTempID", "权限模板ID");
            if (!_list.ContainsKey("PurTempID"))
                _list.Add("PurTempID", new CTableColumn("PurTempID", "", "Int", 2));
            // InputOutput means the value is sent with the request and can also be read back
            // afterwards, unlike the Input-only EditMode and PurTempID.
            _propertycollection.Add(new ParaProperty("ChatOpList", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar));
            //---
            if (!_arraylist.Contains("ChatOpList"))
                _arraylist.Add("ChatOpList");
            if (!_column_list.ContainsKey("ChatOpList"))
                _column_list.Add("ChatOpList", "聊天对象列表");
            if (!_list.ContainsKey("ChatOpList"))
                _list.Add("ChatOpList", new CTableColumn("ChatOpList", "", "VarChar", 3));
            _propertycollection.Add(new ParaProperty("PurIsSet", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Char));
            //---
            if (!_arraylist.Contains("PurIsSet"))
                _arraylist.Add("PurIsSet");
            if (!_column_list.ContainsKey("PurIsSet"))
                _column_list.Add("PurIsSet", "权限是否设置过");
            if (!_list.ContainsKey("PurIsSet"))
                _list.Add("PurIsSet", new CTableColumn("PurIsSet", "", "Char", 4));
            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            //---
            if (!_arraylist.Contains("OpCode"))
                _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode"))
                _column_list.Add("OpCode", "用户");
            if (!_list.ContainsKey("OpCode"))
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 5));
        }

        /// <summary>
        /// Returns a new instance on every call, so no caller shares another caller's collections.
        /// </summary>
        public static CPara_150083 Instance()
        {
            return new CPara_150083();
        }
        #endregion
    }
}
