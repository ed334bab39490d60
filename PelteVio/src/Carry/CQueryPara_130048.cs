/*
 * Describes the columns of the view vo_CarryPlan_Product_Import and turns conditions collected on
 * an instance into SQL Server queries against that view. Static properties hand out CTableColumn
 * descriptors, and the private constructor fills ordered and keyed column tables. Callers get an
 * instance from Instance, register displayed columns and filter conditions through the Add
 * overloads, then call a Query overload. The plain Query concatenates a whole select statement and
 * runs it, while the paged Query passes the column list, filter and sort separately to
 * CSqlServerDataQueryAcess with page size and index. Overloads without a connection argument build
 * one from the current environment's connection string and dispose it afterwards.
 */
using System;
using System.Collections;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Carry
{
    /// <summary>
    ///视图：
    ///类名：CQueryPara_130048
    ///版本：V1.00
    ///日期：2011-07-09 16:33:09
    /// 本类用于 表视图[vo_CarryPlan_Product_Import] 的 查询条件 注意空格的位置
	/// </summary>
 	public class CQueryPara_130048:CQueryParaBase
 	{
 		
 #region 获取列名
		///<summary>
		/// 预发单产品ID
		///<summary> 
 		public static CTableColumn CarryProductID
 		{
 			get
 			{
 				// Each access builds a new CTableColumn rather than returning a shared one. The
 				// arguments match the entry the constructor stores under the same key in _list, so
 				// editing a column here means editing it there too.
 				return new CTableColumn("CarryProductID","","Int",1);
 			}
 		}
		///<summary>
		/// 预发单id
		///<summary> 
 		public static CTableColumn CarryPlanId
 		{
 			get
 			{
 				return new CTableColumn("CarryPlanId","","Int",2);
 			}
 		}
		///<summary>
		/// 预发单方案
		///<summary> 
 		public static CTableColumn SchemeId
 		{
 			get
 			{
 				return new CTableColumn("SchemeId","","Int",3);
 			}
 		}
		///<summary>
		/// 样品ID
		///<summary> 
 		public static CTableColumn ProductId
 		{
 			get
 			{
 				return new CTableColumn("ProductId","","Int",4);
 			}
 		}
		///<summary>
		/// 规格ID
		///<summary> 
 		public static CTableColumn SpecId
 		{
 			get
 			{
 				return new CTableColumn("SpecId","","Int",5);
 			}
 		}
		///<summary>
		/// 客户货号
		///<summary> 
 		public static CTableColumn CustGoodsCode
 		{
 			get
 			{
 				return new CTableColumn("CustGoodsCode","","VarChar",6);
 			}
 		}
		///<summary>
		/// 条码
		///<summary> 
 		public static CTableColumn BarCode
 		{
 			get
 			{
 				return new CTableColumn("BarCode","","VarChar",7);
 			}
 		}
		///<summary>
		/// 产品编号
		///<summary> 
 		public static CTableColumn GoodsCode
 		{
 			get
 			{
 				return new CTableColumn("GoodsCode","","VarChar",8);
 			}
 		}
		///<summary>
		/// 中文名称
		///<summary> 
 		public static CTableColumn GoodsCName
 		{
 			get
 			{
 				// The last argument jumps from 8 on GoodsCode to 10 here; the same values appear
 				// in the constructor's _list entries.
 				return new CTableColumn("GoodsCName","","VarChar",10);
 			}
 		}
		///<summary>
		/// 英文名称
		///<summary> 
 		public static CTableColumn GoodsEName
 		{
 			get
 			{
 				return new CTableColumn("GoodsEName","","VarChar",11);
 			}
 		}
		///<summary>
		/// 中文描述
		///<summary> 
 		public static CTableColumn GoodsCDesc
 		{
 			get
 			{
 				return new CTableColumn("GoodsCDesc","","VarChar",12);
 			}
 		}
		///<summary>
		/// 英文描述
		///<summary> 
 		public static CTableColumn GoodsEDesc
 		{
 			get
 			{
 				return new CTableColumn("GoodsEDesc","","VarChar",13);
 			}
 		}
		///<summary>
		/// 规格
		///<summary> 
 		public static CTableColumn GoodsSpec
 		{
 			get
 			{
 				return new CTableColumn("GoodsSpec","","VarChar",14);
 			}
 		}
		///<summary>
		/// 规格编号
		///<summary> 
 		public static CTableColumn SpecNo
 		{
 			get
 			{
 				return new CTableColumn("SpecNo","","VarChar",15);
 			}
 		}
		///<summary>
		/// 可出运数
		///<summary> 
 		public static CTableColumn EDITNum
 		{
 			get
 			{
 				// The last argument, 15, is the same value SpecNo uses, and the constructor entry
 				// for EDITNum repeats it.
 				return new CTableColumn("EDITNum","","Decimal",15);
 			}
 		}
		///<summary>
		/// 颜色
		///<summary> 
 		public static CTableColumn Color
 		{
 			get
 			{
 				// Color is one of three columns, with GoodsUnit and OuterPackageUnit, whose second
 				// argument is a Dict name; every other column passes an empty string there.
 				return new CTableColumn("Color","DictColor","VarChar",16);
 			}
 		}
		///<summary>
		/// 数量
		///<summary> 
 		public static CTableColumn GoodsNum
 		{
 			get
 			{
 				return new CTableColumn("GoodsNum","","Decimal",17);
 			}
 		}
		///<summary>
		/// 单位
		///<summary> 
 		public static CTableColumn GoodsUnit
 		{
 			get
 			{
 				return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18);
 			}
 		}
		///<summary>
		/// 件数
		///<summary> 
 		public static CTableColumn PieceNum
 		{
 			get
 			{
 				return new CTableColumn("PieceNum","","Decimal",19);
 			}
 		}
		///<summary>
		/// 每件数
		///<summary> 
 		public static CTableColumn NumPerPiece
 		{
 			get
 			{
 				return new CTableColumn("NumPerPiece","","Decimal",20);
 			}
 		}
		///<summary>
		/// 毛重
		///<summary> 
 		public static CTableColumn GoodsWeight
 		{
 			get
 			{
 				return new CTableColumn("GoodsWeight","","Decimal",21);
 			}
 		}
		///<summary>
		/// 毛重小计
		///<summary> 
 		public static CTableColumn TotalGross
 		{
 			get
 			{
 				return new CTableColumn("TotalGross","","Decimal",22);
 			}
 		}
		///<summary>
		/// 净重
		///<summary> 
 		public static CTableColumn NetWeight
 		{
 			get
 			{
 				return new CTableColumn("NetWeight","","Decimal",23);
 			}
 		}
		///<summary>
		/// 净重小计
		///<summary> 
 		public static CTableColumn TotalNet
 		{
 			get
 			{
 				return new CTableColumn("TotalNet","","Decimal",24);
 			}
 		}
		///<summary>
		/// 体积小计
		///<summary> 
 		public static CTableColumn TotalBulk
 		{
 			get
 			{
 				return new CTableColumn("TotalBulk","","Decimal",25);
 			}
 		}
		///<summary>
		/// 来源
		///<summary> 
 		public static CTableColumn SourceType
 		{
 			get
 			{
 				return new CTableColumn("SourceType","","Char",26);
 			}
 		}
		///<summary>
		/// 来源主表
		///<summary> 
 		public static CTableColumn SourceId
 		{
 			get
 			{
 				return new CTableColumn("SourceId","","Int",27);
 			}
 		}
		///<summary>
		/// 体积
		///<summary> 
 		public static CTableColumn GoodsBulk
 		{
 			get
 			{
 				return new CTableColumn("GoodsBulk","","Decimal",28);
 			}
 		}
		///<summary>
		/// 来源明细
		///<summary> 
 		public static CTableColumn SourceProductId
 		{
 			get
 			{
 				return new CTableColumn("SourceProductId","","Int",29);
 			}
 		}
		///<summary>
		/// 外包装单位
		///<summary> 
 		public static CTableColumn OuterPackageUnit
 		{
 			get
 			{
 				return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",30);
 			}
 		}
		///<summary>
		/// 单价
		///<summary> 
 		public static CTableColumn FCUnitPrice
 		{
 			get
 			{
 				return new CTableColumn("FCUnitPrice","","Decimal",31);
 			}
 		}
		///<summary>
		/// 销售产品
		///<summary> 
 		public static CTableColumn SaleProductId
 		{
 			get
 			{
 				return new CTableColumn("SaleProductId","","Int",32);
 			}
 		}
		///<summary>
		/// 合同号
		///<summary> 
 		public static CTableColumn ContractNo
 		{
 			get
 			{
 				return new CTableColumn("ContractNo","","VarChar",33);
 			}
 		}
		///<summary>
		/// 客户合同号
		///<summary> 
 		public static CTableColumn CustContractNo
 		{
 			get
 			{
 				return new CTableColumn("CustContractNo","","VarChar",34);
 			}
 		}
		///<summary>
		/// 销售合同
		///<summary> 
 		public static CTableColumn SaleContractId
 		{
 			get
 			{
 				return new CTableColumn("SaleContractId","","Int",35);
 			}
 		}
		///<summary>
		/// 金额小计
		///<summary> 
 		public static CTableColumn FCTotalPrice
 		{
 			get
 			{
 				return new CTableColumn("FCTotalPrice","","Decimal",36);
 			}
 		}
		///<summary>
		/// 外包装长
		///<summary> 
 		public static CTableColumn OuterLength
 		{
 			get
 			{
 				return new CTableColumn("OuterLength","","Decimal",37);
 			}
 		}
		///<summary>
		/// 外包装宽
		///<summary> 
 		public static CTableColumn OuterWidth
 		{
 			get
 			{
 				return new CTableColumn("OuterWidth","","Decimal",38);
 			}
 		}
		///<summary>
		/// 外包装高
		///<summary> 
 		public static CTableColumn OuterHeight
 		{
 			get
 			{
 				return new CTableColumn("OuterHeight","","Decimal",39);
 			}
 		}
		///<summary>
		/// 外包装尺寸
		///<summary> 
 		public static CTableColumn OuterSize
 		{
 			get
 			{
 				return new CTableColumn("OuterSize","","VarChar",40);
 			}
 		}
		///<summary>
		/// 外包装数量
		///<summary> 
 		public static CTableColumn OuterPiece
 		{
 			get
 			{
 				return new CTableColumn("OuterPiece","","Decimal",41);
 			}
 		}
		///<summary>
		/// 产品Guid
		///<summary> 
 		public static CTableColumn RecGuid
 		{
 			get
 			{
 				return new CTableColumn("RecGuid","","Char",42);
 			}
 		}
		///<summary>
		/// 规格Guid
		///<summary> 
 		public static CTableColumn SpecGuid
 		{
 			get
 			{
 				return new CTableColumn("SpecGuid","","Char",43);
 			}
 		}
		///<summary>
		/// 来源Guid
		///<summary> 
 		public static CTableColumn SourceGuid
 		{
 			get
 			{
 				return new CTableColumn("SourceGuid","","Char",44);
 			}
 		}
		///<summary>
		/// 排序
		///<summary> 
 		public static CTableColumn SortId
 		{
 			get
 			{
 				return new CTableColumn("SortId","","Int",45);
 			}
 		}
#endregion
 		/// <summary>
 		/// Private, so instances come only from Instance. It fills three tables keyed by the view's
 		/// column names. _arraylist keeps the names in declaration order, _column_list maps each
 		/// name to its display caption, and _list maps it to a CTableColumn built with the same
 		/// arguments as the matching static property.
 		/// </summary>
 		private CQueryPara_130048()
 		{
  			// The Add overloads put their where and show parameters into this collection.
  			_propertycollection = CQueryParaCollection.Instance();
 			_list = new Hashtable();
			_column_list = new Hashtable ();
			_arraylist = new ArrayList();
			// This name follows "from" in the plain Query and is the first argument of the paged
			// Run call.
			_viewname = "vo_CarryPlan_Product_Import";
 #region 初始化所有的列
			// Each column takes three adds kept in step. Hashtable.Add throws ArgumentException
			// when the key already exists, so a name repeated in this region makes the
			// constructor, and therefore Instance, throw.
			_arraylist.Add("CarryProductID");
			// CarryProductID is the only column whose caption is its own name; every other entry
			// maps to a Chinese caption.
			_column_list.Add("CarryProductID","CarryProductID");
			_list.Add("CarryProductID",new CTableColumn("CarryProductID","","Int",1));
			_arraylist.Add("CarryPlanId");
			_column_list.Add("CarryPlanId","单据");
			_list.Add("CarryPlanId",new CTableColumn("CarryPlanId","","Int",2));
			_arraylist.Add("SchemeId");
			_column_list.Add("SchemeId","方案");
			_list.Add("SchemeId",new CTableColumn("SchemeId","","Int",3));
			_arraylist.Add("ProductId");
			_column_list.Add("ProductId","样品");
			_list.Add("ProductId",new CTableColumn("ProductId","","Int",4));
			_arraylist.Add("SpecId");
			_column_list.Add("SpecId","规格");
			_list.Add("SpecId",new CTableColumn("SpecId","","Int",5));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",6));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",7));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",8));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",10));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",11));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",12));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",13));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",14));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",15));
			_arraylist.Add("EDITNum");
			_column_list.Add("EDITNum","可出运数量");
			_list.Add("EDITNum",new CTableColumn("EDITNum","","Decimal",15));
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color",new CTableColumn("Color","DictColor","VarChar",16));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",17));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",19));
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",20));
			_arraylist.Add("GoodsWeight");
			_column_list.Add("GoodsWeight","毛重");
			_list.Add("GoodsWeight",new CTableColumn("GoodsWeight","","Decimal",21));
			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross","毛重小计");
			_list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",22));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",23));
			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet","净重小计");
			_list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",24));
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",25));
			_arraylist.Add("SourceType");
			_column_list.Add("SourceType","来源");
			_list.Add("SourceType",new CTableColumn("SourceType","","Char",26));
			_arraylist.Add("SourceId");
			_column_list.Add("SourceId","来源主表");
			_list.Add("SourceId",new CTableColumn("SourceId","","Int",27));
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",28));
			_arraylist.Add("SourceProductId");
			_column_list.Add("SourceProductId","来源明细");
			_list.Add("SourceProductId",new CTableColumn("SourceProductId","","Int",29));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",30));
			_arraylist.Add("FCUnitPrice");
			_column_list.Add("FCUnitPrice","单价");
			_list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",31));
			_arraylist.Add("SaleProductId");
			_column_list.Add("SaleProductId","销售产品");
			_list.Add("SaleProductId",new CTableColumn("SaleProductId","","Int",32));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",33));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",34));
			_arraylist.Add("SaleContractId");
			_column_list.Add("SaleContractId","销售合同");
			_list.Add("SaleContractId",new CTableColumn("SaleContractId","","Int",35));
			_arraylist.Add("FCTotalPrice");
			_column_list.Add("FCTotalPrice","金额小计");
			_list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",36));
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",37));
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",38));
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",39));
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",40));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",41));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","产品Guid");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",42));
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",43));
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源Guid");
			_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",44));
			_arraylist.Add("SortId");
			_column_list.Add("SortId","排序");
			_list.Add("SortId",new CTableColumn("SortId","","Int",45));
