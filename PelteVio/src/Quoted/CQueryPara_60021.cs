/******************************************
**对应类名:CQueryPara_60021
**对应视图:vo_Quoted_Product
**创建日期:2012/8/16 10:15:15
******************************************/
using System;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using System.Data;

using EvlaRa.DataLib;
using DataComponent.SqlServer;
using DataLib = EvlaRa.DataLib;
using WebAppPlat = EvlaRa.WebAppPlat;


namespace PelteVio.Quoted
{  
    /// <summary>
    /// Describes the columns of the view vo_Quoted_Product and builds SQL queries against it.
    /// Callers get an object from Instance, register display columns and filter conditions through
    /// the Add overloads, and then call one of the Query overloads. The Query overloads read those
    /// entries back through ParaDescription and turn them into SQL text.
    /// </summary>
    public class CQueryPara_60021:CQueryParaBase
    {
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read, so two reads give
        /// two separate objects. The arguments are the column name, a second string, the SQL type
        /// name and an integer that rises with declaration order. They match the entry the
        /// constructor stores under the same key in _list, so a change to one should be made to the
        /// other as well.
        /// </summary>
        public static DataLib.CTableColumn QuotedProductID //ID
        {
                get{return new DataLib.CTableColumn("QuotedProductID","","Int",1);}
        }

        public static DataLib.CTableColumn QuotedID //报价单ID
        {
                get{return new DataLib.CTableColumn("QuotedID","","Int",2);}
        }

        public static DataLib.CTableColumn ProductID //产品ID
        {
                get{return new DataLib.CTableColumn("ProductID","","Int",3);}
        }

        public static DataLib.CTableColumn SchemeID //属性方案ID
        {
                get{return new DataLib.CTableColumn("SchemeID","","Int",4);}
        }

        public static DataLib.CTableColumn SpecID //规格ID
        {
                get{return new DataLib.CTableColumn("SpecID","","Int",5);}
        }

        public static DataLib.CTableColumn BarCode //产品条码
        {
                get{return new DataLib.CTableColumn("BarCode","","VarChar",6);}
        }

        public static DataLib.CTableColumn GoodsCode //产品编号
        {
                get{return new DataLib.CTableColumn("GoodsCode","","VarChar",7);}
        }

        public static DataLib.CTableColumn SpecNo //规格编号
        {
                get{return new DataLib.CTableColumn("SpecNo","","VarChar",8);}
        }

        public static DataLib.CTableColumn CustGoodsCode //客户货号
        {
                get{return new DataLib.CTableColumn("CustGoodsCode","","VarChar",9);}
        }

        public static DataLib.CTableColumn GoodsCName //中文名称
        {
                get{return new DataLib.CTableColumn("GoodsCName","","VarChar",10);}
        }

        public static DataLib.CTableColumn GoodsEName //英文名称
        {
                get{return new DataLib.CTableColumn("GoodsEName","","VarChar",11);}
        }

        public static DataLib.CTableColumn GoodsSpec //规格说明
        {
                get{return new DataLib.CTableColumn("GoodsSpec","","VarChar",12);}
        }

        public static DataLib.CTableColumn GoodsCDesc //中文描述
        {
                get{return new DataLib.CTableColumn("GoodsCDesc","","VarChar",14);}
        }

        public static DataLib.CTableColumn GoodsEDesc //英文描述
        {
                get{return new DataLib.CTableColumn("GoodsEDesc","","VarChar",15);}
        }

        public static DataLib.CTableColumn Color //颜色
        {
                get{return new DataLib.CTableColumn("Color","","VarChar",15);}
        }

        public static DataLib.CTableColumn GoodsNum //数量
        {
                get{return new DataLib.CTableColumn("GoodsNum","","Decimal",16);}
        }

