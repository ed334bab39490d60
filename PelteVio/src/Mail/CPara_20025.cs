/******************************************************/
/*名称:客户往来邮件                                   */
/*生成:2003/1/7                                        */
/******************************************************/
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa;
using EvlaRa.DataLib;
   

namespace PelteVio.Mail
{
	/// <summary>
	/// Carries a mail id, a tracking flag and a tracking start date as three Input SQL parameters
	/// (Int, Char and DateTime), registered in that order into the inherited parameter collection,
	/// name list, caption table and column table. Instance is the only way to create one. Unlike
	/// the read and sent flag classes, the flag here is a char property with a default.
	/// </summary>
	public class CPara_20025:CParaBase
	{
		private int _MailID;
		/// <summary>
		/// IsTrace defaults to '0' and TraceDate to the text 1999-1-1, so both hold a value even
		/// when the caller sets only MailID.
		/// </summary>
		private char _IsTrace = '0';
		private string _TraceDate = "1999-1-1";
    
		public int MailID
		{
			get{return _MailID;}
			set{_MailID=value;}
		}    
		public char IsTrace
		{
			get{return _IsTrace;}
			set{_IsTrace=value;}
		}    
		public string TraceDate
		{
			get{return _TraceDate;}
			set{_TraceDate=value;}
		}    		

		private CPara_20025()
		{
			//初始化
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();	
		
			//MailID
			_propertycollection.Add(new ParaProperty("MailID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("MailID"))
			{
				_arraylist.Add("MailID");
			}
			if(!_column_list.ContainsKey("MailID"))
			{
				_column_list.Add("MailID","");
			}	
			if(!_list.ContainsKey("MailID"))
			{
				_list.Add("MailID", new CTableColumn("MailID","","Int",1));	
			}
		
			//IsTrace
			_propertycollection.Add(new ParaProperty("IsTrace",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("IsTrace"))
			{
				_arraylist.Add("IsTrace");
			}
			if(!_column_list.ContainsKey("IsTrace"))
			{
				_column_list.Add("IsTrace","");
			}	
			if(!_list.ContainsKey("IsTrace"))
			{
				_list.Add("IsTrace", new CTableColumn("IsTrace","","Char",2));	
			}
		
			//TraceDate
			_propertycollection.Add(new ParaProperty("TraceDate",ParameterDirection.Input, SqlDbType.DateTime));
			// TraceDate is held as a string in the class but is registered as a DateTime parameter
			// and a "DateTime" column, so the caller supplies the date in text form.
			if(!_arraylist.Contains("TraceDate"))
			{
				_arraylist.Add("TraceDate");
			}
			if(!_column_list.ContainsKey("TraceDate"))
			{
				_column_list.Add("TraceDate","开始追踪日期");
			}	
			if(!_list.ContainsKey("TraceDate"))
			{
				_list.Add("TraceDate", new CTableColumn("TraceDate","","DateTime",3));	
			}		
		}
    
		/// <summary>
		/// Returns a new object each time, so tracking settings are never shared between callers.
		/// </summary>
		public static CPara_20025 Instance()
		{
			return new CPara_20025();
		}

	}
}
