/*
 * Describes the columns of the vs_StockHistory view and turns caller-chosen display columns and
 * filter conditions into SQL against it. The private constructor fills three collections keyed by
 * column name: an ordered name list, a name-to-label table and a name-to-CTableColumn table.
 * Static properties hand out matching CTableColumn values for callers to pass to the Add
 * overloads. Each Add call wraps a column as either a show parameter or a where parameter and
 * stores it in _propertycollection. The Query overloads read ShowKeys and WhereKeys through
 * ParaDescription, build a select list and an and-joined filter, and run the text either as one
 * statement or through a paging call that also reports a row count.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Product
{
	///<summary>
	///从vs_StockHistory向导查询条件属性集合
	///</summary>
	public class CQueryPara_50042 : CQueryParaBase
	{
		///<summary>
		///lib数据表操作员
		///</summary>
		public static CTableColumn OpName
		{
			get
			{
				// Each read builds a new CTableColumn with the same four arguments the constructor
				// registers under "OpName", so every property below mirrors one entry in _list but
				// is not that stored object.
				return new CTableColumn("OpName" , "" , "VarChar" , 1);
			}
		}

		///<summary>
		///lib数据表业务员
		///</summary>
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName" , "" , "VarChar" , 2);
			}
		}

		///<summary>
		///lib数据表采购合同号
		///</summary>
		public static CTableColumn StockNo
		{
			get
			{
				return new CTableColumn("StockNo" , "" , "VarChar" , 3);
			}
		}

		///<summary>
		///lib数据表客户合同号
		///</summary>
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo" , "" , "VarChar" , 4);
			}
		}

		///<summary>
		///lib数据表客户名称
		///</summary>
		public static CTableColumn sCustName
		{
			get
			{
				return new CTableColumn("sCustName" , "" , "VarChar" , 5);
			}
		}

		///<summary>
		///lib数据表采购合同ID
		///</summary>
		public static CTableColumn StockID
		{
			get
			{
				return new CTableColumn("StockID" , "" , "Int" , 6);
			}
		}

		///<summary>
		///lib数据表厂商ID
		///</summary>
		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID" , "" , "Int" , 7);
			}
		}

		///<summary>
		///lib数据表产品条码
		///</summary>
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode" , "" , "VarChar" , 8);
			}
		}

		///<summary>
		///lib数据表产品编码
		///</summary>
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode" , "" , "VarChar" , 9);
			}
		}

		///<summary>
		///lib数据表客户货号
		///</summary>
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode" , "" , "VarChar" , 10);
			}
		}

		///<summary>
		///lib数据表规格编号
		///</summary>
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo" , "" , "VarChar" , 11);
			}
		}

		///<summary>
		///lib数据表中文名称
		///</summary>
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName" , "" , "VarChar" , 12);
			}
		}

		///<summary>
		///lib数据表英文名称
		///</summary>
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName" , "" , "VarChar" , 13);
			}
		}

		///<summary>
		///lib数据表规格说明
		///</summary>
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec" , "" , "VarChar" , 14);
			}
		}

		///<summary>
		///lib数据表件数
		///</summary>
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum" , "" , "Decimal" , 15);
			}
		}

		///<summary>
		///lib数据表每件数量
		///</summary>
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece" , "" , "Decimal" , 16);
			}
		}

		///<summary>
		///lib数据表数量单位
		///</summary>
		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit" , "" , "VarChar" , 17);
			}
		}

		///<summary>
		///lib数据表采购数量
		///</summary>
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum" , "" , "Decimal" , 18);
			}
		}

		///<summary>
		///lib数据表体积
		///</summary>
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk" , "" , "Decimal" , 19);
			}
		}

		///<summary>
		///lib数据表毛重
		///</summary>
		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight" , "" , "Decimal" , 20);
			}
		}

		///<summary>
		///lib数据表净重
		///</summary>
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight" , "" , "Decimal" , 21);
			}
		}

		///<summary>
		///lib数据表体积小计
		///</summary>
		public static CTableColumn TotalBulk
		{
			get
			{
				return new CTableColumn("TotalBulk" , "" , "Decimal" , 22);
			}
		}

		///<summary>
		///lib数据表毛重小计
		///</summary>
		public static CTableColumn TotalGross
		{
			get
			{
				return new CTableColumn("TotalGross" , "" , "Decimal" , 23);
			}
		}

		///<summary>
		///lib数据表净重小计
		///</summary>
		public static CTableColumn TotalNet
		{
			get
			{
				return new CTableColumn("TotalNet" , "" , "Decimal" , 24);
			}
		}

		///<summary>
		///lib数据表签约单位ID
		///</summary>
		public static CTableColumn CompanyID
		{
			get
			{
				// CompanyID is one of three columns, with ExecStatus and ApproveStatus, whose
				// second argument is not empty; every other column passes an empty string there.
				return new CTableColumn("CompanyID" , "DictCompany" , "Int" , 25);
			}
		}

		///<summary>
		///lib数据表签约日期
		///</summary>
		public static CTableColumn SignDate
		{
			get
			{
				// SignDate is the only column declared with the DateTime type string.
				return new CTableColumn("SignDate" , "" , "DateTime" , 26);
			}
		}

		///<summary>
		///lib数据表操作员
		///</summary>
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode" , "" , "VarChar" , 27);
			}
		}

		///<summary>
		///lib数据表业务员
		///</summary>
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode" , "" , "VarChar" , 28);
			}
		}

		///<summary>
		///lib数据表厂商名称
		///</summary>
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName" , "" , "VarChar" , 29);
			}
		}

		///<summary>
		///lib数据表采购价格
		///</summary>
		public static CTableColumn UnitPrice
		{
			get
			{
				return new CTableColumn("UnitPrice" , "" , "Decimal" , 30);
			}
		}

		///<summary>
		///lib数据表执行状态
		///</summary>
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus" , "DictExecStatus" , "Char" , 31);
			}
		}

		///<summary>
		///lib数据表审批状态
		///</summary>
		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus" , "DictApproveStatus" , "Char" , 33);
			}
		}

		///<summary>
		///lib数据表产品ID
		///</summary>
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID" , "" , "Int" , 33);
			}
		}

		///<summary>
		///lib数据表当前业务员
		///</summary>
		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode" , "" , "VarChar" , 35);
			}
		}

		///<summary>
		///lib数据表删除状态
		///</summary>
		public static CTableColumn MainStatus
		{
			get
			{
				return new CTableColumn("MainStatus" , "" , "Char" , 36);
			}
		}

		///<summary>
		///lib数据表记录GUID
		///</summary>
		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn("RecGuid" , "" , "Char" , 37);
			}
		}

		///<summary>
		///lib数据表规格GUID
		///</summary>
		public static CTableColumn SpecGuid
		{
			get
			{
				return new CTableColumn("SpecGuid" , "" , "Char" , 38);
			}
		}

		///<summary>
		///lib数据表采购明细ID
		///</summary>
		public static CTableColumn StockProductID
		{
			get
			{
				return new CTableColumn("StockProductID" , "" , "Int" , 39);
			}
		}

		///<summary>
		///lib数据表金额小计
		///</summary>
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice" , "" , "Decimal" , 40);
			}
		}

		///<summary>
		///lib数据表方案ID
		///</summary>
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID" , "" , "Int" , 41);
			}
		}

		///<summary>
		///lib数据表规格ID
		///</summary>
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID" , "" , "Int" , 42);
			}
		}

		///<summary>
		///lib数据表排序ID
		///</summary>
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID" , "" , "Int" , 42);
			}
		}

		///<summary>
		///lib数据表中文描述
		///</summary>
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc" , "" , "VarChar" , 43);
			}
		}

		///<summary>
		///lib数据表英文描述
		///</summary>
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc" , "" , "VarChar" , 44);
			}
		}

		///<summary>
		///lib数据表明细状态
		///</summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status" , "" , "Char" , 45);
			}
		}

		///<summary>
		///lib数据表包装说明
		///</summary>
		public static CTableColumn PackageDesc
		{
			get
			{
				return new CTableColumn("PackageDesc" , "" , "VarChar" , 46);
			}
		}

		///<summary>
		///lib数据表客户编码
		///</summary>
		public static CTableColumn CustNo
		{
			get
			{
				return new CTableColumn("CustNo" , "" , "VarChar" , 47);
			}
		}


		/// <summary>
		/// Private, so objects are made only through Instance(); it sets the inherited fields and
		/// then registers every view column in a fixed order.
		/// </summary>
		private CQueryPara_50042()
		{
			// Show and where parameters added through the Add overloads are stored in this
			// collection, obtained from CQueryParaCollection.Instance().
			this._propertycollection=CQueryParaCollection.Instance();
			// _list maps field name to its CTableColumn, _column_list maps field name to its
			// display label, and _arraylist keeps the field names in registration order, which a
			// Hashtable does not preserve.
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist = new ArrayList();
			// The view name is stored in the inherited field; the Query methods below write
			// "vs_StockHistory" into their SQL directly instead of reading it.
			this._viewname = "vs_StockHistory";

			// Each column is registered with the same three steps in the same order: append the
			// name, add its label, add its CTableColumn, whose arguments match the static property
			// of the same name.
			this._arraylist.Add("OpName");
			this._column_list.Add("OpName" , "操作员");
			// Hashtable.Add throws ArgumentException on a key already present, so a new column
			// needs a field name not used above, while the ArrayList would accept a repeat without
			// complaint.
			this._list.Add("OpName" , new CTableColumn("OpName" , "" , "VarChar" , 1));
			this._arraylist.Add("CustOpName");
			this._column_list.Add("CustOpName" , "业务员");
			this._list.Add("CustOpName" , new CTableColumn("CustOpName" , "" , "VarChar" , 2));
			this._arraylist.Add("StockNo");
			this._column_list.Add("StockNo" , "采购合同号");
			this._list.Add("StockNo" , new CTableColumn("StockNo" , "" , "VarChar" , 3));
			this._arraylist.Add("CustContractNo");
			this._column_list.Add("CustContractNo" , "客户合同号");
			this._list.Add("CustContractNo" , new CTableColumn("CustContractNo" , "" , "VarChar" , 4));
			this._arraylist.Add("sCustName");
			this._column_list.Add("sCustName" , "客户名称");
			this._list.Add("sCustName" , new CTableColumn("sCustName" , "" , "VarChar" , 5));
			this._arraylist.Add("StockID");
			this._column_list.Add("StockID" , "采购合同ID");
			this._list.Add("StockID" , new CTableColumn("StockID" , "" , "Int" , 6));
			this._arraylist.Add("CustID");
			this._column_list.Add("CustID" , "厂商ID");
			this._list.Add("CustID" , new CTableColumn("CustID" , "" , "Int" , 7));
			this._arraylist.Add("BarCode");
			this._column_list.Add("BarCode" , "产品条码");
			this._list.Add("BarCode" , new CTableColumn("BarCode" , "" , "VarChar" , 8));
			this._arraylist.Add("GoodsCode");
			this._column_list.Add("GoodsCode" , "产品编码");
			this._list.Add("GoodsCode" , new CTableColumn("GoodsCode" , "" , "VarChar" , 9));
			this._arraylist.Add("CustGoodsCode");
			this._column_list.Add("CustGoodsCode" , "客户货号");
			this._list.Add("CustGoodsCode" , new CTableColumn("CustGoodsCode" , "" , "VarChar" , 10));
			this._arraylist.Add("SpecNo");
			this._column_list.Add("SpecNo" , "规格编号");
			this._list.Add("SpecNo" , new CTableColumn("SpecNo" , "" , "VarChar" , 11));
			this._arraylist.Add("GoodsCName");
			this._column_list.Add("GoodsCName" , "中文名称");
			this._list.Add("GoodsCName" , new CTableColumn("GoodsCName" , "" , "VarChar" , 12));
			this._arraylist.Add("GoodsEName");
			this._column_list.Add("GoodsEName" , "英文名称");
			this._list.Add("GoodsEName" , new CTableColumn("GoodsEName" , "" , "VarChar" , 13));
			this._arraylist.Add("GoodsSpec");
			this._column_list.Add("GoodsSpec" , "规格说明");
			this._list.Add("GoodsSpec" , new CTableColumn("GoodsSpec" , "" , "VarChar" , 14));
			this._arraylist.Add("PieceNum");
			this._column_list.Add("PieceNum" , "件数");
			this._list.Add("PieceNum" , new CTableColumn("PieceNum" , "" , "Decimal" , 15));
			this._arraylist.Add("NumPerPiece");
			this._column_list.Add("NumPerPiece" , "每件数量");
			this._list.Add("NumPerPiece" , new CTableColumn("NumPerPiece" , "" , "Decimal" , 16));
			this._arraylist.Add("GoodsUnit");
			this._column_list.Add("GoodsUnit" , "数量单位");
			this._list.Add("GoodsUnit" , new CTableColumn("GoodsUnit" , "" , "VarChar" , 17));
			this._arraylist.Add("GoodsNum");
			this._column_list.Add("GoodsNum" , "采购数量");
			this._list.Add("GoodsNum" , new CTableColumn("GoodsNum" , "" , "Decimal" , 18));
			this._arraylist.Add("GoodsBulk");
			this._column_list.Add("GoodsBulk" , "体积");
			this._list.Add("GoodsBulk" , new CTableColumn("GoodsBulk" , "" , "Decimal" , 19));
			this._arraylist.Add("GrossWeight");
			this._column_list.Add("GrossWeight" , "毛重");
			this._list.Add("GrossWeight" , new CTableColumn("GrossWeight" , "" , "Decimal" , 20));
			this._arraylist.Add("NetWeight");
			this._column_list.Add("NetWeight" , "净重");
			this._list.Add("NetWeight" , new CTableColumn("NetWeight" , "" , "Decimal" , 21));
			this._arraylist.Add("TotalBulk");
			this._column_list.Add("TotalBulk" , "体积小计");
			this._list.Add("TotalBulk" , new CTableColumn("TotalBulk" , "" , "Decimal" , 22));
			this._arraylist.Add("TotalGross");
			this._column_list.Add("TotalGross" , "毛重小计");
			this._list.Add("TotalGross" , new CTableColumn("TotalGross" , "" , "Decimal" , 23));
			this._arraylist.Add("TotalNet");
			this._column_list.Add("TotalNet" , "净重小计");
			this._list.Add("TotalNet" , new CTableColumn("TotalNet" , "" , "Decimal" , 24));
			this._arraylist.Add("CompanyID");
			this._column_list.Add("CompanyID" , "签约单位ID");
			this._list.Add("CompanyID" , new CTableColumn("CompanyID" , "DictCompany" , "Int" , 25));
			this._arraylist.Add("SignDate");
			this._column_list.Add("SignDate" , "签约日期");
			this._list.Add("SignDate" , new CTableColumn("SignDate" , "" , "DateTime" , 26));
			this._arraylist.Add("OpCode");
			// This label is the same text given to OpName, and the CustOpCode label below repeats
			// CustOpName's; repeated labels are allowed because _column_list is keyed by field
			// name.
			this._column_list.Add("OpCode" , "操作员");
			this._list.Add("OpCode" , new CTableColumn("OpCode" , "" , "VarChar" , 27));
			this._arraylist.Add("CustOpCode");
			this._column_list.Add("CustOpCode" , "业务员");
			this._list.Add("CustOpCode" , new CTableColumn("CustOpCode" , "" , "VarChar" , 28));
			this._arraylist.Add("CustName");
			this._column_list.Add("CustName" , "厂商名称");
			this._list.Add("CustName" , new CTableColumn("CustName" , "" , "VarChar" , 29));
			this._arraylist.Add("UnitPrice");
			this._column_list.Add("UnitPrice" , "采购价格");
			this._list.Add("UnitPrice" , new CTableColumn("UnitPrice" , "" , "Decimal" , 30));
			this._arraylist.Add("ExecStatus");
			this._column_list.Add("ExecStatus" , "执行状态");
			this._list.Add("ExecStatus" , new CTableColumn("ExecStatus" , "DictExecStatus" , "Char" , 31));
			this._arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus" , "审批状态");
			this._list.Add("ApproveStatus" , new CTableColumn("ApproveStatus" , "DictApproveStatus" , "Char" , 33));
			this._arraylist.Add("ProductID");
			this._column_list.Add("ProductID" , "产品ID");
			this._list.Add("ProductID" , new CTableColumn("ProductID" , "" , "Int" , 33));
			this._arraylist.Add("NowCustOpCode");
			this._column_list.Add("NowCustOpCode" , "当前业务员");
			this._list.Add("NowCustOpCode" , new CTableColumn("NowCustOpCode" , "" , "VarChar" , 35));
			this._arraylist.Add("MainStatus");
			this._column_list.Add("MainStatus" , "删除状态");
			this._list.Add("MainStatus" , new CTableColumn("MainStatus" , "" , "Char" , 36));
			this._arraylist.Add("RecGuid");
			this._column_list.Add("RecGuid" , "记录GUID");
			this._list.Add("RecGuid" , new CTableColumn("RecGuid" , "" , "Char" , 37));
			this._arraylist.Add("SpecGuid");
			this._column_list.Add("SpecGuid" , "规格GUID");
			this._list.Add("SpecGuid" , new CTableColumn("SpecGuid" , "" , "Char" , 38));
			this._arraylist.Add("StockProductID");
			this._column_list.Add("StockProductID" , "采购明细ID");
			this._list.Add("StockProductID" , new CTableColumn("StockProductID" , "" , "Int" , 39));
			this._arraylist.Add("TotalPrice");
			this._column_list.Add("TotalPrice" , "金额小计");
			this._list.Add("TotalPrice" , new CTableColumn("TotalPrice" , "" , "Decimal" , 40));
			this._arraylist.Add("SchemeID");
			this._column_list.Add("SchemeID" , "方案ID");
			this._list.Add("SchemeID" , new CTableColumn("SchemeID" , "" , "Int" , 41));
			this._arraylist.Add("SpecID");
			this._column_list.Add("SpecID" , "规格ID");
			this._list.Add("SpecID" , new CTableColumn("SpecID" , "" , "Int" , 42));
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID" , "排序ID");
			this._list.Add("SortID" , new CTableColumn("SortID" , "" , "Int" , 42));
			this._arraylist.Add("GoodsCDesc");
			this._column_list.Add("GoodsCDesc" , "中文描述");
			this._list.Add("GoodsCDesc" , new CTableColumn("GoodsCDesc" , "" , "VarChar" , 43));
			this._arraylist.Add("GoodsEDesc");
			this._column_list.Add("GoodsEDesc" , "英文描述");
			this._list.Add("GoodsEDesc" , new CTableColumn("GoodsEDesc" , "" , "VarChar" , 44));
			this._arraylist.Add("Status");
			this._column_list.Add("Status" , "明细状态");
			this._list.Add("Status" , new CTableColumn("Status" , "" , "Char" , 45));
			this._arraylist.Add("PackageDesc");
			this._column_list.Add("PackageDesc" , "包装说明");
			this._list.Add("PackageDesc" , new CTableColumn("PackageDesc" , "" , "VarChar" , 46));
			this._arraylist.Add("CustNo");
			this._column_list.Add("CustNo" , "客户编码");
			this._list.Add("CustNo" , new CTableColumn("CustNo" , "" , "VarChar" , 47));
		}
		

		/// <summary>
		/// Returns a new object on every call rather than a shared one, so the collections built by
		/// the constructor belong to that instance alone.
		/// </summary>
		public static CQueryPara_50042 Instance()
		{
			return new CQueryPara_50042();
		}

		
		/// <summary>
		/// Wraps the column, the value text and the comparison in a CQueryWherePara and stores it
		/// in _propertycollection as a filter condition.
		/// </summary>
		public override void Add(CTableColumn v_columnname , string v_columnvalue , OperationMark v_operation)
		{			
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , v_operation));
		}

		/// <summary>
		/// Same as the overload above but takes the comparison as an int; a C# enum cast does not
		/// check the range, so a number matching no OperationMark member is stored as it is.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{			
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , (OperationMark)v_operation));
		}

		/// <summary>
		/// Records a display column together with the alias it should be shown under.
		/// </summary>
		public override void Add(CTableColumn v_columnname , string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname , v_showcolumname));
		}

		/// <summary>
		/// Records a display column with no alias given; CQueryShowPara.Instance decides what alias
		/// it carries.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		/// <summary>
		/// Creates a SqlConnection from CEnvironment's current connection string for this one call;
		/// the using block disposes it after the inner overload has returned its DataTable, so the
		/// caller never holds the connection.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort , connection);
			}
		}
		/// <summary>
		/// v_sort is appended verbatim after a single space, so it must be a complete clause with
		/// its own keyword, such as "order by SignDate desc", or an empty string.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{			
			StringBuilder stbsql=new StringBuilder();
			StringBuilder stbwhere=new StringBuilder();
			string[] showkeys=this.ParaDescription.ShowKeys;
			string[] wherekeys=this.ParaDescription.WhereKeys;
			if (showkeys.Length>0)
			{
				stbsql.Append("select ");			
				for (int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara csp=this.ParaDescription.GetShowPara(showkeys[i]);
					// Each entry becomes "column as alias," and the final comma is cut after the
					// loop; e.g. keys StockNo and SignDate with aliases A and B give "select
					// StockNo as A,SignDate as B".
					stbsql.Append(csp.ColumName.Name + " as " + csp.ShowColumName+",");
				}
				stbsql.Remove(stbsql.Length-1 , 1);
				// with (nolock) lets SQL Server read the view without taking shared locks, so rows
				// from uncommitted transactions can appear in the result.
				stbsql.Append(" from vs_StockHistory with (nolock) ");
			}
			else
			{
				// With no show columns requested, every column of the view is selected.
				stbsql.Append("select * from vs_StockHistory with (nolock) ");
			}
			// Where parameters are joined with "and" only; any "or" between conditions can come
			// only through OtherWhere.
			if (wherekeys.Length>0)
			{
				stbwhere.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{				
					CQueryWherePara cwp=this.ParaDescription.GetWherePara(wherekeys[i]);				
					// Column, operator text from ConvertClass.ConvertOperationMark and ColumValue
					// are concatenated with no quoting or parameters, so a string value must
					// already contain its quotes and a date its literal form.
					stbwhere.Append(cwp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cwp.Operation) + " " + cwp.ColumValue+" and ");
				}
				// Removes the trailing "and " (four characters) but keeps the space before it;
				// e.g. " where StockID = 5 and CustID = 7 and " becomes " where StockID = 5 and
				// CustID = 7 ".
				stbwhere.Remove(stbwhere.Length-4 , 4);
			}
			// OtherWhere is raw condition text; text that is only whitespace counts as empty and
			// adds nothing.
			if (this.OtherWhere.Trim()!="")
			{
				if (stbwhere.Length>0)
				{
					// With built conditions present, OtherWhere is joined by "and"; otherwise it
					// opens the where clause itself, so the keyword appears once.
					stbwhere.Append(" and "+this.OtherWhere);
				}
				else
				{
					stbwhere.Append(" where "+this.OtherWhere);
				}
			}			
			// The statement is the select part, the filter part, a space and v_sort, in that
			// order, run on the connection passed in.
			DataTable o_table=CSqlServerDataQueryAcess.Instance().Run(stbsql.ToString()+stbwhere.ToString()+" "+v_sort, v_connection);
			return o_table;
		}
		/// <summary>
		/// Paging wrapper with the same connection handling as Query(string), passing the out count
		/// through to the overload that takes a connection.
		/// </summary>
		public override DataTable Query(int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;			
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , connection);
			}
		}
		/// <summary>
		/// Unlike Query(string, SqlConnection), this overload builds pieces instead of a statement:
		/// a column list without select, filter text without where, and a sort expression, handed
		/// with the view name, page size and page index to the paging Run.
		/// </summary>
		public override DataTable Query(int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt , SqlConnection v_connection)
		{
			// C# requires a variable to be definitely assigned before it is passed by ref, so the
			// out count starts at 0 here before Run receives it.
			o_allrecord_cnt=0;
			// Turns the direction into a suffix on the sort text; e.g. v_sort "SignDate" with desc
			// becomes "SignDate desc", and with none it stays "SignDate", so here v_sort should be
			// an expression that such a suffix can follow.
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			StringBuilder stbsql=new StringBuilder();
			StringBuilder stbwhere=new StringBuilder();
			string[] showkeys=this.ParaDescription.ShowKeys;
			string[] wherekeys=this.ParaDescription.WhereKeys;
			if (showkeys.Length>0)
			{				
				for (int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara csp=this.ParaDescription.GetShowPara(showkeys[i]);
					stbsql.Append(csp.ColumName.Name + " as " + csp.ShowColumName+",");
				}
				// Drops the final comma, leaving e.g. "StockNo as A,SignDate as B" with no select
				// keyword in front.
				stbsql.Remove(stbsql.Length-1 , 1);
			}
			else
			{
				// Without show columns the list is just "*", every column of the view.
				stbsql.Append("*");
			}
			if (wherekeys.Length>0)
			{				
				for(int i=0;i<wherekeys.Length;i++)
				{				
					CQueryWherePara cwp=this.ParaDescription.GetWherePara(wherekeys[i]);	
					stbwhere.Append(cwp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cwp.Operation) + " " + cwp.ColumValue+" and ");
				}
				// Same four-character trim as the other overload; the result, such as "StockID = 5
				// and CustID = 7 ", carries no where keyword because the filter is passed to Run
				// as its own argument.
				stbwhere.Remove(stbwhere.Length-4 , 4);
			}
			if (this.OtherWhere.Trim()!="")
			{
				if (stbwhere.Length>0)
				{
					stbwhere.Append(" and "+this.OtherWhere);
				}
				else
				{
					// When no conditions were built, OtherWhere alone becomes the filter text,
					// again without a where keyword.
					stbwhere.Append(this.OtherWhere);
				}
			}			
			// Argument order is view name, filter, column list, sort, page size, page index,
			// connection, then the row count by ref; no extra space or keyword is added to the
			// pieces here.
			DataTable o_table=CSqlServerDataQueryAcess.Instance().Run("vs_StockHistory" ,  stbwhere.ToString(), stbsql.ToString(), v_sort , v_pagesize , v_pageindex , v_connection , ref o_allrecord_cnt);
			return o_table;
		}
		
	}
}
