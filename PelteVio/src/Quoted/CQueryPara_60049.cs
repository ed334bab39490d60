/*
 * Describes the columns of the vs_StockHistory view and turns caller-supplied output columns and
 * conditions into SQL Server queries against it. Static properties hand out a CTableColumn per
 * column. The constructor registers the same columns in three collections: an ordered name list, a
 * caption table and a column table. Callers get an object from Instance, use the Add overloads to
 * record output columns or where conditions, and then call one of the Query overloads. Query reads
 * the recorded show and where keys through ParaDescription, joins them with OtherWhere into SQL
 * text, and passes the result to CSqlServerDataQueryAcess, either as one statement or as separate
 * parts for paging.
 */
using System;
using System.Collections ;
using System.Text ;

using EvlaRa.DataLib ;
using EvlaRa.WebAppPlat;

namespace PelteVio.Quoted

{
	/// <summary>
	/// Instances come only from Instance, which calls the private constructor each time, so every
	/// caller gets its own column tables filled by that constructor.
	/// </summary>
	public class CQueryPara_60049:CQueryParaBase
	{
		#region 表 - vs_StockHistory 
		
		/// <summary>
		/// 操作员
		/// </summary>
		public static CTableColumn OpName   
		{
			get
			{
				// A new CTableColumn is built on each get, so two reads return separate objects.
				// The arguments here repeat the OpName entry in the constructor, and both places
				// must change together for the static column and the registered one to agree.
				return new CTableColumn ("OpName", "", "VarChar",1);
			}
		}
	
		/// <summary>
		/// 业务员
		/// </summary>
		public static CTableColumn CustOpName   
		{
			get
			{
				return new CTableColumn ("CustOpName", "", "VarChar",2);
			}
		}
	
		/// <summary>
		/// 采购合同号
		/// </summary>
		public static CTableColumn StockNo   
		{
			get
			{
				return new CTableColumn ("StockNo", "", "VarChar",3);
			}
		}
	
		/// <summary>
		/// 客户合同号
		/// </summary>
		public static CTableColumn CustContractNo   
		{
			get
			{
				return new CTableColumn ("CustContractNo", "", "VarChar",4);
			}
		}
	
		/// <summary>
		/// 客户名称
		/// </summary>
		public static CTableColumn sCustName   
		{
			get
			{
				return new CTableColumn ("sCustName", "", "VarChar",5);
			}
		}
	
		/// <summary>
		/// 采购合同ID
		/// </summary>
		public static CTableColumn StockID   
		{
			get
			{
				return new CTableColumn ("StockID", "", "Int",6);
			}
		}
	
		/// <summary>
		/// 厂商ID
		/// </summary>
		public static CTableColumn CustID   
		{
			get
			{
				return new CTableColumn ("CustID", "", "Int",7);
			}
		}
	
		/// <summary>
		/// 产品条码
		/// </summary>
		public static CTableColumn BarCode   
		{
			get
			{
				return new CTableColumn ("BarCode", "", "VarChar",8);
			}
		}
	
		/// <summary>
		/// 产品编码
		/// </summary>
		public static CTableColumn GoodsCode   
		{
			get
			{
				return new CTableColumn ("GoodsCode", "", "VarChar",9);
			}
		}
	
		/// <summary>
		/// 客户货号
		/// </summary>
		public static CTableColumn CustGoodsCode   
		{
			get
			{
				return new CTableColumn ("CustGoodsCode", "", "VarChar",10);
			}
		}
	
		/// <summary>
		/// 规格编号
		/// </summary>
		public static CTableColumn SpecNo   
		{
			get
			{
				return new CTableColumn ("SpecNo", "", "VarChar",11);
			}
		}
	
		/// <summary>
		/// 中文名称
		/// </summary>
		public static CTableColumn GoodsCName   
		{
			get
			{
				return new CTableColumn ("GoodsCName", "", "VarChar",12);
			}
		}
	
		/// <summary>
		/// 英文名称
		/// </summary>
		public static CTableColumn GoodsEName   
		{
			get
			{
				return new CTableColumn ("GoodsEName", "", "VarChar",13);
			}
		}
	
