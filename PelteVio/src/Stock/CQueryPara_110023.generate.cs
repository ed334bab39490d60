/*
 * Describes the columns of the vs_StockHistory view and turns chosen show and filter parameters
 * into SQL Server queries against it. Static properties hand out column descriptors, and the
 * private constructor registers the same columns, each with a display caption, in lookup tables.
 * Callers pass those descriptors to the Add overloads, which store show or where parameters in
 * _propertycollection. The Query methods then read show and where keys from ParaDescription and
 * build either a full select statement or the separate pieces of a paged query. The overloads that
 * take no connection open one from the environment's connection string and delegate to the
 * overloads that take one.
 */
namespace PelteVio.Stock
{
	using System;
	using EvlaRa.DataLib;
	
	/// <summary>
	/// Query parameter set bound to the vs_StockHistory view, built on CQueryParaBase, which
	/// supplies the _list, _column_list, _arraylist, _propertycollection, _viewname,
	/// ParaDescription and OtherWhere members used here.
	/// </summary>
	public class CQueryPara_110023 : EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// Each static property builds a new CTableColumn on every read, with the same four
		/// arguments the constructor registers under that name, so a caller's descriptor matches
		/// the registered one by value rather than by reference.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OpName
		{
			get { return new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar",1); }
		}
		public static EvlaRa.DataLib.CTableColumn CustOpName
		{
			get { return new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar",2); }
		}
		public static EvlaRa.DataLib.CTableColumn StockNo
		{
			get { return new EvlaRa.DataLib.CTableColumn("StockNo", "", "VarChar",3); }
		}
		public static EvlaRa.DataLib.CTableColumn CustContractNo
		{
			get { return new EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar",4); }
		}
		public static EvlaRa.DataLib.CTableColumn sCustName
		{
			get { return new EvlaRa.DataLib.CTableColumn("sCustName", "", "VarChar",5); }
		}
		public static EvlaRa.DataLib.CTableColumn StockID
		{
			get { return new EvlaRa.DataLib.CTableColumn("StockID", "", "Int",6); }
		}
		public static EvlaRa.DataLib.CTableColumn CustID
		{
			get { return new EvlaRa.DataLib.CTableColumn("CustID", "", "Int",7); }
		}
		public static EvlaRa.DataLib.CTableColumn BarCode
		{
			get { return new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar",8); }
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{
			get { return new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar",9); }
		}
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode
		{
			get { return new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar",10); }
		}
		public static EvlaRa.DataLib.CTableColumn SpecNo
		{
			get { return new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar",11); }
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{
			get { return new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar",12); }
		}
		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{
			get { return new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar",13); }
		}
		public static EvlaRa.DataLib.CTableColumn GoodsSpec
		{
			get { return new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar",14); }
		}
		public static EvlaRa.DataLib.CTableColumn PieceNum
		{
			get { return new EvlaRa.DataLib.CTableColumn("PieceNum", "", "Decimal",15); }
		}
		public static EvlaRa.DataLib.CTableColumn NumPerPiece
		{
			get { return new EvlaRa.DataLib.CTableColumn("NumPerPiece", "", "Decimal",16); }
		}
		public static EvlaRa.DataLib.CTableColumn GoodsUnit
		{
			get { return new EvlaRa.DataLib.CTableColumn("GoodsUnit", "", "VarChar",17); }
		}
		public static EvlaRa.DataLib.CTableColumn GoodsNum
		{
			get { return new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal",18); }
		}
		public static EvlaRa.DataLib.CTableColumn GoodsBulk
		{
			get { return new EvlaRa.DataLib.CTableColumn("GoodsBulk", "", "Decimal",19); }
		}
		public static EvlaRa.DataLib.CTableColumn GrossWeight
		{
			get { return new EvlaRa.DataLib.CTableColumn("GrossWeight", "", "Decimal",20); }
		}
		public static EvlaRa.DataLib.CTableColumn NetWeight
		{
			get { return new EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal",21); }
		}
		public static EvlaRa.DataLib.CTableColumn TotalBulk
		{
			get { return new EvlaRa.DataLib.CTableColumn("TotalBulk", "", "Decimal",22); }
		}
		public static EvlaRa.DataLib.CTableColumn TotalGross
		{
			get { return new EvlaRa.DataLib.CTableColumn("TotalGross", "", "Decimal",23); }
		}
		public static EvlaRa.DataLib.CTableColumn TotalNet
		{
			get { return new EvlaRa.DataLib.CTableColumn("TotalNet", "", "Decimal",24); }
		}
		/// <summary>
		/// CompanyID, ExecStatus and ApproveStatus are the only columns given a non-empty second
		/// constructor argument; every other column passes an empty string there.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CompanyID
		{
			get { return new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompany", "Int",25); }
		}
		public static EvlaRa.DataLib.CTableColumn SignDate
		{
			get { return new EvlaRa.DataLib.CTableColumn("SignDate", "", "DateTime",26); }
		}
		public static EvlaRa.DataLib.CTableColumn OpCode
		{
			get { return new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar",27); }
		}
		public static EvlaRa.DataLib.CTableColumn CustOpCode
		{
			get { return new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar",28); }
		}
		public static EvlaRa.DataLib.CTableColumn CustName
		{
			get { return new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar",29); }
		}
		public static EvlaRa.DataLib.CTableColumn UnitPrice
		{
			get { return new EvlaRa.DataLib.CTableColumn("UnitPrice", "", "Decimal",30); }
		}
		public static EvlaRa.DataLib.CTableColumn ExecStatus
		{
			get { return new EvlaRa.DataLib.CTableColumn("ExecStatus", "DictExecStatus", "Char",31); }
		}
		public static EvlaRa.DataLib.CTableColumn ApproveStatus
		{
			get { return new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char",33); }
		}
		public static EvlaRa.DataLib.CTableColumn ProductID
		{
			get { return new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int",33); }
		}
		public static EvlaRa.DataLib.CTableColumn NowCustOpCode
		{
			get { return new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar",35); }
		}
		public static EvlaRa.DataLib.CTableColumn MainStatus
		{
			get { return new EvlaRa.DataLib.CTableColumn("MainStatus", "", "Char",36); }
		}
		public static EvlaRa.DataLib.CTableColumn RecGuid
		{
			get { return new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char",37); }
		}
		public static EvlaRa.DataLib.CTableColumn SpecGuid
		{
			get { return new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char",38); }
		}
		public static EvlaRa.DataLib.CTableColumn StockProductID
		{
			get { return new EvlaRa.DataLib.CTableColumn("StockProductID", "", "Int",39); }
		}
		public static EvlaRa.DataLib.CTableColumn TotalPrice
		{
			get { return new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal",40); }
		}
		public static EvlaRa.DataLib.CTableColumn SchemeID
		{
			get { return new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int",41); }
		}
		public static EvlaRa.DataLib.CTableColumn SpecID
		{
			get { return new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int",42); }
		}
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get { return new EvlaRa.DataLib.CTableColumn("SortID", "", "Int",42); }
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCDesc
		{
			get { return new EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar",43); }
		}
		public static EvlaRa.DataLib.CTableColumn GoodsEDesc
		{
			get { return new EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar",44); }
		}
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get { return new EvlaRa.DataLib.CTableColumn("Status", "", "Char",45); }
		}
		public static EvlaRa.DataLib.CTableColumn PackageDesc
		{
			get { return new EvlaRa.DataLib.CTableColumn("PackageDesc", "", "VarChar",46); }
		}
		public static EvlaRa.DataLib.CTableColumn CustNo
		{
			get { return new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar",47); }
		}
		/// <summary>
		/// Private, so instances come only from Instance; filling the three tables in the same
		/// order keeps _arraylist, _column_list and _list aligned key for key.
		/// </summary>
		private CQueryPara_110023()
		{
			// The parameter store comes from CQueryParaCollection.Instance(), and all four Add
			// overloads write into it.
			this._propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps a column name to its CTableColumn, _column_list maps it to its display
			// caption, and _arraylist keeps the names in registration order; Hashtable.Add throws
			// on a repeated key, so each name may be registered only once.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// The Query methods write the view name as literal text rather than reading _viewname,
			// so renaming the view means changing this line and each literal below.
			_viewname="vs_StockHistory";
			// Adding a column means adding its name here, a caption, a descriptor under the same
			// name, and a matching static property above.
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar",1));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar",2));
			_arraylist.Add("StockNo");
			_column_list.Add("StockNo","采购合同号");
			_list.Add("StockNo",new EvlaRa.DataLib.CTableColumn("StockNo", "", "VarChar",3));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar",4));
			_arraylist.Add("sCustName");
			_column_list.Add("sCustName","客户名称");
			_list.Add("sCustName",new EvlaRa.DataLib.CTableColumn("sCustName", "", "VarChar",5));
			_arraylist.Add("StockID");
			_column_list.Add("StockID","采购合同ID");
			_list.Add("StockID",new EvlaRa.DataLib.CTableColumn("StockID", "", "Int",6));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","厂商ID");
			_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID", "", "Int",7));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar",8));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar",9));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar",10));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar",11));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar",12));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar",13));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar",14));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum", "", "Decimal",15));
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece", "", "Decimal",16));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","数量单位");
			_list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit", "", "VarChar",17));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","采购数量");
			_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal",18));
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk", "", "Decimal",19));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight", "", "Decimal",20));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal",21));
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",new EvlaRa.DataLib.CTableColumn("TotalBulk", "", "Decimal",22));
			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross","毛重小计");
			_list.Add("TotalGross",new EvlaRa.DataLib.CTableColumn("TotalGross", "", "Decimal",23));
			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet","净重小计");
			_list.Add("TotalNet",new EvlaRa.DataLib.CTableColumn("TotalNet", "", "Decimal",24));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约单位ID");
			_list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompany", "Int",25));
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","签约日期");
			_list.Add("SignDate",new EvlaRa.DataLib.CTableColumn("SignDate", "", "DateTime",26));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar",27));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar",28));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","厂商名称");
			_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar",29));
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","采购价格");
			_list.Add("UnitPrice",new EvlaRa.DataLib.CTableColumn("UnitPrice", "", "Decimal",30));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus", "DictExecStatus", "Char",31));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char",33));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int",33));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar",35));
			_arraylist.Add("MainStatus");
			_column_list.Add("MainStatus","删除状态");
			_list.Add("MainStatus",new EvlaRa.DataLib.CTableColumn("MainStatus", "", "Char",36));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","记录GUID");
			_list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char",37));
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格GUID");
			_list.Add("SpecGuid",new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char",38));
			_arraylist.Add("StockProductID");
			_column_list.Add("StockProductID","采购明细ID");
			_list.Add("StockProductID",new EvlaRa.DataLib.CTableColumn("StockProductID", "", "Int",39));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","金额小计");
			_list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal",40));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","方案ID");
			_list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int",41));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int",42));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID", "", "Int",42));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar",43));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar",44));
			_arraylist.Add("Status");
			_column_list.Add("Status","明细状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status", "", "Char",45));
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc",new EvlaRa.DataLib.CTableColumn("PackageDesc", "", "VarChar",46));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编码");
			_list.Add("CustNo",new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar",47));
		}
		
		/// <summary>
		/// Returns a new instance on every call rather than a cached one.
		/// </summary>
		public static CQueryPara_110023 Instance()
		{
			return new CQueryPara_110023();
		}
		
		/// <summary>
		/// Records a filter condition: the column, the value text and the comparison operator are
		/// wrapped in a CQueryWherePara and stored for the Query methods to turn into where
		/// clauses.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue, v_operation));
		}
		
		/// <summary>
		/// Same as the OperationMark overload, but takes the operator as an int and casts it to
		/// OperationMark before storing it.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
		}
		
		/// <summary>
		/// Records a column to show, together with the alias it should carry in the select list.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		
		/// <summary>
		/// Records a column to show without passing an explicit alias.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		
		/// <summary>
		/// Creates a connection from CEnvironment's current connection string and disposes it when
		/// the delegated query returns, so the returned DataTable is the caller's only remaining
		/// result.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection sqlconn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr ))
			{
			  return Query(v_sort,sqlconn);
			}
		}
		
