/*
 * Describes three parameters, id, AppStatus and SubmitApprove, and holds a value for each in the
 * properties above the constructor. The constructor registers each one as a ParaProperty, in
 * _arraylist, in _column_list and as a CTableColumn numbered 1 to 3 in the order added. The public
 * properties only read and write the private fields. Instances come only from Instance(), which
 * returns a new object on every call.
 */
using System;
using System.Data;

namespace PelteVio.Fax
{
    #region CPara_30054
    public class CPara_30054 : EvlaRa.DataLib.CParaBase
    {
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id=value;
            }
        }

        public string AppStatus
        {
            get
            {
                return _AppStatus;
            }
            set
            {
                _AppStatus=value;
            }
        }

        /// <summary>
        /// SubmitApprove is a single C# char, and its parameter is registered as SqlDbType.Char.
        /// </summary>
        public char SubmitApprove
        {
            get
            {
                return _SubmitApprove;
            }
            set
            {
                _SubmitApprove=value;
            }
        }
        private int _id;
        private string _AppStatus="";
        /// <summary>
        /// SubmitApprove starts as the character '0', not the default '\0', so an unset instance
        /// carries '0'.
        /// </summary>
        private char _SubmitApprove='0';

        private CPara_30054()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list=new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("id",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("id"))
            {
                _arraylist.Add("id");
            };
            if (!_column_list.ContainsKey("id"))
            {
                _column_list.Add("id","");
            };
            if (!_list.ContainsKey("id"))
            {
                _list.Add("id",new EvlaRa.DataLib.CTableColumn("id","","Int",1));
            };

            // AppStatus is a C# string but is registered as SqlDbType.Char and column type "Char",
            // unlike the VarChar strings in the other classes.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AppStatus",ParameterDirection.Input,SqlDbType.Char));
            if (!_arraylist.Contains("AppStatus"))
            {
                _arraylist.Add("AppStatus");
            };
            if (!_column_list.ContainsKey("AppStatus"))
            {
                _column_list.Add("AppStatus","");
            };
            if (!_list.ContainsKey("AppStatus"))
            {
                _list.Add("AppStatus",new EvlaRa.DataLib.CTableColumn("AppStatus","","Char",2));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SubmitApprove",ParameterDirection.Input,SqlDbType.Char));
            if (!_arraylist.Contains("SubmitApprove"))
            {
                _arraylist.Add("SubmitApprove");
            };
            if (!_column_list.ContainsKey("SubmitApprove"))
            {
                // SubmitApprove is the only entry here with a non-empty caption, which reads
                // "whether submitted for approval".
                _column_list.Add("SubmitApprove","是否提交审批");
            };
            if (!_list.ContainsKey("SubmitApprove"))
            {
                _list.Add("SubmitApprove",new EvlaRa.DataLib.CTableColumn("SubmitApprove","","Char",3));
            };
        }

        public static CPara_30054 Instance()
        {
            return new CPara_30054();
        }
    }
    #endregion
}
