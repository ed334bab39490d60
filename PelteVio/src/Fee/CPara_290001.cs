/*
 * Builds, for one fee record, the list of stored-procedure parameters and the column data that the
 * CParaBase machinery works from. Typed properties over private fields hold each value. The
 * private constructor registers every parameter in a fixed order: name, direction and SqlDbType go
 * into the property collection, a caption into one table, a CTableColumn into another, and the
 * name into an ordered list. Four integer columns tied to a dictionary table are also registered
 * as query display parameters. Callers get an instance through Instance(), which runs that whole
 * registration again on each call.
 */
using EvlaRa.DataLib;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

namespace PelteVio.Fee
{
	/// <summary>
	/// Parameter class for fee records. It adds no behaviour to CParaBase of its own. It fills the
	/// inherited collections that describe its columns and exposes one typed property per input
	/// column.
	/// </summary>
	public class CPara_290001 : CParaBase
	{
		/// <summary>
		/// Numeric backing fields have no initializer, so they start at zero. A property left unset
		/// therefore holds 0 rather than null.
		/// </summary>
		private int _EditMode;
		private int _FeeID;
		private int _iFeeName;
		private int _FeeType;
		private int _CustID;
		private decimal _HJFee;
		private int _MoneyKind;
		private decimal _RMBRate;
		private decimal _USDRate;
		private decimal _USDFee;
		private decimal _RMBFee;
		private int _CompanyID;

		/// <summary>
		/// Registered first, as ordinal 1, and sent as an Int input.
		/// </summary>
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}

		/// <summary>
		/// Stored in _FeeNo, which is declared further down with an empty-string default. It is
		/// sent as VarChar.
		/// </summary>
		public string FeeNo
		{
			get { return _FeeNo; }
			set { _FeeNo = value; }
		}

		/// <summary>
		/// Registered as InputOutput. The value set here goes into the procedure call, and the same
		/// parameter can carry a value back.
		/// </summary>
		public int FeeID
		{
			get { return _FeeID; }
			set { _FeeID = value; }
		}

		/// <summary>
		/// Sent as an Int input. It is also one of the four columns paired with a dictionary table
		/// name ("DictPaySub") in both _list and _qurycollection.
		/// </summary>
		public int iFeeName
		{
			get { return _iFeeName; }
			set { _iFeeName = value; }
		}

		public int FeeType
		{
			get { return _FeeType; }
			set { _FeeType = value; }
		}

		public int CustID
		{
			get { return _CustID; }
			set { _CustID = value; }
		}

		public string CustNo
		{
			get { return _CustNo; }
			set { _CustNo = value; }
		}

		public string CustName
		{
			get { return _CustName; }
			set { _CustName = value; }
		}

		public decimal HJFee
		{
			get { return _HJFee; }
			set { _HJFee = value; }
		}

		/// <summary>
		/// Paired with "DictCurrency" in the query display collection and in _list under the same
		/// ordinal, 10.
		/// </summary>
		public int MoneyKind
		{
			get { return _MoneyKind; }
			set { _MoneyKind = value; }
		}

		public decimal RMBRate
		{
			get { return _RMBRate; }
			set { _RMBRate = value; }
		}

		public decimal USDRate
		{
			get { return _USDRate; }
			set { _USDRate = value; }
		}

		public decimal USDFee
		{
			get { return _USDFee; }
			set { _USDFee = value; }
		}

		public decimal RMBFee
		{
			get { return _RMBFee; }
			set { _RMBFee = value; }
		}

