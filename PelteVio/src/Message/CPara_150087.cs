/*
 * Describes the parameters for loading one automatic message for editing. Only MsgID is sent as
 * input. The other registered names, ID, FieldName, FieldDesc, DataType and FieldType, are
 * ReturnValue entries that describe columns coming back. The constructor writes each name into the
 * base collections along with its direction, SQL type, display label and ordinal. New objects are
 * created only through Instance.
 */
using System;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
    /// <summary>
    /// 自动消息配置页面点击修改按钮
    /// </summary>
    public class CPara_150087 : CParaBase
    {
        #region User Code

        /// <summary>
        /// The only value with a property on this class; it starts as an empty string and is sent
        /// as a VarChar input.
        /// </summary>
        private string _MsgID = "";
        /// <summary>
        /// 消息ID
        /// </summary>
        public string MsgID {
            get { return _MsgID; }
            set { _MsgID = value; }
        }
        
        
        private CPara_150087()
        {
			// The collections are assigned first because every registration step below adds to
			// them.
			_propertycollection = ParaPropertyCollection.Instance();
			
			_qurycollection=CQueryParaCollection.Instance();
            
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
		// Each block adds a ParaProperty and then guards every Hashtable.Add with ContainsKey,
		// because adding an existing key throws.
		_propertycollection.Add(new ParaProperty("MsgID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
        //---
        if(!_arraylist.Contains("MsgID"))
            _arraylist.Add("MsgID");
        if(!_column_list.ContainsKey("MsgID"))
            _column_list.Add("MsgID","消息ID");
        if(!_list.ContainsKey("MsgID"))
            _list.Add("MsgID",new CTableColumn("MsgID","","VarChar",1));
		// ID has no matching property on this class; it is registered only as a ReturnValue Int
		// column with ordinal 2.
		_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
        //---
        if(!_arraylist.Contains("ID"))
            _arraylist.Add("ID");
        if(!_column_list.ContainsKey("ID"))
            _column_list.Add("ID","ID");
        if(!_list.ContainsKey("ID"))
            _list.Add("ID",new CTableColumn("ID","","Int",2));
		_propertycollection.Add(new ParaProperty("MsgID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
        //---
        if(!_arraylist.Contains("MsgID"))
            _arraylist.Add("MsgID");
        if(!_column_list.ContainsKey("MsgID"))
            _column_list.Add("MsgID","消息ID");
        if(!_list.ContainsKey("MsgID"))
            _list.Add("MsgID",new CTableColumn("MsgID","","Int",3));
		// FieldName and FieldDesc are ReturnValue VarChar columns with ordinals 4 and 5.
		_propertycollection.Add(new ParaProperty("FieldName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
        //---
        if(!_arraylist.Contains("FieldName"))
            _arraylist.Add("FieldName");
        if(!_column_list.ContainsKey("FieldName"))
            _column_list.Add("FieldName","字段名称");
        if(!_list.ContainsKey("FieldName"))
            _list.Add("FieldName",new CTableColumn("FieldName","","VarChar",4));
		_propertycollection.Add(new ParaProperty("FieldDesc",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
        //---
        if(!_arraylist.Contains("FieldDesc"))
            _arraylist.Add("FieldDesc");
        if(!_column_list.ContainsKey("FieldDesc"))
            _column_list.Add("FieldDesc","字段描述");
        if(!_list.ContainsKey("FieldDesc"))
            _list.Add("FieldDesc",new CTableColumn("FieldDesc","","VarChar",5));
		// DataType and FieldType are registered as Int return columns; their labels are set in
		// _column_list.
		_propertycollection.Add(new ParaProperty("DataType",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
        //---
        if(!_arraylist.Contains("DataType"))
            _arraylist.Add("DataType");
        if(!_column_list.ContainsKey("DataType"))
            _column_list.Add("DataType","数据类型");
        if(!_list.ContainsKey("DataType"))
            _list.Add("DataType",new CTableColumn("DataType","","Int",6));
		_propertycollection.Add(new ParaProperty("FieldType",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
        //---
        if(!_arraylist.Contains("FieldType"))
            _arraylist.Add("FieldType");
        if(!_column_list.ContainsKey("FieldType"))
            _column_list.Add("FieldType","参数标志");
        if(!_list.ContainsKey("FieldType"))
            _list.Add("FieldType",new CTableColumn("FieldType","","Int",7));
        }

        /// <summary>
        /// Returns a new instance with its own collections on every call.
        /// </summary>
        public static CPara_150087 Instance()
        {
            return new CPara_150087();
        }
        #endregion
    }
}
