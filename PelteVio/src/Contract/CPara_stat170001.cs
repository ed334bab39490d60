/*
 * Describes the parameters of one statistics query: fifteen input parameters and seven
 * return-value columns. The private constructor, reached only through Instance, registers each
 * name in the inherited collections: a typed ParaProperty, an ordered name list, a name-to-caption
 * table and a name-to-CTableColumn table. Names tied to a lookup dictionary also get a
 * CQueryShowPara entry. The properties after the constructor hold the values of the input
 * parameters only.
 */
namespace PelteVio.Contract
{
	using System;
	using System.Collections;
	using System.Data;
	using EvlaRa.DataLib;	

	/// <summary>
	/// Each parameter is registered the same way, and the last CTableColumn argument runs 0 to 21
	/// in registration order. The second argument names a lookup dictionary, or is empty when the
	/// column has none.
	/// </summary>
	public class CPara_stat170001:CParaBase
	{
		/// <summary>
		/// The constructor is private, so this is the only way to get an instance, and each call
		/// builds and fills a new object.
		/// </summary>
		public static CPara_stat170001 Instance()
		{
			return new CPara_stat170001();
		}

		private CPara_stat170001()
		{
			// The two collections come from their types' Instance factories rather than from new,
			// unlike the three tables below.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// Maps each parameter name to its CTableColumn descriptor.
			_list = new Hashtable();
			// Maps each parameter name to its caption text.
			_column_list = new Hashtable();
			// Keeps parameter names in registration order, which a Hashtable does not preserve.
			_arraylist = new ArrayList();
			
				// The ParaProperty is added without a check, but the three tables are guarded by
				// Contains/ContainsKey. A repeated name therefore adds a second ParaProperty,
				// while the tables keep the first entry. The type string passed to CTableColumn
				// matches the SqlDbType name.
				_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar ));
				if (!_arraylist.Contains("OpCode")) 
					_arraylist.Add("OpCode");
				if (!_column_list.ContainsKey("OpCode")) 
					_column_list.Add("OpCode","操作员");
				if(!_list.ContainsKey("OpCode")) 
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0));

				// CustID is the only Int input and is the one with no string backing field.
				_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int ));
				if (!_arraylist.Contains("CustID")) 
					_arraylist.Add("CustID");
				if (!_column_list.ContainsKey("CustID")) 
					_column_list.Add("CustID","客户");
				if(!_list.ContainsKey("CustID")) 
				_list.Add("CustID",new CTableColumn("CustID","","Int",1));

				_propertycollection.Add(new ParaProperty("PayModel",ParameterDirection.Input,SqlDbType.VarChar ));
				// PayModel is linked to DictPayMode, so it also goes into the query collection.
				// That entry is built from a separate CTableColumn with the same values as the one
				// stored in _list at position 2.
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayModel", "DictPayMode", "VarChar", 2)));
				if (!_arraylist.Contains("PayModel")) 
					_arraylist.Add("PayModel");
				if (!_column_list.ContainsKey("PayModel")) 
					_column_list.Add("PayModel","付款方式");
				if(!_list.ContainsKey("PayModel")) 
				_list.Add("PayModel",new CTableColumn("PayModel","DictPayMode","VarChar",2));

				_propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar ));
				// StartPlace (position 3) and EndPlace (position 4) each carry their own
				// dictionary, DictStartPlace and DictEndPlace.
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 3)));
				if (!_arraylist.Contains("StartPlace")) 
					_arraylist.Add("StartPlace");
				if (!_column_list.ContainsKey("StartPlace")) 
					_column_list.Add("StartPlace","起运地");
				if(!_list.ContainsKey("StartPlace")) 
				_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",3));

				_propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar ));
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 4)));
				if (!_arraylist.Contains("EndPlace")) 
					_arraylist.Add("EndPlace");
				if (!_column_list.ContainsKey("EndPlace")) 
					_column_list.Add("EndPlace","目的地");
				if(!_list.ContainsKey("EndPlace")) 
				_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",4));

				// GoodsCode has an empty dictionary name, so it gets no CQueryShowPara entry.
				_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar ));
				if (!_arraylist.Contains("GoodsCode")) 
					_arraylist.Add("GoodsCode");
				if (!_column_list.ContainsKey("GoodsCode")) 
					_column_list.Add("GoodsCode","产品编码");
				if(!_list.ContainsKey("GoodsCode")) 
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",5));

				// SignDateB and SignDateE form a range pair at positions 6 and 7. They are
				// declared as DateTime parameters, but their properties below are strings. The end
				// member of each date pair here, ReadyDateE and dttFinish included, shares the
				// same short caption.
				_propertycollection.Add(new ParaProperty("SignDateB",ParameterDirection.Input,SqlDbType.DateTime ));
				if (!_arraylist.Contains("SignDateB")) 
					_arraylist.Add("SignDateB");
				if (!_column_list.ContainsKey("SignDateB")) 
					_column_list.Add("SignDateB","签约日期");
				if(!_list.ContainsKey("SignDateB")) 
				_list.Add("SignDateB",new CTableColumn("SignDateB","","DateTime",6));

				_propertycollection.Add(new ParaProperty("SignDateE",ParameterDirection.Input,SqlDbType.DateTime ));
				if (!_arraylist.Contains("SignDateE")) 
					_arraylist.Add("SignDateE");
				if (!_column_list.ContainsKey("SignDateE")) 
					_column_list.Add("SignDateE","至");
				if(!_list.ContainsKey("SignDateE")) 
				_list.Add("SignDateE",new CTableColumn("SignDateE","","DateTime",7));

				// This is the input registration of MoneyKindID, at position 8 with DictCurrency.
				// Because it comes first, its CTableColumn is the one kept in _list.
				_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.Input,SqlDbType.VarChar ));
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 8)));
				if (!_arraylist.Contains("MoneyKindID")) 
					_arraylist.Add("MoneyKindID");
				if (!_column_list.ContainsKey("MoneyKindID")) 
					_column_list.Add("MoneyKindID","币种");
				if(!_list.ContainsKey("MoneyKindID")) 
				_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","VarChar",8));

				// ReadyDateB and ReadyDateE are the second date range, at positions 9 and 10.
				_propertycollection.Add(new ParaProperty("ReadyDateB",ParameterDirection.Input,SqlDbType.DateTime ));
				if (!_arraylist.Contains("ReadyDateB")) 
					_arraylist.Add("ReadyDateB");
				if (!_column_list.ContainsKey("ReadyDateB")) 
					_column_list.Add("ReadyDateB","备货期限");
				if(!_list.ContainsKey("ReadyDateB")) 
				_list.Add("ReadyDateB",new CTableColumn("ReadyDateB","","DateTime",9));

				_propertycollection.Add(new ParaProperty("ReadyDateE",ParameterDirection.Input,SqlDbType.DateTime ));
				if (!_arraylist.Contains("ReadyDateE")) 
					_arraylist.Add("ReadyDateE");
				if (!_column_list.ContainsKey("ReadyDateE")) 
					_column_list.Add("ReadyDateE","至");
				if(!_list.ContainsKey("ReadyDateE")) 
				_list.Add("ReadyDateE",new CTableColumn("ReadyDateE","","DateTime",10));

				_propertycollection.Add(new ParaProperty("StatRange",ParameterDirection.Input,SqlDbType.VarChar ));
				// StatRange and ExecRange are VarChar inputs tied to DictApproveStatus and
				// DictExecStatus, at positions 11 and 12.
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 11)));
				if (!_arraylist.Contains("StatRange")) 
					_arraylist.Add("StatRange");
				if (!_column_list.ContainsKey("StatRange")) 
					_column_list.Add("StatRange","审批范围");
				if(!_list.ContainsKey("StatRange")) 
				_list.Add("StatRange",new CTableColumn("StatRange","DictApproveStatus","VarChar",11));

				_propertycollection.Add(new ParaProperty("ExecRange",ParameterDirection.Input,SqlDbType.VarChar ));
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecRange", "DictExecStatus", "VarChar", 12)));
				if (!_arraylist.Contains("ExecRange")) 
					_arraylist.Add("ExecRange");
				if (!_column_list.ContainsKey("ExecRange")) 
					_column_list.Add("ExecRange","执行范围");
				if(!_list.ContainsKey("ExecRange")) 
				_list.Add("ExecRange",new CTableColumn("ExecRange","DictExecStatus","VarChar",12));

				// dtfFinish and dttFinish are the third date range, at positions 13 and 14.
				_propertycollection.Add(new ParaProperty("dtfFinish",ParameterDirection.Input,SqlDbType.DateTime ));
				if (!_arraylist.Contains("dtfFinish")) 
					_arraylist.Add("dtfFinish");
				if (!_column_list.ContainsKey("dtfFinish")) 
					_column_list.Add("dtfFinish","完成时间");
				if(!_list.ContainsKey("dtfFinish")) 
				_list.Add("dtfFinish",new CTableColumn("dtfFinish","","DateTime",13));

				_propertycollection.Add(new ParaProperty("dttFinish",ParameterDirection.Input,SqlDbType.DateTime ));
				if (!_arraylist.Contains("dttFinish")) 
					_arraylist.Add("dttFinish");
				if (!_column_list.ContainsKey("dttFinish")) 
					_column_list.Add("dttFinish","至");
				if(!_list.ContainsKey("dttFinish")) 
				_list.Add("dttFinish",new CTableColumn("dttFinish","","DateTime",14));

				// From here on each entry uses ParameterDirection.ReturnValue. These describe
				// result columns rather than inputs, and none of them has a property in this
				// class. CompanyID is the only one besides MoneyKindID with a dictionary.
				_propertycollection.Add(new ParaProperty("CompanyID",ParameterDirection.ReturnValue,SqlDbType.VarChar ));
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID", "DictCompany", "VarChar", 15)));
				if (!_arraylist.Contains("CompanyID")) 
					_arraylist.Add("CompanyID");
				if (!_column_list.ContainsKey("CompanyID")) 
					_column_list.Add("CompanyID","签约公司");
				if(!_list.ContainsKey("CompanyID")) 
				_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","VarChar",15));

				// MoneyKindID is registered a second time, here as a ReturnValue at position 16.
				// _propertycollection and _qurycollection each receive a second entry. The guards,
				// however, leave _arraylist, _column_list and _list holding only the position-8
				// input entry. For example, _list["MoneyKindID"] still has position 8, and
				// _arraylist lists the name once.
				_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.ReturnValue,SqlDbType.VarChar ));
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 16)));
				if (!_arraylist.Contains("MoneyKindID")) 
					_arraylist.Add("MoneyKindID");
				if (!_column_list.ContainsKey("MoneyKindID")) 
					_column_list.Add("MoneyKindID","币种");
				if(!_list.ContainsKey("MoneyKindID")) 
				_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","VarChar",16));

				// ContractNum is an Int result with no dictionary, so only the four basic
				// registrations happen.
				_propertycollection.Add(new ParaProperty("ContractNum",ParameterDirection.ReturnValue,SqlDbType.Int ));
				if (!_arraylist.Contains("ContractNum")) 
					_arraylist.Add("ContractNum");
				if (!_column_list.ContainsKey("ContractNum")) 
					_column_list.Add("ContractNum","合同数量");
				if(!_list.ContainsKey("ContractNum")) 
				_list.Add("ContractNum",new CTableColumn("ContractNum","","Int",17));

				// FCTotalPrice, TotalPrice and FTotalPrice are three Decimal amount columns at
				// positions 18, 19 and 20, each with its own caption.
				_propertycollection.Add(new ParaProperty("FCTotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal ));
				if (!_arraylist.Contains("FCTotalPrice")) 
					_arraylist.Add("FCTotalPrice");
				if (!_column_list.ContainsKey("FCTotalPrice")) 
					_column_list.Add("FCTotalPrice","合同金额");
				if(!_list.ContainsKey("FCTotalPrice")) 
				_list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",18));

				_propertycollection.Add(new ParaProperty("TotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal ));
				if (!_arraylist.Contains("TotalPrice")) 
					_arraylist.Add("TotalPrice");
				if (!_column_list.ContainsKey("TotalPrice")) 
					_column_list.Add("TotalPrice","人民币金额");
				if(!_list.ContainsKey("TotalPrice")) 
				_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",19));

				_propertycollection.Add(new ParaProperty("FTotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal ));
				if (!_arraylist.Contains("FTotalPrice")) 
					_arraylist.Add("FTotalPrice");
				if (!_column_list.ContainsKey("FTotalPrice")) 
					_column_list.Add("FTotalPrice","美元金额");
				if(!_list.ContainsKey("FTotalPrice")) 
				_list.Add("FTotalPrice",new CTableColumn("FTotalPrice","","Decimal",20));

				// GoodsNum is the last registration, at position 21, and is Decimal like the
				// amounts.
				_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.ReturnValue,SqlDbType.Decimal ));
				if (!_arraylist.Contains("GoodsNum")) 
					_arraylist.Add("GoodsNum");
				if (!_column_list.ContainsKey("GoodsNum")) 
					_column_list.Add("GoodsNum","产品数量");
				if(!_list.ContainsKey("GoodsNum")) 
				_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",21));

		}
		/// <summary>
		/// Each input parameter has a plain backing field and property. String inputs default to an
		/// empty string rather than null.
		/// </summary>
		private string _OpCode = "";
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
		/// <summary>
		/// Defaults to 0 until a caller sets it.
		/// </summary>
		private int _CustID = 0;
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
		private string _PayModel = "";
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
		private string _StartPlace = "";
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
		private string _EndPlace = "";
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
		private string _GoodsCode = "";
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
		/// The date inputs are held as strings defaulting to "1999-1-1". Nothing in this class
		/// parses or checks them against the DateTime type they are registered with.
		/// </summary>
		private string _SignDateB = "1999-1-1";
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
		/// <summary>
		/// The end of the signing-date range has the same default as its start, so an untouched
		/// pair describes a single day.
		/// </summary>
		private string _SignDateE = "1999-1-1";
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
		/// There is one MoneyKindID value, even though the constructor registers that name twice.
		/// </summary>
		private string _MoneyKindID = "";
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
		/// Same string default as the signing dates.
		/// </summary>
		private string _ReadyDateB = "1999-1-1";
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
		private string _ReadyDateE = "1999-1-1";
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
		/// Holds the value for the DictApproveStatus-linked parameter and starts empty.
		/// </summary>
		private string _StatRange = "";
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
		/// Holds the value for the DictExecStatus-linked parameter and starts empty.
		/// </summary>
		private string _ExecRange = "";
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
		/// Start of the third date pair; no check here keeps it before dttFinish.
		/// </summary>
		private string _dtfFinish = "1999-1-1";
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
		/// <summary>
		/// End of the third date pair, with the same string default as the other dates.
		/// </summary>
		private string _dttFinish = "1999-1-1";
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
