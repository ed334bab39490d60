/*
 * Describes the eight parameters of a database command as a typed object, with a field and
 * property for each. Instance() creates a new object whose private constructor registers every
 * parameter in the inherited collections. Each registration records direction and SqlDbType,
 * ordered name, label, and a column descriptor numbered 1 to 8 in order. All parameters are Input
 * except ID, which is InputOutput. Five of them are text and are backed by string fields that
 * start empty.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using PelteVio.Common;
namespace PelteVio.Common
{
    public class CPara_270063 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// Being private, the constructor can only run through Instance(). It allocates new
        /// Hashtables and a new ArrayList before the registrations below.
        /// </summary>
        private CPara_270063()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
            if (!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode", "EditMode"); ; }
            if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1)); }
            // ID is the sole InputOutput parameter, so its value is both sent to the command and
            // may be set by it under ADO.NET rules.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) { _arraylist.Add("ID"); }
            if (!_column_list.ContainsKey("ID")) { _column_list.Add("ID", "ID"); ; }
            if (!_list.ContainsKey("ID")) { _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) { _arraylist.Add("OpCode"); }
            if (!_column_list.ContainsKey("OpCode")) { _column_list.Add("OpCode", "当前用户"); ; }
            if (!_list.ContainsKey("OpCode")) { _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 3)); }
            // Here KindID is registered as VarChar and backed by a string. In CPara_270055 and
            // CPara_270058 it is Int, so code that shares the name across these classes cannot
            // assume one type.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("KindID", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("KindID")) { _arraylist.Add("KindID"); }
            if (!_column_list.ContainsKey("KindID")) { _column_list.Add("KindID", "历史记录"); ; }
            if (!_list.ContainsKey("KindID")) { _list.Add("KindID", new EvlaRa.DataLib.CTableColumn("KindID", "", "VarChar", 4)); }
            // OpCodeList is a single VarChar string. Any list structure inside it is neither built
            // nor checked by this class.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCodeList", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCodeList")) { _arraylist.Add("OpCodeList"); }
            if (!_column_list.ContainsKey("OpCodeList")) { _column_list.Add("OpCodeList", "允许查询的用户列表"); ; }
            if (!_list.ContainsKey("OpCodeList")) { _list.Add("OpCodeList", new EvlaRa.DataLib.CTableColumn("OpCodeList", "", "VarChar", 5)); }
            // Condition is passed through as plain VarChar text. This class does not compose,
            // parse or inspect it.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Condition", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Condition")) { _arraylist.Add("Condition"); }
            if (!_column_list.ContainsKey("Condition")) { _column_list.Add("Condition", "初始查询条件"); ; }
            if (!_list.ContainsKey("Condition")) { _list.Add("Condition", new EvlaRa.DataLib.CTableColumn("Condition", "", "VarChar", 6)); }
            // Status is registered as SqlDbType.Char with type text "Char" but is exposed as a
            // string, so the assigned length is not checked here.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status")) { _arraylist.Add("Status"); }
            if (!_column_list.ContainsKey("Status")) { _column_list.Add("Status", "状态"); ; }
            if (!_list.ContainsKey("Status")) { _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 7)); }
            // SortID is the only Int parameter besides EditMode and ID. It is registered last,
            // with position 8.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) { _arraylist.Add("SortID"); }
            if (!_column_list.ContainsKey("SortID")) { _column_list.Add("SortID", "排序"); ; }
            if (!_list.ContainsKey("SortID")) { _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 8)); }

        }
        /// <summary>
        /// Each call yields a separate object, so property values never leak between callers.
        /// </summary>
        public static CPara_270063 Instance()
        {
            return new CPara_270063();
        }
        private int _EditMode;

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        private int _ID;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// Every string field in this class starts as an empty string, so none is null on a fresh
        /// object unless a caller assigns null.
        /// </summary>
        private string _OpCode="";

        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        private string _KindID="";

        public string KindID
        {
            get { return _KindID; }
            set { _KindID = value; }
        }
        private string _OpCodeList="";

        public string OpCodeList
        {
            get { return _OpCodeList; }
            set { _OpCodeList = value; }
        }
        private string _Condition="";

        public string Condition
        {
            get { return _Condition; }
            set { _Condition = value; }
        }
        private string _Status="";

        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        /// <summary>
        /// _SortID starts at 0 and, like the other setters, accepts any int without checking.
        /// </summary>
        private int _SortID;

        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }
    }
}
