/*
 * Describes a report query as data: seven Input filters held as string properties, and sixteen
 * ReturnValue result columns that have no property here. The private constructor builds the
 * description in one pass. Every name goes into four inherited collections under the same key:
 * _propertycollection gets direction and SqlDbType, _arraylist keeps registration order,
 * _column_list maps to a display caption, and _list maps to a CTableColumn carrying a type name
 * and an ordinal. Callers get objects only through Instance(), and each call repeats the whole
 * registration.
 */
using System;
using EvlaRa.DataLib;
using System.Collections;
using System.Data;

//业务员变更表

namespace PelteVio.Contract
{

    /// <summary>
    ///  参数类
    ///  [自动生成，禁止修改]
    /// </summary>
    public class CPara_stat170012 : CParaBase
    {
        #region 属性列表

        /// <summary>
        /// 业务员
        /// </summary>
        private string _CustOpCodes = "";
        /// <summary>
        /// Filter on salesperson codes; the empty default is the value in effect until a caller
        /// assigns one. Below, it is registered as a single VarChar Input parameter at ordinal 0,
        /// so whatever this string holds travels as one value.
        /// </summary>
        public string CustOpCodes
        {
            get { return _CustOpCodes; }
            set { _CustOpCodes = value; }
        }

        /// <summary>
        /// 签约日期
        /// </summary>
        private string _dtSignFrom = "1999-1-1";
        /// <summary>
        /// Lower end of the signing-date range. It is held as text, while its registration below
        /// declares SqlDbType.DateTime; the default is written in year-month-day order.
        /// </summary>
        public string dtSignFrom
        {
            get { return _dtSignFrom; }
            set { _dtSignFrom = value; }
        }

        /// <summary>
        /// 签约日期至
        /// </summary>
        private string _dtSignTo = "1999-1-1";
        /// <summary>
        /// Upper end of the signing-date range. It defaults to the same string as dtSignFrom, so an
        /// untouched pair has equal ends.
        /// </summary>
        public string dtSignTo
        {
            get { return _dtSignTo; }
            set { _dtSignTo = value; }
        }

        /// <summary>
        /// 备货期限
        /// </summary>
        private string _dtReadyFrom = "1999-1-1";
        /// <summary>
        /// Lower end of the stock-ready deadline range, with the same text-versus-DateTime split
        /// and default as the signing dates.
        /// </summary>
        public string dtReadyFrom
        {
            get { return _dtReadyFrom; }
            set { _dtReadyFrom = value; }
        }

        /// <summary>
        /// 备货期限至
        /// </summary>
        private string _dtReadyTo = "1999-1-1";
        /// <summary>
        /// Upper end of the stock-ready range; registered at ordinal 4, directly after dtReadyFrom.
        /// </summary>
        public string dtReadyTo
        {
            get { return _dtReadyTo; }
            set { _dtReadyTo = value; }
        }

        /// <summary>
        /// 完成日期
        /// </summary>
        private string _dtfFinish = "1999-1-1";
        /// <summary>
        /// Lower end of the completion range; the next property, dttFinish, is its upper end, and
        /// the two names differ only in their third letter.
        /// </summary>
        public string dtfFinish
        {
            get { return _dtfFinish; }
            set { _dtfFinish = value; }
        }

        /// <summary>
        /// 完成时间至
        /// </summary>
        private string _dttFinish = "1999-1-1";
        /// <summary>
        /// Upper end of the completion range and the last Input filter, ordinal 6; the ReturnValue
        /// entries start at 7.
        /// </summary>
        public string dttFinish
        {
            get { return _dttFinish; }
            set { _dttFinish = value; }
        }

        #endregion

