/*
 * Carries fourteen values for one database call: an operator code and name, an agent code and
 * name, agent flows and memo text, a start and end date, two one-character flags, a sort number, a
 * status, an edit mode and an ID. The private constructor registers every value with the
 * collections inherited from EvlaRa.DataLib.CParaBase, and the static Instance method is the only
 * way to create the object. Callers set the public properties, whose names match the registered
 * parameter names, and the field defaults here are what is held for any property left unset.
 */
namespace PelteVio.Audit
{
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_240049 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// Numeric fields start at 0, text fields at "", both dates at the string "1999-1-1" and
        /// both flags at the character '0', so an object fresh from Instance holds no null.
        /// </summary>
        private int _EditMode;
        private int _ID;
        private int _SortID;
        private string _OpCode = "";
        private string _OpName = "";
        private string _AgentOpCode = "";
        private string _AgentOpName = "";
        private string _AgentFlows = "";
        private string _AgentMemo = "";
        /// <summary>
        /// StartDate and EndDate are held as strings but registered below as SqlDbType.DateTime and
        /// typed "DateTime" in their CTableColumn entries, so the text held here, for example the
        /// default "1999-1-1", is what stands for a DateTime parameter.
        /// </summary>
        private string _StartDate = "1999-1-1";
        private string _EndDate = "1999-1-1";
        /// <summary>
        /// Disabled and AutoRenew are single chars registered as SqlDbType.Char; the default '0' is
        /// the character zero, not the numeric value 0.
        /// </summary>
        private char _Disabled = '0';
        private char _AutoRenew = '0';
        /// <summary>
        /// Status is held as a string and is registered below as SqlDbType.Char, like the two
        /// one-character flags.
        /// </summary>
        private string _Status = "";

