/*
 * Holds an integer ID and the strings OpCode, OpName and Comment as input parameters on a
 * CParaBase object. The private constructor builds the inherited collections and registers the
 * four names in order with their SqlDbType, label and column position 1 to 4. Unlike ID, the three
 * string parameters use their own property names as display labels. Instance is the sole factory
 * and returns a new object on each call.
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
描述：died180060 水单 - 删除与本水单有关的已认领信息--验证操作权限(添加)
*/
namespace PelteVio.Pay
{
	// 描述：died180060 水单 - 删除与本水单有关的已认领信息--验证操作权限(添加)
	// 创建时间:2010-4-19 15:39:35
	public class CPara_180060:CParaBase
	{
		/// <summary>
		/// Default 0; nothing in this file assigns it besides the setter.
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
		/// Starts as "", as do OpName and Comment, so unset values are empty rather than null.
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
		/// Private, so objects come only from Instance with all four parameters already registered.
		/// </summary>
		private CPara_180060()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			// The ArrayList keeps insertion order, which the Hashtables do not, so it is where the
			// sequence ID, OpCode, OpName, Comment is kept.
			_arraylist = new ArrayList();
			// ID is the single Int parameter; the rest are VarChar.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));//水单ID
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			// Guarding each Add prevents the ArgumentException a duplicate Hashtable key would
			// cause.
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
				// The label stored here is the same text as the key, unlike the 水单ID label given
				// to ID.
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
			// Comment is last, at position 4.
			if(!_list.ContainsKey("Comment"))
				_list.Add("Comment",new CTableColumn("Comment","","VarChar",4));
		}
		/// <summary>
		/// Returns a new object each call, so values set on one never leak into another.
		/// </summary>
		public static CPara_180060 Instance()
		{
			return new CPara_180060();
		}
	}
}
