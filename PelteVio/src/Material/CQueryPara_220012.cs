/*
 * Describes the V_MaterialType view as a set of typed columns and turns the show and where
 * parameters collected for it into SQL Server queries. The constructor fills three lookup
 * collections keyed by column name. The static properties hand out fresh CTableColumn descriptors
 * that callers pass back into the Add overloads. Each Add overload wraps its arguments as either a
 * where parameter or a show parameter and stores it in the parameter collection. The Query
 * overloads read show and where keys through ParaDescription, add OtherWhere, and either run one
 * complete select statement or pass separate pieces to a paged Run call; the overloads without a
 * connection argument create one and delegate.
 */
using System;
using System.Data; 
using System.Data.SqlClient; 
using System.Collections; 
using System.Text; 
using EvlaRa.DataLib;

 namespace PelteVio.Material
{
	/// <summary>
	/// Query parameter class for V_MaterialType; because the constructor is private, instances come
	/// only from Instance.
	/// </summary>
	public class CQueryPara_220012: CQueryParaBase
	{
	

		
		#region ParaDescription
		/// <summary>
		/// Each property builds a new CTableColumn on every read, holding the column name, an empty
		/// second argument, the SQL type name and the column's ordinal (1 through 25); the values
		/// match the entries the constructor adds to _list.
		/// </summary>
		public static CTableColumn MaterialTypeID
		{get{return new CTableColumn("MaterialTypeID","","Int",1);}}
		public static CTableColumn ParentID
		{get{return new CTableColumn("ParentID","","Int",2);}}
		public static CTableColumn OwnerType
		{get{return new CTableColumn("OwnerType","","Char",3);}}
		public static CTableColumn OwnerCust
		{get{return new CTableColumn("OwnerCust","","Int",4);}}
		public static CTableColumn OwnerOpCode
		{get{return new CTableColumn("OwnerOpCode","","VarChar",5);}}
		public static CTableColumn OwnerName
		{get{return new CTableColumn("OwnerName","","VarChar",6);}}
		public static CTableColumn TypeName
		{get{return new CTableColumn("TypeName","","VarChar",7);}}
		public static CTableColumn CreateOpCode
		{get{return new CTableColumn("CreateOpCode","","VarChar",8);}}
		public static CTableColumn CreateDate
		{get{return new CTableColumn("CreateDate","","DateTime",9);}}
		public static CTableColumn EditDate
		{get{return new CTableColumn("EditDate","","DateTime",10);}}
		public static CTableColumn IsShare
		{get{return new CTableColumn("IsShare","","Char",11);}}
		public static CTableColumn IsChildShare
		{get{return new CTableColumn("IsChildShare","","Char",12);}}
		public static CTableColumn Password
		{get{return new CTableColumn("Password","","VarChar",13);}}
		public static CTableColumn PowerRights
		{get{return new CTableColumn("PowerRights","","VarChar",14);}}
		public static CTableColumn Memo
		{get{return new CTableColumn("Memo","","VarChar",15);}}
		public static CTableColumn status
		{get{return new CTableColumn("status","","Char",16);}}
		public static CTableColumn DirTypeID
		{get{return new CTableColumn("DirTypeID","","Int",17);}}
		public static CTableColumn SchemaID
		{get{return new CTableColumn("SchemaID","","Int",18);}}
		public static CTableColumn TypeNo
		{get{return new CTableColumn("TypeNo","","VarChar",19);}}
		public static CTableColumn FirstLevelID
		{get{return new CTableColumn("FirstLevelID","","Int",20);}}
		public static CTableColumn SecondLevelID
		{get{return new CTableColumn("SecondLevelID","","Int",21);}}
		public static CTableColumn ThirdLevelID
		{get{return new CTableColumn("ThirdLevelID","","Int",22);}}
		public static CTableColumn FourthLevelID
		{get{return new CTableColumn("FourthLevelID","","Int",23);}}
		public static CTableColumn FifthLevelID
		{get{return new CTableColumn("FifthLevelID","","Int",24);}}
		public static CTableColumn IsCatalogType
		{get{return new CTableColumn("IsCatalogType","","Char",25);}}
	
		
		#endregion

