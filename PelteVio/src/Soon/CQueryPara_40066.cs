/*
 * Describes the columns of the Vs_SampleNotify_Info view and builds SQL Server SELECT queries
 * against it. Each of the 34 columns is exposed as a static property that builds a fresh
 * CTableColumn. The private constructor fills three collections with the same columns in the same
 * order, keyed by column name. Callers get an instance through Instance, register show columns and
 * where conditions with the Add overloads, then call a Query overload. The queries take their
 * columns and conditions from ParaDescription and OtherWhere, supplied by the base class. Plain
 * queries build the whole statement text here, while paged queries hand the view name, column
 * list, where fragment and sort to the data access layer.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Soon
{
    /// <summary>
    /// Query parameter class for one view. Its static column properties are the values callers pass
    /// to Add, so the name, dictionary, type and ordinal in each must match the entry the
    /// constructor puts in _list for that column.
    /// </summary>
    public class CQueryPara_40066 :CQueryParaBase
    {
        #region [属性集]
        /// <summary>
        /// [视图]自动ID[ID]  (Int)
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                // Each getter returns a new CTableColumn on every call rather than a cached one.
                // The arguments are the column name, a dictionary name (empty here), the SQL type
                // name, and the column's 1-based ordinal, which runs from 1 to 34 in declaration
                // order.
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        /// <summary>
        /// [视图]通知单号[NotifyNo]  (VarChar)
        /// </summary>
        public static CTableColumn NotifyNo
        {
            get
            {
                return new CTableColumn("NotifyNo", "", "VarChar", 2);
            }
        }
        /// <summary>
        /// [视图]客户ID[CustID]  (Int)
        /// </summary>
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 3);
            }
        }
        /// <summary>
        /// [视图]客户[CustName]  (VarChar)
        /// </summary>
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 4);
            }
        }
        /// <summary>
        /// [视图]执行单位[CompanyID]  (DictCompany  Int)
        /// </summary>
        public static CTableColumn CompanyID
        {
            get
            {
                // CompanyID is one of four columns with a non-empty second argument naming a Dict
                // entry. The others are SimpleType, ApproveStatus and ExecStatus.
                return new CTableColumn("CompanyID", "DictCompany", "Int", 5);
            }
        }
        /// <summary>
        /// [视图]通知日期[NotifyDate]  (DateTime)
        /// </summary>
        public static CTableColumn NotifyDate
        {
            get
            {
                return new CTableColumn("NotifyDate", "", "DateTime", 6);
            }
        }
        /// <summary>
        /// [视图]要求送样日期[SendDate]  (DateTime)
        /// </summary>
        public static CTableColumn SendDate
        {
            get
            {
                return new CTableColumn("SendDate", "", "DateTime", 7);
            }
        }
        /// <summary>
        /// [视图]实际送样日期[ActSendDate]  (DateTime)
        /// </summary>
        public static CTableColumn ActSendDate
        {
            get
            {
                return new CTableColumn("ActSendDate", "", "DateTime", 8);
            }
        }
        /// <summary>
        /// [视图]样品类型[SimpleType]  (DictSampleClass  Int)
        /// </summary>
        public static CTableColumn SimpleType
        {
            get
            {
                return new CTableColumn("SimpleType", "DictSampleClass", "Int", 9);
            }
        }
        /// <summary>
        /// [视图]业务员[CustOpCode]  (VarChar)
        /// </summary>
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 10);
            }
        }
        /// <summary>
        /// [视图]业务员[CustOpName]  (VarChar)
        /// </summary>
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 11);
            }
        }
        /// <summary>
        /// [视图]打样工厂ID[SampleCustID]  (Int)
        /// </summary>
        public static CTableColumn SampleCustID
        {
            get
            {
                return new CTableColumn("SampleCustID", "", "Int", 12);
            }
        }
        /// <summary>
        /// [视图]打样工厂[SampleCustName]  (VarChar)
        /// </summary>
        public static CTableColumn SampleCustName
        {
            get
            {
                return new CTableColumn("SampleCustName", "", "VarChar", 13);
            }
        }
        /// <summary>
        /// [视图]创建时间[CreateTime]  (DateTime)
        /// </summary>
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 14);
            }
        }
        /// <summary>
        /// [视图]编辑时间[EditTime]  (DateTime)
        /// </summary>
        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 15);
            }
        }
        /// <summary>
        /// [视图]操作员[OpCode]  (VarChar)
        /// </summary>
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 16);
            }
        }
        /// <summary>
        /// [视图]操作员[OpName]  (VarChar)
        /// </summary>
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 17);
            }
        }
        /// <summary>
        /// [视图]当前业务员[NowCustOpCode]  (VarChar)
        /// </summary>
        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode", "", "VarChar", 18);
            }
        }
        /// <summary>
        /// [视图]备注[Memo]  (VarChar)
        /// </summary>
        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 19);
            }
        }
        /// <summary>
        /// [视图]状态[Status]  (Char)
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 20);
            }
        }
        /// <summary>
        /// [视图]主表ID[ParentID]  (Int)
        /// </summary>
        public static CTableColumn ParentID
        {
            get
            {
                return new CTableColumn("ParentID", "", "Int", 21);
            }
        }
        /// <summary>
        /// [视图]客户箱[BoxId]  (Int)
        /// </summary>
        public static CTableColumn BoxId
        {
            get
            {
                return new CTableColumn("BoxId", "", "Int", 22);
            }
        }
        /// <summary>
        /// [视图]方案[DefaultScheme]  (VarChar)
        /// </summary>
        public static CTableColumn DefaultScheme
        {
            get
            {
                return new CTableColumn("DefaultScheme", "", "VarChar", 23);
            }
        }
        /// <summary>
        /// [视图]审批状态[ApproveStatus]  (Char DictApproveStatus)
        /// </summary>
        public static CTableColumn ApproveStatus
        {
            get
            {
                // The dictionary name here pairs with a Char type rather than Int; ExecStatus
                // follows the same pattern with its own dictionary.
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 24);
            }
        }
        /// <summary>
        /// [视图]执行状态[ExecStatus]  (Char DictExecStatus)
        /// </summary>
        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 25);
            }
        }
        /// <summary>
        /// [视图]审批级别[ApproveLevel]  (Int)
        /// </summary>
        public static CTableColumn ApproveLevel
        {
            get
            {
                return new CTableColumn("ApproveLevel", "", "Int", 26);
            }
        }
        /// <summary>
        /// [视图]审批人[ApproveOpCode]  (VarChar)
        /// </summary>
        public static CTableColumn ApproveOpCode
        {
            get
            {
                return new CTableColumn("ApproveOpCode", "", "VarChar", 27);
            }
        }
        /// <summary>
        /// [视图]审批流程[ApproveFlowID]  (Int)
        /// </summary>
        public static CTableColumn ApproveFlowID
        {
            get
            {
                return new CTableColumn("ApproveFlowID", "", "Int", 28);
            }
        }
        /// <summary>
        /// [视图]记录颜色[LineColor]  (Int)
        /// </summary>
        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int", 29);
            }
        }
        /// <summary>
        /// [视图]是否自动编码[IsAutoNo]  (Char)
        /// </summary>
        public static CTableColumn IsAutoNo
        {
            get
            {
                return new CTableColumn("IsAutoNo", "", "Char", 30);
            }
        }
        /// <summary>
        /// [视图]存在附件[FileStatus]  (Char)
        /// </summary>
        public static CTableColumn FileStatus
        {
            get
            {
                return new CTableColumn("FileStatus", "", "Char", 31);
            }
        }
        /// <summary>
        /// [视图]转移业务员[TransOpCode]  (VarChar)
        /// </summary>
        public static CTableColumn TransOpCode
        {
            get
            {
                return new CTableColumn("TransOpCode", "", "VarChar", 32);
            }
        }
        /// <summary>
        /// [视图]重打次数[EditNum]  (Int)
        /// </summary>
        public static CTableColumn EditNum
        {
            get
            {
                return new CTableColumn("EditNum", "", "Int", 33);
            }
        }
        /// <summary>
        /// [视图]上一级单据ID[ParentBillID]  (Int)
        /// </summary>
        public static CTableColumn ParentBillID
        {
            get
            {
                // ParentBillID closes the list at ordinal 34. A new column would take 35 and needs
                // a matching static property and a matching constructor entry.
                return new CTableColumn("ParentBillID", "", "Int", 34);
            }
        }
        #endregion
        /// <summary>
        /// Private, so instances come only from Instance. It records the view name and registers
        /// every column in three collections, in ordinal order.
        /// </summary>
        private CQueryPara_40066()
        {
			// _propertycollection receives every parameter added through the Add overloads below.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn, built with the same arguments as
			// the matching static property.
			_list = new Hashtable();
			// _column_list maps each column name to its display caption. CustOpCode and CustOpName
			// share one caption, as do OpCode and OpName, so captions are not unique even though
			// the keys are.
			_column_list= new Hashtable();
			// _arraylist keeps the column names in insertion order, which the Hashtables do not
			// preserve.
			_arraylist = new ArrayList();
			// The Query methods below use the literal view name rather than this field, so
			// renaming the view means changing both.
			_viewname="Vs_SampleNotify_Info";//视图名;
			 // Hashtable.Add throws ArgumentException on a duplicate key, so each column name can
			 // be registered only once per collection.
			 _arraylist.Add("ID");
			_column_list.Add("ID","自动ID");
			//主键
			_list.Add("ID",new CTableColumn("ID","","Int",1));
		   _arraylist.Add("NotifyNo");
			_column_list.Add("NotifyNo","通知单号");
			_list.Add("NotifyNo",new CTableColumn("NotifyNo","","VarChar",2));
		   _arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",3));
		   _arraylist.Add("CustName");
			_column_list.Add("CustName","客户");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",4));
		   _arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","执行单位");
			// Dictionary names given here must match those in the static properties. Otherwise a
			// column taken from the property and one looked up in _list would disagree.
			_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",5));
		   _arraylist.Add("NotifyDate");
			_column_list.Add("NotifyDate","通知日期");
			_list.Add("NotifyDate",new CTableColumn("NotifyDate","","DateTime",6));
		   _arraylist.Add("SendDate");
			_column_list.Add("SendDate","要求送样日期");
			_list.Add("SendDate",new CTableColumn("SendDate","","DateTime",7));
		   _arraylist.Add("ActSendDate");
			_column_list.Add("ActSendDate","实际送样日期");
			_list.Add("ActSendDate",new CTableColumn("ActSendDate","","DateTime",8));
		   _arraylist.Add("SimpleType");
			_column_list.Add("SimpleType","样品类型");
			_list.Add("SimpleType",new CTableColumn("SimpleType","DictSampleClass","Int",9));
		   _arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",10));
		   _arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",11));
		   _arraylist.Add("SampleCustID");
			_column_list.Add("SampleCustID","打样工厂ID");
			_list.Add("SampleCustID",new CTableColumn("SampleCustID","","Int",12));
		   _arraylist.Add("SampleCustName");
			_column_list.Add("SampleCustName","打样工厂");
			_list.Add("SampleCustName",new CTableColumn("SampleCustName","","VarChar",13));
		   _arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",14));
		   _arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",15));
		   _arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",16));
		   _arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",17));
		   _arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",18));
		   _arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",19));
		   _arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",20));
		   _arraylist.Add("ParentID");
			_column_list.Add("ParentID","主表ID");
			_list.Add("ParentID",new CTableColumn("ParentID","","Int",21));
		   _arraylist.Add("BoxId");
			_column_list.Add("BoxId","客户箱");
			_list.Add("BoxId",new CTableColumn("BoxId","","Int",22));
		   _arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","方案");
			_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",23));
		   _arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",24));
		   _arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",25));
		   _arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",26));
		   _arraylist.Add("ApproveOpCode");
			_column_list.Add("ApproveOpCode","审批人");
			_list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",27));
		   _arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程");
			_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",28));
		   _arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",29));
		   _arraylist.Add("IsAutoNo");
			_column_list.Add("IsAutoNo","是否自动编码");
			_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",30));
		   _arraylist.Add("FileStatus");
			_column_list.Add("FileStatus","存在附件");
			_list.Add("FileStatus",new CTableColumn("FileStatus","","Char",31));
		   _arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",32));
		   _arraylist.Add("EditNum");
			_column_list.Add("EditNum","重打次数");
			_list.Add("EditNum",new CTableColumn("EditNum","","Int",33));
		   _arraylist.Add("ParentBillID");
			_column_list.Add("ParentBillID","上一级单据ID");
			_list.Add("ParentBillID",new CTableColumn("ParentBillID","","Int",34));
        }
        /// <summary>
        /// Returns a new object on each call; nothing is cached here.
        /// </summary>
        public static CQueryPara_40066 Instance()
        {
            return new CQueryPara_40066();
        }
        #region [方法成员]
        /// <summary>
        /// Registers a where condition by wrapping the column, its value as text and the operator
        /// in a CQueryWherePara.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // The value is later placed into the SQL text exactly as given, with no quoting added
            // here. A string or date value must therefore arrive already written as a SQL literal.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the overload above, with the operator given as an integer and cast to
        /// OperationMark. The cast does not check that the integer names a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Registers an output column together with the alias it is selected under.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers an output column without an explicit alias. The alias used later is whatever
        /// CQueryShowPara reports as ShowColumName.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Creates a connection from the current environment's connection string and delegates to
        /// the overload below. The using block disposes the connection once the DataTable has been
        /// returned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// Builds a full SELECT statement as text and runs it on the given connection, which stays
        /// owned by the caller.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_sqlbuilder = new StringBuilder();
            StringBuilder v_wherebuilder = new StringBuilder();
            // ShowKeys decides the select list and WhereKeys the where clause. Empty arrays mean
            // all columns and no column conditions.
            string[] v_showkeys = ParaDescription.ShowKeys;

            string[] v_wherekeys = ParaDescription.WhereKeys;

            if (v_showkeys.Length > 0)
            {

                v_sqlbuilder.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    // Each entry becomes "Name as Alias,". For example, NotifyNo with alias No and
                    // CustName with alias Cust build "select NotifyNo as No,CustName as Cust,",
                    // and the next line drops the final comma.
                    v_sqlbuilder.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_sqlbuilder.Remove(v_sqlbuilder.Length - 1, 1);
                // with (nolock) is a SQL Server table hint that reads without taking shared locks,
                // so rows from uncommitted transactions can appear in the result.
                v_sqlbuilder.Append(" from Vs_SampleNotify_Info with (nolock) ");

            }
            else
            {
                v_sqlbuilder.Append("select * from Vs_SampleNotify_Info with (nolock) ");
            }

            if (v_wherekeys.Length > 0)
            {
                v_wherebuilder.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_showpara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    // Each condition becomes "Name op Value and ". The operator text comes from
                    // ConvertOperationMark and the value is inserted as given.
                    v_wherebuilder.Append(v_showpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_showpara.Operation) + " " + v_showpara.ColumValue + " and ");
                }
                // The separator " and " is five characters long, so removing the last four leaves
                // a trailing space. For example, " where CustID op 5 and " becomes " where CustID
                // op 5 ".
                v_wherebuilder.Remove(v_wherebuilder.Length - 4, 4);//去掉最后的 and  
            }
            // A blank OtherWhere is ignored. Otherwise it is joined with " and " when column
            // conditions exist, or opens the where clause itself when none do.
            if (OtherWhere.Trim() != "")
            {
                if (v_wherebuilder.Length > 0)
                {
                    v_wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    v_wherebuilder.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended verbatim after a single space, so it must carry its own ordering
            // keywords. An empty sort leaves the row order to the server.
            DataTable v_returntable = CSqlServerDataQueryAcess.Instance().Run(v_sqlbuilder.ToString() + v_wherebuilder.ToString() + " " + v_sort, v_connection);
            return v_returntable;
        }
        /// <summary>
        /// An out parameter must be assigned before the call that passes it on; the overload below
        /// assigns it again.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }
        /// <summary>
        /// Paged variant. It prepares only the select list and a where fragment, and leaves
        /// statement assembly and paging to the data access layer's Run overload.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort here: sort "NotifyDate" with desc gives
            // "NotifyDate desc". With none, v_sort is passed unchanged, so it may already carry
            // its own direction.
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
            StringBuilder v_showbuilder = new StringBuilder();
            StringBuilder v_wherebuilder = new StringBuilder();
            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showbuilder.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showbuilder.Remove(v_showbuilder.Length - 1, 1);
            }
            else
            {
                // With no show columns the column list is "*", the same default as the plain
                // query.
                v_showbuilder.Append("*");
            }
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_showpara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wherebuilder.Append(v_showpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_showpara.Operation) + " " + v_showpara.ColumValue + " and ");
                }
                // This uses the same trimming as the plain query and leaves a trailing space after
                // the last condition.
                v_wherebuilder.Remove(v_wherebuilder.Length - 4, 4);//去掉最后的 and  
            }
            if (OtherWhere.Trim() != "")
            {
                if (v_wherebuilder.Length > 0)
                {
                    v_wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    // Unlike the plain query, neither branch adds a "where" keyword, because the
                    // fragment is passed to Run as its own argument.
                    v_wherebuilder.Append(OtherWhere);
                }
            }
            // Run receives the view name, where fragment, column list, sort, page size, page index
            // and connection. The total row count comes back through the ref argument, which is
            // set to 0 on entry.
            DataTable v_returntable = CSqlServerDataQueryAcess.Instance().Run("Vs_SampleNotify_Info", v_wherebuilder.ToString(), v_showbuilder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_returntable;
        }
        #endregion
    }
}
