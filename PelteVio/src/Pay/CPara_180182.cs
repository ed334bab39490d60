/*
 * Describes a set of 22 input parameters for a payment-area record. Each value lives in a typed
 * field behind a plain get/set property. The private constructor registers every parameter's name,
 * SQL type, display label and position in lookup collections inherited from CParaBase.
 * Registration runs in one fixed sequence, so a name's place in _arraylist and the ordinal given
 * to CTableColumn both follow field declaration order, from 1 for EditMode to 22 for Memo. Callers
 * get an object only through Instance and then assign properties; the shown code does no
 * validation or conversion of the assigned values.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
    /// <summary>
    /// Holds the values for one call and, through the base-class collections, the metadata that
    /// describes them. Property names and the string literals in the constructor match exactly, so
    /// renaming a property without also changing those literals leaves the two out of step.
    /// </summary>
    public class CPara_180182 : CParaBase
    {		
        /// <summary>
        /// Integers start at 0, strings at empty text and decimals at 0M, so an object from
        /// Instance carries these values for any property the caller never sets.
        /// </summary>
        private int 	_EditMode = 0;
		private int 	_PayType = 0;
		private int 	_CustID = 0;
		private string 	_CustName = "";
		private string 	_CustOpCode = "";
		private int 	_SourceType = 0;
		private int 	_SourceID = 0;
		private string 	_SourceNo = "";
		/// <summary>
		/// SourceDate is kept as text, although the constructor registers it with
		/// SqlDbType.DateTime and column type "DateTime"; nothing shown parses it, so the string
		/// stays exactly as assigned.
		/// </summary>
		private string 	_SourceDate = "1999-1-1";
		private int 	_SourceDtlID = 0;
		private int 	_SourceDtlCfID = 0;
		private string 	_InvNo = "";
		private string 	_ContractNo = "";
		private string 	_StockNo = "";
		private string 	_Summary = "";
		private decimal 	_GoodsNum = 0M;
		private int 	_MoneyKindID = 0;
		/// <summary>
		/// ExchangeRate starts at 0M rather than 1, and nothing shown fills it from MoneyKindID.
		/// </summary>
		private decimal 	_ExchangeRate = 0M;
		private decimal 	_Price = 0M;
		private decimal 	_TotalPrice = 0M;
		private int 	_CalcFlag = 0;
		private string 	_Memo = "";

        /// <summary>
        /// Each property reads and writes its backing field directly with no checks, so null
        /// strings, negative amounts or out-of-range flags are stored as given.
        /// </summary>
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
	    public int PayType
        {
            get { return _PayType; }
            set { _PayType = value; }
        }
	    public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }
	    public string CustName
        {
            get { return _CustName; }
            set { _CustName = value; }
        }
	    public string CustOpCode
        {
            get { return _CustOpCode; }
            set { _CustOpCode = value; }
        }
	    public int SourceType
        {
            get { return _SourceType; }
            set { _SourceType = value; }
        }
	    public int SourceID
        {
            get { return _SourceID; }
            set { _SourceID = value; }
        }
	    public string SourceNo
        {
            get { return _SourceNo; }
            set { _SourceNo = value; }
        }
	    public string SourceDate
        {
            get { return _SourceDate; }
            set { _SourceDate = value; }
        }
	    public int SourceDtlID
        {
            get { return _SourceDtlID; }
            set { _SourceDtlID = value; }
        }
	    public int SourceDtlCfID
        {
            get { return _SourceDtlCfID; }
            set { _SourceDtlCfID = value; }
        }
	    public string InvNo
        {
            get { return _InvNo; }
            set { _InvNo = value; }
        }
	    public string ContractNo
        {
            get { return _ContractNo; }
            set { _ContractNo = value; }
        }
	    public string StockNo
        {
            get { return _StockNo; }
            set { _StockNo = value; }
        }
	    public string Summary
        {
            get { return _Summary; }
            set { _Summary = value; }
        }
	    public decimal GoodsNum
        {
            get { return _GoodsNum; }
            set { _GoodsNum = value; }
        }
	    public int MoneyKindID
        {
            get { return _MoneyKindID; }
            set { _MoneyKindID = value; }
        }
	    public decimal ExchangeRate
        {
            get { return _ExchangeRate; }
            set { _ExchangeRate = value; }
        }
	    public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
	    public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }
	    public int CalcFlag
        {
            get { return _CalcFlag; }
            set { _CalcFlag = value; }
        }
	    public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }
        /// <summary>
        /// Private, so Instance is the only way to build one from outside the class. It first binds
        /// the five inherited collections. Then, for each parameter in declaration order, it adds a
        /// ParaProperty with Input direction and its SqlDbType, appends the name to _arraylist,
        /// maps the name to a display label in _column_list, and stores a CTableColumn under the
        /// name in _list.
        /// </summary>
        private CPara_180182()
		{
			// These two come from their own Instance factories rather than from new; the unguarded
			// Add calls below do not check them for entries already present.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// These two hashtables and the list are created new here, so each object gets its own
			// name list, label map and column metadata.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// EditMode is the only parameter whose label in _column_list is its own name; every
			// other parameter maps to a descriptive label.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// _arraylist, _column_list and _list were just created empty, and each of the 22 names
			// appears once. As a result, every Contains and ContainsKey guard in this constructor
			// finds its name absent, and every Add runs.
			if( ! _arraylist.Contains("EditMode")) 
			{
				_arraylist.Add("EditMode");
			}
			if( ! _column_list.ContainsKey("EditMode")) 
			{
				_column_list.Add("EditMode", "EditMode");
			}
			if( ! _list.ContainsKey("EditMode")) 
			{
				// The CTableColumn arguments are the name, a second string that is empty except
				// for MoneyKindID, the type as text, and a 1-based ordinal. The ordinal starts at
				// 1 here and rises by one per parameter, so PayType gets 2 and Memo gets 22.
				_list.Add("EditMode",new CTableColumn("EditMode", "", "Int",1));
			}
			_propertycollection.Add(new ParaProperty("PayType",ParameterDirection.Input,SqlDbType.Int));
			if( ! _arraylist.Contains("PayType")) 
			{
				_arraylist.Add("PayType");
			}
			if( ! _column_list.ContainsKey("PayType")) 
			{
				_column_list.Add("PayType", "类型");
			}
			if( ! _list.ContainsKey("PayType")) 
			{
				_list.Add("PayType",new CTableColumn("PayType", "", "Int",2));
			}
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if( ! _arraylist.Contains("CustID")) 
			{
				_arraylist.Add("CustID");
			}
			if( ! _column_list.ContainsKey("CustID")) 
			{
				_column_list.Add("CustID", "客户ID");
			}
			if( ! _list.ContainsKey("CustID")) 
			{
				_list.Add("CustID",new CTableColumn("CustID", "", "Int",3));
			}
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
			if( ! _arraylist.Contains("CustName")) 
			{
				_arraylist.Add("CustName");
			}
			if( ! _column_list.ContainsKey("CustName")) 
			{
				_column_list.Add("CustName", "客户名称");
			}
			if( ! _list.ContainsKey("CustName")) 
			{
				_list.Add("CustName",new CTableColumn("CustName", "", "VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if( ! _arraylist.Contains("CustOpCode")) 
			{
				_arraylist.Add("CustOpCode");
			}
			if( ! _column_list.ContainsKey("CustOpCode")) 
			{
				_column_list.Add("CustOpCode", "业务员");
			}
			if( ! _list.ContainsKey("CustOpCode")) 
			{
				_list.Add("CustOpCode",new CTableColumn("CustOpCode", "", "VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("SourceType",ParameterDirection.Input,SqlDbType.Int));
			if( ! _arraylist.Contains("SourceType")) 
			{
				_arraylist.Add("SourceType");
			}
			if( ! _column_list.ContainsKey("SourceType")) 
			{
				_column_list.Add("SourceType", "单据类型");
			}
			if( ! _list.ContainsKey("SourceType")) 
			{
				_list.Add("SourceType",new CTableColumn("SourceType", "", "Int",6));
			}
			_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.Input,SqlDbType.Int));
			if( ! _arraylist.Contains("SourceID")) 
			{
				_arraylist.Add("SourceID");
			}
			if( ! _column_list.ContainsKey("SourceID")) 
			{
				_column_list.Add("SourceID", "单据ID");
			}
			if( ! _list.ContainsKey("SourceID")) 
			{
				_list.Add("SourceID",new CTableColumn("SourceID", "", "Int",7));
			}
			_propertycollection.Add(new ParaProperty("SourceNo",ParameterDirection.Input,SqlDbType.VarChar));
			if( ! _arraylist.Contains("SourceNo")) 
			{
				_arraylist.Add("SourceNo");
			}
			if( ! _column_list.ContainsKey("SourceNo")) 
			{
				_column_list.Add("SourceNo", "单据号");
			}
			if( ! _list.ContainsKey("SourceNo")) 
			{
				_list.Add("SourceNo",new CTableColumn("SourceNo", "", "VarChar",8));
			}
			// The metadata registers SourceDate as DateTime, while the field and property store it
			// as a string.
			_propertycollection.Add(new ParaProperty("SourceDate",ParameterDirection.Input,SqlDbType.DateTime));
			if( ! _arraylist.Contains("SourceDate")) 
			{
				_arraylist.Add("SourceDate");
			}
			if( ! _column_list.ContainsKey("SourceDate")) 
			{
				_column_list.Add("SourceDate", "单据日期");
			}
			if( ! _list.ContainsKey("SourceDate")) 
			{
				_list.Add("SourceDate",new CTableColumn("SourceDate", "", "DateTime",9));
			}
			_propertycollection.Add(new ParaProperty("SourceDtlID",ParameterDirection.Input,SqlDbType.Int));
			if( ! _arraylist.Contains("SourceDtlID")) 
			{
				_arraylist.Add("SourceDtlID");
			}
			if( ! _column_list.ContainsKey("SourceDtlID")) 
			{
				_column_list.Add("SourceDtlID", "单据明细ID");
			}
			if( ! _list.ContainsKey("SourceDtlID")) 
			{
				_list.Add("SourceDtlID",new CTableColumn("SourceDtlID", "", "Int",10));
			}
			_propertycollection.Add(new ParaProperty("SourceDtlCfID",ParameterDirection.Input,SqlDbType.Int));
			if( ! _arraylist.Contains("SourceDtlCfID")) 
			{
				_arraylist.Add("SourceDtlCfID");
			}
			if( ! _column_list.ContainsKey("SourceDtlCfID")) 
			{
				_column_list.Add("SourceDtlCfID", "明细拆分ID");
			}
			if( ! _list.ContainsKey("SourceDtlCfID")) 
			{
				_list.Add("SourceDtlCfID",new CTableColumn("SourceDtlCfID", "", "Int",11));
			}
			_propertycollection.Add(new ParaProperty("InvNo",ParameterDirection.Input,SqlDbType.VarChar));
			if( ! _arraylist.Contains("InvNo")) 
			{
				_arraylist.Add("InvNo");
			}
			if( ! _column_list.ContainsKey("InvNo")) 
			{
				_column_list.Add("InvNo", "发票号");
			}
			if( ! _list.ContainsKey("InvNo")) 
			{
				_list.Add("InvNo",new CTableColumn("InvNo", "", "VarChar",12));
			}
			_propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.Input,SqlDbType.VarChar));
			if( ! _arraylist.Contains("ContractNo")) 
			{
				_arraylist.Add("ContractNo");
			}
			if( ! _column_list.ContainsKey("ContractNo")) 
			{
				_column_list.Add("ContractNo", "外销合同号");
			}
			if( ! _list.ContainsKey("ContractNo")) 
			{
				_list.Add("ContractNo",new CTableColumn("ContractNo", "", "VarChar",13));
			}
			_propertycollection.Add(new ParaProperty("StockNo",ParameterDirection.Input,SqlDbType.VarChar));
			if( ! _arraylist.Contains("StockNo")) 
			{
				_arraylist.Add("StockNo");
			}
			if( ! _column_list.ContainsKey("StockNo")) 
			{
				_column_list.Add("StockNo", "采购合同号");
			}
			if( ! _list.ContainsKey("StockNo")) 
			{
				_list.Add("StockNo",new CTableColumn("StockNo", "", "VarChar",14));
			}
			_propertycollection.Add(new ParaProperty("Summary",ParameterDirection.Input,SqlDbType.VarChar));
			if( ! _arraylist.Contains("Summary")) 
			{
				_arraylist.Add("Summary");
			}
			if( ! _column_list.ContainsKey("Summary")) 
			{
				_column_list.Add("Summary", "摘要");
			}
			if( ! _list.ContainsKey("Summary")) 
			{
				_list.Add("Summary",new CTableColumn("Summary", "", "VarChar",15));
			}
			// GoodsNum begins the decimal parameters at ordinals 16, 18, 19 and 20 (GoodsNum,
			// ExchangeRate, Price, TotalPrice); MoneyKindID, an Int at ordinal 17, sits between
			// them.
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.Input,SqlDbType.Decimal));
			if( ! _arraylist.Contains("GoodsNum")) 
			{
				_arraylist.Add("GoodsNum");
			}
			if( ! _column_list.ContainsKey("GoodsNum")) 
			{
				_column_list.Add("GoodsNum", "数量");
			}
			if( ! _list.ContainsKey("GoodsNum")) 
			{
				_list.Add("GoodsNum",new CTableColumn("GoodsNum", "", "Decimal",16));
			}
			_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.Input,SqlDbType.Int));
			// MoneyKindID is the only parameter also placed in _qurycollection. It is wrapped by
			// CQueryShowPara.Instance around a CTableColumn carrying "DictCurrency" as its second
			// argument.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID", "DictCurrency", "Int",17)));
			if( ! _arraylist.Contains("MoneyKindID")) 
			{
				_arraylist.Add("MoneyKindID");
			}
			if( ! _column_list.ContainsKey("MoneyKindID")) 
			{
				_column_list.Add("MoneyKindID", "币种");
			}
			if( ! _list.ContainsKey("MoneyKindID")) 
			{
				// This _list entry repeats the name, "DictCurrency", type and ordinal 17 used for
				// the query entry, so both collections describe the column alike; changing one
				// without the other makes them disagree.
				_list.Add("MoneyKindID",new CTableColumn("MoneyKindID", "DictCurrency", "Int",17));
			}
			_propertycollection.Add(new ParaProperty("ExchangeRate",ParameterDirection.Input,SqlDbType.Decimal));
			if( ! _arraylist.Contains("ExchangeRate")) 
			{
				_arraylist.Add("ExchangeRate");
			}
			if( ! _column_list.ContainsKey("ExchangeRate")) 
			{
				_column_list.Add("ExchangeRate", "汇率");
			}
			if( ! _list.ContainsKey("ExchangeRate")) 
			{
				_list.Add("ExchangeRate",new CTableColumn("ExchangeRate", "", "Decimal",18));
			}
			_propertycollection.Add(new ParaProperty("Price",ParameterDirection.Input,SqlDbType.Decimal));
			if( ! _arraylist.Contains("Price")) 
			{
				_arraylist.Add("Price");
			}
			if( ! _column_list.ContainsKey("Price")) 
			{
				_column_list.Add("Price", "单价");
			}
			if( ! _list.ContainsKey("Price")) 
			{
				_list.Add("Price",new CTableColumn("Price", "", "Decimal",19));
			}
			_propertycollection.Add(new ParaProperty("TotalPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if( ! _arraylist.Contains("TotalPrice")) 
			{
				_arraylist.Add("TotalPrice");
			}
			if( ! _column_list.ContainsKey("TotalPrice")) 
			{
				_column_list.Add("TotalPrice", "原币金额");
			}
			if( ! _list.ContainsKey("TotalPrice")) 
			{
				_list.Add("TotalPrice",new CTableColumn("TotalPrice", "", "Decimal",20));
			}
			// CalcFlag is registered as Int, and the shown code sets no limit on its values.
			_propertycollection.Add(new ParaProperty("CalcFlag",ParameterDirection.Input,SqlDbType.Int));
			if( ! _arraylist.Contains("CalcFlag")) 
			{
				_arraylist.Add("CalcFlag");
			}
			if( ! _column_list.ContainsKey("CalcFlag")) 
			{
				_column_list.Add("CalcFlag", "正负标志");
			}
			if( ! _list.ContainsKey("CalcFlag")) 
			{
				_list.Add("CalcFlag",new CTableColumn("CalcFlag", "", "Int",21));
			}
			// Memo is the last registration, with ordinal 22, leaving _arraylist holding 22 names
			// in declaration order from EditMode to Memo.
			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
			if( ! _arraylist.Contains("Memo")) 
			{
				_arraylist.Add("Memo");
			}
			if( ! _column_list.ContainsKey("Memo")) 
			{
				_column_list.Add("Memo", "备注");
			}
			if( ! _list.ContainsKey("Memo")) 
			{
				_list.Add("Memo",new CTableColumn("Memo", "", "VarChar",22));
			}
		}
        /// <summary>
        /// Returns a newly constructed object on every call, each starting with the field defaults
        /// and its own freshly built _list, _column_list and _arraylist.
        /// </summary>
        public static CPara_180182 Instance()
        {
            return new CPara_180182();
        }
    }
}
