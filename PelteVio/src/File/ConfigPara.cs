/*
 * Declares the parameter sets for database calls, one class per set, each built only through its
 * static Instance method because the constructor is private. The constructor creates the shared
 * collections inherited from CParaBase, then registers each parameter by name in four places: a
 * ParaProperty with its direction and SQL type, an ordered name list, a name-to-caption table and
 * a name-to-CTableColumn table. The typed properties hold one value per registered name. Text
 * fields start as empty strings, date fields start as the text "1999-1-1", and int and long fields
 * start at zero. The five classes follow the same pattern and differ only in which parameters they
 * declare and which of those are InputOutput.
 */
namespace PelteVio.File
{
    using System;
    using System.Collections;
    using EvlaRa.DataLib;

    /// <summary>
    /// Parameter set of nine names, every one registered with ParameterDirection.Input, so none of
    /// them is declared to carry a value back from the database.
    /// </summary>
    public class CPara_140035 : CParaBase
    {
        /// <summary>
        /// Text fields start as "" rather than null, so reading OpCode or GroupOpCodes before
        /// assignment gives empty text instead of a null reference.
        /// </summary>
        private string _OpCode = "";
        private string _GroupOpCodes = "";
        /// <summary>
        /// Dates are held as text even though DateBgn and DateEnd are registered as
        /// SqlDbType.DateTime, so any text assigned should be a date that converts to DateTime;
        /// both start as "1999-1-1".
        /// </summary>
        private string _DateBgn = "1999-1-1";
        private string _DateEnd = "1999-1-1";

