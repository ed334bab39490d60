/*
 * Describes the bank-info view V_BankInfo as a set of typed columns, collects show and where
 * parameters for it, and runs either a plain or a paged SQL Server query against it. The private
 * constructor fills three parallel collections (ordered names, name-to-label map, name-to-column
 * map) from one fixed column list. The Add overloads record columns to show and conditions to
 * filter on in _propertycollection. The Query overloads read the show and where keys through
 * ParaDescription, turn them into SQL text, and hand that text to CSqlServerDataQueryAcess, either
 * as one full statement or as separate parts for paging.
 */
namespace PelteVio.Pay
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Text;
	
	public class CBankInfoQueryPara:EvlaRa.DataLib.CQueryParaBase
	{
		#region Table column Declaration
		/// <summary>
		/// Each static column getter builds a new CTableColumn on every access; the last argument
		/// is the column's position, running 1 to 13 in the same order the constructor registers
		/// them.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);
			}
		}
		public static EvlaRa.DataLib.CTableColumn RecGUID
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",2);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ModuleID
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BillID
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("BillID","","Int",4);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BankName
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("BankName","","VarChar",5);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BankAddr
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("BankAddr","","VarChar",6);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BankAccountNo
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("BankAccountNo","","VarChar",7);
			}
		}
		public static EvlaRa.DataLib.CTableColumn MoneyKind
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("MoneyKind","","Int",8);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SwitchCode
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("SwitchCode","","VarChar",9);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OpCode
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",10);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Memo
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",11);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("Status","","Char",12);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get
			{
			
				return new EvlaRa.DataLib.CTableColumn("SortID","","Int",13);
			}
		}
		#endregion
		
		/// <summary>
		/// Builds the column catalogue: _arraylist keeps the column order, _column_list maps each
		/// column name to its display label, and _list maps it to a CTableColumn with the same
		/// arguments as the static property of that name. Hashtable.Add throws on a repeated key,
		/// so each name may be registered only once.
		/// </summary>
		private CBankInfoQueryPara()
		{
			_propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			
			_arraylist=new System.Collections.ArrayList();
			
			
			// _viewname is set here, but both Query builders also write "V_BankInfo" straight into
			// the SQL, so a rename has to change all three places.
			_viewname="V_BankInfo";
			
			_arraylist.Add("ID");
			_column_list.Add("ID", "ID");
			_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID", "RecGUID");
			_list.Add("RecGUID", new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",2));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID", "模块号");
			_list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
			_arraylist.Add("BillID");
			_column_list.Add("BillID", "单据ID");
			_list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID","","Int",4));
			_arraylist.Add("BankName");
			_column_list.Add("BankName", "银行名称");
			_list.Add("BankName", new EvlaRa.DataLib.CTableColumn("BankName","","VarChar",5));
			_arraylist.Add("BankAddr");
			_column_list.Add("BankAddr", "银行地址");
			_list.Add("BankAddr", new EvlaRa.DataLib.CTableColumn("BankAddr","","VarChar",6));
			_arraylist.Add("BankAccountNo");
			_column_list.Add("BankAccountNo", "银行账号");
			_list.Add("BankAccountNo", new EvlaRa.DataLib.CTableColumn("BankAccountNo","","VarChar",7));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind", "币别");
			_list.Add("MoneyKind", new EvlaRa.DataLib.CTableColumn("MoneyKind","","Int",8));
			_arraylist.Add("SwitchCode");
			_column_list.Add("SwitchCode", "swift code");
			_list.Add("SwitchCode", new EvlaRa.DataLib.CTableColumn("SwitchCode","","VarChar",9));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "操作员");
			_list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",10));
			_arraylist.Add("Memo");
			_column_list.Add("Memo", "描述");
			_list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",11));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status","","Char",12));
			_arraylist.Add("SortID");
			_column_list.Add("SortID", "排序号");
			_list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID","","Int",13));
		}
		
		
		/// <summary>
		/// Returns a fresh object on every call rather than a shared one, so parameters added to
		/// one instance are set up by its own constructor.
		/// </summary>
		public static CBankInfoQueryPara Instance()
		{
			return new CBankInfoQueryPara();
		}


		/// <summary>
		/// Records a filter condition: the column, its value text and the comparison operator
		/// become one where parameter.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));			
		}



		/// <summary>
		/// Same as the OperationMark overload, but the operator comes in as an int and is cast; C#
		/// does not check that the int matches a defined OperationMark member.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));			
		}

		/// <summary>
		/// Records a column to return under the alias v_showcolumname, which the builders emit as
		/// "column as alias".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));			
		}

		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));					
		}

		/// <summary>
		/// Creates a connection from the current environment's connection string and disposes it
		/// once the query returns; the DataTable outlives it.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}	
		}


		/// <summary>
		/// Builds one complete select statement from the show and where keys and runs it on the
		/// given connection.
		/// </summary>
		public override DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_sql=new System.Text.StringBuilder();
			System.Text.StringBuilder v_sqlwhere=new System.Text.StringBuilder();
			string[] v_showkeys= ParaDescription.ShowKeys;
			string[] v_wherekeys= ParaDescription.WhereKeys;
			int i;

			if(v_showkeys.Length>0)
			{
				v_sql.Append("select ");
				for(i=0;i<v_showkeys.Length;i++)
				{									  
					EvlaRa.DataLib.CQueryShowPara v_para= ParaDescription.GetShowPara(v_showkeys[i]);
					v_sql.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
				}
				// Drops the comma left after the last select item, e.g. "BankName as Bank,Memo as
				// Note," becomes "BankName as Bank,Memo as Note".
				v_sql.Remove(v_sql.Length - 1, 1);
				v_sql.Append(" from V_BankInfo with (nolock) ");
			}
			else
			{				
				// With no show columns, all columns of the view are returned.
				v_sql.Append("select * from V_BankInfo with (nolock) ");
			}


			// Each condition is written as "name operator value and "; the value text is inserted
			// as given, so string values must already carry their SQL quotes.
			if(v_wherekeys.Length>0)
			{
				v_sqlwhere.Append(" where ");
				for(int j=0;j<v_wherekeys.Length;j++)
				{
					EvlaRa.DataLib.CQueryWherePara v_para= ParaDescription.GetWherePara(v_wherekeys[j]);
					v_sqlwhere.Append(v_para.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+ " and ");			
				}
				// Removes the final "and " (four characters), leaving the space before it: "ID = 5
				// and " becomes "ID = 5 ".
				v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
			}
			
		    // OtherWhere, a free SQL condition, is joined with "and" when other conditions exist,
		    // otherwise it opens the where clause itself.
		    if(OtherWhere.Trim()!="")
		    {
			    if(v_sqlwhere.Length>0)
			    {
				    v_sqlwhere.Append(" and "+ OtherWhere);			
			    }
			    else
				    v_sqlwhere.Append(" where "+ OtherWhere);
		    }
		
		    // v_sort is appended after a single space without changes, so it must be a complete
		    // SQL fragment or empty.
		    DataTable v_dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString() + v_sqlwhere.ToString() + " " + v_sort,v_connection);
		

		    return v_dt;
		}


		/// <summary>
		/// Opens its own connection like the unpaged overload; o_allrecord_cnt keeps 0 unless the
		/// inner Run writes the total back through its ref argument.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
		    using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
		    {
			    return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		    }
		}


		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{

			o_allrecord_cnt=0;
		    // A direction other than none adds " desc" or " asc" to v_sort, e.g. "SortID" with
		    // desc becomes "SortID desc".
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
		    // Here only the column list is built, with no select or from, because the paged Run
		    // receives the view name and columns separately.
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
		


		    // The paged where text has no leading "where" keyword; the paged Run takes it as a
		    // separate argument.
		    if(v_wherekeys.Length>0)
		    {
				for(int j=0;j<v_wherekeys.Length;j++)
				{
					EvlaRa.DataLib.CQueryWherePara v_para= ParaDescription.GetWherePara(v_wherekeys[j]);
					v_sqlwhere.Append(v_para.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+ " and ");			
				}
				v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
		    }					
		
		
		    // With no other conditions OtherWhere is used bare, again without "where", unlike the
		    // unpaged builder.
		    if(OtherWhere.Trim()!="")
		    {
			    if(v_sqlwhere.Length>0)
			    {
				    v_sqlwhere.Append(" and "+ OtherWhere);			
			    }
			    else
				    v_sqlwhere.Append(OtherWhere);
		    }

		    // Passes view name, where text, column list, sort, page size, page index and
		    // connection separately; the total row count comes back in o_allrecord_cnt through the
		    // ref argument.
		    DataTable v_dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_BankInfo",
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
