/*
 * Registers and holds a record of twelve named values, from EditMode to ReceiveSkip, as a
 * CParaBase parameter object. The private constructor registers each name, in one fixed order,
 * into four collections: _propertycollection gets a ParaProperty with direction and SqlDbType,
 * _arraylist gets the name, _column_list maps the name to a label string, and _list maps it to a
 * CTableColumn with a type string and a position from 1 to 12. The properties only read and write
 * private fields and leave the collections alone. Objects come from Instance(), which repeats the
 * registration for every new object.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Soon
{
public class CPara_40011:CParaBase
{
	
	/// <summary>
	/// The collections are created before the first registration because each step below reads them
	/// or adds to them. A new value needs the same four steps and position 13.
	/// </summary>
	private CPara_40011()
	{
					_propertycollection=ParaPropertyCollection.Instance();
	        	    _qurycollection=CQueryParaCollection.Instance();
	        	    _list=new System.Collections.Hashtable();
            	    _column_list= new System.Collections.Hashtable();
                    _arraylist=new ArrayList(); 
                    _propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        // Each name is added to _arraylist, _column_list and _list only when it is absent. Without
        // this check, a repeated name would throw from Hashtable.Add or leave a duplicate in the
        // ArrayList. _propertycollection.Add is called without a check.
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
         // ID is the only parameter with ParameterDirection.InputOutput in this class, so it is
         // the one value that can come back from the call as well as go in.
         _propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
        if(!_arraylist.Contains("ID"))
        	{
            _arraylist.Add("ID");
        	}
        if(!_column_list.ContainsKey("ID"))
        	{
        	_column_list.Add("ID","ID");
        	}
        if(!_list.ContainsKey("ID"))
        	{
             _list.Add("ID",new CTableColumn("ID","","Int",2));
        	}
         _propertycollection.Add(new ParaProperty("SetType",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if(!_arraylist.Contains("SetType"))
        	{
            _arraylist.Add("SetType");
        	}
        if(!_column_list.ContainsKey("SetType"))
        	{
        	_column_list.Add("SetType","设置类别");
        	}
        if(!_list.ContainsKey("SetType"))
        	{
             _list.Add("SetType",new CTableColumn("SetType","","Int",3));
        	}
         _propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
        if(!_arraylist.Contains("OpCode"))
        	{
            _arraylist.Add("OpCode");
        	}
        if(!_column_list.ContainsKey("OpCode"))
        	{
        	_column_list.Add("OpCode","用户编号");
        	}
        if(!_list.ContainsKey("OpCode"))
        	{
             _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
        	}
         // The six bounds come in Min/Max pairs at positions 5 to 10. This class does not compare
         // a pair, so MailingMin 50 with MailingMax 10 is stored as given.
         _propertycollection.Add(new ParaProperty("MailingMin",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
        if(!_arraylist.Contains("MailingMin"))
        	{
            _arraylist.Add("MailingMin");
        	}
        if(!_column_list.ContainsKey("MailingMin"))
        	{
        	_column_list.Add("MailingMin","邮寄费下限");
        	}
        if(!_list.ContainsKey("MailingMin"))
        	{
             _list.Add("MailingMin",new CTableColumn("MailingMin","","Decimal",5));
        	}
         _propertycollection.Add(new ParaProperty("MailingMax",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
        if(!_arraylist.Contains("MailingMax"))
        	{
            _arraylist.Add("MailingMax");
        	}
        if(!_column_list.ContainsKey("MailingMax"))
        	{
        	_column_list.Add("MailingMax","邮寄费上限");
        	}
        if(!_list.ContainsKey("MailingMax"))
        	{
             _list.Add("MailingMax",new CTableColumn("MailingMax","","Decimal",6));
        	}
         _propertycollection.Add(new ParaProperty("SampleMin",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
        if(!_arraylist.Contains("SampleMin"))
        	{
            _arraylist.Add("SampleMin");
        	}
        if(!_column_list.ContainsKey("SampleMin"))
        	{
        	_column_list.Add("SampleMin","样品费下限");
        	}
        if(!_list.ContainsKey("SampleMin"))
        	{
             _list.Add("SampleMin",new CTableColumn("SampleMin","","Decimal",7));
        	}
         _propertycollection.Add(new ParaProperty("SampleMax",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
        if(!_arraylist.Contains("SampleMax"))
        	{
            _arraylist.Add("SampleMax");
        	}
        if(!_column_list.ContainsKey("SampleMax"))
        	{
        	_column_list.Add("SampleMax","样品费上限");
        	}
        if(!_list.ContainsKey("SampleMax"))
        	{
             _list.Add("SampleMax",new CTableColumn("SampleMax","","Decimal",8));
        	}
         _propertycollection.Add(new ParaProperty("OtherMin",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
        if(!_arraylist.Contains("OtherMin"))
        	{
            _arraylist.Add("OtherMin");
        	}
        if(!_column_list.ContainsKey("OtherMin"))
        	{
        	_column_list.Add("OtherMin","其他费用下限");
        	}
        if(!_list.ContainsKey("OtherMin"))
        	{
             _list.Add("OtherMin",new CTableColumn("OtherMin","","Decimal",9));
        	}
         _propertycollection.Add(new ParaProperty("OtherMax",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
        if(!_arraylist.Contains("OtherMax"))
        	{
            _arraylist.Add("OtherMax");
        	}
        if(!_column_list.ContainsKey("OtherMax"))
        	{
        	_column_list.Add("OtherMax","其它费用上限");
        	}
        if(!_list.ContainsKey("OtherMax"))
        	{
             _list.Add("OtherMax",new CTableColumn("OtherMax","","Decimal",10));
        	}
         // PayTypes is carried as one VarChar string; this class does not split it into separate
         // values.
         _propertycollection.Add(new ParaProperty("PayTypes",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
        if(!_arraylist.Contains("PayTypes"))
        	{
            _arraylist.Add("PayTypes");
        	}
        if(!_column_list.ContainsKey("PayTypes"))
        	{
        	_column_list.Add("PayTypes","付款方式ID串");
        	}
        if(!_list.ContainsKey("PayTypes"))
        	{
             _list.Add("PayTypes",new CTableColumn("PayTypes","","VarChar",11));
        	}
         // ReceiveSkip is registered as Char, and its property is a single char rather than a
         // string, defaulting to '0'.
         _propertycollection.Add(new ParaProperty("ReceiveSkip",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
        if(!_arraylist.Contains("ReceiveSkip"))
        	{
            _arraylist.Add("ReceiveSkip");
        	}
        if(!_column_list.ContainsKey("ReceiveSkip"))
        	{
        	_column_list.Add("ReceiveSkip","收件免批");
        	}
        if(!_list.ContainsKey("ReceiveSkip"))
        	{
             _list.Add("ReceiveSkip",new CTableColumn("ReceiveSkip","","Char",12));
        	}
	}
	
	#region 封装

	/// <summary>
	/// The accessors below are plain pass-throughs: setting one changes only its field, never the
	/// registered metadata.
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
	
	public int ID
	{
		get
		{
			return _ID;
		}
		set
		{
			_ID=value;
		}
	}
	
	public int SetType
	{
		get
		{
			return _SetType;
		}
		set
		{
			_SetType=value;
		}
	}
	
	public string OpCode
	{
		get
		{
			return _OpCode;
		}
		set
		{
			_OpCode=value;
		}
	}
	
	/// <summary>
	/// Decimal properties read as 0 when never set, so an unset pair reads as 0 to 0.
	/// </summary>
	public decimal MailingMin
	{
		get
		{
			return _MailingMin;
		}
		set
		{
			_MailingMin=value;
		}
	}
	
	public decimal MailingMax
	{
		get
		{
			return _MailingMax;
		}
		set
		{
			_MailingMax=value;
		}
	}
	
	public decimal SampleMin
	{
		get
		{
			return _SampleMin;
		}
		set
		{
			_SampleMin=value;
		}
	}
	
	public decimal SampleMax
	{
		get
		{
			return _SampleMax;
		}
		set
		{
			_SampleMax=value;
		}
	}
	
	public decimal OtherMin
	{
		get
		{
			return _OtherMin;
		}
		set
		{
			_OtherMin=value;
		}
	}
	
	public decimal OtherMax
	{
		get
		{
			return _OtherMax;
		}
		set
		{
			_OtherMax=value;
		}
	}
	
	public string PayTypes
	{
		get
		{
			return _PayTypes;
		}
		set
		{
			_PayTypes=value;
		}
	}
	
	public char ReceiveSkip
	{
		get
		{
			return _ReceiveSkip;
		}
		set
		{
			_ReceiveSkip=value;
		}
	}

	#endregion 封装

	/// <summary>
	/// Each call returns a new object with its own run of the constructor. Because the constructor
	/// is private, this is the only way to get one.
	/// </summary>
	public static CPara_40011 Instance()
	{
		return new   CPara_40011(); 
	}
	#region 变量

	/// <summary>
	/// These defaults apply to any value that is not set: 0 for int and decimal, an empty string
	/// for OpCode and PayTypes, and '0' for ReceiveSkip.
	/// </summary>
	private int _EditMode;	
	private int _ID;	
	private int _SetType;	
	private string _OpCode="";	
	private decimal _MailingMin;	
	private decimal _MailingMax;	
	private decimal _SampleMin;	
	private decimal _SampleMax;	
	private decimal _OtherMin;	
	private decimal _OtherMax;	
	private string _PayTypes="";	
	private char _ReceiveSkip='0';	
	#endregion 变量
}
}
