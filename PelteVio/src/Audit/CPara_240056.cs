/*
 * Declares the seven parameters of one database call, each with a matching property: EditMode, ID,
 * AuditType, Title, Comment, SortID and Status. Instance builds a fresh object whose constructor
 * registers every entry, in declaration order, in the four inherited collections. Callers then set
 * the properties. ID is the only entry declared InputOutput, and the rest are Input only.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Audit
{
	public class CPara_240056 : CParaBase
	{
		private int _EditMode;
		/// <summary>
		/// ID backs the one InputOutput entry; in ADO.NET terms such a parameter is both sent to
		/// the call and returned from it.
		/// </summary>
		private int _ID;
		private int _AuditType;
		/// <summary>
		/// String fields start as "" rather than null, so Title, Comment and Status read empty
		/// until assigned.
		/// </summary>
		private string _Title = "";
		private string _Comment = "";
		private int _SortID;
		private string _Status = "";

		public int EditMode
		{
			get {
				return _EditMode;
			}
			set {
				_EditMode = value;
			}
		}

		public int ID
		{
			get {
				return _ID;
			}
			set {
				_ID = value;
			}
		}

		public int AuditType
		{
			get {
				return _AuditType;
			}
			set {
				_AuditType = value;
			}
		}

		public string Title
		{
			get {
				return _Title;
			}
			set {
				_Title = value;
			}
		}

		public string Comment
		{
			get {
				return _Comment;
			}
			set {
				_Comment = value;
			}
		}

		public int SortID
		{
			get {
				return _SortID;
			}
			set {
				_SortID = value;
			}
		}

		public string Status
		{
			get {
				return _Status;
			}
			set {
				_Status = value;
			}
		}

		/// <summary>
		/// Registers seven entries with the same four-step pattern as the other parameter classes,
		/// and every one of them has a property here. The CTableColumn ordinals run from EditMode
		/// at 1 to Status at 7.
		/// </summary>
		private CPara_240056()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!(_arraylist.Contains("EditMode"))) {
				_arraylist.Add("EditMode");
			}
			if (!(_column_list.ContainsKey("EditMode"))) {
				// EditMode and ID use their own names as captions, while the remaining entries get
				// non-English captions.
				_column_list.Add("EditMode", "EditMode");
			}
			if (!(_list.ContainsKey("EditMode"))) {
				_list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
			}
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!(_arraylist.Contains("ID"))) {
				_arraylist.Add("ID");
			}
			if (!(_column_list.ContainsKey("ID"))) {
				_column_list.Add("ID", "ID");
			}
			if (!(_list.ContainsKey("ID"))) {
				_list.Add("ID", new CTableColumn("ID", "", "Int", 2));
			}
			_propertycollection.Add(new ParaProperty("AuditType", ParameterDirection.Input, SqlDbType.Int));
			if (!(_arraylist.Contains("AuditType"))) {
				_arraylist.Add("AuditType");
			}
			if (!(_column_list.ContainsKey("AuditType"))) {
				_column_list.Add("AuditType", "审批类型");
			}
			if (!(_list.ContainsKey("AuditType"))) {
				_list.Add("AuditType", new CTableColumn("AuditType", "", "Int", 3));
			}
			_propertycollection.Add(new ParaProperty("Title", ParameterDirection.Input, SqlDbType.VarChar));
			if (!(_arraylist.Contains("Title"))) {
				_arraylist.Add("Title");
			}
			if (!(_column_list.ContainsKey("Title"))) {
				_column_list.Add("Title", "标题");
			}
			if (!(_list.ContainsKey("Title"))) {
				_list.Add("Title", new CTableColumn("Title", "", "VarChar", 4));
			}
			_propertycollection.Add(new ParaProperty("Comment", ParameterDirection.Input, SqlDbType.VarChar));
			if (!(_arraylist.Contains("Comment"))) {
				_arraylist.Add("Comment");
			}
			if (!(_column_list.ContainsKey("Comment"))) {
				_column_list.Add("Comment", "审批意见");
			}
			if (!(_list.ContainsKey("Comment"))) {
				_list.Add("Comment", new CTableColumn("Comment", "", "VarChar", 5));
			}
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if (!(_arraylist.Contains("SortID"))) {
				_arraylist.Add("SortID");
			}
			if (!(_column_list.ContainsKey("SortID"))) {
				_column_list.Add("SortID", "排序");
			}
			if (!(_list.ContainsKey("SortID"))) {
				_list.Add("SortID", new CTableColumn("SortID", "", "Int", 6));
			}
			// Status is the only Char entry, and its column record carries the matching type text
			// "Char".
			_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if (!(_arraylist.Contains("Status"))) {
				_arraylist.Add("Status");
			}
			if (!(_column_list.ContainsKey("Status"))) {
				_column_list.Add("Status", "删除状态");
			}
			if (!(_list.ContainsKey("Status"))) {
				_list.Add("Status", new CTableColumn("Status", "", "Char", 7));
			}
		}

		/// <summary>
		/// Returns a new object on every call, hiding any Instance on CParaBase.
		/// </summary>
		public new static CPara_240056 Instance()
		{
			return new CPara_240056();
		}
	}
}
