/*
 * Describes the columns of two report queries to a shared parameter framework. Each class exposes
 * the input values a caller sets as public properties. Its private constructor registers every
 * input and output column by name, direction, SQL type, display label and position, filling
 * members declared on the CParaBase base class: a property collection, a query collection, two
 * Hashtables keyed by column name, and an ArrayList of names. Callers get an object from the
 * static Instance factory and then set its properties. Registration order matters, because when a
 * name is registered twice the first entry is the one kept in the name-keyed lists.
 */
using System;
using System.Linq;

using System.Data;
using System.Collections;

namespace PelteVio.Bill
{
	/// <summary>
	/// 参数:310202(CPara_stat310202)
	/// </summary>
	public class CPara_stat310202:EvlaRa.DataLib.CParaBase
	{
	
	
		#region Model

		#endregion Model

		#region Construct
		
		/// <summary>
		/// 构造方式参数: _vInvoiceNo.
		/// </summary>
		public string vInvoiceNo
		{
			// Holds the invoice-number filter. Its name differs from the InvoiceNo output
			// registered later, so each keeps its own entry in _arraylist, _column_list and _list.
			get
			{
				return _vInvoiceNo;
			}
			set
			{
				 _vInvoiceNo= value;
			}
		}
		/// <summary>
		/// 构造方式参数: _ShippingDateF.
		/// </summary>
		public string ShippingDateF
		{
			// Start of the shipping-date range. It is held as a string although the constructor
			// registers it with SqlDbType.DateTime, and it reads "1999-1-1" until a caller sets
			// it.
			get
			{
				return _ShippingDateF;
			}
			set
			{
				 _ShippingDateF= value;
			}
		}
		/// <summary>
		/// 构造方式参数: _ShippingDateT.
		/// </summary>
		public string ShippingDateT
		{
			// End of the shipping-date range, with the same "1999-1-1" string default as
			// ShippingDateF.
			get
			{
				return _ShippingDateT;
			}
			set
			{
				 _ShippingDateT= value;
			}
		}
		/// <summary>
		/// 构造方式参数: _dtfInvoice.
		/// </summary>
		public string dtfInvoice
		{
			// Invoice-date filter, paired with dttInvoice through their labels. It is a string
			// defaulting to "1999-1-1" but is registered as DateTime.
			get
			{
				return _dtfInvoice;
			}
			set
			{
				 _dtfInvoice= value;
			}
		}
		/// <summary>
		/// 构造方式参数: _dttInvoice.
		/// </summary>
		public string dttInvoice
		{
			// Other end of the invoice-date pair. Its label is 至, so it reads as the upper bound
			// after dtfInvoice.
			get
			{
				return _dttInvoice;
			}
			set
			{
				 _dttInvoice= value;
			}
		}
		/// <summary>
		/// 构造方式参数: _CustName.
		/// </summary>
		public int CustName
		{
			// Customer filter held as an int, defaulting to 0 and registered as an Int input. A
			// VarChar output with the same name is registered later but never replaces this entry
			// in the name-keyed lists.
			get
			{
				return _CustName;
			}
			set
			{
				 _CustName= value;
			}
		}
		/// <summary>
		/// 构造方式参数: _CustOpCode.
		/// </summary>
		public string CustOpCode
		{
			// Filter labelled 业务员 (salesperson). It is an empty string until set.
			get
			{
				return _CustOpCode;
			}
			set
			{
				 _CustOpCode= value;
			}
		}

		#endregion Construct

		#region Disk

		#endregion Disk

		/// <summary>
		/// The constructor is private, so this factory is the only way to get an object. Each call
		/// builds a new instance whose Hashtables and ArrayList are created fresh in the
		/// constructor.
		/// </summary>
		public  static CPara_stat310202 Instance()
		{
			return new CPara_stat310202();
		}
		
		#region Para


		/// <summary>
		/// 参数名称:_vInvoiceNo
		/// </summary>
		private string _vInvoiceNo="";
		
		/// <summary>
		/// 参数名称:_ShippingDateF
		/// </summary>
		private string _ShippingDateF="1999-1-1";
		
