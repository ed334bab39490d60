/*
 * Builds the parameter description for a permission-template detail record with four fields:
 * DetailID, TempletID, ModuleID and Purviews. Unlike most of its neighbours it has no EditMode.
 * The private constructor registers each field as a typed ParaProperty, an ordered name in
 * _arraylist, a caption in _column_list and a positioned CTableColumn in _list. Instance creates
 * the object, and callers then set the properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
namespace PelteVio.Global
{
	public class CPara_3046: EvlaRa.DataLib.CParaBase
	{
		//属性（Property）
		//DetailID,自增ID
		//TempletID,权限模板ID
		//ModuleID,所属DLL的ID
		//Purviews,权限
		#region "DetailID"
		//int
		private int _DetailID;
		public int DetailID
		{
			get { return _DetailID; }
			set { _DetailID = value; }
		}
		#endregion "DetailID"
		#region "TempletID"
		//int
		private int _TempletID;
		public int TempletID
		{
			get { return _TempletID; }
			set { _TempletID = value; }
		}
		#endregion "TempletID"
		#region "ModuleID"
		//int
		private int _ModuleID;
		public int ModuleID
		{
			get { return _ModuleID; }
			set { _ModuleID = value; }
		}
		#endregion "ModuleID"
		#region "Purviews"
		//char
		private string _Purviews = "";
		/// <summary>
		/// Purviews is stored as a string but registered below with SqlDbType.Char. Its default is
		/// an empty string.
		/// </summary>
		public string Purviews
		{
			get { return _Purviews; }
			set { _Purviews = value; }
		}
		#endregion "Purviews"
		//构造函数
		private CPara_3046()
		{
			// Each object gets its own new name lists before the four fields are registered.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			//DetailID,自增ID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DetailID", ParameterDirection.InputOutput,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("DetailID"))
			{
				// DetailID comes first and is the only InputOutput parameter, so a value set by
				// the command can be read back after execution.
				_arraylist.Add("DetailID");
			}
			if(!_column_list.ContainsKey("DetailID"))
			{
				_column_list.Add("DetailID","自增ID");
			}
			if(!_list.ContainsKey("DetailID"))
			{
				_list.Add("DetailID",new EvlaRa.DataLib.CTableColumn("DetailID","","Int",1));
			}
			//TempletID,权限模板ID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TempletID", ParameterDirection.Input,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("TempletID"))
			{
				_arraylist.Add("TempletID");
			}
			if(!_column_list.ContainsKey("TempletID"))
			{
				_column_list.Add("TempletID","权限模板ID");
			}
			if(!_list.ContainsKey("TempletID"))
			{
				_list.Add("TempletID",new EvlaRa.DataLib.CTableColumn("TempletID","","Int",2));
			}
			//ModuleID,所属DLL的ID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID", ParameterDirection.Input,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","所属DLL的ID");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
			}
			//Purviews,权限
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Purviews", ParameterDirection.Input,SqlDbType.Char));
			//列头按顺序插入
			if(!_arraylist.Contains("Purviews"))
			{
				_arraylist.Add("Purviews");
			}
			if(!_column_list.ContainsKey("Purviews"))
			{
				_column_list.Add("Purviews","权限");
			}
			if(!_list.ContainsKey("Purviews"))
			{
				// Positions run 1 to 4 in the same order the names enter _arraylist, with Purviews
				// last.
				_list.Add("Purviews",new EvlaRa.DataLib.CTableColumn("Purviews","","Char",4));
			}
		}
		/// <summary>
		/// Creates a new object on each call.
		/// </summary>
		public static CPara_3046 Instance()
		{
			CPara_3046 _CPara_3046=new CPara_3046();
			return _CPara_3046;
		}
	}
}
