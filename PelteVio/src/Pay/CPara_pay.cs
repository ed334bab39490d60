/*
 * Declares the parameter sets for three numbered operations (180034, 180035 and 180038), each a
 * CParaBase subclass that describes one database call's parameters and carries their values. Every
 * private constructor fills five inherited members: a ParaPropertyCollection with each parameter's
 * name, direction and SqlDbType, a CQueryParaCollection, an ArrayList of names in registration
 * order, a Hashtable from name to display label, and a Hashtable from name to a CTableColumn.
 * Callers get an object through the static Instance method and then set the typed properties,
 * which read and write private backing fields. Date parameters are declared as SqlDbType.DateTime
 * but held as strings.
 */
using EvlaRa.DataLib;
using System.Collections;
using System.Data;

namespace PelteVio.Pay
{
	#region 180034 核销入库

    /// <summary>
    /// Parameter set for operation 180034, eight parameters: save type, slip number or prefix,
    /// starting tail number, count, registration date, operator code and name, and the InputOutput
    /// ExisitNo.
    /// </summary>
    public class CPara_180034 : CParaBase
    {
        /// <summary>
        /// Private, so the only way to create this object is Instance(); each parameter block below
        /// repeats the same four registration steps, and the string name must be identical in all
        /// four.
        /// </summary>
        private CPara_180034()
        {
	        _propertycollection = ParaPropertyCollection.Instance();
	        _qurycollection = CQueryParaCollection.Instance();
	        // Hashtable.Add throws ArgumentException when the key is already present, which is why
	        // every insert into _list and _column_list below is wrapped in a ContainsKey check.
	        _list = new Hashtable();
	        _column_list = new Hashtable();
	        // ArrayList does not reject repeats, so the Contains checks below keep each name in
	        // _arraylist once and keep its order equal to the order of first registration.
	        _arraylist = new ArrayList();		
			#region 类型



	        // The SqlDbType given here is the database type; the CTableColumn below repeats it as
	        // a plain string ("Int"), so a type change has to be made in both places.
	        _propertycollection.Add(new ParaProperty("SaveType", ParameterDirection.Input, SqlDbType.Int));
	
	        // Only the three local collections are guarded against duplicates; the
	        // _propertycollection.Add above runs unconditionally for each block.
	        if(!_arraylist.Contains("SaveType")) 
	        {
	            _arraylist.Add("SaveType");
	        }
	        if(!_column_list.ContainsKey("SaveType")) 
	        {
	            _column_list.Add("SaveType","类型");
	        }		
	        if(!_list.ContainsKey("SaveType")) 
	        {
	            // The last argument is the parameter's position, numbered 1 to 8 in registration
	            // order; inserting a new block in the middle means renumbering every block after
	            // it.
	            _list.Add("SaveType", new CTableColumn("SaveType","","Int",1)); 
	        }
			#endregion 类型

			#region 核销单号或单号开头



	        _propertycollection.Add(new ParaProperty("VerifyBillNo", ParameterDirection.Input, SqlDbType.VarChar));
	
	        if(!_arraylist.Contains("VerifyBillNo")) 
	        {
	            _arraylist.Add("VerifyBillNo");
	        }
	        if(!_column_list.ContainsKey("VerifyBillNo")) 
	        {
	            _column_list.Add("VerifyBillNo","核销单号或单号开头");
	        }		
	        if(!_list.ContainsKey("VerifyBillNo")) 
	        {
	            _list.Add("VerifyBillNo", new CTableColumn("VerifyBillNo","","VarChar",2)); 
	        }
			#endregion 核销单号或单号开头

			#region 尾数起始数字



	        // StartNum is registered as VarChar and backed by a string, not an int, so any leading
	        // zeros in the value are passed through unchanged.
	        _propertycollection.Add(new ParaProperty("StartNum", ParameterDirection.Input, SqlDbType.VarChar));
	
	        if(!_arraylist.Contains("StartNum")) 
	        {
	            _arraylist.Add("StartNum");
	        }
	        if(!_column_list.ContainsKey("StartNum")) 
	        {
	            _column_list.Add("StartNum","尾数起始数字");
	        }		
	        if(!_list.ContainsKey("StartNum")) 
	        {
	            _list.Add("StartNum", new CTableColumn("StartNum","","VarChar",3)); 
	        }
			#endregion 尾数起始数字

			#region 登记份数



	        // BillCount is an Int parameter whose backing field has no initializer, so it defaults
	        // to 0 until a caller sets it.
	        _propertycollection.Add(new ParaProperty("BillCount", ParameterDirection.Input, SqlDbType.Int));
	
	        if(!_arraylist.Contains("BillCount")) 
	        {
	            _arraylist.Add("BillCount");
	        }
	        if(!_column_list.ContainsKey("BillCount")) 
	        {
	            _column_list.Add("BillCount","登记份数");
	        }		
	        if(!_list.ContainsKey("BillCount")) 
	        {
	            _list.Add("BillCount", new CTableColumn("BillCount","","Int",4)); 
	        }
			#endregion 登记份数

			#region 登记日期



	        // RegDate is registered as SqlDbType.DateTime while its backing field and property are
	        // strings defaulting to "1999-1-1".
	        _propertycollection.Add(new ParaProperty("RegDate", ParameterDirection.Input, SqlDbType.DateTime));
	
	        if(!_arraylist.Contains("RegDate")) 
	        {
	            _arraylist.Add("RegDate");
	        }
	        if(!_column_list.ContainsKey("RegDate")) 
	        {
	            _column_list.Add("RegDate","登记日期");
	        }		
	        if(!_list.ContainsKey("RegDate")) 
	        {
	            _list.Add("RegDate", new CTableColumn("RegDate","","DateTime",5)); 
	        }
			#endregion 登记日期

			#region 核销员



	        _propertycollection.Add(new ParaProperty("RegOpCode", ParameterDirection.Input, SqlDbType.VarChar));
	
	        if(!_arraylist.Contains("RegOpCode")) 
	        {
	            _arraylist.Add("RegOpCode");
	        }
	        if(!_column_list.ContainsKey("RegOpCode")) 
	        {
	            _column_list.Add("RegOpCode","核销员");
	        }		
	        if(!_list.ContainsKey("RegOpCode")) 
	        {
	            _list.Add("RegOpCode", new CTableColumn("RegOpCode","","VarChar",6)); 
	        }
			#endregion 核销员

			#region 核销员



	        _propertycollection.Add(new ParaProperty("RegOpName", ParameterDirection.Input, SqlDbType.VarChar));
	
	        if(!_arraylist.Contains("RegOpName")) 
	        {
	            _arraylist.Add("RegOpName");
	        }
	        if(!_column_list.ContainsKey("RegOpName")) 
	        {
	            _column_list.Add("RegOpName","核销员");
	        }		
	        if(!_list.ContainsKey("RegOpName")) 
	        {
	            _list.Add("RegOpName", new CTableColumn("RegOpName","","VarChar",7)); 
	        }
			#endregion 核销员

			#region 存在的核销单号



	        // ExisitNo is the only parameter in this class declared InputOutput, so its slot
	        // carries a value both in and back out of the call; the other seven are Input only.
	        _propertycollection.Add(new ParaProperty("ExisitNo", ParameterDirection.InputOutput, SqlDbType.VarChar));
	
	        if(!_arraylist.Contains("ExisitNo")) 
	        {
	            _arraylist.Add("ExisitNo");
	        }
	        if(!_column_list.ContainsKey("ExisitNo")) 
	        {
	            _column_list.Add("ExisitNo","存在的核销单号");
	        }		
	        if(!_list.ContainsKey("ExisitNo")) 
	        {
	            _list.Add("ExisitNo", new CTableColumn("ExisitNo","","VarChar",8)); 
	        }
			#endregion 存在的核销单号
        }
        
