/*
 * Parameter set holding a single Int input, MailID. The private constructor registers it in the
 * CParaBase collections with Input direction, a display label and ordinal 1, and Instance returns
 * a new object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20095 : CParaBase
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
		/// Even with one entry, it creates the collections before registering, because the Add
		/// calls need them to exist.
		/// </summary>
		private CPara_20095()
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
		}

		public static CPara_20095 Instance()
		{
			return new CPara_20095();
		}
	}
}
