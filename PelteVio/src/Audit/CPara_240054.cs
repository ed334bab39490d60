/*
 * Describes the parameter set for saving an agent record as one object: ID, agent op code, flows,
 * start and end dates, and an auto-renew flag, each held in a property. The private constructor
 * registers these six as Input parameters, followed by four ReturnValue parameters that have no
 * properties. Each parameter is recorded in the same four inherited collections used by the other
 * parameter classes. Instance creates a new object for the caller to fill in.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Audit
{
	public class CPara_240054 : EvlaRa.DataLib.CParaBase
	{		
		/// <summary>
		/// _ID starts at 0, the int default. It is registered first, as an Int Input parameter at
		/// position 1.
		/// </summary>
		private int _ID;
		private string _AgentOpCode = "";
		private string _AgentFlows = "";
		/// <summary>
		/// The start and end dates are stored as strings defaulting to "1999-1-1", while their
		/// parameters are declared SqlDbType.DateTime.
		/// </summary>
		private string _StartDate = "1999-1-1";
		private string _EndDate = "1999-1-1";
		/// <summary>
		/// AutoRenew is a single character defaulting to '0' and is bound as SqlDbType.Char, the
		/// only Char parameter in this set.
		/// </summary>
		private char _AutoRenew = '0';
		
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}

		public string AgentOpCode
		{
			get
			{
				return _AgentOpCode;
			}
			set
			{
				_AgentOpCode = value;
			}
		}

		public string AgentFlows
		{
			get
			{
				return _AgentFlows;
			}
			set
			{
				_AgentFlows = value;
			}
		}

		public string StartDate
		{
			get
			{
				return _StartDate;
			}
			set
			{
				_StartDate = value;
			}
		}

		public string EndDate
		{
			get
			{
				return _EndDate;
			}
			set
			{
				_EndDate = value;
			}
		}

		public char AutoRenew
		{
			get
			{
				return _AutoRenew;
			}
			set
			{
				_AutoRenew = value;
			}
		}
		
		/// <summary>
		/// Assigns the inherited collections before any registration uses them. It then adds each
		/// parameter's ParaProperty, list name, caption and CTableColumn, with positions running
		/// from 1 upward in registration order.
		/// </summary>
		private CPara_240054()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
				_arraylist.Add("ID");
			if(!_column_list.ContainsKey("ID"))
				_column_list.Add("ID","ID");
			if(!_list.ContainsKey("ID"))
				_list.Add("ID",new CTableColumn("ID","","Int",1));
			_propertycollection.Add(new ParaProperty("AgentOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("AgentOpCode"))
				_arraylist.Add("AgentOpCode");
			if(!_column_list.ContainsKey("AgentOpCode"))
				_column_list.Add("AgentOpCode","代理人");
			if(!_list.ContainsKey("AgentOpCode"))
				_list.Add("AgentOpCode",new CTableColumn("AgentOpCode","","VarChar",2));
			_propertycollection.Add(new ParaProperty("AgentFlows",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("AgentFlows"))
				_arraylist.Add("AgentFlows");
			if(!_column_list.ContainsKey("AgentFlows"))
				_column_list.Add("AgentFlows","代理流程");
			if(!_list.ContainsKey("AgentFlows"))
				_list.Add("AgentFlows",new CTableColumn("AgentFlows","","VarChar",3));
			_propertycollection.Add(new ParaProperty("StartDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("StartDate"))
				_arraylist.Add("StartDate");
			if(!_column_list.ContainsKey("StartDate"))
				_column_list.Add("StartDate","开始日期");
			if(!_list.ContainsKey("StartDate"))
				_list.Add("StartDate",new CTableColumn("StartDate","","DateTime",4));
			_propertycollection.Add(new ParaProperty("EndDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("EndDate"))
				_arraylist.Add("EndDate");
			if(!_column_list.ContainsKey("EndDate"))
				_column_list.Add("EndDate","结束日期");
			if(!_list.ContainsKey("EndDate"))
				_list.Add("EndDate",new CTableColumn("EndDate","","DateTime",5));
			// AutoRenew, at position 6, is the last Input parameter. Anything registered after it
			// uses the ReturnValue direction.
			_propertycollection.Add(new ParaProperty("AutoRenew",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("AutoRenew"))
				_arraylist.Add("AutoRenew");
			if(!_column_list.ContainsKey("AutoRenew"))
				_column_list.Add("AutoRenew","自动延期");
			if(!_list.ContainsKey("AutoRenew"))
				_list.Add("AutoRenew",new CTableColumn("AutoRenew","","Char",6));
			// OpCode, OpName, FlowID and FlowName are ReturnValue entries at positions 7 to 10,
			// with no matching property. A new parameter would continue at 11.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode","授权人");
			if(!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",7));
			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName"))
				_arraylist.Add("OpName");
			if(!_column_list.ContainsKey("OpName"))
				_column_list.Add("OpName","授权人");
			if(!_list.ContainsKey("OpName"))
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",8));
			_propertycollection.Add(new ParaProperty("FlowID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("FlowID"))
				_arraylist.Add("FlowID");
			if(!_column_list.ContainsKey("FlowID"))
				_column_list.Add("FlowID","重复流程ID");
			if(!_list.ContainsKey("FlowID"))
				_list.Add("FlowID",new CTableColumn("FlowID","","Int",9));
			_propertycollection.Add(new ParaProperty("FlowName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("FlowName"))
				_arraylist.Add("FlowName");
			if(!_column_list.ContainsKey("FlowName"))
				_column_list.Add("FlowName","重复流程");
			if(!_list.ContainsKey("FlowName"))
				_list.Add("FlowName",new CTableColumn("FlowName","","VarChar",10));
		}

		/// <summary>
		/// Returns a new object on every call, with its own collections and default values. Nothing
		/// is cached between calls.
		/// </summary>
		public static CPara_240054 Instance()
		{
			return new CPara_240054();
		}
	}
}
