/*
 * Builds the parameter set for a query over contract invoice and bank-slip claim detail rows. It
 * holds twenty named values, each in a typed field behind a plain get/set property. The private
 * constructor, reached only through Instance, registers every parameter once in
 * _propertycollection with its ADO.NET direction and SqlDbType. It also records each one in the
 * ordered _arraylist, in _column_list against a display label, and in _list as a CTableColumn with
 * a type name and position. Four of them (salesperson, department and the two company headers) are
 * also added to _qurycollection with a lookup name. The setters write only the backing fields and
 * never update these collections.
 */
namespace PelteVio.Pay {
	using System;
	using System.Data;
	using System.Collections;
	using EvlaRa.DataLib;
	//合同发票和水单认领明细查询
	public class CPara_180150 : CParaBase {
		//Mode 0,Add 1,Edit 2,Del 3,View
		private int _EditMode = 0;
		/// <summary>
		/// Backs the only parameter in this class registered as InputOutput, so it is the one value
		/// a command built from this set may carry back to the caller.
		/// </summary>
		private int _FtDtlID = 0;
		private int _ClaimDtlID = 0;
		private int _BankSlipID = 0;
		private int _BillID = 0;
		private string _BillNo ="";
		private int _ContractID = 0;
		private string _ContractNo ="";
		private decimal _FtAmt = 0;
		private decimal _SuoPeiAmt = 0;
		private decimal _FgnFeeAmt = 0;
		private decimal _FFeeAmt = 0;
		private decimal _FYHFeeAmt = 0;
		/// <summary>
		/// Held as a string but registered with SqlDbType.Char and the type name "Char", unlike the
		/// other text parameters, which use VarChar.
		/// </summary>
		private string _Status ="";
		private int _WTID = 0;
		private string _WTCustName ="";
		/// <summary>
		/// This and the next three fields are the parameters that the constructor also adds to
		/// _qurycollection; all start at 0 or the empty string like the rest.
		/// </summary>
		private string _ProCustOpCode ="";
		private int _ProOrganizeId = 0;
		private int _InCompanyId = 0;
		private int _OutCompanyId = 0;

