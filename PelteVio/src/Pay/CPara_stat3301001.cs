/*
 * Describes the filters and result columns of a statistics report on customs declaration,
 * settlement, tax refund and invoice amounts, for use by CParaBase. The public properties hold the
 * caller's filter values. Three of the filters are date ranges kept as text, in from/to pairs, and
 * one is an invoice money range held as two decimals. The private constructor registers each name
 * in the same four structures. The property collection gets a ParaProperty with its direction and
 * SQL type. The array list gets the name in registration order, the column list gets the caption,
 * and the list gets a CTableColumn. The query collection is filled only for names tied to a
 * dictionary. Instance() always returns a new object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa;
using EvlaRa.DataLib;
namespace PelteVio.Pay
{	
	/// <summary>
	/// Twelve names are registered as Input, and each has a backing property below. The rest are
	/// ReturnValue entries that describe result columns and have no property.
	/// </summary>
	public class CPara_stat3301001: CParaBase
	{
        /// <summary>
        /// The empty-string default means an unset operator filter is read as "", never null.
        /// </summary>
        private string _OpCodes = "";
        public string OpCodes
        {
            get
            {
                 return _OpCodes;
            }
            set
            {
                _OpCodes=value;
            }
        }
        /// <summary>
        /// This is the start of the declaration date range, held as text. The constructor registers
        /// it as SqlDbType.DateTime.
        /// </summary>
        private string _dtfDeclare = "1999-1-1";
        public string dtfDeclare
        {
            get
            {
                 return _dtfDeclare;
            }
            set
            {
                _dtfDeclare=value;
            }
        }
        /// <summary>
        /// This is the end of the declaration range. It shares its default with dtfDeclare, so the
        /// range covers a single day until it is set.
        /// </summary>
        private string _dttDeclare = "1999-1-1";
        public string dttDeclare
        {
            get
            {
                 return _dttDeclare;
            }
            set
            {
                _dttDeclare=value;
            }
        }
        /// <summary>
        /// A VarChar filter whose values are tied to the DictCustType dictionary in the
        /// constructor.
        /// </summary>
        private string _CustTypes = "";
        public string CustTypes
        {
            get
            {
                 return _CustTypes;
            }
            set
            {
                _CustTypes=value;
            }
        }
        /// <summary>
        /// This starts the settlement date range, and it has the same text default as the other
        /// dates.
        /// </summary>
        private string _dtfSettle = "1999-1-1";
        public string dtfSettle
        {
            get
            {
                 return _dtfSettle;
            }
            set
            {
                _dtfSettle=value;
            }
        }
        /// <summary>
        /// The end of the settlement range.
        /// </summary>
        private string _dttSettle = "1999-1-1";
        public string dttSettle
        {
            get
            {
                 return _dttSettle;
            }
            set
            {
                _dttSettle=value;
            }
        }
        /// <summary>
        /// Unlike the other text filters, this one is an int that defaults to 0. The constructor
        /// registers it as SqlDbType.Int with an integer type name in its CTableColumn.
        /// </summary>
        private int _sCustName;
        public int sCustName
        {
            get
            {
                 return _sCustName;
            }
            set
            {
                _sCustName=value;
            }
        }
        /// <summary>
        /// This starts the tax-refund date range, and dttDrawBack ends it.
        /// </summary>
        private string _dtfDrawBack = "1999-1-1";
        public string dtfDrawBack
        {
            get
            {
                 return _dtfDrawBack;
            }
            set
            {
                _dtfDrawBack=value;
            }
        }
        /// <summary>
        /// The end of the tax-refund range.
        /// </summary>
        private string _dttDrawBack = "1999-1-1";
        public string dttDrawBack
        {
            get
            {
                 return _dttDrawBack;
            }
            set
            {
                _dttDrawBack=value;
            }
        }
        /// <summary>
        /// Lower bound of the invoice money filter; as a decimal it defaults to 0.
        /// </summary>
        private decimal _cfInvoiceMoney;
        public decimal cfInvoiceMoney
        {
            get
            {
                 return _cfInvoiceMoney;
            }
            set
            {
                _cfInvoiceMoney=value;
            }
        }
        /// <summary>
        /// Upper bound of the invoice money filter. It also defaults to 0, so until it is set both
        /// bounds are 0.
        /// </summary>
        private decimal _ctInvoiceMoney;
        public decimal ctInvoiceMoney
        {
            get
            {
                 return _ctInvoiceMoney;
            }
            set
            {
                _ctInvoiceMoney=value;
            }
        }
        /// <summary>
        /// This filter is bound to the DictUser dictionary in the constructor.
        /// </summary>
        private string _DrawBackOpCode = "";
        public string DrawBackOpCode
        {
            get
            {
                 return _DrawBackOpCode;
            }
            set
            {
                _DrawBackOpCode=value;
            }
        }
			
		/// <summary>
		/// Private, so objects come only from Instance(). The inherited fields are assigned before
		/// the first Add, and each Add below depends on that.
		/// </summary>
		private CPara_stat3301001()
		{
			_propertycollection   =   ParaPropertyCollection.Instance();  
			_qurycollection       =   CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// Each registration has four steps kept together: ParaProperty, the ordered name, the
			// caption, and the CTableColumn. The ContainsKey guards protect against repeated names
			// within this constructor, because Hashtable.Add throws on a duplicate key.
			_propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",0));
			}
			_propertycollection.Add(new ParaProperty("dtfDeclare",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfDeclare"))
			{
				_arraylist.Add("dtfDeclare");
			}
			if(!_column_list.ContainsKey("dtfDeclare"))
			{
				_column_list.Add("dtfDeclare","报关日期");
			}
			if(!_list.ContainsKey("dtfDeclare"))
			{
				_list.Add("dtfDeclare",new CTableColumn("dtfDeclare","","DateTime",1));
			}
			// The caption of every "to" end of a range, here and for dttSettle, dttDrawBack and
			// ctInvoiceMoney, is the same connecting word. These entries read correctly only next
			// to their "from" partner.
			_propertycollection.Add(new ParaProperty("dttDeclare",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dttDeclare"))
			{
				_arraylist.Add("dttDeclare");
			}
			if(!_column_list.ContainsKey("dttDeclare"))
			{
				_column_list.Add("dttDeclare","至");
			}
			if(!_list.ContainsKey("dttDeclare"))
			{
				_list.Add("dttDeclare",new CTableColumn("dttDeclare","","DateTime",2));
			}
			_propertycollection.Add(new ParaProperty("CustTypes",ParameterDirection.Input,SqlDbType.VarChar));
			// CustTypes is added to the query collection through CQueryShowPara with the
			// DictCustType dictionary. The CTableColumn in _list uses the same dictionary and the
			// same integer, 3.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustTypes","DictCustType","VarChar",3)));
			if(!_arraylist.Contains("CustTypes"))
			{
				_arraylist.Add("CustTypes");
			}
			if(!_column_list.ContainsKey("CustTypes"))
			{
				_column_list.Add("CustTypes","客户类型");
			}
			if(!_list.ContainsKey("CustTypes"))
			{
				_list.Add("CustTypes",new CTableColumn("CustTypes","DictCustType","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty("dtfSettle",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfSettle"))
			{
				_arraylist.Add("dtfSettle");
			}
			if(!_column_list.ContainsKey("dtfSettle"))
			{
				_column_list.Add("dtfSettle","结汇日期");
			}
			if(!_list.ContainsKey("dtfSettle"))
			{
				_list.Add("dtfSettle",new CTableColumn("dtfSettle","","DateTime",4));
			}
			_propertycollection.Add(new ParaProperty("dttSettle",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dttSettle"))
			{
				_arraylist.Add("dttSettle");
			}
			if(!_column_list.ContainsKey("dttSettle"))
			{
				_column_list.Add("dttSettle","至");
			}
			if(!_list.ContainsKey("dttSettle"))
			{
				_list.Add("dttSettle",new CTableColumn("dttSettle","","DateTime",5));
			}
			// The CTableColumn type name "Int" matches the SqlDbType.Int just registered and the
			// int property type.
			_propertycollection.Add(new ParaProperty("sCustName",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("sCustName"))
			{
				_arraylist.Add("sCustName");
			}
			if(!_column_list.ContainsKey("sCustName"))
			{
				_column_list.Add("sCustName","客户名称");
			}
			if(!_list.ContainsKey("sCustName"))
			{
				_list.Add("sCustName",new CTableColumn("sCustName","","Int",6));
			}
			_propertycollection.Add(new ParaProperty("dtfDrawBack",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfDrawBack"))
			{
				_arraylist.Add("dtfDrawBack");
			}
			if(!_column_list.ContainsKey("dtfDrawBack"))
			{
				_column_list.Add("dtfDrawBack","退税日期");
			}
			if(!_list.ContainsKey("dtfDrawBack"))
			{
				_list.Add("dtfDrawBack",new CTableColumn("dtfDrawBack","","DateTime",7));
			}
			_propertycollection.Add(new ParaProperty("dttDrawBack",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dttDrawBack"))
			{
				_arraylist.Add("dttDrawBack");
			}
			if(!_column_list.ContainsKey("dttDrawBack"))
			{
				_column_list.Add("dttDrawBack","至");
			}
			if(!_list.ContainsKey("dttDrawBack"))
			{
				_list.Add("dttDrawBack",new CTableColumn("dttDrawBack","","DateTime",8));
			}
			// The invoice money range uses two Decimal inputs, at 9 and 10, whose captions are the
			// invoice amount and the connecting word.
			_propertycollection.Add(new ParaProperty("cfInvoiceMoney",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("cfInvoiceMoney"))
			{
				_arraylist.Add("cfInvoiceMoney");
			}
			if(!_column_list.ContainsKey("cfInvoiceMoney"))
			{
				_column_list.Add("cfInvoiceMoney","发票金额");
			}
			if(!_list.ContainsKey("cfInvoiceMoney"))
			{
				_list.Add("cfInvoiceMoney",new CTableColumn("cfInvoiceMoney","","Decimal",9));
			}
			_propertycollection.Add(new ParaProperty("ctInvoiceMoney",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("ctInvoiceMoney"))
			{
				_arraylist.Add("ctInvoiceMoney");
			}
			if(!_column_list.ContainsKey("ctInvoiceMoney"))
			{
				_column_list.Add("ctInvoiceMoney","至");
			}
			if(!_list.ContainsKey("ctInvoiceMoney"))
			{
				_list.Add("ctInvoiceMoney",new CTableColumn("ctInvoiceMoney","","Decimal",10));
			}
			_propertycollection.Add(new ParaProperty("DrawBackOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			// DrawBackOpCode is the last Input entry and the second one tied to a dictionary, here
			// DictUser. It goes into the query collection as well as into the three tables.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("DrawBackOpCode","DictUser","VarChar",11)));
			if(!_arraylist.Contains("DrawBackOpCode"))
			{
				_arraylist.Add("DrawBackOpCode");
			}
			if(!_column_list.ContainsKey("DrawBackOpCode"))
			{
				_column_list.Add("DrawBackOpCode","退税人");
			}
			if(!_list.ContainsKey("DrawBackOpCode"))
			{
				_list.Add("DrawBackOpCode",new CTableColumn("DrawBackOpCode","DictUser","VarChar",11));
			}
			// ReturnValue result columns start here. Their key cInvoiceMoney differs from the cf
			// and ct input names, so it gets its own row in every table even though its caption
			// matches cfInvoiceMoney.
			_propertycollection.Add(new ParaProperty("cInvoiceMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("cInvoiceMoney"))
			{
				_arraylist.Add("cInvoiceMoney");
			}
			if(!_column_list.ContainsKey("cInvoiceMoney"))
			{
				_column_list.Add("cInvoiceMoney","发票金额");
			}
			if(!_list.ContainsKey("cInvoiceMoney"))
			{
				_list.Add("cInvoiceMoney",new CTableColumn("cInvoiceMoney","","Decimal",13));
			}
			// This is the refunded amount. It is followed by lilunBackMoney and, further down,
			// repBackMoney, all Decimal.
			_propertycollection.Add(new ParaProperty("cDrawBackMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("cDrawBackMoney"))
			{
				_arraylist.Add("cDrawBackMoney");
			}
			if(!_column_list.ContainsKey("cDrawBackMoney"))
			{
				_column_list.Add("cDrawBackMoney","退税金额");
			}
			if(!_list.ContainsKey("cDrawBackMoney"))
			{
				_list.Add("cDrawBackMoney",new CTableColumn("cDrawBackMoney","","Decimal",14));
			}
			// The key lilunBackMoney is used as it stands. Its caption shows a separate refund
			// figure from the actual refund in cDrawBackMoney.
			_propertycollection.Add(new ParaProperty("lilunBackMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("lilunBackMoney"))
			{
				_arraylist.Add("lilunBackMoney");
			}
			if(!_column_list.ContainsKey("lilunBackMoney"))
			{
				_column_list.Add("lilunBackMoney","理论退税");
			}
			if(!_list.ContainsKey("lilunBackMoney"))
			{
				_list.Add("lilunBackMoney",new CTableColumn("lilunBackMoney","","Decimal",15));
			}
			_propertycollection.Add(new ParaProperty("DrawBackOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("DrawBackOpCode","DictUser","VarChar",16)));
			if(!_arraylist.Contains("DrawBackOpCode"))
			{
				_arraylist.Add("DrawBackOpCode");
			}
			if(!_column_list.ContainsKey("DrawBackOpCode"))
			{
				_column_list.Add("DrawBackOpCode","退税人");
			}
			if(!_list.ContainsKey("DrawBackOpCode"))
			{
				_list.Add("DrawBackOpCode",new CTableColumn("DrawBackOpCode","DictUser","VarChar",16));
			}
			// This is the declared refund amount, registered as Decimal with integer 17.
			_propertycollection.Add(new ParaProperty("repBackMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("repBackMoney"))
			{
				_arraylist.Add("repBackMoney");
			}
			if(!_column_list.ContainsKey("repBackMoney"))
			{
				_column_list.Add("repBackMoney","申报退税");
			}
			if(!_list.ContainsKey("repBackMoney"))
			{
				_list.Add("repBackMoney",new CTableColumn("repBackMoney","","Decimal",17));
			}
			// This is the customer name as text in the result. It is kept apart from the integer
			// sCustName input filter by its different key.
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName","客户名称");
			}
			if(!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName",new CTableColumn("CustName","","VarChar",18));
			}
			// This is the last result column, the amount not yet refunded.
			_propertycollection.Add(new ParaProperty("NoBackMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("NoBackMoney"))
			{
				_arraylist.Add("NoBackMoney");
			}
			if(!_column_list.ContainsKey("NoBackMoney"))
			{
				_column_list.Add("NoBackMoney","未退税额");
			}
			if(!_list.ContainsKey("NoBackMoney"))
			{
				_list.Add("NoBackMoney",new CTableColumn("NoBackMoney","","Decimal",18));
			}
		}
		
		/// <summary>
		/// A new object is built on each call, so the constructor fills every table again, and no
		/// state is shared between instances through this class.
		/// </summary>
		public static CPara_stat3301001 Instance()
		{
			return new CPara_stat3301001();
		}
	}  
}
