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
	/// Carries a mail id and a sent flag, IsSended, as two Input SQL parameters, an Int then a
	/// Char, registered in that order into the inherited parameter collection, name list, caption
	/// table and column table. An object is obtained through Instance and then has both properties
	/// set.
	/// </summary>
	public class CPara_20023:CParaBase
	{
		private int _MailID;
		/// <summary>
		/// IsSended is text, empty until set, and goes out as a fixed-length Char parameter with
		/// ordinal 2.
		/// </summary>
		private string _IsSended = "";
    
		public int MailID
		{
			get{return _MailID;}
			set{_MailID=value;}
		}    
		public string IsSended
		{
			get{return _IsSended;}
			set{_IsSended=value;}
		}    		

		private CPara_20023()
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
		
			//IsSended
			_propertycollection.Add(new ParaProperty("IsSended",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("IsSended"))
			{
				_arraylist.Add("IsSended");
			}
			if(!_column_list.ContainsKey("IsSended"))
			{
				_column_list.Add("IsSended","");
			}	
			if(!_list.ContainsKey("IsSended"))
			{
				_list.Add("IsSended", new CTableColumn("IsSended","","Char",2));	
			}		
		}
    
		/// <summary>
		/// Returns a fresh object on every call, so one caller's MailID and flag never reach
		/// another's.
		/// </summary>
		public static CPara_20023 Instance()
		{
			return new CPara_20023();
		}

	}
}