		/// <summary>
		/// 规格说明
		/// </summary>
		public static CTableColumn GoodsSpec   
		{
			get
			{
				return new CTableColumn ("GoodsSpec", "", "VarChar",14);
			}
		}
	
		/// <summary>
		/// 件数
		/// </summary>
		public static CTableColumn PieceNum   
		{
			get
			{
				return new CTableColumn ("PieceNum", "", "Decimal",15);
			}
		}
	
		/// <summary>
		/// 每件数量
		/// </summary>
		public static CTableColumn NumPerPiece   
		{
			get
			{
				return new CTableColumn ("NumPerPiece", "", "Decimal",16);
			}
		}
	
		/// <summary>
		/// 数量单位
		/// </summary>
		public static CTableColumn GoodsUnit   
		{
			get
			{
				return new CTableColumn ("GoodsUnit", "", "VarChar",17);
			}
		}
	
		/// <summary>
		/// 采购数量
		/// </summary>
		public static CTableColumn GoodsNum   
		{
			get
			{
				return new CTableColumn ("GoodsNum", "", "Decimal",18);
			}
		}
	
		/// <summary>
		/// 体积
		/// </summary>
		public static CTableColumn GoodsBulk   
		{
			get
			{
				return new CTableColumn ("GoodsBulk", "", "Decimal",19);
			}
		}
	
		/// <summary>
		/// 毛重
		/// </summary>
		public static CTableColumn GrossWeight   
		{
			get
			{
				return new CTableColumn ("GrossWeight", "", "Decimal",20);
			}
		}
	
		/// <summary>
		/// 净重
		/// </summary>
		public static CTableColumn NetWeight   
		{
			get
			{
				return new CTableColumn ("NetWeight", "", "Decimal",21);
			}
		}
	
		/// <summary>
		/// 体积小计
		/// </summary>
		public static CTableColumn TotalBulk   
		{
			get
			{
				return new CTableColumn ("TotalBulk", "", "Decimal",22);
			}
		}
	
		/// <summary>
		/// 毛重小计
		/// </summary>
		public static CTableColumn TotalGross   
		{
			get
			{
				return new CTableColumn ("TotalGross", "", "Decimal",23);
			}
		}
	
		/// <summary>
		/// 净重小计
		/// </summary>
		public static CTableColumn TotalNet   
		{
			get
			{
				return new CTableColumn ("TotalNet", "", "Decimal",24);
			}
		}
	
		/// <summary>
		/// 签约单位ID
		/// </summary>
		public static CTableColumn CompanyID   
		{
			get
			{
				// Unlike most columns, the second argument here is DictCompany rather than an
				// empty string. ExecStatus and ApproveStatus likewise carry a Dict name, and the
				// constructor entry for each repeats it.
				return new CTableColumn ("CompanyID","DictCompany", "Int",25);
			}
		}
	
		/// <summary>
		/// 签约日期
		/// </summary>
		public static CTableColumn SignDate   
		{
			get
			{
				// SignDate is the only column typed DateTime. Where values are pasted into the SQL
				// text unchanged, so a date condition on this column needs its quotes supplied in
				// the value.
				return new CTableColumn ("SignDate", "", "DateTime",26);
			}
		}
	
		/// <summary>
		/// 操作员
		/// </summary>
		public static CTableColumn OpCode   
		{
			get
			{
				return new CTableColumn ("OpCode", "", "VarChar",27);
			}
		}
	
		/// <summary>
		/// 业务员
		/// </summary>
		public static CTableColumn CustOpCode   
		{
			get
			{
				return new CTableColumn ("CustOpCode", "", "VarChar",28);
			}
		}
	
		/// <summary>
		/// 厂商名称
		/// </summary>
		public static CTableColumn CustName   
		{
			get
			{
				return new CTableColumn ("CustName", "", "VarChar",29);
			}
		}
	
		/// <summary>
		/// 采购价格
		/// </summary>
		public static CTableColumn UnitPrice   
		{
			get
			{
				return new CTableColumn ("UnitPrice", "", "Decimal",30);
			}
		}
	
		/// <summary>
		/// 执行状态
		/// </summary>
		public static CTableColumn ExecStatus   
		{
			get
			{
				return new CTableColumn ("ExecStatus","DictExecStatus", "Char",31);
			}
		}
	
