/*
 * Describes the parameters of the TB_TradeSettleMain table: one private field and one read/write
 * property per column, plus a registry that the private constructor builds. For every column the
 * constructor adds four entries: a ParaProperty with its direction and SqlDbType, the name in the
 * ordered name list, a Chinese label in _column_list, and a CTableColumn with its ordinal in
 * _list. Six columns also get a query entry carrying a dictionary name: the three countries and
 * StartPlace, EndPlace and TransferPlace. Callers create objects through Instance and then set
 * properties. The registry and the property values sit side by side and are matched by identical
 * names.
 */
namespace PelteVio.Bill
{
    using System;
    using System.Collections;
    using System.Data;
    using EvlaRa.DataLib;

    /// <summary>
    /// TB_TradeSettleMain数据表参数实体类
    /// </summary>
    public class CPara_200054 : CParaBase
    {
        /// <summary>
        /// Operation type. It defaults to 0 and is the first name put into the ordered list, with
        /// ordinal 1.
        /// </summary>
        private int _EditMode = 0;
        /// <summary>
        /// Defaults to 0. Its parameter is the only one in this class registered as InputOutput, so
        /// besides being sent in, the parameter can carry a value back after a call.
        /// </summary>
        private int _ShipID = 0;
        /// <summary>
        /// Defaults to 0. It is registered as a plain Int Input with ordinal 3.
        /// </summary>
        private int _SettleID = 0;
        // 提单号
        private string _GetNo = "";
        // 提单日期
        private string _GetDates = "1999-1-1";
        // 贸易国
        private string _TradeCountry = "";
        // 消费国
        private string _ConsumeCountry = "";
        // 运抵国
        private string _EndCountry = "";
        // 船名
        private string _BoatName = "";
        // 开船日期
        private string _ETD = "1999-1-1";
        // 到达日期
        private string _ETA = "1999-1-1";
        // 航次
        private string _BoatNo = "";
        // 起运地
        private string _StartPlace = "";
        // 目的地
        private string _EndPlace = "";
        // 转运地
        private string _TransferPlace = "";
        // 贸易方式
        private string _TradeMode = "";
        // 运输方式
        private string _TransMode = "";
        // 运费支付
        private string _CarriageMode = "";
        // 货源地
        private string _SupplyPlace = "";
        /// <summary>
        /// The three count fields default to 0 and register as Int Input. Nothing checks their
        /// range, so negative values pass through the setters unchanged.
        /// </summary>
        private int _TrayNum = 0;
        private int _LadCount = 0;
        private int _LadViceCount = 0;
        // 箱号/封号
        private string _ContnerAndSealNo = "";

