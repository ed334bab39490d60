/*
 * Describes the result columns for loading the list of reminder message tasks that can be
 * selected. It has no properties and no input parameters: all five registered names are
 * ReturnValue entries. Its constructor writes each name into the base collections with its SQL
 * type, display label and ordinal. Instance is the only way to create the object.
 */
using System;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
    /// <summary>
    /// 选择提醒消息任务页面点击加载按钮
    /// </summary>
    public class CPara_150091 : CParaBase
    {
        #region User Code
        
        
        /// <summary>
        /// Private constructor; the collections are created first because the registrations below
        /// add to them.
        /// </summary>
        private CPara_150091()
        {
            _propertycollection = ParaPropertyCollection.Instance();

            _qurycollection = CQueryParaCollection.Instance();

            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
		// Each name is added as a ParaProperty, and the ContainsKey or Contains guards stop a
		// second add of the same key.
		_propertycollection.Add(new ParaProperty("MsgTaskType",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
        //---
        if(!_arraylist.Contains("MsgTaskType"))
            _arraylist.Add("MsgTaskType");
        if(!_column_list.ContainsKey("MsgTaskType"))
            _column_list.Add("MsgTaskType","任务类型");
        if(!_list.ContainsKey("MsgTaskType"))
            _list.Add("MsgTaskType",new CTableColumn("MsgTaskType","","Int",1));
		_propertycollection.Add(new ParaProperty("MsgID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
        //---
        if(!_arraylist.Contains("MsgID"))
            _arraylist.Add("MsgID");
        if(!_column_list.ContainsKey("MsgID"))
            _column_list.Add("MsgID","消息ID");
        if(!_list.ContainsKey("MsgID"))
            _list.Add("MsgID",new CTableColumn("MsgID","","Int",2));
		// MsgName is registered as VarChar, while the other identifier columns are Int.
		_propertycollection.Add(new ParaProperty("MsgName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
        //---
        if(!_arraylist.Contains("MsgName"))
            _arraylist.Add("MsgName");
        if(!_column_list.ContainsKey("MsgName"))
            _column_list.Add("MsgName","消息名称");
        if(!_list.ContainsKey("MsgName"))
            _list.Add("MsgName",new CTableColumn("MsgName","","VarChar",4));
		_propertycollection.Add(new ParaProperty("ParentID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
        //---
        if(!_arraylist.Contains("ParentID"))
            _arraylist.Add("ParentID");
        if(!_column_list.ContainsKey("ParentID"))
            _column_list.Add("ParentID","ParentID");
        if(!_list.ContainsKey("ParentID"))
            _list.Add("ParentID",new CTableColumn("ParentID","","Int",4));
		// Checked is a Char return column; its label is its own name.
		_propertycollection.Add(new ParaProperty("Checked",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
        //---
        if(!_arraylist.Contains("Checked"))
            _arraylist.Add("Checked");
        if(!_column_list.ContainsKey("Checked"))
            _column_list.Add("Checked","Checked");
        if(!_list.ContainsKey("Checked"))
            _list.Add("Checked",new CTableColumn("Checked","","Char",5));
        }

        /// <summary>
        /// Returns a new instance with its own collections every time.
        /// </summary>
        public static CPara_150091 Instance()
        {
            return new CPara_150091();
        }
        #endregion
    }
}
