/*
 * Describes the columns of the view vo_FeeDetail_Join_Main as CTableColumn values, and turns
 * recorded display columns and where conditions into SQL run against that view. Callers get an
 * object from Instance and pick columns through the static properties, which build a new
 * CTableColumn on each read. They pass those columns to the Add overloads, which store show or
 * where entries in _propertycollection. The Query overloads read the show and where keys from
 * ParaDescription and build either one full select statement or fragments for a paged call, then
 * hand them to CSqlServerDataQueryAcess. The overloads without a connection create one and
 * delegate.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Fee
{
	/// <summary>
		/// 查询条件数据模型
		/// 表[FeeDetail]的查询条件数据模型<br>
		/// 时间: 2009/12/16 11:33:12<br>
		/// </summary>
	public class CQueryPara_290018 : CQueryParaBase
	{
		// 索引已定义的字段

		/// <summary>
		/// 登记编号
		/// </summary>
		public static CTableColumn FeeNo { get { return new CTableColumn("FeeNo", "", "VarChar", 1);}}

		/// <summary>
		/// 费用名称
		/// </summary>
		public static CTableColumn iFeeName { get { return new CTableColumn("iFeeName", "DictPaySub", "Int", 3);}}

		/// <summary>
		/// 费用类型
		/// </summary>
		public static CTableColumn FeeType { get { return new CTableColumn("FeeType", "DictFeeType", "Int", 4);}}

		/// <summary>
		/// 收款单位
		/// </summary>
		public static CTableColumn CustName { get { return new CTableColumn("CustName", "", "VarChar", 5);}}

		/// <summary>
		/// 币种
		/// </summary>
		public static CTableColumn MoneyKind { get { return new CTableColumn("MoneyKind", "DictCurrency", "Char", 5);}}

		/// <summary>
		/// 操作员
		/// </summary>
		public static CTableColumn OpName { get { return new CTableColumn("OpName", "", "VarChar", 8);}}

		/// <summary>
		/// 录入日期
		/// </summary>
		public static CTableColumn CreateTime { get { return new CTableColumn("CreateTime", "", "DateTime", 9);}}

		/// <summary>
		/// 公司
		/// </summary>
		public static CTableColumn CompanyID { get { return new CTableColumn("CompanyID", "DictCompany", "Int", 9);}}

		/// <summary>
		/// 发票号
		/// </summary>
		public static CTableColumn InvoiceNo { get { return new CTableColumn("InvoiceNo", "", "VarChar", 10);}}

		/// <summary>
		/// 发票单据ID
		/// </summary>
		public static CTableColumn BillID { get { return new CTableColumn("BillID", "", "Int", 10);}}

		/// <summary>
		/// 发生费用
		/// </summary>
		public static CTableColumn Fare { get { return new CTableColumn("Fare", "", "Decimal", 11);}}

		/// <summary>
		/// 外销合同ID
		/// </summary>
		public static CTableColumn ContractID { get { return new CTableColumn("ContractID", "", "Int", 12);}}

		/// <summary>
		/// 外销合同号
		/// </summary>
		public static CTableColumn ContractNo { get { return new CTableColumn("ContractNo", "", "VarChar", 13);}}

		/// <summary>
		/// 采购合同ID
		/// </summary>
		public static CTableColumn StockID { get { return new CTableColumn("StockID", "", "Int", 14);}}

		/// <summary>
		/// 采购合同号
		/// </summary>
		public static CTableColumn StockNo { get { return new CTableColumn("StockNo", "", "VarChar", 15);}}

		/// <summary>
		/// 费用承担人编号
		/// </summary>
		public static CTableColumn CustOpCode { get { return new CTableColumn("CustOpCode", "", "VarChar", 16);}}

		/// <summary>
		/// 费用承担人
		/// </summary>
		public static CTableColumn CustOpName { get { return new CTableColumn("CustOpName", "", "VarChar", 17);}}

		/// <summary>
		/// 已申请付款
		/// </summary>
		public static CTableColumn bApplyedFor { get { return new CTableColumn("bApplyedFor", "", "Char", 18);}}

		/// <summary>
		/// 备注
		/// </summary>
		public static CTableColumn memo { get { return new CTableColumn("memo", "", "VarChar", 19);}}

		/// <summary>
		/// 出运是否登记
		/// </summary>
		public static CTableColumn bIsCarry { get { return new CTableColumn("bIsCarry", "", "Char", 20);}}

		/// <summary>
		/// 排序
		/// </summary>
		public static CTableColumn SortID { get { return new CTableColumn("SortID", "", "Int", 21);}}

		/// <summary>
		/// 出运明细发票ID
		/// </summary>
		public static CTableColumn CarryDetailID { get { return new CTableColumn("CarryDetailID", "", "Int", 22);}}

		/// <summary>
		/// 当前业务员
		/// </summary>
		public static CTableColumn NowCustOpCode { get { return new CTableColumn("NowCustOpCode", "", "VarChar", 23);}}


		/// <summary>
		/// Private, so instances come only from Instance, and each one gets new tables filled here.
		/// </summary>
		private CQueryPara_290018()
		{
			// Every Add call stores its condition or display column in this collection; whether
			// other models share it depends on CQueryParaCollection.Instance.
			_propertycollection = CQueryParaCollection.Instance();
			// Maps a column name to a CTableColumn built with the same four arguments as the
			// matching static property.
			_list = new Hashtable();
			// Maps each column name to its Chinese display caption.
			_column_list = new Hashtable();
			// Keeps the column names in the order they are added below, which Hashtable keys do
			// not preserve.
			_arraylist = new ArrayList();
			// The Query methods write this same view name as literal text, so renaming the view
			// means changing it there as well.
			_viewname = "vo_FeeDetail_Join_Main";

			// Each column takes three matching steps: its name goes into the ordered list, its
			// caption into _column_list and its column into _list. Hashtable.Add throws
			// ArgumentException on a repeated key, so each name may appear only once.
			_arraylist.Add("FeeNo");
			_column_list.Add("FeeNo", "登记编号");
			_list.Add("FeeNo", new CTableColumn("FeeNo", "", "VarChar", 1));
			_arraylist.Add("iFeeName");
			_column_list.Add("iFeeName", "费用名称");
			_list.Add("iFeeName", new CTableColumn("iFeeName", "DictPaySub", "Int", 3));
			_arraylist.Add("FeeType");
			_column_list.Add("FeeType", "费用类型");
			_list.Add("FeeType", new CTableColumn("FeeType", "DictFeeType", "Int", 4));
			_arraylist.Add("CustName");
			_column_list.Add("CustName", "收款单位");
			_list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 5));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind", "币种");
			_list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Char", 5));
			_arraylist.Add("OpName");
			_column_list.Add("OpName", "操作员");
			_list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 8));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime", "录入日期");
			_list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 9));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID", "公司");
			_list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 9));
			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo", "发票号");
			_list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 10));
			_arraylist.Add("BillID");
			_column_list.Add("BillID", "发票单据ID");
			_list.Add("BillID", new CTableColumn("BillID", "", "Int", 10));
			_arraylist.Add("Fare");
			_column_list.Add("Fare", "发生费用");
			_list.Add("Fare", new CTableColumn("Fare", "", "Decimal", 11));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID", "外销合同ID");
			_list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 12));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo", "外销合同号");
			_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 13));
			_arraylist.Add("StockID");
			_column_list.Add("StockID", "采购合同ID");
			_list.Add("StockID", new CTableColumn("StockID", "", "Int", 14));
			_arraylist.Add("StockNo");
			_column_list.Add("StockNo", "采购合同号");
			_list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 15));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode", "费用承担人编号");
			_list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 16));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName", "费用承担人");
			_list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 17));
			_arraylist.Add("bApplyedFor");
			_column_list.Add("bApplyedFor", "已申请付款");
			_list.Add("bApplyedFor", new CTableColumn("bApplyedFor", "", "Char", 18));
			_arraylist.Add("memo");
			_column_list.Add("memo", "备注");
			_list.Add("memo", new CTableColumn("memo", "", "VarChar", 19));
			_arraylist.Add("bIsCarry");
			_column_list.Add("bIsCarry", "出运是否登记");
			_list.Add("bIsCarry", new CTableColumn("bIsCarry", "", "Char", 20));
			_arraylist.Add("SortID");
			_column_list.Add("SortID", "排序");
			_list.Add("SortID", new CTableColumn("SortID", "", "Int", 21));
			_arraylist.Add("CarryDetailID");
			_column_list.Add("CarryDetailID", "出运明细发票ID");
			_list.Add("CarryDetailID", new CTableColumn("CarryDetailID", "", "Int", 22));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode", "当前业务员");
			_list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 23));
		}


		/// <summary>
		/// 实例化一个查询条件数据模型
		/// </summary>
		/// <returns>返回实例化的查询条件数据模型</returns>
		public static CQueryPara_290018 Instance()
		{
			// Returns a new model on every call; nothing is cached between calls.
			return new CQueryPara_290018();
		}


		/// <summary>
		/// 添加字段查询的条件
		/// </summary>
		/// <param name="v_columnname">字段属性</param>
		/// <param name="v_operation">操作符</param>
		/// <param name="v_columnvalue">值</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Records a where condition. Query later emits it as the column name, then the
			// operator text from ConvertClass.ConvertOperationMark, then the value text exactly as
			// given. Any quotes a text value needs must therefore already be in v_columnvalue.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}


		/// <summary>
		/// 添加字段查询的条件
		/// </summary>
		/// <param name="v_columnname">字段属性</param>
		/// <param name="v_operation">操作符</param>
		/// <param name="v_columnvalue">值</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The integer is cast straight to OperationMark without a range check, so it must
			// equal one of that enum's values.
			_propertycollection.Add(CQueryWherePara.
				Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}


		/// <summary>
		/// 添加要显示的字段
		/// </summary>
		/// <param name="v_columnname">字段属性</param>
		/// <param name="v_showcolumname">转换的字段名</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Records a display column; Query emits it as the column name followed by "as" and
			// v_showcolumname.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}


		/// <summary>
		/// 添加要显示的字段
		/// </summary>
		/// <param name="v_columnname">字段属性</param>
		public override void Add(CTableColumn v_columnname)
		{
			// A display column without an explicit alias; the alias Query uses then comes from
			// CQueryShowPara's ShowColumName.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}


		/// <summary>
		/// 根据条件查询数据表
		/// </summary>
		/// <remarks>如果查询不到数据则返回一个空的表，
		/// 这个信息是程序逻辑里非常正常的信息，不是异常信息，不应产生异常<remarks>
		/// <param name="v_sort">排序条件</param>
		/// <returns>返回一个查询好的数据表
		public override DataTable Query(string v_sort)
		{
			// The connection exists only for this call and is disposed as soon as the inner Query
			// returns, including when it throws.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, v_connection);
			}
		}


		/// <summary>
		/// 根据条件查询数据表
		/// </summary>
		/// <remarks>如果查询不到数据则返回一个空的表，
		/// 这个信息是程序逻辑里非常正常的信息，不是异常信息，不应产生异常<remarks>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>返回一个查询好的数据表
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			// Builds one complete statement: the select part, an optional where part, then v_sort
			// after a space. No keyword is added, so v_sort must carry its own "order by" when
			// sorting is wanted, and it may be empty.
			StringBuilder v_sqlshow = new StringBuilder();
			StringBuilder v_sqlwhere = new StringBuilder();

			// The keys are read once, and their array order sets the order of columns and
			// conditions in the SQL.
			string[] v_show = ParaDescription.ShowKeys;
			string[] v_where = ParaDescription.WhereKeys;

			// With no display columns recorded, every view column is selected with *.
			if (v_show.Length > 0)
			{
				v_sqlshow.Append("select ");
				for (int i = 0; i < v_show.Length; i++)
				{
					CQueryShowPara v_showpropery = ParaDescription.GetShowPara(v_show[i]);
					// Each entry adds "Name as Alias,"; for example, FeeNo shown as No gives
					// "select FeeNo as No," before the comma is removed.
					v_sqlshow.Append(v_showpropery.ColumName.Name + " as " + v_showpropery.ShowColumName + ",");
				}
				// Reached only after at least one column was appended, so the last character is
				// always that trailing comma.
				v_sqlshow.Remove(v_sqlshow.Length - 1, 1);
				// with (nolock) reads the view without taking shared locks, so rows from
				// uncommitted transactions can appear.
				v_sqlshow.Append(" from vo_FeeDetail_Join_Main with (nolock) ");
			}
			else
				v_sqlshow.Append("select * from vo_FeeDetail_Join_Main with (nolock) ");

			if (v_where.Length > 0)
			{
				v_sqlwhere.Append(" where ");
				for (int i = 0; i < v_where.Length; i++)
				{
					CQueryWherePara v_wherepropery = ParaDescription.GetWherePara(v_where[i]);
					// Every condition ends with " and ", so two conditions give " where A op1 v1
					// and B op2 v2 and ".
					v_sqlwhere.Append(v_wherepropery.ColumName.Name + " "
							  + ConvertClass.ConvertOperationMark(v_wherepropery.Operation) + " "
							  + v_wherepropery.ColumValue + " and ");
				}
				// Removing the last four characters cuts "and " off the trailing " and ", leaving
				// " where A op1 v1 and B op2 v2 " with one trailing space.
				v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
			}

			// OtherWhere is raw SQL. It is joined to the built conditions with "and", or becomes
			// the only filter, with its own where keyword, when no condition was recorded.
			if (OtherWhere.Trim() != "")
			{
				if (v_sqlwhere.Length > 0)
					v_sqlwhere.Append(" and " + OtherWhere);
				else
					v_sqlwhere.Append(" where " + OtherWhere);
			}

			// Example: with one display column, no conditions and v_sort "order by FeeNo", the
			// text is "select FeeNo as No from vo_FeeDetail_Join_Main with (nolock)  order by
			// FeeNo".
			DataTable v_ret = CSqlServerDataQueryAcess.Instance().Run(v_sqlshow.ToString()
									+ v_sqlwhere.ToString() + " " + v_sort, v_connection);
			return v_ret;
		}


		/// <summary>
		/// 根据条件查询数据表并分页
		/// </summary>
		/// <remarks>如果查询不到数据则返回一个空的表，
		/// 这个信息是程序逻辑里非常正常的信息，不是异常信息，不应产生异常<remarks>
		/// <param name="v_pagesize">查询分页的大小</param>
		/// <param name="v_pageindex">查询分页的索引</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序的方向，有效时追加到排序条件之后</param>
		/// <param name="o_allrecord_cnt">满足查询条件的记录总数</param>
		/// <returns>返回一个查询好的数据表
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection
								, out int o_allrecord_cnt)
		{
			// An out parameter must be assigned on every path; the inner call assigns it as well.
			o_allrecord_cnt = 0;
			// Same connection lifetime as the unpaged overload: created for this call and disposed
			// after the paged query returns.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt
							, v_connection);
			}
		}


		/// <summary>
		/// 根据条件查询数据表并分页
		/// </summary>
		/// <remarks>如果查询不到数据则返回一个空的表，
		/// 这个信息是程序逻辑里非常正常的信息，不是异常信息，不应产生异常<remarks>
		/// <param name="v_pagesize">查询分页的大小</param>
		/// <param name="v_pageindex">查询分页的索引</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序的方向，有效时追加到排序条件之后</param>
		/// <param name="o_allrecord_cnt">满足查询条件的记录总数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>返回一个查询好的数据表
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection
								, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Assigned first because the count is passed by ref below, which needs an assigned
			// variable; it stays 0 unless Run writes it.
			o_allrecord_cnt = 0;
			// The direction word is appended to v_sort, so v_sort should be a bare column list
			// here; for example, "CreateTime" with desc becomes "CreateTime desc". With none,
			// v_sort passes unchanged.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
					v_sort = v_sort + " desc";
				else
					v_sort = v_sort + " asc";
			}

			// Unlike the unpaged overload, these builders hold only fragments: a column list with
			// no select or from, and a filter with no where keyword. Run receives the view name
			// separately and combines these with the sort, page size and page index.
			StringBuilder v_sqlshow = new StringBuilder();
			StringBuilder v_sqlwhere = new StringBuilder();

			string[] v_show = ParaDescription.ShowKeys;
			string[] v_where = ParaDescription.WhereKeys;

			// With no display columns, the column fragment is the single text "*".
			if (v_show.Length > 0)
			{
				for (int i = 0; i < v_show.Length; i++)
				{
					CQueryShowPara v_showpropery = ParaDescription.GetShowPara(v_show[i]);
					v_sqlshow.Append(v_showpropery.ColumName.Name + " as " + v_showpropery.ShowColumName + ",");
				}
				v_sqlshow.Remove(v_sqlshow.Length - 1, 1);
			}
			else
				v_sqlshow.Append("*");

			if (v_where.Length > 0)
			{
				for (int i = 0; i < v_where.Length; i++)
				{
					CQueryWherePara v_wherepropery = ParaDescription.GetWherePara(v_where[i]);
					v_sqlwhere.Append(v_wherepropery.ColumName.Name + " "
							  + ConvertClass.ConvertOperationMark(v_wherepropery.Operation) + " "
							  + v_wherepropery.ColumValue + " and ");
				}
				// Same trimming as in the unpaged overload: the final "and " goes, leaving one
				// trailing space.
				v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
			}

			// With no recorded conditions, OtherWhere becomes the whole filter with no where
			// prefix, matching the other fragment.
			if (OtherWhere.Trim() != "")
			{
				if (v_sqlwhere.Length > 0)
					v_sqlwhere.Append(" and " + OtherWhere);
				else
					v_sqlwhere.Append(OtherWhere);
			}

			// o_allrecord_cnt is passed by ref so Run can write back the total count alongside the
			// page of rows it returns.
			DataTable v_ret = CSqlServerDataQueryAcess.Instance().Run("vo_FeeDetail_Join_Main",v_sqlwhere.ToString(), v_sqlshow.ToString()
				, v_sort, v_pagesize, v_pageindex, v_connection
				, ref o_allrecord_cnt);
			return v_ret;
		}


	}
}
