/*
 * Defines four report parameter descriptors, each derived from CParaBase, that list the filter
 * inputs and result columns of one statistic. Each private constructor is reached only through its
 * static Instance factory. It first creates fresh keyed and ordered collections, then registers
 * every column in a fixed pattern: a ParaProperty with direction and SQL type, the name in the
 * ordered list, a display label, and a CTableColumn holding an optional dictionary name, a type
 * string and a running position. Input entries are matched by string properties of the same name,
 * while ReturnValue entries have no property. Columns tied to a dictionary are also added to the
 * query collection.
 */
using System;
using System.Data;

using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Customer 
{
    /// <summary>
    /// Registers four Input entries (OpCodes, a creation date range and CustType) and then six
    /// ReturnValue result columns, so positions run from 0 to 9 in registration order.
    /// </summary>
    public class CPara_stat10008 : CParaBase
    {
        #region OpCodes
        /// <summary>
        /// Starts as an empty string and is registered below as a VarChar input at position 0.
        /// </summary>
        private string _OpCodes = "";
        public string OpCodes
        {
            get
            {
                return _OpCodes;
            }
            set
            {
                _OpCodes = value;
            }
        }
        #endregion

        #region CreateDateBegin
        /// <summary>
        /// Held as a string although its ParaProperty is typed DateTime; "1999-1-1" is the value
        /// until a caller assigns one.
        /// </summary>
        private string _CreateDateBegin = "1999-1-1";
        public string CreateDateBegin
        {
            get
            {
                return _CreateDateBegin;
            }
            set
            {
                _CreateDateBegin = value;
            }
        }
        #endregion

        #region CreateDateEnd
        /// <summary>
        /// End of the creation date range, paired with CreateDateBegin; it has the same string
        /// default and the same DateTime registration, but its own label.
        /// </summary>
        private string _CreateDateEnd = "1999-1-1";
        public string CreateDateEnd
        {
            get
            {
                return _CreateDateEnd;
            }
            set
            {
                _CreateDateEnd = value;
            }
        }
        #endregion

        #region CustType
        private string _CustType = "";
        public string CustType
        {
            get
            {
                return _CustType;
            }
            set
            {
                _CustType = value;
            }
        }
        #endregion



        /// <summary>
        /// Private, so Instance is the only way in. The five collections are assigned before any
        /// Add because every registration step below writes into them. Each column then follows the
        /// same order of steps, and the last CTableColumn argument counts up by one per column.
        /// </summary>
        private CPara_stat10008()
        {

            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();

            // _list maps a column name to its CTableColumn and _column_list maps it to its display
            // label. Hashtable enumeration does not follow insertion order, so _arraylist (plus
            // the position argument) is what keeps the registration order.
            _list = new Hashtable();

            _column_list=new Hashtable();
            _arraylist=new ArrayList();

            _propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
			// Hashtable.Add throws ArgumentException on an existing key, and these guards turn a
			// repeated name into a skip instead. ArrayList.Contains is a linear scan. The
			// unguarded _propertycollection.Add above would still receive a second entry for a
			// repeated name.
			if( !_arraylist.Contains("OpCodes") ) 
			{
				_arraylist.Add("OpCodes");
			}
			if( !_column_list.ContainsKey("OpCodes") )
			{
				_column_list.Add("OpCodes", "操作员");
			}
			if( !_list.ContainsKey("OpCodes") )
			{
				// Arguments are the column name, a dictionary name (empty here, so no lookup), a
				// type string spelled like the SqlDbType member, and position 0, which equals the
				// name's index in _arraylist.
				_list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar", 0));
			}
			// Registers the range start as DateTime even though the matching property stores a
			// string.
			_propertycollection.Add(new ParaProperty("CreateDateBegin", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if( !_arraylist.Contains("CreateDateBegin") ) 
			{
				_arraylist.Add("CreateDateBegin");
			}
			if( !_column_list.ContainsKey("CreateDateBegin") )
			{
				_column_list.Add("CreateDateBegin", "建立时间");
			}
			if( !_list.ContainsKey("CreateDateBegin") )
			{
				// Position 1, the second name added to _arraylist.
				_list.Add("CreateDateBegin", new CTableColumn("CreateDateBegin", "", "DateTime", 1));
			}
			_propertycollection.Add(new ParaProperty("CreateDateEnd", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if( !_arraylist.Contains("CreateDateEnd") ) 
			{
				_arraylist.Add("CreateDateEnd");
			}
			if( !_column_list.ContainsKey("CreateDateEnd") )
			{
				_column_list.Add("CreateDateEnd", "至");
			}
			if( !_list.ContainsKey("CreateDateEnd") )
			{
				_list.Add("CreateDateEnd", new CTableColumn("CreateDateEnd", "", "DateTime", 2));
			}
			_propertycollection.Add(new ParaProperty("CustType", ParameterDirection.Input, SqlDbType.VarChar));
			// CustType names the DictCustType dictionary, so it also goes into _qurycollection.
			// That CTableColumn is a separate object built with the same arguments as the one
			// stored in _list below, and both must be edited together to stay in sync.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustType", "DictCustType", "VarChar", 3)));
			if( !_arraylist.Contains("CustType") ) 
			{
				_arraylist.Add("CustType");
			}
			if( !_column_list.ContainsKey("CustType") )
			{
				_column_list.Add("CustType", "客户类型");
			}
			if( !_list.ContainsKey("CustType") )
			{
				_list.Add("CustType", new CTableColumn("CustType", "DictCustType", "VarChar", 3));
			}
			
			// From here on, entries use ReturnValue. They describe result columns, no C# property
			// backs them, and the positions continue at 4 after the last input.
			_propertycollection.Add(new ParaProperty("CustGrade", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			// CustGrade is the only result column of this class with a dictionary, so it is the
			// only one also added to _qurycollection.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustGrade", "DictCustGrade", "VarChar", 4)));
			if( !_arraylist.Contains("CustGrade") ) 
			{
				_arraylist.Add("CustGrade");
			}
			if( !_column_list.ContainsKey("CustGrade") )
			{
				_column_list.Add("CustGrade", "客户等级");
			}
			if( !_list.ContainsKey("CustGrade") )
			{
				_list.Add("CustGrade", new CTableColumn("CustGrade", "DictCustGrade", "VarChar", 4));
			}
			// Integer result column at position 5, with no dictionary and no query entry.
			_propertycollection.Add(new ParaProperty("CustNum", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("CustNum") ) 
			{
				_arraylist.Add("CustNum");
			}
			if( !_column_list.ContainsKey("CustNum") )
			{
				_column_list.Add("CustNum", "客户数量");
			}
			if( !_list.ContainsKey("CustNum") )
			{
				_list.Add("CustNum", new CTableColumn("CustNum", "", "Int", 5));
			}
			// Registered as Decimal in both the ParaProperty and the type string.
			_propertycollection.Add(new ParaProperty("NumPercent", ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if( !_arraylist.Contains("NumPercent") ) 
			{
				_arraylist.Add("NumPercent");
			}
			if( !_column_list.ContainsKey("NumPercent") )
			{
				_column_list.Add("NumPercent", "比例(%)");
			}
			if( !_list.ContainsKey("NumPercent") )
			{
				_list.Add("NumPercent", new CTableColumn("NumPercent", "", "Decimal", 6));
			}
			_propertycollection.Add(new ParaProperty("SignNum", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("SignNum") ) 
			{
				_arraylist.Add("SignNum");
			}
			if( !_column_list.ContainsKey("SignNum") )
			{
				_column_list.Add("SignNum", "已签约客户数");
			}
			if( !_list.ContainsKey("SignNum") )
			{
				_list.Add("SignNum", new CTableColumn("SignNum", "", "Int", 7));
			}
			_propertycollection.Add(new ParaProperty("SumMoney", ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if( !_arraylist.Contains("SumMoney") ) 
			{
				_arraylist.Add("SumMoney");
			}
			if( !_column_list.ContainsKey("SumMoney") )
			{
				_column_list.Add("SumMoney", "金额");
			}
			if( !_list.ContainsKey("SumMoney") )
			{
				_list.Add("SumMoney", new CTableColumn("SumMoney", "", "Decimal", 8));
			}
			// Like SumMoney, this is a Decimal result column. Only its name, label and position
			// (9) differ.
			_propertycollection.Add(new ParaProperty("SumMoneyRMB", ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if( !_arraylist.Contains("SumMoneyRMB") ) 
			{
				_arraylist.Add("SumMoneyRMB");
			}
			if( !_column_list.ContainsKey("SumMoneyRMB") )
			{
				_column_list.Add("SumMoneyRMB", "折人民币金额");
			}
			if( !_list.ContainsKey("SumMoneyRMB") )
			{
				// Last position is 9, so a column appended after this would take 10 to keep
				// positions equal to _arraylist indexes.
				_list.Add("SumMoneyRMB", new CTableColumn("SumMoneyRMB", "", "Decimal", 9));
			}
        }



        /// <summary>
        /// Returns a new object on every call rather than a shared one, so each call reruns the
        /// whole registration sequence.
        /// </summary>
        public static  CPara_stat10008  Instance()
        {
            return new CPara_stat10008();
        }
    }
	/// <summary>
	/// Registers three Input entries (OpCodes and a bargain date range) and four ReturnValue
	/// columns at positions 0 to 6. No column here names a dictionary, so this constructor adds
	/// nothing to _qurycollection.
	/// </summary>
	public class CPara_stat10009 : CParaBase
	{
		#region OpCodes
		/// <summary>
		/// Same empty-string default and VarChar registration as OpCodes in the other classes.
		/// </summary>
		private string _OpCodes = "";
		public string OpCodes
		{
			get
			{
				return _OpCodes;
			}
			set
			{
				_OpCodes = value;
			}
		}
		#endregion
        #region dtfBargain
        /// <summary>
        /// Start of the bargain date range, held as a string with the "1999-1-1" default and
        /// registered as DateTime.
        /// </summary>
        private string _dtfBargain = "1999-1-1";
        public string dtfBargain
        {
            get
            {
                return _dtfBargain;
            }
            set
            {
                _dtfBargain = value;
            }
        }
        #endregion

        #region dttBargain
        /// <summary>
        /// End of the range; only its label differs from the start's registration pattern.
        /// </summary>
        private string _dttBargain = "1999-1-1";
        public string dttBargain
        {
            get
            {
                return _dttBargain;
            }
            set
            {
                _dttBargain = value;
            }
        }
        #endregion



        /// <summary>
        /// Uses the same setup and four-step pattern as the other constructors. Its positions
        /// restart at 0 because each instance builds its own collections.
        /// </summary>
        private CPara_stat10009()
        {

            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();

            _list = new Hashtable();

            _column_list=new Hashtable();
            _arraylist=new ArrayList();

            _propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
			if( !_arraylist.Contains("OpCodes") ) 
			{
				_arraylist.Add("OpCodes");
			}
			if( !_column_list.ContainsKey("OpCodes") )
			{
				_column_list.Add("OpCodes", "操作员");
			}
			if( !_list.ContainsKey("OpCodes") )
			{
				_list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar", 0));
			}
			// DateTime input at position 1, backed by the dtfBargain string property.
			_propertycollection.Add(new ParaProperty("dtfBargain", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if( !_arraylist.Contains("dtfBargain") ) 
			{
				_arraylist.Add("dtfBargain");
			}
			if( !_column_list.ContainsKey("dtfBargain") )
			{
				_column_list.Add("dtfBargain", "成交日期");
			}
			if( !_list.ContainsKey("dtfBargain") )
			{
				_list.Add("dtfBargain", new CTableColumn("dtfBargain", "", "DateTime", 1));
			}
			_propertycollection.Add(new ParaProperty("dttBargain", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if( !_arraylist.Contains("dttBargain") ) 
			{
				_arraylist.Add("dttBargain");
			}
			if( !_column_list.ContainsKey("dttBargain") )
			{
				_column_list.Add("dttBargain", "至");
			}
			if( !_list.ContainsKey("dttBargain") )
			{
				_list.Add("dttBargain", new CTableColumn("dttBargain", "", "DateTime", 2));
			}
			// Registered with an empty dictionary name and no query entry, so this VarChar result
			// column carries no lookup.
			_propertycollection.Add(new ParaProperty("CustFromSrc", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if( !_arraylist.Contains("CustFromSrc") ) 
			{
				_arraylist.Add("CustFromSrc");
			}
			if( !_column_list.ContainsKey("CustFromSrc") )
			{
				_column_list.Add("CustFromSrc", "客户来源");
			}
			if( !_list.ContainsKey("CustFromSrc") )
			{
				_list.Add("CustFromSrc", new CTableColumn("CustFromSrc", "", "VarChar", 3));
			}
			// First integer result column, at position 4.
			_propertycollection.Add(new ParaProperty("SumNum", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("SumNum") ) 
			{
				_arraylist.Add("SumNum");
			}
			if( !_column_list.ContainsKey("SumNum") )
			{
				_column_list.Add("SumNum", "客户总数");
			}
			if( !_list.ContainsKey("SumNum") )
			{
				_list.Add("SumNum", new CTableColumn("SumNum", "", "Int", 4));
			}
			// Integer result at position 5. Like SumNum, it is typed Int in both the ParaProperty
			// and the type string.
			_propertycollection.Add(new ParaProperty("nBargainNum", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("nBargainNum") ) 
			{
				_arraylist.Add("nBargainNum");
			}
			if( !_column_list.ContainsKey("nBargainNum") )
			{
				_column_list.Add("nBargainNum", "成交数");
			}
			if( !_list.ContainsKey("nBargainNum") )
			{
				_list.Add("nBargainNum", new CTableColumn("nBargainNum", "", "Int", 5));
			}
			// Decimal result at position 6, the last one, so a new column would take 7.
			_propertycollection.Add(new ParaProperty("nBargainRate", ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if( !_arraylist.Contains("nBargainRate") ) 
			{
				_arraylist.Add("nBargainRate");
			}
			if( !_column_list.ContainsKey("nBargainRate") )
			{
				_column_list.Add("nBargainRate", "成交率(%)");
			}
			if( !_list.ContainsKey("nBargainRate") )
			{
				// Final registration of this constructor, with _arraylist index 6 matching the
				// position argument.
				_list.Add("nBargainRate", new CTableColumn("nBargainRate", "", "Decimal", 6));
			}
		}



		/// <summary>
		/// Builds a fresh instance on each call, the same way CPara_stat10008.Instance does.
		/// </summary>
		public static  CPara_stat10009  Instance()
		{
			return new CPara_stat10009();
		}
	}
	/// <summary>
	/// Registers five Input entries (OpCodes, a creation date range, PGroupType and POrganizeID)
	/// and four ReturnValue columns at positions 0 to 8.
	/// </summary>
	public class CPara_stat10010 : CParaBase
	{
		#region OpCodes
		private string _OpCodes = "";
		public string OpCodes
		{
			get
			{
				return _OpCodes;
			}
			set
			{
				_OpCodes = value;
			}
		}
		#endregion
        #region dtfCreate
        /// <summary>
        /// Start of the creation date range, stored as a string with the "1999-1-1" default.
        /// </summary>
        private string _dtfCreate = "1999-1-1";
        public string dtfCreate
        {
            get
            {
                return _dtfCreate;
            }
            set
            {
                _dtfCreate = value;
            }
        }
        #endregion

        #region dttCreate
        /// <summary>
        /// End of the creation date range, registered as DateTime at position 2.
        /// </summary>
        private string _dttCreate = "1999-1-1";
        public string dttCreate
        {
            get
            {
                return _dttCreate;
            }
            set
            {
                _dttCreate = value;
            }
        }
        #endregion

        #region PGroupType
        /// <summary>
        /// Empty by default and registered as a VarChar input that names the DictCustType
        /// dictionary.
        /// </summary>
        private string _PGroupType = "";
        public string PGroupType
        {
            get
            {
                return _PGroupType;
            }
            set
            {
                _PGroupType = value;
            }
        }
        #endregion

        #region POrganizeID
        /// <summary>
        /// Empty by default and registered as a VarChar input that names the DictOrganize
        /// dictionary.
        /// </summary>
        private string _POrganizeID = "";
        public string POrganizeID
        {
            get
            {
                return _POrganizeID;
            }
            set
            {
                _POrganizeID = value;
            }
        }
        #endregion



        /// <summary>
        /// Follows the same order of steps, but four of its nine columns also go into
        /// _qurycollection because they name a dictionary.
        /// </summary>
        private CPara_stat10010()
        {

            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();

            _list = new Hashtable();

            _column_list=new Hashtable();
            _arraylist=new ArrayList();

            _propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
			if( !_arraylist.Contains("OpCodes") ) 
			{
				_arraylist.Add("OpCodes");
			}
			if( !_column_list.ContainsKey("OpCodes") )
			{
				_column_list.Add("OpCodes", "操作员");
			}
			if( !_list.ContainsKey("OpCodes") )
			{
				_list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar", 0));
			}
			_propertycollection.Add(new ParaProperty("dtfCreate", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if( !_arraylist.Contains("dtfCreate") ) 
			{
				_arraylist.Add("dtfCreate");
			}
			if( !_column_list.ContainsKey("dtfCreate") )
			{
				_column_list.Add("dtfCreate", "建档日期");
			}
			if( !_list.ContainsKey("dtfCreate") )
			{
				_list.Add("dtfCreate", new CTableColumn("dtfCreate", "", "DateTime", 1));
			}
			_propertycollection.Add(new ParaProperty("dttCreate", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if( !_arraylist.Contains("dttCreate") ) 
			{
				_arraylist.Add("dttCreate");
			}
			if( !_column_list.ContainsKey("dttCreate") )
			{
				_column_list.Add("dttCreate", "至");
			}
			if( !_list.ContainsKey("dttCreate") )
			{
				_list.Add("dttCreate", new CTableColumn("dttCreate", "", "DateTime", 2));
			}
			_propertycollection.Add(new ParaProperty("PGroupType", ParameterDirection.Input, SqlDbType.VarChar));
			// Uses the same dictionary as the GroupType result column at 586. This input is
			// VarChar while that result is Int, because each entry's SqlDbType and type string are
			// set on their own.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PGroupType", "DictCustType", "VarChar", 3)));
			if( !_arraylist.Contains("PGroupType") ) 
			{
				_arraylist.Add("PGroupType");
			}
			if( !_column_list.ContainsKey("PGroupType") )
			{
				_column_list.Add("PGroupType", "客户类型");
			}
			if( !_list.ContainsKey("PGroupType") )
			{
				_list.Add("PGroupType", new CTableColumn("PGroupType", "DictCustType", "VarChar", 3));
			}
			_propertycollection.Add(new ParaProperty("POrganizeID", ParameterDirection.Input, SqlDbType.VarChar));
			// DictOrganize input at position 4. The OrganizeID result below uses the same
			// dictionary but is typed Int.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("POrganizeID", "DictOrganize", "VarChar", 4)));
			if( !_arraylist.Contains("POrganizeID") ) 
			{
				_arraylist.Add("POrganizeID");
			}
			if( !_column_list.ContainsKey("POrganizeID") )
			{
				_column_list.Add("POrganizeID", "部门");
			}
			if( !_list.ContainsKey("POrganizeID") )
			{
				_list.Add("POrganizeID", new CTableColumn("POrganizeID", "DictOrganize", "VarChar", 4));
			}
			
			// OpCode and OpCodes are distinct keys, so the guards keep both entries. Both map to
			// the same label in _column_list.
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode", "DictUser", "VarChar", 5)));
			if( !_arraylist.Contains("OpCode") ) 
			{
				_arraylist.Add("OpCode");
			}
			if( !_column_list.ContainsKey("OpCode") )
			{
				_column_list.Add("OpCode", "操作员");
			}
			if( !_list.ContainsKey("OpCode") )
			{
				_list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 5));
			}
			// Integer result column with DictOrganize, duplicated into _qurycollection like the
			// other dictionary columns.
			_propertycollection.Add(new ParaProperty("OrganizeID", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OrganizeID", "DictOrganize", "Int", 6)));
			if( !_arraylist.Contains("OrganizeID") ) 
			{
				_arraylist.Add("OrganizeID");
			}
			if( !_column_list.ContainsKey("OrganizeID") )
			{
				_column_list.Add("OrganizeID", "部门");
			}
			if( !_list.ContainsKey("OrganizeID") )
			{
				_list.Add("OrganizeID", new CTableColumn("OrganizeID", "DictOrganize", "Int", 6));
			}
			// Plain VarChar result at position 7, with no dictionary and no query entry.
			_propertycollection.Add(new ParaProperty("CustName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if( !_arraylist.Contains("CustName") ) 
			{
				_arraylist.Add("CustName");
			}
			if( !_column_list.ContainsKey("CustName") )
			{
				_column_list.Add("CustName", "客户名称");
			}
			if( !_list.ContainsKey("CustName") )
			{
				_list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 7));
			}
			// Last column at position 8, the second entry in this class that names DictCustType.
			_propertycollection.Add(new ParaProperty("GroupType", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("GroupType", "DictCustType", "Int", 8)));
			if( !_arraylist.Contains("GroupType") ) 
			{
				_arraylist.Add("GroupType");
			}
			if( !_column_list.ContainsKey("GroupType") )
			{
				_column_list.Add("GroupType", "客户类型");
			}
			if( !_list.ContainsKey("GroupType") )
			{
				_list.Add("GroupType", new CTableColumn("GroupType", "DictCustType", "Int", 8));
			}
		}



		/// <summary>
		/// Returns a new instance per call. Nothing is cached between calls.
		/// </summary>
		public static  CPara_stat10010  Instance()
		{
			return new CPara_stat10010();
		}
	}
	/// <summary>
	/// Has no OpCodes member. It registers three Input entries (a transfer date range and OpCodeIn)
	/// and seven ReturnValue columns, with positions 0 to 9.
	/// </summary>
	public class CPara_stat10011 : CParaBase
	{
        #region dtfTrans
        /// <summary>
        /// Start of the transfer date range. Because it is the first registration, its position is
        /// 0 rather than 1 as in the other classes.
        /// </summary>
        private string _dtfTrans = "1999-1-1";
        public string dtfTrans
        {
            get
            {
                return _dtfTrans;
            }
            set
            {
                _dtfTrans = value;
            }
        }
        #endregion

        #region dttTrans
        /// <summary>
        /// End of the transfer date range, with the same string default and DateTime registration.
        /// </summary>
        private string _dttTrans = "1999-1-1";
        public string dttTrans
        {
            get
            {
                return _dttTrans;
            }
            set
            {
                _dttTrans = value;
            }
        }
        #endregion
        #region OpCodeIn
        /// <summary>
        /// Empty by default. Unlike the OpCode-style result columns below, it is registered without
        /// a dictionary.
        /// </summary>
        private string _OpCodeIn = "";
        public string OpCodeIn
        {
            get
            {
                return _OpCodeIn;
            }
            set
            {
                _OpCodeIn = value;
            }
        }
        #endregion



        /// <summary>
        /// Uses the same setup and four-step pattern. Five of its ten columns name a dictionary and
        /// are also added to _qurycollection.
        /// </summary>
        private CPara_stat10011()
        {

            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();

            _list = new Hashtable();

            _column_list=new Hashtable();
            _arraylist=new ArrayList();

            _propertycollection.Add(new ParaProperty("dtfTrans", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if( !_arraylist.Contains("dtfTrans") ) 
			{
				_arraylist.Add("dtfTrans");
			}
			if( !_column_list.ContainsKey("dtfTrans") )
			{
				_column_list.Add("dtfTrans", "转移日期");
			}
			if( !_list.ContainsKey("dtfTrans") )
			{
				_list.Add("dtfTrans", new CTableColumn("dtfTrans", "", "DateTime", 0));
			}
			_propertycollection.Add(new ParaProperty("dttTrans", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if( !_arraylist.Contains("dttTrans") ) 
			{
				_arraylist.Add("dttTrans");
			}
			if( !_column_list.ContainsKey("dttTrans") )
			{
				_column_list.Add("dttTrans", "至");
			}
			if( !_list.ContainsKey("dttTrans") )
			{
				_list.Add("dttTrans", new CTableColumn("dttTrans", "", "DateTime", 1));
			}
			// VarChar input at position 2, with an empty dictionary name and no query entry.
			_propertycollection.Add(new ParaProperty("OpCodeIn", ParameterDirection.Input, SqlDbType.VarChar));
			if( !_arraylist.Contains("OpCodeIn") ) 
			{
				_arraylist.Add("OpCodeIn");
			}
			if( !_column_list.ContainsKey("OpCodeIn") )
			{
				_column_list.Add("OpCodeIn", "操作员");
			}
			if( !_list.ContainsKey("OpCodeIn") )
			{
				_list.Add("OpCodeIn", new CTableColumn("OpCodeIn", "", "VarChar", 2));
			}
			
			// First result column, at position 3, right after the three inputs.
			_propertycollection.Add(new ParaProperty("CustName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if( !_arraylist.Contains("CustName") ) 
			{
				_arraylist.Add("CustName");
			}
			if( !_column_list.ContainsKey("CustName") )
			{
				_column_list.Add("CustName", "客户名称");
			}
			if( !_list.ContainsKey("CustName") )
			{
				_list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 3));
			}
			// Uses the DictUser dictionary and has its own label, distinct from the OpCodeIn
			// label.
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode", "DictUser", "VarChar", 4)));
			if( !_arraylist.Contains("OpCode") ) 
			{
				_arraylist.Add("OpCode");
			}
			if( !_column_list.ContainsKey("OpCode") )
			{
				_column_list.Add("OpCode", "转移人");
			}
			if( !_list.ContainsKey("OpCode") )
			{
				_list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 4));
			}
			// Shares its label with the dtfTrans input. The two are kept apart in _column_list
			// only by their keys.
			_propertycollection.Add(new ParaProperty("LogDate", ParameterDirection.ReturnValue, System.Data.SqlDbType.DateTime));
			if( !_arraylist.Contains("LogDate") ) 
			{
				_arraylist.Add("LogDate");
			}
			if( !_column_list.ContainsKey("LogDate") )
			{
				_column_list.Add("LogDate", "转移日期");
			}
			if( !_list.ContainsKey("LogDate") )
			{
				_list.Add("LogDate", new CTableColumn("LogDate", "", "DateTime", 5));
			}
			// NewOpCode and OldOpCode both use DictUser and differ only in key, label and position
			// (6 and 7).
			_propertycollection.Add(new ParaProperty("NewOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("NewOpCode", "DictUser", "VarChar", 6)));
			if( !_arraylist.Contains("NewOpCode") ) 
			{
				_arraylist.Add("NewOpCode");
			}
			if( !_column_list.ContainsKey("NewOpCode") )
			{
				_column_list.Add("NewOpCode", "新业务员");
			}
			if( !_list.ContainsKey("NewOpCode") )
			{
				_list.Add("NewOpCode", new CTableColumn("NewOpCode", "DictUser", "VarChar", 6));
			}
			_propertycollection.Add(new ParaProperty("OldOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OldOpCode", "DictUser", "VarChar", 7)));
			if( !_arraylist.Contains("OldOpCode") ) 
			{
				_arraylist.Add("OldOpCode");
			}
			if( !_column_list.ContainsKey("OldOpCode") )
			{
				_column_list.Add("OldOpCode", "老业务员");
			}
			if( !_list.ContainsKey("OldOpCode") )
			{
				_list.Add("OldOpCode", new CTableColumn("OldOpCode", "DictUser", "VarChar", 7));
			}
			// Integer result using DictCustType, paired with NewGroupType at the next position.
			_propertycollection.Add(new ParaProperty("OldGroupType", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OldGroupType", "DictCustType", "Int", 8)));
			if( !_arraylist.Contains("OldGroupType") ) 
			{
				_arraylist.Add("OldGroupType");
			}
			if( !_column_list.ContainsKey("OldGroupType") )
			{
				_column_list.Add("OldGroupType", "原客户类型");
			}
			if( !_list.ContainsKey("OldGroupType") )
			{
				_list.Add("OldGroupType", new CTableColumn("OldGroupType", "DictCustType", "Int", 8));
			}
			// Last position is 9, so a new column would take 10 and keep _arraylist indexes
			// aligned with positions.
			_propertycollection.Add(new ParaProperty("NewGroupType", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("NewGroupType", "DictCustType", "Int", 9)));
			if( !_arraylist.Contains("NewGroupType") ) 
			{
				_arraylist.Add("NewGroupType");
			}
			if( !_column_list.ContainsKey("NewGroupType") )
			{
				_column_list.Add("NewGroupType", "新客户类型");
			}
			if( !_list.ContainsKey("NewGroupType") )
			{
				_list.Add("NewGroupType", new CTableColumn("NewGroupType", "DictCustType", "Int", 9));
			}
		}



		/// <summary>
		/// Returns a newly built instance on every call, repeating all registrations.
		/// </summary>
		public static  CPara_stat10011  Instance()
		{
			return new CPara_stat10011();
		}
	}

}
