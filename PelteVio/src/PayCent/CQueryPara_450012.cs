/*
 * Describes the columns of the V_CKJSDInfo view as CTableColumn descriptors and turns
 * caller-supplied show and where parameters into SQL Server queries against that view. The static
 * properties give callers a descriptor for each column to pass to the Add overloads, which wrap it
 * in a CQueryShowPara or CQueryWherePara and store it in _propertycollection. The Query methods
 * then read the show and where keys from ParaDescription, plus the free-text OtherWhere, to
 * assemble a column list and a filter. The unpaged pair builds one full statement and runs it. The
 * paged pair passes the view name, filter, columns and sort to the paged Run overload as separate
 * pieces and gets the total row count back. Add calls must come before Query for their parameters
 * to shape the statement.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.PayCent
{
    /// <summary>
    /// Query parameter set for the V_CKJSDInfo view: 53 column descriptors plus the SQL builders
    /// that use them.
    /// </summary>
    public class CQueryPara_450012 : CQueryParaBase
    {
		/// <summary>
		/// Each column property builds a fresh CTableColumn on every get, so callers never share an
		/// instance. The arguments are name, an empty or Dict-prefixed second string, SQL type name
		/// and an ordinal; ordinals run 1 to 53 and match the constructor's entries for the same
		/// column, so a change here must be repeated there.
		/// </summary>
		public static CTableColumn ID
		{
		get
		{	return new CTableColumn("ID","","Int",1);}
		}

		public static CTableColumn JSDNO
		{
		get
		{	return new CTableColumn("JSDNO","","VarChar",2);}
		}

		public static CTableColumn JSDate
		{
		get
		{	return new CTableColumn("JSDate","","DateTime",3);}
		}

		public static CTableColumn BillId
		{
		get
		{	return new CTableColumn("BillId","","Int",4);}
		}

		public static CTableColumn BillNo
		{
		get
		{	return new CTableColumn("BillNo","","VarChar",5);}
		}

		public static CTableColumn ContractId
		{
		get
		{	return new CTableColumn("ContractId","","Int",6);}
		}

		public static CTableColumn ContractNo
		{
		get
		{	return new CTableColumn("ContractNo","","VarChar",7);}
		}

		public static CTableColumn CustId
		{
		get
		{	return new CTableColumn("CustId","","Int",8);}
		}

		public static CTableColumn Custno
		{
		get
		{	return new CTableColumn("Custno","","VarChar",9);}
		}

		public static CTableColumn Custname
		{
		get
		{	return new CTableColumn("Custname","","VarChar",10);}
		}

		public static CTableColumn Billdate
		{
		get
		{	return new CTableColumn("Billdate","","DateTime",11);}
		}

		public static CTableColumn BlNo
		{
		get
		{	return new CTableColumn("BlNo","","VarChar",12);}
		}

		public static CTableColumn Sailing
		{
		get
		{	return new CTableColumn("Sailing","","DateTime",13);}
		}

		public static CTableColumn BoatNo
		{
		get
		{	return new CTableColumn("BoatNo","","VarChar",14);}
		}

		public static CTableColumn BoatName
		{
		get
		{	return new CTableColumn("BoatName","","VarChar",15);}
		}

		/// <summary>
		/// OpCode is one of the few columns whose second argument is not empty ("DictUser"). The
		/// constructor registers the same value, so keep the two in step.
		/// </summary>
		public static CTableColumn OpCode
		{
		get
		{	return new CTableColumn("OpCode","DictUser","VarChar",16);}
		}

		public static CTableColumn OpName
		{
		get
		{	return new CTableColumn("OpName","","VarChar",17);}
		}

		/// <summary>
		/// Shares the "DictUser" second argument with OpCode.
		/// </summary>
		public static CTableColumn CustOpCode
		{
		get
		{	return new CTableColumn("CustOpCode","DictUser","VarChar",18);}
		}

		public static CTableColumn CustOpName
		{
		get
		{	return new CTableColumn("CustOpName","","VarChar",19);}
		}

		public static CTableColumn NowCustOpCode
		{
		get
		{	return new CTableColumn("NowCustOpCode","","VarChar",20);}
		}

		public static CTableColumn TransOpCode
		{
		get
		{	return new CTableColumn("TransOpCode","","VarChar",21);}
		}

		public static CTableColumn MoneyKind
		{
		get
		{	return new CTableColumn("MoneyKind","","Int",22);}
		}

		public static CTableColumn Rate
		{
		get
		{	return new CTableColumn("Rate","","Decimal",23);}
		}

		public static CTableColumn TotalPrice
		{
		get
		{	return new CTableColumn("TotalPrice","","Decimal",24);}
		}

		public static CTableColumn FeeAmt
		{
		get
		{	return new CTableColumn("FeeAmt","","Decimal",25);}
		}

		public static CTableColumn YSAmtFg
		{
		get
		{	return new CTableColumn("YSAmtFg","","Decimal",26);}
		}

		public static CTableColumn YSAmt
		{
		get
		{	return new CTableColumn("YSAmt","","Decimal",27);}
		}

		public static CTableColumn SSAmtFg
		{
		get
		{	return new CTableColumn("SSAmtFg","","Decimal",28);}
		}

		public static CTableColumn SSAmt
		{
		get
		{	return new CTableColumn("SSAmt","","Decimal",29);}
		}

		public static CTableColumn YFHKAmt
		{
		get
		{	return new CTableColumn("YFHKAmt","","Decimal",30);}
		}

		public static CTableColumn SFHKAmt
		{
		get
		{	return new CTableColumn("SFHKAmt","","Decimal",31);}
		}

		public static CTableColumn YFFeeAmtFg
		{
		get
		{	return new CTableColumn("YFFeeAmtFg","","Decimal",32);}
		}

		public static CTableColumn YFFeeAmt
		{
		get
		{	return new CTableColumn("YFFeeAmt","","Decimal",33);}
		}

		public static CTableColumn SFFeeAmtFg
		{
		get
		{	return new CTableColumn("SFFeeAmtFg","","Decimal",34);}
		}

		public static CTableColumn SFFeeAmt
		{
		get
		{	return new CTableColumn("SFFeeAmt","","Decimal",35);}
		}

		public static CTableColumn YkpAmt
		{
		get
		{	return new CTableColumn("YkpAmt","","Decimal",36);}
		}

		public static CTableColumn Wkpamt
		{
		get
		{	return new CTableColumn("Wkpamt","","Decimal",37);}
		}

		public static CTableColumn YSTaxAmt
		{
		get
		{	return new CTableColumn("YSTaxAmt","","Decimal",38);}
		}

		public static CTableColumn SsTaxAmt
		{
		get
		{	return new CTableColumn("SsTaxAmt","","Decimal",39);}
		}

		public static CTableColumn OtherFee
		{
		get
		{	return new CTableColumn("OtherFee","","Decimal",40);}
		}

		public static CTableColumn LrAmt
		{
		get
		{	return new CTableColumn("LrAmt","","Decimal",41);}
		}

		public static CTableColumn ClaimAmt
		{
		get
		{	return new CTableColumn("ClaimAmt","","Decimal",42);}
		}

		public static CTableColumn LrAmtWithOutClaim
		{
		get
		{	return new CTableColumn("LrAmtWithOutClaim","","Decimal",43);}
		}

		public static CTableColumn CreateTime
		{
		get
		{	return new CTableColumn("CreateTime","","DateTime",44);}
		}

		public static CTableColumn EditTime
		{
		get
		{	return new CTableColumn("EditTime","","DateTime",45);}
		}

		public static CTableColumn ApproveStatus
		{
		// ApproveStatus and ExecStatus each carry their own Dict-prefixed second argument and a
		// Char type. The constructor repeats both values.
		get
		{	return new CTableColumn("ApproveStatus","DictApproveStatus","Char",46);}
		}

		public static CTableColumn ExecStatus
		{
		get
		{	return new CTableColumn("ExecStatus","DictExecStatus","Char",47);}
		}

		public static CTableColumn Status
		{
		get
		{	return new CTableColumn("Status","","Char",48);}
		}

		public static CTableColumn ApproveLevel
		{
		get
		{	return new CTableColumn("ApproveLevel","","Int",49);}
		}

		public static CTableColumn ApproveFlowID
		{
		get
		{	return new CTableColumn("ApproveFlowID","","Int",50);}
		}

		public static CTableColumn IsAutoNo
		{
		get
		{	return new CTableColumn("IsAutoNo","","Char",51);}
		}

		public static CTableColumn CompanyID
		{
		get
		{	return new CTableColumn("CompanyID","","Int",52);}
		}

		public static CTableColumn FileStatus
		{
		get
		{	return new CTableColumn("FileStatus","","Char",53);}
		}

        /// <summary>
        /// Private so that objects come only from Instance. Fills three parallel tables keyed by
        /// column name: _arraylist keeps the names in declaration order, _column_list maps each
        /// name to its display caption, and _list maps it to a descriptor. Hashtable.Add throws
        /// ArgumentException on a duplicate key, so registering one column twice makes construction
        /// fail.
        /// </summary>
        private CQueryPara_450012()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The query methods below write the literal "V_CKJSDInfo" into their SQL and do not
            // read _viewname, so renaming the view means editing those literals as well.
            _viewname = "V_CKJSDInfo";
			_arraylist.Add("ID");
			// ID is the only column whose caption is its own name.
			_column_list.Add("ID","ID");			
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("JSDNO");
			_column_list.Add("JSDNO","编号");			
			_list.Add("JSDNO",new CTableColumn("JSDNO","","VarChar",2));
			_arraylist.Add("JSDate");
			_column_list.Add("JSDate","结算日期");			
			_list.Add("JSDate",new CTableColumn("JSDate","","DateTime",3));
			_arraylist.Add("BillId");
			_column_list.Add("BillId","发票号ID");			
			_list.Add("BillId",new CTableColumn("BillId","","Int",4));
			_arraylist.Add("BillNo");
			_column_list.Add("BillNo","发票编号");			
			_list.Add("BillNo",new CTableColumn("BillNo","","VarChar",5));
			_arraylist.Add("ContractId");
			_column_list.Add("ContractId","外销合同ID");			
			_list.Add("ContractId",new CTableColumn("ContractId","","Int",6));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","外销合同号");			
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",7));
			_arraylist.Add("CustId");
			_column_list.Add("CustId","客户Id");			
			_list.Add("CustId",new CTableColumn("CustId","","Int",8));
			_arraylist.Add("Custno");
			_column_list.Add("Custno","客户编号");			
			_list.Add("Custno",new CTableColumn("Custno","","VarChar",9));
			_arraylist.Add("Custname");
			_column_list.Add("Custname","客户名称");			
			_list.Add("Custname",new CTableColumn("Custname","","VarChar",10));
			_arraylist.Add("Billdate");
			_column_list.Add("Billdate","发票日期");			
			_list.Add("Billdate",new CTableColumn("Billdate","","DateTime",11));
			_arraylist.Add("BlNo");
			_column_list.Add("BlNo","提单号码");			
			_list.Add("BlNo",new CTableColumn("BlNo","","VarChar",12));
			_arraylist.Add("Sailing");
			_column_list.Add("Sailing","船期");			
			_list.Add("Sailing",new CTableColumn("Sailing","","DateTime",13));
			_arraylist.Add("BoatNo");
			_column_list.Add("BoatNo","航次");			
			_list.Add("BoatNo",new CTableColumn("BoatNo","","VarChar",14));
			_arraylist.Add("BoatName");
			_column_list.Add("BoatName","船名");			
			_list.Add("BoatName",new CTableColumn("BoatName","","VarChar",15));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员代码");			
			_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",16));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员名称");			
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",17));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员代码");			
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","DictUser","VarChar",18));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员名称");			
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",19));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","业务员名称");			
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",20));
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode","转移业务员");			
			_list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",21));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币别");			
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","","Int",22));
			_arraylist.Add("Rate");
			_column_list.Add("Rate","汇率");			
			_list.Add("Rate",new CTableColumn("Rate","","Decimal",23));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","明细合计");			
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",24));
			_arraylist.Add("FeeAmt");
			_column_list.Add("FeeAmt","费用合计");			
			_list.Add("FeeAmt",new CTableColumn("FeeAmt","","Decimal",25));
			_arraylist.Add("YSAmtFg");
			_column_list.Add("YSAmtFg","应收外币");			
			_list.Add("YSAmtFg",new CTableColumn("YSAmtFg","","Decimal",26));
			_arraylist.Add("YSAmt");
			_column_list.Add("YSAmt","应收折本位币");			
			_list.Add("YSAmt",new CTableColumn("YSAmt","","Decimal",27));
			_arraylist.Add("SSAmtFg");
			_column_list.Add("SSAmtFg","实收外币");			
			_list.Add("SSAmtFg",new CTableColumn("SSAmtFg","","Decimal",28));
			_arraylist.Add("SSAmt");
			_column_list.Add("SSAmt","实收折本位币");			
			_list.Add("SSAmt",new CTableColumn("SSAmt","","Decimal",29));
			_arraylist.Add("YFHKAmt");
			_column_list.Add("YFHKAmt","应付货款");			
			_list.Add("YFHKAmt",new CTableColumn("YFHKAmt","","Decimal",30));
			_arraylist.Add("SFHKAmt");
			_column_list.Add("SFHKAmt","实付货款");			
			_list.Add("SFHKAmt",new CTableColumn("SFHKAmt","","Decimal",31));
			_arraylist.Add("YFFeeAmtFg");
			_column_list.Add("YFFeeAmtFg","应付外币费用");			
			_list.Add("YFFeeAmtFg",new CTableColumn("YFFeeAmtFg","","Decimal",32));
			_arraylist.Add("YFFeeAmt");
			_column_list.Add("YFFeeAmt","应付费用折本位币");			
			_list.Add("YFFeeAmt",new CTableColumn("YFFeeAmt","","Decimal",33));
			_arraylist.Add("SFFeeAmtFg");
			_column_list.Add("SFFeeAmtFg","实付外币费用");			
			_list.Add("SFFeeAmtFg",new CTableColumn("SFFeeAmtFg","","Decimal",34));
			_arraylist.Add("SFFeeAmt");
			_column_list.Add("SFFeeAmt","实付本位币费用");			
			_list.Add("SFFeeAmt",new CTableColumn("SFFeeAmt","","Decimal",35));
			_arraylist.Add("YkpAmt");
			_column_list.Add("YkpAmt","实际开票金额");			
			_list.Add("YkpAmt",new CTableColumn("YkpAmt","","Decimal",36));
			_arraylist.Add("Wkpamt");
			_column_list.Add("Wkpamt","未开票金额");			
			_list.Add("Wkpamt",new CTableColumn("Wkpamt","","Decimal",37));
			_arraylist.Add("YSTaxAmt");
			_column_list.Add("YSTaxAmt","应收出口退税");			
			_list.Add("YSTaxAmt",new CTableColumn("YSTaxAmt","","Decimal",38));
			_arraylist.Add("SsTaxAmt");
			_column_list.Add("SsTaxAmt","实收出口退税");			
			_list.Add("SsTaxAmt",new CTableColumn("SsTaxAmt","","Decimal",39));
			_arraylist.Add("OtherFee");
			_column_list.Add("OtherFee","其他费用");			
			_list.Add("OtherFee",new CTableColumn("OtherFee","","Decimal",40));
			_arraylist.Add("LrAmt");
			_column_list.Add("LrAmt","利润");			
			_list.Add("LrAmt",new CTableColumn("LrAmt","","Decimal",41));
			_arraylist.Add("ClaimAmt");
			_column_list.Add("ClaimAmt","索赔");			
			_list.Add("ClaimAmt",new CTableColumn("ClaimAmt","","Decimal",42));
			_arraylist.Add("LrAmtWithOutClaim");
			_column_list.Add("LrAmtWithOutClaim","不含索赔利润");			
			_list.Add("LrAmtWithOutClaim",new CTableColumn("LrAmtWithOutClaim","","Decimal",43));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");			
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",44));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");			
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",45));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");			
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",46));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");			
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",47));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");			
			_list.Add("Status",new CTableColumn("Status","","Char",48));
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");			
			_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",49));
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程Id");			
			_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",50));
			_arraylist.Add("IsAutoNo");
			_column_list.Add("IsAutoNo","自动编码否");			
			_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",51));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","公司编号");			
			_list.Add("CompanyID",new CTableColumn("CompanyID","","Int",52));
			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus","附件状态");			
			_list.Add("FileStatus",new CTableColumn("FileStatus","","Char",53));
        }

	    /// <summary>
	    /// Returns a new object on every call rather than a shared one, so each caller gets its own
	    /// three lookup tables.
	    /// </summary>
	    public static CQueryPara_450012 Instance()
	    {
		    return new CQueryPara_450012();
	    }

	    /// <summary>
	    /// Records a filter condition: column, raw value text and comparison operator.
	    /// </summary>
	    public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
	    {
		    _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
	    }
        /// <summary>
        /// Integer form of the filter Add. The cast to OperationMark does no range check, so an
        /// integer with no named member passes through as is.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
	    {
		    _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
	    }
	    /// <summary>
	    /// Records an output column with a caption, used below as the "as" alias in the select
	    /// list.
	    /// </summary>
	    public override void Add(CTableColumn v_columnname,string v_showcolumname)
	    {
		    _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
	    }
	    /// <summary>
	    /// Records an output column with no caption argument. The select builders still write "as"
	    /// plus whatever ShowColumName holds for it.
	    /// </summary>
	    public override void Add(CTableColumn v_columnname)
	    {
		    _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
	    }

        /// <summary>
        /// Opens nothing itself: it creates a connection from the current environment's connection
        /// string and hands it to the overload below. The using block disposes the connection once
        /// that call returns or throws.
        /// </summary>
        public override DataTable Query(string v_sort)
	    {
            using (System.Data.SqlClient.SqlConnection t_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable o_table= Query(v_sort, t_connection);

                return o_table;
                
            }        
	    }
        /// <summary>
        /// Builds one complete statement: a select list or "*", the view with a nolock hint, an
        /// optional where clause, and v_sort appended verbatim. For example, one show key JSDNO
        /// with alias No and one where key JSDNO with value 'A1' gives "select JSDNO as No from
        /// V_CKJSDInfo with (nolock)  where JSDNO &lt;op&gt; 'A1' " followed by the sort text. Here
        /// &lt;op&gt; is whatever ConvertOperationMark returns.
        /// </summary>
        public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
	    {
            System.Text.StringBuilder t_sbRows = new System.Text.StringBuilder();
            System.Text.StringBuilder t_sbWhere = new System.Text.StringBuilder();

            string[] t_ShowKeys=ParaDescription.ShowKeys;
            string[] t_WhereKeys=ParaDescription.WhereKeys;

		    // With no show parameters the method falls back to selecting every column of the view.
		    if(t_ShowKeys.Length>0)
		    {t_sbRows.Append("select ");
			    for(int i=0;i<t_ShowKeys.Length;i++)
			    {CQueryShowPara o_query=ParaDescription.GetShowPara(t_ShowKeys[i]);
				    t_sbRows.Append(o_query.ColumName.Name+" as "+o_query.ShowColumName+",");
			    }
			    // Drops the comma left after the last column alias.
			    t_sbRows.Remove(t_sbRows.Length-1,1);
				// The SQL Server nolock hint reads without taking shared locks, so results may
				// include rows from uncommitted transactions.
				t_sbRows.Append(" from V_CKJSDInfo with (nolock) ");}
		    else
		    {t_sbRows.Append("select * from V_CKJSDInfo with (nolock) ");}


		    if(t_WhereKeys.Length>0)
		    {t_sbWhere.Append(" where ");
			    for(int i=0;i<t_WhereKeys.Length;i++)
			    {CQueryWherePara o_query=ParaDescription.GetWherePara(t_WhereKeys[i]);
				    // ColumValue goes into the SQL text unchanged, so a string or date value must
				    // already carry its own quotes. Each term ends in " and " so the terms can be
				    // chained.
				    t_sbWhere.Append(o_query.ColumName.Name+" "+ConvertClass.ConvertOperationMark(o_query.Operation)+" "+o_query.ColumValue+" and ");
			    }    
			    // Removing the last four characters cuts "and " from the final " and ". "where A =
			    // 1 and " becomes "where A = 1 " with a trailing space.
			    t_sbWhere.Remove(t_sbWhere.Length-4,4);}
            // OtherWhere is read as a raw condition and must be non-null, since Trim is called on
            // it. Whitespace-only text is treated as empty.
            if (OtherWhere.Trim() != "")
            {
               // If keyed conditions were written, OtherWhere is joined to them with "and".
               // Otherwise it opens the where clause on its own.
               if (t_sbWhere.Length > 0)
                {
                    t_sbWhere.Append(" and "+OtherWhere);
                }
                else
                {
                    t_sbWhere.Append(" where "+OtherWhere);
                }
            }
			
		   // v_sort follows a single space with no keyword added, so the caller supplies the whole
		   // clause, such as "order by JSDate desc", or an empty string for no ordering.
		   DataTable o_table=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(t_sbRows.ToString()+t_sbWhere.ToString()+" "+v_sort,v_connection);


           return o_table;
	    }

        /// <summary>
        /// Paged entry point that supplies its own connection. o_allrecord_cnt is reset to zero
        /// here, then set again by the overload below, and the connection is disposed when that
        /// call ends.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
	    {
            o_allrecord_cnt = 0; 
            using (System.Data.SqlClient.SqlConnection t_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {                
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,t_connection);            
            }        
	    }

        /// <summary>
        /// Unlike the unpaged builder, this one produces fragments only: a bare column list, a bare
        /// filter and a sort string. The paged Run overload receives the view name separately.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
	    {
            o_allrecord_cnt = 0;
            // Appends the direction word to v_sort unless the direction is none. "JSDate" with
            // desc becomes "JSDate desc"; with none, v_sort passes through unchanged.
            if(v_orderdirection!=OrderDirection.none)
            {
                if(v_orderdirection==OrderDirection.desc)
                {v_sort=v_sort+" desc";}
                else{v_sort=v_sort+" asc";}
            }

            System.Text.StringBuilder t_sbRows = new System.Text.StringBuilder();
            System.Text.StringBuilder t_sbWhere = new System.Text.StringBuilder();

            string[] t_ShowKeys=ParaDescription.ShowKeys;
            string[] t_WhereKeys=ParaDescription.WhereKeys;

		    // No "select" or "from" is written here, only the comma-separated column list. With no
		    // show parameters it is "*".
		    if(t_ShowKeys.Length>0)
		    {
			    for(int i=0;i<t_ShowKeys.Length;i++)
			    {CQueryShowPara o_query=ParaDescription.GetShowPara(t_ShowKeys[i]);
				    t_sbRows.Append(o_query.ColumName.Name+" as "+o_query.ShowColumName+",");
			    }
			    t_sbRows.Remove(t_sbRows.Length-1,1);}
		    else
		    {t_sbRows.Append("*");}


		    // Same term-by-term filter as the unpaged method, but without a leading "where"
		    // keyword.
		    if(t_WhereKeys.Length>0)
		    {
			    for(int i=0;i<t_WhereKeys.Length;i++)
			    {CQueryWherePara o_query=ParaDescription.GetWherePara(t_WhereKeys[i]);
				t_sbWhere.Append(o_query.ColumName.Name+" "+ConvertClass.ConvertOperationMark(o_query.Operation)+" "+o_query.ColumValue+" and ");}    
			    // Trims the final "and " exactly as in the unpaged builder, leaving a trailing
			    // space.
			    t_sbWhere.Remove(t_sbWhere.Length-4,4);}
            // When there are no keyed conditions, OtherWhere becomes the whole filter text with no
            // "where" prefix, matching the keyword-free fragment above.
            if (OtherWhere.Trim() != "")
            {
                if (t_sbWhere.Length > 0)
                {
                    t_sbWhere.Append(" and " + OtherWhere);
                }
                else
                {
                    t_sbWhere.Append(OtherWhere);
                }
            }

            // Passes the view name, filter fragment, column list, sort, page size, page index and
            // connection as separate arguments. o_allrecord_cnt goes by ref so Run can fill in the
            // total count, which this method then hands back through its out parameter.
            DataTable o_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_CKJSDInfo",t_sbWhere.ToString(),t_sbRows.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
	
            return o_table;

	    }
    }
}
