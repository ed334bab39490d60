/*
 * Describes the columns of the v_Ckjsd_Claim_Dtl view and runs filtered queries against it. After
 * Instance, callers choose display columns and filter conditions through the Add overloads, which
 * store them in _propertycollection. Each Query overload reads the chosen show and where keys from
 * ParaDescription and builds SQL from them. The unpaged pair runs one full select statement. The
 * paged pair sends the view name, filter, column list and sort as fragments to Run, with page
 * settings and a count passed by reference. Overloads without a connection create and dispose
 * their own from the current environment's connection string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
namespace PelteVio.PayCent
{
	#region CQueryPara_450032

	/// <summary>
	/// Query definition over v_Ckjsd_Claim_Dtl; objects can only be made through Instance, because
	/// the constructor is private.
	/// </summary>
	public class CQueryPara_450032:EvlaRa.DataLib.CQueryParaBase
	{
		#region 本查询相关的所有字段
		/// <summary>
		/// Each read builds a new CTableColumn from the name, a second argument, the SQL type name
		/// and a position from 1 to 17; the constructor holds an identical copy of each definition.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn DtlID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("DtlID", "", "Int",1); }
		}
		public static EvlaRa.DataLib.CTableColumn JsdID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("JsdID", "", "Int",2); }
		}
		public static EvlaRa.DataLib.CTableColumn ClaimID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ClaimID", "", "Int",3); }
		}
		public static EvlaRa.DataLib.CTableColumn ClaimNo
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ClaimNo", "", "VarChar",4); }
		}
		public static EvlaRa.DataLib.CTableColumn ClaimCustID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ClaimCustID", "", "Int",5); }
		}
		public static EvlaRa.DataLib.CTableColumn ClaimCustName
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ClaimCustName", "", "VarChar",6); }
		}
		public static EvlaRa.DataLib.CTableColumn ClaimSupplyID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ClaimSupplyID", "", "Int",7); }
		}
		public static EvlaRa.DataLib.CTableColumn ClaimSupplyName
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ClaimSupplyName", "", "VarChar",8); }
		}
		public static EvlaRa.DataLib.CTableColumn ClaimInvoiceNo
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ClaimInvoiceNo", "", "VarChar",9); }
		}
		public static EvlaRa.DataLib.CTableColumn ClaimContractNo
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ClaimContractNo", "", "VarChar",10); }
		}
		public static EvlaRa.DataLib.CTableColumn MoneyKindID
		{
			// This is the only column here whose second argument is not empty, and its entry in
			// the constructor repeats the same value.
			get{ return new EvlaRa.DataLib.CTableColumn("MoneyKindID", "DictCurrency", "Int",11); }
		}
		public static EvlaRa.DataLib.CTableColumn ExchangeRate
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal",12); }
		}
		public static EvlaRa.DataLib.CTableColumn ClaimAmt
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ClaimAmt", "", "Decimal",13); }
		}
		public static EvlaRa.DataLib.CTableColumn ClaimRMBAmt
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ClaimRMBAmt", "", "Decimal",14); }
		}
		public static EvlaRa.DataLib.CTableColumn ClaimSupplyAmt
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ClaimSupplyAmt", "", "Decimal",15); }
		}
		public static EvlaRa.DataLib.CTableColumn Memo
		{
			get{ return new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar",16); }
		}
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("SortID", "", "Int",17); }
		}


		#endregion

		#region 用于初始化本查询的参数

		/// <summary>
		/// Builds the per-instance tables: column order in _arraylist, display captions in
		/// _column_list and CTableColumn objects in _list, all keyed by the same column name.
		/// </summary>
		private CQueryPara_450032():base()
		{
			_propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();

			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			// The Query methods do not read _viewname; they repeat v_Ckjsd_Claim_Dtl as a literal,
			// so both places must agree.
			_viewname="v_Ckjsd_Claim_Dtl";

			// A repeated name would make Hashtable.Add throw, so every column name here must be
			// unique.
			_arraylist.Add("DtlID");
			_column_list.Add("DtlID","ID");
			_list.Add("DtlID",new EvlaRa.DataLib.CTableColumn("DtlID", "", "Int",1));
			_arraylist.Add("JsdID");
			_column_list.Add("JsdID","结算单ID");
			_list.Add("JsdID",new EvlaRa.DataLib.CTableColumn("JsdID", "", "Int",2));
			_arraylist.Add("ClaimID");
			_column_list.Add("ClaimID","索赔ID");
			_list.Add("ClaimID",new EvlaRa.DataLib.CTableColumn("ClaimID", "", "Int",3));
			_arraylist.Add("ClaimNo");
			_column_list.Add("ClaimNo","索赔单号");
			_list.Add("ClaimNo",new EvlaRa.DataLib.CTableColumn("ClaimNo", "", "VarChar",4));
			_arraylist.Add("ClaimCustID");
			_column_list.Add("ClaimCustID","索赔客户ID");
			_list.Add("ClaimCustID",new EvlaRa.DataLib.CTableColumn("ClaimCustID", "", "Int",5));
			_arraylist.Add("ClaimCustName");
			_column_list.Add("ClaimCustName","客户名称");
			_list.Add("ClaimCustName",new EvlaRa.DataLib.CTableColumn("ClaimCustName", "", "VarChar",6));
			_arraylist.Add("ClaimSupplyID");
			_column_list.Add("ClaimSupplyID","索赔供应商ID");
			_list.Add("ClaimSupplyID",new EvlaRa.DataLib.CTableColumn("ClaimSupplyID", "", "Int",7));
			_arraylist.Add("ClaimSupplyName");
			_column_list.Add("ClaimSupplyName","供应商名称");
			_list.Add("ClaimSupplyName",new EvlaRa.DataLib.CTableColumn("ClaimSupplyName", "", "VarChar",8));
			_arraylist.Add("ClaimInvoiceNo");
			_column_list.Add("ClaimInvoiceNo","索赔发票号");
			_list.Add("ClaimInvoiceNo",new EvlaRa.DataLib.CTableColumn("ClaimInvoiceNo", "", "VarChar",9));
			_arraylist.Add("ClaimContractNo");
			_column_list.Add("ClaimContractNo","索赔合同号");
			_list.Add("ClaimContractNo",new EvlaRa.DataLib.CTableColumn("ClaimContractNo", "", "VarChar",10));
			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new EvlaRa.DataLib.CTableColumn("MoneyKindID", "DictCurrency", "Int",11));
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal",12));
			_arraylist.Add("ClaimAmt");
			_column_list.Add("ClaimAmt","客户索赔金额");
			_list.Add("ClaimAmt",new EvlaRa.DataLib.CTableColumn("ClaimAmt", "", "Decimal",13));
			_arraylist.Add("ClaimRMBAmt");
			_column_list.Add("ClaimRMBAmt","转本币金额");
			_list.Add("ClaimRMBAmt",new EvlaRa.DataLib.CTableColumn("ClaimRMBAmt", "", "Decimal",14));
			_arraylist.Add("ClaimSupplyAmt");
			_column_list.Add("ClaimSupplyAmt","供应商索赔金额");
			_list.Add("ClaimSupplyAmt",new EvlaRa.DataLib.CTableColumn("ClaimSupplyAmt", "", "Decimal",15));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar",16));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID", "", "Int",17));
		}

		#endregion

		#region 用于初始化本查询的参数

		/// <summary>
		/// 初始化 本查询的参数结构
		/// </summary>
		/// <returns></returns>
		public	new static CQueryPara_450032 Instance()
		{
			// Each call builds a separate object; because the method is declared with new, the
			// base class's static Instance is hidden rather than overridden.
			return new CQueryPara_450032();
		}
		#endregion
		#region 条件字段的增加函数

		/// <summary>
		/// 根据条件查询，增加属性
		/// </summary>
		/// <param name="v_columnname"></param>
		/// <param name="v_columnvalue"></param>
		/// <param name="v_operation"></param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			// Stores a where condition of column, value text and operator, which the Query methods
			// write out as "Name op value".
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The int is cast to OperationMark without a range check, so any int is accepted.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// 根据条件查询，增加显示列属性
		/// </summary>
		/// <param name="v_columnname"></param>
		/// <param name="v_showcolumname"></param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			// Stores a show column together with the alias it is selected as.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			// Stores a show column without an alias; the caption used then comes from
			// CQueryShowPara.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		#endregion

		#region 相关数据查询函数

        /// <summary>
        /// 根据条件查询，按默认连接进行查询
        /// </summary>
        /// <param name="v_sort">排序</param>
        /// <returns></returns>
		public override DataTable Query(string v_sort)
		{
            // Runs on a new connection that the using block disposes after the call.
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
		}

        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			System.Text.StringBuilder v_sb_showstr = new StringBuilder();
			System.Text.StringBuilder v_sb_wherestr = new StringBuilder();
			// Both key arrays come from ParaDescription; an empty array means that part is left
			// out of the statement.
			string[] v_showarr = ParaDescription.ShowKeys;
			string[] v_wherearr = ParaDescription.WhereKeys;
			int i;
			EvlaRa.DataLib.CQueryShowPara cpsp;
			// For ClaimNo shown as N and ClaimAmt shown as M, the list reads "select ClaimNo as
			// N,ClaimAmt as M" once the last comma is removed.
			if(v_showarr.Length > 0)
			{
				v_sb_showstr.Append("select ");
				for (i = 0; i < v_showarr.Length; i ++)
				{
					cpsp = ParaDescription.GetShowPara(v_showarr[i]);
					v_sb_showstr.Append(cpsp.ColumName.Name + " as " + cpsp.ShowColumName + ",");
				}
				v_sb_showstr.Remove(v_sb_showstr.Length-1, 1);

				v_sb_showstr.Append(" from v_Ckjsd_Claim_Dtl with (nolock) ");
			}
			else
			{
				// With no show keys chosen, the whole view is selected.
				v_sb_showstr.Append("select * from v_Ckjsd_Claim_Dtl with (nolock) ");
			}

			int j;
			EvlaRa.DataLib.CQueryWherePara cpwp;
			if(v_wherearr.Length > 0)
			{
				v_sb_wherestr.Append(" where ");
				for(j = 0;j < v_wherearr.Length;j ++)
				{
					cpwp = ParaDescription.GetWherePara(v_wherearr[j]);
					// The operator text comes from ConvertOperationMark, and the value is appended
					// exactly as given, so a string value such as a claim number must arrive
					// already quoted.
					v_sb_wherestr.Append(cpwp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(cpwp.Operation) + " " + cpwp.ColumValue + " and ");
				}
				// Removing four characters drops "and " but keeps the space before it, so the
				// filter ends in a single space.
				v_sb_wherestr.Remove(v_sb_wherestr.Length - 4, 4);
			}
            // A non-blank OtherWhere is added after the built conditions with " and ", or
            // introduces the clause with " where " if no conditions were built.
            if (OtherWhere.Trim() != "")
            {
                if (v_sb_wherestr.Length > 0)
                {
                    v_sb_wherestr.Append(" and " + OtherWhere);
                }
                else
                {
                    v_sb_wherestr.Append(" where " + OtherWhere);
                }
            }
            // The sort text follows the filter unchanged, so it must be empty or a clause that is
            // valid at the end of the statement.
            DataTable dt_return = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sb_showstr.ToString() + v_sb_wherestr.ToString() + " " + v_sort, v_connection);
			return dt_return;
		}

		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort"></param>
		/// <param name="v_orderdirection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The count is set by the connection overload this delegates to.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
		}
		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort"></param>
		/// <param name="v_orderdirection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// The count must be assigned before it can be passed to Run by ref.
			o_allrecord_cnt = 0;
			// Only none leaves the sort as given: "SortID" becomes "SortID desc" for desc and
			// "SortID asc" for any other direction.
			if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}

			System.Text.StringBuilder v_sb_showstr = new StringBuilder();
			System.Text.StringBuilder v_sb_wherestr = new StringBuilder();
			string[] v_showarr = ParaDescription.ShowKeys;
			string[] v_wherearr = ParaDescription.WhereKeys;
			int i;
			EvlaRa.DataLib.CQueryShowPara cpsp;
			// The paged form needs only "Name as alias" pairs joined by commas, since Run puts the
			// select together itself.
			if(v_showarr.Length > 0)
			{
				for(i = 0;i < v_showarr.Length;i ++)
				{
					cpsp = ParaDescription.GetShowPara(v_showarr[i]);
					v_sb_showstr.Append(cpsp.ColumName.Name + " as " + cpsp.ShowColumName + ",");
				}
				v_sb_showstr.Remove(v_sb_showstr.Length - 1, 1);
			}
			else
			{
				// Passes "*" as the column list when nothing was chosen.
				v_sb_showstr.Append("*");
			}

			int j;
			EvlaRa.DataLib.CQueryWherePara cpwp;
			if(v_wherearr.Length > 0)
			{
				for(j = 0;j < v_wherearr.Length;j ++)
				{
					cpwp = ParaDescription.GetWherePara(v_wherearr[j]);
					v_sb_wherestr.Append(cpwp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(cpwp.Operation) + " " + cpwp.ColumValue + " and ");
				}
				// Leaves conditions joined by " and " with no leading where keyword.
				v_sb_wherestr.Remove(v_sb_wherestr.Length - 4, 4);
			}
            if (OtherWhere.Trim() != "")
            {
                if (v_sb_wherestr.Length > 0)
                {
                    v_sb_wherestr.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere alone becomes the filter fragment.
                    v_sb_wherestr.Append(OtherWhere);
                }
            }

			// Run gets the view name and each fragment separately, along with page size, page
			// index and the connection, and updates the count through the ref argument.
			DataTable dt_return = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_Ckjsd_Claim_Dtl", v_sb_wherestr.ToString(), v_sb_showstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt_return;
		}
		#endregion
	}
	#endregion

}
