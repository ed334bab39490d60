/*
 * Builds and runs SQL Server SELECT statements against the V_Produce_Info view, in a plain form or
 * as a paged query. Static properties hand out column descriptors, and the constructor records the
 * same columns in ordered and keyed tables with a display caption for each. Callers pass those
 * descriptors to the Add overloads to register select-list entries or filter conditions in
 * _propertycollection, then call Query. Query reads the show and where keys from ParaDescription,
 * builds the column list and the filter by string concatenation, adds OtherWhere, and hands the
 * text to CSqlServerDataQueryAcess. Every Add call must therefore come before the Query it is
 * meant to affect.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Pay
{ 
	/// <summary>
	/// Objects can only be created through Instance, because the constructor is private.
	/// </summary>
	public class CQueryPara_180210 : CQueryParaBase
	{
        /// <summary>
        /// Each get builds a new CTableColumn, so two reads return two distinct objects rather than
        /// one shared instance. The four arguments are repeated in the constructor's _list entry
        /// for the same column, so a change here has to be made there as well.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int",1);
            }
        }
        public static CTableColumn ProduceNo
        {
            get
            {
                return new CTableColumn("ProduceNo", "", "VarChar",2);
            }
        }
        public static CTableColumn SaleContractID
        {
            get
            {
                return new CTableColumn("SaleContractID", "", "Int",3);
            }
        }
        public static CTableColumn ProduceType
        {
            get
            {
                // ProduceType is one of the few columns whose second argument is not empty.
                // FactoryID, ApproveStatus, IsOrderPlan and ExecStatus are the others, and all of
                // them name a Dict value.
                return new CTableColumn("ProduceType", "DictProduceType", "Int",4);
            }
        }
        public static CTableColumn RequestFinishDate
        {
            get
            {
                // The DateTime columns are RequestFinishDate, ProduceDate, FinishDate, CreateTime
                // and EditTime. Query never quotes filter values, so a caller must quote any date
                // literal it passes to a where Add.
                return new CTableColumn("RequestFinishDate", "", "DateTime",6);
            }
        }
        public static CTableColumn ProduceDate
        {
            get
            {
                return new CTableColumn("ProduceDate", "", "DateTime",7);
            }
        }
        public static CTableColumn FinishDate
        {
            get
            {
                return new CTableColumn("FinishDate", "", "DateTime",8);
            }
        }
        public static CTableColumn FactoryID
        {
            get
            {
                return new CTableColumn("FactoryID", "DictCompany", "Int",8);
            }
        }
        public static CTableColumn FactoryName
        {
            get
            {
                return new CTableColumn("FactoryName", "", "VarChar",9);
            }
        }
        public static CTableColumn TrackOpCode
        {
            get
            {
                return new CTableColumn("TrackOpCode", "", "VarChar",10);
            }
        }
        public static CTableColumn TrackOpName
        {
            get
            {
                return new CTableColumn("TrackOpName", "", "VarChar",11);
            }
        }
        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar",12);
            }
        }
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar",13);
            }
        }
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar",14);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int",16);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                // Status is declared as Char, as are ApproveStatus, IsOrderPlan, ExecStatus and
                // FileStatus, so their filter values need quotes supplied by the caller.
                return new CTableColumn("Status", "", "Char",17);
            }
        }
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime",18);
            }
        }
        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime",19);
            }
        }
        public static CTableColumn ProduceID
        {
            get
            {
                return new CTableColumn("ProduceID", "", "Int",20);
            }
        }
        public static CTableColumn BillType
        {
            get
            {
                return new CTableColumn("BillType", "", "Int",21);
            }
        }
        public static CTableColumn BoxID
        {
            get
            {
                return new CTableColumn("BoxID", "", "Int",22);
            }
        }
        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int",23);
            }
        }
        public static CTableColumn DefaultScheme
        {
            get
            {
                return new CTableColumn("DefaultScheme", "", "VarChar",23);
            }
        }
        public static CTableColumn ApproveFlowID
        {
            get
            {
                return new CTableColumn("ApproveFlowID", "", "Int",25);
            }
        }
        public static CTableColumn ApproveLevel
        {
            get
            {
                return new CTableColumn("ApproveLevel", "", "Int",26);
            }
        }
        public static CTableColumn ApproveStatus
        {
            get
            {
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char",26);
            }
        }
        public static CTableColumn IsOrderPlan
        {
            get
            {
                return new CTableColumn("IsOrderPlan", "DictBoolean", "Char",27);
            }
        }
        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "DictExecStatus", "Char",28);
            }
        }
        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int",29);
            }
        }
        public static CTableColumn FileStatus
        {
            get
            {
                return new CTableColumn("FileStatus", "", "Char",30);
            }
        }
        public static CTableColumn EarnestRate
        {
            get
            {
                // EarnestRate, EarnestMoney and ProduceAmt are the only Decimal columns.
                return new CTableColumn("EarnestRate", "", "Decimal",31);
            }
        }
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar",32);
            }
        }
        public static CTableColumn CustContractNo
        {
            get
            {
                return new CTableColumn("CustContractNo", "", "VarChar",33);
            }
        }
        public static CTableColumn EarnestMoney
        {
            get
            {
                return new CTableColumn("EarnestMoney", "", "Decimal",34);
            }
        }
        public static CTableColumn ProduceAmt
        {
            get
            {
                return new CTableColumn("ProduceAmt", "", "Decimal",35);
            }
        }
        public static CTableColumn CCustOpName
        {
            get
            {
                return new CTableColumn("CCustOpName", "", "VarChar",36);
            }
        }
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int",37);
            }
        }
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar",38);
            }
        }
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar",39);
            }
        }
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar",40);
            }
        }
        public static CTableColumn TransOpCode
        {
            get
            {
                return new CTableColumn("TransOpCode", "", "VarChar",41);
            }
        }
        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode", "", "VarChar",42);
            }
        }
		/// <summary>
		/// Three collections are filled in step for every column. _arraylist keeps the insertion
		/// order, which a Hashtable does not preserve. _column_list maps the key to its caption
		/// text, and _list maps the key to its descriptor. Hashtable.Add throws ArgumentException
		/// on a repeated key, so each key may appear only once.
		/// </summary>
		private CQueryPara_180210()
		{
			// The Add overloads below write every show and where entry into this collection.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The Query methods also write the view name literally in their SQL, so renaming the
			// view means editing both this value and those strings.
			_viewname = "V_Produce_Info";
			// The order of these Add calls fixes the column order that _arraylist exposes.
			_arraylist.Add("ID");
			_column_list.Add("ID", "ID");
			_list.Add("ID", new CTableColumn("ID", "", "Int",1));
			_arraylist.Add("ProduceNo");
			// The second value stored in _column_list is a human-readable caption for the column,
			// kept apart from the SQL name.
			_column_list.Add("ProduceNo", "生产单号");
			_list.Add("ProduceNo", new CTableColumn("ProduceNo", "", "VarChar",2));
			_arraylist.Add("SaleContractID");
			_column_list.Add("SaleContractID", "销售合同ID");
			_list.Add("SaleContractID", new CTableColumn("SaleContractID", "", "Int",3));
			_arraylist.Add("ProduceType");
			_column_list.Add("ProduceType", "生产类型");
			_list.Add("ProduceType", new CTableColumn("ProduceType", "DictProduceType", "Int",4));
			_arraylist.Add("RequestFinishDate");
			_column_list.Add("RequestFinishDate", "要求完成日期");
			_list.Add("RequestFinishDate", new CTableColumn("RequestFinishDate", "", "DateTime",6));
			_arraylist.Add("ProduceDate");
			_column_list.Add("ProduceDate", "生产日期");
			_list.Add("ProduceDate", new CTableColumn("ProduceDate", "", "DateTime",7));
			_arraylist.Add("FinishDate");
			_column_list.Add("FinishDate", "完成日期");
			_list.Add("FinishDate", new CTableColumn("FinishDate", "", "DateTime",8));
			_arraylist.Add("FactoryID");
			_column_list.Add("FactoryID", "生产单位");
			_list.Add("FactoryID", new CTableColumn("FactoryID", "DictCompany", "Int",8));
			_arraylist.Add("FactoryName");
			_column_list.Add("FactoryName", "生产单位名称");
			_list.Add("FactoryName", new CTableColumn("FactoryName", "", "VarChar",9));
			_arraylist.Add("TrackOpCode");
			_column_list.Add("TrackOpCode", "执行人");
			_list.Add("TrackOpCode", new CTableColumn("TrackOpCode", "", "VarChar",10));
			_arraylist.Add("TrackOpName");
			_column_list.Add("TrackOpName", "执行人名称");
			_list.Add("TrackOpName", new CTableColumn("TrackOpName", "", "VarChar",11));
			_arraylist.Add("Memo");
			_column_list.Add("Memo", "生产要求");
			_list.Add("Memo", new CTableColumn("Memo", "", "VarChar",12));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "操作员");
			_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar",13));
			_arraylist.Add("OpName");
			_column_list.Add("OpName", "操作员名称");
			_list.Add("OpName", new CTableColumn("OpName", "", "VarChar",14));
			_arraylist.Add("SortID");
			_column_list.Add("SortID", "排序序号");
			_list.Add("SortID", new CTableColumn("SortID", "", "Int",16));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new CTableColumn("Status", "", "Char",17));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime", "创建时间");
			_list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime",18));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime", "编辑时间");
			_list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime",19));
			_arraylist.Add("ProduceID");
			_column_list.Add("ProduceID", "生产单ID");
			_list.Add("ProduceID", new CTableColumn("ProduceID", "", "Int",20));
			_arraylist.Add("BillType");
			_column_list.Add("BillType", "源表类型");
			_list.Add("BillType", new CTableColumn("BillType", "", "Int",21));
			_arraylist.Add("BoxID");
			_column_list.Add("BoxID", "客户箱ID号");
			_list.Add("BoxID", new CTableColumn("BoxID", "", "Int",22));
			_arraylist.Add("BillID");
			_column_list.Add("BillID", "源表ID");
			_list.Add("BillID", new CTableColumn("BillID", "", "Int",23));
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme", "默认方案");
			_list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar",23));
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID", "审批流程");
			_list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int",25));
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel", "审批级别");
			_list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int",26));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus", "审批状态");
			_list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char",26));
			_arraylist.Add("IsOrderPlan");
			_column_list.Add("IsOrderPlan", "是否跟单");
			_list.Add("IsOrderPlan", new CTableColumn("IsOrderPlan", "DictBoolean", "Char",27));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus", "执行状态");
			_list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char",28));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor", "记录颜色");
			_list.Add("LineColor", new CTableColumn("LineColor", "", "Int",29));
			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus", "是否存在附件");
			_list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char",30));
			_arraylist.Add("EarnestRate");
			_column_list.Add("EarnestRate", "预付款比例");
			_list.Add("EarnestRate", new CTableColumn("EarnestRate", "", "Decimal",31));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo", "合同编号");
			_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar",32));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo", "客户合同号");
			_list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar",33));
			_arraylist.Add("EarnestMoney");
			_column_list.Add("EarnestMoney", "预付款金额");
			_list.Add("EarnestMoney", new CTableColumn("EarnestMoney", "", "Decimal",34));
			_arraylist.Add("ProduceAmt");
			_column_list.Add("ProduceAmt", "加工费");
			_list.Add("ProduceAmt", new CTableColumn("ProduceAmt", "", "Decimal",35));
			_arraylist.Add("CCustOpName");
			_column_list.Add("CCustOpName", "销售业务员 ");
			_list.Add("CCustOpName", new CTableColumn("CCustOpName", "", "VarChar",36));
			_arraylist.Add("CustID");
			_column_list.Add("CustID", "客户ID");
			_list.Add("CustID", new CTableColumn("CustID", "", "Int",37));
			_arraylist.Add("CustName");
			_column_list.Add("CustName", "客户名称");
			_list.Add("CustName", new CTableColumn("CustName", "", "VarChar",38));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode", "委外业务员");
			_list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar",39));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName", "委外业务员名称");
			_list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar",40));
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode", "转移业务员");
			_list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar",41));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode", "当前业务员");
			_list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar",42));
		}
		/// <summary>
		/// Each call creates a new object and runs the full constructor, which rebuilds all three
		/// column tables.
		/// </summary>
		public static CQueryPara_180210 Instance()
		{
			return new CQueryPara_180210();
		}
        /// <summary>
        /// Registers a filter condition. Query later places v_columnvalue into the SQL text
        /// unchanged, so a VarChar, Char or DateTime value must already carry its quotes, for
        /// example "'P001'".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// The integer is cast straight to OperationMark without a range check, so any int is
        /// accepted here. What it turns into depends on ConvertOperationMark at query time.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Registers a select-list column. v_showcolumname becomes the text after "as", so it has
        /// to be a valid SQL alias, bracketed if it contains spaces.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers a select-list column without giving an alias. The alias Query writes is
        /// whatever ShowColumName returns for this entry.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// The connection is built from the current connection string and disposed when the using
		/// block ends, after the inner Query returns its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
            using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, t_connection);
            }
		}
		/// <summary>
		/// The statement is assembled as select list, then filter, then a space, then v_sort
		/// appended verbatim. v_sort must therefore be a whole clause such as "order by ID desc",
		/// or empty. Example: ProduceNo shown as No, plus a where on ID with value 5, gives "select
		/// ProduceNo as No from V_Produce_Info with (nolock)  where ID OP 5  " followed by the
		/// sort. OP stands for the operator text that ConvertOperationMark returns.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder t_stringbuilder = new StringBuilder();
			StringBuilder t_wherestring = new StringBuilder();
			string[] t_keys = ParaDescription.ShowKeys;
			string[] t_wherekeys = ParaDescription.WhereKeys;
			if (t_keys.Length > 0)
			{
				t_stringbuilder.Append("select ");
				for (int t_i = 0; t_i < t_keys.Length; t_i++)
				{
					CQueryShowPara t_showpara = ParaDescription.GetShowPara(t_keys[t_i]);
					// Each entry is written as "name as alias," and the comma after the last entry
					// is removed right after the loop.
					t_stringbuilder.Append(t_showpara.ColumName.Name + " as " + t_showpara.ShowColumName + ",");
				}
				t_stringbuilder.Remove(t_stringbuilder.Length - 1, 1);
				// The nolock table hint lets SQL Server read the view without taking shared locks,
				// so the results may include uncommitted rows.
				t_stringbuilder.Append(" from V_Produce_Info with (nolock) ");
			}
			else
			{
				// When no show column was registered, every column of the view is selected.
				t_stringbuilder.Append("select * from V_Produce_Info with (nolock) ");
			}
			if (t_wherekeys.Length > 0)
			{
				t_wherestring.Append(" where ");
				for (int t_i = 0; t_i < t_wherekeys.Length; t_i++)
				{
					CQueryWherePara t_where_wherepara = ParaDescription.GetWherePara(t_wherekeys[t_i]);
					// All conditions are joined with "and". There is no way to express an "or"
					// between registered conditions except through OtherWhere.
					t_wherestring.Append(t_where_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_where_wherepara.Operation) + " " + t_where_wherepara.ColumValue + " and ");
				}
				// Removing four characters drops the final "and " but keeps the space in front of
				// it, so the clause still ends in whitespace.
				t_wherestring.Remove(t_wherestring.Length - 4, 4);
			}
			// OtherWhere is trimmed, so it must not be null, because calling Trim on null throws
			// NullReferenceException. A text made only of blanks counts as empty and is skipped.
			if (OtherWhere.Trim() != "")
			{
				if (t_wherestring.Length > 0)
				{
					// Registered conditions and OtherWhere are joined with a bare "and" and no
					// parentheses. If OtherWhere contains "or", it needs its own brackets to bind
					// as intended.
					t_wherestring.Append(" and " + OtherWhere);
				}
				else
				{
					// When no condition was registered, OtherWhere alone becomes the where clause.
					t_wherestring.Append(" where " + OtherWhere);
				}
			}
            
			// The caller's connection is passed straight to Run. This method neither opens nor
			// disposes it.
			DataTable t_SqlStr_ds = CSqlServerDataQueryAcess.Instance().Run(t_stringbuilder.ToString() + t_wherestring.ToString() + " " + v_sort, v_connection);
            return t_SqlStr_ds;
		}
		/// <summary>
		/// Same pattern as the plain overload. A connection is created from the current connection
		/// string, the paged overload runs on it, and it is disposed when the call finishes.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, t_connection);
            }
		}
		/// <summary>
		/// Unlike the plain overload, v_sort here is only the sort expression, such as "ID",
		/// without "order by". The direction word is appended to it, and the parts go to Run
		/// separately instead of as one statement.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// For example, v_sort "ID" with desc becomes "ID desc", with asc becomes "ID asc", and
			// with none stays "ID".
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			StringBuilder t_showstringbuilder = new StringBuilder();
			StringBuilder t_wherestring = new StringBuilder();
			string[] t_keys = ParaDescription.ShowKeys;
			string[] t_wherekeys = ParaDescription.WhereKeys;
			if (t_keys.Length > 0)
			{
				for (int t_i = 0; t_i < t_keys.Length; t_i++)
				{
					CQueryShowPara t_para = ParaDescription.GetShowPara(t_keys[t_i]);
					t_showstringbuilder.Append(t_para.ColumName.Name + " as " + t_para.ShowColumName + ",");
				}
				t_showstringbuilder.Remove(t_showstringbuilder.Length - 1, 1);
			}
			else
			{
				// With no show column registered, the column list passed to Run is "*".
				t_showstringbuilder.Append("*");
			}
			if (t_wherekeys.Length > 0)
			{
				for (int t_i = 0; t_i < t_wherekeys.Length; t_i++)
				{
					CQueryWherePara t_where_wherepara = ParaDescription.GetWherePara(t_wherekeys[t_i]);
					t_wherestring.Append(t_where_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_where_wherepara.Operation) + " " + t_where_wherepara.ColumValue + " and ");
				}
				// As in the plain overload, this leaves a trailing space. Here the filter is built
				// with no "where" keyword, because the condition goes to Run as a separate
				// argument.
				t_wherestring.Remove(t_wherestring.Length - 4, 4);
			}
			if (OtherWhere.Trim() != "")
			{
				if (t_wherestring.Length > 0)
				{
					t_wherestring.Append(" and " + OtherWhere);
				}
				else
				{
					// OtherWhere is used on its own without a "where" prefix, which matches the
					// bare filter fragment built above.
					t_wherestring.Append(OtherWhere);
				}
			}
			// Run receives the view name, the filter, the column list, the sort, the page size and
			// index, and the connection. It also gets o_allrecord_cnt by ref, so the total row
			// count it reports overwrites the zero set at the start of this method.
			DataTable t_getquerypara_ds = CSqlServerDataQueryAcess.Instance().Run("V_Produce_Info", t_wherestring.ToString(), t_showstringbuilder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            
			return t_getquerypara_ds;
		}
	}
}
