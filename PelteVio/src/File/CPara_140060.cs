/*
 * Describes seven parameters for one database call: an id input followed by six InputOutput
 * values, AllSize, AllNum, EditDate, CreateDate, OpCode and NewOpCode. The private constructor
 * registers each name in positions 1 to 7 across four structures: the inherited property
 * collection, the ordered name list, the caption table and the column table. The properties hold
 * the matching values. Instance is the only way to create an object from outside, and it builds a
 * new one on every call.
 */
using System;
namespace PelteVio.File {
    //参数类
    public class CPara_140060 : EvlaRa.DataLib.CParaBase {
        //关于属性
        private CPara_140060() {
            //建立一个参数属性集合
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            //建立一个查询属性集合

            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();


            //建立一个列的哈希表
            _list = new System.Collections.Hashtable();
            // _column_list maps each name to a display caption. id, EditDate and CreateDate map to
            // "", while AllSize, AllNum, OpCode and NewOpCode have captions.
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();


            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("id",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("id"))
                _arraylist.Add("id");
            if (!_column_list.ContainsKey("id"))
                _column_list.Add("id","");
            
            if (!_list.ContainsKey("id"))
                _list.Add("id", new EvlaRa.DataLib.CTableColumn("id", "", "Int",1));
            

            // AllSize and AllNum are InputOutput Int parameters, captioned as the size and the
            // count of the contained files, so the command can return both totals. Their
            // properties start at 0 until assigned.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AllSize",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("AllSize"))
                _arraylist.Add("AllSize");
            if (!_column_list.ContainsKey("AllSize"))
                _column_list.Add("AllSize","包含的文件大小");
            
            if (!_list.ContainsKey("AllSize"))
                _list.Add("AllSize", new EvlaRa.DataLib.CTableColumn("AllSize", "", "Int",2));
            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AllNum",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("AllNum"))
                _arraylist.Add("AllNum");
            if (!_column_list.ContainsKey("AllNum"))
                _column_list.Add("AllNum","包含的文件数量");
            
            if (!_list.ContainsKey("AllNum"))
                _list.Add("AllNum", new EvlaRa.DataLib.CTableColumn("AllNum", "", "Int",3));
            

            // EditDate is registered as SqlDbType.DateTime with the column type "DateTime", but
            // its property below is a string, so any conversion from text to a date happens
            // outside this class.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditDate",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.DateTime));
            //参数列表
            if (!_arraylist.Contains("EditDate"))
                _arraylist.Add("EditDate");
            if (!_column_list.ContainsKey("EditDate"))
                _column_list.Add("EditDate","");
            
            if (!_list.ContainsKey("EditDate"))
                _list.Add("EditDate", new EvlaRa.DataLib.CTableColumn("EditDate", "", "DateTime",4));
            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateDate",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.DateTime));
            //参数列表
            if (!_arraylist.Contains("CreateDate"))
                _arraylist.Add("CreateDate");
            if (!_column_list.ContainsKey("CreateDate"))
                _column_list.Add("CreateDate","");
            
            if (!_list.ContainsKey("CreateDate"))
                _list.Add("CreateDate", new EvlaRa.DataLib.CTableColumn("CreateDate", "", "DateTime",5));
            

            // OpCode and NewOpCode are separate keys, since Hashtable compares string keys by
            // exact value. Both are InputOutput VarChar, at positions 6 and 7.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar));
            //参数列表
            if (!_arraylist.Contains("OpCode"))
                _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode"))
                _column_list.Add("OpCode","业务员");
            
            if (!_list.ContainsKey("OpCode"))
                _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar",6));
            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NewOpCode",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar));
            //参数列表
            if (!_arraylist.Contains("NewOpCode"))
                _arraylist.Add("NewOpCode");
            if (!_column_list.ContainsKey("NewOpCode"))
                _column_list.Add("NewOpCode","创建人");
            
            if (!_list.ContainsKey("NewOpCode"))
                _list.Add("NewOpCode", new EvlaRa.DataLib.CTableColumn("NewOpCode", "", "VarChar",7));
            
        }

        /// <summary>
        /// Int properties read as 0 when never set, so id, AllSize and AllNum hold 0 unless
        /// assigned.
        /// </summary>
        private int _id;
        public int id {
            get { return _id; }
            set {  _id=value; }
        }

        private int _AllSize;
        public int AllSize {
            get { return _AllSize; }
            set {  _AllSize=value; }
        }

        private int _AllNum;
        public int AllNum {
            get { return _AllNum; }
            set {  _AllNum=value; }
        }

        /// <summary>
        /// Both date properties default to the text "1999-1-1" rather than "", so an unset date
        /// still holds a non-empty date string; nothing here checks that an assigned string is a
        /// valid date.
        /// </summary>
        private string _EditDate = "1999-1-1";
        public string EditDate {
            get { return _EditDate; }
            set {  _EditDate=value; }
        }

        private string _CreateDate = "1999-1-1";
        public string CreateDate {
            get { return _CreateDate; }
            set {  _CreateDate=value; }
        }

        private string _OpCode = "";
        public string OpCode {
            get { return _OpCode; }
            set {  _OpCode=value; }
        }

        private string _NewOpCode = "";
        public string NewOpCode {
            get { return _NewOpCode; }
            set {  _NewOpCode=value; }
        }

        /// <summary>
        /// Each call runs the private constructor again, so the four collections are rebuilt for
        /// every new object.
        /// </summary>
        public static CPara_140060 Instance() {
            return new CPara_140060();
        }
    }
}
