/*
 * Holds five Input parameters, NoteID, NoteName, Color, UseRange and OpCode, and registers each
 * under its property name in the inherited collections when Instance() constructs a new object.
 * For each name the constructor adds a ParaProperty with its SqlDbType, appends the name to the
 * ordered list, maps a text label and stores a CTableColumn numbered 1 to 5 in declaration order.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20074 : CParaBase
	{
		#region 属性

		int _NoteID;
		string _NoteName = "";
		/// <summary>
		/// Defaults to 0; nothing in this class tells an unset value from an explicit zero.
		/// </summary>
		int _Color;
		/// <summary>
		/// Declared as a C# string but registered below as SqlDbType.Char, while the other strings
		/// use VarChar. Its empty default stays empty until it is set.
		/// </summary>
		string _UseRange = "";
		string _OpCode = "";
		
		public int NoteID
		{
			get
			{
				return _NoteID;
			}
			set
			{
				_NoteID = value;
			}
		}
		public string NoteName
		{
			get
			{
				return _NoteName;
			}
			set
			{
				_NoteName = value;
			}
		}
		public int Color
		{
			get
			{
				return _Color;
			}
			set
			{
				_Color = value;
			}
		}
		public string UseRange
		{
			get
			{
				return _UseRange;
			}
			set
			{
				_UseRange = value;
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
		#endregion

		/// <summary>
		/// Reached only from Instance(). Every registration block repeats the same four steps, so
		/// the ordered list, the label map and the column map stay keyed by identical names.
		/// </summary>
		private CPara_20074()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("NoteID" , ParameterDirection.Input ,SqlDbType.Int));
			if (!_arraylist.Contains("NoteID" ))
			{
				_arraylist.Add("NoteID");
			}
			if (!_column_list.ContainsKey("NoteID" ))
			{
				// The label for NoteID is the literal text "ID", which differs from the key, so
				// lookups must still use "NoteID".
				_column_list.Add("NoteID","ID");
			}
			if (!_list.ContainsKey("NoteID"))
			{
				_list.Add("NoteID",new CTableColumn("NoteID","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("NoteName" , ParameterDirection.Input ,SqlDbType.VarChar));
			if (!_arraylist.Contains("NoteName" ))
			{
				_arraylist.Add("NoteName");
			}
			if (!_column_list.ContainsKey("NoteName" ))
			{
				_column_list.Add("NoteName","注释名称");
			}
			if (!_list.ContainsKey("NoteName"))
			{
				_list.Add("NoteName",new CTableColumn("NoteName","","VarChar",2));
			}
			_propertycollection.Add(new ParaProperty("Color" , ParameterDirection.Input ,SqlDbType.Int));
			if (!_arraylist.Contains("Color" ))
			{
				_arraylist.Add("Color");
			}
			if (!_column_list.ContainsKey("Color" ))
			{
				_column_list.Add("Color","颜色");
			}
			if (!_list.ContainsKey("Color"))
			{
				_list.Add("Color",new CTableColumn("Color","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("UseRange" , ParameterDirection.Input ,SqlDbType.Char));
			if (!_arraylist.Contains("UseRange" ))
			{
				_arraylist.Add("UseRange");
			}
			if (!_column_list.ContainsKey("UseRange" ))
			{
				_column_list.Add("UseRange","应用范围");
			}
			if (!_list.ContainsKey("UseRange"))
			{
				_list.Add("UseRange",new CTableColumn("UseRange","","Char",4));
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
		}
		public static CPara_20074 Instance()
		{
			return new CPara_20074();
		}
	}
	
}
