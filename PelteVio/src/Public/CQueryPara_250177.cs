/*
 * Reads from StatQueryPersonDef, whose five columns OPCode, StatType, StatItemID, FieldName and
 * FieldValue are described for query building. The Add overloads record output columns and
 * conditions; the Query overloads read them back through ParaDescription, assemble SQL text and
 * run it, either as one statement or as separate parts for the paged Run overload. A caller may
 * pass its own connection or let the shorter overloads open and dispose one from the current
 * environment.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
    public class CQueryPara_250177 : CQueryParaBase
    { 


        /// <summary>
        /// Returns a new descriptor per read: name, empty second argument, VarChar type and
        /// position 1.
        /// </summary>
        public static CTableColumn OPCode
        {
            get
            {
                return new CTableColumn("OPCode","","VarChar",1);
            }
        }
        public static CTableColumn StatType
        {
            get
            {
                return new CTableColumn("StatType","","Int",2);
            }
        }
        public static CTableColumn StatItemID
        {
            get
            {
                return new CTableColumn("StatItemID","","Int",3);
            }
        }
        public static CTableColumn FieldName
        {
            get
            {
                return new CTableColumn("FieldName","","VarChar",4);
            }
        }
        public static CTableColumn FieldValue
        {
            get
            {
                return new CTableColumn("FieldValue","","VarChar",5);
            }
        }
        private CQueryPara_250177()
        { 
			// The property collection is what the Add overloads fill, so it has to exist before
			// any Add call.
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
	
			_viewname="StatQueryPersonDef";


			_arraylist.Add("OPCode");
			// Only StatType gets a non-empty caption; the other four columns register an empty
			// one.
			_column_list.Add("OPCode","");
			_list.Add("OPCode",new CTableColumn("OPCode","","VarChar",1));

			_arraylist.Add("StatType");
			_column_list.Add("StatType","统计类型");
			_list.Add("StatType",new CTableColumn("StatType","","Int",2));

			_arraylist.Add("StatItemID");
			_column_list.Add("StatItemID","");
			_list.Add("StatItemID",new CTableColumn("StatItemID","","Int",3));

			_arraylist.Add("FieldName");
			_column_list.Add("FieldName","");
			_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",4));

			_arraylist.Add("FieldValue");
			_column_list.Add("FieldValue","");
			_list.Add("FieldValue",new CTableColumn("FieldValue","","VarChar",5));
        }
        /// <summary>
        /// Every call returns a distinct object built by the private constructor.
        /// </summary>
        public static CQueryPara_250177 Instance()
		{
			return new CQueryPara_250177();
		}
		
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Stores a filter condition; the two-argument and one-argument Add overloads below
			// store output columns instead.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}


		public override DataTable Query(string v_sort)
		{
			// The connection string comes from CEnvironment; the using block disposes the
			// connection after the result table is returned.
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
					// This branch runs only with at least one show column, so there is always a
					// trailing comma to remove.
					s_sql.Remove(s_sql.Length-1,1);
					s_sql.Append(" from StatQueryPersonDef with (nolock) ");
				}
				else
				{
					s_sql.Append("select * from StatQueryPersonDef with (nolock) ");
				}
				if (v_wherekeysarray.Length>0)
				{
					w_sql.Append(" where ");
					for (int i=0;i<v_wherekeysarray.Length;i++)
					{
						CQueryWherePara p=ParaDescription.GetWherePara(v_wherekeysarray[i]);
						w_sql.Append(p.ColumName.Name+" "+ConvertClass.ConvertOperationMark(p.Operation)+" "+p.ColumValue+" and ");
					}               
					// At least one condition exists here, so the four-character trim always lands
					// on the ' and ' ending of the last one.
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
						// With no built conditions, OtherWhere alone forms the where clause, e.g.
						// ' where StatType = 1'.
						w_sql.Append(" where "+this.OtherWhere);
					}
				}
				sql=s_sql.ToString()+w_sql.ToString()+" "+v_sort;
                			
				// The finished statement and the caller's connection are handed to the data access
				// layer, which returns the rows as a DataTable.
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
			// The out parameter starts at zero and is then passed by ref to Run below.
			o_allrecord_cnt=0;

			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					// Any direction other than none or desc is treated as ascending.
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
				// With no output columns the column list is just *, which Run receives in place of
				// a list.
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
					// A second and joins OtherWhere to the built conditions, e.g. conditions
					// 'StatType = 1 ' and OtherWhere 'StatItemID > 0' give 'StatType = 1  and
					// StatItemID > 0'.
					w_sql.Append(" and "+this.OtherWhere);
				}
				else
				{
					w_sql.Append(this.OtherWhere);
				}
			}
			// The view name passed here matches the _viewname set in the constructor.
			return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("StatQueryPersonDef",w_sql.ToString(),s_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

		}

    }
}
