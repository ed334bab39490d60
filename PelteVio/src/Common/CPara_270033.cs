/*
 * Holds nineteen parameter values (integers, strings, a char flag and a byte array) and describes
 * each one for the data layer through the collections inherited from CParaBase. The private
 * constructor walks the properties in declaration order. For each one it adds a ParaProperty with
 * direction and SqlDbType, appends the name to the ordered list, maps the name to a display label
 * and maps it to a CTableColumn whose last argument runs from 1 to 19. Two date fields are kept as
 * strings but registered as DateTime, so their C# type and declared SQL type differ. Objects come
 * only from Instance.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
	/// <summary>
	/// ID is the one property registered InputOutput; the other eighteen all go in as Input only.
	/// </summary>
	public class CPara_270033 : CParaBase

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

    private int _ID;
    public int ID
    {
        get
        {
            return _ID;
        }
        set
        {
            _ID = value;
        }

    }

    private int _FileType;
    public int FileType
    {
        get
        {
            return _FileType;
        }
        set
        {
            _FileType = value;
        }

    }

    private int _ModuleID;
    public int ModuleID
    {
        get
        {
            return _ModuleID;
        }
        set
        {
            _ModuleID = value;
        }

    }

    private int _CatalogID;
    public int CatalogID
    {
        get
        {
            return _CatalogID;
        }
        set
        {
            _CatalogID = value;
        }

    }

    private int _BillID;
    public int BillID
    {
        get
        {
            return _BillID;
        }
        set
        {
            _BillID = value;
        }

    }

    /// <summary>
    /// String fields in this class start as "" rather than null. Reading FileName, FileGuid,
    /// FileSuffix, Summary, RecGUID or FilterName before assignment therefore gives an empty value,
    /// not a null reference.
    /// </summary>
    private string _FileName = "";
    public string FileName
    {
        get
        {
            return _FileName;
        }
        set
        {
            _FileName = value;
        }

    }

    private string _FileGuid = "";
    public string FileGuid
    {
        get
        {
            return _FileGuid;
        }
        set
        {
            _FileGuid = value;
        }

    }

    private int _FileSize;
    public int FileSize
    {
        get
        {
            return _FileSize;
        }
        set
        {
            _FileSize = value;
        }

    }

    private string _FileSuffix = "";
    public string FileSuffix
    {
        get
        {
            return _FileSuffix;
        }
        set
        {
            _FileSuffix = value;
        }

    }

    /// <summary>
    /// Stored as text but registered below as SqlDbType.DateTime. The default "1999-1-1" gives an
    /// unset object a parseable date, whereas an empty string would not parse as a DateTime.
    /// </summary>
    private string _FileDate = "1999-1-1";
    public string FileDate
    {
        get
        {
            return _FileDate;
        }
        set
        {
            _FileDate = value;
        }

    }

    /// <summary>
    /// Same pattern as FileDate: a date-shaped string default behind a DateTime registration.
    /// </summary>
    private string _EditDate = "1999-1-1";
    public string EditDate
    {
        get
        {
            return _EditDate;
        }
        set
        {
            _EditDate = value;
        }

    }

    /// <summary>
    /// Starts as an empty array, so SmallPhoto.Length reads 0 on a new object. Assigning null
    /// through the setter is not blocked.
    /// </summary>
    private byte[] _SmallPhoto = new byte[]{};
    public byte[] SmallPhoto
    {
        get
        {
            return _SmallPhoto;
        }
        set
        {
            _SmallPhoto = value;
        }

    }

    private string _Summary = "";
    public string Summary
    {
        get
        {
            return _Summary;
        }
        set
        {
            _Summary = value;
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
    /// A char flag defaulting to '0' and registered as SqlDbType.Char, so an unset object carries
    /// the character '0' rather than '\0'.
    /// </summary>
    private char _IsDefault = '0';
    public char IsDefault
    {
        get
        {
            return _IsDefault;
        }
        set
        {
            _IsDefault = value;
        }

    }

    /// <summary>
    /// Registered as fixed-length Char like FileGuid, though the C# type is a string of any length.
    /// </summary>
    private string _RecGUID = "";
    public string RecGUID
    {
        get
        {
            return _RecGUID;
        }
        set
        {
            _RecGUID = value;
        }

    }

    private int _ImageType;
    public int ImageType
    {
        get
        {
            return _ImageType;
        }
        set
        {
            _ImageType = value;
        }

    }

    private string _FilterName = "";
    public string FilterName
    {
        get
        {
            return _FilterName;
        }
        set
        {
            _FilterName = value;
        }

    }

/// <summary>
/// Allocates new registries for this object before adding anything, so the guards below only matter
/// if a name appeared twice in this list. Without them, a repeated name would make Hashtable.Add
/// throw ArgumentException and would put a second copy into _arraylist. The ParaProperty additions
/// have no guard at all.
/// </summary>
private CPara_270033()
{
                 
        _propertycollection = ParaPropertyCollection.Instance();
        _qurycollection = CQueryParaCollection.Instance();
        _list = new Hashtable();
        _column_list = new Hashtable();
        _arraylist = new ArrayList();


        // EditMode takes ordinal 1 and a label equal to its own name. The blocks below keep the
        // same four-step order for every property.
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

        // InputOutput on ID makes it the one parameter here whose direction lets the database call
        // return a value into it.
        _propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("ID"))
        {
            _arraylist.Add("ID");
        }

        if (!_column_list.ContainsKey("ID"))
        {
            _column_list.Add("ID", "ID");
        }

        if (!_list.ContainsKey("ID"))
        {
            _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
        }

        _propertycollection.Add(new ParaProperty("FileType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("FileType"))
        {
            _arraylist.Add("FileType");
        }

        if (!_column_list.ContainsKey("FileType"))
        {
            _column_list.Add("FileType", "文件类型");
        }

        if (!_list.ContainsKey("FileType"))
        {
            _list.Add("FileType", new CTableColumn("FileType", "", "Int", 3));
        }

        _propertycollection.Add(new ParaProperty("ModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("ModuleID"))
        {
            _arraylist.Add("ModuleID");
        }

        if (!_column_list.ContainsKey("ModuleID"))
        {
            _column_list.Add("ModuleID", "模块ID");
        }

        if (!_list.ContainsKey("ModuleID"))
        {
            _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 4));
        }

        _propertycollection.Add(new ParaProperty("CatalogID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("CatalogID"))
        {
            _arraylist.Add("CatalogID");
        }

        if (!_column_list.ContainsKey("CatalogID"))
        {
            _column_list.Add("CatalogID", "类型");
        }

        if (!_list.ContainsKey("CatalogID"))
        {
            _list.Add("CatalogID", new CTableColumn("CatalogID", "", "Int", 5));
        }

        _propertycollection.Add(new ParaProperty("BillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("BillID"))
        {
            _arraylist.Add("BillID");
        }

        if (!_column_list.ContainsKey("BillID"))
        {
            _column_list.Add("BillID", "单据ID");
        }

        if (!_list.ContainsKey("BillID"))
        {
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 6));
        }

        _propertycollection.Add(new ParaProperty("FileName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
        if (!_arraylist.Contains("FileName"))
        {
            _arraylist.Add("FileName");
        }

        if (!_column_list.ContainsKey("FileName"))
        {
            _column_list.Add("FileName", "文件名");
        }

        if (!_list.ContainsKey("FileName"))
        {
            _list.Add("FileName", new CTableColumn("FileName", "", "VarChar", 7));
        }

        // FileGuid is a string in C# but declared as SqlDbType.Char, so its parameter is typed as
        // fixed-length text, unlike the VarChar used for FileName.
        _propertycollection.Add(new ParaProperty("FileGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
        if (!_arraylist.Contains("FileGuid"))
        {
            _arraylist.Add("FileGuid");
        }

        if (!_column_list.ContainsKey("FileGuid"))
        {
            _column_list.Add("FileGuid", "文件Guid");
        }

        if (!_list.ContainsKey("FileGuid"))
        {
            _list.Add("FileGuid", new CTableColumn("FileGuid", "", "Char", 8));
        }

        // FileSize is an int, so a size above int.MaxValue (2,147,483,647) cannot be held in this
        // property.
        _propertycollection.Add(new ParaProperty("FileSize", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("FileSize"))
        {
            _arraylist.Add("FileSize");
        }

        if (!_column_list.ContainsKey("FileSize"))
        {
            _column_list.Add("FileSize", "文件大小");
        }

        if (!_list.ContainsKey("FileSize"))
        {
            _list.Add("FileSize", new CTableColumn("FileSize", "", "Int", 9));
        }

        _propertycollection.Add(new ParaProperty("FileSuffix", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
        if (!_arraylist.Contains("FileSuffix"))
        {
            _arraylist.Add("FileSuffix");
        }

        if (!_column_list.ContainsKey("FileSuffix"))
        {
            _column_list.Add("FileSuffix", "文件后缀");
        }

        if (!_list.ContainsKey("FileSuffix"))
        {
            _list.Add("FileSuffix", new CTableColumn("FileSuffix", "", "VarChar", 10));
        }

        // DateTime registration for a string-backed property. With the default untouched, the
        // stored value is the text "1999-1-1", and any conversion to a date happens outside this
        // class.
        _propertycollection.Add(new ParaProperty("FileDate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
        if (!_arraylist.Contains("FileDate"))
        {
            _arraylist.Add("FileDate");
        }

        if (!_column_list.ContainsKey("FileDate"))
        {
            _column_list.Add("FileDate", "文件日期");
        }

        if (!_list.ContainsKey("FileDate"))
        {
            _list.Add("FileDate", new CTableColumn("FileDate", "", "DateTime", 11));
        }

        _propertycollection.Add(new ParaProperty("EditDate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
        if (!_arraylist.Contains("EditDate"))
        {
            _arraylist.Add("EditDate");
        }

        if (!_column_list.ContainsKey("EditDate"))
        {
            _column_list.Add("EditDate", "编辑日期");
        }

        if (!_list.ContainsKey("EditDate"))
        {
            _list.Add("EditDate", new CTableColumn("EditDate", "", "DateTime", 12));
        }

        // SmallPhoto maps to SqlDbType.Image, the binary large-object type, and its CTableColumn
        // names the type "Image" in the same way.
        _propertycollection.Add(new ParaProperty("SmallPhoto", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Image));
        if (!_arraylist.Contains("SmallPhoto"))
        {
            _arraylist.Add("SmallPhoto");
        }

        if (!_column_list.ContainsKey("SmallPhoto"))
        {
            _column_list.Add("SmallPhoto", "image");
        }

        if (!_list.ContainsKey("SmallPhoto"))
        {
            _list.Add("SmallPhoto", new CTableColumn("SmallPhoto", "", "Image", 13));
        }

        _propertycollection.Add(new ParaProperty("Summary", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
        if (!_arraylist.Contains("Summary"))
        {
            _arraylist.Add("Summary");
        }

        if (!_column_list.ContainsKey("Summary"))
        {
            _column_list.Add("Summary", "说明");
        }

        if (!_list.ContainsKey("Summary"))
        {
            _list.Add("Summary", new CTableColumn("Summary", "", "VarChar", 14));
        }

        _propertycollection.Add(new ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("SortID"))
        {
            _arraylist.Add("SortID");
        }

        if (!_column_list.ContainsKey("SortID"))
        {
            _column_list.Add("SortID", "SortID");
        }

        if (!_list.ContainsKey("SortID"))
        {
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 15));
        }

        _propertycollection.Add(new ParaProperty("IsDefault", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
        if (!_arraylist.Contains("IsDefault"))
        {
            _arraylist.Add("IsDefault");
        }

        if (!_column_list.ContainsKey("IsDefault"))
        {
            _column_list.Add("IsDefault", "");
        }

        if (!_list.ContainsKey("IsDefault"))
        {
            _list.Add("IsDefault", new CTableColumn("IsDefault", "", "Char", 16));
        }

        _propertycollection.Add(new ParaProperty("RecGUID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
        if (!_arraylist.Contains("RecGUID"))
        {
            _arraylist.Add("RecGUID");
        }

        if (!_column_list.ContainsKey("RecGUID"))
        {
            _column_list.Add("RecGUID", "RecGUID");
        }

        if (!_list.ContainsKey("RecGUID"))
        {
            _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 17));
        }

        _propertycollection.Add(new ParaProperty("ImageType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
        if (!_arraylist.Contains("ImageType"))
        {
            _arraylist.Add("ImageType");
        }

        if (!_column_list.ContainsKey("ImageType"))
        {
            _column_list.Add("ImageType", "图片类型");
        }

        if (!_list.ContainsKey("ImageType"))
        {
            _list.Add("ImageType", new CTableColumn("ImageType", "", "Int", 18));
        }

        // The final registration: FilterName is the nineteenth entry in the name list and takes
        // ordinal 19, so a property added after it would continue from 20.
        _propertycollection.Add(new ParaProperty("FilterName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
        if (!_arraylist.Contains("FilterName"))
        {
            _arraylist.Add("FilterName");
        }

        if (!_column_list.ContainsKey("FilterName"))
        {
            _column_list.Add("FilterName", "目录名称");
        }

        if (!_list.ContainsKey("FilterName"))
        {
            _list.Add("FilterName", new CTableColumn("FilterName", "", "VarChar", 19));
        }


}
	/// <summary>
	/// Runs the full registration on each call and returns a separate object. Nothing is cached, so
	/// callers that need the same values must keep the returned reference.
	/// </summary>
	public static CPara_270033	Instance()
	{
		return new CPara_270033();
	}
}
}
