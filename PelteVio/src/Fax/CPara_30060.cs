/*
 * Describes five Input parameters, EditMode, GroupID, ID, DestOpCode and BoxID, each backed by a
 * property and registered in order with ordinals 1 to 5. Every entry carries a non-empty caption
 * in _column_list. Instances come only from Instance(), which returns a new object on every call.
 */
using System;
using System.Data;

namespace PelteVio.Fax
{
    #region CPara_30060
    public class CPara_30060 : EvlaRa.DataLib.CParaBase
    {
        public int EditMode
        {
            get
            {
                return _EditMode;
            }
            set
            {
                _EditMode=value;
            }
        }

        public int GroupID
        {
            get
            {
                return _GroupID;
            }
            set
            {
                _GroupID=value;
            }
        }

        /// <summary>
        /// This property and its parameter are spelled ID in capitals, while the other classes use
        /// id. Registration is by this exact string.
        /// </summary>
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID=value;
            }
        }

        public string DestOpCode
        {
            get
            {
                return _DestOpCode;
            }
            set
            {
                _DestOpCode=value;
            }
        }

        public int BoxID
        {
            get
            {
                return _BoxID;
            }
            set
            {
                _BoxID=value;
            }
        }
        private int _EditMode;
        private int _GroupID;
        private int _ID;
        private string _DestOpCode="";
        private int _BoxID;

        private CPara_30060()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list=new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            };
            if (!_column_list.ContainsKey("EditMode"))
            {
                // The caption for EditMode is the name itself, not a translated label.
                _column_list.Add("EditMode","EditMode");
            };
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GroupID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("GroupID"))
            {
                _arraylist.Add("GroupID");
            };
            if (!_column_list.ContainsKey("GroupID"))
            {
                // The caption for GroupID reads "box", close to BoxID's "box ID" below, so the two
                // are told apart only by name and ordinal.
                _column_list.Add("GroupID","箱子");
            };
            if (!_list.ContainsKey("GroupID"))
            {
                _list.Add("GroupID",new EvlaRa.DataLib.CTableColumn("GroupID","","Int",2));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            };
            if (!_column_list.ContainsKey("ID"))
            {
                // The caption reads "fax ID".
                _column_list.Add("ID","传真ID");
            };
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",3));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DestOpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("DestOpCode"))
            {
                _arraylist.Add("DestOpCode");
            };
            if (!_column_list.ContainsKey("DestOpCode"))
            {
                // DestOpCode is the only string here. It is VarChar, starts as "", and its caption
                // reads "destination user".
                _column_list.Add("DestOpCode","目的用户");
            };
            if (!_list.ContainsKey("DestOpCode"))
            {
                _list.Add("DestOpCode",new EvlaRa.DataLib.CTableColumn("DestOpCode","","VarChar",4));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("BoxID"))
            {
                _arraylist.Add("BoxID");
            };
            if (!_column_list.ContainsKey("BoxID"))
            {
                _column_list.Add("BoxID","箱子ID");
            };
            if (!_list.ContainsKey("BoxID"))
            {
                _list.Add("BoxID",new EvlaRa.DataLib.CTableColumn("BoxID","","Int",5));
            };
        }

        /// <summary>
        /// Instance() is the only way to build this object, and each call repeats the five
        /// registrations on a new object.
        /// </summary>
        public static CPara_30060 Instance()
        {
            return new CPara_30060();
        }
    }
    #endregion
}
