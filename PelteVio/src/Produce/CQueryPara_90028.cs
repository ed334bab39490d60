/*
 * Builds and runs read queries against the view vo_ProducePlanMain. Static properties hand out
 * column descriptors, the private constructor registers the same fourteen columns in three tables,
 * and the Add overloads push filter or output-column entries into _propertycollection. The Query
 * methods read ParaDescription's show and where keys, turn them into a select list and a chain of
 * ANDed conditions, add OtherWhere, and pass the text to CSqlServerDataQueryAcess. Callers get an
 * object from Instance, add parameters, then call one Query form. The forms without a connection
 * build one from CEnvironment and dispose it afterwards.
 */
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace PelteVio.Produce
{
	public class CQueryPara_90028 : CQueryParaBase
	{
		/// <summary>
		/// Each access builds a new CTableColumn from the column name, a second string, a SQL type
		/// name and a position number. The second string is empty everywhere except ContractType,
		/// which carries Dict_ContractType. The values match the entries the constructor puts in
		/// _list.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID", "", "Int", 1);
			}
		}

		public static CTableColumn ProducePlanNo
		{
			get
			{
				return new CTableColumn("ProducePlanNo", "", "VarChar", 2);
			}
		}

		public static CTableColumn ContractType
		{
			get
			{
				return new CTableColumn("ContractType", "Dict_ContractType", "Int", 3);
			}
		}

		public static CTableColumn ContractID
		{
			get
			{
				return new CTableColumn("ContractID", "", "Int", 4);
			}
		}

		public static CTableColumn SourceID
		{
			get
			{
				return new CTableColumn("SourceID", "", "Int", 5);
			}
		}

		public static CTableColumn ProductKind
		{
			get
			{
				return new CTableColumn("ProductKind", "", "Int", 6);
			}
		}

		public static CTableColumn ProduceType
		{
			get
			{
				return new CTableColumn("ProduceType", "", "Int", 7);
			}
		}

		public static CTableColumn DeliveryDate
		{
			get
			{
				return new CTableColumn("DeliveryDate", "", "DateTime", 8);
			}
		}

		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode", "", "VarChar", 9);
			}
		}

		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName", "", "VarChar", 10);
			}
		}

		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime", "", "DateTime", 11);
			}
		}

		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime", "", "DateTime", 12);
			}
		}

		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor", "", "Int", 13);
			}
		}

		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status", "", "Char", 14);
			}
		}

		/// <summary>
		/// Private, so instances come only from Instance. The three tables are filled in one order:
		/// _arraylist keeps the column names in sequence, _column_list maps each name to its
		/// caption, and _list maps it to a descriptor. Hashtable.Add throws on a repeated key, so
		/// each column name may be registered once; captions may repeat, as OpCode and OpName share
		/// one.
		/// </summary>
		private CQueryPara_90028()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The same view name is also written literally into the SQL that both Query builders
			// produce.
			_viewname = "vo_ProducePlanMain";
			_arraylist.Add("ID");
			_column_list.Add("ID", "ID");
			_list.Add("ID", new CTableColumn("ID", "", "Int", 1));
			_arraylist.Add("ProducePlanNo");
			_column_list.Add("ProducePlanNo", "生产计划单号");
			_list.Add("ProducePlanNo", new CTableColumn("ProducePlanNo", "", "VarChar", 2));
			_arraylist.Add("ContractType");
			_column_list.Add("ContractType", "合同类型");
			_list.Add("ContractType", new CTableColumn("ContractType", "Dict_ContractType", "Int", 3));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID", "外销ID");
			_list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 4));
			_arraylist.Add("SourceID");
			_column_list.Add("SourceID", "来源单据ID");
			_list.Add("SourceID", new CTableColumn("SourceID", "", "Int", 5));
			_arraylist.Add("ProductKind");
			_column_list.Add("ProductKind", "生产产品类型");
			_list.Add("ProductKind", new CTableColumn("ProductKind", "", "Int", 6));
			_arraylist.Add("ProduceType");
			_column_list.Add("ProduceType", "生产类型");
			_list.Add("ProduceType", new CTableColumn("ProduceType", "", "Int", 7));
			_arraylist.Add("DeliveryDate");
			_column_list.Add("DeliveryDate", "交货日期");
			_list.Add("DeliveryDate", new CTableColumn("DeliveryDate", "", "DateTime", 8));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "操作员");
			_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 9));
			_arraylist.Add("OpName");
			_column_list.Add("OpName", "操作员");
			_list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 10));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime", "创建时间");
			_list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 11));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime", "编辑时间");
			_list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 12));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor", "记录颜色");
			_list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 13));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new CTableColumn("Status", "", "Char", 14));
		}

		/// <summary>
		/// Returns a fresh object on every call, each with its own tables filled by the
		/// constructor.
		/// </summary>
		public static CQueryPara_90028 Instance()
		{
			return new CQueryPara_90028();
		}

		/// <summary>
		/// Records a filter: the descriptor, the value text and the comparison become one
		/// CQueryWherePara, which Query later renders as name, operator and value.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// The int is cast straight to OperationMark with no check, so it must equal the numeric
		/// value of the wanted member.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// Records an output column together with the alias text that Query writes after "as".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// The connection is built from the current connection string and disposed when the using
		/// block ends, after the inner Query has returned its table.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Produces one complete statement. For example, show key ID with alias Id and a where key
		/// ProducePlanNo, whose operator ConvertOperationMark turns into "=" and whose value is
		/// 'P1', give "select ID as Id from vo_ProducePlanMain with (nolock)  where ProducePlanNo =
		/// 'P1' " plus a space and v_sort.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder showSql = new StringBuilder();
			StringBuilder whereSql = new StringBuilder();
			string[] showKeys = ParaDescription.ShowKeys;
			string[] whereKeys = ParaDescription.WhereKeys;
			if (showKeys.Length > 0)
			{
				showSql.Append("select ");
				for (int i = 0; i < showKeys.Length; i++)
				{
					CQueryShowPara showPara = ParaDescription.GetShowPara(showKeys[i]);
					showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
				}
				// Drops the comma left after the last column.
				showSql.Remove(showSql.Length - 1, 1);
				showSql.Append(" from vo_ProducePlanMain with (nolock) ");
			}
			else
			{
				showSql.Append("select * from vo_ProducePlanMain with (nolock) ");
			}
			if (whereKeys.Length > 0)
			{
				whereSql.Append(" where ");
				for (int j = 0; j < whereKeys.Length; j++)
				{
					CQueryWherePara wherePara = ParaDescription.GetWherePara(whereKeys[j]);
					StringBuilder stringBuilder3 = whereSql;
					// Joined, the six pieces give for example "ID = 5 and ". ColumValue goes in as
					// is, so any quotes a string or date needs must already be part of it.
					string[] obj = new string[6]
					{
						wherePara.ColumName.Name,
						" ",
						null,
						null,
						null,
						null
					};
					obj[2] = ConvertClass.ConvertOperationMark(wherePara.Operation);
					obj[3] = " ";
					obj[4] = wherePara.ColumValue;
					obj[5] = " and ";
					stringBuilder3.Append(string.Concat(obj));
				}
				// Removing four characters cuts "and " from the final " and " and leaves one
				// trailing space, so " where ID = 5 and " becomes " where ID = 5 ".
				whereSql.Remove(whereSql.Length - 4, 4);
			}
			// OtherWhere is raw SQL text. It is joined with "and" when conditions already exist;
			// otherwise it opens the where clause itself.
			if (OtherWhere.Trim() != "")
			{
				if (whereSql.Length > 0)
				{
					whereSql.Append(" and " + OtherWhere);
				}
				else
				{
					whereSql.Append(" where " + OtherWhere);
				}
			}
			// v_sort is appended verbatim, so it must carry its own "order by" keyword; an empty
			// string adds no ordering.
			return CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
		}

		/// <summary>
		/// Builds fragments rather than a statement: the column list or "*", the conditions without
		/// the where keyword, and the sort text. Run receives these separately, with the view name,
		/// page size and page index, and returns the total row count through the ref argument.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// A ref argument must be definitely assigned, so the count starts at 0 before Run can
			// overwrite it.
			o_allrecord_cnt = 0;
			// The direction is appended to the sort text: v_sort "ID" with desc becomes "ID desc",
			// while none leaves v_sort unchanged.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			StringBuilder showSql = new StringBuilder();
			StringBuilder whereSql = new StringBuilder();
			string[] showKeys = ParaDescription.ShowKeys;
			string[] whereKeys = ParaDescription.WhereKeys;
			if (showKeys.Length > 0)
			{
				for (int i = 0; i < showKeys.Length; i++)
				{
					CQueryShowPara showPara = ParaDescription.GetShowPara(showKeys[i]);
					showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
				}
				showSql.Remove(showSql.Length - 1, 1);
			}
			else
			{
				showSql.Append("*");
			}
			if (whereKeys.Length > 0)
			{
				for (int j = 0; j < whereKeys.Length; j++)
				{
					CQueryWherePara wherePara = ParaDescription.GetWherePara(whereKeys[j]);
					StringBuilder stringBuilder3 = whereSql;
					string[] obj = new string[6]
					{
						wherePara.ColumName.Name,
						" ",
						null,
						null,
						null,
						null
					};
					obj[2] = ConvertClass.ConvertOperationMark(wherePara.Operation);
					obj[3] = " ";
					obj[4] = wherePara.ColumValue;
					obj[5] = " and ";
					stringBuilder3.Append(string.Concat(obj));
				}
				whereSql.Remove(whereSql.Length - 4, 4);
			}
			if (OtherWhere.Trim() != "")
			{
				if (whereSql.Length > 0)
				{
					whereSql.Append(" and " + OtherWhere);
				}
				else
				{
					// OtherWhere is added without a where keyword, matching the fragment form that
					// whereSql has in this method.
					whereSql.Append(OtherWhere);
				}
			}
			return CSqlServerDataQueryAcess.Instance().Run("vo_ProducePlanMain", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
		}
	}
}
