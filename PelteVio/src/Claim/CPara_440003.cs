/*
 * Holds the sixteen values of one payment record on a claim and describes each value for the data
 * layer. Every public property is a plain get/set over a private field of the same name with a
 * leading underscore. The private constructor registers the same sixteen names, in one fixed
 * order, in four collections: a parameter list with direction and SQL type, a name list, a
 * name-to-label table, and a name-to-CTableColumn table carrying a type name and a 1-based
 * position. Callers get an object only through Instance and then set the properties.
 */
using System;
using System.Collections;
using System.Data;

using EvlaRa.DataLib;
/**************************************
** 功能描述: 理赔-理赔-赔案赔付
** 日    期: 2009-1-9 20:04:12
***************************************/
namespace PelteVio.Claim
{
	public class CPara_440003 : CParaBase
	{
		/// <summary>
		/// First in registration order, so its CTableColumn position is 1. Unlike every other
		/// entry, its label in the label table is its own name.
		/// </summary>
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode = value; }
		}
		/// <summary>
		/// The only value registered as ParameterDirection.InputOutput, so its parameter can both
		/// send a value and receive one back. All the other fifteen are input only.
		/// </summary>
		public int ClaimPayID
		{
			get{ return _ClaimPayID; }
			set{ _ClaimPayID = value; }
		}
		public int ClaimID
		{
			get{ return _ClaimID; }
			set{ _ClaimID = value; }
		}
		public int PayType
		{
			get{ return _PayType; }
			set{ _PayType = value; }
		}
		public string ClaimPayNo
		{
			get{ return _ClaimPayNo; }
			set{ _ClaimPayNo = value; }
		}
		/// <summary>
		/// Held as a string even though its parameter is registered as SqlDbType.DateTime. The same
		/// holds for PayTime and CreateTime.
		/// </summary>
		public string ExpectTime
		{
			get{ return _ExpectTime; }
			set{ _ExpectTime = value; }
		}
		public decimal ExpectMoney
		{
			get{ return _ExpectMoney; }
			set{ _ExpectMoney = value; }
		}
		public string PayTime
		{
			get{ return _PayTime; }
			set{ _PayTime = value; }
		}
		public decimal PayMoney
		{
			get{ return _PayMoney; }
			set{ _PayMoney = value; }
		}
		public string PayMode
		{
			get{ return _PayMode; }
			set{ _PayMode = value; }
		}
		public string BillNo
		{
			get{ return _BillNo; }
			set{ _BillNo = value; }
		}
		public string OpCode
		{
			get{ return _OpCode; }
			set{ _OpCode = value; }
		}
		public string OpName
		{
			get{ return _OpName; }
			set{ _OpName = value; }
		}
		public string CreateTime
		{
			get{ return _CreateTime; }
			set{ _CreateTime = value; }
		}
		public int LineColor
		{
			get{ return _LineColor; }
			set{ _LineColor = value; }
		}
		/// <summary>
		/// Registered as SqlDbType.Char, while the other text values use VarChar.
		/// </summary>
		public string Status
		{
			get{ return _Status; }
			set{ _Status = value; }
		}
		/// <summary>
		/// Int and decimal fields start at 0. String fields start at "" or, for the three date
		/// strings, at "1999-1-1", so none of them is null before it is set.
		/// </summary>
		private int _EditMode;
		private int _ClaimPayID;
		private int _ClaimID;
		private int _PayType;
		private string _ClaimPayNo = "";
		/// <summary>
		/// An ExpectTime that is never set therefore carries 1999-1-1 rather than an empty string.
		/// </summary>
		private string _ExpectTime = "1999-1-1";
		private decimal _ExpectMoney;
		private string _PayTime = "1999-1-1";
		private decimal _PayMoney;
		private string _PayMode = "";
		private string _BillNo = "";
		private string _OpCode = "";
		private string _OpName = "";
		private string _CreateTime = "1999-1-1";
		private int _LineColor;
		private string _Status = "";
		/// <summary>
		/// Private, so Instance is the only way to create one. It assigns five collections that
		/// this class uses but does not declare, and then fills four of them. The query collection
		/// is assigned but not filled here.
		/// </summary>
		private CPara_440003()
		{
			_propertycollection	=	ParaPropertyCollection.Instance();
			_qurycollection		=	CQueryParaCollection.Instance();
			_list				=	new Hashtable();
			_column_list		=	new Hashtable();
			_arraylist			=	new ArrayList();
			// Each property goes through the same four steps, and the order of these blocks sets
			// the positions 1 to 16. A new value must get its own block and the next number, or
			// positions will clash.
			_propertycollection.Add( new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// Hashtable.Add throws on a duplicate key, and ArrayList.Add would store a second
			// copy. These checks skip a name that is already present. Because the tables were
			// created just above, none of them fires here.
			if(!_arraylist.Contains("EditMode"))
				_arraylist.Add("EditMode");
			if(!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode", "EditMode");
			if(!_list.ContainsKey("EditMode"))
				_list.Add("EditMode", new CTableColumn("EditMode", "", "Int" , 1));
			_propertycollection.Add( new ParaProperty("ClaimPayID", ParameterDirection.InputOutput, SqlDbType.Int));
			if(!_arraylist.Contains("ClaimPayID"))
				_arraylist.Add("ClaimPayID");
			// The label here is "ID", not the property name. Code that looks up by label must use
			// that text.
			if(!_column_list.ContainsKey("ClaimPayID"))
				_column_list.Add("ClaimPayID", "ID");
			if(!_list.ContainsKey("ClaimPayID"))
				_list.Add("ClaimPayID", new CTableColumn("ClaimPayID", "", "Int" , 2));
			_propertycollection.Add( new ParaProperty("ClaimID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ClaimID"))
				_arraylist.Add("ClaimID");
			if(!_column_list.ContainsKey("ClaimID"))
				_column_list.Add("ClaimID", "主表ID");
			if(!_list.ContainsKey("ClaimID"))
				_list.Add("ClaimID", new CTableColumn("ClaimID", "", "Int" , 3));
			_propertycollection.Add( new ParaProperty("PayType", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("PayType"))
				_arraylist.Add("PayType");
			if(!_column_list.ContainsKey("PayType"))
				_column_list.Add("PayType", "赔付类型");
			if(!_list.ContainsKey("PayType"))
				_list.Add("PayType", new CTableColumn("PayType", "", "Int" , 4));
			_propertycollection.Add( new ParaProperty("ClaimPayNo", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ClaimPayNo"))
				_arraylist.Add("ClaimPayNo");
			if(!_column_list.ContainsKey("ClaimPayNo"))
				_column_list.Add("ClaimPayNo", "赔付明细号");
			if(!_list.ContainsKey("ClaimPayNo"))
				_list.Add("ClaimPayNo", new CTableColumn("ClaimPayNo", "", "VarChar" , 5));
			_propertycollection.Add( new ParaProperty("ExpectTime", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("ExpectTime"))
				_arraylist.Add("ExpectTime");
			if(!_column_list.ContainsKey("ExpectTime"))
				_column_list.Add("ExpectTime", "预计日期");
			if(!_list.ContainsKey("ExpectTime"))
				_list.Add("ExpectTime", new CTableColumn("ExpectTime", "", "DateTime" , 6));
			_propertycollection.Add( new ParaProperty("ExpectMoney", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ExpectMoney"))
				_arraylist.Add("ExpectMoney");
			if(!_column_list.ContainsKey("ExpectMoney"))
				_column_list.Add("ExpectMoney", "预计金额");
			if(!_list.ContainsKey("ExpectMoney"))
				_list.Add("ExpectMoney", new CTableColumn("ExpectMoney", "", "Decimal" , 7));
			_propertycollection.Add( new ParaProperty("PayTime", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("PayTime"))
				_arraylist.Add("PayTime");
			if(!_column_list.ContainsKey("PayTime"))
				_column_list.Add("PayTime", "实际赔付日期");
			if(!_list.ContainsKey("PayTime"))
				_list.Add("PayTime", new CTableColumn("PayTime", "", "DateTime" , 8));
			_propertycollection.Add( new ParaProperty("PayMoney", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("PayMoney"))
				_arraylist.Add("PayMoney");
			if(!_column_list.ContainsKey("PayMoney"))
				_column_list.Add("PayMoney", "实际赔付金额");
			if(!_list.ContainsKey("PayMoney"))
				_list.Add("PayMoney", new CTableColumn("PayMoney", "", "Decimal" , 9));
			_propertycollection.Add( new ParaProperty("PayMode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("PayMode"))
				_arraylist.Add("PayMode");
			if(!_column_list.ContainsKey("PayMode"))
				_column_list.Add("PayMode", "赔付方式");
			if(!_list.ContainsKey("PayMode"))
				_list.Add("PayMode", new CTableColumn("PayMode", "", "VarChar" , 10));
			_propertycollection.Add( new ParaProperty("BillNo", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("BillNo"))
				_arraylist.Add("BillNo");
			if(!_column_list.ContainsKey("BillNo"))
				_column_list.Add("BillNo", "赔付票据");
			if(!_list.ContainsKey("BillNo"))
				_list.Add("BillNo", new CTableColumn("BillNo", "", "VarChar" , 11));
			_propertycollection.Add( new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");
			// OpCode and OpName get the same label text, so a label alone cannot tell these two
			// apart. Their keys stay distinct.
			if(!_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode", "操作员");
			if(!_list.ContainsKey("OpCode"))
				_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar" , 12));
			_propertycollection.Add( new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName"))
				_arraylist.Add("OpName");
			if(!_column_list.ContainsKey("OpName"))
				_column_list.Add("OpName", "操作员");
			if(!_list.ContainsKey("OpName"))
				_list.Add("OpName", new CTableColumn("OpName", "", "VarChar" , 13));
			_propertycollection.Add( new ParaProperty("CreateTime", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTime"))
				_arraylist.Add("CreateTime");
			if(!_column_list.ContainsKey("CreateTime"))
				_column_list.Add("CreateTime", "创建时间");
			if(!_list.ContainsKey("CreateTime"))
				_list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime" , 14));
			_propertycollection.Add( new ParaProperty("LineColor", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("LineColor"))
				_arraylist.Add("LineColor");
			if(!_column_list.ContainsKey("LineColor"))
				_column_list.Add("LineColor", "记录颜色");
			if(!_list.ContainsKey("LineColor"))
				_list.Add("LineColor", new CTableColumn("LineColor", "", "Int" , 15));
			// The parameter is Char and its CTableColumn type name is "Char". Both must change
			// together if the type changes.
			_propertycollection.Add( new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
				_arraylist.Add("Status");
			if(!_column_list.ContainsKey("Status"))
				_column_list.Add("Status", "状态");
			if(!_list.ContainsKey("Status"))
				_list.Add("Status", new CTableColumn("Status", "", "Char" , 16));
		}
		/// <summary>
		/// Each call builds a new object with its own fresh tables; nothing is cached or shared
		/// through this method.
		/// </summary>
		public static CPara_440003 Instance()
		{
			return new CPara_440003();
		}
	}
}
