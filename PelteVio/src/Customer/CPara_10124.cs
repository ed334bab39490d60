/*
 * Carries a customer number and a parent number as a two-entry integer parameter set. The private
 * constructor registers both as Int inputs in the inherited collections, and Instance() returns a
 * new object for the caller to fill.
 */
using System;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Data;
using System.Collections;

namespace PelteVio.Customer
{
    public class CPara_10124 : CParaBase
    {
        #region 成员变量
        private int _CustID;
        /// <summary>
        /// Both fields are ints that default to 0 when not set.
        /// </summary>
        private int _ParentID;
        #endregion

        #region 构造函数
        private CPara_10124()
        {
            _propertycollection = ParaPropertyCollection.Instance(); 
            _qurycollection =CQueryParaCollection.Instance(); 
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();  
			
			//CustID
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int)); 
			if (!_arraylist.Contains("CustID")) { _arraylist.Add("CustID"); }
			if (!_column_list.ContainsKey("CustID")) { _column_list.Add("CustID", "工作用住顾要点返产复具早市");}
			// CustID takes position 1 and ParentID position 2, matching their order in _arraylist.
			if (!_list.ContainsKey("CustID")) { _list.Add("CustID", new CTableColumn("CustID","","Int",1)); }
			
			//ParentID
			_propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int)); 
			if (!_arraylist.Contains("ParentID")) { _arraylist.Add("ParentID"); }
			if (!_column_list.ContainsKey("ParentID")) { _column_list.Add("ParentID", "入电论达素技值由属己率");}
			if (!_list.ContainsKey("ParentID")) { _list.Add("ParentID", new CTableColumn("ParentID","","Int",2)); }
		}
        #endregion
		
		#region 公共函数
			/// <summary>
			/// Builds a new object on every call rather than reusing one.
			/// </summary>
			public static CPara_10124 Instance()
			{
				return new CPara_10124();
			}
		#endregion
		
		#region 属性公共函数
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }
        
        /// <summary>
        /// Stores any int given, with no check against CustID.
        /// </summary>
        public int ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }
        #endregion
    }
}
