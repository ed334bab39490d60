/*
 * Describes the six parameters of one database call as a parameter object. oriID, guid, fileName
 * and opcode go in, and newID and DirID are marked InputOutput. The private constructor fills the
 * inherited collections, and the properties below carry the values. Callers obtain an object only
 * through Instance, which builds a fresh one on every call, so no instance state is shared between
 * calls. Each parameter is registered in the same order in every structure, with positions 1 to 6.
 */
using System;
namespace PelteVio.File {
    //参数类
    public class CPara_140059 : EvlaRa.DataLib.CParaBase {
        //关于属性
        private CPara_140059() {
            //建立一个参数属性集合
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            //建立一个查询属性集合

            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();


            //建立一个列的哈希表
            _list = new System.Collections.Hashtable();
            // These tables and the list are new for each instance. The ContainsKey and Contains
            // guards below therefore skip an entry only if a name repeats within this constructor;
            // without them, Hashtable.Add would throw ArgumentException on a repeated key.
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();


            // Each parameter goes into four places. The property collection gets its name,
            // direction and SqlDbType. _arraylist keeps the names in declaration order.
            // _column_list maps the name to a caption. _list maps it to a CTableColumn whose type
            // text matches the SqlDbType name and whose last argument is its position. Here oriID
            // is Int, at position 1, with the caption "原id".
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("oriID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("oriID"))
                _arraylist.Add("oriID");
            if (!_column_list.ContainsKey("oriID"))
                _column_list.Add("oriID","原id");
            
            if (!_list.ContainsKey("oriID"))
                _list.Add("oriID", new EvlaRa.DataLib.CTableColumn("oriID", "", "Int",1));
            

            // guid uses SqlDbType.Char and the column type "Char", a fixed-length type, while
            // fileName and opcode are VarChar; its caption is left empty.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("guid",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            //参数列表
            if (!_arraylist.Contains("guid"))
                _arraylist.Add("guid");
            if (!_column_list.ContainsKey("guid"))
                _column_list.Add("guid","");
            
            if (!_list.ContainsKey("guid"))
                _list.Add("guid", new EvlaRa.DataLib.CTableColumn("guid", "", "Char",2));
            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("fileName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            //参数列表
            if (!_arraylist.Contains("fileName"))
                _arraylist.Add("fileName");
            if (!_column_list.ContainsKey("fileName"))
                _column_list.Add("fileName","新名称");
            
            if (!_list.ContainsKey("fileName"))
                _list.Add("fileName", new EvlaRa.DataLib.CTableColumn("fileName", "", "VarChar",3));
            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("opcode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            //参数列表
            if (!_arraylist.Contains("opcode"))
                _arraylist.Add("opcode");
            if (!_column_list.ContainsKey("opcode"))
                _column_list.Add("opcode","");
            
            if (!_list.ContainsKey("opcode"))
                _list.Add("opcode", new EvlaRa.DataLib.CTableColumn("opcode", "", "VarChar",4));
            

            // newID is the first InputOutput parameter, so the command can both send a value for
            // it and return one; the property below only holds what code assigns to it.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("newID",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("newID"))
                _arraylist.Add("newID");
            if (!_column_list.ContainsKey("newID"))
                _column_list.Add("newID","新id");
            
            if (!_list.ContainsKey("newID"))
                _list.Add("newID", new EvlaRa.DataLib.CTableColumn("newID", "", "Int",5));
            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DirID",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("DirID"))
                _arraylist.Add("DirID");
            if (!_column_list.ContainsKey("DirID"))
                _column_list.Add("DirID","");
            
            if (!_list.ContainsKey("DirID"))
                _list.Add("DirID", new EvlaRa.DataLib.CTableColumn("DirID", "", "Int",6));
            
        }

        private int _oriID;
        public int oriID {
            get { return _oriID; }
            set {  _oriID=value; }
        }

        /// <summary>
        /// String fields start as "" rather than null, so an unset guid, fileName or opcode reads
        /// as empty text.
        /// </summary>
        private string _guid = "";
        public string guid {
            get { return _guid; }
            set {  _guid=value; }
        }

        private string _fileName = "";
        public string fileName {
            get { return _fileName; }
            set {  _fileName=value; }
        }

        private string _opcode = "";
        public string opcode {
            get { return _opcode; }
            set {  _opcode=value; }
        }

        private int _newID;
        public int newID {
            get { return _newID; }
            set {  _newID=value; }
        }

        private int _DirID;
        public int DirID {
            get { return _DirID; }
            set {  _DirID=value; }
        }

        /// <summary>
        /// The constructor is private, so this static factory is the way to get an instance, and
        /// each call returns a new, independent object.
        /// </summary>
        public static CPara_140059 Instance() {
            return new CPara_140059();
        }
    }
}
