/*
 * Builds and runs SELECT queries over the ColorAlert_Main table or view, returning either every
 * matching row or one page of them. The constructor lists ten columns, each with an ordered name,
 * a caption and a typed descriptor. Callers register output columns and filter conditions through
 * the Add overloads, using the static column properties. The Query overloads read show and where
 * keys from ParaDescription and turn them into SQL text for CSqlServerDataQueryAcess, on either a
 * fresh connection or one the caller supplies.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Net.Mail;

using DataComponent.SqlServer;

namespace PelteVio.Public
{
    /// <summary>
    /// 类名：CQueryPara_250188
    /// 描述：
    ///  ID  ID （Int) 主键  
    ///  SchemeID  方案编号 （Int)   
    ///  ModuleID  模块号 （Int)   
    ///  ExtID  扩展编号 （Int)   
    ///  FormName  窗体名 （VarChar)   
    ///  TableName  预警表名 （VarChar)   
    ///  FieldName  预警字段 （VarChar)   
    ///  Color  预警颜色 （VarChar)   
    ///  SortID  排序值 （Int)   
    ///  Status  状态 （Char)   
    /// </summary>
    public class CQueryPara_250188 : CQueryParaBase
    {	
        /// <summary>
        /// Every read returns a fresh CTableColumn with the column name, an empty second argument,
        /// the SQL type and the 1-based position 1 to 10, matching the constructor's entries.
        /// </summary>
        public static CTableColumn ID
		{
			get 
			{ 
                return new CTableColumn("ID","", "Int",1);
			}
		}				
        public static CTableColumn SchemeID
		{
			get 
			{ 
                return new CTableColumn("SchemeID","", "Int",2);
			}
		}				
        public static CTableColumn ModuleID
		{
			get 
			{ 
                return new CTableColumn("ModuleID","", "Int",3);
			}
		}				
        public static CTableColumn ExtID
		{
			get 
			{ 
                return new CTableColumn("ExtID","", "Int",4);
			}
		}				
        public static CTableColumn FormName
		{
			get 
			{ 
                return new CTableColumn("FormName","", "VarChar",5);
			}
		}				
        public static CTableColumn TableName
		{
			get 
			{ 
                return new CTableColumn("TableName","", "VarChar",6);
			}
		}				
        public static CTableColumn FieldName
		{
			get 
			{ 
                return new CTableColumn("FieldName","", "VarChar",7);
			}
		}				
        public static CTableColumn Color
		{
			get 
			{ 
                return new CTableColumn("Color","", "VarChar",8);
			}
		}				
        public static CTableColumn SortID
		{
			get 
			{ 
                return new CTableColumn("SortID","", "Int",9);
			}
		}				
        public static CTableColumn Status
		{
			get 
			{ 
                return new CTableColumn("Status","", "Char",10);
			}
		}		
		
		/// <summary>
		/// Private, so objects come only from Instance; the three structures are filled in step so
		/// that name, caption and descriptor stay aligned.
		/// </summary>
		private CQueryPara_250188()
		{	
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new ArrayList();
            // The same name appears as a literal inside both Query overloads and must be kept in
            // agreement with this one.
            _viewname = "ColorAlert_Main";

            // The order of these adds fixes the column order in _arraylist; a repeated name would
            // make Hashtable.Add throw.
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID","", "Int",1));

            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID","方案编号");
            _list.Add("SchemeID",new CTableColumn("SchemeID","", "Int",2));

            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID","模块号");
            _list.Add("ModuleID",new CTableColumn("ModuleID","", "Int",3));

            _arraylist.Add("ExtID");
            _column_list.Add("ExtID","扩展编号");
            _list.Add("ExtID",new CTableColumn("ExtID","", "Int",4));

            _arraylist.Add("FormName");
            _column_list.Add("FormName","窗体名");
            _list.Add("FormName",new CTableColumn("FormName","", "VarChar",5));

            _arraylist.Add("TableName");
            _column_list.Add("TableName","预警表名");
            _list.Add("TableName",new CTableColumn("TableName","", "VarChar",6));

            _arraylist.Add("FieldName");
            _column_list.Add("FieldName","预警字段");
            _list.Add("FieldName",new CTableColumn("FieldName","", "VarChar",7));

            _arraylist.Add("Color");
            _column_list.Add("Color","预警颜色");
            _list.Add("Color",new CTableColumn("Color","", "VarChar",8));

            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序值");
            _list.Add("SortID",new CTableColumn("SortID","", "Int",9));

            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","", "Char",10));
        }	
		
		/// <summary>
		/// Each call creates a separate object, so every query starts from its own constructor
		/// state.
		/// </summary>
		public static CQueryPara_250188 Instance()
		{
            CQueryPara_250188 _newClass = new CQueryPara_250188();
			return _newClass;		
		}
				
        /// <summary>
        /// Adds a filter condition whose value is later written into the SQL text unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation ));
        }
        /// <summary>
        /// The integer is cast to OperationMark with no check that it names a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Adds an output column with the alias that follows "as" in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Adds an output column with no alias of its own.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates a connection from the current connection string and disposes it once the inner
        /// overload has returned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {            
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }
        }
        /// <summary>
        /// Produces select list, where clause and sort text in that order, then runs the
        /// concatenation on the given connection.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder sbWhere = new StringBuilder();

            string[] strShowKeys = this.ParaDescription.ShowKeys;
            string[] strWhereKeys = this.ParaDescription.WhereKeys;

            if (strShowKeys.Length > 0)
            {
                sb.Append("select ");
                for (int i = 0; i < strShowKeys.Length; i += 1)
                {
                    CQueryShowPara para_show = this.ParaDescription.GetShowPara(strShowKeys[i]);
                    // With show keys Color (alias C) and SortID (alias S) the loop yields "select
                    // Color as C,SortID as S,", and the next step removes the last comma.
                    sb.Append(para_show.ColumName.Name + " as " + para_show.ShowColumName + ",");
                }		
                sb.Remove(sb.Length - 1, 1);
                sb.Append(" from ColorAlert_Main with (nolock) ");
            }
            else
            {
                // Without show keys all columns are selected.
                sb.Append("select * from ColorAlert_Main with (nolock) ");
            }
	
            if (strWhereKeys.Length > 0)
            {
                sbWhere.Append(" where ");
                for (int i = 0; i < strWhereKeys.Length; i += 1)
                {
                    CQueryWherePara para_where = this.ParaDescription.GetWherePara(strWhereKeys[i]);
                    // Every condition is joined with "and", and its value is inserted unquoted, so
                    // string values must arrive already quoted.
                    sbWhere.Append(para_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para_where.Operation) + " " + para_where.ColumValue + " and ");
                }	
                // Cutting four characters removes the final "and " and keeps the space before it.
                sbWhere.Remove(sbWhere.Length - 4, 4);
            }	

            // OtherWhere is appended as raw SQL, either after the built conditions with "and" or
            // as the whole where clause.
            if (OtherWhere.Trim() != "")
            {
                if (sbWhere.Length > 0)
                {
                    sbWhere.Append(" and " + OtherWhere);
                }
                else
                {
                    sbWhere.Append(" where " + OtherWhere);
                }
            }

            // v_sort goes in unchanged after one space, so callers pass the complete order clause
            // or nothing.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + sbWhere.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        /// <summary>
        /// The count is set to zero, then handed by out to the connection-taking overload, which
        /// forwards it to Run by ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort: "ID" becomes "ID desc" or "ID asc"; with none
            // it is left untouched.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            StringBuilder sb = new StringBuilder();
            StringBuilder sbWhere = new StringBuilder();

            string[] strShowKeys = this.ParaDescription.ShowKeys;
            string[] strWhereKeys = this.ParaDescription.WhereKeys;

            // Only the column list is built here; Run takes the source name separately.
            if (strShowKeys.Length > 0)
            {
                for (int i = 0; i < strShowKeys.Length; i += 1)
                {
                    CQueryShowPara para_show = this.ParaDescription.GetShowPara(strShowKeys[i]);
                    sb.Append(para_show.ColumName.Name + " as " + para_show.ShowColumName + ",");
                }
                sb.Remove(sb.Length - 1, 1);
            }
            else
            {
                sb.Append("*");
            }

            // Conditions are collected without the "where" keyword, which this overload never
            // writes.
            if (strWhereKeys.Length > 0)
            {
                for (int i = 0; i < strWhereKeys.Length; i += 1)
                {
                    CQueryWherePara para_where = this.ParaDescription.GetWherePara(strWhereKeys[i]);
                    sbWhere.Append(para_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para_where.Operation) + " " + para_where.ColumValue + " and ");
                }
                sbWhere.Remove(sbWhere.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (sbWhere.Length > 0)
                {
                    sbWhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // OtherWhere alone becomes the condition text, again without a "where" prefix.
                    sbWhere.Append(OtherWhere);
                }
            }

            // Run gets the source name, conditions, columns, sort, page size and index, and may
            // set the total row count through the ref argument.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("ColorAlert_Main", sbWhere.ToString(), sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }



	}
}