		/// <summary>
		/// 审批状态
		/// </summary>
		public static CTableColumn ApproveStatus   
		{
			get
			{
				return new CTableColumn ("ApproveStatus","DictApproveStatus", "Char",33);
			}
		}
	
		/// <summary>
		/// 产品ID
		/// </summary>
		public static CTableColumn ProductID   
		{
			get
			{
				return new CTableColumn ("ProductID", "", "Int",33);
			}
		}
	
		/// <summary>
		/// 当前业务员
		/// </summary>
		public static CTableColumn NowCustOpCode   
		{
			get
			{
				return new CTableColumn ("NowCustOpCode", "", "VarChar",35);
			}
		}
	
		/// <summary>
		/// 删除状态
		/// </summary>
		public static CTableColumn MainStatus   
		{
			get
			{
				return new CTableColumn ("MainStatus", "", "Char",36);
			}
		}
	
		/// <summary>
		/// 记录GUID
		/// </summary>
		public static CTableColumn RecGuid   
		{
			get
			{
				return new CTableColumn ("RecGuid", "", "Char",37);
			}
		}
	
		/// <summary>
		/// 规格GUID
		/// </summary>
		public static CTableColumn SpecGuid   
		{
			get
			{
				return new CTableColumn ("SpecGuid", "", "Char",38);
			}
		}
	
		/// <summary>
		/// 采购明细ID
		/// </summary>
		public static CTableColumn StockProductID   
		{
			get
			{
				return new CTableColumn ("StockProductID", "", "Int",39);
			}
		}
	
		/// <summary>
		/// 金额小计
		/// </summary>
		public static CTableColumn TotalPrice   
		{
			get
			{
				return new CTableColumn ("TotalPrice", "", "Decimal",40);
			}
		}
	
		/// <summary>
		/// 方案ID
		/// </summary>
		public static CTableColumn SchemeID   
		{
			get
			{
				return new CTableColumn ("SchemeID", "", "Int",41);
			}
		}
	
		/// <summary>
		/// 规格ID
		/// </summary>
		public static CTableColumn SpecID   
		{
			get
			{
				return new CTableColumn ("SpecID", "", "Int",42);
			}
		}
	
		/// <summary>
		/// 排序ID
		/// </summary>
		public static CTableColumn SortID   
		{
			get
			{
				return new CTableColumn ("SortID", "", "Int",42);
			}
		}
	
		/// <summary>
		/// 中文描述
		/// </summary>
		public static CTableColumn GoodsCDesc   
		{
			get
			{
				return new CTableColumn ("GoodsCDesc", "", "VarChar",43);
			}
		}
	
		/// <summary>
		/// 英文描述
		/// </summary>
		public static CTableColumn GoodsEDesc   
		{
			get
			{
				return new CTableColumn ("GoodsEDesc", "", "VarChar",44);
			}
		}
	
		/// <summary>
		/// 明细状态
		/// </summary>
		public static CTableColumn Status   
		{
			get
			{
				return new CTableColumn ("Status", "", "Char",45);
			}
		}
	
		/// <summary>
		/// 包装说明
		/// </summary>
		public static CTableColumn PackageDesc   
		{
			get
			{
				return new CTableColumn ("PackageDesc", "", "VarChar",46);
			}
		}
	
