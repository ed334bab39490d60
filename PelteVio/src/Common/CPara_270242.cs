/*
 * Holds twelve parameter values for a detail row. The row ties a module and bill ID to a plan GUID
 * and a detail GUID, records the source module and source bill it came from, and stores a size
 * name and an integer SizeField, along with an edit mode, an ID, a record GUID and a sort number.
 * The private constructor registers each name four ways in collections inherited from CParaBase: a
 * typed ParaProperty, an entry in the ordered name list, a caption in the name-to-caption table,
 * and a CTableColumn with a 1-based ordinal. The order is the same in all four. Instance is the
 * public way to get an object.
 */
namespace PelteVio.Common
{
    using System;
    using System.Collections;
    using System.Data;
    using EvlaRa.DataLib;

    /// <summary>
    /// 集装箱计划明细参数表 
    ///  
    /// </summary>
    public class CPara_270242 : CParaBase
    {
        /// <summary>
        /// The four string fields start as "" and the eight int fields start at 0, so unset
        /// properties never hold null.
        /// </summary>
        private string _RecGUID = "";
        private string _PlanGuId = "";
        private string _DtlGuId = "";
        private string _SizeName = "";
        private int _EditMode;
        private int _ID;
        private int _ModuleID;
        private int _BillID;
        private int _SourceModuleID;
        private int _SourceBillID;
        private int _SizeField;
        private int _SortID;

        public int EditMode 
        {
            set { _EditMode = value; }
            get { return _EditMode; }
        }
        /// <summary>
        /// ID is the only name registered as ParameterDirection.InputOutput; all other names are
        /// Input.
        /// </summary>
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        public int ModuleID
        {
            set { _ModuleID = value; }
            get { return _ModuleID; }
        }
        public int BillID
        {
            set { _BillID = value; }
            get { return _BillID; }
        }
        public string RecGUID
        {
            set { _RecGUID = value; }
            get { return _RecGUID; }
        }
        public string PlanGuId
        {
            set { _PlanGuId = value; }
            get { return _PlanGuId; }
        }
        public string DtlGuId
        {
            set { _DtlGuId = value; }
            get { return _DtlGuId; }
        }
        public int SourceModuleID
        {
            set { _SourceModuleID = value; }
            get { return _SourceModuleID; }
        }
        public int SourceBillID
        {
            set { _SourceBillID = value; }
            get { return _SourceBillID; }
        }
        public string SizeName
        {
            set { _SizeName = value; }
            get { return _SizeName; }
        }
        public int SizeField
        {
            set { _SizeField = value; }
            get { return _SizeField; }
        }
        public int SortID
        {
            set { _SortID = value; }
            get { return _SortID; }
        }

        /// <summary>
        /// 构造函数 
        /// </summary>
        private CPara_270242()
        {
            // These inherited collections must be assigned before any block below adds to them.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			
			//EditMode
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // The guards skip a name already present. Without them, a repeated name would make
            // Hashtable.Add throw ArgumentException and abort construction.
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
			   // EditMode is first, so its ordinal is 1; every later block increments by one, up
			   // to 12 for SortID.
			   _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }

			//ID
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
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

