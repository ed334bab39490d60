/*
 * Declares two Input values, AuditType and BillID, which have properties, and eleven ReturnValue
 * names, which have none. The private constructor registers every name in the inherited
 * collections. AuditType is registered twice, first as Input and then as ReturnValue. The
 * duplicate guards keep only the first registration in _arraylist, _column_list and _list.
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
	public class CPara_240042 : CParaBase
	{
		/// <summary>
		/// Only AuditType and BillID have backing fields, both defaulting to 0; they match the two
		/// Input registrations.
		/// </summary>
		private int _AuditType;
		public int AuditType 
		{
			get{return _AuditType;} 
			set{_AuditType= value;}
		}

		private int _BillID;
		public int BillID 
		{
			get{return _BillID;} 
			set{_BillID= value;}
		}


		//构造函数
		private CPara_240042()
		{
			// The collections are created before the blocks below, which all add to them.
			_propertycollection = ParaPropertyCollection.Instance();
			//构造查询条件集合
			_qurycollection = CQueryParaCollection.Instance();

			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

    		#region 构造列程序

			// Each block adds a ParaProperty, then guards every list addition, because
			// Hashtable.Add throws on a duplicate key. That guard matters in this file, since one
			// name comes twice.
			_propertycollection.Add(new ParaProperty("AuditType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("AuditType"))
				_arraylist.Add("AuditType");
			if(!_column_list.ContainsKey("AuditType"))
				_column_list.Add("AuditType","审批类型号");
			if(!_list.ContainsKey("AuditType"))
				_list.Add("AuditType",new CTableColumn("AuditType","","Int",1));

			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
				_arraylist.Add("BillID");
			if(!_column_list.ContainsKey("BillID"))
				_column_list.Add("BillID","单据ID");
			if(!_list.ContainsKey("BillID"))
				_list.Add("BillID",new CTableColumn("BillID","","Int",2));

			// Every entry from here on is ReturnValue. ID maps to an empty text.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
				_arraylist.Add("ID");
			if(!_column_list.ContainsKey("ID"))
				_column_list.Add("ID","");
			if(!_list.ContainsKey("ID"))
				_list.Add("ID",new CTableColumn("ID","","Int",3));

			// AuditType already exists from the first block, so all three guards skip here.
			// _column_list keeps the first text, and _list keeps ordinal 1, not 4. Only the
			// _propertycollection.Add call runs a second time. The result is thirteen Add calls on
			// _propertycollection, twelve names in _arraylist, and ordinals 1 to 3 and 5 to 13 in
			// _list, with no entry at 4.
			_propertycollection.Add(new ParaProperty("AuditType",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("AuditType"))
				_arraylist.Add("AuditType");
			if(!_column_list.ContainsKey("AuditType"))
				_column_list.Add("AuditType","审批类型");
			if(!_list.ContainsKey("AuditType"))
				_list.Add("AuditType",new CTableColumn("AuditType","","Int",4));

			_propertycollection.Add(new ParaProperty("OperatorType",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("OperatorType"))
				_arraylist.Add("OperatorType");
			if(!_column_list.ContainsKey("OperatorType"))
				_column_list.Add("OperatorType","操作类型");
			if(!_list.ContainsKey("OperatorType"))
				_list.Add("OperatorType",new CTableColumn("OperatorType","","Int",5));

			_propertycollection.Add(new ParaProperty("Comment",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("Comment"))
				_arraylist.Add("Comment");
			if(!_column_list.ContainsKey("Comment"))
				_column_list.Add("Comment","审批内容");
			if(!_list.ContainsKey("Comment"))
				_list.Add("Comment",new CTableColumn("Comment","","VarChar",6));

			// OperatorTime is the only DateTime entry; its CTableColumn type string is "DateTime",
			// matching the SqlDbType.
			_propertycollection.Add(new ParaProperty("OperatorTime",ParameterDirection.ReturnValue,SqlDbType.DateTime));
			if(!_arraylist.Contains("OperatorTime"))
				_arraylist.Add("OperatorTime");
			if(!_column_list.ContainsKey("OperatorTime"))
				_column_list.Add("OperatorTime","操作时间");
			if(!_list.ContainsKey("OperatorTime"))
				_list.Add("OperatorTime",new CTableColumn("OperatorTime","","DateTime",7));

			_propertycollection.Add(new ParaProperty("OrganizeID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("OrganizeID"))
				_arraylist.Add("OrganizeID");
			if(!_column_list.ContainsKey("OrganizeID"))
				_column_list.Add("OrganizeID","机构ID");
			if(!_list.ContainsKey("OrganizeID"))
				_list.Add("OrganizeID",new CTableColumn("OrganizeID","","Int",8));

			_propertycollection.Add(new ParaProperty("Position",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("Position"))
				_arraylist.Add("Position");
			if(!_column_list.ContainsKey("Position"))
				_column_list.Add("Position","岗位ID");
			if(!_list.ContainsKey("Position"))
				_list.Add("Position",new CTableColumn("Position","","Int",9));

			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode","操作人");
			if(!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",10));

			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName"))
				_arraylist.Add("OpName");
			if(!_column_list.ContainsKey("OpName"))
				_column_list.Add("OpName","操作人姓名");
			if(!_list.ContainsKey("OpName"))
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",11));

			_propertycollection.Add(new ParaProperty("OperatorName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("OperatorName"))
				_arraylist.Add("OperatorName");
			if(!_column_list.ContainsKey("OperatorName"))
				_column_list.Add("OperatorName","审批名称");
			if(!_list.ContainsKey("OperatorName"))
				_list.Add("OperatorName",new CTableColumn("OperatorName","","VarChar",12));


			#endregion
		}
	
		#region 自定义方法

		/// <summary>
		/// 加一实例化方法
		/// </summary>
		/// <returns></returns>
		public static CPara_240042 Instance()
		{
			// A new instance is returned each time, with the duplicate handling above repeated on
			// every construction.
			return new CPara_240042();
		}
		#endregion
	}
}
