/*
 * Defines the three-column view V_PaymentBillNo (Id, BIllId, BillNo) for the EvlaRa query
 * framework and runs queries against it. The private constructor can only be reached through
 * Instance. It fills three parallel lookups: _arraylist keeps the column order, _column_list maps
 * each name to its description, and _list maps each name to a CTableColumn. The Add overloads
 * queue display or filter entries in _propertycollection. The Query overloads read
 * ParaDescription's show and where keys, build a select list and filter text, and pass them to
 * CSqlServerDataQueryAcess, either as one SQL string or as separate pieces for a paged call.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 
using System.Collections;
using EvlaRa.WebAppPlat; 
using EvlaRa.DataLib; 
using System.Text; 
using DataComponent.SqlServer; 

namespace PelteVio.Pay
{
	//查询参数对象
	public class CQueryPara_180129 : EvlaRa.DataLib.CQueryParaBase 
	{
		/// <summary>
		/// 付款单号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  Id
		{
			get
			{
				// Every read builds a new CTableColumn from the name, an empty second string, the
				// type name and ordinal 1. This matches the Id entry the constructor stores in
				// _list, but the caller gets a fresh object, not that stored one.
				return new EvlaRa.DataLib.CTableColumn("Id","", "Int",1);
			}
		}		  
						
		/// <summary>
		/// 出口发票号Id
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  BIllId
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BIllId","", "Int",2);
			}
		}		  
						
		/// <summary>
		/// 出口发票号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  BillNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BillNo","", "VarChar",3);
			}
		}		  
			
		/// <summary>
		///构造函数
		/// </summary>
		private CQueryPara_180129()
		{
			//初始化查询集合
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			//列名称||数据表达对象
			_list = new Hashtable();
			//列名称||列描述
			_column_list = new Hashtable();
			//数据表达列
			_arraylist = new System.Collections.ArrayList();
			
			//指定对应视图名称
			_viewname = "V_PaymentBillNo";
								
			//-------------------------------------------------
			//第1列，列名：Id，描述: 付款单号, 类型: Int
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("Id");
			//列名称||列描述
			_column_list.Add("Id", "付款单号");
			//列名称||数据表达对象	
			_list.Add("Id",new EvlaRa.DataLib.CTableColumn("Id","", "Int",1));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第2列，列名：BIllId，描述: 出口发票号Id, 类型: Int
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("BIllId");
			//列名称||列描述
			_column_list.Add("BIllId", "出口发票号Id");
			//列名称||数据表达对象	
			_list.Add("BIllId",new EvlaRa.DataLib.CTableColumn("BIllId","", "Int",2));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第3列，列名：BillNo，描述: 出口发票号, 类型: VarChar
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("BillNo");
			//列名称||列描述
			_column_list.Add("BillNo", "出口发票号");
			//列名称||数据表达对象	
			_list.Add("BillNo",new EvlaRa.DataLib.CTableColumn("BillNo","", "VarChar",3));
			//------------------------------------------------- 
				
		}
		
		/// <summary>
		///构造函数
		/// </summary>
		public static CQueryPara_180129 Instance()
		{
			// Returns a new object on every call. Because the constructor is private, this is the
			// only way to get an instance with its column tables built.
			return new CQueryPara_180129();
		}
		/// <summary>
		///查询参数
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">逻辑运营式</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation) 
		{
	       _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		///查询参数
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">逻辑运营式</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation) 
		{
	       // The int is cast straight to OperationMark. C# accepts that cast for any int, even one
	       // with no named member, so the caller must pass a defined operator code.
	       _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		
		/// <summary>
		///查询参数
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">列显示值</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname) 
		{
	       _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}		

		/// <summary>
		///查询参数
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname) 
		{
	       _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		///查询
		/// </summary>
		/// <param name="v_sort">排序</param> 
		public override System.Data.DataTable Query(string v_sort)
		{
			// Creates a connection from CEnvironment's current connection string and delegates to
			// the overload below. The using block disposes the connection after that call has
			// returned its DataTable.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return  Query(v_sort,v_connection);
			}
		}
		/// <summary>
		///查询
		/// </summary>
		/// <param name="v_sort">排序</param> 
		/// <param name="v_connection">数据连接</param> 
	    public override DataTable  Query(string v_sort,SqlConnection v_connection)
        {
				
		    StringBuilder v_select = new StringBuilder();
            StringBuilder v_where = new StringBuilder(); 

			string[] v_shows = ParaDescription.ShowKeys;
			string[] v_wheres = ParaDescription.WhereKeys;
			

			if (v_shows.Length > 0)
           {
            v_select.Append("select ");
				   
			for (int i = 0; i < v_shows.Length; i++)
               {
                  //获取 愿意集合		
                  EvlaRa.DataLib.CQueryShowPara v_column = ParaDescription.GetShowPara(v_shows[i]);           
                  // With one show entry whose column is BillNo and whose display name is No, the
                  // loop yields "select BillNo as No,". The Remove below drops the final comma
                  // before the from clause is added.
                  v_select.Append(v_column.ColumName.Name + " as " + v_column.ShowColumName + ",");
               }
                    //删除最后的,号
                    v_select.Remove(v_select.Length - 1, 1); 
                    v_select.Append(" from V_PaymentBillNo with (nolock) ");

               }
				
            else
                    v_select.Append("select * from V_PaymentBillNo with (nolock) ");



			if (v_wheres.Length > 0)
            {
                v_where.Append(" where "); 

		        for(int i=0;i<v_wheres.Length;i++) 
                {
                    //获取 愿意集合		
                    EvlaRa.DataLib.CQueryWherePara v_column = ParaDescription.GetWherePara(v_wheres[i]);
		   

                    // Each filter is written as the name, the operator text from
                    // ConvertOperationMark and the value exactly as given, followed by " and ".
                    // For Id with value 5 and an operator rendered as "=", the builder holds "
                    // where Id = 5 and ". Removing the last 4 characters cuts "and " and leaves "
                    // where Id = 5 ". Values get no quoting here.
                    v_where.Append(v_column.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_column.Operation) + " " + v_column.ColumValue + " and ");

                }
                //删除最后的 and 号
                v_where.Remove(v_where.Length - 4, 4);
             }
				 
							
			    // OtherWhere is trimmed only for the emptiness test and is appended untrimmed. It
			    // is joined with " and " after existing filters, or opens its own where clause if
			    // there are none. A null OtherWhere throws on Trim.
			    if (OtherWhere.Trim() != "" )
                {
                    if (v_where.Length > 0)
                        v_where.Append(" and " + OtherWhere);
                    else
                        v_where.Append(" where " + OtherWhere);
                }	
				
        // The final statement is the select part, then the where part, then a space, then v_sort.
        // v_sort is appended verbatim, so it must be a whole clause such as "order by Id", or
        // empty.
        return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_select.ToString() + v_where.ToString() + " " + v_sort,v_connection);
 
        }
		/// <summary>
		///查询
		/// </summary>
		/// <param name="v_pagesize">页尺寸</param> 
		/// <param name="v_pageindex">当前页几</param> 
		/// <param name="v_sort">排序</param> 
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总量</param> 
		public override System.Data.DataTable Query(System.Int32 v_pagesize,System.Int32 v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection ,out System.Int32 o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return  Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		///查询
		/// </summary>
		/// <param name="v_pagesize">页尺寸</param> 
		/// <param name="v_pageindex">当前页几</param> 
		/// <param name="v_sort">排序</param> 
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总量</param> 
		/// <param name="v_connection">数据连接</param> 
        public override DataTable Query(System.Int32 v_pagesize,System.Int32 v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection ,out System.Int32 o_allrecord_cnt,SqlConnection v_connection)
        {
			// An out parameter is unassigned on entry, and C# requires it to be assigned before it
			// is passed by ref to Run below.
			o_allrecord_cnt = 0;
			
			//排序
		    if (v_orderdirection != OrderDirection.none)
            {
                // The direction is appended to v_sort here, so on this path v_sort carries only
                // the sort expression: "Id" with desc becomes "Id desc". With none, v_sort is left
                // unchanged.
                if (v_orderdirection == OrderDirection.desc)
                    v_sort = v_sort + " desc";
                else
                    v_sort = v_sort + " asc";
            }
					
		    StringBuilder v_select = new StringBuilder();
            StringBuilder v_where =  new StringBuilder(); 

			string[] v_shows = ParaDescription.ShowKeys;
			string[] v_wheres = ParaDescription.WhereKeys;
			

			// Unlike the unpaged overload, this path builds bare fragments: the column list has no
			// "select" or "from", and "*" is used when there are no show entries. The view name
			// goes to Run as a separate argument.
			if (v_shows.Length > 0)
            {
			for (int i = 0; i < v_shows.Length; i++)
               {
                   //获取 愿意集合		
                   EvlaRa.DataLib.CQueryShowPara v_column =  ParaDescription.GetShowPara(v_shows[i]);           
                   v_select.Append(v_column.ColumName.Name + " as "+ v_column.ShowColumName + ",");
               }
                    //删除最后的,号
               v_select.Remove(v_select.Length - 1, 1); 

                 }    
            else
                    v_select.Append("*");


					
			if (v_wheres.Length > 0)
            {
		         for(int i=0;i<v_wheres.Length;i++) 
                 {
                    //获取 愿意集合		
                    EvlaRa.DataLib.CQueryWherePara v_column = ParaDescription.GetWherePara(v_wheres[i]);
                    v_where.Append(v_column.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_column.Operation) + " " + v_column.ColumValue + " and ");
                 }
                        //删除最后的 and 号
                        v_where.Remove(v_where.Length - 4, 4);
                   
		     } 
				 				
			    if (OtherWhere.Trim() != "" )
                {
                    if (v_where.Length > 0)
                        v_where.Append(" and " + OtherWhere);
                    else
                        v_where.Append(OtherWhere);
                }	
					
        // The view name, filter, column list, sort, page size and page index go to Run as separate
        // arguments together with the caller's connection. o_allrecord_cnt is passed by ref, so
        // Run can write the total back into it.
        return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_PaymentBillNo",v_where.ToString(),v_select.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

        }
   }
}
