/*
 * Holds the values for one scheme-type record: an edit mode, a type ID, a type name, a sort order
 * and a status. Its private constructor registers each value as a typed database parameter in a
 * fixed order. For each of the five names it adds a ParaProperty, appends the name to the ordered
 * list, adds a name-to-text pair, and stores a CTableColumn with an ordinal from 1 to 5. Instance
 * is the only public way to create an object.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Message {    
    /// <summary>
    /// The values are plain get/set properties; the inherited collections filled by the constructor
    /// hold the metadata that describes them.
    /// </summary>
    public class CPara_150134 : CParaBase {
    
    	private int _EditMode;
    	private int _SchemeTypeID;
    	private string _SchemeTypeName = "";
    	private int _SortID;
    	private string _Status = "";
    
    	public int EditMode {
    		get{return _EditMode;}
    		set{_EditMode = value;}
    	}
    	
    	public int SchemeTypeID {
    		get{return _SchemeTypeID;}
    		set{_SchemeTypeID = value;}
    	}
    	
    	public string SchemeTypeName {
    		get{return _SchemeTypeName;}
    		set{_SchemeTypeName = value;}
    	}
    	
    	public int SortID {
    		get{return _SortID;}
    		set{_SortID = value;}
    	}
    	
    	public string Status {
    		get{return _Status;}
    		set{_Status = value;}
    	}
    	
    
    	/// <summary>
    	/// The inherited fields get fresh collections before any registration. After that the
    	/// guards let each name into the three local lists once, while _propertycollection.Add has
    	/// no guard.
    	/// </summary>
    	private CPara_150134() {
    
    	_propertycollection = ParaPropertyCollection.Instance();
    	_qurycollection = CQueryParaCollection.Instance();
    	_list = new Hashtable();
    	_column_list = new Hashtable();
    	_arraylist = new ArrayList();
    
    	// EditMode takes ordinal 1 and maps to its own name in _column_list.
    	_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
    	if(!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
    	if(!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode", "EditMode"); }
    	if(!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1)); }
    	
    	// Unlike the ID fields in the other parameter classes, SchemeTypeID is registered as
    	// Input, so no parameter in this class is InputOutput.
    	_propertycollection.Add(new ParaProperty("SchemeTypeID", ParameterDirection.Input, SqlDbType.Int));
    	if(!_arraylist.Contains("SchemeTypeID")) { _arraylist.Add("SchemeTypeID"); }
    	if(!_column_list.ContainsKey("SchemeTypeID")) { _column_list.Add("SchemeTypeID", "方案类型ID"); }
    	if(!_list.ContainsKey("SchemeTypeID")) { _list.Add("SchemeTypeID", new CTableColumn("SchemeTypeID", "", "Int", 2)); }
    	
    	_propertycollection.Add(new ParaProperty("SchemeTypeName", ParameterDirection.Input, SqlDbType.VarChar));
    	if(!_arraylist.Contains("SchemeTypeName")) { _arraylist.Add("SchemeTypeName"); }
    	if(!_column_list.ContainsKey("SchemeTypeName")) { _column_list.Add("SchemeTypeName", "方案类型名称"); }
    	if(!_list.ContainsKey("SchemeTypeName")) { _list.Add("SchemeTypeName", new CTableColumn("SchemeTypeName", "", "VarChar", 3)); }
    	
    	_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
    	if(!_arraylist.Contains("SortID")) { _arraylist.Add("SortID"); }
    	if(!_column_list.ContainsKey("SortID")) { _column_list.Add("SortID", "排序"); }
    	if(!_list.ContainsKey("SortID")) { _list.Add("SortID", new CTableColumn("SortID", "", "Int", 4)); }
    	
    	// Status is a string property but is registered as SqlDbType.Char. With ordinal 5 it
    	// closes the sequence.
    	_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
    	if(!_arraylist.Contains("Status")) { _arraylist.Add("Status"); }
    	if(!_column_list.ContainsKey("Status")) { _column_list.Add("Status", "状态"); }
    	if(!_list.ContainsKey("Status")) { _list.Add("Status", new CTableColumn("Status", "", "Char", 5)); }
    	
    	}
    	
    	/// <summary>
    	/// Every call returns a new object built by the private constructor.
    	/// </summary>
    	public static CPara_150134 Instance(){
    		return new CPara_150134();
    	}
    }
}
