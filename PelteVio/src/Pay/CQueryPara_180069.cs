/*
 * Describes the columns of the v_Invoice_Contract_Pay view and turns queued show and where
 * parameters into SQL Server queries against it. A caller gets an object from Instance, adds
 * display columns and filter conditions through the Add overloads, and then calls one of the Query
 * methods. The unpaged Query builds a complete select statement itself and runs it with the sort
 * string appended. The paged Query builds only a column list and a condition string and hands
 * them, with the view name, page size and page index, to CSqlServerDataQueryAcess, which also
 * writes back a total row count. The overloads that take no connection open one from the current
 * environment's connection string and pass it to their counterparts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;


namespace PelteVio.Pay
{
	/// <summary>
	/// [v_Invoice_Contract_Pay]视图处理类。
	/// </summary>
	public class CQueryPara_180069 : CQueryParaBase
	{
		#region 公共常量

		/// <summary>
		/// Each static property builds a new CTableColumn on every read from the column name, an
		/// empty second argument, the SQL type name and a number. These are the values the Add
		/// overloads take as their column argument.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("ID","","Int",1);
			}
		}
		public static CTableColumn InvoiceID
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("InvoiceID","","Int",3);
			}
		}
		public static CTableColumn InvoiceNo
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("InvoiceNo","","VarChar",4);
			}
		}
		public static CTableColumn InvoiceDate
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("InvoiceDate","","DateTime",4);
			}
		}
		public static CTableColumn ContractID
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("ContractID","","Int",5);
			}
		}
		public static CTableColumn ContractNo
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("ContractNo","","VarChar",6);
			}
		}
		public static CTableColumn ContractNoEx
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("ContractNoEx","","VarChar",7);
			}
		}
		public static CTableColumn CustID
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("CustID","","Int",8);
			}
		}
		public static CTableColumn CustNo
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("CustNo","","VarChar",9);
			}
		}
		public static CTableColumn CustName
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("CustName","","VarChar",10);
			}
		}
		public static CTableColumn OpCode
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("OpCode","","VarChar",11);
			}
		}
		public static CTableColumn OpName
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("OpName","","VarChar",12);
			}
		}
		public static CTableColumn CustOpCode
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("CustOpCode","","VarChar",13);
			}
		}
		public static CTableColumn CustOpName
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("CustOpName","","VarChar",14);
			}
		}
		/// <summary>
		/// MoneyKind is the only column in this class with a non-empty second argument,
		/// DictCurrency; every other column passes an empty string there.
		/// </summary>
		public static CTableColumn MoneyKind
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("MoneyKind","DictCurrency","Int",15);
			}
		}
		/// <summary>
		/// YingShou, YiShou and WeiShou are the three Decimal columns of the view.
		/// </summary>
		public static CTableColumn YingShou
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("YingShou","","Decimal",16);
			}
		}
		public static CTableColumn YiShou
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("YiShou","","Decimal",17);
			}
		}
		public static CTableColumn WeiShou
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("WeiShou","","Decimal",18);
			}
		}
		public static CTableColumn CurrOpCode
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("CurrOpCode","","VarChar",19);
			}
		}
		public static CTableColumn NowCustOpCode
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("NowCustOpCode","","VarChar",20);
			}
		}
		public static CTableColumn WTID
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("WTID","","Int",21);
			}
		}
		public static CTableColumn WTCustName
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("WTCustName","","VarChar",22);
			}
		}
		#endregion

		#region 公共方法

		/// <summary>
		/// Private, so objects come only from Instance. It fills three collections in step:
		/// _arraylist keeps the column names in order, _column_list maps each name to its display
		/// caption, and _list maps each name to a CTableColumn built with the same arguments as the
		/// matching static property.
		/// </summary>
		private CQueryPara_180069()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
            // The Query methods below write this same view name literally into their SQL, so
            // renaming the view means changing it here and in each of those strings.
            _viewname = "v_Invoice_Contract_Pay";
			
			// Hashtable.Add throws ArgumentException on a repeated key, so each column name can be
			// registered only once in _column_list and _list.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			// The name string is used three times per column, once in each collection, and has to
			// be spelled the same in all three so the collections stay keyed alike.
			_arraylist.Add("InvoiceID");
			_column_list.Add("InvoiceID","发票ID");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("InvoiceID",new CTableColumn("InvoiceID","","Int",3));
			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo","发票编号");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",4));
			_arraylist.Add("InvoiceDate");
			_column_list.Add("InvoiceDate","发票日期");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("InvoiceDate",new CTableColumn("InvoiceDate","","DateTime",4));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","合同ID");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",5));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",6));
			_arraylist.Add("ContractNoEx");
			_column_list.Add("ContractNoEx","逗号连接合同");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("ContractNoEx",new CTableColumn("ContractNoEx","","VarChar",7));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("CustID",new CTableColumn("CustID","","Int",8));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编号");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",9));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",10));
			_arraylist.Add("OpCode");
			// OpName below gets the same caption as OpCode, and CustOpName the same as CustOpCode.
			// Captions are stored as values, so only the keys have to differ.
			_column_list.Add("OpCode","操作员");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",11));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",12));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",13));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",14));
			_arraylist.Add("MoneyKind");
			// Mirrors the static MoneyKind property, including its DictCurrency argument.
			_column_list.Add("MoneyKind","币种");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",15));
			_arraylist.Add("YingShou");
			_column_list.Add("YingShou","应收");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("YingShou",new CTableColumn("YingShou","","Decimal",16));
			_arraylist.Add("YiShou");
			_column_list.Add("YiShou","已收");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("YiShou",new CTableColumn("YiShou","","Decimal",17));
			_arraylist.Add("WeiShou");
			_column_list.Add("WeiShou","未收");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("WeiShou",new CTableColumn("WeiShou","","Decimal",18));
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",19));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",20));
			_arraylist.Add("WTID");
			_column_list.Add("WTID","委托方ID");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("WTID",new CTableColumn("WTID","","Int",21));
			_arraylist.Add("WTCustName");
			_column_list.Add("WTCustName","委托方名称");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("WTCustName",new CTableColumn("WTCustName","","VarChar",22));
		}

		/// <summary>
		/// Returns a newly constructed object on each call; no instance is cached here.
		/// </summary>
		public static CQueryPara_180069 Instance()
		{
			return new CQueryPara_180069();
		}

		#endregion

		#region 公共方法

        /// <summary>
        /// Queues a filter condition by wrapping the column, the value as text and the comparison
        /// in a CQueryWherePara.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

        /// <summary>
        /// Same as the overload above, but takes the comparison as an int and casts it to
        /// OperationMark.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

        /// <summary>
        /// Queues a display column through CQueryShowPara, together with a caption argument.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
        /// <summary>
        /// Queues a display column without a caption; CQueryShowPara.Instance receives only the
        /// column.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Opens a connection from CEnvironment's current connection string. The using block
		/// disposes it after the inner Query has returned its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_connection); ;
            }
		}

        /// <summary>
        /// Assembles one SQL string from a select part, a where part and the sort, then runs it
        /// once on the given connection. This method does not dispose the connection.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
            StringBuilder v_SelectStr = new StringBuilder();
            StringBuilder v_WhereStr = new StringBuilder();

            string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;
            // With no show parameters, the else branch selects every column of the view with
            // select *.
            if (v_showkeys.Length > 0)
            {
                v_SelectStr.Append("select ");
                for (int v_i = 0; v_i < v_showkeys.Length; v_i++)
                {
                    CQueryShowPara v_SelectPara = ParaDescription.GetShowPara(v_showkeys[v_i]);
                    // Each show parameter is written as "Name as Caption,". For example, CustNo
                    // and CustName with captions No and Name give "select CustNo as No,CustName as
                    // Name,".
                    v_SelectStr.Append(v_SelectPara.ColumName.Name + " as " + v_SelectPara.ShowColumName + ",");
                }
                // This branch runs only when at least one column was appended, so the character
                // removed is always the trailing comma.
                v_SelectStr.Remove(v_SelectStr.Length - 1, 1);

                // Both branches read the view with the nolock table hint. The text ends with a
                // space so that the where text or sort that follows stays separated.
                v_SelectStr.Append(" from v_Invoice_Contract_Pay with (nolock) ");
            }
            else
            {
                v_SelectStr.Append("select * from v_Invoice_Contract_Pay with (nolock) ");
            }
            if (v_wherekeys.Length > 0)
            {
                v_WhereStr.Append(" where ");
                for (int v_i = 0; v_i < v_wherekeys.Length; v_i++)
                {
                    CQueryWherePara v_WherePara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                    // Each condition is written as the column name, the operator text from
                    // ConvertOperationMark and ColumValue, separated by spaces and followed by "
                    // and ". ColumValue is inserted exactly as stored, so a text value has to
                    // arrive already quoted as a SQL literal.
                    v_WhereStr.Append(v_WherePara.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(v_WherePara.Operation) + " "
                        + v_WherePara.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", from the final joiner and leaves one
                // space. With an operator that converts to =, " where ID = 5 and " becomes " where
                // ID = 5 ".
                v_WhereStr.Remove(v_WhereStr.Length - 4, 4);
            }
            // OtherWhere is extra condition text appended as it stands. A value that is empty or
            // only spaces is skipped.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_WhereStr.Length > 0)
                {
                    // With conditions already present, the extra text is joined by and, giving for
                    // example " where ID = 5  and CustID > 0".
                    v_WhereStr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no queued conditions, the where keyword has to come from here instead.
                    v_WhereStr.Append(" where " + this.OtherWhere);
                }
            }

            // The sort string is added after one space and nothing else, so it must be empty or a
            // complete clause such as "order by InvoiceDate desc".
            DataTable v_dataTable = CSqlServerDataQueryAcess.Instance().Run(v_SelectStr.ToString() + v_WhereStr.ToString() + " " + v_sort,v_connection);
			return v_dataTable;
		}

        /// <summary>
        /// Paged variant without a connection. It opens one as the unpaged overload does and passes
        /// page size, index, sort and direction through to the inner method, which supplies the
        /// total row count.
        /// </summary>
        public override DataTable Query(
			int v_pagesize, int v_pageindex,
            string v_sort, OrderDirection v_orderdirection,
			out int o_allrecord_cnt)
		{
            // An out parameter must be assigned on every path; the inner call then overwrites it.
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); ;
            }

		}

        /// <summary>
        /// Builds only the pieces of a query rather than a full statement: a select list without
        /// the select keyword, condition text without the where keyword, and a sort expression with
        /// its direction. These pieces go to the paged Run overload together with the view name.
        /// </summary>
        public override DataTable Query(
            int v_pagesize, int v_pageindex,
            string v_sort, OrderDirection v_orderdirection,
            out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // It has to be assigned first because it is passed by ref to Run, and a ref argument
            // must be definitely assigned.
            o_allrecord_cnt = 0;
            // The direction is appended only when it is not none. "InvoiceDate" with desc becomes
            // "InvoiceDate desc", with none it stays "InvoiceDate", and any other value gives asc.
            if(v_orderdirection!=OrderDirection.none)
            {
                if(v_orderdirection==OrderDirection.desc)
                {
                   v_sort=v_sort+" desc";
                }
                else
                {
                   v_sort=v_sort+" asc";
                }
            }

            StringBuilder v_SelectStr = new StringBuilder();
            StringBuilder v_WhereStr = new StringBuilder();

            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                for (int v_i = 0; v_i < v_showkeys.Length; v_i++)
                {
                    CQueryShowPara v_SelectPara = ParaDescription.GetShowPara(v_showkeys[v_i]);
                    v_SelectStr.Append(v_SelectPara.ColumName.Name + " as " + v_SelectPara.ShowColumName + ",");
                }
                v_SelectStr.Remove(v_SelectStr.Length - 1, 1);
            }
            else
            {
                // An empty show list yields just "*" here, whereas the unpaged Query writes the
                // whole select * from statement.
                v_SelectStr.Append("*");
            }

            if (v_wherekeys.Length > 0)
            {
                for (int v_i = 0; v_i < v_wherekeys.Length; v_i++)
                {
                    CQueryWherePara v_WherePara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                    v_WhereStr.Append(v_WherePara.ColumName.Name + " "
                         + ConvertClass.ConvertOperationMark(v_WherePara.Operation) + " "
                        + v_WherePara.ColumValue + " and ");
                }
                // Same trimming as in the unpaged Query: "ID = 5 and " becomes "ID = 5 ".
                v_WhereStr.Remove(v_WhereStr.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_WhereStr.Length > 0)
                {
                    v_WhereStr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Unlike the unpaged Query, OtherWhere on its own is added without a where
                    // keyword, matching the keyword-free condition text built above.
                    v_WhereStr.Append(this.OtherWhere);
                }
            }

            // v_sort is passed as its own argument here instead of being glued onto the SQL text.
            // o_allrecord_cnt receives whatever Run writes back through ref.
            DataTable v_dataTable = CSqlServerDataQueryAcess.Instance().Run("v_Invoice_Contract_Pay", v_WhereStr.ToString(), v_SelectStr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_dataTable;
        }

		#endregion
	}
}
