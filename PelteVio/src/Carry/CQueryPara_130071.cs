/*
 * Defines the query parameters for the stock-count view V_StorageNoDistinct and runs queries
 * against it. Static properties hand out column descriptors, each built from a name, a second name
 * argument (empty except for StorageID and GoodsUnit), an SQL type string and a 1-based ordinal.
 * The private constructor fills three collections with the same 43 columns; callers get an object
 * only through Instance. The Add overloads hand filter conditions and output columns to
 * _propertycollection. The Query overloads read show and where keys from ParaDescription, build
 * column and condition text, add OtherWhere, and run either a plain query or a paged one through
 * CSqlServerDataQueryAcess.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Carry
{
	///<summary>
	///数据查询参数
	///接口名称：库存数
	///接口说明：1.显示的参数
	///          2.查询的条件
	///</summary>

	public class CQueryPara_130071 :CQueryParaBase
	{
		/// <summary>
		/// 主键
		/// </summary>
		public static CTableColumn StorageNoDistinctKey
		{
			// Each read builds a new CTableColumn, so two reads give two separate objects with
			// equal contents; the getters below all follow this pattern.
			get
			{
				// Ordinal 1 matches the index the constructor stores for this column in _list, so
				// the static descriptor and the stored one agree; keep the two in step when
				// reordering columns.
				int v_index = 1;
				CTableColumn o_tablecolumn=new CTableColumn("StorageNoDistinctKey", "", "Int", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 商品物料ID
		/// </summary>
		public static CTableColumn ProductMaterialID
		{
			get
			{
				int v_index = 2;
				CTableColumn o_tablecolumn=new CTableColumn("ProductMaterialID", "", "Int", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 仓库ID
		/// </summary>
		public static CTableColumn StorageID
		{
			get
			{
				int v_index = 3;
				// StorageID is one of only two columns given a non-empty second argument
				// ("DictStorage"); the other is GoodsUnit.
				CTableColumn o_tablecolumn=new CTableColumn("StorageID", "DictStorage", "Int", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 库存数量
		/// </summary>
		public static CTableColumn Amount
		{
			get
			{
				int v_index = 4;
				// Amount is typed "Decimal" rather than "Int", like the other quantity, volume,
				// weight and price columns.
				CTableColumn o_tablecolumn=new CTableColumn("Amount", "", "Decimal", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 客户ID
		/// </summary>
		public static CTableColumn CustID
		{
			get
			{
				int v_index = 5;
				CTableColumn o_tablecolumn=new CTableColumn("CustID", "", "Int", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 客户名称
		/// </summary>
		public static CTableColumn CustName
		{
			get
			{
				int v_index = 6;
				CTableColumn o_tablecolumn=new CTableColumn("CustName", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 合同ID
		/// </summary>
		public static CTableColumn ContractID
		{
			get
			{
				int v_index = 7;
				CTableColumn o_tablecolumn=new CTableColumn("ContractID", "", "Int", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 合同商品ID
		/// </summary>
		public static CTableColumn ContractProductID
		{
			get
			{
				int v_index = 8;
				CTableColumn o_tablecolumn=new CTableColumn("ContractProductID", "", "Int", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 合同号
		/// </summary>
		public static CTableColumn ContractNo
		{
			get
			{
				int v_index = 9;
				CTableColumn o_tablecolumn=new CTableColumn("ContractNo", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 客户合同号
		/// </summary>
		public static CTableColumn CustContractNO
		{
			get
			{
				int v_index = 10;
				CTableColumn o_tablecolumn=new CTableColumn("CustContractNO", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 订单ID
		/// </summary>
		public static CTableColumn TaskID
		{
			get
			{
				int v_index = 11;
				CTableColumn o_tablecolumn=new CTableColumn("TaskID", "", "Int", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 订单单号
		/// </summary>
		public static CTableColumn TaskNo
		{
			get
			{
				int v_index = 12;
				CTableColumn o_tablecolumn=new CTableColumn("TaskNo", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 订单类型
		/// </summary>
		public static CTableColumn TaskType
		{
			get
			{
				int v_index = 13;
				// TaskType is a "Char" column, as are IsPass, ProductSource and Status; their
				// readable counterparts such as IsPassName and SourceName are separate "VarChar"
				// columns.
				CTableColumn o_tablecolumn=new CTableColumn("TaskType", "", "Char", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 产品ID
		/// </summary>
		public static CTableColumn ProductID
		{
			get
			{
				int v_index = 14;
				CTableColumn o_tablecolumn=new CTableColumn("ProductID", "", "Int", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 规格ID
		/// </summary>
		public static CTableColumn SpecID
		{
			get
			{
				int v_index = 15;
				CTableColumn o_tablecolumn=new CTableColumn("SpecID", "", "Int", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 规格编号
		/// </summary>
		public static CTableColumn SpecNo
		{
			get
			{
				int v_index = 16;
				CTableColumn o_tablecolumn=new CTableColumn("SpecNo", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 供应商
		/// </summary>
		public static CTableColumn SupplierID
		{
			get
			{
				int v_index = 17;
				CTableColumn o_tablecolumn=new CTableColumn("SupplierID", "", "Int", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 供应商
		/// </summary>
		public static CTableColumn SupplierName
		{
			get
			{
				int v_index = 18;
				// SupplierName has the same summary caption as SupplierID, but the two are
				// distinct column names with their own ordinals.
				CTableColumn o_tablecolumn=new CTableColumn("SupplierName", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 批次号
		/// </summary>
		public static CTableColumn LotNo
		{
			get
			{
				int v_index = 19;
				CTableColumn o_tablecolumn=new CTableColumn("LotNo", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 商品条码
		/// </summary>
		public static CTableColumn BarCode
		{
			get
			{
				int v_index = 20;
				CTableColumn o_tablecolumn=new CTableColumn("BarCode", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 英文名称
		/// </summary>
		public static CTableColumn GoodsEName
		{
			get
			{
				int v_index = 21;
				CTableColumn o_tablecolumn=new CTableColumn("GoodsEName", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 中文描述
		/// </summary>
		public static CTableColumn GoodsCDesc
		{
			get
			{
				int v_index = 22;
				CTableColumn o_tablecolumn=new CTableColumn("GoodsCDesc", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 商品数量
		/// </summary>
		public static CTableColumn GoodsNum
		{
			get
			{
				int v_index = 23;
				CTableColumn o_tablecolumn=new CTableColumn("GoodsNum", "", "Decimal", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 商品编码
		/// </summary>
		public static CTableColumn GoodsCode
		{
			get
			{
				int v_index = 24;
				CTableColumn o_tablecolumn=new CTableColumn("GoodsCode", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 英文描述
		/// </summary>
		public static CTableColumn GoodsEDesc
		{
			get
			{
				int v_index = 25;
				CTableColumn o_tablecolumn=new CTableColumn("GoodsEDesc", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 客户货号
		/// </summary>
		public static CTableColumn CustGoodscode
		{
			get
			{
				int v_index = 26;
				CTableColumn o_tablecolumn=new CTableColumn("CustGoodscode", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 中文名称
		/// </summary>
		public static CTableColumn GoodsCName
		{
			get
			{
				int v_index = 27;
				CTableColumn o_tablecolumn=new CTableColumn("GoodsCName", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 件数
		/// </summary>
		public static CTableColumn PieceNum
		{
			get
			{
				int v_index = 28;
				CTableColumn o_tablecolumn=new CTableColumn("PieceNum", "", "Decimal", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 规格说明
		/// </summary>
		public static CTableColumn GoodsSpec
		{
			get
			{
				int v_index = 29;
				CTableColumn o_tablecolumn=new CTableColumn("GoodsSpec", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 单位
		/// </summary>
		public static CTableColumn GoodsUnit
		{
			get
			{
				int v_index = 30;
				// GoodsUnit is the second column with a non-empty second argument
				// ("DictGoodsUnit") and the only VarChar column given one.
				CTableColumn o_tablecolumn=new CTableColumn("GoodsUnit", "DictGoodsUnit", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 体积
		/// </summary>
		public static CTableColumn GoodsBulk
		{
			get
			{
				int v_index = 31;
				CTableColumn o_tablecolumn=new CTableColumn("GoodsBulk", "", "Decimal", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 体积小计
		/// </summary>
		public static CTableColumn TotalBulk
		{
			get
			{
				int v_index = 32;
				CTableColumn o_tablecolumn=new CTableColumn("TotalBulk", "", "Decimal", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 毛重
		/// </summary>
		public static CTableColumn GrossWeight
		{
			get
			{
				int v_index = 33;
				CTableColumn o_tablecolumn=new CTableColumn("GrossWeight", "", "Decimal", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 毛重小计
		/// </summary>
		public static CTableColumn TotalGross
		{
			get
			{
				int v_index = 34;
				CTableColumn o_tablecolumn=new CTableColumn("TotalGross", "", "Decimal", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 净重
		/// </summary>
		public static CTableColumn NetWeight
		{
			get
			{
				int v_index = 35;
				CTableColumn o_tablecolumn=new CTableColumn("NetWeight", "", "Decimal", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 净重小计
		/// </summary>
		public static CTableColumn TotalNet
		{
			get
			{
				int v_index = 36;
				CTableColumn o_tablecolumn=new CTableColumn("TotalNet", "", "Decimal", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 外包装尺寸
		/// </summary>
		public static CTableColumn OuterSize
		{
			get
			{
				int v_index = 37;
				CTableColumn o_tablecolumn=new CTableColumn("OuterSize", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 采购单价
		/// </summary>
		public static CTableColumn StockPrice
		{
			get
			{
				int v_index = 38;
				CTableColumn o_tablecolumn=new CTableColumn("StockPrice", "", "Decimal", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 是否合格
		/// </summary>
		public static CTableColumn IsPass
		{
			get
			{
				int v_index = 39;
				CTableColumn o_tablecolumn=new CTableColumn("IsPass", "", "Char", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 是否合格
		/// </summary>
		public static CTableColumn IsPassName
		{
			get
			{
				int v_index = 40;
				CTableColumn o_tablecolumn=new CTableColumn("IsPassName", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 产品来源
		/// </summary>
		public static CTableColumn ProductSource
		{
			get
			{
				int v_index = 41;
				CTableColumn o_tablecolumn=new CTableColumn("ProductSource", "", "Char", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 进口出口
		/// </summary>
		public static CTableColumn SourceName
		{
			get
			{
				int v_index = 42;
				CTableColumn o_tablecolumn=new CTableColumn("SourceName", "", "VarChar", v_index);
				return o_tablecolumn;
			}
		}

		/// <summary>
		/// 状态
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				int v_index = 43;
				// Status carries the highest ordinal, 43, which is also the last index the
				// constructor registers.
				CTableColumn o_tablecolumn=new CTableColumn("Status", "", "Char", v_index);
				return o_tablecolumn;
			}
		}



		///<summary>
		/// 构造函数
		///</summary>
		private CQueryPara_130071()
		{
			// Every Add overload below forwards to this object, so it must be set before any Add
			// call; only the constructor assigns it here.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn descriptor; Hashtable.Add throws
			// ArgumentException on a repeated key, so each column name may be registered only
			// once.
			_list=new Hashtable();
			// _column_list maps the same column names to their display captions, so it uses the
			// same keys as _list.
			_column_list=new Hashtable();
			// Hashtable keeps no order, so _arraylist records the column names in registration
			// order, 1 to 43, matching the ordinals.
			_arraylist=new ArrayList();

			// The Query methods below write the literal "V_StorageNoDistinct" into their SQL
			// instead of reading this field, so changing the view name means changing it in both
			// places.
			_viewname = "V_StorageNoDistinct";

				// Each block registers one column in all three collections under the same name,
				// with a caption and an ordinal equal to the one in the matching static property;
				// a column added to only some of them leaves the collections out of step.
				_arraylist.Add("StorageNoDistinctKey");
				_column_list.Add("StorageNoDistinctKey","主键");
				int v_index_130071_0=1;
				_list.Add("StorageNoDistinctKey",new CTableColumn("StorageNoDistinctKey", "", "Int", v_index_130071_0));

				_arraylist.Add("ProductMaterialID");
				_column_list.Add("ProductMaterialID","商品物料ID");
				int v_index_130071_1=2;
				_list.Add("ProductMaterialID",new CTableColumn("ProductMaterialID", "", "Int", v_index_130071_1));

				_arraylist.Add("StorageID");
				_column_list.Add("StorageID","仓库ID");
				int v_index_130071_2=3;
				// The "DictStorage" argument repeats the StorageID property exactly, so both
				// descriptors carry the same values.
				_list.Add("StorageID",new CTableColumn("StorageID", "DictStorage", "Int", v_index_130071_2));

				_arraylist.Add("Amount");
				_column_list.Add("Amount","库存数量");
				int v_index_130071_3=4;
				_list.Add("Amount",new CTableColumn("Amount", "", "Decimal", v_index_130071_3));

				_arraylist.Add("CustID");
				_column_list.Add("CustID","客户ID");
				int v_index_130071_4=5;
				_list.Add("CustID",new CTableColumn("CustID", "", "Int", v_index_130071_4));

				_arraylist.Add("CustName");
				_column_list.Add("CustName","客户名称");
				int v_index_130071_5=6;
				_list.Add("CustName",new CTableColumn("CustName", "", "VarChar", v_index_130071_5));

				_arraylist.Add("ContractID");
				_column_list.Add("ContractID","合同ID");
				int v_index_130071_6=7;
				_list.Add("ContractID",new CTableColumn("ContractID", "", "Int", v_index_130071_6));

				_arraylist.Add("ContractProductID");
				_column_list.Add("ContractProductID","合同商品ID");
				int v_index_130071_7=8;
				_list.Add("ContractProductID",new CTableColumn("ContractProductID", "", "Int", v_index_130071_7));

				_arraylist.Add("ContractNo");
				_column_list.Add("ContractNo","合同号");
				int v_index_130071_8=9;
				_list.Add("ContractNo",new CTableColumn("ContractNo", "", "VarChar", v_index_130071_8));

				_arraylist.Add("CustContractNO");
				_column_list.Add("CustContractNO","客户合同号");
				int v_index_130071_9=10;
				_list.Add("CustContractNO",new CTableColumn("CustContractNO", "", "VarChar", v_index_130071_9));

				_arraylist.Add("TaskID");
				_column_list.Add("TaskID","订单ID");
				int v_index_130071_10=11;
				_list.Add("TaskID",new CTableColumn("TaskID", "", "Int", v_index_130071_10));

				_arraylist.Add("TaskNo");
				_column_list.Add("TaskNo","订单单号");
				int v_index_130071_11=12;
				_list.Add("TaskNo",new CTableColumn("TaskNo", "", "VarChar", v_index_130071_11));

				_arraylist.Add("TaskType");
				_column_list.Add("TaskType","订单类型");
				int v_index_130071_12=13;
				_list.Add("TaskType",new CTableColumn("TaskType", "", "Char", v_index_130071_12));

				_arraylist.Add("ProductID");
				_column_list.Add("ProductID","产品ID");
				int v_index_130071_13=14;
				_list.Add("ProductID",new CTableColumn("ProductID", "", "Int", v_index_130071_13));

				_arraylist.Add("SpecID");
				_column_list.Add("SpecID","规格ID");
				int v_index_130071_14=15;
				_list.Add("SpecID",new CTableColumn("SpecID", "", "Int", v_index_130071_14));

				_arraylist.Add("SpecNo");
				_column_list.Add("SpecNo","规格编号");
				int v_index_130071_15=16;
				_list.Add("SpecNo",new CTableColumn("SpecNo", "", "VarChar", v_index_130071_15));

				_arraylist.Add("SupplierID");
				_column_list.Add("SupplierID","供应商");
				int v_index_130071_16=17;
				_list.Add("SupplierID",new CTableColumn("SupplierID", "", "Int", v_index_130071_16));

				_arraylist.Add("SupplierName");
				// The caption repeats the one given to SupplierID; that is allowed because only
				// keys must be unique, but both columns show the same label wherever the caption
				// is used.
				_column_list.Add("SupplierName","供应商");
				int v_index_130071_17=18;
				_list.Add("SupplierName",new CTableColumn("SupplierName", "", "VarChar", v_index_130071_17));

				_arraylist.Add("LotNo");
				_column_list.Add("LotNo","批次号");
				int v_index_130071_18=19;
				_list.Add("LotNo",new CTableColumn("LotNo", "", "VarChar", v_index_130071_18));

				_arraylist.Add("BarCode");
				_column_list.Add("BarCode","商品条码");
				int v_index_130071_19=20;
				_list.Add("BarCode",new CTableColumn("BarCode", "", "VarChar", v_index_130071_19));

				_arraylist.Add("GoodsEName");
				_column_list.Add("GoodsEName","英文名称");
				int v_index_130071_20=21;
				_list.Add("GoodsEName",new CTableColumn("GoodsEName", "", "VarChar", v_index_130071_20));

				_arraylist.Add("GoodsCDesc");
				_column_list.Add("GoodsCDesc","中文描述");
				int v_index_130071_21=22;
				_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc", "", "VarChar", v_index_130071_21));

				_arraylist.Add("GoodsNum");
				_column_list.Add("GoodsNum","商品数量");
				int v_index_130071_22=23;
				_list.Add("GoodsNum",new CTableColumn("GoodsNum", "", "Decimal", v_index_130071_22));

				_arraylist.Add("GoodsCode");
				_column_list.Add("GoodsCode","商品编码");
				int v_index_130071_23=24;
				_list.Add("GoodsCode",new CTableColumn("GoodsCode", "", "VarChar", v_index_130071_23));

				_arraylist.Add("GoodsEDesc");
				_column_list.Add("GoodsEDesc","英文描述");
				int v_index_130071_24=25;
				_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc", "", "VarChar", v_index_130071_24));

				_arraylist.Add("CustGoodscode");
				_column_list.Add("CustGoodscode","客户货号");
				int v_index_130071_25=26;
				_list.Add("CustGoodscode",new CTableColumn("CustGoodscode", "", "VarChar", v_index_130071_25));

				_arraylist.Add("GoodsCName");
				_column_list.Add("GoodsCName","中文名称");
				int v_index_130071_26=27;
				_list.Add("GoodsCName",new CTableColumn("GoodsCName", "", "VarChar", v_index_130071_26));

				_arraylist.Add("PieceNum");
				_column_list.Add("PieceNum","件数");
				int v_index_130071_27=28;
				_list.Add("PieceNum",new CTableColumn("PieceNum", "", "Decimal", v_index_130071_27));

				_arraylist.Add("GoodsSpec");
				_column_list.Add("GoodsSpec","规格说明");
				int v_index_130071_28=29;
				_list.Add("GoodsSpec",new CTableColumn("GoodsSpec", "", "VarChar", v_index_130071_28));

				_arraylist.Add("GoodsUnit");
				_column_list.Add("GoodsUnit","单位");
				int v_index_130071_29=30;
				// Like StorageID, this entry keeps the dictionary argument from its static
				// property ("DictGoodsUnit").
				_list.Add("GoodsUnit",new CTableColumn("GoodsUnit", "DictGoodsUnit", "VarChar", v_index_130071_29));

				_arraylist.Add("GoodsBulk");
				_column_list.Add("GoodsBulk","体积");
				int v_index_130071_30=31;
				_list.Add("GoodsBulk",new CTableColumn("GoodsBulk", "", "Decimal", v_index_130071_30));

				_arraylist.Add("TotalBulk");
				_column_list.Add("TotalBulk","体积小计");
				int v_index_130071_31=32;
				_list.Add("TotalBulk",new CTableColumn("TotalBulk", "", "Decimal", v_index_130071_31));

				_arraylist.Add("GrossWeight");
				_column_list.Add("GrossWeight","毛重");
				int v_index_130071_32=33;
				_list.Add("GrossWeight",new CTableColumn("GrossWeight", "", "Decimal", v_index_130071_32));

				_arraylist.Add("TotalGross");
				_column_list.Add("TotalGross","毛重小计");
				int v_index_130071_33=34;
				_list.Add("TotalGross",new CTableColumn("TotalGross", "", "Decimal", v_index_130071_33));

				_arraylist.Add("NetWeight");
				_column_list.Add("NetWeight","净重");
				int v_index_130071_34=35;
				_list.Add("NetWeight",new CTableColumn("NetWeight", "", "Decimal", v_index_130071_34));

				_arraylist.Add("TotalNet");
				_column_list.Add("TotalNet","净重小计");
				int v_index_130071_35=36;
				_list.Add("TotalNet",new CTableColumn("TotalNet", "", "Decimal", v_index_130071_35));

				_arraylist.Add("OuterSize");
				_column_list.Add("OuterSize","外包装尺寸");
				int v_index_130071_36=37;
				_list.Add("OuterSize",new CTableColumn("OuterSize", "", "VarChar", v_index_130071_36));

				_arraylist.Add("StockPrice");
				_column_list.Add("StockPrice","采购单价");
				int v_index_130071_37=38;
				_list.Add("StockPrice",new CTableColumn("StockPrice", "", "Decimal", v_index_130071_37));

				_arraylist.Add("IsPass");
				_column_list.Add("IsPass","是否合格");
				int v_index_130071_38=39;
				_list.Add("IsPass",new CTableColumn("IsPass", "", "Char", v_index_130071_38));

				_arraylist.Add("IsPassName");
				// IsPass and IsPassName share one caption while holding different types (Char and
				// VarChar).
				_column_list.Add("IsPassName","是否合格");
				int v_index_130071_39=40;
				_list.Add("IsPassName",new CTableColumn("IsPassName", "", "VarChar", v_index_130071_39));

				_arraylist.Add("ProductSource");
				_column_list.Add("ProductSource","产品来源");
				int v_index_130071_40=41;
				_list.Add("ProductSource",new CTableColumn("ProductSource", "", "Char", v_index_130071_40));

				_arraylist.Add("SourceName");
				_column_list.Add("SourceName","进口出口");
				int v_index_130071_41=42;
				_list.Add("SourceName",new CTableColumn("SourceName", "", "VarChar", v_index_130071_41));

				_arraylist.Add("Status");
				_column_list.Add("Status","状态");
				int v_index_130071_42=43;
				// The last block brings the count to 43 entries in each collection, matching the
				// 43 static properties.
				_list.Add("Status",new CTableColumn("Status", "", "Char", v_index_130071_42));

		
		}

		///<summary>
		/// 实例化
		///</summary>
		public static CQueryPara_130071 Instance()
		{
			// A new object, with freshly filled collections, is built on every call; this is the
			// only way to get one because the constructor is private.
			CQueryPara_130071 o_para=new CQueryPara_130071();
			return o_para;
		}

		/// <summary>
		/// 为查询条件添加内容，如果该列值相同，则覆盖原来的值
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列的值</param>
		/// <param name="v_operation">条件操作符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Wraps the column, value and operator into a where parameter; Query later writes the
			// value text verbatim after the operator, so any quotes a VarChar value needs must
			// already be in v_columnvalue.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation)) ;
		}

		/// <summary>
		/// 为查询条件添加内容，如果该列值相同，则覆盖原来的值
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列的值</param>
		/// <param name="v_operation">条件操作符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// Casting an int to an enum in C# does no range check, so a number with no matching
			// OperationMark member is passed on unchanged.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation)) ;
		}

		/// <summary>
		/// 为查询添加内容，如果该列值相同，则覆盖原来的值
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">需要显示的列名</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Registers an output column under the alias v_showcolumname; the non-paged and paged
			// Query overloads both emit it as "name as alias".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname)) ;
		}

		/// <summary>
		/// 为查询添加内容，如果该列值相同，则覆盖原来的值
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers an output column with no alias argument; the alias that Query emits then
			// comes from CQueryShowPara.Instance.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname)) ;
		}

		/// <summary>
		/// 查询出结果集
		/// </summary>
		/// <param name="v_sort">排序条件</param>
		public override DataTable Query(string v_sort)
		{
            // The connection comes from the current environment's connection string and is
            // disposed when the inner Query returns or throws.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_connection);
            }
		}

		/// <summary>
		/// 查询出结果集
		/// </summary>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">数据库连接</param>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_sql = new StringBuilder();
			StringBuilder v_where = new StringBuilder();

			// Both key lists are read once; an empty show list means all columns and an empty
			// where list means no built conditions.
			string[] v_shows=ParaDescription.ShowKeys;
			string[] v_wheres=ParaDescription.WhereKeys;

			//添加要查询的列
			if(v_shows.Length>0)
			{
				// Builds "select col as alias," for each show key, so ProductID aliased P and
				// Amount aliased Qty give "select ProductID as P,Amount as Qty," before the
				// trailing comma is cut.
				v_sql.Append("select ");	
				
				for (int i=0;i<v_shows.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_shows[i]) ;
					v_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				
				// Removes the single trailing comma left by the loop; this is reached only when at
				// least one column was appended, so the builder is never empty here.
				v_sql.Remove(v_sql.Length-1, 1);

				// The nolock hint is a SQL Server table hint that reads the view without taking
				// shared locks, so rows from uncommitted changes can appear.
				v_sql.Append(" from V_StorageNoDistinct with (nolock) ");
			}
			else
			{
				// With no show keys every view column is returned under its own name.
				v_sql.Append("select * from V_StorageNoDistinct with (nolock) ");
			}

			//添加条件
			if(v_wheres.Length>0)
			{
				v_where.Append(" where ");
				for (int i=0;i<v_wheres.Length;i++)
				{	
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wheres[i]) ;
					// Each condition ends with " and ", for example "StorageID = 3 and " with the
					// operator text taken from ConvertOperationMark.
					v_where.Append( v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation)  + " " + v_wherepara.ColumValue + " and ");
				}

				// Cuts the last four characters, "and ", leaving one trailing space: " where
				// StorageID = 3 and " becomes " where StorageID = 3 ".
				v_where.Remove(v_where.Length-4, 4);
			}

			//添加自定义的条件
			if(this.OtherWhere.Trim()!="")
			{
				// If built conditions exist, the custom text is joined with "and"; otherwise it
				// must supply the where keyword itself, as the next branch does.
				if(v_where.Length>0)
				{
					v_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					v_where.Append(" where " + this.OtherWhere);
				}
			}
			
			// The statement is select text, then where text, a space and v_sort verbatim, so
			// v_sort must be a complete trailing clause such as "order by Amount desc", or empty.
			DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString() +  v_where.ToString() + " " + v_sort,v_connection);
			return v_dt;
		}

		/// <summary>
		/// 查询出结果集
		/// </summary>
		/// <param name="v_pagesize">分页大小</param>
		/// <param name="v_pageindex">当前页</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the method can return, so it is set here
			// and then overwritten by the inner call.
			o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Delegates to the overload that takes a connection, which runs the paged query
                // and sets the total count; the using block disposes the connection afterwards.
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
		}

		/// <summary>
		/// 查询出结果集
		/// </summary>
		/// <param name="v_pagesize">分页大小</param>
		/// <param name="v_pageindex">当前页</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <param name="v_connection">数据库连接</param>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Reset because out parameters must be assigned in every path; Run later updates it
			// through ref.
			o_allrecord_cnt = 0;
			// Unlike the non-paged overload, v_sort here is a bare sort expression: "Amount" with
			// desc becomes "Amount desc", and none leaves it untouched.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
					v_sort +=" desc";
				else
					v_sort +=" asc";

			}

			StringBuilder v_sql = new StringBuilder();
			StringBuilder v_where = new StringBuilder();

			string[] v_shows=ParaDescription.ShowKeys;
			string[] v_wheres=ParaDescription.WhereKeys;
			
			//添加要查询的列
			if(v_shows.Length>0)
			{
				// Only the column list is built here, with no "select" or "from", because Run
				// receives the view name, conditions, columns and sort as separate arguments.
				for (int i=0;i<v_shows.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_shows[i]) ;
					v_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
			
				v_sql.Remove(v_sql.Length-1, 1);
			}
			else
			{
				// A bare "*" is handed to Run as the column list when no show columns were
				// registered.
				v_sql.Append("*");
			}

			//添加条件
			if(v_wheres.Length>0)
			{
				
				for (int i=0;i<v_wheres.Length;i++)
				{	
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wheres[i]) ;
					// Same clause format as the non-paged query, but no " where " prefix is
					// written, so Run receives bare condition text.
					v_where.Append( v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation)  + " " + v_wherepara.ColumValue + " and ");
				}

				// Removes "and " from the last clause: "StorageID = 3 and " becomes "StorageID = 3
				// ", with the same one-space remainder.
				v_where.Remove(v_where.Length-4, 4);
			}

			//添加自定义的条件
			if(this.OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					// Custom conditions are joined to the built ones with "and", giving for
					// example "StorageID = 3  and Amount > 0".
					v_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					// Without built conditions the custom text is passed alone and, unlike the
					// non-paged overload, without a "where" keyword.
					v_where.Append(this.OtherWhere);
				}
			}

			// Run receives the view name, bare conditions, column list, sort expression, page
			// size, page index and connection in that order, and writes the total row count into
			// o_allrecord_cnt through the ref argument.
			DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("V_StorageNoDistinct", v_where.ToString(),v_sql.ToString(),v_sort,v_pagesize,v_pageindex, v_connection,ref o_allrecord_cnt);
			return v_dt;
		}
	}
}
