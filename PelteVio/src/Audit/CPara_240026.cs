/*
 * Holds AuditType, BillID and OpCode as Input parameters and FlowIDs as an InputOutput VarChar,
 * each exposed as a public property. Each is registered in the property collection, _arraylist,
 * _column_list and _list, with ordinals that follow the registration order. Objects come only from
 * Instance.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
namespace PelteVio.Audit
{
	public class CPara_240026 : CParaBase
	{
		/// <summary>
		/// Both integer fields start at 0, and the two strings below start empty rather than null.
		/// </summary>
		private int _AuditType;
		private int _BillID;
		public int AuditType
		{
		     get{return _AuditType;}
		     set{_AuditType = value;}
		}
		public int BillID
		{
		     get{return _BillID;}
		     set{_BillID = value;}
		}
		private string _OpCode="";
		public string OpCode
		{
		     get{return _OpCode;}
		     set{_OpCode = value;}
		}
		private string _FlowIDs="";
		public string FlowIDs
		{
		     get{return _FlowIDs;}
		     set{_FlowIDs = value;}
		}
		/// <summary>
		/// Private so that Instance is the only way in; a ContainsKey or Contains check precedes
		/// each Add, since Hashtable.Add throws on a duplicate key.
		/// </summary>
		private CPara_240026()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// AuditType takes ordinal 1, BillID 2 and OpCode 3, matching their order in
			// _arraylist.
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
				_list.Add("BillID",new CTableColumn("BillID","","Int",2));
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
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));
			}

			// FlowIDs is the string the call can write into: it is InputOutput, so the value set
			// beforehand is also sent in.
			_propertycollection.Add(new ParaProperty("FlowIDs",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if (!_arraylist.Contains("FlowIDs"))
			{
				_arraylist.Add("FlowIDs");
			}
			if (!_column_list.ContainsKey("FlowIDs"))
			{
				_column_list.Add("FlowIDs","审批意见");
			}
			if (!_list.ContainsKey("FlowIDs"))
			{
				_list.Add("FlowIDs",new CTableColumn("FlowIDs","","VarChar",4));
			}


			_propertycollection.Add(new ParaProperty("FlowIDs",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("FlowIDs"))
			{
				_arraylist.Add("FlowIDs");
			}
			if (!_column_list.ContainsKey("FlowIDs"))
			{
				_column_list.Add("FlowIDs","");
			}
			if (!_list.ContainsKey("FlowIDs"))
			{
				_list.Add("FlowIDs",new CTableColumn("FlowIDs","","VarChar",5));
			}

		}

	    /// <summary>
	    /// Builds a new, fully registered object per call; nothing is cached.
	    /// </summary>
	    public static CPara_240026 Instance()
		{
			return new CPara_240026();
		}
	}
}
