/*
 * Holds the values of one record with ID, ParentID, InquireID, ProviderID, contact, date and flag
 * fields, and describes those fourteen values as parameters and table columns. The private
 * constructor fills four structures in the same order for each value: a ParaProperty with
 * direction and SqlDbType, a name in _arraylist, a name-to-label entry in _column_list, and a
 * CTableColumn with its position in _list. Callers get objects only through Instance, which builds
 * a new one each call, and then set the typed properties, whose names match the registered
 * parameter names.
 */
using System;
using System.Data ;
using System.Data.OleDb ;
using System.Collections ;
using EvlaRa.DataLib ;
namespace PelteVio.Inquire
{
	/// <summary>
	/// Carries parameter values plus, through the CParaBase fields filled in the constructor, the
	/// metadata that describes them by name.
	/// </summary>
	public class CPara_100006 : CParaBase
	{
		/// <summary>
		/// Backing fields start at 0 for ints and at an empty string for text, so an unset property
		/// never reads as null.
		/// </summary>
		private int _EditMode;		
		private int _ID;		
		private int _ParentID;		
		private int _InquireID;		
		private int _ProviderID;		
		private string _ProviderName = "";		
		private string _ProviderAddress = "";		
		/// <summary>
		/// ReturnDate is held as text but registered as SqlDbType.DateTime, so any value set here
		/// must be a string that converts to a date; the default is a fixed date rather than empty.
		/// </summary>
		private string _ReturnDate = "1999-1-1";		
		private string _Linker = "";		
		private string _Fax = "";		
		private string _Email = "";		
		private string _TelNo = "";		
		private string _CustItem = "";		
		private int _hasBack;		
        /// <summary>
        /// Private, so Instance is the only way to create the object; each step below runs for
        /// every one of the fourteen values in property order.
        /// </summary>
        private CPara_100006()
        {
            // Both collections come from static Instance calls on other types, so whether they are
            // shared between CPara_100006 objects depends on those types, not on this constructor.
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            // The three collections below are new per object; _list and _column_list are keyed by
            // the same names that go into _arraylist.
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
			#region
            // The add to _propertycollection has no duplicate check, unlike the three lines after
            // it.
            this._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // Adding in declaration order keeps _arraylist ordered the same way as the
            // CTableColumn positions, 1 through 14.
            if (!this._arraylist.Contains("EditMode")) { this._arraylist.Add("EditMode"); }
            // The ContainsKey guard matters because Hashtable.Add throws ArgumentException on a
            // key that is already present.
            if (!this._column_list.ContainsKey("EditMode")) { this._column_list.Add("EditMode", "操作类型"); }
            // The last argument is the column's 1-based position; the next block uses 2, and so on
            // up to 14 for hasBack.
            if (!this._list.ContainsKey("EditMode")) { this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1)); }
                #endregion
            #region
            // ID is the only value registered as InputOutput; every other parameter is Input only.
            this._propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!this._arraylist.Contains("ID")) { this._arraylist.Add("ID"); }
            if (!this._column_list.ContainsKey("ID")) { this._column_list.Add("ID", "自动ID"); }
            if (!this._list.ContainsKey("ID")) { this._list.Add("ID", new CTableColumn("ID", "", "Int", 2)); }
                #endregion
            #region
            this._propertycollection.Add(new ParaProperty("ParentID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("ParentID")) { this._arraylist.Add("ParentID"); }
            if (!this._column_list.ContainsKey("ParentID")) { this._column_list.Add("ParentID", "父节点ID"); }
            if (!this._list.ContainsKey("ParentID")) { this._list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 3)); }
                #endregion
            #region
            this._propertycollection.Add(new ParaProperty("InquireID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("InquireID")) { this._arraylist.Add("InquireID"); }
            if (!this._column_list.ContainsKey("InquireID")) { this._column_list.Add("InquireID", "询价主表ID"); }
            if (!this._list.ContainsKey("InquireID")) { this._list.Add("InquireID", new CTableColumn("InquireID", "", "Int", 4)); }
                #endregion
            #region
            this._propertycollection.Add(new ParaProperty("ProviderID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("ProviderID")) { this._arraylist.Add("ProviderID"); }
            if (!this._column_list.ContainsKey("ProviderID")) { this._column_list.Add("ProviderID", "厂商ID"); }
            if (!this._list.ContainsKey("ProviderID")) { this._list.Add("ProviderID", new CTableColumn("ProviderID", "", "Int", 5)); }
                #endregion
            #region
            // The text fields, from ProviderName through CustItem except ReturnDate, are all
            // registered as SqlDbType.VarChar, with no length given.
            this._propertycollection.Add(new ParaProperty("ProviderName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ProviderName")) { this._arraylist.Add("ProviderName"); }
            if (!this._column_list.ContainsKey("ProviderName")) { this._column_list.Add("ProviderName", "厂商名称"); }
            if (!this._list.ContainsKey("ProviderName")) { this._list.Add("ProviderName", new CTableColumn("ProviderName", "", "VarChar", 6)); }
                #endregion
            #region
            this._propertycollection.Add(new ParaProperty("ProviderAddress", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ProviderAddress")) { this._arraylist.Add("ProviderAddress"); }
            if (!this._column_list.ContainsKey("ProviderAddress")) { this._column_list.Add("ProviderAddress", "厂商地址"); }
            if (!this._list.ContainsKey("ProviderAddress")) { this._list.Add("ProviderAddress", new CTableColumn("ProviderAddress", "", "VarChar", 7)); }
                #endregion
            #region
            this._propertycollection.Add(new ParaProperty("ReturnDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!this._arraylist.Contains("ReturnDate")) { this._arraylist.Add("ReturnDate"); }
            if (!this._column_list.ContainsKey("ReturnDate")) { this._column_list.Add("ReturnDate", "反馈日期"); }
            if (!this._list.ContainsKey("ReturnDate")) { this._list.Add("ReturnDate", new CTableColumn("ReturnDate", "", "DateTime", 8)); }
                #endregion
            #region
            this._propertycollection.Add(new ParaProperty("Linker", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("Linker")) { this._arraylist.Add("Linker"); }
            if (!this._column_list.ContainsKey("Linker")) { this._column_list.Add("Linker", "联系人"); }
            if (!this._list.ContainsKey("Linker")) { this._list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 9)); }
                #endregion
            #region
            this._propertycollection.Add(new ParaProperty("Fax", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("Fax")) { this._arraylist.Add("Fax"); }
            if (!this._column_list.ContainsKey("Fax")) { this._column_list.Add("Fax", "传真"); }
            if (!this._list.ContainsKey("Fax")) { this._list.Add("Fax", new CTableColumn("Fax", "", "VarChar", 10)); }
                #endregion
            #region
            this._propertycollection.Add(new ParaProperty("Email", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("Email")) { this._arraylist.Add("Email"); }
            if (!this._column_list.ContainsKey("Email")) { this._column_list.Add("Email", "邮件地址"); }
            if (!this._list.ContainsKey("Email")) { this._list.Add("Email", new CTableColumn("Email", "", "VarChar", 11)); }
                #endregion
            #region
            this._propertycollection.Add(new ParaProperty("TelNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("TelNo")) { this._arraylist.Add("TelNo"); }
            if (!this._column_list.ContainsKey("TelNo")) { this._column_list.Add("TelNo", "联系电话"); }
            if (!this._list.ContainsKey("TelNo")) { this._list.Add("TelNo", new CTableColumn("TelNo", "", "VarChar", 12)); }
                #endregion
            #region
            this._propertycollection.Add(new ParaProperty("CustItem", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("CustItem")) { this._arraylist.Add("CustItem"); }
            if (!this._column_list.ContainsKey("CustItem")) { this._column_list.Add("CustItem", "询价要求"); }
            if (!this._list.ContainsKey("CustItem")) { this._list.Add("CustItem", new CTableColumn("CustItem", "", "VarChar", 13)); }
                #endregion
            #region
            // hasBack is an int, not a bool, and is registered as SqlDbType.Int, so any flag
            // meaning depends on the values callers store.
            this._propertycollection.Add(new ParaProperty("hasBack", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("hasBack")) { this._arraylist.Add("hasBack"); }
            if (!this._column_list.ContainsKey("hasBack")) { this._column_list.Add("hasBack", "有退回否"); }
            if (!this._list.ContainsKey("hasBack")) { this._list.Add("hasBack", new CTableColumn("hasBack", "", "Int", 14)); }
                #endregion
        }
        /// <summary>
        /// Hides the base Instance with new; callers that go through a CParaBase reference still
        /// reach the base version, not this one.
        /// </summary>
        public new static CPara_100006 Instance()
        {
            // A new object is built on every call, so values set on one instance never carry over
            // to another.
            return new CPara_100006();
        }
		/// <summary>
		/// Plain get and set with no checks; the range of valid values is left to whatever consumes
		/// the parameters.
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
		/// Set before use when the record already exists; starts at 0 otherwise.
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
		public int ParentID
		{
			get
			{
				return this._ParentID;
			}
			set
			{
				this._ParentID = value;
			}
		}
		public int InquireID
		{
			get
			{
				return this._InquireID;
			}
			set
			{
				this._InquireID = value;
			}
		}
		public int ProviderID
		{
			get
			{
				return this._ProviderID;
			}
			set
			{
				this._ProviderID = value;
			}
		}
		public string ProviderName
		{
			get
			{
				return this._ProviderName;
			}
			set
			{
				this._ProviderName = value;
			}
		}
		public string ProviderAddress
		{
			get
			{
				return this._ProviderAddress;
			}
			set
			{
				this._ProviderAddress = value;
			}
		}
		/// <summary>
		/// Returns the stored text unchanged, including the default date string when nothing was
		/// set.
		/// </summary>
		public string ReturnDate
		{
			get
			{
				return this._ReturnDate;
			}
			set
			{
				this._ReturnDate = value;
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
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				this._Fax = value;
			}
		}
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				this._Email = value;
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
		public string CustItem
		{
			get
			{
				return this._CustItem;
			}
			set
			{
				this._CustItem = value;
			}
		}
		/// <summary>
		/// Its name matches the registered parameter name "hasBack" exactly, including the
		/// lower-case first letter.
		/// </summary>
		public int hasBack
		{
			get
			{
				return this._hasBack;
			}
			set
			{
				this._hasBack = value;
			}
		}
    }
}
