/*
 * Describes the parameters of one statistics query, both its input filters and the columns it
 * returns. A private constructor fills several metadata collections inherited from CParaBase: SQL
 * parameter definitions, dictionary-backed lookup fields, an ordered name list, display captions
 * and table-column descriptors. Instance() is the only way to build it. Callers set the filter
 * values through plain properties, which store what they are given without checks. The parameter
 * list is declared twice in this class, once in the constructor and once as properties, so any
 * change must be made in both places.
 */
namespace PelteVio.Contract
{
using System ;  
using System.Data ;
using EvlaRa.DataLib;
using System.Collections ;
/// <summary>
/// Only the input filters have backing fields and properties. The six return-only columns
/// (GoodsCName, ContractNum, FCTotalPrice, TotalPrice, FTotalPrice, GoodsNum) exist only as
/// constructor metadata.
/// </summary>
public class CPara_stat170007 : CParaBase	
{
private string _OpCode="";
private int _CustID;
private string _PayModel="";
private string _StartPlace="";
private string _EndPlace="";
private string _GoodsCode="";
/// <summary>
/// Every date filter is held as a string, although its parameter metadata is SqlDbType.DateTime.
/// Each one defaults to "1999-1-1" rather than null or empty.
/// </summary>
private string _SignDateB="1999-1-1";
private string _SignDateE="1999-1-1";
private string _MoneyKindID="";
private string _ReadyDateB="1999-1-1";
private string _ReadyDateE="1999-1-1";
private string _StatRange="";
private string _ExecRange="";
private string _dtfFinish="1999-1-1";
private string _dttFinish="1999-1-1";		
/// <summary>
/// Every parameter is registered by the same four steps. The step that adds a ParaProperty always
/// runs, and so does the step that adds a lookup entry where one exists. The three name-keyed steps
/// are guarded: _arraylist, _column_list and _list each get an entry only if the name is not there
/// yet. The guards on the two Hashtables keep a repeated key from throwing ArgumentException. The
/// guard on the ArrayList keeps a name from being listed twice.
/// </summary>
private CPara_stat170007()
{
// The three Hashtable and ArrayList fields are new for each object. This code does not show
// whether the two collection Instance() calls return shared or fresh objects.
_propertycollection = ParaPropertyCollection.Instance();
_qurycollection = CQueryParaCollection.Instance();
_list = new Hashtable();
_column_list = new Hashtable();
// _column_list and _list are Hashtables and do not keep insertion order. _arraylist is the only
// structure here that records the order in which parameters were registered.
_arraylist = new ArrayList();								
// The last argument of each CTableColumn is a running ordinal, from 0 for OpCode up to 22. The
// ordinals follow registration order.
_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input, SqlDbType.VarChar));
if(!_arraylist.Contains("OpCode"))
{
    _arraylist.Add("OpCode");
}
if(!_column_list.ContainsKey("OpCode"))
{
    _column_list.Add("OpCode","操作员");
}
if (!this._list.ContainsKey("OpCode"))
{
    _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0));
} 					
														
// CustID is the only input typed Int. Its backing field defaults to 0, not to an empty string.
_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input, SqlDbType.Int));
if(!_arraylist.Contains("CustID"))
{
    _arraylist.Add("CustID");
}
if(!_column_list.ContainsKey("CustID"))
{
    _column_list.Add("CustID","客户");
}
if (!this._list.ContainsKey("CustID"))
{
    _list.Add("CustID",new CTableColumn("CustID","","Int",1));
} 					
														
_propertycollection.Add(new ParaProperty("PayModel",ParameterDirection.Input, SqlDbType.VarChar));
// Only fields that name a dictionary also get a CQueryShowPara lookup entry. These are PayModel,
// StartPlace, EndPlace, MoneyKindID, StatRange and ExecRange. Fields whose dictionary argument is
// "" get none.
_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayModel","DictPayMode","VarChar",2)));
if(!_arraylist.Contains("PayModel"))
{
    _arraylist.Add("PayModel");
}
if(!_column_list.ContainsKey("PayModel"))
{
    _column_list.Add("PayModel","付款方式");
}
if (!this._list.ContainsKey("PayModel"))
{
    _list.Add("PayModel",new CTableColumn("PayModel","DictPayMode","VarChar",2));
} 					
														
_propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input, SqlDbType.VarChar));
_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",3)));
if(!_arraylist.Contains("StartPlace"))
{
    _arraylist.Add("StartPlace");
}
if(!_column_list.ContainsKey("StartPlace"))
{
    _column_list.Add("StartPlace","起运地");
}
if (!this._list.ContainsKey("StartPlace"))
{
    _list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",3));
} 					
														
_propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input, SqlDbType.VarChar));
_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",4)));
if(!_arraylist.Contains("EndPlace"))
{
    _arraylist.Add("EndPlace");
}
if(!_column_list.ContainsKey("EndPlace"))
{
    _column_list.Add("EndPlace","目的地");
}
if (!this._list.ContainsKey("EndPlace"))
{
    _list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",4));
} 					
														
_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input, SqlDbType.VarChar));
if(!_arraylist.Contains("GoodsCode"))
{
    _arraylist.Add("GoodsCode");
}
if(!_column_list.ContainsKey("GoodsCode"))
{
    _column_list.Add("GoodsCode","产品编码");
}
if (!this._list.ContainsKey("GoodsCode"))
{
    _list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",5));
} 					
														
// Date ranges come in begin/end pairs. SignDateE, ReadyDateE and dttFinish all carry the same
// caption and follow their begin field as the next ordinal.
_propertycollection.Add(new ParaProperty("SignDateB",ParameterDirection.Input, SqlDbType.DateTime));
if(!_arraylist.Contains("SignDateB"))
{
    _arraylist.Add("SignDateB");
}
if(!_column_list.ContainsKey("SignDateB"))
{
    _column_list.Add("SignDateB","签约日期");
}
if (!this._list.ContainsKey("SignDateB"))
{
    _list.Add("SignDateB",new CTableColumn("SignDateB","","DateTime",6));
} 					
														
_propertycollection.Add(new ParaProperty("SignDateE",ParameterDirection.Input, SqlDbType.DateTime));
if(!_arraylist.Contains("SignDateE"))
{
    _arraylist.Add("SignDateE");
}
if(!_column_list.ContainsKey("SignDateE"))
{
    _column_list.Add("SignDateE","至");
}
if (!this._list.ContainsKey("SignDateE"))
{
    _list.Add("SignDateE",new CTableColumn("SignDateE","","DateTime",7));
} 					
														
// MoneyKindID is registered here as input VarChar with ordinal 8. It is registered again below as
// an Int return value.
_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.Input, SqlDbType.VarChar));
_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","VarChar",8)));
if(!_arraylist.Contains("MoneyKindID"))
{
    _arraylist.Add("MoneyKindID");
}
if(!_column_list.ContainsKey("MoneyKindID"))
{
    _column_list.Add("MoneyKindID","币种");
}
if (!this._list.ContainsKey("MoneyKindID"))
{
    _list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","VarChar",8));
} 					
														
_propertycollection.Add(new ParaProperty("ReadyDateB",ParameterDirection.Input, SqlDbType.DateTime));
if(!_arraylist.Contains("ReadyDateB"))
{
    _arraylist.Add("ReadyDateB");
}
if(!_column_list.ContainsKey("ReadyDateB"))
{
    _column_list.Add("ReadyDateB","备货期限");
}
if (!this._list.ContainsKey("ReadyDateB"))
{
    _list.Add("ReadyDateB",new CTableColumn("ReadyDateB","","DateTime",9));
} 					
														
_propertycollection.Add(new ParaProperty("ReadyDateE",ParameterDirection.Input, SqlDbType.DateTime));
if(!_arraylist.Contains("ReadyDateE"))
{
    _arraylist.Add("ReadyDateE");
}
if(!_column_list.ContainsKey("ReadyDateE"))
{
    _column_list.Add("ReadyDateE","至");
}
if (!this._list.ContainsKey("ReadyDateE"))
{
    _list.Add("ReadyDateE",new CTableColumn("ReadyDateE","","DateTime",10));
} 					
														
_propertycollection.Add(new ParaProperty("StatRange",ParameterDirection.Input, SqlDbType.VarChar));
_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange","DictApproveStatus","VarChar",11)));
if(!_arraylist.Contains("StatRange"))
{
    _arraylist.Add("StatRange");
}
if(!_column_list.ContainsKey("StatRange"))
{
    _column_list.Add("StatRange","审批范围");
}
if (!this._list.ContainsKey("StatRange"))
{
    _list.Add("StatRange",new CTableColumn("StatRange","DictApproveStatus","VarChar",11));
} 					
														
_propertycollection.Add(new ParaProperty("ExecRange",ParameterDirection.Input, SqlDbType.VarChar));
_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecRange","DictExecStatus","VarChar",12)));
if(!_arraylist.Contains("ExecRange"))
{
    _arraylist.Add("ExecRange");
}
if(!_column_list.ContainsKey("ExecRange"))
{
    _column_list.Add("ExecRange","执行范围");
}
if (!this._list.ContainsKey("ExecRange"))
{
    _list.Add("ExecRange",new CTableColumn("ExecRange","DictExecStatus","VarChar",12));
} 					
														
