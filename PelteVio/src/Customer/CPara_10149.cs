/*
 * Describes two VarChar parameters, OpCode as input and SqlConditions as InputOutput, registered
 * at positions 1 and 2. The constructor gives each one a ParaProperty, an _arraylist entry, a
 * caption and a _list column, and adds nothing to _qurycollection. Objects come only from
 * Instance().
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
    /// <summary>
    /// 表参数10149 对应表 exec cus_table_10149 
    /// </summary> 
    public class CPara_10149 : CParaBase
    {
        #region 属性
        private string _OpCode = "";
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }

        /// <summary>
        /// Starts as an empty string, so an unset SqlConditions reads as "" rather than null.
        /// </summary>
        private string _SqlConditions = "";
        public string SqlConditions
        {
            get { return _SqlConditions; }
            set { _SqlConditions = value; }
        }

        #endregion
        #region 方法 

        private CPara_10149()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));

            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }

            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode", "");
            }
            if (!_list.ContainsKey("OpCode"))
            {
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 1));
            }

            // InputOutput lets the executed command write a new value back into SqlConditions. It
            // is the only parameter in this class declared that way.
            _propertycollection.Add(new ParaProperty("SqlConditions",ParameterDirection.InputOutput,SqlDbType.VarChar));

            if (!_arraylist.Contains("SqlConditions"))
            {
                _arraylist.Add("SqlConditions");
            }

            if (!_column_list.ContainsKey("SqlConditions"))
            {
                _column_list.Add("SqlConditions", "");
            }
            if (!_list.ContainsKey("SqlConditions"))
            {
                _list.Add("SqlConditions", new CTableColumn("SqlConditions", "", "VarChar", 2));
            }
        }
        /// <summary>
        /// Each call returns a separate object, so OpCode and SqlConditions set on one object are
        /// not shared with another.
        /// </summary>
        public static CPara_10149 Instance()
        {
            return new CPara_10149();
         }

        #endregion 方法

    }
    
}
