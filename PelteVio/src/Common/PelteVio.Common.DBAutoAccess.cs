/*
 * Defines four parameter classes that hold one record's values as typed properties and, when
 * built, register each property's name in several collections inherited from CParaBase. Each class
 * is created only through its static Instance method, which calls a private constructor and
 * returns a new, fully registered object. The constructor fills five inherited fields in a fixed
 * order: the parameter and query collections from their own Instance factories, then a new
 * Hashtable for columns, a new Hashtable for captions and a new ArrayList for names. For every
 * property it adds a ParaProperty with a direction and SqlDbType, the name to the ArrayList, a
 * caption to _column_list and a CTableColumn with a 1-based position to _list. Callers set the
 * property values after Instance returns.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
    /// <summary>
    /// Holds eight values with positions 1 to 8. ID is the only InputOutput parameter; the rest are
    /// Input. HzRecGUID and ProductRecGuId are strings sent as SqlDbType.Char.
    /// </summary>
    public class CPara_270223:CParaBase 
    {
		/// <summary>
		/// EditMode is declared first in every class here and is registered at position 1. Like the
		/// other int fields, it is 0 until a caller sets it.
		/// </summary>
		private int _EditMode ;
		private int _ID ;
		private int _ModuleID ;
		private int _BIllID ;
		/// <summary>
		/// Starts as an empty string, so a new instance's getter returns "" rather than null. The
		/// other string fields in these classes start the same way.
		/// </summary>
		private string _HzRecGUID="";
		private string _ProductRecGuId="";
		private int _RecType ;
		private int _SortID ;
		public int EditMode
		{
			get {return _EditMode ;}
			set {_EditMode = value ;}
		}
		public int ID
		{
			get {return _ID ;}
			set {_ID = value ;}
		}
		public int ModuleID
		{
			get {return _ModuleID ;}
			set {_ModuleID = value ;}
		}
		public int BIllID
		{
			get {return _BIllID ;}
			set {_BIllID = value ;}
		}
		public string HzRecGUID
		{
			get {return _HzRecGUID ;}
			set {_HzRecGUID = value ;}
		}
		public string ProductRecGuId
		{
			get {return _ProductRecGuId ;}
			set {_ProductRecGuId = value ;}
		}
		public int RecType
		{
			get {return _RecType ;}
			set {_RecType = value ;}
		}
		public int SortID
		{
			get {return _SortID ;}
			set {_SortID = value ;}
		}
    	/// <summary>
    	/// Private, so objects can only come from Instance. The registrations below follow the
    	/// order in which the properties are declared, and the CTableColumn positions count up in
    	/// that order. A new property needs all four entries, using the next position number.
    	/// </summary>
    	private CPara_270223()
		{
			// Both collection objects come from factory methods. The three containers after them
			// are created here, so those lookups start empty for each new object.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
			_arraylist=new ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            // Each guard checks the name before adding it. Because these containers were just
            // created, a guard only has an effect if a name repeats further down. In that case
            // Hashtable.Add would throw ArgumentException on the duplicate key, and ArrayList
            // would otherwise store the name twice.
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode"); 
            // _column_list maps each property name to a caption. For EditMode and ID the caption
            // is the name itself.
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
            // CTableColumn takes the name, an empty second argument, the SQL type written as text
            // that matches the SqlDbType member, and the position, which is 1 here.
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","", "Int",1));			
            // InputOutput is the ADO.NET direction that lets a value set during execution be read
            // back from the parameter. ID is registered that way at position 2.
            _propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID"); 
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID","ID");
            if (!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID","", "Int",2));			
            _propertycollection.Add(new ParaProperty("ModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ModuleID")) _arraylist.Add("ModuleID"); 
            if (!_column_list.ContainsKey("ModuleID")) _column_list.Add("ModuleID","模块号");
            if (!_list.ContainsKey("ModuleID")) _list.Add("ModuleID",new CTableColumn("ModuleID","", "Int",3));			
            _propertycollection.Add(new ParaProperty("BIllID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("BIllID")) _arraylist.Add("BIllID"); 
            if (!_column_list.ContainsKey("BIllID")) _column_list.Add("BIllID","单据ID");
            if (!_list.ContainsKey("BIllID")) _list.Add("BIllID",new CTableColumn("BIllID","", "Int",4));			
            // The string properties are registered as SqlDbType.Char, which is fixed-length in SQL
            // Server. The CTableColumn text "Char" matches that type.
            _propertycollection.Add(new ParaProperty("HzRecGUID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("HzRecGUID")) _arraylist.Add("HzRecGUID"); 
            // This caption differs from the key only in letter case. The key, not the caption, is
            // what spells the property name.
            if (!_column_list.ContainsKey("HzRecGUID")) _column_list.Add("HzRecGUID","HZRecGUID");
            if (!_list.ContainsKey("HzRecGUID")) _list.Add("HzRecGUID",new CTableColumn("HzRecGUID","", "Char",5));			
            _propertycollection.Add(new ParaProperty("ProductRecGuId", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("ProductRecGuId")) _arraylist.Add("ProductRecGuId"); 
            if (!_column_list.ContainsKey("ProductRecGuId")) _column_list.Add("ProductRecGuId","ProductRecGuId");
            if (!_list.ContainsKey("ProductRecGuId")) _list.Add("ProductRecGuId",new CTableColumn("ProductRecGuId","", "Char",6));			
            _propertycollection.Add(new ParaProperty("RecType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("RecType")) _arraylist.Add("RecType"); 
            if (!_column_list.ContainsKey("RecType")) _column_list.Add("RecType","类型");
            if (!_list.ContainsKey("RecType")) _list.Add("RecType",new CTableColumn("RecType","", "Int",7));			
            _propertycollection.Add(new ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) _arraylist.Add("SortID"); 
            if (!_column_list.ContainsKey("SortID")) _column_list.Add("SortID","排序号");
            // SortID closes this class at position 8.
            if (!_list.ContainsKey("SortID")) _list.Add("SortID",new CTableColumn("SortID","", "Int",8));			
		}
      /// <summary>
      /// Each call runs the constructor again and returns a separate object with its own property
      /// values and its own three containers.
      /// </summary>
      public static CPara_270223 Instance()
       {
			return new CPara_270223();
       }
    }
}

namespace PelteVio.Common
{
    /// <summary>
    /// Holds eight values. Here LogID, not ID, is the one InputOutput parameter. The four string
    /// properties are registered as VarChar, which is variable length.
    /// </summary>
    public class CPara_270226:CParaBase 
    {
		private int _EditMode ;
		/// <summary>
		/// LogID is the value registered with InputOutput direction. It sits at position 2, the
		/// same slot ID takes in the other classes.
		/// </summary>
		private int _LogID ;
		private string _OpCode="";
		private string _OpName="";
		private int _SourceModuleID ;
		private string _SourceFieldName="";
		private int _SourceBillID ;
		/// <summary>
		/// An unset FieldUpdateValue holds "". It is sent as VarChar at position 8.
		/// </summary>
		private string _FieldUpdateValue="";
		public int EditMode
		{
			get {return _EditMode ;}
			set {_EditMode = value ;}
		}
		public int LogID
		{
			get {return _LogID ;}
			set {_LogID = value ;}
		}
		public string OpCode
		{
			get {return _OpCode ;}
			set {_OpCode = value ;}
		}
		public string OpName
		{
			get {return _OpName ;}
			set {_OpName = value ;}
		}
		public int SourceModuleID
		{
			get {return _SourceModuleID ;}
			set {_SourceModuleID = value ;}
		}
		public string SourceFieldName
		{
			get {return _SourceFieldName ;}
			set {_SourceFieldName = value ;}
		}
		public int SourceBillID
		{
			get {return _SourceBillID ;}
			set {_SourceBillID = value ;}
		}
		public string FieldUpdateValue
		{
			get {return _FieldUpdateValue ;}
			set {_FieldUpdateValue = value ;}
		}
    	private CPara_270226()
		{
			// Same setup sequence as the other classes. The three containers must exist before the
			// registrations below, because each registration reads them through Contains or
			// ContainsKey.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
			_arraylist=new ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode"); 
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","", "Int",1));			
            // LogID is the InputOutput parameter in this set, at position 2.
            _propertycollection.Add(new ParaProperty("LogID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("LogID")) _arraylist.Add("LogID"); 
            if (!_column_list.ContainsKey("LogID")) _column_list.Add("LogID","日志ID");
            if (!_list.ContainsKey("LogID")) _list.Add("LogID",new CTableColumn("LogID","", "Int",2));			
            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode"); 
            // OpCode and OpName get the same caption. Hashtable keys are the property names, so a
            // repeated caption value is stored without conflict.
            if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","操作员");
            if (!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","", "VarChar",3));			
            _propertycollection.Add(new ParaProperty("OpName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("OpName")) _arraylist.Add("OpName"); 
            if (!_column_list.ContainsKey("OpName")) _column_list.Add("OpName","操作员");
            if (!_list.ContainsKey("OpName")) _list.Add("OpName",new CTableColumn("OpName","", "VarChar",4));			
            _propertycollection.Add(new ParaProperty("SourceModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SourceModuleID")) _arraylist.Add("SourceModuleID"); 
            if (!_column_list.ContainsKey("SourceModuleID")) _column_list.Add("SourceModuleID","模块号");
            if (!_list.ContainsKey("SourceModuleID")) _list.Add("SourceModuleID",new CTableColumn("SourceModuleID","", "Int",5));			
            // SourceFieldName and SourceBillID are positions 6 and 7. They are registered as
            // VarChar and Int to match their string and int properties.
            _propertycollection.Add(new ParaProperty("SourceFieldName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("SourceFieldName")) _arraylist.Add("SourceFieldName"); 
            if (!_column_list.ContainsKey("SourceFieldName")) _column_list.Add("SourceFieldName","修改字段");
            if (!_list.ContainsKey("SourceFieldName")) _list.Add("SourceFieldName",new CTableColumn("SourceFieldName","", "VarChar",6));			
            _propertycollection.Add(new ParaProperty("SourceBillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SourceBillID")) _arraylist.Add("SourceBillID"); 
            if (!_column_list.ContainsKey("SourceBillID")) _column_list.Add("SourceBillID","修改单据号");
            if (!_list.ContainsKey("SourceBillID")) _list.Add("SourceBillID",new CTableColumn("SourceBillID","", "Int",7));			
            _propertycollection.Add(new ParaProperty("FieldUpdateValue", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("FieldUpdateValue")) _arraylist.Add("FieldUpdateValue"); 
            if (!_column_list.ContainsKey("FieldUpdateValue")) _column_list.Add("FieldUpdateValue","修改值");
            // FieldUpdateValue takes the last position, 8, so a new property would follow at 9.
            if (!_list.ContainsKey("FieldUpdateValue")) _list.Add("FieldUpdateValue",new CTableColumn("FieldUpdateValue","", "VarChar",8));			
		}
      public static CPara_270226 Instance()
       {
			return new CPara_270226();
       }
    }
}

namespace PelteVio.Common
{
    /// <summary>
    /// Holds eleven values with positions 1 to 11, the most of these classes. IsSys is a char
    /// property and Status is a string property, and both are sent as SqlDbType.Char.
    /// </summary>
    public class CPara_270230:CParaBase 
    {
		private int _EditMode ;
		private int _ID ;
		private int _ModuleID ;
		private int _ParamID ;
		private string _ParamName="";
		private string _ParamValue="";
		private string _ParamDesc="";
		private string _Memo="";
		/// <summary>
		/// Starts as the character '0' rather than the char default '\0'.
		/// </summary>
		private char _IsSys ='0';
		private int _SortID ;
		private string _Status="";
		public int EditMode
		{
			get {return _EditMode ;}
			set {_EditMode = value ;}
		}
		public int ID
		{
			get {return _ID ;}
			set {_ID = value ;}
		}
		public int ModuleID
		{
			get {return _ModuleID ;}
			set {_ModuleID = value ;}
		}
		public int ParamID
		{
			get {return _ParamID ;}
			set {_ParamID = value ;}
		}
		public string ParamName
		{
			get {return _ParamName ;}
			set {_ParamName = value ;}
		}
		public string ParamValue
		{
			get {return _ParamValue ;}
			set {_ParamValue = value ;}
		}
		public string ParamDesc
		{
			get {return _ParamDesc ;}
			set {_ParamDesc = value ;}
		}
		public string Memo
		{
			get {return _Memo ;}
			set {_Memo = value ;}
		}
		public char IsSys
		{
			get {return _IsSys ;}
			set {_IsSys = value ;}
		}
		public int SortID
		{
			get {return _SortID ;}
			set {_SortID = value ;}
		}
		public string Status
		{
			get {return _Status ;}
			set {_Status = value ;}
		}
    	private CPara_270230()
		{
			// Setup matches the other classes. This class never adds to _qurycollection.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
			_arraylist=new ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode"); 
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","", "Int",1));			
            // ID is InputOutput at position 2, as in CPara_270223 and CPara_270232.
            _propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID"); 
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID","ID");
            if (!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID","", "Int",2));			
            _propertycollection.Add(new ParaProperty("ModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ModuleID")) _arraylist.Add("ModuleID"); 
            if (!_column_list.ContainsKey("ModuleID")) _column_list.Add("ModuleID","模块号");
            if (!_list.ContainsKey("ModuleID")) _list.Add("ModuleID",new CTableColumn("ModuleID","", "Int",3));			
            // ParamID is a plain Input int at position 4. It is separate from the InputOutput ID
            // above.
            _propertycollection.Add(new ParaProperty("ParamID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ParamID")) _arraylist.Add("ParamID"); 
            if (!_column_list.ContainsKey("ParamID")) _column_list.Add("ParamID","参数编号");
            if (!_list.ContainsKey("ParamID")) _list.Add("ParamID",new CTableColumn("ParamID","", "Int",4));			
            _propertycollection.Add(new ParaProperty("ParamName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ParamName")) _arraylist.Add("ParamName"); 
            if (!_column_list.ContainsKey("ParamName")) _column_list.Add("ParamName","参数名");
            if (!_list.ContainsKey("ParamName")) _list.Add("ParamName",new CTableColumn("ParamName","", "VarChar",5));			
            _propertycollection.Add(new ParaProperty("ParamValue", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ParamValue")) _arraylist.Add("ParamValue"); 
            if (!_column_list.ContainsKey("ParamValue")) _column_list.Add("ParamValue","参数值");
            if (!_list.ContainsKey("ParamValue")) _list.Add("ParamValue",new CTableColumn("ParamValue","", "VarChar",6));			
            _propertycollection.Add(new ParaProperty("ParamDesc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ParamDesc")) _arraylist.Add("ParamDesc"); 
            if (!_column_list.ContainsKey("ParamDesc")) _column_list.Add("ParamDesc","参数描述");
            if (!_list.ContainsKey("ParamDesc")) _list.Add("ParamDesc",new CTableColumn("ParamDesc","", "VarChar",7));			
            _propertycollection.Add(new ParaProperty("Memo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Memo")) _arraylist.Add("Memo"); 
            if (!_column_list.ContainsKey("Memo")) _column_list.Add("Memo","备注");
            if (!_list.ContainsKey("Memo")) _list.Add("Memo",new CTableColumn("Memo","", "VarChar",8));			
            // The char property is registered as SqlDbType.Char with the CTableColumn text "Char",
            // at position 9.
            _propertycollection.Add(new ParaProperty("IsSys", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("IsSys")) _arraylist.Add("IsSys"); 
            if (!_column_list.ContainsKey("IsSys")) _column_list.Add("IsSys","是否系统参数");
            if (!_list.ContainsKey("IsSys")) _list.Add("IsSys",new CTableColumn("IsSys","", "Char",9));			
            _propertycollection.Add(new ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) _arraylist.Add("SortID"); 
            // This SortID caption differs from the one in CPara_270223, because captions are set
            // per class.
            if (!_column_list.ContainsKey("SortID")) _column_list.Add("SortID","顺序");
            if (!_list.ContainsKey("SortID")) _list.Add("SortID",new CTableColumn("SortID","", "Int",10));			
            // Status is a string but is registered as Char, just like the char-typed IsSys. It is
            // the last registration, at position 11.
            _propertycollection.Add(new ParaProperty("Status", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("Status")) _arraylist.Add("Status"); 
            if (!_column_list.ContainsKey("Status")) _column_list.Add("Status","状态");
            if (!_list.ContainsKey("Status")) _list.Add("Status",new CTableColumn("Status","", "Char",11));			
		}
      /// <summary>
      /// Returns a new CPara_270230 with all eleven registrations done and every field at its
      /// initial value.
      /// </summary>
      public static CPara_270230 Instance()
       {
			return new CPara_270230();
       }
    }
}

namespace PelteVio.Common
{
    /// <summary>
    /// Holds six values. This is the only class here that also adds an entry to _qurycollection,
    /// for PaySub.
    /// </summary>
    public class CPara_270232:CParaBase 
    {
		private int _EditMode ;
		private int _ID ;
		private string _FieldName="";
		private string _FieldDesc="";
		private string _PaySub="";
		/// <summary>
		/// The backing field and property are spelled SortId with a lowercase d, unlike SortID in
		/// CPara_270223 and CPara_270230. The names registered below use this same spelling, and
		/// string matching in ArrayList and a default Hashtable is case-sensitive.
		/// </summary>
		private int _SortId ;
		public int EditMode
		{
			get {return _EditMode ;}
			set {_EditMode = value ;}
		}
		public int ID
		{
			get {return _ID ;}
			set {_ID = value ;}
		}
		public string FieldName
		{
			get {return _FieldName ;}
			set {_FieldName = value ;}
		}
		public string FieldDesc
		{
			get {return _FieldDesc ;}
			set {_FieldDesc = value ;}
		}
		public string PaySub
		{
			get {return _PaySub ;}
			set {_PaySub = value ;}
		}
		public int SortId
		{
			get {return _SortId ;}
			set {_SortId = value ;}
		}
    	private CPara_270232()
		{
			// Same five-field setup as the other classes. Here _qurycollection is used for one
			// entry.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
			_arraylist=new ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode"); 
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","", "Int",1));			
            _propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID"); 
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID","ID");
            if (!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID","", "Int",2));			
            // FieldName and FieldDesc are VarChar strings at positions 3 and 4.
            _propertycollection.Add(new ParaProperty("FieldName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("FieldName")) _arraylist.Add("FieldName"); 
            if (!_column_list.ContainsKey("FieldName")) _column_list.Add("FieldName","字段名称");
            if (!_list.ContainsKey("FieldName")) _list.Add("FieldName",new CTableColumn("FieldName","", "VarChar",3));			
            _propertycollection.Add(new ParaProperty("FieldDesc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("FieldDesc")) _arraylist.Add("FieldDesc"); 
            if (!_column_list.ContainsKey("FieldDesc")) _column_list.Add("FieldDesc","字段标题");
            if (!_list.ContainsKey("FieldDesc")) _list.Add("FieldDesc",new CTableColumn("FieldDesc","", "VarChar",4));			
            // PaySub is registered first as a VarChar Input parameter. Before its name and caption
            // are added, it is also added as a query entry on the next line.
            _propertycollection.Add(new ParaProperty("PaySub", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // PaySub is the only property in this file with a non-empty second CTableColumn
            // argument, DictPaySub. It is also the only one wrapped by CQueryShowPara.Instance and
            // added to _qurycollection. The same name, text, type and position 5 are repeated for
            // _list below, so the two CTableColumn objects must be changed together.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PaySub","DictPaySub", "VarChar",5)));
            if (!_arraylist.Contains("PaySub")) _arraylist.Add("PaySub"); 
            if (!_column_list.ContainsKey("PaySub")) _column_list.Add("PaySub","对应费用类型");
            // This is a separate CTableColumn instance from the one passed to the query entry
            // above. It carries identical arguments, so the column and query entries agree on
            // position 5.
            if (!_list.ContainsKey("PaySub")) _list.Add("PaySub",new CTableColumn("PaySub","DictPaySub", "VarChar",5));			
            // SortId takes position 6, the last in this class, so a new property would follow at
            // 7.
            _propertycollection.Add(new ParaProperty("SortId", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SortId")) _arraylist.Add("SortId"); 
            if (!_column_list.ContainsKey("SortId")) _column_list.Add("SortId","SortId");
            if (!_list.ContainsKey("SortId")) _list.Add("SortId",new CTableColumn("SortId","", "Int",6));			
		}
      /// <summary>
      /// Returns a new CPara_270232 each time. Its query entry for PaySub is added during
      /// construction, so it is already present when Instance returns.
      /// </summary>
      public static CPara_270232 Instance()
       {
			return new CPara_270232();
       }
   }
}