#endregion
}
 		#region 模拟构造函数
		/// <summary>
		/// A new object is built on every call, so conditions added to one instance never appear in
		/// another.
		/// </summary>
		public static CQueryPara_130048 Instance()
		{
			return new CQueryPara_130048();
		}
		#endregion
		/// <summary>
		/// Registers a filter. The column, the raw value text and the operator go into a
		/// CQueryWherePara, which the Query methods later read back through
		/// ParaDescription.GetWherePara.
		/// </summary>
		public override void Add (CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation) 
		{
 			_propertycollection.Add (CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Same as the OperationMark overload, but the operator arrives as an int. A C# cast to an
		/// enum does not check that the number is a defined member, so any int is passed on as is.
		/// </summary>
		public override void Add (CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add (CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}	
		
		/// <summary>
		/// Registers a column to return under the given alias. Query writes each one as "Name as
		/// alias" in the column list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{	 
			_propertycollection.Add (CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		/// <summary>
		/// Registers a displayed column without an alias argument. Query still writes "Name as
		/// ShowColumName", so the alias is whatever CQueryShowPara.Instance sets.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add (CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// The using block disposes the connection when the delegated Query returns or throws, so
		/// the returned DataTable must not depend on the connection staying alive.
		/// </summary>
		public override DataTable Query (string v_sort)
		{
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		
		/// <summary>
		/// Builds one SQL string from a select part, a where part and the caller's sort text, then
		/// runs it on the given connection.
		/// </summary>
		public override DataTable Query (string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_allsql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();

			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			
 			// Example: with GoodsCode shown as Code and BarCode as Bar, the loop gives "select
 			// GoodsCode as Code,BarCode as Bar," and the trailing comma is removed next.
 			if (v_showkeys.Length > 0)
			{
				v_allsql.Append("select ");
				for(int i = 0;i < v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
					v_allsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				} 
				// Every column ends with a comma, so only the last character is dropped; the
				// branch is entered only when at least one column exists.
				v_allsql.Remove(v_allsql.Length-1,1);
				// The "with (nolock)" table hint makes SQL Server read the view without taking
				// shared locks.
				v_allsql.Append(" from " + _viewname + " with (nolock) ");
			}
			else
			{
				// With no displayed columns registered, every column of the view is returned under
				// its own name.
				v_allsql.Append("select * from " + _viewname + " with (nolock) ");
			}
			
			if (v_wherekeys.Length > 0)
			{
				v_wheresql.Append(" where ");
				for(int i = 0;i < v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);					
					// The value text is inserted exactly as given, so text values must arrive with
					// their own quotes, such as 'A01'. The operator text comes from
					// ConvertOperationMark.
					v_wheresql.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				} 
				// Removing four characters strips "and " from the last " and ", leaving a trailing
				// space. For example, "CarryPlanId = 5 and SchemeId = 2 and " becomes "CarryPlanId
				// = 5 and SchemeId = 2 ".
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			
			// OtherWhere is raw condition text. It is joined with "and" when filters were built
			// above; otherwise it starts the where clause itself.
			if (OtherWhere.Trim() != "")
			{
				if (v_wheresql.Length > 0)
				{
					v_wheresql.Append(" and " + OtherWhere);
				}
				else
				{
					v_wheresql.Append(" where " + OtherWhere);
				}
			}
			// v_sort is appended after a single space with no keyword added. A non-empty value
			// must therefore be a whole clause, such as "order by SortId".
			DataTable v_result = CSqlServerDataQueryAcess.Instance().Run( v_allsql.ToString() + v_wheresql.ToString() + " " + v_sort,v_connection);
			return v_result;
		}


		
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The count starts at zero. The connection is created here and disposed once the
			// delegated call returns.
			o_allrecord_cnt = 0;
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			 	return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}

		}

		/// <summary>
		/// Paged variant. Instead of building one statement, it passes the pieces to Run, which
		/// also reports the total row count.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Example: v_sort "SortId" with desc becomes "SortId desc", and with any other
			// direction except none becomes "SortId asc". With none it is passed unchanged.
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
			System.Text.StringBuilder v_allsql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();

			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			
 			// Unlike the plain Query, neither "select" nor "from" is written here. Run receives
 			// only the column list, or "*" when no displayed columns were registered.
 			if (v_showkeys.Length > 0)
			{
				for(int i = 0;i < v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
					v_allsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}  
				v_allsql.Remove(v_allsql.Length-1,1);
			}
			else
			{
				v_allsql.Append("*");
			}
			// Conditions are joined the same way as in the plain Query, but no "where" keyword is
			// prefixed.
			if (v_wherekeys.Length > 0)
			{
				for(int i = 0;i < v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wheresql.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				} 
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			
			if (OtherWhere.Trim() != "")
			{
				if (v_wheresql.Length > 0)
				{
					v_wheresql.Append(" and " + OtherWhere);
				}
				else
				{
					// With no other filters, OtherWhere alone becomes the filter, again without
					// "where".
					v_wheresql.Append(OtherWhere);
				}
			}
			// Run gets the view name, the filter, the column list and the sort as separate
			// arguments. o_allrecord_cnt goes by ref, starting at zero, for Run to set.
			DataTable v_result = CSqlServerDataQueryAcess.Instance().Run(_viewname,v_wheresql.ToString(),v_allsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_result;
		}
	}
}
