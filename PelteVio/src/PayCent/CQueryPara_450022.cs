/*
 * Describes the columns of the view V_SearchKp and builds SQL queries against it. Static
 * properties and the constructor both define the same 27 columns, each with a name, a SQL type
 * string and an ordinal from 1 to 27. The Add overloads put filter conditions or output columns
 * into _propertycollection. The Query overloads read the show and where keys from ParaDescription
 * and join them with OtherWhere. One pair runs a single select with a caller-given tail; the other
 * hands the pieces to a paging query that also reports the total row count.
 */
using System;

namespace PelteVio.PayCent
{
	/// <summary>
	/// Binds the base query-parameter machinery to one view. It is created only through Instance(),
	/// because the constructor is private.
	/// </summary>
	public class CQueryPara_450022:EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn NoticeID
		{
			// Every get builds a new CTableColumn, so two reads give two separate objects. Its
			// arguments must match the entry for the same column in the constructor's _list.
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NoticeID", "", "Int", 1);
			}
		}		
		/// <summary>
		/// 通知单号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn NoticeNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NoticeNo", "", "VarChar", 2);
			}
		}		
		/// <summary>
		/// 单证ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BillID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 3);
			}
		}		
		/// <summary>
		/// 发票号码
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn InvoiceNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("InvoiceNo", "", "VarChar", 4);
			}
		}		
		/// <summary>
		/// 结汇发票号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SettleNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SettleNo", "", "VarChar", 5);
			}
		}		
		/// <summary>
		/// 厂商ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ProducerID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProducerID", "", "Int", 6);
			}
		}		
		/// <summary>
		/// 厂商名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ProducerName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProducerName", "", "VarChar", 7);
			}
		}		
		/// <summary>
		/// 开票日期
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn NoticeDate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NoticeDate", "", "DateTime", 8);
			}
		}		
		/// <summary>
		/// 开票币种
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn MoneyKind
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("MoneyKind", "", "Int", 9);
			}
		}		
		/// <summary>
		/// 操作员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 10);
			}
		}		
		/// <summary>
		/// 操作员名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OpName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 11);
			}
		}		
		/// <summary>
		/// 业务员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 12);
			}
		}		
		/// <summary>
		/// 业务员名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustOpName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 13);
			}
		}		
		/// <summary>
		/// ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn NoticeProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NoticeProductID", "", "Int", 14);
			}
		}		
		/// <summary>
		/// 签约单位
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CompanyID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CompanyID", "", "Int", 15);
			}
		}		
		/// <summary>
		/// 采购合同号ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn StockID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StockID", "", "VarChar", 16);
			}
		}		
		/// <summary>
		/// 销售合同号ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ContractID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ContractID", "", "VarChar", 17);
			}
		}		
		/// <summary>
		/// 规格编号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SpecNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 18);
			}
		}		
		/// <summary>
		/// 数量
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsAmount
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsAmount", "", "Decimal", 19);
			}
		}		
		/// <summary>
		/// 单价
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsUnitPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsUnitPrice", "", "Decimal", 20);
			}
		}		
		/// <summary>
		/// 总额
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TotalPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal", 21);
			}
		}		
		/// <summary>
		/// 样品编码
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 22);
			}
		}		
		/// <summary>
		/// 客户货号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 23);
			}
		}		
		/// <summary>
		/// 中文名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 24);
			}
		}		
		/// <summary>
		/// 英文名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 25);
			}
		}		
		/// <summary>
		/// 规格说明
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsSpec
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 26);
			}
		}		
		/// <summary>
		/// 单位
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsUnits
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsUnits", "", "VarChar", 27);
			}
		}		
		/// <summary>
		/// Fills three collections in one fixed column order. _arraylist keeps the order,
		/// _column_list maps each name to its caption, and _list maps each name to its column
		/// object. Hashtable.Add throws on a repeated key, so each column name may appear only
		/// once.
		/// </summary>
		private CQueryPara_450022()
		{
			// The parameter collection comes from a factory rather than being built here. Every
			// Add overload below writes into it.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// This view name is also written literally into the SQL in both Query paths. Renaming
			// the view means changing all of these places.
			_viewname = "V_SearchKp";

			// Each column follows the same three steps: record the order, the caption and the
			// column object, with ordinals counting up from 1.
			_arraylist.Add("NoticeID");
			_column_list.Add("NoticeID", "ID");
			_list.Add("NoticeID", new EvlaRa.DataLib.CTableColumn("NoticeID", "", "Int", 1));						
			_arraylist.Add("NoticeNo");
			_column_list.Add("NoticeNo", "通知单号");
			_list.Add("NoticeNo", new EvlaRa.DataLib.CTableColumn("NoticeNo", "", "VarChar", 2));						
			_arraylist.Add("BillID");
			_column_list.Add("BillID", "单证ID");
			_list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 3));						
			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo", "发票号码");
			_list.Add("InvoiceNo", new EvlaRa.DataLib.CTableColumn("InvoiceNo", "", "VarChar", 4));						
			_arraylist.Add("SettleNo");
			_column_list.Add("SettleNo", "结汇发票号");
			_list.Add("SettleNo", new EvlaRa.DataLib.CTableColumn("SettleNo", "", "VarChar", 5));						
			_arraylist.Add("ProducerID");
			_column_list.Add("ProducerID", "厂商ID");
			_list.Add("ProducerID", new EvlaRa.DataLib.CTableColumn("ProducerID", "", "Int", 6));						
			_arraylist.Add("ProducerName");
			_column_list.Add("ProducerName", "厂商名称");
			_list.Add("ProducerName", new EvlaRa.DataLib.CTableColumn("ProducerName", "", "VarChar", 7));						
			_arraylist.Add("NoticeDate");
			_column_list.Add("NoticeDate", "开票日期");
			_list.Add("NoticeDate", new EvlaRa.DataLib.CTableColumn("NoticeDate", "", "DateTime", 8));						
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind", "开票币种");
			_list.Add("MoneyKind", new EvlaRa.DataLib.CTableColumn("MoneyKind", "", "Int", 9));						
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "操作员");
			_list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 10));						
			_arraylist.Add("OpName");
			_column_list.Add("OpName", "操作员名称");
			_list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 11));						
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode", "业务员");
			_list.Add("CustOpCode", new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 12));						
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName", "业务员名称");
			_list.Add("CustOpName", new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 13));						
			_arraylist.Add("NoticeProductID");
			_column_list.Add("NoticeProductID", "ID");
			_list.Add("NoticeProductID", new EvlaRa.DataLib.CTableColumn("NoticeProductID", "", "Int", 14));						
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID", "签约单位");
			_list.Add("CompanyID", new EvlaRa.DataLib.CTableColumn("CompanyID", "", "Int", 15));						
			_arraylist.Add("StockID");
			_column_list.Add("StockID", "采购合同号ID");
			_list.Add("StockID", new EvlaRa.DataLib.CTableColumn("StockID", "", "VarChar", 16));						
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID", "销售合同号ID");
			_list.Add("ContractID", new EvlaRa.DataLib.CTableColumn("ContractID", "", "VarChar", 17));						
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo", "规格编号");
			_list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 18));						
			_arraylist.Add("GoodsAmount");
			_column_list.Add("GoodsAmount", "数量");
			_list.Add("GoodsAmount", new EvlaRa.DataLib.CTableColumn("GoodsAmount", "", "Decimal", 19));						
			_arraylist.Add("GoodsUnitPrice");
			_column_list.Add("GoodsUnitPrice", "单价");
			_list.Add("GoodsUnitPrice", new EvlaRa.DataLib.CTableColumn("GoodsUnitPrice", "", "Decimal", 20));						
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice", "总额");
			_list.Add("TotalPrice", new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal", 21));						
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode", "样品编码");
			_list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 22));						
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode", "客户货号");
			_list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 23));						
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName", "中文名称");
			_list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 24));						
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName", "英文名称");
			_list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 25));						
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec", "规格说明");
			_list.Add("GoodsSpec", new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 26));						
			_arraylist.Add("GoodsUnits");
			_column_list.Add("GoodsUnits", "单位");
			_list.Add("GoodsUnits", new EvlaRa.DataLib.CTableColumn("GoodsUnits", "", "VarChar", 27));						
		}
		/// <summary>
		/// Each call builds a new instance with freshly filled column collections. It is not a
		/// cached singleton.
		/// </summary>
		public static CQueryPara_450022 Instance()
		{
			return new CQueryPara_450022();
		}
		/// <summary>
		/// Records a filter condition. The value string is later written straight into the where
		/// text, so it must already be valid SQL for the column's type, for example quoted for
		/// VarChar.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));

		}
		/// <summary>
		/// Casting an int to the enum does no range check, so a number with no named OperationMark
		/// passes through unchanged.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));

		}
		/// <summary>
		/// Records an output column under a caller-chosen alias. Query writes this alias after
		/// "as".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
	
		}
		/// <summary>
		/// Records an output column with no alias given here.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Creates a connection from the environment's current connection string and disposes of it
		/// once the result is returned. The returned DataTable is detached from the connection, so
		/// it stays usable afterwards.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using (System.Data.SqlClient.SqlConnection v_conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, v_conn);
			}
		}
		/// <summary>
		/// Builds one statement as select-list, then optional where, then a space and v_sort.
		/// v_sort goes in verbatim, so it must be a complete SQL tail such as an order-by clause,
		/// or empty.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_outputcolumn = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wherecolumn = new System.Text.StringBuilder();

			// Both key arrays are read once here, and the loops below fetch each parameter by its
			// key.
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			// With no show keys, the query falls back to every column of the view.
			if (v_showkeys.Length > 0)
			{
				v_outputcolumn.Append("select ");
			
				for (int i=0;i<v_showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_para = ParaDescription.GetShowPara(v_showkeys[i]);
					v_outputcolumn.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
				}
				// Drops the comma left after the last column. For example, "NoticeNo as A,BillID
				// as B," becomes "NoticeNo as A,BillID as B".
				v_outputcolumn.Remove(v_outputcolumn.Length - 1, 1);
				v_outputcolumn.Append(" from V_SearchKp with (nolock) ");
			}
			else
			{
				// The table hint (nolock) is repeated in both branches so that the select text
				// stays the same apart from the column list.
				v_outputcolumn.Append("select * from V_SearchKp with (nolock) ");
			}
			if (v_wherekeys.Length > 0)
			{
				v_wherecolumn.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wherecolumn.Append(v_para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
				}
				// Cuts the last "and " from the joined conditions. For example, "NoticeID = 1 and
				// BillID = 2 and " becomes "NoticeID = 1 and BillID = 2 ", and the leftover space
				// keeps the tail separated.
				v_wherecolumn.Remove(v_wherecolumn.Length - 4, 4);
			}
			// Free-form extra criteria from the base class are appended raw. The where keyword is
			// added only when no condition was written before them.
			if (OtherWhere.Trim() != "")
			{
				if (v_wherecolumn.Length >0)
				{
					v_wherecolumn.Append(" and " + OtherWhere);
				}
				else
				{
					v_wherecolumn.Append(" where " + OtherWhere);
				}
			}

			// The view, where text and v_sort are joined with no checks, so the final text is
			// exactly what SQL Server receives.
			System.Data.DataTable DT = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_outputcolumn.ToString() + v_wherecolumn.ToString() + " " + v_sort, v_connection);
			return DT;
		}
		/// <summary>
		/// Paged form that owns its connection. It assigns the out count before the call, as the
		/// language requires.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (System.Data.SqlClient.SqlConnection v_conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_conn);
			}
		}
		/// <summary>
		/// Unlike the single-query path, this one keeps the parts apart. The column list has no
		/// select keyword and the filter has no where keyword; Run assembles them with the page
		/// size and index.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			// An out parameter must be assigned here, and it is then passed by ref so that Run can
			// overwrite it with the total.
			o_allrecord_cnt = 0;
			// Here v_sort is a bare column expression that gets a direction added. For example,
			// "NoticeDate" with desc becomes "NoticeDate desc". With none, v_sort is left
			// unchanged.
			if (v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			System.Text.StringBuilder v_outputcolumn = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wherecolumn = new System.Text.StringBuilder();
	
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			// The select list is built the same way as in the single query, but without the select
			// and from words.
			if (v_showkeys.Length > 0)
			{
				for (int i=0;i<v_showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_para = ParaDescription.GetShowPara(v_showkeys[i]);
					v_outputcolumn.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
				}
				v_outputcolumn.Remove(v_outputcolumn.Length - 1, 1);
			}
			else
			{
				// A bare star stands for all columns, since Run is expected to supply the
				// surrounding select.
				v_outputcolumn.Append("*");
			}
			if (v_wherekeys.Length > 0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wherecolumn.Append(v_para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
				}
				// Removes the last "and " in the same way as the single query, so the filter text
				// starts directly with a condition.
				v_wherecolumn.Remove(v_wherecolumn.Length - 4, 4);
			}
			if (OtherWhere.Trim() != "")
			{
				if (v_wherecolumn.Length >0)
				{
					v_wherecolumn.Append(" and " + OtherWhere);
				}
				else
				{
					// When there are no key conditions, OtherWhere alone becomes the filter, with
					// no where prefix added.
					v_wherecolumn.Append(OtherWhere);
				}
			}

			// The view name is passed separately. Run gets the columns, filter, sort, page size
			// and index, and fills o_allrecord_cnt through ref.
			System.Data.DataTable DT= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_SearchKp", v_wherecolumn.ToString(), v_outputcolumn.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return DT;
		}
	}
}
