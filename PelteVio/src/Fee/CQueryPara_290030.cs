/*
 * Builds and runs read queries against the vo_Fee_FromBillSettleCustOpCode view. A caller takes an
 * object from Instance and registers display columns and conditions through the Add overloads,
 * using the static column descriptors. The Query overloads then read the registered show and where
 * entries back through ParaDescription and turn them into SQL. Each connection-less overload opens
 * a connection from the environment's current connection string and hands off to its sibling that
 * takes an SqlConnection. The non-paged path writes a complete select statement itself, while the
 * paged path passes a column list, a bare condition and a sort to the data layer's paging Run.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using EvlaRa.DataLib;
using System.Data.SqlClient;

namespace PelteVio.Fee
{
    public class CQueryPara_290030:CQueryParaBase 
    {

        #region "静态属性"      
        /// <summary>
        /// Each getter builds a fresh CTableColumn from the column name, an empty second argument,
        /// the SQL type name and a position; positions 1 to 13 match the entries the constructor
        /// registers under the same key.
        /// </summary>
        public static CTableColumn ProCustOpCode
        {
            get { return new CTableColumn("ProCustOpCode",String.Empty,"VarChar",1); }
        }      
        public static CTableColumn ProOrganizeID
        {
            get { return new CTableColumn("ProOrganizeID",String.Empty,"Int",2); }
        }      
        public static CTableColumn InCompanyID
        {
            get { return new CTableColumn("InCompanyID",String.Empty,"Int",3); }
        }      
        public static CTableColumn OutCompanyID
        {
            get { return new CTableColumn("OutCompanyID",String.Empty,"Int",4); }
        }      
        public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName",String.Empty,"VarChar",5); }
        }      
        public static CTableColumn OrganizeName
        {
            get { return new CTableColumn("OrganizeName",String.Empty,"VarChar",6); }
        }      
        public static CTableColumn InCompanyName
        {
            get { return new CTableColumn("InCompanyName",String.Empty,"VarChar",7); }
        }      
        public static CTableColumn OutCompanyName
        {
            get { return new CTableColumn("OutCompanyName",String.Empty,"VarChar",8); }
        }      
        public static CTableColumn ContractNo
        {
            get { return new CTableColumn("ContractNo",String.Empty,"VarChar",9); }
        }      
        public static CTableColumn BillID
        {
            get { return new CTableColumn("BillID",String.Empty,"Int",10); }
        }      
        public static CTableColumn SaleContractID
        {
            get { return new CTableColumn("SaleContractID",String.Empty,"Int",11); }
        }      
        public static CTableColumn DetailID
        {
            get { return new CTableColumn("DetailID",String.Empty,"VarChar",12); }
        }      
        public static CTableColumn InvoiceNo
        {
            get { return new CTableColumn("InvoiceNo",String.Empty,"VarChar",13); }
        }     
        #endregion

        #region "构造器"
        /// <summary>
        /// Fills three collections keyed by the same column name: _arraylist keeps the registration
        /// order, _column_list maps the name to its display label, and _list maps it to its
        /// descriptor. Hashtable.Add throws ArgumentException on a repeated key, so each name can
        /// be registered only once.
        /// </summary>
        private CQueryPara_290030()
        {
            _propertycollection =CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			_viewname = "vo_Fee_FromBillSettleCustOpCode";
			
            _arraylist.Add("ProCustOpCode");
            _column_list.Add("ProCustOpCode","核算业务员代码");
            _list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode",String.Empty,"VarChar",1));             
              		
            _arraylist.Add("ProOrganizeID");
            _column_list.Add("ProOrganizeID","部门ID");
            _list.Add("ProOrganizeID",new CTableColumn("ProOrganizeID",String.Empty,"Int",2));             
              		
            _arraylist.Add("InCompanyID");
            _column_list.Add("InCompanyID","内账抬头ID");
            _list.Add("InCompanyID",new CTableColumn("InCompanyID",String.Empty,"Int",3));             
              		
            _arraylist.Add("OutCompanyID");
            _column_list.Add("OutCompanyID","外账抬头ID");
            _list.Add("OutCompanyID",new CTableColumn("OutCompanyID",String.Empty,"Int",4));             
              		
            _arraylist.Add("OpName");
            _column_list.Add("OpName","核算业务员");
            _list.Add("OpName",new CTableColumn("OpName",String.Empty,"VarChar",5));             
              		
            _arraylist.Add("OrganizeName");
            _column_list.Add("OrganizeName","部门");
            _list.Add("OrganizeName",new CTableColumn("OrganizeName",String.Empty,"VarChar",6));             
              		
            _arraylist.Add("InCompanyName");
            _column_list.Add("InCompanyName","内账抬头");
            _list.Add("InCompanyName",new CTableColumn("InCompanyName",String.Empty,"VarChar",7));             
              		
            _arraylist.Add("OutCompanyName");
            _column_list.Add("OutCompanyName","外帐抬头");
            _list.Add("OutCompanyName",new CTableColumn("OutCompanyName",String.Empty,"VarChar",8));             
              		
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo","外销合同号");
            _list.Add("ContractNo",new CTableColumn("ContractNo",String.Empty,"VarChar",9));             
              		
            _arraylist.Add("BillID");
            _column_list.Add("BillID","结汇单据ID");
            _list.Add("BillID",new CTableColumn("BillID",String.Empty,"Int",10));             
              		
            _arraylist.Add("SaleContractID");
            _column_list.Add("SaleContractID","外销合同ID");
            _list.Add("SaleContractID",new CTableColumn("SaleContractID",String.Empty,"Int",11));             
              		
            _arraylist.Add("DetailID");
            _column_list.Add("DetailID","明细ID");
            _list.Add("DetailID",new CTableColumn("DetailID",String.Empty,"VarChar",12));             
              		
            _arraylist.Add("InvoiceNo");
            _column_list.Add("InvoiceNo","发票号码");
            _list.Add("InvoiceNo",new CTableColumn("InvoiceNo",String.Empty,"VarChar",13));                 
          	
        }


        /// <summary>
        /// Each call runs the private constructor and returns that new object; no instance is kept
        /// here.
        /// </summary>
        public static CQueryPara_290030 Instance()
        {
            return new CQueryPara_290030();
        }
        #endregion
        
        #region "增加主条件"
        /// <summary>
        /// Records a where condition. When a query runs, it is written as the column name, then the
        /// operator text from ConvertOperationMark, then the value string exactly as given.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        //增加条件(int)
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // The int is cast straight to OperationMark without a check, so any integer passes
            // through, including one with no named member.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        #endregion
        
        #region "增加显示列"
        /// <summary>
        /// Registers a display column; the select list later writes it as "Name as ShowColumName".
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        
        /// <summary>
        /// Registers a display column without an alias argument; the select list still writes "as
        /// ShowColumName", using whatever CQueryShowPara.Instance filled in.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }        
        #endregion
        
        public override DataTable Query(string v_sort)
        {	
          // The using block disposes the connection once the inner Query returns or throws.
          using (SqlConnection connection =new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
          {
        	return this.Query(v_sort,connection);
          }
        }
        
        /// <summary>
        /// Writes a complete statement. v_sort is appended after a single space with no ORDER BY
        /// keyword added, so it must carry its own keyword or be empty.
        /// </summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            StringBuilder sql_string = new StringBuilder();
            StringBuilder o_string = new StringBuilder();
            string[] show_tab = this.ParaDescription.ShowKeys;
            string[] where_tab = this.ParaDescription.WhereKeys;
            if (show_tab.Length>0)
            {
                sql_string.Append("select ");
                for(int i=0;i<show_tab.Length;i++)
                {
                    CQueryShowPara para_info = this.ParaDescription.GetShowPara(show_tab[i]);
                    // Every entry ends with a comma, and the step after the loop strips the last
                    // one.
                    sql_string.Append(para_info.ColumName.Name + " as " + para_info.ShowColumName + ",");
                }
                // Example: "BillID as A,ContractNo as B," loses its final character and becomes
                // "BillID as A,ContractNo as B".
                sql_string.Remove(sql_string.Length-1,1);
                sql_string.Append(" from vo_Fee_FromBillSettleCustOpCode with (nolock) ");
            }
            else
			{
                sql_string.Append("select * from vo_Fee_FromBillSettleCustOpCode with (nolock) ");
            }
            if (where_tab.Length>0)
            {
                o_string.Append(" where ");
                for(int i=0;i<where_tab.Length;i++)
                {
                    CQueryWherePara para_info = this.ParaDescription.GetWherePara(where_tab[i]);
                    // Each condition ends with " and " so the entries can be chained, and the step
                    // after the loop trims the last one.
                    o_string.Append(para_info.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para_info.Operation) + " " + para_info.ColumValue + " and ");
                }
                // Removing the final four characters drops "and " but keeps the space before it.
                // Example: "BillID = 5 and OpName = x and " becomes "BillID = 5 and OpName = x ".
                o_string.Remove(o_string.Length-4,4);
            }
            // OtherWhere is free condition text. It is joined with "and" when structured
            // conditions exist; otherwise it opens the where clause on its own.
            if(OtherWhere.Trim()!="")
            {
                if(o_string.Length>0)
                {
                    o_string.Append(" and " + OtherWhere);
                }
                else
                {
                    o_string.Append(" where " + OtherWhere);
                }
            }
            // Statement, clause and sort are joined here, so the sort text lands after the where
            // clause.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql_string.ToString() + o_string.ToString() + " " + v_sort,v_connection);
        }
        
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {	
          // The out parameter has to be assigned before it is passed on, even though the inner
          // overload sets it again.
          o_allrecord_cnt = 0;
          using (SqlConnection connection =new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
          {
        	return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
          }
        }
        
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Example: with v_sort "BillID" and desc, the result is "BillID desc". With none,
            // v_sort is left untouched, so it may already carry its own direction.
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
            StringBuilder show_string = new StringBuilder();
            StringBuilder where_string = new StringBuilder();
            string[] show_tab = this.ParaDescription.ShowKeys;
            string[] where_tab = this.ParaDescription.WhereKeys;
            if (show_tab.Length>0)
            {
                for(int i=0;i<show_tab.Length;i++)
                {
                    CQueryShowPara para_info = this.ParaDescription.GetShowPara(show_tab[i]);
                    show_string.Append(para_info.ColumName.Name + " as " + para_info.ShowColumName + ",");
                }
                show_string.Remove(show_string.Length-1,1);
            }
            else
			{
                // With no registered display columns, every column of the view is requested.
                show_string.Append("*");
            }
            if (where_tab.Length>0)
            {
                for(int i=0;i<where_tab.Length;i++)
                {
                    CQueryWherePara para_info = this.ParaDescription.GetWherePara(where_tab[i]);
                    // Same chaining as the non-paged path, but no "where" keyword is written; the
                    // paging Run receives only the bare condition.
                    where_string.Append(para_info.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para_info.Operation) + " " + para_info.ColumValue + " and ");
                }
                // Example: "InCompanyID = 3 and " becomes "InCompanyID = 3 ".
                where_string.Remove(where_string.Length-4,4);
            }
            if(OtherWhere.Trim()!="")
            {
                if(where_string.Length>0)
                {
                    where_string.Append(" and " + OtherWhere);
                }
                else
                {
                    // Unlike the non-paged path, OtherWhere is added without a "where" prefix,
                    // which keeps the condition text bare.
                    where_string.Append(OtherWhere);
                }
            }
            // Passes the view name, condition, column list, sort, page size and page index.
            // o_allrecord_cnt goes by ref so that Run can store the total record count in it.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Fee_FromBillSettleCustOpCode",where_string.ToString(),show_string.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
        }
    }
}
