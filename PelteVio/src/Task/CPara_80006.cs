/*
 * Describes a six-value parameter set and carries the values to send with it. The private
 * constructor registers each name in four ways. It goes into the property collection with its
 * direction and SQL type, into an ordered name list, into a name-to-text table, and into a
 * name-to-CTableColumn table whose last argument counts 1 to 6 in registration order. Instance()
 * is the only way to build one, and the typed properties hold the values under the same names. ID
 * is the one entry registered as InputOutput; the other five are Input.
 */
namespace PelteVio.Task
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_80006 : CParaBase
    {
        /// <summary>
        /// Defaults returned until a caller sets a value: 0 for the ints and empty strings for the
        /// text values.
        /// </summary>
        private int _EditMode = 0;
        private string _ExecOpCode = "";
        private string _ExecOpCodeAndName = "";
        private string _ExecOpCodeName = "";
        private int _ID = 0;
        private int _TaskID = 0;

        /// <summary>
        /// Private, so callers go through Instance(). Each registration block below follows the
        /// same add-then-guard pattern, and the order of the blocks sets the ordinal passed to
        /// CTableColumn.
        /// </summary>
        private CPara_80006()
        {
            // The five inherited members are assigned first because every block below reads and
            // writes them, so they have to be set before the first registration.
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // EditMode goes in with Input direction and SqlDbType.Int. The same name string is the
            // key in all four structures and the property name, so a rename has to change every
            // occurrence together to keep them aligned.
            this._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // The Contains/ContainsKey checks keep each name once: Hashtable.Add throws
            // ArgumentException on a repeated key, and ArrayList would otherwise hold a duplicate.
            // The property collection Add above has no such check.
            if (!this._arraylist.Contains("EditMode"))
            {
                this._arraylist.Add("EditMode");
            }
            if (!this._column_list.ContainsKey("EditMode"))
            {
                // For EditMode and ID the text value is the name itself; the other entries carry
                // separate text.
                this._column_list.Add("EditMode", "EditMode");
            }
            if (!this._list.ContainsKey("EditMode"))
            {
                // The type string "Int" mirrors the SqlDbType passed above, and 1 is EditMode's
                // position in the registration order.
                this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // InputOutput lets the ID value be both passed in and read back, unlike the Input
            // entries.
            this._propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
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
            this._propertycollection.Add(new ParaProperty("TaskID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("TaskID"))
            {
                this._arraylist.Add("TaskID");
            }
            if (!this._column_list.ContainsKey("TaskID"))
            {
                this._column_list.Add("TaskID", "任务主表ID");
            }
            if (!this._list.ContainsKey("TaskID"))
            {
                this._list.Add("TaskID", new CTableColumn("TaskID", "", "Int", 3));
            }
            this._propertycollection.Add(new ParaProperty("ExecOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ExecOpCode"))
            {
                this._arraylist.Add("ExecOpCode");
            }
            if (!this._column_list.ContainsKey("ExecOpCode"))
            {
                this._column_list.Add("ExecOpCode", "执行人");
            }
            if (!this._list.ContainsKey("ExecOpCode"))
            {
                this._list.Add("ExecOpCode", new CTableColumn("ExecOpCode", "", "VarChar", 4));
            }
            this._propertycollection.Add(new ParaProperty("ExecOpCodeName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ExecOpCodeName"))
            {
                this._arraylist.Add("ExecOpCodeName");
            }
            if (!this._column_list.ContainsKey("ExecOpCodeName"))
            {
                // ExecOpCode and ExecOpCodeName are given the same text value, so in _column_list
                // only their keys tell them apart.
                this._column_list.Add("ExecOpCodeName", "执行人");
            }
            if (!this._list.ContainsKey("ExecOpCodeName"))
            {
                this._list.Add("ExecOpCodeName", new CTableColumn("ExecOpCodeName", "", "VarChar", 5));
            }
            this._propertycollection.Add(new ParaProperty("ExecOpCodeAndName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ExecOpCodeAndName"))
            {
                this._arraylist.Add("ExecOpCodeAndName");
            }
            if (!this._column_list.ContainsKey("ExecOpCodeAndName"))
            {
                this._column_list.Add("ExecOpCodeAndName", "任务执行人");
            }
            if (!this._list.ContainsKey("ExecOpCodeAndName"))
            {
                // ExecOpCodeAndName is registered last, so it takes position 6; a new block would
                // need 7.
                this._list.Add("ExecOpCodeAndName", new CTableColumn("ExecOpCodeAndName", "", "VarChar", 6));
            }
        }

        /// <summary>
        /// Returns a new object on every call rather than a shared one, so the registrations above
        /// run once per instance.
        /// </summary>
        public static CPara_80006 Instance()
        {
            return new CPara_80006();
        }

        /// <summary>
        /// The properties below are plain get/set pairs with no validation, and their names match
        /// the registered parameter names.
        /// </summary>
        public int EditMode
        {
            get
            {
                return this._EditMode;
            }
            set
            {
                this._EditMode = value;
            }
        }

        public string ExecOpCode
        {
            get
            {
                return this._ExecOpCode;
            }
            set
            {
                this._ExecOpCode = value;
            }
        }

        public string ExecOpCodeAndName
        {
            get
            {
                return this._ExecOpCodeAndName;
            }
            set
            {
                this._ExecOpCodeAndName = value;
            }
        }

        public string ExecOpCodeName
        {
            get
            {
                return this._ExecOpCodeName;
            }
            set
            {
                this._ExecOpCodeName = value;
            }
        }

        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }

        public int TaskID
        {
            get
            {
                return this._TaskID;
            }
            set
            {
                this._TaskID = value;
            }
        }
    }
}
