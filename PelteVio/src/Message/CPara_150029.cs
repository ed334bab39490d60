//*****************************************************
// 文件名   :CPara_150029.cs
// 程序说明 :消息任务表参数定义
//*****************************************************
using System;
using System.Data;
using System.Collections;
using System.Linq;

using EvlaRa.DataLib;
namespace PelteVio.Message
{
    /// <summary>
    /// 消息任务表
    /// </summary>
    public class CPara_150029 : CParaBase
    {
        #region 字段
        /// <summary>
        /// String fields default to "", so their getters return an empty string on a new instance
        /// until assigned.
        /// </summary>
        private string _MsgName = "";			    // 任务名称
        private string _Subject = "";			    // 主题
        private string _MsgContent = "";		    // 消息内容
        private string _MsgSQL = "";			    // 内容来源
        /// <summary>
        /// The two flag fields are chars that start as '0'. They are the only char-typed properties
        /// in this class, and both are registered as SqlDbType.Char.
        /// </summary>
        private char _IsAuto = '0';			        // 是否自动发送
        private char _IsUsed = '0';			        // 是否使用
        private string _TriggerCondition = "";	    // 触发条件
        private string _TriggerCompareText = "";	// 触发比较文本
        private string _Description = "";		    // 描述
        private string _ModuleSuffix = "";		    // 模块来源
        private string _ProcName = "";			    // 存储过程名称
        private string _ToUserList = "";		    // 接收消息的用户列表
        private string _RemindTime = "";		    // 提醒时间
        private string _RemindCheck = "";		    // 提醒检查
        private string _TriggerDelText = "";	    // 触发删除比较文本
        private string _LocateField = "";		    // 定位字段名称
        #endregion