		/// <summary>
		/// Fills the per-instance lookup tables for all 25 view columns; Hashtable.Add throws
		/// ArgumentException on a repeated key, so each column name may be added only once.
		/// </summary>
		private CQueryPara_220012()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new  Hashtable();
			_column_list= new Hashtable();
			_arraylist= new ArrayList();
			// The Query methods below also write the view name directly as string literals rather
			// than reading this field.
			_viewname = "V_MaterialType";
			
			#region Field Description
			// Each column is registered in three places in step: its name is appended to
			// _arraylist in ordinal order, paired with a caption string in _column_list, and
			// mapped in _list to a CTableColumn that carries the same values as the matching
			// static property.
			_arraylist.Add("MaterialTypeID");
			_column_list.Add("MaterialTypeID","料件类型ID");  
			_list.Add("MaterialTypeID",new CTableColumn("MaterialTypeID","","Int",1));

			_arraylist.Add("ParentID");
			_column_list.Add("ParentID","ParentID");  
			_list.Add("ParentID",new CTableColumn("ParentID","","Int",2));

			_arraylist.Add("OwnerType");
			_column_list.Add("OwnerType","目录类别");  
			_list.Add("OwnerType",new CTableColumn("OwnerType","","Char",3));

			_arraylist.Add("OwnerCust");
			_column_list.Add("OwnerCust","所属客户");  
			_list.Add("OwnerCust",new CTableColumn("OwnerCust","","Int",4));

			_arraylist.Add("OwnerOpCode");
			_column_list.Add("OwnerOpCode","所属操作员");  
			_list.Add("OwnerOpCode",new CTableColumn("OwnerOpCode","","VarChar",5));

			_arraylist.Add("OwnerName");
			_column_list.Add("OwnerName","所有者名称");  
			_list.Add("OwnerName",new CTableColumn("OwnerName","","VarChar",6));

			_arraylist.Add("TypeName");
			_column_list.Add("TypeName","目录名称");  
			_list.Add("TypeName",new CTableColumn("TypeName","","VarChar",7));

			_arraylist.Add("CreateOpCode");
			_column_list.Add("CreateOpCode","创建者");  
			_list.Add("CreateOpCode",new CTableColumn("CreateOpCode","","VarChar",8));

			_arraylist.Add("CreateDate");
			_column_list.Add("CreateDate","创建日期");  
			_list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",9));

			_arraylist.Add("EditDate");
			_column_list.Add("EditDate","最近修改日期");  
			_list.Add("EditDate",new CTableColumn("EditDate","","DateTime",10));

			_arraylist.Add("IsShare");
			_column_list.Add("IsShare","是否共享");  
			_list.Add("IsShare",new CTableColumn("IsShare","","Char",11));

			_arraylist.Add("IsChildShare");
			_column_list.Add("IsChildShare","子目录是否共享");  
			_list.Add("IsChildShare",new CTableColumn("IsChildShare","","Char",12));

			_arraylist.Add("Password");
			_column_list.Add("Password","password");  
			_list.Add("Password",new CTableColumn("Password","","VarChar",13));

			_arraylist.Add("PowerRights");
			_column_list.Add("PowerRights","模块权限");  
			_list.Add("PowerRights",new CTableColumn("PowerRights","","VarChar",14));

			_arraylist.Add("Memo");
			_column_list.Add("Memo","Memo");  
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",15));

			_arraylist.Add("status");
			_column_list.Add("status","状态");  
			_list.Add("status",new CTableColumn("status","","Char",16));

			_arraylist.Add("DirTypeID");
			_column_list.Add("DirTypeID","目录属性ID");  
			_list.Add("DirTypeID",new CTableColumn("DirTypeID","","Int",17));

			_arraylist.Add("SchemaID");
			_column_list.Add("SchemaID","自定义方案ID");  
			_list.Add("SchemaID",new CTableColumn("SchemaID","","Int",18));

			_arraylist.Add("TypeNo");
			_column_list.Add("TypeNo","目录编码");  
			_list.Add("TypeNo",new CTableColumn("TypeNo","","VarChar",19));

