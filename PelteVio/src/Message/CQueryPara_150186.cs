/*
 * Builds and runs SQL Server queries against the v_MessRecordSkype_GetUnRegUser view, which has
 * two registered columns with Chinese captions. It works like the other query parameter classes
 * here. A caller gets an object from Instance, adds display columns and where conditions with the
 * Add overloads, then calls Query. Query returns either the whole result or one page plus a total
 * count, and uses a connection built from the current environment when none is passed in.
 */
using System;
using System.Collections;
using System.Text;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using System.Collections.Generic;
using EvlaRa.WebAppPlat;

namespace PelteVio.Message
{
	/// <summary>
	/// 查询语句参数类
	/// </summary>
	public class CQueryPara_150186:CQueryParaBase
	{
		#region 特定方法
		/// <summary>
		/// Each get builds a new descriptor matching the constructor's _list entry with the same
		/// key. The ordinals are 1 for SelfAccoName and 2 for SelfAccount.
		/// </summary>
		public static CTableColumn SelfAccoName
		{
			 //用户名称 
			get
			{
				return new CTableColumn("SelfAccoName","","VarChar",1);
			}
		}
		public static CTableColumn SelfAccount
		{
			 //本地账户 
			get
			{
				return new CTableColumn("SelfAccount","","VarChar",2);
			}
		}
		#endregion
		/// <summary>
		/// Each column is added under the same key to _arraylist, _column_list and _list. A
		/// repeated key would make Hashtable.Add throw ArgumentException.
		/// </summary>
		private CQueryPara_150186()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();//存双向值
            _column_list = new Hashtable();//存Column和它显示的名字
			_arraylist=new ArrayList();//为了保证顺序
			// The same view name is written as literal text in both Query overloads that build
			// SQL.
			_viewname="v_MessRecordSkype_GetUnRegUser";
			_arraylist.Add("SelfAccoName");
				_column_list.Add("SelfAccoName","用户名称");
			_list.Add("SelfAccoName",new CTableColumn("SelfAccoName","","VarChar",1));
			_arraylist.Add("SelfAccount");
				_column_list.Add("SelfAccount","本地账户");
			_list.Add("SelfAccount",new CTableColumn("SelfAccount","","VarChar",2));
		}
		public static CQueryPara_150186 Instance()
		{
			return new CQueryPara_150186();
		}
		/// <summary>
		/// 加入查询列
		/// </summary>
		/// <param name="v_columnname"></param>
		/// <param name="v_columnvalue"></param>
		/// <param name="v_operation"></param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark without validation, so every integer is accepted.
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
		/// <summary>
		/// 不分页
		/// </summary>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// The connection is not opened here; it is disposed when the inner call returns or
			// throws.
			using (SqlConnection myconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, myconnection);
			}
		}

		/// <summary>
		/// 不分页
		/// </summary>
		/// <param name="v_sort"></param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			#region QuerySql
			StringBuilder showsql=new StringBuilder();
			StringBuilder wheresql=new StringBuilder();
			string[] _showkeys=base.ParaDescription.ShowKeys;
			string[] _wherekeys=base.ParaDescription.WhereKeys;
			// With display columns the SQL is "select Name as Alias,..." from the view; with none
			// it becomes select *.
			if(_showkeys.Length>0)
			{
				showsql.Append("select ");
				for(int i=0;i<_showkeys.Length;i++)
				{
					CQueryShowPara para=base.ParaDescription.GetShowPara(_showkeys[i]);
					showsql.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				showsql.Remove(showsql.Length-1,1); //少一个
				showsql.Append(" from v_MessRecordSkype_GetUnRegUser with (nolock) ");
			}else
			{
				showsql.Append("select * from v_MessRecordSkype_GetUnRegUser with (nolock) ");
			}
			if(_wherekeys.Length>0)
			{
				wheresql.Append(" where ");
				for(int j=0;j<_wherekeys.Length;j++)
				{
					CQueryWherePara para=base.ParaDescription.GetWherePara(_wherekeys[j]);
					wheresql.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");

				}
				// Dropping four characters removes the last "and " and keeps one space. For
				// example, "SelfAccount = 'x' and " ends as "SelfAccount = 'x' ".
				wheresql.Remove(wheresql.Length-4,4);//少一个and 
			}
            // Whitespace-only OtherWhere is skipped. Otherwise it is joined with " and " or opens
            // the where clause.
            if (this.OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " +this.OtherWhere);
                }
                else
                {
                    wheresql.Append(" where " +this.OtherWhere);
                }
            }

			#endregion

			// v_sort is appended verbatim after a space, so the caller writes any order by clause
			// in full.
			DataTable mydatatable = CSqlServerDataQueryAcess.Instance().Run(showsql.ToString()+wheresql.ToString()+" "+v_sort,v_connection);
			return mydatatable;
		}

		/// <summary>
		/// 分页
		/// </summary>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int  o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection myconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex, v_sort,v_orderdirection, out  o_allrecord_cnt, myconnection);
			}
		}
		/// <summary>
		/// 分页
		/// </summary>
		/// <param name="v_sort"></param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Only the paged path adds a direction. For example, "SelfAccount" with asc becomes
			// "SelfAccount asc".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}

			#region QuerySql
			StringBuilder showsql=new StringBuilder();
			StringBuilder wheresql=new StringBuilder();
			string[] _showkeys=base.ParaDescription.ShowKeys;
			string[] _wherekeys=base.ParaDescription.WhereKeys;
			// Only the column list is built here, or "*" when there are no display columns,
			// because Run takes the view name separately.
			if(_showkeys.Length>0)
			{
				for(int i=0;i<_showkeys.Length;i++)
				{
					CQueryShowPara para=base.ParaDescription.GetShowPara(_showkeys[i]);
					showsql.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				showsql.Remove(showsql.Length-1,1); //少一个
			}else
			{
				showsql.Append("*");
			}
			// The conditions carry no where keyword, and OtherWhere is appended bare when there
			// are no built conditions.
			if(_wherekeys.Length>0)
			{
				for(int j=0;j<_wherekeys.Length;j++)
				{
					CQueryWherePara para=base.ParaDescription.GetWherePara(_wherekeys[j]);
					wheresql.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				wheresql.Remove(wheresql.Length-4,4);//少一个and 
			}

            if (this.OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    wheresql.Append(this.OtherWhere);
                }
            }
			#endregion
			// The count starts at zero and is passed by ref, so the caller gets whatever value Run
			// leaves in it.
			DataTable mydatatable = CSqlServerDataQueryAcess.Instance().Run("v_MessRecordSkype_GetUnRegUser",wheresql.ToString(),showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return mydatatable;
		}

	}
}
