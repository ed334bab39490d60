/*
 * Describes the columns of the view vo_CarryDetail_Product_Import_Bill and turns query parameters
 * into SQL text that is run against that view, returning a DataTable. Static properties hand out
 * CTableColumn descriptors, which callers pass to the Add overloads; those overloads wrap each
 * descriptor as a where condition or a select-list entry and store it in _propertycollection. The
 * Query overloads read show and where keys from ParaDescription, join the resulting conditions
 * with OtherWhere and a sort, and either run one un-paged select or pass the separate pieces to a
 * paged Run call that also reports the total row count. Two of the Query overloads only create a
 * connection from the current environment and delegate to the overloads that take one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace PelteVio.Carry
{
	/// <summary>
	/// Query-parameter class for a single view. The class is not partial, so _list, _column_list,
	/// _arraylist, _viewname, _propertycollection, ParaDescription and OtherWhere are all inherited
	/// from CQueryParaBase. The constructor fills these members for this view. The constructor is
	/// private, so instances come only from Instance().
	/// </summary>
	public class CQueryPara_130027 : EvlaRa.DataLib.CQueryParaBase
	{

		/// <summary>
		/// Each static property builds a new CTableColumn on every read from four values: the
		/// column name, a second text argument, the SQL type name and an ordinal. The constructor
		/// registers the same four values again under the same key in _list, so any change to a
		/// column has to be made in both places.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CarryDetailProID
		{
			get
			{
				// A new object is returned on each read, so two reads of the same property give
				// different references, and any reference comparison between them is false.
				return new EvlaRa.DataLib.CTableColumn("CarryDetailProID","" ,"Int",1);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CarryDetailId
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CarryDetailId","" ,"Int",2);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CustGoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","" ,"VarChar",3);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SchemeId
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SchemeId","" ,"Int",4);
			}
		}

		public static EvlaRa.DataLib.CTableColumn BarCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BarCode","" ,"VarChar",5);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCode","" ,"VarChar",6);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCName","" ,"VarChar",8);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEName","" ,"VarChar",9);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsCDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","" ,"VarChar",9);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsEDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","" ,"VarChar",10);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsSpec
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsSpec","" ,"VarChar",11);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsNum
		{
			get
			{
				// The third argument is the SQL type name written as text. Only four spellings
				// occur in this class: "Int", "VarChar", "Decimal" and "Char".
				return new EvlaRa.DataLib.CTableColumn("GoodsNum","" ,"Decimal",12);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SpecNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecNo","" ,"VarChar",13);
			}
		}

		public static EvlaRa.DataLib.CTableColumn Color
		{
			get
			{
				// Color, GoodsUnit and OuterPackageUnit are the only columns whose second argument
				// is non-empty. Here that argument is DictColor; every other column passes an
				// empty string.
				return new EvlaRa.DataLib.CTableColumn("Color","DictColor" ,"VarChar",14);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsUnit
		{
			get
			{
				// GoodsUnit carries DictNumUnt as its second argument, and the constructor's _list
				// entry uses the same value.
				return new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt" ,"VarChar",15);
			}
		}

		public static EvlaRa.DataLib.CTableColumn NumPerPiece
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NumPerPiece","" ,"Decimal",16);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsWeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsWeight","" ,"Decimal",17);
			}
		}

		public static EvlaRa.DataLib.CTableColumn TotalGross
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalGross","" ,"Decimal",18);
			}
		}

		public static EvlaRa.DataLib.CTableColumn NetWeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NetWeight","" ,"Decimal",19);
			}
		}

		public static EvlaRa.DataLib.CTableColumn PieceNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PieceNum","" ,"Decimal",20);
			}
		}

		public static EvlaRa.DataLib.CTableColumn TotalNet
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalNet","" ,"Decimal",21);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsBulk
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsBulk","" ,"Decimal",22);
			}
		}

		public static EvlaRa.DataLib.CTableColumn TotalBulk
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalBulk","" ,"Decimal",23);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SaleContractId
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SaleContractId","" ,"Int",24);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SourceType
		{
			get
			{
				// SourceType is typed Char, so its values are compared as text in where
				// conditions.
				return new EvlaRa.DataLib.CTableColumn("SourceType","" ,"Char",25);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SaleProductId
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SaleProductId","" ,"Int",26);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SourceID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SourceID","" ,"Int",27);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ContractNo","" ,"VarChar",28);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CustContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustContractNo","" ,"VarChar",29);
			}
		}

		public static EvlaRa.DataLib.CTableColumn FCUnitPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FCUnitPrice","" ,"Decimal",30);
			}
		}

		public static EvlaRa.DataLib.CTableColumn FCTotalPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FCTotalPrice","" ,"Decimal",31);
			}
		}

		public static EvlaRa.DataLib.CTableColumn HSCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("HSCode","" ,"VarChar",32);
			}
		}

		public static EvlaRa.DataLib.CTableColumn UnitPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("UnitPrice","" ,"Decimal",33);
			}
		}

		public static EvlaRa.DataLib.CTableColumn TotalPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalPrice","" ,"Decimal",34);
			}
		}

		public static EvlaRa.DataLib.CTableColumn HSName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("HSName","" ,"VarChar",35);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SourceProductId
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SourceProductId","" ,"Int",36);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OuterLength
		{
			get
			{
				// The outer package dimensions (length, width, height) are Decimal columns, while
				// OuterSize is a separate VarChar column.
				return new EvlaRa.DataLib.CTableColumn("OuterLength","" ,"Decimal",37);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ProductId
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductId","" ,"Int",38);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SpecId
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecId","" ,"Int",39);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OuterWidth
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterWidth","" ,"Decimal",40);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OuterHeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterHeight","" ,"Decimal",41);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OuterSize
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterSize","" ,"VarChar",42);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OuterPiece
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterPiece","" ,"Decimal",43);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OuterPackageUnit
		{
			get
			{
				// OuterPackageUnit is the third and last column given a non-empty second argument,
				// DictPackageUnt.
				return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt" ,"VarChar",44);
			}
		}

		public static EvlaRa.DataLib.CTableColumn AddRate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("AddRate","" ,"Decimal",45);
			}
		}

		public static EvlaRa.DataLib.CTableColumn BackRate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BackRate","" ,"Decimal",46);
			}
		}

		public static EvlaRa.DataLib.CTableColumn bIsinspect
		{
			get
			{
				// bIsinspect is a Char column rather than a bit, so a condition on it compares
				// text.
				return new EvlaRa.DataLib.CTableColumn("bIsinspect","" ,"Char",47);
			}
		}

		public static EvlaRa.DataLib.CTableColumn InspectNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("InspectNum","" ,"Decimal",48);
			}
		}

		public static EvlaRa.DataLib.CTableColumn DeclareNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("DeclareNum","" ,"Decimal",49);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SettleNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SettleNum","" ,"Decimal",50);
			}
		}

		public static EvlaRa.DataLib.CTableColumn NoticeNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NoticeNum","" ,"Decimal",51);
			}
		}

		public static EvlaRa.DataLib.CTableColumn StockNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StockNo","" ,"VarChar",52);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ProvierID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProvierID","" ,"Int",53);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ProviderName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProviderName","" ,"VarChar",54);
			}
		}

		public static EvlaRa.DataLib.CTableColumn BillID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BillID","" ,"Int",55);
			}
		}

		public static EvlaRa.DataLib.CTableColumn BillNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BillNo","" ,"VarChar",56);
			}
		}

		public static EvlaRa.DataLib.CTableColumn StockID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StockID","" ,"Int",57);
			}
		}

		public static EvlaRa.DataLib.CTableColumn StockProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StockProductID","" ,"Int",58);
			}
		}

		public static EvlaRa.DataLib.CTableColumn HsEName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("HsEName","" ,"VarChar",59);
			}
		}

		public static EvlaRa.DataLib.CTableColumn Supplyerid
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Supplyerid","" ,"Int",60);
			}
		}

		public static EvlaRa.DataLib.CTableColumn Supplyername
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Supplyername","" ,"VarChar",61);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ProviderNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProviderNo","" ,"VarChar",62);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ProCustOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProCustOpCode","" ,"VarChar",63);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ProOrganizeID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProOrganizeID","" ,"Int",64);
			}
		}

		public static EvlaRa.DataLib.CTableColumn InCompanyID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("InCompanyID","" ,"Int",65);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OutCompanyID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OutCompanyID","" ,"Int",66);
			}
		}

		public static EvlaRa.DataLib.CTableColumn RecGuid
		{
			get
			{
				// RecGuid, SpecGuid and SourceGuid are typed Char rather than as a
				// unique-identifier type, so condition values for them are written as text.
				return new EvlaRa.DataLib.CTableColumn("RecGuid","" ,"Char",67);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SpecGuid
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecGuid","" ,"Char",68);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SourceGuid
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SourceGuid","" ,"Char",69);
			}
		}

		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				// Status is a Char column like the Guid columns above.
				return new EvlaRa.DataLib.CTableColumn("Status","" ,"Char",70);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SortID","" ,"Int",71);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CDHsNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CDHsNo","" ,"VarChar",72);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CDHsName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CDHsName","" ,"VarChar",73);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CDHsEName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CDHsEName","" ,"VarChar",74);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CDHsUnit
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CDHsUnit","" ,"VarChar",75);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CDAddRate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CDAddRate","" ,"Decimal",76);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CDBackRate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CDBackRate","" ,"Decimal",77);
			}
		}

		/// <summary>
		/// Builds the per-instance lookup tables for this view. Each column goes into _arraylist,
		/// _column_list and _list under the same key.
		/// </summary>
		private CQueryPara_130027()
		{
			// The Add overloads write every where and show parameter into this collection, which
			// is obtained from CQueryParaCollection.Instance().
			this._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps each column name to its CTableColumn, and _column_list maps each column
            // name to a display caption. _arraylist keeps the names in registration order, because
            // a Hashtable does not preserve insertion order.
            _list = new Hashtable();
            _column_list = new Hashtable();            
            _arraylist = new ArrayList();
            // The same view name is also written literally into the SQL text of both Query paths,
            // so renaming the view means changing every occurrence.
            _viewname = "vo_CarryDetail_Product_Import_Bill";
			// Each column is added as three calls with the same key. Hashtable.Add throws
			// ArgumentException on a repeated key, so registering a column twice makes the
			// constructor, and therefore Instance(), fail.
			_arraylist.Add("CarryDetailProID");
			// The caption for CarryDetailProID is its own name; every other column gets a separate
			// display label.
			_column_list.Add("CarryDetailProID","CarryDetailProID");
			_list.Add("CarryDetailProID",new EvlaRa.DataLib.CTableColumn("CarryDetailProID","","Int",1));
			_arraylist.Add("CarryDetailId");
			// The second argument of each _column_list entry is the caption text shown for that
			// column.
			_column_list.Add("CarryDetailId","单据ID");
			_list.Add("CarryDetailId",new EvlaRa.DataLib.CTableColumn("CarryDetailId","","Int",2));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",3));
			_arraylist.Add("SchemeId");
			_column_list.Add("SchemeId","属性方案ID");
			_list.Add("SchemeId",new EvlaRa.DataLib.CTableColumn("SchemeId","","Int",4));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",5));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",6));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",8));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",9));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",9));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",10));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",11));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",12));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",13));
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			// This entry repeats the DictColor argument used by the static Color property, which
			// keeps the two descriptors in step.
			_list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color","DictColor","VarChar",14));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			// The entry repeats DictNumUnt, matching the static GoodsUnit property.
			_list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",15));
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",16));
			_arraylist.Add("GoodsWeight");
			_column_list.Add("GoodsWeight","毛重");
			_list.Add("GoodsWeight",new EvlaRa.DataLib.CTableColumn("GoodsWeight","","Decimal",17));
			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross","毛重小计");
			_list.Add("TotalGross",new EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",18));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",19));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",20));
			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet","净重小计");
			_list.Add("TotalNet",new EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",21));
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",22));
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",23));
			_arraylist.Add("SaleContractId");
			_column_list.Add("SaleContractId","销售合同");
			_list.Add("SaleContractId",new EvlaRa.DataLib.CTableColumn("SaleContractId","","Int",24));
			_arraylist.Add("SourceType");
			_column_list.Add("SourceType","来源");
			_list.Add("SourceType",new EvlaRa.DataLib.CTableColumn("SourceType","","Char",25));
			_arraylist.Add("SaleProductId");
			_column_list.Add("SaleProductId","销售产品");
			_list.Add("SaleProductId",new EvlaRa.DataLib.CTableColumn("SaleProductId","","Int",26));
			_arraylist.Add("SourceID");
			_column_list.Add("SourceID","来源主表");
			_list.Add("SourceID",new EvlaRa.DataLib.CTableColumn("SourceID","","Int",27));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同号");
			_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",28));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",29));
			_arraylist.Add("FCUnitPrice");
			_column_list.Add("FCUnitPrice","单价");
			_list.Add("FCUnitPrice",new EvlaRa.DataLib.CTableColumn("FCUnitPrice","","Decimal",30));
			_arraylist.Add("FCTotalPrice");
			_column_list.Add("FCTotalPrice","金额小计");
			_list.Add("FCTotalPrice",new EvlaRa.DataLib.CTableColumn("FCTotalPrice","","Decimal",31));
			_arraylist.Add("HSCode");
			_column_list.Add("HSCode","海关编码");
			_list.Add("HSCode",new EvlaRa.DataLib.CTableColumn("HSCode","","VarChar",32));
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","成本价");
			_list.Add("UnitPrice",new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",33));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","成本金额");
			_list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",34));
			_arraylist.Add("HSName");
			_column_list.Add("HSName","报关品名");
			_list.Add("HSName",new EvlaRa.DataLib.CTableColumn("HSName","","VarChar",35));
			_arraylist.Add("SourceProductId");
			_column_list.Add("SourceProductId","来源明细");
			_list.Add("SourceProductId",new EvlaRa.DataLib.CTableColumn("SourceProductId","","Int",36));
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",37));
			_arraylist.Add("ProductId");
			_column_list.Add("ProductId","样品");
			_list.Add("ProductId",new EvlaRa.DataLib.CTableColumn("ProductId","","Int",38));
			_arraylist.Add("SpecId");
			_column_list.Add("SpecId","规格");
			_list.Add("SpecId",new EvlaRa.DataLib.CTableColumn("SpecId","","Int",39));
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",40));
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",41));
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",42));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",43));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			// The entry repeats DictPackageUnt, matching the static OuterPackageUnit property.
			_list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",44));
			_arraylist.Add("AddRate");
			_column_list.Add("AddRate","增值税率");
			_list.Add("AddRate",new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",45));
			_arraylist.Add("BackRate");
			_column_list.Add("BackRate","退税率");
			_list.Add("BackRate",new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",46));
			_arraylist.Add("bIsinspect");
			_column_list.Add("bIsinspect","商检否");
			_list.Add("bIsinspect",new EvlaRa.DataLib.CTableColumn("bIsinspect","","Char",47));
			_arraylist.Add("InspectNum");
			_column_list.Add("InspectNum","未商检数量");
			_list.Add("InspectNum",new EvlaRa.DataLib.CTableColumn("InspectNum","","Decimal",48));
			_arraylist.Add("DeclareNum");
			_column_list.Add("DeclareNum","未报关数量");
			_list.Add("DeclareNum",new EvlaRa.DataLib.CTableColumn("DeclareNum","","Decimal",49));
			_arraylist.Add("SettleNum");
			_column_list.Add("SettleNum","未结汇数量");
			_list.Add("SettleNum",new EvlaRa.DataLib.CTableColumn("SettleNum","","Decimal",50));
			_arraylist.Add("NoticeNum");
			_column_list.Add("NoticeNum","未开票数量");
			_list.Add("NoticeNum",new EvlaRa.DataLib.CTableColumn("NoticeNum","","Decimal",51));
			_arraylist.Add("StockNo");
			_column_list.Add("StockNo","采购合同号");
			_list.Add("StockNo",new EvlaRa.DataLib.CTableColumn("StockNo","","VarChar",52));
			_arraylist.Add("ProvierID");
			_column_list.Add("ProvierID","采购厂商ID");
			_list.Add("ProvierID",new EvlaRa.DataLib.CTableColumn("ProvierID","","Int",53));
			_arraylist.Add("ProviderName");
			_column_list.Add("ProviderName","采购厂商");
			_list.Add("ProviderName",new EvlaRa.DataLib.CTableColumn("ProviderName","","VarChar",54));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","结汇ID");
			_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",55));
			_arraylist.Add("BillNo");
			_column_list.Add("BillNo","结汇单号");
			_list.Add("BillNo",new EvlaRa.DataLib.CTableColumn("BillNo","","VarChar",56));
			_arraylist.Add("StockID");
			_column_list.Add("StockID","采购合同ID");
			_list.Add("StockID",new EvlaRa.DataLib.CTableColumn("StockID","","Int",57));
			_arraylist.Add("StockProductID");
			_column_list.Add("StockProductID","采购明细ID");
			_list.Add("StockProductID",new EvlaRa.DataLib.CTableColumn("StockProductID","","Int",58));
			_arraylist.Add("HsEName");
			_column_list.Add("HsEName","报关英文品名");
			_list.Add("HsEName",new EvlaRa.DataLib.CTableColumn("HsEName","","VarChar",59));
			_arraylist.Add("Supplyerid");
			_column_list.Add("Supplyerid","供应商ID");
			_list.Add("Supplyerid",new EvlaRa.DataLib.CTableColumn("Supplyerid","","Int",60));
			_arraylist.Add("Supplyername");
			_column_list.Add("Supplyername","供应商");
			_list.Add("Supplyername",new EvlaRa.DataLib.CTableColumn("Supplyername","","VarChar",61));
			_arraylist.Add("ProviderNo");
			_column_list.Add("ProviderNo","厂商编号");
			_list.Add("ProviderNo",new EvlaRa.DataLib.CTableColumn("ProviderNo","","VarChar",62));
			_arraylist.Add("ProCustOpCode");
			_column_list.Add("ProCustOpCode","业务员");
			_list.Add("ProCustOpCode",new EvlaRa.DataLib.CTableColumn("ProCustOpCode","","VarChar",63));
			_arraylist.Add("ProOrganizeID");
			_column_list.Add("ProOrganizeID","部门");
			_list.Add("ProOrganizeID",new EvlaRa.DataLib.CTableColumn("ProOrganizeID","","Int",64));
			_arraylist.Add("InCompanyID");
			_column_list.Add("InCompanyID","内账抬头");
			_list.Add("InCompanyID",new EvlaRa.DataLib.CTableColumn("InCompanyID","","Int",65));
			_arraylist.Add("OutCompanyID");
			_column_list.Add("OutCompanyID","外账抬头");
			_list.Add("OutCompanyID",new EvlaRa.DataLib.CTableColumn("OutCompanyID","","Int",66));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","产品Guid");
			_list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",67));
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",68));
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源Guid");
			_list.Add("SourceGuid",new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",69));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",70));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序序号");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",71));
			_arraylist.Add("CDHsNo");
			// Captions are not unique even though keys are. CDHsNo shares its caption with HSCode,
			// CDHsName with HSName, CDHsUnit with GoodsUnit, CDAddRate with AddRate and CDBackRate
			// with BackRate. A lookup by caption therefore cannot identify a single column.
			_column_list.Add("CDHsNo","海关编码");
			_list.Add("CDHsNo",new EvlaRa.DataLib.CTableColumn("CDHsNo","","VarChar",72));
			_arraylist.Add("CDHsName");
			_column_list.Add("CDHsName","报关品名");
			_list.Add("CDHsName",new EvlaRa.DataLib.CTableColumn("CDHsName","","VarChar",73));
			_arraylist.Add("CDHsEName");
			_column_list.Add("CDHsEName","英文品名");
			_list.Add("CDHsEName",new EvlaRa.DataLib.CTableColumn("CDHsEName","","VarChar",74));
			_arraylist.Add("CDHsUnit");
			_column_list.Add("CDHsUnit","单位");
			_list.Add("CDHsUnit",new EvlaRa.DataLib.CTableColumn("CDHsUnit","","VarChar",75));
			_arraylist.Add("CDAddRate");
			_column_list.Add("CDAddRate","增值税率");
			_list.Add("CDAddRate",new EvlaRa.DataLib.CTableColumn("CDAddRate","","Decimal",76));
			_arraylist.Add("CDBackRate");
			_column_list.Add("CDBackRate","退税率");
			_list.Add("CDBackRate",new EvlaRa.DataLib.CTableColumn("CDBackRate","","Decimal",77));
		}

		/// <summary>
		/// Each call constructs a new object and rebuilds all three lookup tables; nothing is
		/// cached in this method.
		/// </summary>
		public static CQueryPara_130027 Instance()
		{
			return new CQueryPara_130027();
	  	}

	
		/// <summary>
		/// Registers a where condition made of a column, the value text and the comparison, wrapped
		/// by CQueryWherePara.Instance. The Query overloads later write the value into the SQL
		/// exactly as given, so a text value must arrive already quoted, for example "'A01'" for
		/// GoodsCode.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
 
		/// <summary>
		/// Same as the previous overload, but the operation arrives as an int and is cast to
		/// OperationMark. C# accepts that cast for any int value, so callers must pass the numeric
		/// value of an OperationMark member.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname ,string v_columnvalue ,int v_operation )
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}

		/// <summary>
		/// Registers a select-list column together with a display name, wrapped by
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname ,string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Registers a select-list column without passing a display name.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		
	    /// <summary>
	    /// Un-paged convenience overload. It creates a SqlConnection from the current environment's
	    /// connection string and delegates to the overload below. The using block disposes that
	    /// connection after the inner call has returned the DataTable.
	    /// </summary>
	    public override DataTable Query(string v_sort)
		{
		    using(SqlConnection t_sqlconnection_1 = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
	        {
		          return Query(v_sort,t_sqlconnection_1);
			}
		}

		/// <summary>
		/// Builds and runs one un-paged statement: the select list, then from the view with
		/// (nolock), then an optional where clause, then a space and v_sort exactly as given.
		/// Because of that, v_sort must be a complete clause such as "order by GoodsCode", or
		/// empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
		    StringBuilder  t_viewsql = new StringBuilder();
			StringBuilder  t_wheresql = new StringBuilder();
			// The order of ShowKeys sets the order of the select list, and the order of WhereKeys
			// sets the order of the and-joined conditions.
			string[]       t_shows  = ParaDescription.ShowKeys;
			string[]       t_wheres = ParaDescription.WhereKeys;

			if(t_shows.Length >0)
            {
			    t_viewsql.Append("select "); 
				EvlaRa.DataLib.CQueryShowPara t_showpara;
			    for(int i =0; i< t_shows.Length;i++)
				{
				    t_showpara = ParaDescription.GetShowPara(t_shows[i]);
					// Each column contributes "Name as Alias,". For example, GoodsCode with alias
					// Code and GoodsNum with alias Qty give "select GoodsCode as Code,GoodsNum as
					// Qty,".
					t_viewsql.Append(t_showpara.ColumName.Name + " as " + t_showpara.ShowColumName + ",");
				}
				// Removes the trailing comma left by the loop. This branch only runs after at
				// least one column was appended, so the removal never cuts into "select ".
				t_viewsql.Remove(t_viewsql.Length - 1,1); 
				// The nolock table hint reads the view without taking shared locks, so rows from
				// uncommitted transactions can appear in the result.
				t_viewsql.Append(" from vo_CarryDetail_Product_Import_Bill with (nolock) "); 
			}
		    else
			{
	            // With no show keys, the statement falls back to select *, so every column of the
	            // view is returned.
	            t_viewsql.Append("select * from vo_CarryDetail_Product_Import_Bill with (nolock) ");
			}

			if(t_wheres.Length > 0)
            {
			     t_wheresql.Append(" where "); 

					EvlaRa.DataLib.CQueryWherePara t_wherepara ;
				    for(int i =0; i< t_wheres.Length;i++)
				{
				     t_wherepara = ParaDescription.GetWherePara(t_wheres[i]);
					 // ColumValue is concatenated unchanged after the text from
					 // ConvertOperationMark and before " and ". For example, GoodsNum with value 5
					 // yields "GoodsNum <op> 5 and ", where <op> stands for the converted
					 // operation.
					 t_wheresql.Append( t_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(t_wherepara.Operation) + " " + t_wherepara.ColumValue + " and ");
				}
				// Removes the last four characters, which are the "and " of the final " and ". So
				// " where GoodsNum <op> 5 and " becomes " where GoodsNum <op> 5 " with a harmless
				// trailing space.
				t_wheresql.Remove(t_wheresql.Length - 4,4); 
			}

		// OtherWhere is free SQL text added after the generated conditions, and whitespace-only
		// text is ignored because of Trim. When generated conditions exist it is joined with " and
		// "; otherwise it opens the where clause itself.
		if (this.OtherWhere.Trim() != "")
		{
		if (t_wheresql.Length > 0)
			t_wheresql.Append(" and " + this.OtherWhere);
		else
			t_wheresql.Append(" where " + this.OtherWhere);
		}



			// The pieces are concatenated in order: select and from, then the where text, then a
			// space and v_sort. Run executes the resulting text on the supplied connection.
			DataTable    dt_1 = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(t_viewsql.ToString()  + t_wheresql.ToString()  + " " + v_sort,v_connection);
 
	        return dt_1;
		}


		
	    /// <summary>
	    /// Paged convenience overload. It creates a connection from the current environment and
	    /// delegates to the overload below, which sets o_allrecord_cnt.
	    /// </summary>
	    public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
		    // The out count is preset to 0 before the inner call assigns it.
		    o_allrecord_cnt = 0;
		    using(SqlConnection t_sqlconnection_2 = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
	        {
		         return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,t_sqlconnection_2);
			}
		}


		/// <summary>
		/// Unlike the un-paged overload, this one prepares separate pieces instead of one
		/// statement: a select list without "select" or "from", and a where fragment without the
		/// "where" keyword. These go to Run together with the view name, the sort, the page size
		/// and the page index.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// The count is passed by ref to Run below, which requires a definite value, so it is
			// set to 0 first.
			o_allrecord_cnt = 0;
            // Here v_sort is a bare sort expression. A direction of none leaves it unchanged, desc
            // appends " desc", and any other direction appends " asc". For example, "GoodsCode"
            // with desc becomes "GoodsCode desc", while an empty v_sort with a direction becomes
            // just " desc" or " asc".
            if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
					v_sort += " desc";
				else
					v_sort += " asc";
			}

		    StringBuilder  t_viewsql = new StringBuilder();
			StringBuilder  t_wheresql = new StringBuilder();
			string[]   t_shows  = ParaDescription.ShowKeys;
			string[]   t_wheres = ParaDescription.WhereKeys;

			if(t_shows.Length > 0)
			{
				EvlaRa.DataLib.CQueryShowPara t_showpara;
				for(int i =0; i< t_shows.Length;i++)
				{
				    t_showpara = ParaDescription.GetShowPara(t_shows[i]);
					// Same "Name as Alias," pattern as the un-paged overload, but with no "select"
					// prefix. For example, "GoodsCode as Code,GoodsNum as Qty," before the trim.
					t_viewsql.Append(t_showpara.ColumName.Name + " as " + t_showpara.ShowColumName + "," );
				}
				// Drops the trailing comma; this only runs after at least one column was appended.
				t_viewsql.Remove(t_viewsql.Length - 1,1); 
			}
		    else
			{
	            // With no show keys, the select list is just "*".
	            t_viewsql.Append("*");
			}

			if(t_wheres.Length > 0)
            {
				EvlaRa.DataLib.CQueryWherePara t_wherepara ;
			    for(int i =0; i< t_wheres.Length;i++)
				{
				     t_wherepara = ParaDescription.GetWherePara(t_wheres[i]);
					 // Same condition pattern as the un-paged overload, but with no leading "
					 // where ".
					 t_wheresql.Append( t_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(t_wherepara.Operation) + " " + t_wherepara.ColumValue + " and ");
				}
				// Same trim of "and ": "GoodsNum <op> 5 and " becomes "GoodsNum <op> 5 ".
				t_wheresql.Remove(t_wheresql.Length - 4,4); 
			}

		// This overload never writes the "where" keyword, so when there are no generated
		// conditions OtherWhere alone becomes the fragment.
		if (this.OtherWhere.Trim() != "")
		{
		if (t_wheresql.Length > 0)
			t_wheresql.Append(" and " + this.OtherWhere);
		else
			t_wheresql.Append(this.OtherWhere);
		}

			// The view name is passed separately from the select list and the where fragment. Run
			// also receives the page size and page index, and it sets the total row count through
			// the ref argument.
			DataTable    dt_2 = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_CarryDetail_Product_Import_Bill",t_wheresql.ToString(),t_viewsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection ,ref o_allrecord_cnt);

	        return dt_2;
		}	

		
	}  
}
