/*
 * Holds four values for one database command and registers each with its SQL direction and type, a
 * caption and a numbered CTableColumn in the collections inherited from CParaBase. Registration
 * happens once in the private constructor, in declaration order, with CTableColumn numbers 1 to 4.
 * Instance() is the only entry point and returns a new object each time.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
	public class CPara_150031:CParaBase
	{
	
		private int	_EditMode;
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode = value; }
		}
		private int	_ID;
		public int ID
		{
			get{ return _ID; }
			set{ _ID = value; }
		}
		private string	_UserID="";
		public string UserID
		{
			get{ return _UserID; }
			set{ _UserID = value; }
		}
		private int	_UserrevID;
		public int UserrevID
		{
			get{ return _UserrevID; }
			set{ _UserrevID = value; }
		}

		/// <summary>
		/// Order matters here: each name lands in _arraylist at the position where it is
		/// registered, so EditMode ends at index 0 and UserrevID at index 3.
		/// </summary>
		private CPara_150031()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","操作类型");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// ID is registered as InputOutput, so the value set before the call is sent and the
			// same slot is read back. Every other entry is Input.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ORID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			// The VarChar type here matches the string property. If the property's type changes,
			// this ParaProperty and the "VarChar" CTableColumn entry must change with it.
			_propertycollection.Add(new ParaProperty("UserID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("UserID"))
			{
				_arraylist.Add("UserID");
			}
			if(!_column_list.ContainsKey("UserID"))
			{
				_column_list.Add("UserID","接收者");
			}
			if(!_list.ContainsKey("UserID"))
			{
				_list.Add("UserID",new CTableColumn("UserID","","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty("UserrevID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("UserrevID"))
			{
				_arraylist.Add("UserrevID");
			}
			if(!_column_list.ContainsKey("UserrevID"))
			{
				_column_list.Add("UserrevID","用户接收消息ID");
			}
			if(!_list.ContainsKey("UserrevID"))
			{
				_list.Add("UserrevID",new CTableColumn("UserrevID","","Int",4));
			}


		}

		public static CPara_150031 Instance()
		{
			return new CPara_150031();
		}
	}
}
