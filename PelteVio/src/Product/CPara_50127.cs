/*
 * Describes seven stored-procedure parameters as one object: each value is held in a field behind
 * a property, and at construction each name is registered with its direction and SqlDbType, a
 * display label and a column descriptor that records its position. Callers get an object from
 * Instance, which builds a new one on every call, and then set the properties. The metadata for
 * each parameter goes into the tables held in base-class fields. ID is the only entry registered
 * as InputOutput; the other six are Input.
 */
namespace PelteVio.Product
{
	using System;
	using System.Data;
	using EvlaRa.DataLib;
	public class CPara_50127:EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		private int _ID;
		private int _ModuleID;
		private int _FieldType;
		/// <summary>
		/// String fields start as "" so that ProductField and Status read as empty rather than null
		/// until they are set.
		/// </summary>
		private string _ProductField = "";
		private int _SortID;
		private string _Status = "";
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		public int ModuleID
		{
			get { return _ModuleID; }
			set { _ModuleID = value; }
		}
		public int FieldType
		{
			get { return _FieldType; }
			set { _FieldType = value; }
		}
		public string ProductField
		{
			get { return _ProductField; }
			set { _ProductField = value; }
		}
		public int SortID
		{
			get { return _SortID; }
			set { _SortID = value; }
		}
		public string Status
		{
			get { return _Status; }
			set { _Status = value; }
		}
		/// <summary>
		/// Private, so objects come only from Instance. The three lookup tables are created new for
		/// each object, so the Contains checks below only catch a name repeated inside this
		/// constructor, where Hashtable.Add would otherwise throw ArgumentException.
		/// </summary>
		private CPara_50127()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// Every parameter follows the same four steps: register name, direction and SqlDbType;
			// append the name to the ordered list; map the name to its label; map the name to a
			// CTableColumn whose last argument is its 1-based position. For EditMode the label is
			// the name itself.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains(@"EditMode"))
			{
				_arraylist.Add(@"EditMode");
			}
			if(!_column_list.ContainsKey(@"EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey(@"EditMode"))
			{
				_list.Add(@"EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// ID is InputOutput rather than Input and takes position 2, one after EditMode.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains(@"ID"))
			{
				_arraylist.Add(@"ID");
			}
			if(!_column_list.ContainsKey(@"ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey(@"ID"))
			{
				_list.Add(@"ID",new CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains(@"ModuleID"))
			{
				_arraylist.Add(@"ModuleID");
			}
			if(!_column_list.ContainsKey(@"ModuleID"))
			{
				// From here on each label is an escaped Unicode string, while the key stays the
				// property name.
				_column_list.Add("ModuleID","\u6A21\u5757\u53F7");
			}
			if(!_list.ContainsKey(@"ModuleID"))
			{
				_list.Add(@"ModuleID",new CTableColumn("ModuleID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("FieldType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains(@"FieldType"))
			{
				_arraylist.Add(@"FieldType");
			}
			if(!_column_list.ContainsKey(@"FieldType"))
			{
				_column_list.Add("FieldType","\u7C7B\u522B");
			}
			if(!_list.ContainsKey(@"FieldType"))
			{
				_list.Add(@"FieldType",new CTableColumn("FieldType","","Int",4));
			}
			// ProductField is the only VarChar parameter, and its CTableColumn type string says
			// VarChar to match.
			_propertycollection.Add(new ParaProperty("ProductField",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains(@"ProductField"))
			{
				_arraylist.Add(@"ProductField");
			}
			if(!_column_list.ContainsKey(@"ProductField"))
			{
				_column_list.Add("ProductField","\u4EA7\u54C1\u8BA1\u7B97\u5B57\u6BB5");
			}
			if(!_list.ContainsKey(@"ProductField"))
			{
				_list.Add(@"ProductField",new CTableColumn("ProductField","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains(@"SortID"))
			{
				_arraylist.Add(@"SortID");
			}
			if(!_column_list.ContainsKey(@"SortID"))
			{
				_column_list.Add("SortID","\u5E8F\u53F7");
			}
			if(!_list.ContainsKey(@"SortID"))
			{
				_list.Add(@"SortID",new CTableColumn("SortID","","Int",6));
			}
			// Status is held as a string but registered as Char. Its position, 7, is the last one,
			// so a parameter added after it would take 8.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains(@"Status"))
			{
				_arraylist.Add(@"Status");
			}
			if(!_column_list.ContainsKey(@"Status"))
			{
				_column_list.Add("Status","\u72B6\u6001");
			}
			if(!_list.ContainsKey(@"Status"))
			{
				_list.Add(@"Status",new CTableColumn("Status","","Char",7));
			}
		}
		/// <summary>
		/// Returns a fresh object instead of a cached one, so each caller has its own values and
		/// its own lookup tables.
		/// </summary>
		public static CPara_50127 Instance()
		{
			return new CPara_50127();
		}
	}
}
