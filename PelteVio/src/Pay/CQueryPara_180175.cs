/*
 * Describes the columns of the database view vb_PayableDetail_Payout and builds and runs SELECT
 * statements against it. Callers get a builder from Instance(), then call the Add overloads to
 * register filter conditions (column, value, operator) or output columns (optionally with an
 * alias) in _propertycollection. The Query overloads read those registrations back through
 * ParaDescription's ShowKeys and WhereKeys, together with the inherited OtherWhere text. They
 * either run one full statement or hand separate clauses to the paged Run method of
 * CSqlServerDataQueryAcess. Overloads without a connection create one from CEnvironment's
 * connection string and dispose it when the query returns.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Text;
namespace PelteVio.Pay
{
	/// <summary>
	/// Query parameter class for vb_PayableDetail_Payout; the static CTableColumn properties are
	/// the tokens callers pass into Add.
	/// </summary>
	public class CQueryPara_180175 : CQueryParaBase
	{
	#region 定义列名属性
    	/// <summary>
    	/// Each property getter builds a new CTableColumn on every access: column name, a second
    	/// text argument, SQL type name, and a 1-based ordinal that matches the order used in the
    	/// constructor.
    	/// </summary>
    	public static CTableColumn ID{
			get{
			return new CTableColumn("ID", "", "Int", 1);
			}
		}
		public static CTableColumn PayType{
			get{
			return new CTableColumn("PayType", "", "Int", 2);
			}
		}
		public static CTableColumn CustID{
			get{
			return new CTableColumn("CustID", "", "Int", 3);
			}
		}
		public static CTableColumn CustName{
			get{
			return new CTableColumn("CustName", "", "VarChar", 4);
			}
		}
		public static CTableColumn CustOpCode{
			get{
			// CustOpCode is the only column in this class whose second argument is non-empty
			// (DictUser); every other column passes an empty string there.
			return new CTableColumn("CustOpCode", "DictUser", "VarChar", 5);
			}
		}
		public static CTableColumn SourceType{
			get{
			return new CTableColumn("SourceType", "", "Int", 6);
			}
		}
		public static CTableColumn SourceTypeName{
			get{
			return new CTableColumn("SourceTypeName", "", "VarChar", 7);
			}
		}
		public static CTableColumn SourceID{
			get{
			return new CTableColumn("SourceID", "", "Int", 8);
			}
		}
		public static CTableColumn SourceNo{
			get{
			return new CTableColumn("SourceNo", "", "VarChar", 9);
			}
		}
		public static CTableColumn SourceDate{
			get{
			return new CTableColumn("SourceDate", "", "DateTime", 10);
			}
		}
		public static CTableColumn SourceDtlID{
			get{
			return new CTableColumn("SourceDtlID", "", "Int", 11);
			}
		}
		public static CTableColumn SourceDtlCfID{
			get{
			return new CTableColumn("SourceDtlCfID", "", "Int", 12);
			}
		}
		public static CTableColumn InvNo{
			get{
			return new CTableColumn("InvNo", "", "VarChar", 13);
			}
		}
		public static CTableColumn ContractNo{
			get{
			return new CTableColumn("ContractNo", "", "VarChar", 14);
			}
		}
		public static CTableColumn StockNo{
			get{
			return new CTableColumn("StockNo", "", "VarChar", 15);
			}
		}
		public static CTableColumn Summary{
			get{
			return new CTableColumn("Summary", "", "VarChar", 16);
			}
		}
		public static CTableColumn GoodsNum{
			get{
			return new CTableColumn("GoodsNum", "", "Decimal", 17);
			}
		}
		public static CTableColumn Price{
			get{
			return new CTableColumn("Price", "", "Decimal", 18);
			}
		}
		public static CTableColumn TotalPrice{
			get{
			return new CTableColumn("TotalPrice", "", "Decimal", 19);
			}
		}
		public static CTableColumn CalcFlag{
			get{
			return new CTableColumn("CalcFlag", "", "Int", 20);
			}
		}
		public static CTableColumn DebitMoney{
			get{
			return new CTableColumn("DebitMoney", "", "Decimal", 21);
			}
		}
		public static CTableColumn CreditMoney{
			get{
			return new CTableColumn("CreditMoney", "", "Decimal", 22);
			}
		}
		public static CTableColumn OccurDate{
			get{
			return new CTableColumn("OccurDate", "", "DateTime", 23);
			}
		}
		public static CTableColumn Memo{
			get{
			return new CTableColumn("Memo", "", "VarChar", 24);
			}
		}
		public static CTableColumn SortID{
			get{
			return new CTableColumn("SortID", "", "Int", 25);
			}
		}
		public static CTableColumn Status{
			get{
			return new CTableColumn("Status", "", "Char", 26);
			}
		}
	#endregion
	
		/// <summary>
		/// Private, so instances come only from Instance(); fills three parallel collections keyed
		/// by column name with the same 26 columns in the same order.
		/// </summary>
		private CQueryPara_180175()
		{			
			this._propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();

			// Stored in the base class; the Query methods below write the view name directly into
			// their SQL instead of reading this field.
			this._viewname = "vb_PayableDetail_Payout";			

			// For each column the same three steps repeat: add the name to _arraylist to keep the
			// order, map the name to its Chinese caption in _column_list, and map the name to a
			// CTableColumn in _list; Hashtable.Add throws on a repeated key.
			this._arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			this._list.Add("ID", new CTableColumn("ID", "", "Int", 1));
			this._arraylist.Add("PayType");
			this._column_list.Add("PayType","应收应付");
			this._list.Add("PayType", new CTableColumn("PayType", "", "Int", 2));
			this._arraylist.Add("CustID");
			this._column_list.Add("CustID","客户ID");
			this._list.Add("CustID", new CTableColumn("CustID", "", "Int", 3));
			this._arraylist.Add("CustName");
			this._column_list.Add("CustName","客户名称");
			this._list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 4));
			this._arraylist.Add("CustOpCode");
			this._column_list.Add("CustOpCode","业务员");
			this._list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 5));
			this._arraylist.Add("SourceType");
			this._column_list.Add("SourceType","单据类型");
			this._list.Add("SourceType", new CTableColumn("SourceType", "", "Int", 6));
			this._arraylist.Add("SourceTypeName");
			// SourceTypeName gets the same caption as SourceType; only the keys must be unique, so
			// the repeated caption is accepted.
			this._column_list.Add("SourceTypeName","单据类型");
			this._list.Add("SourceTypeName", new CTableColumn("SourceTypeName", "", "VarChar", 7));
			this._arraylist.Add("SourceID");
			this._column_list.Add("SourceID","单据ID");
			this._list.Add("SourceID", new CTableColumn("SourceID", "", "Int", 8));
			this._arraylist.Add("SourceNo");
			this._column_list.Add("SourceNo","单据号");
			this._list.Add("SourceNo", new CTableColumn("SourceNo", "", "VarChar", 9));
			this._arraylist.Add("SourceDate");
			this._column_list.Add("SourceDate","单据日期");
			this._list.Add("SourceDate", new CTableColumn("SourceDate", "", "DateTime", 10));
			this._arraylist.Add("SourceDtlID");
			this._column_list.Add("SourceDtlID","单据明细ID");
			this._list.Add("SourceDtlID", new CTableColumn("SourceDtlID", "", "Int", 11));
			this._arraylist.Add("SourceDtlCfID");
			this._column_list.Add("SourceDtlCfID","明细拆分ID");
			this._list.Add("SourceDtlCfID", new CTableColumn("SourceDtlCfID", "", "Int", 12));
			this._arraylist.Add("InvNo");
			this._column_list.Add("InvNo","发票号");
			this._list.Add("InvNo", new CTableColumn("InvNo", "", "VarChar", 13));
			this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","外销合同号");
			this._list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 14));
			this._arraylist.Add("StockNo");
			this._column_list.Add("StockNo","采购合同号");
			this._list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 15));
			this._arraylist.Add("Summary");
			this._column_list.Add("Summary","摘要");
			this._list.Add("Summary", new CTableColumn("Summary", "", "VarChar", 16));
			this._arraylist.Add("GoodsNum");
			this._column_list.Add("GoodsNum","数量");
			this._list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 17));
			this._arraylist.Add("Price");
			this._column_list.Add("Price","单价");
			this._list.Add("Price", new CTableColumn("Price", "", "Decimal", 18));
			this._arraylist.Add("TotalPrice");
			this._column_list.Add("TotalPrice","金额");
			this._list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 19));
			this._arraylist.Add("CalcFlag");
			this._column_list.Add("CalcFlag","正负标志");
			this._list.Add("CalcFlag", new CTableColumn("CalcFlag", "", "Int", 20));
			this._arraylist.Add("DebitMoney");
			this._column_list.Add("DebitMoney","借方");
			this._list.Add("DebitMoney", new CTableColumn("DebitMoney", "", "Decimal", 21));
			this._arraylist.Add("CreditMoney");
			this._column_list.Add("CreditMoney","贷方");
			this._list.Add("CreditMoney", new CTableColumn("CreditMoney", "", "Decimal", 22));
			this._arraylist.Add("OccurDate");
			this._column_list.Add("OccurDate","发生日期");
			this._list.Add("OccurDate", new CTableColumn("OccurDate", "", "DateTime", 23));
			this._arraylist.Add("Memo");
			this._column_list.Add("Memo","备注");
			this._list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 24));
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序ID");
			this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 25));
			this._arraylist.Add("Status");
			this._column_list.Add("Status","删除状态");
			this._list.Add("Status", new CTableColumn("Status", "", "Char", 26));
		}

		/// <summary>
		/// Returns a fresh builder on every call, so registrations made on one instance stay in
		/// that instance's fields.
		/// </summary>
		public static CQueryPara_180175 Instance()
		{
			return new CQueryPara_180175();
		}

		/// <summary>
		/// Registers a filter condition; Query later renders it as "name operator value".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// Same as the overload above, but takes the operator as an int and casts it to
		/// OperationMark without checking its range.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
		/// <summary>
		/// Registers an output column; Query renders it as "name as alias", using v_showcolumname
		/// as the alias.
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
		/// Creates a connection from the environment's current connection string, runs the query on
		/// it, and disposes it when the using block ends.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Builds "select … from view [where …] v_sort" as one string. v_sort is appended after a
		/// single space with no keyword added, so it must carry its own order by text or be empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_strsql = new StringBuilder();
			StringBuilder v_whereclause = new StringBuilder();
			string[] v_showparastr = this.ParaDescription.ShowKeys;
			string[] v_whereparastr = this.ParaDescription.WhereKeys;
			
			//显示需要的列
			if(v_showparastr.Length > 0)
			{
				// Every output column gets a trailing comma; for example "ID as 编号,CustName as
				// 名称," becomes "ID as 编号,CustName as 名称" once the Remove call below drops the last
				// character.
				v_strsql.Append("select ");
				for(int i=0;i<v_showparastr.Length;i++)
				{
					CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showparastr[i]);
					v_strsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_strsql.Remove(v_strsql.Length -1,1);
				// The nolock table hint reads the view without waiting on shared locks, so the
				// rows returned may include uncommitted changes.
				v_strsql.Append(" from vb_PayableDetail_Payout with (nolock) ");
			}
			else
				v_strsql.Append("select * from vb_PayableDetail_Payout with (nolock) ");
			//条件
			if(v_whereparastr.Length > 0)
			{
				// Conditions are joined with " and "; removing the last 4 characters turns "ID = 5
				// and " into "ID = 5 ", leaving a harmless trailing space.
				v_whereclause.Append(" where ");
				for(int i=0;i<v_whereparastr.Length;i++)
				{
					CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_whereparastr[i]);
					// ColumValue is inserted as it stands, so the caller supplies any quotes a
					// string or date value needs.
					v_whereclause.Append(v_wherepara.ColumName.Name  + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				v_whereclause.Remove(v_whereclause.Length -4,4);
			}
			
			//其它条件
			if(OtherWhere.Trim()!="")
			{
				// OtherWhere is extra raw condition text; it is attached with "and" after the
				// built conditions, or starts the where clause itself when none were registered.
				if(v_whereclause.Length > 0)
					v_whereclause.Append(" and " + OtherWhere);
				else
					v_whereclause.Append(" where " + OtherWhere);
			}
			// Select part, where part and sort text are concatenated and run on the given
			// connection; the result is whatever DataTable Run returns.
			DataTable v_result = CSqlServerDataQueryAcess.Instance().Run(v_strsql.ToString() + v_whereclause.ToString() + " " + v_sort ,v_connection);

			return v_result;
		}

		/// <summary>
		/// Paged variant with its own connection; the out count is set to 0 first because C#
		/// requires an out parameter to be assigned on every path.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
		}

		/// <summary>
		/// Builds the parts of a paged query separately: a select list, a where clause without the
		/// where keyword, and a sort string, which the paged Run method combines.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			//排序
			if(v_orderdirection != OrderDirection.none)
			{
				// The direction is appended to v_sort: with "SortID" and desc the result is
				// "SortID desc"; OrderDirection.none leaves v_sort unchanged.
				if(v_orderdirection == OrderDirection.desc)
					v_sort = v_sort + " desc";
				else
					v_sort = v_sort + " asc";
			}
				
			StringBuilder v_showclause = new StringBuilder();
			StringBuilder v_whereclause = new StringBuilder();
			string[] v_showparastr = this.ParaDescription.ShowKeys;
			string[] v_whereparastr = this.ParaDescription.WhereKeys;
			
			if(v_showparastr.Length>0)
			{
				for(int i=0;i<v_showparastr.Length;i++)
				{
					CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showparastr[i]);
					v_showclause.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_showclause.Remove(v_showclause.Length -1,1);
			}
			else
			{
				// With no output columns registered, the select list is "*", matching the
				// non-paged query.
				v_showclause.Append("*");
			}
			
			//条件
			if(v_whereparastr.Length > 0)
			{
				for(int i=0;i<v_whereparastr.Length;i++)
				{
					CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_whereparastr[i]);
					v_whereclause.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// The same 4-character trim as in the non-paged query: "CustID = 3 and " becomes
				// "CustID = 3 ".
				v_whereclause.Remove(v_whereclause.Length -4,4);
			}
			
			//其它条件
			if(OtherWhere.Trim()!="")
			{
				// With no registered conditions, OtherWhere is passed bare, since this path never
				// adds the where keyword itself.
				if(v_whereclause.Length > 0)
					v_whereclause.Append(" and " + OtherWhere);
				else
					v_whereclause.Append(OtherWhere);						
			}
			// Run gets the view name, where text, select list, sort, page size and page index, and
			// receives o_allrecord_cnt by ref, so the total row count comes back through that
			// argument.
			DataTable v_result = CSqlServerDataQueryAcess.Instance().Run("vb_PayableDetail_Payout",v_whereclause.ToString(),v_showclause.ToString(),v_sort,v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

			return v_result;
		}
	}
}
