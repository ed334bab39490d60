/*
 * Queries the V_SearchClaim view through three registered columns: CustId, Sign and Amt. Add
 * records where criteria or output columns. Each Query overload then turns the show and where
 * entries from ParaDescription, plus OtherWhere, into SQL. The unpaged pair runs a full statement
 * built here. The paged pair builds only the column list and bare conditions, and passes them to
 * Run with page size and index.
 */
using System;
using System.Web;
using System.Data .SqlClient ;
using System.Text ;
using System .Collections ;
using System.Data ;
using EvlaRa.WebAppPlat ;
using DataComponent.SqlServer;
using EvlaRa.DataLib ;
namespace PelteVio.Pay 
{
	public class  CQueryPara_180127: CQueryParaBase 
	{
		/// <summary>
		/// Ordinals 1 to 3 follow the constructor's registration order, and each read returns a
		/// fresh CTableColumn.
		/// </summary>
		public static CTableColumn  CustId{get{return new CTableColumn("CustId","","Int",1);}}
		public static CTableColumn  Sign{get{return new CTableColumn("Sign","","Int",2);}}
		public static CTableColumn  Amt{get{return new CTableColumn("Amt","","Decimal",3);}}
		
		/// <summary>
		/// The three collections share one key per column. Hashtable.Add rejects a second entry for
		/// the same name, so adding a column twice throws.
		/// </summary>
		private CQueryPara_180127(){
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname ="V_SearchClaim";
			_arraylist.Add("CustId");
			_column_list.Add("CustId","索赔人员编号");
			_list.Add("CustId",new CTableColumn("CustId","","Int",1));
			_arraylist.Add("Sign");
			_column_list.Add("Sign","类型");
			_list.Add("Sign",new CTableColumn("Sign","","Int",2));
			_arraylist.Add("Amt");
			_column_list.Add("Amt","金额");
			_list.Add("Amt",new CTableColumn("Amt","","Decimal",3));
			
			
		}
		public static CQueryPara_180127 Instance()
		{
			return new CQueryPara_180127();
		}
		public override void Add(  CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation ) 
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue ,v_operation ));
		}
		/// <summary>
		/// Accepts the operator as an int and casts it unchecked to OperationMark.
		/// </summary>
		public override void Add(  CTableColumn v_columnname,string v_columnvalue,int v_operation) 
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue ,(OperationMark)v_operation ));
		}
		/// <summary>
		/// The caption given here becomes the alias after 'as'. The one-argument overload below
		/// supplies none.
		/// </summary>
		public override void Add(  CTableColumn v_columnname,string v_showcolumname ) 
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname  ));
		}
		public override void Add(  CTableColumn v_columnname ) 
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname   ));
		}
		public override System.Data.DataTable Query(string v_sort)
		{
			// Creates the connection from CEnvironment's current connection string and disposes it
			// when the using block ends.
			using (SqlConnection conn = new SqlConnection (CEnvironment.Instance().CurrentConnectionStr )){ return Query(v_sort,conn);}
		}
		public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sb = new StringBuilder ();
			StringBuilder sbwhere = new StringBuilder ();
			string [] keys=ParaDescription.ShowKeys ;
			string [] wherekeys=ParaDescription.WhereKeys ;
			if (keys.Length >0)
			{
				sb.Append ("select ");
				for (int i=0;i<keys.Length ;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara (keys[i]);
					sb.Append (showpara.ColumName.Name +" as "+ showpara.ShowColumName +",");
				}
				// Removes the comma after the last alias, e.g. 'CustId as A,Amt as B,' becomes
				// 'CustId as A,Amt as B'.
				sb.Remove (sb.Length -1 ,1);
				
				sb.Append (" from V_SearchClaim with (nolock) ");
			}
			else
			{
				sb.Append ("select * from V_SearchClaim with (nolock) ");
			}		
			
			if (wherekeys.Length >0)
			{
				sbwhere.Append (" where ");
				for (int i=0;i<wherekeys.Length ;i++)
				{
					CQueryWherePara  wherpara = ParaDescription.GetWherePara (wherekeys[i]);
					// Operator text comes from ConvertOperationMark. The value is written as
					// given, so a value that needs quotes must carry them.
					sbwhere.Append (wherpara.ColumName.Name +" "+ ConvertClass.ConvertOperationMark( wherpara.Operation ) +" "+ wherpara.ColumValue  +" and " );
				}
				// Strips the final 'and ' of the trailing ' and ', so ' where Sign = 1 and '
				// leaves ' where Sign = 1 '.
				sbwhere.Remove (sbwhere.Length -4 , 4);
			}
			
			if (OtherWhere.Trim ()!="")
			{
				if (sbwhere.Length >0)
				{
					sbwhere.Append (" and " + OtherWhere );
				}
				else
				{
					sbwhere.Append (" where " + OtherWhere );
				}
			}
			// The sort text follows after one space exactly as given, so it must include 'order
			// by' itself.
			System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + sbwhere.ToString() + " " + v_sort,v_connection );
			return dt;
		}
		public override System.Data.DataTable Query(int v_pagesize ,int v_pageindex ,string v_sort ,OrderDirection v_orderdirection ,out int o_allrecord_cnt )
		{
			o_allrecord_cnt =0;
			using (SqlConnection conn = new SqlConnection (CEnvironment.Instance().CurrentConnectionStr )){ return Query(v_pagesize,v_pageindex ,v_sort ,v_orderdirection ,out o_allrecord_cnt , conn);}
		}
		public override System.Data.DataTable Query(int v_pagesize ,int v_pageindex ,string v_sort ,OrderDirection v_orderdirection ,out int o_allrecord_cnt ,SqlConnection v_connection)
		{
			// Assigned first because an out parameter cannot be passed by ref until it is
			// assigned.
			o_allrecord_cnt =0;
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc )
				{
					// With desc, a sort of 'Amt' becomes 'Amt desc'. Any direction other than none
					// or desc appends ' asc'.
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			StringBuilder sb = new StringBuilder ();
			StringBuilder sbwhere = new StringBuilder ();
			string [] keys=ParaDescription.ShowKeys ;
			string [] wherekeys=ParaDescription.WhereKeys ;
			if (keys.Length >0)
			{
				for (int i=0;i<keys.Length ;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara (keys[i]);
					sb.Append ( showpara.ColumName.Name +" as "+ showpara.ShowColumName +"," );
				}
				sb.Remove (sb.Length -1 ,1);
			}
			else
			{
				sb.Append ("*");
			}		
			
			if (wherekeys.Length >0)
			{
				for (int i=0;i<wherekeys.Length ;i++)
				{
					CQueryWherePara  wherpara = ParaDescription.GetWherePara (wherekeys[i]);
					sbwhere.Append (wherpara.ColumName.Name +" "+ ConvertClass.ConvertOperationMark( wherpara.Operation ) +" "+ wherpara.ColumValue  +" and " );
				}
				sbwhere.Remove (sbwhere.Length -4 , 4);
			}
			
			if (OtherWhere.Trim ()!="")
			{
				if (sbwhere.Length >0)
				{
					sbwhere.Append (" and " + OtherWhere );
				}
				else
				{
					// No 'where' prefix here, since in this overload Run receives the filter text
					// without one.
					sbwhere.Append (OtherWhere );
				}
			}
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_SearchClaim",sbwhere.ToString() ,sb.ToString(),v_sort ,v_pagesize ,v_pageindex, v_connection,ref o_allrecord_cnt);
return dt;
		}
		
	}
}
