/*
 * Describes the columns of the view vo_ContractProduct_Join_Inquire and runs queries against that
 * view. Static properties hand out column descriptors, each a fresh CTableColumn built from a
 * name, a second string, a type name and a number. The private constructor fills three tables
 * keyed by the same column names. Callers get an object through Instance, register filter
 * conditions and output columns through the Add overloads, and then call a Query overload. Query
 * reads those registrations back through ParaDescription, adds OtherWhere and builds the SQL text.
 * The two plain overloads run one full select statement, while the paged pair passes the parts to
 * a paged Run call that also reports a total row count.
 */
namespace PelteVio.Contract
{
	using System;
	using System.Data;
	using EvlaRa.DataLib;
	using System.Collections;
	using System.Text;
	using PelteVio.Contract;
	using EvlaRa.WebAppPlat;
	using System.Collections.Generic;

	/// <summary>
	///	CQueryPara_70139 的摘要说明。
	/// </summary>
	public class CQueryPara_70139 : CQueryParaBase
	{
	    #region 列操作码
	
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:ID
		/// </summary>
		public static CTableColumn ContractProductID
		{
			// Each getter builds a new CTableColumn on every call, so two reads of the same
			// property return different objects with equal arguments. The constructor repeats
			// these exact arguments for its own table, so any change here has to be copied there.
			get{return new CTableColumn("ContractProductID","","Int",1);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:销售合同ID
		/// </summary>
		public static CTableColumn ContractID
		{
			// The fourth argument goes up by one through the properties, from 1 at
			// ContractProductID to 29 at SubTotalNet. It matches the number the constructor stores
			// under the same key.
			get{return new CTableColumn("ContractID","","Int",2);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:产品
		/// </summary>
		public static CTableColumn ProductID
		{
			get{return new CTableColumn("ProductID","","Int",3);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:属性方案
		/// </summary>
		public static CTableColumn SchemeID
		{
			get{return new CTableColumn("SchemeID","","Int",4);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:规格
		/// </summary>
		public static CTableColumn SpecID
		{
			get{return new CTableColumn("SpecID","","Int",5);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:产品条码
		/// </summary>
		public static CTableColumn BarCode
		{
			// The third argument names a SQL Server type, and in this class it is always Int,
			// VarChar, Decimal or Char.
			get{return new CTableColumn("BarCode","","VarChar",6);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:供应商
		/// </summary>
		public static CTableColumn SupplyerID
		{
			get{return new CTableColumn("SupplyerID","","Int",7);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:供应商名称
		/// </summary>
		public static CTableColumn SupplyerName
		{
			get{return new CTableColumn("SupplyerName","","VarChar",8);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:产品编码
		/// </summary>
		public static CTableColumn GoodsCode
		{
			get{return new CTableColumn("GoodsCode","","VarChar",9);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:规格编号
		/// </summary>
		public static CTableColumn SpecNo
		{
			get{return new CTableColumn("SpecNo","","VarChar",10);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:客户货号
		/// </summary>
		public static CTableColumn CustGoodsCode
		{
			get{return new CTableColumn("CustGoodsCode","","VarChar",11);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:客户合同号
		/// </summary>
		public static CTableColumn ProCustContractNo
		{
			get{return new CTableColumn("ProCustContractNo","","VarChar",12);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:中文名称
		/// </summary>
		public static CTableColumn GoodsCName
		{
			get{return new CTableColumn("GoodsCName","","VarChar",13);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:英文名称
		/// </summary>
		public static CTableColumn GoodsEName
		{
			get{return new CTableColumn("GoodsEName","","VarChar",14);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:中文描述
		/// </summary>
		public static CTableColumn GoodsCDesc
		{
			get{return new CTableColumn("GoodsCDesc","","VarChar",15);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:英文描述
		/// </summary>
		public static CTableColumn GoodsEDesc
		{
			get{return new CTableColumn("GoodsEDesc","","VarChar",16);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:颜色
		/// </summary>
		public static CTableColumn Color
		{
			// Color is one of only three columns whose second argument is not empty; the other two
			// are GoodsUnit and OuterPackageUnit. Every other column passes an empty string.
			get{return new CTableColumn("Color","DictColor","VarChar",17);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:单位
		/// </summary>
		public static CTableColumn GoodsUnit
		{
			get{return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:数量
		/// </summary>
		public static CTableColumn GoodsNum
		{
			get{return new CTableColumn("GoodsNum","","Decimal",19);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:每柜数量
		/// </summary>
		public static CTableColumn NumPerBox
		{
			get{return new CTableColumn("NumPerBox","","Decimal",20);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:规格说明
		/// </summary>
		public static CTableColumn GoodsSpec
		{
			get{return new CTableColumn("GoodsSpec","","VarChar",21);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:每件数量
		/// </summary>
		public static CTableColumn NumPerPiece
		{
			get{return new CTableColumn("NumPerPiece","","Decimal",22);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:件数
		/// </summary>
		public static CTableColumn PieceNum
		{
			get{return new CTableColumn("PieceNum","","Decimal",23);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:体积
		/// </summary>
		public static CTableColumn GoodsBulk
		{
			get{return new CTableColumn("GoodsBulk","","Decimal",24);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:体积小计
		/// </summary>
		public static CTableColumn SubTotalBulk
		{
			get{return new CTableColumn("SubTotalBulk","","Decimal",25);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:毛重
		/// </summary>
		public static CTableColumn GrossWeight
		{
			get{return new CTableColumn("GrossWeight","","Decimal",26);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:毛重小计
		/// </summary>
		public static CTableColumn SubTotalGross
		{
			get{return new CTableColumn("SubTotalGross","","Decimal",27);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:净重
		/// </summary>
		public static CTableColumn NetWeight
		{
			get{return new CTableColumn("NetWeight","","Decimal",28);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:净重小计
		/// </summary>
		public static CTableColumn SubTotalNet
		{
			get{return new CTableColumn("SubTotalNet","","Decimal",29);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:包装尺寸
		/// </summary>
		public static CTableColumn OuterSize
		{
			// The numbering jumps from 29 to 35 here and then runs without gaps up to 57 at
			// IsPassed, so no column in this class uses 30 to 34.
			get{return new CTableColumn("OuterSize","","VarChar",35);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:包装数量
		/// </summary>
		public static CTableColumn OuterPiece
		{
			get{return new CTableColumn("OuterPiece","","Decimal",36);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:装包装单位
		/// </summary>
		public static CTableColumn OuterPackageUnit
		{
			get{return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",37);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:报价ID
		/// </summary>
		public static CTableColumn QuotedID
		{
			get{return new CTableColumn("QuotedID","","Int",38);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:报价产品ID
		/// </summary>
		public static CTableColumn QuotedProductID
		{
			get{return new CTableColumn("QuotedProductID","","Int",39);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:本币单价
		/// </summary>
		public static CTableColumn UnitPrice
		{
			get{return new CTableColumn("UnitPrice","","Decimal",40);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:本币小计
		/// </summary>
		public static CTableColumn TotalPrice
		{
			get{return new CTableColumn("TotalPrice","","Decimal",41);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:单价
		/// </summary>
		public static CTableColumn FCUnitPrice
		{
			get{return new CTableColumn("FCUnitPrice","","Decimal",42);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:金额小计
		/// </summary>
		public static CTableColumn FCTotalPrice
		{
			get{return new CTableColumn("FCTotalPrice","","Decimal",43);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:FOB价
		/// </summary>
		public static CTableColumn FOBPrice
		{
			get{return new CTableColumn("FOBPrice","","Decimal",44);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:成本价
		/// </summary>
		public static CTableColumn CostPrice
		{
			get{return new CTableColumn("CostPrice","","Decimal",45);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:设定成本价
		/// </summary>
		public static CTableColumn SetCostPrice
		{
			get{return new CTableColumn("SetCostPrice","","Decimal",46);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:业务员
		/// </summary>
		public static CTableColumn ProCustOpCode
		{
			get{return new CTableColumn("ProCustOpCode","","VarChar",47);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:部门
		/// </summary>
		public static CTableColumn ProOrganizeID
		{
			get{return new CTableColumn("ProOrganizeID","","Int",48);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:内账抬头
		/// </summary>
		public static CTableColumn InCompanyID
		{
			get{return new CTableColumn("InCompanyID","","Int",49);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:外账抬头
		/// </summary>
		public static CTableColumn OutCompanyID
		{
			get{return new CTableColumn("OutCompanyID","","Int",50);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:产品RecGuid
		/// </summary>
		public static CTableColumn RecGuid
		{
			// RecGuid, SpecGuid, SourceGuid, Status and IsPassed are the five columns typed as
			// Char.
			get{return new CTableColumn("RecGuid","","Char",51);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:规格Guid
		/// </summary>
		public static CTableColumn SpecGuid
		{
			get{return new CTableColumn("SpecGuid","","Char",52);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:来源Guid
		/// </summary>
		public static CTableColumn SourceGuid
		{
			get{return new CTableColumn("SourceGuid","","Char",53);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:状态
		/// </summary>
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",54);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:排序
		/// </summary>
		public static CTableColumn SortID
		{
			get{return new CTableColumn("SortID","","Int",55);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:剩余数量
		/// </summary>
		public static CTableColumn LeftNum
		{
			get{return new CTableColumn("LeftNum","","Decimal",56);}
		}
		/// <summary>
		///	ContractProduct_id可用于[Join_InquiryQuoted_Contract]:询竞价通过
		/// </summary>
		public static CTableColumn IsPassed
		{
			// IsPassed is the last descriptor and has the highest number, 57. A new column needs a
			// property here and one block in the constructor that writes to all three tables.
			get{return new CTableColumn("IsPassed","","Char",57);}
		}
		#endregion

		#region 构造函数
		
		 /// <summary>
		 /// Private, so objects come only from Instance. It assigns _propertycollection and then
		 /// adds one entry per column to three tables, in the same order as the static properties.
		 /// _arraylist keeps the column names in insertion order, _column_list maps each name to
		 /// its display text, and _list maps each name to a descriptor built with the same
		 /// arguments as the matching property.
		 /// </summary>
		 private CQueryPara_70139()
		{
			// The Add overloads store their where and show parameters in this collection, so it
			// has to be assigned before any Add call, and the constructor does that first.
			_propertycollection = CQueryParaCollection.Instance();
			// Hashtable does not keep insertion order, so the ordered list of names is kept
			// separately in _arraylist.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

            // The Query methods write this view name as literals instead of reading _viewname, so
            // renaming the view means changing every occurrence in this class.
            _viewname = "vo_ContractProduct_Join_Inquire";
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:ID
			_arraylist.Add("ContractProductID");
			// Hashtable.Add throws ArgumentException on a duplicate key. Each column name may
			// therefore appear only once in _column_list and _list, or the constructor, and with
			// it Instance, throws.
			_column_list.Add("ContractProductID","ID");//数据库列名在gencol中的描述
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",1));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:销售合同ID
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同ID");//数据库列名在gencol中的描述
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",2));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:产品
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品");//数据库列名在gencol中的描述
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",3));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:属性方案
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","属性方案");//数据库列名在gencol中的描述
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",4));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:规格
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格");//数据库列名在gencol中的描述
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",5));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:产品条码
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");//数据库列名在gencol中的描述
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",6));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:供应商
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商");//数据库列名在gencol中的描述
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",7));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:供应商名称
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");//数据库列名在gencol中的描述
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",8));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:产品编码
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");//数据库列名在gencol中的描述
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",9));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:规格编号
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");//数据库列名在gencol中的描述
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",10));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:客户货号
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");//数据库列名在gencol中的描述
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",11));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:客户合同号
			_arraylist.Add("ProCustContractNo");
			_column_list.Add("ProCustContractNo","客户合同号");//数据库列名在gencol中的描述
			_list.Add("ProCustContractNo",new CTableColumn("ProCustContractNo","","VarChar",12));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:中文名称
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");//数据库列名在gencol中的描述
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",13));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:英文名称
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");//数据库列名在gencol中的描述
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",14));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:中文描述
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");//数据库列名在gencol中的描述
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",15));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:英文描述
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");//数据库列名在gencol中的描述
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",16));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:颜色
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");//数据库列名在gencol中的描述
			_list.Add("Color",new CTableColumn("Color","DictColor","VarChar",17));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:单位
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");//数据库列名在gencol中的描述
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:数量
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");//数据库列名在gencol中的描述
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",19));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:每柜数量
			_arraylist.Add("NumPerBox");
			_column_list.Add("NumPerBox","每柜数量");//数据库列名在gencol中的描述
			_list.Add("NumPerBox",new CTableColumn("NumPerBox","","Decimal",20));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:规格说明
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");//数据库列名在gencol中的描述
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",21));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:每件数量
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");//数据库列名在gencol中的描述
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",22));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:件数
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");//数据库列名在gencol中的描述
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",23));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:体积
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");//数据库列名在gencol中的描述
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",24));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:体积小计
			_arraylist.Add("SubTotalBulk");
			_column_list.Add("SubTotalBulk","体积小计");//数据库列名在gencol中的描述
			_list.Add("SubTotalBulk",new CTableColumn("SubTotalBulk","","Decimal",25));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:毛重
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");//数据库列名在gencol中的描述
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",26));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:毛重小计
			_arraylist.Add("SubTotalGross");
			_column_list.Add("SubTotalGross","毛重小计");//数据库列名在gencol中的描述
			_list.Add("SubTotalGross",new CTableColumn("SubTotalGross","","Decimal",27));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:净重
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");//数据库列名在gencol中的描述
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",28));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:净重小计
			_arraylist.Add("SubTotalNet");
			_column_list.Add("SubTotalNet","净重小计");//数据库列名在gencol中的描述
			_list.Add("SubTotalNet",new CTableColumn("SubTotalNet","","Decimal",29));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:包装尺寸
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","包装尺寸");//数据库列名在gencol中的描述
			// The number 35 matches the static OuterSize property and keeps the same gap after 29;
			// the two must stay equal.
			_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",35));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:包装数量
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","包装数量");//数据库列名在gencol中的描述
			_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",36));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:装包装单位
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","装包装单位");//数据库列名在gencol中的描述
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",37));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:报价ID
			_arraylist.Add("QuotedID");
			_column_list.Add("QuotedID","报价ID");//数据库列名在gencol中的描述
			_list.Add("QuotedID",new CTableColumn("QuotedID","","Int",38));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:报价产品ID
			_arraylist.Add("QuotedProductID");
			_column_list.Add("QuotedProductID","报价产品ID");//数据库列名在gencol中的描述
			_list.Add("QuotedProductID",new CTableColumn("QuotedProductID","","Int",39));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:本币单价
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","本币单价");//数据库列名在gencol中的描述
			_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",40));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:本币小计
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","本币小计");//数据库列名在gencol中的描述
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",41));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:单价
			_arraylist.Add("FCUnitPrice");
			_column_list.Add("FCUnitPrice","单价");//数据库列名在gencol中的描述
			_list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",42));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:金额小计
			_arraylist.Add("FCTotalPrice");
			_column_list.Add("FCTotalPrice","金额小计");//数据库列名在gencol中的描述
			_list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",43));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:FOB价
			_arraylist.Add("FOBPrice");
			_column_list.Add("FOBPrice","FOB价");//数据库列名在gencol中的描述
			_list.Add("FOBPrice",new CTableColumn("FOBPrice","","Decimal",44));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:成本价
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice","成本价");//数据库列名在gencol中的描述
			_list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",45));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:设定成本价
			_arraylist.Add("SetCostPrice");
			_column_list.Add("SetCostPrice","设定成本价");//数据库列名在gencol中的描述
			_list.Add("SetCostPrice",new CTableColumn("SetCostPrice","","Decimal",46));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:业务员
			_arraylist.Add("ProCustOpCode");
			_column_list.Add("ProCustOpCode","业务员");//数据库列名在gencol中的描述
			_list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode","","VarChar",47));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:部门
			_arraylist.Add("ProOrganizeID");
			_column_list.Add("ProOrganizeID","部门");//数据库列名在gencol中的描述
			_list.Add("ProOrganizeID",new CTableColumn("ProOrganizeID","","Int",48));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:内账抬头
			_arraylist.Add("InCompanyID");
			_column_list.Add("InCompanyID","内账抬头");//数据库列名在gencol中的描述
			_list.Add("InCompanyID",new CTableColumn("InCompanyID","","Int",49));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:外账抬头
			_arraylist.Add("OutCompanyID");
			_column_list.Add("OutCompanyID","外账抬头");//数据库列名在gencol中的描述
			_list.Add("OutCompanyID",new CTableColumn("OutCompanyID","","Int",50));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:产品RecGuid
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","产品RecGuid");//数据库列名在gencol中的描述
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",51));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:规格Guid
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");//数据库列名在gencol中的描述
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",52));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:来源Guid
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源Guid");//数据库列名在gencol中的描述
			_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",53));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:状态
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");//数据库列名在gencol中的描述
			_list.Add("Status",new CTableColumn("Status","","Char",54));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:排序
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");//数据库列名在gencol中的描述
			_list.Add("SortID",new CTableColumn("SortID","","Int",55));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:剩余数量
			_arraylist.Add("LeftNum");
			_column_list.Add("LeftNum","剩余数量");//数据库列名在gencol中的描述
			_list.Add("LeftNum",new CTableColumn("LeftNum","","Decimal",56));
			//ContractProduct_id可用于[Join_InquiryQuoted_Contract]:询竞价通过
			_arraylist.Add("IsPassed");
			_column_list.Add("IsPassed","询竞价通过");//数据库列名在gencol中的描述
			// After this line each of the three tables holds 52 entries: 29 numbered 1 to 29 and
			// 23 numbered 35 to 57.
			_list.Add("IsPassed",new CTableColumn("IsPassed","","Char",57));
		}
		
		/// <summary>
		/// Returns a new object on every call and runs the constructor each time, so the three
		/// column tables are rebuilt for every instance.
		/// </summary>
		public static CQueryPara_70139 Instance()
		{
			return new CQueryPara_70139();
		}
		#endregion

        #region IQueryPara 成员

        /// <summary>
        /// Add带操作码
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Wraps the column, value and operator in a where parameter and stores it in
			// _propertycollection without checking anything. The value text later goes into the
			// SQL exactly as given, so a string value has to arrive in SQL literal form, for
			// example 'abc' with its quotes.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

		/// <summary>
		/// Add带操作码
		/// </summary>
		/// <param name="v_columnname"></param>
		/// <param name="v_columnvalue"></param>
		/// <param name="v_operation"></param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The integer is cast straight to OperationMark. C# enum casts do not check the value,
			// so a number with no matching member is stored as is and only reaches
			// ConvertOperationMark when a query is built.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// 添加结果需显示的列
		/// </summary>
		/// <param name="v_columnname"></param>
		/// <param name="v_showcolumname"></param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers a show parameter that pairs the column with the alias written after as in
			// the select list. For example, GoodsNum with the alias Qty produces GoodsNum as Qty.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 添加结果需显示的列
		/// </summary>
		/// <param name="v_columnname"></param>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers the column for output without passing an alias. The builders still write
			// ColumName.Name as ShowColumName, so the alias is whatever CQueryShowPara.Instance
			// sets for this case.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Creates a connection from the current environment's connection string and runs the
		/// overload that takes a connection. The using block disposes the connection when that call
		/// returns or throws, and the DataTable is obtained before disposal.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		
		/// <summary>
		/// Builds one complete SQL statement and runs it. The statement has a select list from the
		/// registered show parameters, a where clause from the registered where parameters plus
		/// OtherWhere, and v_sort added as is after a space. v_sort therefore has to be a whole
		/// clause, such as order by GoodsCode, or empty; a bare column name would be added without
		/// order by.
		/// </summary>
		public override DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_showbuilder = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wherebuilder = new System.Text.StringBuilder();

			// The select list follows the order of ShowKeys, because each show parameter is
			// fetched by key in that order.
			string[] v_showkeys = ParaDescription.ShowKeys;
			// With no show parameters registered, the else branch selects every view column
			// through select *.
			if(v_showkeys.Length > 0)
			{
				v_showbuilder.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
					// Each output column is written as name, as, alias and a comma. With GoodsCode
					// as Code and GoodsNum as Qty, the text reads select GoodsCode as
					// Code,GoodsNum as Qty, until the trailing comma is trimmed.
					v_showbuilder.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				// Removes the single trailing comma. This runs only in the non-empty branch, so at
				// least one entry with its comma is present.
				v_showbuilder.Remove(v_showbuilder.Length-1,1);
                // with (nolock) is the SQL Server table hint that reads without taking shared
                // locks, so results can include rows from uncommitted transactions.
                v_showbuilder.Append(" from vo_ContractProduct_Join_Inquire with (nolock) ");
            }
			else
			{
                v_showbuilder.Append("select * from vo_ContractProduct_Join_Inquire with (nolock) ");
            }

            string[] v_wherekeys = ParaDescription.WhereKeys;
			// Registered conditions are always joined with and; any or logic has to be written
			// into OtherWhere.
			if(v_wherekeys.Length > 0)
			{
				v_wherebuilder.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
					// Each condition is the column name, the operator text from
					// ConvertOperationMark and ColumValue, inserted as is, followed by and with
					// spaces around it. ColumValue is not quoted or escaped at this point.
					v_wherebuilder.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + 
 						" " + v_wherepara.ColumValue + " and ");
				}
				// Each condition ends in space, and, space, which is five characters, but only the
				// last four are removed. GoodsNum > 10 and therefore becomes GoodsNum > 10
				// followed by one space, which does not change the SQL.
				v_wherebuilder.Remove(v_wherebuilder.Length-4,4);
			}

			//添加附加条件
			if(OtherWhere.Trim() != "")
			{
				// OtherWhere is trimmed before the emptiness test, so it must not be null, and a
				// value of only whitespace counts as empty. When present, it is joined with and if
				// conditions were built; otherwise it starts its own where clause.
				if(v_wherebuilder.Length > 0)
				{
					v_wherebuilder.Append(" and " + OtherWhere);
				}
				else
				{
					v_wherebuilder.Append(" where " + OtherWhere);
				}
			}

			// The final text is the select part, the where part, a space and v_sort. With one
			// condition ContractID = 5 and v_sort order by SortID, it runs select * from
			// vo_ContractProduct_Join_Inquire with (nolock) where ContractID = 5 order by SortID,
			// with some doubled spaces.
			DataTable v_datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showbuilder.ToString() + v_wherebuilder.ToString() + " " + v_sort, v_connection);
			return v_datatable;
		}
		
		/// <summary>
		/// Paged counterpart of the one-argument query. It creates and disposes a connection the
		/// same way around the paged overload, and the count reported to the caller is the one that
		/// overload writes.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// The using block disposes this connection only after the inner call has returned its
			// table and count.
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}	
		
		/// <summary>
		/// Builds the parts of a paged query instead of one statement: a column list without
		/// select, condition text without where, and a sort string with a direction added. It
		/// passes them with the view name, page size and page index to Run, which writes the total
		/// matching row count into o_allrecord_cnt through ref.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// An out parameter has to be definitely assigned before it can be passed by ref below,
			// and this zero does that; the caller sees whatever Run leaves there.
			o_allrecord_cnt = 0;
			// OrderDirection.none leaves v_sort unchanged. desc adds desc and any other value adds
			// asc, so GoodsCode with desc becomes GoodsCode desc. A v_sort that already ends in a
			// direction would get a second one.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}

			System.Text.StringBuilder v_showbuilder = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wherebuilder = new System.Text.StringBuilder();

			string[] v_showkeys = ParaDescription.ShowKeys;
			if(v_showkeys.Length > 0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
					v_showbuilder.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_showbuilder.Remove(v_showbuilder.Length-1,1);
			}
			else
			{
				// With no show parameters, the column list is just *, the paged form of select *.
				v_showbuilder.Append("*");
			}

            string[] v_wherekeys = ParaDescription.WhereKeys;
			if(v_wherekeys.Length > 0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wherebuilder.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + 
 						" " + v_wherepara.ColumValue + " and ");
				}
				// Same trim as in the non-paged builder: GoodsNum > 10 and leaves GoodsNum > 10
				// and a space.
				v_wherebuilder.Remove(v_wherebuilder.Length-4,4);
			}

			//添加附加条件
			if( OtherWhere.Trim() != "" )
			{
				// Unlike the non-paged builder, no where keyword is added. When nothing else was
				// registered, OtherWhere alone becomes the whole condition text, and an empty
				// string passes no filter.
				if(v_wherebuilder.Length > 0)
				{
					v_wherebuilder.Append( " and " + OtherWhere);
				}
				else
				{
					v_wherebuilder.Append(OtherWhere);
				}
			}

			// This call gets no with (nolock) hint and no select or where keywords from this
			// method. How page size, page index and the sort string become SQL is decided inside
			// this Run overload.
			DataTable v_datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_ContractProduct_Join_Inquire",v_wherebuilder.ToString(),v_showbuilder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_datatable;
		}
        #endregion
    }
}
