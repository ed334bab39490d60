/*
 * Builds and runs SQL Server select statements against two database views, V_PaymentJGFJHFK and
 * vo_CarryDeail_GetPay, each wrapped by a class derived from CQueryParaBase. Callers get a new
 * object from Instance, register filter conditions and display columns through the Add overloads,
 * then call one of four Query overloads. The Query methods read the registered entries back
 * through ParaDescription's ShowKeys, WhereKeys, GetShowPara and GetWherePara, together with the
 * inherited OtherWhere text. The unpaged overloads assemble a complete statement themselves, while
 * the paged ones hand the view name, column list, where text and sort to CSqlServerDataQueryAcess
 * separately. Overloads without a connection argument create one from CEnvironment's current
 * connection string and dispose it when the query returns.
 */
using System;
using System.Data;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Pay
{
    #region V_PaymentJGFJHFK
    /// <summary>
    /// Query wrapper for the V_PaymentJGFJHFK view: static properties name its thirteen columns,
    /// the private constructor registers the same thirteen, and every query method reads from this
    /// one view.
    /// </summary>
    public class CQueryPara_180209:CQueryParaBase
    {
		
        #region 结构成员每个列名构成一个属性
		
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, holding the column
		/// name, an empty second argument, the SQL type name and a number that runs 1 to 13 in
		/// declaration order; these match the entries the constructor puts in _list, so a property
		/// can be passed straight to Add.
		/// </summary>
		public static CTableColumn ProduceId
		{
			get
			{
                            return new CTableColumn("ProduceId",   "",    "Int",   1);
			}
		}
		
		public static CTableColumn ProduceNo
		{
			get
			{
                            return new CTableColumn("ProduceNo",   "",    "VarChar",   2);
			}
		}
		
		public static CTableColumn CustId
		{
			get
			{
                            return new CTableColumn("CustId",   "",    "Int",   3);
			}
		}
		
		public static CTableColumn CustName
		{
			get
			{
                            return new CTableColumn("CustName",   "",    "VarChar",   4);
			}
		}
		
		public static CTableColumn TotalPrice
		{
			get
			{
                            return new CTableColumn("TotalPrice",   "",    "Decimal",   5);
			}
		}
		
		public static CTableColumn Ljpay
		{
			get
			{
                            return new CTableColumn("Ljpay",   "",    "Decimal",   6);
			}
		}
		
		public static CTableColumn PayRest
		{
			get
			{
                            return new CTableColumn("PayRest",   "",    "Decimal",   7);
			}
		}
		
		public static CTableColumn custopcode
		{
			get
			{
                            return new CTableColumn("custopcode",   "",    "VarChar",   8);
			}
		}
		
		public static CTableColumn custopName
		{
			get
			{
                            return new CTableColumn("custopName",   "",    "VarChar",   9);
			}
		}
		
		public static CTableColumn OpCode
		{
			get
			{
                            return new CTableColumn("OpCode",   "",    "VarChar",   10);
			}
		}
		
		public static CTableColumn OpName
		{
			get
			{
                            return new CTableColumn("OpName",   "",    "VarChar",   11);
			}
		}
		
		public static CTableColumn NowCustOpCode
		{
			get
			{
                            return new CTableColumn("NowCustOpCode",   "",    "VarChar",   12);
			}
		}
		
		public static CTableColumn TransOpCode
		{
			get
			{
                            return new CTableColumn("TransOpCode",   "",    "VarChar",   13);
			}
		}
		
		#endregion
		
		#region 结构初始化
		
		/// <summary>
		/// Private, so objects come only from Instance. For each column it fills three collections
		/// in one fixed order: _arraylist keeps the column order, _column_list maps the column name
		/// to its display caption, and _list maps the name to its CTableColumn. Hashtable.Add
		/// throws ArgumentException on a repeated key, so each column name may appear only once.
		/// </summary>
		private CQueryPara_180209()
		{
			// Every Add overload in this class writes its entry into this collection.
			_propertycollection   = CQueryParaCollection.Instance();


			_list                 = new System.Collections.Hashtable();
			_column_list   = new System.Collections.Hashtable();
			_arraylist            = new System.Collections.ArrayList();
			// The same view name is also written literally into the SQL strings of the Query
			// methods, so a change of view must be made in both places.
			_viewname             = "V_PaymentJGFJHFK";

                        // For the first column, _arraylist gets "ProduceId", _column_list maps it
                        // to its caption, and _list maps it to a CTableColumn of type Int at
                        // position 1, the same values the ProduceId property returns.
                        _arraylist.Add("ProduceId");
                        _column_list.Add("ProduceId", "生产单ID");
                        _list.Add("ProduceId", new CTableColumn("ProduceId",   "",  "Int",   1));

                        _arraylist.Add("ProduceNo");
                        _column_list.Add("ProduceNo", "生产单号");
                        _list.Add("ProduceNo", new CTableColumn("ProduceNo",   "",  "VarChar",   2));

                        _arraylist.Add("CustId");
                        _column_list.Add("CustId", "供货商代码");
                        _list.Add("CustId", new CTableColumn("CustId",   "",  "Int",   3));

                        _arraylist.Add("CustName");
                        _column_list.Add("CustName", "供货商名称");
                        _list.Add("CustName", new CTableColumn("CustName",   "",  "VarChar",   4));

                        _arraylist.Add("TotalPrice");
                        _column_list.Add("TotalPrice", "合同金额");
                        _list.Add("TotalPrice", new CTableColumn("TotalPrice",   "",  "Decimal",   5));

                        _arraylist.Add("Ljpay");
                        _column_list.Add("Ljpay", "累计付款金额");
                        _list.Add("Ljpay", new CTableColumn("Ljpay",   "",  "Decimal",   6));

                        _arraylist.Add("PayRest");
                        _column_list.Add("PayRest", "可付金额");
                        _list.Add("PayRest", new CTableColumn("PayRest",   "",  "Decimal",   7));

                        _arraylist.Add("custopcode");
                        _column_list.Add("custopcode", "业务员代码");
                        _list.Add("custopcode", new CTableColumn("custopcode",   "",  "VarChar",   8));

                        _arraylist.Add("custopName");
                        _column_list.Add("custopName", "业务员名称");
                        _list.Add("custopName", new CTableColumn("custopName",   "",  "VarChar",   9));

                        _arraylist.Add("OpCode");
                        _column_list.Add("OpCode", "操作员代码");
                        _list.Add("OpCode", new CTableColumn("OpCode",   "",  "VarChar",   10));

                        _arraylist.Add("OpName");
                        _column_list.Add("OpName", "操作员名称");
                        _list.Add("OpName", new CTableColumn("OpName",   "",  "VarChar",   11));

                        _arraylist.Add("NowCustOpCode");
                        _column_list.Add("NowCustOpCode", "当前业务员");
                        _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode",   "",  "VarChar",   12));

                        _arraylist.Add("TransOpCode");
                        _column_list.Add("TransOpCode", "转移业务员");
                        _list.Add("TransOpCode", new CTableColumn("TransOpCode",   "",  "VarChar",   13));
		}
		
		#endregion
		
		/// <summary>
		/// Returns a new object on each call rather than a shared one; with the constructor
		/// private, this is the only way to create one.
		/// </summary>
		public static CQueryPara_180209 Instance()
		{	
			return new CQueryPara_180209();
		}
		
		#region 添加查询条件

                /// <summary>
                /// Registers a filter condition; each one later becomes "column op value" in the
                /// where text, and all of them are joined with and.
                /// </summary>
                public override void  Add(CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

                /// <summary>
                /// Same as the overload above but takes the operation as a number; the cast to
                /// OperationMark does not check that the number matches a defined member, so it is
                /// passed on as is.
                /// </summary>
                public override void  Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
		}
		
		#endregion
		
		#region 进行界面显示指定
		
		/// 指定列原形属性以外的显示名称
		public override void  Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Registers a column for output under a caller-chosen alias; Query writes it as "name
			// as alias".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// 使用列原型属性构造指定列进行显示
		public override void  Add(CTableColumn v_columnname)
		{
			// Registers a column for output from the CTableColumn alone; the alias Query writes is
			// whatever ShowColumName CQueryShowPara.Instance gives it in this case.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		#endregion

		#region 使用构造的plist进行查询

                /// <summary>
                /// The using block disposes the connection once the inner overload returns; the
                /// returned DataTable stays usable because it holds its rows in memory.
                /// </summary>
                public override DataTable Query(string v_sort)
		{
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				return Query(v_sort, v_connection);
		}

                /// <summary>
                /// Builds one full statement: select list, from clause, optional where, then v_sort
                /// appended after a single space with nothing added, so v_sort must carry its own
                /// order by keyword, or be empty for no ordering.
                /// </summary>
                public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder v_showcolumn = new StringBuilder();
			StringBuilder v_wherecommandtext  = new StringBuilder();

			string[] showkeys  = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;


			if (showkeys.Length > 0)
			{
				v_showcolumn.Append("select ");
				for (int i = 0; i < showkeys.Length; i++)
				{
					CQueryShowPara p = ParaDescription.GetShowPara(showkeys[i]);
					// Each column is written as "name as alias," so two show entries leave "select
					// ProduceNo as A,CustName as B," before the trailing comma is removed.
					v_showcolumn.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
				}
				v_showcolumn.Remove(v_showcolumn.Length - 1, 1);
                                // with (nolock) is the SQL Server hint that reads without taking
                                // shared locks, so rows from uncommitted transactions can appear
                                // in the result.
                                v_showcolumn.Append(" from V_PaymentJGFJHFK with (nolock) ");
			}
			else
			{
                                // With no display columns registered, every column of the view is
                                // returned under its own name.
                                v_showcolumn.Append("select * from V_PaymentJGFJHFK with (nolock) ");
			}


			if (wherekeys.Length > 0)
			{
				v_wherecommandtext.Append(" where ");
				for (int i = 0; i < wherekeys.Length; i++)
				{
					CQueryWherePara p = ParaDescription.GetWherePara(wherekeys[i]);
					// The value is appended exactly as given, with no quoting or parameter, so
					// text values must arrive already written in SQL form, quotes included.
					v_wherecommandtext.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");

				}
				// Trace with two conditions: the loop leaves " where ProduceId op 5 and CustId op
				// 3 and "; dropping the last four characters removes the final "and " and leaves "
				// where ProduceId op 5 and CustId op 3 ", op being the text
				// ConvertClass.ConvertOperationMark returns.
				v_wherecommandtext.Remove(v_wherecommandtext.Length - 4, 4);
			}

            // OtherWhere is free-form condition text; it is joined with and onto registered
            // conditions, or opens the where clause itself when none were registered. Empty or
            // whitespace-only text counts as absent.
            if (OtherWhere.Trim() != "")
            {
                if (v_wherecommandtext.Length > 0)
                {
                    v_wherecommandtext.Append(" and " + OtherWhere);
                }
                else
                {
                    v_wherecommandtext.Append(" where " + OtherWhere);
                }
            }

            // The assembled statement goes to Run as a single string along with the caller's
            // connection.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_showcolumn.ToString() + v_wherecommandtext.ToString() + " " + v_sort, v_connection);

			return dt;
		}

		
                /// <summary>
                /// o_allrecord_cnt is cleared first and then set again by the inner overload
                /// through its own out parameter; the connection is disposed when that overload
                /// returns.
                /// </summary>
                public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

                public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;

                        // Direction is appended to v_sort here: with v_sort "ProduceNo", desc
                        // gives "ProduceNo desc", any other direction except none gives "ProduceNo
                        // asc", and none leaves v_sort unchanged.
                        if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
                            if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
					v_sort += " desc";
				else
					v_sort += " asc";
			}

			StringBuilder v_showcolumn        = new StringBuilder();
			StringBuilder v_wherecommandtext  = new StringBuilder();

			string[] showkeys  = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;


			// Unlike the unpaged overload, the column list is built without select or from,
			// because Run takes the view name and column list as separate arguments; with no
			// display entries it is just "*".
			if (showkeys.Length > 0)
			{
				for (int i = 0; i < showkeys.Length; i++)
				{
					CQueryShowPara p = ParaDescription.GetShowPara(showkeys[i]);
					v_showcolumn.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
				}
				v_showcolumn.Remove(v_showcolumn.Length - 1, 1);
			}
			else
			{
				v_showcolumn.Append("*");
			}


			// Conditions are joined as in the unpaged overload but without the where keyword, and
			// OtherWhere below is also appended bare when it stands alone, so the whole where text
			// stays free of the keyword.
			if (wherekeys.Length > 0)
			{
				for (int i = 0; i < wherekeys.Length; i++)
				{
					CQueryWherePara p = ParaDescription.GetWherePara(wherekeys[i]);
					v_wherecommandtext.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
				}
				v_wherecommandtext.Remove(v_wherecommandtext.Length - 4, 4);
			}
			
			if (OtherWhere.Trim() != "")
            {
                if (v_wherecommandtext.Length > 0)
                {
                    v_wherecommandtext.Append(" and " + OtherWhere);
                }
                else
                {
                       v_wherecommandtext.Append(OtherWhere);
                }
            }

            // Run receives view name, where text, column list, sort, page size and page index
            // separately; o_allrecord_cnt is passed by ref, so any value Run writes into it
            // reaches the caller.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_PaymentJGFJHFK", v_wherecommandtext.ToString(), v_showcolumn.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt;
		}
		
		#endregion
	}
	
    #endregion
    #region vo_CarryDeail_GetPay
    /// <summary>
    /// Query wrapper for the vo_CarryDeail_GetPay view with six columns, built on the same pattern
    /// as the class above: static column properties, a private constructor that registers them, Add
    /// overloads and four Query overloads.
    /// </summary>
    public class CQueryPara_180211:CQueryParaBase
    {
		
        #region 结构成员每个列名构成一个属性
		
		/// <summary>
		/// Column properties return new CTableColumn values numbered 1 to 6 that match the
		/// constructor's _list entries; GetPay, for example, is Decimal at position 3.
		/// </summary>
		public static CTableColumn ContractNo
		{
			get
			{
                            return new CTableColumn("ContractNo",   "",    "VarChar",   1);
			}
		}
		
		public static CTableColumn ContractMoney
		{
			get
			{
                            return new CTableColumn("ContractMoney",   "",    "Decimal",   2);
			}
		}
		
		public static CTableColumn GetPay
		{
			get
			{
                            return new CTableColumn("GetPay",   "",    "Decimal",   3);
			}
		}
		
		public static CTableColumn NoSHMoney
		{
			get
			{
                            return new CTableColumn("NoSHMoney",   "",    "Decimal",   4);
			}
		}
		
		public static CTableColumn CarryDetailID
		{
			get
			{
                            return new CTableColumn("CarryDetailID",   "",    "Int",   5);
			}
		}
		
		public static CTableColumn ID
		{
			get
			{
                            return new CTableColumn("ID",   "",    "Int",   6);
			}
		}
		
		#endregion
		
		#region 结构初始化
		
		/// <summary>
		/// Registers the six columns in _arraylist, _column_list and _list in property order; a
		/// repeated name would make Hashtable.Add throw, and _viewname must match the view name
		/// written into the SQL strings below.
		/// </summary>
		private CQueryPara_180211()
		{
			_propertycollection   = CQueryParaCollection.Instance();


			_list                 = new System.Collections.Hashtable();
			_column_list   = new System.Collections.Hashtable();
			_arraylist            = new System.Collections.ArrayList();
			_viewname             = "vo_CarryDeail_GetPay";

                        _arraylist.Add("ContractNo");
                        _column_list.Add("ContractNo", "外销合同号");
                        _list.Add("ContractNo", new CTableColumn("ContractNo",   "",  "VarChar",   1));

                        _arraylist.Add("ContractMoney");
                        _column_list.Add("ContractMoney", "应收货款");
                        _list.Add("ContractMoney", new CTableColumn("ContractMoney",   "",  "Decimal",   2));

                        _arraylist.Add("GetPay");
                        _column_list.Add("GetPay", "已收货款");
                        _list.Add("GetPay", new CTableColumn("GetPay",   "",  "Decimal",   3));

                        _arraylist.Add("NoSHMoney");
                        _column_list.Add("NoSHMoney", "未收货款");
                        _list.Add("NoSHMoney", new CTableColumn("NoSHMoney",   "",  "Decimal",   4));

                        _arraylist.Add("CarryDetailID");
                        _column_list.Add("CarryDetailID", "出运明细ID");
                        _list.Add("CarryDetailID", new CTableColumn("CarryDetailID",   "",  "Int",   5));

                        _arraylist.Add("ID");
                        _column_list.Add("ID", "合同ID");
                        _list.Add("ID", new CTableColumn("ID",   "",  "Int",   6));
		}
		
		#endregion
		
		/// <summary>
		/// Each call returns a new object; the private constructor leaves this as the only way to
		/// get one.
		/// </summary>
		public static CQueryPara_180211 Instance()
		{	
			return new CQueryPara_180211();
		}
		
		#region 添加查询条件

                public override void  Add(CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			// Stores the condition; Query later renders it as "column op value" with the value
			// inserted unquoted.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

                public override void  Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// Numeric operation codes are cast straight to OperationMark with no check against the
			// enum's defined values.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
		}
		
		#endregion
		
		#region 进行界面显示指定
		
		/// 指定列原形属性以外的显示名称
		public override void  Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// The alias given here is what Query writes after "as" for this column.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// 使用列原型属性构造指定列进行显示
		public override void  Add(CTableColumn v_columnname)
		{
			// Uses whatever ShowColumName CQueryShowPara.Instance assigns when no alias is given.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		#endregion

		#region 使用构造的plist进行查询

                public override DataTable Query(string v_sort)
		{
            // Creates its own connection from CEnvironment's current connection string and
            // disposes it when the inner overload returns.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				return Query(v_sort, v_connection);
		}

                /// <summary>
                /// Builds "select ... from vo_CarryDeail_GetPay with (nolock) " followed by an
                /// optional where clause and the raw v_sort, which needs its own order by keyword.
                /// </summary>
                public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder v_showcolumn = new StringBuilder();
			StringBuilder v_wherecommandtext  = new StringBuilder();

			string[] showkeys  = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;


			if (showkeys.Length > 0)
			{
				v_showcolumn.Append("select ");
				for (int i = 0; i < showkeys.Length; i++)
				{
					CQueryShowPara p = ParaDescription.GetShowPara(showkeys[i]);
					v_showcolumn.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
				}
				// Removing the last character drops the comma left by the final "name as alias,"
				// entry.
				v_showcolumn.Remove(v_showcolumn.Length - 1, 1);
                                v_showcolumn.Append(" from vo_CarryDeail_GetPay with (nolock) ");
			}
			else
			{
                                v_showcolumn.Append("select * from vo_CarryDeail_GetPay with (nolock) ");
			}


			if (wherekeys.Length > 0)
			{
				v_wherecommandtext.Append(" where ");
				for (int i = 0; i < wherekeys.Length; i++)
				{
					CQueryWherePara p = ParaDescription.GetWherePara(wherekeys[i]);
					v_wherecommandtext.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");

				}
				// Removing four characters strips the final "and "; one condition on ID, for
				// example, leaves " where ID op value ".
				v_wherecommandtext.Remove(v_wherecommandtext.Length - 4, 4);
			}

            // OtherWhere is joined with and after registered conditions, or opens the where clause
            // when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (v_wherecommandtext.Length > 0)
                {
                    v_wherecommandtext.Append(" and " + OtherWhere);
                }
                else
                {
                    v_wherecommandtext.Append(" where " + OtherWhere);
                }
            }

            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_showcolumn.ToString() + v_wherecommandtext.ToString() + " " + v_sort, v_connection);

			return dt;
		}

		
                public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

                /// <summary>
                /// Same paged flow as in the class above: direction appended to v_sort, column list
                /// and where text built without keywords, then all passed to Run with the view
                /// name.
                /// </summary>
                public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;

                        if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
                            if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
					v_sort += " desc";
				else
					v_sort += " asc";
			}

			StringBuilder v_showcolumn        = new StringBuilder();
			StringBuilder v_wherecommandtext  = new StringBuilder();

			string[] showkeys  = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;


			if (showkeys.Length > 0)
			{
				for (int i = 0; i < showkeys.Length; i++)
				{
					CQueryShowPara p = ParaDescription.GetShowPara(showkeys[i]);
					v_showcolumn.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
				}
				v_showcolumn.Remove(v_showcolumn.Length - 1, 1);
			}
			else
			{
				// "*" selects every column when no display entries were registered.
				v_showcolumn.Append("*");
			}


			if (wherekeys.Length > 0)
			{
				for (int i = 0; i < wherekeys.Length; i++)
				{
					CQueryWherePara p = ParaDescription.GetWherePara(wherekeys[i]);
					v_wherecommandtext.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
				}
				v_wherecommandtext.Remove(v_wherecommandtext.Length - 4, 4);
			}
			
			if (OtherWhere.Trim() != "")
            {
                if (v_wherecommandtext.Length > 0)
                {
                    v_wherecommandtext.Append(" and " + OtherWhere);
                }
                else
                {
                       // Appended without where, since the paged where text never carries that
                       // keyword.
                       v_wherecommandtext.Append(OtherWhere);
                }
            }

            // o_allrecord_cnt is passed by ref, so any value Run writes into it is what the caller
            // receives through the out parameter.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_CarryDeail_GetPay", v_wherecommandtext.ToString(), v_showcolumn.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt;
		}
		
		#endregion
	}
	
    #endregion
}
