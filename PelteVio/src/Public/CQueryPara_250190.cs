/*
 * Queries the ColorAlert_Condition table through a per-object list of queued conditions and output
 * columns. Static properties hand out column descriptors. The Add overloads turn them into where
 * or show entries in the inherited property collection, and the Query overloads read those entries
 * back through ParaDescription to build SQL text. Unpaged queries send one finished statement to
 * Run. Paged queries send the table name, column list, condition text and sort expression as
 * separate arguments and get the total row count back by ref. Connection-less overloads open a
 * using-scoped connection from CEnvironment and forward to their connection-taking twins.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Public
{
	public class CQueryPara_250190 : CQueryParaBase
	{
		/// <summary>
		/// A fresh descriptor is built on each read. The trailing numbers 1 to 13 follow the same
		/// column order the constructor registers, so a new column should take the next number and
		/// a matching registration.
		/// </summary>
		public static CTableColumn ID{get{return new CTableColumn("ID","","Int",1);}}
		public static CTableColumn MainID{get{return new CTableColumn("MainID","","Int",2);}}
		public static CTableColumn LevelID{get{return new CTableColumn("LevelID","","Int",3);}}
		public static CTableColumn LevelRecGuid{get{return new CTableColumn("LevelRecGuid","","Char",4);}}
		public static CTableColumn FormName{get{return new CTableColumn("FormName","","VarChar",5);}}
		public static CTableColumn TableName{get{return new CTableColumn("TableName","","VarChar",6);}}
		public static CTableColumn FieldName{get{return new CTableColumn("FieldName","","VarChar",7);}}
		public static CTableColumn CompareType{get{return new CTableColumn("CompareType","","Int",8);}}
		public static CTableColumn ValueType{get{return new CTableColumn("ValueType","","Int",9);}}
		public static CTableColumn FixedValue{get{return new CTableColumn("FixedValue","","VarChar",10);}}
		public static CTableColumn ValueFieldName{get{return new CTableColumn("ValueFieldName","","VarChar",11);}}
		public static CTableColumn SortID{get{return new CTableColumn("SortID","","Int",12);}}
		public static CTableColumn Status{get{return new CTableColumn("Status","","Char",13);}}

		/// <summary>
		/// Only reachable through Instance(); every field it sets must exist before Add or Query
		/// runs.
		/// </summary>
		private CQueryPara_250190()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_viewname = "ColorAlert_Condition";
// For each of the thirteen columns: order in _arraylist, caption in _column_list, descriptor in
// _list. A repeated name would make Hashtable.Add throw, so names must stay unique.
_arraylist.Add("ID");_column_list.Add("ID","ID");_list.Add("ID",new CTableColumn("ID","","Int",1));_arraylist.Add("MainID");_column_list.Add("MainID","主表ID");_list.Add("MainID",new CTableColumn("MainID","","Int",2));_arraylist.Add("LevelID");_column_list.Add("LevelID","条件级别ID");_list.Add("LevelID",new CTableColumn("LevelID","","Int",3));_arraylist.Add("LevelRecGuid");_column_list.Add("LevelRecGuid","条件级别Guid");_list.Add("LevelRecGuid",new CTableColumn("LevelRecGuid","","Char",4));_arraylist.Add("FormName");_column_list.Add("FormName","窗体名");_list.Add("FormName",new CTableColumn("FormName","","VarChar",5));_arraylist.Add("TableName");_column_list.Add("TableName","表名");_list.Add("TableName",new CTableColumn("TableName","","VarChar",6));_arraylist.Add("FieldName");_column_list.Add("FieldName","字段名");_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",7));_arraylist.Add("CompareType");_column_list.Add("CompareType","逻辑关系");_list.Add("CompareType",new CTableColumn("CompareType","","Int",8));_arraylist.Add("ValueType");_column_list.Add("ValueType","取值类型");_list.Add("ValueType",new CTableColumn("ValueType","","Int",9));_arraylist.Add("FixedValue");_column_list.Add("FixedValue","固定值");_list.Add("FixedValue",new CTableColumn("FixedValue","","VarChar",10));_arraylist.Add("ValueFieldName");_column_list.Add("ValueFieldName","比较字段名");_list.Add("ValueFieldName",new CTableColumn("ValueFieldName","","VarChar",11));_arraylist.Add("SortID");_column_list.Add("SortID","排序值");_list.Add("SortID",new CTableColumn("SortID","","Int",12));_arraylist.Add("Status");_column_list.Add("Status","状态");_list.Add("Status",new CTableColumn("Status","","Char",13));
		}

		public static CQueryPara_250190 Instance()
		{
			return new CQueryPara_250190();
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// The condition keeps the value as a string; Query later places it verbatim after the
			// operator.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// An int cast to OperationMark is accepted even if no enum member has that value.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Adds an output column renamed to v_showcolumname in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			// No alias is given here; Query uses whatever ShowColumName the CQueryShowPara
			// carries.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		///查询
		/// </summary>
		/// <param name="v_sort">排序参数</param>
		public override System.Data.DataTable Query(string v_sort)
		{
			// The DataTable is returned before the using block disposes the connection.
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
			{
				return Query(v_sort,conn);
			}
		}

		/// <summary>
		/// Produces 'select &lt;columns or *&gt; from ColorAlert_Condition with (nolock) where ...
		/// &lt;v_sort&gt;'; v_sort is appended verbatim, so pass a whole order by clause or an
		/// empty string.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sqlstr=new StringBuilder();
			StringBuilder wherestr=new StringBuilder();

			string[] showparakeys=ParaDescription.ShowKeys;
			string[] whereparakeys=ParaDescription.WhereKeys;

			if(showparakeys.Length>0)
			{
				sqlstr.Append("select ");
				for(int i=0;i<showparakeys.Length;i++)
				{
					CQueryShowPara p=ParaDescription.GetShowPara(showparakeys[i]);
					// Columns are written as 'Name as Alias,' in ShowKeys order; the trailing
					// comma is removed next.
					sqlstr.Append(p.ColumName.Name+" as "+p.ShowColumName+",");
				}
				sqlstr.Remove(sqlstr.Length-1,1);
				// with (nolock) reads without taking shared locks on the table.
				sqlstr.Append(" from ColorAlert_Condition with (nolock) ");
			}
			else 
			{
				sqlstr.Append("select * from ColorAlert_Condition with (nolock) ");
			}
			if(whereparakeys.Length>0)
			{
				wherestr.Append(" where ");
				for(int i=0;i<whereparakeys.Length;i++)
				{
					CQueryWherePara p=ParaDescription.GetWherePara(whereparakeys[i]);
					// With FieldName and Status queued, this yields 'FieldName op x and Status op
					// y and '; the Remove below cuts the final 'and ' but keeps one space.
					wherestr.Append(p.ColumName.Name+" "+ConvertClass.ConvertOperationMark(p.Operation)+" "+p.ColumValue+" and ");
				}
				wherestr.Remove(wherestr.Length-4,4);
			}

			//余下的条件
			if(OtherWhere.Trim()!="")
			{
				// If queued conditions exist, OtherWhere is added with and; otherwise it starts
				// its own where clause.
				if(wherestr.Length>0)
				{
					wherestr.Append(" and "+OtherWhere);
				}
				else 
				{
					wherestr.Append(" where "+OtherWhere);
				}
			}
			return CSqlServerDataQueryAcess.Instance().Run(sqlstr.ToString()+wherestr.ToString()+" "+v_sort,v_connection);
		}

		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_pagesize">返回记录数</param>
		/// <param name="v_pageindex">分页号</param>
		/// <param name="v_sort">排序参数</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">返回总记录数</param>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// With none, v_sort is passed unchanged; desc adds ' desc' and every other direction
			// adds ' asc', e.g. 'SortID asc'.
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

			StringBuilder sqlstr=new StringBuilder();
			StringBuilder wherestr=new StringBuilder();

			string[] showparakeys=ParaDescription.ShowKeys;
			string[] whereparakeys=ParaDescription.WhereKeys;

			if(showparakeys.Length>0)
			{
				// Only the column list is built; Run adds the surrounding select and from.
				for(int i=0;i<showparakeys.Length;i++)
				{
					CQueryShowPara p=ParaDescription.GetShowPara(showparakeys[i]);
					sqlstr.Append(p.ColumName.Name+" as "+p.ShowColumName+",");
				}
				sqlstr.Remove(sqlstr.Length-1,1);
			}
			else 
			{
				// An empty show list means all columns.
				sqlstr.Append("*");
			}
			if(whereparakeys.Length>0)
			{
				for(int i=0;i<whereparakeys.Length;i++)
				{
					CQueryWherePara p=ParaDescription.GetWherePara(whereparakeys[i]);
					wherestr.Append(p.ColumName.Name+" "+ConvertClass.ConvertOperationMark(p.Operation)+" "+p.ColumValue+" and ");
				}
				wherestr.Remove(wherestr.Length-4,4);
			}

			//余下的条件
			if(OtherWhere.Trim()!="")
			{
				if(wherestr.Length>0)
				{
					wherestr.Append(" and "+OtherWhere);
				}
				else 
				{
					// No where keyword is added in this paged form, unlike the unpaged branch.
					wherestr.Append(OtherWhere);
				}
			}

			// Run receives the pieces separately plus v_pagesize and v_pageindex, and may
			// overwrite the zeroed o_allrecord_cnt through ref.
			return CSqlServerDataQueryAcess.Instance().Run("ColorAlert_Condition",wherestr.ToString(),sqlstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
		}

		
	}
}
