/*
 * Holds one set of 44 typed values and, while it is being built, registers for each value a SQL
 * parameter description, a display label and a column descriptor, so that code working through
 * EvlaRa.DataLib.CParaBase can handle the values by name. The private constructor fills five
 * collections in one fixed pass. The static Instance method is the only way to get an object, so
 * every object starts with those collections already filled. Callers then set the properties,
 * whose setters only store values. Five integer values also carry a dictionary name and are added
 * to a query collection as well.
 */
using System;
using System.Data;
using System.Collections;

namespace PelteVio.Pay
{
	/// <summary>
	///CPara_180040
	/// </summary>
	public class CPara_180040 : EvlaRa.DataLib.CParaBase
	{
        #region 变量
		/// <summary>
		/// Registered as an Int input parameter and labelled like any other value; nothing in this
		/// class reads it or gives its numbers a meaning.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// The only value registered with ParameterDirection.InputOutput; the other 43 are Input.
		/// It is therefore the one slot that a command built from these descriptions can fill with
		/// a value coming back.
		/// </summary>
		private int _ID;
		private int _PaymentReqID;
		/// <summary>
		/// From here on, most ints are paired with a number string: BillID/BillNo,
		/// ContractID/ContractNo, StockID/StockNo, ClaimID/ClaimNO, OtherID/OtherNo, and later
		/// DDPayID/DDPayNo and ProduceID/ProduceNo. Ints default to 0 and strings to "", so an
		/// unset pair reads as 0 and an empty string rather than null.
		/// </summary>
		private int _BillID;
		private string _BillNo = "";
		/// <summary>
		/// A plain Int input with no dictionary name attached, unlike PaymentType, so no lookup
		/// list is registered for it.
		/// </summary>
		private int _ContractType;
		private int _ContractID;
		private string _ContractNo = "";
		private int _StockID;
		private string _StockNo = "";
		private int _ClaimID;
		/// <summary>
		/// Spelled with a capital O, and the registration strings use the same spelling. The
		/// Hashtables here are built with the default case-sensitive comparer, so a lookup by
		/// "ClaimNo" would not find this entry.
		/// </summary>
		private string _ClaimNO = "";
		private int _OtherID;
		private string _OtherNo = "";
		/// <summary>
		/// One of five ints whose column descriptor carries a dictionary name ("DictPaySub" here)
		/// and which is also added to the query collection. The others are DDMoneyKind,
		/// ProOrganizeId, InCompanyId and OutCompanyId.
		/// </summary>
		private int _PaymentType;
		/// <summary>
		/// The five amounts below are registered as SqlDbType.Decimal. The class does no arithmetic
		/// between them, so it enforces no relation such as one amount not exceeding another.
		/// </summary>
		private decimal _PayableMoney;
		private decimal _OccurMoney;
		private decimal _PayMoney;
		private decimal _SuopeiAmt;
		private decimal _DisCountAmt;
		/// <summary>
		/// Starts as the character '0', not the default char '\0'. It is registered as
		/// SqlDbType.Char, and the same '0' start applies to NeedFT and IsDD.
		/// </summary>
		private char _HasPay = '0';
		private int _SortID;
		/// <summary>
		/// A string, but registered as SqlDbType.Char rather than VarChar like the other strings.
		/// </summary>
		private string _BillType = "";
		private string _CustOpCode = "";
		private string _CustOpName = "";
		private char _NeedFT = '0';
		private int _FeeDetailID;
		/// <summary>
		/// Unlike FeeDetailID just above, this one is a string and is registered as VarChar.
		/// </summary>
		private string _FeeFTID = "";
		private char _IsDD = '0';
		private int _DDCUSTID;
		private string _DDCustName = "";
		/// <summary>
		/// Its descriptor carries the dictionary name "DictCurrency", and it is also added to the
		/// query collection.
		/// </summary>
		private int _DDMoneyKind;
		/// <summary>
		/// The four DD amounts (DDAmt, DDLessAmt, DDTransAmt and the earlier amounts' Decimal
		/// mapping) are plain decimals; none is computed from another here.
		/// </summary>
		private decimal _DDAmt;
		private int _DDPayID;
		private string _DDPayNo = "";
		private decimal _DDLessAmt;
		private decimal _DDTransAmt;
		private int _ProduceID;
		private string _ProduceNo = "";
		private int _WTID;
		private string _WTCustName = "";
		/// <summary>
		/// The last three ints carry dictionary names: "DictOrganize" for this one and
		/// "DictCompany" for both InCompanyId and OutCompanyId. They are told apart only by name,
		/// label and ordinal.
		/// </summary>
		private int _ProOrganizeId;
		private int _InCompanyId;
		private int _OutCompanyId;
		
