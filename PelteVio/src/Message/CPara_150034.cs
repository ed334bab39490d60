/*
 * Registers three values for one database command in the CParaBase collections: ID as InputOutput,
 * then MsgType and MsgColor as Input. Everything is set up in the private constructor, and
 * Instance() returns a new object each time.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
	public class CPara_150034:CParaBase
	{
	
		private int	_ID;
		public int ID
		{
			get{ return _ID; }
			set{ _ID = value; }
		}
		/// <summary>
		/// This property is a string but is registered below as SqlDbType.Char, so its value is
		/// sent as a fixed-length character parameter.
		/// </summary>
		private string	_MsgType="";
		public string MsgType
		{
			get{ return _MsgType; }
			set{ _MsgType = value; }
		}
		/// <summary>
		/// Explicitly 0, so an unset MsgColor is sent as 0.
		/// </summary>
		private int	_MsgColor=0;
		public int MsgColor
		{
			get{ return _MsgColor; }
			set{ _MsgColor = value; }
		}

		private CPara_150034()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// ID is the only InputOutput entry and is registered first, at index 0 of _arraylist.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","消息ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("MsgType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("MsgType"))
			{
				_arraylist.Add("MsgType");
			}
			if(!_column_list.ContainsKey("MsgType"))
			{
				_column_list.Add("MsgType","消息类型");
			}
			if(!_list.ContainsKey("MsgType"))
			{
				_list.Add("MsgType",new CTableColumn("MsgType","","Char",2));
			}
			_propertycollection.Add(new ParaProperty("MsgColor",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("MsgColor"))
			{
				_arraylist.Add("MsgColor");
			}
			if(!_column_list.ContainsKey("MsgColor"))
			{
				_column_list.Add("MsgColor","消息颜色");
			}
			if(!_list.ContainsKey("MsgColor"))
			{
				_list.Add("MsgColor",new CTableColumn("MsgColor","","Int",3));
			}


		}

		public static CPara_150034 Instance()
		{
			return new CPara_150034();
		}
	}
}
