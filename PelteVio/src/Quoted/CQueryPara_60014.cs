/*
 * Describes the columns of the vs_Quoted_Product view and turns chosen display columns and filter
 * conditions into SQL that reads from it. Each column is exposed as a static CTableColumn
 * property. The private constructor also registers each column in three collections: an ordered
 * name list, a name-to-label table and a name-to-column table. Callers get an object from
 * Instance, call the Add overloads to pick shown columns and conditions, optionally set
 * OtherWhere, then call a Query overload. The plain Query builds one complete select statement,
 * while the paged Query builds the column list and condition separately and passes them with the
 * view name to the paged runner.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
namespace PelteVio.Quoted
{
	/// <summary>
	/// Query description for vs_Quoted_Product: column metadata plus SQL building on top of
	/// CQueryParaBase, whose ParaDescription, OtherWhere and collection fields this class reads and
	/// fills.
	/// </summary>
	public class CQueryPara_60014:CQueryParaBase
	{
					 /// <summary>
					 /// Each static column property builds a new CTableColumn on every read, using
					 /// the same name, type text and number as the constructor's entry for that
					 /// column, so two reads give two distinct objects. Pass these to the Add
					 /// overloads to name a column.
					 /// </summary>
					 public static  CTableColumn QuotedProductID{
				get{
					return new  CTableColumn("QuotedProductID" , "","Int",1);
				}
			}
					 public static  CTableColumn QuotedID{
				get{
					return new  CTableColumn("QuotedID" , "","Int",2);
				}
			}
					 public static  CTableColumn ProductID{
				get{
					return new  CTableColumn("ProductID" , "","Int",3);
				}
			}
					 public static  CTableColumn SchemeID{
				get{
					return new  CTableColumn("SchemeID" , "","Int",4);
				}
			}
					 public static  CTableColumn SpecID{
				get{
					return new  CTableColumn("SpecID" , "","Int",5);
				}
			}
					 public static  CTableColumn BarCode{
				get{
					return new  CTableColumn("BarCode" , "","VarChar",6);
				}
			}
					 public static  CTableColumn GoodsCode{
				get{
					return new  CTableColumn("GoodsCode" , "","VarChar",7);
				}
			}
					 public static  CTableColumn SpecNo{
				get{
					return new  CTableColumn("SpecNo" , "","VarChar",8);
				}
			}
					 public static  CTableColumn CustGoodsCode{
				get{
					return new  CTableColumn("CustGoodsCode" , "","VarChar",9);
				}
			}
					 public static  CTableColumn GoodsCName{
				get{
					return new  CTableColumn("GoodsCName" , "","VarChar",10);
				}
			}
					 public static  CTableColumn GoodsEName{
				get{
					return new  CTableColumn("GoodsEName" , "","VarChar",11);
				}
			}
					 public static  CTableColumn GoodsSpec{
				get{
					return new  CTableColumn("GoodsSpec" , "","VarChar",12);
				}
			}
					 public static  CTableColumn GoodsCDesc{
				get{
					return new  CTableColumn("GoodsCDesc" , "","VarChar",14);
				}
			}
					 public static  CTableColumn GoodsEDesc{
				get{
					return new  CTableColumn("GoodsEDesc" , "","VarChar",15);
				}
			}
					 public static  CTableColumn Color{
				get{
					return new  CTableColumn("Color" , "","VarChar",15);
				}
			}
					 public static  CTableColumn GoodsNum{
				get{
					return new  CTableColumn("GoodsNum" , "","Decimal",16);
				}
			}
					 public static  CTableColumn GoodsUnit{
				get{
					// GoodsUnit and OuterPackageUnit are the only columns whose second constructor
					// argument is not empty; the same text appears in their constructor entries.
					return new  CTableColumn("GoodsUnit" , "DictNumUnt","VarChar",17);
				}
			}
					 public static  CTableColumn NumPerPiece{
				get{
					return new  CTableColumn("NumPerPiece" , "","Decimal",18);
				}
			}
					 public static  CTableColumn PieceNum{
				get{
					return new  CTableColumn("PieceNum" , "","Decimal",19);
				}
			}
					 public static  CTableColumn GrossWeight{
				get{
					return new  CTableColumn("GrossWeight" , "","Decimal",20);
				}
			}
					 public static  CTableColumn SubtotalGross{
				get{
					return new  CTableColumn("SubtotalGross" , "","Decimal",21);
				}
			}
					 public static  CTableColumn NetWeight{
				get{
					return new  CTableColumn("NetWeight" , "","Decimal",22);
				}
			}
					 public static  CTableColumn SubtotalNet{
				get{
					return new  CTableColumn("SubtotalNet" , "","Decimal",23);
				}
			}
					 public static  CTableColumn GoodsBulk{
				get{
					return new  CTableColumn("GoodsBulk" , "","Decimal",24);
				}
			}
					 public static  CTableColumn SubtotalBulk{
				get{
					return new  CTableColumn("SubtotalBulk" , "","Decimal",25);
				}
			}
					 public static  CTableColumn BoxNum{
				get{
					return new  CTableColumn("BoxNum" , "","Decimal",26);
				}
			}
					 public static  CTableColumn OuterLength{
				get{
					return new  CTableColumn("OuterLength" , "","Decimal",27);
				}
			}
					 public static  CTableColumn OuterWidth{
				get{
					return new  CTableColumn("OuterWidth" , "","Decimal",28);
				}
			}
					 public static  CTableColumn OuterHeight{
				get{
					return new  CTableColumn("OuterHeight" , "","Decimal",29);
				}
			}
					 public static  CTableColumn OuterPiece{
				get{
					return new  CTableColumn("OuterPiece" , "","Decimal",30);
				}
			}
					 public static  CTableColumn OuterSize{
				get{
					return new  CTableColumn("OuterSize" , "","VarChar",31);
				}
			}
					 public static  CTableColumn OuterPackageUnit{
				get{
					return new  CTableColumn("OuterPackageUnit" , "DictPackageUnt","VarChar",32);
				}
			}
					 public static  CTableColumn UnitPrice{
				get{
					return new  CTableColumn("UnitPrice" , "","Decimal",33);
				}
			}
					 public static  CTableColumn SortID{
				get{
					return new  CTableColumn("SortID" , "","Int",34);
				}
			}
					 public static  CTableColumn InferPrice{
				get{
					return new  CTableColumn("InferPrice" , "","Decimal",34);
				}
			}
					 public static  CTableColumn SupplyerId{
				get{
					return new  CTableColumn("SupplyerId" , "","Int",35);
				}
			}
					 public static  CTableColumn SupplyerName{
				get{
					return new  CTableColumn("SupplyerName" , "","VarChar",36);
				}
			}
					 public static  CTableColumn ProductStatus{
				get{
					return new  CTableColumn("ProductStatus" , "","Int",38);
				}
			}
					 public static  CTableColumn HSNo{
				get{
					return new  CTableColumn("HSNo" , "","VarChar",39);
				}
			}
					 public static  CTableColumn AddRate{
				get{
					return new  CTableColumn("AddRate" , "","Decimal",40);
				}
			}
					 public static  CTableColumn BackRate{
				get{
					return new  CTableColumn("BackRate" , "","Decimal",41);
				}
			}
					 public static  CTableColumn QuotePrice{
				get{
					return new  CTableColumn("QuotePrice" , "","Decimal",42);
				}
			}
					 public static  CTableColumn TotalQuotePrice{
				get{
					return new  CTableColumn("TotalQuotePrice" , "","Decimal",43);
				}
			}
					 public static  CTableColumn FCQuotePrice{
				get{
					return new  CTableColumn("FCQuotePrice" , "","Decimal",44);
				}
			}
					 public static  CTableColumn FCTotalQuotePrice{
				get{
					return new  CTableColumn("FCTotalQuotePrice" , "","Decimal",45);
				}
			}
					 public static  CTableColumn FOBPrice{
				get{
					return new  CTableColumn("FOBPrice" , "","Decimal",46);
				}
			}
					 public static  CTableColumn ProfitMargin{
				get{
					return new  CTableColumn("ProfitMargin" , "","Decimal",47);
				}
			}
					 public static  CTableColumn Margin{
				get{
					return new  CTableColumn("Margin" , "","Decimal",48);
				}
			}
					 public static  CTableColumn ExchangeCost{
				get{
					return new  CTableColumn("ExchangeCost" , "","Decimal",49);
				}
			}
					 public static  CTableColumn RecGuid{
				get{
					return new  CTableColumn("RecGuid" , "","Char",50);
				}
			}
					 public static  CTableColumn SpecGuid{
				get{
					return new  CTableColumn("SpecGuid" , "","Char",51);
				}
			}
					 public static  CTableColumn SourceGuid{
				get{
					return new  CTableColumn("SourceGuid" , "","Char",52);
				}
			}
					 public static  CTableColumn Status{
				get{
					return new  CTableColumn("Status" , "","Char",53);
				}
			}


		
		/// <summary>
		/// Private, so objects come only from Instance. It fills _arraylist with column names in
		/// declaration order, _column_list with each name's display label, and _list with each
		/// name's CTableColumn, all keyed by the same name. Hashtable.Add throws ArgumentException
		/// on a repeated key, so each column name may be registered only once.
		/// </summary>
		private CQueryPara_60014()
		{
			// Every Add overload stores its show or where entry in this collection.
			this._propertycollection = CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list =new Hashtable();     
			_arraylist=new ArrayList();
			// _viewname holds the same view name that both Query methods also write literally into
			// their SQL.
			_viewname="vs_Quoted_Product";

							   // Each block registers one column in all three collections; the key
							   // is the same name the matching static property passes to
							   // CTableColumn.
							   _arraylist.Add("QuotedProductID");
				 // This first entry's label is the short text ID; the remaining entries carry
				 // Chinese display labels.
				 _column_list.Add("QuotedProductID","ID");
				 _list.Add("QuotedProductID",new CTableColumn("QuotedProductID" , "","Int",1));
				 
				
							   _arraylist.Add("QuotedID");
				 _column_list.Add("QuotedID","报价单ID");
				 _list.Add("QuotedID",new CTableColumn("QuotedID" , "","Int",2));
				 
				
							   _arraylist.Add("ProductID");
				 _column_list.Add("ProductID","产品ID");
				 _list.Add("ProductID",new CTableColumn("ProductID" , "","Int",3));
				 
				
							   _arraylist.Add("SchemeID");
				 _column_list.Add("SchemeID","属性方案ID");
				 _list.Add("SchemeID",new CTableColumn("SchemeID" , "","Int",4));
				 
				
							   _arraylist.Add("SpecID");
				 _column_list.Add("SpecID","规格ID");
				 _list.Add("SpecID",new CTableColumn("SpecID" , "","Int",5));
				 
				
							   _arraylist.Add("BarCode");
				 _column_list.Add("BarCode","产品条码");
				 _list.Add("BarCode",new CTableColumn("BarCode" , "","VarChar",6));
				 
				
							   _arraylist.Add("GoodsCode");
				 _column_list.Add("GoodsCode","产品编码");
				 _list.Add("GoodsCode",new CTableColumn("GoodsCode" , "","VarChar",7));
				 
				
							   _arraylist.Add("SpecNo");
				 _column_list.Add("SpecNo","规格编号");
				 _list.Add("SpecNo",new CTableColumn("SpecNo" , "","VarChar",8));
				 
				
							   _arraylist.Add("CustGoodsCode");
				 _column_list.Add("CustGoodsCode","客户货号");
				 _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode" , "","VarChar",9));
				 
				
							   _arraylist.Add("GoodsCName");
				 _column_list.Add("GoodsCName","中文名称");
				 _list.Add("GoodsCName",new CTableColumn("GoodsCName" , "","VarChar",10));
				 
				
							   _arraylist.Add("GoodsEName");
				 _column_list.Add("GoodsEName","英文名称");
				 _list.Add("GoodsEName",new CTableColumn("GoodsEName" , "","VarChar",11));
				 
				
							   _arraylist.Add("GoodsSpec");
				 _column_list.Add("GoodsSpec","规格说明");
				 _list.Add("GoodsSpec",new CTableColumn("GoodsSpec" , "","VarChar",12));
				 
				
							   _arraylist.Add("GoodsCDesc");
				 _column_list.Add("GoodsCDesc","中文描述");
				 _list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc" , "","VarChar",14));
				 
				
							   _arraylist.Add("GoodsEDesc");
				 _column_list.Add("GoodsEDesc","英文描述");
				 _list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc" , "","VarChar",15));
				 
				
							   _arraylist.Add("Color");
				 _column_list.Add("Color","颜色");
				 _list.Add("Color",new CTableColumn("Color" , "","VarChar",15));
				 
				
							   _arraylist.Add("GoodsNum");
				 _column_list.Add("GoodsNum","数量");
				 _list.Add("GoodsNum",new CTableColumn("GoodsNum" , "","Decimal",16));
				 
				
							   _arraylist.Add("GoodsUnit");
				 _column_list.Add("GoodsUnit","单位");
				 _list.Add("GoodsUnit",new CTableColumn("GoodsUnit" , "DictNumUnt","VarChar",17));
				 
				
							   _arraylist.Add("NumPerPiece");
				 _column_list.Add("NumPerPiece","每件数量");
				 _list.Add("NumPerPiece",new CTableColumn("NumPerPiece" , "","Decimal",18));
				 
				
							   _arraylist.Add("PieceNum");
				 _column_list.Add("PieceNum","件数");
				 _list.Add("PieceNum",new CTableColumn("PieceNum" , "","Decimal",19));
				 
				
							   _arraylist.Add("GrossWeight");
				 _column_list.Add("GrossWeight","毛重(KGS)");
				 _list.Add("GrossWeight",new CTableColumn("GrossWeight" , "","Decimal",20));
				 
				
							   _arraylist.Add("SubtotalGross");
				 _column_list.Add("SubtotalGross","毛重小计(KGS)");
				 _list.Add("SubtotalGross",new CTableColumn("SubtotalGross" , "","Decimal",21));
				 
				
							   _arraylist.Add("NetWeight");
				 _column_list.Add("NetWeight","净重(KGS)");
				 _list.Add("NetWeight",new CTableColumn("NetWeight" , "","Decimal",22));
				 
				
							   _arraylist.Add("SubtotalNet");
				 _column_list.Add("SubtotalNet","净重小计(KGS)");
				 _list.Add("SubtotalNet",new CTableColumn("SubtotalNet" , "","Decimal",23));
				 
				
							   _arraylist.Add("GoodsBulk");
				 _column_list.Add("GoodsBulk","体积(M3)");
				 _list.Add("GoodsBulk",new CTableColumn("GoodsBulk" , "","Decimal",24));
				 
				
							   _arraylist.Add("SubtotalBulk");
				 _column_list.Add("SubtotalBulk","体积小计(M3)");
				 _list.Add("SubtotalBulk",new CTableColumn("SubtotalBulk" , "","Decimal",25));
				 
				
							   _arraylist.Add("BoxNum");
				 _column_list.Add("BoxNum","柜数");
				 _list.Add("BoxNum",new CTableColumn("BoxNum" , "","Decimal",26));
				 
				
							   _arraylist.Add("OuterLength");
				 _column_list.Add("OuterLength","外包装长(CM)");
				 _list.Add("OuterLength",new CTableColumn("OuterLength" , "","Decimal",27));
				 
				
							   _arraylist.Add("OuterWidth");
				 _column_list.Add("OuterWidth","外包装宽(CM)");
				 _list.Add("OuterWidth",new CTableColumn("OuterWidth" , "","Decimal",28));
				 
				
							   _arraylist.Add("OuterHeight");
				 _column_list.Add("OuterHeight","外包装高(CM)");
				 _list.Add("OuterHeight",new CTableColumn("OuterHeight" , "","Decimal",29));
				 
				
							   _arraylist.Add("OuterPiece");
				 _column_list.Add("OuterPiece","外包装数量");
				 _list.Add("OuterPiece",new CTableColumn("OuterPiece" , "","Decimal",30));
				 
				
							   _arraylist.Add("OuterSize");
				 _column_list.Add("OuterSize","外包装尺寸(CM)");
				 _list.Add("OuterSize",new CTableColumn("OuterSize" , "","VarChar",31));
				 
				
							   _arraylist.Add("OuterPackageUnit");
				 _column_list.Add("OuterPackageUnit","外包装包装单位");
				 _list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit" , "DictPackageUnt","VarChar",32));
				 
				
							   _arraylist.Add("UnitPrice");
				 _column_list.Add("UnitPrice","成本价");
				 _list.Add("UnitPrice",new CTableColumn("UnitPrice" , "","Decimal",33));
				 
				
							   _arraylist.Add("SortID");
				 _column_list.Add("SortID","排序序号");
				 _list.Add("SortID",new CTableColumn("SortID" , "","Int",34));
				 
				
							   _arraylist.Add("InferPrice");
				 _column_list.Add("InferPrice","测算价");
				 _list.Add("InferPrice",new CTableColumn("InferPrice" , "","Decimal",34));
				 
				
							   _arraylist.Add("SupplyerId");
				 _column_list.Add("SupplyerId","供应商");
				 _list.Add("SupplyerId",new CTableColumn("SupplyerId" , "","Int",35));
				 
				
							   _arraylist.Add("SupplyerName");
				 _column_list.Add("SupplyerName","供应商名称");
				 _list.Add("SupplyerName",new CTableColumn("SupplyerName" , "","VarChar",36));
				 
				
							   _arraylist.Add("ProductStatus");
				 _column_list.Add("ProductStatus","产品状态");
				 _list.Add("ProductStatus",new CTableColumn("ProductStatus" , "","Int",38));
				 
				
							   _arraylist.Add("HSNo");
				 _column_list.Add("HSNo","海关编码");
				 _list.Add("HSNo",new CTableColumn("HSNo" , "","VarChar",39));
				 
				
							   _arraylist.Add("AddRate");
				 _column_list.Add("AddRate","增值税率");
				 _list.Add("AddRate",new CTableColumn("AddRate" , "","Decimal",40));
				 
				
							   _arraylist.Add("BackRate");
				 _column_list.Add("BackRate","退税率");
				 _list.Add("BackRate",new CTableColumn("BackRate" , "","Decimal",41));
				 
				
							   _arraylist.Add("QuotePrice");
				 _column_list.Add("QuotePrice","本币报价");
				 _list.Add("QuotePrice",new CTableColumn("QuotePrice" , "","Decimal",42));
				 
				
							   _arraylist.Add("TotalQuotePrice");
				 _column_list.Add("TotalQuotePrice","本币小计");
				 _list.Add("TotalQuotePrice",new CTableColumn("TotalQuotePrice" , "","Decimal",43));
				 
				
							   _arraylist.Add("FCQuotePrice");
				 _column_list.Add("FCQuotePrice","外币报价");
				 _list.Add("FCQuotePrice",new CTableColumn("FCQuotePrice" , "","Decimal",44));
				 
				
							   _arraylist.Add("FCTotalQuotePrice");
				 _column_list.Add("FCTotalQuotePrice","外币小计");
				 _list.Add("FCTotalQuotePrice",new CTableColumn("FCTotalQuotePrice" , "","Decimal",45));
				 
				
							   _arraylist.Add("FOBPrice");
				 _column_list.Add("FOBPrice","FOB价");
				 _list.Add("FOBPrice",new CTableColumn("FOBPrice" , "","Decimal",46));
				 
				
							   _arraylist.Add("ProfitMargin");
				 _column_list.Add("ProfitMargin","利润率(%)");
				 _list.Add("ProfitMargin",new CTableColumn("ProfitMargin" , "","Decimal",47));
				 
				
							   _arraylist.Add("Margin");
				 _column_list.Add("Margin","利润");
				 _list.Add("Margin",new CTableColumn("Margin" , "","Decimal",48));
				 
				
							   _arraylist.Add("ExchangeCost");
				 _column_list.Add("ExchangeCost","换汇成本");
				 _list.Add("ExchangeCost",new CTableColumn("ExchangeCost" , "","Decimal",49));
				 
				
							   _arraylist.Add("RecGuid");
				 _column_list.Add("RecGuid","产品Guid");
				 _list.Add("RecGuid",new CTableColumn("RecGuid" , "","Char",50));
				 
				
							   _arraylist.Add("SpecGuid");
				 _column_list.Add("SpecGuid","规格Guid");
				 _list.Add("SpecGuid",new CTableColumn("SpecGuid" , "","Char",51));
				 
				
							   _arraylist.Add("SourceGuid");
				 _column_list.Add("SourceGuid","来源Guid");
				 _list.Add("SourceGuid",new CTableColumn("SourceGuid" , "","Char",52));
				 
				
							   _arraylist.Add("Status");
				 _column_list.Add("Status","状态");
				 // Status is the last column registered, so it ends _arraylist.
				 _list.Add("Status",new CTableColumn("Status" , "","Char",53));
				  
			
		}
		
        
        /// <summary>
        /// Creates a new object on each call, so the constructor reruns and rebuilds all three
        /// column collections every time.
        /// </summary>
        public static CQueryPara_60014 Instance()
        {
            return new CQueryPara_60014();

        }
        /// <summary>
        /// Wraps the column, value text and operator into a where entry and appends it. The Query
        /// methods later read where entries through ParaDescription and write each one as column
        /// name, operator text and value.
        /// </summary>
        public override void  Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{	
		
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the OperationMark overload, but casts the integer first; a C# enum cast does not
		/// check that the number matches a defined member.
		/// </summary>
		public override void  Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{	
			 _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Adds a show entry; the SQL writes it as "Name as v_showcolumname", so the given label
		/// becomes the result column's name.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string  v_showcolumname)
		{
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Adds a show entry with no label argument; the alias it ends up with is decided inside
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

	  
        /// <summary>
        /// Opens a connection from the current environment's connection string and runs the
        /// connection overload. The using block disposes the connection once that overload has
        /// returned its table.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection m_report_sqlconn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, m_report_sqlconn);
            }
        }

        /// <summary>
        /// Builds one complete statement from three pieces: select text, where text, then v_sort.
        /// It runs the statement on the given connection and returns the resulting table.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder m_showsql = new StringBuilder();//定义查询列信息
            StringBuilder m_wheresql = new StringBuilder();//定义where条件信息
            // The order of these key arrays becomes the column order and the condition order in
            // the SQL.
            string[] m_showkeys= ParaDescription.ShowKeys;
            string[] m_wherekeys= ParaDescription.WhereKeys;
            // With no show entries, the select falls back to every column. Otherwise each entry
            // becomes "Name as Label," and the trailing comma is removed. For example, GoodsCode
            // labelled Code and SortID labelled Seq give "select GoodsCode as Code,SortID as Seq
            // from vs_Quoted_Product with (nolock) ".
            if (m_showkeys.Length > 0)
            {
                m_showsql.Append("select ");
                for (int i = 0; i < m_showkeys.Length; i++)
                {
                    CQueryShowPara m_curshowpara = ParaDescription.GetShowPara(m_showkeys[i]);
                    m_showsql.Append(m_curshowpara.ColumName.Name + " as " + m_curshowpara.ShowColumName + ",");
                }
                m_showsql.Remove(m_showsql.Length - 1, 1);
                // The nolock table hint makes SQL Server read the view without taking shared
                // locks.
                m_showsql.Append(" from vs_Quoted_Product with (nolock) ");//添加查询的列
            }
            else
            {
                m_showsql.Append("select * from vs_Quoted_Product with (nolock) ");//添加查询的列
            }
            // Each condition ends in " and ", and cutting the last four characters drops the final
            // "and ". So "A op 1 and B op 2 and " becomes "A op 1 and B op 2 " with one space
            // left. Each value goes in exactly as its text, so any quotes a VarChar comparison
            // needs must already be part of the value.
            if (m_wherekeys.Length > 0)
            {
                m_wheresql.Append(" where ");
                for (int i = 0; i < m_wherekeys.Length; i++)
                {
                    CQueryWherePara m_curwherepara = ParaDescription.GetWherePara(m_wherekeys[i]);
                    // The operator text comes from ConvertClass.ConvertOperationMark; column name,
                    // operator and value are separated by single spaces.
                    m_wheresql.Append(m_curwherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(m_curwherepara.Operation) + " " + m_curwherepara.ColumValue + " and ");

                }
                m_wheresql.Remove(m_wheresql.Length - 4, 4);

            }
            // OtherWhere is raw condition text. It is joined with " and " when conditions already
            // opened a where clause, and otherwise starts one with " where ". Trim is used only
            // for the emptiness test; the untrimmed text is what gets appended.
            if (this.OtherWhere.Trim() != "")
            {
                if (m_wheresql.Length > 0)
                {
                    m_wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    m_wheresql.Append(" where " + this.OtherWhere);
                }
            }
            // v_sort is appended verbatim after a space, so any ordering needs the caller to
            // supply the order by words; an empty v_sort adds only a trailing space.
            DataTable m_result= CSqlServerDataQueryAcess.Instance().Run(m_showsql.ToString()+m_wheresql.ToString()+" "+v_sort, v_connection);
            return m_result;
        }

        /// <summary>
        /// Paged form without a connection: opens a connection from the environment's connection
        /// string and delegates to the connection overload, which assigns the count. The connection
        /// is disposed on return.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection m_report_sqlconn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, m_report_sqlconn);
            }
          
        }

        /// <summary>
        /// Paged query: adds the direction to the sort text, builds a bare column list and a bare
        /// condition, then lets Run page the rows and report the total through o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count must be definitely assigned before it is passed by ref to Run, which can
            // then update it.
            o_allrecord_cnt = 0;

            // The direction is appended to v_sort. "SortID" with desc becomes "SortID desc", with
            // any other non-none value "SortID asc", and with none it stays "SortID". Unlike the
            // plain Query, v_sort then goes to Run as its own argument instead of being appended
            // to SQL text.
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
            StringBuilder m_showsql = new StringBuilder();//定义查询列信息
            StringBuilder m_wheresql = new StringBuilder();//定义where条件信息
            string[] m_showkeys = ParaDescription.ShowKeys;
            string[] m_wherekeys = ParaDescription.WhereKeys;
            // Only the column list is built here, with no select or from, because Run receives the
            // view name separately. With no show entries the list is "*"; otherwise the trailing
            // comma is removed just as in the plain Query.
            if (m_showkeys.Length > 0)
            {
                for (int i = 0; i < m_showkeys.Length; i++)
                {
                    CQueryShowPara m_curshowpara = ParaDescription.GetShowPara(m_showkeys[i]);
                    m_showsql.Append(m_curshowpara.ColumName.Name + " as " + m_curshowpara.ShowColumName+ ",");
                }
                m_showsql.Remove(m_showsql.Length - 1, 1);
            }
            else
            {
                m_showsql.Append("*");//添加查询的列
            }

            // Conditions are joined as in the plain Query but without a leading " where ", since
            // Run takes the bare condition.
            if (m_wherekeys.Length > 0)
            {
                for (int i = 0; i < m_wherekeys.Length; i++)
                {
                    CQueryWherePara m_curwherepara = ParaDescription.GetWherePara(m_wherekeys[i]);
                    m_wheresql.Append(m_curwherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(m_curwherepara.Operation) + " " + m_curwherepara.ColumValue + " and ");

                }
                // For two conditions, "A op 1 and B op 2 and " loses its final "and " here as
                // well, leaving one trailing space.
                m_wheresql.Remove(m_wheresql.Length - 4, 4);

            }
            // OtherWhere is appended after " and " when conditions exist and on its own otherwise,
            // still without any where keyword.
            if (this.OtherWhere.Trim() != "")
            {
                if (m_wheresql.Length > 0)
                {
                    m_wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    m_wheresql.Append(this.OtherWhere);
                }
            }

            // Run receives the view name, condition, column list, sort text, page size, page
            // index, connection and count by reference. Page numbering and how the count is set
            // are handled inside Run.
            DataTable m_result= CSqlServerDataQueryAcess.Instance().Run("vs_Quoted_Product", m_wheresql.ToString(), m_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return m_result;
        }
	}
}
