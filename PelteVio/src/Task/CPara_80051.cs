/*
 * Holds three input parameters, a bill ID, an operation type and the name of the person who made a
 * change, and registers them in the CParaBase collections in the same four-way pattern used for
 * the task parameters. Instance is the only way to create one, and it returns a fresh object each
 * time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Task 
{

	//CPara_80051
	public class CPara_80051:CParaBase
	{
		/// <summary>
		/// The label text registered for BillID is the caption from this field comment.
		/// </summary>
		private int _BillID = 0;				//采购单ID     int
		private int _OperateType = 0;				//操作类型     int
		private string _ChOpName = "";				//变更人     varchar(32)

		/// <summary>
		/// The constructor registers BillID, OperateType and ChOpName with positions 1, 2 and 3, in
		/// that order.
		/// </summary>
		private CPara_80051()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();


			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BillID")) { _arraylist.Add("BillID"); }
			if(!_column_list.ContainsKey("BillID")) { _column_list.Add("BillID","采购单ID"); }
			if(!_list.ContainsKey("BillID")) { _list.Add("BillID",new CTableColumn("BillID","","Int",1)); } 

			_propertycollection.Add(new ParaProperty("OperateType",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("OperateType")) { _arraylist.Add("OperateType"); }
			if(!_column_list.ContainsKey("OperateType")) { _column_list.Add("OperateType","操作类型"); }
			if(!_list.ContainsKey("OperateType")) { _list.Add("OperateType",new CTableColumn("OperateType","","Int",2)); } 

			// The only string parameter here; its column is varchar(32), and the property does not
			// check length.
			_propertycollection.Add(new ParaProperty("ChOpName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ChOpName")) { _arraylist.Add("ChOpName"); }
			if(!_column_list.ContainsKey("ChOpName")) { _column_list.Add("ChOpName","变更人"); }
			if(!_list.ContainsKey("ChOpName")) { _list.Add("ChOpName",new CTableColumn("ChOpName","","VarChar",3)); } 
		}

	
		/// <summary>
		/// A new object each call, with all three values at their defaults (0, 0 and the empty
		/// string).
		/// </summary>
		public static CPara_80051 Instance()
		{
			return new CPara_80051();
		}

		public int BillID
		{
			get
			{
				return _BillID;
			}
			set
			{
				_BillID = value;
			}
		}
	
		public int OperateType
		{
			get
			{
				return _OperateType;
			}
			set
			{
				_OperateType = value;
			}
		}
	
		public string ChOpName
		{
			get
			{
				return _ChOpName;
			}
			set
			{
				_ChOpName = value;
			}
		}
	}
	

}
