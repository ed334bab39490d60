/*
 * Describes the 57 columns of the vs_Contract_History view and turns registered display columns
 * and conditions into SQL text against that view. Each column exists twice. It is a static
 * property that builds a fresh CTableColumn (name, dictionary name, SQL type name, ordinal) on
 * every read. It is also an entry the private constructor puts into three lookup tables. Callers
 * get an object through Instance, register display columns and conditions with the Add overloads,
 * and then call a Query overload. Query reads the show and where keys from ParaDescription, joins
 * them with OtherWhere, and hands the text to CSqlServerDataQueryAcess for either a plain run or a
 * paged run.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
namespace PelteVio.Soon
{
    /// <summary>
    /// 针对视图对象产生的查询类
    /// </summary>
	public class CQueryPara_40069: CQueryParaBase
	{
		#region 属性显示
		/// <summary>
		/// Every static column accessor returns a new CTableColumn each time it is read, so two
		/// reads give distinct objects. The arguments are the view column name, a dictionary name
		/// (empty when the column has none), the SQL type name, and an ordinal. The ordinals run
		/// from 1 to 57 in the same order the constructor registers the columns.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		public static CTableColumn ContractProductID
		{
			get
			{
				return new CTableColumn("ContractProductID","","Int",2);
			}
		}
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",3);
			}
		}
		public static CTableColumn SignDate
		{
			get
			{
				return new CTableColumn("SignDate","","DateTime",4);
			}
		}
		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID","","Int",5);
			}
		}
		public static CTableColumn CustNo
		{
			get
			{
				return new CTableColumn("CustNo","","VarChar",6);
			}
		}
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName","","VarChar",7);
			}
		}
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo","","VarChar",8);
			}
		}
		public static CTableColumn MoneyKindID
		{
			get
			{
				// MoneyKindID is the first column with a dictionary name, DictCurrency. The Int
				// columns PriceTermID, CompanyID, ApproveStatus and ExecStatus likewise carry one.
				return new CTableColumn("MoneyKindID","DictCurrency","Int",9);
			}
		}
		public static CTableColumn PriceTermID
		{
			get
			{
				return new CTableColumn("PriceTermID","DictPriceTerm","Int",10);
			}
		}
		public static CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn("CompanyID","DictCompany","Int",11);
			}
		}
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",12);
			}
		}
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",13);
			}
		}
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","","VarChar",14);
			}
		}
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",15);
			}
		}
		public static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode","","VarChar",16);
			}
		}
		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode","","VarChar",17);
			}
		}
		public static CTableColumn PayModel
		{
			get
			{
				// PayModel is a VarChar column yet still names a dictionary, DictPayMode, as do
				// StartPlace, EndPlace, EndCountry, TransferPlace and GoodsUnit.
				return new CTableColumn("PayModel","DictPayMode","VarChar",18);
			}
		}
		public static CTableColumn StartPlace
		{
			get
			{
				return new CTableColumn("StartPlace","DictStartPlace","VarChar",19);
			}
		}
		public static CTableColumn EndPlace
		{
			get
			{
				return new CTableColumn("EndPlace","DictEndPlace","VarChar",20);
			}
		}
		public static CTableColumn EndCountry
		{
			get
			{
				return new CTableColumn("EndCountry","DictCountry","VarChar",21);
			}
		}
		public static CTableColumn TransferPlace
		{
			get
			{
				// TransferPlace reuses DictEndPlace, the same dictionary name that EndPlace uses.
				return new CTableColumn("TransferPlace","DictEndPlace","VarChar",22);
			}
		}
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",23);
			}
		}
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID","","Int",24);
			}
		}
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID","","VarChar",25);
			}
		}
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode","","VarChar",26);
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",27);
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar",28);
			}
		}
		public static CTableColumn ProcustcontractNo
		{
			get
			{
				return new CTableColumn("ProcustcontractNo","","VarChar",29);
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","","VarChar",30);
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName","","VarChar",31);
			}
		}
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc","","VarChar",32);
			}
		}
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc","","VarChar",33);
			}
		}
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec","","VarChar",34);
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo","","VarChar",35);
			}
		}
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece","","Decimal",36);
			}
		}
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum","","Decimal",37);
			}
		}
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk","","Decimal",38);
			}
		}
		public static CTableColumn SubTotalBulk
		{
			get
			{
				return new CTableColumn("SubTotalBulk","","Decimal",39);
			}
		}
		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight","","Decimal",40);
			}
		}
		public static CTableColumn SubTotalGross
		{
			get
			{
				return new CTableColumn("SubTotalGross","","Decimal",41);
			}
		}
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight","","Decimal",42);
			}
		}
		public static CTableColumn SubTotalNet
		{
			get
			{
				return new CTableColumn("SubTotalNet","","Decimal",43);
			}
		}
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum","","Decimal",44);
			}
		}
		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",45);
			}
		}
		public static CTableColumn UnitPrice
		{
			get
			{
				return new CTableColumn("UnitPrice","","Decimal",46);
			}
		}
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice","","Decimal",47);
			}
		}
		public static CTableColumn FCUnitPrice
		{
			get
			{
				return new CTableColumn("FCUnitPrice","","Decimal",48);
			}
		}
		public static CTableColumn FCTotalPrice
		{
			get
			{
				return new CTableColumn("FCTotalPrice","","Decimal",49);
			}
		}
		public static CTableColumn SpecGUID
		{
			get
			{
				// SpecGUID and RecGUID are typed Char rather than VarChar, as is MainStatus at
				// ordinal 55.
				return new CTableColumn("SpecGUID","","Char",50);
			}
		}
		public static CTableColumn RecGUID
		{
			get
			{
				return new CTableColumn("RecGUID","","Char",51);
			}
		}
		public static CTableColumn ContractMoney
		{
			get
			{
				return new CTableColumn("ContractMoney","","Decimal",52);
			}
		}
		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus","DictApproveStatus","Int",53);
			}
		}
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus","DictExecStatus","Int",54);
			}
		}
		public static CTableColumn MainStatus
		{
			get
			{
				return new CTableColumn("MainStatus","","Char",55);
			}
		}
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",56);
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				// SortID closes the list at ordinal 57. A new column needs its own accessor here
				// and a matching set of three entries at the end of the constructor, with the next
				// ordinal in both places.
				return new CTableColumn("SortID","","Int",57);
			}
		}
		#endregion
		/// <summary>
		/// 构造查询参数类
		/// </summary>
		private CQueryPara_40069():base()
		{
			// _propertycollection is the collection every Add overload writes into. Setting it
			// first means Add can be called as soon as Instance returns.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			// _arraylist keeps the column names in registration order, while _list and
			// _column_list are keyed by the same names and keep no order of their own.
			// Hashtable.Add throws ArgumentException when a key is added twice, so each name may
			// be registered only once.
			_arraylist = new ArrayList();
			// The Query overloads below also spell the view name out directly in their SQL text.
			_viewname = "vs_Contract_History";
			// Each column is registered by three calls in a fixed pattern. Its name goes into
			// _arraylist, the name-to-Chinese-caption pair goes into _column_list, and a
			// CTableColumn built with the same arguments as the matching static accessor goes into
			// _list.
			_arraylist.Add("ID");
			_column_list.Add("ID","单据ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","合同产品ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",2));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",3));
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","签约日期");
			_list.Add("SignDate",new CTableColumn("SignDate","","DateTime",4));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户");
			_list.Add("CustID",new CTableColumn("CustID","","Int",5));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编码");
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",6));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",7));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",8));
			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",9));
			_arraylist.Add("PriceTermID");
			_column_list.Add("PriceTermID","价格术语");
			_list.Add("PriceTermID",new CTableColumn("PriceTermID","DictPriceTerm","Int",10));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约公司");
			_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",11));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员编号");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",12));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员名称");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",13));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员编号");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",14));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员名称");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",15));
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
			_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",16));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",17));
			_arraylist.Add("PayModel");
			_column_list.Add("PayModel","付款方式");
			_list.Add("PayModel",new CTableColumn("PayModel","DictPayMode","VarChar",18));
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",19));
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",20));
			_arraylist.Add("EndCountry");
			_column_list.Add("EndCountry","运抵国");
			_list.Add("EndCountry",new CTableColumn("EndCountry","DictCountry","VarChar",21));
			_arraylist.Add("TransferPlace");
			_column_list.Add("TransferPlace","转运地");
			_list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",22));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",23));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",24));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","属性方案");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","VarChar",25));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",26));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编号");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",27));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",28));
			// ProcustcontractNo gets the caption 客户合同号, the same caption as CustContractNo, so a
			// caption alone does not identify a column.
			_arraylist.Add("ProcustcontractNo");
			_column_list.Add("ProcustcontractNo","客户合同号");
			_list.Add("ProcustcontractNo",new CTableColumn("ProcustcontractNo","","VarChar",29));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",30));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",31));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",32));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",33));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",34));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",35));
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",36));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",37));
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",38));
			_arraylist.Add("SubTotalBulk");
			_column_list.Add("SubTotalBulk","体积小计");
			_list.Add("SubTotalBulk",new CTableColumn("SubTotalBulk","","Decimal",39));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",40));
			_arraylist.Add("SubTotalGross");
			_column_list.Add("SubTotalGross","毛重小计");
			_list.Add("SubTotalGross",new CTableColumn("SubTotalGross","","Decimal",41));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",42));
			_arraylist.Add("SubTotalNet");
			_column_list.Add("SubTotalNet","净重小计");
			_list.Add("SubTotalNet",new CTableColumn("SubTotalNet","","Decimal",43));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",44));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",45));
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","单价");
			_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",46));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","小计");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",47));
			_arraylist.Add("FCUnitPrice");
			_column_list.Add("FCUnitPrice","外币单价");
			_list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",48));
			_arraylist.Add("FCTotalPrice");
			_column_list.Add("FCTotalPrice","外币小计");
			_list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",49));
			_arraylist.Add("SpecGUID");
			_column_list.Add("SpecGUID","规格GUID");
			_list.Add("SpecGUID",new CTableColumn("SpecGUID","","Char",50));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","单据GUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",51));
			_arraylist.Add("ContractMoney");
			_column_list.Add("ContractMoney","合同金额(元)");
			_list.Add("ContractMoney",new CTableColumn("ContractMoney","","Decimal",52));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Int",53));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Int",54));
			_arraylist.Add("MainStatus");
			_column_list.Add("MainStatus","主表的状态");
			_list.Add("MainStatus",new CTableColumn("MainStatus","","Char",55));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","制单日期");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",56));
			// SortID is the 57th entry, so after construction each of the three tables holds 57
			// items.
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序序号");
			_list.Add("SortID",new CTableColumn("SortID","","Int",57));
		}
        /// <summary>
        /// 实例化查询参数工厂
        /// </summary>
        /// <returns></returns>
		public static CQueryPara_40069 Instance()
		{
			// Each call builds a new object with fresh tables. Because the constructor is private,
			// this is the only way to create one.
			return new CQueryPara_40069();
		}
        /// <summary>
        /// 加入查询的Where条件
        /// </summary>
        /// <param name="v_columnname">参与查询的列</param>
        /// <param name="v_columnvalue">查询比较的值</param>
        /// <param name="v_operation">查询运算符</param> 
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Wraps the column, the comparison value and the operator in a CQueryWherePara and
			// stores it. Query later writes the stored ColumValue right after the operator without
			// adding quotes. Any quotes a string or date comparison needs must therefore come with
			// the value, for example 'C001' including its quotes for CustNo.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
        /// <summary>
        /// 加入查询的Where条件
        /// </summary>
        /// <param name="v_columnname">参与查询的列</param>
        /// <param name="v_columnvalue">查询比较的值</param>
        /// <param name="v_operation">查询运算符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Behaves like the OperationMark overload after casting the integer. A C# enum cast
			// does not check that the number matches a defined OperationMark member, so an unknown
			// number is passed on unchanged.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
        /// <summary>
        /// 加入显示的列
        /// </summary>
        /// <param name="v_columnname">显示列</param>
        /// <param name="v_showcolumname">显示的名称</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers a display column with a caption. Query emits it as the column name, then
			// as, then this caption, so the caption becomes the result column name and must be
			// usable as a SQL alias.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
        /// <summary>
        /// 加入显示的列
        /// </summary>
        /// <param name="v_columnname">显示列</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers a display column without an explicit caption. The alias Query later writes
			// is whatever ShowColumName the resulting CQueryShowPara carries.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
        /// <summary>
        /// 根据注册的参数查询记录
        /// </summary>
        /// <param name="v_sort">排序类型(asc\desc)</param>
        /// <returns>结果集</returns>
		public override DataTable Query(string v_sort)
		{
			// The connection is built from the current environment's connection string and
			// disposed when the inner Query returns. Only the returned DataTable outlives it.
			using ( SqlConnection sqlconnection =new SqlConnection( CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,sqlconnection);
			}		
		}
        /// <summary>
        /// 根据注册的参数查询记录
        /// </summary>
        /// <param name="v_sort">排序类型(asc\desc)</param>
        /// <param name="v_connection">使用的连接</param>
        /// <returns>结果集</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			// Builds one statement in two parts: the select-from text in showsql and the where
			// text in wheresql. It then joins them and appends v_sort after a single space. v_sort
			// is added with nothing around it, so it must be text that can end the statement, such
			// as an empty string or a complete order clause.
			StringBuilder showsql =new StringBuilder();
			StringBuilder wheresql =new StringBuilder();
			// An empty ShowKeys array switches the first part to select *, and an empty WhereKeys
			// array leaves the where part out.
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			// With display columns registered, each one becomes its name, then as, then its
			// caption, followed by a comma, in the order of showkeys.
			if(showkeys.Length>0)
			{
				showsql.Append( "select " );
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
					showsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				// Drops the comma after the last column. Example: ContractNo captioned No and
				// SignDate captioned D give "select ContractNo as No,SignDate as D from
				// vs_Contract_History with (nolock) ".
				showsql.Remove(showsql.Length - 1, 1);
				showsql.Append(" from vs_Contract_History with (nolock) ");
			}
			else
			{
				showsql.Append("select * from vs_Contract_History with (nolock) ");
			}
			// Conditions are joined with and in the order of wherekeys, and each uses
			// ConvertOperationMark's text for its stored operator.
			if(wherekeys.Length>0)
			{
				wheresql.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara whpara = ParaDescription.GetWherePara(wherekeys[i]);
					wheresql.Append(whpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(whpara.Operation) + " " + whpara.ColumValue + " and ");
				}
				// Each condition ends in " and ". Removing the last four characters strips "and "
				// and leaves one trailing space. For conditions on ID and CustID the text becomes
				// " where ID op1 v1 and CustID op2 v2 ".
				wheresql.Remove(wheresql.Length - 4, 4);
			}
			// OtherWhere is free condition text added after the registered conditions. It is
			// joined with and when a where part already exists; otherwise it starts the where part
			// itself. A blank or spaces-only OtherWhere is skipped.
			if(OtherWhere.Trim()!="")
			{
				if(wheresql.Length>0)
				{
					wheresql.Append(" and " + OtherWhere);
				}
				else
				{
					wheresql.Append(" where " + OtherWhere);
				}
			}				
			// The finished text runs on the given connection through CSqlServerDataQueryAcess.
			// This overload does not open or close v_connection itself.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(showsql.ToString() + wheresql.ToString() + " " + v_sort,v_connection);
			return dt;
		}
        /// <summary>
        /// 根据注册的参数分页查询记录
        /// </summary>
        /// <param name="v_pagesize">每页容量</param>
        /// <param name="v_pageindex">第几页</param>
        /// <param name="v_sort">排序类型(asc\desc)</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">返回的记录总条数</param>
        /// <returns>结果集</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using ( SqlConnection sqlconnection =new SqlConnection( CEnvironment.Instance().CurrentConnectionStr))
			{
				// Delegates to the overload that takes a connection, which fills both the page and
				// the total count. The connection is disposed when the using block ends, even if
				// that overload throws.
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,sqlconnection);
			}
		}

        /// <summary>
        /// 根据注册的参数分页查询记录
        /// </summary>
        /// <param name="v_pagesize">每页容量</param>
        /// <param name="v_pageindex">第几页</param>
        /// <param name="v_sort">排序类型(asc\desc)</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">返回的记录总条数</param>
        /// <param name="v_connection">使用的连接</param>
        /// <returns>结果集</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{	
			// A C# ref argument must be definitely assigned, so the count is set before being
			// passed by ref to Run below. The caller sees 0 unless Run changes it.
			o_allrecord_cnt = 0;
			// The direction is appended to v_sort with one space. For example, SignDate with desc
			// becomes "SignDate desc", and with asc it becomes "SignDate asc". OrderDirection.none
			// leaves v_sort as given.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			// Unlike the unpaged overload, these parts carry no select, from or where keywords.
			// Run receives the view name, column list, condition text and sort separately, so
			// showsql holds only the columns or *, and wheresql holds only the conditions.
			StringBuilder showsql =new StringBuilder();
			StringBuilder wheresql =new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
					showsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				// Uses the same trailing-comma removal as the unpaged query, giving for example
				// "ContractNo as No,SignDate as D".
				showsql.Remove(showsql.Length - 1, 1);
			}
			else
			{
				showsql.Append("*");
			}
			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara whpara = ParaDescription.GetWherePara(wherekeys[i]);
					wheresql.Append(whpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(whpara.Operation) + " " + whpara.ColumValue + " and ");
				}
				// Strips the final "and " exactly as the unpaged overload does, so the condition
				// text ends in a single space.
				wheresql.Remove(wheresql.Length - 4, 4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(wheresql.Length>0)
				{
					wheresql.Append(" and " + OtherWhere);
				}
				else
				{
					// With no registered conditions, OtherWhere becomes the whole condition text.
					// It gets no leading where because Run is given conditions only.
					wheresql.Append(OtherWhere);
				}
			}
			// v_pagesize and v_pageindex are passed straight through, so Run decides how pages are
			// numbered and what a zero or negative size does. The total record count comes back
			// through o_allrecord_cnt by ref, and the DataTable holds only the requested page.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vs_Contract_History",wheresql.ToString(),showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}
}
