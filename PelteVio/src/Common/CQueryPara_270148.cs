/*
 * Builds and runs SQL SELECT queries against the view V_ContractInfoYSB, with both a plain path
 * and a paged path. Callers first record column selections and filter conditions through the Add
 * overloads, which store show or where parameters in _propertycollection. A Query overload then
 * reads ParaDescription.ShowKeys and WhereKeys, turns them into a select list and an AND-joined
 * condition, and appends OtherWhere. The result is handed to CSqlServerDataQueryAcess. The
 * overloads without a connection open one from the environment's connection string and then
 * delegate to the overloads that take one.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;


namespace PelteVio.Common
{
    /// <summary>
    /// Supplies the column catalogue and the SQL assembly for one view, on top of the collections
    /// and properties that CQueryParaBase declares.
    /// </summary>
    public class CQueryPara_270148 : CQueryParaBase
    {
	    #region user define
	    /// <summary>
	    /// Each getter builds a new CTableColumn on every read, so two reads of the same property
	    /// are separate objects. The arguments repeat the ones registered in the constructor: name,
	    /// an empty second argument, SQL type name and a position from 1 to 56.
	    /// </summary>
	    public static CTableColumn  ID  { get {  return new CTableColumn("ID","","Int",1); } }
	    public static CTableColumn  RecGUID  { get {  return new CTableColumn("RecGUID","","Char",2); } }
	    public static CTableColumn  ModuleID  { get {  return new CTableColumn("ModuleID","","Int",3); } }
	    public static CTableColumn  BillID  { get {  return new CTableColumn("BillID","","Int",4); } }
	    public static CTableColumn  OpCode  { get {  return new CTableColumn("OpCode","","VarChar",5); } }
	    public static CTableColumn  Memo  { get {  return new CTableColumn("Memo","","VarChar",6); } }
	    public static CTableColumn  Status  { get {  return new CTableColumn("Status","","Char",7); } }
	    public static CTableColumn  SortID  { get {  return new CTableColumn("SortID","","Int",8); } }
	    public static CTableColumn  ProductSum  { get {  return new CTableColumn("ProductSum","","Decimal",9); } }
	    public static CTableColumn  ContractFeeSum  { get {  return new CTableColumn("ContractFeeSum","","Decimal",10); } }
	    public static CTableColumn  ContractAmt  { get {  return new CTableColumn("ContractAmt","","Decimal",11); } }
	    public static CTableColumn  CalCommType  { get {  return new CTableColumn("CalCommType","","Char",12); } }
	    public static CTableColumn  CommRate  { get {  return new CTableColumn("CommRate","","Decimal",13); } }
	    public static CTableColumn  CommAmt  { get {  return new CTableColumn("CommAmt","","Decimal",14); } }
	    public static CTableColumn  CalDiscountType  { get {  return new CTableColumn("CalDiscountType","","Char",15); } }
	    public static CTableColumn  DiscountRate  { get {  return new CTableColumn("DiscountRate","","Decimal",16); } }
	    public static CTableColumn  DiscountAmt  { get {  return new CTableColumn("DiscountAmt","","Decimal",17); } }
	    public static CTableColumn  SeafreightAmt  { get {  return new CTableColumn("SeafreightAmt","","Decimal",18); } }
	    public static CTableColumn  InsuranceAmt  { get {  return new CTableColumn("InsuranceAmt","","Decimal",19); } }
	    public static CTableColumn  ForeignbankFee  { get {  return new CTableColumn("ForeignbankFee","","Decimal",20); } }
	    public static CTableColumn  ForeignOtherFee  { get {  return new CTableColumn("ForeignOtherFee","","Decimal",21); } }
	    public static CTableColumn  SRAmt  { get {  return new CTableColumn("SRAmt","","Decimal",22); } }
	    public static CTableColumn  SRSumAmt  { get {  return new CTableColumn("SRSumAmt","","Decimal",23); } }
	    public static CTableColumn  PoAmt  { get {  return new CTableColumn("PoAmt","","Decimal",24); } }
	    public static CTableColumn  TSamt  { get {  return new CTableColumn("TSamt","","Decimal",25); } }
	    public static CTableColumn  CbSumAmt  { get {  return new CTableColumn("CbSumAmt","","Decimal",26); } }
	    public static CTableColumn  LandfreightFee  { get {  return new CTableColumn("LandfreightFee","","Decimal",27); } }
	    public static CTableColumn  FumigationFee  { get {  return new CTableColumn("FumigationFee","","Decimal",28); } }
	    public static CTableColumn  Stationfee  { get {  return new CTableColumn("Stationfee","","Decimal",29); } }
	    public static CTableColumn  Quotalicensefee  { get {  return new CTableColumn("Quotalicensefee","","Decimal",30); } }
	    public static CTableColumn  Documentfee  { get {  return new CTableColumn("Documentfee","","Decimal",31); } }
	    public static CTableColumn  Inspectionfee  { get {  return new CTableColumn("Inspectionfee","","Decimal",32); } }
	    public static CTableColumn  CustomsFee  { get {  return new CTableColumn("CustomsFee","","Decimal",33); } }
	    public static CTableColumn  ToolingFee  { get {  return new CTableColumn("ToolingFee","","Decimal",34); } }
	    public static CTableColumn  BankFee  { get {  return new CTableColumn("BankFee","","Decimal",35); } }
	    public static CTableColumn  OhterFee  { get {  return new CTableColumn("OhterFee","","Decimal",36); } }
	    public static CTableColumn  FeeSumAmt  { get {  return new CTableColumn("FeeSumAmt","","Decimal",37); } }
	    public static CTableColumn  Pretaxcost  { get {  return new CTableColumn("Pretaxcost","","Decimal",38); } }
	    public static CTableColumn  Pretaxswapcost  { get {  return new CTableColumn("Pretaxswapcost","","Decimal",39); } }
	    public static CTableColumn  Aftertaxcost  { get {  return new CTableColumn("Aftertaxcost","","Decimal",40); } }
	    public static CTableColumn  Aftertaxswapcost  { get {  return new CTableColumn("Aftertaxswapcost","","Decimal",41); } }
	    public static CTableColumn  ProfitAmt  { get {  return new CTableColumn("ProfitAmt","","Decimal",42); } }
	    public static CTableColumn  ProfitRate  { get {  return new CTableColumn("ProfitRate","","Decimal",43); } }
	    public static CTableColumn  ForeignMorL  { get {  return new CTableColumn("ForeignMorL","","Decimal",44); } }
	    public static CTableColumn  CommTitalOne  { get {  return new CTableColumn("CommTitalOne","","VarChar",45); } }
	    public static CTableColumn  CommMoneyOne  { get {  return new CTableColumn("CommMoneyOne","","Decimal",46); } }
	    public static CTableColumn  CommTitalTwo  { get {  return new CTableColumn("CommTitalTwo","","VarChar",47); } }
	    public static CTableColumn  CommMoneyTwo  { get {  return new CTableColumn("CommMoneyTwo","","Decimal",48); } }
	    public static CTableColumn  CommTitalThree  { get {  return new CTableColumn("CommTitalThree","","VarChar",49); } }
	    public static CTableColumn  CommMoneyThree  { get {  return new CTableColumn("CommMoneyThree","","Decimal",50); } }
	    public static CTableColumn  CommTitalFour  { get {  return new CTableColumn("CommTitalFour","","VarChar",51); } }
	    public static CTableColumn  CommMoneyFour  { get {  return new CTableColumn("CommMoneyFour","","Decimal",52); } }
	    public static CTableColumn  CommMoneyEDesc  { get {  return new CTableColumn("CommMoneyEDesc","","VarChar",53); } }
	    public static CTableColumn  DiscountEDesc  { get {  return new CTableColumn("DiscountEDesc","","VarChar",54); } }
	    /// <summary>
	    /// This is the only column whose second argument is not empty; it passes "DictCurrency" to
	    /// CTableColumn, and the constructor registers the same value.
	    /// </summary>
	    public static CTableColumn  YSBMoneyKind  { get {  return new CTableColumn("YSBMoneyKind","DictCurrency","Int",55); } }
	    public static CTableColumn  YSBRate  { get {  return new CTableColumn("YSBRate","","Int",56); } }
	    #endregion

        /// <summary>
        /// Being private, the constructor can only be reached through Instance. It fills three
        /// parallel collections with the same 56 column names, in the same order as the static
        /// properties.
        /// </summary>
        private CQueryPara_270148()
            : base()
		{
            // The collection that every Add overload writes into and that the Query overloads read
            // back through ParaDescription.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The view name is stored here, but the Query overloads below write V_ContractInfoYSB
            // literally into their SQL instead of reading this field.
            _viewname = "V_ContractInfoYSB";
            // Each line adds the column name to _arraylist, which keeps insertion order. It also
            // maps the name to a display caption in _column_list and to a column descriptor in
            // _list. Hashtable.Add throws ArgumentException on a duplicate key, so a name repeated
            // in this list fails construction.
            _arraylist.Add("ID");_column_list.Add("ID","ID");_list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("RecGUID");_column_list.Add("RecGUID","RecGUID");_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",2));
            // From here on the caption differs from the column name; ID and RecGUID above use
            // their own names as captions.
            _arraylist.Add("ModuleID");_column_list.Add("ModuleID","模块号");_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
            _arraylist.Add("BillID");_column_list.Add("BillID","单据ID");_list.Add("BillID",new CTableColumn("BillID","","Int",4));
            _arraylist.Add("OpCode");_column_list.Add("OpCode","操作员");_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",5));
            _arraylist.Add("Memo");_column_list.Add("Memo","描述");_list.Add("Memo",new CTableColumn("Memo","","VarChar",6));
            _arraylist.Add("Status");_column_list.Add("Status","状态");_list.Add("Status",new CTableColumn("Status","","Char",7));
            _arraylist.Add("SortID");_column_list.Add("SortID","排序号");_list.Add("SortID",new CTableColumn("SortID","","Int",8));
            _arraylist.Add("ProductSum");_column_list.Add("ProductSum","产品合计");_list.Add("ProductSum",new CTableColumn("ProductSum","","Decimal",9));
            _arraylist.Add("ContractFeeSum");_column_list.Add("ContractFeeSum","费用合计");_list.Add("ContractFeeSum",new CTableColumn("ContractFeeSum","","Decimal",10));
            _arraylist.Add("ContractAmt");_column_list.Add("ContractAmt","金额总计");_list.Add("ContractAmt",new CTableColumn("ContractAmt","","Decimal",11));
            _arraylist.Add("CalCommType");_column_list.Add("CalCommType","佣金计算方式");_list.Add("CalCommType",new CTableColumn("CalCommType","","Char",12));
            _arraylist.Add("CommRate");_column_list.Add("CommRate","佣金比例");_list.Add("CommRate",new CTableColumn("CommRate","","Decimal",13));
            _arraylist.Add("CommAmt");_column_list.Add("CommAmt","佣金金额");_list.Add("CommAmt",new CTableColumn("CommAmt","","Decimal",14));
            _arraylist.Add("CalDiscountType");_column_list.Add("CalDiscountType","折扣计算方式");_list.Add("CalDiscountType",new CTableColumn("CalDiscountType","","Char",15));
            _arraylist.Add("DiscountRate");_column_list.Add("DiscountRate","折扣比例");_list.Add("DiscountRate",new CTableColumn("DiscountRate","","Decimal",16));
            _arraylist.Add("DiscountAmt");_column_list.Add("DiscountAmt","折扣金额");_list.Add("DiscountAmt",new CTableColumn("DiscountAmt","","Decimal",17));
            _arraylist.Add("SeafreightAmt");_column_list.Add("SeafreightAmt","海运费");_list.Add("SeafreightAmt",new CTableColumn("SeafreightAmt","","Decimal",18));
            _arraylist.Add("InsuranceAmt");_column_list.Add("InsuranceAmt","保险费");_list.Add("InsuranceAmt",new CTableColumn("InsuranceAmt","","Decimal",19));
            _arraylist.Add("ForeignbankFee");_column_list.Add("ForeignbankFee","国外银行费用");_list.Add("ForeignbankFee",new CTableColumn("ForeignbankFee","","Decimal",20));
            _arraylist.Add("ForeignOtherFee");_column_list.Add("ForeignOtherFee","其他外币费用");_list.Add("ForeignOtherFee",new CTableColumn("ForeignOtherFee","","Decimal",21));
            _arraylist.Add("SRAmt");_column_list.Add("SRAmt","收入小计");_list.Add("SRAmt",new CTableColumn("SRAmt","","Decimal",22));
            _arraylist.Add("SRSumAmt");_column_list.Add("SRSumAmt","收入折本位币");_list.Add("SRSumAmt",new CTableColumn("SRSumAmt","","Decimal",23));
            _arraylist.Add("PoAmt");_column_list.Add("PoAmt","明细成本合计");_list.Add("PoAmt",new CTableColumn("PoAmt","","Decimal",24));
            _arraylist.Add("TSamt");_column_list.Add("TSamt","明细退税合计");_list.Add("TSamt",new CTableColumn("TSamt","","Decimal",25));
            _arraylist.Add("CbSumAmt");_column_list.Add("CbSumAmt","成本小计");_list.Add("CbSumAmt",new CTableColumn("CbSumAmt","","Decimal",26));
            _arraylist.Add("LandfreightFee");_column_list.Add("LandfreightFee","陆运费");_list.Add("LandfreightFee",new CTableColumn("LandfreightFee","","Decimal",27));
            _arraylist.Add("FumigationFee");_column_list.Add("FumigationFee","熏蒸费");_list.Add("FumigationFee",new CTableColumn("FumigationFee","","Decimal",28));
            _arraylist.Add("Stationfee");_column_list.Add("Stationfee","场站费");_list.Add("Stationfee",new CTableColumn("Stationfee","","Decimal",29));
            _arraylist.Add("Quotalicensefee");_column_list.Add("Quotalicensefee","配额许可证费");_list.Add("Quotalicensefee",new CTableColumn("Quotalicensefee","","Decimal",30));
            _arraylist.Add("Documentfee");_column_list.Add("Documentfee","单证费");_list.Add("Documentfee",new CTableColumn("Documentfee","","Decimal",31));
            _arraylist.Add("Inspectionfee");_column_list.Add("Inspectionfee","商检费");_list.Add("Inspectionfee",new CTableColumn("Inspectionfee","","Decimal",32));
            _arraylist.Add("CustomsFee");_column_list.Add("CustomsFee","报关费");_list.Add("CustomsFee",new CTableColumn("CustomsFee","","Decimal",33));
            _arraylist.Add("ToolingFee");_column_list.Add("ToolingFee","模具费");_list.Add("ToolingFee",new CTableColumn("ToolingFee","","Decimal",34));
            _arraylist.Add("BankFee");_column_list.Add("BankFee","银行手续费");_list.Add("BankFee",new CTableColumn("BankFee","","Decimal",35));
            _arraylist.Add("OhterFee");_column_list.Add("OhterFee","其他费用");_list.Add("OhterFee",new CTableColumn("OhterFee","","Decimal",36));
            _arraylist.Add("FeeSumAmt");_column_list.Add("FeeSumAmt","费用小计");_list.Add("FeeSumAmt",new CTableColumn("FeeSumAmt","","Decimal",37));
            _arraylist.Add("Pretaxcost");_column_list.Add("Pretaxcost","税前成本");_list.Add("Pretaxcost",new CTableColumn("Pretaxcost","","Decimal",38));
            _arraylist.Add("Pretaxswapcost");_column_list.Add("Pretaxswapcost","税前换汇成本");_list.Add("Pretaxswapcost",new CTableColumn("Pretaxswapcost","","Decimal",39));
            _arraylist.Add("Aftertaxcost");_column_list.Add("Aftertaxcost","税后车成本");_list.Add("Aftertaxcost",new CTableColumn("Aftertaxcost","","Decimal",40));
            _arraylist.Add("Aftertaxswapcost");_column_list.Add("Aftertaxswapcost","税后换汇成本");_list.Add("Aftertaxswapcost",new CTableColumn("Aftertaxswapcost","","Decimal",41));
            _arraylist.Add("ProfitAmt");_column_list.Add("ProfitAmt","利润");_list.Add("ProfitAmt",new CTableColumn("ProfitAmt","","Decimal",42));
            _arraylist.Add("ProfitRate");_column_list.Add("ProfitRate","利润率");_list.Add("ProfitRate",new CTableColumn("ProfitRate","","Decimal",43));
            _arraylist.Add("ForeignMorL");_column_list.Add("ForeignMorL","外币盈亏");_list.Add("ForeignMorL",new CTableColumn("ForeignMorL","","Decimal",44));
            _arraylist.Add("CommTitalOne");_column_list.Add("CommTitalOne","佣前描述1");_list.Add("CommTitalOne",new CTableColumn("CommTitalOne","","VarChar",45));
            _arraylist.Add("CommMoneyOne");_column_list.Add("CommMoneyOne","佣前费用1");_list.Add("CommMoneyOne",new CTableColumn("CommMoneyOne","","Decimal",46));
            _arraylist.Add("CommTitalTwo");_column_list.Add("CommTitalTwo","佣前描述2");_list.Add("CommTitalTwo",new CTableColumn("CommTitalTwo","","VarChar",47));
            _arraylist.Add("CommMoneyTwo");_column_list.Add("CommMoneyTwo","佣前费用2");_list.Add("CommMoneyTwo",new CTableColumn("CommMoneyTwo","","Decimal",48));
            _arraylist.Add("CommTitalThree");_column_list.Add("CommTitalThree","佣后描述1");_list.Add("CommTitalThree",new CTableColumn("CommTitalThree","","VarChar",49));
            _arraylist.Add("CommMoneyThree");_column_list.Add("CommMoneyThree","佣后金额1");_list.Add("CommMoneyThree",new CTableColumn("CommMoneyThree","","Decimal",50));
            _arraylist.Add("CommTitalFour");_column_list.Add("CommTitalFour","佣后描述2");_list.Add("CommTitalFour",new CTableColumn("CommTitalFour","","VarChar",51));
            _arraylist.Add("CommMoneyFour");_column_list.Add("CommMoneyFour","佣后金额2");_list.Add("CommMoneyFour",new CTableColumn("CommMoneyFour","","Decimal",52));
            _arraylist.Add("CommMoneyEDesc");_column_list.Add("CommMoneyEDesc","佣金说明");_list.Add("CommMoneyEDesc",new CTableColumn("CommMoneyEDesc","","VarChar",53));
            _arraylist.Add("DiscountEDesc");_column_list.Add("DiscountEDesc","折扣说明");_list.Add("DiscountEDesc",new CTableColumn("DiscountEDesc","","VarChar",54));
            _arraylist.Add("YSBMoneyKind");_column_list.Add("YSBMoneyKind","采购币种");_list.Add("YSBMoneyKind",new CTableColumn("YSBMoneyKind","DictCurrency","Int",55));
            _arraylist.Add("YSBRate");_column_list.Add("YSBRate","采购汇率");_list.Add("YSBRate",new CTableColumn("YSBRate","","Int",56));
        }

        /// <summary>
        /// Returns a fresh instance on every call rather than a cached one, so filters added on one
        /// instance do not appear on another that is newly created.
        /// </summary>
        public static CQueryPara_270148 Instance()
		{
            return new CQueryPara_270148();
		}
        /// <summary>
        /// Records a filter condition. The value string is later pasted unchanged into the SQL
        /// text, so it must already be a valid SQL literal, for example "'A'" for a Char column or
        /// "5" for an Int column.
        /// </summary>
        public override void Add(CTableColumn  v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        /// <summary>
        /// Casts the integer straight to OperationMark without a range check, so any int, including
        /// one with no named enum member, is passed through to the where parameter.
        /// </summary>
        public override void Add(CTableColumn  v_columnname,string v_columnvalue,int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
		
        /// <summary>
        /// Records a column to return under an alias; Query writes it as "Name as alias", so the
        /// alias must be usable as a SQL identifier.
        /// </summary>
        public override void Add(CTableColumn  v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
		
        /// <summary>
        /// Records a column to return, built without an explicit alias; Query still reads
        /// ShowColumName from it.
        /// </summary>
        public override void Add(CTableColumn  v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens its own connection and disposes it when the inner Query returns. The DataTable has
        /// already been produced at that point, so it stays usable after the connection closes.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,conn);
            }
        }

        /// <summary>
        /// Builds one full SELECT statement as text and runs it on the given connection. v_sort is
        /// appended after a single space with no keyword added, so it must carry its own "order by"
        /// clause or be empty.
        /// </summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            StringBuilder showKeys=new StringBuilder();
            StringBuilder whereKeys=new StringBuilder();
            string[] stekeys=ParaDescription.ShowKeys;
            string[] swkeys=ParaDescription.WhereKeys;
            // With show keys, for example ProductSum aliased Total and SortID aliased S, the loop
            // builds "select ProductSum as Total,SortID as S,". With none, every column of the
            // view is selected.
            if(stekeys.Length>0)
            {
                showKeys.Append("select ");
                for(int i=0;i<stekeys.Length;i++)
                {
                    CQueryShowPara showPara=ParaDescription.GetShowPara(stekeys[i]);
                    showKeys.Append(showPara.ColumName.Name+" as "+showPara.ShowColumName+",");
                }
                // Removes the trailing comma that the loop leaves after the last column; this runs
                // only inside the non-empty branch, so it never trims an empty builder.
                showKeys.Remove(showKeys.Length-1,1);
                // The with (nolock) table hint makes SQL Server read the view without taking
                // shared locks, so rows from uncommitted transactions can be returned.
                showKeys.Append(" from V_ContractInfoYSB with (nolock) ");
            }
            else
            {
                showKeys.Append("select * from V_ContractInfoYSB with (nolock) ");
            }

            // Each condition is appended as name, the operator text from
            // ConvertClass.ConvertOperationMark and the raw value, followed by " and ", so
            // multiple conditions are always combined with AND.
            if(swkeys.Length>0)
            {
                whereKeys.Append(" where ");
                for(int i=0;i<swkeys.Length;i++)
                {
                    CQueryWherePara wherePara=ParaDescription.GetWherePara(swkeys[i]);
                    whereKeys.Append(wherePara.ColumName.Name
                        +" "
                        +ConvertClass.ConvertOperationMark(wherePara.Operation)
                        +" "+wherePara.ColumValue+" and ");
                }
                // Drops the last four characters "and " from the trailing " and ". With one
                // condition Status = 'A' the builder ends as " where Status = 'A' ", keeping one
                // space before anything appended next.
                whereKeys.Remove(whereKeys.Length-4,4);
            }
            // OtherWhere is free SQL text joined after the generated conditions with " and ", or
            // preceded by " where " when there are none. Trim is called on it, so it must not be
            // null here.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereKeys.Length > 0)
                {
                    whereKeys.Append(" and " + OtherWhere);
                }
                else
                {
                    whereKeys.Append(" where " + OtherWhere);
                }
            }

            // The final text is select part, where part, a space, then v_sort, for example "select
            // * from V_ContractInfoYSB with (nolock)  where Status = 'A'  order by SortID".
            DataTable ret_dt=CSqlServerDataQueryAcess.Instance().Run(showKeys.ToString()+whereKeys.ToString()+" "+v_sort,v_connection);

            return ret_dt;
        }

        /// <summary>
        /// The out count is assigned before the using block because C# requires out parameters to
        /// be set on every path; the inner call then assigns it again.
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,conn);
            }
        }

        /// <summary>
        /// Instead of one statement, this overload passes the view name, condition, column list,
        /// sort, page size and page index to Run as separate pieces and leaves paging to Run.
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            // Starts the count at zero; it is then passed by ref to Run, which can overwrite it
            // before it is returned through the out parameter.
            o_allrecord_cnt=0;
            
            // The direction is appended as a keyword, so v_sort here is expected to be a bare
            // column list. For example, "SortID" with OrderDirection.desc becomes "SortID desc",
            // and OrderDirection.none leaves v_sort unchanged.
            if(v_orderdirection!=OrderDirection.none)
            {
                if(v_orderdirection==OrderDirection.desc)
                {
                    v_sort+=" desc";
                }
                else
                {
                    v_sort+=" asc";
                }
            }
            
            StringBuilder showKeys=new StringBuilder();
            StringBuilder whereKeys=new StringBuilder();
            string[] stekeys=ParaDescription.ShowKeys;
            string[] swkeys=ParaDescription.WhereKeys;
            
            // Builds only the column list, such as "ProductSum as Total,SortID as S", without the
            // select and from keywords that the unpaged overload adds.
            if(stekeys.Length>0)
            {
                for(int i=0;i<stekeys.Length;i++)
                {
                    CQueryShowPara showPara=ParaDescription.GetShowPara(stekeys[i]);
                    showKeys.Append(showPara.ColumName.Name+" as "+showPara.ShowColumName+",");
                }
                showKeys.Remove(showKeys.Length-1,1);
            }
            else
            {
                // With no show parameters the column list is just "*".
                showKeys.Append("*");
            }

            // Builds the conditions the same way as the unpaged overload but without the leading "
            // where ", so Run receives only the bare condition text.
            if(swkeys.Length>0)
            {
                for(int i=0;i<swkeys.Length;i++)
                {
                    CQueryWherePara wherePara=ParaDescription.GetWherePara(swkeys[i]);
                    whereKeys.Append(wherePara.ColumName.Name
                        +" "
                        +ConvertClass.ConvertOperationMark(wherePara.Operation)
                        +" "+wherePara.ColumValue+" and ");
                }
                whereKeys.Remove(whereKeys.Length-4,4);
            }
            // With generated conditions, OtherWhere is joined by " and "; otherwise it is passed
            // on its own, with no where keyword, matching the bare condition form above.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereKeys.Length > 0)
                {
                    whereKeys.Append(" and " + OtherWhere);
                }
                else
                {
                    // Here OtherWhere becomes the whole condition, for example "BillID = 12",
                    // unlike the unpaged overload, which would prefix " where ".
                    whereKeys.Append(OtherWhere);
                }
            }

            // The view name is passed as a literal rather than from _viewname. v_sort already
            // carries the direction suffix added above, and o_allrecord_cnt receives whatever
            // value Run leaves in its ref argument.
            DataTable ret_dt=CSqlServerDataQueryAcess.Instance().Run("V_ContractInfoYSB", whereKeys.ToString(), showKeys.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
                
            return ret_dt;
        }


    }
}
