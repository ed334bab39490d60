/*
 * Describes the columns of the database view V_Contract_ZJInfo and turns caller-supplied display
 * columns and filter conditions into SQL SELECT queries against that view. Each column is exposed
 * as a static CTableColumn property, and the constructor registers the same columns, in the same
 * order, into an ordered name list and two name-keyed tables. The Add overloads push either a
 * filter entry (column, value, operator) or a display entry (column, optional alias) into the
 * collection held in _propertycollection. The Query overloads read the display and filter keys
 * through ParaDescription, together with OtherWhere, and run the result through
 * CSqlServerDataQueryAcess. The unpaged overloads send one finished SQL string; the paged
 * overloads send the view name, filter, column list and sort as separate pieces.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;


/// <summary>
/// 针对视图V_Contract_ZJInfo ,生成自动查询和增加删除修改条件的类
/// 生成日期：    2011-05-19 20:27:35
/// </summary>
namespace PelteVio.Common
{
    /// <summary>
    /// Column descriptions and query assembly for V_Contract_ZJInfo; instances come only from
    /// Instance(), because the constructor is private.
    /// </summary>
    public class CQueryPara_270286 : CQueryParaBase
    {
        #region 属性
        
        /// <summary>
        /// Every getter in this region builds a new CTableColumn on each read from a column name, a
        /// second string, a SQL type name and an ordinal; the ordinals run 1 to 51 in the same
        /// order the constructor registers the columns.
        /// </summary>
        public static CTableColumn Contractid
        {
            get
            {
                return new CTableColumn("Contractid", "", "Int", 1);
            }
        }
        
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 2);
            }
        }
        
        public static CTableColumn CustNo
        {
            get
            {
                return new CTableColumn("CustNo", "", "VarChar", 3);
            }
        }
        
        public static CTableColumn ShortName
        {
            get
            {
                return new CTableColumn("ShortName", "", "VarChar", 4);
            }
        }
        
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 5);
            }
        }
        
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 6);
            }
        }
        
        public static CTableColumn CustContractNo
        {
            get
            {
                return new CTableColumn("CustContractNo", "", "VarChar", 7);
            }
        }
        
        public static CTableColumn SignDate
        {
            get
            {
                return new CTableColumn("SignDate", "", "DateTime", 8);
            }
        }
        
        public static CTableColumn SignAddress
        {
            get
            {
                return new CTableColumn("SignAddress", "", "VarChar", 9);
            }
        }
        
        public static CTableColumn CompanyID
        {
            get
            {
                // One of only four columns whose second argument is not empty; CompanyID,
                // PayModel, MoneyKindID and YSBMoneyKind pass a Dict-prefixed name here.
                return new CTableColumn("CompanyID", "DictCompany", "Int", 10);
            }
        }
        
        public static CTableColumn PayInRate
        {
            get
            {
                return new CTableColumn("PayInRate", "", "Decimal", 11);
            }
        }
        
        public static CTableColumn PayInTotalMoney
        {
            get
            {
                return new CTableColumn("PayInTotalMoney", "", "Decimal", 12);
            }
        }
        
        public static CTableColumn PAYINMONEY
        {
            get
            {
                return new CTableColumn("PAYINMONEY", "", "Decimal", 13);
            }
        }
        
        public static CTableColumn PayModel
        {
            get
            {
                // PayModel also passes a Dict-prefixed name, but unlike the other three such
                // columns its type is VarChar rather than Int.
                return new CTableColumn("PayModel", "DictPayMode", "VarChar", 14);
            }
        }
        
        public static CTableColumn MoneyKindID
        {
            get
            {
                return new CTableColumn("MoneyKindID", "DictCurrency", "Int", 15);
            }
        }
        
        public static CTableColumn ExchangeRate
        {
            get
            {
                return new CTableColumn("ExchangeRate", "", "Decimal", 16);
            }
        }
        
        public static CTableColumn ContractMoney
        {
            get
            {
                return new CTableColumn("ContractMoney", "", "Decimal", 17);
            }
        }
        
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 18);
            }
        }
        
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 19);
            }
        }
        
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 20);
            }
        }
        
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 21);
            }
        }
        
        public static CTableColumn SeafreightAmt
        {
            get
            {
                return new CTableColumn("SeafreightAmt", "", "Decimal", 22);
            }
        }
        
        public static CTableColumn InsuranceAmt
        {
            get
            {
                return new CTableColumn("InsuranceAmt", "", "Decimal", 23);
            }
        }
        
        public static CTableColumn ForeignbankFee
        {
            get
            {
                return new CTableColumn("ForeignbankFee", "", "Decimal", 24);
            }
        }
        
        public static CTableColumn ForeignOtherFee
        {
            get
            {
                return new CTableColumn("ForeignOtherFee", "", "Decimal", 25);
            }
        }
        
        public static CTableColumn SRAmt
        {
            get
            {
                return new CTableColumn("SRAmt", "", "Decimal", 26);
            }
        }
        
        public static CTableColumn SRSumAmt
        {
            get
            {
                return new CTableColumn("SRSumAmt", "", "Decimal", 27);
            }
        }
        
        public static CTableColumn PoAmt
        {
            get
            {
                return new CTableColumn("PoAmt", "", "Decimal", 28);
            }
        }
        
        public static CTableColumn TSamt
        {
            get
            {
                return new CTableColumn("TSamt", "", "Decimal", 29);
            }
        }
        
        public static CTableColumn SRSumAmtFG
        {
            get
            {
                return new CTableColumn("SRSumAmtFG", "", "Decimal", 30);
            }
        }
        
        public static CTableColumn CbSumAmt
        {
            get
            {
                return new CTableColumn("CbSumAmt", "", "Decimal", 31);
            }
        }
        
        public static CTableColumn LandfreightFee
        {
            get
            {
                return new CTableColumn("LandfreightFee", "", "Decimal", 32);
            }
        }
        
        public static CTableColumn FumigationFee
        {
            get
            {
                return new CTableColumn("FumigationFee", "", "Decimal", 33);
            }
        }
        
        public static CTableColumn Stationfee
        {
            get
            {
                return new CTableColumn("Stationfee", "", "Decimal", 34);
            }
        }
        
        public static CTableColumn Quotalicensefee
        {
            get
            {
                return new CTableColumn("Quotalicensefee", "", "Decimal", 35);
            }
        }
        
        public static CTableColumn Documentfee
        {
            get
            {
                return new CTableColumn("Documentfee", "", "Decimal", 36);
            }
        }
        
        public static CTableColumn Inspectionfee
        {
            get
            {
                return new CTableColumn("Inspectionfee", "", "Decimal", 37);
            }
        }
        
        public static CTableColumn CustomsFee
        {
            get
            {
                return new CTableColumn("CustomsFee", "", "Decimal", 38);
            }
        }
        
        public static CTableColumn ToolingFee
        {
            get
            {
                return new CTableColumn("ToolingFee", "", "Decimal", 39);
            }
        }
        
        public static CTableColumn BankFee
        {
            get
            {
                return new CTableColumn("BankFee", "", "Decimal", 40);
            }
        }
        
        public static CTableColumn OhterFee
        {
            get
            {
                return new CTableColumn("OhterFee", "", "Decimal", 41);
            }
        }
        
        public static CTableColumn FeeSumAmt
        {
            get
            {
                return new CTableColumn("FeeSumAmt", "", "Decimal", 42);
            }
        }
        
        public static CTableColumn Pretaxcost
        {
            get
            {
                return new CTableColumn("Pretaxcost", "", "Decimal", 43);
            }
        }
        
        public static CTableColumn Pretaxswapcost
        {
            get
            {
                return new CTableColumn("Pretaxswapcost", "", "Decimal", 44);
            }
        }
        
        public static CTableColumn Aftertaxcost
        {
            get
            {
                return new CTableColumn("Aftertaxcost", "", "Decimal", 45);
            }
        }
        
        public static CTableColumn Aftertaxswapcost
        {
            get
            {
                return new CTableColumn("Aftertaxswapcost", "", "Decimal", 46);
            }
        }
        
        public static CTableColumn ProfitAmt
        {
            get
            {
                return new CTableColumn("ProfitAmt", "", "Decimal", 47);
            }
        }
        
        public static CTableColumn ProfitRate
        {
            get
            {
                return new CTableColumn("ProfitRate", "", "Decimal", 48);
            }
        }
        
        public static CTableColumn ForeignMorL
        {
            get
            {
                return new CTableColumn("ForeignMorL", "", "Decimal", 49);
            }
        }
        
        public static CTableColumn YSBMoneyKind
        {
            get
            {
                // MoneyKindID passes the same Dict-prefixed name, DictCurrency, as this column.
                return new CTableColumn("YSBMoneyKind", "DictCurrency", "Int", 50);
            }
        }
        
        public static CTableColumn YSBRate
        {
            get
            {
                return new CTableColumn("YSBRate", "", "Int", 51);
            }
        }
        #endregion
        
        #region 构造 + 方法
        /// <summary>
        /// Fills the per-instance lookup structures for all 51 columns; each call gets its own
        /// hashtables and list.
        /// </summary>
        private CQueryPara_270286()
        {
            // The container that every Add overload writes its display and filter entries into.
            _propertycollection = CQueryParaCollection.Instance();
            // Keyed by column name; holds a CTableColumn built with the same arguments as the
            // matching static property.
            _list = new System.Collections.Hashtable();
            // Keyed by column name; holds the human-readable label, and two labels may be
            // identical, as with OpCode and OpName.
            _column_list= new System.Collections.Hashtable();
            // Keeps the column names in registration order, which the hashtables do not preserve.
            _arraylist= new System.Collections.ArrayList();
            // The same view name appears again as a literal in the SQL strings built by the Query
            // methods.
            _viewname = "V_Contract_ZJInfo";
            // Each line appends the name to the ordered list and then adds it to both hashtables;
            // Hashtable.Add throws on a duplicate key, so every column name must appear only once
            // here.
            _arraylist.Add("Contractid");_column_list.Add("Contractid", "合同ID");_list.Add("Contractid", new CTableColumn("Contractid", "", "Int", 1));
			_arraylist.Add("CustID");_column_list.Add("CustID", "客户ID");_list.Add("CustID", new CTableColumn("CustID", "", "Int", 2));
			_arraylist.Add("CustNo");_column_list.Add("CustNo", "客户编码");_list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 3));
			_arraylist.Add("ShortName");_column_list.Add("ShortName", "客户简称");_list.Add("ShortName", new CTableColumn("ShortName", "", "VarChar", 4));
			_arraylist.Add("CustName");_column_list.Add("CustName", "客户名称");_list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 5));
			_arraylist.Add("ContractNo");_column_list.Add("ContractNo", "合同编号");_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 6));
			_arraylist.Add("CustContractNo");_column_list.Add("CustContractNo", "客户合同号");_list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar", 7));
			_arraylist.Add("SignDate");_column_list.Add("SignDate", "签约日期");_list.Add("SignDate", new CTableColumn("SignDate", "", "DateTime", 8));
			_arraylist.Add("SignAddress");_column_list.Add("SignAddress", "签约地点");_list.Add("SignAddress", new CTableColumn("SignAddress", "", "VarChar", 9));
			_arraylist.Add("CompanyID");_column_list.Add("CompanyID", "签约单位");_list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 10));
			_arraylist.Add("PayInRate");_column_list.Add("PayInRate", "预收款比例");_list.Add("PayInRate", new CTableColumn("PayInRate", "", "Decimal", 11));
			_arraylist.Add("PayInTotalMoney");_column_list.Add("PayInTotalMoney", "预收款金额");_list.Add("PayInTotalMoney", new CTableColumn("PayInTotalMoney", "", "Decimal", 12));
			_arraylist.Add("PAYINMONEY");_column_list.Add("PAYINMONEY", "实收预收款");_list.Add("PAYINMONEY", new CTableColumn("PAYINMONEY", "", "Decimal", 13));
			_arraylist.Add("PayModel");_column_list.Add("PayModel", "付款方式");_list.Add("PayModel", new CTableColumn("PayModel", "DictPayMode", "VarChar", 14));
			_arraylist.Add("MoneyKindID");_column_list.Add("MoneyKindID", "币种");_list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "Int", 15));
			_arraylist.Add("ExchangeRate");_column_list.Add("ExchangeRate", "汇率");_list.Add("ExchangeRate", new CTableColumn("ExchangeRate", "", "Decimal", 16));
			_arraylist.Add("ContractMoney");_column_list.Add("ContractMoney", "合同总额");_list.Add("ContractMoney", new CTableColumn("ContractMoney", "", "Decimal", 17));
			_arraylist.Add("OpCode");_column_list.Add("OpCode", "操作员");_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 18));
			_arraylist.Add("OpName");_column_list.Add("OpName", "操作员");_list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 19));
			_arraylist.Add("CustOpCode");_column_list.Add("CustOpCode", "业务员");_list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 20));
			_arraylist.Add("CustOpName");_column_list.Add("CustOpName", "业务员");_list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 21));
			_arraylist.Add("SeafreightAmt");_column_list.Add("SeafreightAmt", "海运费");_list.Add("SeafreightAmt", new CTableColumn("SeafreightAmt", "", "Decimal", 22));
			_arraylist.Add("InsuranceAmt");_column_list.Add("InsuranceAmt", "保险费");_list.Add("InsuranceAmt", new CTableColumn("InsuranceAmt", "", "Decimal", 23));
			_arraylist.Add("ForeignbankFee");_column_list.Add("ForeignbankFee", "国外银行费用");_list.Add("ForeignbankFee", new CTableColumn("ForeignbankFee", "", "Decimal", 24));
			_arraylist.Add("ForeignOtherFee");_column_list.Add("ForeignOtherFee", "其他外币费用");_list.Add("ForeignOtherFee", new CTableColumn("ForeignOtherFee", "", "Decimal", 25));
			_arraylist.Add("SRAmt");_column_list.Add("SRAmt", "销售收入");_list.Add("SRAmt", new CTableColumn("SRAmt", "", "Decimal", 26));
			_arraylist.Add("SRSumAmt");_column_list.Add("SRSumAmt", "收入折本位币");_list.Add("SRSumAmt", new CTableColumn("SRSumAmt", "", "Decimal", 27));
			_arraylist.Add("PoAmt");_column_list.Add("PoAmt", "明细成本合计");_list.Add("PoAmt", new CTableColumn("PoAmt", "", "Decimal", 28));
			_arraylist.Add("TSamt");_column_list.Add("TSamt", "明细退税合计");_list.Add("TSamt", new CTableColumn("TSamt", "", "Decimal", 29));
			_arraylist.Add("SRSumAmtFG");_column_list.Add("SRSumAmtFG", "收入小计");_list.Add("SRSumAmtFG", new CTableColumn("SRSumAmtFG", "", "Decimal", 30));
			_arraylist.Add("CbSumAmt");_column_list.Add("CbSumAmt", "成本小计");_list.Add("CbSumAmt", new CTableColumn("CbSumAmt", "", "Decimal", 31));
			_arraylist.Add("LandfreightFee");_column_list.Add("LandfreightFee", "陆运费");_list.Add("LandfreightFee", new CTableColumn("LandfreightFee", "", "Decimal", 32));
			_arraylist.Add("FumigationFee");_column_list.Add("FumigationFee", "熏蒸费");_list.Add("FumigationFee", new CTableColumn("FumigationFee", "", "Decimal", 33));
			_arraylist.Add("Stationfee");_column_list.Add("Stationfee", "场站费");_list.Add("Stationfee", new CTableColumn("Stationfee", "", "Decimal", 34));
			_arraylist.Add("Quotalicensefee");_column_list.Add("Quotalicensefee", "配额许可证费");_list.Add("Quotalicensefee", new CTableColumn("Quotalicensefee", "", "Decimal", 35));
			_arraylist.Add("Documentfee");_column_list.Add("Documentfee", "单证费");_list.Add("Documentfee", new CTableColumn("Documentfee", "", "Decimal", 36));
			_arraylist.Add("Inspectionfee");_column_list.Add("Inspectionfee", "商检费");_list.Add("Inspectionfee", new CTableColumn("Inspectionfee", "", "Decimal", 37));
			_arraylist.Add("CustomsFee");_column_list.Add("CustomsFee", "报关费");_list.Add("CustomsFee", new CTableColumn("CustomsFee", "", "Decimal", 38));
			_arraylist.Add("ToolingFee");_column_list.Add("ToolingFee", "模具费");_list.Add("ToolingFee", new CTableColumn("ToolingFee", "", "Decimal", 39));
			_arraylist.Add("BankFee");_column_list.Add("BankFee", "银行手续费");_list.Add("BankFee", new CTableColumn("BankFee", "", "Decimal", 40));
			_arraylist.Add("OhterFee");_column_list.Add("OhterFee", "其他费用");_list.Add("OhterFee", new CTableColumn("OhterFee", "", "Decimal", 41));
			_arraylist.Add("FeeSumAmt");_column_list.Add("FeeSumAmt", "费用小计");_list.Add("FeeSumAmt", new CTableColumn("FeeSumAmt", "", "Decimal", 42));
			_arraylist.Add("Pretaxcost");_column_list.Add("Pretaxcost", "税前成本");_list.Add("Pretaxcost", new CTableColumn("Pretaxcost", "", "Decimal", 43));
			_arraylist.Add("Pretaxswapcost");_column_list.Add("Pretaxswapcost", "税前换汇成本");_list.Add("Pretaxswapcost", new CTableColumn("Pretaxswapcost", "", "Decimal", 44));
			_arraylist.Add("Aftertaxcost");_column_list.Add("Aftertaxcost", "税后车成本");_list.Add("Aftertaxcost", new CTableColumn("Aftertaxcost", "", "Decimal", 45));
			_arraylist.Add("Aftertaxswapcost");_column_list.Add("Aftertaxswapcost", "税后换汇成本");_list.Add("Aftertaxswapcost", new CTableColumn("Aftertaxswapcost", "", "Decimal", 46));
			_arraylist.Add("ProfitAmt");_column_list.Add("ProfitAmt", "利润");_list.Add("ProfitAmt", new CTableColumn("ProfitAmt", "", "Decimal", 47));
			_arraylist.Add("ProfitRate");_column_list.Add("ProfitRate", "利润率");_list.Add("ProfitRate", new CTableColumn("ProfitRate", "", "Decimal", 48));
			_arraylist.Add("ForeignMorL");_column_list.Add("ForeignMorL", "外币盈亏");_list.Add("ForeignMorL", new CTableColumn("ForeignMorL", "", "Decimal", 49));
			_arraylist.Add("YSBMoneyKind");_column_list.Add("YSBMoneyKind", "采购币种");_list.Add("YSBMoneyKind", new CTableColumn("YSBMoneyKind", "DictCurrency", "Int", 50));
			_arraylist.Add("YSBRate");_column_list.Add("YSBRate", "采购汇率");_list.Add("YSBRate", new CTableColumn("YSBRate", "", "Int", 51));
		}
        
        /// <summary>
        /// Returns a fresh object on every call rather than a shared one, so lookup tables are
        /// rebuilt for each caller.
        /// </summary>
        public static CQueryPara_270286 Instance()
        {
            return new CQueryPara_270286();
        }
        
        /// <summary>
        /// Records a filter condition: the column, the raw value text and the comparison operator
        /// are wrapped in a CQueryWherePara and stored.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        
        /// <summary>
        /// Same as the OperationMark overload, but the integer is cast straight to the enum with no
        /// range check, so a number with no named member is still stored.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        
        /// <summary>
        /// Records a column to show, with the second argument as the alias that Query places after
        /// "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        
        /// <summary>
        /// Records a column to show without passing an alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        
        /// <summary>
        /// Opens a connection from the current environment's connection string and delegates to the
        /// overload that takes a connection.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection when the inner Query returns, so the
            // returned DataTable must not rely on it staying open.
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
        }
        
        /// <summary>
        /// Builds one complete SELECT statement from the display keys, filter keys, OtherWhere and
        /// v_sort, and runs it on the given connection.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
             string showsql="";
            string wheresql="";
            string[] showkeys=ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            // With no display entries the query falls back to every column of the view.
            if (showkeys.Length > 0)
            {
                showsql = "select ";
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara pa=ParaDescription.GetShowPara(showkeys[i]);
                    // For example, entries for CustNo aliased Code and ContractNo aliased No give
                    // "select CustNo as Code,ContractNo as No," at this point.
                    showsql = showsql + pa.ColumName.Name + " as " + pa.ShowColumName + ",";
                }
                // Drops the trailing comma left by the loop, so the example becomes "select CustNo
                // as Code,ContractNo as No".
                showsql = showsql.Remove(showsql.Length-1, 1);
                // The nolock table hint makes SQL Server read the view without taking shared
                // locks.
                showsql = showsql + " from V_Contract_ZJInfo with (nolock) ";
            }
            else
            {
                showsql = "select * from V_Contract_ZJInfo with (nolock) ";
            }
            if (wherekeys.Length > 0)
            {
                wheresql = " where ";
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara pa = ParaDescription.GetWherePara(wherekeys[i]);
                    // The operator text comes from ConvertClass.ConvertOperationMark, and the
                    // column value is inserted unchanged, so a text or date value must already
                    // carry its own quotes.
                    wheresql = wheresql + pa.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(pa.Operation);
                    // Each condition ends with " and ", for example " where CustNo = 'A1' and ".
                    wheresql = wheresql + " " + pa.ColumValue + " and ";
                }
                // Removes the last four characters, "and ", leaving the example as " where CustNo
                // = 'A1' " with one trailing space.
                wheresql = wheresql.Remove(wheresql.Length-4, 4);
            }
            // Extra free-form SQL from OtherWhere is joined with "and" after existing conditions,
            // or starts its own where clause when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql = wheresql + " and "+OtherWhere;
                }
                else
                {
                    wheresql = wheresql + " where "+OtherWhere;
                }
            }
            // v_sort is appended after a single space as written, so it must carry its own "order
            // by" text; an empty string adds nothing beyond the space.
            DataTable dt=CSqlServerDataQueryAcess.Instance().Run(showsql +
                wheresql + " " + v_sort, v_connection);
            return dt;
        }
        
        /// <summary>
        /// Paged version that opens its own connection from the environment and delegates to the
        /// overload that takes a connection.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned on every path; the inner call sets the real total.
            o_allrecord_cnt=0;
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt, conn);
            }
        }
        
        /// <summary>
        /// Builds a column list, a filter and a sort, and hands them to the paged Run overload
        /// instead of composing a full SELECT statement.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
            o_allrecord_cnt=0;
            // With OrderDirection.none v_sort is left untouched; otherwise a direction is
            // appended, so "SignDate" becomes "SignDate desc" for desc and "SignDate asc" for any
            // other value.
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
            string showsql="";
            string wheresql="";
            string[] showkeys=ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            // Unlike the unpaged Query, this column list has no "select" keyword or from clause,
            // only "Name as Alias" pairs joined by commas.
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara pa=ParaDescription.GetShowPara(showkeys[i]);
                    showsql = showsql + pa.ColumName.Name + " as " + pa.ShowColumName + ",";
                }
                showsql = showsql.Remove(showsql.Length - 1, 1);
            }
            else
            {
                // A bare asterisk stands for all columns when nothing was chosen for display.
                showsql = "*";
            }
            // The filter is built without a leading "where"; the conditions are joined the same
            // way as in the unpaged Query.
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara pa = ParaDescription.GetWherePara(wherekeys[i]);
                    wheresql = wheresql + pa.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(pa.Operation);
                    wheresql = wheresql + " " + pa.ColumValue + " and ";
                }
                // Removes the final "and ", so "CustNo = 'A1' and " becomes "CustNo = 'A1' ".
                wheresql = wheresql.Remove(wheresql.Length-4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql = wheresql + " and "+OtherWhere;
                }
                else
                {
                    // With no other conditions OtherWhere becomes the whole filter, again with no
                    // "where" keyword.
                    wheresql = wheresql + OtherWhere;
                }
            }
            // The view name, filter, column list and sort are passed separately along with page
            // size and page index, and the total row count comes back through the ref argument
            // into o_allrecord_cnt.
            DataTable dt=CSqlServerDataQueryAcess.Instance().Run("V_Contract_ZJInfo", wheresql, showsql, v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);
            return dt;
            
        }
        #endregion
    }
}
