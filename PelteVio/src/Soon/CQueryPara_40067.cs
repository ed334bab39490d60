/*
 * Describes the columns of Vs_SampleNotify_Product and builds SQL queries against it, either
 * unpaged or paged. Static properties hand out column descriptors, and the constructor fills three
 * parallel lookups keyed by the same column names. The Add overloads push show (select) or filter
 * parameters into _propertycollection. Each Query overload reads the show and where keys back
 * through ParaDescription, joins them with OtherWhere and the sort text, and hands the result to
 * CSqlServerDataQueryAcess. Add calls and any OtherWhere must be in place before Query runs,
 * because the SQL text is assembled only at query time.
 */
using System;
using System.Web;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent;
using DataComponent.SqlServer;

namespace PelteVio.Soon
{
    /// <summary>
    /// Each column descriptor here carries a name, a second string, a SQL type name and a position
    /// number. The second string is empty except for Color, GoodsUnit and LineColor.
    /// </summary>
    public class CQueryPara_40067 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Each get builds a new CTableColumn, so two reads of the same property give distinct
        /// objects with equal arguments. Every column property below follows this same pattern.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ContractID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 2);
            }
        }
        public static EvlaRa.DataLib.CTableColumn BillID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 3);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ProductID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 4);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SchemeID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 5);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SpecID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 6);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SupplyerID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SupplyerID", "", "Int", 7);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SupplyerName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SupplyerName", "", "VarChar", 8);
            }
        }
        public static EvlaRa.DataLib.CTableColumn BarCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 9);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 10);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SpecNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 11);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustGoodsCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 12);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ProCustContractNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProCustContractNo", "", "VarChar", 13);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsCName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 14);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsEName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 15);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsCDesc
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 16);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsEDesc
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 17);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsSpec
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 18);
            }
        }
        /// <summary>
        /// Color is one of the three columns with a non-empty second argument. It is declared
        /// VarChar.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Color
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Color", "DictColor", "VarChar", 19);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsUnit
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 20);
            }
        }
        /// <summary>
        /// From NumPerPiece through SubtotalNet every column is declared Decimal.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn NumPerPiece
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("NumPerPiece", "", "Decimal", 21);
            }
        }
        public static EvlaRa.DataLib.CTableColumn PieceNum
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PieceNum", "", "Decimal", 22);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsNum
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 23);
            }
        }
        public static EvlaRa.DataLib.CTableColumn NumPerBox
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("NumPerBox", "", "Decimal", 24);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsBulk
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsBulk", "", "Decimal", 25);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SubtotalBulk
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SubtotalBulk", "", "Decimal", 26);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GrossWeight
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GrossWeight", "", "Decimal", 27);
            }
        }
        public static EvlaRa.DataLib.CTableColumn NetWeight
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal", 28);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SubtotalGross
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SubtotalGross", "", "Decimal", 29);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SubtotalNet
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SubtotalNet", "", "Decimal", 30);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CreateTime
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 31);
            }
        }
        public static EvlaRa.DataLib.CTableColumn EditTime
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 32);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SortID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 33);
            }
        }
        public static EvlaRa.DataLib.CTableColumn Status
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 34);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ImportType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ImportType", "", "Char", 36);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ImportBillID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ImportBillID", "", "Int", 37);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ImportDetailID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ImportDetailID", "", "Int", 38);
            }
        }
        public static EvlaRa.DataLib.CTableColumn PackageLeng
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PackageLeng", "", "Decimal", 39);
            }
        }
        public static EvlaRa.DataLib.CTableColumn PackageWidth
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PackageWidth", "", "Decimal", 40);
            }
        }
        public static EvlaRa.DataLib.CTableColumn PackageHigh
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PackageHigh", "", "Decimal", 41);
            }
        }
        public static EvlaRa.DataLib.CTableColumn UnitPrice
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("UnitPrice", "", "Decimal", 42);
            }
        }
        public static EvlaRa.DataLib.CTableColumn TotalPrice
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal", 43);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SpecGuid
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char", 44);
            }
        }
        public static EvlaRa.DataLib.CTableColumn RecGuid
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 45);
            }
        }
        /// <summary>
        /// LineColor shares its second argument with Color but is declared Int rather than VarChar.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LineColor
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LineColor", "DictColor", "Int", 46);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SourceGUID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SourceGUID", "", "Char", 47);
            }
        }
        /// <summary>
        /// The constructor is private, so instances come only from Instance(). Each new instance
        /// fills its lookups for all 46 columns.
        /// </summary>
        private CQueryPara_40067()
        {
            // Every parameter created by the Add overloads goes into this collection.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps a column name to its descriptor and _column_list maps the same name to a
            // display label. _arraylist keeps the names in insertion order, which a Hashtable does
            // not preserve.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The same source name is also written as a literal inside every Query method, so
            // changing _viewname alone does not change the SQL they send.
            _viewname = "Vs_SampleNotify_Product";

            // Each column takes three steps that must stay in step: append the name, map it to its
            // label, and map it to a descriptor built with the same arguments as its static
            // property. Hashtable.Add throws ArgumentException on a repeated key, so a duplicated
            // name would make construction fail.
            this._arraylist.Add("ID");
            this._column_list.Add("ID", "ID");
            this._list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1));
            this._arraylist.Add("ContractID");
            // Only ID maps to itself; every other name maps to a separate label string.
            this._column_list.Add("ContractID", "销售合同ID");
            this._list.Add("ContractID", new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 2));
            this._arraylist.Add("BillID");
            this._column_list.Add("BillID", "表单ID");
            this._list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 3));
            this._arraylist.Add("ProductID");
            this._column_list.Add("ProductID", "产品ID");
            this._list.Add("ProductID", new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 4));
            this._arraylist.Add("SchemeID");
            this._column_list.Add("SchemeID", "属性方案");
            this._list.Add("SchemeID", new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 5));
            this._arraylist.Add("SpecID");
            this._column_list.Add("SpecID", "规格");
            this._list.Add("SpecID", new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 6));
            this._arraylist.Add("SupplyerID");
            this._column_list.Add("SupplyerID", "供应商");
            this._list.Add("SupplyerID", new EvlaRa.DataLib.CTableColumn("SupplyerID", "", "Int", 7));
            this._arraylist.Add("SupplyerName");
            this._column_list.Add("SupplyerName", "供应商名称");
            this._list.Add("SupplyerName", new EvlaRa.DataLib.CTableColumn("SupplyerName", "", "VarChar", 8));
            this._arraylist.Add("BarCode");
            this._column_list.Add("BarCode", "产品条码");
            this._list.Add("BarCode", new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 9));
            this._arraylist.Add("GoodsCode");
            this._column_list.Add("GoodsCode", "产品编码");
            this._list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 10));
            this._arraylist.Add("SpecNo");
            this._column_list.Add("SpecNo", "规格编号");
            this._list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 11));
            this._arraylist.Add("CustGoodsCode");
            this._column_list.Add("CustGoodsCode", "客户货号");
            this._list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 12));
            this._arraylist.Add("ProCustContractNo");
            this._column_list.Add("ProCustContractNo", "产品的客户货号");
            this._list.Add("ProCustContractNo", new EvlaRa.DataLib.CTableColumn("ProCustContractNo", "", "VarChar", 13));
            this._arraylist.Add("GoodsCName");
            this._column_list.Add("GoodsCName", "中文名称");
            this._list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 14));
            this._arraylist.Add("GoodsEName");
            this._column_list.Add("GoodsEName", "英文名称");
            this._list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 15));
            this._arraylist.Add("GoodsCDesc");
            this._column_list.Add("GoodsCDesc", "中文描述");
            this._list.Add("GoodsCDesc", new EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 16));
            this._arraylist.Add("GoodsEDesc");
            this._column_list.Add("GoodsEDesc", "英文描述");
            this._list.Add("GoodsEDesc", new EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 17));
            this._arraylist.Add("GoodsSpec");
            this._column_list.Add("GoodsSpec", "规格说明");
            this._list.Add("GoodsSpec", new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 18));
            this._arraylist.Add("Color");
            this._column_list.Add("Color", "颜色");
            this._list.Add("Color", new EvlaRa.DataLib.CTableColumn("Color", "DictColor", "VarChar", 19));
            this._arraylist.Add("GoodsUnit");
            this._column_list.Add("GoodsUnit", "单位");
            this._list.Add("GoodsUnit", new EvlaRa.DataLib.CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 20));
            this._arraylist.Add("NumPerPiece");
            this._column_list.Add("NumPerPiece", "每件数量");
            this._list.Add("NumPerPiece", new EvlaRa.DataLib.CTableColumn("NumPerPiece", "", "Decimal", 21));
            this._arraylist.Add("PieceNum");
            this._column_list.Add("PieceNum", "件数");
            this._list.Add("PieceNum", new EvlaRa.DataLib.CTableColumn("PieceNum", "", "Decimal", 22));
            this._arraylist.Add("GoodsNum");
            this._column_list.Add("GoodsNum", "数量");
            this._list.Add("GoodsNum", new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 23));
            this._arraylist.Add("NumPerBox");
            this._column_list.Add("NumPerBox", "每柜数量");
            this._list.Add("NumPerBox", new EvlaRa.DataLib.CTableColumn("NumPerBox", "", "Decimal", 24));
            this._arraylist.Add("GoodsBulk");
            this._column_list.Add("GoodsBulk", "体积");
            this._list.Add("GoodsBulk", new EvlaRa.DataLib.CTableColumn("GoodsBulk", "", "Decimal", 25));
            this._arraylist.Add("SubtotalBulk");
            this._column_list.Add("SubtotalBulk", "体积小计");
            this._list.Add("SubtotalBulk", new EvlaRa.DataLib.CTableColumn("SubtotalBulk", "", "Decimal", 26));
            this._arraylist.Add("GrossWeight");
            this._column_list.Add("GrossWeight", "毛重");
            this._list.Add("GrossWeight", new EvlaRa.DataLib.CTableColumn("GrossWeight", "", "Decimal", 27));
            this._arraylist.Add("NetWeight");
            this._column_list.Add("NetWeight", "净重");
            this._list.Add("NetWeight", new EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal", 28));
            this._arraylist.Add("SubtotalGross");
            this._column_list.Add("SubtotalGross", "毛重小计");
            this._list.Add("SubtotalGross", new EvlaRa.DataLib.CTableColumn("SubtotalGross", "", "Decimal", 29));
            this._arraylist.Add("SubtotalNet");
            this._column_list.Add("SubtotalNet", "净重小计");
            this._list.Add("SubtotalNet", new EvlaRa.DataLib.CTableColumn("SubtotalNet", "", "Decimal", 30));
            this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime", "建档时间");
            this._list.Add("CreateTime", new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 31));
            this._arraylist.Add("EditTime");
            this._column_list.Add("EditTime", "编辑时间");
            this._list.Add("EditTime", new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 32));
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序");
            this._list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 33));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 34));
            this._arraylist.Add("ImportType");
            this._column_list.Add("ImportType", "导入来源");
            this._list.Add("ImportType", new EvlaRa.DataLib.CTableColumn("ImportType", "", "Char", 36));
            this._arraylist.Add("ImportBillID");
            this._column_list.Add("ImportBillID", "导入主表ID");
            this._list.Add("ImportBillID", new EvlaRa.DataLib.CTableColumn("ImportBillID", "", "Int", 37));
            this._arraylist.Add("ImportDetailID");
            this._column_list.Add("ImportDetailID", "导入明细ID");
            this._list.Add("ImportDetailID", new EvlaRa.DataLib.CTableColumn("ImportDetailID", "", "Int", 38));
            this._arraylist.Add("PackageLeng");
            this._column_list.Add("PackageLeng", "外包装长");
            this._list.Add("PackageLeng", new EvlaRa.DataLib.CTableColumn("PackageLeng", "", "Decimal", 39));
            this._arraylist.Add("PackageWidth");
            this._column_list.Add("PackageWidth", "外包装宽");
            this._list.Add("PackageWidth", new EvlaRa.DataLib.CTableColumn("PackageWidth", "", "Decimal", 40));
            this._arraylist.Add("PackageHigh");
            this._column_list.Add("PackageHigh", "外包装高");
            this._list.Add("PackageHigh", new EvlaRa.DataLib.CTableColumn("PackageHigh", "", "Decimal", 41));
            this._arraylist.Add("UnitPrice");
            this._column_list.Add("UnitPrice", "单价");
            this._list.Add("UnitPrice", new EvlaRa.DataLib.CTableColumn("UnitPrice", "", "Decimal", 42));
            this._arraylist.Add("TotalPrice");
            this._column_list.Add("TotalPrice", "小计");
            this._list.Add("TotalPrice", new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal", 43));
            this._arraylist.Add("SpecGuid");
            this._column_list.Add("SpecGuid", "规格Guid");
            this._list.Add("SpecGuid", new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char", 44));
            this._arraylist.Add("RecGuid");
            this._column_list.Add("RecGuid", "产品Guid");
            this._list.Add("RecGuid", new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 45));
            this._arraylist.Add("LineColor");
            this._column_list.Add("LineColor", "记录颜色");
            this._list.Add("LineColor", new EvlaRa.DataLib.CTableColumn("LineColor", "DictColor", "Int", 46));
            this._arraylist.Add("SourceGUID");
            this._column_list.Add("SourceGUID", "来源GUID");
            this._list.Add("SourceGUID", new EvlaRa.DataLib.CTableColumn("SourceGUID", "", "Char", 47));
        }

        /// <summary>
        /// Builds a new object on every call, rerunning the whole constructor; nothing is cached
        /// between calls.
        /// </summary>
        public static CQueryPara_40067 Instance()
        {
            return new CQueryPara_40067();
        }

        /// <summary>
        /// Records a filter by wrapping the column, value and operator in a CQueryWherePara. Query
        /// later turns it into one "column operator value" term of the filter text.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the overload above, but the operator arrives as an int. A C# enum cast accepts
        /// any int, so a number outside OperationMark's named members reaches ConvertOperationMark
        /// unchanged.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, ((EvlaRa.DataLib.OperationMark)(v_operation))));
        }

        /// <summary>
        /// Records a column to select under an output name. Query writes it as "Name as
        /// ShowColumName".
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records a column to select with no explicit output name. The ShowColumName that Query
        /// then writes is whatever CQueryShowPara.Instance stores.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 不分页查询
        /// </summary>
        /// <param name="v_sort">排序语句，例如Order By ID Desc,ContractID Desc, 
        /// 若不传，可能会导致同一次查询反馈的数据每次排序不同，请慎用！</param>
        /// <returns>DataTable</returns>
        public override System.Data.DataTable Query(string v_sort)
        {
            // The SELECT…FROM part and the WHERE part are built in separate builders, so the WHERE
            // part can be tested for emptiness before OtherWhere is joined to it.
            StringBuilder  v_showcolumnstr = new StringBuilder ();
            StringBuilder  v_wherestr = new StringBuilder ();
            string[] v_ShowKeys = this.ParaDescription.ShowKeys;
            // With no show parameters, the else branch falls back to selecting every column with
            // select *.
            if (v_ShowKeys.Length > 0)
            {
                v_showcolumnstr.Append("select ");
                for (int i = 0; i < v_ShowKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_ShowKeys[i]);
                    v_showcolumnstr.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Each term ends in a comma, so the last character is dropped. For ID shown as A
                // and GoodsCode as B, "select ID as A,GoodsCode as B," becomes "select ID as
                // A,GoodsCode as B". This branch runs only when at least one key exists.
                v_showcolumnstr.Remove(v_showcolumnstr.Length - 1, 1);
               
                // with (nolock) is a SQL Server table hint that reads without shared locks, so
                // rows from uncommitted transactions can appear in the result.
                v_showcolumnstr.Append(" from Vs_SampleNotify_Product  with (nolock) ");
            }
            else
            {
                v_showcolumnstr.Append("select *  from Vs_SampleNotify_Product  with (nolock) ");
            }
            // Filter keys are read the same way as the show keys; with none, no WHERE keyword is
            // written here.
            string[] v_WhereKeys = this.ParaDescription.WhereKeys;
            if (v_WhereKeys.Length > 0)
            {
                v_wherestr.Append(" where ");
                for (int i = 0; i < v_WhereKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_WhereKeys[i]);
                    // ColumValue is concatenated as given, so callers pass it already in SQL
                    // literal form, for example quoted for a VarChar column. Every term is
                    // followed by " and ".
                    v_wherestr.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Dropping the last four characters removes "and " but keeps the space before it.
                // If the operator converts to "=", " where ID = 5 and " becomes " where ID = 5 ".
                v_wherestr.Remove(v_wherestr.Length - 4, 4);
            }

            // OtherWhere is extra filter text appended unchanged. Trim is called on it, so it must
            // not be null, and whitespace-only text is ignored.
            if (this.OtherWhere.Trim() != "")
            {
                // If filter terms already exist, OtherWhere is joined with " and ". Otherwise this
                // branch supplies the " where " keyword itself.
                if (v_wherestr.Length > 0)
                {
                    v_wherestr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_wherestr.Append(" where " + this.OtherWhere);
                }
            }
            
            
            // The connection uses the current environment's connection string and is disposed when
            // the block exits, even if Run throws. The returned DataTable is detached from it and
            // stays usable.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The final text is the SELECT part, the WHERE part, a space and v_sort, so v_sort
                // must hold the whole ORDER BY clause. An empty v_sort leaves the row order to the
                // server.
                DataTable v_result = CSqlServerDataQueryAcess.Instance().Run(v_showcolumnstr.ToString() + v_wherestr.ToString() + " " + v_sort, v_connection);
                return v_result;
            }
        }

        /// <summary>
        /// Builds exactly the same text as the overload above but runs it on the caller's
        /// connection. This method never disposes that connection, so the caller owns its lifetime.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder  v_showcolumnstr = new StringBuilder ();
            StringBuilder  v_wherestr = new StringBuilder ();
            string[] v_ShowKeys = this.ParaDescription.ShowKeys;
            if (v_ShowKeys.Length > 0)
            {
                v_showcolumnstr.Append("select ");
                for (int i = 0; i < v_ShowKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_ShowKeys[i]);
                    v_showcolumnstr.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // As in the overload above, the trailing comma is dropped and the FROM clause with
                // the nolock hint follows.
                v_showcolumnstr.Remove(v_showcolumnstr.Length - 1, 1);
               
                v_showcolumnstr.Append(" from Vs_SampleNotify_Product  with (nolock) ");
            }
            else
            {
                v_showcolumnstr.Append("select *  from Vs_SampleNotify_Product  with (nolock) ");
            }
            string[] v_WhereKeys = this.ParaDescription.WhereKeys;
            if (v_WhereKeys.Length > 0)
            {
                v_wherestr.Append(" where ");
                for (int i = 0; i < v_WhereKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_WhereKeys[i]);
                    v_wherestr.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes "and " but keeps the preceding space, exactly as the overload above
                // does.
                v_wherestr.Remove(v_wherestr.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (v_wherestr.Length > 0)
                {
                    v_wherestr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_wherestr.Append(" where " + this.OtherWhere);
                }
            }
            
            

                // There is no using block, so the passed connection is left to the caller after
                // the query.
                DataTable v_result = CSqlServerDataQueryAcess.Instance().Run(v_showcolumnstr.ToString() + v_wherestr.ToString() + " " + v_sort, v_connection);
                return v_result;
            
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize">每页大小</param>
        /// <param name="v_pageindex">页号</param>
        /// <param name="v_sort">排序语句，例如Order By ID Desc,ContractID Desc, 
        /// 若不传，可能会导致同一次查询反馈的数据每次排序不同，请慎用！</param>
        ///<param name="v_orderdirection">排序方向 desc或者asc</param>
        ///<param name="o_allrecord_cnt">输出总数</param>
        /// <returns>DataTable</returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be definitely assigned before it can be passed by ref to Run
            // below, hence the zero. Any real count comes back through that ref argument.
            o_allrecord_cnt = 0;
            // The direction word is appended to the end of v_sort, and none leaves v_sort
            // unchanged. "ID" with desc becomes "ID desc", while "ID, SortID" becomes "ID, SortID
            // desc", so the word follows only the last column.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            StringBuilder  v_showcolumnstr = new StringBuilder ();
            StringBuilder  v_wherestr = new StringBuilder ();
            string[] v_ShowKeys = this.ParaDescription.ShowKeys;
            // Unlike the unpaged Query, only the bare column list is built here, with no select
            // keyword and no FROM. Run receives the source name, columns, filter and sort as
            // separate arguments.
            if (v_ShowKeys.Length > 0)
            {
                
                for (int i = 0; i < v_ShowKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_ShowKeys[i]);
                    v_showcolumnstr.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // The trailing comma is dropped; the else branch uses "*" when no show parameters
                // exist.
                v_showcolumnstr.Remove(v_showcolumnstr.Length - 1, 1);

            }
            else
            {
                // "*" is passed as the column list so Run still receives a non-empty selection.
                v_showcolumnstr.Append("*");
            }
            string[] v_WhereKeys = this.ParaDescription.WhereKeys;
            if (v_WhereKeys.Length > 0)
            {
                for (int i = 0; i < v_WhereKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_WhereKeys[i]);
                    // Filter terms are built as in the unpaged query but without a " where "
                    // prefix, so v_wherestr holds bare conditions such as "ID = 5 ".
                    v_wherestr.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Four characters are removed, so "and " goes and the space before it stays.
                v_wherestr.Remove(v_wherestr.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (v_wherestr.Length > 0)
                {
                    v_wherestr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no other terms, OtherWhere is appended bare with no WHERE keyword,
                    // matching the bare terms above. With neither, an empty filter string is
                    // passed on.
                    v_wherestr.Append(this.OtherWhere);
                }
            }
            
           
            // The connection is disposed on leaving the block, even when Run throws; the DataTable
            // it returns stays usable afterwards.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The source name, filter body, column list, sort with direction, page size and
                // page index are passed separately. o_allrecord_cnt is passed by ref so Run can
                // write a count back.
                DataTable v_result = CSqlServerDataQueryAcess.Instance().Run("Vs_SampleNotify_Product", v_wherestr.ToString(), v_showcolumnstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
                return v_result;
            }
        }

        /// <summary>
        /// Same construction as the paged overload above, but run on the caller's connection, which
        /// this method does not dispose.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            StringBuilder  v_showcolumnstr = new StringBuilder ();
            StringBuilder  v_wherestr = new StringBuilder ();
            string[] v_ShowKeys = this.ParaDescription.ShowKeys;
            // With no show parameters, "*" is used as in the overload above; otherwise the
            // trailing comma is dropped after the loop.
            if (v_ShowKeys.Length > 0)
            {
                
                for (int i = 0; i < v_ShowKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_ShowKeys[i]);
                    v_showcolumnstr.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showcolumnstr.Remove(v_showcolumnstr.Length - 1, 1);

            }
            else
            {
                v_showcolumnstr.Append("*");
            }
            string[] v_WhereKeys = this.ParaDescription.WhereKeys;
            if (v_WhereKeys.Length > 0)
            {
                for (int i = 0; i < v_WhereKeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_WhereKeys[i]);
                    v_wherestr.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Same trim as above: the final "and " is removed and one trailing space remains.
                v_wherestr.Remove(v_wherestr.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (v_wherestr.Length > 0)
                {
                    v_wherestr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // OtherWhere goes in bare when no terms exist, because Run receives the filter
                    // without a WHERE keyword.
                    v_wherestr.Append(this.OtherWhere);
                }
            }
            

                // There is no using block, so ownership of v_connection stays with the caller
                // after the paged query returns.
                DataTable v_result = CSqlServerDataQueryAcess.Instance().Run("Vs_SampleNotify_Product", v_wherestr.ToString(), v_showcolumnstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
                return v_result;
           
        }
    }
}
