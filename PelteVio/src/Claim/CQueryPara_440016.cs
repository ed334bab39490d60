/*
 * Describes the columns of the vo_Claim_ToNotice view and turns show and filter parameters into
 * SQL text that is run against that view. Static properties hand out column descriptors, and the
 * private constructor fills three lookup structures with the same forty columns. The Add overloads
 * put show or where parameters into _propertycollection. The Query overloads read show keys and
 * where keys from ParaDescription, build a select list and an AND-joined filter, add OtherWhere,
 * and pass the text to CSqlServerDataQueryAcess. The overloads without a connection create one
 * from CEnvironment's current connection string and delegate to the overloads that take it.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using System.Data.SqlClient;

namespace PelteVio.Claim
{
	/// <summary>
	/// Objects of this class come only from Instance(), because the constructor is private.
	/// </summary>
	public class CQueryPara_440016 : CQueryParaBase
	{
		#region 列名属性
		/// <summary>
		/// Each column property builds a new CTableColumn on every access from its name, a second
		/// string, a SQL type name and an ordinal from 1 to 40. These values repeat the _list
		/// entries in the constructor, so a change to a column has to be made in both places.
		/// </summary>
		public static CTableColumn ID
		{
			get { return new CTableColumn("ID","","Int",1); }
		}

		public static CTableColumn ClaimNo
		{
			get { return new CTableColumn("ClaimNo","","VarChar",2); }
		}

		public static CTableColumn CustID
		{
			get { return new CTableColumn("CustID","","Int",3); }
		}

		public static CTableColumn CustName
		{
			get { return new CTableColumn("CustName","","VarChar",4); }
		}

		public static CTableColumn ClaimTime
		{
			get { return new CTableColumn("ClaimTime","","DateTime",5); }
		}

		public static CTableColumn ClaimMoney
		{
			get { return new CTableColumn("ClaimMoney","","Decimal",6); }
		}

		public static CTableColumn MoneyKindID
		{
			// MoneyKindID and ApproveStatus are the only columns whose second argument is not
			// empty.
			get { return new CTableColumn("MoneyKindID","DictCurrency","Int",7); }
		}

		public static CTableColumn ExchangeRate
		{
			get { return new CTableColumn("ExchangeRate","","Decimal",8); }
		}

		public static CTableColumn PayMode
		{
			get { return new CTableColumn("PayMode","","VarChar",9); }
		}

		public static CTableColumn PayedMoney
		{
			get { return new CTableColumn("PayedMoney","","Decimal",10); }
		}

		public static CTableColumn Finished
		{
			get { return new CTableColumn("Finished","","Char",11); }
		}

		public static CTableColumn SupplyName
		{
			get { return new CTableColumn("SupplyName","","VarChar",12); }
		}

		public static CTableColumn SupplyPayMode
		{
			get { return new CTableColumn("SupplyPayMode","","VarChar",13); }
		}

		public static CTableColumn SupplyMoney
		{
			get { return new CTableColumn("SupplyMoney","","Decimal",14); }
		}

		public static CTableColumn SupplyPayedMoney
		{
			get { return new CTableColumn("SupplyPayedMoney","","Decimal",15); }
		}

		public static CTableColumn SupplyFinished
		{
			get { return new CTableColumn("SupplyFinished","","Char",16); }
		}

		public static CTableColumn Status
		{
			get { return new CTableColumn("Status","","Char",17); }
		}

		public static CTableColumn OpCode
		{
			get { return new CTableColumn("OpCode","","VarChar",18); }
		}

		public static CTableColumn OpName
		{
			get { return new CTableColumn("OpName","","VarChar",19); }
		}

		public static CTableColumn CustOpCode
		{
			get { return new CTableColumn("CustOpCode","","VarChar",20); }
		}

		public static CTableColumn CustOpname
		{
			get { return new CTableColumn("CustOpname","","VarChar",21); }
		}

		public static CTableColumn NowCustOpCode
		{
			get { return new CTableColumn("NowCustOpCode","","VarChar",22); }
		}

		public static CTableColumn CreateTime
		{
			get { return new CTableColumn("CreateTime","","DateTime",23); }
		}

		public static CTableColumn EditTime
		{
			get { return new CTableColumn("EditTime","","DateTime",24); }
		}

		public static CTableColumn Memo
		{
			get { return new CTableColumn("Memo","","VarChar",25); }
		}

		public static CTableColumn LineColor
		{
			get { return new CTableColumn("LineColor","","Int",26); }
		}

		public static CTableColumn ClaimID
		{
			get { return new CTableColumn("ClaimID","","Int",27); }
		}

		public static CTableColumn BoxID
		{
			get { return new CTableColumn("BoxID","","Int",28); }
		}

		public static CTableColumn ExecStatus
		{
			get { return new CTableColumn("ExecStatus","","Char",29); }
		}

		public static CTableColumn ExecTime
		{
			get { return new CTableColumn("ExecTime","","DateTime",30); }
		}

		public static CTableColumn ExecOpCode
		{
			get { return new CTableColumn("ExecOpCode","","VarChar",31); }
		}

		public static CTableColumn ApproveFlowID
		{
			get { return new CTableColumn("ApproveFlowID","","Int",32); }
		}

		public static CTableColumn ApproveLevel
		{
			get { return new CTableColumn("ApproveLevel","","Int",33); }
		}

		public static CTableColumn ApproveStatus
		{
			get { return new CTableColumn("ApproveStatus","DictApproveStatus","Char",34); }
		}

		public static CTableColumn ApproveOpCode
		{
			get { return new CTableColumn("ApproveOpCode","","VarChar",35); }
		}

		public static CTableColumn IsAutoNo
		{
			get { return new CTableColumn("IsAutoNo","","Char",36); }
		}

		public static CTableColumn ContractNo
		{
			get { return new CTableColumn("ContractNo","","VarChar",37); }
		}

		public static CTableColumn InvoiceNo
		{
			get { return new CTableColumn("InvoiceNo","","VarChar",38); }
		}

		public static CTableColumn InvoiceID
		{
			get { return new CTableColumn("InvoiceID","","Int",39); }
		}

		public static CTableColumn SupplyID
		{
			get { return new CTableColumn("SupplyID","","Int",40); }
		}

		#endregion 
		/// <summary>
		/// Fills the per-instance lookups for all forty columns of vo_Claim_ToNotice.
		/// </summary>
		private CQueryPara_440016()
		{ 
			_propertycollection = CQueryParaCollection.Instance(); 
			_list = new Hashtable(); 
			_column_list = new  Hashtable(); 
			_arraylist = new ArrayList();
			// The same view name is written as a literal in every Query overload, so renaming the
			// view means changing all of them.
			_viewname="vo_Claim_ToNotice";

		// Each column is registered three times. _arraylist keeps the registration order, which a
		// Hashtable does not keep. _column_list maps the column name to its display caption. _list
		// maps the name to its descriptor. Hashtable.Add throws on a duplicate key, so every
		// column name must be unique here.
		_arraylist.Add("ID");
		_column_list.Add("ID","ID");
		_list.Add("ID",new CTableColumn("ID","","Int",1));
		_arraylist.Add("ClaimNo");
		_column_list.Add("ClaimNo","索赔单号");
		_list.Add("ClaimNo",new CTableColumn("ClaimNo","","VarChar",2));
		_arraylist.Add("CustID");
		_column_list.Add("CustID","客户ID");
		_list.Add("CustID",new CTableColumn("CustID","","Int",3));
		_arraylist.Add("CustName");
		_column_list.Add("CustName","客户名称");
		_list.Add("CustName",new CTableColumn("CustName","","VarChar",4));
		_arraylist.Add("ClaimTime");
		_column_list.Add("ClaimTime","索赔时间");
		_list.Add("ClaimTime",new CTableColumn("ClaimTime","","DateTime",5));
		_arraylist.Add("ClaimMoney");
		_column_list.Add("ClaimMoney","要求索赔金额");
		_list.Add("ClaimMoney",new CTableColumn("ClaimMoney","","Decimal",6));
		_arraylist.Add("MoneyKindID");
		_column_list.Add("MoneyKindID","币种");
		_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",7));
		_arraylist.Add("ExchangeRate");
		_column_list.Add("ExchangeRate","汇率");
		_list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",8));
		_arraylist.Add("PayMode");
		_column_list.Add("PayMode","赔付方式");
		_list.Add("PayMode",new CTableColumn("PayMode","","VarChar",9));
		_arraylist.Add("PayedMoney");
		_column_list.Add("PayedMoney","已赔金额");
		_list.Add("PayedMoney",new CTableColumn("PayedMoney","","Decimal",10));
		_arraylist.Add("Finished");
		_column_list.Add("Finished","赔付完毕");
		_list.Add("Finished",new CTableColumn("Finished","","Char",11));
		_arraylist.Add("SupplyName");
		_column_list.Add("SupplyName","工厂名称");
		_list.Add("SupplyName",new CTableColumn("SupplyName","","VarChar",12));
		_arraylist.Add("SupplyPayMode");
		_column_list.Add("SupplyPayMode","工厂赔付方式");
		_list.Add("SupplyPayMode",new CTableColumn("SupplyPayMode","","VarChar",13));
		_arraylist.Add("SupplyMoney");
		_column_list.Add("SupplyMoney","工厂应付金额");
		_list.Add("SupplyMoney",new CTableColumn("SupplyMoney","","Decimal",14));
		_arraylist.Add("SupplyPayedMoney");
		_column_list.Add("SupplyPayedMoney","工厂已付金额");
		_list.Add("SupplyPayedMoney",new CTableColumn("SupplyPayedMoney","","Decimal",15));
		_arraylist.Add("SupplyFinished");
		_column_list.Add("SupplyFinished","工厂赔付完毕");
		_list.Add("SupplyFinished",new CTableColumn("SupplyFinished","","Char",16));
		_arraylist.Add("Status");
		_column_list.Add("Status","状态");
		_list.Add("Status",new CTableColumn("Status","","Char",17));
		_arraylist.Add("OpCode");
		_column_list.Add("OpCode","操作员");
		_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",18));
		_arraylist.Add("OpName");
		// Captions are stored as values, not keys, so OpCode and OpName can share a caption
		// without error. The same holds for CustOpCode and CustOpname.
		_column_list.Add("OpName","操作员");
		_list.Add("OpName",new CTableColumn("OpName","","VarChar",19));
		_arraylist.Add("CustOpCode");
		_column_list.Add("CustOpCode","业务员");
		_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",20));
		_arraylist.Add("CustOpname");
		_column_list.Add("CustOpname","业务员");
		_list.Add("CustOpname",new CTableColumn("CustOpname","","VarChar",21));
		_arraylist.Add("NowCustOpCode");
		_column_list.Add("NowCustOpCode","当前业务员");
		_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",22));
		_arraylist.Add("CreateTime");
		_column_list.Add("CreateTime","建档时间");
		_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",23));
		_arraylist.Add("EditTime");
		_column_list.Add("EditTime","编辑时间");
		_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",24));
		_arraylist.Add("Memo");
		_column_list.Add("Memo","备注");
		_list.Add("Memo",new CTableColumn("Memo","","VarChar",25));
		_arraylist.Add("LineColor");
		_column_list.Add("LineColor","记录颜色");
		_list.Add("LineColor",new CTableColumn("LineColor","","Int",26));
		_arraylist.Add("ClaimID");
		_column_list.Add("ClaimID","主表ID");
		_list.Add("ClaimID",new CTableColumn("ClaimID","","Int",27));
		_arraylist.Add("BoxID");
		_column_list.Add("BoxID","箱子ID");
		_list.Add("BoxID",new CTableColumn("BoxID","","Int",28));
		_arraylist.Add("ExecStatus");
		_column_list.Add("ExecStatus","执行状态");
		_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",29));
		_arraylist.Add("ExecTime");
		_column_list.Add("ExecTime","执行时间");
		_list.Add("ExecTime",new CTableColumn("ExecTime","","DateTime",30));
		_arraylist.Add("ExecOpCode");
		_column_list.Add("ExecOpCode","执行操作人");
		_list.Add("ExecOpCode",new CTableColumn("ExecOpCode","","VarChar",31));
		_arraylist.Add("ApproveFlowID");
		_column_list.Add("ApproveFlowID","审批流程");
		_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",32));
		_arraylist.Add("ApproveLevel");
		_column_list.Add("ApproveLevel","审批级别");
		_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",33));
		_arraylist.Add("ApproveStatus");
		_column_list.Add("ApproveStatus","审批状态");
		_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",34));
		_arraylist.Add("ApproveOpCode");
		_column_list.Add("ApproveOpCode","审批人");
		_list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",35));
		_arraylist.Add("IsAutoNo");
		_column_list.Add("IsAutoNo","是否自动编码");
		_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",36));
		_arraylist.Add("ContractNo");
		_column_list.Add("ContractNo","合同号");
		_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",37));
		_arraylist.Add("InvoiceNo");
		_column_list.Add("InvoiceNo","发票号");
		_list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",38));
		_arraylist.Add("InvoiceID");
		_column_list.Add("InvoiceID","发票ID");
		_list.Add("InvoiceID",new CTableColumn("InvoiceID","","Int",39));
		_arraylist.Add("SupplyID");
		_column_list.Add("SupplyID","工厂ID");
		_list.Add("SupplyID",new CTableColumn("SupplyID","","Int",40));
		}

		/// <summary>
		/// Returns a new object on every call, not a cached one, so parameters added to one
		/// instance are not visible through a later call to Instance().
		/// </summary>
		public static CQueryPara_440016 Instance() 
		{
			return new CQueryPara_440016();
		}

		/// <summary>
		/// Records a filter condition on a column. The value is later written into the SQL text
		/// exactly as given, so quoting a string or date value is up to the caller.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// The integer is cast straight to OperationMark, so callers pass the enum's numeric value.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// Records a column for the select list, together with the alias it is returned under.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname) 
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

        /// <summary>
        /// Records a column for the select list without giving an alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
		/// <summary>
		/// The connection exists only for the duration of the inner Query call and is disposed when
		/// that call returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using( SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			return Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Builds one complete statement and runs it. v_sort is appended unchanged after a single
		/// space at the very end, so it must be valid SQL text in that position, such as an
		/// order-by clause, or an empty string.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_command = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			string[] v_showkeys =  ParaDescription.ShowKeys;
			string[] v_wherekeys =  ParaDescription.WhereKeys;

			// With show keys for columns a and b aliased A and B, the loop produces "select a as
			// A,b as B," before the trailing comma is trimmed.
			if (v_showkeys.Length > 0)
			{	
				v_command.Append("select ");
				for (int v_showcnt = 0; v_showcnt < v_showkeys.Length; v_showcnt++)
				{
					 CQueryShowPara v_show= ParaDescription.GetShowPara(v_showkeys[v_showcnt]);
					 v_command.Append(v_show.ColumName.Name+" as "+v_show.ShowColumName+",");
				}
				// Drops the final comma so the list ends at the last alias.
				v_command.Remove(v_command.Length-1,1);
				v_command.Append(" from vo_Claim_ToNotice with (nolock) ");
			}
			else
			{
				// With no show keys, every column of the view is returned.
				v_command.Append("select * from vo_Claim_ToNotice with (nolock) ");
			}

			// Each where parameter becomes "name operator value and ", and the operator text comes
			// from ConvertClass.ConvertOperationMark.
			if (v_wherekeys.Length > 0)
			{
				v_where.Append(" where ");
				for (int v_wherecnt = 0; v_wherecnt < v_wherekeys.Length; v_wherecnt++)
				{
					 CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[v_wherecnt]);
					 v_where.Append(v_wherepara.ColumName.Name +" "+ ConvertClass.ConvertOperationMark(v_wherepara.Operation) +" "+v_wherepara.ColumValue+" and ");
				}
				// Removing the last four characters strips "and " but keeps the space before it.
				// For example, " where x = 1 and " becomes " where x = 1 ".
				v_where.Remove(v_where.Length-4,4);
			}
			// OtherWhere is raw condition text. It is joined with " and " when there are already
			// conditions, and otherwise it opens the clause with " where ".
			if(OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and "+OtherWhere);
				}
				else
				{
					v_where.Append(" where "+OtherWhere);
				}
			}
            // The statement is the select part, then the where part, then a space, then v_sort.
            return CSqlServerDataQueryAcess.Instance().Run(v_command.ToString()+v_where.ToString()+" "+v_sort,v_connection);
		}

		/// <summary>
		/// o_allrecord_cnt starts at 0 and takes whatever value the inner overload returns through
		/// it.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using( SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		/// <summary>
		/// Builds the column list, the filter and the sort as separate pieces and leaves paging to
		/// CSqlServerDataQueryAcess.Run, which also reports the total row count through
		/// o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction is added to the sort text, so "ClaimTime" with desc becomes "ClaimTime
			// desc". With OrderDirection.none the sort text is left as passed.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			StringBuilder v_temp = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			string[] v_showkeys =  ParaDescription.ShowKeys;
			string[] v_wherekeys =  ParaDescription.WhereKeys;

			if (v_showkeys.Length > 0)
			{
				for (int v_showcnt = 0; v_showcnt < v_showkeys.Length; v_showcnt++)
				{
					 CQueryShowPara v_show= ParaDescription.GetShowPara(v_showkeys[v_showcnt]);
					 v_temp.Append(v_show.ColumName.Name+" as "+v_show.ShowColumName+",");
				}
				v_temp.Remove(v_temp.Length-1,1);
			}
			else
			{
				// An empty show list becomes "*" because the column list is passed to Run on its
				// own.
				v_temp.Append("*");
			}

			// Unlike the unpaged Query, no " where " keyword is added here, because Run receives
			// the bare condition text.
			if (v_wherekeys.Length > 0)
			{
				for (int v_wherecnt = 0; v_wherecnt < v_wherekeys.Length; v_wherecnt++)
				{
					 CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[v_wherecnt]);
					 v_where.Append( v_wherepara.ColumName.Name +" "+ ConvertClass.ConvertOperationMark(v_wherepara.Operation) +" "+v_wherepara.ColumValue+" and ");
				}
				v_where.Remove(v_where.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and "+OtherWhere);
				}
				else
				{
					// With no where keys, OtherWhere becomes the whole condition text, again
					// without a " where " prefix.
					v_where.Append(OtherWhere);
				}
			}
            // The view name, condition, column list, sort and page settings go to Run as separate
            // arguments. o_allrecord_cnt is passed by ref so Run can set the total count.
            return CSqlServerDataQueryAcess.Instance().Run("vo_Claim_ToNotice", v_where.ToString(), v_temp.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
		}
	}
}
