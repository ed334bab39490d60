/*
 * Parameter set of six inputs: two Int ids (MailID and AddrID), a one-character Status and three
 * VarChar strings (Subject, SendMsg and SmtpInfo). The private constructor registers each one in
 * order in the CParaBase collections with Input direction, its SqlDbType, a display label and an
 * ordinal from 1 to 6. None of the six is registered to come back. Instance builds a new object on
 * each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20094 : CParaBase
	{
		private int _MailID;
		public int MailID
		{
			set
			{
				this._MailID=value;
			}
			get
			{
				return this._MailID;
			}
		}

		private int _AddrID;
		public int AddrID
		{
			set
			{
				this._AddrID=value;
			}
			get
			{
				return this._AddrID;
			}
		}

		private string _Subject="";
		public string Subject
		{
			set
			{
				this._Subject=value;
			}
			get
			{
				return this._Subject;
			}
		}

		/// <summary>
		/// Status here is a char registered as SqlDbType.Char, whereas CPara_20087 uses a string
		/// for the same name.
		/// </summary>
		private char _Status='0';
		public char Status
		{
			set
			{
				this._Status=value;
			}
			get
			{
				return this._Status;
			}
		}

		private string _SendMsg="";
		public string SendMsg
		{
			set
			{
				this._SendMsg=value;
			}
			get
			{
				return this._SendMsg;
			}
		}

		private string _SmtpInfo="";
		public string SmtpInfo
		{
			set
			{
				this._SmtpInfo=value;
			}
			get
			{
				return this._SmtpInfo;
			}
		}

		/// <summary>
		/// Follows the same order as the other parameter classes: create the collections, then
		/// register each name with a guarded add to the list and to both hashtables.
		/// </summary>
		private CPara_20094()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list  =new  System.Collections.Hashtable(); 
			_column_list =new  Hashtable();
			_arraylist=new  System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("MailID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));   
			if(!_arraylist.Contains("MailID"))
			{
				_arraylist.Add("MailID");
			}
			
			if(!_column_list.ContainsKey("MailID"))
			{
				_column_list.Add("MailID","邮件ID");
			}
			
			if(!_list.ContainsKey("MailID"))
			{
				_list.Add("MailID",new CTableColumn("MailID","","Int",1));
			}	
			_propertycollection.Add(new ParaProperty("AddrID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));   
			if(!_arraylist.Contains("AddrID"))
			{
				_arraylist.Add("AddrID");
			}
			
			if(!_column_list.ContainsKey("AddrID"))
			{
				_column_list.Add("AddrID","群发地址ID");
			}
			
			if(!_list.ContainsKey("AddrID"))
			{
				_list.Add("AddrID",new CTableColumn("AddrID","","Int",2));
			}	
			_propertycollection.Add(new ParaProperty("Subject",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));   
			if(!_arraylist.Contains("Subject"))
			{
				_arraylist.Add("Subject");
			}
			
			if(!_column_list.ContainsKey("Subject"))
			{
				_column_list.Add("Subject","主题");
			}
			
			if(!_list.ContainsKey("Subject"))
			{
				_list.Add("Subject",new CTableColumn("Subject","","VarChar",3));
			}	
			_propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));   
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			
			if(!_column_list.ContainsKey("Status"))
			{
				// The label names two codes, 1 and 2. The field default '0' is neither of them, so
				// a value of '0' means Status was never set.
				_column_list.Add("Status","状态(1-成功，2-失败)");
			}
			
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",4));
			}	
			_propertycollection.Add(new ParaProperty("SendMsg",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));   
			if(!_arraylist.Contains("SendMsg"))
			{
				_arraylist.Add("SendMsg");
			}
			
			if(!_column_list.ContainsKey("SendMsg"))
			{
				_column_list.Add("SendMsg","失败原因");
			}
			
			if(!_list.ContainsKey("SendMsg"))
			{
				_list.Add("SendMsg",new CTableColumn("SendMsg","","VarChar",5));
			}	
			// SmtpInfo is registered last and gets ordinal 6. A new entry added after it would
			// take 7.
			_propertycollection.Add(new ParaProperty("SmtpInfo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));   
			if(!_arraylist.Contains("SmtpInfo"))
			{
				_arraylist.Add("SmtpInfo");
			}
			
			if(!_column_list.ContainsKey("SmtpInfo"))
			{
				_column_list.Add("SmtpInfo","Smtp");
			}
			
			if(!_list.ContainsKey("SmtpInfo"))
			{
				_list.Add("SmtpInfo",new CTableColumn("SmtpInfo","","VarChar",6));
			}	
		}

		/// <summary>
		/// Returns a new object on every call rather than a shared one.
		/// </summary>
		public static CPara_20094 Instance()
		{
			return new CPara_20094();
		}
	}
}
