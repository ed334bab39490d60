/*
 * Describes a set of eighteen typed values, each held as a plain property and also registered by
 * name, so that generic code can map it to a SQL parameter and a display column. The private
 * constructor registers every name in the same steps. It adds a ParaProperty with Input direction
 * and its SqlDbType, appends the name to an ordered list, maps the name to a caption and maps it
 * to a CTableColumn carrying a type string and a position from 1 to 18. CUSTOPCODE alone is also
 * added to the query collection. Objects are obtained only through Instance, which runs this
 * registration each time.
 */
namespace PelteVio.Pay
{
	using System;
	using System.Data;
	using System.Collections;
    using EvlaRa.DataLib;


   /// <summary>
   /// The inherited collections are keyed by the string names registered in the constructor, not by
   /// the properties themselves, so a renamed property must have its strings renamed to match.
   /// </summary>
   public  class CPara_180180 : CParaBase
	{
		private int _BEGINPERIOD;
        public int BEGINPERIOD
		{
			get{return _BEGINPERIOD;}
			set{_BEGINPERIOD=value;}
		}
		private int _EndPeriod;
        public int EndPeriod
		{
			get{return _EndPeriod;}
			set{_EndPeriod=value;}
		}
		/// <summary>
		/// String fields start as an empty string rather than null, and the numeric fields start at
		/// zero, so an unassigned value reads as "" or 0.
		/// </summary>
		private string _WhereSql="";
        public string WhereSql
		{
			get{return _WhereSql;}
			set{_WhereSql=value;}
		}
		private string _OpCode="";
        public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}
		/// <summary>
		/// HASYF defaults to the character '0' and is registered below as SqlDbType.Char, so it
		/// holds one character, not a bool.
		/// </summary>
		private char _HASYF='0';
        public char HASYF
		{
			get{return _HASYF;}
			set{_HASYF=value;}
		}
		private int _ID;
        public int ID
		{
			get{return _ID;}
			set{_ID=value;}
		}
		private int _SIGN;
        public int SIGN
		{
			get{return _SIGN;}
			set{_SIGN=value;}
		}
		private int _CUSTID;
        public int CUSTID
		{
			get{return _CUSTID;}
			set{_CUSTID=value;}
		}
		private string _CUSTNAME="";
        public string CUSTNAME
		{
			get{return _CUSTNAME;}
			set{_CUSTNAME=value;}
		}
		private string _CUSTOPCODE="";
        public string CUSTOPCODE
		{
			get{return _CUSTOPCODE;}
			set{_CUSTOPCODE=value;}
		}
		private string _BEGINFX="";
        public string BEGINFX
		{
			get{return _BEGINFX;}
			set{_BEGINFX=value;}
		}
		private decimal _BEGINAMT;
        public decimal BEGINAMT
		{
			get{return _BEGINAMT;}
			set{_BEGINAMT=value;}
		}
		private decimal _DEBITAMT;
        public decimal DEBITAMT
		{
			get{return _DEBITAMT;}
			set{_DEBITAMT=value;}
		}
		private decimal _CREDITAMT;
        public decimal CREDITAMT
		{
			get{return _CREDITAMT;}
			set{_CREDITAMT=value;}
		}
		private decimal _LJDEBITAMT;
        public decimal LJDEBITAMT
		{
			get{return _LJDEBITAMT;}
			set{_LJDEBITAMT=value;}
		}
		private decimal _LJCREDITAMT;
        public decimal LJCREDITAMT
		{
			get{return _LJCREDITAMT;}
			set{_LJCREDITAMT=value;}
		}
		private string _ENDFX="";
        public string ENDFX
		{
			get{return _ENDFX;}
			set{_ENDFX=value;}
		}
		private decimal _ENDAMT;
        public decimal ENDAMT
		{
			get{return _ENDAMT;}
			set{_ENDAMT=value;}
		}

