/*
 * Builds and runs SQL Server queries against the V_SearchPay view, which combines payment-request,
 * invoice, contract and amount columns. Static getters hand out column descriptors, and the
 * constructor registers the same 31 columns in an ordered list and two lookup tables keyed by
 * column name. Callers create an instance, use the Add overloads to register output columns (with
 * or without an alias) and where-conditions, then call one of the Query overloads. Query
 * concatenates the show entries and where entries read from ParaDescription, appends OtherWhere,
 * and either runs the finished statement directly or hands the pieces to a paging runner. The
 * overloads without a connection open their own from the environment's current connection string
 * and dispose it afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.PayCent
{
    /// <summary>
	/// 查询参数装载类(ID 450020)
	/// </summary>
	public class CQueryPara_450020:CQueryParaBase
	{
        #region 静态数据保存器

        
        /// <summary>
        /// PaymentReqID
        ///ID
        ///
        /// </summary>
        public static CTableColumn PaymentReqID 
        {
            // Every static getter in this region builds a new CTableColumn on each read rather
            // than returning a cached one. It passes the column name, an empty second argument,
            // the SQL type name and a number that matches the column's 1-based position in the
            // constructor's registration order.
            get
            {
                // Ordinal 1 here must stay equal to the ordinal given for the same column in the
                // constructor, because the two definitions are written out separately and nothing
                // ties them together.
                return new CTableColumn("PaymentReqID", "", "Int", 1);
            }
        }
        
        /// <summary>
        /// PaymentReqNo
        ///申请单编号
        ///
        /// </summary>
        public static CTableColumn PaymentReqNo 
        {
            get
            {
                return new CTableColumn("PaymentReqNo", "", "VarChar", 2);
            }
        }
        
        /// <summary>
        /// OccurDate
        ///申请日期
        ///
        /// </summary>
        public static CTableColumn OccurDate 
        {
            get
            {
                return new CTableColumn("OccurDate", "", "DateTime", 3);
            }
        }
        
        /// <summary>
        /// SqType
        ///申请类型
        ///
        /// </summary>
        public static CTableColumn SqType 
        {
            get
            {
                return new CTableColumn("SqType", "", "VarChar", 4);
            }
        }
        
        /// <summary>
        /// PaymentDate
        ///付款期限
        ///
        /// </summary>
        public static CTableColumn PaymentDate 
        {
            get
            {
                return new CTableColumn("PaymentDate", "", "DateTime", 5);
            }
        }
        
        /// <summary>
        /// PayType
        ///付款方式
        ///
        /// </summary>
        public static CTableColumn PayType 
        {
            get
            {
                return new CTableColumn("PayType", "", "VarChar", 6);
            }
        }
        
        /// <summary>
        /// CustID
        ///客户ID
        ///
        /// </summary>
        public static CTableColumn CustID 
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 7);
            }
        }
        
        /// <summary>
        /// CustNo
        ///客户编号
        ///
        /// </summary>
        public static CTableColumn CustNo 
        {
            get
            {
                return new CTableColumn("CustNo", "", "VarChar", 8);
            }
        }
        
        /// <summary>
        /// CustName
        ///收款单位
        ///
        /// </summary>
        public static CTableColumn CustName 
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 9);
            }
        }
        
        /// <summary>
        /// BankID
        ///银行ID
        ///
        /// </summary>
        public static CTableColumn BankID 
        {
            get
            {
                return new CTableColumn("BankID", "", "Int", 10);
            }
        }
        
        /// <summary>
        /// BankName
        ///收款银行
        ///
        /// </summary>
        public static CTableColumn BankName 
        {
            get
            {
                return new CTableColumn("BankName", "", "VarChar", 11);
            }
        }
        
        /// <summary>
        /// BanKAccount
        ///收款帐号
        ///
        /// </summary>
        public static CTableColumn BanKAccount 
        {
            get
            {
                return new CTableColumn("BanKAccount", "", "VarChar", 12);
            }
        }
        
        /// <summary>
        /// OpCode
        ///操作员
        ///
        /// </summary>
        public static CTableColumn OpCode 
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 13);
            }
        }
        
        /// <summary>
        /// OpName
        ///操作员名
        ///
        /// </summary>
        public static CTableColumn OpName 
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 14);
            }
        }
        
        /// <summary>
        /// CompanyID
        ///制单公司
        ///
        /// </summary>
        public static CTableColumn CompanyID 
        {
            get
            {
                return new CTableColumn("CompanyID", "", "Int", 15);
            }
        }
        
        /// <summary>
        /// PaydtlID
        ///ID
        ///
        /// </summary>
        public static CTableColumn PaydtlID 
        {
            get
            {
                // Its Chinese label is "ID", the same label PaymentReqID uses, so labels alone
                // cannot tell these two columns apart.
                return new CTableColumn("PaydtlID", "", "Int", 16);
            }
        }
        
        /// <summary>
        /// BillID
        ///发票ID
        ///
        /// </summary>
        public static CTableColumn BillID 
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 17);
            }
        }
        
        /// <summary>
        /// BillNo
        ///发票编号
        ///
        /// </summary>
        public static CTableColumn BillNo 
        {
            get
            {
                return new CTableColumn("BillNo", "", "VarChar", 18);
            }
        }
        
        /// <summary>
        /// ContractID
        ///合同ID
        ///
        /// </summary>
        public static CTableColumn ContractID 
        {
            get
            {
                return new CTableColumn("ContractID", "", "Int", 19);
            }
        }
        
        /// <summary>
        /// ContractNo
        ///合同编号
        ///
        /// </summary>
        public static CTableColumn ContractNo 
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 20);
            }
        }
        
        /// <summary>
        /// StockId
        ///采购合同ID
        ///
        /// </summary>
        public static CTableColumn StockId 
        {
            get
            {
                return new CTableColumn("StockId", "", "Int", 21);
            }
        }
        
        /// <summary>
        /// StockNo
        ///采购合同编号
        ///
        /// </summary>
        public static CTableColumn StockNo 
        {
            get
            {
                return new CTableColumn("StockNo", "", "VarChar", 22);
            }
        }
        
        /// <summary>
        /// MoneyKind
        ///币种
        ///
        /// </summary>
        public static CTableColumn MoneyKind 
        {
            get
            {
                return new CTableColumn("MoneyKind", "", "Int", 23);
            }
        }
        
        /// <summary>
        /// PaymentType
        ///付款类型
        ///
        /// </summary>
        public static CTableColumn PaymentType 
        {
            get
            {
                return new CTableColumn("PaymentType", "", "Int", 24);
            }
        }
        
        /// <summary>
        /// Rate
        ///汇率
        ///
        /// </summary>
        public static CTableColumn Rate 
        {
            get
            {
                // Rate, PayAmt, FFGAmt and FAmt are the only columns declared with the Decimal
                // type; the rest are Int, VarChar or DateTime.
                return new CTableColumn("Rate", "", "Decimal", 25);
            }
        }
        
        /// <summary>
        /// PayAmt
        ///申请金额
        ///
        /// </summary>
        public static CTableColumn PayAmt 
        {
            get
            {
                return new CTableColumn("PayAmt", "", "Decimal", 26);
            }
        }
        
        /// <summary>
        /// CustOpCode
        ///操作员
        ///
        /// </summary>
        public static CTableColumn CustOpCode 
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 27);
            }
        }
        
        /// <summary>
        /// CustOpName
        ///操作员
        ///
        /// </summary>
        public static CTableColumn CustOpName 
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 28);
            }
        }
        
        /// <summary>
        /// FSign
        ///类型
        ///
        /// </summary>
        public static CTableColumn FSign 
        {
            get
            {
                return new CTableColumn("FSign", "", "Int", 29);
            }
        }
        
        /// <summary>
        /// FFGAmt
        ///申请外币
        ///
        /// </summary>
        public static CTableColumn FFGAmt 
        {
            get
            {
                return new CTableColumn("FFGAmt", "", "Decimal", 30);
            }
        }
        
        /// <summary>
        /// FAmt
        ///外币折本位币
        ///
        /// </summary>
        public static CTableColumn FAmt 
        {
            get
            {
                // 31 is the highest ordinal, equal to the number of columns registered in the
                // constructor.
                return new CTableColumn("FAmt", "", "Decimal", 31);
            }
        }
        #endregion
 
        /// <summary>
		/// 构造函数
        /// 此构造函数采用静态构造函数的形式构造(以实现统一的数据操作)
        /// </summary>
        CQueryPara_450020()
        {
            // The Add overloads put every show and where parameter into this collection.
            _propertycollection = CQueryParaCollection.Instance();
			// Maps each column name to its CTableColumn descriptor, so a name string can be turned
			// back into a typed column.
			_list = new Hashtable();
			// Maps each column name to its Chinese display label.
			_column_list = new Hashtable();
			// Keeps the column names in registration order, which the two Hashtables cannot
			// preserve.
			_arraylist = new ArrayList();
			// Records the view name; the Query methods below write "V_SearchPay" out literally as
			// well, so a rename has to change both places.
			_viewname = "V_SearchPay";
            
            // Each column is registered in three places under the same key. Hashtable.Add throws
            // ArgumentException on a duplicate key, so a new column needs a name not already used,
            // and its ordinal should continue the sequence.
            _arraylist.Add("PaymentReqID");
            _column_list.Add("PaymentReqID","ID");
            _list.Add("PaymentReqID", new CTableColumn("PaymentReqID", "", "Int", 1));
            
            _arraylist.Add("PaymentReqNo");
            _column_list.Add("PaymentReqNo","申请单编号");
            _list.Add("PaymentReqNo", new CTableColumn("PaymentReqNo", "", "VarChar", 2));
            
            _arraylist.Add("OccurDate");
            _column_list.Add("OccurDate","申请日期");
            _list.Add("OccurDate", new CTableColumn("OccurDate", "", "DateTime", 3));
            
            _arraylist.Add("SqType");
            _column_list.Add("SqType","申请类型");
            _list.Add("SqType", new CTableColumn("SqType", "", "VarChar", 4));
            
            _arraylist.Add("PaymentDate");
            _column_list.Add("PaymentDate","付款期限");
            _list.Add("PaymentDate", new CTableColumn("PaymentDate", "", "DateTime", 5));
            
            _arraylist.Add("PayType");
            _column_list.Add("PayType","付款方式");
            _list.Add("PayType", new CTableColumn("PayType", "", "VarChar", 6));
            
            _arraylist.Add("CustID");
            _column_list.Add("CustID","客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 7));
            
            _arraylist.Add("CustNo");
            _column_list.Add("CustNo","客户编号");
            _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 8));
            
            _arraylist.Add("CustName");
            _column_list.Add("CustName","收款单位");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 9));
            
            _arraylist.Add("BankID");
            _column_list.Add("BankID","银行ID");
            _list.Add("BankID", new CTableColumn("BankID", "", "Int", 10));
            
            _arraylist.Add("BankName");
            _column_list.Add("BankName","收款银行");
            _list.Add("BankName", new CTableColumn("BankName", "", "VarChar", 11));
            
            _arraylist.Add("BanKAccount");
            _column_list.Add("BanKAccount","收款帐号");
            _list.Add("BanKAccount", new CTableColumn("BanKAccount", "", "VarChar", 12));
            
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 13));
            
            _arraylist.Add("OpName");
            _column_list.Add("OpName","操作员名");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 14));
            
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID","制单公司");
            _list.Add("CompanyID", new CTableColumn("CompanyID", "", "Int", 15));
            
            _arraylist.Add("PaydtlID");
            // Labels do not have to be unique, only keys: "ID" is reused here, and "操作员" is shared
            // by OpCode, CustOpCode and CustOpName.
            _column_list.Add("PaydtlID","ID");
            _list.Add("PaydtlID", new CTableColumn("PaydtlID", "", "Int", 16));
            
            _arraylist.Add("BillID");
            _column_list.Add("BillID","发票ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 17));
            
            _arraylist.Add("BillNo");
            _column_list.Add("BillNo","发票编号");
            _list.Add("BillNo", new CTableColumn("BillNo", "", "VarChar", 18));
            
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID","合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 19));
            
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo","合同编号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 20));
            
            _arraylist.Add("StockId");
            _column_list.Add("StockId","采购合同ID");
            _list.Add("StockId", new CTableColumn("StockId", "", "Int", 21));
            
            _arraylist.Add("StockNo");
            _column_list.Add("StockNo","采购合同编号");
            _list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 22));
            
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind","币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "", "Int", 23));
            
            _arraylist.Add("PaymentType");
            _column_list.Add("PaymentType","付款类型");
            _list.Add("PaymentType", new CTableColumn("PaymentType", "", "Int", 24));
            
            _arraylist.Add("Rate");
            _column_list.Add("Rate","汇率");
            _list.Add("Rate", new CTableColumn("Rate", "", "Decimal", 25));
            
            _arraylist.Add("PayAmt");
            _column_list.Add("PayAmt","申请金额");
            _list.Add("PayAmt", new CTableColumn("PayAmt", "", "Decimal", 26));
            
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode","操作员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 27));
            
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName","操作员");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 28));
            
            _arraylist.Add("FSign");
            _column_list.Add("FSign","类型");
            _list.Add("FSign", new CTableColumn("FSign", "", "Int", 29));
            
            _arraylist.Add("FFGAmt");
            _column_list.Add("FFGAmt","申请外币");
            _list.Add("FFGAmt", new CTableColumn("FFGAmt", "", "Decimal", 30));
            
            _arraylist.Add("FAmt");
            _column_list.Add("FAmt","外币折本位币");
            // After this line the ordered list and both tables each hold 31 entries.
            _list.Add("FAmt", new CTableColumn("FAmt", "", "Decimal", 31));
        }

		
		/// <summary>
		/// The constructor is private, so this is the only way to get an instance, and each call
		/// builds a new object and fills all three lookup tables again.
		/// </summary>
		public static CQueryPara_450020 Instance()
		{
            return new CQueryPara_450020();
		}


        /// <summary>
        /// Registers a filter. The value string is later placed into the SQL text exactly as given,
        /// so a VarChar or DateTime comparison needs its own quotes inside v_columnvalue.
        /// </summary>
        public override void Add(CTableColumn v_columnname, String v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,v_operation));
        }
        /// <summary>
        /// Casting an int to an enum in C# does no range check, so a number that matches no
        /// OperationMark member is still stored and reaches ConvertOperationMark unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, String v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Registers an output column that will come back under the alias v_showcolumname ("Name as
        /// alias").
        /// </summary>
        public override void Add(CTableColumn v_columnname, String v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers an output column with no alias given here; how the alias is filled is left to
        /// CQueryShowPara.Instance.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Non-paged query on a connection this method owns; v_sort is passed through unchanged to
        /// the overload that takes a connection.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);

            // The using block disposes the connection once the inner Query returns or throws. The
            // returned DataTable is already filled by then, so it can still be used after
            // disposal.
            using (v_connection)
            {
                return Query(v_sort, v_connection);            
            }
        }
        /// <summary>
        /// Builds one complete statement in the form "select … from V_SearchPay with (nolock) where
        /// … " + v_sort and runs it on the caller's connection. v_sort goes in verbatim after a
        /// space, so it must be a whole clause such as "order by OccurDate desc", or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_strshow = new StringBuilder();
            StringBuilder v_strwhere = new StringBuilder();
    
            
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;

            // With show parameters, only those columns are selected. With none, the else branch
            // selects every column of the view.
            if (v_showkeys.Length > 0)
            {
                v_strshow.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);

                    // Each column is written as "Name as Alias," with a trailing comma. For
                    // example, PayAmt aliased 金额 followed by CustName aliased 单位 gives "PayAmt as
                    // 金额,CustName as 单位,".
                    v_strshow.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the last comma. This step is only reached when there is at least one show
                // key, so the builder always holds at least one character here.
                v_strshow.Remove(v_strshow.Length - 1, 1);

                v_strshow.Append(" from V_SearchPay with (nolock) ");
            }
            else
            {
                v_strshow.Append("select * from V_SearchPay with (nolock) ");
            }
           

            // Conditions are joined with "and"; there is no way to build an "or" between
            // registered conditions here except through OtherWhere.
            if (v_wherekeys.Length > 0)
            {
                v_strwhere.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_showpara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    // Appends "Name op value and " for each condition. For example, CustID = 5
                    // followed by PayType = 'A' gives "CustID = 5 and PayType = 'A' and ".
                    v_strwhere.Append(v_showpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_showpara.Operation) + " " + v_showpara.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", leaving the text ending in a single
                // space, for example "CustID = 5 and PayType = 'A' ".
                v_strwhere.Remove(v_strwhere.Length - 4, 4);
        

            }

            // OtherWhere is a raw SQL fragment from the base class. It is joined with " and " when
            // registered conditions already exist, and otherwise starts the where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (v_strwhere.Length > 0)
                {
                    v_strwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    v_strwhere.Append(" where " + OtherWhere);
                }
            }

            

            // The select part, where part and sort are joined in that order; an empty where part
            // leaves just the select with a trailing space before v_sort.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_strshow.ToString() + v_strwhere.ToString() + " " + v_sort, v_connection);

            return dt;
        }

        /// <summary>
        /// Paged query on a connection this method owns. The total row count comes back through
        /// o_allrecord_cnt from the overload that takes a connection.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The inner call sets this out value again; this assignment only sets the starting
            // value.
            o_allrecord_cnt = 0;

            SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
            // Disposes the connection whether the paged query returns or throws.
            using (v_connection)
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);            
            }
        }
        /// <summary>
        /// Paged variant. Instead of one SQL string, it builds separate pieces and passes them with
        /// the view name, page size and page index to the paging runner. Here v_sort is a column
        /// expression, not an "order by" clause.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Must be assigned here because the variable is later passed by ref, and C# requires a
            // ref argument to be definitely assigned.
            o_allrecord_cnt = 0;
            // desc and asc add the keyword after v_sort. OrderDirection.none leaves v_sort as
            // given, so the caller can include a direction in it or leave the database default.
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

            StringBuilder v_strshow = new StringBuilder();
            StringBuilder v_strwhere = new StringBuilder();

            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;

            DataTable dt;

            // Only the column list is produced here, with no "select" or "from". An empty show
            // list becomes "*" because the runner is given the view name separately.
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);

                    v_strshow.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }

                v_strshow.Remove(v_strshow.Length - 1, 1);
            }
            else
            {
                v_strshow.Append("*");
            }

            // Conditions are built the same way as in the non-paged query, but without the leading
            // " where ", which the runner receives as a bare condition string.
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_showpara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_strwhere.Append(v_showpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_showpara.Operation) + " " + v_showpara.ColumValue + " and ");
                }
                v_strwhere.Remove(v_strwhere.Length - 4, 4);
            }

            // With no registered conditions, OtherWhere alone becomes the whole condition string,
            // again with no "where" keyword.
            if (OtherWhere.Trim() != "")
            {
                if (v_strwhere.Length > 0)
                {
                    v_strwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    v_strwhere.Append(OtherWhere);
                }
            }

            // The runner receives the view name, condition, column list, sort, page size and page
            // index, and fills o_allrecord_cnt through ref with the total row count.
            dt = CSqlServerDataQueryAcess.Instance().Run("V_SearchPay", v_strwhere.ToString(), v_strshow.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return dt;
        }
    }
}
