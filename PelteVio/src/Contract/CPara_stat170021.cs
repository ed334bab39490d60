/*
 * Describes the inputs and result columns of a contract signing and execution statistics report,
 * so that machinery inherited from CParaBase can bind and display them. The private constructor
 * registers fifteen input parameters and nine return-value columns. Each one goes into the
 * inherited collections: a ParaProperty with its direction and SQL type, an ordered name list, a
 * name-to-caption table and a name-to-CTableColumn table. Parameters tied to a dictionary name are
 * also added to the query collection as CQueryShowPara entries. Only the input parameters have
 * typed properties here, and Instance is the only way to create an object.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
using System.Data;

namespace PelteVio.Contract  
{
	/// <summary>
	/// CPara_stat170021 签约执行统计表
	/// </summary>
	public class CPara_stat170021 : CParaBase
	{
	    
		/// <summary>
		/// Backing fields for the fifteen input parameters, in the same order the constructor
		/// registers them. The text fields start as empty strings rather than null, so reading a
		/// property that was never set returns "".
		/// </summary>
		private string _OpCode="";
		/// <summary>
		/// An int, so it starts at 0; no other default is assigned.
		/// </summary>
		private int _CustID;
		private string _TradeMode="";
		private string _StartPlace="";
		private string _EndPlace="";
		private string _GoodsCode="";
		/// <summary>
		/// These date bounds are stored as text with the default "1999-1-1", even though the
		/// constructor registers their parameters as SqlDbType.DateTime. An unset bound therefore
		/// still holds a date-shaped string, not an empty one.
		/// </summary>
		private string _SignDateB="1999-1-1";
		private string _SignDateE="1999-1-1";
		private string _MoneyKindID="";
		private string _ReadyDateB="1999-1-1";
		private string _ReadyDateE="1999-1-1";
		/// <summary>
		/// Both start empty. In the constructor they are tied to the DictApproveStatus and
		/// DictExecStatus dictionaries, so they also get query-collection entries.
		/// </summary>
		private string _StatRange="";
		private string _ExecRange="";
		private string _dtfFinish="1999-1-1";
		private string _dttFinish="1999-1-1";
		/// <summary>
		/// Plain pass-through properties. Each get and set reads or writes its backing field with
		/// no validation, trimming or conversion, so a string property can be set to null and will
		/// return null.
		/// </summary>
		public 	string OpCode 
		{
		   get
			{
				return _OpCode;
			}
		    set
			{
				 _OpCode = value;
			}		
		}
		public 	int CustID 
		{
		   get
			{
				return _CustID;
			}
		    set
			{
				 _CustID = value;
			}		
		}
		public 	string TradeMode 
		{
		   get
			{
				return _TradeMode;
			}
		    set
			{
				 _TradeMode = value;
			}		
		}
		public 	string StartPlace 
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
		public 	string EndPlace 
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
		public 	string GoodsCode 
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
		public 	string SignDateB 
		{
		   get
			{
				return _SignDateB;
			}
		    set
			{
				 _SignDateB = value;
			}		
		}
		public 	string SignDateE 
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
		public 	string MoneyKindID 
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
		public 	string ReadyDateB 
		{
		   get
			{
				return _ReadyDateB;
			}
		    set
			{
				 _ReadyDateB = value;
			}		
		}
		public 	string ReadyDateE 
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
		public 	string StatRange 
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
		public 	string ExecRange 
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
		public 	string dtfFinish 
		{
		   get
			{
				return _dtfFinish;
			}
		    set
			{
				 _dtfFinish = value;
			}		
		}
		public 	string dttFinish 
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

		/// <summary>
		/// Private, so objects can only be created through Instance. Each block below follows one
		/// pattern: build a ParaProperty, add it to the property collection, then add the name to
		/// the ordered list, the caption table and the column table only where it is not already
		/// there. The last CTableColumn argument counts up from 0 to 23 in registration order. A
		/// new column would take the next number and pass matching arguments in every CTableColumn
		/// call for it.
		/// </summary>
		private CPara_stat170021( )
		{
			// The property and query collections come from Instance factory calls. The two
			// hashtables and the ArrayList are created new here, so those three belong to this
			// object alone.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			ParaProperty p;
			// The Contains and ContainsKey checks stop a name from being added twice.
			// Hashtable.Add throws ArgumentException on a duplicate key, and the ArrayList would
			// otherwise list the name twice.
			p = new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				// Columns built with an empty second argument, like this one, are not added to the
				// query collection. Only the entries that name a dictionary are.
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0));
			}
			p = new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户");
			}
			if (!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new CTableColumn("CustID","","Int",1));
			}
			p = new ParaProperty("TradeMode",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add(p);
			 // A dictionary-backed parameter gets two separate CTableColumn objects built with the
			 // same arguments. One goes to the query collection, and the other is stored in _list
			 // below.
			 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TradeMode","DictPayMode","VarChar",2)));
			if(!_arraylist.Contains("TradeMode"))
			{
				_arraylist.Add("TradeMode");
			}
			if(!_column_list.ContainsKey("TradeMode"))
			{
				_column_list.Add("TradeMode","贸易方式");
			}
			if (!_list.ContainsKey("TradeMode"))
			{
				_list.Add("TradeMode",new CTableColumn("TradeMode","DictPayMode","VarChar",2));
			}
			p = new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add(p);
			 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",3)));
			if(!_arraylist.Contains("StartPlace"))
			{
				_arraylist.Add("StartPlace");
			}
			if(!_column_list.ContainsKey("StartPlace"))
			{
				_column_list.Add("StartPlace","起运地");
			}
			if (!_list.ContainsKey("StartPlace"))
			{
				_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",3));
			}
			p = new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add(p);
			 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",4)));
			if(!_arraylist.Contains("EndPlace"))
			{
				_arraylist.Add("EndPlace");
			}
			if(!_column_list.ContainsKey("EndPlace"))
			{
				_column_list.Add("EndPlace","目的地");
			}
			if (!_list.ContainsKey("EndPlace"))
			{
				_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",4));
			}
			p = new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if(!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","产品编码");
			}
			if (!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",5));
			}
			p = new ParaProperty("SignDateB",ParameterDirection.Input,SqlDbType.DateTime);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("SignDateB"))
			{
				_arraylist.Add("SignDateB");
			}
			if(!_column_list.ContainsKey("SignDateB"))
			{
				_column_list.Add("SignDateB","签约日期");
			}
			if (!_list.ContainsKey("SignDateB"))
			{
				_list.Add("SignDateB",new CTableColumn("SignDateB","","DateTime",6));
			}
			p = new ParaProperty("SignDateE",ParameterDirection.Input,SqlDbType.DateTime);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("SignDateE"))
			{
				_arraylist.Add("SignDateE");
			}
			if(!_column_list.ContainsKey("SignDateE"))
			{
				// The end bound's caption is only 至, so placed after the 签约日期 caption the pair
				// reads as a range. ReadyDateE and dttFinish use the same caption to pair with
				// their start members.
				_column_list.Add("SignDateE","至");
			}
			if (!_list.ContainsKey("SignDateE"))
			{
				_list.Add("SignDateE",new CTableColumn("SignDateE","","DateTime",7));
			}
			p = new ParaProperty("MoneyKindID",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add(p);
			 // The currency input is looked up through DictCurrency. The same dictionary is used
			 // again when MoneyKindID is registered as a result column further down.
			 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","VarChar",8)));
			if(!_arraylist.Contains("MoneyKindID"))
			{
				_arraylist.Add("MoneyKindID");
			}
			if(!_column_list.ContainsKey("MoneyKindID"))
			{
				_column_list.Add("MoneyKindID","币种");
			}
			if (!_list.ContainsKey("MoneyKindID"))
			{
				_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","VarChar",8));
			}
			p = new ParaProperty("ReadyDateB",ParameterDirection.Input,SqlDbType.DateTime);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("ReadyDateB"))
			{
				_arraylist.Add("ReadyDateB");
			}
			if(!_column_list.ContainsKey("ReadyDateB"))
			{
				_column_list.Add("ReadyDateB","备货期限");
			}
			if (!_list.ContainsKey("ReadyDateB"))
			{
				_list.Add("ReadyDateB",new CTableColumn("ReadyDateB","","DateTime",9));
			}
			p = new ParaProperty("ReadyDateE",ParameterDirection.Input,SqlDbType.DateTime);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("ReadyDateE"))
			{
				_arraylist.Add("ReadyDateE");
			}
			if(!_column_list.ContainsKey("ReadyDateE"))
			{
				_column_list.Add("ReadyDateE","至");
			}
			if (!_list.ContainsKey("ReadyDateE"))
			{
				_list.Add("ReadyDateE",new CTableColumn("ReadyDateE","","DateTime",10));
			}
			p = new ParaProperty("StatRange",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add(p);
			 // Range filters on approval and execution status each carry their own dictionary, so
			 // they take the query-collection path like the place and trade-mode parameters.
			 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange","DictApproveStatus","VarChar",11)));
			if(!_arraylist.Contains("StatRange"))
			{
				_arraylist.Add("StatRange");
			}
			if(!_column_list.ContainsKey("StatRange"))
			{
				_column_list.Add("StatRange","审批范围");
			}
			if (!_list.ContainsKey("StatRange"))
			{
				_list.Add("StatRange",new CTableColumn("StatRange","DictApproveStatus","VarChar",11));
			}
			p = new ParaProperty("ExecRange",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add(p);
			 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecRange","DictExecStatus","VarChar",12)));
			if(!_arraylist.Contains("ExecRange"))
			{
				_arraylist.Add("ExecRange");
			}
			if(!_column_list.ContainsKey("ExecRange"))
			{
				_column_list.Add("ExecRange","执行范围");
			}
			if (!_list.ContainsKey("ExecRange"))
			{
				_list.Add("ExecRange",new CTableColumn("ExecRange","DictExecStatus","VarChar",12));
			}
			// The finish-date pair is registered last among the inputs, taking numbers 13 and 14.
			// Their captions 完成日期 and 至 follow the same start/end pattern as the other date pairs.
			p = new ParaProperty("dtfFinish",ParameterDirection.Input,SqlDbType.DateTime);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("dtfFinish"))
			{
				_arraylist.Add("dtfFinish");
			}
			if(!_column_list.ContainsKey("dtfFinish"))
			{
				_column_list.Add("dtfFinish","完成日期");
			}
			if (!_list.ContainsKey("dtfFinish"))
			{
				_list.Add("dtfFinish",new CTableColumn("dtfFinish","","DateTime",13));
			}
			p = new ParaProperty("dttFinish",ParameterDirection.Input,SqlDbType.DateTime);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("dttFinish"))
			{
				_arraylist.Add("dttFinish");
			}
			if(!_column_list.ContainsKey("dttFinish"))
			{
				_column_list.Add("dttFinish","至");
			}
			if (!_list.ContainsKey("dttFinish"))
			{
				_list.Add("dttFinish",new CTableColumn("dttFinish","","DateTime",14));
			}
			// From here on the direction is ReturnValue instead of Input. These nine entries
			// describe result columns numbered 15 to 23, and none of them has a property or
			// backing field on this class.
			p = new ParaProperty("HSCode",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("HSCode"))
			{
				_arraylist.Add("HSCode");
			}
			if(!_column_list.ContainsKey("HSCode"))
			{
				_column_list.Add("HSCode","海关编码");
			}
			if (!_list.ContainsKey("HSCode"))
			{
				_list.Add("HSCode",new CTableColumn("HSCode","","VarChar",15));
			}
			p = new ParaProperty("HSName",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("HSName"))
			{
				_arraylist.Add("HSName");
			}
			if(!_column_list.ContainsKey("HSName"))
			{
				_column_list.Add("HSName","报关品名");
			}
			if (!_list.ContainsKey("HSName"))
			{
				_list.Add("HSName",new CTableColumn("HSName","","VarChar",16));
			}
			p = new ParaProperty("HSEName",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("HSEName"))
			{
				_arraylist.Add("HSEName");
			}
			if(!_column_list.ContainsKey("HSEName"))
			{
				_column_list.Add("HSEName","英文品名");
			}
			if (!_list.ContainsKey("HSEName"))
			{
				_list.Add("HSEName",new CTableColumn("HSEName","","VarChar",17));
			}
			// MoneyKindID is registered a second time, now as a ReturnValue. The guards find the
			// name already present, so the ordered list, caption table and column table keep the
			// input entry: position 8, DictCurrency, caption 币种. The property collection and the
			// unguarded query collection still each receive a new entry, and the query entry
			// carries index 18.
			p = new ParaProperty("MoneyKindID",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add(p);
			 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","VarChar",18)));
			if(!_arraylist.Contains("MoneyKindID"))
			{
				_arraylist.Add("MoneyKindID");
			}
			if(!_column_list.ContainsKey("MoneyKindID"))
			{
				_column_list.Add("MoneyKindID","币种");
			}
			if (!_list.ContainsKey("MoneyKindID"))
			{
				_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","VarChar",18));
			}
			// The contract count is the only Int result column. The amount and quantity columns
			// after it are all Decimal.
			p = new ParaProperty("ContractNum",ParameterDirection.ReturnValue,SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("ContractNum"))
			{
				_arraylist.Add("ContractNum");
			}
			if(!_column_list.ContainsKey("ContractNum"))
			{
				_column_list.Add("ContractNum","合同数量");
			}
			if (!_list.ContainsKey("ContractNum"))
			{
				_list.Add("ContractNum",new CTableColumn("ContractNum","","Int",19));
			}
			// Three amount columns follow, told apart only by caption: contract amount (合同金额), RMB
			// amount (人民币金额) and USD amount (美元金额). They take numbers 20, 21 and 22.
			p = new ParaProperty("FCTotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("FCTotalPrice"))
			{
				_arraylist.Add("FCTotalPrice");
			}
			if(!_column_list.ContainsKey("FCTotalPrice"))
			{
				_column_list.Add("FCTotalPrice","合同金额");
			}
			if (!_list.ContainsKey("FCTotalPrice"))
			{
				_list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",20));
			}
			p = new ParaProperty("TotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("TotalPrice"))
			{
				_arraylist.Add("TotalPrice");
			}
			if(!_column_list.ContainsKey("TotalPrice"))
			{
				_column_list.Add("TotalPrice","人民币金额");
			}
			if (!_list.ContainsKey("TotalPrice"))
			{
				_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",21));
			}
			p = new ParaProperty("FTotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("FTotalPrice"))
			{
				_arraylist.Add("FTotalPrice");
			}
			if(!_column_list.ContainsKey("FTotalPrice"))
			{
				_column_list.Add("FTotalPrice","美元金额");
			}
			if (!_list.ContainsKey("FTotalPrice"))
			{
				_list.Add("FTotalPrice",new CTableColumn("FTotalPrice","","Decimal",22));
			}
			// GoodsNum is the last registration and takes index 23. A column appended after it
			// would start at 24.
			p = new ParaProperty("GoodsNum",ParameterDirection.ReturnValue,SqlDbType.Decimal);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("GoodsNum"))
			{
				_arraylist.Add("GoodsNum");
			}
			if(!_column_list.ContainsKey("GoodsNum"))
			{
				_column_list.Add("GoodsNum","产品数量");
			}
			if (!_list.ContainsKey("GoodsNum"))
			{
				_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",23));
			}
		}
		/// <summary>
		/// Returns a new object on every call, so each caller gets its own property values and its
		/// own _list, _column_list and _arraylist. What the collection Instance factories used in
		/// the constructor return is decided by those factories, not by this method.
		/// </summary>
		public static CPara_stat170021 Instance()
		{			
			return new CPara_stat170021();
		}
  } 
}
