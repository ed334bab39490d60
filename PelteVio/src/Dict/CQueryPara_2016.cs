/*
 * Describes the view Dict_CustType, with ten columns, to the query framework and builds SQL from
 * the output columns and conditions registered on an instance. The private constructor fills
 * _arraylist with column names in order, _column_list with captions and _list with CTableColumn
 * objects whose arguments match the static properties. Unlike the other columns, Level is built
 * with a second argument of "DictCustGrade", the same string that CQueryPara_2018 uses as its view
 * name. Instance creates an object, the Add overloads put show and where entries into
 * _propertycollection, and the Query overloads read them back through ParaDescription to run
 * either a full statement or a paged request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;


namespace PelteVio.Dict
{
	public class CQueryPara_2016 : CQueryParaBase
	{
		#region 数据表的列名称及类型设置
		/// <summary>
		///查询数据列 ID
		/// </summary>
		public static CTableColumn ID
		{
			// Every access creates a fresh CTableColumn; its ordinal argument follows the order in
			// which the constructor registers the columns.
			get { return new CTableColumn("ID","","Int",1); }
		}
				
		/// <summary>
		///查询数据列 类型名称
		/// </summary>
		public static CTableColumn TypeName
		{
			get { return new CTableColumn("TypeName","","VarChar",2); }
		}
				
		/// <summary>
		///查询数据列 ImageIndex
		/// </summary>
		public static CTableColumn ImageIndex
		{
			get { return new CTableColumn("ImageIndex","","Int",3); }
		}
				
		/// <summary>
		///查询数据列 英文名
		/// </summary>
		public static CTableColumn EName
		{
			get { return new CTableColumn("EName","","VarChar",4); }
		}
				
		/// <summary>
		///查询数据列 类型大类
		/// </summary>
		public static CTableColumn TypeKind
		{
			get { return new CTableColumn("TypeKind","","Char",5); }
		}
				
		/// <summary>
		///查询数据列 父ID
		/// </summary>
		public static CTableColumn parentID
		{
			get { return new CTableColumn("parentID","","Int",6); }
		}
				
		/// <summary>
		///查询数据列 等级
		/// </summary>
		public static CTableColumn Level
		{
			// The only column here whose second argument is not empty; it carries "DictCustGrade",
			// the name CQueryPara_2018 uses as its view.
			get { return new CTableColumn("Level","DictCustGrade","Int",7); }
		}
				
		/// <summary>
		///查询数据列 SortID
		/// </summary>
		public static CTableColumn SortID
		{
			get { return new CTableColumn("SortID","","Int",8); }
		}
				
		/// <summary>
		///查询数据列 IsDel
		/// </summary>
		public static CTableColumn Status
		{
			get { return new CTableColumn("Status","","Char",9); }
		}
				
		/// <summary>
		///查询数据列 备注
		/// </summary>
		public static CTableColumn Memo
		{
			get { return new CTableColumn("Memo","","VarChar",10); }
		}
				
		#endregion
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		private CQueryPara_2016()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list= new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// All SQL built by the Query overloads reads from this view.
			_viewname="Dict_CustType";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			// Name, caption and column object are stored under one key; a second entry with the
			// same key would make Hashtable.Add throw ArgumentException.
			_list.Add("ID",new CTableColumn("ID","","Int",1)); 
			
			_arraylist.Add("TypeName");
			_column_list.Add("TypeName","类型名称");
			_list.Add("TypeName",new CTableColumn("TypeName","","VarChar",2)); 
			
			_arraylist.Add("ImageIndex");
			_column_list.Add("ImageIndex","ImageIndex");
			_list.Add("ImageIndex",new CTableColumn("ImageIndex","","Int",3)); 
			
			_arraylist.Add("EName");
			_column_list.Add("EName","英文名");
			_list.Add("EName",new CTableColumn("EName","","VarChar",4)); 
			
			_arraylist.Add("TypeKind");
			_column_list.Add("TypeKind","类型大类");
			_list.Add("TypeKind",new CTableColumn("TypeKind","","Char",5)); 
			
			_arraylist.Add("parentID");
			_column_list.Add("parentID","父ID");
			_list.Add("parentID",new CTableColumn("parentID","","Int",6)); 
			
			_arraylist.Add("Level");
			_column_list.Add("Level","等级");
			// The stored object repeats the "DictCustGrade" argument, so _list and the static
			// Level property agree.
			_list.Add("Level",new CTableColumn("Level","DictCustGrade","Int",7)); 
			
			_arraylist.Add("SortID");
			_column_list.Add("SortID","SortID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",8)); 
			
			_arraylist.Add("Status");
			_column_list.Add("Status","IsDel");
			_list.Add("Status",new CTableColumn("Status","","Char",9)); 
			
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",10)); 
			
		}
		/// <summary>
		/// 实例化
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_2016 Instance()
		{
			// Each call runs the private constructor again, yielding a new object with new column
			// tables.
			return new CQueryPara_2016();
		}	
		#endregion
		#region public interface
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// A condition entry: Query renders it as column name, the operator text for the mark,
			// then the value text as given.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The integer is cast straight to OperationMark; values outside the enum are not
			// rejected here.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		
		}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// An output column with a caller-chosen alias, written as "name as alias".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));		
		}
		public override void Add(CTableColumn v_columnname)
		{
			// An output column with no alias argument; Query still writes "as" plus the entry's
			// ShowColumName.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));		
		}
		public override DataTable Query(string v_sort)
		{
			// The connection lives only for the inner call; the using block disposes it once the
			// DataTable is returned.
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);	
			}
		}
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder str_sql = new System.Text.StringBuilder();
			System.Text.StringBuilder whre_str = new System.Text.StringBuilder();
			
			string[] str_filedkeys=ParaDescription.ShowKeys;
			string[] str_wherekeys=ParaDescription.WhereKeys;
			
			if(str_filedkeys.Length>0)//存在查询列
			{
				str_sql.Append("select ");
				for(int i=0;i<str_filedkeys.Length;i++)
				{
					CQueryShowPara para= ParaDescription.GetShowPara(str_filedkeys[i]);
					// Each pass adds "name as alias," and the final comma is removed after the
					// loop.
					str_sql.Append(para.ColumName.Name+" as "+para.ShowColumName + ",");				
				}
				str_sql.Remove(str_sql.Length-1,1);
				str_sql.Append(" from "+_viewname+" with (nolock) ");					
			}
			else
			{
				// No registered output columns means select * from the view.
				str_sql.Append("select * from "+_viewname+" with (nolock) ");
			}
			if(str_wherekeys.Length>0)//存在查询条件
			{ 
				whre_str.Append(" where ");
				for(int i=0;i<str_wherekeys.Length;i++)
				{
					CQueryWherePara para= ParaDescription.GetWherePara(str_wherekeys[i]);
					// The value text is concatenated unchanged, so quoting of text values is up to
					// the caller.
					whre_str.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");				
				}
				// The last " and " loses its final 4 characters "and ", e.g. " where TypeKind = x
				// and Level > 2 and " becomes " where TypeKind = x and Level > 2 ".
				whre_str.Remove(whre_str.Length-4,4);					
			}
			// Extra filter text: appended after " and " if conditions were written, or introduced
			// by " where " if not.
			if(this.OtherWhere.Trim()!="")
			{
				if (whre_str.Length>0)
				{
					whre_str.Append(" and "+this.OtherWhere);	
				}else
				{
					whre_str.Append(" where "+this.OtherWhere);	
				}
			}
			// Statement, filter and v_sort are sent as one string, with v_sort appended verbatim
			// after a space.
			DataTable o_Data = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(str_sql.ToString()+whre_str.ToString()+" "+v_sort,v_connection);
			return o_Data;
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);	
			}
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// The direction word is added to v_sort, so callers pass only the sort expression;
			// none adds nothing.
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
			System.Text.StringBuilder str_fields =  new System.Text.StringBuilder();
			System.Text.StringBuilder str_where =  new System.Text.StringBuilder();
						
			string[] str_filedkeys=ParaDescription.ShowKeys;
			string[] str_wherekeys=ParaDescription.WhereKeys;
			
			if(str_filedkeys.Length>0)//存在查询列
			{
				
				for(int i=0;i<str_filedkeys.Length;i++)
				{
					CQueryShowPara para= ParaDescription.GetShowPara(str_filedkeys[i]);
					str_fields.Append(para.ColumName.Name+" as "+para.ShowColumName + ",");				
				}
				str_fields.Remove(str_fields.Length-1,1);			
			}
			else
			{
				// Without output columns the paged request selects "*".
				str_fields.Append("*");
			}				
			if(str_wherekeys.Length>0)//存在查询条件
			{ 
			
				for(int i=0;i<str_wherekeys.Length;i++)
				{
					CQueryWherePara para= ParaDescription.GetWherePara(str_wherekeys[i]);
					str_where.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");				
				}
				str_where.Remove(str_where.Length-4,4);					
			}
			if(this.OtherWhere.Trim()!="")
			{
				if (str_where.Length>0)
				{
					str_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					// This filter text has no "where" keyword, unlike the statement built by the
					// plain Query.
					str_where.Append(this.OtherWhere);	
				}
			}
			// Run receives view, filter, fields, sort and paging values separately; the count is
			// passed by ref, starting at 0, for Run to fill.
			DataTable o_Data = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_viewname,str_where.ToString(),str_fields.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return o_Data;
		}
		#endregion
	}
}
