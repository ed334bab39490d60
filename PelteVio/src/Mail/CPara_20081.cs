/*
 * Wraps one int Input parameter, MailID, registered at CTableColumn position 1 by the private
 * constructor behind Instance().
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20081 : CParaBase
	{
		#region 属性

		int _MailID;
		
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
		#endregion

		private CPara_20081()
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
				// The label is an empty string, but adding it keeps the label map holding a key
				// for every registered name.
				_column_list.Add("MailID","");
			}
			if (!_list.ContainsKey("MailID"))
			{
				_list.Add("MailID",new CTableColumn("MailID","","Int",1));
			}
		}
		public static CPara_20081 Instance()
		{
			return new CPara_20081();
		}
	}
	
}
