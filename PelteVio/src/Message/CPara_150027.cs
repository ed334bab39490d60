//*****************************************************
// 文件名   :CPara_150027.cs
// 程序说明 :消息任务参数表参数定义
//*****************************************************
using System;
using System.Data;
using System.Collections;
using System.Linq;

using EvlaRa.DataLib;
namespace PelteVio.Message
{
    /// <summary>
    /// 消息任务参数表
    /// </summary>
    public class CPara_150027 : CParaBase
    {
        #region 字段
        /// <summary>
        /// These start as empty strings rather than null. On a fresh instance FieldName, FieldDesc
        /// and FieldType therefore read as "" until a caller assigns something else.
        /// </summary>
        private string _FieldName = "";			// 字段名称
        private string _FieldDesc = "";			// 字段描述
        private string _FieldType = "";			// 参数标志
        #endregion

        #region 属性
        /// <summary>
        /// 操作类型
        /// </summary>
        private int _EditMode;
        /// <summary>
        /// EditMode is the first parameter the constructor registers, as an Input Int with ordinal
        /// 1. The class only stores the value, which is 0 until set.
        /// </summary>
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        /// <summary>
        /// 消息任务参数表ID
        /// </summary>
        private int _ID;
        /// <summary>
        /// ID is the only parameter in this class registered with ParameterDirection.InputOutput.
        /// In ADO.NET terms its value is passed in and may also be read back after the command
        /// runs.
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// 消息任务ID
        /// </summary>
        private int _MsgTskID;
        public int MsgTskID
        {
            get { return _MsgTskID; }
            set { _MsgTskID = value; }
        }
        /// <summary>
        /// 字段名称
        /// </summary>
        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }
        /// <summary>
        /// 字段描述
        /// </summary>
        public string FieldDesc
        {
            get { return _FieldDesc; }
            set { _FieldDesc = value; }
        }
        /// <summary>
        /// 数据类型
        /// </summary>
        private int _DataType;
        /// <summary>
        /// DataType is held as an int and registered as SqlDbType.Int, whereas FieldType below is a
        /// string registered as SqlDbType.Char.
        /// </summary>
        public int DataType
        {
            get { return _DataType; }
            set { _DataType = value; }
        }
        /// <summary>
        /// 参数标志
        /// </summary>
        public string FieldType
        {
            get { return _FieldType; }
            set { _FieldType = value; }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        private int _SortID;
        /// <summary>
        /// SortID is registered last, with CTableColumn ordinal 9 although it is the eighth entry.
        /// Ordinals here therefore cannot be derived from a parameter's position in _arraylist.
        /// </summary>
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }
        #endregion

        #region 构造、析构
        /// <summary>
        /// Private, so Instance is the only way to create one. Each of the eight properties is
        /// registered, in declaration order, in four inherited collections: the property collection
        /// (name, direction, SQL type), _arraylist (names in order), _column_list (name to caption)
        /// and _list (name to CTableColumn).
        /// </summary>
        private CPara_150027()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // These three are new for each instance, so the guards below only take effect if a
            // name is registered twice in this constructor. Without them Hashtable.Add would throw
            // ArgumentException on the duplicate key.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // The property collection gets no duplicate check before Add, unlike the other three
            // collections.
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
                _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode"))
                _column_list.Add("EditMode", "操作类型");
            if (!_list.ContainsKey("EditMode"))
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));			//操作类型

            _propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
                _arraylist.Add("ID");
            // The caption stored for ID is a column-style name, not a description like the other
            // entries.
            if (!_column_list.ContainsKey("ID"))
                _column_list.Add("ID", "MFldID");
            if (!_list.ContainsKey("ID"))
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));						//消息任务参数表ID

            _propertycollection.Add(new ParaProperty("MsgTskID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("MsgTskID"))
                _arraylist.Add("MsgTskID");
            if (!_column_list.ContainsKey("MsgTskID"))
                _column_list.Add("MsgTskID", "消息任务ID");
            if (!_list.ContainsKey("MsgTskID"))
                _list.Add("MsgTskID", new CTableColumn("MsgTskID", "", "Int", 3));			//消息任务ID

            // Registered names are string literals, so the compiler does not tie them to the
            // property names. Renaming a property leaves its entries here as they were.
            _propertycollection.Add(new ParaProperty("FieldName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("FieldName"))
                _arraylist.Add("FieldName");
            if (!_column_list.ContainsKey("FieldName"))
                _column_list.Add("FieldName", "字段名称");
            if (!_list.ContainsKey("FieldName"))
                _list.Add("FieldName", new CTableColumn("FieldName", "", "VarChar", 4));	//字段名称

            _propertycollection.Add(new ParaProperty("FieldDesc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("FieldDesc"))
                _arraylist.Add("FieldDesc");
            if (!_column_list.ContainsKey("FieldDesc"))
                _column_list.Add("FieldDesc", "字段描述");
            if (!_list.ContainsKey("FieldDesc"))
                _list.Add("FieldDesc", new CTableColumn("FieldDesc", "", "VarChar", 5));	//字段描述

            _propertycollection.Add(new ParaProperty("DataType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("DataType"))
                _arraylist.Add("DataType");
            if (!_column_list.ContainsKey("DataType"))
                _column_list.Add("DataType", "数据类型");
            if (!_list.ContainsKey("DataType"))
                _list.Add("DataType", new CTableColumn("DataType", "", "Int", 6));			//数据类型

            _propertycollection.Add(new ParaProperty("FieldType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("FieldType"))
                _arraylist.Add("FieldType");
            if (!_column_list.ContainsKey("FieldType"))
                _column_list.Add("FieldType", "参数标志");
            if (!_list.ContainsKey("FieldType"))
                _list.Add("FieldType", new CTableColumn("FieldType", "", "Char", 7));		//参数标志

            _propertycollection.Add(new ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
                _arraylist.Add("SortID");
            if (!_column_list.ContainsKey("SortID"))
                _column_list.Add("SortID", "SortID");
            if (!_list.ContainsKey("SortID"))
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 9));				//排序号

        }
        /// <summary>
        /// Each call runs the private constructor afresh, so separate instances never share _list,
        /// _column_list or _arraylist. _qurycollection is assigned but receives no entries in this
        /// class.
        /// </summary>
        public static CPara_150027 Instance()
        {
            CPara_150027 newpara = new CPara_150027();

            return newpara;
        }
        #endregion
    }
}
