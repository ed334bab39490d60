/*
 * Carries five values for one database command and, in the private constructor, registers each one
 * in the CParaBase collections: a ParaProperty with direction and SqlDbType, a name in _arraylist,
 * a caption in _column_list, and a CTableColumn in _list. The registration order matches the
 * property order, with ID as the only InputOutput entry. Callers obtain objects through
 * Instance(), which returns a new, fully registered object on each call.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
	public class CPara_150032:CParaBase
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
		private string	_OpCode="";
		public string OpCode
		{
			get{ return _OpCode; }
			set{ _OpCode = value; }
		}
		private string	_Linker="";
		public string Linker
		{
			get{ return _Linker; }
			set{ _Linker = value; }
		}
		/// <summary>
		/// Explicitly 0, the same as the int default, so a SortID that is never set is sent as 0.
		/// </summary>
		private int	_SortID=0;
		public int SortID
		{
			get{ return _SortID; }
			set{ _SortID = value; }
		}

		private CPara_150032()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// Only the three Hashtable/ArrayList additions are guarded. _propertycollection.Add
			// has no guard, so a repeated block would still add a second ParaProperty, while the
			// other three collections would keep the first entry.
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
			// ID is InputOutput: whatever is assigned before the call goes out, and the same
			// parameter is expected to come back.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","msgLID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","用户");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty("Linker",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Linker"))
			{
				_arraylist.Add("Linker");
			}
			if(!_column_list.ContainsKey("Linker"))
			{
				_column_list.Add("Linker","联系人");
			}
			if(!_list.ContainsKey("Linker"))
			{
				_list.Add("Linker",new CTableColumn("Linker","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				// The caption stored for SortID is the property name itself rather than a separate
				// label.
				_column_list.Add("SortID","SortID");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",6));
			}


		}

		public static CPara_150032 Instance()
		{
			return new CPara_150032();
		}
	}
}
