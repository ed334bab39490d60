/*
 * Builds and runs read queries against the v_DictShopDMode view, whose eight columns describe
 * delivery modes with flags, names, a file field and a sort position. The private constructor
 * fills _arraylist, _column_list and _list with the same eight names in order. The static
 * properties return CTableColumn objects that the Add overloads wrap into show or where entries.
 * The Query overloads read those entries through ParaDescription and add OtherWhere. A full query
 * runs as one select string; a paged query passes columns, condition and sort to Run separately
 * and gets back a total count. Connection-less overloads create a SqlConnection inside a using
 * block and forward to the overload taking one.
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
    public class CQueryPara_2093:CQueryParaBase
    {
        /// <summary>
        /// The position number passed last runs from 1 to 8 across the properties, in the same
        /// order the constructor adds the columns.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 2);
            }
        }
        /// <summary>
        /// Like Status and ISChangeToE, this flag is typed "Char". A condition on it needs a
        /// literal the caller has already quoted, because the query text takes values unchanged.
        /// </summary>
        public static CTableColumn ISUse
        {
            get
            {
                return new CTableColumn("ISUse", "", "Char", 3);
            }
        }
        public static CTableColumn ModeNum
        {
            get
            {
                return new CTableColumn("ModeNum", "", "VarChar", 4);
            }
        }
        public static CTableColumn DeliveName
        {
            get
            {
                return new CTableColumn("DeliveName", "", "VarChar", 5);
            }
        }
        public static CTableColumn DeliveFile
        {
            get
            {
                return new CTableColumn("DeliveFile", "", "VarChar", 6);
            }
        }
        public static CTableColumn ISChangeToE
        {
            get
            {
                return new CTableColumn("ISChangeToE", "", "Char", 7);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 8);
            }
        }
        /// <summary>
        /// INIT
        /// </summary>
        private CQueryPara_2093()
        {
            // _propertycollection holds the entries added later by the Add overloads. The other
            // three collections describe the fixed column set and are filled only here.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new ArrayList();
            _viewname = "v_DictShopDMode";
        
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
        
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 2));
        
            _arraylist.Add("ISUse");
            _column_list.Add("ISUse","是否启用");
            _list.Add("ISUse", new CTableColumn("ISUse", "", "Char", 3));
        
            _arraylist.Add("ModeNum");
            _column_list.Add("ModeNum","物流方式编码");
            _list.Add("ModeNum", new CTableColumn("ModeNum", "", "VarChar", 4));
        
            _arraylist.Add("DeliveName");
            _column_list.Add("DeliveName","物流名称");
            _list.Add("DeliveName", new CTableColumn("DeliveName", "", "VarChar", 5));
        
            _arraylist.Add("DeliveFile");
            _column_list.Add("DeliveFile","物流面单格式文件");
            _list.Add("DeliveFile", new CTableColumn("DeliveFile", "", "VarChar", 6));
        
            _arraylist.Add("ISChangeToE");
            _column_list.Add("ISChangeToE","是否转E邮宝");
            _list.Add("ISChangeToE", new CTableColumn("ISChangeToE", "", "Char", 7));
        
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序ID");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 8));
        }

        /// <summary>
        /// Each call constructs a new object, so show and where entries added on one object never
        /// leak into another.
        /// </summary>
        public static CQueryPara_2093 Instance()
        {
            return new CQueryPara_2093();
        }

        public override void Add(CTableColumn v_columnname,
			string v_columnvalue,
			OperationMark v_operation)
		{
			// A where entry keeps column, value and operator. Query later writes it as "name
			// operator value" and joins it to the others with "and".
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The int overload performs an unchecked enum cast, so passing an arbitrary number
			// still adds an entry.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// The alias given here is written after "as" in the select list of both Query paths.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			// The one-argument form adds a show entry with no alias argument.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
        /// <summary>
        /// 根据QueryPara生成查询语句,取得所有数据
        /// </summary>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // The new connection is passed unopened to the two-argument Query and disposed by the
            // using block when that call ends, including on an exception.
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
			// An empty ShowKeys array falls to the else branch and selects every column. Either
			// branch ends with the view name, the nolock hint and a trailing space.
			if (l_showkeys.Length>0)
            {
                l_showcolum_sql.Append("select ");
                for (int i=0;i<l_showkeys.Length;i++)
                {
                    CQueryShowPara l_para = ParaDescription.GetShowPara(l_showkeys[i]);
                    l_showcolum_sql.Append(l_para.ColumName.Name+" as "+l_para.ShowColumName+",");
                }
                // Drops the last comma: "ModeNum as Code,DeliveName as Name," becomes "ModeNum as
                // Code,DeliveName as Name".
                l_showcolum_sql.Remove(l_showcolum_sql.Length-1,1);
				l_showcolum_sql.Append(" from v_DictShopDMode with (nolock) ");
			}
			else
			{
				l_showcolum_sql.Append("select * from v_DictShopDMode with (nolock) ");
			}

			// Each condition is written as "name operator value and ". The operator text comes
			// from ConvertClass.ConvertOperationMark, and the value is copied unchanged.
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
                // Removing the last four characters strips "and " but keeps the space before it,
                // so "ISUse op 1 and " ends as "ISUse op 1 ".
                l_where_sql.Remove(l_where_sql.Length-4,4);
			}
			// OtherWhere is trimmed only to test for content, and the untrimmed text is what gets
			// appended. A null OtherWhere would throw at Trim.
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
            // v_sort is attached after one space with no keyword added. A non-empty value must
            // therefore start with "order by" to form a valid statement.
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
                // The out count produced by the six-argument overload is passed straight through
                // to the caller.
                return Query(v_pagesize,  v_pageindex,  v_sort, v_orderdirection, out  o_allrecord_cnt,l_scn);
            }
        }

		/// <summary>
		/// 根据QueryPara生成查询语句,并分页
		/// </summary>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Run receives this variable by ref, so it has to hold a value before the call.
			o_allrecord_cnt=0;
			// With none, v_sort is used unchanged. Otherwise the direction word is appended, so
			// "SortID" with asc becomes "SortID asc", and any value that is not desc gives asc.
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
			// The paged path builds only the select list ("*" when there are no show entries). Run
			// receives the view name separately.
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
				// The trailing "and " is trimmed as in the unpaged query, leaving the condition
				// text with a trailing space.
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
					// The where text here never gets a "where" keyword. With no conditions it is
					// OtherWhere alone, and with neither it is an empty string.
					l_where_sql.Append(this.OtherWhere);
				}
			}
			// Everything is passed as separate arguments: view, condition, columns, sort, page
			// size, page index and connection. The total record count returns through the ref
			// parameter.
			DataTable l_tb =CSqlServerDataQueryAcess.Instance().Run("v_DictShopDMode",l_where_sql.ToString(),l_showcolum_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return l_tb;
		} 
        

    }
}
