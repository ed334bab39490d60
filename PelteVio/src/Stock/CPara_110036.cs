/*
 * Packages an operation type and a bill ID as two integer input parameters, registered in the
 * private constructor with the collections inherited from CParaBase. Objects come only from
 * Instance, which builds a new one on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Stock
{
	public class CPara_110036 : CParaBase
	{
		private int _OperateType;
		private int _BillID;

		/// <summary>操作类型</summary>
		public int OperateType
		{
			get{return _OperateType;}
			set{_OperateType=value;}
		}

		/// <summary>ID</summary>
		public int BillID
		{
			get{return _BillID;}
			set{_BillID=value;}
		}

		/// <summary>
		/// Each parameter is added once to the property collection and then, behind Contains
		/// checks, to the name list, the label table and the column table, so the four stay aligned
		/// by name. The ordinals run 1 for OperateType and 2 for BillID.
		/// </summary>
		private CPara_110036()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("OperateType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("OperateType"))
				_arraylist.Add("OperateType");
			if(!this._column_list.ContainsKey("OperateType"))
				_column_list.Add("OperateType","操作类型");
			if(!_list.ContainsKey("OperateType"))
				_list.Add("OperateType",new CTableColumn(@"OperateType","",@"Int",1));

			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
				_arraylist.Add("BillID");
			if(!this._column_list.ContainsKey("BillID"))
				_column_list.Add("BillID","ID");
			if(!_list.ContainsKey("BillID"))
				_list.Add("BillID",new CTableColumn(@"BillID","",@"Int",2));

		}
		public static CPara_110036 Instance()	
		{
			return new CPara_110036();
		}
	}

}