        /// <summary>
        /// Registers fourteen parameters in a fixed order, each the same way: a ParaProperty with
        /// direction and SqlDbType goes into _propertycollection, the name into the ordered
        /// _arraylist, a name-to-caption pair into _column_list, and a name-to-CTableColumn pair
        /// into _list. The CTableColumn position runs from 1 for EditMode to 14 for Status,
        /// matching the order of _arraylist. Keeping the two in step means that inserting a
        /// parameter in the middle requires renumbering the ones after it.
        /// </summary>
        private CPara_240049()
        {
            this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // The Contains and ContainsKey guards skip a name already present, which keeps
            // Hashtable.Add from throwing ArgumentException on a repeated key; the ParaProperty
            // add just before it has no such guard.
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
                this._list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));
            }
            // ID is the only InputOutput parameter in this set, so it is the one value the call is
            // set up to write back; the other thirteen are Input.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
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
                this._list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpCode"))
            {
                this._arraylist.Add("OpCode");
            }
            if (!this._column_list.ContainsKey("OpCode"))
            {
                // From OpCode on, every entry has a Chinese caption; EditMode and ID use their own
                // names as captions.
                this._column_list.Add("OpCode", "操作员");
            }
            if (!this._list.ContainsKey("OpCode"))
            {
                this._list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 3));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpName"))
            {
                this._arraylist.Add("OpName");
            }
            if (!this._column_list.ContainsKey("OpName"))
            {
                this._column_list.Add("OpName", "操作员名称");
            }
            if (!this._list.ContainsKey("OpName"))
            {
                this._list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 4));
            }
            // The agent entries follow the same layout as the operator entries: AgentOpCode and
            // AgentOpName come after OpCode and OpName, then the free-text AgentFlows and
            // AgentMemo, all VarChar, at positions 5 to 8.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AgentOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("AgentOpCode"))
            {
                this._arraylist.Add("AgentOpCode");
            }
            if (!this._column_list.ContainsKey("AgentOpCode"))
            {
                this._column_list.Add("AgentOpCode", "代理人");
            }
            if (!this._list.ContainsKey("AgentOpCode"))
            {
                this._list.Add("AgentOpCode", new EvlaRa.DataLib.CTableColumn("AgentOpCode", "", "VarChar", 5));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AgentOpName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("AgentOpName"))
            {
                this._arraylist.Add("AgentOpName");
            }
            if (!this._column_list.ContainsKey("AgentOpName"))
            {
                this._column_list.Add("AgentOpName", "代理人名称");
            }
            if (!this._list.ContainsKey("AgentOpName"))
            {
                this._list.Add("AgentOpName", new EvlaRa.DataLib.CTableColumn("AgentOpName", "", "VarChar", 6));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AgentFlows", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("AgentFlows"))
            {
                this._arraylist.Add("AgentFlows");
            }
            if (!this._column_list.ContainsKey("AgentFlows"))
            {
                this._column_list.Add("AgentFlows", "代理审批流程");
            }
            if (!this._list.ContainsKey("AgentFlows"))
            {
                this._list.Add("AgentFlows", new EvlaRa.DataLib.CTableColumn("AgentFlows", "", "VarChar", 7));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AgentMemo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("AgentMemo"))
            {
                this._arraylist.Add("AgentMemo");
            }
            if (!this._column_list.ContainsKey("AgentMemo"))
            {
                this._column_list.Add("AgentMemo", "代理说明");
            }
            if (!this._list.ContainsKey("AgentMemo"))
            {
                this._list.Add("AgentMemo", new EvlaRa.DataLib.CTableColumn("AgentMemo", "", "VarChar", 8));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StartDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!this._arraylist.Contains("StartDate"))
            {
                this._arraylist.Add("StartDate");
            }
            if (!this._column_list.ContainsKey("StartDate"))
            {
                this._column_list.Add("StartDate", "代理开始日期");
            }
            if (!this._list.ContainsKey("StartDate"))
            {
                this._list.Add("StartDate", new EvlaRa.DataLib.CTableColumn("StartDate", "", "DateTime", 9));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!this._arraylist.Contains("EndDate"))
            {
                this._arraylist.Add("EndDate");
            }
            if (!this._column_list.ContainsKey("EndDate"))
            {
                this._column_list.Add("EndDate", "代理结束日期");
            }
            if (!this._list.ContainsKey("EndDate"))
            {
                this._list.Add("EndDate", new EvlaRa.DataLib.CTableColumn("EndDate", "", "DateTime", 10));
            }
            // Disabled and AutoRenew are the one-character flags at positions 11 and 12; their
            // type name in CTableColumn is "Char", matching SqlDbType.Char.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Disabled", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("Disabled"))
            {
                this._arraylist.Add("Disabled");
            }
            if (!this._column_list.ContainsKey("Disabled"))
            {
                this._column_list.Add("Disabled", "是否停止");
            }
            if (!this._list.ContainsKey("Disabled"))
            {
                this._list.Add("Disabled", new EvlaRa.DataLib.CTableColumn("Disabled", "", "Char", 11));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoRenew", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("AutoRenew"))
            {
                this._arraylist.Add("AutoRenew");
            }
            if (!this._column_list.ContainsKey("AutoRenew"))
            {
                this._column_list.Add("AutoRenew", "自动延期");
            }
            if (!this._list.ContainsKey("AutoRenew"))
            {
                this._list.Add("AutoRenew", new EvlaRa.DataLib.CTableColumn("AutoRenew", "", "Char", 12));
            }
            // SortID is an int at position 13, placed between the flags and Status rather than
            // next to the other int entries at the start.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("SortID"))
            {
                this._arraylist.Add("SortID");
            }
            if (!this._column_list.ContainsKey("SortID"))
            {
                this._column_list.Add("SortID", "排序");
            }
            if (!this._list.ContainsKey("SortID"))
            {
                this._list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 13));
            }
            // Status closes the list at position 14; with fourteen distinct names, _arraylist,
            // _column_list and _list each hold fourteen entries once construction ends.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("Status"))
            {
                this._arraylist.Add("Status");
            }
            if (!this._column_list.ContainsKey("Status"))
            {
                this._column_list.Add("Status", "状态");
            }
            if (!this._list.ContainsKey("Status"))
            {
                this._list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 14));
            }
        }

        /// <summary>
        /// The setter accepts any char; nothing here limits it to '0' or any other flag value.
        /// </summary>
        public char AutoRenew
        {
            get
            {
                return this._AutoRenew;
            }
            set
            {
                this._AutoRenew = value;
            }
        }

        public string AgentFlows
        {
            get
            {
                return this._AgentFlows;
            }
            set
            {
                this._AgentFlows = value;
            }
        }

        public string AgentMemo
        {
            get
            {
                return this._AgentMemo;
            }
            set
            {
                this._AgentMemo = value;
            }
        }

        public string AgentOpCode
        {
            get
            {
                return this._AgentOpCode;
            }
            set
            {
                this._AgentOpCode = value;
            }
        }

        public string AgentOpName
        {
            get
            {
                return this._AgentOpName;
            }
            set
            {
                this._AgentOpName = value;
            }
        }

        public char Disabled
        {
            get
            {
                return this._Disabled;
            }
            set
            {
                this._Disabled = value;
            }
        }

        /// <summary>
        /// Takes any string without parsing; nothing here checks that it is a date or that it falls
        /// after StartDate.
        /// </summary>
        public string EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                this._EndDate = value;
            }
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

        /// <summary>
        /// Creates a new object each time, so every caller gets its own field values and its own
        /// freshly built _list, _column_list and _arraylist.
        /// </summary>
        public static CPara_240049 Instance()
        {
            return new CPara_240049();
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

        public string OpCode
        {
            get
            {
                return this._OpCode;
            }
            set
            {
                this._OpCode = value;
            }
        }

        public string OpName
        {
            get
            {
                return this._OpName;
            }
            set
            {
                this._OpName = value;
            }
        }

        public int SortID
        {
            get
            {
                return this._SortID;
            }
            set
            {
                this._SortID = value;
            }
        }

        /// <summary>
        /// Like EndDate, this is free text whose default is "1999-1-1".
        /// </summary>
        public string StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                this._StartDate = value;
            }
        }

        /// <summary>
        /// Starts as the empty string, unlike the two flags, which start at '0'.
        /// </summary>
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
            }
        }
    }
}
