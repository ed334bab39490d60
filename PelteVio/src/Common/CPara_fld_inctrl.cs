/*
 * Two parameter classes are defined here, each created only through its static Instance method. On
 * construction, each class registers one metadata entry per value in the collections it inherits
 * from CParaBase, always in the same fixed order. For every name, four things are recorded: an
 * ADO.NET-style ParaProperty carrying a ParameterDirection and SqlDbType, the name in an ordered
 * list, a name-to-caption entry, and a CTableColumn holding a type name and a running ordinal. The
 * public properties only read and write their backing fields, so values set on an instance stay
 * separate from the metadata registered at construction. The three Hashtable and ArrayList
 * collections are new for each object; whether the collections returned by the two Instance
 * factories are shared depends on those factories.
 */
using System;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Common
{
	/// <summary>
	/// 产品目录字段配置的共用参数
	/// </summary>
	public class CPara_270262:CParaBase 
	{
		/// <summary>
		/// The integer fields start at 0 and the string fields at an empty string, so an unset
		/// value is never null unless a caller assigns null through the property.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _ProductTypeID;
		private string _ConfigField="";
		private string _FieldName="";
		private int _IsVisible;
		private string _FieldType="";
		private string _FieldDict="";
		/// <summary>
		/// CreateTime and EditTime are kept as strings defaulting to "1999-1-1", although the
		/// constructor registers them as SqlDbType.DateTime, so any conversion of the text to a
		/// date happens wherever these values are consumed.
		/// </summary>
		private string _CreateTime="1999-1-1";
		private string _EditTime="1999-1-1";
		private string _OpCode="";
		private string _EditCode="";
		private string _Status="";
		/// <summary>
		/// The constructor is private, so Instance is the only way to create this class; each call
		/// runs the full registration below against newly assigned collections.
		/// </summary>
		private CPara_270262()
		{
			// All five inherited collections must be assigned before the first Add call, otherwise
			// the registration steps below would be working on unassigned members.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// _list maps each parameter name to a CTableColumn, _column_list maps each name to a
			// display caption, and _arraylist keeps the names in registration order.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// Each block follows the same pattern: add the ParaProperty without a check, then add
			// the name to the three local collections only if it is missing. Hashtable.Add throws
			// ArgumentException on a duplicate key, so the guards stop a repeated name from
			// aborting construction; only the first caption and column for that name would be
			// kept.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// ArrayList.Contains scans the list linearly, which costs one comparison per name
			// already registered — at most 12 checks for the last of the 13 names here.
			if(!_arraylist.Contains("EditMode"))
			{
			_arraylist.Add("EditMode");
			}
			// For EditMode and ID the caption is simply the name itself; the later entries carry
			// Chinese display captions instead.
			if(!_column_list.ContainsKey("EditMode"))
			{
			_column_list.Add("EditMode","EditMode");
			}
			// The fourth CTableColumn argument is a running ordinal that matches the position in
			// the registration sequence: EditMode is 1, ID is 2, and so on up to Status at 13. A
			// new column inserted in the middle would need the later ordinals renumbered to keep
			// that match.
			if(!_list.ContainsKey("EditMode"))
			{
			_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// ID is the only parameter in this class registered as InputOutput; every other entry
			// is Input.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
			_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
			_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
			_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			// The type string given to CTableColumn matches the SqlDbType name in the ParaProperty
			// line, for example "Int" for SqlDbType.Int, so both registrations must change
			// together if a column type changes.
			_propertycollection.Add(new ParaProperty("ProductTypeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ProductTypeID"))
			{
			_arraylist.Add("ProductTypeID");
			}
			if(!_column_list.ContainsKey("ProductTypeID"))
			{
			_column_list.Add("ProductTypeID","产品目录ID");
			}
			if(!_list.ContainsKey("ProductTypeID"))
			{
			_list.Add("ProductTypeID",new CTableColumn("ProductTypeID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("ConfigField",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ConfigField"))
			{
			_arraylist.Add("ConfigField");
			}
			if(!_column_list.ContainsKey("ConfigField"))
			{
			_column_list.Add("ConfigField","配置字段");
			}
			if(!_list.ContainsKey("ConfigField"))
			{
			_list.Add("ConfigField",new CTableColumn("ConfigField","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("FieldName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldName"))
			{
			_arraylist.Add("FieldName");
			}
			if(!_column_list.ContainsKey("FieldName"))
			{
			_column_list.Add("FieldName","字段名称");
			}
			if(!_list.ContainsKey("FieldName"))
			{
			_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("IsVisible",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("IsVisible"))
			{
			_arraylist.Add("IsVisible");
			}
			if(!_column_list.ContainsKey("IsVisible"))
			{
			_column_list.Add("IsVisible","是否显示");
			}
			if(!_list.ContainsKey("IsVisible"))
			{
			_list.Add("IsVisible",new CTableColumn("IsVisible","","Int",6));
			}
			_propertycollection.Add(new ParaProperty("FieldType",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldType"))
			{
			_arraylist.Add("FieldType");
			}
			if(!_column_list.ContainsKey("FieldType"))
			{
			_column_list.Add("FieldType","数据类型");
			}
			if(!_list.ContainsKey("FieldType"))
			{
			_list.Add("FieldType",new CTableColumn("FieldType","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("FieldDict",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldDict"))
			{
			_arraylist.Add("FieldDict");
			}
			if(!_column_list.ContainsKey("FieldDict"))
			{
			_column_list.Add("FieldDict","关联字典");
			}
			if(!_list.ContainsKey("FieldDict"))
			{
			_list.Add("FieldDict",new CTableColumn("FieldDict","","VarChar",8));
			}
			// CreateTime and EditTime are registered as DateTime here, even though their
			// properties hold strings.
			_propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTime"))
			{
			_arraylist.Add("CreateTime");
			}
			if(!_column_list.ContainsKey("CreateTime"))
			{
			_column_list.Add("CreateTime","创建时间");
			}
			if(!_list.ContainsKey("CreateTime"))
			{
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",9));
			}
			_propertycollection.Add(new ParaProperty("EditTime",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("EditTime"))
			{
			_arraylist.Add("EditTime");
			}
			if(!_column_list.ContainsKey("EditTime"))
			{
			_column_list.Add("EditTime","最后修改时间");
			}
			if(!_list.ContainsKey("EditTime"))
			{
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",10));
			}
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
			_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
			_column_list.Add("OpCode","创建人");
			}
			if(!_list.ContainsKey("OpCode"))
			{
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",11));
			}
			_propertycollection.Add(new ParaProperty("EditCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("EditCode"))
			{
			_arraylist.Add("EditCode");
			}
			if(!_column_list.ContainsKey("EditCode"))
			{
			_column_list.Add("EditCode","最后修改人");
			}
			if(!_list.ContainsKey("EditCode"))
			{
			_list.Add("EditCode",new CTableColumn("EditCode","","VarChar",12));
			}
			// Status is the last entry and the only one in this class registered as
			// SqlDbType.Char; its ordinal 13 equals the total number of registered names.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			{
			_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
			_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status"))
			{
			_list.Add("Status",new CTableColumn("Status","","Char",13));
			}
		}

		/// <summary>
		/// The properties below are plain field accessors with no validation; setting one does not
		/// touch the registered collections.
		/// </summary>
		public int EditMode
		{
			get {return _EditMode;}
			set {_EditMode=value;}
		}
		public int ID
		{
			get {return _ID;}
			set {_ID=value;}
		}
		public int ProductTypeID
		{
			get {return _ProductTypeID;}
			set {_ProductTypeID=value;}
		}
		public string ConfigField
		{
			get {return _ConfigField;}
			set {_ConfigField=value;}
		}
		public string FieldName
		{
			get {return _FieldName;}
			set {_FieldName=value;}
		}
		public int IsVisible
		{
			get {return _IsVisible;}
			set {_IsVisible=value;}
		}
		public string FieldType
		{
			get {return _FieldType;}
			set {_FieldType=value;}
		}
		public string FieldDict
		{
			get {return _FieldDict;}
			set {_FieldDict=value;}
		}
		/// <summary>
		/// The value is returned as stored, so CreateTime reads "1999-1-1" until it is assigned.
		/// </summary>
		public string CreateTime
		{
			get {return _CreateTime;}
			set {_CreateTime=value;}
		}
		public string EditTime
		{
			get {return _EditTime;}
			set {_EditTime=value;}
		}
		public string OpCode
		{
			get {return _OpCode;}
			set {_OpCode=value;}
		}
		public string EditCode
		{
			get {return _EditCode;}
			set {_EditCode=value;}
		}
		public string Status
		{
			get {return _Status;}
			set {_Status=value;}
		}

		/// <summary>
		/// Instance builds a new object on every call rather than caching one, so two calls give
		/// independent field values and independent local collections.
		/// </summary>
		public static CPara_270262 Instance()
		{
			return new CPara_270262();
		}
	}

	/// <summary>
	/// 的共用参数
	/// </summary>
	public class CPara_270264:CParaBase 
	{
		/// <summary>
		/// The fields follow the same defaults as the first class: integers start at 0 and strings
		/// at an empty string.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _ModuleID;
		private int _BILLID;
		/// <summary>
		/// RecGUID is a string defaulting to an empty string and is registered as SqlDbType.Char
		/// with its own name as the caption.
		/// </summary>
		private string _RecGUID="";
		private int _CUSTID;
		private string _OpCode="";
		private string _CustNo="";
		private string _CustName="";
		private string _Address="";
		private string _TelNo="";
		private string _FaxNo="";
		private int _LINKERID;
		private string _LinkName="";
		private string _LinkTel="";
		private string _LinkFax="";
		private string _LinkMobile="";
		private string _LinkEmail="";
		private string _LinkMSN="";
		private string _LinkSkype="";
		private string _LinkQQ="";
		private string _Memo="";
		private int _SortID;
		/// <summary>
		/// The construction sequence is the same as in the first class, but with 23 names; the
		/// ordinals run from EditMode at 1 through SortID at 23 in the order the blocks appear.
		/// </summary>
		private CPara_270264()
		{
			// These assignments must come first so that the 23 registration blocks below have
			// collections to add to.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// EditMode and ID open the sequence with ordinals 1 and 2, matching the layout of the
			// first class.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
			_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
			_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
			_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// As in the first class, ID is the single InputOutput parameter, and all 22 others are
			// Input.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
			_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
			_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
			_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			// From ModuleID onward, each caption in _column_list differs from its key, except
			// RecGUID, LinkMSN, LinkSkype and LinkQQ, whose captions are their own names or
			// upper-case forms of them.
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
			_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
			_column_list.Add("ModuleID","模块号");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("BILLID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BILLID"))
			{
			_arraylist.Add("BILLID");
			}
			if(!_column_list.ContainsKey("BILLID"))
			{
			_column_list.Add("BILLID","单据ID");
			}
			if(!_list.ContainsKey("BILLID"))
			{
			_list.Add("BILLID",new CTableColumn("BILLID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("RecGUID",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("RecGUID"))
			{
			_arraylist.Add("RecGUID");
			}
			if(!_column_list.ContainsKey("RecGUID"))
			{
			_column_list.Add("RecGUID","RecGUID");
			}
			if(!_list.ContainsKey("RecGUID"))
			{
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",5));
			}
			// CUSTID and LINKERID are integer identifiers registered as Int, while the related
			// number and text fields alongside them are VarChar.
			_propertycollection.Add(new ParaProperty("CUSTID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CUSTID"))
			{
			_arraylist.Add("CUSTID");
			}
			if(!_column_list.ContainsKey("CUSTID"))
			{
			_column_list.Add("CUSTID","货代ID");
			}
			if(!_list.ContainsKey("CUSTID"))
			{
			_list.Add("CUSTID",new CTableColumn("CUSTID","","Int",6));
			}
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
			_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
			_column_list.Add("OpCode","操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("CustNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustNo"))
			{
			_arraylist.Add("CustNo");
			}
			if(!_column_list.ContainsKey("CustNo"))
			{
			_column_list.Add("CustNo","客户代码");
			}
			if(!_list.ContainsKey("CustNo"))
			{
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName"))
			{
			_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName"))
			{
			_column_list.Add("CustName","客户名称");
			}
			if(!_list.ContainsKey("CustName"))
			{
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",9));
			}
			_propertycollection.Add(new ParaProperty("Address",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Address"))
			{
			_arraylist.Add("Address");
			}
			if(!_column_list.ContainsKey("Address"))
			{
			_column_list.Add("Address","客户地址");
			}
			if(!_list.ContainsKey("Address"))
			{
			_list.Add("Address",new CTableColumn("Address","","VarChar",10));
			}
			_propertycollection.Add(new ParaProperty("TelNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TelNo"))
			{
			_arraylist.Add("TelNo");
			}
			if(!_column_list.ContainsKey("TelNo"))
			{
			_column_list.Add("TelNo","电话");
			}
			if(!_list.ContainsKey("TelNo"))
			{
			_list.Add("TelNo",new CTableColumn("TelNo","","VarChar",11));
			}
			_propertycollection.Add(new ParaProperty("FaxNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FaxNo"))
			{
			_arraylist.Add("FaxNo");
			}
			if(!_column_list.ContainsKey("FaxNo"))
			{
			// FaxNo and LinkFax both use the caption 传真. Duplicate captions are allowed because
			// only the keys of _column_list must be unique.
			_column_list.Add("FaxNo","传真");
			}
			if(!_list.ContainsKey("FaxNo"))
			{
			_list.Add("FaxNo",new CTableColumn("FaxNo","","VarChar",12));
			}
			_propertycollection.Add(new ParaProperty("LINKERID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("LINKERID"))
			{
			_arraylist.Add("LINKERID");
			}
			if(!_column_list.ContainsKey("LINKERID"))
			{
			_column_list.Add("LINKERID","联系人ID");
			}
			if(!_list.ContainsKey("LINKERID"))
			{
			_list.Add("LINKERID",new CTableColumn("LINKERID","","Int",13));
			}
			_propertycollection.Add(new ParaProperty("LinkName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkName"))
			{
			_arraylist.Add("LinkName");
			}
			if(!_column_list.ContainsKey("LinkName"))
			{
			_column_list.Add("LinkName","联系人姓名");
			}
			if(!_list.ContainsKey("LinkName"))
			{
			_list.Add("LinkName",new CTableColumn("LinkName","","VarChar",14));
			}
			_propertycollection.Add(new ParaProperty("LinkTel",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkTel"))
			{
			_arraylist.Add("LinkTel");
			}
			if(!_column_list.ContainsKey("LinkTel"))
			{
			_column_list.Add("LinkTel","联系人电话");
			}
			if(!_list.ContainsKey("LinkTel"))
			{
			_list.Add("LinkTel",new CTableColumn("LinkTel","","VarChar",15));
			}
			_propertycollection.Add(new ParaProperty("LinkFax",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkFax"))
			{
			_arraylist.Add("LinkFax");
			}
			if(!_column_list.ContainsKey("LinkFax"))
			{
			// This block adds the second occurrence of the 传真 caption, this time under the LinkFax
			// key, so code that looks up a name by its caption cannot tell these two apart.
			_column_list.Add("LinkFax","传真");
			}
			if(!_list.ContainsKey("LinkFax"))
			{
			_list.Add("LinkFax",new CTableColumn("LinkFax","","VarChar",16));
			}
			_propertycollection.Add(new ParaProperty("LinkMobile",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkMobile"))
			{
			_arraylist.Add("LinkMobile");
			}
			if(!_column_list.ContainsKey("LinkMobile"))
			{
			_column_list.Add("LinkMobile","手机");
			}
			if(!_list.ContainsKey("LinkMobile"))
			{
			_list.Add("LinkMobile",new CTableColumn("LinkMobile","","VarChar",17));
			}
			_propertycollection.Add(new ParaProperty("LinkEmail",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkEmail"))
			{
			_arraylist.Add("LinkEmail");
			}
			if(!_column_list.ContainsKey("LinkEmail"))
			{
			_column_list.Add("LinkEmail","邮件地址");
			}
			if(!_list.ContainsKey("LinkEmail"))
			{
			_list.Add("LinkEmail",new CTableColumn("LinkEmail","","VarChar",18));
			}
			_propertycollection.Add(new ParaProperty("LinkMSN",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkMSN"))
			{
			_arraylist.Add("LinkMSN");
			}
			if(!_column_list.ContainsKey("LinkMSN"))
			{
			_column_list.Add("LinkMSN","MSN");
			}
			if(!_list.ContainsKey("LinkMSN"))
			{
			_list.Add("LinkMSN",new CTableColumn("LinkMSN","","VarChar",19));
			}
			_propertycollection.Add(new ParaProperty("LinkSkype",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkSkype"))
			{
			_arraylist.Add("LinkSkype");
			}
			if(!_column_list.ContainsKey("LinkSkype"))
			{
			_column_list.Add("LinkSkype","SKYPE");
			}
			if(!_list.ContainsKey("LinkSkype"))
			{
			_list.Add("LinkSkype",new CTableColumn("LinkSkype","","VarChar",20));
			}
			_propertycollection.Add(new ParaProperty("LinkQQ",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkQQ"))
			{
			_arraylist.Add("LinkQQ");
			}
			if(!_column_list.ContainsKey("LinkQQ"))
			{
			_column_list.Add("LinkQQ","QQ");
			}
			if(!_list.ContainsKey("LinkQQ"))
			{
			_list.Add("LinkQQ",new CTableColumn("LinkQQ","","VarChar",21));
			}
			// Memo takes ordinal 22, and SortID follows as the final entry at 23, matching the
			// count of registered names.
			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
			{
			_arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo"))
			{
			_column_list.Add("Memo","描述");
			}
			if(!_list.ContainsKey("Memo"))
			{
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",22));
			}
			// SortID is the last registration; a new parameter added after it would take ordinal
			// 24 to keep the sequence continuous.
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
			_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
			_column_list.Add("SortID","排序号");
			}
			if(!_list.ContainsKey("SortID"))
			{
			_list.Add("SortID",new CTableColumn("SortID","","Int",23));
			}
		}

		/// <summary>
		/// The accessors below store and return values unchanged and run no checks, so ranges and
		/// formats for these values are not enforced in this class.
		/// </summary>
		public int EditMode
		{
			get {return _EditMode;}
			set {_EditMode=value;}
		}
		public int ID
		{
			get {return _ID;}
			set {_ID=value;}
		}
		public int ModuleID
		{
			get {return _ModuleID;}
			set {_ModuleID=value;}
		}
		public int BILLID
		{
			get {return _BILLID;}
			set {_BILLID=value;}
		}
		/// <summary>
		/// RecGUID returns an empty string until set; no GUID is generated here.
		/// </summary>
		public string RecGUID
		{
			get {return _RecGUID;}
			set {_RecGUID=value;}
		}
		public int CUSTID
		{
			get {return _CUSTID;}
			set {_CUSTID=value;}
		}
		public string OpCode
		{
			get {return _OpCode;}
			set {_OpCode=value;}
		}
		public string CustNo
		{
			get {return _CustNo;}
			set {_CustNo=value;}
		}
		public string CustName
		{
			get {return _CustName;}
			set {_CustName=value;}
		}
		public string Address
		{
			get {return _Address;}
			set {_Address=value;}
		}
		public string TelNo
		{
			get {return _TelNo;}
			set {_TelNo=value;}
		}
		public string FaxNo
		{
			get {return _FaxNo;}
			set {_FaxNo=value;}
		}
		public int LINKERID
		{
			get {return _LINKERID;}
			set {_LINKERID=value;}
		}
		public string LinkName
		{
			get {return _LinkName;}
			set {_LinkName=value;}
		}
		public string LinkTel
		{
			get {return _LinkTel;}
			set {_LinkTel=value;}
		}
		public string LinkFax
		{
			get {return _LinkFax;}
			set {_LinkFax=value;}
		}
		public string LinkMobile
		{
			get {return _LinkMobile;}
			set {_LinkMobile=value;}
		}
		public string LinkEmail
		{
			get {return _LinkEmail;}
			set {_LinkEmail=value;}
		}
		public string LinkMSN
		{
			get {return _LinkMSN;}
			set {_LinkMSN=value;}
		}
		public string LinkSkype
		{
			get {return _LinkSkype;}
			set {_LinkSkype=value;}
		}
		public string LinkQQ
		{
			get {return _LinkQQ;}
			set {_LinkQQ=value;}
		}
		public string Memo
		{
			get {return _Memo;}
			set {_Memo=value;}
		}
		/// <summary>
		/// SortID defaults to 0 like the other integer values when it is not assigned.
		/// </summary>
		public int SortID
		{
			get {return _SortID;}
			set {_SortID=value;}
		}

		/// <summary>
		/// Like the first class, each call constructs and fully registers a new object, so nothing
		/// from one call carries over into the next.
		/// </summary>
		public static CPara_270264 Instance()
		{
			return new CPara_270264();
		}
	}



}
