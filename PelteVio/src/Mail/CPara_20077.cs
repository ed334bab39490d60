/*
 * Carries three int Input parameters, MailID, CustID and LinkerID, and registers them in the
 * inherited collections in that order with CTableColumn positions 1 to 3. Instance() returns a
 * newly built object on each call, so each call yields its own property values.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20077 : CParaBase
	{
		#region 属性

		int _MailID;
		int _CustID;
		int _LinkerID;
		
		public int MailID
		{
			get
			{
				return _MailID;
			}
			set
			{
				_MailID = value;
			}
		}
		public int CustID
		{
			get
			{
				return _CustID;
			}
			set
			{
				_CustID = value;
			}
		}
		public int LinkerID
		{
			get
			{
				return _LinkerID;
			}
			set
			{
				_LinkerID = value;
			}
		}
		#endregion

		/// <summary>
		/// All three fields default to 0 and are registered as SqlDbType.Int with Input direction;
		/// none of them uses InputOutput.
		/// </summary>
		private CPara_20077()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("MailID" , ParameterDirection.Input ,SqlDbType.Int));
			if (!_arraylist.Contains("MailID" ))
			{
				_arraylist.Add("MailID");
			}
			if (!_column_list.ContainsKey("MailID" ))
			{
				_column_list.Add("MailID","邮件ID");
			}
			if (!_list.ContainsKey("MailID"))
			{
				_list.Add("MailID",new CTableColumn("MailID","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("CustID" , ParameterDirection.Input ,SqlDbType.Int));
			if (!_arraylist.Contains("CustID" ))
			{
				_arraylist.Add("CustID");
			}
			if (!_column_list.ContainsKey("CustID" ))
			{
				_column_list.Add("CustID","客户ID");
			}
			if (!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new CTableColumn("CustID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("LinkerID" , ParameterDirection.Input ,SqlDbType.Int));
			if (!_arraylist.Contains("LinkerID" ))
			{
				_arraylist.Add("LinkerID");
			}
			if (!_column_list.ContainsKey("LinkerID" ))
			{
				_column_list.Add("LinkerID","联系人ID");
			}
			if (!_list.ContainsKey("LinkerID"))
			{
				_list.Add("LinkerID",new CTableColumn("LinkerID","","Int",3));
			}
		}
		public static CPara_20077 Instance()
		{
			return new CPara_20077();
		}
	}
	
}
