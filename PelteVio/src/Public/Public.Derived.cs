/*
 * Two query-parameter classes, each tied to one SQL Server source (ProductEx_Scheme and
 * v_ForceInputInfo), let a caller choose return columns and conditions and then fetch a DataTable.
 * A caller gets an object from Instance, names columns through the static CTableColumn properties,
 * registers show columns and where conditions with the Add overloads, and then calls a Query
 * overload. Every Add overload writes into _propertycollection. Query takes the show and where
 * keys from ParaDescription, builds the select list and where text by string concatenation,
 * appends OtherWhere, and passes the text to CSqlServerDataQueryAcess. The Query overloads without
 * a connection open one from the current environment connection string and forward to the overload
 * that takes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace PelteVio.Public
{
	/// <summary>
	/// CQueryPara_250254 的摘要说明（自动生成代码，不要修改它）。
	/// </summary>
	public class CQueryPara_250254:EvlaRa.DataLib.CQueryParaBase
	{
		#region 自动生成代码，不要修改它
        /// <summary>
        /// 方案ID 
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SchemeID
        {
            // Each read builds a new CTableColumn, so two reads of the same property give separate
            // objects with equal name, type and number.
            get{return new EvlaRa.DataLib.CTableColumn("SchemeID",string.Empty,"Int",1);}
		}   
        /// <summary>
        /// 单据类型 
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BillType
        {
            get{return new EvlaRa.DataLib.CTableColumn("BillType",string.Empty,"Int",2);}
		}   
        /// <summary>
        /// 方案名称 
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SchemeName
        {
            get{return new EvlaRa.DataLib.CTableColumn("SchemeName",string.Empty,"VarChar",3);}
		}   
        /// <summary>
        /// 是否默认 
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn IsDefault
        {
            get{return new EvlaRa.DataLib.CTableColumn("IsDefault",string.Empty,"Char",4);}
		}   
        /// <summary>
        /// 是否公用 
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn IsPublic
        {
            get{return new EvlaRa.DataLib.CTableColumn("IsPublic",string.Empty,"Char",5);}
		}   
        /// <summary>
        /// 是否私有样品表使用 
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn IsPrivate
        {
            get{return new EvlaRa.DataLib.CTableColumn("IsPrivate",string.Empty,"Char",6);}
		}   
        /// <summary>
        /// 是否配件 
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn NewType
        {
            get{return new EvlaRa.DataLib.CTableColumn("NewType",string.Empty,"Int",7);}
		}   
        /// <summary>
        /// SortID 
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SortID
        {
            get{return new EvlaRa.DataLib.CTableColumn("SortID",string.Empty,"Int",8);}
		}   
        /// <summary>
        /// Status 
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Status
        {
            get{return new EvlaRa.DataLib.CTableColumn("Status",string.Empty,"Char",9);}
		}   
        

        /// <summary>
        /// 构造函数 
        /// </summary>
		private CQueryPara_250254()
		{
            // The constructor is private, so Instance is the only way in and _propertycollection
            // is always set before any Add runs.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _arraylist keeps column names in registration order, _column_list maps each name to
            // a display label, and _list maps each name to a CTableColumn built like the static
            // property of that name.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();			
            _viewname = "ProductEx_Scheme";
            // Each column goes into all three collections under the same key; Hashtable.Add throws
            // ArgumentException on a duplicate key, so a name can be registered only once.
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID","SchemeID");
            _list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID",string.Empty,"Int",1)); 
            _arraylist.Add("BillType");
            _column_list.Add("BillType","BillType");
            _list.Add("BillType",new EvlaRa.DataLib.CTableColumn("BillType",string.Empty,"Int",2)); 
            _arraylist.Add("SchemeName");
            // Labels differ from names only where a caption is given; SchemeID, BillType, SortID
            // and Status use their own name as label.
            _column_list.Add("SchemeName","方案名称");
            _list.Add("SchemeName",new EvlaRa.DataLib.CTableColumn("SchemeName",string.Empty,"VarChar",3)); 
            _arraylist.Add("IsDefault");
            _column_list.Add("IsDefault","是否默认");
            _list.Add("IsDefault",new EvlaRa.DataLib.CTableColumn("IsDefault",string.Empty,"Char",4)); 
            _arraylist.Add("IsPublic");
            _column_list.Add("IsPublic","是否公用");
            _list.Add("IsPublic",new EvlaRa.DataLib.CTableColumn("IsPublic",string.Empty,"Char",5)); 
            _arraylist.Add("IsPrivate");
            _column_list.Add("IsPrivate","是否私有样品表使用");
            _list.Add("IsPrivate",new EvlaRa.DataLib.CTableColumn("IsPrivate",string.Empty,"Char",6)); 
            _arraylist.Add("NewType");
            _column_list.Add("NewType","是否配件");
            _list.Add("NewType",new EvlaRa.DataLib.CTableColumn("NewType",string.Empty,"Int",7)); 
            _arraylist.Add("SortID");
            _column_list.Add("SortID","SortID");
            _list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID",string.Empty,"Int",8)); 
            _arraylist.Add("Status");
            _column_list.Add("Status","Status");
            _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status",string.Empty,"Char",9)); 
        }

        /// <summary>
        /// 得到对象
        /// </summary>
        public static CQueryPara_250254 Instance()
        {
            // Every call constructs a new object and repeats the full column registration.
            return new CQueryPara_250254();
        }

		/// <summary>
		/// 添加查询条件（用符号运算表示查询条件）
		/// </summary>
		/// <param name="v_columnname">查询的列名</param>
		/// <param name="v_columnvalue">查询的值</param>
		/// <param name="v_operation">运算符号类型</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			// Wraps column, value and operator in a CQueryWherePara; Query later joins all such
			// conditions with and.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 添加查询条件（用符号运算表示查询条件）
		/// </summary>
		/// <param name="v_columnname">查询的列名</param>
		/// <param name="v_columnvalue">查询的值</param>
		/// <param name="v_operation">运算符号类型</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
            // The int is cast straight to OperationMark; C# does not check such a cast, so a
            // number with no matching enum member is passed on unchanged.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}

        /// <summary>
        /// 添加返回列名
        /// </summary>
        /// <param name="v_columnname">查询的列名</param>
        /// <param name="v_showcolumname">转化后显示的值</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
            // A show entry with an alias becomes "Name as alias" in the select list that Query
            // builds.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname)); 
		}
		/// <summary>
		/// 添加返回列名
		/// </summary>
		/// <param name="v_columnname">列名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
            // Query still writes this entry as "Name as ShowColumName", using whatever
            // ShowColumName this CQueryShowPara carries.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		
		/// <summary>
		/// 数据查询
		/// </summary>
        /// <param name="v_sort">排序</param>
		/// <returns>查询结果集</returns>
		public override System.Data.DataTable Query(string  v_sort)
		{
            // The connection exists only for this call; the using block disposes it when the inner
            // Query returns or throws.
            using(System.Data.SqlClient.SqlConnection v_conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort,v_conn);
            }
		}
		/// <summary>
		/// 数据查询
		/// </summary>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">连接字符</param>
		/// <returns>查询结果集</returns>
        public override System.Data.DataTable Query(string  v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
            //where的条件通过标准类中的Add方法表现出来
            StringBuilder sql = new StringBuilder();
            // sql holds the select and from part and v_sqlwhere the where part; they are joined
            // only at the end, so OtherWhere can follow the generated conditions.
            StringBuilder v_sqlwhere = new StringBuilder();
			//开始组合where条件
			//要返回的列
			string[] showkey = ParaDescription.ShowKeys;
			string[] wherekey = ParaDescription.WhereKeys;
            // With no show columns registered, the else branch returns every column through select
            // *.
            if (showkey.Length > 0)
            {
                sql.Append("select ");
                for (int i = 0; i < showkey.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara obj_showpara = ParaDescription.GetShowPara(showkey[i].ToString());
                    sql.Append(obj_showpara.ColumName.Name + " as " + obj_showpara.ShowColumName + ",");
                }
                // Drops the comma after the last entry, e.g. "select SchemeID as ID,SchemeName as
                // Name," becomes "select SchemeID as ID,SchemeName as Name".
                sql.Remove(sql.Length - 1, 1);
                // with (nolock) is the SQL Server hint to read without shared locks, so rows not
                // yet committed by other transactions can appear in the result.
                sql.Append(" from ProductEx_Scheme with (nolock) ");
            }
            else
            {
                sql.Append("select * from ProductEx_Scheme with (nolock) ");
            }

			//要求的where条件
			if(wherekey.Length>0)
			{
                v_sqlwhere.Append(" where ");
				for(int i=0;i<wherekey.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara obj_wherepara = ParaDescription.GetWherePara(wherekey[i].ToString());
                    // Each condition is Name, the operator text from ConvertOperationMark and
                    // ColumValue, joined by spaces; ColumValue goes in exactly as given with no
                    // quoting added here, so a string value has to arrive with its own quotes.
                    v_sqlwhere.Append(obj_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(obj_wherepara.Operation) + " " + obj_wherepara.ColumValue + " and ");
				}
                // Removes the final "and " (four characters) and keeps the space before it: "
                // where SchemeID = 5 and BillType = 2 and " becomes " where SchemeID = 5 and
                // BillType = 2 ".
                v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
            }
            //自定义
            if(this.OtherWhere.Trim()!="")
			{
                // When generated conditions exist, OtherWhere is joined to them with and;
                // otherwise it opens the where clause itself. An OtherWhere of only whitespace is
                // skipped by the Trim check above.
                if (v_sqlwhere.Length > 0)
                {
                    v_sqlwhere.Append(" and " + this.OtherWhere);
                }
				else
				{
                    v_sqlwhere.Append(" where " + this.OtherWhere);
				}
			}
			//开始数据序列化
            DataTable objds = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql.ToString()+v_sqlwhere.ToString() +" "+v_sort,v_connection);
			// Run received select part + where part + a space + v_sort; v_sort is appended raw, so
			// it must hold its own order by keyword whenever sorting is wanted.
			return objds;
		}	

		/// <summary>
		/// 数据查询
		/// </summary>
        /// <param name="v_pagesize">要取出的记录数,如果为空就取全部符合条件的记录</param>
        /// <param name="v_pageindex">要取出记录的最后一条记录的索引</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">查询顺序</param>
		/// <param name="o_allrecord_cnt">符合条件的总记录数</param>
		/// <returns>查询结果集</returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            // An out parameter must be assigned on every path; the inner overload assigns it
            // again.
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection v_conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_conn);
            }
		}	

		/// <summary>
		/// 数据查询
		/// </summary>
        /// <param name="v_pagesize">要取出的记录数,如果为空就取全部符合条件的记录</param>
        /// <param name="v_pageindex">要取出记录的最后一条记录的索引</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">查询顺序</param>
		/// <param name="o_allrecord_cnt">符合条件的总记录数</param>
        /// <param name="v_connection">连接字符串</param>
		/// <returns>查询结果集</returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
            // Must be set here because it is passed by ref to Run, and C# requires a ref argument
            // to be definitely assigned.
            o_allrecord_cnt = 0;
            // none leaves v_sort untouched; otherwise a direction word is appended, e.g. "SortID"
            // becomes "SortID desc" for desc and "SortID asc" for any other value.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            // Unlike the unpaged path, only the column list and where text are built; Run receives
            // the table name, these pieces, the sort and the paging values as separate arguments.
            StringBuilder v_showcolumn = new StringBuilder();
            StringBuilder v_sqlwhere = new StringBuilder();
            //开始组合where条件
            //要返回的列
            string[] showkey = ParaDescription.ShowKeys;
            string[] wherekey = ParaDescription.WhereKeys;
            if (showkey.Length > 0)
            {
                for (int i = 0; i < showkey.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara obj_showpara = ParaDescription.GetShowPara(showkey[i].ToString());
                    v_showcolumn.Append(obj_showpara.ColumName.Name + " as " + obj_showpara.ShowColumName + ",");
                }
                v_showcolumn.Remove(v_showcolumn.Length - 1, 1);
            }
            else
            {
                // A bare * stands for all columns when no show columns are registered.
                v_showcolumn.Append("*");
            }

            //要求的where条件
            if (wherekey.Length > 0)
            {
                for (int i = 0; i < wherekey.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara obj_wherepara = ParaDescription.GetWherePara(wherekey[i].ToString());
                    v_sqlwhere.Append(obj_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(obj_wherepara.Operation) + " " + obj_wherepara.ColumValue + " and ");
                }
                // Same trimming of the trailing "and " as the unpaged path, but this text has no
                // leading where keyword.
                v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
            }
			//自定义
            if (this.OtherWhere.Trim() != "")
            {
                // Because this where text never carries a where keyword, a lone OtherWhere is
                // appended bare and joined with and only when generated conditions precede it.
                if (v_sqlwhere.Length > 0)
                {
                    v_sqlwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_sqlwhere.Append(this.OtherWhere);
                }
            }
			//开始数据序列化
            DataTable objds = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("ProductEx_Scheme", v_sqlwhere.ToString(), v_showcolumn.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			// Run also gets pagesize, pageindex and the connection, and writes the total number of
			// matching rows back through o_allrecord_cnt by ref.
			return objds;
		}	
		#endregion
	}
	/// <summary>
	/// CQueryPara_250255 的摘要说明（自动生成代码，不要修改它）。
	/// </summary>
	public class CQueryPara_250255:EvlaRa.DataLib.CQueryParaBase
	{
		#region 自动生成代码，不要修改它
        /// <summary>
        /// 模块ID 
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ModuleID
        {
            // A new CTableColumn on each read, numbered 1 to 4 in the same order as the
            // constructor registers them.
            get{return new EvlaRa.DataLib.CTableColumn("ModuleID",string.Empty,"Int",1);}
		}   
        /// <summary>
        /// 必填配置类型 
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ForceInputKind
        {
            get{return new EvlaRa.DataLib.CTableColumn("ForceInputKind",string.Empty,"Int",2);}
		}   
        /// <summary>
        /// 明细ID 
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ForceDetailID
        {
            get{return new EvlaRa.DataLib.CTableColumn("ForceDetailID",string.Empty,"Int",3);}
		}   
        /// <summary>
        /// 属性表 
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn PropertyTableName
        {
            get{return new EvlaRa.DataLib.CTableColumn("PropertyTableName",string.Empty,"VarChar",4);}
		}   
        

        /// <summary>
        /// 构造函数 
        /// </summary>
		private CQueryPara_250255()
		{
            // Private constructor; _propertycollection is ready before any Add because Instance is
            // the only creator.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();			
            _viewname = "v_ForceInputInfo";
            // Each name is added to _arraylist, _column_list and _list with one key, so a
            // duplicate name would make Hashtable.Add throw.
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID","模块ID");
            _list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID",string.Empty,"Int",1)); 
            _arraylist.Add("ForceInputKind");
            _column_list.Add("ForceInputKind","必填配置类型");
            _list.Add("ForceInputKind",new EvlaRa.DataLib.CTableColumn("ForceInputKind",string.Empty,"Int",2)); 
            _arraylist.Add("ForceDetailID");
            _column_list.Add("ForceDetailID","明细ID");
            _list.Add("ForceDetailID",new EvlaRa.DataLib.CTableColumn("ForceDetailID",string.Empty,"Int",3)); 
            _arraylist.Add("PropertyTableName");
            _column_list.Add("PropertyTableName","属性表");
            _list.Add("PropertyTableName",new EvlaRa.DataLib.CTableColumn("PropertyTableName",string.Empty,"VarChar",4)); 
        }

        /// <summary>
        /// 得到对象
        /// </summary>
        public static CQueryPara_250255 Instance()
        {
            // Each call builds a fresh object and redoes the column registration.
            return new CQueryPara_250255();
        }

		/// <summary>
		/// 添加查询条件（用符号运算表示查询条件）
		/// </summary>
		/// <param name="v_columnname">查询的列名</param>
		/// <param name="v_columnvalue">查询的值</param>
		/// <param name="v_operation">运算符号类型</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			// Stores a where condition that Query later joins with the others using and.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 添加查询条件（用符号运算表示查询条件）
		/// </summary>
		/// <param name="v_columnname">查询的列名</param>
		/// <param name="v_columnvalue">查询的值</param>
		/// <param name="v_operation">运算符号类型</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
            // Unchecked int-to-enum cast; a value outside OperationMark is passed on unchanged.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}

        /// <summary>
        /// 添加返回列名
        /// </summary>
        /// <param name="v_columnname">查询的列名</param>
        /// <param name="v_showcolumname">转化后显示的值</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
            // Becomes "Name as alias" in the select list.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname)); 
		}
		/// <summary>
		/// 添加返回列名
		/// </summary>
		/// <param name="v_columnname">列名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
            // Still rendered as "Name as ShowColumName" by Query.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		
		/// <summary>
		/// 数据查询
		/// </summary>
        /// <param name="v_sort">排序</param>
		/// <returns>查询结果集</returns>
		public override System.Data.DataTable Query(string  v_sort)
		{
            // The using block disposes the connection once the inner Query finishes or throws.
            using(System.Data.SqlClient.SqlConnection v_conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort,v_conn);
            }
		}
		/// <summary>
		/// 数据查询
		/// </summary>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">连接字符</param>
		/// <returns>查询结果集</returns>
        public override System.Data.DataTable Query(string  v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
            //where的条件通过标准类中的Add方法表现出来
            StringBuilder sql = new StringBuilder();
            // Select part and where part are kept apart so OtherWhere can be added after the
            // generated conditions.
            StringBuilder v_sqlwhere = new StringBuilder();
			//开始组合where条件
			//要返回的列
			string[] showkey = ParaDescription.ShowKeys;
			string[] wherekey = ParaDescription.WhereKeys;
            // No show columns means select * over the view.
            if (showkey.Length > 0)
            {
                sql.Append("select ");
                for (int i = 0; i < showkey.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara obj_showpara = ParaDescription.GetShowPara(showkey[i].ToString());
                    sql.Append(obj_showpara.ColumName.Name + " as " + obj_showpara.ShowColumName + ",");
                }
                // Removes the trailing comma after the last select entry.
                sql.Remove(sql.Length - 1, 1);
                sql.Append(" from v_ForceInputInfo with (nolock) ");
            }
            else
            {
                // with (nolock) lets the read return rows that other transactions have not yet
                // committed.
                sql.Append("select * from v_ForceInputInfo with (nolock) ");
            }

			//要求的where条件
			if(wherekey.Length>0)
			{
                v_sqlwhere.Append(" where ");
				for(int i=0;i<wherekey.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara obj_wherepara = ParaDescription.GetWherePara(wherekey[i].ToString());
                    // ColumValue is inserted as given, with no quoting added, after the operator
                    // text from ConvertOperationMark.
                    v_sqlwhere.Append(obj_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(obj_wherepara.Operation) + " " + obj_wherepara.ColumValue + " and ");
				}
                // Cuts the last "and ", e.g. " where ModuleID = 3 and " becomes " where ModuleID =
                // 3 ".
                v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
            }
            //自定义
            if(this.OtherWhere.Trim()!="")
			{
                // OtherWhere joins with and after generated conditions, or starts the where clause
                // when there are none.
                if (v_sqlwhere.Length > 0)
                {
                    v_sqlwhere.Append(" and " + this.OtherWhere);
                }
				else
				{
                    v_sqlwhere.Append(" where " + this.OtherWhere);
				}
			}
			//开始数据序列化
            DataTable objds = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql.ToString()+v_sqlwhere.ToString() +" "+v_sort,v_connection);
			// v_sort is appended raw after a space, so it has to carry its own order by keyword.
			return objds;
		}	

		/// <summary>
		/// 数据查询
		/// </summary>
        /// <param name="v_pagesize">要取出的记录数,如果为空就取全部符合条件的记录</param>
        /// <param name="v_pageindex">要取出记录的最后一条记录的索引</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">查询顺序</param>
		/// <param name="o_allrecord_cnt">符合条件的总记录数</param>
		/// <returns>查询结果集</returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            // Set so the out parameter is assigned; the inner call overwrites it.
            o_allrecord_cnt = 0;
            // Connection opened from the current environment connection string and disposed on
            // return.
            using (System.Data.SqlClient.SqlConnection v_conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_conn);
            }
		}	

		/// <summary>
		/// 数据查询
		/// </summary>
        /// <param name="v_pagesize">要取出的记录数,如果为空就取全部符合条件的记录</param>
        /// <param name="v_pageindex">要取出记录的最后一条记录的索引</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">查询顺序</param>
		/// <param name="o_allrecord_cnt">符合条件的总记录数</param>
        /// <param name="v_connection">连接字符串</param>
		/// <returns>查询结果集</returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
            // Needed because the variable is later passed by ref to Run.
            o_allrecord_cnt = 0;
            // Appends " desc" for desc and " asc" for every other value except none, which leaves
            // v_sort as it is.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            // Only the column list and where text are built; Run assembles the paged query from
            // the parts.
            StringBuilder v_showcolumn = new StringBuilder();
            StringBuilder v_sqlwhere = new StringBuilder();
            //开始组合where条件
            //要返回的列
            string[] showkey = ParaDescription.ShowKeys;
            string[] wherekey = ParaDescription.WhereKeys;
            if (showkey.Length > 0)
            {
                for (int i = 0; i < showkey.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara obj_showpara = ParaDescription.GetShowPara(showkey[i].ToString());
                    v_showcolumn.Append(obj_showpara.ColumName.Name + " as " + obj_showpara.ShowColumName + ",");
                }
                v_showcolumn.Remove(v_showcolumn.Length - 1, 1);
            }
            else
            {
                // A bare * when no show columns are registered.
                v_showcolumn.Append("*");
            }

            //要求的where条件
            if (wherekey.Length > 0)
            {
                for (int i = 0; i < wherekey.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara obj_wherepara = ParaDescription.GetWherePara(wherekey[i].ToString());
                    v_sqlwhere.Append(obj_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(obj_wherepara.Operation) + " " + obj_wherepara.ColumValue + " and ");
                }
                // Removes the trailing "and "; this text never starts with where.
                v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
            }
			//自定义
            if (this.OtherWhere.Trim() != "")
            {
                // Without generated conditions, OtherWhere is used bare, since the paged where
                // text has no keyword.
                if (v_sqlwhere.Length > 0)
                {
                    v_sqlwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_sqlwhere.Append(this.OtherWhere);
                }
            }
			//开始数据序列化
            DataTable objds = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_ForceInputInfo", v_sqlwhere.ToString(), v_showcolumn.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			// Run fills o_allrecord_cnt through ref with the total count of matching rows.
			return objds;
		}	
		#endregion
	}    
}
