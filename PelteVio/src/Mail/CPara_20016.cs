/*
 * Describes the seven input parameters of one database call (LogType, MailID, FromGroupID,
 * DesMailID, DesOpCode, DesGroupID, OpCode), each held in a typed property over a private field.
 * The private constructor registers every parameter in the CParaBase collections. For each name it
 * adds a ParaProperty with direction and SqlDbType, an entry in the ordered name list, a display
 * label, and a CTableColumn with a position number. Instance() returns a new, registered object,
 * and callers fill in its properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	/// <summary>
	/// Para_20016 的摘要说明。
	/// </summary>
	public class CPara_20016:CParaBase
	{
		/// <summary>
		/// Like the other int fields, this stays 0 unless the property is set.
		/// </summary>
		private int _LogType;
		/// <summary>
		/// LogType
		/// </summary>
		/// <value getter="get" setter="set">LogType</value>
		#region 定义字段地址
		public int LogType
		{
			get 
			{
				return _LogType;
			}
			set 
			{
				_LogType = value;
			}
		}
		#endregion

		private int _MailID;
		/// <summary>
		/// MailID
		/// </summary>
		/// <value getter="get" setter="set">MailID</value>
		#region 定义字段地址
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

		private int _FromGroupID;
		/// <summary>
		/// FromGroupID
		/// </summary>
		/// <value getter="get" setter="set">FromGroupID</value>
		#region 定义字段地址
		public int FromGroupID
		{
			get 
			{
				return _FromGroupID;
			}
			set 
			{
				_FromGroupID = value;
			}
		}
		#endregion

		private int _DesMailID;
		/// <summary>
		/// DesMailID
		/// </summary>
		/// <value getter="get" setter="set">DesMailID</value>
		#region 定义字段地址
		public int DesMailID
		{
			get 
			{
				return _DesMailID;
			}
			set 
			{
				_DesMailID = value;
			}
		}
		#endregion

		/// <summary>
		/// DesOpCode and OpCode start as empty strings, so their getters return "" rather than null
		/// before assignment.
		/// </summary>
		private string _DesOpCode="";
		/// <summary>
		/// DesOpCode
		/// </summary>
		/// <value getter="get" setter="set">DesOpCode</value>
		#region 定义字段地址
		public string DesOpCode
		{
			get 
			{
				return _DesOpCode;
			}
			set 
			{
				_DesOpCode = value;
			}
		}
		#endregion

		private int _DesGroupID;
		/// <summary>
		/// DesGroupID
		/// </summary>
		/// <value getter="get" setter="set">DesGroupID</value>
		#region 定义字段地址
		public int DesGroupID
		{
			get 
			{
				return _DesGroupID;
			}
			set 
			{
				_DesGroupID = value;
			}
		}
		#endregion

		private string _OpCode="";
		/// <summary>
		/// OpCode
		/// </summary>
		/// <value getter="get" setter="set">OpCode</value>
		#region 定义字段地址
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
		#endregion

		/// <summary> 
		/// 构造函数
		/// </summary>
		private CPara_20016()
		{
			// The collections are created before any registration step, since every step below
			// reads or adds to them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
	 
			// Every parameter in this class is Input, none InputOutput, so none is declared to
			// carry a value back from the database.
			_propertycollection.Add(new ParaProperty("LogType",ParameterDirection.Input,SqlDbType.Int));
			// The Contains and ContainsKey checks keep each name once per collection;
			// Hashtable.Add would throw ArgumentException on a repeated key.
			if(!_arraylist.Contains("LogType"))
			{
				_arraylist.Add("LogType");
			}
			if(!_column_list.ContainsKey("LogType"))
			{
				_column_list.Add("LogType","操作类型");
			}
			if(!_list.ContainsKey("LogType"))
			{
				// The position numbers run 1 to 7 in registration order, from LogType 1 to OpCode
				// 7, so reordering the blocks changes them.
				_list.Add("LogType",new CTableColumn("LogType","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("MailID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("MailID"))
			{
				_arraylist.Add("MailID");
			}
			if(!_column_list.ContainsKey("MailID"))
			{
				_column_list.Add("MailID","邮件ID");
			}
			if(!_list.ContainsKey("MailID"))
			{
				_list.Add("MailID",new CTableColumn("MailID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("FromGroupID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("FromGroupID"))
			{
				_arraylist.Add("FromGroupID");
			}
			if(!_column_list.ContainsKey("FromGroupID"))
			{
				_column_list.Add("FromGroupID","原GroupID");
			}
			if(!_list.ContainsKey("FromGroupID"))
			{
				_list.Add("FromGroupID",new CTableColumn("FromGroupID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("DesMailID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DesMailID"))
			{
				_arraylist.Add("DesMailID");
			}
			if(!_column_list.ContainsKey("DesMailID"))
			{
				_column_list.Add("DesMailID","目标邮件ID");
			}
			if(!_list.ContainsKey("DesMailID"))
			{
				_list.Add("DesMailID",new CTableColumn("DesMailID","","Int",4));
			}
			// DesOpCode and OpCode are the VarChar parameters; the rest are Int, which matches the
			// field types above.
			_propertycollection.Add(new ParaProperty("DesOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DesOpCode"))
			{
				_arraylist.Add("DesOpCode");
			}
			if(!_column_list.ContainsKey("DesOpCode"))
			{
				_column_list.Add("DesOpCode","目标操作员");
			}
			if(!_list.ContainsKey("DesOpCode"))
			{
				_list.Add("DesOpCode",new CTableColumn("DesOpCode","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("DesGroupID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DesGroupID"))
			{
				_arraylist.Add("DesGroupID");
			}
			if(!_column_list.ContainsKey("DesGroupID"))
			{
				_column_list.Add("DesGroupID","目标Groupid");
			}
			if(!_list.ContainsKey("DesGroupID"))
			{
				_list.Add("DesGroupID",new CTableColumn("DesGroupID","","Int",6));
			}
			// OpCode is registered last with position 7; a new parameter added after it would take
			// 8.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","原操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",7));
			}
		}
		/// <summary>
		/// Returns a separate object per call, and the private constructor means construction only
		/// happens here.
		/// </summary>
		public static CPara_20016 Instance()
		{
			return new CPara_20016();
		}
	}
}
