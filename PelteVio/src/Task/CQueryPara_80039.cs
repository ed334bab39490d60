/*
 * Describes the columns of the view vo_Task_StockEx and turns conditions and display columns
 * collected through Add into T-SQL queries against it. Static properties hand out column
 * descriptors that callers pass to Add. Add stores where-entries or show-entries in the parameter
 * collection set up in the constructor. Each Query overload takes its show and where keys from
 * ParaDescription to build the select list and the where clause. Two Query overloads open and
 * dispose their own connection and delegate to the overloads that take one. The full-record query
 * builds a whole statement, while the paged query hands the view name, the pieces and the page
 * settings to a paged Run, which also reports the total row count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
namespace PelteVio.Task{
 
   /// <summary>
    /// Task-核心库-普通查询:业务下单临时表查询条件
    /// </summary>
   public class CQueryPara_80039: CQueryParaBase
   {
    

        
        /// <summary>
        /// Each static property builds a new CTableColumn on every read, from the column name, an
        /// optional dictionary name, the SQL type name and a 1-based ordinal. The arguments match
        /// the entries the constructor puts into _list, so a change to one must be repeated in the
        /// other.
        /// </summary>
        public static CTableColumn TaskID
        {
            get {return new CTableColumn("TaskID","","Int",1);}
        }	
        public static CTableColumn TaskNo
        {
            get {return new CTableColumn("TaskNo","","VarChar",2);}
        }	
        public static CTableColumn TaskType
        {
            // The second argument is filled only for TaskType, ProductType, ExecCompanyID,
            // ExecStatus and ApproveStatus; every other column passes an empty string.
            get {return new CTableColumn("TaskType","DictTaskType","Char",3);}
        }	
        public static CTableColumn BillType
        {
            get {return new CTableColumn("BillType","","Char",4);}
        }	
        public static CTableColumn BillID
        {
            get {return new CTableColumn("BillID","","Int",5);}
        }	
        public static CTableColumn ProductType
        {
            get {return new CTableColumn("ProductType","DictGoodType","Int",6);}
        }	
        public static CTableColumn OrderDate
        {
            get {return new CTableColumn("OrderDate","","DateTime",7);}
        }	
        public static CTableColumn RequestFinishDate
        {
            get {return new CTableColumn("RequestFinishDate","","DateTime",8);}
        }	
        public static CTableColumn OpCode
        {
            get {return new CTableColumn("OpCode","","VarChar",9);}
        }	
        public static CTableColumn OpCodeName
        {
            get {return new CTableColumn("OpCodeName","","VarChar",10);}
        }	
        public static CTableColumn ExecCompanyID
        {
            get {return new CTableColumn("ExecCompanyID","DictCompany","Int",11);}
        }	
        public static CTableColumn Status
        {
            get {return new CTableColumn("Status","","Char",12);}
        }	
        public static CTableColumn Memo
        {
            get {return new CTableColumn("Memo","","VarChar",13);}
        }	
        public static CTableColumn CreateTime
        {
            get {return new CTableColumn("CreateTime","","DateTime",14);}
        }	
        public static CTableColumn EditTime
        {
            get {return new CTableColumn("EditTime","","DateTime",15);}
        }	
        public static CTableColumn ExecStatus
        {
            get {return new CTableColumn("ExecStatus","DictExecStatus","Char",16);}
        }	
        public static CTableColumn TaskExecOpCode
        {
            get {return new CTableColumn("TaskExecOpCode","","VarChar",17);}
        }	
        public static CTableColumn ApproveStatus
        {
            get {return new CTableColumn("ApproveStatus","DictApproveStatus","Char",18);}
        }	
        public static CTableColumn ExecTime
        {
            get {return new CTableColumn("ExecTime","","DateTime",19);}
        }	
        public static CTableColumn DefaultScheme
        {
            get {return new CTableColumn("DefaultScheme","","VarChar",20);}
        }	
        public static CTableColumn ProductTypeName
        {
            get {return new CTableColumn("ProductTypeName","","VarChar",21);}
        }	
        public static CTableColumn TaskTypeName
        {
            get {return new CTableColumn("TaskTypeName","","VarChar",22);}
        }	
        public static CTableColumn CustID
        {
            get {return new CTableColumn("CustID","","Int",23);}
        }	


    
     

      
       
      

      /// <summary>
      /// With no access modifier this constructor is private, so objects are created only through
      /// Instance(). It fills the three lookups in the same order as the ordinals 1 to 23.
      /// </summary>
      CQueryPara_80039()
        {
          // Add writes every condition and show column into this collection, so it must be
          // assigned before any Add call.
          _propertycollection=CQueryParaCollection.Instance();
          _list=new System.Collections.Hashtable();
          _column_list=new System.Collections.Hashtable();
          // Hashtable has no defined enumeration order, so _arraylist keeps the column names in
          // declaration order. _column_list maps each name to its display label, and _list maps
          // each name to its descriptor.
          _arraylist=new System.Collections.ArrayList();
          // This is the same view name that both Query builders also write out literally, so
          // renaming the view means changing all three places.
          _viewname="vo_Task_StockEx";
          
          
          
          
            // Hashtable.Add throws ArgumentException on a repeated key, so each column name may be
            // registered only once in this block.
            _arraylist.Add("TaskID");
            _column_list.Add("TaskID","任务ID");
            _list.Add("TaskID",new CTableColumn("TaskID","","Int",1));
            _arraylist.Add("TaskNo");
            _column_list.Add("TaskNo","任务单号");
            _list.Add("TaskNo",new CTableColumn("TaskNo","","VarChar",2));
            _arraylist.Add("TaskType");
            _column_list.Add("TaskType","任务类型");
            _list.Add("TaskType",new CTableColumn("TaskType","DictTaskType","Char",3));
            _arraylist.Add("BillType");
            _column_list.Add("BillType","来源类型");
            _list.Add("BillType",new CTableColumn("BillType","","Char",4));
            _arraylist.Add("BillID");
            _column_list.Add("BillID","来源ID");
            _list.Add("BillID",new CTableColumn("BillID","","Int",5));
            _arraylist.Add("ProductType");
            _column_list.Add("ProductType","产品类型");
            _list.Add("ProductType",new CTableColumn("ProductType","DictGoodType","Int",6));
            _arraylist.Add("OrderDate");
            _column_list.Add("OrderDate","下单时间");
            _list.Add("OrderDate",new CTableColumn("OrderDate","","DateTime",7));
            _arraylist.Add("RequestFinishDate");
            _column_list.Add("RequestFinishDate","要求完成时间");
            _list.Add("RequestFinishDate",new CTableColumn("RequestFinishDate","","DateTime",8));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","下单人");
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",9));
            _arraylist.Add("OpCodeName");
            _column_list.Add("OpCodeName","下单人姓名");
            _list.Add("OpCodeName",new CTableColumn("OpCodeName","","VarChar",10));
            _arraylist.Add("ExecCompanyID");
            _column_list.Add("ExecCompanyID","执行单位");
            _list.Add("ExecCompanyID",new CTableColumn("ExecCompanyID","DictCompany","Int",11));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",12));
            _arraylist.Add("Memo");
            _column_list.Add("Memo","任务说明");
            _list.Add("Memo",new CTableColumn("Memo","","VarChar",13));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","创建时间");
            _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",14));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime","编辑时间");
            _list.Add("EditTime",new CTableColumn("EditTime","","DateTime",15));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",16));
            _arraylist.Add("TaskExecOpCode");
            _column_list.Add("TaskExecOpCode","任务执行人");
            _list.Add("TaskExecOpCode",new CTableColumn("TaskExecOpCode","","VarChar",17));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus","审批状态");
            _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",18));
            _arraylist.Add("ExecTime");
            _column_list.Add("ExecTime","执行时间");
            _list.Add("ExecTime",new CTableColumn("ExecTime","","DateTime",19));
            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme","默认方案");
            _list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",20));
            _arraylist.Add("ProductTypeName");
            _column_list.Add("ProductTypeName","类型名称");
            _list.Add("ProductTypeName",new CTableColumn("ProductTypeName","","VarChar",21));
            _arraylist.Add("TaskTypeName");
            _column_list.Add("TaskTypeName","任务类型");
            _list.Add("TaskTypeName",new CTableColumn("TaskTypeName","","VarChar",22));
            _arraylist.Add("CustID");
            _column_list.Add("CustID","客户名称");
            _list.Add("CustID",new CTableColumn("CustID","","Int",23));

          
          
          
        }

      #region 公共构造函数
       /// <summary>
       /// 返回实例对象
       /// </summary>
       public static CQueryPara_80039 Instance()
       {
           // Each call constructs a new object through the private constructor.
           return new CQueryPara_80039();
       }
        #endregion
        #region 重载Add()加查询条件,依次是(1)属性名称,(2)比较值,(3)比较符号和(4)属性名称,(5)结果显示中的列名,和(6)属性名称
       /// <summary>
        /// 加入参数查询条件(多个查询条件则用"和"来组合;)
       /// </summary>
       /// <param name="v_columnname">属性名称</param>
       /// <param name="v_columnvalue">比较值</param>
       /// <param name="v_operation">OperationMark</param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
           // Wraps column, value and operator in a where-entry; in Query every where-entry becomes
           // one quoted comparison term joined to the others with and.
           _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
             
        } 
      /// <summary>
      /// 加入参数查询条件(多个查询条件则用"和"来组合;)
      /// </summary>
      /// <param name="v_columnname">属性名称</param>
      /// <param name="v_columnvalue">比较值</param>
      /// <param name="v_operation">OperationMark</param>
        public override void Add(CTableColumn v_columnname,String v_columnvalue,int v_operation) 
        {
            // Same as the OperationMark overload, but the int is cast to OperationMark, and the
            // cast does not check that the number is a defined member of the enum.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
      /// <summary>
      /// 加入结果显示列(指定列表中的列名)
      /// </summary>
      /// <param name="v_columnname">属性名称</param>
      /// <param name="v_showcolumname">列名(列表中的列名)</param>
        public override void Add(CTableColumn v_columnname,string v_showcolumname) 
        {
          // In Query this entry becomes "Name as ShowColumName", so the label is written into the
          // SQL text as given and must be usable as a column alias there.
          _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
     /// <summary>
      /// 加入结果显示列
     /// </summary>
     /// <param name="v_columnname">属性名称</param>
        public override void Add(CTableColumn v_columnname) 
        {
            // Adds a show-entry from the column alone; Query still reads its alias from
            // ShowColumName, exactly as for the labelled overload.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion

        #region  重载Query()方法来执行查询

      /// <summary>
       /// 返回查询结果（完整记录）
      /// </summary>
      /// <param name="v_sort">排序字段</param>
      /// <returns>DataTable</returns>
      public override DataTable Query(string v_sort)
      {
          // The using block disposes the connection when the inner Query returns or throws; this
          // method does not open the connection itself.
          using (SqlConnection vv_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
          {

              return this.Query(v_sort, vv_connection);
          }
      }
      /// <summary>
      /// 返回查询结果（完整记录）
      /// </summary>
      /// <param name="v_sort">排序字段</param>
      /// <returns>DataTable</returns>
      public override DataTable Query(string v_sort, SqlConnection v_connection)
      {
          //加入条件
          StringBuilder vv_select = new StringBuilder();
          StringBuilder vv_sqlwhere = new StringBuilder();

          // These two key lists decide the shape of the statement: with no show keys every column
          // is selected, and with no where keys only OtherWhere can add a filter.
          string[] vv_show = ParaDescription.ShowKeys;
          string[] vv_where = ParaDescription.WhereKeys;
          if (vv_show.Length > 0)
          {
              vv_select.Append("select ");
              for (int i = 0; i < vv_show.Length; i++)
              {
                  CQueryShowPara vv_showitem = ParaDescription.GetShowPara(vv_show[i]);
                  // Each show-entry adds "Name as Label,", for example TaskNo with label No gives
                  // "TaskNo as No,".
                  vv_select.Append(vv_showitem.ColumName.Name + " as " + vv_showitem.ShowColumName + ",");
              }
              // Drops the trailing comma left by the loop; the loop has run at least once because
              // ShowKeys is non-empty in this branch.
              vv_select.Remove(vv_select.Length - 1, 1);
              
              // with (nolock) is the T-SQL NOLOCK table hint, so the view is read without shared
              // locks and can return uncommitted rows.
              vv_select.Append(" from vo_Task_StockEx with (nolock) ");
          }
          else
          {
              // With no show keys every view column is selected, under the same nolock hint.
              vv_select.Append("select * from vo_Task_StockEx with (nolock) ");
          }

          if (vv_where.Length > 0)
          {
              vv_sqlwhere.Append(" where ");
              for (int i = 0; i < vv_where.Length; i++)
              {
                  CQueryWherePara vv_whereitem = ParaDescription.GetWherePara(vv_where[i]);
                  // Values are always put in single quotes, even for Int and DateTime columns,
                  // leaving the conversion to SQL Server. For example, TaskNo T1 and Status 1 give
                  // "TaskNo <op> 'T1' and Status <op> '1' and " before the trim.
                  vv_sqlwhere.Append(vv_whereitem.ColumName.Name + " " + ConvertClass.ConvertOperationMark(vv_whereitem.Operation) + " '" + QuoteLiteral(vv_whereitem.ColumValue) + "' and ");
              }
              // Removing 4 characters cuts the final "and " and leaves one trailing space, so the
              // text ends in "Status <op> '1' ".
              vv_sqlwhere.Remove(vv_sqlwhere.Length - 4, 4);
          }


          // OtherWhere is raw SQL appended without quoting, and whitespace-only text is ignored
          // because of Trim. It is joined with and when built terms exist; otherwise it opens the
          // where clause itself.
          if (this.OtherWhere.Trim() != "")
          {
              if (vv_sqlwhere.Length > 0)
              {
                  vv_sqlwhere.Append(" and " + this.OtherWhere);
              }
              else
              {
                  vv_sqlwhere.Append(" where " + this.OtherWhere);
              }
          }

// v_sort is appended verbatim after a space, so it must be a complete clause such as "order by
// TaskID desc", or empty. Run receives the finished statement and the caller's connection.
DataTable vv_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(vv_select.ToString() + vv_sqlwhere.ToString() + " " + v_sort, v_connection);
          

          return vv_table;


      }

      /// <summary>
      /// 返回查询结果(分页查询，无条件的话,任意参数均可,排序字段间用","隔开)
      /// </summary>
      /// <param name="v_pagesize">返回的记录条数(主要用于分页)</param>
      /// <param name="v_pageindex">返回第几页(主要用于分页)</param>
      /// <param name="v_sort">排序字段</param>
      /// <param name="v_orderdirection">OrderDirection</param>
      /// <param name="o_allrecord_cnt">总记录条数(主要用于分页)</param>
      /// <returns>DataTable</returns>
      public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
      {
          // Assigns the out parameter before delegating; the inner overload assigns it again.
          o_allrecord_cnt = 0;
          using (SqlConnection vv_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
          {
              return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, vv_connection);
          }

      }
      /// <summary>
            /// 返回查询结果(分页查询，无条件的话,任意参数均可,排序字段间用","隔开)
      /// </summary>
      /// <param name="v_pagesize">返回的记录条数(主要用于分页)</param>
      /// <param name="v_pageindex">返回第几页(主要用于分页)</param>
      /// <param name="v_sort">排序字段</param>
      /// <param name="v_orderdirection">OrderDirection</param>
            /// <param name="o_allrecord_cnt">总记录条数(主要用于分页)</param>
      /// <returns>DataTable</returns>
      public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
      {
          // The count is later passed by ref to Run, and C# requires a ref argument to be
          // definitely assigned. This zero is also what the caller gets if Run leaves it
          // unchanged.
          o_allrecord_cnt = 0;
          //加入条件
          if (v_orderdirection != OrderDirection.none)
          {
              // The direction is appended only once, to the end of v_sort, so "TaskID,TaskNo" with
              // desc becomes "TaskID,TaskNo desc" and sorts only TaskNo descending. With none,
              // v_sort goes to Run unchanged.
              if (v_orderdirection == OrderDirection.desc)
              {
                  v_sort = v_sort + " desc";
              }
              else
              {
                  v_sort = v_sort + " asc";

              }
          }

          StringBuilder vv_select = new StringBuilder();
          StringBuilder vv_sqlwhere = new StringBuilder();

          string[] vv_show = ParaDescription.ShowKeys;
          string[] vv_where = ParaDescription.WhereKeys;
          if (vv_show.Length > 0)
          {

              // Unlike the full-record query, no "select" keyword and no from clause are written
              // here, because the paged Run receives the view name and the column list as separate
              // arguments.
              for (int i = 0; i < vv_show.Length; i++)
              {
                  CQueryShowPara vv_showitem = ParaDescription.GetShowPara(vv_show[i]);
                  vv_select.Append(vv_showitem.ColumName.Name + " as " + vv_showitem.ShowColumName + ",");
              }
              // Drops the trailing comma, as in the full-record query.
              vv_select.Remove(vv_select.Length - 1, 1);


          }
          else
          {
              // With no show keys the column list is just "*".
              vv_select.Append("*");
          }

          if (vv_where.Length > 0)
          {
              for (int i = 0; i < vv_where.Length; i++)
              {
                  CQueryWherePara vv_whereitem = ParaDescription.GetWherePara(vv_where[i]);
                  // Builds each term in the same quoted "name operator 'value' and " form as the
                  // full-record query.
                  vv_sqlwhere.Append(vv_whereitem.ColumName.Name + " " + ConvertClass.ConvertOperationMark(vv_whereitem.Operation) + " '" + QuoteLiteral(vv_whereitem.ColumValue) + "' and ");
              }
              // Cuts the last "and ", leaving one trailing space.
              vv_sqlwhere.Remove(vv_sqlwhere.Length - 4, 4);
          }


          if (this.OtherWhere.Trim() != "")
          {
              if (vv_sqlwhere.Length > 0)
              {
                  vv_sqlwhere.Append(" and " + this.OtherWhere);
              }
              else
              {
                  // In this overload vv_sqlwhere never holds the where keyword, so OtherWhere is
                  // added bare; the condition text goes to Run as its own argument.
                  vv_sqlwhere.Append(this.OtherWhere);
              }
          }


// Run gets the view name, condition text, column list, sort text, page size and page index, plus
// the connection; o_allrecord_cnt returns whatever Run writes into it by ref.
DataTable vv_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Task_StockEx", vv_sqlwhere.ToString(), vv_select.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
          
          return vv_table;

      }

      /// <summary>
      /// Doubles every single quote so a value stays inside the '...' literal that the where
      /// builders wrap around it, turning O'Neil into O''Neil.
      /// </summary>
      private static string QuoteLiteral(string v_value)
      {
          // A null value is returned as null, and string concatenation then writes it as empty
          // text, so the term compares against ''.
          return v_value == null ? v_value : v_value.Replace("'", "''");
      }
      #endregion

  }

}