		/// <summary>
		/// Builds one complete statement: the select list, the from clause on the view, the where
		/// clause, then v_sort appended verbatim after a space, so v_sort must be a whole clause
		/// such as an order by, or empty.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder querystr=new System.Text.StringBuilder();
			System.Text.StringBuilder wherestr=new System.Text.StringBuilder();
			// Show keys decide the select list and where keys decide the filter; an empty array
			// for either falls back to select * or no key-based filter.
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys; 
			
			if(showkeys.Length > 0)
			{
			    querystr.Append("select ");			
			  for(int i = 0; i < showkeys.Length; i++)
			  {
				  EvlaRa.DataLib.CQueryShowPara tmpshow = ParaDescription.GetShowPara(showkeys[i]);
				  // Each shown column becomes "Name as Alias," so two show keys OpName aliased Op
				  // and StockNo aliased No give "select OpName as Op,StockNo as No,".
				  querystr.Append(tmpshow.ColumName.Name + " as " +tmpshow.ShowColumName+",");
			  }
			  // Drops the single trailing comma left by the loop, giving "select OpName as
			  // Op,StockNo as No".
			  querystr.Remove(querystr.Length-1,1);
			  // The SQL Server with (nolock) table hint reads the view without taking shared
			  // locks, so rows from uncommitted transactions can appear in the result.
			  querystr.Append(" from vs_StockHistory with (nolock) ");
			}
			else
			{
				// With no show parameters every view column is returned under its own name.
				querystr.Append("select * from vs_StockHistory with (nolock) ");
			}
			
