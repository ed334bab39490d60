/*
 * Describes the three stored-procedure inputs EditMode, InquireTaskID and OpCode for the inquiry
 * task quotation detail table and holds their values. Instance creates a new object whose private
 * constructor registers each parameter in the same four inherited collections, numbering the
 * CTableColumn entries 1 to 3. The properties are plain get/set wrappers over fields that default
 * to 0 or empty.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.InquireTask
{
	/// <summary>
	///类名：	CPara_360032
	///功能：	询价任务报价明细表
	///说明：	系统自动生成的类
	///时间：	2014年7月11日
	/// </summary>
	public class CPara_360032: CParaBase 
	{
		#region 成员变量
		/// <summary>
		/// 操作存贮过程的编辑方式 
		/// 参数:EditMode     Int         -1
		/// </summary>
		private int _EditMode  = Convert.ToInt32(null);
		/// <summary>
		/// 询价任务ID 
		/// 参数:InquireTaskID     Int         -1
		/// </summary>
		private int _InquireTaskID  = Convert.ToInt32(null);
		/// <summary>
		/// 操作员 
		/// 参数:OpCode     VarChar(20)         -1
		/// </summary>
		private string _OpCode  = "";
		#endregion
		#region 构造函数
		private CPara_360032()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// EditMode's caption is its own name, while the other two parameters use text from
			// their field summaries.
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
			// There is no ID here, so InquireTaskID is the second registration and its
			// CTableColumn number is 2. All three parameters are Input, so none carries a value
			// back.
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
				_list.Add("InquireTaskID", new CTableColumn("InquireTaskID", "", "Int", 2));
			}
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode" ,"操作员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 3));
			}
		}

		/// <summary>
		/// Every call builds a fresh object and reruns the registration; there is no cached
		/// instance.
		/// </summary>
		public static CPara_360032 Instance()
		{
			return new CPara_360032();
		}
		#endregion

		#region 属性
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
		/// <summary>
		/// OpCode starts empty; the setter stores whatever string is given, including null.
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
		#endregion

	}
}
