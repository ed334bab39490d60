/*
 * Holds one claim detail row as a typed parameter set, with eighteen properties that each store a
 * single value. The private constructor registers every property, in a fixed order, in four
 * collections inherited from CParaBase. Those are a parameter list with direction and SQL type, an
 * ordered name list, a map from name to column label, and a map from name to a CTableColumn that
 * carries the property's ordinal. Callers get an object only through Instance, which builds and
 * registers everything anew on each call. They then set the properties on that object.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.PayCent
{
    /// <summary>
    /// 表ID:450027
    /// 项目费用索赔明细
    /// </summary>
    public class CPara_450027 : CParaBase
    {
        /// <summary>
        /// EditMode is registered as an Int input parameter. Its column label is its own name,
        /// while every other property gets a Chinese caption or, for DtlID, "ID".
        /// </summary>
        public int EditMode
        {
            get { return this._EditMode; }
            set { this._EditMode = value; }
        }
        /// <summary>
        /// DtlID is the only property registered with ParameterDirection.InputOutput, so its
        /// parameter can carry a value to the database and receive one back. Its column label is
        /// "ID" rather than the property name.
        /// </summary>
        public int DtlID
        {
            get { return this._DtlID; }
            set { this._DtlID = value; }
        }
        public int JsdID
        {
            get { return this._JsdID; }
            set { this._JsdID = value; }
        }
        public int ClaimID
        {
            get { return this._ClaimID; }
            set { this._ClaimID = value; }
        }
        /// <summary>
        /// Every string property starts as "" from its field initializer. Reading one before it is
        /// set therefore returns an empty string, not null, unless a caller assigns null.
        /// </summary>
        public string ClaimNo
        {
            get { return this._ClaimNo; }
            set { this._ClaimNo = value; }
        }
        public int ClaimCustID
        {
            get { return this._ClaimCustID; }
            set { this._ClaimCustID = value; }
        }
        public string ClaimCustName
        {
            get { return this._ClaimCustName; }
            set { this._ClaimCustName = value; }
        }
        public int ClaimSupplyID
        {
            get { return this._ClaimSupplyID; }
            set { this._ClaimSupplyID = value; }
        }
        public string ClaimSupplyName
        {
            get { return this._ClaimSupplyName; }
            set { this._ClaimSupplyName = value; }
        }
        public string ClaimInvoiceNo
        {
            get { return this._ClaimInvoiceNo; }
            set { this._ClaimInvoiceNo = value; }
        }
        public string ClaimContractNo
        {
            get { return this._ClaimContractNo; }
            set { this._ClaimContractNo = value; }
        }
        /// <summary>
        /// MoneyKindID is the only property whose CTableColumn names a source, DictCurrency. It is
        /// also the only one added to the query collection.
        /// </summary>
        public int MoneyKindID
        {
            get { return this._MoneyKindID; }
            set { this._MoneyKindID = value; }
        }
        /// <summary>
        /// ExchangeRate and the three amount properties below are independent stores. No property
        /// here computes one from another, so any relation between them must be kept by whoever
        /// sets them.
        /// </summary>
        public decimal ExchangeRate
        {
            get { return this._ExchangeRate; }
            set { this._ExchangeRate = value; }
        }
        public decimal ClaimAmt
        {
            get { return this._ClaimAmt; }
            set { this._ClaimAmt = value; }
        }
        public decimal ClaimRMBAmt
        {
            get { return this._ClaimRMBAmt; }
            set { this._ClaimRMBAmt = value; }
        }
        public decimal ClaimSupplyAmt
        {
            get { return this._ClaimSupplyAmt; }
            set { this._ClaimSupplyAmt = value; }
        }
        public string Memo
        {
            get { return this._Memo; }
            set { this._Memo = value; }
        }
        /// <summary>
        /// SortID is registered last, with ordinal 18, and its label is "排序ID".
        /// </summary>
        public int SortID
        {
            get { return this._SortID; }
            set { this._SortID = value; }
        }		
		
		/// <summary>
		/// The int and decimal fields default to 0, so an unset numeric property reads 0, the same
		/// as an explicit zero.
		/// </summary>
		private int _EditMode;
		private int _DtlID;
		private int _JsdID;
		private int _ClaimID;
		private string _ClaimNo = "";
		private int _ClaimCustID;
		private string _ClaimCustName = "";
		private int _ClaimSupplyID;
		private string _ClaimSupplyName = "";
		private string _ClaimInvoiceNo = "";
		private string _ClaimContractNo = "";
		private int _MoneyKindID;
		private decimal _ExchangeRate;
		private decimal _ClaimAmt;
		private decimal _ClaimRMBAmt;
		private decimal _ClaimSupplyAmt;
		private string _Memo = "";
		private int _SortID;
        /// <summary>
        /// The constructor is private, so objects come only from Instance, and each one fills its
        /// collections exactly once, here.
        /// </summary>
        private CPara_450027()
        {
            // These five fields are not declared in this class, so they come from CParaBase. The
            // hashtables and the ArrayList are created new for this object. The two collections
            // come from their own Instance factories.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            //EditMode
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("EditMode")) 
			{
				_arraylist.Add("EditMode");
			}
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "EditMode");
            }
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
			}
            //DtlID
            _propertycollection.Add(new ParaProperty("DtlID", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("DtlID")) 
			{
				_arraylist.Add("DtlID");
			}
            if (!_column_list.ContainsKey("DtlID"))
            {
                _column_list.Add("DtlID", "ID");
            }
			if (!_list.ContainsKey("DtlID"))
			{
				_list.Add("DtlID", new CTableColumn("DtlID","","Int",2));
			}
            //JsdID
            _propertycollection.Add(new ParaProperty("JsdID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("JsdID")) 
			{
				_arraylist.Add("JsdID");
			}
            if (!_column_list.ContainsKey("JsdID"))
            {
                _column_list.Add("JsdID", "结算单ID");
            }
			if (!_list.ContainsKey("JsdID"))
			{
				_list.Add("JsdID", new CTableColumn("JsdID","","Int",3));
			}
            //ClaimID
            _propertycollection.Add(new ParaProperty("ClaimID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ClaimID")) 
			{
				_arraylist.Add("ClaimID");
			}
            if (!_column_list.ContainsKey("ClaimID"))
            {
                _column_list.Add("ClaimID", "索赔ID");
            }
			if (!_list.ContainsKey("ClaimID"))
			{
				_list.Add("ClaimID", new CTableColumn("ClaimID","","Int",4));
			}
            //ClaimNo
            _propertycollection.Add(new ParaProperty("ClaimNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ClaimNo")) 
			{
				_arraylist.Add("ClaimNo");
			}
            if (!_column_list.ContainsKey("ClaimNo"))
            {
                _column_list.Add("ClaimNo", "索赔单号");
            }
			if (!_list.ContainsKey("ClaimNo"))
			{
				_list.Add("ClaimNo", new CTableColumn("ClaimNo","","VarChar",5));
			}
            //ClaimCustID
            _propertycollection.Add(new ParaProperty("ClaimCustID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ClaimCustID")) 
			{
				_arraylist.Add("ClaimCustID");
			}
            if (!_column_list.ContainsKey("ClaimCustID"))
            {
                _column_list.Add("ClaimCustID", "索赔客户ID");
            }
			if (!_list.ContainsKey("ClaimCustID"))
			{
				_list.Add("ClaimCustID", new CTableColumn("ClaimCustID","","Int",6));
			}
            //ClaimCustName
            _propertycollection.Add(new ParaProperty("ClaimCustName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ClaimCustName")) 
			{
				_arraylist.Add("ClaimCustName");
			}
            if (!_column_list.ContainsKey("ClaimCustName"))
            {
                // The label for ClaimCustName is "客户名称", a plain caption that does not start with
                // "索赔", unlike the ID labels around it.
                _column_list.Add("ClaimCustName", "客户名称");
            }
			if (!_list.ContainsKey("ClaimCustName"))
			{
				_list.Add("ClaimCustName", new CTableColumn("ClaimCustName","","VarChar",7));
			}
            //ClaimSupplyID
            _propertycollection.Add(new ParaProperty("ClaimSupplyID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ClaimSupplyID")) 
			{
				_arraylist.Add("ClaimSupplyID");
			}
            if (!_column_list.ContainsKey("ClaimSupplyID"))
            {
                _column_list.Add("ClaimSupplyID", "索赔供应商ID");
            }
			if (!_list.ContainsKey("ClaimSupplyID"))
			{
				_list.Add("ClaimSupplyID", new CTableColumn("ClaimSupplyID","","Int",8));
			}
            //ClaimSupplyName
            _propertycollection.Add(new ParaProperty("ClaimSupplyName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ClaimSupplyName")) 
			{
				_arraylist.Add("ClaimSupplyName");
			}
            if (!_column_list.ContainsKey("ClaimSupplyName"))
            {
                _column_list.Add("ClaimSupplyName", "供应商名称");
            }
			if (!_list.ContainsKey("ClaimSupplyName"))
			{
				_list.Add("ClaimSupplyName", new CTableColumn("ClaimSupplyName","","VarChar",9));
			}
            //ClaimInvoiceNo
            _propertycollection.Add(new ParaProperty("ClaimInvoiceNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ClaimInvoiceNo")) 
			{
				_arraylist.Add("ClaimInvoiceNo");
			}
            if (!_column_list.ContainsKey("ClaimInvoiceNo"))
            {
                _column_list.Add("ClaimInvoiceNo", "索赔发票号");
            }
			if (!_list.ContainsKey("ClaimInvoiceNo"))
			{
				_list.Add("ClaimInvoiceNo", new CTableColumn("ClaimInvoiceNo","","VarChar",10));
			}
            //ClaimContractNo
            _propertycollection.Add(new ParaProperty("ClaimContractNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ClaimContractNo")) 
			{
				_arraylist.Add("ClaimContractNo");
			}
            if (!_column_list.ContainsKey("ClaimContractNo"))
            {
                _column_list.Add("ClaimContractNo", "索赔合同号");
            }
			if (!_list.ContainsKey("ClaimContractNo"))
			{
				_list.Add("ClaimContractNo", new CTableColumn("ClaimContractNo","","VarChar",11));
			}
            //MoneyKindID
            _propertycollection.Add(new ParaProperty("MoneyKindID", ParameterDirection.Input, SqlDbType.Int));
            // The query collection entry is built from a separate CTableColumn with the same
            // arguments as the _list entry below, including ordinal 12. The two are distinct
            // objects with equal content.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","Int",12)));
			if (!_arraylist.Contains("MoneyKindID")) 
			{
				_arraylist.Add("MoneyKindID");
			}
            if (!_column_list.ContainsKey("MoneyKindID"))
            {
                _column_list.Add("MoneyKindID", "币种");
            }
			if (!_list.ContainsKey("MoneyKindID"))
			{
				// The second argument, DictCurrency, is the only non-empty value for that position
				// in this constructor. Every other column passes "".
				_list.Add("MoneyKindID", new CTableColumn("MoneyKindID","DictCurrency","Int",12));
			}
            //ExchangeRate
            _propertycollection.Add(new ParaProperty("ExchangeRate", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("ExchangeRate")) 
			{
				_arraylist.Add("ExchangeRate");
			}
            if (!_column_list.ContainsKey("ExchangeRate"))
            {
                _column_list.Add("ExchangeRate", "汇率");
            }
			if (!_list.ContainsKey("ExchangeRate"))
			{
				_list.Add("ExchangeRate", new CTableColumn("ExchangeRate","","Decimal",13));
			}
            //ClaimAmt
            _propertycollection.Add(new ParaProperty("ClaimAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("ClaimAmt")) 
			{
				_arraylist.Add("ClaimAmt");
			}
            if (!_column_list.ContainsKey("ClaimAmt"))
            {
                _column_list.Add("ClaimAmt", "客户索赔金额");
            }
			if (!_list.ContainsKey("ClaimAmt"))
			{
				_list.Add("ClaimAmt", new CTableColumn("ClaimAmt","","Decimal",14));
			}
            //ClaimRMBAmt
            _propertycollection.Add(new ParaProperty("ClaimRMBAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("ClaimRMBAmt")) 
			{
				_arraylist.Add("ClaimRMBAmt");
			}
            if (!_column_list.ContainsKey("ClaimRMBAmt"))
            {
                // ClaimRMBAmt has its own label, "转本币金额", and is filled only through its setter.
                // Nothing in this class derives it from ClaimAmt and ExchangeRate.
                _column_list.Add("ClaimRMBAmt", "转本币金额");
            }
			if (!_list.ContainsKey("ClaimRMBAmt"))
			{
				_list.Add("ClaimRMBAmt", new CTableColumn("ClaimRMBAmt","","Decimal",15));
			}
            //ClaimSupplyAmt
            _propertycollection.Add(new ParaProperty("ClaimSupplyAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("ClaimSupplyAmt")) 
			{
				_arraylist.Add("ClaimSupplyAmt");
			}
            if (!_column_list.ContainsKey("ClaimSupplyAmt"))
            {
                _column_list.Add("ClaimSupplyAmt", "供应商索赔金额");
            }
			if (!_list.ContainsKey("ClaimSupplyAmt"))
			{
				_list.Add("ClaimSupplyAmt", new CTableColumn("ClaimSupplyAmt","","Decimal",16));
			}
            //Memo
            _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("Memo")) 
			{
				_arraylist.Add("Memo");
			}
            if (!_column_list.ContainsKey("Memo"))
            {
                _column_list.Add("Memo", "备注");
            }
			if (!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo", new CTableColumn("Memo","","VarChar",17));
			}
            //SortID
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SortID")) 
			{
				_arraylist.Add("SortID");
			}
            if (!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID", "排序ID");
            }
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID", new CTableColumn("SortID","","Int",18));
			}
        }
        /// <summary>
        /// Each call constructs a new object instead of returning a cached one. Two callers never
        /// share property values, and each result carries its own freshly built hashtables and name
        /// list.
        /// </summary>
        public static CPara_450027 Instance()
        {
            return new CPara_450027();
        }
    }
}
