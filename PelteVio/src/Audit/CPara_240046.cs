/*
 * Describes the parameter set for one database call with three values, AuditType, OperatorType and
 * OperatorName, in the shape the base class EvlaRa.DataLib.CParaBase works with. The private
 * constructor fills the inherited collections once per object, and Instance is the only way for
 * outside code to get one. Callers then set the matching public properties, whose names are the
 * same strings as the registered parameter names.
 */
namespace PelteVio.Audit
{
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_240046 : EvlaRa.DataLib.CParaBase
    {
        private string _OperatorName = "";
        private int _AuditType;
        private int _OperatorType;

        /// <summary>
        /// Each parameter is registered in four places in the same order: a ParaProperty carrying
        /// its direction and SqlDbType, its name in the ordered _arraylist, a name-to-caption entry
        /// in _column_list, and a name-to-CTableColumn entry in _list whose last argument is its
        /// 1-based position.
        /// </summary>
        private CPara_240046()
        {
            this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AuditType", ParameterDirection.Input, SqlDbType.Int));
            // The Contains and ContainsKey checks keep a name from being listed twice;
            // Hashtable.Add would throw ArgumentException on a repeated key.
            if (!this._arraylist.Contains("AuditType"))
            {
                this._arraylist.Add("AuditType");
            }
            if (!this._column_list.ContainsKey("AuditType"))
            {
                // AuditType gets an empty caption, while the other two entries get Chinese text
                // captions.
                this._column_list.Add("AuditType", "");
            }
            if (!this._list.ContainsKey("AuditType"))
            {
                this._list.Add("AuditType", new EvlaRa.DataLib.CTableColumn("AuditType", "", "Int", 1));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OperatorType", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("OperatorType"))
            {
                this._arraylist.Add("OperatorType");
            }
            if (!this._column_list.ContainsKey("OperatorType"))
            {
                this._column_list.Add("OperatorType", "操作类型ID");
            }
            if (!this._list.ContainsKey("OperatorType"))
            {
                this._list.Add("OperatorType", new EvlaRa.DataLib.CTableColumn("OperatorType", "", "Int", 2));
            }
            // OperatorName is the only entry registered as InputOutput, so it is the one value the
            // call is set up to hand back; its field starts as an empty string, not null.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OperatorName", ParameterDirection.InputOutput, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OperatorName"))
            {
                this._arraylist.Add("OperatorName");
            }
            if (!this._column_list.ContainsKey("OperatorName"))
            {
                this._column_list.Add("OperatorName", "操作类型名称");
            }
            if (!this._list.ContainsKey("OperatorName"))
            {
                this._list.Add("OperatorName", new EvlaRa.DataLib.CTableColumn("OperatorName", "", "VarChar", 3));
            }
        }

        public int AuditType
        {
            get
            {
                return this._AuditType;
            }
            set
            {
                this._AuditType = value;
            }
        }

        /// <summary>
        /// Returns a fresh object on every call rather than a shared one, so the fields declared
        /// here are separate for each instance.
        /// </summary>
        public static CPara_240046 Instance()
        {
            return new CPara_240046();
        }

        public int OperatorType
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

        public string OperatorName
        {
            get
            {
                return this._OperatorName;
            }
            set
            {
                this._OperatorName = value;
            }
        }
    }
}
