/*
 * Carries the inputs for getting a directory's full path. The directory ID is an Int input
 * numbered 1, and Path is a VarChar InputOutput parameter numbered 2, through which the procedure
 * can return the path.
 */
using System.Data;
using EvlaRa.DataLib;
/* content: 得到目录完整地址
 */
namespace PelteVio.File{
public class CPara_140088:CParaBase
	{
		private int _ID;
		/// <summary>
		/// Path starts as an empty string, so reading it before any assignment gives an empty
		/// string rather than null.
		/// </summary>
		private string _Path="";
		private CPara_140088()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			// Add method Parameter.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ID"))	{_arraylist.Add("ID");}
			if (!_column_list.ContainsKey("ID")){	_column_list.Add("ID","目录ID");}
			if (!_list.ContainsKey("ID"))	{_list.Add("ID",new CTableColumn("ID","","Int",1));}
			
			_propertycollection.Add(new ParaProperty("Path",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("Path"))	{_arraylist.Add("Path");}
			if (!_column_list.ContainsKey("Path")){	_column_list.Add("Path","路径");}
			if (!_list.ContainsKey("Path"))	{_list.Add("Path",new CTableColumn("Path","","VarChar",2));}
			
		}

		public int ID
		{
			get{return _ID;}
			set{ _ID = value;}
		}

		public string Path
		{
			get{return _Path;}
			set{ _Path = value;}
		}
		
		public static CPara_140088 Instance()
		{
		  // Every call creates a new instance, and the private constructor leaves no other way to
		  // build one.
		  return new CPara_140088();
		}
	}
}
