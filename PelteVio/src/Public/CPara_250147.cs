/*
 * Holds the values of one parameter set with thirteen named fields and describes each field to the
 * EvlaRa.DataLib base class. The private constructor registers every field, in declaration order,
 * into four structures. Each field gets a ParaProperty with its parameter direction and SqlDbType,
 * an entry in an ordered name list, a label in one hashtable and a CTableColumn in another.
 * Instance() is the only way to create an object, and each call gets fresh hashtables and a fresh
 * list. Only ID is registered as InputOutput; every other field is Input.
 */
namespace PelteVio.Public
{
	

	public class CPara_250147 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Backing fields start at 0, at empty strings and at the character '0'. An object returned
		/// by Instance() carries these values until a caller sets them.
		/// </summary>
		private int _EditMode =0;
		/// <summary>
		/// ID is registered below with ParameterDirection.InputOutput, which in ADO.NET lets a
		/// command both send a value and write a value back into the same parameter.
		/// </summary>
		private int _ID =0;
		private int _ImportKind =0;
		private int _ImportDetailID =0;
		/// <summary>
		/// String fields default to an empty string rather than null. Each is registered below as
		/// SqlDbType.VarChar with the type text "VarChar".
		/// </summary>
		private string _FieldName = "";
		private int _ConditionType =0;
		private int _QueryLevelID =0;
		private int _ValueType =0;
		private int _CatalogID =0;
		private string _ValueFieldName = "";
		private string _FixedValue = "";
		private int _SortID =0;
		/// <summary>
		/// IsModified is a single char defaulting to '0', and it is registered below as
		/// SqlDbType.Char with the type text "Char".
		/// </summary>
		private char _IsModified = '0';

