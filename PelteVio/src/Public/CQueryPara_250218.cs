/*
 * Builds and runs SQL Server SELECT statements against vc_Views, which has two VarChar columns,
 * name and xtype. The Add overloads store filter conditions or output columns in
 * _propertycollection. The Query overloads read ParaDescription's show and where keys to build a
 * column list and an AND-joined filter, plus any OtherWhere text. They then run the statement
 * through CSqlServerDataQueryAcess, either whole or as separate pieces with paging and a total
 * count. The connectionless overloads open a connection from the current connection string and
 * delegate.
 */
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Public
{
    /// <summary>
    /// 查询条件生成,表vc_Views
    /// </summary>
    public class CQueryPara_250218 : CQueryParaBase
    {
        #region 列属性

        /// <summary>
		/// 名称
		/// </summary>
		public static CTableColumn name { get { return new CTableColumn("name", "", "VarChar" , 1); } }

		/// <summary>
		/// 类型
		/// </summary>
		public static CTableColumn xtype { get { return new CTableColumn("xtype", "", "VarChar" , 2); } }

		#endregion

		#region 构造
        /// <summary>
        /// Registers name and xtype in order, label and descriptor collections, with order numbers
        /// 1 and 2 and labels 名称 and 类型.
        /// </summary>
        private CQueryPara_250218()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new System.Collections.Hashtable();
            this._column_list = new System.Collections.Hashtable();
            this._arraylist = new System.Collections.ArrayList();
            this._viewname = "vc_Views";
            this._arraylist.Add("name");
            this._column_list.Add("name", "名称");
            this._list.Add("name", new CTableColumn("name", "", "VarChar" , 1));
            this._arraylist.Add("xtype");
            this._column_list.Add("xtype", "类型");
            this._list.Add("xtype", new CTableColumn("xtype", "", "VarChar" , 2));
        }

		public static CQueryPara_250218 Instance()
		{
			// Returns a newly constructed object each time; the constructor is private.
			return new CQueryPara_250218();
		}
				#endregion

		#region 方法
		/// <summary>
		/// 条件
		/// </summary>
		/// <param name="v_columnname">列属性</param>
		/// <param name="v_columnvalue">值</param>
		/// <param name="v_operation">条件</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// The value is placed in the filter text without added quotes, so a text value must
			// include its own.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// 条件
		/// </summary>
		/// <param name="v_columnname">列属性</param>
		/// <param name="v_columnvalue">值</param>
		/// <param name="v_operation">条件</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// An int is cast to OperationMark without checking that it names a defined member.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// 返回字段,不指定则返回所有字段
		/// </summary>
		/// <param name="v_columnname">列属性</param>
		/// <param name="v_showcolumname">显示列名</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Any added output column replaces * with the chosen columns and their aliases.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// 返回字段,不指定则返回所有字段
		/// </summary>
		/// <param name="v_columnname">列属性</param>
		/// <returns>使用列名作为显示列名</returns>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 返回查询后结果
		/// </summary>
		/// <param name="v_sort">排序字段,Order By后的条件</param>
		public override System.Data.DataTable Query(string v_sort)
		{
			// The connection is disposed after the inner Query call returns.
			using (System.Data.SqlClient.SqlConnection v_sqlconnection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort, v_sqlconnection);
			}
		}

		public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_sqlstr = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wherestr = new System.Text.StringBuilder();
            string[] v_show_key = this.ParaDescription.ShowKeys;
			string[] v_where_key = this.ParaDescription.WhereKeys;
			if(v_show_key.Length>0) {
				v_sqlstr.Append("select ");
				for(int i=0; i<v_show_key.Length; i++) {
					CQueryShowPara v_show=this.ParaDescription.GetShowPara(v_show_key[i]);
					v_sqlstr.Append(v_show.ColumName.Name+" as "+v_show.ShowColumName+",");
				}
				// For example, name aliased N gives "select name as N,", and this removes the
				// final comma.
				v_sqlstr.Remove(v_sqlstr.Length-1,1);
				v_sqlstr.Append(" from vc_Views with (nolock) ");
	        	}
			else {
				// nolock reads without shared locks, so uncommitted rows can be included.
				v_sqlstr.Append("select * from vc_Views with (nolock) ");
			}
			if(v_where_key.Length>0) {
				v_wherestr.Append(" where ");
				for(int j=0; j<v_where_key.Length; j++) {
					CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_where_key[j]);
					v_wherestr.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// For one condition on xtype, the text " where xtype <op> 'V' and " loses its last
				// four characters and becomes " where xtype <op> 'V' ".
				v_wherestr.Remove(v_wherestr.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(v_wherestr.Length>0)
				{
					v_wherestr.Append(" and "+this.OtherWhere);
				}
				else
				{
					v_wherestr.Append(" where "+this.OtherWhere);
				}
			}
			// v_sort follows one space unchanged, and an empty sort leaves just that space.
			System.Data.DataTable v_tbl = CSqlServerDataQueryAcess.Instance().Run(v_sqlstr.ToString()+v_wherestr.ToString()+ " "+v_sort,v_connection);
			return v_tbl;
		}
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (System.Data.SqlClient.SqlConnection v_sqlconnection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize, v_pageindex, v_sort,v_orderdirection, out o_allrecord_cnt, v_sqlconnection);
			}
		}
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			// The count is initialized because it is passed by ref to Run.
			o_allrecord_cnt = 0;
			// For example, "name" with desc becomes "name desc". With none, v_sort is left as
			// passed.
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
			System.Text.StringBuilder v_sqlstr = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wherestr = new System.Text.StringBuilder();
			string[] v_show_key = this.ParaDescription.ShowKeys;
			string[] v_where_key = this.ParaDescription.WhereKeys;
			if(v_show_key.Length>0) {
				for(int i=0; i<v_show_key.Length; i++) {
					CQueryShowPara v_show=this.ParaDescription.GetShowPara(v_show_key[i]);
					v_sqlstr.Append(v_show.ColumName.Name+" as "+v_show.ShowColumName+",");
				}
				v_sqlstr.Remove(v_sqlstr.Length-1,1);
			}
			else {
				v_sqlstr.Append("*");
			}
			if(v_where_key.Length>0)
			{
				for(int j=0; j<v_where_key.Length; j++) {
					CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_where_key[j]);
					v_wherestr.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				v_wherestr.Remove(v_wherestr.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(v_wherestr.Length>0)
				{
					v_wherestr.Append(" and "+this.OtherWhere);
				}
				else
				{
					// The paged filter has no where keyword, so OtherWhere alone forms it when
					// there are no conditions.
					v_wherestr.Append(this.OtherWhere);
				}
			}
			// Run takes the table name, filter, column list, sort and page arguments separately,
			// and reports the total count through ref.
			System.Data.DataTable v_tbl = CSqlServerDataQueryAcess.Instance().Run("vc_Views",v_wherestr.ToString(),v_sqlstr.ToString(), v_sort,  v_pagesize,  v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_tbl;
		}
		#endregion
	}
}
