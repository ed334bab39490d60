/*
 * Defines two integer input parameters for one database command. The private constructor registers
 * each in the inherited property, order, text and column collections, and Instance returns a new
 * object per call.
 */
using System;
using EvlaRa.DataLib;
using System.Data;

namespace PelteVio.Material
{
	public class CPara_220019:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Both values default to 0 when unset, since their integer fields have no initializers.
		/// </summary>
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
		private int _MaterialID;
		public int MaterialID
		{
			get
			{
				return _MaterialID;
			}
			set
			{
				_MaterialID=value;
			}
		}
		private CPara_220019() 
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// Registration order puts OperateType first in _arraylist with column ordinal 1, and
			// MaterialID second with ordinal 2. Swapping the blocks would change the list order,
			// though the ordinals are literals in each block.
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
				 				_list.Add("OperateType",new CTableColumn("OperateType","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("MaterialID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("MaterialID"))
			{
				_arraylist.Add("MaterialID");
			}
			 			if(!_column_list.ContainsKey("MaterialID"))
			{
				_column_list.Add("MaterialID", "料件ID"); 
			}
			if(!_list.ContainsKey("MaterialID"))
			{
				 				_list.Add("MaterialID",new CTableColumn("MaterialID","","Int",2));
			}
		}
		public static CPara_220019 Instance()
		{
			return new CPara_220019();
		}
	}
}
