/*
 * Builds a parameter object in which ID is registered first as Input and every field after that as
 * ParameterDirection.ReturnValue. For each field, the private constructor adds a ParaProperty,
 * appends the name to the ordered _arraylist, maps the name to a caption in _column_list and
 * stores a CTableColumn with an ordinal in _list. Because ID is registered twice, the property
 * collection receives ten Add calls while the other three collections end with nine names. Only ID
 * has a typed property, and Instance() creates a new object on every call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace PelteVio.Dict
{
    
	 
    public class CPara_2013 :EvlaRa.DataLib.CParaBase
    {  
    	/// <summary>
    	/// The constructor is private and reached through Instance(). It runs one four-step block
    	/// per field, and the block order sets the order of names in _arraylist.
    	/// </summary>
    	private CPara_2013()
    	{
    		// The collections must be assigned before the blocks below call Add on them. The two
    		// Hashtables and the ArrayList are new for each object.
    		base._propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
    		base._qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
    		base._list=new System.Collections.Hashtable();
    		base._column_list=new System.Collections.Hashtable();
            base._arraylist=new System.Collections.ArrayList();
    		// The first ID entry is Input, so the caller's ID value is passed to the command.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));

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
    		    base._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
		    }

    		// A second ID ParaProperty, this time with ReturnValue direction, goes into the
    		// property collection. There is no duplicate check here, so the collection holds two
    		// entries named ID.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));

    		// ID is already in all three collections from the block above, so these three guards
    		// find it and add nothing. _list keeps the ID column with ordinal 1, and no column in
    		// this constructor gets ordinal 2.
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

    		// From this point every field is registered as ReturnValue. None of these fields has a
    		// typed property on this class, and the constructor adds nothing to the query
    		// collection.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictType",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));

    		if(! base._arraylist.Contains("DictType"))
		    {
		        base._arraylist.Add("DictType");
		    }
		        
		    if(!base._column_list.ContainsKey("DictType"))
		    {
    		    // The ContainsKey guard matters because Hashtable.Add throws ArgumentException on
    		    // an existing key. Here the key is new, so the caption is stored.
    		    base._column_list.Add("DictType","字典类型");
		    }
		    
		    if (base._list.ContainsKey("DictType")==false)
		    {
    		    base._list.Add("DictType",new EvlaRa.DataLib.CTableColumn("DictType","","Int",3));
		    }

    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictKey",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));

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

    		// SortID uses its own name as caption and ordinal 5; the ordinals from DictType onward
    		// rise by one per block.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));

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

    		// The VarChar fields DictValue, DictEValue and DictMemo take ordinals 6, 7 and 8 in
    		// _list.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictValue",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));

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

    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictEValue",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));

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

    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictMemo",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));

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

    		// Status is registered as SqlDbType.Char, with the text IsDel as its caption and
    		// ordinal 9.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));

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

    		// TypeName is the last field, with ordinal 10. After this block, _arraylist and _list
    		// each hold nine names.
    		base._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));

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
    		    base._list.Add("TypeName",new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",10));
		    }

		}     
     	//id:int
    	private int _ID;
    	/// <summary>
    	/// This is a plain get and set around _ID, and it shares its name with both ID parameters
    	/// registered above.
    	/// </summary>
    	public int ID
    	{
    		get { return _ID; }
    		set { _ID = value; }
    	}
    	/// <summary>
    	/// Each call runs the constructor again and returns a new, unshared object.
    	/// </summary>
    	public static CPara_2013 Instance()
    	{
    		return new CPara_2013();
    	}
    }
  
    
}
