/*
 * Parameter set of three inputs: an Int MailID, a one-character IsHandServer flag and a SendDate
 * registered as DateTime. The private constructor registers them in that order in the CParaBase
 * collections with ordinals 1 to 3, and Instance returns a new object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20096 : CParaBase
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

		/// <summary>
		/// IsHandServer is a char matched to SqlDbType.Char, and it holds '0' until it is set.
		/// </summary>
		private char _IsHandServer='0';
		public char IsHandServer
		{
			set
			{
				this._IsHandServer=value;
			}
			get
			{
				return this._IsHandServer;
			}
		}

		/// <summary>
		/// SendDate is kept as a string, yet it is registered as SqlDbType.DateTime and
		/// CTableColumn type "DateTime". Its default is the year-month-day text "1999-1-1", which
		/// stays until a caller assigns another value.
		/// </summary>
		private string _SendDate="1999-1-1";
		public string SendDate
		{
			set
			{
				this._SendDate=value;
			}
			get
			{
				return this._SendDate;
			}
		}

		private CPara_20096()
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
			_propertycollection.Add(new ParaProperty("IsHandServer",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));   
			if(!_arraylist.Contains("IsHandServer"))
			{
				_arraylist.Add("IsHandServer");
			}
			
			if(!_column_list.ContainsKey("IsHandServer"))
			{
				_column_list.Add("IsHandServer","是否递交服务器发送");
			}
			
			if(!_list.ContainsKey("IsHandServer"))
			{
				_list.Add("IsHandServer",new CTableColumn("IsHandServer","","Char",2));
			}	
			// SendDate is the only DateTime entry in these parameter classes. It is registered
			// third, after the Int and Char entries.
			_propertycollection.Add(new ParaProperty("SendDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));   
			if(!_arraylist.Contains("SendDate"))
			{
				_arraylist.Add("SendDate");
			}
			
			if(!_column_list.ContainsKey("SendDate"))
			{
				_column_list.Add("SendDate","发送时间");
			}
			
			if(!_list.ContainsKey("SendDate"))
			{
				_list.Add("SendDate",new CTableColumn("SendDate","","DateTime",3));
			}	
		}

		/// <summary>
		/// Each call builds a new object, so a SendDate set on one object does not carry over to
		/// another.
		/// </summary>
		public static CPara_20096 Instance()
		{
			return new CPara_20096();
		}
	}
}
