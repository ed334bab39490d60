/*
 * Describes the columns of the view vs_Contract_Product_Expend for a generic query layer, and
 * turns the collected display columns and conditions into SQL text that runs against SQL Server.
 * Static properties hand out column descriptors by name. The private constructor registers the
 * same columns in three parallel collections: an ordered name list, a name-to-caption table and a
 * name-to-descriptor table. Callers get an object through Instance, add display columns and where
 * conditions through the Add overloads, and then call a Query overload. The overloads without a
 * connection open one from the current environment's connection string and pass it to the
 * overloads that take one; the plain overload builds a full select statement, while the paged
 * overload hands the pieces to the paging routine of the data access helper.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Soon
{
	/// <summary>
	/// Derives from CQueryParaBase, whose members _propertycollection, _list, _column_list,
	/// _arraylist, _viewname, ParaDescription and OtherWhere this class fills and reads without
	/// declaring them.
	/// </summary>
	public class CQueryPara_40056:CQueryParaBase
	{
       #region 自动生成的功能函数

		//查询属性字段
		public static CTableColumn ContractProductID
		{
			get
			{
				// Each get builds a fresh CTableColumn from the column name, an empty or
				// dictionary name, the SQL type name and a number. The constructor registers the
				// same four values for the column, so a change here needs the matching change
				// there.
				return new CTableColumn("ContractProductID","","Int",2);
			}
		}
		public static CTableColumn ContractID
		{
			get
			{
				return new CTableColumn("ContractID","","Int",3);
			}
		}
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",3);
			}
		}
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID","","Int",4);
			}
		}
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID","","Int",5);
			}
		}
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode","","VarChar",7);
			}
		}
		public static CTableColumn SupplyerID
		{
			get
			{
				return new CTableColumn("SupplyerID","","Int",7);
			}
		}
		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn("SupplyerName","","VarChar",8);
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",9);
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo","","VarChar",10);
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar",11);
			}
		}
		public static CTableColumn ProCustContractNo
		{
			get
			{
				return new CTableColumn("ProCustContractNo","","VarChar",12);
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","","VarChar",13);
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName","","VarChar",14);
			}
		}
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc","","VarChar",15);
			}
		}
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc","","VarChar",16);
			}
		}
		public static CTableColumn Color
		{
			get
			{
				// Color, GoodsUnit and OuterPackageUnit are the only columns whose second argument
				// is not empty; each carries a Dict-prefixed name.
				return new CTableColumn("Color","DictColor","VarChar",17);
			}
		}
		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18);
			}
		}
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum","","Decimal",19);
			}
		}
		public static CTableColumn NumPerBox
		{
			get
			{
				return new CTableColumn("NumPerBox","","Decimal",20);
			}
		}
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec","","VarChar",21);
			}
		}
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece","","Decimal",22);
			}
		}
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum","","Decimal",23);
			}
		}
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk","","Decimal",24);
			}
		}
		public static CTableColumn SubTotalBulk
		{
			get
			{
				return new CTableColumn("SubTotalBulk","","Decimal",25);
			}
		}
		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight","","Decimal",26);
			}
		}
		public static CTableColumn SubTotalGross
		{
			get
			{
				return new CTableColumn("SubTotalGross","","Decimal",27);
			}
		}
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight","","Decimal",28);
			}
		}
		public static CTableColumn SubTotalNet
		{
			get
			{
				return new CTableColumn("SubTotalNet","","Decimal",29);
			}
		}
		public static CTableColumn StockNum
		{
			get
			{
				return new CTableColumn("StockNum","","Decimal",30);
			}
		}
		public static CTableColumn CarryDetailNum
		{
			get
			{
				return new CTableColumn("CarryDetailNum","","Decimal",31);
			}
		}
		public static CTableColumn InStoreNum
		{
			get
			{
				return new CTableColumn("InStoreNum","","Decimal",32);
			}
		}
		public static CTableColumn OutStoreNum
		{
			get
			{
				return new CTableColumn("OutStoreNum","","Decimal",33);
			}
		}
		public static CTableColumn TransAmount
		{
			get
			{
				return new CTableColumn("TransAmount","","Decimal",34);
			}
		}
		public static CTableColumn OuterSize
		{
			get
			{
				return new CTableColumn("OuterSize","","VarChar",35);
			}
		}
		public static CTableColumn OuterPiece
		{
			get
			{
				return new CTableColumn("OuterPiece","","Decimal",36);
			}
		}
		public static CTableColumn OuterPackageUnit
		{
			get
			{
				return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",37);
			}
		}
		public static CTableColumn QuotedID
		{
			get
			{
				return new CTableColumn("QuotedID","","Int",38);
			}
		}
		public static CTableColumn QuotedProductID
		{
			get
			{
				return new CTableColumn("QuotedProductID","","Int",39);
			}
		}
		public static CTableColumn UnitPrice
		{
			get
			{
				return new CTableColumn("UnitPrice","","Decimal",40);
			}
		}
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice","","Decimal",41);
			}
		}
		public static CTableColumn FCUnitPrice
		{
			get
			{
				return new CTableColumn("FCUnitPrice","","Decimal",42);
			}
		}
		public static CTableColumn FCTotalPrice
		{
			get
			{
				return new CTableColumn("FCTotalPrice","","Decimal",43);
			}
		}
		public static CTableColumn FOBPrice
		{
			get
			{
				return new CTableColumn("FOBPrice","","Decimal",44);
			}
		}
		public static CTableColumn CostPrice
		{
			get
			{
				return new CTableColumn("CostPrice","","Decimal",45);
			}
		}
		public static CTableColumn SetCostPrice
		{
			get
			{
				return new CTableColumn("SetCostPrice","","Decimal",46);
			}
		}
		public static CTableColumn ProCustOpCode
		{
			get
			{
				return new CTableColumn("ProCustOpCode","","VarChar",47);
			}
		}
		public static CTableColumn ProOrganizeID
		{
			get
			{
				return new CTableColumn("ProOrganizeID","","Int",48);
			}
		}
		public static CTableColumn InCompanyID
		{
			get
			{
				return new CTableColumn("InCompanyID","","Int",49);
			}
		}
		public static CTableColumn OutCompanyID
		{
			get
			{
				return new CTableColumn("OutCompanyID","","Int",50);
			}
		}
		public static CTableColumn RecGuid
		{
			get
			{
				// RecGuid, SpecGuid, SourceGuid and Status are the four Char columns; every other
				// text column is VarChar.
				return new CTableColumn("RecGuid","","Char",51);
			}
		}
		public static CTableColumn SpecGuid
		{
			get
			{
				return new CTableColumn("SpecGuid","","Char",52);
			}
		}
		public static CTableColumn SourceGuid
		{
			get
			{
				return new CTableColumn("SourceGuid","","Char",53);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",54);
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",55);
			}
		}
		//构造函数
		private CQueryPara_40056()
		{
			//查询条件
			this._propertycollection = CQueryParaCollection.Instance();
			// _arraylist keeps the columns in registration order, which a Hashtable does not
			// preserve. _column_list maps each column name to its display caption, and _list maps
			// it to its CTableColumn; all three use the same key for a column.
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();

			//查询视图的名称
			this._viewname="vs_Contract_Product_Expend";

			//生成需要查询显示的字段
			this._arraylist.Add("ContractProductID");
			// Every column is registered in the same three steps. Hashtable.Add throws
			// ArgumentException on a repeated key, so each column name may appear only once, and a
			// column added to only some of the collections would leave them out of step.
			this._column_list.Add("ContractProductID","ID");
			this._list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",2));

			this._arraylist.Add("ContractID");
			this._column_list.Add("ContractID","销售合同ID");
			this._list.Add("ContractID",new CTableColumn("ContractID","","Int",3));

			this._arraylist.Add("ProductID");
			this._column_list.Add("ProductID","产品");
			this._list.Add("ProductID",new CTableColumn("ProductID","","Int",3));

			this._arraylist.Add("SchemeID");
			this._column_list.Add("SchemeID","属性方案");
			this._list.Add("SchemeID",new CTableColumn("SchemeID","","Int",4));

			this._arraylist.Add("SpecID");
			this._column_list.Add("SpecID","规格");
			this._list.Add("SpecID",new CTableColumn("SpecID","","Int",5));

			this._arraylist.Add("BarCode");
			this._column_list.Add("BarCode","产品条码");
			this._list.Add("BarCode",new CTableColumn("BarCode","","VarChar",7));

			this._arraylist.Add("SupplyerID");
			this._column_list.Add("SupplyerID","供应商");
			this._list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",7));

			this._arraylist.Add("SupplyerName");
			this._column_list.Add("SupplyerName","供应商名称");
			this._list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",8));

			this._arraylist.Add("GoodsCode");
			this._column_list.Add("GoodsCode","产品编码");
			this._list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",9));

			this._arraylist.Add("SpecNo");
			this._column_list.Add("SpecNo","规格编号");
			this._list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",10));

			this._arraylist.Add("CustGoodsCode");
			this._column_list.Add("CustGoodsCode","客户货号");
			this._list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",11));

			this._arraylist.Add("ProCustContractNo");
			this._column_list.Add("ProCustContractNo","客户合同号");
			this._list.Add("ProCustContractNo",new CTableColumn("ProCustContractNo","","VarChar",12));

			this._arraylist.Add("GoodsCName");
			this._column_list.Add("GoodsCName","中文名称");
			this._list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",13));

			this._arraylist.Add("GoodsEName");
			this._column_list.Add("GoodsEName","英文名称");
			this._list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",14));

			this._arraylist.Add("GoodsCDesc");
			this._column_list.Add("GoodsCDesc","中文描述");
			this._list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",15));

			this._arraylist.Add("GoodsEDesc");
			this._column_list.Add("GoodsEDesc","英文描述");
			this._list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",16));

			this._arraylist.Add("Color");
			this._column_list.Add("Color","颜色");
			// This descriptor must stay equal to the one the Color property returns, including the
			// dictionary name.
			this._list.Add("Color",new CTableColumn("Color","DictColor","VarChar",17));

			this._arraylist.Add("GoodsUnit");
			this._column_list.Add("GoodsUnit","单位");
			this._list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18));

			this._arraylist.Add("GoodsNum");
			this._column_list.Add("GoodsNum","数量");
			this._list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",19));

			this._arraylist.Add("NumPerBox");
			this._column_list.Add("NumPerBox","每柜数量");
			this._list.Add("NumPerBox",new CTableColumn("NumPerBox","","Decimal",20));

			this._arraylist.Add("GoodsSpec");
			this._column_list.Add("GoodsSpec","规格说明");
			this._list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",21));

			this._arraylist.Add("NumPerPiece");
			this._column_list.Add("NumPerPiece","每件数量");
			this._list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",22));

			this._arraylist.Add("PieceNum");
			this._column_list.Add("PieceNum","件数");
			this._list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",23));

			this._arraylist.Add("GoodsBulk");
			this._column_list.Add("GoodsBulk","体积");
			this._list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",24));

			this._arraylist.Add("SubTotalBulk");
			this._column_list.Add("SubTotalBulk","体积小计");
			this._list.Add("SubTotalBulk",new CTableColumn("SubTotalBulk","","Decimal",25));

			this._arraylist.Add("GrossWeight");
			this._column_list.Add("GrossWeight","毛重");
			this._list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",26));

			this._arraylist.Add("SubTotalGross");
			this._column_list.Add("SubTotalGross","毛重小计");
			this._list.Add("SubTotalGross",new CTableColumn("SubTotalGross","","Decimal",27));

			this._arraylist.Add("NetWeight");
			this._column_list.Add("NetWeight","净重");
			this._list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",28));

			this._arraylist.Add("SubTotalNet");
			this._column_list.Add("SubTotalNet","净重小计");
			this._list.Add("SubTotalNet",new CTableColumn("SubTotalNet","","Decimal",29));

			this._arraylist.Add("StockNum");
			this._column_list.Add("StockNum","采购数量");
			this._list.Add("StockNum",new CTableColumn("StockNum","","Decimal",30));

			this._arraylist.Add("CarryDetailNum");
			this._column_list.Add("CarryDetailNum","出运数量");
			this._list.Add("CarryDetailNum",new CTableColumn("CarryDetailNum","","Decimal",31));

			this._arraylist.Add("InStoreNum");
			this._column_list.Add("InStoreNum","入库数量");
			this._list.Add("InStoreNum",new CTableColumn("InStoreNum","","Decimal",32));

			this._arraylist.Add("OutStoreNum");
			this._column_list.Add("OutStoreNum","出库数量");
			this._list.Add("OutStoreNum",new CTableColumn("OutStoreNum","","Decimal",33));

			this._arraylist.Add("TransAmount");
			this._column_list.Add("TransAmount","调拨数量");
			this._list.Add("TransAmount",new CTableColumn("TransAmount","","Decimal",34));

			this._arraylist.Add("OuterSize");
			this._column_list.Add("OuterSize","包装尺寸");
			this._list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",35));

			this._arraylist.Add("OuterPiece");
			this._column_list.Add("OuterPiece","包装数量");
			this._list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",36));

			this._arraylist.Add("OuterPackageUnit");
			this._column_list.Add("OuterPackageUnit","装包装单位");
			this._list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",37));

			this._arraylist.Add("QuotedID");
			this._column_list.Add("QuotedID","报价ID");
			this._list.Add("QuotedID",new CTableColumn("QuotedID","","Int",38));

			this._arraylist.Add("QuotedProductID");
			this._column_list.Add("QuotedProductID","报价产品ID");
			this._list.Add("QuotedProductID",new CTableColumn("QuotedProductID","","Int",39));

			this._arraylist.Add("UnitPrice");
			this._column_list.Add("UnitPrice","本币单价");
			this._list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",40));

			this._arraylist.Add("TotalPrice");
			this._column_list.Add("TotalPrice","本币小计");
			this._list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",41));

			this._arraylist.Add("FCUnitPrice");
			this._column_list.Add("FCUnitPrice","单价");
			this._list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",42));

			this._arraylist.Add("FCTotalPrice");
			this._column_list.Add("FCTotalPrice","金额小计");
			this._list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",43));

			this._arraylist.Add("FOBPrice");
			this._column_list.Add("FOBPrice","FOB价");
			this._list.Add("FOBPrice",new CTableColumn("FOBPrice","","Decimal",44));

			this._arraylist.Add("CostPrice");
			this._column_list.Add("CostPrice","成本价");
			this._list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",45));

			this._arraylist.Add("SetCostPrice");
			this._column_list.Add("SetCostPrice","设定成本价");
			this._list.Add("SetCostPrice",new CTableColumn("SetCostPrice","","Decimal",46));

			this._arraylist.Add("ProCustOpCode");
			this._column_list.Add("ProCustOpCode","业务员");
			this._list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode","","VarChar",47));

			this._arraylist.Add("ProOrganizeID");
			this._column_list.Add("ProOrganizeID","部门");
			this._list.Add("ProOrganizeID",new CTableColumn("ProOrganizeID","","Int",48));

			this._arraylist.Add("InCompanyID");
			this._column_list.Add("InCompanyID","内账抬头");
			this._list.Add("InCompanyID",new CTableColumn("InCompanyID","","Int",49));

			this._arraylist.Add("OutCompanyID");
			this._column_list.Add("OutCompanyID","外账抬头");
			this._list.Add("OutCompanyID",new CTableColumn("OutCompanyID","","Int",50));

			this._arraylist.Add("RecGuid");
			this._column_list.Add("RecGuid","产品RecGuid");
			this._list.Add("RecGuid",new CTableColumn("RecGuid","","Char",51));

			this._arraylist.Add("SpecGuid");
			this._column_list.Add("SpecGuid","规格Guid");
			this._list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",52));

			this._arraylist.Add("SourceGuid");
			this._column_list.Add("SourceGuid","来源Guid");
			this._list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",53));

			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new CTableColumn("Status","","Char",54));

			// SortID is registered last, so it ends _arraylist.
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序");
			this._list.Add("SortID",new CTableColumn("SortID","","Int",55));

		}

		public static CQueryPara_40056 Instance()
		{
			// The constructor is private, so Instance is the only way to get an object; each call
			// runs the constructor again and builds new column collections.
			return new CQueryPara_40056();
		}

		//增加指定条件
		public override void Add(CTableColumn v_columnname , string v_columnvalue , OperationMark v_operation)
		{
			// Wraps the column, value and operator into a where condition. Query later writes the
			// value into the SQL text exactly as given, so any quoting a string value needs must
			// already be part of it.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		//增加指定条件
		public override void Add(CTableColumn v_columnname , string v_columnvalue , int v_operation)
		{
			// The int is cast straight to OperationMark. C# does not check that the number names a
			// defined member, so an undefined value reaches the operator conversion in Query
			// unchanged.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(OperationMark) v_operation));
		}
		//增加查询显示字段
		public override void Add(CTableColumn v_columnname , string v_showcolumname)
		{
			// Registers a column for the select list under the given alias, which Query writes
			// after "as".
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname , v_showcolumname));
		}
		//增加查询显示字段
		public override void Add(CTableColumn v_columnname)
		{
			// Registers a column for the select list without an explicit alias; whatever
			// ShowColumName CQueryShowPara gives this form is what Query writes after "as".
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		//数据查询
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection after the inner Query has returned, so the
			// returned DataTable stays usable but the connection does not.
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort , conn);
			}
		}
		//数据查询
		public override DataTable Query(string v_sort , SqlConnection v_connection)
		{
			// The select part and the where part are built separately, so the extra text in
			// OtherWhere can later be joined with the right keyword.
			StringBuilder sb_showcolumn = new StringBuilder();
			StringBuilder sb_wherecolumn = new StringBuilder();
			// Both key arrays come from ParaDescription, and their order sets the order of columns
			// and conditions in the statement.
			string[] showkeys = this.ParaDescription.ShowKeys;
			string[] wherekeys = this.ParaDescription.WhereKeys;
			if(showkeys.Length > 0)
			{
				sb_showcolumn.Append("select ");
				for(int i = 0 ; i < showkeys.Length ; i++)
				{
					CQueryShowPara para = this.ParaDescription.GetShowPara(showkeys[i]);
					// Example with columns A aliased X and B aliased Y: the loop yields "select A
					// as X,B as Y," and the Remove below drops the final comma.
					sb_showcolumn.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				sb_showcolumn.Remove(sb_showcolumn.Length - 1 , 1);
				// "with (nolock)" reads the view without taking shared locks, so results can
				// include rows from uncommitted transactions. The view name is written literally
				// here rather than read from _viewname, so renaming the view means changing this
				// line, the select-all branch, the paged Run call and the constructor.
				sb_showcolumn.Append(" from vs_Contract_Product_Expend with (nolock) ");
			}
			else
			{
				// With no show columns, every column of the view is selected.
				sb_showcolumn.Append("select * from vs_Contract_Product_Expend with (nolock) ");
			}
			// With no where keys, the where part stays empty unless OtherWhere supplies one.
			if(wherekeys.Length > 0)
			{
				sb_wherecolumn.Append(" where ");
				for(int i = 0 ; i < wherekeys.Length ; i++)
				{
					CQueryWherePara para = this.ParaDescription.GetWherePara(wherekeys[i]);
					// Each condition becomes the column name, the operator text from
					// ConvertOperationMark and the value, followed by " and ".
					sb_wherecolumn.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
				}
				// Only four of the five characters of " and " are removed. For one condition ID =
				// 5, " where ID = 5 and " becomes " where ID = 5 " with its trailing space kept.
				sb_wherecolumn.Remove(sb_wherecolumn.Length - 4 , 4);
			}
			// OtherWhere must not be null, because Trim is called on it; a blank or
			// whitespace-only value adds nothing.
			if(this.OtherWhere.Trim() != "")
			{
                if (sb_wherecolumn.Length > 0)
                {
                    // The where keyword is already present when there are where keys, so the extra
                    // text is joined with "and".
                    sb_wherecolumn.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Without where keys, the extra text opens the where clause itself.
                    sb_wherecolumn.Append(" where " + this.OtherWhere);
                }
			}
            // v_sort is appended after one space at the very end, so it must be text SQL Server
            // accepts after the where clause, or empty.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb_showcolumn.ToString() + sb_wherecolumn.ToString() + " " + v_sort, v_connection);
			return dt;
		}

		//带分页的数据查询
		public override DataTable Query(int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the method returns; the inner overload
			// assigns it again.
			o_allrecord_cnt = 0;
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , conn);
			}
		}

		//带分页的数据查询
		public override DataTable Query(int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt , SqlConnection v_connection)
		{
			// The count starts at zero and is passed by ref to Run, which receives it and may
			// overwrite it.
			o_allrecord_cnt = 0;
			// The direction is appended to v_sort: for example, "SortID" with desc becomes "SortID
			// desc". OrderDirection.none leaves v_sort unchanged, so the caller's text is used as
			// it is.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			StringBuilder sb_showcolumn = new StringBuilder();
			StringBuilder sb_wherecolumn = new StringBuilder();
			string[] showkeys = this.ParaDescription.ShowKeys;
			string[] wherekeys = this.ParaDescription.WhereKeys;
			// Unlike the plain overload, this builds only the comma-separated column list, with no
			// select or from, because Run receives the view name and the pieces separately.
			if(showkeys.Length > 0)
			{
				for(int i = 0 ; i < showkeys.Length ; i++)
				{
					CQueryShowPara para = this.ParaDescription.GetShowPara(showkeys[i]);
					sb_showcolumn.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				// Drops the trailing comma left by the loop, as in the plain overload.
				sb_showcolumn.Remove(sb_showcolumn.Length - 1 , 1);
			}
			else
			{
				// "*" stands for every column of the view when no show columns were added.
				sb_showcolumn.Append("*");
			}
			if(wherekeys.Length > 0)
			{
				for(int i = 0 ; i < wherekeys.Length ; i++)
				{
					CQueryWherePara para = this.ParaDescription.GetWherePara(wherekeys[i]);
					sb_wherecolumn.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
				}
				// The same four-character trim leaves one trailing space after the last condition.
				sb_wherecolumn.Remove(sb_wherecolumn.Length - 4 , 4);
			}
			// OtherWhere must not be null here either, since Trim is called on it.
			if(this.OtherWhere.Trim() != "")
			{
                if (sb_wherecolumn.Length > 0)
                {
                    sb_wherecolumn.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // This overload adds no where keyword in either branch, because the where text
                    // goes to Run without one.
                    sb_wherecolumn.Append(this.OtherWhere);
                }
			}
			// Run receives the view name, the where text, the column list, the sort with its
			// direction, the page size and page index, the caller's connection, and the count by
			// reference. Page numbering and the meaning of the count are set inside Run.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vs_Contract_Product_Expend" , sb_wherecolumn.ToString() , sb_showcolumn.ToString() , v_sort , v_pagesize , v_pageindex , v_connection , ref o_allrecord_cnt);
			return dt;
		}

        #endregion
	}
}
