/*
 * Describes the parameter set for one database command: six settable values, each registered with
 * its SQL direction and type, a caption and a numbered CTableColumn in collections inherited from
 * CParaBase. The private constructor fills all five collections in one fixed order, so each name's
 * position in _arraylist follows declaration order and the CTableColumn numbers run 1 to 6.
 * Instances come only from Instance(), which builds a fresh object on every call.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
	public class CPara_150030:CParaBase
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
		private string	_ToUser="";
		public string ToUser
		{
			get{ return _ToUser; }
			set{ _ToUser = value; }
		}
		private int	_BuleID;
		public int BuleID
		{
			get{ return _BuleID; }
			set{ _BuleID = value; }
		}
		/// <summary>
		/// Defaults to a date literal instead of an empty string, and is registered below as
		/// SqlDbType.DateTime, so an unset value still carries date text.
		/// </summary>
		private string	_ReadTime="1999-1-1";
		public string ReadTime
		{
			get{ return _ReadTime; }
			set{ _ReadTime = value; }
		}
		private string	_ReadStatus="";
		public string ReadStatus
		{
			get{ return _ReadStatus; }
			set{ _ReadStatus = value; }
		}

		private CPara_150030()
		{
			// The five base collections are created here, so every registration call below must
			// come after these assignments.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// The Contains/ContainsKey guards keep a name from being entered twice, because
			// Hashtable.Add throws ArgumentException on a repeated key. Every name in this class
			// is new, so each guard passes.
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
			// ID is the only InputOutput entry, so its value is both sent with the command and
			// expected back from it. The other five are Input only.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","BuleUserID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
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
			_propertycollection.Add(new ParaProperty("BuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("BuleID"))
			{
				_arraylist.Add("BuleID");
			}
			if(!_column_list.ContainsKey("BuleID"))
			{
				_column_list.Add("BuleID","公告ID");
			}
			if(!_list.ContainsKey("BuleID"))
			{
				_list.Add("BuleID",new CTableColumn("BuleID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("ReadTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("ReadTime"))
			{
				_arraylist.Add("ReadTime");
			}
			if(!_column_list.ContainsKey("ReadTime"))
			{
				_column_list.Add("ReadTime","阅读时间");
			}
			if(!_list.ContainsKey("ReadTime"))
			{
				_list.Add("ReadTime",new CTableColumn("ReadTime","","DateTime",5));
			}
			_propertycollection.Add(new ParaProperty("ReadStatus",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("ReadStatus"))
			{
				_arraylist.Add("ReadStatus");
			}
			if(!_column_list.ContainsKey("ReadStatus"))
			{
				_column_list.Add("ReadStatus","读取状态");
			}
			if(!_list.ContainsKey("ReadStatus"))
			{
				_list.Add("ReadStatus",new CTableColumn("ReadStatus","","Char",6));
			}


		}

		/// <summary>
		/// The constructor is private, so this is the only way to get an instance. No object is
		/// cached, and every call repeats the full registration.
		/// </summary>
		public static CPara_150030 Instance()
		{
			return new CPara_150030();
		}
	}
}
