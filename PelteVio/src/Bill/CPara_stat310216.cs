/*
 * Builds the parameter and column description for one statistics query, and holds the filter
 * values a caller sets for that query. The constructor fills five collections in a fixed order,
 * and each entry names an input filter or an output column. Properties hold the filter values as
 * plain strings, except the customer id, which is an int. The five collections are the inherited
 * property and query collections, an ordered name list, a name-to-label table and a
 * name-to-CTableColumn table. Callers get an instance only through Instance, because the
 * constructor is private.
 */
namespace PelteVio.Bill
{
	using System.Data;
	using EvlaRa.DataLib;

	/// <summary>
	/// Every public property below has a matching Input entry in the constructor. The ReturnValue
	/// entries registered there (OpCode through FTotalMoney) have no backing field or property in
	/// this class.
	/// </summary>
	public class CPara_stat310216 : CParaBase
    {
        #region 变量定义

       	
		#region 方法参数<变量定义>
		
		//操作员
        private string _OpCodes = "";

        //结汇方式
        private string _SettleMode = "";

        //运输方式
        private string _TransMode = "";

        //发票日期
        private string _dtfInvoice = "1999-1-1";

        //至
        private string _dttInvoice = "1999-1-1";

        //起运地
        private string _StartPlace = "";

        //目的地
        private string _EndPlace = "";

        //价格术语
        private string _PriceTerm = "";

        //制单日期
        private string _CreateTimeB = "1999-1-1";

        //至
        private string _CreateTimeE = "1999-1-1";

        //产品编码
        private string _GoodsCode = "";

        //中文名称
        private string _GoodsCName = "";

        
        #endregion<变量定义>


		#region <数据字段变量>


		//客户
		private int _CustID;


        #endregion<数据字段变量>
        #endregion

        #region 自动生成属性代码
        /// <summary>
        /// 操作员
        /// </summary>
        public string  OpCodes
        {
           // Stored under the key "OpCodes", which is distinct from the output column "OpCode"
           // registered later, so both get their own entries even though they share a label.
           get {return _OpCodes;}
           set {_OpCodes=value;}
        }

		/// <summary>
        /// 客户
        /// </summary>
        public int  CustID
        {
           // Defaults to 0 because no initializer is given. It is registered with SqlDbType.Int
           // and column index 1.
           get {return _CustID;}
           set {_CustID=value;}
        }

        /// <summary>
        /// 结汇方式
        /// </summary>
        public string  SettleMode
        {
           get {return _SettleMode;}
           set {_SettleMode=value;}
        }

        /// <summary>
        /// 运输方式
        /// </summary>
        public string  TransMode
        {
           get {return _TransMode;}
           set {_TransMode=value;}
        }

        /// <summary>
        /// 发票日期
        /// </summary>
        public string  dtfInvoice
        {
           // Kept as a string even though the constructor registers it as SqlDbType.DateTime, so
           // any conversion happens outside this class. The default "1999-1-1" stands in when no
           // start date is set.
           get {return _dtfInvoice;}
           set {_dtfInvoice=value;}
        }

        /// <summary>
        /// 至
        /// </summary>
        public string  dttInvoice
        {
           // End of the invoice-date range started by dtfInvoice. The constructor gives it the
           // same short label "至" as CreateTimeE, so the label alone does not tell the two apart.
           get {return _dttInvoice;}
           set {_dttInvoice=value;}
        }

        /// <summary>
        /// 起运地
        /// </summary>
        public string  StartPlace
        {
           get {return _StartPlace;}
           set {_StartPlace=value;}
        }

        /// <summary>
        /// 目的地
        /// </summary>
        public string  EndPlace
        {
           get {return _EndPlace;}
           set {_EndPlace=value;}
        }

        /// <summary>
        /// 价格术语
        /// </summary>
        public string  PriceTerm
        {
           get {return _PriceTerm;}
           set {_PriceTerm=value;}
        }

        /// <summary>
        /// 制单日期
        /// </summary>
        public string  CreateTimeB
        {
           // Start of the creation-date range that CreateTimeE closes. Both default to "1999-1-1",
           // so an unset range starts and ends on the same day.
           get {return _CreateTimeB;}
           set {_CreateTimeB=value;}
        }