		/// <summary>
		/// 客户编码
		/// </summary>
		public static CTableColumn CustNo   
		{
			get
			{
				return new CTableColumn ("CustNo", "", "VarChar",47);
			}
		}
	
		
		/// <summary>
		/// Fills the inherited collections in one fixed order. A name's position in _arraylist
		/// follows the order of the Add calls below, not the integer passed to CTableColumn.
		/// </summary>
		private CQueryPara_60049()
		{
			// The Add overloads below store their show and where parameters in this collection.
			_propertycollection = CQueryParaCollection.Instance (); 
            // _list maps each column name to its CTableColumn, and _column_list maps the same name
            // to its Chinese caption. Hashtable.Add throws ArgumentException on a repeated key, so
            // registering one name twice fails inside the constructor.
            _list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			// _arraylist keeps the names in registration order, which a Hashtable does not
			// preserve.
			_arraylist = new System.Collections.ArrayList();

			//设置表明
			this._viewname = "vs_StockHistory";
		

				
			// Each column takes three calls with the same name: its place in the ordered list, its
			// caption and its column description. Adding a column means adding all three here and
			// a matching static property above.
			_arraylist.Add ("OpName");
			_column_list.Add ("OpName","操作员");
			_list.Add ("OpName",new CTableColumn ("OpName", "", "VarChar",1));
	
		
				
			_arraylist.Add ("CustOpName");
			_column_list.Add ("CustOpName","业务员");
			_list.Add ("CustOpName",new CTableColumn ("CustOpName", "", "VarChar",2));
	
		
				
			_arraylist.Add ("StockNo");
			_column_list.Add ("StockNo","采购合同号");
			_list.Add ("StockNo",new CTableColumn ("StockNo", "", "VarChar",3));
	
		
				
			_arraylist.Add ("CustContractNo");
			_column_list.Add ("CustContractNo","客户合同号");
			_list.Add ("CustContractNo",new CTableColumn ("CustContractNo", "", "VarChar",4));
	
		
				
			_arraylist.Add ("sCustName");
			_column_list.Add ("sCustName","客户名称");
			_list.Add ("sCustName",new CTableColumn ("sCustName", "", "VarChar",5));
	
		
				
			_arraylist.Add ("StockID");
			_column_list.Add ("StockID","采购合同ID");
			_list.Add ("StockID",new CTableColumn ("StockID", "", "Int",6));
	
		
				
			_arraylist.Add ("CustID");
			_column_list.Add ("CustID","厂商ID");
			_list.Add ("CustID",new CTableColumn ("CustID", "", "Int",7));
	
		
				
			_arraylist.Add ("BarCode");
			_column_list.Add ("BarCode","产品条码");
			_list.Add ("BarCode",new CTableColumn ("BarCode", "", "VarChar",8));
	
		
				
			_arraylist.Add ("GoodsCode");
			_column_list.Add ("GoodsCode","产品编码");
			_list.Add ("GoodsCode",new CTableColumn ("GoodsCode", "", "VarChar",9));
	
		
				
			_arraylist.Add ("CustGoodsCode");
			_column_list.Add ("CustGoodsCode","客户货号");
			_list.Add ("CustGoodsCode",new CTableColumn ("CustGoodsCode", "", "VarChar",10));
	
		
				
			_arraylist.Add ("SpecNo");
			_column_list.Add ("SpecNo","规格编号");
			_list.Add ("SpecNo",new CTableColumn ("SpecNo", "", "VarChar",11));
	
		
				
			_arraylist.Add ("GoodsCName");
			_column_list.Add ("GoodsCName","中文名称");
			_list.Add ("GoodsCName",new CTableColumn ("GoodsCName", "", "VarChar",12));
	
		
				
			_arraylist.Add ("GoodsEName");
			_column_list.Add ("GoodsEName","英文名称");
			_list.Add ("GoodsEName",new CTableColumn ("GoodsEName", "", "VarChar",13));
	
		
				
			_arraylist.Add ("GoodsSpec");
			_column_list.Add ("GoodsSpec","规格说明");
			_list.Add ("GoodsSpec",new CTableColumn ("GoodsSpec", "", "VarChar",14));
	
		
				
			_arraylist.Add ("PieceNum");
			_column_list.Add ("PieceNum","件数");
			_list.Add ("PieceNum",new CTableColumn ("PieceNum", "", "Decimal",15));
	
		
				
			_arraylist.Add ("NumPerPiece");
			_column_list.Add ("NumPerPiece","每件数量");
			_list.Add ("NumPerPiece",new CTableColumn ("NumPerPiece", "", "Decimal",16));
	
		
				
			_arraylist.Add ("GoodsUnit");
			_column_list.Add ("GoodsUnit","数量单位");
			_list.Add ("GoodsUnit",new CTableColumn ("GoodsUnit", "", "VarChar",17));
	
		
				
			_arraylist.Add ("GoodsNum");
			_column_list.Add ("GoodsNum","采购数量");
			_list.Add ("GoodsNum",new CTableColumn ("GoodsNum", "", "Decimal",18));
	
		
				
			_arraylist.Add ("GoodsBulk");
			_column_list.Add ("GoodsBulk","体积");
			_list.Add ("GoodsBulk",new CTableColumn ("GoodsBulk", "", "Decimal",19));
	
		
				
			_arraylist.Add ("GrossWeight");
			_column_list.Add ("GrossWeight","毛重");
			_list.Add ("GrossWeight",new CTableColumn ("GrossWeight", "", "Decimal",20));
	
		
				
			_arraylist.Add ("NetWeight");
			_column_list.Add ("NetWeight","净重");
			_list.Add ("NetWeight",new CTableColumn ("NetWeight", "", "Decimal",21));
	
		
				
			_arraylist.Add ("TotalBulk");
			_column_list.Add ("TotalBulk","体积小计");
			_list.Add ("TotalBulk",new CTableColumn ("TotalBulk", "", "Decimal",22));
	
		
				
			_arraylist.Add ("TotalGross");
			_column_list.Add ("TotalGross","毛重小计");
			_list.Add ("TotalGross",new CTableColumn ("TotalGross", "", "Decimal",23));
	
		
				
			_arraylist.Add ("TotalNet");
			_column_list.Add ("TotalNet","净重小计");
			_list.Add ("TotalNet",new CTableColumn ("TotalNet", "", "Decimal",24));
	
		
				
			_arraylist.Add ("CompanyID");
			_column_list.Add ("CompanyID","签约单位ID");
			// The Dict name given for CompanyID in its static property is repeated here. If the
			// two differ, code using the static property and code looking the column up in _list
			// would see different descriptions.
			_list.Add ("CompanyID",new CTableColumn ("CompanyID","DictCompany", "Int",25));
	
		
				
			_arraylist.Add ("SignDate");
			_column_list.Add ("SignDate","签约日期");
			_list.Add ("SignDate",new CTableColumn ("SignDate", "", "DateTime",26));
	
		
				
			_arraylist.Add ("OpCode");
			_column_list.Add ("OpCode","操作员");
			_list.Add ("OpCode",new CTableColumn ("OpCode", "", "VarChar",27));
	
		
				
			_arraylist.Add ("CustOpCode");
			_column_list.Add ("CustOpCode","业务员");
			_list.Add ("CustOpCode",new CTableColumn ("CustOpCode", "", "VarChar",28));
	
		
				
			_arraylist.Add ("CustName");
			_column_list.Add ("CustName","厂商名称");
			_list.Add ("CustName",new CTableColumn ("CustName", "", "VarChar",29));
	
		
				
			_arraylist.Add ("UnitPrice");
			_column_list.Add ("UnitPrice","采购价格");
			_list.Add ("UnitPrice",new CTableColumn ("UnitPrice", "", "Decimal",30));
	
		
				
			_arraylist.Add ("ExecStatus");
			_column_list.Add ("ExecStatus","执行状态");
			_list.Add ("ExecStatus",new CTableColumn ("ExecStatus","DictExecStatus", "Char",31));
	
		
				
			_arraylist.Add ("ApproveStatus");
			_column_list.Add ("ApproveStatus","审批状态");
			_list.Add ("ApproveStatus",new CTableColumn ("ApproveStatus","DictApproveStatus", "Char",33));
	
		
				
			_arraylist.Add ("ProductID");
			_column_list.Add ("ProductID","产品ID");
			_list.Add ("ProductID",new CTableColumn ("ProductID", "", "Int",33));
	
		
				
			_arraylist.Add ("NowCustOpCode");
			_column_list.Add ("NowCustOpCode","当前业务员");
			_list.Add ("NowCustOpCode",new CTableColumn ("NowCustOpCode", "", "VarChar",35));
	
		
				
			_arraylist.Add ("MainStatus");
			_column_list.Add ("MainStatus","删除状态");
			_list.Add ("MainStatus",new CTableColumn ("MainStatus", "", "Char",36));
	
		
				
			_arraylist.Add ("RecGuid");
			_column_list.Add ("RecGuid","记录GUID");
			_list.Add ("RecGuid",new CTableColumn ("RecGuid", "", "Char",37));
	
		
				
			_arraylist.Add ("SpecGuid");
			_column_list.Add ("SpecGuid","规格GUID");
			_list.Add ("SpecGuid",new CTableColumn ("SpecGuid", "", "Char",38));
	
		
				
			_arraylist.Add ("StockProductID");
			_column_list.Add ("StockProductID","采购明细ID");
			_list.Add ("StockProductID",new CTableColumn ("StockProductID", "", "Int",39));
	
		
				
			_arraylist.Add ("TotalPrice");
			_column_list.Add ("TotalPrice","金额小计");
			_list.Add ("TotalPrice",new CTableColumn ("TotalPrice", "", "Decimal",40));
	
		
				
			_arraylist.Add ("SchemeID");
			_column_list.Add ("SchemeID","方案ID");
			_list.Add ("SchemeID",new CTableColumn ("SchemeID", "", "Int",41));
	
		
				
			_arraylist.Add ("SpecID");
			_column_list.Add ("SpecID","规格ID");
			_list.Add ("SpecID",new CTableColumn ("SpecID", "", "Int",42));
	
		
				
			_arraylist.Add ("SortID");
			_column_list.Add ("SortID","排序ID");
			_list.Add ("SortID",new CTableColumn ("SortID", "", "Int",42));
	
		
				
			_arraylist.Add ("GoodsCDesc");
			_column_list.Add ("GoodsCDesc","中文描述");
			_list.Add ("GoodsCDesc",new CTableColumn ("GoodsCDesc", "", "VarChar",43));
	
		
				
			_arraylist.Add ("GoodsEDesc");
			_column_list.Add ("GoodsEDesc","英文描述");
			_list.Add ("GoodsEDesc",new CTableColumn ("GoodsEDesc", "", "VarChar",44));
	
		
				
			_arraylist.Add ("Status");
			_column_list.Add ("Status","明细状态");
			_list.Add ("Status",new CTableColumn ("Status", "", "Char",45));
	
		
				
			_arraylist.Add ("PackageDesc");
			_column_list.Add ("PackageDesc","包装说明");
			_list.Add ("PackageDesc",new CTableColumn ("PackageDesc", "", "VarChar",46));
	
		
				
			_arraylist.Add ("CustNo");
			_column_list.Add ("CustNo","客户编码");
			// CustNo closes the list. A new column added after it keeps the ordered list in step
			// with the declaration order of the static properties.
			_list.Add ("CustNo",new CTableColumn ("CustNo", "", "VarChar",47));
	
		
		
		}


