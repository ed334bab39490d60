/*
 * Describes the filters and result columns of one statistics report: seven text filters, each
 * exposed as a property, and eight output columns that have no property. The constructor fills
 * four collections in step, one block per name and in the same order: a typed ParaProperty, the
 * name in an ordered list, a display caption, and a CTableColumn carrying a running index. Callers
 * get an object only through Instance, which builds a new one on each call, so each object has its
 * own Hashtables and ArrayList.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
   // 业务员销售情况统计表
   public class CPara_stat170016 : CParaBase
   {
   	  	/// <summary>
   	  	/// Text filter matched to the VarChar input parameter of the same name; it starts as an
   	  	/// empty string.
   	  	/// </summary>
   	  	private string _CustOpCodes="";
   	  	/// <summary>
   	  	/// The date bounds are stored as strings, each starting at 1999-1-1, even though their
   	  	/// parameters are registered below as DateTime.
   	  	/// </summary>
   	  	private string _dtSignFrom="1999-1-1";
   	  	private string _dtSignTo="1999-1-1";
   	  	private string _dtReadyFrom="1999-1-1";
   	  	private string _dtReadyTo="1999-1-1";
   	  	private string _dtfFinish="1999-1-1";
   	  	private string _dttFinish="1999-1-1";
   	  	/// <summary>
   	  	/// Each property name equals a parameter name registered in the constructor. Only the seven
   	  	/// inputs have properties; the output columns from CustID onward do not.
   	  	/// </summary>
   	  	public string CustOpCodes
   	  	{
   	  		get{return _CustOpCodes;}
   	  		set{_CustOpCodes=value;}
   	  	}
   	  	public string dtSignFrom
   	  	{
   	  		get{return _dtSignFrom;}
   	  		set{_dtSignFrom=value;}
   	  	}
   	  	public string dtSignTo
   	  	{
   	  		get{return _dtSignTo;}
   	  		set{_dtSignTo=value;}
   	  	}
   	  	public string dtReadyFrom
   	  	{
   	  		get{return _dtReadyFrom;}
   	  		set{_dtReadyFrom=value;}
   	  	}
   	  	public string dtReadyTo
   	  	{
   	  		get{return _dtReadyTo;}
   	  		set{_dtReadyTo=value;}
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
	  	/// Being private, the constructor can only be reached through Instance. The order of the
	  	/// blocks below sets both the order of names in the ordered list and the CTableColumn
	  	/// indexes 0 through 14, so inserting an entry means renumbering every later index to keep
	  	/// them contiguous.
	  	/// </summary>
	  	private CPara_stat170016()
		{
			// These fields are inherited rather than declared in this class, and assigning them
			// here replaces whatever the base type held before.
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
		  	// Each input block repeats the same four steps. The Contains and ContainsKey guards
		  	// skip a name that is already present, which stops Hashtable.Add from throwing
		  	// ArgumentException on a repeated key.
		  	this._propertycollection.Add(new ParaProperty("CustOpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			if (!this._arraylist.Contains("CustOpCodes"))
			 	this._arraylist.Add("CustOpCodes"); 
			if (!this._column_list.ContainsKey("CustOpCodes")) 
				this._column_list.Add("CustOpCodes","业务员");
          	if(!this._list.ContainsKey("CustOpCodes")) 
        	this._list.Add("CustOpCodes",new CTableColumn("CustOpCodes","" , "VarChar", 0));
		  	this._propertycollection.Add(new ParaProperty("dtSignFrom",ParameterDirection.Input,SqlDbType.DateTime));
			if (!this._arraylist.Contains("dtSignFrom"))
			 	this._arraylist.Add("dtSignFrom"); 
			if (!this._column_list.ContainsKey("dtSignFrom")) 
				this._column_list.Add("dtSignFrom","签约日期");
          	if(!this._list.ContainsKey("dtSignFrom")) 
        	this._list.Add("dtSignFrom",new CTableColumn("dtSignFrom","" , "DateTime", 1));
		  	this._propertycollection.Add(new ParaProperty("dtSignTo",ParameterDirection.Input,SqlDbType.DateTime));
			if (!this._arraylist.Contains("dtSignTo"))
			 	this._arraylist.Add("dtSignTo"); 
			// Keys must be unique but captions need not be: all three range-end entries use the
			// same caption 至.
			if (!this._column_list.ContainsKey("dtSignTo")) 
				this._column_list.Add("dtSignTo","至");
          	if(!this._list.ContainsKey("dtSignTo")) 
        	this._list.Add("dtSignTo",new CTableColumn("dtSignTo","" , "DateTime", 2));
		  	this._propertycollection.Add(new ParaProperty("dtReadyFrom",ParameterDirection.Input,SqlDbType.DateTime));
			if (!this._arraylist.Contains("dtReadyFrom"))
			 	this._arraylist.Add("dtReadyFrom"); 
			if (!this._column_list.ContainsKey("dtReadyFrom")) 
				this._column_list.Add("dtReadyFrom","备货期限");
          	if(!this._list.ContainsKey("dtReadyFrom")) 
        	this._list.Add("dtReadyFrom",new CTableColumn("dtReadyFrom","" , "DateTime", 3));
		  	this._propertycollection.Add(new ParaProperty("dtReadyTo",ParameterDirection.Input,SqlDbType.DateTime));
			if (!this._arraylist.Contains("dtReadyTo"))
			 	this._arraylist.Add("dtReadyTo"); 
			if (!this._column_list.ContainsKey("dtReadyTo")) 
				this._column_list.Add("dtReadyTo","至");
          	if(!this._list.ContainsKey("dtReadyTo")) 
        	this._list.Add("dtReadyTo",new CTableColumn("dtReadyTo","" , "DateTime", 4));
		  	this._propertycollection.Add(new ParaProperty("dtfFinish",ParameterDirection.Input,SqlDbType.DateTime));
			if (!this._arraylist.Contains("dtfFinish"))
			 	this._arraylist.Add("dtfFinish"); 
			if (!this._column_list.ContainsKey("dtfFinish")) 
				this._column_list.Add("dtfFinish","完成日期");
          	if(!this._list.ContainsKey("dtfFinish")) 
        	this._list.Add("dtfFinish",new CTableColumn("dtfFinish","" , "DateTime", 5));
		  	this._propertycollection.Add(new ParaProperty("dttFinish",ParameterDirection.Input,SqlDbType.DateTime));
			if (!this._arraylist.Contains("dttFinish"))
			 	this._arraylist.Add("dttFinish"); 
			if (!this._column_list.ContainsKey("dttFinish")) 
				this._column_list.Add("dttFinish","至");
          	if(!this._list.ContainsKey("dttFinish")) 
        	this._list.Add("dttFinish",new CTableColumn("dttFinish","" , "DateTime", 6));
		  	// From here on, entries use ParameterDirection.ReturnValue. These are the eight output
		  	// columns, CustID through LeftNum, registered with the same pattern and continuing the
		  	// index from 7.
		  	this._propertycollection.Add(new ParaProperty("CustID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!this._arraylist.Contains("CustID"))
			 	this._arraylist.Add("CustID"); 
			if (!this._column_list.ContainsKey("CustID")) 
				this._column_list.Add("CustID","客户ID");
          	if(!this._list.ContainsKey("CustID")) 
        	this._list.Add("CustID",new CTableColumn("CustID","" , "Int", 7));
		  	this._propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!this._arraylist.Contains("CustName"))
			 	this._arraylist.Add("CustName"); 
			if (!this._column_list.ContainsKey("CustName")) 
				this._column_list.Add("CustName","客户名称");
          	if(!this._list.ContainsKey("CustName")) 
        	this._list.Add("CustName",new CTableColumn("CustName","" , "VarChar", 8));
		  	this._propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!this._arraylist.Contains("GoodsCode"))
			 	this._arraylist.Add("GoodsCode"); 
			if (!this._column_list.ContainsKey("GoodsCode")) 
				this._column_list.Add("GoodsCode","产品编号");
          	if(!this._list.ContainsKey("GoodsCode")) 
        	this._list.Add("GoodsCode",new CTableColumn("GoodsCode","" , "VarChar", 9));
		  	this._propertycollection.Add(new ParaProperty("SpecNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!this._arraylist.Contains("SpecNo"))
			 	this._arraylist.Add("SpecNo"); 
			if (!this._column_list.ContainsKey("SpecNo")) 
				this._column_list.Add("SpecNo","规格编号");
          	if(!this._list.ContainsKey("SpecNo")) 
        	this._list.Add("SpecNo",new CTableColumn("SpecNo","" , "VarChar", 10));
		  	this._propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!this._arraylist.Contains("GoodsCName"))
			 	this._arraylist.Add("GoodsCName"); 
			if (!this._column_list.ContainsKey("GoodsCName")) 
				this._column_list.Add("GoodsCName","中文名称");
          	if(!this._list.ContainsKey("GoodsCName")) 
        	this._list.Add("GoodsCName",new CTableColumn("GoodsCName","" , "VarChar", 11));
		  	this._propertycollection.Add(new ParaProperty("ContractNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!this._arraylist.Contains("ContractNum"))
			 	this._arraylist.Add("ContractNum"); 
			if (!this._column_list.ContainsKey("ContractNum")) 
				this._column_list.Add("ContractNum","合同数量");
          	if(!this._list.ContainsKey("ContractNum")) 
        	this._list.Add("ContractNum",new CTableColumn("ContractNum","" , "Int", 12));
		  	this._propertycollection.Add(new ParaProperty("SettledNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!this._arraylist.Contains("SettledNum"))
			 	this._arraylist.Add("SettledNum"); 
			if (!this._column_list.ContainsKey("SettledNum")) 
				this._column_list.Add("SettledNum","结汇数量");
          	if(!this._list.ContainsKey("SettledNum")) 
        	this._list.Add("SettledNum",new CTableColumn("SettledNum","" , "Int", 13));
		  	// LeftNum, at index 14, is the last entry, so a new column added after it would take
		  	// index 15.
		  	this._propertycollection.Add(new ParaProperty("LeftNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!this._arraylist.Contains("LeftNum"))
			 	this._arraylist.Add("LeftNum"); 
			if (!this._column_list.ContainsKey("LeftNum")) 
				this._column_list.Add("LeftNum","剩余数量");
          	if(!this._list.ContainsKey("LeftNum")) 
        	this._list.Add("LeftNum",new CTableColumn("LeftNum","" , "Int", 14));
		}
		
    	/// <summary>
    	/// Returns a new object on every call rather than a cached one, so filter values set on one
    	/// instance are not seen by another.
    	/// </summary>
    	public static CPara_stat170016 Instance()
    	{
        	return new CPara_stat170016();
    	}
   }
}
