/*
 * Builds metadata for a database command keyed by one integer input, BillID, followed by fifteen
 * ReturnValue-direction names covering date, amounts, bank and status fields. Each name is
 * registered in the same order across four places: a ParaProperty in _propertycollection, the name
 * in _arraylist, a caption in _column_list, and a CTableColumn with a type string and a position
 * from 1 to 16 in _list. Five of the names (MoneyKind, BankID, OpCode, CustOpCode and
 * ApproveStatus) carry a second CTableColumn argument naming a Dict table. Those five are also
 * added to _qurycollection through CQueryShowPara.Instance.
 */
namespace PelteVio.Pay
{ 
using System;
using EvlaRa;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using PelteVio;
	

public class CPara_180102 : EvlaRa.DataLib.CParaBase
{
	#region 属性

	private int _BillID;
	/// <summary>
	/// BillID is the only Input-direction name here and the only one backed by a property; as an
	/// int it is 0 until set.
	/// </summary>
	public int BillID
	{
		get { return _BillID;}
		set { _BillID=value;}
	}

	#endregion
	#region SP参数属性

	private CPara_180102()
	{
		_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
		_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

		// These tables are new for each object, so the Contains checks only skip a name that is
		// repeated within this constructor.
		_list=new System.Collections.Hashtable();
		_column_list=new System.Collections.Hashtable();
		_arraylist=new System.Collections.ArrayList();

        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
		// This three-step pattern (list, caption, column), guarded by Contains, repeats for every
		// name. If a name is duplicated, its first caption and column are kept, and Hashtable.Add
		// never sees the same key twice.
		if(!_arraylist.Contains("BillID")){
			_arraylist.Add("BillID");
		}
		if(!_column_list.ContainsKey("BillID")){
			_column_list.Add("BillID","发票ID");
		}
		if(!_list.ContainsKey("BillID")){
			// The type string "Int" matches the SqlDbType given above, and 1 is the first
			// position. Later names count upward in the same order as they appear in _arraylist.
			_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","", "Int", 1));
		}
        // From here on every name uses ReturnValue direction and has no property on the class.
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IOType", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("IOType")){
			_arraylist.Add("IOType");
		}
		if(!_column_list.ContainsKey("IOType")){
			_column_list.Add("IOType","类型");
		}
		if(!_list.ContainsKey("IOType")){
			_list.Add("IOType",new EvlaRa.DataLib.CTableColumn("IOType","", "Int", 2));
		}
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentType", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("PaymentType")){
			_arraylist.Add("PaymentType");
		}
		if(!_column_list.ContainsKey("PaymentType")){
			_column_list.Add("PaymentType","款项名称");
		}
		if(!_list.ContainsKey("PaymentType")){
			_list.Add("PaymentType",new EvlaRa.DataLib.CTableColumn("PaymentType","", "VarChar", 3));
		}
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("CustName")){
			_arraylist.Add("CustName");
		}
		if(!_column_list.ContainsKey("CustName")){
			_column_list.Add("CustName","客户名称");
		}
		if(!_list.ContainsKey("CustName")){
			_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","", "VarChar", 4));
		}
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("ContractNo")){
			_arraylist.Add("ContractNo");
		}
		if(!_column_list.ContainsKey("ContractNo")){
			_column_list.Add("ContractNo","合同编号");
		}
		if(!_list.ContainsKey("ContractNo")){
			_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","", "VarChar", 5));
		}
        // This is the only DateTime entry, and its type string "DateTime" matches
        // SqlDbType.DateTime.
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OccurDate", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.DateTime));
		if(!_arraylist.Contains("OccurDate")){
			_arraylist.Add("OccurDate");
		}
		if(!_column_list.ContainsKey("OccurDate")){
			_column_list.Add("OccurDate","发生日期");
		}
		if(!_list.ContainsKey("OccurDate")){
			_list.Add("OccurDate",new EvlaRa.DataLib.CTableColumn("OccurDate","", "DateTime", 6));
		}
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
        // MoneyKind is the first name that also goes into _qurycollection. Its CTableColumn names
        // DictCurrency and uses position 7, the same arguments passed to the separate CTableColumn
        // stored in _list below.
        _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",7)));
		if(!_arraylist.Contains("MoneyKind")){
			_arraylist.Add("MoneyKind");
		}
		if(!_column_list.ContainsKey("MoneyKind")){
			_column_list.Add("MoneyKind","币种");
		}
		if(!_list.ContainsKey("MoneyKind")){
			// This column is a second instance built with the same arguments as the one given to
			// _qurycollection. A change to the dictionary name or position has to be made in both
			// places.
			_list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",7));
		}
        // OccurMoney, USDMoney and RMBMOney all use Decimal, with positions 8, 9 and 10.
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OccurMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
		if(!_arraylist.Contains("OccurMoney")){
			_arraylist.Add("OccurMoney");
		}
		if(!_column_list.ContainsKey("OccurMoney")){
			_column_list.Add("OccurMoney","发生金额");
		}
		if(!_list.ContainsKey("OccurMoney")){
			_list.Add("OccurMoney",new EvlaRa.DataLib.CTableColumn("OccurMoney","", "Decimal", 8));
		}
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("USDMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
		if(!_arraylist.Contains("USDMoney")){
			_arraylist.Add("USDMoney");
		}
		if(!_column_list.ContainsKey("USDMoney")){
			_column_list.Add("USDMoney","美元金额");
		}
		if(!_list.ContainsKey("USDMoney")){
			_list.Add("USDMoney",new EvlaRa.DataLib.CTableColumn("USDMoney","", "Decimal", 9));
		}
        // The key is spelled RMBMOney. Hashtable and ArrayList.Contains compare strings
        // case-sensitively by default, so any lookup by name has to use this exact casing.
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RMBMOney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
		if(!_arraylist.Contains("RMBMOney")){
			_arraylist.Add("RMBMOney");
		}
		if(!_column_list.ContainsKey("RMBMOney")){
			_column_list.Add("RMBMOney","人民币金额");
		}
		if(!_list.ContainsKey("RMBMOney")){
			_list.Add("RMBMOney",new EvlaRa.DataLib.CTableColumn("RMBMOney","", "Decimal", 10));
		}
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
        // BankID pairs with DictBank at position 11, and its type "Int" matches its SqlDbType.
        _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("BankID","DictBank","Int",11)));
		if(!_arraylist.Contains("BankID")){
			_arraylist.Add("BankID");
		}
		if(!_column_list.ContainsKey("BankID")){
			_column_list.Add("BankID","银行");
		}
		if(!_list.ContainsKey("BankID")){
			_list.Add("BankID",new EvlaRa.DataLib.CTableColumn("BankID","DictBank","Int",11));
		}
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankAccount", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("BankAccount")){
			_arraylist.Add("BankAccount");
		}
		if(!_column_list.ContainsKey("BankAccount")){
			_column_list.Add("BankAccount","银行帐号");
		}
		if(!_list.ContainsKey("BankAccount")){
			_list.Add("BankAccount",new EvlaRa.DataLib.CTableColumn("BankAccount","", "VarChar", 12));
		}
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("Memo")){
			_arraylist.Add("Memo");
		}
		if(!_column_list.ContainsKey("Memo")){
			_column_list.Add("Memo","备注");
		}
		if(!_list.ContainsKey("Memo")){
			_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","", "VarChar", 13));
		}
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
        // OpCode and CustOpCode (at 285) both refer to DictUser but have different positions, 14
        // and 15, and different captions.
        _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar",14)));
		if(!_arraylist.Contains("OpCode")){
			_arraylist.Add("OpCode");
		}
		if(!_column_list.ContainsKey("OpCode")){
			_column_list.Add("OpCode","操作员");
		}
		if(!_list.ContainsKey("OpCode")){
			_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar",14));
		}
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
        _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser","VarChar",15)));
		if(!_arraylist.Contains("CustOpCode")){
			_arraylist.Add("CustOpCode");
		}
		if(!_column_list.ContainsKey("CustOpCode")){
			_column_list.Add("CustOpCode","业务员");
		}
		if(!_list.ContainsKey("CustOpCode")){
			_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser","VarChar",15));
		}
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveStatus", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
        // ApproveStatus is the last entry at position 16 and uses Char with DictApproveStatus.
        _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",16)));
		if(!_arraylist.Contains("ApproveStatus")){
			_arraylist.Add("ApproveStatus");
		}
		if(!_column_list.ContainsKey("ApproveStatus")){
			_column_list.Add("ApproveStatus","状态");
		}
		if(!_list.ContainsKey("ApproveStatus")){
			_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",16));
		}

	}
	#endregion
	/// <summary>
	/// The constructor is private, so every object is created here. Each call returns a fresh
	/// object whose tables are rebuilt from scratch.
	/// </summary>
	public static CPara_180102 Instance()
	{
		return new CPara_180102();
	}

}
}
