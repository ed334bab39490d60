/*
 * Describes nine parameters: seven with C# properties and two VarChar ReturnValue entries that
 * have none. EditMode, an InputOutput ID, two integer IDs, a char flag and two text fields are
 * registered in that order as positions 1 to 7. The two ReturnValue entries follow as positions 8
 * and 9. The private constructor fills the inherited collections, and Instance hands out a new
 * object on each call.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using BranoMex.SDK;
using EvlaRa.DataLib;

namespace PelteVio.Global
{
	public class CPara_3032: CParaBase
	{
		private int _EditMode;
		public int EditMode
		{
			get { return _EditMode;}
			set{ _EditMode=value;}
		}
		private int _ID;
		public int ID
		{
			get { return _ID;}
			set{ _ID=value;}
		}
		private int _UserID;
		public int UserID
		{
			get { return _UserID;}
			set{ _UserID=value;}
		}
		private int _ChildID;
		public int ChildID
		{
			get { return _ChildID;}
			set{ _ChildID=value;}
		}
		/// <summary>
		/// IsShow is a single C# char defaulting to '0'. It is registered with SqlDbType.Char and
		/// the type name "Char" at position 5.
		/// </summary>
		private char _IsShow='0';
		public char IsShow
		{
			get { return _IsShow;}
			set{ _IsShow=value;}
		}
		/// <summary>
		/// Purviews and Modules hold C# strings but are registered with SqlDbType.Char and the type
		/// name "Char", not VarChar like the text fields elsewhere. Both start as empty strings.
		/// </summary>
		private string _Purviews="";
		public string Purviews
		{
			get { return _Purviews;}
			set{ _Purviews=value;}
		}
		private string _Modules="";
		public string Modules
		{
			get { return _Modules;}
			set{ _Modules=value;}
		}
		private CPara_3032()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=	CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// ID is the only InputOutput entry here, so it is the one property-backed value that
			// can come back after execution.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			// UserID is Input with empty paired text, while ChildID, the next entry, has its own
			// descriptive text.
			_propertycollection.Add(new ParaProperty("UserID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("UserID"))
			{
				_arraylist.Add("UserID");
			}
			if (!_column_list.ContainsKey("UserID"))
			{
				_column_list.Add("UserID","");
			}
			if (!_list.ContainsKey("UserID"))
			{
				_list.Add("UserID",new CTableColumn("UserID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("ChildID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ChildID"))
			{
				_arraylist.Add("ChildID");
			}
			if (!_column_list.ContainsKey("ChildID"))
			{
				_column_list.Add("ChildID","下属ID");
			}
			if (!_list.ContainsKey("ChildID"))
			{
				_list.Add("ChildID",new CTableColumn("ChildID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("IsShow",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("IsShow"))
			{
				_arraylist.Add("IsShow");
			}
			if (!_column_list.ContainsKey("IsShow"))
			{
				_column_list.Add("IsShow","是否显示");
			}
			if (!_list.ContainsKey("IsShow"))
			{
				_list.Add("IsShow",new CTableColumn("IsShow","","Char",5));
			}
			_propertycollection.Add(new ParaProperty("Purviews",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("Purviews"))
			{
				_arraylist.Add("Purviews");
			}
			if (!_column_list.ContainsKey("Purviews"))
			{
				_column_list.Add("Purviews","权限");
			}
			if (!_list.ContainsKey("Purviews"))
			{
				_list.Add("Purviews",new CTableColumn("Purviews","","Char",6));
			}
			_propertycollection.Add(new ParaProperty("Modules",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("Modules"))
			{
				_arraylist.Add("Modules");
			}
			if (!_column_list.ContainsKey("Modules"))
			{
				_column_list.Add("Modules","拥有的模块权限");
			}
			if (!_list.ContainsKey("Modules"))
			{
				_list.Add("Modules",new CTableColumn("Modules","","Char",7));
			}
			// OpCode and OpName follow the seven property-backed entries as ReturnValue at
			// positions 8 and 9. This class declares no property for either. Inserting a new
			// valued entry before them would shift both positions up by one.
			_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","编号");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("OpName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			if (!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName","姓名");
			}
			if (!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",9));
			}
		}
		/// <summary>
		/// Builds a new object on every call, so no two callers share the same _list, _column_list
		/// or _arraylist.
		/// </summary>
		public static CPara_3032 Instance()
		{
			return new CPara_3032();
		}
	}
}
