/*
 * Describes the columns of the vo_Contract view and turns the where conditions and output columns
 * a caller registers into SQL Server queries against it. The static column properties and the
 * private constructor describe the same columns with the same arguments. The constructor also
 * records each column's order, a display caption and the view name in inherited fields. Callers
 * get an object through Instance, register conditions or displayed columns through the Add
 * overloads, and then call a Query overload. Each Query overload reads show and where entries from
 * ParaDescription plus the OtherWhere text, assembles SQL text, and passes it to
 * CSqlServerDataQueryAcess, either as one full statement or as separate parts for a paged run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using DataComponent;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Claim
{
    /// <summary>
    /// Query-parameter type bound to the vo_Contract view; its constructor is private, so callers
    /// get instances only through Instance.
    /// </summary>
    public class CQueryPara_440007 : CQueryParaBase
	{
         #region 列定义

        /// <summary>
        /// Each column property builds a new CTableColumn on every read from the column name, a
        /// second string, a SQL type name and an integer. The arguments match the entry the
        /// constructor stores in _list under the same key, so the two places must be edited
        /// together.
        /// </summary>
        public static CTableColumn ID
		{
			get {return new CTableColumn("ID", "", "Int",1);}
		}

        public static CTableColumn CustID
		{
			get {return new CTableColumn("CustID", "", "Int",3);}
		}

        public static CTableColumn CustName
		{
			get {return new CTableColumn("CustName", "", "VarChar",4);}
		}

        public static CTableColumn Linker
		{
			get {return new CTableColumn("Linker", "", "VarChar",5);}
		}

        public static CTableColumn ContractNo
		{
			get {return new CTableColumn("ContractNo", "", "VarChar",5);}
		}

        public static CTableColumn CustContractNo
		{
			get {return new CTableColumn("CustContractNo", "", "VarChar",7);}
		}

        public static CTableColumn SignDate
		{
			get {return new CTableColumn("SignDate", "", "DateTime",8);}
		}

        public static CTableColumn SignAddress
		{
			get {return new CTableColumn("SignAddress", "", "VarChar",9);}
		}

        public static CTableColumn CompanyID
		{
			// CompanyID is the first column whose second argument is a Dict-prefixed name. The
			// others with such a name are BankID, StartPlace, TransferPlace, EndPlace, EndCountry,
			// the four mode columns, BoxModelID, PriceTermID, PayModel and MoneyKindID; every
			// other column passes an empty string.
			get {return new CTableColumn("CompanyID", "DictCompany", "Int",9);}
		}

        public static CTableColumn BankID
		{
			get {return new CTableColumn("BankID", "DictBankAcco", "Int",11);}
		}

        public static CTableColumn StartPlace
		{
			get {return new CTableColumn("StartPlace", "DictStartPlace", "VarChar",12);}
		}

        public static CTableColumn TransferPlace
		{
			get {return new CTableColumn("TransferPlace", "DictEndPlace", "VarChar",13);}
		}

        public static CTableColumn EndPlace
		{
			get {return new CTableColumn("EndPlace", "DictEndPlace", "VarChar",14);}
		}

        public static CTableColumn EndCountry
		{
			get {return new CTableColumn("EndCountry", "DictCountry", "VarChar",15);}
		}

        public static CTableColumn TradeMode
		{
			get {return new CTableColumn("TradeMode", "DictTradeMode", "VarChar",16);}
		}

        public static CTableColumn TrafficMode
		{
			get {return new CTableColumn("TrafficMode", "DictTransMode", "VarChar",17);}
		}

        public static CTableColumn ReadyDate
		{
			get {return new CTableColumn("ReadyDate", "", "DateTime",19);}
		}

        public static CTableColumn ShippingDate
		{
			get {return new CTableColumn("ShippingDate", "", "VarChar",19);}
		}

        public static CTableColumn OverFlowLoad
		{
			get {return new CTableColumn("OverFlowLoad", "", "Decimal",20);}
		}

        public static CTableColumn BatchMode
		{
			get {return new CTableColumn("BatchMode", "DictBatchMode", "VarChar",21);}
		}

        public static CTableColumn TransferMode
		{
			get {return new CTableColumn("TransferMode", "DictTransshipment", "VarChar",22);}
		}

        public static CTableColumn BoxModelID
		{
			get {return new CTableColumn("BoxModelID", "DictCabiNet", "Int",23);}
		}

        public static CTableColumn PriceTermID
		{
			get {return new CTableColumn("PriceTermID", "DictPriceTerm", "Int",25);}
		}

        public static CTableColumn PayModel
		{
			get {return new CTableColumn("PayModel", "DictPayMode", "VarChar",26);}
		}

        public static CTableColumn MoneyKindID
		{
			get {return new CTableColumn("MoneyKindID", "DictCurrency", "Int",28);}
		}

        public static CTableColumn ExchangeRate
		{
			get {return new CTableColumn("ExchangeRate", "", "Decimal",30);}
		}

        public static CTableColumn CustOpCode
		{
			get {return new CTableColumn("CustOpCode", "", "VarChar",30);}
		}

        public static CTableColumn TaskOpcode
		{
			get {return new CTableColumn("TaskOpcode", "", "VarChar",30);}
		}

        public static CTableColumn WTID
		{
			get {return new CTableColumn("WTID", "", "Int",30);}
		}

        public static CTableColumn StockOpcode
		{
			get {return new CTableColumn("StockOpcode", "", "VarChar",31);}
		}

        public static CTableColumn WTCustName
		{
			get {return new CTableColumn("WTCustName", "", "VarChar",31);}
		}

        public static CTableColumn CustOpname
		{
			get {return new CTableColumn("CustOpname", "", "VarChar",32);}
		}

        public static CTableColumn Opcode
		{
			get {return new CTableColumn("Opcode", "", "VarChar",33);}
		}

        public static CTableColumn NowCustOpCode
		{
			get {return new CTableColumn("NowCustOpCode", "", "VarChar",34);}
		}

        public static CTableColumn TransOpCode
		{
			get {return new CTableColumn("TransOpCode", "", "VarChar",35);}
		}

        public static CTableColumn ApproveStatus
		{
			get {return new CTableColumn("ApproveStatus", "", "Char",36);}
		}

        public static CTableColumn OpName
		{
			get {return new CTableColumn("OpName", "", "VarChar",37);}
		}

        public static CTableColumn CurrOpcode
		{
			get {return new CTableColumn("CurrOpcode", "", "VarChar",38);}
		}

        public static CTableColumn ExecStatus
		{
			get {return new CTableColumn("ExecStatus", "", "Char",39);}
		}

        public static CTableColumn PayInMoney
		{
			get {return new CTableColumn("PayInMoney", "", "Decimal",40);}
		}

        public static CTableColumn PayInRate
		{
			get {return new CTableColumn("PayInRate", "", "Decimal",41);}
		}

        public static CTableColumn PayInTotalMoney
		{
			get {return new CTableColumn("PayInTotalMoney", "", "Decimal",42);}
		}

        public static CTableColumn ContractMoney
		{
			get {return new CTableColumn("ContractMoney", "", "Decimal",43);}
		}

        public static CTableColumn Status
		{
			get {return new CTableColumn("Status", "", "Char",44);}
		}

        public static CTableColumn CreateTime
		{
			get {return new CTableColumn("CreateTime", "", "DateTime",45);}
		}

        public static CTableColumn ShortName
		{
			get {return new CTableColumn("ShortName", "", "VarChar",46);}
		}
        #endregion

        /// <summary>
        /// Fills three parallel collections with one entry per column key. _arraylist keeps the
        /// keys in insertion order, which a Hashtable does not. _column_list maps each key to its
        /// display caption, and _list maps each key to its CTableColumn. Hashtable.Add throws
        /// ArgumentException on a repeated key, so each key may be added only once.
        /// </summary>
        private CQueryPara_440007()
        {
            // Every Add overload below appends its entry to the collection stored here.
            _propertycollection = CQueryParaCollection.Instance();
	
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query overloads write the same view name literally into their SQL text, so
            // renaming the view means changing this value and those strings together.
            _viewname = "vo_Contract";
	
            // Each block repeats the same three steps for one column; adding a column means
            // writing all three lines with an identical key.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int",1));
	
            _arraylist.Add("CustID");
            // The second value is the display caption. CustOpCode and CustOpname are given the
            // same caption text, as are Opcode and OpName, so captions do not identify a column on
            // their own.
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int",3));
	
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar",4));
	
            _arraylist.Add("Linker");
            _column_list.Add("Linker", "联系人");
            _list.Add("Linker", new CTableColumn("Linker", "", "VarChar",5));
	
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "合同编号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar",5));
	
            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo", "客户合同号");
            _list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar",7));
	
            _arraylist.Add("SignDate");
            _column_list.Add("SignDate", "签约日期");
            _list.Add("SignDate", new CTableColumn("SignDate", "", "DateTime",8));
	
            _arraylist.Add("SignAddress");
            _column_list.Add("SignAddress", "签约地点");
            _list.Add("SignAddress", new CTableColumn("SignAddress", "", "VarChar",9));
	
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "签约单位");
            _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int",9));
	
            _arraylist.Add("BankID");
            _column_list.Add("BankID", "银行");
            _list.Add("BankID", new CTableColumn("BankID", "DictBankAcco", "Int",11));
	
            _arraylist.Add("StartPlace");
            _column_list.Add("StartPlace", "起运地");
            _list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar",12));
	
            _arraylist.Add("TransferPlace");
            _column_list.Add("TransferPlace", "转运地");
            _list.Add("TransferPlace", new CTableColumn("TransferPlace", "DictEndPlace", "VarChar",13));
	
            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace", "目的地");
            _list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar",14));
	
            _arraylist.Add("EndCountry");
            _column_list.Add("EndCountry", "运抵国");
            _list.Add("EndCountry", new CTableColumn("EndCountry", "DictCountry", "VarChar",15));
	
            _arraylist.Add("TradeMode");
            _column_list.Add("TradeMode", "贸易方式");
            _list.Add("TradeMode", new CTableColumn("TradeMode", "DictTradeMode", "VarChar",16));
	
            _arraylist.Add("TrafficMode");
            _column_list.Add("TrafficMode", "运输方式");
            _list.Add("TrafficMode", new CTableColumn("TrafficMode", "DictTransMode", "VarChar",17));
	
            _arraylist.Add("ReadyDate");
            _column_list.Add("ReadyDate", "备货期限");
            _list.Add("ReadyDate", new CTableColumn("ReadyDate", "", "DateTime",19));
	
            _arraylist.Add("ShippingDate");
            _column_list.Add("ShippingDate", "装运期限");
            _list.Add("ShippingDate", new CTableColumn("ShippingDate", "", "VarChar",19));
	
            _arraylist.Add("OverFlowLoad");
            _column_list.Add("OverFlowLoad", "溢短装");
            _list.Add("OverFlowLoad", new CTableColumn("OverFlowLoad", "", "Decimal",20));
	
            _arraylist.Add("BatchMode");
            _column_list.Add("BatchMode", "分批装运");
            _list.Add("BatchMode", new CTableColumn("BatchMode", "DictBatchMode", "VarChar",21));
	
            _arraylist.Add("TransferMode");
            _column_list.Add("TransferMode", "转船运输");
            _list.Add("TransferMode", new CTableColumn("TransferMode", "DictTransshipment", "VarChar",22));
	
            _arraylist.Add("BoxModelID");
            _column_list.Add("BoxModelID", "货柜型号");
            _list.Add("BoxModelID", new CTableColumn("BoxModelID", "DictCabiNet", "Int",23));
	
            _arraylist.Add("PriceTermID");
            _column_list.Add("PriceTermID", "价格术语");
            _list.Add("PriceTermID", new CTableColumn("PriceTermID", "DictPriceTerm", "Int",25));
	
            _arraylist.Add("PayModel");
            _column_list.Add("PayModel", "付款方式");
            _list.Add("PayModel", new CTableColumn("PayModel", "DictPayMode", "VarChar",26));
	
            _arraylist.Add("MoneyKindID");
            _column_list.Add("MoneyKindID", "币种");
            _list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "Int",28));
	
            _arraylist.Add("ExchangeRate");
            _column_list.Add("ExchangeRate", "汇率");
            _list.Add("ExchangeRate", new CTableColumn("ExchangeRate", "", "Decimal",30));
	
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar",30));
	
            _arraylist.Add("TaskOpcode");
            _column_list.Add("TaskOpcode", "任务执行人");
            _list.Add("TaskOpcode", new CTableColumn("TaskOpcode", "", "VarChar",30));
	
            _arraylist.Add("WTID");
            _column_list.Add("WTID", "委托ID");
            _list.Add("WTID", new CTableColumn("WTID", "", "Int",30));
	
            _arraylist.Add("StockOpcode");
            _column_list.Add("StockOpcode", "采购执行人");
            _list.Add("StockOpcode", new CTableColumn("StockOpcode", "", "VarChar",31));
	
            _arraylist.Add("WTCustName");
            _column_list.Add("WTCustName", "委托客户");
            _list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar",31));
	
            _arraylist.Add("CustOpname");
            _column_list.Add("CustOpname", "业务员");
            _list.Add("CustOpname", new CTableColumn("CustOpname", "", "VarChar",32));
	
            _arraylist.Add("Opcode");
            _column_list.Add("Opcode", "操作员");
            _list.Add("Opcode", new CTableColumn("Opcode", "", "VarChar",33));
	
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar",34));
	
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode", "转移业务员");
            _list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar",35));
	
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char",36));
	
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar",37));
	
            _arraylist.Add("CurrOpcode");
            _column_list.Add("CurrOpcode", "客户业务员");
            _list.Add("CurrOpcode", new CTableColumn("CurrOpcode", "", "VarChar",38));
	
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char",39));
	
            _arraylist.Add("PayInMoney");
            _column_list.Add("PayInMoney", "已收金额");
            _list.Add("PayInMoney", new CTableColumn("PayInMoney", "", "Decimal",40));
	
            _arraylist.Add("PayInRate");
            _column_list.Add("PayInRate", "预收款比率");
            _list.Add("PayInRate", new CTableColumn("PayInRate", "", "Decimal",41));
	
            _arraylist.Add("PayInTotalMoney");
            _column_list.Add("PayInTotalMoney", "预收款金额");
            _list.Add("PayInTotalMoney", new CTableColumn("PayInTotalMoney", "", "Decimal",42));
	
            _arraylist.Add("ContractMoney");
            _column_list.Add("ContractMoney", "合同总金额");
            _list.Add("ContractMoney", new CTableColumn("ContractMoney", "", "Decimal",43));
	
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char",44));
	
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "建档时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime",45));
	
            _arraylist.Add("ShortName");
            _column_list.Add("ShortName", "客户简称");
            _list.Add("ShortName", new CTableColumn("ShortName", "", "VarChar",46));
	
        }
        /// <summary>
        /// Returns a newly constructed object on every call; no instance is cached here.
        /// </summary>
        public static CQueryPara_440007 Instance()
        {
            return new  CQueryPara_440007();
        }


        /// <summary>
        /// Registers a where condition by wrapping the column, the value text and the comparison
        /// kind in a CQueryWherePara. The value text later goes into the SQL exactly as given.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, but takes the operation as an int and casts it. A C#
        /// enum cast accepts any int, so a number with no named OperationMark member still reaches
        /// ConvertOperationMark.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)(v_operation)));
        }

        /// <summary>
        /// Registers a displayed column with an explicit output name, which the Query overloads
        /// write as "Name as showname".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers a displayed column without an output name, leaving CQueryShowPara.Instance to
        /// set what ShowColumName holds.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates a connection from CEnvironment's current connection string and passes it to the
        /// overload below. The using block disposes the connection when that call returns. The
        /// returned DataTable stays usable because it holds its rows in memory.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection _conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, _conn);
            }
        }

        public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder _showpara = new StringBuilder();
            StringBuilder _wherepara = new StringBuilder();
            // The lengths of these two arrays decide whether an explicit column list and a built
            // where clause are written at all.
            String[] _showkeys = ParaDescription.ShowKeys;
            String[] _wherekeys = ParaDescription.WhereKeys;
            int i;

            // For example, with show entries CustName shown as Cust and ContractNo shown as No,
            // the loop writes "select CustName as Cust,ContractNo as No,". The Remove below then
            // drops the final comma.
            if (_showkeys.Length > 0)
            {
                _showpara.Append("select ");
                for (i = 0; i < _showkeys.Length; i++)
                {
                    CQueryShowPara _showcolumn = ParaDescription.GetShowPara(_showkeys[i]);
                    _showpara.Append(_showcolumn.ColumName.Name + " as " + _showcolumn.ShowColumName + ",");
                }
                _showpara.Remove(_showpara.Length - 1, 1);
                // The nolock hint makes SQL Server read the view without shared locks, so rows
                // from uncommitted transactions can appear in the result.
                _showpara.Append(" from vo_Contract with (nolock) ");
            }
            else
            {
                // With no show entries, every view column is returned under its own name.
                _showpara.Append("select * from vo_Contract with (nolock) ");
            }
            if (_wherekeys.Length > 0)
            {
                _wherepara.Append(" where ");
                for (i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara _wherecondition = ParaDescription.GetWherePara(_wherekeys[i]);
                    // Each condition is written as the column name, the operator text from
                    // ConvertOperationMark and the value text, followed by " and ". The value is
                    // inserted verbatim, so any quotes a string or date needs must already be in
                    // ColumValue.
                    _wherepara.Append(_wherecondition.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherecondition.Operation) + " " + _wherecondition.ColumValue + " and ");
                }
                // Removing four characters strips the trailing "and " but keeps the space before
                // it. If ConvertOperationMark gives "=" for a condition ID with value 5, the text
                // " where ID = 5 and " becomes " where ID = 5 ".
                _wherepara.Remove(_wherepara.Length - 4, 4);

            }
            // OtherWhere is raw condition text placed after the built conditions. It is joined
            // with " and " when conditions exist; otherwise it opens the where clause itself. It
            // is trimmed only for the emptiness test and appended untrimmed.
            if (OtherWhere.Trim() != "")
            {
                if (_wherepara.Length > 0)
                {
                    _wherepara.Append(" and " + OtherWhere.ToString());
                }
                else
                {
                    _wherepara.Append(" where " + OtherWhere.ToString());
                }
            }
            // The statement is the select part, the where part, a space and v_sort exactly as
            // given. No keyword is added, so v_sort must carry its own ordering clause or be
            // empty.
            DataTable _dt = CSqlServerDataQueryAcess.Instance().Run(_showpara.ToString() + _wherepara.ToString() + " " + v_sort, v_connection);
            return _dt;
        }

        /// <summary>
        /// Paged variant without a caller connection. It creates and disposes a connection the same
        /// way as the unpaged overload, and the total count comes back through the inner call's out
        /// parameter.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection _conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _conn);
            }
        }

        /// <summary>
        /// Instead of one statement, this builds the parts of a paged query separately: a column
        /// list, condition text with no "where" keyword, and a sort text. It passes them with the
        /// view name and paging values to a separate Run overload, which reports the total row
        /// count through o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // An out parameter must be assigned before it can be passed by ref below; zero is what
            // the caller sees if Run leaves it unchanged.
            o_allrecord_cnt = 0;
            // Unlike the unpaged overload, this one appends a direction word to v_sort. For
            // example, "CreateTime" with desc becomes "CreateTime desc"; with none, v_sort is
            // passed unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            StringBuilder _showpara = new StringBuilder();
            StringBuilder _wherepara = new StringBuilder();
            String[] _showkeys = ParaDescription.ShowKeys;
            String[] _wherekeys = ParaDescription.WhereKeys;
            int i;

            // Same column-list loop as above but without "select" or "from", since Run receives
            // the list on its own.
            if (_showkeys.Length > 0)
            {
                for (i = 0; i < _showkeys.Length; i++)
                {
                    CQueryShowPara _showcolumn = ParaDescription.GetShowPara(_showkeys[i]);
                    _showpara.Append(_showcolumn.ColumName.Name + " as " + _showcolumn.ShowColumName + ",");
                }
                _showpara.Remove(_showpara.Length - 1, 1);
            }
            else
            {
                // With no show entries the column list is just "*", so Run still receives a
                // non-empty list.
                _showpara.Append("*");
            }

            // Conditions are joined the same way as above, but no " where " prefix is written,
            // because Run receives only the condition text.
            if (_wherekeys.Length > 0)
            {
                for (i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara _wherecondition = ParaDescription.GetWherePara(_wherekeys[i]);
                    _wherepara.Append(_wherecondition.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherecondition.Operation) + " " + _wherecondition.ColumValue + " and ");
                }
                _wherepara.Remove(_wherepara.Length - 4, 4);

            }
            if (OtherWhere.Trim() != "")
            {
                if (_wherepara.Length > 0)
                {
                    _wherepara.Append(" and " + OtherWhere.ToString());
                }
                else
                {
                    // With no built conditions, OtherWhere alone becomes the condition text, again
                    // without a "where" prefix, matching the form of the built text.
                    _wherepara.Append(OtherWhere.ToString());
                }
            }
            // Run receives the view name, condition text, column list, sort, page size, page index
            // and connection, and fills o_allrecord_cnt through ref. Page numbering and the row
            // window are decided inside Run.
            DataTable _dt = CSqlServerDataQueryAcess.Instance().Run("vo_Contract", _wherepara.ToString(), _showpara.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return _dt;
        }

    }
}
