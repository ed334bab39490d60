/*
 * Describes the parameters and result columns of one data call: three integer inputs that callers
 * set through properties, and fifteen columns marked ReturnValue that have no property on this
 * class. The private constructor fills the collections inherited from CParaBase in one pass, with
 * one block per name. Instance is the only way to get an object, and each call builds a new one.
 * For every name, the order is kept in _arraylist, a display caption goes into _column_list, and a
 * positioned CTableColumn goes into _list. Columns looked up through a dictionary also get an
 * entry in _qurycollection.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	/// <summary>
	/// CPara_180104 的摘要说明。
	/// </summary>
	public class CPara_180104 : CParaBase
	{
		/// <summary>
		/// Value for the BillID input, which is registered first in the constructor as
		/// SqlDbType.Int; it stays 0 until a caller sets it.
		/// </summary>
		private	int		_BillID;
		/// <summary>
		/// 发票ID
		/// </summary>
		public int BillID
		{
			get {return		_BillID;}
			set {_BillID	=value;}
		}


		/// <summary>
		/// Value for the BillType input, registered second as SqlDbType.Int; it stays 0 until set.
		/// </summary>
		private	int		_BillType;
		/// <summary>
		/// 合同类型
		/// </summary>
		public int BillType
		{
			get {return		_BillType;}
			set {_BillType	=value;}
		}


		/// <summary>
		/// Value for the ContractType input, registered third and last of the inputs; it stays 0
		/// until set.
		/// </summary>
		private	int		_ContractType;
		/// <summary>
		/// 合同类型
		/// </summary>
		public int ContractType
		{
			get {return		_ContractType;}
			set {_ContractType	=value;}
		}


		
		/// <summary>
		/// Private, so objects come only from Instance. Each block below repeats the same steps for
		/// one name: add a ParaProperty with its direction and SQL type, append the name to
		/// _arraylist, map it to its caption in _column_list, and map it to a CTableColumn in
		/// _list. The last CTableColumn argument is a 1-based position that matches the name's
		/// place in _arraylist, for example BillID 1, IOType 4, ApproveStatus 18.
		/// </summary>
		private  CPara_180104()
		{
			// All five collections must be assigned before the blocks below, which add to every
			// one of them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("BillID" , ParameterDirection.Input , SqlDbType.Int));
			// Hashtable.Add throws ArgumentException when the key is already present, so the
			// ContainsKey checks skip a repeated name instead of failing. ArrayList accepts
			// duplicates, so Contains is what keeps each name once in the order list.
			if (!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if (!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID" , "发票ID");
			}
			if (!_list.ContainsKey("BillID"))
			{
				// The empty second argument means this column has no lookup dictionary, unlike
				// MoneyKind, BankID, OpCode, CustOpCode and ApproveStatus further down, which each
				// name one.
				_list.Add("BillID" , new CTableColumn("BillID" , "" , "Int" , 1));
			}
			_propertycollection.Add(new ParaProperty("BillType" , ParameterDirection.Input , SqlDbType.Int));
			if (!_arraylist.Contains("BillType"))
			{
				_arraylist.Add("BillType");
			}
			if (!_column_list.ContainsKey("BillType"))
			{
				_column_list.Add("BillType" , "合同类型");
			}
			if (!_list.ContainsKey("BillType"))
			{
				_list.Add("BillType" , new CTableColumn("BillType" , "" , "Int" , 2));
			}
			_propertycollection.Add(new ParaProperty("ContractType" , ParameterDirection.Input , SqlDbType.Int));
			if (!_arraylist.Contains("ContractType"))
			{
				_arraylist.Add("ContractType");
			}
			if (!_column_list.ContainsKey("ContractType"))
			{
				_column_list.Add("ContractType" , "合同类型");
			}
			if (!_list.ContainsKey("ContractType"))
			{
				_list.Add("ContractType" , new CTableColumn("ContractType" , "" , "Int" , 3));
			}
			// From here on, every parameter uses ParameterDirection.ReturnValue and has no
			// matching property; IOType takes position 4, right after the three inputs.
			_propertycollection.Add(new ParaProperty("IOType" , ParameterDirection.ReturnValue , SqlDbType.Int));
			if (!_arraylist.Contains("IOType"))
			{
				_arraylist.Add("IOType");
			}
			if (!_column_list.ContainsKey("IOType"))
			{
				_column_list.Add("IOType" , "类型");
			}
			if (!_list.ContainsKey("IOType"))
			{
				_list.Add("IOType" , new CTableColumn("IOType" , "" , "Int" , 4));
			}
			_propertycollection.Add(new ParaProperty("PaymentType" , ParameterDirection.ReturnValue , SqlDbType.VarChar));
			if (!_arraylist.Contains("PaymentType"))
			{
				_arraylist.Add("PaymentType");
			}
			if (!_column_list.ContainsKey("PaymentType"))
			{
				_column_list.Add("PaymentType" , "款项名称");
			}
			if (!_list.ContainsKey("PaymentType"))
			{
				_list.Add("PaymentType" , new CTableColumn("PaymentType" , "" , "VarChar" , 5));
			}
			_propertycollection.Add(new ParaProperty("CustName" , ParameterDirection.ReturnValue , SqlDbType.VarChar));
			if (!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}
			if (!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName" , "客户名称");
			}
			if (!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName" , new CTableColumn("CustName" , "" , "VarChar" , 6));
			}
			_propertycollection.Add(new ParaProperty("ContractNo" , ParameterDirection.ReturnValue , SqlDbType.VarChar));
			if (!_arraylist.Contains("ContractNo"))
			{
				_arraylist.Add("ContractNo");
			}
			if (!_column_list.ContainsKey("ContractNo"))
			{
				_column_list.Add("ContractNo" , "合同编号");
			}
			if (!_list.ContainsKey("ContractNo"))
			{
				_list.Add("ContractNo" , new CTableColumn("ContractNo" , "" , "VarChar" , 7));
			}
			_propertycollection.Add(new ParaProperty("OccurDate" , ParameterDirection.ReturnValue , SqlDbType.DateTime));
			if (!_arraylist.Contains("OccurDate"))
			{
				_arraylist.Add("OccurDate");
			}
			if (!_column_list.ContainsKey("OccurDate"))
			{
				_column_list.Add("OccurDate" , "发生日期");
			}
			if (!_list.ContainsKey("OccurDate"))
			{
				_list.Add("OccurDate" , new CTableColumn("OccurDate" , "" , "DateTime" , 8));
			}
			_propertycollection.Add(new ParaProperty("MoneyKind" , ParameterDirection.ReturnValue , SqlDbType.Int));
			// Columns whose values come from a dictionary are also registered in _qurycollection.
			// The CTableColumn there carries the same name, dictionary, type and position as the
			// one put in _list, which here is DictCurrency at position 9.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind" , "DictCurrency" , "Int" , 9)));
			if (!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}
			if (!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind" , "币种");
			}
			if (!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind" , new CTableColumn("MoneyKind" , "DictCurrency" , "Int" , 9));
			}
			_propertycollection.Add(new ParaProperty("OccurMoney" , ParameterDirection.ReturnValue , SqlDbType.Decimal));
			if (!_arraylist.Contains("OccurMoney"))
			{
				_arraylist.Add("OccurMoney");
			}
			if (!_column_list.ContainsKey("OccurMoney"))
			{
				_column_list.Add("OccurMoney" , "发生金额");
			}
			if (!_list.ContainsKey("OccurMoney"))
			{
				_list.Add("OccurMoney" , new CTableColumn("OccurMoney" , "" , "Decimal" , 10));
			}
			_propertycollection.Add(new ParaProperty("USDMoney" , ParameterDirection.ReturnValue , SqlDbType.Decimal));
			if (!_arraylist.Contains("USDMoney"))
			{
				_arraylist.Add("USDMoney");
			}
			if (!_column_list.ContainsKey("USDMoney"))
			{
				_column_list.Add("USDMoney" , "美元金额");
			}
			if (!_list.ContainsKey("USDMoney"))
			{
				_list.Add("USDMoney" , new CTableColumn("USDMoney" , "" , "Decimal" , 11));
			}
			// The name is spelled RMBMOney and is used with that exact spelling as the key in all
			// four collections, so any lookup by name must match it character for character.
			_propertycollection.Add(new ParaProperty("RMBMOney" , ParameterDirection.ReturnValue , SqlDbType.Decimal));
			if (!_arraylist.Contains("RMBMOney"))
			{
				_arraylist.Add("RMBMOney");
			}
			if (!_column_list.ContainsKey("RMBMOney"))
			{
				_column_list.Add("RMBMOney" , "人民币金额");
			}
			if (!_list.ContainsKey("RMBMOney"))
			{
				_list.Add("RMBMOney" , new CTableColumn("RMBMOney" , "" , "Decimal" , 12));
			}
			_propertycollection.Add(new ParaProperty("BankID" , ParameterDirection.ReturnValue , SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BankID" , "DictBank" , "Int" , 13)));
			if (!_arraylist.Contains("BankID"))
			{
				_arraylist.Add("BankID");
			}
			if (!_column_list.ContainsKey("BankID"))
			{
				_column_list.Add("BankID" , "银行");
			}
			if (!_list.ContainsKey("BankID"))
			{
				_list.Add("BankID" , new CTableColumn("BankID" , "DictBank" , "Int" , 13));
			}
			_propertycollection.Add(new ParaProperty("BankAccount" , ParameterDirection.ReturnValue , SqlDbType.VarChar));
			if (!_arraylist.Contains("BankAccount"))
			{
				_arraylist.Add("BankAccount");
			}
			if (!_column_list.ContainsKey("BankAccount"))
			{
				_column_list.Add("BankAccount" , "银行帐号");
			}
			if (!_list.ContainsKey("BankAccount"))
			{
				_list.Add("BankAccount" , new CTableColumn("BankAccount" , "" , "VarChar" , 14));
			}
			_propertycollection.Add(new ParaProperty("Memo" , ParameterDirection.ReturnValue , SqlDbType.VarChar));
			if (!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}
			if (!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo" , "备注");
			}
			if (!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo" , new CTableColumn("Memo" , "" , "VarChar" , 15));
			}
			_propertycollection.Add(new ParaProperty("OpCode" , ParameterDirection.ReturnValue , SqlDbType.VarChar));
			// OpCode and CustOpCode both resolve through DictUser, at positions 16 and 17, and
			// both are added to _qurycollection.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode" , "DictUser" , "VarChar" , 16)));
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode" , "操作员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode" , new CTableColumn("OpCode" , "DictUser" , "VarChar" , 16));
			}
			_propertycollection.Add(new ParaProperty("CustOpCode" , ParameterDirection.ReturnValue , SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode" , "DictUser" , "VarChar" , 17)));
			if (!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}
			if (!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode" , "业务员");
			}
			if (!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode" , new CTableColumn("CustOpCode" , "DictUser" , "VarChar" , 17));
			}
			// This is the eighteenth and last column; SqlDbType.Char and the type string "Char"
			// agree, and DictApproveStatus supplies its lookup.
			_propertycollection.Add(new ParaProperty("ApproveStatus" , ParameterDirection.ReturnValue , SqlDbType.Char));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ApproveStatus" , "DictApproveStatus" , "Char" , 18)));
			if (!_arraylist.Contains("ApproveStatus"))
			{
				_arraylist.Add("ApproveStatus");
			}
			if (!_column_list.ContainsKey("ApproveStatus"))
			{
				_column_list.Add("ApproveStatus" , "状态");
			}
			if (!_list.ContainsKey("ApproveStatus"))
			{
				_list.Add("ApproveStatus" , new CTableColumn("ApproveStatus" , "DictApproveStatus" , "Char" , 18));
			}
		}

		/// <summary>
		/// Because the constructor is private, this is the only way to create the class. Each call
		/// runs the constructor again and fills fresh lists, so property values set on one object
		/// do not carry over to another.
		/// </summary>
		public static CPara_180104 Instance()
		{
			return	new CPara_180104();
		}
	}
}
