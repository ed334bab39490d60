/*
 * Builds a parameter object that registers eleven fields, EditMode to Memo, and holds one record's
 * values in typed properties. For each field, the private constructor adds a ParaProperty with its
 * direction and SqlDbType, appends the name to the ordered _arraylist, maps the name to a caption
 * in _column_list and stores a CTableColumn in _list, with ordinals running 1 to 11 without a gap.
 * TypeKind and Level are also added to the query collection, and each of these two uses a
 * non-empty second CTableColumn argument. Objects come only from Instance(), which returns a new
 * one each time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace PelteVio.Dict
{
    
	 
    public class CPara_2015 :EvlaRa.DataLib.CParaBase
    {  
    	/// <summary>
    	/// The constructor is private, so Instance() is the only way to create the object. The
    	/// block order fixes the order of names in _arraylist.
    	/// </summary>
    	private CPara_2015()
    	{
    		// The collections are assigned first because every block below adds to them. _list,
    		// _column_list and _arraylist are new for each object.
    		base._propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
    		base._qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
    		base._list=new System.Collections.Hashtable();
    		base._column_list=new System.Collections.Hashtable();
            base._arraylist=new System.Collections.ArrayList();
    		// EditMode is an Input int and takes ordinal 1. Its caption is its own name.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));

    		// The Contains check keeps _arraylist free of repeated names while preserving the
    		// order in which names were added.
    		if(! base._arraylist.Contains("EditMode"))
		    {
		        base._arraylist.Add("EditMode");
		    }
		        
		    if(!base._column_list.ContainsKey("EditMode"))
		    {
    		    base._column_list.Add("EditMode","EditMode");
		    }
		    
		    if (base._list.ContainsKey("EditMode")==false)
		    {
    		    base._list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
		    }

    		// With InputOutput, ID is sent in and can also carry a value back from the database
    		// command.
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

    		// TypeName is VarChar and backs a string property that starts as an empty string.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));

    		if(! base._arraylist.Contains("TypeName"))
		    {
		        base._arraylist.Add("TypeName");
		    }
		        
		    if(!base._column_list.ContainsKey("TypeName"))
		    {
    		    base._column_list.Add("TypeName","类型名称");
		    }
		    
		    if (base._list.ContainsKey("TypeName")==false)
		    {
    		    base._list.Add("TypeName",new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",3));
		    }

    		// ImageIndex is an Int parameter with ordinal 4, and its caption is its own name.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImageIndex",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));

    		if(! base._arraylist.Contains("ImageIndex"))
		    {
		        base._arraylist.Add("ImageIndex");
		    }
		        
		    if(!base._column_list.ContainsKey("ImageIndex"))
		    {
    		    base._column_list.Add("ImageIndex","ImageIndex");
		    }
		    
		    if (base._list.ContainsKey("ImageIndex")==false)
		    {
    		    base._list.Add("ImageIndex",new EvlaRa.DataLib.CTableColumn("ImageIndex","","Int",4));
		    }

    		// EName is VarChar with ordinal 5. Its caption differs from the key.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));

    		if(! base._arraylist.Contains("EName"))
		    {
		        base._arraylist.Add("EName");
		    }
		        
		    if(!base._column_list.ContainsKey("EName"))
		    {
    		    base._column_list.Add("EName","英文名");
		    }
		    
		    if (base._list.ContainsKey("EName")==false)
		    {
    		    base._list.Add("EName",new EvlaRa.DataLib.CTableColumn("EName","","VarChar",5));
		    }

    		// TypeKind is sent as SqlDbType.Char but held in a string property below, so its
    		// default value is an empty string. Status, also Char, is held in a char.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeKind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
  
    		// The query entry and the _list entry for TypeKind are built with identical arguments:
    		// "DictCustType" as the second value, "Char" and ordinal 6.
    		base._qurycollection.Add(
			    EvlaRa.DataLib.CQueryShowPara.Instance(
    			new EvlaRa.DataLib.CTableColumn("TypeKind","DictCustType","Char",6)));
    		

    		if(! base._arraylist.Contains("TypeKind"))
		    {
		        base._arraylist.Add("TypeKind");
		    }
		        
		    if(!base._column_list.ContainsKey("TypeKind"))
		    {
    		    base._column_list.Add("TypeKind","类型大类");
		    }
		    
		    if (base._list.ContainsKey("TypeKind")==false)
		    {
    		    base._list.Add("TypeKind",new EvlaRa.DataLib.CTableColumn("TypeKind","DictCustType","Char",6));
		    }

    		// The name string matches the property name parentID exactly, including the lower-case
    		// p. Hashtable string keys are case-sensitive, so "ParentID" would be a different key.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("parentID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));

    		if(! base._arraylist.Contains("parentID"))
		    {
		        base._arraylist.Add("parentID");
		    }
		        
		    if(!base._column_list.ContainsKey("parentID"))
		    {
    		    base._column_list.Add("parentID","父ID");
		    }
		    
		    if (base._list.ContainsKey("parentID")==false)
		    {
    		    base._list.Add("parentID",new EvlaRa.DataLib.CTableColumn("parentID","","Int",7));
		    }

    		// Level is the second field added to the query collection here. It uses
    		// "DictCustGrade" as its second CTableColumn value and ordinal 8 in both entries.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Level",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
  
    		base._qurycollection.Add(
			    EvlaRa.DataLib.CQueryShowPara.Instance(
    			new EvlaRa.DataLib.CTableColumn("Level","DictCustGrade","Int",8)));
    		

    		if(! base._arraylist.Contains("Level"))
		    {
		        base._arraylist.Add("Level");
		    }
		        
		    if(!base._column_list.ContainsKey("Level"))
		    {
    		    base._column_list.Add("Level","等级");
		    }
		    
		    if (base._list.ContainsKey("Level")==false)
		    {
    		    base._list.Add("Level",new EvlaRa.DataLib.CTableColumn("Level","DictCustGrade","Int",8));
		    }

    		// SortID has ordinal 9 and uses its own name as caption.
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
    		    base._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",9));
		    }

    		// Status is Char, with the text IsDel as its caption and ordinal 10.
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
    		    base._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",10));
		    }

    		// Memo is the last field, with ordinal 11.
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
    		    base._list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",11));
		    }

		}     
     	//EditMode:int,if(EditMode) then mode=1 else mode=0
    	private int _EditMode;
    	/// <summary>
    	/// The accessors are plain get and set with no range check, so any int is stored.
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
     	//TypeName:varchar,30
		private string  _TypeName="";
    	public string TypeName
    	{
    		get { return _TypeName; }
    		set { _TypeName = value; }
    	}
     	//ImageIndex:int
    	private int _ImageIndex;
    	/// <summary>
    	/// ImageIndex defaults to 0 and accepts any int.
    	/// </summary>
    	public int ImageIndex
    	{
    		get { return _ImageIndex; }
    		set { _ImageIndex = value; }
    	}
     	//EName:varchar,50
		private string  _EName="";
    	public string EName
    	{
    		get { return _EName; }
    		set { _EName = value; }
    	}
     	//TypeKind:char,1
		private string  _TypeKind="";
    	/// <summary>
    	/// A new object has an empty TypeKind until the property is set.
    	/// </summary>
    	public string TypeKind
    	{
    		get { return _TypeKind; }
    		set { _TypeKind = value; }
    	}
     	//parentID:int
    	private int _parentID;
    	/// <summary>
    	/// parentID defaults to 0 and has no check against ID or any other value.
    	/// </summary>
    	public int parentID
    	{
    		get { return _parentID; }
    		set { _parentID = value; }
    	}
     	//level:int
    	private int _Level;
    	/// <summary>
    	/// Level defaults to 0. Its name matches the Level query field registered in the
    	/// constructor.
    	/// </summary>
    	public int Level
    	{
    		get { return _Level; }
    		set { _Level = value; }
    	}
     	//sortid:int
    	private int _SortID;
    	public int SortID
    	{
    		get { return _SortID; }
    		set { _SortID = value; }
    	}
     	//status:char,4
		private char _Status='0';
    	/// <summary>
    	/// Status defaults to the char '0'.
    	/// </summary>
    	public char Status
    	{
    		get { return _Status; }
    		set { _Status = value; }
    	}
     	//memo:varchar,0
		private string  _Memo="";
    	/// <summary>
    	/// Memo starts as an empty string, not null.
    	/// </summary>
    	public string Memo
    	{
    		get { return _Memo; }
    		set { _Memo = value; }
    	}
    	/// <summary>
    	/// Each call runs the full registration again and returns a new object.
    	/// </summary>
    	public static CPara_2015 Instance()
    	{
    		return new CPara_2015();
    	}
    }
  
    
}
