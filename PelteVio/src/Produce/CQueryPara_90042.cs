/*
 * Builds and runs SQL Server queries against the view vs_Product_Join_Produce, which joins product
 * rows with production orders. Callers obtain an object from Instance(), register columns to show
 * and filter conditions through the Add overloads, then call one of the Query overloads. Each
 * Query overload reads the registered show and where keys from ParaDescription and turns them into
 * a column list and a WHERE text joined with "and". It then appends OtherWhere and passes the text
 * to CSqlServerDataQueryAcess. The static column properties and the constructor's tables describe
 * the same view columns, so a column added to the view needs an entry in both.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using DataComponent;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Produce
{
	/// <summary>
	/// Query parameter set for the product/production view; the column metadata below feeds Add,
	/// and Query reads back whatever Add registered.
	/// </summary>
	public class CQueryPara_90042 : CQueryParaBase
	{
        
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, with the column
		/// name, a dictionary name (empty when none), the SQL type text and a number. The
		/// constructor repeats the same four values for its lookup tables, so a change here must be
		/// matched there.
		/// </summary>
		public static CTableColumn ProduceProductID
		{
			get
			{
				return new CTableColumn("ProduceProductID", "", "Int", 1);
			}
		}
		public static CTableColumn ProduceID
		{
			get
			{
				return new CTableColumn("ProduceID", "", "Int", 2);
			}
		}
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID", "", "Int", 3);
			}
		}
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID", "", "Int", 4);
			}
		}
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID", "", "Int", 5);
			}
		}
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode", "", "VarChar", 6);
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode", "", "VarChar", 7);
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo", "", "VarChar", 8);
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode", "", "VarChar", 9);
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName", "", "VarChar", 10);
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName", "", "VarChar", 11);
			}
		}
		public static CTableColumn GoodsUnit
		{
			get
			{
				// GoodsUnit is one of the few columns with a non-empty second argument
				// (DictNumUnt); the others with one are GoodsColor, OuterPackageUnit, OpCode,
				// TrackOpCode, ExecStatus and ApproveStatus.
				return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 12);
			}
		}
		public static CTableColumn GoodsColor
		{
			get
			{
				return new CTableColumn("GoodsColor", "DictColor", "VarChar", 13);
			}
		}
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec", "", "VarChar", 14);
			}
		}
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum", "", "Decimal", 15);
			}
		}
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece", "", "Decimal", 16);
			}
		}
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum", "", "Decimal", 17);
			}
		}
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk", "", "Decimal", 18);
			}
		}
		public static CTableColumn TotalBulk
		{
			get
			{
				return new CTableColumn("TotalBulk", "", "Decimal", 19);
			}
		}
		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight", "", "Decimal", 20);
			}
		}
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight", "", "Decimal", 21);
			}
		}
		public static CTableColumn TotalGross
		{
			get
			{
				return new CTableColumn("TotalGross", "", "Decimal", 22);
			}
		}
		public static CTableColumn TotalNet
		{
			get
			{
				return new CTableColumn("TotalNet", "", "Decimal", 23);
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID", "", "Int", 24);
			}
		}
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime", "", "DateTime", 25);
			}
		}
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime", "", "DateTime", 26);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status", "", "Char", 27);
			}
		}
		public static CTableColumn ContractID
		{
			get
			{
				return new CTableColumn("ContractID", "", "Int", 28);
			}
		}
		public static CTableColumn TypeID
		{
			get
			{
				return new CTableColumn("TypeID", "", "Int", 29);
			}
		}
		public static CTableColumn ContractProductID
		{
			get
			{
				return new CTableColumn("ContractProductID", "", "Int", 30);
			}
		}
		public static CTableColumn DetailType
		{
			get
			{
				return new CTableColumn("DetailType", "", "Int", 31);
			}
		}
		public static CTableColumn DetailID
		{
			get
			{
				return new CTableColumn("DetailID", "", "Int", 32);
			}
		}
		public static CTableColumn UnitPrice
		{
			get
			{
				return new CTableColumn("UnitPrice", "", "Decimal", 33);
			}
		}
		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor", "", "Int", 34);
			}
		}
		public static CTableColumn OuterPackageUnit
		{
			get
			{
				return new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 35);
			}
		}
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice", "", "Decimal", 36);
			}
		}
		public static CTableColumn OldNum
		{
			get
			{
				return new CTableColumn("OldNum", "", "Decimal", 37);
			}
		}
		public static CTableColumn OuterLength
		{
			get
			{
				return new CTableColumn("OuterLength", "", "Decimal", 38);
			}
		}
		public static CTableColumn OuterWidth
		{
			get
			{
				return new CTableColumn("OuterWidth", "", "Decimal", 39);
			}
		}
		public static CTableColumn InNum
		{
			get
			{
				return new CTableColumn("InNum", "", "Decimal", 40);
			}
		}
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc", "", "VarChar", 41);
			}
		}
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc", "", "VarChar", 42);
			}
		}
		public static CTableColumn ShipNum
		{
			get
			{
				return new CTableColumn("ShipNum", "", "Decimal", 44);
			}
		}
		public static CTableColumn OuterHeight
		{
			get
			{
				return new CTableColumn("OuterHeight", "", "Decimal", 45);
			}
		}
		public static CTableColumn OuterPiece
		{
			get
			{
				return new CTableColumn("OuterPiece", "", "Decimal", 46);
			}
		}
		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn("RecGuid", "", "Char", 47);
			}
		}
		public static CTableColumn SpecGuid
		{
			get
			{
				return new CTableColumn("SpecGuid", "", "Char", 48);
			}
		}
		public static CTableColumn SourceGuid
		{
			get
			{
				return new CTableColumn("SourceGuid", "", "Char", 49);
			}
		}
		public static CTableColumn ProduceNo
		{
			get
			{
				return new CTableColumn("ProduceNo", "", "VarChar", 49);
			}
		}
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode", "DictUser", "VarChar", 50);
			}
		}
		public static CTableColumn TrackOpCode
		{
			get
			{
				return new CTableColumn("TrackOpCode", "DictUser", "VarChar", 51);
			}
		}
		public static CTableColumn RequestFinishDate
		{
			get
			{
				return new CTableColumn("RequestFinishDate", "", "DateTime", 52);
			}
		}
		public static CTableColumn ProduceDate
		{
			get
			{
				return new CTableColumn("ProduceDate", "", "DateTime", 53);
			}
		}
		public static CTableColumn FinishDate
		{
			get
			{
				return new CTableColumn("FinishDate", "", "DateTime", 54);
			}
		}
		public static CTableColumn MainStatus
		{
			get
			{
				return new CTableColumn("MainStatus", "", "Char", 55);
			}
		}
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 56);
			}
		}
		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 57);
			}
		}
       
		// You can't instantiate this class via its constructor.
		// Use CQueryPara_90042.Instance() instead.
		private CQueryPara_90042() 
		{
			// Obtains the collection that the Add overloads write to; the where and show entries
			// built later come from it.
			_propertycollection = CQueryParaCollection.Instance();						
			// Maps each column name to its CTableColumn, keyed by the same name string as the
			// properties above.
			_list = new System.Collections.Hashtable();            
            // Maps each column name to its display caption shown to users.
            _column_list = new System.Collections.Hashtable();
            // Keeps the column names in the order they are added here, which a Hashtable does not
            // keep.
            _arraylist = new System.Collections.ArrayList();
            // The view name is also hard-coded in both Query builders, so changing it here alone
            // does not change which view is queried.
            _viewname = @"vs_Product_Join_Produce";

            // Each column is registered in three steps: its name goes into the ordered list, its
            // caption into _column_list, and its metadata into _list. Hashtable.Add throws
            // ArgumentException on a repeated key, so registering the same name twice fails while
            // the object is being built.
            _arraylist.Add("ProduceProductID");
            _column_list.Add("ProduceProductID", @"生产商品明细ID");
            _list.Add("ProduceProductID", new CTableColumn("ProduceProductID", @"", "Int", 1));
            _arraylist.Add("ProduceID");
            _column_list.Add("ProduceID", @"生产单ID");
            _list.Add("ProduceID", new CTableColumn("ProduceID", @"", "Int", 2));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", @"产品属性方案");
            _list.Add("SchemeID", new CTableColumn("SchemeID", @"", "Int", 3));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", @"产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", @"", "Int", 4));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", @"规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", @"", "Int", 5));
            _arraylist.Add("BarCode");
            _column_list.Add("BarCode", @"产品条码");
            _list.Add("BarCode", new CTableColumn("BarCode", @"", "VarChar", 6));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", @"产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", @"", "VarChar", 7));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", @"规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo", @"", "VarChar", 8));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", @"客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", @"", "VarChar", 9));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", @"中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", @"", "VarChar", 10));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", @"英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", @"", "VarChar", 11));
            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", @"单位");
            // The dictionary name passed here must match the one the static GoodsUnit property
            // returns, since both describe the same column.
            _list.Add("GoodsUnit", new CTableColumn("GoodsUnit", @"DictNumUnt", "VarChar", 12));
            _arraylist.Add("GoodsColor");
            _column_list.Add("GoodsColor", @"颜色");
            _list.Add("GoodsColor", new CTableColumn("GoodsColor", @"DictColor", "VarChar", 13));
            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", @"规格");
            _list.Add("GoodsSpec", new CTableColumn("GoodsSpec", @"", "VarChar", 14));
            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum", @"件数");
            _list.Add("PieceNum", new CTableColumn("PieceNum", @"", "Decimal", 15));
            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece", @"每件数量");
            _list.Add("NumPerPiece", new CTableColumn("NumPerPiece", @"", "Decimal", 16));
            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum", @"数量");
            _list.Add("GoodsNum", new CTableColumn("GoodsNum", @"", "Decimal", 17));
            _arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk", @"体积");
            _list.Add("GoodsBulk", new CTableColumn("GoodsBulk", @"", "Decimal", 18));
            _arraylist.Add("TotalBulk");
            _column_list.Add("TotalBulk", @"体积小计");
            _list.Add("TotalBulk", new CTableColumn("TotalBulk", @"", "Decimal", 19));
            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight", @"毛重");
            _list.Add("GrossWeight", new CTableColumn("GrossWeight", @"", "Decimal", 20));
            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight", @"净重");
            _list.Add("NetWeight", new CTableColumn("NetWeight", @"", "Decimal", 21));
            _arraylist.Add("TotalGross");
            _column_list.Add("TotalGross", @"总毛重");
            _list.Add("TotalGross", new CTableColumn("TotalGross", @"", "Decimal", 22));
            _arraylist.Add("TotalNet");
            _column_list.Add("TotalNet", @"总净重");
            _list.Add("TotalNet", new CTableColumn("TotalNet", @"", "Decimal", 23));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", @"排序");
            _list.Add("SortID", new CTableColumn("SortID", @"", "Int", 24));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", @"创建时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", @"", "DateTime", 25));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", @"编辑时间");
            _list.Add("EditTime", new CTableColumn("EditTime", @"", "DateTime", 26));
            _arraylist.Add("Status");
            _column_list.Add("Status", @"状态");
            _list.Add("Status", new CTableColumn("Status", @"", "Char", 27));
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", @"销售合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID", @"", "Int", 28));
            _arraylist.Add("TypeID");
            _column_list.Add("TypeID", @"产品类别");
            _list.Add("TypeID", new CTableColumn("TypeID", @"", "Int", 29));
            _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID", @"销售明细ID");
            _list.Add("ContractProductID", new CTableColumn("ContractProductID", @"", "Int", 30));
            _arraylist.Add("DetailType");
            _column_list.Add("DetailType", @"明细类型");
            _list.Add("DetailType", new CTableColumn("DetailType", @"", "Int", 31));
            _arraylist.Add("DetailID");
            _column_list.Add("DetailID", @"明细ID");
            _list.Add("DetailID", new CTableColumn("DetailID", @"", "Int", 32));
            _arraylist.Add("UnitPrice");
            _column_list.Add("UnitPrice", @"单价");
            _list.Add("UnitPrice", new CTableColumn("UnitPrice", @"", "Decimal", 33));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", @"记录颜色");
            _list.Add("LineColor", new CTableColumn("LineColor", @"", "Int", 34));
            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit", @"外包装包装单位");
            _list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit", @"DictPackageUnt", "VarChar", 35));
            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice", @"总额");
            _list.Add("TotalPrice", new CTableColumn("TotalPrice", @"", "Decimal", 36));
            _arraylist.Add("OldNum");
            _column_list.Add("OldNum", @"原来数量");
            _list.Add("OldNum", new CTableColumn("OldNum", @"", "Decimal", 37));
            _arraylist.Add("OuterLength");
            _column_list.Add("OuterLength", @"外包装长");
            _list.Add("OuterLength", new CTableColumn("OuterLength", @"", "Decimal", 38));
            _arraylist.Add("OuterWidth");
            _column_list.Add("OuterWidth", @"外包装宽");
            _list.Add("OuterWidth", new CTableColumn("OuterWidth", @"", "Decimal", 39));
            _arraylist.Add("InNum");
            _column_list.Add("InNum", @"已入库数量");
            _list.Add("InNum", new CTableColumn("InNum", @"", "Decimal", 40));
            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", @"中文描述");
            _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", @"", "VarChar", 41));
            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", @"英文描述");
            _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", @"", "VarChar", 42));
            _arraylist.Add("ShipNum");
            _column_list.Add("ShipNum", @"出运数量");
            _list.Add("ShipNum", new CTableColumn("ShipNum", @"", "Decimal", 44));
            _arraylist.Add("OuterHeight");
            _column_list.Add("OuterHeight", @"外包装高");
            _list.Add("OuterHeight", new CTableColumn("OuterHeight", @"", "Decimal", 45));
            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece", @"外包装数量");
            _list.Add("OuterPiece", new CTableColumn("OuterPiece", @"", "Decimal", 46));
            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", @"RecGuid");
            _list.Add("RecGuid", new CTableColumn("RecGuid", @"", "Char", 47));
            _arraylist.Add("SpecGuid");
            _column_list.Add("SpecGuid", @"规格Guid");
            _list.Add("SpecGuid", new CTableColumn("SpecGuid", @"", "Char", 48));
            _arraylist.Add("SourceGuid");
            _column_list.Add("SourceGuid", @"来源GUID");
            _list.Add("SourceGuid", new CTableColumn("SourceGuid", @"", "Char", 49));
            _arraylist.Add("ProduceNo");
            _column_list.Add("ProduceNo", @"生产单号");
            _list.Add("ProduceNo", new CTableColumn("ProduceNo", @"", "VarChar", 49));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", @"操作员");
            // OpCode and TrackOpCode share the DictUser dictionary name, so both are described
            // with the same lookup.
            _list.Add("OpCode", new CTableColumn("OpCode", @"DictUser", "VarChar", 50));
            _arraylist.Add("TrackOpCode");
            _column_list.Add("TrackOpCode", @"执行人");
            _list.Add("TrackOpCode", new CTableColumn("TrackOpCode", @"DictUser", "VarChar", 51));
            _arraylist.Add("RequestFinishDate");
            _column_list.Add("RequestFinishDate", @"要求完成日期");
            _list.Add("RequestFinishDate", new CTableColumn("RequestFinishDate", @"", "DateTime", 52));
            _arraylist.Add("ProduceDate");
            _column_list.Add("ProduceDate", @"生产日期");
            _list.Add("ProduceDate", new CTableColumn("ProduceDate", @"", "DateTime", 53));
            _arraylist.Add("FinishDate");
            _column_list.Add("FinishDate", @"完成日期");
            _list.Add("FinishDate", new CTableColumn("FinishDate", @"", "DateTime", 54));
            _arraylist.Add("MainStatus");
            _column_list.Add("MainStatus", @"主表状态");
            _list.Add("MainStatus", new CTableColumn("MainStatus", @"", "Char", 55));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", @"执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", @"DictExecStatus", "Char", 56));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", @"审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", @"DictApproveStatus", "Char", 57));
		}

		/// <summary>
		/// Each call returns a fresh object running the private constructor, so columns and
		/// conditions added through one instance are kept apart from those of another instance.
		/// </summary>
		public static CQueryPara_90042 Instance()
		{
			return new CQueryPara_90042();	
		}

		/// <summary>
		/// Registers a filter condition: the column, the value text and the comparison mark are
		/// wrapped in a CQueryWherePara and added to the collection. The value is later written
		/// into the SQL exactly as given, so a string or date value must already carry its SQL
		/// quotes, for example "'A01'".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation )
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// Same as the OperationMark overload, but the operation arrives as an int and is cast to
		/// OperationMark. A C# enum cast does not check the number, so an int with no named member
		/// passes through unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation )
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// Registers a column to return, shown under the caption v_showcolumname; the caption
		/// becomes the SQL alias after "as".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname)); 
		}

		/// <summary>
		/// Registers a column to return without an explicit caption; the caption then comes from
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname)); 
		}
		
		/// <summary>
		/// Unpaged query on a new connection built from the current environment's connection
		/// string. The connection is disposed as soon as the inner Query returns its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{			
			using (SqlConnection con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, con);
			}	
		}

		/// <summary>
		/// Builds the whole statement as one string: a select list or "*", an optional WHERE from
		/// the registered conditions, then OtherWhere, then v_sort. v_sort is appended after a
		/// space as given, so it must be a complete trailing clause such as "order by SortID", or
		/// empty.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder m_showsqlString = new StringBuilder();			
			StringBuilder m_whereString = new StringBuilder();

			string[] m_ShowKeys = ParaDescription.ShowKeys;
			string[] m_WhereKeys = ParaDescription.WhereKeys;

			// With no registered show columns the query falls back to every column of the view.
			if (m_ShowKeys.Length > 0)
			{
				m_showsqlString.Append("select ");

				for (int i = 0; i < m_ShowKeys.Length; i++)
				{
					CQueryShowPara m_para = ParaDescription.GetShowPara(m_ShowKeys[i]);

					// Each show column becomes "Name as Caption,". For show keys GoodsCode
					// (caption Code) and GoodsNum (caption Qty) the list grows to "select
					// GoodsCode as Code,GoodsNum as Qty,".
					m_showsqlString.Append(m_para.ColumName.Name + " as " + m_para.ShowColumName + ",");
				}

				// Drops the last character, which is the comma written after the final column,
				// giving "select GoodsCode as Code,GoodsNum as Qty".
				m_showsqlString.Remove(m_showsqlString.Length - 1, 1);

				// The view is read with the nolock table hint, so rows still being written by
				// other transactions can be returned.
				m_showsqlString.Append(" from vs_Product_Join_Produce with (nolock) ");
			}
			else
			{
				// Same view and nolock hint as the explicit-column branch, but with "*".
				m_showsqlString.Append("select * from vs_Product_Join_Produce with (nolock) ");
			}

			// The WHERE keyword is written only when at least one condition was registered; the
			// OtherWhere step below relies on this to choose between "and" and "where".
			if (m_WhereKeys.Length > 0)
			{
				m_whereString.Append(" where ");

				for (int i = 0; i < m_WhereKeys.Length; i++)
				{
					CQueryWherePara m_para = ParaDescription.GetWherePara(m_WhereKeys[i]);

					// Each condition becomes "Column <op> Value and ", where <op> is the text
					// ConvertOperationMark returns. The value is inserted as written by the caller
					// with no quoting or escaping added here.
					m_whereString.Append(m_para.ColumName.Name  + " " + ConvertClass.ConvertOperationMark(m_para.Operation) + " " + m_para.ColumValue + " and ");
				}

				// Removes the last four characters, "and ", from the final " and " so the clause
				// ends after the last value. With Status = '1' and TypeID = 3 the text becomes "
				// where Status <op> '1' and TypeID <op> 3 " (with a trailing space).
				m_whereString.Remove(m_whereString.Length - 4, 4);
			}

			// A blank or whitespace-only OtherWhere is skipped. Otherwise it is joined with "and"
			// when registered conditions exist, or introduced with "where" when it is the only
			// filter.
			if (OtherWhere.Trim() != "")
			{
				if (m_whereString.Length > 0)
				{
					m_whereString.Append(" and " + OtherWhere);
				}
				else
				{
					m_whereString.Append(" where " + OtherWhere);
				}
			}

            // Select text, WHERE text and sort are joined into one statement and run on the given
            // connection. Any opening or closing of that connection is left to Run and the caller.
            DataTable m_dataTable = CSqlServerDataQueryAcess.Instance().Run(m_showsqlString.ToString() + m_whereString.ToString() + " " + v_sort, v_connection);
			return m_dataTable;            

		}

		/// <summary>
		/// Paged query on a new connection from the current environment. The out count is set to 0
		/// first because C# requires an out parameter to be assigned on every path; the inner
		/// overload then sets it again.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Assigned here because the using block below could throw before the inner call
			// assigns it.
			o_allrecord_cnt = 0;
			
			using (SqlConnection con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, con);
			}			
		}

		/// <summary>
		/// Paged variant: builds a bare column list and a bare condition text with no "select",
		/// "from" or "where" keywords. Run receives these with the view name, sort, page size, page
		/// index and connection. The total row count comes back through o_allrecord_cnt, which is
		/// passed to Run by ref.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
            
            // The direction is added to v_sort as text: with v_sort "SortID" and desc the value
            // passed on is "SortID desc". With OrderDirection.none, v_sort is passed on unchanged.
            // Because Run gets v_sort as its own argument, here it is a column expression, not an
            // "order by" clause.
            if (v_orderdirection != OrderDirection.none )
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
			StringBuilder m_showsqlString = new StringBuilder();			
			StringBuilder m_whereString = new StringBuilder();

			string[] m_ShowKeys = ParaDescription.ShowKeys;
			string[] m_WhereKeys = ParaDescription.WhereKeys;

			// Same "Name as Caption" list as the unpaged Query, but without "select" or the FROM
			// clause, since Run takes the columns as a separate argument.
			if (m_ShowKeys.Length > 0)
			{
				for (int i = 0; i < m_ShowKeys.Length; i++)
				{
					CQueryShowPara m_para = ParaDescription.GetShowPara(m_ShowKeys[i]);

					m_showsqlString.Append(m_para.ColumName.Name + " as " + m_para.ShowColumName + ",");
				}

				// Removes the comma left after the last column.
				m_showsqlString.Remove(m_showsqlString.Length - 1, 1);
				
			}
			else
			{
				// With no show columns, Run is given "*" as the column list.
				m_showsqlString.Append("*");
			}

			// Unlike the unpaged overload, no " where " prefix is written; the text holds only the
			// conditions joined by "and".
			if (m_WhereKeys.Length > 0)
			{				
				for (int i = 0; i < m_WhereKeys.Length; i++)
				{
					CQueryWherePara m_para = ParaDescription.GetWherePara(m_WhereKeys[i]);

					m_whereString.Append(m_para.ColumName.Name  + " " + ConvertClass.ConvertOperationMark(m_para.Operation) + " " + m_para.ColumValue + " and ");
				}

				// Trims the final "and " exactly as in the unpaged Query, so "Status <op> '1' and
				// " becomes "Status <op> '1' ".
				m_whereString.Remove(m_whereString.Length - 4, 4);
			}

			// OtherWhere is appended after "and" when conditions exist, or used alone when none
			// were registered, again without a "where" keyword.
			if (OtherWhere.Trim() != "")
			{
				if (m_whereString.Length > 0)
				{
					m_whereString.Append(" and " + OtherWhere);
				}
				else
				{
					m_whereString.Append(OtherWhere);
				}
			}

            // Run receives the view name, the conditions, the column list, the sort with its
            // direction, the page size and index, the connection and the count. It returns one
            // page of rows as a DataTable and may update o_allrecord_cnt, which otherwise stays 0.
            DataTable m_dataTable = CSqlServerDataQueryAcess.Instance().Run(@"vs_Product_Join_Produce", m_whereString.ToString(), m_showsqlString.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return m_dataTable;            

		}
		
	}
}
