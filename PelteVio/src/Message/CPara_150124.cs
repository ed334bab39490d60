/*
 * Holds the values for one setting record: an edit mode, a record ID, a setting number, a setting
 * value and description, a sort order and a status. It also registers each value as a typed
 * database parameter. Only the private constructor builds the metadata, in a fixed order, and
 * Instance is the public way to create an object. For each of the seven names it adds a
 * ParaProperty, appends the name to the ordered list, maps the name to a text in _column_list, and
 * stores a CTableColumn with ordinals 1 through 7.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Message {    
    /// <summary>
    /// The values are plain get/set properties with no validation. All the parameter metadata comes
    /// from the inherited collections that the constructor assigns.
    /// </summary>
    public class CPara_150124 : CParaBase {
    
    	private int _EditMode;
    	private int _ID;
    	/// <summary>
    	/// This is a separate value from ID. It is registered as an Input parameter, while ID is
    	/// InputOutput.
    	/// </summary>
    	private int _SettingID;
    	private string _SettingValue = "";
    	private string _SettingDesc = "";
    	private int _SortID;
    	private string _Status = "";
    
    	public int EditMode {
    		get{return _EditMode;}
    		set{_EditMode = value;}
    	}
    	
    	public int ID {
    		get{return _ID;}
    		set{_ID = value;}
    	}
    	
    	public int SettingID {
    		get{return _SettingID;}
    		set{_SettingID = value;}
    	}
    	
    	public string SettingValue {
    		get{return _SettingValue;}
    		set{_SettingValue = value;}
    	}
    	
    	public string SettingDesc {
    		get{return _SettingDesc;}
    		set{_SettingDesc = value;}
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
    	/// New collections are assigned to the inherited fields first, so the Contains guards below
    	/// always start from empty lists. Those guards keep a name to one entry in the three local
    	/// lists, but _propertycollection.Add is called without any check.
    	/// </summary>
    	private CPara_150124() {
    
    	_propertycollection = ParaPropertyCollection.Instance();
    	_qurycollection = CQueryParaCollection.Instance();
    	_list = new Hashtable();
    	_column_list = new Hashtable();
    	_arraylist = new ArrayList();
    
    	_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
    	if(!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
    	if(!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode", "EditMode"); }
    	if(!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1)); }
    	
    	// ID is the only InputOutput parameter in this class, so it can carry a value back after
    	// the call; all the others are Input.
    	_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
    	if(!_arraylist.Contains("ID")) { _arraylist.Add("ID"); }
    	if(!_column_list.ContainsKey("ID")) { _column_list.Add("ID", "ID"); }
    	if(!_list.ContainsKey("ID")) { _list.Add("ID", new CTableColumn("ID", "", "Int", 2)); }
    	
    	// SettingID, SettingValue and SettingDesc map to Chinese texts in _column_list and take
    	// ordinals 3, 4 and 5.
    	_propertycollection.Add(new ParaProperty("SettingID", ParameterDirection.Input, SqlDbType.Int));
    	if(!_arraylist.Contains("SettingID")) { _arraylist.Add("SettingID"); }
    	if(!_column_list.ContainsKey("SettingID")) { _column_list.Add("SettingID", "设置编号"); }
    	if(!_list.ContainsKey("SettingID")) { _list.Add("SettingID", new CTableColumn("SettingID", "", "Int", 3)); }
    	
    	_propertycollection.Add(new ParaProperty("SettingValue", ParameterDirection.Input, SqlDbType.VarChar));
    	if(!_arraylist.Contains("SettingValue")) { _arraylist.Add("SettingValue"); }
    	if(!_column_list.ContainsKey("SettingValue")) { _column_list.Add("SettingValue", "设置值"); }
    	if(!_list.ContainsKey("SettingValue")) { _list.Add("SettingValue", new CTableColumn("SettingValue", "", "VarChar", 4)); }
    	
    	_propertycollection.Add(new ParaProperty("SettingDesc", ParameterDirection.Input, SqlDbType.VarChar));
    	if(!_arraylist.Contains("SettingDesc")) { _arraylist.Add("SettingDesc"); }
    	if(!_column_list.ContainsKey("SettingDesc")) { _column_list.Add("SettingDesc", "设置描述"); }
    	if(!_list.ContainsKey("SettingDesc")) { _list.Add("SettingDesc", new CTableColumn("SettingDesc", "", "VarChar", 5)); }
    	
    	// Unlike the three setting fields, SortID and Status map to their own names in
    	// _column_list, as EditMode and ID do.
    	_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
    	if(!_arraylist.Contains("SortID")) { _arraylist.Add("SortID"); }
    	if(!_column_list.ContainsKey("SortID")) { _column_list.Add("SortID", "SortID"); }
    	if(!_list.ContainsKey("SortID")) { _list.Add("SortID", new CTableColumn("SortID", "", "Int", 6)); }
    	
    	// Status is a string property but is registered as SqlDbType.Char. Ordinal 7 closes the
    	// sequence of seven.
    	_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
    	if(!_arraylist.Contains("Status")) { _arraylist.Add("Status"); }
    	if(!_column_list.ContainsKey("Status")) { _column_list.Add("Status", "Status"); }
    	if(!_list.ContainsKey("Status")) { _list.Add("Status", new CTableColumn("Status", "", "Char", 7)); }
    	
    	}
    	
    	/// <summary>
    	/// Each call creates a new object through the private constructor, so no state is shared
    	/// between the objects it returns.
    	/// </summary>
    	public static CPara_150124 Instance(){
    		return new CPara_150124();
    	}
    }
}
