/*
 * Describes the columns of the V_PaymentReq view for a query builder and runs SELECT statements
 * against that view, either whole or one page at a time. The constructor fills three collections
 * with the view's columns: an ordered name list, a name-to-caption map and a name-to-column map.
 * The Add overloads wrap a column into a where condition or a show entry and hand it to
 * _propertycollection. Each Query overload reads the show and where keys from the inherited
 * ParaDescription and adds the inherited OtherWhere text. It then builds SQL text and runs it
 * through CSqlServerDataQueryAcess.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Pay
{
    /// <summary>
    /// Query parameter set for V_PaymentReq; get one through Instance, since the constructor is
    /// private.
    /// </summary>
    public class CQueryPara_180044:CQueryParaBase
	{
		#region "类变量声明"		
		/// <summary>
		/// Each static column getter builds a new CTableColumn on every read, so two reads give
		/// equal data but never the same object. The arguments are the column name, an empty or
		/// Dict-prefixed name, the SQL type text, and a number that matches the one used for the
		/// same column in the constructor.
		/// </summary>
		public static CTableColumn PaymentReqID 
        {
            get{return new CTableColumn("PaymentReqID","","Int",1);}
        } 
		public static CTableColumn PaymentReqNo 
        {
            get{return new CTableColumn("PaymentReqNo","","VarChar",2);}
        } 
		public static CTableColumn OccurDate 
        {
            get{return new CTableColumn("OccurDate","","DateTime",3);}
        } 
		public static CTableColumn PaymentDate 
        {
            get{return new CTableColumn("PaymentDate","","DateTime",4);}
        } 
		public static CTableColumn PayType 
        {
            // PayType is one of the columns whose second argument names a Dict entry instead of
            // being empty, as with BankID, BankName, MoneyKind, CustOpCode, the two status columns
            // and PRType.
            get{return new CTableColumn("PayType","DictPayType","VarChar",5);}
        }                                                                                                                  
		public static CTableColumn CustID 
        {
            get{return new CTableColumn("CustID","","Int",7);}
        } 
		public static CTableColumn CustNo 
        {
            get{return new CTableColumn("CustNo","","VarChar",8);}
        }
        public static CTableColumn BankID
        {
            get{return new CTableColumn("BankID","DictBank","Int",9);}
        } 
		public static CTableColumn CustName 
        {
            get{return new CTableColumn("CustName","","VarChar",9);}
        }
        public static CTableColumn BankName
        {
            get{return new CTableColumn("BankName","DictBankName","VarChar",10);}
        }
        public static CTableColumn BandAccount
        {
            get{return new CTableColumn("BandAccount","","VarChar",12);}
        }
        public static CTableColumn MoneyKind
        {
            get{return new CTableColumn("MoneyKind","DictCurrency","Int",13);}
        }
        public static CTableColumn RMBRatio
        {
            get{return new CTableColumn("RMBRatio","","Decimal",13);}
        }
        public static CTableColumn USDRatio
        {
            get{return new CTableColumn("USDRatio","","Decimal",14);}
        }
        public static CTableColumn ReqMoney
        {
            get{return new CTableColumn("ReqMoney","","Decimal",15);}
        }
        public static CTableColumn OpCode
        {
            get{return new CTableColumn("OpCode","","VarChar",16);}
        }
        public static CTableColumn OpName
        {
            get{return new CTableColumn("OpName","","VarChar",17);}
        }
        public static CTableColumn CustOpCode
        {
            get{return new CTableColumn("CustOpCode","DictUser","VarChar",18);}
        }
        public static CTableColumn CustOpName
        {
            get{return new CTableColumn("CustOpName","","VarChar",19);}
        }
        public static CTableColumn NowCustOpCode
        {
            get{return new CTableColumn("NowCustOpCode","","VarChar",20);}
        }
        public static CTableColumn TransOpCode
        {
            get{return new CTableColumn("TransOpCode","","VarChar",21);}
        }
        public static CTableColumn ApproveFlowID
        {
            get{return new CTableColumn("ApproveFlowID","","Int",22);}
        }
        public static CTableColumn ApproveLevel
        {
            get{return new CTableColumn("ApproveLevel","","Int",23);}
        }
        public static CTableColumn ApproveStatus
        {
            get{return new CTableColumn("ApproveStatus","DictApproveStatus","Char",24);}
        }
        public static CTableColumn ExecStatus
        {
            get{return new CTableColumn("ExecStatus","DictExecStatus","Char",25);}
        }
        public static CTableColumn ApproveOpCode
        {
            get{return new CTableColumn("ApproveOpCode","","VarChar",26);}
        }
        public static CTableColumn LineColor
        {
            get{return new CTableColumn("LineColor","","Int",27);}
        }
        public static CTableColumn IsAutoNo
        {
            get{return new CTableColumn("IsAutoNo","","Char",28);}
        }
        public static CTableColumn Memo
        {
            get{return new CTableColumn("Memo","","VarChar",29);}
        }
        public static CTableColumn Status
        {
            get{return new CTableColumn("Status","","Char",30);}
        }
        public static CTableColumn SqType
        {
            get{return new CTableColumn("SqType","","VarChar",31);}
        }
        public static CTableColumn PRType
        {
            get{return new CTableColumn("PRType","DictPayReqType","Int",32);}
        }
        public static CTableColumn CompanyID
        {
            get{return new CTableColumn("CompanyID","","Int",33);}
        }
        public static CTableColumn ProductTestID
        {
            get{return new CTableColumn("ProductTestID","","Int",34);}
        }
        public static CTableColumn FileStatus
        {
            get{return new CTableColumn("FileStatus","","Char",35);}
        }
        public static CTableColumn RealPayDate
        {
            get{return new CTableColumn("RealPayDate","","DateTime",36);}
        }
        public static CTableColumn RealPayMoney
        {
            get{return new CTableColumn("RealPayMoney","","Decimal",37);}
        }
        public static CTableColumn CWPayOver
        {
            get{return new CTableColumn("CWPayOver","","Char",38);}
        }
        #endregion
		#region "构造函数"
		/// <summary>
		/// Registers all 37 view columns in a fixed sequence, taking three calls per column; a new
		/// column needs all three calls, or lookups by name will disagree between the collections.
		/// </summary>
		private CQueryPara_180044()
		{
            // The collection that receives the where and show entries built by the Add overloads
            // below.
            _propertycollection = CQueryParaCollection.Instance();
            // Maps column name to CTableColumn; Hashtable.Add throws on a duplicate key, so each
            // name may be registered once.
            _list = new System.Collections.Hashtable();
            // Maps column name to its display caption; OpCode/OpName and CustOpCode/CustOpName
            // share the same caption text.
            _column_list = new System.Collections.Hashtable();
            // Holds the column names in insertion order, because neither Hashtable keeps any order
            // of its own.
            _arraylist = new System.Collections.ArrayList();
            // The same view name is written literally into the SQL built by both Query forms, so
            // renaming the view means changing those strings too.
            _viewname = "V_PaymentReq";
            // The name added here must match the key used in the next two lines and the name
            // passed to CTableColumn.
            _arraylist.Add("PaymentReqID");
            _column_list.Add("PaymentReqID", "ID");
            _list.Add("PaymentReqID", new CTableColumn("PaymentReqID","","Int",1));
            _arraylist.Add("PaymentReqNo");
            _column_list.Add("PaymentReqNo", "付款单号");
            _list.Add("PaymentReqNo", new CTableColumn("PaymentReqNo","","VarChar",2));
            _arraylist.Add("OccurDate");
            _column_list.Add("OccurDate", "申请日期");
            _list.Add("OccurDate", new CTableColumn("OccurDate","","DateTime",3));
            _arraylist.Add("PaymentDate");
            _column_list.Add("PaymentDate", "付款期限");
            _list.Add("PaymentDate", new CTableColumn("PaymentDate","","DateTime",4));
            _arraylist.Add("PayType");
            _column_list.Add("PayType", "付款方式");
            _list.Add("PayType", new CTableColumn("PayType","DictPayType","VarChar",5));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new CTableColumn("CustID","","Int",7));
            _arraylist.Add("CustNo");
            _column_list.Add("CustNo", "客户编号");
            _list.Add("CustNo", new CTableColumn("CustNo","","VarChar",8));
            _arraylist.Add("BankID");
            _column_list.Add("BankID", "银行");
            _list.Add("BankID", new CTableColumn("BankID","DictBank","Int",9));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "收款单位");
            _list.Add("CustName", new CTableColumn("CustName","","VarChar",9));
            _arraylist.Add("BankName");
            _column_list.Add("BankName", "收款银行");
            _list.Add("BankName", new CTableColumn("BankName","DictBankName","VarChar",10));
            _arraylist.Add("BandAccount");
            _column_list.Add("BandAccount", "收款帐号");
            _list.Add("BandAccount", new CTableColumn("BandAccount","","VarChar",12));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency","Int",13));
            _arraylist.Add("RMBRatio");
            _column_list.Add("RMBRatio", "人民币汇率");
            _list.Add("RMBRatio", new CTableColumn("RMBRatio","","Decimal",13));
            _arraylist.Add("USDRatio");
            _column_list.Add("USDRatio", "美元汇率");
            _list.Add("USDRatio", new CTableColumn("USDRatio","","Decimal",14));
            _arraylist.Add("ReqMoney");
            _column_list.Add("ReqMoney", "付款金额");
            _list.Add("ReqMoney", new CTableColumn("ReqMoney","","Decimal",15));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode","","VarChar",16));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new CTableColumn("OpName","","VarChar",17));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode","DictUser","VarChar",18));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员");
            _list.Add("CustOpName", new CTableColumn("CustOpName","","VarChar",19));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode","","VarChar",20));
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode", "转移业务员");
            _list.Add("TransOpCode", new CTableColumn("TransOpCode","","VarChar",21));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程ID");
            _list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID","","Int",22));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
            _list.Add("ApproveLevel", new CTableColumn("ApproveLevel","","Int",23));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审核状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus","DictApproveStatus","Char",24));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus","DictExecStatus","Char",25));
            _arraylist.Add("ApproveOpCode");
            _column_list.Add("ApproveOpCode", "审批人");
            _list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode","","VarChar",26));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new CTableColumn("LineColor","","Int",27));
            _arraylist.Add("IsAutoNo");
            _column_list.Add("IsAutoNo", "是自动编码");
            _list.Add("IsAutoNo", new CTableColumn("IsAutoNo","","Char",28));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo","","VarChar",29));
            _arraylist.Add("Status");
            _column_list.Add("Status", "Status");
            _list.Add("Status", new CTableColumn("Status","","Char",30));
            _arraylist.Add("SqType");
            _column_list.Add("SqType", "申请类型");
            _list.Add("SqType", new CTableColumn("SqType","","VarChar",31));
            _arraylist.Add("PRType");
            _column_list.Add("PRType", "付款类型");
            _list.Add("PRType", new CTableColumn("PRType","DictPayReqType","Int",32));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "制单公司");
            _list.Add("CompanyID", new CTableColumn("CompanyID","","Int",33));
            _arraylist.Add("ProductTestID");
            _column_list.Add("ProductTestID", "产品测试ID");
            _list.Add("ProductTestID", new CTableColumn("ProductTestID","","Int",34));
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus", "附件状态");
            _list.Add("FileStatus", new CTableColumn("FileStatus","","Char",35));
            _arraylist.Add("RealPayDate");
            _column_list.Add("RealPayDate", "实付日期");
            _list.Add("RealPayDate", new CTableColumn("RealPayDate","","DateTime",36));
            _arraylist.Add("RealPayMoney");
            _column_list.Add("RealPayMoney", "实付金额");
            _list.Add("RealPayMoney", new CTableColumn("RealPayMoney","","Decimal",37));
            _arraylist.Add("CWPayOver");
            _column_list.Add("CWPayOver", "财务已付完");
            _list.Add("CWPayOver", new CTableColumn("CWPayOver","","Char",38));
        }
		/// <summary>
		/// Returns a new instance on each call, so each caller starts with freshly built column
		/// collections.
		/// </summary>
		public static CQueryPara_180044 Instance()
		{
			return new CQueryPara_180044();
		}
		#endregion

		#region "类方法"
		/// <summary>
		/// Records a where condition: the column, the literal value text and the comparison
		/// operator.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{		
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
        /// <summary>
        /// Same as the overload above, but the operator comes as an int and is cast straight to
        /// OperationMark, so the caller must pass one of that enum's underlying numbers.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
		/// <summary>
		/// Records a show entry whose result column is renamed to v_showcolumname.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records a show entry with no alias argument.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
        /// <summary>
        /// Opens a connection from the current environment's connection string for this one query;
        /// the using block disposes it after the DataTable is returned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }
        }
        /// <summary>
        /// Builds one complete SELECT from the show keys, where keys, OtherWhere and v_sort, then
        /// runs it on the caller's connection.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showbuilder = new StringBuilder();
            StringBuilder wherebuilder = new StringBuilder();

            // Reading both key arrays at the start fixes which entries go into this statement.
            string[] showkeys = ParaDescription.ShowKeys;

            string[] wherekeys = ParaDescription.WhereKeys;

            // With no show entries the statement selects every column of the view.
            if (showkeys.Length > 0)
            {
                showbuilder.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara colum = ParaDescription.GetShowPara(showkeys[i]);
                    // Each entry becomes "Name as Alias,". For example, PaymentReqNo shown as No
                    // followed by ReqMoney shown as Amt gives "select PaymentReqNo as No,ReqMoney
                    // as Amt,".
                    showbuilder.Append(colum.ColumName.Name + " as " + colum.ShowColumName + ",");
                }
                // Drops the trailing comma left by the last entry.
                showbuilder.Remove(showbuilder.Length - 1, 1);
                showbuilder.Append(" from V_PaymentReq with (nolock) ");
            }
            else
            {
                // Fallback used when ParaDescription has no show keys.
                showbuilder.Append("select * from V_PaymentReq with (nolock) ");
            }

            // All where entries are joined with "and"; this builder cannot express "or" between
            // entries.
            if (wherekeys.Length > 0)
            {
                wherebuilder.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara colum = ParaDescription.GetWherePara(wherekeys[i]);
                    // The value is inserted as written, with no quoting or parameters added, so a
                    // text or date value must already carry its own quotes. A where entry on
                    // PaymentReqID with value 5 gives "PaymentReqID", a space, the operator text
                    // from ConvertOperationMark, a space, "5 and ".
                    wherebuilder.Append(colum.ColumName.Name + " " + ConvertClass.ConvertOperationMark(colum.Operation)
                        + " " + colum.ColumValue + " and ");
                }
                // Removes the final "and " (four characters), leaving the last condition followed
                // by a single space.
                wherebuilder.Remove(wherebuilder.Length - 4, 4);
            }

            // OtherWhere is raw SQL condition text added after the built conditions.
            if (OtherWhere.Trim() != "")
            {
                // If there were where entries, OtherWhere is joined with "and"; otherwise it
                // starts the clause with "where".
                if (wherebuilder.Length > 0)
                {
                    wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    wherebuilder.Append(" where " + OtherWhere);
                }
            }


            // v_sort is appended after a single space as given, so it must be empty or a full
            // clause such as "order by OccurDate desc". No ordering keyword is added here.
            DataTable table = CSqlServerDataQueryAcess.Instance().Run(showbuilder.ToString() + wherebuilder.ToString() + " " + v_sort, v_connection);

            return table;
        }
        /// <summary>
        /// Paged form that opens and disposes its own connection, like the non-paged overload
        /// above.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{

            // An out parameter must be assigned before use; the real total is filled in by the
            // inner call.
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }
        /// <summary>
        /// Builds the select list and the condition separately, without the "select", "from" or
        /// "where" keywords, and passes them to a Run overload that takes the view name, page size
        /// and page index.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {

            // Starts the total at zero; Run receives it by ref and may overwrite it with the
            // record count.
            o_allrecord_cnt = 0;

            // The direction is added to v_sort here, so v_sort must be bare column text.
            // "OccurDate" with desc becomes "OccurDate desc"; with none, v_sort is passed on
            // unchanged.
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

            StringBuilder showbuilder = new StringBuilder();
            StringBuilder wherebuilder = new StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;

            string[] wherekeys = ParaDescription.WhereKeys;

            // Same column list as the non-paged form, but without the "select" prefix and the from
            // clause.
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara colum = ParaDescription.GetShowPara(showkeys[i]);
                    showbuilder.Append(colum.ColumName.Name + " as " + colum.ShowColumName+",");
                }
                showbuilder.Remove(showbuilder.Length - 1, 1);
            }
            else
            {
                // A bare "*" stands for all columns, since Run receives the list separately.
                showbuilder.Append("*");
            }

            // Conditions are joined exactly as in the non-paged form, with the trailing "and "
            // removed afterwards.
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara colum = ParaDescription.GetWherePara(wherekeys[i]);
                    wherebuilder.Append(colum.ColumName.Name + " " + ConvertClass.ConvertOperationMark(colum.Operation)
                        + " " + colum.ColumValue + " and ");
                }
                wherebuilder.Remove(wherebuilder.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (wherebuilder.Length > 0)
                {
                    wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    // No "where" keyword is added, keeping the condition text free of keywords
                    // like the rest of this builder.
                    wherebuilder.Append(OtherWhere);
                }
            }

            // The view name, condition text, column list and sort text go to Run separately with
            // the page size and index; how Run pages the rows and counts the total is up to
            // CSqlServerDataQueryAcess.
            DataTable table = CSqlServerDataQueryAcess.Instance().Run("V_PaymentReq", wherebuilder.ToString(), showbuilder.ToString(), v_sort, v_pagesize,v_pageindex,v_connection, ref o_allrecord_cnt);

            return table;
        }
        #endregion
    }
}
