/*
 * Defines two integer input parameters, MaterialModiID and OperateType. The private constructor
 * registers them in the same four inherited collections as the sibling parameter classes, with
 * column ordinals 1 and 2 in block order. Callers get a new object from Instance and then set the
 * properties.
 */
using System;
using EvlaRa.DataLib;
using System.Data;

namespace PelteVio.Material
{
	public class CPara_220020:EvlaRa.DataLib.CParaBase
	{
		private int _MaterialModiID;
		public int MaterialModiID
		{
			get
			{
				return _MaterialModiID;
			}
			set
			{
				_MaterialModiID=value;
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
		private CPara_220020() 
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// This constructor adds nothing to _qurycollection; only the property collection and
			// the three name-keyed collections receive entries.
			_propertycollection.Add(new ParaProperty("MaterialModiID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("MaterialModiID"))
			{
				_arraylist.Add("MaterialModiID");
			}
			 			if(!_column_list.ContainsKey("MaterialModiID"))
			{
				_column_list.Add("MaterialModiID", "料件更新ID"); 
			}
			if(!_list.ContainsKey("MaterialModiID"))
			{
				 				_list.Add("MaterialModiID",new CTableColumn("MaterialModiID","","Int",1));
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
		}
		/// <summary>
		/// Creates a new object per call, so values set on one instance never show up on another.
		/// </summary>
		public static CPara_220020 Instance()
		{
			return new CPara_220020();
		}
	}
}