		#endregion
//*******************************属性***************************
		public int EditMode
		{
			// Every property in this class stores and returns its field with no check, conversion
			// or side effect. A setter accepts any value, including null for the string
			// properties.
			set { _EditMode = value; } 
			get { return _EditMode;} 
		}
		public int ID
		{
			// Being InputOutput, this is the only property whose value can be replaced by a value
			// sent back from the database, if the caller copies that value back in.
			set { _ID = value; } 
			get { return _ID;} 
		}
		public int PaymentReqID
		{
			set { _PaymentReqID = value; } 
			get { return _PaymentReqID;} 
		}
		public int BillID
		{
			set { _BillID = value; } 
			get { return _BillID;} 
		}
		public string BillNo
		{
			set { _BillNo = value; } 
			get { return _BillNo;} 
		}
		public int ContractType
		{
			set { _ContractType = value; } 
			get { return _ContractType;} 
		}
		public int ContractID
		{
			set { _ContractID = value; } 
			get { return _ContractID;} 
		}
		public string ContractNo
		{
			set { _ContractNo = value; } 
			get { return _ContractNo;} 
		}
		public int StockID
		{
			set { _StockID = value; } 
			get { return _StockID;} 
		}
		public string StockNo
		{
			set { _StockNo = value; } 
			get { return _StockNo;} 
		}
		public int ClaimID
		{
			set { _ClaimID = value; } 
			get { return _ClaimID;} 
		}
		public string ClaimNO
		{
			// The property name keeps the capital O spelling, matching the string key registered
			// for it.
			set { _ClaimNO = value; } 
			get { return _ClaimNO;} 
		}
		public int OtherID
		{
			set { _OtherID = value; } 
			get { return _OtherID;} 
		}
		public string OtherNo
		{
			set { _OtherNo = value; } 
			get { return _OtherNo;} 
		}
		public int PaymentType
		{
			// Stores the raw Int; the "DictPaySub" dictionary name is registered for it, but the
			// property does not look anything up.
			set { _PaymentType = value; } 
			get { return _PaymentType;} 
		}
		public decimal PayableMoney
		{
			// The decimal setters do not round or limit scale. Any precision handling depends on
			// how the Decimal parameter is used outside this class.
			set { _PayableMoney = value; } 
			get { return _PayableMoney;} 
		}
		public decimal OccurMoney
		{
			set { _OccurMoney = value; } 
			get { return _OccurMoney;} 
		}
		public decimal PayMoney
		{
			set { _PayMoney = value; } 
			get { return _PayMoney;} 
		}
		public decimal SuopeiAmt
		{
			set { _SuopeiAmt = value; } 
			get { return _SuopeiAmt;} 
		}
		public decimal DisCountAmt
		{
			set { _DisCountAmt = value; } 
			get { return _DisCountAmt;} 
		}
		public char HasPay
		{
			// Accepts any char; nothing restricts it to particular characters beyond its '0'
			// start.
			set { _HasPay = value; } 
			get { return _HasPay;} 
		}
		public int SortID
		{
			set { _SortID = value; } 
			get { return _SortID;} 
		}
		public string BillType
		{
			// A string registered as SqlDbType.Char. The setter does not trim or limit its length.
			set { _BillType = value; } 
			get { return _BillType;} 
		}
		public string CustOpCode
		{
			set { _CustOpCode = value; } 
			get { return _CustOpCode;} 
		}
		public string CustOpName
		{
			set { _CustOpName = value; } 
			get { return _CustOpName;} 
		}
		public char NeedFT
		{
			set { _NeedFT = value; } 
			get { return _NeedFT;} 
		}
		public int FeeDetailID
		{
			set { _FeeDetailID = value; } 
			get { return _FeeDetailID;} 
		}
		public string FeeFTID
		{
			set { _FeeFTID = value; } 
			get { return _FeeFTID;} 
		}
		public char IsDD
		{
			// Like HasPay and NeedFT, this is a char that starts as '0' and is not validated.
			set { _IsDD = value; } 
			get { return _IsDD;} 
		}
		public int DDCUSTID
		{
			set { _DDCUSTID = value; } 
			get { return _DDCUSTID;} 
		}
		public string DDCustName
		{
			set { _DDCustName = value; } 
			get { return _DDCustName;} 
		}
		public int DDMoneyKind
		{
			// Holds the raw Int for a value registered with the "DictCurrency" dictionary name.
			set { _DDMoneyKind = value; } 
			get { return _DDMoneyKind;} 
		}
		public decimal DDAmt
		{
			set { _DDAmt = value; } 
			get { return _DDAmt;} 
		}
		public int DDPayID
		{
			set { _DDPayID = value; } 
			get { return _DDPayID;} 
		}
		public string DDPayNo
		{
			set { _DDPayNo = value; } 
			get { return _DDPayNo;} 
		}
		public decimal DDLessAmt
		{
			set { _DDLessAmt = value; } 
			get { return _DDLessAmt;} 
		}
		public decimal DDTransAmt
		{
			set { _DDTransAmt = value; } 
			get { return _DDTransAmt;} 
		}
		public int ProduceID
		{
			set { _ProduceID = value; } 
			get { return _ProduceID;} 
		}
		public string ProduceNo
		{
			set { _ProduceNo = value; } 
			get { return _ProduceNo;} 
		}
		public int WTID
		{
			set { _WTID = value; } 
			get { return _WTID;} 
		}
		public string WTCustName
		{
			set { _WTCustName = value; } 
			get { return _WTCustName;} 
		}
		public int ProOrganizeId
		{
			set { _ProOrganizeId = value; } 
			// The last three setters store raw ints; the dictionary names registered for them play
			// no part in the property code.
			get { return _ProOrganizeId;} 
		}
		public int InCompanyId
		{
			set { _InCompanyId = value; } 
			get { return _InCompanyId;} 
		}
		public int OutCompanyId
		{
			set { _OutCompanyId = value; } 
			get { return _OutCompanyId;} 
		}
		
