/*
 * Describes the seven columns of the V_CustAutoSharetype view and builds SQL Server queries over
 * that view from the conditions and output columns a caller registers. Column descriptors come
 * from static properties, and the Add overloads record them as where-conditions or as shown
 * columns. The Query overloads read the registered keys from ParaDescription, add OtherWhere, and
 * run either a plain select or a paged query that also returns a total count. The overloads that
 * take no connection open one from the current environment string and pass it on.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;


namespace PelteVio.Customer
{
	/// <summary>
	/// CQueryPara_10136 的查询参数生成类
	/// </summary>
	public class CQueryPara_10136:CQueryParaBase
	{
		//生成属性
		///<summary>
		///描述：ID
		///</summary>
		public static CTableColumn ID
		{
			get
			{
				return new  CTableColumn("ID","","Int",1);
			}
		}
		///<summary>
		///描述：客户类型
		///</summary>
		public static CTableColumn GroupType
		{
			get
			{
				// GroupType and OpCode are the only columns here whose descriptor carries a
				// non-empty second argument. The constructor repeats that value, so both copies
				// must stay the same.
				return new  CTableColumn("GroupType","DictCustType","Int",2);
			}
		}
		///<summary>
		///描述：自动共享
		///</summary>
		public static CTableColumn IsAutoShare
		{
			get
			{
				return new  CTableColumn("IsAutoShare","","Char",3);
			}
		}
		///<summary>
		///描述：修改人
		///</summary>
		public static CTableColumn OpCode
		{
			get
			{
				return new  CTableColumn("OpCode","DictUser","VarChar",4);
			}
		}
		///<summary>
		///描述：日期
		///</summary>
		public static CTableColumn EditTime
		{
			get
			{
				return new  CTableColumn("EditTime","","DateTime",5);
			}
		}
		///<summary>
		///描述：状态
		///</summary>
		public static CTableColumn Status
		{
			get
			{
				return new  CTableColumn("Status","","Char",6);
			}
		}
		///<summary>
		///描述：顺序
		///</summary>
		public static CTableColumn SortId
		{
			get
			{
				return new  CTableColumn("SortId","","Int",7);
			}
		}

		/// <summary>
		/// Private, so objects come only from Instance; each one gets its own Hashtables and
		/// ArrayList.
		/// </summary>
		private CQueryPara_10136()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname="V_CustAutoSharetype";

			// Every column is added three times, keyed by name: to _arraylist for order, to
			// _column_list for its caption, and to _list for its descriptor. A repeated name would
			// make Hashtable.Add throw.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new  CTableColumn("ID","","Int",1));

			_arraylist.Add("GroupType");
			_column_list.Add("GroupType","客户类型");
			_list.Add("GroupType",new  CTableColumn("GroupType","DictCustType","Int",2));

			_arraylist.Add("IsAutoShare");
			_column_list.Add("IsAutoShare","自动共享");
			_list.Add("IsAutoShare",new  CTableColumn("IsAutoShare","","Char",3));

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","修改人");
			_list.Add("OpCode",new  CTableColumn("OpCode","DictUser","VarChar",4));

			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","日期");
			_list.Add("EditTime",new  CTableColumn("EditTime","","DateTime",5));

			_arraylist.Add("Status");
			_column_list.Add("Status","Status");
			_list.Add("Status",new  CTableColumn("Status","","Char",6));

			_arraylist.Add("SortId");
			_column_list.Add("SortId","SortId");
			_list.Add("SortId",new  CTableColumn("SortId","","Int",7));
		}
		/// <summary>
		/// Returns a new object on every call.
		/// </summary>
		public static CQueryPara_10136 Instance()
		{
			return new CQueryPara_10136();
		}		

		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		/// <summary>
		/// Casts the integer directly to OperationMark, so callers supply the enum's numeric value.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}	
	
		/// <summary>
		/// 进行查询
		/// </summary>
		/// <param name="v_sort"></param>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// using closes the connection as soon as the inner Query returns.
			using (SqlConnection l_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, l_con);
			}
		}
		/// <summary>
		/// 进行查询
		/// </summary>
		/// <param name="v_sort"></param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			//生成字段列表
			StringBuilder builder = new StringBuilder();
			StringBuilder whereBuilder = new StringBuilder();
			//如果有显示字段
			string[] showvalues = ParaDescription.ShowKeys;
			string[] wherevalues = ParaDescription.WhereKeys;

			// Each show key adds "Name as Alias,", and the last comma is removed. For example,
			// GroupType aliased T and IsAutoShare aliased S give "select GroupType as
			// T,IsAutoShare as S from V_CustAutoSharetype with (nolock) ".
			if(showvalues.Length>0)
			{
				builder.Append("select ");
				for(int i=0;i<showvalues.Length;i++)
				{
					CQueryShowPara l_para = ParaDescription.GetShowPara(showvalues[i]);
					builder.Append(l_para.ColumName.Name + " as " + l_para.ShowColumName + ",");
				}
				builder.Remove(builder.Length-1,1);
				builder.Append(" from V_CustAutoSharetype with (nolock) ");
			}
			else
			{
				builder.Append("select * from V_CustAutoSharetype with (nolock) ");
			}

			//生成查询条件
			//如果有查询条件
			if(wherevalues.Length>0)
			{
				whereBuilder.Append(" where ");
				for(int i=0;i<wherevalues.Length;i++)
				{
					CQueryWherePara l_para =ParaDescription.GetWherePara(wherevalues[i]);
					whereBuilder.Append(l_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_para.Operation) + " " + l_para.ColumValue + " and ");
				}

				// Dropping the last four characters removes the final "and " and keeps one
				// trailing space, as in " where IsAutoShare = 1 " when the mark converts to "=".
				whereBuilder.Remove(whereBuilder.Length-4,4);
			}

			// Trimming first means a whitespace-only OtherWhere adds nothing; otherwise it extends
			// the registered conditions or starts the where clause.
			if(OtherWhere.Trim()!="")
			{
				if(whereBuilder.Length>0)
				{
					whereBuilder.Append (" and " + OtherWhere );
				}
				else
				{
					whereBuilder.Append (" where " + OtherWhere);
				}
			}
			
			// v_sort goes after a single space unchanged, so the caller supplies the complete
			// ordering clause or an empty string.
			DataTable l_table = CSqlServerDataQueryAcess.Instance().Run(builder.ToString() + whereBuilder.ToString() + " " + v_sort ,v_connection);
			return l_table;
		}

		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort"></param>
		/// <param name="v_orderdirection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;

			using (SqlConnection l_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,l_con);
			}
		}
		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort"></param>
		/// <param name="v_orderdirection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;

			// The direction is written onto v_sort, so "EditTime" with asc becomes "EditTime asc",
			// and none leaves it unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}

			//生成字段列表
			StringBuilder builder = new StringBuilder();
			StringBuilder whereBuilder = new StringBuilder();
			//如果有显示字段
			string[] showvalues = ParaDescription.ShowKeys;
			string[] wherevalues = ParaDescription.WhereKeys;

			// Only the bare column list is built here, or "*" when no show columns are registered.
			if(showvalues.Length>0)
			{
				for(int i=0;i<showvalues.Length;i++)
				{
					CQueryShowPara l_para = ParaDescription.GetShowPara(showvalues[i]);
					builder.Append(l_para.ColumName.Name + " as " + l_para.ShowColumName + ",");
				}
				builder.Remove(builder.Length-1,1);
			}
			else
			{
				builder.Append("*");
			}

			//生成查询条件
			//如果有查询条件
			if(wherevalues.Length>0)
			{
				// No where keyword is added, because the condition string is handed to Run
				// separately.
				for(int i=0;i<wherevalues.Length;i++)
				{
					CQueryWherePara l_para =ParaDescription.GetWherePara(wherevalues[i]);
					whereBuilder.Append(l_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_para.Operation) + " " + l_para.ColumValue + " and ");
				}

				whereBuilder.Remove(whereBuilder.Length-4,4);
			}
			
			if(OtherWhere.Trim()!="")
			{
				if(whereBuilder.Length>0)
				{
					whereBuilder.Append (" and " + OtherWhere );
				}
				else
				{
					whereBuilder.Append (OtherWhere);
				}
			}
			// The paged Run gets the view name, the bare condition and column list, the sort, and
			// the page settings; the total count comes back through the ref argument.
			DataTable l_table = CSqlServerDataQueryAcess.Instance().Run("V_CustAutoSharetype",whereBuilder.ToString(),builder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return l_table;
		}
	}
}
