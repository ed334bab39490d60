/*
 * Declares five parameter classes that pair typed properties with a schema. Each class's
 * constructor registers that schema on fields inherited from CParaBase. Every class has the same
 * shape: a private constructor, reachable only through the static Instance method, adds name,
 * ParameterDirection and SqlDbType entries to a ParaPropertyCollection. It mirrors each name into
 * an ArrayList in registration order, a Hashtable of display captions and a Hashtable of
 * CTableColumn objects with 1-based ordinals. The property setters only store values and never
 * touch those collections. The registered names match the property names letter for letter, except
 * in CPara_240012, where most registered names have no property.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Audit
{
    /// <summary>
    /// Twelve properties, each registered in the constructor in declaration order with ordinals 1
    /// through 12. EditMode comes first, and BoxID is the only entry here registered as
    /// InputOutput.
    /// </summary>
    public class CPara_240009 : CParaBase
    {
        /// <summary>
        /// Starts at 0 like every int field in these classes. The setter takes any int with no
        /// range check, so a caller that never sets EditMode leaves it at 0.
        /// </summary>
        private int _EditMode=0;
        /// <summary>
        /// EditMode
        /// </summary>
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value;}
        }
        private int _BoxID=0;
        /// <summary>
        /// BoxID
        /// </summary>
        public int BoxID
        {
            get { return _BoxID; }
            set { _BoxID = value;}
        }
        private int _ModuleID=0;
        /// <summary>
        /// ModuleID
        /// </summary>
        public int ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value;}
        }
        private int _ParentID=0;
        /// <summary>
        /// ParentID
        /// </summary>
        public int ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value;}
        }
        /// <summary>
        /// String fields start as "" rather than null, so a fresh instance returns an empty string
        /// for them until a caller assigns something else, including null.
        /// </summary>
        private string _BoxName="";
        /// <summary>
        /// BoxName
        /// </summary>
        public string BoxName
        {
            get { return _BoxName; }
            set { _BoxName = value;}
        }
        private int _BoxType=0;
        /// <summary>
        /// BoxType
        /// </summary>
        public int BoxType
        {
            get { return _BoxType; }
            set { _BoxType = value;}
        }
        private int _BoxValue=0;
        /// <summary>
        /// BoxValue
        /// </summary>
        public int BoxValue
        {
            get { return _BoxValue; }
            set { _BoxValue = value;}
        }
        private string _Summary="";
        /// <summary>
        /// Summary
        /// </summary>
        public string Summary
        {
            get { return _Summary; }
            set { _Summary = value;}
        }
        private int _CustID=0;
        /// <summary>
        /// CustID
        /// </summary>
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value;}
        }
        private string _OpCode="";
        /// <summary>
        /// OpCode
        /// </summary>
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value;}
        }
        /// <summary>
        /// Both status values are plain strings here and are registered below as VarChar. Nothing
        /// in this class limits which strings they may hold.
        /// </summary>
        private string _ApproveStatusValue="";
        /// <summary>
        /// ApproveStatusValue
        /// </summary>
        public string ApproveStatusValue
        {
            get { return _ApproveStatusValue; }
            set { _ApproveStatusValue = value;}
        }
        private string _ExecStatusValue="";
        /// <summary>
        /// ExecStatusValue
        /// </summary>
        public string ExecStatusValue
        {
            get { return _ExecStatusValue; }
            set { _ExecStatusValue = value;}
        }
        /// <summary>
        /// The five collections must be created before any Add call below, or the first
        /// registration would dereference a null field. _qurycollection is assigned but not used
        /// again in this constructor.
        /// </summary>
        private CPara_240009()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Each registration takes four steps: the typed entry, the order list, the caption
            // table and the column table. Only the last three are guarded. Hashtable.Add throws
            // ArgumentException on a duplicate key, so the ContainsKey checks keep a repeated name
            // from aborting construction.
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("EditMode"))
                    _arraylist.Add("EditMode");
                if (!_column_list.ContainsKey("EditMode"))
                    _column_list.Add("EditMode", "EditMode");
                if (!_list.ContainsKey("EditMode"))
                {
                    // The type is passed as a string spelled like the SqlDbType member used above
                    // ("Int" for SqlDbType.Int). The last argument is the 1-based position, so
                    // EditMode at ArrayList index 0 gets ordinal 1.
                    _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
               }
            // Under ADO.NET, InputOutput means the value is sent in and the value the procedure
            // writes back is read after the call. This makes BoxID the only parameter in this
            // class whose value can change as a result of execution.
            _propertycollection.Add(new ParaProperty("BoxID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("BoxID"))
                    _arraylist.Add("BoxID");
                if (!_column_list.ContainsKey("BoxID"))
                    _column_list.Add("BoxID", "箱子ID");
                if (!_list.ContainsKey("BoxID"))
                {
                    _list.Add("BoxID", new CTableColumn("BoxID", "", "Int", 2));
               }
            _propertycollection.Add(new ParaProperty("ModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("ModuleID"))
                    _arraylist.Add("ModuleID");
                if (!_column_list.ContainsKey("ModuleID"))
                    _column_list.Add("ModuleID", "模块ID");
                if (!_list.ContainsKey("ModuleID"))
                {
                    _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));
               }
            _propertycollection.Add(new ParaProperty("ParentID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("ParentID"))
                    _arraylist.Add("ParentID");
                if (!_column_list.ContainsKey("ParentID"))
                    _column_list.Add("ParentID", "上级箱ID");
                if (!_list.ContainsKey("ParentID"))
                {
                    _list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 4));
               }
            // BoxName is VarChar with no size given here. Any length limit has to come from
            // ParaProperty or the consumer of the collection.
            _propertycollection.Add(new ParaProperty("BoxName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("BoxName"))
                    _arraylist.Add("BoxName");
                if (!_column_list.ContainsKey("BoxName"))
                    _column_list.Add("BoxName", "箱子名称");
                if (!_list.ContainsKey("BoxName"))
                {
                    _list.Add("BoxName", new CTableColumn("BoxName", "", "VarChar", 5));
               }
            _propertycollection.Add(new ParaProperty("BoxType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("BoxType"))
                    _arraylist.Add("BoxType");
                if (!_column_list.ContainsKey("BoxType"))
                    _column_list.Add("BoxType", "箱子类型");
                if (!_list.ContainsKey("BoxType"))
                {
                    _list.Add("BoxType", new CTableColumn("BoxType", "", "Int", 6));
               }
            _propertycollection.Add(new ParaProperty("BoxValue", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("BoxValue"))
                    _arraylist.Add("BoxValue");
                if (!_column_list.ContainsKey("BoxValue"))
                    _column_list.Add("BoxValue", "箱子值");
                if (!_list.ContainsKey("BoxValue"))
                {
                    _list.Add("BoxValue", new CTableColumn("BoxValue", "", "Int", 7));
               }
            _propertycollection.Add(new ParaProperty("Summary", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("Summary"))
                    _arraylist.Add("Summary");
                if (!_column_list.ContainsKey("Summary"))
                    _column_list.Add("Summary", "备注说明");
                if (!_list.ContainsKey("Summary"))
                {
                    _list.Add("Summary", new CTableColumn("Summary", "", "VarChar", 8));
               }
            // CustID follows the same four-step pattern with ordinal 9. Its Input direction means
            // it is only sent, never read back.
            _propertycollection.Add(new ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("CustID"))
                    _arraylist.Add("CustID");
                if (!_column_list.ContainsKey("CustID"))
                    _column_list.Add("CustID", "客户ID");
                if (!_list.ContainsKey("CustID"))
                {
                    _list.Add("CustID", new CTableColumn("CustID", "", "Int", 9));
               }
            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("OpCode"))
                    _arraylist.Add("OpCode");
                if (!_column_list.ContainsKey("OpCode"))
                    _column_list.Add("OpCode", "操作员");
                if (!_list.ContainsKey("OpCode"))
                {
                    _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 10));
               }
            _propertycollection.Add(new ParaProperty("ApproveStatusValue", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("ApproveStatusValue"))
                    _arraylist.Add("ApproveStatusValue");
                if (!_column_list.ContainsKey("ApproveStatusValue"))
                    _column_list.Add("ApproveStatusValue", "审批状态值");
                if (!_list.ContainsKey("ApproveStatusValue"))
                {
                    _list.Add("ApproveStatusValue", new CTableColumn("ApproveStatusValue", "", "VarChar", 11));
               }
            // This is the last registration, so the ArrayList ends with 12 names. The column table
            // holds ordinals 1 through 12 with no gaps.
            _propertycollection.Add(new ParaProperty("ExecStatusValue", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("ExecStatusValue"))
                    _arraylist.Add("ExecStatusValue");
                if (!_column_list.ContainsKey("ExecStatusValue"))
                    _column_list.Add("ExecStatusValue", "执行状态值");
                if (!_list.ContainsKey("ExecStatusValue"))
                {
                    _list.Add("ExecStatusValue", new CTableColumn("ExecStatusValue", "", "VarChar", 12));
               }
        }
        /// <summary>
        /// A new object is constructed on every call and nothing is cached. Two calls give two
        /// instances with their own Hashtables and ArrayList, so changes to one never show up in
        /// the other.
        /// </summary>
        public static CPara_240009 Instance()
        {
            return new CPara_240009();
        }
    }
}
namespace PelteVio.Audit
{
    /// <summary>
    /// Two Input entries: BoxID at ordinal 1 and BoxName at ordinal 2. Unlike CPara_240009, BoxID
    /// is Input here, so no value flows back into it.
    /// </summary>
    public class CPara_240010 : CParaBase
    {
        private int _BoxID=0;
        /// <summary>
        /// BoxID
        /// </summary>
        public int BoxID
        {
            get { return _BoxID; }
            set { _BoxID = value;}
        }
        private string _BoxName="";
        /// <summary>
        /// BoxName
        /// </summary>
        public string BoxName
        {
            get { return _BoxName; }
            set { _BoxName = value;}
        }
        /// <summary>
        /// The constructor follows the same order as the others: create the collections first, then
        /// register each name. The guards never fire here because each name appears once.
        /// </summary>
        private CPara_240010()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("BoxID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("BoxID"))
                    _arraylist.Add("BoxID");
                if (!_column_list.ContainsKey("BoxID"))
                    _column_list.Add("BoxID", "箱子ID");
                if (!_list.ContainsKey("BoxID"))
                {
                    // The ordinal restarts at 1 in each class because _list is a new Hashtable per
                    // instance, not shared across these classes.
                    _list.Add("BoxID", new CTableColumn("BoxID", "", "Int", 1));
               }
            _propertycollection.Add(new ParaProperty("BoxName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("BoxName"))
                    _arraylist.Add("BoxName");
                if (!_column_list.ContainsKey("BoxName"))
                    _column_list.Add("BoxName", "箱子名称");
                if (!_list.ContainsKey("BoxName"))
                {
                    _list.Add("BoxName", new CTableColumn("BoxName", "", "VarChar", 2));
               }
        }
        /// <summary>
        /// Each call returns a freshly built instance. Because the constructor is private, this is
        /// the only way to create one from outside the class.
        /// </summary>
        public static CPara_240010 Instance()
        {
            return new CPara_240010();
        }
    }
}
namespace PelteVio.Audit
{
    /// <summary>
    /// Two Input Int entries for a pair of box IDs at ordinals 1 and 2. Their captions differ only
    /// in the digit, so a caller picks between them by name, not by caption.
    /// </summary>
    public class CPara_240011 : CParaBase
    {
        private int _BoxID1=0;
        /// <summary>
        /// BoxID1
        /// </summary>
        public int BoxID1
        {
            get { return _BoxID1; }
            set { _BoxID1 = value;}
        }
        private int _BoxID2=0;
        /// <summary>
        /// BoxID2
        /// </summary>
        public int BoxID2
        {
            get { return _BoxID2; }
            set { _BoxID2 = value;}
        }
        /// <summary>
        /// Registration order here fixes BoxID1 before BoxID2 in the ArrayList. Any code that walks
        /// _arraylist by index therefore sees BoxID1 first.
        /// </summary>
        private CPara_240011()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Both entries use ParameterDirection.Input, so under ADO.NET neither value is read
            // back after execution.
            _propertycollection.Add(new ParaProperty("BoxID1", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("BoxID1"))
                    _arraylist.Add("BoxID1");
                if (!_column_list.ContainsKey("BoxID1"))
                    _column_list.Add("BoxID1", "箱子1ID");
                if (!_list.ContainsKey("BoxID1"))
                {
                    _list.Add("BoxID1", new CTableColumn("BoxID1", "", "Int", 1));
               }
            _propertycollection.Add(new ParaProperty("BoxID2", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("BoxID2"))
                    _arraylist.Add("BoxID2");
                if (!_column_list.ContainsKey("BoxID2"))
                    _column_list.Add("BoxID2", "箱子2ID");
                if (!_list.ContainsKey("BoxID2"))
                {
                    _list.Add("BoxID2", new CTableColumn("BoxID2", "", "Int", 2));
               }
        }
        /// <summary>
        /// Returns a new instance per call with its own collections. No state is shared with
        /// earlier calls.
        /// </summary>
        public static CPara_240011 Instance()
        {
            return new CPara_240011();
        }
    }
}
namespace PelteVio.Audit
{
    /// <summary>
    /// Only three properties exist here, but the constructor registers three Input entries followed
    /// by eleven ReturnValue entries. Names such as BoxID, ParentID, SortID and Status are
    /// registered with no matching property on this class.
    /// </summary>
    public class CPara_240012 : CParaBase
    {
        private int _ModuleID=0;
        /// <summary>
        /// ModuleID
        /// </summary>
        public int ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value;}
        }
        private int _CustID=0;
        /// <summary>
        /// CustID
        /// </summary>
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value;}
        }
        private string _OpCode="";
        /// <summary>
        /// OpCode
        /// </summary>
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value;}
        }
        /// <summary>
        /// The three Input registrations come first and claim ordinals 1 to 3 in the column table.
        /// That order decides which ordinal survives when the same names are registered again
        /// below.
        /// </summary>
        private CPara_240012()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The first ModuleID registration is Input with ordinal 1. Its caption and column
            // entry are the ones this instance keeps.
            _propertycollection.Add(new ParaProperty("ModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("ModuleID"))
                    _arraylist.Add("ModuleID");
                if (!_column_list.ContainsKey("ModuleID"))
                    _column_list.Add("ModuleID", "模块ID");
                if (!_list.ContainsKey("ModuleID"))
                {
                    _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 1));
               }
            _propertycollection.Add(new ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("CustID"))
                    _arraylist.Add("CustID");
                if (!_column_list.ContainsKey("CustID"))
                    _column_list.Add("CustID", "客户ID");
                if (!_list.ContainsKey("CustID"))
                {
                    _list.Add("CustID", new CTableColumn("CustID", "", "Int", 2));
               }
            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("OpCode"))
                    _arraylist.Add("OpCode");
                if (!_column_list.ContainsKey("OpCode"))
                    _column_list.Add("OpCode", "操作员");
                if (!_list.ContainsKey("OpCode"))
                {
                    _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 3));
               }
            // From here on every entry uses ParameterDirection.ReturnValue, which ADO.NET uses for
            // a procedure's return value. Which of these entries, if any, receive values depends
            // on the code that consumes _propertycollection.
            _propertycollection.Add(new ParaProperty("BoxID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("BoxID"))
                    _arraylist.Add("BoxID");
                if (!_column_list.ContainsKey("BoxID"))
                    _column_list.Add("BoxID", "箱子ID");
                if (!_list.ContainsKey("BoxID"))
                {
                    _list.Add("BoxID", new CTableColumn("BoxID", "", "Int", 4));
               }
            // ModuleID is already present, so all three guards skip. _arraylist keeps ModuleID at
            // index 0, and _column_list and _list keep the ordinal-1 entries, so no column with
            // ordinal 5 is ever stored. Only _propertycollection, which has no guard, gets a
            // second ModuleID entry, this time with ReturnValue direction.
            _propertycollection.Add(new ParaProperty("ModuleID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("ModuleID"))
                    _arraylist.Add("ModuleID");
                if (!_column_list.ContainsKey("ModuleID"))
                    _column_list.Add("ModuleID", "模块ID");
                if (!_list.ContainsKey("ModuleID"))
                {
                    _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 5));
               }
            _propertycollection.Add(new ParaProperty("ParentID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("ParentID"))
                    _arraylist.Add("ParentID");
                if (!_column_list.ContainsKey("ParentID"))
                    _column_list.Add("ParentID", "上级箱ID");
                if (!_list.ContainsKey("ParentID"))
                {
                    _list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 6));
               }
            // BoxName is new to this instance, so it is added to all four collections with ordinal
            // 7. That ordinal follows the numbering written here, not its ArrayList index, which
            // is 5.
            _propertycollection.Add(new ParaProperty("BoxName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("BoxName"))
                    _arraylist.Add("BoxName");
                if (!_column_list.ContainsKey("BoxName"))
                    _column_list.Add("BoxName", "箱子名称");
                if (!_list.ContainsKey("BoxName"))
                {
                    _list.Add("BoxName", new CTableColumn("BoxName", "", "VarChar", 7));
               }
            _propertycollection.Add(new ParaProperty("BoxType", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("BoxType"))
                    _arraylist.Add("BoxType");
                if (!_column_list.ContainsKey("BoxType"))
                    _column_list.Add("BoxType", "箱子类型");
                if (!_list.ContainsKey("BoxType"))
                {
                    _list.Add("BoxType", new CTableColumn("BoxType", "", "Int", 8));
               }
            _propertycollection.Add(new ParaProperty("BoxValue", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("BoxValue"))
                    _arraylist.Add("BoxValue");
                if (!_column_list.ContainsKey("BoxValue"))
                    _column_list.Add("BoxValue", "类型ID");
                if (!_list.ContainsKey("BoxValue"))
                {
                    _list.Add("BoxValue", new CTableColumn("BoxValue", "", "Int", 9));
               }
            _propertycollection.Add(new ParaProperty("Summary", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("Summary"))
                    _arraylist.Add("Summary");
                if (!_column_list.ContainsKey("Summary"))
                    _column_list.Add("Summary", "备注说明");
                if (!_list.ContainsKey("Summary"))
                {
                    _list.Add("Summary", new CTableColumn("Summary", "", "VarChar", 10));
               }
            // CustID was registered at ordinal 2, so this pass adds only the ReturnValue entry to
            // _propertycollection. Ordinal 11 never reaches _list.
            _propertycollection.Add(new ParaProperty("CustID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("CustID"))
                    _arraylist.Add("CustID");
                if (!_column_list.ContainsKey("CustID"))
                    _column_list.Add("CustID", "客户ID");
                if (!_list.ContainsKey("CustID"))
                {
                    _list.Add("CustID", new CTableColumn("CustID", "", "Int", 11));
               }
            // OpCode repeats the same case as CustID: the guards skip, ordinal 12 is never stored,
            // and _column_list keeps the caption added with ordinal 3.
            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("OpCode"))
                    _arraylist.Add("OpCode");
                if (!_column_list.ContainsKey("OpCode"))
                    _column_list.Add("OpCode", "操作员");
                if (!_list.ContainsKey("OpCode"))
                {
                    _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 12));
               }
            // SortID is new, so it lands in all four collections with ordinal 13. At this point
            // the column table holds ordinals 1, 2, 3, 4, 6, 7, 8, 9, 10 and 13.
            _propertycollection.Add(new ParaProperty("SortID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("SortID"))
                    _arraylist.Add("SortID");
                if (!_column_list.ContainsKey("SortID"))
                    _column_list.Add("SortID", "排序ID");
                if (!_list.ContainsKey("SortID"))
                {
                    _list.Add("SortID", new CTableColumn("SortID", "", "Int", 13));
               }
            // Status is registered as SqlDbType.Char with the matching "Char" type string. The
            // ArrayList ends with 11 distinct names, while the typed collection has received 14
            // Add calls.
            _propertycollection.Add(new ParaProperty("Status", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
                if (!_arraylist.Contains("Status"))
                    _arraylist.Add("Status");
                if (!_column_list.ContainsKey("Status"))
                    _column_list.Add("Status", "状态");
                if (!_list.ContainsKey("Status"))
                {
                    _list.Add("Status", new CTableColumn("Status", "", "Char", 14));
               }
        }
        /// <summary>
        /// Builds a separate instance on each call, and its collections are filled in full by the
        /// constructor before it is returned.
        /// </summary>
        public static CPara_240012 Instance()
        {
            return new CPara_240012();
        }
    }
}
namespace PelteVio.Audit
{
    /// <summary>
    /// Six entries with ordinals 1 to 6. ID is InputOutput, like BoxID in CPara_240009, and
    /// LevelType is registered as Char although its property is a string.
    /// </summary>
    public class CPara_240013 : CParaBase
    {
        private int _EditMode=0;
        /// <summary>
        /// EditMode
        /// </summary>
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value;}
        }
        private int _ID=0;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value;}
        }
        private int _AuditFlowID=0;
        /// <summary>
        /// AuditFlowID
        /// </summary>
        public int AuditFlowID
        {
            get { return _AuditFlowID; }
            set { _AuditFlowID = value;}
        }
        private int _LevelID=0;
        /// <summary>
        /// LevelID
        /// </summary>
        public int LevelID
        {
            get { return _LevelID; }
            set { _LevelID = value;}
        }
        private string _LevelName="";
        /// <summary>
        /// LevelName
        /// </summary>
        public string LevelName
        {
            get { return _LevelName; }
            set { _LevelName = value;}
        }
        private string _LevelType="";
        /// <summary>
        /// LevelType
        /// </summary>
        public string LevelType
        {
            get { return _LevelType; }
            set { _LevelType = value;}
        }
        /// <summary>
        /// Same construction order as the other classes. Each name appears once, so every guard
        /// passes and all four collections receive each entry.
        /// </summary>
        private CPara_240013()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("EditMode"))
                    _arraylist.Add("EditMode");
                // As in CPara_240009, EditMode's caption is its own name, while the other five
                // names get separate labels.
                if (!_column_list.ContainsKey("EditMode"))
                    _column_list.Add("EditMode", "EditMode");
                if (!_list.ContainsKey("EditMode"))
                {
                    _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
               }
            // Under ADO.NET, InputOutput means ID is sent in and read back after execution. That
            // makes it the only value in this class that execution can change.
            _propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("ID"))
                    _arraylist.Add("ID");
                if (!_column_list.ContainsKey("ID"))
                    _column_list.Add("ID", "自增ID");
                if (!_list.ContainsKey("ID"))
                {
                    _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
               }
            _propertycollection.Add(new ParaProperty("AuditFlowID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("AuditFlowID"))
                    _arraylist.Add("AuditFlowID");
                if (!_column_list.ContainsKey("AuditFlowID"))
                    _column_list.Add("AuditFlowID", "审批流程");
                if (!_list.ContainsKey("AuditFlowID"))
                {
                    _list.Add("AuditFlowID", new CTableColumn("AuditFlowID", "", "Int", 3));
               }
            _propertycollection.Add(new ParaProperty("LevelID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
                if (!_arraylist.Contains("LevelID"))
                    _arraylist.Add("LevelID");
                if (!_column_list.ContainsKey("LevelID"))
                    _column_list.Add("LevelID", "级别ID");
                if (!_list.ContainsKey("LevelID"))
                {
                    _list.Add("LevelID", new CTableColumn("LevelID", "", "Int", 4));
               }
            // LevelName is VarChar with no size given here, the same as the other VarChar
            // registrations in these classes.
            _propertycollection.Add(new ParaProperty("LevelName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
                if (!_arraylist.Contains("LevelName"))
                    _arraylist.Add("LevelName");
                if (!_column_list.ContainsKey("LevelName"))
                    _column_list.Add("LevelName", "级别名称");
                if (!_list.ContainsKey("LevelName"))
                {
                    _list.Add("LevelName", new CTableColumn("LevelName", "", "VarChar", 5));
               }
            // SqlDbType.Char is a fixed-length type in ADO.NET, and no length is set at this
            // point. Any value in the LevelType property is sent as whatever string the caller
            // assigned.
            _propertycollection.Add(new ParaProperty("LevelType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
                if (!_arraylist.Contains("LevelType"))
                    _arraylist.Add("LevelType");
                if (!_column_list.ContainsKey("LevelType"))
                    _column_list.Add("LevelType", "级别类型");
                if (!_list.ContainsKey("LevelType"))
                {
                    _list.Add("LevelType", new CTableColumn("LevelType", "", "Char", 6));
               }
        }
        /// <summary>
        /// Returns a new instance on every call, each with its own six-entry column table and
        /// registration order.
        /// </summary>
        public static CPara_240013 Instance()
        {
            return new CPara_240013();
        }
    }
}
