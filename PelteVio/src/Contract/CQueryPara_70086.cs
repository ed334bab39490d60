/*
 * Describes the V_OutStoreInfo view as 25 typed, captioned columns and turns criteria registered
 * through Add into SQL text against that view. Callers get an object from Instance, register
 * display columns and where criteria through the Add overloads, and then call a Query overload.
 * Query reads show and where keys from ParaDescription plus the raw OtherWhere text, concatenates
 * them into a select list and a where fragment, and hands the text to CSqlServerDataQueryAcess.
 * The plain overloads run one finished statement; the paged overloads pass the pieces separately,
 * along with page size, page index and a count variable.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Contract
{
    /// <summary>
    /// 视图(V_OutStoreInfo：门店出库单信息视图) = 实体类(OutStoreInfo，扩展)
    /// </summary>
    public class CQueryPara_70086 : CQueryParaBase
    {
        /// <summary>
        /// Each getter builds a new CTableColumn on every access from the column name, a second
        /// name argument, the SQL type name and a 1-based position. The constructor repeats the
        /// same arguments, so a column change must be made in both places to keep them matching.
        /// </summary>
        public static CTableColumn ID { get { return new CTableColumn("ID","","Int",1); } }
        public static CTableColumn OutStoreNo { get { return new CTableColumn("OutStoreNo","","VarChar",2); } }
        public static CTableColumn WriteTime { get { return new CTableColumn("WriteTime","","DateTime",3); } }
        /// <summary>
        /// OutType is one of two columns whose second argument is non-empty, here DictOutStoreType;
        /// ApproveStatus at position 20 is the other.
        /// </summary>
        public static CTableColumn OutType { get { return new CTableColumn("OutType","DictOutStoreType","VarChar",4); } }
        public static CTableColumn BillType { get { return new CTableColumn("BillType","","VarChar",5); } }
        public static CTableColumn BillTypeName { get { return new CTableColumn("BillTypeName","","VarChar",6); } }
        public static CTableColumn BillID { get { return new CTableColumn("BillID","","Int",7); } }
        public static CTableColumn BillNo { get { return new CTableColumn("BillNo","","VarChar",8); } }
        public static CTableColumn CustID { get { return new CTableColumn("CustID","","Int",9); } }
        public static CTableColumn CustName { get { return new CTableColumn("CustName","","VarChar",10); } }
        public static CTableColumn CompanyID { get { return new CTableColumn("CompanyID","","Int",11); } }
        public static CTableColumn OpCode { get { return new CTableColumn("OpCode","","VarChar",12); } }
        public static CTableColumn OpName { get { return new CTableColumn("OpName","","VarChar",13); } }
        public static CTableColumn Memo { get { return new CTableColumn("Memo","","VarChar",14); } }
        public static CTableColumn CreateTime { get { return new CTableColumn("CreateTime","","DateTime",15); } }
        public static CTableColumn Status { get { return new CTableColumn("Status","","Char",16); } }
        public static CTableColumn DefaultScheme { get { return new CTableColumn("DefaultScheme","","VarChar",17); } }
        public static CTableColumn ApproveFlowID { get { return new CTableColumn("ApproveFlowID","","Int",18); } }
        public static CTableColumn ApproveLevel { get { return new CTableColumn("ApproveLevel","","Int",19); } }
        public static CTableColumn ApproveStatus { get { return new CTableColumn("ApproveStatus","DictApproveStatus","Char",20); } }
        public static CTableColumn ExecStatus { get { return new CTableColumn("ExecStatus","","Char",21); } }
        public static CTableColumn ExecDate { get { return new CTableColumn("ExecDate","","DateTime",22); } }
        public static CTableColumn FileStatus { get { return new CTableColumn("FileStatus","","Char",23); } }
        public static CTableColumn IsAutoNo { get { return new CTableColumn("IsAutoNo","","Char",24); } }
        public static CTableColumn LineColor { get { return new CTableColumn("LineColor","","Int",25); } }
        /// <summary>
        /// Private, so objects come only from Instance. It fills three parallel collections for all
        /// 25 columns in position order: _arraylist keeps the order, _column_list maps each name to
        /// its display caption and _list maps each name to its CTableColumn.
        /// </summary>
        private CQueryPara_70086()
        {
            // _propertycollection is where the Add overloads below place every display and where
            // criterion.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // _viewname matches the view name written directly into the SQL text of the Query
            // overloads, so renaming the view means changing both.
            _viewname = "V_OutStoreInfo";
            // Hashtable.Add throws ArgumentException on a repeated key, so each column name may
            // appear only once per collection; captions may repeat, as BillType and BillTypeName
            // both map to 单据类型.
            _arraylist.Add("ID");
            _column_list.Add("ID","主键");
            _list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("OutStoreNo");
            _column_list.Add("OutStoreNo","出库单号");
            _list.Add("OutStoreNo",new CTableColumn("OutStoreNo","","VarChar",2));
            _arraylist.Add("WriteTime");
            _column_list.Add("WriteTime","制单日期");
            _list.Add("WriteTime",new CTableColumn("WriteTime","","DateTime",3));
            _arraylist.Add("OutType");
            _column_list.Add("OutType","出库类型");
            _list.Add("OutType",new CTableColumn("OutType","DictOutStoreType","VarChar",4));
            _arraylist.Add("BillType");
            _column_list.Add("BillType","单据类型");
            _list.Add("BillType",new CTableColumn("BillType","","VarChar",5));
            _arraylist.Add("BillTypeName");
            _column_list.Add("BillTypeName","单据类型");
            _list.Add("BillTypeName",new CTableColumn("BillTypeName","","VarChar",6));
            _arraylist.Add("BillID");
            _column_list.Add("BillID","单据ID");
            _list.Add("BillID",new CTableColumn("BillID","","Int",7));
            _arraylist.Add("BillNo");
            _column_list.Add("BillNo","单据编号");
            _list.Add("BillNo",new CTableColumn("BillNo","","VarChar",8));
            _arraylist.Add("CustID");
            _column_list.Add("CustID","客户ID");
            _list.Add("CustID",new CTableColumn("CustID","","Int",9));
            _arraylist.Add("CustName");
            _column_list.Add("CustName","客户名称");
            _list.Add("CustName",new CTableColumn("CustName","","VarChar",10));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID","制单公司");
            _list.Add("CompanyID",new CTableColumn("CompanyID","","Int",11));
            _arraylist.Add("OpCode");
            // OpCode and OpName share one caption, which is allowed because captions are stored as
            // values, not keys.
            _column_list.Add("OpCode","出库人");
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",12));
            _arraylist.Add("OpName");
            _column_list.Add("OpName","出库人");
            _list.Add("OpName",new CTableColumn("OpName","","VarChar",13));
            _arraylist.Add("Memo");
            _column_list.Add("Memo","备注");
            _list.Add("Memo",new CTableColumn("Memo","","VarChar",14));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","创建日期");
            _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",15));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",16));
            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme","默认方案");
            _list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",17));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID","审批流程");
            _list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",18));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel","审批级别");
            _list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",19));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus","审批状态");
            _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",20));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",21));
            _arraylist.Add("ExecDate");
            _column_list.Add("ExecDate","执行日期");
            _list.Add("ExecDate",new CTableColumn("ExecDate","","DateTime",22));
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus","是否存在附件");
            _list.Add("FileStatus",new CTableColumn("FileStatus","","Char",23));
            _arraylist.Add("IsAutoNo");
            _column_list.Add("IsAutoNo","是否自动编码");
            _list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",24));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","颜色");
            _list.Add("LineColor",new CTableColumn("LineColor","","Int",25));
        }

		/// <summary>
		/// Each call runs the full constructor, so every call builds a new object with the complete
		/// column map.
		/// </summary>
		public static CQueryPara_70086 Instance()
		{
			return new CQueryPara_70086();
		}

		/// <summary>
		/// Registers a where criterion: the column, its value as SQL text and the comparison
		/// operator.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		/// <summary>
		/// Same as the OperationMark overload; the int is cast without a range check, so a number
		/// that matches no OperationMark member still reaches query building.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		/// <summary>
		/// Registers a display column together with the alias it is selected as.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		/// <summary>
		/// Registers a display column without an explicit alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
        /// <summary>
        /// Builds a connection from the current connection string in CEnvironment and disposes it
        /// when the inner Query returns; the filled DataTable is handed back after the using block
        /// ends.
        /// </summary>
        public override DataTable Query(string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}

        /// <summary>
        /// Builds one complete statement and runs it on the given connection. For example, ID shown
        /// as Num plus a where criterion OutStoreNo = 'A1' gives select ID as Num from
        /// V_OutStoreInfo with (nolock) followed by where OutStoreNo = 'A1' and then v_sort.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_sbuilder = new StringBuilder();
            StringBuilder v_where = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                v_sbuilder.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_paraColums = ParaDescription.GetShowPara(v_showkeys[i]) as CQueryShowPara;
                    // Each entry ends with a comma; the last comma is removed right after the
                    // loop.
                    v_sbuilder.Append(v_paraColums.ColumName.Name + " as " + v_paraColums.ShowColumName + ",");
                }
                v_sbuilder.Remove(v_sbuilder.Length - 1, 1);
                // with (nolock) is the SQL Server table hint that reads the view without taking
                // shared locks.
                v_sbuilder.Append(" from V_OutStoreInfo with (nolock) ");
            }
            else
            {
                // With no registered display columns, every column of the view is returned.
                v_sbuilder.Append("select * from V_OutStoreInfo with (nolock) ");
            }

            if (v_wherekeys.Length > 0)
            {
                v_where.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_paraWherecolums = ParaDescription.GetWherePara(v_wherekeys[i]);
                    // The value is inserted as written, so text and date values must already carry
                    // their own quotes.
                    v_where.Append(v_paraWherecolums.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_paraWherecolums.Operation) + " " + v_paraWherecolums.ColumValue +" and ");
                }
                // Removing 4 characters drops the final and plus its trailing space, leaving one
                // space: ' where ID = 5 and ' becomes ' where ID = 5 '.
                v_where.Remove(v_where.Length - 4, 4);
            }
            // OtherWhere is a raw condition joined with and when criteria exist, or it opens the
            // where clause itself when none do.
            if (OtherWhere.Trim()!="")
            {
                if (v_where.Length > 0)
                {
                    v_where.Append(" and "+OtherWhere);
                }
                else
                {
                    v_where.Append(" where "+OtherWhere);
                }
            }
            // v_sort is appended verbatim after a space, so it must be empty or a complete
            // trailing clause such as an order by.
            DataTable v_dt =  CSqlServerDataQueryAcess.Instance().Run(v_sbuilder.ToString() + v_where.ToString() + " " + v_sort,v_connection);
            return v_dt;
        }
		
		/// <summary>
		/// Paged variant that owns its connection like the single-statement overload; the row count
		/// comes from the inner call.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

        /// <summary>
        /// Unlike the single-statement overload, the pieces go to Run separately: the view name,
        /// the where fragment without the where keyword, the column list without select, and the
        /// sort text, leaving Run to assemble the paged statement.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort, so WriteTime with desc becomes WriteTime desc;
            // none leaves v_sort unchanged.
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
            StringBuilder v_sbuilder = new StringBuilder();
            StringBuilder v_where = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_paraColums = ParaDescription.GetShowPara(v_showkeys[i]) as CQueryShowPara;
                    v_sbuilder.Append(v_paraColums.ColumName.Name + " as " + v_paraColums.ShowColumName + ",");
                }
                v_sbuilder.Remove(v_sbuilder.Length - 1, 1);
            }
            else
            {
                // An asterisk stands for all columns when nothing was registered for display.
                v_sbuilder.Append("*");
            }

            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_paraWherecolums = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_where.Append(v_paraWherecolums.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_paraWherecolums.Operation) + " " + v_paraWherecolums.ColumValue + " and ");
                }
                // Same trimming as above: the final and and its trailing space are removed.
                v_where.Remove(v_where.Length - 4, 4);
            }
            if(OtherWhere.Trim()!="")
            {
                if (v_where.Length > 0)
                {
                    v_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no registered criteria OtherWhere alone is the fragment, with no
                    // keyword or leading space, since Run receives the where text as its own
                    // argument.
                    v_where.Append(OtherWhere);
                }
            }
            // o_allrecord_cnt starts at 0 and is passed by ref, so Run can update it with a count;
            // the returned table comes straight from Run.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("V_OutStoreInfo",v_where.ToString(),v_sbuilder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return v_dt;
        }
    }

}
