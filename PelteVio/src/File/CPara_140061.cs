/*
 * Describes a two-parameter call, id and OriID, both Int inputs. Each name is registered in the
 * inherited property collection, the ordered name list, the caption table and the column table,
 * and Instance returns a new object on each call.
 */
using System;
namespace PelteVio.File {
    //参数类
    public class CPara_140061 : EvlaRa.DataLib.CParaBase {
        //关于属性
        private CPara_140061() {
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
            

            // OriID is given position 3 in its CTableColumn, and like id it has an empty caption.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OriID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("OriID"))
                _arraylist.Add("OriID");
            if (!_column_list.ContainsKey("OriID"))
                _column_list.Add("OriID","");
            
            if (!_list.ContainsKey("OriID"))
                _list.Add("OriID", new EvlaRa.DataLib.CTableColumn("OriID", "", "Int",3));
            
        }

        /// <summary>
        /// Both properties are plain ints that start at 0; nothing here checks the ids before they
        /// are used.
        /// </summary>
        private int _id;
        public int id {
            get { return _id; }
            set {  _id=value; }
        }

        private int _OriID;
        public int OriID {
            get { return _OriID; }
            set {  _OriID=value; }
        }

        /// <summary>
        /// No instance is cached, so every call builds a separate object with its own collections.
        /// </summary>
        public static CPara_140061 Instance() {
            return new CPara_140061();
        }
    }
}
