/*
 * Describes the columns of the vo_Stock_Import view and turns the display columns and conditions a
 * caller picks into SQL Server queries against it. The private constructor fills three parallel
 * structures: one ordered name list and two name-keyed tables, one of captions and one of column
 * descriptors. The static properties hand out matching column descriptors for callers to pass to
 * the Add overloads. Add records display columns and where conditions in the parameter collection.
 * The Query overloads read show and where keys from ParaDescription, join them with OtherWhere and
 * the sort text, and run the statement either whole or one page at a time. A caller gets an object
 * from Instance, adds columns and conditions, then calls one Query overload; the overloads without
 * a connection open one from the current environment setting and dispose it afterwards.
 */
using EvlaRa.DataLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.Contract
{
    /// <summary>
    /// 查询参数集合
    /// </summary>
    public class CQueryPara_70112 : CQueryParaBase
    {
        #region 构造函数
        /// <summary>
        /// Private, so objects come only from Instance. Every column of the view gets three entries
        /// under the same key. Its name goes into _arraylist, _column_list maps the name to its
        /// display caption, and _list maps it to a CTableColumn holding the name, a dictionary key
        /// (empty when none), a SQL type and a position running from 1 to 50. Hashtable.Add throws
        /// ArgumentException on a repeated key, so adding a column name twice makes construction
        /// fail.
        /// </summary>
        private CQueryPara_70112()
        {
            // Taken from the collection's own factory; every Add overload puts its display column
            // or condition into this object.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The Query methods below do not read this field; they write the view name into their
            // SQL text directly, so renaming the view means changing both places.
            _viewname = "vo_Stock_Import";
            // _arraylist keeps the columns in the order they are added, which the two Hashtables
            // do not preserve; ID is first.
            _arraylist.Add("ID");
            // For ID the caption is the name itself; the other columns get a separate display
            // caption.
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID","","Int",1));
            _arraylist.Add("StockNo");
            _column_list.Add("StockNo", "采购合同");
            _list.Add("StockNo", new CTableColumn("StockNo","","VarChar",2));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "签约单位");
            // The second argument is non-empty only for a few columns, such as this one with
            // DictCompany; all the others pass an empty string.
            _list.Add("CompanyID", new CTableColumn("CompanyID","DictCompany","Int",3));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "供应商ID");
            _list.Add("CustID", new CTableColumn("CustID","","Int",4));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "供应商名称");
            _list.Add("CustName", new CTableColumn("CustName","","VarChar",5));
            _arraylist.Add("StockType");
            _column_list.Add("StockType", "采购类型");
            _list.Add("StockType", new CTableColumn("StockType","DictGoodType","Int",6));
            _arraylist.Add("StockTypeDt");
            _column_list.Add("StockTypeDt", "采购类型明细");
            _list.Add("StockTypeDt", new CTableColumn("StockTypeDt","DictGoodTypeDt","Int",7));
            _arraylist.Add("SaleContractID");
            _column_list.Add("SaleContractID", "销售合同ID");
            _list.Add("SaleContractID", new CTableColumn("SaleContractID","","Int",8));
            _arraylist.Add("Linker");
            _column_list.Add("Linker", "联系人");
            _list.Add("Linker", new CTableColumn("Linker","","VarChar",9));
            _arraylist.Add("SignDate");
            _column_list.Add("SignDate", "签约日期");
            _list.Add("SignDate", new CTableColumn("SignDate","","DateTime",10));
            _arraylist.Add("DeliverDate");
            _column_list.Add("DeliverDate", "交货日期");
            _list.Add("DeliverDate", new CTableColumn("DeliverDate","","DateTime",11));
            _arraylist.Add("Address");
            _column_list.Add("Address", "交货地点");
            _list.Add("Address", new CTableColumn("Address","","VarChar",12));
            _arraylist.Add("TrackOpName");
            _column_list.Add("TrackOpName", "跟单员");
            _list.Add("TrackOpName", new CTableColumn("TrackOpName","","VarChar",13));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "销售合同");
            _list.Add("ContractNo", new CTableColumn("ContractNo","","VarChar",14));
            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo", "销售客户合同");
            _list.Add("CustContractNo", new CTableColumn("CustContractNo","","VarChar",15));
            _arraylist.Add("SaleCustName");
            _column_list.Add("SaleCustName", "客户名称");
            _list.Add("SaleCustName", new CTableColumn("SaleCustName","","VarChar",16));
            _arraylist.Add("BatchMode");
            _column_list.Add("BatchMode", "分批装");
            _list.Add("BatchMode", new CTableColumn("BatchMode","","VarChar",17));
            _arraylist.Add("TransferMode");
            _column_list.Add("TransferMode", "转船运输");
            _list.Add("TransferMode", new CTableColumn("TransferMode","","VarChar",18));
            _arraylist.Add("SaleCustID");
            _column_list.Add("SaleCustID", "客户ID");
            _list.Add("SaleCustID", new CTableColumn("SaleCustID","","Int",19));
            _arraylist.Add("StartPlace");
            _column_list.Add("StartPlace", "起运地");
            _list.Add("StartPlace", new CTableColumn("StartPlace","","VarChar",20));
            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace", "目的地");
            _list.Add("EndPlace", new CTableColumn("EndPlace","","VarChar",21));
            _arraylist.Add("PayModel");
            _column_list.Add("PayModel", "付款方式");
            _list.Add("PayModel", new CTableColumn("PayModel","","VarChar",22));
            _arraylist.Add("PriceTermID");
            _column_list.Add("PriceTermID", "价格术语");
            _list.Add("PriceTermID", new CTableColumn("PriceTermID","","Int",23));
            _arraylist.Add("TrafficMode");
            _column_list.Add("TrafficMode", "运输方式");
            _list.Add("TrafficMode", new CTableColumn("TrafficMode","","VarChar",24));
            _arraylist.Add("EndCountry");
            _column_list.Add("EndCountry", "抵运国");
            _list.Add("EndCountry", new CTableColumn("EndCountry","","VarChar",25));
            _arraylist.Add("BankID");
            _column_list.Add("BankID", "银行");
            _list.Add("BankID", new CTableColumn("BankID","","Int",26));
            _arraylist.Add("RMBRate");
            _column_list.Add("RMBRate", "人民币汇率");
            _list.Add("RMBRate", new CTableColumn("RMBRate","","Decimal",27));
            _arraylist.Add("USDRate");
            _column_list.Add("USDRate", "美元汇率");
            _list.Add("USDRate", new CTableColumn("USDRate","","Decimal",28));
            _arraylist.Add("EarnestRate");
            _column_list.Add("EarnestRate", "定金比率");
            _list.Add("EarnestRate", new CTableColumn("EarnestRate","","Decimal",29));
            _arraylist.Add("EarnestMoney");
            _column_list.Add("EarnestMoney", "定金金额");
            _list.Add("EarnestMoney", new CTableColumn("EarnestMoney","","Decimal",30));
            _arraylist.Add("NoNoticeNum");
            _column_list.Add("NoNoticeNum", "未通知数量");
            _list.Add("NoNoticeNum", new CTableColumn("NoNoticeNum","","Decimal",31));
            _arraylist.Add("NoShipNum");
            _column_list.Add("NoShipNum", "未出运数量");
            _list.Add("NoShipNum", new CTableColumn("NoShipNum","","Decimal",32));
            // Captions are not unique: TrackOpName and TrackOpCode share one, as do OpName and
            // OpCode, so only the name keys tell these columns apart.
            _arraylist.Add("TrackOpCode");
            _column_list.Add("TrackOpCode", "跟单员");
            _list.Add("TrackOpCode", new CTableColumn("TrackOpCode","","VarChar",33));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new CTableColumn("OpName","","VarChar",34));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency","Int",35));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode","","VarChar",36));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo","","VarChar",37));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode","","VarChar",38));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员名称");
            _list.Add("CustOpName", new CTableColumn("CustOpName","","VarChar",39));
            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode", "销售业务员");
            _list.Add("CurrOpCode", new CTableColumn("CurrOpCode","","VarChar",40));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode","","VarChar",41));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus","DictApproveStatus","Char",42));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus","DictExecStatus","Char",43));
            _arraylist.Add("InvoiceStatus");
            _column_list.Add("InvoiceStatus", "开票状态");
            _list.Add("InvoiceStatus", new CTableColumn("InvoiceStatus","","Char",44));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status","","Char",45));
            _arraylist.Add("ProviderNo");
            _column_list.Add("ProviderNo", "厂商编号");
            _list.Add("ProviderNo", new CTableColumn("ProviderNo","","VarChar",46));
            // ShippingDate is registered as VarChar, while SignDate, DeliverDate and CreateTime
            // are DateTime; the type string is the only thing marking that difference.
            _arraylist.Add("ShippingDate");
            _column_list.Add("ShippingDate", "装运期限");
            _list.Add("ShippingDate", new CTableColumn("ShippingDate","","VarChar",47));
            _arraylist.Add("BoxModelID");
            _column_list.Add("BoxModelID", "柜型");
            _list.Add("BoxModelID", new CTableColumn("BoxModelID","DictCabiNet","Int",48));
            _arraylist.Add("StockTypeName");
            _column_list.Add("StockTypeName", "产品类型");
            _list.Add("StockTypeName", new CTableColumn("StockTypeName","","VarChar",49));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "建档时间");
            // The last position is 50, matching the 50 static properties below; a new column needs
            // an entry here and a property there with identical arguments.
            _list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",50));
        }
        #endregion
        #region 本表字段
        /// <summary>
        /// Each of these properties builds a new CTableColumn on every read, using exactly the
        /// arguments given to the same column in the constructor. Callers pass them to Add, and the
        /// Query methods write the column's Name into the SQL text.
        /// </summary>
        public static CTableColumn ID
        {
            get { return new CTableColumn("ID","","Int",1); }
        }
        public static CTableColumn StockNo
        {
            get { return new CTableColumn("StockNo","","VarChar",2); }
        }
        public static CTableColumn CompanyID
        {
            // Carries the DictCompany dictionary key, the same one the constructor's _list entry
            // uses; changing one without the other leaves the two descriptions of the column out
            // of step.
            get { return new CTableColumn("CompanyID","DictCompany","Int",3); }
        }
        public static CTableColumn CustID
        {
            get { return new CTableColumn("CustID","","Int",4); }
        }
        public static CTableColumn CustName
        {
            get { return new CTableColumn("CustName","","VarChar",5); }
        }
        public static CTableColumn StockType
        {
            get { return new CTableColumn("StockType","DictGoodType","Int",6); }
        }
        public static CTableColumn StockTypeDt
        {
            get { return new CTableColumn("StockTypeDt","DictGoodTypeDt","Int",7); }
        }
        public static CTableColumn SaleContractID
        {
            get { return new CTableColumn("SaleContractID","","Int",8); }
        }
        public static CTableColumn Linker
        {
            get { return new CTableColumn("Linker","","VarChar",9); }
        }
        public static CTableColumn SignDate
        {
            get { return new CTableColumn("SignDate","","DateTime",10); }
        }
        public static CTableColumn DeliverDate
        {
            get { return new CTableColumn("DeliverDate","","DateTime",11); }
        }
        public static CTableColumn Address
        {
            get { return new CTableColumn("Address","","VarChar",12); }
        }
        public static CTableColumn TrackOpName
        {
            get { return new CTableColumn("TrackOpName","","VarChar",13); }
        }
        public static CTableColumn ContractNo
        {
            get { return new CTableColumn("ContractNo","","VarChar",14); }
        }
        public static CTableColumn CustContractNo
        {
            get { return new CTableColumn("CustContractNo","","VarChar",15); }
        }
        public static CTableColumn SaleCustName
        {
            get { return new CTableColumn("SaleCustName","","VarChar",16); }
        }
        public static CTableColumn BatchMode
        {
            get { return new CTableColumn("BatchMode","","VarChar",17); }
        }
        public static CTableColumn TransferMode
        {
            get { return new CTableColumn("TransferMode","","VarChar",18); }
        }
        public static CTableColumn SaleCustID
        {
            get { return new CTableColumn("SaleCustID","","Int",19); }
        }
        public static CTableColumn StartPlace
        {
            get { return new CTableColumn("StartPlace","","VarChar",20); }
        }
        public static CTableColumn EndPlace
        {
            get { return new CTableColumn("EndPlace","","VarChar",21); }
        }
        public static CTableColumn PayModel
        {
            get { return new CTableColumn("PayModel","","VarChar",22); }
        }
        public static CTableColumn PriceTermID
        {
            get { return new CTableColumn("PriceTermID","","Int",23); }
        }
        public static CTableColumn TrafficMode
        {
            get { return new CTableColumn("TrafficMode","","VarChar",24); }
        }
        public static CTableColumn EndCountry
        {
            get { return new CTableColumn("EndCountry","","VarChar",25); }
        }
        public static CTableColumn BankID
        {
            get { return new CTableColumn("BankID","","Int",26); }
        }
        public static CTableColumn RMBRate
        {
            get { return new CTableColumn("RMBRate","","Decimal",27); }
        }
        public static CTableColumn USDRate
        {
            get { return new CTableColumn("USDRate","","Decimal",28); }
        }
        public static CTableColumn EarnestRate
        {
            get { return new CTableColumn("EarnestRate","","Decimal",29); }
        }
        public static CTableColumn EarnestMoney
        {
            get { return new CTableColumn("EarnestMoney","","Decimal",30); }
        }
        public static CTableColumn NoNoticeNum
        {
            get { return new CTableColumn("NoNoticeNum","","Decimal",31); }
        }
        public static CTableColumn NoShipNum
        {
            get { return new CTableColumn("NoShipNum","","Decimal",32); }
        }
        public static CTableColumn TrackOpCode
        {
            get { return new CTableColumn("TrackOpCode","","VarChar",33); }
        }
        public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName","","VarChar",34); }
        }
        public static CTableColumn MoneyKind
        {
            // Carries the DictCurrency dictionary key, matching its constructor entry.
            get { return new CTableColumn("MoneyKind","DictCurrency","Int",35); }
        }
        public static CTableColumn OpCode
        {
            get { return new CTableColumn("OpCode","","VarChar",36); }
        }
        public static CTableColumn Memo
        {
            get { return new CTableColumn("Memo","","VarChar",37); }
        }
        public static CTableColumn CustOpCode
        {
            get { return new CTableColumn("CustOpCode","","VarChar",38); }
        }
        public static CTableColumn CustOpName
        {
            get { return new CTableColumn("CustOpName","","VarChar",39); }
        }
        public static CTableColumn CurrOpCode
        {
            get { return new CTableColumn("CurrOpCode","","VarChar",40); }
        }
        public static CTableColumn NowCustOpCode
        {
            get { return new CTableColumn("NowCustOpCode","","VarChar",41); }
        }
        public static CTableColumn ApproveStatus
        {
            get { return new CTableColumn("ApproveStatus","DictApproveStatus","Char",42); }
        }
        public static CTableColumn ExecStatus
        {
            get { return new CTableColumn("ExecStatus","DictExecStatus","Char",43); }
        }
        public static CTableColumn InvoiceStatus
        {
            get { return new CTableColumn("InvoiceStatus","","Char",44); }
        }
        public static CTableColumn Status
        {
            get { return new CTableColumn("Status","","Char",45); }
        }
        public static CTableColumn ProviderNo
        {
            get { return new CTableColumn("ProviderNo","","VarChar",46); }
        }
        public static CTableColumn ShippingDate
        {
            get { return new CTableColumn("ShippingDate","","VarChar",47); }
        }
        public static CTableColumn BoxModelID
        {
            // The dictionary key is spelled DictCabiNet here and in the constructor; the two
            // strings have to stay identical.
            get { return new CTableColumn("BoxModelID","DictCabiNet","Int",48); }
        }
        public static CTableColumn StockTypeName
        {
            get { return new CTableColumn("StockTypeName","","VarChar",49); }
        }
        public static CTableColumn CreateTime
        {
            get { return new CTableColumn("CreateTime","","DateTime",50); }
        }
        #endregion
        #region 类工厂

        /// <summary>
        /// 构造对象
        /// </summary>
        /// <returns>返回对象</returns>
        public static CQueryPara_70112 Instance()
        {

            // Returns a new object on every call; the private constructor makes this the only way
            // to create one from outside the class.
            return new CQueryPara_70112();

        }
        #endregion

        #region 基类方法
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">表字段名</param>
        /// <param name="v_columnvalue">查询值</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Stores a where condition made of the column, the comparison value as text and the
            // operator. At query time it is written as Name, operator and value separated by
            // spaces, with the value placed as it stands, and all conditions are joined with and.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">表字段名</param>
        /// <param name="v_columnvalue">查询值</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The integer is cast straight to OperationMark. A C# enum cast does not check the
            // value, so a number outside the defined members is stored unchanged and first meets
            // ConvertClass.ConvertOperationMark when a query is built.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// 添加显示列
        /// </summary>
        /// <param name="v_columnname">表字段名</param>
        /// <param name="v_showcolumname">显示的列名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Stores a display column with its caption; each query writes it as Name as caption in
            // the select list, in the order ParaDescription.ShowKeys returns.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 添加显示列
        /// </summary>
        /// <param name="v_columnname">表字段名</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Stores a display column with no caption passed. It is still written as Name as
            // ShowColumName when queried, so the text produced depends on what CQueryShowPara puts
            // in that property.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // The connection string comes from the current environment. The using block disposes
            // the connection once the inner query returns or throws, and the returned DataTable
            // stays usable because a DataTable is not tied to its connection.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {

            // The select part and the where part are built separately so that OtherWhere can later
            // be added to the where part with the right joining word.
            StringBuilder sb_sql = new StringBuilder();
            StringBuilder sb_sql_where = new StringBuilder();

            string[] _showkeys = this.ParaDescription.ShowKeys;
            string[] _wherekeys = this.ParaDescription.WhereKeys;
            // With no display columns, every column of the view is returned through select *.
            if (_showkeys.Length > 0)
            {
                sb_sql.Append("select ");
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    CQueryShowPara maintainshowpara = this.ParaDescription.GetShowPara(_showkeys[i]);
                    sb_sql.Append(maintainshowpara.ColumName.Name + " as " + maintainshowpara.ShowColumName + ",");
                }
                // Drops the comma left by the last column. Example: a single display column
                // StockNo with caption 采购合同 gives select StockNo as 采购合同 from vo_Stock_Import with
                // (nolock) followed by a space.
                sb_sql.Remove(sb_sql.Length - 1, 1);
                // with (nolock) reads the view without taking shared locks, so rows from
                // transactions that have not committed can appear in the result.
                sb_sql.Append(" from vo_Stock_Import with (nolock) ");

            }

            else
                sb_sql.Append("select * from vo_Stock_Import with (nolock) ");
            if (_wherekeys.Length > 0)
            {
                sb_sql_where.Append(" where ");
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara querypara = ParaDescription.GetWherePara(_wherekeys[i]);
                    // The value text is appended exactly as stored, so a text or date value must
                    // already carry whatever quoting SQL Server needs for the statement to be
                    // valid.
                    sb_sql_where.Append(querypara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(querypara.Operation) + " " + querypara.ColumValue + " and ");
                }
                // Removes the final and together with its trailing space. Example: one condition
                // on ID whose operator converts to = with value 5 builds " where ID = 5 and ", and
                // dropping the last four characters leaves " where ID = 5 ".
                sb_sql_where.Remove(sb_sql_where.Length - 4, 4);
            }
            // OtherWhere is raw condition text and Trim is called on it directly, so it must not
            // be null. It is joined to earlier conditions with and, or it opens the where clause
            // itself when there are none. Because and binds tighter than or, text containing or
            // needs its own parentheses.
            if (this.OtherWhere.Trim() != "")
            {
                if (sb_sql_where.Length > 0)
                {
                    sb_sql_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    sb_sql_where.Append(" where " + this.OtherWhere);
                }

            }
            // v_sort is appended after one space with nothing added, so it must be a complete
            // clause such as order by CreateTime desc, or empty; a bare column name would leave
            // invalid SQL.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb_sql.ToString() + sb_sql_where.ToString() + " " + v_sort, v_connection);
            return dt;

        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_pagesize">每页行数</param>
        /// <param name="v_pageindex">查询页</param>
        /// <param name="v_sort">排序字段名</param>
        /// <param name="v_orderdirection">升降序</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection is handled as in the single-statement Query: it comes from the
            // current environment and is disposed after the paged overload returns, by which time
            // the total count has been written to o_allrecord_cnt.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }

        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_pagesize">每页行数</param>
        /// <param name="v_pageindex">查询页</param>
        /// <param name="v_sort">排序字段名</param>
        /// <param name="v_orderdirection">升降序</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Must be assigned here because it is passed by ref to Run at the end, and a ref
            // argument needs a definite value; the count the caller finally sees is whatever Run
            // leaves in it.
            o_allrecord_cnt = 0;
            // Unlike the single-statement Query, v_sort here is a bare column name and the
            // direction is added as a word. Example: CreateTime with OrderDirection.desc becomes
            // CreateTime desc; with OrderDirection.none the text passes through unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }

            }
            // Only the column list and the condition text are built here. No select, from or where
            // keywords are written, because Run receives the view name, the conditions and the
            // columns as separate arguments.
            StringBuilder sb_sql_show = new StringBuilder();
            StringBuilder sb_sql_where = new StringBuilder();

            string[] _showkeys = this.ParaDescription.ShowKeys;
            string[] _wherekeys = this.ParaDescription.WhereKeys;
            if (_showkeys.Length > 0)
            {
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    CQueryShowPara maintainshowpara = this.ParaDescription.GetShowPara(_showkeys[i]);
                    sb_sql_show.Append(maintainshowpara.ColumName.Name + " as " + maintainshowpara.ShowColumName + ",");
                }
                // Drops the trailing comma as in the other Query; an empty show list falls back to
                // a single asterisk instead.
                sb_sql_show.Remove(sb_sql_show.Length - 1, 1);

            }

            else
                sb_sql_show.Append("*");
            if (_wherekeys.Length > 0)
            {
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara querypara = ParaDescription.GetWherePara(_wherekeys[i]);
                    sb_sql_where.Append(querypara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(querypara.Operation) + " " + querypara.ColumValue + " and ");
                }
                // Same trimming of the final and as above, but without a leading where, so one
                // condition ID = 5 yields ID = 5 followed by a space.
                sb_sql_where.Remove(sb_sql_where.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (sb_sql_where.Length > 0)
                {
                    sb_sql_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no other conditions, OtherWhere becomes the whole condition text, again
                    // with no where keyword in front.
                    sb_sql_where.Append(this.OtherWhere);
                }

            }
            // Paging, counting and building the final statement happen inside Run. This method
            // only supplies the pieces, and passes the page size and page index on without
            // checking them.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_Stock_Import", sb_sql_where.ToString(), sb_sql_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return dt;
        }
        #endregion
    }
}
