/*
 * Carries the values for one database call about a record with a contact name, phone, address,
 * account number, and template choices, and registers each value as a parameter through the
 * CParaBase collections. The private constructor registers, for every name, a ParaProperty with
 * direction and SQL type, an ordered list entry, a caption, and a CTableColumn. Instance creates
 * an object whose string properties start empty and whose integers start at zero, and callers then
 * set the properties that share those names.
 */
namespace PelteVio.Soon
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_40014 : CParaBase
    {
        /// <summary>
        /// String fields start as an empty string, so an unset text value is sent as empty text
        /// rather than null unless a caller assigns null.
        /// </summary>
        private int _EditMode;
        private int _ID;
        private string _CorpName = "";
        private string _Linker = "";
        private string _TelNo = "";
        private string _Address = "";
        private string _SoonNo = "";
        private string _EmailModelID = "";
        /// <summary>
        /// ReportID and DefReportId are separate strings; this class does not check that one
        /// matches or contains the other.
        /// </summary>
        private string _ReportID = "";
        private string _DefReportId = "";
        private string _Memo = "";

        /// <summary>
        /// The private constructor forces creation through Instance, so every object has all its
        /// parameters registered before use.
        /// </summary>
        private CPara_40014()
        {
            // Assigning all collections first means the registrations below fill new objects that
            // belong only to this instance.
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // Every registration follows the same pattern. The guards skip the list and table
            // inserts when a name is already present, which avoids ArgumentException from
            // Hashtable.Add and duplicate entries in the ArrayList.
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
                // The CTableColumn arguments are the name, an empty string, the SQL type as text,
                // and a position number. EditMode is position 1.
                this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // ID is registered as InputOutput, so under ADO.NET rules a command can both send and
            // return a value through it. The other parameters are input only.
            this._propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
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
                this._list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            // The text parameters are registered as VarChar with no length in this class, and the
            // string properties below do not trim or limit their values.
            this._propertycollection.Add(new ParaProperty("CorpName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("CorpName"))
            {
                this._arraylist.Add("CorpName");
            }
            if (!this._column_list.ContainsKey("CorpName"))
            {
                // The second argument is the display caption. The key is the parameter name, so
                // renaming the ID or CorpName property without changing these strings would leave
                // the property and its registration under different names.
                this._column_list.Add("CorpName", "公司名称");
            }
            if (!this._list.ContainsKey("CorpName"))
            {
                this._list.Add("CorpName", new CTableColumn("CorpName", "", "VarChar", 3));
            }
            this._propertycollection.Add(new ParaProperty("Linker", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("Linker"))
            {
                this._arraylist.Add("Linker");
            }
            if (!this._column_list.ContainsKey("Linker"))
            {
                this._column_list.Add("Linker", "联系人");
            }
            if (!this._list.ContainsKey("Linker"))
            {
                this._list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 4));
            }
            this._propertycollection.Add(new ParaProperty("TelNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("TelNo"))
            {
                this._arraylist.Add("TelNo");
            }
            if (!this._column_list.ContainsKey("TelNo"))
            {
                this._column_list.Add("TelNo", "电话");
            }
            if (!this._list.ContainsKey("TelNo"))
            {
                this._list.Add("TelNo", new CTableColumn("TelNo", "", "VarChar", 5));
            }
            this._propertycollection.Add(new ParaProperty("Address", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("Address"))
            {
                this._arraylist.Add("Address");
            }
            if (!this._column_list.ContainsKey("Address"))
            {
                this._column_list.Add("Address", "地址");
            }
            if (!this._list.ContainsKey("Address"))
            {
                this._list.Add("Address", new CTableColumn("Address", "", "VarChar", 6));
            }
            this._propertycollection.Add(new ParaProperty("SoonNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("SoonNo"))
            {
                this._arraylist.Add("SoonNo");
            }
            if (!this._column_list.ContainsKey("SoonNo"))
            {
                this._column_list.Add("SoonNo", "快件帐号");
            }
            if (!this._list.ContainsKey("SoonNo"))
            {
                this._list.Add("SoonNo", new CTableColumn("SoonNo", "", "VarChar", 7));
            }
            // EmailModelID is a string parameter even though its name ends in ID, unlike the
            // integer ID above.
            this._propertycollection.Add(new ParaProperty("EmailModelID", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("EmailModelID"))
            {
                this._arraylist.Add("EmailModelID");
            }
            if (!this._column_list.ContainsKey("EmailModelID"))
            {
                this._column_list.Add("EmailModelID", "邮件模板");
            }
            if (!this._list.ContainsKey("EmailModelID"))
            {
                this._list.Add("EmailModelID", new CTableColumn("EmailModelID", "", "VarChar", 8));
            }
            this._propertycollection.Add(new ParaProperty("ReportID", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ReportID"))
            {
                this._arraylist.Add("ReportID");
            }
            if (!this._column_list.ContainsKey("ReportID"))
            {
                this._column_list.Add("ReportID", "报表模板");
            }
            if (!this._list.ContainsKey("ReportID"))
            {
                this._list.Add("ReportID", new CTableColumn("ReportID", "", "VarChar", 9));
            }
            this._propertycollection.Add(new ParaProperty("DefReportId", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("DefReportId"))
            {
                this._arraylist.Add("DefReportId");
            }
            if (!this._column_list.ContainsKey("DefReportId"))
            {
                this._column_list.Add("DefReportId", "默认报表");
            }
            if (!this._list.ContainsKey("DefReportId"))
            {
                this._list.Add("DefReportId", new CTableColumn("DefReportId", "", "VarChar", 10));
            }
            this._propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("Memo"))
            {
                this._arraylist.Add("Memo");
            }
            if (!this._column_list.ContainsKey("Memo"))
            {
                this._column_list.Add("Memo", "备注");
            }
            if (!this._list.ContainsKey("Memo"))
            {
                this._list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 12));
            }
        }

        /// <summary>
        /// Returns a new object on every call and is the only way to build one from outside the
        /// class.
        /// </summary>
        public static CPara_40014 Instance()
        {
            return new CPara_40014();
        }

        /// <summary>
        /// EditMode is an int that the class stores but never interprets; its meaning is left to
        /// whoever receives the parameters.
        /// </summary>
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
        /// ID defaults to 0 until set and may hold a value returned through its InputOutput
        /// registration.
        /// </summary>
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

        /// <summary>
        /// The properties pass values straight to their fields with no validation, and a null
        /// assignment replaces the empty default.
        /// </summary>
        public string CorpName
        {
            get
            {
                return this._CorpName;
            }
            set
            {
                this._CorpName = value;
            }
        }

        public string Linker
        {
            get
            {
                return this._Linker;
            }
            set
            {
                this._Linker = value;
            }
        }

        public string TelNo
        {
            get
            {
                return this._TelNo;
            }
            set
            {
                this._TelNo = value;
            }
        }

        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                this._Address = value;
            }
        }

        public string SoonNo
        {
            get
            {
                return this._SoonNo;
            }
            set
            {
                this._SoonNo = value;
            }
        }

        public string EmailModelID
        {
            get
            {
                return this._EmailModelID;
            }
            set
            {
                this._EmailModelID = value;
            }
        }

        public string ReportID
        {
            get
            {
                return this._ReportID;
            }
            set
            {
                this._ReportID = value;
            }
        }

        public string DefReportId
        {
            get
            {
                return this._DefReportId;
            }
            set
            {
                this._DefReportId = value;
            }
        }

        /// <summary>
        /// Memo is the last parameter registered and the last property.
        /// </summary>
        public string Memo
        {
            get
            {
                return this._Memo;
            }
            set
            {
                this._Memo = value;
            }
        }
    }
}
