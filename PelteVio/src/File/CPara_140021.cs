/*
 * Carries three inputs, an Int MainId, a single-character isLock flag and a Password string. The
 * constructor registers each under its property name, with direction, SQL type, caption and column
 * position, in the structures inherited from CParaBase.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.File
{
	public class CPara_140021:CParaBase
	{
		private int _MainId;
		/// <summary>
		/// The flag is a char, not a bool, and starts as the character '0'. It is registered as
		/// SqlDbType.Char, so its value goes through as one character.
		/// </summary>
		private char _isLock='0';
		/// <summary>
		/// Starts as an empty string, so an unset Password is "" rather than null.
		/// </summary>
		private string _Password="";

		public int MainId
		{
			get
			{
				return _MainId;
			}
			set
			{
				_MainId = value;
			}
		}
		public char isLock
		{
			get
			{
				return _isLock;
			}
			set
			{
				_isLock = value;
			}
		}
		public string Password
		{
			get
			{
				return _Password;
			}
			set
			{
				_Password = value;
			}
		}

		/// <summary>
		/// Positions follow registration order: MainId 1, isLock 2, Password 3. The duplicate
		/// guards on each step keep the tables from throwing if a name were registered twice.
		/// </summary>
		private CPara_140021()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("MainId",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("MainId")){_arraylist.Add("MainId");}
            if (!_column_list.ContainsKey("MainId")) { _column_list.Add("MainId", "ID"); }
            if (!_list.ContainsKey("MainId")) { _list.Add("MainId", new CTableColumn("MainId", "", "Int", 1)); }
			_propertycollection.Add(new ParaProperty("isLock",ParameterDirection.Input,SqlDbType.Char));
            if(!_arraylist.Contains("isLock")){_arraylist.Add("isLock");}
            if (!_column_list.ContainsKey("isLock")) { _column_list.Add("isLock", "是否锁定"); }
            if (!_list.ContainsKey("isLock")) { _list.Add("isLock", new CTableColumn("isLock", "", "Char", 2)); }
			_propertycollection.Add(new ParaProperty("Password",ParameterDirection.Input,SqlDbType.VarChar));
            if(!_arraylist.Contains("Password")){_arraylist.Add("Password");}
            if (!_column_list.ContainsKey("Password")) { _column_list.Add("Password", "锁定密码"); }
            if (!_list.ContainsKey("Password")) { _list.Add("Password", new CTableColumn("Password", "", "VarChar", 3)); }
		}
		
		public static CPara_140021 Instance()
		{
			return new CPara_140021();
		}

	}

}
