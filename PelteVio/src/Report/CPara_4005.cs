/*
 * Describes the parameters for another report template operation, using the same four-step
 * registration pattern as the other parameter classes in this folder. It registers twelve names,
 * and every one of them uses ParameterDirection.Input, so none is marked to carry a value back.
 * Compared with the thirteen-name set, this set adds ModuleID and CustID. It has no GUID, SortID
 * or usecondition, and ReportID and Version are plain inputs. Most labels in _column_list are the
 * bare name, and only ReportName, ReportGroup and CustID get a Chinese caption. Objects come only
 * from Instance(), one fresh set of containers per call.
 */
using System;
using System.Collections;
namespace PelteVio.Report
{
	/// <summary>
	///自定义报表模板-增加
	/// </summary>
	public class CPara_4005:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Private constructor, so Instance() is the only way in. The order of the blocks fixes the
		/// order of names in _arraylist, starting EditMode, ReportID, ReportType.
		/// </summary>
		private CPara_4005()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			// The Hashtables and ArrayList are always new per object. The ParaPropertyCollection
			// and CQueryParaCollection come from their own factories.
			_arraylist=new ArrayList();

			// Each block registers a ParaProperty, then appends to _arraylist, then adds a label
			// and a CTableColumn under the same key. A name added to one step but not the others
			// leaves the four collections out of step.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// With fresh collections and distinct names these guards never fire here. They keep
			// Hashtable.Add from throwing ArgumentException if a name is ever repeated.
			if(!_arraylist.Contains("EditMode"))_arraylist.Add("EditMode");
			if(!_column_list.ContainsKey("EditMode"))_column_list.Add("EditMode","EditMode");
			if(!_list.ContainsKey("EditMode"))_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			// ReportID is Input in this class, so a value is only sent and is not marked to be
			// written back. The caller must set it before use, or it goes out as 0.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReportID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ReportID"))_arraylist.Add("ReportID");
			// Here the label is the name itself. Only ReportName, ReportGroup and CustID below
			// carry a separate caption.
			if(!_column_list.ContainsKey("ReportID"))_column_list.Add("ReportID","ReportID");
			if(!_list.ContainsKey("ReportID"))_list.Add("ReportID",new EvlaRa.DataLib.CTableColumn("ReportID","","Int",2));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReportType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("ReportType"))_arraylist.Add("ReportType");
			if(!_column_list.ContainsKey("ReportType"))_column_list.Add("ReportType","ReportType");
			if(!_list.ContainsKey("ReportType"))_list.Add("ReportType",new EvlaRa.DataLib.CTableColumn("ReportType","","Char",3));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReportName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("ReportName"))_arraylist.Add("ReportName");
			if(!_column_list.ContainsKey("ReportName"))_column_list.Add("ReportName","报表名称");
			if(!_list.ContainsKey("ReportName"))_list.Add("ReportName",new EvlaRa.DataLib.CTableColumn("ReportName","","VarChar",4));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CatalogID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CatalogID"))_arraylist.Add("CatalogID");
			if(!_column_list.ContainsKey("CatalogID"))_column_list.Add("CatalogID","CatalogID");
			if(!_list.ContainsKey("CatalogID"))_list.Add("CatalogID",new EvlaRa.DataLib.CTableColumn("CatalogID","","Int",5));
			// ModuleID and CustID appear only in this class's parameter set.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))_arraylist.Add("ModuleID");
			if(!_column_list.ContainsKey("ModuleID"))_column_list.Add("ModuleID","ModuleID");
			if(!_list.ContainsKey("ModuleID"))_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",6));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Version",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("Version"))_arraylist.Add("Version");
			if(!_column_list.ContainsKey("Version"))_column_list.Add("Version","Version");
			if(!_list.ContainsKey("Version"))_list.Add("Version",new EvlaRa.DataLib.CTableColumn("Version","","Int",7));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Password",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Password"))_arraylist.Add("Password");
			if(!_column_list.ContainsKey("Password"))_column_list.Add("Password","Password");
			if(!_list.ContainsKey("Password"))_list.Add("Password",new EvlaRa.DataLib.CTableColumn("Password","","VarChar",8));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Filter",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Filter"))_arraylist.Add("Filter");
			if(!_column_list.ContainsKey("Filter"))_column_list.Add("Filter","Filter");
			if(!_list.ContainsKey("Filter"))_list.Add("Filter",new EvlaRa.DataLib.CTableColumn("Filter","","VarChar",9));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))_arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode"))_column_list.Add("OpCode","OpCode");
			if(!_list.ContainsKey("OpCode"))_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",10));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReportGroup",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("ReportGroup"))_arraylist.Add("ReportGroup");
			if(!_column_list.ContainsKey("ReportGroup"))_column_list.Add("ReportGroup","分组名称");
			if(!_list.ContainsKey("ReportGroup"))_list.Add("ReportGroup",new EvlaRa.DataLib.CTableColumn("ReportGroup","","VarChar",11));
			// CustID is the last block, so it ends _arraylist. Its type string "Int" matches its
			// SqlDbType.Int, as in every other block.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))_arraylist.Add("CustID");
			if(!_column_list.ContainsKey("CustID"))_column_list.Add("CustID","客户ID");
			if(!_list.ContainsKey("CustID"))_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",12));
		}
		/// <summary>
		/// Backing fields: the ints default to 0 and the strings start at "", so an unset property
		/// never reads null.
		/// </summary>
		int _EditMode;
		int _ReportID;
		string _ReportType="";
		string _ReportName="";
		int _CatalogID;
		int _ModuleID;
		int _Version;
		string _Password="";
		string _Filter="";
		string _OpCode="";
		string _ReportGroup="";
		int _CustID;
	
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		public int ReportID
		{
			get{return _ReportID;}
			set{_ReportID=value;}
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
		public int ModuleID
		{
			get{return _ModuleID;}
			set{_ModuleID=value;}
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
		public int CustID
		{
			get{return _CustID;}
			set{_CustID=value;}
		}
	
		/// <summary>
		/// Each call returns a new object with its own containers and freshly run registration.
		/// </summary>
		public static CPara_4005 Instance()
		{return new CPara_4005();}
	}
}
