/*
 * Defines the parameter set for one statistics query: eleven input filters exposed as properties
 * and six result columns, each registered under a name with a SQL type, a direction, a caption and
 * a column descriptor. All registration happens in the private constructor, and Instance is the
 * only way for outside code to get an object. Each entry lands in up to five structures: the
 * property collection, the query-show collection (only for dictionary-backed entries), the ordered
 * name list, the caption table and the column table. Registration order sets both the order of the
 * name list and the trailing index passed to each column descriptor.
 */
using System;
using System.Collections;
using System.Data;


namespace PelteVio.Stock
{

	/// <summary>
	/// The five collections filled in the constructor are not declared here, so they come from
	/// CParaBase; this class only assigns and populates them.
	/// </summary>
	public class CPara_stat210113 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Date filters are held as strings, although the constructor registers them as
		/// SqlDbType.DateTime. Nothing in this class parses or checks them, so any string set
		/// through the properties is kept as given.
		/// </summary>
		private string _SignDateBegin="1999-1-1";
		private string _SignDateEnd="1999-1-1";
		/// <summary>
		/// Text filters default to an empty string rather than null.
		/// </summary>
		private string _OpCodes="";
		private string _DeliverDateBegin="1999-1-1";
		private string _DeliverDateEnd="1999-1-1";
		private string _MoneyKind="";
		private string _CompanyID="";
		/// <summary>
		/// CustID has no initializer, so it reads 0 until set.
		/// </summary>
		private int _CustID;
		private string _GoodsCodes="";
		private string _StatRange="";
		private string _ExecRange="";
		/// <summary>
		/// Every property is a plain get/set pair with no validation. The constructor registers
		/// input entries under these same property names.
		/// </summary>
		public  string SignDateBegin
		{
			get{return _SignDateBegin;}
			set{_SignDateBegin=value;}
		}
		public  string SignDateEnd
		{
			get{return _SignDateEnd;}
			set{_SignDateEnd=value;}
		}
		public  string OpCodes
		{
			get{return _OpCodes;}
			set{_OpCodes=value;}
		}
		public  string DeliverDateBegin
		{
			get{return _DeliverDateBegin;}
			set{_DeliverDateBegin=value;}
		}
		public  string DeliverDateEnd
		{
			get{return _DeliverDateEnd;}
			set{_DeliverDateEnd=value;}
		}
		public  string MoneyKind
		{
			get{return _MoneyKind;}
			set{_MoneyKind=value;}
		}
		public  string CompanyID
		{
			get{return _CompanyID;}
			set{_CompanyID=value;}
		}
		public  int CustID
		{
			get{return _CustID;}
			set{_CustID=value;}
		}
		public  string GoodsCodes
		{
			get{return _GoodsCodes;}
			set{_GoodsCodes=value;}
		}
		public  string StatRange
		{
			get{return _StatRange;}
			set{_StatRange=value;}
		}
		public  string ExecRange
		{
			get{return _ExecRange;}
			set{_ExecRange=value;}
		}
		private CPara_stat210113()
		{
			// These two collections come from their types' Instance factories. The three tables
			// below are created fresh for each object.
			_propertycollection =EvlaRa.DataLib.ParaPropertyCollection.Instance();  
			_qurycollection =EvlaRa.DataLib.CQueryParaCollection.Instance();  
			// _list maps a name to a CTableColumn, _column_list maps a name to its display
			// caption, and _arraylist keeps the names in registration order.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist= new ArrayList();
			// Each entry follows the same steps: add a ParaProperty, then add to the name list,
			// caption table and column table only if the name is absent. Hashtable.Add throws on a
			// duplicate key, so the guards make a repeated name keep its first values instead of
			// failing.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDateBegin", ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("SignDateBegin"))
				_arraylist.Add("SignDateBegin");
			if(!_column_list.ContainsKey("SignDateBegin"))
				_column_list.Add("SignDateBegin","签约日期");
			if(!_list.ContainsKey("SignDateBegin"))
				_list.Add("SignDateBegin",new EvlaRa.DataLib.CTableColumn("SignDateBegin","","DateTime",0));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDateEnd", ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("SignDateEnd"))
				_arraylist.Add("SignDateEnd");
			// SignDateEnd and DeliverDateEnd share the same caption, so the caption alone does not
			// tell them apart.
			if(!_column_list.ContainsKey("SignDateEnd"))
				_column_list.Add("SignDateEnd","至");
			if(!_list.ContainsKey("SignDateEnd"))
				_list.Add("SignDateEnd",new EvlaRa.DataLib.CTableColumn("SignDateEnd","","DateTime",1));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCodes", ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCodes"))
				_arraylist.Add("OpCodes");
			if(!_column_list.ContainsKey("OpCodes"))
				_column_list.Add("OpCodes","操作员");
			if(!_list.ContainsKey("OpCodes"))
				_list.Add("OpCodes",new EvlaRa.DataLib.CTableColumn("OpCodes","","VarChar",2));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DeliverDateBegin", ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("DeliverDateBegin"))
				_arraylist.Add("DeliverDateBegin");
			if(!_column_list.ContainsKey("DeliverDateBegin"))
				_column_list.Add("DeliverDateBegin","交货日期");
			if(!_list.ContainsKey("DeliverDateBegin"))
				_list.Add("DeliverDateBegin",new EvlaRa.DataLib.CTableColumn("DeliverDateBegin","","DateTime",3));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DeliverDateEnd", ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("DeliverDateEnd"))
				_arraylist.Add("DeliverDateEnd");
			if(!_column_list.ContainsKey("DeliverDateEnd"))
				_column_list.Add("DeliverDateEnd","至");
			if(!_list.ContainsKey("DeliverDateEnd"))
				_list.Add("DeliverDateEnd",new EvlaRa.DataLib.CTableColumn("DeliverDateEnd","","DateTime",4));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind", ParameterDirection.Input,SqlDbType.VarChar));
			// Only entries whose descriptor carries a dictionary name in its second argument also
			// get a CQueryShowPara. The same descriptor values are built twice, as separate
			// objects, for the query collection and for _list.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","VarChar",5)));
			if(!_arraylist.Contains("MoneyKind"))
				_arraylist.Add("MoneyKind");
			if(!_column_list.ContainsKey("MoneyKind"))
				_column_list.Add("MoneyKind","币种");
			if(!_list.ContainsKey("MoneyKind"))
				_list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","VarChar",5));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CompanyID", ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","VarChar",6)));
			if(!_arraylist.Contains("CompanyID"))
				_arraylist.Add("CompanyID");
			if(!_column_list.ContainsKey("CompanyID"))
				_column_list.Add("CompanyID","签约单位");
			if(!_list.ContainsKey("CompanyID"))
				_list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","VarChar",6));
			// CustID is the only Int input and has no dictionary name, so it has no query-show
			// entry.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID", ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
				_arraylist.Add("CustID");
			if(!_column_list.ContainsKey("CustID"))
				_column_list.Add("CustID","厂商名称");
			if(!_list.ContainsKey("CustID"))
				_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",7));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCodes", ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCodes"))
				_arraylist.Add("GoodsCodes");
			if(!_column_list.ContainsKey("GoodsCodes"))
				_column_list.Add("GoodsCodes","产品编码");
			if(!_list.ContainsKey("GoodsCodes"))
				_list.Add("GoodsCodes",new EvlaRa.DataLib.CTableColumn("GoodsCodes","","VarChar",8));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StatRange", ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StatRange","DictApproveStatus","VarChar",9)));
			if(!_arraylist.Contains("StatRange"))
				_arraylist.Add("StatRange");
			if(!_column_list.ContainsKey("StatRange"))
				_column_list.Add("StatRange","审批范围");
			if(!_list.ContainsKey("StatRange"))
				_list.Add("StatRange",new EvlaRa.DataLib.CTableColumn("StatRange","DictApproveStatus","VarChar",9));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecRange", ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("ExecRange","DictExecStatus","VarChar",10)));
			if(!_arraylist.Contains("ExecRange"))
				_arraylist.Add("ExecRange");
			if(!_column_list.ContainsKey("ExecRange"))
				_column_list.Add("ExecRange","执行范围");
			if(!_list.ContainsKey("ExecRange"))
				_list.Add("ExecRange",new EvlaRa.DataLib.CTableColumn("ExecRange","DictExecStatus","VarChar",10));
			// From here on, entries use ReturnValue direction and describe result columns. Apart
			// from MoneyKind, none of them has a backing property in this class. OpCode reuses the
			// caption given to OpCodes but is a separate key.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.ReturnValue,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar",11)));
			if(!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode","操作员");
			if(!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar",11));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockCount", ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("StockCount"))
				_arraylist.Add("StockCount");
			if(!_column_list.ContainsKey("StockCount"))
				_column_list.Add("StockCount","采购合同数量");
			if(!_list.ContainsKey("StockCount"))
				_list.Add("StockCount",new EvlaRa.DataLib.CTableColumn("StockCount","","Int",12));
			// MoneyKind is registered a second time. The property collection and query collection
			// receive a second entry, with ReturnValue direction and index 13. The guarded adds
			// below are then skipped, because the key already exists from the index-5 input
			// registration. As a result, _arraylist lists MoneyKind once, at its earlier position,
			// and _list keeps the index-5 descriptor.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind", ParameterDirection.ReturnValue,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","VarChar",13)));
			if(!_arraylist.Contains("MoneyKind"))
				_arraylist.Add("MoneyKind");
			if(!_column_list.ContainsKey("MoneyKind"))
				_column_list.Add("MoneyKind","币种");
			if(!_list.ContainsKey("MoneyKind"))
				_list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","VarChar",13));
			// The two money totals and OpCodeRate are the only Decimal entries.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalMoney", ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalMoney"))
				_arraylist.Add("TotalMoney");
			if(!_column_list.ContainsKey("TotalMoney"))
				_column_list.Add("TotalMoney","采购金额");
			if(!_list.ContainsKey("TotalMoney"))
				_list.Add("TotalMoney",new EvlaRa.DataLib.CTableColumn("TotalMoney","","Decimal",14));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalMoneyRMB", ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalMoneyRMB"))
				_arraylist.Add("TotalMoneyRMB");
			if(!_column_list.ContainsKey("TotalMoneyRMB"))
				_column_list.Add("TotalMoneyRMB","采购金额(RMB)");
			if(!_list.ContainsKey("TotalMoneyRMB"))
				_list.Add("TotalMoneyRMB",new EvlaRa.DataLib.CTableColumn("TotalMoneyRMB","","Decimal",15));
			// Indices run 0 to 16 in registration order. Index 13 appears only in the property and
			// query collections, because the tables were already filled for MoneyKind.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCodeRate", ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("OpCodeRate"))
				_arraylist.Add("OpCodeRate");
			if(!_column_list.ContainsKey("OpCodeRate"))
				_column_list.Add("OpCodeRate","采购金额比例(%)");
			if(!_list.ContainsKey("OpCodeRate"))
				_list.Add("OpCodeRate",new EvlaRa.DataLib.CTableColumn("OpCodeRate","","Decimal",16));
		}
		/// <summary>
		/// Each call returns a new object, and every construction repeats all seventeen
		/// registrations into the collections returned by the two factory calls.
		/// </summary>
		public static CPara_stat210113 Instance()
		{
			return new CPara_stat210113();
		}


	}
}
