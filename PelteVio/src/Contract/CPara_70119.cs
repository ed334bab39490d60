/*
 * Describes the nine parameters of one database call in two ways: as an object with settable
 * properties, and as name-keyed registries that the private constructor builds once. Each
 * parameter is registered four times: as a ParaProperty with its direction and SqlDbType, as a
 * name in an ordered list, as a display label keyed by name, and as a CTableColumn with a type
 * name and a position number. Callers get an object only through Instance and then set its
 * properties. The registries hold names and types only, never the property values.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Contract
{
	public  class CPara_70119:CParaBase
	{
	 private int _EditMode;
	public int EditMode
		{
			get {return _EditMode;}
			set{_EditMode = value;}
		}
	/// <summary>
	/// ID is the only parameter registered as InputOutput, so a value can come back into it after
	/// the call; every other parameter is input only.
	/// </summary>
	private int _ID;
	public int ID
		{
			get {return _ID;}
			set{_ID = value;}
		}
	private int _ModuleID;
	public int ModuleID
		{
			get {return _ModuleID;}
			set{_ModuleID = value;}
		}
	private int _ImportKind;
	public int ImportKind
		{
			get {return _ImportKind;}
			set{_ImportKind = value;}
		}
	private string _ImportDesc="";
	public string ImportDesc
		{
			get {return _ImportDesc;}
			set{_ImportDesc = value;}
		}
	private string _OpCode="";
	public string OpCode
		{
			get {return _OpCode;}
			set{_OpCode = value;}
		}
	private string _OpName="";
	public string OpName
		{
			get {return _OpName;}
			set{_OpName = value;}
		}
	/// <summary>
	/// CreateTime is kept as text with a default of "1999-1-1", although it is registered below as
	/// SqlDbType.DateTime.
	/// </summary>
	private string _CreateTime="1999-1-1";
	public string CreateTime
		{
			get {return _CreateTime;}
			set{_CreateTime = value;}
		}
	private string _Status="";
	public string Status
		{
			get {return _Status;}
			set{_Status = value;}
		}
	 private CPara_70119()
        {
            _propertycollection = ParaPropertyCollection.Instance();
          _qurycollection=CQueryParaCollection.Instance();
            // The two hashtables and the list are new here, so each instance fills its own copies.
            _list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// Each guard skips the add if the name is already there, because Hashtable.Add throws
			// ArgumentException on a duplicate key and a repeated name would stop construction.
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
						// The last number of each CTableColumn is the name's zero-based index in
						// _arraylist plus one; for example, ID sits at index 1 and gets 2.
						_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
					}

			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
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

			_propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
				// ModuleID is the only parameter also added to the query collection. Its query
				// entry and its CTableColumn both name DictModulesPropertyTables, where every
				// other column passes an empty string.
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ModuleID","DictModulesPropertyTables","Int",3)));
			if (!_arraylist.Contains("ModuleID"))
				{
					_arraylist.Add("ModuleID");
				}
				if (!_column_list.ContainsKey("ModuleID"))
				{
					_column_list.Add("ModuleID","模块ID");				
				}
				if (!_list.ContainsKey("ModuleID"))
					{
						_list.Add("ModuleID",new CTableColumn("ModuleID","DictModulesPropertyTables","Int",3));
					}

			_propertycollection.Add(new ParaProperty("ImportKind", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ImportKind"))
				{
					_arraylist.Add("ImportKind");
				}
				if (!_column_list.ContainsKey("ImportKind"))
				{
					_column_list.Add("ImportKind","导入类型");				
				}
				if (!_list.ContainsKey("ImportKind"))
					{
						_list.Add("ImportKind",new CTableColumn("ImportKind","","Int",4));
					}

			_propertycollection.Add(new ParaProperty("ImportDesc", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ImportDesc"))
				{
					_arraylist.Add("ImportDesc");
				}
				if (!_column_list.ContainsKey("ImportDesc"))
				{
					// ImportDesc gets the same label text as ImportKind, just as OpName repeats
					// the label of OpCode.
					_column_list.Add("ImportDesc","导入类型");				
				}
				if (!_list.ContainsKey("ImportDesc"))
					{
						_list.Add("ImportDesc",new CTableColumn("ImportDesc","","VarChar",5));
					}

			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode"))
				{
					_arraylist.Add("OpCode");
				}
				if (!_column_list.ContainsKey("OpCode"))
				{
					_column_list.Add("OpCode","操作员");				
				}
				if (!_list.ContainsKey("OpCode"))
					{
						_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",6));
					}

			_propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpName"))
				{
					_arraylist.Add("OpName");
				}
				if (!_column_list.ContainsKey("OpName"))
				{
					_column_list.Add("OpName","操作员");				
				}
				if (!_list.ContainsKey("OpName"))
					{
						_list.Add("OpName",new CTableColumn("OpName","","VarChar",7));
					}

			_propertycollection.Add(new ParaProperty("CreateTime", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("CreateTime"))
				{
					_arraylist.Add("CreateTime");
				}
				if (!_column_list.ContainsKey("CreateTime"))
				{
					_column_list.Add("CreateTime","安排时间");				
				}
				if (!_list.ContainsKey("CreateTime"))
					{
						_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",8));
					}

			// Status is registered as fixed-length SqlDbType.Char, unlike the VarChar string
			// parameters above.
			_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("Status"))
				{
					_arraylist.Add("Status");
				}
				if (!_column_list.ContainsKey("Status"))
				{
					_column_list.Add("Status","状态");				
				}
				if (!_list.ContainsKey("Status"))
					{
						_list.Add("Status",new CTableColumn("Status","","Char",9));
					}


        }

        /// <summary>
        /// Returns a new object on every call, so each caller gets its own registries; because the
        /// constructor is private, this is the only way to create one.
        /// </summary>
        public static CPara_70119 Instance()
        {
            return new CPara_70119();
        }
}

}
