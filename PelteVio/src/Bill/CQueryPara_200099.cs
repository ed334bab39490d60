/*
 * Describes the columns of the vo_BillSettle_ProductExport view and turns chosen display columns
 * and conditions into SQL that runs against SQL Server. Static properties hand out column
 * descriptors. The private constructor registers each descriptor by name in an ordered list and
 * two lookup tables, pairing it with a Chinese caption. Callers get an instance through Instance
 * and record where conditions or display columns with the Add overloads. Query then reads the show
 * and where entries from ParaDescription, builds the column list and the condition text, and adds
 * OtherWhere. It sends the result to the data access component as one full statement, or, for
 * paging, as separate pieces.
 */
using System;
using PelteVio;
using PelteVio.Bill;
using System.Text;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
using System.Data.SqlClient;

namespace PelteVio.Bill 
{
	/// <summary>
	/// 查询条件表生成器
	/// </summary>
	public class CQueryPara_200099 : CQueryParaBase
	{
		/// <summary>
		/// Each column property builds a new CTableColumn on every read, from the column name, an
		/// empty second argument, the SQL type name and a number. The name has to match a column of
		/// vo_BillSettle_ProductExport because both Query paths write it into the SQL text exactly
		/// as given.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BillProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BillProductID","","Int",1);
			}
		}

		public static EvlaRa.DataLib.CTableColumn BillID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BillID","","Int",2);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SchemeID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",3);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",4);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SpecID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5);
			}
		}

		public static EvlaRa.DataLib.CTableColumn BarCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SpecNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",8);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CustGoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",9);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsCDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",12);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsEDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",13);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsSpec
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",14);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsUnit
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsUnit","","VarChar",18);
			}
		}

		public static EvlaRa.DataLib.CTableColumn PackageDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",20);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",22);
			}
		}

		public static EvlaRa.DataLib.CTableColumn NumPerPiece
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",24);
			}
		}

		public static EvlaRa.DataLib.CTableColumn PieceNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",25);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GoodsBulk
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",26);
			}
		}

		public static EvlaRa.DataLib.CTableColumn TotalBulk
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",27);
			}
		}

		public static EvlaRa.DataLib.CTableColumn GrossWeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",28);
			}
		}

		public static EvlaRa.DataLib.CTableColumn NetWeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",29);
			}
		}

		public static EvlaRa.DataLib.CTableColumn TotalGross
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",30);
			}
		}

		public static EvlaRa.DataLib.CTableColumn TotalNet
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",31);
			}
		}

		public static EvlaRa.DataLib.CTableColumn FrgnTotalPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FrgnTotalPrice","","Decimal",33);
			}
		}

		public static EvlaRa.DataLib.CTableColumn Memo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",34);
			}
		}

		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Status","","Char",35);
			}
		}

		public static EvlaRa.DataLib.CTableColumn TotalPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",35);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CreateTime
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",36);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OuterPackageUnit
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","","VarChar",36);
			}
		}

		public static EvlaRa.DataLib.CTableColumn EditTime
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",37);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SortID","","Int",38);
			}
		}

		public static EvlaRa.DataLib.CTableColumn FrgnunitPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FrgnunitPrice","","Decimal",40);
			}
		}

		public static EvlaRa.DataLib.CTableColumn Unitprice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Unitprice","","Decimal",42);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SaleContractID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SaleContractID","","Int",44);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SaleProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SaleProductID","","Int",45);
			}
		}

		public static EvlaRa.DataLib.CTableColumn StockType
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StockType","","Char",46);
			}
		}

		public static EvlaRa.DataLib.CTableColumn StockID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StockID","","Int",47);
			}
		}

		public static EvlaRa.DataLib.CTableColumn StockProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StockProductID","","Int",48);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CarryID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CarryID","","Int",49);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ProCustOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProCustOpCode","","VarChar",49);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CarryProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CarryProductID","","Int",50);
			}
		}

		public static EvlaRa.DataLib.CTableColumn RecGUID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",50);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ProOrganizeID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProOrganizeID","","Int",50);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ItemColor
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ItemColor","","Int",51);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SpecGUID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecGUID","","Char",51);
			}
		}

		public static EvlaRa.DataLib.CTableColumn InCompanyID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("InCompanyID","","Int",51);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SaleContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SaleContractNo","","VarChar",52);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SourceGuid
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",52);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OutCompanyID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OutCompanyID","","Int",52);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OuterLength
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",53);
			}
		}

		public static EvlaRa.DataLib.CTableColumn InvoiceNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",53);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OuterWidth
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",54);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CustContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",55);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OuterHeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",56);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OuterSize
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",57);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OuterPiece
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",58);
			}
		}



		/// <summary>
		/// Private, so instances come only from Instance. Fills three parallel stores for every
		/// column: _arraylist keeps the names in registration order, _column_list maps each name to
		/// its Chinese caption, and _list maps each name to the descriptor returned by the matching
		/// static property.
		/// </summary>
		private CQueryPara_200099()
		{
			// _propertycollection is where the Add overloads place the condition and display
			// parameters they create.
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// Both Query paths write this same view name into their SQL as a literal rather than
			// reading _viewname.
			_viewname="vo_BillSettle_ProductExport";
			// The three calls for a column must use the same key. Hashtable.Add throws
			// ArgumentException on a key already present, so registering a name twice fails during
			// construction.
			_arraylist.Add("BillProductID");
			_column_list.Add("BillProductID","ID");
			_list.Add("BillProductID",BillProductID);
			_arraylist.Add("BillID");
			_column_list.Add("BillID","合同ID");
			_list.Add("BillID",BillID);
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","产品属性方案");
			_list.Add("SchemeID",SchemeID);
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",ProductID);
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",SpecID);
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",BarCode);
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",GoodsCode);
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",SpecNo);
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",CustGoodsCode);
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",GoodsCName);
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",GoodsEName);
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",GoodsCDesc);
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",GoodsEDesc);
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",GoodsSpec);
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",GoodsUnit);
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc",PackageDesc);
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",GoodsNum);
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",NumPerPiece);
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",PieceNum);
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",GoodsBulk);
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",TotalBulk);
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",GrossWeight);
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",NetWeight);
			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross","毛重小计");
			_list.Add("TotalGross",TotalGross);
			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet","净重小计");
			_list.Add("TotalNet",TotalNet);
			_arraylist.Add("FrgnTotalPrice");
			_column_list.Add("FrgnTotalPrice","金额小计");
			_list.Add("FrgnTotalPrice",FrgnTotalPrice);
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",Memo);
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",Status);
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","成本金额");
			_list.Add("TotalPrice",TotalPrice);
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","建档时间");
			_list.Add("CreateTime",CreateTime);
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit",OuterPackageUnit);
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",EditTime);
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",SortID);
			_arraylist.Add("FrgnunitPrice");
			_column_list.Add("FrgnunitPrice","单价");
			_list.Add("FrgnunitPrice",FrgnunitPrice);
			_arraylist.Add("Unitprice");
			_column_list.Add("Unitprice","成本价");
			_list.Add("Unitprice",Unitprice);
			_arraylist.Add("SaleContractID");
			_column_list.Add("SaleContractID","销售合同ID");
			_list.Add("SaleContractID",SaleContractID);
			_arraylist.Add("SaleProductID");
			_column_list.Add("SaleProductID","销售样品ID");
			_list.Add("SaleProductID",SaleProductID);
			_arraylist.Add("StockType");
			_column_list.Add("StockType","采购合同类型");
			_list.Add("StockType",StockType);
			_arraylist.Add("StockID");
			_column_list.Add("StockID","采购合同ID");
			_list.Add("StockID",StockID);
			_arraylist.Add("StockProductID");
			_column_list.Add("StockProductID","采购合同样品ID");
			_list.Add("StockProductID",StockProductID);
			_arraylist.Add("CarryID");
			_column_list.Add("CarryID","出运单ID");
			_list.Add("CarryID",CarryID);
			_arraylist.Add("ProCustOpCode");
			_column_list.Add("ProCustOpCode","业务员");
			_list.Add("ProCustOpCode",ProCustOpCode);
			_arraylist.Add("CarryProductID");
			_column_list.Add("CarryProductID","出运样品ID");
			_list.Add("CarryProductID",CarryProductID);
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","记录GUID");
			_list.Add("RecGUID",RecGUID);
			_arraylist.Add("ProOrganizeID");
			_column_list.Add("ProOrganizeID","部门");
			_list.Add("ProOrganizeID",ProOrganizeID);
			_arraylist.Add("ItemColor");
			_column_list.Add("ItemColor","列表中显示颜色");
			_list.Add("ItemColor",ItemColor);
			_arraylist.Add("SpecGUID");
			_column_list.Add("SpecGUID","规格GUID");
			_list.Add("SpecGUID",SpecGUID);
			_arraylist.Add("InCompanyID");
			_column_list.Add("InCompanyID","内账抬头");
			_list.Add("InCompanyID",InCompanyID);
			_arraylist.Add("SaleContractNo");
			_column_list.Add("SaleContractNo","销售合同号");
			_list.Add("SaleContractNo",SaleContractNo);
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","原产品的RECGUID");
			_list.Add("SourceGuid",SourceGuid);
			_arraylist.Add("OutCompanyID");
			_column_list.Add("OutCompanyID","外账抬头");
			_list.Add("OutCompanyID",OutCompanyID);
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",OuterLength);
			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo","发票号");
			_list.Add("InvoiceNo",InvoiceNo);
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",OuterWidth);
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",CustContractNo);
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",OuterHeight);
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸(CM)");
			_list.Add("OuterSize",OuterSize);
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",OuterPiece);
		}

		/// <summary>
		/// Returns a new instance on every call, so each caller starts with freshly built column
		/// tables of its own.
		/// </summary>
		public static  CQueryPara_200099 Instance()
		{
			return new CQueryPara_200099();
		}



		/// <summary>
		/// Records a where condition, wrapped by CQueryWherePara.Instance: the column, its value as
		/// text and the comparison operator. Query later writes the value into the SQL as is and
		/// adds no quotes around it, so a text value such as 'A1' arrives with whatever quoting the
		/// caller supplied.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Behaves like the OperationMark overload after casting the integer. A C# enum cast does
		/// not check that the number names a defined member, so any int passes through to the
		/// condition.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		/// <summary>
		/// Records a display column together with the caption that Query writes after "as" for that
		/// column.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records a display column without a caption argument. Whatever CQueryShowPara.Instance
		/// puts into ShowColumName in that case becomes the alias Query writes.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}


		/// <summary>
		/// Builds a SqlConnection from the current environment connection string and delegates to
		/// the connection overload. The using block disposes the connection as soon as that call
		/// returns, so only the returned DataTable stays usable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			

			using(SqlConnection myconnection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,myconnection);
			}
		

		}
		/// <summary>
		/// Builds one complete statement: the select list, the view read with (nolock), an optional
		/// where part, then a single space and v_sort appended verbatim. v_sort is therefore taken
		/// as finished SQL text, such as an order by clause, or an empty string.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			


			StringBuilder mySselect=new StringBuilder();
			StringBuilder myWhere=new StringBuilder();
		
			string[] mystrshow=ParaDescription.ShowKeys;
			string[] mystrwhere=ParaDescription.WhereKeys;
		
			// Each show column becomes "Name as Caption,". For example, BillID captioned X and
			// GoodsCode captioned Y give "select BillID as X,GoodsCode as Y,", and the Remove
			// below drops the final comma.
			if(mystrshow.Length>0)
			{
                mySselect.Append("select ");
				for(int i=0;i<mystrshow.Length;i++)
				{
					CQueryShowPara myshowpara=ParaDescription.GetShowPara(mystrshow[i]);
					mySselect.Append(myshowpara.ColumName.Name+" as "+myshowpara.ShowColumName+",");
				}
				mySselect.Remove(mySselect.Length-1,1);
				mySselect.Append(" from vo_BillSettle_ProductExport with (nolock) ");
			}
			else
			{
				// With no show columns recorded, every view column is selected under its own name.
				mySselect.Append("select * from vo_BillSettle_ProductExport with (nolock) ");
			}
					
			// Each condition is written as the column name, the operator text from
			// ConvertOperationMark and the raw value, followed by " and ".
			if(mystrwhere.Length>0)
			{
				
				myWhere.Append(" where ");
				for(int i=0;i<mystrwhere.Length;i++)
				{
					CQueryWherePara mywherepara=ParaDescription.GetWherePara(mystrwhere[i]);
					myWhere.Append(mywherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(mywherepara.Operation)+" "+mywherepara.ColumValue+" and ");
				}
				// Cuts the last " and " down to its leading space. With an operator text of =, "
				// where BillID = 5 and " becomes " where BillID = 5 ", which still leaves a
				// separator before OtherWhere or the sort text.
				myWhere.Remove(myWhere.Length-4,4);
			}

			
			// An all-blank OtherWhere is ignored. Otherwise it is joined with "and" when
			// conditions already exist, or opened with "where" when none do. That way extra text
			// alone still yields valid syntax.
			if(OtherWhere.Trim()!="")
			{
				if(myWhere.Length>0)
				{
					myWhere.Append(" and "+OtherWhere);
				}
				else
				{
					myWhere.Append(" where "+OtherWhere);
				}
			}

			// The executed SQL is the select text, the where text, one space and v_sort, run on
			// the connection the caller passed in.
			DataTable myresultDataSet =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(mySselect.ToString()+myWhere.ToString()+" "+v_sort,v_connection);
			return myresultDataSet;
		
		}


		/// <summary>
		/// Handles the connection the same way as the unpaged overload. The total row count comes
		/// back through the inner call's out parameter, which replaces the 0 assigned here.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection myconnection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt,myconnection);
			}
		}
		/// <summary>
		/// Paged variant: instead of writing a whole statement, it hands Run the pieces separately.
		/// These are the view name, the condition text without "where", the column list without
		/// "select", the sort text, the page size and the page index. Run receives o_allrecord_cnt
		/// by ref so it can write the total count.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{


			o_allrecord_cnt=0;
			// Appends the direction to v_sort. For example, "CreateTime" with desc becomes
			// "CreateTime desc". With none, v_sort passes on unchanged, so an empty v_sort stays
			// empty only in that case.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}

			StringBuilder mySselect=new StringBuilder();
			StringBuilder myWhere=new StringBuilder();
		
			string[] mystrshow=ParaDescription.ShowKeys;
			string[] mystrwhere=ParaDescription.WhereKeys;
		
			// Builds the same column list as the unpaged query but without "select" and "from".
			// For example, "BillID as X,GoodsCode as Y" remains once the trailing comma is
			// removed.
			if(mystrshow.Length>0)
			{
				
				for(int i=0;i<mystrshow.Length;i++)
				{
					CQueryShowPara myshowpara=ParaDescription.GetShowPara(mystrshow[i]);
					mySselect.Append(myshowpara.ColumName.Name+" as "+myshowpara.ShowColumName+",");
				}
				mySselect.Remove(mySselect.Length-1,1);

			}
			else
			{
				// With no show columns recorded, the column list handed to Run is "*".
				mySselect.Append("*");
			}
					
			// Conditions follow the same "name op value and " pattern, but with no leading
			// "where", so the text Run receives begins directly with the first condition.
			if(mystrwhere.Length>0)
			{
				
				for(int i=0;i<mystrwhere.Length;i++)
				{
					CQueryWherePara mywherepara=ParaDescription.GetWherePara(mystrwhere[i]);
					myWhere.Append(mywherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(mywherepara.Operation)+" "+mywherepara.ColumValue+" and ");
				}
				// Removing four characters again leaves a trailing space after the last value,
				// e.g. "BillID = 5 ".
				myWhere.Remove(myWhere.Length-4,4);
			}

			
			if(OtherWhere.Trim()!="")
			{
				if(myWhere.Length>0)
				{
					myWhere.Append(" and "+OtherWhere);
				}
				else
				{
					// Without other conditions, OtherWhere is passed on alone, with no "and" or
					// "where" keyword in front.
					myWhere.Append(OtherWhere);
				}
			}

			// o_allrecord_cnt enters this call as 0 and keeps that value unless Run writes to it.
			DataTable myresultDataSet=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_BillSettle_ProductExport",myWhere.ToString(),mySselect.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			

			return myresultDataSet;
		
		}

	}
}
