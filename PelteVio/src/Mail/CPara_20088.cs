/*
 * Parameter set with two inputs: an Int MailID and a one-character HasContent flag. The private
 * constructor registers them in the CParaBase collections with direction, SQL type, label and
 * ordinals 1 and 2, and Instance builds a new object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20088 : CParaBase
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
		/// HasContent is a char matched to SqlDbType.Char, and it holds '0' until a caller sets it.
		/// </summary>
		private char _HasContent='0';
		public char HasContent
		{
			set
			{
				this._HasContent=value;
			}
			get
			{
				return this._HasContent;
			}
		}

		/// <summary>
		/// Registration order puts MailID at position 1 and HasContent at 2, both in _arraylist and
		/// in the ordinals in _list.
		/// </summary>
		private CPara_20088()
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
				_column_list.Add("MailID","ID");
			}
			
			if(!_list.ContainsKey("MailID"))
			{
				_list.Add("MailID",new CTableColumn("MailID","","Int",1));
			}	
			_propertycollection.Add(new ParaProperty("HasContent",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));   
			if(!_arraylist.Contains("HasContent"))
			{
				_arraylist.Add("HasContent");
			}
			
			if(!_column_list.ContainsKey("HasContent"))
			{
				_column_list.Add("HasContent","是否有备注");
			}
			
			if(!_list.ContainsKey("HasContent"))
			{
				_list.Add("HasContent",new CTableColumn("HasContent","","Char",2));
			}	
		}

		public static CPara_20088 Instance()
		{
			return new CPara_20088();
		}
	}
}
