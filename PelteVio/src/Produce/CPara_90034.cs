/*
 * Describes the parameters of a save call for a process record with twenty-two values: edit mode;
 * IDs for the record, its main type, parent and work center; process number and names; output
 * value and standard hours; approval and execution status; three memos; operator name and code; an
 * auto-numbering flag; a line color; sort order; status; and a second process number. The
 * constructor registers each in that order with its direction, SQL type, label and an ordinal
 * running from 1 to 22. ID and __ProcessNo are the two InputOutput parameters, and all others are
 * inputs. Objects come only from Instance.
 */
using System;
using System.Collections;
using System.Data ;
using System.Data.SqlClient ;



namespace PelteVio.Produce
{

	//  ( 生产 - 工序 )
	public class CPara_90034 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Nothing in this class checks the range of this value; any int is accepted.
		/// </summary>
		int _EditMode;
		public int EditMode{
			get{
				return _EditMode;
			}
			set{
				_EditMode=value;
			}
		}
        
		/// <summary>
		/// Defaults to 0 and is registered as InputOutput, so it can carry a value in and receive
		/// one back through the same parameter.
		/// </summary>
		int _ID;
		public int ID{
			get{
				return _ID;
			}
			set{
				_ID=value;
			}
		}
        
		int _MainTypeID;
		public int MainTypeID{
			get{
				return _MainTypeID;
			}
			set{
				_MainTypeID=value;
			}
		}
        
		/// <summary>
		/// Defaults to 0 like the other int IDs; nothing here ties it to ID or MainTypeID.
		/// </summary>
		int _ParentID;
		public int ParentID{
			get{
				return _ParentID;
			}
			set{
				_ParentID=value;
			}
		}
        
		string _ProcessNo="";
		public string ProcessNo{
			get{
				return _ProcessNo;
			}
			set{
				_ProcessNo=value;
			}
		}
        
		string _ProcessName="";
		public string ProcessName{
			get{
				return _ProcessName;
			}
			set{
				_ProcessName=value;
			}
		}
        
		string _ProcessEName="";
		public string ProcessEName{
			get{
				return _ProcessEName;
			}
			set{
				_ProcessEName=value;
			}
		}
        
		int _WorkCenterID;
		public int WorkCenterID{
			get{
				return _WorkCenterID;
			}
			set{
				_WorkCenterID=value;
			}
		}
        
		/// <summary>
		/// Decimal fields map to SqlDbType.Decimal, with no precision or scale given at
		/// registration.
		/// </summary>
		decimal _ProcessNum;
		public decimal ProcessNum{
			get{
				return _ProcessNum;
			}
			set{
				_ProcessNum=value;
			}
		}
        
		/// <summary>
		/// Standard hours are held as a decimal; no rounding happens in this class.
		/// </summary>
		decimal _ProcessHour;
		public decimal ProcessHour{
			get{
				return _ProcessHour;
			}
			set{
				_ProcessHour=value;
			}
		}
        
		/// <summary>
		/// ApproveStatus, ExecStatus and Status are strings registered as SqlDbType.Char; they
		/// start as empty strings, not null.
		/// </summary>
		string _ApproveStatus="";
		public string ApproveStatus{
			get{
				return _ApproveStatus;
			}
			set{
				_ApproveStatus=value;
			}
		}
        
		string _ExecStatus="";
		public string ExecStatus{
			get{
				return _ExecStatus;
			}
			set{
				_ExecStatus=value;
			}
		}
        
		string _MemoOne="";
		public string MemoOne{
			get{
				return _MemoOne;
			}
			set{
				_MemoOne=value;
			}
		}
        
		string _MemoTwo="";
		public string MemoTwo{
			get{
				return _MemoTwo;
			}
			set{
				_MemoTwo=value;
			}
		}
        
		string _MemoThree="";
		public string MemoThree{
			get{
				return _MemoThree;
			}
			set{
				_MemoThree=value;
			}
		}
        
		string _OpName="";
		public string OpName{
			get{
				return _OpName;
			}
			set{
				_OpName=value;
			}
		}
        
		string _OpCode="";
		public string OpCode{
			get{
				return _OpCode;
			}
			set{
				_OpCode=value;
			}
		}
        
		/// <summary>
		/// The only char-typed property; it starts as the character '0' rather than the default
		/// '\0' and is registered as SqlDbType.Char.
		/// </summary>
		char _IsAutoNo='0';
		public char IsAutoNo{
			get{
				return _IsAutoNo;
			}
			set{
				_IsAutoNo=value;
			}
		}
        
		/// <summary>
		/// The color is stored as a plain int; no packing or range is enforced here.
		/// </summary>
		int _LineColor;
		public int LineColor{
			get{
				return _LineColor;
			}
			set{
				_LineColor=value;
			}
		}
        
