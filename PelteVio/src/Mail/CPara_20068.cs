/*
 * Describes six parameters for one call: EditMode, ID, BlackType, BlackValue, OpCode and IsPublic.
 * Instance() runs the private constructor, which registers every name with a ParaProperty holding
 * its direction and SqlDbType. It also appends the name to the ordered list, maps it to a text
 * label and stores a CTableColumn whose position runs from 1 to 6. ID is the only InputOutput
 * parameter; all the others are Input.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20068 : CParaBase
	{
		#region 属性

		int _EditMode;
		int _ID;
		int _BlackType;
		string _BlackValue = "";
		string _OpCode = "";
		/// <summary>
		/// Starts as '0', a printable character, matching the Char type given to IsPublic below.
		/// </summary>
		char _IsPublic = '0';
		
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		}
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
		public int BlackType
		{
			get
			{
				return _BlackType;
			}
			set
			{
				_BlackType = value;
			}
		}
		public string BlackValue
		{
			get
			{
				return _BlackValue;
			}
			set
			{
				_BlackValue = value;
			}
		}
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
		public char IsPublic
		{
			get
			{
				return _IsPublic;
			}
			set
			{
				_IsPublic = value;
			}
		}
		#endregion

		/// <summary>
		/// Registrations follow declaration order. If a parameter is inserted or moved, the
		/// positions passed to the later CTableColumn entries need renumbering to stay consecutive.
		/// </summary>
		private CPara_20068()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode" , ParameterDirection.Input ,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode" ))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode" ))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// InputOutput is the ADO.NET direction whose value is sent in and can be read back
			// after execution. That makes ID the one value in this class that may come back
			// changed.
			_propertycollection.Add(new ParaProperty("ID" , ParameterDirection.InputOutput ,SqlDbType.Int));
			if (!_arraylist.Contains("ID" ))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID" ))
			{
				// ID gets an empty label, but the key is still added, so a label lookup by "ID"
				// succeeds and returns an empty string.
				_column_list.Add("ID","");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("BlackType" , ParameterDirection.Input ,SqlDbType.Int));
			if (!_arraylist.Contains("BlackType" ))
			{
				_arraylist.Add("BlackType");
			}
			if (!_column_list.ContainsKey("BlackType" ))
			{
				_column_list.Add("BlackType","类型");
			}
			if (!_list.ContainsKey("BlackType"))
			{
				// Position 3 here, while BlackType has position 2 in CPara_20067: positions are
				// local to each class and not shared between them.
				_list.Add("BlackType",new CTableColumn("BlackType","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("BlackValue" , ParameterDirection.Input ,SqlDbType.VarChar));
			if (!_arraylist.Contains("BlackValue" ))
			{
				_arraylist.Add("BlackValue");
			}
			if (!_column_list.ContainsKey("BlackValue" ))
			{
				_column_list.Add("BlackValue","值");
			}
			if (!_list.ContainsKey("BlackValue"))
			{
				_list.Add("BlackValue",new CTableColumn("BlackValue","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("OpCode" , ParameterDirection.Input ,SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode" ))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode" ))
			{
				_column_list.Add("OpCode","操作员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("IsPublic" , ParameterDirection.Input ,SqlDbType.Char));
			if (!_arraylist.Contains("IsPublic" ))
			{
				_arraylist.Add("IsPublic");
			}
			if (!_column_list.ContainsKey("IsPublic" ))
			{
				_column_list.Add("IsPublic","公共黑名单");
			}
			if (!_list.ContainsKey("IsPublic"))
			{
				_list.Add("IsPublic",new CTableColumn("IsPublic","","Char",6));
			}
		}
		public static CPara_20068 Instance()
		{
			return new CPara_20068();
		}
	}
	
}
