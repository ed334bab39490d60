/*
 * Declares parameter-holder classes, each derived from EvlaRa.DataLib.CParaBase, that pair typed
 * public properties with a matching set of named input parameters. Each class's private
 * constructor fills the inherited collections with, per field, a ParaProperty
 * (ParameterDirection.Input plus an SqlDbType), the name in _arraylist, a display label in
 * _column_list, and a CTableColumn with its position in _list. Callers get instances only through
 * the static Instance() factory and then set the properties. The string names in each registration
 * must match the property names exactly, case included, because nothing here links the two.
 */
namespace PelteVio.Fax
{
	/// <summary>
	/// Three input parameters: id and editMode as Int, opcode as VarChar. The names here are
	/// lower-case, unlike the PascalCase EditMode in the other classes, and the registration
	/// strings follow that casing.
	/// </summary>
	public class CPara_30064: EvlaRa.DataLib.CParaBase
	{
		public int id
		{
			get
			{
				return _id;
			}
			set
			{
                    _id = value;
			}
		}
		private int _id;
		public string opcode
		{
			get
			{
				return _opcode;
			}
			set
			{
                    _opcode = value;
			}
		}
		/// <summary>
		/// Starts as an empty string rather than null, so an instance created and left unset still
		/// holds a string value for this VarChar parameter.
		/// </summary>
		private string _opcode = "";
		public int editMode
		{
			get
			{
				return _editMode;
			}
			set
			{
                    _editMode = value;
			}
		}
		private int _editMode;
		/// <summary>
		/// Private so that Instance() is the only way to create the object. The statements fill
		/// _propertycollection, _arraylist, _column_list and _list in that order for each field.
		/// The CTableColumn positions run 1, 2, 3 in registration order. Each collection is newly
		/// created just above, so every ContainsKey and Contains guard is false on its first check.
		/// The guards only stop a Hashtable.Add from throwing on a duplicate key if the same name
		/// is registered twice. _propertycollection.Add has no such guard.
		/// </summary>
		private CPara_30064()
		{
			  _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();  _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();  _list = new System.Collections.Hashtable();  _column_list=new System.Collections.Hashtable();  _arraylist = new System.Collections.ArrayList();  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("id",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); if(!_arraylist.Contains("id"))_arraylist.Add("id"); if(!_column_list.ContainsKey("id")) _column_list.Add("id","签名章id"); if(!_list.ContainsKey("id")) _list.Add("id",new EvlaRa.DataLib.CTableColumn("id","","Int",1)); _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("opcode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); if(!_arraylist.Contains("opcode"))_arraylist.Add("opcode"); if(!_column_list.ContainsKey("opcode")) _column_list.Add("opcode","opcode"); if(!_list.ContainsKey("opcode")) _list.Add("opcode",new EvlaRa.DataLib.CTableColumn("opcode","","VarChar",2)); _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("editMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); if(!_arraylist.Contains("editMode"))_arraylist.Add("editMode"); if(!_column_list.ContainsKey("editMode")) _column_list.Add("editMode","更新模式"); if(!_list.ContainsKey("editMode")) _list.Add("editMode",new EvlaRa.DataLib.CTableColumn("editMode","","Int",3));
		}