		/// <summary>
		/// Sort order is kept as an int defaulting to 0, so every object left unset shares sort key
		/// 0.
		/// </summary>
		int _SortID;
		public int SortID{
			get{
				return _SortID;
			}
			set{
				_SortID=value;
			}
		}
        
		string _Status="";
		public string Status{
			get{
				return _Status;
			}
			set{
				_Status=value;
			}
		}
        
		/// <summary>
		/// __ProcessNo is separate from ProcessNo and has its own field; it is registered as
		/// InputOutput, so it can hold a number returned by the call, while ProcessNo is input
		/// only.
		/// </summary>
		string ___ProcessNo="";
		public string __ProcessNo{
			get{
				return ___ProcessNo;
			}
			set{
				___ProcessNo=value;
			}
		}
        



		

		/// <summary>
		/// Every parameter follows the same four steps: add a ParaProperty, then append the name to
		/// _arraylist, the label to _column_list and a CTableColumn to _list; the last three steps
		/// are guarded, so a repeated name is skipped rather than making Hashtable.Add throw.
		/// </summary>
		private CPara_90034()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();			
		
		
			// EditMode is ordinal 1, and each later registration takes the next number, so a
			// name's ordinal equals its zero-based position in _arraylist plus one.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("EditMode")){
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode")){
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode")){
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
	
			// ID is the first InputOutput parameter, at ordinal 2 with the label ID.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if(!_arraylist.Contains("ID")){
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID")){
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID")){
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
	
