/*
 * Builds and runs SELECT queries against the view vo_Contract_TaskEx. The private constructor
 * registers 49 view columns in three parallel collections, and the static properties hand out
 * matching CTableColumn descriptors. Callers pass those descriptors to the Add overloads, which
 * record filter or display parameters in _propertycollection. The Query overloads then read the
 * show and where keys exposed by ParaDescription and join them into SQL text, adding OtherWhere.
 * They run it through CSqlServerDataQueryAcess either as one statement or, in the paged overloads,
 * as separate view, where, column and sort arguments.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Collections.Generic;
namespace PelteVio.Stock
{
	/// <summary>
	///CQueryPara_110060对象查询参数类
    /// </summary>
    public class CQueryPara_110060 : CQueryParaBase
    {
        //构造函数
        private CQueryPara_110060()
        {
            // The property collection comes from CQueryParaCollection.Instance(); the three other
            // collections are created fresh for each object built here.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The view name is stored here, but both Query paths also write the literal view name
            // into their SQL or Run call, so renaming the view means changing all three places.
            _viewname = "vo_Contract_TaskEx";

			// Each column is registered in the same three steps: _arraylist keeps the registration
			// order, _column_list maps the column name to its display caption, and _list maps it
			// to a CTableColumn whose last argument is the column's sequence number, running 1 to
			// 49 here. Hashtable.Add throws ArgumentException on a repeated key, so every column
			// name must be unique.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ParentID");
			_column_list.Add("ParentID","父结点");
			_list.Add("ParentID",new CTableColumn("ParentID","","Int",2));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户");
			_list.Add("CustID",new CTableColumn("CustID","","Int",3));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",4));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",5));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",6));
			_arraylist.Add("QuotedID");
			_column_list.Add("QuotedID","报价单");
			_list.Add("QuotedID",new CTableColumn("QuotedID","","Int",7));
			_arraylist.Add("Linker");
			_column_list.Add("Linker","联络人");
			_list.Add("Linker",new CTableColumn("Linker","","VarChar",8));
			_arraylist.Add("LinkEmail");
			_column_list.Add("LinkEmail","联络人EMail");
			_list.Add("LinkEmail",new CTableColumn("LinkEmail","","VarChar",9));
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","签约日期");
			_list.Add("SignDate",new CTableColumn("SignDate","","DateTime",10));
			_arraylist.Add("SignAddress");
			_column_list.Add("SignAddress","签约地点");
			_list.Add("SignAddress",new CTableColumn("SignAddress","","VarChar",11));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约公司");
			// From here on, some columns carry a second CTableColumn argument with a Dict-prefixed
			// name such as DictCompany, while plain columns leave it empty; the static properties
			// below repeat the same value.
			_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",12));
			_arraylist.Add("BankID");
			_column_list.Add("BankID","银行");
			_list.Add("BankID",new CTableColumn("BankID","DictBank","Int",13));
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",14));
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",15));
			_arraylist.Add("TransferPlace");
			_column_list.Add("TransferPlace","转运地");
			_list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",16));
			_arraylist.Add("EndCountry");
			_column_list.Add("EndCountry","运抵国");
			_list.Add("EndCountry",new CTableColumn("EndCountry","DictCountry","VarChar",17));
			_arraylist.Add("TradeMode");
			_column_list.Add("TradeMode","贸易方式");
			_list.Add("TradeMode",new CTableColumn("TradeMode","DictTradeMode","VarChar",18));
			_arraylist.Add("TrafficMode");
			_column_list.Add("TrafficMode","运输方式");
			_list.Add("TrafficMode",new CTableColumn("TrafficMode","DictTransMode","VarChar",19));
			_arraylist.Add("ReadyDate");
			_column_list.Add("ReadyDate","备货期限");
			_list.Add("ReadyDate",new CTableColumn("ReadyDate","","DateTime",20));
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","装运期限");
			// ShippingDate is registered with type VarChar, while ReadyDate just above uses
			// DateTime; any change here must also be made in the ShippingDate property.
			_list.Add("ShippingDate",new CTableColumn("ShippingDate","","VarChar",21));
			_arraylist.Add("OverFlowLoad");
			_column_list.Add("OverFlowLoad","溢短装");
			_list.Add("OverFlowLoad",new CTableColumn("OverFlowLoad","","Decimal",22));
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",23));
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",24));
			_arraylist.Add("PriceTermID");
			_column_list.Add("PriceTermID","价格术语");
			_list.Add("PriceTermID",new CTableColumn("PriceTermID","DictPriceTerm","Int",25));
			_arraylist.Add("PayModel");
			_column_list.Add("PayModel","付款方式");
			_list.Add("PayModel",new CTableColumn("PayModel","DictPayMode","VarChar",26));
			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",27));
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",28));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",29));
			_arraylist.Add("CustOpName");
			// CustOpName gets the same caption as CustOpCode, and OpName below repeats OpCode's.
			// This is allowed because only keys must be unique in _column_list, not values.
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",30));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",31));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",32));
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
			_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",33));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",34));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","建档时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",35));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",36));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",37));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",38));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",39));
			_arraylist.Add("BoxID");
			_column_list.Add("BoxID","客户箱");
			_list.Add("BoxID",new CTableColumn("BoxID","","Int",40));
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","产品属性ID号");
			_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",41));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",42));
			_arraylist.Add("ExecTime");
			_column_list.Add("ExecTime","执行时间");
			_list.Add("ExecTime",new CTableColumn("ExecTime","","DateTime",43));
			_arraylist.Add("ExecOpCode");
			_column_list.Add("ExecOpCode","执行操作人");
			_list.Add("ExecOpCode",new CTableColumn("ExecOpCode","","VarChar",44));
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程");
			_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",45));
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",46));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",47));
			_arraylist.Add("ApproveOpCode");
			_column_list.Add("ApproveOpCode","审批人");
			_list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",48));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",49));
		}
		///
		///创建CQueryPara_110060实例
		///
		public static CQueryPara_110060 Instance()
		{ 
			// The constructor is private, so this factory is the only way to get an instance, and
			// each call builds a new object with all 49 columns registered again.
			return new CQueryPara_110060();
		}
		/// <summary>
		/// Each static column property returns a new CTableColumn on every get, built with the same
		/// arguments the constructor stores in _list. Keep the two in step when a column's name,
		/// Dict value, type or number changes.
		/// </summary>
		static public CTableColumn ID
		{
            get
            {
                return new CTableColumn("ID","","Int",1);
            }
		}
		static public CTableColumn ParentID
		{
            get
            {
                return new CTableColumn("ParentID","","Int",2);
            }
		}
		static public CTableColumn CustID
		{
            get
            {
                return new CTableColumn("CustID","","Int",3);
            }
		}
		static public CTableColumn ContractNo
		{
            get
            {
                return new CTableColumn("ContractNo","","VarChar",4);
            }
		}
		static public CTableColumn CustContractNo
		{
            get
            {
                return new CTableColumn("CustContractNo","","VarChar",5);
            }
		}
		static public CTableColumn CustName
		{
            get
            {
                return new CTableColumn("CustName","","VarChar",6);
            }
		}
		static public CTableColumn QuotedID
		{
            get
            {
                return new CTableColumn("QuotedID","","Int",7);
            }
		}
		static public CTableColumn Linker
		{
            get
            {
                return new CTableColumn("Linker","","VarChar",8);
            }
		}
		static public CTableColumn LinkEmail
		{
            get
            {
                return new CTableColumn("LinkEmail","","VarChar",9);
            }
		}
		static public CTableColumn SignDate
		{
            get
            {
                return new CTableColumn("SignDate","","DateTime",10);
            }
		}
		static public CTableColumn SignAddress
		{
            get
            {
                return new CTableColumn("SignAddress","","VarChar",11);
            }
		}
		static public CTableColumn CompanyID
		{
            get
            {
                return new CTableColumn("CompanyID","DictCompany","Int",12);
            }
		}
		static public CTableColumn BankID
		{
            get
            {
                return new CTableColumn("BankID","DictBank","Int",13);
            }
		}
		static public CTableColumn StartPlace
		{
            get
            {
                return new CTableColumn("StartPlace","DictStartPlace","VarChar",14);
            }
		}
		static public CTableColumn EndPlace
		{
            get
            {
                return new CTableColumn("EndPlace","DictEndPlace","VarChar",15);
            }
		}
		static public CTableColumn TransferPlace
		{
            get
            {
                return new CTableColumn("TransferPlace","DictEndPlace","VarChar",16);
            }
		}
		static public CTableColumn EndCountry
		{
            get
            {
                return new CTableColumn("EndCountry","DictCountry","VarChar",17);
            }
		}
		static public CTableColumn TradeMode
		{
            get
            {
                return new CTableColumn("TradeMode","DictTradeMode","VarChar",18);
            }
		}
		static public CTableColumn TrafficMode
		{
            get
            {
                return new CTableColumn("TrafficMode","DictTransMode","VarChar",19);
            }
		}
		static public CTableColumn ReadyDate
		{
            get
            {
                return new CTableColumn("ReadyDate","","DateTime",20);
            }
		}
		static public CTableColumn ShippingDate
		{
            get
            {
                return new CTableColumn("ShippingDate","","VarChar",21);
            }
		}
		static public CTableColumn OverFlowLoad
		{
            get
            {
                return new CTableColumn("OverFlowLoad","","Decimal",22);
            }
		}
		static public CTableColumn BatchMode
		{
            get
            {
                return new CTableColumn("BatchMode","DictBatchMode","VarChar",23);
            }
		}
		static public CTableColumn TransferMode
		{
            get
            {
                return new CTableColumn("TransferMode","DictTransshipment","VarChar",24);
            }
		}
		static public CTableColumn PriceTermID
		{
            get
            {
                return new CTableColumn("PriceTermID","DictPriceTerm","Int",25);
            }
		}
		static public CTableColumn PayModel
		{
            get
            {
                return new CTableColumn("PayModel","DictPayMode","VarChar",26);
            }
		}
		static public CTableColumn MoneyKindID
		{
            get
            {
                return new CTableColumn("MoneyKindID","DictCurrency","Int",27);
            }
		}
		static public CTableColumn ExchangeRate
		{
            get
            {
                return new CTableColumn("ExchangeRate","","Decimal",28);
            }
		}
		static public CTableColumn CustOpCode
		{
            get
            {
                return new CTableColumn("CustOpCode","","VarChar",29);
            }
		}
		static public CTableColumn CustOpName
		{
            get
            {
                return new CTableColumn("CustOpName","","VarChar",30);
            }
		}
		static public CTableColumn OpCode
		{
            get
            {
                return new CTableColumn("OpCode","","VarChar",31);
            }
		}
		static public CTableColumn OpName
		{
            get
            {
                return new CTableColumn("OpName","","VarChar",32);
            }
		}
		static public CTableColumn CurrOpCode
		{
            get
            {
                return new CTableColumn("CurrOpCode","","VarChar",33);
            }
		}
		static public CTableColumn Memo
		{
            get
            {
                return new CTableColumn("Memo","","VarChar",34);
            }
		}
		static public CTableColumn CreateTime
		{
            get
            {
                return new CTableColumn("CreateTime","","DateTime",35);
            }
		}
		static public CTableColumn EditTime
		{
            get
            {
                return new CTableColumn("EditTime","","DateTime",36);
            }
		}
		static public CTableColumn NowCustOpCode
		{
            get
            {
                return new CTableColumn("NowCustOpCode","","VarChar",37);
            }
		}
		static public CTableColumn Status
		{
            get
            {
                return new CTableColumn("Status","","Char",38);
            }
		}
		static public CTableColumn ContractID
		{
            get
            {
                return new CTableColumn("ContractID","","Int",39);
            }
		}
		static public CTableColumn BoxID
		{
            get
            {
                return new CTableColumn("BoxID","","Int",40);
            }
		}
		static public CTableColumn DefaultScheme
		{
            get
            {
                return new CTableColumn("DefaultScheme","","VarChar",41);
            }
		}
		static public CTableColumn ExecStatus
		{
            get
            {
                return new CTableColumn("ExecStatus","","Char",42);
            }
		}
		static public CTableColumn ExecTime
		{
            get
            {
                return new CTableColumn("ExecTime","","DateTime",43);
            }
		}
		static public CTableColumn ExecOpCode
		{
            get
            {
                return new CTableColumn("ExecOpCode","","VarChar",44);
            }
		}
		static public CTableColumn ApproveFlowID
		{
            get
            {
                return new CTableColumn("ApproveFlowID","","Int",45);
            }
		}
		static public CTableColumn ApproveLevel
		{
            get
            {
                return new CTableColumn("ApproveLevel","","Int",46);
            }
		}
		static public CTableColumn ApproveStatus
		{
            get
            {
                return new CTableColumn("ApproveStatus","","Char",47);
            }
		}
		static public CTableColumn ApproveOpCode
		{
            get
            {
                return new CTableColumn("ApproveOpCode","","VarChar",48);
            }
		}
		static public CTableColumn LineColor
		{
            get
            {
                return new CTableColumn("LineColor","","Int",49);
            }
		}
		///
		///添加一个查询条件
		///
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
			//正常添加条件
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the OperationMark overload, but the int is cast straight to OperationMark, so
        /// the caller must pass a value that matches one of that enum's members.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
			//正常添加条件
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
		///
		///添加一个显示字段
		///
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Records a display column together with the alias it should have in the result; the
            // overload below adds a column without an explicit alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
		///
		///执行查询,返回数据列表
		///
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the new connection once the inner Query returns. The
            // DataTable is returned after disposal, so it must not depend on the connection
            // staying open.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }
		///
		///执行查询,返回数据列表
		///
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // Builds one complete statement as select list, then where clause, then v_sort, which
            // is appended after a single space with nothing added. v_sort must therefore be a
            // whole clause such as "order by ID", or empty.
            StringBuilder v_showsql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();
            String[] v_showkeys = ParaDescription.ShowKeys;
            String[] v_wherekeys = ParaDescription.WhereKeys;

            // Without any show parameters, the query falls back to selecting every column of the
            // view.
            if (v_showkeys.Length > 0)
            {
                v_showsql.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    // Each show parameter becomes "Name as Alias,". For example, ID aliased Id and
                    // CustName aliased Name give "select ID as Id,CustName as Name,".
                    v_showsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the single trailing comma, giving "select ID as Id,CustName as Name",
                // before the from clause is added.
                v_showsql.Remove(v_showsql.Length - 1, 1);
                v_showsql.Append(" from vo_Contract_TaskEx with (nolock) ");
            }
            else
            {
                v_showsql.Append("select * from vo_Contract_TaskEx with (nolock) ");
            }
            if (v_wherekeys.Length > 0)
            {
                v_wheresql.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    // The column value is pasted into the SQL text as given, with no quoting or
                    // parameter binding, so callers must supply text literals already quoted, for
                    // example "'A1'", while numbers go in bare.
                    v_wheresql.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes the four characters "and " left after the last condition, keeping the
                // space before them. For example, " where ID <op> 5 and " becomes " where ID <op>
                // 5 ".
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
			// OtherWhere is raw SQL condition text. It is joined with " and " when conditions
			// already exist, or opens the where clause itself when there are none, so one extra
			// filter can be used alone.
			if(OtherWhere.Trim() != "")
			{
				if(v_wheresql.Length > 0)
				{
					v_wheresql.Append(" and "+OtherWhere);
				}
				else
				{
					v_wheresql.Append(" where "+OtherWhere);
				}
			}
			//执行SQL
            DataTable v_data = CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() + v_wheresql.ToString() + " " + v_sort, v_connection);
            return v_data;
        }
		///
		///执行查询,返回数据列表,返回当前页号和每页多少记录
		///
        public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, string v_sort,OrderDirection v_orderdirection,out Int32 o_allrecord_cnt)
        {
			// Starts the record count at zero; the inner overload assigns its own value through
			// the out parameter.
			o_allrecord_cnt = 0;
			// Owns and disposes a new connection for the paged query, the same way the non-paged
			// overload does.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
	            return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt, v_connection);
			}
		}
		///
		///执行查询,返回数据列表,返回当前页号和每页多少记录,使用传入的数据库连接
		///
		public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, string v_sort, OrderDirection v_orderdirection,out Int32 o_allrecord_cnt, SqlConnection v_connection)
        {
			// The count is reset here as well, so it is zero unless the Run call below sets it
			// through its ref parameter.
			o_allrecord_cnt = 0;
			// Unlike the non-paged overload, v_sort here holds only a sort expression, and the
			// direction is appended to it. For example, "ID" with desc becomes "ID desc", with asc
			// becomes "ID asc", and with none stays "ID".
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
            StringBuilder v_showsql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();
            String[] v_showkeys = ParaDescription.ShowKeys;
            String[] v_wherekeys = ParaDescription.WhereKeys;

            // Only the bare column list is built here, with no select or from, because Run
            // receives the view name, where text and column list as separate arguments.
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showsql.Remove(v_showsql.Length - 1, 1);
            }
            else
            {
                // With no show parameters, the column list passed to Run is "*".
                v_showsql.Append("*");
            }
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    // The same condition text as the non-paged path: the value is inserted
                    // unquoted, so quoting is the caller's job.
                    v_wheresql.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Strips the trailing "and " from the last condition; no " where " prefix is added
                // in this overload.
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
			if(OtherWhere.Trim() != "")
			{
				if(v_wheresql.Length > 0)
				{
					v_wheresql.Append(" and "+OtherWhere);
				}
				else
				{
					// With no other conditions, OtherWhere becomes the entire where text, again
					// without a " where " keyword, matching how Run is given the condition list.
					v_wheresql.Append(OtherWhere);
				}
			}
			// o_allrecord_cnt is passed by ref so Run can set the total row count. The returned
			// table holds the rows Run produces for v_pagesize and v_pageindex.
			DataTable v_data = CSqlServerDataQueryAcess.Instance().Run("vo_Contract_TaskEx", v_wheresql.ToString(), v_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
			return v_data;
		}
    }
}
