/*
 * Describes the parameters and columns of a statistic query grouped by customer type: twelve input
 * filters followed by five result columns (GroupType, StockCount, MoneyKind, TotalMoney,
 * OpCodeRate). The private constructor registers each name once, in a fixed order, into the
 * structures shared through the base class. Callers get an object from Instance and then fill the
 * filters through the properties. MoneyKind is the only name used both as filter and as result, so
 * it is the only name that appears twice in the property and lookup lists.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Stock
{
    /// <summary>
    /// The fields hold filter values only; result columns have no backing fields and exist only as
    /// metadata registered in the constructor.
    /// </summary>
    public class CPara_stat210104 : CParaBase
    {
        /// <summary>
        /// Both date ranges default to the text "1999-1-1", so an unset range is never empty or
        /// null.
        /// </summary>
        private string _SignDateBegin = "1999-1-1";
        private string _SignDateEnd = "1999-1-1";
        private string _CustOpCodes = "";
        private string _DeliverDateBegin = "1999-1-1";
        private string _DeliverDateEnd = "1999-1-1";
        private string _OpCodes = "";
        /// <summary>
        /// Filters that have a dictionary (MoneyKind, CompanyID, StatRange, ExecRange) default to
        /// the empty string like the other code filters.
        /// </summary>
        private string _MoneyKind = "";
        private string _CompanyID = "";
        /// <summary>
        /// CustID is an int and defaults to 0, while every other filter is a string.
        /// </summary>
        private int _CustID = 0;
        private string _GoodsCodes = "";
        private string _StatRange = "";
        private string _ExecRange = "";
        /// <summary>
        /// Private, so construction goes through Instance. The position numbers passed to
        /// CTableColumn run from 0 to 16 in registration order; filters take 0 to 11 and results
        /// take 12 to 16.
        /// </summary>
        private CPara_stat210104()
        {
            // All five collections are assigned before any registration, since each Add below
            // needs its target to exist.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new ArrayList();
            // Filters use ParameterDirection.Input with DateTime, VarChar or Int; entries in the
            // property list are added without any duplicate check.
            _propertycollection.Add(new ParaProperty( "SignDateBegin", ParameterDirection.Input, SqlDbType.DateTime));
            // Guarding _arraylist keeps each name at its first-seen index, and guarding the
            // Hashtables avoids the ArgumentException that Add throws on a repeated key.
            if(!_arraylist.Contains("SignDateBegin")) _arraylist.Add("SignDateBegin");
            if(!_column_list.ContainsKey("SignDateBegin")) _column_list.Add("SignDateBegin", "签约日期");
            // The empty dictionary argument marks a plain column; these get no _qurycollection
            // entry.
            if(!_list.ContainsKey("SignDateBegin")) _list.Add("SignDateBegin", new CTableColumn( "SignDateBegin", "", "DateTime", 0));
            _propertycollection.Add(new ParaProperty( "SignDateEnd", ParameterDirection.Input, SqlDbType.DateTime));
            if(!_arraylist.Contains("SignDateEnd")) _arraylist.Add("SignDateEnd");
            // Both range ends use the same label text, so labels in _column_list are not unique
            // even though keys are.
            if(!_column_list.ContainsKey("SignDateEnd")) _column_list.Add("SignDateEnd", "至");
            if(!_list.ContainsKey("SignDateEnd")) _list.Add("SignDateEnd", new CTableColumn( "SignDateEnd", "", "DateTime", 1));
            _propertycollection.Add(new ParaProperty( "CustOpCodes", ParameterDirection.Input, SqlDbType.VarChar));
            if(!_arraylist.Contains("CustOpCodes")) _arraylist.Add("CustOpCodes");
            if(!_column_list.ContainsKey("CustOpCodes")) _column_list.Add("CustOpCodes", "业务员");
            if(!_list.ContainsKey("CustOpCodes")) _list.Add("CustOpCodes", new CTableColumn( "CustOpCodes", "", "VarChar", 2));
            _propertycollection.Add(new ParaProperty( "DeliverDateBegin", ParameterDirection.Input, SqlDbType.DateTime));
            if(!_arraylist.Contains("DeliverDateBegin")) _arraylist.Add("DeliverDateBegin");
            if(!_column_list.ContainsKey("DeliverDateBegin")) _column_list.Add("DeliverDateBegin", "交货日期");
            if(!_list.ContainsKey("DeliverDateBegin")) _list.Add("DeliverDateBegin", new CTableColumn( "DeliverDateBegin", "", "DateTime", 3));
            _propertycollection.Add(new ParaProperty( "DeliverDateEnd", ParameterDirection.Input, SqlDbType.DateTime));
            if(!_arraylist.Contains("DeliverDateEnd")) _arraylist.Add("DeliverDateEnd");
            if(!_column_list.ContainsKey("DeliverDateEnd")) _column_list.Add("DeliverDateEnd", "至");
            if(!_list.ContainsKey("DeliverDateEnd")) _list.Add("DeliverDateEnd", new CTableColumn( "DeliverDateEnd", "", "DateTime", 4));
            _propertycollection.Add(new ParaProperty( "OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
            if(!_arraylist.Contains("OpCodes")) _arraylist.Add("OpCodes");
            if(!_column_list.ContainsKey("OpCodes")) _column_list.Add("OpCodes", "操作员");
            if(!_list.ContainsKey("OpCodes")) _list.Add("OpCodes", new CTableColumn( "OpCodes", "", "VarChar", 5));
            _propertycollection.Add(new ParaProperty( "MoneyKind", ParameterDirection.Input, SqlDbType.VarChar));
            // A lookup entry is added only for columns that have a dictionary name, here
            // DictCurrency; the lookup list is not guarded.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( "MoneyKind", "DictCurrency", "VarChar", 6)));
            if(!_arraylist.Contains("MoneyKind")) _arraylist.Add("MoneyKind");
            if(!_column_list.ContainsKey("MoneyKind")) _column_list.Add("MoneyKind", "币种");
            if(!_list.ContainsKey("MoneyKind")) _list.Add("MoneyKind", new CTableColumn( "MoneyKind", "DictCurrency", "VarChar", 6));
            _propertycollection.Add(new ParaProperty( "CompanyID", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( "CompanyID", "DictCompany", "VarChar", 7)));
            if(!_arraylist.Contains("CompanyID")) _arraylist.Add("CompanyID");
            if(!_column_list.ContainsKey("CompanyID")) _column_list.Add("CompanyID", "签约单位");
            if(!_list.ContainsKey("CompanyID")) _list.Add("CompanyID", new CTableColumn( "CompanyID", "DictCompany", "VarChar", 7));
            _propertycollection.Add(new ParaProperty( "CustID", ParameterDirection.Input, SqlDbType.Int));
            if(!_arraylist.Contains("CustID")) _arraylist.Add("CustID");
            if(!_column_list.ContainsKey("CustID")) _column_list.Add("CustID", "厂商名称");
            if(!_list.ContainsKey("CustID")) _list.Add("CustID", new CTableColumn( "CustID", "", "Int", 8));
            _propertycollection.Add(new ParaProperty( "GoodsCodes", ParameterDirection.Input, SqlDbType.VarChar));
            if(!_arraylist.Contains("GoodsCodes")) _arraylist.Add("GoodsCodes");
            if(!_column_list.ContainsKey("GoodsCodes")) _column_list.Add("GoodsCodes", "产品编码");
            if(!_list.ContainsKey("GoodsCodes")) _list.Add("GoodsCodes", new CTableColumn( "GoodsCodes", "", "VarChar", 9));
            _propertycollection.Add(new ParaProperty( "StatRange", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( "StatRange", "DictApproveStatus", "VarChar", 10)));
            if(!_arraylist.Contains("StatRange")) _arraylist.Add("StatRange");
            if(!_column_list.ContainsKey("StatRange")) _column_list.Add("StatRange", "审批范围");
            if(!_list.ContainsKey("StatRange")) _list.Add("StatRange", new CTableColumn( "StatRange", "DictApproveStatus", "VarChar", 10));
            _propertycollection.Add(new ParaProperty( "ExecRange", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( "ExecRange", "DictExecStatus", "VarChar", 11)));
            if(!_arraylist.Contains("ExecRange")) _arraylist.Add("ExecRange");
            if(!_column_list.ContainsKey("ExecRange")) _column_list.Add("ExecRange", "执行范围");
            if(!_list.ContainsKey("ExecRange")) _list.Add("ExecRange", new CTableColumn( "ExecRange", "DictExecStatus", "VarChar", 11));
            // Result columns start here with ParameterDirection.ReturnValue. GroupType is new, so
            // it lands in all five structures at position 12 with the DictCustType dictionary.
            _propertycollection.Add(new ParaProperty( "GroupType", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( "GroupType", "DictCustType", "VarChar", 12)));
            if(!_arraylist.Contains("GroupType")) _arraylist.Add("GroupType");
            if(!_column_list.ContainsKey("GroupType")) _column_list.Add("GroupType", "客户类型");
            if(!_list.ContainsKey("GroupType")) _list.Add("GroupType", new CTableColumn( "GroupType", "DictCustType", "VarChar", 12));
            // Plain Int result with no dictionary, so no lookup entry.
            _propertycollection.Add(new ParaProperty( "StockCount", ParameterDirection.ReturnValue, SqlDbType.Int));
            if(!_arraylist.Contains("StockCount")) _arraylist.Add("StockCount");
            if(!_column_list.ContainsKey("StockCount")) _column_list.Add("StockCount", "采购合同数量");
            if(!_list.ContainsKey("StockCount")) _list.Add("StockCount", new CTableColumn( "StockCount", "", "Int", 13));
            // MoneyKind was registered as a filter at position 6. The property and lookup lists
            // gain a second entry, but the three guards below are false, so _list keeps the
            // position-6 column. The result is that _list holds positions 0 to 13, 15 and 16.
            _propertycollection.Add(new ParaProperty( "MoneyKind", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( "MoneyKind", "DictCurrency", "VarChar", 14)));
            if(!_arraylist.Contains("MoneyKind")) _arraylist.Add("MoneyKind");
            if(!_column_list.ContainsKey("MoneyKind")) _column_list.Add("MoneyKind", "币种");
            if(!_list.ContainsKey("MoneyKind")) _list.Add("MoneyKind", new CTableColumn( "MoneyKind", "DictCurrency", "VarChar", 14));
            // Decimal result with no dictionary; it is added to all structures except the lookup
            // list.
            _propertycollection.Add(new ParaProperty( "TotalMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if(!_arraylist.Contains("TotalMoney")) _arraylist.Add("TotalMoney");
            if(!_column_list.ContainsKey("TotalMoney")) _column_list.Add("TotalMoney", "采购金额");
            if(!_list.ContainsKey("TotalMoney")) _list.Add("TotalMoney", new CTableColumn( "TotalMoney", "", "Decimal", 15));
            // Last registration. _arraylist ends with sixteen distinct names, one fewer than the
            // seventeen registrations, because MoneyKind repeats.
            _propertycollection.Add(new ParaProperty( "OpCodeRate", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if(!_arraylist.Contains("OpCodeRate")) _arraylist.Add("OpCodeRate");
            if(!_column_list.ContainsKey("OpCodeRate")) _column_list.Add("OpCodeRate", "采购金额比例(%)");
            if(!_list.ContainsKey("OpCodeRate")) _list.Add("OpCodeRate", new CTableColumn( "OpCodeRate", "", "Decimal", 16));
        }

        /// <summary>
        /// Returns a new object on each call rather than a shared one, so filter values set by one
        /// caller do not carry over to another.
        /// </summary>
        public static CPara_stat210104 Instance()
        {
            return new CPara_stat210104();
        }
        #region "<<<<<<<<<<Properties>>>>>>>>>>"
        /// <summary>
        /// The properties only read and write the backing fields. No value is validated, and the
        /// registered metadata is not updated.
        /// </summary>
        public string SignDateBegin
        {
            get{ return _SignDateBegin;}
            set{ _SignDateBegin = value;}
        }
        public string SignDateEnd
        {
            get{ return _SignDateEnd;}
            set{ _SignDateEnd = value;}
        }
        public string CustOpCodes
        {
            get{ return _CustOpCodes;}
            set{ _CustOpCodes = value;}
        }
        public string DeliverDateBegin
        {
            get{ return _DeliverDateBegin;}
            set{ _DeliverDateBegin = value;}
        }
        public string DeliverDateEnd
        {
            get{ return _DeliverDateEnd;}
            set{ _DeliverDateEnd = value;}
        }
        public string OpCodes
        {
            get{ return _OpCodes;}
            set{ _OpCodes = value;}
        }
        public string MoneyKind
        {
            get{ return _MoneyKind;}
            set{ _MoneyKind = value;}
        }
        public string CompanyID
        {
            get{ return _CompanyID;}
            set{ _CompanyID = value;}
        }
        /// <summary>
        /// The only non-string property, matching the Int type declared for CustID.
        /// </summary>
        public int CustID
        {
            get{ return _CustID;}
            set{ _CustID = value;}
        }
        public string GoodsCodes
        {
            get{ return _GoodsCodes;}
            set{ _GoodsCodes = value;}
        }
        public string StatRange
        {
            get{ return _StatRange;}
            set{ _StatRange = value;}
        }
        public string ExecRange
        {
            get{ return _ExecRange;}
            set{ _ExecRange = value;}
        }
        #endregion
    }
}