        /// <summary>
        /// The order of the blocks below sets the order of names in _arraylist. Moving a block
        /// changes that order even though the ordinals written in each CTableColumn stay the same.
        /// </summary>
        private CPara_200054()
        {
            // These five collections come from CParaBase and are filled anew for each object. The
            // label and column tables start as new, empty Hashtables, and so does the name list.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // Every column follows the same four-step pattern. First a ParaProperty with direction
            // and SqlDbType, then the name in the ordered list, then the Chinese label keyed by
            // name, then a CTableColumn keyed by name holding a dictionary name (empty here), type
            // text and ordinal.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // The Contains and ContainsKey guards skip a second registration of the same name.
            // Without them, Hashtable.Add would throw ArgumentException on the duplicate key and
            // the ArrayList would hold the name twice. The property collection call above has no
            // such guard.
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!this._column_list.ContainsKey("EditMode"))
            {
                this._column_list.Add("EditMode", "操作类型");
            }
            if (!this._list.ContainsKey("EditMode"))
            {
                // The type text "Int" in CTableColumn repeats the SqlDbType given to ParaProperty.
                // When a column's type changes, the two must be edited together.
                this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // ShipID is the one InputOutput parameter here, but its column entry below is built
            // exactly like the Input ones, with ordinal 2.
            _propertycollection.Add(new ParaProperty("ShipID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ShipID"))
            {
                _arraylist.Add("ShipID");
            }
            if (!this._column_list.ContainsKey("ShipID"))
            {
                this._column_list.Add("ShipID", "船务ID");
            }
            if (!this._list.ContainsKey("ShipID"))
            {
                this._list.Add("ShipID", new CTableColumn("ShipID", "", "Int", 2));
            }
            _propertycollection.Add(new ParaProperty("SettleID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SettleID"))
            {
                _arraylist.Add("SettleID");
            }
            if (!this._column_list.ContainsKey("SettleID"))
            {
                this._column_list.Add("SettleID", "单证结汇主表ID");
            }
            if (!this._list.ContainsKey("SettleID"))
            {
                this._list.Add("SettleID", new CTableColumn("SettleID", "", "Int", 3));
            }
            // VarChar columns register only name, direction and type here; the column entry
            // carries the type as the text "VarChar".
            _propertycollection.Add(new ParaProperty("GetNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("GetNo"))
            {
                _arraylist.Add("GetNo");
            }
            if (!this._column_list.ContainsKey("GetNo"))
            {
                this._column_list.Add("GetNo", "提单号");
            }
            if (!this._list.ContainsKey("GetNo"))
            {
                this._list.Add("GetNo", new CTableColumn("GetNo", "", "VarChar", 4));
            }
            // GetDates is registered as SqlDbType.DateTime while its field and property are
            // strings. The field starts as 1999-1-1, not empty, so an unset date still holds
            // date-shaped text.
            _propertycollection.Add(new ParaProperty("GetDates", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("GetDates"))
            {
                _arraylist.Add("GetDates");
            }
            if (!this._column_list.ContainsKey("GetDates"))
            {
                this._column_list.Add("GetDates", "提单日期");
            }
            if (!this._list.ContainsKey("GetDates"))
            {
                this._list.Add("GetDates", new CTableColumn("GetDates", "", "DateTime", 5));
            }
            // Country columns also register a query entry. The CTableColumn handed to
            // CQueryShowPara.Instance has the same name, DictCountry dictionary, type and ordinal
            // 6 as the one stored in _list below, so a change to one must be copied to the other.
            _propertycollection.Add(new ParaProperty("TradeCountry", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TradeCountry", "DictCountry", "VarChar", 6)));
            if (!_arraylist.Contains("TradeCountry"))
            {
                _arraylist.Add("TradeCountry");
            }
            if (!this._column_list.ContainsKey("TradeCountry"))
            {
                this._column_list.Add("TradeCountry", "贸易国");
            }
            if (!this._list.ContainsKey("TradeCountry"))
            {
                this._list.Add("TradeCountry", new CTableColumn("TradeCountry", "DictCountry", "VarChar", 6));
            }
            // Same pattern as TradeCountry, with the DictCountry dictionary and ordinal 7 in both
            // the query entry and the column table.
            _propertycollection.Add(new ParaProperty("ConsumeCountry", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 7)));
            if (!_arraylist.Contains("ConsumeCountry"))
            {
                _arraylist.Add("ConsumeCountry");
            }
            if (!this._column_list.ContainsKey("ConsumeCountry"))
            {
                this._column_list.Add("ConsumeCountry", "消费国");
            }
            if (!this._list.ContainsKey("ConsumeCountry"))
            {
                this._list.Add("ConsumeCountry", new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 7));
            }
            // Third country column, again using DictCountry in both places, with ordinal 8.
            _propertycollection.Add(new ParaProperty("EndCountry", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndCountry", "DictCountry", "VarChar", 8)));
            if (!_arraylist.Contains("EndCountry"))
            {
                _arraylist.Add("EndCountry");
            }
            if (!this._column_list.ContainsKey("EndCountry"))
            {
                this._column_list.Add("EndCountry", "运抵国");
            }
            if (!this._list.ContainsKey("EndCountry"))
            {
                this._list.Add("EndCountry", new CTableColumn("EndCountry", "DictCountry", "VarChar", 8));
            }
            // BoatName is a free-text VarChar with no dictionary and no query entry, at ordinal 9.
            _propertycollection.Add(new ParaProperty("BoatName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("BoatName"))
            {
                _arraylist.Add("BoatName");
            }
            if (!this._column_list.ContainsKey("BoatName"))
            {
                this._column_list.Add("BoatName", "船名");
            }
            if (!this._list.ContainsKey("BoatName"))
            {
                this._list.Add("BoatName", new CTableColumn("BoatName", "", "VarChar", 9));
            }
            // ETD and ETA follow the GetDates pattern: string fields defaulting to 1999-1-1,
            // DateTime parameters, ordinals 10 and 11.
            _propertycollection.Add(new ParaProperty("ETD", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("ETD"))
            {
                _arraylist.Add("ETD");
            }
            if (!this._column_list.ContainsKey("ETD"))
            {
                this._column_list.Add("ETD", "开船日期");
            }
            if (!this._list.ContainsKey("ETD"))
            {
                this._list.Add("ETD", new CTableColumn("ETD", "", "DateTime", 10));
            }
            _propertycollection.Add(new ParaProperty("ETA", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("ETA"))
            {
                _arraylist.Add("ETA");
            }
            if (!this._column_list.ContainsKey("ETA"))
            {
                this._column_list.Add("ETA", "到达日期");
            }
            if (!this._list.ContainsKey("ETA"))
            {
                this._list.Add("ETA", new CTableColumn("ETA", "", "DateTime", 11));
            }
            // BoatNo is text rather than a number even though it is a voyage count field in the
            // labels; it is registered as VarChar at ordinal 12.
            _propertycollection.Add(new ParaProperty("BoatNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("BoatNo"))
            {
                _arraylist.Add("BoatNo");
            }
            if (!this._column_list.ContainsKey("BoatNo"))
            {
                this._column_list.Add("BoatNo", "航次");
            }
            if (!this._list.ContainsKey("BoatNo"))
            {
                this._list.Add("BoatNo", new CTableColumn("BoatNo", "", "VarChar", 12));
            }
            // StartPlace uses its own DictStartPlace dictionary, while EndPlace and TransferPlace
            // below both use DictEndPlace.
            _propertycollection.Add(new ParaProperty("StartPlace", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 13)));
            if (!_arraylist.Contains("StartPlace"))
            {
                _arraylist.Add("StartPlace");
            }
            if (!this._column_list.ContainsKey("StartPlace"))
            {
                this._column_list.Add("StartPlace", "起运地");
            }
            if (!this._list.ContainsKey("StartPlace"))
            {
                this._list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 13));
            }
            _propertycollection.Add(new ParaProperty("EndPlace", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 14)));
            if (!_arraylist.Contains("EndPlace"))
            {
                _arraylist.Add("EndPlace");
            }
            if (!this._column_list.ContainsKey("EndPlace"))
            {
                this._column_list.Add("EndPlace", "目的地");
            }
            if (!this._list.ContainsKey("EndPlace"))
            {
                this._list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 14));
            }
            _propertycollection.Add(new ParaProperty("TransferPlace", ParameterDirection.Input, SqlDbType.VarChar));
            // TransferPlace shares the DictEndPlace dictionary with EndPlace. Its query entry and
            // column entry both use ordinal 15.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 15)));
            if (!_arraylist.Contains("TransferPlace"))
            {
                _arraylist.Add("TransferPlace");
            }
            if (!this._column_list.ContainsKey("TransferPlace"))
            {
                this._column_list.Add("TransferPlace", "转运地");
            }
            if (!this._list.ContainsKey("TransferPlace"))
            {
                this._list.Add("TransferPlace", new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 15));
            }
            // From TradeMode on, the ordinals are written in hex: 0x10 is 16, then 0x11 is 17,
            // 0x12 is 18 and 0x13 is 19.
            _propertycollection.Add(new ParaProperty("TradeMode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("TradeMode"))
            {
                _arraylist.Add("TradeMode");
            }
            if (!this._column_list.ContainsKey("TradeMode"))
            {
                this._column_list.Add("TradeMode", "贸易方式");
            }
            if (!this._list.ContainsKey("TradeMode"))
            {
                this._list.Add("TradeMode", new CTableColumn("TradeMode", "", "VarChar", 0x10));
            }
            _propertycollection.Add(new ParaProperty("TransMode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("TransMode"))
            {
                _arraylist.Add("TransMode");
            }
            if (!this._column_list.ContainsKey("TransMode"))
            {
                this._column_list.Add("TransMode", "运输方式");
            }
            if (!this._list.ContainsKey("TransMode"))
            {
                this._list.Add("TransMode", new CTableColumn("TransMode", "", "VarChar", 0x11));
            }
            _propertycollection.Add(new ParaProperty("CarriageMode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("CarriageMode"))
            {
                _arraylist.Add("CarriageMode");
            }
            if (!this._column_list.ContainsKey("CarriageMode"))
            {
                this._column_list.Add("CarriageMode", "运费支付");
            }
            if (!this._list.ContainsKey("CarriageMode"))
            {
                this._list.Add("CarriageMode", new CTableColumn("CarriageMode", "", "VarChar", 0x12));
            }
            // SupplyPlace gets no query entry and an empty dictionary name, unlike StartPlace,
            // EndPlace and TransferPlace above.
            _propertycollection.Add(new ParaProperty("SupplyPlace", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("SupplyPlace"))
            {
                _arraylist.Add("SupplyPlace");
            }
            if (!this._column_list.ContainsKey("SupplyPlace"))
            {
                this._column_list.Add("SupplyPlace", "货源地");
            }
            if (!this._list.ContainsKey("SupplyPlace"))
            {
                this._list.Add("SupplyPlace", new CTableColumn("SupplyPlace", "", "VarChar", 0x13));
            }
            // 0x15 is 21, so no column here uses ordinal 20. LadCount and LadViceCount continue at
            // 0x16 (22) and 0x17 (23).
            _propertycollection.Add(new ParaProperty("TrayNum", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("TrayNum"))
            {
                _arraylist.Add("TrayNum");
            }
            if (!this._column_list.ContainsKey("TrayNum"))
            {
                this._column_list.Add("TrayNum", "托盘数量");
            }
            if (!this._list.ContainsKey("TrayNum"))
            {
                this._list.Add("TrayNum", new CTableColumn("TrayNum", "", "Int", 0x15));
            }
            _propertycollection.Add(new ParaProperty("LadCount", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("LadCount"))
            {
                _arraylist.Add("LadCount");
            }
            if (!this._column_list.ContainsKey("LadCount"))
            {
                this._column_list.Add("LadCount", "提单正本数量");
            }
            if (!this._list.ContainsKey("LadCount"))
            {
                this._list.Add("LadCount", new CTableColumn("LadCount", "", "Int", 0x16));
            }
            _propertycollection.Add(new ParaProperty("LadViceCount", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("LadViceCount"))
            {
                _arraylist.Add("LadViceCount");
            }
            if (!this._column_list.ContainsKey("LadViceCount"))
            {
                this._column_list.Add("LadViceCount", "提单副本数量");
            }
            if (!this._list.ContainsKey("LadViceCount"))
            {
                this._list.Add("LadViceCount", new CTableColumn("LadViceCount", "", "Int", 0x17));
            }
            // 0x1b is 27, so 24 to 26 go unused. With 23 columns registered and a highest ordinal
            // of 27, an array sized by column count cannot be indexed by ordinal.
            _propertycollection.Add(new ParaProperty("ContnerAndSealNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ContnerAndSealNo"))
            {
                _arraylist.Add("ContnerAndSealNo");
            }
            if (!this._column_list.ContainsKey("ContnerAndSealNo"))
            {
                this._column_list.Add("ContnerAndSealNo", "箱号/封号");
            }
            if (!this._list.ContainsKey("ContnerAndSealNo"))
            {
                this._list.Add("ContnerAndSealNo", new CTableColumn("ContnerAndSealNo", "", "VarChar", 0x1b));
            }
        }

        /// <summary>
        /// Because the constructor is private, this is the way callers obtain an object. Each call
        /// constructs a new one and reruns the whole registration; nothing is cached here.
        /// </summary>
        public static CPara_200054 Instance()
        {
            return new CPara_200054();
        }

        #region Public Property

        /// <summary>
        /// 操作类型
        /// </summary>
        public int EditMode
        {
            get
            {
                return this._EditMode;
            }
            // Setters store the value as given. For the string properties that includes null,
            // which replaces the empty-string or date default set on the field.
            set
            {
                this._EditMode = value;
            }
        }

        /// <summary>
        /// 船务ID
        /// </summary>
        public int ShipID
        {
            get
            {
                return this._ShipID;
            }
            // The value set here is what goes in for the InputOutput ShipID parameter.
            set
            {
                this._ShipID = value;
            }
        }

        /// <summary>
        /// 单证结汇主表ID
        /// </summary>
        public int SettleID
        {
            get
            {
                return this._SettleID;
            }
            set
            {
                this._SettleID = value;
            }
        }

        /// <summary>
        /// 提单号
        /// </summary>
        public string GetNo
        {
            get
            {
                return this._GetNo;
            }
            set
            {
                this._GetNo = value;
            }
        }

        /// <summary>
        /// 提单日期
        /// </summary>
        public string GetDates
        {
            get
            {
                return this._GetDates;
            }
            // Any text is accepted here, including text that is not a date. Nothing in this class
            // parses it against the DateTime type it is registered with.
            set
            {
                this._GetDates = value;
            }
        }

        /// <summary>
        /// 贸易国
        /// </summary>
        public string TradeCountry
        {
            get
            {
                return this._TradeCountry;
            }
            // The value pairs with the DictCountry query entry that the constructor registers for
            // this column.
            set
            {
                this._TradeCountry = value;
            }
        }

        /// <summary>
        /// 消费国
        /// </summary>
        public string ConsumeCountry
        {
            get
            {
                return this._ConsumeCountry;
            }
            set
            {
                this._ConsumeCountry = value;
            }
        }

        /// <summary>
        /// 运抵国
        /// </summary>
        public string EndCountry
        {
            get
            {
                return this._EndCountry;
            }
            set
            {
                this._EndCountry = value;
            }
        }

        /// <summary>
        /// 船名
        /// </summary>
        public string BoatName
        {
            get
            {
                return this._BoatName;
            }
            set
            {
                this._BoatName = value;
            }
        }

        /// <summary>
        /// 开船日期
        /// </summary>
        public string ETD
        {
            get
            {
                return this._ETD;
            }
            // Like GetDates, this takes any string even though the parameter is typed DateTime.
            set
            {
                this._ETD = value;
            }
        }

        /// <summary>
        /// 到达日期
        /// </summary>
        public string ETA
        {
            get
            {
                return this._ETA;
            }
            set
            {
                this._ETA = value;
            }
        }

        /// <summary>
        /// 航次
        /// </summary>
        public string BoatNo
        {
            get
            {
                return this._BoatNo;
            }
            set
            {
                this._BoatNo = value;
            }
        }

        /// <summary>
        /// 起运地
        /// </summary>
        public string StartPlace
        {
            get
            {
                return this._StartPlace;
            }
            set
            {
                this._StartPlace = value;
            }
        }

        /// <summary>
        /// 目的地
        /// </summary>
        public string EndPlace
        {
            get
            {
                return this._EndPlace;
            }
            // EndPlace and TransferPlace are both tied to the DictEndPlace dictionary in the
            // registry.
            set
            {
                this._EndPlace = value;
            }
        }

        /// <summary>
        /// 转运地
        /// </summary>
        public string TransferPlace
        {
            get
            {
                return this._TransferPlace;
            }
            set
            {
                this._TransferPlace = value;
            }
        }

        /// <summary>
        /// 贸易方式
        /// </summary>
        public string TradeMode
        {
            get
            {
                return this._TradeMode;
            }
            set
            {
                this._TradeMode = value;
            }
        }

        /// <summary>
        /// 运输方式
        /// </summary>
        public string TransMode
        {
            get
            {
                return this._TransMode;
            }
            set
            {
                this._TransMode = value;
            }
        }

        /// <summary>
        /// 运费支付
        /// </summary>
        public string CarriageMode
        {
            get
            {
                return this._CarriageMode;
            }
            set
            {
                this._CarriageMode = value;
            }
        }

        /// <summary>
        /// 货源地
        /// </summary>
        public string SupplyPlace
        {
            get
            {
                return this._SupplyPlace;
            }
            // SupplyPlace is a plain string with no dictionary entry in the registry.
            set
            {
                this._SupplyPlace = value;
            }
        }

        /// <summary>
        /// 托盘数量
        /// </summary>
        public int TrayNum
        {
            get
            {
                return this._TrayNum;
            }
            // Accepts any int, including 0 and negative values.
            set
            {
                this._TrayNum = value;
            }
        }

        /// <summary>
        /// 提单正本数量
        /// </summary>
        public int LadCount
        {
            get
            {
                return this._LadCount;
            }
            set
            {
                this._LadCount = value;
            }
        }

        /// <summary>
        /// 提单副本数量
        /// </summary>
        public int LadViceCount
        {
            get
            {
                return this._LadViceCount;
            }
            set
            {
                this._LadViceCount = value;
            }
        }

        /// <summary>
        /// 箱号/封号
        /// </summary>
        public string ContnerAndSealNo
        {
            get
            {
                return this._ContnerAndSealNo;
            }
            // A single string for both parts of the label; this class does not split or join
            // container and seal numbers.
            set
            {
                this._ContnerAndSealNo = value;
            }
        }

        #endregion Public Property
    }
}
