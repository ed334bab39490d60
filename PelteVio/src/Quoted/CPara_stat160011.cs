/*
 * Describes the inputs and result columns of a quotation statistics query. Eleven input filters
 * are held as fields behind properties, and twelve result columns are only registered. The private
 * constructor registers every name, in a fixed order, into five structures: a parameter collection
 * that carries direction and SQL type, an ordered name list, a name-to-label table, a
 * name-to-CTableColumn table and, for names tied to a dictionary, a query-display collection. The
 * fourth CTableColumn argument counts from 0 to 22 in the same order that names enter the ordered
 * list. Callers get objects only through Instance() and then set the filter properties.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using EvlaRa;

namespace PelteVio.Quoted
{
    /// <summary>
    /// Derives from CParaBase, which supplies the _propertycollection, _qurycollection, _list,
    /// _column_list and _arraylist fields that the constructor fills, since none of them is
    /// declared here.
    /// </summary>
    public class CPara_stat160011 : CParaBase
    {
        #region
            #region 参数列表
            /// <summary>
            /// Text filter that defaults to an empty string and keeps that value when the caller
            /// never sets the property. It is registered as VarChar with no dictionary, so it gets
            /// no query-display entry.
            /// </summary>
            private string _OpCodes = "";           //操作员
            private string _CustTypes = "";         //客户类型
            /// <summary>
            /// The two quotation date bounds are held as text and default to "1999-1-1", while the
            /// constructor registers both as SqlDbType.DateTime at indexes 2 and 3.
            /// </summary>
            private string _QuotedDatFrom = "1999-1-1";    //报价日期
            private string _QuotedDatTo = "1999-1-1";      //至
            /// <summary>
            /// PayMode, StartPlace, PriceTermID and EndPlace occupy indexes 4 to 7 in this order,
            /// and each is tied to its own dictionary in the constructor.
            /// </summary>
            private string _PayMode = "";           //付款方式
            private string _StartPlace = "";        //起运地
            private string _PriceTermID = "";       //价格术语
            private string _EndPlace = "";          //目的地
            /// <summary>
            /// The only numeric filter: as an int it starts at 0 rather than empty, and it is
            /// registered as SqlDbType.Int. Its label is the same one given to the CustName result
            /// column.
            /// </summary>
            private int _CustID;                    //客户名称
            /// <summary>
            /// Registered as plain VarChar with no dictionary, like OpCodes. Its label matches that
            /// of the GoodsCode result column, so the label alone does not tell the two apart.
            /// </summary>
            private string _GoodsCodes = "";        //产品编码
            /// <summary>
            /// Bound to the DictApproveStatus dictionary at index 10, the last input parameter;
            /// result columns follow from index 11.
            /// </summary>
            private string _StatRange = "";         //统计范围
            #endregion

        #endregion

        #region 属性
            #region OpCodes  
            /// <summary>
            ///  操作员
            /// </summary>   
            public string OpCodes
            {
                // Like every accessor in this class, it passes the value straight through with no
                // checks, so null or any text is stored as given.
                get
                {
                    return _OpCodes;
                }
                set
                {
                    _OpCodes = value;
                }
            }
            #endregion

            #region CustTypes  
            /// <summary>
            ///  客户类型
            /// </summary>   
            public string CustTypes
            {
                get
                {
                    return _CustTypes;
                }
                set
                {
                    _CustTypes = value;
                }
            }
            #endregion

            #region QuotedDatFrom  
            /// <summary>
            ///  报价日期
            /// </summary>   
            public string QuotedDatFrom
            {
                get
                {
                    return _QuotedDatFrom;
                }
                // No parsing happens here: text that is not a date is stored unchanged, and
                // nothing in this class checks it against the DateTime type declared in the
                // constructor.
                set
                {
                    _QuotedDatFrom = value;
                }
            }
            #endregion

            #region QuotedDatTo  
            /// <summary>
            ///  至
            /// </summary>   
            public string QuotedDatTo
            {
                get
                {
                    return _QuotedDatTo;
                }
                set
                {
                    _QuotedDatTo = value;
                }
            }
            #endregion

            #region PayMode  
            /// <summary>
            ///  付款方式
            /// </summary>   
            public string PayMode
            {
                get
                {
                    return _PayMode;
                }
                set
                {
                    _PayMode = value;
                }
            }
            #endregion

            #region StartPlace  
            /// <summary>
            ///  起运地
            /// </summary>   
            public string StartPlace
            {
                get
                {
                    return _StartPlace;
                }
                set
                {
                    _StartPlace = value;
                }
            }
            #endregion

            #region PriceTermID  
            /// <summary>
            ///  价格术语
            /// </summary>   
            public string PriceTermID
            {
                get
                {
                    return _PriceTermID;
                }
                set
                {
                    _PriceTermID = value;
                }
            }
            #endregion

            #region EndPlace  
            /// <summary>
            ///  目的地
            /// </summary>   
            public string EndPlace
            {
                get
                {
                    return _EndPlace;
                }
                set
                {
                    _EndPlace = value;
                }
            }
            #endregion

            #region CustID  
            /// <summary>
            ///  客户名称
            /// </summary>   
            public int CustID
            {
                get
                {
                    return _CustID;
                }
                // Accepts any int, including 0 and negatives, unchanged.
                set
                {
                    _CustID = value;
                }
            }
            #endregion

            #region GoodsCodes  
            /// <summary>
            ///  产品编码
            /// </summary>   
            public string GoodsCodes
            {
                get
                {
                    return _GoodsCodes;
                }
                set
                {
                    _GoodsCodes = value;
                }
            }
            #endregion

            #region StatRange  
            /// <summary>
            ///  统计范围
            /// </summary>   
            public string StatRange
            {
                get
                {
                    return _StatRange;
                }
                set
                {
                    _StatRange = value;
                }
            }
            #endregion

        #endregion

        #region 构造函数
        /// <summary>
        /// Private, so Instance() is the only way to create an object. Every name goes through the
        /// same steps: add a ParaProperty, optionally add a query-display entry, then add the name
        /// to the ordered list, the label table and the column table, each guarded by an existence
        /// check.
        /// </summary>
        private CPara_stat160011()
        {
            // Both collections come from their own Instance() factories. The three tables below
            // are created with new here, so they start empty for each object.
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            // _list maps a name to its CTableColumn, _column_list maps a name to its display
            // label, and _arraylist keeps names in registration order. All three must exist before
            // the first Add below.
            _list=new Hashtable();
            _column_list  =new Hashtable();
            _arraylist    =new ArrayList();
            // Input parameters come first, OpCodes at index 0 through StatRange at index 10, each
            // with ParameterDirection.Input and a SqlDbType that matches its field.
            _propertycollection.Add(new ParaProperty("OpCodes" ,ParameterDirection.Input ,SqlDbType.VarChar));
            // The tables are new and every name below is distinct, so each check passes. The
            // checks keep Hashtable.Add from throwing ArgumentException on a repeated key and keep
            // the list from holding a name twice.
            if (!_arraylist.Contains("OpCodes"))
            {
                _arraylist.Add("OpCodes");
            }
            if (!_column_list.ContainsKey("OpCodes"))
            {
                _column_list.Add("OpCodes" ,"操作员");
            }
            if (!_list.ContainsKey("OpCodes"))
            {
                _list.Add("OpCodes",new CTableColumn("OpCodes" ,"" ,"VarChar" ,0));
            }
            _propertycollection.Add(new ParaProperty("CustTypes" ,ParameterDirection.Input ,SqlDbType.VarChar));
            // Only names with a dictionary argument, such as DictCustType here, also get a
            // CQueryShowPara entry. That entry wraps a separate CTableColumn built with the same
            // four arguments as the one stored in _list below.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustTypes" ,"DictCustType" ,"VarChar" ,1)));
            if (!_arraylist.Contains("CustTypes"))
            {
                _arraylist.Add("CustTypes");
            }
            if (!_column_list.ContainsKey("CustTypes"))
            {
                _column_list.Add("CustTypes" ,"客户类型");
            }
            if (!_list.ContainsKey("CustTypes"))
            {
                _list.Add("CustTypes",new CTableColumn("CustTypes" ,"DictCustType" ,"VarChar" ,1));
            }
            // Dates use SqlDbType.DateTime and the type string "DateTime", while their backing
            // fields are strings.
            _propertycollection.Add(new ParaProperty("QuotedDatFrom" ,ParameterDirection.Input ,SqlDbType.DateTime));
            if (!_arraylist.Contains("QuotedDatFrom"))
            {
                _arraylist.Add("QuotedDatFrom");
            }
            if (!_column_list.ContainsKey("QuotedDatFrom"))
            {
                _column_list.Add("QuotedDatFrom" ,"报价日期");
            }
            if (!_list.ContainsKey("QuotedDatFrom"))
            {
                _list.Add("QuotedDatFrom",new CTableColumn("QuotedDatFrom" ,"" ,"DateTime" ,2));
            }
            _propertycollection.Add(new ParaProperty("QuotedDatTo" ,ParameterDirection.Input ,SqlDbType.DateTime));
            if (!_arraylist.Contains("QuotedDatTo"))
            {
                _arraylist.Add("QuotedDatTo");
            }
            if (!_column_list.ContainsKey("QuotedDatTo"))
            {
                _column_list.Add("QuotedDatTo" ,"至");
            }
            if (!_list.ContainsKey("QuotedDatTo"))
            {
                _list.Add("QuotedDatTo",new CTableColumn("QuotedDatTo" ,"" ,"DateTime" ,3));
            }
            // The dictionary name given to CQueryShowPara and to the CTableColumn in _list must
            // stay identical, because the two objects are built independently from literal
            // arguments.
            _propertycollection.Add(new ParaProperty("PayMode" ,ParameterDirection.Input ,SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayMode" ,"DictPayMode" ,"VarChar" ,4)));
            if (!_arraylist.Contains("PayMode"))
            {
                _arraylist.Add("PayMode");
            }
            if (!_column_list.ContainsKey("PayMode"))
            {
                _column_list.Add("PayMode" ,"付款方式");
            }
            if (!_list.ContainsKey("PayMode"))
            {
                _list.Add("PayMode",new CTableColumn("PayMode" ,"DictPayMode" ,"VarChar" ,4));
            }
            _propertycollection.Add(new ParaProperty("StartPlace" ,ParameterDirection.Input ,SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace" ,"DictStartPlace" ,"VarChar" ,5)));
            if (!_arraylist.Contains("StartPlace"))
            {
                _arraylist.Add("StartPlace");
            }
            if (!_column_list.ContainsKey("StartPlace"))
            {
                _column_list.Add("StartPlace" ,"起运地");
            }
            if (!_list.ContainsKey("StartPlace"))
            {
                _list.Add("StartPlace",new CTableColumn("StartPlace" ,"DictStartPlace" ,"VarChar" ,5)); 
            }
            _propertycollection.Add(new ParaProperty("PriceTermID" ,ParameterDirection.Input ,SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTermID" ,"DictPriceTerm" ,"VarChar" ,6)));
            if (!_arraylist.Contains("PriceTermID"))
            {
                _arraylist.Add("PriceTermID");
            }
            if (!_column_list.ContainsKey("PriceTermID"))
            {
                _column_list.Add("PriceTermID" ,"价格术语");
            }
            if (!_list.ContainsKey("PriceTermID"))
            {
                _list.Add("PriceTermID",new CTableColumn("PriceTermID" ,"DictPriceTerm" ,"VarChar" ,6));
            }
            _propertycollection.Add(new ParaProperty("EndPlace" ,ParameterDirection.Input ,SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace" ,"DictEndPlace" ,"VarChar" ,7)));
            if (!_arraylist.Contains("EndPlace"))
            {
                _arraylist.Add("EndPlace");
            }
            if (!_column_list.ContainsKey("EndPlace"))
            {
                _column_list.Add("EndPlace" ,"目的地");
            }
            if (!_list.ContainsKey("EndPlace"))
            {
                _list.Add("EndPlace",new CTableColumn("EndPlace" ,"DictEndPlace" ,"VarChar" ,7));
            }
            // CustID at index 8 is the only Int input. It has no dictionary, so it gets no
            // query-display entry.
            _propertycollection.Add(new ParaProperty("CustID" ,ParameterDirection.Input ,SqlDbType.Int));
            if (!_arraylist.Contains("CustID"))
            {
                _arraylist.Add("CustID");
            }
            if (!_column_list.ContainsKey("CustID"))
            {
                _column_list.Add("CustID" ,"客户名称");
            }
            if (!_list.ContainsKey("CustID"))
            {
                _list.Add("CustID",new CTableColumn("CustID" ,"" ,"Int" ,8));
            }
            // GoodsCodes at index 9 has no dictionary and no query-display entry, unlike StatRange
            // that follows it.
            _propertycollection.Add(new ParaProperty("GoodsCodes" ,ParameterDirection.Input ,SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCodes"))
            {
                _arraylist.Add("GoodsCodes");
            }
            if (!_column_list.ContainsKey("GoodsCodes"))
            {
                _column_list.Add("GoodsCodes" ,"产品编码");
            }
            if (!_list.ContainsKey("GoodsCodes"))
            {
                _list.Add("GoodsCodes",new CTableColumn("GoodsCodes" ,"" ,"VarChar" ,9));
            }
            _propertycollection.Add(new ParaProperty("StatRange" ,ParameterDirection.Input ,SqlDbType.VarChar));
            // StatRange is the last dictionary-linked input, with index 10 both here and in the
            // _list entry below.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange" ,"DictApproveStatus" ,"VarChar" ,10)));
            if (!_arraylist.Contains("StatRange"))
            {
                _arraylist.Add("StatRange");
            }
            if (!_column_list.ContainsKey("StatRange"))
            {
                _column_list.Add("StatRange" ,"统计范围");
            }
            if (!_list.ContainsKey("StatRange"))
            {
                _list.Add("StatRange",new CTableColumn("StatRange" ,"DictApproveStatus" ,"VarChar" ,10));
            }
            // From here on, each name uses ParameterDirection.ReturnValue and has no field or
            // property in this class. These twelve entries, CustNo at 11 through RMBTotalMoney at
            // 22, describe columns of the result rather than filters.
            _propertycollection.Add(new ParaProperty("CustNo" ,ParameterDirection.ReturnValue ,SqlDbType.VarChar));
            if (!_arraylist.Contains("CustNo"))
            {
                _arraylist.Add("CustNo");
            }
            if (!_column_list.ContainsKey("CustNo"))
            {
                _column_list.Add("CustNo" ,"客户代码");
            }
            if (!_list.ContainsKey("CustNo"))
            {
                _list.Add("CustNo",new CTableColumn("CustNo" ,"" ,"VarChar" ,11));
            }
            _propertycollection.Add(new ParaProperty("CustName" ,ParameterDirection.ReturnValue ,SqlDbType.VarChar));
            if (!_arraylist.Contains("CustName"))
            {
                _arraylist.Add("CustName");
            }
            if (!_column_list.ContainsKey("CustName"))
            {
                _column_list.Add("CustName" ,"客户名称");
            }
            if (!_list.ContainsKey("CustName"))
            {
                _list.Add("CustName",new CTableColumn("CustName" ,"" ,"VarChar" ,12));
            }
            // CustOpCode and MoneyKindID, tied to DictUser and DictCurrency, are the only result
            // columns with dictionaries, so they are the only ones among indexes 11 to 22 added to
            // the query-display collection.
            _propertycollection.Add(new ParaProperty("CustOpCode" ,ParameterDirection.ReturnValue ,SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode" ,"DictUser" ,"VarChar" ,13)));
            if (!_arraylist.Contains("CustOpCode"))
            {
                _arraylist.Add("CustOpCode");
            }
            if (!_column_list.ContainsKey("CustOpCode"))
            {
                _column_list.Add("CustOpCode" ,"业务员");
            }
            if (!_list.ContainsKey("CustOpCode"))
            {
                _list.Add("CustOpCode",new CTableColumn("CustOpCode" ,"DictUser" ,"VarChar" ,13));
            }
            // Counts use SqlDbType.Int and amounts and prices use SqlDbType.Decimal, with the
            // matching type strings "Int" and "Decimal" in each CTableColumn.
            _propertycollection.Add(new ParaProperty("QuotedTimes" ,ParameterDirection.ReturnValue ,SqlDbType.Int));
            if (!_arraylist.Contains("QuotedTimes"))
            {
                _arraylist.Add("QuotedTimes");
            }
            if (!_column_list.ContainsKey("QuotedTimes"))
            {
                _column_list.Add("QuotedTimes" ,"报价次数");
            }
            if (!_list.ContainsKey("QuotedTimes"))
            {
                _list.Add("QuotedTimes",new CTableColumn("QuotedTimes" ,"" ,"Int" ,14));
            }
            _propertycollection.Add(new ParaProperty("MoneyKindID" ,ParameterDirection.ReturnValue ,SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID" ,"DictCurrency" ,"VarChar" ,15)));
            if (!_arraylist.Contains("MoneyKindID"))
            {
                _arraylist.Add("MoneyKindID");
            }
            if (!_column_list.ContainsKey("MoneyKindID"))
            {
                _column_list.Add("MoneyKindID" ,"币种");
            }
            if (!_list.ContainsKey("MoneyKindID"))
            {
                _list.Add("MoneyKindID",new CTableColumn("MoneyKindID" ,"DictCurrency" ,"VarChar" ,15));
            }
            _propertycollection.Add(new ParaProperty("FTotalMoney" ,ParameterDirection.ReturnValue ,SqlDbType.Decimal));
            if (!_arraylist.Contains("FTotalMoney"))
            {
                _arraylist.Add("FTotalMoney");
            }
            if (!_column_list.ContainsKey("FTotalMoney"))
            {
                _column_list.Add("FTotalMoney" ,"金额");
            }
            if (!_list.ContainsKey("FTotalMoney"))
            {
                _list.Add("FTotalMoney",new CTableColumn("FTotalMoney" ,"" ,"Decimal" ,16));
            }
            _propertycollection.Add(new ParaProperty("TotalNum" ,ParameterDirection.ReturnValue ,SqlDbType.Int));
            if (!_arraylist.Contains("TotalNum"))
            {
                _arraylist.Add("TotalNum");
            }
            if (!_column_list.ContainsKey("TotalNum"))
            {
                _column_list.Add("TotalNum" ,"产品数量");
            }
            if (!_list.ContainsKey("TotalNum"))
            {
                _list.Add("TotalNum",new CTableColumn("TotalNum" ,"" ,"Int" ,17));
            }
            // GoodsCode at index 18 is a separate key from the GoodsCodes input at index 9, though
            // both carry the same label.
            _propertycollection.Add(new ParaProperty("GoodsCode" ,ParameterDirection.ReturnValue ,SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCode"))
            {
                _arraylist.Add("GoodsCode");
            }
            if (!_column_list.ContainsKey("GoodsCode"))
            {
                _column_list.Add("GoodsCode" ,"产品编码");
            }
            if (!_list.ContainsKey("GoodsCode"))
            {
                _list.Add("GoodsCode",new CTableColumn("GoodsCode" ,"" ,"VarChar" ,18));
            }
            _propertycollection.Add(new ParaProperty("SpecNo" ,ParameterDirection.ReturnValue ,SqlDbType.VarChar));
            if (!_arraylist.Contains("SpecNo"))
            {
                _arraylist.Add("SpecNo");
            }
            if (!_column_list.ContainsKey("SpecNo"))
            {
                _column_list.Add("SpecNo" ,"规格编号");
            }
            if (!_list.ContainsKey("SpecNo"))
            {
                _list.Add("SpecNo",new CTableColumn("SpecNo" ,"" ,"VarChar" ,19));
            }
            _propertycollection.Add(new ParaProperty("CustGoodsCode" ,ParameterDirection.ReturnValue ,SqlDbType.VarChar));
            if (!_arraylist.Contains("CustGoodsCode"))
            {
                _arraylist.Add("CustGoodsCode");
            }
            if (!_column_list.ContainsKey("CustGoodsCode"))
            {
                _column_list.Add("CustGoodsCode" ,"客户货号");
            }
            if (!_list.ContainsKey("CustGoodsCode"))
            {
                _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode" ,"" ,"VarChar" ,20));
            }
            // FCQuotePrice at 21 and RMBTotalMoney at 22 close the registration. A name added
            // after them would take index 23 to keep the index in step with its position in
            // _arraylist.
            _propertycollection.Add(new ParaProperty("FCQuotePrice" ,ParameterDirection.ReturnValue ,SqlDbType.Decimal));
            if (!_arraylist.Contains("FCQuotePrice"))
            {
                _arraylist.Add("FCQuotePrice");
            }
            if (!_column_list.ContainsKey("FCQuotePrice"))
            {
                _column_list.Add("FCQuotePrice" ,"单价");
            }
            if (!_list.ContainsKey("FCQuotePrice"))
            {
                _list.Add("FCQuotePrice",new CTableColumn("FCQuotePrice" ,"" ,"Decimal" ,21));
            }
            _propertycollection.Add(new ParaProperty("RMBTotalMoney" ,ParameterDirection.ReturnValue ,SqlDbType.Decimal));
            if (!_arraylist.Contains("RMBTotalMoney"))
            {
                _arraylist.Add("RMBTotalMoney");
            }
            if (!_column_list.ContainsKey("RMBTotalMoney"))
            {
                _column_list.Add("RMBTotalMoney" ,"人民币金额");
            }
            if (!_list.ContainsKey("RMBTotalMoney"))
            {
                _list.Add("RMBTotalMoney",new CTableColumn("RMBTotalMoney" ,"" ,"Decimal" ,22));
            }
 
        }
        /// <summary>
        /// Each call runs the private constructor again, so callers get separate objects with their
        /// own tables, list and default filter values, and no instance is cached.
        /// </summary>
        public static CPara_stat160011 Instance()
        {
            return new CPara_stat160011();
        }
        #endregion
   }
}
