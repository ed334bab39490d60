/*
 * Holds the 32 input parameters of one task record, with one value per parameter, and records
 * metadata for each when the object is built. The private constructor creates four collections
 * inherited from CParaBase and files every parameter in all four under the same name string: a
 * ParaProperty with its SqlDbType, an ordered list of names, a map from name to display label, and
 * a CTableColumn that carries the type name and a one-based position. Callers get a fresh object
 * from Instance and then set the properties. The registered name strings spell the property names
 * exactly, one for one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Task 
{

	//CPara_80048
	public class CPara_80048:CParaBase
	{
		/// <summary>
		/// Its field comment has no label, so the constructor registers the name itself as its
		/// display label. The value stays 0 until a caller sets it.
		/// </summary>
		private int _EditMode = 0;				//     int
		/// <summary>
		/// Like EditMode, ID is registered with its own name as its label, while every later
		/// parameter gets the text from its field comment.
		/// </summary>
		private int _ID = 0;				//任务单流水     int
		/// <summary>
		/// The field comment gives the column as varchar(16), but the setter does not check length,
		/// so a longer string is stored as given.
		/// </summary>
		private string _TaskNo = "";				//任务单号     varchar(16)
		private int _TaskType = 0;				//任务类型     int
		private int _BillType = 0;				//来源类型     int
		private int _BillID = 0;				//来源ID     int
		private int _ProductType = 0;				//产品类型     int
		/// <summary>
		/// The date is held as a string with the default "1999-1-1", even though the parameter is
		/// registered as SqlDbType.DateTime. This class never parses or converts the text.
		/// </summary>
		private string _OrderDate = "1999-1-1";				//下单时间     Datetime
		private string _RequestFinishDate = "1999-1-1";				//要求完成时间     Datetime
		/// <summary>
		/// OpCode and OpCodeName are registered with the same display label, so a label alone
		/// cannot tell the two apart in the label map.
		/// </summary>
		private string _OpCode = "";				//操作员     varchar(16)
		private string _OpCodeName = "";				//操作员     varchar(16)
		private int _ExecCompanyID = 0;				//执行单位     int
		/// <summary>
		/// Status is a string for a char(1) column, and its default is the empty string rather than
		/// a one-character value.
		/// </summary>
		private string _Status = "";				//状态     char(1)
		private string _Memo = "";				//任务说明     varchar(80)
		private string _CreateTime = "1999-1-1";				//创建时间     Datetime
		private string _EditTime = "1999-1-1";				//编辑时间     Datetime
		private int _TaskID = 0;				//任务ID     int
		private int _BoxID = 0;				//客户箱子ID     int
		private string _DefaultScheme = "";				//默认方案     varchar(255)
		private int _LineColor = 0;				//记录颜色     int
		private int _ApproveLevel = 0;				//审批级别     int
		private string _ApproveStatus = "";				//审批状态     char(1)
		private int _ApproveFlowID = 0;				//审批流程     int
		private string _ExecStatus = "";				//执行状态     char(1)
		private string _ExecTime = "1999-1-1";				//执行时间     Datetime
		private string _TaskExecOpCode = "";				//任务执行人     varchar(16)
		private string _ContractNo = "";				//外销合同号     varchar(16)
		private string _CustContractNo = "";				//客户合同号     varchar(32)
		private string _CustName = "";				//客户名称     varchar(128)
		private int _CustID = 0;				//客户ID     int
		/// <summary>
		/// FileStatus is a char with the default '0' and is registered as SqlDbType.Char, unlike
		/// Status and the other char(1) columns, which are held as strings.
		/// </summary>
		private char _FileStatus = '0';				//是否存在附件     char(0)
		/// <summary>
		/// Same shape as FileStatus: a char that starts as '0'.
		/// </summary>
		private char _TransOver = '0';				//调拨执行     char(0)

		/// <summary>
		/// The constructor is private, so code outside the class can only get an instance through
		/// Instance. Each instance builds its own metadata collections from scratch.
		/// </summary>
		private CPara_80048()
		{
			// The property collection and query collection come from their own Instance factories.
			// The three plain collections are created new here, so two objects of this class never
			// share them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			// The name list keeps registration order. The two Hashtables keep no order, so the
			// CTableColumn position number is the only ordered record held by key.
			_arraylist = new System.Collections.ArrayList();


			// Every block below follows one pattern. For EditMode the constructor adds an Input
			// ParaProperty of SqlDbType.Int, appends "EditMode" to the name list, maps it to the
			// label "EditMode", and stores CTableColumn("EditMode", "", "Int", 1).
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int));
			// Each guard skips a name that is already present, so a repeated name would keep its
			// first entry in these three collections. The ParaProperty add just above it has no
			// such guard.
			if(!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
			if(!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode","EditMode"); }
			if(!_list.ContainsKey("EditMode")) { _list.Add("EditMode",new CTableColumn("EditMode","","Int",1)); } 

			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ID")) { _arraylist.Add("ID"); }
			if(!_column_list.ContainsKey("ID")) { _column_list.Add("ID","ID"); }
			// The last argument is a literal position that counts up with registration order: ID
			// is 2 because it is the second name registered.
			if(!_list.ContainsKey("ID")) { _list.Add("ID",new CTableColumn("ID","","Int",2)); } 

			_propertycollection.Add(new ParaProperty("TaskNo",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("TaskNo")) { _arraylist.Add("TaskNo"); }
			// From TaskNo onward, each label is the Chinese column caption that also appears in
			// the field's comment.
			if(!_column_list.ContainsKey("TaskNo")) { _column_list.Add("TaskNo","任务单号"); }
			// The type name is a plain string ("VarChar") that matches the SqlDbType given in the
			// ParaProperty line. Both must be changed together if a column's type changes.
			if(!_list.ContainsKey("TaskNo")) { _list.Add("TaskNo",new CTableColumn("TaskNo","","VarChar",3)); } 

			_propertycollection.Add(new ParaProperty("TaskType",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("TaskType")) { _arraylist.Add("TaskType"); }
			if(!_column_list.ContainsKey("TaskType")) { _column_list.Add("TaskType","任务类型"); }
			if(!_list.ContainsKey("TaskType")) { _list.Add("TaskType",new CTableColumn("TaskType","","Int",4)); } 

			_propertycollection.Add(new ParaProperty("BillType",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BillType")) { _arraylist.Add("BillType"); }
			if(!_column_list.ContainsKey("BillType")) { _column_list.Add("BillType","来源类型"); }
			if(!_list.ContainsKey("BillType")) { _list.Add("BillType",new CTableColumn("BillType","","Int",5)); } 

			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BillID")) { _arraylist.Add("BillID"); }
			if(!_column_list.ContainsKey("BillID")) { _column_list.Add("BillID","来源ID"); }
			if(!_list.ContainsKey("BillID")) { _list.Add("BillID",new CTableColumn("BillID","","Int",6)); } 

			_propertycollection.Add(new ParaProperty("ProductType",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ProductType")) { _arraylist.Add("ProductType"); }
			if(!_column_list.ContainsKey("ProductType")) { _column_list.Add("ProductType","产品类型"); }
			if(!_list.ContainsKey("ProductType")) { _list.Add("ProductType",new CTableColumn("ProductType","","Int",7)); } 

			// A DateTime parameter whose value is the OrderDate string property, so the type
			// declared here and the stored type differ.
			_propertycollection.Add(new ParaProperty("OrderDate",ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("OrderDate")) { _arraylist.Add("OrderDate"); }
			if(!_column_list.ContainsKey("OrderDate")) { _column_list.Add("OrderDate","下单时间"); }
			if(!_list.ContainsKey("OrderDate")) { _list.Add("OrderDate",new CTableColumn("OrderDate","","DateTime",8)); } 

			_propertycollection.Add(new ParaProperty("RequestFinishDate",ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("RequestFinishDate")) { _arraylist.Add("RequestFinishDate"); }
			if(!_column_list.ContainsKey("RequestFinishDate")) { _column_list.Add("RequestFinishDate","要求完成时间"); }
			// Positions are typed literals, so if a parameter is inserted here, every later
			// number, from 10 at OpCode through 32 at TransOver, has to be renumbered by hand.
			if(!_list.ContainsKey("RequestFinishDate")) { _list.Add("RequestFinishDate",new CTableColumn("RequestFinishDate","","DateTime",9)); } 

			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode")) { _arraylist.Add("OpCode"); }
			if(!_column_list.ContainsKey("OpCode")) { _column_list.Add("OpCode","操作员"); }
			if(!_list.ContainsKey("OpCode")) { _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",10)); } 

			// This block repeats the OpCode label, and both keys still stay distinct because the
			// maps are keyed by name, not by label.
			_propertycollection.Add(new ParaProperty("OpCodeName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCodeName")) { _arraylist.Add("OpCodeName"); }
			if(!_column_list.ContainsKey("OpCodeName")) { _column_list.Add("OpCodeName","操作员"); }
			if(!_list.ContainsKey("OpCodeName")) { _list.Add("OpCodeName",new CTableColumn("OpCodeName","","VarChar",11)); } 

			_propertycollection.Add(new ParaProperty("ExecCompanyID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ExecCompanyID")) { _arraylist.Add("ExecCompanyID"); }
			if(!_column_list.ContainsKey("ExecCompanyID")) { _column_list.Add("ExecCompanyID","执行单位"); }
			if(!_list.ContainsKey("ExecCompanyID")) { _list.Add("ExecCompanyID",new CTableColumn("ExecCompanyID","","Int",12)); } 

			// Status, ApproveStatus and ExecStatus are registered as SqlDbType.Char to match their
			// char(1) columns.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("Status")) { _arraylist.Add("Status"); }
			if(!_column_list.ContainsKey("Status")) { _column_list.Add("Status","状态"); }
			if(!_list.ContainsKey("Status")) { _list.Add("Status",new CTableColumn("Status","","Char",13)); } 

			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo")) { _arraylist.Add("Memo"); }
			if(!_column_list.ContainsKey("Memo")) { _column_list.Add("Memo","任务说明"); }
			if(!_list.ContainsKey("Memo")) { _list.Add("Memo",new CTableColumn("Memo","","VarChar",14)); } 

			_propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTime")) { _arraylist.Add("CreateTime"); }
			if(!_column_list.ContainsKey("CreateTime")) { _column_list.Add("CreateTime","创建时间"); }
			if(!_list.ContainsKey("CreateTime")) { _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",15)); } 

			_propertycollection.Add(new ParaProperty("EditTime",ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("EditTime")) { _arraylist.Add("EditTime"); }
			if(!_column_list.ContainsKey("EditTime")) { _column_list.Add("EditTime","编辑时间"); }
			if(!_list.ContainsKey("EditTime")) { _list.Add("EditTime",new CTableColumn("EditTime","","DateTime",16)); } 

			// TaskID is a separate parameter from ID, with its own label and position 17.
			_propertycollection.Add(new ParaProperty("TaskID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("TaskID")) { _arraylist.Add("TaskID"); }
			if(!_column_list.ContainsKey("TaskID")) { _column_list.Add("TaskID","任务ID"); }
			if(!_list.ContainsKey("TaskID")) { _list.Add("TaskID",new CTableColumn("TaskID","","Int",17)); } 

			_propertycollection.Add(new ParaProperty("BoxID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BoxID")) { _arraylist.Add("BoxID"); }
			if(!_column_list.ContainsKey("BoxID")) { _column_list.Add("BoxID","客户箱子ID"); }
			if(!_list.ContainsKey("BoxID")) { _list.Add("BoxID",new CTableColumn("BoxID","","Int",18)); } 

			_propertycollection.Add(new ParaProperty("DefaultScheme",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("DefaultScheme")) { _arraylist.Add("DefaultScheme"); }
			if(!_column_list.ContainsKey("DefaultScheme")) { _column_list.Add("DefaultScheme","默认方案"); }
			if(!_list.ContainsKey("DefaultScheme")) { _list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",19)); } 

			_propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("LineColor")) { _arraylist.Add("LineColor"); }
			if(!_column_list.ContainsKey("LineColor")) { _column_list.Add("LineColor","记录颜色"); }
			if(!_list.ContainsKey("LineColor")) { _list.Add("LineColor",new CTableColumn("LineColor","","Int",20)); } 

			_propertycollection.Add(new ParaProperty("ApproveLevel",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ApproveLevel")) { _arraylist.Add("ApproveLevel"); }
			if(!_column_list.ContainsKey("ApproveLevel")) { _column_list.Add("ApproveLevel","审批级别"); }
			if(!_list.ContainsKey("ApproveLevel")) { _list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",21)); } 

			_propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("ApproveStatus")) { _arraylist.Add("ApproveStatus"); }
			if(!_column_list.ContainsKey("ApproveStatus")) { _column_list.Add("ApproveStatus","审批状态"); }
			if(!_list.ContainsKey("ApproveStatus")) { _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",22)); } 

			_propertycollection.Add(new ParaProperty("ApproveFlowID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ApproveFlowID")) { _arraylist.Add("ApproveFlowID"); }
			if(!_column_list.ContainsKey("ApproveFlowID")) { _column_list.Add("ApproveFlowID","审批流程"); }
			if(!_list.ContainsKey("ApproveFlowID")) { _list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",23)); } 

			_propertycollection.Add(new ParaProperty("ExecStatus",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("ExecStatus")) { _arraylist.Add("ExecStatus"); }
			if(!_column_list.ContainsKey("ExecStatus")) { _column_list.Add("ExecStatus","执行状态"); }
			if(!_list.ContainsKey("ExecStatus")) { _list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",24)); } 

			_propertycollection.Add(new ParaProperty("ExecTime",ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("ExecTime")) { _arraylist.Add("ExecTime"); }
			if(!_column_list.ContainsKey("ExecTime")) { _column_list.Add("ExecTime","执行时间"); }
			if(!_list.ContainsKey("ExecTime")) { _list.Add("ExecTime",new CTableColumn("ExecTime","","DateTime",25)); } 

			_propertycollection.Add(new ParaProperty("TaskExecOpCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("TaskExecOpCode")) { _arraylist.Add("TaskExecOpCode"); }
			if(!_column_list.ContainsKey("TaskExecOpCode")) { _column_list.Add("TaskExecOpCode","任务执行人"); }
			if(!_list.ContainsKey("TaskExecOpCode")) { _list.Add("TaskExecOpCode",new CTableColumn("TaskExecOpCode","","VarChar",26)); } 

			_propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ContractNo")) { _arraylist.Add("ContractNo"); }
			if(!_column_list.ContainsKey("ContractNo")) { _column_list.Add("ContractNo","外销合同号"); }
			if(!_list.ContainsKey("ContractNo")) { _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",27)); } 

			_propertycollection.Add(new ParaProperty("CustContractNo",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustContractNo")) { _arraylist.Add("CustContractNo"); }
			if(!_column_list.ContainsKey("CustContractNo")) { _column_list.Add("CustContractNo","客户合同号"); }
			if(!_list.ContainsKey("CustContractNo")) { _list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",28)); } 

			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName")) { _arraylist.Add("CustName"); }
			if(!_column_list.ContainsKey("CustName")) { _column_list.Add("CustName","客户名称"); }
			if(!_list.ContainsKey("CustName")) { _list.Add("CustName",new CTableColumn("CustName","","VarChar",29)); } 

			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("CustID")) { _arraylist.Add("CustID"); }
			if(!_column_list.ContainsKey("CustID")) { _column_list.Add("CustID","客户ID"); }
			if(!_list.ContainsKey("CustID")) { _list.Add("CustID",new CTableColumn("CustID","","Int",30)); } 

			// FileStatus and TransOver are the only Char parameters backed by a .NET char field,
			// and they take the last two positions, 31 and 32.
			_propertycollection.Add(new ParaProperty("FileStatus",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("FileStatus")) { _arraylist.Add("FileStatus"); }
			if(!_column_list.ContainsKey("FileStatus")) { _column_list.Add("FileStatus","是否存在附件"); }
			if(!_list.ContainsKey("FileStatus")) { _list.Add("FileStatus",new CTableColumn("FileStatus","","Char",31)); } 

			_propertycollection.Add(new ParaProperty("TransOver",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("TransOver")) { _arraylist.Add("TransOver"); }
			if(!_column_list.ContainsKey("TransOver")) { _column_list.Add("TransOver","调拨执行"); }
			// TransOver, at position 32, is the last registration, so the name list ends with 32
			// entries, from EditMode to TransOver.
			if(!_list.ContainsKey("TransOver")) { _list.Add("TransOver",new CTableColumn("TransOver","","Char",32)); } 
		}

	
		/// <summary>
		/// Each call returns a new object with default values and freshly built collections.
		/// Nothing is cached or shared between calls.
		/// </summary>
		public static CPara_80048 Instance()
		{
			return new CPara_80048();
		}

		/// <summary>
		/// This property and all the ones after it are plain get/set wrappers over the fields
		/// above, with no validation, conversion or change tracking.
		/// </summary>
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
	
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
	
		public string TaskNo
		{
			get
			{
				return _TaskNo;
			}
			set
			{
				_TaskNo = value;
			}
		}
	
		public int TaskType
		{
			get
			{
				return _TaskType;
			}
			set
			{
				_TaskType = value;
			}
		}
	
		public int BillType
		{
			get
			{
				return _BillType;
			}
			set
			{
				_BillType = value;
			}
		}
	
		public int BillID
		{
			get
			{
				return _BillID;
			}
			set
			{
				_BillID = value;
			}
		}
	
		public int ProductType
		{
			get
			{
				return _ProductType;
			}
			set
			{
				_ProductType = value;
			}
		}
	
		/// <summary>
		/// The getter returns exactly the stored text, which is "1999-1-1" until something else is
		/// set.
		/// </summary>
		public string OrderDate
		{
			get
			{
				return _OrderDate;
			}
			set
			{
				_OrderDate = value;
			}
		}
	
		public string RequestFinishDate
		{
			get
			{
				return _RequestFinishDate;
			}
			set
			{
				_RequestFinishDate = value;
			}
		}
	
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
	
		public string OpCodeName
		{
			get
			{
				return _OpCodeName;
			}
			set
			{
				_OpCodeName = value;
			}
		}
	
		public int ExecCompanyID
		{
			get
			{
				return _ExecCompanyID;
			}
			set
			{
				_ExecCompanyID = value;
			}
		}
	
		/// <summary>
		/// Any string is accepted, including one longer than the single character the column holds.
		/// </summary>
		public string Status
		{
			get
			{
				return _Status;
			}
			set
			{
				_Status = value;
			}
		}
	
		public string Memo
		{
			get
			{
				return _Memo;
			}
			set
			{
				_Memo = value;
			}
		}
	
		public string CreateTime
		{
			get
			{
				return _CreateTime;
			}
			set
			{
				_CreateTime = value;
			}
		}
	
		public string EditTime
		{
			get
			{
				return _EditTime;
			}
			set
			{
				_EditTime = value;
			}
		}
	
		public int TaskID
		{
			get
			{
				return _TaskID;
			}
			set
			{
				_TaskID = value;
			}
		}
	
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
	
		public string DefaultScheme
		{
			get
			{
				return _DefaultScheme;
			}
			set
			{
				_DefaultScheme = value;
			}
		}
	
		public int LineColor
		{
			get
			{
				return _LineColor;
			}
			set
			{
				_LineColor = value;
			}
		}
	
		public int ApproveLevel
		{
			get
			{
				return _ApproveLevel;
			}
			set
			{
				_ApproveLevel = value;
			}
		}
	
		public string ApproveStatus
		{
			get
			{
				return _ApproveStatus;
			}
			set
			{
				_ApproveStatus = value;
			}
		}
	
		public int ApproveFlowID
		{
			get
			{
				return _ApproveFlowID;
			}
			set
			{
				_ApproveFlowID = value;
			}
		}
	
		public string ExecStatus
		{
			get
			{
				return _ExecStatus;
			}
			set
			{
				_ExecStatus = value;
			}
		}
	
		public string ExecTime
		{
			get
			{
				return _ExecTime;
			}
			set
			{
				_ExecTime = value;
			}
		}
	
		public string TaskExecOpCode
		{
			get
			{
				return _TaskExecOpCode;
			}
			set
			{
				_TaskExecOpCode = value;
			}
		}
	
		public string ContractNo
		{
			get
			{
				return _ContractNo;
			}
			set
			{
				_ContractNo = value;
			}
		}
	
		public string CustContractNo
		{
			get
			{
				return _CustContractNo;
			}
			set
			{
				_CustContractNo = value;
			}
		}
	
		public string CustName
		{
			get
			{
				return _CustName;
			}
			set
			{
				_CustName = value;
			}
		}
	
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
	
		/// <summary>
		/// The value is a single char, so it cannot hold an empty value. It reads '0' until it is
		/// set.
		/// </summary>
		public char FileStatus
		{
			get
			{
				return _FileStatus;
			}
			set
			{
				_FileStatus = value;
			}
		}
	
		public char TransOver
		{
			get
			{
				return _TransOver;
			}
			set
			{
				_TransOver = value;
			}
		}
	}
	

}
