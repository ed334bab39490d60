/*
 * Describes the columns of the view v_BankSlip_DetailUnionFt and turns the caller's chosen columns
 * and conditions into SQL text that is run against that view. Static properties hand out column
 * descriptors, which callers pass to the Add overloads to record return columns and where
 * conditions in _propertycollection. Each Query overload reads the show and where keys from
 * ParaDescription, builds the select list and where clause as strings, appends OtherWhere, and
 * passes the result to CSqlServerDataQueryAcess, either as one statement or as separate parts for
 * paging. Overloads without a connection argument create one from the environment's current
 * connection string and dispose it once the inner overload returns.
 */
namespace PelteVio.Pay
{
    
    				
    /// <summary>	
    /// CQueryPara_180155 相关类
    /// CQueryPara_180155
    /// </summary>
    public class CQueryPara_180155 : EvlaRa.DataLib.CQueryParaBase {
        
        /*功能：认领明细ID
                   源字段名：ClaimDtlID
                   类型：Int*/
        public static EvlaRa.DataLib.CTableColumn ClaimDtlID {
            get{
                // Each get builds a new CTableColumn from the column name, an empty second
                // argument, the SQL type name and a position; positions run 1 to 14 in the same
                // order the constructor registers the columns.
                return new EvlaRa.DataLib.CTableColumn("ClaimDtlID","","Int",1);
            }
        }
        /*功能：水单ID
                   源字段名：BankSlipID
                   类型：Int*/
        public static EvlaRa.DataLib.CTableColumn BankSlipID {
            get{
                return new EvlaRa.DataLib.CTableColumn("BankSlipID","","Int",2);
            }
        }
        /*功能：发票ID
                   源字段名：BillID
                   类型：Int*/
        public static EvlaRa.DataLib.CTableColumn BillID {
            get{
                return new EvlaRa.DataLib.CTableColumn("BillID","","Int",3);
            }
        }
        /*功能：发票号码
                   源字段名：BillNo
                   类型：VarChar*/
        public static EvlaRa.DataLib.CTableColumn BillNo {
            get{
                // For VarChar columns such as BillNo, the caller must pass the value already in
                // SQL literal form, quotes included, because Query writes ColumValue into the
                // statement unchanged; a value of 'A01' yields BillNo, the operator text, then
                // 'A01'.
                return new EvlaRa.DataLib.CTableColumn("BillNo","","VarChar",4);
            }
        }
        /*功能：合同编号
                   源字段名：ContractNo
                   类型：VarChar*/
        public static EvlaRa.DataLib.CTableColumn ContractNo {
            get{
                return new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",5);
            }
        }
        /*功能：认领金额
                   源字段名：ShouHuiMoney
                   类型：Decimal*/
        public static EvlaRa.DataLib.CTableColumn ShouHuiMoney {
            get{
                // Decimal columns such as ShouHuiMoney take a bare number as the value text, which
                // Query also inserts as written.
                return new EvlaRa.DataLib.CTableColumn("ShouHuiMoney","","Decimal",6);
            }
        }
        /*功能：索赔金额
                   源字段名：SuopeiAmt
                   类型：Decimal*/
        public static EvlaRa.DataLib.CTableColumn SuopeiAmt {
            get{
                return new EvlaRa.DataLib.CTableColumn("SuopeiAmt","","Decimal",7);
            }
        }
        /*功能：认领操作员
                   源字段名：ClaimOpCode
                   类型：VarChar*/
        public static EvlaRa.DataLib.CTableColumn ClaimOpCode {
            get{
                return new EvlaRa.DataLib.CTableColumn("ClaimOpCode","","VarChar",8);
            }
        }
        /*功能：认领业务员
                   源字段名：ClaimCustOpCode
                   类型：VarChar*/
        public static EvlaRa.DataLib.CTableColumn ClaimCustOpCode {
            get{
                return new EvlaRa.DataLib.CTableColumn("ClaimCustOpCode","","VarChar",9);
            }
        }
        /*功能：认领发票类型
                   源字段名：BillType
                   类型：VarChar*/
        public static EvlaRa.DataLib.CTableColumn BillType {
            get{
                return new EvlaRa.DataLib.CTableColumn("BillType","","VarChar",10);
            }
        }
        /*功能：本位币费用
                   源字段名：FgnFeeAmt
                   类型：Decimal*/
        public static EvlaRa.DataLib.CTableColumn FgnFeeAmt {
            get{
                return new EvlaRa.DataLib.CTableColumn("FgnFeeAmt","","Decimal",11);
            }
        }
        /*功能：外币费用
                   源字段名：FFeeAmt
                   类型：Decimal*/
        public static EvlaRa.DataLib.CTableColumn FFeeAmt {
            get{
                return new EvlaRa.DataLib.CTableColumn("FFeeAmt","","Decimal",12);
            }
        }
        /*功能：押汇费用
                   源字段名：FYHFeeAmt
                   类型：Decimal*/
        public static EvlaRa.DataLib.CTableColumn FYHFeeAmt {
            get{
                return new EvlaRa.DataLib.CTableColumn("FYHFeeAmt","","Decimal",13);
            }
        }
        /*功能：水单编号
                   源字段名：BankSlipNo
                   类型：VarChar*/
        public static EvlaRa.DataLib.CTableColumn BankSlipNo {
            get{
                // Position 14 is the last one and must match the BankSlipNo entry at the end of
                // the constructor.
                return new EvlaRa.DataLib.CTableColumn("BankSlipNo","","VarChar",14);
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_180155()
        {
            // The Add overloads put both where parameters and show parameters into this one
            // collection.
            this._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps a column name to its descriptor, _column_list maps the same name to its
            // display label, and _arraylist keeps the names in registration order.
            this._list=new System.Collections.Hashtable();
            this._column_list = new System.Collections.Hashtable();
            this._arraylist = new System.Collections.ArrayList();
            // The same view name is also written directly into the SQL strings in Query, so
            // renaming the view means changing every copy.
            this._viewname = "v_BankSlip_DetailUnionFt";
            // Each column is registered under the same key in all three collections; Hashtable.Add
            // throws ArgumentException on a repeated key, so a column name may appear only once.
            this._arraylist.Add("ClaimDtlID");
            this._column_list.Add("ClaimDtlID","认领明细ID");
            // The descriptor stored here repeats the arguments of the matching static property,
            // position number included, and the two must be kept in step.
            this._list.Add("ClaimDtlID",new EvlaRa.DataLib.CTableColumn("ClaimDtlID","","Int",1));
            this._arraylist.Add("BankSlipID");
            this._column_list.Add("BankSlipID","水单ID");
            this._list.Add("BankSlipID",new EvlaRa.DataLib.CTableColumn("BankSlipID","","Int",2));
            this._arraylist.Add("BillID");
            this._column_list.Add("BillID","发票ID");
            this._list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",3));
            this._arraylist.Add("BillNo");
            this._column_list.Add("BillNo","发票号码");
            this._list.Add("BillNo",new EvlaRa.DataLib.CTableColumn("BillNo","","VarChar",4));
            this._arraylist.Add("ContractNo");
            this._column_list.Add("ContractNo","合同编号");
            this._list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",5));
            this._arraylist.Add("ShouHuiMoney");
            this._column_list.Add("ShouHuiMoney","认领金额");
            this._list.Add("ShouHuiMoney",new EvlaRa.DataLib.CTableColumn("ShouHuiMoney","","Decimal",6));
            this._arraylist.Add("SuopeiAmt");
            this._column_list.Add("SuopeiAmt","索赔金额");
            this._list.Add("SuopeiAmt",new EvlaRa.DataLib.CTableColumn("SuopeiAmt","","Decimal",7));
            this._arraylist.Add("ClaimOpCode");
            this._column_list.Add("ClaimOpCode","认领操作员");
            this._list.Add("ClaimOpCode",new EvlaRa.DataLib.CTableColumn("ClaimOpCode","","VarChar",8));
            this._arraylist.Add("ClaimCustOpCode");
            this._column_list.Add("ClaimCustOpCode","认领业务员");
            this._list.Add("ClaimCustOpCode",new EvlaRa.DataLib.CTableColumn("ClaimCustOpCode","","VarChar",9));
            this._arraylist.Add("BillType");
            this._column_list.Add("BillType","认领发票类型");
            this._list.Add("BillType",new EvlaRa.DataLib.CTableColumn("BillType","","VarChar",10));
            this._arraylist.Add("FgnFeeAmt");
            this._column_list.Add("FgnFeeAmt","本位币费用");
            this._list.Add("FgnFeeAmt",new EvlaRa.DataLib.CTableColumn("FgnFeeAmt","","Decimal",11));
            this._arraylist.Add("FFeeAmt");
            this._column_list.Add("FFeeAmt","外币费用");
            this._list.Add("FFeeAmt",new EvlaRa.DataLib.CTableColumn("FFeeAmt","","Decimal",12));
            this._arraylist.Add("FYHFeeAmt");
            this._column_list.Add("FYHFeeAmt","押汇费用");
            this._list.Add("FYHFeeAmt",new EvlaRa.DataLib.CTableColumn("FYHFeeAmt","","Decimal",13));
            this._arraylist.Add("BankSlipNo");
            this._column_list.Add("BankSlipNo","水单编号");
            this._list.Add("BankSlipNo",new EvlaRa.DataLib.CTableColumn("BankSlipNo","","VarChar",14));
        }					
        /// <summary>
        /// 创建脚本实例
        /// </summary>
        /// <returns>脚本实例</returns>
        public static CQueryPara_180155 Instance()
        {
            // The constructor is private, so this is the only way to get an instance, and each
            // call builds a new object and reruns the column registration.
            return new CQueryPara_180155();
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">需要查询的值</param>
        /// <param name="v_operation">操作方式</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Wraps the column, the raw value text and the operator in a where parameter; Query
            // later joins all such parameters with and.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">需要查询的值</param>
        /// <param name="v_operation">操作方式</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The integer is cast to OperationMark with no range check, so a number outside the
            // enum's defined values is passed on unchanged.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// 添加要求返回字段
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_showcolumname">显示用列名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
        {
            // Query writes this as the column name, then as, then the alias, so the alias must be
            // valid as a SQL column alias.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 添加要求返回字段
        /// </summary>
        /// <param name="v_columnname">列名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 查询函数
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <returns>满足条件记录</returns>
        public override System.Data.DataTable Query(string v_sort)
        {	
            // The connection lives only for this call; the using block disposes it after the inner
            // Query has returned its DataTable.
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,conn);
            }
        }					

        /// <summary>
        /// 查询函数
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <param name="v_connection">数据库连接</param>
        /// <returns>满足条件记录</returns>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {	
            System.Text.StringBuilder t_columnstr = new System.Text.StringBuilder();
            System.Text.StringBuilder t_wherestr = new System.Text.StringBuilder();
            // Both key arrays are read once and drive the select list and where clause for the
            // rest of the method.
            string[] t_showkeys = ParaDescription.ShowKeys;
            string[] t_wherekeys = ParaDescription.WhereKeys;
            
            if(t_showkeys.Length > 0)
            {
                t_columnstr.Append("select ");
                for (int i=0; i < t_showkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara t_para = ParaDescription.GetShowPara(t_showkeys[i]);
                    // With show parameters BillNo aliased Invoice and ShouHuiMoney aliased Amt,
                    // this loop produces "select BillNo as Invoice,ShouHuiMoney as Amt," before
                    // the trailing comma is removed.
                    t_columnstr.Append(t_para.ColumName.Name + " as " + t_para.ShowColumName + ",");
                }
                // Drops the comma left after the last column.
                t_columnstr.Remove(t_columnstr.Length - 1,1);
                // The leading space separates the view from the last alias, and the trailing space
                // keeps the later where text apart.
                t_columnstr.Append(" from v_BankSlip_DetailUnionFt with (nolock) ");
            }
            else
            {
                // With no show parameters every column of the view is returned under its own name.
                t_columnstr.Append("select * from v_BankSlip_DetailUnionFt with (nolock) ");
            }

            if(t_wherekeys.Length > 0)
            {
                t_wherestr.Append(" where ");
                for(int i = 0 ; i < t_wherekeys.Length ; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara t_para = ParaDescription.GetWherePara(t_wherekeys[i]);
                    // Each condition is column name, operator text and raw value, followed by "
                    // and ", so conditions are always combined with AND.
                    t_wherestr.Append(t_para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(t_para.Operation) + " " + t_para.ColumValue + " and ");
                }
                // Removing the last four characters strips "and " but keeps the space before it;
                // "BillID = 5 and " becomes "BillID = 5 ".
                t_wherestr.Remove(t_wherestr.Length - 4,4);
            }
            //追加查询条件
            if(OtherWhere.Trim() != "")
            {
                if(t_wherestr.Length > 0)
                {
                    t_wherestr.Append(" and " + OtherWhere);
				}
                else
                {
                    t_wherestr.Append(" where " + OtherWhere);
                }
            }
            
            // The statement is select text, where text, a space, then v_sort, so v_sort must be
            // empty or a complete clause such as "order by BillNo"; a bare column name would
            // directly follow the where text and not form valid SQL.
            System.Data.DataTable t_resultdt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(t_columnstr.ToString()+ t_wherestr.ToString() +" "+ v_sort ,v_connection);

            return t_resultdt;
        }
        /// <summary>
        /// 查询函数
        /// </summary>
        /// <param name="v_pagesize">每页最大记录数</param>
        /// <param name="v_pageindex">要查询的页号</param>
        /// <param name="v_sort">排序方式</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">满足查询条件的记录总数</param>
        /// <returns>满足查询条件记录</returns>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection ,out int o_allrecord_cnt)
        {	
            // The count starts at zero before the inner overload fills it in.
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query ( v_pagesize , v_pageindex ,  v_sort ,  v_orderdirection , out o_allrecord_cnt , conn);
            }
        }					
        /// <summary>
        /// 查询函数
        /// </summary>
        /// <param name="v_pagesize">每页最大记录数</param>
        /// <param name="v_pageindex">要查询的页号</param>
        /// <param name="v_sort">排序方式</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">满足查询条件的记录总数</param>
        /// <param name="v_connection">数据库连接</param>
        /// <returns>满足查询条件记录</returns>
        public override System.Data.DataTable Query(int v_pagesize , int v_pageindex  , string v_sort , EvlaRa.DataLib.OrderDirection v_orderdirection , out int o_allrecord_cnt , System.Data.SqlClient.SqlConnection v_connection)
        {	
            // The count must be definitely assigned here because it is passed by ref to Run below.
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort: "BillNo" with desc becomes "BillNo desc", with
            // none it stays "BillNo", and any other value adds " asc".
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
            System.Text.StringBuilder t_columnstr = new System.Text.StringBuilder();
            System.Text.StringBuilder t_wherestr = new System.Text.StringBuilder();
            string[] t_showkeys = ParaDescription.ShowKeys;
            string[] t_wherekeys = ParaDescription.WhereKeys;
            // Only the column list is built here, with no select or from, because Run receives the
            // view name, columns and conditions as separate arguments.
            if(t_showkeys.Length > 0)
            {
                for (int i=0; i < t_showkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara t_para = ParaDescription.GetShowPara(t_showkeys[i]);
                    t_columnstr.Append(t_para.ColumName.Name+" as "+ t_para.ShowColumName + ",");
                }
                t_columnstr.Remove(t_columnstr.Length - 1,1);
            }
            else
            {
                // With no show parameters the column list is just "*".
                t_columnstr.Append("*");
            }

            if(t_wherekeys.Length > 0)
            {
                for(int i = 0 ; i < t_wherekeys.Length ; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara t_para = ParaDescription.GetWherePara(t_wherekeys[i]);
                    t_wherestr.Append(t_para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(t_para.Operation) + " " + t_para.ColumValue + " and ");
                }	
                // Same trimming as the unpaged query: the final "and " is cut and its leading
                // space remains.
                t_wherestr.Remove(t_wherestr.Length - 4,4);
            }
            //追加查询条件
            if(OtherWhere.Trim() != "")
            {
                if(t_wherestr.Length > 0)
                {
                    t_wherestr.Append(" and " + OtherWhere);
                }
                else
                {
                    // Unlike the unpaged query, no where keyword is added here, because the
                    // condition text goes to Run as its own argument.
                    t_wherestr.Append(OtherWhere);
                }
            }
            // Run receives the view name, condition text, column list, sort with direction, page
            // size, page index and connection, and writes the total matching row count back
            // through the ref argument.
            System.Data.DataTable t_resultdt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_BankSlip_DetailUnionFt" 
                , t_wherestr.ToString(), t_columnstr.ToString(),v_sort , v_pagesize,v_pageindex, v_connection, ref o_allrecord_cnt);

            return t_resultdt;
        }		
    } 						
} // end of PelteVio.Pay
