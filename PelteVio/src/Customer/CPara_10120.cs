/*
 * Carries a customer number and a change value, both as integers, in a two-entry parameter set.
 * Both entries are registered as SqlDbType.Int in the private constructor, and Instance() returns
 * a new object for each caller.
 */
using System;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Data;
using System.Collections;

namespace PelteVio.Customer
{
    public class CPara_10120 : CParaBase
    {
        #region 成员变量
        private int _CustID;
        /// <summary>
        /// ChangeDate is an int here and defaults to 0, unlike a date string; its entry is
        /// registered as Int to match.
        /// </summary>
        private int _ChangeDate;
        #endregion

        #region 构造函数
        private CPara_10120()
        {
            _propertycollection = ParaPropertyCollection.Instance(); 
            _qurycollection =CQueryParaCollection.Instance(); 
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();  
			
			//CustID
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int)); 
			if (!_arraylist.Contains("CustID")) { _arraylist.Add("CustID"); }
			if (!_column_list.ContainsKey("CustID")) { _column_list.Add("CustID", "客户号");}
			// Positions follow registration order: CustID is 1 and ChangeDate is 2.
			if (!_list.ContainsKey("CustID")) { _list.Add("CustID", new CTableColumn("CustID","","Int",1)); }
			
			//ChangeDate
			_propertycollection.Add(new ParaProperty("ChangeDate",ParameterDirection.Input,SqlDbType.Int)); 
			if (!_arraylist.Contains("ChangeDate")) { _arraylist.Add("ChangeDate"); }
			if (!_column_list.ContainsKey("ChangeDate")) { _column_list.Add("ChangeDate", "转换时间");}
			// Both entries use the "Int" type text, in step with their SqlDbType.Int
			// registrations.
			if (!_list.ContainsKey("ChangeDate")) { _list.Add("ChangeDate", new CTableColumn("ChangeDate","","Int",2)); }
		}
        #endregion
		
		#region 公共函数
			/// <summary>
			/// Builds a new object on every call, so the two values are never shared between
			/// callers.
			/// </summary>
			public static CPara_10120 Instance()
			{
				return new CPara_10120();
			}
		#endregion
		
		#region 属性公共函数
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }
        
        public int ChangeDate
        {
            get { return _ChangeDate; }
            set { _ChangeDate = value; }
        }
        #endregion
    }
}
