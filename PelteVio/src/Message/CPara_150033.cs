/*
 * Registers four values for one database command, with ID first as InputOutput and EditMode last
 * as Input. The private constructor fills the CParaBase collections in that order, so _arraylist
 * reads ID, RepeatMsgID, ToUser, EditMode. Every call to Instance() returns a new object with this
 * registration repeated.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
	public class CPara_150033:CParaBase
	{
	
		private int	_ID;
		public int ID
		{
			get{ return _ID; }
			set{ _ID = value; }
		}
		private int	_RepeatMsgID;
		public int RepeatMsgID
		{
			get{ return _RepeatMsgID; }
			set{ _RepeatMsgID = value; }
		}
		private string	_ToUser="";
		public string ToUser
		{
			get{ return _ToUser; }
			set{ _ToUser = value; }
		}
		/// <summary>
		/// Explicitly initialised to 0, the int default. Because EditMode is registered last in
		/// this class, it sits at index 3 of _arraylist.
		/// </summary>
		private int	_EditMode=0;
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode = value; }
		}

		private CPara_150033()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// ID is registered first and as InputOutput, so its value is sent with the command and
			// is also expected back.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","rptRevLID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",1));
			}
			// RepeatMsgID and ToUser are plain Input entries. Their values come from the matching
			// properties above and are only sent.
			_propertycollection.Add(new ParaProperty("RepeatMsgID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("RepeatMsgID"))
			{
				_arraylist.Add("RepeatMsgID");
			}
			if(!_column_list.ContainsKey("RepeatMsgID"))
			{
				_column_list.Add("RepeatMsgID","重复消息设置ID");
			}
			if(!_list.ContainsKey("RepeatMsgID"))
			{
				_list.Add("RepeatMsgID",new CTableColumn("RepeatMsgID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("ToUser",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("ToUser"))
			{
				_arraylist.Add("ToUser");
			}
			if(!_column_list.ContainsKey("ToUser"))
			{
				_column_list.Add("ToUser","接收者");
			}
			if(!_list.ContainsKey("ToUser"))
			{
				_list.Add("ToUser",new CTableColumn("ToUser","","VarChar",3));
			}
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
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",5));
			}


		}

		public static CPara_150033 Instance()
		{
			return new CPara_150033();
		}
	}
}
