/*
 * Registers eleven named parameters, EditMode through Status, in the collections inherited from
 * CParaBase, each with a direction and SqlDbType. Each one also gets a settable property on this
 * class. ID is registered as InputOutput and the other ten as Input. The CTableColumn ordinals run
 * from 1 to 11 in registration order, matching the order kept in _arraylist. Objects come only
 * from Instance(), which builds a new one on every call.
 */
using EvlaRa.DataLib;
using System;
using System.Data;
using System.Collections;

namespace PelteVio.Dict
{
    public class CPara_2084 : CParaBase
    {
        /// <summary>
        /// The private constructor assigns the five inherited fields before registering anything.
        /// The order of the blocks below fixes both the _arraylist position and the ordinal, so
        /// moving or inserting a block means renumbering the ordinals after it.
        /// </summary>
        private CPara_2084()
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
            // ID is the only InputOutput entry; all the entries that follow are Input.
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
                this._list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            // In this class the caption for DictKey is a unit-group label. Captions are set per
            // class, so the same name can carry different captions in CPara_2083 and here.
            _propertycollection.Add(new ParaProperty("DictKey", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("DictKey"))
            {
                this._arraylist.Add("DictKey");
            }
            if (!this._column_list.ContainsKey("DictKey"))
            {
                this._column_list.Add("DictKey", "单位组别");
            }
            if (!this._list.ContainsKey("DictKey"))
            {
                this._list.Add("DictKey", new CTableColumn("DictKey", "", "Int", 3));
            }
            // UnitName, UnitEName and UnitPName are VarChar entries backed by string properties
            // that start as "".
            _propertycollection.Add(new ParaProperty("UnitName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("UnitName"))
            {
                this._arraylist.Add("UnitName");
            }
            if (!this._column_list.ContainsKey("UnitName"))
            {
                this._column_list.Add("UnitName", "单位名称");
            }
            if (!this._list.ContainsKey("UnitName"))
            {
                this._list.Add("UnitName", new CTableColumn("UnitName", "", "VarChar", 4));
            }
            _propertycollection.Add(new ParaProperty("UnitEName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("UnitEName"))
            {
                this._arraylist.Add("UnitEName");
            }
            if (!this._column_list.ContainsKey("UnitEName"))
            {
                this._column_list.Add("UnitEName", "单位英文名");
            }
            if (!this._list.ContainsKey("UnitEName"))
            {
                this._list.Add("UnitEName", new CTableColumn("UnitEName", "", "VarChar", 5));
            }
            _propertycollection.Add(new ParaProperty("UnitPName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("UnitPName"))
            {
                this._arraylist.Add("UnitPName");
            }
            if (!this._column_list.ContainsKey("UnitPName"))
            {
                this._column_list.Add("UnitPName", "名称复数");
            }
            if (!this._list.ContainsKey("UnitPName"))
            {
                this._list.Add("UnitPName", new CTableColumn("UnitPName", "", "VarChar", 6));
            }
            // BasicUnit is registered as SqlDbType.Char and backed by a char property that
            // defaults to '0'.
            _propertycollection.Add(new ParaProperty("BasicUnit", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("BasicUnit"))
            {
                this._arraylist.Add("BasicUnit");
            }
            if (!this._column_list.ContainsKey("BasicUnit"))
            {
                this._column_list.Add("BasicUnit", "是否基本单位");
            }
            if (!this._list.ContainsKey("BasicUnit"))
            {
                this._list.Add("BasicUnit", new CTableColumn("BasicUnit", "", "Char", 7));
            }
            // BasicUnitRate is the only Decimal entry. Its property holds 0 until set, and its
            // CTableColumn type string is "Decimal".
            _propertycollection.Add(new ParaProperty("BasicUnitRate", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("BasicUnitRate"))
            {
                this._arraylist.Add("BasicUnitRate");
            }
            if (!this._column_list.ContainsKey("BasicUnitRate"))
            {
                this._column_list.Add("BasicUnitRate", "基本单位换算率");
            }
            if (!this._list.ContainsKey("BasicUnitRate"))
            {
                this._list.Add("BasicUnitRate", new CTableColumn("BasicUnitRate", "", "Decimal", 8));
            }
            _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("Memo"))
            {
                this._arraylist.Add("Memo");
            }
            if (!this._column_list.ContainsKey("Memo"))
            {
                this._column_list.Add("Memo", "备注");
            }
            if (!this._list.ContainsKey("Memo"))
            {
                this._list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 9));
            }
            // SortID is captioned with an ordering label here, whereas CPara_2083 uses the name
            // itself as its caption.
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("SortID"))
            {
                this._arraylist.Add("SortID");
            }
            if (!this._column_list.ContainsKey("SortID"))
            {
                this._column_list.Add("SortID", "顺序");
            }
            if (!this._list.ContainsKey("SortID"))
            {
                this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 10));
            }
            // Status is the last registration, with ordinal 11, and is registered as
            // SqlDbType.Char. Its property below holds the value as a string that starts as "".
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("Status"))
            {
                this._arraylist.Add("Status");
            }
            if (!this._column_list.ContainsKey("Status"))
            {
                this._column_list.Add("Status", "状态");
            }
            if (!this._list.ContainsKey("Status"))
            {
                this._list.Add("Status", new CTableColumn("Status", "", "Char", 11));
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

        /// <summary>
        /// Starting the string fields at "" means none of these properties is null on a new object,
        /// even before any value is assigned.
        /// </summary>
        private string _UnitName = "";
        public string UnitName
        {
            get
            {
                return _UnitName;
            }
            set
            {
                _UnitName = value;
            }
        }

        private string _UnitEName = "";
        public string UnitEName
        {
            get
            {
                return _UnitEName;
            }
            set
            {
                _UnitEName = value;
            }
        }

        private string _UnitPName = "";
        public string UnitPName
        {
            get
            {
                return _UnitPName;
            }
            set
            {
                _UnitPName = value;
            }
        }

        /// <summary>
        /// Defaults to the character '0', so an object that never sets BasicUnit still holds a
        /// digit rather than the null character.
        /// </summary>
        private char _BasicUnit = '0';
        public char BasicUnit
        {
            get
            {
                return _BasicUnit;
            }
            set
            {
                _BasicUnit = value;
            }
        }

        /// <summary>
        /// A decimal field starts at 0m, so an unset rate reads as zero.
        /// </summary>
        private decimal _BasicUnitRate;
        public decimal BasicUnitRate
        {
            get
            {
                return _BasicUnitRate;
            }
            set
            {
                _BasicUnitRate = value;
            }
        }

        private string _Memo = "";
        public string Memo
        {
            get
            {
                return _Memo;
            }
            set
            {
                _Memo = value;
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
        /// Unlike BasicUnit, Status is held as a string here, starting as "".
        /// </summary>
        private string _Status = "";
        public string Status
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
        /// Builds a new object each call with its own lookup tables; nothing is cached or reused
        /// between calls.
        /// </summary>
        public static CPara_2084 Instance()
        {
            CPara_2084 para = new CPara_2084();
            return para;
        }
    }
}
