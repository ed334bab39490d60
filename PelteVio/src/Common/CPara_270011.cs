/*
 * Describes the seven columns of table CT_Def_270011 for a parameter object built on CParaBase,
 * and carries one input value, ProfitKind. Instance() constructs a fresh object whose constructor
 * fills new hashtables and a new ArrayList with the column metadata. ProfitKind is the only column
 * registered with ParameterDirection.Input, and it is also the only column with a backing field
 * and property, so it is the one value a caller sets. The other six columns are registered as
 * ReturnValue.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
	/// <summary>
	/// 投资项目利润明细表(表：CT_Def_270011)
	/// </summary>
    public class CPara_270011 : CParaBase
    {
        #region private members
        /// <summary>
        /// Holds the value for the ProfitKind input column; it is 0 until the property is set.
        /// </summary>
        private int _ProfitKind;
        #endregion
        #region Property
        public int ProfitKind
        {
            get
            {
                return _ProfitKind;
            }
            set
            {
                _ProfitKind = value;
            }
        }
        #endregion
        /// <summary>
        /// The position passed to each CTableColumn follows registration order, from ProfitKind at
        /// 1 through IsProduct at 7, and _arraylist receives the names in the same order.
        /// </summary>
        private CPara_270011()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // ProfitKind is registered as Input with SqlDbType.Int, which matches the int type of
            // the property that holds its value.
            _propertycollection.Add(new ParaProperty("ProfitKind", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ProfitKind")) 
            { 
                _arraylist.Add("ProfitKind");
            }
            if (!_column_list.ContainsKey("ProfitKind"))
            {
                // The label stored for ProfitKind is an empty string, as it is for ProfitDetailID
                // and IsProduct, so a lookup of these names in _column_list yields "" rather than
                // a caption.
                _column_list.Add("ProfitKind", "");
            }
            if (!_list.ContainsKey("ProfitKind"))
            {
                _list.Add("ProfitKind", new CTableColumn("ProfitKind", "", "Int", 1));
            }
            // From here on every column is registered as ReturnValue and has no matching property
            // on this class.
            _propertycollection.Add(new ParaProperty("ProfitDetailID", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ProfitDetailID")) 
            { 
                _arraylist.Add("ProfitDetailID");
            }
            if (!_column_list.ContainsKey("ProfitDetailID"))
            {
                _column_list.Add("ProfitDetailID", "");
            }
            if (!_list.ContainsKey("ProfitDetailID"))
            {
                _list.Add("ProfitDetailID", new CTableColumn("ProfitDetailID", "", "Int", 2));
            }
            _propertycollection.Add(new ParaProperty("InterFaceID", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("InterFaceID")) 
            { 
                _arraylist.Add("InterFaceID");
            }
            if (!_column_list.ContainsKey("InterFaceID"))
            {
                _column_list.Add("InterFaceID", "功能接口ID");
            }
            if (!_list.ContainsKey("InterFaceID"))
            {
                _list.Add("InterFaceID", new CTableColumn("InterFaceID", "", "Int", 3));
            }
            _propertycollection.Add(new ParaProperty("InterFaceDesc", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("InterFaceDesc")) 
            { 
                _arraylist.Add("InterFaceDesc");
            }
            if (!_column_list.ContainsKey("InterFaceDesc"))
            {
                _column_list.Add("InterFaceDesc", "接口描述");
            }
            if (!_list.ContainsKey("InterFaceDesc"))
            {
                _list.Add("InterFaceDesc", new CTableColumn("InterFaceDesc", "", "VarChar", 4));
            }
            // Status and IsProduct use SqlDbType.Char and are recorded as "Char" in their
            // CTableColumn entries.
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("Status")) 
            { 
                _arraylist.Add("Status");
            }
            if (!_column_list.ContainsKey("Status"))
            {
                _column_list.Add("Status", "状态");
            }
            if (!_list.ContainsKey("Status"))
            {
                _list.Add("Status", new CTableColumn("Status", "", "Char", 5));
            }
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) 
            { 
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID", "排序ID");
            }
            if (!_list.ContainsKey("SortID"))
            {
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 6));
            }
            _propertycollection.Add(new ParaProperty("IsProduct", ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("IsProduct")) 
            { 
                _arraylist.Add("IsProduct");
            }
            if (!_column_list.ContainsKey("IsProduct"))
            {
                _column_list.Add("IsProduct", "");
            }
            if (!_list.ContainsKey("IsProduct"))
            {
                _list.Add("IsProduct", new CTableColumn("IsProduct", "", "Char", 7));
            }
        }
        
        ///<summary>
        /// Instantiate Class
        ///</summary>	
        public static CPara_270011 Instance()
        {
            // Each call returns a separate object with its own column tables and a ProfitKind of
            // 0.
            return new CPara_270011();
        }	
    }
}
