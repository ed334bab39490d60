/*
 * Describes the columns of the view vo_Contract_Product_Stock and turns stored query parameters
 * into SQL text that is run against that view. Static properties hand out CTableColumn descriptors
 * so callers can name columns without string literals, and the private constructor fills three
 * collections with the same names, captions and descriptors. Callers get an object from Instance,
 * register returned columns, aliases and where conditions through the Add overloads, and then call
 * a Query overload. Query reads show and where parameters through ParaDescription, joins the
 * conditions with and, appends OtherWhere, and then either runs one full select or passes the
 * pieces to a paged Run call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Contract
{
    /// <summary>
    /// 类名: CQueryPara_70103
    ///
    /// 目的: 数据类
    /// </summary>
    public class CQueryPara_70103 : EvlaRa.DataLib.CQueryParaBase
    {
        #region 数据库字段名称().

        /// <summary>
        /// 字段: 无    	描述:  	类型: Int(3 Number ^  0 )
        /// </summary>
        public static CTableColumn ContractProductID
        {
            get
            {
                // Every read builds a new descriptor from the name, an empty string, the type name
                // and a number. This name, type string and number 1 are the same as in the entry
                // the constructor puts into _list for this column.
                return new CTableColumn("ContractProductID", "", "Int", 1);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 销售合同主单ID  	类型: Int(0 0 ^  0 )
        /// </summary>
        public static CTableColumn ContractID
        {
            get
            {
                // Only the type name "Int" goes into the descriptor. Lengths and scales shown in
                // the summaries are not passed to CTableColumn anywhere in this class.
                return new CTableColumn("ContractID", "", "Int", 2);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 产品ID  	类型: Int(0 0 ^  0 )
        /// </summary>
        public static CTableColumn ProductID
        {
            get
            {
                // Returns a new object on each access, so two reads of ProductID give two distinct
                // instances that carry the same arguments.
                return new CTableColumn("ProductID", "", "Int", 3);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 属性方案ID  	类型: Int(0 0 ^  0 )
        /// </summary>
        public static CTableColumn SchemeID
        {
            get
            {
                // The constructor registers this column under the caption 属性方案, which is shorter
                // than the description in the summary.
                return new CTableColumn("SchemeID", "", "Int", 4);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 规格ID  	类型: Int(0 0 ^  0 )
        /// </summary>
        public static CTableColumn SpecID
        {
            get
            {
                // The number 5 matches the one used for SpecID in the constructor. Keep the two in
                // step if either one changes.
                return new CTableColumn("SpecID", "", "Int", 5);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 供应商id  	类型: Int(0 0 ^  0 )
        /// </summary>
        public static CTableColumn SupplyerID
        {
            get
            {
                // The column name string is case sensitive as a Hashtable key in the constructor,
                // so SupplyerID must be written exactly like this there too.
                return new CTableColumn("SupplyerID", "", "Int", 6);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 供应商名称  	类型: VarChar(200 0 ^  0 )
        /// </summary>
        public static CTableColumn SupplyerName
        {
            get
            {
                // A VarChar column. A where value for it reaches the SQL text unchanged through
                // Query, so the caller must include the quotes in the value string.
                return new CTableColumn("SupplyerName", "", "VarChar", 7);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 产品条码  	类型: VarChar(80 0 ^  0 )
        /// </summary>
        public static CTableColumn BarCode
        {
            get
            {
                // The type string "VarChar" is passed as written, and the length 80 from the
                // summary is not part of the descriptor.
                return new CTableColumn("BarCode", "", "VarChar", 8);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 产品编码  	类型: VarChar(80 0 ^  0 )
        /// </summary>
        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 9);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 规格编号  	类型: VarChar(80 0 ^  0 )
        /// </summary>
        public static CTableColumn SpecNo
        {
            get
            {
                // The constructor registers this column with the caption 规格编号, the same as the
                // summary description.
                return new CTableColumn("SpecNo", "", "VarChar", 10);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 客户货号  	类型: VarChar(40 0 ^  0 )
        /// </summary>
        public static CTableColumn CustGoodsCode
        {
            get
            {
                // The property name, the column name string and the constructor key all read
                // CustGoodsCode. The Query methods use ColumName.Name, so this string is what
                // appears in the SQL.
                return new CTableColumn("CustGoodsCode", "", "VarChar", 11);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 产品的客户货号  	类型: VarChar(40 0 ^  0 )
        /// </summary>
        public static CTableColumn ProCustContractNo
        {
            get
            {
                // The constructor repeats this descriptor exactly, with the caption 产品的客户货号.
                return new CTableColumn("ProCustContractNo", "", "VarChar", 12);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 产品中文名称  	类型: VarChar(120 0 ^  0 )
        /// </summary>
        public static CTableColumn GoodsCName
        {
            get
            {
                // The constructor gives the caption 中文名称 here, which is shorter than the summary
                // text.
                return new CTableColumn("GoodsCName", "", "VarChar", 13);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 产品英文名称  	类型: VarChar(120 0 ^  0 )
        /// </summary>
        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 14);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 产品中文描述  	类型: VarChar(120 0 ^  0 )
        /// </summary>
        public static CTableColumn GoodsCDesc
        {
            get
            {
                // Number 15 is the same in the constructor entry for GoodsCDesc.
                return new CTableColumn("GoodsCDesc", "", "VarChar", 15);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 产品英文描述  	类型: VarChar(120 0 ^  0 )
        /// </summary>
        public static CTableColumn GoodsEDesc
        {
            get
            {
                return new CTableColumn("GoodsEDesc", "", "VarChar", 16);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 规格说明  	类型: VarChar(120 0 ^  0 )
        /// </summary>
        public static CTableColumn GoodsSpec
        {
            get
            {
                return new CTableColumn("GoodsSpec", "", "VarChar", 17);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 颜色  	类型: VarChar(20 0 ^  0 )
        /// </summary>
        public static CTableColumn Color
        {
            get
            {
                // A short VarChar column, passed with type "VarChar" and number 18.
                return new CTableColumn("Color", "", "VarChar", 18);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 单位  	类型: VarChar(40 0 ^  0 )
        /// </summary>
        public static CTableColumn GoodsUnit
        {
            get
            {
                return new CTableColumn("GoodsUnit", "", "VarChar", 19);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 每件数量  	类型: Decimal(12 4 ^  0 )
        /// </summary>
        public static CTableColumn NumPerPiece
        {
            get
            {
                // Decimal columns pass only "Decimal". The precision and scale 12,4 from the
                // summary are not sent to CTableColumn.
                return new CTableColumn("NumPerPiece", "", "Decimal", 20);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 件数  	类型: Decimal(12 4 ^  0 )
        /// </summary>
        public static CTableColumn PieceNum
        {
            get
            {
                return new CTableColumn("PieceNum", "", "Decimal", 21);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 数量  	类型: Decimal(12 4 ^  0 )
        /// </summary>
        public static CTableColumn GoodsNum
        {
            get
            {
                // GoodsNum is a Decimal column with number 22. A where value for it can be written
                // without quotes, for example 10.5.
                return new CTableColumn("GoodsNum", "", "Decimal", 22);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 每柜装  	类型: Decimal(12 4 ^  0 )
        /// </summary>
        public static CTableColumn NumPerBox
        {
            get
            {
                // The constructor registers this column with the caption 每柜数量, which differs from
                // the summary description 每柜装.
                return new CTableColumn("NumPerBox", "", "Decimal", 23);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 体积  	类型: Decimal(12 4 ^  0 )
        /// </summary>
        public static CTableColumn GoodsBulk
        {
            get
            {
                return new CTableColumn("GoodsBulk", "", "Decimal", 24);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 体积小计  	类型: Decimal(12 4 ^  0 )
        /// </summary>
        public static CTableColumn SubtotalBulk
        {
            get
            {
                // Number 25, the same as the constructor entry for SubtotalBulk.
                return new CTableColumn("SubtotalBulk", "", "Decimal", 25);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 毛重  	类型: Decimal(12 4 ^  0 )
        /// </summary>
        public static CTableColumn GrossWeight
        {
            get
            {
                return new CTableColumn("GrossWeight", "", "Decimal", 26);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 净重  	类型: Decimal(12 4 ^  0 )
        /// </summary>
        public static CTableColumn NetWeight
        {
            get
            {
                return new CTableColumn("NetWeight", "", "Decimal", 27);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 毛重小计  	类型: Decimal(12 4 ^  0 )
        /// </summary>
        public static CTableColumn SubtotalGross
        {
            get
            {
                return new CTableColumn("SubtotalGross", "", "Decimal", 28);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 净重小计  	类型: Decimal(12 4 ^  0 )
        /// </summary>
        public static CTableColumn SubtotalNet
        {
            get
            {
                return new CTableColumn("SubtotalNet", "", "Decimal", 29);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 建档时间  	类型: DateTime(23 3 ^  0 )
        /// </summary>
        public static CTableColumn CreateTime
        {
            get
            {
                // A DateTime column. Where values reach the SQL text unchanged, so a date must be
                // passed in quotes, such as '2000-01-01'.
                return new CTableColumn("CreateTime", "", "DateTime", 30);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 编辑时间  	类型: DateTime(23 3 ^  0 )
        /// </summary>
        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 31);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 加入顺序  	类型: Int(0 0 ^  0 )
        /// </summary>
        public static CTableColumn SortID
        {
            get
            {
                // The constructor registers SortID with the caption 排序, not the summary's
                // description.
                return new CTableColumn("SortID", "", "Int", 32);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 报价信息  	类型: Int(0 0 ^  0 )
        /// </summary>
        public static CTableColumn QuotedID
        {
            get
            {
                // This getter uses number 34. The constructor entry for QuotedID uses the same
                // number.
                return new CTableColumn("QuotedID", "", "Int", 34);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 报价明细  	类型: Int(0 0 ^  0 )
        /// </summary>
        public static CTableColumn QuotedProductID
        {
            get
            {
                return new CTableColumn("QuotedProductID", "", "Int", 35);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 装箱方案  	类型: Int(0 0 ^  0 )
        /// </summary>
        public static CTableColumn BoxSchemeID
        {
            get
            {
                // Uses number 36. The constructor passes the same number for this column.
                return new CTableColumn("BoxSchemeID", "", "Int", 36);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 增值税率  	类型: Decimal(22 6 ^  0 )
        /// </summary>
        public static CTableColumn AddTaxRate
        {
            get
            {
                // Decimal with number 36, the same as in the constructor entry for AddTaxRate.
                return new CTableColumn("AddTaxRate", "", "Decimal", 36);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 退税率  	类型: Decimal(22 6 ^  0 )
        /// </summary>
        public static CTableColumn DrawBackRate
        {
            get
            {
                return new CTableColumn("DrawBackRate", "", "Decimal", 37);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 折扣率  	类型: Decimal(22 6 ^  0 )
        /// </summary>
        public static CTableColumn DisCountRate
        {
            get
            {
                return new CTableColumn("DisCountRate", "", "Decimal", 38);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: FOB价  	类型: Decimal(22 6 ^  0 )
        /// </summary>
        public static CTableColumn FOBPrice
        {
            get
            {
                // The constructor caption here is FOB价, the same as the summary description.
                return new CTableColumn("FOBPrice", "", "Decimal", 39);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 成本价  	类型: Decimal(22 6 ^  0 )
        /// </summary>
        public static CTableColumn CostPrice
        {
            get
            {
                return new CTableColumn("CostPrice", "", "Decimal", 40);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 设定成本价  	类型: Decimal(22 6 ^  0 )
        /// </summary>
        public static CTableColumn SetCostPrice
        {
            get
            {
                return new CTableColumn("SetCostPrice", "", "Decimal", 41);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 本币单价  	类型: Decimal(22 6 ^  0 )
        /// </summary>
        public static CTableColumn UnitPrice
        {
            get
            {
                // The constructor registers UnitPrice with the caption 本币单价. FCUnitPrice below has
                // the caption 单价.
                return new CTableColumn("UnitPrice", "", "Decimal", 42);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 本币小计  	类型: Decimal(22 6 ^  0 )
        /// </summary>
        public static CTableColumn TotalPrice
        {
            get
            {
                return new CTableColumn("TotalPrice", "", "Decimal", 43);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 单价  	类型: Decimal(22 6 ^  0 )
        /// </summary>
        public static CTableColumn FCUnitPrice
        {
            get
            {
                // The constructor caption for this column is 单价.
                return new CTableColumn("FCUnitPrice", "", "Decimal", 44);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 金额小计  	类型: Decimal(22 6 ^  0 )
        /// </summary>
        public static CTableColumn FCTotalPrice
        {
            get
            {
                return new CTableColumn("FCTotalPrice", "", "Decimal", 45);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 产品Guid  	类型: Char(36 0 ^  0 )
        /// </summary>
        public static CTableColumn RecGuid
        {
            get
            {
                // Char columns pass the type string "Char". The length 36 in the summary is not
                // passed.
                return new CTableColumn("RecGuid", "", "Char", 47);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 规格Guid  	类型: Char(36 0 ^  0 )
        /// </summary>
        public static CTableColumn SpecGuid
        {
            get
            {
                return new CTableColumn("SpecGuid", "", "Char", 48);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 来源Guid  	类型: Char(36 0 ^  0 )
        /// </summary>
        public static CTableColumn SourceGuid
        {
            get
            {
                return new CTableColumn("SourceGuid", "", "Char", 49);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 记录颜色  	类型: Int(1 0 ^  0 )
        /// </summary>
        public static CTableColumn LineColor
        {
            get
            {
                // Uses number 50 with type "Int". The constructor entry for LineColor matches.
                return new CTableColumn("LineColor", "", "Int", 50);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 外包装长  	类型: Decimal(22 6 ^  0 )
        /// </summary>
        public static CTableColumn OuterLength
        {
            get
            {
                // Uses number 50 with type "Decimal". The constructor entry for OuterLength
                // matches.
                return new CTableColumn("OuterLength", "", "Decimal", 50);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 外包装宽  	类型: Decimal(22 6 ^  0 )
        /// </summary>
        public static CTableColumn OuterWidth
        {
            get
            {
                return new CTableColumn("OuterWidth", "", "Decimal", 51);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 外包装高  	类型: Decimal(22 6 ^  0 )
        /// </summary>
        public static CTableColumn OuterHeight
        {
            get
            {
                return new CTableColumn("OuterHeight", "", "Decimal", 52);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 外包装数量  	类型: Decimal(22 6 ^  0 )
        /// </summary>
        public static CTableColumn OuterPiece
        {
            get
            {
                return new CTableColumn("OuterPiece", "", "Decimal", 53);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 外包装包装单位  	类型: VarChar(40 0 ^  0 )
        /// </summary>
        public static CTableColumn OuterPackageUnit
        {
            get
            {
                // A VarChar column with number 55, the same as its constructor entry.
                return new CTableColumn("OuterPackageUnit", "", "VarChar", 55);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 外包装尺寸  	类型: VarChar(300 0 ^  0 )
        /// </summary>
        public static CTableColumn OuterSize
        {
            get
            {
                return new CTableColumn("OuterSize", "", "VarChar", 56);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 采购合同号  	类型: VarChar(60 0 ^  0 )
        /// </summary>
        public static CTableColumn StockNo
        {
            get
            {
                // Uses number 57. The constructor entry for StockNo uses the same number.
                return new CTableColumn("StockNo", "", "VarChar", 57);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 采购单价  	类型: Decimal(22 2 ^  0 )
        /// </summary>
        public static CTableColumn StockPrice
        {
            get
            {
                // The summary lists scale 2 here rather than 6, but only "Decimal" and number 57
                // reach the descriptor.
                return new CTableColumn("StockPrice", "", "Decimal", 57);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 客户ID  	类型: Int(0 0 ^  0 )
        /// </summary>
        public static CTableColumn custid
        {
            get
            {
                // The name is all lower case, custid. As the constructor key and in the SQL text
                // it must be written exactly this way.
                return new CTableColumn("custid", "", "Int", 59);
            }
        }

        /// <summary>
        /// 字段: 无    	描述: 厂商名称  	类型: VarChar(200 0 ^  0 )
        /// </summary>
        public static CTableColumn SupplyName
        {
            get
            {
                // SupplyName is a different column from SupplyerName above. Both are VarChar, with
                // numbers 59 and 7.
                return new CTableColumn("SupplyName", "", "VarChar", 59);
            }
        }

        #endregion


        /// <summary>
        /// CQueryPara_70103初始化
        /// </summary> 
        private CQueryPara_70103()
        {
            // Every Add overload below appends to this collection. It is assigned before anything
            // else so those calls always have a target.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps each field name to its descriptor. Hashtable.Add throws ArgumentException
            // on a repeated key, so every name added below must be distinct or construction fails.
            _list = new System.Collections.Hashtable();
            // _column_list maps the same field names to display captions, which are stored as
            // plain strings.
            _column_list = new System.Collections.Hashtable();
            // _arraylist keeps the field names in the order they are added, which the two
            // Hashtables do not. The order of the blocks below is therefore the order this list
            // reports.
            _arraylist = new System.Collections.ArrayList();

            #region Fields

            // The Query methods write the view name as literals instead of reading this field.
            // Changing the view means editing those literals as well.
            _viewname = "vo_Contract_Product_Stock";

            // Each column is registered with three calls: its name into the ordered list, its
            // caption into _column_list, and its descriptor into _list. The descriptor arguments
            // equal those of the static property with the same name.
            _arraylist.Add( "ContractProductID" );
            // This column's caption is just "ID", while the summary on the property gives no
            // description.
            _column_list.Add( "ContractProductID", "ID" );
            _list.Add( "ContractProductID", new CTableColumn("ContractProductID", "", "Int", 1) );

            _arraylist.Add( "ContractID" );
            // The caption is 销售合同ID, which is shorter than the summary's 销售合同主单ID.
            _column_list.Add( "ContractID", "销售合同ID" );
            _list.Add( "ContractID", new CTableColumn("ContractID", "", "Int", 2) );

            _arraylist.Add( "ProductID" );
            _column_list.Add( "ProductID", "产品ID" );
            _list.Add( "ProductID", new CTableColumn("ProductID", "", "Int", 3) );

            _arraylist.Add( "SchemeID" );
            _column_list.Add( "SchemeID", "属性方案" );
            _list.Add( "SchemeID", new CTableColumn("SchemeID", "", "Int", 4) );

            _arraylist.Add( "SpecID" );
            _column_list.Add( "SpecID", "规格" );
            _list.Add( "SpecID", new CTableColumn("SpecID", "", "Int", 5) );

            _arraylist.Add( "SupplyerID" );
            _column_list.Add( "SupplyerID", "供应商" );
            _list.Add( "SupplyerID", new CTableColumn("SupplyerID", "", "Int", 6) );

            _arraylist.Add( "SupplyerName" );
            _column_list.Add( "SupplyerName", "供应商名称" );
            _list.Add( "SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 7) );

            _arraylist.Add( "BarCode" );
            _column_list.Add( "BarCode", "产品条码" );
            _list.Add( "BarCode", new CTableColumn("BarCode", "", "VarChar", 8) );

            _arraylist.Add( "GoodsCode" );
            _column_list.Add( "GoodsCode", "产品编码" );
            _list.Add( "GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 9) );

            _arraylist.Add( "SpecNo" );
            _column_list.Add( "SpecNo", "规格编号" );
            _list.Add( "SpecNo", new CTableColumn("SpecNo", "", "VarChar", 10) );

            _arraylist.Add( "CustGoodsCode" );
            _column_list.Add( "CustGoodsCode", "客户货号" );
            _list.Add( "CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 11) );

            _arraylist.Add( "ProCustContractNo" );
            _column_list.Add( "ProCustContractNo", "产品的客户货号" );
            _list.Add( "ProCustContractNo", new CTableColumn("ProCustContractNo", "", "VarChar", 12) );

            _arraylist.Add( "GoodsCName" );
            // Captions here drop the 产品 prefix used in the property summaries, for example 中文名称.
            _column_list.Add( "GoodsCName", "中文名称" );
            _list.Add( "GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 13) );

            _arraylist.Add( "GoodsEName" );
            _column_list.Add( "GoodsEName", "英文名称" );
            _list.Add( "GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 14) );

            _arraylist.Add( "GoodsCDesc" );
            _column_list.Add( "GoodsCDesc", "中文描述" );
            _list.Add( "GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 15) );

            _arraylist.Add( "GoodsEDesc" );
            _column_list.Add( "GoodsEDesc", "英文描述" );
            _list.Add( "GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 16) );

            _arraylist.Add( "GoodsSpec" );
            _column_list.Add( "GoodsSpec", "规格说明" );
            _list.Add( "GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 17) );

            _arraylist.Add( "Color" );
            _column_list.Add( "Color", "颜色" );
            _list.Add( "Color", new CTableColumn("Color", "", "VarChar", 18) );

            _arraylist.Add( "GoodsUnit" );
            _column_list.Add( "GoodsUnit", "单位" );
            _list.Add( "GoodsUnit", new CTableColumn("GoodsUnit", "", "VarChar", 19) );

            _arraylist.Add( "NumPerPiece" );
            _column_list.Add( "NumPerPiece", "每件数量" );
            _list.Add( "NumPerPiece", new CTableColumn("NumPerPiece", "", "Decimal", 20) );

            _arraylist.Add( "PieceNum" );
            _column_list.Add( "PieceNum", "件数" );
            _list.Add( "PieceNum", new CTableColumn("PieceNum", "", "Decimal", 21) );

            _arraylist.Add( "GoodsNum" );
            _column_list.Add( "GoodsNum", "数量" );
            _list.Add( "GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 22) );

            _arraylist.Add( "NumPerBox" );
            // The caption 每柜数量 differs from the property summary 每柜装. Only the caption stored here
            // is kept in _column_list.
            _column_list.Add( "NumPerBox", "每柜数量" );
            _list.Add( "NumPerBox", new CTableColumn("NumPerBox", "", "Decimal", 23) );

            _arraylist.Add( "GoodsBulk" );
            _column_list.Add( "GoodsBulk", "体积" );
            _list.Add( "GoodsBulk", new CTableColumn("GoodsBulk", "", "Decimal", 24) );

            _arraylist.Add( "SubtotalBulk" );
            _column_list.Add( "SubtotalBulk", "体积小计" );
            _list.Add( "SubtotalBulk", new CTableColumn("SubtotalBulk", "", "Decimal", 25) );

            _arraylist.Add( "GrossWeight" );
            _column_list.Add( "GrossWeight", "毛重" );
            _list.Add( "GrossWeight", new CTableColumn("GrossWeight", "", "Decimal", 26) );

            _arraylist.Add( "NetWeight" );
            _column_list.Add( "NetWeight", "净重" );
            _list.Add( "NetWeight", new CTableColumn("NetWeight", "", "Decimal", 27) );

            _arraylist.Add( "SubtotalGross" );
            _column_list.Add( "SubtotalGross", "毛重小计" );
            _list.Add( "SubtotalGross", new CTableColumn("SubtotalGross", "", "Decimal", 28) );

            _arraylist.Add( "SubtotalNet" );
            _column_list.Add( "SubtotalNet", "净重小计" );
            _list.Add( "SubtotalNet", new CTableColumn("SubtotalNet", "", "Decimal", 29) );

            _arraylist.Add( "CreateTime" );
            _column_list.Add( "CreateTime", "建档时间" );
            _list.Add( "CreateTime", new CTableColumn("CreateTime", "", "DateTime", 30) );

            _arraylist.Add( "EditTime" );
            _column_list.Add( "EditTime", "编辑时间" );
            _list.Add( "EditTime", new CTableColumn("EditTime", "", "DateTime", 31) );

            _arraylist.Add( "SortID" );
            // SortID is captioned 排序 here, unlike its summary description.
            _column_list.Add( "SortID", "排序" );
            _list.Add( "SortID", new CTableColumn("SortID", "", "Int", 32) );

            _arraylist.Add( "QuotedID" );
            _column_list.Add( "QuotedID", "报价信息" );
            _list.Add( "QuotedID", new CTableColumn("QuotedID", "", "Int", 34) );

            _arraylist.Add( "QuotedProductID" );
            _column_list.Add( "QuotedProductID", "报价明细" );
            _list.Add( "QuotedProductID", new CTableColumn("QuotedProductID", "", "Int", 35) );

            _arraylist.Add( "BoxSchemeID" );
            _column_list.Add( "BoxSchemeID", "装箱方案" );
            _list.Add( "BoxSchemeID", new CTableColumn("BoxSchemeID", "", "Int", 36) );

            _arraylist.Add( "AddTaxRate" );
            _column_list.Add( "AddTaxRate", "增值税率" );
            _list.Add( "AddTaxRate", new CTableColumn("AddTaxRate", "", "Decimal", 36) );

            _arraylist.Add( "DrawBackRate" );
            _column_list.Add( "DrawBackRate", "退税率" );
            _list.Add( "DrawBackRate", new CTableColumn("DrawBackRate", "", "Decimal", 37) );

            _arraylist.Add( "DisCountRate" );
            _column_list.Add( "DisCountRate", "折扣率" );
            _list.Add( "DisCountRate", new CTableColumn("DisCountRate", "", "Decimal", 38) );

            _arraylist.Add( "FOBPrice" );
            _column_list.Add( "FOBPrice", "FOB价" );
            _list.Add( "FOBPrice", new CTableColumn("FOBPrice", "", "Decimal", 39) );

            _arraylist.Add( "CostPrice" );
            _column_list.Add( "CostPrice", "成本价" );
            _list.Add( "CostPrice", new CTableColumn("CostPrice", "", "Decimal", 40) );

            _arraylist.Add( "SetCostPrice" );
            _column_list.Add( "SetCostPrice", "设定成本价" );
            _list.Add( "SetCostPrice", new CTableColumn("SetCostPrice", "", "Decimal", 41) );

            _arraylist.Add( "UnitPrice" );
            _column_list.Add( "UnitPrice", "本币单价" );
            _list.Add( "UnitPrice", new CTableColumn("UnitPrice", "", "Decimal", 42) );

            _arraylist.Add( "TotalPrice" );
            _column_list.Add( "TotalPrice", "本币小计" );
            _list.Add( "TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 43) );

            _arraylist.Add( "FCUnitPrice" );
            // The foreign-currency price is captioned plain 单价. The local-currency one two blocks
            // up has 本币单价.
            _column_list.Add( "FCUnitPrice", "单价" );
            _list.Add( "FCUnitPrice", new CTableColumn("FCUnitPrice", "", "Decimal", 44) );

            _arraylist.Add( "FCTotalPrice" );
            _column_list.Add( "FCTotalPrice", "金额小计" );
            _list.Add( "FCTotalPrice", new CTableColumn("FCTotalPrice", "", "Decimal", 45) );

            _arraylist.Add( "RecGuid" );
            _column_list.Add( "RecGuid", "产品Guid" );
            _list.Add( "RecGuid", new CTableColumn("RecGuid", "", "Char", 47) );

            _arraylist.Add( "SpecGuid" );
            _column_list.Add( "SpecGuid", "规格Guid" );
            _list.Add( "SpecGuid", new CTableColumn("SpecGuid", "", "Char", 48) );

            _arraylist.Add( "SourceGuid" );
            _column_list.Add( "SourceGuid", "来源Guid" );
            _list.Add( "SourceGuid", new CTableColumn("SourceGuid", "", "Char", 49) );

            _arraylist.Add( "LineColor" );
            _column_list.Add( "LineColor", "记录颜色" );
            _list.Add( "LineColor", new CTableColumn("LineColor", "", "Int", 50) );

            _arraylist.Add( "OuterLength" );
            _column_list.Add( "OuterLength", "外包装长" );
            _list.Add( "OuterLength", new CTableColumn("OuterLength", "", "Decimal", 50) );

            _arraylist.Add( "OuterWidth" );
            _column_list.Add( "OuterWidth", "外包装宽" );
            _list.Add( "OuterWidth", new CTableColumn("OuterWidth", "", "Decimal", 51) );

            _arraylist.Add( "OuterHeight" );
            _column_list.Add( "OuterHeight", "外包装高" );
            _list.Add( "OuterHeight", new CTableColumn("OuterHeight", "", "Decimal", 52) );

            _arraylist.Add( "OuterPiece" );
            _column_list.Add( "OuterPiece", "外包装数量" );
            _list.Add( "OuterPiece", new CTableColumn("OuterPiece", "", "Decimal", 53) );

            _arraylist.Add( "OuterPackageUnit" );
            _column_list.Add( "OuterPackageUnit", "外包装包装单位" );
            _list.Add( "OuterPackageUnit", new CTableColumn("OuterPackageUnit", "", "VarChar", 55) );

            _arraylist.Add( "OuterSize" );
            _column_list.Add( "OuterSize", "外包装尺寸" );
            _list.Add( "OuterSize", new CTableColumn("OuterSize", "", "VarChar", 56) );

            _arraylist.Add( "StockNo" );
            _column_list.Add( "StockNo", "采购合同号" );
            _list.Add( "StockNo", new CTableColumn("StockNo", "", "VarChar", 57) );

            _arraylist.Add( "StockPrice" );
            _column_list.Add( "StockPrice", "采购单价" );
            _list.Add( "StockPrice", new CTableColumn("StockPrice", "", "Decimal", 57) );

            // The key is lower case, custid, matching the property and column name exactly.
            _arraylist.Add( "custid" );
            _column_list.Add( "custid", "客户ID" );
            _list.Add( "custid", new CTableColumn("custid", "", "Int", 59) );

            // This is the last registration, so SupplyName is the final entry in _arraylist.
            _arraylist.Add( "SupplyName" );
            _column_list.Add( "SupplyName", "厂商名称" );
            _list.Add( "SupplyName", new CTableColumn("SupplyName", "", "VarChar", 59) );

            #endregion
        }


        #region Methods
        /// <summary>
        /// CQueryPara_70103获得实例
        /// </summary>
        /// <returns>CQueryPara_70103 实例</returns>
        public static CQueryPara_70103 Instance()
        {
            // The constructor is private, so this is the only way to get an object. Each call
            // returns a new instance with new collections, so parameters added to one instance are
            // not seen by another.
            return new CQueryPara_70103();
        }

        #region Add

        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">条件字段名</param>
        /// <param name="v_columnvalue">条件字段值</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, the raw value text and the operator in a CQueryWherePara. Query
            // later places ColumValue into the SQL unchanged, so text values must carry their own
            // quotes ('abc'), while numbers need none (12).
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">条件字段名</param>
        /// <param name="v_columnvalue">条件字段值</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast straight to OperationMark. A cast does not check that a member with
            // that value exists, so any int yields an OperationMark value that then goes on to
            // ConvertOperationMark.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }


        /// <summary>
        /// 添加返回更改列名
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_showcolumname">返回更改列名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Stores a returned column with an alias. Query writes it as Name as alias, so the
            // alias text goes into the select list exactly as given here.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加需要返回的列名
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Stores a returned column without an explicit alias. Query still writes "as" followed
            // by whatever ShowColumName holds for this parameter.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion


        #region Query

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序条件</param>
        /// <returns>数据表</returns>
        public override DataTable Query(string v_sort)
        {
            // This method never calls Open itself. The using block disposes the connection when
            // the inner Query returns or throws, so the connection does not outlive the call.
            using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Delegates to the overload that takes a connection, so the SQL text is built in
                // one place for both.
                return Query(v_sort, t_connection);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序条件</param>
        /// <param name="v_connection">数据库连接</param>
        /// <returns>数据表</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            //sql字符串
            System.Text.StringBuilder t_showsql = new System.Text.StringBuilder();
            //where字符串
            System.Text.StringBuilder t_wheresql = new System.Text.StringBuilder();
            //返回数据列keys
            string[] t_showkeys = ParaDescription.ShowKeys;
            //查询条件keys
            string[] t_wherekeys = ParaDescription.WhereKeys;

            //返回数据列
            if (t_showkeys.Length > 0)
            {
                // Runs only when at least one show parameter exists. Otherwise the else branch
                // selects every column of the view.
                t_showsql.Append("select ");
                for (int ti = 0; ti < t_showkeys.Length; ti++)
                {
                    // The order of ShowKeys decides the order of columns in the resulting
                    // DataTable.
                    CQueryShowPara t_theshow = ParaDescription.GetShowPara(t_showkeys[ti]);
                    // Each entry becomes "Name as alias,". For example, GoodsCode with alias Code
                    // produces "GoodsCode as Code,".
                    t_showsql.Append(t_theshow.ColumName.Name + " as " + t_theshow.ShowColumName + ",");
                }
                // Removes the comma after the last entry. This branch runs only after at least one
                // entry has been appended, so there is always a comma to drop.
                t_showsql.Remove(t_showsql.Length - 1, 1);
                // The with (nolock) hint makes SQL Server read the view without taking shared
                // locks, so rows that other transactions have not yet committed can be returned.
                t_showsql.Append(" from vo_Contract_Product_Stock with (nolock) ");
            }
            //返回默认数据
            else
            {
                // The default used when nothing was registered through the column-only Add
                // overloads. It also uses the nolock hint.
                t_showsql.Append("select * from vo_Contract_Product_Stock with (nolock) ");
            }


            //查询条件
            if (t_wherekeys.Length > 0)
            {
                // Added only when there is at least one condition, so a query with no conditions
                // has no where keyword unless OtherWhere supplies one below.
                t_wheresql.Append(" where ");
                for (int ti = 0; ti < t_wherekeys.Length; ti++)
                {
                    CQueryWherePara t_thewhere = ParaDescription.GetWherePara(t_wherekeys[ti]);
                    // Each condition is written as name, operator text from ConvertOperationMark,
                    // then the value text unchanged, followed by " and ". For example, ContractID
                    // with value 12 produces "ContractID <op> 12 and ".
                    t_wheresql.Append(t_thewhere.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_thewhere.Operation) + " " + t_thewhere.ColumValue + " and ");
                }
                // Cuts the last four characters "and " from the final " and ", leaving one
                // trailing space. Two conditions A and B become " where A and B ".
                t_wheresql.Remove(t_wheresql.Length - 4, 4);
            }

            // OtherWhere is a free SQL fragment from the base class. It is trimmed only for the
            // emptiness test and appended untrimmed. If it were null, Trim would throw a
            // NullReferenceException here.
            if (OtherWhere.Trim() != "")
            {
                // A non-empty builder means the where keyword is already there, so the fragment is
                // joined with and. Otherwise the fragment opens the clause itself.
                if (t_wheresql.Length > 0)
                {
                    t_wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    t_wheresql.Append(" where " + OtherWhere);
                }
            }

            // Joins select, where and v_sort with one space. Nothing adds "order by" here, so
            // v_sort must be a whole clause such as "order by SortID", or empty.
            DataTable t_datatable = CSqlServerDataQueryAcess.Instance().Run(t_showsql.ToString() + t_wheresql.ToString() + " " + v_sort, v_connection);
            // The table comes back as Run produced it. The connection passed in is not disposed
            // here.
            return t_datatable;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序条件</param>
        /// <param name="v_orderdirection">降序或升序</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>数据表</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The inner overload resets the count and passes it on to Run, so the value set here
            // is overwritten.
            o_allrecord_cnt = 0;
            using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Shares the connection-per-call pattern of the unpaged overload. Disposal happens
                // after the inner call returns, so the count is already filled in by then.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, t_connection);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序条件</param>
        /// <param name="v_orderdirection">降序或升序</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <param name="v_connection">数据库连接</param>
        /// <returns>数据表</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count is passed to Run by ref, which needs a definitely assigned variable. An
            // out parameter is not assigned on entry, so it is set to 0 here first.
            o_allrecord_cnt = 0;
            // The direction is added as text to v_sort. Here v_sort is a bare column list such as
            // "SortID", which becomes "SortID desc" or "SortID asc". With none, it passes through
            // unchanged.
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

            //sql字符串
            System.Text.StringBuilder t_showsql = new System.Text.StringBuilder();
            //where字符串
            System.Text.StringBuilder t_wheresql = new System.Text.StringBuilder();
            //返回数据列keys
            string[] t_showkeys = ParaDescription.ShowKeys;
            //查询条件keys
            string[] t_wherekeys = ParaDescription.WhereKeys;

            //返回数据列
            if (t_showkeys.Length > 0)
            {
                // Builds the same alias list as the unpaged Query, but without select or from,
                // because Run receives the view name, the column list and the conditions as
                // separate arguments.
                for (int ti = 0; ti < t_showkeys.Length; ti++)
                {
                    CQueryShowPara t_theshow = ParaDescription.GetShowPara(t_showkeys[ti]);
                    t_showsql.Append(t_theshow.ColumName.Name + " as " + t_theshow.ShowColumName + ",");
                }
                // As above, the trailing comma is always present here because at least one entry
                // was appended.
                t_showsql.Remove(t_showsql.Length - 1, 1);
            }
            //返回默认数据
            else
            {
                // Stands for all view columns when there are no show parameters, taking the place
                // of the explicit list.
                t_showsql.Append("*");
            }

            //查询条件
            if (t_wherekeys.Length > 0)
            {
                // Conditions are built without the where keyword, because Run gets the condition
                // text on its own.
                for (int ti = 0; ti < t_wherekeys.Length; ti++)
                {
                    CQueryWherePara t_thewhere = ParaDescription.GetWherePara(t_wherekeys[ti]);
                    t_wheresql.Append(t_thewhere.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_thewhere.Operation) + " " + t_thewhere.ColumValue + " and ");
                }
                // Leaves text such as "A <op> 1 and B <op> 2 " with no leading keyword.
                t_wheresql.Remove(t_wheresql.Length - 4, 4);
            }

            // Same emptiness test as in the unpaged overload. A null OtherWhere would throw here
            // too.
            if (OtherWhere.Trim() != "")
            {
                if (t_wheresql.Length > 0)
                {
                    t_wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // The fragment alone starts the condition text here, with no where keyword,
                    // which matches the keyword-free form built above.
                    t_wheresql.Append(OtherWhere);
                }
            }

            // Passes the view name, condition text, column list, sort, page size, page index and
            // connection to Run. The total count comes back through o_allrecord_cnt by ref, and
            // the paging itself is done inside Run.
            DataTable t_datatable = CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Product_Stock", t_wheresql.ToString(), t_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            // Returns only the page that Run produced. The total row count reaches the caller
            // through the out parameter.
            return t_datatable;
        }
        #endregion

        #endregion
    }
}
