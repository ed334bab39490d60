/*
 * Describes a thirteen-property size record to the inherited CParaBase collections. The properties
 * are EditMode, ID, SizeName, SizeField, DictKey, Memo, SortID, Status and five per-region size
 * codes (USCode, UKCode, FCCode, JPCode, TWCode). Each property has a backing field with a
 * non-null default. The private constructor registers every property, in one fixed order, as a
 * typed parameter, a name in the ordered list, a label and a CTableColumn. The order is what
 * produces the positions 1 to 13. Instance() is the only way to get an object, and it builds a new
 * one each time.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Dict
{
    public class CPara_2056 : CParaBase
    {



        /// <summary>
        /// EditMode has no initializer, so it starts at 0, the int default.
        /// </summary>
        private int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        private int _ID = 0;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }




        private string _SizeName = "";
        public string SizeName
        {
            get { return _SizeName; }
            set { _SizeName = value; }
        }



        private string _SizeField = "";
        public string SizeField
        {
            get { return _SizeField; }
            set { _SizeField = value; }
        }



        /// <summary>
        /// DictKey is an int rather than a string and is registered as an Int parameter. Its label
        /// reads as a size type.
        /// </summary>
        private int _DictKey = 0;
        public int DictKey
        {
            get { return _DictKey; }
            set { _DictKey = value; }
        }



        /// <summary>
        /// String fields default to "" so that reads before assignment never return null.
        /// </summary>
        private string _Memo = "";
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        private int _SortID = 0;
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }



        private string _Status = "";
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }



        /// <summary>
        /// The five code fields that follow hold size codes for different regions. Each is a
        /// VarChar parameter with a two-character label.
        /// </summary>
        private string _USCode = "";
        public string USCode
        {
            get { return _USCode; }
            set { _USCode = value; }
        }



        private string _UKCode = "";
        public string UKCode
        {
            get { return _UKCode; }
            set { _UKCode = value; }
        }



        private string _FCCode = "";
        public string FCCode
        {
            get { return _FCCode; }
            set { _FCCode = value; }
        }



        private string _JPCode = "";
        public string JPCode
        {
            get { return _JPCode; }
            set { _JPCode = value; }
        }



        private string _TWCode = "";
        public string TWCode
        {
            get { return _TWCode; }
            set { _TWCode = value; }
        }

        /// <summary>
        /// Private, so callers must use Instance(). The collections are created before the
        /// registrations because each Add below depends on them.
        /// </summary>
        private CPara_2056()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // Every registration block does the same four things. It adds a ParaProperty with
            // direction and SQL type, appends the name to _arraylist, maps the name to its label
            // in _column_list, and maps it to a CTableColumn in _list. The block's position in
            // this sequence supplies the last CTableColumn argument, 1 here.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode", "EditMode");
            // The ContainsKey guards avoid the ArgumentException that Hashtable.Add raises on a
            // key already present.
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

            // ID alone is InputOutput, so it can carry a value in both directions. All other
            // parameters are Input.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID", "ID");
            if (!_list.ContainsKey("ID")) _list.Add("ID", new CTableColumn("ID", "", "Int", 2));

            _propertycollection.Add(new ParaProperty("SizeName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("SizeName")) _arraylist.Add("SizeName");
            if (!_column_list.ContainsKey("SizeName")) _column_list.Add("SizeName", "尺码");
            if (!_list.ContainsKey("SizeName")) _list.Add("SizeName", new CTableColumn("SizeName", "", "VarChar", 3));

            _propertycollection.Add(new ParaProperty("SizeField", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("SizeField")) _arraylist.Add("SizeField");
            if (!_column_list.ContainsKey("SizeField")) _column_list.Add("SizeField", "对应字段");
            if (!_list.ContainsKey("SizeField")) _list.Add("SizeField", new CTableColumn("SizeField", "", "VarChar", 4));

            // DictKey is the third of the four Int parameters, at position 5. SortID, at 7, is the
            // fourth.
            _propertycollection.Add(new ParaProperty("DictKey", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("DictKey")) _arraylist.Add("DictKey");
            if (!_column_list.ContainsKey("DictKey")) _column_list.Add("DictKey", "尺码类型");
            if (!_list.ContainsKey("DictKey")) _list.Add("DictKey", new CTableColumn("DictKey", "", "Int", 5));

            _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Memo")) _arraylist.Add("Memo");
            if (!_column_list.ContainsKey("Memo")) _column_list.Add("Memo", "备注");
            if (!_list.ContainsKey("Memo")) _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 6));

            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) _arraylist.Add("SortID");
            if (!_column_list.ContainsKey("SortID")) _column_list.Add("SortID", "排序");
            if (!_list.ContainsKey("SortID")) _list.Add("SortID", new CTableColumn("SortID", "", "Int", 7));

            // Status is the only Char parameter, at position 8.
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status")) _arraylist.Add("Status");
            if (!_column_list.ContainsKey("Status")) _column_list.Add("Status", "状态");
            if (!_list.ContainsKey("Status")) _list.Add("Status", new CTableColumn("Status", "", "Char", 8));

            // The five region codes take positions 9 through 13 in the order USCode, UKCode,
            // FCCode, JPCode, TWCode. Adding a property before them would shift these numbers.
            _propertycollection.Add(new ParaProperty("USCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("USCode")) _arraylist.Add("USCode");
            if (!_column_list.ContainsKey("USCode")) _column_list.Add("USCode", "美码");
            if (!_list.ContainsKey("USCode")) _list.Add("USCode", new CTableColumn("USCode", "", "VarChar", 9));

            _propertycollection.Add(new ParaProperty("UKCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("UKCode")) _arraylist.Add("UKCode");
            if (!_column_list.ContainsKey("UKCode")) _column_list.Add("UKCode", "英码");
            if (!_list.ContainsKey("UKCode")) _list.Add("UKCode", new CTableColumn("UKCode", "", "VarChar", 10));

            _propertycollection.Add(new ParaProperty("FCCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("FCCode")) _arraylist.Add("FCCode");
            if (!_column_list.ContainsKey("FCCode")) _column_list.Add("FCCode", "法码");
            if (!_list.ContainsKey("FCCode")) _list.Add("FCCode", new CTableColumn("FCCode", "", "VarChar", 11));

            _propertycollection.Add(new ParaProperty("JPCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("JPCode")) _arraylist.Add("JPCode");
            if (!_column_list.ContainsKey("JPCode")) _column_list.Add("JPCode", "日码");
            if (!_list.ContainsKey("JPCode")) _list.Add("JPCode", new CTableColumn("JPCode", "", "VarChar", 12));

            _propertycollection.Add(new ParaProperty("TWCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("TWCode")) _arraylist.Add("TWCode");
            if (!_column_list.ContainsKey("TWCode")) _column_list.Add("TWCode", "台码");
            if (!_list.ContainsKey("TWCode")) _list.Add("TWCode", new CTableColumn("TWCode", "", "VarChar", 13));
        }


        /// <summary>
        /// Not a singleton: each call constructs a fresh object and repeats all thirteen
        /// registrations.
        /// </summary>
        public static CPara_2056 Instance()
        {
            return new CPara_2056();
        }

    }
}
