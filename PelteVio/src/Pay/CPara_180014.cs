/*
 * Describes the input, input-output and return parameters of a database command identified by code
 * 180014, and holds their values for one use. The private constructor fills fields inherited from
 * CParaBase. Each parameter is added to _propertycollection with its direction and SqlDbType. Its
 * name also goes into three lookup tables: an ordered name list (_arraylist), a name-to-caption
 * table (_column_list) and a name-to-CTableColumn table (_list) that records a type name and a
 * running position. Callers create objects only through Instance(), then set the public
 * properties, which are plain accessors over the private fields declared at the end of the class.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	/// <summary>
	/// CPara_180014 类。
    /// FucName:当前登陆用户关于银行对公款操作 Code:180014
	/// </summary>
	public class CPara_180014 : CParaBase
	{
        #region 公共字段定义
        //类成员变量定义区
        private int _EditMode;
        /// <summary>
        /// Value-type backing fields start at 0 until set; unlike the string fields further down,
        /// they have no explicit initializer.
        /// </summary>
        private int _ID;
        private int _BankSlipID;
        private int _CustID;
        #endregion

        #region 构造函数与实例构造
        /// <summary>
        /// Private, so Instance() is the only way to create the object; the inherited collection
        /// fields are assigned anew for every instance.
        /// </summary>
        private CPara_180014()
		{
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // Fresh Hashtables and ArrayList per instance, so one object's name and caption tables
            // are not shared with another; whether _propertycollection and _qurycollection are
            // shared depends on what their own Instance() methods return.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            #region 系统生成代码
            // Every parameter follows the same pattern: register the ParaProperty unconditionally,
            // then add the name to each of the three lookup tables only if it is absent, so a
            // repeated name keeps its first list position, caption and column descriptor.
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
            // ID is registered here as InputOutput and again just below as ReturnValue, under the
            // same name.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            // The second registration of ID adds another entry to _propertycollection, but all
            // three guarded adds below are skipped because ID is already present; _list keeps the
            // column created above with position 2, and position 3 appears in no lookup table.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 3));
            }
            _propertycollection.Add(new ParaProperty("BankSlipID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("BankSlipID"))
            {
                _arraylist.Add("BankSlipID");
            }
            if (!_column_list.ContainsKey("BankSlipID"))
            {
                // From BankSlipID on, the caption stored in _column_list differs from the
                // parameter name; for EditMode and ID the caption is the name itself.
                _column_list.Add("BankSlipID", "水单ID");
            }
            if (!_list.ContainsKey("BankSlipID"))
            {
                _list.Add("BankSlipID", new CTableColumn("BankSlipID", "", "Int", 4));
            }
            _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("CustID"))
            {
                _arraylist.Add("CustID");
            }
            if (!_column_list.ContainsKey("CustID"))
            {
                _column_list.Add("CustID", "客户ID");
            }
            if (!_list.ContainsKey("CustID"))
            {
                _list.Add("CustID", new CTableColumn("CustID", "", "Int", 5));
            }
            _propertycollection.Add(new ParaProperty("CustName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustName"))
            {
                _arraylist.Add("CustName");
            }
            if (!_column_list.ContainsKey("CustName"))
            {
                _column_list.Add("CustName", "客户名称");
            }
            if (!_list.ContainsKey("CustName"))
            {
                _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 6));
            }
            // AssignBill and ClaimStatus are both registered as Char, but AssignBill's property is
            // a char while ClaimStatus's is a string.
            _propertycollection.Add(new ParaProperty("AssignBill", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("AssignBill"))
            {
                _arraylist.Add("AssignBill");
            }
            if (!_column_list.ContainsKey("AssignBill"))
            {
                _column_list.Add("AssignBill", "关联发票");
            }
            if (!_list.ContainsKey("AssignBill"))
            {
                _list.Add("AssignBill", new CTableColumn("AssignBill", "", "Char", 7));
            }
            // OccurDate is registered as DateTime, although its property and its default are held
            // as text.
            _propertycollection.Add(new ParaProperty("OccurDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("OccurDate"))
            {
                _arraylist.Add("OccurDate");
            }
            if (!_column_list.ContainsKey("OccurDate"))
            {
                _column_list.Add("OccurDate", "认领日期");
            }
            if (!_list.ContainsKey("OccurDate"))
            {
                _list.Add("OccurDate", new CTableColumn("OccurDate", "", "DateTime", 8));
            }
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode", "操作员");
            }
            if (!_list.ContainsKey("OpCode"))
            {
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 9));
            }
            // OpName reuses OpCode's caption, and CustOpName reuses CustOpCode's, so captions in
            // _column_list do not identify a parameter name uniquely.
            _propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpName"))
            {
                _arraylist.Add("OpName");
            }
            if (!_column_list.ContainsKey("OpName"))
            {
                _column_list.Add("OpName", "操作员");
            }
            if (!_list.ContainsKey("OpName"))
            {
                _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 10));
            }
            _propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpCode"))
            {
                _arraylist.Add("CustOpCode");
            }
            if (!_column_list.ContainsKey("CustOpCode"))
            {
                _column_list.Add("CustOpCode", "业务员");
            }
            if (!_list.ContainsKey("CustOpCode"))
            {
                _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 11));
            }
            _propertycollection.Add(new ParaProperty("CustOpName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpName"))
            {
                _arraylist.Add("CustOpName");
            }
            if (!_column_list.ContainsKey("CustOpName"))
            {
                _column_list.Add("CustOpName", "业务员");
            }
            if (!_list.ContainsKey("CustOpName"))
            {
                _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 12));
            }
            _propertycollection.Add(new ParaProperty("ClaimStatus", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("ClaimStatus"))
            {
                _arraylist.Add("ClaimStatus");
            }
            if (!_column_list.ContainsKey("ClaimStatus"))
            {
                _column_list.Add("ClaimStatus", "认领状态");
            }
            // The last position is 13. That gives thirteen ParaProperty entries in total, against
            // twelve distinct names in each lookup table.
            if (!_list.ContainsKey("ClaimStatus"))
            {
                _list.Add("ClaimStatus", new CTableColumn("ClaimStatus", "", "Char", 13));
            }
            #endregion
		}
		
		/// <summary>
		/// CPara_180014 的实例。
		/// </summary>
		public static CPara_180014 Instance()
		{
            // Builds a new object, including the full parameter registration, on every call;
            // nothing is cached between calls.
            return new CPara_180014();
		}
		#endregion
		
		#region 公共属性定义
		/// <summary>
		/// *作业模式
		/// </summary>
		public int EditMode
		{
			// Accessors store and return values without validation or conversion; EditMode, ID,
			// BankSlipID and CustID read 0 until assigned.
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
		/// 编号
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
		/// 水单ID
		/// </summary>
		public int BankSlipID
		{
			get
			{
				return _BankSlipID;
			}
			set
			{
				_BankSlipID = value;
			}
		}
		
		/// <summary>
		/// 客户ID
		/// </summary>
		public int CustID
		{
			get
			{
				return _CustID;
			}
			set
			{
				_CustID = value;
			}
		}
		
		/// <summary>
		/// 客户名称
		/// </summary>
		public string CustName
		{
			get
			{
				return _CustName;
			}
			set
			{
				_CustName = value;
			}
		}
		
		/// <summary>
		/// 关联发票
		/// </summary>
		public char AssignBill
		{
			get
			{
				// Holds exactly one character; the default (char)0x30 is the digit character '0',
				// not the null character.
				return _AssignBill;
			}
			set
			{
				_AssignBill = value;
			}
		}
		
		/// <summary>
		/// 认领日期
		/// </summary>
		public string OccurDate
		{
			get
			{
				// Returns the text as stored; without an assignment it is "1999-1-1".
				return _OccurDate;
			}
			set
			{
				_OccurDate = value;
			}
		}
		
		/// <summary>
		/// 操作员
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
		
		/// <summary>
		/// 操作员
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
		
		/// <summary>
		/// 业务员
		/// </summary>
		public string CustOpCode
		{
			get
			{
				return _CustOpCode;
			}
			set
			{
				_CustOpCode = value;
			}
		}
		
		/// <summary>
		/// 业务员
		/// </summary>
		public string CustOpName
		{
			get
			{
				return _CustOpName;
			}
			set
			{
				_CustOpName = value;
			}
		}
		
		/// <summary>
		/// 认领状态
		/// </summary>
		public string ClaimStatus
		{
			get
			{
				// Defaults to the empty string rather than null, like the other string fields.
				return _ClaimStatus;
			}
			set
			{
				_ClaimStatus = value;
			}
		}
		#endregion

		#region 私有变量定义区
		/// <summary>
		/// String fields are initialized to empty strings, so getters return "" rather than null
		/// unless a caller explicitly assigns null.
		/// </summary>
		private string _CustName = "";
		private char _AssignBill = (char)0x30;
		/// <summary>
		/// The date default is kept as the literal text "1999-1-1", not as a DateTime value,
		/// matching the string-typed OccurDate property.
		/// </summary>
		private string _OccurDate = "1999-1-1";
		private string _OpCode = "";
		private string _OpName = "";
		private string _CustOpCode = "";
		private string _CustOpName = "";
		private string _ClaimStatus = "";
		#endregion
	}
}
