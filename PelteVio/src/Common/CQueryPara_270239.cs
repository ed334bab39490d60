/*
 * Describes the columns of the V_SizePacklist_DTL view and turns collected show and where
 * parameters into SQL text run against that view. The static column properties and the private
 * constructor build CTableColumn objects from the same name, type and number arguments. The
 * constructor also records the column order and a caption for each column. The Add overloads put
 * where and show parameters into _propertycollection, and the Query overloads read show and where
 * keys from ParaDescription, which is inherited from CQueryParaBase. The overloads without a
 * connection open one from CEnvironment's current connection string and forward to the overloads
 * that take one; the plain query builds a full select statement itself, while the paged query
 * builds only the pieces and hands them to CSqlServerDataQueryAcess.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Text;
using System.Data;

namespace PelteVio.Common
{
	/// <summary>
	/// CQueryPara_270239 自动创建的查询参数类
	/// </summary>
	public class CQueryPara_270239 : CQueryParaBase
	{    
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read. It passes the
        /// column name, an empty second argument, a SQL type name and a number; the number runs
        /// from 1 here to 76 at Status in declaration order. The constructor repeats these exact
        /// arguments for the same names, so a change to one must be copied to the other.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get{ return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);}
        }

        public static EvlaRa.DataLib.CTableColumn ModuleID
        {
            get{ return new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",2);}
        }

        public static EvlaRa.DataLib.CTableColumn BillID
        {
            get{ return new EvlaRa.DataLib.CTableColumn("BillID","","Int",3);}
        }

        public static EvlaRa.DataLib.CTableColumn RecGUID
        {
            get{ return new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",4);}
        }

        public static EvlaRa.DataLib.CTableColumn PlanGuId
        {
            get{ return new EvlaRa.DataLib.CTableColumn("PlanGuId","","Char",5);}
        }

        public static EvlaRa.DataLib.CTableColumn ProductRecGUID
        {
            get{ return new EvlaRa.DataLib.CTableColumn("ProductRecGUID","","Char",6);}
        }

        public static EvlaRa.DataLib.CTableColumn SchemeGUID
        {
            get{ return new EvlaRa.DataLib.CTableColumn("SchemeGUID","","Char",7);}
        }

        public static EvlaRa.DataLib.CTableColumn ContainerSysNO
        {
            get{ return new EvlaRa.DataLib.CTableColumn("ContainerSysNO","","VarChar",8);}
        }

        public static EvlaRa.DataLib.CTableColumn RowKind
        {
            get{ return new EvlaRa.DataLib.CTableColumn("RowKind","","Int",9);}
        }

        public static EvlaRa.DataLib.CTableColumn SourceModuleID
        {
            get{ return new EvlaRa.DataLib.CTableColumn("SourceModuleID","","Int",10);}
        }

        public static EvlaRa.DataLib.CTableColumn SourceBillID
        {
            get{ return new EvlaRa.DataLib.CTableColumn("SourceBillID","","Int",11);}
        }

        public static EvlaRa.DataLib.CTableColumn SchemeNo
        {
            get{ return new EvlaRa.DataLib.CTableColumn("SchemeNo","","VarChar",12);}
        }

        public static EvlaRa.DataLib.CTableColumn SchemeName
        {
            get{ return new EvlaRa.DataLib.CTableColumn("SchemeName","","VarChar",13);}
        }

        public static EvlaRa.DataLib.CTableColumn SchemeType
        {
            get{ return new EvlaRa.DataLib.CTableColumn("SchemeType","","Int",14);}
        }

        public static EvlaRa.DataLib.CTableColumn GoodsCode
        {
            get{ return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",15);}
        }

        public static EvlaRa.DataLib.CTableColumn SpecNo
        {
            get{ return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",16);}
        }

        public static EvlaRa.DataLib.CTableColumn CustGoodsCode
        {
            get{ return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",17);}
        }

        public static EvlaRa.DataLib.CTableColumn GoodsCName
        {
            get{ return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",18);}
        }

        public static EvlaRa.DataLib.CTableColumn GoodsEName
        {
            get{ return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",19);}
        }

        public static EvlaRa.DataLib.CTableColumn GoodsCDesc
        {
            get{ return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",20);}
        }

        public static EvlaRa.DataLib.CTableColumn GoodsEDesc
        {
            get{ return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",21);}
        }

        public static EvlaRa.DataLib.CTableColumn GoodsSpec
        {
            get{ return new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",22);}
        }

        public static EvlaRa.DataLib.CTableColumn PackageDesc
        {
            get{ return new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",23);}
        }

        public static EvlaRa.DataLib.CTableColumn OuterPackageUnit
        {
            get{ return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","","VarChar",24);}
        }

        public static EvlaRa.DataLib.CTableColumn Color
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Color","","VarChar",25);}
        }

        public static EvlaRa.DataLib.CTableColumn SaleContractNo
        {
            get{ return new EvlaRa.DataLib.CTableColumn("SaleContractNo","","VarChar",26);}
        }

        public static EvlaRa.DataLib.CTableColumn CustContractNo
        {
            get{ return new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",27);}
        }

        /// <summary>
        /// Field01 to Field30 are thirty Decimal columns numbered 28 to 57, all built the same way;
        /// only the name and the number differ between them.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Field01
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field01","","Decimal",28);}
        }

        public static EvlaRa.DataLib.CTableColumn Field02
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field02","","Decimal",29);}
        }

        public static EvlaRa.DataLib.CTableColumn Field03
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field03","","Decimal",30);}
        }

        public static EvlaRa.DataLib.CTableColumn Field04
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field04","","Decimal",31);}
        }

        public static EvlaRa.DataLib.CTableColumn Field05
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field05","","Decimal",32);}
        }

        public static EvlaRa.DataLib.CTableColumn Field06
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field06","","Decimal",33);}
        }

        public static EvlaRa.DataLib.CTableColumn Field07
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field07","","Decimal",34);}
        }

        public static EvlaRa.DataLib.CTableColumn Field08
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field08","","Decimal",35);}
        }

        public static EvlaRa.DataLib.CTableColumn Field09
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field09","","Decimal",36);}
        }

        public static EvlaRa.DataLib.CTableColumn Field10
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field10","","Decimal",37);}
        }

        public static EvlaRa.DataLib.CTableColumn Field11
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field11","","Decimal",38);}
        }

        public static EvlaRa.DataLib.CTableColumn Field12
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field12","","Decimal",39);}
        }

        public static EvlaRa.DataLib.CTableColumn Field13
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field13","","Decimal",40);}
        }

        public static EvlaRa.DataLib.CTableColumn Field14
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field14","","Decimal",41);}
        }

        public static EvlaRa.DataLib.CTableColumn Field15
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field15","","Decimal",42);}
        }

        public static EvlaRa.DataLib.CTableColumn Field16
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field16","","Decimal",43);}
        }

        public static EvlaRa.DataLib.CTableColumn Field17
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field17","","Decimal",44);}
        }

        public static EvlaRa.DataLib.CTableColumn Field18
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field18","","Decimal",45);}
        }

        public static EvlaRa.DataLib.CTableColumn Field19
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field19","","Decimal",46);}
        }

        public static EvlaRa.DataLib.CTableColumn Field20
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field20","","Decimal",47);}
        }

        public static EvlaRa.DataLib.CTableColumn Field21
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field21","","Decimal",48);}
        }

        public static EvlaRa.DataLib.CTableColumn Field22
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field22","","Decimal",49);}
        }

        public static EvlaRa.DataLib.CTableColumn Field23
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field23","","Decimal",50);}
        }

        public static EvlaRa.DataLib.CTableColumn Field24
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field24","","Decimal",51);}
        }

        public static EvlaRa.DataLib.CTableColumn Field25
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field25","","Decimal",52);}
        }

        public static EvlaRa.DataLib.CTableColumn Field26
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field26","","Decimal",53);}
        }

        public static EvlaRa.DataLib.CTableColumn Field27
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field27","","Decimal",54);}
        }

        public static EvlaRa.DataLib.CTableColumn Field28
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field28","","Decimal",55);}
        }

        public static EvlaRa.DataLib.CTableColumn Field29
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field29","","Decimal",56);}
        }

        public static EvlaRa.DataLib.CTableColumn Field30
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Field30","","Decimal",57);}
        }

        /// <summary>
        /// From here the measures mix types: InnerBoxNum, BoxNoFrom, BoxNoTo and SortID are Int,
        /// BoxNo is VarChar, and the rest are Decimal. This matters when writing comparison values,
        /// because the query code inserts them into the SQL text as given.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn InnerNum
        {
            get{ return new EvlaRa.DataLib.CTableColumn("InnerNum","","Decimal",58);}
        }

        public static EvlaRa.DataLib.CTableColumn InnerBoxNum
        {
            get{ return new EvlaRa.DataLib.CTableColumn("InnerBoxNum","","Int",59);}
        }

        public static EvlaRa.DataLib.CTableColumn UnitNum
        {
            get{ return new EvlaRa.DataLib.CTableColumn("UnitNum","","Decimal",60);}
        }

        public static EvlaRa.DataLib.CTableColumn BoxNum
        {
            get{ return new EvlaRa.DataLib.CTableColumn("BoxNum","","Decimal",61);}
        }

        public static EvlaRa.DataLib.CTableColumn TotalNum
        {
            get{ return new EvlaRa.DataLib.CTableColumn("TotalNum","","Decimal",62);}
        }

        public static EvlaRa.DataLib.CTableColumn GrossWeight
        {
            get{ return new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",63);}
        }

        public static EvlaRa.DataLib.CTableColumn TotalGrossWeight
        {
            get{ return new EvlaRa.DataLib.CTableColumn("TotalGrossWeight","","Decimal",64);}
        }

        public static EvlaRa.DataLib.CTableColumn NetWeight
        {
            get{ return new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",65);}
        }

        public static EvlaRa.DataLib.CTableColumn TotalNetWeight
        {
            get{ return new EvlaRa.DataLib.CTableColumn("TotalNetWeight","","Decimal",66);}
        }

        public static EvlaRa.DataLib.CTableColumn BoxLength
        {
            get{ return new EvlaRa.DataLib.CTableColumn("BoxLength","","Decimal",67);}
        }

        public static EvlaRa.DataLib.CTableColumn BoxWidth
        {
            get{ return new EvlaRa.DataLib.CTableColumn("BoxWidth","","Decimal",68);}
        }

        public static EvlaRa.DataLib.CTableColumn Boxheigh
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Boxheigh","","Decimal",69);}
        }

        public static EvlaRa.DataLib.CTableColumn BoxBulk
        {
            get{ return new EvlaRa.DataLib.CTableColumn("BoxBulk","","Decimal",70);}
        }

        public static EvlaRa.DataLib.CTableColumn TotalBulk
        {
            get{ return new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",71);}
        }

        public static EvlaRa.DataLib.CTableColumn BoxNo
        {
            get{ return new EvlaRa.DataLib.CTableColumn("BoxNo","","VarChar",72);}
        }

        public static EvlaRa.DataLib.CTableColumn BoxNoFrom
        {
            get{ return new EvlaRa.DataLib.CTableColumn("BoxNoFrom","","Int",73);}
        }

        public static EvlaRa.DataLib.CTableColumn BoxNoTo
        {
            get{ return new EvlaRa.DataLib.CTableColumn("BoxNoTo","","Int",74);}
        }

        public static EvlaRa.DataLib.CTableColumn SortID
        {
            get{ return new EvlaRa.DataLib.CTableColumn("SortID","","Int",75);}
        }

        /// <summary>
        /// Status is the last column, number 76; a further column would take the next number in
        /// both its static property and the constructor.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Status
        {
            get{ return new EvlaRa.DataLib.CTableColumn("Status","","Char",76);}
        }


        /// <summary>
        /// The constructor is private, so objects come only from Instance. It fills three
        /// collections in the same order for all 76 columns: _arraylist keeps the column names in
        /// sequence, _column_list maps each name to its caption text, and _list maps each name to
        /// its CTableColumn.
        /// </summary>
        private CQueryPara_270239()
		{
            // _propertycollection receives every parameter passed to the Add overloads, so it has
            // to be set before any Add call; this constructor is where that happens.
            _propertycollection = CQueryParaCollection.Instance();

            // _list and _column_list are Hashtables with no defined enumeration order, so
            // _arraylist is the only one of the three that keeps the columns in their declared
            // order.
            _list = new Hashtable();

            _column_list = new Hashtable();

            _arraylist = new ArrayList();

            // _viewname holds the view name, but the query builders also write V_SizePacklist_DTL
            // literally in three places, so renaming the view means changing all four.
            _viewname = "V_SizePacklist_DTL";

            // Each column takes three lines here, one per collection. Hashtable.Add throws
            // ArgumentException when a key is already present, so listing a column name twice in
            // this block makes construction fail.
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
            _arraylist.Add("ModuleID");
            // Most columns get a caption that differs from their name, while ID and RecGUID use
            // their own name as caption.
            _column_list.Add("ModuleID","模块号");
            _list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",2));
            _arraylist.Add("BillID");
            _column_list.Add("BillID","单据ID");
            _list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",3));
            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID","RecGUID");
            _list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",4));
            _arraylist.Add("PlanGuId");
            _column_list.Add("PlanGuId","货柜计划GUID");
            _list.Add("PlanGuId",new EvlaRa.DataLib.CTableColumn("PlanGuId","","Char",5));
            _arraylist.Add("ProductRecGUID");
            _column_list.Add("ProductRecGUID","产品GUID");
            _list.Add("ProductRecGUID",new EvlaRa.DataLib.CTableColumn("ProductRecGUID","","Char",6));
            _arraylist.Add("SchemeGUID");
            _column_list.Add("SchemeGUID","方案GUID");
            _list.Add("SchemeGUID",new EvlaRa.DataLib.CTableColumn("SchemeGUID","","Char",7));
            _arraylist.Add("ContainerSysNO");
            _column_list.Add("ContainerSysNO","货柜编号");
            _list.Add("ContainerSysNO",new EvlaRa.DataLib.CTableColumn("ContainerSysNO","","VarChar",8));
            _arraylist.Add("RowKind");
            _column_list.Add("RowKind","记录类型");
            _list.Add("RowKind",new EvlaRa.DataLib.CTableColumn("RowKind","","Int",9));
            _arraylist.Add("SourceModuleID");
            _column_list.Add("SourceModuleID","来源模块");
            _list.Add("SourceModuleID",new EvlaRa.DataLib.CTableColumn("SourceModuleID","","Int",10));
            _arraylist.Add("SourceBillID");
            _column_list.Add("SourceBillID","来源主表ID");
            _list.Add("SourceBillID",new EvlaRa.DataLib.CTableColumn("SourceBillID","","Int",11));
            _arraylist.Add("SchemeNo");
            _column_list.Add("SchemeNo","方案编号");
            _list.Add("SchemeNo",new EvlaRa.DataLib.CTableColumn("SchemeNo","","VarChar",12));
            _arraylist.Add("SchemeName");
            _column_list.Add("SchemeName","方案名称");
            _list.Add("SchemeName",new EvlaRa.DataLib.CTableColumn("SchemeName","","VarChar",13));
            _arraylist.Add("SchemeType");
            _column_list.Add("SchemeType","方案类型");
            _list.Add("SchemeType",new EvlaRa.DataLib.CTableColumn("SchemeType","","Int",14));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode","产品编码");
            _list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",15));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo","规格编号");
            _list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",16));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode","客户货号");
            _list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",17));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName","中文名称");
            _list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",18));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName","英文名称");
            _list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",19));
            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc","中文描述");
            _list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",20));
            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc","英文描述");
            _list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",21));
            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec","规格说明");
            _list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",22));
            _arraylist.Add("PackageDesc");
            _column_list.Add("PackageDesc","包装说明");
            _list.Add("PackageDesc",new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",23));
            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit","外包装单位");
            _list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","","VarChar",24));
            _arraylist.Add("Color");
            _column_list.Add("Color","颜色");
            _list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color","","VarChar",25));
            _arraylist.Add("SaleContractNo");
            _column_list.Add("SaleContractNo","销售合同号");
            _list.Add("SaleContractNo",new EvlaRa.DataLib.CTableColumn("SaleContractNo","","VarChar",26));
            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo","客户合同号");
            _list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",27));
            // The captions for Field01 to Field30 share one prefix followed by the numbers 1 to
            // 30, without the leading zero the names carry.
            _arraylist.Add("Field01");
            _column_list.Add("Field01","值1");
            _list.Add("Field01",new EvlaRa.DataLib.CTableColumn("Field01","","Decimal",28));
            _arraylist.Add("Field02");
            _column_list.Add("Field02","值2");
            _list.Add("Field02",new EvlaRa.DataLib.CTableColumn("Field02","","Decimal",29));
            _arraylist.Add("Field03");
            _column_list.Add("Field03","值3");
            _list.Add("Field03",new EvlaRa.DataLib.CTableColumn("Field03","","Decimal",30));
            _arraylist.Add("Field04");
            _column_list.Add("Field04","值4");
            _list.Add("Field04",new EvlaRa.DataLib.CTableColumn("Field04","","Decimal",31));
            _arraylist.Add("Field05");
            _column_list.Add("Field05","值5");
            _list.Add("Field05",new EvlaRa.DataLib.CTableColumn("Field05","","Decimal",32));
            _arraylist.Add("Field06");
            _column_list.Add("Field06","值6");
            _list.Add("Field06",new EvlaRa.DataLib.CTableColumn("Field06","","Decimal",33));
            _arraylist.Add("Field07");
            _column_list.Add("Field07","值7");
            _list.Add("Field07",new EvlaRa.DataLib.CTableColumn("Field07","","Decimal",34));
            _arraylist.Add("Field08");
            _column_list.Add("Field08","值8");
            _list.Add("Field08",new EvlaRa.DataLib.CTableColumn("Field08","","Decimal",35));
            _arraylist.Add("Field09");
            _column_list.Add("Field09","值9");
            _list.Add("Field09",new EvlaRa.DataLib.CTableColumn("Field09","","Decimal",36));
            _arraylist.Add("Field10");
            _column_list.Add("Field10","值10");
            _list.Add("Field10",new EvlaRa.DataLib.CTableColumn("Field10","","Decimal",37));
            _arraylist.Add("Field11");
            _column_list.Add("Field11","值11");
            _list.Add("Field11",new EvlaRa.DataLib.CTableColumn("Field11","","Decimal",38));
            _arraylist.Add("Field12");
            _column_list.Add("Field12","值12");
            _list.Add("Field12",new EvlaRa.DataLib.CTableColumn("Field12","","Decimal",39));
            _arraylist.Add("Field13");
            _column_list.Add("Field13","值13");
            _list.Add("Field13",new EvlaRa.DataLib.CTableColumn("Field13","","Decimal",40));
            _arraylist.Add("Field14");
            _column_list.Add("Field14","值14");
            _list.Add("Field14",new EvlaRa.DataLib.CTableColumn("Field14","","Decimal",41));
            _arraylist.Add("Field15");
            _column_list.Add("Field15","值15");
            _list.Add("Field15",new EvlaRa.DataLib.CTableColumn("Field15","","Decimal",42));
            _arraylist.Add("Field16");
            _column_list.Add("Field16","值16");
            _list.Add("Field16",new EvlaRa.DataLib.CTableColumn("Field16","","Decimal",43));
            _arraylist.Add("Field17");
            _column_list.Add("Field17","值17");
            _list.Add("Field17",new EvlaRa.DataLib.CTableColumn("Field17","","Decimal",44));
            _arraylist.Add("Field18");
            _column_list.Add("Field18","值18");
            _list.Add("Field18",new EvlaRa.DataLib.CTableColumn("Field18","","Decimal",45));
            _arraylist.Add("Field19");
            _column_list.Add("Field19","值19");
            _list.Add("Field19",new EvlaRa.DataLib.CTableColumn("Field19","","Decimal",46));
            _arraylist.Add("Field20");
            _column_list.Add("Field20","值20");
            _list.Add("Field20",new EvlaRa.DataLib.CTableColumn("Field20","","Decimal",47));
            _arraylist.Add("Field21");
            _column_list.Add("Field21","值21");
            _list.Add("Field21",new EvlaRa.DataLib.CTableColumn("Field21","","Decimal",48));
            _arraylist.Add("Field22");
            _column_list.Add("Field22","值22");
            _list.Add("Field22",new EvlaRa.DataLib.CTableColumn("Field22","","Decimal",49));
            _arraylist.Add("Field23");
            _column_list.Add("Field23","值23");
            _list.Add("Field23",new EvlaRa.DataLib.CTableColumn("Field23","","Decimal",50));
            _arraylist.Add("Field24");
            _column_list.Add("Field24","值24");
            _list.Add("Field24",new EvlaRa.DataLib.CTableColumn("Field24","","Decimal",51));
            _arraylist.Add("Field25");
            _column_list.Add("Field25","值25");
            _list.Add("Field25",new EvlaRa.DataLib.CTableColumn("Field25","","Decimal",52));
            _arraylist.Add("Field26");
            _column_list.Add("Field26","值26");
            _list.Add("Field26",new EvlaRa.DataLib.CTableColumn("Field26","","Decimal",53));
            _arraylist.Add("Field27");
            _column_list.Add("Field27","值27");
            _list.Add("Field27",new EvlaRa.DataLib.CTableColumn("Field27","","Decimal",54));
            _arraylist.Add("Field28");
            _column_list.Add("Field28","值28");
            _list.Add("Field28",new EvlaRa.DataLib.CTableColumn("Field28","","Decimal",55));
            _arraylist.Add("Field29");
            _column_list.Add("Field29","值29");
            _list.Add("Field29",new EvlaRa.DataLib.CTableColumn("Field29","","Decimal",56));
            _arraylist.Add("Field30");
            _column_list.Add("Field30","值30");
            _list.Add("Field30",new EvlaRa.DataLib.CTableColumn("Field30","","Decimal",57));
            _arraylist.Add("InnerNum");
            _column_list.Add("InnerNum","小计数");
            _list.Add("InnerNum",new EvlaRa.DataLib.CTableColumn("InnerNum","","Decimal",58));
            _arraylist.Add("InnerBoxNum");
            _column_list.Add("InnerBoxNum","内盒数量");
            _list.Add("InnerBoxNum",new EvlaRa.DataLib.CTableColumn("InnerBoxNum","","Int",59));
            _arraylist.Add("UnitNum");
            _column_list.Add("UnitNum","每箱数量");
            _list.Add("UnitNum",new EvlaRa.DataLib.CTableColumn("UnitNum","","Decimal",60));
            _arraylist.Add("BoxNum");
            _column_list.Add("BoxNum","箱数");
            _list.Add("BoxNum",new EvlaRa.DataLib.CTableColumn("BoxNum","","Decimal",61));
            _arraylist.Add("TotalNum");
            _column_list.Add("TotalNum","总数量");
            _list.Add("TotalNum",new EvlaRa.DataLib.CTableColumn("TotalNum","","Decimal",62));
            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight","毛重");
            _list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",63));
            _arraylist.Add("TotalGrossWeight");
            _column_list.Add("TotalGrossWeight","毛重小计");
            _list.Add("TotalGrossWeight",new EvlaRa.DataLib.CTableColumn("TotalGrossWeight","","Decimal",64));
            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight","净重");
            _list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",65));
            _arraylist.Add("TotalNetWeight");
            _column_list.Add("TotalNetWeight","净重小计");
            _list.Add("TotalNetWeight",new EvlaRa.DataLib.CTableColumn("TotalNetWeight","","Decimal",66));
            _arraylist.Add("BoxLength");
            _column_list.Add("BoxLength","长");
            _list.Add("BoxLength",new EvlaRa.DataLib.CTableColumn("BoxLength","","Decimal",67));
            _arraylist.Add("BoxWidth");
            _column_list.Add("BoxWidth","宽");
            _list.Add("BoxWidth",new EvlaRa.DataLib.CTableColumn("BoxWidth","","Decimal",68));
            _arraylist.Add("Boxheigh");
            _column_list.Add("Boxheigh","高");
            _list.Add("Boxheigh",new EvlaRa.DataLib.CTableColumn("Boxheigh","","Decimal",69));
            _arraylist.Add("BoxBulk");
            _column_list.Add("BoxBulk","体积");
            _list.Add("BoxBulk",new EvlaRa.DataLib.CTableColumn("BoxBulk","","Decimal",70));
            _arraylist.Add("TotalBulk");
            _column_list.Add("TotalBulk","体积小计");
            _list.Add("TotalBulk",new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",71));
            _arraylist.Add("BoxNo");
            _column_list.Add("BoxNo","箱号");
            _list.Add("BoxNo",new EvlaRa.DataLib.CTableColumn("BoxNo","","VarChar",72));
            _arraylist.Add("BoxNoFrom");
            _column_list.Add("BoxNoFrom","起始箱号");
            _list.Add("BoxNoFrom",new EvlaRa.DataLib.CTableColumn("BoxNoFrom","","Int",73));
            _arraylist.Add("BoxNoTo");
            _column_list.Add("BoxNoTo","终止箱号");
            _list.Add("BoxNoTo",new EvlaRa.DataLib.CTableColumn("BoxNoTo","","Int",74));
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序号");
            _list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",75));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",76));
           
		}

        /// <summary>
        /// Instance calls the private constructor on every call, so each call returns a distinct
        /// object with freshly built column tables.
        /// </summary>
        public static CQueryPara_270239 Instance()
        {
            return new CQueryPara_270239();
        }

        /// <summary>
        /// Adds a where condition made of the column, the comparison value as text and an operator,
        /// wrapped by CQueryWherePara.Instance. The query code later inserts the value into the SQL
        /// text exactly as given and adds no quoting.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        /// <summary>
        /// Same as the previous overload, but the operator arrives as an int and is cast to
        /// OperationMark. C# allows this cast for any int, so a number that is not one of the
        /// enum's members is not rejected here.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int  v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }

        /// <summary>
        /// Adds an output column together with the alias that Query writes after "as"; the alias
        /// text is also inserted without quoting.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        /// <summary>
        /// Adds an output column with no alias argument; the alias written later is whatever
        /// ShowColumName CQueryShowPara.Instance gives it.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Runs the unpaged query on a connection built from CEnvironment's current connection
        /// string. The using block disposes that connection when the overload below returns or
        /// throws.
        /// </summary>
        public override DataTable Query(string v_sort)
        {						
			using (SqlConnection theConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,theConnection);
			}
            
        }

		/// <summary>
		/// Builds one complete statement from the select list, then the condition, then the
		/// caller's sort text. It runs the statement through CSqlServerDataQueryAcess on the given
		/// connection; this method itself neither opens nor closes that connection.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder show,where;

            show = new StringBuilder();

            where = new StringBuilder();

            // 查询指定的显示列.
            string[] showkeys = ParaDescription.ShowKeys;
            // Both key arrays come from ParaDescription; an empty show array picks the select *
            // branch, and an empty where array leaves the condition to OtherWhere alone.
            string[] wherekeys = ParaDescription.WhereKeys;

            int i;
            if (showkeys.Length > 0)
            {
                // With show keys for ID aliased RowNo and BillID aliased Bill, the loop yields
                // "select ID as RowNo,BillID as Bill,", and the Remove below drops the final
                // comma.
                show.Append("select ");
                for (i = 0; i < showkeys.Length; i ++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);

                    show.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
                }
                // Removing one character is safe because this branch only runs with at least one
                // key, so at least one comma was appended.
                show.Remove(show.Length-1,1);

                // The from clause ends with a space so that following where or sort text stays
                // separated. WITH (NOLOCK) is a SQL Server table hint that reads the view without
                // taking shared locks.
                show.Append(" from V_SizePacklist_DTL with (nolock) ");
            }
            else
            {
                // With no show keys, every view column is returned under its own name, with the
                // same hint and trailing space as the other branch.
                show.Append("select * from V_SizePacklist_DTL with (nolock) ");
            }

            // 查询的结果集条件
            int j;
            if (wherekeys.Length > 0)
            {
                where.Append(" where ");
                // The trailing " and " is five characters, and the Remove after the loop cuts only
                // the last four. That leaves its leading space: " where BillID <op> 5 and SortID
                // <op> 2 and " becomes " where BillID <op> 5 and SortID <op> 2 ", which keeps a
                // separator before any later text.
                for (j = 0; j < wherekeys.Length; j ++)
                {
                    // Each condition is the column name, the text from ConvertOperationMark and
                    // the raw value, joined by single spaces and followed by " and ".
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[j]);

                    where.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " +
                        wherepara.ColumValue + " and ");
                }

                where.Remove(where.Length - 4, 4);
            }

            // OtherWhere is extra condition text from the base class, and it is appended as is;
            // Trim is called on it, so it must not be null here. It is joined with and when
            // conditions already exist, or it starts the where clause on its own; for example, an
            // OtherWhere of Status='1' alone gives " where Status='1'".
            if(OtherWhere.Trim()!="")
            {
                if(where.Length>0)
                {
                    where.Append(" and "+OtherWhere);
                }
                else
                {
                    where.Append(" where "+OtherWhere);
                }
            }
            DataTable theResultTable;
            // The final text is show, then where, then a space, then v_sort verbatim. Nothing is
            // added in front of v_sort, so an ordering must be passed as a full clause such as
            // "order by SortID"; an empty v_sort just leaves a trailing space.
            theResultTable = CSqlServerDataQueryAcess.Instance().Run(show.ToString() + where.ToString() + " " + v_sort, v_connection);

			return theResultTable;
        }

        /// <summary>
        /// Paged wrapper: it opens a connection from the current environment inside a using block
        /// and forwards every argument, so the inner call supplies the result and the record count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
			// Gives the count a defined value before the forwarded call writes it through its own
			// out parameter.
			o_allrecord_cnt = 0;
			using (SqlConnection theConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,theConnection);
			}
        }

		/// <summary>
		/// Paged variant that builds only the pieces: a column list or *, and condition text
		/// without the where keyword. It passes them, together with the view name, sort, page size,
		/// page index and connection, to the Run overload that accepts them, and Run can write the
		/// total record count back through ref.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
            
			// A ref argument must be definitely assigned, and an out parameter is unassigned on
			// entry, so this zero is needed before o_allrecord_cnt can be passed by ref to Run.
			o_allrecord_cnt = 0;

            // The direction is appended to v_sort itself: "SortID" with desc becomes "SortID
            // desc", and with none the text is passed unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                // Only desc takes this branch; every other value that is not none, asc included,
                // appends " asc".
                if (v_orderdirection == OrderDirection.desc)
                    v_sort += " desc";
                else
                    v_sort += " asc";
            }

            StringBuilder show, where;

            show = new StringBuilder();

            where = new StringBuilder();
            // 查询指定的显示列.
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            int i;
            if (showkeys.Length > 0)
            {
                for (i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);

                    // Columns are joined as "name as alias" with commas and no select or from
                    // keywords; for example, "ID as RowNo,BillID as Bill" once the last comma is
                    // dropped.
                    show.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                show.Remove(show.Length - 1, 1);
            }
            else
            {
                // An empty show key set sends * so that every view column is returned.
                show.Append("*");
            }

            // 查询的结果集条件
            int j;
            // Conditions are built as in the unpaged query but with no leading where. Removing the
            // last four characters of the final " and " leaves one trailing space, as in "BillID
            // <op> 5 ".
            if (wherekeys.Length > 0)
            {
                for (j = 0; j < wherekeys.Length; j++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[j]);

                    where.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " +
                       wherepara.ColumValue + " and ");
                }

                where.Remove(where.Length - 4, 4);
            }

            // OtherWhere is added after " and " when conditions exist, or on its own otherwise,
            // again without where; it must not be null here either.
            if(OtherWhere.Trim()!="")
            {
                if(where.Length>0)
                {
                    where.Append(" and "+OtherWhere);
                }
                else
                {
                    where.Append(OtherWhere);
                }
            }
            DataTable theResultTable;
            // The view name, condition text, column list and sort go to Run as separate arguments
            // with the page size and index; the count comes back through the ref argument.
            theResultTable = CSqlServerDataQueryAcess.Instance().Run("V_SizePacklist_DTL", where.ToString(), show.ToString(), v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);
		  			
			return theResultTable;
        }
	}
}
