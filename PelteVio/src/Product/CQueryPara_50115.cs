/*
 * Describes the columns of the v_iDataMC80CollectorProduct view and turns the show and where
 * parameters collected on an instance into SQL Server queries against it. Static properties hand
 * out column descriptors that callers pass to the Add overloads, which file them as select-list or
 * condition entries in the inherited parameter collection. Query reads those entries back through
 * ParaDescription, concatenates a statement and runs it through CSqlServerDataQueryAcess, either
 * whole or split into pieces for paging. Parameters must be added before Query is called, since
 * the statement is rebuilt from the current entries on each call.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using System.Data.Odbc;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
	public class CQueryPara_50115 : CQueryParaBase
	{

		/// <summary>
		/// Each column property returns a new CTableColumn whose fourth argument matches the
		/// position the constructor gives that column, 1 to 9.
		/// </summary>
		public static CTableColumn ProductId
		{
			get
			{
				return new CTableColumn("ProductId","","Int",1);
			}
		}

		public static CTableColumn ProductSpecId
		{
			get
			{
				return new CTableColumn("ProductSpecId","","Int",2);
			}
		}

		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",3);
			}
		}

		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","","VarChar",4);
			}
		}

		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo","","VarChar",5);
			}
		}

		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode","","VarChar",6);
			}
		}

		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec","","VarChar",7);
			}
		}

		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc","","VarChar",8);
			}
		}

		public static CTableColumn RecGUID
		{
			get
			{
				return new CTableColumn("RecGUID","","Char",9);
			}
		}

		/// <summary>
		/// Fills three parallel tables: _arraylist keeps column order, _column_list maps a column
		/// name to its display caption and _list maps it to a descriptor; Hashtable.Add throws on a
		/// repeated name, so each column can be registered only once.
		/// </summary>
		private CQueryPara_50115()
		{//无参数构造方法

			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_viewname = "v_iDataMC80CollectorProduct";
			
			_arraylist.Add("ProductId");
			_column_list.Add("ProductId","产品ID");
			_list.Add("ProductId",new CTableColumn("ProductId","","Int",1));

			_arraylist.Add("ProductSpecId");
			_column_list.Add("ProductSpecId","产品规格ID");
			_list.Add("ProductSpecId",new CTableColumn("ProductSpecId","","Int",2));

			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",3));

			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","产品名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",4));

			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",5));

			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",6));

			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","产品规格");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",7));

			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","产品描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",8));

			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","记录GUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",9));
		}

		/// <summary>
		/// Each call builds a new object with freshly filled column tables.
		/// </summary>
		public static CQueryPara_50115 Instance()
		{
			return new CQueryPara_50115();
		}

		/// <summary>
		/// 查询视图时的表提示
		/// </summary>
		public string QueryHint
		{
			// This SQL Server table hint lets reads skip shared locks, so results may include
			// uncommitted rows.
			get{return "with (nolock)";}
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// The int is cast straight to OperationMark with no range check.
		/// </summary>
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
			// The connection is disposed as soon as the inner Query returns, so the result must be
			// complete by then.
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder str_query=new StringBuilder();
			StringBuilder str_body=new StringBuilder();

			string[] show_para_list=ParaDescription.ShowKeys;
			string[] where_para_list=ParaDescription.WhereKeys;

			if(show_para_list.Length>0)
			{
				str_query.Append("select ");
				for(int i=0;i<show_para_list.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(show_para_list[i]);
					str_query.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				// Drops the comma after the last select item, e.g. "GoodsCode as X," becomes
				// "GoodsCode as X".
				str_query.Remove(str_query.Length-1,1);
				str_query.Append(" from v_iDataMC80CollectorProduct " + QueryHint + " ");

			}
			else
			{
				str_query.Append("select * from v_iDataMC80CollectorProduct " + QueryHint + " ");
			}

			if(where_para_list.Length>0)
			{
				str_body.Append(" where ");
				for(int i=0;i<where_para_list.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(where_para_list[i]);
					// ColumValue is inserted verbatim, so string values must arrive already
					// quoted.
					str_body.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				// Removing four characters cuts "and " off the last condition but keeps its
				// leading space: for GoodsCode = 'A' the text "GoodsCode = 'A' and " ends as
				// "GoodsCode = 'A' ".
				str_body.Remove(str_body.Length-4,4);
			}
			// OtherWhere is joined with "and" when conditions exist; otherwise it opens the where
			// clause itself.
			if(OtherWhere.Trim() != "")
			{
				if(str_body.Length>0)
				{
					str_body.Append(" and " + OtherWhere);
				}
				else
				{
					str_body.Append(" where " + OtherWhere);
				}
			}

			// v_sort is appended verbatim after the conditions, so an empty string just leaves a
			// trailing space.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(str_query.ToString()+str_body.ToString()+" "+v_sort,v_connection);
			return dt;
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// With OrderDirection.desc a sort of "GoodsCode" becomes "GoodsCode desc"; none leaves
			// it unchanged.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}


			StringBuilder str_query=new StringBuilder();
			StringBuilder str_body=new StringBuilder();

			string[] show_para_list=ParaDescription.ShowKeys;
			string[] where_para_list=ParaDescription.WhereKeys;

			// The paged form builds only the select list and the bare condition text, without the
			// select, from or where keywords, and hands them to Run together with the view name
			// and hint.
			if(show_para_list.Length>0)
			{
				for(int i=0;i<show_para_list.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(show_para_list[i]);
					str_query.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				str_query.Remove(str_query.Length-1,1);
			}
			else
			{
				str_query.Append("*");
			}

			if(where_para_list.Length>0)
			{
				for(int i=0;i<where_para_list.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(where_para_list[i]);
					str_body.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				str_body.Remove(str_body.Length-4,4);
			}	
			if(OtherWhere.Trim() != "")
			{
				if(str_body.Length>0)
				{
					str_body.Append(" and " + OtherWhere);
				}
				else
				{
					// No where keyword here, matching the bare condition text passed to Run.
					str_body.Append(OtherWhere);
				}
			}

			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("v_iDataMC80CollectorProduct " + QueryHint,str_body.ToString(),str_query.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}

	}
}
