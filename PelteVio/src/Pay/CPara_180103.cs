/*
 * Builds metadata for a database command that takes two integer inputs, ContractType and
 * ContractID, and lists one ReturnValue-direction name, BillID. For each name in order, the
 * constructor registers a ParaProperty, appends the name to _arraylist, stores a caption in
 * _column_list and stores a CTableColumn with positions 1 to 3 in _list. New objects come only
 * from Instance.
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
	

public class CPara_180103 : EvlaRa.DataLib.CParaBase
{
	#region 属性

	private int _ContractType;
	public int ContractType
	{
		get { return _ContractType;}
		set { _ContractType=value;}
	}

	/// <summary>
	/// Like ContractType, this int reads 0 until set. These two are the only names backed by
	/// properties.
	/// </summary>
	private int _ContractID;
	public int ContractID
	{
		get { return _ContractID;}
		set { _ContractID=value;}
	}

	#endregion
	#region SP参数属性

	private CPara_180103()
	{
		_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
		_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

		_list=new System.Collections.Hashtable();
		_column_list=new System.Collections.Hashtable();
		_arraylist=new System.Collections.ArrayList();

        // The two inputs are registered before BillID, which gives them positions 1 and 2 and puts
        // them first in _arraylist.
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("ContractType")){
			_arraylist.Add("ContractType");
		}
		if(!_column_list.ContainsKey("ContractType")){
			_column_list.Add("ContractType","合同类型");
		}
		if(!_list.ContainsKey("ContractType")){
			_list.Add("ContractType",new EvlaRa.DataLib.CTableColumn("ContractType","", "Int", 1));
		}
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("ContractID")){
			_arraylist.Add("ContractID");
		}
		if(!_column_list.ContainsKey("ContractID")){
			_column_list.Add("ContractID","合同ID");
		}
		if(!_list.ContainsKey("ContractID")){
			_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","", "Int", 2));
		}
        // BillID uses ReturnValue direction and is placed at position 3, after both inputs.
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("BillID")){
			_arraylist.Add("BillID");
		}
		if(!_column_list.ContainsKey("BillID")){
			_column_list.Add("BillID","发票ID");
		}
		if(!_list.ContainsKey("BillID")){
			_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","", "Int", 3));
		}

	}
	#endregion
	/// <summary>
	/// The constructor is private, so this is the only way to construct the class. Every call
	/// yields a new, independently filled object.
	/// </summary>
	public static CPara_180103 Instance()
	{
		return new CPara_180103();
	}

}
}
