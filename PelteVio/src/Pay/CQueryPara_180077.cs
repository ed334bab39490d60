/*
 * Builds and runs SQL Server queries against Payment_Req_Property, whose two integer columns are
 * PropertyID and MainID. A caller takes a new object from Instance, adds output columns and filter
 * conditions through the Add overloads, then calls Query. The unpaged path writes a full select
 * with nolock, ANDs the conditions and adds OtherWhere. The paged path gives Run the table name,
 * column list, where text and sort as separate pieces along with the page size and index.
 * Overloads without a connection open one from the environment connection string and dispose it
 * after the call.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using DataComponent.SqlServer;
namespace PelteVio.Pay
{
		public class CQueryPara_180077:EvlaRa.DataLib.CQueryParaBase
		{
			/// <summary>
			/// A fresh CTableColumn per get; its last argument, 1 here and 2 for MainID, is the
			/// same value the constructor registers for that name.
			/// </summary>
			public static EvlaRa.DataLib.CTableColumn PropertyID
			{
			 	get { return new EvlaRa.DataLib.CTableColumn("PropertyID","","Int",1); } 
			}
			public static EvlaRa.DataLib.CTableColumn MainID
			{
			 	get { return new EvlaRa.DataLib.CTableColumn("MainID","","Int",2); } 
			}
		
			/// <summary>
			/// Only reachable through Instance. Each name is added under one key to _arraylist
			/// (order), _column_list (display label) and _list (its CTableColumn); Hashtable.Add
			/// rejects a repeated key with an exception.
			/// </summary>
			private CQueryPara_180077()
			{
					_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
					_list = new Hashtable();
					_column_list = new Hashtable();
					_arraylist = new ArrayList();
					_viewname="Payment_Req_Property";
					
					
					_arraylist.Add("PropertyID");
					_column_list.Add("PropertyID","自定义表ID");
					_list.Add("PropertyID",new EvlaRa.DataLib.CTableColumn("PropertyID","","Int",1));
					_arraylist.Add("MainID");
					_column_list.Add("MainID","主表ID");
					_list.Add("MainID",new EvlaRa.DataLib.CTableColumn("MainID","","Int",2));
			}
		
			/// <summary>
			/// Every call constructs a new object; nothing is cached.
			/// </summary>
			public static CQueryPara_180077 Instance()
			{
				return new CQueryPara_180077();
			}
			
			/// <summary>
			/// Calls with a value create a CQueryWherePara filter; calls with just a column,
			/// optionally with a display name, create a CQueryShowPara output column.
			/// </summary>
			public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
			{
				_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
			}
			/// <summary>
			/// The int operator is cast straight to OperationMark, with no check that it names a
			/// defined member.
			/// </summary>
			public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
			{
				_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
			}
			public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
			{
				_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
			}
			public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
			{
				_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
			}
			public override DataTable Query(string v_sort)
			{
				// The connection lives only for this call and is disposed when the delegated Query
				// returns.
				using(SqlConnection  v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
					return Query(v_sort,v_connection);
				}
			}
			public override DataTable Query(string v_sort,SqlConnection v_connection)
			{
				System.Text.StringBuilder v_sqlString=new System.Text.StringBuilder();
				System.Text.StringBuilder v_whereString=new System.Text.StringBuilder();
				string[] _showlist = ParaDescription.ShowKeys;
		
				string[] _wherelist = ParaDescription.WhereKeys;
		
				// Without show keys the text is select *. Example: PropertyID shown as P gives
				// "select PropertyID as P," and the comma is then trimmed.
				if(_showlist.Length>0)
				{
					v_sqlString.Append("select ");
					for(int i=0;i<_showlist.Length;i++)
					{
						EvlaRa.DataLib.CQueryShowPara v_para=ParaDescription.GetShowPara(_showlist[i]);
						v_sqlString.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");
					}
					v_sqlString.Remove(v_sqlString.Length-1,1);
					v_sqlString.Append(" from Payment_Req_Property with (nolock) ");
				}
				else
				{
					v_sqlString.Append("select * from Payment_Req_Property with (nolock) ");
				}
				if(_wherelist.Length>0)
				{
					v_whereString.Append(" where ");
					for(int i=0;i<_wherelist.Length;i++)
					{
						EvlaRa.DataLib.CQueryWherePara v_para=ParaDescription.GetWherePara(_wherelist[i]);
						// Column, operator text from ConvertOperationMark and the raw stored
						// value, then " and " for the next condition.
						v_whereString.Append(v_para.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+" and ");
		
					}
					// Cutting four characters removes "and " and leaves one trailing space, e.g. "
					// where PropertyID = 3 and " becomes " where PropertyID = 3 ".
					v_whereString.Remove(v_whereString.Length-4,4);
				}
				// Trim requires OtherWhere to be non-null; it is ANDed to existing conditions or
				// becomes the whole where clause.
				if(OtherWhere.Trim()!="")
				{
					if(v_whereString.Length>0)
					{
						v_whereString.Append(" and "+OtherWhere);
					}
					else
					{
						v_whereString.Append(" where "+OtherWhere);
					}
				}
				// The sort text follows verbatim after a space, so callers pass a full order by
				// clause or an empty string.
				DataTable v_table=CSqlServerDataQueryAcess.Instance().Run(v_sqlString.ToString()+v_whereString.ToString()+" "+v_sort,v_connection);
				return v_table;
			}
			
			public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
			{
				o_allrecord_cnt=0;
				using(SqlConnection  v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
					return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
				}
			}
			public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
			{
				o_allrecord_cnt=0;
				// Appends " desc" or " asc" to the sort column; direction none keeps v_sort
				// exactly as given.
				if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
				{
					if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
					{
						v_sort+=" desc";
					}
					else
					{
						v_sort+=" asc";
					}
				}
				System.Text.StringBuilder v_sqlString=new System.Text.StringBuilder();
				System.Text.StringBuilder v_whereString=new System.Text.StringBuilder();
				string[] _showlist = ParaDescription.ShowKeys;
		
				string[] _wherelist = ParaDescription.WhereKeys;
		
				// This path produces only the column list, or *, since Run is given the table name
				// and builds the rest.
				if(_showlist.Length>0)
				{
					for(int i=0;i<_showlist.Length;i++)
					{
						EvlaRa.DataLib.CQueryShowPara v_para=ParaDescription.GetShowPara(_showlist[i]);
						v_sqlString.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");
					}
					v_sqlString.Remove(v_sqlString.Length-1,1);
				}
				else
				{
					v_sqlString.Append("*");
				}
				if(_wherelist.Length>0)
				{
					for(int i=0;i<_wherelist.Length;i++)
					{
						EvlaRa.DataLib.CQueryWherePara v_para=ParaDescription.GetWherePara(_wherelist[i]);
						v_whereString.Append(v_para.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+" and ");
		
					}
					// Drops the trailing "and " as in the unpaged Query; the where keyword is
					// never written on this path.
					v_whereString.Remove(v_whereString.Length-4,4);
				}
				if(OtherWhere.Trim()!="")
				{
					if(v_whereString.Length>0)
					{
						v_whereString.Append(" and "+OtherWhere);
					}
					else
					{
						// Used as-is with no where prefix, matching the keyword-free text Run
						// expects here.
						v_whereString.Append(OtherWhere);
					}
				}

				// The count starts at 0 and goes to Run by ref, so Run can report the total row
				// count while returning one page.
				DataTable v_table=CSqlServerDataQueryAcess.Instance().Run("Payment_Req_Property",v_whereString.ToString(),v_sqlString.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
				return v_table;
			}
		}
}