		/// <summary>
		/// 参数名称:_ShippingDateT
		/// </summary>
		private string _ShippingDateT="1999-1-1";
		
		/// <summary>
		/// 参数名称:_dtfInvoice
		/// </summary>
		private string _dtfInvoice="1999-1-1";
		
		/// <summary>
		/// 参数名称:_dttInvoice
		/// </summary>
		private string _dttInvoice="1999-1-1";
		
		/// <summary>
		/// 参数名称:_CustName
		/// </summary>
		private int _CustName;
		
		/// <summary>
		/// 参数名称:_CustOpCode
		/// </summary>
		private string _CustOpCode="";
		

		/// <summary>
		/// Registers each column in four steps: a ParaProperty with its direction and SqlDbType,
		/// the name in _arraylist, the display label in _column_list, and a CTableColumn with its
		/// type name and position in _list. The inputs come first at positions 0 to 6, then the
		/// ReturnValue columns at positions 7 to 13.
		/// </summary>
		private CPara_stat310202()
		{
			// Both collections come from their own Instance factories. Every ParaProperty below
			// goes into the first collection, and only the MoneyKind entry goes into the query
			// collection.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			
			// _arraylist keeps the order in which names are registered, which Hashtable
			// enumeration does not. Anything that needs the columns in order has to walk
			// _arraylist rather than _list or _column_list.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			         
			// Unlike the three adds that follow it, this add has no duplicate check, so a name
			// registered twice gets two ParaProperty entries.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("vInvoiceNo",ParameterDirection.Input,SqlDbType.VarChar) );
			         
			// The Contains and ContainsKey guards keep each name to one entry. Hashtable.Add
			// throws ArgumentException on a repeated key, so without them a repeated name would
			// break the constructor.
			if (!_arraylist.Contains("vInvoiceNo"))
			{
				_arraylist.Add("vInvoiceNo"); 
			}
			         
			if (!_column_list.ContainsKey("vInvoiceNo"))
			{
				_column_list.Add("vInvoiceNo","发票号码");            
			}
			         
			// The empty second CTableColumn argument is only ever filled for MoneyKind. The last
			// argument is the column's position, counting from 0.
			if (!_list.ContainsKey("vInvoiceNo"))
			{
				_list.Add("vInvoiceNo",new  EvlaRa.DataLib.CTableColumn("vInvoiceNo","","VarChar",0));         
			}
			         
			// Date inputs are registered as SqlDbType.DateTime even though their properties hold
			// strings such as "1999-1-1".
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShippingDateF",ParameterDirection.Input,SqlDbType.DateTime) );
			         
			if (!_arraylist.Contains("ShippingDateF"))
			{
				_arraylist.Add("ShippingDateF"); 
			}
			         
			if (!_column_list.ContainsKey("ShippingDateF"))
			{
				_column_list.Add("ShippingDateF","装运日期");            
			}
			         
			if (!_list.ContainsKey("ShippingDateF"))
			{
				_list.Add("ShippingDateF",new  EvlaRa.DataLib.CTableColumn("ShippingDateF","","DateTime",1));         
			}
			         
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShippingDateT",ParameterDirection.Input,SqlDbType.DateTime) );
			         
			if (!_arraylist.Contains("ShippingDateT"))
			{
				_arraylist.Add("ShippingDateT"); 
			}
			         
			if (!_column_list.ContainsKey("ShippingDateT"))
			{
				// The label 至 means "to", pairing this column with ShippingDateF's 装运日期 label to
				// name a range.
				_column_list.Add("ShippingDateT","至");            
			}
			         
			if (!_list.ContainsKey("ShippingDateT"))
			{
				_list.Add("ShippingDateT",new  EvlaRa.DataLib.CTableColumn("ShippingDateT","","DateTime",2));         
			}
			         
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfInvoice",ParameterDirection.Input,SqlDbType.DateTime) );
			         
			if (!_arraylist.Contains("dtfInvoice"))
			{
				_arraylist.Add("dtfInvoice"); 
			}
			         
			if (!_column_list.ContainsKey("dtfInvoice"))
			{
				_column_list.Add("dtfInvoice","发票日期");            
			}
			         
			if (!_list.ContainsKey("dtfInvoice"))
			{
				_list.Add("dtfInvoice",new  EvlaRa.DataLib.CTableColumn("dtfInvoice","","DateTime",3));         
			}
			         
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttInvoice",ParameterDirection.Input,SqlDbType.DateTime) );
			         
			if (!_arraylist.Contains("dttInvoice"))
			{
				_arraylist.Add("dttInvoice"); 
			}
			         
			if (!_column_list.ContainsKey("dttInvoice"))
			{
				_column_list.Add("dttInvoice","至");            
			}
			         
			if (!_list.ContainsKey("dttInvoice"))
			{
				_list.Add("dttInvoice",new  EvlaRa.DataLib.CTableColumn("dttInvoice","","DateTime",4));         
			}
			         
			// CustName is first registered here as an Int input at position 5. Because of this,
			// the later output with the same name is skipped by all three guards.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName",ParameterDirection.Input,SqlDbType.Int) );
			         
			if (!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName"); 
			}
			         
			if (!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName","客户名称");            
			}
			         
			if (!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName",new  EvlaRa.DataLib.CTableColumn("CustName","","Int",5));         
			}
			         
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar) );
			         