			// MainTypeID (3) and ParentID (4) are plain integer inputs, labelled as category and
			// parent IDs.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MainTypeID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("MainTypeID")){
				_arraylist.Add("MainTypeID");
			}
			if(!_column_list.ContainsKey("MainTypeID")){
				_column_list.Add("MainTypeID","大类ID");
			}
			if(!_list.ContainsKey("MainTypeID")){
				_list.Add("MainTypeID",new EvlaRa.DataLib.CTableColumn("MainTypeID","","Int",3));
			}
	
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParentID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ParentID")){
				_arraylist.Add("ParentID");
			}
			if(!_column_list.ContainsKey("ParentID")){
				_column_list.Add("ParentID","父类ID");
			}
			if(!_list.ContainsKey("ParentID")){
				_list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID","","Int",4));
			}
	
			// ProcessNo, at ordinal 5, is input only; a number coming back can only use
			// __ProcessNo, at 22.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProcessNo", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ProcessNo")){
				_arraylist.Add("ProcessNo");
			}
			if(!_column_list.ContainsKey("ProcessNo")){
				_column_list.Add("ProcessNo","工序编号");
			}
			if(!_list.ContainsKey("ProcessNo")){
				_list.Add("ProcessNo",new EvlaRa.DataLib.CTableColumn("ProcessNo","","VarChar",5));
			}
	
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProcessName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ProcessName")){
				_arraylist.Add("ProcessName");
			}
			if(!_column_list.ContainsKey("ProcessName")){
				_column_list.Add("ProcessName","工序名称");
			}
			if(!_list.ContainsKey("ProcessName")){
				_list.Add("ProcessName",new EvlaRa.DataLib.CTableColumn("ProcessName","","VarChar",6));
			}
	
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProcessEName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ProcessEName")){
				_arraylist.Add("ProcessEName");
			}
			if(!_column_list.ContainsKey("ProcessEName")){
				_column_list.Add("ProcessEName","英文名称");
			}
			if(!_list.ContainsKey("ProcessEName")){
				_list.Add("ProcessEName",new EvlaRa.DataLib.CTableColumn("ProcessEName","","VarChar",7));
			}
	
			// WorkCenterID, ordinal 8, is an int key with a work-center label.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WorkCenterID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("WorkCenterID")){
				_arraylist.Add("WorkCenterID");
			}
			if(!_column_list.ContainsKey("WorkCenterID")){
				_column_list.Add("WorkCenterID","工作中心");
			}
			if(!_list.ContainsKey("WorkCenterID")){
				_list.Add("WorkCenterID",new EvlaRa.DataLib.CTableColumn("WorkCenterID","","Int",8));
			}
	
			// ProcessNum (9) and ProcessHour (10) are the two Decimal parameters, and their
			// CTableColumn type name is the string Decimal to match.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProcessNum", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ProcessNum")){
				_arraylist.Add("ProcessNum");
			}
			if(!_column_list.ContainsKey("ProcessNum")){
				_column_list.Add("ProcessNum","工序产值");
			}
			if(!_list.ContainsKey("ProcessNum")){
				_list.Add("ProcessNum",new EvlaRa.DataLib.CTableColumn("ProcessNum","","Decimal",9));
			}
	
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProcessHour", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ProcessHour")){
				_arraylist.Add("ProcessHour");
			}
			if(!_column_list.ContainsKey("ProcessHour")){
				_column_list.Add("ProcessHour","标准工时");
			}
			if(!_list.ContainsKey("ProcessHour")){
				_list.Add("ProcessHour",new EvlaRa.DataLib.CTableColumn("ProcessHour","","Decimal",10));
			}
	
			// ApproveStatus (11) and ExecStatus (12) are fixed-width Char parameters, as is Status
			// at 21.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveStatus", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("ApproveStatus")){
				_arraylist.Add("ApproveStatus");
			}
			if(!_column_list.ContainsKey("ApproveStatus")){
				_column_list.Add("ApproveStatus","审批状态");
			}
			if(!_list.ContainsKey("ApproveStatus")){
				_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",11));
			}
	
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecStatus", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("ExecStatus")){
				_arraylist.Add("ExecStatus");
			}
			if(!_column_list.ContainsKey("ExecStatus")){
				_column_list.Add("ExecStatus","执行状态");
			}
			if(!_list.ContainsKey("ExecStatus")){
				_list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",12));
			}
	
			// The three memo fields take ordinals 13 to 15 and are labelled one, two and three.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MemoOne", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("MemoOne")){
				_arraylist.Add("MemoOne");
			}
			if(!_column_list.ContainsKey("MemoOne")){
				_column_list.Add("MemoOne","说明一");
			}
			if(!_list.ContainsKey("MemoOne")){
				_list.Add("MemoOne",new EvlaRa.DataLib.CTableColumn("MemoOne","","VarChar",13));
			}
	
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MemoTwo", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("MemoTwo")){
				_arraylist.Add("MemoTwo");
			}
			if(!_column_list.ContainsKey("MemoTwo")){
				_column_list.Add("MemoTwo","说明二");
			}
			if(!_list.ContainsKey("MemoTwo")){
				_list.Add("MemoTwo",new EvlaRa.DataLib.CTableColumn("MemoTwo","","VarChar",14));
			}
	
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MemoThree", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("MemoThree")){
				_arraylist.Add("MemoThree");
			}
			if(!_column_list.ContainsKey("MemoThree")){
				_column_list.Add("MemoThree","说明三");
			}
			if(!_list.ContainsKey("MemoThree")){
				_list.Add("MemoThree",new EvlaRa.DataLib.CTableColumn("MemoThree","","VarChar",15));
			}
	
			// OpName (16) and OpCode (17) are both VarChar operator fields.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName")){
				_arraylist.Add("OpName");
			}
			if(!_column_list.ContainsKey("OpName")){
				_column_list.Add("OpName","操作人");
			}
			if(!_list.ContainsKey("OpName")){
				_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",16));
			}
	
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode")){
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode")){
				_column_list.Add("OpCode","操作人");
			}
			if(!_list.ContainsKey("OpCode")){
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",17));
			}
	
			// The CTableColumn type string here is Char, matching SqlDbType.Char, though the
			// property itself is a C# char rather than a string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsAutoNo", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("IsAutoNo")){
				_arraylist.Add("IsAutoNo");
			}
			if(!_column_list.ContainsKey("IsAutoNo")){
				_column_list.Add("IsAutoNo","自动编码");
			}
			if(!_list.ContainsKey("IsAutoNo")){
				_list.Add("IsAutoNo",new EvlaRa.DataLib.CTableColumn("IsAutoNo","","Char",18));
			}
	
			// LineColor (19) and SortID (20) are Int inputs; here SortID is labelled as sort
			// order.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LineColor", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("LineColor")){
				_arraylist.Add("LineColor");
			}
			if(!_column_list.ContainsKey("LineColor")){
				_column_list.Add("LineColor","颜色");
			}
			if(!_list.ContainsKey("LineColor")){
				_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",19));
			}
	
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SortID")){
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID")){
				_column_list.Add("SortID","排序");
			}
			if(!_list.ContainsKey("SortID")){
				_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",20));
			}
	
			// Status, at ordinal 21, is the last plain input.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("Status")){
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status")){
				_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status")){
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",21));
			}
	
			// Registered last at ordinal 22; inserting it earlier would shift every later ordinal.
			// Its label repeats the one used for ProcessNo.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("__ProcessNo", ParameterDirection.InputOutput, SqlDbType.VarChar));
			if(!_arraylist.Contains("__ProcessNo")){
				_arraylist.Add("__ProcessNo");
			}
			if(!_column_list.ContainsKey("__ProcessNo")){
				_column_list.Add("__ProcessNo","工序编号");
			}
			if(!_list.ContainsKey("__ProcessNo")){
				_list.Add("__ProcessNo",new EvlaRa.DataLib.CTableColumn("__ProcessNo","","VarChar",22));
			}
		}
		/// <summary>
		/// Each call builds a separate object with its own lookup tables and default values.
		/// </summary>
		public static CPara_90034 Instance()
		{
			
			return new CPara_90034();
		}
	}
}