			// All where parameters are joined with and; there is no way to express or between them
			// here except through OtherWhere.
			if(wherekeys.Length > 0)
			{
				wherestr.Append(" where ");
				for(int i = 0; i < wherekeys.Length; i++)
				{
					EvlaRa.DataLib.CQueryWherePara tmpwhere=ParaDescription.GetWherePara(wherekeys[i]);
					// The value is inserted as-is after the operator text from
					// ConvertOperationMark, so string or date values must already carry their own
					// quotes; for example, StockID with operator text "=" and value 5 appends
					// "StockID = 5 and ".
					wherestr.Append(tmpwhere.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(tmpwhere.Operation)+ " " + tmpwhere.ColumValue + " and ");
				}
				// Removes the last four characters "and ", leaving a trailing space; for the
				// single condition above the result is " where StockID = 5 ".
				wherestr.Remove(wherestr.Length - 4, 4); 
			}		
			
			// OtherWhere is raw condition text joined to the key conditions with and, or it
			// becomes the whole where clause when there are no where keys.
			if(OtherWhere.Trim() != "")
			{
				if(wherestr.Length > 0)
				{
				  // A leading space is already present from the trailing space left after trimming
				  // "and ", so the clause stays well separated.
				  wherestr.Append(" and " + OtherWhere);
				}
				else
				{
					// Needed because the where keyword is only written inside the where-key block;
					// without it the condition would follow the from clause directly.
					wherestr.Append(" where " + OtherWhere);
				}
			}
			
