/*
 * Describes five integer parameters, EditMode, ID, OldGroupType, NewGrouptype and SortId,
 * registered in that order with CTableColumn positions 1 to 5. Each one gets a ParaProperty, an
 * _arraylist entry, a caption in _column_list and a column in _list. ID is the only InputOutput
 * parameter. Only the two group-type fields are also added to _qurycollection, each with
 * DictCustType as the second CTableColumn argument. Objects come only from Instance().
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
    /// <summary>
    /// 表参数10141 对应表 exec Cus_Table_10141 
    /// </summary> 
    public class CPara_10141 : CParaBase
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
        /// 源类型
        /// </summary> 
        private int _OldGroupType;
        public int OldGroupType
        {
            get { return _OldGroupType; }
            set { _OldGroupType = value; }
        }

        /// <summary>
        /// 新类型
        /// </summary> 
        private int _NewGrouptype;
        public int NewGrouptype
        {
            get { return _NewGrouptype; }
            set { _NewGrouptype = value; }
        }

        /// <summary>
        /// SortID
        /// </summary> 
        private int _SortId;
        public int SortId
        {
            get { return _SortId; }
            set { _SortId = value; }
        }

        #endregion
        #region 方法 

        private CPara_10141()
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

            // In ADO.NET, InputOutput sends the value in and lets the executed command write a
            // value back into the parameter, unlike the Input fields around it.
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

            _propertycollection.Add(new ParaProperty("OldGroupType",ParameterDirection.Input,SqlDbType.Int));
            // The query entry here and the _list entry below are built from the same arguments
            // (OldGroupType, DictCustType, Int, 3), so a change to one has to be made to the other
            // to keep them matched.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OldGroupType", "DictCustType", "Int", 3)));

            if (!_arraylist.Contains("OldGroupType"))
            {
                _arraylist.Add("OldGroupType");
            }

            if (!_column_list.ContainsKey("OldGroupType"))
            {
                _column_list.Add("OldGroupType", "源类型");
            }
            if (!_list.ContainsKey("OldGroupType"))
            {
                _list.Add("OldGroupType", new CTableColumn("OldGroupType", "DictCustType", "Int", 3));
            }

            // The key keeps the lowercase t of NewGrouptype. Hashtable string keys compare
            // case-sensitively, so lookups by this key must use exactly this spelling.
            _propertycollection.Add(new ParaProperty("NewGrouptype",ParameterDirection.Input,SqlDbType.Int));
            // As with OldGroupType, the query entry and the _list entry share the arguments
            // NewGrouptype, DictCustType, Int and position 4.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("NewGrouptype", "DictCustType", "Int", 4)));

            if (!_arraylist.Contains("NewGrouptype"))
            {
                _arraylist.Add("NewGrouptype");
            }

            if (!_column_list.ContainsKey("NewGrouptype"))
            {
                _column_list.Add("NewGrouptype", "新类型");
            }
            if (!_list.ContainsKey("NewGrouptype"))
            {
                _list.Add("NewGrouptype", new CTableColumn("NewGrouptype", "DictCustType", "Int", 4));
            }

            _propertycollection.Add(new ParaProperty("SortId",ParameterDirection.Input,SqlDbType.Int));

            if (!_arraylist.Contains("SortId"))
            {
                _arraylist.Add("SortId");
            }

            if (!_column_list.ContainsKey("SortId"))
            {
                _column_list.Add("SortId", "SortID");
            }
            if (!_list.ContainsKey("SortId"))
            {
                _list.Add("SortId", new CTableColumn("SortId", "", "Int", 5));
            }
        }
        /// <summary>
        /// Returns a new, fully registered object on each call. An ID value written back into one
        /// object stays on that object.
        /// </summary>
        public static CPara_10141 Instance()
        {
            return new CPara_10141();
         }

        #endregion 方法

    }
    
}
