/*
 * Holds nine parameters for a CParaBase subclass: EditMode, ID, InquireTaskID, OpcodeType,
 * ExecOpCode, ExecOpName, OpCodeAndName, OpcodeAndType and Status. Its private constructor
 * registers each one by name, in that order, in four base-class collections: a property collection
 * with direction and SQL type, an ordered name list, a name-to-label table and a
 * name-to-CTableColumn table numbered 1 to 9. ID is the one parameter registered as InputOutput;
 * all the others are Input. Instance() returns a freshly built object on each call. Callers set
 * the properties on that object afterwards. The registered names tie back to the properties only
 * through matching strings, so renaming a property means changing its strings as well.
 */
using System;
using System.Collections;

using System.Data;

using EvlaRa.DataLib;


namespace PelteVio.InquireTask
{
    ///<summary>
    /// 参数管理
    /// </summary>
    public class CPara_360009 : CParaBase
    {
        /// <summary>
        /// The three int fields default to 0 until set, because they have no initialisers.
        /// </summary>
        private int _EditMode;

        private int _ID;

        /// <summary>
        /// InquireTaskID is registered as an Input Int, with a Chinese label that differs from its
        /// name.
        /// </summary>
        private int _InquireTaskID;

        ///<summary> 
        /// 是否是修改
        /// 默认:
        /// 允许空:False
        /// </summary>
        public int EditMode
        {
            get
            {
                return _EditMode;
            }
            set
            {
                _EditMode = value;
            }

        }

