/*
 * Describes the parameters for editing one record: EditMode, FlowID, FlowName, AuditType, Memo,
 * LimitsType, LimitsID, AuditOperType and AuditCondition, each backed by a plain property. Initial
 * registers inputs (FlowID as InputOutput), then FlowID, FlowName, AuditType and Memo again with
 * ParameterDirection.ReturnValue, then the remaining inputs. The property collection receives all
 * thirteen ParaProperty entries, but the duplicate checks keep only nine names in _arraylist,
 * _column_list and _list, each holding its first definition. The private constructor creates the
 * containers before calling Initial, and Instance returns a new object per call.
 */
using System;
using EvlaRa.DataLib;

namespace PelteVio.Audit	
{
	public class CPara_240007:CParaBase
	{
		/// <summary>
		/// The backing fields are separate from the collections. Setting a property here does not
		/// change what Initial registered, and the string fields start as "" rather than null.
		/// </summary>
		private int _EditMode;
		private int _FlowID;
		private string _FlowName="";
		private int _AuditType;
		private string _Memo="";
		private int _LimitsType;
		private int _LimitsID;
		private int _AuditOperType;
		private string _AuditCondition="";
	
		public int EditMode 
		{
			get{ return _EditMode;}
			set{_EditMode= value;}
		}
		
		public int FlowID 
		{
			get{ return _FlowID;}
			set{_FlowID= value;}
		}
		
		public string FlowName 
		{
			get{ return _FlowName;}
			set{_FlowName= value;}
		}
		
		public int AuditType 
		{
			get{ return _AuditType;}
			set{_AuditType= value;}
		}
		
		public string Memo 
		{
			get{ return _Memo;}
			set{_Memo= value;}
		}
		
		public int LimitsType 
		{
			get{ return _LimitsType;}
			set{_LimitsType= value;}
		}
		
		public int LimitsID 
		{
			get{ return _LimitsID;}
			set{_LimitsID= value;}
		}
		
		public int AuditOperType 
		{
			get{ return _AuditOperType;}
			set{_AuditOperType= value;}
		}
		
		public string AuditCondition 
		{
			get{ return _AuditCondition;}
			set{_AuditCondition= value;}
		}
		/// <summary>
		/// 初始化方法，在构建方法中调用
		/// </summary>		
		private void Initial()
		{			
			_propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}		
			if (!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode", "EditMode");
			}
			if (!this._list.ContainsKey("EditMode"))
			{
				this._list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
			}			
			// FlowID is registered as InputOutput, so the same parameter carries a value in and
			// receives one back.
			_propertycollection.Add(new ParaProperty("FlowID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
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
			_propertycollection.Add(new ParaProperty("FlowName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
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
			_propertycollection.Add(new ParaProperty("AuditType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// The first AuditType adds a DictAuditType query column at position 4 to
			// _qurycollection, and the second adds another at position 8, so the query collection
			// holds two AuditType entries.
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
				this._list.Add("AuditType", new CTableColumn("AuditType","DictAuditType","Int",4));
			}			
			_propertycollection.Add(new ParaProperty("Memo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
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
			// The second FlowID block adds a ReturnValue ParaProperty. Its guards find "FlowID"
			// already present, so _list keeps CTableColumn("FlowID","","Int",2) and position 6 is
			// never stored. FlowName (3 over 7) and AuditType (4 over 8) behave the same way.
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
				this._list.Add("FlowID", new CTableColumn("FlowID","","Int",6));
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
				this._list.Add("FlowName", new CTableColumn("FlowName","","VarChar",7));
			}			
			_propertycollection.Add(new ParaProperty("AuditType", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("AuditType","DictAuditType","Int",8)));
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
				this._list.Add("AuditType", new CTableColumn("AuditType","DictAuditType","Int",8));
			}			
			// Memo is registered here as SqlDbType.Text, after the earlier VarChar input. The
			// guard keeps the first _list entry, so _list still reports "VarChar" at position 5,
			// and the "Text" column at 9 is skipped.
			_propertycollection.Add(new ParaProperty("Memo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Text));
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
				this._list.Add("Memo", new CTableColumn("Memo","","Text",9));
			}			
			// From here on each name is new, so all four steps take effect. The entries use
			// positions 10 to 13, which leaves gaps where positions 6 to 9 were skipped.
			_propertycollection.Add(new ParaProperty("LimitsType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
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
				this._list.Add("LimitsType", new CTableColumn("LimitsType","","Int",10));
			}			
			_propertycollection.Add(new ParaProperty("LimitsID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("LimitsID"))
			{
				this._arraylist.Add("LimitsID");
			}		
			if (!this._column_list.ContainsKey("LimitsID"))
			{
				this._column_list.Add("LimitsID", "被审批人范围");
			}
			if (!this._list.ContainsKey("LimitsID"))
			{
				this._list.Add("LimitsID", new CTableColumn("LimitsID","","Int",11));
			}			
			_propertycollection.Add(new ParaProperty("AuditOperType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("AuditOperType"))
			{
				this._arraylist.Add("AuditOperType");
			}		
			if (!this._column_list.ContainsKey("AuditOperType"))
			{
				this._column_list.Add("AuditOperType", "审批操作类型");
			}
			if (!this._list.ContainsKey("AuditOperType"))
			{
				this._list.Add("AuditOperType", new CTableColumn("AuditOperType","","Int",12));
			}			
			_propertycollection.Add(new ParaProperty("AuditCondition", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("AuditCondition"))
			{
				this._arraylist.Add("AuditCondition");
			}		
			if (!this._column_list.ContainsKey("AuditCondition"))
			{
				this._column_list.Add("AuditCondition", "审批操作条件");
			}
			if (!this._list.ContainsKey("AuditCondition"))
			{
				// AuditCondition ends the list. Its backing field starts as "", so a caller that
				// never sets it holds an empty string.
				this._list.Add("AuditCondition", new CTableColumn("AuditCondition","","VarChar",13));
			}
		}	
		/// <summary>
		/// 构造方法
		/// </summary>
		private CPara_240007()
		{		
			// The property and query collections must be assigned before Initial, because both
			// receive Add calls there.
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();

			// The three containers start empty for each object, which is what makes the duplicate
			// checks in Initial compare only against entries added by earlier blocks.
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			Initial();
		}		
		/// <summary>
		/// 构建方法实例
		/// </summary>
		/// <returns></returns>
		public static CPara_240007 Instance()
		{
			CPara_240007 objInstance;
			// A new object is built on every call, with no sharing between results.
			objInstance = new CPara_240007();
			return objInstance;
		}
	}
}
