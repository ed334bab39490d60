/*
 * Maps the columns of the V_OthPayDetailToPayOut view and runs SQL queries over it, either as one
 * complete statement or as a paged request. Twenty-five columns are declared both as static
 * CTableColumn properties and as matching constructor entries in _arraylist, _column_list and
 * _list, keyed by column name with ordinals 1 to 25. A caller takes an object from Instance,
 * registers output columns and filters through the Add overloads, optionally sets OtherWhere, and
 * then calls Query. Query reads the registered entries back through ParaDescription, turns them
 * into select-list and where text, and passes that to CSqlServerDataQueryAcess.Run on a supplied
 * or self-made connection.
 */
namespace PelteVio.Pay
{
using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Text;
	using DataComponent.SqlServer;
	using EvlaRa.DataLib;
	using EvlaRa.WebAppPlat;


public class CQueryPara_180198 : CQueryParaBase
{
	/// <summary>
	/// Every read creates a new CTableColumn whose name, type and ordinal equal the one stored
	/// under the same key in the constructor. Keep both in step when a column changes.
	/// </summary>
	public static CTableColumn ReqId
	{
		get
		{
			return new CTableColumn("ReqId", "", "Int", 1);
		}
	}
	public static CTableColumn ReqNo
	{
		get
		{
			return new CTableColumn("ReqNo", "", "VarChar", 2);
		}
	}
	public static CTableColumn CUSTID
	{
		get
		{
			return new CTableColumn("CUSTID", "", "Int", 3);
		}
	}
	public static CTableColumn CustNo
	{
		get
		{
			return new CTableColumn("CustNo", "", "VarChar", 4);
		}
	}
	public static CTableColumn CustName
	{
		get
		{
			return new CTableColumn("CustName", "", "VarChar", 5);
		}
	}
	public static CTableColumn OthId
	{
		get
		{
			return new CTableColumn("OthId", "", "Int", 6);
		}
	}
	public static CTableColumn BillID
	{
		get
		{
			return new CTableColumn("BillID", "", "Int", 7);
		}
	}
	public static CTableColumn BillNo
	{
		get
		{
			return new CTableColumn("BillNo", "", "VarChar", 8);
		}
	}
	public static CTableColumn ContractType
	{
		get
		{
			return new CTableColumn("ContractType", "", "Int", 9);
		}
	}
	public static CTableColumn ContractNo
	{
		get
		{
			return new CTableColumn("ContractNo", "", "VarChar", 10);
		}
	}
	public static CTableColumn ContractID
	{
		get
		{
			return new CTableColumn("ContractID", "", "Int", 11);
		}
	}
	public static CTableColumn StockID
	{
		get
		{
			return new CTableColumn("StockID", "", "Int", 12);
		}
	}
	public static CTableColumn StockNo
	{
		get
		{
			return new CTableColumn("StockNo", "", "VarChar", 13);
		}
	}
	public static CTableColumn CustOpName
	{
		get
		{
			return new CTableColumn("CustOpName", "", "VarChar", 14);
		}
	}
	public static CTableColumn CustOpCode
	{
		get
		{
			return new CTableColumn("CustOpCode", "", "VarChar", 15);
		}
	}
	/// <summary>
	/// PaymentType carries DictPaySub as its second argument, and transOpCode and NowCustOpCode
	/// carry DictUser; every other column here leaves it empty.
	/// </summary>
	public static CTableColumn PaymentType
	{
		get
		{
			return new CTableColumn("PaymentType", "DictPaySub", "VarChar", 16);
		}
	}
	public static CTableColumn PaymentName
	{
		get
		{
			return new CTableColumn("PaymentName", "", "VarChar", 17);
		}
	}
	public static CTableColumn YFAmt
	{
		get
		{
			return new CTableColumn("YFAmt", "", "Decimal", 18);
		}
	}
	public static CTableColumn LJPayAmt
	{
		get
		{
			return new CTableColumn("LJPayAmt", "", "Decimal", 19);
		}
	}
	public static CTableColumn PayRest
	{
		get
		{
			return new CTableColumn("PayRest", "", "Decimal", 20);
		}
	}
	public static CTableColumn ImportType
	{
		get
		{
			return new CTableColumn("ImportType", "", "Int", 21);
		}
	}
	public static CTableColumn OpCode
	{
		get
		{
			return new CTableColumn("OpCode", "", "VarChar", 22);
		}
	}
	public static CTableColumn OpName
	{
		get
		{
			return new CTableColumn("OpName", "", "VarChar", 23);
		}
	}
	public static CTableColumn transOpCode
	{
		get
		{
			return new CTableColumn("transOpCode", "DictUser", "VarChar", 24);
		}
	}
	public static CTableColumn NowCustOpCode
	{
		get
		{
			return new CTableColumn("NowCustOpCode", "DictUser", "VarChar", 25);
		}
	}

