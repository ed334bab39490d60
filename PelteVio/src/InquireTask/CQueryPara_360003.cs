/*
 * Describes the columns of the InquireTask_Import view and builds SELECT queries against it,
 * returning either the whole result or one page. A caller gets a new object from Instance(), then
 * uses the Add overloads to register display columns and filter conditions in _propertycollection.
 * A Query overload then reads the show keys and where keys from ParaDescription. From these it
 * builds a column list and a WHERE fragment joined with "and", appends the raw OtherWhere text,
 * and hands the SQL to CSqlServerDataQueryAcess. The overloads without a connection open one from
 * the current connection string and delegate to the overloads that take a connection.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Web.Caching;
using System.Web.Security;

namespace PelteVio.InquireTask
{
    /// <summary>
    /// 询价中心
    /// </summary>
    public class CQueryPara_360003:CQueryParaBase
    {
        /// <summary>
        /// Each static descriptor builds a new CTableColumn on every get, from the column name, a
        /// second argument, the SqlDbType name as text and an ordinal from 1 to 39. The second
        /// argument is empty except for ExecCompanyID, ApproveStatus and DtlInquireType. These are
        /// the values to pass to the Add overloads.
        /// </summary>
        public static CTableColumn ID
        {
            get { return new CTableColumn("ID", "", SqlDbType.Int.ToString(), 1); }
        }
        public static CTableColumn InquireTaskNo
        {
            get { return new CTableColumn("InquireTaskNo", "", SqlDbType.VarChar.ToString(), 2); }
        }
        public static CTableColumn TaskType
        {
            get { return new CTableColumn("TaskType", "", SqlDbType.Int.ToString(), 3); }
        }
        public static CTableColumn BillType
        {
            get { return new CTableColumn("BillType", "", SqlDbType.Int.ToString(), 4); }
        }
        public static CTableColumn BillID
        {
            get { return new CTableColumn("BillID", "", SqlDbType.Int.ToString(), 5); }
        }
        public static CTableColumn OrderDate
        {
            get { return new CTableColumn("OrderDate", "", SqlDbType.DateTime.ToString(), 6); }
        }
        public static CTableColumn RequestFinishDate
        {
            get { return new CTableColumn("RequestFinishDate", "", SqlDbType.DateTime.ToString(), 7); }
        }
        public static CTableColumn OpCode
        {
            get { return new CTableColumn("OpCode", "", SqlDbType.VarChar.ToString(), 8); }
        }
        public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName", "", SqlDbType.VarChar.ToString(), 9); }
        }
        public static CTableColumn ExecCompanyID
        {
            get { return new CTableColumn("ExecCompanyID", "DictCompany", SqlDbType.Int.ToString(), 10); }
        }
        public static CTableColumn IsInQuire
        {
            get { return new CTableColumn("IsInQuire", "", SqlDbType.Int.ToString(), 11); }
        }
        public static CTableColumn IsAllProINQuire
        {
            get { return new CTableColumn("IsAllProINQuire", "", SqlDbType.Int.ToString(), 12); }
        }
        public static CTableColumn Memo
        {
            get { return new CTableColumn("Memo", "", SqlDbType.VarChar.ToString(), 13); }
        }
        public static CTableColumn CreateTime
        {
            get { return new CTableColumn("CreateTime", "", SqlDbType.DateTime.ToString(), 14); }
        }
        public static CTableColumn EditTime
        {
            get { return new CTableColumn("EditTime", "", SqlDbType.DateTime.ToString(), 15); }
        }
        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "", SqlDbType.Char.ToString(), 16); }
        }
        public static CTableColumn InquireTaskID
        {
            get { return new CTableColumn("InquireTaskID", "", SqlDbType.Int.ToString(), 17); }
        }
        public static CTableColumn BoxID
        {
            get { return new CTableColumn("BoxID", "", SqlDbType.Int.ToString(), 18); }
        }
        public static CTableColumn DefaultScheme
        {
            get { return new CTableColumn("DefaultScheme", "", SqlDbType.VarChar.ToString(), 19); }
        }
        public static CTableColumn ApproveFlowID
        {
            get { return new CTableColumn("ApproveFlowID", "", SqlDbType.Int.ToString(), 20); }
        }
        public static CTableColumn ApproveLevel
        {
            get { return new CTableColumn("ApproveLevel", "", SqlDbType.Int.ToString(), 21); }
        }
        public static CTableColumn ApproveStatus
        {
            get { return new CTableColumn("ApproveStatus", "DictApproveStatus", SqlDbType.Char.ToString(), 22); }
        }
        public static CTableColumn ExecStatus
        {
            get { return new CTableColumn("ExecStatus", "", SqlDbType.Char.ToString(), 23); }
        }
        public static CTableColumn TaskStatus
        {
            get { return new CTableColumn("TaskStatus", "", SqlDbType.Char.ToString(), 24); }
        }
        public static CTableColumn ExecTime
        {
            get { return new CTableColumn("ExecTime", "", SqlDbType.DateTime.ToString(), 25); }
        }
        public static CTableColumn LineColor
        {
            get { return new CTableColumn("LineColor", "", SqlDbType.Int.ToString(), 26); }
        }
        public static CTableColumn IsAutoNo
        {
            get { return new CTableColumn("IsAutoNo", "", SqlDbType.Char.ToString(), 27); }
        }
        public static CTableColumn ExecOpCode
        {
            get { return new CTableColumn("ExecOpCode", "", SqlDbType.VarChar.ToString(), 28); }
        }
        public static CTableColumn ExecOpName
        {
            get { return new CTableColumn("ExecOpName", "", SqlDbType.VarChar.ToString(), 29); }
        }
        public static CTableColumn OpcodeType
        {
            get { return new CTableColumn("OpcodeType", "", SqlDbType.Char.ToString(), 30); }
        }
        public static CTableColumn ContractNo
        {
            get { return new CTableColumn("ContractNo", "", SqlDbType.VarChar.ToString(), 31); }
        }
        public static CTableColumn CustContractNo
        {
            get { return new CTableColumn("CustContractNo", "", SqlDbType.VarChar.ToString(), 32); }
        }
        public static CTableColumn CustName
        {
            get { return new CTableColumn("CustName", "", SqlDbType.VarChar.ToString(), 33); }
        }
        public static CTableColumn ExistUnInquireProByBill
        {
            get { return new CTableColumn("ExistUnInquireProByBill", "", SqlDbType.Int.ToString(), 34); }
        }
        public static CTableColumn ExistUnInquireProByDtl
        {
            get { return new CTableColumn("ExistUnInquireProByDtl", "", SqlDbType.Int.ToString(), 35); }
        }
        /// <summary>
        /// InquiredPercent and ReturndPercent are the only columns whose type text is empty rather
        /// than a SqlDbType name, both here and in the constructor.
        /// </summary>
        public static CTableColumn InquiredPercent
        {
            get { return new CTableColumn("InquiredPercent", "", "", 36); }
        }
        public static CTableColumn ReturndPercent
        {
            get { return new CTableColumn("ReturndPercent", "", "", 37); }
        }
        public static CTableColumn IsDistribute
        {
            get { return new CTableColumn("IsDistribute", "", SqlDbType.Int.ToString(), 38); }
        }
        public static CTableColumn DtlInquireType
        {
            get { return new CTableColumn("DtlInquireType", "DictGoodType", SqlDbType.Int.ToString(), 39); }
        }
		
		/// <summary>
		/// Private, so Instance() is the only way to create an object. It fills three tables keyed
		/// by column name: _arraylist keeps the 39 names in ordinal order, _column_list maps each
		/// name to its Chinese caption, and _list maps each name to a CTableColumn matching the
		/// static property of the same name. Hashtable.Add throws on a duplicate key, so every name
		/// must appear once. Captions may repeat: OpCode and OpName share one, and so do
		/// ExecOpCode/ExecOpName and the two ExistUnInquirePro columns.
		/// </summary>
		private CQueryPara_360003()
		{
			// The Add overloads below push show and where parameters into this collection.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			// Both Query overloads write the view name InquireTask_Import as literal text rather
			// than reading _viewname. Pointing the class at another view means changing all three
			// places.
			_viewname="InquireTask_Import";
				_arraylist.Add("ID");
				_column_list.Add("ID","ID");
				_list.Add("ID",new CTableColumn("ID","",SqlDbType.Int.ToString(),1));
				_arraylist.Add("InquireTaskNo");
				_column_list.Add("InquireTaskNo","任务单号");
				_list.Add("InquireTaskNo",new CTableColumn("InquireTaskNo","",SqlDbType.VarChar.ToString(),2));
				_arraylist.Add("TaskType");
				_column_list.Add("TaskType","任务类型");
				_list.Add("TaskType",new CTableColumn("TaskType","",SqlDbType.Int.ToString(),3));
				_arraylist.Add("BillType");
				_column_list.Add("BillType","来源类型");
				_list.Add("BillType",new CTableColumn("BillType","",SqlDbType.Int.ToString(),4));
				_arraylist.Add("BillID");
				_column_list.Add("BillID","来源ID");
				_list.Add("BillID",new CTableColumn("BillID","",SqlDbType.Int.ToString(),5));
				_arraylist.Add("OrderDate");
				_column_list.Add("OrderDate","下单时间");
				_list.Add("OrderDate",new CTableColumn("OrderDate","",SqlDbType.DateTime.ToString(),6));
				_arraylist.Add("RequestFinishDate");
				_column_list.Add("RequestFinishDate","要求完成时间");
				_list.Add("RequestFinishDate",new CTableColumn("RequestFinishDate","",SqlDbType.DateTime.ToString(),7));
				_arraylist.Add("OpCode");
				_column_list.Add("OpCode","操作员");
				_list.Add("OpCode",new CTableColumn("OpCode","",SqlDbType.VarChar.ToString(),8));
				_arraylist.Add("OpName");
				_column_list.Add("OpName","操作员");
				_list.Add("OpName",new CTableColumn("OpName","",SqlDbType.VarChar.ToString(),9));
				_arraylist.Add("ExecCompanyID");
				_column_list.Add("ExecCompanyID","执行单位");
				_list.Add("ExecCompanyID",new CTableColumn("ExecCompanyID","DictCompany",SqlDbType.Int.ToString(),10));
				_arraylist.Add("IsInQuire");
				_column_list.Add("IsInQuire","是否做过询价");
				_list.Add("IsInQuire",new CTableColumn("IsInQuire","",SqlDbType.Int.ToString(),11));
				_arraylist.Add("IsAllProINQuire");
				_column_list.Add("IsAllProINQuire","所有产品是否询价");
				_list.Add("IsAllProINQuire",new CTableColumn("IsAllProINQuire","",SqlDbType.Int.ToString(),12));
				_arraylist.Add("Memo");
				_column_list.Add("Memo","任务说明");
				_list.Add("Memo",new CTableColumn("Memo","",SqlDbType.VarChar.ToString(),13));
				_arraylist.Add("CreateTime");
				_column_list.Add("CreateTime","创建时间");
				_list.Add("CreateTime",new CTableColumn("CreateTime","",SqlDbType.DateTime.ToString(),14));
				_arraylist.Add("EditTime");
				_column_list.Add("EditTime","编辑时间");
				_list.Add("EditTime",new CTableColumn("EditTime","",SqlDbType.DateTime.ToString(),15));
				_arraylist.Add("Status");
				_column_list.Add("Status","状态");
				_list.Add("Status",new CTableColumn("Status","",SqlDbType.Char.ToString(),16));
				_arraylist.Add("InquireTaskID");
				_column_list.Add("InquireTaskID","任务ID");
				_list.Add("InquireTaskID",new CTableColumn("InquireTaskID","",SqlDbType.Int.ToString(),17));
				_arraylist.Add("BoxID");
				_column_list.Add("BoxID","客户箱子ID");
				_list.Add("BoxID",new CTableColumn("BoxID","",SqlDbType.Int.ToString(),18));
				_arraylist.Add("DefaultScheme");
				_column_list.Add("DefaultScheme","默认方案");
				_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","",SqlDbType.VarChar.ToString(),19));
				_arraylist.Add("ApproveFlowID");
				_column_list.Add("ApproveFlowID","审批流程");
				_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","",SqlDbType.Int.ToString(),20));
				_arraylist.Add("ApproveLevel");
				_column_list.Add("ApproveLevel","审批级别");
				_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","",SqlDbType.Int.ToString(),21));
				_arraylist.Add("ApproveStatus");
				_column_list.Add("ApproveStatus","审批状态");
				_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus",SqlDbType.Char.ToString(),22));
				_arraylist.Add("ExecStatus");
				_column_list.Add("ExecStatus","执行状态");
				_list.Add("ExecStatus",new CTableColumn("ExecStatus","",SqlDbType.Char.ToString(),23));
				_arraylist.Add("TaskStatus");
				_column_list.Add("TaskStatus","任务状态");
				_list.Add("TaskStatus",new CTableColumn("TaskStatus","",SqlDbType.Char.ToString(),24));
				_arraylist.Add("ExecTime");
				_column_list.Add("ExecTime","执行时间");
				_list.Add("ExecTime",new CTableColumn("ExecTime","",SqlDbType.DateTime.ToString(),25));
				_arraylist.Add("LineColor");
				_column_list.Add("LineColor","记录颜色");
				_list.Add("LineColor",new CTableColumn("LineColor","",SqlDbType.Int.ToString(),26));
				_arraylist.Add("IsAutoNo");
				_column_list.Add("IsAutoNo","是否自动编码");
				_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","",SqlDbType.Char.ToString(),27));
				_arraylist.Add("ExecOpCode");
				_column_list.Add("ExecOpCode","执行人");
				_list.Add("ExecOpCode",new CTableColumn("ExecOpCode","",SqlDbType.VarChar.ToString(),28));
				_arraylist.Add("ExecOpName");
				_column_list.Add("ExecOpName","执行人");
				_list.Add("ExecOpName",new CTableColumn("ExecOpName","",SqlDbType.VarChar.ToString(),29));
				_arraylist.Add("OpcodeType");
				_column_list.Add("OpcodeType","执行类型");
				_list.Add("OpcodeType",new CTableColumn("OpcodeType","",SqlDbType.Char.ToString(),30));
				_arraylist.Add("ContractNo");
				_column_list.Add("ContractNo","销售合同号");
				_list.Add("ContractNo",new CTableColumn("ContractNo","",SqlDbType.VarChar.ToString(),31));
				_arraylist.Add("CustContractNo");
				_column_list.Add("CustContractNo","客户合同号");
				_list.Add("CustContractNo",new CTableColumn("CustContractNo","",SqlDbType.VarChar.ToString(),32));
				_arraylist.Add("CustName");
				_column_list.Add("CustName","客户名称");
				_list.Add("CustName",new CTableColumn("CustName","",SqlDbType.VarChar.ToString(),33));
				_arraylist.Add("ExistUnInquireProByBill");
				_column_list.Add("ExistUnInquireProByBill","存在未询价产品");
				_list.Add("ExistUnInquireProByBill",new CTableColumn("ExistUnInquireProByBill","",SqlDbType.Int.ToString(),34));
				_arraylist.Add("ExistUnInquireProByDtl");
				_column_list.Add("ExistUnInquireProByDtl","存在未询价产品");
				_list.Add("ExistUnInquireProByDtl",new CTableColumn("ExistUnInquireProByDtl","",SqlDbType.Int.ToString(),35));
				_arraylist.Add("InquiredPercent");
				_column_list.Add("InquiredPercent","询价完成率");
				_list.Add("InquiredPercent",new CTableColumn("InquiredPercent","","",36));
				_arraylist.Add("ReturndPercent");
				_column_list.Add("ReturndPercent","询价反馈率");
				_list.Add("ReturndPercent",new CTableColumn("ReturndPercent","","",37));
				_arraylist.Add("IsDistribute");
				_column_list.Add("IsDistribute","是否已分配");
				_list.Add("IsDistribute",new CTableColumn("IsDistribute","",SqlDbType.Int.ToString(),38));
				_arraylist.Add("DtlInquireType");
				_column_list.Add("DtlInquireType","询价类型");
				_list.Add("DtlInquireType",new CTableColumn("DtlInquireType","DictGoodType",SqlDbType.Int.ToString(),39));
		}

		/// <summary>
		/// Constructs a new object on every call, rerunning the constructor and rebuilding all
		/// three tables.
		/// </summary>
		public static CQueryPara_360003 Instance()
        {
            return new CQueryPara_360003();
        }
		
        /// <summary>
        /// Registers a filter condition. Query pastes ColumValue into the SQL exactly as given, so
        /// the caller supplies any quoting. For example, passing CustName with "'abc'" and equality
        /// yields "CustName = 'abc'", assuming ConvertOperationMark renders equality as "=".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,v_operation));
        }
        
        /// <summary>
        /// Same as the OperationMark overload, but the int is cast straight to OperationMark
        /// without a range check.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }

        /// <summary>
        /// Registers a display column. In Query the alias text follows "as" verbatim, so it must be
        /// a valid SQL identifier.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        /// <summary>
        /// Registers a display column with no alias argument. Query still emits "as" followed by
        /// whatever ShowColumName the created CQueryShowPara carries.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }        
        
        /// <summary>
        /// Opens a fresh SqlConnection from CEnvironment's current connection string and delegates
        /// to the overload below. The using block disposes the connection once the DataTable has
        /// been returned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection v_Conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_Conn);
            }
        }
        
        /// <summary>
        /// Builds a complete SQL statement as one string and runs it. v_sort is appended after a
        /// single space with nothing added, so it must be a full clause such as "order by ID desc",
        /// or empty for no ordering.
        /// </summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            StringBuilder v_columnsb = new StringBuilder();
            StringBuilder v_wheresb = new StringBuilder();
            
            //Return Column

            string[] v_showkeys=this.ParaDescription.ShowKeys;
            string[] v_wherekeys=this.ParaDescription.WhereKeys; 
 
            // With show parameters, the select list names each column with its alias. With none,
            // every column is returned through "select *".
            if (v_showkeys.Length>0)
            {
                v_columnsb.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                   CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[i].ToString());
                   // The trailing comma on each entry lets every item be appended the same way.
                   // For example, ID aliased A and CustName aliased B give "select ID as
                   // A,CustName as B,", and the comma is trimmed next.
                   v_columnsb.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
                }
                // Drops the one trailing comma. This is only reached when at least one show key
                // exists, so there is always a comma to remove.
                v_columnsb.Remove(v_columnsb.Length-1,1);
                // The nolock hint reads the view without waiting on locks, so rows from
                // uncommitted transactions can appear.
                v_columnsb.Append(" from InquireTask_Import with (nolock) ");
            }
            else
            {
                v_columnsb.Append("select * from InquireTask_Import with (nolock) ");
            }

            if (v_wherekeys.Length>0)
            {
                v_wheresb.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i].ToString());
                    // Each condition becomes "column operator value and ". The value is inserted
                    // unquoted, as noted at the Add overloads.
                    v_wheresb.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue + " and ");
                }
                // Removes the last four characters of the final " and ", leaving one trailing
                // space. For example, "ID = 5 and " becomes "ID = 5 ", which still joins cleanly
                // with the text that follows.
                v_wheresb.Remove(v_wheresb.Length-4,4);
            }

            // OtherWhere is raw SQL condition text. It is joined with "and" when conditions were
            // already built, and otherwise opens the WHERE clause itself.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_wheresb.Length > 0)
                {
                    v_wheresb.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_wheresb.Append(" where " + this.OtherWhere);
                }
            }
            // Statement order is select part, then where part, then a space and v_sort. With no
            // conditions and an empty OtherWhere, the query has no WHERE clause.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(v_columnsb.ToString() + v_wheresb.ToString() + " " + v_sort, v_connection);
            return v_dt;
        }
        
        /// <summary>
        /// Opens a fresh connection and delegates to the paged overload below. The count is zeroed
        /// first and then overwritten through the out argument of that call.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_Conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_Conn);
            }
        }
        
        /// <summary>
        /// Builds the pieces of a paged query instead of one statement. The view name, WHERE
        /// fragment, column list and sort are passed separately to the paging Run overload,
        /// together with the page size and page index.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Appends the sort direction to v_sort, so here v_sort should be the sort text alone.
            // For example, "CreateTime" with desc becomes "CreateTime desc". OrderDirection.none
            // leaves v_sort unchanged.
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
            StringBuilder v_columnsb = new StringBuilder();
            StringBuilder v_wheresb = new StringBuilder();
            
            //Return Column

            string[] v_showkeys=this.ParaDescription.ShowKeys;
            string[] v_wherekeys=this.ParaDescription.WhereKeys; 
 
            // Unlike the plain Query, this column list carries no "select" keyword and no FROM
            // clause. It is just "col as alias,..." or "*".
            if (v_showkeys.Length>0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                   CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[i].ToString());
                   v_columnsb.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
                }
                // Trims the trailing comma left by the loop, as in the plain Query.
                v_columnsb.Remove(v_columnsb.Length-1,1);
            }
            else
            {
                v_columnsb.Append("*");
            }

            //--------Where------------------------------------          
            if (v_wherekeys.Length>0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i].ToString());                   
                    v_wheresb.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Same trimming as the plain Query: the final " and " loses four characters and
                // keeps one trailing space.
                v_wheresb.Remove(v_wheresb.Length - 4, 4);
            }

            //-------other Where------------------------------------
            if (this.OtherWhere.Trim() != "")
            {
                if (v_wheresb.Length > 0)
                {
                    // Extra raw conditions are joined with "and" after the built ones.
                    v_wheresb.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere becomes the whole fragment. The
                    // fragment has no "where" keyword in any branch, because Run receives the
                    // condition as its own argument.
                    v_wheresb.Append(this.OtherWhere);
                }
            }
            // o_allrecord_cnt goes to Run by ref, so any total record count comes from Run. If Run
            // leaves it untouched, the caller sees 0.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("InquireTask_Import",
                                                       v_wheresb.ToString(), v_columnsb.ToString(),
                                                       v_sort,
                                                       v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);
            return v_dt;
        }
    }
}
