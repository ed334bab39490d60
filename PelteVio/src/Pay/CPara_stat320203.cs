/*
 * Describes a payment statistics query. It has seven input filters (operator codes, two date
 * ranges, a customer id and a currency) exposed as settable properties, plus the columns the query
 * returns. The private constructor registers the inputs first with ParameterDirection.Input and
 * then the result columns with ReturnValue. Each entry goes into the property collection, the
 * ordered name list, the caption map and the CTableColumn map. Names are guarded, so a repeated
 * name keeps its first caption and column. MoneyKind is registered twice, once as a VarChar input
 * and once as an Int result. Instance builds a fresh object on every call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{	
/// <summary>
/// The public properties are named exactly like the Input entries the constructor registers:
/// OpCodes, OccurDateFrom, OccurDateTo, Supplier, dtPaymentFrom, dtPaymentTo and MoneyKind.
/// </summary>
public class CPara_stat320203:CParaBase
{
		#region 字段
		/// <summary>
		/// Every property is a plain pass-through to its backing field, with no checks or
		/// conversion. Any value set here, including null, is stored as is.
		/// </summary>
		public string OpCodes      // varchar
		{
			get
			{  
				return _OpCodes;    
			}
			set
			{   
				_OpCodes = value;  
			}
		}
		/// <summary>
		/// The dates are kept as strings even though their parameters are declared
		/// SqlDbType.DateTime. Whatever text is assigned is stored unchanged.
		/// </summary>
		public string OccurDateFrom      // datetime
		{
			get
			{  
				return _OccurDateFrom;    
			}
			set
			{   
				_OccurDateFrom = value;  
			}
		}
		public string OccurDateTo      // datetime
		{
			get
			{  
				return _OccurDateTo;    
			}
			set
			{   
				_OccurDateTo = value;  
			}
		}
		/// <summary>
		/// Supplier is the only numeric filter. When it is not set, it keeps the int default of 0.
		/// </summary>
		public int Supplier      // int
		{
			get
			{  
				return _Supplier;    
			}
			set
			{   
				_Supplier = value;  
			}
		}
		public string dtPaymentFrom      // datetime
		{
			get
			{  
				return _dtPaymentFrom;    
			}
			set
			{   
				_dtPaymentFrom = value;  
			}
		}
		public string dtPaymentTo      // datetime
		{
			get
			{  
				return _dtPaymentTo;    
			}
			set
			{   
				_dtPaymentTo = value;  
			}
		}
		public string MoneyKind      // varchar
		{
			get
			{  
				return _MoneyKind;    
			}
			set
			{   
				_MoneyKind = value;  
			}
		}
		#endregion
		#region 私有字段
		/// <summary>
		/// An empty string is the default for both text filters, OpCodes and MoneyKind.
		/// </summary>
		private string _OpCodes = ""; 
		/// <summary>
		/// Until a caller assigns them, all four date bounds hold the same text, "1999-1-1". So an
		/// untouched From/To pair describes one identical day.
		/// </summary>
		private string _OccurDateFrom = "1999-1-1"; 
		private string _OccurDateTo = "1999-1-1"; 
		private int _Supplier; 
		private string _dtPaymentFrom = "1999-1-1"; 
		private string _dtPaymentTo = "1999-1-1"; 
		private string _MoneyKind = ""; 
		#endregion

		//构建
		private CPara_stat320203()
		{
			// As in the other parameter classes, the three plain collections are created empty per
			// instance. The other two come from their factories.
			_propertycollection  = ParaPropertyCollection.Instance();
			_qurycollection      = CQueryParaCollection.Instance();
			_list      		     = new Hashtable();
			_column_list		 = new Hashtable();
			_arraylist			 = new ArrayList();

			// The input filters are registered first, at positions 0 to 6, and they are the only
			// entries with ParameterDirection.Input.
			_propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input, SqlDbType.VarChar));
			if (_arraylist.Contains("OpCodes") == false)
			{
				_arraylist.Add("OpCodes");
			}
			if (_column_list.ContainsKey("OpCodes") == false)
			{
				_column_list.Add("OpCodes","操作员");
			}
			if (_list.ContainsKey("OpCodes") == false) 
			{
				_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",0));
			}

			_propertycollection.Add(new ParaProperty("OccurDateFrom",ParameterDirection.Input, SqlDbType.DateTime));
			if (_arraylist.Contains("OccurDateFrom") == false)
			{
				_arraylist.Add("OccurDateFrom");
			}
			if (_column_list.ContainsKey("OccurDateFrom") == false)
			{
				_column_list.Add("OccurDateFrom","申请日期");
			}
			if (_list.ContainsKey("OccurDateFrom") == false) 
			{
				_list.Add("OccurDateFrom",new CTableColumn("OccurDateFrom","","DateTime",1));
			}

			_propertycollection.Add(new ParaProperty("OccurDateTo",ParameterDirection.Input, SqlDbType.DateTime));
			if (_arraylist.Contains("OccurDateTo") == false)
			{
				_arraylist.Add("OccurDateTo");
			}
			if (_column_list.ContainsKey("OccurDateTo") == false)
			{
				_column_list.Add("OccurDateTo","至");
			}
			if (_list.ContainsKey("OccurDateTo") == false) 
			{
				_list.Add("OccurDateTo",new CTableColumn("OccurDateTo","","DateTime",2));
			}

			_propertycollection.Add(new ParaProperty("Supplier",ParameterDirection.Input, SqlDbType.Int));
			if (_arraylist.Contains("Supplier") == false)
			{
				_arraylist.Add("Supplier");
			}
			if (_column_list.ContainsKey("Supplier") == false)
			{
				_column_list.Add("Supplier","客户名称");
			}
			if (_list.ContainsKey("Supplier") == false) 
			{
				_list.Add("Supplier",new CTableColumn("Supplier","","Int",3));
			}

			_propertycollection.Add(new ParaProperty("dtPaymentFrom",ParameterDirection.Input, SqlDbType.DateTime));
			if (_arraylist.Contains("dtPaymentFrom") == false)
			{
				_arraylist.Add("dtPaymentFrom");
			}
			if (_column_list.ContainsKey("dtPaymentFrom") == false)
			{
				_column_list.Add("dtPaymentFrom","付款日期");
			}
			if (_list.ContainsKey("dtPaymentFrom") == false) 
			{
				_list.Add("dtPaymentFrom",new CTableColumn("dtPaymentFrom","","DateTime",4));
			}

			_propertycollection.Add(new ParaProperty("dtPaymentTo",ParameterDirection.Input, SqlDbType.DateTime));
			if (_arraylist.Contains("dtPaymentTo") == false)
			{
				_arraylist.Add("dtPaymentTo");
			}
			if (_column_list.ContainsKey("dtPaymentTo") == false)
			{
				_column_list.Add("dtPaymentTo","到");
			}
			if (_list.ContainsKey("dtPaymentTo") == false) 
			{
				_list.Add("dtPaymentTo",new CTableColumn("dtPaymentTo","","DateTime",5));
			}

			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.Input, SqlDbType.VarChar));
			// The currency filter is a VarChar input at position 6, with a DictCurrency query
			// entry added alongside its property.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","VarChar",6)));
			if (_arraylist.Contains("MoneyKind") == false)
			{
				_arraylist.Add("MoneyKind");
			}
			if (_column_list.ContainsKey("MoneyKind") == false)
			{
				_column_list.Add("MoneyKind","币种");
			}
			if (_list.ContainsKey("MoneyKind") == false) 
			{
				_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","VarChar",6));
			}

			// Result columns start here. They use ReturnValue and positions from 7 onward.
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (_arraylist.Contains("CustName") == false)
			{
				_arraylist.Add("CustName");
			}
			if (_column_list.ContainsKey("CustName") == false)
			{
				_column_list.Add("CustName","客户名称");
			}
			if (_list.ContainsKey("CustName") == false) 
			{
				_list.Add("CustName",new CTableColumn("CustName","","VarChar",7));
			}

			// This is the second MoneyKind registration. The property and the query entry (Int,
			// index 9) are both added, because neither call is guarded. The three guards below
			// skip the new values, so _arraylist keeps its single MoneyKind and _list keeps the
			// VarChar column at position 6.
			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue, SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",9)));
			if (_arraylist.Contains("MoneyKind") == false)
			{
				_arraylist.Add("MoneyKind");
			}
			if (_column_list.ContainsKey("MoneyKind") == false)
			{
				_column_list.Add("MoneyKind","币种");
			}
			if (_list.ContainsKey("MoneyKind") == false) 
			{
				_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",9));
			}

			_propertycollection.Add(new ParaProperty("PayMoney",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (_arraylist.Contains("PayMoney") == false)
			{
				_arraylist.Add("PayMoney");
			}
			if (_column_list.ContainsKey("PayMoney") == false)
			{
				_column_list.Add("PayMoney","付款金额");
			}
			if (_list.ContainsKey("PayMoney") == false) 
			{
				_list.Add("PayMoney",new CTableColumn("PayMoney","","Decimal",10));
			}

			_propertycollection.Add(new ParaProperty("PaymentReqNo",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (_arraylist.Contains("PaymentReqNo") == false)
			{
				_arraylist.Add("PaymentReqNo");
			}
			if (_column_list.ContainsKey("PaymentReqNo") == false)
			{
				_column_list.Add("PaymentReqNo","付款编号");
			}
			if (_list.ContainsKey("PaymentReqNo") == false) 
			{
				_list.Add("PaymentReqNo",new CTableColumn("PaymentReqNo","","VarChar",10));
			}

			_propertycollection.Add(new ParaProperty("RMBRatio",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (_arraylist.Contains("RMBRatio") == false)
			{
				_arraylist.Add("RMBRatio");
			}
			if (_column_list.ContainsKey("RMBRatio") == false)
			{
				_column_list.Add("RMBRatio","汇率");
			}
			if (_list.ContainsKey("RMBRatio") == false) 
			{
				_list.Add("RMBRatio",new CTableColumn("RMBRatio","","Decimal",12));
			}

			_propertycollection.Add(new ParaProperty("PayMoneyRMB",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (_arraylist.Contains("PayMoneyRMB") == false)
			{
				_arraylist.Add("PayMoneyRMB");
			}
			if (_column_list.ContainsKey("PayMoneyRMB") == false)
			{
				_column_list.Add("PayMoneyRMB","折人民币金额");
			}
			if (_list.ContainsKey("PayMoneyRMB") == false) 
			{
				_list.Add("PayMoneyRMB",new CTableColumn("PayMoneyRMB","","Decimal",13));
			}

			_propertycollection.Add(new ParaProperty("PaymentType",ParameterDirection.ReturnValue, SqlDbType.Int));
			// PaymentType is shown through the DictPaySub dictionary. Its query entry and its
			// _list column carry the same Int type and position 14.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PaymentType","DictPaySub","Int",14)));
			if (_arraylist.Contains("PaymentType") == false)
			{
				_arraylist.Add("PaymentType");
			}
			if (_column_list.ContainsKey("PaymentType") == false)
			{
				_column_list.Add("PaymentType","付款类型");
			}
			if (_list.ContainsKey("PaymentType") == false) 
			{
				_list.Add("PaymentType",new CTableColumn("PaymentType","DictPaySub","Int",14));
			}

			_propertycollection.Add(new ParaProperty("PaymentDate",ParameterDirection.ReturnValue, SqlDbType.DateTime));
			if (_arraylist.Contains("PaymentDate") == false)
			{
				_arraylist.Add("PaymentDate");
			}
			if (_column_list.ContainsKey("PaymentDate") == false)
			{
				_column_list.Add("PaymentDate","付款日期");
			}
			if (_list.ContainsKey("PaymentDate") == false) 
			{
				_list.Add("PaymentDate",new CTableColumn("PaymentDate","","DateTime",15));
			}

			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			// The OpCode result column is distinct from the OpCodes input filter. It is shown
			// through DictUser, at position 16.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",16)));
			if (_arraylist.Contains("OpCode") == false)
			{
				_arraylist.Add("OpCode");
			}
			if (_column_list.ContainsKey("OpCode") == false)
			{
				_column_list.Add("OpCode","申请人");
			}
			if (_list.ContainsKey("OpCode") == false) 
			{
				_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",16));
			}	 
	
		}
		   
		//实例化
		public static CPara_stat320203 Instance()
		{	
			// Each call builds and fills a new object. The private constructor makes this factory
			// the only way to create the class from outside.
			return new CPara_stat320203();     
		}

	}
	
}
