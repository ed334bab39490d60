/*
 * Builds SQL Server query text from show and where parameters and runs it. The four Add overloads
 * put CQueryWherePara filters or CQueryShowPara columns into the parameter collection. The Query
 * overloads read show and where keys from ParaDescription, join them into a column list and a
 * condition list, append OtherWhere, and pass the result to CSqlServerDataQueryAcess. Each
 * overload without a connection argument creates a SqlConnection from the current environment's
 * connection string, delegates to its twin, and disposes the connection when the call returns.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Bill
{
	public class CQueryPara_200182 : CQueryParaBase
	{
		private CQueryPara_200182()
		{
			_propertycollection = CQueryParaCollection.Instance();		
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			_viewname = "";
		
		}
		public static CQueryPara_200182 Instance()
		{
			return new CQueryPara_200182();
		}


        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }


        /// <summary>
        /// The int is cast straight to OperationMark. An enum cast does no range check, so a number
        /// with no named member is passed on unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));

        }


        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }


        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }


		public override DataTable Query(string v_sort)
		{     
			using(SqlConnection v_connection           =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return  Query(v_sort,v_connection);			  
			}
		}
		/// <summary>
		/// Each show column becomes "Name as ShowColumName," and the last comma is then removed.
		/// With no show keys the query selects all columns.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_showsql           =new StringBuilder();
			StringBuilder v_wheresql          =new StringBuilder();
			string[] v_showkeys        =ParaDescription.ShowKeys;
			string[] v_wherekeys       =ParaDescription.WhereKeys;
			if(v_showkeys.Length>0){
				
				v_showsql.Append("select ");
				for(int v_i=0;v_i<v_showkeys.Length;v_i++){
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[v_i]);
					v_showsql.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}

				v_showsql.Remove(v_showsql.Length-1,1);

                v_showsql.Append(" from  with (nolock) ");
			}
			else
			{
                v_showsql.Append("select * from  with (nolock) ");
			}

			if(v_wherekeys.Length>0){
				v_wheresql.Append(" where ");
				for(int v_i=0;v_i<v_wherekeys.Length;v_i++){
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[v_i]);
					// Conditions are joined with " and ". If the operation marks render as "=",
					// two filters give "a = 1 and b = 2 and ". Dropping the last four characters
					// then leaves "a = 1 and b = 2 " with a trailing space.
					v_wheresql.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}

				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			// OtherWhere is trimmed only for the emptiness check, not in the appended text. It is
			// joined with " and " when conditions exist; otherwise it opens the where clause
			// itself.
			if(OtherWhere.Trim()!=""){
				if(v_wheresql.Length>0){
					v_wheresql.Append(" and "+OtherWhere);
				}
				else
				{
					v_wheresql.Append(" where "+OtherWhere);
				}
			}

		    // v_sort is appended unchanged after a space, so the caller supplies any order by
		    // keywords.
		    DataTable v_tb=CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString()+v_wheresql.ToString()+" "+v_sort,v_connection);

			return v_tb;
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_connection           =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return  Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out  o_allrecord_cnt,v_connection);			  
			}
		}
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// The count starts at 0 and is then set by Run through its ref argument.
			o_allrecord_cnt              =0;
			// The direction becomes a suffix on v_sort: a sort of "ETD" with desc gives "ETD
			// desc". With none, v_sort is left unchanged.
			if(v_orderdirection!=OrderDirection.none){
				if(v_orderdirection==OrderDirection.desc){
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}

			StringBuilder v_showsql      =new StringBuilder();
			StringBuilder v_wheresql     =new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			if(v_showkeys.Length>0){
				for(int v_i=0;v_i<v_showkeys.Length;v_i++){
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[v_i]);
					v_showsql.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_showsql.Remove(v_showsql.Length-1,1);
			}
			else
			{
				// Unlike the unpaged overload, this path builds only the bare column list and
				// conditions, with no select, from or where keywords. OtherWhere alone is appended
				// without a leading " where ".
				v_showsql.Append("*");
			}
			if(v_wherekeys.Length>0){
				for(int v_i=0;v_i<v_wherekeys.Length;v_i++){
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[v_i]);
					v_wheresql.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}

				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			if(OtherWhere.Trim()!=""){
				if(v_wheresql.Length>0){
					v_wheresql.Append(" and "+OtherWhere);
				}
				else
				{
					v_wheresql.Append(OtherWhere);
				}
			}

			// Run receives an empty first argument, the conditions, the columns, the sort and the
			// paging values. It fills o_allrecord_cnt by reference.
			DataTable v_tb=CSqlServerDataQueryAcess.Instance().Run("",v_wheresql.ToString(),v_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return v_tb;
	
		}
	}
}
