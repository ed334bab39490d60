/*
 * Packs three values, EditMode, ID and Memo, for one database call and registers them with the
 * CParaBase collections. Instance returns a new, fully registered object, and callers set the
 * matching properties.
 */
namespace PelteVio.Soon
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_40015 : CParaBase
    {
        private int _EditMode;
        private int _ID;
        private string _Memo = "";

        /// <summary>
        /// The constructor registers parameters in order EditMode, ID, Memo, with ordinals 1 to 3.
        /// The guards keep a repeated name from throwing in Hashtable.Add or being stored twice in
        /// the list.
        /// </summary>
        private CPara_40015()
        {
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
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
            // Here ID is input only, so under ADO.NET rules a command cannot pass a value back
            // through it.
            this._propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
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
            this._propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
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
                this._list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 3));
            }
        }

        /// <summary>
        /// Each call returns a new object, so no state is shared between callers.
        /// </summary>
        public static CPara_40015 Instance()
        {
            return new CPara_40015();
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

        /// <summary>
        /// Memo starts as an empty string, and the setter stores whatever is passed, null included.
        /// </summary>
        public string Memo
        {
            get
            {
                return this._Memo;
            }
            set
            {
                this._Memo = value;
            }
        }
    }
}
