/*
 * Describes the queryable columns of the view vb_Customer and turns caller-supplied show and where
 * parameters into SQL text that runs against it. The constructor records each column three ways:
 * an ordered key list, a caption table and a CTableColumn table. Callers build a query with the
 * Add overloads, which put show or where entries into _propertycollection. The Query overloads
 * then read those entries back through ParaDescription. The plain overloads build one complete
 * select statement; the paged overloads pass the column list, the condition and the sort to a
 * paging Run call, which also reports the total row count.
 */
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace PelteVio.Basic
{
	/// <summary>
	/// Query parameters for vb_Customer; instances come only from Instance, because the constructor
	/// is private.
	/// </summary>
	public class CQueryPara_180012 : CQueryParaBase
	{
		/// <summary>
		/// Each typed column property builds a new CTableColumn on every read, using the same name,
		/// second string, SQL type name and ordinal that the constructor registers for that key.
		/// Changing one place does not change the other.
		/// </summary>
		public static CTableColumn CustomerID
		{
			get
			{
				return new CTableColumn("CustomerID", "", "Int", 1);
			}
		}

		public static CTableColumn CustomerNo
		{
			get
			{
				return new CTableColumn("CustomerNo", "", "VarChar", 2);
			}
		}

		public static CTableColumn iCustomerName
		{
			get
			{
				// Unlike the plain columns, the second argument here carries a dictionary name
				// ("DictCustomer"); plain columns pass an empty string.
				return new CTableColumn("iCustomerName", "DictCustomer", "Int", 3);
			}
		}

		public static CTableColumn DeclareNo
		{
			get
			{
				return new CTableColumn("DeclareNo", "", "VarChar", 4);
			}
		}

		public static CTableColumn iTradeMode
		{
			get
			{
				return new CTableColumn("iTradeMode", "DictTradeMode", "Int", 5);
			}
		}

		public static CTableColumn ReceiveNo
		{
			get
			{
				return new CTableColumn("ReceiveNo", "", "VarChar", 6);
			}
		}

		public static CTableColumn ContainerNo
		{
			get
			{
				return new CTableColumn("ContainerNo", "", "VarChar", 7);
			}
		}

		public static CTableColumn OutDate
		{
			get
			{
				// OutDate is the only column in this view typed SmallDateTime.
				return new CTableColumn("OutDate", "", "SmallDateTime", 8);
			}
		}

		public static CTableColumn PackNum
		{
			get
			{
				return new CTableColumn("PackNum", "", "Int", 9);
			}
		}

		public static CTableColumn SumWeight
		{
			get
			{
				return new CTableColumn("SumWeight", "", "Decimal", 10);
			}
		}

		public static CTableColumn iPackType
		{
			get
			{
				return new CTableColumn("iPackType", "DictPackType", "Int", 11);
			}
		}

		public static CTableColumn SealNo
		{
			get
			{
				return new CTableColumn("SealNo", "", "VarChar", 12);
			}
		}

		public static CTableColumn boIsBill
		{
			get
			{
				// The three bo-prefixed columns share the "DictBool" dictionary and the Char type,
				// ordinals 13 to 15.
				return new CTableColumn("boIsBill", "DictBool", "Char", 13);
			}
		}

		public static CTableColumn boIsPermit
		{
			get
			{
				return new CTableColumn("boIsPermit", "DictBool", "Char", 14);
			}
		}

		public static CTableColumn boIsCertificate
		{
			get
			{
				return new CTableColumn("boIsCertificate", "DictBool", "Char", 15);
			}
		}

		/// <summary>
		/// Fills the inherited collections in one fixed order, so _arraylist holds the 15 keys in
		/// ordinal order while the two hashtables give no order. Hashtable.Add throws on a
		/// duplicate key, so each column name may appear only once here.
		/// </summary>
		private CQueryPara_180012()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// _viewname holds the view name, but the Query methods below write "vb_Customer" into
			// the SQL directly; renaming the view means changing both.
			_viewname = "vb_Customer";
			_arraylist.Add("CustomerID");
			// _column_list maps each column key to its display caption.
			_column_list.Add("CustomerID", "自编码");
			_list.Add("CustomerID", new CTableColumn("CustomerID", "", "Int", 1));
			_arraylist.Add("CustomerNo");
			_column_list.Add("CustomerNo", "编号");
			_list.Add("CustomerNo", new CTableColumn("CustomerNo", "", "VarChar", 2));
			_arraylist.Add("iCustomerName");
			_column_list.Add("iCustomerName", "名称");
			_list.Add("iCustomerName", new CTableColumn("iCustomerName", "DictCustomer", "Int", 3));
			_arraylist.Add("DeclareNo");
			_column_list.Add("DeclareNo", "申报单编号");
			_list.Add("DeclareNo", new CTableColumn("DeclareNo", "", "VarChar", 4));
			_arraylist.Add("iTradeMode");
			_column_list.Add("iTradeMode", "贸易方式");
			_list.Add("iTradeMode", new CTableColumn("iTradeMode", "DictTradeMode", "Int", 5));
			_arraylist.Add("ReceiveNo");
			_column_list.Add("ReceiveNo", "提单编号");
			_list.Add("ReceiveNo", new CTableColumn("ReceiveNo", "", "VarChar", 6));
			_arraylist.Add("ContainerNo");
			_column_list.Add("ContainerNo", "集装箱号");
			_list.Add("ContainerNo", new CTableColumn("ContainerNo", "", "VarChar", 7));
			_arraylist.Add("OutDate");
			_column_list.Add("OutDate", "出货日期");
			_list.Add("OutDate", new CTableColumn("OutDate", "", "SmallDateTime", 8));
			_arraylist.Add("PackNum");
			_column_list.Add("PackNum", "包装数量");
			_list.Add("PackNum", new CTableColumn("PackNum", "", "Int", 9));
			_arraylist.Add("SumWeight");
			_column_list.Add("SumWeight", "总重量(KGS)");
			_list.Add("SumWeight", new CTableColumn("SumWeight", "", "Decimal", 10));
			_arraylist.Add("iPackType");
			_column_list.Add("iPackType", "包装种类");
			_list.Add("iPackType", new CTableColumn("iPackType", "DictPackType", "Int", 11));
			_arraylist.Add("SealNo");
			_column_list.Add("SealNo", "船舱封舱号");
			_list.Add("SealNo", new CTableColumn("SealNo", "", "VarChar", 12));
			_arraylist.Add("boIsBill");
			_column_list.Add("boIsBill", "是否已提单");
			_list.Add("boIsBill", new CTableColumn("boIsBill", "DictBool", "Char", 13));
			_arraylist.Add("boIsPermit");
			_column_list.Add("boIsPermit", "是否已输入许可证");
			_list.Add("boIsPermit", new CTableColumn("boIsPermit", "DictBool", "Char", 14));
			_arraylist.Add("boIsCertificate");
			_column_list.Add("boIsCertificate", "是否已输入产地证");
			_list.Add("boIsCertificate", new CTableColumn("boIsCertificate", "DictBool", "Char", 15));
		}

		/// <summary>
		/// Returns a new instance on each call, so parameters added to one query object do not
		/// appear in another built by this factory.
		/// </summary>
		public static CQueryPara_180012 Instance()
		{
			return new CQueryPara_180012();
		}

		/// <summary>
		/// Where-condition entry: column, literal value text and comparison operator.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// Casts the int straight to OperationMark; an enum cast does not check that the number
		/// names a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// Show entry with an alias, which becomes the "as" name in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// Show entry without an explicit alias; the alias then comes from CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the inner Query returns the DataTable.
			using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				return this.Query(v_sort, sqlConnection);
		}

		/// <summary>
		/// Builds "select cols from vb_Customer with (nolock) where conds and OtherWhere sort". For
		/// example, showing CustomerNo as No and filtering CustomerNo with value 'A1' gives "select
		/// CustomerNo as No from vb_Customer with (nolock)  where CustomerNo &lt;op&gt; 'A1'  "
		/// followed by v_sort. Here &lt;op&gt; is the text from ConvertClass.ConvertOperationMark.
		/// v_sort is appended verbatim after a space, so it must hold its own order by keywords or
		/// be empty.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder showSql = new StringBuilder();
			StringBuilder whereSql = new StringBuilder();
			string[] showKeys = this.ParaDescription.ShowKeys;
			string[] whereKeys = this.ParaDescription.WhereKeys;
							// With no show entries, every view column is selected under its own
							// name.
							if (showKeys.Length > 0)
			{
				showSql.Append("select ");
				for (int index = 0; index < showKeys.Length; ++index)
				{
					CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[index]);
					showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
				}
				// Drops the trailing comma left by the last select item.
				showSql.Remove(showSql.Length - 1, 1);
				// The nolock table hint makes SQL Server read without taking shared locks.
				showSql.Append(" from vb_Customer with (nolock) ");
			}
			else
				showSql.Append("select * from vb_Customer with (nolock) ");

			if (whereKeys.Length > 0)
			{
				for (int index = 0; index < whereKeys.Length; ++index)
				{
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[index]);
                    // Where entries with a null value are skipped entirely, so a caller can
                    // register a condition and leave it out of the query by passing null.
                    if (wherePara.ColumValue == null) continue;
					// ColumValue is pasted verbatim, so any quotes a string or date literal needs
					// must already be in the value.
					whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
				}
				// Removing 4 characters drops "and " and keeps the space before it. The guard
				// matters because, when every value was null, the builder is empty and Remove with
				// a negative start would throw.
				if (whereSql.Length > 0)
					whereSql.Remove(whereSql.Length - 4, 4);
			}

			// OtherWhere is raw condition text joined to the generated conditions with "and".
			if (this.OtherWhere.Trim() != "")
			{
				if (whereSql.Length > 0)
					whereSql.Append(" and " + this.OtherWhere);
				else
					whereSql.Append(this.OtherWhere);
			}
			// " where " is added only once some condition text exists, so a query with no
			// conditions has no where clause.
			if (whereSql.Length > 0)
				whereSql.Insert(0, " where ");
			return CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
	}

		/// <summary>
		/// The paged variant sends the parts separately: column list or "*", a condition without
		/// the where keyword, and a sort that carries the direction. The count is filled in by Run
		/// through the ref argument.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Here v_sort is a bare column expression. For example, "OutDate" with desc becomes
			// "OutDate desc"; with none it stays unchanged.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
					v_sort += " desc";
				else
					v_sort += " asc";
			}
			StringBuilder showSql = new StringBuilder();
			StringBuilder whereSql = new StringBuilder();
			string[] showKeys = this.ParaDescription.ShowKeys;
			string[] whereKeys = this.ParaDescription.WhereKeys;
							if (showKeys.Length > 0)
			{
				for (int index = 0; index < showKeys.Length; ++index)
				{
					CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[index]);
					showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
				}
				showSql.Remove(showSql.Length - 1, 1);
			}
			else
				showSql.Append("*");

			// Same null-skipping and trailing "and " removal as the unpaged query, so the two
			// return the same rows for the same parameters.
			if (whereKeys.Length > 0)
			{
				for (int index = 0; index < whereKeys.Length; ++index)
				{
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[index]);
                     if (wherePara.ColumValue == null) continue;
					whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
				}
				 if (whereSql.Length > 0)
					whereSql.Remove(whereSql.Length - 4, 4);
			}

			if (this.OtherWhere.Trim() != "")
			{
				if (whereSql.Length > 0)
					whereSql.Append(" and " + this.OtherWhere);
				else
					whereSql.Append(this.OtherWhere);
			}
			// Run receives the view name and the pieces, and builds and pages the statement itself
			// using v_pagesize and v_pageindex.
			return CSqlServerDataQueryAcess.Instance().Run("vb_Customer", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
		}
	}
}
