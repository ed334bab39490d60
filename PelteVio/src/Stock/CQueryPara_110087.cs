/*
 * Describes the 49 columns of the vo_Stock_Product_ImportSettle view and builds select statements
 * over it from show and where parameters that callers register. Each column is exposed as a static
 * CTableColumn and is also registered by the constructor in three tables keyed by column name: an
 * ordered name list, a caption map and a column-definition map. Callers get an instance through
 * Instance(), record output columns and filter conditions with the Add overloads, then call one of
 * the Query overloads. The plain Query builds one complete SQL string. The paged Query hands the
 * view name, column list, condition text and sort to the data-access layer as separate arguments,
 * along with a page size and page index. The overloads without a connection open one from the
 * current environment connection string and dispose it afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using DataComponent;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
namespace PelteVio.Stock
{
    /// <summary>
    /// Only column metadata and SQL assembly are defined here; the fields the constructor fills
    /// (_propertycollection, _list, _column_list, _arraylist, _viewname), plus ParaDescription and
    /// OtherWhere, are inherited from CQueryParaBase.
    /// </summary>
    public class CQueryPara_110087:CQueryParaBase
    {
        /// <summary>
        /// Each getter builds a new CTableColumn on every read, so two reads of the same property
        /// return different objects. The four arguments are the column name, a second string that
        /// is empty for all but two columns, the SQL type name and an ordinal. They must match the
        /// entry the constructor adds to _list under the same name.
        /// </summary>
        public static CTableColumn StockProductID
        {
            get
            {
                CTableColumn column = new CTableColumn("StockProductID", "", "Int", 1);
                return column;
            }
        }

        public static CTableColumn StockNo
        {
            get
            {
                CTableColumn column = new CTableColumn("StockNo", "", "VarChar", 2);
                return column;
            }
        }

        public static CTableColumn StockType
        {
            get
            {
                CTableColumn column = new CTableColumn("StockType", "", "Int", 3);
                return column;
            }
        }

        public static CTableColumn StockID
        {
            get
            {
                CTableColumn column = new CTableColumn("StockID", "", "Int", 4);
                return column;
            }
        }

        public static CTableColumn TypeID
        {
            get
            {
                CTableColumn column = new CTableColumn("TypeID", "", "Int", 5);
                return column;
            }
        }

        public static CTableColumn CustID
        {
            get
            {
                CTableColumn column = new CTableColumn("CustID", "", "Int", 6);
                return column;
            }
        }

        public static CTableColumn ProductID
        {
            get
            {
                CTableColumn column = new CTableColumn("ProductID", "", "Int", 7);
                return column;
            }
        }

        public static CTableColumn SpecID
        {
            get
            {
                CTableColumn column = new CTableColumn("SpecID", "", "Int", 8);
                return column;
            }
        }

        public static CTableColumn BarCode
        {
            get
            {
                CTableColumn column = new CTableColumn("BarCode", "", "VarChar", 9);
                return column;
            }
        }

        public static CTableColumn GoodsCode
        {
            get
            {
                CTableColumn column = new CTableColumn("GoodsCode", "", "VarChar", 10);
                return column;
            }
        }

        public static CTableColumn SpecNo
        {
            get
            {
                CTableColumn column = new CTableColumn("SpecNo", "", "VarChar", 11);
                return column;
            }
        }

        public static CTableColumn CustGoodsCode
        {
            get
            {
                CTableColumn column = new CTableColumn("CustGoodsCode", "", "VarChar", 12);
                return column;
            }
        }

        public static CTableColumn GoodsCName
        {
            get
            {
                CTableColumn column = new CTableColumn("GoodsCName", "", "VarChar", 13);
                return column;
            }
        }

        public static CTableColumn GoodsEName
        {
            get
            {
                CTableColumn column = new CTableColumn("GoodsEName", "", "VarChar", 14);
                return column;
            }
        }

        public static CTableColumn GoodsEDesc
        {
            get
            {
                CTableColumn column = new CTableColumn("GoodsEDesc", "", "VarChar", 15);
                return column;
            }
        }

        public static CTableColumn GoodsCDesc
        {
            get
            {
                CTableColumn column = new CTableColumn("GoodsCDesc", "", "VarChar", 16);
                return column;
            }
        }

        public static CTableColumn GoodsSpec
        {
            get
            {
                CTableColumn column = new CTableColumn("GoodsSpec", "", "VarChar", 17);
                return column;
            }
        }

        /// <summary>
        /// GoodsUnit is one of only two columns whose second argument is non-empty ("DictNumUnt");
        /// OuterPackageUnit, at ordinal 35, is the other.
        /// </summary>
        public static CTableColumn GoodsUnit
        {
            get
            {
                CTableColumn column = new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 18);
                return column;
            }
        }

        public static CTableColumn GoodsNum
        {
            get
            {
                CTableColumn column = new CTableColumn("GoodsNum", "", "Decimal", 19);
                return column;
            }
        }

        public static CTableColumn Color
        {
            get
            {
                CTableColumn column = new CTableColumn("Color", "", "VarChar", 20);
                return column;
            }
        }

        public static CTableColumn SettleNum
        {
            get
            {
                CTableColumn column = new CTableColumn("SettleNum", "", "Decimal", 21);
                return column;
            }
        }

        public static CTableColumn EditNum
        {
            get
            {
                CTableColumn column = new CTableColumn("EditNum", "", "Decimal", 22);
                return column;
            }
        }

        public static CTableColumn PackageDesc
        {
            get
            {
                CTableColumn column = new CTableColumn("PackageDesc", "", "VarChar", 23);
                return column;
            }
        }

        public static CTableColumn PieceNum
        {
            get
            {
                CTableColumn column = new CTableColumn("PieceNum", "", "Decimal", 24);
                return column;
            }
        }

        public static CTableColumn NumPerPiece
        {
            get
            {
                CTableColumn column = new CTableColumn("NumPerPiece", "", "Decimal", 25);
                return column;
            }
        }

        public static CTableColumn GoodsBulk
        {
            get
            {
                CTableColumn column = new CTableColumn("GoodsBulk", "", "Decimal", 26);
                return column;
            }
        }

        public static CTableColumn TotalBulk
        {
            get
            {
                CTableColumn column = new CTableColumn("TotalBulk", "", "Decimal", 27);
                return column;
            }
        }

        public static CTableColumn GrossWeight
        {
            get
            {
                CTableColumn column = new CTableColumn("GrossWeight", "", "Decimal", 28);
                return column;
            }
        }

        public static CTableColumn TotalGross
        {
            get
            {
                CTableColumn column = new CTableColumn("TotalGross", "", "Decimal", 29);
                return column;
            }
        }

        public static CTableColumn NetWeight
        {
            get
            {
                CTableColumn column = new CTableColumn("NetWeight", "", "Decimal", 30);
                return column;
            }
        }

        public static CTableColumn TotalNet
        {
            get
            {
                CTableColumn column = new CTableColumn("TotalNet", "", "Decimal", 31);
                return column;
            }
        }

        public static CTableColumn Status
        {
            get
            {
                CTableColumn column = new CTableColumn("Status", "", "Int", 32);
                return column;
            }
        }

        public static CTableColumn OuterSize
        {
            get
            {
                CTableColumn column = new CTableColumn("OuterSize", "", "VarChar", 33);
                return column;
            }
        }

        public static CTableColumn OuterPiece
        {
            get
            {
                CTableColumn column = new CTableColumn("OuterPiece", "", "Decimal", 34);
                return column;
            }
        }

        public static CTableColumn OuterPackageUnit
        {
            get
            {
                CTableColumn column = new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 35);
                return column;
            }
        }

        public static CTableColumn UnitPrice
        {
            get
            {
                CTableColumn column = new CTableColumn("UnitPrice", "", "Decimal", 36);
                return column;
            }
        }

        public static CTableColumn TotalPrice
        {
            get
            {
                CTableColumn column = new CTableColumn("TotalPrice", "", "Decimal", 37);
                return column;
            }
        }

        public static CTableColumn SpecGuid
        {
            get
            {
                // SpecGuid, RecGuid and SourceGuid are the only columns typed "Char"; the type
                // string goes to CTableColumn exactly as written.
                CTableColumn column = new CTableColumn("SpecGuid", "", "Char", 38);
                return column;
            }
        }

        public static CTableColumn RecGuid
        {
            get
            {
                CTableColumn column = new CTableColumn("RecGuid", "", "Char", 39);
                return column;
            }
        }

        public static CTableColumn SourceGuid
        {
            get
            {
                CTableColumn column = new CTableColumn("SourceGuid", "", "Char", 40);
                return column;
            }
        }

        public static CTableColumn ContractID
        {
            get
            {
                CTableColumn column = new CTableColumn("ContractID", "", "Int", 41);
                return column;
            }
        }

        public static CTableColumn ContractProductID
        {
            get
            {
                CTableColumn column = new CTableColumn("ContractProductID", "", "Int", 42);
                return column;
            }
        }

        public static CTableColumn SupplyerID
        {
            get
            {
                CTableColumn column = new CTableColumn("SupplyerID", "", "Int", 43);
                return column;
            }
        }

        public static CTableColumn Supplyername
        {
            get
            {
                CTableColumn column = new CTableColumn("Supplyername", "", "VarChar", 44);
                return column;
            }
        }

        public static CTableColumn LotNo
        {
            get
            {
                CTableColumn column = new CTableColumn("LotNo", "", "VarChar", 45);
                return column;
            }
        }

        public static CTableColumn SKUNo
        {
            get
            {
                CTableColumn column = new CTableColumn("SKUNo", "", "VarChar", 46);
                return column;
            }
        }

        public static CTableColumn MainSupplyerID
        {
            get
            {
                CTableColumn column = new CTableColumn("MainSupplyerID", "", "Int", 47);
                return column;
            }
        }

        public static CTableColumn MainSupplyerName
        {
            get
            {
                CTableColumn column = new CTableColumn("MainSupplyerName", "", "VarChar", 48);
                return column;
            }
        }

        /// <summary>
        /// Ordinals run from 1 to 49 without gaps, in declaration order, and the constructor
        /// repeats the same numbering.
        /// </summary>
        public static CTableColumn SortID
        {
            get
            {
                CTableColumn column = new CTableColumn("SortID", "", "Int", 49);
                return column;
            }
        }

        /// <summary>
        /// Private, so Instance() is the only way to construct the class. For every column, in
        /// ordinal order, it fills three parallel tables. _arraylist keeps the names in that order,
        /// _column_list maps each name to its caption, and _list maps each name to a CTableColumn
        /// built with the same arguments as the matching static property. Hashtable.Add throws
        /// ArgumentException on a repeated key, so a name added twice makes construction fail.
        /// </summary>
        private CQueryPara_110087()
        {
            // All four Add overloads write their parameters into this collection.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query methods write this same view name as literal text, so the two must be
            // changed together.
            _viewname = "vo_Stock_Product_ImportSettle";
            // Each three-line group registers one column; keep the group order, captions and
            // ordinals aligned with the static properties above.
            _arraylist.Add("StockProductID");
            _column_list.Add("StockProductID","ID");
            _list.Add("StockProductID",new CTableColumn("StockProductID", "", "Int", 1));

            _arraylist.Add("StockNo");
            _column_list.Add("StockNo","采购合同号");
            _list.Add("StockNo",new CTableColumn("StockNo", "", "VarChar", 2));

            _arraylist.Add("StockType");
            _column_list.Add("StockType","合同类型");
            _list.Add("StockType",new CTableColumn("StockType", "", "Int", 3));

            _arraylist.Add("StockID");
            _column_list.Add("StockID","任务主表ID");
            _list.Add("StockID",new CTableColumn("StockID", "", "Int", 4));

            _arraylist.Add("TypeID");
            _column_list.Add("TypeID","产品类型");
            _list.Add("TypeID",new CTableColumn("TypeID", "", "Int", 5));

            _arraylist.Add("CustID");
            _column_list.Add("CustID","采购商ID");
            _list.Add("CustID",new CTableColumn("CustID", "", "Int", 6));

            _arraylist.Add("ProductID");
            _column_list.Add("ProductID","产品ID");
            _list.Add("ProductID",new CTableColumn("ProductID", "", "Int", 7));

            _arraylist.Add("SpecID");
            _column_list.Add("SpecID","规格ID");
            _list.Add("SpecID",new CTableColumn("SpecID", "", "Int", 8));

            _arraylist.Add("BarCode");
            _column_list.Add("BarCode","产品条码");
            _list.Add("BarCode",new CTableColumn("BarCode", "", "VarChar", 9));

            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode","产品编码");
            _list.Add("GoodsCode",new CTableColumn("GoodsCode", "", "VarChar", 10));

            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo","规格编号");
            _list.Add("SpecNo",new CTableColumn("SpecNo", "", "VarChar", 11));

            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode","客户货号");
            _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode", "", "VarChar", 12));

            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName","中文名称");
            _list.Add("GoodsCName",new CTableColumn("GoodsCName", "", "VarChar", 13));

            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName","英文名称");
            _list.Add("GoodsEName",new CTableColumn("GoodsEName", "", "VarChar", 14));

            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc","英文描述");
            _list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc", "", "VarChar", 15));

            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc","中文描述");
            _list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc", "", "VarChar", 16));

            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec","规格说明");
            _list.Add("GoodsSpec",new CTableColumn("GoodsSpec", "", "VarChar", 17));

            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit","单位");
            _list.Add("GoodsUnit",new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 18));

            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum","采购数量");
            _list.Add("GoodsNum",new CTableColumn("GoodsNum", "", "Decimal", 19));

            _arraylist.Add("Color");
            _column_list.Add("Color","颜色");
            _list.Add("Color",new CTableColumn("Color", "", "VarChar", 20));

            _arraylist.Add("SettleNum");
            _column_list.Add("SettleNum","已结汇数量");
            _list.Add("SettleNum",new CTableColumn("SettleNum", "", "Decimal", 21));

            _arraylist.Add("EditNum");
            _column_list.Add("EditNum","可结汇数量");
            _list.Add("EditNum",new CTableColumn("EditNum", "", "Decimal", 22));

            _arraylist.Add("PackageDesc");
            _column_list.Add("PackageDesc","包装说明");
            _list.Add("PackageDesc",new CTableColumn("PackageDesc", "", "VarChar", 23));

            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum","件数");
            _list.Add("PieceNum",new CTableColumn("PieceNum", "", "Decimal", 24));

            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece","每件数量");
            _list.Add("NumPerPiece",new CTableColumn("NumPerPiece", "", "Decimal", 25));

            _arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk","体积");
            _list.Add("GoodsBulk",new CTableColumn("GoodsBulk", "", "Decimal", 26));

            _arraylist.Add("TotalBulk");
            _column_list.Add("TotalBulk","体积小计");
            _list.Add("TotalBulk",new CTableColumn("TotalBulk", "", "Decimal", 27));

            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight","毛重");
            _list.Add("GrossWeight",new CTableColumn("GrossWeight", "", "Decimal", 28));

            _arraylist.Add("TotalGross");
            _column_list.Add("TotalGross","毛重小计");
            _list.Add("TotalGross",new CTableColumn("TotalGross", "", "Decimal", 29));

            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight","净重");
            _list.Add("NetWeight",new CTableColumn("NetWeight", "", "Decimal", 30));

            _arraylist.Add("TotalNet");
            _column_list.Add("TotalNet","净重小计");
            _list.Add("TotalNet",new CTableColumn("TotalNet", "", "Decimal", 31));

            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status", "", "Int", 32));

            _arraylist.Add("OuterSize");
            _column_list.Add("OuterSize","外包装尺寸");
            _list.Add("OuterSize",new CTableColumn("OuterSize", "", "VarChar", 33));

            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece","外包装数量");
            _list.Add("OuterPiece",new CTableColumn("OuterPiece", "", "Decimal", 34));

            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit","外包装单位");
            _list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 35));

            _arraylist.Add("UnitPrice");
            _column_list.Add("UnitPrice","采购单价");
            _list.Add("UnitPrice",new CTableColumn("UnitPrice", "", "Decimal", 36));

            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice","采购总额");
            _list.Add("TotalPrice",new CTableColumn("TotalPrice", "", "Decimal", 37));

            _arraylist.Add("SpecGuid");
            _column_list.Add("SpecGuid","规格GUID");
            _list.Add("SpecGuid",new CTableColumn("SpecGuid", "", "Char", 38));

            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid","GUID");
            _list.Add("RecGuid",new CTableColumn("RecGuid", "", "Char", 39));

            _arraylist.Add("SourceGuid");
            _column_list.Add("SourceGuid","来源GUID");
            _list.Add("SourceGuid",new CTableColumn("SourceGuid", "", "Char", 40));

            _arraylist.Add("ContractID");
            _column_list.Add("ContractID","合同ID");
            _list.Add("ContractID",new CTableColumn("ContractID", "", "Int", 41));

            _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID","合同产品ID");
            _list.Add("ContractProductID",new CTableColumn("ContractProductID", "", "Int", 42));

            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID","供应商ID");
            _list.Add("SupplyerID",new CTableColumn("SupplyerID", "", "Int", 43));

            _arraylist.Add("Supplyername");
            _column_list.Add("Supplyername","供应商");
            _list.Add("Supplyername",new CTableColumn("Supplyername", "", "VarChar", 44));

            _arraylist.Add("LotNo");
            _column_list.Add("LotNo","批次");
            _list.Add("LotNo",new CTableColumn("LotNo", "", "VarChar", 45));

            _arraylist.Add("SKUNo");
            _column_list.Add("SKUNo","特征码");
            _list.Add("SKUNo",new CTableColumn("SKUNo", "", "VarChar", 46));

            _arraylist.Add("MainSupplyerID");
            _column_list.Add("MainSupplyerID","主供应商ID");
            _list.Add("MainSupplyerID",new CTableColumn("MainSupplyerID", "", "Int", 47));

            _arraylist.Add("MainSupplyerName");
            _column_list.Add("MainSupplyerName","主供应商");
            _list.Add("MainSupplyerName",new CTableColumn("MainSupplyerName", "", "VarChar", 48));

            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序序号");
            _list.Add("SortID",new CTableColumn("SortID", "", "Int", 49));

        }
        /// <summary>
        /// Returns a new object on every call rather than a cached one; whether parameters added
        /// through one instance are seen by another depends on what CQueryParaCollection.Instance()
        /// returns.
        /// </summary>
        public static CQueryPara_110087 Instance()
        {
            return new CQueryPara_110087();
        }

        /// <summary>
        /// Records a filter condition as a CQueryWherePara built from the column, the value text
        /// and the comparison; the Query methods read where parameters back through
        /// ParaDescription.GetWherePara.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the enum overload, but takes the operation as an int and casts it to
        /// OperationMark; a C# enum cast does not check that the number is a defined member.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int  v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

		/// <summary>
		/// Registers an output column with a display name; Query renders each show parameter as its
		/// column Name followed by "as" and its ShowColumName.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers an output column without a display name. Once any show parameter exists, Query
        /// lists only the show parameters instead of using *.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        
        /// <summary>
        /// The connection is built from CEnvironment's current connection string, handed to the
        /// overload below and disposed when the using block ends, after the DataTable has been
        /// produced.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

		/// <summary>
		/// Assembles the statement in two parts, then appends the sort text last: builderA holds
		/// the select list and from clause, and builderB holds the where clause. Example: show keys
		/// StockNo (shown as No) and GoodsNum (shown as Qty), one where key StockID with value 5,
		/// OtherWhere "Status=1" and v_sort "order by SortID". These give "select StockNo as
		/// No,GoodsNum as Qty from vo_Stock_Product_ImportSettle with (nolock)  where StockID
		/// &lt;op&gt; 5  and Status=1 order by SortID", where &lt;op&gt; is the text from
		/// ConvertOperationMark.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder builderA=new StringBuilder ();
            StringBuilder builderB=new StringBuilder ();

            string[] showkeys=ParaDescription .ShowKeys ;
            string[] wherekeys=ParaDescription .WhereKeys ;
            // With no show parameter, every view column is returned through select *.
            if (showkeys.Length>0)
            {
                builderA.Append ("select ");
                for (int i=0;i<showkeys.Length;i++)
                {
                    CQueryShowPara para=ParaDescription .GetShowPara (showkeys[i] );
                    // Every entry ends with a comma, so the loop needs no first-item check; the
                    // Remove after the loop drops the final comma.
                    builderA.Append (para.ColumName .Name +" as "+para .ShowColumName +",");
                }
                builderA.Remove (builderA.Length -1,1);
                // with (nolock) is the SQL Server table hint that reads the view without taking
                // shared locks.
                builderA.Append (" from vo_Stock_Product_ImportSettle with (nolock) ");
            }
            else
            {
                builderA.Append ("select * from vo_Stock_Product_ImportSettle with (nolock) ");
            }
            if (wherekeys.Length>0)
            {
                builderB.Append (" where ");
                for (int i=0;i<wherekeys.Length;i++)
                {
                    CQueryWherePara para=ParaDescription .GetWherePara (wherekeys[i]);
                    // Each condition ends in " and ". ColumValue is appended exactly as stored,
                    // with no quoting added, so a text comparison needs the quotes inside the
                    // value itself, for example 'A01'.
                    builderB.Append (para.ColumName .Name+" "+ConvertClass .ConvertOperationMark (para.Operation )+" "+para .ColumValue +" and ");
                }
                // Removing the last four characters strips "and " but keeps the space before it,
                // so "StockID <op> 5 and " becomes "StockID <op> 5 ".
                builderB.Remove (builderB .Length-4,4);
            }
            // OtherWhere is raw SQL text. It is joined with " and " when structured conditions
            // already exist; otherwise it opens the where clause itself. A value made only of
            // spaces is ignored.
            if (this.OtherWhere.Trim ()!="")
            {
                if (builderB.Length >0)
                {
                    builderB.Append (" and "+OtherWhere);
                }
                else
                {
                    builderB.Append (" where "+OtherWhere);
                }
            }
            // v_sort is appended verbatim after one space, so it must be a complete clause such as
            // "order by SortID", or empty.
            DataTable  vo_table =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run (builderA .ToString ()+builderB .ToString ()+" "+v_sort,v_connection );
			return vo_table;
		}
	
		/// <summary>
		/// o_allrecord_cnt is assigned here because an out parameter must be set on every path; the
		/// inner overload assigns it again.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt, conn);
            }
        }
		
		/// <summary>
		/// Prepares the same pieces as the plain Query, but without SQL keywords. builderA is only
		/// the column list (or "*"), builderB only the condition text with no "where", and v_sort
		/// only an ordering expression. Run receives these with the view name, page size, page
		/// index and connection.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection  v_connection)
        {
            o_allrecord_cnt=0;
            // OrderDirection.none leaves v_sort unchanged; desc turns "SortID" into "SortID desc",
            // and any other value appends " asc".
            if (v_orderdirection!=OrderDirection .none )
            {
                if (v_orderdirection==OrderDirection .desc)
                {
                    v_sort =v_sort +" desc";
                }
                else
                {
                    v_sort =v_sort +" asc";
                }
            }
			StringBuilder builderA=new StringBuilder ();
            StringBuilder builderB=new StringBuilder ();

            string[] showkeys=ParaDescription .ShowKeys ;
            string[] wherekeys=ParaDescription .WhereKeys ;
            if (showkeys.Length>0)
            {
                for (int i=0;i<showkeys.Length;i++)
                {
                    CQueryShowPara para=ParaDescription .GetShowPara (showkeys[i] );
                    builderA.Append (para .ColumName .Name +" as "+para .ShowColumName +",");
                }
                builderA.Remove (builderA .Length -1,1);
            }
            else
            {
                // "*" stands for every column when no show parameter is registered.
                builderA.Append ("*");
            }
            if (wherekeys.Length>0)
            {
                for (int i=0;i<wherekeys.Length;i++)
                {
                    CQueryWherePara para=ParaDescription .GetWherePara (wherekeys[i]);
                    builderB.Append (para .ColumName .Name+" "+ConvertClass .ConvertOperationMark (para .Operation )+" "+para .ColumValue +" and ");
                }
                // Same trailing-"and " trim as in the plain Query, leaving one trailing space.
                builderB.Remove (builderB.Length-4,4);
            }
            if (this.OtherWhere .Trim ()!="")
            {
                if (builderB .Length >0)
                {
                    builderB .Append (" and "+OtherWhere);
                }
                else
                {
                    // OtherWhere is added here without a "where" prefix, because this overload
                    // passes only condition text.
                    builderB.Append (OtherWhere);
                }
            }
            // The view name is passed as its own argument rather than inside SQL text.
            // o_allrecord_cnt starts at 0 and goes to Run by ref, so any count Run writes reaches
            // the caller through the out parameter.
            DataTable  vo_table =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run ("vo_Stock_Product_ImportSettle",builderB.ToString (),builderA.ToString (),v_sort ,v_pagesize ,v_pageindex ,v_connection,ref o_allrecord_cnt );
			return vo_table;
        }
    }
}
