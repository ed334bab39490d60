/*
 * Describes five input parameters: fileName, timemode, startdate, enddate and opcode. None of them
 * is InputOutput. The private constructor registers them in order, at positions 1 to 5, in the
 * property collection, the ordered name list, the caption table and the column table. The
 * properties carry the values, and Instance returns a new object per call.
 */
using System;
namespace PelteVio.File {
    //参数类
    public class CPara_140068 : EvlaRa.DataLib.CParaBase {
        //关于属性
        private CPara_140068() {
            //建立一个参数属性集合
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            //建立一个查询属性集合

            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();


            //建立一个列的哈希表
            _list = new System.Collections.Hashtable();
            // _qurycollection is assigned above, but this constructor adds no entries to it; all
            // five parameters go only into the other collections.
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();


            // fileName is first, at position 1, as VarChar with an empty caption.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("fileName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            //参数列表
            if (!_arraylist.Contains("fileName"))
                _arraylist.Add("fileName");
            if (!_column_list.ContainsKey("fileName"))
                _column_list.Add("fileName","");
            
            if (!_list.ContainsKey("fileName"))
                _list.Add("fileName", new EvlaRa.DataLib.CTableColumn("fileName", "", "VarChar",1));
            

            // timemode is an Int input; its property starts at 0, and nothing here limits which
            // values it takes.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("timemode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            //参数列表
            if (!_arraylist.Contains("timemode"))
                _arraylist.Add("timemode");
            if (!_column_list.ContainsKey("timemode"))
                _column_list.Add("timemode","");
            
            if (!_list.ContainsKey("timemode"))
                _list.Add("timemode", new EvlaRa.DataLib.CTableColumn("timemode", "", "Int",2));
            

            // startdate and enddate are both typed DateTime at positions 3 and 4. Nothing here
            // checks that startdate falls before enddate.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("startdate",System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            //参数列表
            if (!_arraylist.Contains("startdate"))
                _arraylist.Add("startdate");
            if (!_column_list.ContainsKey("startdate"))
                _column_list.Add("startdate","");
            
            if (!_list.ContainsKey("startdate"))
                _list.Add("startdate", new EvlaRa.DataLib.CTableColumn("startdate", "", "DateTime",3));
            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("enddate",System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            //参数列表
            if (!_arraylist.Contains("enddate"))
                _arraylist.Add("enddate");
            if (!_column_list.ContainsKey("enddate"))
                _column_list.Add("enddate","");
            
            if (!_list.ContainsKey("enddate"))
                _list.Add("enddate", new EvlaRa.DataLib.CTableColumn("enddate", "", "DateTime",4));
            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("opcode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            //参数列表
            if (!_arraylist.Contains("opcode"))
                _arraylist.Add("opcode");
            if (!_column_list.ContainsKey("opcode"))
                _column_list.Add("opcode","");
            
            if (!_list.ContainsKey("opcode"))
                _list.Add("opcode", new EvlaRa.DataLib.CTableColumn("opcode", "", "VarChar",5));
            
        }

        private string _fileName = "";
        public string fileName {
            get { return _fileName; }
            set {  _fileName=value; }
        }

        private int _timemode;
        public int timemode {
            get { return _timemode; }
            set {  _timemode=value; }
        }

        /// <summary>
        /// Both range ends default to the text "1999-1-1", so an unset range has equal start and
        /// end strings.
        /// </summary>
        private string _startdate = "1999-1-1";
        public string startdate {
            get { return _startdate; }
            set {  _startdate=value; }
        }

        private string _enddate = "1999-1-1";
        public string enddate {
            get { return _enddate; }
            set {  _enddate=value; }
        }

        /// <summary>
        /// opcode defaults to "" rather than null.
        /// </summary>
        private string _opcode = "";
        public string opcode {
            get { return _opcode; }
            set {  _opcode=value; }
        }

        /// <summary>
        /// Each call returns a new object with its own collections.
        /// </summary>
        public static CPara_140068 Instance() {
            return new CPara_140068();
        }
    }
}