	    /// <summary>
	    /// Returns a new instance on each call, so the collections built in the constructor are not
	    /// shared between two calls to Instance().
	    /// </summary>
	    public static CPara_180034 Instance()
	    {
	        return new CPara_180034();
	    }
        private string _VerifyBillNo ="";		/// 核销单号
        private string _StartNum ="";		/// 尾数起始数字
        /// <summary>
        /// Default date string used when a caller never sets RegDate; it is the same default as
        /// AllotDate in CPara_180035.
        /// </summary>
        private string _RegDate ="1999-1-1";		/// 登记日期
        private string _RegOpCode ="";		/// 核销员
        private string _RegOpName ="";		/// 核销员
        private string _ExisitNo ="";		/// 存在的核销单号
        /// <summary>
        /// No initializer, so SaveType starts at 0.
        /// </summary>
        private int _SaveType ;		/// 类型


        #region 类型屬性

        /// <summary>
        /// Plain get/set over _SaveType with no validation; any int is accepted.
        /// </summary>
        public  int  SaveType
        {
            get
            {
                return _SaveType;
            }
            set
            {
                _SaveType=value;
            }
        }

        #endregion	

        #region 核销单号或单号开头屬性

        public  string  VerifyBillNo
        {
            get
            {
                return _VerifyBillNo;
            }
            set
            {
                _VerifyBillNo=value;
            }
        }

