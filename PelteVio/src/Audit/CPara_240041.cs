/*
 * Holds the five Input values AuditType, AuditFlowID, OperatorType, BillID and OpCode. Each value
 * has a property and a matching registration in the inherited collections. The private constructor
 * builds those collections, then adds each name with its SqlDbType and a CTableColumn ordinal from
 * 1 to 5. Objects come only from Instance().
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
	public class CPara_240041 : CParaBase
	{
		/// <summary>
		/// The int fields default to 0 and _OpCode to "", so a value that is never set is sent as
		/// that default rather than null.
		/// </summary>
		private int _AuditType;
		public int AuditType 
		{
			get{return _AuditType;} 
			set{_AuditType= value;}
		}

		private int _AuditFlowID;
		public int AuditFlowID 
		{
			get{return _AuditFlowID;} 
			set{_AuditFlowID= value;}
		}

		private int _OperatorType;
		public int OperatorType 
		{
			get{return _OperatorType;} 
			set{_OperatorType= value;}
		}

		private int _BillID;
		public int BillID 
		{
			get{return _BillID;} 
			set{_BillID= value;}
		}

		private string _OpCode="";
		public string OpCode 
		{
			get{return _OpCode;} 
			set{_OpCode= value;}
		}


		//构造函数
		private CPara_240041()
		{
			// Every registration block below writes into these collections, so they must be
			// assigned first.
			_propertycollection = ParaPropertyCollection.Instance();
			//构造查询条件集合
			_qurycollection = CQueryParaCollection.Instance();

			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

    		#region 构造列程序

			// Each block adds a ParaProperty, then the name to _arraylist, a text to _column_list
			// and a CTableColumn to _list. Each Hashtable.Add is guarded because it throws on a
			// key that already exists.
			_propertycollection.Add(new ParaProperty("AuditType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("AuditType"))
				_arraylist.Add("AuditType");
			if(!_column_list.ContainsKey("AuditType"))
				_column_list.Add("AuditType","审批类型");
			if(!_list.ContainsKey("AuditType"))
				_list.Add("AuditType",new CTableColumn("AuditType","","Int",1));

			_propertycollection.Add(new ParaProperty("AuditFlowID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("AuditFlowID"))
				_arraylist.Add("AuditFlowID");
			if(!_column_list.ContainsKey("AuditFlowID"))
				_column_list.Add("AuditFlowID","流程ID");
			if(!_list.ContainsKey("AuditFlowID"))
				_list.Add("AuditFlowID",new CTableColumn("AuditFlowID","","Int",2));

			_propertycollection.Add(new ParaProperty("OperatorType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("OperatorType"))
				_arraylist.Add("OperatorType");
			if(!_column_list.ContainsKey("OperatorType"))
				_column_list.Add("OperatorType","操作类型");
			if(!_list.ContainsKey("OperatorType"))
				_list.Add("OperatorType",new CTableColumn("OperatorType","","Int",3));

			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
				_arraylist.Add("BillID");
			if(!_column_list.ContainsKey("BillID"))
				_column_list.Add("BillID","单据ID");
			if(!_list.ContainsKey("BillID"))
				_list.Add("BillID",new CTableColumn("BillID","","Int",4));

			// OpCode is the only VarChar parameter here; the others are Int.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode","操作员");
			if(!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",5));

			#endregion
		}
	
		#region 自定义方法

		/// <summary>
		/// 加一实例化方法
		/// </summary>
		/// <returns></returns>
		public static CPara_240041 Instance()
		{
			// Each call runs the private constructor and returns a separate, fully registered
			// object.
			return new CPara_240041();
		}
		#endregion
	}
}
