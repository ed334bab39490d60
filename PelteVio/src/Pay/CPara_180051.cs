/*
 * Holds the values for one 31-parameter call, and its private constructor describes each parameter
 * in four parallel collections inherited from CParaBase. Those collections are a ParaProperty with
 * direction and SQL type, an ordered name list, a name-to-caption map, and a name-to-CTableColumn
 * map that carries a type string and a 1-based position. Objects come only from Instance(), so the
 * metadata is always built before any property is set. Every registered name matches a property
 * and a backing field of the same name. The 31 properties are plain get/set wrappers, and only ID
 * is declared InputOutput.
 */
namespace PelteVio.Pay
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using EvlaRa.DataLib;

    /// <summary>
    /// The collection fields filled below are declared in CParaBase. This class only fills them and
    /// adds typed storage for each parameter value.
    /// </summary>
    public class CPara_180051 : CParaBase
    {
        /// <summary>
        /// The value for the first registered parameter. This class stores any int as given and
        /// attaches no meaning to particular values.
        /// </summary>
        private int _EditMode;
        /// <summary>
        /// Backs the only parameter declared ParameterDirection.InputOutput. In ADO.NET terms, the
        /// database may set a value on that parameter as well as read one.
        /// </summary>
        private int _ID;
        private int _BankSlipID;
        private int _BankSlipClaimID;
        /// <summary>
        /// String fields start as empty strings rather than null, so reading a string property that
        /// was never set returns "" instead of null.
        /// </summary>
        private string _SplitType = "";
		private int _BillID;
		private string _BillNo = "";
		/// <summary>
		/// Numeric fields keep the C# defaults until set: 0 for each int and 0m for each decimal.
		/// An unset amount therefore reads as zero, not as missing.
		/// </summary>
		private decimal _InvoiceMoney;
		private int _ContractID;
		private string _ContractNo = "";
		private decimal _ContractMoney;
		private int _PaymentType;
		private decimal _ShouHuiMoney;
		private decimal _Fare;
		private string _Memo = "";
		private decimal _FFeeAmt;
		private int _ClaimId;
		private string _ClaimNo = "";
		private decimal _FGNFeeAmt;
		private decimal _FYHFeeAmt;
		private decimal _SuopeiAmt;
		private decimal _PayInRate;
		private decimal _PayInTotalMoney;
		private int _ClaimCustID;
		private string _ClaimCustName = "";
		private string _ClaimStatus = "";
		/// <summary>
		/// Kept as a string even though its parameter is registered as SqlDbType.DateTime. It
		/// starts as "1999-1-1" rather than empty, so an unset claim date still reads as
		/// date-shaped text.
		/// </summary>
		private string _ClaimDate = "1999-1-1";
		private string _ClaimOpCode = "";
		private string _ClaimOpName = "";
		private string _ClaimCustOpCode = "";
		private string _ClaimCustOpName = "";
		
        /// <summary>
        /// Private, so callers must go through Instance(). The constructor creates the collections,
        /// then runs one region per parameter. Region order fixes both the order of names in
        /// _arraylist and the literal positions 1 to 31 given to CTableColumn. To keep those
        /// positions consecutive, inserting a parameter in the middle means renumbering every
        /// region after it by hand.
        /// </summary>
        private CPara_180051()
        {
            // Both the property and query collections come from their own factory methods. This
            // constructor adds entries to the property collection only and never touches the query
            // collection.
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            // _list maps a name to its CTableColumn and _column_list maps a name to its caption.
            // _arraylist keeps the names in insertion order, which neither Hashtable preserves.
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();

            #region Parameter
            // Every region follows one pattern. First a ParaProperty is added with no duplicate
            // check. Then the name goes into _arraylist and the two Hashtables only if it is
            // absent, which keeps Hashtable.Add from throwing ArgumentException on a repeated
            // name.
            this._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("EditMode"))
			{
                this._arraylist.Add("EditMode");
			}
            if (!this._column_list.ContainsKey("EditMode"))
			{
                // EditMode and ID use their own names as captions. Every later parameter carries a
                // separate caption string.
                this._column_list.Add("EditMode", "EditMode");
			}
            if (!this._list.ContainsKey("EditMode"))
			{
                // The third argument is the SqlDbType name as text ("Int") and mirrors the
                // ParaProperty type above. When a parameter's type changes, both must be edited
                // together.
                this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
			}
			#endregion

            #region Parameter
            // ID is the only registration that uses ParameterDirection.InputOutput; all the others
            // use Input.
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
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("BankSlipID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("BankSlipID"))
			{
                this._arraylist.Add("BankSlipID");
			}
            if (!this._column_list.ContainsKey("BankSlipID"))
			{
                this._column_list.Add("BankSlipID", "水单ID");
			}
            if (!this._list.ContainsKey("BankSlipID"))
			{
                this._list.Add("BankSlipID", new CTableColumn("BankSlipID", "", "Int", 3));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("BankSlipClaimID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("BankSlipClaimID"))
			{
                this._arraylist.Add("BankSlipClaimID");
			}
            if (!this._column_list.ContainsKey("BankSlipClaimID"))
			{
                this._column_list.Add("BankSlipClaimID", "水单认领ID");
			}
            if (!this._list.ContainsKey("BankSlipClaimID"))
			{
                this._list.Add("BankSlipClaimID", new CTableColumn("BankSlipClaimID", "", "Int", 4));
			}
			#endregion

            #region Parameter
            // SplitType is a fixed-length Char parameter, but no size is given in this
            // ParaProperty call, and its backing field is an unrestricted string.
            this._propertycollection.Add(new ParaProperty("SplitType", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("SplitType"))
			{
                this._arraylist.Add("SplitType");
			}
            if (!this._column_list.ContainsKey("SplitType"))
			{
                this._column_list.Add("SplitType", "拆分类别");
			}
            if (!this._list.ContainsKey("SplitType"))
			{
                this._list.Add("SplitType", new CTableColumn("SplitType", "", "Char", 5));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("BillID"))
			{
                this._arraylist.Add("BillID");
			}
            if (!this._column_list.ContainsKey("BillID"))
			{
                this._column_list.Add("BillID", "发票ID");
			}
            if (!this._list.ContainsKey("BillID"))
			{
                this._list.Add("BillID", new CTableColumn("BillID", "", "Int", 6));
			}
			#endregion

            #region Parameter
            // VarChar registrations such as BillNo also pass no size. The string field accepts
            // text of any length.
            this._propertycollection.Add(new ParaProperty("BillNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("BillNo"))
			{
                this._arraylist.Add("BillNo");
			}
            if (!this._column_list.ContainsKey("BillNo"))
			{
                this._column_list.Add("BillNo", "发票号码");
			}
            if (!this._list.ContainsKey("BillNo"))
			{
                this._list.Add("BillNo", new CTableColumn("BillNo", "", "VarChar", 7));
			}
			#endregion

            #region Parameter
            // Decimal registrations give no precision or scale. InvoiceMoney and the other amounts
            // are held as C# decimal with whatever scale the caller assigns.
            this._propertycollection.Add(new ParaProperty("InvoiceMoney", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("InvoiceMoney"))
			{
                this._arraylist.Add("InvoiceMoney");
			}
            if (!this._column_list.ContainsKey("InvoiceMoney"))
			{
                this._column_list.Add("InvoiceMoney", "发票金额");
			}
            if (!this._list.ContainsKey("InvoiceMoney"))
			{
                this._list.Add("InvoiceMoney", new CTableColumn("InvoiceMoney", "", "Decimal", 8));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("ContractID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("ContractID"))
			{
                this._arraylist.Add("ContractID");
			}
            if (!this._column_list.ContainsKey("ContractID"))
			{
                this._column_list.Add("ContractID", "合同ID");
			}
            if (!this._list.ContainsKey("ContractID"))
			{
                this._list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 9));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ContractNo"))
			{
                this._arraylist.Add("ContractNo");
			}
            if (!this._column_list.ContainsKey("ContractNo"))
			{
                this._column_list.Add("ContractNo", "合同编号");
			}
            if (!this._list.ContainsKey("ContractNo"))
			{
                this._list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 10));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("ContractMoney", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("ContractMoney"))
			{
                this._arraylist.Add("ContractMoney");
			}
            if (!this._column_list.ContainsKey("ContractMoney"))
			{
                this._column_list.Add("ContractMoney", "合同金额");
			}
            if (!this._list.ContainsKey("ContractMoney"))
			{
                this._list.Add("ContractMoney", new CTableColumn("ContractMoney", "", "Decimal", 11));
			}
			#endregion

            #region Parameter
            // PaymentType is an Int code. This class does not restrict which values it takes.
            this._propertycollection.Add(new ParaProperty("PaymentType", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("PaymentType"))
			{
                this._arraylist.Add("PaymentType");
			}
            if (!this._column_list.ContainsKey("PaymentType"))
			{
                this._column_list.Add("PaymentType", "款项类型");
			}
            if (!this._list.ContainsKey("PaymentType"))
			{
                this._list.Add("PaymentType", new CTableColumn("PaymentType", "", "Int", 12));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("ShouHuiMoney", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("ShouHuiMoney"))
			{
                this._arraylist.Add("ShouHuiMoney");
			}
            if (!this._column_list.ContainsKey("ShouHuiMoney"))
			{
                this._column_list.Add("ShouHuiMoney", "收款金额");
			}
            if (!this._list.ContainsKey("ShouHuiMoney"))
			{
                this._list.Add("ShouHuiMoney", new CTableColumn("ShouHuiMoney", "", "Decimal", 13));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("Fare", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("Fare"))
			{
                this._arraylist.Add("Fare");
			}
            if (!this._column_list.ContainsKey("Fare"))
			{
                this._column_list.Add("Fare", "费用");
			}
            if (!this._list.ContainsKey("Fare"))
			{
                this._list.Add("Fare", new CTableColumn("Fare", "", "Decimal", 14));
			}
			#endregion

            #region Parameter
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
                this._list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 15));
			}
			#endregion

            #region Parameter
            // FFeeAmt, FGNFeeAmt, FYHFeeAmt and SuopeiAmt are each registered and stored
            // separately. No total or difference among them is computed in this class.
            this._propertycollection.Add(new ParaProperty("FFeeAmt", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("FFeeAmt"))
			{
                this._arraylist.Add("FFeeAmt");
			}
            if (!this._column_list.ContainsKey("FFeeAmt"))
			{
                this._column_list.Add("FFeeAmt", "国外合理扣费");
			}
            if (!this._list.ContainsKey("FFeeAmt"))
			{
                this._list.Add("FFeeAmt", new CTableColumn("FFeeAmt", "", "Decimal", 16));
			}
			#endregion

            #region Parameter
            // The spelling ClaimId, with a lowercase d, is used identically in the field, the
            // property and all four registrations, unlike ClaimCustID further down. A rename must
            // change every occurrence. Worked example: ClaimId is the 17th region, so it sits at
            // _arraylist index 16 (0-based) and carries position 17 in its CTableColumn.
            this._propertycollection.Add(new ParaProperty("ClaimId", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("ClaimId"))
			{
                this._arraylist.Add("ClaimId");
			}
            if (!this._column_list.ContainsKey("ClaimId"))
			{
                this._column_list.Add("ClaimId", "索赔ID");
			}
            if (!this._list.ContainsKey("ClaimId"))
			{
                this._list.Add("ClaimId", new CTableColumn("ClaimId", "", "Int", 17));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("ClaimNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ClaimNo"))
			{
                this._arraylist.Add("ClaimNo");
			}
            if (!this._column_list.ContainsKey("ClaimNo"))
			{
                this._column_list.Add("ClaimNo", "索赔编号");
			}
            if (!this._list.ContainsKey("ClaimNo"))
			{
                this._list.Add("ClaimNo", new CTableColumn("ClaimNo", "", "VarChar", 18));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("FGNFeeAmt", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("FGNFeeAmt"))
			{
                this._arraylist.Add("FGNFeeAmt");
			}
            if (!this._column_list.ContainsKey("FGNFeeAmt"))
			{
                this._column_list.Add("FGNFeeAmt", "国内费用");
			}
            if (!this._list.ContainsKey("FGNFeeAmt"))
			{
                this._list.Add("FGNFeeAmt", new CTableColumn("FGNFeeAmt", "", "Decimal", 19));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("FYHFeeAmt", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("FYHFeeAmt"))
			{
                this._arraylist.Add("FYHFeeAmt");
			}
            if (!this._column_list.ContainsKey("FYHFeeAmt"))
			{
                this._column_list.Add("FYHFeeAmt", "押汇利息");
			}
            if (!this._list.ContainsKey("FYHFeeAmt"))
			{
                this._list.Add("FYHFeeAmt", new CTableColumn("FYHFeeAmt", "", "Decimal", 20));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("SuopeiAmt", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("SuopeiAmt"))
			{
                this._arraylist.Add("SuopeiAmt");
			}
            if (!this._column_list.ContainsKey("SuopeiAmt"))
			{
                this._column_list.Add("SuopeiAmt", "索赔金额");
			}
            if (!this._list.ContainsKey("SuopeiAmt"))
			{
                this._list.Add("SuopeiAmt", new CTableColumn("SuopeiAmt", "", "Decimal", 21));
			}
			#endregion

            #region Parameter
            // PayInRate is registered independently of PayInTotalMoney. Nothing here derives one
            // from the other or from ContractMoney.
            this._propertycollection.Add(new ParaProperty("PayInRate", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("PayInRate"))
			{
                this._arraylist.Add("PayInRate");
			}
            if (!this._column_list.ContainsKey("PayInRate"))
			{
                this._column_list.Add("PayInRate", "预收款比例");
			}
            if (!this._list.ContainsKey("PayInRate"))
			{
                this._list.Add("PayInRate", new CTableColumn("PayInRate", "", "Decimal", 22));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("PayInTotalMoney", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("PayInTotalMoney"))
			{
                this._arraylist.Add("PayInTotalMoney");
			}
            if (!this._column_list.ContainsKey("PayInTotalMoney"))
			{
                this._column_list.Add("PayInTotalMoney", "预收款金额");
			}
            if (!this._list.ContainsKey("PayInTotalMoney"))
			{
                this._list.Add("PayInTotalMoney", new CTableColumn("PayInTotalMoney", "", "Decimal", 23));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("ClaimCustID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("ClaimCustID"))
			{
                this._arraylist.Add("ClaimCustID");
			}
            if (!this._column_list.ContainsKey("ClaimCustID"))
			{
                this._column_list.Add("ClaimCustID", "客户ID");
			}
            if (!this._list.ContainsKey("ClaimCustID"))
			{
                this._list.Add("ClaimCustID", new CTableColumn("ClaimCustID", "", "Int", 24));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("ClaimCustName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ClaimCustName"))
			{
                this._arraylist.Add("ClaimCustName");
			}
            if (!this._column_list.ContainsKey("ClaimCustName"))
			{
                this._column_list.Add("ClaimCustName", "客户名称");
			}
            if (!this._list.ContainsKey("ClaimCustName"))
			{
                this._list.Add("ClaimCustName", new CTableColumn("ClaimCustName", "", "VarChar", 25));
			}
			#endregion

            #region Parameter
            // ClaimStatus is the second Char parameter after SplitType, and like it has no size
            // and a string field.
            this._propertycollection.Add(new ParaProperty("ClaimStatus", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("ClaimStatus"))
			{
                this._arraylist.Add("ClaimStatus");
			}
            if (!this._column_list.ContainsKey("ClaimStatus"))
			{
                this._column_list.Add("ClaimStatus", "认领状态");
			}
            if (!this._list.ContainsKey("ClaimStatus"))
			{
                this._list.Add("ClaimStatus", new CTableColumn("ClaimStatus", "", "Char", 26));
			}
			#endregion

            #region Parameter
            // Both the ParaProperty and the CTableColumn type text say DateTime, while the
            // matching property is a string.
            this._propertycollection.Add(new ParaProperty("ClaimDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!this._arraylist.Contains("ClaimDate"))
			{
                this._arraylist.Add("ClaimDate");
			}
            if (!this._column_list.ContainsKey("ClaimDate"))
			{
                this._column_list.Add("ClaimDate", "认领日期");
			}
            if (!this._list.ContainsKey("ClaimDate"))
			{
                this._list.Add("ClaimDate", new CTableColumn("ClaimDate", "", "DateTime", 27));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("ClaimOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ClaimOpCode"))
			{
                this._arraylist.Add("ClaimOpCode");
			}
            if (!this._column_list.ContainsKey("ClaimOpCode"))
			{
                this._column_list.Add("ClaimOpCode", "操作员");
			}
            if (!this._list.ContainsKey("ClaimOpCode"))
			{
                this._list.Add("ClaimOpCode", new CTableColumn("ClaimOpCode", "", "VarChar", 28));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("ClaimOpName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ClaimOpName"))
			{
                this._arraylist.Add("ClaimOpName");
			}
            if (!this._column_list.ContainsKey("ClaimOpName"))
			{
                this._column_list.Add("ClaimOpName", "操作员名称");
			}
            if (!this._list.ContainsKey("ClaimOpName"))
			{
                this._list.Add("ClaimOpName", new CTableColumn("ClaimOpName", "", "VarChar", 29));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("ClaimCustOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ClaimCustOpCode"))
			{
                this._arraylist.Add("ClaimCustOpCode");
			}
            if (!this._column_list.ContainsKey("ClaimCustOpCode"))
			{
                this._column_list.Add("ClaimCustOpCode", "业务员");
			}
            if (!this._list.ContainsKey("ClaimCustOpCode"))
			{
                this._list.Add("ClaimCustOpCode", new CTableColumn("ClaimCustOpCode", "", "VarChar", 30));
			}
			#endregion

            #region Parameter
            // This is the last registration, at position 31. A parameter appended after it would
            // take position 32 and would need its own field and property with the same name.
            this._propertycollection.Add(new ParaProperty("ClaimCustOpName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ClaimCustOpName"))
			{
                this._arraylist.Add("ClaimCustOpName");
			}
            if (!this._column_list.ContainsKey("ClaimCustOpName"))
			{
                this._column_list.Add("ClaimCustOpName", "业务员名称");
			}
            if (!this._list.ContainsKey("ClaimCustOpName"))
			{
                this._list.Add("ClaimCustOpName", new CTableColumn("ClaimCustOpName", "", "VarChar", 31));
			}
            #endregion

		}

        /// <summary>
        /// Returns a new object on every call instead of a shared one. Two callers therefore never
        /// share field values, and each object runs the full registration in the constructor.
        /// </summary>
        public static CPara_180051 Instance()
        {
            return new CPara_180051();
        }

        /// <summary>
        /// Like every property in this class, these are plain accessors with no validation or
        /// change tracking. Setting a value does not touch the metadata collections.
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
        /// Setting ID supplies the input side of its InputOutput parameter.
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

        public int BankSlipID
        {
            get
            {
                return this._BankSlipID;
            }
            set
            {
                this._BankSlipID = value;
            }
        }

        public int BankSlipClaimID
        {
            get
            {
                return this._BankSlipClaimID;
            }
            set
            {
                this._BankSlipClaimID = value;
            }
        }

        /// <summary>
        /// Any string, including null, is accepted. No Char length is checked here.
        /// </summary>
        public string SplitType
        {
            get
            {
                return this._SplitType;
            }
            set
            {
                this._SplitType = value;
            }
        }

		public int BillID
		{
			get
			{
				return this._BillID;
			}
			set
			{
				this._BillID = value;
			}
		}
        
		public string BillNo
		{
			get
			{
				return this._BillNo;
			}
			set
			{
				this._BillNo = value;
			}
		}
        
		/// <summary>
		/// Stored exactly as assigned, with no rounding and no check against ContractMoney or
		/// ShouHuiMoney.
		/// </summary>
		public decimal InvoiceMoney
		{
			get
			{
				return this._InvoiceMoney;
			}
			set
			{
				this._InvoiceMoney = value;
			}
		}
        
		public int ContractID
		{
			get
			{
				return this._ContractID;
			}
			set
			{
				this._ContractID = value;
			}
		}
        
		public string ContractNo
		{
			get
			{
				return this._ContractNo;
			}
			set
			{
				this._ContractNo = value;
			}
		}
        
		public decimal ContractMoney
		{
			get
			{
				return this._ContractMoney;
			}
			set
			{
				this._ContractMoney = value;
			}
		}
        
		public int PaymentType
		{
			get
			{
				return this._PaymentType;
			}
			set
			{
				this._PaymentType = value;
			}
		}
        
		public decimal ShouHuiMoney
		{
			get
			{
				return this._ShouHuiMoney;
			}
			set
			{
				this._ShouHuiMoney = value;
			}
		}
        
		public decimal Fare
		{
			get
			{
				return this._Fare;
			}
			set
			{
				this._Fare = value;
			}
		}
        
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
        
		public decimal FFeeAmt
		{
			get
			{
				return this._FFeeAmt;
			}
			set
			{
				this._FFeeAmt = value;
			}
		}
        
		public int ClaimId
		{
			get
			{
				return this._ClaimId;
			}
			set
			{
				this._ClaimId = value;
			}
		}
        
		public string ClaimNo
		{
			get
			{
				return this._ClaimNo;
			}
			set
			{
				this._ClaimNo = value;
			}
		}
        
		public decimal FGNFeeAmt
		{
			get
			{
				return this._FGNFeeAmt;
			}
			set
			{
				this._FGNFeeAmt = value;
			}
		}
        
		public decimal FYHFeeAmt
		{
			get
			{
				return this._FYHFeeAmt;
			}
			set
			{
				this._FYHFeeAmt = value;
			}
		}
        
		public decimal SuopeiAmt
		{
			get
			{
				return this._SuopeiAmt;
			}
			set
			{
				this._SuopeiAmt = value;
			}
		}
        
		/// <summary>
		/// No range is enforced. For example, a rate of 30 and a rate of 0.3 are both kept as
		/// given.
		/// </summary>
		public decimal PayInRate
		{
			get
			{
				return this._PayInRate;
			}
			set
			{
				this._PayInRate = value;
			}
		}
        
		public decimal PayInTotalMoney
		{
			get
			{
				return this._PayInTotalMoney;
			}
			set
			{
				this._PayInTotalMoney = value;
			}
		}
        
		public int ClaimCustID
		{
			get
			{
				return this._ClaimCustID;
			}
			set
			{
				this._ClaimCustID = value;
			}
		}
        
		public string ClaimCustName
		{
			get
			{
				return this._ClaimCustName;
			}
			set
			{
				this._ClaimCustName = value;
			}
		}
        
		public string ClaimStatus
		{
			get
			{
				return this._ClaimStatus;
			}
			set
			{
				this._ClaimStatus = value;
			}
		}
        
		/// <summary>
		/// Returns the assigned text, or "1999-1-1" if nothing was assigned. No date parsing
		/// happens in this class.
		/// </summary>
		public string ClaimDate
		{
			get
			{
				return this._ClaimDate;
			}
			set
			{
				this._ClaimDate = value;
			}
		}
        
		public string ClaimOpCode
		{
			get
			{
				return this._ClaimOpCode;
			}
			set
			{
				this._ClaimOpCode = value;
			}
		}
        
		public string ClaimOpName
		{
			get
			{
				return this._ClaimOpName;
			}
			set
			{
				this._ClaimOpName = value;
			}
		}
        
		public string ClaimCustOpCode
		{
			get
			{
				return this._ClaimCustOpCode;
			}
			set
			{
				this._ClaimCustOpCode = value;
			}
		}
        
		public string ClaimCustOpName
		{
			get
			{
				return this._ClaimCustOpName;
			}
			set
			{
				this._ClaimCustOpName = value;
			}
		}
		
    }
}
