/*
 * Describes the parameter set of one statistics query and holds the caller's filter values for it.
 * The private constructor registers each name in a fixed sequence. It adds a ParaProperty with its
 * SqlDbType and direction to _propertycollection, puts the name in _arraylist, maps a caption in
 * _column_list and maps a CTableColumn in _list. BIsOver is also registered in _qurycollection.
 * The first ten names are Input parameters and the rest are ReturnValue columns. Only the input
 * names get typed properties, which keep filter values from the moment Instance hands out an
 * object until the parameter set is used.
 */
namespace PelteVio.Contract
{
    using System;
    using System.Data;
    using System.Collections;
    using EvlaRa.DataLib;

    /// <summary>
    /// FTM数据之间交互的参数类。
    /// </summary>
    public class CPara_stat170020:CParaBase
    {
        /// <summary>
        /// Being private, this constructor is reached only through Instance, and every call reruns
        /// all the registrations below. The Contains/ContainsKey guards make the first registration
        /// of a name win in _arraylist, _column_list and _list. The _propertycollection.Add calls
        /// have no guard and run for every block.
        /// </summary>
        private CPara_stat170020()
        {
            // Both collections come from their classes' Instance methods. The three lookup
            // structures created next are new for this object, so the guards that follow only ever
            // see names added by this constructor.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list =new Hashtable();
            _arraylist = new ArrayList();
            
            //默认属性
            _propertycollection.Add(new ParaProperty("CustOpCodes", ParameterDirection.Input,SqlDbType.VarChar));
            // Every registration block repeats these steps. The ArrayList keeps names in
            // first-seen order without duplicates, _column_list maps the name to its display
            // caption, and _list maps it to a CTableColumn. That CTableColumn's last argument is a
            // running number, 0 here, rising by one per block up to 36.
            if (!(_arraylist.Contains("CustOpCodes")))
			_arraylist.Add("CustOpCodes");
            if(!_column_list.ContainsKey("CustOpCodes"))
				_column_list.Add("CustOpCodes","业务员");
            if(!_list.ContainsKey("CustOpCodes"))
			_list.Add("CustOpCodes",new CTableColumn("CustOpCodes","","VarChar",0));
					
            _propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.Input,SqlDbType.VarChar));
            if (!(_arraylist.Contains("ContractNo")))
			_arraylist.Add("ContractNo");
            if(!_column_list.ContainsKey("ContractNo"))
				_column_list.Add("ContractNo","合同号");
            if(!_list.ContainsKey("ContractNo"))
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",1));
					
            _propertycollection.Add(new ParaProperty("CustContractNo", ParameterDirection.Input,SqlDbType.VarChar));
            if (!(_arraylist.Contains("CustContractNo")))
			_arraylist.Add("CustContractNo");
            if(!_column_list.ContainsKey("CustContractNo"))
				_column_list.Add("CustContractNo","客户合同号");
            if(!_list.ContainsKey("CustContractNo"))
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",2));
					
            // The sign-date filter is split into a begin name SignDateB and an end name SignDateE,
            // both registered as DateTime. The end entry's caption is only "至", so it reads as the
            // second half of the range beside the begin caption.
            _propertycollection.Add(new ParaProperty("SignDateB", ParameterDirection.Input,SqlDbType.DateTime));
            if (!(_arraylist.Contains("SignDateB")))
			_arraylist.Add("SignDateB");
            if(!_column_list.ContainsKey("SignDateB"))
				_column_list.Add("SignDateB","签约日期");
            if(!_list.ContainsKey("SignDateB"))
			_list.Add("SignDateB",new CTableColumn("SignDateB","","DateTime",3));
					
            _propertycollection.Add(new ParaProperty("SignDateE", ParameterDirection.Input,SqlDbType.DateTime));
            if (!(_arraylist.Contains("SignDateE")))
			_arraylist.Add("SignDateE");
            if(!_column_list.ContainsKey("SignDateE"))
				_column_list.Add("SignDateE","至");
            if(!_list.ContainsKey("SignDateE"))
			_list.Add("SignDateE",new CTableColumn("SignDateE","","DateTime",4));
					
