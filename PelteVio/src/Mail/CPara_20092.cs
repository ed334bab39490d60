/*
 * Parameter set of three inputs: an Int MailID and two VarChar strings, OpCode and Remark. The
 * private constructor registers them in that order in the CParaBase collections with ordinals 1 to
 * 3. Instance hands out a new, fully registered object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20092 : CParaBase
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

		private string _OpCode="";
		public string OpCode
		{
			set
			{
				this._OpCode=value;
			}
			get
			{
				return this._OpCode;
			}
		}

		private string _Remark="";
		public string Remark
		{
			set
			{
				this._Remark=value;
			}
			get
			{
				return this._Remark;
			}
		}

		/// <summary>
		/// The collections are created first, then each name is registered in four places in turn.
		/// The order of these blocks sets the ordinals: MailID 1, OpCode 2, Remark 3.
		/// </summary>
		private CPara_20092()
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
				_column_list.Add("MailID","");
			}
			
			if(!_list.ContainsKey("MailID"))
			{
				_list.Add("MailID",new CTableColumn("MailID","","Int",1));
			}	
			_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));   
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","");
			}
			
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",2));
			}	
			// Remark is a string property registered as VarChar, the same as OpCode above.
			_propertycollection.Add(new ParaProperty("Remark",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));   
			if(!_arraylist.Contains("Remark"))
			{
				_arraylist.Add("Remark");
			}
			
			if(!_column_list.ContainsKey("Remark"))
			{
				_column_list.Add("Remark","备注");
			}
			
			if(!_list.ContainsKey("Remark"))
			{
				_list.Add("Remark",new CTableColumn("Remark","","VarChar",3));
			}	
		}

		/// <summary>
		/// Each call builds a new object with its own property values.
		/// </summary>
		public static CPara_20092 Instance()
		{
			return new CPara_20092();
		}
	}
}