// dtfFinish and dttFinish are the begin and end of the finish-date range, ordinals 13 and 14. They
// are the last input parameters.
_propertycollection.Add(new ParaProperty("dtfFinish",ParameterDirection.Input, SqlDbType.DateTime));
if(!_arraylist.Contains("dtfFinish"))
{
    _arraylist.Add("dtfFinish");
}
if(!_column_list.ContainsKey("dtfFinish"))
{
    _column_list.Add("dtfFinish","完成日期");
}
if (!this._list.ContainsKey("dtfFinish"))
{
    _list.Add("dtfFinish",new CTableColumn("dtfFinish","","DateTime",13));
} 					
														
_propertycollection.Add(new ParaProperty("dttFinish",ParameterDirection.Input, SqlDbType.DateTime));
if(!_arraylist.Contains("dttFinish"))
{
    _arraylist.Add("dttFinish");
}
if(!_column_list.ContainsKey("dttFinish"))
{
    _column_list.Add("dttFinish","至");
}
if (!this._list.ContainsKey("dttFinish"))
{
    _list.Add("dttFinish",new CTableColumn("dttFinish","","DateTime",14));
} 					
									
// From here on, every parameter uses ParameterDirection.ReturnValue. GoodsCode was already
// registered as input, so _propertycollection now holds two GoodsCode entries. The three guarded
// maps skip this one and keep the input entry, with type VarChar and ordinal 5. Ordinal 15
// therefore never reaches _list.
_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.ReturnValue, SqlDbType.VarChar));
if(!_arraylist.Contains("GoodsCode"))
{
    _arraylist.Add("GoodsCode");
}
if(!_column_list.ContainsKey("GoodsCode"))
{
    _column_list.Add("GoodsCode","产品编码");
}
if (!this._list.ContainsKey("GoodsCode"))
{
    _list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",15));
} 					
													
// GoodsCName is new to every map, so all three guarded steps store it. Its ordinal is 16.
_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.ReturnValue, SqlDbType.VarChar));
if(!_arraylist.Contains("GoodsCName"))
{
    _arraylist.Add("GoodsCName");
}
if(!_column_list.ContainsKey("GoodsCName"))
{
    _column_list.Add("GoodsCName","中文名称");
}
if (!this._list.ContainsKey("GoodsCName"))
{
    _list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",16));
} 					
													
_propertycollection.Add(new ParaProperty("ContractNum",ParameterDirection.ReturnValue, SqlDbType.Int));
if(!_arraylist.Contains("ContractNum"))
{
    _arraylist.Add("ContractNum");
}
if(!_column_list.ContainsKey("ContractNum"))
{
    _column_list.Add("ContractNum","合同数量");
}
if (!this._list.ContainsKey("ContractNum"))
{
    _list.Add("ContractNum",new CTableColumn("ContractNum","","Int",17));
} 					
														
// FCTotalPrice, TotalPrice, FTotalPrice and GoodsNum are all typed Decimal, with ordinals 18 to
// 21.
_propertycollection.Add(new ParaProperty("FCTotalPrice",ParameterDirection.ReturnValue, SqlDbType.Decimal));
if(!_arraylist.Contains("FCTotalPrice"))
{
    _arraylist.Add("FCTotalPrice");
}
if(!_column_list.ContainsKey("FCTotalPrice"))
{
    _column_list.Add("FCTotalPrice","合同金额");
}
if (!this._list.ContainsKey("FCTotalPrice"))
{
    _list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",18));
} 					
														
_propertycollection.Add(new ParaProperty("TotalPrice",ParameterDirection.ReturnValue, SqlDbType.Decimal));
if(!_arraylist.Contains("TotalPrice"))
{
    _arraylist.Add("TotalPrice");
}
if(!_column_list.ContainsKey("TotalPrice"))
{
    _column_list.Add("TotalPrice","人民币金额");
}
if (!this._list.ContainsKey("TotalPrice"))
{
    _list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",19));
} 					
														
_propertycollection.Add(new ParaProperty("FTotalPrice",ParameterDirection.ReturnValue, SqlDbType.Decimal));
if(!_arraylist.Contains("FTotalPrice"))
{
    _arraylist.Add("FTotalPrice");
}
if(!_column_list.ContainsKey("FTotalPrice"))
{
    _column_list.Add("FTotalPrice","美元金额");
}
if (!this._list.ContainsKey("FTotalPrice"))
{
    _list.Add("FTotalPrice",new CTableColumn("FTotalPrice","","Decimal",20));
} 					
														
