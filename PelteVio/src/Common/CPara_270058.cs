/*
 * Describes the six Input parameters of a database command as a typed object, one field and
 * property per parameter. The private constructor, reached only through Instance(), registers each
 * name in the inherited collections: direction and SqlDbType, ordered name, label, and a column
 * descriptor numbered 1 to 6 in order. Unlike the other parameter classes here, it has no EditMode
 * or ID parameter and no InputOutput direction. Nothing is added to the query collection.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using PelteVio.Common;
namespace PelteVio.Common
{
    public class CPara_270058 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// Every object gets its own new Hashtables and ArrayList, filled in the fixed order below.
        /// </summary>
        private CPara_270058()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // KindID is registered first with position 1. In this class it is an Int parameter
            // backed by an int.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("KindID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("KindID")) { _arraylist.Add("KindID"); }
            if (!_column_list.ContainsKey("KindID")) { _column_list.Add("KindID", "类型ID"); ; }
            if (!_list.ContainsKey("KindID")) { _list.Add("KindID", new EvlaRa.DataLib.CTableColumn("KindID", "", "Int", 1)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("BillID")) { _arraylist.Add("BillID"); }
            if (!_column_list.ContainsKey("BillID")) { _column_list.Add("BillID", "单据ID"); ; }
            if (!_list.ContainsKey("BillID")) { _list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 2)); }
            // LinkIDList travels as a single VarChar string. This class neither builds nor splits
            // its contents, so the caller must supply it in whatever form the command expects.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LinkIDList", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("LinkIDList")) { _arraylist.Add("LinkIDList"); }
            if (!_column_list.ContainsKey("LinkIDList")) { _column_list.Add("LinkIDList", "关联的IDList"); ; }
            if (!_list.ContainsKey("LinkIDList")) { _list.Add("LinkIDList", new EvlaRa.DataLib.CTableColumn("LinkIDList", "", "VarChar", 3)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ModuleID")) { _arraylist.Add("ModuleID"); }
            if (!_column_list.ContainsKey("ModuleID")) { _column_list.Add("ModuleID", "模块ID"); ; }
            if (!_list.ContainsKey("ModuleID")) { _list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 4)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LinkModuleID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("LinkModuleID")) { _arraylist.Add("LinkModuleID"); }
            if (!_column_list.ContainsKey("LinkModuleID")) { _column_list.Add("LinkModuleID", "关联模块ID"); ; }
            if (!_list.ContainsKey("LinkModuleID")) { _list.Add("LinkModuleID", new EvlaRa.DataLib.CTableColumn("LinkModuleID", "", "Int", 5)); }
            // LinkType comes last with position 6. Like in CPara_270055, it is registered as
            // SqlDbType.Char but exposed as a string property.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LinkType", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("LinkType")) { _arraylist.Add("LinkType"); }
            if (!_column_list.ContainsKey("LinkType")) { _column_list.Add("LinkType", "关联类型"); ; }
            if (!_list.ContainsKey("LinkType")) { _list.Add("LinkType", new EvlaRa.DataLib.CTableColumn("LinkType", "", "Char", 6)); }

        }
        /// <summary>
        /// This returns a new object on every call, not a shared instance.
        /// </summary>
        public static CPara_270058 Instance()
        {
            return new CPara_270058();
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
        /// <summary>
        /// The string fields start at an empty string, so a fresh object never holds null for
        /// LinkIDList or LinkType.
        /// </summary>
        private string _LinkIDList="";

        public string LinkIDList
        {
            get { return _LinkIDList; }
            set { _LinkIDList = value; }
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
        private string _LinkType="";

        public string LinkType
        {
            get { return _LinkType; }
            set { _LinkType = value; }
        }
    }

}
