using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Message
{
	/// <summary>
	/// Query class of transaction 150120, as CMessage.Query takes it. Nothing in the tree names its view or
	/// its columns: it lists the view v_Message_150120 whole (no caller names a column, so none is declared).
	/// </summary>
	public class CQueryPara_150120:CQueryParaBase
	{
		#region 结构映射字段
		#endregion
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		private CQueryPara_150120()
		{
			// Each instance gets its own parameter collection and tables, so conditions added to
			// one query object never carry over to another.
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// The Query methods below spell this view name out again rather than read this field,
			// so a rename must change both.
			_viewname="v_Message_150120";
		}
		/// <summary>
		/// 根据参数列三实例化对应查询参数处理集合对象
		/// </summary>
		public static CQueryPara_150120 Instance()
		{
			// Every call returns a new object. The constructor is private, so this is the only way
			// to create one.
			return new CQueryPara_150120();
		}
		#endregion
		#region Public 相关方法
		/// <summary>
		/// 添加查询条件参数
		/// </summary>
		/// <param name="v_columnname">查询条件参数列</param>
		/// <param name="v_columnvalue">查询条件参数操操列</param>
		/// <param name="v_operation">查询条件操作</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the overload above, except the operation arrives as a plain number and is cast
		/// to OperationMark.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// 添加查询输出参数
		/// </summary>
		/// <param name="v_columnname">查询输出参数列</param>
		/// <param name="v_showcolumname">查询输出参数操操列</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 添加查询输出参数
		/// </summary>
		/// <param name="v_columnname">查询输出参数列</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 根据查询条件参数取业务实体数据列表
		/// </summary>
		/// <param name="v_sort">查询排序查询条件</param>
		/// <returns>查询业务数据集</returns>
		public override DataTable Query(string v_sort)
		{
			// The connection lives only for this call and is disposed on return. The returned
			// DataTable holds its rows in memory and does not need it.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// 根据查询条件参数取业务实体数据列表
		/// </summary>
		/// <param name="v_sort">查询排序查询条件</param>
		/// <param name="v_connection">查询数据所在连接</param>
		/// <returns>查询业务数据集</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_strshow=new StringBuilder();
			StringBuilder v_strwhere=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			// With no output columns registered, the query falls back to every column of the view.
			if(v_showkeys.Length>0)
			{
				v_strshow.Append("select ");
				for(int v_keyindex=0;v_keyindex<v_showkeys.Length;v_keyindex++)
				{
					EvlaRa.DataLib.CQueryShowPara v_tempshowpara=ParaDescription.GetShowPara(v_showkeys[v_keyindex]);
					v_strshow.Append(v_tempshowpara.ColumName.Name+" as "+v_tempshowpara.ShowColumName+",");
				}
				// Drops the trailing comma, e.g. "a as x,b as y," becomes "a as x,b as y".
				v_strshow.Remove(v_strshow.Length-1,1);
				// with (nolock) reads without shared locks, so rows from uncommitted transactions
				// can appear.
				v_strshow.Append(" from v_Message_150120 with (nolock) ");
			}
			else
			{
				v_strshow.Append("select * from v_Message_150120 with (nolock) ");
			}
			if(v_wherekeys.Length>0)
			{
				v_strwhere.Append(" where ");
				// Conditions are joined with AND in WhereKeys order; there is no OR path here.
				for(int v_keyindex=0;v_keyindex<v_wherekeys.Length;v_keyindex++)
				{
					EvlaRa.DataLib.CQueryWherePara v_tempwherepara=ParaDescription.GetWherePara(v_wherekeys[v_keyindex]);
					v_strwhere.Append(v_tempwherepara.ColumName.Name+" "+ EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_tempwherepara.Operation) +" "+v_tempwherepara.ColumValue+" and ");
				}
				// Strips "and " but keeps the space before it, e.g. "c = 1 and " becomes "c = 1 ".
				v_strwhere.Remove(v_strwhere.Length-4,4);
			}
			// OtherWhere is raw condition text. It is joined with AND to the built conditions, or
			// opens the WHERE clause when there are none.
			if(OtherWhere.Trim()!="")
			{
				if(v_strwhere.Length>0)
				{
					v_strwhere.Append(" and "+OtherWhere);
				}
				else
				{
					v_strwhere.Append(" where "+OtherWhere);
				}
			}
			// v_sort goes in as is after one space, so it must carry any ORDER BY keyword itself;
			// an empty string adds nothing.
			DataTable v_datatable=CSqlServerDataQueryAcess.Instance().Run(v_strshow.ToString()+v_strwhere.ToString()+" "+v_sort,v_connection);
			return v_datatable;
		}
		/// <summary>
		/// 根据查询条件参数取业务实体数据列表
		/// </summary>
		/// <param name="v_pagesize">分页记录数</param>
		/// <param name="v_pageindex">分页页数</param>
		/// <param name="v_sort">查询排序查询条件</param>
		/// <param name="v_orderdirection">查询排序标志</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <returns>查询业务数据集</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// An out parameter must be set before any return. The inner overload sets it again,
			// and the paging call receives it by ref.
			o_allrecord_cnt=0;
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		/// 根据查询条件参数取业务实体数据列表
		/// </summary>
		/// <param name="v_pagesize">分页记录数</param>
		/// <param name="v_pageindex">分页页数</param>
		/// <param name="v_sort">查询排序查询条件</param>
		/// <param name="v_orderdirection">查询排序标志</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <param name="v_connection">查询数据所在连接</param>
		/// <returns>查询业务数据集</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// The direction word is added to v_sort, e.g. "id" with desc gives "id desc"; none
			// leaves v_sort untouched.
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			StringBuilder v_strshow=new StringBuilder();
			StringBuilder v_strwhere=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			// Unlike the query above, this builds only the column list and bare condition text.
			// The paging call is given the view name separately.
			if(v_showkeys.Length>0)
			{
				for(int v_keyindex=0;v_keyindex<v_showkeys.Length;v_keyindex++)
				{
					EvlaRa.DataLib.CQueryShowPara v_tempshowpara=ParaDescription.GetShowPara(v_showkeys[v_keyindex]);
					v_strshow.Append(v_tempshowpara.ColumName.Name+" as "+v_tempshowpara.ShowColumName+",");
				}
				v_strshow.Remove(v_strshow.Length-1,1);
			}
			else
			{
				// "*" stands for all columns when none are registered.
				v_strshow.Append("*");
			}
			if(v_wherekeys.Length>0)
			{
				for(int v_keyindex=0;v_keyindex<v_wherekeys.Length;v_keyindex++)
				{
					EvlaRa.DataLib.CQueryWherePara v_tempwherepara=ParaDescription.GetWherePara(v_wherekeys[v_keyindex]);
					v_strwhere.Append(v_tempwherepara.ColumName.Name+" "+ EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_tempwherepara.Operation) +" "+v_tempwherepara.ColumValue+" and ");
				}
				v_strwhere.Remove(v_strwhere.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(v_strwhere.Length>0)
				{
					v_strwhere.Append(" and "+OtherWhere);
				}
				else
				{
					// No "where" keyword here, because the paging call takes the condition text
					// alone.
					v_strwhere.Append(OtherWhere);
				}
			}
			// o_allrecord_cnt is passed by ref so the paging call can set the total record count.
			DataTable v_datatable=CSqlServerDataQueryAcess.Instance().Run("v_Message_150120",v_strwhere.ToString(),v_strshow.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_datatable;
		}
		#endregion
	}
}
