/*
 * Holds the two integer inputs AID and OnlyDir for one database call. Its constructor registers
 * each of them, in order, as an Int input parameter, together with a display label and a column
 * entry numbered 1 and 2.
 */
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.File{
public class CPara_140080:CParaBase
	{
		private int _AID;
		private int _OnlyDir;
		private CPara_140080()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			// Add method Parameter.
			_propertycollection.Add(new ParaProperty("AID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("AID"))	{_arraylist.Add("AID");}
			if (!_column_list.ContainsKey("AID")){	_column_list.Add("AID","要检查的节点的ID");}
			// The last CTableColumn argument numbers the parameters by registration order, so AID
			// is 1 and OnlyDir is 2, and a new parameter would take the next number.
			if (!_list.ContainsKey("AID"))	{_list.Add("AID",new CTableColumn("AID","","Int",1));}
			
			_propertycollection.Add(new ParaProperty("OnlyDir",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("OnlyDir"))	{_arraylist.Add("OnlyDir");}
			if (!_column_list.ContainsKey("OnlyDir")){	_column_list.Add("OnlyDir","只判断文件夹");}
			if (!_list.ContainsKey("OnlyDir"))	{_list.Add("OnlyDir",new CTableColumn("OnlyDir","","Int",2));}
			
		}

		public int AID
		{
			get{return _AID;}
			set{ _AID = value;}
		}

		public int OnlyDir
		{
			get{return _OnlyDir;}
			set{ _OnlyDir = value;}
		}
		
		public static CPara_140080 Instance()
		{
		  return new CPara_140080();
		}
	}
}
