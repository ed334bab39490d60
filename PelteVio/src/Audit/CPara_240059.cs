/*
 * Declares the six parameters of one database call, each with a property of the same name. The
 * first five entries, AuditType, AuditFlowID, OperatorType, BillID and OpCode, match CPara_240058
 * in name, direction, SQL type and caption. The sixth is ReturnMsg, declared InputOutput, the only
 * entry here that is not plain Input. Instance builds a fresh object, and the private constructor
 * registers the entries in order into the four inherited collections.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Audit
{
	public class CPara_240059 : CParaBase
	{
		private int _AuditType;
		private int _AuditFlowID;
		private int _OperatorType;
		private int _BillID;
		private string _OpCode = "";
		/// <summary>
		/// ReturnMsg starts as "" rather than null. It backs the one InputOutput entry, which in
		/// ADO.NET terms is both sent to the call and returned from it.
		/// </summary>
		private string _ReturnMsg = "";

		public int AuditType
		{
			get {
				return _AuditType;
			}
			set {
				_AuditType = value;
			}
		}

		public int AuditFlowID
		{
			get {
				return _AuditFlowID;
			}
			set {
				_AuditFlowID = value;
			}
		}

		public int OperatorType
		{
			get {
				return _OperatorType;
			}
			set {
				_OperatorType = value;
			}
		}

		public int BillID
		{
			get {
				return _BillID;
			}
			set {
				_BillID = value;
			}
		}

		public string OpCode
		{
			get {
				return _OpCode;
			}
			set {
				_OpCode = value;
			}
		}

		public string ReturnMsg
		{
			get {
				return _ReturnMsg;
			}
			set {
				_ReturnMsg = value;
			}
		}

		/// <summary>
		/// Registers the entries with the same four-step pattern as the other parameter classes.
		/// The CTableColumn ordinals run from AuditType at 1 through ReturnMsg at 6.
		/// </summary>
		private CPara_240059()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("AuditType", ParameterDirection.Input, SqlDbType.Int));
			if (!(_arraylist.Contains("AuditType"))) {
				_arraylist.Add("AuditType");
			}
			if (!(_column_list.ContainsKey("AuditType"))) {
				_column_list.Add("AuditType", "审批类型");
			}
			if (!(_list.ContainsKey("AuditType"))) {
				_list.Add("AuditType", new CTableColumn("AuditType", "", "Int", 1));
			}
			_propertycollection.Add(new ParaProperty("AuditFlowID", ParameterDirection.Input, SqlDbType.Int));
			if (!(_arraylist.Contains("AuditFlowID"))) {
				_arraylist.Add("AuditFlowID");
			}
			if (!(_column_list.ContainsKey("AuditFlowID"))) {
				_column_list.Add("AuditFlowID", "流程ID");
			}
			if (!(_list.ContainsKey("AuditFlowID"))) {
				_list.Add("AuditFlowID", new CTableColumn("AuditFlowID", "", "Int", 2));
			}
			_propertycollection.Add(new ParaProperty("OperatorType", ParameterDirection.Input, SqlDbType.Int));
			if (!(_arraylist.Contains("OperatorType"))) {
				_arraylist.Add("OperatorType");
			}
			if (!(_column_list.ContainsKey("OperatorType"))) {
				_column_list.Add("OperatorType", "操作类型");
			}
			if (!(_list.ContainsKey("OperatorType"))) {
				_list.Add("OperatorType", new CTableColumn("OperatorType", "", "Int", 3));
			}
			_propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
			if (!(_arraylist.Contains("BillID"))) {
				_arraylist.Add("BillID");
			}
			if (!(_column_list.ContainsKey("BillID"))) {
				_column_list.Add("BillID", "单据ID");
			}
			if (!(_list.ContainsKey("BillID"))) {
				_list.Add("BillID", new CTableColumn("BillID", "", "Int", 4));
			}
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!(_arraylist.Contains("OpCode"))) {
				_arraylist.Add("OpCode");
			}
			if (!(_column_list.ContainsKey("OpCode"))) {
				_column_list.Add("OpCode", "操作员");
			}
			if (!(_list.ContainsKey("OpCode"))) {
				_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 5));
			}
			// ReturnMsg is VarChar in both its ParaProperty and its column record, and it is the
			// only entry in this class whose direction lets a value come back.
			_propertycollection.Add(new ParaProperty("ReturnMsg", ParameterDirection.InputOutput, SqlDbType.VarChar));
			if (!(_arraylist.Contains("ReturnMsg"))) {
				_arraylist.Add("ReturnMsg");
			}
			if (!(_column_list.ContainsKey("ReturnMsg"))) {
				_column_list.Add("ReturnMsg", "返回信息");
			}
			if (!(_list.ContainsKey("ReturnMsg"))) {
				_list.Add("ReturnMsg", new CTableColumn("ReturnMsg", "", "VarChar", 6));
			}
		}

		/// <summary>
		/// Each call returns a new, unshared object, hiding any Instance on CParaBase.
		/// </summary>
		public new static CPara_240059 Instance()
		{
			return new CPara_240059();
		}
	}
}
