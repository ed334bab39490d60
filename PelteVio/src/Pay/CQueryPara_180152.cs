/*
 * Describes the columns of the view v_BankSlip_ClaimDetailFt and turns caller-supplied show and
 * filter parameters into SQL against it. Static properties hand out column descriptors, which
 * callers pass to the Add overloads. Those overloads wrap them as show or where parameters in the
 * parameter collection. The Query overloads read the show and where keys back through
 * ParaDescription, join them into a select list and an and-joined condition, and append
 * OtherWhere. They then run the result either as one statement or through the paged Run call, and
 * each overload without a connection opens one from the current environment string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Pay
{
	public class CQueryPara_180152 : CQueryParaBase
{

#region  功能列
		/// <summary>
		/// Every read builds a new CTableColumn, so two reads of the same property are distinct
		/// objects. The name, type and number here are repeated in the constructor, so a change to
		/// one must be made to both.
		/// </summary>
		public static CTableColumn BankSlipNo
		{
get
		{
		return new CTableColumn("BankSlipNo" , "" , "VarChar" , 2);
		}
}
		public static CTableColumn CustID
		{
get
		{
		return new CTableColumn("CustID" , "" , "Int" , 3);
		}
}
		public static CTableColumn CustName
		{
get
		{
		return new CTableColumn("CustName" , "" , "VarChar" , 4);
		}
}
		public static CTableColumn OccurDate
		{
get
		{
		return new CTableColumn("OccurDate" , "" , "DateTime" , 5);
		}
}
		public static CTableColumn MoneyKind
		{
get
		{
		// Uses the same number, 5, as OccurDate; OpCode and SlipStatus below also share 9, so code
		// must not assume the number is unique per column.
		return new CTableColumn("MoneyKind" , "DictCurrency" , "Int" , 5);
		}
}
		public static CTableColumn ShouhuiMoney
		{
get
		{
		return new CTableColumn("ShouhuiMoney" , "" , "Decimal" , 6);
		}
}
		public static CTableColumn RuZhangMoney
		{
get
		{
		return new CTableColumn("RuZhangMoney" , "" , "Decimal" , 7);
		}
}
		public static CTableColumn OpCode
		{
get
		{
		return new CTableColumn("OpCode" , "" , "VarChar" , 9);
		}
}
		public static CTableColumn SlipStatus
		{
get
		{
		return new CTableColumn("SlipStatus" , "" , "Char" , 9);
		}
}
		public static CTableColumn ID
		{
get
		{
		return new CTableColumn("ID" , "" , "Int" , 10);
		}
}
		public static CTableColumn BankSlipID
		{
get
		{
		return new CTableColumn("BankSlipID" , "" , "Int" , 11);
		}
}
		public static CTableColumn SplitType
		{
get
		{
		return new CTableColumn("SplitType" , "" , "Char" , 12);
		}
}
		public static CTableColumn InvoicePayID
		{
get
		{
		return new CTableColumn("InvoicePayID" , "" , "Int" , 13);
		}
}
		public static CTableColumn BillID
		{
get
		{
		return new CTableColumn("BillID" , "" , "Int" , 14);
		}
}
		public static CTableColumn BillNo
		{
get
		{
		return new CTableColumn("BillNo" , "" , "VarChar" , 15);
		}
}
		public static CTableColumn ContractID
		{
get
		{
		return new CTableColumn("ContractID" , "" , "Int" , 16);
		}
}
		public static CTableColumn ContractNo
		{
get
		{
		return new CTableColumn("ContractNo" , "" , "VarChar" , 17);
		}
}
		public static CTableColumn ClaimId
		{
get
		{
		return new CTableColumn("ClaimId" , "" , "Int" , 18);
		}
}
		public static CTableColumn ClaimNo
		{
get
		{
		return new CTableColumn("ClaimNo" , "" , "VarChar" , 19);
		}
}
		public static CTableColumn PaymentType
		{
get
		{
		// This column carries a non-empty second argument, as do MoneyKind, ProOrganizeId,
		// InCompanyId and OutCompanyid; every other column passes an empty string there.
		return new CTableColumn("PaymentType" , "DictSDRecSub" , "Int" , 20);
		}
}
		public static CTableColumn BankSlipClaimID
		{
get
		{
		return new CTableColumn("BankSlipClaimID" , "" , "Int" , 21);
		}
}
		public static CTableColumn FGNFeeAmt
		{
get
		{
		return new CTableColumn("FGNFeeAmt" , "" , "Decimal" , 22);
		}
}
		public static CTableColumn FFeeAmt
		{
get
		{
		return new CTableColumn("FFeeAmt" , "" , "Decimal" , 23);
		}
}
		public static CTableColumn FYHFeeAmt
		{
get
		{
		return new CTableColumn("FYHFeeAmt" , "" , "Decimal" , 24);
		}
}
		public static CTableColumn SuopeiAmt
		{
get
		{
		return new CTableColumn("SuopeiAmt" , "" , "Decimal" , 25);
		}
}
		public static CTableColumn Fare
		{
get
		{
		return new CTableColumn("Fare" , "" , "Decimal" , 26);
		}
}
		public static CTableColumn Memo
		{
get
		{
		return new CTableColumn("Memo" , "" , "VarChar" , 27);
		}
}
		public static CTableColumn RenlingMoney
		{
get
		{
		return new CTableColumn("RenlingMoney" , "" , "Decimal" , 28);
		}
}
		public static CTableColumn RenLindAllMoney
		{
get
		{
		return new CTableColumn("RenLindAllMoney" , "" , "Decimal" , 29);
		}
}
		public static CTableColumn Finished
		{
get
		{
		return new CTableColumn("Finished" , "" , "Int" , 30);
		}
}
		public static CTableColumn ClaimCustID
		{
get
		{
		return new CTableColumn("ClaimCustID" , "" , "Int" , 31);
		}
}
		public static CTableColumn ClaimCustName
		{
get
		{
		return new CTableColumn("ClaimCustName" , "" , "VarChar" , 32);
		}
}
		public static CTableColumn ClaimStatus
		{
get
		{
		return new CTableColumn("ClaimStatus" , "" , "Char" , 33);
		}
}
		public static CTableColumn ClaimDate
		{
get
		{
		return new CTableColumn("ClaimDate" , "" , "DateTime" , 34);
		}
}
		public static CTableColumn ClaimOpCode
		{
get
		{
		return new CTableColumn("ClaimOpCode" , "" , "VarChar" , 35);
		}
}
		public static CTableColumn ClaimOpName
		{
get
		{
		return new CTableColumn("ClaimOpName" , "" , "VarChar" , 36);
		}
}
		public static CTableColumn ClaimCustOpCode
		{
get
		{
		return new CTableColumn("ClaimCustOpCode" , "" , "VarChar" , 37);
		}
}
		public static CTableColumn ClaimCustOpName
		{
get
		{
		return new CTableColumn("ClaimCustOpName" , "" , "VarChar" , 38);
		}
}
		public static CTableColumn FtAmt
		{
get
		{
		return new CTableColumn("FtAmt" , "" , "Decimal" , 39);
		}
}
		public static CTableColumn SuoPeiFtAmt
		{
get
		{
		return new CTableColumn("SuoPeiFtAmt" , "" , "Decimal" , 40);
		}
}
		public static CTableColumn NoFtAmt
		{
get
		{
		return new CTableColumn("NoFtAmt" , "" , "Decimal" , 41);
		}
}
		public static CTableColumn NoSuopeiFtAmt
		{
get
		{
		return new CTableColumn("NoSuopeiFtAmt" , "" , "Decimal" , 42);
		}
}
		public static CTableColumn ProOrganizeId
		{
get
		{
		return new CTableColumn("ProOrganizeId" , "DictOrganize" , "Int" , 43);
		}
}
		public static CTableColumn InCompanyId
		{
get
		{
		return new CTableColumn("InCompanyId" , "DictCompany" , "Int" , 44);
		}
}
		public static CTableColumn OutCompanyid
		{
get
		{
		return new CTableColumn("OutCompanyid" , "DictCompany" , "Int" , 45);
		}
}
#endregion

		#region 构造列
		/// <summary>
		/// Private, so instances come only from Instance. It fills three collections that must stay
		/// in step, one entry per column, in the same order as the static properties.
		/// </summary>
		private CQueryPara_180152()
		{
// The where and show parameters added later through the Add overloads go into this collection.
_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// The Query methods write the view name as a literal rather than reading this field,
			// so renaming the view means editing both places.
			_viewname = "v_BankSlip_ClaimDetailFt";

			// _arraylist keeps column names in declaration order, _column_list maps each name to
			// its display caption, and _list maps it to its descriptor. Hashtable.Add throws
			// ArgumentException on a repeated key, so a new column needs a name not already used
			// here.
			_arraylist.Add("BankSlipNo");
			_column_list.Add("BankSlipNo","水单编号");
			_list.Add("BankSlipNo", new CTableColumn("BankSlipNo" , "" , "VarChar" , 2));

			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID", new CTableColumn("CustID" , "" , "Int" , 3));

			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName", new CTableColumn("CustName" , "" , "VarChar" , 4));

			_arraylist.Add("OccurDate");
			_column_list.Add("OccurDate","水单日期");
			_list.Add("OccurDate", new CTableColumn("OccurDate" , "" , "DateTime" , 5));

			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind", new CTableColumn("MoneyKind" , "DictCurrency" , "Int" , 5));

			_arraylist.Add("ShouhuiMoney");
			_column_list.Add("ShouhuiMoney","收汇金额");
			_list.Add("ShouhuiMoney", new CTableColumn("ShouhuiMoney" , "" , "Decimal" , 6));

			_arraylist.Add("RuZhangMoney");
			_column_list.Add("RuZhangMoney","入账金额");
			_list.Add("RuZhangMoney", new CTableColumn("RuZhangMoney" , "" , "Decimal" , 7));

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员编号");
			_list.Add("OpCode", new CTableColumn("OpCode" , "" , "VarChar" , 9));

			_arraylist.Add("SlipStatus");
			_column_list.Add("SlipStatus","水单状态");
			_list.Add("SlipStatus", new CTableColumn("SlipStatus" , "" , "Char" , 9));

			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID", new CTableColumn("ID" , "" , "Int" , 10));

			_arraylist.Add("BankSlipID");
			_column_list.Add("BankSlipID","水单ID");
			_list.Add("BankSlipID", new CTableColumn("BankSlipID" , "" , "Int" , 11));

			_arraylist.Add("SplitType");
			_column_list.Add("SplitType","拆分类别");
			_list.Add("SplitType", new CTableColumn("SplitType" , "" , "Char" , 12));

			_arraylist.Add("InvoicePayID");
			_column_list.Add("InvoicePayID","入帐明细ID");
			_list.Add("InvoicePayID", new CTableColumn("InvoicePayID" , "" , "Int" , 13));

			_arraylist.Add("BillID");
			_column_list.Add("BillID","发票ID");
			_list.Add("BillID", new CTableColumn("BillID" , "" , "Int" , 14));

			_arraylist.Add("BillNo");
			_column_list.Add("BillNo","发票号码");
			_list.Add("BillNo", new CTableColumn("BillNo" , "" , "VarChar" , 15));

			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","合同ID");
			_list.Add("ContractID", new CTableColumn("ContractID" , "" , "Int" , 16));

			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo", new CTableColumn("ContractNo" , "" , "VarChar" , 17));

			_arraylist.Add("ClaimId");
			_column_list.Add("ClaimId","索赔Id");
			_list.Add("ClaimId", new CTableColumn("ClaimId" , "" , "Int" , 18));

			_arraylist.Add("ClaimNo");
			_column_list.Add("ClaimNo","索赔编号");
			_list.Add("ClaimNo", new CTableColumn("ClaimNo" , "" , "VarChar" , 19));

			_arraylist.Add("PaymentType");
			_column_list.Add("PaymentType","款项类型");
			_list.Add("PaymentType", new CTableColumn("PaymentType" , "DictSDRecSub" , "Int" , 20));

			_arraylist.Add("BankSlipClaimID");
			_column_list.Add("BankSlipClaimID","水单认领ID");
			_list.Add("BankSlipClaimID", new CTableColumn("BankSlipClaimID" , "" , "Int" , 21));

			_arraylist.Add("FGNFeeAmt");
			_column_list.Add("FGNFeeAmt","本位币费用");
			_list.Add("FGNFeeAmt", new CTableColumn("FGNFeeAmt" , "" , "Decimal" , 22));

			_arraylist.Add("FFeeAmt");
			_column_list.Add("FFeeAmt","外币费用");
			_list.Add("FFeeAmt", new CTableColumn("FFeeAmt" , "" , "Decimal" , 23));

			_arraylist.Add("FYHFeeAmt");
			_column_list.Add("FYHFeeAmt","押汇费用");
			_list.Add("FYHFeeAmt", new CTableColumn("FYHFeeAmt" , "" , "Decimal" , 24));

			_arraylist.Add("SuopeiAmt");
			_column_list.Add("SuopeiAmt","索赔金额");
			_list.Add("SuopeiAmt", new CTableColumn("SuopeiAmt" , "" , "Decimal" , 25));

			_arraylist.Add("Fare");
			_column_list.Add("Fare","费用");
			_list.Add("Fare", new CTableColumn("Fare" , "" , "Decimal" , 26));

			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo", new CTableColumn("Memo" , "" , "VarChar" , 27));

			_arraylist.Add("RenlingMoney");
			_column_list.Add("RenlingMoney","认领金额");
			_list.Add("RenlingMoney", new CTableColumn("RenlingMoney" , "" , "Decimal" , 28));

			_arraylist.Add("RenLindAllMoney");
			_column_list.Add("RenLindAllMoney","认领收汇金额");
			_list.Add("RenLindAllMoney", new CTableColumn("RenLindAllMoney" , "" , "Decimal" , 29));

			_arraylist.Add("Finished");
			_column_list.Add("Finished","完成状态");
			_list.Add("Finished", new CTableColumn("Finished" , "" , "Int" , 30));

			_arraylist.Add("ClaimCustID");
			// The caption repeats the one given to CustID; captions are values, not keys, so this
			// does not clash.
			_column_list.Add("ClaimCustID","客户ID");
			_list.Add("ClaimCustID", new CTableColumn("ClaimCustID" , "" , "Int" , 31));

			_arraylist.Add("ClaimCustName");
			_column_list.Add("ClaimCustName","客户名称");
			_list.Add("ClaimCustName", new CTableColumn("ClaimCustName" , "" , "VarChar" , 32));

			_arraylist.Add("ClaimStatus");
			_column_list.Add("ClaimStatus","认领状态");
			_list.Add("ClaimStatus", new CTableColumn("ClaimStatus" , "" , "Char" , 33));

			_arraylist.Add("ClaimDate");
			_column_list.Add("ClaimDate","认领日期");
			_list.Add("ClaimDate", new CTableColumn("ClaimDate" , "" , "DateTime" , 34));

			_arraylist.Add("ClaimOpCode");
			_column_list.Add("ClaimOpCode","操作员");
			_list.Add("ClaimOpCode", new CTableColumn("ClaimOpCode" , "" , "VarChar" , 35));

			_arraylist.Add("ClaimOpName");
			_column_list.Add("ClaimOpName","操作员名称");
			_list.Add("ClaimOpName", new CTableColumn("ClaimOpName" , "" , "VarChar" , 36));

			_arraylist.Add("ClaimCustOpCode");
			_column_list.Add("ClaimCustOpCode","业务员");
			_list.Add("ClaimCustOpCode", new CTableColumn("ClaimCustOpCode" , "" , "VarChar" , 37));

			_arraylist.Add("ClaimCustOpName");
			_column_list.Add("ClaimCustOpName","业务员名称");
			_list.Add("ClaimCustOpName", new CTableColumn("ClaimCustOpName" , "" , "VarChar" , 38));

			_arraylist.Add("FtAmt");
			_column_list.Add("FtAmt","已分摊");
			_list.Add("FtAmt", new CTableColumn("FtAmt" , "" , "Decimal" , 39));

			_arraylist.Add("SuoPeiFtAmt");
			_column_list.Add("SuoPeiFtAmt","索赔分摊");
			_list.Add("SuoPeiFtAmt", new CTableColumn("SuoPeiFtAmt" , "" , "Decimal" , 40));

			_arraylist.Add("NoFtAmt");
			_column_list.Add("NoFtAmt","待分摊");
			_list.Add("NoFtAmt", new CTableColumn("NoFtAmt" , "" , "Decimal" , 41));

			_arraylist.Add("NoSuopeiFtAmt");
			_column_list.Add("NoSuopeiFtAmt","待分摊索赔");
			_list.Add("NoSuopeiFtAmt", new CTableColumn("NoSuopeiFtAmt" , "" , "Decimal" , 42));

			_arraylist.Add("ProOrganizeId");
			_column_list.Add("ProOrganizeId","部门");
			_list.Add("ProOrganizeId", new CTableColumn("ProOrganizeId" , "DictOrganize" , "Int" , 43));

			_arraylist.Add("InCompanyId");
			_column_list.Add("InCompanyId","内帐抬头");
			_list.Add("InCompanyId", new CTableColumn("InCompanyId" , "DictCompany" , "Int" , 44));

			_arraylist.Add("OutCompanyid");
			_column_list.Add("OutCompanyid","外帐抬头");
			_list.Add("OutCompanyid", new CTableColumn("OutCompanyid" , "DictCompany" , "Int" , 45));

}
/// <summary>
/// Returns a new object on each call, not a shared one, so each caller gets its own column maps.
/// </summary>
public static CQueryPara_180152 Instance()
		{
		return (new CQueryPara_180152());
		}
		#endregion
#region 自带功能

		/// <summary>
		/// Wraps column, value and operator as a filter condition. The value is later placed into
		/// the SQL text verbatim, so strings and dates must arrive already written as SQL literals,
		/// quotes included.
		/// </summary>
		public  override void Add(CTableColumn v_columnname , string v_columnvalue , OperationMark v_operation )
		{
_propertycollection.Add( CQueryWherePara.Instance(v_columnname , v_columnvalue , v_operation));
		}
		/// <summary>
		/// Same as the overload above, but the int is cast straight to OperationMark, so callers
		/// pass the enum's underlying numeric values.
		/// </summary>
		public override void Add(CTableColumn v_columnname , string v_columnvalue , int v_operation)
		{
_propertycollection.Add( CQueryWherePara.Instance(v_columnname , v_columnvalue , (OperationMark)v_operation));
		}
		/// <summary>
		/// Registers a column for the select list under the alias v_showcolumname, which becomes
		/// the text after "as".
		/// </summary>
		public override void Add(CTableColumn v_columnname , string v_showcolumname)
		{
_propertycollection.Add( CQueryShowPara.Instance(v_columnname , v_showcolumname));
		}

		/// <summary>
		/// Registers a column for the select list without an explicit alias; the alias the query
		/// then uses comes from CQueryShowPara.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
_propertycollection.Add( CQueryShowPara.Instance(v_columnname));
		}


		/// <summary>
		/// v_sort is appended after a space at the very end of the statement, so it must be empty
		/// or a complete trailing clause such as "order by OccurDate".
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the delegated query has returned its
			// DataTable.
			using(SqlConnection v_conn = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr))
			{
			return (Query(v_sort , v_conn));
			}
		}


		public override DataTable Query(string v_sort , SqlConnection v_connection)
		{
			#region 功能列信息
			StringBuilder sb = new StringBuilder();		//存放列
			StringBuilder sbw = new StringBuilder();		//存放Where语句
			#endregion

#region 组合Sql查询
		//1获得选择列
		string[] keys_show = ParaDescription.ShowKeys;
		// Both key arrays are read once; an empty show array selects every column and an empty
		// where array adds no condition.
		string[] keys_where = ParaDescription.WhereKeys;

			//组合选择列

			if (keys_show.Length > 0 )
			{

				sb.Append("select ");

	for(int i = 0 ; i < keys_show.Length ; i ++)
	{
		CQueryShowPara showp = ParaDescription.GetShowPara(keys_show[i]);			//选择列
        // Each column is written with a trailing comma. For show keys CustName aliased Cust and
        // BillNo aliased Bill, the text becomes "select CustName as Cust,BillNo as Bill," before
        // the next step trims it.
        sb.Append(showp.ColumName.Name + " as " + showp.ShowColumName + ",");

	}

				// Drops the last comma so the list ends cleanly before " from". This only runs
				// after at least one column was appended, so the buffer is never too short to
				// trim.
				sb.Remove(sb.Length - 1, 1);


				// The nolock table hint makes the read skip shared locks, so rows may reflect
				// uncommitted changes.
				sb.Append(" from v_BankSlip_ClaimDetailFt with (nolock) ");
			}
			else
				sb.Append("select * from v_BankSlip_ClaimDetailFt with (nolock) ");

		if (keys_where.Length > 0 )
			{
				//存在Where语句
				sbw.Append(" where ");
		for(int i = 0 ; i < keys_where.Length ; i ++)
			{

                CQueryWherePara wherep = ParaDescription.GetWherePara(keys_where[i]);

				// Each condition ends in " and "; with one key CustID, operator "=" and value 12,
				// the buffer reads " where CustID = 12 and ".
				sbw.Append( wherep.ColumName.Name +" " + ConvertClass.ConvertOperationMark(wherep.Operation) + " " + wherep.ColumValue + " and ");

			}
				// Cuts the final four characters "and ", leaving " where CustID = 12 " with one
				// trailing space, which keeps later joins well spaced.
				sbw.Remove(sbw.Length-4 , 4);
		  }

		  // OtherWhere must not be null, since Trim is called on it. A blank value adds nothing;
		  // otherwise it is joined with " and " after built conditions, or introduced with " where
		  // " when none exist.
		  if(OtherWhere.Trim() != "")
		  {
			if(sbw.Length > 0)
			{
				sbw.Append(" and " + OtherWhere);
			}
			else
				sbw.Append(" where " + OtherWhere);
		  }

			//生成执行语句

			DataTable dr = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + sbw.ToString() + " " + v_sort , v_connection);

			return dr;
#endregion
		}

		/// <summary>
		/// Paged form: returns v_pagesize rows of page v_pageindex, with the total match count
		/// meant to come back in o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// o_allrecord_cnt gets its final value from the delegated call, so the zero above only
			// matters if that call throws.
			using(SqlConnection v_conn = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr))
			{
			return (Query(v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt, v_conn));
			}
		}

		public override DataTable Query( int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt , SqlConnection v_connection)
		{
			// Needed because o_allrecord_cnt is passed by ref to Run below, and a ref argument
			// must be definitely assigned first.
			o_allrecord_cnt = 0;

			// Here v_sort is a bare column list that Run places itself, so the direction is
			// appended as a word. For example, "OccurDate" with desc becomes "OccurDate desc",
			// while none leaves v_sort as given.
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

			#region 功能列信息
			StringBuilder sb = new StringBuilder();		//存放列
			StringBuilder sbw = new StringBuilder();		//存放Where语句
			#endregion

			#region 组合Sql查询

			//1获得选择列
		string[] keys_show = ParaDescription.ShowKeys;
		string[] keys_where = ParaDescription.WhereKeys;


			// Unlike the single-statement query, only the column list is built here, with "*" when
			// no show keys exist, since Run is given the view name and assembles the statement.
			if (keys_show.Length > 0 )
			{
	for(int i = 0 ; i < keys_show.Length ; i ++)
	{
		CQueryShowPara showp = ParaDescription.GetShowPara(keys_show[i]);			//选择列
        sb.Append(showp.ColumName.Name + " as " + showp.ShowColumName + ",");

	}
				sb.Remove(sb.Length-1 , 1);
			}
			else
				sb.Append("*");

		if (keys_where.Length > 0 )
			{
				//存在Where语句
	for(int i = 0 ; i < keys_where.Length ; i ++)
	{
		CQueryWherePara wherep = ParaDescription.GetWherePara(keys_where[i]);

				// The where text here omits the where keyword and is handed to Run as a bare
				// condition.
				sbw.Append( wherep.ColumName.Name +" " + ConvertClass.ConvertOperationMark(wherep.Operation) + " " + wherep.ColumValue + " and ");
	}

				// Removes the trailing "and ", leaving "CustID = 12 " for a single key.
				sbw.Remove(sbw.Length-4 , 4);
		}
		  if(OtherWhere.Trim() != "")
		  {
			// With no built conditions, OtherWhere is passed alone with no leading " where ",
			// matching the bare-condition form Run takes.
			if(sbw.Length > 0)
			{
				sbw.Append(" and " + OtherWhere);
			}
			else
				sbw.Append(OtherWhere);
		  }
			#endregion

			//生成执行语句
			DataTable dr = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_BankSlip_ClaimDetailFt" , 
				sbw.ToString() , sb.ToString() , v_sort , v_pagesize , v_pageindex , v_connection, ref o_allrecord_cnt);

			// Run takes the where text before the column list, the reverse of the order they are
			// built in here. o_allrecord_cnt is passed by ref, so its value after the call is
			// whatever Run leaves there.
			return dr;
		}
		#endregion
}}
