/*
 * Describes one statistics query to the EvlaRa.DataLib layer: its input filter values and the
 * result columns it yields. The private constructor fills five collections from a fixed list of
 * twenty-two names, each with a SqlDbType, a caption and a running position. Fourteen names are
 * Input filters, each backed by a property whose default is set in its field initializer. The last
 * eight are ReturnValue columns and have no property in this class. Names with a dictionary
 * argument are also added to the query collection, and callers get objects only through
 * Instance().
 */
using System;
namespace PelteVio.Bill
{
	/// <summary>
	/// The constructor fills _propertycollection, _qurycollection, _list, _column_list and
	/// _arraylist, which are not declared in this class, so they come from CParaBase; code there
	/// that reads them relies on the order and keys set up below.
	/// </summary>
	public class CPara_stat310209: EvlaRa.DataLib.CParaBase {

        /// <summary>
        /// Filter value for the OpCode input; an empty string is the default a caller sees when it
        /// never sets one.
        /// </summary>
        private string _OpCode = "";

        public string OpCode {

            get {

                return _OpCode;

            }

            set {

                _OpCode = value;

            }

        }        
        
        /// <summary>
        /// The only filter kept as an int, matching the SqlDbType.Int registration; with no
        /// initializer it starts at 0, not empty.
        /// </summary>
        private int _CustID ;

        public int CustID {

            get {

                return _CustID;

            }

            set {

                _CustID = value;

            }

        }        

        /// <summary>
        /// Input registered with the DictPayMode dictionary, so it is among the names also added to
        /// the query collection.
        /// </summary>
        private string _SettleMode = "" ;

        public string SettleMode {

            get {

                return _SettleMode;

            }

            set {

                _SettleMode = value;

            }

        }        
        
        private string _TransMode = "" ;

        public string TransMode {

            get {

                return _TransMode;

            }

            set {

                _TransMode = value;

            }

        }        
        
        /// <summary>
        /// Lower bound of a date range, held as a string though its parameter is registered as
        /// SqlDbType.DateTime; the "1999-1-1" default is what is passed when a caller leaves it
        /// unset.
        /// </summary>
        private string _dtfInvoice = "1999-1-1";

        public string dtfInvoice {

            get {

                return _dtfInvoice;

            }

            set {

                _dtfInvoice = value;

            }

        }        
        
        /// <summary>
        /// Upper bound paired with _dtfInvoice; both default to the same "1999-1-1" value, so an
        /// untouched object carries a range that starts and ends on the same day.
        /// </summary>
        private string _dttInvoice = "1999-1-1";

        public string dttInvoice {

            get {

                return _dttInvoice;

            }

            set {

                _dttInvoice = value;

            }

        }        

        /// <summary>
        /// Backs StartPlace, registered with the DictStartPlace dictionary at position 6.
        /// </summary>
        private string _StartPlace = "" ;

        public string StartPlace {

            get {

                return _StartPlace;

            }

            set {

                _StartPlace = value;

            }

        }        
        
        /// <summary>
        /// Backs EndPlace, registered with the DictEndPlace dictionary at position 7.
        /// </summary>
        private string _EndPlace = "" ;

        public string EndPlace {

            get {

                return _EndPlace;

            }

            set {

                _EndPlace = value;

            }

        }        
        
        /// <summary>
        /// Backs PriceTerm, registered with the DictPriceTerm dictionary at position 8.
        /// </summary>
        private string _PriceTerm = "" ;

        public string PriceTerm {

            get {

                return _PriceTerm;

            }

            set {

                _PriceTerm = value;

            }

        }        

        /// <summary>
        /// Start of a second date range, stored as a string with the same "1999-1-1" default as the
        /// invoice range and registered as DateTime.
        /// </summary>
        private string _CreateTimeB = "1999-1-1";

        public string CreateTimeB {

            get {

                return _CreateTimeB;

            }

            set {

                _CreateTimeB = value;

            }

        }        
        