		public string Note
		{
			get { return _Note; }
			set { _Note = value; }
		}

		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}

		public string OpName
		{
			get { return _OpName; }
			set { _OpName = value; }
		}

		public string CustOpCode
		{
			get { return _CustOpCode; }
			set { _CustOpCode = value; }
		}

		public string CustOpName
		{
			get { return _CustOpName; }
			set { _CustOpName = value; }
		}

		/// <summary>
		/// Kept as a string, but the matching parameter is registered as SqlDbType.DateTime. The
		/// default text must therefore stay something the DateTime parameter accepts.
		/// </summary>
		public string CreateTime
		{
			get { return _CreateTime; }
			set { _CreateTime = value; }
		}

		public string EditTime
		{
			get { return _EditTime; }
			set { _EditTime = value; }
		}

		/// <summary>
		/// A single char registered as SqlDbType.Char. It defaults to '0', not to the null
		/// character.
		/// </summary>
		public char IsAutoNo
		{
			get { return _IsAutoNo; }
			set { _IsAutoNo = value; }
		}

		/// <summary>
		/// Its caption in _column_list is the same text as the caption for iFeeName. Code that
		/// looks columns up by caption can't tell the two apart.
		/// </summary>
		public string TypeNameReg
		{
			get { return _TypeNameReg; }
			set { _TypeNameReg = value; }
		}

		/// <summary>
		/// Paired with "DictCompany" for both query display and _list under ordinal 25.
		/// </summary>
		public int CompanyID
		{
			get { return _CompanyID; }
			set { _CompanyID = value; }
		}

		public string TransOpCode
		{
			get { return _TransOpCode; }
			set { _TransOpCode = value; }
		}

		/// <summary>
		/// Backs a separate InputOutput VarChar parameter registered last, as ordinal 29. It shares
		/// its caption with FeeNo but has its own field, so setting one never changes the other.
		/// </summary>
		public string __FeeNo
		{
			get { return ___FeeNo; }
			set { ___FeeNo = value; }
		}

		/// <summary>
		/// String fields start as empty strings, not null. Every VarChar parameter therefore has a
		/// value even when it is never assigned.
		/// </summary>
		private string _FeeNo = "";
		private string _CustNo = "";
		private string _CustName = "";
		private string _Note = "";
		private string _OpCode = "";
		private string _OpName = "";
		private string _CustOpCode = "";
		private string _CustOpName = "";
		/// <summary>
		/// Both time fields default to the same non-empty date text rather than an empty string.
		/// </summary>
		private string _CreateTime = "1999-1-1";
		private string _EditTime = "1999-1-1";
		private char _IsAutoNo = '0';
		private string _TypeNameReg = "";
		private string _TransOpCode = "";
		private string ___FeeNo = "";

		/// <summary>
		/// Private, so instances come only from Instance(). It registers 29 parameters in a fixed
		/// order, and for each one the ordinal passed to CTableColumn matches that order. Adding a
		/// parameter means repeating all four registrations and giving it the next ordinal.
		/// </summary>
		private CPara_290001()
		{
			// Obtained through the collection types' own Instance() factories, not created here as
			// the three tables below are.
			_propertycollection = ParaPropertyCollection.Instance() ;
			_qurycollection = CQueryParaCollection.Instance() ;
			// _list maps a parameter name to its CTableColumn (name, dictionary table or "", type
			// name, ordinal). As a Hashtable it keeps no order; the order lives in _arraylist.
			_list = new Hashtable() ;
			// _column_list maps a parameter name to its display caption.
			_column_list = new Hashtable();
			// _arraylist records parameter names in registration order. It is the only one of the
			// three tables that preserves the sequence.
			_arraylist = new ArrayList() ;

 
 
			// This pattern repeats for each parameter: add the ParaProperty, then add the name to
			// the ordered list, the caption table and the column table. Each of the three
			// additions is guarded.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));	
			// Every name is added once, to tables that were just created, so these checks always
			// pass here. They matter only if a name is repeated, where ArrayList would hold a
			// duplicate entry.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode") ;
			}
			// Hashtable.Add throws ArgumentException on a duplicate key. The ContainsKey guard
			// turns a repeated name into a skip instead of a failure.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","操作类型") ;
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// Empty second argument: this column has no dictionary table, unlike the four
				// columns that also feed _qurycollection.
				_list.Add("EditMode", new CTableColumn("EditMode","","Int", 1));
			}
			_propertycollection.Add(new ParaProperty("FeeNo",ParameterDirection.Input,SqlDbType.VarChar));	
			if(!_arraylist.Contains("FeeNo"))
			{
				_arraylist.Add("FeeNo") ;
			}
			if(!_column_list.ContainsKey("FeeNo"))
			{
				_column_list.Add("FeeNo","登记编号") ;
			}
			if(!_list.ContainsKey("FeeNo"))
			{
				_list.Add("FeeNo", new CTableColumn("FeeNo","","VarChar", 2));
			}
			// One of the two InputOutput parameters, along with __FeeNo. All other value
			// parameters are Input only.
			_propertycollection.Add(new ParaProperty("FeeID",ParameterDirection.InputOutput,SqlDbType.Int));	
			if(!_arraylist.Contains("FeeID"))
			{
				_arraylist.Add("FeeID") ;
			}
			if(!_column_list.ContainsKey("FeeID"))
			{
				_column_list.Add("FeeID","费用主表ID") ;
			}
			if(!_list.ContainsKey("FeeID"))
			{
				_list.Add("FeeID", new CTableColumn("FeeID","","Int", 3));
			}
			_propertycollection.Add(new ParaProperty("iFeeName", ParameterDirection.Input, SqlDbType.Int));
			// The CTableColumn passed for query display carries the same arguments as the one
			// stored in _list below, but it is a separate object. Changing one registration means
			// changing both.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("iFeeName","DictPaySub","Int", 4))) ;
			if(!_arraylist.Contains("iFeeName"))
			{
				_arraylist.Add("iFeeName") ;
			}
			if(!_column_list.ContainsKey("iFeeName"))
			{
				_column_list.Add("iFeeName","费用名称") ;
			}
			if(!_list.ContainsKey("iFeeName"))
			{
				_list.Add("iFeeName", new CTableColumn("iFeeName","DictPaySub","Int", 4));
			}
			_propertycollection.Add(new ParaProperty("FeeType", ParameterDirection.Input, SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("FeeType","DictFeeType","Int", 5))) ;
			if(!_arraylist.Contains("FeeType"))
			{
				_arraylist.Add("FeeType") ;
			}
			if(!_column_list.ContainsKey("FeeType"))
			{
				_column_list.Add("FeeType","费用类型") ;
			}
			if(!_list.ContainsKey("FeeType"))
			{
				_list.Add("FeeType", new CTableColumn("FeeType","DictFeeType","Int", 5));
			}
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));	
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID") ;
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","收款单位ID") ;
			}
			if(!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID", new CTableColumn("CustID","","Int", 6));
			}
			_propertycollection.Add(new ParaProperty("CustNo",ParameterDirection.Input,SqlDbType.VarChar));	
			if(!_arraylist.Contains("CustNo"))
			{
				_arraylist.Add("CustNo") ;
			}
			if(!_column_list.ContainsKey("CustNo"))
			{
				_column_list.Add("CustNo","收款单位编号") ;
			}
			if(!_list.ContainsKey("CustNo"))
			{
				_list.Add("CustNo", new CTableColumn("CustNo","","VarChar", 7));
			}
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));	
			if(!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName") ;
			}
			if(!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName","收款单位") ;
			}
			if(!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName", new CTableColumn("CustName","","VarChar", 8));
			}
			_propertycollection.Add(new ParaProperty("HJFee",ParameterDirection.Input,SqlDbType.Decimal));	
			if(!_arraylist.Contains("HJFee"))
			{
				_arraylist.Add("HJFee") ;
			}
			if(!_column_list.ContainsKey("HJFee"))
			{
				_column_list.Add("HJFee","费用金额") ;
			}
			if(!_list.ContainsKey("HJFee"))
			{
				_list.Add("HJFee", new CTableColumn("HJFee","","Decimal", 9));
			}
			_propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.Input, SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int", 10))) ;
			if(!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind") ;
			}
			if(!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种") ;
			}
			if(!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency","Int", 10));
			}
			_propertycollection.Add(new ParaProperty("RMBRate",ParameterDirection.Input,SqlDbType.Decimal));	
			if(!_arraylist.Contains("RMBRate"))
			{
				_arraylist.Add("RMBRate") ;
			}
			if(!_column_list.ContainsKey("RMBRate"))
			{
				_column_list.Add("RMBRate","人民币汇率") ;
			}
			if(!_list.ContainsKey("RMBRate"))
			{
				_list.Add("RMBRate", new CTableColumn("RMBRate","","Decimal", 11));
			}
			_propertycollection.Add(new ParaProperty("USDRate",ParameterDirection.Input,SqlDbType.Decimal));	
			if(!_arraylist.Contains("USDRate"))
			{
				_arraylist.Add("USDRate") ;
			}
			if(!_column_list.ContainsKey("USDRate"))
			{
				_column_list.Add("USDRate","美元汇率") ;
			}
			if(!_list.ContainsKey("USDRate"))
			{
				_list.Add("USDRate", new CTableColumn("USDRate","","Decimal", 12));
			}
			_propertycollection.Add(new ParaProperty("USDFee",ParameterDirection.Input,SqlDbType.Decimal));	
			if(!_arraylist.Contains("USDFee"))
			{
				_arraylist.Add("USDFee") ;
			}
			if(!_column_list.ContainsKey("USDFee"))
			{
				_column_list.Add("USDFee","美元金额") ;
			}
			if(!_list.ContainsKey("USDFee"))
			{
				_list.Add("USDFee", new CTableColumn("USDFee","","Decimal", 13));
			}
			_propertycollection.Add(new ParaProperty("RMBFee",ParameterDirection.Input,SqlDbType.Decimal));	
			if(!_arraylist.Contains("RMBFee"))
			{
				_arraylist.Add("RMBFee") ;
			}
			if(!_column_list.ContainsKey("RMBFee"))
			{
				_column_list.Add("RMBFee","人民币金额") ;
			}
			if(!_list.ContainsKey("RMBFee"))
			{
				_list.Add("RMBFee", new CTableColumn("RMBFee","","Decimal", 14));
			}
			_propertycollection.Add(new ParaProperty("Note",ParameterDirection.Input,SqlDbType.VarChar));	
			if(!_arraylist.Contains("Note"))
			{
				_arraylist.Add("Note") ;
			}
			if(!_column_list.ContainsKey("Note"))
			{
				_column_list.Add("Note","备注") ;
			}
			if(!_list.ContainsKey("Note"))
			{
				_list.Add("Note", new CTableColumn("Note","","VarChar", 15));
			}
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));	
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode") ;
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员") ;
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode", new CTableColumn("OpCode","","VarChar", 16));
			}
			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));	
			if(!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName") ;
			}
			if(!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName","操作员名称") ;
			}
			if(!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName", new CTableColumn("OpName","","VarChar", 17));
			}
			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));	
			if(!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode") ;
			}
			if(!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员") ;
			}
			if(!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode", new CTableColumn("CustOpCode","","VarChar", 18));
			}
			_propertycollection.Add(new ParaProperty("CustOpName",ParameterDirection.Input,SqlDbType.VarChar));	
			if(!_arraylist.Contains("CustOpName"))
			{
				_arraylist.Add("CustOpName") ;
			}
			if(!_column_list.ContainsKey("CustOpName"))
			{
				_column_list.Add("CustOpName","业务员名称") ;
			}
			if(!_list.ContainsKey("CustOpName"))
			{
				_list.Add("CustOpName", new CTableColumn("CustOpName","","VarChar", 19));
			}
			_propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input,SqlDbType.DateTime));	
			if(!_arraylist.Contains("CreateTime"))
			{
				_arraylist.Add("CreateTime") ;
			}
			if(!_column_list.ContainsKey("CreateTime"))
			{
				_column_list.Add("CreateTime","录入日期") ;
			}
			if(!_list.ContainsKey("CreateTime"))
			{
				_list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime", 20));
			}
			_propertycollection.Add(new ParaProperty("EditTime",ParameterDirection.Input,SqlDbType.DateTime));	
			if(!_arraylist.Contains("EditTime"))
			{
				_arraylist.Add("EditTime") ;
			}
			if(!_column_list.ContainsKey("EditTime"))
			{
				_column_list.Add("EditTime","编辑时间") ;
			}
			if(!_list.ContainsKey("EditTime"))
			{
				_list.Add("EditTime", new CTableColumn("EditTime","","DateTime", 21));
			}
			// Registered with ParameterDirection.ReturnValue and given no property on this class.
			// It still takes an entry in all three tables, and the ordinal 22.
			_propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.ReturnValue,SqlDbType.Char));	
			if(!_arraylist.Contains("ApproveStatus"))
			{
				_arraylist.Add("ApproveStatus") ;
			}
			if(!_column_list.ContainsKey("ApproveStatus"))
			{
				_column_list.Add("ApproveStatus","审批状态") ;
			}
			if(!_list.ContainsKey("ApproveStatus"))
			{
				_list.Add("ApproveStatus", new CTableColumn("ApproveStatus","","Char", 22));
			}
			_propertycollection.Add(new ParaProperty("IsAutoNo",ParameterDirection.Input,SqlDbType.Char));	
			if(!_arraylist.Contains("IsAutoNo"))
			{
				_arraylist.Add("IsAutoNo") ;
			}
			if(!_column_list.ContainsKey("IsAutoNo"))
			{
				_column_list.Add("IsAutoNo","自动编号") ;
			}
			if(!_list.ContainsKey("IsAutoNo"))
			{
				_list.Add("IsAutoNo", new CTableColumn("IsAutoNo","","Char", 23));
			}
			_propertycollection.Add(new ParaProperty("TypeNameReg",ParameterDirection.Input,SqlDbType.VarChar));	
			if(!_arraylist.Contains("TypeNameReg"))
			{
				_arraylist.Add("TypeNameReg") ;
			}
			if(!_column_list.ContainsKey("TypeNameReg"))
			{
				_column_list.Add("TypeNameReg","费用名称") ;
			}
			if(!_list.ContainsKey("TypeNameReg"))
			{
				_list.Add("TypeNameReg", new CTableColumn("TypeNameReg","","VarChar", 24));
			}
			_propertycollection.Add(new ParaProperty("CompanyID", ParameterDirection.Input, SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID","DictCompany","Int", 25))) ;
			if(!_arraylist.Contains("CompanyID"))
			{
				_arraylist.Add("CompanyID") ;
			}
			if(!_column_list.ContainsKey("CompanyID"))
			{
				_column_list.Add("CompanyID","公司") ;
			}
			if(!_list.ContainsKey("CompanyID"))
			{
				_list.Add("CompanyID", new CTableColumn("CompanyID","DictCompany","Int", 25));
			}
			_propertycollection.Add(new ParaProperty("TransOpCode",ParameterDirection.Input,SqlDbType.VarChar));	
			if(!_arraylist.Contains("TransOpCode"))
			{
				_arraylist.Add("TransOpCode") ;
			}
			if(!_column_list.ContainsKey("TransOpCode"))
			{
				_column_list.Add("TransOpCode","转移业务员") ;
			}
			if(!_list.ContainsKey("TransOpCode"))
			{
				_list.Add("TransOpCode", new CTableColumn("TransOpCode","","VarChar", 26));
			}
			// Another ReturnValue parameter without a backing property. Status and ExecStatus
			// follow ApproveStatus as ordinals 27 and 28.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.ReturnValue,SqlDbType.Char));	
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status") ;
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态") ;
			}
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status", new CTableColumn("Status","","Char", 27));
			}
			_propertycollection.Add(new ParaProperty("ExecStatus",ParameterDirection.ReturnValue,SqlDbType.Char));	
			if(!_arraylist.Contains("ExecStatus"))
			{
				_arraylist.Add("ExecStatus") ;
			}
			if(!_column_list.ContainsKey("ExecStatus"))
			{
				_column_list.Add("ExecStatus","执行状态") ;
			}
			if(!_list.ContainsKey("ExecStatus"))
			{
				_list.Add("ExecStatus", new CTableColumn("ExecStatus","","Char", 28));
			}
			// Last parameter, ordinal 29. It is InputOutput like FeeID and is backed by the
			// ___FeeNo field.
			_propertycollection.Add(new ParaProperty("__FeeNo",ParameterDirection.InputOutput,SqlDbType.VarChar));	
			if(!_arraylist.Contains("__FeeNo"))
			{
				_arraylist.Add("__FeeNo") ;
			}
			if(!_column_list.ContainsKey("__FeeNo"))
			{
				_column_list.Add("__FeeNo","登记编号") ;
			}
			if(!_list.ContainsKey("__FeeNo"))
			{
				_list.Add("__FeeNo", new CTableColumn("__FeeNo","","VarChar", 29));
			}
		}

		/// <summary>
		/// Returns a new object on every call. Each call runs the full constructor, adding all 29
		/// ParaProperty entries to whatever collection ParaPropertyCollection.Instance() supplies.
		/// </summary>
		public static CPara_290001 Instance()
		{
			return new CPara_290001();
		}	
	}
}