		/// <summary>
		/// Builds and fills a new object on every call, running the full constructor each time;
		/// nothing here caches an instance.
		/// </summary>
		public static CQueryPara_60049 Instance()
		{
			return new CQueryPara_60049();
		}

	#endregion	

		/// <summary>
		/// 增加对视图查询的条件参数
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue , OperationMark v_operation)
		{
			// Records a where condition by wrapping the column, the value text and the operator in
			// a CQueryWherePara. The Query overloads later write these out as column, operator
			// text and value, in that order.
			this._propertycollection.Add(CQueryWherePara.Instance (v_columnname,v_columnvalue,v_operation)); 
		}

	
		/// <summary>
		/// 增加对视图查询的条件参数
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue , int v_operation)
		{
			// Same as the overload above, except that the operator arrives as an int. The cast to
			// OperationMark accepts any int, so the caller must pass a value that
			// ConvertOperationMark can turn into operator text.
			this._propertycollection.Add(CQueryWherePara.Instance (v_columnname,v_columnvalue,(OperationMark)v_operation)); 
		}

		/// <summary>
		/// 增加视图查询输出参数
		/// </summary>
		/// <param name="v_columnname">实际列名</param>
		/// <param name="v_showcolumname">输出别名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Records an output column with an alias. Query writes the column name, then as, then
			// v_showcolumname unchanged; for example, OpName with Operator gives OpName as
			// Operator.
			this._propertycollection.Add(CQueryShowPara.Instance (v_columnname,v_showcolumname)); 
		}

		/// <summary>
		/// 增加视图查询输出参数
		/// </summary>
		/// <param name="v_columnname">实际列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Records an output column without a given alias. The choice of alias is left to
			// CQueryShowPara.Instance, and Query writes whatever ShowColumName holds.
			this._propertycollection.Add(CQueryShowPara.Instance (v_columnname)); 
		}


		/// <summary>
		/// 执行视图查询
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			// The using block disposes the connection when the inner call returns or throws, so
			// the returned DataTable must not need the connection afterward. The connection string
			// is read from CEnvironment on each call.
			using(System.Data.SqlClient.SqlConnection conn=new System.Data.SqlClient.SqlConnection (
					  CEnvironment.Instance ().CurrentConnectionStr))
			{
				return this.Query(v_sort,conn);
			}
		}



		/// <summary>
		/// 执行视图查询
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			// Builds one complete statement, with the select part in s_show and the where part in
			// s_where. v_sort follows after a single space exactly as given, so a caller must pass
			// the full clause, such as order by SignDate desc, or an empty string.
			System.Text.StringBuilder s_show=new System.Text.StringBuilder ();
			System.Text.StringBuilder s_where=new System.Text.StringBuilder ();

			// If no Add calls have recorded output columns, ShowKeys is empty and the statement
			// falls back to select *. Likewise, an empty WhereKeys yields no where keyword unless
			// OtherWhere supplies one.
			System.String [] s_showkeys=this.ParaDescription.ShowKeys;
			System.String [] s_wherekeys=this.ParaDescription.WhereKeys;

			
			//1.处理出参
			if (s_showkeys.Length>0)
			{
				s_show.Append ("select ");
				for (int i=0;i<s_showkeys.Length;i++)
				{
					CQueryShowPara s_showpara=this.ParaDescription.GetShowPara (s_showkeys[i]);
					// Every column is followed by a comma, including the last, which the Remove
					// below cuts off. With OpName aliased Op and StockNo aliased No, the text
					// becomes select OpName as Op,StockNo as No.
					s_show.Append (s_showpara.ColumName.Name+" as "+s_showpara.ShowColumName+",");
				}
				s_show.Remove (s_show.Length-1,1);

				// The view name is written literally here and in the other Query overloads, not
				// read from _viewname, so renaming the view means changing every occurrence.
				s_show.Append (" from vs_StockHistory with (nolock) ");
			}
			else
			{
				s_show.Append ("select * from vs_StockHistory with (nolock) ");
			}

			       

			//2.处理入参
			if (s_wherekeys.Length>0)
			{
				s_where.Append (" where ");
				for (int i=0;i<s_wherekeys.Length;i++)
				{
					CQueryWherePara s_wherepara=this.ParaDescription.GetWherePara (s_wherekeys[i]);
					// Each condition is written as name, space, operator text, space, value,
					// space, and. The value is pasted in unchanged, so a text value must already
					// carry its SQL quotes. For StockID with value 5 and CustID with 7, the loop
					// yields where StockID op 5 and CustID op 7 and, where op is the text from
					// ConvertOperationMark.
					s_where.Append (s_wherepara.ColumName.Name
									+" "+ConvertClass.ConvertOperationMark(s_wherepara.Operation)+" "
									+s_wherepara.ColumValue+
									" and ");
				}
				// Removes the final four characters, the word and plus its trailing space, and
				// keeps the space before it. The example above therefore ends in where StockID op
				// 5 and CustID op 7 followed by one space. At least one condition exists in this
				// branch, so a full trailing and is always there to remove.
				s_where.Remove (s_where.Length-4,4);
			}
			// OtherWhere is free SQL text joined to the recorded conditions with and. No grouping
			// is added around it, so it needs its own parentheses if it contains or.
			if (this.OtherWhere.Trim ()!="")
			{
				if (s_where.Length>0)
				{
					s_where.Append (" and "+this.OtherWhere);
				}
				else
				{
					// With no recorded conditions, the extra text starts the clause on its own, so
					// it must not begin with where or and.
					s_where.Append (" where "+this.OtherWhere );
				}
			}

			// The statement is the show part, the where part, a space and the sort text, run as
			// one statement on the given connection. With no Add calls, no OtherWhere and an empty
			// sort, the text is select * from vs_StockHistory with (nolock) plus trailing spaces.
			System.Data.DataTable dtLocal = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance ().Run ( 
				s_show.ToString ()+s_where.ToString ()+" "+v_sort,v_connection);
			return dtLocal ;
		}
		

		/// <summary>
		/// 执行查询 -处理分页
		/// </summary>
		/// <param name="v_pagesize">页面尺寸</param>
		/// <param name="v_pageindex">页码</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">排序方向</param>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex ,string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter must be assigned on every path; the inner overload assigns it
			// again with the count it gets back from Run.
			o_allrecord_cnt=0;

			// As in the unpaged overload, the connection lives only for the inner call and is
			// disposed even if that call throws.
			using(System.Data.SqlClient.SqlConnection conn=new System.Data.SqlClient.SqlConnection (
					  CEnvironment.Instance ().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}



		/// <summary>
		/// 执行查询 -处理分页
		/// </summary>
		/// <param name="v_pagesize">页面尺寸</param>
		/// <param name="v_pageindex">页码</param>
		/// <param name="v_orderdirection">排序方向</param>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// The count starts at zero because it is passed by ref to Run below, and C# requires a
			// ref argument to be assigned first.
			o_allrecord_cnt=0;

			// The direction is appended to the sort text itself: SignDate with desc becomes
			// SignDate desc, and with asc becomes SignDate asc. With none, v_sort passes on
			// unchanged, so any direction already in it is kept.
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection ==OrderDirection.desc )
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}

			// Unlike in the unpaged overload, these builders hold only the column list and the
			// condition text, with no select, from or where keywords. Run receives the view name
			// and both texts as separate arguments.
			System.Text.StringBuilder s_show=new System.Text.StringBuilder ();
			System.Text.StringBuilder s_where=new System.Text.StringBuilder ();

			System.String [] s_showkeys=this.ParaDescription.ShowKeys;
			System.String [] s_wherekeys=this.ParaDescription.WhereKeys;


			//1.处理出参
			if (s_showkeys.Length>0)
			{
				// The column list is built the same way as in the unpaged overload, so each entry
				// takes the same column as alias form.
				for (int i=0;i<s_showkeys.Length;i++)
				{
					CQueryShowPara s_showpara=this.ParaDescription.GetShowPara (s_showkeys[i]);
					s_show.Append (s_showpara.ColumName.Name+" as "+s_showpara.ShowColumName+",");
				}
				s_show.Remove (s_show.Length-1,1);
			}
			else
			{
				// With no recorded output columns, the column list passed to Run is a bare
				// asterisk.
				s_show.Append ("*");
			}
			


			//2.处理入参
			if (s_wherekeys.Length>0)
			{
				// Conditions are joined with and as in the unpaged overload, but no where keyword
				// is written before them.
				for (int i=0;i<s_wherekeys.Length;i++)
				{
					CQueryWherePara s_wherepara=this.ParaDescription.GetWherePara (s_wherekeys[i]);
					s_where.Append (s_wherepara.ColumName.Name
						+" "+ConvertClass.ConvertOperationMark(s_wherepara.Operation)+" "
						+s_wherepara.ColumValue+
						" and ");
				}
				// Cuts off the trailing and the same way as the unpaged overload, leaving one
				// space at the end.
				s_where.Remove (s_where.Length-4,4);
			}

			if (this.OtherWhere.Trim ()!="")
			{
				if (s_where.Length>0)
				{
					s_where.Append (" and "+this.OtherWhere);
				}
				else
				{
					// With no recorded conditions, OtherWhere becomes the whole condition text,
					// again without a where keyword. With neither, s_where stays empty.
					s_where.Append (this.OtherWhere );
				}
			}

			// Run receives the view, condition text, column list, sort text, page size and page
			// index as separate arguments and fills o_allrecord_cnt through ref. The paging itself
			// and the meaning of the page index are left to Run.
			System.Data.DataTable dtLocal = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance ().Run (
				"vs_StockHistory", s_where.ToString (), s_show.ToString () ,v_sort, v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);
			return dtLocal ;
		}


	}
}
