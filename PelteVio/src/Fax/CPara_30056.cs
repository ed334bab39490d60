/*
 * Describes eight parameters for one record: phone, pagenum, fileSize, guid, lineID, id, OpCode
 * and IsDis. The class holds a value for each in the properties above the constructor. The
 * constructor registers each name as a ParaProperty with its direction and SqlDbType, in
 * _arraylist, in _column_list and as a CTableColumn numbered 1 to 8 in the order added. id and
 * IsDis are InputOutput, and the other six are Input. Instances come only from Instance(), which
 * returns a new object on every call.
 */
using System;
using System.Data;

namespace PelteVio.Fax
{
    #region CPara_30056
    public class CPara_30056 : EvlaRa.DataLib.CParaBase
    {
        public string phone
        {
            get
            {
                return _phone;
            }
            set
            {
                _phone=value;
            }
        }

        public int pagenum
        {
            get
            {
                return _pagenum;
            }
            set
            {
                _pagenum=value;
            }
        }

        public int fileSize
        {
            get
            {
                return _fileSize;
            }
            set
            {
                _fileSize=value;
            }
        }

        public string guid
        {
            get
            {
                return _guid;
            }
            set
            {
                _guid=value;
            }
        }

        public int lineID
        {
            get
            {
                return _lineID;
            }
            set
            {
                _lineID=value;
            }
        }

        /// <summary>
        /// id sits sixth here, so its CTableColumn ordinal is 6, not 1 as in the other classes that
        /// have an id.
        /// </summary>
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

        public string OpCode
        {
            get
            {
                return _OpCode;
            }
            set
            {
                _OpCode=value;
            }
        }

        /// <summary>
        /// IsDis is a single C# char that matches the SqlDbType.Char registration below.
        /// </summary>
        public char IsDis
        {
            get
            {
                return _IsDis;
            }
            set
            {
                _IsDis=value;
            }
        }
        private string _phone="";
        private int _pagenum;
        private int _fileSize;
        private string _guid="";
        private int _lineID;
        private int _id;
        private string _OpCode="";
        /// <summary>
        /// IsDis starts as the character '0', and the strings start as "", so every property has a
        /// non-null value before it is set.
        /// </summary>
        private char _IsDis='0';

        private CPara_30056()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list=new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("phone",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("phone"))
            {
                _arraylist.Add("phone");
            };
            if (!_column_list.ContainsKey("phone"))
            {
                _column_list.Add("phone","");
            };
            if (!_list.ContainsKey("phone"))
            {
                _list.Add("phone",new EvlaRa.DataLib.CTableColumn("phone","","VarChar",1));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("pagenum",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("pagenum"))
            {
                _arraylist.Add("pagenum");
            };
            if (!_column_list.ContainsKey("pagenum"))
            {
                _column_list.Add("pagenum","");
            };
            if (!_list.ContainsKey("pagenum"))
            {
                _list.Add("pagenum",new EvlaRa.DataLib.CTableColumn("pagenum","","Int",2));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("fileSize",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("fileSize"))
            {
                _arraylist.Add("fileSize");
            };
            if (!_column_list.ContainsKey("fileSize"))
            {
                _column_list.Add("fileSize","");
            };
            if (!_list.ContainsKey("fileSize"))
            {
                _list.Add("fileSize",new EvlaRa.DataLib.CTableColumn("fileSize","","Int",3));
            };

            // guid is held as a string but registered as SqlDbType.Char and column type "Char".
            // Any caller filling it should give a value that suits a fixed-length char parameter.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("guid",ParameterDirection.Input,SqlDbType.Char));
            if (!_arraylist.Contains("guid"))
            {
                _arraylist.Add("guid");
            };
            if (!_column_list.ContainsKey("guid"))
            {
                _column_list.Add("guid","");
            };
            if (!_list.ContainsKey("guid"))
            {
                _list.Add("guid",new EvlaRa.DataLib.CTableColumn("guid","","Char",4));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("lineID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("lineID"))
            {
                _arraylist.Add("lineID");
            };
            if (!_column_list.ContainsKey("lineID"))
            {
                _column_list.Add("lineID","");
            };
            if (!_list.ContainsKey("lineID"))
            {
                _list.Add("lineID",new EvlaRa.DataLib.CTableColumn("lineID","","Int",5));
            };

            // id is InputOutput, so its ParaProperty is marked both to send the current value and
            // to receive one back.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("id",ParameterDirection.InputOutput,SqlDbType.Int));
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
                _list.Add("id",new EvlaRa.DataLib.CTableColumn("id","","Int",6));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            };
            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode","");
            };
            if (!_list.ContainsKey("OpCode"))
            {
                _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",7));
            };

            // IsDis is the second InputOutput entry in this class. Its caption below reads
            // "whether distribution is completed".
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsDis",ParameterDirection.InputOutput,SqlDbType.Char));
            if (!_arraylist.Contains("IsDis"))
            {
                _arraylist.Add("IsDis");
            };
            if (!_column_list.ContainsKey("IsDis"))
            {
                _column_list.Add("IsDis","是否完成分发");
            };
            if (!_list.ContainsKey("IsDis"))
            {
                // Ordinal 8 is the last in this set. A new entry would take 9 and go after this
                // block to keep the numbering in registration order.
                _list.Add("IsDis",new EvlaRa.DataLib.CTableColumn("IsDis","","Char",8));
            };
        }

        /// <summary>
        /// Instance() is the only way to build this object. Each call repeats all eight
        /// registrations on a new object.
        /// </summary>
        public static CPara_30056 Instance()
        {
            return new CPara_30056();
        }
    }
    #endregion
}
