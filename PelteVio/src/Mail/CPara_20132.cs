/*
 * Holds the parameters of a call built around a tag: an edit mode, the tag ID, its name, colour,
 * scope of application and operator code. The private constructor registers all six in the
 * property collection, the ordered name list, the label table and the column table, always in the
 * same order. Instance() hands out a fresh object each time, and callers fill it through the
 * properties. TagID is the only InputOutput parameter. Every other one is a plain input.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Mail
{

    public class CPara_20132 : CParaBase
    {
        //修改模式
        private int _EditMode;
        /// <summary>
        /// Sent as an Int input. Its label in _column_list is an empty string, while the other five
        /// parameters get text labels.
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
        //ID
        private int _TagID;
        /// <summary>
        /// Registered as ParameterDirection.InputOutput, so under ADO.NET the parameter both
        /// carries the current value in and can receive a value back. This property is a plain
        /// field, though, and changes only when something assigns it, so a value written back to
        /// the parameter shows up here only if other code copies it over.
        /// </summary>
        public int TagID
        {
            get
            {
                return _TagID;
            }
            set
            {
                _TagID = value;
            }
        }
        //注释名称
        public string TagName
        {
            get
            {
                return _TagName;
            }
            set
            {
                _TagName = value;
            }
        }
        //颜色
        private int _TagColor;
        /// <summary>
        /// The setter accepts any int, negative values included, and stores it unchanged.
        /// </summary>
        public int TagColor
        {
            get
            {
                return _TagColor;
            }
            set
            {
                _TagColor = value;
            }
        }
        //应用范围
        public string UseRange
        {
            // UseRange is the only parameter in this class declared as SqlDbType.Char, and its
            // CTableColumn entry uses the matching "Char" type string.
            get
            {
                return _UseRange;
            }
            set
            {
                _UseRange = value;
            }
        }
        //操作员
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
        /// <summary>
        /// The three string fields start empty and the three int fields default to 0, so an unset
        /// instance supplies those values rather than null.
        /// </summary>
        private string _TagName = "";
        private string _UseRange = "";
        private string _OpCode = "";

        /// <summary>
        /// Creates new collections for this instance, then adds six entries to each. The
        /// CTableColumn positions 1 to 6 follow the registration order, so inserting a parameter in
        /// the middle means renumbering the positions after it.
        /// </summary>
        private CPara_20132()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            ////////////////EditMode/////////////////
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));

            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            /////////////////////////////////////
            ////////////////TagID/////////////////
            _propertycollection.Add(new ParaProperty("TagID", ParameterDirection.InputOutput, SqlDbType.Int));

            // The duplicate checks skip any name that is already present. Without them,
            // Hashtable.Add would throw ArgumentException for a repeated key.
            if (!_arraylist.Contains("TagID"))
            {
                _arraylist.Add("TagID");
            }
            if (!_column_list.ContainsKey("TagID"))
            {
                _column_list.Add("TagID", "ID");
            }
            if (!_list.ContainsKey("TagID"))
            {
                _list.Add("TagID", new CTableColumn("TagID", "", "Int", 2));
            }
            /////////////////////////////////////
            _propertycollection.Add(new ParaProperty("TagName", ParameterDirection.Input, SqlDbType.VarChar));

            if (!_arraylist.Contains("TagName"))
            {
                _arraylist.Add("TagName");
            }
            if (!_column_list.ContainsKey("TagName"))
            {
                _column_list.Add("TagName", "注释名称");
            }
            if (!_list.ContainsKey("TagName"))
            {
                _list.Add("TagName", new CTableColumn("TagName", "", "VarChar", 3));
            }
            /////////////////////////////////////
            ////////////////TagColor/////////////////
            _propertycollection.Add(new ParaProperty("TagColor", ParameterDirection.Input, SqlDbType.Int));

            if (!_arraylist.Contains("TagColor"))
            {
                _arraylist.Add("TagColor");
            }
            if (!_column_list.ContainsKey("TagColor"))
            {
                _column_list.Add("TagColor", "颜色");
            }
            if (!_list.ContainsKey("TagColor"))
            {
                _list.Add("TagColor", new CTableColumn("TagColor", "", "Int", 4));
            }
            /////////////////////////////////////
            _propertycollection.Add(new ParaProperty("UseRange", ParameterDirection.Input, SqlDbType.Char));

            if (!_arraylist.Contains("UseRange"))
            {
                _arraylist.Add("UseRange");
            }
            if (!_column_list.ContainsKey("UseRange"))
            {
                _column_list.Add("UseRange", "应用范围");
            }
            if (!_list.ContainsKey("UseRange"))
            {
                _list.Add("UseRange", new CTableColumn("UseRange", "", "Char", 5));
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
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 6));
            }
            /////////////////////////////////////
        }

        /// <summary>
        /// Each call builds a separate object with its own collections.
        /// </summary>
        public static CPara_20132 Instance()
        {
            return new CPara_20132();
        }


    }
}
