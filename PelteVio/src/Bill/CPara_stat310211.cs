/*
 * Describes the query parameters of one statistics report. Input filters are kept in typed
 * properties; output columns are declared only in metadata. The private constructor fills the
 * inherited collections with each parameter's SQL direction and type, a display label, a column
 * descriptor with a position index and, for dictionary-backed fields, a lookup entry. Callers
 * obtain objects only through Instance(), then set the filter properties.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
	/// <summary>
	/// Summary description for CPara_stat310211.
	/// </summary>
	public class CPara_stat310211 : CParaBase
	{
		/// <summary>
		/// Filter values held by the public properties below; text filters default to the empty
		/// string and CustID to 0, and the setters store whatever they receive without checking it.
		/// </summary>
		private string _OpCode = "";
		private int _CustID = 0;
		private string _SettleMode = "";
		private string _TransMode = "";
		/// <summary>
		/// Date filters are kept as strings, not DateTime, even though their ParaProperty entries
		/// declare SqlDbType.DateTime; each starts as "1999-1-1" until a caller assigns a value.
		/// </summary>
		private string _dtfInvoice = "1999-1-1";
		private string _dttInvoice = "1999-1-1";
		private string _StartPlace = "";
		private string _EndPlace = "";
		private string _PriceTerm = "";
		/// <summary>
		/// CreateTimeB and CreateTimeE bound a second date range, parallel to dtfInvoice and
		/// dttInvoice, with the same string default.
		/// </summary>
		private string _CreateTimeB = "1999-1-1";
		private string _CreateTimeE = "1999-1-1";
		private string _GoodsCode = "";
		private string _GoodsCName = "";
		/// <summary>
		/// Each property reads and writes its backing field directly, so a value set here is what
		/// the object holds afterwards.
		/// </summary>
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode = value;}
		}

		public int CustID
		{
			get{return _CustID;}
			set{_CustID = value;}
		}

		public string SettleMode
		{
			get{return _SettleMode;}
			set{_SettleMode = value;}
		}

		public string TransMode
		{
			get{return _TransMode;}
			set{_TransMode = value;}
		}
		public string dtfInvoice
		{
			get{return _dtfInvoice;}
			set{_dtfInvoice = value;}
		}
		public string dttInvoice
		{
			get{return _dttInvoice;}
			set{_dttInvoice = value;}
		}
		public string StartPlace
		{
			get{return _StartPlace;}
			set{_StartPlace = value;}
		}

		public string EndPlace
		{
			get{return _EndPlace;}
			set{_EndPlace = value;}
		}

		public string PriceTerm
		{
			get{return _PriceTerm;}
			set{_PriceTerm = value;}
		}

		public string CreateTimeB
		{
			get{return _CreateTimeB;}
			set{_CreateTimeB = value;}
		}
		public string CreateTimeE
		{
			get{return _CreateTimeE;}
			set{_CreateTimeE = value;}
		}

		public string GoodsCode
		{
			get{return _GoodsCode;}
			set{_GoodsCode = value;}
		}

		public string GoodsCName
		{
			get{return _GoodsCName;}
			set{_GoodsCName = value;}
		}
		/// <summary>
		/// Private, so Instance() is the only way to create the object; every call runs this whole
		/// registration sequence again.
		/// </summary>
		private CPara_stat310211()
		{
			// The property and query collections come from their own Instance() factories; the
			// three containers below are freshly allocated for this object.
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();
			// _list maps a parameter name to its CTableColumn, _column_list maps the name to its
			// display label, and _arraylist records names in the order they are first registered.
			this._list = new Hashtable();
			this._column_list = new Hashtable() ;
			this._arraylist = new ArrayList() ;

			//input propertys
			this._propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			// Each parameter block repeats the same four steps: declare direction and SqlDbType,
			// then add the name, label and column descriptor only if the key is absent.
			// Hashtable.Add throws on a duplicate key, so the ContainsKey guards are what let a
			// name be registered twice without an exception.
			if (! this._arraylist.Contains ("OpCode") ) this._arraylist.Add ("OpCode");
			if (! this._column_list.ContainsKey ("OpCode")) this._column_list.Add ("OpCode" , "业务员");
			// The last CTableColumn argument is the column's position index; input filters take 0
			// through 12 in declaration order, and an empty second argument marks a column with no
			// lookup dictionary.
			if (! this._list.ContainsKey ("OpCode")) this._list.Add ("OpCode" , new CTableColumn( "OpCode" , "" , "VarChar",0));

			this._propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
			if (! this._arraylist.Contains ("CustID") ) this._arraylist.Add ("CustID");
			if (! this._column_list.ContainsKey ("CustID")) this._column_list.Add ("CustID" , "客户");
			if (! this._list.ContainsKey ("CustID")) this._list.Add ("CustID" , new CTableColumn( "CustID" , "" , "Int",1));

			this._propertycollection.Add(new ParaProperty("SettleMode", ParameterDirection.Input, SqlDbType.VarChar));
			// Fields backed by a lookup dictionary, such as DictPayMode here, also get a
			// CQueryShowPara entry in the query collection; plain text, number and date filters
			// are registered without one.
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( "SettleMode" , "DictPayMode" , "VarChar",2)));
			if (! this._arraylist.Contains ("SettleMode") ) this._arraylist.Add ("SettleMode");
			if (! this._column_list.ContainsKey ("SettleMode")) this._column_list.Add ("SettleMode" , "结汇方式");
			if (! this._list.ContainsKey ("SettleMode")) this._list.Add ("SettleMode" , new CTableColumn( "SettleMode" , "DictPayMode" , "VarChar",2));

			this._propertycollection.Add(new ParaProperty("TransMode", ParameterDirection.Input, SqlDbType.VarChar));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( "TransMode" , "DictTransMode" , "VarChar",3)));
			if (! this._arraylist.Contains ("TransMode") ) this._arraylist.Add ("TransMode");
			if (! this._column_list.ContainsKey ("TransMode")) this._column_list.Add ("TransMode" , "运输方式");
			if (! this._list.ContainsKey ("TransMode")) this._list.Add ("TransMode" , new CTableColumn( "TransMode" , "DictTransMode" , "VarChar",3));

			this._propertycollection.Add(new ParaProperty("dtfInvoice", ParameterDirection.Input, SqlDbType.DateTime));
			if (! this._arraylist.Contains ("dtfInvoice") ) this._arraylist.Add ("dtfInvoice");
			if (! this._column_list.ContainsKey ("dtfInvoice")) this._column_list.Add ("dtfInvoice" , "发票日期");
			if (! this._list.ContainsKey ("dtfInvoice")) this._list.Add ("dtfInvoice" , new CTableColumn( "dtfInvoice" , "" , "DateTime",4));

			this._propertycollection.Add(new ParaProperty("dttInvoice", ParameterDirection.Input, SqlDbType.DateTime));
			if (! this._arraylist.Contains ("dttInvoice") ) this._arraylist.Add ("dttInvoice");
			// The range-end dates (dttInvoice and later CreateTimeE) use the short label "至", so
			// each end is shown next to its start column's label rather than with a full name of
			// its own.
			if (! this._column_list.ContainsKey ("dttInvoice")) this._column_list.Add ("dttInvoice" , "至");
			if (! this._list.ContainsKey ("dttInvoice")) this._list.Add ("dttInvoice" , new CTableColumn( "dttInvoice" , "" , "DateTime",5));

			this._propertycollection.Add(new ParaProperty("StartPlace", ParameterDirection.Input, SqlDbType.VarChar));
			// StartPlace and EndPlace each pair a VarChar parameter with their own dictionary,
			// DictStartPlace and DictEndPlace, in both the query entry and the column descriptor.
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( "StartPlace" , "DictStartPlace" , "VarChar",6)));
			if (! this._arraylist.Contains ("StartPlace") ) this._arraylist.Add ("StartPlace");
			if (! this._column_list.ContainsKey ("StartPlace")) this._column_list.Add ("StartPlace" , "起运地");
			if (! this._list.ContainsKey ("StartPlace")) this._list.Add ("StartPlace" , new CTableColumn( "StartPlace" , "DictStartPlace" , "VarChar",6));

			this._propertycollection.Add(new ParaProperty("EndPlace", ParameterDirection.Input, SqlDbType.VarChar));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( "EndPlace" , "DictEndPlace" , "VarChar",7)));
			if (! this._arraylist.Contains ("EndPlace") ) this._arraylist.Add ("EndPlace");
			if (! this._column_list.ContainsKey ("EndPlace")) this._column_list.Add ("EndPlace" , "目的地");
			if (! this._list.ContainsKey ("EndPlace")) this._list.Add ("EndPlace" , new CTableColumn( "EndPlace" , "DictEndPlace" , "VarChar",7));

			this._propertycollection.Add(new ParaProperty("PriceTerm", ParameterDirection.Input, SqlDbType.VarChar));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( "PriceTerm" , "DictPriceTerm" , "VarChar",8)));
			if (! this._arraylist.Contains ("PriceTerm") ) this._arraylist.Add ("PriceTerm");
			if (! this._column_list.ContainsKey ("PriceTerm")) this._column_list.Add ("PriceTerm" , "价格术语");
			if (! this._list.ContainsKey ("PriceTerm")) this._list.Add ("PriceTerm" , new CTableColumn( "PriceTerm" , "DictPriceTerm" , "VarChar",8));

			this._propertycollection.Add(new ParaProperty("CreateTimeB", ParameterDirection.Input, SqlDbType.DateTime));
			if (! this._arraylist.Contains ("CreateTimeB") ) this._arraylist.Add ("CreateTimeB");
			if (! this._column_list.ContainsKey ("CreateTimeB")) this._column_list.Add ("CreateTimeB" , "制单日期");
			if (! this._list.ContainsKey ("CreateTimeB")) this._list.Add ("CreateTimeB" , new CTableColumn( "CreateTimeB" , "" , "DateTime",9));

			this._propertycollection.Add(new ParaProperty("CreateTimeE", ParameterDirection.Input, SqlDbType.DateTime));
			if (! this._arraylist.Contains ("CreateTimeE") ) this._arraylist.Add ("CreateTimeE");
			if (! this._column_list.ContainsKey ("CreateTimeE")) this._column_list.Add ("CreateTimeE" , "至");
			if (! this._list.ContainsKey ("CreateTimeE")) this._list.Add ("CreateTimeE" , new CTableColumn( "CreateTimeE" , "" , "DateTime",10));

			this._propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (! this._arraylist.Contains ("GoodsCode") ) this._arraylist.Add ("GoodsCode");
			if (! this._column_list.ContainsKey ("GoodsCode")) this._column_list.Add ("GoodsCode" , "产品编码");
			if (! this._list.ContainsKey ("GoodsCode")) this._list.Add ("GoodsCode" , new CTableColumn( "GoodsCode" , "" , "VarChar",11));

			this._propertycollection.Add(new ParaProperty("GoodsCName", ParameterDirection.Input, SqlDbType.VarChar));
			if (! this._arraylist.Contains ("GoodsCName") ) this._arraylist.Add ("GoodsCName");
			if (! this._column_list.ContainsKey ("GoodsCName")) this._column_list.Add ("GoodsCName" , "中文名称");
			if (! this._list.ContainsKey ("GoodsCName")) this._list.Add ("GoodsCName" , new CTableColumn( "GoodsCName" , "" , "VarChar",12));
			//output propertys
			this._propertycollection.Add(new ParaProperty("PriceTerm", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			// PriceTerm is registered a second time, now with direction ReturnValue and index 13.
			// The property and query collections get these new entries unconditionally, but the
			// guarded _arraylist, _column_list and _list already hold the input-block entries, so
			// those keep index 8 and the first label. Example: _list["PriceTerm"] still has index
			// 8 after this block runs.
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( "PriceTerm" , "DictPriceTerm" , "VarChar",13)));
			if (! this._arraylist.Contains ("PriceTerm") ) this._arraylist.Add ("PriceTerm");
			if (! this._column_list.ContainsKey ("PriceTerm")) this._column_list.Add ("PriceTerm" , "价格术语");
			if (! this._list.ContainsKey ("PriceTerm")) this._list.Add ("PriceTerm" , new CTableColumn( "PriceTerm" , "DictPriceTerm" , "VarChar",13));

			// The remaining blocks declare result columns with direction ReturnValue; none has a
			// backing field or public property, so they exist only as metadata in the collections.
			this._propertycollection.Add(new ParaProperty("GoodsNum", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (! this._arraylist.Contains ("GoodsNum") ) this._arraylist.Add ("GoodsNum");
			if (! this._column_list.ContainsKey ("GoodsNum")) this._column_list.Add ("GoodsNum" , "结汇数量");
			if (! this._list.ContainsKey ("GoodsNum")) this._list.Add ("GoodsNum" , new CTableColumn( "GoodsNum" , "" , "Decimal",15));

			this._propertycollection.Add(new ParaProperty("SettleNum", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (! this._arraylist.Contains ("SettleNum") ) this._arraylist.Add ("SettleNum");
			if (! this._column_list.ContainsKey ("SettleNum")) this._column_list.Add ("SettleNum" , "结汇次数");
			if (! this._list.ContainsKey ("SettleNum")) this._list.Add ("SettleNum" , new CTableColumn( "SettleNum" , "" , "Int",16));

			// SettlePercent is declared Decimal, and its label marks the value as a percentage.
			this._propertycollection.Add(new ParaProperty("SettlePercent", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (! this._arraylist.Contains ("SettlePercent") ) this._arraylist.Add ("SettlePercent");
			if (! this._column_list.ContainsKey ("SettlePercent")) this._column_list.Add ("SettlePercent" , "金额比例(%)");
			if (! this._list.ContainsKey ("SettlePercent")) this._list.Add ("SettlePercent" , new CTableColumn( "SettlePercent" , "" , "Decimal",17));

			this._propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.ReturnValue, SqlDbType.Int));
			// MoneyKind is the only new output column with a lookup dictionary, DictCurrency, so
			// it alone among these result columns gets a CQueryShowPara entry. Its Int type
			// matches that entry's column descriptor.
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( "MoneyKind" , "DictCurrency" , "Int",18)));
			if (! this._arraylist.Contains ("MoneyKind") ) this._arraylist.Add ("MoneyKind");
			if (! this._column_list.ContainsKey ("MoneyKind")) this._column_list.Add ("MoneyKind" , "币种");
			if (! this._list.ContainsKey ("MoneyKind")) this._list.Add ("MoneyKind" , new CTableColumn( "MoneyKind" , "DictCurrency" , "Int",18));

			// TotalMoney, FCTotalMoney and FTotalMoney are three separate Decimal totals, each
			// with its own label, rather than one amount plus a currency field.
			this._propertycollection.Add(new ParaProperty("TotalMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (! this._arraylist.Contains ("TotalMoney") ) this._arraylist.Add ("TotalMoney");
			if (! this._column_list.ContainsKey ("TotalMoney")) this._column_list.Add ("TotalMoney" , "人民币总额");
			if (! this._list.ContainsKey ("TotalMoney")) this._list.Add ("TotalMoney" , new CTableColumn( "TotalMoney" , "" , "Decimal",18));

			this._propertycollection.Add(new ParaProperty("FCTotalMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (! this._arraylist.Contains ("FCTotalMoney") ) this._arraylist.Add ("FCTotalMoney");
			if (! this._column_list.ContainsKey ("FCTotalMoney")) this._column_list.Add ("FCTotalMoney" , "总金额");
			if (! this._list.ContainsKey ("FCTotalMoney")) this._list.Add ("FCTotalMoney" , new CTableColumn( "FCTotalMoney" , "" , "Decimal",19));

			this._propertycollection.Add(new ParaProperty("FTotalMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (! this._arraylist.Contains ("FTotalMoney") ) this._arraylist.Add ("FTotalMoney");
			if (! this._column_list.ContainsKey ("FTotalMoney")) this._column_list.Add ("FTotalMoney" , "美元总额");
			if (! this._list.ContainsKey ("FTotalMoney")) this._list.Add ("FTotalMoney" , new CTableColumn( "FTotalMoney" , "" , "Decimal",20));
		}

		/// <summary>
		/// Returns a new, fully registered instance on every call rather than a shared one, so
		/// filter values set on one object do not appear on another.
		/// </summary>
		public static CPara_stat310211 Instance()
		{
			return new CPara_stat310211() ;
		}
	}
}
