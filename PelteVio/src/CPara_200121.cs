/*
 * Describes four integer input parameters: a bill ID, a credit ID, an operation type and a flow
 * ID. Each is held in a property and registered by the private constructor with SqlDbType.Int, a
 * caption and a column descriptor at positions 1 to 4. All four are Input only, so nothing comes
 * back through them. Instance is the only way to create one.
 */
namespace PelteVio
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Xml
		;
	using System.Web;
	using System.Collections;
	using EvlaRa.DataLib ;

	namespace Bill
	{

		public class CPara_200121 : EvlaRa.DataLib.CParaBase
		{
			/// <summary>
			/// An unset property reports 0, because an int field cannot hold null; a caller cannot
			/// tell "not set" from an explicit 0.
			/// </summary>
			private int _BillID;
			private int _CreditID;
			private int _OperateType;
			private int _FlowID;

			public int BillID
			{
				get{return this._BillID;}
				set{this._BillID=value;}
			}
			public int CreditID
			{
				get{return this._CreditID;}
				set{this._CreditID=value;}
			}
			public int OperateType
			{
				get{return this._OperateType;}
				set{this._OperateType=value;}
			}
			public int FlowID
			{
				get{return this._FlowID;}
				set{this._FlowID=value;}
			}

			//构造函数
			private CPara_200121()
			{
				_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
	
				_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
	
				_list = new System.Collections.Hashtable();
				_column_list = new System.Collections.Hashtable();
				_arraylist = new System.Collections.ArrayList();

				// 对参数进行赋值
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.Int));
				// The name is added to _arraylist first, so the list order follows the order of
				// these blocks: BillID, CreditID, OperateType, FlowID.
				if(!_arraylist.Contains("BillID"))
				{
					_arraylist.Add("BillID");
				}
				if (!_column_list.ContainsKey("BillID"))
				{
					// The second value is the display caption, which only _column_list keeps; the
					// CTableColumn below gets an empty string in its second slot.
					_column_list.Add("BillID","单证主表ID");
				}
				if (!_list.ContainsKey("BillID"))
				{
					_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",1));
				}
				
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreditID",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("CreditID"))
				{
					_arraylist.Add("CreditID");
				}
				if (!_column_list.ContainsKey("CreditID"))
				{
					_column_list.Add("CreditID","信用证ID");
				}
				if (!_list.ContainsKey("CreditID"))
				{
					_list.Add("CreditID",new EvlaRa.DataLib.CTableColumn("CreditID","","Int",2));
				}
				
				// Registered as Int like the others, so any operation type must be encoded as a
				// number.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OperateType",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("OperateType"))
				{
					_arraylist.Add("OperateType");
				}
				if (!_column_list.ContainsKey("OperateType"))
				{
					_column_list.Add("OperateType","审批类型");
				}
				if (!_list.ContainsKey("OperateType"))
				{
					_list.Add("OperateType",new EvlaRa.DataLib.CTableColumn("OperateType","","Int",3));
				}
				
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FlowID",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("FlowID"))
				{
					_arraylist.Add("FlowID");
				}
				if (!_column_list.ContainsKey("FlowID"))
				{
					_column_list.Add("FlowID","审批流程ID");
				}
				if (!_list.ContainsKey("FlowID"))
				{
					_list.Add("FlowID",new EvlaRa.DataLib.CTableColumn("FlowID","","Int",4));
				}
				
			}

			//产生实例
			public static CPara_200121 Instance()
			{
				// Returns a new object each time, with its four properties at 0 until the caller
				// sets them.
				return new CPara_200121();
			}
			

		}
	}
	
}