		/// <summary>
		/// Each property below only reads or writes its backing field. No range or meaning of the
		/// integer codes is checked here, so any int or string a caller assigns is kept as given.
		/// </summary>
		public int EditMode
		{
			get
			{
				return this._EditMode;
			}
			set
			{
				this._EditMode = value;
			}
		}

		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				this._ID = value;
			}
		}

		public int ImportKind
		{
			get
			{
				return this._ImportKind;
			}
			set
			{
				this._ImportKind = value;
			}
		}

		public int ImportDetailID
		{
			get
			{
				return this._ImportDetailID;
			}
			set
			{
				this._ImportDetailID = value;
			}
		}

		public string FieldName
		{
			get
			{
				return this._FieldName;
			}
			set
			{
				this._FieldName = value;
			}
		}

		public int ConditionType
		{
			get
			{
				return this._ConditionType;
			}
			set
			{
				this._ConditionType = value;
			}
		}

		public int QueryLevelID
		{
			get
			{
				return this._QueryLevelID;
			}
			set
			{
				this._QueryLevelID = value;
			}
		}

		public int ValueType
		{
			get
			{
				return this._ValueType;
			}
			set
			{
				this._ValueType = value;
			}
		}

		public int CatalogID
		{
			get
			{
				return this._CatalogID;
			}
			set
			{
				this._CatalogID = value;
			}
		}

		public string ValueFieldName
		{
			get
			{
				return this._ValueFieldName;
			}
			set
			{
				this._ValueFieldName = value;
			}
		}

		public string FixedValue
		{
			get
			{
				return this._FixedValue;
			}
			set
			{
				this._FixedValue = value;
			}
		}

		public int SortID
		{
			get
			{
				return this._SortID;
			}
			set
			{
				this._SortID = value;
			}
		}

		public char IsModified
		{
			get
			{
				return this._IsModified;
			}
			set
			{
				this._IsModified = value;
			}
		}

		/// <summary>
		/// The same name is used as the key in all four structures. The last argument of each
		/// CTableColumn runs from 1 to 13 in the order the fields are declared, so EditMode is 1
		/// and IsModified is 13.
		/// </summary>
		private CPara_250147()
		{
			// The five structures are assigned before any registration because each later Add
			// writes into them. _list, _column_list and _arraylist are new for each object, and
			// the field names are all different, so every Contains guard below is false on this
			// pass.
			this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			// Each field follows the same four steps: add a ParaProperty with name, direction and
			// SqlDbType, append the name to the ordered list, map the name to a label, then map
			// the name to a CTableColumn with its type text and position. Only the last three
			// steps are guarded, so a repeated name would reach the property collection twice
			// while the other structures keep their first entry.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}
			if(!this._column_list.ContainsKey("EditMode"))
			{
				// For EditMode the label is the field name itself; the other fields in this class
				// get a separate label text.
				this._column_list.Add("EditMode","EditMode");
			}
			if(!this._list.ContainsKey("EditMode"))
			{
				this._list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			// ID is the only InputOutput registration in this class, and it is the second in
			// order, with CTableColumn position 2.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}
			if(!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","主健ID");
			}
			if(!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportKind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ImportKind"))
			{
				this._arraylist.Add("ImportKind");
			}
			if(!this._column_list.ContainsKey("ImportKind"))
			{
				this._column_list.Add("ImportKind","导入类型号");
			}
			if(!this._list.ContainsKey("ImportKind"))
			{
				this._list.Add("ImportKind",new EvlaRa.DataLib.CTableColumn("ImportKind","","Int",3));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportDetailID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ImportDetailID"))
			{
				this._arraylist.Add("ImportDetailID");
			}
			if(!this._column_list.ContainsKey("ImportDetailID"))
			{
				this._column_list.Add("ImportDetailID","导入明细号");
			}
			if(!this._list.ContainsKey("ImportDetailID"))
			{
				this._list.Add("ImportDetailID",new EvlaRa.DataLib.CTableColumn("ImportDetailID","","Int",4));
			}
			// FieldName is the first text field; its ParaProperty uses SqlDbType.VarChar and its
			// CTableColumn carries the matching type text "VarChar".
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("FieldName"))
			{
				this._arraylist.Add("FieldName");
			}
			if(!this._column_list.ContainsKey("FieldName"))
			{
				this._column_list.Add("FieldName","字段名");
			}
			if(!this._list.ContainsKey("FieldName"))
			{
				this._list.Add("FieldName",new EvlaRa.DataLib.CTableColumn("FieldName","","VarChar",5));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ConditionType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ConditionType"))
			{
				this._arraylist.Add("ConditionType");
			}
			if(!this._column_list.ContainsKey("ConditionType"))
			{
				this._column_list.Add("ConditionType","条件");
			}
			if(!this._list.ContainsKey("ConditionType"))
			{
				this._list.Add("ConditionType",new EvlaRa.DataLib.CTableColumn("ConditionType","","Int",6));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryLevelID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("QueryLevelID"))
			{
				this._arraylist.Add("QueryLevelID");
			}
			if(!this._column_list.ContainsKey("QueryLevelID"))
			{
				this._column_list.Add("QueryLevelID","条件级别号");
			}
			if(!this._list.ContainsKey("QueryLevelID"))
			{
				this._list.Add("QueryLevelID",new EvlaRa.DataLib.CTableColumn("QueryLevelID","","Int",7));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ValueType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ValueType"))
			{
				this._arraylist.Add("ValueType");
			}
			if(!this._column_list.ContainsKey("ValueType"))
			{
				this._column_list.Add("ValueType","取值类型");
			}
			if(!this._list.ContainsKey("ValueType"))
			{
				this._list.Add("ValueType",new EvlaRa.DataLib.CTableColumn("ValueType","","Int",8));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CatalogID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("CatalogID"))
			{
				this._arraylist.Add("CatalogID");
			}
			if(!this._column_list.ContainsKey("CatalogID"))
			{
				this._column_list.Add("CatalogID","对应表目录号");
			}
			if(!this._list.ContainsKey("CatalogID"))
			{
				this._list.Add("CatalogID",new EvlaRa.DataLib.CTableColumn("CatalogID","","Int",9));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ValueFieldName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("ValueFieldName"))
			{
				this._arraylist.Add("ValueFieldName");
			}
			if(!this._column_list.ContainsKey("ValueFieldName"))
			{
				this._column_list.Add("ValueFieldName","取值字段名");
			}
			if(!this._list.ContainsKey("ValueFieldName"))
			{
				this._list.Add("ValueFieldName",new EvlaRa.DataLib.CTableColumn("ValueFieldName","","VarChar",10));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FixedValue",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("FixedValue"))
			{
				this._arraylist.Add("FixedValue");
			}
			if(!this._column_list.ContainsKey("FixedValue"))
			{
				this._column_list.Add("FixedValue","固定值");
			}
			if(!this._list.ContainsKey("FixedValue"))
			{
				this._list.Add("FixedValue",new EvlaRa.DataLib.CTableColumn("FixedValue","","VarChar",11));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("SortID"))
			{
				this._arraylist.Add("SortID");
			}
			if(!this._column_list.ContainsKey("SortID"))
			{
				this._column_list.Add("SortID","排序号");
			}
			if(!this._list.ContainsKey("SortID"))
			{
				this._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",12));
			}
			// IsModified is registered last, at CTableColumn position 13; a field appended after
			// it would continue the sequence at 14.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsModified",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("IsModified"))
			{
				this._arraylist.Add("IsModified");
			}
			if(!this._column_list.ContainsKey("IsModified"))
			{
				this._column_list.Add("IsModified","是否修改");
			}
			if(!this._list.ContainsKey("IsModified"))
			{
				this._list.Add("IsModified",new EvlaRa.DataLib.CTableColumn("IsModified","","Char",13));
			}
		}

		/// <summary>
		/// A new object is built on every call, so values set through the properties of one
		/// returned object do not show on another.
		/// </summary>
		public static CPara_250147 Instance()
		{
			return new CPara_250147();
		}
	}
}
