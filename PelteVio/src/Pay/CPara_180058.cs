/*
 * Holds an integer ID plus OpCode, OpName and Comment strings as input parameters on a CParaBase
 * object. The private constructor creates the inherited collections and registers the four values
 * in a fixed order. It records each value's SqlDbType, its direction (Input for all four), a
 * display label and a CTableColumn numbered 1 to 4. Instance is the only way to get an object and
 * gives a new one per call.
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
描述：died180058 物品招领将自动生成的收款水单变为人工制作--验证操作权(添加)
*/
namespace PelteVio.Pay
{
	// 描述：died180058 物品招领将自动生成的收款水单变为人工制作--验证操作权(添加)
	// 创建时间:2010-4-19 15:39:35
	public class CPara_180058:CParaBase
	{
		/// <summary>
		/// An int field, so ID is 0 until a caller sets it.
		/// </summary>
		private int _ID;
		/// <summary>
		///  水单ID 
		/// </summary>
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
		/// <summary>
		/// Initialised to "" like the other string fields, so reading an unset value never yields
		/// null.
		/// </summary>
		private string _OpCode="";
		/// <summary>
		///  操作员编号 
		/// </summary>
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
		private string _OpName="";
		/// <summary>
		///  操作员名称 
		/// </summary>
        public string OpName
		{
			get
			{
				return _OpName;
			}
			set	
			{
				_OpName = value;
			}
		}
		private string _Comment="";
		/// <summary>
		///  说明 
		/// </summary>
        public string Comment
		{
			get
			{
				return _Comment;
			}
			set	
			{
				_Comment = value;
			}
		}
		/// <summary>
		/// All four registrations use ParameterDirection.Input, so none of these values is expected
		/// back after the call.
		/// </summary>
		private CPara_180058()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// New Hashtable and ArrayList objects replace whatever the inherited fields held,
			// giving this instance empty collections before the adds.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// Order matters here: each parameter is added to the property collection, then
			// _arraylist, then _column_list, then _list, in the same sequence for all four.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));//水单ID
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			// Skipping an existing key avoids the ArgumentException Hashtable.Add raises on
			// duplicates.
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","水单ID");
			}
			if(!_list.ContainsKey("ID"))
				_list.Add("ID",new CTableColumn("ID","","Int",1));
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));//操作员编号
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员编号");
			}
			if(!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",2));
			_propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));//操作员名称
			if(!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			if(!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName","操作员名称");
			}
			if(!_list.ContainsKey("OpName"))
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",3));
			// Comment's label is 说明 in this constructor, and the same text is used in the trailing
			// note and in _column_list.
			_propertycollection.Add(new ParaProperty("Comment", ParameterDirection.Input, SqlDbType.VarChar));//说明
			if(!_arraylist.Contains("Comment"))
			{
				_arraylist.Add("Comment");
			}
			if(!_column_list.ContainsKey("Comment"))
			{
				_column_list.Add("Comment","说明");
			}
			// Position 4 makes Comment the last column, after ID (1), OpCode (2) and OpName (3).
			if(!_list.ContainsKey("Comment"))
				_list.Add("Comment",new CTableColumn("Comment","","VarChar",4));
		}
		/// <summary>
		/// A new object is returned per call; callers set ID and the strings afterwards.
		/// </summary>
		public static CPara_180058 Instance()
		{
			return new CPara_180058();
		}
	}
}
