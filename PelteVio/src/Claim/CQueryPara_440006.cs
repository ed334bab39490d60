/*
 * Describes the claim pay detail view vs_Claim_Pay_Detail as query metadata, and turns the show
 * columns and where conditions a caller supplies into SQL Server queries against it. Static
 * properties hand out column descriptors. The private constructor records each column's name,
 * display label and descriptor, and the Add overloads push where or show parameters into
 * _propertycollection. The Query overloads read show and where keys through ParaDescription, build
 * select, where and sort text, and run it either on a connection opened from the environment
 * connection string or on one the caller supplies. Get an object from Instance, add parameters,
 * then call Query.
 */
using System;
using EvlaRa.DataLib ;
using System.Data.SqlClient ;
using System.Data ;
using System.Text ;

namespace PelteVio.Claim
{
	/// <summary>
    /// 数据实体类 
    /// vs_Claim_Pay_Detail
    /// 赔付明细 
    /// </summary>
    public class CQueryPara_440006 : CQueryParaBase
    {
    
        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn  ClaimPayID
        {
            // Every get builds a new CTableColumn with the same arguments the constructor stores
            // under this key, so callers get a descriptor matching the registered one to pass to
            // the Add overloads. The column properties below follow the same pattern.
            get { return new CTableColumn("ClaimPayID", "", "Int", 1);} 
        }
        
        /// <summary>
        /// 主表ID
        /// </summary>
        public static CTableColumn  ClaimID
        {
            get { return new CTableColumn("ClaimID", "", "Int", 2);} 
        }
        
        /// <summary>
        /// 赔付类型
        /// </summary>
        public static CTableColumn  PayType
        {
            get { return new CTableColumn("PayType", "", "Int", 3);} 
        }
        
        /// <summary>
        /// 赔付明细号
        /// </summary>
        public static CTableColumn  ClaimPayNo
        {
            get { return new CTableColumn("ClaimPayNo", "", "VarChar", 4);} 
        }
        
        /// <summary>
        /// 预计日期
        /// </summary>
        public static CTableColumn  ExpectTime
        {
            get { return new CTableColumn("ExpectTime", "", "DateTime", 5);} 
        }
        
        /// <summary>
        /// 预计金额
        /// </summary>
        public static CTableColumn  ExpectMoney
        {
            get { return new CTableColumn("ExpectMoney", "", "Decimal", 6);} 
        }
        
        /// <summary>
        /// 赔付日期
        /// </summary>
        public static CTableColumn  PayTime
        {
            get { return new CTableColumn("PayTime", "", "DateTime", 7);} 
        }
        
        /// <summary>
        /// 赔付金额
        /// </summary>
        public static CTableColumn  PayMoney
        {
            get { return new CTableColumn("PayMoney", "", "Decimal", 8);} 
        }
        
        /// <summary>
        /// 赔付方式
        /// </summary>
        public static CTableColumn  PayMode
        {
            get { return new CTableColumn("PayMode", "", "VarChar", 9);} 
        }
        
        /// <summary>
        /// 赔付票据
        /// </summary>
        public static CTableColumn  BillNo
        {
            get { return new CTableColumn("BillNo", "", "VarChar", 10);} 
        }
        
        /// <summary>
        /// 来源模块
        /// </summary>
        public static CTableColumn  SourceModule
        {
            get { return new CTableColumn("SourceModule", "", "Int", 16);} 
        }
        
        /// <summary>
        /// 操作员
        /// </summary>
        public static CTableColumn  OpCode
        {
            get { return new CTableColumn("OpCode", "", "VarChar", 17);} 
        }
        
        /// <summary>
        /// 来源ID
        /// </summary>
        public static CTableColumn  SourceID
        {
            get { return new CTableColumn("SourceID", "", "Int", 17);} 
        }
        
        /// <summary>
        /// 操作员
        /// </summary>
        public static CTableColumn  OpName
        {
            get { return new CTableColumn("OpName", "", "VarChar", 18);} 
        }
        
