/*
 * Queries the Vs_WorkProcess_Module_info view through a fixed set of 24 columns, building SQL text
 * from the columns and conditions collected through Add. Each column is exposed as a static
 * CTableColumn property for callers to pass to Add. The constructor also registers every column in
 * three parallel collections: an ordered name list, a name-to-label table and a name-to-column
 * table. Callers get an object from Instance, add show columns and conditions, may set OtherWhere,
 * then call a Query overload. The overloads without a connection open one from CEnvironment's
 * current connection string and delegate to the ones that take a connection.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Common
{
	public class CQueryPara_270267 : CQueryParaBase
	{
		#region 公共属性

		/// <summary>
		/// Every column property builds a new CTableColumn on each read, so callers never share one
		/// instance. The last argument is the column's position, from 1 for ID up to 24 for Status,
		/// and matches the value used for the same column in the constructor. Changing a column's
		/// type or position here does not update the constructor, and the constructor does not
		/// update this property.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID", "", "Int", 1);
			}
		}

		public static CTableColumn ModeID
		{
			get
			{
				return new CTableColumn("ModeID", "", "Int", 2);
			}
		}

		public static CTableColumn ModuleID
		{
			get
			{
				return new CTableColumn("ModuleID", "", "Int", 3);
			}
		}

		public static CTableColumn ProcessID
		{
			get
			{
				return new CTableColumn("ProcessID", "", "Int", 4);
			}
		}

		public static CTableColumn MainTypeID
		{
			get
			{
				return new CTableColumn("MainTypeID", "", "Int", 5);
			}
		}

		public static CTableColumn ParentID
		{
			get
			{
				return new CTableColumn("ParentID", "", "Int", 6);
			}
		}

		public static CTableColumn ProcessNo
		{
			get
			{
				return new CTableColumn("ProcessNo", "", "VarChar", 7);
			}
		}

		public static CTableColumn ProcessName
		{
			get
			{
				return new CTableColumn("ProcessName", "", "VarChar", 8);
			}
		}

		public static CTableColumn ProcessEName
		{
			get
			{
				return new CTableColumn("ProcessEName", "", "VarChar", 9);
			}
		}

		public static CTableColumn WorkCenterID
		{
			get
			{
				return new CTableColumn("WorkCenterID", "", "Int", 10);
			}
		}

		public static CTableColumn ProcessNum
		{
			get
			{
				return new CTableColumn("ProcessNum", "", "Decimal", 11);
			}
		}

		public static CTableColumn ProcessHour
		{
			get
			{
				return new CTableColumn("ProcessHour", "", "Decimal", 12);
			}
		}

		public static CTableColumn MemoOne
		{
			get
			{
				return new CTableColumn("MemoOne", "", "VarChar", 13);
			}
		}

		public static CTableColumn MemoTwo
		{
			get
			{
				return new CTableColumn("MemoTwo", "", "VarChar", 14);
			}
		}

		public static CTableColumn MemoThree
		{
			get
			{
				return new CTableColumn("MemoThree", "", "VarChar", 15);
			}
		}

		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime", "", "DateTime", 16);
			}
		}

		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime", "", "DateTime", 17);
			}
		}

		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName", "", "VarChar", 18);
			}
		}

		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode", "", "VarChar", 19);
			}
		}

		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor", "", "Int", 20);
			}
		}

		public static CTableColumn ProductGUID
		{
			get
			{
				return new CTableColumn("ProductGUID", "", "Char", 21);
			}
		}

		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn("RecGuid", "", "Char", 22);
			}
		}

		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID", "", "Int", 23);
			}
		}

		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status", "", "Char", 24);
			}
		}

		#endregion

        #region private function

		/// <summary>
		/// The constructor is private, so objects come only from Instance. It fills the collections
		/// in view column order, and each object gets its own copies, so entries added to one query
		/// stay with that query.
		/// </summary>
		private CQueryPara_270267()
		{
			this._propertycollection = CQueryParaCollection.Instance();
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			// This field names the view, but the Query methods below spell the view name out as
			// literal text. Renaming the view means changing this field and each of those
			// literals.
			this._viewname = "Vs_WorkProcess_Module_info";
			// Every column follows the same three steps: the name goes into _arraylist, which
			// keeps the column order that Hashtables do not keep, then a label goes into
			// _column_list and a column object goes into _list. Hashtable.Add throws on a repeated
			// key, so each column name may be registered only once.
			this._arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			this._list.Add("ID",new CTableColumn("ID", "", "Int", 1));
			this._arraylist.Add("ModeID");
			// ModeID's label is "ID", the same label as ID's. Labels are only Hashtable values, so
			// a repeated label is allowed here.
			this._column_list.Add("ModeID","ID");
			this._list.Add("ModeID",new CTableColumn("ModeID", "", "Int", 2));
			this._arraylist.Add("ModuleID");
			this._column_list.Add("ModuleID","模块ID");
			this._list.Add("ModuleID",new CTableColumn("ModuleID", "", "Int", 3));
			this._arraylist.Add("ProcessID");
			this._column_list.Add("ProcessID","工序ID");
			this._list.Add("ProcessID",new CTableColumn("ProcessID", "", "Int", 4));
			this._arraylist.Add("MainTypeID");
			this._column_list.Add("MainTypeID","大类ID");
			this._list.Add("MainTypeID",new CTableColumn("MainTypeID", "", "Int", 5));
			this._arraylist.Add("ParentID");
			this._column_list.Add("ParentID","父类ID");
			this._list.Add("ParentID",new CTableColumn("ParentID", "", "Int", 6));
			this._arraylist.Add("ProcessNo");
			this._column_list.Add("ProcessNo","工序编号");
			this._list.Add("ProcessNo",new CTableColumn("ProcessNo", "", "VarChar", 7));
			this._arraylist.Add("ProcessName");
			this._column_list.Add("ProcessName","工序名称");
			this._list.Add("ProcessName",new CTableColumn("ProcessName", "", "VarChar", 8));
			this._arraylist.Add("ProcessEName");
			this._column_list.Add("ProcessEName","英文名称");
			this._list.Add("ProcessEName",new CTableColumn("ProcessEName", "", "VarChar", 9));
			this._arraylist.Add("WorkCenterID");
			this._column_list.Add("WorkCenterID","工作中心");
			this._list.Add("WorkCenterID",new CTableColumn("WorkCenterID", "", "Int", 10));
			this._arraylist.Add("ProcessNum");
			this._column_list.Add("ProcessNum","工序产值");
			this._list.Add("ProcessNum",new CTableColumn("ProcessNum", "", "Decimal", 11));
			this._arraylist.Add("ProcessHour");
			this._column_list.Add("ProcessHour","标准工时");
			this._list.Add("ProcessHour",new CTableColumn("ProcessHour", "", "Decimal", 12));
			this._arraylist.Add("MemoOne");
			this._column_list.Add("MemoOne","说明一");
			this._list.Add("MemoOne",new CTableColumn("MemoOne", "", "VarChar", 13));
			this._arraylist.Add("MemoTwo");
			this._column_list.Add("MemoTwo","说明二");
			this._list.Add("MemoTwo",new CTableColumn("MemoTwo", "", "VarChar", 14));
			this._arraylist.Add("MemoThree");
			this._column_list.Add("MemoThree","说明三");
			this._list.Add("MemoThree",new CTableColumn("MemoThree", "", "VarChar", 15));
			this._arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime","创建时间");
			this._list.Add("CreateTime",new CTableColumn("CreateTime", "", "DateTime", 16));
			this._arraylist.Add("EditTime");
			this._column_list.Add("EditTime","编辑时间");
			this._list.Add("EditTime",new CTableColumn("EditTime", "", "DateTime", 17));
			this._arraylist.Add("OpName");
			this._column_list.Add("OpName","操作人");
			this._list.Add("OpName",new CTableColumn("OpName", "", "VarChar", 18));
			this._arraylist.Add("OpCode");
			// OpCode reuses OpName's label, so anything that looks a column up by its label cannot
			// tell these two columns apart.
			this._column_list.Add("OpCode","操作人");
			this._list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar", 19));
			this._arraylist.Add("LineColor");
			this._column_list.Add("LineColor","记录颜色");
			this._list.Add("LineColor",new CTableColumn("LineColor", "", "Int", 20));
			this._arraylist.Add("ProductGUID");
			this._column_list.Add("ProductGUID","产品GUID");
			this._list.Add("ProductGUID",new CTableColumn("ProductGUID", "", "Char", 21));
			this._arraylist.Add("RecGuid");
			this._column_list.Add("RecGuid","自身GUID");
			this._list.Add("RecGuid",new CTableColumn("RecGuid", "", "Char", 22));
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序");
			this._list.Add("SortID",new CTableColumn("SortID", "", "Int", 23));
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new CTableColumn("Status", "", "Char", 24));
		}


		#endregion

		#region public

		/// <summary>
		/// Returns a new object on every call, so each query starts without show columns or
		/// conditions from an earlier caller.
		/// </summary>
		public static CQueryPara_270267 Instance()
		{
			return new CQueryPara_270267(); 
		}

		#endregion
		#region public function

        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			//添加where参数
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

        /// <summary>
        /// The int goes through an unchecked cast to OperationMark, so a value that matches no
        /// member is still passed on as-is.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
            //添加where参数
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

        /// <summary>
        /// The alias given here appears in the SQL as "Name as alias"; the one-argument overload
        /// below adds a column with no alias.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			//添加要查询的列
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			//添加要查询的列
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

        public override DataTable Query(string v_sort)
		{
			//查询记录，返回符合条件的所有记录
            using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The using block disposes the connection after the inner Query returns; the
                // DataTable it returns can still be used afterwards.
                return this.Query(v_sort, v_conn);
            }
		}


        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder v_sbselectsql = new System.Text.StringBuilder();
            System.Text.StringBuilder v_sbwheresql = new System.Text.StringBuilder();
            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                v_sbselectsql.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_tempshowpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    // Each show entry adds "Name as Alias,". For example, ProcessNo aliased No and
                    // ProcessName aliased Name give "select ProcessNo as No,ProcessName as Name,",
                    // and the next line strips the final comma.
                    v_sbselectsql.Append(v_tempshowpara.ColumName.Name + " as " + v_tempshowpara.ShowColumName + ",");
                }
                v_sbselectsql.Remove(v_sbselectsql.Length - 1, 1);
                v_sbselectsql.Append(" from Vs_WorkProcess_Module_info with (nolock) ");
            }
            else
            {
                // With no show entries, every column of the view is selected.
                v_sbselectsql.Append("select * from Vs_WorkProcess_Module_info with (nolock) ");
            }

            if (v_wherekeys.Length > 0)
            {
                v_sbwheresql.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_tempwherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    // Each condition adds "Name op Value and ". The value is inserted verbatim, so
                    // text and date values must already include their quotes, e.g. "'P01'" for
                    // ProcessNo.
                    v_sbwheresql.Append(v_tempwherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_tempwherepara.Operation) + " " + v_tempwherepara.ColumValue + " and ");
                }
                // Removing the last four characters cuts "and " and keeps the space before it. For
                // example, "ModuleID = 3 and " becomes "ModuleID = 3 ", which can safely be
                // followed by the sort text.
                v_sbwheresql.Remove(v_sbwheresql.Length - 4, 4);
            }
            // OtherWhere is raw SQL. It follows the built conditions after " and ", or it starts
            // the where clause when no condition was added.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sbwheresql.Length > 0)
                {
                    v_sbwheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_sbwheresql.Append(" where " + this.OtherWhere);
                }

            }
            // The final text is select, then where, then a space and v_sort as given. v_sort must
            // therefore be a whole clause, such as "order by SortID", or empty.
            DataTable v_dt_tempinfo = CSqlServerDataQueryAcess.Instance().Run(v_sbselectsql.ToString() + v_sbwheresql.ToString() + " " + v_sort, v_connection);

            return v_dt_tempinfo;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_conn);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, 
            out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is added to v_sort only when it is not none. For example, "SortID"
            // with asc becomes "SortID asc"; here v_sort is expected without the words "order by".
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                    v_sort = v_sort + " desc";
                else
                    v_sort = v_sort + " asc";
            }
            System.Text.StringBuilder v_sbselectsql = new System.Text.StringBuilder();
            System.Text.StringBuilder v_sbwheresql = new System.Text.StringBuilder();
            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                // The paging path builds only the column list, without "select" or "from"; Run
                // receives the view name and the column list as separate arguments.
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_tempshowpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_sbselectsql.Append(v_tempshowpara.ColumName.Name + " as " + v_tempshowpara.ShowColumName + ",");
                }
                v_sbselectsql.Remove(v_sbselectsql.Length - 1, 1);
            }
            else
            {
                // With no show entries, "*" selects every column of the view.
                v_sbselectsql.Append("*");
            }
            if (v_wherekeys.Length > 0)
            {
                // The conditions are joined with " and " but get no "where" keyword, because Run
                // takes the condition text on its own.
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_tempwherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_sbwheresql.Append(v_tempwherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_tempwherepara.Operation) + " " + v_tempwherepara.ColumValue + " and ");
                }
                v_sbwheresql.Remove(v_sbwheresql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sbwheresql.Length > 0)
                {
                    v_sbwheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // OtherWhere is added without a " where " prefix here, unlike in the full
                    // query, so that the condition text stays bare.
                    v_sbwheresql.Append(this.OtherWhere);
                }
            }
            // o_allrecord_cnt is passed by ref, so Run can write the total matching row count into
            // it; it stays 0 if Run leaves it unchanged.
            DataTable v_dt_tempinfo = CSqlServerDataQueryAcess.Instance().Run("Vs_WorkProcess_Module_info", v_sbwheresql.ToString(), v_sbselectsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return v_dt_tempinfo;
        }
		#endregion
	}
}
