/*
 * Builds and runs SQL queries against the vs_InquireReturn view from conditions collected
 * beforehand. Callers get an instance through Instance, register displayed columns and where
 * conditions through the Add overloads into _propertycollection, then call a Query overload. The
 * unpaged overloads assemble one full select statement, while the paged overloads build the select
 * list and where clause as separate pieces and pass them to a paging runner. The constructor also
 * describes the view's thirteen columns in three name-keyed collections. The Query overloads
 * without a connection build a connection from the environment's current connection string and
 * delegate to the overloads that take one.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Inquire
{
    public class CQueryPara_100009 : CQueryParaBase
    {
        #region Table columns
        /// <summary>
        /// Each getter returns a new CTableColumn on every access, with the column name, an empty
        /// second argument, a SQL type name and an ordinal that matches the entry the constructor
        /// registers under the same name.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID { get { return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1); } }
        public static EvlaRa.DataLib.CTableColumn ParentID { get { return new EvlaRa.DataLib.CTableColumn("ParentID", "", "Int", 2); } }
        public static EvlaRa.DataLib.CTableColumn InquireID { get { return new EvlaRa.DataLib.CTableColumn("InquireID", "", "Int", 3); } }
        public static EvlaRa.DataLib.CTableColumn ProviderID { get { return new EvlaRa.DataLib.CTableColumn("ProviderID", "", "Int", 4); } }
        public static EvlaRa.DataLib.CTableColumn ProviderName { get { return new EvlaRa.DataLib.CTableColumn("ProviderName", "", "VarChar", 5); } }
        public static EvlaRa.DataLib.CTableColumn ProviderAddress { get { return new EvlaRa.DataLib.CTableColumn("ProviderAddress", "", "VarChar", 6); } }
        public static EvlaRa.DataLib.CTableColumn ReturnDate { get { return new EvlaRa.DataLib.CTableColumn("ReturnDate", "", "DateTime", 7); } }
        public static EvlaRa.DataLib.CTableColumn Linker { get { return new EvlaRa.DataLib.CTableColumn("Linker", "", "VarChar", 8); } }
        public static EvlaRa.DataLib.CTableColumn Fax { get { return new EvlaRa.DataLib.CTableColumn("Fax", "", "VarChar", 9); } }
        public static EvlaRa.DataLib.CTableColumn Email { get { return new EvlaRa.DataLib.CTableColumn("Email", "", "VarChar", 10); } }
        public static EvlaRa.DataLib.CTableColumn TelNo { get { return new EvlaRa.DataLib.CTableColumn("TelNo", "", "VarChar", 11); } }
        public static EvlaRa.DataLib.CTableColumn CustItem { get { return new EvlaRa.DataLib.CTableColumn("CustItem", "", "VarChar", 12); } }
        public static EvlaRa.DataLib.CTableColumn Status { get { return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 13); } }
        #endregion

        #region constructor function
        /// <summary>
        /// The constructor is private, so Instance is the only way in, and each instance starts
        /// with fresh per-instance column tables.
        /// </summary>
        private CQueryPara_100009()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            _viewname = "vs_InquireReturn";

            	// Each column is written into three parallel structures: _arraylist keeps
            	// declaration order, _column_list maps the name to its display caption, and _list
            	// maps the name to its column descriptor. Hashtable.Add throws on a duplicate key,
            	// so registering the same name twice here would fail at construction.
            	_arraylist.Add("ID");
	            _column_list.Add("ID", "自动ID");
	            _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1));

	            _arraylist.Add("ParentID");
	            _column_list.Add("ParentID", "父节点ID");
	            _list.Add("ParentID", new EvlaRa.DataLib.CTableColumn("ParentID", "", "Int", 2));

	            _arraylist.Add("InquireID");
	            _column_list.Add("InquireID", "询价主表ID");
	            _list.Add("InquireID", new EvlaRa.DataLib.CTableColumn("InquireID", "", "Int", 3));

	            _arraylist.Add("ProviderID");
	            _column_list.Add("ProviderID", "厂商ID");
	            _list.Add("ProviderID", new EvlaRa.DataLib.CTableColumn("ProviderID", "", "Int", 4));

	            _arraylist.Add("ProviderName");
	            _column_list.Add("ProviderName", "厂商名称");
	            _list.Add("ProviderName", new EvlaRa.DataLib.CTableColumn("ProviderName", "", "VarChar", 5));

	            _arraylist.Add("ProviderAddress");
	            _column_list.Add("ProviderAddress", "厂商地址");
	            _list.Add("ProviderAddress", new EvlaRa.DataLib.CTableColumn("ProviderAddress", "", "VarChar", 6));

	            _arraylist.Add("ReturnDate");
	            _column_list.Add("ReturnDate", "反馈日期");
	            _list.Add("ReturnDate", new EvlaRa.DataLib.CTableColumn("ReturnDate", "", "DateTime", 7));

	            _arraylist.Add("Linker");
	            _column_list.Add("Linker", "联系人");
	            _list.Add("Linker", new EvlaRa.DataLib.CTableColumn("Linker", "", "VarChar", 8));

	            _arraylist.Add("Fax");
	            _column_list.Add("Fax", "传真");
	            _list.Add("Fax", new EvlaRa.DataLib.CTableColumn("Fax", "", "VarChar", 9));

	            _arraylist.Add("Email");
	            _column_list.Add("Email", "邮件地址");
	            _list.Add("Email", new EvlaRa.DataLib.CTableColumn("Email", "", "VarChar", 10));

	            _arraylist.Add("TelNo");
	            _column_list.Add("TelNo", "联系电话");
	            _list.Add("TelNo", new EvlaRa.DataLib.CTableColumn("TelNo", "", "VarChar", 11));

	            _arraylist.Add("CustItem");
	            _column_list.Add("CustItem", "询价要求");
	            _list.Add("CustItem", new EvlaRa.DataLib.CTableColumn("CustItem", "", "VarChar", 12));

	            _arraylist.Add("Status");
	            _column_list.Add("Status", "状态");
	            _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 13));
        }
        #endregion
        #region function

        /// <summary>
        /// Returns a new instance on every call, so conditions added to one instance are held only
        /// by that instance's own fields.
        /// </summary>
        public static CQueryPara_100009 Instance()
        {
            return new CQueryPara_100009();
        }

        /// <summary>
        /// Registers a where condition. The value string is later placed into the SQL text exactly
        /// as given, so any quoting a string or date value needs must already be part of it.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// The integer is cast to OperationMark without a range check, so any int is accepted here
        /// and only reaches ConvertOperationMark when a query is built.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// Registers a displayed column, which the Query overloads emit as "Name as ShowColumName".
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        
        /// <summary>
        /// The connection is disposed when the inner Query returns, so the returned DataTable must
        /// not depend on it remaining open.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort) 
        {
            System.Data.DataTable v_table;
            using(System.Data.SqlClient.SqlConnection conn = new 
                System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_table = this.Query(v_sort,conn);
            }
            return v_table;
        }

        
        /// <summary>
        /// v_sort is appended as raw text after the where clause and a space, so it must be
        /// complete clause text on its own, or empty.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection) 
        {
            System.Text.StringBuilder v_sql_column = new System.Text.StringBuilder();
            System.Text.StringBuilder v_sql_where = new System.Text.StringBuilder();

            string[] v_showpara = _propertycollection.ShowKeys;
            string[] v_wherepara = _propertycollection.WhereKeys;

            // For example, with ID shown as A and Fax shown as B, the loop yields "select ID as
            // A,Fax as B," and the trailing comma is then removed.
            if(v_showpara.Length > 0)
            {
                v_sql_column.Append("select ");
                for(int i=0;i<v_showpara.Length;i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_UI_column_info = _propertycollection.GetShowPara(v_showpara[i]);
                    v_sql_column.Append(v_UI_column_info.ColumName.Name + " as " + v_UI_column_info.ShowColumName + ",");
                }
                v_sql_column.Remove(v_sql_column.Length - 1, 1);

                v_sql_column.Append(" from " + _viewname + " with (nolock) ");
            }
            else
            {
                // With no display columns registered, every column of the view is selected.
                v_sql_column.Append("select * from " + _viewname + " with (nolock) ");
            }

            // For example, with ID = 5 and Status = 'A', the loop yields "ID = 5 and Status = 'A'
            // and ". Removing the last four characters drops "and " and leaves a trailing space,
            // which is harmless in SQL.
            if(v_wherepara.Length > 0)
            {
                v_sql_where.Append(" where ");
                for(int i=0;i<v_wherepara.Length;i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_UI_column_info = _propertycollection.GetWherePara(v_wherepara[i]);
                    v_sql_where.Append(v_UI_column_info.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_UI_column_info.Operation) + " " + v_UI_column_info.ColumValue + " and ");
                }
                v_sql_where.Remove(v_sql_where.Length - 4, 4);
            }
            // OtherWhere is extra condition text from the base class. It is joined with " and "
            // when structured conditions exist, and otherwise it opens the where clause itself.
            if(this.OtherWhere.Trim() != "")
            {
                if(v_sql_where.Length > 0)
                {
                    v_sql_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_sql_where.Append(" where " + this.OtherWhere);
                }
            }

            // The statement text is the select part, the where part and the sort text concatenated
            // in that order.
            System.Data.DataTable v_returntable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sql_column.ToString() + v_sql_where.ToString() + " " + v_sort,v_connection);

            return v_returntable;
        }

        
        /// <summary>
        /// o_allrecord_cnt is assigned before the using block because an out parameter must be
        /// definitely assigned. The inner call overwrites it with the total row count.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt) 
        {
            o_allrecord_cnt = 0;

            System.Data.DataTable v_table;
            using(System.Data.SqlClient.SqlConnection conn = new 
                System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_table = this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
            }
            return v_table;
        }

        
        /// <summary>
        /// Unlike the unpaged overload, this overload builds only fragments and no keywords. The
        /// select list, the where condition and the sort column are handed separately to the paging
        /// Run overload.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection) 
        {
            o_allrecord_cnt = 0;


            // The direction is appended to the sort text. For example, "ReturnDate" with desc
            // becomes "ReturnDate desc", and with none the text is left unchanged.
            if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                v_sort += (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc) ? " desc" : " asc";
            }

            System.Text.StringBuilder v_sql_column = new System.Text.StringBuilder();
            System.Text.StringBuilder v_sql_where = new System.Text.StringBuilder();

            string[] v_showpara = _propertycollection.ShowKeys;
            string[] v_wherepara = _propertycollection.WhereKeys;

            // The column list is built without "select" because the paging runner receives it as a
            // separate argument.
            if(v_showpara.Length > 0)
            {
                for(int i=0;i<v_showpara.Length;i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_UI_column_info = _propertycollection.GetShowPara(v_showpara[i]);
                    v_sql_column.Append(v_UI_column_info.ColumName.Name + " as " + v_UI_column_info.ShowColumName + ",");
                }
                v_sql_column.Remove(v_sql_column.Length - 1, 1);
            }
            else
            {
                // With no display columns registered, "*" stands in as the whole select list.
                v_sql_column.Append("*");
            }

            if(v_wherepara.Length > 0)
            {
                for(int i=0;i<v_wherepara.Length;i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_UI_column_info = _propertycollection.GetWherePara(v_wherepara[i]);
                    v_sql_where.Append(v_UI_column_info.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_UI_column_info.Operation) + " " + v_UI_column_info.ColumValue + " and ");
                }
                // Trims the final "and " in the same way as the unpaged builder, leaving a
                // trailing space.
                v_sql_where.Remove(v_sql_where.Length - 4, 4);
            }
            if(this.OtherWhere.Trim() != "")
            {
                if(v_sql_where.Length > 0)
                {
                    v_sql_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // No " where " prefix is added here, because this fragment is passed as the
                    // condition argument rather than as part of a full statement.
                    v_sql_where.Append(this.OtherWhere);
                }
            }
            
            // The total row count comes back through the ref argument. The value is 0 unless Run
            // assigns it.
            System.Data.DataTable v_returntable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_InquireReturn",v_sql_where.ToString(),v_sql_column.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            
            return v_returntable;
        }

        #endregion

    }
}
