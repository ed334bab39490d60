/*
 * Describes the fee-detail view vo_FeeDetailForPay as typed columns, lets callers pick the columns
 * to show and the conditions to filter on, and turns those choices into plain or paged SQL Server
 * queries. The constructor registers nineteen columns in a fixed order across an ordered name
 * list, a label map and a column map. Add calls store show or where parameters in
 * _propertycollection. Each Query overload reads the stored keys through ParaDescription, builds
 * the select and where text, and runs it through CSqlServerDataQueryAcess; the overloads without a
 * connection create and dispose one from the environment's connection string.
 */
namespace PelteVio.Pay
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Text;
	
	public class CPayFeeQueryPara:EvlaRa.DataLib.CQueryParaBase
	{
		#region Table column Declaration
		/// <summary>
		/// Column getters return a new CTableColumn per access, numbered 1 to 19 in registration
		/// order; the second argument is empty for every column except FeeName.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn FeeDetailID
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("FeeDetailID","","Int",1);
			}
		}
		public static EvlaRa.DataLib.CTableColumn MainFeeID
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("MainFeeID","","Int",2);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BillID
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("BillID","","Int",3);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Fare
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("Fare","","Decimal",4);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("Status","","Char",5);
			}
		}
		public static EvlaRa.DataLib.CTableColumn InvoiceNo
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",6);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ContractID
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("ContractID","","Int",7);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ContractNo
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",8);
			}
		}
		public static EvlaRa.DataLib.CTableColumn StockID
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("StockID","","Int",9);
			}
		}
		public static EvlaRa.DataLib.CTableColumn StockNo
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("StockNo","","VarChar",10);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustOpCode
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",11);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustOpName
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",12);
			}
		}
		public static EvlaRa.DataLib.CTableColumn bApplyedFor
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("bApplyedFor","","Char",13);
			}
		}
		public static EvlaRa.DataLib.CTableColumn memo
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("memo","","VarChar",14);
			}
		}
		public static EvlaRa.DataLib.CTableColumn TypeNameReg
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("TypeNameReg","","VarChar",15);
			}
		}
		public static EvlaRa.DataLib.CTableColumn iFeeName
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("iFeeName","","Int",16);
			}
		}
		public static EvlaRa.DataLib.CTableColumn NoPayedMoney
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("NoPayedMoney","","Decimal",17);
			}
		}
		public static EvlaRa.DataLib.CTableColumn sID
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("sID","","VarChar",18);
			}
		}
		/// <summary>
		/// FeeName is the only column whose CTableColumn gets a non-empty second argument,
		/// "DictPaySub"; the constructor entry repeats it, and the two must stay identical.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn FeeName
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("FeeName","DictPaySub","Int",19);
			}
		}
		#endregion
		
		/// <summary>
		/// Registers every column three times in step: name into _arraylist to keep order, name to
		/// label into _column_list, and name to CTableColumn into _list. Labels may repeat, as
		/// TypeNameReg and FeeName share one, but names may not, since Hashtable.Add throws on a
		/// duplicate key.
		/// </summary>
		private CPayFeeQueryPara()
		{
			_propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			
			_arraylist=new System.Collections.ArrayList();
			
			
			// The view name is also typed directly into both query builders, so it must be changed
			// in all three places together.
			_viewname="vo_FeeDetailForPay";
			
			_arraylist.Add("FeeDetailID");
			_column_list.Add("FeeDetailID", "费用从表ID");
			_list.Add("FeeDetailID", new EvlaRa.DataLib.CTableColumn("FeeDetailID","","Int",1));
			_arraylist.Add("MainFeeID");
			_column_list.Add("MainFeeID", "费用主表ID");
			_list.Add("MainFeeID", new EvlaRa.DataLib.CTableColumn("MainFeeID","","Int",2));
			_arraylist.Add("BillID");
			_column_list.Add("BillID", "发票单据ID");
			_list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID","","Int",3));
			_arraylist.Add("Fare");
			_column_list.Add("Fare", "发生费用");
			_list.Add("Fare", new EvlaRa.DataLib.CTableColumn("Fare","","Decimal",4));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status","","Char",5));
			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo", "发票号码");
			_list.Add("InvoiceNo", new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",6));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID", "外销合同ID");
			_list.Add("ContractID", new EvlaRa.DataLib.CTableColumn("ContractID","","Int",7));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo", "外销合同号");
			_list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",8));
			_arraylist.Add("StockID");
			_column_list.Add("StockID", "采购合同ID");
			_list.Add("StockID", new EvlaRa.DataLib.CTableColumn("StockID","","Int",9));
			_arraylist.Add("StockNo");
			_column_list.Add("StockNo", "采购合同号");
			_list.Add("StockNo", new EvlaRa.DataLib.CTableColumn("StockNo","","VarChar",10));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode", "费用承担人编号");
			_list.Add("CustOpCode", new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",11));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName", "费用承担人");
			_list.Add("CustOpName", new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",12));
			_arraylist.Add("bApplyedFor");
			_column_list.Add("bApplyedFor", "已申请付款");
			_list.Add("bApplyedFor", new EvlaRa.DataLib.CTableColumn("bApplyedFor","","Char",13));
			_arraylist.Add("memo");
			_column_list.Add("memo", "备注");
			_list.Add("memo", new EvlaRa.DataLib.CTableColumn("memo","","VarChar",14));
			_arraylist.Add("TypeNameReg");
			_column_list.Add("TypeNameReg", "费用名称");
			_list.Add("TypeNameReg", new EvlaRa.DataLib.CTableColumn("TypeNameReg","","VarChar",15));
			_arraylist.Add("iFeeName");
			_column_list.Add("iFeeName", "费用编号");
			_list.Add("iFeeName", new EvlaRa.DataLib.CTableColumn("iFeeName","","Int",16));
			_arraylist.Add("NoPayedMoney");
			_column_list.Add("NoPayedMoney", "未付金额");
			_list.Add("NoPayedMoney", new EvlaRa.DataLib.CTableColumn("NoPayedMoney","","Decimal",17));
			_arraylist.Add("sID");
			_column_list.Add("sID", "sID");
			_list.Add("sID", new EvlaRa.DataLib.CTableColumn("sID","","VarChar",18));
			_arraylist.Add("FeeName");
			_column_list.Add("FeeName", "费用名称");
			_list.Add("FeeName", new EvlaRa.DataLib.CTableColumn("FeeName","DictPaySub","Int",19));
		}
		
		
		/// <summary>
		/// Each call creates a new, separately initialised object.
		/// </summary>
		public static CPayFeeQueryPara Instance()
		{
			return new CPayFeeQueryPara();
		}


		/// <summary>
		/// Stores a where parameter; the builders later emit it as "name operator value".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));			
		}



		/// <summary>
		/// Integer form of the operator overload; the int is cast to OperationMark without a range
		/// check.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));			
		}

		/// <summary>
		/// Stores a show parameter with an alias for the result column.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));			
		}

		/// <summary>
		/// Stores a show parameter with no alias given here.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));					
		}

		/// <summary>
		/// Wraps the connection in using, so it is disposed as soon as the result DataTable has
		/// been returned.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}	
		}


		/// <summary>
		/// Builds a full statement of the form "select … from vo_FeeDetailForPay with (nolock)
		/// where … sort" and runs it on the caller's connection.
		/// </summary>
		public override DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_sql=new System.Text.StringBuilder();
			System.Text.StringBuilder v_sqlwhere=new System.Text.StringBuilder();
			string[] v_showkeys= ParaDescription.ShowKeys;
			string[] v_wherekeys= ParaDescription.WhereKeys;
			int i;

			// Only when show columns exist is an explicit column list written; otherwise the else
			// branch selects every column.
			if(v_showkeys.Length>0)
			{
				v_sql.Append("select ");
				for(i=0;i<v_showkeys.Length;i++)
				{									  
					EvlaRa.DataLib.CQueryShowPara v_para= ParaDescription.GetShowPara(v_showkeys[i]);
					v_sql.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
				}
				// Removes the trailing comma after the last "column as alias," item.
				v_sql.Remove(v_sql.Length - 1, 1);
				v_sql.Append(" from vo_FeeDetailForPay with (nolock) ");
			}
			else
			{				
				v_sql.Append("select * from vo_FeeDetailForPay with (nolock) ");
			}


			if(v_wherekeys.Length>0)
			{
				v_sqlwhere.Append(" where ");
				// Conditions are joined with "and"; for two keys the text becomes " where Status =
				// 'A' and BillID = 3 and " before trimming.
				for(int j=0;j<v_wherekeys.Length;j++)
				{
					EvlaRa.DataLib.CQueryWherePara v_para= ParaDescription.GetWherePara(v_wherekeys[j]);
					v_sqlwhere.Append(v_para.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+ " and ");			
				}
				// Cuts the last four characters, "and ", so " where Status = 'A' and BillID = 3
				// and " ends as " where Status = 'A' and BillID = 3 ".
				v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
			}
			
		    // A non-blank OtherWhere is added after the built conditions with "and", or starts the
		    // clause with "where" if there are none.
		    if(OtherWhere.Trim()!="")
		    {
			    if(v_sqlwhere.Length>0)
			    {
				    v_sqlwhere.Append(" and "+ OtherWhere);			
			    }
			    else
				    v_sqlwhere.Append(" where "+ OtherWhere);
		    }
		
		    // The statement is the select text, then the where text, then a space and v_sort
		    // exactly as passed.
		    DataTable v_dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString() + v_sqlwhere.ToString() + " " + v_sort,v_connection);
		

		    return v_dt;
		}


		/// <summary>
		/// Delegates to the paged overload with a new connection from the environment; the count
		/// output starts at 0.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
		    using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
		    {
			    return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		    }
		}


		/// <summary>
		/// Paged form: builds the column list and where text as separate pieces and lets the paged
		/// Run assemble and page them.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{

			o_allrecord_cnt=0;
		    // With OrderDirection.none the sort string is left unchanged; desc or any other
		    // direction appends " desc" or " asc".
		    if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
		    {
			    if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				    v_sort+=" desc";
			    else
				    v_sort+=" asc";			
		    }

		    StringBuilder v_sql=new StringBuilder();
		    StringBuilder v_sqlwhere=new StringBuilder();
		    string[] v_showkeys= ParaDescription.ShowKeys;
		    string[] v_wherekeys= ParaDescription.WhereKeys;
			int i;
		    // Column list only, no select keyword; with no show keys "*" is passed instead.
		    if(v_showkeys.Length>0)
		    {
				for(i=0;i<v_showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_para= ParaDescription.GetShowPara(v_showkeys[i]);
					v_sql.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");			
				}
				v_sql.Remove(v_sql.Length - 1, 1);			
		    }
		    else
		    {				
			    v_sql.Append("*");
		    }
		


		    // Where text is built without the "where" keyword because Run gets it as its own
		    // argument.
		    if(v_wherekeys.Length>0)
		    {
				for(int j=0;j<v_wherekeys.Length;j++)
				{
					EvlaRa.DataLib.CQueryWherePara v_para= ParaDescription.GetWherePara(v_wherekeys[j]);
					v_sqlwhere.Append(v_para.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+ " and ");			
				}
				v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
		    }					
		
		
		    // OtherWhere is added bare when it is the only condition, matching the keyword-free
		    // where text above.
		    if(OtherWhere.Trim()!="")
		    {
			    if(v_sqlwhere.Length>0)
			    {
				    v_sqlwhere.Append(" and "+ OtherWhere);			
			    }
			    else
				    v_sqlwhere.Append(OtherWhere);
		    }

		    // The total matching row count is returned through o_allrecord_cnt, which Run receives
		    // by ref.
		    DataTable v_dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_FeeDetailForPay",
																				    v_sqlwhere.ToString(),
																				    v_sql.ToString(),
																				    v_sort,
																				    v_pagesize,
																				    v_pageindex,
																				    v_connection,
																				    ref o_allrecord_cnt);

		    return v_dt;
		}
	}
}
