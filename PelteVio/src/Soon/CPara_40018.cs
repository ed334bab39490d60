/*
 * Bundles a record ID, a one-character type code and an operator code as parameters for one
 * database call, registered through the CParaBase collections. Instance returns a new object with
 * all three registered, and callers then assign the matching properties.
 */
namespace PelteVio.Soon
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_40018 : CParaBase
    {
        private int _SoonID;
        private string _OperatorType = "";
        private string _PursueOpCode = "";

        /// <summary>
        /// Registers SoonID, OperatorType and PursueOpCode with ordinals 1 to 3. Each insert is
        /// guarded so a repeated name neither throws nor is listed twice.
        /// </summary>
        private CPara_40018()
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
            // OperatorType is registered as fixed-length Char, though the property is an
            // unrestricted string, so its length is not checked here.
            this._propertycollection.Add(new ParaProperty("OperatorType", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("OperatorType"))
            {
                this._arraylist.Add("OperatorType");
            }
            if (!this._column_list.ContainsKey("OperatorType"))
            {
                this._column_list.Add("OperatorType", "设置类型");
            }
            if (!this._list.ContainsKey("OperatorType"))
            {
                this._list.Add("OperatorType", new CTableColumn("OperatorType", "", "Char", 2));
            }
            // PursueOpCode is a VarChar string that starts empty and is passed on as set.
            this._propertycollection.Add(new ParaProperty("PursueOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("PursueOpCode"))
            {
                this._arraylist.Add("PursueOpCode");
            }
            if (!this._column_list.ContainsKey("PursueOpCode"))
            {
                this._column_list.Add("PursueOpCode", "操作员");
            }
            if (!this._list.ContainsKey("PursueOpCode"))
            {
                this._list.Add("PursueOpCode", new CTableColumn("PursueOpCode", "", "VarChar", 3));
            }
        }

        /// <summary>
        /// Returns a new object on each call; the private constructor keeps this the only way to
        /// create one.
        /// </summary>
        public static CPara_40018 Instance()
        {
            return new CPara_40018();
        }

        /// <summary>
        /// SoonID defaults to 0 until set and is input only.
        /// </summary>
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

        public string PursueOpCode
        {
            get
            {
                return this._PursueOpCode;
            }
            set
            {
                this._PursueOpCode = value;
            }
        }
    }
}
