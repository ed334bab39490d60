/*
 * Builds and runs read queries against the V_SearchClaimInfo view, with optional paging. Callers
 * get an instance from Instance() and register output columns and filter conditions through the
 * Add overloads, which feed _propertycollection. The Query overloads then read those entries back
 * through ParaDescription and add any OtherWhere text. The non-paged path assembles a complete
 * SELECT statement itself. The paged path passes the view name, column list, condition text and
 * sort to the data-access Run overload, which also returns the total row count.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;

using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.PayCent
{
	/// <summary>
	/// Describes the twelve columns of V_SearchClaimInfo and turns registered show and where
	/// entries into SQL for that view.
	/// </summary>
	public class CQueryPara_450033: CQueryParaBase
	{
		/// <summary>
		/// Each static getter builds a new CTableColumn on every read. The ordinal (1 to 12) and
		/// type match the entry the constructor stores under the same name.
		/// </summary>
		public static CTableColumn BillID{get{return new CTableColumn("BillID","" ,"Int",1);}}
		public static CTableColumn BillNo{get{return new CTableColumn("BillNo","" ,"VarChar",2);}}
		public static CTableColumn ClaimID{get{return new CTableColumn("ClaimID","" ,"Int",3);}}
		public static CTableColumn ClaimNo{get{return new CTableColumn("ClaimNo","" ,"VarChar",4);}}
		public static CTableColumn SuopeiAmt{get{return new CTableColumn("SuopeiAmt","" ,"Decimal",5);}}
		/// <summary>
		/// MoneyKind is the only column with a non-empty second argument, DictCurrency.
		/// </summary>
		public static CTableColumn MoneyKind{get{return new CTableColumn("MoneyKind","DictCurrency" ,"Int",6);}}
		public static CTableColumn RMBRatio{get{return new CTableColumn("RMBRatio","" ,"Decimal",7);}}
		public static CTableColumn RMBAmt{get{return new CTableColumn("RMBAmt","" ,"Decimal",8);}}
		public static CTableColumn CustID{get{return new CTableColumn("CustID","" ,"Int",9);}}
		public static CTableColumn CustName{get{return new CTableColumn("CustName","" ,"VarChar",10);}}
		public static CTableColumn SupplyerID{get{return new CTableColumn("SupplyerID","" ,"Int",11);}}
		public static CTableColumn SupplyerName{get{return new CTableColumn("SupplyerName","" ,"VarChar",12);}}

		/// <summary>
		/// The constructor is private, so instances come only from Instance(). It fills three
		/// collections keyed by column name: _arraylist keeps declaration order, _column_list maps
		/// each name to its display caption, and _list maps each name to its descriptor.
		/// Hashtable.Add throws on a duplicate key, so each name can be added only once.
		/// </summary>
		private CQueryPara_450033()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_viewname = "V_SearchClaimInfo";


			_arraylist.Add("BillID");
			_column_list.Add("BillID","发票ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",1));

			_arraylist.Add("BillNo");
			_column_list.Add("BillNo","发票单号");
			_list.Add("BillNo",new CTableColumn("BillNo","","VarChar",2));

			_arraylist.Add("ClaimID");
			_column_list.Add("ClaimID","索赔ID");
			_list.Add("ClaimID",new CTableColumn("ClaimID","","Int",3));

			_arraylist.Add("ClaimNo");
			_column_list.Add("ClaimNo","索赔单号");
			_list.Add("ClaimNo",new CTableColumn("ClaimNo","","VarChar",4));

			_arraylist.Add("SuopeiAmt");
			_column_list.Add("SuopeiAmt","索赔金额");
			_list.Add("SuopeiAmt",new CTableColumn("SuopeiAmt","","Decimal",5));

			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",6));

			_arraylist.Add("RMBRatio");
			_column_list.Add("RMBRatio","汇率");
			_list.Add("RMBRatio",new CTableColumn("RMBRatio","","Decimal",7));

			_arraylist.Add("RMBAmt");
			_column_list.Add("RMBAmt","折人民币金额");
			_list.Add("RMBAmt",new CTableColumn("RMBAmt","","Decimal",8));

			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",9));

			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",10));

			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",11));

			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",12));

		}

		/// <summary>
		/// Returns a new object on every call, so each caller gets its own column tables.
		/// </summary>
		public static CQueryPara_450033 Instance()
		{
			return new CQueryPara_450033 ();
		}

		public override void Add(CTableColumn v_columnname, string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The int is cast to OperationMark without a range check, so any integer is passed
		/// through.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// This overload and the one below register output columns, not conditions. This one also
		/// gives an explicit alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}



		public override DataTable Query(string v_sort)
		{
			// The connection is disposed when the using block ends, after the inner Query has
			// returned its DataTable.
			using (SqlConnection v_connection = new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
			{
				return	Query(v_sort,v_connection);
			}
		}
		public override DataTable Query(string v_sort,SqlConnection  v_connection)
		{
            StringBuilder runsb = new StringBuilder();
            StringBuilder wheresb = new StringBuilder();
			
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			
			if(showkeys.Length>0)
			{
				runsb.Append ( "select ");
				for (int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(showkeys[i]);
					runsb.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
		
				// Drops the trailing comma, so "BillNo as A,ClaimNo as B," becomes "BillNo as
				// A,ClaimNo as B".
				runsb.Remove (runsb.Length-1,1);
				runsb.Append (" from V_SearchClaimInfo with (nolock) ");
			}
			else
			{
				runsb.Append ("select * from V_SearchClaimInfo with (nolock) ");
			}

			if(wherekeys.Length>0)
			{
				wheresb.Append (" where ");
				for (int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(wherekeys[i]);
					wheresb.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+
						" " + para.ColumValue + " and ");
				}
				// Removing the last four characters strips "and " from the final " and ". For
				// example, "BillID = 5 and " becomes "BillID = 5 ", with one space left before any
				// later text.
				wheresb.Remove (wheresb.Length-4,4);
			}
			// OtherWhere is joined with " and " after the generated conditions. If there are none,
			// it starts the WHERE clause itself.
			if(OtherWhere.Trim()!="")
			{
				if(wheresb.Length>0)
				{
					wheresb.Append(" and "+ OtherWhere);
				}
				else
				{
					wheresb.Append (" where "+ OtherWhere);
				}
			}
			
			// v_sort is appended as given after a single space, so it must be empty or the full
			// trailing clause the caller wants.
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(runsb.ToString()+wheresb.ToString()+" "+v_sort,v_connection);
	
			return v_table;

		}



		public override DataTable Query  (int v_pagesize,
			int v_pageindex, 
			string v_sort,
			OrderDirection v_orderdirection,
			out int o_allrecord_cnt)		
		{

			// An out parameter must be assigned before control leaves the method, so the count
			// starts at zero before the paged overload fills it.
			o_allrecord_cnt=0;
			
			using (SqlConnection v_connection = new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
			{
				return	Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}

		}

		public override DataTable Query  (
			int v_pagesize,
			int v_pageindex, 
			string v_sort,
			OrderDirection v_orderdirection,
			out int o_allrecord_cnt,
			SqlConnection  v_connection)

		{
			
			o_allrecord_cnt=0;
			// With OrderDirection.none, v_sort is left as given. Otherwise a direction is
			// appended, so "BillNo" with desc becomes "BillNo desc".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc" ;
				}
				else
				{
					v_sort +=" asc" ;
				}
			}

            StringBuilder runsb = new StringBuilder();
            StringBuilder wheresb = new StringBuilder();
			
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			
			if(showkeys.Length>0)
			{
				for (int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(showkeys[i]);
					runsb.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
		
				runsb.Remove (runsb.Length-1,1);
			}
			else
			{
				// With no show columns registered, the column list is "*".
				runsb.Append ("*");
			}

			if(wherekeys.Length>0)
			{	
				for (int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(wherekeys[i]);
					wheresb.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+
						" " + para.ColumValue + " and ");
				}
			
				// Unlike the non-paged path, no " where " keyword is added here. Run receives only
				// the bare condition text.
				wheresb.Remove (wheresb.Length-4,4);
			}

			if(OtherWhere.Trim()!="")
			{
				if(wheresb.Length>0)
				{
					wheresb.Append(" and "+ OtherWhere);
				}
				else
				{
					// OtherWhere alone becomes the whole condition text, again with no WHERE
					// keyword.
					wheresb.Append (OtherWhere);
				}
			}
			
			// The view name, conditions, column list and sort go to Run as separate arguments,
			// along with page size and index. o_allrecord_cnt is passed by ref so Run can set the
			// total count.
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("V_SearchClaimInfo",wheresb.ToString(),runsb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return v_table;

		}




	}
}