	/// <summary>
	/// Only reachable through Instance. Fills _arraylist with names in declaration order,
	/// _column_list with each name's caption and _list with its CTableColumn. A duplicate name
	/// would make Hashtable.Add throw.
	/// </summary>
	private CQueryPara_180198()
	{
		_propertycollection = CQueryParaCollection.Instance();
		_list = new Hashtable();
		_column_list = new Hashtable();
		_arraylist = new ArrayList();
		// Both Query paths write this view name again as literals, so a rename has to reach all
		// three places.
		_viewname = "V_OthPayDetailToPayOut";
		_arraylist.Add("ReqId");

		_column_list.Add("ReqId", "ID");
		_list.Add("ReqId", new CTableColumn("ReqId", "", "Int", 1));
		_arraylist.Add("ReqNo");

		_column_list.Add("ReqNo", "登记单号");
		_list.Add("ReqNo", new CTableColumn("ReqNo", "", "VarChar", 2));
		_arraylist.Add("CUSTID");

		_column_list.Add("CUSTID", "客户ID");
		_list.Add("CUSTID", new CTableColumn("CUSTID", "", "Int", 3));
		_arraylist.Add("CustNo");

		_column_list.Add("CustNo", "客户编号");
		_list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 4));
		_arraylist.Add("CustName");

