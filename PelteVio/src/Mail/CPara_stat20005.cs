/*
 * Builds the parameter description for a mail statistics query whose result rows are grouped by
 * country or region. A private constructor registers fifteen named parameters in the same order,
 * each in four inherited collections: a typed ParaProperty, an ordered name list, a display label
 * and a CTableColumn with an ordinal. The seven input filters also get C# properties that hold
 * their values. Callers get an instance only through Instance().
 */
using System;
using EvlaRa.DataLib;
namespace PelteVio.Mail
{
	public class CPara_stat20005:CParaBase
	{
		/// <summary>
		/// Backing fields for the seven input parameters, named the same as their registrations.
		/// The four dates default to the text "1999-1-1", kept as strings although they are
		/// registered as SqlDbType.DateTime.
		/// </summary>
		private string _OpCodes="";
		private string _DateSendF="1999-1-1";
		private string _DateSendT="1999-1-1";
		private string _CustTypes="";
		private string _DateRevF="1999-1-1";
		private string _DateRevT="1999-1-1";
		/// <summary>
		/// Defaults to the character '0', which fits the single-character SqlDbType.Char
		/// registration below.
		/// </summary>
		private char _bIncludeGarbge='0';
		public string OpCodes
		{get{return _OpCodes;}set{_OpCodes=value;}}
		public string DateSendF
		{get{return _DateSendF;}set{_DateSendF=value;}}
		public string DateSendT
		{get{return _DateSendT;}set{_DateSendT=value;}}
		public string CustTypes
		{get{return _CustTypes;}set{_CustTypes=value;}}
		public string DateRevF
		{get{return _DateRevF;}set{_DateRevF=value;}}
		public string DateRevT
		{get{return _DateRevT;}set{_DateRevT=value;}}
		public char bIncludeGarbge
		{get{return _bIncludeGarbge;}set{_bIncludeGarbge=value;}}
		/// <summary>
		/// The constructor is private, so Instance() is the only way to get an object, and each one
		/// runs the full registration.
		/// </summary>
		private CPara_stat20005()
		{
			_propertycollection=ParaPropertyCollection.Instance();				//生成参数属性集合
			_qurycollection=CQueryParaCollection.Instance();					//生成参数查询集合
			// These three collections are created new per instance: _list holds each CTableColumn,
			// _column_list holds each display label, and _arraylist keeps the registration order.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// Every parameter takes the same four steps. The CTableColumn ordinal equals the
			// name's index in _arraylist, from 0 (OpCodes) to 14 (NoReplyNum). Adding one means
			// repeating all four steps with ordinal 15.
			_propertycollection.Add(new ParaProperty("OpCodes",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// The fifteen names are unique and the collections start empty, so each guard passes.
			// The guards only prevent Hashtable.Add from throwing if a name were ever registered
			// twice.
			if (!_arraylist.Contains("OpCodes"))	
				 _arraylist.Add("OpCodes");
			if ((!_column_list.ContainsKey("OpCodes")))
				_column_list.Add("OpCodes","操作员");
			if ((!_list.ContainsKey("OpCodes")))
				_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",0));
			// Send-date range start; the end, DateSendT, has ordinal 2.
			_propertycollection.Add(new ParaProperty("DateSendF",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("DateSendF"))	
				 _arraylist.Add("DateSendF");
			if ((!_column_list.ContainsKey("DateSendF")))
				_column_list.Add("DateSendF","发送日期");
			if ((!_list.ContainsKey("DateSendF")))
				_list.Add("DateSendF",new CTableColumn("DateSendF","","DateTime",1));
			_propertycollection.Add(new ParaProperty("DateSendT",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("DateSendT"))	
				 _arraylist.Add("DateSendT");
			if ((!_column_list.ContainsKey("DateSendT")))
				_column_list.Add("DateSendT","至 ");
			if ((!_list.ContainsKey("DateSendT")))
				_list.Add("DateSendT",new CTableColumn("DateSendT","","DateTime",2));
			_propertycollection.Add(new ParaProperty("CustTypes",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// Only CustTypes is also added to _qurycollection, and only its CTableColumn carries
			// "DictCustType" in place of an empty string. The _list entry below repeats those same
			// arguments.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustTypes","DictCustType","VarChar",3)));
			if (!_arraylist.Contains("CustTypes"))	
				 _arraylist.Add("CustTypes");
			if ((!_column_list.ContainsKey("CustTypes")))
				_column_list.Add("CustTypes","客户类型");
			if ((!_list.ContainsKey("CustTypes")))
				_list.Add("CustTypes",new CTableColumn("CustTypes","DictCustType","VarChar",3));
			// Receive-date range, ordinals 4 and 5, with the end labelled "至" ("to").
			_propertycollection.Add(new ParaProperty("DateRevF",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("DateRevF"))	
				 _arraylist.Add("DateRevF");
			if ((!_column_list.ContainsKey("DateRevF")))
				_column_list.Add("DateRevF","接收日期");
			if ((!_list.ContainsKey("DateRevF")))
				_list.Add("DateRevF",new CTableColumn("DateRevF","","DateTime",4));
			_propertycollection.Add(new ParaProperty("DateRevT",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("DateRevT"))	
				 _arraylist.Add("DateRevT");
			if ((!_column_list.ContainsKey("DateRevT")))
				_column_list.Add("DateRevT","至");
			if ((!_list.ContainsKey("DateRevT")))
				_list.Add("DateRevT",new CTableColumn("DateRevT","","DateTime",5));
			// This is the last Input parameter (ordinal 6), labelled "include trash bin".
			_propertycollection.Add(new ParaProperty("bIncludeGarbge",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("bIncludeGarbge"))	
				 _arraylist.Add("bIncludeGarbge");
			if ((!_column_list.ContainsKey("bIncludeGarbge")))
				_column_list.Add("bIncludeGarbge","包括垃圾箱");
			if ((!_list.ContainsKey("bIncludeGarbge")))
				_list.Add("bIncludeGarbge",new CTableColumn("bIncludeGarbge","","Char",6));
			// Parameters from here on use ReturnValue direction and have no field or property in
			// this class. Country, labelled "country/region", is the only text column at ordinal
			// 7; the rest are Int counts.
			_propertycollection.Add(new ParaProperty("Country",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("Country"))	
				 _arraylist.Add("Country");
			if ((!_column_list.ContainsKey("Country")))
				_column_list.Add("Country","国家/地区");
			if ((!_list.ContainsKey("Country")))
				_list.Add("Country",new CTableColumn("Country","","VarChar",7));
			// The counts are labelled received, sent, total, unread, unreplied, replied and
			// no-reply-needed, with ordinals 8 through 14.
			_propertycollection.Add(new ParaProperty("RecNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("RecNum"))	
				 _arraylist.Add("RecNum");
			if ((!_column_list.ContainsKey("RecNum")))
				_column_list.Add("RecNum","收到");
			if ((!_list.ContainsKey("RecNum")))
				_list.Add("RecNum",new CTableColumn("RecNum","","Int",8));
			_propertycollection.Add(new ParaProperty("SendNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SendNum"))	
				 _arraylist.Add("SendNum");
			if ((!_column_list.ContainsKey("SendNum")))
				_column_list.Add("SendNum","发出");
			if ((!_list.ContainsKey("SendNum")))
				_list.Add("SendNum",new CTableColumn("SendNum","","Int",9));
			_propertycollection.Add(new ParaProperty("SumNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SumNum"))	
				 _arraylist.Add("SumNum");
			if ((!_column_list.ContainsKey("SumNum")))
				_column_list.Add("SumNum","总数");
			if ((!_list.ContainsKey("SumNum")))
				_list.Add("SumNum",new CTableColumn("SumNum","","Int",10));
			_propertycollection.Add(new ParaProperty("UnReadNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("UnReadNum"))	
				 _arraylist.Add("UnReadNum");
			if ((!_column_list.ContainsKey("UnReadNum")))
				_column_list.Add("UnReadNum","未读");
			if ((!_list.ContainsKey("UnReadNum")))
				_list.Add("UnReadNum",new CTableColumn("UnReadNum","","Int",11));
			_propertycollection.Add(new ParaProperty("UnReplyNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("UnReplyNum"))	
				 _arraylist.Add("UnReplyNum");
			if ((!_column_list.ContainsKey("UnReplyNum")))
				_column_list.Add("UnReplyNum","未回复");
			if ((!_list.ContainsKey("UnReplyNum")))
				_list.Add("UnReplyNum",new CTableColumn("UnReplyNum","","Int",12));
			_propertycollection.Add(new ParaProperty("ReplyNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ReplyNum"))	
				 _arraylist.Add("ReplyNum");
			if ((!_column_list.ContainsKey("ReplyNum")))
				_column_list.Add("ReplyNum","回复");
			if ((!_list.ContainsKey("ReplyNum")))
				_list.Add("ReplyNum",new CTableColumn("ReplyNum","","Int",13));
			_propertycollection.Add(new ParaProperty("NoReplyNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("NoReplyNum"))	
				 _arraylist.Add("NoReplyNum");
			if ((!_column_list.ContainsKey("NoReplyNum")))
				_column_list.Add("NoReplyNum","免回复");
			if ((!_list.ContainsKey("NoReplyNum")))
				_list.Add("NoReplyNum",new CTableColumn("NoReplyNum","","Int",14));
		}
		/// <summary>
		/// Creates a fresh instance on each call with nothing cached, so property values set by one
		/// caller are not seen by another.
		/// </summary>
		public static CPara_stat20005 Instance()
		{
			return new CPara_stat20005();
		}
	}
}
