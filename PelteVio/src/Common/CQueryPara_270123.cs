/*
 * Describes the columns of the view Vs_PacklistplanInfo and builds SQL SELECT text over it. Static
 * properties hand out column descriptors. The private constructor fills three lookup tables and
 * takes the collection returned by CQueryParaCollection.Instance(). The Add overloads put show or
 * where parameters into that collection. The Query overloads read ShowKeys and WhereKeys from
 * ParaDescription, plus OtherWhere, to assemble a column list and a where clause, then run them
 * either as one statement or as a paged call. Callers get an object from Instance, register
 * columns and conditions with Add, then call Query.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using System.Data;
using System.Data.Odbc;


namespace PelteVio.Common
{
	/// <summary>
	///Vs_PacklistplanInfo
	/// </summary>
	public class CQueryPara_270123 : CQueryParaBase
	{
      /// <summary>
      /// Each getter builds a new CTableColumn on every read from the column name, an empty second
      /// argument, the SQL type name and an ordinal. The ordinals run 1 to 18 in view order and
      /// match the entries added in the constructor, so a new column needs both a property here and
      /// a constructor entry.
      /// </summary>
      public static CTableColumn ID
		{
		   get
			{
			  return new CTableColumn("ID","","Int",1);
			}
		}

      public static CTableColumn RecGUID
		{
		   get
			{
			  return new CTableColumn("RecGUID","","Char",2);
			}
		}

      public static CTableColumn ModuleID
		{
		   get
			{
			  return new CTableColumn("ModuleID","","Int",3);
			}
		}

      public static CTableColumn BIllId
		{
		   get
			{
			  return new CTableColumn("BIllId","","Int",4);
			}
		}

      public static CTableColumn ContainerSysNO
		{
		   get
			{
			  return new CTableColumn("ContainerSysNO","","VarChar",5);
			}
		}

      public static CTableColumn ContainerType
		{
		   get
			{
			  return new CTableColumn("ContainerType","","VarChar",6);
			}
		}

      public static CTableColumn Sealno
		{
		   get
			{
			  return new CTableColumn("Sealno","","VarChar",7);
			}
		}

      public static CTableColumn ContainerNO
		{
		   get
			{
			  return new CTableColumn("ContainerNO","","VarChar",8);
			}
		}

      public static CTableColumn Memo
		{
		   get
			{
			  return new CTableColumn("Memo","","VarChar",9);
			}
		}

      public static CTableColumn TotalQty
		{
		   get
			{
			  return new CTableColumn("TotalQty","","Decimal",10);
			}
		}

      public static CTableColumn TotalNum
		{
		   get
			{
			  return new CTableColumn("TotalNum","","Decimal",11);
			}
		}

      public static CTableColumn TotalMeas
		{
		   get
			{
			  return new CTableColumn("TotalMeas","","Decimal",12);
			}
		}

      public static CTableColumn TotalGW
		{
		   get
			{
			  return new CTableColumn("TotalGW","","Decimal",13);
			}
		}

      public static CTableColumn TotalNW
		{
		   get
			{
			  return new CTableColumn("TotalNW","","Decimal",14);
			}
		}

      public static CTableColumn CalGw
		{
		   get
			{
			  return new CTableColumn("CalGw","","Char",15);
			}
		}

      public static CTableColumn CalNw
		{
		   get
			{
			  return new CTableColumn("CalNw","","Char",16);
			}
		}

      public static CTableColumn CalMeas
		{
		   get
			{
			  return new CTableColumn("CalMeas","","Char",17);
			}
		}

      public static CTableColumn CalKind
		{
		   get
			{
			  return new CTableColumn("CalKind","","Int",18);
			}
		}

		/// <summary>
		/// Private, so Instance is the only way to create one. _arraylist keeps the column names in
		/// view order, _column_list maps each name to its caption (ID and RecGUID map to
		/// themselves), and _list maps each name to its descriptor. Hashtable.Add throws
		/// ArgumentException on a repeated key, so every name may appear only once.
		/// </summary>
		private CQueryPara_270123()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname= "Vs_PacklistplanInfo";

			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));

			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","RecGUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",2));

			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));

			_arraylist.Add("BIllId");
			_column_list.Add("BIllId","单据ID");
			_list.Add("BIllId",new CTableColumn("BIllId","","Int",4));

			_arraylist.Add("ContainerSysNO");
			_column_list.Add("ContainerSysNO","货柜编号");
			_list.Add("ContainerSysNO",new CTableColumn("ContainerSysNO","","VarChar",5));

			_arraylist.Add("ContainerType");
			_column_list.Add("ContainerType","货柜类型");
			_list.Add("ContainerType",new CTableColumn("ContainerType","","VarChar",6));

			_arraylist.Add("Sealno");
			_column_list.Add("Sealno","铅封号");
			_list.Add("Sealno",new CTableColumn("Sealno","","VarChar",7));

			_arraylist.Add("ContainerNO");
			_column_list.Add("ContainerNO","集装箱号");
			_list.Add("ContainerNO",new CTableColumn("ContainerNO","","VarChar",8));

			_arraylist.Add("Memo");
			_column_list.Add("Memo","描述");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",9));

			_arraylist.Add("TotalQty");
			_column_list.Add("TotalQty","总箱数");
			_list.Add("TotalQty",new CTableColumn("TotalQty","","Decimal",10));

			_arraylist.Add("TotalNum");
			_column_list.Add("TotalNum","总件数");
			_list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",11));

			_arraylist.Add("TotalMeas");
			_column_list.Add("TotalMeas","总体积");
			_list.Add("TotalMeas",new CTableColumn("TotalMeas","","Decimal",12));

			_arraylist.Add("TotalGW");
			_column_list.Add("TotalGW","总毛重");
			_list.Add("TotalGW",new CTableColumn("TotalGW","","Decimal",13));

			_arraylist.Add("TotalNW");
			_column_list.Add("TotalNW","总净重");
			_list.Add("TotalNW",new CTableColumn("TotalNW","","Decimal",14));

			_arraylist.Add("CalGw");
			_column_list.Add("CalGw","自动计算毛重");
			_list.Add("CalGw",new CTableColumn("CalGw","","Char",15));

			_arraylist.Add("CalNw");
			_column_list.Add("CalNw","自动计算净重");
			_list.Add("CalNw",new CTableColumn("CalNw","","Char",16));

			_arraylist.Add("CalMeas");
			_column_list.Add("CalMeas","自动计算体积");
			_list.Add("CalMeas",new CTableColumn("CalMeas","","Char",17));

			_arraylist.Add("CalKind");
			_column_list.Add("CalKind","计算类型");
			_list.Add("CalKind",new CTableColumn("CalKind","","Int",18));

		}

		/// <summary>
		/// Returns a new object on every call rather than a shared one, so each caller starts with
		/// freshly built tables.
		/// </summary>
		public static CQueryPara_270123 Instance()
        {
            return new CQueryPara_270123();
        }

		
		
          
        /// <summary>
        /// Adds a filter condition. The value is later inserted into the SQL text exactly as given,
        /// so the caller supplies any quoting: Add(ContainerNO, "'ABC'", op) becomes "ContainerNO
        /// &lt;op&gt; 'ABC'" in the where clause.
        /// </summary>
        public override  void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		  
		}
		

		
        /// <summary>
        /// The int is cast straight to OperationMark, and the cast does not check that the number
        /// is a defined member of the enum.
        /// </summary>
        public override    void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		  
        }
   

		
		  
        /// <summary>
        /// Adds an output column. The alias is written after "as" without brackets or quotes, so it
        /// must already be a valid SQL identifier.
        /// </summary>
        public override  void Add(CTableColumn v_columnname,string v_showcolumname)
		   {
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		  
		  }
		  
		  
          
        /// <summary>
        /// Adds an output column with no alias supplied by the caller.
        /// </summary>
        public override  void Add(CTableColumn v_columnname)
		  {
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		  
		  }
		  

		
			/// <summary>
			/// 返回DataTable
			/// </summary>
			/// <param name="v_sort">排序条件</param>
		public override  System.Data.DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the overload below has returned its
			// DataTable.
			using (SqlConnection conn =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			  return Query(v_sort,conn);
            } 
		}


		/// <summary>
		/// 返回DataTable
		/// </summary>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">数据库连接对象</param>
		public override  System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
            StringBuilder v_showcolum = new StringBuilder( );
            StringBuilder v_querywhere = new StringBuilder() ;

            // Both key arrays are read once, and the SQL is built only from the parameters
            // registered at this point.
            string[] Showkeys = ParaDescription.ShowKeys;
            string[] Wherekeys = ParaDescription.WhereKeys;


            if (Showkeys.Length > 0)
            {
                // With show keys ID (alias a) and Memo (alias b), the loop builds "select ID as
                // a,Memo as b,", and the Remove below drops the trailing comma.
                v_showcolum.Append("select ");
                for ( int i=0;i<Showkeys.Length;i++)
                {
                    CQueryShowPara _query = ParaDescription.GetShowPara(Showkeys[i]);
                    v_showcolum.Append(_query.ColumName.Name + " as " +_query.ShowColumName +",");
                }

                v_showcolum.Remove(v_showcolum.Length-1, 1);
                // with (nolock) is a SQL Server table hint that reads the view without taking
                // shared locks.
                v_showcolum.Append(" from Vs_PacklistplanInfo with (nolock) ");
            }
            else
            {
                // With no show columns registered, every column of the view is returned under its
                // own name.
                v_showcolum.Append("select * from Vs_PacklistplanInfo with (nolock) ");
            }

            if (Wherekeys.Length > 0)
            {
                // Each condition is appended with a trailing " and ". Removing the last four
                // characters strips "and " and leaves a space, e.g. " where ID = 5 and " becomes "
                // where ID = 5 ".
                v_querywhere.Append(" where ");
                for (int i = 0; i < Wherekeys.Length; i++)
                {
                    CQueryWherePara _query = ParaDescription.GetWherePara(Wherekeys[i]);
                    v_querywhere.Append(_query.ColumName.Name + " " + ConvertClass.ConvertOperationMark( _query.Operation) + " " + _query.ColumValue + " and ");
                }

                v_querywhere.Remove(v_querywhere.Length-4, 4);
            }

            // OtherWhere is raw SQL appended unchanged. It is joined with " and " after existing
            // conditions, or opens the clause with " where " when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (v_querywhere.Length>0)
                {
                    v_querywhere.Append(" and " + OtherWhere);
                }
                else
                {
                    v_querywhere.Append(" where " + OtherWhere);
                }
            }


            // The statement is the select part, the where part, a space and v_sort. Nothing here
            // adds "order by", so v_sort must carry that keyword itself if ordering is wanted, or
            // be empty.
            System.Data.DataTable _resulttable = CSqlServerDataQueryAcess.Instance().Run(v_showcolum.ToString() + v_querywhere.ToString() + " " +v_sort, v_connection);

            return _resulttable;
		}
        
		/// <summary>
		/// 返回DataTable
		/// </summary>
		/// <param name="v_pagesize">每页长度</param>
		/// <param name="v_pageindex">页码</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">所有的记录数</param>
        public override  System.Data.DataTable Query(int v_pagesize,
			                                       int v_pageindex,
			                                       string v_sort,
                                                   OrderDirection v_orderdirection,
			                                       out int o_allrecord_cnt)
		{
			// The out parameter must be set before the call, and it is then passed to the overload
			// below, which writes the real count.
			o_allrecord_cnt = 0;
            using (SqlConnection conn =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			   return Query(v_pagesize,
			                v_pageindex,
			                v_sort,
                            v_orderdirection,
			                out o_allrecord_cnt,
			                conn);
            } 
		}


		/// <summary>
		/// 返回DataTable
		/// </summary>
		/// <param name="v_pagesize">每页长度</param>
		/// <param name="v_pageindex">页码</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">所有的记录数</param>
		/// <param name="v_connection">数据库连接对象</param>
        public override  System.Data.DataTable Query(int v_pagesize, 
			                                       int v_pageindex, 
			                                       string v_sort, 
                                                   OrderDirection v_orderdirection, 
			                                       out int o_allrecord_cnt, 
			                                       System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
		    // Appends the direction to the sort text: "ID" with desc becomes "ID desc". With none,
		    // v_sort is passed through unchanged.
		    if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
			        v_sort+=" desc";
				}
				else
				{
			        v_sort+=" asc";
				}
		    }

            StringBuilder v_showcolum = new StringBuilder( );
            StringBuilder v_querywhere = new StringBuilder() ;


            string[] Showkeys = ParaDescription.ShowKeys;
            string[] Wherekeys = ParaDescription.WhereKeys;


            // Unlike the unpaged overload, only the bare column list is built here, with no
            // "select" or "from". The view name goes to Run as a separate argument.
            if (Showkeys.Length > 0)
            {
                for ( int i=0;i<Showkeys.Length;i++)
                {
                    CQueryShowPara _query = ParaDescription.GetShowPara(Showkeys[i]);
                    v_showcolum.Append(_query.ColumName.Name + " as " +_query.ShowColumName +",");
                }

                v_showcolum.Remove(v_showcolum.Length-1, 1);
            }
            else
            {
                // With no show columns registered, "*" stands for all columns of the view.
                v_showcolum.Append("*");
            }

            if (Wherekeys.Length > 0)
            {
                for (int i = 0; i < Wherekeys.Length; i++)
                {
                    CQueryWherePara _query = ParaDescription.GetWherePara(Wherekeys[i]);
                    v_querywhere.Append(_query.ColumName.Name + " " + ConvertClass.ConvertOperationMark( _query.Operation) + " " + _query.ColumValue + " and ");
                }

                // Same trailing " and " removal as above, but no " where " keyword is written, so
                // the condition text goes to Run bare.
                v_querywhere.Remove(v_querywhere.Length-4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
 
                if (v_querywhere.Length>0)
                {
                    v_querywhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // Without other conditions, OtherWhere alone becomes the where text, again
                    // without the " where " keyword.
                    v_querywhere.Append(OtherWhere);
                }
            }


            // Run receives the view name, the where text, the column list, the sort text, the page
            // size, the page index and the connection. o_allrecord_cnt is passed by ref so that
            // Run can set the total record count returned to the caller.
            System.Data.DataTable _resulttable = CSqlServerDataQueryAcess.Instance().Run(
                "Vs_PacklistplanInfo" ,
                v_querywhere.ToString() ,
                v_showcolum.ToString() ,
                v_sort ,
                v_pagesize ,
                v_pageindex ,
                v_connection ,
                ref o_allrecord_cnt );

            return _resulttable;
		}


	}
}
