/*
 * Describes one set of seven named, typed parameters, id, OpCode, AppOpCode, Mode, value, sortID
 * and operate, and holds a value for each. The private constructor registers each name four times:
 * as a ParaProperty carrying its direction and SqlDbType, in _arraylist, in _column_list with an
 * empty caption, and in _list as a CTableColumn whose last argument counts 1 to 7 in registration
 * order. The public properties only read and write the private fields declared below them. Callers
 * obtain objects through Instance(), because the constructor is private.
 */
using System;
using System.Data;

namespace PelteVio.Fax
{
    #region CPara_30051
    /// <summary>
    /// Each property name is spelled exactly like its registered parameter name, so renaming one
    /// without the other leaves them out of step.
    /// </summary>
    public class CPara_30051 : EvlaRa.DataLib.CParaBase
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

        public string AppOpCode
        {
            get
            {
                return _AppOpCode;
            }
            set
            {
                _AppOpCode=value;
            }
        }

        public int Mode
        {
            get
            {
                return _Mode;
            }
            set
            {
                _Mode=value;
            }
        }

        /// <summary>
        /// Inside this property's setter, the bare word value is the C# setter keyword for the
        /// incoming value, not the property itself, so _value=value stores what the caller
        /// assigned.
        /// </summary>
        public string value
        {
            get
            {
                return _value;
            }
            set
            {
                _value=value;
            }
        }

        public int sortID
        {
            get
            {
                return _sortID;
            }
            set
            {
                _sortID=value;
            }
        }

        public int operate
        {
            get
            {
                return _operate;
            }
            set
            {
                _operate=value;
            }
        }
        /// <summary>
        /// Strings start as "" rather than null and ints start at 0, so an instance that is never
        /// filled in still has a usable value for every property.
        /// </summary>
        private int _id;
        private string _OpCode="";
        private string _AppOpCode="";
        private int _Mode;
        private string _value="";
        private int _sortID;
        private int _operate;

        /// <summary>
        /// Each block follows the same four steps, and all blocks use the same name string. A new
        /// parameter needs another block with the next ordinal, 8 here, and a matching property and
        /// field.
        /// </summary>
        private CPara_30051()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list=new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();

            // id is the only InputOutput entry in this set. All six others are Input.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("id",ParameterDirection.InputOutput,SqlDbType.Int));
            // _arraylist was created empty a few lines above and the seven names are distinct, so
            // none of the Contains or ContainsKey guards in this constructor skips an add.
            // Hashtable.Add would throw on a repeated key.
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
                // The type text "Int" matches the SqlDbType.Int given to the ParaProperty above.
                // VarChar entries repeat the same pairing.
                _list.Add("id",new EvlaRa.DataLib.CTableColumn("id","","Int",1));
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
                _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",2));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AppOpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("AppOpCode"))
            {
                _arraylist.Add("AppOpCode");
            };
            if (!_column_list.ContainsKey("AppOpCode"))
            {
                _column_list.Add("AppOpCode","");
            };
            if (!_list.ContainsKey("AppOpCode"))
            {
                _list.Add("AppOpCode",new EvlaRa.DataLib.CTableColumn("AppOpCode","","VarChar",3));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Mode",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("Mode"))
            {
                _arraylist.Add("Mode");
            };
            if (!_column_list.ContainsKey("Mode"))
            {
                _column_list.Add("Mode","");
            };
            if (!_list.ContainsKey("Mode"))
            {
                _list.Add("Mode",new EvlaRa.DataLib.CTableColumn("Mode","","Int",4));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("value",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("value"))
            {
                _arraylist.Add("value");
            };
            if (!_column_list.ContainsKey("value"))
            {
                _column_list.Add("value","");
            };
            if (!_list.ContainsKey("value"))
            {
                _list.Add("value",new EvlaRa.DataLib.CTableColumn("value","","VarChar",5));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("sortID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("sortID"))
            {
                _arraylist.Add("sortID");
            };
            if (!_column_list.ContainsKey("sortID"))
            {
                _column_list.Add("sortID","");
            };
            if (!_list.ContainsKey("sortID"))
            {
                _list.Add("sortID",new EvlaRa.DataLib.CTableColumn("sortID","","Int",6));
            };

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("operate",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("operate"))
            {
                _arraylist.Add("operate");
            };
            if (!_column_list.ContainsKey("operate"))
            {
                _column_list.Add("operate","");
            };
            if (!_list.ContainsKey("operate"))
            {
                _list.Add("operate",new EvlaRa.DataLib.CTableColumn("operate","","Int",7));
            };
        }

        /// <summary>
        /// Every call builds and fills a fresh object with its own lists, so values set on one
        /// instance do not show up in another.
        /// </summary>
        public static CPara_30051 Instance()
        {
            return new CPara_30051();
        }
    }
    #endregion
}
