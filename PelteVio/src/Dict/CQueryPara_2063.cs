/*
 * Builds and runs read queries against the V_PaymentSub view. The private constructor fills three
 * collections keyed by the view's four column names, and the static properties hand out matching
 * CTableColumn descriptors. A caller gets an object from Instance and records output columns and
 * conditions with the Add overloads. It then calls a Query overload, which reads show and where
 * entries from ParaDescription, joins them with OtherWhere into SQL text and passes that to
 * CSqlServerDataQueryAcess. Each Query overload without a connection makes a SqlConnection in a
 * using block and delegates to the overload that takes one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections; 
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Dict
{
    public class CQueryPara_2063:CQueryParaBase
    {
        /// <summary>
        /// Each get builds a new CTableColumn on every access. The last argument is the column's
        /// position and matches the ordinal the constructor stores for the same name.
        /// </summary>
        public static CTableColumn Id
        {
            get
            {
                return new CTableColumn("Id", "", "Int", 1);
            }
        }
        public static CTableColumn SubNo
        {
            get
            {
                return new CTableColumn("SubNo", "", "Int", 2);
            }
        }
        public static CTableColumn SubName
        {
            get
            {
                return new CTableColumn("SubName", "", "VarChar", 3);
            }
        }
        public static CTableColumn SortId
        {
            get
            {
                return new CTableColumn("SortId", "", "Int", 4);
            }
        }
        /// <summary>
        /// INIT
        /// </summary>
        private CQueryPara_2063()
        {
            // The three collections share the same keys. _arraylist keeps the names in declaration
            // order, _column_list maps each name to a label string, and _list maps each name to
            // its CTableColumn. Hashtable.Add throws on a repeated key, so each column name may be
            // added only once.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new ArrayList();
            _viewname = "V_PaymentSub";
        
            _arraylist.Add("Id");
            _column_list.Add("Id","Int");
            _list.Add("Id", new CTableColumn("Id", "", "Int", 1));
        
            _arraylist.Add("SubNo");
            _column_list.Add("SubNo","代码");
            _list.Add("SubNo", new CTableColumn("SubNo", "", "Int", 2));
        
            _arraylist.Add("SubName");
            _column_list.Add("SubName","名称");
            _list.Add("SubName", new CTableColumn("SubName", "", "VarChar", 3));
        
            _arraylist.Add("SortId");
            _column_list.Add("SortId","顺序");
            _list.Add("SortId", new CTableColumn("SortId", "", "Int", 4));
        }

        /// <summary>
        /// Returns a new object on every call, so the column collections built by the constructor
        /// are not shared between callers.
        /// </summary>
        public static CQueryPara_2063 Instance()
        {
            return new CQueryPara_2063();
        }

        public override void Add(CTableColumn v_columnname,
			string v_columnvalue,
			OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// The integer is cast straight to OperationMark. The cast does not check the value, so it
		/// should match one of that enum's members.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// Records an output column shown under the given alias, while the single-argument overload
		/// records one with no alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
        /// <summary>
        /// 根据QueryPara生成查询语句,取得所有数据
        /// </summary>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // The connection is created here but not opened. The using block disposes it once the
            // inner Query has returned its table.
            using (SqlConnection l_scn =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,l_scn);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            System.Text.StringBuilder l_showcolum_sql=new System.Text.StringBuilder();
            System.Text.StringBuilder l_where_sql=new System.Text.StringBuilder();
            string[] l_showkeys = ParaDescription.ShowKeys;

            string[] l_wherekeys = ParaDescription.WhereKeys;
			// Each show entry becomes "name as alias," and the last comma is cut afterwards. With
			// no show entries, every column of the view is selected.
			if (l_showkeys.Length>0)
            {
                l_showcolum_sql.Append("select ");
                for (int i=0;i<l_showkeys.Length;i++)
                {
                    CQueryShowPara l_para = ParaDescription.GetShowPara(l_showkeys[i]);
                    l_showcolum_sql.Append(l_para.ColumName.Name+" as "+l_para.ShowColumName+",");
                }
                l_showcolum_sql.Remove(l_showcolum_sql.Length-1,1);
				l_showcolum_sql.Append(" from V_PaymentSub with (nolock) ");
			}
			else
			{
				l_showcolum_sql.Append("select * from V_PaymentSub with (nolock) ");
			}

			if (l_wherekeys.Length>0)
            {
				l_where_sql.Append(" where ");
                for (int i=0;i<l_wherekeys.Length;i++)
                {
					CQueryWherePara pro_para = ParaDescription.GetWherePara(l_wherekeys[i]);
					l_where_sql.Append(pro_para.ColumName.Name + " " +
						ConvertClass.ConvertOperationMark(pro_para.Operation) + " " +
						pro_para.ColumValue + " and ");
                }
                // Every condition ends in " and ", so removing the last four characters drops "and
                // " and keeps the space before it. With operator text op, "SubNo op 5 and "
                // becomes "SubNo op 5 ". ColumValue is appended as given, with no quoting added.
                l_where_sql.Remove(l_where_sql.Length-4,4);
			}
			// Trim is called on OtherWhere directly, so it must not be null, and a value of only
			// spaces is ignored. It is joined with " and " when conditions exist; otherwise it
			// opens the where clause itself.
			if(this.OtherWhere.Trim()!="")
			{
				if(l_where_sql.Length>0)
				{
					l_where_sql.Append(" and "+this.OtherWhere);
				}
				else
				{
					l_where_sql.Append(" where "+this.OtherWhere);
				}
			}
            // v_sort follows the where clause after a single space with nothing added, so it has
            // to carry its own "order by" words or be empty.
            DataTable l_tb =CSqlServerDataQueryAcess.Instance().Run(l_showcolum_sql.ToString()+l_where_sql.ToString()+" "+v_sort,v_connection);
            return l_tb;
        }
        /// <summary>
        /// 根据QueryPara生成查询语句,并分页
        /// </summary>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            using (SqlConnection l_scn =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,  v_pageindex,  v_sort, v_orderdirection, out  o_allrecord_cnt,l_scn);
            }
        }

		/// <summary>
		/// 根据QueryPara生成查询语句,并分页
		/// </summary>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Run takes the count by ref, which requires it to be assigned before the call.
			o_allrecord_cnt=0;
			// OrderDirection.none leaves v_sort as given. desc appends " desc" and any other value
			// appends " asc", so "SortId" with desc becomes "SortId desc".
			if (v_orderdirection!=OrderDirection.none )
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
			System.Text.StringBuilder l_showcolum_sql=new System.Text.StringBuilder();
			System.Text.StringBuilder l_where_sql=new System.Text.StringBuilder();
			string[] l_showkeys = ParaDescription.ShowKeys;
            
			string[] l_wherekeys = ParaDescription.WhereKeys;
			// Unlike the unpaged query, only the column list or "*" is built here, with no select
			// or from. The view name goes to Run as its own argument.
			if (l_showkeys.Length>0)
			{
				for (int i=0;i<l_showkeys.Length;i++)
				{
					CQueryShowPara l_para = ParaDescription.GetShowPara(l_showkeys[i]);
					l_showcolum_sql.Append(l_para.ColumName.Name+" as "+l_para.ShowColumName+",");
				}
				l_showcolum_sql.Remove(l_showcolum_sql.Length-1,1);
			}
			else
			{
				l_showcolum_sql.Append("*");
			}

			if (l_wherekeys.Length>0)
			{
				for (int i=0;i<l_wherekeys.Length;i++)
				{
					CQueryWherePara pro_para = ParaDescription.GetWherePara(l_wherekeys[i]);
					l_where_sql.Append(pro_para.ColumName.Name + " " +
						ConvertClass.ConvertOperationMark(pro_para.Operation) + " " +
						pro_para.ColumValue + " and ");
				}
				l_where_sql.Remove(l_where_sql.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(l_where_sql.Length>0)
				{
					l_where_sql.Append(" and "+this.OtherWhere);
				}
				else
				{
					// In the paged query the where text never receives a "where" keyword. It is
					// passed bare to Run as a separate argument.
					l_where_sql.Append(this.OtherWhere);
				}
			}
			// The row count comes back through the ref argument, and the page of rows comes back
			// as Run's return value.
			DataTable l_tb =CSqlServerDataQueryAcess.Instance().Run("V_PaymentSub",l_where_sql.ToString(),l_showcolum_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return l_tb;
		} 
        

    }
}