		_column_list.Add("CustName", "客户名称");
		_list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 5));
		_arraylist.Add("OthId");

		_column_list.Add("OthId", "明细ID");
		_list.Add("OthId", new CTableColumn("OthId", "", "Int", 6));
		_arraylist.Add("BillID");

		_column_list.Add("BillID", "发票Id");
		_list.Add("BillID", new CTableColumn("BillID", "", "Int", 7));
		_arraylist.Add("BillNo");

		_column_list.Add("BillNo", "出口发票号");
		_list.Add("BillNo", new CTableColumn("BillNo", "", "VarChar", 8));
		_arraylist.Add("ContractType");

		_column_list.Add("ContractType", "合同类型");
		_list.Add("ContractType", new CTableColumn("ContractType", "", "Int", 9));
		_arraylist.Add("ContractNo");

		_column_list.Add("ContractNo", "合同号");
		_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 10));
		_arraylist.Add("ContractID");

		_column_list.Add("ContractID", "合同ID");
		_list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 11));
		_arraylist.Add("StockID");

		_column_list.Add("StockID", "采购合同ID ");
		_list.Add("StockID", new CTableColumn("StockID", "", "Int", 12));
		_arraylist.Add("StockNo");

		_column_list.Add("StockNo", "采购合同号");
		_list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 13));
		_arraylist.Add("CustOpName");

		_column_list.Add("CustOpName", "业务员名称");
		_list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 14));
		_arraylist.Add("CustOpCode");

		_column_list.Add("CustOpCode", "业务员代码");
		_list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 15));
		_arraylist.Add("PaymentType");

		_column_list.Add("PaymentType", "费用类型代码");
		_list.Add("PaymentType", new CTableColumn("PaymentType", "DictPaySub", "VarChar", 16));
		_arraylist.Add("PaymentName");

		_column_list.Add("PaymentName", "费用类型名称");
		_list.Add("PaymentName", new CTableColumn("PaymentName", "", "VarChar", 17));
		_arraylist.Add("YFAmt");

		_column_list.Add("YFAmt", "登记金额");
		_list.Add("YFAmt", new CTableColumn("YFAmt", "", "Decimal", 18));
		_arraylist.Add("LJPayAmt");

		_column_list.Add("LJPayAmt", "累计处理金额");
		_list.Add("LJPayAmt", new CTableColumn("LJPayAmt", "", "Decimal", 19));
		_arraylist.Add("PayRest");

		_column_list.Add("PayRest", "尚未处理金额");
		_list.Add("PayRest", new CTableColumn("PayRest", "", "Decimal", 20));
		_arraylist.Add("ImportType");

		_column_list.Add("ImportType", "来源类型");
		_list.Add("ImportType", new CTableColumn("ImportType", "", "Int", 21));
		_arraylist.Add("OpCode");

		_column_list.Add("OpCode", "操作员代码");
		_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 22));
		_arraylist.Add("OpName");

		_column_list.Add("OpName", "操作员名称");
		_list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 23));
		_arraylist.Add("transOpCode");

		_column_list.Add("transOpCode", "转移业务员");
		_list.Add("transOpCode", new CTableColumn("transOpCode", "DictUser", "VarChar", 24));
		_arraylist.Add("NowCustOpCode");

		_column_list.Add("NowCustOpCode", "客户当前业务员");
		_list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "DictUser", "VarChar", 25));
	}

	/// <summary>
	/// Creates a fresh object per call; nothing built by an earlier instance is reused through this
	/// method.
	/// </summary>
	public static CQueryPara_180198 Instance()
	{
		return new CQueryPara_180198();
	}

	/// <summary>
	/// Adds a filter entry. Its value ends up concatenated into the where text unchanged, so the
	/// caller must include SQL quotes around text values.
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
	{
		_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
	}

	/// <summary>
	/// Accepts the operator as a number. The enum cast keeps any int, whether or not it matches a
	/// defined member.
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
	{
		_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
	}

	/// <summary>
	/// Adds an output column that Query writes as 'Name as alias', using v_showcolumname as the
	/// alias.
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_showcolumname)
	{
		_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
	}

	/// <summary>
	/// Adds an output column without an explicit alias; its ShowColumName comes from
	/// CQueryShowPara.Instance.
	/// </summary>
	public override void Add(CTableColumn v_columnname)
	{
		_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
	}

	/// <summary>
	/// Builds a connection from CEnvironment's current connection string and disposes it when the
	/// delegated call returns, whether with a result or an exception.
	/// </summary>
	public override DataTable Query(string v_sort)
	{
		using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			return Query(v_sort,v_connection);
		}
	}

	/// <summary>
	/// Produces and runs a single statement. For example, with no output columns, a filter on
	/// CustNo whose operator renders as = with value 'C01', and an empty v_sort, the text becomes
	/// 'select * from V_OthPayDetailToPayOut with (nolock)  where CustNo = 'C01'  '.
	/// </summary>
	public override DataTable Query(string v_sort, SqlConnection v_connection)
	{
		StringBuilder var_querystr=new StringBuilder();
		StringBuilder var_where=new StringBuilder();
		string[] var_show_keyarr=ParaDescription.ShowKeys;
		string[] var_where_keyarr=ParaDescription.WhereKeys;
		// Each registered output column becomes 'Name as Alias,' in ShowKeys order.
		if(var_show_keyarr.Length>0)
		{
			var_querystr.Append("select ");

			for(int i=0;i<var_show_keyarr.Length;i++)
			{
				CQueryShowPara var_para= ParaDescription.GetShowPara(var_show_keyarr[i]);
				var_querystr.Append(var_para.ColumName.Name+" as "+var_para.ShowColumName+",");
			}
			// Removes the trailing comma before the from clause is added.
			var_querystr.Remove(var_querystr.Length-1,1);
			var_querystr.Append(" from V_OthPayDetailToPayOut with (nolock) ");
		}
		else
		{
			// With no registered output columns, all view columns are selected.
			var_querystr.Append("select * from V_OthPayDetailToPayOut with (nolock) ");
		}
		if(var_where_keyarr.Length>0)
		{
			var_where.Append(" where ");
			for(int i=0;i<var_where_keyarr.Length;i++)
			{
				CQueryWherePara var_para = ParaDescription.GetWherePara(var_where_keyarr[i]);
				var_where.Append(var_para.ColumName.Name+" "+ 
								 ConvertClass.ConvertOperationMark(var_para.Operation)+
								 " "+
                                 var_para.ColumValue+
								 " and ");
			}
			 // Strips 'and ' from the last ' and ', leaving one space, so 'ReqId = 5 and ' becomes
			 // 'ReqId = 5 '.
			 var_where.Remove(var_where.Length-4,4);
		}
		//others
		if(OtherWhere.Trim()!="")
		{
			// OtherWhere is free SQL text. It is chained with 'and' after the key filters, or
			// starts the where clause itself when there are none. Blank or whitespace-only text is
			// skipped by the Trim test above.
			if(var_where.Length>0)
			{
				var_where.Append(" and "+OtherWhere);
			}
			else
			{
				var_where.Append(" where "+OtherWhere);
			}
		}

		// v_sort follows after one space with no keyword added, so callers pass either an empty
		// string or a full 'order by ...' clause.
		DataTable var_reval=CSqlServerDataQueryAcess.Instance().Run(
			var_querystr.ToString()+
			var_where.ToString()+
			" "+
			v_sort,	
			v_connection);
		return var_reval;
	}

	/// <summary>
	/// Paged overload that owns its connection for the duration of the call.
	/// </summary>
	public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
	{
		o_allrecord_cnt=0;
		using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt,v_connection);
		}
	}

	/// <summary>
	/// Hands the view name, bare filter, field list, sort, page size and page index to Run
	/// separately instead of writing a full statement.
	/// </summary>
	public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
	{
		o_allrecord_cnt=0;
		// OrderDirection.none leaves v_sort as given; otherwise desc or asc is appended, so
		// 'ReqNo' with asc becomes 'ReqNo asc'. v_sort should therefore carry only the sort
		// expression here.
		if(v_orderdirection!=OrderDirection.none)
		{
			if(v_orderdirection==OrderDirection.desc)
			{
				v_sort+=" desc";
			}
			else //asc
			{
				v_sort+=" asc";
			}
		}
		StringBuilder var_returnfield=new StringBuilder();
		StringBuilder var_where=new StringBuilder();
		string[] var_show_keyarr=ParaDescription.ShowKeys;
		string[] var_where_keyarr=ParaDescription.WhereKeys;
		// The field list uses the same 'Name as Alias' form as the unpaged path, but without
		// 'select' or 'from'.
		if(var_show_keyarr.Length>0)
		{
			for(int i=0;i<var_show_keyarr.Length;i++)
			{
				CQueryShowPara var_para= ParaDescription.GetShowPara(var_show_keyarr[i]);
				var_returnfield.Append(
						var_para.ColumName.Name+
						" as "+
						var_para.ShowColumName+","
						);
			}
            var_returnfield.Remove(var_returnfield.Length-1,1);
		}
		else
		{
			// Run receives '*' as the field list when nothing was registered.
			var_returnfield.Append("*");
		}
		// Filters are joined with ' and ' and never prefixed with 'where'; the trailing 'and ' is
		// cut after the loop.
		if(var_where_keyarr.Length>0)
		{
			for(int i=0;i<var_where_keyarr.Length;i++)
			{
				CQueryWherePara var_para = ParaDescription.GetWherePara(var_where_keyarr[i]);
				var_where.Append(var_para.ColumName.Name+" "+ 
					ConvertClass.ConvertOperationMark(var_para.Operation)+
					" "+
					var_para.ColumValue+
					" and ");
			}
			var_where.Remove(var_where.Length-4,4);
		}

		//others
		if(OtherWhere.Trim()!="")
		{
			if(var_where.Length>0)
			{
				var_where.Append(" and "+OtherWhere);
			}
			else
			{
				// Here OtherWhere is added without 'where', matching the bare filter text built
				// above.
				var_where.Append(OtherWhere);
			}
			
		}

		// o_allrecord_cnt goes by ref, so the caller sees any count Run writes; otherwise it keeps
		// the 0 set at the start.
		DataTable var_reval=CSqlServerDataQueryAcess.Instance().Run(
			"V_OthPayDetailToPayOut",
			var_where.ToString(),
			var_returnfield.ToString(),
			v_sort,
			v_pagesize,
			v_pageindex,
			v_connection,
			ref o_allrecord_cnt
			);
		return var_reval;

	}

}
}
