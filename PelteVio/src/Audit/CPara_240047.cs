/*
 * Holds five input values, EditMode, ID, AuditPersonID, OpCode and SortID, for one database call
 * and registers them with the collections inherited from EvlaRa.DataLib.CParaBase. Construction
 * goes through the static Instance method, which runs the private constructor; that constructor
 * fills the collections, after which the caller assigns the public properties before the object is
 * passed on. All five are registered as ParameterDirection.Input, so none of them is set up to
 * bring a value back.
 */
namespace PelteVio.Audit
{
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_240047 : EvlaRa.DataLib.CParaBase
    {
        private string _OpCode = "";
        private int _EditMode;
        private int _ID;
        private int _AuditPersonID;
        private int _SortID;

        /// <summary>
        /// Registration repeats one pattern per parameter: add a ParaProperty with name, direction
        /// and SqlDbType, then add the name to _arraylist, a caption to _column_list and a
        /// CTableColumn to _list. Each of the last three adds is guarded so a name already present
        /// is skipped instead of being duplicated or, for the Hashtables, making Add throw. The
        /// positions passed to CTableColumn run 1 to 5 in the order the names are added.
        /// </summary>
        private CPara_240047()
        {
            this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("EditMode"))
            {
                this._arraylist.Add("EditMode");
            }
            if (!this._column_list.ContainsKey("EditMode"))
            {
                // EditMode uses its own name as caption; ID, AuditPersonID, OpCode and SortID get
                // empty captions.
                this._column_list.Add("EditMode", "EditMode");
            }
            if (!this._list.ContainsKey("EditMode"))
            {
                this._list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("ID"))
            {
                this._arraylist.Add("ID");
            }
            if (!this._column_list.ContainsKey("ID"))
            {
                this._column_list.Add("ID", "");
            }
            if (!this._list.ContainsKey("ID"))
            {
                this._list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AuditPersonID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("AuditPersonID"))
            {
                this._arraylist.Add("AuditPersonID");
            }
            if (!this._column_list.ContainsKey("AuditPersonID"))
            {
                this._column_list.Add("AuditPersonID", "");
            }
            if (!this._list.ContainsKey("AuditPersonID"))
            {
                this._list.Add("AuditPersonID", new EvlaRa.DataLib.CTableColumn("AuditPersonID", "", "Int", 3));
            }
            // OpCode is the only VarChar here and is held as a string starting at "", while the
            // other four are ints that start at 0.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpCode"))
            {
                this._arraylist.Add("OpCode");
            }
            if (!this._column_list.ContainsKey("OpCode"))
            {
                this._column_list.Add("OpCode", "");
            }
            if (!this._list.ContainsKey("OpCode"))
            {
                this._list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 4));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("SortID"))
            {
                this._arraylist.Add("SortID");
            }
            if (!this._column_list.ContainsKey("SortID"))
            {
                this._column_list.Add("SortID", "");
            }
            if (!this._list.ContainsKey("SortID"))
            {
                this._list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 5));
            }
        }

        public int AuditPersonID
        {
            get
            {
                return this._AuditPersonID;
            }
            set
            {
                this._AuditPersonID = value;
            }
        }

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

        /// <summary>
        /// Every call builds a new, independently filled object; this class caches nothing.
        /// </summary>
        public static CPara_240047 Instance()
        {
            return new CPara_240047();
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

        public string OpCode
        {
            get
            {
                return this._OpCode;
            }
            set
            {
                this._OpCode = value;
            }
        }

        /// <summary>
        /// SortID is the last registered parameter, position 5 in _list.
        /// </summary>
        public int SortID
        {
            get
            {
                return this._SortID;
            }
            set
            {
                this._SortID = value;
            }
        }
    }
}
