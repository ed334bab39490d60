/*
 * Carries a parameter set of twelve values (nine integers, two strings and one byte array) and
 * describes each of them for the data layer. The private constructor registers every property, in
 * declaration order, with the collections inherited from CParaBase. Each property gets a
 * ParaProperty naming its direction and SqlDbType, an entry in the ordered name list, a display
 * label keyed by name, and a CTableColumn keyed by name. The last argument of that CTableColumn
 * counts from 1 to 12 down the same order. Instance is the only way to create one, and it builds a
 * fresh object each time.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
	/// <summary>
	/// BrandID is the single InputOutput registration and the remaining eleven are Input. BrandID
	/// is therefore the only property whose parameter is declared able to return a value.
	/// </summary>
	public class CPara_270007 : CParaBase

{
 	
		/// <summary>
		/// Registered first with ordinal 1 and a label equal to its own name, unlike the fields
		/// after it, which each get a separate label string.
		/// </summary>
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

    private int _BrandID;
    public int BrandID
    {
        get
        {
            return _BrandID;
        }
        set
        {
            _BrandID = value;
        }

    }

    private int _MarkID;
    public int MarkID
    {
        get
        {
            return _MarkID;
        }
        set
        {
            _MarkID = value;
        }

    }

    private int _ImgTop;
    public int ImgTop
    {
        get
        {
            return _ImgTop;
        }
        set
        {
            _ImgTop = value;
        }

    }

    private int _ImgLeft;
    public int ImgLeft
    {
        get
        {
            return _ImgLeft;
        }
        set
        {
            _ImgLeft = value;
        }

    }

    private int _ImgWidth;
    public int ImgWidth
    {
        get
        {
            return _ImgWidth;
        }
        set
        {
            _ImgWidth = value;
        }

    }

    private int _ImgHeight;
    public int ImgHeight
    {
        get
        {
            return _ImgHeight;
        }
        set
        {
            _ImgHeight = value;
        }

    }

    private int _ImgType;
    public int ImgType
    {
        get
        {
            return _ImgType;
        }
        set
        {
            _ImgType = value;
        }

    }

    /// <summary>
    /// Starts as an empty string rather than null, so ImgWord has a non-null value for its VarChar
    /// parameter even when never set; ImgFontName below follows the same rule.
    /// </summary>
    private string _ImgWord = "";
    public string ImgWord
    {
        get
        {
            return _ImgWord;
        }
        set
        {
            _ImgWord = value;
        }

    }

    /// <summary>
    /// An empty array instead of null keeps reads such as ImgContent.Length from throwing before
    /// content is assigned. The setter does not reject null, so this only holds while the default
    /// stands.
    /// </summary>
    private byte[] _ImgContent = new byte[]{};
    public byte[] ImgContent
    {
        get
        {
            return _ImgContent;
        }
        set
        {
            _ImgContent = value;
        }

    }

    private string _ImgFontName = "";
    public string ImgFontName
    {
        get
        {
            return _ImgFontName;
        }
        set
        {
            _ImgFontName = value;
        }

    }

    private int _ImgFontSize;
    public int ImgFontSize
    {
        get
        {
            return _ImgFontSize;
        }
        set
        {
            _ImgFontSize = value;
        }

    }

/// <summary>
/// Creates the name list and both Hashtables new for every object, so the Contains and ContainsKey
/// checks below can only hit a name repeated within this constructor. They stop Hashtable.Add from
/// throwing ArgumentException on such a repeat and keep the ArrayList free of duplicates. The
/// ParaProperty additions have no such guard.
/// </summary>
private CPara_270007()
{
                 
        _propertycollection = ParaPropertyCollection.Instance();
        _qurycollection = CQueryParaCollection.Instance();
        _list = new Hashtable();
        _column_list = new Hashtable();
        _arraylist = new ArrayList();


        // Every block follows the same four steps, and _arraylist receives the names in block
        // order, so moving a block changes the order of the name list. The final CTableColumn
        // argument is written by hand rather than derived from position, so it does not follow a
        // moved block.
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

        // Registered InputOutput with SqlDbType.Int, so the ADO.NET direction allows a value to be
        // returned into this parameter as well as sent.
        _propertycollection.Add(new ParaProperty("BrandID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("BrandID"))
        {
            _arraylist.Add("BrandID");
        }

        if (!_column_list.ContainsKey("BrandID"))
        {
            _column_list.Add("BrandID", "结构ID");
        }

        if (!_list.ContainsKey("BrandID"))
        {
            _list.Add("BrandID", new CTableColumn("BrandID", "", "Int", 2));
        }

        _propertycollection.Add(new ParaProperty("MarkID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("MarkID"))
        {
            _arraylist.Add("MarkID");
        }

        if (!_column_list.ContainsKey("MarkID"))
        {
            _column_list.Add("MarkID", "唛头ID");
        }

        if (!_list.ContainsKey("MarkID"))
        {
            _list.Add("MarkID", new CTableColumn("MarkID", "", "Int", 3));
        }

        _propertycollection.Add(new ParaProperty("ImgTop", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("ImgTop"))
        {
            _arraylist.Add("ImgTop");
        }

        if (!_column_list.ContainsKey("ImgTop"))
        {
            _column_list.Add("ImgTop", "图片上坐标");
        }

        if (!_list.ContainsKey("ImgTop"))
        {
            _list.Add("ImgTop", new CTableColumn("ImgTop", "", "Int", 4));
        }

        _propertycollection.Add(new ParaProperty("ImgLeft", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("ImgLeft"))
        {
            _arraylist.Add("ImgLeft");
        }

        if (!_column_list.ContainsKey("ImgLeft"))
        {
            _column_list.Add("ImgLeft", "图片下坐标");
        }

        if (!_list.ContainsKey("ImgLeft"))
        {
            _list.Add("ImgLeft", new CTableColumn("ImgLeft", "", "Int", 5));
        }

        _propertycollection.Add(new ParaProperty("ImgWidth", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("ImgWidth"))
        {
            _arraylist.Add("ImgWidth");
        }

        if (!_column_list.ContainsKey("ImgWidth"))
        {
            _column_list.Add("ImgWidth", "宽度");
        }

        if (!_list.ContainsKey("ImgWidth"))
        {
            _list.Add("ImgWidth", new CTableColumn("ImgWidth", "", "Int", 6));
        }

        _propertycollection.Add(new ParaProperty("ImgHeight", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("ImgHeight"))
        {
            _arraylist.Add("ImgHeight");
        }

        if (!_column_list.ContainsKey("ImgHeight"))
        {
            _column_list.Add("ImgHeight", "高度");
        }

        if (!_list.ContainsKey("ImgHeight"))
        {
            _list.Add("ImgHeight", new CTableColumn("ImgHeight", "", "Int", 7));
        }

        _propertycollection.Add(new ParaProperty("ImgType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("ImgType"))
        {
            _arraylist.Add("ImgType");
        }

        if (!_column_list.ContainsKey("ImgType"))
        {
            _column_list.Add("ImgType", "图形类型");
        }

        if (!_list.ContainsKey("ImgType"))
        {
            _list.Add("ImgType", new CTableColumn("ImgType", "", "Int", 8));
        }

        // No size is passed to ParaProperty here or for ImgFontName, so these VarChar parameters
        // are declared without a width in this class.
        _propertycollection.Add(new ParaProperty("ImgWord", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
        if (!_arraylist.Contains("ImgWord"))
        {
            _arraylist.Add("ImgWord");
        }

        if (!_column_list.ContainsKey("ImgWord"))
        {
            _column_list.Add("ImgWord", "图形文字");
        }

        if (!_list.ContainsKey("ImgWord"))
        {
            _list.Add("ImgWord", new CTableColumn("ImgWord", "", "VarChar", 9));
        }

        // The byte array is declared as SqlDbType.Image, the SQL Server binary large-object type,
        // and its CTableColumn carries the type name "Image" to match.
        _propertycollection.Add(new ParaProperty("ImgContent", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Image));
        if (!_arraylist.Contains("ImgContent"))
        {
            _arraylist.Add("ImgContent");
        }

        if (!_column_list.ContainsKey("ImgContent"))
        {
            _column_list.Add("ImgContent", "图形内容");
        }

        if (!_list.ContainsKey("ImgContent"))
        {
            _list.Add("ImgContent", new CTableColumn("ImgContent", "", "Image", 10));
        }

        _propertycollection.Add(new ParaProperty("ImgFontName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
        if (!_arraylist.Contains("ImgFontName"))
        {
            _arraylist.Add("ImgFontName");
        }

        if (!_column_list.ContainsKey("ImgFontName"))
        {
            _column_list.Add("ImgFontName", "字体");
        }

        if (!_list.ContainsKey("ImgFontName"))
        {
            _list.Add("ImgFontName", new CTableColumn("ImgFontName", "", "VarChar", 11));
        }

        // The last block: ImgFontSize closes both the name list and the ordinal run at 12,
        // matching the twelve properties declared above.
        _propertycollection.Add(new ParaProperty("ImgFontSize", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("ImgFontSize"))
        {
            _arraylist.Add("ImgFontSize");
        }

        if (!_column_list.ContainsKey("ImgFontSize"))
        {
            _column_list.Add("ImgFontSize", "字段大小");
        }

        if (!_list.ContainsKey("ImgFontSize"))
        {
            _list.Add("ImgFontSize", new CTableColumn("ImgFontSize", "", "Int", 12));
        }


}
	/// <summary>
	/// Each call runs the whole constructor again and returns an independent object with every
	/// default restored: zeros, empty strings and an empty byte array.
	/// </summary>
	public static CPara_270007	Instance()
	{
		return new CPara_270007();
	}
}
}
