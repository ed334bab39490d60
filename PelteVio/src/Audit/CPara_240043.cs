/*
 * Carries three values: ModuleID and BoxType as Int Input parameters, and ApproveStatusValue as a
 * VarChar InputOutput parameter. Each has a property. The private constructor registers them in
 * the inherited collections, and Instance() is the only way to create an object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
namespace PelteVio.Audit
{
	/// <summary>
	/// 功能ID参数类.
	/// @date:2012-08-21
	/// </summary>
	public class CPara_240043 : CParaBase
	{
		/// <summary>
		/// ApproveStatusValue starts as "". It is the one InputOutput entry here.
		/// </summary>
		private string _ApproveStatusValue="";
		public string ApproveStatusValue 
		{
			get{return _ApproveStatusValue;} 
			set{_ApproveStatusValue= value;}
		}

		private int _ModuleID;
		public int ModuleID 
		{
			get{return _ModuleID;} 
			set{_ModuleID= value;}
		}

		private int _BoxType;
		public int BoxType 
		{
			get{return _BoxType;} 
			set{_BoxType = value;}
		}

		//构造函数
		/// <summary>
		/// 主调用函数：审批状态转换函数
		/// </summary>
		private CPara_240043()
		{
			// These collections must be assigned before the registration blocks below write into
			// them.
			_propertycollection = ParaPropertyCollection.Instance();
			//构造查询条件集合
			_qurycollection = CQueryParaCollection.Instance();

			// Each object has its own Hashtables and ArrayList.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

    		#region 构造列程序

			// Ordinals follow registration order, not property order: ModuleID is 1, BoxType 2 and
			// ApproveStatusValue 3, though ApproveStatusValue is declared first. All three map to
			// an empty text in _column_list.
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
				_arraylist.Add("ModuleID");
			if(!_column_list.ContainsKey("ModuleID"))
				_column_list.Add("ModuleID","");
			if(!_list.ContainsKey("ModuleID"))
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",1));

			_propertycollection.Add(new ParaProperty("BoxType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BoxType"))
				_arraylist.Add("BoxType");
			if(!_column_list.ContainsKey("BoxType"))
				_column_list.Add("BoxType","");
			if(!_list.ContainsKey("BoxType"))
				_list.Add("BoxType",new CTableColumn("BoxType","","Int",2));

			_propertycollection.Add(new ParaProperty("ApproveStatusValue",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if(!_arraylist.Contains("ApproveStatusValue"))
				_arraylist.Add("ApproveStatusValue");
			if(!_column_list.ContainsKey("ApproveStatusValue"))
				_column_list.Add("ApproveStatusValue","");
			if(!_list.ContainsKey("ApproveStatusValue"))
				_list.Add("ApproveStatusValue",new CTableColumn("ApproveStatusValue","","VarChar",3));
			
			#endregion
		}
	
		#region 自定义方法

		/// <summary>
		///  加一实例化方法
		/// </summary>
		/// <returns></returns>
		public static CPara_240043 Instance()
		{
			// Each call creates and registers a new object.
			return new CPara_240043();
		}
		#endregion
	}
}
