/*
 * Describes a seven-field parameter set for a database call. Public properties hold the values,
 * and the private constructor registers each field name in the base class's collections: a
 * ParaProperty with a SQL type and direction, an ordered name list, a name-to-caption table and a
 * name-to-CTableColumn table. Objects come only from Instance, which builds a new one on each
 * call, so every object gets its own tables filled in the same order. Registration runs EditMode,
 * ID, KindID, FieldName, FieldValue, ImageIndex, Status, which is not the order the properties are
 * declared in. The last CTableColumn argument follows that registration order from 1 to 7.
 */
namespace PelteVio.Common
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_270095 : CParaBase
    {
        /// <summary>
        /// The string fields start as empty strings rather than null, so a new object carries ""
        /// for FieldName, FieldValue and Status until they are set; the int fields start at 0.
        /// </summary>
        private string _FieldName = "";
        private string _FieldValue = "";
        private int _EditMode;
        private int _ID;
        private int _ImageIndex;
        private int _KindID;
        private string _Status = "";

        public int EditMode
        {
            get => 
                this._EditMode;
            set
            {
                this._EditMode = value;
            }
        }

        public string FieldName
        {
            get => 
                this._FieldName;
            set
            {
                this._FieldName = value;
            }
        }

        public string FieldValue
        {
            get => 
                this._FieldValue;
            set
            {
                this._FieldValue = value;
            }
        }

        public int ID
        {
            get => 
                this._ID;
            set
            {
                this._ID = value;
            }
        }

        public int ImageIndex
        {
            get => 
                this._ImageIndex;
            set
            {
                this._ImageIndex = value;
            }
        }

        public int KindID
        {
            get => 
                this._KindID;
            set
            {
                this._KindID = value;
            }
        }

        public string Status
        {
            get => 
                this._Status;
            set
            {
                this._Status = value;
            }
        }

        /// <summary>
        /// Private, so that construction goes through Instance. All five collections are assigned
        /// before any field is registered, because every registration step below writes into them.
        /// </summary>
        private CPara_270095()
        {
            base._propertycollection = ParaPropertyCollection.Instance();
            base._qurycollection = CQueryParaCollection.Instance();
            base._list = new Hashtable();
            base._column_list = new Hashtable();
            base._arraylist = new ArrayList();
            // Each field goes through the same four steps. It adds a ParaProperty with its
            // direction and SqlDbType, appends the name to the ordered list, maps the name to its
            // caption and maps the name to a CTableColumn. The Contains and ContainsKey guards
            // skip a name that is already present, so Hashtable.Add does not throw
            // ArgumentException on a duplicate key. The property collection add has no such guard.
            base._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("EditMode"))
            {
                base._arraylist.Add("EditMode");
            }
            if (!base._column_list.ContainsKey("EditMode"))
            {
                base._column_list.Add("EditMode", "EditMode");
            }
            if (!base._list.ContainsKey("EditMode"))
            {
                base._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // ID is the only field here registered as InputOutput, so its value is sent and can
            // also be read back after the call; every other field is Input only.
            base._propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!base._arraylist.Contains("ID"))
            {
                base._arraylist.Add("ID");
            }
            if (!base._column_list.ContainsKey("ID"))
            {
                base._column_list.Add("ID", "ID");
            }
            if (!base._list.ContainsKey("ID"))
            {
                base._list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            base._propertycollection.Add(new ParaProperty("KindID", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("KindID"))
            {
                base._arraylist.Add("KindID");
            }
            if (!base._column_list.ContainsKey("KindID"))
            {
                base._column_list.Add("KindID", "KindID");
            }
            if (!base._list.ContainsKey("KindID"))
            {
                base._list.Add("KindID", new CTableColumn("KindID", "", "Int", 3));
            }
            // For FieldName, FieldValue, ImageIndex and Status, the caption in the column table
            // differs from the key, while EditMode, ID and KindID use their own name as the
            // caption.
            base._propertycollection.Add(new ParaProperty("FieldName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!base._arraylist.Contains("FieldName"))
            {
                base._arraylist.Add("FieldName");
            }
            if (!base._column_list.ContainsKey("FieldName"))
            {
                base._column_list.Add("FieldName", "字段名称");
            }
            if (!base._list.ContainsKey("FieldName"))
            {
                base._list.Add("FieldName", new CTableColumn("FieldName", "", "VarChar", 4));
            }
            base._propertycollection.Add(new ParaProperty("FieldValue", ParameterDirection.Input, SqlDbType.VarChar));
            if (!base._arraylist.Contains("FieldValue"))
            {
                base._arraylist.Add("FieldValue");
            }
            if (!base._column_list.ContainsKey("FieldValue"))
            {
                base._column_list.Add("FieldValue", "字段值");
            }
            if (!base._list.ContainsKey("FieldValue"))
            {
                base._list.Add("FieldValue", new CTableColumn("FieldValue", "", "VarChar", 5));
            }
            base._propertycollection.Add(new ParaProperty("ImageIndex", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("ImageIndex"))
            {
                base._arraylist.Add("ImageIndex");
            }
            if (!base._column_list.ContainsKey("ImageIndex"))
            {
                base._column_list.Add("ImageIndex", "图标序列");
            }
            if (!base._list.ContainsKey("ImageIndex"))
            {
                base._list.Add("ImageIndex", new CTableColumn("ImageIndex", "", "Int", 6));
            }
            // Status is registered as fixed-length Char, unlike the VarChar text fields above it.
            base._propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!base._arraylist.Contains("Status"))
            {
                base._arraylist.Add("Status");
            }
            if (!base._column_list.ContainsKey("Status"))
            {
                base._column_list.Add("Status", "状态");
            }
            if (!base._list.ContainsKey("Status"))
            {
                base._list.Add("Status", new CTableColumn("Status", "", "Char", 7));
            }
        }

        /// <summary>
        /// Returns a fresh object on every call rather than a shared one, so changes to one
        /// object's properties or tables do not reach another.
        /// </summary>
        public static CPara_270095 Instance() => 
            new CPara_270095();
    }
}