		// Constructors
		private CPara_180150() {
			// The three plain collections are created new for each instance, so one instance's
			// name lists and column maps are never shared with another. The two Instance() calls
			// come from the data library.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// Each parameter is registered in the same four steps. The order of these blocks sets
			// its place in _arraylist, and the last CTableColumn argument counts 1 to 20 in the
			// same order, so the two stay in step only while blocks keep their sequence.
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// The Contains and ContainsKey checks keep each name from being listed twice, and they
			// stop Hashtable.Add from throwing ArgumentException on an existing key. The
			// _propertycollection.Add call above has no such check.
			if(!_arraylist.Contains("EditMode")) {
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode")) {
				_column_list.Add("EditMode", "EditMode");
			}
			if(!_list.ContainsKey("EditMode")) {
				_list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
			}
			// InputOutput here lets the command return a value for FtDtlID, which suits an
			// identity the database assigns on insert. Every other parameter is Input only.
			_propertycollection.Add(new ParaProperty("FtDtlID", ParameterDirection.InputOutput, SqlDbType.Int));
			if(!_arraylist.Contains("FtDtlID")) {
				_arraylist.Add("FtDtlID");
			}
			if(!_column_list.ContainsKey("FtDtlID")) {
				// _column_list maps the parameter name to its display label, while _list maps the
				// same name to column metadata.
				_column_list.Add("FtDtlID", "自增ID");
			}
			if(!_list.ContainsKey("FtDtlID")) {
				_list.Add("FtDtlID", new CTableColumn("FtDtlID", "", "Int", 2));
			}
			_propertycollection.Add(new ParaProperty("ClaimDtlID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ClaimDtlID")) {
				_arraylist.Add("ClaimDtlID");
			}
			if(!_column_list.ContainsKey("ClaimDtlID")) {
				_column_list.Add("ClaimDtlID", "认领明细ID");
			}
			if(!_list.ContainsKey("ClaimDtlID")) {
				_list.Add("ClaimDtlID", new CTableColumn("ClaimDtlID", "", "Int", 3));
			}
			_propertycollection.Add(new ParaProperty("BankSlipID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BankSlipID")) {
				_arraylist.Add("BankSlipID");
			}
			if(!_column_list.ContainsKey("BankSlipID")) {
				_column_list.Add("BankSlipID", "水单ID");
			}
			if(!_list.ContainsKey("BankSlipID")) {
				_list.Add("BankSlipID", new CTableColumn("BankSlipID", "", "Int", 4));
			}
			_propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BillID")) {
				_arraylist.Add("BillID");
			}
			if(!_column_list.ContainsKey("BillID")) {
				_column_list.Add("BillID", "出口发票ID");
			}
			if(!_list.ContainsKey("BillID")) {
				_list.Add("BillID", new CTableColumn("BillID", "", "Int", 5));
			}
			// Text parameters are registered as VarChar with no length in ParaProperty, so any
			// size limit must come from elsewhere.
			_propertycollection.Add(new ParaProperty("BillNo", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("BillNo")) {
				_arraylist.Add("BillNo");
			}
			if(!_column_list.ContainsKey("BillNo")) {
				_column_list.Add("BillNo", "出口发票号");
			}
			if(!_list.ContainsKey("BillNo")) {
				_list.Add("BillNo", new CTableColumn("BillNo", "", "VarChar", 6));
			}
			_propertycollection.Add(new ParaProperty("ContractID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ContractID")) {
				_arraylist.Add("ContractID");
			}
			if(!_column_list.ContainsKey("ContractID")) {
				_column_list.Add("ContractID", "合同ID");
			}
			if(!_list.ContainsKey("ContractID")) {
				_list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 7));
			}
			_propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ContractNo")) {
				_arraylist.Add("ContractNo");
			}
			if(!_column_list.ContainsKey("ContractNo")) {
				_column_list.Add("ContractNo", "外销合同号");
			}
			if(!_list.ContainsKey("ContractNo")) {
				_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 8));
			}
			_propertycollection.Add(new ParaProperty("FtAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FtAmt")) {
				_arraylist.Add("FtAmt");
			}
			if(!_column_list.ContainsKey("FtAmt")) {
				_column_list.Add("FtAmt", "分摊金额");
			}
			if(!_list.ContainsKey("FtAmt")) {
				_list.Add("FtAmt", new CTableColumn("FtAmt", "", "Decimal", 9));
			}
			_propertycollection.Add(new ParaProperty("SuoPeiAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("SuoPeiAmt")) {
				_arraylist.Add("SuoPeiAmt");
			}
			if(!_column_list.ContainsKey("SuoPeiAmt")) {
				_column_list.Add("SuoPeiAmt", "索赔金额");
			}
			if(!_list.ContainsKey("SuoPeiAmt")) {
				_list.Add("SuoPeiAmt", new CTableColumn("SuoPeiAmt", "", "Decimal", 10));
			}
			_propertycollection.Add(new ParaProperty("FgnFeeAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FgnFeeAmt")) {
				_arraylist.Add("FgnFeeAmt");
			}
			if(!_column_list.ContainsKey("FgnFeeAmt")) {
				_column_list.Add("FgnFeeAmt", "本位币费用");
			}
			if(!_list.ContainsKey("FgnFeeAmt")) {
				_list.Add("FgnFeeAmt", new CTableColumn("FgnFeeAmt", "", "Decimal", 11));
			}
			_propertycollection.Add(new ParaProperty("FFeeAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FFeeAmt")) {
				_arraylist.Add("FFeeAmt");
			}
			if(!_column_list.ContainsKey("FFeeAmt")) {
				_column_list.Add("FFeeAmt", "外币费用");
			}
			if(!_list.ContainsKey("FFeeAmt")) {
				_list.Add("FFeeAmt", new CTableColumn("FFeeAmt", "", "Decimal", 12));
			}
			_propertycollection.Add(new ParaProperty("FYHFeeAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FYHFeeAmt")) {
				_arraylist.Add("FYHFeeAmt");
			}
			if(!_column_list.ContainsKey("FYHFeeAmt")) {
				_column_list.Add("FYHFeeAmt", "押汇费用");
			}
			if(!_list.ContainsKey("FYHFeeAmt")) {
				_list.Add("FYHFeeAmt", new CTableColumn("FYHFeeAmt", "", "Decimal", 13));
			}
			// Char is used here instead of VarChar, matching the fixed-width type name in the
			// _list entry below.
			_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("Status")) {
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status")) {
				_column_list.Add("Status", "状态");
			}
			if(!_list.ContainsKey("Status")) {
				_list.Add("Status", new CTableColumn("Status", "", "Char", 14));
			}
			_propertycollection.Add(new ParaProperty("WTID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("WTID")) {
				_arraylist.Add("WTID");
			}
			if(!_column_list.ContainsKey("WTID")) {
				_column_list.Add("WTID", " 委托方ID");
			}
			if(!_list.ContainsKey("WTID")) {
				_list.Add("WTID", new CTableColumn("WTID", "", "Int", 15));
			}
			_propertycollection.Add(new ParaProperty("WTCustName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("WTCustName")) {
				_arraylist.Add("WTCustName");
			}
			if(!_column_list.ContainsKey("WTCustName")) {
				_column_list.Add("WTCustName", "委托方");
			}
			if(!_list.ContainsKey("WTCustName")) {
				_list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 16));
			}
			_propertycollection.Add(new ParaProperty("ProCustOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			// This is the first of four parameters also added to _qurycollection. It is wrapped by
			// CQueryShowPara.Instance around a CTableColumn built from the same arguments as the
			// _list entry below, with "DictUser" as the second argument. Both entries must be
			// edited together to stay alike.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProCustOpCode", "DictUser", "VarChar", 17)));
			if(!_arraylist.Contains("ProCustOpCode")) {
				_arraylist.Add("ProCustOpCode");
			}
			if(!_column_list.ContainsKey("ProCustOpCode")) {
				_column_list.Add("ProCustOpCode", "业务员");
			}
			if(!_list.ContainsKey("ProCustOpCode")) {
				_list.Add("ProCustOpCode", new CTableColumn("ProCustOpCode", "DictUser", "VarChar", 17));
			}
			_propertycollection.Add(new ParaProperty("ProOrganizeId", ParameterDirection.Input, SqlDbType.Int));
			// This follows the same double registration as ProCustOpCode, with "DictOrganize" and
			// position 18 in both the query entry and the _list entry.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProOrganizeId", "DictOrganize", "Int", 18)));
			if(!_arraylist.Contains("ProOrganizeId")) {
				_arraylist.Add("ProOrganizeId");
			}
			if(!_column_list.ContainsKey("ProOrganizeId")) {
				_column_list.Add("ProOrganizeId", "部门");
			}
			if(!_list.ContainsKey("ProOrganizeId")) {
				_list.Add("ProOrganizeId", new CTableColumn("ProOrganizeId", "DictOrganize", "Int", 18));
			}
			_propertycollection.Add(new ParaProperty("InCompanyId", ParameterDirection.Input, SqlDbType.Int));
			// InCompanyId and OutCompanyId both use "DictCompany" and differ only in name, label
			// and position (19 and 20).
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("InCompanyId", "DictCompany", "Int", 19)));
			if(!_arraylist.Contains("InCompanyId")) {
				_arraylist.Add("InCompanyId");
			}
			if(!_column_list.ContainsKey("InCompanyId")) {
				_column_list.Add("InCompanyId", "内帐抬头");
			}
			if(!_list.ContainsKey("InCompanyId")) {
				_list.Add("InCompanyId", new CTableColumn("InCompanyId", "DictCompany", "Int", 19));
			}
			_propertycollection.Add(new ParaProperty("OutCompanyId", ParameterDirection.Input, SqlDbType.Int));
			// The last query parameter; its position 20 is the highest in this class.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OutCompanyId", "DictCompany", "Int", 20)));
			if(!_arraylist.Contains("OutCompanyId")) {
				_arraylist.Add("OutCompanyId");
			}
			if(!_column_list.ContainsKey("OutCompanyId")) {
				_column_list.Add("OutCompanyId", "外帐抬头");
			}
			if(!_list.ContainsKey("OutCompanyId")) {
				_list.Add("OutCompanyId", new CTableColumn("OutCompanyId", "DictCompany", "Int", 20));
			}
		}

		/// <summary>
		/// Returns a new object on every call rather than a shared one, and because the constructor
		/// is private this is the only way callers get one.
		/// </summary>
		public static CPara_180150 Instance() {
			return(new CPara_180150());
		}

		// Accessors
		public int EditMode {
			get {
				return _EditMode;
			} 
			set {
				_EditMode = value;
			} 
		} 

		/// <summary>
		/// This is a plain pass-through like every accessor in this class. Setting it changes only
		/// the backing field and leaves the registered collections untouched.
		/// </summary>
		public int FtDtlID {
			get {
				return _FtDtlID;
			} 
			set {
				_FtDtlID = value;
			} 
		} 

		public int ClaimDtlID {
			get {
				return _ClaimDtlID;
			} 
			set {
				_ClaimDtlID = value;
			} 
		} 

		public int BankSlipID {
			get {
				return _BankSlipID;
			} 
			set {
				_BankSlipID = value;
			} 
		} 

		public int BillID {
			get {
				return _BillID;
			} 
			set {
				_BillID = value;
			} 
		} 

		public string BillNo {
			get {
				return _BillNo;
			} 
			set {
				_BillNo = value;
			} 
		} 

		public int ContractID {
			get {
				return _ContractID;
			} 
			set {
				_ContractID = value;
			} 
		} 

		public string ContractNo {
			get {
				return _ContractNo;
			} 
			set {
				_ContractNo = value;
			} 
		} 

		public decimal FtAmt {
			get {
				return _FtAmt;
			} 
			set {
				_FtAmt = value;
			} 
		} 

		public decimal SuoPeiAmt {
			get {
				return _SuoPeiAmt;
			} 
			set {
				_SuoPeiAmt = value;
			} 
		} 

		public decimal FgnFeeAmt {
			get {
				return _FgnFeeAmt;
			} 
			set {
				_FgnFeeAmt = value;
			} 
		} 

		public decimal FFeeAmt {
			get {
				return _FFeeAmt;
			} 
			set {
				_FFeeAmt = value;
			} 
		} 

		public decimal FYHFeeAmt {
			get {
				return _FYHFeeAmt;
			} 
			set {
				_FYHFeeAmt = value;
			} 
		} 

		/// <summary>
		/// Defaults to the empty string until set; no check here limits its length to fit the Char
		/// registration.
		/// </summary>
		public string Status {
			get {
				return _Status;
			} 
			set {
				_Status = value;
			} 
		} 

		public int WTID {
			get {
				return _WTID;
			} 
			set {
				_WTID = value;
			} 
		} 

		public string WTCustName {
			get {
				return _WTCustName;
			} 
			set {
				_WTCustName = value;
			} 
		} 

		public string ProCustOpCode {
			get {
				return _ProCustOpCode;
			} 
			set {
				_ProCustOpCode = value;
			} 
		} 

		public int ProOrganizeId {
			get {
				return _ProOrganizeId;
			} 
			set {
				_ProOrganizeId = value;
			} 
		} 

		public int InCompanyId {
			get {
				return _InCompanyId;
			} 
			set {
				_InCompanyId = value;
			} 
		} 

		public int OutCompanyId {
			get {
				return _OutCompanyId;
			} 
			set {
				_OutCompanyId = value;
			} 
		} 

	}
}
