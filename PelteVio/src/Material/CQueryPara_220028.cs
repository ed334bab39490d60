/*
 * Describes the V_BrowseProcessFee view as eight typed columns and builds SQL Server queries over
 * it from collected show and where parameters. Static properties give fresh CTableColumn
 * descriptors. The Add overloads wrap these as where parameters (column, value, operator) or show
 * parameters (column, optional alias) in the parameter collection. The Query overloads read show
 * and where keys through ParaDescription, add OtherWhere, and either run one full select with
 * v_sort appended or pass separate column, where and sort pieces to a paged Run call.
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
	/// Query parameter class for V_BrowseProcessFee; because its constructor is private, it is
	/// created only through Instance.
	/// </summary>
	public class CQueryPara_220028: CQueryParaBase
	{
	

		
		#region ParaDescription
		/// <summary>
		/// Every read returns a new CTableColumn with the name, an empty second argument, the SQL
		/// type name and an ordinal from 1 through 8, matching the constructor's _list entries.
		/// </summary>
		public static CTableColumn ID
		{get{return new CTableColumn("ID","","Int",1);}}
		public static CTableColumn TypeID
		{get{return new CTableColumn("TypeID","","Int",2);}}
		public static CTableColumn ProcessNo
		{get{return new CTableColumn("ProcessNo","","VarChar",3);}}
		public static CTableColumn ProcessName
		{get{return new CTableColumn("ProcessName","","VarChar",4);}}
		public static CTableColumn UnitPrice
		{get{return new CTableColumn("UnitPrice","","Decimal",5);}}
		public static CTableColumn UseUnit
		{get{return new CTableColumn("UseUnit","","VarChar",6);}}
		public static CTableColumn memo
		{get{return new CTableColumn("memo","","VarChar",7);}}
		public static CTableColumn Status
		{get{return new CTableColumn("Status","","Char",8);}}
	
		
		#endregion

		/// <summary>
		/// Registers each of the eight columns in _arraylist in ordinal order, in _column_list with
		/// a caption string, and in _list with its CTableColumn; a repeated name would make
		/// Hashtable.Add throw.
		/// </summary>
		private CQueryPara_220028()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new  Hashtable();
			_column_list= new Hashtable();
			_arraylist= new ArrayList();
			_viewname = "V_BrowseProcessFee";
			
			#region Field Description
			_arraylist.Add("ID");
			_column_list.Add("ID","自动ID");  
			_list.Add("ID",new CTableColumn("ID","","Int",1));

			_arraylist.Add("TypeID");
			_column_list.Add("TypeID","加工类型ID");  
			_list.Add("TypeID",new CTableColumn("TypeID","","Int",2));

			_arraylist.Add("ProcessNo");
			_column_list.Add("ProcessNo","编号");  
			_list.Add("ProcessNo",new CTableColumn("ProcessNo","","VarChar",3));

			_arraylist.Add("ProcessName");
			_column_list.Add("ProcessName","工序名称");  
			_list.Add("ProcessName",new CTableColumn("ProcessName","","VarChar",4));

			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","单位价格");  
			_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",5));

			_arraylist.Add("UseUnit");
			_column_list.Add("UseUnit","使用计量单位");  
			_list.Add("UseUnit",new CTableColumn("UseUnit","","VarChar",6));

			_arraylist.Add("memo");
			_column_list.Add("memo","说明");  
			_list.Add("memo",new CTableColumn("memo","","VarChar",7));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");  
			_list.Add("Status",new CTableColumn("Status","","Char",8));

			#endregion
			
		}
		/// <summary>
		/// 得到该类对象
		/// </summary>
		public static CQueryPara_220028 Instance()
		{
			// Returns a new object on every call.
			return new CQueryPara_220028();
		}

	
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The int operator is cast to OperationMark without any range check.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark) v_operation));
		}
		
		/// <summary>
		/// v_showcolumname becomes the SQL alias written after "as".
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
		/// Creates the connection from the environment's connection string and disposes it around
		/// the connection-taking overload.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection conn = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}
		/// <summary>
		/// The result is the select list, an optional where clause, a space, then v_sort verbatim;
		/// v_sort must carry "order by" itself if ordering is wanted.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_showcolumnstr = new StringBuilder();
			StringBuilder v_wheresqlstr = new StringBuilder();
			
			string[] v_keyanme = ParaDescription.ShowKeys;
			string[] v_w_keyanme = ParaDescription.WhereKeys;
			int i;


			if(v_keyanme.Length>0)
			{
				v_showcolumnstr.Append("select ");
				for(i=0;i<v_keyanme.Length;i++)
				{
					CQueryShowPara v_paraitem = ParaDescription.GetShowPara(v_keyanme[i]);
					v_showcolumnstr.Append(v_paraitem.ColumName.Name+" as "+v_paraitem.ShowColumName+","); 
				}
				// Removes the trailing comma, giving for example "select ProcessNo as No,UnitPrice
				// as Price".
				v_showcolumnstr.Remove(v_showcolumnstr.Length-1,1);
				v_showcolumnstr.Append(" from V_BrowseProcessFee with (nolock) ");
			}
			else
			{
				v_showcolumnstr.Append("select * from V_BrowseProcessFee with (nolock) ");
			}

			if(v_w_keyanme.Length>0)
			{
				v_wheresqlstr.Append(" where ");
				for(i=0;i<v_w_keyanme.Length;i++)
				{
					CQueryWherePara v_paraitem = ParaDescription.GetWherePara(v_w_keyanme[i]);
					// ColumValue is written verbatim after the operator, so text values must
					// arrive already quoted.
					v_wheresqlstr.Append(v_paraitem.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_paraitem.Operation) +" "+v_paraitem.ColumValue+" and "); 
				}
				// Cuts the final "and ", so a single condition leaves "ProcessNo = '01' " with its
				// trailing space.
				v_wheresqlstr.Remove(v_wheresqlstr.Length-4,4);
			}
			// OtherWhere is joined with "and" after the built conditions, or starts the where
			// clause when there are none.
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
		
			DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showcolumnstr.ToString()+v_wheresqlstr.ToString()+" " +v_sort,v_connection);
			return v_table;

		}
		/// <summary>
		/// The delegated call overwrites o_allrecord_cnt, and the connection is disposed when that
		/// call returns.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;

			using(SqlConnection conn = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Must be assigned before it is passed by ref to Run.
			o_allrecord_cnt = 0;
			
			//判断排序方式
			if(v_orderdirection!=OrderDirection.none)
			{
				// Appends the direction to the sort text, so "UnitPrice" with asc becomes
				// "UnitPrice asc"; none leaves it unchanged.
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

			// There is no select keyword here; Run gets the bare column list, or "*".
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

			// There is no where keyword either; the conditions and OtherWhere are passed as bare
			// text.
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
					v_wheresqlstr.Append(OtherWhere);
				}
			}
			// Run takes the view name, the where text, the column list, the sort, the page size,
			// the page index and the connection, and it may write back through o_allrecord_cnt by
			// ref.
			DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_BrowseProcessFee",v_wheresqlstr.ToString() ,v_showcolumnstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_table;
			#endregion
		
		}

		





	
	}
}
