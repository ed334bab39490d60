/*
 * Holds the values for one parameter set and describes each of them for the data layer. Six
 * properties carry the values. The private constructor registers the same six names, in
 * declaration order, with the collections inherited from CParaBase. Each registration writes the
 * name into four places: a ParaProperty with its direction and SqlDbType, the ordered name list, a
 * name-to-label table and a name-to-CTableColumn table. Objects come only from Instance, which
 * runs that registration again on every call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
	/// <summary>
	/// Only ItemID is registered as InputOutput. The other five properties are input-only, so
	/// ItemID is the one parameter whose direction lets a value come back from the call.
	/// </summary>
	public class CPara_270006 : CParaBase

{
 	
		private int _EditMode;
		public int EditMode
	{
		get
		{
			return _EditMode;
		}
		set
		{
			_EditMode = value;
		}
	
	}

    private int _ItemID;
    public int ItemID
    {
        get
        {
            return _ItemID;
        }
        set
        {
            _ItemID = value;
        }

    }

    private int _BillType;
    public int BillType
    {
        get
        {
            return _BillType;
        }
        set
        {
            _BillType = value;
        }

    }

    private int _ItemTypeID;
    public int ItemTypeID
    {
        get
        {
            return _ItemTypeID;
        }
        set
        {
            _ItemTypeID = value;
        }

    }

    /// <summary>
    /// Defaults to the character '0' rather than the char default '\0', so an unset flag still
    /// holds a printable one-character value for the Char parameter registered below.
    /// </summary>
    private char _Checked = '0';
    public char Checked
    {
        get
        {
            return _Checked;
        }
        set
        {
            _Checked = value;
        }

    }

    private int _SortID;
    public int SortID
    {
        get
        {
            return _SortID;
        }
        set
        {
            _SortID = value;
        }

    }

/// <summary>
/// The name list and both Hashtables are created new for this object, so the Contains guards below
/// only matter if a name repeated within this constructor. Without them, Hashtable.Add would throw
/// ArgumentException on a repeat key and ArrayList.Add would keep a duplicate.
/// </summary>
private CPara_270006()
{
                 
        _propertycollection = ParaPropertyCollection.Instance();
        _qurycollection = CQueryParaCollection.Instance();
        _list = new Hashtable();
        _column_list = new Hashtable();
        _arraylist = new ArrayList();


        // Each block keeps one order: the ParaProperty, then the list entry, the label and the
        // CTableColumn. The strings repeat the property name, so renaming a property leaves these
        // keys at the old name unless they are changed too.
        _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("EditMode"))
        {
            _arraylist.Add("EditMode");
        }

        if (!_column_list.ContainsKey("EditMode"))
        {
            _column_list.Add("EditMode", "EditMode");
        }

        if (!_list.ContainsKey("EditMode"))
        {
            _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
        }

        // ParameterDirection.InputOutput lets the matching ADO.NET parameter carry a value both
        // into the call and back out of it.
        _propertycollection.Add(new ParaProperty("ItemID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("ItemID"))
        {
            _arraylist.Add("ItemID");
        }

        if (!_column_list.ContainsKey("ItemID"))
        {
            _column_list.Add("ItemID", "条款ID");
        }

        if (!_list.ContainsKey("ItemID"))
        {
            _list.Add("ItemID", new CTableColumn("ItemID", "", "Int", 2));
        }

        _propertycollection.Add(new ParaProperty("BillType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("BillType"))
        {
            _arraylist.Add("BillType");
        }

        if (!_column_list.ContainsKey("BillType"))
        {
            _column_list.Add("BillType", "单据类别");
        }

        if (!_list.ContainsKey("BillType"))
        {
            _list.Add("BillType", new CTableColumn("BillType", "", "Int", 3));
        }

        _propertycollection.Add(new ParaProperty("ItemTypeID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("ItemTypeID"))
        {
            _arraylist.Add("ItemTypeID");
        }

        if (!_column_list.ContainsKey("ItemTypeID"))
        {
            _column_list.Add("ItemTypeID", "条款类型ID");
        }

        if (!_list.ContainsKey("ItemTypeID"))
        {
            _list.Add("ItemTypeID", new CTableColumn("ItemTypeID", "", "Int", 4));
        }

        _propertycollection.Add(new ParaProperty("Checked", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
        if (!_arraylist.Contains("Checked"))
        {
            _arraylist.Add("Checked");
        }

        if (!_column_list.ContainsKey("Checked"))
        {
            _column_list.Add("Checked", "选择");
        }

        if (!_list.ContainsKey("Checked"))
        {
            _list.Add("Checked", new CTableColumn("Checked", "", "Char", 5));
        }

        _propertycollection.Add(new ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("SortID"))
        {
            _arraylist.Add("SortID");
        }

        if (!_column_list.ContainsKey("SortID"))
        {
            _column_list.Add("SortID", "排序序号");
        }

        if (!_list.ContainsKey("SortID"))
        {
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 7));
        }


}
	/// <summary>
	/// Returns a new object on every call rather than a shared one, so values set on one instance's
	/// properties are not seen by another.
	/// </summary>
	public static CPara_270006	Instance()
	{
		return new CPara_270006();
	}
}
}
