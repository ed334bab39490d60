/*
 * Holds the filter values and the column metadata for one statistics query over contracts: callers
 * set sign-date and delivery-date ranges and other filters through properties, and the constructor
 * registers every input parameter and result column. Instance builds a fresh object whose private
 * constructor fills five collections from the base class in a fixed order. These are parameter
 * descriptors with direction and SQL type, lookup-backed columns, an ordered name list, a
 * name-to-caption table and a name-to-CTableColumn table. CustID and MoneyKind appear both as
 * filter and as result, so the three name-keyed tables keep only their first registration while
 * the parameter collection gets both.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;

namespace PelteVio.Stock
{
    /// <summary>
    /// Derives from CParaBase, which supplies the collections the constructor assigns and fills;
    /// the properties below only store caller-supplied filter values.
    /// </summary>
    public class CPara_stat210102 : CParaBase
    {
        /// <summary>
        /// Date filters are held as text in year-month-day form and all four default to the same
        /// day, while their parameters are declared as SqlDbType.DateTime; no conversion from text
        /// happens in this class.
        /// </summary>
        private string _SignDateBegin = "1999-1-1";		//签约日期
        private string _SignDateEnd = "1999-1-1";		//至
        private string _OpCodes = "";		//操作员
        private string _DeliverDateBegin = "1999-1-1";		//交货日期
        private string _DeliverDateEnd = "1999-1-1";		//至
        private string _CustOpCodes = "";		//业务员
        private string _MoneyKind = "";		//币种
        private string _CompanyID = "";		//签约单位
        /// <summary>
        /// Unlike the other filters, CustID is an int with no initializer, so it starts at 0 rather
        /// than an empty string.
        /// </summary>
        private int _CustID;		//厂商名称
        private string _GoodsCodes = "";		//产品编码
        /// <summary>
        /// StatRange and ExecRange are registered in the constructor together with the
        /// DictApproveStatus and DictExecStatus lookups.
        /// </summary>
        private string _StatRange = "";		//审批范围
        private string _ExecRange = "";		//执行范围

        /// <summary>
        /// Every property is a plain pass-through with no validation, so any value, including null
        /// or empty, is stored as given.
        /// </summary>
        public string SignDateBegin
        {
            get
            {
                return _SignDateBegin;
            }
            set
            {
                _SignDateBegin = value;
            }
        }

        public string SignDateEnd
        {
            get
            {
                return _SignDateEnd;
            }
            set
            {
                _SignDateEnd = value;
            }
        }

        public string OpCodes
        {
            get
            {
                return _OpCodes;
            }
            set
            {
                _OpCodes = value;
            }
        }

        public string DeliverDateBegin
        {
            get
            {
                return _DeliverDateBegin;
            }
            set
            {
                _DeliverDateBegin = value;
            }
        }

        public string DeliverDateEnd
        {
            get
            {
                return _DeliverDateEnd;
            }
            set
            {
                _DeliverDateEnd = value;
            }
        }

        public string CustOpCodes
        {
            get
            {
                return _CustOpCodes;
            }
            set
            {
                _CustOpCodes = value;
            }
        }

        public string MoneyKind
        {
            get
            {
                return _MoneyKind;
            }
            set
            {
                _MoneyKind = value;
            }
        }

        public string CompanyID
        {
            get
            {
                return _CompanyID;
            }
            set
            {
                _CompanyID = value;
            }
        }

        public int CustID
        {
            get
            {
                return _CustID;
            }
            set
            {
                _CustID = value;
            }
        }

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

        public string ExecRange
        {
            get
            {
                return _ExecRange;
            }
            set
            {
                _ExecRange = value;
            }
        }


        /// <summary>
        /// Private, so objects come only from Instance. Each block below follows one pattern: add a
        /// ParaProperty, then add the name to the ordered list, the caption table and the column
        /// table only when the name is not already there.
        /// </summary>
        private CPara_stat210102()
        {
            // The property and query collections come from their own Instance factories, while the
            // three name tables are new empty Hashtable and ArrayList objects created for this
            // object alone.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
			
			
			
			// Filters are registered in field order, and the last CTableColumn argument is a
			// running index, 0 here up to 11 for ExecRange. The second argument is empty except
			// for columns also added to the query collection, where it holds their Dict name.
			_propertycollection.Add(new ParaProperty("SignDateBegin", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			// The Contains guard keeps each name once in the ordered list, which matters because
			// CustID and MoneyKind are registered again among the result columns.
			if (!_arraylist.Contains("SignDateBegin"))
			{
				_arraylist.Add("SignDateBegin");
			}			
			if (!_column_list.ContainsKey("SignDateBegin"))
			{
				_column_list.Add("SignDateBegin","签约日期");
			}			
			if (!_list.ContainsKey("SignDateBegin"))
			{
				_list.Add("SignDateBegin",new CTableColumn("SignDateBegin","","DateTime",0));
			}			
			

			
			_propertycollection.Add(new ParaProperty("SignDateEnd", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("SignDateEnd"))
			{
				_arraylist.Add("SignDateEnd");
			}			
			if (!_column_list.ContainsKey("SignDateEnd"))
			{
				_column_list.Add("SignDateEnd","至");
			}			
			if (!_list.ContainsKey("SignDateEnd"))
			{
				_list.Add("SignDateEnd",new CTableColumn("SignDateEnd","","DateTime",1));
			}			
			

			
			_propertycollection.Add(new ParaProperty("OpCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCodes"))
			{
				_arraylist.Add("OpCodes");
			}			
			if (!_column_list.ContainsKey("OpCodes"))
			{
				_column_list.Add("OpCodes","操作员");
			}			
			if (!_list.ContainsKey("OpCodes"))
			{
				_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",2));
			}			
			

			
			_propertycollection.Add(new ParaProperty("DeliverDateBegin", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("DeliverDateBegin"))
			{
				_arraylist.Add("DeliverDateBegin");
			}			
			if (!_column_list.ContainsKey("DeliverDateBegin"))
			{
				_column_list.Add("DeliverDateBegin","交货日期");
			}			
			if (!_list.ContainsKey("DeliverDateBegin"))
			{
				_list.Add("DeliverDateBegin",new CTableColumn("DeliverDateBegin","","DateTime",3));
			}			
			

			
			_propertycollection.Add(new ParaProperty("DeliverDateEnd", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("DeliverDateEnd"))
			{
				_arraylist.Add("DeliverDateEnd");
			}			
			if (!_column_list.ContainsKey("DeliverDateEnd"))
			{
				_column_list.Add("DeliverDateEnd","至");
			}			
			if (!_list.ContainsKey("DeliverDateEnd"))
			{
				_list.Add("DeliverDateEnd",new CTableColumn("DeliverDateEnd","","DateTime",4));
			}			
			

			
			_propertycollection.Add(new ParaProperty("CustOpCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("CustOpCodes"))
			{
				_arraylist.Add("CustOpCodes");
			}			
			if (!_column_list.ContainsKey("CustOpCodes"))
			{
				_column_list.Add("CustOpCodes","业务员");
			}			
			if (!_list.ContainsKey("CustOpCodes"))
			{
				_list.Add("CustOpCodes",new CTableColumn("CustOpCodes","","VarChar",5));
			}			
			

			
			// MoneyKind is added to the query collection with the same name, DictCurrency and
			// index 6 as its entry in the column table, so both views describe it alike.
			_propertycollection.Add(new ParaProperty("MoneyKind", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","VarChar",6)));			
			if (!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}			
			if (!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");
			}			
			if (!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","VarChar",6));
			}			
			

			
			_propertycollection.Add(new ParaProperty("CompanyID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID","DictCompany","VarChar",7)));			
			if (!_arraylist.Contains("CompanyID"))
			{
				_arraylist.Add("CompanyID");
			}			
			if (!_column_list.ContainsKey("CompanyID"))
			{
				_column_list.Add("CompanyID","签约单位");
			}			
			if (!_list.ContainsKey("CompanyID"))
			{
				_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","VarChar",7));
			}			
			

			
			// The caption and index 8 set here for CustID are the ones the name tables keep; the
			// later result registration of CustID does not replace them.
			_propertycollection.Add(new ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}			
			if (!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","厂商名称");
			}			
			if (!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new CTableColumn("CustID","","Int",8));
			}			
			

			
			_propertycollection.Add(new ParaProperty("GoodsCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCodes"))
			{
				_arraylist.Add("GoodsCodes");
			}			
			if (!_column_list.ContainsKey("GoodsCodes"))
			{
				_column_list.Add("GoodsCodes","产品编码");
			}			
			if (!_list.ContainsKey("GoodsCodes"))
			{
				_list.Add("GoodsCodes",new CTableColumn("GoodsCodes","","VarChar",9));
			}			
			

			
			_propertycollection.Add(new ParaProperty("StatRange", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange","DictApproveStatus","VarChar",10)));			
			if (!_arraylist.Contains("StatRange"))
			{
				_arraylist.Add("StatRange");
			}			
			if (!_column_list.ContainsKey("StatRange"))
			{
				_column_list.Add("StatRange","审批范围");
			}			
			if (!_list.ContainsKey("StatRange"))
			{
				_list.Add("StatRange",new CTableColumn("StatRange","DictApproveStatus","VarChar",10));
			}			
			

			
			_propertycollection.Add(new ParaProperty("ExecRange", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecRange","DictExecStatus","VarChar",11)));			
			if (!_arraylist.Contains("ExecRange"))
			{
				_arraylist.Add("ExecRange");
			}			
			if (!_column_list.ContainsKey("ExecRange"))
			{
				_column_list.Add("ExecRange","执行范围");
			}			
			if (!_list.ContainsKey("ExecRange"))
			{
				_list.Add("ExecRange",new CTableColumn("ExecRange","DictExecStatus","VarChar",11));
			}			
			

			
			// From here on every entry uses ParameterDirection.ReturnValue and describes a result
			// column. For CustID the parameter collection gains a second descriptor, but all three
			// guards are false because the filter block already added the name, so this caption
			// and index 12 are never stored.
			_propertycollection.Add(new ParaProperty("CustID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}			
			if (!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","厂商ID");
			}			
			if (!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new CTableColumn("CustID","","Int",12));
			}			
			

			
			// Indices continue at 13 even though 12 was not stored in the name tables.
			_propertycollection.Add(new ParaProperty("CustNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("CustNo"))
			{
				_arraylist.Add("CustNo");
			}			
			if (!_column_list.ContainsKey("CustNo"))
			{
				_column_list.Add("CustNo","厂商代码");
			}			
			if (!_list.ContainsKey("CustNo"))
			{
				_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",13));
			}			
			

			
			_propertycollection.Add(new ParaProperty("CustName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}			
			if (!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName","厂商名称");
			}			
			if (!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName",new CTableColumn("CustName","","VarChar",14));
			}			
			

			
			// CustOpCode differs from the filter name CustOpCodes by one letter, so it is a
			// separate key: its caption and index 15 are stored, and it is added to the query
			// collection with DictUser.
			_propertycollection.Add(new ParaProperty("CustOpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode","DictUser","VarChar",15)));			
			if (!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}			
			if (!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员");
			}			
			if (!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode",new CTableColumn("CustOpCode","DictUser","VarChar",15));
			}			
			

			
			// The type string passed to each CTableColumn mirrors the SqlDbType name of its
			// ParaProperty, here Int for both.
			_propertycollection.Add(new ParaProperty("SumGoodsNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SumGoodsNum"))
			{
				_arraylist.Add("SumGoodsNum");
			}			
			if (!_column_list.ContainsKey("SumGoodsNum"))
			{
				_column_list.Add("SumGoodsNum","商品总量");
			}			
			if (!_list.ContainsKey("SumGoodsNum"))
			{
				_list.Add("SumGoodsNum",new CTableColumn("SumGoodsNum","","Int",16));
			}			
			

			
			_propertycollection.Add(new ParaProperty("StockCount", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("StockCount"))
			{
				_arraylist.Add("StockCount");
			}			
			if (!_column_list.ContainsKey("StockCount"))
			{
				_column_list.Add("StockCount","采购合同数量");
			}			
			if (!_list.ContainsKey("StockCount"))
			{
				_list.Add("StockCount",new CTableColumn("StockCount","","Int",17));
			}			
			

			
			// MoneyKind repeats as a result column: the parameter collection and the query
			// collection each gain a second MoneyKind entry with index 18, while the name tables
			// keep the index 6 entry from the filter block. With CustID, this leaves indices 12
			// and 18 absent from the column table.
			_propertycollection.Add(new ParaProperty("MoneyKind", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","VarChar",18)));			
			if (!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}			
			if (!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");
			}			
			if (!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","VarChar",18));
			}			
			

			
			// TotalMoney and OpCodeRate are the only Decimal entries.
			_propertycollection.Add(new ParaProperty("TotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("TotalMoney"))
			{
				_arraylist.Add("TotalMoney");
			}			
			if (!_column_list.ContainsKey("TotalMoney"))
			{
				_column_list.Add("TotalMoney","采购金额");
			}			
			if (!_list.ContainsKey("TotalMoney"))
			{
				_list.Add("TotalMoney",new CTableColumn("TotalMoney","","Decimal",19));
			}			
			

			
			// OpCodeRate is the last registration, at index 20, so the ordered name list ends with
			// it; its caption marks the value as a percentage.
			_propertycollection.Add(new ParaProperty("OpCodeRate", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("OpCodeRate"))
			{
				_arraylist.Add("OpCodeRate");
			}			
			if (!_column_list.ContainsKey("OpCodeRate"))
			{
				_column_list.Add("OpCodeRate","采购金额比例(%)");
			}			
			if (!_list.ContainsKey("OpCodeRate"))
			{
				_list.Add("OpCodeRate",new CTableColumn("OpCodeRate","","Decimal",20));
			}			
			
        }

        /// <summary>
        /// Returns a new object on each call, so each caller gets its own filter values and its own
        /// name tables; whether the property and query collections are shared depends on their
        /// Instance factories.
        /// </summary>
        public static CPara_stat210102 Instance()
        {
            return new CPara_stat210102();
        }

    }
}
