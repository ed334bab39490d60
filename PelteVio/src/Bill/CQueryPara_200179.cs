/*
 * Describes the columns of the vs_Product_Join_BillNotice view and turns collected query
 * parameters into SQL that reads from that view. Each static property builds a CTableColumn on
 * every read. The private constructor registers each column, with the same name, type text and
 * number, in one ordered list and two name-keyed tables. Callers get an object from Instance(),
 * record show columns and where conditions through the Add overloads, and then call a Query
 * overload. The plain Query builds a complete select statement itself, while the paged Query
 * builds only the field list and where text and passes them, with the view name, sort and page
 * numbers, to a paged Run method.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BranoMex.SDK;
using BranoMex.SDK.Server;
using EvlaRa;
using EvlaRa.DataLib;
using System.Xml.Serialization;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Bill
{
    /// <summary>
    /// 	<para>PelteVio.Bill.CQueryPara_200179</para>
    /// 	<para>描述: 开票通知行,查询数据类</para>
    /// </summary>
    [Serializable()]
    public class CQueryPara_200179 : CQueryParaBase
    {

        #region 属性定义

        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn NoticeProductID
        {
            get
            {
                // Every read constructs a new CTableColumn, so two reads give two distinct
                // objects. The arguments (column name, second text, SQL type name, number) are
                // repeated literally in the matching registration in the constructor, so a change
                // to any column must be made in both places to keep the static descriptor and the
                // registered one identical.
                return new CTableColumn("NoticeProductID", "", "Int", 1 );
            }
        }

        /// <summary>
        /// 主表ID
        /// </summary>
        public static CTableColumn NoticeID
        {
            get
            {
                return new CTableColumn("NoticeID", "", "Int", 2 );
            }
        }

        /// <summary>
        /// 采购合同号
        /// </summary>
        public static CTableColumn StockID
        {
            get
            {
                return new CTableColumn("StockID", "", "VarChar", 3 );
            }
        }

        /// <summary>
        /// 销售合同号
        /// </summary>
        public static CTableColumn ContractID
        {
            get
            {
                return new CTableColumn("ContractID", "", "VarChar", 4 );
            }
        }

        /// <summary>
        /// 单证样品ID
        /// </summary>
        public static CTableColumn BillProductID
        {
            get
            {
                return new CTableColumn("BillProductID", "", "Int", 5 );
            }
        }

        /// <summary>
        /// 样品库ID
        /// </summary>
        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 6 );
            }
        }

        /// <summary>
        /// 规格ID
        /// </summary>
        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 7 );
            }
        }

        /// <summary>
        /// 规格编号
        /// </summary>
        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar", 8 );
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public static CTableColumn GoodsAmount
        {
            get
            {
                return new CTableColumn("GoodsAmount", "", "Decimal", 9 );
            }
        }

        /// <summary>
        /// 单价
        /// </summary>
        public static CTableColumn GoodsUnitPrice
        {
            get
            {
                return new CTableColumn("GoodsUnitPrice", "", "Decimal", 10 );
            }
        }

        /// <summary>
        /// 总额
        /// </summary>
        public static CTableColumn TotalPrice
        {
            get
            {
                return new CTableColumn("TotalPrice", "", "Decimal", 11 );
            }
        }

        /// <summary>
        /// 产品编码
        /// </summary>
        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 12 );
            }
        }

        /// <summary>
        /// 客户货号
        /// </summary>
        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 13 );
            }
        }

        /// <summary>
        /// 中文名称
        /// </summary>
        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 14 );
            }
        }

        /// <summary>
        /// 英文名称
        /// </summary>
        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 15 );
            }
        }

        /// <summary>
        /// 规格说明
        /// </summary>
        public static CTableColumn GoodsSpec
        {
            get
            {
                return new CTableColumn("GoodsSpec", "", "VarChar", 16 );
            }
        }

        /// <summary>
        /// 件数
        /// </summary>
        public static CTableColumn GoodsPieceNum
        {
            get
            {
                return new CTableColumn("GoodsPieceNum", "", "Int", 17 );
            }
        }

        /// <summary>
        /// 采购合同号
        /// </summary>
        public static CTableColumn StockNo
        {
            get
            {
                return new CTableColumn("StockNo", "", "VarChar", 18 );
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        public static CTableColumn GoodsUnits
        {
            get
            {
                // GoodsUnits is one of the few columns whose second argument is filled, here with
                // DictNumUnt, which BillGoodsUnits also uses. Color, MoneyKind, OpCode,
                // CustOpCode, CurrOpCode, CompanyID, ApproveStatus and ExecStatus carry Dict names
                // of their own. Every other column passes an empty string.
                return new CTableColumn("GoodsUnits", "DictNumUnt", "VarChar", 19 );
            }
        }

        /// <summary>
        /// 销售合同号
        /// </summary>
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 20 );
            }
        }

        /// <summary>
        /// 规格GUID
        /// </summary>
        public static CTableColumn SpecGUID
        {
            get
            {
                // SpecGUID is declared with the type text Char, as are SourceGUID, RecGuid,
                // Status, ApproveStatus and ExecStatus, so the Char type here does not mark GUID
                // columns alone.
                return new CTableColumn("SpecGUID", "", "Char", 21 );
            }
        }

        /// <summary>
        /// 属性方案ID
        /// </summary>
        public static CTableColumn SchemeID
        {
            get
            {
                return new CTableColumn("SchemeID", "", "Int", 22 );
            }
        }

        /// <summary>
        /// 原产品的RECGUID
        /// </summary>
        public static CTableColumn SourceGUID
        {
            get
            {
                return new CTableColumn("SourceGUID", "", "Char", 23 );
            }
        }

        /// <summary>
        /// 海关编码
        /// </summary>
        public static CTableColumn HSCode
        {
            get
            {
                return new CTableColumn("HSCode", "", "VarChar", 24 );
            }
        }

        /// <summary>
        /// 报关中文名称
        /// </summary>
        public static CTableColumn BillGoodsName
        {
            get
            {
                return new CTableColumn("BillGoodsName", "", "VarChar", 25 );
            }
        }

        /// <summary>
        /// 报关英文名称
        /// </summary>
        public static CTableColumn BillGoodsEName
        {
            get
            {
                return new CTableColumn("BillGoodsEName", "", "VarChar", 26 );
            }
        }

        /// <summary>
        /// Guid值
        /// </summary>
        public static CTableColumn RecGuid
        {
            get
            {
                return new CTableColumn("RecGuid", "", "Char", 27 );
            }
        }

        /// <summary>
        /// 记录颜色
        /// </summary>
        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int", 28 );
            }
        }

        /// <summary>
        /// 增值税率
        /// </summary>
        public static CTableColumn AddRate
        {
            get
            {
                return new CTableColumn("AddRate", "", "Decimal", 29 );
            }
        }

        /// <summary>
        /// 退税率
        /// </summary>
        public static CTableColumn BackRate
        {
            get
            {
                return new CTableColumn("BackRate", "", "Decimal", 30 );
            }
        }

        /// <summary>
        /// 海关计量单位
        /// </summary>
        public static CTableColumn BillGoodsUnits
        {
            get
            {
                return new CTableColumn("BillGoodsUnits", "DictNumUnt", "VarChar", 31 );
            }
        }

        /// <summary>
        /// 颜色
        /// </summary>
        public static CTableColumn Color
        {
            get
            {
                return new CTableColumn("Color", "DictColor", "VarChar", 32 );
            }
        }

        /// <summary>
        /// 排序序号
        /// </summary>
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 33 );
            }
        }

        /// <summary>
        /// 单证ID
        /// </summary>
        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 35 );
            }
        }

        /// <summary>
        /// 发票号码
        /// </summary>
        public static CTableColumn InvoiceNo
        {
            get
            {
                return new CTableColumn("InvoiceNo", "", "VarChar", 36 );
            }
        }

        /// <summary>
        /// 厂商ID
        /// </summary>
        public static CTableColumn ProducerID
        {
            get
            {
                return new CTableColumn("ProducerID", "", "Int", 37 );
            }
        }

        /// <summary>
        /// 厂商名称
        /// </summary>
        public static CTableColumn ProducerName
        {
            get
            {
                return new CTableColumn("ProducerName", "", "VarChar", 38 );
            }
        }

        /// <summary>
        /// 开票日期
        /// </summary>
        public static CTableColumn NoticeDate
        {
            get
            {
                // NoticeDate and SendDate are the only two columns declared with the type text
                // DateTime.
                return new CTableColumn("NoticeDate", "", "DateTime", 39 );
            }
        }

        /// <summary>
        /// 币种
        /// </summary>
        public static CTableColumn MoneyKind
        {
            get
            {
                // MoneyKind and CompanyID are the two Int columns that also carry a Dict name in
                // the second argument.
                return new CTableColumn("MoneyKind", "DictCurrency", "Int", 40 );
            }
        }

        /// <summary>
        /// 开票金额
        /// </summary>
        public static CTableColumn NoticeMoney
        {
            get
            {
                return new CTableColumn("NoticeMoney", "", "Decimal", 41 );
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public static CTableColumn NoticeMemo
        {
            get
            {
                return new CTableColumn("NoticeMemo", "", "VarChar", 42 );
            }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "DictUser", "VarChar", 43 );
            }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 44 );
            }
        }

        /// <summary>
        /// 业务员
        /// </summary>
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "DictUser", "VarChar", 44 );
            }
        }

        /// <summary>
        /// 业务员
        /// </summary>
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 46 );
            }
        }

        /// <summary>
        /// 客户业务员
        /// </summary>
        public static CTableColumn CurrOpCode
        {
            get
            {
                return new CTableColumn("CurrOpCode", "DictUser", "VarChar", 47 );
            }
        }

        /// <summary>
        /// 签约单位
        /// </summary>
        public static CTableColumn CompanyID
        {
            get
            {
                return new CTableColumn("CompanyID", "DictCompany", "Int", 48 );
            }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public static CTableColumn Linker
        {
            get
            {
                return new CTableColumn("Linker", "", "VarChar", 49 );
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 51 );
            }
        }

        /// <summary>
        /// 通知单号
        /// </summary>
        public static CTableColumn NoticeNo
        {
            get
            {
                return new CTableColumn("NoticeNo", "", "VarChar", 52 );
            }
        }

        /// <summary>
        /// 发出日期
        /// </summary>
        public static CTableColumn SendDate
        {
            get
            {
                return new CTableColumn("SendDate", "", "DateTime", 53 );
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public static CTableColumn ApproveStatus
        {
            get
            {
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 56 );
            }
        }

        /// <summary>
        /// 属性方案ID
        /// </summary>
        public static CTableColumn NoticePropertyID
        {
            get
            {
                return new CTableColumn("NoticePropertyID", "", "VarChar", 56 );
            }
        }

        /// <summary>
        /// 发票类型
        /// </summary>
        public static CTableColumn InvoiceType
        {
            get
            {
                return new CTableColumn("InvoiceType", "", "VarChar", 56 );
            }
        }

        /// <summary>
        /// 客户箱ID
        /// </summary>
        public static CTableColumn CustBoxID
        {
            get
            {
                return new CTableColumn("CustBoxID", "", "Int", 57 );
            }
        }

        /// <summary>
        /// 开票种类
        /// </summary>
        public static CTableColumn InvoicingType
        {
            get
            {
                return new CTableColumn("InvoicingType", "", "VarChar", 57 );
            }
        }

        /// <summary>
        /// 转移业务员
        /// </summary>
        public static CTableColumn TransOpCode
        {
            get
            {
                return new CTableColumn("TransOpCode", "", "VarChar", 58 );
            }
        }

        /// <summary>
        /// 执行状态
        /// </summary>
        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 58 );
            }
        }

        /// <summary>
        /// 当前业务员
        /// </summary>
        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode", "", "VarChar", 61 );
            }
        }


        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_200179()
        {
            // The constructor is private, so Instance() is the only way to create an object. It
            // takes its parameter collection from CQueryParaCollection.Instance(); all four Add
            // overloads write into that collection. It then creates three new containers that this
            // constructor fills.
            this._propertycollection = CQueryParaCollection.Instance();
            // _list maps each column name to a CTableColumn built with the same arguments as the
            // static property of that name, so code holding only a name string can recover the
            // full descriptor.
            _list = new Hashtable();
            // _column_list maps the same names to Chinese display captions. Several captions
            // repeat: 操作员 is used for OpCode and OpName, and 状态 for Status and ApproveStatus. A
            // caption therefore cannot be mapped back to a single column.
            _column_list = new Hashtable();
            // _arraylist holds the names in registration order. It is the only one of the three
            // containers that keeps that order, because enumerating a Hashtable does not follow
            // insertion order.
            _arraylist = new ArrayList();
            /*设置视图名*/
            this._viewname = "vs_Product_Join_BillNotice";
            /*设置列表属性*/
            _arraylist.Add("NoticeProductID");
            // Each column is registered with three calls that must use the same name string.
            // Hashtable.Add throws ArgumentException for a key already present, so adding a name
            // twice makes construction fail, while ArrayList.Add would accept the duplicate
            // without error.
            _column_list.Add("NoticeProductID", "ID");
            // This descriptor equals the NoticeProductID property in its arguments but is a
            // separate object from any that the property returns.
            _list.Add("NoticeProductID", new CTableColumn("NoticeProductID", "", "Int", 1 ));

            _arraylist.Add("NoticeID");
            _column_list.Add("NoticeID", "主表ID");
            _list.Add("NoticeID", new CTableColumn("NoticeID", "", "Int", 2 ));

            _arraylist.Add("StockID");
            _column_list.Add("StockID", "采购合同号");
            _list.Add("StockID", new CTableColumn("StockID", "", "VarChar", 3 ));

            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "销售合同号");
            _list.Add("ContractID", new CTableColumn("ContractID", "", "VarChar", 4 ));

            _arraylist.Add("BillProductID");
            _column_list.Add("BillProductID", "单证样品ID");
            _list.Add("BillProductID", new CTableColumn("BillProductID", "", "Int", 5 ));

            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "样品库ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 6 ));

            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 7 ));

            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 8 ));

            _arraylist.Add("GoodsAmount");
            _column_list.Add("GoodsAmount", "数量");
            _list.Add("GoodsAmount", new CTableColumn("GoodsAmount", "", "Decimal", 9 ));

            _arraylist.Add("GoodsUnitPrice");
            _column_list.Add("GoodsUnitPrice", "单价");
            _list.Add("GoodsUnitPrice", new CTableColumn("GoodsUnitPrice", "", "Decimal", 10 ));

            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice", "总额");
            _list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 11 ));

            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 12 ));

            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 13 ));

            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 14 ));

            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 15 ));

            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格说明");
            _list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 16 ));

            _arraylist.Add("GoodsPieceNum");
            _column_list.Add("GoodsPieceNum", "件数");
            _list.Add("GoodsPieceNum", new CTableColumn("GoodsPieceNum", "", "Int", 17 ));

            _arraylist.Add("StockNo");
            _column_list.Add("StockNo", "采购合同号");
            // StockNo is captioned 采购合同号 just like StockID, and ContractNo further down shares
            // 销售合同号 with ContractID. A caption alone does not tell these pairs apart.
            _list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 18 ));

            _arraylist.Add("GoodsUnits");
            _column_list.Add("GoodsUnits", "单位");
            _list.Add("GoodsUnits", new CTableColumn("GoodsUnits", "DictNumUnt", "VarChar", 19 ));

            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "销售合同号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 20 ));

            _arraylist.Add("SpecGUID");
            _column_list.Add("SpecGUID", "规格GUID");
            _list.Add("SpecGUID", new CTableColumn("SpecGUID", "", "Char", 21 ));

            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "属性方案ID");
            _list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 22 ));

            _arraylist.Add("SourceGUID");
            _column_list.Add("SourceGUID", "原产品的RECGUID");
            _list.Add("SourceGUID", new CTableColumn("SourceGUID", "", "Char", 23 ));

            _arraylist.Add("HSCode");
            _column_list.Add("HSCode", "海关编码");
            _list.Add("HSCode", new CTableColumn("HSCode", "", "VarChar", 24 ));

            _arraylist.Add("BillGoodsName");
            _column_list.Add("BillGoodsName", "报关中文名称");
            _list.Add("BillGoodsName", new CTableColumn("BillGoodsName", "", "VarChar", 25 ));

            _arraylist.Add("BillGoodsEName");
            _column_list.Add("BillGoodsEName", "报关英文名称");
            _list.Add("BillGoodsEName", new CTableColumn("BillGoodsEName", "", "VarChar", 26 ));

            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "Guid值");
            _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 27 ));

            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 28 ));

            _arraylist.Add("AddRate");
            _column_list.Add("AddRate", "增值税率");
            _list.Add("AddRate", new CTableColumn("AddRate", "", "Decimal", 29 ));

            _arraylist.Add("BackRate");
            _column_list.Add("BackRate", "退税率");
            _list.Add("BackRate", new CTableColumn("BackRate", "", "Decimal", 30 ));

            _arraylist.Add("BillGoodsUnits");
            _column_list.Add("BillGoodsUnits", "海关计量单位");
            _list.Add("BillGoodsUnits", new CTableColumn("BillGoodsUnits", "DictNumUnt", "VarChar", 31 ));

            _arraylist.Add("Color");
            _column_list.Add("Color", "颜色");
            _list.Add("Color", new CTableColumn("Color", "DictColor", "VarChar", 32 ));

            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序序号");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 33 ));

            _arraylist.Add("BillID");
            _column_list.Add("BillID", "单证ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 35 ));

            _arraylist.Add("InvoiceNo");
            _column_list.Add("InvoiceNo", "发票号码");
            _list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 36 ));

            _arraylist.Add("ProducerID");
            _column_list.Add("ProducerID", "厂商ID");
            _list.Add("ProducerID", new CTableColumn("ProducerID", "", "Int", 37 ));

            _arraylist.Add("ProducerName");
            _column_list.Add("ProducerName", "厂商名称");
            _list.Add("ProducerName", new CTableColumn("ProducerName", "", "VarChar", 38 ));

            _arraylist.Add("NoticeDate");
            _column_list.Add("NoticeDate", "开票日期");
            _list.Add("NoticeDate", new CTableColumn("NoticeDate", "", "DateTime", 39 ));

            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 40 ));

            _arraylist.Add("NoticeMoney");
            _column_list.Add("NoticeMoney", "开票金额");
            _list.Add("NoticeMoney", new CTableColumn("NoticeMoney", "", "Decimal", 41 ));

            _arraylist.Add("NoticeMemo");
            _column_list.Add("NoticeMemo", "备注");
            _list.Add("NoticeMemo", new CTableColumn("NoticeMemo", "", "VarChar", 42 ));

            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 43 ));

            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 44 ));

            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 44 ));

            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 46 ));

            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode", "客户业务员");
            _list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "DictUser", "VarChar", 47 ));

            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "签约单位");
            _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 48 ));

            _arraylist.Add("Linker");
            _column_list.Add("Linker", "联系人");
            _list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 49 ));

            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 51 ));

            _arraylist.Add("NoticeNo");
            _column_list.Add("NoticeNo", "通知单号");
            _list.Add("NoticeNo", new CTableColumn("NoticeNo", "", "VarChar", 52 ));

            _arraylist.Add("SendDate");
            _column_list.Add("SendDate", "发出日期");
            _list.Add("SendDate", new CTableColumn("SendDate", "", "DateTime", 53 ));

            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 56 ));

            _arraylist.Add("NoticePropertyID");
            _column_list.Add("NoticePropertyID", "属性方案ID");
            _list.Add("NoticePropertyID", new CTableColumn("NoticePropertyID", "", "VarChar", 56 ));

            _arraylist.Add("InvoiceType");
            _column_list.Add("InvoiceType", "发票类型");
            _list.Add("InvoiceType", new CTableColumn("InvoiceType", "", "VarChar", 56 ));

            _arraylist.Add("CustBoxID");
            _column_list.Add("CustBoxID", "客户箱ID");
            _list.Add("CustBoxID", new CTableColumn("CustBoxID", "", "Int", 57 ));

            _arraylist.Add("InvoicingType");
            _column_list.Add("InvoicingType", "开票种类");
            _list.Add("InvoicingType", new CTableColumn("InvoicingType", "", "VarChar", 57 ));

            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode", "转移业务员");
            _list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 58 ));

            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 58 ));

            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 61 ));

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public static CQueryPara_200179 Instance()
        {
            // Each call returns a new object with its own _list, _column_list and _arraylist,
            // filled by the constructor, so no caller receives an object reused from an earlier
            // call.
            return new CQueryPara_200179();
        }

        /// <summary>
        /// 增加一个Where属性名,条件比较类型,和值
        /// </summary>
        public override void Add( CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation )
        {
            // Records a filter condition by wrapping the column, the value text and the comparison
            // kind in a CQueryWherePara and adding it to the parameter collection. The value stays
            // a string, so any quoting a text value needs must already be part of v_columnvalue.
            _propertycollection.Add( CQueryWherePara.Instance( v_columnname, v_columnvalue, v_operation ) );
        }

        /// <summary>
        /// 增加一个Where属性名,条件比较类型,和值
        /// </summary>
        public override void Add( CTableColumn v_columnname, string v_columnvalue, int v_operation )
        {
            // Works like the OperationMark overload but takes the comparison as an int. A C# cast
            // to an enum does not check that the number is a defined member, so any int reaches
            // CQueryWherePara unchanged.
            _propertycollection.Add( CQueryWherePara.Instance( v_columnname, v_columnvalue, ( OperationMark )v_operation ) );
        }

        /// <summary>
        /// 增加一个要查询的属性名,和显示的列名
        /// </summary>
        public override void Add( CTableColumn v_columnname, string v_showcolumname )
        {
            // Records a column to return together with the name it should appear under. In the
            // Query methods, show entries are written as "Name as Alias" with the alias inserted
            // unquoted, so an alias containing a space would break the select list.
            _propertycollection.Add( CQueryShowPara.Instance( v_columnname, v_showcolumname ) );
        }

        /// <summary>
        /// 增加一个Where属性名
        /// </summary>
        public override void Add( CTableColumn v_columnname )
        {
            // Builds a show entry from the column alone, with no display name. It therefore joins
            // the same show list as the two-argument overload and is not added as a where
            // condition.
            _propertycollection.Add( CQueryShowPara.Instance( v_columnname ) );
        }

        /// <summary>
        /// Opens a new SqlConnection from the current environment's connection string and delegates
        /// to the overload that takes a connection. The using block disposes the connection as soon
        /// as that call returns or throws, and the DataTable is handed back after disposal.
        /// </summary>
        public override DataTable Query( string v_sort )
        {
            using ( SqlConnection conn = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
            {
                return this.Query( v_sort, conn );
            }
        }

        /// <summary>
        /// Builds one complete SQL text from the show entries, the where entries and OtherWhere,
        /// then runs it on the given connection. v_sort is appended after a single space with
        /// nothing added, so it must be empty or a full clause such as "order by SortID desc".
        /// </summary>
        public override DataTable Query( string v_sort, SqlConnection v_connection )
        {
            /*取值*/
            StringBuilder sbfield = new StringBuilder();
            StringBuilder sbwhere = new StringBuilder();

            // Both key arrays are read once, and each entry is then fetched by its key. Columns
            // and conditions appear in the SQL in the order these arrays list them.
            string[] ShowKeys = ParaDescription.ShowKeys;
            string[] WhereKeys = ParaDescription.WhereKeys;

            if ( ShowKeys.Length > 0 )
            {
                sbfield.Append( "select " );
                for ( int i = 0; i < ShowKeys.Length; i++ )
                {
                    CQueryShowPara pa = ParaDescription.GetShowPara( ShowKeys[i] );
                    sbfield.Append( pa.ColumName.Name + " as " + pa.ShowColumName + "," );
                }
                // Every alias is followed by a comma, so the last one is dropped here. For
                // example, NoticeNo shown as No and NoticeDate shown as D give "select NoticeNo as
                // No,NoticeDate as D,", which becomes "select NoticeNo as No,NoticeDate as D"
                // before " from ..." is added.
                sbfield.Remove( sbfield.Length - 1, 1 );
                // with (nolock) is a SQL Server table hint that reads without taking shared locks,
                // so the result may include rows written by transactions that have not committed.
                sbfield.Append( " from vs_Product_Join_BillNotice with (nolock) " );
            }
            else
            {
                // With no show entries, every column of the view is selected. The where text and
                // v_sort are still added after it in the same way.
                sbfield.Append( "select * from vs_Product_Join_BillNotice with (nolock) " );
            }

            if ( WhereKeys.Length > 0 )
            {
                sbwhere.Append( " where " );
                for ( int i = 0; i < WhereKeys.Length; i++ )
                {
                    CQueryWherePara pa = ParaDescription.GetWherePara( WhereKeys[i] );
                    // Each condition is written as the column name, the operator text from
                    // ConvertOperationMark and ColumValue, separated by spaces and followed by "
                    // and ". ColumValue is inserted exactly as stored.
                    sbwhere.Append( pa.ColumName.Name + " " + ConvertClass.ConvertOperationMark( pa.Operation ) + " " + pa.ColumValue + " and " );
                }
                // Removing the last 4 characters strips "and " from the final " and " and leaves
                // one trailing space. For example, " where Status op 'A' and NoticeID op 5 and "
                // becomes " where Status op 'A' and NoticeID op 5 ".
                sbwhere.Remove( sbwhere.Length - 4, 4 );
            }
            // OtherWhere is free SQL condition text. It is joined with " and " when collected
            // conditions exist; otherwise it gets its own " where ", so it must be a bare
            // condition without the keyword. It is not wrapped in parentheses, so an OtherWhere
            // containing "or" combines with the earlier conditions by SQL precedence, where "and"
            // binds tighter than "or".
            if ( OtherWhere.Trim() != "" )
            {
                if ( sbwhere.Length > 0 )
                {
                    sbwhere.Append( " and " + OtherWhere );
                }
                else
                {
                    sbwhere.Append( " where " + OtherWhere );
                }
            }
            // The final text is the field part, then the where part, then a space and v_sort. With
            // no show entries and one condition, it reads like "select * from
            // vs_Product_Join_BillNotice with (nolock)  where Status op 'A'  order by SortID". The
            // DataTable from Run is returned unchanged.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run( sbfield.ToString() + sbwhere.ToString() + " " + v_sort, v_connection );
            return dt;
        }

        public override DataTable Query( int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt )
        {
            // An out parameter must be assigned on every path before the method returns, so it is
            // set to 0 first. The inner overload assigns it again.
            o_allrecord_cnt = 0;
            // The connection lives only for the delegated call. The using block disposes it when
            // that call returns or throws, before the DataTable reaches the caller.
            using ( SqlConnection conn = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
            {
                return this.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn );
            }
        }

        /// <summary>
        /// Builds a bare field list and a where text without the where keyword, then passes them,
        /// with the view name, sort, page size and page index, to the paged Run overload. The total
        /// record count comes back through o_allrecord_cnt.
        /// </summary>
        public override DataTable Query( int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection )
        {
            o_allrecord_cnt = 0;
            // The direction is added to the end of v_sort, so with several sort columns only the
            // last one gets it: "SortID, NoticeDate" with asc becomes "SortID, NoticeDate asc".
            // With none, v_sort is passed unchanged, so a direction written into v_sort by the
            // caller is kept.
            if ( v_orderdirection != OrderDirection.none )
            {
                if ( v_orderdirection == OrderDirection.desc )
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            /*取值*/
            StringBuilder sbfield = new StringBuilder();
            StringBuilder sbwhere = new StringBuilder();

            string[] ShowKeys = ParaDescription.ShowKeys;
            string[] WhereKeys = ParaDescription.WhereKeys;

            // Unlike the non-paged method, no select or from is written here. Only the
            // comma-separated "Name as Alias" list is built, because the view name goes to Run as
            // its own argument.
            if ( ShowKeys.Length > 0 )
            {
                for ( int i = 0; i < ShowKeys.Length; i++ )
                {
                    CQueryShowPara pa = ParaDescription.GetShowPara( ShowKeys[i] );
                    sbfield.Append( pa.ColumName.Name + " as " + pa.ShowColumName + "," );
                }
                sbfield.Remove( sbfield.Length - 1, 1 );
            }
            else
            {
                // "*" is passed as the field list when no show entries exist, so all view columns
                // are requested.
                sbfield.Append( "*" );
            }

            if ( WhereKeys.Length > 0 )
            {
                for ( int i = 0; i < WhereKeys.Length; i++ )
                {
                    CQueryWherePara pa = ParaDescription.GetWherePara( WhereKeys[i] );
                    // Conditions use the same "name op value and " format as in the non-paged
                    // method but without a leading " where ", matching the keyword-less where text
                    // passed to Run.
                    sbwhere.Append( pa.ColumName.Name + " " + ConvertClass.ConvertOperationMark( pa.Operation ) + " " + pa.ColumValue + " and " );
                }
                // The same 4-character trim applies: "Status op 'A' and " becomes "Status op 'A' "
                // with one trailing space.
                sbwhere.Remove( sbwhere.Length - 4, 4 );
            }
            if ( OtherWhere.Trim() != "" )
            {
                if ( sbwhere.Length > 0 )
                {
                    sbwhere.Append( " and " + OtherWhere );
                }
                else
                {
                    // With no collected conditions, OtherWhere becomes the entire where text and
                    // no keyword is added. With conditions present, the other branch joins it with
                    // " and ", again without parentheses around it.
                    sbwhere.Append( OtherWhere );
                }
            }
            // Run receives the view name, the where text, the field list, the sort, the page size
            // and index, and the connection, in that order. The count is passed by ref, so
            // whatever Run writes there becomes the caller's out value; it stays 0 if Run leaves
            // it alone.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run( "vs_Product_Join_BillNotice", sbwhere.ToString(), sbfield.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt );
            return dt;
        }
    }
}
