//*****************************************************
// 文件名   :CPara_150028.cs
// 程序说明 :消息用户表参数定义
//*****************************************************
using System;
using System.Data;
using System.Collections;
using System.Linq;

using EvlaRa.DataLib;
namespace PelteVio.Message
{
    /// <summary>
    /// 消息用户表
    /// </summary>
    public class CPara_150028 : CParaBase
    {
        #region 字段
        /// <summary>
        /// Empty-string defaults mean OpCode, ModeParam, ParamValues and RecvAll read as "" on a
        /// new instance until assigned.
        /// </summary>
        private string _OpCode = "";			// 用户
        private string _ModeParam = "";			// 频率参数
        private string _ParamValues = "";		// 参数值
        private string _RecvAll = "";			// 接收全部
        #endregion

        #region 属性
        /// <summary>
        /// 操作类型
        /// </summary>
        private int _EditMode;
        /// <summary>
        /// Registered first by the constructor, as an Input Int with ordinal 1, and 0 until a
        /// caller sets it.
        /// </summary>
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        /// <summary>
        /// 消息用户表ID
        /// </summary>
        private int _ID;
        /// <summary>
        /// ID is the only InputOutput parameter here. In ADO.NET terms its value is sent and may be
        /// read back after execution.
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// 用户
        /// </summary>
        public string OpCode
        {
            // OpCode is held as a string and registered as VarChar with ordinal 3.
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        /// <summary>
        /// 消息ID
        /// </summary>
        private int _MsgID;
        /// <summary>
        /// MsgID is registered as plain Input here, while CPara_150029 registers its own MsgID as
        /// InputOutput.
        /// </summary>
        public int MsgID
        {
            get { return _MsgID; }
            set { _MsgID = value; }
        }
        /// <summary>
        /// 发生频率
        /// </summary>
        private int _MsgMode;
        /// <summary>
        /// MsgMode is an int registered as SqlDbType.Int. ModeParam, which follows it, is free text
        /// registered as VarChar.
        /// </summary>
        public int MsgMode
        {
            get { return _MsgMode; }
            set { _MsgMode = value; }
        }
        /// <summary>
        /// 频率参数
        /// </summary>
        public string ModeParam
        {
            get { return _ModeParam; }
            set { _ModeParam = value; }
        }
        /// <summary>
        /// 参数值
        /// </summary>
        public string ParamValues
        {
            // ParamValues is a single string. Nothing in this class splits or validates it.
            get { return _ParamValues; }
            set { _ParamValues = value; }
        }
        /// <summary>
        /// 接收全部
        /// </summary>
        public string RecvAll
        {
            // RecvAll is a string property but is registered as SqlDbType.Char, and nothing in
            // this class limits its length.
            get { return _RecvAll; }
            set { _RecvAll = value; }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        private int _SortID;
        /// <summary>
        /// SortID is the ninth and last entry, and its caption in _column_list is the name itself
        /// rather than a description.
        /// </summary>
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }
        #endregion

        #region 构造、析构
        /// <summary>
        /// Private, so instances come only from Instance. The constructor assigns the five
        /// inherited collections, then registers all nine properties in order, each in the property
        /// collection, _arraylist, _column_list and _list.
        /// </summary>
        private CPara_150028()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // These are created fresh per instance, so the Contains/ContainsKey checks below only
            // guard against the same name appearing twice in this constructor. A repeated name
            // would otherwise make Hashtable.Add throw ArgumentException.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // The property collection is added to without a duplicate check.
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
            // For ID the caption is a column-style identifier rather than a description, unlike
            // most entries.
            if (!_column_list.ContainsKey("ID"))
                _column_list.Add("ID", "UserrevID");
            if (!_list.ContainsKey("ID"))
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));						//消息用户表ID

            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode"))
                _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode"))
                _column_list.Add("OpCode", "用户");
            if (!_list.ContainsKey("OpCode"))
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 3));			//用户

            _propertycollection.Add(new ParaProperty("MsgID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("MsgID"))
                _arraylist.Add("MsgID");
            if (!_column_list.ContainsKey("MsgID"))
                _column_list.Add("MsgID", "消息ID");
            if (!_list.ContainsKey("MsgID"))
                _list.Add("MsgID", new CTableColumn("MsgID", "", "Int", 4));				//消息ID

            _propertycollection.Add(new ParaProperty("MsgMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("MsgMode"))
                _arraylist.Add("MsgMode");
            if (!_column_list.ContainsKey("MsgMode"))
                _column_list.Add("MsgMode", "发生频率");
            // The ordinals passed to CTableColumn in this class run 1, 2, 3, 4, 6, 7, 8, 9, 11, so
            // MsgMode gets 6 although it is the fifth entry. An ordinal cannot be computed from
            // position in _arraylist.
            if (!_list.ContainsKey("MsgMode"))
                _list.Add("MsgMode", new CTableColumn("MsgMode", "", "Int", 6));			//发生频率

            _propertycollection.Add(new ParaProperty("ModeParam", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ModeParam"))
                _arraylist.Add("ModeParam");
            if (!_column_list.ContainsKey("ModeParam"))
                _column_list.Add("ModeParam", "频率参数");
            if (!_list.ContainsKey("ModeParam"))
                _list.Add("ModeParam", new CTableColumn("ModeParam", "", "VarChar", 7));	//频率参数

            _propertycollection.Add(new ParaProperty("ParamValues", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ParamValues"))
                _arraylist.Add("ParamValues");
            if (!_column_list.ContainsKey("ParamValues"))
                _column_list.Add("ParamValues", "参数值");
            if (!_list.ContainsKey("ParamValues"))
                _list.Add("ParamValues", new CTableColumn("ParamValues", "", "VarChar", 8));	//参数值

            _propertycollection.Add(new ParaProperty("RecvAll", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("RecvAll"))
                _arraylist.Add("RecvAll");
            if (!_column_list.ContainsKey("RecvAll"))
                _column_list.Add("RecvAll", "接收全部");
            if (!_list.ContainsKey("RecvAll"))
                _list.Add("RecvAll", new CTableColumn("RecvAll", "", "Char", 9));			//接收全部

            _propertycollection.Add(new ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
                _arraylist.Add("SortID");
            if (!_column_list.ContainsKey("SortID"))
                _column_list.Add("SortID", "SortID");
            if (!_list.ContainsKey("SortID"))
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 11));				//排序号
        }
        /// <summary>
        /// Each call returns a new object with its own lookup tables. _qurycollection is assigned
        /// but receives no entries in this class.
        /// </summary>
        public static CPara_150028 Instance()
        {
            CPara_150028 newpara = new CPara_150028();

            return newpara;
        }
        #endregion
    }
}
