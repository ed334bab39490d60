/*
 * Describes the order-product view vs_Order_Product as 43 typed columns and turns chosen columns
 * and conditions into SQL Server queries against it. Static properties hand out CTableColumn
 * descriptors, which callers pass to the Add overloads. Those overloads wrap the descriptors as
 * show or where parameters in _propertycollection. The Query overloads then read the show keys and
 * where keys through the inherited ParaDescription and build a select list and a condition string.
 * They run these either as one plain statement or as a paged request that also reports the total
 * record count, and each overload without a connection argument creates and disposes its own.
 */
namespace PelteVio.Order
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using DataComponent.SqlServer;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    
    /// <summary>
    /// Query parameter class for vs_Order_Product; the constructor is private, so instances come
    /// only from Instance.
    /// </summary>
    public class CQueryPara_330005 : CQueryParaBase
    {
        /// <summary>
        /// Each column property builds a new CTableColumn on every read from four values: the
        /// column name, a second text argument, the SQL type text and an ordinal. The ordinals run
        /// from 1 to 43 in the order the constructor registers the columns, so a new or changed
        /// column must agree with its constructor entry in all four values.
        /// </summary>
        public  static CTableColumn OrderProductID           
        {
            get
            {
                return new CTableColumn("OrderProductID" , ""  , "Int", 1);
            } 
        }   
        public  static CTableColumn OrderID           
        {
            get
            {
                return new CTableColumn("OrderID" , ""  , "Int", 2);
            } 
        }   
        public  static CTableColumn SchemeID           
        {
            get
            {
                return new CTableColumn("SchemeID" , ""  , "Int", 3);
            } 
        }   
        public  static CTableColumn ProductID           
        {
            get
            {
                return new CTableColumn("ProductID" , ""  , "Int", 4);
            } 
        }   
        public  static CTableColumn SpecID           
        {
            get
            {
                return new CTableColumn("SpecID" , ""  , "Int", 5);
            } 
        }   
        public  static CTableColumn Barcode           
        {
            get
            {
                return new CTableColumn("Barcode" , ""  , "VarChar", 6);
            } 
        }   
        public  static CTableColumn GoodsCode           
        {
            get
            {
                return new CTableColumn("GoodsCode" , ""  , "VarChar", 7);
            } 
        }   
        public  static CTableColumn SpecNo           
        {
            get
            {
                return new CTableColumn("SpecNo" , ""  , "VarChar", 8);
            } 
        }   
        public  static CTableColumn CustGoodsCode           
        {
            get
            {
                return new CTableColumn("CustGoodsCode" , ""  , "VarChar", 9);
            } 
        }   
        public  static CTableColumn GoodsCName           
        {
            get
            {
                return new CTableColumn("GoodsCName" , ""  , "VarChar", 10);
            } 
        }   
        public  static CTableColumn GoodsEName           
        {
            get
            {
                return new CTableColumn("GoodsEName" , ""  , "VarChar", 11);
            } 
        }   
        public  static CTableColumn GoodsSpec           
        {
            get
            {
                return new CTableColumn("GoodsSpec" , ""  , "VarChar", 12);
            } 
        }   
        public  static CTableColumn GoodsCDesc           
        {
            get
            {
                return new CTableColumn("GoodsCDesc" , ""  , "VarChar", 13);
            } 
        }   
        public  static CTableColumn GoodsEDesc           
        {
            get
            {
                return new CTableColumn("GoodsEDesc" , ""  , "VarChar", 14);
            } 
        }   
        public  static CTableColumn PackageDesc           
        {
            get
            {
                return new CTableColumn("PackageDesc" , ""  , "VarChar", 15);
            } 
        }   
        /// <summary>
        /// GoodsUnit and GoodsColor are the only columns whose second argument is not empty, and
        /// the constructor repeats the same value for each of them.
        /// </summary>
        public  static CTableColumn GoodsUnit           
        {
            get
            {
                return new CTableColumn("GoodsUnit" , "DictNumUnt" , "VarChar", 16);
            } 
        }   
        public  static CTableColumn PieceNum           
        {
            get
            {
                return new CTableColumn("PieceNum" , ""  , "Decimal", 17);
            } 
        }   
        public  static CTableColumn NumPerPiece           
        {
            get
            {
                return new CTableColumn("NumPerPiece" , ""  , "Decimal", 18);
            } 
        }   
        public  static CTableColumn GoodsNum           
        {
            get
            {
                return new CTableColumn("GoodsNum" , ""  , "Decimal", 19);
            } 
        }   
        public  static CTableColumn GoodsBulk           
        {
            get
            {
                return new CTableColumn("GoodsBulk" , ""  , "Decimal", 20);
            } 
        }   
        public  static CTableColumn TotalBulk           
        {
            get
            {
                return new CTableColumn("TotalBulk" , ""  , "Decimal", 21);
            } 
        }   
        public  static CTableColumn GrossWeight           
        {
            get
            {
                return new CTableColumn("GrossWeight" , ""  , "Decimal", 22);
            } 
        }   
        public  static CTableColumn NetWeight           
        {
            get
            {
                return new CTableColumn("NetWeight" , ""  , "Decimal", 23);
            } 
        }   
        public  static CTableColumn TotalGross           
        {
            get
            {
                return new CTableColumn("TotalGross" , ""  , "Decimal", 24);
            } 
        }   
        public  static CTableColumn TotalNet           
        {
            get
            {
                return new CTableColumn("TotalNet" , ""  , "Decimal", 25);
            } 
        }   
        public  static CTableColumn GoodsColor           
        {
            get
            {
                return new CTableColumn("GoodsColor" , "DictColor" , "VarChar", 26);
            } 
        }   
        public  static CTableColumn Size           
        {
            get
            {
                return new CTableColumn("Size" , ""  , "VarChar", 27);
            } 
        }   
        public  static CTableColumn ContractID           
        {
            get
            {
                return new CTableColumn("ContractID" , ""  , "Int", 28);
            } 
        }   
        public  static CTableColumn ContractProductID           
        {
            get
            {
                return new CTableColumn("ContractProductID" , ""  , "Int", 29);
            } 
        }   
        public  static CTableColumn SourceID           
        {
            get
            {
                return new CTableColumn("SourceID" , ""  , "Int", 30);
            } 
        }   
        public  static CTableColumn SourceType           
        {
            get
            {
                return new CTableColumn("SourceType" , ""  , "Int", 31);
            } 
        }   
        public  static CTableColumn UnitPrice           
        {
            get
            {
                return new CTableColumn("UnitPrice" , ""  , "Decimal", 32);
            } 
        }   
        public  static CTableColumn TotalPrice           
        {
            get
            {
                return new CTableColumn("TotalPrice" , ""  , "Decimal", 33);
            } 
        }   
        public  static CTableColumn InNum           
        {
            get
            {
                return new CTableColumn("InNum" , ""  , "Decimal", 34);
            } 
        }   
        public  static CTableColumn ShipNum           
        {
            get
            {
                return new CTableColumn("ShipNum" , ""  , "Decimal", 35);
            } 
        }   
        public  static CTableColumn NoticNum           
        {
            get
            {
                return new CTableColumn("NoticNum" , ""  , "Decimal", 36);
            } 
        }   
        public  static CTableColumn InvoiceRate           
        {
            get
            {
                return new CTableColumn("InvoiceRate" , ""  , "Decimal", 37);
            } 
        }   
        public  static CTableColumn OuterLength           
        {
            get
            {
                return new CTableColumn("OuterLength" , ""  , "Decimal", 38);
            } 
        }   
        public  static CTableColumn OuterWidth           
        {
            get
            {
                return new CTableColumn("OuterWidth" , ""  , "Decimal", 39);
            } 
        }   
        public  static CTableColumn OuterHeight           
        {
            get
            {
                return new CTableColumn("OuterHeight" , ""  , "Decimal", 40);
            } 
        }   
        public  static CTableColumn OuterPiece           
        {
            get
            {
                return new CTableColumn("OuterPiece" , ""  , "Decimal", 41);
            } 
        }   
        public  static CTableColumn OuterSize           
        {
            get
            {
                return new CTableColumn("OuterSize" , ""  , "VarChar", 42);
            } 
        }   
        /// <summary>
        /// Status is the only column typed "Char"; every other column is "Int", "VarChar" or
        /// "Decimal".
        /// </summary>
        public  static CTableColumn Status           
        {
            get
            {
                return new CTableColumn("Status" , ""  , "Char", 43);
            } 
        }   
        #region 属性区域

        #endregion

        #region 构造函数

        /// <summary>
        /// Fills three lookups keyed by column name in one pass. _arraylist keeps the names in
        /// registration order, which a Hashtable does not keep, and _column_list maps each name to
        /// its caption text. _list maps each name to a CTableColumn with the same four values its
        /// static property returns. Hashtable.Add throws ArgumentException on a repeated key, so
        /// each name may be registered only once.
        /// </summary>
        private CQueryPara_330005()
        {
            // Collects every show and where parameter added later through the Add overloads.
            _propertycollection = CQueryParaCollection.Instance();
            // _list and _column_list are filled with exactly the same keys below, so a lookup that
            // succeeds in one succeeds in the other.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query methods below write this same view name as a literal into their SQL rather
            // than reading this field.
            _viewname = "vs_Order_Product";

            _arraylist.Add("OrderProductID");
            _column_list.Add("OrderProductID" , "自动ID");
            _list.Add("OrderProductID" ,new CTableColumn("OrderProductID" , ""  , "Int", 1));
            
            _arraylist.Add("OrderID");
            _column_list.Add("OrderID" , "订单主表ID");
            _list.Add("OrderID" ,new CTableColumn("OrderID" , ""  , "Int", 2));
            
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID" , "产品属性方案");
            _list.Add("SchemeID" ,new CTableColumn("SchemeID" , ""  , "Int", 3));
            
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID" , "产品ID");
            _list.Add("ProductID" ,new CTableColumn("ProductID" , ""  , "Int", 4));
            
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID" , "规格ID");
            _list.Add("SpecID" ,new CTableColumn("SpecID" , ""  , "Int", 5));
            
            _arraylist.Add("Barcode");
            _column_list.Add("Barcode" , "产品条码");
            _list.Add("Barcode" ,new CTableColumn("Barcode" , ""  , "VarChar", 6));
            
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode" , "产品编码");
            _list.Add("GoodsCode" ,new CTableColumn("GoodsCode" , ""  , "VarChar", 7));
            
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo" , "规格编号");
            _list.Add("SpecNo" ,new CTableColumn("SpecNo" , ""  , "VarChar", 8));
            
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode" , "客户货号");
            _list.Add("CustGoodsCode" ,new CTableColumn("CustGoodsCode" , ""  , "VarChar", 9));
            
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName" , "中文名称");
            _list.Add("GoodsCName" ,new CTableColumn("GoodsCName" , ""  , "VarChar", 10));
            
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName" , "英文名称");
            _list.Add("GoodsEName" ,new CTableColumn("GoodsEName" , ""  , "VarChar", 11));
            
            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec" , "规格说明");
            _list.Add("GoodsSpec" ,new CTableColumn("GoodsSpec" , ""  , "VarChar", 12));
            
            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc" , "中文描述");
            _list.Add("GoodsCDesc" ,new CTableColumn("GoodsCDesc" , ""  , "VarChar", 13));
            
            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc" , "英文描述");
            _list.Add("GoodsEDesc" ,new CTableColumn("GoodsEDesc" , ""  , "VarChar", 14));
            
            _arraylist.Add("PackageDesc");
            _column_list.Add("PackageDesc" , "包装说明");
            _list.Add("PackageDesc" ,new CTableColumn("PackageDesc" , ""  , "VarChar", 15));
            
            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit" , "单位");
            _list.Add("GoodsUnit" ,new CTableColumn("GoodsUnit" , "DictNumUnt" , "VarChar", 16));
            
            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum" , "件数");
            _list.Add("PieceNum" ,new CTableColumn("PieceNum" , ""  , "Decimal", 17));
            
            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece" , "每件数量");
            _list.Add("NumPerPiece" ,new CTableColumn("NumPerPiece" , ""  , "Decimal", 18));
            
            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum" , "数量");
            _list.Add("GoodsNum" ,new CTableColumn("GoodsNum" , ""  , "Decimal", 19));
            
            _arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk" , "体积");
            _list.Add("GoodsBulk" ,new CTableColumn("GoodsBulk" , ""  , "Decimal", 20));
            
            _arraylist.Add("TotalBulk");
            _column_list.Add("TotalBulk" , "体积小计");
            _list.Add("TotalBulk" ,new CTableColumn("TotalBulk" , ""  , "Decimal", 21));
            
            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight" , "毛重");
            _list.Add("GrossWeight" ,new CTableColumn("GrossWeight" , ""  , "Decimal", 22));
            
            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight" , "净重");
            _list.Add("NetWeight" ,new CTableColumn("NetWeight" , ""  , "Decimal", 23));
            
            _arraylist.Add("TotalGross");
            _column_list.Add("TotalGross" , "总毛重");
            _list.Add("TotalGross" ,new CTableColumn("TotalGross" , ""  , "Decimal", 24));
            
            _arraylist.Add("TotalNet");
            _column_list.Add("TotalNet" , "总净重");
            _list.Add("TotalNet" ,new CTableColumn("TotalNet" , ""  , "Decimal", 25));
            
            _arraylist.Add("GoodsColor");
            _column_list.Add("GoodsColor" , "颜色");
            _list.Add("GoodsColor" ,new CTableColumn("GoodsColor" , "DictColor" , "VarChar", 26));
            
            _arraylist.Add("Size");
            _column_list.Add("Size" , "尺码");
            _list.Add("Size" ,new CTableColumn("Size" , ""  , "VarChar", 27));
            
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID" , "销售ID");
            _list.Add("ContractID" ,new CTableColumn("ContractID" , ""  , "Int", 28));
            
            _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID" , "销售商品ID");
            _list.Add("ContractProductID" ,new CTableColumn("ContractProductID" , ""  , "Int", 29));
            
            _arraylist.Add("SourceID");
            _column_list.Add("SourceID" , "来源ID");
            _list.Add("SourceID" ,new CTableColumn("SourceID" , ""  , "Int", 30));
            
            _arraylist.Add("SourceType");
            _column_list.Add("SourceType" , "来源类型");
            _list.Add("SourceType" ,new CTableColumn("SourceType" , ""  , "Int", 31));
            
            _arraylist.Add("UnitPrice");
            _column_list.Add("UnitPrice" , "单价");
            _list.Add("UnitPrice" ,new CTableColumn("UnitPrice" , ""  , "Decimal", 32));
            
            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice" , "总额");
            _list.Add("TotalPrice" ,new CTableColumn("TotalPrice" , ""  , "Decimal", 33));
            
            _arraylist.Add("InNum");
            _column_list.Add("InNum" , "入库数量");
            _list.Add("InNum" ,new CTableColumn("InNum" , ""  , "Decimal", 34));
            
            _arraylist.Add("ShipNum");
            _column_list.Add("ShipNum" , "出运数量");
            _list.Add("ShipNum" ,new CTableColumn("ShipNum" , ""  , "Decimal", 35));
            
            _arraylist.Add("NoticNum");
            _column_list.Add("NoticNum" , "开票数量");
            _list.Add("NoticNum" ,new CTableColumn("NoticNum" , ""  , "Decimal", 36));
            
            _arraylist.Add("InvoiceRate");
            _column_list.Add("InvoiceRate" , "开票比例");
            _list.Add("InvoiceRate" ,new CTableColumn("InvoiceRate" , ""  , "Decimal", 37));
            
            _arraylist.Add("OuterLength");
            _column_list.Add("OuterLength" , "外包装长");
            _list.Add("OuterLength" ,new CTableColumn("OuterLength" , ""  , "Decimal", 38));
            
            _arraylist.Add("OuterWidth");
            _column_list.Add("OuterWidth" , "外包装宽");
            _list.Add("OuterWidth" ,new CTableColumn("OuterWidth" , ""  , "Decimal", 39));
            
            _arraylist.Add("OuterHeight");
            _column_list.Add("OuterHeight" , "外包装高");
            _list.Add("OuterHeight" ,new CTableColumn("OuterHeight" , ""  , "Decimal", 40));
            
            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece" , "外包装数量");
            _list.Add("OuterPiece" ,new CTableColumn("OuterPiece" , ""  , "Decimal", 41));
            
            _arraylist.Add("OuterSize");
            _column_list.Add("OuterSize" , "外包装尺寸");
            _list.Add("OuterSize" ,new CTableColumn("OuterSize" , ""  , "VarChar", 42));
            
            _arraylist.Add("Status");
            _column_list.Add("Status" , "状态");
            _list.Add("Status" ,new CTableColumn("Status" , ""  , "Char", 43));
            
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// Constructs a new object on every call, so the three column tables are rebuilt each time.
        /// </summary>
        public static CQueryPara_330005 Instance()
        {
            return new CQueryPara_330005();
        }
        #endregion

        #region 增加方法
        /// <summary>
        /// Records a where condition from the column, the raw value text and the comparison. The
        /// value is later written into the SQL exactly as given, so text or date values must
        /// already carry their own quotes.
        /// </summary>
        public override  void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// Behaves like the OperationMark overload but takes the comparison as an int; the cast
        /// accepts any int without checking that it names a defined OperationMark member.
        /// </summary>
        public override  void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        /// <summary>
        /// Records a column to show under the given alias; the alias becomes the text after "as" in
        /// the select list.
        /// </summary>
        public override  void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }            
        /// <summary>
        /// Records a column to show without passing an alias, so the text after "as" is whatever
        /// ShowColumName CQueryShowPara.Instance leaves on the parameter.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion

        #region 查询方法
        /// <summary>
        /// Creates a connection from CEnvironment's current connection string and delegates to the
        /// connection overload. The using block disposes that connection once the DataTable has
        /// been returned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, _connection);
            }
        }
        /// <summary>
        /// Builds one complete SQL statement: the select list, then an optional where clause, then
        /// v_sort after a single space. v_sort gets no "order by" prefix, so the caller passes the
        /// whole clause, or an empty string for no sort.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder _mysql = new StringBuilder();
            StringBuilder _mywhere = new StringBuilder();
            // Show keys choose the select list and where keys choose the conditions; an empty
            // array falls back to select * or to no where clause respectively.
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;
            int _i;
            CQueryShowPara _cqueryshowpara;
            // The select list, the from clause and the table hint are all written only inside this
            // branch; the else branch writes its own full prefix.
            if (_showkeys.Length > 0)
            {                
                _mysql.Append("select ");
                for (_i = 0; _i < _showkeys.Length; _i++)
                {
                    _cqueryshowpara = ParaDescription.GetShowPara(_showkeys[_i]);
                    // Each shown column adds "Name as Alias,". With GoodsCode shown as Code and
                    // GoodsNum as Qty, the text becomes "select GoodsCode as Code,GoodsNum as
                    // Qty," before the next step.
                    _mysql.Append(_cqueryshowpara.ColumName.Name + " as " + _cqueryshowpara.ShowColumName + ","); 
                }
               // Drops the trailing comma. This runs only after at least one column was appended,
               // so the builder is never empty here.
               _mysql.Remove(_mysql.Length - 1, 1);
               // The nolock table hint makes SQL Server read the view without taking shared locks,
               // so rows from transactions that are not yet committed can appear in the result.
               _mysql.Append(" from vs_Order_Product with (nolock) ");
            }
            else
            {
                // With no show keys, every view column is returned under its own name.
                _mysql.Append("select * from vs_Order_Product with (nolock) ");
            }
            int _j;
            CQueryWherePara _cquerywherepara;
            // Conditions are collected in _mywhere, separate from _mysql, so that OtherWhere can
            // still decide below whether the clause needs a leading " where ".
            if (_wherekeys.Length > 0)
            {
                _mywhere.Append(" where ");
                for (_j = 0; _j < _wherekeys.Length; _j++)
                {
                    _cquerywherepara = ParaDescription.GetWherePara(_wherekeys[_j]);
                    // Each condition adds "Name op Value and ", where op is the text
                    // ConvertOperationMark gives for the stored OperationMark and Value is the raw
                    // ColumValue. Conditions are therefore always joined with and, never or.
                    _mywhere.Append(_cquerywherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_cquerywherepara.Operation) + " " + _cquerywherepara.ColumValue + " and ");
                }
                // " and " is five characters; removing the last four strips "and " from the final
                // condition and leaves one space. So " where OrderID op 5 and " becomes " where
                // OrderID op 5 ".
                _mywhere.Remove(_mywhere.Length - 4, 4);
            }
            // OtherWhere is free SQL text appended after the built conditions. Trim is called on
            // it, so it must not be null; a blank value adds nothing.
            if (OtherWhere.Trim() != "")
            {
                if(_mywhere.Length >0)
                {
                   // Existing conditions are joined to OtherWhere with and, so OtherWhere
                   // containing or should be parenthesised by the caller to keep its meaning.
                   _mywhere.Append(" and "+OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere opens the where clause by itself.
                    _mywhere.Append(" where "+OtherWhere);
                }
            }
            // Runs on the supplied connection. The parts join directly, for example "select * from
            // vs_Order_Product with (nolock)  where OrderID op 5  order by OrderID".
            DataTable _mydata = CSqlServerDataQueryAcess.Instance().Run(_mysql.ToString() + _mywhere.ToString() + " " + v_sort, v_connection);
            return _mydata;
        }
        /// <summary>
        /// Paged wrapper that creates a connection from the current connection string, delegates to
        /// the connection overload and disposes the connection afterwards. The count starts at zero
        /// and is overwritten through the inner call.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
       {
           o_allrecord_cnt=0;
           using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
           {
               return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _connection);
           }
       }
       /// <summary>
       /// Builds the pieces of a paged query without SQL keywords: the select list without
       /// "select", the conditions without "where", and the sort column with its direction. It
       /// hands these to CSqlServerDataQueryAcess.Run together with the view name, page size and
       /// page index. Run writes o_allrecord_cnt back through ref.
       /// </summary>
       public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
       {
           o_allrecord_cnt=0;

           // Adds the direction to v_sort, so "GoodsCode" becomes "GoodsCode desc" for desc and
           // "GoodsCode asc" for any other value except none. With none, v_sort stays unchanged,
           // so here v_sort is a column expression rather than a full order by clause.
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
           StringBuilder _mysql = new StringBuilder();
           StringBuilder _mywhere = new StringBuilder();
           string[] _showkeys = ParaDescription.ShowKeys;
           string[] _wherekeys = ParaDescription.WhereKeys;
           int _i;
           CQueryShowPara _cqueryshowpara;
           // Builds the same select list as the unpaged query, but without the leading "select" or
           // any from clause.
           if(_showkeys.Length >0)
           {
               for(_i = 0;_i < _showkeys.Length;_i++)
               {
                   _cqueryshowpara = ParaDescription.GetShowPara(_showkeys[_i]);
                   _mysql.Append(_cqueryshowpara.ColumName.Name +" as "+_cqueryshowpara.ShowColumName+",");
               }
              _mysql.Remove(_mysql.Length - 1, 1);
           }
           else
           {
               // With no show keys, the list is just "*".
               _mysql.Append("*");
           }
           int _j;
           CQueryWherePara _cquerywherepara;
           if (_wherekeys.Length > 0)
           {
               for (_j = 0; _j < _wherekeys.Length; _j++)
               {
                   _cquerywherepara = ParaDescription.GetWherePara(_wherekeys[_j]);
                   _mywhere.Append(_cquerywherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_cquerywherepara.Operation) + " " + _cquerywherepara.ColumValue + " and ");
               }
               // Removes the trailing "and " in the same way as the unpaged query, leaving one
               // trailing space.
               _mywhere.Remove(_mywhere.Length - 4, 4);
           }
           if(OtherWhere.Trim() != "")
           {
               if(_mywhere.Length >0)
               {
                   _mywhere.Append(" and "+OtherWhere);
               }
               else
               {
                   // Unlike the unpaged query, OtherWhere goes in without a " where " prefix,
                   // which matches the keyword-free condition text passed to Run.
                   _mywhere.Append(OtherWhere);
               }
           }
            // The view name is a literal here as well; o_allrecord_cnt is passed by ref so that
            // Run can write the total row count across all pages, not just the rows in this page.
            DataTable _mydata = CSqlServerDataQueryAcess.Instance().Run("vs_Order_Product", _mywhere.ToString(), _mysql.ToString(), v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);
            return _mydata;
        }
        #endregion
    }
}