        #region 属性
        /// <summary>
        /// 操作类型
        /// </summary>
        private int _EditMode;
        /// <summary>
        /// Registered first as an Input Int with ordinal 1, as in the other two parameter classes,
        /// and 0 until set.
        /// </summary>
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        /// <summary>
        /// 消息ID
        /// </summary>
        private int _MsgID;
        /// <summary>
        /// MsgID is the only InputOutput parameter in this class; in ADO.NET terms its value is
        /// sent and may be read back after execution. CPara_150028 also has a MsgID, but registers
        /// it as Input only.
        /// </summary>
        public int MsgID
        {
            get { return _MsgID; }
            set { _MsgID = value; }
        }
        /// <summary>
        /// 消息类型
        /// </summary>
        private int _MsgType;
        /// <summary>
        /// MsgType is one of the two properties also added to the query collection. Both of its
        /// entries carry "DictMsgType" as the second CTableColumn argument.
        /// </summary>
        public int MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }
        /// <summary>
        /// 任务类型
        /// </summary>
        private int _MsgTaskType;
        /// <summary>
        /// Like MsgType, MsgTaskType is registered in the query collection as well, with
        /// "DictMsgTaskType" as the second argument.
        /// </summary>
        public int MsgTaskType
        {
            get { return _MsgTaskType; }
            set { _MsgTaskType = value; }
        }
        /// <summary>
        /// 任务名称
        /// </summary>
        public string MsgName
        {
            get { return _MsgName; }
            set { _MsgName = value; }
        }
        /// <summary>
        /// 主题
        /// </summary>
        public string Subject
        {
            // Subject and MsgName are plain strings, registered as VarChar with ordinals 6 and 5.
            get { return _Subject; }
            set { _Subject = value; }
        }
        /// <summary>
        /// 功能ID
        /// </summary>
        private int _FuncID;
        /// <summary>
        /// FuncID is an int registered as SqlDbType.Int with ordinal 7. Unlike MsgType and
        /// MsgTaskType, it has no second CTableColumn argument.
        /// </summary>
        public int FuncID
        {
            get { return _FuncID; }
            set { _FuncID = value; }
        }
        /// <summary>
        /// 消息内容
        /// </summary>
        public string MsgContent
        {
            // The content and its source text are stored exactly as given; this class neither
            // builds nor checks them.
            get { return _MsgContent; }
            set { _MsgContent = value; }
        }
        /// <summary>
        /// 内容来源
        /// </summary>
        public string MsgSQL
        {
            // MsgSQL is registered as VarChar with ordinal 9; the class only stores the text and
            // runs nothing itself.
            get { return _MsgSQL; }
            set { _MsgSQL = value; }
        }
        /// <summary>
        /// 是否自动发送
        /// </summary>
        public char IsAuto
        {
            // The setter accepts any char; nothing here restricts IsAuto to '0' or any other flag
            // value.
            get { return _IsAuto; }
            set { _IsAuto = value; }
        }
        /// <summary>
        /// 是否使用
        /// </summary>
        public char IsUsed
        {
            // The same holds for IsUsed: any char is stored, and the default is '0'.
            get { return _IsUsed; }
            set { _IsUsed = value; }
        }
        /// <summary>
        /// 触发条件
        /// </summary>
        public string TriggerCondition
        {
            // TriggerCondition, TriggerCompareText and TriggerDelText are three separate strings,
            // each its own VarChar parameter. The class keeps no link between them.
            get { return _TriggerCondition; }
            set { _TriggerCondition = value; }
        }
        /// <summary>
        /// 触发比较文本
        /// </summary>
        public string TriggerCompareText
        {
            get { return _TriggerCompareText; }
            set { _TriggerCompareText = value; }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        private int _SortID;
        /// <summary>
        /// SortID sits between TriggerCompareText and Description in registration order, with
        /// ordinal 14. Here, unlike the other two classes, the ordinals run 1 to 22 without gaps,
        /// following registration order.
        /// </summary>
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description
        {
            // Description and ModuleSuffix are VarChar strings with ordinals 15 and 16.
            get { return _Description; }
            set { _Description = value; }
        }
        /// <summary>
        /// 模块来源
        /// </summary>
        public string ModuleSuffix
        {
            get { return _ModuleSuffix; }
            set { _ModuleSuffix = value; }
        }
        /// <summary>
        /// 存储过程名称
        /// </summary>
        public string ProcName
        {
            // ProcName is only stored and registered as a VarChar parameter; nothing in this class
            // calls it.
            get { return _ProcName; }
            set { _ProcName = value; }
        }
        /// <summary>
        /// 接收消息的用户列表
        /// </summary>
        public string ToUserList
        {
            // ToUserList is a single string rather than a collection, and this class does not
            // interpret any separators within it.
            get { return _ToUserList; }
            set { _ToUserList = value; }
        }
        /// <summary>
        /// 提醒时间
        /// </summary>
        public string RemindTime
        {
            // RemindTime is a string, not a DateTime, and is registered as VarChar, so no date
            // parsing or formatting happens here.
            get { return _RemindTime; }
            set { _RemindTime = value; }
        }
        /// <summary>
        /// 提醒检查
        /// </summary>
        public string RemindCheck
        {
            // RemindCheck is a plain string like RemindTime, with no type conversion in this
            // class.
            get { return _RemindCheck; }
            set { _RemindCheck = value; }
        }
        /// <summary>
        /// 触发删除比较文本
        /// </summary>
        public string TriggerDelText
        {
            get { return _TriggerDelText; }
            set { _TriggerDelText = value; }
        }
        /// <summary>
        /// 定位字段名称
        /// </summary>
        public string LocateField
        {
            // LocateField is the last of the 22 registered parameters, with ordinal 22.
            get { return _LocateField; }
            set { _LocateField = value; }
        }
        #endregion

        #region 构造、析构
        /// <summary>
        /// Private constructor, so Instance is the only way to create one. It assigns the five
        /// inherited collections, then registers all 22 properties in declaration order in the
        /// property collection (name, direction, SQL type), _arraylist (ordered names),
        /// _column_list (name to caption) and _list (name to CTableColumn). Only MsgType and
        /// MsgTaskType also go into _qurycollection.
        /// </summary>
        private CPara_150029()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // These three are new per instance, so the Contains/ContainsKey guards below only
            // matter if a name is registered twice in this constructor. Hashtable.Add would
            // otherwise throw ArgumentException on the duplicate key.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // The property collection gets no duplicate check before Add.
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
                _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode"))
                _column_list.Add("EditMode", "操作类型");
            if (!_list.ContainsKey("EditMode"))
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));			//操作类型

            // This class has no ID property; MsgID takes the InputOutput role that ID has in the
            // other two classes.
            _propertycollection.Add(new ParaProperty("MsgID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("MsgID"))
                _arraylist.Add("MsgID");
            if (!_column_list.ContainsKey("MsgID"))
                _column_list.Add("MsgID", "消息ID");
            if (!_list.ContainsKey("MsgID"))
                _list.Add("MsgID", new CTableColumn("MsgID", "", "Int", 2));				//消息ID

            _propertycollection.Add(new ParaProperty("MsgType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            // CQueryShowPara.Instance receives its own CTableColumn, separate from the one stored
            // in _list below but with the same arguments. Editing one call without the other
            // leaves the query entry and the _list entry disagreeing.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MsgType", "DictMsgType", "Int", 3)));
            if (!_arraylist.Contains("MsgType"))
                _arraylist.Add("MsgType");
            if (!_column_list.ContainsKey("MsgType"))
                _column_list.Add("MsgType", "消息类型");
            if (!_list.ContainsKey("MsgType"))
                _list.Add("MsgType", new CTableColumn("MsgType", "DictMsgType", "Int", 3));			//消息类型

            _propertycollection.Add(new ParaProperty("MsgTaskType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            // This is the same pairing as MsgType: separate CTableColumn objects with matching
            // arguments, one for the query collection and one for _list.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MsgTaskType", "DictMsgTaskType", "Int", 4)));
            if (!_arraylist.Contains("MsgTaskType"))
                _arraylist.Add("MsgTaskType");
            if (!_column_list.ContainsKey("MsgTaskType"))
                _column_list.Add("MsgTaskType", "任务类型");
            if (!_list.ContainsKey("MsgTaskType"))
                _list.Add("MsgTaskType", new CTableColumn("MsgTaskType", "DictMsgTaskType", "Int", 4));			//任务类型

            _propertycollection.Add(new ParaProperty("MsgName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("MsgName"))
                _arraylist.Add("MsgName");
            if (!_column_list.ContainsKey("MsgName"))
                _column_list.Add("MsgName", "任务名称");
            if (!_list.ContainsKey("MsgName"))
                _list.Add("MsgName", new CTableColumn("MsgName", "", "VarChar", 5));		//任务名称

            _propertycollection.Add(new ParaProperty("Subject", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Subject"))
                _arraylist.Add("Subject");
            if (!_column_list.ContainsKey("Subject"))
                _column_list.Add("Subject", "主题");
            if (!_list.ContainsKey("Subject"))
                _list.Add("Subject", new CTableColumn("Subject", "", "VarChar", 6));		//主题

            _propertycollection.Add(new ParaProperty("FuncID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("FuncID"))
                _arraylist.Add("FuncID");
            if (!_column_list.ContainsKey("FuncID"))
                _column_list.Add("FuncID", "功能ID");
            if (!_list.ContainsKey("FuncID"))
                _list.Add("FuncID", new CTableColumn("FuncID", "", "Int", 7));				//功能ID

            _propertycollection.Add(new ParaProperty("MsgContent", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("MsgContent"))
                _arraylist.Add("MsgContent");
            if (!_column_list.ContainsKey("MsgContent"))
                _column_list.Add("MsgContent", "消息内容");
            if (!_list.ContainsKey("MsgContent"))
                _list.Add("MsgContent", new CTableColumn("MsgContent", "", "VarChar", 8));	//消息内容

            _propertycollection.Add(new ParaProperty("MsgSQL", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("MsgSQL"))
                _arraylist.Add("MsgSQL");
            if (!_column_list.ContainsKey("MsgSQL"))
                _column_list.Add("MsgSQL", "内容来源");
            if (!_list.ContainsKey("MsgSQL"))
                _list.Add("MsgSQL", new CTableColumn("MsgSQL", "", "VarChar", 9));				//内容来源

            // IsAuto's char value is registered as SqlDbType.Char, with ordinal 10.
            _propertycollection.Add(new ParaProperty("IsAuto", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("IsAuto"))
                _arraylist.Add("IsAuto");
            if (!_column_list.ContainsKey("IsAuto"))
                _column_list.Add("IsAuto", "是否自动发送");
            if (!_list.ContainsKey("IsAuto"))
                _list.Add("IsAuto", new CTableColumn("IsAuto", "", "Char", 10));			//是否自动发送

            _propertycollection.Add(new ParaProperty("IsUsed", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("IsUsed"))
                _arraylist.Add("IsUsed");
            if (!_column_list.ContainsKey("IsUsed"))
                _column_list.Add("IsUsed", "是否使用");
            if (!_list.ContainsKey("IsUsed"))
                _list.Add("IsUsed", new CTableColumn("IsUsed", "", "Char", 11));			//是否使用

            _propertycollection.Add(new ParaProperty("TriggerCondition", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("TriggerCondition"))
                _arraylist.Add("TriggerCondition");
            if (!_column_list.ContainsKey("TriggerCondition"))
                _column_list.Add("TriggerCondition", "触发条件");
            if (!_list.ContainsKey("TriggerCondition"))
                _list.Add("TriggerCondition", new CTableColumn("TriggerCondition", "", "VarChar", 12));		//触发条件

            _propertycollection.Add(new ParaProperty("TriggerCompareText", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("TriggerCompareText"))
                _arraylist.Add("TriggerCompareText");
            if (!_column_list.ContainsKey("TriggerCompareText"))
                _column_list.Add("TriggerCompareText", "触发比较文本");
            if (!_list.ContainsKey("TriggerCompareText"))
                _list.Add("TriggerCompareText", new CTableColumn("TriggerCompareText", "", "VarChar", 13));	//触发比较文本

            _propertycollection.Add(new ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
                _arraylist.Add("SortID");
            // Unlike the other two classes, SortID's caption here is a description rather than its
            // own name.
            if (!_column_list.ContainsKey("SortID"))
                _column_list.Add("SortID", "排序号");
            if (!_list.ContainsKey("SortID"))
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 14));				//排序号

            _propertycollection.Add(new ParaProperty("Description", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Description"))
                _arraylist.Add("Description");
            if (!_column_list.ContainsKey("Description"))
                _column_list.Add("Description", "描述");
            if (!_list.ContainsKey("Description"))
                _list.Add("Description", new CTableColumn("Description", "", "VarChar", 15));	//描述

            _propertycollection.Add(new ParaProperty("ModuleSuffix", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ModuleSuffix"))
                _arraylist.Add("ModuleSuffix");
            if (!_column_list.ContainsKey("ModuleSuffix"))
                _column_list.Add("ModuleSuffix", "模块来源");
            if (!_list.ContainsKey("ModuleSuffix"))
                _list.Add("ModuleSuffix", new CTableColumn("ModuleSuffix", "", "VarChar", 16));	//模块来源

            _propertycollection.Add(new ParaProperty("ProcName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ProcName"))
                _arraylist.Add("ProcName");
            if (!_column_list.ContainsKey("ProcName"))
                _column_list.Add("ProcName", "存储过程名称");
            if (!_list.ContainsKey("ProcName"))
                _list.Add("ProcName", new CTableColumn("ProcName", "", "VarChar", 17));		//存储过程名称

            _propertycollection.Add(new ParaProperty("ToUserList", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ToUserList"))
                _arraylist.Add("ToUserList");
            if (!_column_list.ContainsKey("ToUserList"))
                _column_list.Add("ToUserList", "接收消息的用户列表");
            if (!_list.ContainsKey("ToUserList"))
                _list.Add("ToUserList", new CTableColumn("ToUserList", "", "VarChar", 18));	//接收消息的用户列表

            _propertycollection.Add(new ParaProperty("RemindTime", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("RemindTime"))
                _arraylist.Add("RemindTime");
            if (!_column_list.ContainsKey("RemindTime"))
                _column_list.Add("RemindTime", "提醒时间");
            if (!_list.ContainsKey("RemindTime"))
                _list.Add("RemindTime", new CTableColumn("RemindTime", "", "VarChar", 19));	//提醒时间

            _propertycollection.Add(new ParaProperty("RemindCheck", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("RemindCheck"))
                _arraylist.Add("RemindCheck");
            if (!_column_list.ContainsKey("RemindCheck"))
                _column_list.Add("RemindCheck", "提醒检查");
            if (!_list.ContainsKey("RemindCheck"))
                _list.Add("RemindCheck", new CTableColumn("RemindCheck", "", "VarChar", 20));	//提醒检查

            _propertycollection.Add(new ParaProperty("TriggerDelText", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("TriggerDelText"))
                _arraylist.Add("TriggerDelText");
            if (!_column_list.ContainsKey("TriggerDelText"))
                _column_list.Add("TriggerDelText", "触发删除比较文本");
            if (!_list.ContainsKey("TriggerDelText"))
                _list.Add("TriggerDelText", new CTableColumn("TriggerDelText", "", "VarChar", 21));	//触发删除比较文本

            // LocateField is registered last, so it is the final name in _arraylist.
            _propertycollection.Add(new ParaProperty("LocateField", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("LocateField"))
                _arraylist.Add("LocateField");
            if (!_column_list.ContainsKey("LocateField"))
                _column_list.Add("LocateField", "定位字段名称");
            if (!_list.ContainsKey("LocateField"))
                _list.Add("LocateField", new CTableColumn("LocateField", "", "VarChar", 22));	//定位字段名称
        }
        /// <summary>
        /// Each call runs the constructor again, so every registration above, including the two
        /// query-collection entries, is repeated for each new instance.
        /// </summary>
        public static CPara_150029 Instance()
        {
            CPara_150029 newpara = new CPara_150029();

            return newpara;
        }
        #endregion
    }
}
