/*
 * Describes the columns of two tables as parameter sets that derive from CParaBase. Each class
 * holds one typed property per column, with empty or zero defaults, and its private constructor
 * fills four inherited collections with one entry per column in a fixed order. Those collections
 * are the parameter list (a name, a direction and a SqlDbType per column), the ordered name list,
 * the name-to-caption table and the name-to-CTableColumn table. Callers get an object only through
 * the static Instance method. That method runs the constructor, so every returned object already
 * has all four collections filled.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;

namespace PelteVio.Public
{
	/// <summary>
	///	功能:表参数类：CPara_250192
	/// </summary>
	 
	public class CPara_250192 :CParaBase
	{
		#region
		/// <summary>
		/// Stored and registered as an Int input parameter with ordinal 1. Like every property
		/// here, its getter and setter touch only the backing field, and nothing in the constructor
		/// reads it.
		/// </summary>
		private int _EditMode = 0;
		public int EditMode
		{
			get {return _EditMode;}
			set {_EditMode = value;}
		}

		/// <summary>
		/// Backing field for the only column that is registered as ParameterDirection.InputOutput.
		/// A command built from that parameter can carry a value both to and from the database.
		/// </summary>
		private int _ID = 0;
		public int ID
		{
			get {return _ID;}
			set {_ID = value;}
		}

		/// <summary>
		/// Holds SchemeID, registered third as an Int input with ordinal 3. Its caption is display
		/// text, not the column name.
		/// </summary>
		private int _SchemeID = 0;
		public int SchemeID
		{
			get {return _SchemeID;}
			set {_SchemeID = value;}
		}

		private int _KindID = 0;
		public int KindID
		{
			get {return _KindID;}
			set {_KindID = value;}
		}

		private int _ModuleID = 0;
		public int ModuleID
		{
			get {return _ModuleID;}
			set {_ModuleID = value;}
		}

		private int _ExtID = 0;
		public int ExtID
		{
			get {return _ExtID;}
			set {_ExtID = value;}
		}

		private string _FormName = "";
		public string FormName
		{
			get {return _FormName;}
			set {_FormName = value;}
		}

		private string _TableName = "";
		public string TableName
		{
			get {return _TableName;}
			set {_TableName = value;}
		}

		private string _FieldName = "";
		public string FieldName
		{
			get {return _FieldName;}
			set {_FieldName = value;}
		}

		/// <summary>
		/// Colour and font settings are kept as plain integers and registered as SqlDbType.Int. The
		/// class does not interpret or range-check any of these values.
		/// </summary>
		private int _BGColor = 0;
		public int BGColor
		{
			get {return _BGColor;}
			set {_BGColor = value;}
		}

		private int _Color = 0;
		public int Color
		{
			get {return _Color;}
			set {_Color = value;}
		}

		private string _FontName = "";
		public string FontName
		{
			get {return _FontName;}
			set {_FontName = value;}
		}

		private int _FontSize = 0;
		public int FontSize
		{
			get {return _FontSize;}
			set {_FontSize = value;}
		}

		private int _FontStyle = 0;
		public int FontStyle
		{
			get {return _FontStyle;}
			set {_FontStyle = value;}
		}

		/// <summary>
		/// Kept as a string and registered as VarChar with ordinal 15. Any expression text is
		/// passed through unchanged.
		/// </summary>
		private string _Expr = "";
		public string Expr
		{
			get {return _Expr;}
			set {_Expr = value;}
		}

		/// <summary>
		/// Flag columns use a single char that defaults to '0' and are registered as
		/// SqlDbType.Char. The class places no limit on which characters may be stored.
		/// </summary>
		private char _FieldIsStop = '0';
		public char FieldIsStop
		{
			get {return _FieldIsStop;}
			set {_FieldIsStop = value;}
		}

		private char _IsModified = '0';
		public char IsModified
		{
			get {return _IsModified;}
			set {_IsModified = value;}
		}

		private char _ReadOnly = '0';
		public char ReadOnly
		{
			get {return _ReadOnly;}
			set {_ReadOnly = value;}
		}

		private string _Remarks = "";
		public string Remarks
		{
			get {return _Remarks;}
			set {_Remarks = value;}
		}

		/// <summary>
		/// Registered as an Int input with ordinal 20. This ordinal is the column's position in the
		/// registration order, not a sort value.
		/// </summary>
		private int _SortID = 0;
		public int SortID
		{
			get {return _SortID;}
			set {_SortID = value;}
		}

		/// <summary>
		/// Unlike the other string properties, Status is registered as SqlDbType.Char, and its
		/// CTableColumn type text is "Char". So its string value is described as a char column even
		/// though the field itself defaults to an empty string.
		/// </summary>
		private string _Status = "";
		public string Status
		{
			get {return _Status;}
			set {_Status = value;}
		}

		#endregion  
		/// <summary>
		/// Runs only through Instance, because the constructor is private. It builds all of the
		/// column metadata, and the property values are left at their field defaults.
		/// </summary>
		private CPara_250192()  
		{
			// Gets the parameter and query collections from their own Instance factories. It then
			// keeps them in the inherited fields, so CParaBase members can reach them.
			ParaPropertyCollection _input=ParaPropertyCollection.Instance();  
			CQueryParaCollection _query=CQueryParaCollection.Instance();
			// The base-class fields take these references. Columns added through _input below
			// therefore become visible through _propertycollection.
			_propertycollection=_input;
			_qurycollection=_query;
			//------------------------------------------------
			//_list为所有的字段列表：Key：字段名  Value：CTableColumn
			//_column_list为字段名和字段文本描述的对应，key为字段名，value为该字段的描述：Key：字段名，Value：字段描述文本
			//-------------------------------------------------
			_list=new Hashtable();
			// Maps each column name to its caption text. For EditMode and ID the caption is just
			// the name repeated.
			_column_list=new Hashtable();
			// Keeps the column names in the order they are registered. It is the only one of these
			// collections whose order can be relied on, since Hashtable enumeration order is
			// unspecified.
			_arraylist=new ArrayList();

			//"EditMode"
            _input.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// Each column goes through the same four steps: the parameter is added, then the name
			// is added to the ordered list, the caption table and the column table. The three
			// guards skip a name already present, because Hashtable.Add throws ArgumentException
			// on a duplicate key. The parameter add above has no such guard.
			if(!_arraylist.Contains("EditMode"))
			{
                _arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
                _column_list.Add("EditMode", "EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// CTableColumn takes the name, an empty second argument, the SQL type as text and
				// a 1-based ordinal. For example, EditMode is registered first and gets ordinal 1.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			    
			//"ID"
            _input.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			// ID, registered just above with ParameterDirection.InputOutput, is the only column in
			// this class that is not Input-only.
			if(!_arraylist.Contains("ID"))
			{
                _arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
                _column_list.Add("ID", "ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				// Ordinals rise by one per block in registration order: EditMode is 1, ID is 2,
				// SchemeID is 3, and so on. A column inserted in the middle means renumbering
				// every block after it.
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			    
			//"SchemeID"
            _input.Add(new ParaProperty("SchemeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SchemeID"))
			{
                _arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
				// From SchemeID onward, each caption is descriptive text that differs from the
				// column name.
				_column_list.Add("SchemeID","方案ID");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",3));
			}
			    
			//"KindID"
            _input.Add(new ParaProperty("KindID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("KindID"))
			{
                _arraylist.Add("KindID");
			}
			if(!_column_list.ContainsKey("KindID"))
			{
				_column_list.Add("KindID","类型ID");
			}
			if(!_list.ContainsKey("KindID"))
			{
				_list.Add("KindID",new CTableColumn("KindID","","Int",4));
			}
			    
			//"ModuleID"
            _input.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
                _arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块ID");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",5));
			}
			    
			//"ExtID"
            _input.Add(new ParaProperty("ExtID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ExtID"))
			{
                _arraylist.Add("ExtID");
			}
			if(!_column_list.ContainsKey("ExtID"))
			{
				_column_list.Add("ExtID","扩展ID");
			}
			if(!_list.ContainsKey("ExtID"))
			{
				_list.Add("ExtID",new CTableColumn("ExtID","","Int",6));
			}
			    
			//"FormName"
            _input.Add(new ParaProperty("FormName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FormName"))
			{
                _arraylist.Add("FormName");
			}
			if(!_column_list.ContainsKey("FormName"))
			{
				_column_list.Add("FormName","所属窗体");
			}
			if(!_list.ContainsKey("FormName"))
			{
				// String columns are given the type text "VarChar", which matches the
				// SqlDbType.VarChar parameter added just above.
				_list.Add("FormName",new CTableColumn("FormName","","VarChar",7));
			}
			    
			//"TableName"
            _input.Add(new ParaProperty("TableName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TableName"))
			{
                _arraylist.Add("TableName");
			}
			if(!_column_list.ContainsKey("TableName"))
			{
				_column_list.Add("TableName","所属表名");
			}
			if(!_list.ContainsKey("TableName"))
			{
				_list.Add("TableName",new CTableColumn("TableName","","VarChar",8));
			}
			    
			//"FieldName"
            _input.Add(new ParaProperty("FieldName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldName"))
			{
                _arraylist.Add("FieldName");
			}
			if(!_column_list.ContainsKey("FieldName"))
			{
				_column_list.Add("FieldName","字段名");
			}
			if(!_list.ContainsKey("FieldName"))
			{
				_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",9));
			}
			    
			//"BGColor"
            _input.Add(new ParaProperty("BGColor",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BGColor"))
			{
                _arraylist.Add("BGColor");
			}
			if(!_column_list.ContainsKey("BGColor"))
			{
				_column_list.Add("BGColor","背景颜色");
			}
			if(!_list.ContainsKey("BGColor"))
			{
				_list.Add("BGColor",new CTableColumn("BGColor","","Int",10));
			}
			    
			//"Color"
            _input.Add(new ParaProperty("Color",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("Color"))
			{
                _arraylist.Add("Color");
			}
			if(!_column_list.ContainsKey("Color"))
			{
				_column_list.Add("Color","颜色值");
			}
			if(!_list.ContainsKey("Color"))
			{
				_list.Add("Color",new CTableColumn("Color","","Int",11));
			}
			    
			//"FontName"
            _input.Add(new ParaProperty("FontName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FontName"))
			{
                _arraylist.Add("FontName");
			}
			if(!_column_list.ContainsKey("FontName"))
			{
				_column_list.Add("FontName","字体");
			}
			if(!_list.ContainsKey("FontName"))
			{
				_list.Add("FontName",new CTableColumn("FontName","","VarChar",12));
			}
			    
			//"FontSize"
            _input.Add(new ParaProperty("FontSize",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("FontSize"))
			{
                _arraylist.Add("FontSize");
			}
			if(!_column_list.ContainsKey("FontSize"))
			{
				_column_list.Add("FontSize","字体大小");
			}
			if(!_list.ContainsKey("FontSize"))
			{
				_list.Add("FontSize",new CTableColumn("FontSize","","Int",13));
			}
			    
			//"FontStyle"
            _input.Add(new ParaProperty("FontStyle",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("FontStyle"))
			{
                _arraylist.Add("FontStyle");
			}
			if(!_column_list.ContainsKey("FontStyle"))
			{
				_column_list.Add("FontStyle","字体样式");
			}
			if(!_list.ContainsKey("FontStyle"))
			{
				_list.Add("FontStyle",new CTableColumn("FontStyle","","Int",14));
			}
			    
			//"Expr"
            _input.Add(new ParaProperty("Expr",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Expr"))
			{
                _arraylist.Add("Expr");
			}
			if(!_column_list.ContainsKey("Expr"))
			{
				_column_list.Add("Expr","条件表达式");
			}
			if(!_list.ContainsKey("Expr"))
			{
				_list.Add("Expr",new CTableColumn("Expr","","VarChar",15));
			}
			    
			//"FieldIsStop"
            _input.Add(new ParaProperty("FieldIsStop",ParameterDirection.Input,SqlDbType.Char));
			// The three flag columns FieldIsStop, IsModified and ReadOnly are registered as
			// SqlDbType.Char, matching their char properties.
			if(!_arraylist.Contains("FieldIsStop"))
			{
                _arraylist.Add("FieldIsStop");
			}
			if(!_column_list.ContainsKey("FieldIsStop"))
			{
				_column_list.Add("FieldIsStop","停用");
			}
			if(!_list.ContainsKey("FieldIsStop"))
			{
				_list.Add("FieldIsStop",new CTableColumn("FieldIsStop","","Char",16));
			}
			    
			//"IsModified"
            _input.Add(new ParaProperty("IsModified",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsModified"))
			{
                _arraylist.Add("IsModified");
			}
			if(!_column_list.ContainsKey("IsModified"))
			{
				_column_list.Add("IsModified","是否修改");
			}
			if(!_list.ContainsKey("IsModified"))
			{
				_list.Add("IsModified",new CTableColumn("IsModified","","Char",17));
			}
			    
			//"ReadOnly"
            _input.Add(new ParaProperty("ReadOnly",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("ReadOnly"))
			{
                _arraylist.Add("ReadOnly");
			}
			if(!_column_list.ContainsKey("ReadOnly"))
			{
				_column_list.Add("ReadOnly","是否只读");
			}
			if(!_list.ContainsKey("ReadOnly"))
			{
				_list.Add("ReadOnly",new CTableColumn("ReadOnly","","Char",18));
			}
			    
			//"Remarks"
            _input.Add(new ParaProperty("Remarks",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Remarks"))
			{
                _arraylist.Add("Remarks");
			}
			if(!_column_list.ContainsKey("Remarks"))
			{
				_column_list.Add("Remarks","描述");
			}
			if(!_list.ContainsKey("Remarks"))
			{
				_list.Add("Remarks",new CTableColumn("Remarks","","VarChar",19));
			}
			    
			//"SortID"
            _input.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			// SortID is the twentieth column, so it gets ordinal 20. This is the same value as its
			// zero-based index 19 in _arraylist plus one.
			if(!_arraylist.Contains("SortID"))
			{
                _arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","序号");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",20));
			}
			    
			//"Status"
            _input.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			// Status is the last column. Its parameter was added as SqlDbType.Char even though the
			// property holding its value is a string.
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
				// The final ordinal is 21, which equals the number of properties in the class. The
				// four collections therefore each end up with 21 entries, provided none of the
				// names repeat.
				_list.Add("Status",new CTableColumn("Status","","Char",21));
			}
        }
        /// <summary>
        /// Returns a newly built object on every call rather than a cached one. Each caller
        /// therefore gets its own property values and its own set of collections.
        /// </summary>
        public static CPara_250192 Instance()
        {
            return new CPara_250192();
        }
	}
	/// <summary>
	///	功能:表参数类：CPara_250195
	/// </summary>
	 
	public class CPara_250195 :CParaBase
	{
		#region
		/// <summary>
		/// Same layout as the first class, with 19 columns. It adds check-related columns and has
		/// no colour or font settings.
		/// </summary>
		private int _EditMode = 0;
		public int EditMode
		{
			get {return _EditMode;}
			set {_EditMode = value;}
		}

		private int _ID = 0;
		public int ID
		{
			get {return _ID;}
			set {_ID = value;}
		}

		private int _SchemeID = 0;
		public int SchemeID
		{
			get {return _SchemeID;}
			set {_SchemeID = value;}
		}

		/// <summary>
		/// In this class ModuleID comes before KindID. The two get ordinals 4 and 5 here, so the
		/// same column name does not map to the same ordinal in both classes.
		/// </summary>
		private int _ModuleID = 0;
		public int ModuleID
		{
			get {return _ModuleID;}
			set {_ModuleID = value;}
		}

		private int _KindID = 0;
		public int KindID
		{
			get {return _KindID;}
			set {_KindID = value;}
		}

		private int _ExtID = 0;
		public int ExtID
		{
			get {return _ExtID;}
			set {_ExtID = value;}
		}

		/// <summary>
		/// CheckName is the seventh column. Every column after it gets an ordinal one higher than
		/// its position would give without it.
		/// </summary>
		private string _CheckName = "";
		public string CheckName
		{
			get {return _CheckName;}
			set {_CheckName = value;}
		}

		private string _FormName = "";
		public string FormName
		{
			get {return _FormName;}
			set {_FormName = value;}
		}

		private string _TableName = "";
		public string TableName
		{
			get {return _TableName;}
			set {_TableName = value;}
		}

		private string _FieldName = "";
		public string FieldName
		{
			get {return _FieldName;}
			set {_FieldName = value;}
		}

		/// <summary>
		/// Stop and save flags are single chars that default to '0' and are registered as
		/// SqlDbType.Char.
		/// </summary>
		private char _IsStop = '0';
		public char IsStop
		{
			get {return _IsStop;}
			set {_IsStop = value;}
		}

		private char _IsSave = '0';
		public char IsSave
		{
			get {return _IsSave;}
			set {_IsSave = value;}
		}

		private string _Expr = "";
		public string Expr
		{
			get {return _Expr;}
			set {_Expr = value;}
		}

		/// <summary>
		/// Kept as free text and registered as VarChar with ordinal 14.
		/// </summary>
		private string _HintContents = "";
		public string HintContents
		{
			get {return _HintContents;}
			set {_HintContents = value;}
		}

		private string _Remark = "";
		public string Remark
		{
			get {return _Remark;}
			set {_Remark = value;}
		}

		/// <summary>
		/// Registered as an Int input with ordinal 16, under the name exactly as spelled here.
		/// </summary>
		private int _iTypeID = 0;
		public int iTypeID
		{
			get {return _iTypeID;}
			set {_iTypeID = value;}
		}

		private char _ReadOnly = '0';
		public char ReadOnly
		{
			get {return _ReadOnly;}
			set {_ReadOnly = value;}
		}

		private int _SortID = 0;
		public int SortID
		{
			get {return _SortID;}
			set {_SortID = value;}
		}

		/// <summary>
		/// As in the first class, Status is a string property but is registered as SqlDbType.Char
		/// with the type text "Char".
		/// </summary>
		private string _Status = "";
		public string Status
		{
			get {return _Status;}
			set {_Status = value;}
		}

		#endregion  
		/// <summary>
		/// Builds this class's own metadata in the same four steps per column as the first class.
		/// The order of the blocks below sets both the parameter order and the ordinals.
		/// </summary>
		private CPara_250195()  
		{
			// Both collections again come from their Instance factories, not from the first
			// class's objects.
			ParaPropertyCollection _input=ParaPropertyCollection.Instance();  
			CQueryParaCollection _query=CQueryParaCollection.Instance();
			// Stored in the inherited fields, so base-class members work on this class's columns.
			_propertycollection=_input;
			_qurycollection=_query;
			//------------------------------------------------
			//_list为所有的字段列表：Key：字段名  Value：CTableColumn
			//_column_list为字段名和字段文本描述的对应，key为字段名，value为该字段的描述：Key：字段名，Value：字段描述文本
			//-------------------------------------------------
			_list=new Hashtable();
			// Each class builds its own collections, so the two classes never share entries.
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			//"EditMode"
            _input.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// EditMode is registered first here too, as an Int input with ordinal 1, and its
			// caption is just the name repeated.
			if(!_arraylist.Contains("EditMode"))
			{
                _arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
                _column_list.Add("EditMode", "EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			    
			//"ID"
            _input.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			// As in the first class, the ID parameter registered above is the only one declared
			// InputOutput.
			if(!_arraylist.Contains("ID"))
			{
                _arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
                _column_list.Add("ID", "ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			    
			//"SchemeID"
            _input.Add(new ParaProperty("SchemeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SchemeID"))
			{
                _arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID","方案ID");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",3));
			}
			    
			//"ModuleID"
            _input.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			// Gets ordinal 4 here but 5 in the first class, because the registration order
			// differs.
			if(!_arraylist.Contains("ModuleID"))
			{
                _arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块ID");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",4));
			}
			    
			//"KindID"
            _input.Add(new ParaProperty("KindID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("KindID"))
			{
                _arraylist.Add("KindID");
			}
			if(!_column_list.ContainsKey("KindID"))
			{
				_column_list.Add("KindID","类型ID");
			}
			if(!_list.ContainsKey("KindID"))
			{
				_list.Add("KindID",new CTableColumn("KindID","","Int",5));
			}
			    
			//"ExtID"
            _input.Add(new ParaProperty("ExtID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ExtID"))
			{
                _arraylist.Add("ExtID");
			}
			if(!_column_list.ContainsKey("ExtID"))
			{
				_column_list.Add("ExtID","扩展ID");
			}
			if(!_list.ContainsKey("ExtID"))
			{
				_list.Add("ExtID",new CTableColumn("ExtID","","Int",6));
			}
			    
			//"CheckName"
            _input.Add(new ParaProperty("CheckName",ParameterDirection.Input,SqlDbType.VarChar));
			// The guard pattern is unchanged. A name that appears twice would keep its first
			// caption and first CTableColumn, while the ordered list would still hold it only
			// once.
			if(!_arraylist.Contains("CheckName"))
			{
                _arraylist.Add("CheckName");
			}
			if(!_column_list.ContainsKey("CheckName"))
			{
				_column_list.Add("CheckName","检查名称");
			}
			if(!_list.ContainsKey("CheckName"))
			{
				_list.Add("CheckName",new CTableColumn("CheckName","","VarChar",7));
			}
			    
			//"FormName"
            _input.Add(new ParaProperty("FormName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FormName"))
			{
                _arraylist.Add("FormName");
			}
			if(!_column_list.ContainsKey("FormName"))
			{
				_column_list.Add("FormName","所属窗体");
			}
			if(!_list.ContainsKey("FormName"))
			{
				_list.Add("FormName",new CTableColumn("FormName","","VarChar",8));
			}
			    
			//"TableName"
            _input.Add(new ParaProperty("TableName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TableName"))
			{
                _arraylist.Add("TableName");
			}
			if(!_column_list.ContainsKey("TableName"))
			{
				// Here the TableName caption differs from the caption the first class gives
				// TableName. Captions are set per class, not shared.
				_column_list.Add("TableName","表名");
			}
			if(!_list.ContainsKey("TableName"))
			{
				_list.Add("TableName",new CTableColumn("TableName","","VarChar",9));
			}
			    
			//"FieldName"
            _input.Add(new ParaProperty("FieldName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldName"))
			{
                _arraylist.Add("FieldName");
			}
			if(!_column_list.ContainsKey("FieldName"))
			{
				_column_list.Add("FieldName","字段名");
			}
			if(!_list.ContainsKey("FieldName"))
			{
				_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",10));
			}
			    
			//"IsStop"
            _input.Add(new ParaProperty("IsStop",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsStop"))
			{
                _arraylist.Add("IsStop");
			}
			if(!_column_list.ContainsKey("IsStop"))
			{
				_column_list.Add("IsStop","停用");
			}
			if(!_list.ContainsKey("IsStop"))
			{
				_list.Add("IsStop",new CTableColumn("IsStop","","Char",11));
			}
			    
			//"IsSave"
            _input.Add(new ParaProperty("IsSave",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsSave"))
			{
                _arraylist.Add("IsSave");
			}
			if(!_column_list.ContainsKey("IsSave"))
			{
				_column_list.Add("IsSave","是否可以保存");
			}
			if(!_list.ContainsKey("IsSave"))
			{
				_list.Add("IsSave",new CTableColumn("IsSave","","Char",12));
			}
			    
			//"Expr"
            _input.Add(new ParaProperty("Expr",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Expr"))
			{
                _arraylist.Add("Expr");
			}
			if(!_column_list.ContainsKey("Expr"))
			{
				_column_list.Add("Expr","条件表达式");
			}
			if(!_list.ContainsKey("Expr"))
			{
				_list.Add("Expr",new CTableColumn("Expr","","VarChar",13));
			}
			    
			//"HintContents"
            _input.Add(new ParaProperty("HintContents",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("HintContents"))
			{
                _arraylist.Add("HintContents");
			}
			if(!_column_list.ContainsKey("HintContents"))
			{
				_column_list.Add("HintContents","提醒内容");
			}
			if(!_list.ContainsKey("HintContents"))
			{
				_list.Add("HintContents",new CTableColumn("HintContents","","VarChar",14));
			}
			    
			//"Remark"
            _input.Add(new ParaProperty("Remark",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Remark"))
			{
                _arraylist.Add("Remark");
			}
			if(!_column_list.ContainsKey("Remark"))
			{
				_column_list.Add("Remark","备注");
			}
			if(!_list.ContainsKey("Remark"))
			{
				_list.Add("Remark",new CTableColumn("Remark","","VarChar",15));
			}
			    
			//"iTypeID"
            _input.Add(new ParaProperty("iTypeID",ParameterDirection.Input,SqlDbType.Int));
			// iTypeID is one of only two Int columns after the ID group here, the other being
			// SortID.
			if(!_arraylist.Contains("iTypeID"))
			{
                _arraylist.Add("iTypeID");
			}
			if(!_column_list.ContainsKey("iTypeID"))
			{
				_column_list.Add("iTypeID","检查类型");
			}
			if(!_list.ContainsKey("iTypeID"))
			{
				_list.Add("iTypeID",new CTableColumn("iTypeID","","Int",16));
			}
			    
			//"ReadOnly"
            _input.Add(new ParaProperty("ReadOnly",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("ReadOnly"))
			{
                _arraylist.Add("ReadOnly");
			}
			if(!_column_list.ContainsKey("ReadOnly"))
			{
				_column_list.Add("ReadOnly","是否只读");
			}
			if(!_list.ContainsKey("ReadOnly"))
			{
				_list.Add("ReadOnly",new CTableColumn("ReadOnly","","Char",17));
			}
			    
			//"SortID"
            _input.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
                _arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","序号");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",18));
			}
			    
			//"Status"
            _input.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			// Status is the last column, registered with ParameterDirection.Input and
			// SqlDbType.Char.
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
				// The final ordinal is 19, which equals the number of properties in this class.
				_list.Add("Status",new CTableColumn("Status","","Char",19));
			}
        }
        /// <summary>
        /// Like the first class's factory, this returns a new, fully filled object on every call,
        /// and there is no other way to construct one from outside.
        /// </summary>
        public static CPara_250195 Instance()
        {
            return new CPara_250195();
        }
	}
}
