/*
 * Describes a single-parameter set whose one VarChar Input value, TaskIDList, is registered in
 * four places: the property collection, the ordered name list, the name-to-text table, and the
 * CTableColumn table at position 1. Instance() builds a fresh object on each call, and the
 * property holds the text to send.
 */
namespace PelteVio.Task
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_80007 : CParaBase
    {
        private string _TaskIDList = "";

        private CPara_80007()
        {
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._propertycollection.Add(new ParaProperty("TaskIDList", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("TaskIDList"))
            {
                this._arraylist.Add("TaskIDList");
            }
            if (!this._column_list.ContainsKey("TaskIDList"))
            {
                this._column_list.Add("TaskIDList", "ID串");
            }
            if (!this._list.ContainsKey("TaskIDList"))
            {
                // Position 1 because this is the only registered entry; the type string "VarChar"
                // matches the SqlDbType above.
                this._list.Add("TaskIDList", new CTableColumn("TaskIDList", "", "VarChar", 1));
            }
        }

        public static CPara_80007 Instance()
        {
            return new CPara_80007();
        }

        public string TaskIDList
        {
            get
            {
                return this._TaskIDList;
            }
            set
            {
                this._TaskIDList = value;
            }
        }
    }
}
