/*
 * Describes the 25 columns of the vo_Task_Stock view for the query builder and turns the
 * registered output columns and filters into SQL run against SQL Server. The static properties and
 * the private constructor hold the same column definitions: name, an optional Dict name, a SQL
 * type and an ordinal. The constructor also fills the ordered name list, the caption table and the
 * column table. Callers get an object from Instance, register output columns and conditions
 * through the Add overloads, then call a Query overload. Query reads them back through
 * ParaDescription and builds either a whole statement or the pieces for a paged run.
 */
namespace PelteVio.Produce
{
	/// <summary>
	/// Binds the generic query machinery of CQueryParaBase to one view by filling its protected
	/// fields and building the SQL text for it.
	/// </summary>
	public class CQueryPara_90007 : EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, so two reads never
		/// share an instance. Its arguments must match the entry the constructor puts into _list
		/// under the same name, with the ordinal running 1 to 25 in declaration order.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TaskID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TaskID", "", "Int", 1);
			}
		}
		public static EvlaRa.DataLib.CTableColumn TaskNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TaskNo", "", "VarChar", 2);
			}
		}
		public static EvlaRa.DataLib.CTableColumn TaskType
		{
			get
			{
				// TaskType is one of five columns, with ProductType, ExecCompanyID, ExecStatus and
				// ApproveStatus, whose second argument names a Dict entry; the other twenty pass
				// an empty string.
				return new EvlaRa.DataLib.CTableColumn("TaskType", "DictTaskType", "Char", 3);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BillType
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BillType", "", "Char", 4);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BillID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 5);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ProductType
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductType", "DictGoodType", "Int", 6);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OrderDate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OrderDate", "", "DateTime", 7);
			}
		}
		public static EvlaRa.DataLib.CTableColumn RequestFinishDate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("RequestFinishDate", "", "DateTime", 8);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 9);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OpCodeName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpCodeName", "", "VarChar", 10);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ExecCompanyID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ExecCompanyID", "DictCompany", "Int", 11);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 12);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Memo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 13);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CreateTime
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 14);
			}
		}
		public static EvlaRa.DataLib.CTableColumn EditTime
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 15);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ExecStatus
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ExecStatus", "DictExecStatus", "Char", 16);
			}
		}
		public static EvlaRa.DataLib.CTableColumn TaskExecOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TaskExecOpCode", "", "VarChar", 17);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ApproveStatus
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 18);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ExecTime
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ExecTime", "", "DateTime", 19);
			}
		}
		public static EvlaRa.DataLib.CTableColumn DefaultScheme
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("DefaultScheme", "", "VarChar", 20);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ProductTypeName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductTypeName", "", "VarChar", 21);
			}
		}
		public static EvlaRa.DataLib.CTableColumn TaskTypeName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TaskTypeName", "", "VarChar", 22);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 23);
			}
		}
		public static EvlaRa.DataLib.CTableColumn TransOver
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TransOver", "", "Char", 24);
			}
		}
		public static EvlaRa.DataLib.CTableColumn bPartsStocked
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("bPartsStocked", "", "Char", 25);
			}
		}
		/// <summary>
		/// Private, so objects come only from Instance. It sets the view name and registers every
		/// column in three places: name order in _arraylist, caption text in _column_list and the
		/// column definition in _list.
		/// </summary>
		private CQueryPara_90007()
		{
			// Where conditions and output columns added later go into this collection, which the
			// Query methods read back through ParaDescription.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_viewname = "vo_Task_Stock";
			// Each column takes the same three Add calls in a fixed order. Hashtable.Add throws
			// ArgumentException on a repeated key, so each column name may be registered only
			// once.
			_arraylist.Add("TaskID");
			_column_list.Add("TaskID", "任务ID");
			_list.Add("TaskID", new EvlaRa.DataLib.CTableColumn("TaskID", "", "Int", 1));
			_arraylist.Add("TaskNo");
			_column_list.Add("TaskNo", "任务单号");
			_list.Add("TaskNo", new EvlaRa.DataLib.CTableColumn("TaskNo", "", "VarChar", 2));
			_arraylist.Add("TaskType");
			_column_list.Add("TaskType", "任务类型");
			_list.Add("TaskType", new EvlaRa.DataLib.CTableColumn("TaskType", "DictTaskType", "Char", 3));
			_arraylist.Add("BillType");
			_column_list.Add("BillType", "来源类型");
			_list.Add("BillType", new EvlaRa.DataLib.CTableColumn("BillType", "", "Char", 4));
			_arraylist.Add("BillID");
			_column_list.Add("BillID", "来源ID");
			_list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 5));
			_arraylist.Add("ProductType");
			_column_list.Add("ProductType", "产品类型");
			_list.Add("ProductType", new EvlaRa.DataLib.CTableColumn("ProductType", "DictGoodType", "Int", 6));
			_arraylist.Add("OrderDate");
			_column_list.Add("OrderDate", "下单时间");
			_list.Add("OrderDate", new EvlaRa.DataLib.CTableColumn("OrderDate", "", "DateTime", 7));
			_arraylist.Add("RequestFinishDate");
			_column_list.Add("RequestFinishDate", "要求完成时间");
			_list.Add("RequestFinishDate", new EvlaRa.DataLib.CTableColumn("RequestFinishDate", "", "DateTime", 8));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "下单人");
			_list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 9));
			_arraylist.Add("OpCodeName");
			_column_list.Add("OpCodeName", "下单人姓名");
			_list.Add("OpCodeName", new EvlaRa.DataLib.CTableColumn("OpCodeName", "", "VarChar", 10));
			_arraylist.Add("ExecCompanyID");
			_column_list.Add("ExecCompanyID", "执行单位");
			_list.Add("ExecCompanyID", new EvlaRa.DataLib.CTableColumn("ExecCompanyID", "DictCompany", "Int", 11));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 12));
			_arraylist.Add("Memo");
			_column_list.Add("Memo", "任务说明");
			_list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 13));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime", "创建时间");
			_list.Add("CreateTime", new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 14));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime", "编辑时间");
			_list.Add("EditTime", new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 15));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus", "执行状态");
			_list.Add("ExecStatus", new EvlaRa.DataLib.CTableColumn("ExecStatus", "DictExecStatus", "Char", 16));
			_arraylist.Add("TaskExecOpCode");
			_column_list.Add("TaskExecOpCode", "任务执行人");
			_list.Add("TaskExecOpCode", new EvlaRa.DataLib.CTableColumn("TaskExecOpCode", "", "VarChar", 17));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus", "审批状态");
			_list.Add("ApproveStatus", new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 18));
			_arraylist.Add("ExecTime");
			_column_list.Add("ExecTime", "执行时间");
			_list.Add("ExecTime", new EvlaRa.DataLib.CTableColumn("ExecTime", "", "DateTime", 19));
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme", "默认方案");
			_list.Add("DefaultScheme", new EvlaRa.DataLib.CTableColumn("DefaultScheme", "", "VarChar", 20));
			_arraylist.Add("ProductTypeName");
			_column_list.Add("ProductTypeName", "类型名称");
			_list.Add("ProductTypeName", new EvlaRa.DataLib.CTableColumn("ProductTypeName", "", "VarChar", 21));
			_arraylist.Add("TaskTypeName");
			_column_list.Add("TaskTypeName", "任务类型");
			_list.Add("TaskTypeName", new EvlaRa.DataLib.CTableColumn("TaskTypeName", "", "VarChar", 22));
			_arraylist.Add("CustID");
			_column_list.Add("CustID", "客户名称");
			_list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 23));
			_arraylist.Add("TransOver");
			_column_list.Add("TransOver", "调拨执行");
			_list.Add("TransOver", new EvlaRa.DataLib.CTableColumn("TransOver", "", "Char", 24));
			_arraylist.Add("bPartsStocked");
			_column_list.Add("bPartsStocked", "已配件采购");
			_list.Add("bPartsStocked", new EvlaRa.DataLib.CTableColumn("bPartsStocked", "", "Char", 25));
		}
		/// <summary>
		/// Creates a new object on every call rather than returning a cached one.
		/// </summary>
		public static CQueryPara_90007 Instance()
		{
			return new CQueryPara_90007();
		}
        /// <summary>
        /// Records a filter condition: column, raw value text and comparison operator. Query later
        /// writes the value into the SQL text exactly as given, so any quotes a string or date
        /// needs must already be in v_columnvalue.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
        /// <summary>
        /// The int is cast straight to OperationMark. A C# enum cast does not check the range, so a
        /// number with no named member still reaches ConvertOperationMark.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
		}
        /// <summary>
        /// Registers an output column with an alias; Query emits it as "name as alias".
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
        /// <summary>
        /// Registers an output column without an alias argument, leaving the shown name to
        /// CQueryShowPara.Instance.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		public override System.Data.DataTable Query(string v_sort)
		{
			// Opens a connection scope from the current environment's connection string. The using
			// block disposes the connection when the inner Query returns or throws.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort, v_connection);
			}
		}
		public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder showSql = new System.Text.StringBuilder();
			System.Text.StringBuilder whereSql = new System.Text.StringBuilder();
			string[] showKeys = ParaDescription.ShowKeys;
			string[] whereKeys = ParaDescription.WhereKeys;
			int i;
            EvlaRa.DataLib.CQueryShowPara pShowPara;
			// With output columns registered, builds "select a as x,b as y, from vo_Task_Stock
			// with (nolock) " and drops the trailing comma. With none registered, every view
			// column is selected.
			if (showKeys.Length > 0)
			{
				showSql.Append("select ");
				for (i = 0; i < showKeys.Length; i++)
				{
					pShowPara = ParaDescription.GetShowPara(showKeys[i]);
					showSql.Append(pShowPara.ColumName.Name + " as " + pShowPara.ShowColumName + ",");
				}
				// Removes the comma left after the last column, e.g. "select TaskNo as No,"
				// becomes "select TaskNo as No".
				showSql.Remove(showSql.Length - 1, 1);
				showSql.Append(" from vo_Task_Stock with (nolock) ");
			}
			else
			{
				showSql.Append("select * from vo_Task_Stock with (nolock) ");
			}
			int j;
            EvlaRa.DataLib.CQueryWherePara pWherePara;
            System.Data.DataTable dt;
			if (whereKeys.Length > 0)
			{
				whereSql.Append(" where ");
				for (j = 0; j < whereKeys.Length; j++)
				{
					pWherePara = ParaDescription.GetWherePara(whereKeys[j]);
                    // Each condition is written as "column op value and ", with the operator text
                    // from ConvertOperationMark and the value inserted unquoted.
                    whereSql.Append(string.Concat(new string[]
					{
						pWherePara.ColumName.Name, 
						" ", 
						EvlaRa.DataLib.ConvertClass.ConvertOperationMark(pWherePara.Operation), 
						" ", 
						pWherePara.ColumValue, 
						" and "
					}));
				}
				// Cuts the last four characters of the final " and ", e.g. " where TaskID = 5 and
				// " becomes " where TaskID = 5 ", so the clause ends in a space.
				whereSql.Remove(whereSql.Length - 4, 4);
			}
			// OtherWhere is checked after trimming but appended untrimmed. It is joined with " and
			// " after registered conditions, or gets its own " where " when none were registered.
			if (this.OtherWhere.Trim() != "")
			{
				if (whereSql.Length > 0)
				{
					whereSql.Append(" and " + this.OtherWhere);
				}
				else
				{
					whereSql.Append(" where " + this.OtherWhere);
				}
			}
			// v_sort follows the where clause after one space, exactly as given, so any ordering
			// keyword must be part of the string the caller passes.
			dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
			return dt;
		}
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The out parameter has to be assigned before the using block. The inner overload sets
			// it again and fills the real count.
			o_allrecord_cnt = 0;
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
		}
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Adds the direction to the sort column only when one is requested, e.g. "TaskNo" with
			// desc becomes "TaskNo desc". With none, v_sort passes through unchanged.
			if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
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
			System.Text.StringBuilder showSql = new System.Text.StringBuilder();
			System.Text.StringBuilder whereSql = new System.Text.StringBuilder();
			string[] showKeys = ParaDescription.ShowKeys;
			string[] whereKeys = ParaDescription.WhereKeys;
			int i;
            EvlaRa.DataLib.CQueryShowPara pShowPara;
			if (showKeys.Length > 0)
			{
				// Unlike the unpaged query, this builds only the column list, without "select" or
				// "from", because Run receives the view name and the list as separate arguments.
				for (i = 0; i < showKeys.Length; i++)
				{
					pShowPara = ParaDescription.GetShowPara(showKeys[i]);
					showSql.Append(pShowPara.ColumName.Name + " as " + pShowPara.ShowColumName + ",");
				}
				showSql.Remove(showSql.Length - 1, 1);
			}
			else
			{
				// With no output columns registered, the list is "*".
				showSql.Append("*");
			}
			int j;
            EvlaRa.DataLib.CQueryWherePara pWherePara;
            System.Data.DataTable dt;
			if (whereKeys.Length > 0)
			{
				// The where text here has no " where " prefix. Run takes the bare condition text,
				// and the string stays empty when there are neither conditions nor OtherWhere.
				for (j = 0; j < whereKeys.Length; j++)
				{
					pWherePara = ParaDescription.GetWherePara(whereKeys[j]);
                    whereSql.Append(string.Concat(new string[]
					{
						pWherePara.ColumName.Name, 
						" ", 
						EvlaRa.DataLib.ConvertClass.ConvertOperationMark(pWherePara.Operation), 
						" ", 
						pWherePara.ColumValue, 
						" and "
					}));
				}
				// Cutting four characters leaves "TaskID = 5 " after the last condition, the same
				// as in the unpaged query.
				whereSql.Remove(whereSql.Length - 4, 4);
			}
			if (this.OtherWhere.Trim() != "")
			{
				if (whereSql.Length > 0)
				{
					whereSql.Append(" and " + this.OtherWhere);
				}
				else
				{
					// Without registered conditions, OtherWhere becomes the whole condition text,
					// again with no "where" keyword.
					whereSql.Append(this.OtherWhere);
				}
			}
			// Passes the view name, conditions, column list, sort, page size and page index
			// separately. The total row count comes back through the ref argument, which is why
			// the out value was set to 0 before this call.
			dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Task_Stock", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt;
		}
	}
}
