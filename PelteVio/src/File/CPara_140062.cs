/*
 * Describes nine parameters of one database call. id, ParentID, guid, Kind, preName, opcode and
 * custID go in, then NewID and newName are InputOutput values. The private constructor registers
 * them in that order, at positions 1 to 9, in four structures: the property collection, the
 * ordered name list, the caption table and the column table. Every caption here is empty. The
 * properties carry the values with defaults of 0 or "", and Instance hands out a new object per
 * call.
 */
using System;
namespace PelteVio.File {
    //参数类
    public class CPara_140062 : EvlaRa.DataLib.CParaBase {
        //关于属性
        private CPara_140062() {
            //建立一个参数属性集合
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            //建立一个查询属性集合

            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();


            //建立一个列的哈希表
            _list = new System.Collections.Hashtable();
            // _arraylist keeps insertion order, while Hashtable enumeration order is not
            // guaranteed. The list is therefore what records the sequence id, ParentID, guid and
            // so on.
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();


            // Each parameter follows the same steps: the property collection first, then the name
            // list, the caption table and the column table. The guards stop a repeated name from
            // making Hashtable.Add throw.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("id",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("id"))
                _arraylist.Add("id");
            if (!_column_list.ContainsKey("id"))
                _column_list.Add("id","");
            
            if (!_list.ContainsKey("id"))
                _list.Add("id", new EvlaRa.DataLib.CTableColumn("id", "", "Int",1));
            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParentID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("ParentID"))
                _arraylist.Add("ParentID");
            if (!_column_list.ContainsKey("ParentID"))
                _column_list.Add("ParentID","");
            
            if (!_list.ContainsKey("ParentID"))
                _list.Add("ParentID", new EvlaRa.DataLib.CTableColumn("ParentID", "", "Int",2));
            

            // guid is SqlDbType.Char with the column type "Char", fixed length, whereas preName,
            // opcode and newName are VarChar.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("guid",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            //参数列表
            if (!_arraylist.Contains("guid"))
                _arraylist.Add("guid");
            if (!_column_list.ContainsKey("guid"))
                _column_list.Add("guid","");
            
            if (!_list.ContainsKey("guid"))
                _list.Add("guid", new EvlaRa.DataLib.CTableColumn("guid", "", "Char",3));
            

            // Kind is an Int input at position 4; its property is a plain int with no range check,
            // so any int value can be assigned.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Kind",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("Kind"))
                _arraylist.Add("Kind");
            if (!_column_list.ContainsKey("Kind"))
                _column_list.Add("Kind","");
            
            if (!_list.ContainsKey("Kind"))
                _list.Add("Kind", new EvlaRa.DataLib.CTableColumn("Kind", "", "Int",4));
            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("preName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            //参数列表
            if (!_arraylist.Contains("preName"))
                _arraylist.Add("preName");
            if (!_column_list.ContainsKey("preName"))
                _column_list.Add("preName","");
            
            if (!_list.ContainsKey("preName"))
                _list.Add("preName", new EvlaRa.DataLib.CTableColumn("preName", "", "VarChar",5));
            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("opcode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            //参数列表
            if (!_arraylist.Contains("opcode"))
                _arraylist.Add("opcode");
            if (!_column_list.ContainsKey("opcode"))
                _column_list.Add("opcode","");
            
            if (!_list.ContainsKey("opcode"))
                _list.Add("opcode", new EvlaRa.DataLib.CTableColumn("opcode", "", "VarChar",6));
            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("custID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("custID"))
                _arraylist.Add("custID");
            if (!_column_list.ContainsKey("custID"))
                _column_list.Add("custID","");
            
            if (!_list.ContainsKey("custID"))
                _list.Add("custID", new EvlaRa.DataLib.CTableColumn("custID", "", "Int",7));
            

            // NewID and newName, the last two entries at positions 8 and 9, are InputOutput, so
            // the command may return values for them; the properties still hold only what code
            // assigns.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NewID",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("NewID"))
                _arraylist.Add("NewID");
            if (!_column_list.ContainsKey("NewID"))
                _column_list.Add("NewID","");
            
            if (!_list.ContainsKey("NewID"))
                _list.Add("NewID", new EvlaRa.DataLib.CTableColumn("NewID", "", "Int",8));
            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("newName",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar));
            //参数列表
            if (!_arraylist.Contains("newName"))
                _arraylist.Add("newName");
            if (!_column_list.ContainsKey("newName"))
                _column_list.Add("newName","");
            
            if (!_list.ContainsKey("newName"))
                _list.Add("newName", new EvlaRa.DataLib.CTableColumn("newName", "", "VarChar",9));
            
        }

        private int _id;
        public int id {
            get { return _id; }
            set {  _id=value; }
        }

        private int _ParentID;
        public int ParentID {
            get { return _ParentID; }
            set {  _ParentID=value; }
        }

        /// <summary>
        /// guid, preName, opcode and newName default to "" rather than null, so reading them before
        /// assignment gives empty text.
        /// </summary>
        private string _guid = "";
        public string guid {
            get { return _guid; }
            set {  _guid=value; }
        }

        private int _Kind;
        public int Kind {
            get { return _Kind; }
            set {  _Kind=value; }
        }

        private string _preName = "";
        public string preName {
            get { return _preName; }
            set {  _preName=value; }
        }

        private string _opcode = "";
        public string opcode {
            get { return _opcode; }
            set {  _opcode=value; }
        }

        /// <summary>
        /// custID, ParentID, Kind and NewID all start at 0 until assigned.
        /// </summary>
        private int _custID;
        public int custID {
            get { return _custID; }
            set {  _custID=value; }
        }

        private int _NewID;
        public int NewID {
            get { return _NewID; }
            set {  _NewID=value; }
        }

        private string _newName = "";
        public string newName {
            get { return _newName; }
            set {  _newName=value; }
        }

        /// <summary>
        /// Returns a new object each time, with its collections already filled by the private
        /// constructor.
        /// </summary>
        public static CPara_140062 Instance() {
            return new CPara_140062();
        }
    }
}
