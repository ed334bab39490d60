/*
 * Builds and runs select queries against Bill_LinkMain with two known columns, ModuleID and
 * ViewType. Instance creates an object whose constructor registers both columns with their
 * captions. Callers use the Add overloads to put where conditions and display columns into
 * _propertycollection, then call a Query overload. The non-paged Query writes one complete
 * statement from the show and where keys of ParaDescription plus OtherWhere. The paged Query hands
 * the column list, where fragment and sort separately to the paged Run, and the overloads without
 * a connection open one from CEnvironment's current connection string.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Text;
using System.Xml.Serialization;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
	/// <summary>
	/// Bill_LinkMain的查询参数
	/// </summary>
	public class CQueryPara_270078 : CQueryParaBase
	{

		/// <summary>
		/// Each read returns a new CTableColumn built with the same arguments as the ModuleID entry
		/// the constructor puts into _list; callers pass it to Add.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ModuleID
		{
  			get{ return new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",1);}
		}


		/// <summary>
		/// Same pattern as ModuleID, for the Char column ViewType.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ViewType
		{
  			get{ return new EvlaRa.DataLib.CTableColumn("ViewType","","Char",2);}
		}


		/// <summary>
		/// 初始化查询参数，增加窗口参数，将现实列显示列名映射
		/// </summary>
		private CQueryPara_270078()
		{
			_propertycollection =  EvlaRa.DataLib.CQueryParaCollection.Instance();
			// The three collections are keyed by database column name: _arraylist keeps column
			// order, _column_list holds each caption and _list holds each CTableColumn.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();


			// Both Query overloads also write Bill_LinkMain into their SQL directly, so the name
			// must change in all three places together.
			_viewname="Bill_LinkMain";
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",1));
			_arraylist.Add("ViewType");
			_column_list.Add("ViewType","显示方式");
			_list.Add("ViewType",new EvlaRa.DataLib.CTableColumn("ViewType","","Char",2));
		}


		/// <summary>
		/// 数据对象建立.
		/// </summary>
		/// <returns>CQueryPara_270078数据实例</returns>
		public static CQueryPara_270078 Instance()
		{
			// Creates a new object on each call; with the constructor private, this is the only
			// way to get one from outside.
			return new CQueryPara_270078();
		}


		/// <summary>
		/// 增加查询条件.此方法针对不易理解的枚举符
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">基本运算符</param>
		public override void Add (EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 增加查询条件.此方法针对不易理解的枚举符
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">基本运算符</param>
		public override void Add (EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The int is cast straight to OperationMark, and C# does not check such a cast, so a
			// number with no matching member is still stored.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation)); 
		}

		/// <summary>
		/// 增加自定义显示列
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">自定义列名</param>
		public override void Add (EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 增加数据库列名显示
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add (EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}




		/// <summary>
		/// 获而根据参数得到要查询的记录.
		/// </summary>
		/// <returns>DataTable结果集</returns>
		public override DataTable Query(String v_sort)
		{
			// The connection is disposed when the using block exits, after the nested Query has
			// returned its DataTable.
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,connection);
			}
		}

		/// <summary>
		/// 根据参数得到要查询的记录
		/// </summary>
		/// <param name="v_connection">数据库连接</param>
		/// <param name="v_sort">排序</param>
		/// <returns>DataTable结果集</returns>
		public override DataTable Query(String v_sort,SqlConnection v_connection)
		{
			// Produces one statement of the form select ... from Bill_LinkMain with (nolock) where
			// ..., then a space and v_sort, which is appended verbatim and so must be a whole
			// clause such as 'order by ModuleID' or empty.
			StringBuilder showSql = new StringBuilder();
			StringBuilder whereSql = new StringBuilder();
			string[] shownames=ParaDescription.ShowKeys;
			string[] wherenames=ParaDescription.WhereKeys;
			CQueryShowPara showpara;
			if(shownames.Length>0)
			{				
				showSql.Append("select ");
				for(int i=0;i<shownames.Length;i++)
				{
					showpara=ParaDescription.GetShowPara(shownames[i]);
					showSql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");	
				}
				// Drops the comma after the last column, e.g. 'select ModuleID as M,ViewType as
				// V,' becomes 'select ModuleID as M,ViewType as V'.
				showSql.Remove(showSql.Length-1,1);
				showSql.Append(" from Bill_LinkMain with (nolock) ");
			}
			else
			{
				showSql.Append("select * from Bill_LinkMain with (nolock) ");
			}

			if(wherenames.Length>0)
			{
				whereSql.Append(" where ");
			CQueryWherePara wherepara;
				for(int i=0;i<wherenames.Length;i++)
				{
					wherepara=ParaDescription.GetWherePara(wherenames[i]);
					// Each condition is column name, the operator text from ConvertOperationMark,
					// and the stored value, followed by ' and '.
					whereSql.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
				}
				// Cuts the final 'and ' (4 characters) but keeps the space before it, so two
				// conditions leave ' where A op 1 and B op 2 '.
				whereSql.Remove(whereSql.Length-4,4);
			}

            // Extra condition text in OtherWhere joins with ' and ' after existing conditions, or
            // opens the where clause itself when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + OtherWhere);
                }
                else
                {
                    whereSql.Append(" where " + OtherWhere);
                }
            }
			//获取信息
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(showSql.ToString()+whereSql.ToString()+" "+v_sort,v_connection);

			return dt;

		}





		/// <summary>
		/// 根据参数得到要查询的记录
		/// </summary>
		/// <param name="v_pagesize">每页大小</param>
		/// <param name="v_pageindex">页号</param>
		/// <param name="v_sort">排序方式</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">所有查询记录数</param>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt, connection);
			}

		}

		/// <summary>
		/// 根据参数得到要查询的记录
		/// </summary>
		/// <param name="v_pagesize">每页大小</param>
		/// <param name="v_pageindex">页号</param>
		/// <param name="v_sort">排序方式</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">数据库连接</param>
		/// <param name="o_allrecord_cnt">所有查询记录数</param>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Assigned here because the out parameter is passed by ref to Run below, and C#
			// requires a ref argument to be definitely assigned.
			o_allrecord_cnt=0;
			// none leaves v_sort untouched; desc appends ' desc' and every other value ' asc', so
			// 'ModuleID' with desc becomes 'ModuleID desc'.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+(" desc");					
				}
				else
				{					
					v_sort=v_sort+(" asc");					
				}
			}
			StringBuilder showSql = new StringBuilder();
			StringBuilder whereSql = new StringBuilder();
			string[] shownames=ParaDescription.ShowKeys;
			string[] wherenames=ParaDescription.WhereKeys;
			CQueryShowPara showpara;
			if(shownames.Length>0)
			{				
				// Only the bare column list is built here, such as 'ModuleID as M', or '*' with no
				// display columns; Run receives the table name separately.
				for(int i=0;i<shownames.Length;i++)
				{
					showpara=ParaDescription.GetShowPara(shownames[i]);
					showSql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
				}
				
					 showSql.Remove(showSql.Length-1,1);				
			}
			else
			{
				showSql.Append("*");
			}

			if(wherenames.Length>0)
			{
				CQueryWherePara wherepara;
				for(int i=0;i<wherenames.Length;i++)
				{
					wherepara=ParaDescription.GetWherePara(wherenames[i]);
					whereSql.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
				}
				whereSql.Remove(whereSql.Length-4,4);
			}

            // The where fragment carries no 'where' keyword in this overload, so OtherWhere alone
            // is appended when no conditions exist.
            if (OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + OtherWhere);
                }
                else
                {
                    whereSql.Append(OtherWhere);
                }
            }
			//分页获得查询数据
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("Bill_LinkMain",whereSql.ToString(),showSql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return dt;

		}




	}



}