        /// <summary>
        /// The four collection fields must be assigned before the registration blocks that follow,
        /// because every block writes into them and would throw a NullReferenceException on a null
        /// field. Each block handles one parameter in the same order: the ParaProperty, the ordered
        /// name, the caption, then the CTableColumn. Reordering the blocks changes the order of
        /// names in _arraylist.
        /// </summary>
        private CPara_140035()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new ArrayList();
            // The name string used here must match, letter for letter and in case, the keys used
            // in the three guarded adds below, or the collections fall out of step for that
            // parameter.
            _propertycollection.Add(new ParaProperty("ParentId", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// ArrayList.Add accepts duplicates, so without this check a repeated name would appear
			// twice in the ordered list.
			if(!_arraylist.Contains("ParentId"))
			{
				_arraylist.Add("ParentId");
			}
			// Hashtable.Add throws ArgumentException when the key already exists, so the
			// ContainsKey check turns a repeated name into a no-op instead of a failed
			// constructor.
			if(!_column_list.ContainsKey("ParentId"))
			{
				_column_list.Add("ParentId","父类ID");
			}
			if(!_list.ContainsKey("ParentId"))
			{
				// The type text "Int" mirrors the SqlDbType.Int given to ParaProperty above; the
				// trailing number is the column's position, here 1 for the first parameter.
				_list.Add("ParentId",new CTableColumn("ParentId","","Int",1));
			}
            _propertycollection.Add(new ParaProperty("BoxKind", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("BoxKind"))
			{
				_arraylist.Add("BoxKind");
			}
			if(!_column_list.ContainsKey("BoxKind"))
			{
				_column_list.Add("BoxKind","箱子");
			}
			if(!_list.ContainsKey("BoxKind"))
			{
				_list.Add("BoxKind",new CTableColumn("BoxKind","","Int",2));
			}
            _propertycollection.Add(new ParaProperty("DepartID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("DepartID"))
			{
				_arraylist.Add("DepartID");
			}
			if(!_column_list.ContainsKey("DepartID"))
			{
				_column_list.Add("DepartID","部门id");
			}
			if(!_list.ContainsKey("DepartID"))
			{
				_list.Add("DepartID",new CTableColumn("DepartID","","Int",3));
			}
            // VarChar is registered with no length here, unlike the Int parameters whose size is
            // fixed by the type.
            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","当前操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
			}
            _propertycollection.Add(new ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户iD");
			}
			if(!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new CTableColumn("CustID","","Int",5));
			}
            _propertycollection.Add(new ParaProperty("GroupOpCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GroupOpCodes"))
			{
				_arraylist.Add("GroupOpCodes");
			}
			if(!_column_list.ContainsKey("GroupOpCodes"))
			{
				_column_list.Add("GroupOpCodes","客户共享组内操作员");
			}
			if(!_list.ContainsKey("GroupOpCodes"))
			{
				_list.Add("GroupOpCodes",new CTableColumn("GroupOpCodes","","VarChar",6));
            }
            _propertycollection.Add(new ParaProperty("DateType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("DateType"))
			{
				_arraylist.Add("DateType");
			}
			if(!_column_list.ContainsKey("DateType"))
			{
				_column_list.Add("DateType","时间过滤类型");
			}
			if(!_list.ContainsKey("DateType"))
			{
				_list.Add("DateType",new CTableColumn("DateType","","Int",7));
			}
            // Registered as DateTime while the matching property is a string, so the value
            // supplied is whatever text DateBgn holds, by default "1999-1-1".
            _propertycollection.Add(new ParaProperty("DateBgn", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("DateBgn"))
			{
				_arraylist.Add("DateBgn");
			}
			if(!_column_list.ContainsKey("DateBgn"))
			{
				_column_list.Add("DateBgn","开始时间");
			}
			if(!_list.ContainsKey("DateBgn"))
			{
				_list.Add("DateBgn",new CTableColumn("DateBgn","","DateTime",8));
			}
            _propertycollection.Add(new ParaProperty("DateEnd", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("DateEnd"))
			{
				_arraylist.Add("DateEnd");
			}
			if(!_column_list.ContainsKey("DateEnd"))
			{
				_column_list.Add("DateEnd","结束时间");
			}
			if(!_list.ContainsKey("DateEnd"))
			{
				_list.Add("DateEnd",new CTableColumn("DateEnd","","DateTime",9));
			}
        }

        /// <summary>
        /// Int backing fields get no initializer, so they start at the C# default of 0 until a
        /// setter runs.
        /// </summary>
        int _ParentId;
        int _BoxKind;
        int _DepartID;
        int _CustID;
        int _DateType;
        /// <summary>
        /// Every property in this class is a plain pass-through: setting one stores the value
        /// without any check and does not touch the four collections filled in the constructor.
        /// </summary>
        public int ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; }
        }

        public int BoxKind
        {
            get { return _BoxKind; }
            set { _BoxKind = value; }
        }
        public int DepartID
        {
            get { return _DepartID; }
            set { _DepartID = value; }
        }
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }
        public string GroupOpCodes
        {
            get { return _GroupOpCodes; }
            set { _GroupOpCodes = value; }
        }
        public int DateType
        {
            get { return _DateType; }
            set { _DateType = value; }
        }
        /// <summary>
        /// Any text is accepted, including text that is not a date; nothing here checks it against
        /// the DateTime type registered for this name.
        /// </summary>
        public string DateBgn
        {
            get { return _DateBgn; }
            set { _DateBgn = value; }
        }
        public string DateEnd
        {
            get { return _DateEnd; }
            set { _DateEnd = value; }
        }
        /// <summary>
        /// The only way to obtain the class, since the constructor is private. Each call runs the
        /// constructor again and returns a new object with newly created _list, _column_list and
        /// _arraylist, and no instance is cached here.
        /// </summary>
        public static CPara_140035 Instance()
        {
            return new CPara_140035();
        }
    }

    /// <summary>
    /// Parameter set of twelve names in which ID is the only one registered as InputOutput; the
    /// rest are Input.
    /// </summary>
    public class CPara_140041 : CParaBase
    {
        private string _FileName = "";
        private string _FileExtend = "";
        private string _FileDate = "1999-1-1";
        private string _EditDate = "1999-1-1";
        private string _Summary = "";
        /// <summary>
        /// Starts as a zero-length array rather than null, so code that reads SmallPhoto.Length
        /// before assignment gets 0 instead of an exception.
        /// </summary>
        private byte[] _SmallPhoto = new byte[0];
        /// <summary>
        /// Held as text and registered below as SqlDbType.Char, a fixed-length character type.
        /// </summary>
        private string _guid = "";

        /// <summary>
        /// Same construction order as in CPara_140035: collections first, then one guarded
        /// registration block per parameter, twelve in all.
        /// </summary>
        private CPara_140041()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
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
            // InputOutput means a command built with this parameter both sends the current value
            // and can receive one back under the name ID.
            _propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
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
            // The caption stored for FileName is empty text, so the caption table holds a key for
            // it but no label.
            _propertycollection.Add(new ParaProperty("FileName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("FileName"))
			{
				_arraylist.Add("FileName");
			}
			if(!_column_list.ContainsKey("FileName"))
			{
				_column_list.Add("FileName","");
			}
			if(!_list.ContainsKey("FileName"))
			{
				_list.Add("FileName",new CTableColumn("FileName","","VarChar",4));
			}
            _propertycollection.Add(new ParaProperty("FileSize", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("FileSize"))
			{
				_arraylist.Add("FileSize");
			}
			if(!_column_list.ContainsKey("FileSize"))
			{
				_column_list.Add("FileSize","");
			}
			if(!_list.ContainsKey("FileSize"))
			{
				_list.Add("FileSize",new CTableColumn("FileSize","","Int",5));
			}
            _propertycollection.Add(new ParaProperty("FileExtend", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("FileExtend"))
			{
				_arraylist.Add("FileExtend");
			}
			if(!_column_list.ContainsKey("FileExtend"))
			{
				_column_list.Add("FileExtend","后缀名");
			}
			if(!_list.ContainsKey("FileExtend"))
			{
				_list.Add("FileExtend",new CTableColumn("FileExtend","","VarChar",5));
			}
            // FileDate and EditDate are DateTime parameters backed by string fields that start as
            // "1999-1-1".
            _propertycollection.Add(new ParaProperty("FileDate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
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
				_list.Add("FileDate",new CTableColumn("FileDate","","DateTime",7));
			}
            _propertycollection.Add(new ParaProperty("EditDate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("EditDate"))
			{
				_arraylist.Add("EditDate");
			}
			if(!_column_list.ContainsKey("EditDate"))
			{
				_column_list.Add("EditDate","修改日期");
			}
			if(!_list.ContainsKey("EditDate"))
			{
				_list.Add("EditDate",new CTableColumn("EditDate","","DateTime",8));
			}
            _propertycollection.Add(new ParaProperty("Summary", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Summary"))
			{
				_arraylist.Add("Summary");
			}
			if(!_column_list.ContainsKey("Summary"))
			{
				_column_list.Add("Summary","备注");
			}
			if(!_list.ContainsKey("Summary"))
			{
				_list.Add("Summary",new CTableColumn("Summary","","VarChar",9));
			}
            _propertycollection.Add(new ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",10));
			}
            _propertycollection.Add(new ParaProperty("Kind", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("Kind"))
			{
				_arraylist.Add("Kind");
			}
			if(!_column_list.ContainsKey("Kind"))
			{
				_column_list.Add("Kind","类型");
			}
			if(!_list.ContainsKey("Kind"))
			{
				_list.Add("Kind",new CTableColumn("Kind","","Int",11));
			}
            // SqlDbType.Image carries binary data, matching the byte[] property SmallPhoto; its
            // CTableColumn type text is "Image".
            _propertycollection.Add(new ParaProperty("SmallPhoto", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Image));
			if(!_arraylist.Contains("SmallPhoto"))
			{
				_arraylist.Add("SmallPhoto");
			}
			if(!_column_list.ContainsKey("SmallPhoto"))
			{
				_column_list.Add("SmallPhoto","缩略图");
			}
			if(!_list.ContainsKey("SmallPhoto"))
			{
				_list.Add("SmallPhoto",new CTableColumn("SmallPhoto","","Image",11));
			}
            // The lower-case name "guid" is the key in all four collections and must be used
            // exactly so when looking it up.
            _propertycollection.Add(new ParaProperty("guid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("guid"))
			{
				_arraylist.Add("guid");
			}
			if(!_column_list.ContainsKey("guid"))
			{
				_column_list.Add("guid","");
			}
			if(!_list.ContainsKey("guid"))
			{
				_list.Add("guid",new CTableColumn("guid","","Char",12));
            }
        }

        /// <summary>
        /// Int backing fields for EditMode, ID, FileSize, SortID and Kind start at 0.
        /// </summary>
        int _EditMode;
        int _ID;
        int _FileSize;
        int _SortID;
        int _Kind;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        /// <summary>
        /// Holds the value sent for the InputOutput parameter ID; the setter stores it unchanged.
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        public int FileSize
        {
            get { return _FileSize; }
            set { _FileSize = value; }
        }
        public string FileExtend
        {
            get { return _FileExtend; }
            set { _FileExtend = value; }
        }
        public string FileDate
        {
            get { return _FileDate; }
            set { _FileDate = value; }
        }
        public string EditDate
        {
            get { return _EditDate; }
            set { _EditDate = value; }
        }
        public string Summary
        {
            get { return _Summary; }
            set { _Summary = value; }
        }
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }
        public int Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }
        /// <summary>
        /// The setter stores the array reference it is given without copying it, so later changes
        /// to that array show through this property, and assigning null replaces the empty default.
        /// </summary>
        public byte[] SmallPhoto
        {
            get { return _SmallPhoto; }
            set { _SmallPhoto = value; }
        }
        public string guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        /// <summary>
        /// Returns a new CPara_140041 on every call, with its constructor's twelve registrations
        /// already done.
        /// </summary>
        public static CPara_140041 Instance()
        {
            return new CPara_140041();
        }
    }

    /// <summary>
    /// Parameter set of eight names where only id is Input and the other seven are InputOutput.
    /// </summary>
    public class CPara_140043 : CParaBase
    {
        /// <summary>
        /// Text fields start empty and the two date fields start as "1999-1-1".
        /// </summary>
        private string _parentName = "";
        private string _OpCode = "";
        private string _DelOpCode = "";
        private string _DelDate = "1999-1-1";
        private string _FileDate = "1999-1-1";

        /// <summary>
        /// Same construction order as the other classes: collections first, then eight guarded
        /// registration blocks.
        /// </summary>
        private CPara_140043()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("id", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("id"))
			{
				_arraylist.Add("id");
			}
			if(!_column_list.ContainsKey("id"))
			{
				_column_list.Add("id","");
			}
			if(!_list.ContainsKey("id"))
			{
				_list.Add("id",new CTableColumn("id","","Int",1));
			}
            // From this parameter on, every registration in this class uses
            // ParameterDirection.InputOutput, so each can both send and receive a value.
            _propertycollection.Add(new ParaProperty("kind", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("kind"))
			{
				_arraylist.Add("kind");
			}
			if(!_column_list.ContainsKey("kind"))
			{
				_column_list.Add("kind","");
			}
			if(!_list.ContainsKey("kind"))
			{
				_list.Add("kind",new CTableColumn("kind","","Int",2));
			}
            _propertycollection.Add(new ParaProperty("parentName", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("parentName"))
			{
				_arraylist.Add("parentName");
			}
			if(!_column_list.ContainsKey("parentName"))
			{
				_column_list.Add("parentName","");
			}
			if(!_list.ContainsKey("parentName"))
			{
				_list.Add("parentName",new CTableColumn("parentName","","VarChar",3));
			}
            _propertycollection.Add(new ParaProperty("FileSIze", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.BigInt));
			if(!_arraylist.Contains("FileSIze"))
			{
				_arraylist.Add("FileSIze");
			}
			if(!_column_list.ContainsKey("FileSIze"))
			{
				_column_list.Add("FileSIze","");
			}
			if(!_list.ContainsKey("FileSIze"))
			{
				_list.Add("FileSIze",new CTableColumn("FileSIze","","BigInt",4));
			}
            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",5));
			}
            _propertycollection.Add(new ParaProperty("DelOpCode", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("DelOpCode"))
			{
				_arraylist.Add("DelOpCode");
			}
			if(!_column_list.ContainsKey("DelOpCode"))
			{
				_column_list.Add("DelOpCode","");
			}
			if(!_list.ContainsKey("DelOpCode"))
			{
				_list.Add("DelOpCode",new CTableColumn("DelOpCode","","VarChar",6));
			}
            // DelDate and FileDate are registered as DateTime while their properties hold text
            // starting at "1999-1-1".
            _propertycollection.Add(new ParaProperty("DelDate", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("DelDate"))
			{
				_arraylist.Add("DelDate");
			}
			if(!_column_list.ContainsKey("DelDate"))
			{
				_column_list.Add("DelDate","");
			}
			if(!_list.ContainsKey("DelDate"))
			{
				_list.Add("DelDate",new CTableColumn("DelDate","","DateTime",7));
			}
            _propertycollection.Add(new ParaProperty("FileDate", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("FileDate"))
			{
				_arraylist.Add("FileDate");
			}
			if(!_column_list.ContainsKey("FileDate"))
			{
				_column_list.Add("FileDate","");
			}
			if(!_list.ContainsKey("FileDate"))
			{
				_list.Add("FileDate",new CTableColumn("FileDate","","DateTime",8));
            }
        }

        /// <summary>
        /// Backing fields for id and kind start at 0, and _FileSIze, a long, starts at 0L.
        /// </summary>
        int _id;
        int _kind;
        long _FileSIze;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public int kind
        {
            get { return _kind; }
            set { _kind = value; }
        }
        public string parentName
        {
            get { return _parentName; }
            set { _parentName = value; }
        }
        /// <summary>
        /// A 64-bit value, so sizes above int.MaxValue, 2147483647, fit without overflow.
        /// </summary>
        public long FileSIze
        {
            get { return _FileSIze; }
            set { _FileSIze = value; }
        }
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        public string DelOpCode
        {
            get { return _DelOpCode; }
            set { _DelOpCode = value; }
        }
        public string DelDate
        {
            get { return _DelDate; }
            set { _DelDate = value; }
        }
        public string FileDate
        {
            get { return _FileDate; }
            set { _FileDate = value; }
        }
        /// <summary>
        /// Returns a new CPara_140043 on every call, built through the private constructor.
        /// </summary>
        public static CPara_140043 Instance()
        {
            return new CPara_140043();
        }
    }

    /// <summary>
    /// Smallest set in the file: one Input parameter, ID, registered the same way as in the other
    /// classes.
    /// </summary>
    public class CPara_140044 : CParaBase
    {

        /// <summary>
        /// Collections are created first and the single ID block follows, so the ordered list ends
        /// with exactly one name.
        /// </summary>
        private CPara_140044()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			// The caption for ID is the lower-case text "id", while the key stays "ID".
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","id");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",1));
            }
        }

        /// <summary>
        /// Starts at 0 until ID is set.
        /// </summary>
        int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// Returns a new CPara_140044 each call, with its one registration done.
        /// </summary>
        public static CPara_140044 Instance()
        {
            return new CPara_140044();
        }
    }

    /// <summary>
    /// Parameter set of eight names where Parentid and NewName are Input and the remaining six are
    /// InputOutput, so values can come back under those six names.
    /// </summary>
    public class CPara_140045 : CParaBase
    {
        /// <summary>
        /// NewName, guid and OpenOpCode start as empty text; filedate starts as "1999-1-1".
        /// </summary>
        private string _NewName = "";
        private string _filedate = "1999-1-1";
        private string _guid = "";
        private string _OpenOpCode = "";

        /// <summary>
        /// Same construction order as the other classes: collections first, then eight guarded
        /// registration blocks in the order the names are kept in _arraylist.
        /// </summary>
        private CPara_140045()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new ArrayList();
            // The key is "Parentid" with a lower-case i, unlike "ParentId" in CPara_140035, so
            // lookups by name must use this exact spelling.
            _propertycollection.Add(new ParaProperty("Parentid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("Parentid"))
			{
				_arraylist.Add("Parentid");
			}
			if(!_column_list.ContainsKey("Parentid"))
			{
				_column_list.Add("Parentid","文件夹id");
			}
			if(!_list.ContainsKey("Parentid"))
			{
				_list.Add("Parentid",new CTableColumn("Parentid","","Int",1));
			}
            _propertycollection.Add(new ParaProperty("NewName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("NewName"))
			{
				_arraylist.Add("NewName");
			}
			if(!_column_list.ContainsKey("NewName"))
			{
				_column_list.Add("NewName","要新建的名称");
			}
			if(!_list.ContainsKey("NewName"))
			{
				_list.Add("NewName",new CTableColumn("NewName","","VarChar",2));
			}
            // First InputOutput parameter of this class; it and the five after it can both send
            // and receive a value.
            _propertycollection.Add(new ParaProperty("originalID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("originalID"))
			{
				_arraylist.Add("originalID");
			}
			if(!_column_list.ContainsKey("originalID"))
			{
				_column_list.Add("originalID","已经存在的同名id");
			}
			if(!_list.ContainsKey("originalID"))
			{
				_list.Add("originalID",new CTableColumn("originalID","","Int",3));
			}
            _propertycollection.Add(new ParaProperty("Kind", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("Kind"))
			{
				_arraylist.Add("Kind");
			}
			if(!_column_list.ContainsKey("Kind"))
			{
				_column_list.Add("Kind","同名类型");
			}
			if(!_list.ContainsKey("Kind"))
			{
				_list.Add("Kind",new CTableColumn("Kind","","Int",4));
			}
            // Registered as Int, a 32-bit type, matching the int property filesize; values above
            // 2147483647 do not fit.
            _propertycollection.Add(new ParaProperty("filesize", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("filesize"))
			{
				_arraylist.Add("filesize");
			}
			if(!_column_list.ContainsKey("filesize"))
			{
				_column_list.Add("filesize","原文件大小");
			}
			if(!_list.ContainsKey("filesize"))
			{
				_list.Add("filesize",new CTableColumn("filesize","","Int",5));
			}
            // A DateTime parameter backed by the string field _filedate, which starts as
            // "1999-1-1".
            _propertycollection.Add(new ParaProperty("filedate", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("filedate"))
			{
				_arraylist.Add("filedate");
			}
			if(!_column_list.ContainsKey("filedate"))
			{
				_column_list.Add("filedate","原文件修改时间");
			}
			if(!_list.ContainsKey("filedate"))
			{
				_list.Add("filedate",new CTableColumn("filedate","","DateTime",6));
			}
            // Char, a fixed-length character type, registered as InputOutput and backed by the
            // string field _guid.
            _propertycollection.Add(new ParaProperty("guid", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("guid"))
			{
				_arraylist.Add("guid");
			}
			if(!_column_list.ContainsKey("guid"))
			{
				_column_list.Add("guid","");
			}
			if(!_list.ContainsKey("guid"))
			{
				_list.Add("guid",new CTableColumn("guid","","Char",7));
			}
            _propertycollection.Add(new ParaProperty("OpenOpCode", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpenOpCode"))
			{
				_arraylist.Add("OpenOpCode");
			}
			if(!_column_list.ContainsKey("OpenOpCode"))
			{
				_column_list.Add("OpenOpCode","正在打开的操作员");
			}
			if(!_list.ContainsKey("OpenOpCode"))
			{
				_list.Add("OpenOpCode",new CTableColumn("OpenOpCode","","VarChar",8));
            }
        }

        /// <summary>
        /// Int backing fields for Parentid, originalID, Kind and filesize start at 0.
        /// </summary>
        int _Parentid;
        int _originalID;
        int _Kind;
        int _filesize;
        public int Parentid
        {
            get { return _Parentid; }
            set { _Parentid = value; }
        }
        public string NewName
        {
            get { return _NewName; }
            set { _NewName = value; }
        }
        public int originalID
        {
            get { return _originalID; }
            set { _originalID = value; }
        }
        public int Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }
        public int filesize
        {
            get { return _filesize; }
            set { _filesize = value; }
        }

        /// <summary>
        /// Accepts any text; nothing here checks it against the DateTime type registered for
        /// filedate.
        /// </summary>
        public string filedate
        {
            get { return _filedate; }
            set { _filedate = value; }
        }
        public string guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        public string OpenOpCode
        {
            get { return _OpenOpCode; }
            set { _OpenOpCode = value; }
        }
        /// <summary>
        /// Returns a new CPara_140045 on every call, with all eight registrations already done.
        /// </summary>
        public static CPara_140045 Instance()
        {
            return new CPara_140045();
        }
    }
}