        /// <summary>
        /// Private, so instances come only from Instance(). Each block registers one name, and
        /// block order sets both the _arraylist order and the CTableColumn ordinal (0 to 22, with
        /// no gaps). Inserting an entry mid-list therefore means renumbering every later ordinal to
        /// keep the two orders matching.
        /// </summary>
        private CPara_stat170012()
        {
            // All inherited collections are assigned before the first Add. The Hashtables and
            // ArrayList start empty here, so with the distinct names below every guard passes on
            // its first check.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // Unlike the three collections that follow, _propertycollection.Add has no duplicate
            // guard, so a repeated name would be offered to it twice.
            _propertycollection.Add(new ParaProperty("CustOpCodes", ParameterDirection.Input, SqlDbType.VarChar));
            // Each guard keeps the first entry when a name repeats. For the Hashtables this
            // matters because Hashtable.Add throws ArgumentException on an existing key.
            if (!_arraylist.Contains("CustOpCodes"))
            {
                _arraylist.Add("CustOpCodes");
            }
            if (!_column_list.ContainsKey("CustOpCodes"))
            {
                _column_list.Add("CustOpCodes", "业务员");
            }
            if (!_list.ContainsKey("CustOpCodes"))
            {
                // The second CTableColumn argument is empty for every column except MoneyKindID;
                // "VarChar" is the type name as text and 0 the ordinal.
                _list.Add("CustOpCodes", new CTableColumn("CustOpCodes", "", "VarChar", 0));
            }

            _propertycollection.Add(new ParaProperty("dtSignFrom", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("dtSignFrom"))
            {
                _arraylist.Add("dtSignFrom");
            }
            if (!_column_list.ContainsKey("dtSignFrom"))
            {
                _column_list.Add("dtSignFrom", "签约日期");
            }
            if (!_list.ContainsKey("dtSignFrom"))
            {
                _list.Add("dtSignFrom", new CTableColumn("dtSignFrom", "", "DateTime", 1));
            }
            // The three upper-bound entries (dtSignTo, dtReadyTo, dttFinish) share one short
            // caption, so values in _column_list are not unique even though its keys are.
            _propertycollection.Add(new ParaProperty("dtSignTo", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("dtSignTo"))
            {
                _arraylist.Add("dtSignTo");
            }
            if (!_column_list.ContainsKey("dtSignTo"))
            {
                _column_list.Add("dtSignTo", "至");
            }
            if (!_list.ContainsKey("dtSignTo"))
            {
                _list.Add("dtSignTo", new CTableColumn("dtSignTo", "", "DateTime", 2));
            }
            _propertycollection.Add(new ParaProperty("dtReadyFrom", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("dtReadyFrom"))
            {
                _arraylist.Add("dtReadyFrom");
            }
            if (!_column_list.ContainsKey("dtReadyFrom"))
            {
                _column_list.Add("dtReadyFrom", "备货期限");
            }
            if (!_list.ContainsKey("dtReadyFrom"))
            {
                _list.Add("dtReadyFrom", new CTableColumn("dtReadyFrom", "", "DateTime", 3));
            }
            _propertycollection.Add(new ParaProperty("dtReadyTo", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("dtReadyTo"))
            {
                _arraylist.Add("dtReadyTo");
            }
            if (!_column_list.ContainsKey("dtReadyTo"))
            {
                _column_list.Add("dtReadyTo", "至");
            }
            if (!_list.ContainsKey("dtReadyTo"))
            {
                _list.Add("dtReadyTo", new CTableColumn("dtReadyTo", "", "DateTime", 4));
            }
            _propertycollection.Add(new ParaProperty("dtfFinish", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("dtfFinish"))
            {
                _arraylist.Add("dtfFinish");
            }
            if (!_column_list.ContainsKey("dtfFinish"))
            {
                _column_list.Add("dtfFinish", "完成日期");
            }
            if (!_list.ContainsKey("dtfFinish"))
            {
                _list.Add("dtfFinish", new CTableColumn("dtfFinish", "", "DateTime", 5));
            }
            _propertycollection.Add(new ParaProperty("dttFinish", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("dttFinish"))
            {
                _arraylist.Add("dttFinish");
            }
            if (!_column_list.ContainsKey("dttFinish"))
            {
                _column_list.Add("dttFinish", "至");
            }
            if (!_list.ContainsKey("dttFinish"))
            {
                _list.Add("dttFinish", new CTableColumn("dttFinish", "", "DateTime", 6));
            }
            // From here on, entries use ParameterDirection.ReturnValue and have no backing
            // property; they are result columns, ordinals 7 to 22. CustOpCode is a different key
            // from the Input CustOpCodes, so both pass the guards.
            _propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpCode"))
            {
                _arraylist.Add("CustOpCode");
            }
            if (!_column_list.ContainsKey("CustOpCode"))
            {
                _column_list.Add("CustOpCode", "业务员");
            }
            if (!_list.ContainsKey("CustOpCode"))
            {
                _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 7));
            }
            _propertycollection.Add(new ParaProperty("CustOpName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpName"))
            {
                _arraylist.Add("CustOpName");
            }
            if (!_column_list.ContainsKey("CustOpName"))
            {
                // CustOpName gets the same caption as CustOpCode and CustOpCodes, so three keys
                // map to one caption text.
                _column_list.Add("CustOpName", "业务员");
            }
            if (!_list.ContainsKey("CustOpName"))
            {
                _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 8));
            }
            _propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCode"))
            {
                _arraylist.Add("GoodsCode");
            }
            if (!_column_list.ContainsKey("GoodsCode"))
            {
                _column_list.Add("GoodsCode", "产品编号");
            }
            if (!_list.ContainsKey("GoodsCode"))
            {
                _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 9));
            }
            _propertycollection.Add(new ParaProperty("CustGoodsCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustGoodsCode"))
            {
                _arraylist.Add("CustGoodsCode");
            }
            if (!_column_list.ContainsKey("CustGoodsCode"))
            {
                _column_list.Add("CustGoodsCode", "客户货号");
            }
            if (!_list.ContainsKey("CustGoodsCode"))
            {
                _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 10));
            }
            _propertycollection.Add(new ParaProperty("SpecNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("SpecNo"))
            {
                _arraylist.Add("SpecNo");
            }
            if (!_column_list.ContainsKey("SpecNo"))
            {
                _column_list.Add("SpecNo", "规格编号");
            }
            if (!_list.ContainsKey("SpecNo"))
            {
                _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 11));
            }
            _propertycollection.Add(new ParaProperty("GoodsCName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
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
                _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 12));
            }
            // The quantity columns (ContractNum, OutNum, LeftNum) are declared Int; prices and
            // amounts further down are Decimal.
            _propertycollection.Add(new ParaProperty("ContractNum", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("ContractNum"))
            {
                _arraylist.Add("ContractNum");
            }
            if (!_column_list.ContainsKey("ContractNum"))
            {
                _column_list.Add("ContractNum", "合同数量");
            }
            if (!_list.ContainsKey("ContractNum"))
            {
                _list.Add("ContractNum", new CTableColumn("ContractNum", "", "Int", 13));
            }
            _propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("ContractNo"))
            {
                _arraylist.Add("ContractNo");
            }
            if (!_column_list.ContainsKey("ContractNo"))
            {
                _column_list.Add("ContractNo", "合同号");
            }
            if (!_list.ContainsKey("ContractNo"))
            {
                _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 14));
            }
            // MoneyKindID is the only entry also placed in _qurycollection, and the only one whose
            // CTableColumn has a non-empty second argument, DictCurrency.
            _propertycollection.Add(new ParaProperty("MoneyKindID", ParameterDirection.ReturnValue, SqlDbType.Int));
            // This CTableColumn and the one added to _list further down are separate objects built
            // from identical arguments (DictCurrency, Int, ordinal 15). A change to one call
            // leaves the other as it was, so both need editing together.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID", "DictCurrency", "Int", 15)));
            if (!_arraylist.Contains("MoneyKindID"))
            {
                _arraylist.Add("MoneyKindID");
            }
            if (!_column_list.ContainsKey("MoneyKindID"))
            {
                _column_list.Add("MoneyKindID", "币种");
            }
            if (!_list.ContainsKey("MoneyKindID"))
            {
                _list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "Int", 15));
            }
            // FCUnitPrice opens a block of Decimal columns, ordinals 16 to 20: the plain unit
            // price, then RMB unit price and amount, then USD unit price and amount.
            _propertycollection.Add(new ParaProperty("FCUnitPrice", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("FCUnitPrice"))
            {
                _arraylist.Add("FCUnitPrice");
            }
            if (!_column_list.ContainsKey("FCUnitPrice"))
            {
                _column_list.Add("FCUnitPrice", "单价");
            }
            if (!_list.ContainsKey("FCUnitPrice"))
            {
                _list.Add("FCUnitPrice", new CTableColumn("FCUnitPrice", "", "Decimal", 16));
            }
            _propertycollection.Add(new ParaProperty("RMBUnitPrice", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("RMBUnitPrice"))
            {
                _arraylist.Add("RMBUnitPrice");
            }
            if (!_column_list.ContainsKey("RMBUnitPrice"))
            {
                _column_list.Add("RMBUnitPrice", "单价(RMB)");
            }
            if (!_list.ContainsKey("RMBUnitPrice"))
            {
                _list.Add("RMBUnitPrice", new CTableColumn("RMBUnitPrice", "", "Decimal", 17));
            }
            _propertycollection.Add(new ParaProperty("RMBJE", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("RMBJE"))
            {
                _arraylist.Add("RMBJE");
            }
            if (!_column_list.ContainsKey("RMBJE"))
            {
                _column_list.Add("RMBJE", "金额(RMB)");
            }
            if (!_list.ContainsKey("RMBJE"))
            {
                _list.Add("RMBJE", new CTableColumn("RMBJE", "", "Decimal", 18));
            }
            _propertycollection.Add(new ParaProperty("USDUnitPrice", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("USDUnitPrice"))
            {
                _arraylist.Add("USDUnitPrice");
            }
            if (!_column_list.ContainsKey("USDUnitPrice"))
            {
                _column_list.Add("USDUnitPrice", "单价(USD)");
            }
            if (!_list.ContainsKey("USDUnitPrice"))
            {
                _list.Add("USDUnitPrice", new CTableColumn("USDUnitPrice", "", "Decimal", 19));
            }
            _propertycollection.Add(new ParaProperty("USDJE", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("USDJE"))
            {
                _arraylist.Add("USDJE");
            }
            if (!_column_list.ContainsKey("USDJE"))
            {
                _column_list.Add("USDJE", "金额(USD)");
            }
            if (!_list.ContainsKey("USDJE"))
            {
                _list.Add("USDJE", new CTableColumn("USDJE", "", "Decimal", 20));
            }
            // OutNum and LeftNum close the list at ordinals 21 and 22; an added column would
            // continue from 23.
            _propertycollection.Add(new ParaProperty("OutNum", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("OutNum"))
            {
                _arraylist.Add("OutNum");
            }
            if (!_column_list.ContainsKey("OutNum"))
            {
                _column_list.Add("OutNum", "出货数量");
            }
            if (!_list.ContainsKey("OutNum"))
            {
                _list.Add("OutNum", new CTableColumn("OutNum", "", "Int", 21));
            }
            _propertycollection.Add(new ParaProperty("LeftNum", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("LeftNum"))
            {
                _arraylist.Add("LeftNum");
            }
            if (!_column_list.ContainsKey("LeftNum"))
            {
                _column_list.Add("LeftNum", "剩余数量");
            }
            if (!_list.ContainsKey("LeftNum"))
            {
                _list.Add("LeftNum", new CTableColumn("LeftNum", "", "Int", 22));
            }
        }

        ///<summary>
        ///  取本类实例
        ///  [自动生成，禁止修改]
        /// </summary>
        public static CPara_stat170012 Instance()
        {
            // No caching: every call constructs a new object and reruns all twenty-three
            // registrations.
            return (new CPara_stat170012());
        }
    }
}
