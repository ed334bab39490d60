/*
 * Queries the view vs_GetImportInterfaces, whose eight columns cover modules, catalogs, import
 * kinds and import details, through an add-then-query sequence. Output columns and conditions
 * collected by the Add overloads are read back through ParaDescription when a Query overload
 * builds its SQL. Unpaged queries yield one finished statement read with nolock; paged queries
 * hand the view name, filter, column list and sort to Run separately. Overloads that take no
 * connection create one from the current environment and dispose it afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
    public class CQueryPara_250176 : CQueryParaBase
    { 


        /// <summary>
        /// Static descriptors are rebuilt on every read; the last argument numbers the columns 1 to
        /// 8 in the same order the constructor registers them.
        /// </summary>
        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID","","Int",1);
            }
        }
        public static CTableColumn ModuleName
        {
            get
            {
                return new CTableColumn("ModuleName","","VarChar",2);
            }
        }
        public static CTableColumn CatalogID
        {
            get
            {
                return new CTableColumn("CatalogID","","Int",3);
            }
        }
        public static CTableColumn CatalogName
        {
            get
            {
                return new CTableColumn("CatalogName","","VarChar",4);
            }
        }
        public static CTableColumn ImportKind
        {
            get
            {
                return new CTableColumn("ImportKind","","Int",5);
            }
        }
        public static CTableColumn MainDesc
        {
            get
            {
                return new CTableColumn("MainDesc","","VarChar",6);
            }
        }
        public static CTableColumn ImportDetailID
        {
            get
            {
                return new CTableColumn("ImportDetailID","","Int",7);
            }
        }
        public static CTableColumn DetailDesc
        {
            get
            {
                return new CTableColumn("DetailDesc","","VarChar",8);
            }
        }
        /// <summary>
        /// Private, so objects come only from Instance.
        /// </summary>
        private CQueryPara_250176()
        { 
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
	
			// _viewname holds the same view that the Query methods name literally in their SQL.
			_viewname="vs_GetImportInterfaces";


			// Every column is added under one key to the ordered list, the caption table and the
			// descriptor table; Hashtable.Add throws on a repeated key, so each name may appear
			// only once.
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",1));

			_arraylist.Add("ModuleName");
			_column_list.Add("ModuleName","模块名称");
			_list.Add("ModuleName",new CTableColumn("ModuleName","","VarChar",2));

			_arraylist.Add("CatalogID");
			_column_list.Add("CatalogID","目录号");
			_list.Add("CatalogID",new CTableColumn("CatalogID","","Int",3));

			_arraylist.Add("CatalogName");
			_column_list.Add("CatalogName","目录名称");
			_list.Add("CatalogName",new CTableColumn("CatalogName","","VarChar",4));

			_arraylist.Add("ImportKind");
			_column_list.Add("ImportKind","导入类型号");
			_list.Add("ImportKind",new CTableColumn("ImportKind","","Int",5));

			_arraylist.Add("MainDesc");
			_column_list.Add("MainDesc","导入类型描述");
			_list.Add("MainDesc",new CTableColumn("MainDesc","","VarChar",6));

			_arraylist.Add("ImportDetailID");
			_column_list.Add("ImportDetailID","导入明细号");
			_list.Add("ImportDetailID",new CTableColumn("ImportDetailID","","Int",7));

			_arraylist.Add("DetailDesc");
			_column_list.Add("DetailDesc","导入明细描述");
			_list.Add("DetailDesc",new CTableColumn("DetailDesc","","VarChar",8));
        }
        /// <summary>
        /// Creates a fresh object per call.
        /// </summary>
        public static CQueryPara_250176 Instance()
		{
			return new CQueryPara_250176();
		}
		
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Lets callers pass the operator as a number; the cast does not check that it names an
		/// OperationMark member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Adds an output column with no alias argument.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}


		public override DataTable Query(string v_sort)
		{
			// The connection lives only for this call and is disposed when the nested Query
			// returns or throws.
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
				// With no output columns registered the statement falls back to select *.
				if (v_showkeysarray.Length>0)
				{
					s_sql.Append("select ");
					for (int i=0;i<v_showkeysarray.Length;i++)
					{
						CQueryShowPara p=ParaDescription.GetShowPara(v_showkeysarray[i]);
						// Each column is written as name as alias followed by a comma, which the
						// Remove below strips from the last one.
						s_sql.Append(p.ColumName.Name+" as "+p.ShowColumName+",");
					}
					s_sql.Remove(s_sql.Length-1,1);
					s_sql.Append(" from vs_GetImportInterfaces with (nolock) ");
				}
				else
				{
					s_sql.Append("select * from vs_GetImportInterfaces with (nolock) ");
				}
				if (v_wherekeysarray.Length>0)
				{
					w_sql.Append(" where ");
					for (int i=0;i<v_wherekeysarray.Length;i++)
					{
						CQueryWherePara p=ParaDescription.GetWherePara(v_wherekeysarray[i]);
						// Operator text comes from ConvertOperationMark and the value is appended
						// exactly as passed to Add.
						w_sql.Append(p.ColumName.Name+" "+ConvertClass.ConvertOperationMark(p.Operation)+" "+p.ColumValue+" and ");
					}               
					w_sql.Remove(w_sql.Length-4,4);
				}
				// OtherWhere is trimmed only for the emptiness test; the untrimmed text is what
				// gets appended.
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
				// For example, with no show columns, a ModuleID condition rendered as = 3 and sort
				// 'order by ModuleName', the result is 'select * from vs_GetImportInterfaces with
				// (nolock)  where ModuleID = 3  order by ModuleName'.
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

			// The direction word is added to v_sort, so v_sort should hold only the column part
			// here, e.g. ModuleID with desc becomes 'ModuleID desc'.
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
					// Unlike the unpaged path, no where keyword is written here; the filter goes
					// to Run as its own argument.
					w_sql.Append(this.OtherWhere);
				}
			}
			// Argument order is view name, filter, column list, sort, page size, page index,
			// connection and the record count by ref.
			return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_GetImportInterfaces",w_sql.ToString(),s_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

		}

    }
}
