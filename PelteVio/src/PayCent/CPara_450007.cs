/*
 * Holds the values of one fee detail row as typed properties, and records metadata for each of
 * those properties in collections inherited from CParaBase. The private constructor goes through
 * the 27 properties in declaration order. For each one it adds a ParaProperty with the name,
 * direction and SqlDbType, appends the name to an ordered list, maps the name to a display
 * caption, and stores a CTableColumn carrying the type and a sequence number. MoneyKind is the
 * only property also added to the query collection, tied to DictCurrency. Callers get an object
 * from Instance and then assign values through setters that do no checking.
 */
namespace PelteVio.PayCent {
    using EvlaRa.DataLib;
    using System;
    using System.Data;

    public class CPara_450007 : CParaBase {
#region Private Variables
        /// <summary>
        /// Registered first, as an input-only Int parameter. Its caption is its own name rather
        /// than a translated label.
        /// </summary>
        private int        _EditMode;                          // 行编辑模式
        /// <summary>
        /// Unlike the other ints, this field has an explicit initializer. It is also the only
        /// property registered with ParameterDirection.InputOutput, which makes it the one
        /// parameter set up to carry a value back from a command as well as in.
        /// </summary>
        private int        _DtlId = 0;                         // 费用id
        private int        _JSDId;                             // 结算单Id
        private int        _FeeID;                             // 费用主表ID
        /// <summary>
        /// Every string field starts as an empty string, so a fresh instance returns "" for them
        /// rather than null. That holds until a caller assigns null through a setter.
        /// </summary>
        private string     _FeeNo = "";                        // 费用编号
        private int        _iFeeName;                          // 费用名称
        private int        _FeeType;                           // 费用类型
        private int        _CustID;                            // 收款单位ID
        private string     _CustNo = "";                       // 收款单位编号
        private string     _CustName = "";                     // 收款单位
        private int        _CompanyID;                         // 公司
        private int        _FeeDetailID;                       // 费用从表ID
        private int        _BillID;                            // 发票单据ID
        private int        _ContractID;                        // 外销合同ID
        private string     _ContractNo = "";                   // 外销合同号
        private int        _StockID;                           // 采购合同ID
        private string     _StockNo = "";                      // 采购合同号
        private string     _CustOpCode = "";                   // 费用承担人编号
        private string     _CustOpName = "";                   // 费用承担人
        /// <summary>
        /// Registered as SqlDbType.Char, the only fixed-length character parameter in this class.
        /// It is also the only property added to the query collection.
        /// </summary>
        private string     _MoneyKind = "";                    // 币种
        /// <summary>
        /// Rate and the two fee amounts are independent Decimal values. Nothing in this class
        /// derives one from the others, so each holds exactly what the caller assigns.
        /// </summary>
        private decimal    _Rate;                              // 汇率
        private decimal    _FFeeAmtFg;                         // 外币费用
        private decimal    _FFeeAmt;                           // 本位币费用
        private string     _memo = "";                         // 备注
        private string     _OpCode = "";                       // 操作员
        private string     _OpName = "";                       // 操作员名称
        /// <summary>
        /// Registered last with sequence number 27, the highest in this class.
        /// </summary>
        private int        _SortId;                            // 顺序
#endregion

#region Properties        
        /// <summary>
        /// Every property here is a plain pass-through to its backing field. Zero, negative or null
        /// values are stored as given, and no other field is updated as a side effect.
        /// </summary>
        public int EditMode {
            set { _EditMode = value; }
            get { return _EditMode; }
        }
        /// <summary>
        /// Reads back the InputOutput parameter value. It stays 0 on a new instance until something
        /// assigns it.
        /// </summary>
        public int DtlId {
            set { _DtlId = value; }
            get { return _DtlId; }
        }
        public int JSDId {
            set { _JSDId = value; }
            get { return _JSDId; }
        }
        public int FeeID {
            set { _FeeID = value; }
            get { return _FeeID; }
        }
        public string FeeNo {
            set { _FeeNo = value; }
            get { return _FeeNo; }
        }
        public int iFeeName {
            set { _iFeeName = value; }
            get { return _iFeeName; }
        }
        public int FeeType {
            set { _FeeType = value; }
            get { return _FeeType; }
        }
        public int CustID {
            set { _CustID = value; }
            get { return _CustID; }
        }
        public string CustNo {
            set { _CustNo = value; }
            get { return _CustNo; }
        }
        public string CustName {
            set { _CustName = value; }
            get { return _CustName; }
        }
        public int CompanyID {
            set { _CompanyID = value; }
            get { return _CompanyID; }
        }
        public int FeeDetailID {
            set { _FeeDetailID = value; }
            get { return _FeeDetailID; }
        }
        public int BillID {
            set { _BillID = value; }
            get { return _BillID; }
        }
        public int ContractID {
            set { _ContractID = value; }
            get { return _ContractID; }
        }
        public string ContractNo {
            set { _ContractNo = value; }
            get { return _ContractNo; }
        }
        public int StockID {
            set { _StockID = value; }
            get { return _StockID; }
        }
        public string StockNo {
            set { _StockNo = value; }
            get { return _StockNo; }
        }
        public string CustOpCode {
            set { _CustOpCode = value; }
            get { return _CustOpCode; }
        }
        public string CustOpName {
            set { _CustOpName = value; }
            get { return _CustOpName; }
        }
        /// <summary>
        /// Takes any string, including ones longer than a Char column allows, because the setter
        /// checks nothing.
        /// </summary>
        public string MoneyKind {
            set { _MoneyKind = value; }
            get { return _MoneyKind; }
        }
        /// <summary>
        /// Zero or negative rates are accepted unchanged, since no arithmetic happens in this
        /// class.
        /// </summary>
        public decimal Rate {
            set { _Rate = value; }
            get { return _Rate; }
        }
        public decimal FFeeAmtFg {
            set { _FFeeAmtFg = value; }
            get { return _FFeeAmtFg; }
        }
        public decimal FFeeAmt {
            set { _FFeeAmt = value; }
            get { return _FFeeAmt; }
        }
        public string memo {
            set { _memo = value; }
            get { return _memo; }
        }
        public string OpCode {
            set { _OpCode = value; }
            get { return _OpCode; }
        }
        public string OpName {
            set { _OpName = value; }
            get { return _OpName; }
        }
        public int SortId {
            set { _SortId = value; }
            get { return _SortId; }
        }
#endregion

#region Constructors
        /// <summary>
        /// Being private, this constructor can only be reached from inside the class, so outside
        /// code must go through Instance. It repeats the same block once per property, and the
        /// order of the blocks sets both list positions and sequence numbers.
        /// </summary>
        private CPara_450007 () {
            // The property and query collections come from static Instance factories and are
            // stored in members declared on CParaBase. Whether those objects are shared between
            // instances is decided by the factories, not here.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // These three collections are created fresh for each object, so every instance starts
            // with an empty name list, caption map and column map before the blocks fill them.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // Each block adds the ParaProperty without a check, then guards the other three adds.
            // Hashtable.Add throws ArgumentException on a repeated key, and the guards skip any
            // name already present. Because all 27 names here are distinct, every guard passes and
            // each of the three collections ends with 27 entries.
            _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
            // _arraylist keeps the order of registration, so list index equals sequence number
            // minus one. For example, EditMode sits at index 0 with number 1, and SortId at index
            // 26 with number 27.
            if (!_arraylist.Contains("EditMode")) {
                _arraylist.Add("EditMode");
            }
            // _column_list maps a property name to its caption. For EditMode the caption is the
            // name itself.
            if (!_column_list.ContainsKey("EditMode")) {
                _column_list.Add("EditMode","EditMode");
            }
            // The CTableColumn gets the property name, an empty second argument (only MoneyKind
            // passes DictCurrency), a type string matching the SqlDbType used in the ParaProperty,
            // and a sequence number that rises by one per block.
            if (!_list.ContainsKey("EditMode")) {
                _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
            }
            // This is the only registration that uses InputOutput; every other ParaProperty in the
            // constructor is Input.
            _propertycollection.Add(new ParaProperty("DtlId",ParameterDirection.InputOutput,SqlDbType.Int));
            if (!_arraylist.Contains("DtlId")) {
                _arraylist.Add("DtlId");
            }
            if (!_column_list.ContainsKey("DtlId")) {
                // DtlId is stored under the caption ID, so its caption differs from its property
                // name.
                _column_list.Add("DtlId","ID");
            }
            if (!_list.ContainsKey("DtlId")) {
                _list.Add("DtlId",new CTableColumn("DtlId","","Int",2));
            }
            _propertycollection.Add(new ParaProperty("JSDId",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("JSDId")) {
                _arraylist.Add("JSDId");
            }
            if (!_column_list.ContainsKey("JSDId")) {
                // From this block on, each caption is the label text given in the matching field
                // comment.
                _column_list.Add("JSDId","结算单Id");
            }
            if (!_list.ContainsKey("JSDId")) {
                _list.Add("JSDId",new CTableColumn("JSDId","","Int",3));
            }
            _propertycollection.Add(new ParaProperty("FeeID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("FeeID")) {
                _arraylist.Add("FeeID");
            }
            if (!_column_list.ContainsKey("FeeID")) {
                _column_list.Add("FeeID","费用主表ID");
            }
            if (!_list.ContainsKey("FeeID")) {
                _list.Add("FeeID",new CTableColumn("FeeID","","Int",4));
            }
            // The first VarChar parameter. Its CTableColumn type string is VarChar to match the
            // SqlDbType.
            _propertycollection.Add(new ParaProperty("FeeNo",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("FeeNo")) {
                _arraylist.Add("FeeNo");
            }
            if (!_column_list.ContainsKey("FeeNo")) {
                _column_list.Add("FeeNo","费用编号");
            }
            if (!_list.ContainsKey("FeeNo")) {
                _list.Add("FeeNo",new CTableColumn("FeeNo","","VarChar",5));
            }
            _propertycollection.Add(new ParaProperty("iFeeName",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("iFeeName")) {
                _arraylist.Add("iFeeName");
            }
            if (!_column_list.ContainsKey("iFeeName")) {
                _column_list.Add("iFeeName","费用名称");
            }
            if (!_list.ContainsKey("iFeeName")) {
                _list.Add("iFeeName",new CTableColumn("iFeeName","","Int",6));
            }
            _propertycollection.Add(new ParaProperty("FeeType",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("FeeType")) {
                _arraylist.Add("FeeType");
            }
            if (!_column_list.ContainsKey("FeeType")) {
                _column_list.Add("FeeType","费用类型");
            }
            if (!_list.ContainsKey("FeeType")) {
                _list.Add("FeeType",new CTableColumn("FeeType","","Int",7));
            }
            _propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("CustID")) {
                _arraylist.Add("CustID");
            }
            if (!_column_list.ContainsKey("CustID")) {
                _column_list.Add("CustID","收款单位ID");
            }
            if (!_list.ContainsKey("CustID")) {
                _list.Add("CustID",new CTableColumn("CustID","","Int",8));
            }
            _propertycollection.Add(new ParaProperty("CustNo",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("CustNo")) {
                _arraylist.Add("CustNo");
            }
            if (!_column_list.ContainsKey("CustNo")) {
                _column_list.Add("CustNo","收款单位编号");
            }
            if (!_list.ContainsKey("CustNo")) {
                _list.Add("CustNo",new CTableColumn("CustNo","","VarChar",9));
            }
            _propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("CustName")) {
                _arraylist.Add("CustName");
            }
            if (!_column_list.ContainsKey("CustName")) {
                _column_list.Add("CustName","收款单位");
            }
            if (!_list.ContainsKey("CustName")) {
                _list.Add("CustName",new CTableColumn("CustName","","VarChar",10));
            }
            _propertycollection.Add(new ParaProperty("CompanyID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("CompanyID")) {
                _arraylist.Add("CompanyID");
            }
            if (!_column_list.ContainsKey("CompanyID")) {
                _column_list.Add("CompanyID","公司");
            }
            if (!_list.ContainsKey("CompanyID")) {
                _list.Add("CompanyID",new CTableColumn("CompanyID","","Int",11));
            }
            _propertycollection.Add(new ParaProperty("FeeDetailID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("FeeDetailID")) {
                _arraylist.Add("FeeDetailID");
            }
            if (!_column_list.ContainsKey("FeeDetailID")) {
                _column_list.Add("FeeDetailID","费用从表ID");
            }
            if (!_list.ContainsKey("FeeDetailID")) {
                _list.Add("FeeDetailID",new CTableColumn("FeeDetailID","","Int",12));
            }
            _propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("BillID")) {
                _arraylist.Add("BillID");
            }
            if (!_column_list.ContainsKey("BillID")) {
                _column_list.Add("BillID","发票单据ID");
            }
            if (!_list.ContainsKey("BillID")) {
                _list.Add("BillID",new CTableColumn("BillID","","Int",13));
            }
            _propertycollection.Add(new ParaProperty("ContractID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("ContractID")) {
                _arraylist.Add("ContractID");
            }
            if (!_column_list.ContainsKey("ContractID")) {
                _column_list.Add("ContractID","外销合同ID");
            }
            if (!_list.ContainsKey("ContractID")) {
                _list.Add("ContractID",new CTableColumn("ContractID","","Int",14));
            }
            _propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("ContractNo")) {
                _arraylist.Add("ContractNo");
            }
            if (!_column_list.ContainsKey("ContractNo")) {
                _column_list.Add("ContractNo","外销合同号");
            }
            if (!_list.ContainsKey("ContractNo")) {
                _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",15));
            }
            _propertycollection.Add(new ParaProperty("StockID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("StockID")) {
                _arraylist.Add("StockID");
            }
            if (!_column_list.ContainsKey("StockID")) {
                _column_list.Add("StockID","采购合同ID");
            }
            if (!_list.ContainsKey("StockID")) {
                _list.Add("StockID",new CTableColumn("StockID","","Int",16));
            }
            _propertycollection.Add(new ParaProperty("StockNo",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("StockNo")) {
                _arraylist.Add("StockNo");
            }
            if (!_column_list.ContainsKey("StockNo")) {
                _column_list.Add("StockNo","采购合同号");
            }
            if (!_list.ContainsKey("StockNo")) {
                _list.Add("StockNo",new CTableColumn("StockNo","","VarChar",17));
            }
            _propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpCode")) {
                _arraylist.Add("CustOpCode");
            }
            if (!_column_list.ContainsKey("CustOpCode")) {
                _column_list.Add("CustOpCode","费用承担人编号");
            }
            if (!_list.ContainsKey("CustOpCode")) {
                _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",18));
            }
            _propertycollection.Add(new ParaProperty("CustOpName",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpName")) {
                _arraylist.Add("CustOpName");
            }
            if (!_column_list.ContainsKey("CustOpName")) {
                _column_list.Add("CustOpName","费用承担人");
            }
            if (!_list.ContainsKey("CustOpName")) {
                _list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",19));
            }
            // MoneyKind differs from the other blocks in two ways: its type is Char, and a query
            // entry is added before the usual three steps.
            _propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.Char));
            // The query entry's CTableColumn has the same values as the one built for _list below
            // (name, DictCurrency, Char, 20). The two entries are separate objects with matching
            // content, so a change to one does not reach the other.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Char",20)));
            if (!_arraylist.Contains("MoneyKind")) {
                _arraylist.Add("MoneyKind");
            }
            if (!_column_list.ContainsKey("MoneyKind")) {
                _column_list.Add("MoneyKind","币种");
            }
            if (!_list.ContainsKey("MoneyKind")) {
                // Only this _list entry has a non-empty second argument. Code that reads _list can
                // pick out MoneyKind by that value.
                _list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Char",20));
            }
            // The three Decimal parameters are registered with just name, direction and type. No
            // precision or scale is given at this point.
            _propertycollection.Add(new ParaProperty("Rate",ParameterDirection.Input,SqlDbType.Decimal));
            if (!_arraylist.Contains("Rate")) {
                _arraylist.Add("Rate");
            }
            if (!_column_list.ContainsKey("Rate")) {
                _column_list.Add("Rate","汇率");
            }
            if (!_list.ContainsKey("Rate")) {
                _list.Add("Rate",new CTableColumn("Rate","","Decimal",21));
            }
            _propertycollection.Add(new ParaProperty("FFeeAmtFg",ParameterDirection.Input,SqlDbType.Decimal));
            if (!_arraylist.Contains("FFeeAmtFg")) {
                _arraylist.Add("FFeeAmtFg");
            }
            if (!_column_list.ContainsKey("FFeeAmtFg")) {
                _column_list.Add("FFeeAmtFg","外币费用");
            }
            if (!_list.ContainsKey("FFeeAmtFg")) {
                _list.Add("FFeeAmtFg",new CTableColumn("FFeeAmtFg","","Decimal",22));
            }
            _propertycollection.Add(new ParaProperty("FFeeAmt",ParameterDirection.Input,SqlDbType.Decimal));
            if (!_arraylist.Contains("FFeeAmt")) {
                _arraylist.Add("FFeeAmt");
            }
            if (!_column_list.ContainsKey("FFeeAmt")) {
                _column_list.Add("FFeeAmt","本位币费用");
            }
            if (!_list.ContainsKey("FFeeAmt")) {
                _list.Add("FFeeAmt",new CTableColumn("FFeeAmt","","Decimal",23));
            }
            // The property name is lowercase memo. Keys in the name list, caption map and column
            // map use that exact spelling, so lookups by MoFemo or Memo would not find it in the
            // Hashtables.
            _propertycollection.Add(new ParaProperty("memo",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("memo")) {
                _arraylist.Add("memo");
            }
            if (!_column_list.ContainsKey("memo")) {
                _column_list.Add("memo","备注");
            }
            if (!_list.ContainsKey("memo")) {
                _list.Add("memo",new CTableColumn("memo","","VarChar",24));
            }
            _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode")) {
                _column_list.Add("OpCode","操作员");
            }
            if (!_list.ContainsKey("OpCode")) {
                _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",25));
            }
            _propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("OpName")) {
                _arraylist.Add("OpName");
            }
            if (!_column_list.ContainsKey("OpName")) {
                _column_list.Add("OpName","操作员名称");
            }
            if (!_list.ContainsKey("OpName")) {
                _list.Add("OpName",new CTableColumn("OpName","","VarChar",26));
            }
            // The final block. After it, sequence numbers run from 1 to 27 with no gaps or
            // repeats.
            _propertycollection.Add(new ParaProperty("SortId",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("SortId")) {
                _arraylist.Add("SortId");
            }
            if (!_column_list.ContainsKey("SortId")) {
                _column_list.Add("SortId","顺序");
            }
            if (!_list.ContainsKey("SortId")) {
                _list.Add("SortId",new CTableColumn("SortId","","Int",27));
            }
        }
        /// <summary>
        /// Builds a new object on every call and caches nothing. Each caller therefore gets its own
        /// property values and its own name list, caption map and column map.
        /// </summary>
        public static CPara_450007 Instance() {
            return new CPara_450007 ();
        }
#endregion
    }
}
