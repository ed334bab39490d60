/*
 * Holds four input values for one call: an integer ID and the strings OpCode, OpName and Comment.
 * The private constructor fills the collections inherited from CParaBase so each value is
 * described four ways: as a ParaProperty with direction and SqlDbType, as a name in an ordered
 * list, as a label, and as a numbered CTableColumn. Instance returns a new object each time, and
 * the caller then assigns the properties.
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
描述：died180057 物品招领将自动生成的付款水单变为人工制作--验证操作权限(添加)
*/
namespace PelteVio.Pay
{
	// 描述：died180057 物品招领将自动生成的付款水单变为人工制作--验证操作权限(添加)
	// 创建时间:2010-4-19 15:39:35
	public class CPara_180057:CParaBase
	{
		/// <summary>
		/// Defaults to 0, since no value is assigned when the object is built.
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
		/// This and the next two string fields default to "", so an unset operator code, name or
		/// comment arrives as an empty string.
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
		///  备注 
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
		/// Creates the collections first, because the registration steps below add to them and
		/// would fail on null fields.
		/// </summary>
		private CPara_180057()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// ID is the only Int parameter here; the other three are VarChar, matching their
			// string properties.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));//水单ID
			// Names are appended in registration order, so _arraylist lists ID, OpCode, OpName and
			// Comment in that sequence.
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			// The ContainsKey guards keep Hashtable.Add from throwing if the same name is ever
			// registered twice.
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","水单ID");
			}
			// The position passed to CTableColumn is 1 for ID and runs to 4 for Comment.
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
			_propertycollection.Add(new ParaProperty("Comment", ParameterDirection.Input, SqlDbType.VarChar));//备注
			if(!_arraylist.Contains("Comment"))
			{
				_arraylist.Add("Comment");
			}
			if(!_column_list.ContainsKey("Comment"))
			{
				_column_list.Add("Comment","备注");
			}
			if(!_list.ContainsKey("Comment"))
				_list.Add("Comment",new CTableColumn("Comment","","VarChar",4));
		}
		/// <summary>
		/// Returns a new, unshared object every time, with ID at 0 and the strings empty.
		/// </summary>
		public static CPara_180057 Instance()
		{
			return new CPara_180057();
		}
	}
}
