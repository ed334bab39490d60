/*
 * Describes the parameters and monthly result columns of a statistics query by filling lookup
 * tables in a private constructor that only Instance invokes. Each block registers a name, its
 * ParameterDirection and its SqlDbType in _propertycollection. It also records the name in the
 * ordered _arraylist, its caption in _column_list and a CTableColumn with type text and position
 * index in _list. Seven inputs are backed by properties; the ReturnValue blocks describe result
 * columns only. The duplicate MoneyKind registration reaches the two collections, but the guards
 * keep it out of the three maps.
 */
using EvlaRa.DataLib;
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Bill
{
    public class CPara_stat310303 : CParaBase
    {
		/// <summary>
		/// Defaults to 0, matching its SqlDbType.Int registration.
		/// </summary>
		private int _ProducerName;
		public int ProducerName { get { return _ProducerName;} set {_ProducerName = value;} }

		public string dtfNotice { get { return _dtfNotice; } set { _dtfNotice = value; } }
		/// <summary>
		/// Both date ranges are stored as strings though registered as DateTime, and they read
		/// "1999-1-1" until assigned.
		/// </summary>
		private string _dtfNotice = "1999-1-1";		
		public string dttNotice { get { return _dttNotice; } set { _dttNotice = value; } }
		private string _dttNotice = "1999-1-1";		
		public string CustOpCodes { get { return _CustOpCodes; } set { _CustOpCodes = value; } }
		/// <summary>
		/// Starts as an empty string rather than null.
		/// </summary>
		private string _CustOpCodes ="";
		public string dtfSend { get { return _dtfSend; } set { _dtfSend = value; } }
		private string _dtfSend = "1999-1-1";		
		public string dttSend { get { return _dttSend; } set { _dttSend = value; } }
		private string _dttSend = "1999-1-1";		
		public string MoneyKind { get { return _MoneyKind; } set { _MoneyKind = value; } }
		private string _MoneyKind ="";
		#region Init
		/// <summary>
		/// Being private, this constructor runs only through Instance.
		/// </summary>
		private CPara_stat310303()
        {
            _propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
            // The maps and list are created fresh per object, so their guards only ever see this
            // constructor's own additions.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			#region _propertycollection.Add
			#region ProducerName
			// The blocks run in a fixed order, and the CTableColumn index rises by one per block,
			// from 0 here to 11 at NoticeRate.
			_propertycollection.Add(new ParaProperty("ProducerName",ParameterDirection.Input,SqlDbType.Int));
			// The guards keep names unique in the ArrayList and stop Hashtable.Add from throwing
			// ArgumentException on a repeated key.
			if(!_arraylist.Contains("ProducerName")){ _arraylist.Add("ProducerName"); }
			if(!_column_list.ContainsKey("ProducerName")){ _column_list.Add("ProducerName","厂商名称"); }
			if ( !_list.ContainsKey("ProducerName")) { _list.Add("ProducerName",new CTableColumn("ProducerName","","Int",0));}
			#endregion
			#region dtfNotice
			_propertycollection.Add(new ParaProperty("dtfNotice",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfNotice")){ _arraylist.Add("dtfNotice"); }
			if(!_column_list.ContainsKey("dtfNotice")){ _column_list.Add("dtfNotice","开票日期"); }
			if ( !_list.ContainsKey("dtfNotice")) { _list.Add("dtfNotice",new CTableColumn("dtfNotice","","DateTime",1));}
			#endregion
			#region dttNotice
			_propertycollection.Add(new ParaProperty("dttNotice",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dttNotice")){ _arraylist.Add("dttNotice"); }
			if(!_column_list.ContainsKey("dttNotice")){ _column_list.Add("dttNotice","至"); }
			if ( !_list.ContainsKey("dttNotice")) { _list.Add("dttNotice",new CTableColumn("dttNotice","","DateTime",2));}
			#endregion
			#region CustOpCodes
			_propertycollection.Add(new ParaProperty("CustOpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCodes")){ _arraylist.Add("CustOpCodes"); }
			if(!_column_list.ContainsKey("CustOpCodes")){ _column_list.Add("CustOpCodes","业务员"); }
			if ( !_list.ContainsKey("CustOpCodes")) { _list.Add("CustOpCodes",new CTableColumn("CustOpCodes","","VarChar",3));}
			#endregion
			#region dtfSend
			_propertycollection.Add(new ParaProperty("dtfSend",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfSend")){ _arraylist.Add("dtfSend"); }
			if(!_column_list.ContainsKey("dtfSend")){ _column_list.Add("dtfSend","发出日期"); }
			if ( !_list.ContainsKey("dtfSend")) { _list.Add("dtfSend",new CTableColumn("dtfSend","","DateTime",4));}
			#endregion
			#region dttSend
			_propertycollection.Add(new ParaProperty("dttSend",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dttSend")){ _arraylist.Add("dttSend"); }
			if(!_column_list.ContainsKey("dttSend")){ _column_list.Add("dttSend","至"); }
			if ( !_list.ContainsKey("dttSend")) { _list.Add("dttSend",new CTableColumn("dttSend","","DateTime",5));}
			#endregion
			#region MoneyKind
			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.VarChar));
			// MoneyKind is the only name here whose CTableColumn has a non-empty second argument,
			// and it is the only one also added to _qurycollection.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","VarChar",6)));
			if(!_arraylist.Contains("MoneyKind")){ _arraylist.Add("MoneyKind"); }
			if(!_column_list.ContainsKey("MoneyKind")){ _column_list.Add("MoneyKind","币种"); }
			if ( !_list.ContainsKey("MoneyKind")) { _list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","VarChar",6));}
			#endregion
			#region sMonth
			// sMonth opens the ReturnValue section, which marks result columns that have no
			// backing property.
			_propertycollection.Add(new ParaProperty("sMonth",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("sMonth")){ _arraylist.Add("sMonth"); }
			if(!_column_list.ContainsKey("sMonth")){ _column_list.Add("sMonth","月份"); }
			if ( !_list.ContainsKey("sMonth")) { _list.Add("sMonth",new CTableColumn("sMonth","","VarChar",7));}
			#endregion
			#region NoticeNum
			_propertycollection.Add(new ParaProperty("NoticeNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("NoticeNum")){ _arraylist.Add("NoticeNum"); }
			if(!_column_list.ContainsKey("NoticeNum")){ _column_list.Add("NoticeNum","开票数量"); }
			if ( !_list.ContainsKey("NoticeNum")) { _list.Add("NoticeNum",new CTableColumn("NoticeNum","","Int",8));}
			#endregion
			#region MoneyKind
			// This second MoneyKind is added unconditionally to _propertycollection and
			// _qurycollection, but the guards skip it everywhere else. _list keeps the VarChar
			// entry at index 6, so its 11 entries are numbered 0 to 8, 10 and 11.
			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",9)));
			if(!_arraylist.Contains("MoneyKind")){ _arraylist.Add("MoneyKind"); }
			if(!_column_list.ContainsKey("MoneyKind")){ _column_list.Add("MoneyKind","币种"); }
			if ( !_list.ContainsKey("MoneyKind")) { _list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",9));}
			#endregion
			#region sumMoney
			_propertycollection.Add(new ParaProperty("sumMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("sumMoney")){ _arraylist.Add("sumMoney"); }
			if(!_column_list.ContainsKey("sumMoney")){ _column_list.Add("sumMoney","开票金额"); }
			if ( !_list.ContainsKey("sumMoney")) { _list.Add("sumMoney",new CTableColumn("sumMoney","","Decimal",10));}
			#endregion
			#region NoticeRate
			// NoticeRate is the last name appended, so _arraylist ends with 11 distinct names in
			// block order.
			_propertycollection.Add(new ParaProperty("NoticeRate",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("NoticeRate")){ _arraylist.Add("NoticeRate"); }
			if(!_column_list.ContainsKey("NoticeRate")){ _column_list.Add("NoticeRate","开票比率(%)"); }
			if ( !_list.ContainsKey("NoticeRate")) { _list.Add("NoticeRate",new CTableColumn("NoticeRate","","Decimal",11));}
			#endregion
			#endregion
        }
		#endregion
		#region Instance
		/// <summary>
		/// Returns a new object each time, so every call repeats all registrations.
		/// </summary>
		public static CPara_stat310303 Instance()
        {
            return new CPara_stat310303();
        }
		#endregion
    }

}
