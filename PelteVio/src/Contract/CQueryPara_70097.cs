/*
 * Describes the 44 columns of the vs_Arrange view and turns queued show and filter parameters into
 * SQL Server queries against that view. Static properties hand out a fresh CTableColumn for each
 * column. The private constructor registers the same columns, in the same order, into an ordered
 * name list and two Hashtables keyed by column name. Callers get an object through Instance and
 * queue show or where parameters with the Add overloads. They then call a Query overload, which
 * reads show and where keys from ParaDescription plus OtherWhere, builds the select, where and
 * sort text, and runs it through CSqlServerDataQueryAcess.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
    /// <summary>
    /// 开发单
    /// </summary>
    public class CQueryPara_70097 : CQueryParaBase
    {
        /// <summary>
        /// Each get builds a new CTableColumn from the column name, an empty second argument, the
        /// type name "Int" and ordinal 1. Nothing is cached, so two reads return two separate
        /// objects. Every property below follows this pattern, with ordinals counting up in
        /// declaration order to 44. The constructor repeats the same four values for each column.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID    //自动ID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1);
            }
        }
        
        /// <summary>
        /// OrganizeID is one of only four columns whose second argument is not empty, here
        /// "DictOrganize". The other three are CompanyID, ApproveStatus and ExecStatus.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OrganizeID    //部门
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OrganizeID", "DictOrganize", "Int", 2);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn ParentID    //父节点
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ParentID", "", "Int", 3);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn ArrangeNo    //开发单号
        {
            get
            {
                // Query pastes filter values into the where text exactly as given. A value queued
                // for a VarChar, Char or DateTime column like this one must therefore already
                // include whatever quoting the SQL needs.
                return new EvlaRa.DataLib.CTableColumn("ArrangeNo", "", "VarChar", 4);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn CustID    //客户ID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 5);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn Linker    //联系人
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Linker", "", "VarChar", 6);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn CustName    //客户名称
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 7);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn CustOpCode    //业务员
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 8);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn CustOpName    //业务员
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 9);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn OrderDate    //订单日期
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OrderDate", "", "DateTime", 10);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn DeliverDate    //交付日期
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("DeliverDate", "", "DateTime", 11);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn SkillOpCode    //技术员
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SkillOpCode", "", "VarChar", 12);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn SkillOpName    //技术员
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SkillOpName", "", "VarChar", 13);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn CustGoodsCode    //客户货号
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 14);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn FactoryNo    //工厂货号
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("FactoryNo", "", "VarChar", 15);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn SampleCustID    //打样工厂ID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SampleCustID", "", "Int", 16);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn SampleCustName    //打样工厂
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SampleCustName", "", "VarChar", 17);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn SampleLinker    //工厂联系人
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SampleLinker", "", "VarChar", 18);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn ContractNo    //销售合同号
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 19);
            }
        }
        
        /// <summary>
        /// This is the only column typed "Image"; every other column uses Int, VarChar, DateTime or
        /// Char.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SmallPhoto    //默认图片
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SmallPhoto", "", "Image", 20);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn OpCode    //操作员
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 21);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn OpName    //操作员
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 22);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn Memo    //备注
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 23);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn bIsSample    //是否打样
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("bIsSample", "", "Char", 24);
            }
        }
        
        /// <summary>
        /// Like OrganizeID, this column carries a non-empty second argument, "DictCompany".
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CompanyID    //执行单位
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompany", "Int", 25);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn CurrOpCode    //当前业务员
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CurrOpCode", "", "VarChar", 26);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn NowCustOpCode    //当前业务员
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar", 27);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn CreateTime    //创建时间
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 28);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn EditTime    //编辑时间
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 29);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn Status    //状态
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 30);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn CustBoxID    //客户箱ID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustBoxID", "", "Int", 31);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn EditNum    //重打次数
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EditNum", "", "Int", 32);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn ApproveLevel    //审批级别
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int", 33);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn ApproveFlowID    //审批流程ID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int", 34);
            }
        }
        
        /// <summary>
        /// This column carries "DictApproveStatus" as its second argument, and ExecStatus below
        /// carries "DictExecStatus"; both are typed "Char".
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ApproveStatus    //审批状态
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 35);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn ExecStatus    //执行状态
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExecStatus", "DictExecStatus", "Char", 36);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn DefaultScheme    //默认方案
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("DefaultScheme", "", "VarChar", 37);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn ApproveOpCode    //审批人
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveOpCode", "", "VarChar", 38);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn LineColor    //记录颜色
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 39);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn IsAutoNo    //是否自动编号
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("IsAutoNo", "", "Char", 40);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn FileStatus    //存在附件
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("FileStatus", "", "Char", 41);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn SourceBillID    //最原始单据ID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SourceBillID", "", "Int", 42);
            }
        }
        
        public static EvlaRa.DataLib.CTableColumn ParentBillID    //上一级单据ID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ParentBillID", "", "Int", 43);
            }
        }
        
        /// <summary>
        /// This is the last column, with ordinal 44. A new column would take ordinal 45 and needs a
        /// matching registration at the end of the constructor.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn TransOpCode    //转移业务员
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TransOpCode", "", "VarChar", 44);
            }
        }
        
        /// <summary>
        /// The constructor is private, so instances come only from Instance. It sets up the state
        /// that Add and Query use: the parameter collection from CQueryParaCollection.Instance(),
        /// three empty collections and the view name. Hashtable.Add throws ArgumentException on an
        /// existing key, so registering the same column name twice here would make construction
        /// fail.
        /// </summary>
        private CQueryPara_70097() 
        {
            this._propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            this._arraylist = new ArrayList(); 
            // Both Query paths hard-code this same view name in their SQL, so renaming the view
            // means changing every one of those places as well as this line.
            _viewname = "vs_Arrange";
            
            // Each column is registered three times. Its name goes into _arraylist, the only one
            // of the three that keeps declaration order, since Hashtable has none. Its label goes
            // into _column_list, and _list gets a CTableColumn identical to what the matching
            // static property returns. These entries must stay consistent with the properties
            // above.
            this._arraylist.Add("ID");
            this._column_list.Add("ID", "自动ID");
            this._list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1));
            
            this._arraylist.Add("OrganizeID");
            this._column_list.Add("OrganizeID", "部门");
            this._list.Add("OrganizeID", new EvlaRa.DataLib.CTableColumn("OrganizeID", "DictOrganize", "Int", 2));
            
            this._arraylist.Add("ParentID");
            this._column_list.Add("ParentID", "父节点");
            this._list.Add("ParentID", new EvlaRa.DataLib.CTableColumn("ParentID", "", "Int", 3));
            
            this._arraylist.Add("ArrangeNo");
            this._column_list.Add("ArrangeNo", "开发单号");
            this._list.Add("ArrangeNo", new EvlaRa.DataLib.CTableColumn("ArrangeNo", "", "VarChar", 4));
            
            this._arraylist.Add("CustID");
            this._column_list.Add("CustID", "客户ID");
            this._list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 5));
            
            this._arraylist.Add("Linker");
            this._column_list.Add("Linker", "联系人");
            this._list.Add("Linker", new EvlaRa.DataLib.CTableColumn("Linker", "", "VarChar", 6));
            
            this._arraylist.Add("CustName");
            this._column_list.Add("CustName", "客户名称");
            this._list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 7));
            
            // CustOpCode and CustOpName get the same label, as do SkillOpCode/SkillOpName,
            // OpCode/OpName and CurrOpCode/NowCustOpCode. _column_list is keyed by column name, so
            // duplicate labels are accepted, but the column names must stay distinct.
            this._arraylist.Add("CustOpCode");
            this._column_list.Add("CustOpCode", "业务员");
            this._list.Add("CustOpCode", new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 8));
            
            this._arraylist.Add("CustOpName");
            this._column_list.Add("CustOpName", "业务员");
            this._list.Add("CustOpName", new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 9));
            
            this._arraylist.Add("OrderDate");
            this._column_list.Add("OrderDate", "订单日期");
            this._list.Add("OrderDate", new EvlaRa.DataLib.CTableColumn("OrderDate", "", "DateTime", 10));
            
            this._arraylist.Add("DeliverDate");
            this._column_list.Add("DeliverDate", "交付日期");
            this._list.Add("DeliverDate", new EvlaRa.DataLib.CTableColumn("DeliverDate", "", "DateTime", 11));
            
            this._arraylist.Add("SkillOpCode");
            this._column_list.Add("SkillOpCode", "技术员");
            this._list.Add("SkillOpCode", new EvlaRa.DataLib.CTableColumn("SkillOpCode", "", "VarChar", 12));
            
            this._arraylist.Add("SkillOpName");
            this._column_list.Add("SkillOpName", "技术员");
            this._list.Add("SkillOpName", new EvlaRa.DataLib.CTableColumn("SkillOpName", "", "VarChar", 13));
            
            this._arraylist.Add("CustGoodsCode");
            this._column_list.Add("CustGoodsCode", "客户货号");
            this._list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 14));
            
            this._arraylist.Add("FactoryNo");
            this._column_list.Add("FactoryNo", "工厂货号");
            this._list.Add("FactoryNo", new EvlaRa.DataLib.CTableColumn("FactoryNo", "", "VarChar", 15));
            
            this._arraylist.Add("SampleCustID");
            this._column_list.Add("SampleCustID", "打样工厂ID");
            this._list.Add("SampleCustID", new EvlaRa.DataLib.CTableColumn("SampleCustID", "", "Int", 16));
            
            this._arraylist.Add("SampleCustName");
            this._column_list.Add("SampleCustName", "打样工厂");
            this._list.Add("SampleCustName", new EvlaRa.DataLib.CTableColumn("SampleCustName", "", "VarChar", 17));
            
            this._arraylist.Add("SampleLinker");
            this._column_list.Add("SampleLinker", "工厂联系人");
            this._list.Add("SampleLinker", new EvlaRa.DataLib.CTableColumn("SampleLinker", "", "VarChar", 18));
            
            this._arraylist.Add("ContractNo");
            this._column_list.Add("ContractNo", "销售合同号");
            this._list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 19));
            
            this._arraylist.Add("SmallPhoto");
            this._column_list.Add("SmallPhoto", "默认图片");
            this._list.Add("SmallPhoto", new EvlaRa.DataLib.CTableColumn("SmallPhoto", "", "Image", 20));
            
            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode", "操作员");
            this._list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 21));
            
            this._arraylist.Add("OpName");
            this._column_list.Add("OpName", "操作员");
            this._list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 22));
            
            this._arraylist.Add("Memo");
            this._column_list.Add("Memo", "备注");
            this._list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 23));
            
            this._arraylist.Add("bIsSample");
            this._column_list.Add("bIsSample", "是否打样");
            this._list.Add("bIsSample", new EvlaRa.DataLib.CTableColumn("bIsSample", "", "Char", 24));
            
            this._arraylist.Add("CompanyID");
            this._column_list.Add("CompanyID", "执行单位");
            this._list.Add("CompanyID", new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompany", "Int", 25));
            
            this._arraylist.Add("CurrOpCode");
            this._column_list.Add("CurrOpCode", "当前业务员");
            this._list.Add("CurrOpCode", new EvlaRa.DataLib.CTableColumn("CurrOpCode", "", "VarChar", 26));
            
            this._arraylist.Add("NowCustOpCode");
            this._column_list.Add("NowCustOpCode", "当前业务员");
            this._list.Add("NowCustOpCode", new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar", 27));
            
            this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime", "创建时间");
            this._list.Add("CreateTime", new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 28));
            
            this._arraylist.Add("EditTime");
            this._column_list.Add("EditTime", "编辑时间");
            this._list.Add("EditTime", new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 29));
            
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 30));
            
            this._arraylist.Add("CustBoxID");
            this._column_list.Add("CustBoxID", "客户箱ID");
            this._list.Add("CustBoxID", new EvlaRa.DataLib.CTableColumn("CustBoxID", "", "Int", 31));
            
            this._arraylist.Add("EditNum");
            this._column_list.Add("EditNum", "重打次数");
            this._list.Add("EditNum", new EvlaRa.DataLib.CTableColumn("EditNum", "", "Int", 32));
            
            this._arraylist.Add("ApproveLevel");
            this._column_list.Add("ApproveLevel", "审批级别");
            this._list.Add("ApproveLevel", new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int", 33));
            
            this._arraylist.Add("ApproveFlowID");
            this._column_list.Add("ApproveFlowID", "审批流程ID");
            this._list.Add("ApproveFlowID", new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int", 34));
            
            // ApproveStatus and ExecStatus keep their dictionary names here too, matching their
            // static properties.
            this._arraylist.Add("ApproveStatus");
            this._column_list.Add("ApproveStatus", "审批状态");
            this._list.Add("ApproveStatus", new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 35));
            
            this._arraylist.Add("ExecStatus");
            this._column_list.Add("ExecStatus", "执行状态");
            this._list.Add("ExecStatus", new EvlaRa.DataLib.CTableColumn("ExecStatus", "DictExecStatus", "Char", 36));
            
            this._arraylist.Add("DefaultScheme");
            this._column_list.Add("DefaultScheme", "默认方案");
            this._list.Add("DefaultScheme", new EvlaRa.DataLib.CTableColumn("DefaultScheme", "", "VarChar", 37));
            
            this._arraylist.Add("ApproveOpCode");
            this._column_list.Add("ApproveOpCode", "审批人");
            this._list.Add("ApproveOpCode", new EvlaRa.DataLib.CTableColumn("ApproveOpCode", "", "VarChar", 38));
            
            this._arraylist.Add("LineColor");
            this._column_list.Add("LineColor", "记录颜色");
            this._list.Add("LineColor", new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 39));
            
            this._arraylist.Add("IsAutoNo");
            this._column_list.Add("IsAutoNo", "是否自动编号");
            this._list.Add("IsAutoNo", new EvlaRa.DataLib.CTableColumn("IsAutoNo", "", "Char", 40));
            
            this._arraylist.Add("FileStatus");
            this._column_list.Add("FileStatus", "存在附件");
            this._list.Add("FileStatus", new EvlaRa.DataLib.CTableColumn("FileStatus", "", "Char", 41));
            
            this._arraylist.Add("SourceBillID");
            this._column_list.Add("SourceBillID", "最原始单据ID");
            this._list.Add("SourceBillID", new EvlaRa.DataLib.CTableColumn("SourceBillID", "", "Int", 42));
            
            this._arraylist.Add("ParentBillID");
            this._column_list.Add("ParentBillID", "上一级单据ID");
            this._list.Add("ParentBillID", new EvlaRa.DataLib.CTableColumn("ParentBillID", "", "Int", 43));
            
            // After this last registration, _arraylist, _column_list and _list each hold 44
            // entries.
            this._arraylist.Add("TransOpCode");
            this._column_list.Add("TransOpCode", "转移业务员");
            this._list.Add("TransOpCode", new EvlaRa.DataLib.CTableColumn("TransOpCode", "", "VarChar", 44));
            
        }
        
        /// <summary>
        /// Instance calls the private constructor on every call, so each caller gets a new object
        /// with its own three column tables. Whether the parameter collection is shared depends on
        /// what CQueryParaCollection.Instance() returns.
        /// </summary>
        public static CQueryPara_70097 Instance()
        {
            return new CQueryPara_70097();
        }
        
        /// <summary>
        /// Queues a filter by wrapping the column, value and operator in a CQueryWherePara and
        /// adding it to _propertycollection. Query later writes it as column name, operator text,
        /// then the value unchanged; for example, ArrangeNo with value 'A01' becomes ArrangeNo
        /// &lt;op&gt; 'A01'.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation) 
        { 
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation)); 
        }
        
        /// <summary>
        /// Works like the OperationMark overload but casts the int to OperationMark. C# lets any
        /// int through such a cast, so no range check happens here.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation) 
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation)); 
        }
        
        /// <summary>
        /// Queues a column for the select list with v_showcolumname as its alias; Query emits it as
        /// Name as Alias.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname) 
        { 
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname)); 
        }
        
        /// <summary>
        /// Queues a show column without an explicit alias. The alias Query later emits is whatever
        /// ShowColumName CQueryShowPara.Instance sets for this overload.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname) 
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname)); 
        }
        
        /// <summary>
        /// Creates a SqlConnection from the environment's current connection string and delegates
        /// to the overload that takes a connection. The using block disposes the connection only
        /// after that overload has returned its DataTable.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort) 
        {
            using (System.Data.SqlClient.SqlConnection l_conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
            { 
                return Query(v_sort, l_conn); 
            } 
        }
        
        /// <summary>
        /// Builds one complete statement and runs it on the given connection. Show keys become the
        /// select list, or * when there are none, and where keys become conditions joined by and.
        /// OtherWhere is then appended. v_sort comes last, added verbatim after a space, so it must
        /// be a full clause such as order by ID, or empty.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection) 
        {
            System.Text.StringBuilder l_builsql = new System.Text.StringBuilder();
            StringBuilder l_builsqlwhere = new StringBuilder();            
            string[] l_showkeys = this.ParaDescription.ShowKeys;
            string[] l_wherekeys = this.ParaDescription.WhereKeys;
            int i = 0;
            EvlaRa.DataLib.CQueryShowPara l_showpara;
            // ShowKeys and WhereKeys are read once at the start. Each key is then resolved back to
            // its parameter through GetShowPara or GetWherePara.
            if (l_showkeys.Length > 0)              
            {
                l_builsql.Append("select ");
                for (i = 0; i < l_showkeys.Length; i++) 
                {
                    l_showpara = this.ParaDescription.GetShowPara(l_showkeys[i]);
                    // Each entry adds "Name as Alias,", and the Remove after the loop strips the
                    // final comma. With ID aliased A and CustName aliased B, the text becomes
                    // select ID as A,CustName as B from vs_Arrange with (nolock) .
                    l_builsql.Append(l_showpara.ColumName.Name + " as " + l_showpara.ShowColumName + ",");
                }
                l_builsql.Remove(l_builsql.Length - 1, 1);
                l_builsql.Append(" from vs_Arrange with (nolock) ");
            } 
            else
            {
                l_builsql.Append("select * from vs_Arrange with (nolock) ");
            }
            int j = 0;
            EvlaRa.DataLib.CQueryWherePara l_wherepara;
            if (l_wherekeys.Length > 0) 
            {
                l_builsqlwhere.Append(" where ");
                for (j = 0; j < l_wherekeys.Length; j++) 
                {
                    l_wherepara = this.ParaDescription.GetWherePara(l_wherekeys[j]);
                    // ColumValue is inserted as-is, and the operator text comes from
                    // ConvertClass.ConvertOperationMark. Every condition ends with " and ", which
                    // the line after the loop trims.
                    l_builsqlwhere.Append(l_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
                }                
                // Removes the last four characters, the trailing "and ", and leaves a space
                // behind. Trace two params whose operator text is =, ID with 5 and Status with
                // '1': " where ID = 5 and Status = '1' and " becomes " where ID = 5 and Status =
                // '1' ".
                l_builsqlwhere.Remove(l_builsqlwhere.Length - 4, 4);
            }
        
            // OtherWhere is raw condition text. It is joined with and when conditions already
            // exist, and otherwise it opens the where clause itself. A blank or whitespace-only
            // value adds nothing.
            if (this.OtherWhere.Trim() != "") 
            {
                if (l_builsqlwhere.Length > 0) 
                {
                    l_builsqlwhere.Append(" and " + this.OtherWhere);
                }
                else 
                {
                    l_builsqlwhere.Append(" where " + this.OtherWhere);
                }
            }
            System.Data.DataTable l_table;
            // The final text is the select part, then the where part, then a space, then v_sort,
            // all run on the caller's connection.
            l_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(l_builsql.ToString() + l_builsqlwhere.ToString() + " " + v_sort, v_connection);
            return l_table;
        }
        
        /// <summary>
        /// Wraps the paged query with a connection it owns, mirroring the unpaged wrapper.
        /// o_allrecord_cnt starts at 0 and then takes whatever the inner overload reports; the
        /// using block disposes the connection after that call returns.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)  
        {
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection l_conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, l_conn);
            }
        }
        
        /// <summary>
        /// Paged variant. Instead of one statement, it hands Run the view name, bare where text,
        /// select list, sort text, page size, page index and connection. Run fills o_allrecord_cnt
        /// through its ref parameter, and how paging and counting are done is left to Run.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)  
        {
            o_allrecord_cnt = 0;
            // The direction word is appended to v_sort, so sort text ID with desc becomes ID desc,
            // and with any other direction except none it becomes ID asc. With none, v_sort passes
            // through unchanged.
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
            System.Text.StringBuilder l_buildshow = new System.Text.StringBuilder();
            StringBuilder l_builsqlwhere = new StringBuilder();
            string[] l_showkeys =this.ParaDescription.ShowKeys;
            string[] l_wherekeys = this.ParaDescription.WhereKeys;
            int i = 0;
            EvlaRa.DataLib.CQueryShowPara l_showpara;
            // Builds the same select list as the unpaged Query but without select or from, falling
            // back to * when there are no show keys.
            if (l_showkeys.Length > 0) 
            {
                for (i = 0; i < l_showkeys.Length; i++) 
                {
                    l_showpara = this.ParaDescription.GetShowPara(l_showkeys[i]);
                    l_buildshow.Append(l_showpara.ColumName.Name + " as " + l_showpara.ShowColumName + ",");
                }
                l_buildshow.Remove(l_buildshow.Length - 1, 1);
            } 
            else 
            {
                l_buildshow.Append("*");
            }
            int j = 0;
            EvlaRa.DataLib.CQueryWherePara l_wherepara;
            // Conditions are joined exactly as in the unpaged Query, including trimming the
            // trailing "and ". There is no leading where keyword, because the text goes to Run as
            // a separate argument.
            if (l_wherekeys.Length > 0) 
            {
                for (j = 0; j < l_wherekeys.Length; j++) 
                {
                    l_wherepara = this.ParaDescription.GetWherePara(l_wherekeys[j]);
                    l_builsqlwhere.Append(l_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
                }
                l_builsqlwhere.Remove(l_builsqlwhere.Length - 4, 4);
            }
        
            if (this.OtherWhere.Trim() != "") 
            {
                if (l_builsqlwhere.Length > 0) 
                {
                    l_builsqlwhere.Append(" and " + this.OtherWhere);
                }
                else 
                {
                    // With no other conditions, OtherWhere becomes the whole where text, again
                    // without a where keyword. A whitespace-only OtherWhere adds nothing.
                    l_builsqlwhere.Append(this.OtherWhere);
                }
            }
            System.Data.DataTable l_table;
            // o_allrecord_cnt, zeroed at the top of this method, is passed by ref so Run can
            // overwrite it with a count. If Run leaves it alone, the caller sees 0.
            l_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_Arrange", l_builsqlwhere.ToString(), l_buildshow.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return l_table;
        }
    }
}
