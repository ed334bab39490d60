/*
 * Registers and holds a record of thirteen named values, from EditMode to Memo, as a CParaBase
 * parameter object. The private constructor registers each name, in a fixed order, as a
 * ParaProperty with direction and SqlDbType, an _arraylist entry, a label in _column_list and a
 * CTableColumn at positions 1 to 13 in _list. FeeUnit and SoonArea are the exceptions: their
 * CTableColumn carries a second name, and each is also added to _qurycollection through
 * CQueryShowPara.Instance. The properties only wrap private fields, and Instance() builds a fresh
 * object with the full registration on every call.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Soon
{
public class CPara_40012:CParaBase
{
	
	/// <summary>
	/// All five collections are assigned first because every step below writes to them.
	/// Registration order sets both the _arraylist order and the positions passed to CTableColumn.
	/// </summary>
	private CPara_40012()
	{
					_propertycollection=ParaPropertyCollection.Instance();
	        	    _qurycollection=CQueryParaCollection.Instance();
	        	    _list=new System.Collections.Hashtable();
            	    _column_list= new System.Collections.Hashtable();
                    _arraylist=new ArrayList(); 
                    _propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        // The presence checks stop a repeated name from reaching Hashtable.Add, which throws
        // ArgumentException on a duplicate key, and from being appended twice to the ArrayList.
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
         // ID is the only InputOutput parameter in this class, so its value can return from the
         // call as well as be sent.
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
         _propertycollection.Add(new ParaProperty("SoonCorpID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if(!_arraylist.Contains("SoonCorpID"))
        	{
            _arraylist.Add("SoonCorpID");
        	}
        if(!_column_list.ContainsKey("SoonCorpID"))
        	{
        	_column_list.Add("SoonCorpID","快件公司");
        	}
        if(!_list.ContainsKey("SoonCorpID"))
        	{
             _list.Add("SoonCorpID",new CTableColumn("SoonCorpID","","Int",3));
        	}
         _propertycollection.Add(new ParaProperty("FeeMode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
        if(!_arraylist.Contains("FeeMode"))
        	{
            _arraylist.Add("FeeMode");
        	}
        if(!_column_list.ContainsKey("FeeMode"))
        	{
        	_column_list.Add("FeeMode","计费方式");
        	}
        if(!_list.ContainsKey("FeeMode"))
        	{
             _list.Add("FeeMode",new CTableColumn("FeeMode","","VarChar",4));
        	}
         // FeeUnit is the first name with a non-empty second CTableColumn argument,
         // "DictPackageUnt", and it is added to _qurycollection before the other three steps. The
         // query entry is a separate CTableColumn from the one stored in _list, built with the
         // same arguments.
         _propertycollection.Add(new ParaProperty("FeeUnit",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
         _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("FeeUnit","DictPackageUnt","VarChar",5)));
        if(!_arraylist.Contains("FeeUnit"))
        	{
            _arraylist.Add("FeeUnit");
        	}
        if(!_column_list.ContainsKey("FeeUnit"))
        	{
        	_column_list.Add("FeeUnit","计费单位");
        	}
        if(!_list.ContainsKey("FeeUnit"))
        	{
             _list.Add("FeeUnit",new CTableColumn("FeeUnit","DictPackageUnt","VarChar",5));
        	}
         // SoonArea repeats the FeeUnit pattern with "DictSoonArea" at position 6, so it also gets
         // a _qurycollection entry; the remaining names skip that step.
         _propertycollection.Add(new ParaProperty("SoonArea",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
         _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SoonArea","DictSoonArea","VarChar",6)));
        if(!_arraylist.Contains("SoonArea"))
        	{
            _arraylist.Add("SoonArea");
        	}
        if(!_column_list.ContainsKey("SoonArea"))
        	{
        	_column_list.Add("SoonArea","寄达地区");
        	}
        if(!_list.ContainsKey("SoonArea"))
        	{
             _list.Add("SoonArea",new CTableColumn("SoonArea","DictSoonArea","VarChar",6));
        	}
         // MinValue and MaxValue, at positions 7 and 8, are independent decimals; nothing in this
         // class ties one to the other.
         _propertycollection.Add(new ParaProperty("MinValue",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
        if(!_arraylist.Contains("MinValue"))
        	{
            _arraylist.Add("MinValue");
        	}
        if(!_column_list.ContainsKey("MinValue"))
        	{
        	_column_list.Add("MinValue","标准下限");
        	}
        if(!_list.ContainsKey("MinValue"))
        	{
             _list.Add("MinValue",new CTableColumn("MinValue","","Decimal",7));
        	}
         _propertycollection.Add(new ParaProperty("MaxValue",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
        if(!_arraylist.Contains("MaxValue"))
        	{
            _arraylist.Add("MaxValue");
        	}
        if(!_column_list.ContainsKey("MaxValue"))
        	{
        	_column_list.Add("MaxValue","标准上限");
        	}
        if(!_list.ContainsKey("MaxValue"))
        	{
             _list.Add("MaxValue",new CTableColumn("MaxValue","","Decimal",8));
        	}
         // The four values from BasePrice to AddPrice are registered the same way at positions 9
         // to 12, each as SqlDbType.Decimal with the type string "Decimal".
         _propertycollection.Add(new ParaProperty("BasePrice",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
        if(!_arraylist.Contains("BasePrice"))
        	{
            _arraylist.Add("BasePrice");
        	}
        if(!_column_list.ContainsKey("BasePrice"))
        	{
        	_column_list.Add("BasePrice","基准价");
        	}
        if(!_list.ContainsKey("BasePrice"))
        	{
             _list.Add("BasePrice",new CTableColumn("BasePrice","","Decimal",9));
        	}
         _propertycollection.Add(new ParaProperty("PackagePrice",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
        if(!_arraylist.Contains("PackagePrice"))
        	{
            _arraylist.Add("PackagePrice");
        	}
        if(!_column_list.ContainsKey("PackagePrice"))
        	{
        	_column_list.Add("PackagePrice","包裹加价");
        	}
        if(!_list.ContainsKey("PackagePrice"))
        	{
             _list.Add("PackagePrice",new CTableColumn("PackagePrice","","Decimal",10));
        	}
         _propertycollection.Add(new ParaProperty("AddValue",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
        if(!_arraylist.Contains("AddValue"))
        	{
            _arraylist.Add("AddValue");
        	}
        if(!_column_list.ContainsKey("AddValue"))
        	{
        	_column_list.Add("AddValue","加价标准");
        	}
        if(!_list.ContainsKey("AddValue"))
        	{
             _list.Add("AddValue",new CTableColumn("AddValue","","Decimal",11));
        	}
         _propertycollection.Add(new ParaProperty("AddPrice",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
        if(!_arraylist.Contains("AddPrice"))
        	{
            _arraylist.Add("AddPrice");
        	}
        if(!_column_list.ContainsKey("AddPrice"))
        	{
        	_column_list.Add("AddPrice","加价");
        	}
        if(!_list.ContainsKey("AddPrice"))
        	{
             _list.Add("AddPrice",new CTableColumn("AddPrice","","Decimal",12));
        	}
         // Memo closes the list at position 13. A new value would take position 14 and go after
         // this block, keeping _arraylist order and positions matched.
         _propertycollection.Add(new ParaProperty("Memo",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
        if(!_arraylist.Contains("Memo"))
        	{
            _arraylist.Add("Memo");
        	}
        if(!_column_list.ContainsKey("Memo"))
        	{
        	_column_list.Add("Memo","备注");
        	}
        if(!_list.ContainsKey("Memo"))
        	{
             _list.Add("Memo",new CTableColumn("Memo","","VarChar",13));
        	}
	}
	
	#region 封装

	/// <summary>
	/// The accessors below only get and set their field, so changes never reach _list, _column_list
	/// or _qurycollection.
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
	
	public int SoonCorpID
	{
		get
		{
			return _SoonCorpID;
		}
		set
		{
			_SoonCorpID=value;
		}
	}
	
	public string FeeMode
	{
		get
		{
			return _FeeMode;
		}
		set
		{
			_FeeMode=value;
		}
	}
	
	public string FeeUnit
	{
		get
		{
			return _FeeUnit;
		}
		set
		{
			_FeeUnit=value;
		}
	}
	
	public string SoonArea
	{
		get
		{
			return _SoonArea;
		}
		set
		{
			_SoonArea=value;
		}
	}
	
	public decimal MinValue
	{
		get
		{
			return _MinValue;
		}
		set
		{
			_MinValue=value;
		}
	}
	
	public decimal MaxValue
	{
		get
		{
			return _MaxValue;
		}
		set
		{
			_MaxValue=value;
		}
	}
	
	public decimal BasePrice
	{
		get
		{
			return _BasePrice;
		}
		set
		{
			_BasePrice=value;
		}
	}
	
	public decimal PackagePrice
	{
		get
		{
			return _PackagePrice;
		}
		set
		{
			_PackagePrice=value;
		}
	}
	
	public decimal AddValue
	{
		get
		{
			return _AddValue;
		}
		set
		{
			_AddValue=value;
		}
	}
	
	public decimal AddPrice
	{
		get
		{
			return _AddPrice;
		}
		set
		{
			_AddPrice=value;
		}
	}
	
	public string Memo
	{
		get
		{
			return _Memo;
		}
		set
		{
			_Memo=value;
		}
	}

	#endregion 封装

	/// <summary>
	/// A new object is built on each call, repeating the registration, including the two query
	/// entries. Because the constructor is private, this is the only way to create one.
	/// </summary>
	public static CPara_40012 Instance()
	{
		return new   CPara_40012(); 
	}
	#region 变量

	/// <summary>
	/// Unset values read as 0 for numbers and as an empty string for FeeMode, FeeUnit, SoonArea and
	/// Memo.
	/// </summary>
	private int _EditMode;	
	private int _ID;	
	private int _SoonCorpID;	
	private string _FeeMode="";	
	private string _FeeUnit="";	
	private string _SoonArea="";	
	private decimal _MinValue;	
	private decimal _MaxValue;	
	private decimal _BasePrice;	
	private decimal _PackagePrice;	
	private decimal _AddValue;	
	private decimal _AddPrice;	
	private string _Memo="";	
	#endregion 变量
}
}
