/*
 * Builds and runs read queries against StatPower for its two columns, SchemID and StatsIDs. A
 * caller gets an object from Instance, registers output columns and filter conditions through the
 * Add overloads, then calls a Query overload. The unpaged path assembles a whole select statement,
 * while the paged path hands the column list, filter and sort to the data access layer as separate
 * pieces. Overloads without a connection open one from the current environment and dispose it
 * afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
    public class CQueryPara_250174 : CQueryParaBase
    { 


        /// <summary>
        /// Each read builds a new descriptor with the column name, an empty second argument, the
        /// type name and the column's position, for use with the Add overloads.
        /// </summary>
        public static CTableColumn SchemID
        {
            get
            {
                return new CTableColumn("SchemID","","Int",1);
            }
        }
        public static CTableColumn StatsIDs
        {
            get
            {
                return new CTableColumn("StatsIDs","","VarChar",2);
            }
        }
        private CQueryPara_250174()
        { 
			// The same name goes into all three tables, with the caption and a descriptor matching
			// the static property of that name, so the three stay keyed alike.
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
	
			_viewname="StatPower";


			_arraylist.Add("SchemID");
			_column_list.Add("SchemID","方案");
			_list.Add("SchemID",new CTableColumn("SchemID","","Int",1));

			_arraylist.Add("StatsIDs");
			_column_list.Add("StatsIDs","权限列表");
			_list.Add("StatsIDs",new CTableColumn("StatsIDs","","VarChar",2));
        }
        public static CQueryPara_250174 Instance()
		{
			return new CQueryPara_250174();
		}
		
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Column, value and operator become one condition that the Query methods later join
			// with and.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The integer is cast to OperationMark without a check, so it must equal a member's
			// numeric value.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers an output column that the select list renders as name as alias.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}


		public override DataTable Query(string v_sort)
		{
			using (SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,connection);		
			}
          		
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
				string sql;
				System.Text.StringBuilder s_sql=new System.Text.StringBuilder();
				System.Text.StringBuilder w_sql=new System.Text.StringBuilder();
				string[] v_showkeysarray=ParaDescription.ShowKeys;
				string[] v_wherekeysarray=ParaDescription.WhereKeys;
				if (v_showkeysarray.Length>0)
				{
					s_sql.Append("select ");
					for (int i=0;i<v_showkeysarray.Length;i++)
					{
						CQueryShowPara p=ParaDescription.GetShowPara(v_showkeysarray[i]);
						s_sql.Append(p.ColumName.Name+" as "+p.ShowColumName+",");
					}
					// Drops the comma left after the last column, e.g. 'select SchemID as S,'
					// becomes 'select SchemID as S'.
					s_sql.Remove(s_sql.Length-1,1);
					s_sql.Append(" from StatPower with (nolock) ");
				}
				else
				{
					s_sql.Append("select * from StatPower with (nolock) ");
				}
				if (v_wherekeysarray.Length>0)
				{
					w_sql.Append(" where ");
					for (int i=0;i<v_wherekeysarray.Length;i++)
					{
						CQueryWherePara p=ParaDescription.GetWherePara(v_wherekeysarray[i]);
						w_sql.Append(p.ColumName.Name+" "+ConvertClass.ConvertOperationMark(p.Operation)+" "+p.ColumValue+" and ");
					}               
					// Each condition ends with ' and '; removing the last four characters leaves a
					// trailing space, so a lone SchemID condition whose operator renders as = with
					// value 5 yields ' where SchemID = 5 '.
					w_sql.Remove(w_sql.Length-4,4);
				}
				// OtherWhere is raw condition text: it is joined with and when conditions exist,
				// otherwise it opens the where clause itself.
				if (this.OtherWhere.Trim()!="")
				{
					if (w_sql.Length>0)
					{
						w_sql.Append(" and "+this.OtherWhere);
					}
					else
					{
						w_sql.Append(" where "+this.OtherWhere);
					}
				}
				// The sort text is appended after a space as it stands, so it must be a complete
				// trailing clause or empty.
				sql=s_sql.ToString()+w_sql.ToString()+" "+v_sort;
                			
				return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql,v_connection);
                 
		}
        


		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using (SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);		
			}
            		
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;

			// OrderDirection.none leaves the sort text as given; any other value appends asc or
			// desc.
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
			System.Text.StringBuilder s_sql=new System.Text.StringBuilder();
			System.Text.StringBuilder w_sql=new System.Text.StringBuilder();
			string[] v_showkeysarray=ParaDescription.ShowKeys;
			string[] v_wherekeysarray=ParaDescription.WhereKeys;
			if (v_showkeysarray.Length>0)
			{
				for (int i=0;i<v_showkeysarray.Length;i++)
				{
					CQueryShowPara p=ParaDescription.GetShowPara(v_showkeysarray[i]);
					s_sql.Append(p.ColumName.Name+" as "+p.ShowColumName+",");
				}
				s_sql.Remove(s_sql.Length-1,1);
			}
			else
			{
				// The paged call receives only the column list, so no select or from keywords are
				// written here.
				s_sql.Append("*");
			}
			if (v_wherekeysarray.Length>0)
			{
				for (int i=0;i<v_wherekeysarray.Length;i++)
				{
					CQueryWherePara p=ParaDescription.GetWherePara(v_wherekeysarray[i]);
					w_sql.Append(p.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(p.Operation)+" "+p.ColumValue+" and ");
				}               
				w_sql.Remove(w_sql.Length-4,4);
			}
			if (this.OtherWhere.Trim()!="")
			{
				if (w_sql.Length>0)
				{
					w_sql.Append(" and "+this.OtherWhere);
				}
				else
				{
					w_sql.Append(this.OtherWhere);
				}
			}
			// o_allrecord_cnt goes by ref, so Run can overwrite the zero set above.
			return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("StatPower",w_sql.ToString(),s_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

		}

    }
}
