/*
 * Builds the parameter description linking a file GUID to a table, with only two input fields:
 * TableID and FileGUID. There is no EditMode and no InputOutput parameter. The private constructor
 * registers both fields in the same four lookups used elsewhere, and Instance creates the object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
namespace PelteVio.Global
{
	//文件GUID和数据存储表关联
	public class CPara_3051: EvlaRa.DataLib.CParaBase
	{
		//属性（Property）
		//TableID,表ID
		//FileGUID,GUID
		#region "TableID"
		//int
		private int _TableID;
		public int TableID
		{
			get { return _TableID; }
			set { _TableID = value; }
		}
		#endregion "TableID"
		#region "FileGUID"
		//char
		private string _FileGUID = "";
		/// <summary>
		/// The GUID is held as a string, defaulting to empty. It is registered below as
		/// SqlDbType.Char.
		/// </summary>
		public string FileGUID
		{
			get { return _FileGUID; }
			set { _FileGUID = value; }
		}
		#endregion "FileGUID"
		//构造函数
		private CPara_3051()
		{
			// The three name lists are created fresh for this object.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			//TableID,表ID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TableID", ParameterDirection.Input,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("TableID"))
			{
				// TableID is first in _arraylist, giving it position 1.
				_arraylist.Add("TableID");
			}
			if(!_column_list.ContainsKey("TableID"))
			{
				_column_list.Add("TableID","表ID");
			}
			if(!_list.ContainsKey("TableID"))
			{
				_list.Add("TableID",new EvlaRa.DataLib.CTableColumn("TableID","","Int",1));
			}
			//FileGUID,GUID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FileGUID", ParameterDirection.Input,SqlDbType.Char));
			//列头按顺序插入
			if(!_arraylist.Contains("FileGUID"))
			{
				_arraylist.Add("FileGUID");
			}
			if(!_column_list.ContainsKey("FileGUID"))
			{
				_column_list.Add("FileGUID","GUID");
			}
			if(!_list.ContainsKey("FileGUID"))
			{
				// FileGUID is numbered 2, following TableID's 1.
				_list.Add("FileGUID",new EvlaRa.DataLib.CTableColumn("FileGUID","","Char",2));
			}
		}
		/// <summary>
		/// Returns a new object on each call.
		/// </summary>
		public static CPara_3051 Instance()
		{
			CPara_3051 _CPara_3051=new CPara_3051();
			return _CPara_3051;
		}
	}
}
