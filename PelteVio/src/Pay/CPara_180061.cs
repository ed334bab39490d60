/*
 * Carries an integer ID and three string values, OpCode, OpName and Comment, as input parameters
 * on a CParaBase object. The private constructor replaces the inherited collections with fresh
 * ones and registers each value four ways: as a ParaProperty, in the ordered name list, with a
 * label, and as a CTableColumn at positions 1 through 4. Instance builds a new object per call for
 * the caller to fill.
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
描述：died180061 水单 - 删除与本水单有关的认领信息--验证操作权限(添加)
*/
namespace PelteVio.Pay
{
	// 描述：died180061 水单 - 删除与本水单有关的认领信息--验证操作权限(添加)
	// 创建时间:2010-4-19 15:39:35
	public class CPara_180061:CParaBase
	{
		/// <summary>
		/// An int, so it reads as 0 until a caller sets it.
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
		/// Begins as "", and so do the other two string fields.
		/// </summary>
		private string _OpCode="";
		/// <summary>
		///  OpCode 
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
		///  OpName 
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
		///  Comment 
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
		/// The four parameters are registered in a fixed sequence, and that sequence sets their
		/// column positions.
		/// </summary>
		private CPara_180061()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			// Every collection is created here before any Add, so the lookups below start from
			// empty lists.
			_arraylist = new ArrayList();
			// Input direction with SqlDbType.Int; ID is the only integer among the four.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));//水单ID
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			// ContainsKey stops a second Add for the same key, which Hashtable would reject with
			// an exception.
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","水单ID");
			}
			if(!_list.ContainsKey("ID"))
				_list.Add("ID",new CTableColumn("ID","","Int",1));
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));//OpCode
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				// OpCode, OpName and Comment are labelled with their own names, so any display
				// using _column_list shows the property name itself.
				_column_list.Add("OpCode","OpCode");
			}
			if(!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",2));
			_propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));//OpName
			if(!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			if(!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName","OpName");
			}
			if(!_list.ContainsKey("OpName"))
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",3));
			_propertycollection.Add(new ParaProperty("Comment", ParameterDirection.Input, SqlDbType.VarChar));//Comment
			if(!_arraylist.Contains("Comment"))
			{
				_arraylist.Add("Comment");
			}
			if(!_column_list.ContainsKey("Comment"))
			{
				_column_list.Add("Comment","Comment");
			}
			// The fourth and final column is Comment.
			if(!_list.ContainsKey("Comment"))
				_list.Add("Comment",new CTableColumn("Comment","","VarChar",4));
		}
		/// <summary>
		/// Each call returns a new object with ID 0 and empty strings.
		/// </summary>
		public static CPara_180061 Instance()
		{
			return new CPara_180061();
		}
	}
}
