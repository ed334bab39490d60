/*
 * Describes two VarChar parameters: OpCode, which is Input, and lines, which is InputOutput. Both
 * have Chinese captions in _column_list and ordinals 1 and 2. Values sit in the OpCode and lines
 * properties. Instances come from Instance(), which returns a new object each call.
 */
using System;
using System.Data;

namespace PelteVio.Fax
{
    #region CPara_30058
    public class CPara_30058 : EvlaRa.DataLib.CParaBase
    {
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

        public string lines
        {
            get
            {
                return _lines;
            }
            set
            {
                _lines=value;
            }
        }
        private string _OpCode="";
        private string _lines="";

        private CPara_30058()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list=new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            };
            if (!_column_list.ContainsKey("OpCode"))
            {
                // The caption reads "operator". Unlike CPara_30051, where the OpCode caption is
                // empty, this entry carries text.
                _column_list.Add("OpCode","操作员");
            };
            if (!_list.ContainsKey("OpCode"))
            {
                _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",1));
            };

            // lines is InputOutput, the only such entry here, and its caption reads "channel
            // permissions". Its property is a string that starts as "".
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("lines",ParameterDirection.InputOutput,SqlDbType.VarChar));
            if (!_arraylist.Contains("lines"))
            {
                _arraylist.Add("lines");
            };
            if (!_column_list.ContainsKey("lines"))
            {
                _column_list.Add("lines","通道权限");
            };
            if (!_list.ContainsKey("lines"))
            {
                _list.Add("lines",new EvlaRa.DataLib.CTableColumn("lines","","VarChar",2));
            };
        }

        public static CPara_30058 Instance()
        {
            return new CPara_30058();
        }
    }
    #endregion
}
