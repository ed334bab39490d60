/*
 * Query builder for the v_GetCustByFaxNo source, with six columns: id, custNo, custName, faxno,
 * status and opCODE. A caller takes the builder from Instance(), registers output columns and
 * conditions through Add, sets OtherWhere if needed, then calls one Query overload. Each Query
 * reads the show and where keys back from ParaDescription, so the order in which entries were
 * added decides the column and condition order in the SQL. Results come back as a DataTable,
 * either for one whole statement or for a single page with the total row count.
 */
using System;
using DataComponent.SqlServer;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Fax
{
	/// <summary>
	/// 数据实体master自动生成类（指定连接模式）	    
	/// 
	/// </summary>
	public class CQueryPara_30049 : CQueryParaBase
	{
		/// <summary>
		/// Each static getter returns a new CTableColumn per call, with the column name, an empty
		/// second field, its SQL type and a position from 1 to 6.
		/// </summary>
		public static CTableColumn id
		{			
			get{ return new CTableColumn("id","","Int",1);}
		}

		public static CTableColumn custNo
		{			
			get{ return new CTableColumn("custNo","","VarChar",2);}
		}

		public static CTableColumn custName
		{			
			get{ return new CTableColumn("custName","","VarChar",3);}
		}

		public static CTableColumn faxno
		{			
			get{ return new CTableColumn("faxno","","VarChar",4);}
		}

		public static CTableColumn status
		{			
			get{ return new CTableColumn("status","","Char",5);}
		}

		public static CTableColumn opCODE
		{			
			get{ return new CTableColumn("opCODE","","VarChar",6);}
		}

		/// <summary>
		/// Lists all six columns, in order, in _arraylist, _column_list and _list, and points
		/// _viewname at the source that the Query methods also name literally.
		/// </summary>
		private CQueryPara_30049()
		{
			_propertycollection		= CQueryParaCollection.Instance();
			_list 				= new Hashtable();   
			_column_list 			= new Hashtable(); 
			_arraylist 				= new ArrayList();
			_viewname 				= "v_GetCustByFaxNo";
			_arraylist.Add("id");  
			_column_list.Add("id",""); 
			_list.Add("id",new CTableColumn("id","","Int",1));
			_arraylist.Add("custNo");  
			_column_list.Add("custNo",""); 
			_list.Add("custNo",new CTableColumn("custNo","","VarChar",2));
			_arraylist.Add("custName");  
			_column_list.Add("custName",""); 
			_list.Add("custName",new CTableColumn("custName","","VarChar",3));
			_arraylist.Add("faxno");  
			_column_list.Add("faxno",""); 
			_list.Add("faxno",new CTableColumn("faxno","","VarChar",4));
			_arraylist.Add("status");  
			_column_list.Add("status",""); 
			_list.Add("status",new CTableColumn("status","","Char",5));
			_arraylist.Add("opCODE");  
			_column_list.Add("opCODE",""); 
			_list.Add("opCODE",new CTableColumn("opCODE","","VarChar",6));

		} 
		/// <summary>
		/// Each call creates a separate builder.
		/// </summary>
		public static CQueryPara_30049 Instance()
		{			
			return  new CQueryPara_30049();	
		}
		
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The int goes through a plain cast to OperationMark; values outside the enum are not
		/// rejected here.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
		public override void Add(CTableColumn  v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn  v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		
		/// <summary>
		/// Builds a SqlConnection from CEnvironment.Instance().CurrentConnectionStr and disposes it
		/// when the inner Query returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{		
			using (SqlConnection oSqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,oSqlConnection);
			}
		}

		/// <summary>
		/// Assembles "select &lt;cols&gt; from v_GetCustByFaxNo with (nolock) " plus an optional
		/// where clause and v_sort. The select list comes from the show entries, or * when there
		/// are none.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			System.Text.StringBuilder  strselect = new System.Text.StringBuilder();
			System.Text.StringBuilder  strwhere  = new System.Text.StringBuilder();

			string[] showkeys			= ParaDescription.ShowKeys;
			string[] wherekeys			= ParaDescription.WhereKeys;

					
			//生成select后面字符串
			if(showkeys.Length>0)
			{
				strselect.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara temppro = ParaDescription.GetShowPara(showkeys[i]); 
					strselect.Append(temppro.ColumName.Name+" as "+temppro.ShowColumName+",");
				}
				// Removes the comma added after the final alias, e.g. "id as I,faxno as F,"
				// becomes "id as I,faxno as F".
				strselect.Remove(strselect.Length-1,1);

				strselect.Append(" from v_GetCustByFaxNo with (nolock) ");
				
			}
			else
			{
				strselect.Append("select * from v_GetCustByFaxNo with (nolock) ");
			}
			
			
			//生成where后面字符串
			if(wherekeys.Length>0)
			{
				strwhere.Append(" where ");
				for(int j=0;j<wherekeys.Length;j++)
				{
					CQueryWherePara temppro = ParaDescription.GetWherePara(wherekeys[j]); 
					// ColumValue is spliced in as text, so a string value reaches SQL only with
					// whatever quotes the caller put into it.
					strwhere.Append(temppro.ColumName.Name+" "+ConvertClass.ConvertOperationMark(temppro.Operation)+" "+temppro.ColumValue+" and ");
				}
				// Four characters remove the last "and ", so " where custNo <op> x and " ends as "
				// where custNo <op> x ".
				strwhere.Remove(strwhere.Length-4,4);
			}

				// Calls Trim on OtherWhere, which therefore must be non-null. Blank or
				// whitespace-only text adds nothing to the where clause.
				if(this.OtherWhere.Trim()!="")
				{
					if(strwhere.Length>0)
					{
						strwhere.Append(" and "+this.OtherWhere);
					}
					else
					{
						strwhere.Append(" where "+this.OtherWhere);
					}
				}
			
			//执行sql 返回结果
			DataTable v_result = CSqlServerDataQueryAcess.Instance().Run(strselect.ToString()+strwhere.ToString()+" "+v_sort,v_connection);
			// The executed text was select, where, a space and v_sort as passed. An empty v_sort
			// leaves the rows in whatever order the server returns them.
			return v_result;
		}

		public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using (SqlConnection oSqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,oSqlConnection);
			}
		}

		/// <summary>
		/// Builds the pieces the paged Run expects: a column list, where text and a sort string,
		/// each without its SQL keyword.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			
			// Only desc and asc change v_sort. For example, "custNo" becomes "custNo asc", while
			// none keeps "custNo" as given.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
			
			System.Text.StringBuilder  strselect = new System.Text.StringBuilder();
			System.Text.StringBuilder  strwhere  = new System.Text.StringBuilder();

			string[] showkeys			= ParaDescription.ShowKeys;
			string[] wherekeys			= ParaDescription.WhereKeys;
								
			//生成select后面字符串
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara temppro = ParaDescription.GetShowPara(showkeys[i]); 
					strselect.Append(temppro.ColumName.Name+" as "+temppro.ShowColumName+",");
				}
				// Only reached when at least one show key exists, so a trailing comma is always
				// there to remove.
				strselect.Remove(strselect.Length-1,1);
			}
			else
			{
				strselect.Append("*");
			}
			
			
			//生成where后面字符串
			if(wherekeys.Length>0)
			{
				
				for(int j=0;j<wherekeys.Length;j++)
				{
					CQueryWherePara temppro = ParaDescription.GetWherePara(wherekeys[j]); 
					strwhere.Append(temppro.ColumName.Name+" "+ConvertClass.ConvertOperationMark(temppro.Operation)+" "+temppro.ColumValue+" and ");
				}
				// Leaves e.g. "status <op> 1 and faxno <op> 2 " for Run, with no where keyword.
				strwhere.Remove(strwhere.Length-4,4);
			}

				if(this.OtherWhere.Trim()!="")
				{
					if(strwhere.Length>0)
					{
						strwhere.Append(" and "+this.OtherWhere);
					}
					else
					{
						// With no built conditions, OtherWhere becomes the whole where piece as it
						// stands.
						strwhere.Append(this.OtherWhere);
					}
				}
			
			
			// Run receives the source name, the where piece, the column list, the sort, the page
			// size and index, and the connection. o_allrecord_cnt is passed by ref from its
			// starting 0, and any total count comes back through it.
			DataTable v_result = CSqlServerDataQueryAcess.Instance().Run("v_GetCustByFaxNo",strwhere.ToString(),strselect.ToString(), v_sort,v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
			return v_result;
		}	
	}
}
