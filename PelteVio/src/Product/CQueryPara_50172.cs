/*
 * Queries the PhotoAutoImportDir table with an optional list of shown columns and filter
 * conditions. The constructor registers seven columns, each in an ordered name list, a
 * name-to-caption table and a name-to-descriptor table. Callers record shown columns and filters
 * through the Add overloads into the shared parameter collection, then call Query. Query reads the
 * base class's ParaDescription show and where keys, builds the column list and condition text, and
 * adds OtherWhere. The plain query runs a complete select statement; the paged query passes table
 * name, condition, columns and sort to a paging routine that also returns the total row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
	public class CQueryPara_50172:CQueryParaBase
	{
		/// <summary>
		/// Each access builds a new CTableColumn; the trailing number follows the column order used
		/// in the constructor, 1 to 7.
		/// </summary>
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
		public static CTableColumn Title
		{
			get{return new CTableColumn("Title","","VarChar",2);}
		}
		public static CTableColumn DirName
		{
			get{return new CTableColumn("DirName","","VarChar",3);}
		}
		public static CTableColumn OpCode
		{
			get{return new CTableColumn("OpCode","","VarChar",4);}
		}
		public static CTableColumn IsPublic
		{
			get{return new CTableColumn("IsPublic","","Char",5);}
		}
		public static CTableColumn CreateTime
		{
			get{return new CTableColumn("CreateTime","","DateTime",6);}
		}
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",7);}
		}
		/// <summary>
		/// Private, so Instance is the only way to create one; Hashtable.Add throws on a repeated
		/// key, so each column name may appear once.
		/// </summary>
		private CQueryPara_50172()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_viewname="PhotoAutoImportDir";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1)); 
			_arraylist.Add("Title");
			// _column_list maps each column name to its display caption, while _list holds the
			// column descriptor under the same key.
			_column_list.Add("Title","名称");
			_list.Add("Title",new CTableColumn("Title","","VarChar",2)); 
			_arraylist.Add("DirName");
			_column_list.Add("DirName","路径");
			_list.Add("DirName",new CTableColumn("DirName","","VarChar",3)); 
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","创建人");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4)); 
			_arraylist.Add("IsPublic");
			_column_list.Add("IsPublic","是否公用");
			_list.Add("IsPublic",new CTableColumn("IsPublic","","Char",5)); 
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",6)); 
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",7)); 
		}
		/// <summary>
		/// Returns a new instance on every call.
		/// </summary>
		public static CQueryPara_50172 Instance()
		{
				return new CQueryPara_50172();
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation)); 
		}
		/// <summary>
		/// The int is cast to OperationMark unchecked, so a number that matches no member is passed
		/// on unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation)); 
		}
		/// <summary>
		/// Records a shown column with an alias that becomes the "as" name in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname)); 
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname)); 
		}
		/// <summary>
		/// The using block disposes the connection after the inner Query has returned its
		/// DataTable.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
                return this.Query(v_sort, conn);
            }
		}
		public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
		{
            StringBuilder sb = new StringBuilder();
            StringBuilder where_sb = new StringBuilder();
            string[] show_keys = this.ParaDescription.ShowKeys;
            string[] where_keys = this.ParaDescription.WhereKeys;
            if (show_keys.Length > 0)
            {
                sb.Append("select ");
                for (int i = 0; i < show_keys.Length; i++)
                {
                    CQueryShowPara showpara = this.ParaDescription.GetShowPara(show_keys[i]);
                    // For column ID with alias Num this appends "ID as Num,"; the final comma is
                    // removed after the loop.
                    sb.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                sb.Remove(sb.Length - 1, 1);
                sb.Append(" from PhotoAutoImportDir with (nolock) ");
            }
            else
            {
                // With no shown columns recorded, every column is selected.
                sb.Append("select * from PhotoAutoImportDir with (nolock) ");
            }

            if (where_keys.Length > 0)
            {
                where_sb.Append(" where ");
                for (int i = 0; i < where_keys.Length; i++)
                {
                    CQueryWherePara wherepara = this.ParaDescription.GetWherePara(where_keys[i]);
                    // The column value text is inserted as is, so any quoting it needs must
                    // already be part of it.
                    where_sb.Append(wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Removes the last "and " (four characters); "Status = 1 and " becomes "Status = 1
                // ".
                where_sb.Remove(where_sb.Length - 4, 4);
            }
            // OtherWhere is joined with "and" when conditions exist, otherwise it starts the where
            // clause itself.
            if (this.OtherWhere.Trim() != "")
            {
                if (where_sb.Length > 0)
                {
                    where_sb.Append(" and " + this.OtherWhere);
                }
                else
                {
                    where_sb.Append(" where " + this.OtherWhere);
                }
            }
            // v_sort is appended after a space with nothing added, so it must carry its own order
            // by keywords if ordering is wanted.
            System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + where_sb.ToString() + " " + v_sort, v_connection);
            return dt;
        }
		public override System.Data.DataTable Query(int  v_pagesize, int v_pageindex, string v_sort,OrderDirection  v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the call that fills it.
			o_allrecord_cnt=0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
		}
		public override System.Data.DataTable Query(int  v_pagesize, int v_pageindex, string v_sort,OrderDirection  v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
            // Adds the direction to the sort text: "CreateTime" with desc becomes "CreateTime
            // desc"; none leaves it unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                v_sort = v_orderdirection == OrderDirection.desc ? v_sort + " desc" : v_sort + " asc";
            }
            StringBuilder sb = new StringBuilder();
            StringBuilder where_sb = new StringBuilder();
            string[] show_keys = this.ParaDescription.ShowKeys;
            string[] where_keys = this.ParaDescription.WhereKeys;
            if (show_keys.Length > 0)
            {
                for (int i = 0; i < show_keys.Length; i++)
                {
                    CQueryShowPara showpara = this.ParaDescription.GetShowPara(show_keys[i]);
                    sb.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                sb.Remove(sb.Length - 1, 1);
            }
            else
            {
                // With no shown columns, the paging routine receives "*" as its column list.
                sb.Append("*");
            }

            // Unlike the plain query, this condition text has no leading "where"; the paging
            // routine receives only the conditions.
            if (where_keys.Length > 0)
            {
                for (int i = 0; i < where_keys.Length; i++)
                {
                    CQueryWherePara wherepara = this.ParaDescription.GetWherePara(where_keys[i]);
                    where_sb.Append(wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                where_sb.Remove(where_sb.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (where_sb.Length > 0)
                {
                    where_sb.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no key conditions, OtherWhere alone is the whole condition text.
                    where_sb.Append(this.OtherWhere);
                }
            }

            // The paging routine receives the table name, condition, columns, sort, page size and
            // index, and fills o_allrecord_cnt through ref.
            System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run("PhotoAutoImportDir", where_sb.ToString(), sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
            return dt;
        }
	}
}
