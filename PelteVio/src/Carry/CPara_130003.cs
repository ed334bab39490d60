/*
 * Carries a record ID, an OperatorType code and an ErrorNo string. Each is registered in the
 * CParaBase collections in the same four steps as the other parameter classes: ParaProperty,
 * ordered name, caption and CTableColumn. ErrorNo is the one InputOutput parameter, so a command
 * built from this object can return a value through it as well as send one. Nothing is added to
 * _qurycollection.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Carry
{
	/// <version>v2.7.2009.1026</version>
	public class CPara_130003:EvlaRa.DataLib.CParaBase
	{
		#region		变量定义
		/// <summary>
		/// id
		/// </summary>
		private int _ID;
		/// <summary>
		/// 1确认 2作废
		/// </summary>
		private int _OperatorType;
		/// <summary>
		/// 提单编号
		/// </summary>
		private string _ErrorNo="";
		#endregion

		#region		公共属性服务

		public int ID
		{
			set{_ID = value;} 
			get{return _ID;}
		}

		/// <summary>
		/// There is no range check, so any int is stored even though the field summary lists only
		/// the codes 1 and 2.
		/// </summary>
		public int OperatorType
		{
			set{_OperatorType = value;} 
			get{return _OperatorType;}
		}

		public string ErrorNo
		{
			set{_ErrorNo = value;} 
			get{return _ErrorNo;}
		}
		#endregion

		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_130003()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// ID is a plain Input here, unlike the classes that register it as InputOutput, and
			// its caption is the bare name.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));			if (!_arraylist.Contains("ID")){_arraylist.Add("ID");}			if (!_column_list.ContainsKey("ID")){_column_list.Add("ID","ID");}			if (!_list.ContainsKey("ID")){_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OperatorType",ParameterDirection.Input,SqlDbType.Int));			if (!_arraylist.Contains("OperatorType")){_arraylist.Add("OperatorType");}			if (!_column_list.ContainsKey("OperatorType")){_column_list.Add("OperatorType","操作类型");}			if (!_list.ContainsKey("OperatorType")){_list.Add("OperatorType",new EvlaRa.DataLib.CTableColumn("OperatorType","","Int",2));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ErrorNo",ParameterDirection.InputOutput,SqlDbType.VarChar));			if (!_arraylist.Contains("ErrorNo")){_arraylist.Add("ErrorNo");}			if (!_column_list.ContainsKey("ErrorNo")){_column_list.Add("ErrorNo","单据编号");}			if (!_list.ContainsKey("ErrorNo")){_list.Add("ErrorNo",new EvlaRa.DataLib.CTableColumn("ErrorNo","","VarChar",3));}
		}
		/// <summary>
		/// 实例化对象
		/// </summary>
		public static CPara_130003 Instance()
		{
			// Each call yields a new object with zero ID and OperatorType and an empty ErrorNo.
			return new CPara_130003();
		}
	}
}
