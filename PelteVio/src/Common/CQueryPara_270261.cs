/*
 * Queries the v_PropertyField_Config view through the same registration-then-query pattern. A new
 * object from Instance collects output columns and filter conditions through the Add overloads,
 * using the CTableColumn values from the static properties. Query then turns them into SQL. The
 * unpaged overloads execute one assembled statement. The paged overloads hand the view name, the
 * condition fragment, the column list and the sort to CSqlServerDataQueryAcess with a page size
 * and index, and receive the total count by ref.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
	public class CQueryPara_270261 : CQueryParaBase
	{
		/// <summary>
		/// A fresh CTableColumn is returned on each access. Its ordinal, from 1 to 12, follows the
		/// same order as the constructor's registration list.
		/// </summary>
		public static CTableColumn ID
		{  
			get  
			{  
				return new CTableColumn( "ID" ,TTableNames._propertyfield_config, "Int",1);  
			}
		}
		public static CTableColumn ProductTypeID
		{  
			get  
			{  
				return new CTableColumn( "ProductTypeID" ,TTableNames._propertyfield_config, "Int",2);  
			}
		}
		public static CTableColumn ConfigField
		{  
			get  
			{  
				return new CTableColumn( "ConfigField" ,TTableNames._propertyfield_config, "VarChar",3);  
			}
		}
		public static CTableColumn FieldName
		{  
			get  
			{  
				return new CTableColumn( "FieldName" ,TTableNames._propertyfield_config, "VarChar",4);  
			}
		}
		public static CTableColumn IsVisible
		{  
			get  
			{  
				return new CTableColumn( "IsVisible" ,TTableNames._propertyfield_config, "Int",5);  
			}
		}
		public static CTableColumn FieldType
		{  
			get  
			{  
				return new CTableColumn( "FieldType" ,TTableNames._propertyfield_config, "VarChar",6);  
			}
		}
		public static CTableColumn FieldDict
		{  
			get  
			{  
				return new CTableColumn( "FieldDict" ,TTableNames._propertyfield_config, "VarChar",7);  
			}
		}
		public static CTableColumn CreateTime
		{  
			get  
			{  
				return new CTableColumn( "CreateTime" ,TTableNames._propertyfield_config, "DateTime",8);  
			}
		}
		public static CTableColumn EditTime
		{  
			get  
			{  
				return new CTableColumn( "EditTime" ,TTableNames._propertyfield_config, "DateTime",9);  
			}
		}
		public static CTableColumn OpCode
		{  
			get  
			{  
				return new CTableColumn( "OpCode" ,TTableNames._propertyfield_config, "VarChar",10);  
			}
		}
		public static CTableColumn EditCode
		{  
			get  
			{  
				return new CTableColumn( "EditCode" ,TTableNames._propertyfield_config, "VarChar",11);  
			}
		}
		public static CTableColumn Status
		{  
			get  
			{  
				return new CTableColumn( "Status" ,TTableNames._propertyfield_config, "Char",12);  
			}
		}

		/// <summary>
		/// Sets up the ordered key list, the key-to-label map and the key-to-column map, all using
		/// column names as keys. Adding the same name twice would make Hashtable.Add throw.
		/// </summary>
		private CQueryPara_270261()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// This view name must stay in step with the literals in both Query methods.
			_viewname = "v_PropertyField_Config";

			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID" ,TTableNames._propertyfield_config, "Int",1));
			_arraylist.Add("ProductTypeID");
			_column_list.Add("ProductTypeID","产品目录ID");
			_list.Add("ProductTypeID",new CTableColumn("ProductTypeID" ,TTableNames._propertyfield_config, "Int",2));
			_arraylist.Add("ConfigField");
			_column_list.Add("ConfigField","配置字段");
			_list.Add("ConfigField",new CTableColumn("ConfigField" ,TTableNames._propertyfield_config, "VarChar",3));
			_arraylist.Add("FieldName");
			_column_list.Add("FieldName","字段名称");
			_list.Add("FieldName",new CTableColumn("FieldName" ,TTableNames._propertyfield_config, "VarChar",4));
			_arraylist.Add("IsVisible");
			_column_list.Add("IsVisible","是否显示");
			_list.Add("IsVisible",new CTableColumn("IsVisible" ,TTableNames._propertyfield_config, "Int",5));
			_arraylist.Add("FieldType");
			_column_list.Add("FieldType","数据类型");
			_list.Add("FieldType",new CTableColumn("FieldType" ,TTableNames._propertyfield_config, "VarChar",6));
			_arraylist.Add("FieldDict");
			_column_list.Add("FieldDict","关联字典");
			_list.Add("FieldDict",new CTableColumn("FieldDict" ,TTableNames._propertyfield_config, "VarChar",7));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime" ,TTableNames._propertyfield_config, "DateTime",8));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","最后修改时间");
			_list.Add("EditTime",new CTableColumn("EditTime" ,TTableNames._propertyfield_config, "DateTime",9));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","创建人");
			_list.Add("OpCode",new CTableColumn("OpCode" ,TTableNames._propertyfield_config, "VarChar",10));
			_arraylist.Add("EditCode");
			_column_list.Add("EditCode","最后修改人");
			_list.Add("EditCode",new CTableColumn("EditCode" ,TTableNames._propertyfield_config, "VarChar",11));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status" ,TTableNames._propertyfield_config, "Char",12));
		}
		/// <summary>
		/// Callers get a newly constructed object each time; there is no shared instance.
		/// </summary>
		public static CQueryPara_270261 Instance()
		{ 
			CQueryPara_270261 queryparacollection = new CQueryPara_270261();  
			return queryparacollection;  
		}

   		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , v_operation));
		}  

		/// <summary>
		/// Integer form of the filter overload; the int is cast to OperationMark without
		/// validation.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , (OperationMark) v_operation));
		}

		/// <summary>
		/// Output column with an explicit alias for the "as" clause.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname , v_showcolumname));
		}  

		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname ));
		}  

		public override DataTable Query(string v_sort)
		{
			// Wraps the connection-taking overload; the connection is disposed when the using
			// block exits after the inner query returns.
			using (SqlConnection icnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{ 
				return Query(v_sort ,icnn);
			} 
		}
  
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
 			StringBuilder v_sbsql=new StringBuilder();
 			StringBuilder v_sbwhere=new StringBuilder();
 			string[] v_showkeys=ParaDescription.ShowKeys;
 			string[] v_wherekeys=ParaDescription.WhereKeys;
 			// Aliased columns are listed in ShowKeys order; without any, every view column is
 			// selected.
 			if (v_showkeys.Length > 0)
 			{
 				v_sbsql.Append( "select ");
				for (int v_forc1=0;v_forc1<v_showkeys.Length;v_forc1++)
				{
 					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[v_forc1]);
					v_sbsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName +",");
				}
				// The last character is the comma after the final column, so removing one
				// character closes the list.
				v_sbsql.Remove(v_sbsql.Length-1,1);
 				v_sbsql.Append(" from v_PropertyField_Config with (nolock) ");
 			}
 			else
 			{
 				v_sbsql.Append( "select * from v_PropertyField_Config with (nolock) ");
 			}
 			if (v_wherekeys.Length > 0)
 			{
 				v_sbwhere.Append( " where ");
				for (int v_forc1=0;v_forc1<v_wherekeys.Length;v_forc1++)
				{
 					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[v_forc1]);
 					// Conditions are plain text of the form "name op value and ", with the value
 					// pasted in as given.
 					v_sbwhere.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Trimming four characters strips the last "and ". Two conditions A and B end as "
				// where A and B ", with one trailing space left.
				v_sbwhere.Remove(v_sbwhere.Length-4,4);
 			}
			// Extra caller-supplied conditions are combined with "and" when generated ones exist,
			// or introduced by "where" otherwise.
			if(OtherWhere.Trim()!="")
			{
				if(v_sbwhere.Length>0)
				{
					v_sbwhere.Append(" and " + OtherWhere);
				}
				else
				{
					v_sbwhere.Append(" where " + OtherWhere);
				}
			}
			// The sort text is joined after one space with no keyword added, so callers include
			// "order by" themselves.
			DataTable v_datatable=CSqlServerDataQueryAcess.Instance().Run(v_sbsql.ToString()+v_sbwhere.ToString()+" "+v_sort,v_connection);
			return v_datatable;
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The zero is overwritten by the paged overload, which receives the same out variable.
			o_allrecord_cnt=0;
			using (SqlConnection icnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{ 
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,icnn);
			} 

		}

		/// <summary>
		/// Produces separate column-list and condition fragments for Run rather than one statement.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// With a direction other than none, " desc" or " asc" is appended, so "ID" with asc
			// becomes "ID asc".
			if(v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort +" desc";
				}
				else
				{
					v_sort = v_sort +" asc";
				}
			}
 			StringBuilder v_sbsql=new StringBuilder();
 			StringBuilder v_sbwhere=new StringBuilder();
 			string[] v_showkeys=ParaDescription.ShowKeys;
 			string[] v_wherekeys=ParaDescription.WhereKeys;
 			if (v_showkeys.Length > 0)
 			{
				for (int v_forc1=0;v_forc1<v_showkeys.Length;v_forc1++)
				{
 					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[v_forc1]);
 					v_sbsql.Append(v_showpara.ColumName.Name +" as " + v_showpara.ShowColumName+",");
				}
				v_sbsql.Remove(v_sbsql.Length-1,1);
 			}
 			else
 			{
 				// A lone "*" stands in for the column list when no output columns were registered.
 				v_sbsql.Append( "*");
 			}
 			if (v_wherekeys.Length > 0)
 			{
				for (int v_forc1=0;v_forc1<v_wherekeys.Length;v_forc1++)
				{
 					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[v_forc1]);
 					v_sbwhere.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) +" "+v_wherepara.ColumValue +" and ");
				}
				v_sbwhere.Remove(v_sbwhere.Length-4,4);
 			}
			if(OtherWhere.Trim()!="")
			{
				if(v_sbwhere.Length>0)
				{
					v_sbwhere.Append(" and " + OtherWhere);
				}
				else
				{
					// The bare condition is used without "where", matching the generated fragment
					// above, which also lacks that keyword.
					v_sbwhere.Append(OtherWhere);
				}
			}
			// Run receives the view name directly and reports the total matching row count back
			// through the ref argument.
			DataTable v_datatable=CSqlServerDataQueryAcess.Instance().Run("v_PropertyField_Config",v_sbwhere.ToString(),v_sbsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref  o_allrecord_cnt);
			return v_datatable;
		}
		 
 	}
}
