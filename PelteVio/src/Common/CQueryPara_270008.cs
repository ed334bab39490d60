/*
 * Describes the columns of the view V_Public_FileInfo and turns the conditions added to an
 * instance into SQL queries against that view. Each column is exposed as a static CTableColumn
 * with a name, an empty second argument, a SQL type name and an ordinal, and the constructor
 * registers the same sixteen columns. Callers get an object from Instance, add display columns and
 * where conditions through the Add overloads, then call a Query overload. The plain Query
 * overloads build a complete select statement themselves. The paged overloads hand the view name,
 * condition text, column list and sort to the paging Run call as separate arguments.
 */
using System;
using System.Data.SqlClient;
using DataComponent.SqlServer;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Data;

namespace PelteVio.Common
{	
	public class CQueryPara_270008:CQueryParaBase
	{
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read. Its ordinal, from 1
        /// for ID up to 16 for FilterName, matches the one the constructor stores under the same
        /// name.
        /// </summary>
        public static CTableColumn ID
        {
            get { return new CTableColumn("ID", "", "Int", 1); }
        }
        
        public static CTableColumn FileType
        {
            get { return new CTableColumn("FileType", "", "Int", 2); }
        }
        
        public static CTableColumn ModuleId
        {
            get { return new CTableColumn("ModuleId", "", "Int", 3); }
        }
        
        public static CTableColumn CatalogID
        {
            get { return new CTableColumn("CatalogID", "", "Int", 4); }
        }
        
        public static CTableColumn BillId
        {
            get { return new CTableColumn("BillId", "", "Int", 5); }
        }
        
        public static CTableColumn FileName
        {
            get { return new CTableColumn("FileName", "", "VarChar", 6); }
        }
        
        public static CTableColumn FileSize
        {
            get { return new CTableColumn("FileSize", "", "Int", 7); }
        }
        
        public static CTableColumn FileSuffix
        {
            get { return new CTableColumn("FileSuffix", "", "VarChar", 8); }
        }
        
        public static CTableColumn FileDate
        {
            get { return new CTableColumn("FileDate", "", "DateTime", 9); }
        }
        
        public static CTableColumn EditDate
        {
            get { return new CTableColumn("EditDate", "", "DateTime", 10); }
        }
        
        public static CTableColumn Summary
        {
            get { return new CTableColumn("Summary", "", "VarChar", 11); }
        }
        
        public static CTableColumn FileGuid
        {
            get { return new CTableColumn("FileGuid", "", "Char", 12); }
        }
        
        public static CTableColumn IsDefault
        {
            get { return new CTableColumn("IsDefault", "", "Char", 13); }
        }
        
        public static CTableColumn RecGUID
        {
            get { return new CTableColumn("RecGUID", "", "Char", 14); }
        }
        
        public static CTableColumn ImageType
        {
            get { return new CTableColumn("ImageType", "", "Int", 15); }
        }
        
