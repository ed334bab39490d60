/*
 * Builds and runs read-only SQL Server queries against the V_BandSlip_InvoiceFT view, which
 * exposes nineteen columns as CTableColumn descriptors. A caller gets an object from Instance,
 * registers output columns and filter conditions through the Add overloads, and then calls one of
 * the Query overloads. The non-paged path writes a complete select statement itself. The paged
 * path passes the view name, column list, condition text and sort to the data-access Run method
 * separately, and Run also reports the total row count. Each Query overload without a connection
 * argument creates one from the current environment's connection string and delegates to the
 * overload that takes it.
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
	public class CQueryPara_180230 : CQueryParaBase
	{
		#region 属性集合
		/// <summary>
		/// 类自身实例化
		/// </summary>
		private CQueryPara_180230(){
			// Every object gets its own condition collection, so the columns and conditions added
			// to one query never leak into another.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			// Three structures are filled in step for each column. _arraylist keeps the
			// declaration order, _column_list maps the name to its display label, and _list maps
			// the name to its descriptor. Hashtable.Add throws on a repeated key, so each column
			// name may appear only once.
			_arraylist = new ArrayList();
			_viewname = "V_BandSlip_InvoiceFT";

			_arraylist.Add("ID");
			_column_list.Add("ID", "ID");
			// The trailing number is the column's position, running 1 through 19 in the same order
			// as _arraylist. The static properties below repeat these exact arguments and must be
			// kept in step with them.
			_list.Add("ID", new CTableColumn("ID", "", "Int", 1) );

			_arraylist.Add("InvoiceID");
			_column_list.Add("InvoiceID", "发票ID");
			_list.Add("InvoiceID", new CTableColumn("InvoiceID", "", "Int", 2) );

			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo", "发票号码");
			_list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 3) );

			_arraylist.Add("InvoiceDate");
			_column_list.Add("InvoiceDate", "开票日期");
			_list.Add("InvoiceDate", new CTableColumn("InvoiceDate", "", "DateTime", 4) );

			_arraylist.Add("ContractID");
			_column_list.Add("ContractID", "合同ID");
			_list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 5) );

			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo", "合同号");
			_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 6) );

			_arraylist.Add("CustID");
			_column_list.Add("CustID", "客户ID");
			_list.Add("CustID", new CTableColumn("CustID", "", "Int", 7) );

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "操作员");
			_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 8) );

			_arraylist.Add("OpName");
			_column_list.Add("OpName", "操作员");
			_list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 9) );

			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind", "币种");
			// MoneyKind is the only column here whose second constructor argument is non-empty.
			_list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 10) );

			_arraylist.Add("YingShou");
			_column_list.Add("YingShou", "合同金额");
			_list.Add("YingShou", new CTableColumn("YingShou", "", "Decimal", 11) );

			_arraylist.Add("YISHOU");
			_column_list.Add("YISHOU", "已收");
			_list.Add("YISHOU", new CTableColumn("YISHOU", "", "Decimal", 12) );

			_arraylist.Add("WEISHOU");
			_column_list.Add("WEISHOU", "未收");
			_list.Add("WEISHOU", new CTableColumn("WEISHOU", "", "Decimal", 13) );

			_arraylist.Add("CustOPCode");
			_column_list.Add("CustOPCode", "业务员");
			_list.Add("CustOPCode", new CTableColumn("CustOPCode", "", "VarChar", 14) );

			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName", "业务员");
			_list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 15) );

			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode", "客户业务员");
			_list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "", "VarChar", 16) );

			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode", "当前业务员");
			_list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 17) );

			_arraylist.Add("WTID");
			_column_list.Add("WTID", "委托方ID");
			_list.Add("WTID", new CTableColumn("WTID", "", "Int", 18) );

			_arraylist.Add("WTCustName");
			_column_list.Add("WTCustName", "委托方名称");
			_list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 19) );
		}


		/// <summary>
		/// ID
		/// </summary>
		public static CTableColumn ID
		{
			// Each read returns a new descriptor built with the same arguments as the "ID" entry
			// in the constructor, rather than a shared instance.
			get{ return new CTableColumn("ID", "", "Int", 1);}
		}

		/// <summary>
		/// 发票ID
		/// </summary>
		public static CTableColumn InvoiceID
		{
			get{ return new CTableColumn("InvoiceID", "", "Int", 2);}
		}

		/// <summary>
		/// 发票号码
		/// </summary>
		public static CTableColumn InvoiceNo
		{
			get{ return new CTableColumn("InvoiceNo", "", "VarChar", 3);}
		}

		/// <summary>
		/// 开票日期
		/// </summary>
		public static CTableColumn InvoiceDate
		{
			get{ return new CTableColumn("InvoiceDate", "", "DateTime", 4);}
		}

		/// <summary>
		/// 合同ID
		/// </summary>
		public static CTableColumn ContractID
		{
			get{ return new CTableColumn("ContractID", "", "Int", 5);}
		}

		/// <summary>
		/// 合同号
		/// </summary>
		public static CTableColumn ContractNo
		{
			get{ return new CTableColumn("ContractNo", "", "VarChar", 6);}
		}

		/// <summary>
		/// 客户ID
		/// </summary>
		public static CTableColumn CustID
		{
			get{ return new CTableColumn("CustID", "", "Int", 7);}
		}

		/// <summary>
		/// 操作员
		/// </summary>
		public static CTableColumn OpCode
		{
			get{ return new CTableColumn("OpCode", "", "VarChar", 8);}
		}

		/// <summary>
		/// 操作员
		/// </summary>
		public static CTableColumn OpName
		{
			get{ return new CTableColumn("OpName", "", "VarChar", 9);}
		}

		/// <summary>
		/// 币种
		/// </summary>
		public static CTableColumn MoneyKind
		{
			// This getter must carry the same "DictCurrency" argument as the constructor entry, or
			// the two descriptions of MoneyKind will differ.
			get{ return new CTableColumn("MoneyKind", "DictCurrency", "Int", 10);}
		}

		/// <summary>
		/// 合同金额
		/// </summary>
		public static CTableColumn YingShou
		{
			get{ return new CTableColumn("YingShou", "", "Decimal", 11);}
		}

		/// <summary>
		/// 已收
		/// </summary>
		public static CTableColumn YISHOU
		{
			get{ return new CTableColumn("YISHOU", "", "Decimal", 12);}
		}

		/// <summary>
		/// 未收
		/// </summary>
		public static CTableColumn WEISHOU
		{
			get{ return new CTableColumn("WEISHOU", "", "Decimal", 13);}
		}

		/// <summary>
		/// 业务员
		/// </summary>
		public static CTableColumn CustOPCode
		{
			get{ return new CTableColumn("CustOPCode", "", "VarChar", 14);}
		}

		/// <summary>
		/// 业务员
		/// </summary>
		public static CTableColumn CustOpName
		{
			get{ return new CTableColumn("CustOpName", "", "VarChar", 15);}
		}

		/// <summary>
		/// 客户业务员
		/// </summary>
		public static CTableColumn CurrOpCode
		{
			get{ return new CTableColumn("CurrOpCode", "", "VarChar", 16);}
		}

		/// <summary>
		/// 当前业务员
		/// </summary>
		public static CTableColumn NowCustOpCode
		{
			get{ return new CTableColumn("NowCustOpCode", "", "VarChar", 17);}
		}

		/// <summary>
		/// 委托方ID
		/// </summary>
		public static CTableColumn WTID
		{
			get{ return new CTableColumn("WTID", "", "Int", 18);}
		}

		/// <summary>
		/// 委托方名称
		/// </summary>
		public static CTableColumn WTCustName
		{
			get{ return new CTableColumn("WTCustName", "", "VarChar", 19);}
		}

		#endregion

		/// <summary>
		/// 静态实例化
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_180230 Instance()
		{
			// The constructor is private, so this is the only way to get an object, and each call
			// returns a fresh one with an empty condition collection.
			return new CQueryPara_180230();
		}

		/// <summary>
		/// 添加查询条件
		/// </summary>
		/// <param name="v_columnname">查询关键字</param>
		/// <param name="v_columnvalue">查询值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Stores a filter condition. Its value is later pasted into the SQL text unquoted, so
			// string and date values must arrive with their own quotes, for example "'A001'" for
			// InvoiceNo.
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
			// The int is cast directly to OperationMark, so the caller must pass that enum's
			// underlying numbers.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// 添加查询显示关键字
		/// </summary>
		/// <param name="v_columnname">查询关键字</param>
		/// <param name="v_showcolumname">查询显示标签</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Stores an output column under a caller-chosen alias, which becomes the text after
			// "as" in the select list.
			this._propertycollection.Add( CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// 添加查询显示关键字
		/// </summary>
		/// <param name="v_columnname">查询关键字</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Stores an output column without an explicit alias.
			this._propertycollection.Add( CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 查询方法
		/// </summary>
		/// <param name="v_sort">排序方式</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the DataTable has been returned.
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

			// The show keys and where keys decide the shape of the SQL. If both are empty and
			// OtherWhere is blank, the result is just "select * from V_BandSlip_InvoiceFT with
			// (nolock) " followed by the sort text.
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
					// For the column InvoiceNo with the alias 发票号码, this appends "InvoiceNo as
					// 发票号码,".
					ShowPara.Append(tempshow.ColumName.Name + " as " + tempshow.ShowColumName + ",");
				}
				// Drops the comma left after the last column.
				ShowPara.Remove(ShowPara.Length-1,1);
				ShowPara.Append(" from V_BandSlip_InvoiceFT with (nolock) ");
			}
			else
			{
				// The nolock table hint reads without taking shared locks, so rows written by
				// uncommitted transactions can appear in the result.
				ShowPara.Append("select * from V_BandSlip_InvoiceFT with (nolock) ");
			}

			CQueryWherePara tempwhere;
			if(wherekeys.Length>0)  //查询条件
			{
				WherePara.Append(" where ");
				for(i=0;i<wherekeys.Length;i++)
				{
					tempwhere = ParaDescription.GetWherePara(wherekeys[i]);
					// With the value "100" and an operator that converts to ">", this appends
					// "YingShou > 100 and ". The conditions are always joined with and.
					WherePara.Append(tempwhere.ColumName.Name + " " + ConvertClass.ConvertOperationMark(tempwhere.Operation) + " "
						+ tempwhere.ColumValue + " and ");
				}
				// Removes the final "and " and keeps the space before it. For example, " where ID
				// = 5 and " becomes " where ID = 5 ".
				WherePara.Remove(WherePara.Length-4,4);
			}
			// OtherWhere is raw SQL condition text. It is joined with " and " when other
			// conditions already exist, and otherwise it opens the where clause itself.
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
			// v_sort is appended verbatim after a space, so it must be a complete trailing clause
			// such as "order by InvoiceDate" or an empty string.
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
			// The out parameter must be assigned before the method can return. The real count
			// comes from the overload called below.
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
			// Only the direction word is added here. For example, "InvoiceDate" with desc becomes
			// "InvoiceDate desc", and with none, v_sort is passed on unchanged.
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
				// Unlike the non-paged overload, this builds only the column list, with no
				// "select" or "from", because Run receives the view name separately.
				for(i=0;i<Showkeys.Length;i++)
				{
					tempshow = ParaDescription.GetShowPara(Showkeys[i]);
					ShowPara.Append(tempshow.ColumName.Name + " as " + tempshow.ShowColumName + ",");
				}
				ShowPara.Remove(ShowPara.Length-1,1);
			}
			else
			{
				// With no output columns registered, every column of the view is requested.
				ShowPara.Append("*");
			}

			CQueryWherePara tempwhere;
			if(wherekeys.Length>0)  //查询条件
			{
				// The condition text carries no "where" keyword here, since it is handed to Run as
				// a separate argument.
				for(i=0;i<wherekeys.Length;i++)
				{
					tempwhere = ParaDescription.GetWherePara(wherekeys[i]);
					WherePara.Append(tempwhere.ColumName.Name + " " + ConvertClass.ConvertOperationMark(tempwhere.Operation) + " "
						+ tempwhere.ColumValue + " and ");
				}
				// As in the non-paged overload, the last "and " is removed and the space before it
				// stays.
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
					// When OtherWhere stands alone, it becomes the whole condition text, again
					// without a "where" prefix.
					WherePara.Append(this.OtherWhere );
				}
			}
			// Run gets the view name, conditions, columns, sort, page size and page index
			// separately, and it fills o_allrecord_cnt through the ref argument.
			DataTable query_results = CSqlServerDataQueryAcess.Instance().Run(
				"V_BandSlip_InvoiceFT",WherePara.ToString(),ShowPara.ToString(),v_sort,
				v_pagesize,v_pageindex,v_connection, ref o_allrecord_cnt);
			
			return query_results;

		}
	}
}
