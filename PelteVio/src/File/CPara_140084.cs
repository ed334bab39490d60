/*
 * Carries a child and a parent directory ID, both plain Int inputs, for one database call. The
 * constructor registers ChildID first and ParentID second, so their order numbers are 1 and 2, and
 * the same order holds in _arraylist.
 */
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.File{
public class CPara_140084:CParaBase
	{
		private int _ChildID;
		private int _ParentID;
		private CPara_140084()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			// Add method Parameter.
			_propertycollection.Add(new ParaProperty("ChildID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ChildID"))	{_arraylist.Add("ChildID");}
			if (!_column_list.ContainsKey("ChildID")){	_column_list.Add("ChildID","子目录ID");}
			if (!_list.ContainsKey("ChildID"))	{_list.Add("ChildID",new CTableColumn("ChildID","","Int",1));}
			
			_propertycollection.Add(new ParaProperty("ParentID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ParentID"))	{_arraylist.Add("ParentID");}
			if (!_column_list.ContainsKey("ParentID")){	_column_list.Add("ParentID","父目录ID");}
			if (!_list.ContainsKey("ParentID"))	{_list.Add("ParentID",new CTableColumn("ParentID","","Int",2));}
			
		}

		public int ChildID
		{
			get{return _ChildID;}
			set{ _ChildID = value;}
		}

		public int ParentID
		{
			get{return _ParentID;}
			set{ _ParentID = value;}
		}
		
		/// <summary>
		/// Each call returns a new instance with freshly created lists, so values set on one
		/// instance are never seen by another and two callers do not share parameter values.
		/// </summary>
		public static CPara_140084 Instance()
		{
		  return new CPara_140084();
		}
	}
}
