/*
 * Carries the inputs for getting a string of child directory IDs under one parent directory.
 * ParentID is registered as an Int input and ChildIDs as a VarChar InputOutput parameter, numbered
 * 1 and 2.
 */
using System.Data;
using EvlaRa.DataLib;
/* content: 得到子目录ID串
 */
namespace PelteVio.File{
public class CPara_140085:CParaBase
	{
		private int _ParentID;
		/// <summary>
		/// ChildIDs starts as an empty string, not null, so reading the property before anything
		/// assigns it gives an empty string.
		/// </summary>
		private string _ChildIDs="";
		private CPara_140085()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			// Add method Parameter.
			_propertycollection.Add(new ParaProperty("ParentID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ParentID"))	{_arraylist.Add("ParentID");}
			if (!_column_list.ContainsKey("ParentID")){	_column_list.Add("ParentID","父目录ID");}
			if (!_list.ContainsKey("ParentID"))	{_list.Add("ParentID",new CTableColumn("ParentID","","Int",1));}
			
			// Because this is an InputOutput parameter in ADO.NET terms, the stored procedure can
			// hand a value back through it as well as read the one passed in.
			_propertycollection.Add(new ParaProperty("ChildIDs",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("ChildIDs"))	{_arraylist.Add("ChildIDs");}
			if (!_column_list.ContainsKey("ChildIDs")){	_column_list.Add("ChildIDs","子目录ID串");}
			if (!_list.ContainsKey("ChildIDs"))	{_list.Add("ChildIDs",new CTableColumn("ChildIDs","","VarChar",2));}
			
		}

		public int ParentID
		{
			get{return _ParentID;}
			set{ _ParentID = value;}
		}

		public string ChildIDs
		{
			get{return _ChildIDs;}
			set{ _ChildIDs = value;}
		}
		
		public static CPara_140085 Instance()
		{
		  return new CPara_140085();
		}
	}
}