        #endregion	

        #region 尾数起始数字屬性

        public  string  StartNum
        {
            get
            {
                return _StartNum;
            }
            set
            {
                _StartNum=value;
            }
        }

        #endregion	

        #region 登记份数屬性

        /// <summary>
        /// Reads and writes _BillCount, the field declared at the bottom of the class; field order
        /// in C# does not affect this.
        /// </summary>
        public  int  BillCount
        {
            get
            {
                return _BillCount;
            }
            set
            {
                _BillCount=value;
            }
        }

        #endregion	

        #region 登记日期屬性

        /// <summary>
        /// Takes and returns the raw string; no parsing or date check happens here.
        /// </summary>
        public  string  RegDate
        {
            get
            {
                return _RegDate;
            }
            set
            {
                _RegDate=value;
            }
        }

        #endregion	

        #region 核销员屬性

        public  string  RegOpCode
        {
            get
            {
                return _RegOpCode;
            }
            set
            {
                _RegOpCode=value;
            }
        }

        #endregion	

        #region 核销员屬性

        public  string  RegOpName
        {
            get
            {
                return _RegOpName;
            }
            set
            {
                _RegOpName=value;
            }
        }

        #endregion	

        #region 存在的核销单号屬性

        /// <summary>
        /// Holds the value for the InputOutput ExisitNo parameter; it starts as an empty string.
        /// </summary>
        public  string  ExisitNo
        {
            get
            {
                return _ExisitNo;
            }
            set
            {
                _ExisitNo=value;
            }
        }

        #endregion	
        private int _BillCount ;		/// 登记份数
    }
	#endregion 180034 核销入库
	
	#region 180035 申领确认

