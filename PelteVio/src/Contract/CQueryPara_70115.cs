/*
 * Describes the SQL Server view V_Produce_Info as a query object. Static properties hand out
 * column descriptors, a private constructor records every column three ways, and the Query
 * overloads turn registered conditions and output columns into SQL. A caller gets an object from
 * Instance, registers conditions and output columns through the Add overloads, may set OtherWhere
 * on the base class, and then calls one Query overload. The plain Query builds a complete select
 * statement itself. The paged Query only assembles the column list, condition text and sort, and
 * hands them with page size and index to the data access Run call.
 */
namespace PelteVio.Contract 
{	   
   	/// <summary>
    /// DataView V_Produce_Info
    /// </summary>
    public class CQueryPara_70115 : EvlaRa.DataLib.CQueryParaBase 
    {
//=================================规则定义属性============================================ 
        /// <summary>
        /// ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
        	// Each get builds a fresh CTableColumn from the same four literals, so two reads of ID
        	// give equal arguments but separate objects. The arguments here must stay in step with
        	// the matching entry the constructor puts into _list, since the two are written out
        	// separately.
        	get { return new EvlaRa.DataLib.CTableColumn("ID", "", "Int",1); } 
        }
        /// <summary>
        /// 生产单号
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ProduceNo
        {
        	get { return new EvlaRa.DataLib.CTableColumn("ProduceNo", "", "VarChar",2); } 
        }
        /// <summary>
        /// 销售合同ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SaleContractID
        {
        	get { return new EvlaRa.DataLib.CTableColumn("SaleContractID", "", "Int",3); } 
        }
        /// <summary>
        /// 生产类型
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ProduceType
        {
        	// ProduceType is one of five columns whose second argument is non-empty, with
        	// FactoryID, ApproveStatus, IsOrderPlan and ExecStatus; every other column passes an
        	// empty string there.
        	get { return new EvlaRa.DataLib.CTableColumn("ProduceType", "DictProduceType", "Int",4); } 
        }
        /// <summary>
        /// 要求完成日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn RequestFinishDate
        {
        	get { return new EvlaRa.DataLib.CTableColumn("RequestFinishDate", "", "DateTime",6); } 
        }
        /// <summary>
        /// 生产日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ProduceDate
        {
        	get { return new EvlaRa.DataLib.CTableColumn("ProduceDate", "", "DateTime",7); } 
        }
        /// <summary>
        /// 完成日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn FinishDate
        {
        	get { return new EvlaRa.DataLib.CTableColumn("FinishDate", "", "DateTime",8); } 
        }
        /// <summary>
        /// 生产单位
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn FactoryID
        {
        	get { return new EvlaRa.DataLib.CTableColumn("FactoryID", "DictCompany", "Int",8); } 
        }
        /// <summary>
        /// 生产单位名称
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn FactoryName
        {
        	get { return new EvlaRa.DataLib.CTableColumn("FactoryName", "", "VarChar",9); } 
        }
        /// <summary>
        /// 执行人
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn TrackOpCode
        {
        	get { return new EvlaRa.DataLib.CTableColumn("TrackOpCode", "", "VarChar",10); } 
        }
        /// <summary>
        /// 执行人名称
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn TrackOpName
        {
        	get { return new EvlaRa.DataLib.CTableColumn("TrackOpName", "", "VarChar",11); } 
        }
        /// <summary>
        /// 生产要求
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Memo
        {
        	get { return new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar",12); } 
        }
        /// <summary>
        /// 操作员
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OpCode
        {
        	get { return new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar",13); } 
        }
        /// <summary>
        /// 操作员名称
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OpName
        {
        	get { return new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar",14); } 
        }
        /// <summary>
        /// 排序序号
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SortID
        {
        	get { return new EvlaRa.DataLib.CTableColumn("SortID", "", "Int",16); } 
        }
        /// <summary>
        /// 状态
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Status
        {
        	// Status is declared with the Char type name, as are ApproveStatus, IsOrderPlan,
        	// ExecStatus and FileStatus; the identifier-like columns use Int.
        	get { return new EvlaRa.DataLib.CTableColumn("Status", "", "Char",17); } 
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CreateTime
        {
        	get { return new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime",18); } 
        }
        /// <summary>
        /// 编辑时间
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn EditTime
        {
        	get { return new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime",19); } 
        }
        /// <summary>
        /// 生产单ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ProduceID
        {
        	get { return new EvlaRa.DataLib.CTableColumn("ProduceID", "", "Int",20); } 
        }
        /// <summary>
        /// 源表类型
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BillType
        {
        	get { return new EvlaRa.DataLib.CTableColumn("BillType", "", "Int",21); } 
        }
        /// <summary>
        /// 客户箱ID号
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BoxID
        {
        	get { return new EvlaRa.DataLib.CTableColumn("BoxID", "", "Int",22); } 
        }
        /// <summary>
        /// 源表ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BillID
        {
        	get { return new EvlaRa.DataLib.CTableColumn("BillID", "", "Int",23); } 
        }
        /// <summary>
        /// 默认方案
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn DefaultScheme
        {
        	get { return new EvlaRa.DataLib.CTableColumn("DefaultScheme", "", "VarChar",23); } 
        }
        /// <summary>
        /// 审批流程ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ApproveFlowID
        {
        	get { return new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int",25); } 
        }
        /// <summary>
        /// 审批级别
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ApproveLevel
        {
        	get { return new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int",26); } 
        }
        /// <summary>
        /// 审批状态
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ApproveStatus
        {
        	get { return new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char",26); } 
        }
        /// <summary>
        /// 是否跟单
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn IsOrderPlan
        {
        	get { return new EvlaRa.DataLib.CTableColumn("IsOrderPlan", "DictBoolean", "Char",27); } 
        }
        /// <summary>
        /// 执行状态
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ExecStatus
        {
        	get { return new EvlaRa.DataLib.CTableColumn("ExecStatus", "DictExecStatus", "Char",28); } 
        }
        /// <summary>
        /// 记录颜色
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LineColor
        {
        	get { return new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int",29); } 
        }
        /// <summary>
        /// 是否存在附件
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn FileStatus
        {
        	get { return new EvlaRa.DataLib.CTableColumn("FileStatus", "", "Char",30); } 
        }
        /// <summary>
        /// 预付款比例
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn EarnestRate
        {
        	// EarnestRate, EarnestMoney and ProduceAmt are the only columns declared with the
        	// Decimal type name.
        	get { return new EvlaRa.DataLib.CTableColumn("EarnestRate", "", "Decimal",31); } 
        }
        /// <summary>
        /// 合同编号
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ContractNo
        {
        	get { return new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar",32); } 
        }
        /// <summary>
        /// 客户合同号
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustContractNo
        {
        	get { return new EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar",33); } 
        }
        /// <summary>
        /// 预付款金额
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn EarnestMoney
        {
        	get { return new EvlaRa.DataLib.CTableColumn("EarnestMoney", "", "Decimal",34); } 
        }
        /// <summary>
        /// 加工费
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ProduceAmt
        {
        	get { return new EvlaRa.DataLib.CTableColumn("ProduceAmt", "", "Decimal",35); } 
        }
        /// <summary>
        /// 销售业务员 
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CCustOpName
        {
        	get { return new EvlaRa.DataLib.CTableColumn("CCustOpName", "", "VarChar",36); } 
        }
        /// <summary>
        /// 客户ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustID
        {
        	get { return new EvlaRa.DataLib.CTableColumn("CustID", "", "Int",37); } 
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustName
        {
        	get { return new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar",38); } 
        }
        /// <summary>
        /// 委外业务员
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustOpCode
        {
        	get { return new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar",39); } 
        }
        /// <summary>
        /// 委外业务员名称
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustOpName
        {
        	get { return new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar",40); } 
        }
        /// <summary>
        /// 转移业务员
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn TransOpCode
        {
        	get { return new EvlaRa.DataLib.CTableColumn("TransOpCode", "", "VarChar",41); } 
        }
        /// <summary>
        /// 当前业务员
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn NowCustOpCode
        {
        	// Last of the 42 columns. A new column needs both a static property like this one and
        	// a matching three-line block in the constructor, and the two sets are kept in the
        	// same order.
        	get { return new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar",42); } 
        }
//=========================================================================
        private CQueryPara_70115(){
        	// _propertycollection receives every condition and output column the Add overloads
        	// register; it is obtained from CQueryParaCollection.Instance rather than built here.
        	_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();   	
			// _list maps each column name to its CTableColumn descriptor, built with the same
			// arguments as the static property of that name.
			_list = new System.Collections.Hashtable();
            // _column_list maps each column name to its display caption, mostly the label from the
            // property summary; ID maps to itself.
            _column_list = new System.Collections.Hashtable();
            // _arraylist keeps the column names in the order they are registered, which the two
            // Hashtables do not preserve.
            _arraylist = new System.Collections.ArrayList();
            // The Query overloads below write the same view name as a literal rather than reading
            // this field.
            _viewname = "V_Produce_Info";
            //ID
            _arraylist.Add("ID");
            // Hashtable.Add throws ArgumentException on a duplicate key, so each column name may
            // appear only once in _column_list and _list; a repeated name would make the
            // constructor, and so Instance, fail.
            _column_list.Add("ID","ID");
            _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID", "", "Int",1)); 
            //生产单号
            _arraylist.Add("ProduceNo");
            _column_list.Add("ProduceNo","生产单号");
            _list.Add("ProduceNo",new EvlaRa.DataLib.CTableColumn("ProduceNo", "", "VarChar",2)); 
            //销售合同ID
            _arraylist.Add("SaleContractID");
            _column_list.Add("SaleContractID","销售合同ID");
            _list.Add("SaleContractID",new EvlaRa.DataLib.CTableColumn("SaleContractID", "", "Int",3)); 
            //生产类型
            _arraylist.Add("ProduceType");
            _column_list.Add("ProduceType","生产类型");
            _list.Add("ProduceType",new EvlaRa.DataLib.CTableColumn("ProduceType", "DictProduceType", "Int",4)); 
            //要求完成日期
            _arraylist.Add("RequestFinishDate");
            _column_list.Add("RequestFinishDate","要求完成日期");
            _list.Add("RequestFinishDate",new EvlaRa.DataLib.CTableColumn("RequestFinishDate", "", "DateTime",6)); 
            //生产日期
            _arraylist.Add("ProduceDate");
            _column_list.Add("ProduceDate","生产日期");
            _list.Add("ProduceDate",new EvlaRa.DataLib.CTableColumn("ProduceDate", "", "DateTime",7)); 
            //完成日期
            _arraylist.Add("FinishDate");
            _column_list.Add("FinishDate","完成日期");
            _list.Add("FinishDate",new EvlaRa.DataLib.CTableColumn("FinishDate", "", "DateTime",8)); 
            //生产单位
            _arraylist.Add("FactoryID");
            _column_list.Add("FactoryID","生产单位");
            _list.Add("FactoryID",new EvlaRa.DataLib.CTableColumn("FactoryID", "DictCompany", "Int",8)); 
            //生产单位名称
            _arraylist.Add("FactoryName");
            _column_list.Add("FactoryName","生产单位名称");
            _list.Add("FactoryName",new EvlaRa.DataLib.CTableColumn("FactoryName", "", "VarChar",9)); 
            //执行人
            _arraylist.Add("TrackOpCode");
            _column_list.Add("TrackOpCode","执行人");
            _list.Add("TrackOpCode",new EvlaRa.DataLib.CTableColumn("TrackOpCode", "", "VarChar",10)); 
            //执行人名称
            _arraylist.Add("TrackOpName");
            _column_list.Add("TrackOpName","执行人名称");
            _list.Add("TrackOpName",new EvlaRa.DataLib.CTableColumn("TrackOpName", "", "VarChar",11)); 
            //生产要求
            _arraylist.Add("Memo");
            _column_list.Add("Memo","生产要求");
            _list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar",12)); 
            //操作员
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar",13)); 
            //操作员名称
            _arraylist.Add("OpName");
            _column_list.Add("OpName","操作员名称");
            _list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar",14)); 
            //排序序号
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序序号");
            _list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID", "", "Int",16)); 
            //状态
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status", "", "Char",17)); 
            //创建时间
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","创建时间");
            _list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime",18)); 
            //编辑时间
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime","编辑时间");
            _list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime",19)); 
            //生产单ID
            _arraylist.Add("ProduceID");
            _column_list.Add("ProduceID","生产单ID");
            _list.Add("ProduceID",new EvlaRa.DataLib.CTableColumn("ProduceID", "", "Int",20)); 
            //源表类型
            _arraylist.Add("BillType");
            _column_list.Add("BillType","源表类型");
            _list.Add("BillType",new EvlaRa.DataLib.CTableColumn("BillType", "", "Int",21)); 
            //客户箱ID号
            _arraylist.Add("BoxID");
            _column_list.Add("BoxID","客户箱ID号");
            _list.Add("BoxID",new EvlaRa.DataLib.CTableColumn("BoxID", "", "Int",22)); 
            //源表ID
            _arraylist.Add("BillID");
            _column_list.Add("BillID","源表ID");
            _list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID", "", "Int",23)); 
            //默认方案
            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme","默认方案");
            _list.Add("DefaultScheme",new EvlaRa.DataLib.CTableColumn("DefaultScheme", "", "VarChar",23)); 
            //审批流程
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID","审批流程");
            _list.Add("ApproveFlowID",new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int",25)); 
            //审批级别
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel","审批级别");
            _list.Add("ApproveLevel",new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int",26)); 
            //审批状态
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus","审批状态");
            _list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char",26)); 
            //是否跟单
            _arraylist.Add("IsOrderPlan");
            _column_list.Add("IsOrderPlan","是否跟单");
            _list.Add("IsOrderPlan",new EvlaRa.DataLib.CTableColumn("IsOrderPlan", "DictBoolean", "Char",27)); 
            //执行状态
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus", "DictExecStatus", "Char",28)); 
            //记录颜色
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","记录颜色");
            _list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int",29)); 
            //是否存在附件
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus","是否存在附件");
            _list.Add("FileStatus",new EvlaRa.DataLib.CTableColumn("FileStatus", "", "Char",30)); 
            //预付款比例
            _arraylist.Add("EarnestRate");
            _column_list.Add("EarnestRate","预付款比例");
            _list.Add("EarnestRate",new EvlaRa.DataLib.CTableColumn("EarnestRate", "", "Decimal",31)); 
            //合同编号
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo","合同编号");
            _list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar",32)); 
            //客户合同号
            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo","客户合同号");
            _list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar",33)); 
            //预付款金额
            _arraylist.Add("EarnestMoney");
            _column_list.Add("EarnestMoney","预付款金额");
            _list.Add("EarnestMoney",new EvlaRa.DataLib.CTableColumn("EarnestMoney", "", "Decimal",34)); 
            //加工费
            _arraylist.Add("ProduceAmt");
            _column_list.Add("ProduceAmt","加工费");
            _list.Add("ProduceAmt",new EvlaRa.DataLib.CTableColumn("ProduceAmt", "", "Decimal",35)); 
            //销售业务员 
            _arraylist.Add("CCustOpName");
            _column_list.Add("CCustOpName","销售业务员 ");
            _list.Add("CCustOpName",new EvlaRa.DataLib.CTableColumn("CCustOpName", "", "VarChar",36)); 
            //客户ID
            _arraylist.Add("CustID");
            _column_list.Add("CustID","客户ID");
            _list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID", "", "Int",37)); 
            //客户名称
            _arraylist.Add("CustName");
            _column_list.Add("CustName","客户名称");
            _list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar",38)); 
            //委外业务员
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode","委外业务员");
            _list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar",39)); 
            //委外业务员名称
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName","委外业务员名称");
            _list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar",40)); 
            //转移业务员
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode","转移业务员");
            _list.Add("TransOpCode",new EvlaRa.DataLib.CTableColumn("TransOpCode", "", "VarChar",41)); 
            //当前业务员
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode","当前业务员");
            // After this last registration the three collections hold the same 42 names, with
            // _arraylist giving their order.
            _list.Add("NowCustOpCode",new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar",42)); 
        }
        /// <summary>
        /// 获取新实体
        /// </summary>
        public static CQueryPara_70115 Instance(){
           // Creates a new object on every call; since the constructor is private, this is the
           // only way outside the class to obtain one.
           return new CQueryPara_70115();
        }
        /// <summary>
        /// 增加查询条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation){
        	// Registers a where condition: the column, value and operation are wrapped by
        	// CQueryWherePara.Instance and appended to _propertycollection. Query later writes it
        	// out as column name, operator text and value.
        	_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// 增加查询条件
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Same as the OperationMark overload, but the int is cast to OperationMark; a C# enum
            // cast accepts any int, so a number outside the defined members passes through without
            // a check here.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// 增加要返回的字段
        /// </summary>
        /// <param name="v_columnname">表字段名称</param>
        /// <param name="v_showcolumname">显示字段名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers an output column with an alias. The plain Query writes it as Name as
            // alias, so ProduceNo with the alias No gives ProduceNo as No.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 增加要返回的字段
        /// </summary>
        /// <param name="v_columnname">表字段名称</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname){
        	// Registers an output column without passing an alias; the alias Query writes then
        	// comes from whatever CQueryShowPara.ShowColumName holds for this entry.
        	_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 对该实体进行以指定查询条件的查询
        /// </summary>  
        /// <param name="v_sort">
        /// 排序字符串
        /// </param>
        public override System.Data.DataTable Query(string v_sort)
        {
        	// Creates a connection from the current environment's connection string; the using
        	// block disposes it when the inner Query returns, after the DataTable has already been
        	// produced.
        	using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,v_connection);
			}
        }
        /// <summary>
        /// 对该实体进行以指定查询条件的查询
        /// </summary>  
        /// <param name="v_connection">
        /// 指定的连接
        /// </param> 
        /// <param name="v_sort">
        /// 排序字符串
        /// </param>
        public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {		
			// The statement is built in two parts, select-from text and where text, joined with
			// the sort only at the end, so the generated conditions and OtherWhere can be added to
			// the where part independently.
			System.Text.StringBuilder v_query = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
            // ShowKeys and WhereKeys come from the base class ParaDescription; an empty array
            // selects the fallback branch for that part of the statement.
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            // Exactly one branch runs, giving either an explicit column list or select *.
            if (v_showkeys.Length > 0)
            {
                v_query.Append(@"select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_item = ParaDescription.GetShowPara(v_showkeys[i]);
                    // Each output column is written as Name as ShowColumName followed by a comma,
                    // so two columns give select ID as A,ProduceNo as B, with a trailing comma.
                    v_query.Append(v_item.ColumName.Name + " as " + v_item.ShowColumName + ",");

                }
                // Drops the trailing comma of the last column, turning select ID as A,ProduceNo as
                // B, into select ID as A,ProduceNo as B. It runs only when at least one column was
                // appended, so it never cuts into the select keyword.
                v_query.Remove(v_query.Length - 1, 1);
                // with (nolock) is the SQL Server hint for reading without taking shared locks, so
                // rows written by transactions not yet committed can appear in the result.
                v_query.Append(" from V_Produce_Info with (nolock) ");
            }
            else
            {
                // With no output columns registered, every column of the view is returned under
                // its own name.
                v_query.Append(@"select * from V_Produce_Info with (nolock) ");
            }
            // Generated conditions are used only when at least one was registered; otherwise the
            // where text stays empty until OtherWhere is considered.
            if (v_wherekeys.Length > 0)
            {
                v_wheresql.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_item = ParaDescription.GetWherePara(v_wherekeys[i]);
                    // Each condition becomes the column name, the operator text from
                    // ConvertOperationMark and the value, each separated by a space and followed
                    // by and with spaces, e.g. Status = 1 and .
                    v_wheresql.Append(v_item.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_item.Operation) + " " + v_item.ColumValue + " and ");
                }
                // Removes 4 of the 5 characters of the last separator, the word and plus its
                // trailing space but not its leading space: where ID = 5 and becomes where ID = 5
                // followed by one space.
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }			
            // OtherWhere from the base class is extra condition text added after the generated
            // conditions; blank or whitespace-only text is skipped.
            if (base.OtherWhere.Trim() != "")
            {
                // When generated conditions exist OtherWhere is joined to them with and; otherwise
                // it opens the where clause itself, so the result is valid either way.
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + base.OtherWhere);
                }
                else
                {
                    v_wheresql.Append(" where " + base.OtherWhere);
                }
            }
			
            // The final SQL is the select part, the where part, a space and v_sort unchanged, so
            // v_sort must carry its own order by keyword if ordering is wanted, and an empty
            // v_sort yields no ordering.
            System.Data.DataTable v_data = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_query.ToString() + v_wheresql.ToString() + " " + v_sort,v_connection);
            return v_data;
        }
		/// <summary>
        /// 对该实体进行以指定查询条件的查询1
        /// </summary>  
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页序号</param>         
        /// <param name="v_sort">排序规则</param> 
        /// <param name="o_allrecord_cnt">输出总录数</param>
        /// <param name="v_orderdirection">【排序方式】OrderDirection类型(ASC,DESC)</param>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt){
			// Set to 0 first; the inner overload writes the count through the same out parameter.
			o_allrecord_cnt = 0;
            // Same connection handling as the plain Query: created from the current connection
            // string and disposed when the inner paged Query returns.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);							
			}					
        }
		/// <summary>
        /// 对该实体进行以指定查询条件的查询2
        /// </summary>  
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">页序号</param>         
        /// <param name="v_sort">排序规则</param>         
        /// <param name="o_allrecord_cnt">输出总录数</param>
        /// <param name="v_orderdirection">【排序方式】OrderDirection类型(ASC,DESC)</param>
        /// <param name="v_connection">指定的连接</param>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection){
			// Starts at 0 and is handed by ref to Run, the only call after this line that can
			// change it.
			o_allrecord_cnt = 0;		
            // The direction is appended to v_sort as a word: ProduceDate with desc becomes
            // ProduceDate desc, with any other direction except none ProduceDate asc, and none
            // leaves v_sort unchanged.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            // Only fragments are built here, the column list and the bare conditions; the view
            // name, sort and paging values are passed to Run as separate arguments.
            System.Text.StringBuilder v_showsql = new System.Text.StringBuilder();
            System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {               
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_item = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showsql.Append(v_item.ColumName.Name + " as " + v_item.ShowColumName + ",");

                }
                // Trims the trailing comma as in the plain Query, leaving for example ID as
                // A,ProduceNo as B.
                v_showsql.Remove(v_showsql.Length - 1, 1);
            }
            else
            {
                // With no output columns registered, the column list is the single text *.
                v_showsql.Append(@"*");
            }
            if (v_wherekeys.Length > 0)
            {               
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_item = ParaDescription.GetWherePara(v_wherekeys[i]);
                    // Conditions use the same format as the plain Query but without a leading
                    // where keyword, so the text starts directly with the first column name.
                    v_wheresql.Append(v_item.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_item.Operation) + " " + v_item.ColumValue + " and ");
                }
                // Trims the last and the same way, leaving for example ID = 5 with a trailing
                // space.
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
			
		    if (base.OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + base.OtherWhere);
                }
                else
                {
                    // OtherWhere is added here without a where keyword, matching the generated
                    // conditions, which also lack it; the plain Query instead prefixes where in
                    // this case.
                    v_wheresql.Append(base.OtherWhere);
                }
            }
		
            // Run receives the view name, conditions, column list, sort, page size, page index and
            // connection as separate arguments and writes back through ref o_allrecord_cnt; how
            // the page is cut is decided inside Run, not in this class.
            System.Data.DataTable v_data = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_Produce_Info",v_wheresql.ToString(),v_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return v_data;
        }
		
    }
} 
