/*
 * Stores the filter values for one statistics query and records metadata for its ten columns in
 * collections inherited from the base class. Four string properties back the Input columns. The
 * private constructor walks the columns in a fixed order and, for each one, adds a typed
 * ParaProperty, an entry in the order list, a caption and a CTableColumn. Only CustType names a
 * dictionary source, so it is the one entry placed in _qurycollection; the fifth column, Country,
 * has an empty source and is left out. Objects come only from Instance, which creates a new one
 * per call.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Customer
{

//*************************************
// 当前时间：  2006-7-7 09:15:22 
// 说明：Customer.ExistCust  CPara_stat10005
//*************************************
	/// <summary>
	/// 实体类CPara_stat10005 用于Customer.ExistCust 。
    /// 数据来自于表：stat_ExistCustNum,stat_ExistCustSumMoney
	/// </summary>
	public class CPara_stat10005 : EvlaRa.DataLib.CParaBase
	{
        /// <summary>
        /// Starts empty rather than null, so reading it before assignment gives "" and never a null
        /// reference.
        /// </summary>
        private string _OpCodes = "";

		/// <summary>
		/// 当前字段值
		/// </summary>
		public string OpCodes 
		{
			get {return _OpCodes;}
			set {_OpCodes = value;}
		}

		/// <summary>
		/// A string property paired with a DateTime parameter, so any text stored here is not
		/// checked as a date by this class. With both bounds defaulting to "1999-1-1", an unset
		/// range has identical begin and end.
		/// </summary>
		private string _CreateDateBegin = "1999-1-1";

		/// <summary>
		/// 当前字段值
		/// </summary>
		public string CreateDateBegin 
		{
			get {return _CreateDateBegin;}
			set {_CreateDateBegin = value;}
		}

		private string _CreateDateEnd = "1999-1-1";

		/// <summary>
		/// 当前字段值
		/// </summary>
		public string CreateDateEnd 
		{
			get {return _CreateDateEnd;}
			set {_CreateDateEnd = value;}
		}

		private string _CustType = "";

		/// <summary>
		/// 当前字段值
		/// </summary>
		public string CustType 
		{
			get {return _CustType;}
			set {_CustType = value;}
		}

        /// <summary>
        /// Private, so code outside the class goes through Instance. Every collection must exist
        /// before the registration blocks run, because each block writes to several of them.
        /// </summary>
        private CPara_stat10005()
        {
            //只Property，自动加载表和字段名称。
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            //取值集合
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            //是否显示(发送部件页)
            _list = new System.Collections.Hashtable();
            //是否显示(接受部件页)
            _column_list = new System.Collections.Hashtable();
            //本类字段顺序
            _arraylist = new System.Collections.ArrayList();
            // Every column repeats the same four steps in the same order. The last argument of
            // CTableColumn always equals the column's position in _arraylist: OpCodes 0,
            // CreateDateBegin 1, up to SumMoneyRMB 9. A new column added in the middle needs the
            // later indexes shifted by one.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCodes",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // ArrayList.Contains compares with Equals, so a repeated name keeps its first position
            // instead of appearing twice in the order list.
            if (!_arraylist.Contains("OpCodes")) 
            {
                _arraylist.Add("OpCodes");
            }
            // Guarded because Hashtable.Add throws on a key that is already present. On this fresh
            // table the check always passes.
            if(!_column_list.ContainsKey("OpCodes"))
            {
                _column_list.Add("OpCodes", "操作员");
            }
            if(!_list.ContainsKey("OpCodes"))
            {
                _list.Add("OpCodes", new  EvlaRa.DataLib.CTableColumn("OpCodes","", "VarChar",0));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateDateBegin",System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("CreateDateBegin")) 
            {
                _arraylist.Add("CreateDateBegin");
            }
            if(!_column_list.ContainsKey("CreateDateBegin"))
            {
                _column_list.Add("CreateDateBegin", "建立时间");
            }
            if(!_list.ContainsKey("CreateDateBegin"))
            {
                _list.Add("CreateDateBegin", new  EvlaRa.DataLib.CTableColumn("CreateDateBegin","", "DateTime",1));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateDateEnd",System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("CreateDateEnd")) 
            {
                _arraylist.Add("CreateDateEnd");
            }
            if(!_column_list.ContainsKey("CreateDateEnd"))
            {
                _column_list.Add("CreateDateEnd", "至");
            }
            if(!_list.ContainsKey("CreateDateEnd"))
            {
                _list.Add("CreateDateEnd", new  EvlaRa.DataLib.CTableColumn("CreateDateEnd","", "DateTime",2));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustType",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // CustType is the only column in this class paired with a dictionary source
            // ("DictCustType"). It is therefore the only one wrapped in a CQueryShowPara for
            // _qurycollection. The CTableColumn put into _list below is a separate object built
            // with the same arguments.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CustType","DictCustType", "VarChar",3)));
            if (!_arraylist.Contains("CustType")) 
            {
                _arraylist.Add("CustType");
            }
            if(!_column_list.ContainsKey("CustType"))
            {
                _column_list.Add("CustType", "客户类型");
            }
            if(!_list.ContainsKey("CustType"))
            {
                _list.Add("CustType", new  EvlaRa.DataLib.CTableColumn("CustType","DictCustType", "VarChar",3));
            }

            // Country is a ReturnValue column at index 4 with an empty source. Unlike a
            // dictionary-backed column, it gets no _qurycollection entry, and there is no property
            // for it on this class.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Country",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Country")) 
            {
                _arraylist.Add("Country");
            }
            if(!_column_list.ContainsKey("Country"))
            {
                _column_list.Add("Country", "国家/地区");
            }
            if(!_list.ContainsKey("Country"))
            {
                _list.Add("Country", new  EvlaRa.DataLib.CTableColumn("Country","", "VarChar",4));
            }

            // CustNum and SignNum are declared Int; NumPercent, SumMoney and SumMoneyRMB are
            // Decimal. The type text passed to each CTableColumn repeats the same SqlDbType name.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustNum",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("CustNum")) 
            {
                _arraylist.Add("CustNum");
            }
            if(!_column_list.ContainsKey("CustNum"))
            {
                _column_list.Add("CustNum", "客户数量");
            }
            if(!_list.ContainsKey("CustNum"))
            {
                _list.Add("CustNum", new  EvlaRa.DataLib.CTableColumn("CustNum","", "Int",5));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NumPercent",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("NumPercent")) 
            {
                _arraylist.Add("NumPercent");
            }
            if(!_column_list.ContainsKey("NumPercent"))
            {
                _column_list.Add("NumPercent", "比例(%)");
            }
            if(!_list.ContainsKey("NumPercent"))
            {
                _list.Add("NumPercent", new  EvlaRa.DataLib.CTableColumn("NumPercent","", "Decimal",6));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignNum",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SignNum")) 
            {
                _arraylist.Add("SignNum");
            }
            if(!_column_list.ContainsKey("SignNum"))
            {
                _column_list.Add("SignNum", "已签约客户数");
            }
            if(!_list.ContainsKey("SignNum"))
            {
                _list.Add("SignNum", new  EvlaRa.DataLib.CTableColumn("SignNum","", "Int",7));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SumMoney",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("SumMoney")) 
            {
                _arraylist.Add("SumMoney");
            }
            if(!_column_list.ContainsKey("SumMoney"))
            {
                _column_list.Add("SumMoney", "金额");
            }
            if(!_list.ContainsKey("SumMoney"))
            {
                _list.Add("SumMoney", new  EvlaRa.DataLib.CTableColumn("SumMoney","", "Decimal",8));
            }

            // SumMoneyRMB is the final block at index 9. A column appended after it would take
            // index 10 to keep index and list position equal.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SumMoneyRMB",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("SumMoneyRMB")) 
            {
                _arraylist.Add("SumMoneyRMB");
            }
            if(!_column_list.ContainsKey("SumMoneyRMB"))
            {
                _column_list.Add("SumMoneyRMB", "折人民币金额");
            }
            if(!_list.ContainsKey("SumMoneyRMB"))
            {
                _list.Add("SumMoneyRMB", new  EvlaRa.DataLib.CTableColumn("SumMoneyRMB","", "Decimal",9));
            }
		}

        /// <summary>
        /// Each call builds a separate object, so filter values set on one instance do not appear
        /// on another.
        /// </summary>
        public static CPara_stat10005 Instance() {
            return(new CPara_stat10005());
        }
	}

}
