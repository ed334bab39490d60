/*
 * Declares the parameter layout for eleven columns, each backed by a property on this class. The
 * private constructor registers every column as a typed ParaProperty, as an entry in an ordered
 * name list, as a caption in a name-keyed table and as a numbered CTableColumn. All of these
 * collections are inherited from CParaBase. Instance() builds a fresh, fully registered object on
 * each call. Only ID is registered as InputOutput.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
	//==========================================================
	//	参数集合-270187	单据抬头变更字段表
	//==========================================================
	public class CPara_270187:CParaBase
	{
		/// <summary>
		/// Int fields start at 0 and string fields at an empty string. Each field's name matches
		/// the column registered for it below.
		/// </summary>
		private int _EditMode;	
		private int _ID;	
		private int _ModuleId;	
		private string _TableName="";	
		private string _TableCaption="";	
		private string _KeyField="";	
		private int _FuncId;	
		private string _TableFilter="";	
		/// <summary>
		/// Status and IsCard are C# strings, but the constructor registers both as SqlDbType.Char,
		/// unlike the VarChar string columns around them.
		/// </summary>
		private string _Status="";	
		private string _IsCard="";	
		private string _PropertyTable="";	
		
		/// <summary>
		/// The properties are plain field accessors with no checks, so any value, including null
		/// strings, is stored as given.
		/// </summary>
		public int EditMode
		{
			set{_EditMode = value;}
			get{return _EditMode;}
		}
		public int ID
		{
			set{_ID = value;}
			get{return _ID;}
		}
		public int ModuleId
		{
			set{_ModuleId = value;}
			get{return _ModuleId;}
		}
		public string TableName
		{
			set{_TableName = value;}
			get{return _TableName;}
		}
		public string TableCaption
		{
			set{_TableCaption = value;}
			get{return _TableCaption;}
		}
		public string KeyField
		{
			set{_KeyField = value;}
			get{return _KeyField;}
		}
		public int FuncId
		{
			set{_FuncId = value;}
			get{return _FuncId;}
		}
		public string TableFilter
		{
			set{_TableFilter = value;}
			get{return _TableFilter;}
		}
		public string Status
		{
			set{_Status = value;}
			get{return _Status;}
		}
		public string IsCard
		{
			set{_IsCard = value;}
			get{return _IsCard;}
		}
		public string PropertyTable
		{
			set{_PropertyTable = value;}
			get{return _PropertyTable;}
		}

		/// <summary>
		/// The constructor is reachable only through Instance(). It registers the columns in the
		/// order EditMode through PropertyTable, and that order is kept in _arraylist.
		/// </summary>
		private CPara_270187()
		{
			// The inherited collections are assigned before any Add call, because every block
			// below writes into them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();	
			_list = new System.Collections.Hashtable();	
			_column_list = new System.Collections.Hashtable();	
			_arraylist = new System.Collections.ArrayList();			
			
			
			// Each block adds the same name to four collections: a ParaProperty with direction and
			// SqlDbType, the ordered list, the caption table and a CTableColumn whose type is
			// given as text.
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))	{	_arraylist.Add("EditMode");	}
			if (! _column_list.ContainsKey("EditMode"))	{   _column_list.Add("EditMode","EditMode");	}
			if (! _list.ContainsKey("EditMode"))	{	_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));	}
			
			// ID is InputOutput while all other columns are Input, so it is the only parameter
			// here whose value a command can return.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ID"))	{	_arraylist.Add("ID");	}
			if (! _column_list.ContainsKey("ID"))	{   _column_list.Add("ID","ID");	}
			if (! _list.ContainsKey("ID"))	{	_list.Add("ID",new CTableColumn("ID","","Int",2));	}
			
			_propertycollection.Add(new ParaProperty("ModuleId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ModuleId"))	{	_arraylist.Add("ModuleId");	}
			if (! _column_list.ContainsKey("ModuleId"))	{   _column_list.Add("ModuleId","模块代码");	}
			if (! _list.ContainsKey("ModuleId"))	{	_list.Add("ModuleId",new CTableColumn("ModuleId","","Int",3));	}
			
			_propertycollection.Add(new ParaProperty("TableName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("TableName"))	{	_arraylist.Add("TableName");	}
			if (! _column_list.ContainsKey("TableName"))	{   _column_list.Add("TableName","变更表");	}
			if (! _list.ContainsKey("TableName"))	{	_list.Add("TableName",new CTableColumn("TableName","","VarChar",4));	}
			
			_propertycollection.Add(new ParaProperty("TableCaption",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("TableCaption"))	{	_arraylist.Add("TableCaption");	}
			if (! _column_list.ContainsKey("TableCaption"))	{   _column_list.Add("TableCaption","表名称");	}
			if (! _list.ContainsKey("TableCaption"))	{	_list.Add("TableCaption",new CTableColumn("TableCaption","","VarChar",5));	}
			
			_propertycollection.Add(new ParaProperty("KeyField",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("KeyField"))	{	_arraylist.Add("KeyField");	}
			if (! _column_list.ContainsKey("KeyField"))	{   _column_list.Add("KeyField","自增长字段");	}
			if (! _list.ContainsKey("KeyField"))	{	_list.Add("KeyField",new CTableColumn("KeyField","","VarChar",6));	}
			
			_propertycollection.Add(new ParaProperty("FuncId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("FuncId"))	{	_arraylist.Add("FuncId");	}
			if (! _column_list.ContainsKey("FuncId"))	{   _column_list.Add("FuncId","功能接口编号");	}
			if (! _list.ContainsKey("FuncId"))	{	_list.Add("FuncId",new CTableColumn("FuncId","","Int",7));	}
			
			_propertycollection.Add(new ParaProperty("TableFilter",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("TableFilter"))	{	_arraylist.Add("TableFilter");	}
			if (! _column_list.ContainsKey("TableFilter"))	{   _column_list.Add("TableFilter","表过滤条件");	}
			if (! _list.ContainsKey("TableFilter"))	{	_list.Add("TableFilter",new CTableColumn("TableFilter","","VarChar",8));	}
			
			// The ContainsKey guards keep Hashtable.Add from throwing if a name repeats, keeping
			// the first entry. Status, like EditMode and ID, has its own name as caption.
			_propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("Status"))	{	_arraylist.Add("Status");	}
			if (! _column_list.ContainsKey("Status"))	{   _column_list.Add("Status","Status");	}
			if (! _list.ContainsKey("Status"))	{	_list.Add("Status",new CTableColumn("Status","","Char",9));	}
			
			_propertycollection.Add(new ParaProperty("IsCard",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("IsCard"))	{	_arraylist.Add("IsCard");	}
			if (! _column_list.ContainsKey("IsCard"))	{   _column_list.Add("IsCard","类型");	}
			// The CTableColumn number jumps from 9 for Status to 11 here. It follows registration
			// order but does not equal the position in _arraylist, so code should not use one for
			// the other.
			if (! _list.ContainsKey("IsCard"))	{	_list.Add("IsCard",new CTableColumn("IsCard","","Char",11));	}
			
			_propertycollection.Add(new ParaProperty("PropertyTable",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("PropertyTable"))	{	_arraylist.Add("PropertyTable");	}
			if (! _column_list.ContainsKey("PropertyTable"))	{   _column_list.Add("PropertyTable","自定义表");	}
			if (! _list.ContainsKey("PropertyTable"))	{	_list.Add("PropertyTable",new CTableColumn("PropertyTable","","VarChar",12));	}
		}
		
		/// <summary>
		/// Each call constructs and registers a new object. No instance is shared between callers.
		/// </summary>
		public static CPara_270187 Instance()
		{
			return new CPara_270187();
		}


	}

}