        /// <summary>
        /// 创建时间
        /// </summary>
        public static CTableColumn  CreateTime
        {
            get { return new CTableColumn("CreateTime", "", "DateTime", 19);} 
        }
        
        /// <summary>
        /// 记录颜色
        /// </summary>
        public static CTableColumn  LineColor
        {
            get { return new CTableColumn("LineColor", "", "Int", 20);} 
        }
        
        /// <summary>
        /// 状态
        /// </summary>
        public static CTableColumn  Status
        {
            get { return new CTableColumn("Status", "", "Char", 21);} 
        }
        
        
        #region 构造函数

        
        /// <summary>
        /// Being private, this constructor is reached only through Instance, and each object starts
        /// with its own fresh collections.
        /// </summary>
        private CQueryPara_440006()
        {
					
            // The collection returned here receives every parameter that the Add overloads create.
            _propertycollection = CQueryParaCollection.Instance(); 


            // _list maps a column name to its descriptor and _column_list maps it to its display
            // label. _arraylist keeps the names in the order they were added, which the Hashtables
            // do not preserve.
            _list=new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();
            
            // The same view name is also written as literal text into the SQL that both Query
            // paths build.
            _viewname="vs_Claim_Pay_Detail";
            
            // Hashtable.Add throws ArgumentException on a key already present, so each column name
            // may be registered only once in this constructor.
            _arraylist.Add("ClaimPayID");
            _column_list.Add("ClaimPayID","ID");
            _list.Add("ClaimPayID",new CTableColumn("ClaimPayID", "", "Int", 1));
            
            _arraylist.Add("ClaimID");
            _column_list.Add("ClaimID","主表ID");
            _list.Add("ClaimID",new CTableColumn("ClaimID", "", "Int", 2));
            
            _arraylist.Add("PayType");
            _column_list.Add("PayType","赔付类型");
            _list.Add("PayType",new CTableColumn("PayType", "", "Int", 3));
            
            _arraylist.Add("ClaimPayNo");
            _column_list.Add("ClaimPayNo","赔付明细号");
            _list.Add("ClaimPayNo",new CTableColumn("ClaimPayNo", "", "VarChar", 4));
            
            _arraylist.Add("ExpectTime");
            _column_list.Add("ExpectTime","预计日期");
            _list.Add("ExpectTime",new CTableColumn("ExpectTime", "", "DateTime", 5));
            
            _arraylist.Add("ExpectMoney");
            _column_list.Add("ExpectMoney","预计金额");
            _list.Add("ExpectMoney",new CTableColumn("ExpectMoney", "", "Decimal", 6));
            
            _arraylist.Add("PayTime");
            _column_list.Add("PayTime","赔付日期");
            _list.Add("PayTime",new CTableColumn("PayTime", "", "DateTime", 7));
            
            _arraylist.Add("PayMoney");
            _column_list.Add("PayMoney","赔付金额");
            _list.Add("PayMoney",new CTableColumn("PayMoney", "", "Decimal", 8));
            
            _arraylist.Add("PayMode");
            _column_list.Add("PayMode","赔付方式");
            _list.Add("PayMode",new CTableColumn("PayMode", "", "VarChar", 9));
            
            _arraylist.Add("BillNo");
            _column_list.Add("BillNo","赔付票据");
            _list.Add("BillNo",new CTableColumn("BillNo", "", "VarChar", 10));
            
            _arraylist.Add("SourceModule");
            _column_list.Add("SourceModule","来源模块");
            _list.Add("SourceModule",new CTableColumn("SourceModule", "", "Int", 16));
            
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar", 17));
            
            _arraylist.Add("SourceID");
            _column_list.Add("SourceID","来源ID");
            _list.Add("SourceID",new CTableColumn("SourceID", "", "Int", 17));
            
            _arraylist.Add("OpName");
            _column_list.Add("OpName","操作员");
            _list.Add("OpName",new CTableColumn("OpName", "", "VarChar", 18));
            
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","创建时间");
            _list.Add("CreateTime",new CTableColumn("CreateTime", "", "DateTime", 19));
            
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","记录颜色");
            _list.Add("LineColor",new CTableColumn("LineColor", "", "Int", 20));
            
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status", "", "Char", 21));
            


        }

