/*
 * Holds the values of one quotation record linked to an inquiry task, together with the attached
 * file's name, Guid, size, suffix and dates, and describes all eighteen as stored-procedure
 * parameters. The private constructor, reached through Instance, registers each one in the
 * inherited collections: a ParaProperty, the name in _arraylist, a caption in _column_list, and a
 * CTableColumn in _list numbered 1 to 18 in registration order. Each property is a plain get/set
 * wrapper over a field of the same name. Integers start at 0 and text starts empty, and the four
 * dates are kept as strings starting at "1999-1-1" even though their parameters are declared
 * DateTime. Unlike the other classes beside it, it has no EditMode, and every parameter, ID
 * included, is Input.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.InquireTask
{
	/// <summary>
	///类名：	CPara_360033
	///功能：	询价任务对应的报价单
	///说明：	系统自动生成的类
	///时间：	2014年7月11日
	/// </summary>
	public class CPara_360033: CParaBase 
	{
		#region 成员变量
		/// <summary>
		/// 询价任务ID 
		/// 参数:InquireTaskId     Int         -1
		/// </summary>
		private int _InquireTaskId  = Convert.ToInt32(null);
		/// <summary>
		/// 询价单号 
		/// 参数:InquireNo     VarChar(25)         -1
		/// </summary>
		private string _InquireNo  = "";
		/// <summary>
		/// 询价日期 
		/// 参数:InquireDate     DateTime         -1
		/// </summary>
		private string _InquireDate  = "1999-1-1";
		/// <summary>
		/// 询价工厂ID 
		/// 参数:ProviderID     Int         -1
		/// </summary>
		private int _ProviderID  = Convert.ToInt32(null);
		/// <summary>
		/// 询价工厂 
		/// 参数:ProviderName     VarChar(80)         -1
		/// </summary>
		private string _ProviderName  = "";
		/// <summary>
		/// 反馈日期 
		/// 参数:ReturnDate     DateTime         -1
		/// </summary>
		private string _ReturnDate  = "1999-1-1";
		/// <summary>
		/// 询价人 
		/// 参数:OpName     VarChar(20)         -1
		/// </summary>
		private string _OpName  = "";
		/// <summary>
		/// ID 
		/// 参数:ID     Int         -1
		/// </summary>
		private int _ID  = Convert.ToInt32(null);
		/// <summary>
		/// 单据ID 
		/// 参数:BillID     Int         -1
		/// </summary>
		private int _BillID  = Convert.ToInt32(null);
		/// <summary>
		/// 文件名 
		/// 参数:FileName     VarChar(200)         -1
		/// </summary>
		private string _FileName  = "";
		/// <summary>
		/// 文件Guid 
		/// 参数:FileGuid     Char(36)         -1
		/// </summary>
		private string _FileGuid  = "";
		/// <summary>
		/// 文件大小 
		/// 参数:FileSize     Int         -1
		/// </summary>
		private int _FileSize  = Convert.ToInt32(null);
		/// <summary>
		/// 文件后缀 
		/// 参数:FileSuffix     VarChar(20)         -1
		/// </summary>
		private string _FileSuffix  = "";
		/// <summary>
		/// 文件日期 
		/// 参数:FileDate     DateTime         -1
		/// </summary>
		private string _FileDate  = "1999-1-1";
		/// <summary>
		/// 编辑日期 
		/// 参数:EditDate     DateTime         -1
		/// </summary>
		private string _EditDate  = "1999-1-1";
		/// <summary>
		/// 说明 
		/// 参数:Summary     VarChar(200)         -1
		/// </summary>
		private string _Summary  = "";
		/// <summary>
		/// SortID 
		/// 参数:SortID     Int         -1
		/// </summary>
		private int _SortID  = Convert.ToInt32(null);
		/// <summary>
		/// RecGUID 
		/// 参数:RecGUID     Char(36)         -1
		/// </summary>
		private string _RecGUID  = "";
		#endregion
		#region 构造函数
		private CPara_360033()
		{
			// The property and query collections come from their Instance() factories, while the
			// three name tables are created new, so this object starts with none of the eighteen
			// entries.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The first parameter is spelled InquireTaskId with a lower-case d, and that spelling
			// is the key in all four registrations and the property name. Hashtable compares
			// string keys case-sensitively by default, so a lookup with "InquireTaskID", as
			// spelled in the sibling classes, would not find it.
			_propertycollection.Add(new ParaProperty("InquireTaskId", ParameterDirection.Input, SqlDbType.Int));
			// Each Contains or ContainsKey guard skips an add when the name is already present.
			// Hashtable.Add would throw ArgumentException on a duplicate key, but with fresh
			// tables and distinct names the guards never skip in this constructor.
			if (!_arraylist.Contains("InquireTaskId"))
			{
				_arraylist.Add("InquireTaskId");
			}
			if (!_column_list.ContainsKey("InquireTaskId"))
			{
				_column_list.Add("InquireTaskId" ,"询价任务ID");
			}
			if (!_list.ContainsKey("InquireTaskId"))
			{
				_list.Add("InquireTaskId", new CTableColumn("InquireTaskId", "", "Int", 1));
			}
			_propertycollection.Add(new ParaProperty("InquireNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("InquireNo"))
			{
				_arraylist.Add("InquireNo");
			}
			if (!_column_list.ContainsKey("InquireNo"))
			{
				_column_list.Add("InquireNo" ,"询价单号");
			}
			if (!_list.ContainsKey("InquireNo"))
			{
				_list.Add("InquireNo", new CTableColumn("InquireNo", "", "VarChar", 2));
			}
			// InquireDate is declared SqlDbType.DateTime and its CTableColumn type text is
			// "DateTime", but its property is a string that starts at "1999-1-1".
			_propertycollection.Add(new ParaProperty("InquireDate", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("InquireDate"))
			{
				_arraylist.Add("InquireDate");
			}
			if (!_column_list.ContainsKey("InquireDate"))
			{
				_column_list.Add("InquireDate" ,"询价日期");
			}
			if (!_list.ContainsKey("InquireDate"))
			{
				_list.Add("InquireDate", new CTableColumn("InquireDate", "", "DateTime", 3));
			}
			_propertycollection.Add(new ParaProperty("ProviderID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ProviderID"))
			{
				_arraylist.Add("ProviderID");
			}
			if (!_column_list.ContainsKey("ProviderID"))
			{
				_column_list.Add("ProviderID" ,"询价工厂ID");
			}
			if (!_list.ContainsKey("ProviderID"))
			{
				_list.Add("ProviderID", new CTableColumn("ProviderID", "", "Int", 4));
			}
			_propertycollection.Add(new ParaProperty("ProviderName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ProviderName"))
			{
				_arraylist.Add("ProviderName");
			}
			if (!_column_list.ContainsKey("ProviderName"))
			{
				_column_list.Add("ProviderName" ,"询价工厂");
			}
			if (!_list.ContainsKey("ProviderName"))
			{
				_list.Add("ProviderName", new CTableColumn("ProviderName", "", "VarChar", 5));
			}
			// ReturnDate follows the same pattern as InquireDate: a DateTime parameter, a string
			// property with the same default, and column number 6.
			_propertycollection.Add(new ParaProperty("ReturnDate", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("ReturnDate"))
			{
				_arraylist.Add("ReturnDate");
			}
			if (!_column_list.ContainsKey("ReturnDate"))
			{
				_column_list.Add("ReturnDate" ,"反馈日期");
			}
			if (!_list.ContainsKey("ReturnDate"))
			{
				_list.Add("ReturnDate", new CTableColumn("ReturnDate", "", "DateTime", 6));
			}
			_propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			if (!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName" ,"询价人");
			}
			if (!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 7));
			}
			// Here ID is eighth in order and registered as Input, so the command does not pass a
			// value back through it. In CPara_360029 and CPara_360034, ID is InputOutput.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				// ID, SortID and RecGUID store their own names as captions; the other fifteen use
				// the text from their field summaries.
				_column_list.Add("ID", "ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID", new CTableColumn("ID", "", "Int", 8));
			}
			_propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if (!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID" ,"单据ID");
			}
			if (!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID", new CTableColumn("BillID", "", "Int", 9));
			}
			_propertycollection.Add(new ParaProperty("FileName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("FileName"))
			{
				_arraylist.Add("FileName");
			}
			if (!_column_list.ContainsKey("FileName"))
			{
				_column_list.Add("FileName" ,"文件名");
			}
			if (!_list.ContainsKey("FileName"))
			{
				_list.Add("FileName", new CTableColumn("FileName", "", "VarChar", 10));
			}
			// FileGuid is registered as SqlDbType.Char with a string property. No length is passed
			// to ParaProperty here, although the field summary gives Char(36).
			_propertycollection.Add(new ParaProperty("FileGuid", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("FileGuid"))
			{
				_arraylist.Add("FileGuid");
			}
			if (!_column_list.ContainsKey("FileGuid"))
			{
				_column_list.Add("FileGuid" ,"文件Guid");
			}
			if (!_list.ContainsKey("FileGuid"))
			{
				_list.Add("FileGuid", new CTableColumn("FileGuid", "", "Char", 11));
			}
			// FileSize is an Int parameter whose property starts at 0 until it is set.
			_propertycollection.Add(new ParaProperty("FileSize", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("FileSize"))
			{
				_arraylist.Add("FileSize");
			}
			if (!_column_list.ContainsKey("FileSize"))
			{
				_column_list.Add("FileSize" ,"文件大小");
			}
			if (!_list.ContainsKey("FileSize"))
			{
				_list.Add("FileSize", new CTableColumn("FileSize", "", "Int", 12));
			}
			_propertycollection.Add(new ParaProperty("FileSuffix", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("FileSuffix"))
			{
				_arraylist.Add("FileSuffix");
			}
			if (!_column_list.ContainsKey("FileSuffix"))
			{
				_column_list.Add("FileSuffix" ,"文件后缀");
			}
			if (!_list.ContainsKey("FileSuffix"))
			{
				_list.Add("FileSuffix", new CTableColumn("FileSuffix", "", "VarChar", 13));
			}
			// FileDate and EditDate, the next two registrations, are again DateTime parameters
			// backed by string properties starting at "1999-1-1".
			_propertycollection.Add(new ParaProperty("FileDate", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("FileDate"))
			{
				_arraylist.Add("FileDate");
			}
			if (!_column_list.ContainsKey("FileDate"))
			{
				_column_list.Add("FileDate" ,"文件日期");
			}
			if (!_list.ContainsKey("FileDate"))
			{
				_list.Add("FileDate", new CTableColumn("FileDate", "", "DateTime", 14));
			}
			_propertycollection.Add(new ParaProperty("EditDate", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("EditDate"))
			{
				_arraylist.Add("EditDate");
			}
			if (!_column_list.ContainsKey("EditDate"))
			{
				_column_list.Add("EditDate" ,"编辑日期");
			}
			if (!_list.ContainsKey("EditDate"))
			{
				_list.Add("EditDate", new CTableColumn("EditDate", "", "DateTime", 15));
			}
			// Summary is registered sixteenth, as a VarChar parameter with an empty default.
			_propertycollection.Add(new ParaProperty("Summary", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("Summary"))
			{
				_arraylist.Add("Summary");
			}
			if (!_column_list.ContainsKey("Summary"))
			{
				_column_list.Add("Summary" ,"说明");
			}
			if (!_list.ContainsKey("Summary"))
			{
				_list.Add("Summary", new CTableColumn("Summary", "", "VarChar", 16));
			}
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID", "SortID");
			}
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID", new CTableColumn("SortID", "", "Int", 17));
			}
			// RecGUID is the last registration, numbered 18. A parameter appended after it would
			// follow the pattern with 19 and must repeat all four steps to appear in every table.
			_propertycollection.Add(new ParaProperty("RecGUID", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("RecGUID"))
			{
				_arraylist.Add("RecGUID");
			}
			if (!_column_list.ContainsKey("RecGUID"))
			{
				_column_list.Add("RecGUID", "RecGUID");
			}
			if (!_list.ContainsKey("RecGUID"))
			{
				_list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 18));
			}
		}

		/// <summary>
		/// Returns a new object on every call and reruns all eighteen registrations.
		/// </summary>
		public static CPara_360033 Instance()
		{
			return new CPara_360033();
		}
		#endregion

		#region 属性
		public int InquireTaskId
		{
			get
			{
				return _InquireTaskId ;
			}
			set
			{
				_InquireTaskId = value;
			}
		}
		public string InquireNo
		{
			get
			{
				return _InquireNo ;
			}
			set
			{
				_InquireNo = value;
			}
		}
		/// <summary>
		/// The getter returns the stored text unchanged. No date parsing or formatting happens
		/// here, so the text that was set is the text read back.
		/// </summary>
		public string InquireDate
		{
			get
			{
				return _InquireDate ;
			}
			set
			{
				_InquireDate = value;
			}
		}
		/// <summary>
		/// ProviderID starts at 0 like the other integer properties; the setter accepts any int.
		/// </summary>
		public int ProviderID
		{
			get
			{
				return _ProviderID ;
			}
			set
			{
				_ProviderID = value;
			}
		}
		public string ProviderName
		{
			get
			{
				return _ProviderName ;
			}
			set
			{
				_ProviderName = value;
			}
		}
		public string ReturnDate
		{
			get
			{
				return _ReturnDate ;
			}
			set
			{
				_ReturnDate = value;
			}
		}
		public string OpName
		{
			get
			{
				return _OpName ;
			}
			set
			{
				_OpName = value;
			}
		}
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
		public int BillID
		{
			get
			{
				return _BillID ;
			}
			set
			{
				_BillID = value;
			}
		}
		public string FileName
		{
			get
			{
				return _FileName ;
			}
			set
			{
				_FileName = value;
			}
		}
		/// <summary>
		/// The setter stores any string, with no check of the 36-character length given in the
		/// field summary.
		/// </summary>
		public string FileGuid
		{
			get
			{
				return _FileGuid ;
			}
			set
			{
				_FileGuid = value;
			}
		}
		public int FileSize
		{
			get
			{
				return _FileSize ;
			}
			set
			{
				_FileSize = value;
			}
		}
		public string FileSuffix
		{
			get
			{
				return _FileSuffix ;
			}
			set
			{
				_FileSuffix = value;
			}
		}
		public string FileDate
		{
			get
			{
				return _FileDate ;
			}
			set
			{
				_FileDate = value;
			}
		}
		public string EditDate
		{
			get
			{
				return _EditDate ;
			}
			set
			{
				_EditDate = value;
			}
		}
		public string Summary
		{
			get
			{
				return _Summary ;
			}
			set
			{
				_Summary = value;
			}
		}
		/// <summary>
		/// SortID starts at 0; nothing in this class orders or renumbers it.
		/// </summary>
		public int SortID
		{
			get
			{
				return _SortID ;
			}
			set
			{
				_SortID = value;
			}
		}
		/// <summary>
		/// RecGUID starts empty, and the setter stores whatever string is given.
		/// </summary>
		public string RecGUID
		{
			get
			{
				return _RecGUID ;
			}
			set
			{
				_RecGUID = value;
			}
		}
		#endregion

	}
}
