/*
 * Reads rows from the V_PaymentBillNoticeJHFK view through SQL that it builds from query
 * parameters. The constructor registers the view's 20 columns. The Add overloads store display
 * columns and where conditions in the parameter collection. Each Query overload then reads the
 * show keys and where keys from ParaDescription and joins them into a select list and a where
 * text. The no-connection overloads open a connection from CEnvironment and dispose of it after
 * delegating. The paged pair hands the view name, where text, column list and sort to the
 * data-access Run overload, which also reports the total row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Collections;

namespace PelteVio.Pay
{
	/// <summary>
	/// Query definition for V_PaymentBillNoticeJHFK, built on CQueryParaBase, whose ParaDescription
	/// and OtherWhere feed the SQL built here.
	/// </summary>
	public class CQueryPara_180121 : CQueryParaBase
	{
		#region ParaDefine

		/// <summary>
		/// Each access returns a new CTableColumn with the column name, an empty second argument,
		/// the SQL type and a position. Positions run 1 to 20 in the same order the constructor
		/// registers them.
		/// </summary>
		public static CTableColumn NoticeID { get { return new CTableColumn( "NoticeID", "", "Int", 1); } }
		public static CTableColumn NoticeNo { get { return new CTableColumn( "NoticeNo", "", "VarChar", 2); } }
		public static CTableColumn InvoIceNo { get { return new CTableColumn( "InvoIceNo", "", "VarChar", 3); } }
		public static CTableColumn StockID { get { return new CTableColumn( "StockID", "", "Int", 4); } }
		public static CTableColumn StockNo { get { return new CTableColumn( "StockNo", "", "VarChar", 5); } }
		public static CTableColumn ContractID { get { return new CTableColumn( "ContractID", "", "Int", 6); } }
		public static CTableColumn ContractNo { get { return new CTableColumn( "ContractNo", "", "VarChar", 7); } }
		public static CTableColumn CustId { get { return new CTableColumn( "CustId", "", "Int", 8); } }
		public static CTableColumn CustName { get { return new CTableColumn( "CustName", "", "VarChar", 9); } }
		public static CTableColumn TotalPrice { get { return new CTableColumn( "TotalPrice", "", "Decimal", 10); } }
		public static CTableColumn LjPay { get { return new CTableColumn( "LjPay", "", "Decimal", 11); } }
		public static CTableColumn PayRest { get { return new CTableColumn( "PayRest", "", "Decimal", 12); } }
		public static CTableColumn CustOpcode { get { return new CTableColumn( "CustOpcode", "", "VarChar", 13); } }
		public static CTableColumn CustOpname { get { return new CTableColumn( "CustOpname", "", "VarChar", 14); } }
		public static CTableColumn OpCode { get { return new CTableColumn( "OpCode", "", "VarChar", 15); } }
		public static CTableColumn OpName { get { return new CTableColumn( "OpName", "", "VarChar", 16); } }
		public static CTableColumn WTID { get { return new CTableColumn( "WTID", "", "Int", 17); } }
		public static CTableColumn WTCustName { get { return new CTableColumn( "WTCustName", "", "VarChar", 18); } }
		/// <summary>
		/// TransOpcode and NowCustOpCode are the only two columns built with "DictUser" as the
		/// second argument, here and in the constructor.
		/// </summary>
		public static CTableColumn TransOpcode { get { return new CTableColumn( "TransOpcode", "DictUser", "VarChar", 19); } }
		public static CTableColumn NowCustOpCode { get { return new CTableColumn( "NowCustOpCode", "DictUser", "VarChar", 20); } }
															
		#endregion

		#region construction	

		/// <summary>
		/// Fills three collections keyed by column name: _arraylist keeps the registration order,
		/// _column_list maps each name to its Chinese caption, and _list maps it to a CTableColumn
		/// equal to the matching static property. Hashtable.Add throws on a duplicate key, so each
		/// name may be registered only once.
		/// </summary>
		private CQueryPara_180121()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The same view name is also written literally into both select strings in Query, so a
			// rename has to change all three places.
			_viewname = "V_PaymentBillNoticeJHFK";

			_arraylist.Add("NoticeID");
			_column_list.Add("NoticeID", "通知ID");
			_list.Add("NoticeID", new CTableColumn( "NoticeID", "", "Int", 1));
			_arraylist.Add("NoticeNo");
			_column_list.Add("NoticeNo", "通知单号");
			_list.Add("NoticeNo", new CTableColumn( "NoticeNo", "", "VarChar", 2));
			_arraylist.Add("InvoIceNo");
			_column_list.Add("InvoIceNo", "出口发票号");
			_list.Add("InvoIceNo", new CTableColumn( "InvoIceNo", "", "VarChar", 3));
			_arraylist.Add("StockID");
			_column_list.Add("StockID", "采购合同ID");
			_list.Add("StockID", new CTableColumn( "StockID", "", "Int", 4));
			_arraylist.Add("StockNo");
			_column_list.Add("StockNo", "采购合同号");
			_list.Add("StockNo", new CTableColumn( "StockNo", "", "VarChar", 5));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID", "外销合同Id");
			_list.Add("ContractID", new CTableColumn( "ContractID", "", "Int", 6));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo", "外销合同号");
			_list.Add("ContractNo", new CTableColumn( "ContractNo", "", "VarChar", 7));
			_arraylist.Add("CustId");
			_column_list.Add("CustId", "供货商代码");
			_list.Add("CustId", new CTableColumn( "CustId", "", "Int", 8));
			_arraylist.Add("CustName");
			_column_list.Add("CustName", "供货商名称");
			_list.Add("CustName", new CTableColumn( "CustName", "", "VarChar", 9));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice", "应付总金额");
			_list.Add("TotalPrice", new CTableColumn( "TotalPrice", "", "Decimal", 10));
			_arraylist.Add("LjPay");
			_column_list.Add("LjPay", "累计付款金额");
			_list.Add("LjPay", new CTableColumn( "LjPay", "", "Decimal", 11));
			_arraylist.Add("PayRest");
			_column_list.Add("PayRest", "未付金额");
			_list.Add("PayRest", new CTableColumn( "PayRest", "", "Decimal", 12));
			_arraylist.Add("CustOpcode");
			_column_list.Add("CustOpcode", "业务代码");
			_list.Add("CustOpcode", new CTableColumn( "CustOpcode", "", "VarChar", 13));
			_arraylist.Add("CustOpname");
			_column_list.Add("CustOpname", "业务员");
			_list.Add("CustOpname", new CTableColumn( "CustOpname", "", "VarChar", 14));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "操作员代码");
			_list.Add("OpCode", new CTableColumn( "OpCode", "", "VarChar", 15));
			_arraylist.Add("OpName");
			_column_list.Add("OpName", "操作员");
			_list.Add("OpName", new CTableColumn( "OpName", "", "VarChar", 16));
			_arraylist.Add("WTID");
			_column_list.Add("WTID", "委托方ID");
			_list.Add("WTID", new CTableColumn( "WTID", "", "Int", 17));
			_arraylist.Add("WTCustName");
			_column_list.Add("WTCustName", "委托方");
			_list.Add("WTCustName", new CTableColumn( "WTCustName", "", "VarChar", 18));
			_arraylist.Add("TransOpcode");
			_column_list.Add("TransOpcode", "转移业务员");
			_list.Add("TransOpcode", new CTableColumn( "TransOpcode", "DictUser", "VarChar", 19));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode", "当前业务员");
			_list.Add("NowCustOpCode", new CTableColumn( "NowCustOpCode", "DictUser", "VarChar", 20));
		}

		/// <summary>
		/// Each call builds a new instance with freshly filled column tables, because the
		/// constructor is private.
		/// </summary>
		public static CQueryPara_180121 Instance()
		{
			return new CQueryPara_180121();
		}

		#endregion				

		#region Method of invocation(construction)

		/// <summary>
		/// Records a where condition of column, value and operator; Query later writes it as "Name
		/// op value".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation ));
		}

		/// <summary>
		/// Same as the OperationMark overload, but the integer is cast to OperationMark with no
		/// range check, so any int is passed through.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// Records a display column under a chosen alias, which Query writes as "Name as alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// Records a display column with only the column, leaving the alias to
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		#endregion

		#region Method of invocation(query)

		#region without paging

		/// <summary>
		/// Opens a connection from the current environment's connection string, and the using block
		/// disposes of it after the inner Query returns or throws.
		/// </summary>
		public override DataTable Query( string v_sort )
		{
			using (SqlConnection Connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ))
			{
				return Query(v_sort, Connection);
			}
		}

		/// <summary>
		/// v_sort is appended after a single space with no keyword added, so a non-empty sort has
		/// to carry its own clause text, for example "order by NoticeNo".
		/// </summary>
		public override DataTable Query( string v_sort, SqlConnection v_connection )
		{

			#region declare
		
			StringBuilder v_strmysql_select = new StringBuilder();
			StringBuilder v_strmysql_where = new StringBuilder();

			#endregion

			#region construction select query

			string[] _showkeys = ParaDescription.ShowKeys;
			string[] _wherekeys = ParaDescription.WhereKeys;

			// With no display columns the query falls back to selecting every view column.
			if (_showkeys.Length > 0)
			{
				v_strmysql_select.Append("select ");

				for (int i = 0; i < _showkeys.Length; i++)
				{
					CQueryShowPara v_querypara = ParaDescription.GetShowPara(_showkeys[i]);
					v_strmysql_select.Append(v_querypara.ColumName.Name + " as " + v_querypara.ShowColumName + ",");
				}

				// Drops the comma left after the last column: "NoticeNo as No,CustName as Name,"
				// becomes "NoticeNo as No,CustName as Name".
				v_strmysql_select.Remove(v_strmysql_select.Length - 1, 1);

				// "with (nolock)" is the SQL Server table hint for reading without taking shared
				// locks.
				v_strmysql_select.Append(" from V_PaymentBillNoticeJHFK with (nolock) ");
			}
			else 
			{
				v_strmysql_select.Append("select * from V_PaymentBillNoticeJHFK with (nolock) ");
			}

			#endregion			

			#region construction where query

			// Every condition is joined with "and". ColumValue is written as given, so a text
			// value has to arrive already quoted.
			if (_wherekeys.Length > 0)
			{
				v_strmysql_where.Append(" where ");

				for (int i = 0; i < _wherekeys.Length; i++)
				{
					CQueryWherePara v_queryway = ParaDescription.GetWherePara(_wherekeys[i]);
					v_strmysql_where.Append(  v_queryway.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_queryway.Operation) + " " + v_queryway.ColumValue + " and ");
				}

				// Trims the final "and " and keeps its leading space: "NoticeID = 5 and CustId = 3
				// and " becomes "NoticeID = 5 and CustId = 3 ".
				v_strmysql_where.Remove(v_strmysql_where.Length - 4, 4);
			}

			// OtherWhere is raw condition text that is joined with "and" when conditions exist, or
			// otherwise starts the where clause itself.
			if (OtherWhere.Trim() != "")
			{
				if (v_strmysql_where.Length > 0)
				{
					v_strmysql_where.Append(" and " + OtherWhere);
				}
				else
				{
					v_strmysql_where.Append(" where " + OtherWhere);
				}
			}

			#endregion

			DataTable Dt = CSqlServerDataQueryAcess.Instance().Run( v_strmysql_select.ToString() + v_strmysql_where.ToString()+ " " + v_sort, v_connection);

			return Dt;
		}

		#endregion

		#region with paging

		/// <summary>
		/// Paged entry point. It opens and disposes of its own connection like the non-paged
		/// overload, and the inner call fills the total count.
		/// </summary>
		public override DataTable Query( int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0;

			using (SqlConnection Connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt ,Connection);
			}
		}

		public override DataTable Query( int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt , SqlConnection v_connection  )
		{

			// The count has to be definitely assigned before it is passed by ref to Run below.
			o_allrecord_cnt = 0;

			#region declare
		
			StringBuilder v_strmysql_select = new StringBuilder();
			StringBuilder v_strmysql_where = new StringBuilder();

			#endregion

			// The direction word is appended to v_sort here, so v_sort should name only the sort
			// columns: "NoticeNo" with desc gives "NoticeNo desc", and none leaves it as passed.
			if (v_orderdirection != OrderDirection.none)
			{
				if ( v_orderdirection == OrderDirection.desc )
				{
					v_sort = v_sort + " desc";
				}
				else 
				{
					v_sort = v_sort + " asc";
				}
			}

			#region construction select query

			string[] _showkeys = ParaDescription.ShowKeys;
			string[] _wherekeys = ParaDescription.WhereKeys;

			// Unlike the non-paged query, only the bare column list is built, without "select" or
			// "from", because Run receives the view name separately.
			if (_showkeys.Length > 0)
			{
				for (int i = 0; i < _showkeys.Length; i++)
				{
					CQueryShowPara v_querypara = ParaDescription.GetShowPara(_showkeys[i]);
					v_strmysql_select.Append(v_querypara.ColumName.Name + " as " + v_querypara.ShowColumName + ",");
				}
				v_strmysql_select.Remove(v_strmysql_select.Length - 1, 1);
			}
			else 
			{
				v_strmysql_select.Append("*");
			}

			#endregion	

			#region construction where query

			// Conditions are joined as in the non-paged query, but without a leading " where ".
			if (_wherekeys.Length > 0)
			{
				for (int i = 0; i < _wherekeys.Length; i++)
				{
					CQueryWherePara v_queryway = ParaDescription.GetWherePara(_wherekeys[i]);
					v_strmysql_where.Append(  v_queryway.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_queryway.Operation) + " " + v_queryway.ColumValue + " and ");
				}

				v_strmysql_where.Remove(v_strmysql_where.Length - 4, 4);
			}

			if (OtherWhere.Trim() != "")
			{
				if (v_strmysql_where.Length > 0)
				{
					v_strmysql_where.Append(" and " + OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere alone becomes the condition text, again
					// without " where ".
					v_strmysql_where.Append(OtherWhere);
				}
			}

			#endregion

			// Run gets the view, condition text, column list, sort, page size and page index, and
			// writes the total matching count into o_allrecord_cnt.
			DataTable Dt = CSqlServerDataQueryAcess.Instance().Run( "V_PaymentBillNoticeJHFK",v_strmysql_where.ToString(), v_strmysql_select.ToString(), v_sort, v_pagesize, v_pageindex , v_connection , ref o_allrecord_cnt);

			return Dt;
		}

		#endregion

		#endregion

	}
}
