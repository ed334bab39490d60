/*
 * Defines the parameter set for one payment-related database call as sixteen typed properties, and
 * registers each of them in the constructor into four structures held by the base class.
 * _propertycollection gets a ParaProperty with the name, ADO.NET direction and SqlDbType.
 * _arraylist keeps the names in registration order. _column_list maps each name to a display
 * caption, and _list maps each name to a CTableColumn carrying the name, a lookup key, a type name
 * and a 1-based position. PaymentType is also entered in _qurycollection, and the private
 * constructor leaves Instance() as the only way to get an object.
 */
namespace PelteVio.Pay{
 using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
	using EvlaRa.DataLib;
	
/// <summary>
/// Marked Serializable so instances can go through .NET runtime serialization; every field declared
/// in this class is an int, decimal or string.
/// </summary>
[Serializable]
public class CPara_180187:CParaBase
{
/// <summary>
/// Backing fields default to 0 for ints and decimals and to an empty string for strings, so a
/// property that is never set reads back as 0 or "", never null.
/// </summary>
private int _EditMode;
    public int EditMode
    {
        get{return _EditMode;}
        set{_EditMode=value;}
    }
/// <summary>
/// ID is the only parameter below registered as InputOutput; in ADO.NET terms such a parameter can
/// also carry a value back from the command.
/// </summary>
private int _ID;
    public int ID
    {
        get{return _ID;}
        set{_ID=value;}
    }
private int _ReqKind;
/// <summary>
/// _BillNo is declared here, next to ReqKind, but it backs the BillNo property further down.
/// </summary>
private string _BillNo="";
    public int ReqKind
    {
        get{return _ReqKind;}
        set{_ReqKind=value;}
    }
private int _ReqID;
    public int ReqID
    {
        get{return _ReqID;}
        set{_ReqID=value;}
    }
private int _BillID;
    public int BillID
    {
        get{return _BillID;}
        set{_BillID=value;}
    }
/// <summary>
/// _ContractNo is declared above the BillNo property but backs ContractNo.
/// </summary>
private string _ContractNo="";
    public string BillNo
    {
        get{return _BillNo;}
        set{_BillNo=value;}
    }
private int _ContractType;
    public int ContractType
    {
        get{return _ContractType;}
        set{_ContractType=value;}
    }
private int _ContractID;
    public int ContractID
    {
        get{return _ContractID;}
        set{_ContractID=value;}
    }
/// <summary>
/// _StockNo backs StockNo; the ContractNo property just below reads _ContractNo, not this field.
/// </summary>
private string _StockNo="";
    public string ContractNo
    {
        get{return _ContractNo;}
        set{_ContractNo=value;}
    }
private int _StockID;
    public int StockID
    {
        get{return _StockID;}
        set{_StockID=value;}
    }
    public string StockNo
    {
        get{return _StockNo;}
        set{_StockNo=value;}
    }
    private string _CustOpName="";
    public string CustOpName
    {
        get{return _CustOpName;}
        set{_CustOpName=value;}
    }
	private string _CustOpCode="";
    public string CustOpCode
    {
        get{return _CustOpCode;}
        set{_CustOpCode=value;}
    }
private int _PaymentType;
    public int PaymentType
    {
        get{return _PaymentType;}
        set{_PaymentType=value;}
    }
private decimal _OccurMoney;
    public decimal OccurMoney
    {
        get{return _OccurMoney;}
        set{_OccurMoney=value;}
    }
private int _SortID;
    public int SortID
    {
        get{return _SortID;}
        set{_SortID=value;}
    }
	
		
		/// <summary>
		/// Every property block below appends the same name to all four registries. The positions 1
		/// through 16 passed to CTableColumn are written by hand in block order, so moving a block
		/// changes _arraylist order while those numbers stay as written. A new parameter must be
		/// added to every registry in the same way.
		/// </summary>
		private  CPara_180187():base() 
		{
		_propertycollection=ParaPropertyCollection.Instance();
		_qurycollection=CQueryParaCollection.Instance();
		// _list, _column_list and _arraylist are created new here, so each starts empty before the
		// first block runs.
		_list=new Hashtable();
		_column_list=new Hashtable();
		_arraylist=new ArrayList();
				// EditMode takes position 1, and its caption is its own name.
				_propertycollection.Add(new ParaProperty(
					"EditMode",
					ParameterDirection.Input,
					SqlDbType.Int
					));
				// Because the collections were just created, each Contains or ContainsKey guard
				// finds the name absent. The guards matter only if a name were registered twice,
				// where Hashtable.Add would throw ArgumentException on the duplicate key.
				// _propertycollection.Add has no such guard.
				if (!_arraylist.Contains("EditMode")) 
				{
					_arraylist.Add("EditMode");
				}
				if(!_column_list.ContainsKey("EditMode"))
				{
					_column_list.Add("EditMode","EditMode");
				}
				if(!_list.ContainsKey("EditMode"))
				{
					_list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
				}
				// ID is InputOutput, while every other parameter in this set is Input.
				_propertycollection.Add(new ParaProperty(
					"ID",
					ParameterDirection.InputOutput,
					SqlDbType.Int
					));
				if (!_arraylist.Contains("ID")) 
				{
					_arraylist.Add("ID");
				}
				if(!_column_list.ContainsKey("ID"))
				{
					_column_list.Add("ID","ID");
				}
				if(!_list.ContainsKey("ID"))
				{
					_list.Add("ID", new CTableColumn("ID","","Int",2));
				}
				_propertycollection.Add(new ParaProperty(
					"ReqKind",
					ParameterDirection.Input,
					SqlDbType.Int
					));
				if (!_arraylist.Contains("ReqKind")) 
				{
					_arraylist.Add("ReqKind");
				}
				if(!_column_list.ContainsKey("ReqKind"))
				{
					// From here the captions are Chinese display labels, while the key in each
					// registry stays the property name.
					_column_list.Add("ReqKind","类型");
				}
				if(!_list.ContainsKey("ReqKind"))
				{
					_list.Add("ReqKind", new CTableColumn("ReqKind","","Int",3));
				}
				_propertycollection.Add(new ParaProperty(
					"ReqID",
					ParameterDirection.Input,
					SqlDbType.Int
					));
				if (!_arraylist.Contains("ReqID")) 
				{
					_arraylist.Add("ReqID");
				}
				if(!_column_list.ContainsKey("ReqID"))
				{
					_column_list.Add("ReqID","付款申请单ID");
				}
				if(!_list.ContainsKey("ReqID"))
				{
					_list.Add("ReqID", new CTableColumn("ReqID","","Int",4));
				}
				_propertycollection.Add(new ParaProperty(
					"BillID",
					ParameterDirection.Input,
					SqlDbType.Int
					));
				if (!_arraylist.Contains("BillID")) 
				{
					_arraylist.Add("BillID");
				}
				if(!_column_list.ContainsKey("BillID"))
				{
					_column_list.Add("BillID","发票ID");
				}
				if(!_list.ContainsKey("BillID"))
				{
					_list.Add("BillID", new CTableColumn("BillID","","Int",5));
				}
				_propertycollection.Add(new ParaProperty(
					"BillNo",
					ParameterDirection.Input,
					SqlDbType.VarChar
					));
				if (!_arraylist.Contains("BillNo")) 
				{
					_arraylist.Add("BillNo");
				}
				if(!_column_list.ContainsKey("BillNo"))
				{
					_column_list.Add("BillNo","发票编号");
				}
				if(!_list.ContainsKey("BillNo"))
				{
					// BillNo is the first string property and is registered as VarChar with no
					// length given.
					_list.Add("BillNo", new CTableColumn("BillNo","","VarChar",6));
				}
				_propertycollection.Add(new ParaProperty(
					"ContractType",
					ParameterDirection.Input,
					SqlDbType.Int
					));
				if (!_arraylist.Contains("ContractType")) 
				{
					_arraylist.Add("ContractType");
				}
				if(!_column_list.ContainsKey("ContractType"))
				{
					_column_list.Add("ContractType","合同类型");
				}
				if(!_list.ContainsKey("ContractType"))
				{
					_list.Add("ContractType", new CTableColumn("ContractType","","Int",7));
				}
				_propertycollection.Add(new ParaProperty(
					"ContractID",
					ParameterDirection.Input,
					SqlDbType.Int
					));
				if (!_arraylist.Contains("ContractID")) 
				{
					_arraylist.Add("ContractID");
				}
				if(!_column_list.ContainsKey("ContractID"))
				{
					_column_list.Add("ContractID","合同ID");
				}
				if(!_list.ContainsKey("ContractID"))
				{
					_list.Add("ContractID", new CTableColumn("ContractID","","Int",8));
				}
				_propertycollection.Add(new ParaProperty(
					"ContractNo",
					ParameterDirection.Input,
					SqlDbType.VarChar
					));
				if (!_arraylist.Contains("ContractNo")) 
				{
					_arraylist.Add("ContractNo");
				}
				if(!_column_list.ContainsKey("ContractNo"))
				{
					_column_list.Add("ContractNo","合同编号");
				}
				if(!_list.ContainsKey("ContractNo"))
				{
					_list.Add("ContractNo", new CTableColumn("ContractNo","","VarChar",9));
				}
				_propertycollection.Add(new ParaProperty(
					"StockID",
					ParameterDirection.Input,
					SqlDbType.Int
					));
				if (!_arraylist.Contains("StockID")) 
				{
					_arraylist.Add("StockID");
				}
				if(!_column_list.ContainsKey("StockID"))
				{
					_column_list.Add("StockID","采购合同ID");
				}
				if(!_list.ContainsKey("StockID"))
				{
					_list.Add("StockID", new CTableColumn("StockID","","Int",10));
				}
				_propertycollection.Add(new ParaProperty(
					"StockNo",
					ParameterDirection.Input,
					SqlDbType.VarChar
					));
				if (!_arraylist.Contains("StockNo")) 
				{
					_arraylist.Add("StockNo");
				}
				if(!_column_list.ContainsKey("StockNo"))
				{
					_column_list.Add("StockNo","采购合同编号");
				}
				if(!_list.ContainsKey("StockNo"))
				{
					_list.Add("StockNo", new CTableColumn("StockNo","","VarChar",11));
				}
				_propertycollection.Add(new ParaProperty(
					"CustOpName",
					ParameterDirection.Input,
					SqlDbType.VarChar
					));
				if (!_arraylist.Contains("CustOpName")) 
				{
					_arraylist.Add("CustOpName");
				}
				if(!_column_list.ContainsKey("CustOpName"))
				{
					_column_list.Add("CustOpName","操作员名称");
				}
				if(!_list.ContainsKey("CustOpName"))
				{
					_list.Add("CustOpName", new CTableColumn("CustOpName","","VarChar",12));
				}
				_propertycollection.Add(new ParaProperty(
					"CustOpCode",
					ParameterDirection.Input,
					SqlDbType.VarChar
					));
				if (!_arraylist.Contains("CustOpCode")) 
				{
					_arraylist.Add("CustOpCode");
				}
				if(!_column_list.ContainsKey("CustOpCode"))
				{
					_column_list.Add("CustOpCode","操作员编号");
				}
				if(!_list.ContainsKey("CustOpCode"))
				{
					_list.Add("CustOpCode", new CTableColumn("CustOpCode","","VarChar",13));
				}
				_propertycollection.Add(new ParaProperty(
					"PaymentType",
					ParameterDirection.Input,
					SqlDbType.Int
					));
				// PaymentType is the only property also entered in _qurycollection, wrapped by
				// CQueryShowPara.Instance. Its CTableColumn carries the lookup key
				// DictPaySubDirect instead of an empty string. The _qurycollection entry and the
				// _list entry repeat the same name, key, type and position 14, so a change to one
				// has to be copied to the other by hand.
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn(
					"PaymentType",
					"DictPaySubDirect",
					"Int",14)));
				if (!_arraylist.Contains("PaymentType")) 
				{
					_arraylist.Add("PaymentType");
				}
				if(!_column_list.ContainsKey("PaymentType"))
				{
					_column_list.Add("PaymentType","付款类型");
				}
				if(!_list.ContainsKey("PaymentType"))
				{
					_list.Add("PaymentType", new CTableColumn("PaymentType","DictPaySubDirect","Int",14));
				}
				// OccurMoney maps the decimal property to SqlDbType.Decimal; no precision or scale
				// is given here.
				_propertycollection.Add(new ParaProperty(
					"OccurMoney",
					ParameterDirection.Input,
					SqlDbType.Decimal
					));
				if (!_arraylist.Contains("OccurMoney")) 
				{
					_arraylist.Add("OccurMoney");
				}
				if(!_column_list.ContainsKey("OccurMoney"))
				{
					_column_list.Add("OccurMoney","发生金额");
				}
				if(!_list.ContainsKey("OccurMoney"))
				{
					_list.Add("OccurMoney", new CTableColumn("OccurMoney","","Decimal",15));
				}
				// SortID is the last block, at position 16, and its caption is its own name; a
				// parameter added after it would take 17.
				_propertycollection.Add(new ParaProperty(
					"SortID",
					ParameterDirection.Input,
					SqlDbType.Int
					));
				if (!_arraylist.Contains("SortID")) 
				{
					_arraylist.Add("SortID");
				}
				if(!_column_list.ContainsKey("SortID"))
				{
					_column_list.Add("SortID","SortID");
				}
				if(!_list.ContainsKey("SortID"))
				{
					_list.Add("SortID", new CTableColumn("SortID","","Int",16));
				}	
		}
/// <summary>
/// Builds a new object on every call rather than returning a shared one, so properties set on one
/// instance do not affect another.
/// </summary>
public static CPara_180187 Instance()
{
return new CPara_180187();
}
}
}
