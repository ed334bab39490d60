/*
 * Describes the columns of the view vb_SumWithInvID and turns the shown-column and where
 * parameters gathered through the Add overloads into SQL run against that view. The constructor
 * registers each column under its name in three collections. Callers take columns from the static
 * properties, add them as shown columns or conditions, then call Query. The unpaged Query builds
 * the whole statement, while the paged one passes the column list, filter and sort separately to
 * Run, which also returns the total row count.
 */
namespace PelteVio.Fee
{
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Text;
	public class CQueryPara_290013:CQueryParaBase
	{

		/// <summary>
		/// Each static getter builds a new CTableColumn from a name, an empty second argument, a
		/// type name and an ordinal. The constructor repeats the same four values, so a change must
		/// be made in both places.
		/// </summary>
		static public CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID","","Int",1);
			}

		}
		static public CTableColumn SumInv
		{
			get
			{
				return new CTableColumn("SumInv","","Decimal",2);
			}

		}
		static public CTableColumn FeeName
		{
			get
			{
				return new CTableColumn("FeeName","","Int",3);
			}

		}

		/// <summary>
		/// The constructor is private, so instances come only from Instance. Every column goes into
		/// _arraylist for order, _column_list for its caption and _list for its descriptor, always
		/// under the same key. Hashtable.Add throws on a repeated key.
		/// </summary>
		private CQueryPara_290013()
		{
			this._propertycollection=CQueryParaCollection.Instance();			
			this._list=new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			this._viewname="vb_SumWithInvID";
			_arraylist.Add("BillID");
			_column_list.Add("BillID","发票号ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",1));

			_arraylist.Add("SumInv");
			_column_list.Add("SumInv","发票合计费用");
			_list.Add("SumInv",new CTableColumn("SumInv","","Decimal",2));

			_arraylist.Add("FeeName");
			_column_list.Add("FeeName","费用名称");
			_list.Add("FeeName",new CTableColumn("FeeName","","Int",3));

			
		}

		/// <summary>
		/// Instance
		/// </summary>
		static public CQueryPara_290013 Instance()
		{
			// Returns a new object on every call rather than a shared one.
			return new CQueryPara_290013();
		}

		public  override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
			
		}
		public  override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The integer is cast to OperationMark without a range check, so any int value is
			// passed on as it stands.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
			
		}

		
		public   override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public   override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));

		}
    public override System.Data.DataTable  Query(string v_sort)
    {
      using(SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return Query(v_sort,v_conn);        	
      }

    }
		public override System.Data.DataTable  Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder  v_strb=new StringBuilder(); 
			StringBuilder  v_strb_where=new StringBuilder(); 
						
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_Wherekeys=ParaDescription.WhereKeys;
			int i;
			if(v_showkeys.Length>0)
			{
				v_strb.Append("select ");
				for(i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showPara=ParaDescription.GetShowPara(v_showkeys[i]);
					v_strb.Append(v_showPara.ColumName.Name+" as "+v_showPara.ShowColumName+",");
					
				}
				// Drops the final comma, so "BillID as A,SumInv as B," becomes "BillID as A,SumInv
				// as B".
				v_strb.Remove(v_strb.Length-1,1);
				v_strb.Append(" from "+_viewname+" with (nolock) "); 
			}
			else
			{
				v_strb.Append("select * from "+_viewname+" with (nolock) "); 
			}
			if(v_Wherekeys.Length>0)
			{
				v_strb_where.Append(" where "); 
				
				for(i=0;i<v_Wherekeys.Length;i++)
				{
					CQueryWherePara v_WherePara=ParaDescription.GetWherePara(v_Wherekeys[i]);
					// The value is concatenated as it stands, with no quoting added, so a text
					// value must arrive already in SQL literal form.
					v_strb_where.Append(v_WherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_WherePara.Operation)+" "+v_WherePara.ColumValue+" and ");
					
				}
				// Removes the trailing "and " but keeps the space before it, so the single
				// condition BillID = 5 gives " where BillID = 5 ".
				v_strb_where.Remove(v_strb_where.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(v_strb_where.Length>0)
				{
					v_strb_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					v_strb_where.Append(" where "+this.OtherWhere);
				}
			}
			

			// v_sort is appended verbatim after a space, so any order by clause must be complete
			// in it; an empty sort adds only the space.
			DataTable v_table=CSqlServerDataQueryAcess.Instance().Run(v_strb.ToString()+v_strb_where.ToString() +" "+ v_sort ,v_connection);
			return v_table;
		}

		public   override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_conn);
			}
		}

		public   override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			
			// The count must be assigned here before it can be passed by ref to Run.
			o_allrecord_cnt=0;
			
			// With none the sort is left unchanged; desc turns "BillID" into "BillID desc", and
			// any other direction appends " asc".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			StringBuilder  v_strb=new StringBuilder(); 
			StringBuilder  v_strb_where=new StringBuilder(); 
			
			
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_Wherekeys=ParaDescription.WhereKeys;
			int i;
			
			if(v_showkeys.Length>0)
			{
				
				for(i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showPara=ParaDescription.GetShowPara(v_showkeys[i]);
					v_strb.Append(v_showPara.ColumName.Name+" as "+v_showPara.ShowColumName+",");
					
				}
				v_strb.Remove(v_strb.Length-1,1);
				
			}
			else
			{
				// With no shown columns, every view column is requested.
				v_strb.Append("*");			
			}
			
			if(v_Wherekeys.Length>0)
			{
				
				for(i=0;i<v_Wherekeys.Length;i++)
				{
					CQueryWherePara v_WherePara=ParaDescription.GetWherePara(v_Wherekeys[i]);
					v_strb_where.Append(v_WherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_WherePara.Operation)+" "+v_WherePara.ColumValue+" and ");
					
				}
				v_strb_where.Remove(v_strb_where.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(v_strb_where.Length>0)
				{
					v_strb_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					// The paged filter carries no "where" keyword, because Run receives it as a
					// separate piece.
					v_strb_where.Append(this.OtherWhere);
				}
			}
			

			// The view name, filter, column list, sort, page size and page index go to Run
			// separately, and Run fills o_allrecord_cnt through the ref argument.
			DataTable v_table=CSqlServerDataQueryAcess.Instance().Run(this._viewname,v_strb_where.ToString(),v_strb.ToString(), v_sort,v_pagesize,v_pageindex ,v_connection,ref o_allrecord_cnt);
			return v_table;
		}
	}
}
