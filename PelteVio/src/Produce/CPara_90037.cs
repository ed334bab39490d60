/*
 * Describes one process-step record for the data layer. Each column has a typed backing field and
 * a public property, and the private constructor registers it into five collections held by
 * CParaBase. Each column is registered the same way, in a fixed order: first a ParaProperty with
 * name, direction and SQL type, then the name appended to the ordered _arraylist, then a
 * name-to-caption entry in _column_list, and last a CTableColumn holding the type name and a
 * 1-based position. Objects are created only through Instance, which runs the constructor on every
 * call. Each registered name is spelled exactly like its property, so renaming a column means
 * editing the property, the field and all four registration strings.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Produce
{
	/// <summary>
	/// Holds twenty-five columns, from EditMode to Status, and the declaration order of the fields
	/// matches the positions 1 to 25 given to CTableColumn in the constructor.
	/// </summary>
	public class CPara_90037 : CParaBase 
	{
		/// <summary>
		/// Registered first, at position 1, as an Int input; like ID, its caption in _column_list
		/// is simply its own name rather than a separate label.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// The only column registered with ParameterDirection.InputOutput, so a value set by the
		/// executed command can be read back into this field's parameter.
		/// </summary>
		private int _ID;
		private int _ModeID;
		private int _ModuleID;
		private int _ProcessID;
		private int _MainTypeID;
		private int _ParentID;
		private string _ProcessNo = "";
		private string _ProcessName = "";
		private string _ProcessEName = "";
		private int _WorkCenterID;
		/// <summary>
		/// Numeric fields start at 0 and string fields start at "", so a freshly created record has
		/// no null values until a caller assigns null through a setter.
		/// </summary>
		private decimal _ProcessNum;
		private decimal _ProcessHour;
		private string _MemoOne = "";
		private string _MemoTwo = "";
		private string _MemoThree = "";
		/// <summary>
		/// Held as a string with the default "1999-1-1", although it is registered below with
		/// SqlDbType.DateTime; EditTime has the same default, so an unset record carries this text
		/// rather than an empty string.
		/// </summary>
		private string _CreateTime = "1999-1-1";
		private string _EditTime = "1999-1-1";
		private string _OpName = "";
		private string _OpCode = "";
		/// <summary>
		/// Both GUID fields are plain strings that are registered as SqlDbType.Char, the
		/// fixed-length type, rather than as a uniqueidentifier.
		/// </summary>
		private string _ProductGUID = "";
		private string _RecGuid = "";
		private int _LineColor;
		private int _SortID;
		private string _Status = "";
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		public int ID
		{
			get{return _ID;}
			set{_ID=value;}
		}
		public int ModeID
		{
			get{return _ModeID;}
			set{_ModeID=value;}
		}
		public int ModuleID
		{
			get{return _ModuleID;}
			set{_ModuleID=value;}
		}
		public int ProcessID
		{
			get{return _ProcessID;}
			set{_ProcessID=value;}
		}
		public int MainTypeID
		{
			get{return _MainTypeID;}
			set{_MainTypeID=value;}
		}
		public int ParentID
		{
			get{return _ParentID;}
			set{_ParentID=value;}
		}
		public string ProcessNo
		{
			get{return _ProcessNo;}
			set{_ProcessNo=value;}
		}
		public string ProcessName
		{
			get{return _ProcessName;}
			set{_ProcessName=value;}
		}
		public string ProcessEName
		{
			get{return _ProcessEName;}
			set{_ProcessEName=value;}
		}
		public int WorkCenterID
		{
			get{return _WorkCenterID;}
			set{_WorkCenterID=value;}
		}
		public decimal ProcessNum
		{
			get{return _ProcessNum;}
			set{_ProcessNum=value;}
		}
		public decimal ProcessHour
		{
			get{return _ProcessHour;}
			set{_ProcessHour=value;}
		}
		public string MemoOne
		{
			get{return _MemoOne;}
			set{_MemoOne=value;}
		}
		public string MemoTwo
		{
			get{return _MemoTwo;}
			set{_MemoTwo=value;}
		}
		public string MemoThree
		{
			get{return _MemoThree;}
			set{_MemoThree=value;}
		}
		public string CreateTime
		{
			get{return _CreateTime;}
			set{_CreateTime=value;}
		}
		public string EditTime
		{
			get{return _EditTime;}
			set{_EditTime=value;}
		}
		public string OpName
		{
			get{return _OpName;}
			set{_OpName=value;}
		}
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}
		public string ProductGUID
		{
			get{return _ProductGUID;}
			set{_ProductGUID=value;}
		}
		public string RecGuid
		{
			get{return _RecGuid;}
			set{_RecGuid=value;}
		}
		public int LineColor
		{
			get{return _LineColor;}
			set{_LineColor=value;}
		}
		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}
		public string Status
		{
			get{return _Status;}
			set{_Status=value;}
		}
		/// <summary>
		/// Private, so Instance is the only way to build one; the statements run top to bottom, and
		/// that order fixes the order of names in _arraylist.
		/// </summary>
		private CPara_90037()
		{
			 // The base collections are assigned before any registration, because every later
			 // statement writes into them.
			 _propertycollection=ParaPropertyCollection.Instance();

			 _qurycollection=CQueryParaCollection.Instance();
            // These three collections are created new for each object, so the Contains and
            // ContainsKey guards below see only this constructor's own entries; since each name
            // appears once, every add goes through.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Each column uses the same four steps; for example, ModeID adds
            // ParaProperty("ModeID", Input, Int), lands at index 2 of _arraylist after EditMode
            // and ID, maps to its caption, and gets CTableColumn position 3.
            _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
			if( !_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
			if( !_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
			// ID differs from every other entry only in its InputOutput direction; all twenty-four
			// others are Input.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("ID")){_arraylist.Add("ID");}
			if( !_column_list.ContainsKey("ID")){_column_list.Add("ID","ID");}
			if( !_list.ContainsKey("ID")){_list.Add("ID",new CTableColumn("ID","","Int",2));}
			_propertycollection.Add(new ParaProperty("ModeID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("ModeID")){_arraylist.Add("ModeID");}
			if( !_column_list.ContainsKey("ModeID")){_column_list.Add("ModeID","模版ID");}
			if( !_list.ContainsKey("ModeID")){_list.Add("ModeID",new CTableColumn("ModeID","","Int",3));}
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("ModuleID")){_arraylist.Add("ModuleID");}
			if( !_column_list.ContainsKey("ModuleID")){_column_list.Add("ModuleID","模块ID");}
			if( !_list.ContainsKey("ModuleID")){_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",4));}
			_propertycollection.Add(new ParaProperty("ProcessID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("ProcessID")){_arraylist.Add("ProcessID");}
			if( !_column_list.ContainsKey("ProcessID")){_column_list.Add("ProcessID","工序ID");}
			if( !_list.ContainsKey("ProcessID")){_list.Add("ProcessID",new CTableColumn("ProcessID","","Int",5));}
			_propertycollection.Add(new ParaProperty("MainTypeID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("MainTypeID")){_arraylist.Add("MainTypeID");}
			if( !_column_list.ContainsKey("MainTypeID")){_column_list.Add("MainTypeID","大类ID");}
			if( !_list.ContainsKey("MainTypeID")){_list.Add("MainTypeID",new CTableColumn("MainTypeID","","Int",6));}
			_propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("ParentID")){_arraylist.Add("ParentID");}
			if( !_column_list.ContainsKey("ParentID")){_column_list.Add("ParentID","父类ID");}
			if( !_list.ContainsKey("ParentID")){_list.Add("ParentID",new CTableColumn("ParentID","","Int",7));}
			_propertycollection.Add(new ParaProperty("ProcessNo",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if( !_arraylist.Contains("ProcessNo")){_arraylist.Add("ProcessNo");}
			if( !_column_list.ContainsKey("ProcessNo")){_column_list.Add("ProcessNo","工序编号");}
			if( !_list.ContainsKey("ProcessNo")){_list.Add("ProcessNo",new CTableColumn("ProcessNo","","VarChar",8));}
			_propertycollection.Add(new ParaProperty("ProcessName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if( !_arraylist.Contains("ProcessName")){_arraylist.Add("ProcessName");}
			if( !_column_list.ContainsKey("ProcessName")){_column_list.Add("ProcessName","工序名称");}
			if( !_list.ContainsKey("ProcessName")){_list.Add("ProcessName",new CTableColumn("ProcessName","","VarChar",9));}
			_propertycollection.Add(new ParaProperty("ProcessEName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if( !_arraylist.Contains("ProcessEName")){_arraylist.Add("ProcessEName");}
			if( !_column_list.ContainsKey("ProcessEName")){_column_list.Add("ProcessEName","英文名称");}
			if( !_list.ContainsKey("ProcessEName")){_list.Add("ProcessEName",new CTableColumn("ProcessEName","","VarChar",10));}
			_propertycollection.Add(new ParaProperty("WorkCenterID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("WorkCenterID")){_arraylist.Add("WorkCenterID");}
			if( !_column_list.ContainsKey("WorkCenterID")){_column_list.Add("WorkCenterID","工作中心");}
			if( !_list.ContainsKey("WorkCenterID")){_list.Add("WorkCenterID",new CTableColumn("WorkCenterID","","Int",11));}
			// ProcessNum and ProcessHour are the two Decimal columns, and their type name
			// "Decimal" in CTableColumn matches the SqlDbType given in the same group.
			_propertycollection.Add(new ParaProperty("ProcessNum",ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if( !_arraylist.Contains("ProcessNum")){_arraylist.Add("ProcessNum");}
			if( !_column_list.ContainsKey("ProcessNum")){_column_list.Add("ProcessNum","工序产值");}
			if( !_list.ContainsKey("ProcessNum")){_list.Add("ProcessNum",new CTableColumn("ProcessNum","","Decimal",12));}
			_propertycollection.Add(new ParaProperty("ProcessHour",ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if( !_arraylist.Contains("ProcessHour")){_arraylist.Add("ProcessHour");}
			if( !_column_list.ContainsKey("ProcessHour")){_column_list.Add("ProcessHour","标准工时");}
			if( !_list.ContainsKey("ProcessHour")){_list.Add("ProcessHour",new CTableColumn("ProcessHour","","Decimal",13));}
			_propertycollection.Add(new ParaProperty("MemoOne",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if( !_arraylist.Contains("MemoOne")){_arraylist.Add("MemoOne");}
			if( !_column_list.ContainsKey("MemoOne")){_column_list.Add("MemoOne","说明一");}
			if( !_list.ContainsKey("MemoOne")){_list.Add("MemoOne",new CTableColumn("MemoOne","","VarChar",14));}
			_propertycollection.Add(new ParaProperty("MemoTwo",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if( !_arraylist.Contains("MemoTwo")){_arraylist.Add("MemoTwo");}
			if( !_column_list.ContainsKey("MemoTwo")){_column_list.Add("MemoTwo","说明二");}
			if( !_list.ContainsKey("MemoTwo")){_list.Add("MemoTwo",new CTableColumn("MemoTwo","","VarChar",15));}
			_propertycollection.Add(new ParaProperty("MemoThree",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if( !_arraylist.Contains("MemoThree")){_arraylist.Add("MemoThree");}
			if( !_column_list.ContainsKey("MemoThree")){_column_list.Add("MemoThree","说明三");}
			if( !_list.ContainsKey("MemoThree")){_list.Add("MemoThree",new CTableColumn("MemoThree","","VarChar",16));}
			// CreateTime and EditTime are registered as DateTime here while their fields are
			// strings, so the field type and the registered SQL type differ for these two columns.
			_propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if( !_arraylist.Contains("CreateTime")){_arraylist.Add("CreateTime");}
			if( !_column_list.ContainsKey("CreateTime")){_column_list.Add("CreateTime","创建时间");}
			if( !_list.ContainsKey("CreateTime")){_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",17));}
			_propertycollection.Add(new ParaProperty("EditTime",ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if( !_arraylist.Contains("EditTime")){_arraylist.Add("EditTime");}
			if( !_column_list.ContainsKey("EditTime")){_column_list.Add("EditTime","编辑时间");}
			if( !_list.ContainsKey("EditTime")){_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",18));}
			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if( !_arraylist.Contains("OpName")){_arraylist.Add("OpName");}
			if( !_column_list.ContainsKey("OpName")){_column_list.Add("OpName","操作人");}
			if( !_list.ContainsKey("OpName")){_list.Add("OpName",new CTableColumn("OpName","","VarChar",19));}
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if( !_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
			if( !_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode","操作人");}
			if( !_list.ContainsKey("OpCode")){_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",20));}
			// ProductGUID, RecGuid and Status share SqlDbType.Char, with "Char" as the matching
			// type name in CTableColumn.
			_propertycollection.Add(new ParaProperty("ProductGUID",ParameterDirection.Input,System.Data.SqlDbType.Char));
			if( !_arraylist.Contains("ProductGUID")){_arraylist.Add("ProductGUID");}
			if( !_column_list.ContainsKey("ProductGUID")){_column_list.Add("ProductGUID","产品GUID");}
			if( !_list.ContainsKey("ProductGUID")){_list.Add("ProductGUID",new CTableColumn("ProductGUID","","Char",21));}
			_propertycollection.Add(new ParaProperty("RecGuid",ParameterDirection.Input,System.Data.SqlDbType.Char));
			if( !_arraylist.Contains("RecGuid")){_arraylist.Add("RecGuid");}
			if( !_column_list.ContainsKey("RecGuid")){_column_list.Add("RecGuid","自身GUID");}
			if( !_list.ContainsKey("RecGuid")){_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",22));}
			_propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("LineColor")){_arraylist.Add("LineColor");}
			if( !_column_list.ContainsKey("LineColor")){_column_list.Add("LineColor","记录颜色");}
			if( !_list.ContainsKey("LineColor")){_list.Add("LineColor",new CTableColumn("LineColor","","Int",23));}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("SortID")){_arraylist.Add("SortID");}
			if( !_column_list.ContainsKey("SortID")){_column_list.Add("SortID","排序");}
			if( !_list.ContainsKey("SortID")){_list.Add("SortID",new CTableColumn("SortID","","Int",24));}
			// Status is last, at position 25; a new column appended after it would need position
			// 26 and the same four statements to keep all collections aligned.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,System.Data.SqlDbType.Char));
			if( !_arraylist.Contains("Status")){_arraylist.Add("Status");}
			if( !_column_list.ContainsKey("Status")){_column_list.Add("Status","状态");}
			if( !_list.ContainsKey("Status")){_list.Add("Status",new CTableColumn("Status","","Char",25));}
		}
			/// <summary>
			/// Builds a new object on every call with no caching, so each caller gets its own field
			/// values and its own _list, _column_list and _arraylist.
			/// </summary>
			public static CPara_90037 Instance() 
			{
				return new CPara_90037();
			}
	}
}