			//ModuleID
            _propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ModuleID"))
            {
                _arraylist.Add("ModuleID");
            }
            if (!_column_list.ContainsKey("ModuleID"))
            {
                _column_list.Add("ModuleID", "模块号");
            }
            if (!_list.ContainsKey("ModuleID"))
            {
			   _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));
            }

			//BillID
            _propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("BillID"))
            {
                _arraylist.Add("BillID");
            }
            if (!_column_list.ContainsKey("BillID"))
            {
                _column_list.Add("BillID", "单据ID");
            }
            if (!_list.ContainsKey("BillID"))
            {
			   // BillID takes ordinal 4 right after ModuleID, which pushes RecGUID to 5 here,
			   // while RecGUID is 3 in CPara_270241. Ordinals count within a class, not across
			   // classes.
			   _list.Add("BillID", new CTableColumn("BillID", "", "Int", 4));
            }

			//RecGUID
            _propertycollection.Add(new ParaProperty("RecGUID", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("RecGUID"))
            {
                _arraylist.Add("RecGUID");
            }
            if (!_column_list.ContainsKey("RecGUID"))
            {
                _column_list.Add("RecGUID", "RecGUID");
            }
            if (!_list.ContainsKey("RecGUID"))
            {
			   // RecGUID, PlanGuId and DtlGuId are string properties, each registered as
			   // SqlDbType.Char with type string "Char", at ordinals 5, 6 and 7.
			   _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 5));
            }

			//PlanGuId
            _propertycollection.Add(new ParaProperty("PlanGuId", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("PlanGuId"))
            {
                _arraylist.Add("PlanGuId");
            }
            if (!_column_list.ContainsKey("PlanGuId"))
            {
                _column_list.Add("PlanGuId", "货柜计划GUID");
            }
            if (!_list.ContainsKey("PlanGuId"))
            {
			   _list.Add("PlanGuId", new CTableColumn("PlanGuId", "", "Char", 6));
            }

			//DtlGuId
            _propertycollection.Add(new ParaProperty("DtlGuId", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("DtlGuId"))
            {
                _arraylist.Add("DtlGuId");
            }
            if (!_column_list.ContainsKey("DtlGuId"))
            {
                _column_list.Add("DtlGuId", "明细GUID");
            }
            if (!_list.ContainsKey("DtlGuId"))
            {
			   _list.Add("DtlGuId", new CTableColumn("DtlGuId", "", "Char", 7));
            }

			//SourceModuleID
            _propertycollection.Add(new ParaProperty("SourceModuleID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SourceModuleID"))
            {
                _arraylist.Add("SourceModuleID");
            }
            if (!_column_list.ContainsKey("SourceModuleID"))
            {
                _column_list.Add("SourceModuleID", "来源模块");
            }
            if (!_list.ContainsKey("SourceModuleID"))
            {
			   // SourceModuleID and SourceBillID are Int Input parameters at ordinals 8 and 9,
			   // following the module and bill IDs of the row itself.
			   _list.Add("SourceModuleID", new CTableColumn("SourceModuleID", "", "Int", 8));
            }

			//SourceBillID
            _propertycollection.Add(new ParaProperty("SourceBillID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SourceBillID"))
            {
                _arraylist.Add("SourceBillID");
            }
            if (!_column_list.ContainsKey("SourceBillID"))
            {
                _column_list.Add("SourceBillID", "来源主表ID");
            }
            if (!_list.ContainsKey("SourceBillID"))
            {
			   _list.Add("SourceBillID", new CTableColumn("SourceBillID", "", "Int", 9));
            }

			//SizeName
            _propertycollection.Add(new ParaProperty("SizeName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("SizeName"))
            {
                _arraylist.Add("SizeName");
            }
            if (!_column_list.ContainsKey("SizeName"))
            {
                // SizeName is the only VarChar in this class, at ordinal 10.
                _column_list.Add("SizeName", "尺码");
            }
            if (!_list.ContainsKey("SizeName"))
            {
			   _list.Add("SizeName", new CTableColumn("SizeName", "", "VarChar", 10));
            }

			//SizeField
            _propertycollection.Add(new ParaProperty("SizeField", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SizeField"))
            {
                _arraylist.Add("SizeField");
            }
            if (!_column_list.ContainsKey("SizeField"))
            {
                _column_list.Add("SizeField", "数量");
            }
            if (!_list.ContainsKey("SizeField"))
            {
			   // SizeField is an int property registered as SqlDbType.Int with type string "Int"
			   // at ordinal 11; its caption differs from its key.
			   _list.Add("SizeField", new CTableColumn("SizeField", "", "Int", 11));
            }

			//SortID
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID", "排序号");
            }
            if (!_list.ContainsKey("SortID"))
            {
			   // SortID closes the list at ordinal 12, matching its index 11 in _arraylist.
			   _list.Add("SortID", new CTableColumn("SortID", "", "Int", 12));
            }


        }

        /// <summary>
        /// The constructor is private, so this is the only way to obtain an object. Each call
        /// returns a new object with freshly built lists and tables.
        /// </summary>
        public static CPara_270242 Instance()
        {
            return new CPara_270242();
        }
    }
}
