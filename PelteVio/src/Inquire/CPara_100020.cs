/*
 * Defines the 25 parameter values for a data command, from EditMode to OpName. Callers get a new
 * object from Instance and set the public properties. The private constructor registers every
 * value under its property name in the collections inherited from CParaBase: a typed ParaProperty,
 * a name list in registration order, a caption table and a CTableColumn table. MoneyType,
 * CheckMoneyType and ReturnApproveStatus are also added to a separate query collection, each with
 * a non-empty second CTableColumn argument. Properties and registrations are independent, so a
 * value added or renamed must be changed in both places.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Inquire
{
	/// <summary>
	/// Each property below has a matching registration in the constructor under the same name, and
	/// that name links a stored value to its parameter entry.
	/// </summary>
	public class CPara_100020:CParaBase
	{
        /// <summary>
        /// Like every property in this class, a plain get/set over a private field with no range or
        /// format checks.
        /// </summary>
        public int EditMode
        {
            set
            {
                _EditMode = value;
            }
            get
            {
                return _EditMode;
            }
        }
        public int ID
        {
            set
            {
                _ID = value;
            }
            get
            {
                return _ID;
            }
        }
        public int InquireRtnID
        {
            set
            {
                _InquireRtnID = value;
            }
            get
            {
                return _InquireRtnID;
            }
        }
        public Int32 InquireProductID
        {
            set
            {
                _InquireProductID = value;
            }
            get
            {
                return _InquireProductID;
            }
        }
        public string PriceType
        {
            set
            {
                _PriceType = value;
            }
            get
            {
                return _PriceType;
            }
        }
        public Int32 MoneyType
        {
            set
            {
                _MoneyType = value;
            }
            get
            {
                return _MoneyType;
            }
        }
        public string Memo
        {
            set
            {
                _Memo = value;
            }
            get
            {
                return _Memo;
            }
        }
        public decimal MinOrderQty
        {
            set
            {
                _MinOrderQty = value;
            }
            get
            {
                return _MinOrderQty;
            }
        }
        public decimal ProviderPrice
        {
            set
            {
                _ProviderPrice = value;
            }
            get
            {
                return _ProviderPrice;
            }
        }
        public Int32 CheckMoneyType
        {
            set
            {
                _CheckMoneyType = value;
            }
            get
            {
                return _CheckMoneyType;
            }
        }
        public decimal CheckPrice
        {
            set
            {
                _CheckPrice = value;
            }
            get
            {
                return _CheckPrice;
            }
        }
        public Int32 ReturnApproveStatus
        {
            set
            {
                _ReturnApproveStatus = value;
            }
            get
            {
                return _ReturnApproveStatus;
            }
        }
        /// <summary>
        /// Held as a single character, and registered in the constructor with SqlDbType.Char.
        /// </summary>
        public Char IsDefault
        {
            set
            {
                _IsDefault = value;
            }
            get
            {
                return _IsDefault;
            }
        }
        public string ProviderName
        {
            set
            {
                _ProviderName = value;
            }
            get
            {
                return _ProviderName;
            }
        }
        public string ProviderAddress
        {
            set
            {
                _ProviderAddress = value;
            }
            get
            {
                return _ProviderAddress;
            }
        }
        /// <summary>
        /// Kept as a string even though its parameter is registered as SqlDbType.DateTime, so
        /// callers pass the date as text.
        /// </summary>
        public string ReturnDate
        {
            set
            {
                _ReturnDate = value;
            }
            get
            {
                return _ReturnDate;
            }
        }
        public string CustItem
        {
            set
            {
                _CustItem = value;
            }
            get
            {
                return _CustItem;
            }
        }
        /// <summary>
        /// Int32 and int are the same .NET type, so the properties declared with either behave
        /// alike.
        /// </summary>
        public Int32 InquireID
        {
            set
            {
                _InquireID = value;
            }
            get
            {
                return _InquireID;
            }
        }
        public string GoodsCode
        {
            set
            {
                _GoodsCode = value;
            }
            get
            {
                return _GoodsCode;
            }
        }
        public string SpecNo
        {
            set
            {
                _SpecNo = value;
            }
            get
            {
                return _SpecNo;
            }
        }
        public Int32 BackTimes
        {
            set
            {
                _BackTimes = value;
            }
            get
            {
                return _BackTimes;
            }
        }
        public int ListID
        {
            set
            {
                _ListID = value;
            }
            get
            {
                return _ListID;
            }
        }
        public string InquireNo
        {
            set
            {
                _InquireNo = value;
            }
            get
            {
                return _InquireNo;
            }
        }
        public string OpCode
        {
            set
            {
                _OpCode = value;
            }
            get
            {
                return _OpCode;
            }
        }
        public string OpName
        {
            set
            {
                _OpName = value;
            }
            get
            {
                return _OpName;
            }
        }
		//---------------------------------------------------------------
		// 成员变量定义
		//---------------------------------------------------------------
		//[private]
        private int _EditMode;
        private int _ID;
        private int _InquireRtnID;
        private Int32 _InquireProductID;
        /// <summary>
        /// Most string fields start as an empty string rather than null, so an unset value reads as
        /// empty text.
        /// </summary>
        private string _PriceType = "";
        private Int32 _MoneyType;
        private string _Memo = "";
        private decimal _MinOrderQty;
        private decimal _ProviderPrice;
        private Int32 _CheckMoneyType;
        private decimal _CheckPrice;
        private Int32 _ReturnApproveStatus;
        /// <summary>
        /// IsDefault starts as the character '0' instead of the char default of '\0'.
        /// </summary>
        private Char _IsDefault = '0';
        private string _ProviderName = "";
        private string _ProviderAddress = "";
        /// <summary>
        /// Unlike the other string fields, ReturnDate starts as a date-shaped text instead of an
        /// empty string.
        /// </summary>
        private string _ReturnDate = "1999-1-1";
        private string _CustItem = "";
        private Int32 _InquireID;
        private string _GoodsCode = "";
        private string _SpecNo = "";
        private Int32 _BackTimes;
        private int _ListID;
        private string _InquireNo = "";
        private string _OpCode = "";
        private string _OpName = "";
	
		
		//---------------------------------------------------------------
		// 构造函数
		//---------------------------------------------------------------
		private CPara_100020()
		{
			// These two collections come from factory calls on other classes. The three tables
			// below are created directly here, so they start empty for each new object.
			_propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

			// Because the tables start empty, each Contains or ContainsKey guard only matters if a
			// name repeats. Hashtable.Add throws ArgumentException on a duplicate key, and the
			// guard keeps the first entry instead.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

            // Each value follows the same four steps: add a ParaProperty, append the name to the
            // ordered list, map the name to its caption, then map it to a CTableColumn whose last
            // argument is its place in the sequence (1 here, 25 for OpName). EditMode's caption is
            // its own name.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode", "EditMode");
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

            // In this class ID is registered with ParameterDirection.Input, so no value is
            // expected back through it.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID", "询价反馈ID");
            if (!_list.ContainsKey("ID")) _list.Add("ID", new CTableColumn("ID", "", "Int", 2));

            _propertycollection.Add(new ParaProperty("InquireRtnID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("InquireRtnID")) _arraylist.Add("InquireRtnID");
            if (!_column_list.ContainsKey("InquireRtnID")) _column_list.Add("InquireRtnID", "询价反馈主表ID");
            if (!_list.ContainsKey("InquireRtnID")) _list.Add("InquireRtnID", new CTableColumn("InquireRtnID", "", "Int", 3));

            _propertycollection.Add(new ParaProperty("InquireProductID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("InquireProductID")) _arraylist.Add("InquireProductID");
            if (!_column_list.ContainsKey("InquireProductID")) _column_list.Add("InquireProductID", "询价产品明细ID");
            if (!_list.ContainsKey("InquireProductID")) _list.Add("InquireProductID", new CTableColumn("InquireProductID", "", "Int", 4));

            _propertycollection.Add(new ParaProperty("PriceType", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("PriceType")) _arraylist.Add("PriceType");
            if (!_column_list.ContainsKey("PriceType")) _column_list.Add("PriceType", "价格类型");
            if (!_list.ContainsKey("PriceType")) _list.Add("PriceType", new CTableColumn("PriceType", "", "VarChar", 5));

            // MoneyType takes an extra step: between its ParaProperty and list entries, a
            // CQueryShowPara built from a CTableColumn is added to _qurycollection. Only three
            // values here get this step.
            _propertycollection.Add(new ParaProperty("MoneyType", ParameterDirection.Input, SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyType", "DictCurrency", "Int", 6)));
            if (!_arraylist.Contains("MoneyType")) _arraylist.Add("MoneyType");
            if (!_column_list.ContainsKey("MoneyType")) _column_list.Add("MoneyType", "币种");
            // This CTableColumn repeats the arguments given to the _qurycollection entry above,
            // second argument and ordinal 6 included. Changing one without the other leaves the
            // two collections describing the column differently.
            if (!_list.ContainsKey("MoneyType")) _list.Add("MoneyType", new CTableColumn("MoneyType", "DictCurrency", "Int", 6));

            _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Memo")) _arraylist.Add("Memo");
            if (!_column_list.ContainsKey("Memo")) _column_list.Add("Memo", "反馈说明");
            if (!_list.ContainsKey("Memo")) _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 7));

            _propertycollection.Add(new ParaProperty("MinOrderQty", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("MinOrderQty")) _arraylist.Add("MinOrderQty");
            if (!_column_list.ContainsKey("MinOrderQty")) _column_list.Add("MinOrderQty", "最小订量");
            if (!_list.ContainsKey("MinOrderQty")) _list.Add("MinOrderQty", new CTableColumn("MinOrderQty", "", "Decimal", 8));

            _propertycollection.Add(new ParaProperty("ProviderPrice", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("ProviderPrice")) _arraylist.Add("ProviderPrice");
            if (!_column_list.ContainsKey("ProviderPrice")) _column_list.Add("ProviderPrice", "厂商报价");
            if (!_list.ContainsKey("ProviderPrice")) _list.Add("ProviderPrice", new CTableColumn("ProviderPrice", "", "Decimal", 9));

            _propertycollection.Add(new ParaProperty("CheckMoneyType", ParameterDirection.Input, SqlDbType.Int));
            // CheckMoneyType follows the same pattern as MoneyType, with the same second argument,
            // and ordinal 10 in both of its CTableColumn objects.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CheckMoneyType", "DictCurrency", "Int", 10)));
            if (!_arraylist.Contains("CheckMoneyType")) _arraylist.Add("CheckMoneyType");
            if (!_column_list.ContainsKey("CheckMoneyType")) _column_list.Add("CheckMoneyType", "核算币种");
            if (!_list.ContainsKey("CheckMoneyType")) _list.Add("CheckMoneyType", new CTableColumn("CheckMoneyType", "DictCurrency", "Int", 10));

            _propertycollection.Add(new ParaProperty("CheckPrice", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("CheckPrice")) _arraylist.Add("CheckPrice");
            if (!_column_list.ContainsKey("CheckPrice")) _column_list.Add("CheckPrice", "核算价格");
            if (!_list.ContainsKey("CheckPrice")) _list.Add("CheckPrice", new CTableColumn("CheckPrice", "", "Decimal", 11));

            _propertycollection.Add(new ParaProperty("ReturnApproveStatus", ParameterDirection.Input, SqlDbType.Int));
            // ReturnApproveStatus uses the same query step but a different second argument from
            // the two currency values. Ordinal 12 appears in both CTableColumn objects.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ReturnApproveStatus", "DictInqRetApprove", "Int", 12)));
            if (!_arraylist.Contains("ReturnApproveStatus")) _arraylist.Add("ReturnApproveStatus");
            if (!_column_list.ContainsKey("ReturnApproveStatus")) _column_list.Add("ReturnApproveStatus", "反馈审批状态");
            if (!_list.ContainsKey("ReturnApproveStatus")) _list.Add("ReturnApproveStatus", new CTableColumn("ReturnApproveStatus", "DictInqRetApprove", "Int", 12));

            // Registered as Char to match the single-character property and its '0' default.
            _propertycollection.Add(new ParaProperty("IsDefault", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsDefault")) _arraylist.Add("IsDefault");
            if (!_column_list.ContainsKey("IsDefault")) _column_list.Add("IsDefault", "标记默认");
            if (!_list.ContainsKey("IsDefault")) _list.Add("IsDefault", new CTableColumn("IsDefault", "", "Char", 13));

            _propertycollection.Add(new ParaProperty("ProviderName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ProviderName")) _arraylist.Add("ProviderName");
            if (!_column_list.ContainsKey("ProviderName")) _column_list.Add("ProviderName", "厂商名称");
            if (!_list.ContainsKey("ProviderName")) _list.Add("ProviderName", new CTableColumn("ProviderName", "", "VarChar", 14));

            _propertycollection.Add(new ParaProperty("ProviderAddress", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ProviderAddress")) _arraylist.Add("ProviderAddress");
            if (!_column_list.ContainsKey("ProviderAddress")) _column_list.Add("ProviderAddress", "厂商地址");
            if (!_list.ContainsKey("ProviderAddress")) _list.Add("ProviderAddress", new CTableColumn("ProviderAddress", "", "VarChar", 15));

            // The parameter type is DateTime while the property and its CTableColumn type text
            // describe a date, and the stored value stays a string.
            _propertycollection.Add(new ParaProperty("ReturnDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("ReturnDate")) _arraylist.Add("ReturnDate");
            if (!_column_list.ContainsKey("ReturnDate")) _column_list.Add("ReturnDate", "反馈日期");
            if (!_list.ContainsKey("ReturnDate")) _list.Add("ReturnDate", new CTableColumn("ReturnDate", "", "DateTime", 16));

            _propertycollection.Add(new ParaProperty("CustItem", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustItem")) _arraylist.Add("CustItem");
            // CustItem's caption equals the one used for InquireItem in CPara_100018. Captions are
            // table values, not keys, so repeats are allowed.
            if (!_column_list.ContainsKey("CustItem")) _column_list.Add("CustItem", "询价要求");
            if (!_list.ContainsKey("CustItem")) _list.Add("CustItem", new CTableColumn("CustItem", "", "VarChar", 17));

            _propertycollection.Add(new ParaProperty("InquireID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("InquireID")) _arraylist.Add("InquireID");
            if (!_column_list.ContainsKey("InquireID")) _column_list.Add("InquireID", "询价主表ID");
            if (!_list.ContainsKey("InquireID")) _list.Add("InquireID", new CTableColumn("InquireID", "", "Int", 18));

            _propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCode")) _arraylist.Add("GoodsCode");
            if (!_column_list.ContainsKey("GoodsCode")) _column_list.Add("GoodsCode", "产品编码");
            if (!_list.ContainsKey("GoodsCode")) _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 19));

            _propertycollection.Add(new ParaProperty("SpecNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("SpecNo")) _arraylist.Add("SpecNo");
            if (!_column_list.ContainsKey("SpecNo")) _column_list.Add("SpecNo", "规格编号");
            if (!_list.ContainsKey("SpecNo")) _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 20));

            _propertycollection.Add(new ParaProperty("BackTimes", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("BackTimes")) _arraylist.Add("BackTimes");
            if (!_column_list.ContainsKey("BackTimes")) _column_list.Add("BackTimes", "退回次数");
            if (!_list.ContainsKey("BackTimes")) _list.Add("BackTimes", new CTableColumn("BackTimes", "", "Int", 21));

            _propertycollection.Add(new ParaProperty("ListID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ListID")) _arraylist.Add("ListID");
            if (!_column_list.ContainsKey("ListID")) _column_list.Add("ListID", "任务ID");
            if (!_list.ContainsKey("ListID")) _list.Add("ListID", new CTableColumn("ListID", "", "Int", 22));

            _propertycollection.Add(new ParaProperty("InquireNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("InquireNo")) _arraylist.Add("InquireNo");
            if (!_column_list.ContainsKey("InquireNo")) _column_list.Add("InquireNo", "询价单号");
            if (!_list.ContainsKey("InquireNo")) _list.Add("InquireNo", new CTableColumn("InquireNo", "", "VarChar", 23));

            // OpCode and OpName below get the same caption text. Only the keys must be unique, so
            // both entries are kept, and a lookup by caption cannot tell them apart.
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode", "询价员");
            if (!_list.ContainsKey("OpCode")) _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 24));

            _propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpName")) _arraylist.Add("OpName");
            if (!_column_list.ContainsKey("OpName")) _column_list.Add("OpName", "询价员");
            // OpName is registered last with ordinal 25, so it is the final entry in the ordered
            // name list.
            if (!_list.ContainsKey("OpName")) _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 25));
		}
		
		/// <summary>
		/// Returns a new object on every call rather than a shared one, so values set by one caller
		/// do not show up in another caller's object.
		/// </summary>
		public static CPara_100020 Instance()
		{
			return new CPara_100020();
		}
	}
}
