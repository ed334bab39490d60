/*
 * Describes the V_InStoreInfo view for the combined-query framework and builds queries against it.
 * It exposes 22 column descriptors, registers them with display labels in the constructor, and
 * collects show columns and where conditions through the Add overloads into _propertycollection.
 * Query reads the show and where keys from ParaDescription plus the OtherWhere text, then turns
 * them into SQL. The plain overloads build one complete select statement. The paged overloads pass
 * the view name, where text, column list, sort and page values to CSqlServerDataQueryAcess, which
 * also fills the total record count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Product
{
	/// <summary>
	/// 对应V_InStoreInfo的组合查询配置类
	/// </summary>
    public class CQueryPara_50102:CQueryParaBase
	{
		#region Class property
		/// <summary>
		/// Each getter builds a new CTableColumn from column name, second argument, SQL type name
		/// and position. Positions run 1 to 22 in declaration order and match the entries added in
		/// the constructor, so a change here must be mirrored there.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
                return new CTableColumn("ID","","Int",1);
			}
		}
		public static CTableColumn InStoreNo
		{
			get
			{
                return new CTableColumn("InStoreNo", "", "VarChar", 2);
			}
		}
		public static CTableColumn WriteTime
		{
			get
			{
                return new CTableColumn("WriteTime", "", "DateTime", 3);
			}
		}
		public static CTableColumn ProductType
		{
			get
			{
                // Only ProductType, InStoreType, StorageID and ApproveStatus pass a non-empty
                // second argument; every other column passes an empty string.
                return new CTableColumn("ProductType", "DictProductClass", "Char", 4);
			}
		}
		public static CTableColumn InStoreType
		{
			get
			{
                return new CTableColumn("InStoreType", "DictInStoreType", "VarChar", 5);
			}
		}
		public static CTableColumn InStoreAdd
		{
			get
			{
                return new CTableColumn("InStoreAdd", "", "VarChar", 6);
			}
		}
		public static CTableColumn StorageID
		{
			get
			{
                return new CTableColumn("StorageID", "DictStorage", "Int", 7);
			}
		}
		public static CTableColumn InOpCode
		{
			get
			{
                return new CTableColumn("InOpCode", "", "VarChar", 8);
			}
		}
		public static CTableColumn InOpName
		{
			get
			{
                return new CTableColumn("InOpName", "", "VarChar", 9);
			}
		}
		public static CTableColumn OpCode
		{
			get
			{
                return new CTableColumn("OpCode", "", "VarChar", 10);
			}
		}
		public static CTableColumn OpName
		{
			get
			{
                return new CTableColumn("OpName", "", "VarChar", 11);
			}
		}
		public static CTableColumn Memo
		{
			get
			{
                return new CTableColumn("Memo", "", "VarChar", 12);
			}
		}
		public static CTableColumn CreateTime
		{
			get
			{
                return new CTableColumn("CreateTime", "", "DateTime", 13);
			}
		}
		public static CTableColumn IsAutoNo
		{
			get
			{
                return new CTableColumn("IsAutoNo", "", "Char", 14);
			}
		}
		public static CTableColumn FileStatus
		{
			get
			{
                return new CTableColumn("FileStatus", "", "Char", 15);
			}
		}
		public static CTableColumn LineColor
		{
			get
			{
                return new CTableColumn("LineColor", "", "Int", 16);
			}
		}
		public static CTableColumn Status
		{
			get
			{
                return new CTableColumn("Status", "", "Char", 17);
			}
		}
		public static CTableColumn InStoreID
		{
			get
			{
                return new CTableColumn("InStoreID", "", "Int", 18);
			}
		}
		public static CTableColumn ApproveFlowID
		{
			get
			{
                return new CTableColumn("ApproveFlowID", "", "Int", 19);
			}
		}
		public static CTableColumn ApproveLevel
		{
			get
			{
                return new CTableColumn("ApproveLevel", "", "Int", 20);
			}
		}
		public static CTableColumn ApproveStatus
		{
			get
			{
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 21);
			}
		}
		public static CTableColumn ExecStatus
		{
			get
			{
                return new CTableColumn("ExecStatus", "", "Char", 22);
			}
		}
	
		#endregion	

		#region Constructor
			/// <summary>
			/// The constructor is private, so instances come only from Instance().
			/// </summary>
			private CQueryPara_50102()
		{
			// Add stores every show and where parameter in this collection.
			_propertycollection = CQueryParaCollection.Instance();

            // Three parallel structures keyed by column name: _arraylist keeps the column order,
            // _column_list maps each name to its display label, and _list maps each name to its
            // CTableColumn. Hashtable.Add throws on a repeated key, so a new column needs a unique
            // name in both tables.
            _list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // The view name is also written literally into both Query methods, so renaming it
            // means changing all three places.
            _viewname = "V_InStoreInfo";


            // Each block registers one column in the same order and with the same descriptor
            // values as its static property above.
            _arraylist.Add("ID");
            _column_list.Add("ID", "主键");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
			
            _arraylist.Add("InStoreNo");
            _column_list.Add("InStoreNo", "入库单号");
            _list.Add("InStoreNo", new CTableColumn("InStoreNo", "", "VarChar", 2));
			
            _arraylist.Add("WriteTime");
            _column_list.Add("WriteTime", "入库日期");
            _list.Add("WriteTime", new CTableColumn("WriteTime", "", "DateTime", 3));
			
            _arraylist.Add("ProductType");
            _column_list.Add("ProductType", "产品类型");
            _list.Add("ProductType", new CTableColumn("ProductType", "DictProductClass", "Char", 4));
			
            _arraylist.Add("InStoreType");
            _column_list.Add("InStoreType", "入库类型");
            _list.Add("InStoreType", new CTableColumn("InStoreType", "DictInStoreType", "VarChar", 5));
			
            _arraylist.Add("InStoreAdd");
            _column_list.Add("InStoreAdd", "入库地址");
            _list.Add("InStoreAdd", new CTableColumn("InStoreAdd", "", "VarChar", 6));
			
            _arraylist.Add("StorageID");
            _column_list.Add("StorageID", "仓库");
            _list.Add("StorageID", new CTableColumn("StorageID", "DictStorage", "Int", 7));
			
            _arraylist.Add("InOpCode");
            _column_list.Add("InOpCode", "入库人");
            _list.Add("InOpCode", new CTableColumn("InOpCode", "", "VarChar", 8));
			
            _arraylist.Add("InOpName");
            _column_list.Add("InOpName", "入库员");
            _list.Add("InOpName", new CTableColumn("InOpName", "", "VarChar", 9));
			
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 10));
			
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 11));
			
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 12));
			
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建日期");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 13));
			
            _arraylist.Add("IsAutoNo");
            _column_list.Add("IsAutoNo", "是否自动编码");
            _list.Add("IsAutoNo", new CTableColumn("IsAutoNo", "", "Char", 14));
			
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus", "是否存在附件");
            _list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 15));
			
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "颜色");
            _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 16));
			
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 17));
			
            _arraylist.Add("InStoreID");
            _column_list.Add("InStoreID", "出库ID");
            _list.Add("InStoreID", new CTableColumn("InStoreID", "", "Int", 18));
			
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程");
            _list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 19));
			
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
            _list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 20));
			
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 21));
			
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 22));
			
		}
			#endregion

		#region Class method
		/// <summary>
		/// 生成单一实例
		/// </summary>
		/// <returns></returns>
        static public CQueryPara_50102 Instance()
        {
            // Returns a fresh object on every call, so columns and conditions added to one
            // instance are not seen through another instance.
            return new CQueryPara_50102();
        }

        /// <summary>
        /// 增加查询参数条件
        /// </summary>
        /// <param name="v_columnname">指定列名</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">比较方式</param>
        /// <returns>指定列名=列值</returns>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, raw value and operator as a where parameter. Query later inserts
            // the value text between the operator and " and " exactly as given, so any SQL quoting
            // must already be in v_columnvalue.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }


        /// <summary>
        /// 增加查询参数条件
        /// </summary>
        /// <param name="v_columnname">指定列名</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">比较方式</param>
        /// <returns>指定列名=列值</returns>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Same as the overload above, except the int is cast straight to OperationMark. A
            // number with no matching enum member is not rejected here.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }


        /// <summary>
        /// 增加查询显示列
        /// </summary>
        /// <param name="v_columnname">指定列名</param>
        /// <param name="v_showcolumname">显示列名</param>
        /// <returns>列名 as 显示列名</returns>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a show column with an alias; Query writes it as "Name as alias".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 增加查询显示列
        /// </summary>
        /// <param name="v_columnname">指定列名</param>
        /// <returns>列名</returns>
        public override void Add(CTableColumn v_columnname)
        {
            // Registers a show column without an explicit alias and relies on
            // CQueryShowPara.Instance for the ShowColumName that Query reads.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }



        /// <summary>
        /// 查询
        /// </summary>
        /// <returns>返回相关对象数据集</returns>
        public override DataTable Query(string v_sort)
        {
            // Opens a connection from the current environment's connection string. The using block
            // disposes it once the inner Query returns its DataTable.
            using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_conn);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_connection">SqlServer数据连接</param>
        /// <returns>返回相关对象数据集</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();

            // Both key arrays come from ParaDescription, and their order sets the order of columns
            // and conditions in the generated SQL.
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;

            #region 拼字符串

            // With show keys the select list is "Name as alias," repeated for each key. With none,
            // the statement falls back to selecting every column.
            if (v_showkeys.Length>0)
            {
                sb.Append("select ");
                for (int v_index = 0; v_index < v_showkeys.Length; v_index++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[v_index]);
                    sb.Append(v_showpara.ColumName.Name+ " as "+v_showpara.ShowColumName+ ",");
                }
                // Drops the trailing comma. For example, "ID as Key,InStoreNo as No," becomes "ID
                // as Key,InStoreNo as No".
                sb.Remove(sb.Length - 1, 1);

                // The leading and trailing spaces let the where text and sort follow without extra
                // separators.
                sb.Append(" from V_InStoreInfo with (nolock) ");
            }
            else
            {
                sb.Append("select * from V_InStoreInfo with (nolock) ");
            }

            // " where " is written only when there is at least one where key, so with no
            // conditions sb_where stays empty.
            if (v_wherekeys.Length>0)
            {
                sb_where.Append(" where ");
            }
            // Each condition is appended as "Name op value and ", with the operator text coming
            // from ConvertClass.ConvertOperationMark.
            for (int v_index = 0; v_index < v_wherekeys.Length; v_index++)
			{
                CQueryWherePara v_where = ParaDescription.GetWherePara(v_wherekeys[v_index]);
                sb_where.Append(v_where.ColumName.Name + " "
				                + ConvertClass.ConvertOperationMark(v_where.Operation) + " "
				                + v_where.ColumValue + " and ");
			}
            if (v_wherekeys.Length > 0)
            {
                // Removes the final "and ", leaving one trailing space. For example, "ID = 1 and
                // Status = '1' and " becomes "ID = 1 and Status = '1' ".
                sb_where.Remove(sb_where.Length - 4, 4);
            }

            #endregion
            // OtherWhere is extra raw condition text. It is joined with " and " when conditions
            // already exist, and otherwise starts the where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (sb_where.Length > 0)
                {
                    sb_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    sb_where.Append(" where " + this.OtherWhere);
                }
            }

            // The statement is select text, then where text, then a space and v_sort. A caller
            // wanting ordering must pass the full "order by ..." clause, since nothing is added
            // around v_sort.
            return CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + sb_where.ToString() + " " + v_sort, v_connection);
        }


        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_pagesize">每页显示记录数</param>
        /// <param name="v_pageindex">查询的页数</param>
        /// <param name="v_sort">排序列</param>
        /// <param name="v_orderdirection">排序方向默认为升序</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>返回相关对象数据集</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before any exit, so it is set to zero before the
            // connection opens. The inner call then overwrites it.
            o_allrecord_cnt = 0;
            using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }            
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_pagesize">每页显示记录数</param>
        /// <param name="v_pageindex">查询的页数</param>
        /// <param name="v_sort">排序列</param>
        /// <param name="v_orderdirection">排序方向默认为升序</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>返回相关对象数据集</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort as " desc" or " asc". With OrderDirection.none,
            // v_sort is passed on unchanged. For example, "ID" with desc becomes "ID desc".
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                    v_sort = v_sort + " desc";
                else
                    v_sort = v_sort + " asc";
            }

            StringBuilder sb = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();

            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;

            #region 拼字符串

            // Only the column list is built here, without "select" or "from", because the paged
            // Run overload receives the view name and column list separately.
            if (v_showkeys.Length > 0)
            {
                for (int v_index = 0; v_index < v_showkeys.Length; v_index++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[v_index]);
                    sb.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");

                }
                sb.Remove(sb.Length - 1, 1);
            }
            else
            {
                // With no show keys the column list is just "*".
                sb.Append("*");
            }

            // Conditions are joined the same way as in the non-paged Query, but without a leading
            // " where ", since only the bare condition text is passed on.
            if (v_wherekeys.Length > 0)
            {
                for (int v_index = 0; v_index < v_wherekeys.Length; v_index++)
                {
                    CQueryWherePara v_where = ParaDescription.GetWherePara(v_wherekeys[v_index]);
                    sb_where.Append(v_where.ColumName.Name + " "
                                    + ConvertClass.ConvertOperationMark(v_where.Operation) + " "
                                    + v_where.ColumValue + " and ");
                }
                // Trims the final "and ", exactly as in the non-paged version.
                sb_where.Remove(sb_where.Length - 4, 4);
            }

            #endregion



            if (OtherWhere.Trim() != "")
            {
                if (sb_where.Length > 0)
                {
                    sb_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Unlike the non-paged Query, OtherWhere is added here without " where " when
                    // there are no other conditions.
                    sb_where.Append(this.OtherWhere);
                }
            }
            // The total count is passed by ref so the Run overload can fill it alongside the
            // requested page. Its starting value is the zero set above.
            DataTable v_da = CSqlServerDataQueryAcess.Instance().Run("V_InStoreInfo", sb_where.ToString(), sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_da;
        }
		#endregion

	}
}
