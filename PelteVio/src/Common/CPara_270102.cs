/*
 * Describes a nine-field parameter set for a database call. It shares EditMode, ID and Status with
 * the seven-field set, and BillID and ModuleID with the two-field set. Public properties hold the
 * values, and the private constructor registers every field with the base class's property
 * collection, an ordered name list, a name-to-caption table and a name-to-CTableColumn table.
 * Registration runs EditMode, ID, ModuleID, BillID, ProductGuid, Size, BarCode, Status, SortID,
 * and the last CTableColumn argument counts 1 to 9 in that order rather than in property
 * declaration order. Instance returns a new object per call.
 */
namespace PelteVio.Common
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_270102 : CParaBase
    {
        /// <summary>
        /// BarCode, ProductGuid, Size and Status start as empty strings rather than null; BillID,
        /// EditMode, ID, ModuleID and SortID start at 0.
        /// </summary>
        private string _BarCode = "";
        private int _BillID;
        private int _EditMode;
        private int _ID;
        private int _ModuleID;
        private string _ProductGuid = "";
        private string _Size = "";
        private string _Status = "";
        private int _SortID;

        public string BarCode
        {
            get => 
                this._BarCode;
            set
            {
                this._BarCode = value;
            }
        }

        public int BillID
        {
            get => 
                this._BillID;
            set
            {
                this._BillID = value;
            }
        }

        public int EditMode
        {
            get => 
                this._EditMode;
            set
            {
                this._EditMode = value;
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

        public int ModuleID
        {
            get => 
                this._ModuleID;
            set
            {
                this._ModuleID = value;
            }
        }

        public string ProductGuid
        {
            get => 
                this._ProductGuid;
            set
            {
                this._ProductGuid = value;
            }
        }

        public string Size
        {
            get => 
                this._Size;
            set
            {
                this._Size = value;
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

        public int SortID
        {
            get => 
                this._SortID;
            set
            {
                this._SortID = value;
            }
        }

        /// <summary>
        /// Private, so objects come only from Instance. The five collections are created before
        /// registration, since every step below writes into them.
        /// </summary>
        private CPara_270102()
        {
            base._propertycollection = ParaPropertyCollection.Instance();
            base._qurycollection = CQueryParaCollection.Instance();
            base._list = new Hashtable();
            base._column_list = new Hashtable();
            base._arraylist = new ArrayList();
            // Each field goes through four steps. It adds a ParaProperty with its direction and
            // SqlDbType, appends the name to the ordered list, maps the name to its caption and
            // maps the name to a CTableColumn. The guards skip a name already present, which
            // avoids the ArgumentException that Hashtable.Add raises for a duplicate key; the
            // property collection add is not guarded.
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
            // ID alone is InputOutput, so its value is both sent and available to read back after
            // the call; every other field here is Input.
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
            // ModuleID and BillID take the same captions and types as in the two-field set, but
            // here they sit at CTableColumn positions 3 and 4 instead of 1 and 2.
            base._propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("ModuleID"))
            {
                base._arraylist.Add("ModuleID");
            }
            if (!base._column_list.ContainsKey("ModuleID"))
            {
                base._column_list.Add("ModuleID", "模块ID");
            }
            if (!base._list.ContainsKey("ModuleID"))
            {
                base._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));
            }
            base._propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("BillID"))
            {
                base._arraylist.Add("BillID");
            }
            if (!base._column_list.ContainsKey("BillID"))
            {
                base._column_list.Add("BillID", "单据ID");
            }
            if (!base._list.ContainsKey("BillID"))
            {
                base._list.Add("BillID", new CTableColumn("BillID", "", "Int", 4));
            }
            // From here on, every field maps to a caption that differs from its key, whereas
            // EditMode and ID use their own names. ProductGuid is fixed-length Char.
            base._propertycollection.Add(new ParaProperty("ProductGuid", ParameterDirection.Input, SqlDbType.Char));
            if (!base._arraylist.Contains("ProductGuid"))
            {
                base._arraylist.Add("ProductGuid");
            }
            if (!base._column_list.ContainsKey("ProductGuid"))
            {
                base._column_list.Add("ProductGuid", "产品GUID");
            }
            if (!base._list.ContainsKey("ProductGuid"))
            {
                base._list.Add("ProductGuid", new CTableColumn("ProductGuid", "", "Char", 5));
            }
            // Size and BarCode are VarChar, while Status, like ProductGuid, is Char.
            base._propertycollection.Add(new ParaProperty("Size", ParameterDirection.Input, SqlDbType.VarChar));
            if (!base._arraylist.Contains("Size"))
            {
                base._arraylist.Add("Size");
            }
            if (!base._column_list.ContainsKey("Size"))
            {
                base._column_list.Add("Size", "尺码");
            }
            if (!base._list.ContainsKey("Size"))
            {
                base._list.Add("Size", new CTableColumn("Size", "", "VarChar", 6));
            }
            base._propertycollection.Add(new ParaProperty("BarCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!base._arraylist.Contains("BarCode"))
            {
                base._arraylist.Add("BarCode");
            }
            if (!base._column_list.ContainsKey("BarCode"))
            {
                base._column_list.Add("BarCode", "条码");
            }
            if (!base._list.ContainsKey("BarCode"))
            {
                base._list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 7));
            }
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
                base._list.Add("Status", new CTableColumn("Status", "", "Char", 8));
            }
            // SortID is registered last, at position 9, with a caption that differs from its key.
            base._propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("SortID"))
            {
                base._arraylist.Add("SortID");
            }
            if (!base._column_list.ContainsKey("SortID"))
            {
                base._column_list.Add("SortID", "排序");
            }
            if (!base._list.ContainsKey("SortID"))
            {
                base._list.Add("SortID", new CTableColumn("SortID", "", "Int", 9));
            }
        }

        /// <summary>
        /// Returns a new object on each call, so property values and tables are not shared between
        /// objects.
        /// </summary>
        public static CPara_270102 Instance() => 
            new CPara_270102();
    }
}
