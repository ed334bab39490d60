/*
 * Builds read-only SQL Server queries against the view vo_BillDeclare_Collect_Supplyer, with 43
 * typed column descriptors for fields such as invoice, customer, approval and fee data. Callers
 * get an object from Instance, add show columns and where conditions through the Add overloads,
 * then call one of the Query overloads. Each Add call stores a show or where parameter in
 * _propertycollection, and the Query methods read it back through ParaDescription's ShowKeys and
 * WhereKeys to build the select list and the condition text. The non-paged Query assembles the
 * whole statement itself, while the paged Query passes the view name, condition, field list, sort,
 * page size and page index to the data-access Run method, which reports the total match count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Bill
{
	/// <summary>
	/// Auto Created By Tool : CQueryPara_200171
	/// Last Update Time     : 2012/2/14 20:52:53 
	/// Description          : QueryPara   
	///                        单证报关
	/// </summary> 
	public class CQueryPara_200171 : CQueryParaBase 
	{	
		#region Define of Service Properties 
	
        /// <summary>
        /// ID 
        /// </summary>
        public static CTableColumn ID 
        {
            // Each getter returns a fresh CTableColumn: column name, a dictionary name (empty
            // here), the SQL type as text, and the column's ordinal. The four values must stay
            // equal to the constructor's _list entry under the same key, since both describe one
            // column.
            get{return  new CTableColumn("ID","","Int", 1);}
        }

        /// <summary>
        /// ParentID 
        /// </summary>
        public static CTableColumn ParentID 
        {
            get{return  new CTableColumn("ParentID","","Int", 2);}
        }

        /// <summary>
        /// InvoiceNo 发票号码
        /// </summary>
        public static CTableColumn InvoiceNo 
        {
            get{return  new CTableColumn("InvoiceNo","","VarChar", 3);}
        }

        /// <summary>
        /// DeclareDate 报关日期
        /// </summary>
        public static CTableColumn DeclareDate 
        {
            get{return  new CTableColumn("DeclareDate","","DateTime", 4);}
        }

        /// <summary>
        /// CustName 客户名称
        /// </summary>
        public static CTableColumn CustName 
        {
            get{return  new CTableColumn("CustName","","VarChar", 5);}
        }

        /// <summary>
        /// CustID 客户编号
        /// </summary>
        public static CTableColumn CustID 
        {
            get{return  new CTableColumn("CustID","","Int", 6);}
        }

        /// <summary>
        /// ContractNo 合同号码
        /// </summary>
        public static CTableColumn ContractNo 
        {
            get{return  new CTableColumn("ContractNo","","VarChar", 7);}
        }

        /// <summary>
        /// SettleMode 结汇方式
        /// </summary>
        public static CTableColumn SettleMode 
        {
            // This is the first column with a non-empty second argument, DictSettleMode;
            // PriceTerm, MoneyKind, BankID and the user-code columns follow the same pattern with
            // their own dictionary names.
            get{return  new CTableColumn("SettleMode","DictSettleMode","VarChar", 8);}
        }

        /// <summary>
        /// PriceTerm 价格术语
        /// </summary>
        public static CTableColumn PriceTerm 
        {
            get{return  new CTableColumn("PriceTerm","DictPriceTerm","VarChar", 9);}
        }

        /// <summary>
        /// MoneyKind 
        /// </summary>
        public static CTableColumn MoneyKind 
        {
            get{return  new CTableColumn("MoneyKind","DictCurrency","Int", 10);}
        }
        
        /// <summary>
        /// ShippingDate 信用证装期
        /// </summary>
        public static CTableColumn ShippingDate 
        {
            get{return  new CTableColumn("ShippingDate","","DateTime", 11);}
        }

        /// <summary>
        /// BankID 银行
        /// </summary>
        public static CTableColumn BankID 
        {
            get{return  new CTableColumn("BankID","DictBankAcco","Int", 12);}
        }

        /// <summary>
        /// DeliverDate 交单期限
        /// </summary>
        public static CTableColumn DeliverDate 
        {
            // DeliverDate is typed VarChar here and in the constructor, unlike the DateTime
            // columns, so a where value for it is placed in the SQL as text.
            get{return  new CTableColumn("DeliverDate","","VarChar", 13);}
        }

        /// <summary>
        /// BatchMode 分批装运
        /// </summary>
        public static CTableColumn BatchMode 
        {
            get{return  new CTableColumn("BatchMode","DictBatchMode","VarChar", 14);}
        }

        /// <summary>
        /// TransferMode 转船运输
        /// </summary>
        public static CTableColumn TransferMode 
        {
            get{return  new CTableColumn("TransferMode","DictTransshipment","VarChar", 15);}
        }

        /// <summary>
        /// CustOpCode 业务员
        /// </summary>
        public static CTableColumn CustOpCode 
        {
            get{return  new CTableColumn("CustOpCode","DictUser","VarChar", 16);}
        }

        /// <summary>
        /// CustOpName 业务员
        /// </summary>
        public static CTableColumn CustOpName 
        {
            get{return  new CTableColumn("CustOpName","","VarChar", 17);}
        }

        /// <summary>
        /// OpCode 操作员
        /// </summary>
        public static CTableColumn OpCode 
        {
            get{return  new CTableColumn("OpCode","DictUser","VarChar", 18);}
        }

        /// <summary>
        /// OpName 操作员
        /// </summary>
        public static CTableColumn OpName 
        {
            get{return  new CTableColumn("OpName","","VarChar", 19);}
        }

        /// <summary>
        /// CurrOpCode 客户业务员
        /// </summary>
        public static CTableColumn CurrOpCode 
        {
            get{return  new CTableColumn("CurrOpCode","DictUser","VarChar", 20);}
        }

        /// <summary>
        /// CreateTime 制单时间
        /// </summary>
        public static CTableColumn CreateTime 
        {
            get{return  new CTableColumn("CreateTime","","DateTime", 21);}
        }

        /// <summary>
        /// EditTime 编辑时间
        /// </summary>
        public static CTableColumn EditTime 
        {
            get{return  new CTableColumn("EditTime","","DateTime", 22);}
        }

        /// <summary>
        /// CustBoxID 客户箱ID
        /// </summary>
        public static CTableColumn CustBoxID 
        {
            get{return  new CTableColumn("CustBoxID","","Int", 23);}
        }

        /// <summary>
        /// CompanyID 制单公司
        /// </summary>
        public static CTableColumn CompanyID 
        {
            get{return  new CTableColumn("CompanyID","DictCompany","Int", 24);}
        }
        
        /// <summary>
        /// ShipPropertyID 报关产品属性列表
        /// </summary>
        public static CTableColumn ShipPropertyID 
        {
            get{return  new CTableColumn("ShipPropertyID","","VarChar", 25);}
        }
        
        /// <summary>
        /// InvoiceDate 发票日期
        /// </summary>
        public static CTableColumn InvoiceDate 
        {
            get{return  new CTableColumn("InvoiceDate","","DateTime", 26);}
        }

        /// <summary>
        /// Status 状态
        /// </summary>
        public static CTableColumn Status 
        {
            // Status, ApproveStatus and ExecStatus use the Char type; only ApproveStatus carries a
            // dictionary name.
            get{return  new CTableColumn("Status","","Char", 27);}
        }

        /// <summary>
        /// ApproveStatus 审批状态
        /// </summary>
        public static CTableColumn ApproveStatus 
        {
            get{return  new CTableColumn("ApproveStatus","DictApproveStatus","Char", 28);}
        }

        /// <summary>
        /// ExecStatus 执行状态
        /// </summary>
        public static CTableColumn ExecStatus 
        {
            get{return  new CTableColumn("ExecStatus","","Char", 29);}
        }

        /// <summary>
        /// InvoiceMoney 发票金额
        /// </summary>
        public static CTableColumn InvoiceMoney 
        {
            get{return  new CTableColumn("InvoiceMoney","","Decimal", 30);}
        }

        /// <summary>
        /// NowCustOpCode 当前业务员
        /// </summary>
        public static CTableColumn NowCustOpCode 
        {
            get{return  new CTableColumn("NowCustOpCode","","VarChar", 31);}
        }

        /// <summary>
        /// SupplyerID 工厂ID
        /// </summary>
        public static CTableColumn SupplyerID 
        {
            get{return  new CTableColumn("SupplyerID","","Int", 32);}
        }

        /// <summary>
        /// ApproveLevel 审批级别
        /// </summary>
        public static CTableColumn ApproveLevel 
        {
            get{return  new CTableColumn("ApproveLevel","","Int", 33);}
        }
        
        /// <summary>
        /// ApproveOpCode 审批人
        /// </summary>
        public static CTableColumn ApproveOpCode 
        {
            get{return  new CTableColumn("ApproveOpCode","DictUser","VarChar", 34);}
        }
        
        /// <summary>
        /// SupplyerName 工厂名称
        /// </summary>
        public static CTableColumn SupplyerName 
        {
            get{return  new CTableColumn("SupplyerName","","VarChar", 35);}
        }

        /// <summary>
        /// MainCarryID 出运明细ID
        /// </summary>
        public static CTableColumn MainCarryID 
        {
            get{return  new CTableColumn("MainCarryID","","Int", 36);}
        }

        /// <summary>
        /// ApproveFlowID 审批流程ID
        /// </summary>
        public static CTableColumn ApproveFlowID 
        {
            get{return  new CTableColumn("ApproveFlowID","","Int", 37);}
        }

        /// <summary>
        /// LineColor 记录颜色
        /// </summary>
        public static CTableColumn LineColor 
        {
            get{return  new CTableColumn("LineColor","","Int", 38);}
        }

        /// <summary>
        /// PackageType 包装种类
        /// </summary>
        public static CTableColumn PackageType 
        {
            get{return  new CTableColumn("PackageType","","VarChar", 39);}
        }

        /// <summary>
        /// CarryFee 运费
        /// </summary>
        public static CTableColumn CarryFee 
        {
            get{return  new CTableColumn("CarryFee","","Decimal", 40);}
        }

        /// <summary>
        /// Premium 保费
        /// </summary>
        public static CTableColumn Premium 
        {
            get{return  new CTableColumn("Premium","","Decimal", 41);}
        }

        /// <summary>
        /// IncidentalExpenses 杂费
        /// </summary>
        public static CTableColumn IncidentalExpenses 
        {
            get{return  new CTableColumn("IncidentalExpenses","","Decimal", 42);}
        }

        /// <summary>
        /// BillHZID BillHZID
        /// </summary>
        public static CTableColumn BillHZID 
        {
            // BillHZID holds the highest ordinal, 43. A new column would take ordinal 44 and needs
            // its own static property plus a matching entry in all three constructor collections.
            get{return  new CTableColumn("BillHZID","","VarChar", 43);}
        }

        #endregion

		#region Constructor of CQueryPara_200171

		/// <summary>
		/// The constructor is private, so objects come only from Instance, and each one gets its
		/// own freshly built column tables.
		/// </summary>
		private CQueryPara_200171()
		{
            // _propertycollection receives every show and where parameter that the Add overloads
            // create, and the Query methods read them back through ParaDescription.
            _propertycollection = CQueryParaCollection.Instance();
			
			//Db的字段和逻辑字段映射关系
            _list = new Hashtable();
			
			//逻辑字段和中文描述的关系("",描述)
            _column_list    = new Hashtable();
			
			//逻辑字段有序表
            _arraylist       = new ArrayList();

            // The two query methods write the view name as a literal instead of reading _viewname,
            // so renaming the view means changing this value and both literals.
            _viewname        = "vo_BillDeclare_Collect_Supplyer";
	
            // Every column goes into three parallel structures with the same key: the ordered name
            // list, the description table, and the name-to-CTableColumn table. Hashtable.Add
            // throws ArgumentException on a repeated key, so adding the same name twice fails
            // while the object is being built.
            _arraylist.Add("ID");
            // The descriptions come from these strings, not from the doc comments on the static
            // properties; MoneyKind, for one, has an empty doc summary but the description 币种
            // here.
            _column_list.Add("ID","单证报关ID");
            _list.Add("ID",new CTableColumn("ID","","Int", 1));

            _arraylist.Add("ParentID");
            _column_list.Add("ParentID","树结构ID");
            _list.Add("ParentID",new CTableColumn("ParentID","","Int", 2));

            _arraylist.Add("InvoiceNo");
            _column_list.Add("InvoiceNo","发票号码");
            _list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar", 3));

            _arraylist.Add("DeclareDate");
            _column_list.Add("DeclareDate","报关日期");
            _list.Add("DeclareDate",new CTableColumn("DeclareDate","","DateTime", 4));

            _arraylist.Add("CustName");
            _column_list.Add("CustName","客户名称");
            _list.Add("CustName",new CTableColumn("CustName","","VarChar", 5));

            _arraylist.Add("CustID");
            _column_list.Add("CustID","客户编号");
            _list.Add("CustID",new CTableColumn("CustID","","Int", 6));

            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo","合同号码");
            _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar", 7));

            _arraylist.Add("SettleMode");
            _column_list.Add("SettleMode","结汇方式");
            _list.Add("SettleMode",new CTableColumn("SettleMode","DictSettleMode","VarChar", 8));

            _arraylist.Add("PriceTerm");
            _column_list.Add("PriceTerm","价格术语");
            _list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar", 9));

            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind","币种");
            // The constructor entry uses the same dictionary name, DictCurrency, and type, Int, as
            // the MoneyKind property, keeping the two descriptors alike.
            _list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int", 10));

            _arraylist.Add("ShippingDate");
            _column_list.Add("ShippingDate","信用证装期");
            _list.Add("ShippingDate",new CTableColumn("ShippingDate","","DateTime", 11));

            _arraylist.Add("BankID");
            _column_list.Add("BankID","银行");
            _list.Add("BankID",new CTableColumn("BankID","DictBankAcco","Int", 12));

            _arraylist.Add("DeliverDate");
            _column_list.Add("DeliverDate","交单期限");
            _list.Add("DeliverDate",new CTableColumn("DeliverDate","","VarChar", 13));

            _arraylist.Add("BatchMode");
            _column_list.Add("BatchMode","分批装运");
            _list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar", 14));

            _arraylist.Add("TransferMode");
            _column_list.Add("TransferMode","转船运输");
            _list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar", 15));

            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode","业务员");
            _list.Add("CustOpCode",new CTableColumn("CustOpCode","DictUser","VarChar", 16));

            _arraylist.Add("CustOpName");
            // CustOpCode and CustOpName share the description 业务员, and OpCode and OpName share
            // 操作员, so a description alone does not identify a single column.
            _column_list.Add("CustOpName","业务员");
            _list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar", 17));

            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar", 18));

            _arraylist.Add("OpName");
            _column_list.Add("OpName","操作员");
            _list.Add("OpName",new CTableColumn("OpName","","VarChar", 19));

            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode","客户业务员");
            _list.Add("CurrOpCode",new CTableColumn("CurrOpCode","DictUser","VarChar", 20));

            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","制单时间");
            _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime", 21));

            _arraylist.Add("EditTime");
            _column_list.Add("EditTime","编辑时间");
            _list.Add("EditTime",new CTableColumn("EditTime","","DateTime", 22));

            _arraylist.Add("CustBoxID");
            _column_list.Add("CustBoxID","客户箱ID");
            _list.Add("CustBoxID",new CTableColumn("CustBoxID","","Int", 23));

            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID","制单公司");
            // CompanyID is one of the Int columns tied to a dictionary name, as are MoneyKind and
            // BankID; the other dictionary-linked columns are VarChar or Char.
            _list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int", 24));

            _arraylist.Add("ShipPropertyID");
            _column_list.Add("ShipPropertyID","报关产品属性列表");
            _list.Add("ShipPropertyID",new CTableColumn("ShipPropertyID","","VarChar", 25));

            _arraylist.Add("InvoiceDate");
            _column_list.Add("InvoiceDate","发票日期");
            _list.Add("InvoiceDate",new CTableColumn("InvoiceDate","","DateTime", 26));

            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char", 27));

            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus","审批状态");
            _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char", 28));

            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char", 29));

            _arraylist.Add("InvoiceMoney");
            _column_list.Add("InvoiceMoney","发票金额");
            _list.Add("InvoiceMoney",new CTableColumn("InvoiceMoney","","Decimal", 30));

            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode","当前业务员");
            _list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar", 31));

            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID","工厂ID");
            _list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int", 32));

            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel","审批级别");
            _list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int", 33));

            _arraylist.Add("ApproveOpCode");
            _column_list.Add("ApproveOpCode","审批人");
            _list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","DictUser","VarChar", 34));

            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName","工厂名称");
            _list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar", 35));

            _arraylist.Add("MainCarryID");
            _column_list.Add("MainCarryID","出运明细ID");
            _list.Add("MainCarryID",new CTableColumn("MainCarryID","","Int", 36));

            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID","审批流程ID");
            _list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int", 37));

            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","记录颜色");
            _list.Add("LineColor",new CTableColumn("LineColor","","Int", 38));

            _arraylist.Add("PackageType");
            _column_list.Add("PackageType","包装种类");
            _list.Add("PackageType",new CTableColumn("PackageType","","VarChar", 39));

            _arraylist.Add("CarryFee");
            _column_list.Add("CarryFee","运费");
            _list.Add("CarryFee",new CTableColumn("CarryFee","","Decimal", 40));

            _arraylist.Add("Premium");
            _column_list.Add("Premium","保费");
            _list.Add("Premium",new CTableColumn("Premium","","Decimal", 41));

            _arraylist.Add("IncidentalExpenses");
            _column_list.Add("IncidentalExpenses","杂费");
            _list.Add("IncidentalExpenses",new CTableColumn("IncidentalExpenses","","Decimal", 42));

            _arraylist.Add("BillHZID");
            // BillHZID's description is its own column name, so it shows under that text wherever
            // the description table is read.
            _column_list.Add("BillHZID","BillHZID");
            _list.Add("BillHZID",new CTableColumn("BillHZID","","VarChar", 43));

		}

		#endregion

        #region static Instance method
        
        /// <summary>
        /// Despite its name, Instance does not share one object: every call returns a new instance,
        /// so conditions added on one query object never show up in another.
        /// </summary>
        public static CQueryPara_200171 Instance()
        {	
           return new CQueryPara_200171();
        }
        
		#endregion
		
		#region Define of Add Methods 

        /// <summary>
        /// Add Query Para       
        /// </summary>       
        /// <param name="v_columnname">Column Name</param>
        /// <param name="v_columnvalue">Column Value</param>
        /// <param name="v_operation">Compare Opreation</param>
        public override void Add(CTableColumn  v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            // Wraps the column, value and operator in a where parameter and stores it; the value
            // string is kept as given and later goes straight into the condition text.
            _propertycollection.Add(CQueryWherePara.Instance (v_columnname,v_columnvalue,v_operation));
        }
		
        /// <summary>
        /// Add Query Para     
        /// </summary>   
        /// <param name="v_columnname">Column Name</param>
        /// <param name="v_columnvalue">Column Value</param>
        /// <param name="v_operation">Compare Opreation</param>
        public override void Add(CTableColumn  v_columnname,string v_columnvalue,int v_operation)
        {
            // The int is cast to OperationMark with no range check, so a number that matches no
            // defined member is stored unchanged and reaches ConvertOperationMark as it is.
            _propertycollection.Add(CQueryWherePara.Instance (v_columnname,v_columnvalue,(OperationMark )v_operation));
        }


        /// <summary>
        /// Add Query Show Para 
        /// </summary>
        /// <param name="v_columnname">Column Name</param>
        public override void Add(CTableColumn  v_columnname)
        {
            // A show parameter built from the column alone; the query methods later emit it as
            // "Name as ShowColumName", using whatever show name CQueryShowPara.Instance gives it.
            _propertycollection.Add(CQueryShowPara.Instance (v_columnname));
        }
		
        /// <summary>
        /// Add Query Show Para 
        /// </summary>
        /// <param name="v_columnname">Column Name</param>
        /// <param name="v_showcolumname">Show Name</param>
        public override void Add(CTableColumn  v_columnname,string v_showcolumname)
        {
            // The show name given here becomes the alias after "as" in the select list, so it must
            // be valid as a SQL column alias.
            _propertycollection.Add (CQueryShowPara.Instance (v_columnname,v_showcolumname ));
        }

		#endregion

        #region Define of Query

        /// <summary>
        /// 查询满足条件的所有记录
        /// </summary>
        /// <param name="v_sort">排序</param>
        /// <returns>结果</returns>
        public override DataTable Query(string v_sort)
        {
            // The connection lives only for this call: the using block disposes it as soon as the
            // inner Query returns the DataTable.
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is handed on as created; this method does not open it itself.
                return Query(v_sort, m_connection);
            }
        }

        /// <summary>
        /// 查询满足条件的所有记录
        /// </summary>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">连接</param>
        /// <returns>结果</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // The statement is built in two parts, select/from and where, which are joined only at
            // the Run call, with v_sort added after a space.
            StringBuilder v_sqlstr = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();

            string[] m_showkeys = this.ParaDescription.ShowKeys;

            string[] m_wherekeys = this.ParaDescription.WhereKeys;

            // With no show parameters the query selects every view column with *; otherwise only
            // the named columns, each renamed by its alias.
            if (m_showkeys.Length > 0)
            {
                v_sqlstr.Append("select ");
                for (int i = 0; i < m_showkeys.Length; i++)
                {
                    CQueryShowPara m_showpara = ParaDescription.GetShowPara(m_showkeys[i]);
                    // Each column is written as "Name as ShowName,". For show names A and B on ID
                    // and InvoiceNo, this gives "select ID as A,InvoiceNo as B," before the
                    // trailing comma is cut.
                    v_sqlstr.Append(m_showpara.ColumName.Name + " as " + m_showpara.ShowColumName + ",");

                }
                // Drops the single comma left by the last loop pass, turning "ID as A,InvoiceNo as
                // B," into "ID as A,InvoiceNo as B".
                v_sqlstr.Remove(v_sqlstr.Length - 1, 1);
                // The with (nolock) table hint makes SQL Server read the view without taking
                // shared locks, so rows from uncommitted transactions can be returned.
                v_sqlstr.Append(" from vo_BillDeclare_Collect_Supplyer with (nolock) ");
            }
            else
            {
                v_sqlstr.Append("select * from vo_BillDeclare_Collect_Supplyer with (nolock) ");
            }

            // Where parameters are joined with "and" only; there is no way to express "or" through
            // Add, but OtherWhere can carry any other condition text.
            if (m_wherekeys.Length > 0)
            {
                v_wheresql.Append(" where ");
                for (int i = 0; i < m_wherekeys.Length; i++)
                {
                    CQueryWherePara m_wherepara = ParaDescription.GetWherePara(m_wherekeys[i]);

                    // Each condition is name, operator text from ConvertOperationMark, and
                    // ColumValue exactly as that property returns it, so any quoting a text or
                    // date value needs must already be in the value.
                    v_wheresql.Append(m_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(m_wherepara.Operation) + " " + m_wherepara.ColumValue + " and ");
                }
                // Each pass ends with " and " (five characters); removing four leaves one space.
                // For one condition, " where ID = 5 and " becomes " where ID = 5 ".
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
            // OtherWhere must not be null because Trim is called on it directly. A blank or
            // whitespace-only value adds nothing.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
                {
                    // OtherWhere is added as raw SQL after "and"; it is not wrapped in
                    // parentheses, so an "or" inside it binds under the usual SQL precedence with
                    // the conditions before it.
                    v_wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no where parameters, OtherWhere alone becomes the whole where clause,
                    // so here it must supply the condition without its own "where" keyword.
                    v_wheresql.Append(" where " + this.OtherWhere);
                }
            }

            // v_sort is appended verbatim after a space, so the caller passes the full clause,
            // such as "order by DeclareDate desc", or an empty string for no ordering.
            DataTable m_datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sqlstr + v_wheresql.ToString()+" "+v_sort, v_connection);

            return m_datatable;
        }


        
        /// <summary>
        /// 查询满足条件的分页记录
        /// </summary>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">当前页索引，初始为0</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方式,如果为None,则不排序</param>
        /// <param name="o_allrecord_cnt">满足条件的总记录数</param>
        /// <returns>结果</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be set before the method returns; it is then overwritten by
            // the inner Query, which assigns it again.
            o_allrecord_cnt = 0;

            // As in the non-paged overload, this connection exists only for this call and is
            // disposed when the paged Query returns.
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, m_connection);
            }
        }

        /// <summary>
        /// 查询满足条件的分页记录
        /// </summary>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">当前页索引，初始为0</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方式,如果为None,则不排序</param>
        /// <param name="o_allrecord_cnt">满足条件的总记录数</param>
        /// <param name="v_connection">连接</param>
        /// <returns>结果</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            // The direction is added to v_sort as a suffix, so v_sort here holds only the sort
            // expression. For v_sort "DeclareDate" with desc, Run receives "DeclareDate desc";
            // with none it receives "DeclareDate" unchanged.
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

            // Unlike the non-paged overload, these builders hold only the field list and the bare
            // condition. The view name, paging and sort are passed separately to Run, which puts
            // together the final statement.
            StringBuilder v_showkeystr = new StringBuilder();
            StringBuilder v_wherekeystr = new StringBuilder();

            string[] v_showkeys_array = this.ParaDescription.ShowKeys;

            string[] v_wherekeys_array = this.ParaDescription.WhereKeys;

            // The field list is built the same way as in the non-paged Query, including the alias
            // form and the cut of the last comma.
            if (v_showkeys_array.Length > 0)
            {
                for (int i = 0; i < v_showkeys_array.Length; i++)
                {
                    CQueryShowPara m_showpara = ParaDescription.GetShowPara(v_showkeys_array[i]);
                    v_showkeystr.Append(m_showpara.ColumName.Name + " as " + m_showpara.ShowColumName + ",");
                }
                v_showkeystr.Remove(v_showkeystr.Length - 1, 1);
            }
            else
            {
                // With no show parameters the field list is "*", so Run is asked for every column
                // of the view.
                v_showkeystr.Append("*");
            }

            if (v_wherekeys_array.Length > 0)
            {
                for (int i = 0; i < v_wherekeys_array.Length; i++)
                {
                    CQueryWherePara m_wherepara = ParaDescription.GetWherePara(v_wherekeys_array[i]);

                    // This condition string never gets a "where" keyword, unlike the non-paged
                    // overload; Run receives only the joined conditions.
                    v_wherekeystr.Append(m_wherepara .ColumName.Name + " " + ConvertClass.ConvertOperationMark(m_wherepara .Operation ) +" "+ m_wherepara.ColumValue + " and ");
                }
                // Removing the last four characters strips "and " from the final " and ", leaving
                // a trailing space, as in the non-paged overload.
                v_wherekeystr.Remove(v_wherekeystr.Length - 4, 4);
            }

            // The same OtherWhere rules apply here: it must not be null, and a blank value is
            // skipped after Trim.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_wherekeystr.Length > 0)
                {
                    v_wherekeystr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no where parameters, OtherWhere alone is the condition, passed without
                    // a "where" prefix to match the parameter-built case above.
                    v_wherekeystr.Append(this.OtherWhere);
                }
            }

            // v_pageindex counts from 0 as the doc comment states. o_allrecord_cnt goes in by ref,
            // so Run can replace the preset 0 with the total number of matching rows, not just the
            // rows on this page.
            DataTable m_datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_BillDeclare_Collect_Supplyer", v_wherekeystr.ToString(), v_showkeystr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return m_datatable;
        }
	
        #endregion

    }
}
