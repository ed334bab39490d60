/*
 * Describes the parameters of a call about a rule: an edit mode, the rule ID, the rule's name, a
 * numeric condition and operator, a text value, a target type, position and operator code, the
 * acting operator code and a sort value, eleven in all. Instance() builds a fresh object through
 * the private constructor. That constructor registers each parameter in the property collection,
 * the ordered name list, the label table and the column table, with column positions 1 to 11 in
 * registration order. Callers then set the properties. RuleID is the only InputOutput parameter.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Mail
{

    public class CPara_20133 : CParaBase
    {
        //EditMode
        private int _EditMode;
        /// <summary>
        /// Int input with no restriction on its value here. Its label in _column_list is just its
        /// own name.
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
        //规则编号
        private int _RuleID;
        /// <summary>
        /// Registered as ParameterDirection.InputOutput, so the ADO.NET parameter can send this
        /// value and receive one back. The property itself changes only when assigned, so any value
        /// returned through the parameter must be copied into it to be seen here.
        /// </summary>
        public int RuleID
        {
            get
            {
                return _RuleID;
            }
            set
            {
                _RuleID = value;
            }
        }
        //规则名称
        public string RuleName
        {
            get
            {
                return _RuleName;
            }
            set
            {
                _RuleName = value;
            }
        }
        //RuleCondition
        private int _RuleCondition;
        /// <summary>
        /// RuleCondition and RuleOper, labelled condition and operator symbol, are both plain Int
        /// inputs. Their setters take any int and store it unchanged.
        /// </summary>
        public int RuleCondition
        {
            get
            {
                return _RuleCondition;
            }
            set
            {
                _RuleCondition = value;
            }
        }
        //RuleOper
        private int _RuleOper;
        /// <summary>
        /// Registered at column position 5, directly after RuleCondition.
        /// </summary>
        public int RuleOper
        {
            get
            {
                return _RuleOper;
            }
            set
            {
                _RuleOper = value;
            }
        }
        //RuleValue
        public string RuleValue
        {
            // The rule's value is carried as VarChar text, even though the condition and operator
            // next to it are ints.
            get
            {
                return _RuleValue;
            }
            set
            {
                _RuleValue = value;
            }
        }
        //DesType
        public string DesType
        {
            // Declared as SqlDbType.Char, a fixed-length type, with the matching "Char" type
            // string in its CTableColumn entry. It is labelled target type.
            get
            {
                return _DesType;
            }
            set
            {
                _DesType = value;
            }
        }
        //DesPosition
        private int _DesPosition;
        /// <summary>
        /// Int input labelled position ID. It defaults to 0 when never set.
        /// </summary>
        public int DesPosition
        {
            get
            {
                return _DesPosition;
            }
            set
            {
                _DesPosition = value;
            }
        }
        //目标
        public string DesOpCode
        {
            // DesOpCode, labelled target, and OpCode, labelled operator, are separate VarChar
            // inputs, so the two codes can hold different values.
            get
            {
                return _DesOpCode;
            }
            set
            {
                _DesOpCode = value;
            }
        }
        //OpCode
        public string OpCode
        {
            get
            {
                return _OpCode;
            }
            set
            {
                _OpCode = value;
            }
        }
        //SortID
        private int _SortID;
        /// <summary>
        /// Last parameter, at column position 11. Like MailID-style entries elsewhere, its label in
        /// _column_list is an empty string.
        /// </summary>
        public int SortID
        {
            get
            {
                return _SortID;
            }
            set
            {
                _SortID = value;
            }
        }
        /// <summary>
        /// The five string fields start as empty text and the six int fields default to 0, so unset
        /// properties give those values rather than null.
        /// </summary>
        private string _RuleName = "";
        private string _RuleValue = "";
        private string _DesType = "";
        private string _DesOpCode = "";
        private string _OpCode = "";

        /// <summary>
        /// Gives this object new Hashtables and a new list, then adds the eleven parameters one
        /// after another. Each parameter's CTableColumn position equals its place in the
        /// registration order. Adding or moving a parameter means adjusting the positions that
        /// follow, and keeping the SqlDbType and the type string in agreement.
        /// </summary>
        private CPara_20133()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            ////////////////EditMode/////////////////
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));

            // Each collection gets a name only if it is missing. For the Hashtables this prevents
            // the ArgumentException that Hashtable.Add throws on a duplicate key. The ParaProperty
            // Add calls have no such check.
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
            /////////////////////////////////////
            ////////////////RuleID/////////////////
            _propertycollection.Add(new ParaProperty("RuleID", ParameterDirection.InputOutput, SqlDbType.Int));

            if (!_arraylist.Contains("RuleID"))
            {
                _arraylist.Add("RuleID");
            }
            if (!_column_list.ContainsKey("RuleID"))
            {
                _column_list.Add("RuleID", "规则编号");
            }
            if (!_list.ContainsKey("RuleID"))
            {
                _list.Add("RuleID", new CTableColumn("RuleID", "", "Int", 2));
            }
            /////////////////////////////////////
            _propertycollection.Add(new ParaProperty("RuleName", ParameterDirection.Input, SqlDbType.VarChar));

            if (!_arraylist.Contains("RuleName"))
            {
                _arraylist.Add("RuleName");
            }
            if (!_column_list.ContainsKey("RuleName"))
            {
                _column_list.Add("RuleName", "规则名称");
            }
            if (!_list.ContainsKey("RuleName"))
            {
                _list.Add("RuleName", new CTableColumn("RuleName", "", "VarChar", 3));
            }
            /////////////////////////////////////
            ////////////////RuleCondition/////////////////
            _propertycollection.Add(new ParaProperty("RuleCondition", ParameterDirection.Input, SqlDbType.Int));

            if (!_arraylist.Contains("RuleCondition"))
            {
                _arraylist.Add("RuleCondition");
            }
            if (!_column_list.ContainsKey("RuleCondition"))
            {
                _column_list.Add("RuleCondition", "条件");
            }
            if (!_list.ContainsKey("RuleCondition"))
            {
                _list.Add("RuleCondition", new CTableColumn("RuleCondition", "", "Int", 4));
            }
            /////////////////////////////////////
            ////////////////RuleOper/////////////////
            _propertycollection.Add(new ParaProperty("RuleOper", ParameterDirection.Input, SqlDbType.Int));

            if (!_arraylist.Contains("RuleOper"))
            {
                _arraylist.Add("RuleOper");
            }
            if (!_column_list.ContainsKey("RuleOper"))
            {
                _column_list.Add("RuleOper", "操作符");
            }
            if (!_list.ContainsKey("RuleOper"))
            {
                _list.Add("RuleOper", new CTableColumn("RuleOper", "", "Int", 5));
            }
            /////////////////////////////////////
            _propertycollection.Add(new ParaProperty("RuleValue", ParameterDirection.Input, SqlDbType.VarChar));

            if (!_arraylist.Contains("RuleValue"))
            {
                _arraylist.Add("RuleValue");
            }
            if (!_column_list.ContainsKey("RuleValue"))
            {
                _column_list.Add("RuleValue", "值");
            }
            if (!_list.ContainsKey("RuleValue"))
            {
                _list.Add("RuleValue", new CTableColumn("RuleValue", "", "VarChar", 6));
            }
            /////////////////////////////////////
            _propertycollection.Add(new ParaProperty("DesType", ParameterDirection.Input, SqlDbType.Char));

            if (!_arraylist.Contains("DesType"))
            {
                _arraylist.Add("DesType");
            }
            if (!_column_list.ContainsKey("DesType"))
            {
                _column_list.Add("DesType", "目标类型");
            }
            if (!_list.ContainsKey("DesType"))
            {
                _list.Add("DesType", new CTableColumn("DesType", "", "Char", 7));
            }
            /////////////////////////////////////
            ////////////////DesPosition/////////////////
            _propertycollection.Add(new ParaProperty("DesPosition", ParameterDirection.Input, SqlDbType.Int));

            if (!_arraylist.Contains("DesPosition"))
            {
                _arraylist.Add("DesPosition");
            }
            if (!_column_list.ContainsKey("DesPosition"))
            {
                _column_list.Add("DesPosition", "职位ID");
            }
            if (!_list.ContainsKey("DesPosition"))
            {
                _list.Add("DesPosition", new CTableColumn("DesPosition", "", "Int", 8));
            }
            /////////////////////////////////////
            _propertycollection.Add(new ParaProperty("DesOpCode", ParameterDirection.Input, SqlDbType.VarChar));

            if (!_arraylist.Contains("DesOpCode"))
            {
                _arraylist.Add("DesOpCode");
            }
            if (!_column_list.ContainsKey("DesOpCode"))
            {
                _column_list.Add("DesOpCode", "目标");
            }
            if (!_list.ContainsKey("DesOpCode"))
            {
                _list.Add("DesOpCode", new CTableColumn("DesOpCode", "", "VarChar", 9));
            }
            /////////////////////////////////////
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));

            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode", "操作员");
            }
            if (!_list.ContainsKey("OpCode"))
            {
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 10));
            }
            /////////////////////////////////////
            ////////////////SortID/////////////////
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));

            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID", "");
            }
            if (!_list.ContainsKey("SortID"))
            {
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 11));
            }
            /////////////////////////////////////
        }

        /// <summary>
        /// Returns a new object on every call, so callers never share property values or
        /// collections.
        /// </summary>
        public static CPara_20133 Instance()
        {
            return new CPara_20133();
        }


    }
}
