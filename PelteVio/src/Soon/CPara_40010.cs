/*
 * Registers and holds a record of twelve named values, from EditMode to Status, as a parameter
 * object built on CParaBase. The private constructor registers every name four ways in one fixed
 * order: a ParaProperty with its parameter direction and SqlDbType, the name appended to
 * _arraylist, a name-to-label entry in _column_list, and a CTableColumn with a type string and a
 * 1-based position in _list. The values themselves live in private fields behind pass-through
 * properties, so setting a property never touches these collections. Callers get objects only
 * through Instance(), which runs the registration again for each new object.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Soon
{
public class CPara_40010:CParaBase
{
	
	/// <summary>
	/// The collections are assigned before any registration step because every later Add and
	/// Contains call goes through them. Each name follows the same four steps; adding a value means
	/// copying one block, keeping its SqlDbType and CTableColumn type string matched, and giving it
	/// the next position, 13 here.
	/// </summary>
	private CPara_40010()
	{
					_propertycollection=ParaPropertyCollection.Instance();
	        	    _qurycollection=CQueryParaCollection.Instance();
	        	    _list=new System.Collections.Hashtable();
            	    _column_list= new System.Collections.Hashtable();
                    _arraylist=new ArrayList(); 
                    // EditMode is registered first, at position 1, and _column_list maps it to its
                    // own name.
                    _propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        // The Contains and ContainsKey guards only matter if a name is registered twice:
        // Hashtable.Add throws ArgumentException on a duplicate key, and ArrayList would accept a
        // second copy, so the guards keep the first entry and skip later ones. The
        // _propertycollection.Add calls have no such guard.
        if(!_arraylist.Contains("EditMode"))
        	{
            _arraylist.Add("EditMode");
        	}
        if(!_column_list.ContainsKey("EditMode"))
        	{
        	_column_list.Add("EditMode","EditMode");
        	}
        if(!_list.ContainsKey("EditMode"))
        	{
             _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
        	}
         // FilesID is the only InputOutput parameter here, so a value can flow back through it
         // after the call as well as go in; its _column_list label is "ID", not its own name.
         _propertycollection.Add(new ParaProperty("FilesID",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
        if(!_arraylist.Contains("FilesID"))
        	{
            _arraylist.Add("FilesID");
        	}
        if(!_column_list.ContainsKey("FilesID"))
        	{
        	_column_list.Add("FilesID","ID");
        	}
        if(!_list.ContainsKey("FilesID"))
        	{
             _list.Add("FilesID",new CTableColumn("FilesID","","Int",2));
        	}
         _propertycollection.Add(new ParaProperty("SoonID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if(!_arraylist.Contains("SoonID"))
        	{
            _arraylist.Add("SoonID");
        	}
        if(!_column_list.ContainsKey("SoonID"))
        	{
        	_column_list.Add("SoonID","快件主表ID");
        	}
        if(!_list.ContainsKey("SoonID"))
        	{
             _list.Add("SoonID",new CTableColumn("SoonID","","Int",3));
        	}
         _propertycollection.Add(new ParaProperty("BillType",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if(!_arraylist.Contains("BillType"))
        	{
            _arraylist.Add("BillType");
        	}
        if(!_column_list.ContainsKey("BillType"))
        	{
        	_column_list.Add("BillType","存放文件类型");
        	}
        if(!_list.ContainsKey("BillType"))
        	{
             _list.Add("BillType",new CTableColumn("BillType","","Int",4));
        	}
         // Positions in _list follow _arraylist order: FileName is the fifth name added, so it
         // gets position 5 and sits at _arraylist index 4.
         _propertycollection.Add(new ParaProperty("FileName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
        if(!_arraylist.Contains("FileName"))
        	{
            _arraylist.Add("FileName");
        	}
        if(!_column_list.ContainsKey("FileName"))
        	{
        	_column_list.Add("FileName","文件名称");
        	}
        if(!_list.ContainsKey("FileName"))
        	{
             _list.Add("FileName",new CTableColumn("FileName","","VarChar",5));
        	}
         _propertycollection.Add(new ParaProperty("FileID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if(!_arraylist.Contains("FileID"))
        	{
            _arraylist.Add("FileID");
        	}
        if(!_column_list.ContainsKey("FileID"))
        	{
        	_column_list.Add("FileID","实际文件ID");
        	}
        if(!_list.ContainsKey("FileID"))
        	{
             _list.Add("FileID",new CTableColumn("FileID","","Int",6));
        	}
         // FileSize keeps SqlDbType.Decimal, the type string "Decimal" and a decimal property
         // matched, as the other numeric blocks do.
         _propertycollection.Add(new ParaProperty("FileSize",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
        if(!_arraylist.Contains("FileSize"))
        	{
            _arraylist.Add("FileSize");
        	}
        if(!_column_list.ContainsKey("FileSize"))
        	{
        	_column_list.Add("FileSize","大小");
        	}
        if(!_list.ContainsKey("FileSize"))
        	{
             _list.Add("FileSize",new CTableColumn("FileSize","","Decimal",7));
        	}
         _propertycollection.Add(new ParaProperty("FileFmt",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
        if(!_arraylist.Contains("FileFmt"))
        	{
            _arraylist.Add("FileFmt");
        	}
        if(!_column_list.ContainsKey("FileFmt"))
        	{
        	_column_list.Add("FileFmt","文件后辍");
        	}
        if(!_list.ContainsKey("FileFmt"))
        	{
             _list.Add("FileFmt",new CTableColumn("FileFmt","","VarChar",8));
        	}
         // FileDate and EditDate are registered as DateTime, while their properties hold strings
         // that default to "1999-1-1".
         _propertycollection.Add(new ParaProperty("FileDate",System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
        if(!_arraylist.Contains("FileDate"))
        	{
            _arraylist.Add("FileDate");
        	}
        if(!_column_list.ContainsKey("FileDate"))
        	{
        	_column_list.Add("FileDate","创建日期");
        	}
        if(!_list.ContainsKey("FileDate"))
        	{
             _list.Add("FileDate",new CTableColumn("FileDate","","DateTime",9));
        	}
         _propertycollection.Add(new ParaProperty("EditDate",System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
        if(!_arraylist.Contains("EditDate"))
        	{
            _arraylist.Add("EditDate");
        	}
        if(!_column_list.ContainsKey("EditDate"))
        	{
        	_column_list.Add("EditDate","最后修改日期");
        	}
        if(!_list.ContainsKey("EditDate"))
        	{
             _list.Add("EditDate",new CTableColumn("EditDate","","DateTime",10));
        	}
         // FileType and Status are registered as Char, while their properties are strings that
         // default to empty.
         _propertycollection.Add(new ParaProperty("FileType",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
        if(!_arraylist.Contains("FileType"))
        	{
            _arraylist.Add("FileType");
        	}
        if(!_column_list.ContainsKey("FileType"))
        	{
        	_column_list.Add("FileType","文件类型");
        	}
        if(!_list.ContainsKey("FileType"))
        	{
             _list.Add("FileType",new CTableColumn("FileType","","Char",11));
        	}
         _propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
        if(!_arraylist.Contains("Status"))
        	{
            _arraylist.Add("Status");
        	}
        if(!_column_list.ContainsKey("Status"))
        	{
        	_column_list.Add("Status","状态");
        	}
        if(!_list.ContainsKey("Status"))
        	{
             _list.Add("Status",new CTableColumn("Status","","Char",12));
        	}
	}
	
	#region 封装

	/// <summary>
	/// The properties from here on are plain field accessors with no checks, so a null or
	/// out-of-range value is stored as given.
	/// </summary>
	public int EditMode
	{
		get
		{
			return _EditMode;
		}
		set
		{
			_EditMode=value;
		}
	}
	
	public int FilesID
	{
		get
		{
			return _FilesID;
		}
		set
		{
			_FilesID=value;
		}
	}
	
	public int SoonID
	{
		get
		{
			return _SoonID;
		}
		set
		{
			_SoonID=value;
		}
	}
	
	public int BillType
	{
		get
		{
			return _BillType;
		}
		set
		{
			_BillType=value;
		}
	}
	
	public string FileName
	{
		get
		{
			return _FileName;
		}
		set
		{
			_FileName=value;
		}
	}
	
	public int FileID
	{
		get
		{
			return _FileID;
		}
		set
		{
			_FileID=value;
		}
	}
	
	public decimal FileSize
	{
		get
		{
			return _FileSize;
		}
		set
		{
			_FileSize=value;
		}
	}
	
	public string FileFmt
	{
		get
		{
			return _FileFmt;
		}
		set
		{
			_FileFmt=value;
		}
	}
	
	public string FileDate
	{
		get
		{
			return _FileDate;
		}
		set
		{
			_FileDate=value;
		}
	}
	
	public string EditDate
	{
		get
		{
			return _EditDate;
		}
		set
		{
			_EditDate=value;
		}
	}
	
	public string FileType
	{
		get
		{
			return _FileType;
		}
		set
		{
			_FileType=value;
		}
	}
	
	public string Status
	{
		get
		{
			return _Status;
		}
		set
		{
			_Status=value;
		}
	}

	#endregion 封装

	/// <summary>
	/// Each call constructs a new object and reruns the whole registration. Because the constructor
	/// is private, this is the only way to create one.
	/// </summary>
	public static CPara_40010 Instance()
	{
		return new   CPara_40010(); 
	}
	#region 变量

	/// <summary>
	/// These defaults are what a property returns if it is never set: 0 for numbers, empty strings
	/// for text, and "1999-1-1" for the two date strings.
	/// </summary>
	private int _EditMode;	
	private int _FilesID;	
	private int _SoonID;	
	private int _BillType;	
	private string _FileName="";	
	private int _FileID;	
	private decimal _FileSize;	
	private string _FileFmt="";	
	private string _FileDate="1999-1-1";	
	private string _EditDate="1999-1-1";	
	private string _FileType="";	
	private string _Status="";	
	#endregion 变量
}
}
