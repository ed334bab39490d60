/*
 * Describes nine parameters for an operation whose captions concern assignment. They are an edit
 * mode, an ID registered as InputOutput, an assignment type, the code and name of the assigned
 * staff member, an assignment condition string, a one-character flag, a sort number and a status.
 * The private constructor registers them in declaration order and numbers the CTableColumn entries
 * 1 to 9. Instance returns a new registered object on each call. The properties are int, string or
 * char, and each is mapped to Int, VarChar or Char.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EvlaRa;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
    public class CPara_70030 : CParaBase
    {
        /// <summary>
        /// The int fields start at 0 and the string fields at "" until set.
        /// </summary>
        private int _EditMode;
        private int _ID;
        private string _AssignType = "";
        private string _AssignOpCode = "";
        private string _AssignOpName = "";
        private string _AssignCondition = "";
        /// <summary>
        /// This is a char rather than a string, and it starts as the character '0'.
        /// </summary>
        private char _bIsAssign = '0';
        private int _SortID;
        private string _Status = "";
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
        public string AssignType
        {
            get
            {
                return _AssignType;
            }
            set
            {
                _AssignType = value;
            }
        }
        public string AssignOpCode
        {
            get
            {
                return _AssignOpCode;
            }
            set
            {
                _AssignOpCode = value;
            }
        }
        public string AssignOpName
        {
            get
            {
                return _AssignOpName;
            }
            set
            {
                _AssignOpName = value;
            }
        }
        public string AssignCondition
        {
            get
            {
                return _AssignCondition;
            }
            set
            {
                _AssignCondition = value;
            }
        }
        /// <summary>
        /// The lower-case b prefix appears in both the property and the registered name string, so
        /// the two match exactly and should be renamed together.
        /// </summary>
        public char bIsAssign
        {
            get
            {
                return _bIsAssign;
            }
            set
            {
                _bIsAssign = value;
            }
        }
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
        /// Private, so Instance is the only way to get an object. The registration order here fixes
        /// both the order of names in the ordered list and the CTableColumn numbers.
        /// </summary>
        private CPara_70030()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // EditMode has the caption 执行类型 (execution type) in this class.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode" ,"执行类型");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
			
            // ID is the only InputOutput parameter of the nine, so it is the one the command may
            // write a value back into. Its caption is ID.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID" ,"ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
			
            // AssignType is typed Char with the caption 分配类型 (assignment type).
            _propertycollection.Add(new ParaProperty("AssignType", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("AssignType"))
            {
                _arraylist.Add("AssignType");
            }
            if (!_column_list.ContainsKey("AssignType"))
            {
                _column_list.Add("AssignType" ,"分配类型");
            }
            if (!_list.ContainsKey("AssignType"))
            {
                _list.Add("AssignType", new CTableColumn("AssignType", "", "Char", 3));
            }
			
            // AssignOpCode and AssignOpName share the caption 分配人员 (assigned staff). Captions are
            // hashtable values, so only the keys need to differ.
            _propertycollection.Add(new ParaProperty("AssignOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("AssignOpCode"))
            {
                _arraylist.Add("AssignOpCode");
            }
            if (!_column_list.ContainsKey("AssignOpCode"))
            {
                _column_list.Add("AssignOpCode" ,"分配人员");
            }
            if (!_list.ContainsKey("AssignOpCode"))
            {
                _list.Add("AssignOpCode", new CTableColumn("AssignOpCode", "", "VarChar", 4));
            }
			
            _propertycollection.Add(new ParaProperty("AssignOpName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("AssignOpName"))
            {
                _arraylist.Add("AssignOpName");
            }
            if (!_column_list.ContainsKey("AssignOpName"))
            {
                _column_list.Add("AssignOpName" ,"分配人员");
            }
            if (!_list.ContainsKey("AssignOpName"))
            {
                _list.Add("AssignOpName", new CTableColumn("AssignOpName", "", "VarChar", 5));
            }
			
            // AssignCondition is a free VarChar string with the caption 分配条件 (assignment
            // condition). Nothing here checks its content, so it stays empty unless set.
            _propertycollection.Add(new ParaProperty("AssignCondition", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("AssignCondition"))
            {
                _arraylist.Add("AssignCondition");
            }
            if (!_column_list.ContainsKey("AssignCondition"))
            {
                _column_list.Add("AssignCondition" ,"分配条件");
            }
            if (!_list.ContainsKey("AssignCondition"))
            {
                _list.Add("AssignCondition", new CTableColumn("AssignCondition", "", "VarChar", 6));
            }
			
            // bIsAssign is typed SqlDbType.Char, and its caption is 当前分配人员 (current assigned
            // staff). By default its value is the character '0', not the number 0.
            _propertycollection.Add(new ParaProperty("bIsAssign", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("bIsAssign"))
            {
                _arraylist.Add("bIsAssign");
            }
            if (!_column_list.ContainsKey("bIsAssign"))
            {
                _column_list.Add("bIsAssign" ,"当前分配人员");
            }
            if (!_list.ContainsKey("bIsAssign"))
            {
                _list.Add("bIsAssign", new CTableColumn("bIsAssign", "", "Char", 7));
            }
			
            // SortID is an int with CTableColumn number 8 and the caption 排序 (sort order).
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID" ,"排序");
            }
            if (!_list.ContainsKey("SortID"))
            {
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 8));
            }
			
            // Status is registered last, as number 9, typed Char with the caption 状态 (status).
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
            {
                _arraylist.Add("Status");
            }
            if (!_column_list.ContainsKey("Status"))
            {
                _column_list.Add("Status" ,"状态");
            }
            if (!_list.ContainsKey("Status"))
            {
                _list.Add("Status", new CTableColumn("Status", "", "Char", 9));
            }
			
        }

        /// <summary>
        /// Returns a new object on each call; none is cached.
        /// </summary>
        public static CPara_70030 Instance()
        {
            return new CPara_70030();
        }
    }
}