			// The three parts are concatenated in select, where, sort order and run on the
			// supplied connection; how Run uses that connection is left to it.
			System.Data.DataTable queryResult = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(querystr.ToString() + wherestr.ToString() + " "+ v_sort,v_connection);
			return queryResult;
		}
		
		/// <summary>
		/// Paged variant that opens and disposes its own connection the same way as the unpaged
		/// one; o_allrecord_cnt is set first because an out parameter must be assigned before any
		/// return.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The delegated call overwrites this value with the total row count it reports.
			o_allrecord_cnt=0;
			using(System.Data.SqlClient.SqlConnection sqlconn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr ))
			{
			  return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,sqlconn);
			}
		}
		
		/// <summary>
		/// Unlike the unpaged query, this builds only the column list and the bare condition text,
		/// without the select, from or where keywords, and passes them with the view name, sort,
		/// page size and page index to a paged Run that assembles the statement and reports the
		/// total count.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			
			// Assigned before use because it is also passed by ref to Run below.
			o_allrecord_cnt=0;
			
			// The else belongs to the inner if: none leaves v_sort untouched, desc appends "
			// desc", and any other direction appends " asc"; so v_sort here should be a column
			// expression, not a full order by clause.
			if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			  if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
			   {
				   v_sort = v_sort + " desc"; 
			   }
			  else
			   {
				   v_sort= v_sort + " asc";
			   }
			
			System.Text.StringBuilder querystr=new System.Text.StringBuilder();
			System.Text.StringBuilder wherestr=new System.Text.StringBuilder();
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys; 
			
			// Builds the same "Name as Alias" list as the unpaged query but without the select
			// keyword, since Run receives the list as its own argument.
			if(showkeys.Length > 0)
			{
			  for(int i = 0; i < showkeys.Length; i++)
			  {
				  EvlaRa.DataLib.CQueryShowPara tmpshow = ParaDescription.GetShowPara(showkeys[i]);
				  querystr.Append(tmpshow.ColumName.Name + " as " +tmpshow.ShowColumName+",");
			  }
			  querystr.Remove(querystr.Length-1,1);
			}
			else
			{
				// A bare asterisk stands in for the whole column list when no show parameters were
				// added.
				querystr.Append("*");
			}
			
			if(wherekeys.Length > 0)
			{
				for(int i = 0; i < wherekeys.Length; i++)
				{
					EvlaRa.DataLib.CQueryWherePara tmpwhere=ParaDescription.GetWherePara(wherekeys[i]);
					// Conditions are joined with and exactly as in the unpaged query, and values
					// are again inserted verbatim.
					wherestr.Append(tmpwhere.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(tmpwhere.Operation)+ " " + tmpwhere.ColumValue + " and ");
				}
				// Removes the trailing "and " as before; no where keyword is prefixed because Run
				// receives the condition text separately.
				wherestr.Remove(wherestr.Length - 4, 4); 
			}		
			
			if(OtherWhere.Trim() != "")
			{
				if(wherestr.Length > 0)
				{
				  wherestr.Append(" and " + OtherWhere);
				}
				else
				{
					// With no where keys, OtherWhere alone is the condition text, again without a
					// where keyword.
					wherestr.Append(OtherWhere);
				}
			}
			
			// Run receives the view name, condition text, column list, sort, page size and page
			// index, and writes the total number of matching rows into o_allrecord_cnt through the
			// ref argument while returning only the requested page.
			System.Data.DataTable queryResult = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_StockHistory" , wherestr.ToString(),querystr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return queryResult;
		}
	}
}
