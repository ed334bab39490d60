/*
 * Builds the parameter set for viewing an invoice's payment status, made up of five Input
 * parameters: the invoice ID and number, and three decimal amounts for invoice total, amount
 * received and amount outstanding. The private constructor, reached through Instance, registers
 * each parameter in _propertycollection, _arraylist, _column_list and _list with positions 1 to 5.
 * Nothing is added to _qurycollection. Each property only reads or writes its backing field.
 */
namespace PelteVio.Pay {
	using System;
	using System.Data;
	using System.Collections;
	using EvlaRa.DataLib;
	//发票付款情况查看
	public class CPara_180156 : CParaBase {
		private int _InvoiceID = 0;
		private string _InvoiceNo ="";
		private decimal _InvoiceMoney = 0;
		private decimal _PayedMoney = 0;
		/// <summary>
		/// This is kept independently of InvoiceMoney and PayedMoney. No code here derives one
		/// amount from the others, so a caller must set each one itself.
		/// </summary>
		private decimal _NoPayedMoney = 0;

		// Constructors
		private CPara_180156() {
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("InvoiceID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("InvoiceID")) {
				_arraylist.Add("InvoiceID");
			}
			if(!_column_list.ContainsKey("InvoiceID")) {
				_column_list.Add("InvoiceID", "发票ID");
			}
			if(!_list.ContainsKey("InvoiceID")) {
				_list.Add("InvoiceID", new CTableColumn("InvoiceID", "", "Int", 1));
			}
			_propertycollection.Add(new ParaProperty("InvoiceNo", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("InvoiceNo")) {
				_arraylist.Add("InvoiceNo");
			}
			if(!_column_list.ContainsKey("InvoiceNo")) {
				_column_list.Add("InvoiceNo", "发票号码");
			}
			if(!_list.ContainsKey("InvoiceNo")) {
				_list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 2));
			}
			// The three amounts are registered as SqlDbType.Decimal with no precision or scale
			// given in ParaProperty.
			_propertycollection.Add(new ParaProperty("InvoiceMoney", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("InvoiceMoney")) {
				_arraylist.Add("InvoiceMoney");
			}
			if(!_column_list.ContainsKey("InvoiceMoney")) {
				_column_list.Add("InvoiceMoney", "发票金额");
			}
			if(!_list.ContainsKey("InvoiceMoney")) {
				_list.Add("InvoiceMoney", new CTableColumn("InvoiceMoney", "", "Decimal", 3));
			}
			_propertycollection.Add(new ParaProperty("PayedMoney", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("PayedMoney")) {
				_arraylist.Add("PayedMoney");
			}
			if(!_column_list.ContainsKey("PayedMoney")) {
				_column_list.Add("PayedMoney", "已收金额");
			}
			if(!_list.ContainsKey("PayedMoney")) {
				_list.Add("PayedMoney", new CTableColumn("PayedMoney", "", "Decimal", 4));
			}
			_propertycollection.Add(new ParaProperty("NoPayedMoney", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("NoPayedMoney")) {
				_arraylist.Add("NoPayedMoney");
			}
			if(!_column_list.ContainsKey("NoPayedMoney")) {
				_column_list.Add("NoPayedMoney", "未收金额");
			}
			if(!_list.ContainsKey("NoPayedMoney")) {
				_list.Add("NoPayedMoney", new CTableColumn("NoPayedMoney", "", "Decimal", 5));
			}
		}

		/// <summary>
		/// This returns a new instance on each call, since the constructor is private.
		/// </summary>
		public static CPara_180156 Instance() {
			return(new CPara_180156());
		}

		// Accessors
		public int InvoiceID {
			get {
				return _InvoiceID;
			} 
			set {
				_InvoiceID = value;
			} 
		} 

		public string InvoiceNo {
			get {
				return _InvoiceNo;
			} 
			set {
				_InvoiceNo = value;
			} 
		} 

		public decimal InvoiceMoney {
			get {
				return _InvoiceMoney;
			} 
			set {
				_InvoiceMoney = value;
			} 
		} 

		public decimal PayedMoney {
			get {
				return _PayedMoney;
			} 
			set {
				_PayedMoney = value;
			} 
		} 

		public decimal NoPayedMoney {
			get {
				return _NoPayedMoney;
			} 
			set {
				_NoPayedMoney = value;
			} 
		} 

	}
}
