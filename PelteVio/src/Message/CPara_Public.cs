/*
 * Declares five CParaBase subclasses. Each one holds a small set of message-related values in
 * plain properties, and its constructor registers the same names as parameter descriptors, each
 * with an ADO.NET ParameterDirection and SqlDbType. For every name the constructor fills four
 * inherited stores in the same order: _propertycollection gets a ParaProperty, _arraylist gets the
 * name, _column_list maps the name to a label string, and _list maps it to a CTableColumn holding
 * a type name and a position number. Objects can only be built through each class's static
 * Instance(), which creates a fresh object and so fresh _list, _column_list and _arraylist tables
 * on every call. The first two classes have an identical layout. The last three share an
 * EditMode/ID/GUID/MsgType/ToUser/MsgID core and differ only in IsRead, DelGarbage and SendPart.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
	#region CPara_150073
	/// <summary>
	/// Carries EditMode, ID, MsgID, FieldName, FieldDesc, DataType and SortID. ID is the only name
	/// registered as InputOutput; the other six are Input.
	/// </summary>
	public class CPara_150073 : CParaBase
	{
		#region  Private Members

        private int _EditMode;
        private int _ID;
        private int _MsgID;
        /// <summary>
        /// String fields start as empty strings rather than null, so reading FieldName or FieldDesc
        /// on a fresh object yields "" until a caller sets them.
        /// </summary>
        private string _FieldName = "";
        private string _FieldDesc = "";
        /// <summary>
        /// DataType is just an int value held by this object; it plays no part in how the other
        /// names are typed, which is fixed by the SqlDbType arguments in the constructor.
        /// </summary>
        private int _DataType;
        private int _SortID;

		#endregion

		#region Public Properties
        /// <summary>
        /// Plain get/set with no range check. The constructor registers the same name as an Input
        /// Int parameter, so renaming this property means renaming the matching string there too.
        /// </summary>
        public int EditMode
		{
            get { return _EditMode; }
            set { _EditMode = value; }
		}

	    public int ID
		{
	        get { return _ID; }
	        set { _ID = value; }
		}

        public int MsgID
		{
            get { return _MsgID; }
            set { _MsgID = value; }
		}

        public string FieldName
		{
            get { return _FieldName; }
            set { _FieldName = value; }
		}

        public string FieldDesc
		{
            get { return _FieldDesc; }
            set { _FieldDesc = value; }
		}

        public int DataType
		{
            get { return _DataType; }
            set { _DataType = value; }
		}

        public int SortID
		{
            get { return _SortID; }
            set { _SortID = value; }
		}

		#endregion

		#region Constructor

        /// <summary>
        /// Private, so objects exist only through Instance(). It wires the inherited collections
        /// first and then registers the seven names in property order, at positions 1 to 7.
        /// </summary>
        private CPara_150073()
		{
				// _propertycollection and _qurycollection come from their own Instance() factories
				// rather than from new. The query collection is only assigned here and receives no
				// entries in this constructor.
				_propertycollection = ParaPropertyCollection.Instance();
				_qurycollection = CQueryParaCollection.Instance();

				// The three lookup tables are created here, so each object starts with empty
				// stores before the blocks below fill them.
				this._list = new Hashtable();
				this._column_list = new Hashtable();
				// _arraylist keeps names in the order they are added, which here is declaration
				// order from EditMode down to SortID.
				this._arraylist = new ArrayList();

                // Each name is registered as one block of four steps: the ParaProperty with its
                // direction and SqlDbType, then the name in _arraylist, the label in _column_list,
                // and the CTableColumn in _list. The string must match the C# property name
                // exactly, because nothing here links the two.
                _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
                // ArrayList.Contains compares with Equals, so names match by string value and each
                // name is listed at most once.
                if(!_arraylist.Contains("EditMode"))
                {
                    _arraylist.Add("EditMode");
                }
                // Hashtable.Add throws ArgumentException on an existing key. The ContainsKey guard
                // keeps a repeated name from throwing, so the first label registered for a name is
                // the one kept.
                if(!_column_list.ContainsKey("EditMode"))
                {
                    // The label for EditMode is the name itself. For MsgID, FieldName, FieldDesc
                    // and DataType below, it is Chinese text meaning message ID, field name, field
                    // description and data type.
                    _column_list.Add("EditMode","EditMode");
                }
                if(!_list.ContainsKey("EditMode"))
                {
                    // CTableColumn gets the name, an empty second argument, the SQL type spelled
                    // as a string ("Int", "VarChar" or "Char") and a position. Hashtable keeps no
                    // insertion order, so the position number and _arraylist are what record the
                    // sequence.
                    _list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
                }

                // ID is registered as InputOutput, the only such name in this class, so the
                // parameter can carry a value both in and out. The plain ID property is still
                // changed only through its setter.
                _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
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
                    // Positions follow declaration order: EditMode is 1, ID is 2, MsgID is 3, and
                    // so on up to SortID at 7.
                    _list.Add("ID", new CTableColumn("ID","","Int",2));
                }

                _propertycollection.Add(new ParaProperty("MsgID",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("MsgID"))
                {
                    _arraylist.Add("MsgID");
                }
                if(!_column_list.ContainsKey("MsgID"))
                {
                    _column_list.Add("MsgID","消息ID");
                }
                if(!_list.ContainsKey("MsgID"))
                {
                    _list.Add("MsgID", new CTableColumn("MsgID","","Int",3));
                }

                // String properties map to SqlDbType.VarChar, and the descriptor gives no length.
                _propertycollection.Add(new ParaProperty("FieldName",ParameterDirection.Input,SqlDbType.VarChar));
                if(!_arraylist.Contains("FieldName"))
                {
                    _arraylist.Add("FieldName");
                }
                if(!_column_list.ContainsKey("FieldName"))
                {
                    _column_list.Add("FieldName","字段名称");
                }
                if(!_list.ContainsKey("FieldName"))
                {
                    _list.Add("FieldName", new CTableColumn("FieldName","","VarChar",4));
                }

                _propertycollection.Add(new ParaProperty("FieldDesc",ParameterDirection.Input,SqlDbType.VarChar));
                if(!_arraylist.Contains("FieldDesc"))
                {
                    _arraylist.Add("FieldDesc");
                }
                if(!_column_list.ContainsKey("FieldDesc"))
                {
                    _column_list.Add("FieldDesc","字段描述");
                }
                if(!_list.ContainsKey("FieldDesc"))
                {
                    _list.Add("FieldDesc", new CTableColumn("FieldDesc","","VarChar",5));
                }

                // The DataType property is itself registered as an ordinary Input Int parameter,
                // like SortID below.
                _propertycollection.Add(new ParaProperty("DataType",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("DataType"))
                {
                    _arraylist.Add("DataType");
                }
                if(!_column_list.ContainsKey("DataType"))
                {
                    _column_list.Add("DataType","数据类型");
                }
                if(!_list.ContainsKey("DataType"))
                {
                    _list.Add("DataType", new CTableColumn("DataType","","Int",6));
                }

                _propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("SortID"))
                {
                    _arraylist.Add("SortID");
                }
                if(!_column_list.ContainsKey("SortID"))
                {
                    _column_list.Add("SortID","SortID");
                }
                if(!_list.ContainsKey("SortID"))
                {
                    _list.Add("SortID", new CTableColumn("SortID","","Int",7));
                }
		}

		/// <summary>
		/// Each call builds a new object, so two callers never share the Hashtables and ArrayList
		/// created in the constructor.
		/// </summary>
		public static CPara_150073 Instance()
		{
			return new CPara_150073();
		}
		#endregion
	}
	#endregion

	#region CPara_150074
	/// <summary>
	/// Same seven properties, directions, SQL types, labels and positions as CPara_150073. Editing
	/// one class does not change the other, so any difference between them must be made in both
	/// places on purpose.
	/// </summary>
	public class CPara_150074 : CParaBase
	{
		#region  Private Members

        private int _EditMode;
        private int _ID;
        private int _MsgID;
        private string _FieldName = "";
        private string _FieldDesc = "";
        private int _DataType;
        private int _SortID;

		#endregion

		#region Public Properties
        public int EditMode
		{
            get { return _EditMode; }
            set { _EditMode = value; }
		}

	    public int ID
		{
	        get { return _ID; }
	        set { _ID = value; }
		}

        public int MsgID
		{
            get { return _MsgID; }
            set { _MsgID = value; }
		}

        public string FieldName
		{
            get { return _FieldName; }
            set { _FieldName = value; }
		}

        public string FieldDesc
		{
            get { return _FieldDesc; }
            set { _FieldDesc = value; }
		}

        public int DataType
		{
            get { return _DataType; }
            set { _DataType = value; }
		}

        public int SortID
		{
            get { return _SortID; }
            set { _SortID = value; }
		}

		#endregion

		#region Constructor

        /// <summary>
        /// Follows the same registration order as CPara_150073, with EditMode first and SortID last
        /// at position 7.
        /// </summary>
        private CPara_150074()
		{
				_propertycollection = ParaPropertyCollection.Instance();
				_qurycollection = CQueryParaCollection.Instance();

				this._list = new Hashtable();
				this._column_list = new Hashtable();
				this._arraylist = new ArrayList();

                _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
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
                    _list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
                }

                // ID is registered as InputOutput, matching CPara_150073 and unlike the three
                // message classes below, which register it as Input.
                _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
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
                    _list.Add("ID", new CTableColumn("ID","","Int",2));
                }

                _propertycollection.Add(new ParaProperty("MsgID",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("MsgID"))
                {
                    _arraylist.Add("MsgID");
                }
                if(!_column_list.ContainsKey("MsgID"))
                {
                    _column_list.Add("MsgID","消息ID");
                }
                if(!_list.ContainsKey("MsgID"))
                {
                    _list.Add("MsgID", new CTableColumn("MsgID","","Int",3));
                }

                _propertycollection.Add(new ParaProperty("FieldName",ParameterDirection.Input,SqlDbType.VarChar));
                if(!_arraylist.Contains("FieldName"))
                {
                    _arraylist.Add("FieldName");
                }
                if(!_column_list.ContainsKey("FieldName"))
                {
                    _column_list.Add("FieldName","字段名称");
                }
                if(!_list.ContainsKey("FieldName"))
                {
                    _list.Add("FieldName", new CTableColumn("FieldName","","VarChar",4));
                }

                _propertycollection.Add(new ParaProperty("FieldDesc",ParameterDirection.Input,SqlDbType.VarChar));
                if(!_arraylist.Contains("FieldDesc"))
                {
                    _arraylist.Add("FieldDesc");
                }
                if(!_column_list.ContainsKey("FieldDesc"))
                {
                    _column_list.Add("FieldDesc","字段描述");
                }
                if(!_list.ContainsKey("FieldDesc"))
                {
                    _list.Add("FieldDesc", new CTableColumn("FieldDesc","","VarChar",5));
                }

                _propertycollection.Add(new ParaProperty("DataType",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("DataType"))
                {
                    _arraylist.Add("DataType");
                }
                if(!_column_list.ContainsKey("DataType"))
                {
                    _column_list.Add("DataType","数据类型");
                }
                if(!_list.ContainsKey("DataType"))
                {
                    _list.Add("DataType", new CTableColumn("DataType","","Int",6));
                }

                _propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("SortID"))
                {
                    _arraylist.Add("SortID");
                }
                if(!_column_list.ContainsKey("SortID"))
                {
                    _column_list.Add("SortID","SortID");
                }
                if(!_list.ContainsKey("SortID"))
                {
                    _list.Add("SortID", new CTableColumn("SortID","","Int",7));
                }
		}

		/// <summary>
		/// Returns a new object each time, with its own freshly filled lookup tables.
		/// </summary>
		public static CPara_150074 Instance()
		{
			return new CPara_150074();
		}
		#endregion
	}
	#endregion

	#region CPara_150076
	/// <summary>
	/// Adds GUID, IsRead, MsgType and ToUser to the EditMode, ID and MsgID set. All seven names are
	/// registered as Input, including ID.
	/// </summary>
	public class CPara_150076 : CParaBase
	{
		#region  Private Members

        private int _EditMode;
        private int _ID;
        /// <summary>
        /// GUID is a plain string that starts empty. Nothing in this class creates or checks a Guid
        /// value; it is sent as VarChar.
        /// </summary>
        private string _GUID = "";
        /// <summary>
        /// IsRead starts as the character '0' rather than the char default '\0', and is registered
        /// as SqlDbType.Char. Whatever char a caller sets is stored unchecked.
        /// </summary>
        private char _IsRead = '0';
        private int _MsgType;
        private string _ToUser = "";
        private int _MsgID;

		#endregion

		#region Public Properties
        public int EditMode
		{
            get { return _EditMode; }
            set { _EditMode = value; }
		}

	    public int ID
		{
	        get { return _ID; }
	        set { _ID = value; }
		}

        public string GUID
        {
            get { return this._GUID; }
            set { this._GUID = value; }
        }

        public char IsRead
		{
            get { return _IsRead; }
            set { _IsRead = value; }
		}

        public int MsgType
		{
            get { return _MsgType; }
            set { _MsgType = value; }
		}

        public string ToUser
		{
            get { return _ToUser; }
            set { _ToUser = value; }
		}

        public int MsgID
		{
            get { return _MsgID; }
            set { _MsgID = value; }
		}

		#endregion

		#region Constructor

        /// <summary>
        /// Registers seven names at positions 1 to 7 in declaration order, from EditMode to MsgID.
        /// </summary>
        private CPara_150076()
		{
				_propertycollection = ParaPropertyCollection.Instance();
				_qurycollection = CQueryParaCollection.Instance();

				this._list = new Hashtable();
				this._column_list = new Hashtable();
				this._arraylist = new ArrayList();

                _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("EditMode"))
                {
                    _arraylist.Add("EditMode");
                }
                if(!_column_list.ContainsKey("EditMode"))
                {
                    // Here the EditMode label is Chinese text meaning operation type, whereas the
                    // two field classes use the name itself.
                    _column_list.Add("EditMode","操作类型");
                }
                if(!_list.ContainsKey("EditMode"))
                {
                    _list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
                }

                // ID is Input in this class, so no value is set up to come back through this
                // parameter.
                _propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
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
                    _list.Add("ID", new CTableColumn("ID","","Int",2));
                }

                _propertycollection.Add(new ParaProperty("GUID",ParameterDirection.Input,SqlDbType.VarChar));
                if(!_arraylist.Contains("GUID"))
                {
                    _arraylist.Add("GUID");
                }
                if(!_column_list.ContainsKey("GUID"))
                {
                    // GUID and MsgType get an empty label string but are still registered in all
                    // four stores like every other name.
                    _column_list.Add("GUID","");
                }
                if(!_list.ContainsKey("GUID"))
                {
                    _list.Add("GUID", new CTableColumn("GUID","","VarChar",3));
                }

                // The char property maps to SqlDbType.Char, and its CTableColumn type string is
                // "Char".
                _propertycollection.Add(new ParaProperty("IsRead",ParameterDirection.Input,SqlDbType.Char));
                if(!_arraylist.Contains("IsRead"))
                {
                    _arraylist.Add("IsRead");
                }
                if(!_column_list.ContainsKey("IsRead"))
                {
                    _column_list.Add("IsRead","读取状态");
                }
                if(!_list.ContainsKey("IsRead"))
                {
                    _list.Add("IsRead", new CTableColumn("IsRead","","Char",4));
                }

                _propertycollection.Add(new ParaProperty("MsgType",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("MsgType"))
                {
                    _arraylist.Add("MsgType");
                }
                if(!_column_list.ContainsKey("MsgType"))
                {
                    _column_list.Add("MsgType","");
                }
                if(!_list.ContainsKey("MsgType"))
                {
                    _list.Add("MsgType", new CTableColumn("MsgType","","Int",5));
                }

                // ToUser is a VarChar string starting empty; its label means user.
                _propertycollection.Add(new ParaProperty("ToUser",ParameterDirection.Input,SqlDbType.VarChar));
                if(!_arraylist.Contains("ToUser"))
                {
                    _arraylist.Add("ToUser");
                }
                if(!_column_list.ContainsKey("ToUser"))
                {
                    _column_list.Add("ToUser","用户");
                }
                if(!_list.ContainsKey("ToUser"))
                {
                    _list.Add("ToUser", new CTableColumn("ToUser","","VarChar",6));
                }

                _propertycollection.Add(new ParaProperty("MsgID",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("MsgID"))
                {
                    _arraylist.Add("MsgID");
                }
                if(!_column_list.ContainsKey("MsgID"))
                {
                    // The MsgID label here means message content ID, unlike the message ID label
                    // used in the two field classes.
                    _column_list.Add("MsgID","消息内容ID");
                }
                if(!_list.ContainsKey("MsgID"))
                {
                    _list.Add("MsgID", new CTableColumn("MsgID","","Int",7));
                }
		}

		/// <summary>
		/// Returns a new object each time, so its tables are never shared with another caller.
		/// </summary>
		public static CPara_150076 Instance()
		{
			return new CPara_150076();
		}
		#endregion
	}
	#endregion

	#region CPara_150077
	/// <summary>
	/// Has the same core as CPara_150076 but drops IsRead and adds DelGarbage and SendPart. All
	/// eight names are registered as Input.
	/// </summary>
	public class CPara_150077 : CParaBase
	{
		#region  Private Members

        private int _EditMode;
        private int _ID;
        private string _GUID = "";
        private int _MsgType;
        /// <summary>
        /// DelGarbage is an int registered as SqlDbType.Int, and its label means whether to delete
        /// from the trash. The code gives no meaning to particular values and checks none.
        /// </summary>
        private int _DelGarbage;
        private string _ToUser = "";
        private int _MsgID;
        /// <summary>
        /// SendPart starts as '0' and is sent as SqlDbType.Char; its label means whether this is
        /// the sender side.
        /// </summary>
        private char _SendPart = '0';

		#endregion

		#region Public Properties
        public int EditMode
		{
            get { return _EditMode; }
            set { _EditMode = value; }
		}

	    public int ID
		{
	        get { return _ID; }
	        set { _ID = value; }
		}

        public string GUID
        {
            get { return this._GUID; }
            set { this._GUID = value; }
        }

        public int MsgType
		{
            get { return _MsgType; }
            set { _MsgType = value; }
		}

        public int DelGarbage
		{
            get { return _DelGarbage; }
            set { _DelGarbage = value; }
		}

        public string ToUser
		{
            get { return _ToUser; }
            set { _ToUser = value; }
		}

        public int MsgID
		{
            get { return _MsgID; }
            set { _MsgID = value; }
		}

        public char SendPart
		{
            get { return _SendPart; }
            set { _SendPart = value; }
		}

		#endregion

		#region Constructor

        /// <summary>
        /// Registers eight names in declaration order, with EditMode first and SendPart last.
        /// </summary>
        private CPara_150077()
		{
				_propertycollection = ParaPropertyCollection.Instance();
				_qurycollection = CQueryParaCollection.Instance();

				this._list = new Hashtable();
				this._column_list = new Hashtable();
				this._arraylist = new ArrayList();

                _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("EditMode"))
                {
                    _arraylist.Add("EditMode");
                }
                if(!_column_list.ContainsKey("EditMode"))
                {
                    _column_list.Add("EditMode","操作类型");
                }
                if(!_list.ContainsKey("EditMode"))
                {
                    _list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
                }

                // ID is Input here, as in CPara_150076.
                _propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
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
                    _list.Add("ID", new CTableColumn("ID","","Int",2));
                }

                _propertycollection.Add(new ParaProperty("GUID",ParameterDirection.Input,SqlDbType.VarChar));
                if(!_arraylist.Contains("GUID"))
                {
                    _arraylist.Add("GUID");
                }
                if(!_column_list.ContainsKey("GUID"))
                {
                    _column_list.Add("GUID","");
                }
                if(!_list.ContainsKey("GUID"))
                {
                    _list.Add("GUID", new CTableColumn("GUID","","VarChar",3));
                }

                _propertycollection.Add(new ParaProperty("MsgType",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("MsgType"))
                {
                    _arraylist.Add("MsgType");
                }
                if(!_column_list.ContainsKey("MsgType"))
                {
                    _column_list.Add("MsgType","");
                }
                if(!_list.ContainsKey("MsgType"))
                {
                    _list.Add("MsgType", new CTableColumn("MsgType","","Int",5));
                }

                _propertycollection.Add(new ParaProperty("DelGarbage",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("DelGarbage"))
                {
                    _arraylist.Add("DelGarbage");
                }
                if(!_column_list.ContainsKey("DelGarbage"))
                {
                    _column_list.Add("DelGarbage","是否从垃圾箱删除");
                }
                if(!_list.ContainsKey("DelGarbage"))
                {
                    _list.Add("DelGarbage", new CTableColumn("DelGarbage","","Int",5));
                }

                _propertycollection.Add(new ParaProperty("ToUser",ParameterDirection.Input,SqlDbType.VarChar));
                if(!_arraylist.Contains("ToUser"))
                {
                    _arraylist.Add("ToUser");
                }
                if(!_column_list.ContainsKey("ToUser"))
                {
                    _column_list.Add("ToUser","用户");
                }
                if(!_list.ContainsKey("ToUser"))
                {
                    _list.Add("ToUser", new CTableColumn("ToUser","","VarChar",6));
                }

                _propertycollection.Add(new ParaProperty("MsgID",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("MsgID"))
                {
                    _arraylist.Add("MsgID");
                }
                if(!_column_list.ContainsKey("MsgID"))
                {
                    _column_list.Add("MsgID","消息内容ID");
                }
                if(!_list.ContainsKey("MsgID"))
                {
                    _list.Add("MsgID", new CTableColumn("MsgID","","Int",7));
                }

                // SendPart is the last name registered, so it is also the last entry in
                // _arraylist.
                _propertycollection.Add(new ParaProperty("SendPart",ParameterDirection.Input,SqlDbType.Char));
                if(!_arraylist.Contains("SendPart"))
                {
                    _arraylist.Add("SendPart");
                }
                if(!_column_list.ContainsKey("SendPart"))
                {
                    _column_list.Add("SendPart","是否发送方");
                }
                if(!_list.ContainsKey("SendPart"))
                {
                    _list.Add("SendPart", new CTableColumn("SendPart","","Char",8));
                }
		}

		/// <summary>
		/// Returns a new object each time with its own freshly filled lookup tables.
		/// </summary>
		public static CPara_150077 Instance()
		{
			return new CPara_150077();
		}
		#endregion
	}
	#endregion

	#region CPara_150080
	/// <summary>
	/// Same as CPara_150077 without DelGarbage: seven Input names with positions 1 to 7 in
	/// declaration order.
	/// </summary>
	public class CPara_150080 : CParaBase
	{
		#region  Private Members

        private int _EditMode;
        private int _ID;
        private string _GUID = "";
        private int _MsgType;
        private string _ToUser = "";
        private int _MsgID;
        /// <summary>
        /// SendPart defaults to '0', matching the char default in CPara_150077.
        /// </summary>
        private char _SendPart = '0';

		#endregion

		#region Public Properties
        public int EditMode
		{
            get { return _EditMode; }
            set { _EditMode = value; }
		}

	    public int ID
		{
	        get { return _ID; }
	        set { _ID = value; }
		}

        public string GUID
        {
            get { return this._GUID; }
            set { this._GUID = value; }
        }

        public int MsgType
		{
            get { return _MsgType; }
            set { _MsgType = value; }
		}

        public string ToUser
		{
            get { return _ToUser; }
            set { _ToUser = value; }
		}

        public int MsgID
		{
            get { return _MsgID; }
            set { _MsgID = value; }
		}

        public char SendPart
		{
            get { return _SendPart; }
            set { _SendPart = value; }
		}

		#endregion

		#region Constructor

        /// <summary>
        /// Without DelGarbage, MsgType, ToUser, MsgID and SendPart take positions 4 to 7 here.
        /// </summary>
        private CPara_150080()
		{
				_propertycollection = ParaPropertyCollection.Instance();
				_qurycollection = CQueryParaCollection.Instance();

				this._list = new Hashtable();
				this._column_list = new Hashtable();
				this._arraylist = new ArrayList();

                _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("EditMode"))
                {
                    _arraylist.Add("EditMode");
                }
                if(!_column_list.ContainsKey("EditMode"))
                {
                    _column_list.Add("EditMode","操作类型");
                }
                if(!_list.ContainsKey("EditMode"))
                {
                    _list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
                }

                // ID is Input here, as in the other two message classes.
                _propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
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
                    _list.Add("ID", new CTableColumn("ID","","Int",2));
                }

                _propertycollection.Add(new ParaProperty("GUID",ParameterDirection.Input,SqlDbType.VarChar));
                if(!_arraylist.Contains("GUID"))
                {
                    _arraylist.Add("GUID");
                }
                if(!_column_list.ContainsKey("GUID"))
                {
                    _column_list.Add("GUID","");
                }
                if(!_list.ContainsKey("GUID"))
                {
                    _list.Add("GUID", new CTableColumn("GUID","","VarChar",3));
                }

                _propertycollection.Add(new ParaProperty("MsgType",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("MsgType"))
                {
                    _arraylist.Add("MsgType");
                }
                if(!_column_list.ContainsKey("MsgType"))
                {
                    _column_list.Add("MsgType","");
                }
                if(!_list.ContainsKey("MsgType"))
                {
                    // MsgType sits at position 4 here, one place earlier than in CPara_150076,
                    // where IsRead comes before it.
                    _list.Add("MsgType", new CTableColumn("MsgType","","Int",4));
                }

                _propertycollection.Add(new ParaProperty("ToUser",ParameterDirection.Input,SqlDbType.VarChar));
                if(!_arraylist.Contains("ToUser"))
                {
                    _arraylist.Add("ToUser");
                }
                if(!_column_list.ContainsKey("ToUser"))
                {
                    _column_list.Add("ToUser","用户");
                }
                if(!_list.ContainsKey("ToUser"))
                {
                    _list.Add("ToUser", new CTableColumn("ToUser","","VarChar",5));
                }

                _propertycollection.Add(new ParaProperty("MsgID",ParameterDirection.Input,SqlDbType.Int));
                if(!_arraylist.Contains("MsgID"))
                {
                    _arraylist.Add("MsgID");
                }
                if(!_column_list.ContainsKey("MsgID"))
                {
                    _column_list.Add("MsgID","消息内容ID");
                }
                if(!_list.ContainsKey("MsgID"))
                {
                    _list.Add("MsgID", new CTableColumn("MsgID","","Int",6));
                }

                // SendPart uses SqlDbType.Char with a "Char" column type, like IsRead in
                // CPara_150076.
                _propertycollection.Add(new ParaProperty("SendPart",ParameterDirection.Input,SqlDbType.Char));
                if(!_arraylist.Contains("SendPart"))
                {
                    _arraylist.Add("SendPart");
                }
                if(!_column_list.ContainsKey("SendPart"))
                {
                    _column_list.Add("SendPart","是否发送方");
                }
                if(!_list.ContainsKey("SendPart"))
                {
                    _list.Add("SendPart", new CTableColumn("SendPart","","Char",7));
                }
		}

		/// <summary>
		/// Returns a new object each time, so every caller gets separate lookup tables.
		/// </summary>
		public static CPara_150080 Instance()
		{
			return new CPara_150080();
		}
		#endregion
	}
	#endregion

}
