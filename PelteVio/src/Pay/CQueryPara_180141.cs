/*
 * Describes the columns of the V_Claimdetail_Join_BankSlip view and turns the output columns and
 * filter conditions a caller registers into SQL run against that view. The static column
 * properties and the private constructor describe the same 27 columns with matching ordinals. The
 * constructor also gives each column a Chinese display label. Callers get an object from Instance,
 * register columns and conditions through the Add overloads, then call a Query overload. The
 * connectionless Query overloads open a connection from CEnvironment and delegate to the overload
 * that takes a SqlConnection, which reads show and where keys from ParaDescription, builds the SQL
 * text and passes it to CSqlServerDataQueryAcess.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Pay
{
    /// <summary>
    /// Overrides the Add and Query members of CQueryParaBase; the protected fields filled in the
    /// constructor belong to that base.
    /// </summary>
    public class CQueryPara_180141 :CQueryParaBase
    {
        #region 实例
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read from a name, an
		/// empty second argument, a SQL type name and an ordinal. The ordinals run from 1 to 27 and
		/// match the entries the constructor puts into _list, so a change here needs the same
		/// change there.
		/// </summary>
		public static  CTableColumn  ID
			{
			get { return new CTableColumn("ID","","Int",1); }
			}
		public static  CTableColumn  BankSlipID
			{
			get { return new CTableColumn("BankSlipID","","Int",2); }
			}
		public static  CTableColumn  BankSlipClaimID
			{
			get { return new CTableColumn("BankSlipClaimID","","Int",3); }
			}
		public static  CTableColumn  SplitType
			{
			get { return new CTableColumn("SplitType","","Char",4); }
			}
		public static  CTableColumn  InvoicePayID
			{
			get { return new CTableColumn("InvoicePayID","","Int",5); }
			}
		public static  CTableColumn  BillID
			{
			get { return new CTableColumn("BillID","","Int",6); }
			}
		public static  CTableColumn  BillNo
			{
			get { return new CTableColumn("BillNo","","VarChar",7); }
			}
		public static  CTableColumn  ContractID
			{
			get { return new CTableColumn("ContractID","","Int",8); }
			}
		public static  CTableColumn  ContractNo
			{
			get { return new CTableColumn("ContractNo","","VarChar",9); }
			}
		public static  CTableColumn  ClaimId
			{
			get { return new CTableColumn("ClaimId","","Int",10); }
			}
		public static  CTableColumn  ClaimNo
			{
			get { return new CTableColumn("ClaimNo","","VarChar",11); }
			}
		public static  CTableColumn  PaymentType
			{
			get { return new CTableColumn("PaymentType","","Int",12); }
			}
		public static  CTableColumn  FGNFeeAmt
			{
			get { return new CTableColumn("FGNFeeAmt","","Decimal",13); }
			}
		public static  CTableColumn  FFeeAmt
			{
			get { return new CTableColumn("FFeeAmt","","Decimal",14); }
			}
		public static  CTableColumn  FYHFeeAmt
			{
			get { return new CTableColumn("FYHFeeAmt","","Decimal",15); }
			}
		public static  CTableColumn  ShouHuiMoney
			{
			get { return new CTableColumn("ShouHuiMoney","","Decimal",16); }
			}
		public static  CTableColumn  SuopeiAmt
			{
			get { return new CTableColumn("SuopeiAmt","","Decimal",17); }
			}
		public static  CTableColumn  Fare
			{
			get { return new CTableColumn("Fare","","Decimal",18); }
			}
		public static  CTableColumn  BankSlipNo
			{
			get { return new CTableColumn("BankSlipNo","","VarChar",19); }
			}
		public static  CTableColumn  CustID
			{
			get { return new CTableColumn("CustID","","Int",20); }
			}
		public static  CTableColumn  CustName
			{
			get { return new CTableColumn("CustName","","VarChar",21); }
			}
		public static  CTableColumn  OccurDate
			{
			get { return new CTableColumn("OccurDate","","DateTime",22); }
			}
		public static  CTableColumn  MoneyKind
			{
			// MoneyKind is the only column whose second argument is not empty; the constructor
			// repeats the same DictCurrency value.
			get { return new CTableColumn("MoneyKind","DictCurrency","Int",23); }
			}
		public static  CTableColumn  RMBRatio
			{
			get { return new CTableColumn("RMBRatio","","Decimal",24); }
			}
		public static  CTableColumn  USDRatio
			{
			get { return new CTableColumn("USDRatio","","Decimal",25); }
			}
		public static  CTableColumn  BankName
			{
			get { return new CTableColumn("BankName","","VarChar",26); }
			}
		public static  CTableColumn  BankAccount
			{
			get { return new CTableColumn("BankAccount","","VarChar",27); }
			}
        #endregion

        /// <summary>
        /// Private, so Instance is the only way to get an object. For each column, three Add calls
        /// keep the column name in _arraylist in declaration order, map it to its label in
        /// _column_list, and map it to a CTableColumn in _list. Hashtable.Add throws
        /// ArgumentException on a repeated key, so each column name may appear only once.
        /// </summary>
        private CQueryPara_180141()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query methods below write this view name as a literal instead of reading
            // _viewname, so renaming the view means changing every one of those places too.
            _viewname = "V_Claimdetail_Join_BankSlip";
			
			_arraylist.Add("ID");
            // ID is the only column whose label is the column name itself rather than a Chinese
            // caption.
            _column_list.Add("ID", "ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			
			_arraylist.Add("BankSlipID");
            _column_list.Add("BankSlipID", "水单ID");
			_list.Add("BankSlipID",new CTableColumn("BankSlipID","","Int",2));
			
			_arraylist.Add("BankSlipClaimID");
            _column_list.Add("BankSlipClaimID", "水单认领ID");
			_list.Add("BankSlipClaimID",new CTableColumn("BankSlipClaimID","","Int",3));
			
			_arraylist.Add("SplitType");
            _column_list.Add("SplitType", "拆分类别");
			_list.Add("SplitType",new CTableColumn("SplitType","","Char",4));
			
			_arraylist.Add("InvoicePayID");
            _column_list.Add("InvoicePayID", "入帐明细ID");
			_list.Add("InvoicePayID",new CTableColumn("InvoicePayID","","Int",5));
			
			_arraylist.Add("BillID");
            _column_list.Add("BillID", "发票ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",6));
			
			_arraylist.Add("BillNo");
            _column_list.Add("BillNo", "发票号码");
			_list.Add("BillNo",new CTableColumn("BillNo","","VarChar",7));
			
			_arraylist.Add("ContractID");
            _column_list.Add("ContractID", "合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",8));
			
			_arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "合同编号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",9));
			
			_arraylist.Add("ClaimId");
            _column_list.Add("ClaimId", "索赔Id");
			_list.Add("ClaimId",new CTableColumn("ClaimId","","Int",10));
			
			_arraylist.Add("ClaimNo");
            _column_list.Add("ClaimNo", "索赔编号");
			_list.Add("ClaimNo",new CTableColumn("ClaimNo","","VarChar",11));
			
			_arraylist.Add("PaymentType");
            _column_list.Add("PaymentType", "款项类型");
			_list.Add("PaymentType",new CTableColumn("PaymentType","","Int",12));
			
			_arraylist.Add("FGNFeeAmt");
            _column_list.Add("FGNFeeAmt", "本位币费用");
			_list.Add("FGNFeeAmt",new CTableColumn("FGNFeeAmt","","Decimal",13));
			
			_arraylist.Add("FFeeAmt");
            _column_list.Add("FFeeAmt", "外币费用");
			_list.Add("FFeeAmt",new CTableColumn("FFeeAmt","","Decimal",14));
			
			_arraylist.Add("FYHFeeAmt");
            _column_list.Add("FYHFeeAmt", "押汇费用");
			_list.Add("FYHFeeAmt",new CTableColumn("FYHFeeAmt","","Decimal",15));
			
			_arraylist.Add("ShouHuiMoney");
            _column_list.Add("ShouHuiMoney", "收款金额");
			_list.Add("ShouHuiMoney",new CTableColumn("ShouHuiMoney","","Decimal",16));
			
			_arraylist.Add("SuopeiAmt");
            _column_list.Add("SuopeiAmt", "索赔金额");
			_list.Add("SuopeiAmt",new CTableColumn("SuopeiAmt","","Decimal",17));
			
			_arraylist.Add("Fare");
            _column_list.Add("Fare", "费用");
			_list.Add("Fare",new CTableColumn("Fare","","Decimal",18));
			
			_arraylist.Add("BankSlipNo");
            _column_list.Add("BankSlipNo", "水单编号");
			_list.Add("BankSlipNo",new CTableColumn("BankSlipNo","","VarChar",19));
			
			_arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",20));
			
			_arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",21));
			
			_arraylist.Add("OccurDate");
            _column_list.Add("OccurDate", "水单日期");
			_list.Add("OccurDate",new CTableColumn("OccurDate","","DateTime",22));
			
			_arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",23));
			
			_arraylist.Add("RMBRatio");
            _column_list.Add("RMBRatio", "人民币汇率");
			_list.Add("RMBRatio",new CTableColumn("RMBRatio","","Decimal",24));
			
			_arraylist.Add("USDRatio");
            _column_list.Add("USDRatio", "美元汇率");
			_list.Add("USDRatio",new CTableColumn("USDRatio","","Decimal",25));
			
			_arraylist.Add("BankName");
            _column_list.Add("BankName", "收汇银行");
			_list.Add("BankName",new CTableColumn("BankName","","VarChar",26));
			
			_arraylist.Add("BankAccount");
            _column_list.Add("BankAccount", "银行帐号");
			_list.Add("BankAccount",new CTableColumn("BankAccount","","VarChar",27));
        }

        #region 实例
        /// <summary>
        /// new hides the static Instance of the base class; each call runs the private constructor
        /// and returns a new object.
        /// </summary>
        public static new CQueryPara_180141 Instance()
        {
            return new CQueryPara_180141();
        }
        #endregion

    #region CQueryParaBase成员


        /// <summary>
        /// Registers a filter: the column, value and comparison are wrapped in a CQueryWherePara,
        /// which Query later writes out as column name, operator text and value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the overload above, but the operation arrives as an int and is cast to
        /// OperationMark with no range check, so any integer is accepted here.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers an output column together with the alias that Query writes after "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers an output column without an explicit alias; the alias Query writes is whatever
        /// ShowColumName CQueryShowPara.Instance stores.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

		/// <summary>
		/// 通用查询，根据查询参数返回结果datatable
		/// </summary>
		/// <param name="v_sort">排序</param>
        public override DataTable Query(string v_sort)
        {
            // The connection is disposed when the using block ends, after the DataTable has been
            // returned; a DataTable holds its rows without a connection.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

		/// <summary>
		/// 通用查询，根据查询参数返回结果datatable
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <param name="v_connection">SqlConnection对象</param>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_sqlstr_show = new StringBuilder();
            StringBuilder v_sqlstr_where = new StringBuilder();
            String[] v_listkey_show = this.ParaDescription.ShowKeys;
            String[] v_listkey_where = this.ParaDescription.WhereKeys;
            // Each show parameter becomes "name as alias," and the final comma is then cut. For
            // example, ID aliased ID and BillNo aliased X give "select ID as ID,BillNo as X from
            // ...". With no show parameters every view column is returned through select *.
            if (v_listkey_show.Length > 0)
            {
                v_sqlstr_show.Append("select ");
                for (int i = 0; i < v_listkey_show.Length; i++)
                {
                    CQueryShowPara v_obj = this.ParaDescription.GetShowPara(v_listkey_show[i]);
                    v_sqlstr_show.Append(v_obj.ColumName.Name + " as " + v_obj.ShowColumName + ",");
                }
                v_sqlstr_show.Remove(v_sqlstr_show.Length - 1, 1);
                // with (nolock) is a SQL Server table hint that reads without taking shared locks,
                // so rows from uncommitted transactions can appear in the result.
                v_sqlstr_show.Append(" from V_Claimdetail_Join_BankSlip with (nolock) ");
            }
            else
            {
                v_sqlstr_show.Append("select * from V_Claimdetail_Join_BankSlip with (nolock) ");
            }
            if (v_listkey_where.Length > 0)
            {
                v_sqlstr_where.Append(" where ");
                for (int i = 0; i < v_listkey_where.Length; i++)
                {
                    CQueryWherePara v_obj = this.ParaDescription.GetWherePara(v_listkey_where[i]);
                    // Each condition is appended as name, operator text, value and a trailing
                    // "and". The value goes in exactly as stored, so any quotes that text or date
                    // values need must already be part of ColumValue.
                    v_sqlstr_where.Append(v_obj.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_obj.Operation) + " " + v_obj.ColumValue + " and ");
                    
                }
                // Cutting the last four characters drops the final "and ". For example, " where ID
                // = 5 and " becomes " where ID = 5 ", keeping the space before it.
                v_sqlstr_where.Remove(v_sqlstr_where.Length - 4, 4);
            }
            // OtherWhere is extra condition text. It is joined with "and" when generated
            // conditions exist; otherwise it gets its own " where " prefix.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sqlstr_where.Length > 0)
                {
                    v_sqlstr_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_sqlstr_where.Append(" where " + this.OtherWhere);
                }
                
            }
			
			// v_sort is appended after a single space with no keyword added, so callers pass a
			// complete clause such as "order by ID", or an empty string for no ordering.
			DataTable  datatable= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sqlstr_show.ToString() + v_sqlstr_where.ToString() + " " + v_sort, v_connection);
			return  datatable;
        }



        /// <summary>
		/// 通用分页查询，根据查询参数返回结果datatable
		/// </summary>
		/// <param name="v_pagesize">每页显示记录数</param>
		/// <param name="v_pageindex">当前页数</param>
		/// <param name="v_sort">排序列的表达式</param>
		/// <param name="v_orderdirection">排序方向 asc为升序，desc为降序</param>
		/// <param name="o_allrecord_cnt">返回总记录数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection  v_orderdirection, out int o_allrecord_cnt)
        {
			o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
				// The inner overload sets o_allrecord_cnt to 0 again and then hands it to Run by
				// reference, so the value seen here is whatever Run leaves in it.
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

		/// <summary>
		/// 通用分页查询，根据查询参数返回结果datatable
		/// </summary>
		/// <param name="v_pagesize">每页显示记录数</param>
		/// <param name="v_pageindex">当前页数</param>
		/// <param name="v_sort">排序列的表达式</param>
		/// <param name="v_orderdirection">排序方向 asc为升序，desc为降序</param>
		/// <param name="o_allrecord_cnt">返回总记录数</param>
		/// <param name="v_connection">SqlConnection对象</param>
		/// <returns>datatable对象，</returns>
		public override DataTable Query(int  v_pagesize, int  v_pageindex, string  v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;

            // The direction is added to the sort expression: BillNo with desc gives "BillNo desc".
            // With none, v_sort stays as passed; any other value gives asc.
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

            StringBuilder v_sqlstr_show = new StringBuilder();
            StringBuilder v_sqlstr_where = new StringBuilder();
            String[] v_listkey_show = this.ParaDescription.ShowKeys;
            String[] v_listkey_where = this.ParaDescription.WhereKeys;
            // Unlike the unpaged Query, the column list has no select or from, only "name as
            // alias" pairs or *, because Run receives the view name as a separate argument.
            if (v_listkey_show.Length > 0)
            {
                for (int i = 0; i < v_listkey_show.Length; i++)
                {
                    CQueryShowPara v_obj = this.ParaDescription.GetShowPara(v_listkey_show[i]);
                    v_sqlstr_show.Append(v_obj.ColumName.Name + " as " + v_obj.ShowColumName + ",");
                }
                v_sqlstr_show.Remove(v_sqlstr_show.Length - 1, 1);

            }
            else
            {
                v_sqlstr_show.Append("*");

            }
            if (v_listkey_where.Length > 0)
            {
                for (int i = 0; i < v_listkey_where.Length; i++)
                {
                    CQueryWherePara v_obj = this.ParaDescription.GetWherePara(v_listkey_where[i]);
                    v_sqlstr_where.Append(v_obj.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_obj.Operation) + " " + v_obj.ColumValue + " and ");
                    
                }
                // The same four-character cut removes the last "and ". The result is a bare
                // condition such as "ID = 5 " with no where keyword.
                v_sqlstr_where.Remove(v_sqlstr_where.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sqlstr_where.Length > 0)
                {
                    v_sqlstr_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Here OtherWhere is used alone, without a where prefix, which matches the
                    // bare condition format handed to Run.
                    v_sqlstr_where.Append(this.OtherWhere);
                }
                
            }


			// Run receives the view name, the bare condition, the column list, the sort with
			// direction, page size, page index and the connection. o_allrecord_cnt is passed by
			// ref so that Run can set the total record count returned through the out parameter.
			DataTable  datatable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run
				("V_Claimdetail_Join_BankSlip", v_sqlstr_where.ToString(), v_sqlstr_show.ToString(), v_sort,v_pagesize,v_pageindex, v_connection,ref o_allrecord_cnt); 
			return  datatable;
        }



    #endregion
    
	}
}
