/*
 * Builds and runs read queries against the v_StoreParameters view, which holds per-module
 * parameter rows with a name, value, description, order, status and system flag. Callers take
 * column descriptors from the static properties and pass them to Add, either as where conditions
 * or as output columns. The Query overloads then build SQL from the where and show keys held by
 * the inherited ParaDescription, plus OtherWhere. The plain pair returns every row, and the paged
 * pair returns one page together with the total row count.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
	/// <summary>
	/// 查询条件拷贝业务逻辑
	/// </summary>
	public class CQueryPara_270231 : CQueryParaBase
	{
		///<summary>
		///ID 
		///</summary>
		public static CTableColumn ID 
		{
			// Each getter returns a new descriptor holding the name, SQL type name and ordinal.
			// The ordinals 1 to 10 match the constructor's registration order.
			get{return new CTableColumn("ID","","Int" ,1);} 
		}
		///<summary>
		///模块号 
		///</summary>
		public static CTableColumn ModuleID 
		{
			get{return new CTableColumn("ModuleID","","Int" ,2);} 
		}
		///<summary>
		///参数编号 
		///</summary>
		public static CTableColumn ParamID 
		{
			get{return new CTableColumn("ParamID","","Int" ,3);} 
		}
		///<summary>
		///参数名 
		///</summary>
		public static CTableColumn ParamName 
		{
			get{return new CTableColumn("ParamName","","VarChar" ,4);} 
		}
		///<summary>
		///参数值 
		///</summary>
		public static CTableColumn ParamValue 
		{
			get{return new CTableColumn("ParamValue","","VarChar" ,5);} 
		}
		///<summary>
		///参数描述 
		///</summary>
		public static CTableColumn ParamDesc 
		{
			get{return new CTableColumn("ParamDesc","","VarChar" ,6);} 
		}
		///<summary>
		///顺序 
		///</summary>
		public static CTableColumn SortID 
		{
			get{return new CTableColumn("SortID","","Int" ,7);} 
		}
		///<summary>
		///状态 
		///</summary>
		public static CTableColumn Status 
		{
			get{return new CTableColumn("Status","","Char" ,8);} 
		}
		///<summary>
		///备注 
		///</summary>
		public static CTableColumn Memo 
		{
			get{return new CTableColumn("Memo","","VarChar" ,9);} 
		}
		///<summary>
		///是否系统参数 
		///</summary>
		public static CTableColumn IsSys 
		{
			get{return new CTableColumn("IsSys","","Char" ,10);} 
		}
		/// <summary>
		/// The constructor fills _arraylist with the column order, _column_list with
		/// name-to-caption pairs and _list with name-to-descriptor pairs for all ten columns. Only
		/// ID keeps its own name as its caption.
		/// </summary>
		private CQueryPara_270231()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The SQL in the Query methods names this view directly rather than reading _viewname,
			// so both places must stay the same.
			_viewname="v_StoreParameters";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int" ,1));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int" ,2));
			_arraylist.Add("ParamID");
			_column_list.Add("ParamID","参数编号");
			_list.Add("ParamID",new CTableColumn("ParamID","","Int" ,3));
			_arraylist.Add("ParamName");
			_column_list.Add("ParamName","参数名");
			_list.Add("ParamName",new CTableColumn("ParamName","","VarChar" ,4));
			_arraylist.Add("ParamValue");
			_column_list.Add("ParamValue","参数值");
			_list.Add("ParamValue",new CTableColumn("ParamValue","","VarChar" ,5));
			_arraylist.Add("ParamDesc");
			_column_list.Add("ParamDesc","参数描述");
			_list.Add("ParamDesc",new CTableColumn("ParamDesc","","VarChar" ,6));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","顺序");
			_list.Add("SortID",new CTableColumn("SortID","","Int" ,7));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char" ,8));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar" ,9));
			_arraylist.Add("IsSys");
			_column_list.Add("IsSys","是否系统参数");
			_list.Add("IsSys",new CTableColumn("IsSys","","Char" ,10));
		}
		
		/// <summary>
		/// 静态方法，返回一个新的实例对象。
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_270231 Instance()
		{
			// Each call returns a new object, so conditions added to one instance are built up on
			// that object alone.
			return new CQueryPara_270231();
		}
		
		/// <summary>
		/// 增加一个新的Where条件
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <param name="v_columnvalue">条件值</param>
		/// <param name="v_operation">运算</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// The value goes into the SQL text as given. A VarChar column such as ParamName
			// therefore needs a value already wrapped in quotes, for example "'Rate'".
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// 增加一个新的Where条件.
		/// </summary>
		/// <param name="v_columnname">表字段名</param>
		/// <param name="v_columnvalue">条件值</param>
		/// <param name="v_operation">运算</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast straight to OperationMark, so its numbering has to match the enum's
			// values.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
		/// <summary>
		/// 增加一个反回的列.
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">返回列的显示列名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// The caption becomes the SQL alias in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 增加一个反回的列.
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="v_sort">排序方式</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// The connection is created per call from the environment's current connection string
			// and is disposed when the inner call finishes.
			using(SqlConnection connection=new  SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}
		
		/// <summary>
		/// 查询数据,使用指定的连接
		/// </summary>
		/// <param name="v_sort">排序方式</param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sbsql=new StringBuilder();
			StringBuilder sbsqlwhere=new StringBuilder();
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			if(showkeys.Length>0)
			{
				sbsql.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(showkeys[i]);
					// Columns appear in the order of ParaDescription.ShowKeys, each written as
					// "Name as caption,"; the final comma is cut below.
					sbsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				sbsql.Remove(sbsql.Length-1,1);
				sbsql.Append(" from v_StoreParameters with (nolock) ");
			}
			else
			{
				sbsql.Append("select * from v_StoreParameters with (nolock) ");
			}
			if(wherekeys.Length>0)
			{
				sbsqlwhere.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
					sbsqlwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				// Removing four characters turns "ParamID = 3 and " into "ParamID = 3 ", dropping
				// the last joiner.
				sbsqlwhere.Remove(sbsqlwhere.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(sbsqlwhere.Length>0)
				{
					sbsqlwhere.Append(" and " + OtherWhere);
				}
				else
				{
					// With no generated conditions, OtherWhere alone forms the where clause.
					sbsqlwhere.Append(" where " + OtherWhere);
				}
			}
			// v_sort follows the where clause after one space, so it must hold the whole order by
			// clause, or be empty.
			DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sbsql.ToString()+sbsqlwhere.ToString() + " " + v_sort,v_connection);
			return dt;
		}
		
		/// <summary>
		/// 根据页面大小，页数，排序方式，排序字段，查询数据
		/// </summary>
		/// <param name="v_pagesize">页面大小</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_orderdirection">顺序还是倒序</param>
		/// <param name="v_sort">排序方式</param>
		/// <param name="o_allrecord_cnt">出参.返回总记录</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int  o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection connection=new  SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}
		
		/// <summary>
		/// 根据页面大小，页数，排序方式，排序字段，查询数据,使用指定的连接
		/// </summary>
		/// <param name="v_pagesize">页面大小</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_orderdirection">顺序还是倒序</param>
		/// <param name="v_sort">排序方式</param>
		/// <param name="o_allrecord_cnt">出参.返回总记录</param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int  o_allrecord_cnt,SqlConnection v_connection)
		{
			// This must be assigned before it is passed by ref to Run.
			o_allrecord_cnt=0;
			// For example, "ParamID" with asc becomes "ParamID asc".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}

			StringBuilder sbsql=new StringBuilder();
			StringBuilder sbwhere=new StringBuilder();
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(showkeys[i]);
					sbsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				sbsql.Remove(sbsql.Length-1,1);
			}
			else
			{
				// With no output columns, "*" is passed as the column list.
				sbsql.Append("*");
			}
			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
					sbwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				sbwhere.Remove(sbwhere.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(sbwhere.Length>0)
				{
					sbwhere.Append(" and " + OtherWhere);
				}
				else
				{
					// In the paged path no "where" keyword is written, because only the condition
					// text is passed to Run.
					sbwhere.Append(OtherWhere);
				}
			}
			// The view name, conditions, columns and sort are passed to Run as separate arguments,
			// and Run sets o_allrecord_cnt.
			DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_StoreParameters",sbwhere.ToString(),sbsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}
}
