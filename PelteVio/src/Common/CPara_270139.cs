/*
 * Defines a set of twenty-two named parameter values, from EditMode to SortID, each held in a
 * typed property with a backing field. The private constructor registers every property in four
 * places: as a ParaProperty with a direction and SqlDbType in the property collection, as a name
 * in an ordered list, as a display label keyed by name, and as a CTableColumn that carries a
 * position from 1 to 22. The constructor is private, so code outside the class can only build an
 * object through the static Instance method, and every object is filled in this one fixed order.
 * The query collection is obtained but nothing is added to it here.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
	/// <summary>
	/// Holds the field values itself; the collections it fills are fields inherited from CParaBase
	/// and are assigned in the constructor below.
	/// </summary>
	public class CPara_270139 : CParaBase
	{
		/// <summary>
		/// Registered first, at position 1, as an Int input whose label is its own name.
		/// </summary>
		private int _EditMode;

		public int EditMode
		{
			set {_EditMode = value;}
			get {return _EditMode;}
		}

		/// <summary>
		/// The only parameter registered as InputOutput, so its parameter can carry a value back
		/// from the command as well as in.
		/// </summary>
		private int _ID;

		public int ID
		{
			set {_ID = value;}
			get {return _ID;}
		}

		private int _CarryDetailID;

		public int CarryDetailID
		{
			set {_CarryDetailID = value;}
			get {return _CarryDetailID;}
		}

		private string _CarryDetailNo = "";

		public string CarryDetailNo
		{
			set {_CarryDetailNo = value;}
			get {return _CarryDetailNo;}
		}

		private int _FeeDetailID;

		public int FeeDetailID
		{
			set {_FeeDetailID = value;}
			get {return _FeeDetailID;}
		}

		private string _FeeNo = "";

		public string FeeNo
		{
			set {_FeeNo = value;}
			get {return _FeeNo;}
		}

		/// <summary>
		/// Held as text but registered with SqlDbType.DateTime. Unlike the other string fields, it
		/// defaults to a date in year-month-day form rather than to an empty string.
		/// </summary>
		private string _FeeDate = "1999-1-1";

		public string FeeDate
		{
			set {_FeeDate = value;}
			get {return _FeeDate;}
		}

		private string _CustName = "";

		public string CustName
		{
			set {_CustName = value;}
			get {return _CustName;}
		}

		/// <summary>
		/// Typed and registered as Int, at position 9.
		/// </summary>
		private int _iFeeName;

		public int iFeeName
		{
			set {_iFeeName = value;}
			get {return _iFeeName;}
		}

		private string _ContractNo = "";

		public string ContractNo
		{
			set {_ContractNo = value;}
			get {return _ContractNo;}
		}

		private int _ContractID;

		public int ContractID
		{
			set {_ContractID = value;}
			get {return _ContractID;}
		}

		private string _StockNo = "";

		public string StockNo
		{
			set {_StockNo = value;}
			get {return _StockNo;}
		}

		private int _StockID;

		public int StockID
		{
			set {_StockID = value;}
			get {return _StockID;}
		}

		/// <summary>
		/// FarePrice, RMBRate and USDRate are the only Decimal parameters here, at positions 14, 16
		/// and 17.
		/// </summary>
		private decimal _FarePrice;

		public decimal FarePrice
		{
			set {_FarePrice = value;}
			get {return _FarePrice;}
		}

		/// <summary>
		/// Text here and registered as Char, at position 15.
		/// </summary>
		private string _MoneyKind = "";

		public string MoneyKind
		{
			set {_MoneyKind = value;}
			get {return _MoneyKind;}
		}

		private decimal _RMBRate;

		public decimal RMBRate
		{
			set {_RMBRate = value;}
			get {return _RMBRate;}
		}

		private decimal _USDRate;

		public decimal USDRate
		{
			set {_USDRate = value;}
			get {return _USDRate;}
		}

		private string _OpName = "";

		public string OpName
		{
			set {_OpName = value;}
			get {return _OpName;}
		}

		private string _OpCode = "";

		public string OpCode
		{
			set {_OpCode = value;}
			get {return _OpCode;}
		}

		private string _Memo = "";

		public string Memo
		{
			set {_Memo = value;}
			get {return _Memo;}
		}

		private string _Status = "";

		public string Status
		{
			set {_Status = value;}
			get {return _Status;}
		}

		private int _SortID;

		public int SortID
		{
			set {_SortID = value;}
			get {return _SortID;}
		}

		/// <summary>
		/// The collections are created or fetched before any registration because every block below
		/// writes into all of them. Each block adds one name, in the same order as the properties
		/// above, so the ordered list, the label table and the column positions stay in step.
		/// </summary>
		private CPara_270139()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			
			// _list maps each name to its CTableColumn and _column_list maps each name to a
			// display label. Hashtable.Add throws on a repeated key, so every insert below first
			// checks ContainsKey.
			_list = new Hashtable();
			_column_list = new Hashtable();

			// Keeps the names in registration order, which neither Hashtable does. Contains is a
			// linear scan, and checking it before each Add keeps the names unique.
			_arraylist=new ArrayList();
			

			// Every block follows the same order: parameter, then name, then label, then column.
			// The last CTableColumn argument is the running position, 1 here, and the second
			// argument is empty for every column in this class.
			_propertycollection.Add( new ParaProperty("EditMode", 
				ParameterDirection.Input, SqlDbType.Int) );

			if(!_arraylist.Contains("EditMode"))
				_arraylist.Add("EditMode");
			if(!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode","EditMode");
			if(!_list.ContainsKey("EditMode"))
				_list.Add("EditMode",new CTableColumn("EditMode", "", "Int", 1));


			_propertycollection.Add( new ParaProperty("ID", 
				ParameterDirection.InputOutput, SqlDbType.Int) );

			if(!_arraylist.Contains("ID"))
				_arraylist.Add("ID");
			if(!_column_list.ContainsKey("ID"))
				_column_list.Add("ID","单据ID");
			if(!_list.ContainsKey("ID"))
				_list.Add("ID",new CTableColumn("ID", "", "Int", 2));


			_propertycollection.Add( new ParaProperty("CarryDetailID", 
				ParameterDirection.Input, SqlDbType.Int) );

			if(!_arraylist.Contains("CarryDetailID"))
				_arraylist.Add("CarryDetailID");
			if(!_column_list.ContainsKey("CarryDetailID"))
				_column_list.Add("CarryDetailID","出运明细ID");
			if(!_list.ContainsKey("CarryDetailID"))
				_list.Add("CarryDetailID",new CTableColumn("CarryDetailID", "", "Int", 3));


			_propertycollection.Add( new ParaProperty("CarryDetailNo", 
				ParameterDirection.Input, SqlDbType.VarChar) );

			if(!_arraylist.Contains("CarryDetailNo"))
				_arraylist.Add("CarryDetailNo");
			if(!_column_list.ContainsKey("CarryDetailNo"))
				_column_list.Add("CarryDetailNo","出运单号");
			if(!_list.ContainsKey("CarryDetailNo"))
				_list.Add("CarryDetailNo",new CTableColumn("CarryDetailNo", "", "VarChar", 4));


			_propertycollection.Add( new ParaProperty("FeeDetailID", 
				ParameterDirection.Input, SqlDbType.Int) );

			if(!_arraylist.Contains("FeeDetailID"))
				_arraylist.Add("FeeDetailID");
			if(!_column_list.ContainsKey("FeeDetailID"))
				_column_list.Add("FeeDetailID","费用明细ID");
			if(!_list.ContainsKey("FeeDetailID"))
				_list.Add("FeeDetailID",new CTableColumn("FeeDetailID", "", "Int", 5));


			_propertycollection.Add( new ParaProperty("FeeNo", 
				ParameterDirection.Input, SqlDbType.VarChar) );

			if(!_arraylist.Contains("FeeNo"))
				_arraylist.Add("FeeNo");
			if(!_column_list.ContainsKey("FeeNo"))
				_column_list.Add("FeeNo","费用编号");
			if(!_list.ContainsKey("FeeNo"))
				_list.Add("FeeNo",new CTableColumn("FeeNo", "", "VarChar", 6));


			_propertycollection.Add( new ParaProperty("FeeDate", 
				ParameterDirection.Input, SqlDbType.DateTime) );

			if(!_arraylist.Contains("FeeDate"))
				_arraylist.Add("FeeDate");
			if(!_column_list.ContainsKey("FeeDate"))
				_column_list.Add("FeeDate","登记日期");
			if(!_list.ContainsKey("FeeDate"))
				_list.Add("FeeDate",new CTableColumn("FeeDate", "", "DateTime", 7));


			_propertycollection.Add( new ParaProperty("CustName", 
				ParameterDirection.Input, SqlDbType.VarChar) );

			if(!_arraylist.Contains("CustName"))
				_arraylist.Add("CustName");
			if(!_column_list.ContainsKey("CustName"))
				_column_list.Add("CustName","收款单位");
			if(!_list.ContainsKey("CustName"))
				_list.Add("CustName",new CTableColumn("CustName", "", "VarChar", 8));


			_propertycollection.Add( new ParaProperty("iFeeName", 
				ParameterDirection.Input, SqlDbType.Int) );

			if(!_arraylist.Contains("iFeeName"))
				_arraylist.Add("iFeeName");
			if(!_column_list.ContainsKey("iFeeName"))
				_column_list.Add("iFeeName","费用名称");
			if(!_list.ContainsKey("iFeeName"))
				_list.Add("iFeeName",new CTableColumn("iFeeName", "", "Int", 9));


			_propertycollection.Add( new ParaProperty("ContractNo", 
				ParameterDirection.Input, SqlDbType.VarChar) );

			if(!_arraylist.Contains("ContractNo"))
				_arraylist.Add("ContractNo");
			if(!_column_list.ContainsKey("ContractNo"))
				_column_list.Add("ContractNo","合同号");
			if(!_list.ContainsKey("ContractNo"))
				_list.Add("ContractNo",new CTableColumn("ContractNo", "", "VarChar", 10));


			_propertycollection.Add( new ParaProperty("ContractID", 
				ParameterDirection.Input, SqlDbType.Int) );

			if(!_arraylist.Contains("ContractID"))
				_arraylist.Add("ContractID");
			if(!_column_list.ContainsKey("ContractID"))
				_column_list.Add("ContractID","合同ID");
			if(!_list.ContainsKey("ContractID"))
				_list.Add("ContractID",new CTableColumn("ContractID", "", "Int", 11));


			_propertycollection.Add( new ParaProperty("StockNo", 
				ParameterDirection.Input, SqlDbType.VarChar) );

			if(!_arraylist.Contains("StockNo"))
				_arraylist.Add("StockNo");
			if(!_column_list.ContainsKey("StockNo"))
				_column_list.Add("StockNo","采购单号");
			if(!_list.ContainsKey("StockNo"))
				_list.Add("StockNo",new CTableColumn("StockNo", "", "VarChar", 12));


			_propertycollection.Add( new ParaProperty("StockID", 
				ParameterDirection.Input, SqlDbType.Int) );

			if(!_arraylist.Contains("StockID"))
				_arraylist.Add("StockID");
			// Labels need not be unique: StockID reuses StockNo's label, and OpCode below reuses
			// OpName's. Look columns up by key, not by label.
			if(!_column_list.ContainsKey("StockID"))
				_column_list.Add("StockID","采购单号");
			if(!_list.ContainsKey("StockID"))
				_list.Add("StockID",new CTableColumn("StockID", "", "Int", 13));


			_propertycollection.Add( new ParaProperty("FarePrice", 
				ParameterDirection.Input, SqlDbType.Decimal) );

			if(!_arraylist.Contains("FarePrice"))
				_arraylist.Add("FarePrice");
			if(!_column_list.ContainsKey("FarePrice"))
				_column_list.Add("FarePrice","费用");
			if(!_list.ContainsKey("FarePrice"))
				_list.Add("FarePrice",new CTableColumn("FarePrice", "", "Decimal", 14));


			_propertycollection.Add( new ParaProperty("MoneyKind", 
				ParameterDirection.Input, SqlDbType.Char) );

			if(!_arraylist.Contains("MoneyKind"))
				_arraylist.Add("MoneyKind");
			if(!_column_list.ContainsKey("MoneyKind"))
				_column_list.Add("MoneyKind","币种");
			if(!_list.ContainsKey("MoneyKind"))
				_list.Add("MoneyKind",new CTableColumn("MoneyKind", "", "Char", 15));


			_propertycollection.Add( new ParaProperty("RMBRate", 
				ParameterDirection.Input, SqlDbType.Decimal) );

			if(!_arraylist.Contains("RMBRate"))
				_arraylist.Add("RMBRate");
			if(!_column_list.ContainsKey("RMBRate"))
				_column_list.Add("RMBRate","人民币汇率");
			if(!_list.ContainsKey("RMBRate"))
				_list.Add("RMBRate",new CTableColumn("RMBRate", "", "Decimal", 16));


			_propertycollection.Add( new ParaProperty("USDRate", 
				ParameterDirection.Input, SqlDbType.Decimal) );

			if(!_arraylist.Contains("USDRate"))
				_arraylist.Add("USDRate");
			if(!_column_list.ContainsKey("USDRate"))
				_column_list.Add("USDRate","美元汇率");
			if(!_list.ContainsKey("USDRate"))
				_list.Add("USDRate",new CTableColumn("USDRate", "", "Decimal", 17));


			_propertycollection.Add( new ParaProperty("OpName", 
				ParameterDirection.Input, SqlDbType.VarChar) );

			if(!_arraylist.Contains("OpName"))
				_arraylist.Add("OpName");
			if(!_column_list.ContainsKey("OpName"))
				_column_list.Add("OpName","登记人");
			if(!_list.ContainsKey("OpName"))
				_list.Add("OpName",new CTableColumn("OpName", "", "VarChar", 18));


			_propertycollection.Add( new ParaProperty("OpCode", 
				ParameterDirection.Input, SqlDbType.VarChar) );

			if(!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode","登记人");
			if(!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar", 19));


			_propertycollection.Add( new ParaProperty("Memo", 
				ParameterDirection.Input, SqlDbType.VarChar) );

			if(!_arraylist.Contains("Memo"))
				_arraylist.Add("Memo");
			if(!_column_list.ContainsKey("Memo"))
				_column_list.Add("Memo","备注");
			if(!_list.ContainsKey("Memo"))
				_list.Add("Memo",new CTableColumn("Memo", "", "VarChar", 20));


			_propertycollection.Add( new ParaProperty("Status", 
				ParameterDirection.Input, SqlDbType.Char) );

			if(!_arraylist.Contains("Status"))
				_arraylist.Add("Status");
			if(!_column_list.ContainsKey("Status"))
				_column_list.Add("Status","状态");
			if(!_list.ContainsKey("Status"))
				_list.Add("Status",new CTableColumn("Status", "", "Char", 21));


			// This is the last block, and its position of 22 equals the number of properties. A
			// property added after it would take 23 and keep the sequence unbroken.
			_propertycollection.Add( new ParaProperty("SortID", 
				ParameterDirection.Input, SqlDbType.Int) );

			if(!_arraylist.Contains("SortID"))
				_arraylist.Add("SortID");
			if(!_column_list.ContainsKey("SortID"))
				_column_list.Add("SortID","排序");
			if(!_list.ContainsKey("SortID"))
				_list.Add("SortID",new CTableColumn("SortID", "", "Int", 22));


		}

		
		/// <summary>
		/// Returns a fresh object on every call, so each caller gets its own field values and newly
		/// built local collections; nothing is cached.
		/// </summary>
		public static CPara_270139 Instance()
		 {
			return new CPara_270139();
		 }
	} // 	public class CPara_270139 : CParaBase

} // namespace PelteVio.Common
