/*
 * Holds the filter values and result-column layout for a payment-method analysis report covering
 * invoices, collections and bank fees. The constructor fills five collections inherited from the
 * base class in a fixed order: a property list with SQL types and directions, an ordered name
 * list, a name-to-caption table, a name-to-column table, and a query display collection for
 * dictionary-backed columns. Nine Input entries describe the filters set through the properties.
 * Nineteen ReturnValue entries describe the columns of each result row, and all twenty-eight are
 * numbered 0 to 27 in registration order. Objects come only from Instance because the constructor
 * is private.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	///	<summary>
	///	2007/9/26	直接通过SQL生成
	///				付款方式分析报表
	///	</summary>
	public class CPara_stat320101 : CParaBase
    {
				#region Property
		/// <summary>
		/// Salesperson filter text. It is empty by default, and the setter stores any value, null
		/// included, without checking.
		/// </summary>
		private string	_CustOpCodes	= "";
		///<summary>
		///
		///	CHAR	E[4]	 	DICT(Format="DictUser._UserId",UserType="02",HideIdValue="ALL",TextValue="业务员",HideSerial="00000")
		///		业务员
		///
		///(CHAR1 VARCHAR2/DATE LONG)
		///</summary>
		public string	CustOpCodes
		{
			get	{ return _CustOpCodes; }
			set	{ _CustOpCodes	= value; }
		}

		/// <summary>
		/// Start of the invoice-date range, kept as text although the constructor registers it with
		/// SqlDbType.DateTime. EndDate closes the range, and both default to 1999-1-1, like every
		/// other date field here.
		/// </summary>
		private string	_BeginDate	= "1999-1-1";
		///<summary>
		///
		///	 	 	 
		///		发票日期
		///
		///(CHAR1 VARCHAR2/DATE LONG)
		///</summary>
		public string	BeginDate
		{
			get	{ return _BeginDate; }
			set	{ _BeginDate	= value; }
		}

		/// <summary>
		/// Its caption is only "至" (to), the same as the other range ends, so it depends on being
		/// shown right after BeginDate.
		/// </summary>
		private string	_EndDate	= "1999-1-1";
		///<summary>
		///
		///	 	 	 
		///		至
		///
		///(CHAR1 VARCHAR2/DATE LONG)
		///</summary>
		public string	EndDate
		{
			get	{ return _EndDate; }
			set	{ _EndDate	= value; }
		}

		/// <summary>
		/// Single-character flag, default '0', registered as SqlDbType.Char. Its caption reads
		/// "including unapproved".
		/// </summary>
		private char	_bNoAudit	= '0';
		///<summary>
		///
		///	 	 	 
		///		含未审批
		///
		///(CHAR1 VARCHAR2/DATE LONG)
		///</summary>
		public char	bNoAudit
		{
			get	{ return _bNoAudit; }
			set	{ _bNoAudit	= value; }
		}

		/// <summary>
		/// dtfSettle and dttSettle form the from/to pair for the expected receipt date, following
		/// the same text-date pattern as the invoice range.
		/// </summary>
		private string	_dtfSettle	= "1999-1-1";
		///<summary>
		///
		///	 	 	 
		///		预计收汇日
		///
		///(CHAR1 VARCHAR2/DATE LONG)
		///</summary>
		public string	dtfSettle
		{
			get	{ return _dtfSettle; }
			set	{ _dtfSettle	= value; }
		}

		private string	_dttSettle	= "1999-1-1";
		///<summary>
		///
		///	 	 	 
		///		至
		///
		///(CHAR1 VARCHAR2/DATE LONG)
		///</summary>
		public string	dttSettle
		{
			get	{ return _dttSettle; }
			set	{ _dttSettle	= value; }
		}

		/// <summary>
		/// Payment-finished flag, default '0'. Unlike bNoAudit, the constructor binds it to the
		/// DictBoolean dictionary and adds it to the query collection.
		/// </summary>
		private char	_bPayFinish	= '0';
		///<summary>
		///
		///	Char	E[1]	DICT(Format="DictBoolean",Notnull)
		///		收款完成
		///
		///(CHAR1 VARCHAR2/DATE LONG)
		///</summary>
		public char	bPayFinish
		{
			get	{ return _bPayFinish; }
			set	{ _bPayFinish	= value; }
		}

		/// <summary>
		/// dtfSignContract and dttSignContract bound the contract-signing date in the same from/to
		/// pattern as the other ranges.
		/// </summary>
		private string	_dtfSignContract	= "1999-1-1";
		///<summary>
		///
		///	 	 	 
		///		合同签约日
		///
		///(CHAR1 VARCHAR2/DATE LONG)
		///</summary>
		public string	dtfSignContract
		{
			get	{ return _dtfSignContract; }
			set	{ _dtfSignContract	= value; }
		}

		private string	_dttSignContract	= "1999-1-1";
		///<summary>
		///
		///	 	 	 
		///		至
		///
		///(CHAR1 VARCHAR2/DATE LONG)
		///</summary>
		public string	dttSignContract
		{
			get	{ return _dttSignContract; }
			set	{ _dttSignContract	= value; }
		}

				#endregion

				#region Constructor
		/// <summary>
		/// Each call rebuilds every registration from scratch in the order written below.
		/// </summary>
		private CPara_stat320101()
		{
			// The two shared-collection fields come from the library Instance factories, while the
			// three Hashtable and ArrayList fields below are created fresh for this object.
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection	 = CQueryParaCollection.Instance();
			// _list maps each name to its CTableColumn, and _column_list maps each name to its
			// caption. _arraylist keeps names in registration order, which matches the index
			// passed to each CTableColumn.
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist   = new System.Collections.ArrayList();


			// Every entry below repeats four steps: add the ParaProperty, then add the name to the
			// ordered list, the caption table and the column table only when it is absent.
			// Hashtable.Add throws ArgumentException on a duplicate key, so the ContainsKey checks
			// stop a repeated name from aborting construction. The _propertycollection.Add call
			// has no such check.
			this._propertycollection.Add(new ParaProperty("CustOpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("CustOpCodes"))
			{
				this._arraylist.Add("CustOpCodes");
			}
			if(!this._column_list.ContainsKey("CustOpCodes"))
			{
				this._column_list.Add("CustOpCodes","业务员");
			}
			if(!this._list.ContainsKey("CustOpCodes"))
			{
				// The fourth argument is the column index. Inputs take 0 to 8 and results take 9
				// to 27, so an inserted entry needs the next number, and every later index must
				// shift to keep list order and index aligned. The empty second argument means the
				// column has no dictionary.
				this._list.Add("CustOpCodes",new CTableColumn("CustOpCodes","","VarChar",0));
			}
			// Registered as SqlDbType.DateTime while the property is a string, so the text has to
			// be a date the later conversion accepts, like the default.
			this._propertycollection.Add(new ParaProperty("BeginDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!this._arraylist.Contains("BeginDate"))
			{
				this._arraylist.Add("BeginDate");
			}
			if(!this._column_list.ContainsKey("BeginDate"))
			{
				this._column_list.Add("BeginDate","发票日期");
			}
			if(!this._list.ContainsKey("BeginDate"))
			{
				this._list.Add("BeginDate",new CTableColumn("BeginDate","","DateTime",1));
			}
			this._propertycollection.Add(new ParaProperty("EndDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!this._arraylist.Contains("EndDate"))
			{
				this._arraylist.Add("EndDate");
			}
			if(!this._column_list.ContainsKey("EndDate"))
			{
				this._column_list.Add("EndDate","至");
			}
			if(!this._list.ContainsKey("EndDate"))
			{
				this._list.Add("EndDate",new CTableColumn("EndDate","","DateTime",2));
			}
			// bNoAudit gets no dictionary and no query entry, unlike bPayFinish below.
			this._propertycollection.Add(new ParaProperty("bNoAudit",ParameterDirection.Input,SqlDbType.Char));
			if(!this._arraylist.Contains("bNoAudit"))
			{
				this._arraylist.Add("bNoAudit");
			}
			if(!this._column_list.ContainsKey("bNoAudit"))
			{
				this._column_list.Add("bNoAudit","含未审批");
			}
			if(!this._list.ContainsKey("bNoAudit"))
			{
				this._list.Add("bNoAudit",new CTableColumn("bNoAudit","","Char",3));
			}
			this._propertycollection.Add(new ParaProperty("dtfSettle",ParameterDirection.Input,SqlDbType.DateTime));
			if(!this._arraylist.Contains("dtfSettle"))
			{
				this._arraylist.Add("dtfSettle");
			}
			if(!this._column_list.ContainsKey("dtfSettle"))
			{
				this._column_list.Add("dtfSettle","预计收汇日");
			}
			if(!this._list.ContainsKey("dtfSettle"))
			{
				this._list.Add("dtfSettle",new CTableColumn("dtfSettle","","DateTime",4));
			}
			this._propertycollection.Add(new ParaProperty("dttSettle",ParameterDirection.Input,SqlDbType.DateTime));
			if(!this._arraylist.Contains("dttSettle"))
			{
				this._arraylist.Add("dttSettle");
			}
			if(!this._column_list.ContainsKey("dttSettle"))
			{
				this._column_list.Add("dttSettle","至");
			}
			if(!this._list.ContainsKey("dttSettle"))
			{
				this._list.Add("dttSettle",new CTableColumn("dttSettle","","DateTime",5));
			}
			this._propertycollection.Add(new ParaProperty("bPayFinish",ParameterDirection.Input,SqlDbType.Char));
			// A dictionary-backed column also gets a CQueryShowPara, built from a separate
			// CTableColumn with the same name, dictionary, type and index. If one copy changes,
			// the other must change with it. Only bPayFinish, CustOpCode and MoneyKind are
			// registered this way.
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("bPayFinish","DictBoolean","Char",6)));
			if(!this._arraylist.Contains("bPayFinish"))
			{
				this._arraylist.Add("bPayFinish");
			}
			if(!this._column_list.ContainsKey("bPayFinish"))
			{
				this._column_list.Add("bPayFinish","收款完成");
			}
			if(!this._list.ContainsKey("bPayFinish"))
			{
				this._list.Add("bPayFinish",new CTableColumn("bPayFinish","DictBoolean","Char",6));
			}
			this._propertycollection.Add(new ParaProperty("dtfSignContract",ParameterDirection.Input,SqlDbType.DateTime));
			if(!this._arraylist.Contains("dtfSignContract"))
			{
				this._arraylist.Add("dtfSignContract");
			}
			if(!this._column_list.ContainsKey("dtfSignContract"))
			{
				this._column_list.Add("dtfSignContract","合同签约日");
			}
			if(!this._list.ContainsKey("dtfSignContract"))
			{
				this._list.Add("dtfSignContract",new CTableColumn("dtfSignContract","","DateTime",7));
			}
			this._propertycollection.Add(new ParaProperty("dttSignContract",ParameterDirection.Input,SqlDbType.DateTime));
			if(!this._arraylist.Contains("dttSignContract"))
			{
				this._arraylist.Add("dttSignContract");
			}
			if(!this._column_list.ContainsKey("dttSignContract"))
			{
				this._column_list.Add("dttSignContract","至");
			}
			if(!this._list.ContainsKey("dttSignContract"))
			{
				this._list.Add("dttSignContract",new CTableColumn("dttSignContract","","DateTime",8));
			}
			// From here on, every entry uses ParameterDirection.ReturnValue, which marks a column
			// of the result rows rather than a filter value. InvoiceDate shares its caption with
			// the BeginDate filter.
			this._propertycollection.Add(new ParaProperty("InvoiceDate",ParameterDirection.ReturnValue,SqlDbType.DateTime));
			if(!this._arraylist.Contains("InvoiceDate"))
			{
				this._arraylist.Add("InvoiceDate");
			}
			if(!this._column_list.ContainsKey("InvoiceDate"))
			{
				this._column_list.Add("InvoiceDate","发票日期");
			}
			if(!this._list.ContainsKey("InvoiceDate"))
			{
				this._list.Add("InvoiceDate",new CTableColumn("InvoiceDate","","DateTime",9));
			}
			// The singular CustOpCode is the result column, and the DictUser dictionary is
			// attached here. The CustOpCodes filter above is registered with no dictionary.
			this._propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode","DictUser","VarChar",10)));
			if(!this._arraylist.Contains("CustOpCode"))
			{
				this._arraylist.Add("CustOpCode");
			}
			if(!this._column_list.ContainsKey("CustOpCode"))
			{
				this._column_list.Add("CustOpCode","业务员");
			}
			if(!this._list.ContainsKey("CustOpCode"))
			{
				this._list.Add("CustOpCode",new CTableColumn("CustOpCode","DictUser","VarChar",10));
			}
			this._propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!this._arraylist.Contains("CustName"))
			{
				this._arraylist.Add("CustName");
			}
			if(!this._column_list.ContainsKey("CustName"))
			{
				this._column_list.Add("CustName","客户名称");
			}
			if(!this._list.ContainsKey("CustName"))
			{
				this._list.Add("CustName",new CTableColumn("CustName","","VarChar",11));
			}
			this._propertycollection.Add(new ParaProperty("InvoiceNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!this._arraylist.Contains("InvoiceNo"))
			{
				this._arraylist.Add("InvoiceNo");
			}
			if(!this._column_list.ContainsKey("InvoiceNo"))
			{
				this._column_list.Add("InvoiceNo","发票号码");
			}
			if(!this._list.ContainsKey("InvoiceNo"))
			{
				this._list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",12));
			}
			// MoneyKind is the currency of the amount columns and is displayed through
			// DictCurrency.
			this._propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","VarChar",13)));
			if(!this._arraylist.Contains("MoneyKind"))
			{
				this._arraylist.Add("MoneyKind");
			}
			if(!this._column_list.ContainsKey("MoneyKind"))
			{
				this._column_list.Add("MoneyKind","币种");
			}
			if(!this._list.ContainsKey("MoneyKind"))
			{
				this._list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","VarChar",13));
			}
			// Amount columns come in pairs: the figure in the row's currency, then a counterpart
			// captioned as RMB. For example, DueFrom is 14 and DueFromRMB is 15. All of them are
			// SqlDbType.Decimal.
			this._propertycollection.Add(new ParaProperty("DueFrom",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!this._arraylist.Contains("DueFrom"))
			{
				this._arraylist.Add("DueFrom");
			}
			if(!this._column_list.ContainsKey("DueFrom"))
			{
				this._column_list.Add("DueFrom","应收货款");
			}
			if(!this._list.ContainsKey("DueFrom"))
			{
				this._list.Add("DueFrom",new CTableColumn("DueFrom","","Decimal",14));
			}
			this._propertycollection.Add(new ParaProperty("DueFromRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!this._arraylist.Contains("DueFromRMB"))
			{
				this._arraylist.Add("DueFromRMB");
			}
			if(!this._column_list.ContainsKey("DueFromRMB"))
			{
				this._column_list.Add("DueFromRMB","人民币应收");
			}
			if(!this._list.ContainsKey("DueFromRMB"))
			{
				this._list.Add("DueFromRMB",new CTableColumn("DueFromRMB","","Decimal",15));
			}
			this._propertycollection.Add(new ParaProperty("ReceivedMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!this._arraylist.Contains("ReceivedMoney"))
			{
				this._arraylist.Add("ReceivedMoney");
			}
			if(!this._column_list.ContainsKey("ReceivedMoney"))
			{
				this._column_list.Add("ReceivedMoney","已收货款");
			}
			if(!this._list.ContainsKey("ReceivedMoney"))
			{
				this._list.Add("ReceivedMoney",new CTableColumn("ReceivedMoney","","Decimal",16));
			}
			this._propertycollection.Add(new ParaProperty("RevMoneyRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!this._arraylist.Contains("RevMoneyRMB"))
			{
				this._arraylist.Add("RevMoneyRMB");
			}
			if(!this._column_list.ContainsKey("RevMoneyRMB"))
			{
				this._column_list.Add("RevMoneyRMB","人民币已收");
			}
			if(!this._list.ContainsKey("RevMoneyRMB"))
			{
				this._list.Add("RevMoneyRMB",new CTableColumn("RevMoneyRMB","","Decimal",17));
			}
			// PayForCust and PayCustRMB, the customer-compensation pair at 18 and 19, sit between
			// the received pair and the uncollected pair.
			this._propertycollection.Add(new ParaProperty("PayForCust",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!this._arraylist.Contains("PayForCust"))
			{
				this._arraylist.Add("PayForCust");
			}
			if(!this._column_list.ContainsKey("PayForCust"))
			{
				this._column_list.Add("PayForCust","赔偿客户 ");
			}
			if(!this._list.ContainsKey("PayForCust"))
			{
				this._list.Add("PayForCust",new CTableColumn("PayForCust","","Decimal",18));
			}
			this._propertycollection.Add(new ParaProperty("PayCustRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!this._arraylist.Contains("PayCustRMB"))
			{
				this._arraylist.Add("PayCustRMB");
			}
			if(!this._column_list.ContainsKey("PayCustRMB"))
			{
				this._column_list.Add("PayCustRMB","人民币赔偿");
			}
			if(!this._list.ContainsKey("PayCustRMB"))
			{
				this._list.Add("PayCustRMB",new CTableColumn("PayCustRMB","","Decimal",19));
			}
			// NoReceiveMoney and NoRevMoneyRMB hold the uncollected amounts at 20 and 21.
			this._propertycollection.Add(new ParaProperty("NoReceiveMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!this._arraylist.Contains("NoReceiveMoney"))
			{
				this._arraylist.Add("NoReceiveMoney");
			}
			if(!this._column_list.ContainsKey("NoReceiveMoney"))
			{
				this._column_list.Add("NoReceiveMoney","未收货款");
			}
			if(!this._list.ContainsKey("NoReceiveMoney"))
			{
				this._list.Add("NoReceiveMoney",new CTableColumn("NoReceiveMoney","","Decimal",20));
			}
			this._propertycollection.Add(new ParaProperty("NoRevMoneyRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!this._arraylist.Contains("NoRevMoneyRMB"))
			{
				this._arraylist.Add("NoRevMoneyRMB");
			}
			if(!this._column_list.ContainsKey("NoRevMoneyRMB"))
			{
				this._column_list.Add("NoRevMoneyRMB","人民币未收");
			}
			if(!this._list.ContainsKey("NoRevMoneyRMB"))
			{
				this._list.Add("NoRevMoneyRMB",new CTableColumn("NoRevMoneyRMB","","Decimal",21));
			}
			this._propertycollection.Add(new ParaProperty("GWBankFee",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!this._arraylist.Contains("GWBankFee"))
			{
				this._arraylist.Add("GWBankFee");
			}
			if(!this._column_list.ContainsKey("GWBankFee"))
			{
				this._column_list.Add("GWBankFee","国外银行费");
			}
			if(!this._list.ContainsKey("GWBankFee"))
			{
				this._list.Add("GWBankFee",new CTableColumn("GWBankFee","","Decimal",22));
			}
			this._propertycollection.Add(new ParaProperty("GWBankFeeRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!this._arraylist.Contains("GWBankFeeRMB"))
			{
				this._arraylist.Add("GWBankFeeRMB");
			}
			if(!this._column_list.ContainsKey("GWBankFeeRMB"))
			{
				this._column_list.Add("GWBankFeeRMB","人民币国外银行费");
			}
			if(!this._list.ContainsKey("GWBankFeeRMB"))
			{
				this._list.Add("GWBankFeeRMB",new CTableColumn("GWBankFeeRMB","","Decimal",23));
			}
			// GNBankFee, the domestic bank fee, is the only amount column registered without an
			// RMB counterpart.
			this._propertycollection.Add(new ParaProperty("GNBankFee",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!this._arraylist.Contains("GNBankFee"))
			{
				this._arraylist.Add("GNBankFee");
			}
			if(!this._column_list.ContainsKey("GNBankFee"))
			{
				this._column_list.Add("GNBankFee","国内银行费");
			}
			if(!this._list.ContainsKey("GNBankFee"))
			{
				this._list.Add("GNBankFee",new CTableColumn("GNBankFee","","Decimal",24));
			}
			// ContractNo is the only text column among the amounts. It sits at 25, between the
			// bank fees and the actual receipts.
			this._propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!this._arraylist.Contains("ContractNo"))
			{
				this._arraylist.Add("ContractNo");
			}
			if(!this._column_list.ContainsKey("ContractNo"))
			{
				this._column_list.Add("ContractNo","外销合同号");
			}
			if(!this._list.ContainsKey("ContractNo"))
			{
				this._list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",25));
			}
			this._propertycollection.Add(new ParaProperty("FactRevMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!this._arraylist.Contains("FactRevMoney"))
			{
				this._arraylist.Add("FactRevMoney");
			}
			if(!this._column_list.ContainsKey("FactRevMoney"))
			{
				this._column_list.Add("FactRevMoney","实收货款");
			}
			if(!this._list.ContainsKey("FactRevMoney"))
			{
				this._list.Add("FactRevMoney",new CTableColumn("FactRevMoney","","Decimal",26));
			}
			// FactRevRMB at 27 is the last index, so the ordered list ends with twenty-eight
			// names.
			this._propertycollection.Add(new ParaProperty("FactRevRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!this._arraylist.Contains("FactRevRMB"))
			{
				this._arraylist.Add("FactRevRMB");
			}
			if(!this._column_list.ContainsKey("FactRevRMB"))
			{
				this._column_list.Add("FactRevRMB","人民币实收");
			}
			if(!this._list.ContainsKey("FactRevRMB"))
			{
				this._list.Add("FactRevRMB",new CTableColumn("FactRevRMB","","Decimal",27));
			}
		}

		/// <summary>
		/// Each call returns a new object with its defaults restored and its collections rebuilt.
		/// No object is cached here.
		/// </summary>
		public static CPara_stat320101 Instance()
		{
			return new CPara_stat320101();
		}
				#endregion
    }

}