            // CustID is the only Int input. Its caption is the same customer-name caption later
            // given to the Custname return column, so the input id and the returned name share one
            // label.
            _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input,SqlDbType.Int));
            if (!(_arraylist.Contains("CustID")))
			_arraylist.Add("CustID");
            if(!_column_list.ContainsKey("CustID"))
				_column_list.Add("CustID","客户名称");
            if(!_list.ContainsKey("CustID"))
			_list.Add("CustID",new CTableColumn("CustID","","Int",5));
					
            _propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.Input,SqlDbType.VarChar));
            if (!(_arraylist.Contains("GoodsCode")))
			_arraylist.Add("GoodsCode");
            if(!_column_list.ContainsKey("GoodsCode"))
				_column_list.Add("GoodsCode","产品编码");
            if(!_list.ContainsKey("GoodsCode"))
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",6));
					
            _propertycollection.Add(new ParaProperty("BIsOver", ParameterDirection.Input,SqlDbType.Char));
            // BIsOver is the only input also added to _qurycollection. Its CTableColumn is the
            // only one in this constructor with a non-empty second argument, DictBoolean. An equal
            // CTableColumn is built again a few lines down for _list, as a separate object.
            _qurycollection.Add( CQueryShowPara.Instance(new CTableColumn("BIsOver","DictBoolean","Char",7)));

            if (!(_arraylist.Contains("BIsOver")))
			_arraylist.Add("BIsOver");
            if(!_column_list.ContainsKey("BIsOver"))
				_column_list.Add("BIsOver","发货完成");
            if(!_list.ContainsKey("BIsOver"))
			_list.Add("BIsOver",new CTableColumn("BIsOver","DictBoolean","Char",7));
					
            // The finish-date filter follows the same begin/end pattern as the sign date:
            // dtfFinish carries the caption and dttFinish carries only "至". Both are DateTime
            // inputs numbered 8 and 9, the last of the ten inputs.
            _propertycollection.Add(new ParaProperty("dtfFinish", ParameterDirection.Input,SqlDbType.DateTime));
            if (!(_arraylist.Contains("dtfFinish")))
			_arraylist.Add("dtfFinish");
            if(!_column_list.ContainsKey("dtfFinish"))
				_column_list.Add("dtfFinish","完成日期");
            if(!_list.ContainsKey("dtfFinish"))
			_list.Add("dtfFinish",new CTableColumn("dtfFinish","","DateTime",8));
					
            _propertycollection.Add(new ParaProperty("dttFinish", ParameterDirection.Input,SqlDbType.DateTime));
            if (!(_arraylist.Contains("dttFinish")))
			_arraylist.Add("dttFinish");
            if(!_column_list.ContainsKey("dttFinish"))
				_column_list.Add("dttFinish","至");
            if(!_list.ContainsKey("dttFinish"))
			_list.Add("dttFinish",new CTableColumn("dttFinish","","DateTime",9));

            // From here on every entry uses ParameterDirection.ReturnValue and describes a result
            // column, starting at position 10. None of these return names gets a property on this
            // class, so callers only set the ten inputs.
            _propertycollection.Add(new ParaProperty("ContractProductID", ParameterDirection.ReturnValue,SqlDbType.Int));
            if (!(_arraylist.Contains("ContractProductID")))
			_arraylist.Add("ContractProductID");
            if(!_column_list.ContainsKey("ContractProductID"))
				_column_list.Add("ContractProductID","ID");
            if(!_list.ContainsKey("ContractProductID"))
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",10));
					
            // ContractNo was already registered as an input at position 1, so all three guards
            // skip here. _arraylist keeps a single ContractNo, and _list keeps the VarChar column
            // numbered 1, not 11. Only _propertycollection.Add is reached for this second entry.
            _propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if (!(_arraylist.Contains("ContractNo")))
			_arraylist.Add("ContractNo");
            if(!_column_list.ContainsKey("ContractNo"))
				_column_list.Add("ContractNo","合同号");
            if(!_list.ContainsKey("ContractNo"))
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",11));
					
            _propertycollection.Add(new ParaProperty("SignDate", ParameterDirection.ReturnValue,SqlDbType.DateTime));
            if (!(_arraylist.Contains("SignDate")))
			_arraylist.Add("SignDate");
            if(!_column_list.ContainsKey("SignDate"))
				_column_list.Add("SignDate","签约日期");
            if(!_list.ContainsKey("SignDate"))
			_list.Add("SignDate",new CTableColumn("SignDate","","DateTime",12));
					
            _propertycollection.Add(new ParaProperty("Custname", ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if (!(_arraylist.Contains("Custname")))
			_arraylist.Add("Custname");
            if(!_column_list.ContainsKey("Custname"))
				_column_list.Add("Custname","客户名称");
            if(!_list.ContainsKey("Custname"))
			_list.Add("Custname",new CTableColumn("Custname","","VarChar",13));
					
            // GoodsCode repeats its input registration from position 6. The guards keep the column
            // numbered 6 in _list and its first caption, so number 14 never appears in the
            // lookups; only _propertycollection.Add runs again.
            _propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if (!(_arraylist.Contains("GoodsCode")))
			_arraylist.Add("GoodsCode");
            if(!_column_list.ContainsKey("GoodsCode"))
				_column_list.Add("GoodsCode","产品编码");
            if(!_list.ContainsKey("GoodsCode"))
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",14));
					
            // GoodsNum opens the Decimal block. Amounts come in triples of a base value plus RMB-
            // and USD-captioned variants: FCTotalPrice/TotalPrice/FTotalPrice,
            // ProInMoney/ProInMoneyRMB/ProInMoneyUSD, ProOutMoney/CProOutMoney/FProOutMoney and
            // OwnMoney/COwnMoney/FOwnMoney. Each money triple except the first follows its own
            // quantity column.
            _propertycollection.Add(new ParaProperty("GoodsNum", ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (!(_arraylist.Contains("GoodsNum")))
			_arraylist.Add("GoodsNum");
            if(!_column_list.ContainsKey("GoodsNum"))
				_column_list.Add("GoodsNum","产品数量");
            if(!_list.ContainsKey("GoodsNum"))
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",15));
					
            _propertycollection.Add(new ParaProperty("FCTotalPrice", ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (!(_arraylist.Contains("FCTotalPrice")))
			_arraylist.Add("FCTotalPrice");
            if(!_column_list.ContainsKey("FCTotalPrice"))
				_column_list.Add("FCTotalPrice","总金额");
            if(!_list.ContainsKey("FCTotalPrice"))
			_list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",16));
					
            _propertycollection.Add(new ParaProperty("TotalPrice", ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (!(_arraylist.Contains("TotalPrice")))
			_arraylist.Add("TotalPrice");
            if(!_column_list.ContainsKey("TotalPrice"))
				_column_list.Add("TotalPrice","总金额(RMB)");
            if(!_list.ContainsKey("TotalPrice"))
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",17));
					
            _propertycollection.Add(new ParaProperty("FTotalPrice", ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (!(_arraylist.Contains("FTotalPrice")))
			_arraylist.Add("FTotalPrice");
            if(!_column_list.ContainsKey("FTotalPrice"))
				_column_list.Add("FTotalPrice","总金额(USD)");
            if(!_list.ContainsKey("FTotalPrice"))
			_list.Add("FTotalPrice",new CTableColumn("FTotalPrice","","Decimal",18));
					
            // ProInNum starts the returned-goods group: the quantity, then the three amount
            // columns numbered 20 to 22. The outgoing and owed groups that follow keep the same
            // order of quantity first, amounts after.
            _propertycollection.Add(new ParaProperty("ProInNum", ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (!(_arraylist.Contains("ProInNum")))
			_arraylist.Add("ProInNum");
            if(!_column_list.ContainsKey("ProInNum"))
				_column_list.Add("ProInNum","退货数量");
            if(!_list.ContainsKey("ProInNum"))
			_list.Add("ProInNum",new CTableColumn("ProInNum","","Decimal",19));
					
            _propertycollection.Add(new ParaProperty("ProInMoney", ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (!(_arraylist.Contains("ProInMoney")))
			_arraylist.Add("ProInMoney");
            if(!_column_list.ContainsKey("ProInMoney"))
				_column_list.Add("ProInMoney","退入金额");
            if(!_list.ContainsKey("ProInMoney"))
			_list.Add("ProInMoney",new CTableColumn("ProInMoney","","Decimal",20));
					
            _propertycollection.Add(new ParaProperty("ProInMoneyRMB", ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (!(_arraylist.Contains("ProInMoneyRMB")))
			_arraylist.Add("ProInMoneyRMB");
            if(!_column_list.ContainsKey("ProInMoneyRMB"))
				_column_list.Add("ProInMoneyRMB","退入金额(RMB)");
            if(!_list.ContainsKey("ProInMoneyRMB"))
			_list.Add("ProInMoneyRMB",new CTableColumn("ProInMoneyRMB","","Decimal",21));
					
            _propertycollection.Add(new ParaProperty("ProInMoneyUSD", ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (!(_arraylist.Contains("ProInMoneyUSD")))
			_arraylist.Add("ProInMoneyUSD");
            if(!_column_list.ContainsKey("ProInMoneyUSD"))
				_column_list.Add("ProInMoneyUSD","退入金额(USD)");
            if(!_list.ContainsKey("ProInMoneyUSD"))
			_list.Add("ProInMoneyUSD",new CTableColumn("ProInMoneyUSD","","Decimal",22));
					
            _propertycollection.Add(new ParaProperty("ProOutnum", ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (!(_arraylist.Contains("ProOutnum")))
			_arraylist.Add("ProOutnum");
            if(!_column_list.ContainsKey("ProOutnum"))
				_column_list.Add("ProOutnum","出货数量");
            if(!_list.ContainsKey("ProOutnum"))
			_list.Add("ProOutnum",new CTableColumn("ProOutnum","","Decimal",23));
					
            _propertycollection.Add(new ParaProperty("ProOutMoney", ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (!(_arraylist.Contains("ProOutMoney")))
			_arraylist.Add("ProOutMoney");
            if(!_column_list.ContainsKey("ProOutMoney"))
				_column_list.Add("ProOutMoney","出货金额");
            if(!_list.ContainsKey("ProOutMoney"))
			_list.Add("ProOutMoney",new CTableColumn("ProOutMoney","","Decimal",24));
					
            _propertycollection.Add(new ParaProperty("CProOutMoney", ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (!(_arraylist.Contains("CProOutMoney")))
			_arraylist.Add("CProOutMoney");
            if(!_column_list.ContainsKey("CProOutMoney"))
				_column_list.Add("CProOutMoney","出货金额(RMB)");
            if(!_list.ContainsKey("CProOutMoney"))
			_list.Add("CProOutMoney",new CTableColumn("CProOutMoney","","Decimal",25));
					
            _propertycollection.Add(new ParaProperty("FProOutMoney", ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (!(_arraylist.Contains("FProOutMoney")))
			_arraylist.Add("FProOutMoney");
            if(!_column_list.ContainsKey("FProOutMoney"))
				_column_list.Add("FProOutMoney","出货金额(USD)");
            if(!_list.ContainsKey("FProOutMoney"))
			_list.Add("FProOutMoney",new CTableColumn("FProOutMoney","","Decimal",26));
					
            _propertycollection.Add(new ParaProperty("OwnNum", ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (!(_arraylist.Contains("OwnNum")))
			_arraylist.Add("OwnNum");
            if(!_column_list.ContainsKey("OwnNum"))
				_column_list.Add("OwnNum","欠货数量");
            if(!_list.ContainsKey("OwnNum"))
			_list.Add("OwnNum",new CTableColumn("OwnNum","","Decimal",27));
					
            _propertycollection.Add(new ParaProperty("OwnMoney", ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (!(_arraylist.Contains("OwnMoney")))
			_arraylist.Add("OwnMoney");
            if(!_column_list.ContainsKey("OwnMoney"))
				_column_list.Add("OwnMoney","欠货金额");
            if(!_list.ContainsKey("OwnMoney"))
			_list.Add("OwnMoney",new CTableColumn("OwnMoney","","Decimal",28));
					
            _propertycollection.Add(new ParaProperty("COwnMoney", ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (!(_arraylist.Contains("COwnMoney")))
			_arraylist.Add("COwnMoney");
            if(!_column_list.ContainsKey("COwnMoney"))
				_column_list.Add("COwnMoney","欠货金额(RMB)");
            if(!_list.ContainsKey("COwnMoney"))
			_list.Add("COwnMoney",new CTableColumn("COwnMoney","","Decimal",29));
					
            _propertycollection.Add(new ParaProperty("FOwnMoney", ParameterDirection.ReturnValue,SqlDbType.Decimal));
            if (!(_arraylist.Contains("FOwnMoney")))
			_arraylist.Add("FOwnMoney");
            if(!_column_list.ContainsKey("FOwnMoney"))
				_column_list.Add("FOwnMoney","欠货金额(USD)");
            if(!_list.ContainsKey("FOwnMoney"))
			_list.Add("FOwnMoney",new CTableColumn("FOwnMoney","","Decimal",30));
					
            // CustContractNo was already registered as an input at position 2. The lookups keep
            // that first column, and the number 31 is dropped there, just as with ContractNo and
            // GoodsCode above.
            _propertycollection.Add(new ParaProperty("CustContractNo", ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if (!(_arraylist.Contains("CustContractNo")))
			_arraylist.Add("CustContractNo");
            if(!_column_list.ContainsKey("CustContractNo"))
				_column_list.Add("CustContractNo","客户合同号");
            if(!_list.ContainsKey("CustContractNo"))
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",31));
					
            // The two goods-name columns, SpecNo and CustOpName, are new names, so each one
            // extends _arraylist, numbered 32 through 35.
            _propertycollection.Add(new ParaProperty("GoodsCName", ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if (!(_arraylist.Contains("GoodsCName")))
			_arraylist.Add("GoodsCName");
            if(!_column_list.ContainsKey("GoodsCName"))
				_column_list.Add("GoodsCName","中文名称");
            if(!_list.ContainsKey("GoodsCName"))
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",32));
					
            _propertycollection.Add(new ParaProperty("GoodsEName", ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if (!(_arraylist.Contains("GoodsEName")))
			_arraylist.Add("GoodsEName");
            if(!_column_list.ContainsKey("GoodsEName"))
				_column_list.Add("GoodsEName","英文名称");
            if(!_list.ContainsKey("GoodsEName"))
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",33));
					
            _propertycollection.Add(new ParaProperty("SpecNo", ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if (!(_arraylist.Contains("SpecNo")))
			_arraylist.Add("SpecNo");
            if(!_column_list.ContainsKey("SpecNo"))
				_column_list.Add("SpecNo","规格编号");
            if(!_list.ContainsKey("SpecNo"))
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",34));
					
            _propertycollection.Add(new ParaProperty("CustOpName", ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if (!(_arraylist.Contains("CustOpName")))
			_arraylist.Add("CustOpName");
            if(!_column_list.ContainsKey("CustOpName"))
				_column_list.Add("CustOpName","业务员");
            if(!_list.ContainsKey("CustOpName"))
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",35));
					
            // BIsOver already exists from its input registration. The lookups keep the caption
            // "发货完成" rather than "是否完成", and the DictBoolean Char column numbered 7 rather than
            // the VarChar column numbered 36, even though this ReturnValue ParaProperty declares
            // VarChar. After the constructor, 37 blocks have run but _arraylist holds 33 names.
            _propertycollection.Add(new ParaProperty("BIsOver", ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if (!(_arraylist.Contains("BIsOver")))
			_arraylist.Add("BIsOver");
            if(!_column_list.ContainsKey("BIsOver"))
				_column_list.Add("BIsOver","是否完成");
            if(!_list.ContainsKey("BIsOver"))
			_list.Add("BIsOver",new CTableColumn("BIsOver","","VarChar",36));
					
        }
        /// <summary>
        /// Returns a new object on every call, never a cached one, so each caller sets its own
        /// filter values. The price is that the whole registration sequence above runs again each
        /// time.
        /// </summary>
        public static CPara_stat170020 Instance()
           {
              return(new CPara_stat170020());
           }
        
        /// <summary>
        /// Text filters start as the empty string rather than null, so a caller that never sets
        /// them reads an empty value.
        /// </summary>
        private string _CustOpCodes="";
        public string CustOpCodes
        {
        get
        {
           return (_CustOpCodes);
        }
        set
        {
           _CustOpCodes=value;
        }
        }
        
        /// <summary>
        /// ContractNo and CustContractNo follow the same pattern: plain get/set with no trimming or
        /// checks, and an empty-string default.
        /// </summary>
        private string _ContractNo="";
        public string ContractNo
        {
        get
        {
           return (_ContractNo);
        }
        set
        {
           _ContractNo=value;
        }
        }
        
        private string _CustContractNo="";
        public string CustContractNo
        {
        get
        {
           return (_CustContractNo);
        }
        set
        {
           _CustContractNo=value;
        }
        }
        /// <summary>
        /// Date filters are held as strings even though their parameters are registered as
        /// DateTime. The text "1999-1-1" is what a caller reads if it never sets the date.
        /// </summary>
        private string _SignDateB="1999-1-1";
        public string SignDateB
        {
        get
        {
           return (_SignDateB);
        }
        set
        {
           _SignDateB=value;
        }
        }
        /// <summary>
        /// SignDateE starts with the same text as SignDateB, so an untouched range has equal begin
        /// and end values.
        /// </summary>
        private string _SignDateE="1999-1-1";
        public string SignDateE
        {
        get
        {
           return (_SignDateE);
        }
        set
        {
           _SignDateE=value;
        }
        }
        
        /// <summary>
        /// CustID has no initializer, so it starts at 0, the int default, matching its Int
        /// registration.
        /// </summary>
        private int _CustID;
        public int CustID
        {
        get
        {
           return (_CustID);
        }
        set
        {
           _CustID=value;
        }
        }
        
        /// <summary>
        /// GoodsCode is an input filter here. Its later ReturnValue registration adds no second
        /// property, so this one value serves the name.
        /// </summary>
        private string _GoodsCode="";
        public string GoodsCode
        {
        get
        {
           return (_GoodsCode);
        }
        set
        {
           _GoodsCode=value;
        }
        }
        
        /// <summary>
        /// BIsOver is a char, matching the Char type of its input registration. It starts as the
        /// character '0', not the number 0, and the setter accepts any char without checking it.
        /// </summary>
        private char _BIsOver='0';
        public char BIsOver
        {
        get
        {
           return (_BIsOver);
        }
        set
        {
           _BIsOver=value;
        }
        }
        /// <summary>
        /// The finish-date pair uses the same string default as the sign dates. Unless a caller
        /// sets them, begin and end start with equal text.
        /// </summary>
        private string _dtfFinish="1999-1-1";
        public string dtfFinish
        {
        get
        {
           return (_dtfFinish);
        }
        set
        {
           _dtfFinish=value;
        }
        }
        /// <summary>
        /// dttFinish is the end of the finish-date range. Like every setter here, it stores the
        /// value as given and does not check it against the begin date.
        /// </summary>
        private string _dttFinish="1999-1-1";
        public string dttFinish
        {
        get
        {
           return (_dttFinish);
        }
        set
        {
           _dttFinish=value;
        }
        }
    }
}
