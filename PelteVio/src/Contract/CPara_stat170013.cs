/*
 * Describes a second report query with the same seven Input filters and defaults as
 * CPara_stat170012. It differs in its eleven ReturnValue result columns, which run from customer
 * ID and name through goods fields and quantities to RMB and USD amounts. The private constructor
 * registers each name under the same key in _propertycollection, _arraylist, _column_list and
 * _list. Nothing is added to _qurycollection, although the field is still assigned. Instances come
 * only from Instance(), which rebuilds everything on each call.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Collections;

namespace PelteVio.Contract
{
    /// <summary>
    /// 客户情况一览表
    /// </summary>
    public class CPara_stat170013 : CParaBase
    {

        #region 属性列表

        /// <summary>
        /// 业务员
        /// </summary>
        private string _CustOpCodes = "";
        /// <summary>
        /// Salesperson-code filter; empty until a caller assigns it, and registered below as one
        /// VarChar Input parameter at ordinal 0.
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
        /// Lower end of the signing-date range. It is kept as text, while its registration declares
        /// SqlDbType.DateTime; the default is in year-month-day order.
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
        /// Upper end of the signing-date range; its default equals dtSignFrom's, so an untouched
        /// pair has equal ends.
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
        /// Lower end of the stock-ready range; same default and the same text-versus-DateTime split
        /// as the signing dates.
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
        /// Upper end of the stock-ready range, registered at ordinal 4.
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
        /// Lower end of the completion range; the upper end is dttFinish, a name that differs only
        /// in its third letter.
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
        /// Last Input filter, ordinal 6; the result columns start at 7.
        /// </summary>
        public string dttFinish
        {
            get { return _dttFinish; }
            set { _dttFinish = value; }
        }

        #endregion

        /// <summary>
        /// Private so that Instance() is the only way in. Block order fixes the _arraylist order
        /// and must stay in step with the CTableColumn ordinals 0 to 17; moving a block means
        /// renumbering the ordinals after it.
        /// </summary>
        private CPara_stat170013()
        {
            // _qurycollection is assigned here but receives no entries in this constructor.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // Input parameters first. _propertycollection.Add has no duplicate guard, while the
            // three collections below do.
            _propertycollection.Add(new ParaProperty("CustOpCodes", ParameterDirection.Input, SqlDbType.VarChar));
            // The guards let the first registration of a name win. Without them, Hashtable.Add
            // would throw ArgumentException on a repeated key.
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
                // The empty second argument is the same for every column in this class; only the
                // type name and ordinal vary.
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
            _propertycollection.Add(new ParaProperty("dtSignTo", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("dtSignTo"))
            {
                _arraylist.Add("dtSignTo");
            }
            if (!_column_list.ContainsKey("dtSignTo"))
            {
                // dtSignTo, dtReadyTo and dttFinish all share one short caption, so _column_list
                // has duplicate values under distinct keys.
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
            // Result columns start here with ParameterDirection.ReturnValue and no backing
            // property. CustID is the only result column here declared Int apart from the three
            // quantities.
            _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("CustID"))
            {
                _arraylist.Add("CustID");
            }
            if (!_column_list.ContainsKey("CustID"))
            {
                _column_list.Add("CustID", "客户ID");
            }
            if (!_list.ContainsKey("CustID"))
            {
                _list.Add("CustID", new CTableColumn("CustID", "", "Int", 7));
            }
            // CustName takes ordinal 8. Goods code, customer goods code, spec number and Chinese
            // name follow as VarChar at 9 to 12.
            _propertycollection.Add(new ParaProperty("CustName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustName"))
            {
                _arraylist.Add("CustName");
            }
            if (!_column_list.ContainsKey("CustName"))
            {
                _column_list.Add("CustName", "客户名称");
            }
            if (!_list.ContainsKey("CustName"))
            {
                _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 8));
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
            // ContractNum, OutNum and LeftNum take consecutive ordinals 13 to 15, all as Int.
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
                _list.Add("OutNum", new CTableColumn("OutNum", "", "Int", 14));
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
                _list.Add("LeftNum", new CTableColumn("LeftNum", "", "Int", 15));
            }

            // The amounts come after the quantities here, at ordinals 16 and 17. No unit prices
            // and no currency column are registered, so this list has no entry with a non-empty
            // dictionary argument.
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
                _list.Add("RMBJE", new CTableColumn("RMBJE", "", "Decimal", 16));
            }
            // USDJE is the last entry; a new column would continue from ordinal 18.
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
                _list.Add("USDJE", new CTableColumn("USDJE", "", "Decimal", 17));
            }

        }

        ///<summary>
        ///  取本类实例
        ///  [自动生成，禁止修改]
        /// </summary>
        public static CPara_stat170013 Instance()
        {
            // Each call constructs a new object and repeats all eighteen registrations; nothing is
            // reused between calls.
            return (new CPara_stat170013());
        }
    }
}