        /// <summary>
        /// 至
        /// </summary>
        public string  CreateTimeE
        {
           get {return _CreateTimeE;}
           set {_CreateTimeE=value;}
        }

        /// <summary>
        /// 产品编码
        /// </summary>
        public string  GoodsCode
        {
           get {return _GoodsCode;}
           set {_GoodsCode=value;}
        }

        /// <summary>
        /// 中文名称
        /// </summary>
        public string  GoodsCName
        {
           get {return _GoodsCName;}
           set {_GoodsCName=value;}
        }


        #endregion

        #region 构造函数
        /// <summary>
        /// Registers entries in a fixed sequence, and that sequence sets their position in
        /// _arraylist. The CTableColumn index runs 0 to 20 in the same order, for example
        /// SettleMode at 2 and FTotalMoney at 20. Inputs come first at 0–12 with
        /// ParameterDirection.Input, and outputs follow at 13–20 with ReturnValue. To add an entry,
        /// append it with the next index so the two orders stay in step.
        /// </summary>
        private CPara_stat310216()
		{
			//Session会话对象容器集合
			_propertycollection = ParaPropertyCollection.Instance() as ParaPropertyCollection;
            //查询参数容器集合
            _qurycollection = CQueryParaCollection.Instance() as CQueryParaCollection;

            // Creates fresh tables for this instance before any Add below uses them. Nothing from
            // a previous instance carries over.
            _list = new System.Collections.Hashtable() as System.Collections.Hashtable;
            _column_list = new System.Collections.Hashtable() as System.Collections.Hashtable;
            _arraylist = new System.Collections.ArrayList() as System.Collections.ArrayList;


			//操作员
			this._propertycollection.Add( new ParaProperty( "OpCodes", ParameterDirection.Input,SqlDbType.VarChar));
			// A Hashtable does not keep insertion order, so _arraylist is the only collection here
			// that records the order in which names were registered. The Contains check keeps each
			// name to a single entry.
			if(!_arraylist.Contains("OpCodes")) _arraylist.Add("OpCodes");
			if(!_column_list.ContainsKey("OpCodes")) _column_list.Add("OpCodes","操作员");
			// Hashtable.Add throws ArgumentException on a duplicate key, and the ContainsKey guard
			// skips the add instead. The guards cover only the three local collections, while the
			// _propertycollection.Add calls are unguarded.
			if(!_list.ContainsKey("OpCodes")) _list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",0));


			//客户
			this._propertycollection.Add( new ParaProperty( "CustID", ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustID")) _arraylist.Add("CustID");
			if(!_column_list.ContainsKey("CustID")) _column_list.Add("CustID","客户");
			// The empty second argument means this column has no lookup name, and so, like every
			// entry with an empty second argument, it gets no _qurycollection entry.
			if(!_list.ContainsKey("CustID")) _list.Add("CustID",new CTableColumn("CustID","","Int",1));


			//结汇方式
			this._propertycollection.Add( new ParaProperty( "SettleMode", ParameterDirection.Input,SqlDbType.VarChar));
            // Only entries whose CTableColumn has a non-empty second argument are also added to
            // _qurycollection. The same four values are then repeated in the _list entry, so a
            // change to one must be made to both.
            this._qurycollection.Add( CQueryShowPara.Instance(new CTableColumn("SettleMode","DictPayMode","VarChar",2)) );
			if(!_arraylist.Contains("SettleMode")) _arraylist.Add("SettleMode");
			if(!_column_list.ContainsKey("SettleMode")) _column_list.Add("SettleMode","结汇方式");
			// Must match the CTableColumn given to _qurycollection above in name, lookup name,
			// type and index 2.
			if(!_list.ContainsKey("SettleMode")) _list.Add("SettleMode",new CTableColumn("SettleMode","DictPayMode","VarChar",2));


			//运输方式
			this._propertycollection.Add( new ParaProperty( "TransMode", ParameterDirection.Input,SqlDbType.VarChar));
            this._qurycollection.Add( CQueryShowPara.Instance(new CTableColumn("TransMode","DictTransMode","VarChar",3)) );
			if(!_arraylist.Contains("TransMode")) _arraylist.Add("TransMode");
			if(!_column_list.ContainsKey("TransMode")) _column_list.Add("TransMode","运输方式");
			if(!_list.ContainsKey("TransMode")) _list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",3));


			//发票日期
			this._propertycollection.Add( new ParaProperty( "dtfInvoice", ParameterDirection.Input,SqlDbType.DateTime));
			// The two invoice dates are Input parameters of type DateTime with indexes 4 and 5.
			// They have no _qurycollection entry because their lookup name is empty.
			if(!_arraylist.Contains("dtfInvoice")) _arraylist.Add("dtfInvoice");
			if(!_column_list.ContainsKey("dtfInvoice")) _column_list.Add("dtfInvoice","发票日期");
			// The type string "DateTime" matches the SqlDbType chosen in the ParaProperty above,
			// and every entry keeps its ParaProperty type and type string in step like this.
			if(!_list.ContainsKey("dtfInvoice")) _list.Add("dtfInvoice",new CTableColumn("dtfInvoice","","DateTime",4));


			//至
			this._propertycollection.Add( new ParaProperty( "dttInvoice", ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dttInvoice")) _arraylist.Add("dttInvoice");
			if(!_column_list.ContainsKey("dttInvoice")) _column_list.Add("dttInvoice","至");
			if(!_list.ContainsKey("dttInvoice")) _list.Add("dttInvoice",new CTableColumn("dttInvoice","","DateTime",5));


			//起运地
			this._propertycollection.Add( new ParaProperty( "StartPlace", ParameterDirection.Input,SqlDbType.VarChar));
            this._qurycollection.Add( CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",6)) );
			if(!_arraylist.Contains("StartPlace")) _arraylist.Add("StartPlace");
			if(!_column_list.ContainsKey("StartPlace")) _column_list.Add("StartPlace","起运地");
			if(!_list.ContainsKey("StartPlace")) _list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",6));


			//目的地
			this._propertycollection.Add( new ParaProperty( "EndPlace", ParameterDirection.Input,SqlDbType.VarChar));
            this._qurycollection.Add( CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",7)) );
			if(!_arraylist.Contains("EndPlace")) _arraylist.Add("EndPlace");
			if(!_column_list.ContainsKey("EndPlace")) _column_list.Add("EndPlace","目的地");
			if(!_list.ContainsKey("EndPlace")) _list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",7));


			//价格术语
			this._propertycollection.Add( new ParaProperty( "PriceTerm", ParameterDirection.Input,SqlDbType.VarChar));
            this._qurycollection.Add( CQueryShowPara.Instance(new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8)) );
			if(!_arraylist.Contains("PriceTerm")) _arraylist.Add("PriceTerm");
			if(!_column_list.ContainsKey("PriceTerm")) _column_list.Add("PriceTerm","价格术语");
			if(!_list.ContainsKey("PriceTerm")) _list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8));


			//制单日期
			this._propertycollection.Add( new ParaProperty( "CreateTimeB", ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTimeB")) _arraylist.Add("CreateTimeB");
			if(!_column_list.ContainsKey("CreateTimeB")) _column_list.Add("CreateTimeB","制单日期");
			if(!_list.ContainsKey("CreateTimeB")) _list.Add("CreateTimeB",new CTableColumn("CreateTimeB","","DateTime",9));


			//至
			this._propertycollection.Add( new ParaProperty( "CreateTimeE", ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTimeE")) _arraylist.Add("CreateTimeE");
			if(!_column_list.ContainsKey("CreateTimeE")) _column_list.Add("CreateTimeE","至");
			if(!_list.ContainsKey("CreateTimeE")) _list.Add("CreateTimeE",new CTableColumn("CreateTimeE","","DateTime",10));


			//产品编码
			this._propertycollection.Add( new ParaProperty( "GoodsCode", ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode")) _arraylist.Add("GoodsCode");
			if(!_column_list.ContainsKey("GoodsCode")) _column_list.Add("GoodsCode","产品编码");
			if(!_list.ContainsKey("GoodsCode")) _list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",11));


			//中文名称
			this._propertycollection.Add( new ParaProperty( "GoodsCName", ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName")) _arraylist.Add("GoodsCName");
			if(!_column_list.ContainsKey("GoodsCName")) _column_list.Add("GoodsCName","中文名称");
			if(!_list.ContainsKey("GoodsCName")) _list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12));

			
			#region <数据字段>

			//操作员
			this._propertycollection.Add( new ParaProperty( "OpCode", ParameterDirection.ReturnValue,SqlDbType.VarChar));
            // First output column. It carries a lookup name, so it is added to _qurycollection
            // with index 13, the next number after the last input at 12.
            this._qurycollection.Add( CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",13)) );
			if(!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","操作员");
			// Uses the key "OpCode", not "OpCodes", so none of the ContainsKey guards collide with
			// the input registered earlier.
			if(!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",13));


			//结汇数量
			this._propertycollection.Add( new ParaProperty( "GoodsNum", ParameterDirection.ReturnValue,SqlDbType.Decimal));
			// Output columns from here to FTotalMoney use ParameterDirection.ReturnValue. Only
			// MoneyKind among them, like OpCode, has a lookup name.
			if(!_arraylist.Contains("GoodsNum")) _arraylist.Add("GoodsNum");
			if(!_column_list.ContainsKey("GoodsNum")) _column_list.Add("GoodsNum","结汇数量");
			if(!_list.ContainsKey("GoodsNum")) _list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",14));


			//结汇次数
			this._propertycollection.Add( new ParaProperty( "SettleNum", ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("SettleNum")) _arraylist.Add("SettleNum");
			if(!_column_list.ContainsKey("SettleNum")) _column_list.Add("SettleNum","结汇次数");
			if(!_list.ContainsKey("SettleNum")) _list.Add("SettleNum",new CTableColumn("SettleNum","","Int",15));


			//金额比例(%)
			this._propertycollection.Add( new ParaProperty( "SettlePercent", ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("SettlePercent")) _arraylist.Add("SettlePercent");
			if(!_column_list.ContainsKey("SettlePercent")) _column_list.Add("SettlePercent","金额比例(%)");
			if(!_list.ContainsKey("SettlePercent")) _list.Add("SettlePercent",new CTableColumn("SettlePercent","","Decimal",16));


			//币种
			this._propertycollection.Add( new ParaProperty( "MoneyKind", ParameterDirection.ReturnValue,SqlDbType.Int));
            // Registered as Int with a lookup name. It is the only output besides OpCode that is
            // also added to _qurycollection.
            this._qurycollection.Add( CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",17)) );
			if(!_arraylist.Contains("MoneyKind")) _arraylist.Add("MoneyKind");
			if(!_column_list.ContainsKey("MoneyKind")) _column_list.Add("MoneyKind","币种");
			if(!_list.ContainsKey("MoneyKind")) _list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",17));


			//人民币总额
			this._propertycollection.Add( new ParaProperty( "TotalMoney", ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalMoney")) _arraylist.Add("TotalMoney");
			if(!_column_list.ContainsKey("TotalMoney")) _column_list.Add("TotalMoney","人民币总额");
			if(!_list.ContainsKey("TotalMoney")) _list.Add("TotalMoney",new CTableColumn("TotalMoney","","Decimal",18));


			//总金额
			this._propertycollection.Add( new ParaProperty( "FCTotalMoney", ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("FCTotalMoney")) _arraylist.Add("FCTotalMoney");
			if(!_column_list.ContainsKey("FCTotalMoney")) _column_list.Add("FCTotalMoney","总金额");
			if(!_list.ContainsKey("FCTotalMoney")) _list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",19));


			//美元总金额
			this._propertycollection.Add( new ParaProperty( "FTotalMoney", ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("FTotalMoney")) _arraylist.Add("FTotalMoney");
			if(!_column_list.ContainsKey("FTotalMoney")) _column_list.Add("FTotalMoney","美元总金额");
			if(!_list.ContainsKey("FTotalMoney")) _list.Add("FTotalMoney",new CTableColumn("FTotalMoney","","Decimal",20));

	        
			#endregion

		}

		/// <summary>
		/// The new modifier hides CParaBase's Instance. A call through the base type therefore does
		/// not reach this method.
		/// </summary>
		public static new CPara_stat310216 Instance()
		{
		    // Each call runs the full constructor and returns a separate object with its own
		    // filter values and tables.
		    return new CPara_stat310216();
		}



		#endregion

    }
}
