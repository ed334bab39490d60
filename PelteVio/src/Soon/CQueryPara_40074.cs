/*
 * Describes the 61 columns of the vo_Soon_Contract view and builds SQL Server select statements
 * over it. Each column appears twice: once as a static property that builds a new CTableColumn on
 * every read, and once as an entry that the private constructor puts into three collections keyed
 * by column name. Callers get an object through Instance and record show columns and where
 * conditions in _propertycollection through the Add overloads. They then call a Query overload,
 * which turns the show and where keys reported by ParaDescription, plus OtherWhere, into SQL text.
 * That text goes to CSqlServerDataQueryAcess with a connection, either as one full statement or,
 * for paging, as separate view, where, field and sort pieces.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Soon
{
    /// <summary>
    /// Query parameter class for the vo_Soon_Contract view. The view name appears in _viewname and
    /// again as literals in both unpaged select branches and in the paged Run call, so renaming the
    /// view means changing every one of them.
    /// </summary>
    public class CQueryPara_40074 : CQueryParaBase
    {
    #region 定义字段属性

    	/// <summary>
		/// ID
		/// </summary>
		public static CTableColumn ID
		{
		    // Each column property builds a new CTableColumn on every read from four values: the
		    // column name, a second text that is empty for most columns, a type name, and an
		    // ordinal. The ordinal runs from 1 to 61 in declaration order. The constructor repeats
		    // the same four values in the column's _list entry, so a change here must be made
		    // there too.
		    get
			{
		        return new CTableColumn("ID" , "", "Int", 1);
			}
		}

    	/// <summary>
		/// CustID
		/// </summary>
		public static CTableColumn CustID
		{
		    get
			{
		        return new CTableColumn("CustID" , "", "Int", 2);
			}
		}

    	/// <summary>
		/// CustName
		/// </summary>
		public static CTableColumn CustName
		{
		    get
			{
		        return new CTableColumn("CustName" , "", "VarChar", 3);
			}
		}

    	/// <summary>
		/// Country
		/// </summary>
		public static CTableColumn Country
		{
		    // Country is the first column whose second argument is not empty. Nine columns carry
		    // such a value: Country, Province, SoonType, SoonCorpID, CompanyID, PayType, FeeMode,
		    // MoneyKindID and ApproveStatus.
		    get
			{
		        return new CTableColumn("Country" , "DictCountry", "VarChar", 4);
			}
		}

    	/// <summary>
		/// Province
		/// </summary>
		public static CTableColumn Province
		{
		    get
			{
		        return new CTableColumn("Province" , "DictProvince", "VarChar", 5);
			}
		}

    	/// <summary>
		/// City
		/// </summary>
		public static CTableColumn City
		{
		    get
			{
		        return new CTableColumn("City" , "", "VarChar", 6);
			}
		}

    	/// <summary>
		/// Address
		/// </summary>
		public static CTableColumn Address
		{
		    get
			{
		        return new CTableColumn("Address" , "", "VarChar", 7);
			}
		}

    	/// <summary>
		/// ZipCode
		/// </summary>
		public static CTableColumn ZipCode
		{
		    get
			{
		        return new CTableColumn("ZipCode" , "", "VarChar", 8);
			}
		}

    	/// <summary>
		/// SoonCompany
		/// </summary>
		public static CTableColumn SoonCompany
		{
		    get
			{
		        return new CTableColumn("SoonCompany" , "", "VarChar", 9);
			}
		}

    	/// <summary>
		/// Linker
		/// </summary>
		public static CTableColumn Linker
		{
		    get
			{
		        return new CTableColumn("Linker" , "", "VarChar", 10);
			}
		}

    	/// <summary>
		/// TelNo
		/// </summary>
		public static CTableColumn TelNo
		{
		    get
			{
		        return new CTableColumn("TelNo" , "", "VarChar", 11);
			}
		}

    	/// <summary>
		/// SoonType
		/// </summary>
		public static CTableColumn SoonType
		{
		    get
			{
		        return new CTableColumn("SoonType" , "DictSoonType", "Int", 12);
			}
		}

    	/// <summary>
		/// SoonDate
		/// </summary>
		public static CTableColumn SoonDate
		{
		    get
			{
		        return new CTableColumn("SoonDate" , "", "DateTime", 13);
			}
		}

    	/// <summary>
		/// SoonCorpID
		/// </summary>
		public static CTableColumn SoonCorpID
		{
		    get
			{
		        return new CTableColumn("SoonCorpID" , "DictSoonCorp", "Int", 14);
			}
		}

    	/// <summary>
		/// SoonBillNo
		/// </summary>
		public static CTableColumn SoonBillNo
		{
		    get
			{
		        return new CTableColumn("SoonBillNo" , "", "VarChar", 15);
			}
		}

    	/// <summary>
		/// CompanyID
		/// </summary>
		public static CTableColumn CompanyID
		{
		    get
			{
		        return new CTableColumn("CompanyID" , "DictCompany", "Int", 16);
			}
		}

    	/// <summary>
		/// TotalNum
		/// </summary>
		public static CTableColumn TotalNum
		{
		    get
			{
		        return new CTableColumn("TotalNum" , "", "Int", 17);
			}
		}

    	/// <summary>
		/// WeightUnit
		/// </summary>
		public static CTableColumn WeightUnit
		{
		    get
			{
		        return new CTableColumn("WeightUnit" , "", "VarChar", 18);
			}
		}

    	/// <summary>
		/// WeightTotal
		/// </summary>
		public static CTableColumn WeightTotal
		{
		    // The columns use the type names Int, VarChar, DateTime, Decimal and Char; WeightTotal
		    // is the first Decimal column.
		    get
			{
		        return new CTableColumn("WeightTotal" , "", "Decimal", 19);
			}
		}

    	/// <summary>
		/// BulkUnit
		/// </summary>
		public static CTableColumn BulkUnit
		{
		    get
			{
		        return new CTableColumn("BulkUnit" , "", "VarChar", 20);
			}
		}

    	/// <summary>
		/// BulkTotal
		/// </summary>
		public static CTableColumn BulkTotal
		{
		    get
			{
		        return new CTableColumn("BulkTotal" , "", "Decimal", 21);
			}
		}

    	/// <summary>
		/// PayType
		/// </summary>
		public static CTableColumn PayType
		{
		    get
			{
		        return new CTableColumn("PayType" , "DictSoonPayMode", "Int", 22);
			}
		}

    	/// <summary>
		/// FeeMode
		/// </summary>
		public static CTableColumn FeeMode
		{
		    get
			{
		        return new CTableColumn("FeeMode" , "DictSoonFeemode", "Int", 23);
			}
		}

    	/// <summary>
		/// SampleFee
		/// </summary>
		public static CTableColumn SampleFee
		{
		    get
			{
		        return new CTableColumn("SampleFee" , "", "Decimal", 24);
			}
		}

    	/// <summary>
		/// FCSampleFee
		/// </summary>
		public static CTableColumn FCSampleFee
		{
		    get
			{
		        return new CTableColumn("FCSampleFee" , "", "Decimal", 25);
			}
		}

    	/// <summary>
		/// MoneyKindID
		/// </summary>
		public static CTableColumn MoneyKindID
		{
		    get
			{
		        return new CTableColumn("MoneyKindID" , "DictCurrency", "Int", 26);
			}
		}

    	/// <summary>
		/// ExchangeRate
		/// </summary>
		public static CTableColumn ExchangeRate
		{
		    get
			{
		        return new CTableColumn("ExchangeRate" , "", "Decimal", 27);
			}
		}

    	/// <summary>
		/// MailingFee
		/// </summary>
		public static CTableColumn MailingFee
		{
		    get
			{
		        return new CTableColumn("MailingFee" , "", "Decimal", 28);
			}
		}

    	/// <summary>
		/// OtherFee
		/// </summary>
		public static CTableColumn OtherFee
		{
		    get
			{
		        return new CTableColumn("OtherFee" , "", "Decimal", 29);
			}
		}

    	/// <summary>
		/// DefaultScheme
		/// </summary>
		public static CTableColumn DefaultScheme
		{
		    get
			{
		        return new CTableColumn("DefaultScheme" , "", "VarChar", 30);
			}
		}

    	/// <summary>
		/// BoxID
		/// </summary>
		public static CTableColumn BoxID
		{
		    get
			{
		        return new CTableColumn("BoxID" , "", "Int", 31);
			}
		}

    	/// <summary>
		/// FCOtherFee
		/// </summary>
		public static CTableColumn FCOtherFee
		{
		    get
			{
		        return new CTableColumn("FCOtherFee" , "", "Decimal", 32);
			}
		}

    	/// <summary>
		/// OutStatus
		/// </summary>
		public static CTableColumn OutStatus
		{
		    get
			{
		        return new CTableColumn("OutStatus" , "", "Char", 33);
			}
		}

    	/// <summary>
		/// OutTime
		/// </summary>
		public static CTableColumn OutTime
		{
		    get
			{
		        return new CTableColumn("OutTime" , "", "DateTime", 34);
			}
		}

    	/// <summary>
		/// PayStatus
		/// </summary>
		public static CTableColumn PayStatus
		{
		    get
			{
		        return new CTableColumn("PayStatus" , "", "Char", 35);
			}
		}

    	/// <summary>
		/// PayTime
		/// </summary>
		public static CTableColumn PayTime
		{
		    get
			{
		        return new CTableColumn("PayTime" , "", "DateTime", 36);
			}
		}

    	/// <summary>
		/// PrintStatus
		/// </summary>
		public static CTableColumn PrintStatus
		{
		    get
			{
		        return new CTableColumn("PrintStatus" , "", "Char", 37);
			}
		}

    	/// <summary>
		/// ImportType
		/// </summary>
		public static CTableColumn ImportType
		{
		    get
			{
		        return new CTableColumn("ImportType" , "", "Int", 38);
			}
		}

    	/// <summary>
		/// ImportID
		/// </summary>
		public static CTableColumn ImportID
		{
		    get
			{
		        return new CTableColumn("ImportID" , "", "Int", 39);
			}
		}

    	/// <summary>
		/// PrintTime
		/// </summary>
		public static CTableColumn PrintTime
		{
		    get
			{
		        return new CTableColumn("PrintTime" , "", "DateTime", 40);
			}
		}

    	/// <summary>
		/// PursueStatus
		/// </summary>
		public static CTableColumn PursueStatus
		{
		    get
			{
		        return new CTableColumn("PursueStatus" , "", "Char", 41);
			}
		}

    	/// <summary>
		/// ApproveStatus
		/// </summary>
		public static CTableColumn ApproveStatus
		{
		    get
			{
		        return new CTableColumn("ApproveStatus" , "DictApproveStatus", "Char", 42);
			}
		}

    	/// <summary>
		/// PursueTime
		/// </summary>
		public static CTableColumn PursueTime
		{
		    get
			{
		        return new CTableColumn("PursueTime" , "", "DateTime", 43);
			}
		}

    	/// <summary>
		/// ApproveLevel
		/// </summary>
		public static CTableColumn ApproveLevel
		{
		    get
			{
		        return new CTableColumn("ApproveLevel" , "", "Int", 44);
			}
		}

    	/// <summary>
		/// ApproveOpCode
		/// </summary>
		public static CTableColumn ApproveOpCode
		{
		    get
			{
		        return new CTableColumn("ApproveOpCode" , "", "VarChar", 45);
			}
		}

    	/// <summary>
		/// ReportID
		/// </summary>
		public static CTableColumn ReportID
		{
		    get
			{
		        return new CTableColumn("ReportID" , "", "VarChar", 46);
			}
		}

    	/// <summary>
		/// ApproveFlowID
		/// </summary>
		public static CTableColumn ApproveFlowID
		{
		    get
			{
		        return new CTableColumn("ApproveFlowID" , "", "Int", 47);
			}
		}

    	/// <summary>
		/// SoonOpcode
		/// </summary>
		public static CTableColumn SoonOpcode
		{
		    get
			{
		        return new CTableColumn("SoonOpcode" , "", "VarChar", 48);
			}
		}

    	/// <summary>
		/// SoonOpName
		/// </summary>
		public static CTableColumn SoonOpName
		{
		    get
			{
		        return new CTableColumn("SoonOpName" , "", "VarChar", 49);
			}
		}

    	/// <summary>
		/// CustOpCode
		/// </summary>
		public static CTableColumn CustOpCode
		{
		    get
			{
		        return new CTableColumn("CustOpCode" , "", "VarChar", 50);
			}
		}

    	/// <summary>
		/// CustOpName
		/// </summary>
		public static CTableColumn CustOpName
		{
		    get
			{
		        return new CTableColumn("CustOpName" , "", "VarChar", 51);
			}
		}

    	/// <summary>
		/// OpCode
		/// </summary>
		public static CTableColumn OpCode
		{
		    get
			{
		        return new CTableColumn("OpCode" , "", "VarChar", 52);
			}
		}

    	/// <summary>
		/// OpName
		/// </summary>
		public static CTableColumn OpName
		{
		    get
			{
		        return new CTableColumn("OpName" , "", "VarChar", 53);
			}
		}

    	/// <summary>
		/// CurrOpCode
		/// </summary>
		public static CTableColumn CurrOpCode
		{
		    get
			{
		        return new CTableColumn("CurrOpCode" , "", "VarChar", 54);
			}
		}

    	/// <summary>
		/// NowCustOpCode
		/// </summary>
		public static CTableColumn NowCustOpCode
		{
		    get
			{
		        return new CTableColumn("NowCustOpCode" , "", "VarChar", 55);
			}
		}

    	/// <summary>
		/// Memo
		/// </summary>
		public static CTableColumn Memo
		{
		    get
			{
		        return new CTableColumn("Memo" , "", "VarChar", 56);
			}
		}

    	/// <summary>
		/// CreateTime
		/// </summary>
		public static CTableColumn CreateTime
		{
		    get
			{
		        return new CTableColumn("CreateTime" , "", "DateTime", 57);
			}
		}

    	/// <summary>
		/// Status
		/// </summary>
		public static CTableColumn Status
		{
		    get
			{
		        return new CTableColumn("Status" , "", "Char", 58);
			}
		}

    	/// <summary>
		/// LineColor
		/// </summary>
		public static CTableColumn LineColor
		{
		    get
			{
		        return new CTableColumn("LineColor" , "", "Int", 59);
			}
		}

    	/// <summary>
		/// FileStatus
		/// </summary>
		public static CTableColumn FileStatus
		{
		    get
			{
		        return new CTableColumn("FileStatus" , "", "Char", 60);
			}
		}

    	/// <summary>
		/// ContractNo
		/// </summary>
		public static CTableColumn ContractNo
		{
		    get
			{
		        // ContractNo has the highest ordinal, 61. A new column would take 62, both here
		        // and in the constructor.
		        return new CTableColumn("ContractNo" , "", "VarChar", 61);
			}
		}

    #endregion

    	/// <summary>
    	/// The constructor is private, so objects come only from Instance. It creates new
    	/// collections on each call and fills them in one fixed order. Hashtable.Add throws
    	/// ArgumentException when a key is already present, so each column name may be added only
    	/// once.
    	/// </summary>
    	private CQueryPara_40074()
		{
            // _propertycollection is where the Add overloads place show and where parameters. It
            // is obtained from CQueryParaCollection.Instance rather than built here.
            _propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
		    // _viewname holds the same view name that the Query overloads write out as literals.
		    _viewname="vo_Soon_Contract";

              
          // Each column goes through three steps in the same order. Its name is appended to
          // _arraylist, which keeps declaration order. _column_list maps the name to a display
          // label. _list maps the name to a CTableColumn built with the same arguments as the
          // matching static property.
          _arraylist.Add("ID");
          _column_list.Add("ID" , "ID");
          _list.Add("ID" , new CTableColumn("ID" , "", "Int", 1));

          _arraylist.Add("CustID");
          _column_list.Add("CustID" , "客户ID");
          _list.Add("CustID" , new CTableColumn("CustID" , "", "Int", 2));

          _arraylist.Add("CustName");
          _column_list.Add("CustName" , "客户名称");
          _list.Add("CustName" , new CTableColumn("CustName" , "", "VarChar", 3));

          _arraylist.Add("Country");
          _column_list.Add("Country" , "国家");
          _list.Add("Country" , new CTableColumn("Country" , "DictCountry", "VarChar", 4));

          _arraylist.Add("Province");
          _column_list.Add("Province" , "省份");
          _list.Add("Province" , new CTableColumn("Province" , "DictProvince", "VarChar", 5));

          _arraylist.Add("City");
          _column_list.Add("City" , "城市");
          _list.Add("City" , new CTableColumn("City" , "", "VarChar", 6));

          _arraylist.Add("Address");
          _column_list.Add("Address" , "快件地址");
          _list.Add("Address" , new CTableColumn("Address" , "", "VarChar", 7));

          _arraylist.Add("ZipCode");
          _column_list.Add("ZipCode" , "邮编");
          _list.Add("ZipCode" , new CTableColumn("ZipCode" , "", "VarChar", 8));

          _arraylist.Add("SoonCompany");
          _column_list.Add("SoonCompany" , "收/寄单位");
          _list.Add("SoonCompany" , new CTableColumn("SoonCompany" , "", "VarChar", 9));

          _arraylist.Add("Linker");
          _column_list.Add("Linker" , "联系人");
          _list.Add("Linker" , new CTableColumn("Linker" , "", "VarChar", 10));

          _arraylist.Add("TelNo");
          _column_list.Add("TelNo" , "联系电话");
          _list.Add("TelNo" , new CTableColumn("TelNo" , "", "VarChar", 11));

          _arraylist.Add("SoonType");
          _column_list.Add("SoonType" , "收寄方式");
          _list.Add("SoonType" , new CTableColumn("SoonType" , "DictSoonType", "Int", 12));

          _arraylist.Add("SoonDate");
          _column_list.Add("SoonDate" , "快件日期");
          _list.Add("SoonDate" , new CTableColumn("SoonDate" , "", "DateTime", 13));

          _arraylist.Add("SoonCorpID");
          _column_list.Add("SoonCorpID" , "快递公司");
          _list.Add("SoonCorpID" , new CTableColumn("SoonCorpID" , "DictSoonCorp", "Int", 14));

          _arraylist.Add("SoonBillNo");
          _column_list.Add("SoonBillNo" , "快件单号");
          _list.Add("SoonBillNo" , new CTableColumn("SoonBillNo" , "", "VarChar", 15));

          _arraylist.Add("CompanyID");
          _column_list.Add("CompanyID" , "签约单位");
          _list.Add("CompanyID" , new CTableColumn("CompanyID" , "DictCompany", "Int", 16));

          _arraylist.Add("TotalNum");
          _column_list.Add("TotalNum" , "件数");
          _list.Add("TotalNum" , new CTableColumn("TotalNum" , "", "Int", 17));

          _arraylist.Add("WeightUnit");
          _column_list.Add("WeightUnit" , "重量单位");
          _list.Add("WeightUnit" , new CTableColumn("WeightUnit" , "", "VarChar", 18));

          _arraylist.Add("WeightTotal");
          _column_list.Add("WeightTotal" , "重量");
          _list.Add("WeightTotal" , new CTableColumn("WeightTotal" , "", "Decimal", 19));

          _arraylist.Add("BulkUnit");
          _column_list.Add("BulkUnit" , "体积单位");
          _list.Add("BulkUnit" , new CTableColumn("BulkUnit" , "", "VarChar", 20));

          _arraylist.Add("BulkTotal");
          _column_list.Add("BulkTotal" , "体积");
          _list.Add("BulkTotal" , new CTableColumn("BulkTotal" , "", "Decimal", 21));

          _arraylist.Add("PayType");
          _column_list.Add("PayType" , "付款方式");
          _list.Add("PayType" , new CTableColumn("PayType" , "DictSoonPayMode", "Int", 22));

          _arraylist.Add("FeeMode");
          _column_list.Add("FeeMode" , "计费方式");
          _list.Add("FeeMode" , new CTableColumn("FeeMode" , "DictSoonFeemode", "Int", 23));

          _arraylist.Add("SampleFee");
          _column_list.Add("SampleFee" , "样品费用");
          _list.Add("SampleFee" , new CTableColumn("SampleFee" , "", "Decimal", 24));

          _arraylist.Add("FCSampleFee");
          // FCSampleFee gets the same label as SampleFee. Labels also repeat for OtherFee and
          // FCOtherFee, SoonOpcode and SoonOpName, CustOpCode and CustOpName, and OpCode and
          // OpName, so in _column_list only the key, not the label, identifies a column.
          _column_list.Add("FCSampleFee" , "样品费用");
          _list.Add("FCSampleFee" , new CTableColumn("FCSampleFee" , "", "Decimal", 25));

          _arraylist.Add("MoneyKindID");
          _column_list.Add("MoneyKindID" , "币种");
          _list.Add("MoneyKindID" , new CTableColumn("MoneyKindID" , "DictCurrency", "Int", 26));

          _arraylist.Add("ExchangeRate");
          _column_list.Add("ExchangeRate" , "汇率");
          _list.Add("ExchangeRate" , new CTableColumn("ExchangeRate" , "", "Decimal", 27));

          _arraylist.Add("MailingFee");
          _column_list.Add("MailingFee" , "邮寄费用");
          _list.Add("MailingFee" , new CTableColumn("MailingFee" , "", "Decimal", 28));

          _arraylist.Add("OtherFee");
          _column_list.Add("OtherFee" , "其它费用");
          _list.Add("OtherFee" , new CTableColumn("OtherFee" , "", "Decimal", 29));

          _arraylist.Add("DefaultScheme");
          _column_list.Add("DefaultScheme" , "方案");
          _list.Add("DefaultScheme" , new CTableColumn("DefaultScheme" , "", "VarChar", 30));

          _arraylist.Add("BoxID");
          _column_list.Add("BoxID" , "归并箱子");
          _list.Add("BoxID" , new CTableColumn("BoxID" , "", "Int", 31));

          _arraylist.Add("FCOtherFee");
          _column_list.Add("FCOtherFee" , "其它费用");
          _list.Add("FCOtherFee" , new CTableColumn("FCOtherFee" , "", "Decimal", 32));

          _arraylist.Add("OutStatus");
          _column_list.Add("OutStatus" , "寄出状态");
          _list.Add("OutStatus" , new CTableColumn("OutStatus" , "", "Char", 33));

          _arraylist.Add("OutTime");
          _column_list.Add("OutTime" , "寄出时间");
          _list.Add("OutTime" , new CTableColumn("OutTime" , "", "DateTime", 34));

          _arraylist.Add("PayStatus");
          _column_list.Add("PayStatus" , "付款状态");
          _list.Add("PayStatus" , new CTableColumn("PayStatus" , "", "Char", 35));

          _arraylist.Add("PayTime");
          _column_list.Add("PayTime" , "付款时间");
          _list.Add("PayTime" , new CTableColumn("PayTime" , "", "DateTime", 36));

          _arraylist.Add("PrintStatus");
          _column_list.Add("PrintStatus" , "打印状态");
          _list.Add("PrintStatus" , new CTableColumn("PrintStatus" , "", "Char", 37));

          _arraylist.Add("ImportType");
          _column_list.Add("ImportType" , "导入类型");
          _list.Add("ImportType" , new CTableColumn("ImportType" , "", "Int", 38));

          _arraylist.Add("ImportID");
          _column_list.Add("ImportID" , "导入ID");
          _list.Add("ImportID" , new CTableColumn("ImportID" , "", "Int", 39));

          _arraylist.Add("PrintTime");
          _column_list.Add("PrintTime" , "打印时间");
          _list.Add("PrintTime" , new CTableColumn("PrintTime" , "", "DateTime", 40));

          _arraylist.Add("PursueStatus");
          _column_list.Add("PursueStatus" , "跟踪状态");
          _list.Add("PursueStatus" , new CTableColumn("PursueStatus" , "", "Char", 41));

          _arraylist.Add("ApproveStatus");
          _column_list.Add("ApproveStatus" , "审批状态");
          _list.Add("ApproveStatus" , new CTableColumn("ApproveStatus" , "DictApproveStatus", "Char", 42));

          _arraylist.Add("PursueTime");
          _column_list.Add("PursueTime" , "跟踪时间");
          _list.Add("PursueTime" , new CTableColumn("PursueTime" , "", "DateTime", 43));

          _arraylist.Add("ApproveLevel");
          _column_list.Add("ApproveLevel" , "审批级别");
          _list.Add("ApproveLevel" , new CTableColumn("ApproveLevel" , "", "Int", 44));

          _arraylist.Add("ApproveOpCode");
          _column_list.Add("ApproveOpCode" , "审批人员");
          _list.Add("ApproveOpCode" , new CTableColumn("ApproveOpCode" , "", "VarChar", 45));

          _arraylist.Add("ReportID");
          _column_list.Add("ReportID" , "打印模板");
          _list.Add("ReportID" , new CTableColumn("ReportID" , "", "VarChar", 46));

          _arraylist.Add("ApproveFlowID");
          _column_list.Add("ApproveFlowID" , "审批流程");
          _list.Add("ApproveFlowID" , new CTableColumn("ApproveFlowID" , "", "Int", 47));

          _arraylist.Add("SoonOpcode");
          _column_list.Add("SoonOpcode" , "实际收寄人");
          _list.Add("SoonOpcode" , new CTableColumn("SoonOpcode" , "", "VarChar", 48));

          _arraylist.Add("SoonOpName");
          _column_list.Add("SoonOpName" , "实际收寄人");
          _list.Add("SoonOpName" , new CTableColumn("SoonOpName" , "", "VarChar", 49));

          _arraylist.Add("CustOpCode");
          _column_list.Add("CustOpCode" , "业务员");
          _list.Add("CustOpCode" , new CTableColumn("CustOpCode" , "", "VarChar", 50));

          _arraylist.Add("CustOpName");
          _column_list.Add("CustOpName" , "业务员");
          _list.Add("CustOpName" , new CTableColumn("CustOpName" , "", "VarChar", 51));

          _arraylist.Add("OpCode");
          _column_list.Add("OpCode" , "操作员");
          _list.Add("OpCode" , new CTableColumn("OpCode" , "", "VarChar", 52));

          _arraylist.Add("OpName");
          _column_list.Add("OpName" , "操作员");
          _list.Add("OpName" , new CTableColumn("OpName" , "", "VarChar", 53));

          _arraylist.Add("CurrOpCode");
          _column_list.Add("CurrOpCode" , "客户操作员");
          _list.Add("CurrOpCode" , new CTableColumn("CurrOpCode" , "", "VarChar", 54));

          _arraylist.Add("NowCustOpCode");
          _column_list.Add("NowCustOpCode" , "当前业务员");
          _list.Add("NowCustOpCode" , new CTableColumn("NowCustOpCode" , "", "VarChar", 55));

          _arraylist.Add("Memo");
          _column_list.Add("Memo" , "备注");
          _list.Add("Memo" , new CTableColumn("Memo" , "", "VarChar", 56));

          _arraylist.Add("CreateTime");
          _column_list.Add("CreateTime" , "创建时间");
          _list.Add("CreateTime" , new CTableColumn("CreateTime" , "", "DateTime", 57));

          _arraylist.Add("Status");
          _column_list.Add("Status" , "状态");
          _list.Add("Status" , new CTableColumn("Status" , "", "Char", 58));

          _arraylist.Add("LineColor");
          _column_list.Add("LineColor" , "记录颜色");
          _list.Add("LineColor" , new CTableColumn("LineColor" , "", "Int", 59));

          _arraylist.Add("FileStatus");
          _column_list.Add("FileStatus" , "附件状态");
          _list.Add("FileStatus" , new CTableColumn("FileStatus" , "", "Char", 60));

          _arraylist.Add("ContractNo");
          _column_list.Add("ContractNo" , "外销合同号");
          _list.Add("ContractNo" , new CTableColumn("ContractNo" , "", "VarChar", 61));

		}
		
		
    #region 获取类自身实例方法
		
		/// <summary>
		/// Returns a new object on each call; no instance is cached here.
		/// </summary>
		public static CQueryPara_40074 Instance()
		{
			return new CQueryPara_40074();
		}
		
    #endregion

    #region 自定义实现方法

		/// <summary>
		/// Records a where condition: CQueryWherePara.Instance wraps the column, the value text and
		/// the comparison mark, and the result is added to _propertycollection.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// Works like the OperationMark overload but takes the mark as an int. The enum cast does
		/// no range check, so a number with no named OperationMark member is stored as it is.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// Records a show column together with a result name. The Query overloads read show
		/// parameters back as ColumName and ShowColumName and write them as "column as name".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
		     this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname)); 
		} 

		/// <summary>
		/// Records a show column without an explicit result name; CQueryShowPara.Instance decides
		/// what ShowColumName then holds.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
		    this._propertycollection.Add(CQueryShowPara.Instance(v_columnname)); 
		} 

        /// <summary>
        /// Creates a SqlConnection from the current connection string and passes it to the overload
        /// below. The using block disposes the connection once that call has returned the
        /// DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                    return Query(v_sort, m_connection)	;
            }
        } 

        /// <summary>
        /// Builds one complete statement from the select part, the where part and v_sort, joined in
        /// that order. v_sort is added after a single space with nothing else, so it must hold a
        /// complete clause such as "order by SoonDate desc", or be empty.
        /// </summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            System.Text.StringBuilder m_sql=new StringBuilder();
            System.Text.StringBuilder m_where=new StringBuilder();
            string[] m_showkeys=ParaDescription.ShowKeys;
            string[] m_wherekeys=ParaDescription.WhereKeys;
            int i;
            CQueryShowPara m_queryshowpara;
            // With show keys, each key becomes "Name as ShowColumName,". For ID shown as No and
            // CustName shown as Cust, the text is "select ID as No,CustName as Cust,", and the
            // Remove drops the final comma before the from clause is added. With no show keys,
            // every column of the view is selected.
            if(m_showkeys.Length>0)
            {
                m_sql.Append("select ");
                for(i=0;i<m_showkeys.Length;i++)
                {
                    m_queryshowpara =ParaDescription.GetShowPara(m_showkeys[i]);
                    m_sql.Append(m_queryshowpara.ColumName.Name + " as "+ m_queryshowpara.ShowColumName +",");
                }
                m_sql.Remove(m_sql.Length-1,1);
                m_sql.Append(" from vo_Soon_Contract with (nolock) ");
            }
            else
            {
                m_sql.Append("select * from vo_Soon_Contract with (nolock) ");
            }
            int j;
            CQueryWherePara m_querywherepara;
            if(m_wherekeys.Length>0)
            {
                // Each condition is written as "Name op Value and ". Query adds no quoting of its
                // own around ColumValue, so any quotes that a text or date column needs must
                // already be part of the stored value.
                m_where.Append(" where ");
                for (j=0;j<m_wherekeys.Length;j++)
                {
                    m_querywherepara=ParaDescription.GetWherePara(m_wherekeys[j]);
                    m_where.Append(m_querywherepara.ColumName.Name +" "+ConvertClass.ConvertOperationMark(m_querywherepara.Operation)+" "+m_querywherepara.ColumValue +" and ");
                }
                // The Remove takes off the last four characters, "and ", and leaves the space
                // before them. With one condition whose mark converts to "=", the clause becomes "
                // where ID = 5 ".
                m_where.Remove(m_where.Length-4,4);
            }
            // OtherWhere is raw SQL added after the built conditions. It is joined with " and "
            // when conditions exist; otherwise it opens the clause with " where ". A value made
            // only of spaces is skipped because of the Trim.
            if (this.OtherWhere.Trim() != "")
            {
                if (m_where.Length > 0)
                {
                    m_where.Append(" and " + this.OtherWhere);
                 }
                else
                {
                    m_where.Append(" where " + this.OtherWhere);
                }
            }
            // The select part, the where part and the sort text are concatenated and run on the
            // given connection, and the DataTable that comes back is returned unchanged.
            DataTable m_data= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(m_sql.ToString()+m_where.ToString()+" "+v_sort, v_connection);
            return m_data;
        }
		
		/// <summary>
		/// This paged variant supplies its own connection, which the using block disposes after the
		/// inner call. An out parameter must be assigned before the method returns, so
		/// o_allrecord_cnt is set to zero first; the inner call then sets it through its own out
		/// parameter.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
		    using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
	            return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,m_connection)	;
	        }
        }
		
		
        /// <summary>
        /// Unlike the unpaged overload, this one builds no statement. It prepares the field list,
        /// the where text and the sort as separate strings and passes them to Run, with
        /// o_allrecord_cnt passed by ref so that Run can fill it.
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
		    o_allrecord_cnt=0;
			// The direction is appended to v_sort here, so v_sort should be a bare column list
			// such as "SoonDate", which becomes "SoonDate desc". With OrderDirection.none, v_sort
			// is used as it comes.
			if(v_orderdirection != OrderDirection.none)
		    {
			    if (v_orderdirection  == OrderDirection.desc)
			    {
                    v_sort += " desc";
			    }
			    else
			    {
                    v_sort += " asc";
			    }
		    }

            System.Text.StringBuilder m_sql=new StringBuilder();
            System.Text.StringBuilder m_where=new StringBuilder();
            string[] m_showkeys=ParaDescription.ShowKeys;
            string[] m_wherekeys=ParaDescription.WhereKeys;
            int i;
            CQueryShowPara m_queryshowpara;
            // The field list carries no select keyword. It is the comma-joined "Name as
            // ShowColumName" entries with the last comma removed, or "*" when there are no show
            // keys.
            if(m_showkeys.Length>0)
            {
                for(i=0;i<m_showkeys.Length;i++)
                {
                    m_queryshowpara =ParaDescription.GetShowPara(m_showkeys[i]);
                    m_sql.Append(m_queryshowpara.ColumName.Name + " as "+ m_queryshowpara.ShowColumName +",");
                }
               m_sql.Remove(m_sql.Length-1,1);
            }
            else
            {
                m_sql.Append("*");
            }
            int k;
            CQueryWherePara m_querywherepara;
            if(m_wherekeys.Length>0)
            {
                // Conditions are joined as in the unpaged overload but without a leading where
                // keyword, so a single condition gives "ID = 5 " after the Remove.
                for (k=0;k<m_wherekeys.Length;k++)
                {
                    m_querywherepara=ParaDescription.GetWherePara(m_wherekeys[k]);
                    m_where.Append(m_querywherepara.ColumName.Name +" "+ConvertClass.ConvertOperationMark(m_querywherepara.Operation) +" "+m_querywherepara.ColumValue +" and ");
                }
                m_where.Remove(m_where.Length-4,4);
            }
            // When no conditions were built, OtherWhere becomes the whole where text, again
            // without a where keyword.
            if (this.OtherWhere.Trim() != "")
            {
                if (m_where.Length > 0)
                {
                    m_where.Append(" and " + OtherWhere);
                 }
                else
                {
                    m_where.Append(OtherWhere);
                }
            }
            // Run receives the view name, where text, field list, sort, page size, page index and
            // connection, in that order, and writes the record count back into o_allrecord_cnt
            // through ref.
            DataTable m_data= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Soon_Contract",m_where.ToString(),m_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return m_data;
        }

    #endregion

    }
}
