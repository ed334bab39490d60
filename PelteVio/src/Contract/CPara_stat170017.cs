/*
 * Describes the filters and result columns of another statistics report: fourteen text filters and
 * one int filter, each exposed as a property, and seven output columns. Registration follows the
 * same in-step pattern as CPara_stat170016, with one extra step for some names: a CQueryShowPara,
 * wrapping a CTableColumn whose second argument names a Dict source, is added to the query
 * collection. MoneyKindID is registered twice, first as a VarChar input and then as an Int output.
 * The guarded collections keep only the first of these, while the unguarded ones are handed both.
 * Instance returns a new object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
   // 合同执行情况统计表
   public class CPara_stat170017 : CParaBase
   {
   	  	/// <summary>
   	  	/// Text filters start as empty strings.
   	  	/// </summary>
   	  	private string _OpCode="";
   	  	private string _TradeMode="";
   	  	private string _StartPlace="";
   	  	private string _EndPlace="";
   	  	private string _GoodsCode="";
   	  	/// <summary>
   	  	/// The date bounds are strings that start at 1999-1-1, while their parameters are
   	  	/// registered as DateTime.
   	  	/// </summary>
   	  	private string _SignDateB="1999-1-1";
   	  	private string _SignDateE="1999-1-1";
   	  	/// <summary>
   	  	/// The property is a string and the input parameter is VarChar, but the output column of
   	  	/// the same name is registered as Int.
   	  	/// </summary>
   	  	private string _MoneyKindID="";
   	  	private string _ReadyDateB="1999-1-1";
   	  	private string _ReadyDateE="1999-1-1";
   	  	private string _StatRange="";
   	  	private string _ExecRange="";
   	  	private string _dtfFinish="1999-1-1";
   	  	private string _dttFinish="1999-1-1";
   	  	/// <summary>
   	  	/// This is the only filter that is not a string. With no initializer it starts at 0, and
   	  	/// its parameter is registered as Int.
   	  	/// </summary>
   	  	private int _CustID;
   	  	public string OpCode
   	  	{
   	  		get{return _OpCode;}
   	  		set{_OpCode=value;}
   	  	}
   	  	public int CustID
   	  	{
   	  		get{return _CustID;}
   	  		set{_CustID=value;}
   	  	}
   	  	public string TradeMode
   	  	{
   	  		get{return _TradeMode;}
   	  		set{_TradeMode=value;}
   	  	}
   	  	public string StartPlace
   	  	{
   	  		get{return _StartPlace;}
   	  		set{_StartPlace=value;}
   	  	}
   	  	public string EndPlace
   	  	{
   	  		get{return _EndPlace;}
   	  		set{_EndPlace=value;}
   	  	}
   	  	public string GoodsCode
   	  	{
   	  		get{return _GoodsCode;}
   	  		set{_GoodsCode=value;}
   	  	}
   	  	public string SignDateB
   	  	{
   	  		get{return _SignDateB;}
   	  		set{_SignDateB=value;}
   	  	}
   	  	public string SignDateE
   	  	{
   	  		get{return _SignDateE;}
   	  		set{_SignDateE=value;}
   	  	}
   	  	public string MoneyKindID
   	  	{
   	  		get{return _MoneyKindID;}
   	  		set{_MoneyKindID=value;}
   	  	}
   	  	public string ReadyDateB
   	  	{
   	  		get{return _ReadyDateB;}
   	  		set{_ReadyDateB=value;}
   	  	}
   	  	public string ReadyDateE
   	  	{
   	  		get{return _ReadyDateE;}
   	  		set{_ReadyDateE=value;}
   	  	}
   	  	public string StatRange
   	  	{
   	  		get{return _StatRange;}
   	  		set{_StatRange=value;}
   	  	}
   	  	public string ExecRange
   	  	{
   	  		get{return _ExecRange;}
   	  		set{_ExecRange=value;}
   	  	}
   	  	public string dtfFinish
   	  	{
   	  		get{return _dtfFinish;}
   	  		set{_dtfFinish=value;}
   	  	}
   	  	public string dttFinish
   	  	{
   	  		get{return _dttFinish;}
   	  		set{_dttFinish=value;}
   	  	}

	  	/// <summary>
	  	/// Being private, the constructor can only be reached through Instance. Block order sets
	  	/// the ordered name list and the CTableColumn indexes: 0 through 14 for inputs and 15
	  	/// through 21 for outputs.
	  	/// </summary>
	  	private CPara_stat170017()
		{
			// These fields are inherited rather than declared here, and assigning them replaces
			// whatever the base type held.
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
		  	this._propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!this._arraylist.Contains("OpCode"))
			 	this._arraylist.Add("OpCode"); 
			if (!this._column_list.ContainsKey("OpCode")) 
				this._column_list.Add("OpCode","操作员");
          	if(!this._list.ContainsKey("OpCode")) 
        	this._list.Add("OpCode",new CTableColumn("OpCode","" , "VarChar", 0));
		  	// Here CustID is an Int input with caption 客户, whereas CPara_stat170016 registers
		  	// CustID as a ReturnValue column.
		  	this._propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if (!this._arraylist.Contains("CustID"))
			 	this._arraylist.Add("CustID"); 
			if (!this._column_list.ContainsKey("CustID")) 
				this._column_list.Add("CustID","客户");
          	if(!this._list.ContainsKey("CustID")) 
        	this._list.Add("CustID",new CTableColumn("CustID","" , "Int", 1));
		  	this._propertycollection.Add(new ParaProperty("TradeMode",ParameterDirection.Input,SqlDbType.VarChar));
			// The query entry is added ahead of the guards and has no guard of its own. Its
			// CTableColumn repeats the name, the DictPayMode source and index 2 used for the _list
			// entry below, so changing one copy without the other makes them differ.
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TradeMode","DictPayMode" , "VarChar", 2)));
			if (!this._arraylist.Contains("TradeMode"))
			 	this._arraylist.Add("TradeMode"); 
			if (!this._column_list.ContainsKey("TradeMode")) 
				this._column_list.Add("TradeMode","贸易方式");
          	if(!this._list.ContainsKey("TradeMode")) 
        	this._list.Add("TradeMode",new CTableColumn("TradeMode","DictPayMode" , "VarChar", 2));
		  	this._propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
			// Same pattern as TradeMode: a DictStartPlace source at index 3, and for EndPlace
			// below, DictEndPlace at index 4.
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace" , "VarChar", 3)));
			if (!this._arraylist.Contains("StartPlace"))
			 	this._arraylist.Add("StartPlace"); 
			if (!this._column_list.ContainsKey("StartPlace")) 
				this._column_list.Add("StartPlace","起运地");
          	if(!this._list.ContainsKey("StartPlace")) 
        	this._list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace" , "VarChar", 3));
		  	this._propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace" , "VarChar", 4)));
			if (!this._arraylist.Contains("EndPlace"))
			 	this._arraylist.Add("EndPlace"); 
			if (!this._column_list.ContainsKey("EndPlace")) 
				this._column_list.Add("EndPlace","目的地");
          	if(!this._list.ContainsKey("EndPlace")) 
        	this._list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace" , "VarChar", 4));
		  	// A plain VarChar input with an empty source and no query entry.
		  	this._propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!this._arraylist.Contains("GoodsCode"))
			 	this._arraylist.Add("GoodsCode"); 
			if (!this._column_list.ContainsKey("GoodsCode")) 
				this._column_list.Add("GoodsCode","商品编码");
          	if(!this._list.ContainsKey("GoodsCode")) 
        	this._list.Add("GoodsCode",new CTableColumn("GoodsCode","" , "VarChar", 5));
		  	this._propertycollection.Add(new ParaProperty("SignDateB",ParameterDirection.Input,SqlDbType.DateTime));
			if (!this._arraylist.Contains("SignDateB"))
			 	this._arraylist.Add("SignDateB"); 
			if (!this._column_list.ContainsKey("SignDateB")) 
				this._column_list.Add("SignDateB","签约日期");
          	if(!this._list.ContainsKey("SignDateB")) 
        	this._list.Add("SignDateB",new CTableColumn("SignDateB","" , "DateTime", 6));
		  	this._propertycollection.Add(new ParaProperty("SignDateE",ParameterDirection.Input,SqlDbType.DateTime));
			if (!this._arraylist.Contains("SignDateE"))
			 	this._arraylist.Add("SignDateE"); 
			if (!this._column_list.ContainsKey("SignDateE")) 
				this._column_list.Add("SignDateE","至");
          	if(!this._list.ContainsKey("SignDateE")) 
        	this._list.Add("SignDateE",new CTableColumn("SignDateE","" , "DateTime", 7));
		  	this._propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.Input,SqlDbType.VarChar));
			// First MoneyKindID registration: VarChar, DictCurrency, index 8. Because it comes
			// first, this is the version that the ordered list, the caption table and the column
			// table keep.
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency" , "VarChar", 8)));
			if (!this._arraylist.Contains("MoneyKindID"))
			 	this._arraylist.Add("MoneyKindID"); 
			if (!this._column_list.ContainsKey("MoneyKindID")) 
				this._column_list.Add("MoneyKindID","币种");
          	if(!this._list.ContainsKey("MoneyKindID")) 
        	this._list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency" , "VarChar", 8));
		  	this._propertycollection.Add(new ParaProperty("ReadyDateB",ParameterDirection.Input,SqlDbType.DateTime));
			if (!this._arraylist.Contains("ReadyDateB"))
			 	this._arraylist.Add("ReadyDateB"); 
			if (!this._column_list.ContainsKey("ReadyDateB")) 
				this._column_list.Add("ReadyDateB","备货期限");
          	if(!this._list.ContainsKey("ReadyDateB")) 
        	this._list.Add("ReadyDateB",new CTableColumn("ReadyDateB","" , "DateTime", 9));
		  	this._propertycollection.Add(new ParaProperty("ReadyDateE",ParameterDirection.Input,SqlDbType.DateTime));
			if (!this._arraylist.Contains("ReadyDateE"))
			 	this._arraylist.Add("ReadyDateE"); 
			if (!this._column_list.ContainsKey("ReadyDateE")) 
				this._column_list.Add("ReadyDateE","至");
          	if(!this._list.ContainsKey("ReadyDateE")) 
        	this._list.Add("ReadyDateE",new CTableColumn("ReadyDateE","" , "DateTime", 10));
		  	this._propertycollection.Add(new ParaProperty("StatRange",ParameterDirection.Input,SqlDbType.VarChar));
			// StatRange and ExecRange both get query entries, from DictApproveStatus at index 11
			// and DictExecStatus at index 12.
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange","DictApproveStatus" , "VarChar", 11)));
			if (!this._arraylist.Contains("StatRange"))
			 	this._arraylist.Add("StatRange"); 
			if (!this._column_list.ContainsKey("StatRange")) 
				this._column_list.Add("StatRange","审批范围");
          	if(!this._list.ContainsKey("StatRange")) 
        	this._list.Add("StatRange",new CTableColumn("StatRange","DictApproveStatus" , "VarChar", 11));
		  	this._propertycollection.Add(new ParaProperty("ExecRange",ParameterDirection.Input,SqlDbType.VarChar));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecRange","DictExecStatus" , "VarChar", 12)));
			if (!this._arraylist.Contains("ExecRange"))
			 	this._arraylist.Add("ExecRange"); 
			if (!this._column_list.ContainsKey("ExecRange")) 
				this._column_list.Add("ExecRange","执行范围");
          	if(!this._list.ContainsKey("ExecRange")) 
        	this._list.Add("ExecRange",new CTableColumn("ExecRange","DictExecStatus" , "VarChar", 12));
		  	// The finish-date pair takes indexes 13 and 14, the last of the inputs.
		  	this._propertycollection.Add(new ParaProperty("dtfFinish",ParameterDirection.Input,SqlDbType.DateTime));
			if (!this._arraylist.Contains("dtfFinish"))
			 	this._arraylist.Add("dtfFinish"); 
			if (!this._column_list.ContainsKey("dtfFinish")) 
				this._column_list.Add("dtfFinish","完成日期");
          	if(!this._list.ContainsKey("dtfFinish")) 
        	this._list.Add("dtfFinish",new CTableColumn("dtfFinish","" , "DateTime", 13));
		  	this._propertycollection.Add(new ParaProperty("dttFinish",ParameterDirection.Input,SqlDbType.DateTime));
			if (!this._arraylist.Contains("dttFinish"))
			 	this._arraylist.Add("dttFinish"); 
			if (!this._column_list.ContainsKey("dttFinish")) 
				this._column_list.Add("dttFinish","至");
          	if(!this._list.ContainsKey("dttFinish")) 
        	this._list.Add("dttFinish",new CTableColumn("dttFinish","" , "DateTime", 14));
		  	// Output columns begin here with ReturnValue direction, continuing the index from 15.
		  	// None of them has a property.
		  	this._propertycollection.Add(new ParaProperty("CustFromSrc",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!this._arraylist.Contains("CustFromSrc"))
			 	this._arraylist.Add("CustFromSrc"); 
			if (!this._column_list.ContainsKey("CustFromSrc")) 
				this._column_list.Add("CustFromSrc","客户来源");
          	if(!this._list.ContainsKey("CustFromSrc")) 
        	this._list.Add("CustFromSrc",new CTableColumn("CustFromSrc","" , "VarChar", 15));
		  	this._propertycollection.Add(new ParaProperty("ContractNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!this._arraylist.Contains("ContractNum"))
			 	this._arraylist.Add("ContractNum"); 
			if (!this._column_list.ContainsKey("ContractNum")) 
				this._column_list.Add("ContractNum","合同数量");
          	if(!this._list.ContainsKey("ContractNum")) 
        	this._list.Add("ContractNum",new CTableColumn("ContractNum","" , "Int", 16));
		  	// The three amount columns are Decimal, as is GoodsNum below, while ContractNum is
		  	// Int.
		  	this._propertycollection.Add(new ParaProperty("FCTotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!this._arraylist.Contains("FCTotalPrice"))
			 	this._arraylist.Add("FCTotalPrice"); 
			if (!this._column_list.ContainsKey("FCTotalPrice")) 
				this._column_list.Add("FCTotalPrice","合同金额");
          	if(!this._list.ContainsKey("FCTotalPrice")) 
        	this._list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","" , "Decimal", 17));
		  	this._propertycollection.Add(new ParaProperty("TotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!this._arraylist.Contains("TotalPrice"))
			 	this._arraylist.Add("TotalPrice"); 
			if (!this._column_list.ContainsKey("TotalPrice")) 
				this._column_list.Add("TotalPrice","人民币金额");
          	if(!this._list.ContainsKey("TotalPrice")) 
        	this._list.Add("TotalPrice",new CTableColumn("TotalPrice","" , "Decimal", 18));
		  	this._propertycollection.Add(new ParaProperty("FTotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!this._arraylist.Contains("FTotalPrice"))
			 	this._arraylist.Add("FTotalPrice"); 
			if (!this._column_list.ContainsKey("FTotalPrice")) 
				this._column_list.Add("FTotalPrice","美元金额");
          	if(!this._list.ContainsKey("FTotalPrice")) 
        	this._list.Add("FTotalPrice",new CTableColumn("FTotalPrice","" , "Decimal", 19));
		  	this._propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!this._arraylist.Contains("GoodsNum"))
			 	this._arraylist.Add("GoodsNum"); 
			if (!this._column_list.ContainsKey("GoodsNum")) 
				this._column_list.Add("GoodsNum","商品数量");
          	if(!this._list.ContainsKey("GoodsNum")) 
        	this._list.Add("GoodsNum",new CTableColumn("GoodsNum","" , "Decimal", 20));
		  	// Second MoneyKindID registration, as an Int ReturnValue at index 21. Add is called on
		  	// _propertycollection and _qurycollection with no guard. The three guards below then
		  	// find the name already present (Contains and ContainsKey both return true), so
		  	// _arraylist, _column_list and _list keep the input's VarChar column at index 8 and
		  	// never receive index 21.
		  	this._propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.ReturnValue,SqlDbType.Int));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency" , "Int", 21)));
			if (!this._arraylist.Contains("MoneyKindID"))
			 	this._arraylist.Add("MoneyKindID"); 
			if (!this._column_list.ContainsKey("MoneyKindID")) 
				this._column_list.Add("MoneyKindID","币种");
          	if(!this._list.ContainsKey("MoneyKindID")) 
        	this._list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency" , "Int", 21));
		}
		
    	/// <summary>
    	/// Builds a new object with freshly filled collections on each call; there is no cached
    	/// instance.
    	/// </summary>
    	public static CPara_stat170017 Instance()
    	{
        	return new CPara_stat170017();
    	}
   }
}
