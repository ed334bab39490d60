/*
 * Builds descriptions of database command parameters on top of CParaBase, one class per parameter
 * set. For each field, the constructor registers a ParaProperty with a parameter direction and
 * SqlDbType, appends the field name to an ordered list, maps the name to a display label, and
 * records a CTableColumn with a type name and a position number. A few fields are also added to a
 * query collection together with a lookup name. Callers get objects only through Instance, which
 * builds and fully registers a new object on every call, then read or write the values through the
 * typed properties. CPara_100032 covers twenty task fields; CPara_100033 covers only EditMode.
 */
using System; 
using EvlaRa.DataLib;
namespace PelteVio.Inquire
{
/// <summary>
/// For each of the twenty fields, the same string is used as the property name, the ParaProperty
/// name, the _arraylist entry and the keys of _column_list and _list. Renaming a field therefore
/// means changing every one of those literals together. Position numbers run 1 to 20 in the same
/// order as the backing fields below.
/// </summary>
public  class CPara_100032:CParaBase
	{
	   private int _EditMode; 
	   /// <summary>
	   /// ID is the only field registered with ParameterDirection.InputOutput, so its parameter
	   /// carries a value both to and from the database command.
	   /// </summary>
	   private int _ID; 
	   /// <summary>
	   /// String fields start as empty strings rather than null.
	   /// </summary>
	   private string _InquireTaskNo=""; 
	   private int _TaskType; 
	   private int _BillType; 
	   private int _BillID; 
	   /// <summary>
	   /// Both date fields are held as text but registered as DateTime parameters with a "DateTime"
	   /// column type. They start at 1999-1-1 rather than empty, so an unset date still holds date
	   /// text.
	   /// </summary>
	   private string _OrderDate="1999-1-1"; 
	   private string _RequestFinishDate="1999-1-1"; 
	   private string _OpCode=""; 
	   private string _OpName=""; 
	   private int _ExecCompanyID; 
	   private string _DefaultScheme=""; 
	   private string _ApproveStatus=""; 
	   private string _Memo=""; 
	   private int _IsAllExec; 
	   private int _IsNeedCheck; 
	   private string _TaskStatus=""; 
	   private string _TaskTypeName=""; 
	   private string _ExeCOpName=""; 
	   private string _InJoinOpName=""; 

