/*
 * Describes the columns of the vo_Task_NoApprove view and turns collected show and where
 * parameters into SQL text run against it. Instance gives a fresh object; the Add overloads place
 * column-to-return and filter entries into the shared _propertycollection; a Query overload then
 * reads them back through ParaDescription. The plain Query assembles a full select statement with
 * an optional sort suffix. The paged Query assembles only the column list and the where body and
 * lets CSqlServerDataQueryAcess.Run combine them with the view name, sort and paging, returning
 * the total count through ref. Overloads without a connection open one from the current
 * environment's connection string and pass it on.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Inquire
{
 public class CQueryPara_100024 : CQueryParaBase
 {
 		/// <summary>
 		/// Every read of a static column property creates a new CTableColumn whose name, second
 		/// argument, SQL type and ordinal (1 to 22) equal the constructor's _list entry of the same
 		/// name. Ordinals differ from CQueryPara_100019: ExecStatus is 16 here and 18 there.
 		/// </summary>
 		public static CTableColumn TaskID
		{
   get{return new CTableColumn("TaskID", "", "Int",1);}
		}
 
 		public static CTableColumn TaskNo
		{
   get{return new CTableColumn("TaskNo", "", "VarChar",2);}
		}
 
 		public static CTableColumn TaskType
		{
   // TaskType, ProductType, ExecCompanyID, ExecStatus and ApproveStatus are the only columns in
   // this class with a non-empty second argument.
   get{return new CTableColumn("TaskType", "DictTaskType", "Char",3);}
		}
 
 		public static CTableColumn BillType
		{
   get{return new CTableColumn("BillType", "", "Char",4);}
		}
 
 		public static CTableColumn BillID
		{
   get{return new CTableColumn("BillID", "", "Int",5);}
		}
 
 		public static CTableColumn ProductType
		{
   get{return new CTableColumn("ProductType", "DictGoodType", "Int",6);}
		}
 
 		public static CTableColumn OrderDate
		{
   get{return new CTableColumn("OrderDate", "", "DateTime",7);}
		}
 
 		public static CTableColumn RequestFinishDate
		{
   get{return new CTableColumn("RequestFinishDate", "", "DateTime",8);}
		}
 
 		public static CTableColumn OpCode
		{
   get{return new CTableColumn("OpCode", "", "VarChar",9);}
		}
 
 		public static CTableColumn OpCodeName
		{
   get{return new CTableColumn("OpCodeName", "", "VarChar",10);}
		}
 
 		public static CTableColumn ExecCompanyID
		{
   get{return new CTableColumn("ExecCompanyID", "DictCompany", "Int",11);}
		}
 
 		public static CTableColumn Status
		{
   get{return new CTableColumn("Status", "", "Char",12);}
		}
 
 		public static CTableColumn Memo
		{
   get{return new CTableColumn("Memo", "", "VarChar",13);}
		}
 
 		public static CTableColumn CreateTime
		{
   get{return new CTableColumn("CreateTime", "", "DateTime",14);}
		}
 
 		public static CTableColumn EditTime
		{
   get{return new CTableColumn("EditTime", "", "DateTime",15);}
		}
 
 		public static CTableColumn ExecStatus
		{
   get{return new CTableColumn("ExecStatus", "DictExecStatus", "Char",16);}
		}
 
 		/// <summary>
 		/// TaskExecOpCode and ProductTypeName appear in this class but not in CQueryPara_100019.
 		/// </summary>
 		public static CTableColumn TaskExecOpCode
		{
   get{return new CTableColumn("TaskExecOpCode", "", "VarChar",17);}
		}
 
 		public static CTableColumn ApproveStatus
		{
   get{return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char",18);}
		}
 
 		public static CTableColumn ExecTime
		{
   get{return new CTableColumn("ExecTime", "", "DateTime",19);}
		}
 
 		public static CTableColumn DefaultScheme
		{
   get{return new CTableColumn("DefaultScheme", "", "VarChar",20);}
		}
 
 		public static CTableColumn ProductTypeName
		{
   get{return new CTableColumn("ProductTypeName", "", "VarChar",21);}
		}
 
 		public static CTableColumn CustID
		{
   get{return new CTableColumn("CustID", "", "Int",22);}
		}
 
  #region initial query para
  //私有化构造函数，带有默认参数。构造对象的时创建参数集合，初始化一些非查询参数
  private CQueryPara_100024()
  {
   // The collection that the Add overloads fill comes from CQueryParaCollection.Instance; the
   // three tables created next describe the view's columns.
   _propertycollection = CQueryParaCollection.Instance();//创建查询参数集合对象
   _list = new Hashtable();
   _column_list = new Hashtable();
   _arraylist = new ArrayList();
   // _viewname holds the same view name that both Query overloads write literally into their SQL
   // text.
   _viewname = "vo_Task_NoApprove";
			// Each of the 22 columns goes into three tables under its column name: _arraylist
			// keeps the order, _column_list the display caption, and _list a CTableColumn equal to
			// the static property. A repeated name would make Hashtable.Add throw
			// ArgumentException.
			_arraylist.Add("TaskID");  		 
			_column_list.Add("TaskID", "任务ID");
			_list.Add("TaskID",new CTableColumn("TaskID",  "", "Int",1));
			_arraylist.Add("TaskNo");  		 
			_column_list.Add("TaskNo", "任务单号");
			_list.Add("TaskNo",new CTableColumn("TaskNo",  "", "VarChar",2));
			_arraylist.Add("TaskType");  		 
			_column_list.Add("TaskType", "任务类型");
			_list.Add("TaskType",new CTableColumn("TaskType", "DictTaskType", "Char",3));
			_arraylist.Add("BillType");  		 
			_column_list.Add("BillType", "来源类型");
			_list.Add("BillType",new CTableColumn("BillType",  "", "Char",4));
			_arraylist.Add("BillID");  		 
			_column_list.Add("BillID", "来源ID");
			_list.Add("BillID",new CTableColumn("BillID",  "", "Int",5));
			_arraylist.Add("ProductType");  		 
			_column_list.Add("ProductType", "产品类型");
			_list.Add("ProductType",new CTableColumn("ProductType", "DictGoodType", "Int",6));
			_arraylist.Add("OrderDate");  		 
			_column_list.Add("OrderDate", "下单时间");
			_list.Add("OrderDate",new CTableColumn("OrderDate",  "", "DateTime",7));
			_arraylist.Add("RequestFinishDate");  		 
			_column_list.Add("RequestFinishDate", "要求完成时间");
			_list.Add("RequestFinishDate",new CTableColumn("RequestFinishDate",  "", "DateTime",8));
			_arraylist.Add("OpCode");  		 
			_column_list.Add("OpCode", "下单人");
			_list.Add("OpCode",new CTableColumn("OpCode",  "", "VarChar",9));
			_arraylist.Add("OpCodeName");  		 
			_column_list.Add("OpCodeName", "下单人姓名");
			_list.Add("OpCodeName",new CTableColumn("OpCodeName",  "", "VarChar",10));
			_arraylist.Add("ExecCompanyID");  		 
			_column_list.Add("ExecCompanyID", "执行单位");
			_list.Add("ExecCompanyID",new CTableColumn("ExecCompanyID", "DictCompany", "Int",11));
			_arraylist.Add("Status");  		 
			_column_list.Add("Status", "状态");
			_list.Add("Status",new CTableColumn("Status",  "", "Char",12));
			_arraylist.Add("Memo");  		 
			_column_list.Add("Memo", "任务说明");
			_list.Add("Memo",new CTableColumn("Memo",  "", "VarChar",13));
			_arraylist.Add("CreateTime");  		 
			_column_list.Add("CreateTime", "创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime",  "", "DateTime",14));
			_arraylist.Add("EditTime");  		 
			_column_list.Add("EditTime", "编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime",  "", "DateTime",15));
			_arraylist.Add("ExecStatus");  		 
			_column_list.Add("ExecStatus", "执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus", "DictExecStatus", "Char",16));
			_arraylist.Add("TaskExecOpCode");  		 
			_column_list.Add("TaskExecOpCode", "任务执行人");
			_list.Add("TaskExecOpCode",new CTableColumn("TaskExecOpCode",  "", "VarChar",17));
			_arraylist.Add("ApproveStatus");  		 
			_column_list.Add("ApproveStatus", "审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus", "DictApproveStatus", "Char",18));
			_arraylist.Add("ExecTime");  		 
			_column_list.Add("ExecTime", "执行时间");
			_list.Add("ExecTime",new CTableColumn("ExecTime",  "", "DateTime",19));
			_arraylist.Add("DefaultScheme");  		 
			_column_list.Add("DefaultScheme", "默认方案");
			_list.Add("DefaultScheme",new CTableColumn("DefaultScheme",  "", "VarChar",20));
			_arraylist.Add("ProductTypeName");  		 
			_column_list.Add("ProductTypeName", "类型名称");
			_list.Add("ProductTypeName",new CTableColumn("ProductTypeName",  "", "VarChar",21));
			_arraylist.Add("CustID");  		 
			_column_list.Add("CustID", "客户名称");
			_list.Add("CustID",new CTableColumn("CustID",  "", "Int",22));
   
  }
  #endregion

  #region singleton
  /// <summary>
  /// 创建参数对象
  /// </summary>
  /// <returns>返回参数对象实例</returns>
  public static CQueryPara_100024 Instance()
  {
    // Each call constructs a new object, so its column tables are filled again rather than shared
    // with earlier objects.
    return new CQueryPara_100024();
  }
  #endregion

  /// <summary>
  /// 添加Where参数
  /// </summary>
  /// <param name="v_columnname">字段名，可用表中常量字段,形如例：TableColumnName.columnname</param>
  /// <param name="v_columnvalue">字段值</param>
  /// <param name="v_operation">比较关系</param>
  public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
  {
   // Stores column, value text and comparison as a where parameter. Query writes its ColumValue
   // into the SQL as is, so any quoting the value needs is part of the text given.
   _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
  }
  
  /// <summary>
		/// 添加Where参数
		/// </summary>
		/// <param name="v_columnname">字段名，可用表中常量字段,形如例：TableColumnName.columnname</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">比较关系</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// Same as the OperationMark overload; casting an int to the enum never fails, even for
			// values with no named member.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

  /// <summary>
  /// 添加查询字段
  /// </summary>
  /// <param name="v_columnname">字段名，可用表中常量字段,形如例：TableColumnName.columnname</param>
		/// <param name="v_showcolumname">显示字段名</param>
  public override void Add(CTableColumn v_columnname, string v_showcolumname)
  {
   // Adds a column to return; Query emits it as the column name, 'as', and the parameter's
   // ShowColumName.
   _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
  }

  /// <summary>
  /// 添加查询字段
  /// </summary>
  /// <param name="v_columnname">字段名，可用表中常量字段,形如例：TableColumnName.columnname</param>
  public override void Add(CTableColumn v_columnname)
  {
   // Adds a column to return without passing an alias; Query still writes 'as' followed by the
   // parameter's ShowColumName.
   _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
  }
				

  /// <summary>
  /// 查询数据
  /// </summary>
  /// <param name="v_sort">排序</param>
  /// <returns>数据集</returns>
  public override DataTable Query(string v_sort)
  {
   // The connection is disposed when the using block ends, right after the overload that takes a
   // connection returns.
   using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
   {
    return Query(v_sort,connection);
   }
  }

  /// <summary>
  /// 查询数据
  /// </summary>
  /// <param name="v_sort">排序</param>
  /// <param name="v_connection">数据库连接</param>
  /// <returns>数据集</returns>
  public override DataTable Query(string v_sort,SqlConnection v_connection)
  {
   StringBuilder Sql = new StringBuilder();
   StringBuilder SqlWhere = new StringBuilder();
   // ShowKeys drives the column list and WhereKeys the conditions; each key is passed back to
   // ParaDescription to fetch its parameter.
   string[] showcollection = ParaDescription.ShowKeys;
   string[] wherecollection = ParaDescription.WhereKeys;
   if(showcollection.Length > 0)
   {
    Sql.Append("select ");
    for(int i = 0; i < showcollection.Length; i++)
    {
     CQueryShowPara sp = ParaDescription.GetShowPara(showcollection[i]);
     // For ProductTypeName aliased Name alone, the builder holds 'select ProductTypeName as
     // Name,', and the next line strips the final comma before from is added.
     Sql.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
		   }
    Sql.Remove(Sql.Length - 1,1);
    Sql.Append(" from vo_Task_NoApprove with (nolock) ");
   }
   else
   {
    // Without show parameters, every column of the view is selected.
    Sql.Append("select * from vo_Task_NoApprove with (nolock) ");
   }
		
   if(wherecollection.Length > 0)
   {
    SqlWhere.Append(" where ");
    for(int i = 0; i < wherecollection.Length; i++)
    {
     CQueryWherePara wp = ParaDescription.GetWherePara(wherecollection[i]);
     // If ConvertOperationMark yields '=', the conditions ExecStatus 1 and CustID 7 build ' where
     // ExecStatus = 1 and CustID = 7 and '. The removal below cuts the final 'and ', leaving one
     // trailing space.
     SqlWhere.Append(wp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wp.Operation) + " " + wp.ColumValue + " and ");
				}
    SqlWhere.Remove(SqlWhere.Length - 4, 4);
   }
			    // Non-blank OtherWhere text is added after 'and' when column conditions exist, or
			    // after a fresh ' where ' when none do.
			    if (OtherWhere.Trim() != "")
    {
     if (SqlWhere.Length > 0)
      SqlWhere.Append(" and " + OtherWhere);
     else
      SqlWhere.Append(" where " + OtherWhere);
    }
			
			

   // v_sort is appended after a single space without any added keyword, so an order by must be
   // part of it; an empty sort changes nothing but a trailing space.
   DataTable dt = CSqlServerDataQueryAcess.Instance().Run(Sql.ToString()
    + SqlWhere.ToString() + " " + v_sort, v_connection);
   return dt;
  }

  /// <summary>
  /// 列表查询数据
  /// </summary>
  /// <param name="v_pagesize">每页条数</param>
  /// <param name="v_pageindex">页码</param>
  /// <param name="v_sort">排序</param>
  /// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">返回记录总数</param>
  /// <returns>数据集</returns>
  public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
  {
			o_allrecord_cnt = 0;
   // Opens a connection from the environment's current connection string just for this call and
   // disposes it when the inner overload returns.
   using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
   {
    return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
   }
  }

  /// <summary>
  /// 列表查询数据
  /// </summary>
  /// <param name="v_pagesize">每页条数</param>
  /// <param name="v_pageindex">页码</param>
  /// <param name="v_sort">排序</param>
  /// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">返回记录总数</param>
  /// <param name="v_connection">数据库连接</param>
  /// <returns>数据集</returns>
  public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
  {
			o_allrecord_cnt = 0;
			// Only a direction other than none alters the sort. For example, 'OrderDate' with asc
			// becomes 'OrderDate asc', so v_sort here is a bare sort expression.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
    {
     v_sort +=  " desc";
				}
				else
				{
     v_sort += " asc";
				}
			}
   StringBuilder Sql = new StringBuilder();
   StringBuilder SqlWhere = new StringBuilder();
   string[] showcollection = ParaDescription.ShowKeys;
   string[] wherecollection = ParaDescription.WhereKeys;
   if(showcollection.Length > 0)
   {
    // Only the comma-separated aliased columns are written here, because select, from and the view
    // name are left to Run.
    for(int i = 0; i < showcollection.Length; i++)
    {
     CQueryShowPara sp = ParaDescription.GetShowPara(showcollection[i]);
     Sql.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
				}
    Sql.Remove(Sql.Length - 1,1);
   }
   else
   {
    // An asterisk requests all columns when there are no show parameters.
    Sql.Append("*");
   }
   if(wherecollection.Length > 0)
   {
    for(int i = 0; i < wherecollection.Length; i++)
    {
     CQueryWherePara wp = ParaDescription.GetWherePara(wherecollection[i]);
     // The same and-joined conditions as in the plain Query, but without a where keyword; the
     // final four-character 'and ' is removed afterwards.
     SqlWhere.Append(wp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wp.Operation) + " " + wp.ColumValue + " and ");
				}
    SqlWhere.Remove(SqlWhere.Length - 4, 4);
   }
			 
			// When no column conditions exist, OtherWhere alone forms the where body, again
			// without a keyword.
			if (OtherWhere.Trim() != "")
		{
			if (SqlWhere.Length > 0)
				SqlWhere.Append(" and " + OtherWhere);
			else
				SqlWhere.Append(OtherWhere);
		}
		
   // Run gets the view name, where body, column list, sort with direction, page size and index,
   // and the connection. It may write the total record count into o_allrecord_cnt through ref,
   // which otherwise stays 0.
   DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_Task_NoApprove",SqlWhere.ToString(),
    Sql.ToString()
    ,v_sort,v_pagesize,v_pageindex, v_connection,ref o_allrecord_cnt);
   return dt;
  }
 }
}
