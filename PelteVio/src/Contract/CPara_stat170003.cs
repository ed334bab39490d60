/*
 * Describes the inputs and returned columns of one database query. It pairs fifteen settable input
 * properties with metadata that the private constructor records for 23 registrations. Each
 * registration goes into five collections held by CParaBase. The property collection gets the
 * name, direction and SqlDbType. An ordered name list gets the name, a Hashtable maps the name to
 * its caption, and another maps the name to a CTableColumn that carries a running index from 0 to
 * 22. Registrations whose CTableColumn has a non-empty second argument are also added to the query
 * collection. Objects can only be obtained through Instance, which runs this whole registration on
 * every call.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
    /// <summary>
    /// Each input property is registered in the constructor under a string that is identical to the
    /// property's own name, so renaming a property means changing its matching strings in the
    /// constructor as well.
    /// </summary>
    public class CPara_stat170003:CParaBase
    {
        /// <summary>
        /// Text inputs start as empty strings rather than null, so reading one before it is set
        /// yields "" and never a null reference.
        /// </summary>
        private string _OpCode="";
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
        /// <summary>
        /// Left at 0 when never set. It is registered below as SqlDbType.Int, the only Int among
        /// the inputs.
        /// </summary>
        private int _CustID;
        public int CustID
        {
            get
            {
                return _CustID;
            }
            set
            {
                _CustID=value;
            }
        }
        private string _PayModel="";
        public string PayModel
        {
            get
            {
                return _PayModel;
            }
            set
            {
                _PayModel=value;
            }
        }
        private string _StartPlace="";
        public string StartPlace
        {
            get
            {
                return _StartPlace;
            }
            set
            {
                _StartPlace=value;
            }
        }
        private string _EndPlace="";
        public string EndPlace
        {
            get
            {
                return _EndPlace;
            }
            set
            {
                _EndPlace=value;
            }
        }
        private string _GoodsCode="";
        public string GoodsCode
        {
            get
            {
                return _GoodsCode;
            }
            set
            {
                _GoodsCode=value;
            }
        }
        /// <summary>
        /// Date inputs are held as text and default to "1999-1-1", although the constructor
        /// registers them as SqlDbType.DateTime. All six date properties here share this same
        /// default string.
        /// </summary>
        private string _SignDateB = "1999-1-1";
        public string SignDateB
        {
            get
            {
                return _SignDateB;
            }
            set
            {
                _SignDateB=value;
            }
        }
        private string _SignDateE= "1999-1-1";
        public string SignDateE
        {
            get
            {
                return _SignDateE;
            }
            set
            {
                _SignDateE=value;
            }
        }
        private string _MoneyKindID="";
        public string MoneyKindID
        {
            get
            {
                return _MoneyKindID;
            }
            set
            {
                _MoneyKindID=value;
            }
        }
        private string _ReadyDateB= "1999-1-1";
        public string ReadyDateB
        {
            get
            {
                return _ReadyDateB;
            }
            set
            {
                _ReadyDateB=value;
            }
        }
        private string _ReadyDateE= "1999-1-1";
        public string ReadyDateE
        {
            get
            {
                return _ReadyDateE;
            }
            set
            {
                _ReadyDateE=value;
            }
        }
        /// <summary>
        /// Registered below with DictApproveStatus as the second argument of its CTableColumn,
        /// which also places it in the query collection.
        /// </summary>
        private string _StatRange="";
        public string StatRange
        {
            get
            {
                return _StatRange;
            }
            set
            {
                _StatRange=value;
            }
        }
        /// <summary>
        /// This pairs with dttFinish below. Both default to "1999-1-1" and are registered as
        /// DateTime with indices 12 and 13.
        /// </summary>
        private string _dtfFinish= "1999-1-1";
        public string dtfFinish
        {
            get
            {
                return _dtfFinish;
            }
            set
            {
                _dtfFinish=value;
            }
        }
        private string _dttFinish= "1999-1-1";
        public string dttFinish
        {
            get
            {
                return _dttFinish;
            }
            set
            {
                _dttFinish=value;
            }
        }
        /// <summary>
        /// The last of the fifteen input properties. No property follows for the returned columns
        /// registered later in the constructor.
        /// </summary>
        private string _ExecRange="";
        public string ExecRange
        {
            get
            {
                return _ExecRange;
            }
            set
            {
                _ExecRange=value;
            }
        }

        /// <summary>
        /// Private, so Instance is the only way to create an object. All five collections are
        /// assigned before any registration starts. The three built with new start empty, so a
        /// guard below can only skip a name that an earlier block in this same constructor already
        /// added.
        /// </summary>
        private CPara_stat170003()
        {
            // The property and query collections come from their own Instance factories rather
            // than from new. Whatever objects those return receive every unguarded Add in this
            // constructor.
            _propertycollection=ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();
            // Maps each name to its CTableColumn, carrying the type string and the running index.
            _list=new Hashtable();
            // Maps each name to its display caption, for example "OpCode" to "操作员".
            _column_list=new Hashtable();
            // Keeps the names in registration order, which neither Hashtable preserves. This makes
            // it the only collection here from which the 0-to-22 order can be read back directly.
            _arraylist=new ArrayList();
            // OpCode
            _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
            
            // Every block follows the same steps. It adds a ParaProperty, sometimes adds a query
            // entry, then adds the name to the three local collections only if it is absent.
            // Hashtable.Add throws ArgumentException for a key that already exists, so the
            // ContainsKey checks let a repeated name pass without an exception.
            if (!_arraylist.Contains("OpCode")) {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode")){
                _column_list.Add("OpCode","操作员");
            }
            if (!_list.ContainsKey("OpCode")) {
                // The last CTableColumn argument is the running position. OpCode is 0, each later
                // block adds one, and GoodsNum ends at 22. The type string ("VarChar", "Int",
                // "DateTime", "Decimal") mirrors the SqlDbType of the matching ParaProperty.
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 0));
            }
            // CustID
            _propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
            
            if (!_arraylist.Contains("CustID")) {
                _arraylist.Add("CustID");
            }
            if (!_column_list.ContainsKey("CustID")){
                _column_list.Add("CustID","客户");
            }
            if (!_list.ContainsKey("CustID")) {
                // The "Int" type string matches the SqlDbType.Int given to this name's
                // ParaProperty above.
                _list.Add("CustID", new CTableColumn("CustID", "", "Int", 1));
            }
            // PayModel
            _propertycollection.Add(new ParaProperty("PayModel",ParameterDirection.Input,SqlDbType.VarChar));
            // Only columns with a non-empty second argument, here DictPayMode, are also added to
            // the query collection. The CTableColumn built here repeats the arguments of the one
            // stored in _list below but is a separate object.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayModel","DictPayMode","VarChar",2)));
            if (!_arraylist.Contains("PayModel")) {
                _arraylist.Add("PayModel");
            }
            if (!_column_list.ContainsKey("PayModel")){
                _column_list.Add("PayModel","付款方式");
            }
            if (!_list.ContainsKey("PayModel")) {
                _list.Add("PayModel", new CTableColumn("PayModel", "DictPayMode", "VarChar", 2));
            }
            // StartPlace
            _propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
            // Same pattern as PayModel, with DictStartPlace and index 3. EndPlace follows with
            // DictEndPlace and index 4.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",3)));
            if (!_arraylist.Contains("StartPlace")) {
                _arraylist.Add("StartPlace");
            }
            if (!_column_list.ContainsKey("StartPlace")){
                _column_list.Add("StartPlace","起运地");
            }
            if (!_list.ContainsKey("StartPlace")) {
                _list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 3));
            }
            // EndPlace
            _propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",4)));
            if (!_arraylist.Contains("EndPlace")) {
                _arraylist.Add("EndPlace");
            }
            if (!_column_list.ContainsKey("EndPlace")){
                _column_list.Add("EndPlace","目的地");
            }
            if (!_list.ContainsKey("EndPlace")) {
                _list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 4));
            }
            // GoodsCode
            _propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
            
            // Like every column whose second argument is empty, GoodsCode gets no query entry.
            if (!_arraylist.Contains("GoodsCode")) {
                _arraylist.Add("GoodsCode");
            }
            if (!_column_list.ContainsKey("GoodsCode")){
                _column_list.Add("GoodsCode","产品编码");
            }
            if (!_list.ContainsKey("GoodsCode")) {
                _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 5));
            }
            // SignDateB
            _propertycollection.Add(new ParaProperty("SignDateB",ParameterDirection.Input,SqlDbType.DateTime));
            
            // The date inputs come in three pairs: SignDateB/SignDateE, ReadyDateB/ReadyDateE and
            // dtfFinish/dttFinish. The second name of each pair is captioned "至" ("to") instead of
            // repeating its partner's caption.
            if (!_arraylist.Contains("SignDateB")) {
                _arraylist.Add("SignDateB");
            }
            if (!_column_list.ContainsKey("SignDateB")){
                _column_list.Add("SignDateB","签约日期");
            }
            if (!_list.ContainsKey("SignDateB")) {
                _list.Add("SignDateB", new CTableColumn("SignDateB", "", "DateTime", 6));
            }
            // SignDateE
            _propertycollection.Add(new ParaProperty("SignDateE",ParameterDirection.Input,SqlDbType.DateTime));
            
            if (!_arraylist.Contains("SignDateE")) {
                _arraylist.Add("SignDateE");
            }
            if (!_column_list.ContainsKey("SignDateE")){
                // Because several names share the caption "至", captions cannot be used as unique
                // keys. Only the names in _column_list are distinct.
                _column_list.Add("SignDateE","至");
            }
            if (!_list.ContainsKey("SignDateE")) {
                _list.Add("SignDateE", new CTableColumn("SignDateE", "", "DateTime", 7));
            }
            // MoneyKindID
            _propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.Input,SqlDbType.VarChar));
            // MoneyKindID is registered here as an input with index 8, and again further down as a
            // returned column with index 17.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","VarChar",8)));
            if (!_arraylist.Contains("MoneyKindID")) {
                _arraylist.Add("MoneyKindID");
            }
            if (!_column_list.ContainsKey("MoneyKindID")){
                _column_list.Add("MoneyKindID","币种");
            }
            if (!_list.ContainsKey("MoneyKindID")) {
                _list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 8));
            }
            // ReadyDateB
            _propertycollection.Add(new ParaProperty("ReadyDateB",ParameterDirection.Input,SqlDbType.DateTime));
            
            // ReadyDateB takes index 9 and ReadyDateE takes index 10, continuing the single
            // running count across all blocks.
            if (!_arraylist.Contains("ReadyDateB")) {
                _arraylist.Add("ReadyDateB");
            }
            if (!_column_list.ContainsKey("ReadyDateB")){
                _column_list.Add("ReadyDateB","备货期限");
            }
            if (!_list.ContainsKey("ReadyDateB")) {
                _list.Add("ReadyDateB", new CTableColumn("ReadyDateB", "", "DateTime", 9));
            }
            // ReadyDateE
            _propertycollection.Add(new ParaProperty("ReadyDateE",ParameterDirection.Input,SqlDbType.DateTime));
            
            if (!_arraylist.Contains("ReadyDateE")) {
                _arraylist.Add("ReadyDateE");
            }
            if (!_column_list.ContainsKey("ReadyDateE")){
                _column_list.Add("ReadyDateE","至");
            }
            if (!_list.ContainsKey("ReadyDateE")) {
                _list.Add("ReadyDateE", new CTableColumn("ReadyDateE", "", "DateTime", 10));
            }
            // StatRange
            _propertycollection.Add(new ParaProperty("StatRange",ParameterDirection.Input,SqlDbType.VarChar));
            // StatRange and ExecRange (index 14) are the last two input query entries, with
            // DictApproveStatus and DictExecStatus as their second arguments.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange","DictApproveStatus","VarChar",11)));
            if (!_arraylist.Contains("StatRange")) {
                _arraylist.Add("StatRange");
            }
            if (!_column_list.ContainsKey("StatRange")){
                _column_list.Add("StatRange","审批范围");
            }
            if (!_list.ContainsKey("StatRange")) {
                _list.Add("StatRange", new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 11));
            }
            // dtfFinish
            _propertycollection.Add(new ParaProperty("dtfFinish",ParameterDirection.Input,SqlDbType.DateTime));
            
            if (!_arraylist.Contains("dtfFinish")) {
                _arraylist.Add("dtfFinish");
            }
            if (!_column_list.ContainsKey("dtfFinish")){
                _column_list.Add("dtfFinish","完成日期");
            }
            if (!_list.ContainsKey("dtfFinish")) {
                _list.Add("dtfFinish", new CTableColumn("dtfFinish", "", "DateTime", 12));
            }
            // dttFinish
            _propertycollection.Add(new ParaProperty("dttFinish",ParameterDirection.Input,SqlDbType.DateTime));
            
            if (!_arraylist.Contains("dttFinish")) {
                _arraylist.Add("dttFinish");
            }
            if (!_column_list.ContainsKey("dttFinish")){
                _column_list.Add("dttFinish","至");
            }
            if (!_list.ContainsKey("dttFinish")) {
                _list.Add("dttFinish", new CTableColumn("dttFinish", "", "DateTime", 13));
            }
            // ExecRange
            _propertycollection.Add(new ParaProperty("ExecRange",ParameterDirection.Input,SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecRange","DictExecStatus","VarChar",14)));
            if (!_arraylist.Contains("ExecRange")) {
                _arraylist.Add("ExecRange");
            }
            if (!_column_list.ContainsKey("ExecRange")){
                _column_list.Add("ExecRange","执行范围");
            }
            if (!_list.ContainsKey("ExecRange")) {
                // ExecRange closes the inputs, so indices 0 to 14 are ParameterDirection.Input.
                // Every block after this uses ParameterDirection.ReturnValue.
                _list.Add("ExecRange", new CTableColumn("ExecRange", "DictExecStatus", "VarChar", 14));
            }
            // CustName
            _propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
            
            // From CustName on, the entries describe returned columns. None of them has a property
            // on this class, so their values cannot be set or read through this object.
            if (!_arraylist.Contains("CustName")) {
                _arraylist.Add("CustName");
            }
            if (!_column_list.ContainsKey("CustName")){
                _column_list.Add("CustName","客户名称");
            }
            if (!_list.ContainsKey("CustName")) {
                _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 15));
            }
            // CustNo
            _propertycollection.Add(new ParaProperty("CustNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
            
            if (!_arraylist.Contains("CustNo")) {
                _arraylist.Add("CustNo");
            }
            if (!_column_list.ContainsKey("CustNo")){
                _column_list.Add("CustNo","客户编码");
            }
            if (!_list.ContainsKey("CustNo")) {
                _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 16));
            }
            // MoneyKindID
            _propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.ReturnValue,SqlDbType.VarChar));
            // This second MoneyKindID registration uses ReturnValue and index 17. The property and
            // query collections receive a second entry because their Add calls have no guard. The
            // guards below find the name already present, so _arraylist, _column_list and _list
            // keep the earlier entry with index 8.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","VarChar",17)));
            if (!_arraylist.Contains("MoneyKindID")) {
                _arraylist.Add("MoneyKindID");
            }
            if (!_column_list.ContainsKey("MoneyKindID")){
                _column_list.Add("MoneyKindID","币种");
            }
            if (!_list.ContainsKey("MoneyKindID")) {
                _list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 17));
            }
            // ContractNum
            _propertycollection.Add(new ParaProperty("ContractNum",ParameterDirection.ReturnValue,SqlDbType.Int));
            
            // ContractNum is the only returned Int. The amount and quantity columns that follow
            // are all Decimal.
            if (!_arraylist.Contains("ContractNum")) {
                _arraylist.Add("ContractNum");
            }
            if (!_column_list.ContainsKey("ContractNum")){
                _column_list.Add("ContractNum","合同数量");
            }
            if (!_list.ContainsKey("ContractNum")) {
                _list.Add("ContractNum", new CTableColumn("ContractNum", "", "Int", 18));
            }
            // FCTotalPrice
            _propertycollection.Add(new ParaProperty("FCTotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal));
            
            if (!_arraylist.Contains("FCTotalPrice")) {
                _arraylist.Add("FCTotalPrice");
            }
            if (!_column_list.ContainsKey("FCTotalPrice")){
                _column_list.Add("FCTotalPrice","合同金额");
            }
            // FCTotalPrice, TotalPrice and FTotalPrice share SqlDbType.Decimal and differ only by
            // name, index (19, 20, 21) and caption: "合同金额", "人民币金额" and "美元金额".
            if (!_list.ContainsKey("FCTotalPrice")) {
                _list.Add("FCTotalPrice", new CTableColumn("FCTotalPrice", "", "Decimal", 19));
            }
            // TotalPrice
            _propertycollection.Add(new ParaProperty("TotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal));
            
            if (!_arraylist.Contains("TotalPrice")) {
                _arraylist.Add("TotalPrice");
            }
            if (!_column_list.ContainsKey("TotalPrice")){
                _column_list.Add("TotalPrice","人民币金额");
            }
            if (!_list.ContainsKey("TotalPrice")) {
                _list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 20));
            }
            // FTotalPrice
            _propertycollection.Add(new ParaProperty("FTotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal));
            
            if (!_arraylist.Contains("FTotalPrice")) {
                _arraylist.Add("FTotalPrice");
            }
            if (!_column_list.ContainsKey("FTotalPrice")){
                _column_list.Add("FTotalPrice","美元金额");
            }
            if (!_list.ContainsKey("FTotalPrice")) {
                _list.Add("FTotalPrice", new CTableColumn("FTotalPrice", "", "Decimal", 21));
            }
            // GoodsNum
            _propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.ReturnValue,SqlDbType.Decimal));
            
            if (!_arraylist.Contains("GoodsNum")) {
                _arraylist.Add("GoodsNum");
            }
            if (!_column_list.ContainsKey("GoodsNum")){
                _column_list.Add("GoodsNum","产品数量");
            }
            if (!_list.ContainsKey("GoodsNum")) {
                // GoodsNum is the final entry at index 22. Since the repeated MoneyKindID was
                // skipped by the guards, _arraylist ends with 22 names even though 23 indices were
                // used.
                _list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 22));
            }
        }

        /// <summary>
        /// Returns a new object on every call, so every call reruns the constructor. Each run adds
        /// all 23 property registrations and 7 query entries again to whatever the two Instance
        /// factories return.
        /// </summary>
        public static CPara_stat170003 Instance()
        {
            return new CPara_stat170003();
        }
    }
}
