/*
 * Carries the four inputs ID, DirID, UseInChild and EditMode for one database call. The private
 * constructor can be reached only through Instance. For each parameter it fills four collections:
 * a typed input entry in _propertycollection, the name in the ordered _arraylist, a label in
 * _column_list and a CTableColumn numbered 1 to 4 in _list. Each Instance call returns a separate
 * object with its own lists.
 */
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.File{
public class CPara_140081:CParaBase
	{
		private int _ID;
		private int _DirID;
		/// <summary>
		/// UseInChild starts as an empty string rather than null, and it is registered below as
		/// SqlDbType.Char even though the property is a string.
		/// </summary>
		private string _UseInChild="";
		private int _EditMode;
		private CPara_140081()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			// Add method Parameter.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ID"))	{_arraylist.Add("ID");}
			if (!_column_list.ContainsKey("ID")){	_column_list.Add("ID","ID");}
			if (!_list.ContainsKey("ID"))	{_list.Add("ID",new CTableColumn("ID","","Int",1));}
			
			_propertycollection.Add(new ParaProperty("DirID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("DirID"))	{_arraylist.Add("DirID");}
			if (!_column_list.ContainsKey("DirID")){	_column_list.Add("DirID","文件夹ID");}
			if (!_list.ContainsKey("DirID"))	{_list.Add("DirID",new CTableColumn("DirID","","Int",2));}
			
			_propertycollection.Add(new ParaProperty("UseInChild",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("UseInChild"))	{_arraylist.Add("UseInChild");}
			if (!_column_list.ContainsKey("UseInChild")){	_column_list.Add("UseInChild","应用到子文件夹");}
			// The type name passed to CTableColumn is the text "Char", which matches the SqlDbType
			// in the line above; the two are kept in step by hand for every parameter.
			if (!_list.ContainsKey("UseInChild"))	{_list.Add("UseInChild",new CTableColumn("UseInChild","","Char",3));}
			
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))	{_arraylist.Add("EditMode");}
			if (!_column_list.ContainsKey("EditMode")){	_column_list.Add("EditMode","EditMode");}
			if (!_list.ContainsKey("EditMode"))	{_list.Add("EditMode",new CTableColumn("EditMode","","Int",4));}
			
		}

		public int ID
		{
			get{return _ID;}
			set{ _ID = value;}
		}

		public int DirID
		{
			get{return _DirID;}
			set{ _DirID = value;}
		}

		public string UseInChild
		{
			get{return _UseInChild;}
			set{ _UseInChild = value;}
		}

		public int EditMode
		{
			get{return _EditMode;}
			set{ _EditMode = value;}
		}
		
		public static CPara_140081 Instance()
		{
		  return new CPara_140081();
		}
	}
}