        public static CTableColumn FilterName
        {
            get { return new CTableColumn("FilterName", "", "VarChar", 16); }
        }
        

		
        /// <summary>
        /// Private, so instances come only from Instance. For each column in turn it fills three
        /// structures: _arraylist keeps the column order, _column_list maps the name to a display
        /// caption, and _list maps the name to its CTableColumn. Hashtable.Add throws on a repeated
        /// key, so each name can appear only once.
        /// </summary>
        private CQueryPara_270008()
		{
			
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// The Query methods do not read this field; they write the same view name into their
			// SQL text literally.
			_viewname = "V_Public_FileInfo";
            _arraylist.Add("ID");
			_column_list.Add("ID", "ID值");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("FileType");
			_column_list.Add("FileType", "文件类型");
			_list.Add("FileType",new CTableColumn("FileType","","Int",2));
            _arraylist.Add("ModuleId");
			_column_list.Add("ModuleId", "模块ID");
			_list.Add("ModuleId",new CTableColumn("ModuleId","","Int",3));
            _arraylist.Add("CatalogID");
			_column_list.Add("CatalogID", "类型");
			_list.Add("CatalogID",new CTableColumn("CatalogID","","Int",4));
            _arraylist.Add("BillId");
			_column_list.Add("BillId", "单据ID");
			_list.Add("BillId",new CTableColumn("BillId","","Int",5));
            _arraylist.Add("FileName");
			_column_list.Add("FileName", "文件名");
			_list.Add("FileName",new CTableColumn("FileName","","VarChar",6));
            _arraylist.Add("FileSize");
			_column_list.Add("FileSize", "文件大小");
			_list.Add("FileSize",new CTableColumn("FileSize","","Int",7));
            _arraylist.Add("FileSuffix");
			_column_list.Add("FileSuffix", "后缀");
			_list.Add("FileSuffix",new CTableColumn("FileSuffix","","VarChar",8));
            _arraylist.Add("FileDate");
			_column_list.Add("FileDate", "建档日期");
			_list.Add("FileDate",new CTableColumn("FileDate","","DateTime",9));
            _arraylist.Add("EditDate");
			_column_list.Add("EditDate", "修改日期");
			_list.Add("EditDate",new CTableColumn("EditDate","","DateTime",10));
            _arraylist.Add("Summary");
			_column_list.Add("Summary", "说明");
			_list.Add("Summary",new CTableColumn("Summary","","VarChar",11));
            _arraylist.Add("FileGuid");
			_column_list.Add("FileGuid", "FileGuid");
			_list.Add("FileGuid",new CTableColumn("FileGuid","","Char",12));
            _arraylist.Add("IsDefault");
			_column_list.Add("IsDefault", "缺省文件");
			_list.Add("IsDefault",new CTableColumn("IsDefault","","Char",13));
            _arraylist.Add("RecGUID");
			_column_list.Add("RecGUID", "RecGUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",14));
            _arraylist.Add("ImageType");
			_column_list.Add("ImageType", "图片类型");
			_list.Add("ImageType",new CTableColumn("ImageType","","Int",15));
            _arraylist.Add("FilterName");
			_column_list.Add("FilterName", "目录名称");
			_list.Add("FilterName",new CTableColumn("FilterName","","VarChar",16));
 		}

        /// <summary>
        /// Returns a new object on every call, each with its own column tables built by the
        /// constructor.
        /// </summary>
        public static CQueryPara_270008 Instance()
		{
			return new CQueryPara_270008();
        }
        
        /// <summary>
        /// Adds a where condition by wrapping the column, its value text and the operator in a
        /// CQueryWherePara and appending it to _propertycollection.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        
        /// <summary>
        /// Behaves like the OperationMark overload, but the integer is cast without a range check,
        /// so any int value is accepted here.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
       
        /// <summary>
        /// Adds a display column that the Query methods write as "Name as v_showcolumname".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        
        /// <summary>
        /// Adds a display column through the one-argument CQueryShowPara factory, with no caption
        /// passed in.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		} 
		
