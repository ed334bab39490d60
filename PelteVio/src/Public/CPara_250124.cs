/*
 * Declares the parameter set for a twelve-column log record: log kind, operator type, function,
 * bill and record IDs, log text, operator code and name, update time and sort order. Each public
 * property holds one value. The private constructor registers a column of the same name in the
 * containers inherited from CParaBase. Each registration adds a ParaProperty with direction and
 * SqlDbType, appends the name to an ordered list, maps the name to a display caption, and maps it
 * to a CTableColumn with its type name and a sequence number. The numbers run in registration
 * order from EditMode (1) to SortID (12). Callers get instances only through Instance().
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Public
{
	/// <summary>
	/// CPara_250124 的摘要说明。
	/// </summary>
	public class CPara_250124 : EvlaRa.DataLib.CParaBase 
	{
		#region  类的成员函数
		//编辑模式
		private int _EditMode;
		/// <summary>
		/// ID is the only column registered as InputOutput; all the others are plain Input
		/// parameters.
		/// </summary>
		private int _ID;
		private int _LogKind;
		private int _OperatorType;
		private int _FuncID;
		private int _BillID;
		private int _RecID;
		/// <summary>
		/// Text fields start as empty strings, so a new instance never holds null for them.
		/// </summary>
		private string _Log_Info="";
		private string _OpCode="";
		private string _OpName="";
		/// <summary>
		/// UpdateTime is stored as a string but registered with SqlDbType.DateTime and type name
		/// "DateTime". Its default is a date written as text rather than an empty string, so an
		/// unset instance still carries a date value.
		/// </summary>
		private string _UpdateTime="1999-1-1";
		private int _SortID;
		/// <summary>
		/// Each property name equals a name registered in the constructor; when a column is added
		/// or renamed, both places must change together.
		/// </summary>
		public int EditMode
		{
			get {return _EditMode;}
			set {_EditMode = value;} 
		}
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		public int LogKind
		{
			get { return _LogKind; }
			set { _LogKind = value; }
		}
		public int OperatorType
		{
			get { return _OperatorType; }
			set { _OperatorType = value; }
		}
		public int FuncID
		{
			get { return _FuncID; }
			set { _FuncID = value; }
		}
		public int BillID
		{
			get { return _BillID; }
			set { _BillID = value; }
		}
		public int RecID
		{
			get { return _RecID; }
			set { _RecID = value; }
		}
		public string Log_Info
		{
			get { return _Log_Info; }
			set { _Log_Info = value; }
		}
		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}
		public string OpName
		{
			get { return _OpName; }
			set { _OpName = value; }
		}
		public string UpdateTime
		{
			get { return _UpdateTime; }
			set { _UpdateTime = value; }
		}
		public int SortID
		{
			get { return _SortID; }
			set { _SortID = value; }
		}
		#endregion

		#region  构建相应的ParaProperty
		/// <summary>
		/// The constructor is private, so callers must use Instance(). A column added after SortID
		/// takes sequence number 13 so that the numbers stay consecutive.
		/// </summary>
		private CPara_250124()
		{
			// The inherited containers are assigned first because every registration below writes
			// into them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int));
			// Each registration is guarded by Contains or ContainsKey so that a repeated name is
			// skipped rather than added again. Hashtable.Add would throw ArgumentException on a
			// duplicate key. No name repeats here, so all twelve columns reach all four
			// containers.
			if(!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}
			if(!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode", "EditMode");
			}
			if(!this._list.ContainsKey("EditMode"))
			{
				this._list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
			}
			// ID is registered as InputOutput, so a value set before the call can be replaced by
			// one returned from it.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}
			if(!this._column_list.ContainsKey("ID"))
			{
				// For EditMode and ID the caption is the key itself; every other column maps to a
				// separate display caption.
				this._column_list.Add("ID", "ID");
			}
			if(!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID", new CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("LogKind",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("LogKind"))
			{
				this._arraylist.Add("LogKind");
			}
			if(!this._column_list.ContainsKey("LogKind"))
			{
				this._column_list.Add("LogKind", "日志类型");
			}
			if(!this._list.ContainsKey("LogKind"))
			{
				this._list.Add("LogKind", new CTableColumn("LogKind","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("OperatorType",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("OperatorType"))
			{
				this._arraylist.Add("OperatorType");
			}
			if(!this._column_list.ContainsKey("OperatorType"))
			{
				this._column_list.Add("OperatorType", "操作类型");
			}
			if(!this._list.ContainsKey("OperatorType"))
			{
				this._list.Add("OperatorType", new CTableColumn("OperatorType","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("FuncID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("FuncID"))
			{
				this._arraylist.Add("FuncID");
			}
			if(!this._column_list.ContainsKey("FuncID"))
			{
				this._column_list.Add("FuncID", "功能接口");
			}
			if(!this._list.ContainsKey("FuncID"))
			{
				this._list.Add("FuncID", new CTableColumn("FuncID","","Int",5));
			}
			// BillID and RecID are separate Int inputs with sequence numbers 6 and 7; they stay
			// distinct from FuncID (5), which comes before them.
			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("BillID"))
			{
				this._arraylist.Add("BillID");
			}
			if(!this._column_list.ContainsKey("BillID"))
			{
				this._column_list.Add("BillID", "主表ID");
			}
			if(!this._list.ContainsKey("BillID"))
			{
				this._list.Add("BillID", new CTableColumn("BillID","","Int",6));
			}
			_propertycollection.Add(new ParaProperty("RecID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("RecID"))
			{
				this._arraylist.Add("RecID");
			}
			if(!this._column_list.ContainsKey("RecID"))
			{
				this._column_list.Add("RecID", "记录ID");
			}
			if(!this._list.ContainsKey("RecID"))
			{
				this._list.Add("RecID", new CTableColumn("RecID","","Int",7));
			}
			_propertycollection.Add(new ParaProperty("Log_Info",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("Log_Info"))
			{
				this._arraylist.Add("Log_Info");
			}
			if(!this._column_list.ContainsKey("Log_Info"))
			{
				this._column_list.Add("Log_Info", "操作内容");
			}
			if(!this._list.ContainsKey("Log_Info"))
			{
				this._list.Add("Log_Info", new CTableColumn("Log_Info","","VarChar",8));
			}
			// OpCode and OpName are registered one after the other as VarChar inputs with sequence
			// numbers 9 and 10.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("OpCode"))
			{
				this._arraylist.Add("OpCode");
			}
			if(!this._column_list.ContainsKey("OpCode"))
			{
				this._column_list.Add("OpCode", "操作员代码");
			}
			if(!this._list.ContainsKey("OpCode"))
			{
				this._list.Add("OpCode", new CTableColumn("OpCode","","VarChar",9));
			}
			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("OpName"))
			{
				this._arraylist.Add("OpName");
			}
			if(!this._column_list.ContainsKey("OpName"))
			{
				this._column_list.Add("OpName", "操作员名称");
			}
			if(!this._list.ContainsKey("OpName"))
			{
				this._list.Add("OpName", new CTableColumn("OpName","","VarChar",10));
			}
			// This column uses DateTime as its SqlDbType and its type name, even though the
			// property behind it holds a string.
			_propertycollection.Add(new ParaProperty("UpdateTime",ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!this._arraylist.Contains("UpdateTime"))
			{
				this._arraylist.Add("UpdateTime");
			}
			if(!this._column_list.ContainsKey("UpdateTime"))
			{
				this._column_list.Add("UpdateTime", "更新时间");
			}
			if(!this._list.ContainsKey("UpdateTime"))
			{
				this._list.Add("UpdateTime", new CTableColumn("UpdateTime","","DateTime",11));
			}
			// SortID is registered last, so it gets the highest sequence number, 12.
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("SortID"))
			{
				this._arraylist.Add("SortID");
			}
			if(!this._column_list.ContainsKey("SortID"))
			{
				this._column_list.Add("SortID", "排序ID");
			}
			if(!this._list.ContainsKey("SortID"))
			{
				this._list.Add("SortID", new CTableColumn("SortID","","Int",12));
			}
		}
		
		/// <summary>
		/// 创建类实例
		/// </summary>
		public static CPara_250124 Instance()
		{
			// Returns a newly built instance on every call; nothing is cached or shared.
			return new CPara_250124();
		}
		#endregion
	}
}
