/*
 * Describes six parameters, EditMode, ID, OpCode, Kind, Num and SortId, registered in that order
 * with CTableColumn positions 1 to 6. Each one gets a ParaProperty, an _arraylist entry, a caption
 * in _column_list and a column in _list. ID is the only InputOutput parameter. OpCode is the only
 * one also placed in _qurycollection, with the DictUser dictionary. The types mix Int, VarChar and
 * Char, and the type string in each CTableColumn matches the SqlDbType given to its ParaProperty.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
    /// <summary>
    /// 表参数10144 对应表 exec Cus_Table_10144 
    /// </summary> 
    public class CPara_10144 : CParaBase
    {
        #region 属性
        /// <summary>
        /// EditMode
        /// </summary> 
        private int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        /// <summary>
        /// ID
        /// </summary> 
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// 业务员
        /// </summary> 
        private string _OpCode = "";
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }

        /// <summary>
        /// 类型
        /// </summary> 
        private string _Kind = "";
        public string Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }

        /// <summary>
        /// 最大认领个数
        /// </summary> 
        private int _Num;
        public int Num
        {
            get { return _Num; }
            set { _Num = value; }
        }

        /// <summary>
        /// 顺序
        /// </summary> 
        private int _SortId;
        public int SortId
        {
            get { return _SortId; }
            set { _SortId = value; }
        }

        #endregion
        #region 方法 

        private CPara_10144()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));

            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }

            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "EditMode");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }

            // InputOutput lets the executed command write a value back into ID after running.
            // Every other parameter in this class is Input only.
            _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));

            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }

            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }

            _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
            // OpCode is the only field here placed in _qurycollection. Its CQueryShowPara entry
            // and its _list entry below are built from the same arguments: OpCode, DictUser,
            // VarChar and 3.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode", "DictUser", "VarChar", 3)));

            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }

            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode", "业务员");
            }
            if (!_list.ContainsKey("OpCode"))
            {
                _list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 3));
            }

            // Kind uses SqlDbType.Char, a fixed-length type in SQL Server, with the matching type
            // string Char at position 4. The other string field, OpCode, uses VarChar.
            _propertycollection.Add(new ParaProperty("Kind",ParameterDirection.Input,SqlDbType.Char));

            if (!_arraylist.Contains("Kind"))
            {
                _arraylist.Add("Kind");
            }

            if (!_column_list.ContainsKey("Kind"))
            {
                _column_list.Add("Kind", "类型");
            }
            if (!_list.ContainsKey("Kind"))
            {
                _list.Add("Kind", new CTableColumn("Kind", "", "Char", 4));
            }

            // Num is an int, so it is 0 until assigned. Its caption 最大认领个数 reads as the maximum
            // number that may be claimed.
            _propertycollection.Add(new ParaProperty("Num",ParameterDirection.Input,SqlDbType.Int));

            if (!_arraylist.Contains("Num"))
            {
                _arraylist.Add("Num");
            }

            if (!_column_list.ContainsKey("Num"))
            {
                _column_list.Add("Num", "最大认领个数");
            }
            if (!_list.ContainsKey("Num"))
            {
                _list.Add("Num", new CTableColumn("Num", "", "Int", 5));
            }

            _propertycollection.Add(new ParaProperty("SortId",ParameterDirection.Input,SqlDbType.Int));

            if (!_arraylist.Contains("SortId"))
            {
                _arraylist.Add("SortId");
            }

            if (!_column_list.ContainsKey("SortId"))
            {
                _column_list.Add("SortId", "顺序");
            }
            if (!_list.ContainsKey("SortId"))
            {
                _list.Add("SortId", new CTableColumn("SortId", "", "Int", 6));
            }
        }
        /// <summary>
        /// Each call returns a separate, fully registered object. Values set on one object,
        /// including an ID written back after execution, stay on that object.
        /// </summary>
        public static CPara_10144 Instance()
        {
            return new CPara_10144();
         }

        #endregion 方法

    }
    
}