		/// <summary>
		/// Kept private so that Instance is the only way to create the object, which guarantees the
		/// registration below runs before any use.
		/// </summary>
		private CPara_180180()
		{
			// The property and query collections come from their own Instance factories, and the
			// Add calls on them below have no duplicate check, unlike the three collections
			// created next.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// These three are created new for each object, so what the constructor puts in them
			// belongs to this instance alone.
			_list = new Hashtable();
			_column_list= new Hashtable();
			_arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("BEGINPERIOD",ParameterDirection.Input,SqlDbType.Int));
			// Each Contains or ContainsKey check keeps a name from being added twice;
			// Hashtable.Add throws ArgumentException on an existing key, so without the guard a
			// repeated name would stop construction.
			if(!_arraylist.Contains("BEGINPERIOD"))
			{
				_arraylist.Add("BEGINPERIOD");
			}
			if(!_column_list.ContainsKey("BEGINPERIOD"))
			{
				// _column_list maps the name to the caption text used for display.
				_column_list.Add("BEGINPERIOD","开始期间");
			}
			if(!_list.ContainsKey("BEGINPERIOD"))
			{
				// The last CTableColumn argument is the position, rising by one per name in
				// declaration order, so BEGINPERIOD is 1, EndPeriod is 2 and ENDAMT is 18.
				_list.Add("BEGINPERIOD",new CTableColumn("BEGINPERIOD","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("EndPeriod",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EndPeriod"))
			{
				_arraylist.Add("EndPeriod");
			}
			if(!_column_list.ContainsKey("EndPeriod"))
			{
				_column_list.Add("EndPeriod","终止期间");
			}
			if(!_list.ContainsKey("EndPeriod"))
			{
				_list.Add("EndPeriod",new CTableColumn("EndPeriod","","Int",2));
			}
			// The SqlDbType given to ParaProperty and the type string given to CTableColumn are
			// written separately for each name and must agree, as VarChar does here.
			_propertycollection.Add(new ParaProperty("WhereSql",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("WhereSql"))
			{
				_arraylist.Add("WhereSql");
			}
			if(!_column_list.ContainsKey("WhereSql"))
			{
				_column_list.Add("WhereSql","条件");
			}
			if(!_list.ContainsKey("WhereSql"))
			{
				_list.Add("WhereSql",new CTableColumn("WhereSql","","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","查询人");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
			}
			// Registered as Char in both places, matching the char property.
			_propertycollection.Add(new ParaProperty("HASYF",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("HASYF"))
			{
				_arraylist.Add("HASYF");
			}
			if(!_column_list.ContainsKey("HASYF"))
			{
				_column_list.Add("HASYF","包含预付");
			}
			if(!_list.ContainsKey("HASYF"))
			{
				_list.Add("HASYF",new CTableColumn("HASYF","","Char",5));
			}
			// ID uses its own name as its caption.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",6));
			}

			_propertycollection.Add(new ParaProperty("SIGN",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SIGN"))
			{
				_arraylist.Add("SIGN");
			}
			if(!_column_list.ContainsKey("SIGN"))
			{
				_column_list.Add("SIGN","类型");
			}
			if(!_list.ContainsKey("SIGN"))
			{
				_list.Add("SIGN",new CTableColumn("SIGN","","Int",7));
			}

			_propertycollection.Add(new ParaProperty("CUSTID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CUSTID"))
			{
				_arraylist.Add("CUSTID");
			}
			if(!_column_list.ContainsKey("CUSTID"))
			{
				_column_list.Add("CUSTID","客户ID");
			}
			if(!_list.ContainsKey("CUSTID"))
			{
				_list.Add("CUSTID",new CTableColumn("CUSTID","","Int",8));
			}

			_propertycollection.Add(new ParaProperty("CUSTNAME",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CUSTNAME"))
			{
				_arraylist.Add("CUSTNAME");
			}
			if(!_column_list.ContainsKey("CUSTNAME"))
			{
				_column_list.Add("CUSTNAME","客户名称");
			}
			if(!_list.ContainsKey("CUSTNAME"))
			{
				_list.Add("CUSTNAME",new CTableColumn("CUSTNAME","","VarChar",9));
			}

			_propertycollection.Add(new ParaProperty("CUSTOPCODE",ParameterDirection.Input,SqlDbType.VarChar));
            // CUSTOPCODE is also registered in the query collection through
            // CQueryShowPara.Instance, built from a CTableColumn with the same arguments as the
            // one put into _list below. It is the only name with a non-empty second argument
            // ("DictUser"), so a change to one of these two calls needs the same change in the
            // other.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CUSTOPCODE", "DictUser", "VarChar", 10)));
			if(!_arraylist.Contains("CUSTOPCODE"))
			{
				_arraylist.Add("CUSTOPCODE");
			}
			if(!_column_list.ContainsKey("CUSTOPCODE"))
			{
				_column_list.Add("CUSTOPCODE","业务员");
			}
			if(!_list.ContainsKey("CUSTOPCODE"))
			{
				_list.Add("CUSTOPCODE",new CTableColumn("CUSTOPCODE","DictUser","VarChar",10));
			}

			// BEGINFX and ENDFX are registered as VarChar strings, while the amounts beside them
			// are Decimal.
			_propertycollection.Add(new ParaProperty("BEGINFX",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BEGINFX"))
			{
				_arraylist.Add("BEGINFX");
			}
			if(!_column_list.ContainsKey("BEGINFX"))
			{
				_column_list.Add("BEGINFX","期初方向");
			}
			if(!_list.ContainsKey("BEGINFX"))
			{
				_list.Add("BEGINFX",new CTableColumn("BEGINFX","","VarChar",11));
			}

			// From BEGINAMT through ENDAMT the positions continue 12 to 18, following the order in
			// which the properties are declared above.
			_propertycollection.Add(new ParaProperty("BEGINAMT",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BEGINAMT"))
			{
				_arraylist.Add("BEGINAMT");
			}
			if(!_column_list.ContainsKey("BEGINAMT"))
			{
				_column_list.Add("BEGINAMT","期初余额");
			}
			if(!_list.ContainsKey("BEGINAMT"))
			{
				_list.Add("BEGINAMT",new CTableColumn("BEGINAMT","","Decimal",12));
			}

			_propertycollection.Add(new ParaProperty("DEBITAMT",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("DEBITAMT"))
			{
				_arraylist.Add("DEBITAMT");
			}
			if(!_column_list.ContainsKey("DEBITAMT"))
			{
				_column_list.Add("DEBITAMT","本期借方");
			}
			if(!_list.ContainsKey("DEBITAMT"))
			{
				_list.Add("DEBITAMT",new CTableColumn("DEBITAMT","","Decimal",13));
			}

			_propertycollection.Add(new ParaProperty("CREDITAMT",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("CREDITAMT"))
			{
				_arraylist.Add("CREDITAMT");
			}
			if(!_column_list.ContainsKey("CREDITAMT"))
			{
				_column_list.Add("CREDITAMT","本期贷方");
			}
			if(!_list.ContainsKey("CREDITAMT"))
			{
				_list.Add("CREDITAMT",new CTableColumn("CREDITAMT","","Decimal",14));
			}

			_propertycollection.Add(new ParaProperty("LJDEBITAMT",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("LJDEBITAMT"))
			{
				_arraylist.Add("LJDEBITAMT");
			}
			if(!_column_list.ContainsKey("LJDEBITAMT"))
			{
				_column_list.Add("LJDEBITAMT","本年借方累计");
			}
			if(!_list.ContainsKey("LJDEBITAMT"))
			{
				_list.Add("LJDEBITAMT",new CTableColumn("LJDEBITAMT","","Decimal",15));
			}

			_propertycollection.Add(new ParaProperty("LJCREDITAMT",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("LJCREDITAMT"))
			{
				_arraylist.Add("LJCREDITAMT");
			}
			if(!_column_list.ContainsKey("LJCREDITAMT"))
			{
				_column_list.Add("LJCREDITAMT","本年贷方累计");
			}
			if(!_list.ContainsKey("LJCREDITAMT"))
			{
				_list.Add("LJCREDITAMT",new CTableColumn("LJCREDITAMT","","Decimal",16));
			}

			_propertycollection.Add(new ParaProperty("ENDFX",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ENDFX"))
			{
				_arraylist.Add("ENDFX");
			}
			if(!_column_list.ContainsKey("ENDFX"))
			{
				_column_list.Add("ENDFX","期末方向");
			}
			if(!_list.ContainsKey("ENDFX"))
			{
				_list.Add("ENDFX",new CTableColumn("ENDFX","","VarChar",17));
			}

			// ENDAMT is the last name registered and takes the highest position, 18.
			_propertycollection.Add(new ParaProperty("ENDAMT",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("ENDAMT"))
			{
				_arraylist.Add("ENDAMT");
			}
			if(!_column_list.ContainsKey("ENDAMT"))
			{
				_column_list.Add("ENDAMT","期末余额");
			}
			if(!_list.ContainsKey("ENDAMT"))
			{
				_list.Add("ENDAMT",new CTableColumn("ENDAMT","","Decimal",18));
			}

		}
		/// <summary>
		/// Returns a new object on every call, so callers never share property values, and the
		/// constructor registers all eighteen names again for each one.
		/// </summary>
		public static CPara_180180 Instance()
		{
			return new CPara_180180();
		}


	}
}
