/*
 * Holds the fields edited for one logistics method and registers each one as a typed parameter.
 * The constructor enters EditMode, ID, Status, ISUse, ModeNum, DeliveName, DeliveFile, ISChangeToE
 * and SortID, in that order, into four collections inherited from CParaBase. These are the
 * parameter collection with direction and SQL type, the ordered name list, the label table and the
 * CTableColumn table. The properties only store values, so whatever reads these collections
 * decides how the values are used. Instance() returns a freshly built object each time.
 */
namespace PelteVio.Dict
{
    using System;
    using System.Collections;
    using System.Data;
    using EvlaRa.DataLib;

    /// <summary>
    /// 物流方式设置编辑器
    /// </summary>
    public class CPara_2092 : CParaBase
    {
        /// <summary>
        /// Backing field with no range check, so any int assigned to EditMode is stored unchanged.
        /// </summary>
        private int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        /// <summary>
        /// Stored as a plain int here. Below it is the only parameter registered with InputOutput
        /// direction, so a value can come back through it after execution.
        /// </summary>
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Status, ISUse and ISChangeToE are kept as strings but registered below as
        /// SqlDbType.Char. All three default to "", so an unset value is empty text, not null.
        /// </summary>
        private string _Status = "";
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private string _ISUse = "";
        public string ISUse
        {
            get { return _ISUse; }
            set { _ISUse = value; }
        }

        /// <summary>
        /// ModeNum, DeliveName and DeliveFile are registered as VarChar and also default to ""
        /// rather than null.
        /// </summary>
        private string _ModeNum = "";
        public string ModeNum
        {
            get { return _ModeNum; }
            set { _ModeNum = value; }
        }

        private string _DeliveName = "";
        public string DeliveName
        {
            get { return _DeliveName; }
            set { _DeliveName = value; }
        }

        private string _DeliveFile = "";
        public string DeliveFile
        {
            get { return _DeliveFile; }
            set { _DeliveFile = value; }
        }

        private string _ISChangeToE = "";
        public string ISChangeToE
        {
            get { return _ISChangeToE; }
            set { _ISChangeToE = value; }
        }

        /// <summary>
        /// Int field that defaults to 0 when never set.
        /// </summary>
        private int _SortID;
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }


        /// <summary>
        /// Private, so callers go through Instance(). The collections are created first because
        /// every registration step below adds to them.
        /// </summary>
        private CPara_2092()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // Each name is checked before it is added, since Hashtable.Add throws on a duplicate
            // key. With freshly created collections, every check passes for all nine names.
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
            
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }

            if (!_column_list.ContainsKey("ID"))
            {
                // For ID the label is the field name itself; the other fields after EditMode get
                // their own descriptive label text.
                _column_list.Add("ID", "ID");
            }

            
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            
            // Char type, matching the "Char" type text given to its CTableColumn. The same pairing
            // holds for ISUse and ISChangeToE.
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
            {
                _arraylist.Add("Status");
            }

            if (!_column_list.ContainsKey("Status"))
            {
                _column_list.Add("Status", "状态");
            }

            
            if (!_list.ContainsKey("Status"))
            {
                // The last CTableColumn argument counts up from 1 in registration order, so Status
                // is 3 and SortID ends at 9. Inserting a new field in the middle means renumbering
                // the ones after it.
                _list.Add("Status", new CTableColumn("Status", "", "Char", 3));
            }
            
            _propertycollection.Add(new ParaProperty("ISUse", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("ISUse"))
            {
                _arraylist.Add("ISUse");
            }

            if (!_column_list.ContainsKey("ISUse"))
            {
                _column_list.Add("ISUse", "是否启用");
            }

            
            if (!_list.ContainsKey("ISUse"))
            {
                _list.Add("ISUse", new CTableColumn("ISUse", "", "Char", 4));
            }
            
            _propertycollection.Add(new ParaProperty("ModeNum", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ModeNum"))
            {
                _arraylist.Add("ModeNum");
            }

            if (!_column_list.ContainsKey("ModeNum"))
            {
                _column_list.Add("ModeNum", "物流方式编码");
            }

            
            if (!_list.ContainsKey("ModeNum"))
            {
                _list.Add("ModeNum", new CTableColumn("ModeNum", "", "VarChar", 5));
            }
            
            _propertycollection.Add(new ParaProperty("DeliveName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("DeliveName"))
            {
                _arraylist.Add("DeliveName");
            }

            if (!_column_list.ContainsKey("DeliveName"))
            {
                _column_list.Add("DeliveName", "物流名称");
            }

            
            if (!_list.ContainsKey("DeliveName"))
            {
                _list.Add("DeliveName", new CTableColumn("DeliveName", "", "VarChar", 6));
            }
            
            _propertycollection.Add(new ParaProperty("DeliveFile", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("DeliveFile"))
            {
                _arraylist.Add("DeliveFile");
            }

            if (!_column_list.ContainsKey("DeliveFile"))
            {
                _column_list.Add("DeliveFile", "物流面单格式文件");
            }

            
            if (!_list.ContainsKey("DeliveFile"))
            {
                _list.Add("DeliveFile", new CTableColumn("DeliveFile", "", "VarChar", 7));
            }
            
            _propertycollection.Add(new ParaProperty("ISChangeToE", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("ISChangeToE"))
            {
                _arraylist.Add("ISChangeToE");
            }

            if (!_column_list.ContainsKey("ISChangeToE"))
            {
                _column_list.Add("ISChangeToE", "是否转E邮宝");
            }

            
            if (!_list.ContainsKey("ISChangeToE"))
            {
                _list.Add("ISChangeToE", new CTableColumn("ISChangeToE", "", "Char", 8));
            }
            
            // Registered last, as the ninth entry in every collection.
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }

            if (!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID", "排序ID");
            }

            
            if (!_list.ContainsKey("SortID"))
            {
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 9));
            }
            
        }


        /// <summary>
        /// Every call runs the whole constructor, so no registration state is shared between
        /// objects.
        /// </summary>
        public static CPara_2092 Instance()
        {
            return new CPara_2092();
        }
    }

}
