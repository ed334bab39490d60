/*
 * Carries a customer number and a change date as a two-entry parameter set. The private
 * constructor registers both names in the inherited collections in order, and Instance() hands out
 * a new object for the caller to fill.
 */
using System;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Data;
using System.Collections;

namespace PelteVio.Customer
{
    public class CPara_10119 : CParaBase
    {
        #region 成员变量
        private int _CustID;
        /// <summary>
        /// Stored as a string with the "1999-1-1" default while its entry is registered as
        /// SqlDbType.DateTime, so the date is handed over as text.
        /// </summary>
        private string _ChangeDate = "1999-1-1";
        #endregion

        #region 构造函数
        private CPara_10119()
        {
            _propertycollection = ParaPropertyCollection.Instance(); 
            _qurycollection =CQueryParaCollection.Instance(); 
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();  
			
			//CustID
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int)); 
			if (!_arraylist.Contains("CustID")) { _arraylist.Add("CustID"); }
			if (!_column_list.ContainsKey("CustID")) { _column_list.Add("CustID", "客户ID号");}
			// CustID is position 1 and ChangeDate position 2, matching their order in _arraylist.
			if (!_list.ContainsKey("CustID")) { _list.Add("CustID", new CTableColumn("CustID","","Int",1)); }
			
			//ChangeDate
			_propertycollection.Add(new ParaProperty("ChangeDate",ParameterDirection.Input,SqlDbType.DateTime)); 
			if (!_arraylist.Contains("ChangeDate")) { _arraylist.Add("ChangeDate"); }
			if (!_column_list.ContainsKey("ChangeDate")) { _column_list.Add("ChangeDate", "ChangeDate");}
			// The caption for ChangeDate is its own name, whereas CustID has a separate caption.
			if (!_list.ContainsKey("ChangeDate")) { _list.Add("ChangeDate", new CTableColumn("ChangeDate","","DateTime",2)); }
		}
        #endregion
		
		#region 公共函数
			/// <summary>
			/// Returns a fresh object each time, with CustID at 0 and ChangeDate at its default
			/// text.
			/// </summary>
			public static CPara_10119 Instance()
			{
				return new CPara_10119();
			}
		#endregion
		
		#region 属性公共函数
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }
        
        public string ChangeDate
        {
            get { return _ChangeDate; }
            set { _ChangeDate = value; }
        }
        #endregion
    }
}
