/*
 * Maps the 45 columns of the vo_Stock_ImportCarry view to query parameters, and turns the
 * conditions and output columns gathered on one instance into SQL against that view. Static
 * properties hand out a column descriptor for each column, and the private constructor, reached
 * through Instance, registers the same columns in three collections: ordered names, display labels
 * and descriptors. Callers put where conditions or output columns into _propertycollection through
 * the Add overloads and then call a Query overload. The plain Query builds a complete select
 * statement, while the paged Query passes separate fragments to a paging Run overload. The
 * overloads without a connection argument create one from the current environment string and
 * dispose it after the query.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using System.Data.SqlClient;



namespace  PelteVio.Stock
{

	/// <summary> 
	/// CQueryPara_110062:商品采购-进口-携带
	/// </summary> 
	public class CQueryPara_110062:CQueryParaBase//CQueryParaBase:查询参数抽象类
	{

		
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read from four values:
		/// the column name, a dictionary name (empty for most columns), the SQL type name and a
		/// 1-based ordinal. The constructor repeats the same four values, so a column changed here
		/// must be changed there too or the two descriptions drift apart.
		/// </summary>
		public static CTableColumn ID//ID
		{
			get { return new CTableColumn("ID", "", "Int", 1); }
		}

		public static CTableColumn StockNo//采购合同
		{
			get { return new CTableColumn("StockNo", "", "VarChar", 2); }
		}

		public static CTableColumn CompanyID//签约单位
		{
			// CompanyID is one of four columns, with MoneyKind, ApproveStatus and ExecStatus, that
			// pass a non-empty second argument naming a dictionary; every other column passes an
			// empty string.
			get { return new CTableColumn("CompanyID", "DictCompany", "Int", 3); }
		}

		public static CTableColumn CustID//供应商ID
		{
			get { return new CTableColumn("CustID", "", "Int", 4); }
		}

		public static CTableColumn CustName//供应商名称
		{
			get { return new CTableColumn("CustName", "", "VarChar", 5); }
		}

		public static CTableColumn StockType//采购类型
		{
			get { return new CTableColumn("StockType", "", "Int", 6); }
		}

		public static CTableColumn SaleContractID//销售合同ID
		{
			get { return new CTableColumn("SaleContractID", "", "Int", 7); }
		}

		public static CTableColumn Linker//联系人
		{
			get { return new CTableColumn("Linker", "", "VarChar", 8); }
		}

		public static CTableColumn SignDate//签约日期
		{
			get { return new CTableColumn("SignDate", "", "DateTime", 9); }
		}

		public static CTableColumn DeliverDate//交货日期
		{
			get { return new CTableColumn("DeliverDate", "", "DateTime", 10); }
		}

		public static CTableColumn Address//交货地点
		{
			get { return new CTableColumn("Address", "", "VarChar", 11); }
		}

		public static CTableColumn TrackOpName//跟单员
		{
			get { return new CTableColumn("TrackOpName", "", "VarChar", 12); }
		}

		public static CTableColumn ContractNo//销售合同
		{
			get { return new CTableColumn("ContractNo", "", "VarChar", 13); }
		}

		public static CTableColumn CustContractNo//销售客户合同
		{
			get { return new CTableColumn("CustContractNo", "", "VarChar", 14); }
		}

		public static CTableColumn SaleCustName//客户名称
		{
			get { return new CTableColumn("SaleCustName", "", "VarChar", 15); }
		}

		public static CTableColumn BatchMode//分批装
		{
			get { return new CTableColumn("BatchMode", "", "VarChar", 16); }
		}

		public static CTableColumn TransferMode//转船运输
		{
			get { return new CTableColumn("TransferMode", "", "VarChar", 17); }
		}

		public static CTableColumn SaleCustID//客户ID
		{
			get { return new CTableColumn("SaleCustID", "", "Int", 18); }
		}

		public static CTableColumn StartPlace//起运地
		{
			get { return new CTableColumn("StartPlace", "", "VarChar", 19); }
		}

		public static CTableColumn EndPlace//目的地
		{
			get { return new CTableColumn("EndPlace", "", "VarChar", 20); }
		}

		public static CTableColumn PayModel//付款方式
		{
			get { return new CTableColumn("PayModel", "", "VarChar", 21); }
		}

		public static CTableColumn PriceTermID//价格术语
		{
			get { return new CTableColumn("PriceTermID", "", "Int", 22); }
		}

		public static CTableColumn TrafficMode//运输方式
		{
			get { return new CTableColumn("TrafficMode", "", "VarChar", 23); }
		}

		public static CTableColumn EndCountry//抵运国
		{
			get { return new CTableColumn("EndCountry", "", "VarChar", 24); }
		}

		public static CTableColumn BankID//银行
		{
			get { return new CTableColumn("BankID", "", "Int", 25); }
		}

		public static CTableColumn RMBRate//人民币汇率
		{
			// RMBRate opens the run of Decimal columns, ordinals 26 to 31, which ends with
			// NoShipNum.
			get { return new CTableColumn("RMBRate", "", "Decimal", 26); }
		}

		public static CTableColumn USDRate//美元汇率
		{
			get { return new CTableColumn("USDRate", "", "Decimal", 27); }
		}

		public static CTableColumn EarnestRate//定金比率
		{
			get { return new CTableColumn("EarnestRate", "", "Decimal", 28); }
		}

		public static CTableColumn EarnestMoney//定金金额
		{
			get { return new CTableColumn("EarnestMoney", "", "Decimal", 29); }
		}

		public static CTableColumn NoNoticeNum//未通知数量
		{
			get { return new CTableColumn("NoNoticeNum", "", "Decimal", 30); }
		}

		public static CTableColumn NoShipNum//未出运数量
		{
			get { return new CTableColumn("NoShipNum", "", "Decimal", 31); }
		}

		public static CTableColumn TrackOpCode//跟单员
		{
			get { return new CTableColumn("TrackOpCode", "", "VarChar", 32); }
		}

		public static CTableColumn OpName//操作员
		{
			get { return new CTableColumn("OpName", "", "VarChar", 33); }
		}

		public static CTableColumn MoneyKind//币种
		{
			get { return new CTableColumn("MoneyKind", "DictCurrency", "Int", 34); }
		}

		public static CTableColumn OpCode//操作员
		{
			get { return new CTableColumn("OpCode", "", "VarChar", 35); }
		}

		public static CTableColumn Memo//备注
		{
			get { return new CTableColumn("Memo", "", "VarChar", 36); }
		}

        public static CTableColumn CustOpCode//业务员
		{
			get { return new CTableColumn("CustOpCode", "", "VarChar", 37); }
		}

		public static CTableColumn CustOpName//业务员名称
		{
			get { return new CTableColumn("CustOpName", "", "VarChar", 38); }
		}

        public static CTableColumn CurrOpCode//销售业务员
        {
            get { return new CTableColumn("CurrOpCode", "", "VarChar", 39); }
        }

        public static CTableColumn NowCustOpCode//当前业务员
        {
            get { return new CTableColumn("NowCustOpCode", "", "VarChar", 40); }
        }

		public static CTableColumn ApproveStatus//审批状态
		{
			// ApproveStatus, ExecStatus, InvoiceStatus and Status, ordinals 41 to 44, are the only
			// columns typed Char.
			get { return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 41); }
		}

		public static CTableColumn ExecStatus//执行状态
		{
			get { return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 42); }
		}

		public static CTableColumn InvoiceStatus//开票状态
		{
			get { return new CTableColumn("InvoiceStatus", "", "Char", 43); }
		}

		public static CTableColumn Status//状态
		{
			get { return new CTableColumn("Status", "", "Char", 44); }
		}

		public static CTableColumn ProviderNo//厂商编号
		{
			// ProviderNo carries the highest ordinal, 45, so a new column would take 46 and needs
			// both a static property and the three matching constructor entries.
			get { return new CTableColumn("ProviderNo", "", "VarChar", 45); }
		}

		/// <summary>
		/// The constructor is private, so instances come only from Instance, and each instance gets
		/// its own three column collections.
		/// </summary>
		private CQueryPara_110062()
		{
			// Conditions and output columns added through the Add overloads below are stored in
			// this collection.
			this._propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// The Query methods below write the view name vo_Stock_ImportCarry literally and do
			// not read this field, so renaming the view means changing every one of those places
			// as well as this one.
			_viewname = "vo_Stock_ImportCarry";
			
			
			// Each column is registered in three steps in the same order: its name goes into
			// _arraylist, which keeps ordinal order 1 to 45, its display label goes into
			// _column_list keyed by name, and its CTableColumn goes into _list keyed by name.
			// Hashtable.Add throws ArgumentException on a repeated key, so registering one column
			// name twice makes construction fail.
			_arraylist.Add("ID");
			_column_list.Add("ID", "ID");
			_list.Add("ID", new CTableColumn("ID", "", "Int", 1));
			
			
			_arraylist.Add("StockNo");
			_column_list.Add("StockNo", "采购合同");
			_list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 2));
			
			
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID", "签约单位");
			_list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 3));
			
			
			_arraylist.Add("CustID");
			_column_list.Add("CustID", "供应商ID");
			_list.Add("CustID", new CTableColumn("CustID", "", "Int", 4));
			
			
			_arraylist.Add("CustName");
			_column_list.Add("CustName", "供应商名称");
			_list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 5));
			
			
			_arraylist.Add("StockType");
			_column_list.Add("StockType", "采购类型");
			_list.Add("StockType", new CTableColumn("StockType", "", "Int", 6));
			
			
			_arraylist.Add("SaleContractID");
			_column_list.Add("SaleContractID", "销售合同ID");
			_list.Add("SaleContractID", new CTableColumn("SaleContractID", "", "Int", 7));
			
			
			_arraylist.Add("Linker");
			_column_list.Add("Linker", "联系人");
			_list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 8));
			
			
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate", "签约日期");
			_list.Add("SignDate", new CTableColumn("SignDate", "", "DateTime", 9));
			
			
			_arraylist.Add("DeliverDate");
			_column_list.Add("DeliverDate", "交货日期");
			_list.Add("DeliverDate", new CTableColumn("DeliverDate", "", "DateTime", 10));
			
			
			_arraylist.Add("Address");
			_column_list.Add("Address", "交货地点");
			_list.Add("Address", new CTableColumn("Address", "", "VarChar", 11));
			
			
			_arraylist.Add("TrackOpName");
			_column_list.Add("TrackOpName", "跟单员");
			_list.Add("TrackOpName", new CTableColumn("TrackOpName", "", "VarChar", 12));
			
			
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo", "销售合同");
			_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 13));
			
			
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo", "销售客户合同");
			_list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar", 14));
			
			
			_arraylist.Add("SaleCustName");
			_column_list.Add("SaleCustName", "客户名称");
			_list.Add("SaleCustName", new CTableColumn("SaleCustName", "", "VarChar", 15));
			
			
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode", "分批装");
			_list.Add("BatchMode", new CTableColumn("BatchMode", "", "VarChar", 16));
			
			
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode", "转船运输");
			_list.Add("TransferMode", new CTableColumn("TransferMode", "", "VarChar", 17));
			
			
			_arraylist.Add("SaleCustID");
			_column_list.Add("SaleCustID", "客户ID");
			_list.Add("SaleCustID", new CTableColumn("SaleCustID", "", "Int", 18));
			
			
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace", "起运地");
			_list.Add("StartPlace", new CTableColumn("StartPlace", "", "VarChar", 19));
			
			
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace", "目的地");
			_list.Add("EndPlace", new CTableColumn("EndPlace", "", "VarChar", 20));
			
			
			_arraylist.Add("PayModel");
			_column_list.Add("PayModel", "付款方式");
			_list.Add("PayModel", new CTableColumn("PayModel", "", "VarChar", 21));
			
			
			_arraylist.Add("PriceTermID");
			_column_list.Add("PriceTermID", "价格术语");
			_list.Add("PriceTermID", new CTableColumn("PriceTermID", "", "Int", 22));
			
			
			_arraylist.Add("TrafficMode");
			_column_list.Add("TrafficMode", "运输方式");
			_list.Add("TrafficMode", new CTableColumn("TrafficMode", "", "VarChar", 23));
			
			
			_arraylist.Add("EndCountry");
			_column_list.Add("EndCountry", "抵运国");
			_list.Add("EndCountry", new CTableColumn("EndCountry", "", "VarChar", 24));
			
			
			_arraylist.Add("BankID");
			_column_list.Add("BankID", "银行");
			_list.Add("BankID", new CTableColumn("BankID", "", "Int", 25));
			
			
			_arraylist.Add("RMBRate");
			_column_list.Add("RMBRate", "人民币汇率");
			_list.Add("RMBRate", new CTableColumn("RMBRate", "", "Decimal", 26));
			
			
			_arraylist.Add("USDRate");
			_column_list.Add("USDRate", "美元汇率");
			_list.Add("USDRate", new CTableColumn("USDRate", "", "Decimal", 27));
			
			
			_arraylist.Add("EarnestRate");
			_column_list.Add("EarnestRate", "定金比率");
			_list.Add("EarnestRate", new CTableColumn("EarnestRate", "", "Decimal", 28));
			
			
			_arraylist.Add("EarnestMoney");
			_column_list.Add("EarnestMoney", "定金金额");
			_list.Add("EarnestMoney", new CTableColumn("EarnestMoney", "", "Decimal", 29));
			
			
			_arraylist.Add("NoNoticeNum");
			_column_list.Add("NoNoticeNum", "未通知数量");
			_list.Add("NoNoticeNum", new CTableColumn("NoNoticeNum", "", "Decimal", 30));
			
			
			_arraylist.Add("NoShipNum");
			_column_list.Add("NoShipNum", "未出运数量");
			_list.Add("NoShipNum", new CTableColumn("NoShipNum", "", "Decimal", 31));
			
			
			_arraylist.Add("TrackOpCode");
			// TrackOpCode shares the label 跟单员 with TrackOpName, and OpCode shares 操作员 with
			// OpName, so labels in _column_list are not unique and a label cannot be mapped back
			// to a single column name.
			_column_list.Add("TrackOpCode", "跟单员");
			_list.Add("TrackOpCode", new CTableColumn("TrackOpCode", "", "VarChar", 32));
			
			
			_arraylist.Add("OpName");
			_column_list.Add("OpName", "操作员");
			_list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 33));
			
			
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind", "币种");
			_list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 34));
			
			
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "操作员");
			_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 35));
			
			
			_arraylist.Add("Memo");
			_column_list.Add("Memo", "备注");
			_list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 36));


			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 37));

			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName", "业务员名称");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 38));


            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode", "销售业务员");
            _list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "", "VarChar", 39));

            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 40));

			
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus", "审批状态");
			_list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 41));
			
			
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus", "执行状态");
			_list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 42));


			_arraylist.Add("InvoiceStatus");
			_column_list.Add("InvoiceStatus", "开票状态");
			_list.Add("InvoiceStatus", new CTableColumn("InvoiceStatus", "", "Char", 43));


            _arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new CTableColumn("Status", "", "Char", 44));

			
			_arraylist.Add("ProviderNo");
			_column_list.Add("ProviderNo", "厂商编号");
			_list.Add("ProviderNo", new CTableColumn("ProviderNo", "", "VarChar", 45));
		}


		/// <summary> 
		/// 工厂方法
		/// </summary>
		/// <returns>CQueryPara_110062</returns>
		public static CQueryPara_110062 Instance()
		{
			// Each call runs the private constructor, so every caller receives a separate instance
			// with freshly built column collections.
			return new CQueryPara_110062();
		}

		/// <summary>
		/// Adds a filter condition built by CQueryWherePara.Instance from the column descriptor,
		/// the value text and the comparison.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// The integer is cast straight to OperationMark, and C# does not check that the number
		/// matches a defined member, so an undefined value is passed on unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		
		/// <summary>
		/// Registers an output column together with the name it is to be shown under.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		
		/// <summary>
		/// Registers an output column with no display name given; any alias it gets is decided
		/// inside CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}


        /// <summary>
        /// 已产权的属性进行Query
        /// </summary>
        /// <param name="v_sort">排序</param>
        /// <returns>DataTable</returns>
        public override DataTable Query(string v_sort)
        {
            // The connection is built from the current environment's connection string and is not
            // opened here. It is disposed when the using block ends, which happens only after the
            // inner Query has returned its DataTable.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }



        /// <summary>
        /// 已产权的属性进行Query
        /// </summary>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">链接实例</param>
        /// <returns>DataTable</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_selectstr = new StringBuilder();
            StringBuilder v_where = new StringBuilder();
            
            // Both key arrays come from ParaDescription; an empty show array means every column is
            // selected, and an empty where array means no conditions are added.
            string[] keys = this.ParaDescription.ShowKeys;
            string[] keysWhere = this.ParaDescription.WhereKeys;

                    
            if (keys.Length > 0)
            {
                v_selectstr.Append("select ");
                for (int i = 0; i < keys.Length; i++)
                {   
                    CQueryShowPara tmpPara = this.ParaDescription.GetShowPara(keys[i]);

                    // Each output column is written as "Name as alias,". The trailing comma is
                    // removed after the loop, so two columns ID and StockNo give "select ID as
                    // a1,StockNo as a2" with their aliases. Aliases are inserted unquoted and must
                    // be valid SQL identifiers as written.
                    v_selectstr.Append(tmpPara.ColumName.Name + " as " + tmpPara.ShowColumName + ",");
                }
                v_selectstr.Remove(v_selectstr.Length - 1, 1);
                // The NOLOCK hint makes SQL Server read the view without taking shared locks, so
                // rows from uncommitted transactions can appear in the result.
                v_selectstr.Append(" from vo_Stock_ImportCarry with (nolock) ");
            }
            else
            {
                v_selectstr.Append("select * from vo_Stock_ImportCarry with (nolock) ");
            }

            if (keysWhere.Length > 0)
            {
                v_where.Append(" where ");

                for (int j = 0; j < keysWhere.Length; j++)
                {
                    CQueryWherePara tmpPara = this.ParaDescription.GetWherePara(keysWhere[j]);
                    
                    // Each condition is written as name, the operator text from
                    // ConvertOperationMark, then ColumValue, followed by " and ". The value is
                    // inserted verbatim, so string or date values must already carry their own
                    // quotes.
                    v_where.Append(tmpPara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(tmpPara.Operation) + " " + tmpPara.ColumValue + " and ");
                }
                // Removing the last four characters strips "and " and leaves one trailing space.
                // For example, with one condition whose value is 5, the text ending "5 and " ends
                // "5 " afterwards.
                v_where.Remove(v_where.Length - 4, 4);


            }

            // OtherWhere is extra raw SQL condition text. A blank or whitespace-only value is
            // ignored, and because Trim is called on it, it must not be null. When conditions
            // already exist it is joined with " and "; otherwise it starts the where clause
            // itself.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_where.Length > 0)
                {
                    v_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_where.Append(" where " + this.OtherWhere);
                }
            }


            // The statement is the select part, the where part, a space and then v_sort exactly as
            // given. No "order by" is added here, so v_sort must be a complete clause such as
            // "order by SignDate" or an empty string.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_selectstr.ToString() + v_where.ToString() + " " + v_sort, v_connection);

            return dt;
        }


        /// <summary>
        /// 已产权的属性进行Query
        /// </summary>
        /// <param name="v_pagesize">页的大小</param>
        /// <param name="v_pageindex">页序号</param>
        /// <param name="v_sort">排序</param>
        /// <param name="o_allrecord_cnt">返回总记录数</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method returns, so it starts at zero;
            // the inner overload assigns it again.
            o_allrecord_cnt = 0;

            // As in the unpaged overload, the connection comes from the environment and is
            // disposed only after the paged Query returns.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }


        /// <summary>
        /// 已产权的属性进行Query
        /// </summary>
        /// <param name="v_pagesize">页的大小</param>
        /// <param name="v_pageindex">页序号</param>
        /// <param name="v_sort">排序</param>
        /// <param name="o_allrecord_cnt">返回总记录数</param>
        /// <param name="v_connection">链接实例</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {

            // The count starts at zero and is then passed by ref to Run, which is the only call
            // below that can change it.
            o_allrecord_cnt = 0;

            // The direction word is appended to v_sort: "SignDate" with desc becomes "SignDate
            // desc", and none leaves v_sort unchanged. Here v_sort goes to Run as its own argument
            // and is not added to the SQL text.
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

            StringBuilder v_selectstr = new StringBuilder();
            StringBuilder v_where = new StringBuilder();

            string[] keys = this.ParaDescription.ShowKeys;
            string[] keysWhere = this.ParaDescription.WhereKeys;



            // Unlike the unpaged Query, only the column list is built here, with no "select" or
            // "from"; "*" stands for all columns when no output columns were added.
            if (keys.Length > 0)//设置要输出的列
            {

                for (int i = 0; i < keys.Length; i++)
                {
                    CQueryShowPara tmpPara = this.ParaDescription.GetShowPara(keys[i]);
                    v_selectstr.Append(tmpPara.ColumName.Name + " as " + tmpPara.ShowColumName + ",");
                }
                v_selectstr.Remove(v_selectstr.Length - 1, 1);

            }
            else
            {
                v_selectstr.Append("*");
            }

            // The where fragment is built without the "where" keyword, because Run receives it as
            // a separate argument.
            if (keysWhere.Length > 0)
            {


                for (int j = 0; j < keysWhere.Length; j++)
                {
                    CQueryWherePara tmpPara = this.ParaDescription.GetWherePara(keysWhere[j]);
                    v_where.Append(tmpPara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(tmpPara.Operation) + " " + tmpPara.ColumValue + " and ");
                }
                // Removing four characters strips the final "and " and leaves a trailing space, as
                // in the unpaged Query.
                v_where.Remove(v_where.Length - 4, 4);


            }

            if (this.OtherWhere.Trim() != "")
            {
                if (v_where.Length > 0)
                {
                    v_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no other conditions, OtherWhere is used bare here, while the unpaged
                    // Query puts " where " before it. OtherWhere must therefore be a plain
                    // condition that works in both overloads.
                    v_where.Append(this.OtherWhere);
                }
            }




            // Run receives the view name, the where fragment (possibly empty), the column list,
            // the sort with its direction, the page size and index, the connection, and the total
            // record count by reference; paging and counting are done inside Run.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Stock_ImportCarry", v_where.ToString(), v_selectstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return dt;
        }

	}
}
