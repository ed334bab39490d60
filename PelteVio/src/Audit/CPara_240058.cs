/*
 * Declares the six parameters of one database call: AuditType, AuditFlowID, OperatorType, BillID,
 * OpCode and Advice, each with a property of the same name. Every entry is Input, so this class
 * only carries values to the call and declares nothing for output. Instance builds a fresh object,
 * and the private constructor registers the entries in order into the four inherited collections.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Audit
{
	public class CPara_240058 : CParaBase
	{
		/// <summary>
		/// The four int fields read 0 and the two string fields read "" until a caller sets them.
		/// </summary>
		private int _AuditType;
		private int _AuditFlowID;
		private int _OperatorType;
		private int _BillID;
		private string _OpCode = "";
		private string _Advice = "";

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

		public string Advice
		{
			get {
				return _Advice;
			}
			set {
				_Advice = value;
			}
		}

		/// <summary>
		/// Uses the same four-step registration as the other parameter classes. The CTableColumn
		/// ordinals run from AuditType at 1 through Advice at 6, matching the order of _arraylist.
		/// </summary>
		private CPara_240058()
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
			// OperatorType is Input here, and its caption differs from the one CPara_240055 gives
			// its ReturnValue entry of the same name, so captions are set per class.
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
			// Advice fills the sixth slot. CPara_240059 keeps the first five entries identical and
			// puts ReturnMsg in this slot instead.
			_propertycollection.Add(new ParaProperty("Advice", ParameterDirection.Input, SqlDbType.VarChar));
			if (!(_arraylist.Contains("Advice"))) {
				_arraylist.Add("Advice");
			}
			if (!(_column_list.ContainsKey("Advice"))) {
				_column_list.Add("Advice", "审批意见");
			}
			if (!(_list.ContainsKey("Advice"))) {
				_list.Add("Advice", new CTableColumn("Advice", "", "VarChar", 6));
			}
		}

		/// <summary>
		/// Each call returns a new, unshared object, hiding any Instance on CParaBase.
		/// </summary>
		public new static CPara_240058 Instance()
		{
			return new CPara_240058();
		}
	}
}
