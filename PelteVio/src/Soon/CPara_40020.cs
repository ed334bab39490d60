/*
 * Bundles a record ID, a one-character type code and an operator code as parameters for one
 * database call, registered through the CParaBase collections. Instance creates a new registered
 * object, and callers set SoonID, OperatorType and PrintOpCode before use.
 */
namespace PelteVio.Soon
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_40020 : CParaBase
    {
        private int _SoonID;
        private string _OperatorType = "";
        private string _PrintOpCode = "";

        /// <summary>
        /// Registration order and ordinals are SoonID 1, OperatorType 2, PrintOpCode 3. The guards
        /// stop a repeated name from throwing in Hashtable.Add or being listed twice.
        /// </summary>
        private CPara_40020()
        {
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._propertycollection.Add(new ParaProperty("SoonID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("SoonID"))
            {
                this._arraylist.Add("SoonID");
            }
            if (!this._column_list.ContainsKey("SoonID"))
            {
                this._column_list.Add("SoonID", "快件ID");
            }
            if (!this._list.ContainsKey("SoonID"))
            {
                this._list.Add("SoonID", new CTableColumn("SoonID", "", "Int", 1));
            }
            // OperatorType is registered as fixed-length Char while the property accepts any
            // string, so its length is not enforced here.
            this._propertycollection.Add(new ParaProperty("OperatorType", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("OperatorType"))
            {
                this._arraylist.Add("OperatorType");
            }
            if (!this._column_list.ContainsKey("OperatorType"))
            {
                this._column_list.Add("OperatorType", "设置状态");
            }
            if (!this._list.ContainsKey("OperatorType"))
            {
                this._list.Add("OperatorType", new CTableColumn("OperatorType", "", "Char", 2));
            }
            // PrintOpCode is VarChar and starts as an empty string, not null.
            this._propertycollection.Add(new ParaProperty("PrintOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("PrintOpCode"))
            {
                this._arraylist.Add("PrintOpCode");
            }
            if (!this._column_list.ContainsKey("PrintOpCode"))
            {
                this._column_list.Add("PrintOpCode", "操作员");
            }
            if (!this._list.ContainsKey("PrintOpCode"))
            {
                this._list.Add("PrintOpCode", new CTableColumn("PrintOpCode", "", "VarChar", 3));
            }
        }

        /// <summary>
        /// Each call returns a new object; nothing is cached or shared.
        /// </summary>
        public static CPara_40020 Instance()
        {
            return new CPara_40020();
        }

        public int SoonID
        {
            get
            {
                return this._SoonID;
            }
            set
            {
                this._SoonID = value;
            }
        }

        /// <summary>
        /// The setter stores the value unchanged, null included, replacing the empty default.
        /// </summary>
        public string OperatorType
        {
            get
            {
                return this._OperatorType;
            }
            set
            {
                this._OperatorType = value;
            }
        }

        public string PrintOpCode
        {
            get
            {
                return this._PrintOpCode;
            }
            set
            {
                this._PrintOpCode = value;
            }
        }
    }
}
