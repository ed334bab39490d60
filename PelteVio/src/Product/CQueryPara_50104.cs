/*
 * Describes the columns of the SQL Server view vs_Soon and turns query conditions and chosen
 * output columns into SQL that is run against that view. Static properties hand out column
 * descriptors, and the private constructor fills three lookups with the same 62 columns in the
 * same order. Callers get an object from Instance(), then call the Add overloads to register
 * where-conditions and return columns, and only then call Query. The Query overloads read the keys
 * back through ParaDescription, add the OtherWhere text, and pass the result to
 * CSqlServerDataQueryAcess. One pair of overloads builds a full statement; the other sends
 * separate pieces for a paged query.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
    /// <summary>
    /// Column catalogue and query builder for vs_Soon. The non-paged Query builds a complete select
    /// statement. The paged Query sends the view name, column list, condition text and sort
    /// separately so the data layer can wrap them in paging.
    /// </summary>
    public class CQueryPara_50104 : EvlaRa.DataLib.CQueryParaBase
    {            

#region tag 1 
        /// <summary>
        /// Each getter builds a new CTableColumn on every read, so two reads never return the same
        /// object. The arguments are the column name, a dictionary name (empty when none), the SQL
        /// type name and a 1-based ordinal. The ordinal matches this column's place in the
        /// constructor's registration.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID { get { return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1);} }
        public static EvlaRa.DataLib.CTableColumn CustID { get { return new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 2);} }
        public static EvlaRa.DataLib.CTableColumn CustName { get { return new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 3);} }
        /// <summary>
        /// A non-empty second argument such as "DictCountry" ties the column to a named dictionary.
        /// Columns with "" have no dictionary.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Country { get { return new EvlaRa.DataLib.CTableColumn("Country", "DictCountry", "VarChar", 4);} }
        public static EvlaRa.DataLib.CTableColumn Province { get { return new EvlaRa.DataLib.CTableColumn("Province", "DictProvince", "VarChar", 5);} }
        public static EvlaRa.DataLib.CTableColumn City { get { return new EvlaRa.DataLib.CTableColumn("City", "", "VarChar", 6);} }
        public static EvlaRa.DataLib.CTableColumn Address { get { return new EvlaRa.DataLib.CTableColumn("Address", "", "VarChar", 7);} }
        public static EvlaRa.DataLib.CTableColumn ZipCode { get { return new EvlaRa.DataLib.CTableColumn("ZipCode", "", "VarChar", 8);} }
        public static EvlaRa.DataLib.CTableColumn SoonCompany { get { return new EvlaRa.DataLib.CTableColumn("SoonCompany", "", "VarChar", 9);} }
        public static EvlaRa.DataLib.CTableColumn Linker { get { return new EvlaRa.DataLib.CTableColumn("Linker", "", "VarChar", 10);} }
        public static EvlaRa.DataLib.CTableColumn TelNo { get { return new EvlaRa.DataLib.CTableColumn("TelNo", "", "VarChar", 11);} }
        /// <summary>
        /// Dictionary-backed columns can be Int as well as VarChar. SoonType, SoonCorpID,
        /// CompanyID, PayType, FeeMode and MoneyKindID all pair an Int type with a dictionary name.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SoonType { get { return new EvlaRa.DataLib.CTableColumn("SoonType", "DictSoonType", "Int", 12);} }
        public static EvlaRa.DataLib.CTableColumn SoonDate { get { return new EvlaRa.DataLib.CTableColumn("SoonDate", "", "DateTime", 13);} }
        public static EvlaRa.DataLib.CTableColumn SoonCorpID { get { return new EvlaRa.DataLib.CTableColumn("SoonCorpID", "DictSoonCorp", "Int", 14);} }
        public static EvlaRa.DataLib.CTableColumn SoonBillNo { get { return new EvlaRa.DataLib.CTableColumn("SoonBillNo", "", "VarChar", 15);} }
        public static EvlaRa.DataLib.CTableColumn CompanyID { get { return new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompany", "Int", 16);} }
        public static EvlaRa.DataLib.CTableColumn TotalNum { get { return new EvlaRa.DataLib.CTableColumn("TotalNum", "", "Int", 17);} }
        public static EvlaRa.DataLib.CTableColumn WeightUnit { get { return new EvlaRa.DataLib.CTableColumn("WeightUnit", "", "VarChar", 18);} }
        public static EvlaRa.DataLib.CTableColumn WeightTotal { get { return new EvlaRa.DataLib.CTableColumn("WeightTotal", "", "Decimal", 19);} }
        public static EvlaRa.DataLib.CTableColumn BulkUnit { get { return new EvlaRa.DataLib.CTableColumn("BulkUnit", "", "VarChar", 20);} }
        public static EvlaRa.DataLib.CTableColumn BulkTotal { get { return new EvlaRa.DataLib.CTableColumn("BulkTotal", "", "Decimal", 21);} }
        public static EvlaRa.DataLib.CTableColumn PayType { get { return new EvlaRa.DataLib.CTableColumn("PayType", "DictSoonPayMode", "Int", 22);} }
        public static EvlaRa.DataLib.CTableColumn FeeMode { get { return new EvlaRa.DataLib.CTableColumn("FeeMode", "DictSoonFeemode", "Int", 23);} }
        public static EvlaRa.DataLib.CTableColumn SampleFee { get { return new EvlaRa.DataLib.CTableColumn("SampleFee", "", "Decimal", 24);} }
        public static EvlaRa.DataLib.CTableColumn FCSampleFee { get { return new EvlaRa.DataLib.CTableColumn("FCSampleFee", "", "Decimal", 25);} }
        public static EvlaRa.DataLib.CTableColumn MoneyKindID { get { return new EvlaRa.DataLib.CTableColumn("MoneyKindID", "DictCurrency", "Int", 26);} }
        public static EvlaRa.DataLib.CTableColumn ExchangeRate { get { return new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal", 27);} }
        public static EvlaRa.DataLib.CTableColumn MailingFee { get { return new EvlaRa.DataLib.CTableColumn("MailingFee", "", "Decimal", 28);} }
        public static EvlaRa.DataLib.CTableColumn OtherFee { get { return new EvlaRa.DataLib.CTableColumn("OtherFee", "", "Decimal", 29);} }
        public static EvlaRa.DataLib.CTableColumn DefaultScheme { get { return new EvlaRa.DataLib.CTableColumn("DefaultScheme", "", "VarChar", 30);} }
        public static EvlaRa.DataLib.CTableColumn BoxID { get { return new EvlaRa.DataLib.CTableColumn("BoxID", "", "Int", 31);} }
        public static EvlaRa.DataLib.CTableColumn FCOtherFee { get { return new EvlaRa.DataLib.CTableColumn("FCOtherFee", "", "Decimal", 32);} }
        /// <summary>
        /// The Char type is used for the single-value status columns. These are OutStatus,
        /// PayStatus, PrintStatus, PursueStatus, ApproveStatus, Status, FileStatus and ExecStatus.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OutStatus { get { return new EvlaRa.DataLib.CTableColumn("OutStatus", "", "Char", 33);} }
        public static EvlaRa.DataLib.CTableColumn OutTime { get { return new EvlaRa.DataLib.CTableColumn("OutTime", "", "DateTime", 34);} }
        public static EvlaRa.DataLib.CTableColumn PayStatus { get { return new EvlaRa.DataLib.CTableColumn("PayStatus", "", "Char", 35);} }
        public static EvlaRa.DataLib.CTableColumn PayTime { get { return new EvlaRa.DataLib.CTableColumn("PayTime", "", "DateTime", 36);} }
        public static EvlaRa.DataLib.CTableColumn PrintStatus { get { return new EvlaRa.DataLib.CTableColumn("PrintStatus", "", "Char", 37);} }
        public static EvlaRa.DataLib.CTableColumn ImportType { get { return new EvlaRa.DataLib.CTableColumn("ImportType", "", "Int", 38);} }
        public static EvlaRa.DataLib.CTableColumn ImportID { get { return new EvlaRa.DataLib.CTableColumn("ImportID", "", "Int", 39);} }
        public static EvlaRa.DataLib.CTableColumn PrintTime { get { return new EvlaRa.DataLib.CTableColumn("PrintTime", "", "DateTime", 40);} }
        public static EvlaRa.DataLib.CTableColumn PursueStatus { get { return new EvlaRa.DataLib.CTableColumn("PursueStatus", "", "Char", 41);} }
        public static EvlaRa.DataLib.CTableColumn ApproveStatus { get { return new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 42);} }
        public static EvlaRa.DataLib.CTableColumn PursueTime { get { return new EvlaRa.DataLib.CTableColumn("PursueTime", "", "DateTime", 43);} }
        public static EvlaRa.DataLib.CTableColumn ApproveLevel { get { return new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int", 44);} }
        public static EvlaRa.DataLib.CTableColumn ApproveOpCode { get { return new EvlaRa.DataLib.CTableColumn("ApproveOpCode", "", "VarChar", 45);} }
        public static EvlaRa.DataLib.CTableColumn ReportID { get { return new EvlaRa.DataLib.CTableColumn("ReportID", "", "VarChar", 46);} }
        public static EvlaRa.DataLib.CTableColumn ApproveFlowID { get { return new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int", 47);} }
        public static EvlaRa.DataLib.CTableColumn SoonOpcode { get { return new EvlaRa.DataLib.CTableColumn("SoonOpcode", "", "VarChar", 48);} }
        public static EvlaRa.DataLib.CTableColumn SoonOpName { get { return new EvlaRa.DataLib.CTableColumn("SoonOpName", "", "VarChar", 49);} }
        public static EvlaRa.DataLib.CTableColumn CustOpCode { get { return new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 50);} }
        public static EvlaRa.DataLib.CTableColumn CustOpName { get { return new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 51);} }
        public static EvlaRa.DataLib.CTableColumn OpCode { get { return new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 52);} }
        public static EvlaRa.DataLib.CTableColumn OpName { get { return new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 53);} }
        public static EvlaRa.DataLib.CTableColumn CurrOpCode { get { return new EvlaRa.DataLib.CTableColumn("CurrOpCode", "", "VarChar", 54);} }
        public static EvlaRa.DataLib.CTableColumn NowCustOpCode { get { return new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar", 55);} }
        public static EvlaRa.DataLib.CTableColumn Memo { get { return new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 56);} }
        public static EvlaRa.DataLib.CTableColumn CreateTime { get { return new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 57);} }
        public static EvlaRa.DataLib.CTableColumn Status { get { return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 58);} }
        public static EvlaRa.DataLib.CTableColumn LineColor { get { return new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 59);} }
        public static EvlaRa.DataLib.CTableColumn FileStatus { get { return new EvlaRa.DataLib.CTableColumn("FileStatus", "", "Char", 60);} }
        public static EvlaRa.DataLib.CTableColumn TransOpCode { get { return new EvlaRa.DataLib.CTableColumn("TransOpCode", "", "VarChar", 61);} }
        /// <summary>
        /// ExecStatus carries the highest ordinal, 62, so ordinals run 1 to 62 without gaps. A new
        /// column should take 63 and also be registered at the end of the constructor to keep both
        /// lists in step.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ExecStatus { get { return new EvlaRa.DataLib.CTableColumn("ExecStatus", "DictExecStatus", "Char", 62);} }
#endregion


        #region 构造函数

        /// <summary>
        /// Private, so the only way to get an instance from outside is Instance(). Every instance
        /// rebuilds its column tables from scratch.
        /// </summary>
        private CQueryPara_50104()
        {                       
            // The property collection comes from the CQueryParaCollection factory. The Add
            // overloads push where-conditions and show columns into this object.
            _propertycollection    = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // Maps a column name to its CTableColumn descriptor. This is a second copy of what the
            // static properties return.
            _list = new System.Collections.Hashtable();
            // Maps a column name to its display caption. Hashtable keys must be unique, but
            // captions may repeat.
            _column_list = new System.Collections.Hashtable();
            // Keeps the column names in registration order, which a Hashtable does not preserve.
            _arraylist   = new System.Collections.ArrayList();
            // Stores the view name. The Query methods below still write "vs_Soon" literally into
            // their SQL, so both places need changing together.
            _viewname   = "vs_Soon";
            
#region tag 2 
            // Each column is registered by three lines in a fixed pattern: its name in order, its
            // caption, and its descriptor. Hashtable.Add throws ArgumentException on a repeated
            // key, so registering a name twice makes the constructor, and therefore Instance(),
            // fail.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            // The descriptor arguments repeat those of the matching static property exactly,
            // including the ordinal. Changing one without the other lets the two sources disagree.
            _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 2));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 3));
            _arraylist.Add("Country");
            _column_list.Add("Country", "国家");
            _list.Add("Country", new EvlaRa.DataLib.CTableColumn("Country", "DictCountry", "VarChar", 4));
            _arraylist.Add("Province");
            _column_list.Add("Province", "省份");
            _list.Add("Province", new EvlaRa.DataLib.CTableColumn("Province", "DictProvince", "VarChar", 5));
            _arraylist.Add("City");
            _column_list.Add("City", "城市");
            _list.Add("City", new EvlaRa.DataLib.CTableColumn("City", "", "VarChar", 6));
            _arraylist.Add("Address");
            _column_list.Add("Address", "快件地址");
            _list.Add("Address", new EvlaRa.DataLib.CTableColumn("Address", "", "VarChar", 7));
            _arraylist.Add("ZipCode");
            _column_list.Add("ZipCode", "邮编");
            _list.Add("ZipCode", new EvlaRa.DataLib.CTableColumn("ZipCode", "", "VarChar", 8));
            _arraylist.Add("SoonCompany");
            _column_list.Add("SoonCompany", "收/寄单位");
            _list.Add("SoonCompany", new EvlaRa.DataLib.CTableColumn("SoonCompany", "", "VarChar", 9));
            _arraylist.Add("Linker");
            _column_list.Add("Linker", "联系人");
            _list.Add("Linker", new EvlaRa.DataLib.CTableColumn("Linker", "", "VarChar", 10));
            _arraylist.Add("TelNo");
            _column_list.Add("TelNo", "联系电话");
            _list.Add("TelNo", new EvlaRa.DataLib.CTableColumn("TelNo", "", "VarChar", 11));
            _arraylist.Add("SoonType");
            _column_list.Add("SoonType", "收寄方式");
            _list.Add("SoonType", new EvlaRa.DataLib.CTableColumn("SoonType", "DictSoonType", "Int", 12));
            _arraylist.Add("SoonDate");
            _column_list.Add("SoonDate", "快件日期");
            _list.Add("SoonDate", new EvlaRa.DataLib.CTableColumn("SoonDate", "", "DateTime", 13));
            _arraylist.Add("SoonCorpID");
            _column_list.Add("SoonCorpID", "快递公司");
            _list.Add("SoonCorpID", new EvlaRa.DataLib.CTableColumn("SoonCorpID", "DictSoonCorp", "Int", 14));
            _arraylist.Add("SoonBillNo");
            _column_list.Add("SoonBillNo", "快件单号");
            _list.Add("SoonBillNo", new EvlaRa.DataLib.CTableColumn("SoonBillNo", "", "VarChar", 15));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "签约单位");
            _list.Add("CompanyID", new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompany", "Int", 16));
            _arraylist.Add("TotalNum");
            _column_list.Add("TotalNum", "件数");
            _list.Add("TotalNum", new EvlaRa.DataLib.CTableColumn("TotalNum", "", "Int", 17));
            _arraylist.Add("WeightUnit");
            _column_list.Add("WeightUnit", "重量单位");
            _list.Add("WeightUnit", new EvlaRa.DataLib.CTableColumn("WeightUnit", "", "VarChar", 18));
            _arraylist.Add("WeightTotal");
            _column_list.Add("WeightTotal", "重量");
            _list.Add("WeightTotal", new EvlaRa.DataLib.CTableColumn("WeightTotal", "", "Decimal", 19));
            _arraylist.Add("BulkUnit");
            _column_list.Add("BulkUnit", "体积单位");
            _list.Add("BulkUnit", new EvlaRa.DataLib.CTableColumn("BulkUnit", "", "VarChar", 20));
            _arraylist.Add("BulkTotal");
            _column_list.Add("BulkTotal", "体积");
            _list.Add("BulkTotal", new EvlaRa.DataLib.CTableColumn("BulkTotal", "", "Decimal", 21));
            _arraylist.Add("PayType");
            _column_list.Add("PayType", "付款方式");
            _list.Add("PayType", new EvlaRa.DataLib.CTableColumn("PayType", "DictSoonPayMode", "Int", 22));
            _arraylist.Add("FeeMode");
            _column_list.Add("FeeMode", "计费方式");
            _list.Add("FeeMode", new EvlaRa.DataLib.CTableColumn("FeeMode", "DictSoonFeemode", "Int", 23));
            _arraylist.Add("SampleFee");
            _column_list.Add("SampleFee", "样品费用");
            _list.Add("SampleFee", new EvlaRa.DataLib.CTableColumn("SampleFee", "", "Decimal", 24));
            _arraylist.Add("FCSampleFee");
            // FCSampleFee gets the same caption as SampleFee. This is allowed because only the
            // keys of _column_list must be unique, not its values.
            _column_list.Add("FCSampleFee", "样品费用");
            _list.Add("FCSampleFee", new EvlaRa.DataLib.CTableColumn("FCSampleFee", "", "Decimal", 25));
            _arraylist.Add("MoneyKindID");
            _column_list.Add("MoneyKindID", "币种");
            _list.Add("MoneyKindID", new EvlaRa.DataLib.CTableColumn("MoneyKindID", "DictCurrency", "Int", 26));
            _arraylist.Add("ExchangeRate");
            _column_list.Add("ExchangeRate", "汇率");
            _list.Add("ExchangeRate", new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal", 27));
            _arraylist.Add("MailingFee");
            _column_list.Add("MailingFee", "邮寄费用");
            _list.Add("MailingFee", new EvlaRa.DataLib.CTableColumn("MailingFee", "", "Decimal", 28));
            _arraylist.Add("OtherFee");
            _column_list.Add("OtherFee", "其它费用");
            _list.Add("OtherFee", new EvlaRa.DataLib.CTableColumn("OtherFee", "", "Decimal", 29));
            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme", "方案");
            _list.Add("DefaultScheme", new EvlaRa.DataLib.CTableColumn("DefaultScheme", "", "VarChar", 30));
            _arraylist.Add("BoxID");
            _column_list.Add("BoxID", "归并箱子");
            _list.Add("BoxID", new EvlaRa.DataLib.CTableColumn("BoxID", "", "Int", 31));
            _arraylist.Add("FCOtherFee");
            // FCOtherFee shares its caption with OtherFee, just as the FC sample fee shares one
            // with SampleFee.
            _column_list.Add("FCOtherFee", "其它费用");
            _list.Add("FCOtherFee", new EvlaRa.DataLib.CTableColumn("FCOtherFee", "", "Decimal", 32));
            _arraylist.Add("OutStatus");
            _column_list.Add("OutStatus", "寄出状态");
            _list.Add("OutStatus", new EvlaRa.DataLib.CTableColumn("OutStatus", "", "Char", 33));
            _arraylist.Add("OutTime");
            _column_list.Add("OutTime", "寄出时间");
            _list.Add("OutTime", new EvlaRa.DataLib.CTableColumn("OutTime", "", "DateTime", 34));
            _arraylist.Add("PayStatus");
            _column_list.Add("PayStatus", "付款状态");
            _list.Add("PayStatus", new EvlaRa.DataLib.CTableColumn("PayStatus", "", "Char", 35));
            _arraylist.Add("PayTime");
            _column_list.Add("PayTime", "付款时间");
            _list.Add("PayTime", new EvlaRa.DataLib.CTableColumn("PayTime", "", "DateTime", 36));
            _arraylist.Add("PrintStatus");
            _column_list.Add("PrintStatus", "打印状态");
            _list.Add("PrintStatus", new EvlaRa.DataLib.CTableColumn("PrintStatus", "", "Char", 37));
            _arraylist.Add("ImportType");
            _column_list.Add("ImportType", "导入类型");
            _list.Add("ImportType", new EvlaRa.DataLib.CTableColumn("ImportType", "", "Int", 38));
            _arraylist.Add("ImportID");
            _column_list.Add("ImportID", "导入ID");
            _list.Add("ImportID", new EvlaRa.DataLib.CTableColumn("ImportID", "", "Int", 39));
            _arraylist.Add("PrintTime");
            _column_list.Add("PrintTime", "打印时间");
            _list.Add("PrintTime", new EvlaRa.DataLib.CTableColumn("PrintTime", "", "DateTime", 40));
            _arraylist.Add("PursueStatus");
            _column_list.Add("PursueStatus", "跟踪状态");
            _list.Add("PursueStatus", new EvlaRa.DataLib.CTableColumn("PursueStatus", "", "Char", 41));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 42));
            _arraylist.Add("PursueTime");
            _column_list.Add("PursueTime", "跟踪时间");
            _list.Add("PursueTime", new EvlaRa.DataLib.CTableColumn("PursueTime", "", "DateTime", 43));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
            _list.Add("ApproveLevel", new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int", 44));
            _arraylist.Add("ApproveOpCode");
            _column_list.Add("ApproveOpCode", "审批人员");
            _list.Add("ApproveOpCode", new EvlaRa.DataLib.CTableColumn("ApproveOpCode", "", "VarChar", 45));
            _arraylist.Add("ReportID");
            _column_list.Add("ReportID", "打印模板");
            _list.Add("ReportID", new EvlaRa.DataLib.CTableColumn("ReportID", "", "VarChar", 46));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程");
            _list.Add("ApproveFlowID", new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int", 47));
            _arraylist.Add("SoonOpcode");
            _column_list.Add("SoonOpcode", "实际收寄人");
            _list.Add("SoonOpcode", new EvlaRa.DataLib.CTableColumn("SoonOpcode", "", "VarChar", 48));
            _arraylist.Add("SoonOpName");
            // SoonOpcode and SoonOpName share one caption. CustOpCode/CustOpName and OpCode/OpName
            // below do the same.
            _column_list.Add("SoonOpName", "实际收寄人");
            _list.Add("SoonOpName", new EvlaRa.DataLib.CTableColumn("SoonOpName", "", "VarChar", 49));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 50));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员");
            _list.Add("CustOpName", new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 51));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 52));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 53));
            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode", "客户操作员");
            _list.Add("CurrOpCode", new EvlaRa.DataLib.CTableColumn("CurrOpCode", "", "VarChar", 54));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar", 55));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 56));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建时间");
            _list.Add("CreateTime", new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 57));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 58));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 59));
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus", "附件状态");
            _list.Add("FileStatus", new EvlaRa.DataLib.CTableColumn("FileStatus", "", "Char", 60));
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode", "转移业务员");
            _list.Add("TransOpCode", new EvlaRa.DataLib.CTableColumn("TransOpCode", "", "VarChar", 61));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            // Last registration. After it, _arraylist holds 62 names and each Hashtable holds 62
            // entries.
            _list.Add("ExecStatus", new EvlaRa.DataLib.CTableColumn("ExecStatus", "DictExecStatus", "Char", 62));
#endregion
        }
               
        #endregion 构造函数

        /// <summary>
        /// 工厂模式
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_50104 Instance()
        {
            // Builds a fresh object on every call rather than reusing one. Each caller therefore
            // gets its own new name, caption and descriptor tables.
            return new CQueryPara_50104();
        } 
 
        
        /// <summary>
        /// 加入查询条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Wraps the column, its value and the comparison operator as a CQueryWherePara and
            // stores it in the property collection. The value string is later placed into the SQL
            // text exactly as given, so a text or date value must already include its quotes, e.g.
            // "'ABC'".
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Same as the overload above, but the operator arrives as an int and is cast to
            // OperationMark. A C# enum cast accepts any int, even one that names no member.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// 加入查询返回列
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname" >显示列名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a return column together with the alias it will be selected under. For
            // example, CustName with "Name" later becomes "CustName as Name" in the select list.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 加入查询返回列
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {                      
            // Registers a return column without an explicit alias. The alias comes from whatever
            // CQueryShowPara.Instance produces for the column alone.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        
        
        
        /// <summary>
        /// 根据设置的条件进行查询
        /// </summary>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // Opens a connection from the platform's current connection string. The using block
            // disposes of it when the inner Query returns.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
            
                // v_sort is appended to the statement after a single space. The caller must
                // therefore pass a full clause such as "order by CreateTime desc", or an empty
                // string.
                return Query(v_sort, v_connection);
                
            }
        }
        /// <summary>
        /// 根据设置的条件进行查询
        /// </summary>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection) 
        {
            // The select clause and the where clause are built in two builders and joined only at
            // the end. This lets OtherWhere be added after the regular conditions.
            System.Text.StringBuilder v_showSB = new System.Text.StringBuilder();
            System.Text.StringBuilder v_whereSB = new System.Text.StringBuilder();

            // Show keys and where keys are read from ParaDescription. An empty array on either
            // side switches to the default branch below rather than producing an empty clause.
            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;


            int show_loop;
            if (v_showkeys.Length > 0)
            {
                v_showSB.Append("select ");
                for (show_loop = 0; show_loop < v_showkeys.Length; show_loop++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[show_loop]);
                    // Each show column becomes "name as alias," with a trailing comma. For
                    // example, two columns give "select ID as A,CustName as B,".
                    v_showSB.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the final comma, turning "select ID as A,CustName as B," into "select ID
                // as A,CustName as B".
                v_showSB.Remove(v_showSB.Length - 1, 1);
                // The view name follows the column list. The nolock table hint reads the view
                // without taking shared locks.
                v_showSB.Append(" from vs_Soon with (nolock) ");
            }
            else
            {
                // With no registered show columns, every column of the view is returned.
                v_showSB.Append("select * from vs_Soon with (nolock) ");
            }

            int where_loop;
            if (v_wherekeys.Length > 0)
            {
                // Opens the where clause with surrounding spaces so it joins directly onto the
                // "from" text above.
                v_whereSB.Append(" where ");
                for (where_loop = 0; where_loop < v_wherekeys.Length; where_loop++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[where_loop]);
                    // Each condition becomes "column op value and ", where op is the text
                    // ConvertOperationMark returns and value is inserted unchanged. For example,
                    // two conditions give " where ID op 5 and Status op 'A' and ".
                    v_whereSB.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes only the last four characters, "and ", leaving the space before it. "
                // where ID op 5 and Status op 'A' and " therefore becomes " where ID op 5 and
                // Status op 'A' ".
                v_whereSB.Remove(v_whereSB.Length - 4, 4);
            }

            // OtherWhere is free SQL text added after the regular conditions. A blank or
            // all-whitespace value is skipped.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_whereSB.Length > 0)
                {
                    // If regular conditions exist, the extra text is joined to them with "and".
                    v_whereSB.Append(" and " + this.OtherWhere);
                }
                else 
                {
                    // With no regular conditions, the extra text starts the where clause itself.
                    v_whereSB.Append(" where " + this.OtherWhere);                
                }
            }
            
            
            // The full statement is the select clause, then the where text, then a space and the
            // caller's sort text. The result table comes back from the data-access Run call on the
            // given connection.
            DataTable v_returntable = CSqlServerDataQueryAcess.Instance().Run(v_showSB.ToString() + v_whereSB.ToString() + " " + v_sort, v_connection);
            return v_returntable;

        }
        
        
 
        /// <summary>
        /// 根据设置的条件进行查询
        /// </summary>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Gives the out parameter a value up front. The inner call assigns it again through
            // its own out parameter.
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
            
                // Forwards all paging arguments to the connection overload and returns its result.
                // The connection is disposed when that call returns.
                return Query(  v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,  out  o_allrecord_cnt, v_connection);
                
            }

        }        

        
        /// <summary>
        /// 根据设置的条件进行查询
        /// </summary>
        /// <returns></returns>
        public override DataTable  Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            
            // Run takes the count by ref, and C# requires a ref argument to be definitely
            // assigned. The zero here meets that rule before any other step.
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort unchanged. Any other value adds a direction word.
            // In this overload v_sort holds only the sort expression, not an "order by" clause.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    // For example, v_sort "CreateTime" with desc becomes "CreateTime desc". Any
                    // non-none value other than desc falls to the asc branch.
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }


            System.Text.StringBuilder v_showSB = new System.Text.StringBuilder();
            System.Text.StringBuilder v_whereSB = new System.Text.StringBuilder();

            // Same key sources as the non-paged Query. Here the pieces are passed on separately
            // instead of being joined into one statement.
            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;


            int show_loop;
            // Builds only the column list, with no "select" or "from". For example, two columns
            // give "ID as A,CustName as B" once the trailing comma is dropped at the end of the
            // loop.
            if (v_showkeys.Length > 0)
            {              
                for (show_loop = 0; show_loop < v_showkeys.Length; show_loop++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[show_loop]);
                    v_showSB.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showSB.Remove(v_showSB.Length - 1, 1);              
            }
            else
            {
                // With no show columns, the list is just "*" so Run still receives a valid column
                // list.
                v_showSB.Append("*");
            }

            int where_loop;
            if (v_wherekeys.Length > 0)
            {                
                // Conditions are joined exactly as in the non-paged Query, but without a leading "
                // where ". The where text is handed to Run as its own argument.
                for (where_loop = 0; where_loop < v_wherekeys.Length; where_loop++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[where_loop]);
                    v_whereSB.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Trims the final "and " the same way as the non-paged version. For example, "ID
                // op 5 and " becomes "ID op 5 ".
                v_whereSB.Remove(v_whereSB.Length - 4, 4);
            }

            // OtherWhere follows the same rule as the non-paged version: it is skipped when blank
            // and joined with "and" when regular conditions exist.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_whereSB.Length > 0)
                {
                    v_whereSB.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no regular conditions, the extra text becomes the whole condition
                    // string, again without a "where" keyword.
                    v_whereSB.Append(this.OtherWhere);
                }
            }

            // Run receives the view name, condition text, column list, sort text, page size, page
            // index and connection as separate arguments. It also gets the record count by ref, so
            // o_allrecord_cnt holds whatever value Run writes.
            DataTable v_returntable = CSqlServerDataQueryAcess.Instance().Run("vs_Soon", v_whereSB.ToString(), v_showSB.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_returntable;
 
        }


        
    } 
}
