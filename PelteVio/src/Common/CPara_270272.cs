/*
 * Holds one row's values for the template property table as a CParaBase subclass, with nine public
 * properties backed by plain fields. The private constructor registers each of those names with
 * the inherited collections. Each name gets an ADO.NET parameter direction and SqlDbType, a place
 * in an ordered name list, a caption and a CTableColumn entry. Callers can only get an object
 * through Instance() and then set the properties.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using EvlaRa.DataLib;
using System.Data.SqlClient;

namespace PelteVio.Common
{
    /// <summary>
    /// 模版属性表操作类
    /// </summary>
	public class CPara_270272 :EvlaRa.DataLib.CParaBase 
	{

		/// <summary>
		/// Backed by a plain field with no checks, so an EditMode that is never set stays 0 and is
		/// still registered below as an Int input.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
			set{ _EditMode = value; }
			get{ return _EditMode; }
		}

		/// <summary>
		/// ID is the only property registered as InputOutput, so its value goes in and can also be
		/// read back from the parameter after a command runs.
		/// </summary>
		private int _ID;
		public int ID
		{
			set{ _ID = value; }
			get{ return _ID; }
		}

		/// <summary>
		/// String fields start as "" rather than null, so a row built without setting TemplateName,
		/// Memo or Status still has a non-null value.
		/// </summary>
		private string _TemplateName="";
		public string TemplateName
		{
			set{ _TemplateName = value; }
			get{ return _TemplateName; }
		}

		private string _Memo="";
		public string Memo
		{
			set{ _Memo = value; }
			get{ return _Memo; }
		}

		private int _ModuleID;
		public int ModuleID
		{
			set{ _ModuleID = value; }
			get{ return _ModuleID; }
		}
		
		private int _MainType;
		public int MainType
		{
			set{ _MainType = value; }
			get{ return _MainType; }
		}

		private int _ItemType;
		public int ItemType
		{
			set{ _ItemType = value; }
			get{ return _ItemType; }
		}

		private int _SortID;
		public int SortID
		{
			set{ _SortID = value; }
			get{ return _SortID; }
		}

		private string _Status="";
		public string Status
		{
			set{ _Status = value; }
			get{ return _Status; }
		}


		/// <summary>
		/// Private, so Instance() is the only way to construct. The inherited collections must be
		/// assigned first, because every registration block below calls Add or Contains on them.
		/// </summary>
		private CPara_270272()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

            // Each property goes through the same four steps: a ParaProperty, its name added to
            // _arraylist, a caption in _column_list, and a CTableColumn keyed by name. To add a
            // column, copy a whole block and keep the name the same in all four places.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// ArrayList keeps insertion order and Hashtable does not, so _arraylist is the only
			// ordered record of the names, running from EditMode to Status.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException when the key is already present, and this
			// check avoids that. The Contains check above keeps repeats out of _arraylist.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}

            _propertycollection.Add(new ParaProperty("TemplateName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("TemplateName"))
			{
				_arraylist.Add("TemplateName");
			}
			if(!_column_list.ContainsKey("TemplateName"))
			{
				// For most columns the caption differs from the key: EditMode and ID use their own
				// names, while TemplateName maps to a Chinese label.
				_column_list.Add("TemplateName","模板名称");
			}
			if(!_list.ContainsKey("TemplateName"))
			{
				_list.Add("TemplateName",new CTableColumn("TemplateName","","VarChar",3));
			}

            _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo","备注");
			}
			if(!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo",new CTableColumn("Memo","","VarChar",4));
			}

            _propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块号");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",5));
			}

            _propertycollection.Add(new ParaProperty("MainType", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("MainType"))
			{
				_arraylist.Add("MainType");
			}
			if(!_column_list.ContainsKey("MainType"))
			{
				_column_list.Add("MainType","主表类型");
			}
			if(!_list.ContainsKey("MainType"))
			{
				_list.Add("MainType",new CTableColumn("MainType","","Int",7));
			}

            _propertycollection.Add(new ParaProperty("ItemType", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ItemType"))
			{
				_arraylist.Add("ItemType");
			}
			if(!_column_list.ContainsKey("ItemType"))
			{
				_column_list.Add("ItemType","说明类型");
			}
			if(!_list.ContainsKey("ItemType"))
			{
				_list.Add("ItemType",new CTableColumn("ItemType","","Int",8));
			}

            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",9));
			}

            // Status is a string in C# but is registered as fixed-length SqlDbType.Char.
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",10));
			}
		}
	/// <summary>
	/// Each call builds a new object with its own property fields and newly created lists, so
	/// values set on one instance do not show up on another.
	/// </summary>
	public static CPara_270272 Instance()	
		{	
			return new CPara_270272();	
		}
	}
}
