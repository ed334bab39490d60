/*
 * Holds the values for one record of the inquiry product assignment table and describes them as
 * stored-procedure parameters. The private constructor, reached only through Instance, fills five
 * collections inherited from CParaBase. These are a ParaProperty per parameter with its name,
 * direction and SqlDbType, an ordered name list, a name-to-caption table, and a
 * name-to-CTableColumn table numbered 1 to 10 in registration order. The ten properties are plain
 * get/set wrappers whose names match those parameter names. Integer fields start at 0 because
 * Convert.ToInt32(null) returns 0, strings start empty and IsDistributed starts at '0'.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.InquireTask
{
	/// <summary>
	///类名：	CPara_360029
	///功能：	询价单产品分配明细记录表
	///说明：	系统自动生成的类
	///时间：	2014年7月11日
	/// </summary>
	public class CPara_360029: CParaBase 
	{
		#region 成员变量
		/// <summary>
		/// 操作存贮过程的编辑方式 
		/// 参数:EditMode     Int         -1
		/// </summary>
		private int _EditMode  = Convert.ToInt32(null);
		/// <summary>
		/// 编号 
		/// 参数:ID     Int         -1
		/// </summary>
		private int _ID  = Convert.ToInt32(null);
		/// <summary>
		/// 询价任务ID 
		/// 参数:InquireTaskID     Int         -1
		/// </summary>
		private int _InquireTaskID  = Convert.ToInt32(null);
		/// <summary>
		/// 分配人编号 
		/// 参数:DistributeOpCode     VarChar(20)         -1
		/// </summary>
		private string _DistributeOpCode  = "";
		/// <summary>
		/// 分配人名称 
		/// 参数:DistributeOpName     VarChar(50)         -1
		/// </summary>
		private string _DistributeOpName  = "";
		/// <summary>
		/// 被分配人编号 
		/// 参数:DestDistributeOpCode     VarChar(20)         -1
		/// </summary>
		private string _DestDistributeOpCode  = "";
		/// <summary>
		/// 被分配人名称 
		/// 参数:DestDistributeOpName     VarChar(50)         -1
		/// </summary>
		private string _DestDistributeOpName  = "";
		/// <summary>
		/// 状态 （IQU新建、IQP询价中）
		/// 参数:Status     Char(3)         -1
		/// </summary>
		private string _Status  = "";
		/// <summary>
		/// 询价任务产品ID 
		/// 参数:InquireTaskProductID     Int         -1
		/// </summary>
		private int _InquireTaskProductID  = Convert.ToInt32(null);
		/// <summary>
		/// 是否已分配 
		/// 参数:IsDistributed     Char(1)         -1
		/// </summary>
		private char _IsDistributed  = '0';
		#endregion
		#region 构造函数
		private CPara_360029()
		{
			// The property and query collections are obtained before any registration, because
			// every block below adds to _propertycollection.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// These three tables are created new for this object, so it starts with no entries and
			// the blocks below are the only source of their contents.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// Each parameter is registered in four steps, always in this order: the ParaProperty,
			// the name in _arraylist, the caption in _column_list and the CTableColumn in _list.
			// The order of the blocks fixes the order of names in _arraylist and of entries in
			// _propertycollection.
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// The Contains guard keeps a name from appearing twice in _arraylist. Because the list
			// is new and every name below is distinct, it never skips here.
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException on a duplicate key; the ContainsKey guard
			// skips the add instead, so a repeated name would keep its first caption.
			if (!_column_list.ContainsKey("EditMode"))
			{
				// For EditMode and ID the caption stored is the parameter name itself, while the
				// other eight use the text from their field summaries.
				_column_list.Add("EditMode", "EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				// The fourth CTableColumn argument counts 1, 2, 3 and so on in registration order.
				// A parameter appended after IsDistributed would follow the pattern with 11.
				_list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
			}
			// ID is the only parameter here declared ParameterDirection.InputOutput, so the
			// command can pass a value back through it as well as receive one; the other nine are
			// Input.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID", "ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID", new CTableColumn("ID", "", "Int", 2));
			}
			_propertycollection.Add(new ParaProperty("InquireTaskID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("InquireTaskID"))
			{
				_arraylist.Add("InquireTaskID");
			}
			if (!_column_list.ContainsKey("InquireTaskID"))
			{
				_column_list.Add("InquireTaskID" ,"询价任务ID");
			}
			if (!_list.ContainsKey("InquireTaskID"))
			{
				_list.Add("InquireTaskID", new CTableColumn("InquireTaskID", "", "Int", 3));
			}
			_propertycollection.Add(new ParaProperty("DistributeOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("DistributeOpCode"))
			{
				_arraylist.Add("DistributeOpCode");
			}
			if (!_column_list.ContainsKey("DistributeOpCode"))
			{
				_column_list.Add("DistributeOpCode" ,"分配人编号");
			}
			if (!_list.ContainsKey("DistributeOpCode"))
			{
				_list.Add("DistributeOpCode", new CTableColumn("DistributeOpCode", "", "VarChar", 4));
			}
			_propertycollection.Add(new ParaProperty("DistributeOpName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("DistributeOpName"))
			{
				_arraylist.Add("DistributeOpName");
			}
			if (!_column_list.ContainsKey("DistributeOpName"))
			{
				_column_list.Add("DistributeOpName" ,"分配人名称");
			}
			if (!_list.ContainsKey("DistributeOpName"))
			{
				_list.Add("DistributeOpName", new CTableColumn("DistributeOpName", "", "VarChar", 5));
			}
			_propertycollection.Add(new ParaProperty("DestDistributeOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("DestDistributeOpCode"))
			{
				_arraylist.Add("DestDistributeOpCode");
			}
			if (!_column_list.ContainsKey("DestDistributeOpCode"))
			{
				_column_list.Add("DestDistributeOpCode" ,"被分配人编号");
			}
			if (!_list.ContainsKey("DestDistributeOpCode"))
			{
				_list.Add("DestDistributeOpCode", new CTableColumn("DestDistributeOpCode", "", "VarChar", 6));
			}
			_propertycollection.Add(new ParaProperty("DestDistributeOpName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("DestDistributeOpName"))
			{
				_arraylist.Add("DestDistributeOpName");
			}
			if (!_column_list.ContainsKey("DestDistributeOpName"))
			{
				_column_list.Add("DestDistributeOpName" ,"被分配人名称");
			}
			if (!_list.ContainsKey("DestDistributeOpName"))
			{
				_list.Add("DestDistributeOpName", new CTableColumn("DestDistributeOpName", "", "VarChar", 7));
			}
			// Status is registered as SqlDbType.Char while its property is a string, and the
			// CTableColumn type text is "Char" to match the parameter.
			_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if (!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status" ,"状态");
			}
			if (!_list.ContainsKey("Status"))
			{
				_list.Add("Status", new CTableColumn("Status", "", "Char", 8));
			}
			_propertycollection.Add(new ParaProperty("InquireTaskProductID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("InquireTaskProductID"))
			{
				_arraylist.Add("InquireTaskProductID");
			}
			if (!_column_list.ContainsKey("InquireTaskProductID"))
			{
				_column_list.Add("InquireTaskProductID" ,"询价任务产品ID");
			}
			if (!_list.ContainsKey("InquireTaskProductID"))
			{
				_list.Add("InquireTaskProductID", new CTableColumn("InquireTaskProductID", "", "Int", 9));
			}
			// IsDistributed is the tenth and last registration; its parameter is SqlDbType.Char
			// and its property is a single char.
			_propertycollection.Add(new ParaProperty("IsDistributed", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("IsDistributed"))
			{
				_arraylist.Add("IsDistributed");
			}
			if (!_column_list.ContainsKey("IsDistributed"))
			{
				_column_list.Add("IsDistributed" ,"是否已分配");
			}
			if (!_list.ContainsKey("IsDistributed"))
			{
				_list.Add("IsDistributed", new CTableColumn("IsDistributed", "", "Char", 10));
			}
		}

		/// <summary>
		/// Returns a new object on every call rather than a shared one, and each call reruns the
		/// full registration. Because the constructor is private, this is the only way to obtain an
		/// instance.
		/// </summary>
		public static CPara_360029 Instance()
		{
			return new CPara_360029();
		}
		#endregion

		#region 属性
		/// <summary>
		/// EditMode starts at 0; the setter stores any int without a range check.
		/// </summary>
		public int EditMode
		{
			get
			{
				return _EditMode ;
			}
			set
			{
				_EditMode = value;
			}
		}
		/// <summary>
		/// ID starts at 0 and backs the InputOutput parameter; the setter accepts any int,
		/// including 0 or negatives.
		/// </summary>
		public int ID
		{
			get
			{
				return _ID ;
			}
			set
			{
				_ID = value;
			}
		}
		public int InquireTaskID
		{
			get
			{
				return _InquireTaskID ;
			}
			set
			{
				_InquireTaskID = value;
			}
		}
		public string DistributeOpCode
		{
			get
			{
				return _DistributeOpCode ;
			}
			set
			{
				_DistributeOpCode = value;
			}
		}
		public string DistributeOpName
		{
			get
			{
				return _DistributeOpName ;
			}
			set
			{
				_DistributeOpName = value;
			}
		}
		public string DestDistributeOpCode
		{
			get
			{
				return _DestDistributeOpCode ;
			}
			set
			{
				_DestDistributeOpCode = value;
			}
		}
		public string DestDistributeOpName
		{
			get
			{
				return _DestDistributeOpName ;
			}
			set
			{
				_DestDistributeOpName = value;
			}
		}
		/// <summary>
		/// The setter stores the string as given, including null or text longer than three
		/// characters; the codes named in the field summary are not checked here.
		/// </summary>
		public string Status
		{
			get
			{
				return _Status ;
			}
			set
			{
				_Status = value;
			}
		}
		public int InquireTaskProductID
		{
			get
			{
				return _InquireTaskProductID ;
			}
			set
			{
				_InquireTaskProductID = value;
			}
		}
		/// <summary>
		/// Unlike the other properties, this one is a char, and its field starts at '0' instead of
		/// a zero value.
		/// </summary>
		public char  IsDistributed
		{
			get
			{
				return _IsDistributed ;
			}
			set
			{
				_IsDistributed = value;
			}
		}
		#endregion

	}
}
