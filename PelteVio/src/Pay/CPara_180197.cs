/*
 * Holds the parameters for a contract-level query: a WhereSql string, contract identity and
 * operator fields, a contract date, an exchange rate and eight decimal amounts. The constructor
 * registers all seventeen properties in the base-class structures the same way as the other
 * parameter classes, with positions 1 to 17 and Chinese captions. Every parameter is Input, and
 * none is added to _qurycollection. Instances come only from Instance(), because the constructor
 * is private.
 */
namespace PelteVio.Pay 
{
using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
	using EvlaRa.DataLib;
	
[Serializable]
public class CPara_180197:CParaBase
{
/// <summary>
/// WhereSql is an ordinary string property registered as a VarChar input at position 1. Its default
/// is an empty string.
/// </summary>
private string _WhereSql="";
		/// <summary>
		/// This ContractType is a string registered as SqlDbType.Char, unlike the int ContractType
		/// of the payment parameter set.
		/// </summary>
		private string _ContractType="";
private int _Contractid;
private string _ContractNo="";
private string _CustOpCode="";
private string _CustOpName="";
		/// <summary>
		/// ConDate is held as a string but registered below with SqlDbType.DateTime. When it is
		/// never set, it reads "1999-1-1" rather than empty.
		/// </summary>
		private string _ConDate="1999-1-1";
/// <summary>
/// The exchange rate and the eight amounts are decimals that default to 0, so an amount left unset
/// reads as zero.
/// </summary>
private decimal _ExchangeRate;
private string _ConType="";
private decimal _XSCK;
private decimal _XSTH;
private decimal _CGRK;
private decimal _KC;
private decimal _CGTH;
private decimal _OthYSAmt;
private decimal _OthYFAmt;
private decimal _ML;
public string WhereSql
    {
        get{return _WhereSql;}
        set{_WhereSql=value;}
    }
public string ContractType
    {
        get{return _ContractType;}
        set{_ContractType=value;}
    }
/// <summary>
/// The property and every registered string spell Contractid with a lowercase "id", unlike
/// ContractID in the payment set; the name strings below use this exact spelling.
/// </summary>
public int Contractid
    {
        get{return _Contractid;}
        set{_Contractid=value;}
    }
public string ContractNo
    {
        get{return _ContractNo;}
        set{_ContractNo=value;}
    }
public string CustOpCode
    {
        get{return _CustOpCode;}
        set{_CustOpCode=value;}
    }
public string CustOpName
    {
        get{return _CustOpName;}
        set{_CustOpName=value;}
    }
public string ConDate
    {
        get{return _ConDate;}
        set{_ConDate=value;}
    }
public decimal ExchangeRate
    {
        get{return _ExchangeRate;}
        set{_ExchangeRate=value;}
    }
public string ConType
    {
        get{return _ConType;}
        set{_ConType=value;}
    }
public decimal XSCK
    {
        get{return _XSCK;}
        set{_XSCK=value;}
    }
public decimal XSTH
    {
        get{return _XSTH;}
        set{_XSTH=value;}
    }
public decimal CGRK
    {
        get{return _CGRK;}
        set{_CGRK=value;}
    }
public decimal KC
    {
        get{return _KC;}
        set{_KC=value;}
    }
public decimal CGTH
    {
        get{return _CGTH;}
        set{_CGTH=value;}
    }
public decimal OthYSAmt
    {
        get{return _OthYSAmt;}
        set{_OthYSAmt=value;}
    }
public decimal OthYFAmt
    {
        get{return _OthYFAmt;}
        set{_OthYFAmt=value;}
    }
public decimal ML
    {
        get{return _ML;}
        set{_ML=value;}
    }
	
		
		/// <summary>
		/// Same sequence as the other parameter classes: the five collections are assigned first,
		/// then each block appends its name to the four registries. Positions rise from 1 to 17 in
		/// block order. The fresh Hashtables and ArrayList mean every Contains guard finds its key
		/// absent.
		/// </summary>
		private  CPara_180197():base() 
		{
		_propertycollection=ParaPropertyCollection.Instance();
		_qurycollection=CQueryParaCollection.Instance();
		_list=new Hashtable();
		_column_list=new Hashtable();
		_arraylist=new ArrayList();
				_propertycollection.Add(new ParaProperty(
					"WhereSql",
					ParameterDirection.Input,
					SqlDbType.VarChar
					));
				if (!_arraylist.Contains("WhereSql")) 
				{
					_arraylist.Add("WhereSql");
				}
				if(!_column_list.ContainsKey("WhereSql"))
				{
					_column_list.Add("WhereSql","查询条件");
				}
				if(!_list.ContainsKey("WhereSql"))
				{
					_list.Add("WhereSql", new CTableColumn("WhereSql","","VarChar",1));
				}
				// ContractType (caption 合同类型Id) and ConType (caption 合同类型) are separate parameters
				// at positions 2 and 9, with different SQL types, Char and VarChar.
				_propertycollection.Add(new ParaProperty(
					"ContractType",
					ParameterDirection.Input,
					SqlDbType.Char
					));
				if (!_arraylist.Contains("ContractType")) 
				{
					_arraylist.Add("ContractType");
				}
				if(!_column_list.ContainsKey("ContractType"))
				{
					_column_list.Add("ContractType","合同类型Id");
				}
				if(!_list.ContainsKey("ContractType"))
				{
					_list.Add("ContractType", new CTableColumn("ContractType","","Char",2));
				}
				_propertycollection.Add(new ParaProperty(
					"Contractid",
					ParameterDirection.Input,
					SqlDbType.Int
					));
				if (!_arraylist.Contains("Contractid")) 
				{
					_arraylist.Add("Contractid");
				}
				if(!_column_list.ContainsKey("Contractid"))
				{
					_column_list.Add("Contractid","合同ID");
				}
				if(!_list.ContainsKey("Contractid"))
				{
					_list.Add("Contractid", new CTableColumn("Contractid","","Int",3));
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
					_column_list.Add("ContractNo","合同号");
				}
				if(!_list.ContainsKey("ContractNo"))
				{
					_list.Add("ContractNo", new CTableColumn("ContractNo","","VarChar",4));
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
					_column_list.Add("CustOpCode","业务员代码");
				}
				if(!_list.ContainsKey("CustOpCode"))
				{
					_list.Add("CustOpCode", new CTableColumn("CustOpCode","","VarChar",5));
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
					_column_list.Add("CustOpName","业务员名称");
				}
				if(!_list.ContainsKey("CustOpName"))
				{
					_list.Add("CustOpName", new CTableColumn("CustOpName","","VarChar",6));
				}
				// ConDate is the only DateTime parameter in this set.
				_propertycollection.Add(new ParaProperty(
					"ConDate",
					ParameterDirection.Input,
					SqlDbType.DateTime
					));
				if (!_arraylist.Contains("ConDate")) 
				{
					_arraylist.Add("ConDate");
				}
				if(!_column_list.ContainsKey("ConDate"))
				{
					_column_list.Add("ConDate","合同日期");
				}
				if(!_list.ContainsKey("ConDate"))
				{
					_list.Add("ConDate", new CTableColumn("ConDate","","DateTime",7));
				}
				// ExchangeRate is registered as Decimal at position 8, with no precision or scale
				// given.
				_propertycollection.Add(new ParaProperty(
					"ExchangeRate",
					ParameterDirection.Input,
					SqlDbType.Decimal
					));
				if (!_arraylist.Contains("ExchangeRate")) 
				{
					_arraylist.Add("ExchangeRate");
				}
				if(!_column_list.ContainsKey("ExchangeRate"))
				{
					_column_list.Add("ExchangeRate","汇率");
				}
				if(!_list.ContainsKey("ExchangeRate"))
				{
					_list.Add("ExchangeRate", new CTableColumn("ExchangeRate","","Decimal",8));
				}
				_propertycollection.Add(new ParaProperty(
					"ConType",
					ParameterDirection.Input,
					SqlDbType.VarChar
					));
				if (!_arraylist.Contains("ConType")) 
				{
					_arraylist.Add("ConType");
				}
				if(!_column_list.ContainsKey("ConType"))
				{
					_column_list.Add("ConType","合同类型");
				}
				if(!_list.ContainsKey("ConType"))
				{
					_list.Add("ConType", new CTableColumn("ConType","","VarChar",9));
				}
				// The eight amounts from XSCK through ML, at positions 10 to 17, all use the same
				// Decimal Input form; only the name, caption and position differ from block to
				// block.
				_propertycollection.Add(new ParaProperty(
					"XSCK",
					ParameterDirection.Input,
					SqlDbType.Decimal
					));
				if (!_arraylist.Contains("XSCK")) 
				{
					_arraylist.Add("XSCK");
				}
				if(!_column_list.ContainsKey("XSCK"))
				{
					_column_list.Add("XSCK","销售出库");
				}
				if(!_list.ContainsKey("XSCK"))
				{
					_list.Add("XSCK", new CTableColumn("XSCK","","Decimal",10));
				}
				_propertycollection.Add(new ParaProperty(
					"XSTH",
					ParameterDirection.Input,
					SqlDbType.Decimal
					));
				if (!_arraylist.Contains("XSTH")) 
				{
					_arraylist.Add("XSTH");
				}
				if(!_column_list.ContainsKey("XSTH"))
				{
					_column_list.Add("XSTH","销售退货");
				}
				if(!_list.ContainsKey("XSTH"))
				{
					_list.Add("XSTH", new CTableColumn("XSTH","","Decimal",11));
				}
				_propertycollection.Add(new ParaProperty(
					"CGRK",
					ParameterDirection.Input,
					SqlDbType.Decimal
					));
				if (!_arraylist.Contains("CGRK")) 
				{
					_arraylist.Add("CGRK");
				}
				if(!_column_list.ContainsKey("CGRK"))
				{
					_column_list.Add("CGRK","采购入库");
				}
				if(!_list.ContainsKey("CGRK"))
				{
					_list.Add("CGRK", new CTableColumn("CGRK","","Decimal",12));
				}
				_propertycollection.Add(new ParaProperty(
					"KC",
					ParameterDirection.Input,
					SqlDbType.Decimal
					));
				if (!_arraylist.Contains("KC")) 
				{
					_arraylist.Add("KC");
				}
				if(!_column_list.ContainsKey("KC"))
				{
					_column_list.Add("KC","占用库存");
				}
				if(!_list.ContainsKey("KC"))
				{
					_list.Add("KC", new CTableColumn("KC","","Decimal",13));
				}
				_propertycollection.Add(new ParaProperty(
					"CGTH",
					ParameterDirection.Input,
					SqlDbType.Decimal
					));
				if (!_arraylist.Contains("CGTH")) 
				{
					_arraylist.Add("CGTH");
				}
				if(!_column_list.ContainsKey("CGTH"))
				{
					_column_list.Add("CGTH","采购退货");
				}
				if(!_list.ContainsKey("CGTH"))
				{
					_list.Add("CGTH", new CTableColumn("CGTH","","Decimal",14));
				}
				_propertycollection.Add(new ParaProperty(
					"OthYSAmt",
					ParameterDirection.Input,
					SqlDbType.Decimal
					));
				if (!_arraylist.Contains("OthYSAmt")) 
				{
					_arraylist.Add("OthYSAmt");
				}
				if(!_column_list.ContainsKey("OthYSAmt"))
				{
					_column_list.Add("OthYSAmt","其他应收款");
				}
				if(!_list.ContainsKey("OthYSAmt"))
				{
					_list.Add("OthYSAmt", new CTableColumn("OthYSAmt","","Decimal",15));
				}
				_propertycollection.Add(new ParaProperty(
					"OthYFAmt",
					ParameterDirection.Input,
					SqlDbType.Decimal
					));
				if (!_arraylist.Contains("OthYFAmt")) 
				{
					_arraylist.Add("OthYFAmt");
				}
				if(!_column_list.ContainsKey("OthYFAmt"))
				{
					_column_list.Add("OthYFAmt","其他应付款");
				}
				if(!_list.ContainsKey("OthYFAmt"))
				{
					_list.Add("OthYFAmt", new CTableColumn("OthYFAmt","","Decimal",16));
				}
				// ML closes the list at position 17; a parameter appended after it would take 18
				// and would need entries in all four registries.
				_propertycollection.Add(new ParaProperty(
					"ML",
					ParameterDirection.Input,
					SqlDbType.Decimal
					));
				if (!_arraylist.Contains("ML")) 
				{
					_arraylist.Add("ML");
				}
				if(!_column_list.ContainsKey("ML"))
				{
					_column_list.Add("ML","利润");
				}
				if(!_list.ContainsKey("ML"))
				{
					_list.Add("ML", new CTableColumn("ML","","Decimal",17));
				}	
		}
/// <summary>
/// Each call builds and fully registers a new instance, so two callers never share property values.
/// </summary>
public static CPara_180197 Instance()
{
return new CPara_180197();
}
}
}
