/*
 * Describes four input parameters: EditMode, nFlag and LineColor as Int, and IDs as a VarChar
 * string. The private constructor creates the collections inherited from CParaBase and registers
 * each value with its direction, SqlDbType, label and a CTableColumn position from 1 to 4.
 * Instance returns a new object per call, and the caller then sets the values.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
/*
生成标记 Checked
说明：本代码由QR2005SE自动生成
生成时间:2010-4-19 15:39:35
描述：died180064 水单 - 取消水单延期未付--验证操作权限(添加)
*/
namespace PelteVio.Pay
{
	// 描述：died180064 水单 - 取消水单延期未付--验证操作权限(添加)
	// 创建时间:2010-4-19 15:39:35
	public class CPara_180064:CParaBase
	{
		/// <summary>
		/// The int fields, EditMode, nFlag and LineColor, all start at 0.
		/// </summary>
		private int _EditMode;
		/// <summary>
		///  操作类型 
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
		/// <summary>
		/// IDs is a single string, sent as one VarChar value; it defaults to "".
		/// </summary>
		private string _IDs="";
		/// <summary>
		///  表单ID列表 
		/// </summary>
        public string IDs
		{
			get
			{
				return _IDs;
			}
			set	
			{
				_IDs = value;
			}
		}
		private int _nFlag;
		/// <summary>
		///  标志 
		/// </summary>
        public int nFlag
		{
			get
			{
				return _nFlag;
			}
			set	
			{
				_nFlag = value;
			}
		}
		private int _LineColor;
		/// <summary>
		///  记录颜色 
		/// </summary>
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
		/// <summary>
		/// Registration order EditMode, IDs, nFlag, LineColor sets both _arraylist order and the
		/// positions 1 to 4.
		/// </summary>
		private CPara_180064()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			// Fresh collections are created before any Add, so each object starts with empty
			// lists.
			_arraylist = new ArrayList();
			// Three of the four parameters are Int; only IDs is VarChar.
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));//操作类型
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// ContainsKey guards keep Hashtable.Add from throwing ArgumentException on a duplicate
			// name.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","操作类型");
			}
			if(!_list.ContainsKey("EditMode"))
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			// Position 2 for IDs places it between EditMode and nFlag.
			_propertycollection.Add(new ParaProperty("IDs", ParameterDirection.Input, SqlDbType.VarChar));//表单ID列表
			if(!_arraylist.Contains("IDs"))
			{
				_arraylist.Add("IDs");
			}
			if(!_column_list.ContainsKey("IDs"))
			{
				_column_list.Add("IDs","表单ID列表");
			}
			if(!_list.ContainsKey("IDs"))
				_list.Add("IDs",new CTableColumn("IDs","","VarChar",2));
			_propertycollection.Add(new ParaProperty("nFlag", ParameterDirection.Input, SqlDbType.Int));//标志
			if(!_arraylist.Contains("nFlag"))
			{
				_arraylist.Add("nFlag");
			}
			if(!_column_list.ContainsKey("nFlag"))
			{
				_column_list.Add("nFlag","标志");
			}
			if(!_list.ContainsKey("nFlag"))
				_list.Add("nFlag",new CTableColumn("nFlag","","Int",3));
			_propertycollection.Add(new ParaProperty("LineColor", ParameterDirection.Input, SqlDbType.Int));//记录颜色
			if(!_arraylist.Contains("LineColor"))
			{
				_arraylist.Add("LineColor");
			}
			if(!_column_list.ContainsKey("LineColor"))
			{
				_column_list.Add("LineColor","记录颜色");
			}
			// LineColor is position 4, the last column.
			if(!_list.ContainsKey("LineColor"))
				_list.Add("LineColor",new CTableColumn("LineColor","","Int",4));
		}
		/// <summary>
		/// Returns a new object each time, with every int at 0 and IDs empty.
		/// </summary>
		public static CPara_180064 Instance()
		{
			return new CPara_180064();
		}
	}
}
