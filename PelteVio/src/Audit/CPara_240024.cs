/*
 * Holds the ten parameters of one audit call as a typed object, each value in a public property.
 * The private constructor records every parameter four ways: its name, direction and SQL type in
 * the inherited property collection, its name in order in _arraylist, a display caption in
 * _column_list, and a CTableColumn with its ordinal in _list. The first seven are Input
 * parameters. sErrorStr, ApproveStatus and ExecStatus, at ordinals 8 to 10, are InputOutput, so
 * ADO.NET can carry their values both in and out. Objects are obtained only through Instance.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
namespace PelteVio.Audit
{
	public class CPara_240024 : CParaBase
	{
		/// <summary>
		/// The four integer fields start at 0, so an unset AuditType, AuditFlowID, OperatorType or
		/// BillID holds 0, never null.
		/// </summary>
		private int _AuditType;
		private int _AuditFlowID;
		private int _OperatorType;
		private int _BillID;
		public int AuditType
		{
		     get{return _AuditType;}
		     set{_AuditType = value;}
		}
		public int AuditFlowID
		{
		     get{return _AuditFlowID;}
		     set{_AuditFlowID = value;}
		}
		public int OperatorType
		{
		     get{return _OperatorType;}
		     set{_OperatorType = value;}
		}
		public int BillID
		{
		     get{return _BillID;}
		     set{_BillID = value;}
		}
		/// <summary>
		/// Every string field starts as an empty string, so its property returns an empty string
		/// rather than null until a caller assigns something else.
		/// </summary>
		private string _OpCode="";
		public string OpCode
		{
		     get{return _OpCode;}
		     set{_OpCode = value;}
		}
		private string _sAdvice="";
		public string sAdvice
		{
		     get{return _sAdvice;}
		     set{_sAdvice = value;}
		}
		/// <summary>
		/// SendSMS is one character, matching its SqlDbType.Char registration; its default is the
		/// digit character '0', not the char with value zero.
		/// </summary>
		private char _SendSMS='0';
		public char SendSMS
		{
		     get{return _SendSMS;}
		     set{_SendSMS = value;}
		}
		private string _sErrorStr="";
		public string sErrorStr
		{
		     get{return _sErrorStr;}
		     set{_sErrorStr = value;}
		}
		private string _ApproveStatus="";
		public string ApproveStatus
		{
		     get{return _ApproveStatus;}
		     set{_ApproveStatus = value;}
		}
		private string _ExecStatus="";
		public string ExecStatus
		{
		     get{return _ExecStatus;}
		     set{_ExecStatus = value;}
		}
		/// <summary>
		/// Private so that Instance is the only way in. The ten blocks below share one pattern and
		/// one order: the ordinal passed to CTableColumn, 1 through 10, equals the parameter's
		/// position in _arraylist, so a new or moved parameter needs the numbers after it shifted
		/// to keep the two in step.
		/// </summary>
		private CPara_240024()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// Hashtable.Add throws on a duplicate key, which is why each Add below sits behind a
			// ContainsKey check; in this fresh object every name is new, so each check passes.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// CTableColumn receives the property's own name, an empty second argument, the SQL
			// type as text and the ordinal; only the name, type and ordinal change from block to
			// block.
			_propertycollection.Add(new ParaProperty("AuditType",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("AuditType"))
			{
				_arraylist.Add("AuditType");
			}
			if (!_column_list.ContainsKey("AuditType"))
			{
				_column_list.Add("AuditType","审批类型");
			}
			if (!_list.ContainsKey("AuditType"))
			{
				_list.Add("AuditType",new CTableColumn("AuditType","","Int",1));
			}

			_propertycollection.Add(new ParaProperty("AuditFlowID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("AuditFlowID"))
			{
				_arraylist.Add("AuditFlowID");
			}
			if (!_column_list.ContainsKey("AuditFlowID"))
			{
				_column_list.Add("AuditFlowID","流程ID");
			}
			if (!_list.ContainsKey("AuditFlowID"))
			{
				_list.Add("AuditFlowID",new CTableColumn("AuditFlowID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("OperatorType",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("OperatorType"))
			{
				_arraylist.Add("OperatorType");
			}
			if (!_column_list.ContainsKey("OperatorType"))
			{
				_column_list.Add("OperatorType","操作类型");
			}
			if (!_list.ContainsKey("OperatorType"))
			{
				_list.Add("OperatorType",new CTableColumn("OperatorType","","Int",3));
			}

			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if (!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","单据ID");
			}
			if (!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID",new CTableColumn("BillID","","Int",4));
			}

			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",5));
			}

			_propertycollection.Add(new ParaProperty("sAdvice",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("sAdvice"))
			{
				_arraylist.Add("sAdvice");
			}
			if (!_column_list.ContainsKey("sAdvice"))
			{
				_column_list.Add("sAdvice","审批意见");
			}
			if (!_list.ContainsKey("sAdvice"))
			{
				_list.Add("sAdvice",new CTableColumn("sAdvice","","VarChar",6));
			}

			_propertycollection.Add(new ParaProperty("SendSMS",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("SendSMS"))
			{
				_arraylist.Add("SendSMS");
			}
			if (!_column_list.ContainsKey("SendSMS"))
			{
				_column_list.Add("SendSMS","发送短信");
			}
			if (!_list.ContainsKey("SendSMS"))
			{
				_list.Add("SendSMS",new CTableColumn("SendSMS","","Char",7));
			}

			// From here the direction changes to InputOutput; sErrorStr stays VarChar, while
			// ApproveStatus and ExecStatus below are Char even though their C# properties are
			// strings.
			_propertycollection.Add(new ParaProperty("sErrorStr",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if (!_arraylist.Contains("sErrorStr"))
			{
				_arraylist.Add("sErrorStr");
			}
			if (!_column_list.ContainsKey("sErrorStr"))
			{
				_column_list.Add("sErrorStr","错误提示");
			}
			if (!_list.ContainsKey("sErrorStr"))
			{
				_list.Add("sErrorStr",new CTableColumn("sErrorStr","","VarChar",8));
			}

			_propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.InputOutput,SqlDbType.Char));
			if (!_arraylist.Contains("ApproveStatus"))
			{
				_arraylist.Add("ApproveStatus");
			}
			if (!_column_list.ContainsKey("ApproveStatus"))
			{
				_column_list.Add("ApproveStatus","执行后审批状态");
			}
			if (!_list.ContainsKey("ApproveStatus"))
			{
				_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",9));
			}

			_propertycollection.Add(new ParaProperty("ExecStatus",ParameterDirection.InputOutput,SqlDbType.Char));
			if (!_arraylist.Contains("ExecStatus"))
			{
				_arraylist.Add("ExecStatus");
			}
			if (!_column_list.ContainsKey("ExecStatus"))
			{
				_column_list.Add("ExecStatus","执行后执行状态");
			}
			if (!_list.ContainsKey("ExecStatus"))
			{
				_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",10));
			}

		}

	    /// <summary>
	    /// Builds and returns a new, fully registered object on each call; nothing is cached, so
	    /// two callers never share property values.
	    /// </summary>
	    public static CPara_240024 Instance()
		{
			return new CPara_240024();
		}
	}
}
