/*
 * Describes one fixed set of thirteen named columns in four parallel structures, all reached
 * through the fields it inherits from CParaBase. Each column goes into the property collection as
 * an Int or VarChar ParaProperty with ParameterDirection.ReturnValue, into an ordered name list,
 * into a name-to-caption table and into a name-to-CTableColumn table. The private constructor
 * creates the collections and then runs Initial, and the static Instance method is the only way to
 * obtain an object. Every call to Instance builds and fills a new object.
 */
using System;
using EvlaRa.DataLib;

namespace PelteVio.Audit	
{
	/// <summary>
	/// Declares no fields or properties of its own, so callers only read the inherited collections
	/// that Initial fills.
	/// </summary>
	public class CPara_240005:CParaBase
	{		
		/// <summary>
		/// 初始化方法，在构建方法中调用
		/// </summary>		
		private void Initial()
		{			
			// Every column repeats the same four steps: add a ParaProperty, append the name to
			// _arraylist, add a caption to _column_list and add a CTableColumn to _list. The order
			// of the blocks fixes the order of names in _arraylist.
			_propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			// ArrayList.Contains compares with Equals, so a name that is already listed is not
			// appended a second time and each name appears once.
			if (!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}		
			// Hashtable.Add throws ArgumentException when the key already exists. The ContainsKey
			// check skips the call instead, so the first caption stored for a name is kept.
			if (!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID", "类型ID");
			}
			if (!this._list.ContainsKey("ID"))
			{
				// The second CTableColumn argument is empty for every column in this class. The
				// trailing number goes up by one per block, from 1 here to 13 for CustOpCodeName,
				// and matches the block's place in _arraylist.
				this._list.Add("ID", new CTableColumn("ID","","Int",1));
			}			
			// SqlDbType.VarChar here, and the "VarChar" type string in the matching CTableColumn,
			// must be changed together, because the two tables are filled separately.
			_propertycollection.Add(new ParaProperty("AuditName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("AuditName"))
			{
				this._arraylist.Add("AuditName");
			}		
			if (!this._column_list.ContainsKey("AuditName"))
			{
				this._column_list.Add("AuditName", "类型名称");
			}
			if (!this._list.ContainsKey("AuditName"))
			{
				this._list.Add("AuditName", new CTableColumn("AuditName","","VarChar",2));
			}			
			_propertycollection.Add(new ParaProperty("ModuleID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("ModuleID"))
			{
				this._arraylist.Add("ModuleID");
			}		
			if (!this._column_list.ContainsKey("ModuleID"))
			{
				this._column_list.Add("ModuleID", "功能ID");
			}
			if (!this._list.ContainsKey("ModuleID"))
			{
				this._list.Add("ModuleID", new CTableColumn("ModuleID","","Int",3));
			}			
			_propertycollection.Add(new ParaProperty("QueryID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("QueryID"))
			{
				this._arraylist.Add("QueryID");
			}		
			if (!this._column_list.ContainsKey("QueryID"))
			{
				this._column_list.Add("QueryID", "查接接口ID");
			}
			if (!this._list.ContainsKey("QueryID"))
			{
				this._list.Add("QueryID", new CTableColumn("QueryID","","Int",4));
			}			
			_propertycollection.Add(new ParaProperty("QueryTableName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("QueryTableName"))
			{
				this._arraylist.Add("QueryTableName");
			}		
			if (!this._column_list.ContainsKey("QueryTableName"))
			{
				this._column_list.Add("QueryTableName", "查询视图名");
			}
			if (!this._list.ContainsKey("QueryTableName"))
			{
				this._list.Add("QueryTableName", new CTableColumn("QueryTableName","","VarChar",5));
			}			
			_propertycollection.Add(new ParaProperty("QueryBillIDName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("QueryBillIDName"))
			{
				this._arraylist.Add("QueryBillIDName");
			}		
			if (!this._column_list.ContainsKey("QueryBillIDName"))
			{
				this._column_list.Add("QueryBillIDName", "查询主单ID");
			}
			if (!this._list.ContainsKey("QueryBillIDName"))
			{
				this._list.Add("QueryBillIDName", new CTableColumn("QueryBillIDName","","VarChar",6));
			}			
			_propertycollection.Add(new ParaProperty("TableName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("TableName"))
			{
				this._arraylist.Add("TableName");
			}		
			if (!this._column_list.ContainsKey("TableName"))
			{
				this._column_list.Add("TableName", "更新表名");
			}
			if (!this._list.ContainsKey("TableName"))
			{
				this._list.Add("TableName", new CTableColumn("TableName","","VarChar",7));
			}			
			_propertycollection.Add(new ParaProperty("BillIDName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("BillIDName"))
			{
				this._arraylist.Add("BillIDName");
			}		
			if (!this._column_list.ContainsKey("BillIDName"))
			{
				this._column_list.Add("BillIDName", "ID字段名");
			}
			if (!this._list.ContainsKey("BillIDName"))
			{
				this._list.Add("BillIDName", new CTableColumn("BillIDName","","VarChar",8));
			}			
			_propertycollection.Add(new ParaProperty("ApproveFlowName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("ApproveFlowName"))
			{
				this._arraylist.Add("ApproveFlowName");
			}		
			if (!this._column_list.ContainsKey("ApproveFlowName"))
			{
				this._column_list.Add("ApproveFlowName", "审批状态字段");
			}
			if (!this._list.ContainsKey("ApproveFlowName"))
			{
				this._list.Add("ApproveFlowName", new CTableColumn("ApproveFlowName","","VarChar",9));
			}			
			_propertycollection.Add(new ParaProperty("ApproveLevelName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("ApproveLevelName"))
			{
				this._arraylist.Add("ApproveLevelName");
			}		
			if (!this._column_list.ContainsKey("ApproveLevelName"))
			{
				this._column_list.Add("ApproveLevelName", "审批级别字段");
			}
			if (!this._list.ContainsKey("ApproveLevelName"))
			{
				this._list.Add("ApproveLevelName", new CTableColumn("ApproveLevelName","","VarChar",10));
			}			
			_propertycollection.Add(new ParaProperty("ApproveStatusName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("ApproveStatusName"))
			{
				this._arraylist.Add("ApproveStatusName");
			}		
			if (!this._column_list.ContainsKey("ApproveStatusName"))
			{
				this._column_list.Add("ApproveStatusName", "审批状态字段");
			}
			if (!this._list.ContainsKey("ApproveStatusName"))
			{
				this._list.Add("ApproveStatusName", new CTableColumn("ApproveStatusName","","VarChar",11));
			}			
			_propertycollection.Add(new ParaProperty("ExecStatusName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("ExecStatusName"))
			{
				this._arraylist.Add("ExecStatusName");
			}		
			if (!this._column_list.ContainsKey("ExecStatusName"))
			{
				this._column_list.Add("ExecStatusName", "执行状态字段");
			}
			if (!this._list.ContainsKey("ExecStatusName"))
			{
				this._list.Add("ExecStatusName", new CTableColumn("ExecStatusName","","VarChar",12));
			}			
			_propertycollection.Add(new ParaProperty("CustOpCodeName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("CustOpCodeName"))
			{
				this._arraylist.Add("CustOpCodeName");
			}		
			if (!this._column_list.ContainsKey("CustOpCodeName"))
			{
				this._column_list.Add("CustOpCodeName", "业务员字段");
			}
			if (!this._list.ContainsKey("CustOpCodeName"))
			{
				// This is the last of the thirteen positions. A new column added after it would
				// take 14 to keep the numbering in step with _arraylist.
				this._list.Add("CustOpCodeName", new CTableColumn("CustOpCodeName","","VarChar",13));
			}
		}	
		/// <summary>
		/// 构造方法
		/// </summary>
		private CPara_240005()
		{		
			// The property and query collections are assigned first because Initial adds to them.
			// If they were null, the first Add would throw NullReferenceException.
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();

			// All three containers must exist before Initial runs, because each block calls
			// Contains or ContainsKey on them first.
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			// Initial runs last, once every field it touches has been set.
			Initial();
		}		
		/// <summary>
		/// 构建方法实例
		/// </summary>
		/// <returns></returns>
		public static CPara_240005 Instance()
		{
			// A new object is created each time and nothing is cached, so callers that need the
			// same filled collections must keep the returned reference.
			CPara_240005 objInstance;
			objInstance = new CPara_240005();
			return objInstance;
		}
	}
}
