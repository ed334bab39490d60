/*
 * Describes the five columns of table CT_Def_270010 for a parameter object built on CParaBase. The
 * private constructor builds the whole description, and Instance() is the public way to get an
 * object. Each call runs the constructor again with new hashtables and a new ArrayList. For every
 * column the constructor records the same facts in four collections: a ParaProperty with its
 * direction and SQL type, the name in order in _arraylist, a display label in _column_list, and a
 * CTableColumn with a position in _list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
	/// <summary>
	/// 投资项目利润测算类型(表：CT_Def_270010)
	/// </summary>
    public class CPara_270010 : CParaBase
    {
        /// <summary>
        /// Columns are registered in the order ProfitKind, ModuleID, ProfitKindName,
        /// ProfitKindDesc, SortID, so _arraylist keeps that order and the CTableColumn positions
        /// run 1 to 5.
        /// </summary>
        private CPara_270010()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // Every column here is registered with ParameterDirection.ReturnValue and none as
            // Input, which fits the class having no properties of its own to set.
            _propertycollection.Add(new ParaProperty("ProfitKind", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            // The Contains and ContainsKey guards keep a name from being added twice, since
            // Hashtable.Add throws ArgumentException on a duplicate key. All three collections are
            // created empty just above and each name occurs once, so none of the guards skips an
            // add here.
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
            _propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ModuleID")) 
            { 
                _arraylist.Add("ModuleID");
            }
            if (!_column_list.ContainsKey("ModuleID"))
            {
                _column_list.Add("ModuleID", "模块ID");
            }
            if (!_list.ContainsKey("ModuleID"))
            {
                _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 2));
            }
            _propertycollection.Add(new ParaProperty("ProfitKindName", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ProfitKindName")) 
            { 
                _arraylist.Add("ProfitKindName");
            }
            if (!_column_list.ContainsKey("ProfitKindName"))
            {
                _column_list.Add("ProfitKindName", "名称");
            }
            if (!_list.ContainsKey("ProfitKindName"))
            {
                _list.Add("ProfitKindName", new CTableColumn("ProfitKindName", "", "VarChar", 3));
            }
            _propertycollection.Add(new ParaProperty("ProfitKindDesc", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ProfitKindDesc")) 
            { 
                _arraylist.Add("ProfitKindDesc");
            }
            if (!_column_list.ContainsKey("ProfitKindDesc"))
            {
                _column_list.Add("ProfitKindDesc", "描述");
            }
            if (!_list.ContainsKey("ProfitKindDesc"))
            {
                _list.Add("ProfitKindDesc", new CTableColumn("ProfitKindDesc", "", "VarChar", 4));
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
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 5));
            }
        }
        
        ///<summary>
        /// Instantiate Class
        ///</summary>	
        public static CPara_270010 Instance()
        {
            // Returns a new object on each call, so two callers never share the same _list,
            // _column_list or _arraylist instances.
            return new CPara_270010();
        }	
    }
}
