/*
 * Describes a fourteen-column parameter set, with a settable property for each column and a
 * private constructor that records metadata for each column in the containers inherited from
 * CParaBase: its parameter name, direction and SQL type, its caption, and a column descriptor.
 * Callers get an object only through Instance, which builds a fresh one on every call, so property
 * values never carry over between instances. Names enter _arraylist in registration order, and the
 * ordinal passed to each CTableColumn runs from 1 to 14 in that same order. Only PaymentType is
 * also added to the query collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Pay
{
	public class CPara_180093:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Each field backs the property of the same name. The string fields start as empty strings
		/// and HasPay starts as the character '0', while the numeric fields start at zero, so a
		/// fresh instance returns no null strings until a caller assigns one.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _AgentPayID;
		private int _BillID;
		private string _BillNo="";
		private int _ContractType;
		private int _ContractID;
		private string _ContractNo="";
		private int _PaymentType;
		private decimal _OccurMoney;
		private decimal _PayMoney;
		private char _HasPay='0';
		private int _SortID;
		private string _BillType="";
		public int EditMode
		{
			set{_EditMode=value;}
			get {return _EditMode;}
		}

		public int ID
		{
			set{_ID=value;}
			get {return _ID;}
		}

		public int AgentPayID
		{
			set{_AgentPayID=value;}
			get {return _AgentPayID;}
		}

		public int BillID
		{
			set{_BillID=value;}
			get {return _BillID;}
		}

		public string BillNo
		{
			set{_BillNo=value;}
			get {return _BillNo;}
		}

		public int ContractType
		{
			set{_ContractType=value;}
			get {return _ContractType;}
		}

		public int ContractID
		{
			set{_ContractID=value;}
			get {return _ContractID;}
		}

		public string ContractNo
		{
			set{_ContractNo=value;}
			get {return _ContractNo;}
		}

		public int PaymentType
		{
			set{_PaymentType=value;}
			get {return _PaymentType;}
		}

		public decimal OccurMoney
		{
			set{_OccurMoney=value;}
			get {return _OccurMoney;}
		}

		public decimal PayMoney
		{
			set{_PayMoney=value;}
			get {return _PayMoney;}
		}

		public char HasPay
		{
			set{_HasPay=value;}
			get {return _HasPay;}
		}
		public int SortID
		{
			set{_SortID=value;}
			get {return _SortID;}
		}
		public string BillType
		{
			set{_BillType=value;}
			get {return _BillType;}
		}

		/// <summary>
		/// Private, so Instance is the only way to get an object. All five containers must be
		/// created before any column is registered, because every registration step below calls
		/// into them.
		/// </summary>
		private CPara_180093()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// Every column is registered in four places in the same pattern: a ParaProperty with
			// its name, direction and SqlDbType; the name appended to _arraylist; the caption
			// stored in _column_list under the name; and a CTableColumn stored in _list under the
			// name. The Contains/ContainsKey guards make a repeated name keep its first entry in
			// those three containers, instead of Hashtable.Add throwing ArgumentException on a
			// duplicate key. The property collection call has no such guard.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","操作类型");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			// ID is the only column in this class registered as InputOutput, so its parameter
			// carries a value in both directions; every other column here is Input only.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AgentPayID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("AgentPayID"))
			{
				_arraylist.Add("AgentPayID");
			}
			if (!_column_list.ContainsKey("AgentPayID"))
			{
				_column_list.Add("AgentPayID","付款申请单ID");
			}
			if (!_list.ContainsKey("AgentPayID"))
			{
				_list.Add("AgentPayID",new EvlaRa.DataLib.CTableColumn("AgentPayID","","Int",3));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if (!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","发票ID");
			}
			if (!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",4));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("BillNo"))
			{
				_arraylist.Add("BillNo");
			}
			if (!_column_list.ContainsKey("BillNo"))
			{
				_column_list.Add("BillNo","发票编号");
			}
			if (!_list.ContainsKey("BillNo"))
			{
				_list.Add("BillNo",new EvlaRa.DataLib.CTableColumn("BillNo","","VarChar",5));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ContractType"))
			{
				_arraylist.Add("ContractType");
			}
			if (!_column_list.ContainsKey("ContractType"))
			{
				_column_list.Add("ContractType","合同类型");
			}
			if (!_list.ContainsKey("ContractType"))
			{
				_list.Add("ContractType",new EvlaRa.DataLib.CTableColumn("ContractType","","Int",6));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ContractID"))
			{
				_arraylist.Add("ContractID");
			}
			if (!_column_list.ContainsKey("ContractID"))
			{
				_column_list.Add("ContractID","合同ID");
			}
			if (!_list.ContainsKey("ContractID"))
			{
				_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","Int",7));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("ContractNo"))
			{
				_arraylist.Add("ContractNo");
			}
			if (!_column_list.ContainsKey("ContractNo"))
			{
				_column_list.Add("ContractNo","合同编号");
			}
			if (!_list.ContainsKey("ContractNo"))
			{
				_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",8));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// PaymentType is the only column in this class that also goes into the query
			// collection. The query entry and the _list entry are built with the same name, second
			// argument, type and ordinal 9, so the two descriptors agree.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PaymentType","DictPaymentType_Pay","Int",9)));
			if (!_arraylist.Contains("PaymentType"))
			{
				_arraylist.Add("PaymentType");
			}
			if (!_column_list.ContainsKey("PaymentType"))
			{
				_column_list.Add("PaymentType","付款类型");
			}
			if (!_list.ContainsKey("PaymentType"))
			{
				_list.Add("PaymentType",new EvlaRa.DataLib.CTableColumn("PaymentType","DictPaymentType_Pay","Int",9));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OccurMoney",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("OccurMoney"))
			{
				_arraylist.Add("OccurMoney");
			}
			if (!_column_list.ContainsKey("OccurMoney"))
			{
				_column_list.Add("OccurMoney","发生金额");
			}
			if (!_list.ContainsKey("OccurMoney"))
			{
				_list.Add("OccurMoney",new EvlaRa.DataLib.CTableColumn("OccurMoney","","Decimal",10));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayMoney",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("PayMoney"))
			{
				_arraylist.Add("PayMoney");
			}
			if (!_column_list.ContainsKey("PayMoney"))
			{
				_column_list.Add("PayMoney","支付金额");
			}
			if (!_list.ContainsKey("PayMoney"))
			{
				_list.Add("PayMoney",new EvlaRa.DataLib.CTableColumn("PayMoney","","Decimal",11));
			}
			// HasPay is sent as SqlDbType.Char, matching its char property, which defaults to '0'.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HasPay",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("HasPay"))
			{
				_arraylist.Add("HasPay");
			}
			if (!_column_list.ContainsKey("HasPay"))
			{
				_column_list.Add("HasPay","是否支付");
			}
			if (!_list.ContainsKey("HasPay"))
			{
				_list.Add("HasPay",new EvlaRa.DataLib.CTableColumn("HasPay","","Char",12));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","SortID");
			}
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",13));
			}
			// BillType closes the sequence with ordinal 14, which matches the fourteen properties
			// declared above.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("BillType"))
			{
				_arraylist.Add("BillType");
			}
			if (!_column_list.ContainsKey("BillType"))
			{
				_column_list.Add("BillType","单据类型");
			}
			if (!_list.ContainsKey("BillType"))
			{
				_list.Add("BillType",new EvlaRa.DataLib.CTableColumn("BillType","","Char",14));
			}
		}

		/// <summary>
		/// Returns a newly constructed object on every call rather than a shared one, so two
		/// callers never share property values or the hashtables and list created in the
		/// constructor.
		/// </summary>
		public static CPara_180093 Instance()
		{
			return new CPara_180093();
		}

	}
}
