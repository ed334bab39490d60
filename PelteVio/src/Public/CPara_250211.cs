/*
 * Defines two VarChar input parameters, DestFields and DestTables, held as strings that start
 * empty. Instance() is the only way to build one. Its private constructor creates new collections,
 * then registers each name with a ParaProperty, a place in _arraylist, a caption and a
 * CTableColumn with ordinal 1 or 2. No query parameter is added.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;
namespace PelteVio.Public
{
	#region CPara_250211
	//++++++++++++++生成类CPara_250211的代码 Begin++++++++++++++++++++
	public class CPara_250211 : CParaBase
	{
		#region 属性定义
		private string _DestFields = "";
		public string DestFields
		{
			set{ _DestFields = value;}
			get{return _DestFields;}
		}
		private string _DestTables = "";
		public string DestTables
		{
			set{ _DestTables = value;}
			get{return _DestTables;}
		}
		#endregion
		//return new CPara_250211
		public static CPara_250211 Instance()
		{
			return new CPara_250211();
		}
		/// <summary>
		/// Each registered name matches a property name above, so renaming one means changing the
		/// property and every string in its block.
		/// </summary>
		private CPara_250211()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			//添加参数_DestFields
			_propertycollection.Add(new ParaProperty("DestFields",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DestFields"))
			{
				_arraylist.Add("DestFields");
			}
			if(!_column_list.ContainsKey("DestFields"))
			{
				_column_list.Add("DestFields","目标字段列表");
			}
			if(!_list.ContainsKey("DestFields"))
			{
				_list.Add("DestFields",new CTableColumn("DestFields","","VarChar",1));
			}
			//添加参数_DestTables
			_propertycollection.Add(new ParaProperty("DestTables",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DestTables"))
			{
				_arraylist.Add("DestTables");
			}
			if(!_column_list.ContainsKey("DestTables"))
			{
				_column_list.Add("DestTables","目标自定义");
			}
			if(!_list.ContainsKey("DestTables"))
			{
				_list.Add("DestTables",new CTableColumn("DestTables","","VarChar",2));
			}
		}
	}
	//--------生成类CPara_250211的代码 End--------------------

	#endregion
}
