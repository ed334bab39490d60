/*
 * Describes the columns of the V_SettleCenter view and turns chosen columns and conditions into
 * SQL queries against it. Static properties hand out column descriptors, and the constructor
 * registers the same columns in three parallel collections keyed by column name. The Add overloads
 * put where-conditions and show-columns into _propertycollection, and the Query methods build SQL
 * from ParaDescription's show and where keys plus OtherWhere. The unpaged Query runs a complete
 * statement, while the paged Query passes the view name, column list, where text and sort to the
 * data-access Run method with a page size and index. Overloads without a connection open one from
 * CEnvironment's current connection string and dispose it when the call returns.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using BranoMex.SDK.Server;
using DataComponent.SqlServer;
using BranoMex.SDK;
using EvlaRa.WebAppPlat;


namespace PelteVio.Pay
{
	///<summary>
	///结汇中心
	///</summary>
	public class CQueryPara_180082 : CQueryParaBase
	{
		#region 表结构
	/// <summary>
	/// Each static property builds a new CTableColumn on every get, from the column name, a
	/// dictionary name (empty when the column has none), the SQL type name and a number. The same
	/// argument sets are repeated in the constructor's _list entries, so a change to a column must
	/// be made in both places.
	/// </summary>
	public static CTableColumn ID
    {
        get { return new CTableColumn("ID", "", "Int", 1);}
    }
	public static CTableColumn InvoiceNo
    {
        get { return new CTableColumn("InvoiceNo", "", "VarChar", 2);}
    }
	public static CTableColumn InvoiceDate
    {
        get { return new CTableColumn("InvoiceDate", "", "DateTime", 3);}
    }
	public static CTableColumn CustID
    {
        get { return new CTableColumn("CustID", "", "Int", 4);}
    }
	public static CTableColumn ContractNo
    {
        get { return new CTableColumn("ContractNo", "", "VarChar", 5);}
    }
	public static CTableColumn SettleMode
    {
        get { return new CTableColumn("SettleMode", "DictSettleMode", "VarChar", 7);}
    }
	public static CTableColumn MoneyKind
    {
        get { return new CTableColumn("MoneyKind", "DictCurrency", "Int", 8);}
    }
	public static CTableColumn ShippingDate
    {
        get { return new CTableColumn("ShippingDate", "", "DateTime", 14);}
    }
	public static CTableColumn DeliverDate
    {
        get { return new CTableColumn("DeliverDate", "", "VarChar", 15);}
    }
	public static CTableColumn BatchMode
    {
        get { return new CTableColumn("BatchMode", "", "VarChar", 16);}
    }
	public static CTableColumn TransferMode
    {
        get { return new CTableColumn("TransferMode", "", "VarChar", 17);}
    }
	public static CTableColumn CustOpCode
    {
        get { return new CTableColumn("CustOpCode", "DictUser", "VarChar", 20);}
    }
	public static CTableColumn CustOpName
    {
        get { return new CTableColumn("CustOpName", "", "VarChar", 21);}
    }
	public static CTableColumn OpCode
    {
        get { return new CTableColumn("OpCode", "DictUser", "VarChar", 22);}
    }
	public static CTableColumn OpName
    {
        get { return new CTableColumn("OpName", "", "VarChar", 23);}
    }
	public static CTableColumn CurrOpCode
    {
        get { return new CTableColumn("CurrOpCode", "DictUser", "VarChar", 24);}
    }
	public static CTableColumn CompanyID
    {
        get { return new CTableColumn("CompanyID", "DictCompany", "Int", 26);}
    }
	public static CTableColumn MPropertyID
    {
        get { return new CTableColumn("MPropertyID", "", "VarChar", 27);}
    }
	public static CTableColumn Status
    {
        get { return new CTableColumn("Status", "", "Char", 28);}
    }
	public static CTableColumn IsLock
    {
        get { return new CTableColumn("IsLock", "", "Char", 29);}
    }
	public static CTableColumn ExecStatus
    {
        get { return new CTableColumn("ExecStatus", "", "Char", 31);}
    }
	public static CTableColumn YingShou
    {
        get { return new CTableColumn("YingShou", "", "Decimal", 32);}
    }
	public static CTableColumn EntryStatus
    {
        get { return new CTableColumn("EntryStatus", "", "Char", 32);}
    }
	public static CTableColumn YiShou
    {
        get { return new CTableColumn("YiShou", "", "Decimal", 33);}
    }
	public static CTableColumn LockMan
    {
        get { return new CTableColumn("LockMan", "DictUser", "VarChar", 33);}
    }
	public static CTableColumn RMBYiShou
    {
        get { return new CTableColumn("RMBYiShou", "", "Decimal", 34);}
    }
	public static CTableColumn EntryDate
    {
        get { return new CTableColumn("EntryDate", "", "DateTime", 34);}
    }
	public static CTableColumn USDYiShou
    {
        get { return new CTableColumn("USDYiShou", "", "Decimal", 35);}
    }
	public static CTableColumn LockTime
    {
        get { return new CTableColumn("LockTime", "", "DateTime", 35);}
    }
	public static CTableColumn RMBYiFu
    {
        get { return new CTableColumn("RMBYiFu", "", "Decimal", 36);}
    }
	public static CTableColumn ApproveLevel
    {
        get { return new CTableColumn("ApproveLevel", "", "Int", 36);}
    }
	public static CTableColumn USDYiFU
    {
        get { return new CTableColumn("USDYiFU", "", "Decimal", 37);}
    }
	public static CTableColumn ApproveOpCode
    {
        get { return new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 37);}
    }
	public static CTableColumn CustName
    {
        get { return new CTableColumn("CustName", "", "VarChar", 38);}
    }
	public static CTableColumn ApproveFlowID
    {
        get { return new CTableColumn("ApproveFlowID", "", "Int", 39);}
    }
	public static CTableColumn CreditNo
    {
        get { return new CTableColumn("CreditNo", "", "VarChar", 40);}
    }
	public static CTableColumn LimitDate
    {
        get { return new CTableColumn("LimitDate", "", "DateTime", 41);}
    }
	public static CTableColumn LineColor
    {
        get { return new CTableColumn("LineColor", "", "Int", 47);}
    }

		#endregion


	#region 字段逻辑

		/// <summary>
		/// Private, so Instance is the only way to get an object; every call runs this registration
		/// again. Each column is added to three collections under the same key: _arraylist keeps
		/// the registration order, _column_list maps the name to its display label, and _list maps
		/// it to its descriptor. Hashtable.Add throws ArgumentException on a repeated key, so each
		/// column name may appear only once here.
		/// </summary>
		private CQueryPara_180082()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			//视图名
			_viewname = "V_SettleCenter";

			//采集字段
			_arraylist.Add("ID");
			_column_list.Add("ID", "单证ID");
			_list.Add("ID", new CTableColumn("ID", "", "Int", 1));

			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo", "发票号码");
			_list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 2));

			_arraylist.Add("InvoiceDate");
			_column_list.Add("InvoiceDate", "发票日期");
			_list.Add("InvoiceDate", new CTableColumn("InvoiceDate", "", "DateTime", 3));

			_arraylist.Add("CustID");
			_column_list.Add("CustID", "客户编号");
			_list.Add("CustID", new CTableColumn("CustID", "", "Int", 4));

			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo", "合同号码");
			_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 5));

			_arraylist.Add("SettleMode");
			_column_list.Add("SettleMode", "结汇方式");
			_list.Add("SettleMode", new CTableColumn("SettleMode", "DictSettleMode", "VarChar", 7));

			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind", "币种");
			_list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 8));

			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate", "装运期限");
			_list.Add("ShippingDate", new CTableColumn("ShippingDate", "", "DateTime", 14));

			_arraylist.Add("DeliverDate");
			_column_list.Add("DeliverDate", "交单期限");
			_list.Add("DeliverDate", new CTableColumn("DeliverDate", "", "VarChar", 15));

			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode", "分批装运");
			_list.Add("BatchMode", new CTableColumn("BatchMode", "", "VarChar", 16));

			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode", "转船运输");
			_list.Add("TransferMode", new CTableColumn("TransferMode", "", "VarChar", 17));

			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode", "业务员");
			_list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 20));

			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName", "业务员名");
			_list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 21));

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "操作员");
			_list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 22));

			_arraylist.Add("OpName");
			_column_list.Add("OpName", "操作员名");
			_list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 23));

			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode", "客户业务员");
			_list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "DictUser", "VarChar", 24));

			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID", "制单公司");
			_list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 26));

			_arraylist.Add("MPropertyID");
			_column_list.Add("MPropertyID", "结汇产品属性列表");
			_list.Add("MPropertyID", new CTableColumn("MPropertyID", "", "VarChar", 27));

			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new CTableColumn("Status", "", "Char", 28));

			_arraylist.Add("IsLock");
			_column_list.Add("IsLock", "锁定");
			_list.Add("IsLock", new CTableColumn("IsLock", "", "Char", 29));

			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus", "执行状态");
			_list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 31));

			_arraylist.Add("YingShou");
			_column_list.Add("YingShou", "应收款");
			_list.Add("YingShou", new CTableColumn("YingShou", "", "Decimal", 32));

			_arraylist.Add("EntryStatus");
			_column_list.Add("EntryStatus", "入帐状态");
			_list.Add("EntryStatus", new CTableColumn("EntryStatus", "", "Char", 32));

			_arraylist.Add("YiShou");
			_column_list.Add("YiShou", "已收款");
			_list.Add("YiShou", new CTableColumn("YiShou", "", "Decimal", 33));

			_arraylist.Add("LockMan");
			_column_list.Add("LockMan", "锁定人");
			_list.Add("LockMan", new CTableColumn("LockMan", "DictUser", "VarChar", 33));

			_arraylist.Add("RMBYiShou");
			_column_list.Add("RMBYiShou", "人民币已收");
			_list.Add("RMBYiShou", new CTableColumn("RMBYiShou", "", "Decimal", 34));

			_arraylist.Add("EntryDate");
			_column_list.Add("EntryDate", "入账日期");
			_list.Add("EntryDate", new CTableColumn("EntryDate", "", "DateTime", 34));

			_arraylist.Add("USDYiShou");
			_column_list.Add("USDYiShou", "美元已收");
			_list.Add("USDYiShou", new CTableColumn("USDYiShou", "", "Decimal", 35));

			_arraylist.Add("LockTime");
			_column_list.Add("LockTime", "锁定时间");
			_list.Add("LockTime", new CTableColumn("LockTime", "", "DateTime", 35));

			_arraylist.Add("RMBYiFu");
			_column_list.Add("RMBYiFu", "已付折人民币");
			_list.Add("RMBYiFu", new CTableColumn("RMBYiFu", "", "Decimal", 36));

			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel", "审批级别");
			_list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 36));

			_arraylist.Add("USDYiFU");
			_column_list.Add("USDYiFU", "已付折美元");
			_list.Add("USDYiFU", new CTableColumn("USDYiFU", "", "Decimal", 37));

			_arraylist.Add("ApproveOpCode");
			_column_list.Add("ApproveOpCode", "审批人");
			_list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 37));

			_arraylist.Add("CustName");
			_column_list.Add("CustName", "客户名称");
			_list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 38));

			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID", "审批流程ID");
			_list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 39));

			_arraylist.Add("CreditNo");
			_column_list.Add("CreditNo", "信用证号");
			_list.Add("CreditNo", new CTableColumn("CreditNo", "", "VarChar", 40));

			_arraylist.Add("LimitDate");
			_column_list.Add("LimitDate", "信用证有效期");
			_list.Add("LimitDate", new CTableColumn("LimitDate", "", "DateTime", 41));

			_arraylist.Add("LineColor");
			_column_list.Add("LineColor", "记录颜色");
			_list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 47));

		}

		/// <summary>
		/// Returns a new object on every call, never a cached one.
		/// </summary>
		public static CQueryPara_180082 Instance()
		{
			return new CQueryPara_180082();
		}
	


    #region 条件生成
        #region 添加条件
        /// <summary>
        /// The value is stored as given and later written into the SQL text without quoting, so a
        /// VarChar or DateTime value must already carry its own quotes, for example "'A001'" for
        /// InvoiceNo.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
        /// <summary>
        /// The int is cast straight to OperationMark; C# allows any int in that cast, so no range
        /// check happens here.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
        #endregion
        #region 添加显示
        /// <summary>
        /// Registers a column to select; the query writes it as "Name as alias", so the alias
        /// becomes the DataTable column name.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion
    #endregion


    #region 查询DATATABLE
        /// <summary>
        /// The connection lives only for this call: the using block disposes it after the inner
        /// Query returns, and the filled DataTable is handed back after that.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_conn);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            
            StringBuilder sql_prefix = new StringBuilder();
            StringBuilder sql_suffix = new StringBuilder();

            // Both key arrays are read on each call, so conditions and show-columns added before
            // the call are included.
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // With show keys, each becomes "Name as Alias," and the last comma is removed
            // afterwards. For example, InvoiceNo shown as 发票号码 and CustName as 客户名称 gives "select
            // InvoiceNo as 发票号码,CustName as 客户名称 from V_SettleCenter with (nolock) ". The nolock
            // hint makes SQL Server read without shared locks, so rows from uncommitted
            // transactions can appear.
            if (showkeys.Length > 0)
            {
				sql_prefix.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(showkeys[i]);
                    sql_prefix.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
			    }
                sql_prefix.Remove(sql_prefix.Length - 1, 1);
                sql_prefix.Append(" from V_SettleCenter with (nolock) ");
            }
            else
			{
                // With no show keys, every column of the view is returned under its own name.
                sql_prefix.Append("select * from V_SettleCenter with (nolock) ");
            }

			// Every condition is written as column name, converted operation mark and raw value,
			// joined by " and ". Removing the last 4 characters takes off "and " and leaves one
			// trailing space. For example, one condition on CustID with value 5 gives " where
			// CustID <mark> 5 and ", which becomes " where CustID <mark> 5 ".
			if (wherekeys.Length > 0)
			{
				sql_suffix.Append(" where ");
				for (int j = 0; j < wherekeys.Length; j++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(wherekeys[j]);
					sql_suffix.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				sql_suffix.Remove(sql_suffix.Length - 4, 4);

			}
			// OtherWhere is raw SQL: it is joined with " and " when conditions already exist,
			// otherwise it opens the where clause itself.
			if (OtherWhere.Trim() != "")
			{
				if (sql_suffix.Length > 0)
				{
					sql_suffix.Append(" and " + OtherWhere);
				}
				else
				{
					sql_suffix.Append(" where " + OtherWhere);
				}
			}
            // v_sort is appended as raw text after a space, so it must be a complete clause such
            // as an order by, or empty. Unlike the paged overload, no direction is added here.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(sql_prefix.ToString() + sql_suffix.ToString() + " " + v_sort, v_connection);

			return v_dt;
		}




		/// <summary>
		/// The total record count comes back from the inner overload through the out parameter.
		/// </summary>
		public override DataTable Query(int v_pagesize ,int v_pageindex , string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_conn);
			}
		}

		/// <summary>
		/// Produces one page of rows and the total matching count. Unlike the unpaged overload, it
		/// builds no select, from or where keywords, because Run receives the view name, column
		/// list and where text as separate arguments.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;

			// The direction is added to the sort text here, so v_sort should hold only the column
			// part. For example, "InvoiceDate" with desc becomes "InvoiceDate desc", and none
			// leaves it unchanged.
			if (v_orderdirection != OrderDirection.none)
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

            StringBuilder sql_column = new StringBuilder();
			StringBuilder sql_where = new StringBuilder();

			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;

			// Show-columns are joined as "Name as Alias" with commas, the same way as in the
			// unpaged query, and the trailing comma is removed.
			if (showkeys.Length > 0)
			{
				for (int i = 0; i < showkeys.Length; i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(showkeys[i]);
                    sql_column.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                sql_column.Remove(sql_column.Length - 1, 1);
            }
            else
			{
                // With no show keys, the column list is "*", so every view column is returned.
                sql_column.Append("*");
            }

			// Conditions are joined with " and ", and the final "and " is cut off the same way as
			// in the unpaged query, leaving a trailing space.
			if (wherekeys.Length > 0)
			{
				for (int j = 0; j < wherekeys.Length; j++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(wherekeys[j]);
					sql_where.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				sql_where.Remove(sql_where.Length - 4, 4);

			}
			// OtherWhere is joined with " and " after existing conditions, or used on its own as
			// the whole where text.
			if (OtherWhere.Trim() != "")
			{
				if (sql_where.Length > 0)
				{
					sql_where.Append(" and " + OtherWhere);
				}
				else
				{
					// No " where " prefix is added here, because this text goes to Run without the
					// keyword.
					sql_where.Append(OtherWhere);
				}
			}
            // Run receives the view name, where text, column list, sort, page size, page index and
            // connection, and writes the total matching row count into o_allrecord_cnt by ref.
            // That is why o_allrecord_cnt is set to 0 first: a ref argument must be assigned
            // before it is passed.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("V_SettleCenter", sql_where.ToString(), sql_column.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return v_dt;
		}
		#endregion

	#endregion

	}
}
