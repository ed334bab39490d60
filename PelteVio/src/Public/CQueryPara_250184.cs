/*
 * Builds and runs SQL SELECT queries against the vs_Search_Fields view, with either a plain result
 * or a paged one. The constructor records the view's twelve columns in three structures: an
 * ordered name list, a name-to-caption table and a name-to-descriptor table. Callers pick columns
 * from the static properties and pass them to the Add overloads, which register filter conditions
 * or output columns. Query then reads the show keys and where keys through ParaDescription, joins
 * them into select, where and order text, and hands that text to CSqlServerDataQueryAcess.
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
    /// 类名：CQueryPara_250184
    /// 描述：
    ///  ID  ID （Int) 主键  
    ///  QueryKind  类型号 （Int)   
    ///  QueryDetailID  明细配置ID （Int)   
    ///  FieldName  字段名称 （VarChar)   
    ///  FieldCaption  中文名称 （VarChar)   
    ///  IsSearchBy  选择 （Char)   
    ///  TableType  表类别 （Int)   
    ///  SortID  序号 （Int)   
    ///  Status  状态 （Char)   
    ///  ConditionType  条件 （Int)   
    ///  FixedValue  固定值 （VarChar)   
    ///  ValueType  取值类型 （Int)   
    /// </summary>
    public class CQueryPara_250184 : CQueryParaBase
    {	
        /// <summary>
        /// Each getter builds a new CTableColumn from the column name, an empty second argument,
        /// the SQL type name and the column's 1-based position; positions 1 to 12 match those used
        /// in the constructor.
        /// </summary>
        public static CTableColumn ID
		{
			get 
			{ 
                return new CTableColumn("ID","", "Int",1);
			}
		}				
        public static CTableColumn QueryKind
		{
			get 
			{ 
                return new CTableColumn("QueryKind","", "Int",2);
			}
		}				
        public static CTableColumn QueryDetailID
		{
			get 
			{ 
                return new CTableColumn("QueryDetailID","", "Int",3);
			}
		}				
        public static CTableColumn FieldName
		{
			get 
			{ 
                return new CTableColumn("FieldName","", "VarChar",4);
			}
		}				
        public static CTableColumn FieldCaption
		{
			get 
			{ 
                return new CTableColumn("FieldCaption","", "VarChar",5);
			}
		}				
        public static CTableColumn IsSearchBy
		{
			get 
			{ 
                return new CTableColumn("IsSearchBy","", "Char",6);
			}
		}				
        public static CTableColumn TableType
		{
			get 
			{ 
                return new CTableColumn("TableType","", "Int",7);
			}
		}				
        public static CTableColumn SortID
		{
			get 
			{ 
                return new CTableColumn("SortID","", "Int",8);
			}
		}				
        public static CTableColumn Status
		{
			get 
			{ 
                return new CTableColumn("Status","", "Char",9);
			}
		}				
        public static CTableColumn ConditionType
		{
			get 
			{ 
                return new CTableColumn("ConditionType","", "Int",10);
			}
		}				
        public static CTableColumn FixedValue
		{
			get 
			{ 
                return new CTableColumn("FixedValue","", "VarChar",11);
			}
		}				
        public static CTableColumn ValueType
		{
			get 
			{ 
                return new CTableColumn("ValueType","", "Int",12);
			}
		}		
		
		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object; it fills
		/// _arraylist, _column_list and _list with the same twelve names in the same order.
		/// </summary>
		private CQueryPara_250184()
		{	
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new ArrayList();
            // This name is repeated as a literal in both Query overloads, so renaming the view
            // means changing all three places.
            _viewname = "vs_Search_Fields";

            // _arraylist keeps column order, _column_list maps the name to its caption, and _list
            // maps it to a descriptor; Hashtable.Add throws on a duplicate key, so each name may
            // appear only once.
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID","", "Int",1));

            _arraylist.Add("QueryKind");
            _column_list.Add("QueryKind","类型号");
            _list.Add("QueryKind",new CTableColumn("QueryKind","", "Int",2));

            _arraylist.Add("QueryDetailID");
            _column_list.Add("QueryDetailID","明细配置ID");
            _list.Add("QueryDetailID",new CTableColumn("QueryDetailID","", "Int",3));

            _arraylist.Add("FieldName");
            _column_list.Add("FieldName","字段名称");
            _list.Add("FieldName",new CTableColumn("FieldName","", "VarChar",4));

            _arraylist.Add("FieldCaption");
            _column_list.Add("FieldCaption","中文名称");
            _list.Add("FieldCaption",new CTableColumn("FieldCaption","", "VarChar",5));

            _arraylist.Add("IsSearchBy");
            _column_list.Add("IsSearchBy","选择");
            _list.Add("IsSearchBy",new CTableColumn("IsSearchBy","", "Char",6));

            _arraylist.Add("TableType");
            _column_list.Add("TableType","表类别");
            _list.Add("TableType",new CTableColumn("TableType","", "Int",7));

            _arraylist.Add("SortID");
            _column_list.Add("SortID","序号");
            _list.Add("SortID",new CTableColumn("SortID","", "Int",8));

            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","", "Char",9));

            _arraylist.Add("ConditionType");
            _column_list.Add("ConditionType","条件");
            _list.Add("ConditionType",new CTableColumn("ConditionType","", "Int",10));

            _arraylist.Add("FixedValue");
            _column_list.Add("FixedValue","固定值");
            _list.Add("FixedValue",new CTableColumn("FixedValue","", "VarChar",11));

            _arraylist.Add("ValueType");
            _column_list.Add("ValueType","取值类型");
            _list.Add("ValueType",new CTableColumn("ValueType","", "Int",12));
        }	
		
		/// <summary>
		/// Returns a new object on every call rather than a shared one, so conditions added to one
		/// instance do not leak into another.
		/// </summary>
		public static CQueryPara_250184 Instance()
		{
            CQueryPara_250184 _newClass = new CQueryPara_250184();
			return _newClass;		
		}
				
        /// <summary>
        /// Registers a filter condition; the value string is later placed into the SQL text exactly
        /// as given.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation ));
        }
        /// <summary>
        /// The int is cast to OperationMark without a range check, so any integer is accepted here.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Registers an output column with an alias, which becomes the text after "as" in the
        /// select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers an output column without an explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens nothing itself; the using block disposes the new connection as soon as the inner
        /// Query returns its table.
        /// </summary>
        public override DataTable Query(string v_sort)
        {            
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }
        }
        /// <summary>
        /// Builds "select &lt;columns&gt; from vs_Search_Fields with (nolock)", then a where
        /// clause, then v_sort, and runs the whole text on the given connection.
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
                    // For two show keys, say ID with alias A and SortID with alias B, this loop
                    // yields "select ID as A,SortID as B," before the trailing comma is cut.
                    sb.Append(para_show.ColumName.Name + " as " + para_show.ShowColumName + ",");
                }		
                sb.Remove(sb.Length - 1, 1);
                sb.Append(" from vs_Search_Fields with (nolock) ");
            }
            else
            {
                // With no show keys every column of the view is returned.
                sb.Append("select * from vs_Search_Fields with (nolock) ");
            }
	
            if (strWhereKeys.Length > 0)
            {
                sbWhere.Append(" where ");
                for (int i = 0; i < strWhereKeys.Length; i += 1)
                {
                    CQueryWherePara para_where = this.ParaDescription.GetWherePara(strWhereKeys[i]);
                    // Conditions are always joined with "and"; the value is appended unquoted, so
                    // text values must already carry their own quotes.
                    sbWhere.Append(para_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para_where.Operation) + " " + para_where.ColumValue + " and ");
                }	
                // Each pass appends " and " (five characters); removing the last four drops the
                // final "and " and leaves one trailing space.
                sbWhere.Remove(sbWhere.Length - 4, 4);
            }	

            // OtherWhere is raw condition text; it is joined with "and" to the built conditions,
            // or opens the where clause itself when there are none.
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

            // v_sort is appended verbatim after a space, so it must be a full clause such as
            // "order by SortID", or empty.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + sbWhere.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        /// <summary>
        /// The count is zeroed first; the inner overload receives it by out and passes it on by ref
        /// to Run.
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
            // Here v_sort is only a column expression: "SortID" with desc becomes "SortID desc",
            // with asc "SortID asc", and with none it stays as given.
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

            // Unlike the non-paged query, only the column list is built here, without "select" or
            // "from".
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
                // "*" stands for all columns when nothing was registered for output.
                sb.Append("*");
            }

            if (strWhereKeys.Length > 0)
            {
                // The where text is built without the "where" keyword; it goes to Run as a
                // separate argument.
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
                    // No "where" prefix is added here, unlike the non-paged query, to keep the
                    // same keyword-free form as the built conditions.
                    sbWhere.Append(OtherWhere);
                }
            }

            // Run receives the view name, condition text, column list, sort text, page size, page
            // index and connection, and can update the total row count through the ref argument.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vs_Search_Fields", sbWhere.ToString(), sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }



	}
}