		/// <summary>
		/// Creates a new instance on every call, so each caller gets its own property values and
		/// its own _list, _column_list and _arraylist, and setting values on one object never
		/// affects another.
		/// </summary>
		public static CPara_30064 Instance()
		{
			return(new CPara_30064());
		}
	}
	/// <summary>
	/// Six input parameters, in this order: EditMode, faxID, ApproveOpCode, IsApproved,
	/// ApprovedResult and ApprovedDate. Note that faxID starts with a lower-case f, and its
	/// registration string matches that casing.
	/// </summary>
	public class CPara_30066: EvlaRa.DataLib.CParaBase
	{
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
		private int _EditMode;
		public int faxID
		{
			get
			{
				return _faxID;
			}
			set
			{
                    _faxID = value;
			}
		}
		private int _faxID;
		public string ApproveOpCode
		{
			get
			{
				return _ApproveOpCode;
			}
			set
			{
                    _ApproveOpCode = value;
			}
		}
		private string _ApproveOpCode = "";
		public char IsApproved
		{
			get
			{
				return _IsApproved;
			}
			set
			{
                    _IsApproved = value;
			}
		}
		/// <summary>
		/// A single char with the default '0'. It is registered as SqlDbType.Char, and its
		/// CTableColumn type is the text "Char".
		/// </summary>
		private char _IsApproved = '0';
		public string ApprovedResult
		{
			get
			{
				return _ApprovedResult;
			}
			set
			{
                    _ApprovedResult = value;
			}
		}
		private string _ApprovedResult = "";
		public string ApprovedDate
		{
			get
			{
				return _ApprovedDate;
			}
			set
			{
                    _ApprovedDate = value;
			}
		}
		/// <summary>
		/// Held as a string although the registration declares SqlDbType.DateTime. An instance
		/// whose date is never set carries the text "1999-1-1" rather than an empty string.
		/// </summary>
		private string _ApprovedDate = "1999-1-1";
		/// <summary>
		/// Registers the six fields in declaration order with positions 1 to 6. ApprovedDate is the
		/// only DateTime entry and IsApproved the only Char entry. Every field follows the same
		/// four-step pattern, so adding a field means adding a property, its backing field and all
		/// four registration steps, with the next position number.
		/// </summary>
		private CPara_30066()
		{
			  _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();  _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();  _list = new System.Collections.Hashtable();  _column_list=new System.Collections.Hashtable();  _arraylist = new System.Collections.ArrayList();  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); if(!_arraylist.Contains("EditMode"))_arraylist.Add("EditMode"); if(!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode"); if(!_list.ContainsKey("EditMode")) _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1)); _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("faxID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); if(!_arraylist.Contains("faxID"))_arraylist.Add("faxID"); if(!_column_list.ContainsKey("faxID")) _column_list.Add("faxID","传真ID"); if(!_list.ContainsKey("faxID")) _list.Add("faxID",new EvlaRa.DataLib.CTableColumn("faxID","","Int",2)); _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); if(!_arraylist.Contains("ApproveOpCode"))_arraylist.Add("ApproveOpCode"); if(!_column_list.ContainsKey("ApproveOpCode")) _column_list.Add("ApproveOpCode","审批人员编号"); if(!_list.ContainsKey("ApproveOpCode")) _list.Add("ApproveOpCode",new EvlaRa.DataLib.CTableColumn("ApproveOpCode","","VarChar",3)); _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsApproved",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char)); if(!_arraylist.Contains("IsApproved"))_arraylist.Add("IsApproved"); if(!_column_list.ContainsKey("IsApproved")) _column_list.Add("IsApproved","是否已审批"); if(!_list.ContainsKey("IsApproved")) _list.Add("IsApproved",new EvlaRa.DataLib.CTableColumn("IsApproved","","Char",4)); _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApprovedResult",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); if(!_arraylist.Contains("ApprovedResult"))_arraylist.Add("ApprovedResult"); if(!_column_list.ContainsKey("ApprovedResult")) _column_list.Add("ApprovedResult","审批结果"); if(!_list.ContainsKey("ApprovedResult")) _list.Add("ApprovedResult",new EvlaRa.DataLib.CTableColumn("ApprovedResult","","VarChar",5)); _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApprovedDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime)); if(!_arraylist.Contains("ApprovedDate"))_arraylist.Add("ApprovedDate"); if(!_column_list.ContainsKey("ApprovedDate")) _column_list.Add("ApprovedDate","审批日期"); if(!_list.ContainsKey("ApprovedDate")) _list.Add("ApprovedDate",new EvlaRa.DataLib.CTableColumn("ApprovedDate","","DateTime",6));
		}

		/// <summary>
		/// Returns a fresh instance each time, with the defaults above applied: zero for the two
		/// ints, empty strings, '0' and the 1999-1-1 date text.
		/// </summary>
		public static CPara_30066 Instance()
		{
			return(new CPara_30066());
		}
	}
	/// <summary>
	/// Two Int input parameters, EditMode at position 1 and ID at position 2. Its ID entry shares
	/// its label text with faxID in CPara_30066 and FaxId in CPara_30074.
	/// </summary>
	public class CPara_30069: EvlaRa.DataLib.CParaBase
	{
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
		private int _EditMode;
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
		private int _ID;
		/// <summary>
		/// Same build-up as the other constructors, limited to two Int entries, so the four
		/// collections each end up with exactly two names.
		/// </summary>
		private CPara_30069()
		{
			  _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();  _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();  _list = new System.Collections.Hashtable();  _column_list=new System.Collections.Hashtable();  _arraylist = new System.Collections.ArrayList();  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); if(!_arraylist.Contains("EditMode"))_arraylist.Add("EditMode"); if(!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode"); if(!_list.ContainsKey("EditMode")) _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1)); _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); if(!_arraylist.Contains("ID"))_arraylist.Add("ID"); if(!_column_list.ContainsKey("ID")) _column_list.Add("ID","传真ID"); if(!_list.ContainsKey("ID")) _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
		}

		public static CPara_30069 Instance()
		{
			return(new CPara_30069());
		}
	}
	/// <summary>
	/// Five input parameters: EditMode, FaxNo, OpCode, OpName and CreateTime. The three middle ones
	/// are VarChar and CreateTime is DateTime.
	/// </summary>
	public class CPara_30071: EvlaRa.DataLib.CParaBase
	{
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
		private int _EditMode;
		public string FaxNo
		{
			get
			{
				return _FaxNo;
			}
			set
			{
                    _FaxNo = value;
			}
		}
		private string _FaxNo = "";
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
                    _OpCode = value;
			}
		}
		private string _OpCode = "";
		public string OpName
		{
			get
			{
				return _OpName;
			}
			set
			{
                    _OpName = value;
			}
		}
		private string _OpName = "";
		public string CreateTime
		{
			get
			{
				return _CreateTime;
			}
			set
			{
                    _CreateTime = value;
			}
		}
		/// <summary>
		/// As with ApprovedDate in CPara_30066, this is a string registered under
		/// SqlDbType.DateTime, with the default text "1999-1-1".
		/// </summary>
		private string _CreateTime = "1999-1-1";
		/// <summary>
		/// OpCode and OpName are registered under the same label text in _column_list. This is
		/// allowed because _column_list is keyed by parameter name, not by label. A lookup by label
		/// would not tell these two apart.
		/// </summary>
		private CPara_30071()
		{
			  _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();  _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();  _list = new System.Collections.Hashtable();  _column_list=new System.Collections.Hashtable();  _arraylist = new System.Collections.ArrayList();  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); if(!_arraylist.Contains("EditMode"))_arraylist.Add("EditMode"); if(!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode"); if(!_list.ContainsKey("EditMode")) _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1)); _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FaxNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); if(!_arraylist.Contains("FaxNo"))_arraylist.Add("FaxNo"); if(!_column_list.ContainsKey("FaxNo")) _column_list.Add("FaxNo","传真号码"); if(!_list.ContainsKey("FaxNo")) _list.Add("FaxNo",new EvlaRa.DataLib.CTableColumn("FaxNo","","VarChar",2)); _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); if(!_arraylist.Contains("OpCode"))_arraylist.Add("OpCode"); if(!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","操作员"); if(!_list.ContainsKey("OpCode")) _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",3)); _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); if(!_arraylist.Contains("OpName"))_arraylist.Add("OpName"); if(!_column_list.ContainsKey("OpName")) _column_list.Add("OpName","操作员"); if(!_list.ContainsKey("OpName")) _list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",4)); _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime)); if(!_arraylist.Contains("CreateTime"))_arraylist.Add("CreateTime"); if(!_column_list.ContainsKey("CreateTime")) _column_list.Add("CreateTime","创建时间"); if(!_list.ContainsKey("CreateTime")) _list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",5));
		}

		/// <summary>
		/// Like the other factories, this applies no validation, so FaxNo, OpCode and OpName stay
		/// empty strings until the caller sets them.
		/// </summary>
		public static CPara_30071 Instance()
		{
			return(new CPara_30071());
		}
	}
	/// <summary>
	/// The smallest class here: one Int input parameter, GroupID, at position 1.
	/// </summary>
	public class CPara_30073: EvlaRa.DataLib.CParaBase
	{
		public int GroupID
		{
			get
			{
				return _GroupID;
			}
			set
			{
                    _GroupID = value;
			}
		}
		private int _GroupID;
		/// <summary>
		/// Registers only GroupID, so _arraylist, _column_list and _list each hold one entry after
		/// construction.
		/// </summary>
		private CPara_30073()
		{
			  _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();  _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();  _list = new System.Collections.Hashtable();  _column_list=new System.Collections.Hashtable();  _arraylist = new System.Collections.ArrayList();  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GroupID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); if(!_arraylist.Contains("GroupID"))_arraylist.Add("GroupID"); if(!_column_list.ContainsKey("GroupID")) _column_list.Add("GroupID","箱子"); if(!_list.ContainsKey("GroupID")) _list.Add("GroupID",new EvlaRa.DataLib.CTableColumn("GroupID","","Int",1));
		}

		public static CPara_30073 Instance()
		{
			return(new CPara_30073());
		}
	}
	/// <summary>
	/// Two Int input parameters, FaxId at position 1 and PageNum at position 2. FaxId uses a third
	/// casing of the same identifier (compare faxID and ID in the classes above), so code that
	/// looks up parameters by name must use this exact spelling.
	/// </summary>
	public class CPara_30074: EvlaRa.DataLib.CParaBase
	{
		public int FaxId
		{
			get
			{
				return _FaxId;
			}
			set
			{
                    _FaxId = value;
			}
		}
		private int _FaxId;
		public int PageNum
		{
			get
			{
				return _PageNum;
			}
			set
			{
                    _PageNum = value;
			}
		}
		private int _PageNum;
		/// <summary>
		/// Registers FaxId then PageNum. Both are ints with a default of zero, so an unset instance
		/// passes 0 for each.
		/// </summary>
		private CPara_30074()
		{
			  _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();  _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();  _list = new System.Collections.Hashtable();  _column_list=new System.Collections.Hashtable();  _arraylist = new System.Collections.ArrayList();  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FaxId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); if(!_arraylist.Contains("FaxId"))_arraylist.Add("FaxId"); if(!_column_list.ContainsKey("FaxId")) _column_list.Add("FaxId","传真ID"); if(!_list.ContainsKey("FaxId")) _list.Add("FaxId",new EvlaRa.DataLib.CTableColumn("FaxId","","Int",1)); _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PageNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); if(!_arraylist.Contains("PageNum"))_arraylist.Add("PageNum"); if(!_column_list.ContainsKey("PageNum")) _column_list.Add("PageNum","传真页码"); if(!_list.ContainsKey("PageNum")) _list.Add("PageNum",new EvlaRa.DataLib.CTableColumn("PageNum","","Int",2));
		}

		public static CPara_30074 Instance()
		{
			return(new CPara_30074());
		}
	}
	/// <summary>
	/// An Int ModalID and a VarChar OpCodes. OpCodes is a single string parameter rather than a
	/// collection, so several values have to be packed into one string by the caller.
	/// </summary>
	public class CPara_30075: EvlaRa.DataLib.CParaBase
	{
		public int ModalID
		{
			get
			{
				return _ModalID;
			}
			set
			{
                    _ModalID = value;
			}
		}
		private int _ModalID;
		public string OpCodes
		{
			get
			{
				return _OpCodes;
			}
			set
			{
                    _OpCodes = value;
			}
		}
		private string _OpCodes = "";
		/// <summary>
		/// Registers ModalID at position 1 and OpCodes at position 2, in the same four-step order
		/// as every other constructor in this namespace.
		/// </summary>
		private CPara_30075()
		{
			  _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();  _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();  _list = new System.Collections.Hashtable();  _column_list=new System.Collections.Hashtable();  _arraylist = new System.Collections.ArrayList();  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModalID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); if(!_arraylist.Contains("ModalID"))_arraylist.Add("ModalID"); if(!_column_list.ContainsKey("ModalID")) _column_list.Add("ModalID","模板ID"); if(!_list.ContainsKey("ModalID")) _list.Add("ModalID",new EvlaRa.DataLib.CTableColumn("ModalID","","Int",1)); _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCodes",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); if(!_arraylist.Contains("OpCodes"))_arraylist.Add("OpCodes"); if(!_column_list.ContainsKey("OpCodes")) _column_list.Add("OpCodes","业务员列表"); if(!_list.ContainsKey("OpCodes")) _list.Add("OpCodes",new EvlaRa.DataLib.CTableColumn("OpCodes","","VarChar",2));
		}

		/// <summary>
		/// Returns a new instance with ModalID at 0 and OpCodes as an empty string.
		/// </summary>
		public static CPara_30075 Instance()
		{
			return(new CPara_30075());
		}
	}
}
