/*
 * Declares the parameter set for one database call as a CParaBase subclass with twenty named
 * entries. Each entry is recorded with a ParameterDirection, a SqlDbType, a display caption and a
 * typed column record. Instance builds a new object, and the private constructor registers every
 * entry in declaration order into four inherited collections that must stay in step. Only
 * AuditType and BillID are Input and have properties here, and callers set those two before the
 * object is used. The other eighteen entries are declared ReturnValue, and no field or property in
 * this class holds them.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Audit
{
	/// <summary>
	/// The constructor fills four collections that all use the same entry names.
	/// _propertycollection carries direction and SQL type, _arraylist the names in order,
	/// _column_list maps name to caption, and _list maps name to CTableColumn. Adding, renaming or
	/// removing an entry means touching all four.
	/// </summary>
	public class CPara_240055 : CParaBase
	{
		/// <summary>
		/// Int fields default to 0, so AuditType and BillID read 0 until a caller assigns them; the
		/// properties below pass any int through unchecked.
		/// </summary>
		private int _AuditType;
		private int _BillID;

		public int AuditType
		{
			get {
				return _AuditType;
			}
			set {
				_AuditType = value;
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

		/// <summary>
		/// Private, so Instance is the only way to get an object. _list, _column_list and
		/// _arraylist start here as new empty containers, so nothing carries over between objects.
		/// </summary>
		private CPara_240055()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// Each entry repeats one pattern: register its ParaProperty, append its name to
			// _arraylist, map the name to a caption in _column_list, and map the name to a
			// CTableColumn in _list. ID comes first, is ReturnValue, and uses its own name as its
			// caption.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.ReturnValue, SqlDbType.Int));
			// The Contains and ContainsKey guards keep a repeated name from being added twice,
			// since a second Hashtable.Add with an existing key would throw ArgumentException. The
			// ParaProperty registration above has no such guard, so a name must appear only once
			// in the list.
			if (!(_arraylist.Contains("ID"))) {
				_arraylist.Add("ID");
			}
			if (!(_column_list.ContainsKey("ID"))) {
				_column_list.Add("ID", "ID");
			}
			if (!(_list.ContainsKey("ID"))) {
				// CTableColumn gets the name, an empty string, the type as text matching the
				// SqlDbType above, and an ordinal that counts up in declaration order: ID is 1,
				// AuditType 2, BillID 3.
				_list.Add("ID", new CTableColumn("ID", "", "Int", 1));
			}
			// AuditType and BillID are the only Input entries in this class, the same two that
			// have properties.
			_propertycollection.Add(new ParaProperty("AuditType", ParameterDirection.Input, SqlDbType.Int));
			if (!(_arraylist.Contains("AuditType"))) {
				_arraylist.Add("AuditType");
			}
			if (!(_column_list.ContainsKey("AuditType"))) {
				_column_list.Add("AuditType", "审批类型");
			}
			if (!(_list.ContainsKey("AuditType"))) {
				_list.Add("AuditType", new CTableColumn("AuditType", "", "Int", 2));
			}
			_propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
			if (!(_arraylist.Contains("BillID"))) {
				_arraylist.Add("BillID");
			}
			if (!(_column_list.ContainsKey("BillID"))) {
				_column_list.Add("BillID", "单据ID");
			}
			if (!(_list.ContainsKey("BillID"))) {
				_list.Add("BillID", new CTableColumn("BillID", "", "Int", 3));
			}
			// From FlowID onward every entry is ReturnValue with no backing field, and the
			// ordinals keep counting, from FlowID at 4 through ApproveResult at 20.
			_propertycollection.Add(new ParaProperty("FlowID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!(_arraylist.Contains("FlowID"))) {
				_arraylist.Add("FlowID");
			}
			if (!(_column_list.ContainsKey("FlowID"))) {
				_column_list.Add("FlowID", "流程ID");
			}
			if (!(_list.ContainsKey("FlowID"))) {
				_list.Add("FlowID", new CTableColumn("FlowID", "", "Int", 4));
			}
			// Text entries use SqlDbType.VarChar for the parameter and the string "VarChar" for
			// the column record, and every entry keeps these two type spellings alike.
			_propertycollection.Add(new ParaProperty("FlowName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!(_arraylist.Contains("FlowName"))) {
				_arraylist.Add("FlowName");
			}
			if (!(_column_list.ContainsKey("FlowName"))) {
				_column_list.Add("FlowName", "审批流程名称");
			}
			if (!(_list.ContainsKey("FlowName"))) {
				_list.Add("FlowName", new CTableColumn("FlowName", "", "VarChar", 5));
			}
			_propertycollection.Add(new ParaProperty("LevelNo", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!(_arraylist.Contains("LevelNo"))) {
				_arraylist.Add("LevelNo");
			}
			if (!(_column_list.ContainsKey("LevelNo"))) {
				_column_list.Add("LevelNo", "审批级别");
			}
			if (!(_list.ContainsKey("LevelNo"))) {
				_list.Add("LevelNo", new CTableColumn("LevelNo", "", "Int", 6));
			}
			_propertycollection.Add(new ParaProperty("LevelType", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!(_arraylist.Contains("LevelType"))) {
				_arraylist.Add("LevelType");
			}
			if (!(_column_list.ContainsKey("LevelType"))) {
				_column_list.Add("LevelType", "审批级别类型");
			}
			if (!(_list.ContainsKey("LevelType"))) {
				_list.Add("LevelType", new CTableColumn("LevelType", "", "Int", 7));
			}
			_propertycollection.Add(new ParaProperty("LevelName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!(_arraylist.Contains("LevelName"))) {
				_arraylist.Add("LevelName");
			}
			if (!(_column_list.ContainsKey("LevelName"))) {
				_column_list.Add("LevelName", "审批级别名称");
			}
			if (!(_list.ContainsKey("LevelName"))) {
				_list.Add("LevelName", new CTableColumn("LevelName", "", "VarChar", 8));
			}
			// OperatorType is an Int ReturnValue here, whereas CPara_240058 and CPara_240059
			// declare an entry of the same name as Input with a different caption.
			_propertycollection.Add(new ParaProperty("OperatorType", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!(_arraylist.Contains("OperatorType"))) {
				_arraylist.Add("OperatorType");
			}
			if (!(_column_list.ContainsKey("OperatorType"))) {
				_column_list.Add("OperatorType", "免批流程");
			}
			if (!(_list.ContainsKey("OperatorType"))) {
				_list.Add("OperatorType", new CTableColumn("OperatorType", "", "Int", 9));
			}
			_propertycollection.Add(new ParaProperty("AuditRange", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!(_arraylist.Contains("AuditRange"))) {
				_arraylist.Add("AuditRange");
			}
			if (!(_column_list.ContainsKey("AuditRange"))) {
				_column_list.Add("AuditRange", "审批范围ID");
			}
			if (!(_list.ContainsKey("AuditRange"))) {
				_list.Add("AuditRange", new CTableColumn("AuditRange", "", "Int", 10));
			}
			_propertycollection.Add(new ParaProperty("AuditRangeName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!(_arraylist.Contains("AuditRangeName"))) {
				_arraylist.Add("AuditRangeName");
			}
			if (!(_column_list.ContainsKey("AuditRangeName"))) {
				_column_list.Add("AuditRangeName", "审批范围");
			}
			if (!(_list.ContainsKey("AuditRangeName"))) {
				_list.Add("AuditRangeName", new CTableColumn("AuditRangeName", "", "VarChar", 11));
			}
			_propertycollection.Add(new ParaProperty("PersonType", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!(_arraylist.Contains("PersonType"))) {
				_arraylist.Add("PersonType");
			}
			if (!(_column_list.ContainsKey("PersonType"))) {
				_column_list.Add("PersonType", "人员类型");
			}
			if (!(_list.ContainsKey("PersonType"))) {
				_list.Add("PersonType", new CTableColumn("PersonType", "", "Int", 12));
			}
			_propertycollection.Add(new ParaProperty("PersonTypeName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!(_arraylist.Contains("PersonTypeName"))) {
				_arraylist.Add("PersonTypeName");
			}
			if (!(_column_list.ContainsKey("PersonTypeName"))) {
				_column_list.Add("PersonTypeName", "人员类型名称");
			}
			if (!(_list.ContainsKey("PersonTypeName"))) {
				_list.Add("PersonTypeName", new CTableColumn("PersonTypeName", "", "VarChar", 13));
			}
			// OpCode appears here as a VarChar ReturnValue, while the same name is an Input in
			// CPara_240058 and CPara_240059. An entry's direction is therefore set per class, not
			// by its name.
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!(_arraylist.Contains("OpCode"))) {
				_arraylist.Add("OpCode");
			}
			if (!(_column_list.ContainsKey("OpCode"))) {
				_column_list.Add("OpCode", "审批人");
			}
			if (!(_list.ContainsKey("OpCode"))) {
				_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 14));
			}
			_propertycollection.Add(new ParaProperty("OpName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!(_arraylist.Contains("OpName"))) {
				_arraylist.Add("OpName");
			}
			if (!(_column_list.ContainsKey("OpName"))) {
				_column_list.Add("OpName", "审批人名称");
			}
			if (!(_list.ContainsKey("OpName"))) {
				_list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 15));
			}
			_propertycollection.Add(new ParaProperty("OrganizeID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!(_arraylist.Contains("OrganizeID"))) {
				_arraylist.Add("OrganizeID");
			}
			if (!(_column_list.ContainsKey("OrganizeID"))) {
				_column_list.Add("OrganizeID", "部门ID");
			}
			if (!(_list.ContainsKey("OrganizeID"))) {
				_list.Add("OrganizeID", new CTableColumn("OrganizeID", "", "Int", 16));
			}
			_propertycollection.Add(new ParaProperty("OrganizeName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!(_arraylist.Contains("OrganizeName"))) {
				_arraylist.Add("OrganizeName");
			}
			if (!(_column_list.ContainsKey("OrganizeName"))) {
				_column_list.Add("OrganizeName", "部门");
			}
			if (!(_list.ContainsKey("OrganizeName"))) {
				_list.Add("OrganizeName", new CTableColumn("OrganizeName", "", "VarChar", 17));
			}
			_propertycollection.Add(new ParaProperty("PositionID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!(_arraylist.Contains("PositionID"))) {
				_arraylist.Add("PositionID");
			}
			if (!(_column_list.ContainsKey("PositionID"))) {
				_column_list.Add("PositionID", "职务ID");
			}
			if (!(_list.ContainsKey("PositionID"))) {
				_list.Add("PositionID", new CTableColumn("PositionID", "", "Int", 18));
			}
			_propertycollection.Add(new ParaProperty("PositionName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!(_arraylist.Contains("PositionName"))) {
				_arraylist.Add("PositionName");
			}
			if (!(_column_list.ContainsKey("PositionName"))) {
				_column_list.Add("PositionName", "职务");
			}
			if (!(_list.ContainsKey("PositionName"))) {
				_list.Add("PositionName", new CTableColumn("PositionName", "", "VarChar", 19));
			}
			// ApproveResult is the last entry, so _arraylist ends holding twenty names and the
			// _list ordinals run 1 to 20 with no gaps.
			_propertycollection.Add(new ParaProperty("ApproveResult", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!(_arraylist.Contains("ApproveResult"))) {
				_arraylist.Add("ApproveResult");
			}
			if (!(_column_list.ContainsKey("ApproveResult"))) {
				_column_list.Add("ApproveResult", "审批结果");
			}
			if (!(_list.ContainsKey("ApproveResult"))) {
				_list.Add("ApproveResult", new CTableColumn("ApproveResult", "", "Int", 20));
			}
		}

		/// <summary>
		/// The new modifier hides any Instance declared on CParaBase. Each call builds a separate
		/// object rather than returning a shared one, so values set on one object never appear on
		/// another.
		/// </summary>
		public new static CPara_240055 Instance()
		{
			return new CPara_240055();
		}
	}
}
