/*
 * Builds a parameter object that describes one dictionary entry row for the EvlaRa.DataLib layer
 * and holds that row's values in typed properties. The private constructor registers ten fields,
 * from EditMode to IsHide, and records each one in four places that stay in step. It adds a
 * ParaProperty with the field's ADO.NET direction and SqlDbType, appends the name to the ordered
 * _arraylist, maps the name to a caption in _column_list, and stores a CTableColumn with an
 * ordinal in _list. DictType is the only field that is also added to the query collection. Objects
 * come only from Instance(), which builds a new one and so runs the whole registration again on
 * every call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace PelteVio.Dict
{
    
	 
    public class CPara_2007 :EvlaRa.DataLib.CParaBase
    {  
    	/// <summary>
    	/// The constructor is private, so Instance() is the only way in. The blocks run in field
    	/// order, and that order fixes both the order of names in _arraylist and the ordinals 1 to
    	/// 10 in _list.
    	/// </summary>
    	private CPara_2007()
    	{
    		// All collections are assigned before any Add call because every block below writes
    		// into them. _list, _column_list and _arraylist are created new for each object. The
    		// other two collections come from their own Instance() factories.
    		base._propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
    		base._qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
    		base._list=new System.Collections.Hashtable();
    		base._column_list=new System.Collections.Hashtable();
            base._arraylist=new System.Collections.ArrayList();
    		// The ParaProperty is added with no duplicate check, unlike the three collections that
    		// follow.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));

    		// The ArrayList keeps insertion order. The Contains check stops a name from being
    		// listed twice and keeps it at its first position.
    		if(! base._arraylist.Contains("EditMode"))
		    {
		        base._arraylist.Add("EditMode");
		    }
		        
		    // Hashtable.Add throws ArgumentException when the key is already present, so each
		    // Hashtable insert is wrapped in a ContainsKey check.
		    if(!base._column_list.ContainsKey("EditMode"))
		    {
    		    base._column_list.Add("EditMode","EditMode");
		    }
		    
		    if (base._list.ContainsKey("EditMode")==false)
		    {
    		    base._list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
		    }

    		// With InputOutput, the ID value is sent to the command and can also carry a value
    		// back from the database after the command runs.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));

    		if(! base._arraylist.Contains("ID"))
		    {
		        base._arraylist.Add("ID");
		    }
		        
		    if(!base._column_list.ContainsKey("ID"))
		    {
    		    base._column_list.Add("ID","ID");
		    }
		    
		    if (base._list.ContainsKey("ID")==false)
		    {
    		    base._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
		    }

    		// DictType is the one field here registered as a query parameter. CQueryShowPara wraps
    		// a CTableColumn built with the same arguments as the _list entry below, ordinal 3
    		// included.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
  
    		base._qurycollection.Add(
			    EvlaRa.DataLib.CQueryShowPara.Instance(
    			new EvlaRa.DataLib.CTableColumn("DictType","DictType","Int",3)));
    		

    		if(! base._arraylist.Contains("DictType"))
		    {
		        base._arraylist.Add("DictType");
		    }
		        
		    if(!base._column_list.ContainsKey("DictType"))
		    {
    		    // The caption stored for DictType differs from its key, whereas EditMode, ID and
    		    // SortID use their own names as captions.
    		    base._column_list.Add("DictType","字典类型");
		    }
		    
		    if (base._list.ContainsKey("DictType")==false)
		    {
    		    // The second CTableColumn argument is "DictType" only for this column; every other
    		    // field in this constructor passes an empty string there.
    		    base._list.Add("DictType",new EvlaRa.DataLib.CTableColumn("DictType","DictType","Int",3));
		    }

    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictKey",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));

    		if(! base._arraylist.Contains("DictKey"))
		    {
		        base._arraylist.Add("DictKey");
		    }
		        
		    if(!base._column_list.ContainsKey("DictKey"))
		    {
    		    base._column_list.Add("DictKey","字典Key");
		    }
		    
		    if (base._list.ContainsKey("DictKey")==false)
		    {
    		    base._list.Add("DictKey",new EvlaRa.DataLib.CTableColumn("DictKey","","Int",4));
		    }

    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));

    		if(! base._arraylist.Contains("SortID"))
		    {
		        base._arraylist.Add("SortID");
		    }
		        
		    if(!base._column_list.ContainsKey("SortID"))
		    {
    		    base._column_list.Add("SortID","SortID");
		    }
		    
		    if (base._list.ContainsKey("SortID")==false)
		    {
    		    base._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",5));
		    }

    		// VarChar fields map to string properties whose backing fields start as empty strings,
    		// not null.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictValue",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));

    		if(! base._arraylist.Contains("DictValue"))
		    {
		        base._arraylist.Add("DictValue");
		    }
		        
		    if(!base._column_list.ContainsKey("DictValue"))
		    {
    		    base._column_list.Add("DictValue","字典值");
		    }
		    
		    if (base._list.ContainsKey("DictValue")==false)
		    {
    		    base._list.Add("DictValue",new EvlaRa.DataLib.CTableColumn("DictValue","","VarChar",6));
		    }

    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictEValue",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));

    		if(! base._arraylist.Contains("DictEValue"))
		    {
		        base._arraylist.Add("DictEValue");
		    }
		        
		    if(!base._column_list.ContainsKey("DictEValue"))
		    {
    		    base._column_list.Add("DictEValue","字典英文名称");
		    }
		    
		    if (base._list.ContainsKey("DictEValue")==false)
		    {
    		    base._list.Add("DictEValue",new EvlaRa.DataLib.CTableColumn("DictEValue","","VarChar",7));
		    }

    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictMemo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));

    		if(! base._arraylist.Contains("DictMemo"))
		    {
		        base._arraylist.Add("DictMemo");
		    }
		        
		    if(!base._column_list.ContainsKey("DictMemo"))
		    {
    		    base._column_list.Add("DictMemo","备注");
		    }
		    
		    if (base._list.ContainsKey("DictMemo")==false)
		    {
    		    base._list.Add("DictMemo",new EvlaRa.DataLib.CTableColumn("DictMemo","","VarChar",8));
		    }

    		// Status and IsHide are registered as SqlDbType.Char and held as single C# char
    		// values.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));

    		if(! base._arraylist.Contains("Status"))
		    {
		        base._arraylist.Add("Status");
		    }
		        
		    if(!base._column_list.ContainsKey("Status"))
		    {
    		    // The caption for Status is the text IsDel rather than the field's own name.
    		    base._column_list.Add("Status","IsDel");
		    }
		    
		    if (base._list.ContainsKey("Status")==false)
		    {
    		    base._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",9));
		    }

    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsHide",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));

    		if(! base._arraylist.Contains("IsHide"))
		    {
		        base._arraylist.Add("IsHide");
		    }
		        
		    if(!base._column_list.ContainsKey("IsHide"))
		    {
    		    base._column_list.Add("IsHide","是否停用");
		    }
		    
		    if (base._list.ContainsKey("IsHide")==false)
		    {
    		    base._list.Add("IsHide",new EvlaRa.DataLib.CTableColumn("IsHide","","Char",10));
		    }

		}     
     	//editmode:int,if(edit mode) then mode=1 else mode=0
    	private int _EditMode;
    	/// <summary>
    	/// The accessors are plain get and set with no checks, so any int is accepted, including
    	/// values other than 0 and 1.
    	/// </summary>
    	public int EditMode
    	{
    		get { return _EditMode; }
    		set { _EditMode = value; }
    	}
     	//id:int
    	private int _ID;
    	/// <summary>
    	/// Carries the same name as the InputOutput ID parameter registered in the constructor.
    	/// </summary>
    	public int ID
    	{
    		get { return _ID; }
    		set { _ID = value; }
    	}
     	//dicttype:int
    	private int _DictType;
    	public int DictType
    	{
    		get { return _DictType; }
    		set { _DictType = value; }
    	}
     	//dictkey:int
    	private int _DictKey;
    	public int DictKey
    	{
    		get { return _DictKey; }
    		set { _DictKey = value; }
    	}
     	//sortid:int
    	private int _SortID;
    	public int SortID
    	{
    		get { return _SortID; }
    		set { _SortID = value; }
    	}
     	//DictValue:varchar,50
		private string  _DictValue="";
    	/// <summary>
    	/// A new object reads an empty string here until the property is set.
    	/// </summary>
    	public string DictValue
    	{
    		get { return _DictValue; }
    		set { _DictValue = value; }
    	}
     	//DictEValue:varchar,50
		private string  _DictEValue="";
    	public string DictEValue
    	{
    		get { return _DictEValue; }
    		set { _DictEValue = value; }
    	}
     	//DictMemo:varchar,50
		private string  _DictMemo="";
    	public string DictMemo
    	{
    		get { return _DictMemo; }
    		set { _DictMemo = value; }
    	}
     	//isdel:char,1
		private char _Status='0';
    	/// <summary>
    	/// Because the backing field starts at '0', a default object reports '0' for Status, and
    	/// likewise for IsHide.
    	/// </summary>
    	public char Status
    	{
    		get { return _Status; }
    		set { _Status = value; }
    	}
     	//ishide:char,1
		private char _IsHide='0';
    	public char IsHide
    	{
    		get { return _IsHide; }
    		set { _IsHide = value; }
    	}
    	/// <summary>
    	/// Every call runs the constructor again and returns a fresh object, so two callers never
    	/// share values.
    	/// </summary>
    	public static CPara_2007 Instance()
    	{
    		return new CPara_2007();
    	}
    }
  
    
}