			if (!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode"); 
			}
			         
			if (!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员");            
			}
			         
			if (!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode",new  EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",6));         
			}
			         
			// From here on every column uses ParameterDirection.ReturnValue and has no matching
			// property, so the caller supplies no value for it.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceNo",ParameterDirection.ReturnValue,SqlDbType.VarChar) );
			         
			// InvoiceNo does not collide with the vInvoiceNo input, so it gets entries of its own
			// at position 7.
			if (!_arraylist.Contains("InvoiceNo"))
			{
				_arraylist.Add("InvoiceNo"); 
			}
			         
			if (!_column_list.ContainsKey("InvoiceNo"))
			{
				_column_list.Add("InvoiceNo","发票号码");            
			}
			         
			if (!_list.ContainsKey("InvoiceNo"))
			{
				_list.Add("InvoiceNo",new  EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",7));         
			}
			         
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo",ParameterDirection.ReturnValue,SqlDbType.VarChar) );
			         
			if (!_arraylist.Contains("ContractNo"))
			{
				_arraylist.Add("ContractNo"); 
			}
			         
			if (!_column_list.ContainsKey("ContractNo"))
			{
				_column_list.Add("ContractNo","合同编号");            
			}
			         
			if (!_list.ContainsKey("ContractNo"))
			{
				_list.Add("ContractNo",new  EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",8));         
			}
			         
			// This is the second registration of CustName. Its VarChar ParaProperty is still
			// added, but all three guards find the name present. As a result _list keeps the Int
			// CTableColumn at position 5, and no stored entry holds position 9.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar) );
			         
			if (!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName"); 
			}
			         
			if (!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName","客户名称");            
			}
			         
			if (!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName",new  EvlaRa.DataLib.CTableColumn("CustName","","VarChar",9));         
			}
			         
			// MoneyKind is registered here as Int. Its query-collection entry and _list entry
			// below also use Int and position 10.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.Int) );
			         
			// MoneyKind is the only column whose CTableColumn gets DictCurrency as its second
			// argument. It is also the only column added to the query collection, wrapped by
			// CQueryShowPara.Instance. This entry and the _list entry carry the same name, type
			// and position, so a change to one needs the same change to the other.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",10)));         
			if (!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind"); 
			}
			         
			if (!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");            
			}
			         
			if (!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind",new  EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",10));         
			}
			         
			// The three money totals are Decimal outputs at positions 11 to 13. Their labels are
			// total fee, RMB total and USD total.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SumForeignMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal) );
			         
			if (!_arraylist.Contains("SumForeignMoney"))
			{
				_arraylist.Add("SumForeignMoney"); 
			}
			         
			if (!_column_list.ContainsKey("SumForeignMoney"))
			{
				_column_list.Add("SumForeignMoney","费用总额");            
			}
			         
			if (!_list.ContainsKey("SumForeignMoney"))
			{
				_list.Add("SumForeignMoney",new  EvlaRa.DataLib.CTableColumn("SumForeignMoney","","Decimal",11));         
			}
			         
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RMBMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal) );
			         
			if (!_arraylist.Contains("RMBMoney"))
			{
				_arraylist.Add("RMBMoney"); 
			}
			         
			if (!_column_list.ContainsKey("RMBMoney"))
			{
				_column_list.Add("RMBMoney","人民币总额");            
			}
			         
			if (!_list.ContainsKey("RMBMoney"))
			{
				_list.Add("RMBMoney",new  EvlaRa.DataLib.CTableColumn("RMBMoney","","Decimal",12));         
			}
			         
			// USDMoney at position 13 is the last column registered. Positions 0 to 13 are used
			// and the property collection receives 14 adds, but _arraylist and _list end with 13
			// names because the second CustName is skipped.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("USDMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal) );
			         
			if (!_arraylist.Contains("USDMoney"))
			{
				_arraylist.Add("USDMoney"); 
			}
			         
			if (!_column_list.ContainsKey("USDMoney"))
			{
				_column_list.Add("USDMoney","美元总额");            
			}
			         
			if (!_list.ContainsKey("USDMoney"))
			{
				_list.Add("USDMoney",new  EvlaRa.DataLib.CTableColumn("USDMoney","","Decimal",13));         
			}
		}
		#endregion Para

	}
	
	/// <summary>
	/// 参数:310203(CPara_stat310203)
	/// </summary>
	public class CPara_stat310203:EvlaRa.DataLib.CParaBase
	{
	
	
		#region Model

		#endregion Model

		#region Construct
		
		/// <summary>
		/// 构造方式参数: _InvoiceNo.
		/// </summary>
		public string InvoiceNo
		{
			// Invoice-number filter. Unlike the other class, no output column reuses this name, so
			// it is registered only once.
			get
			{
				return _InvoiceNo;
			}
			set
			{
				 _InvoiceNo= value;
			}
		}
		/// <summary>
		/// 构造方式参数: _ShippingDateF.
		/// </summary>
		public string ShippingDateF
		{
			// Start of the shipping-date range, a string defaulting to "1999-1-1" and registered
			// as DateTime.
			get
			{
				return _ShippingDateF;
			}
			set
			{
				 _ShippingDateF= value;
			}
		}
		/// <summary>
		/// 构造方式参数: _ShippingDateT.
		/// </summary>
		public string ShippingDateT
		{
			// End of the shipping-date range, with the same default. Its label is 至.
			get
			{
				return _ShippingDateT;
			}
			set
			{
				 _ShippingDateT= value;
			}
		}
		/// <summary>
		/// 构造方式参数: _CustID.
		/// </summary>
		public int CustID
		{
			// Customer filter as an int defaulting to 0. It shows the 客户名称 label and is registered
			// as Int at position 3.
			get
			{
				return _CustID;
			}
			set
			{
				 _CustID= value;
			}
		}
		/// <summary>
		/// 构造方式参数: _dtfInvoice.
		/// </summary>
		public string dtfInvoice
		{
			// Invoice-date filter with a "1999-1-1" string default, registered as DateTime at
			// position 4.
			get
			{
				return _dtfInvoice;
			}
			set
			{
				 _dtfInvoice= value;
			}
		}
		/// <summary>
		/// 构造方式参数: _dttInvoice.
		/// </summary>
		public string dttInvoice
		{
			// Other end of the invoice-date pair, registered at position 5 under the 至 label.
			get
			{
				return _dttInvoice;
			}
			set
			{
				 _dttInvoice= value;
			}
		}
		/// <summary>
		/// 构造方式参数: _CountryName.
		/// </summary>
		public string CountryName
		{
			// Country filter sent as VarChar. On the output side the 国家 label is attached to
			// CountryCode instead.
			get
			{
				return _CountryName;
			}
			set
			{
				 _CountryName= value;
			}
		}
		/// <summary>
		/// 构造方式参数: _GoodsCode.
		/// </summary>
		public string GoodsCode
		{
			// Product-code filter. The same name is registered again as an output, so the list
			// entries for GoodsCode come from this input.
			get
			{
				return _GoodsCode;
			}
			set
			{
				 _GoodsCode= value;
			}
		}
		/// <summary>
		/// 构造方式参数: _CustOpCode.
		/// </summary>
		public string CustOpCode
		{
			// Salesperson filter, an empty string by default, registered at position 8.
			get
			{
				return _CustOpCode;
			}
			set
			{
				 _CustOpCode= value;
			}
		}

		#endregion Construct

		#region Disk

		#endregion Disk

		/// <summary>
		/// Only way to create this class, since its constructor is private. Each call returns a new
		/// instance.
		/// </summary>
		public  static CPara_stat310203 Instance()
		{
			return new CPara_stat310203();
		}
		
		#region Para


		/// <summary>
		/// 参数名称:_InvoiceNo
		/// </summary>
		private string _InvoiceNo="";
		
		/// <summary>
		/// 参数名称:_ShippingDateF
		/// </summary>
		private string _ShippingDateF="1999-1-1";
		
		/// <summary>
		/// 参数名称:_ShippingDateT
		/// </summary>
		private string _ShippingDateT="1999-1-1";
		
		/// <summary>
		/// 参数名称:_CustID
		/// </summary>
		private int _CustID;
		
		/// <summary>
		/// 参数名称:_dtfInvoice
		/// </summary>
		private string _dtfInvoice="1999-1-1";
		
		/// <summary>
		/// 参数名称:_dttInvoice
		/// </summary>
		private string _dttInvoice="1999-1-1";
		
		/// <summary>
		/// 参数名称:_CountryName
		/// </summary>
		private string _CountryName="";
		
		/// <summary>
		/// 参数名称:_GoodsCode
		/// </summary>
		private string _GoodsCode="";
		
		/// <summary>
		/// 参数名称:_CustOpCode
		/// </summary>
		private string _CustOpCode="";
		

		/// <summary>
		/// Uses the same four-step registration as CPara_stat310202. Nine inputs take positions 0
		/// to 8, then ten ReturnValue columns take positions 9 to 18.
		/// </summary>
		private CPara_stat310203()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			
			// The Hashtables and ArrayList are created here for each object, so registrations made
			// by one instance do not appear in another.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			         
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceNo",ParameterDirection.Input,SqlDbType.VarChar) );
			         
			if (!_arraylist.Contains("InvoiceNo"))
			{
				_arraylist.Add("InvoiceNo"); 
			}
			         
			if (!_column_list.ContainsKey("InvoiceNo"))
			{
				_column_list.Add("InvoiceNo","发票号码");            
			}
			         
			if (!_list.ContainsKey("InvoiceNo"))
			{
				_list.Add("InvoiceNo",new  EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",0));         
			}
			         
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShippingDateF",ParameterDirection.Input,SqlDbType.DateTime) );
			         
			if (!_arraylist.Contains("ShippingDateF"))
			{
				_arraylist.Add("ShippingDateF"); 
			}
			         
			if (!_column_list.ContainsKey("ShippingDateF"))
			{
				_column_list.Add("ShippingDateF","装运日期");            
			}
			         
			if (!_list.ContainsKey("ShippingDateF"))
			{
				_list.Add("ShippingDateF",new  EvlaRa.DataLib.CTableColumn("ShippingDateF","","DateTime",1));         
			}
			         
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShippingDateT",ParameterDirection.Input,SqlDbType.DateTime) );
			         
			if (!_arraylist.Contains("ShippingDateT"))
			{
				_arraylist.Add("ShippingDateT"); 
			}
			         
			if (!_column_list.ContainsKey("ShippingDateT"))
			{
				_column_list.Add("ShippingDateT","至");            
			}
			         
			if (!_list.ContainsKey("ShippingDateT"))
			{
				_list.Add("ShippingDateT",new  EvlaRa.DataLib.CTableColumn("ShippingDateT","","DateTime",2));         
			}
			         
			// CustID takes position 3 here, which shifts the invoice dates to positions 4 and 5
			// compared with the other class.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int) );
			         
			if (!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID"); 
			}
			         
			if (!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户名称");            
			}
			         
			if (!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new  EvlaRa.DataLib.CTableColumn("CustID","","Int",3));         
			}
			         
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfInvoice",ParameterDirection.Input,SqlDbType.DateTime) );
			         
			if (!_arraylist.Contains("dtfInvoice"))
			{
				_arraylist.Add("dtfInvoice"); 
			}
			         
			if (!_column_list.ContainsKey("dtfInvoice"))
			{
				_column_list.Add("dtfInvoice","发票日期");            
			}
			         
			if (!_list.ContainsKey("dtfInvoice"))
			{
				_list.Add("dtfInvoice",new  EvlaRa.DataLib.CTableColumn("dtfInvoice","","DateTime",4));         
			}
			         
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttInvoice",ParameterDirection.Input,SqlDbType.DateTime) );
			         
			if (!_arraylist.Contains("dttInvoice"))
			{
				_arraylist.Add("dttInvoice"); 
			}
			         
			if (!_column_list.ContainsKey("dttInvoice"))
			{
				_column_list.Add("dttInvoice","至");            
			}
			         
			if (!_list.ContainsKey("dttInvoice"))
			{
				_list.Add("dttInvoice",new  EvlaRa.DataLib.CTableColumn("dttInvoice","","DateTime",5));         
			}
			         
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CountryName",ParameterDirection.Input,SqlDbType.VarChar) );
			         
			if (!_arraylist.Contains("CountryName"))
			{
				_arraylist.Add("CountryName"); 
			}
			         
			if (!_column_list.ContainsKey("CountryName"))
			{
				_column_list.Add("CountryName","国家");            
			}
			         
			if (!_list.ContainsKey("CountryName"))
			{
				_list.Add("CountryName",new  EvlaRa.DataLib.CTableColumn("CountryName","","VarChar",6));         
			}
			         
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar) );
			         
			if (!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode"); 
			}
			         
			if (!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","产品编码");            
			}
			         
			if (!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode",new  EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7));         
			}
			         
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar) );
			         
			if (!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode"); 
			}
			         
			if (!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员");            
			}
			         
			if (!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode",new  EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",8));         
			}
			         
			// GoodsCode is registered again at position 9. Its VarChar ParaProperty is still
			// added, but the guards skip it, so _list keeps the input's entry at position 7 and no
			// stored entry holds position 9.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",ParameterDirection.ReturnValue,SqlDbType.VarChar) );
			         
			if (!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode"); 
			}
			         
			if (!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","产品编码");            
			}
			         
			if (!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode",new  EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",9));         
			}
			         
			// The Chinese name, English name and English description of the product are VarChar
			// outputs at positions 10 to 12.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",ParameterDirection.ReturnValue,SqlDbType.VarChar) );
			         
			if (!_arraylist.Contains("GoodsCName"))
			{
				_arraylist.Add("GoodsCName"); 
			}
			         
			if (!_column_list.ContainsKey("GoodsCName"))
			{
				_column_list.Add("GoodsCName","中文名称");            
			}
			         
			if (!_list.ContainsKey("GoodsCName"))
			{
				_list.Add("GoodsCName",new  EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10));         
			}
			         
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName",ParameterDirection.ReturnValue,SqlDbType.VarChar) );
			         
			if (!_arraylist.Contains("GoodsEName"))
			{
				_arraylist.Add("GoodsEName"); 
			}
			         
			if (!_column_list.ContainsKey("GoodsEName"))
			{
				_column_list.Add("GoodsEName","英文名称");            
			}
			         
			if (!_list.ContainsKey("GoodsEName"))
			{
				_list.Add("GoodsEName",new  EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11));         
			}
			         
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEDesc",ParameterDirection.ReturnValue,SqlDbType.VarChar) );
			         
			if (!_arraylist.Contains("GoodsEDesc"))
			{
				_arraylist.Add("GoodsEDesc"); 
			}
			         
			if (!_column_list.ContainsKey("GoodsEDesc"))
			{
				_column_list.Add("GoodsEDesc","英文描述");            
			}
			         
			if (!_list.ContainsKey("GoodsEDesc"))
			{
				_list.Add("GoodsEDesc",new  EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",12));         
			}
			         
			// SumPrice is a Decimal output labelled 金额小计 (amount subtotal), at position 13.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SumPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal) );
			         
			if (!_arraylist.Contains("SumPrice"))
			{
				_arraylist.Add("SumPrice"); 
			}
			         
			if (!_column_list.ContainsKey("SumPrice"))
			{
				_column_list.Add("SumPrice","金额小计");            
			}
			         
			if (!_list.ContainsKey("SumPrice"))
			{
				_list.Add("SumPrice",new  EvlaRa.DataLib.CTableColumn("SumPrice","","Decimal",13));         
			}
			         
			// CountryCode is returned under the same 国家 label as the CountryName input, at
			// position 14.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CountryCode",ParameterDirection.ReturnValue,SqlDbType.VarChar) );
			         
			if (!_arraylist.Contains("CountryCode"))
			{
				_arraylist.Add("CountryCode"); 
			}
			         
			if (!_column_list.ContainsKey("CountryCode"))
			{
				_column_list.Add("CountryCode","国家");            
			}
			         
			if (!_list.ContainsKey("CountryCode"))
			{
				_list.Add("CountryCode",new  EvlaRa.DataLib.CTableColumn("CountryCode","","VarChar",14));         
			}
			         
			// In this class MoneyKind is VarChar, whereas the other class uses Int. Here its
			// ParaProperty, query entry and _list entry all agree on VarChar and position 15.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.VarChar) );
			         
			// This is the only addition to the query collection in this class. It mirrors the
			// _list entry below in name, DictCurrency, type and position, so the two must change
			// together.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","VarChar",15)));         
			if (!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind"); 
			}
			         
			if (!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");            
			}
			         
			if (!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind",new  EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","VarChar",15));         
			}
			         
			// SumGoodsNum is an Int output labelled 数量 (quantity), at position 16.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SumGoodsNum",ParameterDirection.ReturnValue,SqlDbType.Int) );
			         
			if (!_arraylist.Contains("SumGoodsNum"))
			{
				_arraylist.Add("SumGoodsNum"); 
			}
			         
			if (!_column_list.ContainsKey("SumGoodsNum"))
			{
				_column_list.Add("SumGoodsNum","数量");            
			}
			         
			if (!_list.ContainsKey("SumGoodsNum"))
			{
				_list.Add("SumGoodsNum",new  EvlaRa.DataLib.CTableColumn("SumGoodsNum","","Int",16));         
			}
			         
			// RMBMoney is a Decimal output labelled as an RMB subtotal rather than a total, at
			// position 17.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RMBMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal) );
			         
			if (!_arraylist.Contains("RMBMoney"))
			{
				_arraylist.Add("RMBMoney"); 
			}
			         
			if (!_column_list.ContainsKey("RMBMoney"))
			{
				_column_list.Add("RMBMoney","人民币小计");            
			}
			         
			if (!_list.ContainsKey("RMBMoney"))
			{
				_list.Add("RMBMoney",new  EvlaRa.DataLib.CTableColumn("RMBMoney","","Decimal",17));         
			}
			         
			// USDMoney at position 18 ends the registration. That gives 19 ParaProperty adds, but
			// 18 names in _arraylist and _list because the second GoodsCode is skipped.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("USDMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal) );
			         
			if (!_arraylist.Contains("USDMoney"))
			{
				_arraylist.Add("USDMoney"); 
			}
			         
			if (!_column_list.ContainsKey("USDMoney"))
			{
				_column_list.Add("USDMoney","美元小计");            
			}
			         
			if (!_list.ContainsKey("USDMoney"))
			{
				_list.Add("USDMoney",new  EvlaRa.DataLib.CTableColumn("USDMoney","","Decimal",18));         
			}
		}
		#endregion Para

	}
	
}
