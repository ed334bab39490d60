/*
 * Builds the parameter description for one per-operator permission row on a material directory: an
 * id, the directory id, an operator code, and four char flags. The private constructor registers
 * each property in the same four stores, in a fixed order, with ordinals 1 to 8. Only OpCode is
 * also registered in the query collection. Instance() returns a new object each time.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Material
{
	/// <summary>
	/// There are eight properties and eight registrations. No name repeats, so every ContainsKey
	/// and Contains guard in the constructor succeeds on first use.
	/// </summary>
	public class CPara_220007:CParaBase
	{
		#region auto-generated properties
		private int _EditMode;
		public int EditMode
		{
			get
			{
				return _EditMode; 
			}set
			{
				_EditMode=value;
			}
		}
		/// <summary>
		/// ID is the only InputOutput registration here, so it is the only value that can come back
		/// after execution.
		/// </summary>
		private int _ID;
		public int ID
		{
			get
			{
				return _ID; 
			}set
			{
				_ID=value;
			}
		}
		private int _MaterialTypeID;
		/// <summary>
		/// In this class MaterialTypeID is a plain Input referring to a directory, not a returned
		/// id.
		/// </summary>
		public int MaterialTypeID
		{
			get
			{
				return _MaterialTypeID; 
			}set
			{
				_MaterialTypeID=value;
			}
		}
		private string _OpCode = "";
		public string OpCode
		{
			get
			{
				return _OpCode;
			}set
			{
				_OpCode=value;
			}
		}
		/// <summary>
		/// The four permission flags default to '0', so a fresh instance has every flag at '0'
		/// until a caller sets it.
		/// </summary>
		private char _CanBrowse = '0';
		public char CanBrowse
		{
			get
			{
				return _CanBrowse;
			}set
			{
				_CanBrowse=value;
			}
		}
		private char _CanInsert = '0';
		public char CanInsert
		{
			get
			{
				return _CanInsert;
			}set
			{
				_CanInsert=value;
			}
		}
		private char _CanEdit = '0';
		public char CanEdit
		{
			get
			{
				return _CanEdit;
			}set
			{
				_CanEdit=value;
			}
		}
		private char _CanDelete = '0';
		public char CanDelete
		{
			get
			{
				return _CanDelete;
			}set
			{
				_CanDelete=value;
			}
		}
		#endregion
		/// <summary>
		/// Same construction sequence as the material-type parameters. The stores are created
		/// first, and then each name gets a ParaProperty followed by guarded entries in _arraylist,
		/// _column_list and _list.
		/// </summary>
		private CPara_220007()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int )); 
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","操作类型");
			}
			if (!_list.ContainsKey("EditMode")) 
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// ID gets ordinal 2, and its label is the plain text "ID".
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int )); 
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
			// The label for this MaterialTypeID differs from the one used for the same name in the
			// material-type parameters.
			_propertycollection.Add(new ParaProperty("MaterialTypeID",ParameterDirection.Input,SqlDbType.Int )); 
			if (!_arraylist.Contains("MaterialTypeID"))
			{
				_arraylist.Add("MaterialTypeID");
			}
			if (!_column_list.ContainsKey("MaterialTypeID"))
			{
				_column_list.Add("MaterialTypeID","料件目录ID");
			}
			if (!_list.ContainsKey("MaterialTypeID")) 
			{
				_list.Add("MaterialTypeID",new CTableColumn("MaterialTypeID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar )); 
			// OpCode is the only name added to _qurycollection in this class. That descriptor
			// carries the same name, source argument, type and ordinal 4 as the one stored in
			// _list below.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",4)));
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","共享操作员");
			}
			if (!_list.ContainsKey("OpCode")) 
			{
				_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",4));
			}
			// The four flag blocks get ordinals 5 to 8 in browse, insert, edit and delete order.
			_propertycollection.Add(new ParaProperty("CanBrowse",ParameterDirection.Input,SqlDbType.Char )); 
			if (!_arraylist.Contains("CanBrowse"))
			{
				_arraylist.Add("CanBrowse");
			}
			if (!_column_list.ContainsKey("CanBrowse"))
			{
				_column_list.Add("CanBrowse","浏览");
			}
			if (!_list.ContainsKey("CanBrowse")) 
			{
				_list.Add("CanBrowse",new CTableColumn("CanBrowse","","Char",5));
			}
			_propertycollection.Add(new ParaProperty("CanInsert",ParameterDirection.Input,SqlDbType.Char )); 
			if (!_arraylist.Contains("CanInsert"))
			{
				_arraylist.Add("CanInsert");
			}
			if (!_column_list.ContainsKey("CanInsert"))
			{
				_column_list.Add("CanInsert","新增");
			}
			if (!_list.ContainsKey("CanInsert")) 
			{
				_list.Add("CanInsert",new CTableColumn("CanInsert","","Char",6));
			}
			_propertycollection.Add(new ParaProperty("CanEdit",ParameterDirection.Input,SqlDbType.Char )); 
			if (!_arraylist.Contains("CanEdit"))
			{
				_arraylist.Add("CanEdit");
			}
			if (!_column_list.ContainsKey("CanEdit"))
			{
				_column_list.Add("CanEdit","编辑");
			}
			if (!_list.ContainsKey("CanEdit")) 
			{
				_list.Add("CanEdit",new CTableColumn("CanEdit","","Char",7));
			}
			_propertycollection.Add(new ParaProperty("CanDelete",ParameterDirection.Input,SqlDbType.Char )); 
			if (!_arraylist.Contains("CanDelete"))
			{
				_arraylist.Add("CanDelete");
			}
			if (!_column_list.ContainsKey("CanDelete"))
			{
				_column_list.Add("CanDelete","删除");
			}
			if (!_list.ContainsKey("CanDelete")) 
			{
				_list.Add("CanDelete",new CTableColumn("CanDelete","","Char",8));
			}
		}
		/// <summary>
		/// Builds a new instance on every call, repeating the eight registrations each time.
		/// </summary>
		public static CPara_220007 Instance()
		{
			return new CPara_220007();
		}
	}
}
