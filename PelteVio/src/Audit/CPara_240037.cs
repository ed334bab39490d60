/*
 * Registers seven parameter names but keeps a value only for ExecType, the one Input entry.
 * ModuleID, ExecName, DetailQueryID, DetailBillIDName, DetailIDName and DetailGoodsCodeName are
 * marked ReturnValue and have no property in this class. The private constructor sets up the
 * inherited collections, then adds each name to all of them with CTableColumn ordinals 1 to 7.
 * Instance() is the only way to create an object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
namespace PelteVio.Audit
{
	/// <summary>
	/// 功能ID参数类.
	/// @date:2012-08-20
	/// </summary>
	public class CPara_240037 : CParaBase
	{
		/// <summary>
		/// Until it is set, ExecType is 0, and that is the value this object carries.
		/// </summary>
		private int _ExecType;
		public int ExecType 
		{
			get{return _ExecType;} 
			set{_ExecType= value;}
		}


		//构造函数
		private CPara_240037()
		{
			// All five collections have to exist before the blocks below add to them.
			_propertycollection = ParaPropertyCollection.Instance();
			//构造查询条件集合
			_qurycollection = CQueryParaCollection.Instance();

			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

    		#region 构造列程序

			// Every block registers a ParaProperty and then guards each list addition, because
			// Hashtable.Add throws on a duplicate key and ArrayList would keep a second copy.
			_propertycollection.Add(new ParaProperty("ExecType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ExecType"))
				_arraylist.Add("ExecType");
			if(!_column_list.ContainsKey("ExecType"))
				_column_list.Add("ExecType","执行类型");
			if(!_list.ContainsKey("ExecType"))
				_list.Add("ExecType",new CTableColumn("ExecType","","Int",1));

			// From here to the end every entry is ReturnValue, and none of these six names has a
			// matching property here.
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
				_arraylist.Add("ModuleID");
			if(!_column_list.ContainsKey("ModuleID"))
				_column_list.Add("ModuleID","功能ID");
			if(!_list.ContainsKey("ModuleID"))
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",2));

			// VarChar entries get only a name, a direction and a type; no length is passed to
			// ParaProperty or CTableColumn.
			_propertycollection.Add(new ParaProperty("ExecName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("ExecName"))
				_arraylist.Add("ExecName");
			if(!_column_list.ContainsKey("ExecName"))
				_column_list.Add("ExecName","名称");
			if(!_list.ContainsKey("ExecName"))
				_list.Add("ExecName",new CTableColumn("ExecName","","VarChar",3));

			_propertycollection.Add(new ParaProperty("DetailQueryID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("DetailQueryID"))
				_arraylist.Add("DetailQueryID");
			if(!_column_list.ContainsKey("DetailQueryID"))
				_column_list.Add("DetailQueryID","明细查询接口");
			if(!_list.ContainsKey("DetailQueryID"))
				_list.Add("DetailQueryID",new CTableColumn("DetailQueryID","","Int",4));

			_propertycollection.Add(new ParaProperty("DetailBillIDName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("DetailBillIDName"))
				_arraylist.Add("DetailBillIDName");
			if(!_column_list.ContainsKey("DetailBillIDName"))
				_column_list.Add("DetailBillIDName","明细单据ID字段名");
			if(!_list.ContainsKey("DetailBillIDName"))
				_list.Add("DetailBillIDName",new CTableColumn("DetailBillIDName","","VarChar",5));

			_propertycollection.Add(new ParaProperty("DetailIDName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("DetailIDName"))
				_arraylist.Add("DetailIDName");
			if(!_column_list.ContainsKey("DetailIDName"))
				_column_list.Add("DetailIDName","明细ID字段名");
			if(!_list.ContainsKey("DetailIDName"))
				_list.Add("DetailIDName",new CTableColumn("DetailIDName","","VarChar",6));

			_propertycollection.Add(new ParaProperty("DetailGoodsCodeName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("DetailGoodsCodeName"))
				_arraylist.Add("DetailGoodsCodeName");
			if(!_column_list.ContainsKey("DetailGoodsCodeName"))
				_column_list.Add("DetailGoodsCodeName","明细产品编码定段");
			if(!_list.ContainsKey("DetailGoodsCodeName"))
				_list.Add("DetailGoodsCodeName",new CTableColumn("DetailGoodsCodeName","","VarChar",7));

			#endregion
		}
	
		#region 自定义方法

		/// <summary>
		/// 加一实例化方法
		/// </summary>
		/// <returns></returns>
		public static CPara_240037 Instance()
		{
			// A new object is returned on every call; nothing is cached.
			return new CPara_240037();
		}
		#endregion
	}
}
