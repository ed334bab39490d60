/*
 * Defines the parameters for the customer payment statistics report: fifteen input filters and
 * seven return-value columns, 22 entries in all. The constructor fills the collections inherited
 * from CParaBase in a fixed order. Each entry pairs a name with a SQL parameter direction and
 * type, a display caption, and a CTableColumn that carries an optional dictionary name and a
 * running ordinal. Names backed by a dictionary are also added to the query collection. Callers
 * get an object only through Instance, which builds a new one and so repeats the whole
 * registration, and then set the filter values through the properties.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Contract
{
	#region CPara_stat170004类，继承于CParaBase基类
	///<summary>
	///商务统计（客户付款情况）对应的数据操作类
	///</summary>
	public class CPara_stat170004:CParaBase
	{
		#region 参数列表
		/// <summary>
		/// Filter values behind the public properties. Strings start empty and the customer id
		/// starts at 0, so an unset filter holds that default.
		/// </summary>
		private string _OpCode="";
		private int _CustID;
		private string _PayModel="";
		private string _StartPlace="";
		private string _EndPlace="";
		private string _GoodsCode="";
		/// <summary>
		/// Date bounds are kept as strings but are registered below with SqlDbType.DateTime. Each
		/// starts as "1999-1-1" until a caller sets it. The B and E fields form from/to pairs, as
		/// the "至" ("to") caption on each E entry shows.
		/// </summary>
		private string _SignDateB="1999-1-1";
		private string _SignDateE="1999-1-1";
		private string _MoneyKindID="";
		private string _ReadyDateB="1999-1-1";
		private string _ReadyDateE="1999-1-1";
		private string _StatRange="";
		private string _ExecRange="";
		/// <summary>
		/// The finish-date range uses the same string default. dtfFinish gets the completion-date
		/// caption and dttFinish gets "至".
		/// </summary>
		private string _dtfFinish="1999-1-1";
		private string _dttFinish="1999-1-1";

		/// <summary>
		/// Each property is a plain get/set over its field with no validation or parsing, so a
		/// malformed date string is stored exactly as given.
		/// </summary>
		public string OpCode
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
		public int CustID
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
		public string SignDateB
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
		public string ReadyDateB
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
		public string dtfFinish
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
		#endregion
		#region 构造函数和方法
		///<summary>
		///内部构造，初始化参数列表
		///</summary>
		private CPara_stat170004()
		{
			// The two shared collections come from the Instance methods of their own types. The
			// two Hashtables and the ArrayList below are created new for every object.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// _list maps a parameter name to its CTableColumn and _column_list maps it to its
			// display caption. _arraylist keeps the names in the order they were first registered.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// Every parameter follows the same steps. First its ParaProperty is added. Then the
			// name goes into _arraylist, _column_list and _list only if it is not already there,
			// so a repeated name keeps its first caption, first column and original position.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("OpCode")) 
                this._arraylist.Add("OpCode");
			if (!this._column_list.ContainsKey("OpCode")) 
                this._column_list.Add("OpCode", "操作员");
			if (!this._list.ContainsKey("OpCode")) 
                this._list.Add("OpCode", new CTableColumn("OpCode","","VarChar",0));
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input, SqlDbType.Int));
			if (!this._arraylist.Contains("CustID")) 
                this._arraylist.Add("CustID");
			if (!this._column_list.ContainsKey("CustID")) 
                this._column_list.Add("CustID", "客户");
			if (!this._list.ContainsKey("CustID")) 
                this._list.Add("CustID", new CTableColumn("CustID","","Int",1));
			_propertycollection.Add(new ParaProperty("PayModel",ParameterDirection.Input, SqlDbType.VarChar));
			// An entry whose CTableColumn names a dictionary (here DictPayMode) is also passed to
			// the query collection through CQueryShowPara.Instance. Entries with an empty
			// dictionary name, such as OpCode or GoodsCode, are not.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayModel","DictPayMode","VarChar",2)));
			if (!this._arraylist.Contains("PayModel")) 
                this._arraylist.Add("PayModel");
			if (!this._column_list.ContainsKey("PayModel")) 
                this._column_list.Add("PayModel", "付款方式");
			if (!this._list.ContainsKey("PayModel")) 
                this._list.Add("PayModel", new CTableColumn("PayModel","DictPayMode","VarChar",2));
			_propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",3)));
			if (!this._arraylist.Contains("StartPlace")) 
                this._arraylist.Add("StartPlace");
			if (!this._column_list.ContainsKey("StartPlace")) 
                this._column_list.Add("StartPlace", "起运地");
			if (!this._list.ContainsKey("StartPlace")) 
                this._list.Add("StartPlace", new CTableColumn("StartPlace","DictStartPlace","VarChar",3));
			_propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",4)));
			if (!this._arraylist.Contains("EndPlace")) 
                this._arraylist.Add("EndPlace");
			if (!this._column_list.ContainsKey("EndPlace")) 
                this._column_list.Add("EndPlace", "目的地");
			if (!this._list.ContainsKey("EndPlace")) 
                this._list.Add("EndPlace", new CTableColumn("EndPlace","DictEndPlace","VarChar",4));
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("GoodsCode")) 
                this._arraylist.Add("GoodsCode");
			if (!this._column_list.ContainsKey("GoodsCode")) 
                this._column_list.Add("GoodsCode", "产品编码");
			if (!this._list.ContainsKey("GoodsCode")) 
                this._list.Add("GoodsCode", new CTableColumn("GoodsCode","","VarChar",5));
			// SignDateB and SignDateE are declared as SqlDbType.DateTime even though the
			// properties hold strings, and they take ordinals 6 and 7.
			_propertycollection.Add(new ParaProperty("SignDateB",ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("SignDateB")) 
                this._arraylist.Add("SignDateB");
			if (!this._column_list.ContainsKey("SignDateB")) 
                this._column_list.Add("SignDateB", "签约日期");
			if (!this._list.ContainsKey("SignDateB")) 
                this._list.Add("SignDateB", new CTableColumn("SignDateB","","DateTime",6));
			_propertycollection.Add(new ParaProperty("SignDateE",ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("SignDateE")) 
                this._arraylist.Add("SignDateE");
			if (!this._column_list.ContainsKey("SignDateE")) 
                this._column_list.Add("SignDateE", "至");
			if (!this._list.ContainsKey("SignDateE")) 
                this._list.Add("SignDateE", new CTableColumn("SignDateE","","DateTime",7));
			_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","VarChar",8)));
			if (!this._arraylist.Contains("MoneyKindID")) 
                this._arraylist.Add("MoneyKindID");
			if (!this._column_list.ContainsKey("MoneyKindID")) 
                this._column_list.Add("MoneyKindID", "币种");
			if (!this._list.ContainsKey("MoneyKindID")) 
                this._list.Add("MoneyKindID", new CTableColumn("MoneyKindID","DictCurrency","VarChar",8));
			_propertycollection.Add(new ParaProperty("ReadyDateB",ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("ReadyDateB")) 
                this._arraylist.Add("ReadyDateB");
			if (!this._column_list.ContainsKey("ReadyDateB")) 
                this._column_list.Add("ReadyDateB", "备货期限");
			if (!this._list.ContainsKey("ReadyDateB")) 
                this._list.Add("ReadyDateB", new CTableColumn("ReadyDateB","","DateTime",9));
			_propertycollection.Add(new ParaProperty("ReadyDateE",ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("ReadyDateE")) 
                this._arraylist.Add("ReadyDateE");
			if (!this._column_list.ContainsKey("ReadyDateE")) 
                this._column_list.Add("ReadyDateE", "至");
			if (!this._list.ContainsKey("ReadyDateE")) 
                this._list.Add("ReadyDateE", new CTableColumn("ReadyDateE","","DateTime",10));
			// The CTableColumn ordinal keeps counting in registration order, so StatRange is 11
			// and ExecRange is 12. Both are looked up in their own status dictionaries.
			_propertycollection.Add(new ParaProperty("StatRange",ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange","DictApproveStatus","VarChar",11)));
			if (!this._arraylist.Contains("StatRange")) 
                this._arraylist.Add("StatRange");
			if (!this._column_list.ContainsKey("StatRange")) 
                this._column_list.Add("StatRange", "审批范围");
			if (!this._list.ContainsKey("StatRange")) 
                this._list.Add("StatRange", new CTableColumn("StatRange","DictApproveStatus","VarChar",11));
			_propertycollection.Add(new ParaProperty("ExecRange",ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecRange","DictExecStatus","VarChar",12)));
			if (!this._arraylist.Contains("ExecRange")) 
                this._arraylist.Add("ExecRange");
			if (!this._column_list.ContainsKey("ExecRange")) 
                this._column_list.Add("ExecRange", "执行范围");
			if (!this._list.ContainsKey("ExecRange")) 
                this._list.Add("ExecRange", new CTableColumn("ExecRange","DictExecStatus","VarChar",12));
			// dtfFinish and dttFinish, at ordinals 13 and 14, are the last input parameters.
			_propertycollection.Add(new ParaProperty("dtfFinish",ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("dtfFinish")) 
                this._arraylist.Add("dtfFinish");
			if (!this._column_list.ContainsKey("dtfFinish")) 
                this._column_list.Add("dtfFinish", "完成日期");
			if (!this._list.ContainsKey("dtfFinish")) 
                this._list.Add("dtfFinish", new CTableColumn("dtfFinish","","DateTime",13));
			_propertycollection.Add(new ParaProperty("dttFinish",ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("dttFinish")) 
                this._arraylist.Add("dttFinish");
			if (!this._column_list.ContainsKey("dttFinish")) 
                this._column_list.Add("dttFinish", "至");
			if (!this._list.ContainsKey("dttFinish")) 
                this._list.Add("dttFinish", new CTableColumn("dttFinish","","DateTime",14));
			// From here on the entries are result columns registered with
			// ParameterDirection.ReturnValue. PayModel is already registered as an input, so the
			// guarded adds below are skipped. _list keeps the ordinal-2 column with DictPayMode,
			// and the ordinal-15 CTableColumn is never stored; only its ReturnValue ParaProperty
			// is added.
			_propertycollection.Add(new ParaProperty("PayModel",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!this._arraylist.Contains("PayModel")) 
                this._arraylist.Add("PayModel");
			if (!this._column_list.ContainsKey("PayModel")) 
                this._column_list.Add("PayModel", "付款方式");
			if (!this._list.ContainsKey("PayModel")) 
                this._list.Add("PayModel", new CTableColumn("PayModel","","VarChar",15));
			// ContractNum through GoodsNum are new names, so each one reaches all three lookups
			// with ordinals 16 to 20. The amount and quantity columns use SqlDbType.Decimal and
			// the contract count uses Int.
			_propertycollection.Add(new ParaProperty("ContractNum",ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!this._arraylist.Contains("ContractNum")) 
                this._arraylist.Add("ContractNum");
			if (!this._column_list.ContainsKey("ContractNum")) 
                this._column_list.Add("ContractNum", "合同数量");
			if (!this._list.ContainsKey("ContractNum")) 
                this._list.Add("ContractNum", new CTableColumn("ContractNum","","Int",16));
			_propertycollection.Add(new ParaProperty("FCTotalPrice",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (!this._arraylist.Contains("FCTotalPrice")) 
                this._arraylist.Add("FCTotalPrice");
			if (!this._column_list.ContainsKey("FCTotalPrice")) 
                this._column_list.Add("FCTotalPrice", "合同金额");
			if (!this._list.ContainsKey("FCTotalPrice")) 
                this._list.Add("FCTotalPrice", new CTableColumn("FCTotalPrice","","Decimal",17));
			_propertycollection.Add(new ParaProperty("TotalPrice",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (!this._arraylist.Contains("TotalPrice")) 
                this._arraylist.Add("TotalPrice");
			if (!this._column_list.ContainsKey("TotalPrice")) 
                this._column_list.Add("TotalPrice", "人民币金额");
			if (!this._list.ContainsKey("TotalPrice")) 
                this._list.Add("TotalPrice", new CTableColumn("TotalPrice","","Decimal",18));
			_propertycollection.Add(new ParaProperty("FTotalPrice",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (!this._arraylist.Contains("FTotalPrice")) 
                this._arraylist.Add("FTotalPrice");
			if (!this._column_list.ContainsKey("FTotalPrice")) 
                this._column_list.Add("FTotalPrice", "美元金额");
			if (!this._list.ContainsKey("FTotalPrice")) 
                this._list.Add("FTotalPrice", new CTableColumn("FTotalPrice","","Decimal",19));
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (!this._arraylist.Contains("GoodsNum")) 
                this._arraylist.Add("GoodsNum");
			if (!this._column_list.ContainsKey("GoodsNum")) 
                this._column_list.Add("GoodsNum", "产品数量");
			if (!this._list.ContainsKey("GoodsNum")) 
                this._list.Add("GoodsNum", new CTableColumn("GoodsNum","","Decimal",20));
			// MoneyKindID repeats the input name, this time with SqlDbType.Int. Its ParaProperty
			// and a second CQueryShowPara (ordinal 21, Int) are added. _arraylist, _column_list
			// and _list still keep the VarChar entry at ordinal 8.
			_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.ReturnValue, SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","Int",21)));
			if (!this._arraylist.Contains("MoneyKindID")) 
                this._arraylist.Add("MoneyKindID");
			if (!this._column_list.ContainsKey("MoneyKindID")) 
                this._column_list.Add("MoneyKindID", "币种");
			if (!this._list.ContainsKey("MoneyKindID")) 
                this._list.Add("MoneyKindID", new CTableColumn("MoneyKindID","DictCurrency","Int",21));
		}
		/// <summary>
		/// 静态实例化方法
		/// </summary>
		///<returns>CPara_stat170004对象</returns>
		public static CPara_stat170004 Instance()
		{
			// Each call builds a new object and reruns the constructor. So every call adds its
			// ParaProperty and CQueryShowPara entries again to the collections returned by the two
			// Instance calls.
			return new CPara_stat170004();
		}
		#endregion
	}
	#endregion
}
