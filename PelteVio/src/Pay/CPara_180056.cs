/*
 * Carries four input values, an integer ClaimID and three strings, as a parameter object built on
 * CParaBase. The private constructor fills the inherited collections with one entry per value.
 * Each entry records the parameter's name, direction and SQL type, its display label, and a table
 * column with a position from 1 to 4. Callers get an object only through Instance, which builds a
 * new one per call, and then set its properties.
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
描述：died180056 物品招领--验证操作权限(添加)
*/
namespace PelteVio.Pay
{
	// 描述：died180056 物品招领--验证操作权限(添加)
	// 创建时间:2010-4-19 15:39:35
	public class CPara_180056:CParaBase
	{
		/// <summary>
		/// The int backing field is 0 until ClaimID is set, so an unset claim arrives as 0, not as
		/// a missing value.
		/// </summary>
		private int _ClaimID;
		/// <summary>
		///  招领ID 
		/// </summary>
        public int ClaimID
		{
			get
			{
				return _ClaimID;
			}
			set	
			{
				_ClaimID = value;
			}
		}
		/// <summary>
		/// The string fields start as "" rather than null, so OpCode, OpName and Comment can be
		/// read before they are set.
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
		/// Private, so Instance is the only way in; every object registers the same four names in
		/// the same order.
		/// </summary>
		private CPara_180056()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// _list, _column_list and _arraylist are inherited fields that get fresh Hashtable and
			// ArrayList objects here, so their contents belong to this instance alone.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// Each parameter goes into four places: a ParaProperty (name, direction, SqlDbType),
			// _arraylist for order, _column_list for the label, and _list for the CTableColumn.
			_propertycollection.Add(new ParaProperty("ClaimID", ParameterDirection.Input, SqlDbType.Int));//招领ID
			if(!_arraylist.Contains("ClaimID"))
			{
				_arraylist.Add("ClaimID");
			}
			// Hashtable.Add throws ArgumentException on a duplicate key, so the ContainsKey check
			// lets a repeated name be skipped instead.
			if(!_column_list.ContainsKey("ClaimID"))
			{
				_column_list.Add("ClaimID","招领ID");
			}
			// The last CTableColumn argument rises 1, 2, 3, 4 in step with the order of
			// registration below.
			if(!_list.ContainsKey("ClaimID"))
				_list.Add("ClaimID",new CTableColumn("ClaimID","","Int",1));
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
		/// Builds a new object on each call, so two callers never share parameter values.
		/// </summary>
		public static CPara_180056 Instance()
		{
			return new CPara_180056();
		}
	}
}
