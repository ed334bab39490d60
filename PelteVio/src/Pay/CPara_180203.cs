/*
 * Describes a twenty-five-field parameter set for a record tied to a source document, and holds
 * the values for it. The private constructor registers each field into four collections from
 * CParaBase in one shared order, so the ordinals passed to CTableColumn run from 1 to 25 without
 * gaps. Two fields, CustOpCode and MoneyKindID, are also put into the query collection together
 * with a lookup name. The typed properties below store values only. The names in the collections
 * are plain strings, so renaming a property means editing every matching literal in the
 * constructor as well.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Collections;


namespace PelteVio.Pay
{
    /// <summary>
    /// Has no behaviour beyond filling the inherited collections and storing the values a caller
    /// sets.
    /// </summary>
    public class CPara_180203 : CParaBase
    {
        /// <summary>
        /// Each block follows one pattern: add a ParaProperty, then add the name to _arraylist, a
        /// caption to _column_list and a CTableColumn to _list. Each step is guarded, so a name
        /// that is already present is skipped instead of throwing from Hashtable.Add. _arraylist
        /// keeps the order of the blocks below, but the ordinal argument is a literal and does not
        /// follow along if a block is moved.
        /// </summary>
        private CPara_180203()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // EditMode and ID take ordinals 1 and 2 here, as they do in CPara_180200.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
                _arraylist.Add("EditMode");

            if (!_column_list.ContainsKey("EditMode"))
                _column_list.Add("EditMode", "EditMode");

            if (!_list.ContainsKey("EditMode"))
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

           
			 // ID is the only InputOutput parameter in this set, so it is the one value a call can
			 // hand back through its parameter; every other field is Input.
			 _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
                _arraylist.Add("ID");

            if (!_column_list.ContainsKey("ID"))
                _column_list.Add("ID", "ID");

            if (!_list.ContainsKey("ID"))
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));

           
			 // This field and most of the others pass an empty second argument to CTableColumn,
			 // unlike CustOpCode and MoneyKindID below, which pass a lookup name there.
			 _propertycollection.Add(new ParaProperty("WTID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("WTID"))
                _arraylist.Add("WTID");

            if (!_column_list.ContainsKey("WTID"))
                _column_list.Add("WTID", "委托方ID");

            if (!_list.ContainsKey("WTID"))
                _list.Add("WTID", new CTableColumn("WTID", "", "Int", 3));

           
			 _propertycollection.Add(new ParaProperty("WTName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("WTName"))
                _arraylist.Add("WTName");

            if (!_column_list.ContainsKey("WTName"))
                _column_list.Add("WTName", "委托方名称");

            if (!_list.ContainsKey("WTName"))
                _list.Add("WTName", new CTableColumn("WTName", "", "VarChar", 4));

           
			 // CustID and CustName, like WTID and WTName above, are kept as separate id and name
			 // fields, and nothing here checks that they belong together.
			 _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("CustID"))
                _arraylist.Add("CustID");

            if (!_column_list.ContainsKey("CustID"))
                _column_list.Add("CustID", "客户ID");

            if (!_list.ContainsKey("CustID"))
                _list.Add("CustID", new CTableColumn("CustID", "", "Int", 5));

           
			 _propertycollection.Add(new ParaProperty("CustName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustName"))
                _arraylist.Add("CustName");

            if (!_column_list.ContainsKey("CustName"))
                _column_list.Add("CustName", "客户名称");

            if (!_list.ContainsKey("CustName"))
                _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 6));

           
			// CustOpCode is also registered in _qurycollection, wrapped in CQueryShowPara, and
			// that call has no duplicate guard. It builds its own CTableColumn with the same
			// arguments as the _list entry below (DictUser source, ordinal 7). The two are
			// separate objects, so both literals must be edited together.
			_propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode","DictUser", "VarChar", 7)));
            if (!_arraylist.Contains("CustOpCode"))
                _arraylist.Add("CustOpCode");

            if (!_column_list.ContainsKey("CustOpCode"))
                _column_list.Add("CustOpCode", "业务员");

            if (!_list.ContainsKey("CustOpCode"))
                _list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 7));

           
			 // SourceType, SourceID, SourceNo and SourceDate are four independent parameters; none
			 // is derived from another here, so each keeps whatever a caller sets.
			 _propertycollection.Add(new ParaProperty("SourceType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SourceType"))
                _arraylist.Add("SourceType");

            if (!_column_list.ContainsKey("SourceType"))
                _column_list.Add("SourceType", "单据类型");

            if (!_list.ContainsKey("SourceType"))
                _list.Add("SourceType", new CTableColumn("SourceType", "", "Int", 8));

           
			 _propertycollection.Add(new ParaProperty("SourceID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SourceID"))
                _arraylist.Add("SourceID");

            if (!_column_list.ContainsKey("SourceID"))
                _column_list.Add("SourceID", "单据ID");

            if (!_list.ContainsKey("SourceID"))
                _list.Add("SourceID", new CTableColumn("SourceID", "", "Int", 9));

           
			 _propertycollection.Add(new ParaProperty("SourceNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("SourceNo"))
                _arraylist.Add("SourceNo");

            if (!_column_list.ContainsKey("SourceNo"))
                _column_list.Add("SourceNo", "单据号");

            if (!_list.ContainsKey("SourceNo"))
                _list.Add("SourceNo", new CTableColumn("SourceNo", "", "VarChar", 10));

           
			 // SourceDate is registered as SqlDbType.DateTime with type text DateTime, while the
			 // matching property is a string. The value is held as text, and the DateTime typing
			 // exists only in these registrations. The same holds for OccurDate.
			 _propertycollection.Add(new ParaProperty("SourceDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("SourceDate"))
                _arraylist.Add("SourceDate");

            if (!_column_list.ContainsKey("SourceDate"))
                _column_list.Add("SourceDate", "单据日期");

            if (!_list.ContainsKey("SourceDate"))
                _list.Add("SourceDate", new CTableColumn("SourceDate", "", "DateTime", 11));

           
			 // SourceDtlID and SourceDtlCfID are plain Input ints like SourceID; an unset one
			 // reads 0.
			 _propertycollection.Add(new ParaProperty("SourceDtlID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SourceDtlID"))
                _arraylist.Add("SourceDtlID");

            if (!_column_list.ContainsKey("SourceDtlID"))
                _column_list.Add("SourceDtlID", "单据明细ID");

            if (!_list.ContainsKey("SourceDtlID"))
                _list.Add("SourceDtlID", new CTableColumn("SourceDtlID", "", "Int", 12));

           
			 _propertycollection.Add(new ParaProperty("SourceDtlCfID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SourceDtlCfID"))
                _arraylist.Add("SourceDtlCfID");

            if (!_column_list.ContainsKey("SourceDtlCfID"))
                _column_list.Add("SourceDtlCfID", "明细拆分ID");

            if (!_list.ContainsKey("SourceDtlCfID"))
                _list.Add("SourceDtlCfID", new CTableColumn("SourceDtlCfID", "", "Int", 13));

           
			 // InvNo, ContractNo and StockNo are free text with empty defaults; their CTableColumn
			 // entries carry VarChar and no lookup source.
			 _propertycollection.Add(new ParaProperty("InvNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("InvNo"))
                _arraylist.Add("InvNo");

            if (!_column_list.ContainsKey("InvNo"))
                _column_list.Add("InvNo", "发票号");

            if (!_list.ContainsKey("InvNo"))
                _list.Add("InvNo", new CTableColumn("InvNo", "", "VarChar", 14));

           
			 _propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ContractNo"))
                _arraylist.Add("ContractNo");

            if (!_column_list.ContainsKey("ContractNo"))
                _column_list.Add("ContractNo", "外销合同号");

            if (!_list.ContainsKey("ContractNo"))
                _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 15));

           
			 _propertycollection.Add(new ParaProperty("StockNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("StockNo"))
                _arraylist.Add("StockNo");

            if (!_column_list.ContainsKey("StockNo"))
                _column_list.Add("StockNo", "采购合同号");

            if (!_list.ContainsKey("StockNo"))
                _list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 16));

           
			 _propertycollection.Add(new ParaProperty("Summary", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Summary"))
                _arraylist.Add("Summary");

            if (!_column_list.ContainsKey("Summary"))
                _column_list.Add("Summary", "摘要");

            if (!_list.ContainsKey("Summary"))
                _list.Add("Summary", new CTableColumn("Summary", "", "VarChar", 17));

           
			// MoneyKindID is the second field with a query entry. It is built the same way as
			// CustOpCode's, but with DictCurrency as the source and ordinal 18, matching the _list
			// entry below.
			_propertycollection.Add(new ParaProperty("MoneyKindID", ParameterDirection.Input, SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID", "DictCurrency", "Int", 18)));
            if (!_arraylist.Contains("MoneyKindID"))
                _arraylist.Add("MoneyKindID");

            if (!_column_list.ContainsKey("MoneyKindID"))
                _column_list.Add("MoneyKindID", "币种");

            if (!_list.ContainsKey("MoneyKindID"))
                _list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "Int", 18));

           
			 // ExchangeRate, foreignAmt and Amount are registered as Decimal in both the
			 // ParaProperty and the type text, and their properties are C# decimal. Nothing here
			 // computes Amount from foreignAmt and ExchangeRate; each is stored exactly as set.
			 // For example, foreignAmt 100 and ExchangeRate 7 leave Amount at 0 until a caller
			 // sets it to 700.
			 _propertycollection.Add(new ParaProperty("ExchangeRate", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("ExchangeRate"))
                _arraylist.Add("ExchangeRate");

            if (!_column_list.ContainsKey("ExchangeRate"))
                _column_list.Add("ExchangeRate", "汇率");

            if (!_list.ContainsKey("ExchangeRate"))
                _list.Add("ExchangeRate", new CTableColumn("ExchangeRate", "", "Decimal", 19));

           
			 // The key is foreignAmt with a lower-case f, and it must be spelled that way in all
			 // four places, because Hashtable key lookups and ArrayList.Contains compare these
			 // strings case-sensitively.
			 _propertycollection.Add(new ParaProperty("foreignAmt", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("foreignAmt"))
                _arraylist.Add("foreignAmt");

            if (!_column_list.ContainsKey("foreignAmt"))
                _column_list.Add("foreignAmt", "原币金额");

            if (!_list.ContainsKey("foreignAmt"))
                _list.Add("foreignAmt", new CTableColumn("foreignAmt", "", "Decimal", 20));

           
			 _propertycollection.Add(new ParaProperty("Amount", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("Amount"))
                _arraylist.Add("Amount");

            if (!_column_list.ContainsKey("Amount"))
                _column_list.Add("Amount", "本币金额");

            if (!_list.ContainsKey("Amount"))
                _list.Add("Amount", new CTableColumn("Amount", "", "Decimal", 21));

           
			 _propertycollection.Add(new ParaProperty("OccurDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("OccurDate"))
                _arraylist.Add("OccurDate");

            if (!_column_list.ContainsKey("OccurDate"))
                _column_list.Add("OccurDate", "发生日期");

            if (!_list.ContainsKey("OccurDate"))
                _list.Add("OccurDate", new CTableColumn("OccurDate", "", "DateTime", 22));

           
			 _propertycollection.Add(new ParaProperty("PeriodNo", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("PeriodNo"))
                _arraylist.Add("PeriodNo");

            if (!_column_list.ContainsKey("PeriodNo"))
                _column_list.Add("PeriodNo", "期间代码");

            if (!_list.ContainsKey("PeriodNo"))
                _list.Add("PeriodNo", new CTableColumn("PeriodNo", "", "Int", 23));

           
			 _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Memo"))
                _arraylist.Add("Memo");

            if (!_column_list.ContainsKey("Memo"))
                _column_list.Add("Memo", "备注");

            if (!_list.ContainsKey("Memo"))
                _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 24));

           
			 // SortID ends the list at ordinal 25, so _arraylist holds 25 names in registration
			 // order. This name uses a capital D, whereas CPara_180200 uses SortId, and a lookup
			 // in these collections by one spelling misses the other.
			 _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
                _arraylist.Add("SortID");

            if (!_column_list.ContainsKey("SortID"))
                _column_list.Add("SortID", "排序ID");

            if (!_list.ContainsKey("SortID"))
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 25));

        }
        /// <summary>
        /// Builds a new object and reruns the whole constructor each time it is called, so the
        /// Hashtables, ArrayList and field values are never shared between calls.
        /// </summary>
        public static CPara_180203 Instance()
        {
            return (new CPara_180203());
        }
        
        public int EditMode
        {
            set { _EditMode = value; }
            get { return _EditMode; }
        }
        
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        public int WTID
        {
            set { _WTID = value; }
            get { return _WTID; }
        }
        public string WTName
        {
            set { _WTName = value; }
            get { return _WTName; }
        }
        public int CustID
        {
            set { _CustID = value; }
            get { return _CustID; }
        }
        public string CustName
        {
            set { _CustName = value; }
            get { return _CustName; }
        }
        public string CustOpCode
        {
            set { _CustOpCode = value; }
            get { return _CustOpCode; }
        }
        public int SourceType
        {
            set { _SourceType = value; }
            get { return _SourceType; }
        }
        public int SourceID
        {
            set { _SourceID = value; }
            get { return _SourceID; }
        }
        public string SourceNo
        {
            set { _SourceNo = value; }
            get { return _SourceNo; }
        }
        /// <summary>
        /// SourceDate is a string property even though its parameter is typed DateTime; the setter
        /// stores any text without parsing or checking it.
        /// </summary>
        public string SourceDate
        {
            set { _SourceDate = value; }
            get { return _SourceDate; }
        }
        public int SourceDtlID
        {
            set { _SourceDtlID = value; }
            get { return _SourceDtlID; }
        }
        public int SourceDtlCfID
        {
            set { _SourceDtlCfID = value; }
            get { return _SourceDtlCfID; }
        }
        public string InvNo
        {
            set { _InvNo = value; }
            get { return _InvNo; }
        }
        public string ContractNo
        {
            set { _ContractNo = value; }
            get { return _ContractNo; }
        }
        public string StockNo
        {
            set { _StockNo = value; }
            get { return _StockNo; }
        }
        public string Summary
        {
            set { _Summary = value; }
            get { return _Summary; }
        }
        public int MoneyKindID
        {
            set { _MoneyKindID = value; }
            get { return _MoneyKindID; }
        }
        public decimal ExchangeRate
        {
            set { _ExchangeRate = value; }
            get { return _ExchangeRate; }
        }
        public decimal foreignAmt
        {
            set { _foreignAmt = value; }
            get { return _foreignAmt; }
        }
        public decimal Amount
        {
            set { _Amount = value; }
            get { return _Amount; }
        }
        /// <summary>
        /// Stored as text like SourceDate, and likewise unchecked here.
        /// </summary>
        public string OccurDate
        {
            set { _OccurDate = value; }
            get { return _OccurDate; }
        }
        public int PeriodNo
        {
            set { _PeriodNo = value; }
            get { return _PeriodNo; }
        }
        public string Memo
        {
            set { _Memo = value; }
            get { return _Memo; }
        }
        public int SortID
        {
            set { _SortID = value; }
            get { return _SortID; }
        }

		
		/// <summary>
		/// Int and decimal fields start at 0 and text fields at an empty string, so a getter
		/// returns a non-null value unless a caller has set null.
		/// </summary>
		private int _EditMode;
        private int _ID;
        private int _WTID;
        private string _WTName = "";
        private int _CustID;
        private string _CustName = "";
        private string _CustOpCode = "";
        private int _SourceType;
        private int _SourceID;
        private string _SourceNo = "";
        /// <summary>
        /// The two date strings start at a fixed date literal rather than an empty string, so an
        /// unset date still reads as a date-shaped string.
        /// </summary>
        private string _SourceDate = "1999-1-1";
        private int _SourceDtlID;
        private int _SourceDtlCfID;
        private string _InvNo = "";
        private string _ContractNo = "";
        private string _StockNo = "";
        private string _Summary = "";
        private int _MoneyKindID;
        private decimal _ExchangeRate;
        private decimal _foreignAmt;
        private decimal _Amount;
        private string _OccurDate = "1999-1-1";
        private int _PeriodNo;
        private string _Memo = "";
        private int _SortID;
    }
}