    /// <summary>
    /// Parameter set for operation 180035, five Input parameters: an ID string, operator code and
    /// name, date, and the Customs value.
    /// </summary>
    public class CPara_180035 : CParaBase
    {
        private CPara_180035()
        {
	        _propertycollection = ParaPropertyCollection.Instance();
	        _qurycollection = CQueryParaCollection.Instance();
	        _list = new Hashtable();
	        _column_list = new Hashtable();
	        _arraylist = new ArrayList();		
			#region ID串



	        // VerifyBillIDList is a single VarChar carrying several IDs in one string; this class
	        // does not split or check it.
	        _propertycollection.Add(new ParaProperty("VerifyBillIDList", ParameterDirection.Input, SqlDbType.VarChar));
	
	        if(!_arraylist.Contains("VerifyBillIDList")) 
	        {
	            _arraylist.Add("VerifyBillIDList");
	        }
	        if(!_column_list.ContainsKey("VerifyBillIDList")) 
	        {
	            _column_list.Add("VerifyBillIDList","ID串");
	        }		
	        if(!_list.ContainsKey("VerifyBillIDList")) 
	        {
	            _list.Add("VerifyBillIDList", new CTableColumn("VerifyBillIDList","","VarChar",1)); 
	        }
			#endregion ID串

			#region 申领人



	        _propertycollection.Add(new ParaProperty("AllotOpCode", ParameterDirection.Input, SqlDbType.VarChar));
	
	        if(!_arraylist.Contains("AllotOpCode")) 
	        {
	            _arraylist.Add("AllotOpCode");
	        }
	        if(!_column_list.ContainsKey("AllotOpCode")) 
	        {
	            _column_list.Add("AllotOpCode","申领人");
	        }		
	        if(!_list.ContainsKey("AllotOpCode")) 
	        {
	            _list.Add("AllotOpCode", new CTableColumn("AllotOpCode","","VarChar",2)); 
	        }
			#endregion 申领人

			#region 申领人



	        _propertycollection.Add(new ParaProperty("AllotOpName", ParameterDirection.Input, SqlDbType.VarChar));
	
	        if(!_arraylist.Contains("AllotOpName")) 
	        {
	            _arraylist.Add("AllotOpName");
	        }
	        if(!_column_list.ContainsKey("AllotOpName")) 
	        {
	            _column_list.Add("AllotOpName","申领人");
	        }		
	        if(!_list.ContainsKey("AllotOpName")) 
	        {
	            _list.Add("AllotOpName", new CTableColumn("AllotOpName","","VarChar",3)); 
	        }
			#endregion 申领人

			#region 申领日期



	        // AllotDate follows the same pattern as RegDate in CPara_180034: DateTime on the
	        // database side, a string with default "1999-1-1" in the property.
	        _propertycollection.Add(new ParaProperty("AllotDate", ParameterDirection.Input, SqlDbType.DateTime));
	
	        if(!_arraylist.Contains("AllotDate")) 
	        {
	            _arraylist.Add("AllotDate");
	        }
	        if(!_column_list.ContainsKey("AllotDate")) 
	        {
	            _column_list.Add("AllotDate","申领日期");
	        }		
	        if(!_list.ContainsKey("AllotDate")) 
	        {
	            _list.Add("AllotDate", new CTableColumn("AllotDate","","DateTime",4)); 
	        }
			#endregion 申领日期

			#region 关区



	        // The same exact string is used in all four places
	        // below, so any change to it must be made in all of them together. It must also match
	        // what the caller looks up.
	        _propertycollection.Add(new ParaProperty("Customs", ParameterDirection.Input, SqlDbType.VarChar));
	
	        if(!_arraylist.Contains("Customs")) 
	        {
	            _arraylist.Add("Customs");
	        }
	        if(!_column_list.ContainsKey("Customs")) 
	        {
	            _column_list.Add("Customs","关区");
	        }		
	        if(!_list.ContainsKey("Customs")) 
	        {
	            _list.Add("Customs", new CTableColumn("Customs","","VarChar",5)); 
	        }
			#endregion 关区
        }
        
	    /// <summary>
	    /// Returns a new instance on each call, like CPara_180034.Instance().
	    /// </summary>
	    public static CPara_180035 Instance()
	    {
	        return new CPara_180035();
	    }
        private string _VerifyBillIDList ="";		/// ID串
        private string _AllotOpCode ="";		/// 申领人
        private string _AllotOpName ="";		/// 申领人
        /// <summary>
        /// Default used when AllotDate is never assigned.
        /// </summary>
        private string _AllotDate ="1999-1-1";		/// 申领日期
        private string _Customs ="";		/// 关区


        #region ID串屬性

