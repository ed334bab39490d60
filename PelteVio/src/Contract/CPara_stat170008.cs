/*
 * Declares the parameters and result columns for one statistics query, as a fresh parameter object
 * per call. Instance is the only way to create the object; its private constructor fills the
 * inherited collections in one fixed order, giving each name a running index from 0 to 21. Fifteen
 * Input parameters have matching settable properties. Seven ReturnValue columns follow, two of
 * which, TradeMode and MoneyKindID, reuse Input names. Every column whose CTableColumn carries a
 * non-empty second argument is also added to the query collection, so that collection receives
 * MoneyKindID twice.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
	/// <summary>
	/// Adds the property values and the populated collections to what CParaBase provides; the
	/// collection fields it fills are inherited rather than declared here.
	/// </summary>
	public class CPara_stat170008 : CParaBase
	{
		/// <summary>
		/// Every property is a plain get/set over its backing field with no checks, so callers may
		/// store empty or malformed strings.
		/// </summary>
		public string OpCode
		{
			get{return _OpCode;   }
			set{ _OpCode=value;  }
		}
		/// <summary>
		/// The only non-string property; with no initializer its backing field starts at 0.
		/// </summary>
		public int CustID
		{
			get{return _CustID;   }
			set{ _CustID=value;  }
		}
		public string TradeMode
		{
			get{return _TradeMode;   }
			set{ _TradeMode=value;  }
		}
		public string StartPlace
		{
			get{return _StartPlace;   }
			set{ _StartPlace=value;  }
		}
		public string EndPlace
		{
			get{return _EndPlace;   }
			set{ _EndPlace=value;  }
		}
		public string GoodsCode
		{
			get{return _GoodsCode;   }
			set{ _GoodsCode=value;  }
		}
		/// <summary>
		/// SignDateB and SignDateE are registered as DateTime parameters but held as strings, so
		/// any parsing happens outside this class.
		/// </summary>
		public string SignDateB
		{
			get{return _SignDateB;   }
			set{ _SignDateB=value;  }
		}
		public string SignDateE
		{
			get{return _SignDateE;   }
			set{ _SignDateE=value;  }
		}
		public string MoneyKindID
		{
			get{return _MoneyKindID;   }
			set{ _MoneyKindID=value;  }
		}
		public string ReadyDateB
		{
			get{return _ReadyDateB;   }
			set{ _ReadyDateB=value;  }
		}
		public string ReadyDateE
		{
			get{return _ReadyDateE;   }
			set{ _ReadyDateE=value;  }
		}
		public string StatRange
		{
			get{return _StatRange;   }
			set{ _StatRange=value;  }
		}
		public string ExecRange
		{
			get{return _ExecRange;   }
			set{ _ExecRange=value;  }
		}
		public string dtfFinish
		{
			get{return _dtfFinish;   }
			set{ _dtfFinish=value;  }
		}
		public string dttFinish
		{
			get{return _dttFinish;   }
			set{ _dttFinish=value;  }
		}
		/// <summary>
		/// Names and order of the backing fields mirror the Input registrations in the constructor.
		/// </summary>
		private string _OpCode="";
		private int _CustID;
		private string _TradeMode="";
		private string _StartPlace="";
		private string _EndPlace="";
		private string _GoodsCode="";
		/// <summary>
		/// Each date-like field defaults to the string "1999-1-1", and every other string field
		/// defaults to the empty string.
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
		/// Private, so callers must go through Instance, and the collections are filled before any
		/// property can be set.
		/// </summary>
		private CPara_stat170008()
		{
			// The five inherited collections are assigned here before any Add, so each block below
			// writes into collections created in this constructor.
			_propertycollection= ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();

			// Each block adds a ParaProperty without a duplicate check, then guarded entries to
			// the name list, the caption table and the column table. Adding the property first
			// keeps the property collection in the same order as the indexes.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			// The Contains and ContainsKey guards matter because Hashtable.Add throws on a key
			// already present. Without them, the second TradeMode and MoneyKindID blocks further
			// down would throw and abort construction.
			if(!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
			if(!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode","操作员");}
			if(!_list.ContainsKey("OpCode")){_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0) );}
			
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustID")){_arraylist.Add("CustID");}
			if(!_column_list.ContainsKey("CustID")){_column_list.Add("CustID","客户");}
			if(!_list.ContainsKey("CustID")){_list.Add("CustID",new CTableColumn("CustID","","Int",1) );}
			
			_propertycollection.Add(new ParaProperty("TradeMode",ParameterDirection.Input,SqlDbType.VarChar));
			// Only columns with a non-empty second CTableColumn argument get a CQueryShowPara
			// entry here; the matching column-table entry below is built with the same arguments.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TradeMode","DictPayMode","VarChar",2) ));
			if(!_arraylist.Contains("TradeMode")){_arraylist.Add("TradeMode");}
			if(!_column_list.ContainsKey("TradeMode")){_column_list.Add("TradeMode","贸易方式");}
			if(!_list.ContainsKey("TradeMode")){_list.Add("TradeMode",new CTableColumn("TradeMode","DictPayMode","VarChar",2) );}
			
			_propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",3) ));
			if(!_arraylist.Contains("StartPlace")){_arraylist.Add("StartPlace");}
			if(!_column_list.ContainsKey("StartPlace")){_column_list.Add("StartPlace","起运地");}
			if(!_list.ContainsKey("StartPlace")){_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",3) );}
			
			_propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",4) ));
			if(!_arraylist.Contains("EndPlace")){_arraylist.Add("EndPlace");}
			if(!_column_list.ContainsKey("EndPlace")){_column_list.Add("EndPlace","目的地");}
			if(!_list.ContainsKey("EndPlace")){_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",4) );}
			
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode")){_arraylist.Add("GoodsCode");}
			if(!_column_list.ContainsKey("GoodsCode")){_column_list.Add("GoodsCode","商品编码");}
			if(!_list.ContainsKey("GoodsCode")){_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",5) );}
			
			// The fourth CTableColumn argument keeps counting up across Input and ReturnValue
			// entries, 6 here and 7 for SignDateE.
			_propertycollection.Add(new ParaProperty("SignDateB",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("SignDateB")){_arraylist.Add("SignDateB");}
			if(!_column_list.ContainsKey("SignDateB")){_column_list.Add("SignDateB","签约日期");}
			if(!_list.ContainsKey("SignDateB")){_list.Add("SignDateB",new CTableColumn("SignDateB","","DateTime",6) );}
			
			_propertycollection.Add(new ParaProperty("SignDateE",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("SignDateE")){_arraylist.Add("SignDateE");}
			if(!_column_list.ContainsKey("SignDateE")){_column_list.Add("SignDateE","至");}
			if(!_list.ContainsKey("SignDateE")){_list.Add("SignDateE",new CTableColumn("SignDateE","","DateTime",7) );}
			
			_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","VarChar",8) ));
			if(!_arraylist.Contains("MoneyKindID")){_arraylist.Add("MoneyKindID");}
			if(!_column_list.ContainsKey("MoneyKindID")){_column_list.Add("MoneyKindID","币种");}
			if(!_list.ContainsKey("MoneyKindID")){_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","VarChar",8) );}
			
			_propertycollection.Add(new ParaProperty("ReadyDateB",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("ReadyDateB")){_arraylist.Add("ReadyDateB");}
			if(!_column_list.ContainsKey("ReadyDateB")){_column_list.Add("ReadyDateB","备货期限");}
			if(!_list.ContainsKey("ReadyDateB")){_list.Add("ReadyDateB",new CTableColumn("ReadyDateB","","DateTime",9) );}
			
			_propertycollection.Add(new ParaProperty("ReadyDateE",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("ReadyDateE")){_arraylist.Add("ReadyDateE");}
			if(!_column_list.ContainsKey("ReadyDateE")){_column_list.Add("ReadyDateE","至");}
			if(!_list.ContainsKey("ReadyDateE")){_list.Add("ReadyDateE",new CTableColumn("ReadyDateE","","DateTime",10) );}
			
			_propertycollection.Add(new ParaProperty("StatRange",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange","DictApproveStatus","VarChar",11) ));
			if(!_arraylist.Contains("StatRange")){_arraylist.Add("StatRange");}
			if(!_column_list.ContainsKey("StatRange")){_column_list.Add("StatRange","审批范围");}
			if(!_list.ContainsKey("StatRange")){_list.Add("StatRange",new CTableColumn("StatRange","DictApproveStatus","VarChar",11) );}
			
			_propertycollection.Add(new ParaProperty("ExecRange",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecRange","DictExecStatus","VarChar",12) ));
			if(!_arraylist.Contains("ExecRange")){_arraylist.Add("ExecRange");}
			if(!_column_list.ContainsKey("ExecRange")){_column_list.Add("ExecRange","执行范围");}
			if(!_list.ContainsKey("ExecRange")){_list.Add("ExecRange",new CTableColumn("ExecRange","DictExecStatus","VarChar",12) );}
			
			_propertycollection.Add(new ParaProperty("dtfFinish",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfFinish")){_arraylist.Add("dtfFinish");}
			if(!_column_list.ContainsKey("dtfFinish")){_column_list.Add("dtfFinish","完成日期");}
			if(!_list.ContainsKey("dtfFinish")){_list.Add("dtfFinish",new CTableColumn("dtfFinish","","DateTime",13) );}
			
			_propertycollection.Add(new ParaProperty("dttFinish",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dttFinish")){_arraylist.Add("dttFinish");}
			if(!_column_list.ContainsKey("dttFinish")){_column_list.Add("dttFinish","至");}
			if(!_list.ContainsKey("dttFinish")){_list.Add("dttFinish",new CTableColumn("dttFinish","","DateTime",14) );}
			
			// The ReturnValue block starts here and reuses the name TradeMode. Traced: the
			// property collection receives a second TradeMode entry, while all three guards find
			// the key and skip. _list therefore keeps the earlier CTableColumn with DictPayMode
			// and index 2, and index 15 never reaches any table.
			_propertycollection.Add(new ParaProperty("TradeMode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("TradeMode")){_arraylist.Add("TradeMode");}
			if(!_column_list.ContainsKey("TradeMode")){_column_list.Add("TradeMode","贸易方式");}
			if(!_list.ContainsKey("TradeMode")){_list.Add("TradeMode",new CTableColumn("TradeMode","","VarChar",15) );}
			
			// ContractNum and the following result columns have no property on this class; they
			// appear only in the collections.
			_propertycollection.Add(new ParaProperty("ContractNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("ContractNum")){_arraylist.Add("ContractNum");}
			if(!_column_list.ContainsKey("ContractNum")){_column_list.Add("ContractNum","合同数量");}
			if(!_list.ContainsKey("ContractNum")){_list.Add("ContractNum",new CTableColumn("ContractNum","","Int",16) );}
			
			_propertycollection.Add(new ParaProperty("FCTotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("FCTotalPrice")){_arraylist.Add("FCTotalPrice");}
			if(!_column_list.ContainsKey("FCTotalPrice")){_column_list.Add("FCTotalPrice","合同金额");}
			if(!_list.ContainsKey("FCTotalPrice")){_list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",17) );}
			
			_propertycollection.Add(new ParaProperty("TotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalPrice")){_arraylist.Add("TotalPrice");}
			if(!_column_list.ContainsKey("TotalPrice")){_column_list.Add("TotalPrice","人民币金额");}
			if(!_list.ContainsKey("TotalPrice")){_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",18) );}
			
			_propertycollection.Add(new ParaProperty("FTotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("FTotalPrice")){_arraylist.Add("FTotalPrice");}
			if(!_column_list.ContainsKey("FTotalPrice")){_column_list.Add("FTotalPrice","美元金额");}
			if(!_list.ContainsKey("FTotalPrice")){_list.Add("FTotalPrice",new CTableColumn("FTotalPrice","","Decimal",19) );}
			
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum")){_arraylist.Add("GoodsNum");}
			if(!_column_list.ContainsKey("GoodsNum")){_column_list.Add("GoodsNum","商品数量");}
			if(!_list.ContainsKey("GoodsNum")){_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",20) );}
			
			// MoneyKindID is registered again as an Int ReturnValue, though its Input form is
			// VarChar. The query collection gets this index-21 entry unguarded, after the index-8
			// one. The guarded tables keep the index-8 VarChar column.
			_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.ReturnValue,SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","Int",21) ));
			if(!_arraylist.Contains("MoneyKindID")){_arraylist.Add("MoneyKindID");}
			if(!_column_list.ContainsKey("MoneyKindID")){_column_list.Add("MoneyKindID","币种");}
			if(!_list.ContainsKey("MoneyKindID")){_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",21) );}
			
		}

		/// <summary>
		/// Returns a new object on each call, so state set on one instance never carries over to
		/// another.
		/// </summary>
		public static CPara_stat170008 Instance()
		{
			return new CPara_stat170008();	
		}	

	}
}