        public override DataTable Query(string v_sort)
        {
            // The connection is disposed when the inner Query returns, and the returned DataTable
            // outlives it.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
				return Query(v_sort,conn);
			}
        }
		
        /// <summary>
        /// The statement is the select part, then the where part, then a space and v_sort. v_sort
        /// is appended as given, so it must include its own "order by"; an empty string leaves the
        /// rows unordered.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
			System.Text.StringBuilder showCondition = new System.Text.StringBuilder();
            System.Text.StringBuilder whereCondition = new System.Text.StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys; 
			
			//Create the Show Condition String
			if (showkeys.Length > 0)
			{
				showCondition.Append("select ");
				for (int i = 0; i < showkeys.Length; i++)
				{
					CQueryShowPara showcolumn = ParaDescription.GetShowPara(showkeys[i]);
					showCondition.Append( showcolumn.ColumName.Name + " as " + showcolumn.ShowColumName + ",");
				}
				// Drops the final comma. For example, ID captioned A and FileName captioned B give
				// "select ID as A,FileName as B," before this step and "select ID as A,FileName as
				// B" after it.
				showCondition.Remove(showCondition.Length - 1, 1);
				showCondition.Append(" from V_Public_FileInfo with (nolock) ");
			}
			else
			{
				// With no show columns added, every column of the view is returned.
				showCondition.Append("select * from V_Public_FileInfo with (nolock) ");
			}
			
			//Create the Where Condition String
			if (wherekeys.Length > 0)
			{
				whereCondition.Append(" where ");
				for (int i = 0; i < wherekeys.Length; i++)
				{
					CQueryWherePara wherecolumn = ParaDescription.GetWherePara(wherekeys[i]);
                    // Each condition is written as "name op value and ". The value goes in exactly
                    // as given, so a text value must already carry its quotes.
                    whereCondition.Append(  wherecolumn.ColumName.Name + 
						" " + ConvertClass.ConvertOperationMark(wherecolumn.Operation) + 
						" " + wherecolumn.ColumValue + 
						" and ");
				}
                // Removes the final "and ", leaving a trailing space, so "ID = 5 and " becomes "ID
                // = 5 ".
                whereCondition.Remove(whereCondition.Length - 4, 4);
			}
			// OtherWhere is trimmed only for the emptiness test, and its untrimmed text is
			// appended. It is joined with " and " after earlier conditions, or opens the clause
			// with " where " when there are none.
			if (this.OtherWhere.Trim()!="")
			{
				if (whereCondition.Length>0)
				{
					whereCondition.Append(" and "+this.OtherWhere);
				}else
				{
					whereCondition.Append(" where "+this.OtherWhere);
				}
			}
			
			return CSqlServerDataQueryAcess.Instance().Run(
				showCondition.ToString() + whereCondition.ToString() + " " + v_sort,
				v_connection);
        }
		
		
        public override DataTable Query(
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection,
            out int o_allrecord_cnt)
        {
			// An out parameter must be assigned before any return, so it is zeroed first. The
			// inner overload assigns it again.
			o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
        }
		
        /// <summary>
        /// No "select", "from" or "where" keywords are written here. Run receives the bare column
        /// list and condition text together with the view name, page size and page index.
        /// </summary>
        public override DataTable Query(
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection,
			out int o_allrecord_cnt,
            SqlConnection v_connection)
        {
			o_allrecord_cnt = 0;
			
			// The direction is appended to v_sort, so v_sort should be a bare column list. For
			// example, "FileDate" with desc becomes "FileDate desc", while none passes the sort
			// unchanged.
			if (v_orderdirection!=OrderDirection.none)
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
			
			System.Text.StringBuilder showCondition = new System.Text.StringBuilder();
			System.Text.StringBuilder whereCondition = new System.Text.StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys; 
			
			//Create the Show Condition String
			if (showkeys.Length > 0)
			{
				for (int i = 0; i < showkeys.Length; i++)
				{
					CQueryShowPara showcolumn = ParaDescription.GetShowPara(showkeys[i]);
					showCondition.Append(showcolumn.ColumName.Name + " as " + showcolumn.ShowColumName + ",");
				}
				showCondition.Remove(showCondition.Length - 1, 1);
			}
			else
			{
				// "*" stands for all columns when no show column was added.
				showCondition.Append("*");
			}
			
			//Create the Where Condition String
			if (wherekeys.Length > 0)
			{
				for (int i = 0; i < wherekeys.Length; i++)
				{
					CQueryWherePara wherecolumn = ParaDescription.GetWherePara(wherekeys[i]);
                   whereCondition.Append(wherecolumn.ColumName.Name + 
						" " + ConvertClass.ConvertOperationMark(wherecolumn.Operation) + 
						" " + wherecolumn.ColumValue + 
						" and ");
				}
				whereCondition.Remove(whereCondition.Length - 4, 4);
			}
			if (this.OtherWhere.Trim()!="")
			{
				if (whereCondition.Length>0)
				{
					whereCondition.Append(" and "+this.OtherWhere);
				}else
				{
					// With no other conditions, OtherWhere becomes the whole condition text with
					// no " where " prefix, which keeps it in the bare form that Run receives.
					whereCondition.Append(this.OtherWhere);
				}
			}
			
			// o_allrecord_cnt is passed by reference, so whatever Run stores in it reaches the
			// caller.
			return CSqlServerDataQueryAcess.Instance().Run("V_Public_FileInfo",
				whereCondition.ToString(), showCondition.ToString(),
				v_sort, v_pagesize,v_pageindex, v_connection,ref o_allrecord_cnt);
        }		
	}
}
