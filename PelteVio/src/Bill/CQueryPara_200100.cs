using System;
using System.Data;

namespace PelteVio.Bill
{
    public class CQueryPara_200100 : EvlaRa.DataLib.CQueryParaBase{
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn DeclareProductID{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("DeclareProductID","", "Int",1);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn DeclareID{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("DeclareID","", "Int",2);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SchemeID{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("SchemeID","", "Int",3);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ProductID{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("ProductID","", "Int",4);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SpecID{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("SpecID","", "Int",5);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BarCode{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("BarCode","", "VarChar",6);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsCode{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("GoodsCode","", "VarChar",7);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SpecNo{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("SpecNo","", "VarChar",8);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustGoodsCode{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","", "VarChar",9);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsCName{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("GoodsCName","", "VarChar",10);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsEName{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("GoodsEName","", "VarChar",11);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsCDesc{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","", "VarChar",12);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsEDesc{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","", "VarChar",13);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsSpec{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("GoodsSpec","", "VarChar",14);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsUnit{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt", "VarChar",18);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn PackageDesc{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("PackageDesc","", "VarChar",20);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsNum{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("GoodsNum","", "Decimal",21);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn NumPerPiece{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("NumPerPiece","", "Decimal",23);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn PieceNum{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("PieceNum","", "Decimal",24);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsBulk{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("GoodsBulk","", "Decimal",25);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn TotalBulk{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("TotalBulk","", "Decimal",26);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn TotalGross{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("TotalGross","", "Decimal",27);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn TotalNet{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("TotalNet","", "Decimal",28);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GrossWeight{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("GrossWeight","", "Decimal",29);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn NetWeight{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("NetWeight","", "Decimal",30);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Status{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("Status","", "Char",30);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SortID{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("SortID","", "Int",31);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn EditTime{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("EditTime","", "DateTime",32);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OuterPiece{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("OuterPiece","", "Decimal",32);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Memo{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("Memo","", "VarChar",33);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OuterPackageUnit{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt", "VarChar",33);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LineColor{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("LineColor","", "Int",33);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CreateTime{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("CreateTime","", "DateTime",34);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn FrgnunitPrice{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("FrgnunitPrice","", "Decimal",34);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn FrgnTotalPrice{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("FrgnTotalPrice","", "Decimal",35);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn UnitPrice{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("UnitPrice","", "Decimal",36);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn TotalPrice{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("TotalPrice","", "Decimal",37);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn RecGUID{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("RecGUID","", "Char",38);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SpecGUID{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("SpecGUID","", "Char",39);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn AddRate{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("AddRate","", "Decimal",40);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BackRate{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("BackRate","", "Decimal",41);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn StockPrice{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("StockPrice","", "Decimal",42);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn DeclarePrice{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("DeclarePrice","", "Decimal",43);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BillGoodsEName{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("BillGoodsEName","", "VarChar",44);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SourceGuId{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("SourceGuId","", "Char",45);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SaleContractID{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("SaleContractID","", "Int",46);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SaleProductID{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("SaleProductID","", "Int",47);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn StockType{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("StockType","", "Char",48);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn StockID{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("StockID","", "Int",49);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn StockProductID{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("StockProductID","", "Int",50);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CarryID{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("CarryID","", "Int",51);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CarryProductID{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("CarryProductID","", "Int",52);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OuterLength{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("OuterLength","", "Decimal",53);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OuterSize{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("OuterSize","", "VarChar",54);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OuterWidth{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("OuterWidth","", "Decimal",55);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OuterHeight{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("OuterHeight","", "Decimal",56);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SaleContractNo{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("SaleContractNo","", "VarChar",57);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn InvoiceNo{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("InvoiceNo","", "VarChar",58);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OperatingUnitID{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("OperatingUnitID","", "Int",59);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn IssueUnitID{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("IssueUnitID","", "Int",60);
            }
         }
        /// <summary>
        /// Back up the database table field name in the CQuery class for system use only.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustContractNo{
            get{ 
               return new EvlaRa.DataLib.CTableColumn("CustContractNo","", "VarChar",61);
            }
         }
        private CQueryPara_200100(){
            _propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list=new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();
            _viewname = "vo_BillDeclare_ExportProduct";
            _arraylist.Add("DeclareProductID");
            _column_list.Add("DeclareProductID","ID");
            _list.Add("DeclareProductID",new EvlaRa.DataLib.CTableColumn("DeclareProductID","","Int",1));
            _arraylist.Add("DeclareID");
            _column_list.Add("DeclareID","报关主表ID");
            _list.Add("DeclareID",new EvlaRa.DataLib.CTableColumn("DeclareID","","Int",2));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID","产品属性方案");
            _list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",3));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID","产品ID");
            _list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",4));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID","规格ID");
            _list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5));
            _arraylist.Add("BarCode");
            _column_list.Add("BarCode","产品条码");
            _list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode","产品编码");
            _list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo","规格编号");
            _list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",8));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode","客户货号");
            _list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",9));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName","中文名称");
            _list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName","英文名称");
            _list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11));
            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc","中文描述");
            _list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",12));
            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc","英文描述");
            _list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",13));
            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec","规格说明");
            _list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",14));
            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit","单位");
            _list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",18));
            _arraylist.Add("PackageDesc");
            _column_list.Add("PackageDesc","包装说明");
            _list.Add("PackageDesc",new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",20));
            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum","数量");
            _list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",21));
            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece","每件数量");
            _list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",23));
            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum","件数");
            _list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",24));
            _arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk","体积");
            _list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",25));
            _arraylist.Add("TotalBulk");
            _column_list.Add("TotalBulk","体积小计");
            _list.Add("TotalBulk",new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",26));
            _arraylist.Add("TotalGross");
            _column_list.Add("TotalGross","毛重小计");
            _list.Add("TotalGross",new EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",27));
            _arraylist.Add("TotalNet");
            _column_list.Add("TotalNet","净重小计");
            _list.Add("TotalNet",new EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",28));
            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight","毛重");
            _list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",29));
            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight","净重");
            _list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",30));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",30));
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序");
            _list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",31));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime","编辑时间");
            _list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",32));
            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece","外包装数量");
            _list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",32));
            _arraylist.Add("Memo");
            _column_list.Add("Memo","备注");
            _list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",33));
            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit","外包装单位");
            _list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",33));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","列表中显示颜色");
            _list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",33));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","建档时间");
            _list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",34));
            _arraylist.Add("FrgnunitPrice");
            _column_list.Add("FrgnunitPrice","单价");
            _list.Add("FrgnunitPrice",new EvlaRa.DataLib.CTableColumn("FrgnunitPrice","","Decimal",34));
            _arraylist.Add("FrgnTotalPrice");
            _column_list.Add("FrgnTotalPrice","金额小计");
            _list.Add("FrgnTotalPrice",new EvlaRa.DataLib.CTableColumn("FrgnTotalPrice","","Decimal",35));
            _arraylist.Add("UnitPrice");
            _column_list.Add("UnitPrice","成本价");
            _list.Add("UnitPrice",new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",36));
            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice","成本金额");
            _list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",37));
            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID","记录GUID");
            _list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",38));
            _arraylist.Add("SpecGUID");
            _column_list.Add("SpecGUID","规格GUID");
            _list.Add("SpecGUID",new EvlaRa.DataLib.CTableColumn("SpecGUID","","Char",39));
            _arraylist.Add("AddRate");
            _column_list.Add("AddRate","增值税率");
            _list.Add("AddRate",new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",40));
            _arraylist.Add("BackRate");
            _column_list.Add("BackRate","退税率");
            _list.Add("BackRate",new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",41));
            _arraylist.Add("StockPrice");
            _column_list.Add("StockPrice","采购单价");
            _list.Add("StockPrice",new EvlaRa.DataLib.CTableColumn("StockPrice","","Decimal",42));
            _arraylist.Add("DeclarePrice");
            _column_list.Add("DeclarePrice","报关单价");
            _list.Add("DeclarePrice",new EvlaRa.DataLib.CTableColumn("DeclarePrice","","Decimal",43));
            _arraylist.Add("BillGoodsEName");
            _column_list.Add("BillGoodsEName","报关英文名");
            _list.Add("BillGoodsEName",new EvlaRa.DataLib.CTableColumn("BillGoodsEName","","VarChar",44));
            _arraylist.Add("SourceGuId");
            _column_list.Add("SourceGuId","原产品RecGUID");
            _list.Add("SourceGuId",new EvlaRa.DataLib.CTableColumn("SourceGuId","","Char",45));
            _arraylist.Add("SaleContractID");
            _column_list.Add("SaleContractID","销售合同ID");
            _list.Add("SaleContractID",new EvlaRa.DataLib.CTableColumn("SaleContractID","","Int",46));
            _arraylist.Add("SaleProductID");
            _column_list.Add("SaleProductID","销售样品ID");
            _list.Add("SaleProductID",new EvlaRa.DataLib.CTableColumn("SaleProductID","","Int",47));
            _arraylist.Add("StockType");
            _column_list.Add("StockType","采购合同类型");
            _list.Add("StockType",new EvlaRa.DataLib.CTableColumn("StockType","","Char",48));
            _arraylist.Add("StockID");
            _column_list.Add("StockID","采购合同ID");
            _list.Add("StockID",new EvlaRa.DataLib.CTableColumn("StockID","","Int",49));
            _arraylist.Add("StockProductID");
            _column_list.Add("StockProductID","采购合同样品ID");
            _list.Add("StockProductID",new EvlaRa.DataLib.CTableColumn("StockProductID","","Int",50));
            _arraylist.Add("CarryID");
            _column_list.Add("CarryID","出运单ID");
            _list.Add("CarryID",new EvlaRa.DataLib.CTableColumn("CarryID","","Int",51));
            _arraylist.Add("CarryProductID");
            _column_list.Add("CarryProductID","出运样品ID");
            _list.Add("CarryProductID",new EvlaRa.DataLib.CTableColumn("CarryProductID","","Int",52));
            _arraylist.Add("OuterLength");
            _column_list.Add("OuterLength","外包装长");
            _list.Add("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",53));
            _arraylist.Add("OuterSize");
            _column_list.Add("OuterSize","外包装尺寸");
            _list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",54));
            _arraylist.Add("OuterWidth");
            _column_list.Add("OuterWidth","外包装宽");
            _list.Add("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",55));
            _arraylist.Add("OuterHeight");
            _column_list.Add("OuterHeight","外包装高");
            _list.Add("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",56));
            _arraylist.Add("SaleContractNo");
            _column_list.Add("SaleContractNo","销售合同号");
            _list.Add("SaleContractNo",new EvlaRa.DataLib.CTableColumn("SaleContractNo","","VarChar",57));
            _arraylist.Add("InvoiceNo");
            _column_list.Add("InvoiceNo","发票号");
            _list.Add("InvoiceNo",new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",58));
            _arraylist.Add("OperatingUnitID");
            _column_list.Add("OperatingUnitID","经营单位ID");
            _list.Add("OperatingUnitID",new EvlaRa.DataLib.CTableColumn("OperatingUnitID","","Int",59));
            _arraylist.Add("IssueUnitID");
            _column_list.Add("IssueUnitID","发货单位ID");
            _list.Add("IssueUnitID",new EvlaRa.DataLib.CTableColumn("IssueUnitID","","Int",60));
            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo","客户合同号");
            _list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",61));
         }
        /// <summary>
        /// 初始化查询类的一个新实例
        /// </summary>
        /// <returns>返回一个查询类</returns>
        public static CQueryPara_200100 Instance(){
            return new CQueryPara_200100();
        }
        /// <summary>
        /// 添加一个where子句的恒等(string)查询条件
        /// </summary>
        /// <param name="v_columnname">查询字段名</param>
        /// <param name="v_columnvalue">查询值</param>
        /// <param name="v_operation">查询操作</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation){
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// 添加一个where子句的恒等(string)查询条件
        /// </summary>
        /// <param name="v_columnname">查询字段名</param>
        /// <param name="v_columnvalue">查询值</param>
        /// <param name="v_operation">查询操作</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// 添加一个想要在Grid中显示的字段参数，这重参数适于在Grid中显示一些中间字段，添加这些字段为了更灵活的查询。
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_showcolumname">显示的字段名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// 添加一个想要在Grid中显示的字段参数，这重参数适于在Grid中显示一些中间字段，添加这些字段为了更灵活的查询。
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 该方法方便查询，一般用在对Grid的绑定，查询结果按照指定的顺序返回，一般为的是保证能出现确定的结果。
        /// </summary>
        /// <param name="v_sort">一个排序的string(该string只包含了字段名，不包括排序方向，所以需要调用ToString(EvlaRa.DataLib.OrderDirection v_orderdirection)方法进行转化。</param>
        /// <returns>返回查询结果</returns>
        public override System.Data.DataTable Query(string v_sort)
        {
            using(System.Data.SqlClient.SqlConnection v_con=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)){
                return Query(v_sort,v_con);
            }
        }
		/// <summary>
		/// 该方法方便查询，一般用在对Grid的绑定，查询结果按照指定的顺序返回，一般为的是保证能出现确定的结果。
		/// </summary>
		/// <param name="v_sort">一个排序的string(该string只包含了字段名，不包括排序方向，所以需要调用ToString(EvlaRa.DataLib.OrderDirection v_orderdirection)方法进行转化。</param>
		/// <param name="v_connection">Sql数据库连接</param>
		/// <returns>返回查询结果</returns>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection){
			System.Text.StringBuilder v_sbshow=new System.Text.StringBuilder();
			System.Text.StringBuilder v_sbwhere=new System.Text.StringBuilder();
			string[] v_showkeys=((CQueryPara_200100)this).ParaDescription.ShowKeys;
			string[] v_wherekeys=((CQueryPara_200100)this).ParaDescription.WhereKeys;
			if(v_showkeys.Length>0){
				v_sbshow.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++){
					EvlaRa.DataLib.CQueryShowPara v_showpara=((CQueryPara_200100)this).ParaDescription.GetShowPara(v_showkeys[i]);
					v_sbshow.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_sbshow.Remove(v_sbshow.Length-1,1);
				v_sbshow.Append(" from vo_BillDeclare_ExportProduct with (nolock) ");
			}else{
				v_sbshow.Append("select * from vo_BillDeclare_ExportProduct with (nolock) ");
			}
			if(v_wherekeys.Length>0){
				v_sbwhere.Append(" where ");
				for(int j=0;j<v_wherekeys.Length;j++){
					EvlaRa.DataLib.CQueryWherePara v_wherepara=((CQueryPara_200100)this).ParaDescription.GetWherePara(v_wherekeys[j]);
					v_sbwhere.Append(v_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				v_sbwhere.Remove(v_sbwhere.Length-4,4);
			}
			//附加OtherWhere语句
			if(OtherWhere.Trim()!=""){
				if(v_sbwhere.Length>0){
					v_sbwhere.Append(" and "+OtherWhere);
				}else{
					v_sbwhere.Append(" where "+OtherWhere);
				}
			}
			return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sbshow.ToString()+v_sbwhere.ToString()+" "+v_sort,v_connection);
		}
        /// <summary>
        /// 该方法能方便的对Grid进行绑定，支持分页机制(分页为什么机制如Asp.Net的DataGrid的分页机制一样)。
        /// </summary>
        /// <param name="v_pagesize">每页数据的大小</param>
        /// <param name="v_pageindex">查询的页码</param>
        /// <param name="v_sort">一个排序的string(该string只包含了字段名，不包括排序方向，所以需要调用ToString(EvlaRa.DataLib.OrderDirection v_orderdirection)方法进行转化。</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">返回的结果总记录数</param>
        /// <returns>返回一个查询结果的System.Data.DataTable对象</returns>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            using(System.Data.SqlClient.SqlConnection v_con=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)){
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_con);
            }
        }

        /// <summary>
        /// 该方法能方便的对Grid进行绑定，支持分页机制(分页为什么机制如Asp.Net的DataGrid的分页机制一样)。
        /// </summary>
        /// <param name="v_pagesize">每页数据的大小</param>
        /// <param name="v_pageindex">查询的页码</param>
        /// <param name="v_sort">一个排序的string(该string只包含了字段名，不包括排序方向，所以需要调用ToString(EvlaRa.DataLib.OrderDirection v_orderdirection)方法进行转化。</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">返回的结果总记录数</param>
        /// <param name="v_connection">数据库连接对象(该连接一般来自其它查询的连接，当然你也可以直接创建一个连接)</param>
        /// <returns>返回一个查询结果的System.Data.DataTable对象</returns>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt=0;
            if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none){
                if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
                    v_sort+=" desc";
                else
                    v_sort+=" asc";
            }
            System.Text.StringBuilder v_sbshow=new System.Text.StringBuilder();
            System.Text.StringBuilder v_sbwhere=new System.Text.StringBuilder();
            string[] v_showkeys=((CQueryPara_200100)this).ParaDescription.ShowKeys;
            string[] v_wherekeys=((CQueryPara_200100)this).ParaDescription.WhereKeys;
            if(v_showkeys.Length>0){
                for(int i=0;i<v_showkeys.Length;i++){
                    EvlaRa.DataLib.CQueryShowPara v_showpara=((CQueryPara_200100)this).ParaDescription.GetShowPara(v_showkeys[i]);
                    v_sbshow.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
                }
                v_sbshow.Remove(v_sbshow.Length-1,1);
            }else{
                v_sbshow.Append("*");
            }
            if(v_wherekeys.Length>0){
                for(int j=0;j<v_wherekeys.Length;j++){
                    EvlaRa.DataLib.CQueryWherePara v_wherepara=((CQueryPara_200100)this).ParaDescription.GetWherePara(v_wherekeys[j]);
                    v_sbwhere.Append(v_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
                }
                v_sbwhere.Remove(v_sbwhere.Length-4,4);
            }
            //附加OtherWhere语句
            if(OtherWhere.Trim()!=""){
                if(v_sbwhere.Length>0){
                    v_sbwhere.Append(" and "+OtherWhere);
                }else{
                    v_sbwhere.Append(OtherWhere);
                }
            }
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_BillDeclare_ExportProduct",v_sbwhere.ToString(),v_sbshow.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
        }


    }
}