			_arraylist.Add("FirstLevelID");
			_column_list.Add("FirstLevelID","第一级目录ID");  
			_list.Add("FirstLevelID",new CTableColumn("FirstLevelID","","Int",20));

			_arraylist.Add("SecondLevelID");
			_column_list.Add("SecondLevelID","第二级目录ID");  
			_list.Add("SecondLevelID",new CTableColumn("SecondLevelID","","Int",21));

			_arraylist.Add("ThirdLevelID");
			_column_list.Add("ThirdLevelID","第三级目录ID");  
			_list.Add("ThirdLevelID",new CTableColumn("ThirdLevelID","","Int",22));

			_arraylist.Add("FourthLevelID");
			_column_list.Add("FourthLevelID","第四级目录ID");  
			_list.Add("FourthLevelID",new CTableColumn("FourthLevelID","","Int",23));

			_arraylist.Add("FifthLevelID");
			_column_list.Add("FifthLevelID","第五级目录ID");  
			_list.Add("FifthLevelID",new CTableColumn("FifthLevelID","","Int",24));

			_arraylist.Add("IsCatalogType");
			_column_list.Add("IsCatalogType","是否类别目录");  
			_list.Add("IsCatalogType",new CTableColumn("IsCatalogType","","Char",25));

			#endregion
			
		}
		/// <summary>
		/// 得到该类对象
		/// </summary>
		public static CQueryPara_220012 Instance()
		{
			// Returns a new object on every call, not a cached one.
			return new CQueryPara_220012();
		}

	
		/// <summary>
		/// Records a condition: the column, the value text and the comparison operator become a
		/// CQueryWherePara in the parameter collection.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Like the overload above, but the operator arrives as an int and is cast to
		/// OperationMark; a C# enum cast accepts any int, so a number with no matching member is
		/// not rejected here.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark) v_operation));
		}
		
		/// <summary>
		/// Records a column to select, with v_showcolumname used as the alias after "as" in the
		/// generated SQL.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}		
		/// <summary>
		/// Records a column to select without passing an alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
	

		/// <summary>
		/// Builds a connection from the environment's current connection string and disposes it
		/// once the connection-taking overload returns, so the caller never handles the connection.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection conn = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}
		/// <summary>
		/// Builds and runs one complete statement: the select list, an optional where clause, then
		/// a space and v_sort appended as-is.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_showcolumnstr = new StringBuilder();
			StringBuilder v_wheresqlstr = new StringBuilder();
			
			string[] v_keyanme = ParaDescription.ShowKeys;
			string[] v_w_keyanme = ParaDescription.WhereKeys;
			int i;


			// With no show parameters every column is selected; otherwise each one becomes "name
			// as alias,".
			if(v_keyanme.Length>0)
			{
				v_showcolumnstr.Append("select ");
				for(i=0;i<v_keyanme.Length;i++)
				{
					CQueryShowPara v_paraitem = ParaDescription.GetShowPara(v_keyanme[i]);
					v_showcolumnstr.Append(v_paraitem.ColumName.Name+" as "+v_paraitem.ShowColumName+","); 
				}
				// Drops the trailing comma, so show parameters on TypeNo and TypeName aliased T
				// and N give "select TypeNo as T,TypeName as N" before the from clause.
				v_showcolumnstr.Remove(v_showcolumnstr.Length-1,1);
				// In SQL Server, with (nolock) reads the view without waiting on shared locks, so
				// rows from uncommitted transactions can appear in the result.
				v_showcolumnstr.Append(" from V_MaterialType with (nolock) ");
			}
			else
			{
				v_showcolumnstr.Append("select * from V_MaterialType with (nolock) ");
			}

			// Each condition is written as "name operator value and ", with ConvertOperationMark
			// supplying the operator text and ColumValue inserted verbatim, so any quotes a text
			// value needs must already be part of it.
			if(v_w_keyanme.Length>0)
			{
				v_wheresqlstr.Append(" where ");
				for(i=0;i<v_w_keyanme.Length;i++)
				{
					CQueryWherePara v_paraitem = ParaDescription.GetWherePara(v_w_keyanme[i]);
					v_wheresqlstr.Append(v_paraitem.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_paraitem.Operation) +" "+v_paraitem.ColumValue+" and "); 
				}
				// Removing four characters cuts the final "and " but keeps the space before it: "A
				// = 1 and B = 2 and " becomes "A = 1 and B = 2 ".
				v_wheresqlstr.Remove(v_wheresqlstr.Length-4,4);
			}
			// OtherWhere is raw SQL joined to the built conditions with "and", or introduced with
			// "where" when there are none; because of Trim, a string of only spaces counts as
			// empty.
			if(OtherWhere.Trim()!="")
			{
				if (v_wheresqlstr.Length > 0)
				{
					v_wheresqlstr.Append(" and "+OtherWhere);
				}
				else
				{
					v_wheresqlstr.Append(" where "+OtherWhere);
				}

			}
		
			// Nothing is placed before v_sort, so to order the rows it must contain its own "order
			// by" clause; an empty v_sort just leaves a trailing space.
			DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showcolumnstr.ToString()+v_wheresqlstr.ToString()+" " +v_sort,v_connection);
			return v_table;

		}
		/// <summary>
		/// Runs a paged query on a connection built from the environment, which is disposed after
		/// the connection-taking overload returns; that call reassigns o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;

			using(SqlConnection conn = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		
		/// <summary>
		/// Builds the pieces of a paged query with no select, from or where keywords and hands them
		/// to Run together with the view name, page size and page index.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Must be definitely assigned here because it is later passed by ref to Run; its final
			// value is whatever Run leaves in it.
			o_allrecord_cnt = 0;
			
			//判断排序方式
			if(v_orderdirection!=OrderDirection.none)
			{
				// The direction is appended to v_sort, so "TypeNo" with desc becomes "TypeNo
				// desc", while none leaves v_sort unchanged; v_sort is then passed to Run as a
				// separate argument.
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}

			#region build the query sql string

			StringBuilder v_showcolumnstr = new StringBuilder();
			StringBuilder v_wheresqlstr = new StringBuilder();
			
			string[] v_keyanme = ParaDescription.ShowKeys;
			string[] v_w_keyanme = ParaDescription.WhereKeys;
			int i;

			// Produces the column list only, as "name as alias" items joined by commas, or "*"
			// when there are no show parameters.
			if(v_keyanme.Length>0)
			{
				for(i=0;i<v_keyanme.Length;i++)
				{
					CQueryShowPara v_paraitem = ParaDescription.GetShowPara(v_keyanme[i]);
					v_showcolumnstr.Append(v_paraitem.ColumName.Name+" as "+v_paraitem.ShowColumName+","); 
				}
				v_showcolumnstr.Remove(v_showcolumnstr.Length-1,1);
			}
			else
			{
				v_showcolumnstr.Append("*");
			}

			// Conditions follow the same "name operator value and " pattern as the unpaged
			// overload, but without a leading " where ".
			if(v_w_keyanme.Length>0)
			{
				for(i=0;i<v_w_keyanme.Length;i++)
				{
					CQueryWherePara v_paraitem = ParaDescription.GetWherePara(v_w_keyanme[i]);
					v_wheresqlstr.Append(v_paraitem.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_paraitem.Operation) +" "+v_paraitem.ColumValue+" and "); 
				}
				v_wheresqlstr.Remove(v_wheresqlstr.Length-4,4);
			}

			if(OtherWhere.Trim()!="")
			{
				if (v_wheresqlstr.Length > 0)
				{
					v_wheresqlstr.Append(" and "+OtherWhere);
				}
				else
				{
					// When no conditions were built, OtherWhere is used on its own, since the
					// where text in this overload never carries the keyword.
					v_wheresqlstr.Append(OtherWhere);
				}
			}
			// Run receives the view name, the where text, the column list, the sort, the page
			// size, the page index and the connection in that order, and it may write back through
			// o_allrecord_cnt by ref.
			DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_MaterialType",v_wheresqlstr.ToString() ,v_showcolumnstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_table;
			#endregion
		
		}

		





	
	}
}