        /// <summary>
        /// End of the CreateTimeB range; its caption string is the same one used for dttInvoice.
        /// </summary>
        private string _CreateTimeE = "1999-1-1";

        public string CreateTimeE {

            get {

                return _CreateTimeE;

            }

            set {

                _CreateTimeE = value;

            }

        }        
        
        /// <summary>
        /// Plain VarChar filter with no dictionary, so it gets no query collection entry.
        /// </summary>
        private string _GoodsCode = "" ;

        public string GoodsCode {

            get {

                return _GoodsCode;

            }

            set {

                _GoodsCode = value;

            }

        }        
        
        /// <summary>
        /// Plain VarChar filter with no dictionary, positioned right after GoodsCode at 12.
        /// </summary>
        private string _GoodsCName = "" ;

        public string GoodsCName {

            get {

                return _GoodsCName;

            }

            set {

                _GoodsCName = value;

            }

        }        
        
        /// <summary>
        /// Last Input filter (position 13). It is distinct from the TradeMode return column
        /// registered later, though both share the same caption.
        /// </summary>
        private string _TradeModeIN = "" ;

        public string TradeModeIN {

            get {

                return _TradeModeIN;

            }

            set {

                _TradeModeIN = value;

            }

        }        

		/// <summary>
		/// Private, so Instance() is the only way code outside the class gets an object. Each block
		/// below follows the same pattern: register the parameter, optionally add a query entry,
		/// then add the name to _arraylist, its caption to _column_list and a CTableColumn to
		/// _list.
		/// </summary>
		private CPara_stat310209(){

            // Both collections come from Instance() factories of the library, not from new;
            // whether those return shared objects is decided inside the library.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();

            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

            // _list maps a name to its CTableColumn. Being a Hashtable, it gives no order, which
            // is why _arraylist is kept alongside.
            _list = new System.Collections.Hashtable();
            // _column_list maps a name to the caption string given in each block below.
            this._column_list = new System.Collections.Hashtable();

            // _arraylist records names in registration order, so a name's index here equals the
            // last CTableColumn argument (OpCode 0, CustID 1, … FTotalMoney 21).
            this._arraylist = new System.Collections.ArrayList();
            
            // The name string in each ParaProperty must match the C# property name for the Input
            // entries, so renaming one side without the other breaks the pairing.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            

                // The Contains/ContainsKey guards make a repeated name a no-op for the three local
                // collections; the twenty-two names here are all distinct, so on a fresh object
                // every guard passes.
                if (!_arraylist.Contains("OpCode"))
                {
                    _arraylist.Add("OpCode");
                }

                if (!_column_list.ContainsKey("OpCode"))
                {
                    _column_list.Add("OpCode", "业务员");
                }

                if (!_list.ContainsKey("OpCode"))
                {

                    // CTableColumn arguments are the name, a dictionary name (empty when none),
                    // the type name as text and the running position.
                    _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 0));

                }

            

            // Registered as Int to match the int-typed CustID property, unlike the VarChar strings
            // around it.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            

                if (!_arraylist.Contains("CustID"))
                {
                    _arraylist.Add("CustID");
                }

                if (!_column_list.ContainsKey("CustID"))
                {
                    _column_list.Add("CustID", "客户");
                }

