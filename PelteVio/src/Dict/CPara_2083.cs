/*
 * Registers seven named parameters, EditMode, ID, DictValue, DictMemo, DictKey, SortID and Status,
 * in the collections inherited from CParaBase. Each one also gets a settable property on this
 * class, so an object can carry a full set of input values. ID is registered as InputOutput and
 * the other six as Input. Objects come only from Instance(), which builds a new one each call. The
 * constructor fills _arraylist in the same order that the CTableColumn ordinals 1 to 7 record.
 */
using EvlaRa.DataLib;
using System;
using System.Data;
using System.Collections;

namespace PelteVio.Dict
{
    public class CPara_2083 : CParaBase
    {
        /// <summary>
        /// Follows the four-step registration used in CPara_2082: property, ordered name, caption,
        /// column. The inherited fields must be assigned first, because every later Add relies on
        /// them.
        /// </summary>
        private CPara_2083()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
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
                this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // ID is the only InputOutput entry in this class; every other entry is Input.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!this._arraylist.Contains("ID"))
            {
                this._arraylist.Add("ID");
            }
            if (!this._column_list.ContainsKey("ID"))
            {
                this._column_list.Add("ID", "ID");
            }
            if (!this._list.ContainsKey("ID"))
            {
                // The ordinal is the entry's 1-based position. ID is registered second, so it gets
                // 2 and sits at index 1 of _arraylist.
                this._list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            _propertycollection.Add(new ParaProperty("DictValue", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("DictValue"))
            {
                this._arraylist.Add("DictValue");
            }
            if (!this._column_list.ContainsKey("DictValue"))
            {
                // DictValue, DictMemo and DictKey get Chinese display captions, while ID and
                // SortID are captioned with their own names.
                this._column_list.Add("DictValue", "字典值");
            }
            if (!this._list.ContainsKey("DictValue"))
            {
                this._list.Add("DictValue", new CTableColumn("DictValue", "", "VarChar", 3));
            }
            _propertycollection.Add(new ParaProperty("DictMemo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("DictMemo"))
            {
                this._arraylist.Add("DictMemo");
            }
            if (!this._column_list.ContainsKey("DictMemo"))
            {
                this._column_list.Add("DictMemo", "备注");
            }
            if (!this._list.ContainsKey("DictMemo"))
            {
                this._list.Add("DictMemo", new CTableColumn("DictMemo", "", "VarChar", 4));
            }
            _propertycollection.Add(new ParaProperty("DictKey", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("DictKey"))
            {
                this._arraylist.Add("DictKey");
            }
            if (!this._column_list.ContainsKey("DictKey"))
            {
                this._column_list.Add("DictKey", "字典key");
            }
            if (!this._list.ContainsKey("DictKey"))
            {
                this._list.Add("DictKey", new CTableColumn("DictKey", "", "Int", 5));
            }
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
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
                this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 6));
            }
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("Status"))
            {
                this._arraylist.Add("Status");
            }
            if (!this._column_list.ContainsKey("Status"))
            {
                // As in CPara_2082, the caption stored for Status is "IsDel". The entry is
                // registered as SqlDbType.Char, which matches the char property below.
                this._column_list.Add("Status", "IsDel");
            }
            if (!this._list.ContainsKey("Status"))
            {
                this._list.Add("Status", new CTableColumn("Status", "", "Char", 7));
            }
        }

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

        private int _ID;
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        /// <summary>
        /// String fields start as "" rather than null, so DictValue and DictMemo read as empty on a
        /// new object.
        /// </summary>
        private string _DictValue = "";
        public string DictValue
        {
            get
            {
                return _DictValue;
            }
            set
            {
                _DictValue = value;
            }
        }

        private string _DictMemo = "";
        public string DictMemo
        {
            get
            {
                return _DictMemo;
            }
            set
            {
                _DictMemo = value;
            }
        }

        /// <summary>
        /// DictKey is an int property and is registered as SqlDbType.Int. It holds 0 until set.
        /// </summary>
        private int _DictKey;
        public int DictKey
        {
            get
            {
                return _DictKey;
            }
            set
            {
                _DictKey = value;
            }
        }

        private int _SortID;
        public int SortID
        {
            get
            {
                return _SortID;
            }
            set
            {
                _SortID = value;
            }
        }
        /// <summary>
        /// Status starts as the character '0', not the null character, so an unset Status still
        /// holds a digit.
        /// </summary>
        private char _Status = '0';
        public char Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }

        /// <summary>
        /// Returns a new object each call. Values set on one instance do not appear on another.
        /// </summary>
        public static CPara_2083 Instance()
        {
            CPara_2083 para = new CPara_2083();
            return para;
        }
    }
}
