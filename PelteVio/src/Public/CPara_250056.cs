/*
 * Holds the thirteen values of a parameter set, seven int and six string, and registers each one
 * in the constructor. Each name gets a typed ParaProperty, an entry in the ordered name list, a
 * caption in the name-to-caption map and a CTableColumn whose position runs from 1 to 13 in
 * registration order. BoxID is registered InputOutput and every other field Input. The properties
 * keep no logic beyond storing and returning their fields. Instance() returns a newly built object
 * each time, so callers never share values or collections through it.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;


namespace PelteVio.Public
{

	public class CPara_250056: CParaBase
	{
		public int EditMode
		{
			get { return _EditMode ; }
			set { _EditMode = value; }
		}

		/// <summary>
		/// Registered InputOutput, the only such field here, so a command built from this set can
		/// pass a BoxID in and read one back.
		/// </summary>
		public int BoxID
		{
			get { return _BoxID ; }
			set { _BoxID = value; }
		}

		public int ModuleID
		{
			get { return _ModuleID ; }
			set { _ModuleID = value; }
		}

		public int ParentID
		{
			get { return _ParentID ; }
			set { _ParentID = value; }
		}

		public string BoxName
		{
			get { return _BoxName ; }
			set { _BoxName = value; }
		}

		public int BoxType
		{
			get { return _BoxType ; }
			set { _BoxType = value; }
		}

		public int BoxValue
		{
			get { return _BoxValue ; }
			set { _BoxValue = value; }
		}

		public string Summary
		{
			get { return _Summary ; }
			set { _Summary = value; }
		}

		public int CustID
		{
			get { return _CustID ; }
			set { _CustID = value; }
		}

		public string OpCode
		{
			get { return _OpCode ; }
			set { _OpCode = value; }
		}

		public string ApproveStatusValue
		{
			get { return _ApproveStatusValue ; }
			set { _ApproveStatusValue = value; }
		}

		public string ExecStatusValue
		{
			get { return _ExecStatusValue ; }
			set { _ExecStatusValue = value; }
		}

		/// <summary>
		/// Registered last, as VarChar with position 13.
		/// </summary>
		public string ConditionSQL
		{
			get { return _ConditionSQL ; }
			set { _ConditionSQL = value; }
		}

        /// <summary>
        /// String fields start as "" so the getters return empty text, not null, until assigned;
        /// int fields default to 0.
        /// </summary>
        private string _BoxName = "";
        private string _Summary = "";
        private string _OpCode = "";
        private string _ApproveStatusValue = "";
        private string _ExecStatusValue = "";
        private string _ConditionSQL = "";

		#region  内置成员

        private int _EditMode;
        private int _BoxID;
        private int _ModuleID;
        private int _ParentID;
        private int _BoxType;
        private int _BoxValue;
        private int _CustID;



		/// <summary>
		/// Registration order fixes each field's position: the numbers passed to CTableColumn are 1
		/// to 13 in step with the order names enter _arraylist. Inserting a field in the middle
		/// means renumbering every later block.
		/// </summary>
		private CPara_250056()
		{
			_propertycollection  = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection      = CQueryParaCollection.Instance();
			// New collections for this object, so each guard below passes the first time a name is
			// seen; they only prevent Hashtable.Add from throwing ArgumentException if a name is
			// repeated.
			_list  = new System.Collections.Hashtable();
			_column_list = new Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("EditMode") )
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode") )
			{
				// EditMode's caption is its own name; the other twelve fields here have non-empty
				// captions of their own.
				_column_list.Add("EditMode" , "EditMode") ;
			}
			if (!_list.ContainsKey("EditMode") )
			{
				_list.Add("EditMode", new CTableColumn("EditMode", "", "Int",1))  ;
			}
			
			// Second in order, so position 2, and the one InputOutput parameter.
			_propertycollection.Add(new ParaProperty("BoxID", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("BoxID") )
			{
				_arraylist.Add("BoxID");
			}
			if (!_column_list.ContainsKey("BoxID") )
			{
				_column_list.Add("BoxID" , "箱子ID") ;
			}
			if (!_list.ContainsKey("BoxID") )
			{
				_list.Add("BoxID", new CTableColumn("BoxID", "", "Int",2))  ;
			}
			
			_propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ModuleID") )
			{
				_arraylist.Add("ModuleID");
			}
			if (!_column_list.ContainsKey("ModuleID") )
			{
				_column_list.Add("ModuleID" , "模块ID") ;
			}
			if (!_list.ContainsKey("ModuleID") )
			{
				_list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int",3))  ;
			}
			
			_propertycollection.Add(new ParaProperty("ParentID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ParentID") )
			{
				_arraylist.Add("ParentID");
			}
			if (!_column_list.ContainsKey("ParentID") )
			{
				_column_list.Add("ParentID" , "上级箱ID") ;
			}
			if (!_list.ContainsKey("ParentID") )
			{
				_list.Add("ParentID", new CTableColumn("ParentID", "", "Int",4))  ;
			}
			
			// First VarChar field, at position 5; all string properties map to VarChar with no
			// length given here.
			_propertycollection.Add(new ParaProperty("BoxName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("BoxName") )
			{
				_arraylist.Add("BoxName");
			}
			if (!_column_list.ContainsKey("BoxName") )
			{
				_column_list.Add("BoxName" , "箱子名称") ;
			}
			if (!_list.ContainsKey("BoxName") )
			{
				_list.Add("BoxName", new CTableColumn("BoxName", "", "VarChar",5))  ;
			}
			
			_propertycollection.Add(new ParaProperty("BoxType", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("BoxType") )
			{
				_arraylist.Add("BoxType");
			}
			if (!_column_list.ContainsKey("BoxType") )
			{
				_column_list.Add("BoxType" , "箱子类型") ;
			}
			if (!_list.ContainsKey("BoxType") )
			{
				_list.Add("BoxType", new CTableColumn("BoxType", "", "Int",6))  ;
			}
			
			_propertycollection.Add(new ParaProperty("BoxValue", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("BoxValue") )
			{
				_arraylist.Add("BoxValue");
			}
			if (!_column_list.ContainsKey("BoxValue") )
			{
				_column_list.Add("BoxValue" , "箱子值") ;
			}
			if (!_list.ContainsKey("BoxValue") )
			{
				_list.Add("BoxValue", new CTableColumn("BoxValue", "", "Int",7))  ;
			}
			
			_propertycollection.Add(new ParaProperty("Summary", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("Summary") )
			{
				_arraylist.Add("Summary");
			}
			if (!_column_list.ContainsKey("Summary") )
			{
				_column_list.Add("Summary" , "备注说明") ;
			}
			if (!_list.ContainsKey("Summary") )
			{
				_list.Add("Summary", new CTableColumn("Summary", "", "VarChar",8))  ;
			}
			
			// CustID is ninth registered, so its CTableColumn position is 9.
			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CustID") )
			{
				_arraylist.Add("CustID");
			}
			if (!_column_list.ContainsKey("CustID") )
			{
				_column_list.Add("CustID" , "客户ID") ;
			}
			if (!_list.ContainsKey("CustID") )
			{
				_list.Add("CustID", new CTableColumn("CustID", "", "Int",9))  ;
			}
			
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode") )
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode") )
			{
				_column_list.Add("OpCode" , "操作员") ;
			}
			if (!_list.ContainsKey("OpCode") )
			{
				_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar",10))  ;
			}
			
			_propertycollection.Add(new ParaProperty("ApproveStatusValue", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ApproveStatusValue") )
			{
				_arraylist.Add("ApproveStatusValue");
			}
			if (!_column_list.ContainsKey("ApproveStatusValue") )
			{
				_column_list.Add("ApproveStatusValue" , "审批状态值") ;
			}
			if (!_list.ContainsKey("ApproveStatusValue") )
			{
				_list.Add("ApproveStatusValue", new CTableColumn("ApproveStatusValue", "", "VarChar",11))  ;
			}
			
			_propertycollection.Add(new ParaProperty("ExecStatusValue", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ExecStatusValue") )
			{
				_arraylist.Add("ExecStatusValue");
			}
			if (!_column_list.ContainsKey("ExecStatusValue") )
			{
				_column_list.Add("ExecStatusValue" , "执行状态值") ;
			}
			if (!_list.ContainsKey("ExecStatusValue") )
			{
				_list.Add("ExecStatusValue", new CTableColumn("ExecStatusValue", "", "VarChar",12))  ;
			}
			
			_propertycollection.Add(new ParaProperty("ConditionSQL", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ConditionSQL") )
			{
				_arraylist.Add("ConditionSQL");
			}
			if (!_column_list.ContainsKey("ConditionSQL") )
			{
				_column_list.Add("ConditionSQL" , "SQL条件") ;
			}
			if (!_list.ContainsKey("ConditionSQL") )
			{
				// Position 13 equals the number of names in _arraylist once the constructor
				// finishes.
				_list.Add("ConditionSQL", new CTableColumn("ConditionSQL", "", "VarChar",13))  ;
			}
			
		}
		/// <summary>
		/// Builds a new object and new collections on every call.
		/// </summary>
		public static CPara_250056 Instance()
		{
			CPara_250056 theInstance_250056 = new  CPara_250056();
			return theInstance_250056;
		}

		#endregion
	}

}
