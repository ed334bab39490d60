/*
 * Declares three integer input parameters for a database call built on CParaBase: CarryDetailID,
 * OutStoreProductID and DeleteType. The private constructor registers each one in four places, in
 * the same order. It adds a ParaProperty with direction and SqlDbType, the name to _arraylist, a
 * Chinese label to _column_list and a CTableColumn to _list, numbered 1 to 3. The public
 * properties hold the values, and each is 0 until set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Carry
{
    public class CPara_130014 : CParaBase
    {
        int _CarryDetailID;
        public int CarryDetailID
        {
            get { return _CarryDetailID; }
            set { _CarryDetailID = value; }
        }
        int _OutStoreProductID;
        public int OutStoreProductID
        {
            get { return _OutStoreProductID; }
            set { _OutStoreProductID = value; }
        }
        int _DeleteType;
        public int DeleteType
        {
            get { return _DeleteType; }
            set { _DeleteType = value; }
        }
        private CPara_130014()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _propertycollection.Add(new ParaProperty("CarryDetailID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            // The Contains guards skip a name that is already present. The collections were
            // created just above, so the guards only matter if a name were registered twice, where
            // Hashtable.Add would throw an ArgumentException.
            if (!_arraylist.Contains("CarryDetailID")) { _arraylist.Add("CarryDetailID")  ; }
            if (!_column_list.ContainsKey("CarryDetailID")) {_column_list.Add("CarryDetailID", "出运单据ID"); }
            if (!_list.ContainsKey("CarryDetailID")) { _list.Add("CarryDetailID", new CTableColumn("CarryDetailID", "", "Int", 1)); }
            _propertycollection.Add(new ParaProperty("OutStoreProductID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("OutStoreProductID")) { _arraylist.Add("OutStoreProductID")  ; }
            if (!_column_list.ContainsKey("OutStoreProductID")) {_column_list.Add("OutStoreProductID", "出库商品ID"); }
            // The last CTableColumn argument follows registration order: 2 here, after
            // CarryDetailID's 1. A parameter added later would take 4.
            if (!_list.ContainsKey("OutStoreProductID")) { _list.Add("OutStoreProductID", new CTableColumn("OutStoreProductID", "", "Int", 2)); }
            _propertycollection.Add(new ParaProperty("DeleteType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("DeleteType")) { _arraylist.Add("DeleteType")  ; }
            if (!_column_list.ContainsKey("DeleteType")) {_column_list.Add("DeleteType", "删除类型"); }
            if (!_list.ContainsKey("DeleteType")) { _list.Add("DeleteType", new CTableColumn("DeleteType", "", "Int", 3)); }
        }
        /// <summary>
        /// Returns a new object on every call rather than a shared one, so values set on one result
        /// do not show up on another.
        /// </summary>
        public static CPara_130014 Instance()
        {
            return new CPara_130014();
        }
    }
}
