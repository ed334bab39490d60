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
	/// Carries a mail id and reminder settings as five Input SQL parameters: a reminder flag, a
	/// reminder time, the reminder text and a no-reply flag. They are registered in that order into
	/// the inherited parameter collection, name list, caption table and column table, with ordinals
	/// 1 to 5. Objects come only from Instance. The flag and the time have non-empty defaults, so a
	/// caller that sets only MailID still has a value in every field.
	/// </summary>
	public class CPara_20026:CParaBase
	{
		private int _MailID;
		/// <summary>
		/// IsRemind starts as the char '0' and RemindTime as the text 1999-1-1; RemindInfo and
		/// RemindNoReply start empty.
		/// </summary>
		private char _IsRemind = '0';
		private string _RemindTime = "1999-1-1";
		private string _RemindInfo = "";
		private string _RemindNoReply = "";
    
		public int MailID
		{
			get{return _MailID;}
			set{_MailID=value;}
		}    
		public char IsRemind
		{
			get{return _IsRemind;}
			set{_IsRemind=value;}
		}    
		public string RemindTime
		{
			get{return _RemindTime;}
			set{_RemindTime=value;}
		}    
		public string RemindInfo
		{
			get{return _RemindInfo;}
			set{_RemindInfo=value;}
		}    
		public string RemindNoReply
		{
			get{return _RemindNoReply;}
			set{_RemindNoReply=value;}
		}    		

		private CPara_20026()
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
		
			//IsRemind
			_propertycollection.Add(new ParaProperty("IsRemind",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("IsRemind"))
			{
				_arraylist.Add("IsRemind");
			}
			if(!_column_list.ContainsKey("IsRemind"))
			{
				_column_list.Add("IsRemind","是否提醒");
			}	
			if(!_list.ContainsKey("IsRemind"))
			{
				_list.Add("IsRemind", new CTableColumn("IsRemind","","Char",2));	
			}
		
			//RemindTime
			_propertycollection.Add(new ParaProperty("RemindTime",ParameterDirection.Input, SqlDbType.DateTime));
			// RemindTime is a string property registered as a DateTime parameter and DateTime
			// column, so the time is passed in text form.
			if(!_arraylist.Contains("RemindTime"))
			{
				_arraylist.Add("RemindTime");
			}
			if(!_column_list.ContainsKey("RemindTime"))
			{
				_column_list.Add("RemindTime","提醒时间");
			}	
			if(!_list.ContainsKey("RemindTime"))
			{
				_list.Add("RemindTime", new CTableColumn("RemindTime","","DateTime",3));	
			}
		
			//RemindInfo
			_propertycollection.Add(new ParaProperty("RemindInfo",ParameterDirection.Input, SqlDbType.VarChar));
			// RemindInfo, the reminder text, uses VarChar, while the two flags use fixed-length
			// Char.
			if(!_arraylist.Contains("RemindInfo"))
			{
				_arraylist.Add("RemindInfo");
			}
			if(!_column_list.ContainsKey("RemindInfo"))
			{
				_column_list.Add("RemindInfo","提醒内容");
			}	
			if(!_list.ContainsKey("RemindInfo"))
			{
				_list.Add("RemindInfo", new CTableColumn("RemindInfo","","VarChar",4));	
			}
		
			//RemindNoReply
			_propertycollection.Add(new ParaProperty("RemindNoReply",ParameterDirection.Input, SqlDbType.Char));
			// RemindNoReply is a string sent as Char, unlike IsRemind, which is a char property;
			// it is the last name registered, with ordinal 5.
			if(!_arraylist.Contains("RemindNoReply"))
			{
				_arraylist.Add("RemindNoReply");
			}
			if(!_column_list.ContainsKey("RemindNoReply"))
			{
				_column_list.Add("RemindNoReply","");
			}	
			if(!_list.ContainsKey("RemindNoReply"))
			{
				_list.Add("RemindNoReply", new CTableColumn("RemindNoReply","","Char",5));	
			}		
		}
    
		/// <summary>
		/// Builds a new object per call, so reminder settings are never shared between callers.
		/// </summary>
		public static CPara_20026 Instance()
		{
			return new CPara_20026();
		}

	}
}