        public static DataLib.CTableColumn GoodsUnit //单位
        {
                // GoodsUnit is one of only two columns whose second argument is not empty; the
                // other is OuterPackageUnit.
                get{return new DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",17);}
        }

        public static DataLib.CTableColumn PieceNum //件数
        {
                get{return new DataLib.CTableColumn("PieceNum","","Decimal",18);}
        }

        public static DataLib.CTableColumn NumPerPiece //每件数量
        {
                get{return new DataLib.CTableColumn("NumPerPiece","","Decimal",19);}
        }

        public static DataLib.CTableColumn GrossWeight //毛重(KGS)
        {
                get{return new DataLib.CTableColumn("GrossWeight","","Decimal",20);}
        }

        public static DataLib.CTableColumn SubtotalGross //毛重小计(KGS)
        {
                get{return new DataLib.CTableColumn("SubtotalGross","","Decimal",21);}
        }

        public static DataLib.CTableColumn NetWeight //净重(KGS)
        {
                get{return new DataLib.CTableColumn("NetWeight","","Decimal",22);}
        }

        public static DataLib.CTableColumn SubtotalNet //净重小计(KGS)
        {
                get{return new DataLib.CTableColumn("SubtotalNet","","Decimal",23);}
        }

        public static DataLib.CTableColumn GoodsBulk //体积(M3)
        {
                get{return new DataLib.CTableColumn("GoodsBulk","","Decimal",24);}
        }

        public static DataLib.CTableColumn SubtotalBulk //体积小计(M3)
        {
                get{return new DataLib.CTableColumn("SubtotalBulk","","Decimal",25);}
        }

        public static DataLib.CTableColumn BoxNum //柜数
        {
                get{return new DataLib.CTableColumn("BoxNum","","Decimal",26);}
        }

        public static DataLib.CTableColumn OuterLength //外包装长(CM)
        {
                get{return new DataLib.CTableColumn("OuterLength","","Decimal",27);}
        }

        public static DataLib.CTableColumn OuterWidth //外包装宽(CM)
        {
                get{return new DataLib.CTableColumn("OuterWidth","","Decimal",28);}
        }

        public static DataLib.CTableColumn OuterHeight //外包装高(CM)
        {
                get{return new DataLib.CTableColumn("OuterHeight","","Decimal",29);}
        }

        public static DataLib.CTableColumn OuterPiece //外包装数量
        {
                get{return new DataLib.CTableColumn("OuterPiece","","Decimal",30);}
        }

        public static DataLib.CTableColumn OuterSize //外包装尺寸
        {
                get{return new DataLib.CTableColumn("OuterSize","","VarChar",31);}
        }

        public static DataLib.CTableColumn OuterPackageUnit //外包装单位
        {
                get{return new DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",32);}
        }

        public static DataLib.CTableColumn UnitPrice //成本价
        {
                get{return new DataLib.CTableColumn("UnitPrice","","Decimal",33);}
        }

        public static DataLib.CTableColumn InferPrice //测试价
        {
                get{return new DataLib.CTableColumn("InferPrice","","Decimal",34);}
        }

        public static DataLib.CTableColumn SupplyerId //供应商
        {
                get{return new DataLib.CTableColumn("SupplyerId","","Int",35);}
        }

        public static DataLib.CTableColumn SupplyerName //供应商名称
        {
                get{return new DataLib.CTableColumn("SupplyerName","","VarChar",36);}
        }

        public static DataLib.CTableColumn HSNo //海关编码
        {
                get{return new DataLib.CTableColumn("HSNo","","VarChar",37);}
        }

        public static DataLib.CTableColumn AddRate //增值税率
        {
                get{return new DataLib.CTableColumn("AddRate","","Decimal",38);}
        }

        public static DataLib.CTableColumn BackRate //退税率
        {
                get{return new DataLib.CTableColumn("BackRate","","Decimal",39);}
        }

        public static DataLib.CTableColumn QuotePrice //单价
        {
                get{return new DataLib.CTableColumn("QuotePrice","","Decimal",40);}
        }

        public static DataLib.CTableColumn TotalQuotePrice //本币小计
        {
                get{return new DataLib.CTableColumn("TotalQuotePrice","","Decimal",41);}
        }

        public static DataLib.CTableColumn FCTotalQuotePrice //外币小计
        {
                get{return new DataLib.CTableColumn("FCTotalQuotePrice","","Decimal",42);}
        }

        public static DataLib.CTableColumn FCQuotePrice //金额小计
        {
                get{return new DataLib.CTableColumn("FCQuotePrice","","Decimal",43);}
        }

        public static DataLib.CTableColumn FOBPrice //FOB价
        {
                get{return new DataLib.CTableColumn("FOBPrice","","Decimal",44);}
        }

        public static DataLib.CTableColumn ProductStatus //产品状态
        {
                get{return new DataLib.CTableColumn("ProductStatus","","Int",45);}
        }

        public static DataLib.CTableColumn ProfitMargin //利润率(%)
        {
                get{return new DataLib.CTableColumn("ProfitMargin","","Decimal",46);}
        }

        public static DataLib.CTableColumn Margin //利润
        {
                get{return new DataLib.CTableColumn("Margin","","Decimal",47);}
        }

        public static DataLib.CTableColumn ExchangeCost //换汇成本
        {
                get{return new DataLib.CTableColumn("ExchangeCost","","Decimal",48);}
        }

        /// <summary>
        /// The three Guid columns are typed Char, so filter values for them reach the SQL text as
        /// quoted strings supplied by the caller.
        /// </summary>
        public static DataLib.CTableColumn RecGuid  //产品Guid
        {
                get{return new DataLib.CTableColumn("RecGuid","","Char",49);}
        }

        public static DataLib.CTableColumn SpecGuid  //规格Guid
        {
                get{return new DataLib.CTableColumn("SpecGuid","","Char",50);}
        }

        public static DataLib.CTableColumn SourceGuid  //来源Guid
        {
                get{return new DataLib.CTableColumn("SourceGuid","","Char",51);}
        }

        public static DataLib.CTableColumn SortID //排序序号
        {
                get{return new DataLib.CTableColumn("SortID","","Int",52);}
        }


       	
		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object. It collects
		/// show and where entries in _propertycollection and fills three lookup tables. _arraylist
		/// keeps the column names in insertion order, which the two Hashtables do not preserve.
		/// </summary>
		private CQueryPara_60021()
        {
            _propertycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist=new ArrayList();
            // The Query methods below write the view name as a literal instead of reading
            // _viewname, so renaming the view means changing every one of those places too.
            _viewname = "vo_Quoted_Product";  


	         // Each block registers one column three ways: its name in the ordered list, name to
	         // display label in _column_list, and name to CTableColumn in _list. Hashtable.Add
	         // throws ArgumentException on a duplicate key, so each new column needs a name not
	         // used before.
	         _arraylist.Add("QuotedProductID");
             _column_list.Add("QuotedProductID","ID");
            _list.Add("QuotedProductID",new DataLib.CTableColumn("QuotedProductID","","Int",1));

	         _arraylist.Add("QuotedID");
             _column_list.Add("QuotedID","报价单ID");
            _list.Add("QuotedID",new DataLib.CTableColumn("QuotedID","","Int",2));

	         _arraylist.Add("ProductID");
             _column_list.Add("ProductID","产品ID");
            _list.Add("ProductID",new DataLib.CTableColumn("ProductID","","Int",3));

	         _arraylist.Add("SchemeID");
             _column_list.Add("SchemeID","属性方案ID");
            _list.Add("SchemeID",new DataLib.CTableColumn("SchemeID","","Int",4));

	         _arraylist.Add("SpecID");
             _column_list.Add("SpecID","规格ID");
            _list.Add("SpecID",new DataLib.CTableColumn("SpecID","","Int",5));

	         _arraylist.Add("BarCode");
             _column_list.Add("BarCode","产品条码");
            _list.Add("BarCode",new DataLib.CTableColumn("BarCode","","VarChar",6));

	         _arraylist.Add("GoodsCode");
             _column_list.Add("GoodsCode","产品编号");
            _list.Add("GoodsCode",new DataLib.CTableColumn("GoodsCode","","VarChar",7));

	         _arraylist.Add("SpecNo");
             _column_list.Add("SpecNo","规格编号");
            _list.Add("SpecNo",new DataLib.CTableColumn("SpecNo","","VarChar",8));

	         _arraylist.Add("CustGoodsCode");
             _column_list.Add("CustGoodsCode","客户货号");
            _list.Add("CustGoodsCode",new DataLib.CTableColumn("CustGoodsCode","","VarChar",9));

	         _arraylist.Add("GoodsCName");
             _column_list.Add("GoodsCName","中文名称");
            _list.Add("GoodsCName",new DataLib.CTableColumn("GoodsCName","","VarChar",10));

	         _arraylist.Add("GoodsEName");
             _column_list.Add("GoodsEName","英文名称");
            _list.Add("GoodsEName",new DataLib.CTableColumn("GoodsEName","","VarChar",11));

	         _arraylist.Add("GoodsSpec");
             _column_list.Add("GoodsSpec","规格说明");
            _list.Add("GoodsSpec",new DataLib.CTableColumn("GoodsSpec","","VarChar",12));

	         _arraylist.Add("GoodsCDesc");
             _column_list.Add("GoodsCDesc","中文描述");
            _list.Add("GoodsCDesc",new DataLib.CTableColumn("GoodsCDesc","","VarChar",14));

	         _arraylist.Add("GoodsEDesc");
             _column_list.Add("GoodsEDesc","英文描述");
            _list.Add("GoodsEDesc",new DataLib.CTableColumn("GoodsEDesc","","VarChar",15));

	         _arraylist.Add("Color");
             _column_list.Add("Color","颜色");
            _list.Add("Color",new DataLib.CTableColumn("Color","","VarChar",15));

	         _arraylist.Add("GoodsNum");
             _column_list.Add("GoodsNum","数量");
            _list.Add("GoodsNum",new DataLib.CTableColumn("GoodsNum","","Decimal",16));

	         _arraylist.Add("GoodsUnit");
             _column_list.Add("GoodsUnit","单位");
            _list.Add("GoodsUnit",new DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",17));

	         _arraylist.Add("PieceNum");
             _column_list.Add("PieceNum","件数");
            _list.Add("PieceNum",new DataLib.CTableColumn("PieceNum","","Decimal",18));

	         _arraylist.Add("NumPerPiece");
             _column_list.Add("NumPerPiece","每件数量");
            _list.Add("NumPerPiece",new DataLib.CTableColumn("NumPerPiece","","Decimal",19));

	         _arraylist.Add("GrossWeight");
             _column_list.Add("GrossWeight","毛重(KGS)");
            _list.Add("GrossWeight",new DataLib.CTableColumn("GrossWeight","","Decimal",20));

	         _arraylist.Add("SubtotalGross");
             _column_list.Add("SubtotalGross","毛重小计(KGS)");
            _list.Add("SubtotalGross",new DataLib.CTableColumn("SubtotalGross","","Decimal",21));

	         _arraylist.Add("NetWeight");
             _column_list.Add("NetWeight","净重(KGS)");
            _list.Add("NetWeight",new DataLib.CTableColumn("NetWeight","","Decimal",22));

	         _arraylist.Add("SubtotalNet");
             _column_list.Add("SubtotalNet","净重小计(KGS)");
            _list.Add("SubtotalNet",new DataLib.CTableColumn("SubtotalNet","","Decimal",23));

	         _arraylist.Add("GoodsBulk");
             _column_list.Add("GoodsBulk","体积(M3)");
            _list.Add("GoodsBulk",new DataLib.CTableColumn("GoodsBulk","","Decimal",24));

	         _arraylist.Add("SubtotalBulk");
             _column_list.Add("SubtotalBulk","体积小计(M3)");
            _list.Add("SubtotalBulk",new DataLib.CTableColumn("SubtotalBulk","","Decimal",25));

	         _arraylist.Add("BoxNum");
             _column_list.Add("BoxNum","柜数");
            _list.Add("BoxNum",new DataLib.CTableColumn("BoxNum","","Decimal",26));

	         _arraylist.Add("OuterLength");
             _column_list.Add("OuterLength","外包装长(CM)");
            _list.Add("OuterLength",new DataLib.CTableColumn("OuterLength","","Decimal",27));

	         _arraylist.Add("OuterWidth");
             _column_list.Add("OuterWidth","外包装宽(CM)");
            _list.Add("OuterWidth",new DataLib.CTableColumn("OuterWidth","","Decimal",28));

	         _arraylist.Add("OuterHeight");
             _column_list.Add("OuterHeight","外包装高(CM)");
            _list.Add("OuterHeight",new DataLib.CTableColumn("OuterHeight","","Decimal",29));

	         _arraylist.Add("OuterPiece");
             _column_list.Add("OuterPiece","外包装数量");
            _list.Add("OuterPiece",new DataLib.CTableColumn("OuterPiece","","Decimal",30));

	         _arraylist.Add("OuterSize");
             _column_list.Add("OuterSize","外包装尺寸");
            _list.Add("OuterSize",new DataLib.CTableColumn("OuterSize","","VarChar",31));

	         _arraylist.Add("OuterPackageUnit");
             _column_list.Add("OuterPackageUnit","外包装单位");
            _list.Add("OuterPackageUnit",new DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",32));

	         _arraylist.Add("UnitPrice");
             _column_list.Add("UnitPrice","成本价");
            _list.Add("UnitPrice",new DataLib.CTableColumn("UnitPrice","","Decimal",33));

	         _arraylist.Add("InferPrice");
             _column_list.Add("InferPrice","测试价");
            _list.Add("InferPrice",new DataLib.CTableColumn("InferPrice","","Decimal",34));

	         _arraylist.Add("SupplyerId");
             _column_list.Add("SupplyerId","供应商");
            _list.Add("SupplyerId",new DataLib.CTableColumn("SupplyerId","","Int",35));

	         _arraylist.Add("SupplyerName");
             _column_list.Add("SupplyerName","供应商名称");
            _list.Add("SupplyerName",new DataLib.CTableColumn("SupplyerName","","VarChar",36));

	         _arraylist.Add("HSNo");
             _column_list.Add("HSNo","海关编码");
            _list.Add("HSNo",new DataLib.CTableColumn("HSNo","","VarChar",37));

	         _arraylist.Add("AddRate");
             _column_list.Add("AddRate","增值税率");
            _list.Add("AddRate",new DataLib.CTableColumn("AddRate","","Decimal",38));

	         _arraylist.Add("BackRate");
             _column_list.Add("BackRate","退税率");
            _list.Add("BackRate",new DataLib.CTableColumn("BackRate","","Decimal",39));

	         _arraylist.Add("QuotePrice");
             _column_list.Add("QuotePrice","单价");
            _list.Add("QuotePrice",new DataLib.CTableColumn("QuotePrice","","Decimal",40));

	         _arraylist.Add("TotalQuotePrice");
             _column_list.Add("TotalQuotePrice","本币小计");
            _list.Add("TotalQuotePrice",new DataLib.CTableColumn("TotalQuotePrice","","Decimal",41));

	         _arraylist.Add("FCTotalQuotePrice");
             _column_list.Add("FCTotalQuotePrice","外币小计");
            _list.Add("FCTotalQuotePrice",new DataLib.CTableColumn("FCTotalQuotePrice","","Decimal",42));

	         _arraylist.Add("FCQuotePrice");
             _column_list.Add("FCQuotePrice","金额小计");
            _list.Add("FCQuotePrice",new DataLib.CTableColumn("FCQuotePrice","","Decimal",43));

	         _arraylist.Add("FOBPrice");
             _column_list.Add("FOBPrice","FOB价");
            _list.Add("FOBPrice",new DataLib.CTableColumn("FOBPrice","","Decimal",44));

	         _arraylist.Add("ProductStatus");
             _column_list.Add("ProductStatus","产品状态");
            _list.Add("ProductStatus",new DataLib.CTableColumn("ProductStatus","","Int",45));

	         _arraylist.Add("ProfitMargin");
             _column_list.Add("ProfitMargin","利润率(%)");
            _list.Add("ProfitMargin",new DataLib.CTableColumn("ProfitMargin","","Decimal",46));

	         _arraylist.Add("Margin");
             _column_list.Add("Margin","利润");
            _list.Add("Margin",new DataLib.CTableColumn("Margin","","Decimal",47));

	         _arraylist.Add("ExchangeCost");
             _column_list.Add("ExchangeCost","换汇成本");
            _list.Add("ExchangeCost",new DataLib.CTableColumn("ExchangeCost","","Decimal",48));

	         _arraylist.Add("RecGuid");
             _column_list.Add("RecGuid","产品Guid");
            _list.Add("RecGuid",new DataLib.CTableColumn("RecGuid","","Char",49));

	         _arraylist.Add("SpecGuid");
             _column_list.Add("SpecGuid","规格Guid");
            _list.Add("SpecGuid",new DataLib.CTableColumn("SpecGuid","","Char",50));

	         _arraylist.Add("SourceGuid");
             _column_list.Add("SourceGuid","来源Guid");
            _list.Add("SourceGuid",new DataLib.CTableColumn("SourceGuid","","Char",51));

	         _arraylist.Add("SortID");
             _column_list.Add("SortID","排序序号");
            _list.Add("SortID",new DataLib.CTableColumn("SortID","","Int",52));


        }
        
        /// <summary>
        /// Each call builds a new object, which reruns the constructor and rebuilds all three
        /// lookup tables.
        /// </summary>
        public static CQueryPara_60021 Instance()
        {
          
            return new CQueryPara_60021();
        }

        /// <summary>
        /// Wraps a filter as a CQueryWherePara and stores it in _propertycollection. Query later
        /// puts the value string into the SQL text exactly as given, so a text value must carry its
        /// own quotes. For example, BarCode with value 'A1' becomes BarCode &lt;op&gt; 'A1', where
        /// &lt;op&gt; is whatever text ConvertOperationMark returns for the operation.
        /// </summary>
        public override void Add(DataLib.CTableColumn v_columnname,string v_columnvalue,DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
         }
        
        public override void Add(DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // The integer is cast to OperationMark without a range check. A C# enum cast succeeds
            // even for numbers that are not defined members, so a bad value only shows up when
            // ConvertOperationMark handles it.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));

        }
      
        
        /// <summary>
        /// Registers a display column with an alias. Query writes it as Name as Alias, so the alias
        /// must be text SQL Server accepts as a column alias.
        /// </summary>
        public override void Add(DataLib.CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        
        /// <summary>
        /// Registers a display column with no explicit alias. The alias Query then writes comes
        /// from whatever CQueryShowPara.Instance stores as ShowColumName.
        /// </summary>
        public override void Add(DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            #region core sentence
            
            // A new connection is created from the current environment's connection string but not
            // opened here; opening it is left to the query runner. The using block disposes it
            // after the inner Query has returned its DataTable.
            using (SqlConnection dbConnection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {

          
            return Query(v_sort,dbConnection);
            }
            #endregion
        }

	    /// <summary>
	    /// Builds one complete select statement as text and runs it on the given connection. The
	    /// display and filter keys come from ParaDescription, which reflects the entries added
	    /// through the Add overloads.
	    /// </summary>
	    public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            #region core sentence
            StringBuilder v_columns=new StringBuilder();
            StringBuilder v_where=new StringBuilder();
            string[] v_showkey=ParaDescription.ShowKeys;
            string[] v_wherekey=ParaDescription.WhereKeys;

            // When display columns exist, each one becomes Name as Alias followed by a comma. For
            // example, BarCode aliased Code plus Color aliased C gives select BarCode as
            // Code,Color as C from vo_Quoted_Product with (nolock).
            if (v_showkey.Length>0)
            {
                v_columns.Append("select ");
                for(int i=0;i<v_showkey.Length;i++)
                {  
                    CQueryShowPara v_temp=ParaDescription.GetShowPara(v_showkey[i]);
                    v_columns.Append(v_temp.ColumName.Name + " as " + v_temp.ShowColumName + ",");
                }
                    // Removing one character drops the comma after the last column. It is safe
                    // here because this branch runs only when the loop appended at least one
                    // column.
                    v_columns.Remove(v_columns.Length-1,1);

                // The nolock table hint makes SQL Server read without shared locks, so results may
                // include rows from transactions that have not committed.
                v_columns.Append(" from vo_Quoted_Product with (nolock) ");
            }
            else
            {
                // With no display columns registered, every column of the view is returned under
                // its own name.
                v_columns.Append("select * from vo_Quoted_Product with (nolock) ");
            }
 
            // Each filter becomes Name, operator text and value followed by and, so all filters
            // are combined with AND.
            if (v_wherekey.Length>0)
            {
                v_where.Append(" where ");
                for(int i=0;i<v_wherekey.Length;i++)
                {
                    CQueryWherePara v_temp=ParaDescription.GetWherePara(v_wherekey[i]);
                    

                    v_where.Append(v_temp.ColumName.Name + " " + DataLib.ConvertClass.ConvertOperationMark(v_temp.Operation) + " " + v_temp.ColumValue + " and ");
                    
                }
                // Removing four characters deletes the final "and " but keeps the space before it.
                // For example, " where QuotedID <op> 5 and " becomes " where QuotedID <op> 5 ".
                v_where.Remove(v_where.Length-4,4);
                
            }
            // OtherWhere is raw condition text appended after the built filters with no
            // parentheses. Under SQL precedence, filters a and b followed by an OtherWhere of "c
            // or d" read as (a and b and c) or d, so a condition containing OR should bring its
            // own parentheses.
            if(this.OtherWhere.Trim()!="")
            {
                if(v_where.Length>0)
                {
                    v_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Without built filters, OtherWhere has to open the where clause itself.
                    v_where.Append(" where " + this.OtherWhere);
                }
            }

            // The sort text is appended as given after a single space, and nothing here adds order
            // by. A caller wanting ordering passes the whole clause, for example order by SortID.
            // An empty sort string leaves only a trailing space.
            DataTable v_dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_columns.ToString() + v_where.ToString() + " " + v_sort,v_connection);
            return v_dt;
            #endregion
        }



        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
               
            // The out parameter is given a value before the call, and the inner overload then sets
            // it again.
            o_allrecord_cnt=0;
            // The connection is created but not opened here and is disposed once the paged query
            // returns.
            using (SqlConnection dbConnection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
            return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,dbConnection);
            }
             
        }

        /// <summary>
        /// Unlike the unpaged overload, this one builds only fragments and hands them to Run
        /// separately: a column list without select, a condition without the word where, and a sort
        /// expression. Run receives these together with the page size and page index.
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            #region core sentence
            o_allrecord_cnt=0;
            // A direction other than none is added after the sort text. For example, SortID with
            // desc becomes "SortID desc", and with asc it becomes "SortID asc".
            if(v_orderdirection!=OrderDirection.none)
            {
                if(v_orderdirection==OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }


            StringBuilder v_columns=new StringBuilder();
            StringBuilder v_where=new StringBuilder();
           
            string[] v_showkey=ParaDescription.ShowKeys;
            string[] v_wherekey=ParaDescription.WhereKeys;

            // The column list gets the same Name as Alias form as the unpaged query, with the
            // trailing comma removed after the loop.
            if (v_showkey.Length>0)
            {
                for(int i=0;i<v_showkey.Length;i++)
                {  
                    CQueryShowPara v_temp=ParaDescription.GetShowPara(v_showkey[i]);
                    v_columns.Append(v_temp.ColumName.Name + " as " + v_temp.ShowColumName + ",");
                }
                    v_columns.Remove(v_columns.Length-1,1);
            }
            else
            {
               // With no display columns, the column fragment is just * so that every column is
               // returned.
               v_columns.Append("*");
            }
 
            // Filters are joined with and exactly as in the unpaged query, but without a leading
            // where, because Run receives the condition on its own.
            if (v_wherekey.Length>0)
            {
                for(int i=0;i<v_wherekey.Length;i++)
                {
                    CQueryWherePara v_temp=ParaDescription.GetWherePara(v_wherekey[i]);
                    

                    v_where.Append(v_temp.ColumName.Name + " " + DataLib.ConvertClass.ConvertOperationMark(v_temp.Operation) + " " + v_temp.ColumValue + " and ");
                    
                }
                // This again removes the final "and " and keeps the preceding space.
                v_where.Remove(v_where.Length-4,4);
                
            }
            if(this.OtherWhere.Trim()!="")
            {
                if(v_where.Length>0)
                {
                    v_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // OtherWhere alone becomes the whole condition fragment, still without a where
                    // prefix, to match the filter fragment built above.
                    v_where.Append(this.OtherWhere);
                }
            }

            // The view name, condition, column list, sort and paging values go to Run as separate
            // arguments. The record count is passed by reference starting from zero, and whatever
            // it holds afterwards is what the caller receives through o_allrecord_cnt.
            DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Quoted_Product",v_where.ToString(),v_columns.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return v_dt;
            #endregion
        }
     
    }
}
