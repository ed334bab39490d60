/*
 * Holds the filter values for one contract statistics query and, when built, registers metadata
 * for each query parameter and each result column. For every name, the constructor adds a
 * ParaProperty with its direction and SQL type to _propertycollection, appends the name to
 * _arraylist, maps the name to a display caption in _column_list, and maps it to a CTableColumn in
 * _list. Names whose CTableColumn carries a dictionary source, such as "DictPayMode", are also
 * passed to _qurycollection through CQueryShowPara.Instance. The fifteen Input entries match the
 * properties below, and the ReturnValue entries that follow describe the result columns. Callers
 * obtain objects only through Instance(), because the constructor is private.
 */
using System;
using EvlaRa.DataLib;
namespace PelteVio.Contract
 {
 	/// <summary>
 	/// Parameter holder that exposes the query filters as plain get/set properties; the parameter
 	/// and column metadata comes from the constructor and the CParaBase members it fills.
 	/// </summary>
 	public class CPara_stat170002 : CParaBase
 	{
  		#region Attribute
  		
        /// <summary>
        /// Text filters start empty rather than null, so reading a property that was never set
        /// returns "".
        /// </summary>
        string _OpCode = "";
        /// <summary>
        /// CustID defaults to 0 and is the only integer filter; its ParaProperty is declared as
        /// SqlDbType.Int.
        /// </summary>
        int _CustID =0;
        string _PayModel = "";
        string _StartPlace = "";
        string _EndPlace = "";
        string _GoodsCode = "";
        /// <summary>
        /// Date filters are stored as strings with the default "1999-1-1", even though their
        /// ParaProperty entries declare SqlDbType.DateTime. Each B/E pair forms a from/to range.
        /// </summary>
        string _SignDateB = "1999-1-1";
        string _SignDateE = "1999-1-1";
        string _MoneyKindID = "";
        string _ReadyDateB = "1999-1-1";
        string _ReadyDateE = "1999-1-1";
        string _StatRange = "";
        /// <summary>
        /// dtfFinish and dttFinish form another from/to pair, and they follow the same string-date
        /// convention and default as the SignDate and ReadyDate pairs.
        /// </summary>
        string _dtfFinish = "1999-1-1";
        string _dttFinish = "1999-1-1";
        string _ExecRange = "";
        
  		#region Function
		/// <summary>
		/// Each accessor only stores or returns its backing field, with no validation, trimming or
		/// date parsing, so any text a caller assigns is kept as given.
		/// </summary>
		public string OpCode
		{
			set{_OpCode = value;}
			get{return _OpCode ;}
		}
		public int CustID
		{
			set{_CustID = value;}
			get{return _CustID ;}
		}
		public string PayModel
		{
			set{_PayModel = value;}
			get{return _PayModel ;}
		}
		public string StartPlace
		{
			set{_StartPlace = value;}
			get{return _StartPlace ;}
		}
		public string EndPlace
		{
			set{_EndPlace = value;}
			get{return _EndPlace ;}
		}
		public string GoodsCode
		{
			set{_GoodsCode = value;}
			get{return _GoodsCode ;}
		}
		public string SignDateB
		{
			set{_SignDateB = value;}
			get{return _SignDateB ;}
		}
		public string SignDateE
		{
			set{_SignDateE = value;}
			get{return _SignDateE ;}
		}
		public string MoneyKindID
		{
			set{_MoneyKindID = value;}
			get{return _MoneyKindID ;}
		}
		public string ReadyDateB
		{
			set{_ReadyDateB = value;}
			get{return _ReadyDateB ;}
		}
		public string ReadyDateE
		{
			set{_ReadyDateE = value;}
			get{return _ReadyDateE ;}
		}
		public string StatRange
		{
			set{_StatRange = value;}
			get{return _StatRange ;}
		}
		public string dtfFinish
		{
			set{_dtfFinish = value;}
			get{return _dtfFinish ;}
		}
		public string dttFinish
		{
			set{_dttFinish = value;}
			get{return _dttFinish ;}
		}
		public string ExecRange
		{
			set{_ExecRange = value;}
			get{return _ExecRange ;}
		}
		
  
		#endregion
		#endregion		
        /// <summary>
        /// Registers every parameter in a fixed order: the Input filters first, then the
        /// ReturnValue result columns. The last argument of each CTableColumn counts up by one from
        /// 0 to 21 in that same order.
        /// </summary>
        private CPara_stat170002(): base()
        {
        	// The two shared collections come from their own Instance() factories, while the three
        	// local collections below are created fresh for each object.
        	_propertycollection = ParaPropertyCollection.Instance();
        	_qurycollection = CQueryParaCollection.Instance();
        	// _list maps a name to its CTableColumn and _column_list maps a name to its caption.
        	// Both are Hashtables, so their Add calls would throw on a repeated key, which is why
        	// each insert is guarded by ContainsKey.
        	_list = new System.Collections.Hashtable();
        	_column_list = new System.Collections.Hashtable();
        	// _arraylist keeps the names in registration order, which the hashtables do not
        	// preserve.
        	_arraylist = new System.Collections.ArrayList();
            // Calls to _propertycollection.Add are not guarded, so every registration reaches it,
            // including a repeated name.
            _propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// The three local collections start empty, so these guards skip an insert only when
			// the same name is registered twice in this constructor, as happens with MoneyKindID.
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				// An empty second argument means the column has no dictionary source. Such columns
				// are not added to _qurycollection.
				_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 0));
			}
            _propertycollection.Add(new ParaProperty("CustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户");
			}
			if(!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID", new CTableColumn("CustID", "", "Int", 1));
			}
            _propertycollection.Add(new ParaProperty("PayModel",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            // PayModel has the dictionary source DictPayMode, so besides the usual three inserts
            // it is also sent to _qurycollection with the same name, type and sequence number 2.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayModel", "DictPayMode", "VarChar", 2)));
			if(!_arraylist.Contains("PayModel"))
			{
				_arraylist.Add("PayModel");
			}
			if(!_column_list.ContainsKey("PayModel"))
			{
				_column_list.Add("PayModel","付款方式");
			}
			if(!_list.ContainsKey("PayModel"))
			{
				_list.Add("PayModel", new CTableColumn("PayModel", "DictPayMode", "VarChar", 2));
			}
            _propertycollection.Add(new ParaProperty("StartPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 3)));
			if(!_arraylist.Contains("StartPlace"))
			{
				_arraylist.Add("StartPlace");
			}
			if(!_column_list.ContainsKey("StartPlace"))
			{
				_column_list.Add("StartPlace","起运地");
			}
			if(!_list.ContainsKey("StartPlace"))
			{
				_list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 3));
			}
            _propertycollection.Add(new ParaProperty("EndPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 4)));
			if(!_arraylist.Contains("EndPlace"))
			{
				_arraylist.Add("EndPlace");
			}
			if(!_column_list.ContainsKey("EndPlace"))
			{
				_column_list.Add("EndPlace","目的地");
			}
			if(!_list.ContainsKey("EndPlace"))
			{
				_list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 4));
			}
            _propertycollection.Add(new ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if(!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","产品编码");
			}
			if(!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 5));
			}
            _propertycollection.Add(new ParaProperty("SignDateB",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("SignDateB"))
			{
				_arraylist.Add("SignDateB");
			}
			if(!_column_list.ContainsKey("SignDateB"))
			{
				_column_list.Add("SignDateB","签约日期");
			}
			if(!_list.ContainsKey("SignDateB"))
			{
				// The sequence numbers stay consecutive across the range pairs: SignDateB is 6 and
				// SignDateE is 7.
				_list.Add("SignDateB", new CTableColumn("SignDateB", "", "DateTime", 6));
			}
            _propertycollection.Add(new ParaProperty("SignDateE",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("SignDateE"))
			{
				_arraylist.Add("SignDateE");
			}
			if(!_column_list.ContainsKey("SignDateE"))
			{
				// The end member of each date pair gets the short caption "至" instead of a label
				// of its own. ReadyDateE and dttFinish use the same caption.
				_column_list.Add("SignDateE","至");
			}
			if(!_list.ContainsKey("SignDateE"))
			{
				_list.Add("SignDateE", new CTableColumn("SignDateE", "", "DateTime", 7));
			}
            _propertycollection.Add(new ParaProperty("MoneyKindID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 8)));
			if(!_arraylist.Contains("MoneyKindID"))
			{
				_arraylist.Add("MoneyKindID");
			}
			if(!_column_list.ContainsKey("MoneyKindID"))
			{
				_column_list.Add("MoneyKindID","币种");
			}
			if(!_list.ContainsKey("MoneyKindID"))
			{
				_list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 8));
			}
            _propertycollection.Add(new ParaProperty("ReadyDateB",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("ReadyDateB"))
			{
				_arraylist.Add("ReadyDateB");
			}
			if(!_column_list.ContainsKey("ReadyDateB"))
			{
				_column_list.Add("ReadyDateB","备货期限");
			}
			if(!_list.ContainsKey("ReadyDateB"))
			{
				_list.Add("ReadyDateB", new CTableColumn("ReadyDateB", "", "DateTime", 9));
			}
            _propertycollection.Add(new ParaProperty("ReadyDateE",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("ReadyDateE"))
			{
				_arraylist.Add("ReadyDateE");
			}
			if(!_column_list.ContainsKey("ReadyDateE"))
			{
				_column_list.Add("ReadyDateE","至");
			}
			if(!_list.ContainsKey("ReadyDateE"))
			{
				_list.Add("ReadyDateE", new CTableColumn("ReadyDateE", "", "DateTime", 10));
			}
            _propertycollection.Add(new ParaProperty("StatRange",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            // StatRange and ExecRange are text filters backed by the dictionaries
            // DictApproveStatus and DictExecStatus, so both are added to _qurycollection.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 11)));
			if(!_arraylist.Contains("StatRange"))
			{
				_arraylist.Add("StatRange");
			}
			if(!_column_list.ContainsKey("StatRange"))
			{
				_column_list.Add("StatRange","审批范围");
			}
			if(!_list.ContainsKey("StatRange"))
			{
				_list.Add("StatRange", new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 11));
			}
            _propertycollection.Add(new ParaProperty("dtfFinish",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfFinish"))
			{
				_arraylist.Add("dtfFinish");
			}
			if(!_column_list.ContainsKey("dtfFinish"))
			{
				_column_list.Add("dtfFinish","完成日期");
			}
			if(!_list.ContainsKey("dtfFinish"))
			{
				_list.Add("dtfFinish", new CTableColumn("dtfFinish", "", "DateTime", 12));
			}
            _propertycollection.Add(new ParaProperty("dttFinish",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dttFinish"))
			{
				_arraylist.Add("dttFinish");
			}
			if(!_column_list.ContainsKey("dttFinish"))
			{
				_column_list.Add("dttFinish","至");
			}
			if(!_list.ContainsKey("dttFinish"))
			{
				_list.Add("dttFinish", new CTableColumn("dttFinish", "", "DateTime", 13));
			}
            _propertycollection.Add(new ParaProperty("ExecRange",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecRange", "DictExecStatus", "VarChar", 14)));
			if(!_arraylist.Contains("ExecRange"))
			{
				_arraylist.Add("ExecRange");
			}
			if(!_column_list.ContainsKey("ExecRange"))
			{
				_column_list.Add("ExecRange","执行范围");
			}
			if(!_list.ContainsKey("ExecRange"))
			{
				_list.Add("ExecRange", new CTableColumn("ExecRange", "DictExecStatus", "VarChar", 14));
			}
            // From here on, entries use ParameterDirection.ReturnValue and have no matching
            // property in this class. They describe result columns, continuing the sequence at 15.
            _propertycollection.Add(new ParaProperty("CustOpName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpName"))
			{
				_arraylist.Add("CustOpName");
			}
			if(!_column_list.ContainsKey("CustOpName"))
			{
				_column_list.Add("CustOpName","业务员");
			}
			if(!_list.ContainsKey("CustOpName"))
			{
				_list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 15));
			}
            // MoneyKindID is registered a second time, now as a ReturnValue with sequence 16.
            // Because the Input entry already exists, the guards below skip it, so _arraylist,
            // _column_list and _list keep the Input entry with sequence 8. The unguarded calls to
            // _propertycollection.Add and _qurycollection.Add still receive this second entry.
            _propertycollection.Add(new ParaProperty("MoneyKindID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 16)));
			if(!_arraylist.Contains("MoneyKindID"))
			{
				_arraylist.Add("MoneyKindID");
			}
			if(!_column_list.ContainsKey("MoneyKindID"))
			{
				_column_list.Add("MoneyKindID","币种");
			}
			if(!_list.ContainsKey("MoneyKindID"))
			{
				_list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 16));
			}
            // ContractNum is the only integer result column. The amount and quantity columns after
            // it are declared as SqlDbType.Decimal.
            _propertycollection.Add(new ParaProperty("ContractNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ContractNum"))
			{
				_arraylist.Add("ContractNum");
			}
			if(!_column_list.ContainsKey("ContractNum"))
			{
				_column_list.Add("ContractNum","合同数量");
			}
			if(!_list.ContainsKey("ContractNum"))
			{
				_list.Add("ContractNum", new CTableColumn("ContractNum", "", "Int", 17));
			}
            // FCTotalPrice, TotalPrice and FTotalPrice are three separate Decimal amount columns,
            // with consecutive sequence numbers 18, 19 and 20.
            _propertycollection.Add(new ParaProperty("FCTotalPrice",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("FCTotalPrice"))
			{
				_arraylist.Add("FCTotalPrice");
			}
			if(!_column_list.ContainsKey("FCTotalPrice"))
			{
				_column_list.Add("FCTotalPrice","合同金额");
			}
			if(!_list.ContainsKey("FCTotalPrice"))
			{
				_list.Add("FCTotalPrice", new CTableColumn("FCTotalPrice", "", "Decimal", 18));
			}
            _propertycollection.Add(new ParaProperty("TotalPrice",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalPrice"))
			{
				_arraylist.Add("TotalPrice");
			}
			if(!_column_list.ContainsKey("TotalPrice"))
			{
				_column_list.Add("TotalPrice","人民币金额");
			}
			if(!_list.ContainsKey("TotalPrice"))
			{
				_list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 19));
			}
            _propertycollection.Add(new ParaProperty("FTotalPrice",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("FTotalPrice"))
			{
				_arraylist.Add("FTotalPrice");
			}
			if(!_column_list.ContainsKey("FTotalPrice"))
			{
				_column_list.Add("FTotalPrice","美元金额");
			}
			if(!_list.ContainsKey("FTotalPrice"))
			{
				_list.Add("FTotalPrice", new CTableColumn("FTotalPrice", "", "Decimal", 20));
			}
            _propertycollection.Add(new ParaProperty("GoodsNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum"))
			{
				_arraylist.Add("GoodsNum");
			}
			if(!_column_list.ContainsKey("GoodsNum"))
			{
				_column_list.Add("GoodsNum","产品数量");
			}
			if(!_list.ContainsKey("GoodsNum"))
			{
				// GoodsNum is the last registration, with sequence 21. It is a Decimal quantity
				// column and has no dictionary source.
				_list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 21));
			}
		}
        /// <summary>
        /// Factory method and the only way to create this class from outside. It returns a new
        /// object on every call, so each caller gets its own filter values and runs the whole
        /// registration sequence again.
        /// </summary>
        public static CPara_stat170002 Instance()
        {
        	return new CPara_stat170002();
        }
	}
}
