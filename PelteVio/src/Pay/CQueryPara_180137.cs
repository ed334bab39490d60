/*
 * Describes the eighteen-column view V_PaymentStockJHFK_KP for the EvlaRa query framework and
 * queries it. Its columns are contract, supplier and amount columns plus staff columns. Each
 * static property returns a fresh CTableColumn with the column name, an extra string, the SQL type
 * and a 1-based ordinal. The private constructor, reached through Instance, registers the same
 * eighteen columns in _arraylist (order), _column_list (descriptions) and _list (column objects).
 * The Add overloads queue show and where entries in _propertycollection. The four Query overloads
 * read ParaDescription, build SQL text and execute it through CSqlServerDataQueryAcess, either in
 * full or page by page with a total row count.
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
	public class CQueryPara_180137 : EvlaRa.DataLib.CQueryParaBase 
	{
		/// <summary>
		/// 采购合同Id
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  StockId
		{
			get
			{
				// Ordinal 1. The ordinals run from 1 to 18 in the same order the constructor adds
				// the columns, and each property builds a new object on every read.
				return new EvlaRa.DataLib.CTableColumn("StockId","", "Int",1);
			}
		}		  
						
		/// <summary>
		/// 采购合同号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  StockNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StockNo","", "VarChar",2);
			}
		}		  
						
		/// <summary>
		/// 供货商代码
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  CustId
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustId","", "Int",3);
			}
		}		  
						
		/// <summary>
		/// 供货商名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  CustName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustName","", "VarChar",4);
			}
		}		  
						
		/// <summary>
		/// 采购合同Id
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  ContractId
		{
			get
			{
				// ContractId shares its description with StockId in the constructor, but it is a
				// separate column with its own name and ordinal 5.
				return new EvlaRa.DataLib.CTableColumn("ContractId","", "Int",5);
			}
		}		  
						
		/// <summary>
		/// 采购合同号码
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  ContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ContractNo","", "VarChar",6);
			}
		}		  
						
		/// <summary>
		/// 合同金额
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  TotalPrice
		{
			get
			{
				// First of the four Decimal columns, TotalPrice, Kpamt, Ljpay and PayRest, which
				// hold ordinals 7 to 10.
				return new EvlaRa.DataLib.CTableColumn("TotalPrice","", "Decimal",7);
			}
		}		  
						
		/// <summary>
		/// 累计收票金额
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  Kpamt
		{
			get
			{
				// Kpamt is a Decimal column. As with every column, a where value for it is written
				// into the SQL as plain text, for example "Kpamt > 0" when the operator renders as
				// ">".
				return new EvlaRa.DataLib.CTableColumn("Kpamt","", "Decimal",8);
			}
		}		  
						
		/// <summary>
		/// 累计付款金额
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  Ljpay
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Ljpay","", "Decimal",9);
			}
		}		  
						
		/// <summary>
		/// 可付金额
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  PayRest
		{
			get
			{
				// For PayRest with value 100 and an operator rendered as ">=", the where text
				// becomes " where PayRest >= 100 " once the trailing "and " is removed.
				return new EvlaRa.DataLib.CTableColumn("PayRest","", "Decimal",10);
			}
		}		  
						
		/// <summary>
		/// 业务员代码
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  custopcode
		{
			get
			{
				// The lower-case spelling of custopcode and custopName is kept exactly, because
				// Name is written into the SQL and used as the _list key as it stands.
				return new EvlaRa.DataLib.CTableColumn("custopcode","", "VarChar",11);
			}
		}		  
						
		/// <summary>
		/// 业务员名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  custopName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("custopName","", "VarChar",12);
			}
		}		  
						
		/// <summary>
		/// 委托方ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  WTID
		{
			get
			{
				// Int column at ordinal 13, paired with the VarChar WTCustName at 14.
				return new EvlaRa.DataLib.CTableColumn("WTID","", "Int",13);
			}
		}		  
						
		/// <summary>
		/// 委托方
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  WTCustName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("WTCustName","", "VarChar",14);
			}
		}		  
						
		/// <summary>
		/// 操作员代码
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  OpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpCode","", "VarChar",15);
			}
		}		  
						
		/// <summary>
		/// 操作员名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  OpName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpName","", "VarChar",16);
			}
		}		  
						
		/// <summary>
		/// 转移业务员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  TransOpCode
		{
			get
			{
				// One of only two columns that pass "DictUser" as the second argument;
				// NowCustOpCode is the other, and every other column passes an empty string. The
				// constructor's _list entry uses the same value.
				return new EvlaRa.DataLib.CTableColumn("TransOpCode","DictUser", "VarChar",17);
			}
		}		  
						
		/// <summary>
		/// 当前业务员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn  NowCustOpCode
		{
			get
			{
				// Last column, ordinal 18, built with the same arguments as its _list entry in the
				// constructor.
				return new EvlaRa.DataLib.CTableColumn("NowCustOpCode","DictUser", "VarChar",18);
			}
		}		  
			
		/// <summary>
		///构造函数
		/// </summary>
		private CQueryPara_180137()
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
			_viewname = "V_PaymentStockJHFK_KP";
								
			//-------------------------------------------------
			//第1列，列名：StockId，描述: 采购合同Id, 类型: Int
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("StockId");
			//列名称||列描述
			_column_list.Add("StockId", "采购合同Id");
			//列名称||数据表达对象	
			_list.Add("StockId",new EvlaRa.DataLib.CTableColumn("StockId","", "Int",1));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第2列，列名：StockNo，描述: 采购合同号, 类型: VarChar
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("StockNo");
			//列名称||列描述
			_column_list.Add("StockNo", "采购合同号");
			//列名称||数据表达对象	
			_list.Add("StockNo",new EvlaRa.DataLib.CTableColumn("StockNo","", "VarChar",2));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第3列，列名：CustId，描述: 供货商代码, 类型: Int
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("CustId");
			//列名称||列描述
			_column_list.Add("CustId", "供货商代码");
			//列名称||数据表达对象	
			_list.Add("CustId",new EvlaRa.DataLib.CTableColumn("CustId","", "Int",3));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第4列，列名：CustName，描述: 供货商名称, 类型: VarChar
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("CustName");
			//列名称||列描述
			_column_list.Add("CustName", "供货商名称");
			//列名称||数据表达对象	
			_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","", "VarChar",4));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第5列，列名：ContractId，描述: 采购合同Id, 类型: Int
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("ContractId");
			//列名称||列描述
			_column_list.Add("ContractId", "采购合同Id");
			//列名称||数据表达对象	
			_list.Add("ContractId",new EvlaRa.DataLib.CTableColumn("ContractId","", "Int",5));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第6列，列名：ContractNo，描述: 采购合同号码, 类型: VarChar
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("ContractNo");
			//列名称||列描述
			_column_list.Add("ContractNo", "采购合同号码");
			//列名称||数据表达对象	
			_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","", "VarChar",6));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第7列，列名：TotalPrice，描述: 合同金额, 类型: Decimal
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("TotalPrice");
			//列名称||列描述
			_column_list.Add("TotalPrice", "合同金额");
			//列名称||数据表达对象	
			_list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","", "Decimal",7));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第8列，列名：Kpamt，描述: 累计收票金额, 类型: Decimal
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("Kpamt");
			//列名称||列描述
			_column_list.Add("Kpamt", "累计收票金额");
			//列名称||数据表达对象	
			_list.Add("Kpamt",new EvlaRa.DataLib.CTableColumn("Kpamt","", "Decimal",8));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第9列，列名：Ljpay，描述: 累计付款金额, 类型: Decimal
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("Ljpay");
			//列名称||列描述
			_column_list.Add("Ljpay", "累计付款金额");
			//列名称||数据表达对象	
			_list.Add("Ljpay",new EvlaRa.DataLib.CTableColumn("Ljpay","", "Decimal",9));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第10列，列名：PayRest，描述: 可付金额, 类型: Decimal
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("PayRest");
			//列名称||列描述
			_column_list.Add("PayRest", "可付金额");
			//列名称||数据表达对象	
			_list.Add("PayRest",new EvlaRa.DataLib.CTableColumn("PayRest","", "Decimal",10));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第11列，列名：custopcode，描述: 业务员代码, 类型: VarChar
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("custopcode");
			//列名称||列描述
			_column_list.Add("custopcode", "业务员代码");
			//列名称||数据表达对象	
			_list.Add("custopcode",new EvlaRa.DataLib.CTableColumn("custopcode","", "VarChar",11));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第12列，列名：custopName，描述: 业务员名称, 类型: VarChar
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("custopName");
			//列名称||列描述
			_column_list.Add("custopName", "业务员名称");
			//列名称||数据表达对象	
			_list.Add("custopName",new EvlaRa.DataLib.CTableColumn("custopName","", "VarChar",12));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第13列，列名：WTID，描述: 委托方ID, 类型: Int
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("WTID");
			//列名称||列描述
			_column_list.Add("WTID", "委托方ID");
			//列名称||数据表达对象	
			_list.Add("WTID",new EvlaRa.DataLib.CTableColumn("WTID","", "Int",13));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第14列，列名：WTCustName，描述: 委托方, 类型: VarChar
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("WTCustName");
			//列名称||列描述
			_column_list.Add("WTCustName", "委托方");
			//列名称||数据表达对象	
			_list.Add("WTCustName",new EvlaRa.DataLib.CTableColumn("WTCustName","", "VarChar",14));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第15列，列名：OpCode，描述: 操作员代码, 类型: VarChar
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("OpCode");
			//列名称||列描述
			_column_list.Add("OpCode", "操作员代码");
			//列名称||数据表达对象	
			_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","", "VarChar",15));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第16列，列名：OpName，描述: 操作员名称, 类型: VarChar
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("OpName");
			//列名称||列描述
			_column_list.Add("OpName", "操作员名称");
			//列名称||数据表达对象	
			_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","", "VarChar",16));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第17列，列名：TransOpCode，描述: 转移业务员, 类型: VarChar
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("TransOpCode");
			//列名称||列描述
			_column_list.Add("TransOpCode", "转移业务员");
			//列名称||数据表达对象	
			_list.Add("TransOpCode",new EvlaRa.DataLib.CTableColumn("TransOpCode","DictUser", "VarChar",17));
			//-------------------------------------------------
								
			//-------------------------------------------------
			//第18列，列名：NowCustOpCode，描述: 当前业务员, 类型: VarChar
			//-------------------------------------------------
			//数据书表达列
			_arraylist.Add("NowCustOpCode");
			//列名称||列描述
			_column_list.Add("NowCustOpCode", "当前业务员");
			//列名称||数据表达对象	
			_list.Add("NowCustOpCode",new EvlaRa.DataLib.CTableColumn("NowCustOpCode","DictUser", "VarChar",18));
			//------------------------------------------------- 
				
		}
		
		/// <summary>
		///构造函数
		/// </summary>
		public static CQueryPara_180137 Instance()
		{
			// Every call runs the private constructor again, so each returned object gets its own
			// freshly built column tables.
			return new CQueryPara_180137();
		}
		/// <summary>
		///查询参数
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">逻辑运营式</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation) 
		{
	       // Appends a CQueryWherePara built from the column, the value text and the operator.
	       // Nothing is validated here, so the value reaches the SQL exactly as passed.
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
	       // Casts the int to OperationMark with no check. Any integer is accepted by the C# cast,
	       // so the caller must use a defined operator code.
	       _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		
		/// <summary>
		///查询参数
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">列显示值</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname) 
		{
	       // Appends a display entry carrying an explicit alias, which appears after "as" in the
	       // select list.
	       _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}		

		/// <summary>
		///查询参数
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname) 
		{
	       // Appends a display entry without an alias. Whatever ShowColumName then holds is
	       // written after "as".
	       _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		///查询
		/// </summary>
		/// <param name="v_sort">排序</param> 
		public override System.Data.DataTable Query(string v_sort)
		{
			// Builds a connection from CEnvironment's current connection string and forwards to
			// the overload below. The using block disposes it once the result has been returned.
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
			

			// With no show entries the statement falls back to "select *", so every view column is
			// returned under its own name.
			if (v_shows.Length > 0)
           {
            v_select.Append("select ");
				   
			for (int i = 0; i < v_shows.Length; i++)
               {
                  //获取 愿意集合		
                  EvlaRa.DataLib.CQueryShowPara v_column = ParaDescription.GetShowPara(v_shows[i]);           
                  // Writes each shown column as "name as alias,". For StockNo aliased as No and
                  // PayRest aliased as Rest, this gives "select StockNo as No,PayRest as Rest,"
                  // before the final comma is removed.
                  v_select.Append(v_column.ColumName.Name + " as " + v_column.ShowColumName + ",");
               }
                    //删除最后的,号
                    v_select.Remove(v_select.Length - 1, 1); 
                    // The view is read with SQL Server's nolock table hint, which reads without
                    // taking shared locks. The trailing space separates it from the where text.
                    v_select.Append(" from V_PaymentStockJHFK_KP with (nolock) ");

               }
				
            else
                    v_select.Append("select * from V_PaymentStockJHFK_KP with (nolock) ");



			if (v_wheres.Length > 0)
            {
                // The where keyword is written only when at least one filter exists. Otherwise
                // v_where stays empty and the OtherWhere check below decides.
                v_where.Append(" where "); 

		        for(int i=0;i<v_wheres.Length;i++) 
                {
                    //获取 愿意集合		
                    EvlaRa.DataLib.CQueryWherePara v_column = ParaDescription.GetWherePara(v_wheres[i]);
		   

                    // Two filters, StockId = 7 and CustId = 3 with operators rendered as "=",
                    // produce " where StockId = 7 and CustId = 3 and ". The Remove below then
                    // leaves " where StockId = 7 and CustId = 3 ".
                    v_where.Append(v_column.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_column.Operation) + " " + v_column.ColumValue + " and ");

                }
                //删除最后的 and 号
                v_where.Remove(v_where.Length - 4, 4);
             }
				 
							
			    // OtherWhere is tested after trimming but appended untrimmed: it is joined with "
			    // and " after the filters, or placed after " where " alone. A null OtherWhere
			    // throws on Trim.
			    if (OtherWhere.Trim() != "" )
                {
                    if (v_where.Length > 0)
                        v_where.Append(" and " + OtherWhere);
                    else
                        v_where.Append(" where " + OtherWhere);
                }	
				
        // The full statement is select text, then where text, then a space, then v_sort. Because
        // v_sort is not prefixed with anything, it must be empty or a complete clause such as
        // "order by StockId".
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
			// This initial value is overwritten by the inner overload's out assignment before the
			// method returns.
			o_allrecord_cnt = 0;
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// Forwards all paging arguments and a new connection, which is disposed when the
				// using block ends.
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
			// Needed so the out parameter is definitely assigned before it is passed by ref to
			// Run.
			o_allrecord_cnt = 0;
			
			//排序
		    if (v_orderdirection != OrderDirection.none)
            {
                // On this path the direction is appended to v_sort: "ContractNo" with desc becomes
                // "ContractNo desc", any other direction except none gives "ContractNo asc", and
                // none leaves it unchanged.
                if (v_orderdirection == OrderDirection.desc)
                    v_sort = v_sort + " desc";
                else
                    v_sort = v_sort + " asc";
            }
					
		    StringBuilder v_select = new StringBuilder();
            StringBuilder v_where =  new StringBuilder(); 

			string[] v_shows = ParaDescription.ShowKeys;
			string[] v_wheres = ParaDescription.WhereKeys;
			

			// Builds only the column list, without "select" or "from", because Run receives the
			// view name separately. "*" is used when nothing is shown.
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
		         // Filters are joined the same way as in the unpaged overload, but no leading "
		         // where " is written. Two terms leave "StockId = 7 and CustId = 3 " after the
		         // trailing "and " is removed.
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
                    // Without earlier filters, OtherWhere becomes the whole filter fragment with
                    // no keyword in front; otherwise it is joined with " and ".
                    if (v_where.Length > 0)
                        v_where.Append(" and " + OtherWhere);
                    else
                        v_where.Append(OtherWhere);
                }	
					
        // Passes the view name, the keyword-free filter, the column list, the sort with its
        // direction, the page size, the page index and the caller's connection to Run. The total
        // count comes back through the ref argument.
        return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_PaymentStockJHFK_KP",v_where.ToString(),v_select.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

        }
   }
}
