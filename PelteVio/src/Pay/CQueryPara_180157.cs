/*
 * Describes the columns of the view v_InvShouHui_Info and builds SQL queries against it from
 * column choices and conditions that callers add one at a time. Callers get column descriptors
 * from the static properties, pass them to the Add overloads to record which columns to return and
 * which conditions to apply, then call Query. The unpaged Query writes a full select statement and
 * runs it; the paged Query builds the column list, condition text and sort separately and lets
 * CSqlServerDataQueryAcess handle paging and the total count. Overloads without a connection
 * argument create one from the environment's connection string for that call only.
 */
namespace PelteVio.Pay
{
    
    				
    /// <summary>	
    /// CQueryPara_180157 相关类
    /// CQueryPara_180157
    /// </summary>
    public class CQueryPara_180157 : EvlaRa.DataLib.CQueryParaBase {
        
        /*功能：发票ID
                   源字段名：InvoiceID
                   类型：Int*/
        public static EvlaRa.DataLib.CTableColumn InvoiceID {
            get{
                // Each get returns a new CTableColumn built from the column name, an empty or
                // named second argument, the SQL type name and a position from 1 to 20 that
                // follows the constructor's registration order.
                return new EvlaRa.DataLib.CTableColumn("InvoiceID","","Int",1);
            }
        }
        /*功能：发票号
                   源字段名：InvoiceNo
                   类型：VarChar*/
        public static EvlaRa.DataLib.CTableColumn InvoiceNo {
            get{
                // Query inserts values unchanged, so a VarChar column such as InvoiceNo needs its
                // value already quoted, for example 'INV01'.
                return new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",2);
            }
        }
        /*功能：发票日期
                   源字段名：InvoiceDate
                   类型：DateTime*/
        public static EvlaRa.DataLib.CTableColumn InvoiceDate {
            get{
                // InvoiceDate is typed DateTime; its value text goes into the SQL as written, so
                // it must already be a literal SQL Server can compare with the column.
                return new EvlaRa.DataLib.CTableColumn("InvoiceDate","","DateTime",3);
            }
        }
        /*功能：币种
                   源字段名：MoneyKind
                   类型：Int*/
        public static EvlaRa.DataLib.CTableColumn MoneyKind {
            get{
                // MoneyKind is the only column here whose second constructor argument is not
                // empty; it passes DictCurrency, and the constructor entry at position 4 repeats
                // the same value.
                return new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",4);
            }
        }
        /*功能：汇率
                   源字段名：ExchangeRate
                   类型：Decimal*/
        public static EvlaRa.DataLib.CTableColumn ExchangeRate {
            get{
                return new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",5);
            }
        }
        /*功能：发票金额
                   源字段名：InvoiceMoney
                   类型：Decimal*/
        public static EvlaRa.DataLib.CTableColumn InvoiceMoney {
            get{
                // Money columns such as InvoiceMoney are Decimal, so their condition values are
                // given as bare numbers like 1000.50.
                return new EvlaRa.DataLib.CTableColumn("InvoiceMoney","","Decimal",6);
            }
        }
        /*功能：客户ID
                   源字段名：CustID
                   类型：Int*/
        public static EvlaRa.DataLib.CTableColumn CustID {
            get{
                // CustID is an Int column; its value text is a plain integer such as 42.
                return new EvlaRa.DataLib.CTableColumn("CustID","","Int",7);
            }
        }
        /*功能：客户名称
                   源字段名：CustName
                   类型：VarChar*/
        public static EvlaRa.DataLib.CTableColumn CustName {
            get{
                return new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",8);
            }
        }
        /*功能：操作员
                   源字段名：OpCode
                   类型：VarChar*/
        public static EvlaRa.DataLib.CTableColumn OpCode {
            get{
                return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",9);
            }
        }
        /*功能：操作员名称
                   源字段名：OpName
                   类型：VarChar*/
        public static EvlaRa.DataLib.CTableColumn OpName {
            get{
                return new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",10);
            }
        }
        /*功能：业务员
                   源字段名：CustOpCode
                   类型：VarChar*/
        public static EvlaRa.DataLib.CTableColumn CustOpCode {
            get{
                return new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",11);
            }
        }
        /*功能：业务员名称
                   源字段名：CustOpName
                   类型：VarChar*/
        public static EvlaRa.DataLib.CTableColumn CustOpName {
            get{
                return new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",12);
            }
        }
        /*功能：已收金额
                   源字段名：PayedMoney
                   类型：Decimal*/
        public static EvlaRa.DataLib.CTableColumn PayedMoney {
            get{
                // PayedMoney and NoPayedMoney are separate view columns; nothing in this class
                // derives one from the other.
                return new EvlaRa.DataLib.CTableColumn("PayedMoney","","Decimal",13);
            }
        }
        /*功能：待收金额
                   源字段名：NoPayedMoney
                   类型：Decimal*/
        public static EvlaRa.DataLib.CTableColumn NoPayedMoney {
            get{
                return new EvlaRa.DataLib.CTableColumn("NoPayedMoney","","Decimal",14);
            }
        }
        /*功能：国内费用
                   源字段名：FGNFeeAmt
                   类型：Decimal*/
        public static EvlaRa.DataLib.CTableColumn FGNFeeAmt {
            get{
                return new EvlaRa.DataLib.CTableColumn("FGNFeeAmt","","Decimal",15);
            }
        }
        /*功能：国外费用
                   源字段名：FFeeAmt
                   类型：Decimal*/
        public static EvlaRa.DataLib.CTableColumn FFeeAmt {
            get{
                return new EvlaRa.DataLib.CTableColumn("FFeeAmt","","Decimal",16);
            }
        }
        /*功能：押汇费用
                   源字段名：FYHFeeAmt
                   类型：Decimal*/
        public static EvlaRa.DataLib.CTableColumn FYHFeeAmt {
            get{
                return new EvlaRa.DataLib.CTableColumn("FYHFeeAmt","","Decimal",17);
            }
        }
        /*功能：索赔金额
                   源字段名：SuopeiMoney
                   类型：Decimal*/
        public static EvlaRa.DataLib.CTableColumn SuopeiMoney {
            get{
                return new EvlaRa.DataLib.CTableColumn("SuopeiMoney","","Decimal",18);
            }
        }
        /*功能：客户业务员
                   源字段名：CurrOpCode
                   类型：VarChar*/
        public static EvlaRa.DataLib.CTableColumn CurrOpCode {
            get{
                return new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar",19);
            }
        }
        /*功能：当前业务员
                   源字段名：NowCustOpCode
                   类型：VarChar*/
        public static EvlaRa.DataLib.CTableColumn NowCustOpCode {
            get{
                // Position 20 is the last column and must match the NowCustOpCode entry at the end
                // of the constructor.
                return new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",20);
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_180157()
        {
            // All parameters from the Add overloads, both conditions and return columns, go into
            // this single collection.
            this._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps each column name to its descriptor, _column_list maps it to a display
            // label, and _arraylist records the names in registration order.
            this._list=new System.Collections.Hashtable();
            this._column_list = new System.Collections.Hashtable();
            this._arraylist = new System.Collections.ArrayList();
            // The view name is also hard-coded into the SQL text in both Query overloads that
            // build statements, so it must be changed in every place together.
            this._viewname = "v_InvShouHui_Info";
            // Every column is added under one key to all three collections; a second Hashtable.Add
            // with the same key throws ArgumentException, so each name must be registered once.
            this._arraylist.Add("InvoiceID");
            this._column_list.Add("InvoiceID","发票ID");
            this._list.Add("InvoiceID",new EvlaRa.DataLib.CTableColumn("InvoiceID","","Int",1));
            this._arraylist.Add("InvoiceNo");
            this._column_list.Add("InvoiceNo","发票号");
            this._list.Add("InvoiceNo",new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",2));
            this._arraylist.Add("InvoiceDate");
            this._column_list.Add("InvoiceDate","发票日期");
            this._list.Add("InvoiceDate",new EvlaRa.DataLib.CTableColumn("InvoiceDate","","DateTime",3));
            this._arraylist.Add("MoneyKind");
            this._column_list.Add("MoneyKind","币种");
            // This entry must carry the same DictCurrency argument and position as the MoneyKind
            // property so both descriptors agree.
            this._list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",4));
            this._arraylist.Add("ExchangeRate");
            this._column_list.Add("ExchangeRate","汇率");
            this._list.Add("ExchangeRate",new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",5));
            this._arraylist.Add("InvoiceMoney");
            this._column_list.Add("InvoiceMoney","发票金额");
            this._list.Add("InvoiceMoney",new EvlaRa.DataLib.CTableColumn("InvoiceMoney","","Decimal",6));
            this._arraylist.Add("CustID");
            this._column_list.Add("CustID","客户ID");
            this._list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",7));
            this._arraylist.Add("CustName");
            this._column_list.Add("CustName","客户名称");
            this._list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",8));
            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode","操作员");
            this._list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",9));
            this._arraylist.Add("OpName");
            this._column_list.Add("OpName","操作员名称");
            this._list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",10));
            this._arraylist.Add("CustOpCode");
            this._column_list.Add("CustOpCode","业务员");
            this._list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",11));
            this._arraylist.Add("CustOpName");
            this._column_list.Add("CustOpName","业务员名称");
            this._list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",12));
            this._arraylist.Add("PayedMoney");
            this._column_list.Add("PayedMoney","已收金额");
            this._list.Add("PayedMoney",new EvlaRa.DataLib.CTableColumn("PayedMoney","","Decimal",13));
            this._arraylist.Add("NoPayedMoney");
            this._column_list.Add("NoPayedMoney","待收金额");
            this._list.Add("NoPayedMoney",new EvlaRa.DataLib.CTableColumn("NoPayedMoney","","Decimal",14));
            this._arraylist.Add("FGNFeeAmt");
            this._column_list.Add("FGNFeeAmt","国内费用");
            this._list.Add("FGNFeeAmt",new EvlaRa.DataLib.CTableColumn("FGNFeeAmt","","Decimal",15));
            this._arraylist.Add("FFeeAmt");
            this._column_list.Add("FFeeAmt","国外费用");
            this._list.Add("FFeeAmt",new EvlaRa.DataLib.CTableColumn("FFeeAmt","","Decimal",16));
            this._arraylist.Add("FYHFeeAmt");
            this._column_list.Add("FYHFeeAmt","押汇费用");
            this._list.Add("FYHFeeAmt",new EvlaRa.DataLib.CTableColumn("FYHFeeAmt","","Decimal",17));
            this._arraylist.Add("SuopeiMoney");
            this._column_list.Add("SuopeiMoney","索赔金额");
            this._list.Add("SuopeiMoney",new EvlaRa.DataLib.CTableColumn("SuopeiMoney","","Decimal",18));
            this._arraylist.Add("CurrOpCode");
            this._column_list.Add("CurrOpCode","客户业务员");
            this._list.Add("CurrOpCode",new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar",19));
            this._arraylist.Add("NowCustOpCode");
            this._column_list.Add("NowCustOpCode","当前业务员");
            // The registration order here, 1 through 20, matches the position numbers given to the
            // static properties.
            this._list.Add("NowCustOpCode",new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",20));
        }					
        /// <summary>
        /// 创建脚本实例
        /// </summary>
        /// <returns>脚本实例</returns>
        public static CQueryPara_180157 Instance()
        {
            // Because the constructor is private, callers obtain objects only through this method,
            // and each call builds a fresh instance and rebuilds the column collections.
            return new CQueryPara_180157();
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">需要查询的值</param>
        /// <param name="v_operation">操作方式</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Stores a where parameter made of the column, the raw value text and the operator;
            // all such parameters are later combined with and.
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
            // The int is cast straight to OperationMark; there is no check that it names a defined
            // member, so an unknown number goes through unchanged.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// 添加要求返回字段
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_showcolumname">显示用列名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
        {
            // The alias is written after as in the select list, so it has to be a valid SQL column
            // alias.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 添加要求返回字段
        /// </summary>
        /// <param name="v_columnname">列名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Records a return column with no alias argument; the text written after as is
            // whatever ShowColumName holds for the parameter CQueryShowPara builds.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 查询函数
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <returns>满足条件记录</returns>
        public override System.Data.DataTable Query(string v_sort)
        {	
            // A new connection is created for each call and disposed when the inner Query returns;
            // the DataTable it returns stays usable afterwards.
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
            // Both key arrays are read once at the start; the rest of the method builds the
            // statement only from them and OtherWhere.
            string[] t_showkeys = ParaDescription.ShowKeys;
            string[] t_wherekeys = ParaDescription.WhereKeys;
            
            if(t_showkeys.Length > 0)
            {
                t_columnstr.Append("select ");
                for (int i=0; i < t_showkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara t_para = ParaDescription.GetShowPara(t_showkeys[i]);
                    // With return columns InvoiceNo aliased No and CustName aliased Cust, the loop
                    // yields "select InvoiceNo as No,CustName as Cust," before the final comma is
                    // cut.
                    t_columnstr.Append(t_para.ColumName.Name + " as " + t_para.ShowColumName + ",");
                }
                // Removes the comma after the last column so the select list ends cleanly.
                t_columnstr.Remove(t_columnstr.Length - 1,1);
                // The spaces around the from clause keep the view name apart from the alias before
                // it and the where text after it.
                t_columnstr.Append(" from v_InvShouHui_Info with (nolock) ");
            }
            else
            {
                // When no return columns were added, the query selects every column of the view.
                t_columnstr.Append("select * from v_InvShouHui_Info with (nolock) ");
            }

            if(t_wherekeys.Length > 0)
            {
                t_wherestr.Append(" where ");
                for(int i = 0 ; i < t_wherekeys.Length ; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara t_para = ParaDescription.GetWherePara(t_wherekeys[i]);
                    // Each condition is the column name, the operator text from
                    // ConvertOperationMark and the raw value, separated by spaces and followed by
                    // " and ".
                    t_wherestr.Append(t_para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(t_para.Operation) + " " + t_para.ColumValue + " and ");
                }
                // Cutting the last four characters removes "and " and leaves one trailing space,
                // so "CustID = 42 and " becomes "CustID = 42 ".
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
            
            // The statement ends with a space and v_sort, so v_sort must be empty or a complete
            // order by clause; "order by InvoiceDate desc" works, while "InvoiceDate" alone would
            // follow the where text directly.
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
            // The count is set to zero before the call that computes it.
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
            // Assignment is required here because the count is passed by ref to Run, and the
            // compiler requires a ref argument to be definitely assigned.
            o_allrecord_cnt = 0;
            // The direction is added to v_sort: "InvoiceDate" with desc becomes "InvoiceDate
            // desc", none leaves it unchanged, and every other value appends " asc".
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
            // This builds only the column list, with no select or from, since Run gets the view
            // name separately.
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
                // Without return columns the list is "*", so every view column comes back.
                t_columnstr.Append("*");
            }

            if(t_wherekeys.Length > 0)
            {
                for(int i = 0 ; i < t_wherekeys.Length ; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara t_para = ParaDescription.GetWherePara(t_wherekeys[i]);
                    t_wherestr.Append(t_para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(t_para.Operation) + " " + t_para.ColumValue + " and ");
                }	
                // As in the unpaged query, the final "and " is removed and the space before it
                // stays.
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
                    // No where keyword is added when OtherWhere is the only condition, because Run
                    // takes the condition text as a separate argument.
                    t_wherestr.Append(OtherWhere);
                }
            }
            // Run gets the view name, condition text, column list, sort with direction, page size,
            // page index and connection, and returns the total matching count through the ref
            // argument.
            System.Data.DataTable t_resultdt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_InvShouHui_Info" 
                , t_wherestr.ToString(), t_columnstr.ToString(),v_sort , v_pagesize,v_pageindex, v_connection, ref o_allrecord_cnt);

            // The returned table holds the rows Run gives back for the requested page, and
            // o_allrecord_cnt holds the count Run wrote.
            return t_resultdt;
        }		
    } 						
} // end of PelteVio.Pay
