/*
 * Builds a parameter object that registers eight fields, EditMode through Status, and holds one
 * row's values in typed properties. For each field, the private constructor adds a ParaProperty
 * with its direction and SqlDbType, appends the name to the ordered _arraylist, maps the name to a
 * caption in _column_list and stores a CTableColumn with an ordinal in _list. Nothing is added to
 * the query collection. Instance() is the only way to get an object and returns a new one on each
 * call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace PelteVio.Dict
{
    
	 
    public class CPara_2017 :EvlaRa.DataLib.CParaBase
    {  
    	/// <summary>
    	/// The constructor is private and reached through Instance(). The block order sets the
    	/// order of names in _arraylist.
    	/// </summary>
    	private CPara_2017()
    	{
    		// The collections are assigned before any block adds to them. The two Hashtables and
    		// the ArrayList are new for each object.
    		base._propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
    		base._qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
    		base._list=new System.Collections.Hashtable();
    		base._column_list=new System.Collections.Hashtable();
            base._arraylist=new System.Collections.ArrayList();
    		// EditMode is an Input int with ordinal 1.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));

    		if(! base._arraylist.Contains("EditMode"))
		    {
		        base._arraylist.Add("EditMode");
		    }
		        
		    // Hashtable.Add throws ArgumentException on a key that is already present, so each
		    // Hashtable insert checks ContainsKey first.
		    if(!base._column_list.ContainsKey("EditMode"))
		    {
    		    base._column_list.Add("EditMode","EditMode");
		    }
		    
		    if (base._list.ContainsKey("EditMode")==false)
		    {
    		    base._list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
		    }

    		// With InputOutput, ID can carry a value back from the database command after it runs.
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

    		// GradeName is VarChar with ordinal 3. Its caption differs from the key.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GradeName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));

    		if(! base._arraylist.Contains("GradeName"))
		    {
		        base._arraylist.Add("GradeName");
		    }
		        
		    if(!base._column_list.ContainsKey("GradeName"))
		    {
    		    base._column_list.Add("GradeName","客户等级");
		    }
		    
		    if (base._list.ContainsKey("GradeName")==false)
		    {
    		    base._list.Add("GradeName",new EvlaRa.DataLib.CTableColumn("GradeName","","VarChar",3));
		    }

    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));

    		if(! base._arraylist.Contains("EName"))
		    {
		        base._arraylist.Add("EName");
		    }
		        
		    if(!base._column_list.ContainsKey("EName"))
		    {
    		    base._column_list.Add("EName","英文名称");
		    }
		    
		    if (base._list.ContainsKey("EName")==false)
		    {
    		    base._list.Add("EName",new EvlaRa.DataLib.CTableColumn("EName","","VarChar",4));
		    }

    		// GradeColor is an Int parameter with ordinal 6. No column in this constructor uses
    		// ordinal 5, so the ordinals in _list run 1 to 4 and then 6 to 9.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GradeColor",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));

    		if(! base._arraylist.Contains("GradeColor"))
		    {
		        base._arraylist.Add("GradeColor");
		    }
		        
		    if(!base._column_list.ContainsKey("GradeColor"))
		    {
    		    base._column_list.Add("GradeColor","等级颜色");
		    }
		    
		    if (base._list.ContainsKey("GradeColor")==false)
		    {
    		    base._list.Add("GradeColor",new EvlaRa.DataLib.CTableColumn("GradeColor","","Int",6));
		    }

    		// Memo is VarChar with ordinal 7.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));

    		if(! base._arraylist.Contains("Memo"))
		    {
		        base._arraylist.Add("Memo");
		    }
		        
		    if(!base._column_list.ContainsKey("Memo"))
		    {
    		    base._column_list.Add("Memo","备注");
		    }
		    
		    if (base._list.ContainsKey("Memo")==false)
		    {
    		    base._list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",7));
		    }

    		// SortID has ordinal 8 and uses its own name as caption.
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
    		    base._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",8));
		    }

    		// Status is Char, with the text IsDel as its caption and ordinal 9; it is the last
    		// field registered.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));

    		if(! base._arraylist.Contains("Status"))
		    {
		        base._arraylist.Add("Status");
		    }
		        
		    if(!base._column_list.ContainsKey("Status"))
		    {
    		    base._column_list.Add("Status","IsDel");
		    }
		    
		    if (base._list.ContainsKey("Status")==false)
		    {
    		    base._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",9));
		    }

		}     
     	//editmode:int,if(EditMode) then mode=1 else mode=0
    	private int _EditMode;
    	/// <summary>
    	/// The accessors are plain get and set, and any int is accepted.
    	/// </summary>
    	public int EditMode
    	{
    		get { return _EditMode; }
    		set { _EditMode = value; }
    	}
     	//id:int
    	private int _ID;
    	public int ID
    	{
    		get { return _ID; }
    		set { _ID = value; }
    	}
     	//gradename:varchar,50
		private string  _GradeName="";
    	/// <summary>
    	/// GradeName starts as an empty string, not null.
    	/// </summary>
    	public string GradeName
    	{
    		get { return _GradeName; }
    		set { _GradeName = value; }
    	}
     	//ename:varchar,50
		private string  _EName="";
    	public string EName
    	{
    		get { return _EName; }
    		set { _EName = value; }
    	}
     	//gradecolor:int
    	private int _GradeColor;
    	/// <summary>
    	/// GradeColor has no range check; it accepts any int and defaults to 0.
    	/// </summary>
    	public int GradeColor
    	{
    		get { return _GradeColor; }
    		set { _GradeColor = value; }
    	}
     	//memo:varchar,50
		private string  _Memo="";
    	public string Memo
    	{
    		get { return _Memo; }
    		set { _Memo = value; }
    	}
     	//sortid:int
    	private int _SortID;
    	public int SortID
    	{
    		get { return _SortID; }
    		set { _SortID = value; }
    	}
     	//isdel:char,1
		private char _Status='0';
    	/// <summary>
    	/// Status defaults to the char '0'.
    	/// </summary>
    	public char Status
    	{
    		get { return _Status; }
    		set { _Status = value; }
    	}
    	/// <summary>
    	/// Every call runs the constructor again and returns a new object.
    	/// </summary>
    	public static CPara_2017 Instance()
    	{
    		return new CPara_2017();
    	}
    }
  
    
}
