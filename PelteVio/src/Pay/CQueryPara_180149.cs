/*
 * Describes the columns of the view vs_FeeMain and turns the show and where parameters a caller
 * adds into SQL text run against it. The private constructor registers 31 columns in an ordered
 * key list, a caption table and a CTableColumn table. The Add overloads store show or where
 * entries in _propertycollection, and the Query overloads read them back through ParaDescription.
 * The two overloads without a connection open one from CEnvironment's current connection string
 * and dispose it after the call. The unpaged path builds a full select statement. The paged path
 * hands columns, condition and sort to a paging Run call that also returns the total row count.
 */
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace PelteVio.Pay
{
	/// <summary>
	/// Query parameters for vs_FeeMain; construction goes through Instance only.
	/// </summary>
	public class CQueryPara_180149 : CQueryParaBase
	{
		/// <summary>
		/// Each static column property creates a fresh CTableColumn on every read, with the same
		/// four values the constructor registers under that key. Edits must be made in both places
		/// to stay consistent.
		/// </summary>
		public static CTableColumn FeeID
		{
			get
			{
				return new CTableColumn("FeeID", "", "Int", 1);
			}
		}

		public static CTableColumn FeeNo
		{
			get
			{
				return new CTableColumn("FeeNo", "", "VarChar", 2);
			}
		}

		public static CTableColumn iFeeName
		{
			get
			{
				// iFeeName and FeeType each carry their own dictionary name ("DictPaySub",
				// "DictFeeType") as the second argument; plain columns pass an empty string.
				return new CTableColumn("iFeeName", "DictPaySub", "Int", 3);
			}
		}

		public static CTableColumn FeeType
		{
			get
			{
				return new CTableColumn("FeeType", "DictFeeType", "Int", 4);
			}
		}

		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID", "", "Int", 5);
			}
		}

		public static CTableColumn CustNo
		{
			get
			{
				return new CTableColumn("CustNo", "", "VarChar", 6);
			}
		}

		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName", "", "VarChar", 7);
			}
		}

		public static CTableColumn HJFee
		{
			get
			{
				return new CTableColumn("HJFee", "", "Decimal", 8);
			}
		}

		public static CTableColumn MoneyKind
		{
			get
			{
				// MoneyKind is a Char column bound to "DictCurrency", unlike the Decimal rate and
				// amount columns around it.
				return new CTableColumn("MoneyKind", "DictCurrency", "Char", 9);
			}
		}

		public static CTableColumn RMBRate
		{
			get
			{
				return new CTableColumn("RMBRate", "", "Decimal", 10);
			}
		}

		public static CTableColumn USDRate
		{
			get
			{
				return new CTableColumn("USDRate", "", "Decimal", 11);
			}
		}

		public static CTableColumn USDFee
		{
			get
			{
				return new CTableColumn("USDFee", "", "Decimal", 12);
			}
		}

		public static CTableColumn RMBFee
		{
			get
			{
				return new CTableColumn("RMBFee", "", "Decimal", 13);
			}
		}

		public static CTableColumn Note
		{
			get
			{
				return new CTableColumn("Note", "", "VarChar", 14);
			}
		}

		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode", "", "VarChar", 15);
			}
		}

		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName", "", "VarChar", 16);
			}
		}

		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode", "", "VarChar", 17);
			}
		}

		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName", "", "VarChar", 18);
			}
		}

		public static CTableColumn CreateTime
		{
			get
			{
				// CreateTime and EditTime use DateTime, not SmallDateTime.
				return new CTableColumn("CreateTime", "", "DateTime", 19);
			}
		}

		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime", "", "DateTime", 20);
			}
		}

		public static CTableColumn ApproveStatus
		{
			get
			{
				// ApproveStatus and ExecStatus are Char columns with dictionaries, while Status
				// and FileStatus are Char columns without one.
				return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 21);
			}
		}

		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status", "", "Char", 22);
			}
		}

		public static CTableColumn LineColor
		{
			get
			{
				// LineColor is a plain Int column; the constructor gives it a caption like any
				// other column.
				return new CTableColumn("LineColor", "", "Int", 23);
			}
		}

		public static CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn("CompanyID", "DictCompany", "Int", 24);
			}
		}

		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode", "", "VarChar", 25);
			}
		}

		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 26);
			}
		}

		public static CTableColumn FileStatus
		{
			get
			{
				return new CTableColumn("FileStatus", "", "Char", 27);
			}
		}

		public static CTableColumn TransOpCode
		{
			get
			{
				return new CTableColumn("TransOpCode", "", "VarChar", 28);
			}
		}

		public static CTableColumn PayStatus
		{
			get
			{
				return new CTableColumn("PayStatus", "", "VarChar", 29);
			}
		}

		public static CTableColumn SumPay
		{
			get
			{
				return new CTableColumn("SumPay", "", "Decimal", 30);
			}
		}

		public static CTableColumn SumOccur
		{
			get
			{
				return new CTableColumn("SumOccur", "", "Decimal", 31);
			}
		}

		/// <summary>
		/// Adds the 31 columns in ordinal order, so _arraylist keeps that order, while _list and
		/// _column_list are keyed lookups. A repeated key would make Hashtable.Add throw.
		/// </summary>
		private CQueryPara_180149()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// _viewname is set here, yet the Query methods write "vs_FeeMain" into the SQL text
			// directly, so renaming the view means changing both.
			_viewname = "vs_FeeMain";
			_arraylist.Add("FeeID");
			// _column_list maps each column key to the caption shown for it.
			_column_list.Add("FeeID", "费用主表ID");
			_list.Add("FeeID", new CTableColumn("FeeID", "", "Int", 1));
			_arraylist.Add("FeeNo");
			_column_list.Add("FeeNo", "登记编号");
			_list.Add("FeeNo", new CTableColumn("FeeNo", "", "VarChar", 2));
			_arraylist.Add("iFeeName");
			_column_list.Add("iFeeName", "费用名称");
			_list.Add("iFeeName", new CTableColumn("iFeeName", "DictPaySub", "Int", 3));
			_arraylist.Add("FeeType");
			_column_list.Add("FeeType", "费用类型");
			_list.Add("FeeType", new CTableColumn("FeeType", "DictFeeType", "Int", 4));
			_arraylist.Add("CustID");
			_column_list.Add("CustID", "收款单位ID");
			_list.Add("CustID", new CTableColumn("CustID", "", "Int", 5));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo", "收款单位编号");
			_list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 6));
			_arraylist.Add("CustName");
			_column_list.Add("CustName", "收款单位");
			_list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 7));
			_arraylist.Add("HJFee");
			_column_list.Add("HJFee", "费用金额");
			_list.Add("HJFee", new CTableColumn("HJFee", "", "Decimal", 8));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind", "币种");
			_list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Char", 9));
			_arraylist.Add("RMBRate");
			_column_list.Add("RMBRate", "人民币汇率");
			_list.Add("RMBRate", new CTableColumn("RMBRate", "", "Decimal", 10));
			_arraylist.Add("USDRate");
			_column_list.Add("USDRate", "美元汇率");
			_list.Add("USDRate", new CTableColumn("USDRate", "", "Decimal", 11));
			_arraylist.Add("USDFee");
			_column_list.Add("USDFee", "美元金额");
			_list.Add("USDFee", new CTableColumn("USDFee", "", "Decimal", 12));
			_arraylist.Add("RMBFee");
			_column_list.Add("RMBFee", "人民币金额");
			_list.Add("RMBFee", new CTableColumn("RMBFee", "", "Decimal", 13));
			_arraylist.Add("Note");
			_column_list.Add("Note", "备注");
			_list.Add("Note", new CTableColumn("Note", "", "VarChar", 14));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "操作员");
			_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 15));
			_arraylist.Add("OpName");
			_column_list.Add("OpName", "操作员名称");
			_list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 16));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode", "业务员");
			_list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 17));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName", "业务员名称");
			_list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 18));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime", "录入日期");
			_list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 19));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime", "编辑时间");
			_list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 20));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus", "审批状态");
			_list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 21));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new CTableColumn("Status", "", "Char", 22));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor", "颜色");
			_list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 23));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID", "公司");
			_list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 24));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode", "当前业务员");
			_list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 25));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus", "执行状态");
			_list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 26));
			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus", "附件状态");
			_list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 27));
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode", "转移业务员");
			_list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 28));
			_arraylist.Add("PayStatus");
			_column_list.Add("PayStatus", "支付情况");
			_list.Add("PayStatus", new CTableColumn("PayStatus", "", "VarChar", 29));
			_arraylist.Add("SumPay");
			_column_list.Add("SumPay", "实付金额");
			_list.Add("SumPay", new CTableColumn("SumPay", "", "Decimal", 30));
			_arraylist.Add("SumOccur");
			_column_list.Add("SumOccur", "申请金额");
			_list.Add("SumOccur", new CTableColumn("SumOccur", "", "Decimal", 31));
		}

		/// <summary>
		/// Each call yields a new, separate parameter object.
		/// </summary>
		public static CQueryPara_180149 Instance()
		{
			return new CQueryPara_180149();
		}

		/// <summary>
		/// Adds a where condition: column, literal value text and comparison operator.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// The int is cast to OperationMark without checking that it is a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// Adds a show column with an alias, used after "as" in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// Adds a show column without an explicit alias; the alias then comes from
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// The connection is disposed when the using block ends, after the inner Query has returned
		/// its table.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				return this.Query(v_sort, sqlConnection);
		}

		/// <summary>
		/// Builds "select cols from vs_FeeMain with (nolock)", then the where clause, then a space
		/// and v_sort. v_sort is appended as-is, so it must contain its own order by keywords or be
		/// empty.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder showSql = new StringBuilder();
			StringBuilder whereSql = new StringBuilder();
			string[] showKeys = this.ParaDescription.ShowKeys;
			string[] whereKeys = this.ParaDescription.WhereKeys;
							// No show entries means "select *" under the view's own column names.
							if (showKeys.Length > 0)
			{
				showSql.Append("select ");
				for (int index = 0; index < showKeys.Length; ++index)
				{
					CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[index]);
					showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
				}
				showSql.Remove(showSql.Length - 1, 1);
				// The nolock hint reads the view without taking shared locks.
				showSql.Append(" from vs_FeeMain with (nolock) ");
			}
			else
				showSql.Append("select * from vs_FeeMain with (nolock) ");

			if (whereKeys.Length > 0)
			{
				// Here the where keyword is written before the loop, as soon as at least one where
				// entry is registered.
				whereSql.Append(" where ");
				for (int index = 0; index < whereKeys.Length; ++index)
				{
					CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[index]);
					// Every registered where entry is emitted, and a null ColumValue joins as an
					// empty string. The value is pasted verbatim, so literal quoting must already
					// be part of it.
					whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
				}
				// No guard is needed: with at least one key the builder ends in " and ", and
				// removing 4 characters drops "and ". For example, " where FeeNo <op> 'F1' and "
				// becomes " where FeeNo <op> 'F1' ", where <op> is the text from
				// ConvertClass.ConvertOperationMark.
				whereSql.Remove(whereSql.Length - 4, 4);
			}

			// With no registered conditions, whereSql is still empty here, so the where keyword is
			// added together with OtherWhere. Otherwise OtherWhere is joined with "and".
			if (this.OtherWhere.Trim() != "")
			{
				if (whereSql.Length > 0)
					whereSql.Append(" and " + this.OtherWhere);
				else
					whereSql.Append(" where " + this.OtherWhere);
			}
			return CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
		}

		/// <summary>
		/// Opens a connection from the current connection string, delegates to the overload that
		/// takes a connection, and disposes the connection afterwards.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Paged query: the pieces go to Run separately, without the select, from or where
		/// keywords, and Run writes the total row count into o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction is appended to the bare sort column. For example, "CreateTime" with
			// asc becomes "CreateTime asc"; with none, v_sort is passed unchanged.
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
							// The column list is comma-joined "name as alias" pairs, or "*" when
							// nothing is shown.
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

			if (whereKeys.Length > 0)
			{
				// As in the unpaged query, each where entry is appended whatever its value, joined
				// by "and".
				for (int index = 0; index < whereKeys.Length; ++index)
				{
					CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[index]);
					whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
				}
				// Safe to remove here because at least one entry ending in " and " was appended.
				whereSql.Remove(whereSql.Length - 4, 4);
			}

			// With no generated conditions, OtherWhere alone becomes the condition text.
			if (this.OtherWhere.Trim() != "")
			{
				if (whereSql.Length > 0)
					whereSql.Append(" and " + this.OtherWhere);
				else
					whereSql.Append(this.OtherWhere);
			}
			// The condition passed to Run has no where keyword. Run uses the view name, page size
			// and page index to build and page the statement.
			return CSqlServerDataQueryAcess.Instance().Run("vs_FeeMain", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
		}
	}
}
