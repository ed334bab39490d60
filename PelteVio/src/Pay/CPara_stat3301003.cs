/*
 * Describes the inputs and result columns of a second statistics query that shares its ten filter
 * properties and their registration with the related class above. It differs in having no
 * refund-handler input and in its returned fields: it adds a month column and leaves out the
 * customer number and salesperson columns. The private constructor registers each name into the
 * inherited collections in a fixed order, inputs first and ReturnValue entries after. CustTypes is
 * the only input also placed in _qurycollection. Instance() returns a newly built object on each
 * call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{

	/// <summary>
	/// Properties exist only for the Input parameters; the returned fields are known solely through
	/// the registrations in the constructor.
	/// </summary>
	public class CPara_stat3301003: CParaBase
	{

		/// <summary>
		/// Operator filter text, empty until set.
		/// </summary>
		private string _OpCodes="";
		public string OpCodes
		{
			get{return _OpCodes;}
			set {_OpCodes = value;}
		}

		/// <summary>
		/// Start of the declaration-date range, kept as a string while registered as
		/// SqlDbType.DateTime; defaults to 1999-1-1.
		/// </summary>
		private string _dtfDeclare="1999-1-1";
		public string dtfDeclare
		{
			get{return _dtfDeclare;}
			set {_dtfDeclare = value;}
		}

		/// <summary>
		/// End of the declaration-date range, captioned 至 ("to") so it pairs with dtfDeclare.
		/// </summary>
		private string _dttDeclare="1999-1-1";
		public string dttDeclare
		{
			get{return _dttDeclare;}
			set {_dttDeclare = value;}
		}

		/// <summary>
		/// Customer-type filter text, also registered in _qurycollection with the DictCustType
		/// dictionary.
		/// </summary>
		private string _CustTypes="";
		public string CustTypes
		{
			get{return _CustTypes;}
			set {_CustTypes = value;}
		}

		/// <summary>
		/// Start of the settlement-date range, with the same 1999-1-1 text default.
		/// </summary>
		private string _dtfSettle="1999-1-1";
		public string dtfSettle
		{
			get{return _dtfSettle;}
			set {_dtfSettle = value;}
		}

		/// <summary>
		/// End of the settlement-date range, paired with dtfSettle.
		/// </summary>
		private string _dttSettle="1999-1-1";
		public string dttSettle
		{
			get{return _dttSettle;}
			set {_dttSettle = value;}
		}

		/// <summary>
		/// Registered as SqlDbType.Int though captioned 客户名称 (customer name); 0 by default.
		/// </summary>
		private int _sCustName;
		public int sCustName
		{
			get{return _sCustName;}
			set {_sCustName = value;}
		}

		/// <summary>
		/// Start of the refund-date range.
		/// </summary>
		private string _dtfDrawBack="1999-1-1";
		public string dtfDrawBack
		{
			get{return _dtfDrawBack;}
			set {_dtfDrawBack = value;}
		}

		/// <summary>
		/// End of the refund-date range, paired with dtfDrawBack through the 至 caption.
		/// </summary>
		private string _dttDrawBack="1999-1-1";
		public string dttDrawBack
		{
			get{return _dttDrawBack;}
			set {_dttDrawBack = value;}
		}

		/// <summary>
		/// Lower invoice-amount bound, 0 when unset.
		/// </summary>
		private decimal _cfInvoiceMoney;
		public decimal cfInvoiceMoney
		{
			get{return _cfInvoiceMoney;}
			set {_cfInvoiceMoney = value;}
		}

		/// <summary>
		/// Upper invoice-amount bound, 0 when unset and captioned 至.
		/// </summary>
		private decimal _ctInvoiceMoney;
		public decimal ctInvoiceMoney
		{
			get{return _ctInvoiceMoney;}
			set {_ctInvoiceMoney = value;}
		}
		/// <summary>
		/// The collection fields must be created before the registration blocks run, since each
		/// block adds to all of them; the three hashtables and lists start empty for every
		/// instance.
		/// </summary>
		private CPara_stat3301003()
		{
			_propertycollection =ParaPropertyCollection.Instance();
			_qurycollection =CQueryParaCollection.Instance();
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist= new System.Collections.ArrayList();
			

			// Each block registers one name in four places. The guarded Adds skip a name already
			// present, which matters because Hashtable.Add throws on a repeated key, while
			// _propertycollection.Add runs unconditionally.
			_propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCodes"))
			{
			_arraylist.Add("OpCodes");
			}
			if (!_column_list.ContainsKey("OpCodes"))
			{
			_column_list.Add("OpCodes","操作员");
			}
			if (!_list.ContainsKey("OpCodes"))
			{
			_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",0));
			}
			

			_propertycollection.Add(new ParaProperty("dtfDeclare",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("dtfDeclare"))
			{
			_arraylist.Add("dtfDeclare");
			}
			if (!_column_list.ContainsKey("dtfDeclare"))
			{
			_column_list.Add("dtfDeclare","报关日期");
			}
			if (!_list.ContainsKey("dtfDeclare"))
			{
			_list.Add("dtfDeclare",new CTableColumn("dtfDeclare","","DateTime",1));
			}
			

			_propertycollection.Add(new ParaProperty("dttDeclare",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("dttDeclare"))
			{
			_arraylist.Add("dttDeclare");
			}
			if (!_column_list.ContainsKey("dttDeclare"))
			{
			_column_list.Add("dttDeclare","至");
			}
			if (!_list.ContainsKey("dttDeclare"))
			{
			_list.Add("dttDeclare",new CTableColumn("dttDeclare","","DateTime",2));
			}
			

			_propertycollection.Add(new ParaProperty("CustTypes",ParameterDirection.Input,SqlDbType.VarChar));
			// The CTableColumn passed to CQueryShowPara has the same arguments as the one added to
			// _list below; keep the two in step.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustTypes","DictCustType","VarChar",3)));
			if (!_arraylist.Contains("CustTypes"))
			{
			_arraylist.Add("CustTypes");
			}
			if (!_column_list.ContainsKey("CustTypes"))
			{
			_column_list.Add("CustTypes","客户类型");
			}
			if (!_list.ContainsKey("CustTypes"))
			{
			_list.Add("CustTypes",new CTableColumn("CustTypes","DictCustType","VarChar",3));
			}
			

			_propertycollection.Add(new ParaProperty("dtfSettle",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("dtfSettle"))
			{
			_arraylist.Add("dtfSettle");
			}
			if (!_column_list.ContainsKey("dtfSettle"))
			{
			_column_list.Add("dtfSettle","结汇日期");
			}
			if (!_list.ContainsKey("dtfSettle"))
			{
			_list.Add("dtfSettle",new CTableColumn("dtfSettle","","DateTime",4));
			}
			

			_propertycollection.Add(new ParaProperty("dttSettle",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("dttSettle"))
			{
			_arraylist.Add("dttSettle");
			}
			if (!_column_list.ContainsKey("dttSettle"))
			{
			_column_list.Add("dttSettle","至");
			}
			if (!_list.ContainsKey("dttSettle"))
			{
			_list.Add("dttSettle",new CTableColumn("dttSettle","","DateTime",5));
			}
			

			// The single Int input, with matching "Int" type text in its CTableColumn.
			_propertycollection.Add(new ParaProperty("sCustName",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("sCustName"))
			{
			_arraylist.Add("sCustName");
			}
			if (!_column_list.ContainsKey("sCustName"))
			{
			_column_list.Add("sCustName","客户名称");
			}
			if (!_list.ContainsKey("sCustName"))
			{
			_list.Add("sCustName",new CTableColumn("sCustName","","Int",6));
			}
			

			_propertycollection.Add(new ParaProperty("dtfDrawBack",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("dtfDrawBack"))
			{
			_arraylist.Add("dtfDrawBack");
			}
			if (!_column_list.ContainsKey("dtfDrawBack"))
			{
			_column_list.Add("dtfDrawBack","退税日期");
			}
			if (!_list.ContainsKey("dtfDrawBack"))
			{
			_list.Add("dtfDrawBack",new CTableColumn("dtfDrawBack","","DateTime",7));
			}
			

			_propertycollection.Add(new ParaProperty("dttDrawBack",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("dttDrawBack"))
			{
			_arraylist.Add("dttDrawBack");
			}
			if (!_column_list.ContainsKey("dttDrawBack"))
			{
			_column_list.Add("dttDrawBack","至");
			}
			if (!_list.ContainsKey("dttDrawBack"))
			{
			_list.Add("dttDrawBack",new CTableColumn("dttDrawBack","","DateTime",8));
			}
			

			_propertycollection.Add(new ParaProperty("cfInvoiceMoney",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("cfInvoiceMoney"))
			{
			_arraylist.Add("cfInvoiceMoney");
			}
			if (!_column_list.ContainsKey("cfInvoiceMoney"))
			{
			_column_list.Add("cfInvoiceMoney","发票金额");
			}
			if (!_list.ContainsKey("cfInvoiceMoney"))
			{
			_list.Add("cfInvoiceMoney",new CTableColumn("cfInvoiceMoney","","Decimal",9));
			}
			

			_propertycollection.Add(new ParaProperty("ctInvoiceMoney",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("ctInvoiceMoney"))
			{
			_arraylist.Add("ctInvoiceMoney");
			}
			if (!_column_list.ContainsKey("ctInvoiceMoney"))
			{
			_column_list.Add("ctInvoiceMoney","至");
			}
			if (!_list.ContainsKey("ctInvoiceMoney"))
			{
			_list.Add("ctInvoiceMoney",new CTableColumn("ctInvoiceMoney","","Decimal",10));
			}
			
			
			// Entries from here on use ParameterDirection.ReturnValue and have no property;
			// indexes resume at 13 after the last input's 10.
			_propertycollection.Add(new ParaProperty("cInvoiceMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("cInvoiceMoney"))
			{
			_arraylist.Add("cInvoiceMoney");
			}
			if (!_column_list.ContainsKey("cInvoiceMoney"))
			{
			_column_list.Add("cInvoiceMoney","发票金额");
			}
			if (!_list.ContainsKey("cInvoiceMoney"))
			{
			_list.Add("cInvoiceMoney",new CTableColumn("cInvoiceMoney","","Decimal",13));
			}
						
						
            
            _propertycollection.Add(new ParaProperty("cDrawBackMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("cDrawBackMoney"))
			{
			_arraylist.Add("cDrawBackMoney");
			}
			if (!_column_list.ContainsKey("cDrawBackMoney"))
			{
			_column_list.Add("cDrawBackMoney","退税金额");
			}
			if (!_list.ContainsKey("cDrawBackMoney"))
			{
			_list.Add("cDrawBackMoney",new CTableColumn("cDrawBackMoney","","Decimal",14));
			}
						
            
            // nMonth is returned as VarChar with caption 月份 (month); this field is registered here
            // but not in the related class above.
            _propertycollection.Add(new ParaProperty("nMonth",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("nMonth"))
			{
			_arraylist.Add("nMonth");
			}
			if (!_column_list.ContainsKey("nMonth"))
			{
			_column_list.Add("nMonth","月份");
			}
			if (!_list.ContainsKey("nMonth"))
			{
			_list.Add("nMonth",new CTableColumn("nMonth","","VarChar",15));
			}
						
            
            _propertycollection.Add(new ParaProperty("LiLunBackMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("LiLunBackMoney"))
			{
			_arraylist.Add("LiLunBackMoney");
			}
			if (!_column_list.ContainsKey("LiLunBackMoney"))
			{
			_column_list.Add("LiLunBackMoney","理论退税");
			}
			if (!_list.ContainsKey("LiLunBackMoney"))
			{
			_list.Add("LiLunBackMoney",new CTableColumn("LiLunBackMoney","","Decimal",15));
			}
						
            
            _propertycollection.Add(new ParaProperty("repBackMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("repBackMoney"))
			{
			_arraylist.Add("repBackMoney");
			}
			if (!_column_list.ContainsKey("repBackMoney"))
			{
			_column_list.Add("repBackMoney","审报退税");
			}
			if (!_list.ContainsKey("repBackMoney"))
			{
			_list.Add("repBackMoney",new CTableColumn("repBackMoney","","Decimal",16));
			}
						
			_propertycollection.Add(new ParaProperty("NoBackMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("NoBackMoney"))
			{
			_arraylist.Add("NoBackMoney");
			}
			if (!_column_list.ContainsKey("NoBackMoney"))
			{
			_column_list.Add("NoBackMoney","未退税额");
			}
			if (!_list.ContainsKey("NoBackMoney"))
			{
			_list.Add("NoBackMoney",new CTableColumn("NoBackMoney","","Decimal",16));
			}
						
			
            
            // CustName comes last in _arraylist and _propertycollection, since both follow the
            // order of these Add calls.
            _propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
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
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",17));
			}
						
		}

		/// <summary>
		/// The only way to get an instance, since the constructor is private. Every call builds and
		/// registers a new object, so any properties a caller sets live on that returned instance
		/// only.
		/// </summary>
		public static CPara_stat3301003 Instance()
		{
			return new CPara_stat3301003();
		}
	}

}
