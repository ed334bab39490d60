/*
 * Describes seven parameters: id, kind, parentid, guid, custid and opcode as inputs, and newID as
 * InputOutput. The private constructor registers them in that order, at positions 1 to 7, in the
 * property collection, the ordered name list, the caption table and the column table. The
 * properties hold the values, and Instance returns a new object on each call. The names here are
 * lower-case, and Hashtable string keys are case-sensitive, so kind and Kind would be different
 * keys.
 */
using System;
namespace PelteVio.File {
    //参数类
    public class CPara_140064 : EvlaRa.DataLib.CParaBase {
        //关于属性
        private CPara_140064() {
            //建立一个参数属性集合
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            //建立一个查询属性集合

            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();


            //建立一个列的哈希表
            _list = new System.Collections.Hashtable();
            // Every entry added to _column_list in this constructor maps to "", so none of these
            // parameters carries a caption.
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();


            // id comes first at position 1; the same four-step registration repeats for each later
            // name.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("id",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("id"))
                _arraylist.Add("id");
            if (!_column_list.ContainsKey("id"))
                _column_list.Add("id","");
            
            if (!_list.ContainsKey("id"))
                _list.Add("id", new EvlaRa.DataLib.CTableColumn("id", "", "Int",1));
            

            // kind comes before parentid here, so their positions are 2 and 3; the positions
            // follow this constructor's own order.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("kind",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("kind"))
                _arraylist.Add("kind");
            if (!_column_list.ContainsKey("kind"))
                _column_list.Add("kind","");
            
            if (!_list.ContainsKey("kind"))
                _list.Add("kind", new EvlaRa.DataLib.CTableColumn("kind", "", "Int",2));
            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("parentid",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("parentid"))
                _arraylist.Add("parentid");
            if (!_column_list.ContainsKey("parentid"))
                _column_list.Add("parentid","");
            
            if (!_list.ContainsKey("parentid"))
                _list.Add("parentid", new EvlaRa.DataLib.CTableColumn("parentid", "", "Int",3));
            

            // guid is the only Char parameter here; it sits at position 4 between the Int inputs.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("guid",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            //参数列表
            if (!_arraylist.Contains("guid"))
                _arraylist.Add("guid");
            if (!_column_list.ContainsKey("guid"))
                _column_list.Add("guid","");
            
            if (!_list.ContainsKey("guid"))
                _list.Add("guid", new EvlaRa.DataLib.CTableColumn("guid", "", "Char",4));
            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("custid",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("custid"))
                _arraylist.Add("custid");
            if (!_column_list.ContainsKey("custid"))
                _column_list.Add("custid","");
            
            if (!_list.ContainsKey("custid"))
                _list.Add("custid", new EvlaRa.DataLib.CTableColumn("custid", "", "Int",5));
            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("opcode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            //参数列表
            if (!_arraylist.Contains("opcode"))
                _arraylist.Add("opcode");
            if (!_column_list.ContainsKey("opcode"))
                _column_list.Add("opcode","");
            
            if (!_list.ContainsKey("opcode"))
                _list.Add("opcode", new EvlaRa.DataLib.CTableColumn("opcode", "", "VarChar",6));
            

            // newID is the only InputOutput parameter in this set and comes last, at position 7.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("newID",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("newID"))
                _arraylist.Add("newID");
            if (!_column_list.ContainsKey("newID"))
                _column_list.Add("newID","");
            
            if (!_list.ContainsKey("newID"))
                _list.Add("newID", new EvlaRa.DataLib.CTableColumn("newID", "", "Int",7));
            
        }

        /// <summary>
        /// Int properties default to 0, so id, kind, parentid, custid and newID read 0 until
        /// assigned.
        /// </summary>
        private int _id;
        public int id {
            get { return _id; }
            set {  _id=value; }
        }

        private int _kind;
        public int kind {
            get { return _kind; }
            set {  _kind=value; }
        }

        private int _parentid;
        public int parentid {
            get { return _parentid; }
            set {  _parentid=value; }
        }

        /// <summary>
        /// guid and opcode default to "" rather than null.
        /// </summary>
        private string _guid = "";
        public string guid {
            get { return _guid; }
            set {  _guid=value; }
        }

        private int _custid;
        public int custid {
            get { return _custid; }
            set {  _custid=value; }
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

        /// <summary>
        /// The constructor is private and no object is cached, so each call yields a fresh,
        /// independent instance.
        /// </summary>
        public static CPara_140064 Instance() {
            return new CPara_140064();
        }
    }
}
