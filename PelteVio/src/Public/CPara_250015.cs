/*
 * Holds the parameter set for one field-definition record and describes it to the CParaBase
 * machinery that this class extends. Each of its 22 values sits in a private field behind a plain
 * property. The private constructor registers the same 22 names, in declaration order, in
 * collections inherited from the base class. Each registration ties a parameter name to its
 * ParameterDirection and SqlDbType, a caption, and a CTableColumn holding a type name and a
 * 1-based position. Callers get an object only through Instance() and then set the properties. The
 * name strings in the constructor must therefore match the property names and the field list.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
 using EvlaRa.DataLib;
 namespace PelteVio.Public{
/// <summary>
 /// 名  称: 字段定义管理
 /// 说  明: 字段定义管理
 /// 版  本: 1.0
 /// 创建日期: 2012-3-8
 /// </summary>
  public  class CPara_250015 :EvlaRa.DataLib.CParaBase
	{
	   /// <summary>
	   /// Backing fields follow the constructor's registration order. Int fields start at 0 and
	   /// string fields at the empty string, so a string property that was never set returns ""
	   /// rather than null.
	   /// </summary>
	   private int  _EditMode;
       private int  _IDOut;
       private int  _ID;
       private string  _TableName ="";
       private string  _FieldName ="";
       private int  _FieldType;
       private int  _DictID;
       private int  _SortID;
       private string  _ListValue ="";
       private string  _DictCName ="";
       private string  _DefaultValue ="";
       private string  _FieldInsert ="";
       private string  _CreateProc ="";
       private string  _ProcName ="";
       /// <summary>
       /// The char flags IsVirtual, IsFix, CaptionIsControl and VisibleIsControl start as the
       /// character '0' and are registered with SqlDbType.Char.
       /// </summary>
       private char  _IsVirtual ='0';
       private int  _ControlType;
       private string  _ControlStrings ="";
       private int  _ParentIDDict;
       private char  _IsFix ='0';
       private char  _CaptionIsControl ='0';
       private char  _VisibleIsControl ='0';
       private int  _SpecialType;

        private CPara_250015()
		{
			// These collections are inherited from CParaBase and are filled here. _qurycollection
			// is only created; this constructor adds no entries to it.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// Each object gets its own Hashtables and ArrayList. The Contains and ContainsKey
			// guards below can therefore only skip an entry when the same name is registered twice
			// inside this constructor.
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
	       // Running position for CTableColumn. The first entry uses icolumn as is (1) and every
	       // later one pre-increments it, so EditMode is 1, IDOut 2, ID 3, TableName 4 and
	       // SpecialType, the last, 22. Inserting a block in the middle shifts the position of
	       // every block after it.
	       int icolumn=1;
	       // Every block repeats four steps for one name. It adds a ParaProperty with direction
	       // and SQL type, appends the name to the ordered _arraylist, maps the name to a caption
	       // in _column_list, and maps it to a CTableColumn in _list. The same literal appears in
	       // all four places, so a rename has to change each of them.
	       _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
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
				 _list.Add("EditMode", new CTableColumn("EditMode","","Int",icolumn));
			}

	       // IDOut is the only InputOutput parameter in this class, while ID stays input-only. Its
	       // caption in _column_list is the text "ID".
	       _propertycollection.Add(new ParaProperty("IDOut", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("IDOut"))
			{
				_arraylist.Add("IDOut");
			}
			if (!_column_list.ContainsKey("IDOut"))
			{
				_column_list.Add("IDOut", "ID");
			}
			if (!_list.ContainsKey("IDOut"))
			{
				 _list.Add("IDOut", new CTableColumn("IDOut","","Int",++icolumn));
			}

	       // ID is mapped to an empty caption. Every other entry here gets either its own name or
	       // a descriptive label.
	       _propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID", "");
			}
			if (!_list.ContainsKey("ID"))
			{
				 _list.Add("ID", new CTableColumn("ID","","Int",++icolumn));
			}

	       // String values are registered as SqlDbType.VarChar with no size given. The matching
	       // CTableColumn type text is "VarChar".
	       _propertycollection.Add(new ParaProperty("TableName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("TableName"))
			{
				_arraylist.Add("TableName");
			}
			if (!_column_list.ContainsKey("TableName"))
			{
				_column_list.Add("TableName", "自定义表名称");
			}
			if (!_list.ContainsKey("TableName"))
			{
				 _list.Add("TableName", new CTableColumn("TableName","","VarChar",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("FieldName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("FieldName"))
			{
				_arraylist.Add("FieldName");
			}
			if (!_column_list.ContainsKey("FieldName"))
			{
				_column_list.Add("FieldName", "自定义字段");
			}
			if (!_list.ContainsKey("FieldName"))
			{
				 _list.Add("FieldName", new CTableColumn("FieldName","","VarChar",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("FieldType", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("FieldType"))
			{
				_arraylist.Add("FieldType");
			}
			if (!_column_list.ContainsKey("FieldType"))
			{
				_column_list.Add("FieldType", "字段类型");
			}
			if (!_list.ContainsKey("FieldType"))
			{
				 _list.Add("FieldType", new CTableColumn("FieldType","","Int",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("DictID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("DictID"))
			{
				_arraylist.Add("DictID");
			}
			if (!_column_list.ContainsKey("DictID"))
			{
				_column_list.Add("DictID", "DictID");
			}
			if (!_list.ContainsKey("DictID"))
			{
				 _list.Add("DictID", new CTableColumn("DictID","","Int",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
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
				 _list.Add("SortID", new CTableColumn("SortID","","Int",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("ListValue", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ListValue"))
			{
				_arraylist.Add("ListValue");
			}
			if (!_column_list.ContainsKey("ListValue"))
			{
				_column_list.Add("ListValue", "ListValue");
			}
			if (!_list.ContainsKey("ListValue"))
			{
				 _list.Add("ListValue", new CTableColumn("ListValue","","VarChar",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("DictCName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("DictCName"))
			{
				_arraylist.Add("DictCName");
			}
			if (!_column_list.ContainsKey("DictCName"))
			{
				_column_list.Add("DictCName", "字典中文名字");
			}
			if (!_list.ContainsKey("DictCName"))
			{
				 _list.Add("DictCName", new CTableColumn("DictCName","","VarChar",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("DefaultValue", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("DefaultValue"))
			{
				_arraylist.Add("DefaultValue");
			}
			if (!_column_list.ContainsKey("DefaultValue"))
			{
				_column_list.Add("DefaultValue", "DefaultValue");
			}
			if (!_list.ContainsKey("DefaultValue"))
			{
				 _list.Add("DefaultValue", new CTableColumn("DefaultValue","","VarChar",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("FieldInsert", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("FieldInsert"))
			{
				_arraylist.Add("FieldInsert");
			}
			if (!_column_list.ContainsKey("FieldInsert"))
			{
				_column_list.Add("FieldInsert", "字段插入信息");
			}
			if (!_list.ContainsKey("FieldInsert"))
			{
				 _list.Add("FieldInsert", new CTableColumn("FieldInsert","","VarChar",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("CreateProc", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("CreateProc"))
			{
				_arraylist.Add("CreateProc");
			}
			if (!_column_list.ContainsKey("CreateProc"))
			{
				_column_list.Add("CreateProc", "创建存储过程");
			}
			if (!_list.ContainsKey("CreateProc"))
			{
				 _list.Add("CreateProc", new CTableColumn("CreateProc","","VarChar",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("ProcName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ProcName"))
			{
				_arraylist.Add("ProcName");
			}
			if (!_column_list.ContainsKey("ProcName"))
			{
				_column_list.Add("ProcName", "存储过程名字");
			}
			if (!_list.ContainsKey("ProcName"))
			{
				 _list.Add("ProcName", new CTableColumn("ProcName","","VarChar",++icolumn));
			}

	       // IsVirtual is the first char-valued entry. Its SqlDbType.Char and CTableColumn type
	       // text "Char" match the char backing field; later flags such as IsFix follow the same
	       // pattern.
	       _propertycollection.Add(new ParaProperty("IsVirtual", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("IsVirtual"))
			{
				_arraylist.Add("IsVirtual");
			}
			if (!_column_list.ContainsKey("IsVirtual"))
			{
				_column_list.Add("IsVirtual", "是否虚拟字段");
			}
			if (!_list.ContainsKey("IsVirtual"))
			{
				 _list.Add("IsVirtual", new CTableColumn("IsVirtual","","Char",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("ControlType", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ControlType"))
			{
				_arraylist.Add("ControlType");
			}
			if (!_column_list.ContainsKey("ControlType"))
			{
				_column_list.Add("ControlType", "控件属性");
			}
			if (!_list.ContainsKey("ControlType"))
			{
				 _list.Add("ControlType", new CTableColumn("ControlType","","Int",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("ControlStrings", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ControlStrings"))
			{
				_arraylist.Add("ControlStrings");
			}
			if (!_column_list.ContainsKey("ControlStrings"))
			{
				_column_list.Add("ControlStrings", "扩展属性");
			}
			if (!_list.ContainsKey("ControlStrings"))
			{
				 _list.Add("ControlStrings", new CTableColumn("ControlStrings","","VarChar",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("ParentIDDict", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ParentIDDict"))
			{
				_arraylist.Add("ParentIDDict");
			}
			if (!_column_list.ContainsKey("ParentIDDict"))
			{
				_column_list.Add("ParentIDDict", "父字段ID");
			}
			if (!_list.ContainsKey("ParentIDDict"))
			{
				 _list.Add("ParentIDDict", new CTableColumn("ParentIDDict","","Int",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("IsFix", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("IsFix"))
			{
				_arraylist.Add("IsFix");
			}
			if (!_column_list.ContainsKey("IsFix"))
			{
				_column_list.Add("IsFix", "是否固定");
			}
			if (!_list.ContainsKey("IsFix"))
			{
				 _list.Add("IsFix", new CTableColumn("IsFix","","Char",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("CaptionIsControl", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("CaptionIsControl"))
			{
				_arraylist.Add("CaptionIsControl");
			}
			if (!_column_list.ContainsKey("CaptionIsControl"))
			{
				_column_list.Add("CaptionIsControl", "标题可控制");
			}
			if (!_list.ContainsKey("CaptionIsControl"))
			{
				 _list.Add("CaptionIsControl", new CTableColumn("CaptionIsControl","","Char",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("VisibleIsControl", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("VisibleIsControl"))
			{
				_arraylist.Add("VisibleIsControl");
			}
			if (!_column_list.ContainsKey("VisibleIsControl"))
			{
				_column_list.Add("VisibleIsControl", "显示可控制");
			}
			if (!_list.ContainsKey("VisibleIsControl"))
			{
				 _list.Add("VisibleIsControl", new CTableColumn("VisibleIsControl","","Char",++icolumn));
			}

	       // SpecialType is the last entry and takes position 22. A parameter appended after it
	       // would take 23, as long as it also uses ++icolumn.
	       _propertycollection.Add(new ParaProperty("SpecialType", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SpecialType"))
			{
				_arraylist.Add("SpecialType");
			}
			if (!_column_list.ContainsKey("SpecialType"))
			{
				_column_list.Add("SpecialType", "特殊属性");
			}
			if (!_list.ContainsKey("SpecialType"))
			{
				 _list.Add("SpecialType", new CTableColumn("SpecialType","","Int",++icolumn));
			}
  		}
       /// <summary>
       /// Builds and returns a new, fully registered object on every call rather than a shared one.
       /// Because the constructor is private, this is the only way code outside the class can
       /// create one.
       /// </summary>
       public static CPara_250015 Instance()
		{
		   return new CPara_250015();
		}
       #region 参数属性集合
        /// <summary>
        /// The properties are plain get/set pairs over the backing fields with no validation or
        /// conversion. Any int, string or char is stored as given, including null for the strings.
        /// </summary>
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
       /// <summary>
       /// Backs the single parameter that the constructor registers with
       /// ParameterDirection.InputOutput.
       /// </summary>
       public int IDOut
		{
			get
			{
				return _IDOut;
			}
			set
			{
				_IDOut = value;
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
				_ID = value;
			}
		}
       public string TableName
		{
			get
			{
				return _TableName;
			}
			set
			{
				_TableName = value;
			}
		}
       public string FieldName
		{
			get
			{
				return _FieldName;
			}
			set
			{
				_FieldName = value;
			}
		}
       public int FieldType
		{
			get
			{
				return _FieldType;
			}
			set
			{
				_FieldType = value;
			}
		}
       public int DictID
		{
			get
			{
				return _DictID;
			}
			set
			{
				_DictID = value;
			}
		}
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
       public string ListValue
		{
			get
			{
				return _ListValue;
			}
			set
			{
				_ListValue = value;
			}
		}
       public string DictCName
		{
			get
			{
				return _DictCName;
			}
			set
			{
				_DictCName = value;
			}
		}
       public string DefaultValue
		{
			get
			{
				return _DefaultValue;
			}
			set
			{
				_DefaultValue = value;
			}
		}
       public string FieldInsert
		{
			get
			{
				return _FieldInsert;
			}
			set
			{
				_FieldInsert = value;
			}
		}
       public string CreateProc
		{
			get
			{
				return _CreateProc;
			}
			set
			{
				_CreateProc = value;
			}
		}
       public string ProcName
		{
			get
			{
				return _ProcName;
			}
			set
			{
				_ProcName = value;
			}
		}
       /// <summary>
       /// Stays '0' until set, matching the field initializer. Any other char is accepted without
       /// checking.
       /// </summary>
       public char IsVirtual
		{
			get
			{
				return _IsVirtual;
			}
			set
			{
				_IsVirtual = value;
			}
		}
       public int ControlType
		{
			get
			{
				return _ControlType;
			}
			set
			{
				_ControlType = value;
			}
		}
       public string ControlStrings
		{
			get
			{
				return _ControlStrings;
			}
			set
			{
				_ControlStrings = value;
			}
		}
       public int ParentIDDict
		{
			get
			{
				return _ParentIDDict;
			}
			set
			{
				_ParentIDDict = value;
			}
		}
       public char IsFix
		{
			get
			{
				return _IsFix;
			}
			set
			{
				_IsFix = value;
			}
		}
       public char CaptionIsControl
		{
			get
			{
				return _CaptionIsControl;
			}
			set
			{
				_CaptionIsControl = value;
			}
		}
       public char VisibleIsControl
		{
			get
			{
				return _VisibleIsControl;
			}
			set
			{
				_VisibleIsControl = value;
			}
		}
       public int SpecialType
		{
			get
			{
				return _SpecialType;
			}
			set
			{
				_SpecialType = value;
			}
		}
	   #endregion
      }
}
