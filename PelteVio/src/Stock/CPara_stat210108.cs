/*
 * Fills the inherited collections with a description of a purchase-contract statistics query:
 * twelve input filters followed by the columns of its result. The private constructor walks a
 * fixed list of names. For each name it adds a ParaProperty carrying the name, direction and
 * SqlDbType, appends the name to an ordered list, maps it to a Chinese caption, and stores a
 * CTableColumn with a type string and a running ordinal. Names tied to a lookup dictionary also
 * get an entry in the query-show collection. The typed properties hold the filter values a caller
 * sets, and from outside the class Instance() is the only way to get an object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Stock
{
	/// <summary>
	///		CPara_stat210108 的摘要说明。
	/// </summary>
	public class CPara_stat210108 : CParaBase
	{	 		
		/// <summary>
		/// Dates are held as text here, while the matching ParaProperty is declared
		/// SqlDbType.DateTime. Until a caller assigns a value, the getter returns the initializer
		/// "1999-1-1".
		/// </summary>
		private string _SignDateBegin="1999-1-1";		
		public string SignDateBegin
		{
			get{ return _SignDateBegin; }
			set{ _SignDateBegin = value; }
		}
		/// <summary>
		/// Shares the same default as SignDateBegin, so an untouched range both starts and ends on
		/// that one day.
		/// </summary>
		private string _SignDateEnd="1999-1-1";		
		public string SignDateEnd
		{
			get{ return _SignDateEnd; }
			set{ _SignDateEnd = value; }
		}
		/// <summary>
		/// Registered below as a VarChar input. It is separate from the CustOpCode result column,
		/// which has a different name and a dictionary. It starts as an empty string rather than
		/// null, so the getter returns null only if a caller assigns null.
		/// </summary>
		private string _CustOpCodes="";		
		public string CustOpCodes
		{
			get{ return _CustOpCodes; }
			set{ _CustOpCodes = value; }
		}
		/// <summary>
		/// The delivery-date range follows the same text-held, DateTime-declared pattern and the
		/// same default as the sign-date range.
		/// </summary>
		private string _DeliverDateBegin="1999-1-1";		
		public string DeliverDateBegin
		{
			get{ return _DeliverDateBegin; }
			set{ _DeliverDateBegin = value; }
		}
		/// <summary>
		/// The end of the delivery range; its caption below is the same "至" connector used for
		/// SignDateEnd.
		/// </summary>
		private string _DeliverDateEnd="1999-1-1";		
		public string DeliverDateEnd
		{
			get{ return _DeliverDateEnd; }
			set{ _DeliverDateEnd = value; }
		}
		/// <summary>
		/// This is an input filter (VarChar, ordinal 5). It is distinct from the StockNo result
		/// column, which is registered later with the same caption.
		/// </summary>
		private string _StockNos="";		
		public string StockNos
		{
			get{ return _StockNos; }
			set{ _StockNos = value; }
		}
		/// <summary>
		/// Backs only the input registration of MoneyKind (VarChar, ordinal 6). The same name is
		/// registered again later as an Int result column.
		/// </summary>
		private string _MoneyKind="";		
		public string MoneyKind
		{
			get{ return _MoneyKind; }
			set{ _MoneyKind = value; }
		}
		/// <summary>
		/// Has no initializer, so it defaults to 0. It is the only int-typed filter, and its
		/// caption is the same text later used for SupplyerName.
		/// </summary>
		private int _CustID;		
		public int CustID
		{
			get{ return _CustID; }
			set{ _CustID = value; }
		}
		/// <summary>
		/// A VarChar input at ordinal 8, distinct from the GoodsCode result column.
		/// </summary>
		private string _GoodsCodes="";		
		public string GoodsCodes
		{
			get{ return _GoodsCodes; }
			set{ _GoodsCodes = value; }
		}
		/// <summary>
		/// Its registration links it to DictApproveStatus in both the query-show collection and
		/// _list.
		/// </summary>
		private string _StatRange="";		
		public string StatRange
		{
			get{ return _StatRange; }
			set{ _StatRange = value; }
		}
		/// <summary>
		/// Its registration links it to DictExecStatus, in the same way that StatRange is linked to
		/// DictApproveStatus.
		/// </summary>
		private string _ExecRange="";		
		public string ExecRange
		{
			get{ return _ExecRange; }
			set{ _ExecRange = value; }
		}
		/// <summary>
		/// The last input filter, registered at ordinal 11.
		/// </summary>
		private string _OpCodes="";		
		public string OpCodes
		{
			get{ return _OpCodes; }
			set{ _OpCodes = value; }
		}
 										

		/// <summary>
		/// Private, so objects come from Instance(). The constructor makes 35 ParaProperty
		/// registrations for 34 distinct names, because MoneyKind appears twice. Inputs take
		/// ordinals 0 to 11, then result columns continue from 12 to 34 in the order written.
		/// </summary>
		private CPara_stat210108()
		{
			// All three containers are assigned before any registration, because every block below
			// writes into them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// _list maps a name to its CTableColumn and _column_list maps a name to its caption.
			// Hashtable keeps no order, so _arraylist is what records the sequence in which names
			// were registered.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// Each block runs four steps. The ParaProperty add is unconditional. The other three
			// adds check first, so if a name repeats, its first entry stays and the later one is
			// dropped. Without the ContainsKey checks, Hashtable.Add would throw ArgumentException
			// on the second key.
			ParaProperty paraproperty_SignDateBegin =new ParaProperty("SignDateBegin",ParameterDirection.Input,SqlDbType.DateTime);
			_propertycollection.Add( paraproperty_SignDateBegin);			
			if(!_arraylist.Contains("SignDateBegin"))
			{
				_arraylist.Add("SignDateBegin");
			}
			if(!_column_list.ContainsKey("SignDateBegin"))
			{
				_column_list.Add("SignDateBegin","签约日期");
			}			
			if(!_list.ContainsKey("SignDateBegin"))	
			{		
				// The arguments are: the name; an empty second argument, used by every column not
				// linked to a dictionary; the type as text matching the SqlDbType member name; and
				// ordinal 0.
				_list.Add("SignDateBegin",new CTableColumn("SignDateBegin","","DateTime",0));
			}
							
			ParaProperty paraproperty_SignDateEnd =new ParaProperty("SignDateEnd",ParameterDirection.Input,SqlDbType.DateTime);
			_propertycollection.Add( paraproperty_SignDateEnd);			
			if(!_arraylist.Contains("SignDateEnd"))
			{
				_arraylist.Add("SignDateEnd");
			}
			if(!_column_list.ContainsKey("SignDateEnd"))
			{
				// The end-of-range entry gets "至" as its caption rather than a full field name, so
				// it reads as the second half of the sign-date pair.
				_column_list.Add("SignDateEnd","至");
			}			
			if(!_list.ContainsKey("SignDateEnd"))	
			{		
				_list.Add("SignDateEnd",new CTableColumn("SignDateEnd","","DateTime",1));
			}
							
			// A VarChar input; the type text passed to CTableColumn below is "VarChar" to match.
			ParaProperty paraproperty_CustOpCodes =new ParaProperty("CustOpCodes",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add( paraproperty_CustOpCodes);			
			if(!_arraylist.Contains("CustOpCodes"))
			{
				_arraylist.Add("CustOpCodes");
			}
			if(!_column_list.ContainsKey("CustOpCodes"))
			{
				_column_list.Add("CustOpCodes","业务员");
			}			
			if(!_list.ContainsKey("CustOpCodes"))	
			{		
				_list.Add("CustOpCodes",new CTableColumn("CustOpCodes","","VarChar",2));
			}
							
			// Repeats the sign-date pattern for delivery dates, at ordinals 3 and 4.
			ParaProperty paraproperty_DeliverDateBegin =new ParaProperty("DeliverDateBegin",ParameterDirection.Input,SqlDbType.DateTime);
			_propertycollection.Add( paraproperty_DeliverDateBegin);			
			if(!_arraylist.Contains("DeliverDateBegin"))
			{
				_arraylist.Add("DeliverDateBegin");
			}
			if(!_column_list.ContainsKey("DeliverDateBegin"))
			{
				_column_list.Add("DeliverDateBegin","交货日期");
			}			
			if(!_list.ContainsKey("DeliverDateBegin"))	
			{		
				_list.Add("DeliverDateBegin",new CTableColumn("DeliverDateBegin","","DateTime",3));
			}
							
			ParaProperty paraproperty_DeliverDateEnd =new ParaProperty("DeliverDateEnd",ParameterDirection.Input,SqlDbType.DateTime);
			_propertycollection.Add( paraproperty_DeliverDateEnd);			
			if(!_arraylist.Contains("DeliverDateEnd"))
			{
				_arraylist.Add("DeliverDateEnd");
			}
			if(!_column_list.ContainsKey("DeliverDateEnd"))
			{
				_column_list.Add("DeliverDateEnd","至");
			}			
			if(!_list.ContainsKey("DeliverDateEnd"))	
			{		
				_list.Add("DeliverDateEnd",new CTableColumn("DeliverDateEnd","","DateTime",4));
			}
							
			// A VarChar input at ordinal 5; it has no dictionary and no query-show entry.
			ParaProperty paraproperty_StockNos =new ParaProperty("StockNos",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add( paraproperty_StockNos);			
			if(!_arraylist.Contains("StockNos"))
			{
				_arraylist.Add("StockNos");
			}
			if(!_column_list.ContainsKey("StockNos"))
			{
				_column_list.Add("StockNos","采购合同号");
			}			
			if(!_list.ContainsKey("StockNos"))	
			{		
				_list.Add("StockNos",new CTableColumn("StockNos","","VarChar",5));
			}
							
			// MoneyKind is the first input that also gets a query-show entry.
			ParaProperty paraproperty_MoneyKind =new ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add( paraproperty_MoneyKind);				
			// The CTableColumn built here carries the same values as the one stored in _list below
			// (DictCurrency, "VarChar", 6), but the two are separate objects.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","VarChar",6)));						
			if(!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}
			if(!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");
			}			
			if(!_list.ContainsKey("MoneyKind"))	
			{		
				_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","VarChar",6));
			}
									
			// Declared SqlDbType.Int, with "Int" as the type text and ordinal 7.
			ParaProperty paraproperty_CustID =new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int);
			_propertycollection.Add( paraproperty_CustID);			
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","厂商名称");
			}			
			if(!_list.ContainsKey("CustID"))	
			{		
				_list.Add("CustID",new CTableColumn("CustID","","Int",7));
			}
							
			// A VarChar input at ordinal 8, with no dictionary.
			ParaProperty paraproperty_GoodsCodes =new ParaProperty("GoodsCodes",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add( paraproperty_GoodsCodes);			
			if(!_arraylist.Contains("GoodsCodes"))
			{
				_arraylist.Add("GoodsCodes");
			}
			if(!_column_list.ContainsKey("GoodsCodes"))
			{
				_column_list.Add("GoodsCodes","产品编码");
			}			
			if(!_list.ContainsKey("GoodsCodes"))	
			{		
				_list.Add("GoodsCodes",new CTableColumn("GoodsCodes","","VarChar",8));
			}
							
			// StatRange follows the MoneyKind pattern: a query-show entry plus a _list entry, both
			// naming DictApproveStatus at ordinal 9.
			ParaProperty paraproperty_StatRange =new ParaProperty("StatRange",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add( paraproperty_StatRange);				
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange","DictApproveStatus","VarChar",9)));						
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
				_list.Add("StatRange",new CTableColumn("StatRange","DictApproveStatus","VarChar",9));
			}
									
			// ExecRange uses DictExecStatus at ordinal 10, again with matching query-show and
			// _list entries.
			ParaProperty paraproperty_ExecRange =new ParaProperty("ExecRange",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add( paraproperty_ExecRange);				
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecRange","DictExecStatus","VarChar",10)));						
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
				_list.Add("ExecRange",new CTableColumn("ExecRange","DictExecStatus","VarChar",10));
			}
							
			// The last input block; the result-column ordinals that follow start at 12.
			ParaProperty paraproperty_OpCodes =new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add( paraproperty_OpCodes);			
			if(!_arraylist.Contains("OpCodes"))
			{
				_arraylist.Add("OpCodes");
			}
			if(!_column_list.ContainsKey("OpCodes"))
			{
				_column_list.Add("OpCodes","操作员");
			}			
			if(!_list.ContainsKey("OpCodes"))	
			{		
				_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",11));
			}
					
			//out
			ParaProperty paraproperty_CustOpCode =new ParaProperty("CustOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			// From here on every registration uses ParameterDirection.ReturnValue, which marks the
			// remaining names as result columns rather than filters.
			_propertycollection.Add( paraproperty_CustOpCode);				
			// Like the dictionary-backed inputs, this result column gets both a query-show entry
			// and a _list entry, here naming DictUser.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode","DictUser","VarChar",12)));			
			if(!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}
			if(!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员");
			}			
			if(!_list.ContainsKey("CustOpCode"))	
			{		
				_list.Add("CustOpCode",new CTableColumn("CustOpCode","DictUser","VarChar",12));
			}
										
			// An Int result column at ordinal 13, with no dictionary.
			ParaProperty paraproperty_StockCount =new ParaProperty("StockCount",ParameterDirection.ReturnValue,SqlDbType.Int);
			_propertycollection.Add( paraproperty_StockCount);			
			if(!_arraylist.Contains("StockCount"))
			{
				_arraylist.Add("StockCount");
			}
			if(!_column_list.ContainsKey("StockCount"))
			{
				_column_list.Add("StockCount","产品数量");
			}			
			if(!_list.ContainsKey("StockCount"))	
			{		
				_list.Add("StockCount",new CTableColumn("StockCount","","Int",13));
			}
										
			// MoneyKind is registered a second time, now as an Int ReturnValue at ordinal 14. The
			// property collection and the query-show collection both receive this second entry.
			ParaProperty paraproperty_MoneyKindOut =new ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.Int);
			_propertycollection.Add( paraproperty_MoneyKindOut);				
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",14)));			
			// The name is already present from the input block, so these three guarded adds are
			// skipped. As a result, _arraylist, _column_list and _list keep the earlier VarChar
			// entry at ordinal 6, and ordinal 14 appears in no _list entry.
			if(!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}
			if(!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");
			}			
			if(!_list.ContainsKey("MoneyKind"))	
			{		
				_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",14));
			}
										
			// TotalMoney is the first Decimal result column; its type text is "Decimal".
			ParaProperty paraproperty_TotalMoney =new ParaProperty("TotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal);
			_propertycollection.Add( paraproperty_TotalMoney);			
			if(!_arraylist.Contains("TotalMoney"))
			{
				_arraylist.Add("TotalMoney");
			}
			if(!_column_list.ContainsKey("TotalMoney"))
			{
				_column_list.Add("TotalMoney","采购金额");
			}			
			if(!_list.ContainsKey("TotalMoney"))	
			{		
				_list.Add("TotalMoney",new CTableColumn("TotalMoney","","Decimal",15));
			}
										
			ParaProperty paraproperty_ContractNo =new ParaProperty("ContractNo",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add( paraproperty_ContractNo);			
			if(!_arraylist.Contains("ContractNo"))
			{
				_arraylist.Add("ContractNo");
			}
			if(!_column_list.ContainsKey("ContractNo"))
			{
				_column_list.Add("ContractNo","外销合同号");
			}			
			if(!_list.ContainsKey("ContractNo"))	
			{		
				_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",16));
			}
										
			// This result column is separate from the SignDateBegin/SignDateEnd filters, though it
			// shares SignDateBegin's caption. It is registered as DateTime.
			ParaProperty paraproperty_SignDate =new ParaProperty("SignDate",ParameterDirection.ReturnValue,SqlDbType.DateTime);
			_propertycollection.Add( paraproperty_SignDate);			
			if(!_arraylist.Contains("SignDate"))
			{
				_arraylist.Add("SignDate");
			}
			if(!_column_list.ContainsKey("SignDate"))
			{
				_column_list.Add("SignDate","签约日期");
			}			
			if(!_list.ContainsKey("SignDate"))	
			{		
				_list.Add("SignDate",new CTableColumn("SignDate","","DateTime",17));
			}
										
			// Shares its caption with the StockNos filter, but it is a separate key in every
			// collection.
			ParaProperty paraproperty_StockNo =new ParaProperty("StockNo",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add( paraproperty_StockNo);			
			if(!_arraylist.Contains("StockNo"))
			{
				_arraylist.Add("StockNo");
			}
			if(!_column_list.ContainsKey("StockNo"))
			{
				_column_list.Add("StockNo","采购合同号");
			}			
			if(!_list.ContainsKey("StockNo"))	
			{		
				_list.Add("StockNo",new CTableColumn("StockNo","","VarChar",18));
			}
										
			ParaProperty paraproperty_SupplyerNo =new ParaProperty("SupplyerNo",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add( paraproperty_SupplyerNo);			
			if(!_arraylist.Contains("SupplyerNo"))
			{
				_arraylist.Add("SupplyerNo");
			}
			if(!_column_list.ContainsKey("SupplyerNo"))
			{
				_column_list.Add("SupplyerNo","厂商编码");
			}			
			if(!_list.ContainsKey("SupplyerNo"))	
			{		
				_list.Add("SupplyerNo",new CTableColumn("SupplyerNo","","VarChar",19));
			}
										
			// Uses the same caption as the CustID filter, so two keys map to identical display
			// text in _column_list.
			ParaProperty paraproperty_SupplyerName =new ParaProperty("SupplyerName",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add( paraproperty_SupplyerName);			
			if(!_arraylist.Contains("SupplyerName"))
			{
				_arraylist.Add("SupplyerName");
			}
			if(!_column_list.ContainsKey("SupplyerName"))
			{
				_column_list.Add("SupplyerName","厂商名称");
			}			
			if(!_list.ContainsKey("SupplyerName"))	
			{		
				_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",20));
			}
										
			ParaProperty paraproperty_GoodsCode =new ParaProperty("GoodsCode",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add( paraproperty_GoodsCode);			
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
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",21));
			}
										
			ParaProperty paraproperty_GoodsCName =new ParaProperty("GoodsCName",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add( paraproperty_GoodsCName);			
			if(!_arraylist.Contains("GoodsCName"))
			{
				_arraylist.Add("GoodsCName");
			}
			if(!_column_list.ContainsKey("GoodsCName"))
			{
				_column_list.Add("GoodsCName","产品名称");
			}			
			if(!_list.ContainsKey("GoodsCName"))	
			{		
				_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",22));
			}
										
			// RMBRate and StockMoneyRMB (ordinals 23 and 24) are both Decimal.
			ParaProperty paraproperty_RMBRate =new ParaProperty("RMBRate",ParameterDirection.ReturnValue,SqlDbType.Decimal);
			_propertycollection.Add( paraproperty_RMBRate);			
			if(!_arraylist.Contains("RMBRate"))
			{
				_arraylist.Add("RMBRate");
			}
			if(!_column_list.ContainsKey("RMBRate"))
			{
				_column_list.Add("RMBRate","汇率");
			}			
			if(!_list.ContainsKey("RMBRate"))	
			{		
				_list.Add("RMBRate",new CTableColumn("RMBRate","","Decimal",23));
			}
										
			ParaProperty paraproperty_StockMoneyRMB =new ParaProperty("StockMoneyRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal);
			_propertycollection.Add( paraproperty_StockMoneyRMB);			
			if(!_arraylist.Contains("StockMoneyRMB"))
			{
				_arraylist.Add("StockMoneyRMB");
			}
			if(!_column_list.ContainsKey("StockMoneyRMB"))
			{
				_column_list.Add("StockMoneyRMB","折人民币金额");
			}			
			if(!_list.ContainsKey("StockMoneyRMB"))	
			{		
				_list.Add("StockMoneyRMB",new CTableColumn("StockMoneyRMB","","Decimal",24));
			}
										
			// A DateTime result column that shares its caption with DeliverDateBegin.
			ParaProperty paraproperty_DeliverDate =new ParaProperty("DeliverDate",ParameterDirection.ReturnValue,SqlDbType.DateTime);
			_propertycollection.Add( paraproperty_DeliverDate);			
			if(!_arraylist.Contains("DeliverDate"))
			{
				_arraylist.Add("DeliverDate");
			}
			if(!_column_list.ContainsKey("DeliverDate"))
			{
				_column_list.Add("DeliverDate","交货日期");
			}			
			if(!_list.ContainsKey("DeliverDate"))	
			{		
				_list.Add("DeliverDate",new CTableColumn("DeliverDate","","DateTime",25));
			}
										
			ParaProperty paraproperty_CarryInvoiceNo =new ParaProperty("CarryInvoiceNo",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add( paraproperty_CarryInvoiceNo);			
			if(!_arraylist.Contains("CarryInvoiceNo"))
			{
				_arraylist.Add("CarryInvoiceNo");
			}
			if(!_column_list.ContainsKey("CarryInvoiceNo"))
			{
				_column_list.Add("CarryInvoiceNo","出运发票号");
			}			
			if(!_list.ContainsKey("CarryInvoiceNo"))	
			{		
				_list.Add("CarryInvoiceNo",new CTableColumn("CarryInvoiceNo","","VarChar",26));
			}
										
			// The carried and not-carried quantity and amount columns, ordinals 27 to 30, are all
			// registered as Decimal.
			ParaProperty paraproperty_CarryNum =new ParaProperty("CarryNum",ParameterDirection.ReturnValue,SqlDbType.Decimal);
			_propertycollection.Add( paraproperty_CarryNum);			
			if(!_arraylist.Contains("CarryNum"))
			{
				_arraylist.Add("CarryNum");
			}
			if(!_column_list.ContainsKey("CarryNum"))
			{
				_column_list.Add("CarryNum","出运数量");
			}			
			if(!_list.ContainsKey("CarryNum"))	
			{		
				_list.Add("CarryNum",new CTableColumn("CarryNum","","Decimal",27));
			}
										
			ParaProperty paraproperty_CarryMoney =new ParaProperty("CarryMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal);
			_propertycollection.Add( paraproperty_CarryMoney);			
			if(!_arraylist.Contains("CarryMoney"))
			{
				_arraylist.Add("CarryMoney");
			}
			if(!_column_list.ContainsKey("CarryMoney"))
			{
				_column_list.Add("CarryMoney","出运金额");
			}			
			if(!_list.ContainsKey("CarryMoney"))	
			{		
				_list.Add("CarryMoney",new CTableColumn("CarryMoney","","Decimal",28));
			}
										
			ParaProperty paraproperty_NoCarryNum =new ParaProperty("NoCarryNum",ParameterDirection.ReturnValue,SqlDbType.Decimal);
			_propertycollection.Add( paraproperty_NoCarryNum);			
			if(!_arraylist.Contains("NoCarryNum"))
			{
				_arraylist.Add("NoCarryNum");
			}
			if(!_column_list.ContainsKey("NoCarryNum"))
			{
				_column_list.Add("NoCarryNum","未出运数量");
			}			
			if(!_list.ContainsKey("NoCarryNum"))	
			{		
				_list.Add("NoCarryNum",new CTableColumn("NoCarryNum","","Decimal",29));
			}
										
			ParaProperty paraproperty_NoCarryMoney =new ParaProperty("NoCarryMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal);
			_propertycollection.Add( paraproperty_NoCarryMoney);			
			if(!_arraylist.Contains("NoCarryMoney"))
			{
				_arraylist.Add("NoCarryMoney");
			}
			if(!_column_list.ContainsKey("NoCarryMoney"))
			{
				_column_list.Add("NoCarryMoney","未出运金额");
			}			
			if(!_list.ContainsKey("NoCarryMoney"))	
			{		
				_list.Add("NoCarryMoney",new CTableColumn("NoCarryMoney","","Decimal",30));
			}
										
			ParaProperty paraproperty_UnitPrice =new ParaProperty("UnitPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal);
			_propertycollection.Add( paraproperty_UnitPrice);			
			if(!_arraylist.Contains("UnitPrice"))
			{
				_arraylist.Add("UnitPrice");
			}
			if(!_column_list.ContainsKey("UnitPrice"))
			{
				_column_list.Add("UnitPrice","采购单价");
			}			
			if(!_list.ContainsKey("UnitPrice"))	
			{		
				_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",31));
			}
										
			// A VarChar result column at ordinal 32, with no dictionary.
			ParaProperty paraproperty_Color =new ParaProperty("Color",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add( paraproperty_Color);			
			if(!_arraylist.Contains("Color"))
			{
				_arraylist.Add("Color");
			}
			if(!_column_list.ContainsKey("Color"))
			{
				_column_list.Add("Color","颜色");
			}			
			if(!_list.ContainsKey("Color"))	
			{		
				_list.Add("Color",new CTableColumn("Color","","VarChar",32));
			}
										
			// Declared as SqlDbType.VarChar with "VarChar" type text, unlike the other date-named
			// result columns, which use DateTime.
			ParaProperty paraproperty_OutDate =new ParaProperty("OutDate",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add( paraproperty_OutDate);			
			if(!_arraylist.Contains("OutDate"))
			{
				_arraylist.Add("OutDate");
			}
			if(!_column_list.ContainsKey("OutDate"))
			{
				_column_list.Add("OutDate","实际出货日");
			}			
			if(!_list.ContainsKey("OutDate"))	
			{		
				_list.Add("OutDate",new CTableColumn("OutDate","","VarChar",33));
			}
										
			// The final registration, an Int at ordinal 34. After it, _arraylist holds 34 names,
			// one fewer than the number of ParaProperty adds.
			ParaProperty paraproperty_StockProductID =new ParaProperty("StockProductID",ParameterDirection.ReturnValue,SqlDbType.Int);
			_propertycollection.Add( paraproperty_StockProductID);			
			if(!_arraylist.Contains("StockProductID"))
			{
				_arraylist.Add("StockProductID");
			}
			if(!_column_list.ContainsKey("StockProductID"))
			{
				_column_list.Add("StockProductID","采购合同ID");
			}			
			if(!_list.ContainsKey("StockProductID"))	
			{		
				_list.Add("StockProductID",new CTableColumn("StockProductID","","Int",34));
			}
					
		}

		/// <summary>
		/// Each call builds a new object and runs the whole constructor. That run re-adds every
		/// ParaProperty and query-show entry to whatever the two collection Instance() factories
		/// return.
		/// </summary>
		public static CPara_stat210108 Instance()
		{
			return new CPara_stat210108();
		}
	}
}
