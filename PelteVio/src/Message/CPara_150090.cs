/*
 * Describes the parameters for saving or updating the settings of one automatic message. Its eight
 * values are EditMode, AutoPurID, OpCode, AutoTaskID, OpList, PurIsSet, AutoMode and ParaValues.
 * Each has a typed property and is registered in that order as an Input parameter with ordinals 1
 * to 8. The private constructor fills the base-class collections, and Instance is the only way to
 * create the object.
 */
using System;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
    //保存/更新自动消息参数
    public class CPara_150090 : CParaBase
    {
        #region User Code
        /// <summary>
        /// EditMode is 0 until set and is sent as an Input Int; its label in _column_list is its
        /// own name.
        /// </summary>
        private int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        /// <summary>
        /// AutoPurID and AutoTaskID are plain ints that default to 0.
        /// </summary>
        private int _AutoPurID;
        public int AutoPurID
        {
            get { return _AutoPurID; }
            set { _AutoPurID = value; }
        }

        /// <summary>
        /// OpCode, OpList and ParaValues default to empty strings, so they are never null unless a
        /// caller assigns null.
        /// </summary>
        private string _OpCode = "";
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }

        private int _AutoTaskID;
        public int AutoTaskID
        {
            get { return _AutoTaskID; }
            set { _AutoTaskID = value; }
        }

        private string _OpList = "";
        public string OpList
        {
            get { return _OpList; }
            set { _OpList = value; }
        }

        /// <summary>
        /// Defaults to '0'. Unlike the InputOutput PurIsSet of the permission-list requests, it is
        /// registered here as Input only, so no value is read back into it.
        /// </summary>
        private char _PurIsSet = '0';
        public char PurIsSet
        {
            get { return _PurIsSet; }
            set { _PurIsSet = value; }
        }

        /// <summary>
        /// AutoMode is an Int input with ordinal 7 that defaults to 0.
        /// </summary>
        private int _AutoMode;
        public int AutoMode
        {
            get { return _AutoMode; }
            set { _AutoMode = value; }
        }

        private string _ParaValues = "";
        public string ParaValues
        {
            get { return _ParaValues; }
            set { _ParaValues = value; }
        }
        

        
        /// <summary>
        /// Private constructor; the three collections are created before any registration because
        /// each block adds to them.
        /// </summary>
        private CPara_150090()
        {
            _propertycollection = ParaPropertyCollection.Instance();

            _qurycollection = CQueryParaCollection.Instance();

            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // Each block adds a ParaProperty and then guards each collection add, so a repeated
            // name causes no Hashtable.Add exception.
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //---
            if (!_arraylist.Contains("EditMode"))
                _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode"))
                _column_list.Add("EditMode", "EditMode");
            if (!_list.ContainsKey("EditMode"))
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));



            // Ordinals increase by one in registration order, giving AutoPurID ordinal 2 after
            // EditMode's 1.
            _propertycollection.Add(new ParaProperty("AutoPurID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //---
            if (!_arraylist.Contains("AutoPurID"))
                _arraylist.Add("AutoPurID");
            if (!_column_list.ContainsKey("AutoPurID"))
                _column_list.Add("AutoPurID", "自动消息权限ID");
            if (!_list.ContainsKey("AutoPurID"))
                _list.Add("AutoPurID", new CTableColumn("AutoPurID", "", "Int", 2));


            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            //---
            if (!_arraylist.Contains("OpCode"))
                _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode"))
                _column_list.Add("OpCode", "用户");
            if (!_list.ContainsKey("OpCode"))
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 3));


            _propertycollection.Add(new ParaProperty("AutoTaskID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //---
            if (!_arraylist.Contains("AutoTaskID"))
                _arraylist.Add("AutoTaskID");
            if (!_column_list.ContainsKey("AutoTaskID"))
                _column_list.Add("AutoTaskID", "自动任务ID");
            if (!_list.ContainsKey("AutoTaskID"))
                _list.Add("AutoTaskID", new CTableColumn("AutoTaskID", "", "Int", 4));



            // OpList is sent as VarChar; its length is not fixed by this registration.
            _propertycollection.Add(new ParaProperty("OpList", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            //---
            if (!_arraylist.Contains("OpList"))
                _arraylist.Add("OpList");
            if (!_column_list.ContainsKey("OpList"))
                _column_list.Add("OpList", "对象列表");
            if (!_list.ContainsKey("OpList"))
                _list.Add("OpList", new CTableColumn("OpList", "", "VarChar", 5));


            _propertycollection.Add(new ParaProperty("PurIsSet", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            //---
            if (!_arraylist.Contains("PurIsSet"))
                _arraylist.Add("PurIsSet");
            if (!_column_list.ContainsKey("PurIsSet"))
                _column_list.Add("PurIsSet", "权限是否设置过");
            if (!_list.ContainsKey("PurIsSet"))
                _list.Add("PurIsSet", new CTableColumn("PurIsSet", "", "Char", 6));

            _propertycollection.Add(new ParaProperty("AutoMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //---
            if (!_arraylist.Contains("AutoMode"))
                _arraylist.Add("AutoMode");
            if (!_column_list.ContainsKey("AutoMode"))
                _column_list.Add("AutoMode", "提醒消息提醒模式");
            if (!_list.ContainsKey("AutoMode"))
                _list.Add("AutoMode", new CTableColumn("AutoMode", "", "Int", 7));


            // ParaValues is the last value registered, with ordinal 8.
            _propertycollection.Add(new ParaProperty("ParaValues", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            //---
            if (!_arraylist.Contains("ParaValues"))
                _arraylist.Add("ParaValues");
            if (!_column_list.ContainsKey("ParaValues"))
                _column_list.Add("ParaValues", "提醒消息参数取值");
            if (!_list.ContainsKey("ParaValues"))
                _list.Add("ParaValues", new CTableColumn("ParaValues", "", "VarChar", 8));

        }



        /// <summary>
        /// Creates a fresh instance per call, so parallel requests do not share collections.
        /// </summary>
        public static CPara_150090 Instance()
        {
            return new CPara_150090();
        }
        #endregion
    }
}
