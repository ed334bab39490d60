/*
 * Describes the columns of the V_StorageInfo view and turns chosen columns and conditions into SQL
 * text that is run on SQL Server. Static properties hand out CTableColumn descriptors, and callers
 * pass these to the Add overloads, which append select-list or where entries to
 * _propertycollection. Each Query overload reads the show and where keys from ParaDescription. It
 * joins them into a select list and an and-joined condition string, adds OtherWhere, and passes
 * the result to CSqlServerDataQueryAcess. The overloads that take no connection create one from
 * the environment's connection string and dispose it when the inner call returns.
 */
#pragma warning disable 1591

namespace PelteVio.Stock
{
	#region CQueryPara_110046 - 查询类
	/// <summary>
	///  CQueryPara_110046 查询类
	/// </summary>
	public class CQueryPara_110046 : EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// 主键
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn StorageProductID
		{
			get
			{
				// Each get builds a new CTableColumn from the column name, a second argument
				// (empty here), the SQL type name and an ordinal, so two reads of one property
				// give two separate objects. The same four values appear again in this column's
				// _list entry in the constructor, and the two places must be kept in step.
				return new EvlaRa.DataLib.CTableColumn("StorageProductID" , ""
				, "Int" , 1);
			}
		}

		/// <summary>
		/// 商品物料ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ProductMaterialID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductMaterialID" , ""
				, "Int" , 2);
			}
		}

		/// <summary>
		/// 仓库ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn StorageID
		{
			get
			{
				// StorageID and ProductType are the only columns whose second argument is not
				// empty; here it is DictStorage, and the constructor's _list entry repeats it.
				return new EvlaRa.DataLib.CTableColumn("StorageID" , "DictStorage"
				, "Int" , 3);
			}
		}

		/// <summary>
		/// 货位
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Distinctid
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Distinctid" , ""
				, "Int" , 4);
			}
		}

		/// <summary>
		/// 货位名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn DistinctName
		{
			get
			{
				// The type names used across these descriptors are Int, VarChar, Decimal and Char,
				// passed as plain strings rather than as SqlDbType values.
				return new EvlaRa.DataLib.CTableColumn("DistinctName" , ""
				, "VarChar" , 5);
			}
		}

		/// <summary>
		/// 库存数量
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Amount
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Amount" , ""
				, "Decimal" , 6);
			}
		}

		/// <summary>
		/// 总金额
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TotalPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalPrice" , ""
				, "Decimal" , 7);
			}
		}

		/// <summary>
		/// 客户ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustID" , ""
				, "Int" , 8);
			}
		}

		/// <summary>
		/// 批次
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn LotNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("LotNo" , ""
				, "VarChar" , 9);
			}
		}

		/// <summary>
		/// 业务员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustOpCode" , ""
				, "VarChar" , 10);
			}
		}

		/// <summary>
		/// 客户名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustName" , ""
				, "VarChar" , 11);
			}
		}

		/// <summary>
		/// 客户编码
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustNo" , ""
				, "VarChar" , 12);
			}
		}

		/// <summary>
		/// 合同ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ContractID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ContractID" , ""
				, "Int" , 13);
			}
		}

		/// <summary>
		/// 合同商品ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ContractProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ContractProductID" , ""
				, "Int" , 14);
			}
		}

		/// <summary>
		/// 合同号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ContractNo" , ""
				, "VarChar" , 15);
			}
		}

		/// <summary>
		/// 客户合同号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustContractNO
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustContractNO" , ""
				, "VarChar" , 16);
			}
		}

		/// <summary>
		/// 订单ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TaskID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TaskID" , ""
				, "Int" , 17);
			}
		}

		/// <summary>
		/// 订单单号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TaskNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TaskNo" , ""
				, "VarChar" , 18);
			}
		}

		/// <summary>
		/// 订单类型
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TaskType
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TaskType" , ""
				, "Char" , 19);
			}
		}

		/// <summary>
		/// 产品ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductID" , ""
				, "Int" , 20);
			}
		}

		/// <summary>
		/// 规格ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SpecID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecID" , ""
				, "Int" , 21);
			}
		}

		/// <summary>
		/// 规格编号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SpecNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecNo" , ""
				, "VarChar" , 22);
			}
		}

		/// <summary>
		/// 供应商
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SupplierID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SupplierID" , ""
				, "Int" , 23);
			}
		}

		/// <summary>
		/// 供应商
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SupplierName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SupplierName" , ""
				, "VarChar" , 24);
			}
		}

		/// <summary>
		/// 商品条码
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BarCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BarCode" , ""
				, "VarChar" , 25);
			}
		}

		/// <summary>
		/// 英文名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEName" , ""
				, "VarChar" , 26);
			}
		}

		/// <summary>
		/// 中文描述
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsCDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCDesc" , ""
				, "VarChar" , 27);
			}
		}

		/// <summary>
		/// 商品编码
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCode" , ""
				, "VarChar" , 28);
			}
		}

		/// <summary>
		/// 英文描述
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsEDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEDesc" , ""
				, "VarChar" , 29);
			}
		}

		/// <summary>
		/// 客户货号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustGoodscode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustGoodscode" , ""
				, "VarChar" , 30);
			}
		}

		/// <summary>
		/// 中文名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCName" , ""
				, "VarChar" , 31);
			}
		}

		/// <summary>
		/// 件数
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PieceNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PieceNum" , ""
				, "Decimal" , 33);
			}
		}

		/// <summary>
		/// 规格说明
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsSpec
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsSpec" , ""
				, "VarChar" , 34);
			}
		}

		/// <summary>
		/// 单位
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsUnit
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsUnit" , ""
				, "VarChar" , 35);
			}
		}

		/// <summary>
		/// 体积
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsBulk
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsBulk" , ""
				, "Decimal" , 36);
			}
		}

		/// <summary>
		/// 体积小计
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TotalBulk
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalBulk" , ""
				, "Decimal" , 37);
			}
		}

		/// <summary>
		/// 毛重
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GrossWeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GrossWeight" , ""
				, "Decimal" , 38);
			}
		}

		/// <summary>
		/// 毛重小计
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TotalGross
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalGross" , ""
				, "Decimal" , 39);
			}
		}

		/// <summary>
		/// 净重
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn NetWeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NetWeight" , ""
				, "Decimal" , 40);
			}
		}

		/// <summary>
		/// 净重小计
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TotalNet
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalNet" , ""
				, "Decimal" , 41);
			}
		}

		/// <summary>
		/// 外包装尺寸
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OuterSize
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterSize" , ""
				, "VarChar" , 42);
			}
		}

		/// <summary>
		/// 采购单价
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn StockPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StockPrice" , ""
				, "Decimal" , 43);
			}
		}

		/// <summary>
		/// 产品来源
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ProductSource
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductSource" , ""
				, "Char" , 44);
			}
		}

		/// <summary>
		/// 产品类型
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ProductType
		{
			get
			{
				// ProductType carries DictProductClass as its second argument, and its _list entry
				// in the constructor carries the same value.
				return new EvlaRa.DataLib.CTableColumn("ProductType" , "DictProductClass"
				, "Char" , 45);
			}
		}

		/// <summary>
		/// 状态
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Status" , ""
				, "Char" , 46);
			}
		}

		/// <summary>
		/// 规格GUID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SpecGuid
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecGuid" , ""
				, "Char" , 47);
			}
		}

		/// <summary>
		/// 进口出口
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SourceName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SourceName" , ""
				, "VarChar" , 48);
			}
		}


		/// <summary>
		/// The constructor is private, so instances come only from Instance(). It fills three
		/// collections keyed by the same column name. Hashtable.Add throws ArgumentException on a
		/// repeated key, so each column name may appear only once in _column_list and _list.
		/// </summary>
		private CQueryPara_110046()
		{
			// Every Add overload below appends to this object, which comes from
			// CQueryParaCollection.Instance().
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();


			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// _viewname records the view name, but the Query overloads below write V_StorageInfo
			// into their SQL as literals rather than reading this field. Renaming the view
			// therefore means changing every occurrence.
			_viewname = "V_StorageInfo";
				// Each column adds three entries in the same order: its name to _arraylist, which
				// keeps insertion order, its Chinese label to _column_list, and its descriptor to
				// _list. A new column needs all three entries plus a matching static property.
				_arraylist.Add("StorageProductID");
				_column_list.Add("StorageProductID","主键");
				_list.Add("StorageProductID",new EvlaRa.DataLib.CTableColumn("StorageProductID" , ""
				, "Int" , 1));
				_arraylist.Add("ProductMaterialID");
				_column_list.Add("ProductMaterialID","商品物料ID");
				_list.Add("ProductMaterialID",new EvlaRa.DataLib.CTableColumn("ProductMaterialID" , ""
				, "Int" , 2));
				_arraylist.Add("StorageID");
				_column_list.Add("StorageID","仓库ID");
				_list.Add("StorageID",new EvlaRa.DataLib.CTableColumn("StorageID" , "DictStorage"
				, "Int" , 3));
				_arraylist.Add("Distinctid");
				_column_list.Add("Distinctid","货位");
				_list.Add("Distinctid",new EvlaRa.DataLib.CTableColumn("Distinctid" , ""
				, "Int" , 4));
				_arraylist.Add("DistinctName");
				_column_list.Add("DistinctName","货位名称");
				_list.Add("DistinctName",new EvlaRa.DataLib.CTableColumn("DistinctName" , ""
				, "VarChar" , 5));
				_arraylist.Add("Amount");
				_column_list.Add("Amount","库存数量");
				_list.Add("Amount",new EvlaRa.DataLib.CTableColumn("Amount" , ""
				, "Decimal" , 6));
				_arraylist.Add("TotalPrice");
				_column_list.Add("TotalPrice","总金额");
				_list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice" , ""
				, "Decimal" , 7));
				_arraylist.Add("CustID");
				_column_list.Add("CustID","客户ID");
				_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID" , ""
				, "Int" , 8));
				_arraylist.Add("LotNo");
				_column_list.Add("LotNo","批次");
				_list.Add("LotNo",new EvlaRa.DataLib.CTableColumn("LotNo" , ""
				, "VarChar" , 9));
				_arraylist.Add("CustOpCode");
				_column_list.Add("CustOpCode","业务员");
				_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode" , ""
				, "VarChar" , 10));
				_arraylist.Add("CustName");
				_column_list.Add("CustName","客户名称");
				_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName" , ""
				, "VarChar" , 11));
				_arraylist.Add("CustNo");
				_column_list.Add("CustNo","客户编码");
				_list.Add("CustNo",new EvlaRa.DataLib.CTableColumn("CustNo" , ""
				, "VarChar" , 12));
				_arraylist.Add("ContractID");
				_column_list.Add("ContractID","合同ID");
				_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID" , ""
				, "Int" , 13));
				_arraylist.Add("ContractProductID");
				_column_list.Add("ContractProductID","合同商品ID");
				_list.Add("ContractProductID",new EvlaRa.DataLib.CTableColumn("ContractProductID" , ""
				, "Int" , 14));
				_arraylist.Add("ContractNo");
				_column_list.Add("ContractNo","合同号");
				_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo" , ""
				, "VarChar" , 15));
				_arraylist.Add("CustContractNO");
				_column_list.Add("CustContractNO","客户合同号");
				_list.Add("CustContractNO",new EvlaRa.DataLib.CTableColumn("CustContractNO" , ""
				, "VarChar" , 16));
				_arraylist.Add("TaskID");
				_column_list.Add("TaskID","订单ID");
				_list.Add("TaskID",new EvlaRa.DataLib.CTableColumn("TaskID" , ""
				, "Int" , 17));
				_arraylist.Add("TaskNo");
				_column_list.Add("TaskNo","订单单号");
				_list.Add("TaskNo",new EvlaRa.DataLib.CTableColumn("TaskNo" , ""
				, "VarChar" , 18));
				_arraylist.Add("TaskType");
				_column_list.Add("TaskType","订单类型");
				_list.Add("TaskType",new EvlaRa.DataLib.CTableColumn("TaskType" , ""
				, "Char" , 19));
				_arraylist.Add("ProductID");
				_column_list.Add("ProductID","产品ID");
				_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID" , ""
				, "Int" , 20));
				_arraylist.Add("SpecID");
				_column_list.Add("SpecID","规格ID");
				_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID" , ""
				, "Int" , 21));
				_arraylist.Add("SpecNo");
				_column_list.Add("SpecNo","规格编号");
				_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo" , ""
				, "VarChar" , 22));
				_arraylist.Add("SupplierID");
				_column_list.Add("SupplierID","供应商");
				_list.Add("SupplierID",new EvlaRa.DataLib.CTableColumn("SupplierID" , ""
				, "Int" , 23));
				_arraylist.Add("SupplierName");
				// SupplierID and SupplierName share the label 供应商. Labels are Hashtable values,
				// not keys, so the repeat does not throw.
				_column_list.Add("SupplierName","供应商");
				_list.Add("SupplierName",new EvlaRa.DataLib.CTableColumn("SupplierName" , ""
				, "VarChar" , 24));
				_arraylist.Add("BarCode");
				_column_list.Add("BarCode","商品条码");
				_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode" , ""
				, "VarChar" , 25));
				_arraylist.Add("GoodsEName");
				_column_list.Add("GoodsEName","英文名称");
				_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName" , ""
				, "VarChar" , 26));
				_arraylist.Add("GoodsCDesc");
				_column_list.Add("GoodsCDesc","中文描述");
				_list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc" , ""
				, "VarChar" , 27));
				_arraylist.Add("GoodsCode");
				_column_list.Add("GoodsCode","商品编码");
				_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode" , ""
				, "VarChar" , 28));
				_arraylist.Add("GoodsEDesc");
				_column_list.Add("GoodsEDesc","英文描述");
				_list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc" , ""
				, "VarChar" , 29));
				_arraylist.Add("CustGoodscode");
				_column_list.Add("CustGoodscode","客户货号");
				_list.Add("CustGoodscode",new EvlaRa.DataLib.CTableColumn("CustGoodscode" , ""
				, "VarChar" , 30));
				_arraylist.Add("GoodsCName");
				_column_list.Add("GoodsCName","中文名称");
				_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName" , ""
				, "VarChar" , 31));
				_arraylist.Add("PieceNum");
				_column_list.Add("PieceNum","件数");
				_list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum" , ""
				, "Decimal" , 33));
				_arraylist.Add("GoodsSpec");
				_column_list.Add("GoodsSpec","规格说明");
				_list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec" , ""
				, "VarChar" , 34));
				_arraylist.Add("GoodsUnit");
				_column_list.Add("GoodsUnit","单位");
				_list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit" , ""
				, "VarChar" , 35));
				_arraylist.Add("GoodsBulk");
				_column_list.Add("GoodsBulk","体积");
				_list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk" , ""
				, "Decimal" , 36));
				_arraylist.Add("TotalBulk");
				_column_list.Add("TotalBulk","体积小计");
				_list.Add("TotalBulk",new EvlaRa.DataLib.CTableColumn("TotalBulk" , ""
				, "Decimal" , 37));
				_arraylist.Add("GrossWeight");
				_column_list.Add("GrossWeight","毛重");
				_list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight" , ""
				, "Decimal" , 38));
				_arraylist.Add("TotalGross");
				_column_list.Add("TotalGross","毛重小计");
				_list.Add("TotalGross",new EvlaRa.DataLib.CTableColumn("TotalGross" , ""
				, "Decimal" , 39));
				_arraylist.Add("NetWeight");
				_column_list.Add("NetWeight","净重");
				_list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight" , ""
				, "Decimal" , 40));
				_arraylist.Add("TotalNet");
				_column_list.Add("TotalNet","净重小计");
				_list.Add("TotalNet",new EvlaRa.DataLib.CTableColumn("TotalNet" , ""
				, "Decimal" , 41));
				_arraylist.Add("OuterSize");
				_column_list.Add("OuterSize","外包装尺寸");
				_list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize" , ""
				, "VarChar" , 42));
				_arraylist.Add("StockPrice");
				_column_list.Add("StockPrice","采购单价");
				_list.Add("StockPrice",new EvlaRa.DataLib.CTableColumn("StockPrice" , ""
				, "Decimal" , 43));
				_arraylist.Add("ProductSource");
				_column_list.Add("ProductSource","产品来源");
				_list.Add("ProductSource",new EvlaRa.DataLib.CTableColumn("ProductSource" , ""
				, "Char" , 44));
				_arraylist.Add("ProductType");
				_column_list.Add("ProductType","产品类型");
				_list.Add("ProductType",new EvlaRa.DataLib.CTableColumn("ProductType" , "DictProductClass"
				, "Char" , 45));
				_arraylist.Add("Status");
				_column_list.Add("Status","状态");
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status" , ""
				, "Char" , 46));
				_arraylist.Add("SpecGuid");
				_column_list.Add("SpecGuid","规格GUID");
				_list.Add("SpecGuid",new EvlaRa.DataLib.CTableColumn("SpecGuid" , ""
				, "Char" , 47));
				_arraylist.Add("SourceName");
				_column_list.Add("SourceName","进口出口");
				_list.Add("SourceName",new EvlaRa.DataLib.CTableColumn("SourceName" , ""
				, "VarChar" , 48));
		}


		/// <summary>
		/// Returns a new instance on every call, so _list, _column_list and _arraylist are rebuilt
		/// each time and no two results of Instance() share them.
		/// </summary>
		public static CQueryPara_110046 Instance()
		{
			return new CQueryPara_110046();
		}


		/// <summary>
		/// Records a where condition. The column, the value text and the comparison mark are
		/// wrapped by CQueryWherePara.Instance and appended to _propertycollection. Query later
		/// appends ColumValue to the SQL text with no quotes added, so a text value must already
		/// carry any quoting it needs.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname , string v_columnvalue , EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname , v_columnvalue, v_operation));
		}

		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname , string v_columnvalue , int v_operation)
		{
			// The int is cast straight to OperationMark. C# does not check that the number matches
			// a defined enum member, so callers should pass one of that enum's underlying values.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname , v_columnvalue,(EvlaRa.DataLib.OperationMark) v_operation));
		}

		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname , string v_showcolumname)
		{
			// Adds a select-list entry with an alias. Query writes it as Name as v_showcolumname,
			// so an alias with spaces or other special characters would need its own brackets.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname , v_showcolumname));
		}

		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			// Adds a select-list entry from the column alone. Query still writes it as Name as
			// ShowColumName, using whatever alias CQueryShowPara.Instance stored for it.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname ));
		}

		/// <summary>
		/// 简单查询，没有传入where条件
		/// </summary>
		/// <param name="v_sort"></param>
		/// <returns></returns>
		public override System.Data.DataTable Query(string v_sort)
		{
			// The using block disposes the connection when the inner Query returns or throws. The
			// returned DataTable is a disconnected ADO.NET object, so it remains usable
			// afterwards.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort , v_connection);
			}
		}

		/// <summary>
		/// 简单查询，没有传入where条件
		/// </summary>
		/// <param name="v_sort"></param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public override System.Data.DataTable Query(string v_sort , System.Data.SqlClient.SqlConnection v_connection)
		{
			// The statement is built in two parts so the OtherWhere step can tell from
			// v_whereString.Length whether typed conditions, and therefore a where keyword, are
			// already present.
			System.Text.StringBuilder v_showpro		= new System.Text.StringBuilder();
			System.Text.StringBuilder v_whereString	= new System.Text.StringBuilder();

			// The lengths of ShowKeys and WhereKeys, read from the inherited ParaDescription,
			// decide whether a select list and a where clause are built at all.
			string[] v_keys							= ParaDescription.ShowKeys;
			string[] v_wherekeys					= ParaDescription.WhereKeys;

			// With at least one show key, a named select list is built. With none, the else branch
			// selects every column of the view.
			if(v_keys.Length > 0)
			{
				v_showpro.Append("select ");

				for(int i = 0 ; i < v_keys.Length ; i++ )
				{
					EvlaRa.DataLib.CQueryShowPara v_para = ParaDescription.GetShowPara(v_keys[i]);

					// Each entry is written as Name as Alias followed by a comma. For example,
					// Amount with alias Qty gives Amount as Qty,.
					v_showpro.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
				}

				// Drops the comma after the last entry. For example, select Amount as Qty,CustName
				// as Customer, ends as select Amount as Qty,CustName as Customer.
				v_showpro.Remove(v_showpro.Length-1 , 1);

				// with (nolock) is a SQL Server table hint that reads without taking shared locks.
				// Rows that other transactions have not yet committed can therefore appear in the
				// result.
				v_showpro.Append(" from V_StorageInfo with (nolock) ");
			}
			else
			{
				v_showpro.Append("select * from V_StorageInfo with (nolock) ");
			}

			//组装where条件
			if(v_wherekeys.Length > 0)
			{
				v_whereString.Append(" where ");

				for(int i=0 ; i < v_wherekeys.Length ; i ++)
				{
					EvlaRa.DataLib.CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherekeys[i]);

					// Each condition is written as name, operator text from ConvertOperationMark
					// and ColumValue, followed by " and ". The value is inserted exactly as given.
					v_whereString.Append(v_para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation)+ " " +v_para.ColumValue + " and ");

				}

				// Cuts the last four characters of the trailing " and ", leaving a single space.
				// For example, with one condition on Amount, operator text > and value 5, " where
				// Amount > 5 and " becomes " where Amount > 5 ".
				v_whereString.Remove(v_whereString.Length-4 , 4);

			}

			// OtherWhere is extra raw condition text. It is joined with and when typed conditions
			// exist; otherwise it starts the where clause itself.
			if(OtherWhere.Trim() != "")
			{
				if(v_whereString.Length > 0)
				{
					v_whereString.Append(" and " + OtherWhere);
				}
				else
				{
					v_whereString.Append(" where " + OtherWhere);
				}
			}

			// v_sort follows after one space with no keyword added, so a caller who wants ordering
			// passes the whole clause, such as order by Amount. An empty v_sort adds no order by,
			// so the row order is not fixed.
			System.Data.DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showpro.ToString() + v_whereString.ToString() + " " + v_sort  , v_connection);

			return v_table;

		}

		/// <summary>
		/// 分页查询方法
		/// </summary>
		/// <param name="v_pagesize">查询显示的行数</param>
		/// <param name="v_pageindex">查询所在的页数</param>
		/// <param name="v_sort">按照字段排序的方式</param>
		/// <param name="v_orderdirection">排序方式，升序还是降序，枚举值</param>
		/// <param name="o_allrecord_cnt">输出参数，表总记录数</param>
		/// <returns></returns>
		public override System.Data.DataTable Query(int v_pagesize , int v_pageindex , string v_sort , EvlaRa.DataLib.OrderDirection v_orderdirection , out int o_allrecord_cnt)
		{
			// The inner overload assigns the count through its own out parameter, so this zero is
			// replaced whenever that call returns.
			o_allrecord_cnt = 0;

			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize  , v_pageindex  , v_sort  , v_orderdirection ,  out o_allrecord_cnt , v_connection) ;
			}
		}

		/// <summary>
		/// 分页查询方法
		/// </summary>
		/// <param name="v_pagesize">查询显示的行数</param>
		/// <param name="v_pageindex">查询所在的页数</param>
		/// <param name="v_sort">按照字段排序的方式</param>
		/// <param name="v_orderdirection">排序方式，升序还是降序，枚举值</param>
		/// <param name="o_allrecord_cnt">输出参数，表总记录数</param>
		/// <param name="v_connection">传入连接字符</param>
		/// <returns></returns>
		public override System.Data.DataTable Query(int v_pagesize , int v_pageindex , string v_sort , EvlaRa.DataLib.OrderDirection v_orderdirection , out int o_allrecord_cnt , System.Data.SqlClient.SqlConnection v_connection)
		{
			// This assignment is required: an out parameter must be definitely assigned before it
			// is passed by ref to Run below.
			o_allrecord_cnt = 0;

			// When v_orderdirection is none, v_sort is left as given. Otherwise desc appends "
			// desc" and any other value appends " asc". For example, Amount with desc becomes
			// Amount desc.
			if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}

			System.Text.StringBuilder v_showpro		= new System.Text.StringBuilder();
			System.Text.StringBuilder v_whereString	= new System.Text.StringBuilder();

			string[] v_keys							= ParaDescription.ShowKeys;
			string[] v_wherekeys					= ParaDescription.WhereKeys;

			// Unlike the unpaged Query, these pieces carry no select, from or where keywords. Run
			// receives the view name, the condition text, the column list and the sort as separate
			// arguments.
			if(v_keys.Length > 0)
			{
				for(int i = 0 ; i < v_keys.Length ; i++ )
				{
					EvlaRa.DataLib.CQueryShowPara v_para = ParaDescription.GetShowPara(v_keys[i]);

					v_showpro.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
				}

				v_showpro.Remove(v_showpro.Length-1 , 1);
			}
			else
			{
				// With no show keys, the column list is just *, so all view columns come back.
				v_showpro.Append("*");
			}

			//组装where条件
			if(v_wherekeys.Length > 0)
			{
				for(int i=0 ; i < v_wherekeys.Length ; i ++)
				{
					EvlaRa.DataLib.CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherekeys[i]);

					v_whereString.Append(v_para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation)+ " " +v_para.ColumValue + " and ");
				}

				// The same four-character trim as the unpaged form. One condition on Amount with
				// operator text > and value 5 leaves Amount > 5 followed by a space, with no
				// leading where.
				v_whereString.Remove(v_whereString.Length-4 , 4);
			}

			if(OtherWhere.Trim() != "")
			{
				if(v_whereString.Length > 0)
				{
					v_whereString.Append(" and " + OtherWhere );
				}
				else
				{
					// With no typed conditions, OtherWhere is passed alone, without a leading and
					// or where.
					v_whereString.Append(OtherWhere);
				}
			}

			// o_allrecord_cnt is passed by ref so Run can store the total record count in it. The
			// returned table holds only the rows of page v_pageindex at v_pagesize rows per page.
			System.Data.DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
				"V_StorageInfo" , 
				v_whereString.ToString() , 
				v_showpro.ToString() , 
				v_sort , 
				v_pagesize , 
				v_pageindex , 
				v_connection , 
				ref o_allrecord_cnt);

			return v_table;			
		}
	}
	#endregion
		
}
#pragma warning restore 1591
