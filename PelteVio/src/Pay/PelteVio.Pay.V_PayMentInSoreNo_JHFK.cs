/*
 * Builds and runs read-only SQL Server queries against the V_PayMentInSoreNo_JHFK view, which
 * exposes twenty columns as CTableColumn descriptors. Callers obtain an object through Instance,
 * register output columns and conditions with the Add overloads, then call Query. The non-paged
 * Query concatenates a full select statement with optional where and sort text. The paged Query
 * builds only the column and condition fragments and leaves paging and the total row count to the
 * data-access Run method. The connectionless Query overloads create a connection from the current
 * environment's connection string and forward to their counterparts that take one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Data;

namespace PelteVio.Pay
{
	/// <summary>
	/// 显示或查询条件编辑类
	/// </summary>
	public class CQueryPara_180231 : CQueryParaBase
	{
		#region 属性集合
		/// <summary>
		/// 类自身实例化
		/// </summary>
		private CQueryPara_180231(){
			// A new condition collection per object keeps each query's registered columns and
			// filters separate.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			// _arraylist records the column order, _column_list the label for each name, and _list
			// the CTableColumn for each name. All three are keyed by the same column name, and a
			// repeated name would make Hashtable.Add throw.
			_arraylist = new ArrayList();
			_viewname = "V_PayMentInSoreNo_JHFK";

			_arraylist.Add("StockId");
			_column_list.Add("StockId", "采购合同Id");
			// Positions run from 1 for StockId to 20 for NowCustOpCode and follow the order of
			// _arraylist.
			_list.Add("StockId", new CTableColumn("StockId", "", "Int", 1) );

			_arraylist.Add("StockNo");
			_column_list.Add("StockNo", "采购合同编号");
			_list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 2) );

			_arraylist.Add("ContractId");
			_column_list.Add("ContractId", "外销合同Id");
			_list.Add("ContractId", new CTableColumn("ContractId", "", "Int", 3) );

			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo", "外销合同号");
			_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 4) );

			_arraylist.Add("CustId");
			_column_list.Add("CustId", "供货商代码");
			_list.Add("CustId", new CTableColumn("CustId", "", "Int", 5) );

			_arraylist.Add("CustName");
			_column_list.Add("CustName", "供货商名称");
			_list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 6) );

			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice", "实际入库金额");
			_list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 7) );

			_arraylist.Add("LjPay");
			_column_list.Add("LjPay", "累计付款金额");
			_list.Add("LjPay", new CTableColumn("LjPay", "", "Decimal", 8) );

			_arraylist.Add("Payrest");
			_column_list.Add("Payrest", "未付金额");
			_list.Add("Payrest", new CTableColumn("Payrest", "", "Decimal", 9) );

			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode", "业务员代码");
			_list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 10) );

			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName", "业务员");
			_list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 11) );

			_arraylist.Add("WTID");
			_column_list.Add("WTID", "委托方ID");
			_list.Add("WTID", new CTableColumn("WTID", "", "Int", 12) );

			_arraylist.Add("WTCustName");
			_column_list.Add("WTCustName", "委托方");
			_list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 13) );

			_arraylist.Add("InStoreNo");
			_column_list.Add("InStoreNo", "入库单号");
			_list.Add("InStoreNo", new CTableColumn("InStoreNo", "", "VarChar", 14) );

			_arraylist.Add("WriteTime");
			_column_list.Add("WriteTime", "入库日期");
			_list.Add("WriteTime", new CTableColumn("WriteTime", "", "DateTime", 15) );

			_arraylist.Add("LJInStoreAmt");
			_column_list.Add("LJInStoreAmt", "累计入库金额");
			_list.Add("LJInStoreAmt", new CTableColumn("LJInStoreAmt", "", "Decimal", 16) );

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "操作员代码");
			_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 17) );

			_arraylist.Add("OpName");
			_column_list.Add("OpName", "操作员名称");
			_list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 18) );

			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode", "转移业务员");
			// TransOpCode and NowCustOpCode are the only columns here whose second constructor
			// argument is non-empty, and both use "DictUser".
			_list.Add("TransOpCode", new CTableColumn("TransOpCode", "DictUser", "VarChar", 19) );

			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode", "当前业务员");
			_list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "DictUser", "VarChar", 20) );
		}


		/// <summary>
		/// 采购合同Id
		/// </summary>
		public static CTableColumn StockId
		{
			// Returns a newly built descriptor whose arguments mirror the "StockId" entry in the
			// constructor. A change to one must be copied to the other.
			get{ return new CTableColumn("StockId", "", "Int", 1);}
		}

		/// <summary>
		/// 采购合同编号
		/// </summary>
		public static CTableColumn StockNo
		{
			get{ return new CTableColumn("StockNo", "", "VarChar", 2);}
		}

		/// <summary>
		/// 外销合同Id
		/// </summary>
		public static CTableColumn ContractId
		{
			get{ return new CTableColumn("ContractId", "", "Int", 3);}
		}

		/// <summary>
		/// 外销合同号
		/// </summary>
		public static CTableColumn ContractNo
		{
			get{ return new CTableColumn("ContractNo", "", "VarChar", 4);}
		}

		/// <summary>
		/// 供货商代码
		/// </summary>
		public static CTableColumn CustId
		{
			get{ return new CTableColumn("CustId", "", "Int", 5);}
		}

		/// <summary>
		/// 供货商名称
		/// </summary>
		public static CTableColumn CustName
		{
			get{ return new CTableColumn("CustName", "", "VarChar", 6);}
		}

		/// <summary>
		/// 实际入库金额
		/// </summary>
		public static CTableColumn TotalPrice
		{
			get{ return new CTableColumn("TotalPrice", "", "Decimal", 7);}
		}

		/// <summary>
		/// 累计付款金额
		/// </summary>
		public static CTableColumn LjPay
		{
			get{ return new CTableColumn("LjPay", "", "Decimal", 8);}
		}

		/// <summary>
		/// 未付金额
		/// </summary>
		public static CTableColumn Payrest
		{
			get{ return new CTableColumn("Payrest", "", "Decimal", 9);}
		}

		/// <summary>
		/// 业务员代码
		/// </summary>
		public static CTableColumn CustOpCode
		{
			get{ return new CTableColumn("CustOpCode", "", "VarChar", 10);}
		}

		/// <summary>
		/// 业务员
		/// </summary>
		public static CTableColumn CustOpName
		{
			get{ return new CTableColumn("CustOpName", "", "VarChar", 11);}
		}

		/// <summary>
		/// 委托方ID
		/// </summary>
		public static CTableColumn WTID
		{
			get{ return new CTableColumn("WTID", "", "Int", 12);}
		}

		/// <summary>
		/// 委托方
		/// </summary>
		public static CTableColumn WTCustName
		{
			get{ return new CTableColumn("WTCustName", "", "VarChar", 13);}
		}

		/// <summary>
		/// 入库单号
		/// </summary>
		public static CTableColumn InStoreNo
		{
			get{ return new CTableColumn("InStoreNo", "", "VarChar", 14);}
		}

		/// <summary>
		/// 入库日期
		/// </summary>
		public static CTableColumn WriteTime
		{
			get{ return new CTableColumn("WriteTime", "", "DateTime", 15);}
		}

		/// <summary>
		/// 累计入库金额
		/// </summary>
		public static CTableColumn LJInStoreAmt
		{
			get{ return new CTableColumn("LJInStoreAmt", "", "Decimal", 16);}
		}

		/// <summary>
		/// 操作员代码
		/// </summary>
		public static CTableColumn OpCode
		{
			get{ return new CTableColumn("OpCode", "", "VarChar", 17);}
		}

		/// <summary>
		/// 操作员名称
		/// </summary>
		public static CTableColumn OpName
		{
			get{ return new CTableColumn("OpName", "", "VarChar", 18);}
		}

		/// <summary>
		/// 转移业务员
		/// </summary>
		public static CTableColumn TransOpCode
		{
			// Carries the same "DictUser" argument as the constructor entry for TransOpCode.
			get{ return new CTableColumn("TransOpCode", "DictUser", "VarChar", 19);}
		}

		/// <summary>
		/// 当前业务员
		/// </summary>
		public static CTableColumn NowCustOpCode
		{
			// Carries the same "DictUser" argument as the constructor entry for NowCustOpCode.
			get{ return new CTableColumn("NowCustOpCode", "DictUser", "VarChar", 20);}
		}

		#endregion

		/// <summary>
		/// 静态实例化
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_180231 Instance()
		{
			// Because the constructor is private, callers must come through here, and every call
			// yields a separate object with no conditions registered.
			return new CQueryPara_180231();
		}

		/// <summary>
		/// 添加查询条件
		/// </summary>
		/// <param name="v_columnname">查询关键字</param>
		/// <param name="v_columnvalue">查询值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// The value string is later inserted into the SQL exactly as given. A VarChar filter
			// such as StockNo therefore needs its quotes in the value, like "'S-01'", while a
			// Decimal filter such as Payrest can take "0".
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// 添加查询条件
		/// </summary>
		/// <param name="v_columnname">查询关键字</param>
		/// <param name="v_columnvalue">查询值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The integer is converted by a plain enum cast, so it must be one of OperationMark's
			// underlying values.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// 添加查询显示关键字
		/// </summary>
		/// <param name="v_columnname">查询关键字</param>
		/// <param name="v_showcolumname">查询显示标签</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// The label given here is written after "as" for this column in the select list.
			this._propertycollection.Add( CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// 添加查询显示关键字
		/// </summary>
		/// <param name="v_columnname">查询关键字</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers an output column without supplying a label.
			this._propertycollection.Add( CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 查询方法
		/// </summary>
		/// <param name="v_sort">排序方式</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// The connection lives only for this call and is disposed after the inner Query
			// returns its DataTable.
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,conn);
			}
		}

		/// <summary>
		/// 查询方法
		/// </summary>
		/// <param name="v_sort">排序方式</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder ShowPara = new StringBuilder();
			StringBuilder WherePara = new StringBuilder();

			// These key arrays decide which branches run below. Empty show keys mean "select *",
			// and empty where keys mean no condition text unless OtherWhere is set.
			string[] Showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;

			int i;

			CQueryShowPara tempshow;
			if(Showkeys.Length>0)  //查询列
			{
				ShowPara.Append("select ");
				for(i=0;i<Showkeys.Length;i++)
				{
					tempshow = ParaDescription.GetShowPara(Showkeys[i]);
					// For the column Payrest with the label 未付金额, this appends "Payrest as 未付金额,".
					ShowPara.Append(tempshow.ColumName.Name + " as " + tempshow.ShowColumName + ",");
				}
				// Takes off the comma after the last column so that " from" follows a column name
				// directly.
				ShowPara.Remove(ShowPara.Length-1,1);
				ShowPara.Append(" from V_PayMentInSoreNo_JHFK with (nolock) ");
			}
			else
			{
				// The nolock table hint lets the read skip shared locks, so the rows may include
				// uncommitted changes.
				ShowPara.Append("select * from V_PayMentInSoreNo_JHFK with (nolock) ");
			}

			CQueryWherePara tempwhere;
			if(wherekeys.Length>0)  //查询条件
			{
				WherePara.Append(" where ");
				for(i=0;i<wherekeys.Length;i++)
				{
					tempwhere = ParaDescription.GetWherePara(wherekeys[i]);
					// Each condition ends in " and ". For example, CustId with the value "12" and
					// an operator converting to "=" adds "CustId = 12 and ".
					WherePara.Append(tempwhere.ColumName.Name + " " + ConvertClass.ConvertOperationMark(tempwhere.Operation) + " "
						+ tempwhere.ColumValue + " and ");
				}
				// Cuts the last four characters, "and ", so " where CustId = 12 and " ends as "
				// where CustId = 12 ".
				WherePara.Remove(WherePara.Length-4,4);
			}
			// Extra raw condition text is added after any built conditions with " and ", or it
			// starts the clause with " where " when nothing was built.
			if(this.OtherWhere.Trim() != "")
			{
				if(WherePara.Length>0)
				{
					WherePara.Append(" and "+ this.OtherWhere );
				}
				else
				{
					WherePara.Append(" where "+ this.OtherWhere);
				}
			}
			// The statement is columns plus conditions plus a space plus v_sort. v_sort is not
			// prefixed with "order by" here, so the caller supplies the whole clause or an empty
			// string.
			DataTable query_results = CSqlServerDataQueryAcess.Instance().Run(ShowPara.ToString() + WherePara.ToString() + " " + v_sort,v_connection);
			return query_results;
		}

		/// <summary>
		/// 查询方法
		/// </summary>
		/// <param name="v_pagesize">每页显示的记录数</param>
		/// <param name="v_pageindex">分页序号</param>
		/// <param name="v_sort">排序方式</param>
		/// <param name="v_orderdirection">数据排序</param>
		/// <param name="o_allrecord_cnt">返回的记录总条数</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// This assignment satisfies the out rule. The overload called next replaces it with
			// the count reported by Run.
			o_allrecord_cnt = 0;
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt ,conn);
			}
		}

		/// <summary>
		/// 查询方法
		/// </summary>
		/// <param name="v_pagesize">每页显示的记录数</param>
		/// <param name="v_pageindex">分页序号</param>
		/// <param name="v_sort">排序方式</param>
		/// <param name="v_orderdirection">数据排序</param>
		/// <param name="o_allrecord_cnt">返回的记录总条数</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Adds " desc" or " asc" to v_sort only when a direction is given. For example,
			// "WriteTime" with asc becomes "WriteTime asc".
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			StringBuilder ShowPara = new StringBuilder();
			StringBuilder WherePara = new StringBuilder();

			string[] Showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;

			int i;

			CQueryShowPara tempshow;
			if(Showkeys.Length>0)  //查询列
			{
				// Only "name as label" pairs are collected, without "select" or "from", since Run
				// is told the view name on its own.
				for(i=0;i<Showkeys.Length;i++)
				{
					tempshow = ParaDescription.GetShowPara(Showkeys[i]);
					ShowPara.Append(tempshow.ColumName.Name + " as " + tempshow.ShowColumName + ",");
				}
				ShowPara.Remove(ShowPara.Length-1,1);
			}
			else
			{
				// "*" requests every column of the view when no output columns were added.
				ShowPara.Append("*");
			}

			CQueryWherePara tempwhere;
			if(wherekeys.Length>0)  //查询条件
			{
				// The condition text is built without a leading "where", because Run takes it as a
				// separate argument.
				for(i=0;i<wherekeys.Length;i++)
				{
					tempwhere = ParaDescription.GetWherePara(wherekeys[i]);
					WherePara.Append(tempwhere.ColumName.Name + " " + ConvertClass.ConvertOperationMark(tempwhere.Operation) + " "
						+ tempwhere.ColumValue + " and ");
				}
				// Strips the trailing "and " while keeping the preceding space.
				WherePara.Remove(WherePara.Length-4,4);
			}
			if(this.OtherWhere.Trim() != "")
			{
				if(WherePara.Length>0)
				{
					WherePara.Append(" and "+ this.OtherWhere );
				}
				else
				{
					// With no built conditions, OtherWhere becomes the entire condition text and
					// gets no "where" prefix.
					WherePara.Append(this.OtherWhere );
				}
			}
			// Paging by page size and page index is done by Run, which also writes the total
			// matching row count into o_allrecord_cnt.
			DataTable query_results = CSqlServerDataQueryAcess.Instance().Run(
				"V_PayMentInSoreNo_JHFK",WherePara.ToString(),ShowPara.ToString(),v_sort,
				v_pagesize,v_pageindex,v_connection, ref o_allrecord_cnt);
			
			// The returned table holds only the requested page. The count of all matching rows is
			// in o_allrecord_cnt.
			return query_results;

		}
	}
}
