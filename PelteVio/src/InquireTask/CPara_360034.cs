/*
 * Holds the values of one inquiry task product row and describes its seven fields as
 * stored-procedure parameters. Instance returns a new object whose private constructor registers
 * each parameter in the inherited collections, with CTableColumn numbers 1 to 7 in registration
 * order, and the properties are plain get/set wrappers. EditMode and ID lead the list as in
 * CPara_360029, and ID is again the one InputOutput parameter. Kind and ProductRECGUID are Char
 * parameters held in strings; integers start at 0 and strings start empty.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.InquireTask
{
	/// <summary>
	///类名：	CPara_360034
	///功能：	询价任务产品表
	///说明：	系统自动生成的类
	///时间：	2014年7月11日
	/// </summary>
	public class CPara_360034: CParaBase 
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
		/// 产品GUID 
		/// 参数:ProductRECGUID     Char(36)         -1
		/// </summary>
		private string _ProductRECGUID  = "";
		/// <summary>
		/// 类型 （IER询价报价、CWA采购尾单、ETP外贸Bank、MDD生产QC检验不合格）
		/// 参数:Kind     Char(3)         -1
		/// </summary>
		private string _Kind  = "";
		/// <summary>
		/// 人员 
		/// 参数:OpCode     VarChar(20)         -1
		/// </summary>
		private string _OpCode  = "";
		/// <summary>
		/// 被分配人编号 
		/// 参数:ExecOpCode     VarChar(20)  0      -1
		/// </summary>
		private string _ExecOpCode  = "";
		#endregion
		#region 构造函数
		private CPara_360034()
		{
			// Both shared-looking collections are fetched first, and the three tables are created
			// new, because every registration block below writes into them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// Each parameter takes the same four steps, always in this order: ParaProperty, name
			// list, caption table and CTableColumn table, with ContainsKey guards keeping
			// Hashtable.Add from throwing on a repeated name.
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode", "EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
			}
			// ID is ParameterDirection.InputOutput, so the command can return a value through it;
			// the other six parameters are Input.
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
			// ProductRECGUID is registered as SqlDbType.Char with CTableColumn number 4; its
			// property is a string that starts empty.
			_propertycollection.Add(new ParaProperty("ProductRECGUID", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("ProductRECGUID"))
			{
				_arraylist.Add("ProductRECGUID");
			}
			if (!_column_list.ContainsKey("ProductRECGUID"))
			{
				_column_list.Add("ProductRECGUID" ,"产品GUID");
			}
			if (!_list.ContainsKey("ProductRECGUID"))
			{
				_list.Add("ProductRECGUID", new CTableColumn("ProductRECGUID", "", "Char", 4));
			}
			// Kind is a Char parameter numbered 5. Its property accepts any string, and the codes
			// listed in the field summary are not checked here.
			_propertycollection.Add(new ParaProperty("Kind", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("Kind"))
			{
				_arraylist.Add("Kind");
			}
			if (!_column_list.ContainsKey("Kind"))
			{
				_column_list.Add("Kind" ,"类型");
			}
			if (!_list.ContainsKey("Kind"))
			{
				_list.Add("Kind", new CTableColumn("Kind", "", "Char", 5));
			}
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode" ,"人员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 6));
			}
			// ExecOpCode is the seventh and last registration. Its caption is the same text that
			// CPara_360029 uses for DestDistributeOpCode.
			_propertycollection.Add(new ParaProperty("ExecOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ExecOpCode"))
			{
				_arraylist.Add("ExecOpCode");
			}
			if (!_column_list.ContainsKey("ExecOpCode"))
			{
				_column_list.Add("ExecOpCode" ,"被分配人编号");
			}
			if (!_list.ContainsKey("ExecOpCode"))
			{
				_list.Add("ExecOpCode", new CTableColumn("ExecOpCode", "", "VarChar", 7));
			}
		}

		/// <summary>
		/// Returns a new object on every call, and each call repeats the seven registrations.
		/// </summary>
		public static CPara_360034 Instance()
		{
			return new CPara_360034();
		}
		#endregion

		#region 属性
		/// <summary>
		/// EditMode starts at 0; the setter stores any int.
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
		/// ID starts at 0; because its parameter is InputOutput, this is the value sent in before
		/// any value comes back.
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
		public string ProductRECGUID
		{
			get
			{
				return _ProductRECGUID ;
			}
			set
			{
				_ProductRECGUID = value;
			}
		}
		public string Kind
		{
			get
			{
				return _Kind ;
			}
			set
			{
				_Kind = value;
			}
		}
		/// <summary>
		/// OpCode starts empty, and the setter stores the string as given, including null.
		/// </summary>
		public string OpCode
		{
			get
			{
				return _OpCode ;
			}
			set
			{
				_OpCode = value;
			}
		}
		/// <summary>
		/// ExecOpCode starts empty; the setter stores any string without checking its length.
		/// </summary>
		public string ExecOpCode
		{
			get
			{
				return _ExecOpCode ;
			}
			set
			{
				_ExecOpCode = value;
			}
		}
		#endregion

	}
}
