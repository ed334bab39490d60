/*
 * Describes the parameters of one statistics query. The private constructor builds them and
 * Instance() is the only way to get an object. The constructor registers every parameter with the
 * external property collection and registers dictionary-backed ones with the query collection. It
 * also fills three per-instance lookups: ordered names, display labels and column descriptors.
 * Input parameters have public properties backed by string or int fields that callers set before
 * use. ReturnValue entries describe result columns only and have no property.
 */
using System.Data;
using EvlaRa.DataLib;
using System;

namespace PelteVio.Contract
{
	/// <summary>
	/// Exposes fifteen input values as plain get/set properties. Every other member is set up once,
	/// in the constructor.
	/// </summary>
	public class CPara_stat170024:CParaBase
	{

		#region 类构造函数
		/// <summary>
		/// Registers 22 entries in a fixed order. The fourth CTableColumn argument counts up from 0
		/// to 21 in that same order.
		/// </summary>
		private CPara_stat170024()
		{
			// Both collections come from their own Instance() calls, and the constructor adds to
			// them without checking what they already hold.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			#region 实例化各成员属性集合
			// Creates fresh lookups for this object: _list maps name to CTableColumn, _column_list
			// maps name to display label, and _arraylist keeps the names in registration order.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			#endregion
		
				_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));   
			// Hashtable.Add throws on a duplicate key, so each entry is guarded by
			// Contains/ContainsKey. This makes the first registration of a name win in all three
			// lookups.
			if (!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
			if(!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode","操作员"); }
			if(!_list.ContainsKey("OpCode")){_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0));}
				_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));   
			if (!_arraylist.Contains("CustID")){_arraylist.Add("CustID");}
			if(!_column_list.ContainsKey("CustID")){_column_list.Add("CustID","客户"); }
			if(!_list.ContainsKey("CustID")){_list.Add("CustID",new CTableColumn("CustID","","Int",1));}
			_propertycollection.Add(new ParaProperty("PayModel",ParameterDirection.Input,SqlDbType.VarChar));   
			// Only entries with a non-empty dictionary name (PayModel, StartPlace, EndPlace, both
			// MoneyKindID entries, StatRange, ExecRange) are also added to the query collection.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayModel","DictPayMode","VarChar",2)));   
			if (!_arraylist.Contains("PayModel")){_arraylist.Add("PayModel");}
			if(!_column_list.ContainsKey("PayModel")){_column_list.Add("PayModel","付款方式"); }
			if(!_list.ContainsKey("PayModel")){_list.Add("PayModel",new CTableColumn("PayModel","DictPayMode","VarChar",2));}
			_propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));   
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",3)));   
			if (!_arraylist.Contains("StartPlace")){_arraylist.Add("StartPlace");}
			if(!_column_list.ContainsKey("StartPlace")){_column_list.Add("StartPlace","起运地"); }
			if(!_list.ContainsKey("StartPlace")){_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",3));}
			_propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));   
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",4)));   
			if (!_arraylist.Contains("EndPlace")){_arraylist.Add("EndPlace");}
			if(!_column_list.ContainsKey("EndPlace")){_column_list.Add("EndPlace","目的地"); }
			if(!_list.ContainsKey("EndPlace")){_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",4));}
				_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));   
			if (!_arraylist.Contains("GoodsCode")){_arraylist.Add("GoodsCode");}
			if(!_column_list.ContainsKey("GoodsCode")){_column_list.Add("GoodsCode","产品编码"); }
			if(!_list.ContainsKey("GoodsCode")){_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",5));}
				// SignDateB and SignDateE are declared as SqlDbType.DateTime, but the properties
				// hold strings. The end entry's label 至 ("to") marks it as the upper bound of a
				// range. ReadyDate and dtf/dttFinish follow the same pattern.
				_propertycollection.Add(new ParaProperty("SignDateB",ParameterDirection.Input,SqlDbType.DateTime));   
			if (!_arraylist.Contains("SignDateB")){_arraylist.Add("SignDateB");}
			if(!_column_list.ContainsKey("SignDateB")){_column_list.Add("SignDateB","签约日期"); }
			if(!_list.ContainsKey("SignDateB")){_list.Add("SignDateB",new CTableColumn("SignDateB","","DateTime",6));}
				_propertycollection.Add(new ParaProperty("SignDateE",ParameterDirection.Input,SqlDbType.DateTime));   
			if (!_arraylist.Contains("SignDateE")){_arraylist.Add("SignDateE");}
			if(!_column_list.ContainsKey("SignDateE")){_column_list.Add("SignDateE","至"); }
			if(!_list.ContainsKey("SignDateE")){_list.Add("SignDateE",new CTableColumn("SignDateE","","DateTime",7));}
			_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.Input,SqlDbType.VarChar));   
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","VarChar",8)));   
			if (!_arraylist.Contains("MoneyKindID")){_arraylist.Add("MoneyKindID");}
			if(!_column_list.ContainsKey("MoneyKindID")){_column_list.Add("MoneyKindID","币种"); }
			if(!_list.ContainsKey("MoneyKindID")){_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","VarChar",8));}
				_propertycollection.Add(new ParaProperty("ReadyDateB",ParameterDirection.Input,SqlDbType.DateTime));   
			if (!_arraylist.Contains("ReadyDateB")){_arraylist.Add("ReadyDateB");}
			if(!_column_list.ContainsKey("ReadyDateB")){_column_list.Add("ReadyDateB","备货期限"); }
			if(!_list.ContainsKey("ReadyDateB")){_list.Add("ReadyDateB",new CTableColumn("ReadyDateB","","DateTime",9));}
				_propertycollection.Add(new ParaProperty("ReadyDateE",ParameterDirection.Input,SqlDbType.DateTime));   
			if (!_arraylist.Contains("ReadyDateE")){_arraylist.Add("ReadyDateE");}
			if(!_column_list.ContainsKey("ReadyDateE")){_column_list.Add("ReadyDateE","至"); }
			if(!_list.ContainsKey("ReadyDateE")){_list.Add("ReadyDateE",new CTableColumn("ReadyDateE","","DateTime",10));}
			_propertycollection.Add(new ParaProperty("StatRange",ParameterDirection.Input,SqlDbType.VarChar));   
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange","DictApproveStatus","VarChar",11)));   
			if (!_arraylist.Contains("StatRange")){_arraylist.Add("StatRange");}
			if(!_column_list.ContainsKey("StatRange")){_column_list.Add("StatRange","统计范围"); }
			if(!_list.ContainsKey("StatRange")){_list.Add("StatRange",new CTableColumn("StatRange","DictApproveStatus","VarChar",11));}
			_propertycollection.Add(new ParaProperty("ExecRange",ParameterDirection.Input,SqlDbType.VarChar));   
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecRange","DictExecStatus","VarChar",12)));   
			if (!_arraylist.Contains("ExecRange")){_arraylist.Add("ExecRange");}
			if(!_column_list.ContainsKey("ExecRange")){_column_list.Add("ExecRange","执行范围"); }
			if(!_list.ContainsKey("ExecRange")){_list.Add("ExecRange",new CTableColumn("ExecRange","DictExecStatus","VarChar",12));}
				_propertycollection.Add(new ParaProperty("dtfFinish",ParameterDirection.Input,SqlDbType.DateTime));   
			if (!_arraylist.Contains("dtfFinish")){_arraylist.Add("dtfFinish");}
			if(!_column_list.ContainsKey("dtfFinish")){_column_list.Add("dtfFinish","完成日期"); }
			if(!_list.ContainsKey("dtfFinish")){_list.Add("dtfFinish",new CTableColumn("dtfFinish","","DateTime",13));}
				_propertycollection.Add(new ParaProperty("dttFinish",ParameterDirection.Input,SqlDbType.DateTime));   
			if (!_arraylist.Contains("dttFinish")){_arraylist.Add("dttFinish");}
			if(!_column_list.ContainsKey("dttFinish")){_column_list.Add("dttFinish","至"); }
			if(!_list.ContainsKey("dttFinish")){_list.Add("dttFinish",new CTableColumn("dttFinish","","DateTime",14));}
				// Entries from here on use ParameterDirection.ReturnValue and have no backing
				// field or property.
				_propertycollection.Add(new ParaProperty("continent",ParameterDirection.ReturnValue,SqlDbType.VarChar));   
			if (!_arraylist.Contains("continent")){_arraylist.Add("continent");}
			if(!_column_list.ContainsKey("continent")){_column_list.Add("continent","区域"); }
			if(!_list.ContainsKey("continent")){_list.Add("continent",new CTableColumn("continent","","VarChar",15));}
				_propertycollection.Add(new ParaProperty("ContractNum",ParameterDirection.ReturnValue,SqlDbType.Int));   
			if (!_arraylist.Contains("ContractNum")){_arraylist.Add("ContractNum");}
			if(!_column_list.ContainsKey("ContractNum")){_column_list.Add("ContractNum","合同数量"); }
			if(!_list.ContainsKey("ContractNum")){_list.Add("ContractNum",new CTableColumn("ContractNum","","Int",16));}
				_propertycollection.Add(new ParaProperty("FCTotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal));   
			if (!_arraylist.Contains("FCTotalPrice")){_arraylist.Add("FCTotalPrice");}
			if(!_column_list.ContainsKey("FCTotalPrice")){_column_list.Add("FCTotalPrice","合同金额"); }
			if(!_list.ContainsKey("FCTotalPrice")){_list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",17));}
				_propertycollection.Add(new ParaProperty("TotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal));   
			if (!_arraylist.Contains("TotalPrice")){_arraylist.Add("TotalPrice");}
			if(!_column_list.ContainsKey("TotalPrice")){_column_list.Add("TotalPrice","人民币金额"); }
			if(!_list.ContainsKey("TotalPrice")){_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",18));}
				_propertycollection.Add(new ParaProperty("FTotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal));   
			if (!_arraylist.Contains("FTotalPrice")){_arraylist.Add("FTotalPrice");}
			if(!_column_list.ContainsKey("FTotalPrice")){_column_list.Add("FTotalPrice","美元金额"); }
			if(!_list.ContainsKey("FTotalPrice")){_list.Add("FTotalPrice",new CTableColumn("FTotalPrice","","Decimal",19));}
				_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.ReturnValue,SqlDbType.Decimal));   
			if (!_arraylist.Contains("GoodsNum")){_arraylist.Add("GoodsNum");}
			if(!_column_list.ContainsKey("GoodsNum")){_column_list.Add("GoodsNum","产品数量"); }
			if(!_list.ContainsKey("GoodsNum")){_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",20));}
				// MoneyKindID is registered a second time, as an Int ReturnValue with index 21.
				// The property and query collections receive both registrations. In the three
				// local lookups the guards keep the earlier VarChar input entry with index 8, so
				// _arraylist ends with 21 names, not 22.
				_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.ReturnValue,SqlDbType.Int));   
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","Int",21)));   
			if (!_arraylist.Contains("MoneyKindID")){_arraylist.Add("MoneyKindID");}
			if(!_column_list.ContainsKey("MoneyKindID")){_column_list.Add("MoneyKindID","币种"); }
			if(!_list.ContainsKey("MoneyKindID")){_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",21));}
		}
		/// <summary>
		/// Returns a new object on every call, so each caller gets its own lookups and property
		/// values.
		/// </summary>
		public static CPara_stat170024 Instance()
		{
			return new CPara_stat170024();
		}
		#endregion

		#region 成员变量
		/// <summary>
		/// String fields start as "" and int CustID starts at 0, so an unset property yields these
		/// values, not null.
		/// </summary>
		private string _OpCode = "";
		private int _CustID;
		private string _PayModel = "";
		private string _StartPlace = "";
		private string _EndPlace = "";
		private string _GoodsCode = "";
		/// <summary>
		/// Every date field starts as the string "1999-1-1" rather than empty. Code reading these
		/// values cannot tell an unset date from one set to that day.
		/// </summary>
		private string _SignDateB = "1999-1-1";
		private string _SignDateE = "1999-1-1";
		private string _MoneyKindID = "";
		private string _ReadyDateB = "1999-1-1";
		private string _ReadyDateE = "1999-1-1";
		private string _StatRange = "";
		private string _ExecRange = "";
		private string _dtfFinish = "1999-1-1";
		private string _dttFinish = "1999-1-1";
		
		#endregion

	#region 属性
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode = value;}
		}
		/// <summary>
		/// CustID is the only int-typed property, which matches its SqlDbType.Int registration.
		/// </summary>
		public int CustID
		{
			get{return _CustID;}
			set{_CustID = value;}
		}
		public string PayModel
		{
			get{return _PayModel;}
			set{_PayModel = value;}
		}
		public string StartPlace
		{
			get{return _StartPlace;}
			set{_StartPlace = value;}
		}
		public string EndPlace
		{
			get{return _EndPlace;}
			set{_EndPlace = value;}
		}
		public string GoodsCode
		{
			get{return _GoodsCode;}
			set{_GoodsCode = value;}
		}
		public string SignDateB
		{
			get{return _SignDateB;}
			set{_SignDateB = value;}
		}
		public string SignDateE
		{
			get{return _SignDateE;}
			set{_SignDateE = value;}
		}
		/// <summary>
		/// This string property matches the VarChar input registration, not the later Int
		/// ReturnValue one.
		/// </summary>
		public string MoneyKindID
		{
			get{return _MoneyKindID;}
			set{_MoneyKindID = value;}
		}
		public string ReadyDateB
		{
			get{return _ReadyDateB;}
			set{_ReadyDateB = value;}
		}
		public string ReadyDateE
		{
			get{return _ReadyDateE;}
			set{_ReadyDateE = value;}
		}
		public string StatRange
		{
			get{return _StatRange;}
			set{_StatRange = value;}
		}
		public string ExecRange
		{
			get{return _ExecRange;}
			set{_ExecRange = value;}
		}
		/// <summary>
		/// dtfFinish and dttFinish form the start and end of the finish-date range, labelled 完成日期
		/// and 至.
		/// </summary>
		public string dtfFinish
		{
			get{return _dtfFinish;}
			set{_dtfFinish = value;}
		}
		public string dttFinish
		{
			get{return _dttFinish;}
			set{_dttFinish = value;}
		}
		
	#endregion

	}
}
