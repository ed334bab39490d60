/*
 * Describes the columns of the vb_BankSlip_ClaimFtDetail view and builds SQL queries against it.
 * Each column exists twice: as a static property that hands out a fresh CTableColumn, and as
 * entries the constructor puts into _arraylist (order), _column_list (caption) and _list (column
 * object), all keyed by the same name. Callers get an object from Instance, register output
 * columns and conditions with the Add overloads, then call Query. Query reads those entries back
 * through ParaDescription and OtherWhere and passes the assembled text to
 * CSqlServerDataQueryAcess. The unpaged path builds one full select statement; the paged path
 * passes the view name, filter, field list and sort separately.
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


public class CQueryPara_180195 : CQueryParaBase
{
	/// <summary>
	/// Each getter builds a new CTableColumn on every access. Its name, type and ordinal (1 here,
	/// up to 16 for OutCompanyId) match the entry the constructor registers under the same key, so
	/// the two sets must be edited together.
	/// </summary>
	public static CTableColumn FtDtlID
	{
		get
		{
			return new CTableColumn("FtDtlID", "", "Int", 1);
		}
	}
	public static CTableColumn ClaimDtlID
	{
		get
		{
			return new CTableColumn("ClaimDtlID", "", "Int", 2);
		}
	}
	public static CTableColumn BillID
	{
		get
		{
			return new CTableColumn("BillID", "", "Int", 3);
		}
	}
	public static CTableColumn BillNo
	{
		get
		{
			return new CTableColumn("BillNo", "", "VarChar", 4);
		}
	}
	public static CTableColumn ContractID
	{
		get
		{
			return new CTableColumn("ContractID", "", "Int", 5);
		}
	}
	public static CTableColumn ContractNo
	{
		get
		{
			return new CTableColumn("ContractNo", "", "VarChar", 6);
		}
	}
	public static CTableColumn FtAmt
	{
		get
		{
			return new CTableColumn("FtAmt", "", "Decimal", 7);
		}
	}
	public static CTableColumn SuoPeiAmt
	{
		get
		{
			return new CTableColumn("SuoPeiAmt", "", "Decimal", 8);
		}
	}
	public static CTableColumn FgnFeeAmt
	{
		get
		{
			return new CTableColumn("FgnFeeAmt", "", "Decimal", 9);
		}
	}
	public static CTableColumn FFeeAmt
	{
		get
		{
			return new CTableColumn("FFeeAmt", "", "Decimal", 10);
		}
	}
	public static CTableColumn FYHFeeAmt
	{
		get
		{
			return new CTableColumn("FYHFeeAmt", "", "Decimal", 11);
		}
	}
	public static CTableColumn Status
	{
		get
		{
			return new CTableColumn("Status", "", "Char", 12);
		}
	}
	public static CTableColumn ProCustOpCode
	{
		get
		{
			// ProCustOpCode and the three Id columns after it are the only columns here whose
			// second constructor argument is non-empty.
			return new CTableColumn("ProCustOpCode", "DictUser", "VarChar", 13);
		}
	}
	public static CTableColumn ProOrganizeId
	{
		get
		{
			return new CTableColumn("ProOrganizeId", "DictOrganize", "Int", 14);
		}
	}
	public static CTableColumn InCompanyId
	{
		get
		{
			return new CTableColumn("InCompanyId", "DictCompany", "Int", 15);
		}
	}
	public static CTableColumn OutCompanyId
	{
		get
		{
			return new CTableColumn("OutCompanyId", "DictCompany", "Int", 16);
		}
	}

	/// <summary>
	/// Private, so objects come only from Instance. The three collections are filled in lock step:
	/// _arraylist keeps the insertion order of names, _column_list maps a name to its caption, and
	/// _list maps it to a CTableColumn. Hashtable.Add throws ArgumentException on a repeated key,
	/// so registering a column twice fails here.
	/// </summary>
	private CQueryPara_180195()
	{
		_propertycollection = CQueryParaCollection.Instance();
		_list = new Hashtable();
		_column_list = new Hashtable();
		_arraylist = new ArrayList();
		// Both Query paths also write this view name out as literals, so renaming the view means
		// changing all three places.
		_viewname = "vb_BankSlip_ClaimFtDetail";
		_arraylist.Add("FtDtlID");

		_column_list.Add("FtDtlID", "自增ID");
		_list.Add("FtDtlID", new CTableColumn("FtDtlID", "", "Int", 1));
		_arraylist.Add("ClaimDtlID");

		_column_list.Add("ClaimDtlID", "分摊明细ID");
		_list.Add("ClaimDtlID", new CTableColumn("ClaimDtlID", "", "Int", 2));
		_arraylist.Add("BillID");

		_column_list.Add("BillID", "出口发票ID");
		_list.Add("BillID", new CTableColumn("BillID", "", "Int", 3));
		_arraylist.Add("BillNo");

		_column_list.Add("BillNo", "出口发票号");
		_list.Add("BillNo", new CTableColumn("BillNo", "", "VarChar", 4));
		_arraylist.Add("ContractID");

		_column_list.Add("ContractID", "合同ID");
		_list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 5));
		_arraylist.Add("ContractNo");

		_column_list.Add("ContractNo", "外销合同号");
		_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 6));
		_arraylist.Add("FtAmt");

		_column_list.Add("FtAmt", "分摊金额");
		_list.Add("FtAmt", new CTableColumn("FtAmt", "", "Decimal", 7));
		_arraylist.Add("SuoPeiAmt");

		_column_list.Add("SuoPeiAmt", "索赔金额");
		_list.Add("SuoPeiAmt", new CTableColumn("SuoPeiAmt", "", "Decimal", 8));
		_arraylist.Add("FgnFeeAmt");

		_column_list.Add("FgnFeeAmt", "本位币费用");
		_list.Add("FgnFeeAmt", new CTableColumn("FgnFeeAmt", "", "Decimal", 9));
		_arraylist.Add("FFeeAmt");

		_column_list.Add("FFeeAmt", "外币费用");
		_list.Add("FFeeAmt", new CTableColumn("FFeeAmt", "", "Decimal", 10));
		_arraylist.Add("FYHFeeAmt");

		_column_list.Add("FYHFeeAmt", "押汇费用");
		_list.Add("FYHFeeAmt", new CTableColumn("FYHFeeAmt", "", "Decimal", 11));
		_arraylist.Add("Status");

		_column_list.Add("Status", "状态");
		_list.Add("Status", new CTableColumn("Status", "", "Char", 12));
		_arraylist.Add("ProCustOpCode");

		_column_list.Add("ProCustOpCode", "业务员");
		_list.Add("ProCustOpCode", new CTableColumn("ProCustOpCode", "DictUser", "VarChar", 13));
		_arraylist.Add("ProOrganizeId");

		_column_list.Add("ProOrganizeId", "部门");
		_list.Add("ProOrganizeId", new CTableColumn("ProOrganizeId", "DictOrganize", "Int", 14));
		_arraylist.Add("InCompanyId");

		_column_list.Add("InCompanyId", "内帐抬头");
		_list.Add("InCompanyId", new CTableColumn("InCompanyId", "DictCompany", "Int", 15));
		_arraylist.Add("OutCompanyId");

		_column_list.Add("OutCompanyId", "外帐抬头");
		_list.Add("OutCompanyId", new CTableColumn("OutCompanyId", "DictCompany", "Int", 16));
	}

	/// <summary>
	/// Returns a new object on every call, so each caller starts from freshly built column tables.
	/// </summary>
	public static CQueryPara_180195 Instance()
	{
		return new CQueryPara_180195();
	}

	/// <summary>
	/// Registers a filter by wrapping the column, value and operator in a CQueryWherePara. The
	/// value is later spliced into the where text exactly as given, so a string literal must arrive
	/// with its own quotes.
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
	{
		_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
	}

	/// <summary>
	/// Same as the overload above, but the operator arrives as an int. The enum cast does no
	/// validation, so any int passes through as an OperationMark.
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
	{
		_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
	}

	/// <summary>
	/// Registers an output column under a caller-chosen alias; Query emits it as 'Name as alias'.
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_showcolumname)
	{
		_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
	}

	/// <summary>
	/// Registers an output column with no alias given here. The alias used in the select list is
	/// whatever CQueryShowPara.Instance sets as ShowColumName.
	/// </summary>
	public override void Add(CTableColumn v_columnname)
	{
		_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
	}

	/// <summary>
	/// Builds a SqlConnection from the current environment's connection string and disposes it once
	/// the inner Query returns.
	/// </summary>
	public override DataTable Query(string v_sort)
	{
		using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			return Query(v_sort,v_connection);
		}
	}

	/// <summary>
	/// Builds 'select &lt;fields&gt; from view with (nolock) &lt;where&gt; &lt;sort&gt;' and runs
	/// it on the given connection. For example, suppose BillNo is shown as No, FtAmt is filtered
	/// with an operator ConvertOperationMark renders as &gt; and value 100, and v_sort is 'order by
	/// BillNo'. The result is 'select BillNo as No from vb_BankSlip_ClaimFtDetail with (nolock)
	/// where FtAmt &gt; 100  order by BillNo'.
	/// </summary>
	public override DataTable Query(string v_sort, SqlConnection v_connection)
	{
		StringBuilder var_querystr=new StringBuilder();
		StringBuilder var_where=new StringBuilder();
		string[] var_show_keyarr=ParaDescription.ShowKeys;
		string[] var_where_keyarr=ParaDescription.WhereKeys;
		if(var_show_keyarr.Length>0)
		{
			var_querystr.Append("select ");

			for(int i=0;i<var_show_keyarr.Length;i++)
			{
				CQueryShowPara var_para= ParaDescription.GetShowPara(var_show_keyarr[i]);
				var_querystr.Append(var_para.ColumName.Name+" as "+var_para.ShowColumName+",");
			}
			// Drops the comma left after the last field.
			var_querystr.Remove(var_querystr.Length-1,1);
			var_querystr.Append(" from vb_BankSlip_ClaimFtDetail with (nolock) ");
		}
		else
		{
			// With no output columns registered, every view column is returned under its own name.
			var_querystr.Append("select * from vb_BankSlip_ClaimFtDetail with (nolock) ");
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
			 // Each condition ends in ' and '. Removing the last four characters cuts 'and ' and
			 // leaves a trailing space, so 'FtAmt > 100 and ' becomes 'FtAmt > 100 '.
			 var_where.Remove(var_where.Length-4,4);
		}
		//others
		if(OtherWhere.Trim()!="")
		{
			// OtherWhere is raw SQL text. It is joined with 'and' to the key conditions, or opened
			// with its own 'where' when there are none. A whitespace-only value is ignored by the
			// Trim test above.
			if(var_where.Length>0)
			{
				var_where.Append(" and "+OtherWhere);
			}
			else
			{
				var_where.Append(" where "+OtherWhere);
			}
		}

		// v_sort is appended verbatim after a space, so it must be an empty string or a complete
		// clause such as 'order by BillNo'.
		DataTable var_reval=CSqlServerDataQueryAcess.Instance().Run(
			var_querystr.ToString()+
			var_where.ToString()+
			" "+
			v_sort,	
			v_connection);
		return var_reval;
	}

	/// <summary>
	/// Paged variant that creates and disposes its own connection around the six-argument overload.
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
	/// Collects the pieces separately and lets CSqlServerDataQueryAcess.Run build the paged
	/// statement. Run receives the view name, the filter text without a 'where' keyword, the field
	/// list and the sort.
	/// </summary>
	public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
	{
		o_allrecord_cnt=0;
		// With any direction other than none, ' desc' or ' asc' is appended to v_sort, so v_sort
		// should hold only the sort column(s). For example, 'BillNo' with desc becomes 'BillNo
		// desc'.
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
			// '*' stands for all columns when no output column was registered.
			var_returnfield.Append("*");
		}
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
			// Cuts the final 'and ' the same way as the unpaged path; the filter built here never
			// starts with 'where'.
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
				// Unlike the unpaged path, OtherWhere goes in bare, because the filter is handed
				// to Run without a 'where' keyword.
				var_where.Append(OtherWhere);
			}
			
		}

		// o_allrecord_cnt is passed by ref, so the caller receives whatever count Run writes back;
		// it stays 0 if Run leaves it unchanged.
		DataTable var_reval=CSqlServerDataQueryAcess.Instance().Run(
			"vb_BankSlip_ClaimFtDetail",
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
