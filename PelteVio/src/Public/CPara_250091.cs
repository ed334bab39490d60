/*
 * Describes one stored procedure's parameters for the EvlaRa.DataLib parameter base class. Six
 * typed properties hold input values, and the private constructor registers fifteen parameters in
 * a fixed order. For each parameter the constructor records the same name in four places: a
 * ParaProperty with its direction and SqlDbType, the ordered name list, a name-to-label table and
 * a name-to-CTableColumn table. The first six parameters are Input and match the properties. The
 * last nine use ParameterDirection.ReturnValue and have no property here. Callers get objects only
 * through Instance.
 */
using System;
using System.Data;
namespace PelteVio.Public
{
	/// <summary>
	/// 存储过程参数文件
	/// </summary>
	public class CPara_250091:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Holds the value for the ModuleID Input parameter; as an int it reads 0 until a caller
		/// sets it.
		/// </summary>
		private int _ModuleID;
		/// <summary>
		///  模块ID
		/// </summary>
		public int ModuleID
		{
			set{_ModuleID=value;}
			get{return _ModuleID;}
		}
		/// <summary>
		/// Starts as an empty string rather than null, so OpCode reads as "" if never assigned; it
		/// pairs with the only VarChar input parameter.
		/// </summary>
		private string _OpCode="";
		/// <summary>
		///  操作员
		/// </summary>
		public string OpCode
		{
			set{_OpCode=value;}
			get{return _OpCode;}
		}
		private int _CustID;
		/// <summary>
		///  客户ID
		/// </summary>
		public int CustID
		{
			set{_CustID=value;}
			get{return _CustID;}
		}
		private int _LinkerID;
		/// <summary>
		///  联系人ID
		/// </summary>
		public int LinkerID
		{
			set{_LinkerID=value;}
			get{return _LinkerID;}
		}
		private int _BoxID;
		/// <summary>
		///  箱子ID
		/// </summary>
		public int BoxID
		{
			set{_BoxID=value;}
			get{return _BoxID;}
		}
		private int _BoxType;
		/// <summary>
		///  箱子类型
		/// </summary>
		public int BoxType
		{
			set{_BoxType=value;}
			get{return _BoxType;}
		}
		/// <summary>
		/// Private, so Instance is the only way to build one. The two hashtables and the name list
		/// are created new here before any parameter is added, which is why each name's first
		/// registration passes every guard.
		/// </summary>
		private CPara_250091()
		{
			// Neither collection is declared in this class; both are fields inherited from
			// CParaBase and are filled from their own Instance factories.
			_propertycollection =EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps a parameter name to its CTableColumn and _column_list maps the same name
			// to a display label, while _arraylist keeps the names in registration order.
			_list=new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			
			// Each block follows the same four steps: add the ParaProperty, then add the name, the
			// label and the column entry only if the name is not already present. Hashtable.Add
			// throws on an existing key, so the ContainsKey checks stop a repeated name from
			// aborting construction; the ParaProperty add has no such check.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ModuleID"))
			{
			   _arraylist.Add("ModuleID");
			}
			if (!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块ID");
			}
			if (!_list.ContainsKey("ModuleID"))
			{
			    // CTableColumn receives the name, an empty string, the SqlDbType name as text
			    // ("Int" here) and a running number in registration order, from 1 for ModuleID up
			    // to 15 for TagNum.
			    _list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",1));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode"))
			{
			   _arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
			    _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",2));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("CustID"))
			{
			   _arraylist.Add("CustID");
			}
			if (!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户ID");
			}
			if (!_list.ContainsKey("CustID"))
			{
			    _list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",3));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LinkerID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("LinkerID"))
			{
			   _arraylist.Add("LinkerID");
			}
			if (!_column_list.ContainsKey("LinkerID"))
			{
				_column_list.Add("LinkerID","联系人ID");
			}
			if (!_list.ContainsKey("LinkerID"))
			{
			    _list.Add("LinkerID",new EvlaRa.DataLib.CTableColumn("LinkerID","","Int",4));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("BoxID"))
			{
			   _arraylist.Add("BoxID");
			}
			if (!_column_list.ContainsKey("BoxID"))
			{
				_column_list.Add("BoxID","箱子ID");
			}
			if (!_list.ContainsKey("BoxID"))
			{
			    _list.Add("BoxID",new EvlaRa.DataLib.CTableColumn("BoxID","","Int",5));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxType",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("BoxType"))
			{
			   _arraylist.Add("BoxType");
			}
			if (!_column_list.ContainsKey("BoxType"))
			{
				_column_list.Add("BoxType","箱子类型");
			}
			if (!_list.ContainsKey("BoxType"))
			{
			    _list.Add("BoxType",new EvlaRa.DataLib.CTableColumn("BoxType","","Int",6));
			}
			
			// From ParentID on, all nine remaining parameters use ReturnValue direction. This
			// class declares no property for them, so their values cannot be set or read through a
			// typed property here.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParentID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("ParentID"))
			{
			   _arraylist.Add("ParentID");
			}
			if (!_column_list.ContainsKey("ParentID"))
			{
				_column_list.Add("ParentID","上级箱ID");
			}
			if (!_list.ContainsKey("ParentID"))
			{
			    _list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID","","Int",7));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("BoxName"))
			{
			   _arraylist.Add("BoxName");
			}
			if (!_column_list.ContainsKey("BoxName"))
			{
				_column_list.Add("BoxName","箱子名称");
			}
			if (!_list.ContainsKey("BoxName"))
			{
			    _list.Add("BoxName",new EvlaRa.DataLib.CTableColumn("BoxName","","VarChar",8));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxValue",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("BoxValue"))
			{
			   _arraylist.Add("BoxValue");
			}
			if (!_column_list.ContainsKey("BoxValue"))
			{
				_column_list.Add("BoxValue","箱子值");
			}
			if (!_list.ContainsKey("BoxValue"))
			{
			    _list.Add("BoxValue",new EvlaRa.DataLib.CTableColumn("BoxValue","","Int",9));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Summary",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("Summary"))
			{
			   _arraylist.Add("Summary");
			}
			if (!_column_list.ContainsKey("Summary"))
			{
				_column_list.Add("Summary","备注说明");
			}
			if (!_list.ContainsKey("Summary"))
			{
			    _list.Add("Summary",new EvlaRa.DataLib.CTableColumn("Summary","","VarChar",10));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveStatusValue",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("ApproveStatusValue"))
			{
			   _arraylist.Add("ApproveStatusValue");
			}
			if (!_column_list.ContainsKey("ApproveStatusValue"))
			{
				_column_list.Add("ApproveStatusValue","审批状态值");
			}
			if (!_list.ContainsKey("ApproveStatusValue"))
			{
			    _list.Add("ApproveStatusValue",new EvlaRa.DataLib.CTableColumn("ApproveStatusValue","","VarChar",11));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecStatusValue",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("ExecStatusValue"))
			{
			   _arraylist.Add("ExecStatusValue");
			}
			if (!_column_list.ContainsKey("ExecStatusValue"))
			{
				_column_list.Add("ExecStatusValue","执行状态值");
			}
			if (!_list.ContainsKey("ExecStatusValue"))
			{
			    _list.Add("ExecStatusValue",new EvlaRa.DataLib.CTableColumn("ExecStatusValue","","VarChar",12));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ConditionSQL",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("ConditionSQL"))
			{
			   _arraylist.Add("ConditionSQL");
			}
			if (!_column_list.ContainsKey("ConditionSQL"))
			{
				_column_list.Add("ConditionSQL","SQL条件");
			}
			if (!_list.ContainsKey("ConditionSQL"))
			{
			    _list.Add("ConditionSQL",new EvlaRa.DataLib.CTableColumn("ConditionSQL","","VarChar",13));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImageIndex",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("ImageIndex"))
			{
			   _arraylist.Add("ImageIndex");
			}
			if (!_column_list.ContainsKey("ImageIndex"))
			{
				_column_list.Add("ImageIndex","图标序号");
			}
			if (!_list.ContainsKey("ImageIndex"))
			{
			    _list.Add("ImageIndex",new EvlaRa.DataLib.CTableColumn("ImageIndex","","Int",14));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TagNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("TagNum"))
			{
			   _arraylist.Add("TagNum");
			}
			if (!_column_list.ContainsKey("TagNum"))
			{
				_column_list.Add("TagNum","权限值");
			}
			if (!_list.ContainsKey("TagNum"))
			{
			    // TagNum ends the list with running number 15. No name repeats in this class, so
			    // _arraylist ends with 15 names and _list and _column_list each hold 15 keys.
			    _list.Add("TagNum",new EvlaRa.DataLib.CTableColumn("TagNum","","Int",15));
			}
		}
		/// <summary>
		/// 获取本类的实例
		/// </summary>
		/// <returns>CPara_250091</returns>
		public static CPara_250091 Instance()
		{
			// Runs the private constructor on every call, so each caller gets its own object with
			// separately built hashtables and name list.
			return new CPara_250091();
		}
	}
}
