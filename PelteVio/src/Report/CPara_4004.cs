/*
 * Builds the parameter description for adding a custom report template. It registers thirteen
 * named values and exposes one property per value to carry its data. The private constructor runs
 * a fixed four-step block for each name, in a fixed order. Each block adds a ParaProperty with its
 * SQL type and direction, then appends the name to an ordered list. It also maps the name to a
 * display label and maps the name to a CTableColumn. Callers obtain objects only through
 * Instance(), and each call builds a fresh object with its own Hashtables and ArrayList.
 */
using System;
using System.Collections;

namespace PelteVio.Report
{
	/// <summary>
	///自定义报表模板-增加
	/// </summary>
	public class CPara_4004:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Private, so code outside the class can get an object only through Instance(). The
		/// registration blocks below run once per object, and their order is the order the names
		/// land in _arraylist.
		/// </summary>
		private CPara_4004()
		{
			// These two come from the library's own Instance() factories, while the three
			// containers below are always created new here, so no two CPara_4004 objects share a
			// Hashtable or ArrayList.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			// ArrayList keeps insertion order, while Hashtable enumeration order is not defined.
			// _arraylist is therefore the only container here that records the sequence EditMode,
			// GUID, ReportType and so on.
			_arraylist=new ArrayList();

			// Every parameter repeats the same four steps: register a ParaProperty with its
			// SqlDbType and ParameterDirection, add the name to _arraylist, add a label to
			// _column_list, and add a CTableColumn to _list. A new parameter needs all four, and
			// its name must be spelled the same in each.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// The collections are new and every name in this constructor is distinct, so these
			// checks never skip an entry here. They matter if a name is repeated: Hashtable.Add
			// throws ArgumentException on a duplicate key, and the guard turns a second add into a
			// no-op.
			if(!_arraylist.Contains("EditMode"))_arraylist.Add("EditMode");
			if(!_column_list.ContainsKey("EditMode"))_column_list.Add("EditMode","EditMode");
			// The third argument is a type-name string that matches the SqlDbType given to the
			// ParaProperty two lines up (Int here). Every block in this class keeps the two in
			// step.
			if(!_list.ContainsKey("EditMode"))_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GUID"))_arraylist.Add("GUID");
			// The label stored under a name may differ from the name itself. GUID maps to a
			// Chinese caption, while EditMode maps to itself.
			if(!_column_list.ContainsKey("GUID"))_column_list.Add("GUID","模板ID");
			if(!_list.ContainsKey("GUID"))_list.Add("GUID",new EvlaRa.DataLib.CTableColumn("GUID","","VarChar",2));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReportType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("ReportType"))_arraylist.Add("ReportType");
			if(!_column_list.ContainsKey("ReportType"))_column_list.Add("ReportType","报表类型");
			if(!_list.ContainsKey("ReportType"))_list.Add("ReportType",new EvlaRa.DataLib.CTableColumn("ReportType","","Char",3));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReportName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("ReportName"))_arraylist.Add("ReportName");
			if(!_column_list.ContainsKey("ReportName"))_column_list.Add("ReportName","报表名称");
			if(!_list.ContainsKey("ReportName"))_list.Add("ReportName",new EvlaRa.DataLib.CTableColumn("ReportName","","VarChar",4));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CatalogID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CatalogID"))_arraylist.Add("CatalogID");
			if(!_column_list.ContainsKey("CatalogID"))_column_list.Add("CatalogID","功能ID");
			if(!_list.ContainsKey("CatalogID"))_list.Add("CatalogID",new EvlaRa.DataLib.CTableColumn("CatalogID","","Int",5));
			// Version is one of only two InputOutput parameters in this class, ReportID being the
			// other. Under ADO.NET this means its value is sent in and the command may also write
			// a value back.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Version",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("Version"))_arraylist.Add("Version");
			if(!_column_list.ContainsKey("Version"))_column_list.Add("Version","版本号");
			if(!_list.ContainsKey("Version"))_list.Add("Version",new EvlaRa.DataLib.CTableColumn("Version","","Int",6));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Password",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Password"))_arraylist.Add("Password");
			if(!_column_list.ContainsKey("Password"))_column_list.Add("Password","访问密码");
			if(!_list.ContainsKey("Password"))_list.Add("Password",new EvlaRa.DataLib.CTableColumn("Password","","VarChar",8));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Filter",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Filter"))_arraylist.Add("Filter");
			if(!_column_list.ContainsKey("Filter"))_column_list.Add("Filter","过滤条件");
			if(!_list.ContainsKey("Filter"))_list.Add("Filter",new EvlaRa.DataLib.CTableColumn("Filter","","VarChar",9));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))_arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode"))_column_list.Add("OpCode","操作人");
			if(!_list.ContainsKey("OpCode"))_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",9));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReportGroup",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("ReportGroup"))_arraylist.Add("ReportGroup");
			if(!_column_list.ContainsKey("ReportGroup"))_column_list.Add("ReportGroup","分组名称");
			if(!_list.ContainsKey("ReportGroup"))_list.Add("ReportGroup",new EvlaRa.DataLib.CTableColumn("ReportGroup","","VarChar",10));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))_arraylist.Add("SortID");
			if(!_column_list.ContainsKey("SortID"))_column_list.Add("SortID","SortID");
			if(!_list.ContainsKey("SortID"))_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",11));
			// ReportID is registered as InputOutput, so a value can come back from the command
			// after an add. A fresh object sends 0 because _ReportID starts at the int default.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReportID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ReportID"))_arraylist.Add("ReportID");
			if(!_column_list.ContainsKey("ReportID"))_column_list.Add("ReportID","ID");
			if(!_list.ContainsKey("ReportID"))_list.Add("ReportID",new EvlaRa.DataLib.CTableColumn("ReportID","","Int",12));
			// The name is registered in lowercase, spelled exactly like the public property
			// usecondition below.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("usecondition",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("usecondition"))_arraylist.Add("usecondition");
			if(!_column_list.ContainsKey("usecondition"))_column_list.Add("usecondition","使用条件");
			if(!_list.ContainsKey("usecondition"))_list.Add("usecondition",new EvlaRa.DataLib.CTableColumn("usecondition","","VarChar",13));
		}
		/// <summary>
		/// Int backing fields start at 0, so EditMode, CatalogID, Version, SortID and ReportID read
		/// 0 until they are set.
		/// </summary>
		int _EditMode;
		/// <summary>
		/// String fields start as "" rather than null, so a getter returns "" unless a caller
		/// explicitly assigns null.
		/// </summary>
		string _GUID="";
		string _ReportType="";
		string _ReportName="";
		int _CatalogID;
		int _Version;
		string _Password="";
		string _Filter="";
		string _OpCode="";
		string _ReportGroup="";
		int _SortID;
		int _ReportID;
		string _usecondition="";
	
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		public string GUID
		{
			get
			{
				return this._GUID;
			}
			set
			{
				this._GUID = value;
			}
		}
		public string ReportType
		{
			get{return _ReportType;}
			set{_ReportType=value;}
		}
		public string ReportName
		{
			get{return _ReportName;}
			set{_ReportName=value;}
		}
		public int CatalogID
		{
			get{return _CatalogID;}
			set{_CatalogID=value;}
		}
		public int Version
		{
			get{return _Version;}
			set{_Version=value;}
		}
		public string Password
		{
			get{return _Password;}
			set{_Password=value;}
		}
		public string Filter
		{
			get{return _Filter;}
			set{_Filter=value;}
		}
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}
		public string ReportGroup
		{
			get{return _ReportGroup;}
			set{_ReportGroup=value;}
		}
		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}
		public int ReportID
		{
			get{return _ReportID;}
			set{_ReportID=value;}
		}
		public string usecondition
		{
			get{return _usecondition;}
			set{_usecondition=value;}
		}
	
		/// <summary>
		/// Each call runs the private constructor in full, so each call pays for all thirteen
		/// registration blocks and returns an independent object.
		/// </summary>
		public static CPara_4004 Instance()
		{return new CPara_4004();}
	}
}
