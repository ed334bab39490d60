/*
 * Builds and runs SQL Server queries against file_shareOp, returning all matching rows or a single
 * page with a total count. Its two columns are exposed as static CTableColumn properties. After
 * Instance, a caller adds display columns and where-conditions with the Add overloads. The Query
 * overloads read them back through ParaDescription, assemble SQL text and send it to
 * CSqlServerDataQueryAcess. The overloads without a connection open one from CEnvironment's
 * current connection string and delegate to the overload that takes a connection.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.File
{


	/// <summary>
	/// file_shareOp 的查询设置
	/// </summary>
	public class CQueryPara_140067 : CQueryParaBase
	{

		/// <summary>
		/// The get creates a new CTableColumn on each access; the ordinals 1 and 2 match the
		/// constructor's order.
		/// </summary>
		public static CTableColumn opcode
		{
			get{ return new CTableColumn("opcode","","VarChar",1);}
		}

		public static CTableColumn ShareOpcode
		{
			get{ return new CTableColumn("ShareOpcode","","VarChar",2);}
		}




		/// <summary>
		/// 构造方法
		/// </summary>
		private CQueryPara_140067()
		{
			this._propertycollection	= CQueryParaCollection.Instance();
			this._list					= new Hashtable();
			this._column_list 			= new Hashtable();
            this._arraylist				= new ArrayList();

			this._viewname = "file_shareOp";

			// Both columns are recorded in the ordered _arraylist, in _column_list with an empty
			// value and in _list with a matching CTableColumn. A repeated key would make
			// Hashtable.Add throw.
			this._arraylist.Add("opcode");
			this._column_list.Add("opcode","");
			this._list.Add("opcode",new CTableColumn("opcode","","VarChar",1) );

			this._arraylist.Add("ShareOpcode");
			this._column_list.Add("ShareOpcode","");
			this._list.Add("ShareOpcode",new CTableColumn("ShareOpcode","","VarChar",2) );

		}

		/// <summary>
		/// 获取实例化造方法对象
		/// </summary>
		/// <returns>CQueryPara_140067对象</returns>
		public static CQueryPara_140067 Instance()
		{
			// Each call returns a new instance built by the private constructor.
			return new CQueryPara_140067();
		}

		/// <summary>
		/// 添加查询条件
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 添加查询条件
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The int is cast directly, with no check that it is a defined OperationMark member.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// 添加显示列
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 添加显示列
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 查询
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			// The using block closes and disposes the connection after the inner Query finishes or
			// throws.
			using(SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,cn);
			}
		}

		/// <summary>
		/// 查询
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{

			StringBuilder l_sb_where = new StringBuilder();
			StringBuilder l_sb_sql	 = new StringBuilder();

			string[] l_showkeys = ParaDescription.ShowKeys;
			string[] l_wherekeys = ParaDescription.WhereKeys;

			//显示
			if(l_showkeys.Length>0)
			{
				l_sb_sql.Append("select ");
				for(int i=0;i<l_showkeys.Length;i++)
				{
					CQueryShowPara l_para = ParaDescription.GetShowPara(l_showkeys[i]);
					// An entry for opcode with alias Code appends "opcode as Code,"; the loop
					// always leaves a trailing comma.
					l_sb_sql.Append(l_para.ColumName.Name	+ " as " + l_para.ShowColumName + ",");
				}
				// The trailing comma is removed, so "opcode as Code,ShareOpcode as S," ends as
				// "opcode as Code,ShareOpcode as S".
				l_sb_sql.Remove(l_sb_sql.Length -1,1);
				l_sb_sql.Append(" from file_shareOp with (nolock) ");
			}
			else
			{
				l_sb_sql.Append("select * from file_shareOp with (nolock) "  );
			}

			//条件
			if(l_wherekeys.Length>0)
			{
				l_sb_where.Append(" where " );
				for(int i=0;i<l_wherekeys.Length;i++)
				{
					CQueryWherePara l_para = ParaDescription.GetWherePara(l_wherekeys[i]);
					 // Values are inserted unquoted and unchanged, so a VarChar condition must
					 // already be written as 'abc'.
					 l_sb_where.Append(l_para.ColumName.Name + " "+ ConvertClass.ConvertOperationMark(l_para.Operation) + " " + l_para.ColumValue + " and " );
				}

				// The last four characters "and " are removed, leaving "opcode = 'a' " with one
				// space before any further text.
				l_sb_where.Remove(l_sb_where.Length -4,4);
			}

			//其它条件
			if(this.OtherWhere.Trim()!="")
			{
				// Choose "and" when conditions were already written and "where" when none were;
				// whitespace-only OtherWhere is ignored.
				if(l_sb_where.Length>0)
				{
					l_sb_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					l_sb_where.Append(" where " + this.OtherWhere);
				}
			}

			// v_sort follows a single space and must include its own "order by" keyword if
			// ordering is wanted.
			DataTable l_dt = CSqlServerDataQueryAcess.Instance().Run(l_sb_sql.ToString() + l_sb_where.ToString() + " " + v_sort, v_connection);
			return l_dt;
		}


		
		/// <summary>
		/// 分页模式查询
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,cn);
			}
		}

		/// <summary>
		/// 分页模式查询
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// The count is set to 0 so it has a value before it is passed by ref.
			o_allrecord_cnt = 0;
			// asc or desc is added to v_sort, so "opcode" with asc becomes "opcode asc"; none
			// leaves v_sort unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}

			StringBuilder l_sb_where = new StringBuilder();
			StringBuilder l_sb_sql	 = new StringBuilder();

			string[] l_showkeys = ParaDescription.ShowKeys;
			string[] l_wherekeys = ParaDescription.WhereKeys;

			//显示
			if(l_showkeys.Length>0)
			{
				// Only the column list is built here, with no select, from or table hint.
				for(int i=0;i<l_showkeys.Length;i++)
				{
					CQueryShowPara l_para = ParaDescription.GetShowPara(l_showkeys[i]);
					l_sb_sql.Append(l_para.ColumName.Name	+ " as " + l_para.ShowColumName + ",");
				}
				l_sb_sql.Remove(l_sb_sql.Length -1,1);
			}
			else
			{
				l_sb_sql.Append("*" );
			}

			//条件
			if(l_wherekeys.Length>0)
			{
				for(int i=0;i<l_wherekeys.Length;i++)
				{
					CQueryWherePara l_para = ParaDescription.GetWherePara(l_wherekeys[i]);
					 l_sb_where.Append(l_para.ColumName.Name + " "+ ConvertClass.ConvertOperationMark(l_para.Operation) + " " + l_para.ColumValue + " and " );
				}

				l_sb_where.Remove(l_sb_where.Length -4,4);
			}

			//其它条件
			if(this.OtherWhere.Trim()!="")
			{
				if(l_sb_where.Length>0)
				{
					l_sb_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					// Without registered conditions, OtherWhere becomes the whole condition text,
					// with no where prefix.
					l_sb_where.Append(this.OtherWhere);
				}
			}

			// The table name is given to Run as its own argument, and Run can update the total
			// count through the ref argument.
			DataTable l_dt = CSqlServerDataQueryAcess.Instance().Run("file_shareOp", l_sb_where.ToString(), l_sb_sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return l_dt;
		}

	}


}
