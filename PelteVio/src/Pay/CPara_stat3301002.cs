/*
 * Describes the inputs and result columns of one statistics query. The settable properties hold
 * input values, and the private constructor registers every input and every returned field in the
 * collections inherited from CParaBase. Each name goes into _propertycollection with its direction
 * and SqlDbType, and into _arraylist in registration order. It also goes into _column_list with a
 * display caption, and into _list as a CTableColumn carrying a dictionary name, type text and
 * index. Two inputs, CustTypes and DrawBackOpCode, are also placed in _qurycollection with a
 * dictionary name. Objects come only from Instance(), which builds and fills a new one on each
 * call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{

	/// <summary>
	/// Only the Input entries have backing properties here; the ReturnValue entries registered in
	/// the constructor exist only as collection metadata.
	/// </summary>
	public class CPara_stat3301002: CParaBase
	{

		/// <summary>
		/// Operator filter passed as text; empty string until a caller sets it.
		/// </summary>
		private string _OpCodes="";
		public string OpCodes
		{
			get{return _OpCodes;}
			set {_OpCodes = value;}
		}

		/// <summary>
		/// Start of the declaration-date range, kept as a string although registered as
		/// SqlDbType.DateTime; the 1999-1-1 default means an unset bound still carries a
		/// date-shaped value.
		/// </summary>
		private string _dtfDeclare="1999-1-1";
		public string dtfDeclare
		{
			get{return _dtfDeclare;}
			set {_dtfDeclare = value;}
		}

		/// <summary>
		/// End of the declaration-date range; its caption in the constructor is 至 ("to"), so it
		/// reads as the second half of a from/to pair with dtfDeclare.
		/// </summary>
		private string _dttDeclare="1999-1-1";
		public string dttDeclare
		{
			get{return _dttDeclare;}
			set {_dttDeclare = value;}
		}

		/// <summary>
		/// Customer-type filter text; this input is also placed in _qurycollection against the
		/// DictCustType dictionary.
		/// </summary>
		private string _CustTypes="";
		public string CustTypes
		{
			get{return _CustTypes;}
			set {_CustTypes = value;}
		}

		/// <summary>
		/// Start of the settlement-date range, text with the same 1999-1-1 default as the other
		/// date bounds.
		/// </summary>
		private string _dtfSettle="1999-1-1";
		public string dtfSettle
		{
			get{return _dtfSettle;}
			set {_dtfSettle = value;}
		}

		/// <summary>
		/// End of the settlement-date range, paired with dtfSettle through the 至 caption.
		/// </summary>
		private string _dttSettle="1999-1-1";
		public string dttSettle
		{
			get{return _dttSettle;}
			set {_dttSettle = value;}
		}

		/// <summary>
		/// Declared int and registered as SqlDbType.Int, while its caption is 客户名称 (customer name);
		/// defaults to 0.
		/// </summary>
		private int _sCustName;
		public int sCustName
		{
			get{return _sCustName;}
			set {_sCustName = value;}
		}

		/// <summary>
		/// Start of the refund-date range, text registered as DateTime.
		/// </summary>
		private string _dtfDrawBack="1999-1-1";
		public string dtfDrawBack
		{
			get{return _dtfDrawBack;}
			set {_dtfDrawBack = value;}
		}

		/// <summary>
		/// End of the refund-date range, paired with dtfDrawBack.
		/// </summary>
		private string _dttDrawBack="1999-1-1";
		public string dttDrawBack
		{
			get{return _dttDrawBack;}
			set {_dttDrawBack = value;}
		}

		/// <summary>
		/// Lower invoice-amount bound; as a decimal it defaults to 0 when never set.
		/// </summary>
		private decimal _cfInvoiceMoney;
		public decimal cfInvoiceMoney
		{
			get{return _cfInvoiceMoney;}
			set {_cfInvoiceMoney = value;}
		}

		/// <summary>
		/// Upper invoice-amount bound, captioned 至 so it pairs with cfInvoiceMoney; also 0 by
		/// default.
		/// </summary>
		private decimal _ctInvoiceMoney;
		public decimal ctInvoiceMoney
		{
			get{return _ctInvoiceMoney;}
			set {_ctInvoiceMoney = value;}
		}

		/// <summary>
		/// Refund-handler filter text; like CustTypes it is registered in both _list and
		/// _qurycollection, here against DictUser.
		/// </summary>
		private string _DrawBackOpCode="";
		public string DrawBackOpCode
		{
			get{return _DrawBackOpCode;}
			set {_DrawBackOpCode = value;}
		}

		/// <summary>
		/// The five collection fields are assigned first because every registration block below
		/// adds to them. _list, _column_list and _arraylist start empty for each new instance.
		/// </summary>
		private CPara_stat3301002()
		{
			_propertycollection =ParaPropertyCollection.Instance();
			_qurycollection =CQueryParaCollection.Instance();
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist= new System.Collections.ArrayList();
			

			// Each block repeats four steps for one name. The Contains guards keep _arraylist,
			// _column_list and _list free of repeats (Hashtable.Add throws on an existing key),
			// while _propertycollection.Add sits outside the guards. Adding a new parameter means
			// copying all four steps with the same name string.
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
			// The second CTableColumn argument is empty here, whereas CustTypes and DrawBackOpCode
			// pass a dictionary name there; the last argument is the column index.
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
			// The same CTableColumn arguments appear twice for CustTypes, once wrapped by
			// CQueryShowPara in _qurycollection and once in _list, so a change to its dictionary
			// or index must be made in both places.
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
			

			// The only SqlDbType.Int input; its CTableColumn type text "Int" matches.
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
			

			// Amount bounds use SqlDbType.Decimal and the type text "Decimal".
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
					

			_propertycollection.Add(new ParaProperty("DrawBackOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			// DrawBackOpCode uses the DictUser dictionary with index 11 in both the query entry
			// and the _list entry.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("DrawBackOpCode","DictUser","VarChar",11)));
			if (!_arraylist.Contains("DrawBackOpCode"))
			{
			_arraylist.Add("DrawBackOpCode");
			}
			if (!_column_list.ContainsKey("DrawBackOpCode"))
			{
			_column_list.Add("DrawBackOpCode","退税人");
			}
			if (!_list.ContainsKey("DrawBackOpCode"))
			{
			_list.Add("DrawBackOpCode",new CTableColumn("DrawBackOpCode","DictUser","VarChar",11));
			}
			
			
			// From here on every entry uses ParameterDirection.ReturnValue and has no property on
			// this class; the indexes jump from 11 to 14.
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
			_list.Add("cInvoiceMoney",new CTableColumn("cInvoiceMoney","","Decimal",14));
			}
						
            
            // Result column for the customer number, registered as VarChar with index 15.
            _propertycollection.Add(new ParaProperty("CustNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("CustNo"))
			{
			_arraylist.Add("CustNo");
			}
			if (!_column_list.ContainsKey("CustNo"))
			{
			_column_list.Add("CustNo","客户编号");
			}
			if (!_list.ContainsKey("CustNo"))
			{
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",15));
			}
				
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
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",16));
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
			_list.Add("cDrawBackMoney",new CTableColumn("cDrawBackMoney","","Decimal",17));
			}
						
            
            // LiLunBackMoney takes index 19, so index 18 is not used by any entry in this
            // constructor.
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
			_list.Add("LiLunBackMoney",new CTableColumn("LiLunBackMoney","","Decimal",19));
			}
						
            
            _propertycollection.Add(new ParaProperty("RepBackMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("RepBackMoney"))
			{
			_arraylist.Add("RepBackMoney");
			}
			if (!_column_list.ContainsKey("RepBackMoney"))
			{
			_column_list.Add("RepBackMoney","申报退税");
			}
			if (!_list.ContainsKey("RepBackMoney"))
			{
			_list.Add("RepBackMoney",new CTableColumn("RepBackMoney","","Decimal",20));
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
			_list.Add("NoBackMoney",new CTableColumn("NoBackMoney","","Decimal",20));
			}
						
            
            // CustOpName and CustOpCode both carry the caption 业务员, so a caption lookup alone
            // cannot tell them apart.
            _propertycollection.Add(new ParaProperty("CustOpName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("CustOpName"))
			{
			_arraylist.Add("CustOpName");
			}
			if (!_column_list.ContainsKey("CustOpName"))
			{
			_column_list.Add("CustOpName","业务员");
			}
			if (!_list.ContainsKey("CustOpName"))
			{
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",21));
			}
						
            
            _propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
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
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",22));
			}
						
		}

		/// <summary>
		/// The constructor is private, so this is the only way to get an instance. Each call runs
		/// the full registration again on a new object, so callers that set filter properties must
		/// keep the returned reference.
		/// </summary>
		public static CPara_stat3301002 Instance()
		{
			return new CPara_stat3301002();
		}
	}

}
