/*
 * Describes the columns of the V_Product_PartsEx_Single view and turns added query parameters into
 * SQL over that view. Static properties give one CTableColumn per column, and the private
 * constructor registers the same columns, with display labels, in _arraylist, _column_list and
 * _list. Callers build an object with Instance, add selected columns and where conditions through
 * the Add overloads, then run a Query overload. The unpaged Query path builds a whole select
 * statement. The paged path passes the column list, conditions and sort separately to
 * CSqlServerDataQueryAcess, together with page size and index, and receives a total row count back
 * through an out parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
	/// <summary>
	/// Summary description for CQueryPara.
	/// </summary>
	public class CQueryPara_50108:CQueryParaBase
	{
		/// <summary>
		/// Every access creates a new CTableColumn. Its fourth argument is the column's position
		/// and matches the order used in the constructor.
		/// </summary>
		public static CTableColumn ID
		{  
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		} 


		
		public static CTableColumn PartMainID
		{  
			get
			{
				// PartMainID and PartSingleID are typed Char here, while ID and SpecID are Int.
				return new CTableColumn("PartMainID","","Char",2);
			}
		} 


		
		public static CTableColumn SpecID
		{  
			get
			{
				return new CTableColumn("SpecID","","Int",3);
			}
		} 


		
		public static CTableColumn iQuantity
		{  
			get
			{
				return new CTableColumn("iQuantity","","Decimal",4);
			}
		} 


		
		public static CTableColumn nPrice
		{  
			get
			{
				return new CTableColumn("nPrice","","Decimal",5);
			}
		} 


		
		public static CTableColumn sUnit
		{  
			get
			{
				return new CTableColumn("sUnit","","VarChar",6);
			}
		} 


		
		public static CTableColumn PartSingleID
		{  
			get
			{
				return new CTableColumn("PartSingleID","","Char",7);
			}
		} 


		
		public static CTableColumn EditTime
		{  
			get
			{
				return new CTableColumn("EditTime","","DateTime",8);
			}
		} 


		
		public static CTableColumn SortID
		{  
			get
			{
				return new CTableColumn("SortID","","Int",9);
			}
		} 


		
		public static CTableColumn Status
		{  
			get
			{
				return new CTableColumn("Status","","Char",10);
			}
		} 


		
		public static CTableColumn GoodsCode
		{  
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",11);
			}
		} 


		
		public static CTableColumn GoodsCName
		{  
			get
			{
				return new CTableColumn("GoodsCName","","VarChar",12);
			}
		} 


		
		public static CTableColumn GoodsEName
		{  
			get
			{
				return new CTableColumn("GoodsEName","","VarChar",13);
			}
		} 


		
		public static CTableColumn BarCode
		{  
			get
			{
				return new CTableColumn("BarCode","","VarChar",14);
			}
		} 


		
		public static CTableColumn SpecNo
		{  
			get
			{
				return new CTableColumn("SpecNo","","VarChar",15);
			}
		} 


		
		public static CTableColumn GoodsSpec
		{  
			get
			{
				return new CTableColumn("GoodsSpec","","VarChar",16);
			}
		} 


		
		public static CTableColumn GoodsCDesc
		{  
			get
			{
				return new CTableColumn("GoodsCDesc","","VarChar",17);
			}
		} 


		
		/// <summary>
		/// _arraylist keeps the column names in insertion order, _column_list maps each name to its
		/// display label, and _list maps each name to its CTableColumn.
		/// </summary>
		private CQueryPara_50108()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// The same view name appears as a literal in both Query builders, so it has to be kept
			// in step with them.
			_viewname="V_Product_PartsEx_Single";
			
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			
			_arraylist.Add("PartMainID");
			_column_list.Add("PartMainID","配件GUID");
			_list.Add("PartMainID",new CTableColumn("PartMainID","","Char",2));
			
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",3));
			
			_arraylist.Add("iQuantity");
			_column_list.Add("iQuantity","单品数量");
			_list.Add("iQuantity",new CTableColumn("iQuantity","","Decimal",4));
			
			_arraylist.Add("nPrice");
			_column_list.Add("nPrice","单品单价");
			_list.Add("nPrice",new CTableColumn("nPrice","","Decimal",5));
			
			_arraylist.Add("sUnit");
			_column_list.Add("sUnit","单位");
			_list.Add("sUnit",new CTableColumn("sUnit","","VarChar",6));
			
			_arraylist.Add("PartSingleID");
			_column_list.Add("PartSingleID","配件配比单品表GUID");
			_list.Add("PartSingleID",new CTableColumn("PartSingleID","","Char",7));
			
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","修改时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",8));
			
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",9));
			
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",10));
			
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编号");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",11));
			
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12));
			
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",13));
			
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",14));
			
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",15));
			
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","产品规格");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",16));
			
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","产品描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",17));
			
		}


		/// <summary>
		/// 获得实例
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_50108 Instance()
		{
			// Returns a new object on every call, so each query starts from its own set of added
			// parameters.
			return new CQueryPara_50108();
		}


		/// <summary>
		/// Adds a where parameter whose value text is later placed directly after the operation
		/// mark in the SQL.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));

		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Integer overload: the number is cast to OperationMark unchecked, then handled like
			// the typed overload.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));

		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Adds a selected column with an explicit alias; the one-argument overload below adds
			// it without one.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));

		}

		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));

		}

		public override DataTable Query(string v_sort)
		{
			// Opens a connection from the current environment's connection string and disposes it
			// after the overload that takes a connection has finished.
			using(SqlConnection a_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,a_connection);
			}
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder a_sql=new StringBuilder();
			StringBuilder a_wherestr=new StringBuilder();

			string[] a_show_keys=ParaDescription.ShowKeys;
			string[] a_where_keys=ParaDescription.WhereKeys;
			
			
			// Example: one show parameter SpecNo aliased as S gives "select SpecNo as S from
			// V_Product_PartsEx_Single with (nolock) ". Without show parameters the statement is
			// "select * from ...".
			if(a_show_keys.Length>0)
			{
				a_sql.Append("select ");
				for(int i=0;i<a_show_keys.Length;i++)
				{
					
					CQueryShowPara a_para=ParaDescription.GetShowPara(a_show_keys[i]);
					a_sql.Append(a_para.ColumName.Name+" as "+a_para.ShowColumName+",");
					
				}

				// Drops the comma left after the last column alias.
				a_sql.Remove(a_sql.Length-1,1);
				a_sql.Append(" from V_Product_PartsEx_Single with (nolock) ");
				
			}
			else
			{
                a_sql.Append("select * from V_Product_PartsEx_Single with (nolock) ");
			}
			
			
			if(a_where_keys.Length>0)
			{
				a_wherestr.Append(" where ");
				for(int i=0;i<a_where_keys.Length;i++)
				{
					CQueryWherePara a_para=ParaDescription.GetWherePara(a_where_keys[i]);
					// Conditions are only ever joined with "and"; values go in unquoted, so the
					// caller's value text must already be valid SQL.
					a_wherestr.Append(a_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(a_para.Operation)+" "+a_para.ColumValue+" and ");
					
				}

				// Cuts "and" and its leading space from the trailing " and ", leaving one space
				// before any text added later.
				a_wherestr.Remove(a_wherestr.Length-4,4);
				
			}


			// Free-text extra conditions are joined with " and " after the built conditions, or
			// follow " where " when there are none.
			if(OtherWhere.Trim()!="")
			{
				if(a_wherestr.Length>0)
				{
					a_wherestr.Append(" and "+OtherWhere);
				}
				else
				{
					a_wherestr.Append(" where "+OtherWhere);
				}
			}

			// The final statement is the select part, then the where part, then a space and v_sort
			// exactly as given.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(a_sql.ToString()+a_wherestr.ToString()+" "+v_sort,v_connection);
			return dt;

		}



		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The count is set to 0 to satisfy the out rule; the inner overload sets it again.
			o_allrecord_cnt = 0;
			using(SqlConnection a_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,a_connection);
			}
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// OrderDirection.none leaves v_sort unchanged; desc appends " desc", and any other
			// value appends " asc".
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

			StringBuilder a_sql=new StringBuilder();
			StringBuilder a_wherestr=new StringBuilder();

			string[] a_show_keys=ParaDescription.ShowKeys;
			string[] a_where_keys=ParaDescription.WhereKeys;
			
			
			// Only aliased column expressions are built here; the paged Run call receives the view
			// name separately.
			if(a_show_keys.Length>0)
			{
				for(int i=0;i<a_show_keys.Length;i++)
				{
					
					CQueryShowPara a_para=ParaDescription.GetShowPara(a_show_keys[i]);
					a_sql.Append(a_para.ColumName.Name+" as "+a_para.ShowColumName+",");
					
				}

				a_sql.Remove(a_sql.Length-1,1);
				
				
			}
			else
			{
				// An empty show list turns into "*" as the column list.
				a_sql.Append("*");
			}
			
			if(a_where_keys.Length>0)
			{
				for(int i=0;i<a_where_keys.Length;i++)
				{
					CQueryWherePara a_para=ParaDescription.GetWherePara(a_where_keys[i]);
					a_wherestr.Append(a_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(a_para.Operation)+" "+a_para.ColumValue+" and ");
					
				}

				// Same trim as the unpaged path, but this text has no leading " where ".
				a_wherestr.Remove(a_wherestr.Length-4,4);
				
			}

			if(OtherWhere.Trim()!="")
			{
				if(a_wherestr.Length>0)
				{
					a_wherestr.Append(" and "+OtherWhere);
				}
				else
				{
					// With no where parameters, OtherWhere is passed on alone as the whole
					// condition.
					a_wherestr.Append(OtherWhere);
				}
			}


			// The total count comes back from Run through the ref argument and reaches the caller
			// through o_allrecord_cnt.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("V_Product_PartsEx_Single",a_wherestr.ToString(),a_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return dt; 
		

		}





}

}
