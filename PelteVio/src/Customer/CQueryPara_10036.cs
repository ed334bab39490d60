/*
 * Works like CQueryPara_10031, but is bound to Cust_Linker_Property with two Int columns,
 * PropertyID and MainID. The column properties supply descriptors for the Add overloads, which
 * record where or show parameters in _propertycollection. Query turns those parameters into SQL
 * text for CSqlServerDataQueryAcess, either as one statement or as separate parts for a paged run.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using BranoMex.SDK;
using System.Web;

using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Customer
{
	#region 查询条件类
	//实现程序集外的实例化(使程序集外认为这是一个实体类,还可以方便访问)
	public class CQueryPara_10036  : CQueryParaBase{
		#region 属性
		/// <summary>
		/// PropertyID
		/// </summary>

		public static CTableColumn PropertyID
		{
			get
			{
				// Each read returns a new descriptor. Ordinal 1 and the other arguments must match
				// the PropertyID entry the constructor adds to _list.
				return new CTableColumn("PropertyID","","Int",1);
			}

		}

		/// <summary>
		/// Int column with ordinal 2; its arguments mirror the MainID entry in the constructor.
		/// </summary>
		public static CTableColumn MainID
		{
			get
			{
				return new CTableColumn("MainID","","Int",2);
			}

		}
		#endregion


		#region 构造函数 
		/// <summary>
		/// The constructor is private, so Instance creates every object. It registers both columns
		/// in declaration order in _arraylist, their labels in _column_list and their descriptors
		/// in _list; a repeated name would make Hashtable.Add throw.
		/// </summary>
		private CQueryPara_10036():base()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "Cust_Linker_Property";

			_arraylist.Add("PropertyID");
			_column_list.Add("PropertyID","PropertyID");
			_list.Add("PropertyID",new CTableColumn("PropertyID","","Int",1));

			_arraylist.Add("MainID");
			// MainID gets an empty display label, while PropertyID uses its own name as its label.
			_column_list.Add("MainID","");
			_list.Add("MainID",new CTableColumn("MainID","","Int",2));

		}

		public static CQueryPara_10036 Instance()
		{
			// Each call returns a new object rather than a shared one.
			return new CQueryPara_10036();
		}
		#endregion

		#region  添加查询参数
	
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override  void  Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark without a range check.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark) v_operation));
		}
		
		public override  void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion

		#region 执行查询功能，打开连接
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection conn =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query( v_sort,conn);;
			}

		}

		/// <summary>
		/// Unpaged form: the statement is the select list or * from Cust_Linker_Property, then the
		/// where clause, then v_sort after a space. No keyword is added before v_sort, so it must
		/// be a full clause such as "order by PropertyID" or empty.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_sql_show=new StringBuilder();
			StringBuilder v_sql_where=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;

			if (v_showkeys.Length>0)
			{
				int v_i;
				v_sql_show.Append("select ");
				for (v_i=0; v_i<v_showkeys.Length; v_i++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[v_i]);
					v_sql_show.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				//输出完之后，最后的逗号要去掉
				v_sql_show.Remove(v_sql_show.Length-1,1);
				v_sql_show.Append(" from Cust_Linker_Property with (nolock) ");
			}
			else
			{
				v_sql_show.Append("select * from Cust_Linker_Property with (nolock) ");
			}

			if (v_wherekeys.Length>0)
			{
				v_sql_where.Append(" where ");
				int v_i;
				for (v_i=0; v_i<v_wherekeys.Length; v_i++)
				{
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[v_i]);
					// Values go in unchanged, so text values need their own quotes. Removing the
					// last 4 characters drops the final "and ".
					v_sql_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				//输出完之后，最后的and要去掉
				v_sql_where.Remove(v_sql_where.Length-4,4);
			}
			
			if (this.OtherWhere.Trim()!="")
			{ 
				if (v_sql_where.Length>0)
				{
					v_sql_where.Append(" and " + OtherWhere);
				}
				else
				{
					// When there are no keyed conditions, OtherWhere opens the clause itself with
					// " where ".
					v_sql_where.Append(" where " + OtherWhere);
				}
			}


			DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run(v_sql_show.ToString()+v_sql_where.ToString()+" "+v_sort,v_connection);
			return v_dt;

		}
		#endregion
		#region 执行查询功能，打开连接 查询虚拟表 分页显示
		public override DataTable Query(int v_pagesize,int v_pageindex ,string v_sort,OrderDirection v_orderdirection,out int  o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection conn =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out  o_allrecord_cnt, conn);
			}

		}

		/// <summary>
		/// Paged form: appends the direction to v_sort (none leaves it unchanged) and builds the
		/// column list or "*". It builds the where clause without its keyword, then passes these
		/// parts with the table name to Run, which fills o_allrecord_cnt through ref.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex ,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection  v_connection )
		{
			o_allrecord_cnt= 0;


			//定义排序参数
			if (v_orderdirection  != OrderDirection.none )
			{
				if (v_orderdirection  == OrderDirection.desc )
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				} 
			}
			StringBuilder v_sql_show=new StringBuilder();
			StringBuilder v_sql_where=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			//打印 字段
			if (v_showkeys.Length>0)
			{
				int v_i;
				for (v_i=0; v_i<v_showkeys.Length; v_i++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[v_i]);
					v_sql_show.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				//输出完之后，最后的逗号要去掉
				v_sql_show.Remove(v_sql_show.Length-1,1);
			}
			else
			{
				v_sql_show.Append("*");
			}
			//打印 where. 
			if (v_wherekeys.Length>0)
			{
				int v_i;
				for (v_i=0; v_i<v_wherekeys.Length; v_i++)
				{
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[v_i]);
					v_sql_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				//输出完之后，最后的and要去掉
				v_sql_where.Remove(v_sql_where.Length-4,4);
			}
			if (this.OtherWhere.Trim()!="")
			{ 
				if (v_sql_where.Length>0)
				{
					v_sql_where.Append(" and " + OtherWhere);
				}
				else
				{
					// OtherWhere is passed bare here, because Run receives the clause without "
					// where ".
					v_sql_where.Append(OtherWhere);
				}
			}

			// This table name must match _viewname and the name written in the unpaged SQL text.
			DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run("Cust_Linker_Property",v_sql_where.ToString(), v_sql_show.ToString(),v_sort ,v_pagesize,v_pageindex,v_connection,ref  o_allrecord_cnt);
			return v_dt;

		
		}
		#endregion
		

	}
	#endregion
}
