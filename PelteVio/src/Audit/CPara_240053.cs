/*
 * Describes the parameter set for an audit agent query as one object: four input values held in
 * string properties, plus seventeen named parameters in all, each with a SQL type, a direction and
 * a caption. The private constructor records every parameter in four places inherited from
 * CParaBase: the ParaPropertyCollection (name, direction, SqlDbType), the ordered name list, the
 * caption table and the CTableColumn table. Only the four Input parameters have properties in this
 * class. The remaining thirteen are declared ReturnValue and exist only as entries in those
 * collections. Callers obtain an object through Instance, set the properties, and hand it to
 * base-class code that reads the collections.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Audit
{
	public class CPara_240053 : EvlaRa.DataLib.CParaBase
	{		
		/// <summary>
		/// Backs the AuditAgentOpCode Input parameter, registered as VarChar, and starts as an
		/// empty string rather than null.
		/// </summary>
		private string _AuditAgentOpCode = "";
		private string _AgentFlows = "";
		/// <summary>
		/// The two date values are kept as text even though their parameters are registered as
		/// SqlDbType.DateTime, so anything assigned here should be a date string. Unless a caller
		/// overrides them, both default to "1999-1-1".
		/// </summary>
		private string _AgentStartDate = "1999-1-1";
		private string _AgentEndDate = "1999-1-1";
		
		public string AuditAgentOpCode
		{
			get
			{
				return _AuditAgentOpCode;
			}
			set
			{
				_AuditAgentOpCode = value;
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

		public string AgentStartDate
		{
			get
			{
				return _AgentStartDate;
			}
			set
			{
				_AgentStartDate = value;
			}
		}

		public string AgentEndDate
		{
			get
			{
				return _AgentEndDate;
			}
			set
			{
				_AgentEndDate = value;
			}
		}
		
		/// <summary>
		/// The constructor is private, so Instance is the only way to create the object. The five
		/// inherited collections are assigned first because every registration below adds to them.
		/// </summary>
		private CPara_240053()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// Every parameter goes through the same four steps: add a ParaProperty, append the
			// name to the ordered list, map the name to its caption, and map the name to a
			// CTableColumn. The ContainsKey and Contains guards keep the first entry if a name is
			// ever registered twice.
			_propertycollection.Add(new ParaProperty("AuditAgentOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("AuditAgentOpCode"))
				_arraylist.Add("AuditAgentOpCode");
			if(!_column_list.ContainsKey("AuditAgentOpCode"))
				_column_list.Add("AuditAgentOpCode","审批代理人");
			if(!_list.ContainsKey("AuditAgentOpCode"))
				_list.Add("AuditAgentOpCode",new CTableColumn("AuditAgentOpCode","","VarChar",1));
			_propertycollection.Add(new ParaProperty("AgentFlows",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("AgentFlows"))
				_arraylist.Add("AgentFlows");
			if(!_column_list.ContainsKey("AgentFlows"))
				_column_list.Add("AgentFlows","代理审批流程");
			if(!_list.ContainsKey("AgentFlows"))
				_list.Add("AgentFlows",new CTableColumn("AgentFlows","","VarChar",2));
			// AgentStartDate and AgentEndDate are registered as DateTime, while their properties
			// hand out strings.
			_propertycollection.Add(new ParaProperty("AgentStartDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("AgentStartDate"))
				_arraylist.Add("AgentStartDate");
			if(!_column_list.ContainsKey("AgentStartDate"))
				_column_list.Add("AgentStartDate","代理开始日期");
			if(!_list.ContainsKey("AgentStartDate"))
				_list.Add("AgentStartDate",new CTableColumn("AgentStartDate","","DateTime",3));
			_propertycollection.Add(new ParaProperty("AgentEndDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("AgentEndDate"))
				_arraylist.Add("AgentEndDate");
			if(!_column_list.ContainsKey("AgentEndDate"))
				_column_list.Add("AgentEndDate","代理结束日期");
			if(!_list.ContainsKey("AgentEndDate"))
				_list.Add("AgentEndDate",new CTableColumn("AgentEndDate","","DateTime",4));
			// From ID onward, every parameter uses ParameterDirection.ReturnValue instead of
			// Input, and this class has no property or field for any of them. They exist only as
			// entries in the four collections.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
				_arraylist.Add("ID");
			if(!_column_list.ContainsKey("ID"))
				_column_list.Add("ID","");
			if(!_list.ContainsKey("ID"))
				_list.Add("ID",new CTableColumn("ID","","Int",5));
			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
				_arraylist.Add("BillID");
			if(!_column_list.ContainsKey("BillID"))
				_column_list.Add("BillID","单据ID");
			if(!_list.ContainsKey("BillID"))
				_list.Add("BillID",new CTableColumn("BillID","","Int",6));
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
				_arraylist.Add("ModuleID");
			if(!_column_list.ContainsKey("ModuleID"))
				_column_list.Add("ModuleID","模块号");
			if(!_list.ContainsKey("ModuleID"))
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",7));
			_propertycollection.Add(new ParaProperty("AuditType",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("AuditType"))
				_arraylist.Add("AuditType");
			if(!_column_list.ContainsKey("AuditType"))
				_column_list.Add("AuditType","审批类型");
			if(!_list.ContainsKey("AuditType"))
				_list.Add("AuditType",new CTableColumn("AuditType","","Int",8));
			_propertycollection.Add(new ParaProperty("AuditName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("AuditName"))
				_arraylist.Add("AuditName");
			if(!_column_list.ContainsKey("AuditName"))
				_column_list.Add("AuditName","审批类型");
			if(!_list.ContainsKey("AuditName"))
				_list.Add("AuditName",new CTableColumn("AuditName","","VarChar",9));
			// OperatorType, OrganizeID and Position are Int entries, numbered 10, 13 and 14, set
			// between the VarChar and DateTime entries. Each CTableColumn type string matches the
			// SqlDbType name given to its ParaProperty.
			_propertycollection.Add(new ParaProperty("OperatorType",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("OperatorType"))
				_arraylist.Add("OperatorType");
			if(!_column_list.ContainsKey("OperatorType"))
				_column_list.Add("OperatorType","操作类型");
			if(!_list.ContainsKey("OperatorType"))
				_list.Add("OperatorType",new CTableColumn("OperatorType","","Int",10));
			_propertycollection.Add(new ParaProperty("Comment",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("Comment"))
				_arraylist.Add("Comment");
			if(!_column_list.ContainsKey("Comment"))
				_column_list.Add("Comment","审批内容");
			if(!_list.ContainsKey("Comment"))
				_list.Add("Comment",new CTableColumn("Comment","","VarChar",11));
			_propertycollection.Add(new ParaProperty("OperatorTime",ParameterDirection.ReturnValue,SqlDbType.DateTime));
			if(!_arraylist.Contains("OperatorTime"))
				_arraylist.Add("OperatorTime");
			if(!_column_list.ContainsKey("OperatorTime"))
				_column_list.Add("OperatorTime","操作时间");
			if(!_list.ContainsKey("OperatorTime"))
				_list.Add("OperatorTime",new CTableColumn("OperatorTime","","DateTime",12));
			_propertycollection.Add(new ParaProperty("OrganizeID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("OrganizeID"))
				_arraylist.Add("OrganizeID");
			if(!_column_list.ContainsKey("OrganizeID"))
				_column_list.Add("OrganizeID","机构ID");
			if(!_list.ContainsKey("OrganizeID"))
				_list.Add("OrganizeID",new CTableColumn("OrganizeID","","Int",13));
			_propertycollection.Add(new ParaProperty("Position",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("Position"))
				_arraylist.Add("Position");
			if(!_column_list.ContainsKey("Position"))
				_column_list.Add("Position","岗位ID");
			if(!_list.ContainsKey("Position"))
				_list.Add("Position",new CTableColumn("Position","","Int",14));
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode","操作人");
			if(!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",15));
			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName"))
				_arraylist.Add("OpName");
			if(!_column_list.ContainsKey("OpName"))
				_column_list.Add("OpName","操作人姓名");
			if(!_list.ContainsKey("OpName"))
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",16));
			// OperatorName is the final registration, at position 17, and it closes the
			// ReturnValue block.
			_propertycollection.Add(new ParaProperty("OperatorName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("OperatorName"))
				_arraylist.Add("OperatorName");
			if(!_column_list.ContainsKey("OperatorName"))
				_column_list.Add("OperatorName","审批名称");
			if(!_list.ContainsKey("OperatorName"))
				_list.Add("OperatorName",new CTableColumn("OperatorName","","VarChar",17));
		}

		/// <summary>
		/// Each call builds a new object with its own hashtables and name list, so the name does
		/// not make it a shared instance. Property values set on one object never affect another.
		/// </summary>
		public static CPara_240053 Instance()
		{
			return new CPara_240053();
		}
	}
}
