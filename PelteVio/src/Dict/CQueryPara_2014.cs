/*
 * Describes the view V_DictNormal to a shared query framework and turns the output columns and
 * conditions a caller registers into SQL against it. The private constructor records each of the
 * nine columns three ways: its name in order in _arraylist, its caption in _column_list, and its
 * CTableColumn in _list, using the same name, type and ordinal that the static properties return.
 * Callers get an object from Instance, register columns and conditions through the Add overloads,
 * and then call Query. The plain Query overloads send one finished statement, while the paged ones
 * pass the view, filter, field list and sort to Run as separate parts.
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
	public class CQueryPara_2014 : CQueryParaBase
	{
		#region 数据表的列名称及类型设置
		/// <summary>
		///查询数据列 ID
		/// </summary>
		public static CTableColumn ID
		{
			// Each read of a static column property builds a new CTableColumn, so two reads give
			// two separate objects; the last argument matches the ordinal this column gets in the
			// constructor.
			get { return new CTableColumn("ID","","Int",1); }
		}
				
		/// <summary>
		///查询数据列 字典类型
		/// </summary>
		public static CTableColumn DictType
		{
			get { return new CTableColumn("DictType","","Int",2); }
		}
				
		/// <summary>
		///查询数据列 字典Key
		/// </summary>
		public static CTableColumn DictKey
		{
			get { return new CTableColumn("DictKey","","Int",3); }
		}
				
		/// <summary>
		///查询数据列 SortID
		/// </summary>
		public static CTableColumn SortID
		{
			get { return new CTableColumn("SortID","","Int",4); }
		}
				
		/// <summary>
		///查询数据列 字典值
		/// </summary>
		public static CTableColumn DictValue
		{
			get { return new CTableColumn("DictValue","","VarChar",5); }
		}
				
		/// <summary>
		///查询数据列 字典英文名称
		/// </summary>
		public static CTableColumn DictEValue
		{
			get { return new CTableColumn("DictEValue","","VarChar",6); }
		}
				
		/// <summary>
		///查询数据列 备注
		/// </summary>
		public static CTableColumn DictMemo
		{
			get { return new CTableColumn("DictMemo","","VarChar",7); }
		}
				
		/// <summary>
		///查询数据列 IsDel
		/// </summary>
		public static CTableColumn Status
		{
			get { return new CTableColumn("Status","","Char",8); }
		}
				
		/// <summary>
		///查询数据列 是否停用
		/// </summary>
		public static CTableColumn IsHide
		{
			get { return new CTableColumn("IsHide","","Char",9); }
		}
				
		#endregion
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		private CQueryPara_2014()
		{
			// The Add overloads append every registered column and condition to this collection.
			_propertycollection=CQueryParaCollection.Instance();
			_list= new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// Every statement and paged call below names this view as its source.
			_viewname="V_DictNormal";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			// Each column goes into all three collections under the same key; Hashtable.Add throws
			// ArgumentException on a repeated key, so a column name may appear only once.
			_list.Add("ID",new CTableColumn("ID","","Int",1)); 
			
			_arraylist.Add("DictType");
			_column_list.Add("DictType","字典类型");
			_list.Add("DictType",new CTableColumn("DictType","","Int",2)); 
			
			_arraylist.Add("DictKey");
			_column_list.Add("DictKey","字典Key");
			_list.Add("DictKey",new CTableColumn("DictKey","","Int",3)); 
			
			_arraylist.Add("SortID");
			_column_list.Add("SortID","SortID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",4)); 
			
			_arraylist.Add("DictValue");
			_column_list.Add("DictValue","字典值");
			_list.Add("DictValue",new CTableColumn("DictValue","","VarChar",5)); 
			
			_arraylist.Add("DictEValue");
			_column_list.Add("DictEValue","字典英文名称");
			_list.Add("DictEValue",new CTableColumn("DictEValue","","VarChar",6)); 
			
			_arraylist.Add("DictMemo");
			_column_list.Add("DictMemo","备注");
			_list.Add("DictMemo",new CTableColumn("DictMemo","","VarChar",7)); 
			
			_arraylist.Add("Status");
			_column_list.Add("Status","IsDel");
			_list.Add("Status",new CTableColumn("Status","","Char",8)); 
			
			_arraylist.Add("IsHide");
			_column_list.Add("IsHide","是否停用");
			_list.Add("IsHide",new CTableColumn("IsHide","","Char",9)); 
			
		}
		/// <summary>
		/// 实例化
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_2014 Instance()
		{
			// The constructor is private, so this is the way to get an object, and each call
			// builds a new one with its own column tables.
			return new CQueryPara_2014();
		}	
		#endregion
		#region public interface
		/// <summary>
		/// Registers a filter: column, value text and comparison mark become a CQueryWherePara,
		/// which Query later writes as "name mark value".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark without checking that it names a defined member.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		
		}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers an output column; the given name is written after "as" in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));		
		}
		public override void Add(CTableColumn v_columnname)
		{
			// Registers an output column without an explicit alias; Query still writes "as"
			// followed by whatever ShowColumName the CQueryShowPara holds.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));		
		}
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection after the inner Query has returned its
			// DataTable.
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
					str_sql.Append(para.ColumName.Name+" as "+para.ShowColumName + ",");				
				}
				// Cuts the comma left by the last column, e.g. "ID as ID,DictKey as K," becomes
				// "ID as ID,DictKey as K".
				str_sql.Remove(str_sql.Length-1,1);
				str_sql.Append(" from "+_viewname+" with (nolock) ");					
			}
			else
			{
				// With no output column registered, all columns of the view are returned.
				str_sql.Append("select * from "+_viewname+" with (nolock) ");
			}
			if(str_wherekeys.Length>0)//存在查询条件
			{ 
				whre_str.Append(" where ");
				for(int i=0;i<str_wherekeys.Length;i++)
				{
					CQueryWherePara para= ParaDescription.GetWherePara(str_wherekeys[i]);
					// The value text is inserted unchanged after the operator text from
					// ConvertOperationMark, so a text value must arrive already quoted.
					whre_str.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");				
				}
				// Removing 4 characters takes "and " off the last " and ", leaving a trailing
				// space: conditions A and B give " where A and B ".
				whre_str.Remove(whre_str.Length-4,4);					
			}
			// OtherWhere is joined with " and " when conditions exist; otherwise it opens the
			// where clause itself.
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
			// v_sort is appended verbatim after a space, so it must be empty or a complete
			// trailing clause.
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
			// Here v_sort holds the sort expression alone and receives the direction word;
			// OrderDirection.none leaves it unchanged.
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
				// "*" selects every column of the view when no output column was registered.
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
					// Unlike the plain Query, this filter text has no "where" keyword; Run
					// receives only the bare conditions.
					str_where.Append(this.OtherWhere);	
				}
			}
			// The count starts at 0 and goes by ref so that Run can write the total row count.
			DataTable o_Data = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_viewname,str_where.ToString(),str_fields.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return o_Data;
		}
		#endregion
	}
}
