/*
 * Describes the columns behind one lookup: AuditType as an Int ParaProperty with
 * ParameterDirection.Input, then FlowID, FlowName, AuditType, Memo, LimitsType and LimitsID with
 * ParameterDirection.ReturnValue. The private constructor creates the inherited containers and
 * runs Initial, and Instance returns a new filled object on every call. AuditType is handled
 * twice, so the property collection gets two AuditType entries while the name list and both tables
 * keep a single entry.
 */
using System;
using EvlaRa.DataLib;

namespace PelteVio.Audit	
{
	public class CPara_240006:CParaBase
	{
		/// <summary>
		/// Holds the value for the AuditType property. Initial never reads it, so it stays 0 until
		/// a caller sets it.
		/// </summary>
		private int _AuditType;
	
		public int AuditType 
		{
			get{ return _AuditType;}
			set{_AuditType= value;}
		}
		/// <summary>
		/// 初始化方法，在构建方法中调用
		/// </summary>		
		private void Initial()
		{			
			// This is the only Input entry. The columns that follow are declared as ReturnValue.
			_propertycollection.Add(new ParaProperty("AuditType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("AuditType"))
			{
				this._arraylist.Add("AuditType");
			}		
			if (!this._column_list.ContainsKey("AuditType"))
			{
				this._column_list.Add("AuditType", "审批类型");
			}
			if (!this._list.ContainsKey("AuditType"))
			{
				this._list.Add("AuditType", new CTableColumn("AuditType","","Int",1));
			}			
			_propertycollection.Add(new ParaProperty("FlowID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("FlowID"))
			{
				this._arraylist.Add("FlowID");
			}		
			if (!this._column_list.ContainsKey("FlowID"))
			{
				this._column_list.Add("FlowID", "流程ID");
			}
			if (!this._list.ContainsKey("FlowID"))
			{
				this._list.Add("FlowID", new CTableColumn("FlowID","","Int",2));
			}			
			_propertycollection.Add(new ParaProperty("FlowName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("FlowName"))
			{
				this._arraylist.Add("FlowName");
			}		
			if (!this._column_list.ContainsKey("FlowName"))
			{
				this._column_list.Add("FlowName", "流程名称");
			}
			if (!this._list.ContainsKey("FlowName"))
			{
				this._list.Add("FlowName", new CTableColumn("FlowName","","VarChar",3));
			}			
			// The second AuditType block adds a ReturnValue ParaProperty. Its _arraylist,
			// _column_list and _list guards all find "AuditType" already present from the first
			// block, so only the property and query collections change here.
			_propertycollection.Add(new ParaProperty("AuditType", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			// Only this column is added to _qurycollection, as a CQueryShowPara built from a
			// CTableColumn that carries DictAuditType and position 4.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("AuditType","DictAuditType","Int",4)));
			if (!this._arraylist.Contains("AuditType"))
			{
				this._arraylist.Add("AuditType");
			}		
			if (!this._column_list.ContainsKey("AuditType"))
			{
				this._column_list.Add("AuditType", "审批类型");
			}
			if (!this._list.ContainsKey("AuditType"))
			{
				// This add is skipped because the key was stored at position 1 with an empty
				// second argument. _list therefore keeps that first column and not this
				// DictAuditType one.
				this._list.Add("AuditType", new CTableColumn("AuditType","DictAuditType","Int",4));
			}			
			_propertycollection.Add(new ParaProperty("Memo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("Memo"))
			{
				this._arraylist.Add("Memo");
			}		
			if (!this._column_list.ContainsKey("Memo"))
			{
				this._column_list.Add("Memo", "备注");
			}
			if (!this._list.ContainsKey("Memo"))
			{
				this._list.Add("Memo", new CTableColumn("Memo","","VarChar",5));
			}			
			_propertycollection.Add(new ParaProperty("LimitsType", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("LimitsType"))
			{
				this._arraylist.Add("LimitsType");
			}		
			if (!this._column_list.ContainsKey("LimitsType"))
			{
				this._column_list.Add("LimitsType", "被审批人范围");
			}
			if (!this._list.ContainsKey("LimitsType"))
			{
				this._list.Add("LimitsType", new CTableColumn("LimitsType","","Int",6));
			}			
			_propertycollection.Add(new ParaProperty("LimitsID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("LimitsID"))
			{
				this._arraylist.Add("LimitsID");
			}		
			if (!this._column_list.ContainsKey("LimitsID"))
			{
				this._column_list.Add("LimitsID", "部门/用户组");
			}
			if (!this._list.ContainsKey("LimitsID"))
			{
				// LimitsID closes the list at position 7. Position 1 belongs to the input
				// AuditType, and positions 2 to 7 cover the returned columns.
				this._list.Add("LimitsID", new CTableColumn("LimitsID","","Int",7));
			}
		}	
		/// <summary>
		/// 构造方法
		/// </summary>
		private CPara_240006()
		{		
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();

			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			// Initial runs after the containers are created, because every block reads them before
			// adding.
			Initial();
		}		
		/// <summary>
		/// 构建方法实例
		/// </summary>
		/// <returns></returns>
		public static CPara_240006 Instance()
		{
			CPara_240006 objInstance;
			// Returns a new instance on each call, with its own freshly filled containers.
			objInstance = new CPara_240006();
			return objInstance;
		}
	}
}
