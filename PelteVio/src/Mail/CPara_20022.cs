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
	/// Carries a mail id and a read flag as two Input SQL parameters, an Int and a Char, registered
	/// in that order into the inherited parameter collection, name list, caption table and column
	/// table. Callers obtain an object through Instance and set both properties.
	/// </summary>
	public class CPara_20022:CParaBase
	{
		private int _MailID;
		/// <summary>
		/// IsRead starts as an empty string and is sent as a fixed-length Char parameter with
		/// ordinal 2.
		/// </summary>
		private string _IsRead = "";
    
		public int MailID
		{
			get{return _MailID;}
			set{_MailID=value;}
		}    
		public string IsRead
		{
			get{return _IsRead;}
			set{_IsRead=value;}
		}    		

		private CPara_20022()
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
		
			//IsRead
			_propertycollection.Add(new ParaProperty("IsRead",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("IsRead"))
			{
				_arraylist.Add("IsRead");
			}
			if(!_column_list.ContainsKey("IsRead"))
			{
				_column_list.Add("IsRead","");
			}	
			if(!_list.ContainsKey("IsRead"))
			{
				_list.Add("IsRead", new CTableColumn("IsRead","","Char",2));	
			}		
		}
    
		/// <summary>
		/// Each call returns a separate object, so read flags set by different callers stay apart.
		/// </summary>
		public static CPara_20022 Instance()
		{
			return new CPara_20022();
		}

	}
}
