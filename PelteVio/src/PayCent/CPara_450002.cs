/*
 * Holds one detail record of nine fields and describes each field for the shared base class
 * CParaBase. The private constructor registers the fields in a fixed order into four structures
 * assigned on the base: a parameter collection with direction and SqlDbType, an ordered name list,
 * a name-to-label table and a name-to-column table carrying a type string and an ordinal. Callers
 * get an object only through Instance() and then fill the properties. The registration is complete
 * as soon as the constructor returns, before any property is set.
 */
using EvlaRa.DataLib;
using System;
using System.Collections;
using System.Data;


namespace PelteVio.PayCent {
    public class CPara_450002 : CParaBase {
        /// <summary>
        /// Plain backing field with no validation; EditMode is registered first, as an Input Int
        /// parameter with ordinal 1.
        /// </summary>
        private int _EditMode;
        public int EditMode {
            get { return this._EditMode; }
            set { this._EditMode = value; }
        }
        /// <summary>
        /// DtlId is the only field of this class registered with ParameterDirection.InputOutput;
        /// every other field is Input.
        /// </summary>
        private int _DtlId;
        public int DtlId {
            get { return this._DtlId; }
            set { this._DtlId = value; }
        }
        private int _JSDId;
        public int JSDId {
            get { return this._JSDId; }
            set { this._JSDId = value; }
        }
        /// <summary>
        /// String fields start as the empty string rather than null, so an unset SubNo, SubName,
        /// OpCode or OpName reads as "". The int and decimal fields start at 0.
        /// </summary>
        private string _SubNo = "";
        public string SubNo {
            get { return this._SubNo; }
            set { this._SubNo = value; }
        }
        private string _SubName = "";
        public string SubName {
            get { return this._SubName; }
            set { this._SubName = value; }
        }
        /// <summary>
        /// Amt is declared with SqlDbType.Decimal and with the type string "Decimal" in its column
        /// entry, so both descriptions name the same type.
        /// </summary>
        private decimal _Amt;
        public decimal Amt {
            get { return this._Amt; }
            set { this._Amt = value; }
        }
        private string _OpCode = "";
        public string OpCode {
            get { return this._OpCode; }
            set { this._OpCode = value; }
        }
        private string _OpName = "";
        public string OpName {
            get { return this._OpName; }
            set { this._OpName = value; }
        }
        private int _sortid;
        public int sortid {
            get { return this._sortid; }
            set { this._sortid = value; }
        }

        /// <summary>
        /// Private, so Instance() is the only way to build one. The three tables are created empty
        /// here, so a guard below can only skip a name that this constructor registers twice.
        /// </summary>
        private CPara_450002() {
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();

            // Each field repeats four steps: add a ParaProperty, then add the name to the ordered
            // list, the label table and the column table. The ContainsKey guards matter because
            // Hashtable.Add throws ArgumentException on an existing key. The Contains guard keeps
            // the ArrayList, which accepts duplicates, to one entry per name.
            this._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("EditMode")) {
                this._arraylist.Add("EditMode");
            }
            if (!this._column_list.ContainsKey("EditMode")) {
                this._column_list.Add("EditMode", "EditMode");
            }
            if (!this._list.ContainsKey("EditMode")) {
                this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            this._propertycollection.Add(new ParaProperty("DtlId", ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("DtlId")) {
                this._arraylist.Add("DtlId");
            }
            if (!this._column_list.ContainsKey("DtlId")) {
                // Only keys are checked, not values, so DtlId and JSDId can both map to the same
                // label string "ID".
                this._column_list.Add("DtlId", "ID");
            }
            if (!this._list.ContainsKey("DtlId")) {
                this._list.Add("DtlId", new CTableColumn("DtlId", "", "Int", 2));
            }
            this._propertycollection.Add(new ParaProperty("JSDId", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("JSDId")) {
                this._arraylist.Add("JSDId");
            }
            if (!this._column_list.ContainsKey("JSDId")) {
                this._column_list.Add("JSDId", "ID");
            }
            if (!this._list.ContainsKey("JSDId")) {
                this._list.Add("JSDId", new CTableColumn("JSDId", "", "Int", 3));
            }
            this._propertycollection.Add(new ParaProperty("SubNo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("SubNo")) {
                this._arraylist.Add("SubNo");
            }
            if (!this._column_list.ContainsKey("SubNo")) {
                this._column_list.Add("SubNo", "费用编号");
            }
            if (!this._list.ContainsKey("SubNo")) {
                this._list.Add("SubNo", new CTableColumn("SubNo", "", "VarChar", 4));
            }
            this._propertycollection.Add(new ParaProperty("SubName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("SubName")) {
                this._arraylist.Add("SubName");
            }
            if (!this._column_list.ContainsKey("SubName")) {
                this._column_list.Add("SubName", "费用名称");
            }
            if (!this._list.ContainsKey("SubName")) {
                this._list.Add("SubName", new CTableColumn("SubName", "", "VarChar", 5));
            }
            this._propertycollection.Add(new ParaProperty("Amt", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!this._arraylist.Contains("Amt")) {
                this._arraylist.Add("Amt");
            }
            if (!this._column_list.ContainsKey("Amt")) {
                this._column_list.Add("Amt", "费用金额");
            }
            if (!this._list.ContainsKey("Amt")) {
                this._list.Add("Amt", new CTableColumn("Amt", "", "Decimal", 6));
            }
            this._propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpCode")) {
                this._arraylist.Add("OpCode");
            }
            if (!this._column_list.ContainsKey("OpCode")) {
                this._column_list.Add("OpCode", "操作员代码");
            }
            if (!this._list.ContainsKey("OpCode")) {
                this._list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 7));
            }
            this._propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpName")) {
                this._arraylist.Add("OpName");
            }
            if (!this._column_list.ContainsKey("OpName")) {
                this._column_list.Add("OpName", "操作员名称");
            }
            if (!this._list.ContainsKey("OpName")) {
                this._list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 8));
            }
            // The key "sortid" is lowercase, matching the property name. Hashtable keys compare
            // case-sensitively by default, so a lookup spelled "SortID" would not find it.
            this._propertycollection.Add(new ParaProperty("sortid", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("sortid")) {
                this._arraylist.Add("sortid");
            }
            if (!this._column_list.ContainsKey("sortid")) {
                this._column_list.Add("sortid", "顺序");
            }
            if (!this._list.ContainsKey("sortid")) {
                // The earlier fields get ordinals 1 through 8 and this one gets 10. So the ordinal
                // is not always the list position plus one: sortid sits at zero-based index 8 in
                // _arraylist.
                this._list.Add("sortid", new CTableColumn("sortid", "", "Int", 10));
            }
        }

        /// <summary>
        /// Despite its name, Instance() builds a new object on every call. Values set on one
        /// instance are not visible through another.
        /// </summary>
        public static CPara_450002 Instance() {
            CPara_450002 para = new CPara_450002();
            return para;
        }
    }

}
