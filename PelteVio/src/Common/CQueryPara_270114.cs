/*
 * Builds and runs read-only queries against the Vs_SizeScheme_Detail view. Static properties
 * expose each view column as a CTableColumn, and the private constructor records the same columns
 * in an ordered name list, a caption map and a column map. Callers get an object from Instance,
 * record where conditions and show columns through the Add overloads, then call a Query method.
 * Query reads show and where keys through ParaDescription, joins them with OtherWhere into SQL
 * text and passes that to CSqlServerDataQueryAcess. The paged overloads pass the view name,
 * conditions and field list to Run as separate arguments and receive the total row count by
 * reference.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Text;


namespace PelteVio.Common
{
	public class CQueryPara_270114:CQueryParaBase
	{
		/// <summary>
		/// Each static property builds a new CTableColumn on every access, from the column name, an
		/// empty second argument, the SQL type name and an ordinal; the constructor repeats the
		/// same values.
		/// </summary>
		public static CTableColumn SchemeDetailID
		{
			get{return new CTableColumn("SchemeDetailID","","Int",1);}
		}
		
		public static CTableColumn ModuleID
		{
			get{return new CTableColumn("ModuleID","","Int",2);}
		}
		
		public static CTableColumn BillID
		{
			get{return new CTableColumn("BillID","","Int",3);}
		}
		
		public static CTableColumn SchemeGuid
		{
			get{return new CTableColumn("SchemeGuid","","Char",4);}
		}
		
		public static CTableColumn Field01
		{
			get{return new CTableColumn("Field01","","Decimal",6);}
		}
		
		public static CTableColumn Field02
		{
			get{return new CTableColumn("Field02","","Decimal",7);}
		}
		
		public static CTableColumn Field03
		{
			get{return new CTableColumn("Field03","","Decimal",8);}
		}
		
		public static CTableColumn Field04
		{
			get{return new CTableColumn("Field04","","Decimal",9);}
		}
		
		public static CTableColumn Field05
		{
			get{return new CTableColumn("Field05","","Decimal",10);}
		}
		
		public static CTableColumn Field06
		{
			get{return new CTableColumn("Field06","","Decimal",11);}
		}
		
		public static CTableColumn Field07
		{
			get{return new CTableColumn("Field07","","Decimal",12);}
		}
		
		public static CTableColumn Field08
		{
			get{return new CTableColumn("Field08","","Decimal",13);}
		}
		
		public static CTableColumn Field09
		{
			get{return new CTableColumn("Field09","","Decimal",14);}
		}
		
		public static CTableColumn Field10
		{
			get{return new CTableColumn("Field10","","Decimal",15);}
		}
		
		public static CTableColumn Field11
		{
			get{return new CTableColumn("Field11","","Decimal",16);}
		}
		
		public static CTableColumn Field12
		{
			get{return new CTableColumn("Field12","","Decimal",17);}
		}
		
		public static CTableColumn Field13
		{
			get{return new CTableColumn("Field13","","Decimal",18);}
		}
		
		public static CTableColumn Field14
		{
			get{return new CTableColumn("Field14","","Decimal",19);}
		}
		
		public static CTableColumn Field15
		{
			get{return new CTableColumn("Field15","","Decimal",20);}
		}
		
		public static CTableColumn Field16
		{
			get{return new CTableColumn("Field16","","Decimal",21);}
		}
		
		public static CTableColumn Field17
		{
			get{return new CTableColumn("Field17","","Decimal",22);}
		}
		
		public static CTableColumn Field18
		{
			get{return new CTableColumn("Field18","","Decimal",23);}
		}
		
		public static CTableColumn Field19
		{
			get{return new CTableColumn("Field19","","Decimal",24);}
		}
		
		public static CTableColumn Field20
		{
			get{return new CTableColumn("Field20","","Decimal",25);}
		}
		
		public static CTableColumn UnitNum
		{
			get{return new CTableColumn("UnitNum","","Decimal",26);}
		}
		
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Int",27);}
		}
		
		public static CTableColumn SortID
		{
			get{return new CTableColumn("SortID","","Int",28);}
		}
		
		/// <summary>
		/// Private, so Instance is the only way to build one. _arraylist keeps column names in
		/// insertion order, _column_list maps each name to its caption and _list maps each name to
		/// its CTableColumn; Hashtable.Add throws on a repeated key, so every name added here must
		/// be distinct.
		/// </summary>
		private CQueryPara_270114()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new ArrayList();

			// The Query methods write this same view name into their SQL literally instead of
			// reading this field, so a rename has to change both places.
			_viewname="Vs_SizeScheme_Detail";
            
			_arraylist.Add("SchemeDetailID");
			_column_list.Add("SchemeDetailID","ID");
			_list.Add("SchemeDetailID",new CTableColumn("SchemeDetailID","","Int",1));

			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",2));

			_arraylist.Add("BillID");
			_column_list.Add("BillID","单据ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",3));

			_arraylist.Add("SchemeGuid");
			_column_list.Add("SchemeGuid","方案Guid");
			_list.Add("SchemeGuid",new CTableColumn("SchemeGuid","","Char",4));

			_arraylist.Add("Field01");
			_column_list.Add("Field01","字段1");
			_list.Add("Field01",new CTableColumn("Field01","","Decimal",6));

			_arraylist.Add("Field02");
			_column_list.Add("Field02","字段2");
			_list.Add("Field02",new CTableColumn("Field02","","Decimal",7));

			_arraylist.Add("Field03");
			_column_list.Add("Field03","字段3");
			_list.Add("Field03",new CTableColumn("Field03","","Decimal",8));

			_arraylist.Add("Field04");
			_column_list.Add("Field04","字段4");
			_list.Add("Field04",new CTableColumn("Field04","","Decimal",9));

			_arraylist.Add("Field05");
			_column_list.Add("Field05","字段5");
			_list.Add("Field05",new CTableColumn("Field05","","Decimal",10));

			_arraylist.Add("Field06");
			_column_list.Add("Field06","字段6");
			_list.Add("Field06",new CTableColumn("Field06","","Decimal",11));

			_arraylist.Add("Field07");
			_column_list.Add("Field07","字段7");
			_list.Add("Field07",new CTableColumn("Field07","","Decimal",12));

			_arraylist.Add("Field08");
			_column_list.Add("Field08","字段8");
			_list.Add("Field08",new CTableColumn("Field08","","Decimal",13));

			_arraylist.Add("Field09");
			_column_list.Add("Field09","字段9");
			_list.Add("Field09",new CTableColumn("Field09","","Decimal",14));

			_arraylist.Add("Field10");
			_column_list.Add("Field10","字段10");
			_list.Add("Field10",new CTableColumn("Field10","","Decimal",15));

			_arraylist.Add("Field11");
			_column_list.Add("Field11","字段11");
			_list.Add("Field11",new CTableColumn("Field11","","Decimal",16));

			_arraylist.Add("Field12");
			_column_list.Add("Field12","字段12");
			_list.Add("Field12",new CTableColumn("Field12","","Decimal",17));

			_arraylist.Add("Field13");
			_column_list.Add("Field13","字段13");
			_list.Add("Field13",new CTableColumn("Field13","","Decimal",18));

			_arraylist.Add("Field14");
			_column_list.Add("Field14","字段14");
			_list.Add("Field14",new CTableColumn("Field14","","Decimal",19));

			_arraylist.Add("Field15");
			_column_list.Add("Field15","字段15");
			_list.Add("Field15",new CTableColumn("Field15","","Decimal",20));

			_arraylist.Add("Field16");
			_column_list.Add("Field16","字段16");
			_list.Add("Field16",new CTableColumn("Field16","","Decimal",21));

			_arraylist.Add("Field17");
			_column_list.Add("Field17","字段17");
			_list.Add("Field17",new CTableColumn("Field17","","Decimal",22));

			_arraylist.Add("Field18");
			_column_list.Add("Field18","字段18");
			_list.Add("Field18",new CTableColumn("Field18","","Decimal",23));

			_arraylist.Add("Field19");
			_column_list.Add("Field19","字段19");
			_list.Add("Field19",new CTableColumn("Field19","","Decimal",24));

			_arraylist.Add("Field20");
			_column_list.Add("Field20","字段20");
			_list.Add("Field20",new CTableColumn("Field20","","Decimal",25));

			_arraylist.Add("UnitNum");
			_column_list.Add("UnitNum","总数量");
			_list.Add("UnitNum",new CTableColumn("UnitNum","","Decimal",26));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Int",27));

			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",28));
		}

		/// <summary>
		/// Each call runs the private constructor again and rebuilds all three column lookups.
		/// </summary>
		public static CQueryPara_270114 Instance()
		{
			return new CQueryPara_270114();
		}

		/// <summary>
		/// Records a where condition; Query later writes the value text into the SQL exactly as
		/// given, so string values must carry their own quotes, for example "'abc'".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// The int is cast to OperationMark without a range check, so any int value is accepted and
		/// reaches ConvertOperationMark as is.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Records a show column that Query emits as "Name as alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Builds a connection from the current environment's connection string and delegates; the
		/// using block disposes it after the DataTable has been returned.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, conn);
			}
 
		}

		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder v_sql=new StringBuilder();  
			StringBuilder v_where=new StringBuilder();
			

			string[] v_show_paras=ParaDescription.ShowKeys;
			string[] v_where_paras=ParaDescription.WhereKeys;
			// Show columns become comma-joined "Name as Alias" entries, e.g. "select ModuleID as
			// M,BillID as B," whose final comma Remove then drops.
			if(v_show_paras.Length>0)
			{
                v_sql.Append("select ");
				for(int i=0;i<v_show_paras.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(v_show_paras[i]);
					v_sql.Append(para.ColumName.Name + " as " + para.ShowColumName+",");
				}
				v_sql.Remove(v_sql.Length-1,1);
				v_sql.Append(" from Vs_SizeScheme_Detail with (nolock) ");
			}
			else
			{
				v_sql.Append("select * from Vs_SizeScheme_Detail with (nolock) ");
			}
			
			if(v_where_paras.Length>0)
			{
				v_where.Append(" where "); 
				for(int i=0;i<v_where_paras.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(v_where_paras[i]);
					v_where.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " "+para.ColumValue+" and ");
				}
				
				// Every condition ends in " and "; removing four characters strips "and " and
				// leaves a space, so " where ModuleID = 5 and Status = 1 and " becomes " where
				// ModuleID = 5 and Status = 1 ".
				v_where.Remove(v_where.Length-4,4);
			}

			// Non-blank OtherWhere is joined with " and " when conditions exist, otherwise it
			// opens the where clause itself.
			if(OtherWhere.Trim() != "")
			{
				if(v_where.Length > 0)
				{
					v_where.Append(" and "+OtherWhere);
				}
				else
				{
					v_where.Append(" where "+OtherWhere);
				}
			}
    
			// v_sort is appended as written after a space, so it must be empty or a complete
			// trailing clause such as "order by SortID".
			System.Data.DataTable dt=CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString() + v_where.ToString() + " "+v_sort,v_connection);

			return dt;
		}

		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;   
			using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
			}
		}

		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// Run takes the count by ref, which requires a definitely assigned variable.
			o_allrecord_cnt = 0;
			// With none v_sort is passed unchanged; otherwise a direction word is appended, e.g.
			// "SortID" with desc becomes "SortID desc".
			if(v_orderdirection != OrderDirection.none)
			{
			if(v_orderdirection == OrderDirection.desc)
			{
				v_sort = v_sort+" desc";
			}
			else
			{
				v_sort = v_sort +" asc";
			}
			}
        

			StringBuilder v_sql=new StringBuilder();  
			StringBuilder v_where=new StringBuilder();
          

			string[] v_show_paras=ParaDescription.ShowKeys;
			string[] v_where_paras=ParaDescription.WhereKeys;
			// Only the field list is built, with no select or from, because Run receives the view
			// name separately; "*" stands for all columns.
			if(v_show_paras.Length>0)
			{
				for(int i=0;i<v_show_paras.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(v_show_paras[i]);
					v_sql.Append(para.ColumName.Name + " as " + para.ShowColumName+",");
				}
				v_sql.Remove(v_sql.Length-1,1);
			}
			else
			{
				v_sql.Append("*");
			}
    
			if(v_where_paras.Length>0)
			{
				for(int i=0;i<v_where_paras.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(v_where_paras[i]);
					v_where.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " "+para.ColumValue+" and ");
				}
				// Same trailing "and " trim as the unpaged query, but no " where " prefix is
				// written because the condition text goes to Run as its own argument.
				v_where.Remove(v_where.Length-4,4);
			}

			if(OtherWhere.Trim() != "")
			{
				if(v_where.Length > 0)
				{
					v_where.Append(" and "+OtherWhere);
				}
				else
				{
					// With no other conditions OtherWhere alone becomes the condition text, still
					// without a where keyword.
					v_where.Append(OtherWhere);
				}
			}

			// Arguments in order: view name, condition text, field list, sort, page size, page
			// index, connection, and the count by reference.
			System.Data.DataTable dt=CSqlServerDataQueryAcess.Instance().Run("Vs_SizeScheme_Detail",v_where.ToString(),v_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref  o_allrecord_cnt);
            
			return dt;
		}
	}
}
