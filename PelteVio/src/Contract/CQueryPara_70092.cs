/*
 * Maps the columns of the SQL Server view vs_StockHistory to column descriptors and turns chosen
 * show and where parameters into SELECT statements run against that view. A caller gets an object
 * from Instance, registers output columns and filter conditions through the Add overloads, then
 * calls a Query overload. The Add calls store parameter objects in the collection fetched by the
 * constructor. Query reads the show and where keys from the base-class ParaDescription and
 * concatenates them into SQL text. The plain Query overloads run a complete statement, while the
 * paged ones hand the pieces to a data-access helper that also reports the total row count.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using BranoMex.SDK;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using DataComponent;
//命名空间：PelteVio.Contract
//创建日期：2011-11-14
//功能：vs_StockHistory查询操作结构
namespace PelteVio.Contract
{
	/// <summary>
	/// Every column appears twice: as a static property that callers pass to Add, and as an entry
	/// built in the constructor. Both use the same name, dictionary name, SQL type and number, so a
	/// change to one must be mirrored in the other.
	/// </summary>
	public class CQueryPara_70092 : CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn on every access from the column name, a dictionary
		/// name (empty here), the SQL type name and a number. Query writes the name into the SQL
		/// text.
		/// </summary>
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",1);
			}
		}
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",2);
			}
		}
		public static CTableColumn StockNo
		{
			get
			{
				return new CTableColumn("StockNo","","VarChar",3);
			}
		}
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo","","VarChar",4);
			}
		}
		public static CTableColumn sCustName
		{
			get
			{
				return new CTableColumn("sCustName","","VarChar",5);
			}
		}
		public static CTableColumn StockID
		{
			get
			{
				return new CTableColumn("StockID","","Int",6);
			}
		}
		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID","","Int",7);
			}
		}
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode","","VarChar",8);
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",9);
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar",10);
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo","","VarChar",11);
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","","VarChar",12);
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName","","VarChar",13);
			}
		}
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec","","VarChar",14);
			}
		}
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum","","Decimal",15);
			}
		}
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece","","Decimal",16);
			}
		}
		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit","","VarChar",17);
			}
		}
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum","","Decimal",18);
			}
		}
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk","","Decimal",19);
			}
		}
		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight","","Decimal",20);
			}
		}
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight","","Decimal",21);
			}
		}
		public static CTableColumn TotalBulk
		{
			get
			{
				return new CTableColumn("TotalBulk","","Decimal",22);
			}
		}
		public static CTableColumn TotalGross
		{
			get
			{
				return new CTableColumn("TotalGross","","Decimal",23);
			}
		}
		public static CTableColumn TotalNet
		{
			get
			{
				return new CTableColumn("TotalNet","","Decimal",24);
			}
		}
		public static CTableColumn CompanyID
		{
			get
			{
				// One of three columns that carry a dictionary name, here DictCompany; the others
				// are ExecStatus and ApproveStatus.
				return new CTableColumn("CompanyID","DictCompany","Int",25);
			}
		}
		public static CTableColumn SignDate
		{
			get
			{
				return new CTableColumn("SignDate","","DateTime",26);
			}
		}
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",27);
			}
		}
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","","VarChar",28);
			}
		}
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName","","VarChar",29);
			}
		}
		public static CTableColumn UnitPrice
		{
			get
			{
				return new CTableColumn("UnitPrice","","Decimal",30);
			}
		}
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus","DictExecStatus","Char",31);
			}
		}
		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus","DictApproveStatus","Char",33);
			}
		}
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",33);
			}
		}
		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode","","VarChar",35);
			}
		}
		public static CTableColumn MainStatus
		{
			get
			{
				return new CTableColumn("MainStatus","","Char",36);
			}
		}
		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn("RecGuid","","Char",37);
			}
		}
		public static CTableColumn SpecGuid
		{
			get
			{
				return new CTableColumn("SpecGuid","","Char",38);
			}
		}
		public static CTableColumn StockProductID
		{
			get
			{
				return new CTableColumn("StockProductID","","Int",39);
			}
		}
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice","","Decimal",40);
			}
		}
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID","","Int",41);
			}
		}
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID","","Int",42);
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",42);
			}
		}
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc","","VarChar",43);
			}
		}
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc","","VarChar",44);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",45);
			}
		}
		public static CTableColumn PackageDesc
		{
			get
			{
				return new CTableColumn("PackageDesc","","VarChar",46);
			}
		}
		public static CTableColumn CustNo
		{
			get
			{
				return new CTableColumn("CustNo","","VarChar",47);
			}
		}
		/// <summary>
		/// Private, so objects come only from Instance. Fills three parallel structures keyed by
		/// column name: _arraylist keeps the names in declaration order, _column_list maps each
		/// name to its display label, and _list maps it to a descriptor equal to the static
		/// property's. Hashtable.Add throws ArgumentException on a repeated key, so listing a
		/// column name twice here fails at construction.
		/// </summary>
		private CQueryPara_70092()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The view name stored here matches the literal that the Query methods below write
			// into their SQL, so renaming the view means changing both places.
			_viewname = "vs_StockHistory";
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",1));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",2));
			_arraylist.Add("StockNo");
			_column_list.Add("StockNo","采购合同号");
			_list.Add("StockNo",new CTableColumn("StockNo","","VarChar",3));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",4));
			_arraylist.Add("sCustName");
			_column_list.Add("sCustName","客户名称");
			_list.Add("sCustName",new CTableColumn("sCustName","","VarChar",5));
			_arraylist.Add("StockID");
			_column_list.Add("StockID","采购合同ID");
			_list.Add("StockID",new CTableColumn("StockID","","Int",6));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","厂商ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",7));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",8));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",9));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",10));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",11));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",13));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",14));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",15));
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",16));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","数量单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",17));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","采购数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",18));
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",19));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",20));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",21));
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",22));
			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross","毛重小计");
			_list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",23));
			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet","净重小计");
			_list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",24));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约单位ID");
			_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",25));
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","签约日期");
			_list.Add("SignDate",new CTableColumn("SignDate","","DateTime",26));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",27));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",28));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","厂商名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",29));
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","采购价格");
			_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",30));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",31));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",33));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",33));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",35));
			_arraylist.Add("MainStatus");
			_column_list.Add("MainStatus","删除状态");
			_list.Add("MainStatus",new CTableColumn("MainStatus","","Char",36));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","记录GUID");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",37));
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格GUID");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",38));
			_arraylist.Add("StockProductID");
			_column_list.Add("StockProductID","采购明细ID");
			_list.Add("StockProductID",new CTableColumn("StockProductID","","Int",39));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","金额小计");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",40));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","方案ID");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",41));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",42));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",42));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",43));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",44));
			_arraylist.Add("Status");
			_column_list.Add("Status","明细状态");
			_list.Add("Status",new CTableColumn("Status","","Char",45));
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",46));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编码");
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",47));
		}
		/// <summary>
		/// Each call runs the constructor again and rebuilds all three column tables.
		/// </summary>
		public static CQueryPara_70092 Instance()
		{
			return new CQueryPara_70092();
		}
		#region 接口实现区
		/// <summary>
		/// Records a filter by wrapping the column, the value as text and the operator in a
		/// CQueryWherePara, which Query later renders as name, operator, value. The value goes into
		/// the SQL exactly as given, so a string or date literal must already carry its quotes,
		/// e.g. "'CG001'" for StockNo.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			CQueryWherePara whereObj = CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation);
			_propertycollection.Add(whereObj);
		}
		/// <summary>
		/// Works like the overload above, but takes the operator as an int and casts it to
		/// OperationMark; C# does not check that the number is a defined member of the enum.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			CQueryWherePara whereObj = CQueryWherePara.Instance(v_columnname,v_columnvalue,((OperationMark)v_operation));
			_propertycollection.Add(whereObj);
		}
		/// <summary>
		/// Records an output column with an explicit alias. Query writes it as "name as alias"
		/// without quoting, so the alias must be valid SQL as it stands.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			CQueryShowPara showObj = CQueryShowPara.Instance(v_columnname,v_showcolumname);
			_propertycollection.Add(showObj);
		}
		/// <summary>
		/// Records an output column without an explicit alias; CQueryShowPara.Instance decides what
		/// alias it gets.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			CQueryShowPara showObj = CQueryShowPara.Instance(v_columnname);
			_propertycollection.Add(showObj);
		}
		/// <summary>
		/// Builds a connection from the current environment's connection string and runs the
		/// overload below on it. The using block disposes the connection when it ends, even if the
		/// query throws.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			SqlConnection m_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			using(m_con)
			{
				DataTable dt = Query(v_sort,m_con);
				return dt;
			}
		}
		/// <summary>
		/// Builds the full statement as text and runs it on the given connection, which the caller
		/// still owns. v_sort is appended after one space with nothing added, so it must be a whole
		/// clause such as "order by SignDate desc" or empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder strSql = new StringBuilder();
			StringBuilder strWhereSql = new StringBuilder();
			// ShowKeys decides the select list and WhereKeys the filter. An empty array falls back
			// to "select *" or to no generated where clause.
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			if(showkeys.Length > 0) 
			{
				strSql.Append("select ");
				for(int i = 0; i < showkeys.Length; i++)
				{
					CQueryShowPara showObj = ParaDescription.GetShowPara(showkeys[i]);
					strSql.Append(showObj.ColumName.Name + " as " + showObj.ShowColumName + ",");
				}
				// Drops the trailing comma. With one show key StockNo aliased as No, the text
				// becomes "select StockNo as No from vs_StockHistory with (nolock) ".
				strSql.Remove(strSql.Length-1,1);
				// The nolock table hint lets SQL Server read without taking shared locks, so rows
				// from uncommitted transactions can appear in the result.
				strSql.Append(" from vs_StockHistory with (nolock) ");
			}
			else
			{
				strSql.Append("select * from vs_StockHistory with (nolock) ");
			}
			if(wherekeys.Length > 0)
			{
				strWhereSql.Append(" where ");
				for(int i = 0; i < wherekeys.Length; i++)
				{
					CQueryWherePara whereObj = ParaDescription.GetWherePara(wherekeys[i]);
					// Conditions are joined only with and; any other combination has to come
					// through OtherWhere.
					strWhereSql.Append(whereObj.ColumName.Name + " " + ConvertClass.ConvertOperationMark(whereObj.Operation) + " " + whereObj.ColumValue + " and ");
				}
				// Removes the last four characters of the trailing " and ", which are "and ", and
				// leaves one space. If the operator renders as =, "StockNo = 'A' and " becomes
				// "StockNo = 'A' ".
				strWhereSql.Remove(strWhereSql.Length-4,4);
			}
			// OtherWhere is free SQL text added after the generated conditions. It is prefixed
			// with " and " when conditions already exist, and with " where " when it is the only
			// filter.
			if(OtherWhere.Trim() != "")
			{
				if(strWhereSql.Length > 0)
				{
					strWhereSql.Append(" and " + OtherWhere);
				}
				else
				{
					strWhereSql.Append(" where " + OtherWhere);
				}
			}
			// The statement run is the select part, the where part, a space and v_sort, executed
			// by the SQL Server data-access helper on the supplied connection.
			DataTable result = CSqlServerDataQueryAcess.Instance().Run(strSql.ToString()+strWhereSql.ToString() + " " + v_sort,v_connection);
			return result;
		}
		/// <summary>
		/// Paged counterpart of the first overload; it creates and disposes its own connection
		/// around the call below.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the method returns, so it starts at 0 and
			// the inner call overwrites it.
			o_allrecord_cnt = 0;
			SqlConnection m_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			using(m_con)
			{
				DataTable dt = Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,m_con); 
				return dt;
			}
		}
		/// <summary>
		/// Builds no statement itself. It passes the view name, where text, column list, sort text,
		/// page size and page index separately to Run, which assembles and pages the query.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Appends the direction to v_sort, so here v_sort is expected to be column text such
			// as "SignDate", giving "SignDate desc". With none, v_sort is passed unchanged.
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
			StringBuilder strShow = new StringBuilder();
			StringBuilder strWhere = new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			if(showkeys.Length > 0) 
			{
				for(int i = 0; i < showkeys.Length; i++)
				{
					CQueryShowPara showObj = ParaDescription.GetShowPara(showkeys[i]);
					strShow.Append(showObj.ColumName.Name + " as " + showObj.ShowColumName + ",");
				}
				strShow.Remove(strShow.Length-1,1);
			}
			else
			{
				// With no show keys, the column list is just "*".
				strShow.Append("*");
			}
			if(wherekeys.Length > 0)
			{
				for(int i = 0; i < wherekeys.Length; i++)
				{
					CQueryWherePara whereObj = ParaDescription.GetWherePara(wherekeys[i]);
					strWhere.Append(whereObj.ColumName.Name + " " + ConvertClass.ConvertOperationMark(whereObj.Operation) + " " + whereObj.ColumValue + " and ");
				}
				// Uses the same trimming as the unpaged query, leaving one trailing space after
				// the last condition.
				strWhere.Remove(strWhere.Length-4,4);
			}
			if(OtherWhere.Trim() != "")
			{
				if(strWhere.Length > 0)
				{
					strWhere.Append(" and " + OtherWhere);
				}
				else
				{
					// Unlike the unpaged overload, no " where " keyword is written here or above,
					// so the where text reaches Run without it.
					strWhere.Append(OtherWhere);
				}
			}
			// o_allrecord_cnt is passed by ref so that Run can set the total row count, which then
			// reaches the caller through this method's out parameter.
			DataTable result = CSqlServerDataQueryAcess.Instance().Run("vs_StockHistory",strWhere.ToString(),strShow.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return result;
		}
		#endregion
	}
}