_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.ReturnValue, SqlDbType.Decimal));
if(!_arraylist.Contains("GoodsNum"))
{
    _arraylist.Add("GoodsNum");
}
if(!_column_list.ContainsKey("GoodsNum"))
{
    _column_list.Add("GoodsNum","产品数量");
}
if (!this._list.ContainsKey("GoodsNum"))
{
    _list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",21));
} 					
														
// This second MoneyKindID has a different SqlDbType (Int) from the input entry (VarChar). Both go
// into _propertycollection.
_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.ReturnValue, SqlDbType.Int));
// The lookup add is unguarded, so _qurycollection gets a second MoneyKindID entry with type Int
// and ordinal 22. The guarded maps below skip it and keep the VarChar entry with ordinal 8.
_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","Int",22)));
if(!_arraylist.Contains("MoneyKindID"))
{
    _arraylist.Add("MoneyKindID");
}
if(!_column_list.ContainsKey("MoneyKindID"))
{
    _column_list.Add("MoneyKindID","币种");
}
if (!this._list.ContainsKey("MoneyKindID"))
{
    _list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",22));
} 					
}
/// <summary>
/// Each call runs the full constructor and returns a separate object with its own filter values. It
/// is not a single shared instance.
/// </summary>
public static CPara_stat170007 Instance()
{
return new CPara_stat170007();
}

/// <summary>
/// 操作员
/// </summary>
public string OpCode
{
get
{
return _OpCode;
}
// The setter stores the value as given. A null, empty or badly formatted value is passed on
// unchanged to whatever reads the property.
set
{
_OpCode = value;
}
}
/// <summary>
/// 客户
/// </summary>
public int CustID
{
get
{
return _CustID;
}
// No range check is made here. The default of 0 stays in place until a caller sets a customer.
set
{
_CustID = value;
}
}
/// <summary>
/// 付款方式
/// </summary>
public string PayModel
{
get
{
return _PayModel;
}
set
{
_PayModel = value;
}
}
/// <summary>
/// 起运地
/// </summary>
public string StartPlace
{
get
{
return _StartPlace;
}
set
{
_StartPlace = value;
}
}
/// <summary>
/// 目的地
/// </summary>
public string EndPlace
{
get
{
return _EndPlace;
}
set
{
_EndPlace = value;
}
}
/// <summary>
/// 产品编码
/// </summary>
public string GoodsCode
{
get
{
return _GoodsCode;
}
set
{
_GoodsCode = value;
}
}
/// <summary>
/// 签约日期
/// </summary>
public string SignDateB
{
get
{
return _SignDateB;
}
// A date arrives here as free text. Nothing converts it or checks it against the DateTime type
// declared for SignDateB in the constructor.
set
{
_SignDateB = value;
}
}
/// <summary>
/// 至
/// </summary>
public string SignDateE
{
get
{
return _SignDateE;
}
set
{
_SignDateE = value;
}
}
/// <summary>
/// 币种
/// </summary>
public string MoneyKindID
{
get
{
return _MoneyKindID;
}
set
{
_MoneyKindID = value;
}
}
/// <summary>
/// 备货期限
/// </summary>
public string ReadyDateB
{
get
{
return _ReadyDateB;
}
// Like the other dates, ReadyDateB keeps "1999-1-1" until it is set. A reader cannot tell the
// default apart from a caller who passed that same string.
set
{
_ReadyDateB = value;
}
}
/// <summary>
/// 至
/// </summary>
public string ReadyDateE
{
get
{
return _ReadyDateE;
}
set
{
_ReadyDateE = value;
}
}
/// <summary>
/// 审批范围
/// </summary>
public string StatRange
{
get
{
return _StatRange;
}
set
{
_StatRange = value;
}
}
/// <summary>
/// 执行范围
/// </summary>
public string ExecRange
{
get
{
return _ExecRange;
}
set
{
_ExecRange = value;
}
}
/// <summary>
/// 完成日期
/// </summary>
public string dtfFinish
{
get
{
return _dtfFinish;
}
// No check ties dtfFinish to dttFinish. A begin date later than the end date is accepted.
set
{
_dtfFinish = value;
}
}
/// <summary>
/// 至
/// </summary>
public string dttFinish
{
get
{
return _dttFinish;
}
set
{
_dttFinish = value;
}
}
}
}
