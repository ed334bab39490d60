/*
 * Declares the parameter layout for ten columns, each backed by a property on this class. The
 * private constructor registers every column as a ParaProperty with direction and SqlDbType, as a
 * name in an ordered list, as a caption in a name-keyed table and as a numbered CTableColumn, all
 * in collections inherited from CParaBase. Instance() returns a new, fully registered object per
 * call. Two of the columns, IsVisible and IsCheck, are single characters.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
	//==========================================================
	//	参数集合-270188	单据抬头变更字段详细表
	//==========================================================
	public class CPara_270188:CParaBase
	{
		private int _EditMode;	
		private int _ID;	
		private int _ModuleId;	
		private int _CtrlId;	
		private string _TableName="";	
		private string _FieldName="";	
		private string _FieldDesc="";	
		/// <summary>
		/// These two flags default to the character '0', not to the char default '\0'. They are
		/// registered as SqlDbType.Char below.
		/// </summary>
		private char _IsVisible= '0';	
		private char _IsCheck= '0';	
		private int _SortId;	
		
		/// <summary>
		/// Each property only reads or writes its field. The registered collections hold names and
		/// types, not these values.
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
		public int CtrlId
		{
			set{_CtrlId = value;}
			get{return _CtrlId;}
		}
		public string TableName
		{
			set{_TableName = value;}
			get{return _TableName;}
		}
		public string FieldName
		{
			set{_FieldName = value;}
			get{return _FieldName;}
		}
		public string FieldDesc
		{
			set{_FieldDesc = value;}
			get{return _FieldDesc;}
		}
		public char IsVisible
		{
			set{_IsVisible = value;}
			get{return _IsVisible;}
		}
		public char IsCheck
		{
			set{_IsCheck = value;}
			get{return _IsCheck;}
		}
		public int SortId
		{
			set{_SortId = value;}
			get{return _SortId;}
		}

		/// <summary>
		/// The constructor is private so that Instance() is the only way in. It registers the
		/// columns in a fixed order that _arraylist preserves.
		/// </summary>
		private CPara_270188()
		{
			// The collections are assigned first because each registration block adds to them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();	
			_list = new System.Collections.Hashtable();	
			_column_list = new System.Collections.Hashtable();	
			_arraylist = new System.Collections.ArrayList();			
			
			
			// Each block adds one name to all four collections. The ContainsKey checks stop
			// Hashtable.Add from throwing on a repeated key, keeping the first entry.
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))	{	_arraylist.Add("EditMode");	}
			if (! _column_list.ContainsKey("EditMode"))	{   _column_list.Add("EditMode","EditMode");	}
			if (! _list.ContainsKey("EditMode"))	{	_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));	}
			
			// ID is the only InputOutput parameter here, and every other column is Input.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ID"))	{	_arraylist.Add("ID");	}
			if (! _column_list.ContainsKey("ID"))	{   _column_list.Add("ID","ID");	}
			if (! _list.ContainsKey("ID"))	{	_list.Add("ID",new CTableColumn("ID","","Int",2));	}
			
			_propertycollection.Add(new ParaProperty("ModuleId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ModuleId"))	{	_arraylist.Add("ModuleId");	}
			if (! _column_list.ContainsKey("ModuleId"))	{   _column_list.Add("ModuleId","模块代码");	}
			if (! _list.ContainsKey("ModuleId"))	{	_list.Add("ModuleId",new CTableColumn("ModuleId","","Int",3));	}
			
			_propertycollection.Add(new ParaProperty("CtrlId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("CtrlId"))	{	_arraylist.Add("CtrlId");	}
			// CtrlId is given the same caption text as BIllID in CPara_270186.
			if (! _column_list.ContainsKey("CtrlId"))	{   _column_list.Add("CtrlId","主表ID");	}
			if (! _list.ContainsKey("CtrlId"))	{	_list.Add("CtrlId",new CTableColumn("CtrlId","","Int",4));	}
			
			_propertycollection.Add(new ParaProperty("TableName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("TableName"))	{	_arraylist.Add("TableName");	}
			if (! _column_list.ContainsKey("TableName"))	{   _column_list.Add("TableName","表名称");	}
			if (! _list.ContainsKey("TableName"))	{	_list.Add("TableName",new CTableColumn("TableName","","VarChar",5));	}
			
			_propertycollection.Add(new ParaProperty("FieldName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("FieldName"))	{	_arraylist.Add("FieldName");	}
			if (! _column_list.ContainsKey("FieldName"))	{   _column_list.Add("FieldName","字段名称");	}
			if (! _list.ContainsKey("FieldName"))	{	_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",6));	}
			
			_propertycollection.Add(new ParaProperty("FieldDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("FieldDesc"))	{	_arraylist.Add("FieldDesc");	}
			if (! _column_list.ContainsKey("FieldDesc"))	{   _column_list.Add("FieldDesc","字段标题");	}
			if (! _list.ContainsKey("FieldDesc"))	{	_list.Add("FieldDesc",new CTableColumn("FieldDesc","","VarChar",7));	}
			
			// IsVisible and IsCheck are typed as char properties and SqlDbType.Char parameters,
			// and their CTableColumn type text is "Char".
			_propertycollection.Add(new ParaProperty("IsVisible",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("IsVisible"))	{	_arraylist.Add("IsVisible");	}
			if (! _column_list.ContainsKey("IsVisible"))	{   _column_list.Add("IsVisible","是否显示");	}
			if (! _list.ContainsKey("IsVisible"))	{	_list.Add("IsVisible",new CTableColumn("IsVisible","","Char",8));	}
			
			_propertycollection.Add(new ParaProperty("IsCheck",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("IsCheck"))	{	_arraylist.Add("IsCheck");	}
			if (! _column_list.ContainsKey("IsCheck"))	{   _column_list.Add("IsCheck","是否比较");	}
			if (! _list.ContainsKey("IsCheck"))	{	_list.Add("IsCheck",new CTableColumn("IsCheck","","Char",9));	}
			
			_propertycollection.Add(new ParaProperty("SortId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SortId"))	{	_arraylist.Add("SortId");	}
			if (! _column_list.ContainsKey("SortId"))	{   _column_list.Add("SortId","顺序号");	}
			// In this set the CTableColumn numbers run 1 to 10 without gaps, one per column in
			// registration order.
			if (! _list.ContainsKey("SortId"))	{	_list.Add("SortId",new CTableColumn("SortId","","Int",10));	}
		}
		
		/// <summary>
		/// A new object is built and registered on every call, so callers never share property
		/// values or collections through this method.
		/// </summary>
		public static CPara_270188 Instance()
		{
			return new CPara_270188();
		}


	}

}
