/*
 * Describes the 44 columns of the SQL Server view v_PaymentReqDetail_Join_PaymentReq and runs
 * filtered, projected, and optionally paged queries against it. Static properties hand out column
 * descriptors. The private constructor registers the same columns in three lookups. The four Add
 * overloads record either a filter condition or an output column in _propertycollection. The Query
 * methods then read the recorded show and where parameters back through ParaDescription, join them
 * into SQL text, and pass it to the SQL Server query component. The expected call order is
 * Instance(), then Add calls and an optional OtherWhere, then one Query overload.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using Memcached.ClientLibrary;
// <description>合同/PaymentReqDetail:v_PaymentReqDetail_Join_PaymentReq || ID:1 || PaymentReqID:2 || BillType:3 || BillID:4 || BillNo:5 || ContractType:6 || ContractID:7 || ContractNo:8 || StockID:9 || StockNo:10 || ClaimID:11 || ClaimNo:12 || OtherID:13 || OtherNo:14 || PaymentType:15 || OccurMoney:16 || SuoPeiamt:17 || CustOpCode:18 || CustOpName:19 || FeeDetailId:20 || PayMoney:21 || HasPay:22 || PaymentReqNo:23 || OccurDate:24 || PaymentDate:25 || PayType:26 || CustID:27 || CustNo:28 || CustName:29 || BankID:30 || BankName:31 || BandAccount:32 || MoneyKind:33 || RMBRatio:34 || USDRatio:35 || ReqMoney:36 || OpCode:37 || OpName:38 || IsAutoNo:39 || Memo:40 || SqType:41 || CompanyID:42 || ProductTestID:43 || SortID:44</description>

namespace PelteVio.Contract
{/// <summary>
	/// 查询条件参数
	/// </summary>
	public class CQueryPara_70101 : CQueryParaBase
	{
        /// <summary>
        ///ID
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                // Each read builds a new CTableColumn, so two reads of the same property give
                // distinct instances. The arguments are the column name, an empty second value,
                // the SQL type name and the column's position. The position runs from 1 to 44
                // across the properties, in the same order the constructor registers them.
                return new CTableColumn("ID", "", "Int", 1);
            }
        }		
		/// <summary>
        ///付款申请单ID
        /// </summary>
        public static CTableColumn PaymentReqID
        {
            get
            {
                return new CTableColumn("PaymentReqID", "", "Int", 2);
            }
        }		
		/// <summary>
        ///单据类型
        /// </summary>
        public static CTableColumn BillType
        {
            get
            {
                // BillType is typed "Char", like HasPay and IsAutoNo, whereas the other code and
                // number columns are "VarChar" or "Int".
                return new CTableColumn("BillType", "", "Char", 3);
            }
        }		
		/// <summary>
        ///发票ID
        /// </summary>
        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 4);
            }
        }		
		/// <summary>
        ///发票编号
        /// </summary>
        public static CTableColumn BillNo
        {
            get
            {
                return new CTableColumn("BillNo", "", "VarChar", 5);
            }
        }		
		/// <summary>
        ///合同类型
        /// </summary>
        public static CTableColumn ContractType
        {
            get
            {
                return new CTableColumn("ContractType", "", "Int", 6);
            }
        }		
		/// <summary>
        ///合同ID
        /// </summary>
        public static CTableColumn ContractID
        {
            get
            {
                return new CTableColumn("ContractID", "", "Int", 7);
            }
        }		
		/// <summary>
        ///合同编号
        /// </summary>
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 8);
            }
        }		
		/// <summary>
        ///采购合同ID
        /// </summary>
        public static CTableColumn StockID
        {
            get
            {
                return new CTableColumn("StockID", "", "Int", 9);
            }
        }		
		/// <summary>
        ///采购合同编号
        /// </summary>
        public static CTableColumn StockNo
        {
            get
            {
                return new CTableColumn("StockNo", "", "VarChar", 10);
            }
        }		
		/// <summary>
        ///索赔ID
        /// </summary>
        public static CTableColumn ClaimID
        {
            get
            {
                return new CTableColumn("ClaimID", "", "Int", 11);
            }
        }		
		/// <summary>
        ///索赔编号
        /// </summary>
        public static CTableColumn ClaimNo
        {
            get
            {
                return new CTableColumn("ClaimNo", "", "VarChar", 12);
            }
        }		
		/// <summary>
        ///其它单ID
        /// </summary>
        public static CTableColumn OtherID
        {
            get
            {
                return new CTableColumn("OtherID", "", "Int", 13);
            }
        }		
		/// <summary>
        ///其它单号
        /// </summary>
        public static CTableColumn OtherNo
        {
            get
            {
                return new CTableColumn("OtherNo", "", "VarChar", 14);
            }
        }		
		/// <summary>
        ///付款类型
        /// </summary>
        public static CTableColumn PaymentType
        {
            get
            {
                return new CTableColumn("PaymentType", "", "Int", 15);
            }
        }		
		/// <summary>
        ///发生金额
        /// </summary>
        public static CTableColumn OccurMoney
        {
            get
            {
                // Money and rate columns use the "Decimal" type name. Values compared against them
                // in Add are still passed as strings and appended to SQL unchanged.
                return new CTableColumn("OccurMoney", "", "Decimal", 16);
            }
        }		
		/// <summary>
        ///索赔金额
        /// </summary>
        public static CTableColumn SuoPeiamt
        {
            get
            {
                return new CTableColumn("SuoPeiamt", "", "Decimal", 17);
            }
        }		
		/// <summary>
        ///操作员
        /// </summary>
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 18);
            }
        }		
		/// <summary>
        ///操作员
        /// </summary>
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 19);
            }
        }		
		/// <summary>
        ///费用明细Id
        /// </summary>
        public static CTableColumn FeeDetailId
        {
            get
            {
                return new CTableColumn("FeeDetailId", "", "Int", 20);
            }
        }		
		/// <summary>
        ///支付金额
        /// </summary>
        public static CTableColumn PayMoney
        {
            get
            {
                return new CTableColumn("PayMoney", "", "Decimal", 21);
            }
        }		
		/// <summary>
        ///是否支付
        /// </summary>
        public static CTableColumn HasPay
        {
            get
            {
                return new CTableColumn("HasPay", "", "Char", 22);
            }
        }		
		/// <summary>
        ///申请单编号
        /// </summary>
        public static CTableColumn PaymentReqNo
        {
            get
            {
                return new CTableColumn("PaymentReqNo", "", "VarChar", 23);
            }
        }		
		/// <summary>
        ///申请日期
        /// </summary>
        public static CTableColumn OccurDate
        {
            get
            {
                // OccurDate and PaymentDate are the only "DateTime" columns. A filter value for
                // them must carry its own SQL quoting because the where builder appends it
                // verbatim.
                return new CTableColumn("OccurDate", "", "DateTime", 24);
            }
        }		
		/// <summary>
        ///付款期限
        /// </summary>
        public static CTableColumn PaymentDate
        {
            get
            {
                return new CTableColumn("PaymentDate", "", "DateTime", 25);
            }
        }		
		/// <summary>
        ///付款方式
        /// </summary>
        public static CTableColumn PayType
        {
            get
            {
                return new CTableColumn("PayType", "", "VarChar", 26);
            }
        }		
		/// <summary>
        ///客户ID
        /// </summary>
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 27);
            }
        }		
		/// <summary>
        ///客户编号
        /// </summary>
        public static CTableColumn CustNo
        {
            get
            {
                return new CTableColumn("CustNo", "", "VarChar", 28);
            }
        }		
		/// <summary>
        ///收款单位
        /// </summary>
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 29);
            }
        }		
		/// <summary>
        ///银行ID
        /// </summary>
        public static CTableColumn BankID
        {
            get
            {
                return new CTableColumn("BankID", "", "Int", 30);
            }
        }		
		/// <summary>
        ///收款银行
        /// </summary>
        public static CTableColumn BankName
        {
            get
            {
                return new CTableColumn("BankName", "", "VarChar", 31);
            }
        }		
		/// <summary>
        ///收款帐号
        /// </summary>
        public static CTableColumn BandAccount
        {
            get
            {
                return new CTableColumn("BandAccount", "", "VarChar", 32);
            }
        }		
		/// <summary>
        ///币种
        /// </summary>
        public static CTableColumn MoneyKind
        {
            get
            {
                return new CTableColumn("MoneyKind", "", "Int", 33);
            }
        }		
		/// <summary>
        ///人民币汇率
        /// </summary>
        public static CTableColumn RMBRatio
        {
            get
            {
                return new CTableColumn("RMBRatio", "", "Decimal", 34);
            }
        }		
		/// <summary>
        ///美元汇率
        /// </summary>
        public static CTableColumn USDRatio
        {
            get
            {
                return new CTableColumn("USDRatio", "", "Decimal", 35);
            }
        }		
		/// <summary>
        ///申请金额
        /// </summary>
        public static CTableColumn ReqMoney
        {
            get
            {
                return new CTableColumn("ReqMoney", "", "Decimal", 36);
            }
        }		
		/// <summary>
        ///操作员
        /// </summary>
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 37);
            }
        }		
		/// <summary>
        ///操作员名
        /// </summary>
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 38);
            }
        }		
		/// <summary>
        ///是自动编码
        /// </summary>
        public static CTableColumn IsAutoNo
        {
            get
            {
                return new CTableColumn("IsAutoNo", "", "Char", 39);
            }
        }		
		/// <summary>
        ///备注
        /// </summary>
        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 40);
            }
        }		
		/// <summary>
        ///申请类型
        /// </summary>
        public static CTableColumn SqType
        {
            get
            {
                return new CTableColumn("SqType", "", "VarChar", 41);
            }
        }		
		/// <summary>
        ///制单公司
        /// </summary>
        public static CTableColumn CompanyID
        {
            get
            {
                return new CTableColumn("CompanyID", "", "Int", 42);
            }
        }		
		/// <summary>
        ///产品测试ID
        /// </summary>
        public static CTableColumn ProductTestID
        {
            get
            {
                return new CTableColumn("ProductTestID", "", "Int", 43);
            }
        }		
		/// <summary>
        ///排序序号
        /// </summary>
        public static CTableColumn SortID
        {
            get
            {
                // SortID is position 44, the last one. A new column would need its own property, a
                // matching three-line block in the constructor, and the next position number.
                return new CTableColumn("SortID", "", "Int", 44);
            }
        }		
        /// <summary>
        /// Private, so instances come only from Instance(). It fills the inherited lookups with the
        /// view's columns and sets the view name.
        /// </summary>
        private CQueryPara_70101()
        {
            // Where and show parameters added later through Add go into this collection.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn and _column_list maps the same name to
            // its display caption. Both are Hashtables, so registering a name twice would make Add
            // throw ArgumentException.
            _list = new Hashtable();
            _column_list = new Hashtable();
            // _arraylist keeps the column names in registration order, which a Hashtable does not
            // preserve.
            _arraylist = new ArrayList();
            // The same view name is also written literally in both SQL-building Query methods and
            // in the paged Run call, so a rename must change all of them.
            _viewname = "v_PaymentReqDetail_Join_PaymentReq";
            
            // Each column takes three entries in order: its name in the ordered list, its caption
            // under that name, and its descriptor under that name. The descriptor repeats the
            // static property's arguments.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
                
            _arraylist.Add("PaymentReqID");
            _column_list.Add("PaymentReqID", "付款申请单ID");
            _list.Add("PaymentReqID", new CTableColumn("PaymentReqID", "", "Int", 2));
                
            _arraylist.Add("BillType");
            _column_list.Add("BillType", "单据类型");
            _list.Add("BillType", new CTableColumn("BillType", "", "Char", 3));
                
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "发票ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 4));
                
            _arraylist.Add("BillNo");
            _column_list.Add("BillNo", "发票编号");
            _list.Add("BillNo", new CTableColumn("BillNo", "", "VarChar", 5));
                
            _arraylist.Add("ContractType");
            _column_list.Add("ContractType", "合同类型");
            _list.Add("ContractType", new CTableColumn("ContractType", "", "Int", 6));
                
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 7));
                
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "合同编号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 8));
                
            _arraylist.Add("StockID");
            _column_list.Add("StockID", "采购合同ID");
            _list.Add("StockID", new CTableColumn("StockID", "", "Int", 9));
                
            _arraylist.Add("StockNo");
            _column_list.Add("StockNo", "采购合同编号");
            _list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 10));
                
            _arraylist.Add("ClaimID");
            _column_list.Add("ClaimID", "索赔ID");
            _list.Add("ClaimID", new CTableColumn("ClaimID", "", "Int", 11));
                
            _arraylist.Add("ClaimNo");
            _column_list.Add("ClaimNo", "索赔编号");
            _list.Add("ClaimNo", new CTableColumn("ClaimNo", "", "VarChar", 12));
                
            _arraylist.Add("OtherID");
            _column_list.Add("OtherID", "其它单ID");
            _list.Add("OtherID", new CTableColumn("OtherID", "", "Int", 13));
                
            _arraylist.Add("OtherNo");
            _column_list.Add("OtherNo", "其它单号");
            _list.Add("OtherNo", new CTableColumn("OtherNo", "", "VarChar", 14));
                
            _arraylist.Add("PaymentType");
            _column_list.Add("PaymentType", "付款类型");
            _list.Add("PaymentType", new CTableColumn("PaymentType", "", "Int", 15));
                
            _arraylist.Add("OccurMoney");
            _column_list.Add("OccurMoney", "发生金额");
            _list.Add("OccurMoney", new CTableColumn("OccurMoney", "", "Decimal", 16));
                
            _arraylist.Add("SuoPeiamt");
            _column_list.Add("SuoPeiamt", "索赔金额");
            _list.Add("SuoPeiamt", new CTableColumn("SuoPeiamt", "", "Decimal", 17));
                
            _arraylist.Add("CustOpCode");
            // Keys must be unique but captions need not be: CustOpCode, CustOpName and OpCode all
            // use the same caption text.
            _column_list.Add("CustOpCode", "操作员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 18));
                
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "操作员");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 19));
                
            _arraylist.Add("FeeDetailId");
            _column_list.Add("FeeDetailId", "费用明细Id");
            _list.Add("FeeDetailId", new CTableColumn("FeeDetailId", "", "Int", 20));
                
            _arraylist.Add("PayMoney");
            _column_list.Add("PayMoney", "支付金额");
            _list.Add("PayMoney", new CTableColumn("PayMoney", "", "Decimal", 21));
                
            _arraylist.Add("HasPay");
            _column_list.Add("HasPay", "是否支付");
            _list.Add("HasPay", new CTableColumn("HasPay", "", "Char", 22));
                
            _arraylist.Add("PaymentReqNo");
            _column_list.Add("PaymentReqNo", "申请单编号");
            _list.Add("PaymentReqNo", new CTableColumn("PaymentReqNo", "", "VarChar", 23));
                
            _arraylist.Add("OccurDate");
            _column_list.Add("OccurDate", "申请日期");
            _list.Add("OccurDate", new CTableColumn("OccurDate", "", "DateTime", 24));
                
            _arraylist.Add("PaymentDate");
            _column_list.Add("PaymentDate", "付款期限");
            _list.Add("PaymentDate", new CTableColumn("PaymentDate", "", "DateTime", 25));
                
            _arraylist.Add("PayType");
            _column_list.Add("PayType", "付款方式");
            _list.Add("PayType", new CTableColumn("PayType", "", "VarChar", 26));
                
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 27));
                
            _arraylist.Add("CustNo");
            _column_list.Add("CustNo", "客户编号");
            _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 28));
                
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "收款单位");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 29));
                
            _arraylist.Add("BankID");
            _column_list.Add("BankID", "银行ID");
            _list.Add("BankID", new CTableColumn("BankID", "", "Int", 30));
                
            _arraylist.Add("BankName");
            _column_list.Add("BankName", "收款银行");
            _list.Add("BankName", new CTableColumn("BankName", "", "VarChar", 31));
                
            _arraylist.Add("BandAccount");
            _column_list.Add("BandAccount", "收款帐号");
            _list.Add("BandAccount", new CTableColumn("BandAccount", "", "VarChar", 32));
                
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "", "Int", 33));
                
            _arraylist.Add("RMBRatio");
            _column_list.Add("RMBRatio", "人民币汇率");
            _list.Add("RMBRatio", new CTableColumn("RMBRatio", "", "Decimal", 34));
                
            _arraylist.Add("USDRatio");
            _column_list.Add("USDRatio", "美元汇率");
            _list.Add("USDRatio", new CTableColumn("USDRatio", "", "Decimal", 35));
                
            _arraylist.Add("ReqMoney");
            _column_list.Add("ReqMoney", "申请金额");
            _list.Add("ReqMoney", new CTableColumn("ReqMoney", "", "Decimal", 36));
                
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 37));
                
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员名");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 38));
                
            _arraylist.Add("IsAutoNo");
            _column_list.Add("IsAutoNo", "是自动编码");
            _list.Add("IsAutoNo", new CTableColumn("IsAutoNo", "", "Char", 39));
                
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 40));
                
            _arraylist.Add("SqType");
            _column_list.Add("SqType", "申请类型");
            _list.Add("SqType", new CTableColumn("SqType", "", "VarChar", 41));
                
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "制单公司");
            _list.Add("CompanyID", new CTableColumn("CompanyID", "", "Int", 42));
                
            _arraylist.Add("ProductTestID");
            _column_list.Add("ProductTestID", "产品测试ID");
            _list.Add("ProductTestID", new CTableColumn("ProductTestID", "", "Int", 43));
                
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序序号");
            // SortID closes the registration, so _arraylist ends up holding 44 names in the order
            // of the static properties.
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 44));
                
                    }

		/// <summary>
		/// Despite the name, each call returns a fresh object with newly built lookups, not a
		/// shared instance.
		/// </summary>
		public static CQueryPara_70101 Instance()
		{
		   return new CQueryPara_70101();
		}		
		
        /// <summary>
        /// Records a filter: the column, the value as text, and the comparison operator. Query
        /// later turns it into one "name op value" term.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
            
        }

        /// <summary>
        /// Same as the OperationMark overload, but the int is cast straight to OperationMark
        /// without checking that it names a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
            
        }

        /// <summary>
        /// Records an output column together with the alias it will be selected as.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
            
        }

        /// <summary>
        /// Records an output column with no explicit alias. The alias then used in the select list
        /// is whatever CQueryShowPara.Instance gives ShowColumName for this case.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
            
        }

        public override DataTable Query(string v_sort)
        {
            // Opens a connection scope from the environment's current connection string and
            // delegates to the overload below. The using block disposes the connection as the
            // returned DataTable leaves the method.
            using (SqlConnection _connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, _connection);
            }
        }

        /// <summary>
        /// Builds one complete statement: the select list, then the where clause, then v_sort
        /// appended after a space. For that reason v_sort must be empty or a full trailing clause
        /// such as "order by ID desc".
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder _showsql = new StringBuilder();
            StringBuilder _wheresql = new StringBuilder();

            // The order of the columns and terms follows the order of the keys returned here.
            string[] _showparakeylist = ParaDescription.ShowKeys;
            string[] _whereparakeylist = ParaDescription.WhereKeys;
            
            // When no show parameters were added, the else branch selects every view column with
            // "*".
            if (_showparakeylist.Length > 0)
            {
                _showsql.Append("select ");
                for (int _cnt = 0; _cnt < _showparakeylist.Length; _cnt++)
                {
                    CQueryShowPara _showpara = ParaDescription.GetShowPara(_showparakeylist[_cnt]);
                    // Each column is written as "name as alias,". For example, ID aliased A and
                    // BillNo aliased B give "select ID as A,BillNo as B,".
                    _showsql.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                // Drops the trailing comma left by the loop, turning "…B," into "…B".
                _showsql.Remove(_showsql.Length - 1, 1);
                // "with (nolock)" is the SQL Server table hint that reads the view without taking
                // shared locks, so rows from uncommitted transactions can be returned.
                _showsql.Append(" from v_PaymentReqDetail_Join_PaymentReq with (nolock) ");
            }
            else
            {
                _showsql.Append("select * from v_PaymentReqDetail_Join_PaymentReq with (nolock) ");
            }
            if (_whereparakeylist.Length > 0)
            {
                // This overload writes the "where" keyword itself. The paged overload leaves it
                // out.
                _wheresql.Append(" where ");
                for (int _cnt = 0; _cnt < _whereparakeylist.Length; _cnt++)
                {
                    CQueryWherePara _wherepara = ParaDescription.GetWherePara(_whereparakeylist[_cnt]);
                    // The column value is appended exactly as given, so string and date values
                    // must already carry their SQL quotes. The operator text comes from
                    // ConvertClass.ConvertOperationMark.
                    _wheresql.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                }
                // Removes the final "and " (four characters). For example, " where ID = 5 and
                // HasPay = '1' and " becomes " where ID = 5 and HasPay = '1' " with one trailing
                // space.
                _wheresql.Remove(_wheresql.Length - 4, 4);
            }
            // OtherWhere is a raw SQL fragment added after the generated terms. Trim is called on
            // it, so it must not be null.
            if (this.OtherWhere.Trim() != "")
            {
                if (_wheresql.Length > 0)
                {
                    // With generated terms present, the fragment is joined with " and ". It is not
                    // wrapped in parentheses, so an "or" inside it binds with the terms before it.
                    _wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no generated terms, the fragment alone becomes the where clause.
                    _wheresql.Append(" where " + this.OtherWhere);
                }
            }

            // The final text is select list, then where clause, then a space, then v_sort, run on
            // the caller's connection.
            DataTable _dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_showsql.ToString() + _wheresql.ToString() + " " + v_sort, v_connection);
            return _dt; 
        }

        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // The out count is assigned before the inner call, which also assigns it.
            o_allrecord_cnt = 0;
            using (SqlConnection _connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _connection);
            }   
        }

        /// <summary>
        /// Paged variant: it builds the pieces without the "select", "from" or "where" keywords and
        /// hands them to Run separately with the view name, page size and page index.
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            // The count starts at 0 and is passed by ref to Run. It stays 0 unless Run writes it.
            o_allrecord_cnt = 0;
            // The direction is appended to the sort text. For example, "OccurDate" with desc
            // becomes "OccurDate desc", and none leaves v_sort unchanged. v_sort is therefore
            // expected to be a bare column list here, not an "order by" clause.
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
            StringBuilder _showsql = new StringBuilder();
            StringBuilder _wheresql = new StringBuilder();

            string[] _showparakeylist = ParaDescription.ShowKeys;
            string[] _whereparakeylist = ParaDescription.WhereKeys;
            
            // Builds only the column list, such as "ID as A,BillNo as B", or "*" when no show
            // parameters were added.
            if (_showparakeylist.Length > 0)
            {
                for (int _cnt = 0; _cnt < _showparakeylist.Length; _cnt++)
                {
                    CQueryShowPara _showpara = ParaDescription.GetShowPara(_showparakeylist[_cnt]);
                    _showsql.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                // Removes the trailing comma, just as in the non-paged builder.
                _showsql.Remove(_showsql.Length - 1, 1);
            }
            else
            {
                // Without show parameters the projection passed to Run is "*", meaning every view
                // column.
                _showsql.Append("*");
            }
            // The terms are joined with " and " as in the non-paged builder, but without a leading
            // " where ". For example, "ID = 5 and HasPay = '1' " is passed with its trailing
            // space.
            if (_whereparakeylist.Length > 0)
            {
                for (int _cnt = 0; _cnt < _whereparakeylist.Length; _cnt++)
                {
                    CQueryWherePara _wherepara = ParaDescription.GetWherePara(_whereparakeylist[_cnt]);
                    _wheresql.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                }
                // Removes the last "and ", leaving the space that preceded it.
                _wheresql.Remove(_wheresql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (_wheresql.Length > 0)
                {
                    _wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Unlike the non-paged builder, no "where" keyword is added here, because this
                    // clause goes to Run as a bare condition.
                    _wheresql.Append(this.OtherWhere);
                }
            }

            // Passes the view name, the condition, the projection, the sort text, the page size,
            // the page index and the connection separately. All SQL assembly and the total-row
            // count depend on Run.
            DataTable _dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_PaymentReqDetail_Join_PaymentReq", 
_wheresql.ToString(),
_showsql.ToString(),
v_sort, 
v_pagesize, 
v_pageindex, 
v_connection, ref o_allrecord_cnt);
            // Returns only the requested page. The total is reported through o_allrecord_cnt.
            return _dt; 
        }


	}
}
