/*
 * Describes a two-parameter set of Int inputs, BillID and TransValue. The constructor registers
 * each name in the property collection, the ordered name list, the name-to-text table and the
 * CTableColumn table at positions 1 and 2. Instance() builds a new object on each call.
 */
namespace PelteVio.Task
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_80047 : CParaBase
    {
        /// <summary>
        /// Both values start at 0, which is what the properties return until a caller sets them.
        /// </summary>
        private int _BillID = 0;
        private int _TransValue = 0;

        private CPara_80047()
        {
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // BillID comes first and gets ordinal 1; TransValue follows with 2, matching its place
            // in _arraylist.
            this._propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("BillID"))
            {
                this._arraylist.Add("BillID");
            }
            if (!this._column_list.ContainsKey("BillID"))
            {
                // Each guard keeps a key from reaching Hashtable.Add twice, which would throw
                // ArgumentException.
                this._column_list.Add("BillID", "单据ID");
            }
            if (!this._list.ContainsKey("BillID"))
            {
                this._list.Add("BillID", new CTableColumn("BillID", "", "Int", 1));
            }
            this._propertycollection.Add(new ParaProperty("TransValue", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("TransValue"))
            {
                this._arraylist.Add("TransValue");
            }
            if (!this._column_list.ContainsKey("TransValue"))
            {
                this._column_list.Add("TransValue", "执行情况");
            }
            if (!this._list.ContainsKey("TransValue"))
            {
                this._list.Add("TransValue", new CTableColumn("TransValue", "", "Int", 2));
            }
        }

        public static CPara_80047 Instance()
        {
            return new CPara_80047();
        }

        public int BillID
        {
            get
            {
                return this._BillID;
            }
            set
            {
                this._BillID = value;
            }
        }

        /// <summary>
        /// A plain int with no range check; any value set here is kept as is.
        /// </summary>
        public int TransValue
        {
            get
            {
                return this._TransValue;
            }
            set
            {
                this._TransValue = value;
            }
        }
    }
}
