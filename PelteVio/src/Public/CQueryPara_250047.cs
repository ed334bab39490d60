/*
 * Builds and runs SQL Server queries over the V_CompanyBank view. The private constructor
 * registers eleven columns in three parallel collections keyed by column name, and Instance
 * returns a new object on each call. Callers queue where conditions or display columns through the
 * Add overloads, may set OtherWhere, then call Query. The plain overloads assemble a complete
 * select with nolock and run it. The paged overloads hand the view name, a bare where fragment,
 * the column list and the sort to a paging Run that also returns the total row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using DataComponent.SqlServer; 
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Public
{
	public class CQueryPara_250047:CQueryParaBase
	{
		#region 成员函数

		/// <summary>
		/// Registers each column three times: its position in _arraylist, its caption in
		/// _column_list, and a CTableColumn with a type name and an ordinal from 1 to 11 in _list.
		/// BankID, SortID and Status get an empty caption, and Status is the only Char column.
		/// Hashtable.Add throws on a repeated key, so each name may be registered once only.
		/// </summary>
		private CQueryPara_250047()
		{			
			_propertycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// Must match the view name hard-coded in the Query overloads below.
			_viewname="V_CompanyBank";	
			
			_arraylist.Add("BankID");
			_column_list.Add("BankID","");
			_list.Add("BankID",new CTableColumn("BankID","","Int",1));	
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","公司ID");
			_list.Add("CompanyID",new CTableColumn("CompanyID","","Int",2));	
			_arraylist.Add("BankName");
			_column_list.Add("BankName","银行名称");
			_list.Add("BankName",new CTableColumn("BankName","","VarChar",3));	
			_arraylist.Add("BankEName");
			_column_list.Add("BankEName","英文名称");
			_list.Add("BankEName",new CTableColumn("BankEName","","VarChar",4));	
			_arraylist.Add("BankAddr");
			_column_list.Add("BankAddr","地址");
			_list.Add("BankAddr",new CTableColumn("BankAddr","","VarChar",5));	
			_arraylist.Add("BankEAddr");
			_column_list.Add("BankEAddr","英文地址");
			_list.Add("BankEAddr",new CTableColumn("BankEAddr","","VarChar",6));	
			_arraylist.Add("ShiftNo");
			_column_list.Add("ShiftNo","Shift号");
			_list.Add("ShiftNo",new CTableColumn("ShiftNo","","VarChar",7));	
			_arraylist.Add("BankAcco");
			_column_list.Add("BankAcco","银行帐号");
			_list.Add("BankAcco",new CTableColumn("BankAcco","","VarChar",8));	
			_arraylist.Add("AccoName");
			_column_list.Add("AccoName","帐号姓名");
			_list.Add("AccoName",new CTableColumn("AccoName","","VarChar",9));	
			_arraylist.Add("SortID");
			_column_list.Add("SortID","");
			_list.Add("SortID",new CTableColumn("SortID","","Int",10));	
			_arraylist.Add("Status");
			_column_list.Add("Status","");
			_list.Add("Status",new CTableColumn("Status","","Char",11));	
		}


		#endregion		
			
		#region 公开函数
		/// <summary>
		/// Returns a new object on every call.
		/// </summary>
		public static CQueryPara_250047 Instance()
		{
			return new CQueryPara_250047();
		}
		#region 添加条件
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add( CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation) );
		}
		/// <summary>
		/// Takes the operator as an int and casts it to OperationMark; the cast accepts any int
		/// value.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add( CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation) );
		}		
		/// <summary>
		/// Queues a display column whose caption becomes its alias in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add( CQueryShowPara.Instance(v_columnname,v_showcolumname) );
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add( CQueryShowPara.Instance(v_columnname) );
		}
		#endregion		
		/// <summary>
		/// Supplies a connection built from the current environment's connection string and
		/// disposes it when the two-argument overload returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}			
		}
		/// <summary>
		/// Assembles 'select &lt;columns&gt; from V_CompanyBank with (nolock) [where ...]
		/// &lt;sort&gt;' and runs it. v_sort is appended raw after a space, so it must contain its
		/// own order by keyword if ordering is wanted.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection)
		{
			//生成字段
			StringBuilder showcolum=new StringBuilder();
			StringBuilder where=new StringBuilder();
			//设置的显示列
			string[] showkeys=ParaDescription.ShowKeys;
			//用户设置的条件
			string[] wherekeys=ParaDescription.WhereKeys;
            
			//生成要显示的列
			if(showkeys.Length>0)
			{
				// For example, display columns BankName aliased N and BankAcco aliased A give
				// 'select BankName as N,BankAcco as A,'; the Remove below drops the trailing
				// comma.
				showcolum.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					showcolum.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				showcolum.Remove(showcolum.Length-1,1);
				showcolum.Append(" from V_CompanyBank with (nolock) ");
			}
			else
			{
				showcolum.Append("select * from V_CompanyBank with (nolock) ");
			}
			
			//生成条件
			if(wherekeys.Length>0)
			{
				where.Append(" where ");
				// Each condition adds 'Name op value and '. Removing the last four characters
				// after the loop strips the final 'and ', leaving one trailing space.
				for(int i=0;i<wherekeys.Length;i++)
				{
				    
					CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
					where.Append(para.ColumName.Name+" "
						+ConvertClass.ConvertOperationMark(para.Operation)+" "
						+para.ColumValue+" and ");
				}
				where.Remove(where.Length-4,4);
			}
			//增加额外的条件
			if(OtherWhere.Trim()!="")
			{
				// OtherWhere is and-ed onto the built conditions, or starts the where clause
				// itself when there are none.
				if(where.Length>0)
				{
					where.Append(" and "+OtherWhere);
				}
				else
				{
					where.Append(" where "+OtherWhere);
				}
			}
			
			
			// The statement is the select part, the where part, one space, then the sort text.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(showcolum.ToString()+where.ToString()+" "+v_sort,v_connection);
			
			return dt; 
		}		
		#region 分页查询
		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="v_pagesize">一页的行数</param>
		/// <param name="v_pageindex">查第几页</param>
		/// <param name="v_sort">排序</param>
		/// <param name="o_allrecord_cnt">查询出来的总行数</param>
		/// <returns>查询结果</returns>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Assigned to satisfy the out rule; the inner overload sets it again.
			o_allrecord_cnt=0;
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}

			
		}
		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="v_pagesize">一页的行数</param>
		/// <param name="v_pageindex">查第几页</param>
		/// <param name="v_sort">排序</param>
		/// <param name="o_allrecord_cnt">查询出来的总行数</param>
		/// <returns>查询结果</returns>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// Needed because the variable is passed by ref to Run, which requires a definitely
			// assigned value.
			o_allrecord_cnt=0;
			// For example, v_sort 'BankName' with asc becomes 'BankName asc'; none leaves it
			// untouched.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			//生成字段
			StringBuilder showcolum=new StringBuilder();
			StringBuilder where=new StringBuilder();
			//设置的显示列
			string[] showkeys=ParaDescription.ShowKeys;
			//用户设置的条件
			string[] wherekeys=ParaDescription.WhereKeys;
    
			//生成要显示的列
			if(showkeys.Length>0)
			{
				// Only the column list is built here, with no select or from, because the view
				// name reaches Run separately; with no display columns the list is '*'.
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					showcolum.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				showcolum.Remove(showcolum.Length-1,1);
			}
			else
			{
				showcolum.Append("*");
			}
			
			
			//生成条件
			if(wherekeys.Length>0)
			{
				// Conditions are joined as in the plain overload, but without a leading where
				// keyword.
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
					where.Append(para.ColumName.Name+" "
						+ConvertClass.ConvertOperationMark(para.Operation)+" "
						+para.ColumValue+" and ");
				}
				where.Remove(where.Length-4,4);
			}
			//增加额外的条件
			if(OtherWhere.Trim()!="")
			{
				// With no built conditions, OtherWhere alone forms the fragment, still without a
				// where keyword.
				if(where.Length>0)
				{
					where.Append(" and "+OtherWhere);
				}
				else
				{
					where.Append(OtherWhere);
				}
			}
			
			// Passes the view name, the where fragment, the column list, the sort, the page size
			// and the page index, and receives the total row count through o_allrecord_cnt.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("V_CompanyBank",where.ToString(),showcolum.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			
			return dt; 
		}
		#endregion

		#endregion

		#region 列属性
		/// <summary>
		/// Each column property builds a fresh CTableColumn with the same name, type and ordinal
		/// that the constructor registered, for use as the column argument of Add.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BankID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BankID","","Int",1);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CompanyID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CompanyID","","Int",2);
			}
		}

		public static EvlaRa.DataLib.CTableColumn BankName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BankName","","VarChar",3);
			}
		}

		public static EvlaRa.DataLib.CTableColumn BankEName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BankEName","","VarChar",4);
			}
		}

		public static EvlaRa.DataLib.CTableColumn BankAddr
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BankAddr","","VarChar",5);
			}
		}

		public static EvlaRa.DataLib.CTableColumn BankEAddr
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BankEAddr","","VarChar",6);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ShiftNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ShiftNo","","VarChar",7);
			}
		}

		public static EvlaRa.DataLib.CTableColumn BankAcco
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BankAcco","","VarChar",8);
			}
		}

		public static EvlaRa.DataLib.CTableColumn AccoName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("AccoName","","VarChar",9);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SortID","","Int",10);
			}
		}

		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				// Status keeps the Char type and ordinal 11 that the constructor gives it; the two
				// places must stay in step.
				return new EvlaRa.DataLib.CTableColumn("Status","","Char",11);
			}
		}


		#endregion


	}
}
