/*
 * Describes six parameters. QueryMode, opcode, moduleID and id are Input and backed by properties.
 * smallPhoto and fileGuid are ReturnValue entries with no property on this class. Each entry has a
 * Chinese caption, except fileGuid, whose caption is its own name, and each is numbered 1 to 6 in
 * registration order. Instances come only from Instance(), which returns a new object on every
 * call.
 */
using System;
using System.Data;

namespace PelteVio.Fax
{
    #region CPara_30061
    public class CPara_30061 : EvlaRa.DataLib.CParaBase
    {
        public int QueryMode
        {
            get
            {
                return _QueryMode;
            }
            set
            {
                _QueryMode=value;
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
        private int _QueryMode;
        private string _opcode="";
        private int _moduleID;
        private int _id;

        private CPara_30061()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list=new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryMode",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("QueryMode"))
            {
                _arraylist.Add("QueryMode");
            };
            if (!_column_list.ContainsKey("QueryMode"))
            {
                // The caption reads "query mode". QueryMode is registered first, so it has ordinal
                // 1.
                _column_list.Add("QueryMode","查询模式");
            };
            if (!_list.ContainsKey("QueryMode"))
            {
                _list.Add("QueryMode",new EvlaRa.DataLib.CTableColumn("QueryMode","","Int",1));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("opcode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("opcode"))
            {
                _arraylist.Add("opcode");
            };
            if (!_column_list.ContainsKey("opcode"))
            {
                _column_list.Add("opcode","操作员");
            };
            if (!_list.ContainsKey("opcode"))
            {
                _list.Add("opcode",new EvlaRa.DataLib.CTableColumn("opcode","","VarChar",2));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("moduleID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("moduleID"))
            {
                _arraylist.Add("moduleID");
            };
            if (!_column_list.ContainsKey("moduleID"))
            {
                // The caption reads "module number", while the moduleID caption in CPara_30059
                // reads "module ID".
                _column_list.Add("moduleID","模块号");
            };
            if (!_list.ContainsKey("moduleID"))
            {
                _list.Add("moduleID",new EvlaRa.DataLib.CTableColumn("moduleID","","Int",3));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("id",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("id"))
            {
                _arraylist.Add("id");
            };
            if (!_column_list.ContainsKey("id"))
            {
                // Here id is Input, not ReturnValue as in CPara_30059, and its caption reads
                // "signature seal ID number".
                _column_list.Add("id","签名章ID号");
            };
            if (!_list.ContainsKey("id"))
            {
                _list.Add("id",new EvlaRa.DataLib.CTableColumn("id","","Int",4));
            };

            // smallPhoto is a ReturnValue entry of type Image whose caption reads "signature
            // seal". No field on this class holds it.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("smallPhoto",ParameterDirection.ReturnValue,SqlDbType.Image));
            if (!_arraylist.Contains("smallPhoto"))
            {
                _arraylist.Add("smallPhoto");
            };
            if (!_column_list.ContainsKey("smallPhoto"))
            {
                _column_list.Add("smallPhoto","签名章");
            };
            if (!_list.ContainsKey("smallPhoto"))
            {
                _list.Add("smallPhoto",new EvlaRa.DataLib.CTableColumn("smallPhoto","","Image",5));
            };

            // This name is spelled fileGuid with a lowercase f, while CPara_30059 uses FileGuid,
            // and the collections store whichever string is given.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("fileGuid",ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if (!_arraylist.Contains("fileGuid"))
            {
                _arraylist.Add("fileGuid");
            };
            if (!_column_list.ContainsKey("fileGuid"))
            {
                _column_list.Add("fileGuid","FileGuid");
            };
            if (!_list.ContainsKey("fileGuid"))
            {
                _list.Add("fileGuid",new EvlaRa.DataLib.CTableColumn("fileGuid","","VarChar",6));
            };
        }

        /// <summary>
        /// Every call builds a new object with all six entries registered, so instances do not
        /// share property values.
        /// </summary>
        public static CPara_30061 Instance()
        {
            return new CPara_30061();
        }
    }
    #endregion
}