		/// <summary>
		/// The constructor is private so that objects can only be created through Instance. The
		/// five inherited collections must be assigned first because every registration step below
		/// writes into them.
		/// </summary>
		private CPara_100032()
		{
			 _propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			 _list  = new System.Collections.Hashtable();
			 _column_list =new System.Collections.Hashtable();
			 _arraylist=new System.Collections.ArrayList();
			// Each field goes through the same four steps. First, a ParaProperty is added with its
			// direction and SQL type. Second, the name goes into _arraylist, which keeps
			// registration order, unlike the two Hashtables. Third, a name-to-label pair goes into
			// _column_list. Fourth, a CTableColumn is stored in _list under the name. The
			// ContainsKey guards avoid the ArgumentException that Hashtable.Add raises on a
			// repeated key, and the Contains guard keeps _arraylist free of duplicates.
			_propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
				}
			if(!_column_list.ContainsKey("EditMode"))
			{
				 // EditMode uses its own name as its display label.
				 _column_list.Add("EditMode","EditMode");
				}
			if(!_list.ContainsKey("EditMode"))
			{
				// The CTableColumn arguments are the column name, an empty lookup name, the type
				// as text matching the SqlDbType name, and position 1.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
				}
	// The InputOutput direction here differs from every other field, which are all Input.
	_propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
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
	_propertycollection.Add(new ParaProperty("InquireTaskNo", System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("InquireTaskNo"))
			{
				_arraylist.Add("InquireTaskNo");
				}
			if(!_column_list.ContainsKey("InquireTaskNo"))
			{
				 _column_list.Add("InquireTaskNo","任务单号");
				}
			if(!_list.ContainsKey("InquireTaskNo"))
			{
				_list.Add("InquireTaskNo",new CTableColumn("InquireTaskNo","","VarChar",3));
				}
	_propertycollection.Add(new ParaProperty("TaskType", System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("TaskType"))
			{
				_arraylist.Add("TaskType");
				}
			if(!_column_list.ContainsKey("TaskType"))
			{
				 _column_list.Add("TaskType","任务类型");
				}
			if(!_list.ContainsKey("TaskType"))
			{
				_list.Add("TaskType",new CTableColumn("TaskType","","Int",4));
				}
	_propertycollection.Add(new ParaProperty("BillType", System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("BillType"))
			{
				_arraylist.Add("BillType");
				}
			if(!_column_list.ContainsKey("BillType"))
			{
				 _column_list.Add("BillType","来源类型");
				}
			if(!_list.ContainsKey("BillType"))
			{
				_list.Add("BillType",new CTableColumn("BillType","","Int",5));
				}
	_propertycollection.Add(new ParaProperty("BillID", System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
				}
			if(!_column_list.ContainsKey("BillID"))
			{
				 _column_list.Add("BillID","来源ID");
				}
			if(!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID",new CTableColumn("BillID","","Int",6));
				}
	// The column type is given as the text "DateTime" even though the OrderDate property is a
	// string.
	_propertycollection.Add(new ParaProperty("OrderDate", System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("OrderDate"))
			{
				_arraylist.Add("OrderDate");
				}
			if(!_column_list.ContainsKey("OrderDate"))
			{
				 _column_list.Add("OrderDate","下单时间");
				}
			if(!_list.ContainsKey("OrderDate"))
			{
				_list.Add("OrderDate",new CTableColumn("OrderDate","","DateTime",7));
				}
	_propertycollection.Add(new ParaProperty("RequestFinishDate", System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("RequestFinishDate"))
			{
				_arraylist.Add("RequestFinishDate");
				}
			if(!_column_list.ContainsKey("RequestFinishDate"))
			{
				 _column_list.Add("RequestFinishDate","要求完成时间");
				}
			if(!_list.ContainsKey("RequestFinishDate"))
			{
				_list.Add("RequestFinishDate",new CTableColumn("RequestFinishDate","","DateTime",8));
				}
	_propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
				}
			if(!_column_list.ContainsKey("OpCode"))
			{
				 // OpCode and OpName are given the same label text, so the label alone does not
				 // tell the two columns apart.
				 _column_list.Add("OpCode","操作员");
				}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",9));
				}
	_propertycollection.Add(new ParaProperty("OpName", System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
				}
			if(!_column_list.ContainsKey("OpName"))
			{
				 _column_list.Add("OpName","操作员");
				}
			if(!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",10));
				}
	_propertycollection.Add(new ParaProperty("ExecCompanyID", System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
	// ExecCompanyID is one of two fields also added to _qurycollection, through
	// CQueryShowPara.Instance, with DictCompanyEx as the lookup name. The same column arguments,
	// including position 11, are repeated in the _list entry below, so edit the two together.
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecCompanyID","DictCompanyEx","Int",11)));
			if(!_arraylist.Contains("ExecCompanyID"))
			{
				_arraylist.Add("ExecCompanyID");
				}
			if(!_column_list.ContainsKey("ExecCompanyID"))
			{
				 _column_list.Add("ExecCompanyID","执行单位");
				}
			if(!_list.ContainsKey("ExecCompanyID"))
			{
				// This repeats the DictCompanyEx lookup name and position 11 used for the query
				// entry above.
				_list.Add("ExecCompanyID",new CTableColumn("ExecCompanyID","DictCompanyEx","Int",11));
				}
	_propertycollection.Add(new ParaProperty("DefaultScheme", System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("DefaultScheme"))
			{
				_arraylist.Add("DefaultScheme");
				}
			if(!_column_list.ContainsKey("DefaultScheme"))
			{
				 _column_list.Add("DefaultScheme","默认方案");
				}
			if(!_list.ContainsKey("DefaultScheme"))
			{
				_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",12));
				}
	// ApproveStatus is registered as Char and is the second field added to _qurycollection, here
	// with the DictApproveStatus lookup name and position 13, repeated in the _list entry below.
	_propertycollection.Add(new ParaProperty("ApproveStatus", System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ApproveStatus","DictApproveStatus","Char",13)));
			if(!_arraylist.Contains("ApproveStatus"))
			{
				_arraylist.Add("ApproveStatus");
				}
			if(!_column_list.ContainsKey("ApproveStatus"))
			{
				 _column_list.Add("ApproveStatus","审批状态");
				}
			if(!_list.ContainsKey("ApproveStatus"))
			{
				_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",13));
				}
	_propertycollection.Add(new ParaProperty("Memo", System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
				}
			if(!_column_list.ContainsKey("Memo"))
			{
				 _column_list.Add("Memo","任务说明");
				}
			if(!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo",new CTableColumn("Memo","","VarChar",14));
				}
	// IsAllExec and IsNeedCheck are plain Int inputs with no lookup name, unlike ExecCompanyID.
	_propertycollection.Add(new ParaProperty("IsAllExec", System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("IsAllExec"))
			{
				_arraylist.Add("IsAllExec");
				}
			if(!_column_list.ContainsKey("IsAllExec"))
			{
				 _column_list.Add("IsAllExec","反馈完成");
				}
			if(!_list.ContainsKey("IsAllExec"))
			{
				_list.Add("IsAllExec",new CTableColumn("IsAllExec","","Int",15));
				}
	_propertycollection.Add(new ParaProperty("IsNeedCheck", System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("IsNeedCheck"))
			{
				_arraylist.Add("IsNeedCheck");
				}
			if(!_column_list.ContainsKey("IsNeedCheck"))
			{
				 _column_list.Add("IsNeedCheck","需要审批");
				}
			if(!_list.ContainsKey("IsNeedCheck"))
			{
				_list.Add("IsNeedCheck",new CTableColumn("IsNeedCheck","","Int",16));
				}
	// TaskStatus is Char like ApproveStatus but gets no query entry and no lookup name.
	_propertycollection.Add(new ParaProperty("TaskStatus", System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("TaskStatus"))
			{
				_arraylist.Add("TaskStatus");
				}
			if(!_column_list.ContainsKey("TaskStatus"))
			{
				 _column_list.Add("TaskStatus","任务状态");
				}
			if(!_list.ContainsKey("TaskStatus"))
			{
				_list.Add("TaskStatus",new CTableColumn("TaskStatus","","Char",17));
				}
	_propertycollection.Add(new ParaProperty("TaskTypeName", System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("TaskTypeName"))
			{
				_arraylist.Add("TaskTypeName");
				}
			if(!_column_list.ContainsKey("TaskTypeName"))
			{
				 _column_list.Add("TaskTypeName","任务名称");
				}
			if(!_list.ContainsKey("TaskTypeName"))
			{
				_list.Add("TaskTypeName",new CTableColumn("TaskTypeName","","VarChar",18));
				}
	_propertycollection.Add(new ParaProperty("ExeCOpName", System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("ExeCOpName"))
			{
				_arraylist.Add("ExeCOpName");
				}
			if(!_column_list.ContainsKey("ExeCOpName"))
			{
				 _column_list.Add("ExeCOpName","任务执行人");
				}
			if(!_list.ContainsKey("ExeCOpName"))
			{
				_list.Add("ExeCOpName",new CTableColumn("ExeCOpName","","VarChar",19));
				}
	// InJoinOpName is the last field registered, at position 20. Any new field added after it
	// would continue the numbering at 21.
	_propertycollection.Add(new ParaProperty("InJoinOpName", System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("InJoinOpName"))
			{
				_arraylist.Add("InJoinOpName");
				}
			if(!_column_list.ContainsKey("InJoinOpName"))
			{
				 _column_list.Add("InJoinOpName","任务参与人");
				}
			if(!_list.ContainsKey("InJoinOpName"))
			{
				_list.Add("InJoinOpName",new CTableColumn("InJoinOpName","","VarChar",20));
				}
		}
		/// <summary>
		/// The properties are plain get/set pairs over the backing fields with no validation.
		/// Setting them does not change the registration data built by the constructor.
		/// </summary>
		public int EditMode
		{
			set{_EditMode=value;}
			get{return _EditMode;}
		}
		/// <summary>
		/// ID keeps whatever value is assigned. Being the InputOutput parameter, it is the one
		/// value the command may also return.
		/// </summary>
		public int ID
		{
			set{_ID=value;}
			get{return _ID;}
		}
		public string InquireTaskNo
		{
			set{_InquireTaskNo=value;}
			get{return _InquireTaskNo;}
		}
		public int TaskType
		{
			set{_TaskType=value;}
			get{return _TaskType;}
		}
		public int BillType
		{
			set{_BillType=value;}
			get{return _BillType;}
		}
		public int BillID
		{
			set{_BillID=value;}
			get{return _BillID;}
		}
		/// <summary>
		/// The date properties accept any text, and the default remains 1999-1-1 until a value is
		/// set.
		/// </summary>
		public string OrderDate
		{
			set{_OrderDate=value;}
			get{return _OrderDate;}
		}
		public string RequestFinishDate
		{
			set{_RequestFinishDate=value;}
			get{return _RequestFinishDate;}
		}
		public string OpCode
		{
			set{_OpCode=value;}
			get{return _OpCode;}
		}
		public string OpName
		{
			set{_OpName=value;}
			get{return _OpName;}
		}
		public int ExecCompanyID
		{
			set{_ExecCompanyID=value;}
			get{return _ExecCompanyID;}
		}
		public string DefaultScheme
		{
			set{_DefaultScheme=value;}
			get{return _DefaultScheme;}
		}
		/// <summary>
		/// ApproveStatus and TaskStatus are strings here although they are registered as Char
		/// parameters.
		/// </summary>
		public string ApproveStatus
		{
			set{_ApproveStatus=value;}
			get{return _ApproveStatus;}
		}
		public string Memo
		{
			set{_Memo=value;}
			get{return _Memo;}
		}
		public int IsAllExec
		{
			set{_IsAllExec=value;}
			get{return _IsAllExec;}
		}
		public int IsNeedCheck
		{
			set{_IsNeedCheck=value;}
			get{return _IsNeedCheck;}
		}
		public string TaskStatus
		{
			set{_TaskStatus=value;}
			get{return _TaskStatus;}
		}
		public string TaskTypeName
		{
			set{_TaskTypeName=value;}
			get{return _TaskTypeName;}
		}
		public string ExeCOpName
		{
			set{_ExeCOpName=value;}
			get{return _ExeCOpName;}
		}
		public string InJoinOpName
		{
			set{_InJoinOpName=value;}
			get{return _InJoinOpName;}
		}

		/// <summary>
		/// A new object is returned on every call, so the whole registration sequence runs again
		/// each time and two calls never share state through the returned objects.
		/// </summary>
		public static CPara_100032 Instance()
		{
			return(new CPara_100032());
		}
	}

/// <summary>
/// Same registration pattern, but with EditMode as the only field, at position 1, and no query
/// entries.
/// </summary>
public  class CPara_100033:CParaBase
	{
	   private int _EditMode; 

		/// <summary>
		/// _qurycollection is assigned here even though nothing is added to it, so CParaBase
		/// members that read it still find it set.
		/// </summary>
		private CPara_100033()
		{
			 _propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			 _list  = new System.Collections.Hashtable();
			 _column_list =new System.Collections.Hashtable();
			 _arraylist=new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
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
		}
		public int EditMode
		{
			set{_EditMode=value;}
			get{return _EditMode;}
		}

		/// <summary>
		/// Like CPara_100032.Instance, this builds a new object on each call.
		/// </summary>
		public static CPara_100033 Instance()
		{
			return(new CPara_100033());
		}
	}

}
