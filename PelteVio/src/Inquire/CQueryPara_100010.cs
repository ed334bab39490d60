/*
 * Describes the columns of the view vs_RtnProduct_Join_InquireRtnAndProduct and builds and runs
 * SELECT statements against it. Static properties hand out column descriptors, and the constructor
 * fills ordered and keyed lookups of the same columns with their Chinese display labels. Callers
 * use the Add overloads to register filter conditions and display columns in _propertycollection,
 * then call a Query overload. Query turns the show and where keys exposed by ParaDescription, plus
 * OtherWhere, into SQL text or paging arguments and hands them to CSqlServerDataQueryAcess, either
 * as a plain query or as a paged one that also reports the total row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Inquire
{
    /// <summary>
    /// 表名，视图名DataBase.vs_RtnProduct_Join_InquireRtnAndProduct，例：DataBase
    /// </summary>
    public class CQueryPara_100010 : CQueryParaBase
    {
        /// <summary>
        /// 字段名ID,字段中文名自动ID,字段类型:Int,主键:0,长度:4，例:ID
        /// </summary>
        public static CTableColumn ID
        {
            // Each getter builds a new CTableColumn on every call, so two reads never return the
            // same instance. The same four arguments are repeated for this column in the
            // constructor, so a change here must be made there too.
            get { return new CTableColumn("ID", "", "Int", 1); }
        }
        /// <summary>
        /// 字段名InquireRtnID,字段中文名询价反馈主表ID,字段类型:Int,主键:0,长度:4，例:InquireRtnID
        /// </summary>
        public static CTableColumn InquireRtnID
        {
            get { return new CTableColumn("InquireRtnID", "", "Int", 2); }
        }
        /// <summary>
        /// 字段名InquireProductID,字段中文名询价产品明细ID,字段类型:Int,主键:0,长度:4，例:InquireProductID
        /// </summary>
        public static CTableColumn InquireProductID
        {
            get { return new CTableColumn("InquireProductID", "", "Int", 3); }
        }
        /// <summary>
        /// 字段名productID,字段中文名产品ID,字段类型:Int,主键:0,长度:4，例:productID
        /// </summary>
        public static CTableColumn productID
        {
            get { return new CTableColumn("productID", "", "Int", 4); }
        }
        /// <summary>
        /// 字段名SpecID,字段中文名规格ID,字段类型:Int,主键:0,长度:4，例:SpecID
        /// </summary>
        public static CTableColumn SpecID
        {
            get { return new CTableColumn("SpecID", "", "Int", 5); }
        }
        /// <summary>
        /// 字段名GoodsCode,字段中文名产品编码,字段类型:VarChar,主键:0,长度:20，例:GoodsCode
        /// </summary>
        public static CTableColumn GoodsCode
        {
            get { return new CTableColumn("GoodsCode", "", "VarChar", 6); }
        }
        /// <summary>
        /// 字段名PriceType,字段中文名价格类型,字段类型:VarChar,主键:0,长度:20，例:PriceType
        /// </summary>
        public static CTableColumn PriceType
        {
            get { return new CTableColumn("PriceType", "", "VarChar", 7); }
        }
        /// <summary>
        /// 字段名SpecNo,字段中文名规格编号,字段类型:VarChar,主键:0,长度:10，例:SpecNo
        /// </summary>
        public static CTableColumn SpecNo
        {
            get { return new CTableColumn("SpecNo", "", "VarChar", 8); }
        }
        /// <summary>
        /// 字段名Memo,字段中文名反馈说明,字段类型:VarChar,主键:0,长度:4000，例:Memo
        /// </summary>
        public static CTableColumn Memo
        {
            get { return new CTableColumn("Memo", "", "VarChar", 9); }
        }
        /// <summary>
        /// 字段名ProviderName,字段中文名厂商名称,字段类型:VarChar,主键:0,长度:60，例:ProviderName
        /// </summary>
        public static CTableColumn ProviderName
        {
            get { return new CTableColumn("ProviderName", "", "VarChar", 10); }
        }
        /// <summary>
        /// 字段名ReturnDate,字段中文名反馈日期,字段类型:DateTime,主键:0,长度:8，例:ReturnDate
        /// </summary>
        public static CTableColumn ReturnDate
        {
            get { return new CTableColumn("ReturnDate", "", "DateTime", 11); }
        }
        /// <summary>
        /// 字段名ProviderPrice,字段中文名厂商报价,字段类型:Decimal,主键:0,长度:5，例:ProviderPrice
        /// </summary>
        public static CTableColumn ProviderPrice
        {
            get { return new CTableColumn("ProviderPrice", "", "Decimal", 12); }
        }
        /// <summary>
        /// 字段名MinOrderQty,字段中文名最小订量,字段类型:Decimal,主键:0,长度:5，例:MinOrderQty
        /// </summary>
        public static CTableColumn MinOrderQty
        {
            get { return new CTableColumn("MinOrderQty", "", "Decimal", 13); }
        }
        /// <summary>
        /// 字段名CheckMoneyType,字段中文名核算币种,字段类型:Int,主键:0,长度:4，例:CheckMoneyType
        /// </summary>
        public static CTableColumn CheckMoneyType
        {
            // Unlike most columns, the second argument here is a non-empty name, DictCurrency,
            // rather than an empty string. MoneyKind and the other columns that carry such a name
            // must keep it in step with their constructor entries.
            get { return new CTableColumn("CheckMoneyType", "DictCurrency", "Int", 14); }
        }
        /// <summary>
        /// 字段名CheckPrice,字段中文名核算价格,字段类型:Decimal,主键:0,长度:5，例:CheckPrice
        /// </summary>
        public static CTableColumn CheckPrice
        {
            get { return new CTableColumn("CheckPrice", "", "Decimal", 15); }
        }
        /// <summary>
        /// 字段名SortID,字段中文名排序,字段类型:Int,主键:0,长度:4，例:SortID
        /// </summary>
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "", "Int", 16); }
        }
        /// <summary>
        /// 字段名Status,字段中文名状态,字段类型:Char,主键:0,长度:2，例:Status
        /// </summary>
        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char", 17); }
        }
        /// <summary>
        /// 字段名OuterPackageUnit,字段中文名外包装单位,字段类型:VarChar,主键:0,长度:40，例:OuterPackageUnit
        /// </summary>
        public static CTableColumn OuterPackageUnit
        {
            // The second argument DictPackageUnt is passed exactly as written. The constructor
            // entry for OuterPackageUnit repeats it, and the two must stay identical.
            get { return new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 18); }
        }
        /// <summary>
        /// 字段名OuterPiece,字段中文名外包装数量,字段类型:Decimal,主键:0,长度:5，例:OuterPiece
        /// </summary>
        public static CTableColumn OuterPiece
        {
            get { return new CTableColumn("OuterPiece", "", "Decimal", 19); }
        }
        /// <summary>
        /// 字段名ParentID,字段中文名父节点ID,字段类型:Int,主键:0,长度:4，例:ParentID
        /// </summary>
        public static CTableColumn ParentID
        {
            get { return new CTableColumn("ParentID", "", "Int", 20); }
        }
        /// <summary>
        /// 字段名InquireID,字段中文名询价主表ID,字段类型:Int,主键:0,长度:4，例:InquireID
        /// </summary>
        public static CTableColumn InquireID
        {
            get { return new CTableColumn("InquireID", "", "Int", 21); }
        }
        /// <summary>
        /// 字段名ProviderID,字段中文名厂商ID,字段类型:Int,主键:0,长度:4，例:ProviderID
        /// </summary>
        public static CTableColumn ProviderID
        {
            get { return new CTableColumn("ProviderID", "", "Int", 22); }
        }
        /// <summary>
        /// 字段名ProviderAddress,字段中文名厂商地址,字段类型:VarChar,主键:0,长度:500，例:ProviderAddress
        /// </summary>
        public static CTableColumn ProviderAddress
        {
            get { return new CTableColumn("ProviderAddress", "", "VarChar", 23); }
        }
        /// <summary>
        /// 字段名Linker,字段中文名联系人,字段类型:VarChar,主键:0,长度:50，例:Linker
        /// </summary>
        public static CTableColumn Linker
        {
            get { return new CTableColumn("Linker", "", "VarChar", 24); }
        }
        /// <summary>
        /// 字段名Fax,字段中文名传真,字段类型:VarChar,主键:0,长度:50，例:Fax
        /// </summary>
        public static CTableColumn Fax
        {
            get { return new CTableColumn("Fax", "", "VarChar", 25); }
        }
        /// <summary>
        /// 字段名Email,字段中文名邮件地址,字段类型:VarChar,主键:0,长度:100，例:Email
        /// </summary>
        public static CTableColumn Email
        {
            get { return new CTableColumn("Email", "", "VarChar", 26); }
        }
        /// <summary>
        /// 字段名TelNo,字段中文名联系电话,字段类型:VarChar,主键:0,长度:20，例:TelNo
        /// </summary>
        public static CTableColumn TelNo
        {
            get { return new CTableColumn("TelNo", "", "VarChar", 27); }
        }
        /// <summary>
        /// 字段名CustItem,字段中文名询价要求,字段类型:VarChar,主键:0,长度:2000，例:CustItem
        /// </summary>
        public static CTableColumn CustItem
        {
            get { return new CTableColumn("CustItem", "", "VarChar", 28); }
        }
        /// <summary>
        /// 字段名GoodsCDesc,字段中文名中文描述,字段类型:VarChar,主键:0,长度:1000，例:GoodsCDesc
        /// </summary>
        public static CTableColumn GoodsCDesc
        {
            get { return new CTableColumn("GoodsCDesc", "", "VarChar", 33); }
        }
        /// <summary>
        /// 字段名GoodsEDesc,字段中文名英文描述,字段类型:VarChar,主键:0,长度:2000，例:GoodsEDesc
        /// </summary>
        public static CTableColumn GoodsEDesc
        {
            get { return new CTableColumn("GoodsEDesc", "", "VarChar", 34); }
        }
        /// <summary>
        /// 字段名ApproveStatus,字段中文名审批状态,字段类型:Char,主键:0,长度:1，例:ApproveStatus
        /// </summary>
        public static CTableColumn ApproveStatus
        {
            get { return new CTableColumn("ApproveStatus", "", "Char", 35); }
        }
        /// <summary>
        /// 字段名ExecStatus,字段中文名执行状态,字段类型:Char,主键:0,长度:1，例:ExecStatus
        /// </summary>
        public static CTableColumn ExecStatus
        {
            get { return new CTableColumn("ExecStatus", "", "Char", 36); }
        }
        /// <summary>
        /// 字段名InquireNo,字段中文名询价单号,字段类型:VarChar,主键:0,长度:20，例:InquireNo
        /// </summary>
        public static CTableColumn InquireNo
        {
            get { return new CTableColumn("InquireNo", "", "VarChar", 37); }
        }
        /// <summary>
        /// 字段名InquireDate,字段中文名询价日期,字段类型:DateTime,主键:0,长度:8，例:InquireDate
        /// </summary>
        public static CTableColumn InquireDate
        {
            get { return new CTableColumn("InquireDate", "", "DateTime", 38); }
        }
        /// <summary>
        /// 字段名OpCode,字段中文名询价人员,字段类型:VarChar,主键:0,长度:10，例:OpCode
        /// </summary>
        public static CTableColumn OpCode
        {
            get { return new CTableColumn("OpCode", "", "VarChar", 39); }
        }
        /// <summary>
        /// 字段名SaleContractID,字段中文名销售合同ID,字段类型:VarChar,主键:0,长度:20，例:SaleContractID
        /// </summary>
        public static CTableColumn SaleContractID
        {
            get { return new CTableColumn("SaleContractID", "", "VarChar", 39); }
        }
        /// <summary>
        /// 字段名MoneyKind,字段中文名币种,字段类型:Int,主键:0,长度:4，例:MoneyKind
        /// </summary>
        public static CTableColumn MoneyKind
        {
            get { return new CTableColumn("MoneyKind", "DictCurrency", "Int", 39); }
        }
        /// <summary>
        /// 字段名OpName,字段中文名询价人员,字段类型:VarChar,主键:0,长度:20，例:OpName
        /// </summary>
        public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName", "", "VarChar", 40); }
        }
        /// <summary>
        /// 字段名ListID,字段中文名任务单ID,字段类型:Int,主键:0,长度:4，例:ListID
        /// </summary>
        public static CTableColumn ListID
        {
            get { return new CTableColumn("ListID", "", "Int", 41); }
        }
        /// <summary>
        /// 字段名DefaultScheme,字段中文名产品方案,字段类型:VarChar,主键:0,长度:1000，例:DefaultScheme
        /// </summary>
        public static CTableColumn DefaultScheme
        {
            get { return new CTableColumn("DefaultScheme", "", "VarChar", 44); }
        }
        /// <summary>
        /// 字段名OuterSize,字段中文名包装尺寸,字段类型:VarChar,主键:0,长度:2，例:OuterSize
        /// </summary>
        public static CTableColumn OuterSize
        {
            get { return new CTableColumn("OuterSize", "", "VarChar", 44); }
        }
        /// <summary>
        /// 字段名IsMadeBargin,字段中文名审批状态,字段类型:Int,主键:0,长度:4，例:IsMadeBargin
        /// </summary>
        public static CTableColumn IsMadeBargin
        {
            get { return new CTableColumn("IsMadeBargin", "DictInqRetApprove", "Int", 45); }
        }
        /// <summary>
        /// 字段名QuotedProductID,字段中文名报价产品ID,字段类型:Int,主键:0,长度:4，例:QuotedProductID
        /// </summary>
        public static CTableColumn QuotedProductID
        {
            get { return new CTableColumn("QuotedProductID", "", "Int", 45); }
        }
        /// <summary>
        /// 字段名IsDefault,字段中文名默认,字段类型:Char,主键:0,长度:2，例:IsDefault
        /// </summary>
        public static CTableColumn IsDefault
        {
            get { return new CTableColumn("IsDefault", "", "Char", 46); }
        }
        /// <summary>
        /// 字段名SourceGUID,字段中文名来源GUID,字段类型:Char,主键:0,长度:36，例:SourceGUID
        /// </summary>
        public static CTableColumn SourceGUID
        {
            get { return new CTableColumn("SourceGUID", "", "Char", 46); }
        }
        /// <summary>
        /// 字段名ContractID,字段中文名销售合同ID,字段类型:Int,主键:0,长度:4，例:ContractID
        /// </summary>
        public static CTableColumn ContractID
        {
            get { return new CTableColumn("ContractID", "", "Int", 46); }
        }
        /// <summary>
        /// 字段名ContractProductID,字段中文名销售合同产品ID,字段类型:Int,主键:0,长度:4，例:ContractProductID
        /// </summary>
        public static CTableColumn ContractProductID
        {
            get { return new CTableColumn("ContractProductID", "", "Int", 47); }
        }
        /// <summary>
        /// 字段名RecGuid,字段中文名记录GUID,字段类型:Char,主键:0,长度:16，例:RecGuid
        /// </summary>
        public static CTableColumn RecGuid
        {
            get { return new CTableColumn("RecGuid", "", "Char", 48); }
        }
        /// <summary>
        /// Private, so the only way to get an instance is through Instance(). Each column is
        /// registered three times in a fixed pattern: its name goes into _arraylist, name→label
        /// into _column_list, and name→descriptor into _list.
        /// </summary>
        private CQueryPara_100010()
        {
            // The condition and display entries that the Add overloads record go into this
            // collection.
            _propertycollection = CQueryParaCollection.Instance();
            // _list and _column_list are Hashtables keyed by column name, and Hashtable.Add throws
            // on a duplicate key. Every column name added below must therefore be unique, or
            // construction fails.
            _list = new Hashtable();
            _column_list = new Hashtable();
            // _arraylist keeps the column names in registration order, which the two Hashtables do
            // not keep.
            _arraylist = new ArrayList();
            // This view name is also written literally into the SQL built by both Query overloads,
            // so renaming the view means changing all three places.
            _viewname = "vs_RtnProduct_Join_InquireRtnAndProduct";
            // Every column follows the same three-line pattern: name, then Chinese label, then a
            // descriptor whose arguments match the static property of the same name.
            _arraylist.Add("ID");
            _column_list.Add("ID", "自动ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("InquireRtnID");
            _column_list.Add("InquireRtnID", "询价反馈主表ID");
            _list.Add("InquireRtnID", new CTableColumn("InquireRtnID", "", "Int", 2));
            _arraylist.Add("InquireProductID");
            _column_list.Add("InquireProductID", "询价产品明细ID");
            _list.Add("InquireProductID", new CTableColumn("InquireProductID", "", "Int", 3));
            _arraylist.Add("productID");
            _column_list.Add("productID", "产品ID");
            _list.Add("productID", new CTableColumn("productID", "", "Int", 4));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 5));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 6));
            _arraylist.Add("PriceType");
            _column_list.Add("PriceType", "价格类型");
            _list.Add("PriceType", new CTableColumn("PriceType", "", "VarChar", 7));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 8));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "反馈说明");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 9));
            _arraylist.Add("ProviderName");
            _column_list.Add("ProviderName", "厂商名称");
            _list.Add("ProviderName", new CTableColumn("ProviderName", "", "VarChar", 10));
            _arraylist.Add("ReturnDate");
            _column_list.Add("ReturnDate", "反馈日期");
            _list.Add("ReturnDate", new CTableColumn("ReturnDate", "", "DateTime", 11));
            _arraylist.Add("ProviderPrice");
            _column_list.Add("ProviderPrice", "厂商报价");
            _list.Add("ProviderPrice", new CTableColumn("ProviderPrice", "", "Decimal", 12));
            _arraylist.Add("MinOrderQty");
            _column_list.Add("MinOrderQty", "最小订量");
            _list.Add("MinOrderQty", new CTableColumn("MinOrderQty", "", "Decimal", 13));
            _arraylist.Add("CheckMoneyType");
            _column_list.Add("CheckMoneyType", "核算币种");
            _list.Add("CheckMoneyType", new CTableColumn("CheckMoneyType", "DictCurrency", "Int", 14));
            _arraylist.Add("CheckPrice");
            _column_list.Add("CheckPrice", "核算价格");
            _list.Add("CheckPrice", new CTableColumn("CheckPrice", "", "Decimal", 15));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 16));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 17));
            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit", "外包装单位");
            _list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 18));
            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece", "外包装数量");
            _list.Add("OuterPiece", new CTableColumn("OuterPiece", "", "Decimal", 19));
            _arraylist.Add("ParentID");
            _column_list.Add("ParentID", "父节点ID");
            _list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 20));
            _arraylist.Add("InquireID");
            _column_list.Add("InquireID", "询价主表ID");
            _list.Add("InquireID", new CTableColumn("InquireID", "", "Int", 21));
            _arraylist.Add("ProviderID");
            _column_list.Add("ProviderID", "厂商ID");
            _list.Add("ProviderID", new CTableColumn("ProviderID", "", "Int", 22));
            _arraylist.Add("ProviderAddress");
            _column_list.Add("ProviderAddress", "厂商地址");
            _list.Add("ProviderAddress", new CTableColumn("ProviderAddress", "", "VarChar", 23));
            _arraylist.Add("Linker");
            _column_list.Add("Linker", "联系人");
            _list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 24));
            _arraylist.Add("Fax");
            _column_list.Add("Fax", "传真");
            _list.Add("Fax", new CTableColumn("Fax", "", "VarChar", 25));
            _arraylist.Add("Email");
            _column_list.Add("Email", "邮件地址");
            _list.Add("Email", new CTableColumn("Email", "", "VarChar", 26));
            _arraylist.Add("TelNo");
            _column_list.Add("TelNo", "联系电话");
            _list.Add("TelNo", new CTableColumn("TelNo", "", "VarChar", 27));
            _arraylist.Add("CustItem");
            _column_list.Add("CustItem", "询价要求");
            _list.Add("CustItem", new CTableColumn("CustItem", "", "VarChar", 28));
            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文描述");
            _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 33));
            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文描述");
            _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 34));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char", 35));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 36));
            _arraylist.Add("InquireNo");
            _column_list.Add("InquireNo", "询价单号");
            _list.Add("InquireNo", new CTableColumn("InquireNo", "", "VarChar", 37));
            _arraylist.Add("InquireDate");
            _column_list.Add("InquireDate", "询价日期");
            _list.Add("InquireDate", new CTableColumn("InquireDate", "", "DateTime", 38));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "询价人员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 39));
            _arraylist.Add("SaleContractID");
            _column_list.Add("SaleContractID", "销售合同ID");
            _list.Add("SaleContractID", new CTableColumn("SaleContractID", "", "VarChar", 39));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 39));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "询价人员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 40));
            _arraylist.Add("ListID");
            _column_list.Add("ListID", "任务单ID");
            _list.Add("ListID", new CTableColumn("ListID", "", "Int", 41));
            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme", "产品方案");
            _list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar", 44));
            _arraylist.Add("OuterSize");
            _column_list.Add("OuterSize", "包装尺寸");
            _list.Add("OuterSize", new CTableColumn("OuterSize", "", "VarChar", 44));
            _arraylist.Add("IsMadeBargin");
            _column_list.Add("IsMadeBargin", "审批状态");
            _list.Add("IsMadeBargin", new CTableColumn("IsMadeBargin", "DictInqRetApprove", "Int", 45));
            _arraylist.Add("QuotedProductID");
            _column_list.Add("QuotedProductID", "报价产品ID");
            _list.Add("QuotedProductID", new CTableColumn("QuotedProductID", "", "Int", 45));
            _arraylist.Add("IsDefault");
            _column_list.Add("IsDefault", "默认");
            _list.Add("IsDefault", new CTableColumn("IsDefault", "", "Char", 46));
            _arraylist.Add("SourceGUID");
            _column_list.Add("SourceGUID", "来源GUID");
            _list.Add("SourceGUID", new CTableColumn("SourceGUID", "", "Char", 46));
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "销售合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 46));
            _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID", "销售合同产品ID");
            _list.Add("ContractProductID", new CTableColumn("ContractProductID", "", "Int", 47));
            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "记录GUID");
            _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 48));
        }
        /// <summary>
        /// 例如：CQueryPara CQ = CQueryPara.Instance()
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_100010 Instance()
        {
            // Returns a fresh object on every call. The Hashtables and ArrayList are therefore
            // never shared between instances; only _propertycollection comes from the
            // CQueryParaCollection factory.
            return new CQueryPara_100010();
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Records a WHERE condition made of a column, a value and a comparison. Query later
            // emits the value exactly as given, so a string literal must already carry its SQL
            // quotes.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Same as the OperationMark overload, except the integer is cast straight to
            // OperationMark. The caller passes the numeric value of the intended member.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// 添加要显示的字段及显示名
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a column for the SELECT list. Query writes it as "Name as ShowColumName",
            // so the display name becomes the result column's alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 添加要显示的字段
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(CTableColumn v_columnname)
        {
            // Registers a column for the SELECT list without giving a display name.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 根据参数进行查询
        /// </summary>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // Creates a connection from the current environment's connection string. It is not
            // opened here, and disposing it when the using block ends closes it if Run left it
            // open.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The DataTable is fully built before the using block disposes the connection.
                return Query(v_sort, conn);
            }
        }
        /// <summary>
        /// 根据参数进行查询
        /// </summary>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // sbcolum holds "select … from view", sbwhere holds " where …", and v_sort is appended
            // after both.
            StringBuilder sbcolum = new StringBuilder();
            StringBuilder sbwhere = new StringBuilder();
            // If no show keys exist, the query falls back to all columns. If no where keys exist,
            // only OtherWhere can add a filter.
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            // Example: show keys for GoodsCode shown as Code and SpecNo shown as Spec produce
            // "select GoodsCode as Code,SpecNo as Spec".
            if (showkeys.Length > 0)
            {
                sbcolum.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    // Each entry ends with a comma, so the list is valid SQL only after the final
                    // comma is removed below.
                    sbcolum.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // Drops the trailing comma from the last column. The check on showkeys.Length
                // above guarantees there is at least one.
                sbcolum.Remove(sbcolum.Length - 1, 1);
                // The with (nolock) table hint reads without taking shared locks, so rows still
                // being changed by other transactions can appear in the result.
                sbcolum.Append(" from vs_RtnProduct_Join_InquireRtnAndProduct with (nolock) ");
            }
            else
            {
                // Used when no display columns were registered, so every column of the view comes
                // back under its own name.
                sbcolum.Append("select * from vs_RtnProduct_Join_InquireRtnAndProduct with (nolock) ");
            }
            // Conditions are joined only with AND. No OR grouping is built here; anything else
            // must come through OtherWhere.
            if (wherekeys.Length > 0)
            {
                sbwhere.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    // Each condition becomes "Name op value and ", with the operator text taken
                    // from ConvertClass.ConvertOperationMark. Example: GoodsCode with equality and
                    // value 'A1' gives "GoodsCode = 'A1' and ", assuming the converter maps
                    // equality to "=".
                    sbwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // The trailing " and " is five characters, but only the last four ("and ") are
                // removed. This leaves a harmless trailing space before whatever follows.
                sbwhere.Remove(sbwhere.Length - 4, 4);
            }
            // OtherWhere is raw SQL text that is added after the structured conditions. A blank or
            // whitespace-only value adds nothing.
            if (OtherWhere.Trim() != "")
            {
                if (sbwhere.Length > 0)
                {
                    // With structured conditions present, OtherWhere is joined to them with " and
                    // ". Operator precedence is not protected: an OR inside OtherWhere is not
                    // wrapped in parentheses.
                    sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // Without structured conditions, OtherWhere alone becomes the WHERE clause.
                    sbwhere.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended verbatim after a space, so it must be a complete trailing
            // fragment such as "order by SortID desc", or empty. Unlike the paged overload, this
            // overload adds no direction keyword.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sbcolum.ToString() + sbwhere.ToString() + " " + v_sort, v_connection);
            return dt;
        }
        /// <summary>
        /// 根据参数进行查询
        /// </summary>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out parameter is assigned before the inner call, which assigns it again. The
            // final value is the one the paged overload returns.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is created but not opened here, and disposing it closes it if the
                // paged query left it open.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        /// <summary>
        /// 根据参数进行查询
        /// </summary>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Run takes the count by ref, and a ref argument must be definitely assigned first.
            // Starting at zero also gives the count Run begins with.
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort, which is expected to be a column expression
            // with no order by keyword. Example: "SortID" with desc becomes "SortID desc"; with
            // none, v_sort is passed on unchanged.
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
            StringBuilder sbcolum = new StringBuilder();
            StringBuilder sbwhere = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            // The paged form builds only the bare column list, with no select keyword and no from
            // clause, because Run receives the view name separately.
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    // Same "Name as ShowColumName," format as the unpaged query, with the trailing
                    // comma removed right after the loop.
                    sbcolum.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                sbcolum.Remove(sbcolum.Length - 1, 1);
            }
            else
            {
                // A bare "*" stands for every column of the view when no display columns were
                // registered.
                sbcolum.Append("*");
            }
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    // Conditions are built exactly as in the unpaged query, but without the
                    // leading " where ".
                    sbwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Removes the final "and ", leaving a trailing space after the last condition.
                sbwhere.Remove(sbwhere.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (sbwhere.Length > 0)
                {
                    sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // No where keyword is added here, unlike the unpaged overload. The bare
                    // condition text is handed to Run on its own.
                    sbwhere.Append(OtherWhere);
                }
            }
            // Passes the view name, the bare condition, the column list, the sort with its
            // direction, the page size and the page index to the paged Run. Run returns the page
            // as a DataTable and writes the total match count into o_allrecord_cnt by ref.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vs_RtnProduct_Join_InquireRtnAndProduct", sbwhere.ToString(), sbcolum.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
    }
}