        /// <summary>
        /// Plain pass-through to _VerifyBillIDList; the string is stored exactly as given.
        /// </summary>
        public  string  VerifyBillIDList
        {
            get
            {
                return _VerifyBillIDList;
            }
            set
            {
                _VerifyBillIDList=value;
            }
        }

        #endregion	

        #region 申领人屬性

        public  string  AllotOpCode
        {
            get
            {
                return _AllotOpCode;
            }
            set
            {
                _AllotOpCode=value;
            }
        }

        #endregion	

        #region 申领人屬性

        public  string  AllotOpName
        {
            get
            {
                return _AllotOpName;
            }
            set
            {
                _AllotOpName=value;
            }
        }

        #endregion	

        #region 申领日期屬性

        /// <summary>
        /// String in, string out; no conversion to DateTime happens here.
        /// </summary>
        public  string  AllotDate
        {
            get
            {
                return _AllotDate;
            }
            set
            {
                _AllotDate=value;
            }
        }

        #endregion	

        #region 关区屬性

        public  string  Customs
        {
            get
            {
                return _Customs;
            }
            set
            {
                _Customs=value;
            }
        }

        #endregion	
    }
	#endregion 180035 申领确认
	

	
	#region 180038 核销单对账查询

    /// <summary>
    /// Parameter set for operation 180038, with only two Input parameters: an operation type and an
    /// ID string.
    /// </summary>
    public class CPara_180038 : CParaBase
    {
        private CPara_180038()
        {
	        _propertycollection = ParaPropertyCollection.Instance();
	        _qurycollection = CQueryParaCollection.Instance();
	        _list = new Hashtable();
	        _column_list = new Hashtable();
	        _arraylist = new ArrayList();		
			#region 操作类型



	        // OperatorType is position 1 and VerifyIDList position 2, matching the registration
	        // order in this constructor.
	        _propertycollection.Add(new ParaProperty("OperatorType", ParameterDirection.Input, SqlDbType.Int));
	
	        if(!_arraylist.Contains("OperatorType")) 
	        {
	            _arraylist.Add("OperatorType");
	        }
	        if(!_column_list.ContainsKey("OperatorType")) 
	        {
	            _column_list.Add("OperatorType","操作类型");
	        }		
	        if(!_list.ContainsKey("OperatorType")) 
	        {
	            _list.Add("OperatorType", new CTableColumn("OperatorType","","Int",1)); 
	        }
			#endregion 操作类型

			#region ID串



	        _propertycollection.Add(new ParaProperty("VerifyIDList", ParameterDirection.Input, SqlDbType.VarChar));
	
	        if(!_arraylist.Contains("VerifyIDList")) 
	        {
	            _arraylist.Add("VerifyIDList");
	        }
	        if(!_column_list.ContainsKey("VerifyIDList")) 
	        {
	            _column_list.Add("VerifyIDList","ID串");
	        }		
	        if(!_list.ContainsKey("VerifyIDList")) 
	        {
	            _list.Add("VerifyIDList", new CTableColumn("VerifyIDList","","VarChar",2)); 
	        }
			#endregion ID串
        }
        
	    /// <summary>
	    /// Returns a new instance on each call, like the other two Instance methods.
	    /// </summary>
	    public static CPara_180038 Instance()
	    {
	        return new CPara_180038();
	    }
        private string _VerifyIDList ="";		/// ID串
        /// <summary>
        /// No initializer, so OperatorType is 0 until set.
        /// </summary>
        private int _OperatorType ;		/// 操作类型


        #region 操作类型屬性

        public  int  OperatorType
        {
            get
            {
                return _OperatorType;
            }
            set
            {
                _OperatorType=value;
            }
        }

        #endregion	

        #region ID串屬性

        /// <summary>
        /// Pass-through to _VerifyIDList, which starts as an empty string.
        /// </summary>
        public  string  VerifyIDList
        {
            get
            {
                return _VerifyIDList;
            }
            set
            {
                _VerifyIDList=value;
            }
        }

        #endregion	
	}

	#endregion 180038 核销单对账查询
}