        #endregion

        #region 返回当前实体的单例
				
        /// <summary>
        /// 返回模型实体的新实例
        /// </summary>
        public static CQueryPara_440006 Instance()
        {
            // Every call returns a separate new object with its own collections, so parameters
            // added to one object do not affect another.
            return new CQueryPara_440006();
        }

        #endregion

        #region Where 条件追加函数
        
		/// <summary>
		/// Wraps the column, the raw value and the operation into a where parameter. The value is
		/// later placed into the SQL text exactly as given.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue ,v_operation));
		}
        
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The integer is cast straight to OperationMark without a range check, so it must be
            // one of that enum's values.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue ,(OperationMark) v_operation));
        }
        
        
        #endregion

        #region Where 显示列追加函数
        
        
        /// <summary>
        /// 显示列追加函数
        /// </summary>
        /// <param name="v_columnname">列名称</param>
        /// <param name="v_showcolumname">显示的名称</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Records a column to select together with the alias it is shown under in the result.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        
        /// <summary>
        /// 显示列追加函数
        /// </summary>
        /// <param name="v_columnname">列名称</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Takes no alias argument, so the alias used later is whatever CQueryShowPara.Instance
            // assigns.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname ));
        }
        #endregion

        #region 数据查询
        
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection once the inner Query returns, and the
            // returned DataTable stays usable afterwards.
            using(SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,v_connection);
            }
        }
        
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_sql_showcol=new StringBuilder();//select "列明" as "...." from 
            StringBuilder v_sql_where=new StringBuilder();   //Where  列名  运算  列值 and
                        


            string[] v_showcol=ParaDescription.ShowKeys ;
            string[] v_wherecol=ParaDescription.WhereKeys;
            
            
            // With no show keys, the query selects every column of the view.
            if(v_showcol.Length > 0)
            {
                  v_sql_showcol.Append("select ");
                  for(int j=0;j<v_showcol.Length;j++)
                  {
                    CQueryShowPara v_show =  ParaDescription.GetShowPara(v_showcol[j]);
                        // ShowColumName goes in unquoted after as, so it must already be a valid
                        // SQL alias.
                        v_sql_showcol.Append(v_show.ColumName.Name + " as " + v_show.ShowColumName + ",");
                  }
          
                  // Drops the comma after the last column. For example, show keys ClaimPayNo
                  // aliased No and PayMoney aliased Amt give "select ClaimPayNo as No,PayMoney as
                  // Amt," and then "select ClaimPayNo as No,PayMoney as Amt from
                  // vs_Claim_Pay_Detail with (nolock) ".
                  v_sql_showcol.Remove(v_sql_showcol.Length-1,1);

                    v_sql_showcol.Append(" from vs_Claim_Pay_Detail with (nolock) ");
            }else
            {
                    v_sql_showcol.Append("select * from vs_Claim_Pay_Detail with (nolock) ");
            }


            if(v_wherecol.Length > 0)
            {
                v_sql_where.Append(" where ");
                for(int j=0;j<v_wherecol.Length;j++)
                {
                  CQueryWherePara v_where=  ParaDescription.GetWherePara(v_wherecol[j]);
						// Each condition is the column, the converted operator and the raw value
						// joined by spaces, so a text or date value must already carry its own
						// quotes.
						v_sql_where.Append(v_where.ColumName.Name + " " + 
							               ConvertClass.ConvertOperationMark( v_where.Operation) + " " + 
										v_where.ColumValue +										
										" and ");
                }
                // Removes the final "and " and leaves one trailing space. For example, PayType
                // converting to = with value 1 and ClaimID converting to = with value 5 give "
                // where PayType = 1 and ClaimID = 5 ".
                v_sql_where.Remove(v_sql_where.Length-4,4);
            }
            
            // OtherWhere is free SQL text added after the built conditions. It is joined with and,
            // or introduced by where when no condition was built.
            if(this.OtherWhere.Trim()!="")
            {
                if(v_sql_where.Length > 0 )
                {
                   v_sql_where.Append(" and " + this.OtherWhere );
                }else 
                    v_sql_where.Append(" where " + this.OtherWhere);
            }
            
            
            
            // The sort text is appended after one space with nothing added, so any order by clause
            // must be written in v_sort itself. An empty v_sort adds no ordering here.
            DataTable ret=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sql_showcol.ToString()+ v_sql_where.ToString()+" "+v_sort,v_connection);;
            return ret;
        }

        
        /// <param name="v_pagesize">每页大小</param>
        /// <param name="v_pageindex">当前页</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before any return. The inner overload then
            // overwrites this 0 through its own ref call.
            o_allrecord_cnt=0;
            using(SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize ,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection); 
            }
        }
        
        public override DataTable Query(int v_pagesize ,int v_pageindex ,string v_sort ,OrderDirection v_orderdirection ,out int o_allrecord_cnt ,SqlConnection v_connection)
        {
            // This stays 0 unless the Run call below fills it through ref.
            o_allrecord_cnt=0;
            
            // The direction is appended to v_sort as text. For example, v_sort "PayTime" with desc
            // becomes "PayTime desc", and with none it stays "PayTime". Any value other than none
            // and desc gives asc.
            if(v_orderdirection!=OrderDirection.none)
            {
                if(v_orderdirection==OrderDirection.desc)
                {
                    v_sort+=" desc";
                }else 
                {
                    v_sort+=" asc";
                }
            }
            
            StringBuilder v_sql_showcol=new StringBuilder();//select "列明" as "...." from 
            StringBuilder v_sql_where=new StringBuilder();   //Where  列名  运算  列值 and
                        
            string[] v_showcol=ParaDescription.ShowKeys ;
            string[] v_wherecol=ParaDescription.WhereKeys;
            
            // Here the column list has no select or from, because Run receives the view name and
            // this list as separate arguments.
            if(v_showcol.Length > 0)
            {
                  for(int j=0;j<v_showcol.Length;j++)
                  {
                    CQueryShowPara v_show =  ParaDescription.GetShowPara(v_showcol[j]);
                        v_sql_showcol.Append(v_show.ColumName.Name + " as " + v_show.ShowColumName + ",");
                  }
          
                  v_sql_showcol.Remove(v_sql_showcol.Length-1,1);
            }else
            {
				// With no show keys, "*" is passed as the column list.
				v_sql_showcol.Append("*");
			}


            // Unlike the unpaged overload, the where fragment here has no where keyword, and it
            // goes to Run as a separate argument.
            if(v_wherecol.Length > 0)
            {
                for(int j=0;j<v_wherecol.Length;j++)
                {
                  CQueryWherePara v_where=  ParaDescription.GetWherePara(v_wherecol[j]);
						v_sql_where.Append(v_where.ColumName.Name + " " + 
							               ConvertClass.ConvertOperationMark( v_where.Operation) + " " + 
											v_where.ColumValue + 
										" and ");					
                }
                v_sql_where.Remove(v_sql_where.Length-4,4);
            }
            
            if(this.OtherWhere.Trim()!="")
            {
                if(v_sql_where.Length > 0 )
                {
                   // With no built conditions, OtherWhere alone becomes the whole where fragment,
                   // again without a where keyword.
                   v_sql_where.Append(" and "+ this.OtherWhere);
                }else 
                    v_sql_where.Append(this.OtherWhere);
            }
            

            // Run receives the view, where text, column list, sort, page size and page index
            // separately, and fills o_allrecord_cnt by ref. This method passes v_pagesize and
            // v_pageindex through unchanged.
            DataTable ret=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_Claim_Pay_Detail" ,v_sql_where.ToString() ,v_sql_showcol.ToString() ,v_sort ,v_pagesize ,v_pageindex ,v_connection ,ref o_allrecord_cnt);

            return ret;
        }
        #endregion
				
	}
}
