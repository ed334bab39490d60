/*
 * Describes a three-parameter set: OperatorType and TaskID as Int inputs, and ExecTime as a
 * DateTime input. Each name is registered in the property collection, the ordered name list, the
 * name-to-text table and the CTableColumn table, with ordinals 1 to 3 in block order. Instance()
 * is the only way to get an object, and the properties carry the values under the same names. All
 * three entries are Input.
 */
namespace PelteVio.Task
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_80019 : CParaBase
    {
        /// <summary>
        /// ExecTime is held as a string even though it is registered as SqlDbType.DateTime. It
        /// starts as "1999-1-1" rather than empty, so an unset object still carries a date-shaped
        /// value.
        /// </summary>
        private string _ExecTime = "1999-1-1";
        private int _OperatorType = 0;
        private int _TaskID = 0;

        private CPara_80019()
        {
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._propertycollection.Add(new ParaProperty("OperatorType", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("OperatorType"))
            {
                this._arraylist.Add("OperatorType");
            }
            if (!this._column_list.ContainsKey("OperatorType"))
            {
                this._column_list.Add("OperatorType", "审批类型");
            }
            if (!this._list.ContainsKey("OperatorType"))
            {
                this._list.Add("OperatorType", new CTableColumn("OperatorType", "", "Int", 1));
            }
            this._propertycollection.Add(new ParaProperty("TaskID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("TaskID"))
            {
                this._arraylist.Add("TaskID");
            }
            if (!this._column_list.ContainsKey("TaskID"))
            {
                this._column_list.Add("TaskID", "任务ID");
            }
            if (!this._list.ContainsKey("TaskID"))
            {
                this._list.Add("TaskID", new CTableColumn("TaskID", "", "Int", 2));
            }
            // The SQL type here is DateTime while the backing field is text. The CTableColumn
            // entry below records "DateTime" to match the SQL type, not the field type.
            this._propertycollection.Add(new ParaProperty("ExecTime", ParameterDirection.Input, SqlDbType.DateTime));
            if (!this._arraylist.Contains("ExecTime"))
            {
                this._arraylist.Add("ExecTime");
            }
            if (!this._column_list.ContainsKey("ExecTime"))
            {
                this._column_list.Add("ExecTime", "执行时间");
            }
            if (!this._list.ContainsKey("ExecTime"))
            {
                // Ordinal 3 because ExecTime is the third block; the Contains guards before it
                // keep the key unique as in the blocks above.
                this._list.Add("ExecTime", new CTableColumn("ExecTime", "", "DateTime", 3));
            }
        }

        /// <summary>
        /// A fresh object per call, each with its own Hashtable and ArrayList tables.
        /// </summary>
        public static CPara_80019 Instance()
        {
            return new CPara_80019();
        }

        public string ExecTime
        {
            get
            {
                return this._ExecTime;
            }
            set
            {
                this._ExecTime = value;
            }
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

        public int TaskID
        {
            get
            {
                return this._TaskID;
            }
            set
            {
                this._TaskID = value;
            }
        }
    }
}
