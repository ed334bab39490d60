/*
 * Pairs the Input parameter OpCode with UnSendNum, an InputOutput int; both are registered at
 * positions 1 and 2 by the private constructor behind Instance().
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20086 : CParaBase
	{
		#region 属性

		string _OpCode = "";
		/// <summary>
		/// Defaults to 0. As the InputOutput parameter, it is the one value here that can be
		/// returned after the command executes.
		/// </summary>
		int _UnSendNum;
		
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode = value;
			}
		}
		public int UnSendNum
		{
			get
			{
				return _UnSendNum;
			}
			set
			{
				_UnSendNum = value;
			}
		}
		#endregion

		private CPara_20086()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("OpCode" , ParameterDirection.Input ,SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode" ))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode" ))
			{
				// OpCode has an empty label in this class, while other classes in this namespace
				// give it text, so labels hold per class and not across classes.
				_column_list.Add("OpCode","");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",1));
			}
			_propertycollection.Add(new ParaProperty("UnSendNum" , ParameterDirection.InputOutput ,SqlDbType.Int));
			if (!_arraylist.Contains("UnSendNum" ))
			{
				_arraylist.Add("UnSendNum");
			}
			if (!_column_list.ContainsKey("UnSendNum" ))
			{
				_column_list.Add("UnSendNum","未发邮件数");
			}
			if (!_list.ContainsKey("UnSendNum"))
			{
				_list.Add("UnSendNum",new CTableColumn("UnSendNum","","Int",2));
			}
		}
		public static CPara_20086 Instance()
		{
			return new CPara_20086();
		}
	}
	
}
