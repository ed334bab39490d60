/*
 * Holds the typed values for one database call and describes each value as a parameter for the
 * shared CParaBase machinery. The private constructor fills five inherited collections in one
 * fixed order per name: a ParaProperty with direction and SQL type, the ordered name list, a
 * name-to-caption table, and a name-to-CTableColumn table carrying a type name and ordinal.
 * Callers obtain an object through Instance, then read and write the matching properties; each
 * property is backed by a field whose name is the registered parameter name with an underscore
 * prefix.
 */
namespace PelteVio.Soon
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_40013 : CParaBase
    {
        /// <summary>
        /// The numeric fields start at 0 and the string fields start as an empty string rather than
        /// null, so a new object reads as zeros and empty text until a caller assigns values.
        /// </summary>
        private int _EditMode;
        private int _SoonAuditID;
        private string _OpCode = "";
        /// <summary>
        /// The six decimals form three min/max pairs (mail, sample, other). Nothing here compares a
        /// minimum with its maximum, so MailMin 50 with MailMax 10 is stored exactly as given.
        /// </summary>
        private decimal _MailMin;
        private decimal _MailMax;
        private decimal _SampleMin;
        private decimal _SampleMax;
        private decimal _OtherMin;
        private decimal _OtherMax;
        /// <summary>
        /// Kept as one VarChar string; this class neither splits nor checks its contents.
        /// </summary>
        private string _PayTypes = "";
        private string _Status = "";

        /// <summary>
        /// The constructor is private, so every object comes from Instance and is fully registered
        /// before a caller can touch it.
        /// </summary>
        private CPara_40013()
        {
            // The collections are assigned before any registration, so the Add and Contains calls
            // below always work on the objects created for this instance and never on anything
            // left from elsewhere.
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            // _list maps a parameter name to its CTableColumn, _column_list maps the same name to
            // a display caption, and _arraylist keeps the names in registration order.
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // Each parameter follows the same four steps. The Contains and ContainsKey guards
            // matter because Hashtable.Add throws ArgumentException on a duplicate key and
            // ArrayList.Add would store a second copy, so a name registered twice keeps its first
            // caption and column entry.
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
                // CTableColumn takes the parameter name, an empty string, the SQL type as text,
                // and an ordinal. In this class the ordinals run 1 to 11 in the same order as the
                // registrations.
                this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // SoonAuditID is the only parameter here registered as InputOutput. Under ADO.NET
            // rules a command can send its current value and also return a new one through it.
            // Every other parameter is input only.
            this._propertycollection.Add(new ParaProperty("SoonAuditID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!this._arraylist.Contains("SoonAuditID"))
            {
                this._arraylist.Add("SoonAuditID");
            }
            if (!this._column_list.ContainsKey("SoonAuditID"))
            {
                // The caption is "ID" rather than the property name, but the key stays
                // SoonAuditID, so lookups by parameter name are unaffected.
                this._column_list.Add("SoonAuditID", "ID");
            }
            if (!this._list.ContainsKey("SoonAuditID"))
            {
                this._list.Add("SoonAuditID", new CTableColumn("SoonAuditID", "", "Int", 2));
            }
            this._propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpCode"))
            {
                this._arraylist.Add("OpCode");
            }
            if (!this._column_list.ContainsKey("OpCode"))
            {
                this._column_list.Add("OpCode", "操作员编号");
            }
            if (!this._list.ContainsKey("OpCode"))
            {
                this._list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 3));
            }
            // The decimal parameters are registered with SqlDbType.Decimal only; no precision or
            // scale is given in this class.
            this._propertycollection.Add(new ParaProperty("MailMin", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("MailMin"))
            {
                this._arraylist.Add("MailMin");
            }
            if (!this._column_list.ContainsKey("MailMin"))
            {
                this._column_list.Add("MailMin", "邮寄费下限");
            }
            if (!this._list.ContainsKey("MailMin"))
            {
                this._list.Add("MailMin", new CTableColumn("MailMin", "", "Decimal", 4));
            }
            this._propertycollection.Add(new ParaProperty("MailMax", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("MailMax"))
            {
                this._arraylist.Add("MailMax");
            }
            if (!this._column_list.ContainsKey("MailMax"))
            {
                this._column_list.Add("MailMax", "邮寄费上限");
            }
            if (!this._list.ContainsKey("MailMax"))
            {
                this._list.Add("MailMax", new CTableColumn("MailMax", "", "Decimal", 5));
            }
            this._propertycollection.Add(new ParaProperty("SampleMin", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("SampleMin"))
            {
                this._arraylist.Add("SampleMin");
            }
            if (!this._column_list.ContainsKey("SampleMin"))
            {
                this._column_list.Add("SampleMin", "样品费下限");
            }
            if (!this._list.ContainsKey("SampleMin"))
            {
                this._list.Add("SampleMin", new CTableColumn("SampleMin", "", "Decimal", 6));
            }
            this._propertycollection.Add(new ParaProperty("SampleMax", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("SampleMax"))
            {
                this._arraylist.Add("SampleMax");
            }
            if (!this._column_list.ContainsKey("SampleMax"))
            {
                this._column_list.Add("SampleMax", "样品费上限");
            }
            if (!this._list.ContainsKey("SampleMax"))
            {
                this._list.Add("SampleMax", new CTableColumn("SampleMax", "", "Decimal", 7));
            }
            this._propertycollection.Add(new ParaProperty("OtherMin", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("OtherMin"))
            {
                this._arraylist.Add("OtherMin");
            }
            if (!this._column_list.ContainsKey("OtherMin"))
            {
                this._column_list.Add("OtherMin", "其它费用下限");
            }
            if (!this._list.ContainsKey("OtherMin"))
            {
                this._list.Add("OtherMin", new CTableColumn("OtherMin", "", "Decimal", 8));
            }
            this._propertycollection.Add(new ParaProperty("OtherMax", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("OtherMax"))
            {
                this._arraylist.Add("OtherMax");
            }
            if (!this._column_list.ContainsKey("OtherMax"))
            {
                this._column_list.Add("OtherMax", "其它费用上限");
            }
            if (!this._list.ContainsKey("OtherMax"))
            {
                this._list.Add("OtherMax", new CTableColumn("OtherMax", "", "Decimal", 9));
            }
            this._propertycollection.Add(new ParaProperty("PayTypes", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("PayTypes"))
            {
                this._arraylist.Add("PayTypes");
            }
            if (!this._column_list.ContainsKey("PayTypes"))
            {
                this._column_list.Add("PayTypes", "付款方式串");
            }
            if (!this._list.ContainsKey("PayTypes"))
            {
                this._list.Add("PayTypes", new CTableColumn("PayTypes", "", "VarChar", 10));
            }
            // Status is registered as fixed-length Char, while OpCode and PayTypes use VarChar,
            // although all three are plain strings on the C# side.
            this._propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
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
                this._list.Add("Status", new CTableColumn("Status", "", "Char", 11));
            }
        }

        /// <summary>
        /// Each call builds a new object with new collections, so values set on one object never
        /// appear on another.
        /// </summary>
        public static CPara_40013 Instance()
        {
            return new CPara_40013();
        }

        /// <summary>
        /// The properties are plain pass-throughs with no validation. Assigning null to a string
        /// property stores null and replaces the empty-string default.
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

        public int SoonAuditID
        {
            get
            {
                return this._SoonAuditID;
            }
            set
            {
                this._SoonAuditID = value;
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

        /// <summary>
        /// MailMin and MailMax are read and written separately, so a caller that changes a range
        /// has to set both ends.
        /// </summary>
        public decimal MailMin
        {
            get
            {
                return this._MailMin;
            }
            set
            {
                this._MailMin = value;
            }
        }

        public decimal MailMax
        {
            get
            {
                return this._MailMax;
            }
            set
            {
                this._MailMax = value;
            }
        }

        public decimal SampleMin
        {
            get
            {
                return this._SampleMin;
            }
            set
            {
                this._SampleMin = value;
            }
        }

        public decimal SampleMax
        {
            get
            {
                return this._SampleMax;
            }
            set
            {
                this._SampleMax = value;
            }
        }

        public decimal OtherMin
        {
            get
            {
                return this._OtherMin;
            }
            set
            {
                this._OtherMin = value;
            }
        }

        public decimal OtherMax
        {
            get
            {
                return this._OtherMax;
            }
            set
            {
                this._OtherMax = value;
            }
        }

        public string PayTypes
        {
            get
            {
                return this._PayTypes;
            }
            set
            {
                this._PayTypes = value;
            }
        }
    }
}
