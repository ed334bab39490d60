/*
 * Holds the values for one record with an edit mode, an ID, an IP address, a computer name, a
 * disabled flag, a sort order and a status, and describes each of them as a database parameter.
 * The private constructor fills the inherited collections in one fixed sequence, and the static
 * Instance method is the only way to get an object. Each of the seven values gets four entries: a
 * ParaProperty with its direction and SqlDbType, its name in an ordered list, a name-to-text pair,
 * and a CTableColumn whose ordinal runs from 1 to 7 in the same order.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Message {    
    /// <summary>
    /// The properties are plain get/set pairs with no checks; the metadata that describes them
    /// lives in the base class fields that the constructor fills.
    /// </summary>
    public class CPara_150123 : CParaBase {
    
    	private int _EditMode;
    	private int _ID;
    	private string _IPAddress = "";
    	private string _ComputerName = "";
    	/// <summary>
    	/// Starts as the character '0' rather than the default char value, and is registered below
    	/// as SqlDbType.Char with type text "Char".
    	/// </summary>
    	private char _Disabled = '0';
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
    	
    	public string IPAddress {
    		get{return _IPAddress;}
    		set{_IPAddress = value;}
    	}
    	
    	public string ComputerName {
    		get{return _ComputerName;}
    		set{_ComputerName = value;}
    	}
    	
    	public char Disabled {
    		get{return _Disabled;}
    		set{_Disabled = value;}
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
    	/// New Hashtables and a new ArrayList are assigned to the inherited fields before any Add
    	/// call, so each object starts from empty lists. The Contains and ContainsKey guards let a
    	/// name into the three local lists once; a repeated name would keep its first entry there,
    	/// while _propertycollection.Add has no such check.
    	/// </summary>
    	private CPara_150123() {
    
    	_propertycollection = ParaPropertyCollection.Instance();
    	_qurycollection = CQueryParaCollection.Instance();
    	_list = new Hashtable();
    	_column_list = new Hashtable();
    	_arraylist = new ArrayList();
    
    	// EditMode comes first with ordinal 1, and its text in _column_list is simply its own
    	// name.
    	_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
    	if(!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
    	if(!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode", "EditMode"); }
    	if(!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1)); }
    	
    	// ID is the one InputOutput parameter in this class, so it can carry a value back as well
    	// as in; every other parameter here is Input.
    	_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
    	if(!_arraylist.Contains("ID")) { _arraylist.Add("ID"); }
    	if(!_column_list.ContainsKey("ID")) { _column_list.Add("ID", "ID"); }
    	if(!_list.ContainsKey("ID")) { _list.Add("ID", new CTableColumn("ID", "", "Int", 2)); }
    	
    	// From this point the _column_list value is a Chinese text rather than the property name.
    	// The CTableColumn still keeps the property name and spells the SQL type as a string.
    	_propertycollection.Add(new ParaProperty("IPAddress", ParameterDirection.Input, SqlDbType.VarChar));
    	if(!_arraylist.Contains("IPAddress")) { _arraylist.Add("IPAddress"); }
    	if(!_column_list.ContainsKey("IPAddress")) { _column_list.Add("IPAddress", "IP地址"); }
    	if(!_list.ContainsKey("IPAddress")) { _list.Add("IPAddress", new CTableColumn("IPAddress", "", "VarChar", 3)); }
    	
    	_propertycollection.Add(new ParaProperty("ComputerName", ParameterDirection.Input, SqlDbType.VarChar));
    	if(!_arraylist.Contains("ComputerName")) { _arraylist.Add("ComputerName"); }
    	if(!_column_list.ContainsKey("ComputerName")) { _column_list.Add("ComputerName", "计算机名"); }
    	if(!_list.ContainsKey("ComputerName")) { _list.Add("ComputerName", new CTableColumn("ComputerName", "", "VarChar", 4)); }
    	
    	_propertycollection.Add(new ParaProperty("Disabled", ParameterDirection.Input, SqlDbType.Char));
    	if(!_arraylist.Contains("Disabled")) { _arraylist.Add("Disabled"); }
    	if(!_column_list.ContainsKey("Disabled")) { _column_list.Add("Disabled", "禁止监控"); }
    	if(!_list.ContainsKey("Disabled")) { _list.Add("Disabled", new CTableColumn("Disabled", "", "Char", 5)); }
    	
    	_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
    	if(!_arraylist.Contains("SortID")) { _arraylist.Add("SortID"); }
    	if(!_column_list.ContainsKey("SortID")) { _column_list.Add("SortID", "排序"); }
    	if(!_list.ContainsKey("SortID")) { _list.Add("SortID", new CTableColumn("SortID", "", "Int", 6)); }
    	
    	// Status is a string property but is registered as SqlDbType.Char. Its ordinal of 7 is the
    	// last one, matching the seven properties.
    	_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
    	if(!_arraylist.Contains("Status")) { _arraylist.Add("Status"); }
    	if(!_column_list.ContainsKey("Status")) { _column_list.Add("Status", "状态"); }
    	if(!_list.ContainsKey("Status")) { _list.Add("Status", new CTableColumn("Status", "", "Char", 7)); }
    	
    	}
    	
    	/// <summary>
    	/// Despite the name this is not a singleton: each call runs the private constructor, so two
    	/// calls give two objects with their own freshly built lists.
    	/// </summary>
    	public static CPara_150123 Instance(){
    		return new CPara_150123();
    	}
    }
}
