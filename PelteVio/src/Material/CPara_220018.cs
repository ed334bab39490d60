/*
 * Carries three input parameters for one database command: a text value, MaterialIDs, and two
 * integers. Properties hold the values, and the private constructor registers each name in the
 * inherited property collection, the ordered name list, the text table and the column table.
 * Instance builds a new object on each call.
 */
using System;
using EvlaRa.DataLib;
using System.Data;

namespace PelteVio.Material
{
	public class CPara_220018:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// MaterialIDs is a single VarChar string, not a collection, so how several values are
		/// arranged inside it is left to the caller. It defaults to the empty string.
		/// </summary>
		private string _MaterialIDs = "";
		public string MaterialIDs
		{
			get
			{
				return _MaterialIDs;
			}
			set
			{
				_MaterialIDs=value;
			}
		}
		private int _OperateType;
		public int OperateType
		{
			get
			{
				return _OperateType;
			}
			set
			{
				_OperateType=value;
			}
		}
		private int _ParentID;
		public int ParentID
		{
			get
			{
				return _ParentID;
			}
			set
			{
				_ParentID=value;
			}
		}
		private CPara_220018() 
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("MaterialIDs",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("MaterialIDs"))
			{
				_arraylist.Add("MaterialIDs");
			}
			 			if(!_column_list.ContainsKey("MaterialIDs"))
			{
				_column_list.Add("MaterialIDs", "料件ID串"); 
			}
			if(!_list.ContainsKey("MaterialIDs"))
			{
				 				_list.Add("MaterialIDs",new CTableColumn("MaterialIDs","","VarChar",1));
			}
			_propertycollection.Add(new ParaProperty("OperateType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("OperateType"))
			{
				_arraylist.Add("OperateType");
			}
			 			if(!_column_list.ContainsKey("OperateType"))
			{
				_column_list.Add("OperateType", "操作类型"); 
			}
			if(!_list.ContainsKey("OperateType"))
			{
				 				_list.Add("OperateType",new CTableColumn("OperateType","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ParentID"))
			{
				_arraylist.Add("ParentID");
			}
			 			if(!_column_list.ContainsKey("ParentID"))
			{
				_column_list.Add("ParentID", "目录ID"); 
			}
			if(!_list.ContainsKey("ParentID"))
			{
				 				// The column ordinals here run 1, 2, 3 in block order, so each one
				 				// matches the name's position in _arraylist.
				 				_list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
			}
		}
		public static CPara_220018 Instance()
		{
			return new CPara_220018();
		}
	}
}
