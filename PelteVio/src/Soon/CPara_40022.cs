/*
 * Bundles a record ID, a one-character type code and an operator code as parameters for one
 * database call, registered through the CParaBase collections. Instance returns a new registered
 * object, and callers set SoonID, OperatorType and OutOpCode.
 */
namespace PelteVio.Soon
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_40022 : CParaBase
    {
        private int _SoonID;
        private string _OperatorType = "";
        private string _OutOpCode = "";

        /// <summary>
        /// Registers SoonID, OperatorType and OutOpCode with ordinals 1 to 3. The guards prevent an
        /// ArgumentException from Hashtable.Add and a second list entry if a name repeats.
        /// </summary>
        private CPara_40022()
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
                // The caption for SoonID is the plain text "ID", but the key is still SoonID, so
                // lookups by parameter name are unaffected.
                this._column_list.Add("SoonID", "ID");
            }
            if (!this._list.ContainsKey("SoonID"))
            {
                this._list.Add("SoonID", new CTableColumn("SoonID", "", "Int", 1));
            }
            // OperatorType is registered as fixed-length Char, while the string property does not
            // restrict its length.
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
            this._propertycollection.Add(new ParaProperty("OutOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OutOpCode"))
            {
                this._arraylist.Add("OutOpCode");
            }
            if (!this._column_list.ContainsKey("OutOpCode"))
            {
                this._column_list.Add("OutOpCode", "操作人");
            }
            if (!this._list.ContainsKey("OutOpCode"))
            {
                this._list.Add("OutOpCode", new CTableColumn("OutOpCode", "", "VarChar", 3));
            }
        }

        /// <summary>
        /// Each call creates a new object; the private constructor makes this the only way in from
        /// outside.
        /// </summary>
        public static CPara_40022 Instance()
        {
            return new CPara_40022();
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

        /// <summary>
        /// OutOpCode starts as an empty string and the setter stores any value, null included.
        /// </summary>
        public string OutOpCode
        {
            get
            {
                return this._OutOpCode;
            }
            set
            {
                this._OutOpCode = value;
            }
        }
    }
}
