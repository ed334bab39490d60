/*
 * Bundles three integers, a record ID, an operation type and a colour value, as parameters for one
 * database call, registered through the CParaBase collections. Instance returns a new registered
 * object, and callers assign the matching properties.
 */
namespace PelteVio.Soon
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_40021 : CParaBase
    {
        private int _SoonID;
        private int _OperateType;
        private int _LineColor;

        /// <summary>
        /// Registers SoonID, OperateType and LineColor as Int inputs with ordinals 1 to 3. The
        /// guards keep a repeated name from throwing in Hashtable.Add or entering the list twice.
        /// </summary>
        private CPara_40021()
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
            // Unlike the similar type codes registered as Char elsewhere, OperateType is an Int
            // parameter, so callers pass a number rather than a character.
            this._propertycollection.Add(new ParaProperty("OperateType", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("OperateType"))
            {
                this._arraylist.Add("OperateType");
            }
            if (!this._column_list.ContainsKey("OperateType"))
            {
                this._column_list.Add("OperateType", "设置类型");
            }
            if (!this._list.ContainsKey("OperateType"))
            {
                this._list.Add("OperateType", new CTableColumn("OperateType", "", "Int", 2));
            }
            // LineColor is stored as a plain int; this class does not interpret or range-check it,
            // and it defaults to 0 until set.
            this._propertycollection.Add(new ParaProperty("LineColor", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("LineColor"))
            {
                this._arraylist.Add("LineColor");
            }
            if (!this._column_list.ContainsKey("LineColor"))
            {
                this._column_list.Add("LineColor", "记录颜色");
            }
            if (!this._list.ContainsKey("LineColor"))
            {
                this._list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 3));
            }
        }

        /// <summary>
        /// Returns a new object on each call; values set on it stay with that object.
        /// </summary>
        public static CPara_40021 Instance()
        {
            return new CPara_40021();
        }

        /// <summary>
        /// All three properties are plain int pass-throughs with no validation.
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

        public int OperateType
        {
            get
            {
                return this._OperateType;
            }
            set
            {
                this._OperateType = value;
            }
        }

        public int LineColor
        {
            get
            {
                return this._LineColor;
            }
            set
            {
                this._LineColor = value;
            }
        }
    }
}
