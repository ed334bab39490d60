/*
 * Pairs MailID with SortID as two int Input parameters, registered in the inherited collections at
 * positions 1 and 2 by the private constructor that Instance() calls.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20078 : CParaBase
	{
		#region 属性

		int _MailID;
		int _SortID;
		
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
		public int SortID
		{
			get
			{
				return _SortID;
			}
			set
			{
				_SortID = value;
			}
		}
		#endregion

		private CPara_20078()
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
			_propertycollection.Add(new ParaProperty("SortID" , ParameterDirection.Input ,SqlDbType.Int));
			if (!_arraylist.Contains("SortID" ))
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID" ))
			{
				// SortID gets an empty label, yet the key is still added, so a label lookup by
				// name succeeds instead of finding no entry.
				_column_list.Add("SortID","");
			}
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",2));
			}
		}
		public static CPara_20078 Instance()
		{
			return new CPara_20078();
		}
	}
	
}
