/*
 * Carries a customer number and six day-count values as a seven-entry integer parameter set. The
 * private constructor registers each name in order in the inherited collections. DelayDate is the
 * only entry registered with ParameterDirection.InputOutput; every other entry is an input.
 * Callers obtain a fresh object through Instance(), set the properties, and pass it on.
 */
using System;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Data;
using System.Collections;

namespace PelteVio.Customer
{
    public class CPara_10123 : CParaBase
    {
        #region 成员变量
        private int _CustID;
        /// <summary>
        /// All seven fields are ints that default to 0 when left unset.
        /// </summary>
        private int _DelayDate;
        private int _NoDays;
        private int _NoRecInteval;
        private int _NoSendInteval;
        private int _NoContractDays;
        private int _NoEditDays;
        #endregion

        #region 构造函数
        private CPara_10123()
        {
            _propertycollection = ParaPropertyCollection.Instance(); 
            _qurycollection =CQueryParaCollection.Instance(); 
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();  
			
			//CustID
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int)); 
			if (!_arraylist.Contains("CustID")) { _arraylist.Add("CustID"); }
			if (!_column_list.ContainsKey("CustID")) { _column_list.Add("CustID", "客户编号");}
			// Positions follow registration order: CustID is 1, DelayDate 2, and so on up to
			// NoEditDays at 7.
			if (!_list.ContainsKey("CustID")) { _list.Add("CustID", new CTableColumn("CustID","","Int",1)); }
			
			//DelayDate
			_propertycollection.Add(new ParaProperty("DelayDate",ParameterDirection.InputOutput,SqlDbType.Int)); 
			// Unlike the other six entries, DelayDate is registered as InputOutput, so its
			// ParaProperty marks a value that can both be sent and come back. Whether the returned
			// value reaches the DelayDate property depends on the code that consumes the entry.
			if (!_arraylist.Contains("DelayDate")) { _arraylist.Add("DelayDate"); }
			if (!_column_list.ContainsKey("DelayDate")) { _column_list.Add("DelayDate", "最后联系时间");}
			if (!_list.ContainsKey("DelayDate")) { _list.Add("DelayDate", new CTableColumn("DelayDate","","Int",2)); }
			
			//NoDays
			_propertycollection.Add(new ParaProperty("NoDays",ParameterDirection.Input,SqlDbType.Int)); 
			if (!_arraylist.Contains("NoDays")) { _arraylist.Add("NoDays"); }
			if (!_column_list.ContainsKey("NoDays")) { _column_list.Add("NoDays", "未联系时间");}
			// NoDays, NoRecInteval and NoSendInteval are plain Int inputs at positions 3, 4 and 5.
			if (!_list.ContainsKey("NoDays")) { _list.Add("NoDays", new CTableColumn("NoDays","","Int",3)); }
			
			//NoRecInteval
			_propertycollection.Add(new ParaProperty("NoRecInteval",ParameterDirection.Input,SqlDbType.Int)); 
			if (!_arraylist.Contains("NoRecInteval")) { _arraylist.Add("NoRecInteval"); }
			if (!_column_list.ContainsKey("NoRecInteval")) { _column_list.Add("NoRecInteval", "未收到邮件时间");}
			if (!_list.ContainsKey("NoRecInteval")) { _list.Add("NoRecInteval", new CTableColumn("NoRecInteval","","Int",4)); }
			
			//NoSendInteval
			_propertycollection.Add(new ParaProperty("NoSendInteval",ParameterDirection.Input,SqlDbType.Int)); 
			if (!_arraylist.Contains("NoSendInteval")) { _arraylist.Add("NoSendInteval"); }
			if (!_column_list.ContainsKey("NoSendInteval")) { _column_list.Add("NoSendInteval", "未发出邮件时间");}
			if (!_list.ContainsKey("NoSendInteval")) { _list.Add("NoSendInteval", new CTableColumn("NoSendInteval","","Int",5)); }
			
			//NoContractDays
			_propertycollection.Add(new ParaProperty("NoContractDays",ParameterDirection.Input,SqlDbType.Int)); 
			if (!_arraylist.Contains("NoContractDays")) { _arraylist.Add("NoContractDays"); }
			if (!_column_list.ContainsKey("NoContractDays")) { _column_list.Add("NoContractDays", "未签约天数");}
			if (!_list.ContainsKey("NoContractDays")) { _list.Add("NoContractDays", new CTableColumn("NoContractDays","","Int",6)); }
			
			//NoEditDays
			_propertycollection.Add(new ParaProperty("NoEditDays",ParameterDirection.Input,SqlDbType.Int)); 
			if (!_arraylist.Contains("NoEditDays")) { _arraylist.Add("NoEditDays"); }
			if (!_column_list.ContainsKey("NoEditDays")) { _column_list.Add("NoEditDays", "未编辑天数");}
			// Last registration, leaving seven names in _arraylist in the same order as positions
			// 1 to 7.
			if (!_list.ContainsKey("NoEditDays")) { _list.Add("NoEditDays", new CTableColumn("NoEditDays","","Int",7)); }
		}
        #endregion
		
		#region 公共函数
			/// <summary>
			/// Returns a new object each call, so an InputOutput value left on one instance never
			/// carries over to another.
			/// </summary>
			public static CPara_10123 Instance()
			{
				return new CPara_10123();
			}
		#endregion
		
		#region 属性公共函数
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }
        
        /// <summary>
        /// A plain field with no link of its own to the InputOutput registration; the match is only
        /// through the shared name "DelayDate".
        /// </summary>
        public int DelayDate
        {
            get { return _DelayDate; }
            set { _DelayDate = value; }
        }
        
        public int NoDays
        {
            get { return _NoDays; }
            set { _NoDays = value; }
        }
        
        public int NoRecInteval
        {
            get { return _NoRecInteval; }
            set { _NoRecInteval = value; }
        }
        
        public int NoSendInteval
        {
            get { return _NoSendInteval; }
            set { _NoSendInteval = value; }
        }
        
        public int NoContractDays
        {
            get { return _NoContractDays; }
            set { _NoContractDays = value; }
        }
        
        /// <summary>
        /// Accepts any int, including negatives, without checking.
        /// </summary>
        public int NoEditDays
        {
            get { return _NoEditDays; }
            set { _NoEditDays = value; }
        }
        #endregion
    }
}
