/*
 * Describes one row of a container record as a set of typed, named values, together with the
 * metadata needed to pass those values as SQL parameters. Each public property stores one value in
 * a backing field. The private constructor registers every property name with its direction and
 * SqlDbType. It also fills three lookups: a list of names, a table from each name to a caption,
 * and a table from each name to a CTableColumn. Callers get an object only through Instance(),
 * which runs that registration, and then set the properties. ID is the one value declared
 * InputOutput.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
    /// <summary>
    /// Builds on CParaBase. The constructor below assigns the inherited fields _propertycollection,
    /// _qurycollection, _list, _column_list and _arraylist. The properties in this class hold the
    /// values, and those collections describe them.
    /// </summary>
    public class CPara_270119:CParaBase
    {
        /// <summary>
        /// Defaults to 0, like the other int fields. It is registered first, as an Input Int with
        /// ordinal 1, ahead of the record's own columns.
        /// </summary>
        private int _EditMode;
        public int EditMode
        {
            set { _EditMode=value;}
            get { return _EditMode;}
        }
        /// <summary>
        /// The only InputOutput entry. Nothing in this class copies a returned parameter value into
        /// this field, so it changes only through its setter and stays 0 until set.
        /// </summary>
        private int _ID;
        public int ID
        {
            set { _ID=value;}
            get { return _ID;}
        }
        /// <summary>
        /// String fields start as "" rather than null, so reading a string property before it is
        /// set returns an empty string. RecGUID is registered as the fixed-length SqlDbType.Char,
        /// as Status is, while the other text columns use VarChar.
        /// </summary>
        private string _RecGUID="";
        public string RecGUID
        {
            set { _RecGUID=value;}
            get { return _RecGUID;}
        }
        private int _ModuleID;
        public int ModuleID
        {
            set { _ModuleID=value;}
            get { return _ModuleID;}
        }
        private int _MainID;
        public int MainID
        {
            set { _MainID=value;}
            get { return _MainID;}
        }
        private string _ContainerSysNO="";
        public string ContainerSysNO
        {
            set { _ContainerSysNO=value;}
            get { return _ContainerSysNO;}
        }
        private string _ContainerType="";
        public string ContainerType
        {
            set { _ContainerType=value;}
            get { return _ContainerType;}
        }
        private string _Sealno="";
        public string Sealno
        {
            set { _Sealno=value;}
            get { return _Sealno;}
        }
        private string _ContainerNO="";
        public string ContainerNO
        {
            set { _ContainerNO=value;}
            get { return _ContainerNO;}
        }
        private string _Memo="";
        public string Memo
        {
            set { _Memo=value;}
            get { return _Memo;}
        }
        /// <summary>
        /// Each Total value defaults to 0 and is registered as SqlDbType.Decimal with type text
        /// "Decimal", matching the C# decimal field.
        /// </summary>
        private decimal _TotalQty=0;
        public decimal TotalQty
        {
            set { _TotalQty=value;}
            get { return _TotalQty;}
        }
        private decimal _TotalNum=0;
        public decimal TotalNum
        {
            set { _TotalNum=value;}
            get { return _TotalNum;}
        }
        private decimal _TotalMeas=0;
        public decimal TotalMeas
        {
            set { _TotalMeas=value;}
            get { return _TotalMeas;}
        }
        private decimal _TotalGW=0;
        public decimal TotalGW
        {
            set { _TotalGW=value;}
            get { return _TotalGW;}
        }
        private decimal _TotalNW=0;
        public decimal TotalNW
        {
            set { _TotalNW=value;}
            get { return _TotalNW;}
        }
        /// <summary>
        /// The three Cal flags are single chars that start at the character '0', not the numeric
        /// zero, and are sent as SqlDbType.Char. The other characters they can take are decided by
        /// whatever code sets them.
        /// </summary>
        private char _CalGw='0';
        public char CalGw
        {
            set { _CalGw=value;}
            get { return _CalGw;}
        }
        private char _CalNw='0';
        public char CalNw
        {
            set { _CalNw=value;}
            get { return _CalNw;}
        }
        private char _CalMeas='0';
        public char CalMeas
        {
            set { _CalMeas=value;}
            get { return _CalMeas;}
        }
        /// <summary>
        /// CalKind is a plain int, default 0, registered as SqlDbType.Int. It is separate from the
        /// three char flags above.
        /// </summary>
        private int _CalKind=0;
        public int CalKind
        {
            set { _CalKind=value;}
            get { return _CalKind;}
        }
        private string _Status="";
        public string Status
        {
            set { _Status=value;}
            get { return _Status;}
        }
        /// <summary>
        /// SortID is the last property registered, with ordinal 21.
        /// </summary>
        private int _SortID;
        public int SortID
        {
            set { _SortID=value;}
            get { return _SortID;}
        }
        /// <summary>
        /// Private, so Instance() is the only way to create an object. Registration runs once per
        /// object, over 21 names in a fixed order, and each block repeats the same four steps.
        /// Adding a column therefore needs a property above plus a matching block here. The name
        /// string must be identical in every place, and the block needs the next ordinal.
        /// </summary>
        private CPara_270119()
        {
            // Both collections come from their own Instance() factories. Entries added below go
            // into whatever objects those factories return.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();
            // The three lookups are created fresh here, so each object starts with empty tables
            // before registration begins.
            _list=new Hashtable ();
            _column_list=new Hashtable ();
            _arraylist=new ArrayList ();
            // Each ParaProperty pairs a name with a ParameterDirection and a SqlDbType. It is
            // added to the property collection directly, with no Contains or ContainsKey check of
            // the kind the three lookups below use.
            ParaProperty pp0=new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int);
            _propertycollection.Add(pp0);
            // _arraylist keeps the names in registration order, which a Hashtable does not
            // preserve. The Contains check stops a repeated name from being listed twice.
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            // Hashtable.Add throws ArgumentException when the key already exists, so the
            // ContainsKey guard turns a repeated name into a skip instead of an exception. For
            // this entry the value is the name itself; later entries map to a caption written in
            // Chinese.
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode","EditMode");
            }
            // CTableColumn receives the column name, an empty second argument, the SQL type as
            // text and a 1-based ordinal. The ordinal equals the name's position in _arraylist
            // plus one: EditMode is at index 0 and has ordinal 1.
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
            }
            // ID is registered with ParameterDirection.InputOutput, the only such entry. Its
            // ordinal is 2.
            ParaProperty pp1=new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int);
            _propertycollection.Add(pp1);
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID","ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID",new CTableColumn("ID","","Int",2));
            }
            // The type text passed to CTableColumn repeats the SqlDbType given to ParaProperty:
            // "Char" here for SqlDbType.Char. Changing one without the other leaves the two
            // descriptions disagreeing.
            ParaProperty pp2=new ParaProperty("RecGUID",ParameterDirection.Input,SqlDbType.Char);
            _propertycollection.Add(pp2);
            if (!_arraylist.Contains("RecGUID"))
            {
                _arraylist.Add("RecGUID");
            }
            if (!_column_list.ContainsKey("RecGUID"))
            {
                _column_list.Add("RecGUID","RecGUID");
            }
            if (!_list.ContainsKey("RecGUID"))
            {
                _list.Add("RecGUID",new CTableColumn("RecGUID","","Char",3));
            }
            ParaProperty pp3=new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int);
            _propertycollection.Add(pp3);
            if (!_arraylist.Contains("ModuleID"))
            {
                _arraylist.Add("ModuleID");
            }
            if (!_column_list.ContainsKey("ModuleID"))
            {
                // From ModuleID onward, the caption in _column_list differs from the name and is
                // written in Chinese. The first three entries, EditMode, ID and RecGUID, use the
                // name itself as the caption.
                _column_list.Add("ModuleID","模块号");
            }
            if (!_list.ContainsKey("ModuleID"))
            {
                _list.Add("ModuleID",new CTableColumn("ModuleID","","Int",4));
            }
            ParaProperty pp4=new ParaProperty("MainID",ParameterDirection.Input,SqlDbType.Int);
            _propertycollection.Add(pp4);
            if (!_arraylist.Contains("MainID"))
            {
                _arraylist.Add("MainID");
            }
            if (!_column_list.ContainsKey("MainID"))
            {
                _column_list.Add("MainID","单据ID");
            }
            if (!_list.ContainsKey("MainID"))
            {
                _list.Add("MainID",new CTableColumn("MainID","","Int",5));
            }
            ParaProperty pp5=new ParaProperty("ContainerSysNO",ParameterDirection.Input,SqlDbType.VarChar);
            _propertycollection.Add(pp5);
            if (!_arraylist.Contains("ContainerSysNO"))
            {
                _arraylist.Add("ContainerSysNO");
            }
            if (!_column_list.ContainsKey("ContainerSysNO"))
            {
                _column_list.Add("ContainerSysNO","货柜编号");
            }
            if (!_list.ContainsKey("ContainerSysNO"))
            {
                _list.Add("ContainerSysNO",new CTableColumn("ContainerSysNO","","VarChar",6));
            }
            ParaProperty pp6=new ParaProperty("ContainerType",ParameterDirection.Input,SqlDbType.VarChar);
            _propertycollection.Add(pp6);
            if (!_arraylist.Contains("ContainerType"))
            {
                _arraylist.Add("ContainerType");
            }
            if (!_column_list.ContainsKey("ContainerType"))
            {
                _column_list.Add("ContainerType","货柜类型");
            }
            if (!_list.ContainsKey("ContainerType"))
            {
                _list.Add("ContainerType",new CTableColumn("ContainerType","","VarChar",7));
            }
            ParaProperty pp7=new ParaProperty("Sealno",ParameterDirection.Input,SqlDbType.VarChar);
            _propertycollection.Add(pp7);
            if (!_arraylist.Contains("Sealno"))
            {
                _arraylist.Add("Sealno");
            }
            if (!_column_list.ContainsKey("Sealno"))
            {
                _column_list.Add("Sealno","铅封号");
            }
            if (!_list.ContainsKey("Sealno"))
            {
                _list.Add("Sealno",new CTableColumn("Sealno","","VarChar",8));
            }
            ParaProperty pp8=new ParaProperty("ContainerNO",ParameterDirection.Input,SqlDbType.VarChar);
            _propertycollection.Add(pp8);
            if (!_arraylist.Contains("ContainerNO"))
            {
                _arraylist.Add("ContainerNO");
            }
            if (!_column_list.ContainsKey("ContainerNO"))
            {
                _column_list.Add("ContainerNO","集装箱号");
            }
            if (!_list.ContainsKey("ContainerNO"))
            {
                _list.Add("ContainerNO",new CTableColumn("ContainerNO","","VarChar",9));
            }
            ParaProperty pp9=new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar);
            _propertycollection.Add(pp9);
            if (!_arraylist.Contains("Memo"))
            {
                _arraylist.Add("Memo");
            }
            if (!_column_list.ContainsKey("Memo"))
            {
                _column_list.Add("Memo","描述");
            }
            if (!_list.ContainsKey("Memo"))
            {
                _list.Add("Memo",new CTableColumn("Memo","","VarChar",10));
            }
            // Worked example: TotalQty is the eleventh block. It is added as an Input Decimal
            // ParaProperty and lands at index 10 of _arraylist. It maps to its caption in
            // _column_list and gets a CTableColumn with type "Decimal" and ordinal 11.
            ParaProperty pp10=new ParaProperty("TotalQty",ParameterDirection.Input,SqlDbType.Decimal);
            _propertycollection.Add(pp10);
            if (!_arraylist.Contains("TotalQty"))
            {
                _arraylist.Add("TotalQty");
            }
            if (!_column_list.ContainsKey("TotalQty"))
            {
                _column_list.Add("TotalQty","总箱数");
            }
            if (!_list.ContainsKey("TotalQty"))
            {
                _list.Add("TotalQty",new CTableColumn("TotalQty","","Decimal",11));
            }
            ParaProperty pp11=new ParaProperty("TotalNum",ParameterDirection.Input,SqlDbType.Decimal);
            _propertycollection.Add(pp11);
            if (!_arraylist.Contains("TotalNum"))
            {
                _arraylist.Add("TotalNum");
            }
            if (!_column_list.ContainsKey("TotalNum"))
            {
                _column_list.Add("TotalNum","总件数");
            }
            if (!_list.ContainsKey("TotalNum"))
            {
                _list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",12));
            }
            ParaProperty pp12=new ParaProperty("TotalMeas",ParameterDirection.Input,SqlDbType.Decimal);
            _propertycollection.Add(pp12);
            if (!_arraylist.Contains("TotalMeas"))
            {
                _arraylist.Add("TotalMeas");
            }
            if (!_column_list.ContainsKey("TotalMeas"))
            {
                _column_list.Add("TotalMeas","总体积");
            }
            if (!_list.ContainsKey("TotalMeas"))
            {
                _list.Add("TotalMeas",new CTableColumn("TotalMeas","","Decimal",13));
            }
            ParaProperty pp13=new ParaProperty("TotalGW",ParameterDirection.Input,SqlDbType.Decimal);
            _propertycollection.Add(pp13);
            if (!_arraylist.Contains("TotalGW"))
            {
                _arraylist.Add("TotalGW");
            }
            if (!_column_list.ContainsKey("TotalGW"))
            {
                _column_list.Add("TotalGW","总毛重");
            }
            if (!_list.ContainsKey("TotalGW"))
            {
                _list.Add("TotalGW",new CTableColumn("TotalGW","","Decimal",14));
            }
            ParaProperty pp14=new ParaProperty("TotalNW",ParameterDirection.Input,SqlDbType.Decimal);
            _propertycollection.Add(pp14);
            if (!_arraylist.Contains("TotalNW"))
            {
                _arraylist.Add("TotalNW");
            }
            if (!_column_list.ContainsKey("TotalNW"))
            {
                _column_list.Add("TotalNW","总净重");
            }
            if (!_list.ContainsKey("TotalNW"))
            {
                _list.Add("TotalNW",new CTableColumn("TotalNW","","Decimal",15));
            }
            // The char flags map to SqlDbType.Char with type text "Char". They take ordinals 16 to
            // 18, in the order CalGw, CalNw, CalMeas.
            ParaProperty pp15=new ParaProperty("CalGw",ParameterDirection.Input,SqlDbType.Char);
            _propertycollection.Add(pp15);
            if (!_arraylist.Contains("CalGw"))
            {
                _arraylist.Add("CalGw");
            }
            if (!_column_list.ContainsKey("CalGw"))
            {
                _column_list.Add("CalGw","自动计算毛重");
            }
            if (!_list.ContainsKey("CalGw"))
            {
                _list.Add("CalGw",new CTableColumn("CalGw","","Char",16));
            }
            ParaProperty pp16=new ParaProperty("CalNw",ParameterDirection.Input,SqlDbType.Char);
            _propertycollection.Add(pp16);
            if (!_arraylist.Contains("CalNw"))
            {
                _arraylist.Add("CalNw");
            }
            if (!_column_list.ContainsKey("CalNw"))
            {
                _column_list.Add("CalNw","自动计算净重");
            }
            if (!_list.ContainsKey("CalNw"))
            {
                _list.Add("CalNw",new CTableColumn("CalNw","","Char",17));
            }
            ParaProperty pp17=new ParaProperty("CalMeas",ParameterDirection.Input,SqlDbType.Char);
            _propertycollection.Add(pp17);
            if (!_arraylist.Contains("CalMeas"))
            {
                _arraylist.Add("CalMeas");
            }
            if (!_column_list.ContainsKey("CalMeas"))
            {
                _column_list.Add("CalMeas","自动计算体积");
            }
            if (!_list.ContainsKey("CalMeas"))
            {
                _list.Add("CalMeas",new CTableColumn("CalMeas","","Char",18));
            }
            // CalKind uses SqlDbType.Int and type text "Int", matching its int field, with ordinal
            // 19.
            ParaProperty pp18=new ParaProperty("CalKind",ParameterDirection.Input,SqlDbType.Int);
            _propertycollection.Add(pp18);
            if (!_arraylist.Contains("CalKind"))
            {
                _arraylist.Add("CalKind");
            }
            if (!_column_list.ContainsKey("CalKind"))
            {
                _column_list.Add("CalKind","计算类型");
            }
            if (!_list.ContainsKey("CalKind"))
            {
                _list.Add("CalKind",new CTableColumn("CalKind","","Int",19));
            }
            // Status is a string property but is registered as Char, like RecGUID, rather than
            // VarChar. Its ordinal is 20.
            ParaProperty pp19=new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char);
            _propertycollection.Add(pp19);
            if (!_arraylist.Contains("Status"))
            {
                _arraylist.Add("Status");
            }
            if (!_column_list.ContainsKey("Status"))
            {
                _column_list.Add("Status","状态");
            }
            if (!_list.ContainsKey("Status"))
            {
                _list.Add("Status",new CTableColumn("Status","","Char",20));
            }
            // Last block. After it, the three lookups each hold the same 21 names, and the
            // ordinals run from 1 to 21 without gaps.
            ParaProperty pp20=new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int);
            _propertycollection.Add(pp20);
            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID","排序号");
            }
            if (!_list.ContainsKey("SortID"))
            {
                _list.Add("SortID",new CTableColumn("SortID","","Int",21));
            }
        }

        /// <summary>
        /// Returns a new object on every call rather than a cached one. Each caller therefore gets
        /// its own property values and freshly built lookups, with all values at their defaults
        /// until set.
        /// </summary>
        public static CPara_270119 Instance()
        {
            return new CPara_270119();
        }
    }
}
