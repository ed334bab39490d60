/*
 * Builds and runs read queries against the V_Material_HistoryModify view from column and condition
 * parameters gathered at runtime. Callers get a new object from Instance, register the columns to
 * show and the where conditions through the Add overloads using the static CTableColumn
 * descriptors, then call a Query overload. The two non-paged Query methods assemble a complete
 * select statement here and run it. The paged Query methods build only the column list, the where
 * fragment and the sort, and pass them with the view name and page values to
 * CSqlServerDataQueryAcess.Run. Both paths read the registered parameters back through the
 * inherited ParaDescription and append the raw OtherWhere fragment.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
namespace PelteVio.Material
{
    /// <summary>
    /// Each static column property builds a new CTableColumn on every read, holding the column
    /// name, an empty second argument, the SQL type name and an ordinal from 1 to 14; these match
    /// the descriptors the constructor stores, so pass these properties to Add.
    /// </summary>
    public class CQueryPara_220009:CQueryParaBase
    {
        /// <summary>
        /// 自动ID
        /// </summary>
        public static CTableColumn ID { get { return new CTableColumn("ID","","Int",1);}}
        /// <summary>
        /// 料件主表ID
        /// </summary>
        public static CTableColumn MaterialID { get { return new CTableColumn("MaterialID","","Int",2);}}
        /// <summary>
        /// 采购单价
        /// </summary>
        public static CTableColumn StockPrice { get { return new CTableColumn("StockPrice","","Decimal",3);}}
        /// <summary>
        /// 回收单价
        /// </summary>
        public static CTableColumn BackPrice { get { return new CTableColumn("BackPrice","","Decimal",4);}}
        /// <summary>
        /// 转换系数
        /// </summary>
        public static CTableColumn Quotiety { get { return new CTableColumn("Quotiety","","Decimal",5);}}
        /// <summary>
        /// 损耗率
        /// </summary>
        public static CTableColumn WasteRate { get { return new CTableColumn("WasteRate","","Decimal",6);}}
        /// <summary>
        /// 批量折扣率
        /// </summary>
        public static CTableColumn BatchRate { get { return new CTableColumn("BatchRate","","Decimal",7);}}
        /// <summary>
        /// 计算公式
        /// </summary>
        public static CTableColumn expressions { get { return new CTableColumn("expressions","","VarChar",8);}}
        /// <summary>
        /// 修改内容
        /// </summary>
        public static CTableColumn ModifyContent { get { return new CTableColumn("ModifyContent","","VarChar",9);}}
        /// <summary>
        /// 审批状态
        /// </summary>
        public static CTableColumn cApproveStatus { get { return new CTableColumn("cApproveStatus","","VarChar",10);}}
        /// <summary>
        /// 创建日期
        /// </summary>
        public static CTableColumn CreateDate { get { return new CTableColumn("CreateDate","","DateTime",11);}}
        /// <summary>
        /// 修改日期
        /// </summary>
        public static CTableColumn ModifyDate { get { return new CTableColumn("ModifyDate","","DateTime",12);}}
        /// <summary>
        /// 料件编码
        /// </summary>
        public static CTableColumn MaterialNo { get { return new CTableColumn("MaterialNo","","VarChar",13);}}
        /// <summary>
        /// 审核状态
        /// </summary>
        public static CTableColumn ApproveStatus { get { return new CTableColumn("ApproveStatus","","Char",14);}}
        
        
        /// <summary>
        /// Private, so objects come only from Instance; every object builds its own three
        /// hashtables and list below.
        /// </summary>
        private CQueryPara_220009()
        {
            // All four Add overloads append to the collection obtained here.
            _propertycollection=CQueryParaCollection.Instance();
           _list=new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query methods below write the view name as literal text, so renaming the view
            // means changing those strings as well as this field.
            _viewname = "V_Material_HistoryModify";
            // Each row registers one column three ways: its position in _arraylist, its caption in
            // _column_list and its descriptor in _list. Hashtable.Add throws ArgumentException on
            // a repeated key, so every column name may appear only once here.
            _arraylist.Add("ID");_column_list.Add("ID","自动ID");_list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("MaterialID");_column_list.Add("MaterialID","料件主表ID");_list.Add("MaterialID",new CTableColumn("MaterialID","","Int",2));
            _arraylist.Add("StockPrice");_column_list.Add("StockPrice","采购单价");_list.Add("StockPrice",new CTableColumn("StockPrice","","Decimal",3));
            _arraylist.Add("BackPrice");_column_list.Add("BackPrice","回收单价");_list.Add("BackPrice",new CTableColumn("BackPrice","","Decimal",4));
            _arraylist.Add("Quotiety");_column_list.Add("Quotiety","转换系数");_list.Add("Quotiety",new CTableColumn("Quotiety","","Decimal",5));
            _arraylist.Add("WasteRate");_column_list.Add("WasteRate","损耗率");_list.Add("WasteRate",new CTableColumn("WasteRate","","Decimal",6));
            _arraylist.Add("BatchRate");_column_list.Add("BatchRate","批量折扣率");_list.Add("BatchRate",new CTableColumn("BatchRate","","Decimal",7));
            _arraylist.Add("expressions");_column_list.Add("expressions","计算公式");_list.Add("expressions",new CTableColumn("expressions","","VarChar",8));
            _arraylist.Add("ModifyContent");_column_list.Add("ModifyContent","修改内容");_list.Add("ModifyContent",new CTableColumn("ModifyContent","","VarChar",9));
            _arraylist.Add("cApproveStatus");_column_list.Add("cApproveStatus","审批状态");_list.Add("cApproveStatus",new CTableColumn("cApproveStatus","","VarChar",10));
            _arraylist.Add("CreateDate");_column_list.Add("CreateDate","创建日期");_list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",11));
            _arraylist.Add("ModifyDate");_column_list.Add("ModifyDate","修改日期");_list.Add("ModifyDate",new CTableColumn("ModifyDate","","DateTime",12));
            _arraylist.Add("MaterialNo");_column_list.Add("MaterialNo","料件编码");_list.Add("MaterialNo",new CTableColumn("MaterialNo","","VarChar",13));
            _arraylist.Add("ApproveStatus");_column_list.Add("ApproveStatus","审核状态");_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",14));
        }
        /// <summary> 
        /// 创建查询参数实例
        /// </summary> 
        public static CQueryPara_220009 Instance()
        {
            // Returns a new object on every call, so parameters added to one object are not added
            // to a later one through these hashtables.
            return new CQueryPara_220009();
        }
     
        /// <summary> 
        /// 根据字段名属性的值查询
        /// <param name="v_columnname" type="CTableColumn">
        ///     <para>
        ///  CTableColumn类型数据
        ///     </para>
        /// </param>
        /// <param name="v_columnvalue" type="string">
        ///     <para>
        ///  值
        ///     </para>
        /// </param>
        /// <param name="v_operation" type="OperationMark">
        ///     <para>
        ///  操作符
        ///     </para>
        /// </param>
        /// </summary> 
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            // The value is kept as the given string and later placed in the SQL right after the
            // operator with nothing added, so text values must carry their own quotes; for example
            // "'A01'" on MaterialNo becomes "MaterialNo <operator> 'A01'".
            _propertycollection.Add( CQueryWherePara.Instance( v_columnname,v_columnvalue,v_operation));
        }
        /// <summary> 
        /// 根据字段名属性的值查询
        /// <param name="v_columnname" type="CTableColumn">
        ///     <para>
        ///  CTableColumn类型数据
        ///     </para>
        /// </param>
        /// <param name="v_columnvalue" type="string">
        ///     <para>
        ///  值
        ///     </para>
        /// </param>
        /// <param name="v_operation" type="OperationMark">
        ///     <para>
        ///  操作符(int)
        ///     </para>
        /// </param>
        /// </summary> 
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // A C# enum cast does not check the number, so an int outside the defined
            // OperationMark values is passed on unchanged.
            _propertycollection.Add( CQueryWherePara.Instance( v_columnname,v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary> 
        /// 查询指定的字段（带判断别名）
        /// <param name="v_columnname" type="CTableColumn">
        ///     <para>
        ///  CTableColumn类型数据
        ///     </para>
        /// </param>
        /// <param name="v_showcolumname" type="string">
        ///     <para>
        ///  要显示的字段别名
        ///     </para>
        /// </param>
        /// </summary> 
       public override void Add(CTableColumn v_columnname,string v_showcolumname)
       {
            // The alias is placed after "as" in the select list with nothing added, so it must be
            // a valid SQL column alias.
            _propertycollection.Add( CQueryShowPara.Instance( v_columnname,v_showcolumname));
       }
        /// <summary> 
        /// 查询指定的字段
        /// <param name="v_columnname" type="CTableColumn">
        ///     <para>
        ///  CTableColumn类型数据
        ///     </para>
        /// </param>
        /// </summary> 
       public override void Add(CTableColumn v_columnname)
       {
           _propertycollection.Add( CQueryShowPara.Instance( v_columnname));
       }
       /// <summary> 
       /// 根据条件得到结果集合(Ireport用)
       /// <param name="v_sort" type="string">排序语句(需要有order by,SQL注入 需使用字段名+排序如:ID DESC)</param>
		/// <returns type="System.Data.DataTable">结果集合</returns>
		/// </summary> 
		public override DataTable Query(string v_sort)
		{
			// Opens a connection from the current environment connection string; the using block
			// disposes it once the inner Query returns its DataTable.
			using(SqlConnection myconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{	
			return Query(v_sort,myconnection);	
			}
		}
        /// <summary> 
        /// 根据条件得到结果集合(Ireport用)
        /// <param name="v_sort" type="string">排序语句(需要有order by)</param>
        /// <param name="v_connection" type="SqlConnection">外部数据库连接</param>
        /// <returns type="System.Data.DataTable">结果集合</returns>
        /// </summary> 
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            StringBuilder strSql=new StringBuilder();
            StringBuilder strWhereSql=new StringBuilder();
            string[] values=ParaDescription.ShowKeys;
            string[] where_vlaues=ParaDescription.WhereKeys;
            // With no shown columns registered, the statement falls back to selecting every column
            // of the view.
            if (values.Length >0)
            {
                strSql.Append("select ");
                for(int i=0;i<values.Length;i++)
                {
                    CQueryShowPara  showpara = ParaDescription.GetShowPara(values[i]);
                    // Each column adds "Name as Alias,"; for example MaterialNo with alias 料件编码
                    // adds "MaterialNo as 料件编码,".
                    strSql.Append(showpara.ColumName.Name+ " as " + showpara.ShowColumName+ ",");
                }
                // Drops the trailing comma left by the last column.
                strSql.Remove(strSql.Length-1,1);
                strSql.Append(" from V_Material_HistoryModify with (nolock) ");
            }
            else
            {
                strSql.Append("select * from V_Material_HistoryModify with (nolock) ");
            }
            if(where_vlaues.Length >0)
            {
                strWhereSql.Append(" where ");
                for(int i=0;i<where_vlaues.Length;i++)
                {
                    CQueryWherePara  wherepara=ParaDescription.GetWherePara(where_vlaues[i]);
                    // Every condition ends in " and ", so conditions are always combined with AND,
                    // never OR.
                    strWhereSql.Append( wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation) +" "+wherepara.ColumValue+ " and ");
                }
                // Removing four characters cuts "and " but keeps the space before it; for example
                // "ID > 5 and " becomes "ID > 5 ".
                strWhereSql.Remove(strWhereSql.Length-4,4);
            }
       		// OtherWhere must not be null because Trim is called on it. A non-blank value is
       		// joined with " and " after registered conditions, or opens its own " where " when
       		// there are none.
       		if (OtherWhere.Trim()!="")
			{
				if(strWhereSql.Length>0)
				{
					strWhereSql.Append(" and "+OtherWhere);
				}
				else
				{
					strWhereSql.Append(" where "+OtherWhere);
				}
			}

            // The sort is appended after a single space with nothing added, so v_sort must already
            // hold "order by" and its columns, or be empty for no ordering.
            DataTable myret= CSqlServerDataQueryAcess.Instance().Run(strSql.ToString() + strWhereSql.ToString() + " " + v_sort,v_connection);
            return myret;
        }
        /// <summary> 
		/// 按条件分页查询
		/// <param name="v_pagesize" type="int">页大小</param>
		/// <param name="v_pageindex" type="int">页码</param>
        /// <param name="v_sort" type="string">字段</param>
        /// <param name="v_orderdirection" type="OrderDirection">排序方式</param>
        /// <param name="o_allrecord_cnt" type="out int">总记录条数作为输出参数</param>
		/// <returns type="System.Data.DataTable">结果集合</returns>
		/// </summary> 
		public override DataTable Query(int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,out int  o_allrecord_cnt)
		{
            // C# requires the out parameter to be assigned before the method returns; the inner
            // call sets the real count.
            o_allrecord_cnt = 0;
			using(SqlConnection myconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{	
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,myconnection);	
			}
		}
        /// <summary> 
        /// 根据条件分页查询
        /// <param name="v_pagesize" type="int">页大小</param>
        /// <param name="v_pageindex" type="int">页码</param>
        /// <param name="v_sort" type="string">字段</param>
        /// <param name="v_orderdirection" type="OrderDirection">排序方式</param>
        /// <param name="o_allrecord_cnt" type="out int">总记录条数作为输出参数</param>
        /// <param name="v_connection" type="SqlConnection">外部数据库连接</param>
        /// <returns type="System.Data.DataTable">结果集合</returns>
        /// </summary> 
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
            // Zero is set first because the value is passed to Run by ref, which C# requires to be
            // definitely assigned.
            o_allrecord_cnt = 0;
            // Here v_sort is only a column expression and the direction is added to it: none
            // leaves it as it is, desc turns "CreateDate" into "CreateDate desc", and any other
            // value adds " asc".
            switch (v_orderdirection)
            {
                case OrderDirection.none:
                    break;
                case OrderDirection.desc:
                    v_sort = v_sort + " desc";
                    break;
                default:
                    v_sort = v_sort + " asc";
                    break;
            }
            StringBuilder strSql = new StringBuilder();
            StringBuilder strWhereSql = new StringBuilder();
            string[] values = ParaDescription.ShowKeys;
            string[] where_vlaues = ParaDescription.WhereKeys;
            // Unlike the non-paged Query, only the column list is built here, without "select" or
            // "from", because Run receives the view name separately.
            if (values.Length > 0)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(values[i]);
                    strSql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                strSql.Remove(strSql.Length - 1, 1);
            }
            else
            {
                // A bare "*" stands for all columns when none are registered.
                strSql.Append("*");
            }

            if (where_vlaues.Length > 0)
            {
                for (int i = 0; i < where_vlaues.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(where_vlaues[i]);
                    strWhereSql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Same trimming as the non-paged Query, leaving a trailing space after the last
                // condition.
                strWhereSql.Remove(strWhereSql.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (strWhereSql.Length > 0)
                {
                    strWhereSql.Append(" and " + OtherWhere);
                }
                else
                {
                    // No " where " is added here because the fragment goes to Run on its own
                    // rather than inside a full statement.
                    strWhereSql.Append(OtherWhere);
                }
            }
            // Run gets the view name, the where fragment, the column list, the sort with
            // direction, the page size and index and the caller's connection, and fills
            // o_allrecord_cnt through the ref argument; this method does not open or close
            // v_connection.
            DataTable myret = CSqlServerDataQueryAcess.Instance().Run("V_Material_HistoryModify", strWhereSql.ToString(), strSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
                return myret;
          }
    }
}
