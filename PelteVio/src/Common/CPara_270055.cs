/*
 * Describes the eight parameters of a database command as a typed object, with a field and
 * property for every one of them. Instance() builds a new object each time. Its constructor fills
 * the inherited collections with the same four steps per parameter: property entry with direction
 * and SqlDbType, ordered name, label, and a column descriptor numbered 1 to 8 in registration
 * order. Nothing is added to the query collection. Every parameter is Input except ID, which is
 * InputOutput.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using PelteVio.Common;
namespace PelteVio.Common
{
    public class CPara_270055 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// The constructor is private so creation goes through Instance(). Each call allocates new
        /// Hashtables and a new ArrayList before registering parameters.
        /// </summary>
        private CPara_270055()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The position numbers given to CTableColumn run 1 to 8 in the same order the names
            // enter _arraylist. Inserting a parameter means renumbering every descriptor after it
            // to keep the two orders aligned.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
            if (!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode", "EditMode"); ; }
            if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1)); }
            // ID is the one InputOutput parameter, so under ADO.NET rules its value is sent to the
            // command and may also be set by it.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) { _arraylist.Add("ID"); }
            if (!_column_list.ContainsKey("ID")) { _column_list.Add("ID", "ID"); ; }
            if (!_list.ContainsKey("ID")) { _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("KindID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("KindID")) { _arraylist.Add("KindID"); }
            if (!_column_list.ContainsKey("KindID")) { _column_list.Add("KindID", "类型ID"); ; }
            if (!_list.ContainsKey("KindID")) { _list.Add("KindID", new EvlaRa.DataLib.CTableColumn("KindID", "", "Int", 3)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("BillID")) { _arraylist.Add("BillID"); }
            if (!_column_list.ContainsKey("BillID")) { _column_list.Add("BillID", "单据ID"); ; }
            if (!_list.ContainsKey("BillID")) { _list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 4)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LinkID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("LinkID")) { _arraylist.Add("LinkID"); }
            if (!_column_list.ContainsKey("LinkID")) { _column_list.Add("LinkID", "关联的ID"); ; }
            if (!_list.ContainsKey("LinkID")) { _list.Add("LinkID", new EvlaRa.DataLib.CTableColumn("LinkID", "", "Int", 5)); }
            // LinkType is registered as SqlDbType.Char with type text "Char", yet its property is
            // a string. Nothing here checks the assigned text's length against the column type.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LinkType", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("LinkType")) { _arraylist.Add("LinkType"); }
            if (!_column_list.ContainsKey("LinkType")) { _column_list.Add("LinkType", "关联类型"); ; }
            if (!_list.ContainsKey("LinkType")) { _list.Add("LinkType", new EvlaRa.DataLib.CTableColumn("LinkType", "", "Char", 6)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ModuleID")) { _arraylist.Add("ModuleID"); }
            if (!_column_list.ContainsKey("ModuleID")) { _column_list.Add("ModuleID", "模块ID"); ; }
            if (!_list.ContainsKey("ModuleID")) { _list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 7)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LinkModuleID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("LinkModuleID")) { _arraylist.Add("LinkModuleID"); }
            if (!_column_list.ContainsKey("LinkModuleID")) { _column_list.Add("LinkModuleID", "关联模块ID"); ; }
            if (!_list.ContainsKey("LinkModuleID")) { _list.Add("LinkModuleID", new EvlaRa.DataLib.CTableColumn("LinkModuleID", "", "Int", 8)); }

        }
        /// <summary>
        /// Each call returns a distinct object, so property values set by one caller are never seen
        /// by another.
        /// </summary>
        public static CPara_270055 Instance()
        {
            return new CPara_270055();
        }
        /// <summary>
        /// The int backing fields start at 0 and accept any value through their setters.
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
        private int _KindID;

        public int KindID
        {
            get { return _KindID; }
            set { _KindID = value; }
        }
        private int _BillID;

        public int BillID
        {
            get { return _BillID; }
            set { _BillID = value; }
        }
        private int _LinkID;

        public int LinkID
        {
            get { return _LinkID; }
            set { _LinkID = value; }
        }
        /// <summary>
        /// The field starts at an empty string, so LinkType is never null unless a caller assigns
        /// null.
        /// </summary>
        private string _LinkType="";

        public string LinkType
        {
            get { return _LinkType; }
            set { _LinkType = value; }
        }
        private int _ModuleID;

        public int ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }
        private int _LinkModuleID;

        public int LinkModuleID
        {
            get { return _LinkModuleID; }
            set { _LinkModuleID = value; }
        }
    }
}
