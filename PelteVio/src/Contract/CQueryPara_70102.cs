/*
 * Builds and runs SELECT queries over the V_Claimdetail_Join_BankSlip view from the columns and
 * filter conditions a caller registers. Callers get an object from Instance, register output
 * columns and conditions through the Add overloads, and then call one of the Query overloads. The
 * full query assembles a complete SQL string; the paged query hands its pieces to the data access
 * Run method separately. Each Query overload without a connection opens one from the current
 * environment's connection string, delegates to the overload that takes a connection, and disposes
 * the connection afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Contract
{
    /// <summary>
	/// V_Claimdetail_Join_BankSlip 的查询条件类
	/// </summary>
	public class CQueryPara_70102:CQueryParaBase
	{
        #region 相关常量
        /// <summary>
        /// Each getter builds a new CTableColumn on every access from a column name, display label,
        /// type name and ordinal. The ordinals 1 to 27 follow the order in which the constructor
        /// registers the same columns.
        /// </summary>
        public static CTableColumn ID{ get{return new CTableColumn("ID"," ","Int",1);}}
		public static CTableColumn BankSlipID{ get{return new CTableColumn("BankSlipID","水单ID","Int",2);}}
		public static CTableColumn BankSlipClaimID{ get{return new CTableColumn("BankSlipClaimID","水单认领ID","Int",3);}}
		public static CTableColumn SplitType{ get{return new CTableColumn("SplitType","拆分类别","Char",4);}}
		public static CTableColumn InvoicePayID{ get{return new CTableColumn("InvoicePayID","入帐明细ID","Int",5);}}
		public static CTableColumn BillID{ get{return new CTableColumn("BillID","发票ID","Int",6);}}
		public static CTableColumn BillNo{ get{return new CTableColumn("BillNo","发票号码","VarChar",7);}}
		public static CTableColumn ContractID{ get{return new CTableColumn("ContractID","合同ID","Int",8);}}
		public static CTableColumn ContractNo{ get{return new CTableColumn("ContractNo","合同编号","VarChar",9);}}
		public static CTableColumn ClaimId{ get{return new CTableColumn("ClaimId","索赔Id","Int",10);}}
		public static CTableColumn ClaimNo{ get{return new CTableColumn("ClaimNo","索赔编号","VarChar",11);}}
		public static CTableColumn PaymentType{ get{return new CTableColumn("PaymentType","款项类型","Int",12);}}
		public static CTableColumn FGNFeeAmt{ get{return new CTableColumn("FGNFeeAmt","本位币费用","Decimal",13);}}
		public static CTableColumn FFeeAmt{ get{return new CTableColumn("FFeeAmt","外币费用","Decimal",14);}}
		public static CTableColumn FYHFeeAmt{ get{return new CTableColumn("FYHFeeAmt","押汇费用","Decimal",15);}}
		public static CTableColumn ShouHuiMoney{ get{return new CTableColumn("ShouHuiMoney","收款金额","Decimal",16);}}
		public static CTableColumn SuopeiAmt{ get{return new CTableColumn("SuopeiAmt","索赔金额","Decimal",17);}}
		public static CTableColumn Fare{ get{return new CTableColumn("Fare","费用","Decimal",18);}}
		public static CTableColumn BankSlipNo{ get{return new CTableColumn("BankSlipNo","水单编号","VarChar",19);}}
		public static CTableColumn CustID{ get{return new CTableColumn("CustID","客户ID","Int",20);}}
		public static CTableColumn CustName{ get{return new CTableColumn("CustName","客户名称","VarChar",21);}}
		public static CTableColumn OccurDate{ get{return new CTableColumn("OccurDate","水单日期","DateTime",22);}}
		public static CTableColumn MoneyKind{ get{return new CTableColumn("MoneyKind","DictCurrency","Int",23);}}
		public static CTableColumn RMBRatio{ get{return new CTableColumn("RMBRatio","人民币汇率","Decimal",24);}}
		public static CTableColumn USDRatio{ get{return new CTableColumn("USDRatio","美元汇率","Decimal",25);}}
		public static CTableColumn BankName{ get{return new CTableColumn("BankName","收汇银行","VarChar",26);}}
		public static CTableColumn BankAccount{ get{return new CTableColumn("BankAccount","银行帐号","VarChar",27);}}
        #endregion

        /// <summary>
        /// Fills three collections keyed by column name, in the same order as the static
        /// properties. _arraylist keeps that order, _column_list maps each name to its display
        /// label, and _list maps it to its CTableColumn. Hashtable.Add throws on a repeated key, so
        /// each column name may appear only once here.
        /// </summary>
        private CQueryPara_70102()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The view name is stored here, but both Query builders below also write the same view
            // name into their SQL text directly, so a change of view must be made in all three
            // places.
            _viewname = "V_Claimdetail_Join_BankSlip";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID"," ","Int",1));
			_arraylist.Add("BankSlipID");
			_column_list.Add("BankSlipID","水单ID");
			_list.Add("BankSlipID",new CTableColumn("BankSlipID","水单ID","Int",2));
			_arraylist.Add("BankSlipClaimID");
			_column_list.Add("BankSlipClaimID","水单认领ID");
			_list.Add("BankSlipClaimID",new CTableColumn("BankSlipClaimID","水单认领ID","Int",3));
			_arraylist.Add("SplitType");
			_column_list.Add("SplitType","拆分类别");
			_list.Add("SplitType",new CTableColumn("SplitType","拆分类别","Char",4));
			_arraylist.Add("InvoicePayID");
			_column_list.Add("InvoicePayID","入帐明细ID");
			_list.Add("InvoicePayID",new CTableColumn("InvoicePayID","入帐明细ID","Int",5));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","发票ID");
			_list.Add("BillID",new CTableColumn("BillID","发票ID","Int",6));
			_arraylist.Add("BillNo");
			_column_list.Add("BillNo","发票号码");
			_list.Add("BillNo",new CTableColumn("BillNo","发票号码","VarChar",7));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","合同ID","Int",8));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","合同编号","VarChar",9));
			_arraylist.Add("ClaimId");
			_column_list.Add("ClaimId","索赔Id");
			_list.Add("ClaimId",new CTableColumn("ClaimId","索赔Id","Int",10));
			_arraylist.Add("ClaimNo");
			_column_list.Add("ClaimNo","索赔编号");
			_list.Add("ClaimNo",new CTableColumn("ClaimNo","索赔编号","VarChar",11));
			_arraylist.Add("PaymentType");
			_column_list.Add("PaymentType","款项类型");
			_list.Add("PaymentType",new CTableColumn("PaymentType","款项类型","Int",12));
			_arraylist.Add("FGNFeeAmt");
			_column_list.Add("FGNFeeAmt","本位币费用");
			_list.Add("FGNFeeAmt",new CTableColumn("FGNFeeAmt","本位币费用","Decimal",13));
			_arraylist.Add("FFeeAmt");
			_column_list.Add("FFeeAmt","外币费用");
			_list.Add("FFeeAmt",new CTableColumn("FFeeAmt","外币费用","Decimal",14));
			_arraylist.Add("FYHFeeAmt");
			_column_list.Add("FYHFeeAmt","押汇费用");
			_list.Add("FYHFeeAmt",new CTableColumn("FYHFeeAmt","押汇费用","Decimal",15));
			_arraylist.Add("ShouHuiMoney");
			_column_list.Add("ShouHuiMoney","收款金额");
			_list.Add("ShouHuiMoney",new CTableColumn("ShouHuiMoney","收款金额","Decimal",16));
			_arraylist.Add("SuopeiAmt");
			_column_list.Add("SuopeiAmt","索赔金额");
			_list.Add("SuopeiAmt",new CTableColumn("SuopeiAmt","索赔金额","Decimal",17));
			_arraylist.Add("Fare");
			_column_list.Add("Fare","费用");
			_list.Add("Fare",new CTableColumn("Fare","费用","Decimal",18));
			_arraylist.Add("BankSlipNo");
			_column_list.Add("BankSlipNo","水单编号");
			_list.Add("BankSlipNo",new CTableColumn("BankSlipNo","水单编号","VarChar",19));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","客户ID","Int",20));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","客户名称","VarChar",21));
			_arraylist.Add("OccurDate");
			_column_list.Add("OccurDate","水单日期");
			_list.Add("OccurDate",new CTableColumn("OccurDate","水单日期","DateTime",22));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			// Unlike the other columns, the label passed to CTableColumn here differs from the one
			// stored in _column_list for the same column.
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",23));
			_arraylist.Add("RMBRatio");
			_column_list.Add("RMBRatio","人民币汇率");
			_list.Add("RMBRatio",new CTableColumn("RMBRatio","人民币汇率","Decimal",24));
			_arraylist.Add("USDRatio");
			_column_list.Add("USDRatio","美元汇率");
			_list.Add("USDRatio",new CTableColumn("USDRatio","美元汇率","Decimal",25));
			_arraylist.Add("BankName");
			_column_list.Add("BankName","收汇银行");
			_list.Add("BankName",new CTableColumn("BankName","收汇银行","VarChar",26));
			_arraylist.Add("BankAccount");
			_column_list.Add("BankAccount","银行帐号");
			_list.Add("BankAccount",new CTableColumn("BankAccount","银行帐号","VarChar",27));
        }


        /// <summary>
        /// Always constructs a fresh object rather than returning a shared one, so conditions added
        /// to one instance are not seen by another.
        /// </summary>
        public static CQueryPara_70102 Instance()
        {
            return new CQueryPara_70102();
        }

        /// <summary>
        /// Records a filter condition built from the column, the value text and the comparison
        /// operator. The Query methods read these back in order through ParaDescription.WhereKeys.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is cast straight to OperationMark; C# allows the cast even for an int that
        /// matches no member of the enum.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// Records an output column together with the alias it is selected under. The Query methods
        /// read these back through ParaDescription.ShowKeys.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        #region 集中查询
        /// <summary>
        /// v_sort is appended verbatim after one space, so it must be complete SQL text such as
        /// "order by BillNo", or empty. Because of the using block, the connection is disposed as
        /// soon as the inner Query returns, while the DataTable it produced is still returned to
        /// the caller.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder v_showlst = new System.Text.StringBuilder();
            System.Text.StringBuilder v_wherelst = new System.Text.StringBuilder();

            string[] v_showpropertys = this.ParaDescription.ShowKeys;
            string[] v_wherepropertys = this.ParaDescription.WhereKeys;
            int i;

            // With no output columns registered the query falls back to select *. Otherwise each
            // column becomes "Name as Alias,"; for example, ID with the alias Code gives "select
            // ID as Code," and the trailing comma is cut next.
            if (v_showpropertys.Length > 0)
            {
                v_showlst.Append("select ");
                for (i = 0; i < v_showpropertys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara cqsp = ParaDescription.GetShowPara(v_showpropertys[i]);
                    v_showlst.Append(cqsp.ColumName.Name + " as " + cqsp.ShowColumName + ",");
                }
                // Drops the comma left after the last column.
                v_showlst.Remove(v_showlst.Length - 1, 1);
                v_showlst.Append(" from V_Claimdetail_Join_BankSlip with (nolock) ");
            }
            else
            {
                v_showlst.Append("select * from V_Claimdetail_Join_BankSlip with (nolock) ");
            }

            if (v_wherepropertys.Length > 0)
            {
                v_wherelst.Append(" where ");
                for (i = 0; i < v_wherepropertys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara cqwp = ParaDescription.GetWherePara(v_wherepropertys[i]);
                    // The value text is inserted exactly as given, so the caller must supply any
                    // quoting the column type needs, for example 'abc' for a VarChar column. Each
                    // condition is followed by " and " to join it to the next.
                    v_wherelst.Append(cqwp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(cqwp.Operation) + " " + cqwp.ColumValue + " and ");
                }
                // Cuts the last four characters of the trailing " and ", so "ID = 5 and " becomes
                // "ID = 5 " with the leading space kept.
                v_wherelst.Remove(v_wherelst.Length - 4, 4);
            }

            // OtherWhere is extra free-form condition text. It is joined with and when conditions
            // already exist, and otherwise it opens the where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (v_wherelst.Length > 0)
                {
                    v_wherelst.Append(" and " + OtherWhere);
                }
                else
                {
                    v_wherelst.Append(" where " + OtherWhere);
                }
            }

            // The final SQL is the select part, then the where part, then a space and the sort
            // text. For example: "select * from V_Claimdetail_Join_BankSlip with (nolock)  where
            // ID = 5  order by ID".
            DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showlst.ToString() + v_wherelst.ToString() + " " + v_sort, v_connection);

            return v_table;
        }
        #endregion

        #region 分页查询
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection is opened from the environment's current connection string and is
            // disposed when the inner paged Query returns.
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // Run takes this count by ref, so it has to be definitely assigned first. Whatever Run
            // leaves in it is what the caller receives.
            o_allrecord_cnt = 0;
            // Adds the direction to the sort expression: "BillNo" with desc becomes "BillNo desc".
            // With OrderDirection.none the sort text passes through unchanged.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

            System.Text.StringBuilder v_showlst = new System.Text.StringBuilder();
            System.Text.StringBuilder v_wherelst = new System.Text.StringBuilder();
            string[] v_showpropertys = ParaDescription.ShowKeys;
            string[] v_wherepropertys = ParaDescription.WhereKeys;
            int i;

            //组织需要显示的列信息
            if (v_showpropertys.Length > 0)
            {
                // Unlike the full query, only the column list is built here, with no select or
                // from. An empty selection becomes "*".
                for (i = 0; i < v_showpropertys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara cqsp = ParaDescription.GetShowPara(v_showpropertys[i]);
                    v_showlst.Append(cqsp.ColumName.Name + " as " + cqsp.ShowColumName + ",");
                }
                v_showlst.Remove(v_showlst.Length - 1, 1);
            }
            else
            {
                v_showlst.Append("*");
            }

            //组织Where语句
            if (v_wherepropertys.Length > 0)
            {
                for (i = 0; i < v_wherepropertys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara cqwp = ParaDescription.GetWherePara(v_wherepropertys[i]);
                    // Conditions are built the same way as in the full query, but no "where"
                    // keyword is added in this method.
                    v_wherelst.Append(cqwp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(cqwp.Operation) + " " + cqwp.ColumValue + " and ");

                }
                v_wherelst.Remove(v_wherelst.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (v_wherelst.Length > 0)
                {
                    v_wherelst.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no registered conditions, OtherWhere alone becomes the whole condition
                    // text, again without a "where" keyword.
                    v_wherelst.Append(OtherWhere);
                }
            }

            // The view name, condition text, column list, sort, page size and page index are
            // passed to Run as separate arguments, which builds and runs the paged query on the
            // given connection.
            DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_Claimdetail_Join_BankSlip", v_wherelst.ToString(), v_showlst.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return v_table;
        }
        #endregion
    }

}
