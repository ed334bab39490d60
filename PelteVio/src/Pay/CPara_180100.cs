/*
 * Builds metadata for a database command that takes one integer input, CustID, and lists five
 * further names with ReturnValue direction. For each name, in a fixed order, the constructor does
 * four things: it registers a ParaProperty with the direction and SqlDbType, appends the name to
 * _arraylist, stores a display caption in _column_list, and stores a CTableColumn with a type
 * string and position in _list. Objects come only from Instance.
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
	

public class CPara_180100 : EvlaRa.DataLib.CParaBase
{
	#region 属性

	private int _CustID;
	/// <summary>
	/// Backing value for the only Input-direction name; being an int, it reads 0 until set.
	/// </summary>
	public int CustID
	{
		get { return _CustID;}
		set { _CustID=value;}
	}

	#endregion
	#region SP参数属性

	private CPara_180100()
	{
		_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
		_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

		// These three tables are created new for every object, so the guarded adds below always
		// start from empty tables.
		_list=new System.Collections.Hashtable();
		_column_list=new System.Collections.Hashtable();
		_arraylist=new System.Collections.ArrayList();

        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
		// Each add is guarded so that a repeated name keeps its first entry, because Hashtable.Add
		// throws on a duplicate key. The order of these blocks fixes the order of names in
		// _arraylist.
		if(!_arraylist.Contains("CustID")){
			_arraylist.Add("CustID");
		}
		if(!_column_list.ContainsKey("CustID")){
			_column_list.Add("CustID","收款单位ID");
		}
		if(!_list.ContainsKey("CustID")){
			// The final argument is the position and follows registration order, running from
			// CustID at 1 to CustOpCode at 6.
			_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","", "Int", 1));
		}
        // This name and the four after it use ReturnValue direction, and the class gives them no
        // property.
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentReqID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("PaymentReqID")){
			_arraylist.Add("PaymentReqID");
		}
		if(!_column_list.ContainsKey("PaymentReqID")){
			_column_list.Add("PaymentReqID","付款单ID");
		}
		if(!_list.ContainsKey("PaymentReqID")){
			_list.Add("PaymentReqID",new EvlaRa.DataLib.CTableColumn("PaymentReqID","", "Int", 2));
		}
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentReqNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("PaymentReqNo")){
			_arraylist.Add("PaymentReqNo");
		}
		if(!_column_list.ContainsKey("PaymentReqNo")){
			_column_list.Add("PaymentReqNo","付款单号");
		}
		if(!_list.ContainsKey("PaymentReqNo")){
			_list.Add("PaymentReqNo",new EvlaRa.DataLib.CTableColumn("PaymentReqNo","", "VarChar", 3));
		}
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveStatus", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("ApproveStatus")){
			_arraylist.Add("ApproveStatus");
		}
		if(!_column_list.ContainsKey("ApproveStatus")){
			_column_list.Add("ApproveStatus","审批状态");
		}
		if(!_list.ContainsKey("ApproveStatus")){
			_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","", "Char", 4));
		}
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecStatus", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("ExecStatus")){
			_arraylist.Add("ExecStatus");
		}
		if(!_column_list.ContainsKey("ExecStatus")){
			_column_list.Add("ExecStatus","执行状态");
		}
		if(!_list.ContainsKey("ExecStatus")){
			_list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","", "Char", 5));
		}
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("CustOpCode")){
			_arraylist.Add("CustOpCode");
		}
		if(!_column_list.ContainsKey("CustOpCode")){
			_column_list.Add("CustOpCode","");
		}
		if(!_list.ContainsKey("CustOpCode")){
			_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","", "VarChar", 6));
		}

	}
	#endregion
	/// <summary>
	/// The constructor is private, so this is the only way to build the class. Each call returns a
	/// new object with freshly filled tables, not a shared one.
	/// </summary>
	public static CPara_180100 Instance()
	{
		return new CPara_180100();
	}

}
}
