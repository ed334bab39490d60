/*
 * Holds two text parameters, a table name and a query condition. Both are registered in the
 * inherited collections with the same four-step pattern as the fourteen-parameter class: an Input
 * VarChar ParaProperty, an entry in the ordered name list, a label, and a CTableColumn at
 * positions 1 and 2.
 */
namespace PelteVio.Public
{
    using System;
    using System.Data;
    using System.Collections;
    using EvlaRa.DataLib;
    using BranoMex.SDK;
    /// <summary>
    /// 连接主数据的表--用来写各种自动条件表名
    /// <Para1>表名</Para1>
    /// </summary>
    public class CPara_250171 : CParaBase
    {
        private string _TableName="";
        public string TableName
        {
           get {return _TableName;}
           set {_TableName = value;}
        }
        
        /// <summary>
        /// Starts as "" like TableName.
        /// </summary>
        private string _QueryCondition="";
        public string QueryCondition
        {
           get {return _QueryCondition;}
           set {_QueryCondition = value;}
        }
        
        /// <summary>
        /// Private, so objects come only from Instance. The Hashtables and ArrayList must be
        /// created before the registrations that follow.
        /// </summary>
        private CPara_250171()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection	    = CQueryParaCollection.Instance();
            _list				    = new Hashtable();
            _column_list		= new Hashtable();
            _arraylist			    = new ArrayList();
        
            _propertycollection.Add(new ParaProperty("TableName",ParameterDirection.Input,SqlDbType.VarChar));
            if(!_arraylist.Contains("TableName")) 
                _arraylist.Add("TableName");
            if(!_column_list.ContainsKey("TableName")) 
                _column_list.Add("TableName","主数据表名称");
            if (!_list.ContainsKey("TableName")) 
                _list.Add("TableName",new CTableColumn("TableName","","VarChar",1)); 
        
            // Second and last registration, position 2. The Contains and ContainsKey guards keep
            // Hashtable.Add from throwing on a repeated name.
            _propertycollection.Add(new ParaProperty("QueryCondition",ParameterDirection.Input,SqlDbType.VarChar));
            if(!_arraylist.Contains("QueryCondition")) 
                _arraylist.Add("QueryCondition");
            if(!_column_list.ContainsKey("QueryCondition")) 
                _column_list.Add("QueryCondition","主数据表条件");
            if (!_list.ContainsKey("QueryCondition")) 
                _list.Add("QueryCondition",new CTableColumn("QueryCondition","","VarChar",2)); 
        }

        /// <summary>
        /// Each call builds a new object with its own fresh collections.
        /// </summary>
        public static CPara_250171 Instance()
        {
           return new CPara_250171();
        }
    }
}