        ///<summary> 
        /// 
        /// 默认:
        /// 允许空:False
        /// </summary>
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }

        }

        ///<summary> 
        /// 任务主表ID
        /// 默认:
        /// 允许空:False
        /// </summary>
        public int InquireTaskID
        {
            get
            {
                return _InquireTaskID;
            }
            set
            {
                _InquireTaskID = value;
            }

        }

        /// <summary>
        /// Every string field starts as "" rather than null, so each string property reads as empty
        /// until assigned.
        /// </summary>
        private string _OpcodeType = "";

        ///<summary> 
        /// 执行人类型
        /// 默认:
        /// 允许空:False
        /// </summary>
        public string OpcodeType
        {
            get
            {
                return _OpcodeType;
            }
            set
            {
                _OpcodeType = value;
            }

        }

        private string _ExecOpCode = "";

        ///<summary> 
        /// 执行人
        /// 默认:
        /// 允许空:False
        /// </summary>
        public string ExecOpCode
        {
            get
            {
                return _ExecOpCode;
            }
            set
            {
                _ExecOpCode = value;
            }

        }

        private string _ExecOpName = "";

        ///<summary> 
        /// 执行人
        /// 默认:
        /// 允许空:False
        /// </summary>
        public string ExecOpName
        {
            get
            {
                return _ExecOpName;
            }
            set
            {
                _ExecOpName = value;
            }

        }

        /// <summary>
        /// OpCodeAndName holds a single string even though its label describes a list; this class
        /// never splits or checks it.
        /// </summary>
        private string _OpCodeAndName = "";

        ///<summary> 
        /// 执行人列表
        /// 默认:
        /// 允许空:False
        /// </summary>
        public string OpCodeAndName
        {
            get
            {
                return _OpCodeAndName;
            }
            set
            {
                _OpCodeAndName = value;
            }

        }

        private string _OpcodeAndType = "";

        ///<summary> 
        /// 执行人
        /// 默认:
        /// 允许空:False
        /// </summary>
        public string OpcodeAndType
        {
            get
            {
                return _OpcodeAndType;
            }
            set
            {
                _OpcodeAndType = value;
            }

        }

        private string _Status = "";

        ///<summary> 
        /// 状态
        /// 默认:
        /// 允许空:False
        /// </summary>
        public string Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }

        }


        /// <summary>
        /// The collections must be assigned before the registrations below, because every Add call
        /// writes into them.
        /// </summary>
        private CPara_360009()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();

            _column_list = new System.Collections.Hashtable();

            _arraylist = new ArrayList();

            // Each block registers one parameter in the same four steps. Only the property
            // collection is added to without a Contains check.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, System.Data.SqlDbType.Int));

            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "EditMode");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // ID is registered as InputOutput, unlike EditMode. As an ADO.NET parameter it
            // therefore sends a value in and can carry one back from the command.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, System.Data.SqlDbType.Int));

            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            // Hashtable.Add throws on a key that already exists. Because these tables are new, the
            // ContainsKey guards only take effect if a name repeats within this constructor.
            _propertycollection.Add(new ParaProperty("InquireTaskID", ParameterDirection.Input, System.Data.SqlDbType.Int));

            if (!_arraylist.Contains("InquireTaskID"))
            {
                _arraylist.Add("InquireTaskID");
            }
            if (!_column_list.ContainsKey("InquireTaskID"))
            {
                _column_list.Add("InquireTaskID", "任务主表ID");
            }
            if (!_list.ContainsKey("InquireTaskID"))
            {
                _list.Add("InquireTaskID", new CTableColumn("InquireTaskID", "", "Int", 3));
            }
            // OpcodeType and Status use SqlDbType.Char, a fixed-length type, while the other text
            // parameters use VarChar. The type string in CTableColumn ("Char") follows the same
            // choice.
            _propertycollection.Add(new ParaProperty("OpcodeType", ParameterDirection.Input, System.Data.SqlDbType.Char));

            if (!_arraylist.Contains("OpcodeType"))
            {
                _arraylist.Add("OpcodeType");
            }
            if (!_column_list.ContainsKey("OpcodeType"))
            {
                _column_list.Add("OpcodeType", "执行人类型");
            }
            if (!_list.ContainsKey("OpcodeType"))
            {
                _list.Add("OpcodeType", new CTableColumn("OpcodeType", "", "Char", 4));
            }
            _propertycollection.Add(new ParaProperty("ExecOpCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

            if (!_arraylist.Contains("ExecOpCode"))
            {
                _arraylist.Add("ExecOpCode");
            }
            if (!_column_list.ContainsKey("ExecOpCode"))
            {
                // ExecOpCode, ExecOpName and OpcodeAndType are all given the same label. Only keys
                // must be unique in _column_list, so repeated values are accepted.
                _column_list.Add("ExecOpCode", "执行人");
            }
            if (!_list.ContainsKey("ExecOpCode"))
            {
                _list.Add("ExecOpCode", new CTableColumn("ExecOpCode", "", "VarChar", 5));
            }
            _propertycollection.Add(new ParaProperty("ExecOpName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

            if (!_arraylist.Contains("ExecOpName"))
            {
                _arraylist.Add("ExecOpName");
            }
            if (!_column_list.ContainsKey("ExecOpName"))
            {
                _column_list.Add("ExecOpName", "执行人");
            }
            if (!_list.ContainsKey("ExecOpName"))
            {
                _list.Add("ExecOpName", new CTableColumn("ExecOpName", "", "VarChar", 6));
            }
            _propertycollection.Add(new ParaProperty("OpCodeAndName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

            if (!_arraylist.Contains("OpCodeAndName"))
            {
                _arraylist.Add("OpCodeAndName");
            }
            if (!_column_list.ContainsKey("OpCodeAndName"))
            {
                _column_list.Add("OpCodeAndName", "执行人列表");
            }
            if (!_list.ContainsKey("OpCodeAndName"))
            {
                // The positions follow registration order: OpCodeAndName is the seventh parameter,
                // so it gets 7.
                _list.Add("OpCodeAndName", new CTableColumn("OpCodeAndName", "", "VarChar", 7));
            }
            _propertycollection.Add(new ParaProperty("OpcodeAndType", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

            if (!_arraylist.Contains("OpcodeAndType"))
            {
                _arraylist.Add("OpcodeAndType");
            }
            if (!_column_list.ContainsKey("OpcodeAndType"))
            {
                _column_list.Add("OpcodeAndType", "执行人");
            }
            if (!_list.ContainsKey("OpcodeAndType"))
            {
                _list.Add("OpcodeAndType", new CTableColumn("OpcodeAndType", "", "VarChar", 8));
            }
            // Status is registered last, as a Char Input parameter.
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, System.Data.SqlDbType.Char));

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
                // Status takes position 9, so a parameter appended after it would take 10. Any
                // parameter inserted earlier means renumbering the ones that follow.
                _list.Add("Status", new CTableColumn("Status", "", "Char", 9));
            }

        }

        ///<summary> 
        /// 实例化一个对象
        /// </summary>
        /// <returns></returns>
        public static CPara_360009 Instance()
        {
            // Builds a new object on each call, never a shared one, so the nine values one caller
            // sets are not seen by another caller.
            return new CPara_360009();
        }
    }

}
