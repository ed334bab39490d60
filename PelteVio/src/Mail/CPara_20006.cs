/*
 * Describes the nine parameters of one database call (EditMode, BoxID, ParentID, CustID, LinkID,
 * BoxName, SortID, Summary, OpCode), with a typed property over a private field for each. The
 * private constructor registers every parameter in the collections inherited from CParaBase. For
 * each name it adds a ParaProperty with direction and SqlDbType, the name to an ordered list, a
 * display label, and a CTableColumn with a position number. The only way to get an object is
 * Instance(), which runs that registration once per object. Callers then set the properties before
 * the object is used.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	/// <summary>
	/// Para_20006 的摘要说明。
	/// </summary>
	public class CPara_20006:CParaBase
	{
		/// <summary>
		/// With no initializer this field is 0 until EditMode is set, as are the other int fields
		/// below.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// EditMode
		/// </summary>
		/// <value getter="get" setter="set">EditMode</value>
		#region 定义字段地址
		public int EditMode
		{
			get 
			{
				return _EditMode;
			}
			set 
			{
				_EditMode = value;
			}
		}
		#endregion

		private int _BoxID;
		/// <summary>
		/// BoxID
		/// </summary>
		/// <value getter="get" setter="set">BoxID</value>
		#region 定义字段地址
		public int BoxID
		{
			get 
			{
				return _BoxID;
			}
			set 
			{
				_BoxID = value;
			}
		}
		#endregion

		private int _ParentID;
		/// <summary>
		/// ParentID
		/// </summary>
		/// <value getter="get" setter="set">ParentID</value>
		#region 定义字段地址
		public int ParentID
		{
			get 
			{
				return _ParentID;
			}
			set 
			{
				_ParentID = value;
			}
		}
		#endregion

		private int _CustID;
		/// <summary>
		/// CustID
		/// </summary>
		/// <value getter="get" setter="set">CustID</value>
		#region 定义字段地址
		public int CustID
		{
			get 
			{
				return _CustID;
			}
			set 
			{
				_CustID = value;
			}
		}
		#endregion

		private int _LinkID;
		/// <summary>
		/// LinkID
		/// </summary>
		/// <value getter="get" setter="set">LinkID</value>
		#region 定义字段地址
		public int LinkID
		{
			get 
			{
				return _LinkID;
			}
			set 
			{
				_LinkID = value;
			}
		}
		#endregion
	 
		/// <summary>
		/// Starts as an empty string, so BoxName reads as "" rather than null before its first
		/// assignment; Summary and OpCode follow the same rule.
		/// </summary>
		private string _BoxName="";
		/// <summary>
		/// BoxName
		/// </summary>
		/// <value getter="get" setter="set">BoxName</value>
		#region 定义字段地址
		public string BoxName
		{
			get 
			{
				return _BoxName;
			}
			set 
			{
				_BoxName = value;
			}
		}
		#endregion

		private int _SortID;
		/// <summary>
		/// SortID
		/// </summary>
		/// <value getter="get" setter="set">SortID</value>
		#region 定义字段地址
		public int SortID
		{
			get 
			{
				return _SortID;
			}
			set 
			{
				_SortID = value;
			}
		}
		#endregion

		private string _Summary="";
		/// <summary>
		/// Summary
		/// </summary>
		/// <value getter="get" setter="set">Summary</value>
		#region 定义字段地址
		public string Summary
		{
			get 
			{
				return _Summary;
			}
			set 
			{
				_Summary = value;
			}
		}
		#endregion

		private string _OpCode="";
		/// <summary>
		/// OpCode
		/// </summary>
		/// <value getter="get" setter="set">OpCode</value>
		#region 定义字段地址
		public string OpCode
		{
			get 
			{
				return _OpCode;
			}
			set 
			{
				_OpCode = value;
			}
		}
		#endregion

		/// <summary> 
		/// 构造函数
		/// </summary>
		private CPara_20006()
		{
			// All five collections must be assigned before the registration steps below, which
			// call Add and Contains on them directly.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
	 
			// Each parameter goes through the same four steps in the same order: a typed
			// ParaProperty, its name in _arraylist, a label in _column_list, and a CTableColumn in
			// _list. Adding a parameter means repeating all four, and keeping the field and
			// property above in step.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// Hashtable.Add throws ArgumentException on a duplicate key, and ArrayList allows
			// duplicates, so each target is checked first and every name lands in each collection
			// once; _propertycollection.Add has no such check.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","操作类型");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// The trailing number follows registration order: EditMode 1, BoxID 2, and so on
				// to OpCode 9. A parameter inserted in the middle shifts every later number by
				// one.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// BoxID is the one parameter here declared InputOutput, so by ADO.NET direction rules
			// the database can send a value back through it; the others are input only.
			_propertycollection.Add(new ParaProperty("BoxID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("BoxID"))
			{
				_arraylist.Add("BoxID");
			}
			if(!_column_list.ContainsKey("BoxID"))
			{
				_column_list.Add("BoxID","id");
			}
			if(!_list.ContainsKey("BoxID"))
			{
				_list.Add("BoxID",new CTableColumn("BoxID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ParentID"))
			{
				_arraylist.Add("ParentID");
			}
			if(!_column_list.ContainsKey("ParentID"))
			{
				_column_list.Add("ParentID","父ID");
			}
			if(!_list.ContainsKey("ParentID"))
			{
				_list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户ID");
			}
			if(!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new CTableColumn("CustID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("LinkID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("LinkID"))
			{
				_arraylist.Add("LinkID");
			}
			if(!_column_list.ContainsKey("LinkID"))
			{
				_column_list.Add("LinkID","联系人ID");
			}
			if(!_list.ContainsKey("LinkID"))
			{
				_list.Add("LinkID",new CTableColumn("LinkID","","Int",5));
			}
			// BoxName is registered as VarChar with no length in this call; Summary and OpCode use
			// the same form.
			_propertycollection.Add(new ParaProperty("BoxName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BoxName"))
			{
				_arraylist.Add("BoxName");
			}
			if(!_column_list.ContainsKey("BoxName"))
			{
				_column_list.Add("BoxName","邮箱名称");
			}
			if(!_list.ContainsKey("BoxName"))
			{
				_list.Add("BoxName",new CTableColumn("BoxName","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",7));
			}
			_propertycollection.Add(new ParaProperty("Summary",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Summary"))
			{
				_arraylist.Add("Summary");
			}
			if(!_column_list.ContainsKey("Summary"))
			{
				_column_list.Add("Summary","备注说明");
			}
			if(!_list.ContainsKey("Summary"))
			{
				_list.Add("Summary",new CTableColumn("Summary","","VarChar",8));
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
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",9));
			}
		}
		/// <summary>
		/// Each call builds a new, fully registered object, so callers never share property values.
		/// Because the constructor is private, this is the only way to create one.
		/// </summary>
		public static CPara_20006 Instance()
		{
			return new CPara_20006();
		}
	}
}
