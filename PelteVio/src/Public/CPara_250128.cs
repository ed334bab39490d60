/*
 * Holds nineteen values, from EditMode through AutoExec, and describes each one to the inherited
 * CParaBase tables. The constructor registers every property in declaration order in four places:
 * as a ParaProperty with a ParameterDirection and SqlDbType, as a name in _arraylist, as a
 * name-to-label entry in _column_list, and as a CTableColumn with a running ordinal from 1 to 19
 * in _list. Objects come only through Instance(), after which callers set or read the typed
 * properties whose names match the registered strings. ID is the only InputOutput entry; the other
 * eighteen are Input.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Public
{
	public class CPara_250128 : CParaBase
	{
		/// <summary>
		/// Int fields have no initializer, so EditMode and the other ints start at 0 on a new
		/// instance.
		/// </summary>
		private int        _EditMode;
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
		/// <summary>
		/// ID is the only property this class registers with ParameterDirection.InputOutput, so it
		/// is the one value set up both to go in and to be read back after the parameter is used.
		/// </summary>
		private int        _ID;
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

		private int        _KindID;
		public int KindID
		{
			get
			{
				return _KindID; 
			}
			set
			{
				_KindID=value; 
			}
		}

		private int        _ModuleID;
		public int ModuleID
		{
			get
			{
				return _ModuleID; 
			}
			set
			{
				_ModuleID=value; 
			}
		}

		/// <summary>
		/// String fields start as "" rather than null, so a freshly built instance never hands back
		/// null for FormName, TableName, FieldName or the other text properties until a caller
		/// assigns null.
		/// </summary>
		private string     _FormName="";
		public string FormName
		{
			get
			{
				return _FormName; 
			}
			set
			{
				_FormName=value; 
			}
		}

		private string     _TableName="";
		public string TableName
		{
			get
			{
				return _TableName; 
			}
			set
			{
				_TableName=value; 
			}
		}

		private string     _FieldName="";
		public string FieldName
		{
			get
			{
				return _FieldName; 
			}
			set
			{
				_FieldName=value; 
			}
		}

		/// <summary>
		/// CalcFormula and CalcFormulaEx are both strings registered as VarChar, and the
		/// constructor gives them the same label text in _column_list.
		/// </summary>
		private string     _CalcFormula="";
		public string CalcFormula
		{
			get
			{
				return _CalcFormula; 
			}
			set
			{
				_CalcFormula=value; 
			}
		}

		private string     _CalcFormulaEx="";
		public string CalcFormulaEx
		{
			get
			{
				return _CalcFormulaEx; 
			}
			set
			{
				_CalcFormulaEx=value; 
			}
		}

		/// <summary>
		/// FieldIsStop, FieldSaveVerify and FieldReadOnly are held as strings but registered as
		/// SqlDbType.Char with type text "Char", unlike the VarChar strings above them.
		/// </summary>
		private string     _FieldIsStop="";
		public string FieldIsStop
		{
			get
			{
				return _FieldIsStop; 
			}
			set
			{
				_FieldIsStop=value; 
			}
		}

		private string     _FieldSaveVerify="";
		public string FieldSaveVerify
		{
			get
			{
				return _FieldSaveVerify; 
			}
			set
			{
				_FieldSaveVerify=value; 
			}
		}

		private string     _FieldReadOnly="";
		public string FieldReadOnly
		{
			get
			{
				return _FieldReadOnly; 
			}
			set
			{
				_FieldReadOnly=value; 
			}
		}

		private int        _SortID;
		public int SortID
		{
			get
			{
				return _SortID; 
			}
			set
			{
				_SortID=value; 
			}
		}

		/// <summary>
		/// Status is also a string registered as Char, not VarChar.
		/// </summary>
		private string     _Status="";
		public string Status
		{
			get
			{
				return _Status; 
			}
			set
			{
				_Status=value; 
			}
		}

		/// <summary>
		/// Char fields default to the character '0', not to '\0', so an untouched IsModified,
		/// FinalPrecision, ReadOnly or AutoExec reads as the digit zero.
		/// </summary>
		private char   _IsModified='0';
		public char IsModified
		{
			get
			{
				return _IsModified; 
			}
			set
			{
				_IsModified=value; 
			}
		}

		/// <summary>
		/// Because FinalPrecision is a char, it can hold only one character: a value such as '2'
		/// fits, but a two-character value like "10" cannot be stored in it.
		/// </summary>
		private char   _FinalPrecision='0';
		public char FinalPrecision
		{
			get
			{
				return _FinalPrecision; 
			}
			set
			{
				_FinalPrecision=value; 
			}
		}

		private string     _UpdateSQL="";
		public string UpdateSQL
		{
			get
			{
				return _UpdateSQL; 
			}
			set
			{
				_UpdateSQL=value; 
			}
		}

		private char   _ReadOnly='0';
		public char ReadOnly
		{
			get
			{
				return _ReadOnly; 
			}
			set
			{
				_ReadOnly=value; 
			}
		}

		private char   _AutoExec='0';
		public char AutoExec
		{
			get
			{
				return _AutoExec; 
			}
			set
			{
				_AutoExec=value; 
			}
		}


		/// <summary>
		/// The constructor is private, so Instance() below is the only way to obtain an object and
		/// have all four tables filled.
		/// </summary>
		private CPara_250128()
		{
			// The parameter and query collections are taken from their own Instance() factories
			// before any registration, because every block below adds to _propertycollection.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();

			// The three lookups are created new for each object, so their entries belong to this
			// instance alone.
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			// Each block follows the same pattern. It adds a ParaProperty with no check. It then
			// guards the three lookups with Contains or ContainsKey, because Hashtable.Add throws
			// on a key that already exists and a repeated name would otherwise stop the
			// constructor.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				// A CTableColumn gets the property name, an empty string, a type text that matches
				// the SqlDbType name, and an ordinal that counts up with registration order, here
				// 1 for the first entry.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			// Registered as InputOutput. Every other block in this constructor uses Input.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("KindID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("KindID"))
			{
				_arraylist.Add("KindID");
			}
			if (!_column_list.ContainsKey("KindID"))
			{
				// EditMode and ID use their own names as labels. From KindID on, each label is a
				// separate text instead.
				_column_list.Add("KindID","类型ID");
			}
			if (!_list.ContainsKey("KindID"))
			{
				_list.Add("KindID",new CTableColumn("KindID","","Int",3));
			}

			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if (!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块ID");
			}
			if (!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",4));
			}

			_propertycollection.Add(new ParaProperty("FormName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("FormName"))
			{
				_arraylist.Add("FormName");
			}
			if (!_column_list.ContainsKey("FormName"))
			{
				_column_list.Add("FormName","所属窗体");
			}
			if (!_list.ContainsKey("FormName"))
			{
				_list.Add("FormName",new CTableColumn("FormName","","VarChar",5));
			}

			_propertycollection.Add(new ParaProperty("TableName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("TableName"))
			{
				_arraylist.Add("TableName");
			}
			if (!_column_list.ContainsKey("TableName"))
			{
				_column_list.Add("TableName","所属表名");
			}
			if (!_list.ContainsKey("TableName"))
			{
				_list.Add("TableName",new CTableColumn("TableName","","VarChar",6));
			}

			_propertycollection.Add(new ParaProperty("FieldName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("FieldName"))
			{
				_arraylist.Add("FieldName");
			}
			if (!_column_list.ContainsKey("FieldName"))
			{
				_column_list.Add("FieldName","字段名");
			}
			if (!_list.ContainsKey("FieldName"))
			{
				_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",7));
			}

			_propertycollection.Add(new ParaProperty("CalcFormula",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("CalcFormula"))
			{
				_arraylist.Add("CalcFormula");
			}
			if (!_column_list.ContainsKey("CalcFormula"))
			{
				_column_list.Add("CalcFormula","计算公式");
			}
			if (!_list.ContainsKey("CalcFormula"))
			{
				_list.Add("CalcFormula",new CTableColumn("CalcFormula","","VarChar",8));
			}

			_propertycollection.Add(new ParaProperty("CalcFormulaEx",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("CalcFormulaEx"))
			{
				_arraylist.Add("CalcFormulaEx");
			}
			if (!_column_list.ContainsKey("CalcFormulaEx"))
			{
				// This label is the same text given to CalcFormula, so the two entries in
				// _column_list carry the same value under different keys.
				_column_list.Add("CalcFormulaEx","计算公式");
			}
			if (!_list.ContainsKey("CalcFormulaEx"))
			{
				_list.Add("CalcFormulaEx",new CTableColumn("CalcFormulaEx","","VarChar",9));
			}

			// The first of the Char-typed registrations, with ordinal 10. The string-held flags
			// and the char fields that follow all use SqlDbType.Char.
			_propertycollection.Add(new ParaProperty("FieldIsStop",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("FieldIsStop"))
			{
				_arraylist.Add("FieldIsStop");
			}
			if (!_column_list.ContainsKey("FieldIsStop"))
			{
				_column_list.Add("FieldIsStop","是否停用");
			}
			if (!_list.ContainsKey("FieldIsStop"))
			{
				_list.Add("FieldIsStop",new CTableColumn("FieldIsStop","","Char",10));
			}

			_propertycollection.Add(new ParaProperty("FieldSaveVerify",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("FieldSaveVerify"))
			{
				_arraylist.Add("FieldSaveVerify");
			}
			if (!_column_list.ContainsKey("FieldSaveVerify"))
			{
				_column_list.Add("FieldSaveVerify","保存验证");
			}
			if (!_list.ContainsKey("FieldSaveVerify"))
			{
				_list.Add("FieldSaveVerify",new CTableColumn("FieldSaveVerify","","Char",11));
			}

			_propertycollection.Add(new ParaProperty("FieldReadOnly",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("FieldReadOnly"))
			{
				_arraylist.Add("FieldReadOnly");
			}
			if (!_column_list.ContainsKey("FieldReadOnly"))
			{
				_column_list.Add("FieldReadOnly","字段是否只读");
			}
			if (!_list.ContainsKey("FieldReadOnly"))
			{
				_list.Add("FieldReadOnly",new CTableColumn("FieldReadOnly","","Char",12));
			}

			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","序号");
			}
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",13));
			}

			// Status is a string property, but it is registered here as Char with ordinal 14.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if (!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if (!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",14));
			}

			_propertycollection.Add(new ParaProperty("IsModified",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("IsModified"))
			{
				_arraylist.Add("IsModified");
			}
			if (!_column_list.ContainsKey("IsModified"))
			{
				_column_list.Add("IsModified","是否修改");
			}
			if (!_list.ContainsKey("IsModified"))
			{
				_list.Add("IsModified",new CTableColumn("IsModified","","Char",15));
			}

			_propertycollection.Add(new ParaProperty("FinalPrecision",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("FinalPrecision"))
			{
				_arraylist.Add("FinalPrecision");
			}
			if (!_column_list.ContainsKey("FinalPrecision"))
			{
				// FinalPrecision is registered as Char at ordinal 16, matching its
				// single-character char field.
				_column_list.Add("FinalPrecision","结果保留小数位数");
			}
			if (!_list.ContainsKey("FinalPrecision"))
			{
				_list.Add("FinalPrecision",new CTableColumn("FinalPrecision","","Char",16));
			}

			// UpdateSQL returns to VarChar, consistent with its string field.
			_propertycollection.Add(new ParaProperty("UpdateSQL",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("UpdateSQL"))
			{
				_arraylist.Add("UpdateSQL");
			}
			if (!_column_list.ContainsKey("UpdateSQL"))
			{
				_column_list.Add("UpdateSQL","SQL更新语句");
			}
			if (!_list.ContainsKey("UpdateSQL"))
			{
				_list.Add("UpdateSQL",new CTableColumn("UpdateSQL","","VarChar",17));
			}

			_propertycollection.Add(new ParaProperty("ReadOnly",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("ReadOnly"))
			{
				_arraylist.Add("ReadOnly");
			}
			if (!_column_list.ContainsKey("ReadOnly"))
			{
				_column_list.Add("ReadOnly","是否只读");
			}
			if (!_list.ContainsKey("ReadOnly"))
			{
				_list.Add("ReadOnly",new CTableColumn("ReadOnly","","Char",18));
			}

			// AutoExec is the last block, so its ordinal 19 equals the total count, and _arraylist
			// ends up in the same order as the property declarations.
			_propertycollection.Add(new ParaProperty("AutoExec",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("AutoExec"))
			{
				_arraylist.Add("AutoExec");
			}
			if (!_column_list.ContainsKey("AutoExec"))
			{
				_column_list.Add("AutoExec","加载时执行");
			}
			if (!_list.ContainsKey("AutoExec"))
			{
				_list.Add("AutoExec",new CTableColumn("AutoExec","","Char",19));
			}

		} 

		/// <summary>
		/// Each call constructs a new object and runs the full registration again. Nothing is
		/// cached, and the Hashtables and ArrayList are never shared between two returned
		/// instances.
		/// </summary>
		public static CPara_250128 Instance()
		{
			return new CPara_250128();
		}

	}
}
