/*
 * Describes the parameter set for one database operation on a box record: sixteen named columns,
 * each with a direction, a SQL type, a display caption and a position. Callers create an instance
 * through Instance(), fill the public properties, and hand the object to the CParaBase machinery.
 * That machinery reads the four collections that the constructor fills. The constructor registers
 * every column in the same fixed order in all four collections. The property names and the string
 * literals in the constructor must therefore stay identical for the registrations to line up with
 * the values.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	/// <summary>
	/// 即时过滤箱装载定义
	/// </summary>
	public class CPara_250075:CParaBase
	{

		/// <summary>
		/// String fields start as "" rather than null, so each getter returns an empty string until
		/// a caller assigns something else.
		/// </summary>
		private string _BoxName	= "";
		private string _Summary	= "";
		private string _OpCode	= "";
		private string _ApproveStatusValue	= "";
		private string _ExecStatusValue	= "";
		private string _ConditionSQL	= "";
		/// <summary>
		/// These two flags default to the character '0'. They are registered as SqlDbType.Char, so
		/// each carries a single character rather than a bool.
		/// </summary>
		private char _IsCustBox	= '0';
		private char _IsPublic	= '0';

		/// <summary>
		/// Every property below is a plain read/write wrapper with no validation. Its name also
		/// appears as a literal in the constructor, so renaming one side without the other leaves
		/// the registrations out of step.
		/// </summary>
		public int EditMode
		{
			set{ _EditMode= value; }
			get{ return _EditMode; }
		}
		/// <summary>
		/// BoxID is the only column in this class registered as InputOutput. Its value goes into
		/// the command and can also be written back by the database side.
		/// </summary>
		public int BoxID
		{
			set{ _BoxID= value; }
			get{ return _BoxID; }
		}
		public int ModuleID
		{
			set{ _ModuleID= value; }
			get{ return _ModuleID; }
		}
		public int ParentID
		{
			set{ _ParentID= value; }
			get{ return _ParentID; }
		}
		public string BoxName
		{
			set{ _BoxName= value; }
			get{ return _BoxName; }
		}
		public int BoxType
		{
			set{ _BoxType= value; }
			get{ return _BoxType; }
		}
		public int BoxValue
		{
			set{ _BoxValue= value; }
			get{ return _BoxValue; }
		}
		public string Summary
		{
			set{ _Summary= value; }
			get{ return _Summary; }
		}
		public int CustID
		{
			set{ _CustID= value; }
			get{ return _CustID; }
		}
		public int LinkerID
		{
			set{ _LinkerID= value; }
			get{ return _LinkerID; }
		}
		public string OpCode
		{
			set{ _OpCode= value; }
			get{ return _OpCode; }
		}
		public string ApproveStatusValue
		{
			set{ _ApproveStatusValue= value; }
			get{ return _ApproveStatusValue; }
		}
		public string ExecStatusValue
		{
			set{ _ExecStatusValue= value; }
			get{ return _ExecStatusValue; }
		}
		public string ConditionSQL
		{
			set{ _ConditionSQL= value; }
			get{ return _ConditionSQL; }
		}
		public char IsCustBox
		{
			set{ _IsCustBox= value; }
			get{ return _IsCustBox; }
		}
		public char IsPublic
		{
			set{ _IsPublic= value; }
			get{ return _IsPublic; }
		}
		/// <summary>
		/// The int backing fields default to 0 under C# rules, so any numeric parameter the caller
		/// never sets is supplied as 0.
		/// </summary>
		private int _EditMode;
		private int _BoxID;
		private int _ModuleID;
		private int _ParentID;
		private int _BoxType;
		private int _BoxValue;
		private int _CustID;
		private int _LinkerID;
		/// <summary>
		/// The constructor is private, so Instance() is the only way to obtain an object. Each
		/// column is registered four times: a ParaProperty holding its name, direction and
		/// SqlDbType; its name in _arraylist, which keeps insertion order; a caption in
		/// _column_list; and a CTableColumn in _list carrying a 1-based position.
		/// </summary>
		private CPara_250075()
		{
			// These members are not declared in this class, so they are inherited from CParaBase.
			// They are assigned here for each new instance.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection	= CQueryParaCollection.Instance();

			// The three collections start empty on every construction. Hashtable.Add throws
			// ArgumentException on a repeated key, which is why each Add below is guarded by a
			// ContainsKey check.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist	=new System.Collections.ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The Contains guard keeps each name in _arraylist only once, even if a block is
			// copied and its name is not changed.
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				// The last argument is the column's position and runs 1 to 16 in the same order as
				// _arraylist. For example, BoxID is 2 and IsPublic is 16, so inserting a column in
				// the middle means renumbering every column after it.
				_list.Add("EditMode",new CTableColumn("EditMode" 			,"","Int",1));
			}
            _propertycollection.Add(new ParaProperty("BoxID",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("BoxID"))
			{
				_arraylist.Add("BoxID");
			}
			if (!_column_list.ContainsKey("BoxID"))
			{
				_column_list.Add("BoxID","箱子ID");
			}
			if (!_list.ContainsKey("BoxID"))
			{
				_list.Add("BoxID",new CTableColumn("BoxID" 			,"","Int",2));
			}
            _propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if (!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块ID");
			}
			if (!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID" 			,"","Int",3));
			}
            _propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ParentID"))
			{
				_arraylist.Add("ParentID");
			}
			if (!_column_list.ContainsKey("ParentID"))
			{
				_column_list.Add("ParentID","上级箱ID");
			}
			if (!_list.ContainsKey("ParentID"))
			{
				_list.Add("ParentID",new CTableColumn("ParentID" 			,"","Int",4));
			}
            // BoxName is registered as VarChar with no length here. Any size limit has to come
            // from wherever the parameter is finally built.
            _propertycollection.Add(new ParaProperty("BoxName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("BoxName"))
			{
				_arraylist.Add("BoxName");
			}
			if (!_column_list.ContainsKey("BoxName"))
			{
				_column_list.Add("BoxName","箱子名称");
			}
			if (!_list.ContainsKey("BoxName"))
			{
				_list.Add("BoxName",new CTableColumn("BoxName" 			,"","VarChar",5));
			}
            _propertycollection.Add(new ParaProperty("BoxType",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("BoxType"))
			{
				_arraylist.Add("BoxType");
			}
			if (!_column_list.ContainsKey("BoxType"))
			{
				_column_list.Add("BoxType","箱子类型");
			}
			if (!_list.ContainsKey("BoxType"))
			{
				_list.Add("BoxType",new CTableColumn("BoxType" 			,"","Int",6));
			}
            _propertycollection.Add(new ParaProperty("BoxValue",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("BoxValue"))
			{
				_arraylist.Add("BoxValue");
			}
			if (!_column_list.ContainsKey("BoxValue"))
			{
				_column_list.Add("BoxValue","箱子值");
			}
			if (!_list.ContainsKey("BoxValue"))
			{
				_list.Add("BoxValue",new CTableColumn("BoxValue" 			,"","Int",7));
			}
            _propertycollection.Add(new ParaProperty("Summary",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("Summary"))
			{
				_arraylist.Add("Summary");
			}
			if (!_column_list.ContainsKey("Summary"))
			{
				_column_list.Add("Summary","备注说明");
			}
			if (!_list.ContainsKey("Summary"))
			{
				_list.Add("Summary",new CTableColumn("Summary" 			,"","VarChar",8));
			}
            _propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if (!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户ID");
			}
			if (!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new CTableColumn("CustID" 			,"","Int",9));
			}
            _propertycollection.Add(new ParaProperty("LinkerID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("LinkerID"))
			{
				_arraylist.Add("LinkerID");
			}
			if (!_column_list.ContainsKey("LinkerID"))
			{
				_column_list.Add("LinkerID","联系人ID");
			}
			if (!_list.ContainsKey("LinkerID"))
			{
				_list.Add("LinkerID",new CTableColumn("LinkerID" 			,"","Int",10));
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
				_list.Add("OpCode",new CTableColumn("OpCode" 			,"","VarChar",11));
			}
            _propertycollection.Add(new ParaProperty("ApproveStatusValue",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("ApproveStatusValue"))
			{
				_arraylist.Add("ApproveStatusValue");
			}
			if (!_column_list.ContainsKey("ApproveStatusValue"))
			{
				_column_list.Add("ApproveStatusValue","审批状态值");
			}
			if (!_list.ContainsKey("ApproveStatusValue"))
			{
				_list.Add("ApproveStatusValue",new CTableColumn("ApproveStatusValue" 			,"","VarChar",12));
			}
            _propertycollection.Add(new ParaProperty("ExecStatusValue",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("ExecStatusValue"))
			{
				_arraylist.Add("ExecStatusValue");
			}
			if (!_column_list.ContainsKey("ExecStatusValue"))
			{
				_column_list.Add("ExecStatusValue","执行状态值");
			}
			if (!_list.ContainsKey("ExecStatusValue"))
			{
				_list.Add("ExecStatusValue",new CTableColumn("ExecStatusValue" 			,"","VarChar",13));
			}
            // ConditionSQL is passed as an ordinary VarChar parameter value, in the same way as
            // the other text columns.
            _propertycollection.Add(new ParaProperty("ConditionSQL",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("ConditionSQL"))
			{
				_arraylist.Add("ConditionSQL");
			}
			if (!_column_list.ContainsKey("ConditionSQL"))
			{
				_column_list.Add("ConditionSQL","SQL条件");
			}
			if (!_list.ContainsKey("ConditionSQL"))
			{
				_list.Add("ConditionSQL",new CTableColumn("ConditionSQL" 			,"","VarChar",14));
			}
            // IsCustBox and IsPublic map to SqlDbType.Char with positions 15 and 16, and carry the
            // '0' default when left unset.
            _propertycollection.Add(new ParaProperty("IsCustBox",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("IsCustBox"))
			{
				_arraylist.Add("IsCustBox");
			}
			if (!_column_list.ContainsKey("IsCustBox"))
			{
				_column_list.Add("IsCustBox","是否客户所属箱");
			}
			if (!_list.ContainsKey("IsCustBox"))
			{
				_list.Add("IsCustBox",new CTableColumn("IsCustBox" 			,"","Char",15));
			}
            _propertycollection.Add(new ParaProperty("IsPublic",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("IsPublic"))
			{
				_arraylist.Add("IsPublic");
			}
			if (!_column_list.ContainsKey("IsPublic"))
			{
				_column_list.Add("IsPublic","是否公用查询箱");
			}
			if (!_list.ContainsKey("IsPublic"))
			{
				_list.Add("IsPublic",new CTableColumn("IsPublic" 			,"","Char",16));
			}
		}

		/// <summary>
		/// Each call builds a new object with freshly filled collections, so property values set by
		/// one caller are not shared with another.
		/// </summary>
		public static CPara_250075 Instance()
		{
			return new CPara_250075();
		}
	}
}
