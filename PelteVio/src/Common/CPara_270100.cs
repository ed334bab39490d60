/*
 * Describes a two-field parameter set, BillID and ModuleID, both Int and Input. The private
 * constructor registers each name with the base class's property collection, ordered name list,
 * caption table and CTableColumn table. Instance hands out a new object on each call, each with
 * its own tables.
 */
namespace PelteVio.Common
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_270100 : CParaBase
    {
        /// <summary>
        /// Both fields default to 0 until they are set.
        /// </summary>
        private int _BillID;
        private int _ModuleID;

        public int BillID
        {
            get => 
                this._BillID;
            set
            {
                this._BillID = value;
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

        private CPara_270100()
        {
            base._propertycollection = ParaPropertyCollection.Instance();
            base._qurycollection = CQueryParaCollection.Instance();
            base._list = new Hashtable();
            base._column_list = new Hashtable();
            base._arraylist = new ArrayList();
            // BillID is registered first and ModuleID second, matching CTableColumn positions 1
            // and 2. Both map to captions that differ from their keys, and the guards keep a
            // repeated name from making Hashtable.Add throw.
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
                base._list.Add("BillID", new CTableColumn("BillID", "", "Int", 1));
            }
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
                base._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 2));
            }
        }

        /// <summary>
        /// Each call builds a separate object with its own freshly filled tables.
        /// </summary>
        public static CPara_270100 Instance() => 
            new CPara_270100();
    }
}
