/*
 * Describes four parameters: EditMode and BillID as Int, BillType and bPayed as Char. bPayed is
 * the one value registered as InputOutput rather than Input. The private constructor fills the
 * collections inherited from CParaBase, giving each value its direction, type, label and a column
 * position from 1 to 4. Instance creates a new object per call, and the caller fills the
 * properties.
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
描述：died180059 水单 - 判断水单已付款标志--验证操作权限(添加)
*/
namespace PelteVio.Pay
{
	// 描述：died180059 水单 - 判断水单已付款标志--验证操作权限(添加)
	// 创建时间:2010-4-19 15:39:35
	public class CPara_180059:CParaBase
	{
		/// <summary>
		/// 0 until set, like BillID below.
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
		private int _BillID;
		/// <summary>
		///  单据ID 
		/// </summary>
        public int BillID
		{
			get
			{
				return _BillID;
			}
			set	
			{
				_BillID = value;
			}
		}
		/// <summary>
		/// BillType is a C# string but is registered with SqlDbType.Char, which in ADO.NET also
		/// carries string values.
		/// </summary>
		private string _BillType="";
		/// <summary>
		///  单据类型 
		/// </summary>
        public string BillType
		{
			get
			{
				return _BillType;
			}
			set	
			{
				_BillType = value;
			}
		}
		/// <summary>
		/// The field starts as the character '0' rather than the default '\0'.
		/// </summary>
		private char _bPayed='0';
		/// <summary>
		///  已付款 
		/// </summary>
        public char bPayed
		{
			get
			{
				return _bPayed;
			}
			set	
			{
				_bPayed = value;
			}
		}
		/// <summary>
		/// Registration order is EditMode, BillID, BillType, bPayed, and this same order fixes
		/// their CTableColumn positions 1 to 4.
		/// </summary>
		private CPara_180059()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// Both Int parameters pair SqlDbType.Int with the type name "Int" in their
			// CTableColumn.
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));//操作类型
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","操作类型");
			}
			if(!_list.ContainsKey("EditMode"))
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			_propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));//单据ID
			if(!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if(!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","单据ID");
			}
			if(!_list.ContainsKey("BillID"))
				_list.Add("BillID",new CTableColumn("BillID","","Int",2));
			// Registered as Char, and its CTableColumn type name is "Char" to match.
			_propertycollection.Add(new ParaProperty("BillType", ParameterDirection.Input, SqlDbType.Char));//单据类型
			if(!_arraylist.Contains("BillType"))
			{
				_arraylist.Add("BillType");
			}
			if(!_column_list.ContainsKey("BillType"))
			{
				_column_list.Add("BillType","单据类型");
			}
			if(!_list.ContainsKey("BillType"))
				_list.Add("BillType",new CTableColumn("BillType","","Char",3));
			// InputOutput means that under ADO.NET semantics the parameter both sends its value
			// and may receive a value back from the call, unlike the three Input parameters above.
			_propertycollection.Add(new ParaProperty("bPayed", ParameterDirection.InputOutput, SqlDbType.Char));//已付款
			if(!_arraylist.Contains("bPayed"))
			{
				_arraylist.Add("bPayed");
			}
			if(!_column_list.ContainsKey("bPayed"))
			{
				_column_list.Add("bPayed","已付款");
			}
			// bPayed takes position 4, the last column.
			if(!_list.ContainsKey("bPayed"))
				_list.Add("bPayed",new CTableColumn("bPayed","","Char",4));
		}
		/// <summary>
		/// Each call yields a new object with bPayed at '0' and the other values at their defaults.
		/// </summary>
		public static CPara_180059 Instance()
		{
			return new CPara_180059();
		}
	}
}
