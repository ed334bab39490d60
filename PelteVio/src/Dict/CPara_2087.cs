/*
 * Holds the input values for a dictionary copy command and describes each one as a typed
 * parameter. The constructor registers EditMode, ID, CopyGroupID and NewGroupName, in that order,
 * in four places: the parameter collection with direction and SQL type, the ordered name list, the
 * label table and the CTableColumn table. The matching properties carry the values themselves.
 */
namespace PelteVio.Dict
{
    using System;
    using System.Collections;
    using System.Data;
    using EvlaRa.DataLib;

    /// <summary>
    /// 复制数据字典
    /// </summary>
    public class CPara_2087 : CParaBase
    {
        /// <summary>
        /// Plain backing field with no range check, so any int set through EditMode is kept as
        /// given.
        /// </summary>
        private int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _CopyGroupID;
        public int CopyGroupID
        {
            get { return _CopyGroupID; }
            set { _CopyGroupID = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so reading NewGroupName before it is set
        /// yields "".
        /// </summary>
        private string _NewGroupName = "";
        public string NewGroupName
        {
            get { return _NewGroupName; }
            set { _NewGroupName = value; }
        }


        /// <summary>
        /// Private, so objects come only from Instance(). The four collections must be created
        /// before any registration, because every Add below writes into them.
        /// </summary>
        private CPara_2087()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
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
            
            // ID is the only field of the four given InputOutput direction, so its parameter can
            // carry a value in and also bring one back after execution. The other three are Input
            // only.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }

            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "新ID");
            }

            
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            
            _propertycollection.Add(new ParaProperty("CopyGroupID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("CopyGroupID"))
            {
                _arraylist.Add("CopyGroupID");
            }

            if (!_column_list.ContainsKey("CopyGroupID"))
            {
                _column_list.Add("CopyGroupID", "复制来源组别ID");
            }

            
            if (!_list.ContainsKey("CopyGroupID"))
            {
                // The last CTableColumn argument runs 1 to 4 in registration order. The type text
                // matches the SqlDbType given to ParaProperty: Int here, and VarChar for
                // NewGroupName.
                _list.Add("CopyGroupID", new CTableColumn("CopyGroupID", "", "Int", 3));
            }
            
            _propertycollection.Add(new ParaProperty("NewGroupName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("NewGroupName"))
            {
                _arraylist.Add("NewGroupName");
            }

            if (!_column_list.ContainsKey("NewGroupName"))
            {
                _column_list.Add("NewGroupName", "新组别名称");
            }

            
            if (!_list.ContainsKey("NewGroupName"))
            {
                _list.Add("NewGroupName", new CTableColumn("NewGroupName", "", "VarChar", 4));
            }
            
        }


        /// <summary>
        /// Builds a new object on every call rather than handing out a shared one.
        /// </summary>
        public static CPara_2087 Instance()
        {
            return new CPara_2087();
        }
    }

}