                if (!_list.ContainsKey("CustID"))
                {

                    _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 1));

                }

            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SettleMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            
            // Only names with a dictionary get a query entry: SettleMode, TransMode, StartPlace,
            // EndPlace, PriceTerm, TradeModeIN and MoneyKind. The entry's CTableColumn repeats the
            // arguments used for _list.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn( "SettleMode", "DictPayMode", "VarChar", 2)));

                if (!_arraylist.Contains("SettleMode"))
                {
                    _arraylist.Add("SettleMode");
                }

                if (!_column_list.ContainsKey("SettleMode"))
                {
                    _column_list.Add("SettleMode", "结汇方式");
                }

                if (!_list.ContainsKey("SettleMode"))
                {

                    // Same arguments as the query entry at 316, so both collections describe
                    // SettleMode with DictPayMode and position 2.
                    _list.Add("SettleMode", new EvlaRa.DataLib.CTableColumn("SettleMode", "DictPayMode", "VarChar", 2));

                }

            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TransMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn( "TransMode", "DictTransMode", "VarChar", 3)));

                if (!_arraylist.Contains("TransMode"))
                {
                    _arraylist.Add("TransMode");
                }

                if (!_column_list.ContainsKey("TransMode"))
                {
                    _column_list.Add("TransMode", "运输方式");
                }

                if (!_list.ContainsKey("TransMode"))
                {

                    _list.Add("TransMode", new EvlaRa.DataLib.CTableColumn("TransMode", "DictTransMode", "VarChar", 3));

                }

            

            // First DateTime parameter; its value comes from a string property, so the text held
            // in dtfInvoice must be something the data layer can read as a date.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfInvoice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            

                if (!_arraylist.Contains("dtfInvoice"))
                {
                    _arraylist.Add("dtfInvoice");
                }

                if (!_column_list.ContainsKey("dtfInvoice"))
                {
                    _column_list.Add("dtfInvoice", "发票日期");
                }

                if (!_list.ContainsKey("dtfInvoice"))
                {

                    _list.Add("dtfInvoice", new EvlaRa.DataLib.CTableColumn("dtfInvoice", "", "DateTime", 4));

                }

            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttInvoice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            

                if (!_arraylist.Contains("dttInvoice"))
                {
                    _arraylist.Add("dttInvoice");
                }

                if (!_column_list.ContainsKey("dttInvoice"))
                {
                    // This caption string is reused for CreateTimeE, so both upper-bound entries
                    // show the same label.
                    _column_list.Add("dttInvoice", "至");
                }

                if (!_list.ContainsKey("dttInvoice"))
                {

                    _list.Add("dttInvoice", new EvlaRa.DataLib.CTableColumn("dttInvoice", "", "DateTime", 5));

                }

            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StartPlace", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn( "StartPlace", "DictStartPlace", "VarChar", 6)));

                if (!_arraylist.Contains("StartPlace"))
                {
                    _arraylist.Add("StartPlace");
                }

                if (!_column_list.ContainsKey("StartPlace"))
                {
                    _column_list.Add("StartPlace", "起运地");
                }

                if (!_list.ContainsKey("StartPlace"))
                {

                    _list.Add("StartPlace", new EvlaRa.DataLib.CTableColumn("StartPlace", "DictStartPlace", "VarChar", 6));

                }

            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndPlace", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn( "EndPlace", "DictEndPlace", "VarChar", 7)));

                if (!_arraylist.Contains("EndPlace"))
                {
                    _arraylist.Add("EndPlace");
                }

                if (!_column_list.ContainsKey("EndPlace"))
                {
                    _column_list.Add("EndPlace", "目的地");
                }

                if (!_list.ContainsKey("EndPlace"))
                {

                    _list.Add("EndPlace", new EvlaRa.DataLib.CTableColumn("EndPlace", "DictEndPlace", "VarChar", 7));

                }

            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PriceTerm", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn( "PriceTerm", "DictPriceTerm", "VarChar", 8)));

                if (!_arraylist.Contains("PriceTerm"))
                {
                    _arraylist.Add("PriceTerm");
                }

                if (!_column_list.ContainsKey("PriceTerm"))
                {
                    _column_list.Add("PriceTerm", "价格术语");
                }

                if (!_list.ContainsKey("PriceTerm"))
                {

                    _list.Add("PriceTerm", new EvlaRa.DataLib.CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 8));

                }

            

            // CreateTimeB and CreateTimeE take positions 9 and 10, directly after the place and
            // price filters.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTimeB", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            

                if (!_arraylist.Contains("CreateTimeB"))
                {
                    _arraylist.Add("CreateTimeB");
                }

                if (!_column_list.ContainsKey("CreateTimeB"))
                {
                    _column_list.Add("CreateTimeB", "制单日期");
                }

                if (!_list.ContainsKey("CreateTimeB"))
                {

                    _list.Add("CreateTimeB", new EvlaRa.DataLib.CTableColumn("CreateTimeB", "", "DateTime", 9));

                }

            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTimeE", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            

                if (!_arraylist.Contains("CreateTimeE"))
                {
                    _arraylist.Add("CreateTimeE");
                }

                if (!_column_list.ContainsKey("CreateTimeE"))
                {
                    _column_list.Add("CreateTimeE", "至");
                }

                if (!_list.ContainsKey("CreateTimeE"))
                {

                    _list.Add("CreateTimeE", new EvlaRa.DataLib.CTableColumn("CreateTimeE", "", "DateTime", 10));

                }

            

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            

                if (!_arraylist.Contains("GoodsCode"))
                {
                    _arraylist.Add("GoodsCode");
                }

                if (!_column_list.ContainsKey("GoodsCode"))
                {
                    _column_list.Add("GoodsCode", "产品编码");
                }

                if (!_list.ContainsKey("GoodsCode"))
                {

                    _list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 11));

                }

            

            // Last VarChar filter without a dictionary; the only names with an empty dictionary
            // are OpCode, CustID, the four date bounds, GoodsCode, GoodsCName and the return
            // columns except MoneyKind.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            

                if (!_arraylist.Contains("GoodsCName"))
                {
                    _arraylist.Add("GoodsCName");
                }

                if (!_column_list.ContainsKey("GoodsCName"))
                {
                    _column_list.Add("GoodsCName", "中文名称");
                }

                if (!_list.ContainsKey("GoodsCName"))
                {

                    _list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 12));

                }

            

            // Last Input parameter; everything registered after this uses
            // ParameterDirection.ReturnValue.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TradeModeIN", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn( "TradeModeIN", "DictTradeMode", "VarChar", 13)));

                if (!_arraylist.Contains("TradeModeIN"))
                {
                    _arraylist.Add("TradeModeIN");
                }

                if (!_column_list.ContainsKey("TradeModeIN"))
                {
                    _column_list.Add("TradeModeIN", "贸易方式");
                }

                if (!_list.ContainsKey("TradeModeIN"))
                {

                    _list.Add("TradeModeIN", new EvlaRa.DataLib.CTableColumn("TradeModeIN", "DictTradeMode", "VarChar", 13));

                }

            

            // From here the names are result columns. They still get captions, positions 14 to 21
            // and _list entries, but no C# properties, so nothing in this class holds their
            // values.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TradeMode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            

                if (!_arraylist.Contains("TradeMode"))
                {
                    _arraylist.Add("TradeMode");
                }

                if (!_column_list.ContainsKey("TradeMode"))
                {
                    // Same caption string as TradeModeIN, so the TradeModeIN filter and the
                    // TradeMode result show one label.
                    _column_list.Add("TradeMode", "贸易方式");
                }

                if (!_list.ContainsKey("TradeMode"))
                {

                    _list.Add("TradeMode", new EvlaRa.DataLib.CTableColumn("TradeMode", "", "VarChar", 14));

                }

            

            // Decimal result at position 15; its type text "Decimal" in the CTableColumn must
            // agree with SqlDbType.Decimal here.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            

                if (!_arraylist.Contains("GoodsNum"))
                {
                    _arraylist.Add("GoodsNum");
                }

                if (!_column_list.ContainsKey("GoodsNum"))
                {
                    _column_list.Add("GoodsNum", "结汇数量");
                }

                if (!_list.ContainsKey("GoodsNum"))
                {

                    _list.Add("GoodsNum", new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 15));

                }

            

            // Int result at position 16, between the two Decimal columns GoodsNum and
            // SettlePercent.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SettleNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            

                if (!_arraylist.Contains("SettleNum"))
                {
                    _arraylist.Add("SettleNum");
                }

                if (!_column_list.ContainsKey("SettleNum"))
                {
                    _column_list.Add("SettleNum", "结汇次数");
                }

                if (!_list.ContainsKey("SettleNum"))
                {

                    _list.Add("SettleNum", new EvlaRa.DataLib.CTableColumn("SettleNum", "", "Int", 16));

                }

            

            // Decimal result at position 17; its caption string contains a "(%)" suffix.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SettlePercent", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            

                if (!_arraylist.Contains("SettlePercent"))
                {
                    _arraylist.Add("SettlePercent");
                }

                if (!_column_list.ContainsKey("SettlePercent"))
                {
                    _column_list.Add("SettlePercent", "金额比例(%)");
                }

                if (!_list.ContainsKey("SettlePercent"))
                {

                    _list.Add("SettlePercent", new EvlaRa.DataLib.CTableColumn("SettlePercent", "", "Decimal", 17));

                }

            

            // The only ReturnValue name with a dictionary, so it is also the only result column
            // added to _qurycollection.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn( "MoneyKind", "DictCurrency", "Int", 18)));

                if (!_arraylist.Contains("MoneyKind"))
                {
                    _arraylist.Add("MoneyKind");
                }

                if (!_column_list.ContainsKey("MoneyKind"))
                {
                    _column_list.Add("MoneyKind", "币种");
                }

                if (!_list.ContainsKey("MoneyKind"))
                {

                    // Uses position 18 with DictCurrency, the same as the query entry at 674.
                    _list.Add("MoneyKind", new EvlaRa.DataLib.CTableColumn("MoneyKind", "DictCurrency", "Int", 18));

                }

            

            // First of three Decimal total columns at positions 19, 20 and 21; each has its own
            // caption string.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            

                if (!_arraylist.Contains("TotalMoney"))
                {
                    _arraylist.Add("TotalMoney");
                }

                if (!_column_list.ContainsKey("TotalMoney"))
                {
                    _column_list.Add("TotalMoney", "人民币总额");
                }

                if (!_list.ContainsKey("TotalMoney"))
                {

                    _list.Add("TotalMoney", new EvlaRa.DataLib.CTableColumn("TotalMoney", "", "Decimal", 19));

                }

            

            // Position 20, between TotalMoney and FTotalMoney; like them it has no dictionary.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCTotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            

                if (!_arraylist.Contains("FCTotalMoney"))
                {
                    _arraylist.Add("FCTotalMoney");
                }

                if (!_column_list.ContainsKey("FCTotalMoney"))
                {
                    _column_list.Add("FCTotalMoney", "总金额");
                }

                if (!_list.ContainsKey("FCTotalMoney"))
                {

                    _list.Add("FCTotalMoney", new EvlaRa.DataLib.CTableColumn("FCTotalMoney", "", "Decimal", 20));

                }

            

            // Last registration, position 21, which makes _arraylist twenty-two entries long
            // (indices 0 to 21).
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FTotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            

                if (!_arraylist.Contains("FTotalMoney"))
                {
                    _arraylist.Add("FTotalMoney");
                }

                if (!_column_list.ContainsKey("FTotalMoney"))
                {
                    _column_list.Add("FTotalMoney", "美元总额");
                }

                if (!_list.ContainsKey("FTotalMoney"))
                {

                    // Final _list entry; after this _list, _column_list and _arraylist each hold
                    // twenty-two names, one per block above.
                    _list.Add("FTotalMoney", new EvlaRa.DataLib.CTableColumn("FTotalMoney", "", "Decimal", 21));

                }

            
			
		}

		/// <summary>
		/// Builds a new object on every call, so each caller gets its own property values and
		/// freshly built _list, _column_list and _arraylist.
		/// </summary>
		public static CPara_stat310209 Instance() {

            return new CPara_stat310209();

		}
	}
}
