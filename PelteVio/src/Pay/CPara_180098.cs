/*
 * Describes a parameter set keyed by one Input column, BillID, followed by fifteen ReturnValue
 * columns whose names, SQL types, captions and ordinals 2 to 16 are registered by the private
 * constructor. Only BillID has a C# property; the other fifteen names exist only as registered
 * metadata in the inherited containers. Five of the returned columns are also entered in the query
 * collection with a non-empty second argument: MoneyKind, BankID, OpCode, CustOpCode and
 * ApproveStatus. Instance returns a new object on each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Pay
{
	public class CPara_180098:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// The only value a caller sets, and the one column registered with Input direction.
		/// </summary>
		private int _BillID;

		public int BillID
		{
			set{_BillID=value;}
			get {return _BillID;}
		}

		/// <summary>
		/// Registration order fixes the sequence of names in _arraylist. The ordinal passed to each
		/// CTableColumn follows that order, from 1 for BillID up to 16 for ApproveStatus.
		/// </summary>
		private CPara_180098()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// BillID uses the same name, SQL type and caption as the BillID column of
			// CPara_180093; here it takes ordinal 1.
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
				_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",1));
			}
			// From here on every column is registered with ParameterDirection.ReturnValue, and
			// none of them has a property in this class that would supply a value.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IOType",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("IOType"))
			{
				_arraylist.Add("IOType");
			}
			if (!_column_list.ContainsKey("IOType"))
			{
				_column_list.Add("IOType","类型");
			}
			if (!_list.ContainsKey("IOType"))
			{
				_list.Add("IOType",new EvlaRa.DataLib.CTableColumn("IOType","","Int",2));
			}
			// PaymentType is registered here as VarChar with an empty second argument.
			// CPara_180093 registers a column of the same name as Int with DictPaymentType_Pay, so
			// the two sets describe that name differently.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentType",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("PaymentType"))
			{
				_arraylist.Add("PaymentType");
			}
			if (!_column_list.ContainsKey("PaymentType"))
			{
				_column_list.Add("PaymentType","款项名称");
			}
			if (!_list.ContainsKey("PaymentType"))
			{
				_list.Add("PaymentType",new EvlaRa.DataLib.CTableColumn("PaymentType","","VarChar",3));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}
			if (!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName","客户名称");
			}
			if (!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",4));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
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
				_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",5));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OccurDate",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("OccurDate"))
			{
				_arraylist.Add("OccurDate");
			}
			if (!_column_list.ContainsKey("OccurDate"))
			{
				_column_list.Add("OccurDate","发生日期");
			}
			if (!_list.ContainsKey("OccurDate"))
			{
				_list.Add("OccurDate",new EvlaRa.DataLib.CTableColumn("OccurDate","","DateTime",6));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			// For each column with a non-empty second argument, the query entry is added before
			// the guarded steps. The same name, second argument, type and ordinal are repeated in
			// the _list entry so both descriptors match; MoneyKind takes ordinal 7.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",7)));
			if (!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}
			if (!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");
			}
			if (!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",7));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OccurMoney",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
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
				_list.Add("OccurMoney",new EvlaRa.DataLib.CTableColumn("OccurMoney","","Decimal",8));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("USDMoney",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("USDMoney"))
			{
				_arraylist.Add("USDMoney");
			}
			if (!_column_list.ContainsKey("USDMoney"))
			{
				_column_list.Add("USDMoney","美元金额");
			}
			if (!_list.ContainsKey("USDMoney"))
			{
				_list.Add("USDMoney",new EvlaRa.DataLib.CTableColumn("USDMoney","","Decimal",9));
			}
			// The name RMBMOney is spelled with this exact casing in all four registrations. Any
			// lookup in the Hashtables, which compare string keys case-sensitively by default,
			// must use the same spelling.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RMBMOney",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("RMBMOney"))
			{
				_arraylist.Add("RMBMOney");
			}
			if (!_column_list.ContainsKey("RMBMOney"))
			{
				_column_list.Add("RMBMOney","人民币金额");
			}
			if (!_list.ContainsKey("RMBMOney"))
			{
				_list.Add("RMBMOney",new EvlaRa.DataLib.CTableColumn("RMBMOney","","Decimal",10));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("BankID","DictBank","Int",11)));
			if (!_arraylist.Contains("BankID"))
			{
				_arraylist.Add("BankID");
			}
			if (!_column_list.ContainsKey("BankID"))
			{
				_column_list.Add("BankID","银行");
			}
			if (!_list.ContainsKey("BankID"))
			{
				_list.Add("BankID",new EvlaRa.DataLib.CTableColumn("BankID","DictBank","Int",11));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankAccount",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("BankAccount"))
			{
				_arraylist.Add("BankAccount");
			}
			if (!_column_list.ContainsKey("BankAccount"))
			{
				_column_list.Add("BankAccount","银行帐号");
			}
			if (!_list.ContainsKey("BankAccount"))
			{
				_list.Add("BankAccount",new EvlaRa.DataLib.CTableColumn("BankAccount","","VarChar",12));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}
			if (!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo","备注");
			}
			if (!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",13));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			// OpCode and CustOpCode both name DictUser as their second argument and take ordinals
			// 14 and 15, each used in both their query entry and their _list entry.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar",14)));
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar",14));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser","VarChar",15)));
			if (!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}
			if (!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员");
			}
			if (!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser","VarChar",15));
			}
			// ApproveStatus is the last column registered, with ordinal 16, and is sent as
			// SqlDbType.Char.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveStatus",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",16)));
			if (!_arraylist.Contains("ApproveStatus"))
			{
				_arraylist.Add("ApproveStatus");
			}
			if (!_column_list.ContainsKey("ApproveStatus"))
			{
				_column_list.Add("ApproveStatus","状态");
			}
			if (!_list.ContainsKey("ApproveStatus"))
			{
				_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",16));
			}
		}

		/// <summary>
		/// Returns a fresh object on each call, so the BillID set on one instance does not affect
		/// another.
		/// </summary>
		public static CPara_180098 Instance()
		{
			return new CPara_180098();
		}

	}
}
