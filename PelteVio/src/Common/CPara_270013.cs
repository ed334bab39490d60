/*
 * Describes the seven columns of table CT_Def_270013 for a parameter object built on CParaBase,
 * and carries the two input values, ProfitKind and IsSummary. Instance() builds a fresh object
 * whose constructor fills new collections with each column's ParaProperty, ordered name, label and
 * CTableColumn. The two input columns are the only ones with fields and properties. TypeID,
 * TypeName, Status, SortID and IsCalcProduct are registered as ReturnValue and hold no value in
 * this class.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
	/// <summary>
	/// 利润测算类型(表：CT_Def_270013)
	/// </summary>
    public class CPara_270013 : CParaBase
    {
        #region private members
        /// <summary>
        /// Holds the value for the ProfitKind input, which is 0 on a new object.
        /// </summary>
        private int _ProfitKind;
        /// <summary>
        /// Starts as '0' rather than '\0', so IsSummary carries the character '0' in its Char
        /// column unless a caller sets another character.
        /// </summary>
        private char _IsSummary = '0';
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
        /// <summary>
        /// The setter accepts any char; nothing here limits it to particular flag values.
        /// </summary>
        public char IsSummary
        {
            get
            {
                return _IsSummary;
            }
            set
            {
                _IsSummary = value;
            }
        }
        #endregion
        /// <summary>
        /// Registration order sets both the _arraylist order and the CTableColumn positions, which
        /// run from 1 for ProfitKind to 7 for IsCalcProduct.
        /// </summary>
        private CPara_270013()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The two Input registrations come first, and they match the two properties above in
            // name and in SqlDbType.
            _propertycollection.Add(new ParaProperty("ProfitKind", ParameterDirection.Input, System.Data.SqlDbType.Int));
            // The guards only stop a repeated name from being added; with a fresh ArrayList and
            // distinct names, every add goes through.
            if (!_arraylist.Contains("ProfitKind")) 
            { 
                _arraylist.Add("ProfitKind");
            }
            if (!_column_list.ContainsKey("ProfitKind"))
            {
                _column_list.Add("ProfitKind", "利润测算类型");
            }
            if (!_list.ContainsKey("ProfitKind"))
            {
                _list.Add("ProfitKind", new CTableColumn("ProfitKind", "", "Int", 1));
            }
            // IsSummary is registered as SqlDbType.Char and recorded as "Char" in its
            // CTableColumn, in line with its char property.
            _propertycollection.Add(new ParaProperty("IsSummary", ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("IsSummary")) 
            { 
                _arraylist.Add("IsSummary");
            }
            if (!_column_list.ContainsKey("IsSummary"))
            {
                _column_list.Add("IsSummary", "是否合计项");
            }
            if (!_list.ContainsKey("IsSummary"))
            {
                _list.Add("IsSummary", new CTableColumn("IsSummary", "", "Char", 2));
            }
            // From here on each column is ReturnValue and has no property on this class.
            _propertycollection.Add(new ParaProperty("TypeID", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("TypeID")) 
            { 
                _arraylist.Add("TypeID");
            }
            if (!_column_list.ContainsKey("TypeID"))
            {
                _column_list.Add("TypeID", "ID");
            }
            if (!_list.ContainsKey("TypeID"))
            {
                _list.Add("TypeID", new CTableColumn("TypeID", "", "Int", 3));
            }
            _propertycollection.Add(new ParaProperty("TypeName", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("TypeName")) 
            { 
                _arraylist.Add("TypeName");
            }
            if (!_column_list.ContainsKey("TypeName"))
            {
                _column_list.Add("TypeName", "名称");
            }
            if (!_list.ContainsKey("TypeName"))
            {
                _list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 4));
            }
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
            _propertycollection.Add(new ParaProperty("IsCalcProduct", ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("IsCalcProduct")) 
            { 
                _arraylist.Add("IsCalcProduct");
            }
            if (!_column_list.ContainsKey("IsCalcProduct"))
            {
                _column_list.Add("IsCalcProduct", "计算字段");
            }
            if (!_list.ContainsKey("IsCalcProduct"))
            {
                _list.Add("IsCalcProduct", new CTableColumn("IsCalcProduct", "", "Char", 7));
            }
        }
        
        ///<summary>
        /// Instantiate Class
        ///</summary>	
        public static CPara_270013 Instance()
        {
            // Each call returns a new object with ProfitKind 0 and IsSummary '0'.
            return new CPara_270013();
        }	
    }
}
