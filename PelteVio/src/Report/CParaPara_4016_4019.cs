/*
 * Declares four parameter classes derived from CParaBase, each describing a fixed set of named
 * parameters. Each constructor is private and reached only through the static Instance method. For
 * every parameter it fills the inherited collections in the same way. A ParaProperty carrying the
 * name, direction and SqlDbType goes into _propertycollection, and the name is appended to the
 * ordered _arraylist. The name is also mapped to a label string in _column_list and to a
 * CTableColumn in _list. CPara_4016, CPara_4017 and CPara_4018 hold their Input values in
 * same-named properties, while CPara_4019 only declares ReturnValue entries and has no properties,
 * so name strings must match across all of these places.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
using System.Data;
namespace PelteVio.Report
{
	#region 实体类CPara_4016
	/// <summary>
	/// Describes ten Input parameters; each Int entry is backed by an int property and each VarChar
	/// entry by a string property of the same name.
	/// </summary>
	public class CPara_4016:CParaBase
	{
		/// <summary>
		/// Backing fields are plain storage; nothing here copies them into the ParaProperty
		/// entries, so the constructor's metadata and these values are linked only by matching
		/// names.
		/// </summary>
		private		int		_EditMode;
		private		int		_LocateID;
		/// <summary>
		/// String fields start as "" rather than null, so the getters return an empty string until
		/// a caller assigns something else.
		/// </summary>
		private		string		_FieldName="";
		private		string		_AliasName="";
		private		string		_NotAliasName="";
		private		string		_RelationTable="";
		private		string		_RelationField="";
		private		string		_RelationKey="";
		private		int		_RelationType;
		private		int		_RelationNo;
		/// <summary>
		/// Private so that objects are created only through Instance; it builds all per-parameter
		/// metadata before any property can be set.
		/// </summary>
		private CPara_4016()
		{ 
			// The property and query collections come from their own Instance factories, while the
			// three lookup structures below are created fresh for this object.
			_propertycollection = ParaPropertyCollection.Instance(); 
			_qurycollection = CQueryParaCollection.Instance(); 
			// Because these collections are new and empty here, the ContainsKey and Contains
			// guards below can only skip work if a name appears twice in this constructor; the
			// _propertycollection.Add calls have no such guard.
			_list = new Hashtable(); 
			_column_list = new Hashtable(); 
			_arraylist = new ArrayList(); 
			// Each parameter follows the same four steps. It is added as a ParaProperty, appended
			// to _arraylist so declaration order is kept, given a label in _column_list, and
			// registered in _list as a CTableColumn with an empty second argument, a type string
			// and a position number.
			_propertycollection.Add(new ParaProperty("EditMode",  ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("EditMode")){
			_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode")) {
			     _column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode")) {
			     _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("LocateID",  ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("LocateID")){
			_arraylist.Add("LocateID");
			}
			if (!_column_list.ContainsKey("LocateID")) {
			     // The label differs from the key. After this block, _arraylist[1] is "LocateID",
			     // _column_list["LocateID"] is "ID", and _list["LocateID"] is
			     // CTableColumn("LocateID","","Int",2).
			     _column_list.Add("LocateID","ID");
			}
			if (!_list.ContainsKey("LocateID")) {
			     _list.Add("LocateID",new CTableColumn("LocateID","","Int",2));
			}
			// From here the type string given to CTableColumn switches to "VarChar" to match
			// SqlDbType.VarChar and the string property.
			_propertycollection.Add(new ParaProperty("FieldName",  ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldName")){
			_arraylist.Add("FieldName");
			}
			if (!_column_list.ContainsKey("FieldName")) {
			     _column_list.Add("FieldName","字段名");
			}
			if (!_list.ContainsKey("FieldName")) {
			     _list.Add("FieldName",new CTableColumn("FieldName","","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty("AliasName",  ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("AliasName")){
			_arraylist.Add("AliasName");
			}
			if (!_column_list.ContainsKey("AliasName")) {
			     _column_list.Add("AliasName","有效数据源");
			}
			if (!_list.ContainsKey("AliasName")) {
			     _list.Add("AliasName",new CTableColumn("AliasName","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("NotAliasName",  ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("NotAliasName")){
			_arraylist.Add("NotAliasName");
			}
			if (!_column_list.ContainsKey("NotAliasName")) {
			     _column_list.Add("NotAliasName","无效数据源");
			}
			if (!_list.ContainsKey("NotAliasName")) {
			     _list.Add("NotAliasName",new CTableColumn("NotAliasName","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("RelationTable",  ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("RelationTable")){
			_arraylist.Add("RelationTable");
			}
			if (!_column_list.ContainsKey("RelationTable")) {
			     _column_list.Add("RelationTable","关联表名");
			}
			if (!_list.ContainsKey("RelationTable")) {
			     _list.Add("RelationTable",new CTableColumn("RelationTable","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("RelationField",  ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("RelationField")){
			_arraylist.Add("RelationField");
			}
			if (!_column_list.ContainsKey("RelationField")) {
			     _column_list.Add("RelationField","关联字段");
			}
			if (!_list.ContainsKey("RelationField")) {
			     _list.Add("RelationField",new CTableColumn("RelationField","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("RelationKey",  ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("RelationKey")){
			_arraylist.Add("RelationKey");
			}
			if (!_column_list.ContainsKey("RelationKey")) {
			     _column_list.Add("RelationKey","主键");
			}
			if (!_list.ContainsKey("RelationKey")) {
			     _list.Add("RelationKey",new CTableColumn("RelationKey","","VarChar",8));
			}
			// RelationType and RelationNo return to SqlDbType.Int and the "Int" column type,
			// matching their int properties.
			_propertycollection.Add(new ParaProperty("RelationType",  ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("RelationType")){
			_arraylist.Add("RelationType");
			}
			if (!_column_list.ContainsKey("RelationType")) {
			     _column_list.Add("RelationType","关联方式");
			}
			if (!_list.ContainsKey("RelationType")) {
			     _list.Add("RelationType",new CTableColumn("RelationType","","Int",9));
			}
			_propertycollection.Add(new ParaProperty("RelationNo",  ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("RelationNo")){
			_arraylist.Add("RelationNo");
			}
			if (!_column_list.ContainsKey("RelationNo")) {
			     _column_list.Add("RelationNo","关联记录号");
			}
			if (!_list.ContainsKey("RelationNo")) {
			     // The position numbers in this class run from 1 to 10 in the same order the names
			     // were appended to _arraylist.
			     _list.Add("RelationNo",new CTableColumn("RelationNo","","Int",10));
			}
		}
		/// <summary>
		/// Despite the name, this returns a new object on every call, so two callers never share
		/// these property values or the three lookup structures built in the constructor.
		/// </summary>
		public static CPara_4016 Instance()
		{ 
		return new CPara_4016();
		}
		/// <summary>
		/// Accessors store and return the field unchanged with no range or null checks; any int,
		/// including zero or negative, is accepted.
		/// </summary>
		public int EditMode
		{
			set	
			{
				this._EditMode=value;
			}
			get	
			{
				return this._EditMode;
			}
		}
		public int LocateID
		{
			set	
			{
				this._LocateID=value;
			}
			get	
			{
				return this._LocateID;
			}
		}
		/// <summary>
		/// A null assigned here is stored as null, replacing the initial "".
		/// </summary>
		public string FieldName
		{
			set	
			{
				this._FieldName=value;
			}
			get	
			{
				return this._FieldName;
			}
		}
		public string AliasName
		{
			set	
			{
				this._AliasName=value;
			}
			get	
			{
				return this._AliasName;
			}
		}
		public string NotAliasName
		{
			set	
			{
				this._NotAliasName=value;
			}
			get	
			{
				return this._NotAliasName;
			}
		}
		public string RelationTable
		{
			set	
			{
				this._RelationTable=value;
			}
			get	
			{
				return this._RelationTable;
			}
		}
		public string RelationField
		{
			set	
			{
				this._RelationField=value;
			}
			get	
			{
				return this._RelationField;
			}
		}
		public string RelationKey
		{
			set	
			{
				this._RelationKey=value;
			}
			get	
			{
				return this._RelationKey;
			}
		}
		public int RelationType
		{
			set	
			{
				this._RelationType=value;
			}
			get	
			{
				return this._RelationType;
			}
		}
		public int RelationNo
		{
			set	
			{
				this._RelationNo=value;
			}
			get	
			{
				return this._RelationNo;
			}
		}
	}
	#endregion
	#region 实体类CPara_4017
	/// <summary>
	/// A four-parameter subset of CPara_4016 that keeps EditMode, LocateID, AliasName and
	/// NotAliasName with the same types, labels and CTableColumn definitions.
	/// </summary>
	public class CPara_4017:CParaBase
	{
		private		int		_EditMode;
		private		int		_LocateID;
		private		string		_AliasName="";
		private		string		_NotAliasName="";
		/// <summary>
		/// Builds its metadata in the same four-step pattern as CPara_4016, one block per
		/// parameter.
		/// </summary>
		private CPara_4017()
		{ 
			_propertycollection = ParaPropertyCollection.Instance(); 
			_qurycollection = CQueryParaCollection.Instance(); 
			_list = new Hashtable(); 
			_column_list = new Hashtable(); 
			_arraylist = new ArrayList(); 
			_propertycollection.Add(new ParaProperty("EditMode",  ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("EditMode")){
			_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode")) {
			     _column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode")) {
			     _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("LocateID",  ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("LocateID")){
			_arraylist.Add("LocateID");
			}
			if (!_column_list.ContainsKey("LocateID")) {
			     // As in CPara_4016, LocateID is labelled "ID" while the key stays the property
			     // name.
			     _column_list.Add("LocateID","ID");
			}
			if (!_list.ContainsKey("LocateID")) {
			     _list.Add("LocateID",new CTableColumn("LocateID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("AliasName",  ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("AliasName")){
			_arraylist.Add("AliasName");
			}
			if (!_column_list.ContainsKey("AliasName")) {
			     _column_list.Add("AliasName","有效数据源");
			}
			if (!_list.ContainsKey("AliasName")) {
			     // The position number passed to CTableColumn is written directly in each block
			     // rather than derived from _arraylist order.
			     _list.Add("AliasName",new CTableColumn("AliasName","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("NotAliasName",  ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("NotAliasName")){
			_arraylist.Add("NotAliasName");
			}
			if (!_column_list.ContainsKey("NotAliasName")) {
			     _column_list.Add("NotAliasName","无效数据源");
			}
			if (!_list.ContainsKey("NotAliasName")) {
			     _list.Add("NotAliasName",new CTableColumn("NotAliasName","","VarChar",5));
			}
		}
		/// <summary>
		/// Returns a new CPara_4017 on each call, so state never carries over between uses.
		/// </summary>
		public static CPara_4017 Instance()
		{ 
		return new CPara_4017();
		}
		/// <summary>
		/// Plain get/set pairs over the private fields, with no validation or change tracking.
		/// </summary>
		public int EditMode
		{
			set	
			{
				this._EditMode=value;
			}
			get	
			{
				return this._EditMode;
			}
		}
		public int LocateID
		{
			set	
			{
				this._LocateID=value;
			}
			get	
			{
				return this._LocateID;
			}
		}
		public string AliasName
		{
			set	
			{
				this._AliasName=value;
			}
			get	
			{
				return this._AliasName;
			}
		}
		public string NotAliasName
		{
			set	
			{
				this._NotAliasName=value;
			}
			get	
			{
				return this._NotAliasName;
			}
		}
	}
	#endregion
	#region 实体类CPara_4018
	/// <summary>
	/// Describes five Input parameters: two Int values held as int and three text values held as
	/// string.
	/// </summary>
	public class CPara_4018:CParaBase
	{
		private		int		_EditMode;
		private		int		_RptSourceID;
		private		string		_Filter="";
		private		string		_OrderFields="";
		private		string		_EnableSort="";
		/// <summary>
		/// Same four-step registration as the other classes, with position numbers 1 to 5 matching
		/// the append order.
		/// </summary>
		private CPara_4018()
		{ 
			_propertycollection = ParaPropertyCollection.Instance(); 
			_qurycollection = CQueryParaCollection.Instance(); 
			_list = new Hashtable(); 
			_column_list = new Hashtable(); 
			_arraylist = new ArrayList(); 
			_propertycollection.Add(new ParaProperty("EditMode",  ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("EditMode")){
			_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode")) {
			     _column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode")) {
			     _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// RptSourceID gets the label "ID", as LocateID does in the other classes, while its
			// key stays "RptSourceID".
			_propertycollection.Add(new ParaProperty("RptSourceID",  ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("RptSourceID")){
			_arraylist.Add("RptSourceID");
			}
			if (!_column_list.ContainsKey("RptSourceID")) {
			     _column_list.Add("RptSourceID","ID");
			}
			if (!_list.ContainsKey("RptSourceID")) {
			     _list.Add("RptSourceID",new CTableColumn("RptSourceID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("Filter",  ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("Filter")){
			_arraylist.Add("Filter");
			}
			if (!_column_list.ContainsKey("Filter")) {
			     _column_list.Add("Filter","过滤条件");
			}
			if (!_list.ContainsKey("Filter")) {
			     _list.Add("Filter",new CTableColumn("Filter","","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty("OrderFields",  ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OrderFields")){
			_arraylist.Add("OrderFields");
			}
			if (!_column_list.ContainsKey("OrderFields")) {
			     _column_list.Add("OrderFields","排序字段");
			}
			if (!_list.ContainsKey("OrderFields")) {
			     _list.Add("OrderFields",new CTableColumn("OrderFields","","VarChar",4));
			}
			// EnableSort is declared as SqlDbType.Char and registered with the column type string
			// "Char", yet its property is a string. Any length limit would have to come from
			// wherever these definitions are consumed, since the setter applies none.
			_propertycollection.Add(new ParaProperty("EnableSort",  ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("EnableSort")){
			_arraylist.Add("EnableSort");
			}
			if (!_column_list.ContainsKey("EnableSort")) {
			     _column_list.Add("EnableSort","允许排序");
			}
			if (!_list.ContainsKey("EnableSort")) {
			     _list.Add("EnableSort",new CTableColumn("EnableSort","","Char",5));
			}
		}
		/// <summary>
		/// Creates a new instance per call; the constructor's metadata is rebuilt each time.
		/// </summary>
		public static CPara_4018 Instance()
		{ 
		return new CPara_4018();
		}
		public int EditMode
		{
			set	
			{
				this._EditMode=value;
			}
			get	
			{
				return this._EditMode;
			}
		}
		public int RptSourceID
		{
			set	
			{
				this._RptSourceID=value;
			}
			get	
			{
				return this._RptSourceID;
			}
		}
		/// <summary>
		/// Filter and OrderFields accept any string unchanged, and an empty string is their initial
		/// value.
		/// </summary>
		public string Filter
		{
			set	
			{
				this._Filter=value;
			}
			get	
			{
				return this._Filter;
			}
		}
		public string OrderFields
		{
			set	
			{
				this._OrderFields=value;
			}
			get	
			{
				return this._OrderFields;
			}
		}
		/// <summary>
		/// Holds the value for the Char-typed EnableSort entry; the setter does not check its
		/// length or content.
		/// </summary>
		public string EnableSort
		{
			set	
			{
				this._EnableSort=value;
			}
			get	
			{
				return this._EnableSort;
			}
		}
	}
	#endregion
	#region 实体类CPara_4019
	/// <summary>
	/// Declares eleven entries, all with ParameterDirection.ReturnValue, and no backing fields or
	/// properties, so the values themselves are not kept by this class.
	/// </summary>
	public class CPara_4019:CParaBase
	{
		/// <summary>
		/// Registers every entry in the same four-step pattern, numbering them 1 to 11 in append
		/// order.
		/// </summary>
		private CPara_4019()
		{ 
			_propertycollection = ParaPropertyCollection.Instance(); 
			_qurycollection = CQueryParaCollection.Instance(); 
			_list = new Hashtable(); 
			_column_list = new Hashtable(); 
			_arraylist = new ArrayList(); 
			// ReturnValue here is the only direction used in this class, unlike the Input entries
			// of the other three.
			_propertycollection.Add(new ParaProperty("ID",  ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("ID")){
			_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID")) {
			     _column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID")) {
			     _list.Add("ID",new CTableColumn("ID","","Int",1));
			}
			// The remaining identifier-like entries (CatalogID, UserID, BillID, ReportID) are all
			// SqlDbType.Int with the "Int" column type.
			_propertycollection.Add(new ParaProperty("CatalogID",  ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("CatalogID")){
			_arraylist.Add("CatalogID");
			}
			if (!_column_list.ContainsKey("CatalogID")) {
			     _column_list.Add("CatalogID","模块ID（子模块）");
			}
			if (!_list.ContainsKey("CatalogID")) {
			     _list.Add("CatalogID",new CTableColumn("CatalogID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("UserID",  ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("UserID")){
			_arraylist.Add("UserID");
			}
			if (!_column_list.ContainsKey("UserID")) {
			     _column_list.Add("UserID","用户ID");
			}
			if (!_list.ContainsKey("UserID")) {
			     _list.Add("UserID",new CTableColumn("UserID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("BillID",  ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("BillID")){
			_arraylist.Add("BillID");
			}
			if (!_column_list.ContainsKey("BillID")) {
			     _column_list.Add("BillID","主表记录ID");
			}
			if (!_list.ContainsKey("BillID")) {
			     _list.Add("BillID",new CTableColumn("BillID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("ReportID",  ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("ReportID")){
			_arraylist.Add("ReportID");
			}
			if (!_column_list.ContainsKey("ReportID")) {
			     _column_list.Add("ReportID","打印模板ID");
			}
			if (!_list.ContainsKey("ReportID")) {
			     _list.Add("ReportID",new CTableColumn("ReportID","","Int",5));
			}
			// ReportName, HeadInfo, Memo and Options are the text entries, using SqlDbType.VarChar
			// and the "VarChar" column type.
			_propertycollection.Add(new ParaProperty("ReportName",  ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("ReportName")){
			_arraylist.Add("ReportName");
			}
			if (!_column_list.ContainsKey("ReportName")) {
			     _column_list.Add("ReportName","报表名称");
			}
			if (!_list.ContainsKey("ReportName")) {
			     _list.Add("ReportName",new CTableColumn("ReportName","","VarChar",6));
			}
			// CreateDate is the only DateTime entry in this file, and its CTableColumn type string
			// is "DateTime" to match.
			_propertycollection.Add(new ParaProperty("CreateDate",  ParameterDirection.ReturnValue, SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateDate")){
			_arraylist.Add("CreateDate");
			}
			if (!_column_list.ContainsKey("CreateDate")) {
			     _column_list.Add("CreateDate","创建时间");
			}
			if (!_list.ContainsKey("CreateDate")) {
			     _list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",7));
			}
			_propertycollection.Add(new ParaProperty("ReportCount",  ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("ReportCount")){
			_arraylist.Add("ReportCount");
			}
			if (!_column_list.ContainsKey("ReportCount")) {
			     _column_list.Add("ReportCount","打印份数");
			}
			if (!_list.ContainsKey("ReportCount")) {
			     _list.Add("ReportCount",new CTableColumn("ReportCount","","Int",8));
			}
			_propertycollection.Add(new ParaProperty("HeadInfo",  ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("HeadInfo")){
			_arraylist.Add("HeadInfo");
			}
			if (!_column_list.ContainsKey("HeadInfo")) {
			     _column_list.Add("HeadInfo","头信息");
			}
			if (!_list.ContainsKey("HeadInfo")) {
			     _list.Add("HeadInfo",new CTableColumn("HeadInfo","","VarChar",9));
			}
			_propertycollection.Add(new ParaProperty("Memo",  ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo")){
			_arraylist.Add("Memo");
			}
			if (!_column_list.ContainsKey("Memo")) {
			     _column_list.Add("Memo","备注");
			}
			if (!_list.ContainsKey("Memo")) {
			     _list.Add("Memo",new CTableColumn("Memo","","VarChar",10));
			}
			_propertycollection.Add(new ParaProperty("Options",  ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("Options")){
			_arraylist.Add("Options");
			}
			if (!_column_list.ContainsKey("Options")) {
			     _column_list.Add("Options","打印设置");
			}
			if (!_list.ContainsKey("Options")) {
			     _list.Add("Options",new CTableColumn("Options","","VarChar",11));
			}
		}
		/// <summary>
		/// Returns a new CPara_4019 each time; since the class has no value properties, callers
		/// obtain only the registered metadata from it.
		/// </summary>
		public static CPara_4019 Instance()
		{ 
		return new CPara_4019();
		}
	}
	#endregion
}