        /// <summary>
        /// 缺省构造器
        /// </summary>
        private CPara_180040()
        {
            // _propertycollection and _qurycollection come from the library's Instance factories.
            // The three collections below are created fresh with new, so at this point they are
            // empty and hold only what this constructor adds.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // Maps each value name to a CTableColumn built from the name, a dictionary name or "",
            // the SQL type written as text, and an ordinal from 1 to 44.
            _list = new System.Collections.Hashtable();
            // Maps each value name to its display label. For "ID" and "SortID" the label is the
            // same as the name.
            _column_list = new System.Collections.Hashtable();
            // Keeps the names in registration order, EditMode first and OutCompanyId last, because
            // the two Hashtables do not preserve insertion order.
            _arraylist = new System.Collections.ArrayList();
            // Each of the 44 values is registered in the same four steps: a ParaProperty with
            // name, direction and SqlDbType, then guarded adds to _arraylist, _column_list and
            // _list. Only the ParaProperty add has no guard.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, System.Data.SqlDbType.Int));
            // The guards matter because Hashtable.Add throws ArgumentException on a duplicate key,
            // while ArrayList.Add would list a name twice. Each name appears in only one block
            // here, so none of the guards skips in this constructor. They only take effect if a
            // block is duplicated.
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "操作类型");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                // The third argument repeats the SqlDbType as text and must be kept in step by
                // hand with the ParaProperty line above. The ordinal 1 matches the name's position
                // in _arraylist.
                _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));
            }
            // The one InputOutput registration. Changing it to Input would leave no value here
            // that a command can send back.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                // Ordinal 2, following EditMode. Each block raises the ordinal by one, so
                // inserting a value in the middle means renumbering the blocks after it.
                _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentReqID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("PaymentReqID"))
            {
                _arraylist.Add("PaymentReqID");
            }
            if (!_column_list.ContainsKey("PaymentReqID"))
            {
                _column_list.Add("PaymentReqID", "付款申请单ID");
            }
            if (!_list.ContainsKey("PaymentReqID"))
            {
                _list.Add("PaymentReqID", new EvlaRa.DataLib.CTableColumn("PaymentReqID", "", "Int", 3));
            }
            // The property names appear only as string literals, so the compiler does not tie them
            // to the properties. Renaming a property leaves these strings unchanged.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("BillID"))
            {
                _arraylist.Add("BillID");
            }
            if (!_column_list.ContainsKey("BillID"))
            {
                _column_list.Add("BillID", "发票ID");
            }
            if (!_list.ContainsKey("BillID"))
            {
                _list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 4));
            }
            // The first VarChar registration. The string type name passed to CTableColumn is
            // "VarChar", matching SqlDbType.VarChar.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillNo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("BillNo"))
            {
                _arraylist.Add("BillNo");
            }
            if (!_column_list.ContainsKey("BillNo"))
            {
                _column_list.Add("BillNo", "发票编号");
            }
            if (!_list.ContainsKey("BillNo"))
            {
                _list.Add("BillNo", new EvlaRa.DataLib.CTableColumn("BillNo", "", "VarChar", 5));
            }
            // From here to OtherNo, the blocks register the id/number pairs in field order, with
            // ordinals 6 through 14.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractType", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ContractType"))
            {
                _arraylist.Add("ContractType");
            }
            if (!_column_list.ContainsKey("ContractType"))
            {
                _column_list.Add("ContractType", "合同类型");
            }
            if (!_list.ContainsKey("ContractType"))
            {
                _list.Add("ContractType", new EvlaRa.DataLib.CTableColumn("ContractType", "", "Int", 6));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ContractID"))
            {
                _arraylist.Add("ContractID");
            }
            if (!_column_list.ContainsKey("ContractID"))
            {
                _column_list.Add("ContractID", "合同ID");
            }
            if (!_list.ContainsKey("ContractID"))
            {
                _list.Add("ContractID", new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 7));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ContractNo"))
            {
                _arraylist.Add("ContractNo");
            }
            if (!_column_list.ContainsKey("ContractNo"))
            {
                _column_list.Add("ContractNo", "合同编号");
            }
            if (!_list.ContainsKey("ContractNo"))
            {
                _list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 8));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("StockID"))
            {
                _arraylist.Add("StockID");
            }
            if (!_column_list.ContainsKey("StockID"))
            {
                _column_list.Add("StockID", "采购合同编号ID");
            }
            if (!_list.ContainsKey("StockID"))
            {
                _list.Add("StockID", new EvlaRa.DataLib.CTableColumn("StockID", "", "Int", 9));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockNo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("StockNo"))
            {
                _arraylist.Add("StockNo");
            }
            if (!_column_list.ContainsKey("StockNo"))
            {
                _column_list.Add("StockNo", "采购合同号");
            }
            if (!_list.ContainsKey("StockNo"))
            {
                _list.Add("StockNo", new EvlaRa.DataLib.CTableColumn("StockNo", "", "VarChar", 10));
            }
            // The key "ClaimNO" in the next block keeps the capital O in all four places. Lookups
            // in the Hashtables are case-sensitive.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ClaimID", ParameterDirection.Input, System.Data.SqlDbType.Int));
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
                _list.Add("ClaimID", new EvlaRa.DataLib.CTableColumn("ClaimID", "", "Int", 11));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ClaimNO", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ClaimNO"))
            {
                _arraylist.Add("ClaimNO");
            }
            if (!_column_list.ContainsKey("ClaimNO"))
            {
                _column_list.Add("ClaimNO", "索赔编号");
            }
            if (!_list.ContainsKey("ClaimNO"))
            {
                _list.Add("ClaimNO", new EvlaRa.DataLib.CTableColumn("ClaimNO", "", "VarChar", 12));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OtherID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("OtherID"))
            {
                _arraylist.Add("OtherID");
            }
            if (!_column_list.ContainsKey("OtherID"))
            {
                _column_list.Add("OtherID", "其它单ID");
            }
            if (!_list.ContainsKey("OtherID"))
            {
                _list.Add("OtherID", new EvlaRa.DataLib.CTableColumn("OtherID", "", "Int", 13));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OtherNo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("OtherNo"))
            {
                _arraylist.Add("OtherNo");
            }
            if (!_column_list.ContainsKey("OtherNo"))
            {
                _column_list.Add("OtherNo", "其它单号");
            }
            if (!_list.ContainsKey("OtherNo"))
            {
                _list.Add("OtherNo", new EvlaRa.DataLib.CTableColumn("OtherNo", "", "VarChar", 14));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentType", ParameterDirection.Input, System.Data.SqlDbType.Int));
            // A separate CTableColumn is built with the same arguments as the one added to _list
            // below. The query collection and _list therefore hold two distinct objects with
            // ordinal 15, and changing one does not change the other.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PaymentType", "DictPaySub", "Int", 15)));
            if (!_arraylist.Contains("PaymentType"))
            {
                _arraylist.Add("PaymentType");
            }
            if (!_column_list.ContainsKey("PaymentType"))
            {
                _column_list.Add("PaymentType", "付款类型");
            }
            if (!_list.ContainsKey("PaymentType"))
            {
                // This is the second CTableColumn for PaymentType, with dictionary name
                // "DictPaySub" and ordinal 15, the same as the one given to the query collection
                // above.
                _list.Add("PaymentType", new EvlaRa.DataLib.CTableColumn("PaymentType", "DictPaySub", "Int", 15));
            }
            // The five amount blocks that follow use SqlDbType.Decimal and the text "Decimal",
            // with ordinals 16 to 20.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayableMoney", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("PayableMoney"))
            {
                _arraylist.Add("PayableMoney");
            }
            if (!_column_list.ContainsKey("PayableMoney"))
            {
                _column_list.Add("PayableMoney", "应付金额");
            }
            if (!_list.ContainsKey("PayableMoney"))
            {
                _list.Add("PayableMoney", new EvlaRa.DataLib.CTableColumn("PayableMoney", "", "Decimal", 16));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OccurMoney", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("OccurMoney"))
            {
                _arraylist.Add("OccurMoney");
            }
            if (!_column_list.ContainsKey("OccurMoney"))
            {
                _column_list.Add("OccurMoney", "发生金额");
            }
            if (!_list.ContainsKey("OccurMoney"))
            {
                _list.Add("OccurMoney", new EvlaRa.DataLib.CTableColumn("OccurMoney", "", "Decimal", 17));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayMoney", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("PayMoney"))
            {
                _arraylist.Add("PayMoney");
            }
            if (!_column_list.ContainsKey("PayMoney"))
            {
                _column_list.Add("PayMoney", "支付金额");
            }
            if (!_list.ContainsKey("PayMoney"))
            {
                _list.Add("PayMoney", new EvlaRa.DataLib.CTableColumn("PayMoney", "", "Decimal", 18));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SuopeiAmt", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("SuopeiAmt"))
            {
                _arraylist.Add("SuopeiAmt");
            }
            if (!_column_list.ContainsKey("SuopeiAmt"))
            {
                _column_list.Add("SuopeiAmt", "索赔金额");
            }
            if (!_list.ContainsKey("SuopeiAmt"))
            {
                _list.Add("SuopeiAmt", new EvlaRa.DataLib.CTableColumn("SuopeiAmt", "", "Decimal", 19));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DisCountAmt", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("DisCountAmt"))
            {
                _arraylist.Add("DisCountAmt");
            }
            if (!_column_list.ContainsKey("DisCountAmt"))
            {
                _column_list.Add("DisCountAmt", "折扣金额");
            }
            if (!_list.ContainsKey("DisCountAmt"))
            {
                _list.Add("DisCountAmt", new EvlaRa.DataLib.CTableColumn("DisCountAmt", "", "Decimal", 20));
            }
            // Registered as SqlDbType.Char with the text "Char", matching the char field.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HasPay", ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("HasPay"))
            {
                _arraylist.Add("HasPay");
            }
            if (!_column_list.ContainsKey("HasPay"))
            {
                _column_list.Add("HasPay", "是否支付");
            }
            if (!_list.ContainsKey("HasPay"))
            {
                _list.Add("HasPay", new EvlaRa.DataLib.CTableColumn("HasPay", "", "Char", 21));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                // The label equals the key, so a display built from _column_list shows the raw
                // name here.
                _column_list.Add("SortID", "SortID");
            }
            if (!_list.ContainsKey("SortID"))
            {
                _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 22));
            }
            // Registered as Char even though the property is a string. The ParaProperty and the
            // CTableColumn agree on "Char".
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillType", ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("BillType"))
            {
                _arraylist.Add("BillType");
            }
            if (!_column_list.ContainsKey("BillType"))
            {
                _column_list.Add("BillType", "单据类型");
            }
            if (!_list.ContainsKey("BillType"))
            {
                _list.Add("BillType", new EvlaRa.DataLib.CTableColumn("BillType", "", "Char", 23));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpCode"))
            {
                _arraylist.Add("CustOpCode");
            }
            if (!_column_list.ContainsKey("CustOpCode"))
            {
                _column_list.Add("CustOpCode", "费用承担人员");
            }
            if (!_list.ContainsKey("CustOpCode"))
            {
                _list.Add("CustOpCode", new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 24));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpName"))
            {
                _arraylist.Add("CustOpName");
            }
            if (!_column_list.ContainsKey("CustOpName"))
            {
                _column_list.Add("CustOpName", "费用承担人员名称");
            }
            if (!_list.ContainsKey("CustOpName"))
            {
                _list.Add("CustOpName", new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 25));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NeedFT", ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("NeedFT"))
            {
                _arraylist.Add("NeedFT");
            }
            if (!_column_list.ContainsKey("NeedFT"))
            {
                _column_list.Add("NeedFT", "需分摊");
            }
            if (!_list.ContainsKey("NeedFT"))
            {
                _list.Add("NeedFT", new EvlaRa.DataLib.CTableColumn("NeedFT", "", "Char", 26));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FeeDetailID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("FeeDetailID"))
            {
                _arraylist.Add("FeeDetailID");
            }
            if (!_column_list.ContainsKey("FeeDetailID"))
            {
                _column_list.Add("FeeDetailID", "费用Id");
            }
            if (!_list.ContainsKey("FeeDetailID"))
            {
                _list.Add("FeeDetailID", new EvlaRa.DataLib.CTableColumn("FeeDetailID", "", "Int", 27));
            }
            // This id is registered as VarChar, unlike the Int ids around it, matching its string
            // field.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FeeFTID", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("FeeFTID"))
            {
                _arraylist.Add("FeeFTID");
            }
            if (!_column_list.ContainsKey("FeeFTID"))
            {
                _column_list.Add("FeeFTID", "费用分摊ID");
            }
            if (!_list.ContainsKey("FeeFTID"))
            {
                _list.Add("FeeFTID", new EvlaRa.DataLib.CTableColumn("FeeFTID", "", "VarChar", 28));
            }
            // The DD group starts here with IsDD at ordinal 29 and runs through DDTransAmt at
            // ordinal 37.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsDD", ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("IsDD"))
            {
                _arraylist.Add("IsDD");
            }
            if (!_column_list.ContainsKey("IsDD"))
            {
                _column_list.Add("IsDD", "代垫否");
            }
            if (!_list.ContainsKey("IsDD"))
            {
                _list.Add("IsDD", new EvlaRa.DataLib.CTableColumn("IsDD", "", "Char", 29));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DDCUSTID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("DDCUSTID"))
            {
                _arraylist.Add("DDCUSTID");
            }
            if (!_column_list.ContainsKey("DDCUSTID"))
            {
                _column_list.Add("DDCUSTID", "代垫客户");
            }
            if (!_list.ContainsKey("DDCUSTID"))
            {
                _list.Add("DDCUSTID", new EvlaRa.DataLib.CTableColumn("DDCUSTID", "", "Int", 30));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DDCustName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("DDCustName"))
            {
                _arraylist.Add("DDCustName");
            }
            if (!_column_list.ContainsKey("DDCustName"))
            {
                _column_list.Add("DDCustName", "代垫客户名称");
            }
            if (!_list.ContainsKey("DDCustName"))
            {
                _list.Add("DDCustName", new EvlaRa.DataLib.CTableColumn("DDCustName", "", "VarChar", 31));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DDMoneyKind", ParameterDirection.Input, System.Data.SqlDbType.Int));
            // Like PaymentType, this adds its own CTableColumn, with "DictCurrency" and ordinal
            // 32, to the query collection before the usual three adds. The same arguments are used
            // again for _list below.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("DDMoneyKind", "DictCurrency", "Int", 32)));
            if (!_arraylist.Contains("DDMoneyKind"))
            {
                _arraylist.Add("DDMoneyKind");
            }
            if (!_column_list.ContainsKey("DDMoneyKind"))
            {
                _column_list.Add("DDMoneyKind", "代垫币别");
            }
            if (!_list.ContainsKey("DDMoneyKind"))
            {
                _list.Add("DDMoneyKind", new EvlaRa.DataLib.CTableColumn("DDMoneyKind", "DictCurrency", "Int", 32));
            }
            // The amount blocks DDAmt, DDLessAmt and DDTransAmt follow the plain Decimal pattern
            // with no dictionary name.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DDAmt", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("DDAmt"))
            {
                _arraylist.Add("DDAmt");
            }
            if (!_column_list.ContainsKey("DDAmt"))
            {
                _column_list.Add("DDAmt", "应收代垫金额");
            }
            if (!_list.ContainsKey("DDAmt"))
            {
                _list.Add("DDAmt", new EvlaRa.DataLib.CTableColumn("DDAmt", "", "Decimal", 33));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DDPayID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("DDPayID"))
            {
                _arraylist.Add("DDPayID");
            }
            if (!_column_list.ContainsKey("DDPayID"))
            {
                _column_list.Add("DDPayID", "代垫付款ID");
            }
            if (!_list.ContainsKey("DDPayID"))
            {
                _list.Add("DDPayID", new EvlaRa.DataLib.CTableColumn("DDPayID", "", "Int", 34));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DDPayNo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("DDPayNo"))
            {
                _arraylist.Add("DDPayNo");
            }
            if (!_column_list.ContainsKey("DDPayNo"))
            {
                _column_list.Add("DDPayNo", "原付款单号");
            }
            if (!_list.ContainsKey("DDPayNo"))
            {
                _list.Add("DDPayNo", new EvlaRa.DataLib.CTableColumn("DDPayNo", "", "VarChar", 35));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DDLessAmt", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("DDLessAmt"))
            {
                _arraylist.Add("DDLessAmt");
            }
            if (!_column_list.ContainsKey("DDLessAmt"))
            {
                _column_list.Add("DDLessAmt", "冲减代垫金额");
            }
            if (!_list.ContainsKey("DDLessAmt"))
            {
                _list.Add("DDLessAmt", new EvlaRa.DataLib.CTableColumn("DDLessAmt", "", "Decimal", 36));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DDTransAmt", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("DDTransAmt"))
            {
                _arraylist.Add("DDTransAmt");
            }
            if (!_column_list.ContainsKey("DDTransAmt"))
            {
                _column_list.Add("DDTransAmt", "冲减折代垫金额");
            }
            if (!_list.ContainsKey("DDTransAmt"))
            {
                _list.Add("DDTransAmt", new EvlaRa.DataLib.CTableColumn("DDTransAmt", "", "Decimal", 37));
            }
            // The ProduceID/ProduceNo and WTID/WTCustName pairs take ordinals 38 to 41 with no
            // dictionary names.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProduceID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ProduceID"))
            {
                _arraylist.Add("ProduceID");
            }
            if (!_column_list.ContainsKey("ProduceID"))
            {
                _column_list.Add("ProduceID", "生产单ID");
            }
            if (!_list.ContainsKey("ProduceID"))
            {
                _list.Add("ProduceID", new EvlaRa.DataLib.CTableColumn("ProduceID", "", "Int", 38));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProduceNo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ProduceNo"))
            {
                _arraylist.Add("ProduceNo");
            }
            if (!_column_list.ContainsKey("ProduceNo"))
            {
                _column_list.Add("ProduceNo", "生产单号");
            }
            if (!_list.ContainsKey("ProduceNo"))
            {
                _list.Add("ProduceNo", new EvlaRa.DataLib.CTableColumn("ProduceNo", "", "VarChar", 39));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WTID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("WTID"))
            {
                _arraylist.Add("WTID");
            }
            if (!_column_list.ContainsKey("WTID"))
            {
                _column_list.Add("WTID", "委托ID");
            }
            if (!_list.ContainsKey("WTID"))
            {
                _list.Add("WTID", new EvlaRa.DataLib.CTableColumn("WTID", "", "Int", 40));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WTCustName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("WTCustName"))
            {
                _arraylist.Add("WTCustName");
            }
            if (!_column_list.ContainsKey("WTCustName"))
            {
                _column_list.Add("WTCustName", "委托方名称");
            }
            if (!_list.ContainsKey("WTCustName"))
            {
                _list.Add("WTCustName", new EvlaRa.DataLib.CTableColumn("WTCustName", "", "VarChar", 41));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProOrganizeId", ParameterDirection.Input, System.Data.SqlDbType.Int));
            // "DictOrganize" is attached both in the query collection and in _list, each time in a
            // newly built CTableColumn with ordinal 42.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("ProOrganizeId", "DictOrganize", "Int", 42)));
            if (!_arraylist.Contains("ProOrganizeId"))
            {
                _arraylist.Add("ProOrganizeId");
            }
            if (!_column_list.ContainsKey("ProOrganizeId"))
            {
                _column_list.Add("ProOrganizeId", "部门");
            }
            if (!_list.ContainsKey("ProOrganizeId"))
            {
                _list.Add("ProOrganizeId", new EvlaRa.DataLib.CTableColumn("ProOrganizeId", "DictOrganize", "Int", 42));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InCompanyId", ParameterDirection.Input, System.Data.SqlDbType.Int));
            // InCompanyId and OutCompanyId both use the "DictCompany" dictionary name. Only their
            // keys, labels and ordinals (43 and 44) tell them apart.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("InCompanyId", "DictCompany", "Int", 43)));
            if (!_arraylist.Contains("InCompanyId"))
            {
                _arraylist.Add("InCompanyId");
            }
            if (!_column_list.ContainsKey("InCompanyId"))
            {
                _column_list.Add("InCompanyId", "内帐抬头");
            }
            if (!_list.ContainsKey("InCompanyId"))
            {
                _list.Add("InCompanyId", new EvlaRa.DataLib.CTableColumn("InCompanyId", "DictCompany", "Int", 43));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OutCompanyId", ParameterDirection.Input, System.Data.SqlDbType.Int));
            // The last query registration. After it, the query collection has received five
            // entries from this constructor: PaymentType, DDMoneyKind, ProOrganizeId, InCompanyId
            // and OutCompanyId.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OutCompanyId", "DictCompany", "Int", 44)));
            if (!_arraylist.Contains("OutCompanyId"))
            {
                _arraylist.Add("OutCompanyId");
            }
            if (!_column_list.ContainsKey("OutCompanyId"))
            {
                _column_list.Add("OutCompanyId", "外帐抬头");
            }
            if (!_list.ContainsKey("OutCompanyId"))
            {
                // Ordinal 44 closes the sequence, so the ordinals equal the count of fields, 44,
                // and _arraylist ends with 44 names.
                _list.Add("OutCompanyId", new EvlaRa.DataLib.CTableColumn("OutCompanyId", "DictCompany", "Int", 44));
            }
        }

        /// <summary>
        /// 定制构造器
        /// </summary>
        public static CPara_180040 Instance()
        {
            // Builds a new object on every call; nothing is cached or shared here. Each call runs
            // the full constructor and fills fresh _list, _column_list and _arraylist collections.
            CPara_180040 para = new CPara_180040();
            // Returns the object with all registrations done and every value still at its field
            // default: 0, "", 0m or '0'.
            return para;
        }
	}
}
