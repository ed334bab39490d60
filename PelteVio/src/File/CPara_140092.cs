/*
 * Carries one Int input, DirID, for a database call; the constructor registers it under number 1
 * with its label and column entry.
 */
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.File{
public class CPara_140092:CParaBase
	{
		private int _DirID;
		private CPara_140092()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			// Add method Parameter.
			_propertycollection.Add(new ParaProperty("DirID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("DirID"))	{_arraylist.Add("DirID");}
			if (!_column_list.ContainsKey("DirID")){	_column_list.Add("DirID","目录ID");}
			if (!_list.ContainsKey("DirID"))	{_list.Add("DirID",new CTableColumn("DirID","","Int",1));}
			
		}

		public int DirID
		{
			get{return _DirID;}
			set{ _DirID = value;}
		}
		
		/// <summary>
		/// Each call builds a new instance through the private constructor, so DirID starts at 0 on
		/// every returned object.
		/// </summary>
		public static CPara_140092 Instance()
		{
		  return new CPara_140092();
		}
	}
}
