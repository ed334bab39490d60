/*
 * Describes three input parameters, id, FileSize and fileDate, registered in that order at
 * positions 1 to 3 in the four inherited structures. The properties hold the values, and Instance
 * builds a new object on each call.
 */
using System;
namespace PelteVio.File {
    //参数类
    public class CPara_140065 : EvlaRa.DataLib.CParaBase {
        //关于属性
        private CPara_140065() {
            //建立一个参数属性集合
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            //建立一个查询属性集合

            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();


            //建立一个列的哈希表
            _list = new System.Collections.Hashtable();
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
            

            // FileSize is Int in both the SqlDbType and its property, so it can hold at most
            // int.MaxValue, which is 2,147,483,647.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FileSize",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("FileSize"))
                _arraylist.Add("FileSize");
            if (!_column_list.ContainsKey("FileSize"))
                _column_list.Add("FileSize","");
            
            if (!_list.ContainsKey("FileSize"))
                _list.Add("FileSize", new EvlaRa.DataLib.CTableColumn("FileSize", "", "Int",2));
            

            // fileDate is registered as DateTime, but its property is a string defaulting to
            // "1999-1-1", so nothing here checks or converts the text.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("fileDate",System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            //参数列表
            if (!_arraylist.Contains("fileDate"))
                _arraylist.Add("fileDate");
            if (!_column_list.ContainsKey("fileDate"))
                _column_list.Add("fileDate","");
            
            if (!_list.ContainsKey("fileDate"))
                _list.Add("fileDate", new EvlaRa.DataLib.CTableColumn("fileDate", "", "DateTime",3));
            
        }

        /// <summary>
        /// id and FileSize start at 0 until assigned.
        /// </summary>
        private int _id;
        public int id {
            get { return _id; }
            set {  _id=value; }
        }

        private int _FileSize;
        public int FileSize {
            get { return _FileSize; }
            set {  _FileSize=value; }
        }

        private string _fileDate = "1999-1-1";
        public string fileDate {
            get { return _fileDate; }
            set {  _fileDate=value; }
        }

        /// <summary>
        /// Each call rebuilds the three registrations for a new object.
        /// </summary>
        public static CPara_140065 Instance() {
            return new CPara_140065();
        }
    }
}
