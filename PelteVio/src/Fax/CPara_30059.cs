/*
 * Describes seven parameters. Three of them, moduleID, opcode and EditMode, are Input and backed
 * by properties. The other four, id, FileName, FileGuid and smallPhoto, are registered with
 * ParameterDirection.ReturnValue and have no property on this class. The constructor registers all
 * seven as ParaProperty entries, in _arraylist, in _column_list and as CTableColumn entries
 * numbered 1 to 7 in the order added. Instances come only from Instance(), which returns a new
 * object on every call.
 */
using System;
using System.Data;

namespace PelteVio.Fax
{
    #region CPara_30059
    public class CPara_30059 : EvlaRa.DataLib.CParaBase
    {
        public int moduleID
        {
            get
            {
                return _moduleID;
            }
            set
            {
                _moduleID=value;
            }
        }

        public string opcode
        {
            get
            {
                return _opcode;
            }
            set
            {
                _opcode=value;
            }
        }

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
        /// <summary>
        /// Only the three Input parameters have backing fields. The ReturnValue entries registered
        /// below exist only as entries in the collections.
        /// </summary>
        private int _moduleID;
        private string _opcode="";
        private int _EditMode;

        private CPara_30059()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list=new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("moduleID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("moduleID"))
            {
                _arraylist.Add("moduleID");
            };
            if (!_column_list.ContainsKey("moduleID"))
            {
                // moduleID is the only caption set in this class. It reads "module ID".
                _column_list.Add("moduleID","模块ID");
            };
            if (!_list.ContainsKey("moduleID"))
            {
                _list.Add("moduleID",new EvlaRa.DataLib.CTableColumn("moduleID","","Int",1));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("opcode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("opcode"))
            {
                _arraylist.Add("opcode");
            };
            if (!_column_list.ContainsKey("opcode"))
            {
                _column_list.Add("opcode","");
            };
            if (!_list.ContainsKey("opcode"))
            {
                _list.Add("opcode",new EvlaRa.DataLib.CTableColumn("opcode","","VarChar",2));
            };

            // id, FileName, FileGuid and smallPhoto are the four ReturnValue entries, registered
            // in that order with ordinals 3 to 6.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("id",ParameterDirection.ReturnValue,SqlDbType.Int));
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
                _list.Add("id",new EvlaRa.DataLib.CTableColumn("id","","Int",3));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FileName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if (!_arraylist.Contains("FileName"))
            {
                _arraylist.Add("FileName");
            };
            if (!_column_list.ContainsKey("FileName"))
            {
                _column_list.Add("FileName","");
            };
            if (!_list.ContainsKey("FileName"))
            {
                _list.Add("FileName",new EvlaRa.DataLib.CTableColumn("FileName","","VarChar",4));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FileGuid",ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if (!_arraylist.Contains("FileGuid"))
            {
                _arraylist.Add("FileGuid");
            };
            if (!_column_list.ContainsKey("FileGuid"))
            {
                _column_list.Add("FileGuid","");
            };
            if (!_list.ContainsKey("FileGuid"))
            {
                _list.Add("FileGuid",new EvlaRa.DataLib.CTableColumn("FileGuid","","VarChar",5));
            };

            // smallPhoto is registered as SqlDbType.Image with column type "Image", the only
            // non-Int, non-VarChar, non-Char type in these classes apart from its twin in
            // CPara_30061.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("smallPhoto",ParameterDirection.ReturnValue,SqlDbType.Image));
            if (!_arraylist.Contains("smallPhoto"))
            {
                _arraylist.Add("smallPhoto");
            };
            if (!_column_list.ContainsKey("smallPhoto"))
            {
                _column_list.Add("smallPhoto","");
            };
            if (!_list.ContainsKey("smallPhoto"))
            {
                _list.Add("smallPhoto",new EvlaRa.DataLib.CTableColumn("smallPhoto","","Image",6));
            };

            // EditMode is registered last, after the ReturnValue entries, so it takes ordinal 7
            // even though it is the third property declared above.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            };
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode","");
            };
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",7));
            };
        }

        /// <summary>
        /// Each call returns a new, fully registered object, so one caller's moduleID, opcode or
        /// EditMode values are not seen by another.
        /// </summary>
        public static CPara_30059 Instance()
        {
            return new CPara_30059();
        }
    }
    #endregion
}
