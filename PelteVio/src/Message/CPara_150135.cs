/*
 * Holds the values for one scheme record: an edit mode, a scheme ID, a scheme type ID, a name, a
 * condition text, an operator code, a creation time, a sort order and a status. It also describes
 * each value as a typed database parameter. The private constructor registers all nine in one
 * fixed order, and the static Instance method is the public way to create an object. Each name
 * gets a ParaProperty with direction and SqlDbType, a place in the ordered name list, a
 * name-to-text pair in _column_list, and a CTableColumn. The CTableColumn ordinals run from 1 for
 * EditMode to 9 for Status.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Message {    
    /// <summary>
    /// The values are plain get/set properties with no validation or conversion. The inherited
    /// collections built in the constructor carry the type and order information.
    /// </summary>
    public class CPara_150135 : CParaBase {
    
    	private int _EditMode;
    	/// <summary>
    	/// SchemeID is the record's own key and is registered as InputOutput. SchemeTypeID is a
    	/// separate Input value.
    	/// </summary>
    	private int _SchemeID;
    	private int _SchemeTypeID;
    	private string _SchemeName = "";
    	private string _SchemeCondition = "";
    	private string _OpCode = "";
    	/// <summary>
    	/// The creation time is kept as text even though its parameter is declared
    	/// SqlDbType.DateTime. The property returns "1999-1-1" until it is set.
    	/// </summary>
    	private string _CreateTime = "1999-1-1";
    	private int _SortID;
    	private string _Status = "";
    
    	public int EditMode {
    		get{return _EditMode;}
    		set{_EditMode = value;}
    	}
    	
    	public int SchemeID {
    		get{return _SchemeID;}
    		set{_SchemeID = value;}
    	}
    	
    	public int SchemeTypeID {
    		get{return _SchemeTypeID;}
    		set{_SchemeTypeID = value;}
    	}
    	
    	public string SchemeName {
    		get{return _SchemeName;}
    		set{_SchemeName = value;}
    	}
    	
    	public string SchemeCondition {
    		get{return _SchemeCondition;}
    		set{_SchemeCondition = value;}
    	}
    	
    	public string OpCode {
    		get{return _OpCode;}
    		set{_OpCode = value;}
    	}
    	
    	public string CreateTime {
    		get{return _CreateTime;}
    		set{_CreateTime = value;}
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
    	/// Fresh collections are assigned to the inherited fields before registration. The guards
    	/// below then let each name into the three local lists only once, while
    	/// _propertycollection.Add is called unconditionally.
    	/// </summary>
    	private CPara_150135() {
    
    	_propertycollection = ParaPropertyCollection.Instance();
    	_qurycollection = CQueryParaCollection.Instance();
    	_list = new Hashtable();
    	_column_list = new Hashtable();
    	_arraylist = new ArrayList();
    
    	_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
    	if(!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
    	if(!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode", "EditMode"); }
    	if(!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1)); }
    	
    	// SchemeID is the only InputOutput parameter in this class, so it can return a value as
    	// well as take one; the other eight are Input.
    	_propertycollection.Add(new ParaProperty("SchemeID", ParameterDirection.InputOutput, SqlDbType.Int));
    	if(!_arraylist.Contains("SchemeID")) { _arraylist.Add("SchemeID"); }
    	if(!_column_list.ContainsKey("SchemeID")) { _column_list.Add("SchemeID", "方案ID"); }
    	if(!_list.ContainsKey("SchemeID")) { _list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 2)); }
    	
    	// SchemeTypeID takes ordinal 3, and SchemeName, SchemeCondition and OpCode follow in order
    	// with ordinals 4 to 6.
    	_propertycollection.Add(new ParaProperty("SchemeTypeID", ParameterDirection.Input, SqlDbType.Int));
    	if(!_arraylist.Contains("SchemeTypeID")) { _arraylist.Add("SchemeTypeID"); }
    	if(!_column_list.ContainsKey("SchemeTypeID")) { _column_list.Add("SchemeTypeID", "方案类型ID"); }
    	if(!_list.ContainsKey("SchemeTypeID")) { _list.Add("SchemeTypeID", new CTableColumn("SchemeTypeID", "", "Int", 3)); }
    	
    	_propertycollection.Add(new ParaProperty("SchemeName", ParameterDirection.Input, SqlDbType.VarChar));
    	if(!_arraylist.Contains("SchemeName")) { _arraylist.Add("SchemeName"); }
    	if(!_column_list.ContainsKey("SchemeName")) { _column_list.Add("SchemeName", "方案名称"); }
    	if(!_list.ContainsKey("SchemeName")) { _list.Add("SchemeName", new CTableColumn("SchemeName", "", "VarChar", 4)); }
    	
    	_propertycollection.Add(new ParaProperty("SchemeCondition", ParameterDirection.Input, SqlDbType.VarChar));
    	if(!_arraylist.Contains("SchemeCondition")) { _arraylist.Add("SchemeCondition"); }
    	if(!_column_list.ContainsKey("SchemeCondition")) { _column_list.Add("SchemeCondition", "方案条件"); }
    	if(!_list.ContainsKey("SchemeCondition")) { _list.Add("SchemeCondition", new CTableColumn("SchemeCondition", "", "VarChar", 5)); }
    	
    	_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
    	if(!_arraylist.Contains("OpCode")) { _arraylist.Add("OpCode"); }
    	if(!_column_list.ContainsKey("OpCode")) { _column_list.Add("OpCode", "创建人"); }
    	if(!_list.ContainsKey("OpCode")) { _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 6)); }
    	
    	// This is the only DateTime registration in these classes. The CTableColumn spells the
    	// type as "DateTime" and gives it ordinal 7.
    	_propertycollection.Add(new ParaProperty("CreateTime", ParameterDirection.Input, SqlDbType.DateTime));
    	if(!_arraylist.Contains("CreateTime")) { _arraylist.Add("CreateTime"); }
    	if(!_column_list.ContainsKey("CreateTime")) { _column_list.Add("CreateTime", "创建时间"); }
    	if(!_list.ContainsKey("CreateTime")) { _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 7)); }
    	
    	_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
    	if(!_arraylist.Contains("SortID")) { _arraylist.Add("SortID"); }
    	if(!_column_list.ContainsKey("SortID")) { _column_list.Add("SortID", "排序"); }
    	if(!_list.ContainsKey("SortID")) { _list.Add("SortID", new CTableColumn("SortID", "", "Int", 8)); }
    	
    	// Status is a string property but is registered as SqlDbType.Char. Its ordinal of 9
    	// matches the count of nine properties; adding another field would mean a new block here
    	// with ordinal 10.
    	_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
    	if(!_arraylist.Contains("Status")) { _arraylist.Add("Status"); }
    	if(!_column_list.ContainsKey("Status")) { _column_list.Add("Status", "状态"); }
    	if(!_list.ContainsKey("Status")) { _list.Add("Status", new CTableColumn("Status", "", "Char", 9)); }
    	
    	}
    	
    	/// <summary>
    	/// This is not a singleton: each call runs the private constructor and returns a new object
    	/// with its own newly built lists.
    	/// </summary>
    	public static CPara_150135 Instance(){
    		return new CPara_150135();
    	}
    }
}
