/*
 * Describes one queryable view, V_SearchYFFee, and builds SQL against it. Static properties hand
 * out column descriptors for the view's 22 columns, and the private constructor registers the same
 * columns, with captions, in the base-class collections. Callers get an instance through Instance,
 * add show and where parameters with the Add overloads, then call a Query overload. The plain
 * Query writes a full SELECT statement itself, while the paged Query passes the view name, column
 * list, condition and sort to CSqlServerDataQueryAcess, which handles paging and can report a
 * total row count.
 */
using System;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.Text;

namespace PelteVio.PayCent
{
    /// <summary>
    ///查询参数类定义
    /// </summary>
    public class CQueryPara_450021: CQueryParaBase
    {
       
        /// <summary>
        ///费用主表ID
        /// </summary>
        public static CTableColumn FeeID
        {
            get
            {
                // Each get builds a fresh CTableColumn, so two reads of FeeID give distinct
                // objects with equal contents. The last argument is the column's position: 1 here
                // and 22 for OpName, matching the order used in the constructor.
                return new CTableColumn("FeeID","","Int",1);
            }
        }
        
        /// <summary>
        ///费用编号
        /// </summary>
        public static CTableColumn FeeNo
        {
            get
            {
                return new CTableColumn("FeeNo","","VarChar",2);
            }
        }
        
        /// <summary>
        ///费用名称
        /// </summary>
        public static CTableColumn iFeeName
        {
            get
            {
                return new CTableColumn("iFeeName","","Int",3);
            }
        }
        
        /// <summary>
        ///费用类型
        /// </summary>
        public static CTableColumn FeeType
        {
            get
            {
                return new CTableColumn("FeeType","","Int",4);
            }
        }
        
        /// <summary>
        ///收款单位ID
        /// </summary>
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID","","Int",5);
            }
        }
        
        /// <summary>
        ///收款单位编号
        /// </summary>
        public static CTableColumn CustNo
        {
            get
            {
                return new CTableColumn("CustNo","","VarChar",6);
            }
        }
        
        /// <summary>
        ///收款单位
        /// </summary>
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName","","VarChar",7);
            }
        }
        
        /// <summary>
        ///公司
        /// </summary>
        public static CTableColumn CompanyID
        {
            get
            {
                return new CTableColumn("CompanyID","","Int",8);
            }
        }
        
        /// <summary>
        ///费用从表ID
        /// </summary>
        public static CTableColumn FeeDetailID
        {
            get
            {
                return new CTableColumn("FeeDetailID","","Int",9);
            }
        }
        
        /// <summary>
        ///发票单据ID
        /// </summary>
        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID","","Int",10);
            }
        }
        
        /// <summary>
        ///外销合同ID
        /// </summary>
        public static CTableColumn ContractID
        {
            get
            {
                return new CTableColumn("ContractID","","Int",11);
            }
        }
        
        /// <summary>
        ///外销合同号
        /// </summary>
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo","","VarChar",12);
            }
        }
        
        /// <summary>
        ///采购合同ID
        /// </summary>
        public static CTableColumn StockID
        {
            get
            {
                return new CTableColumn("StockID","","Int",13);
            }
        }
        
        /// <summary>
        ///采购合同号
        /// </summary>
        public static CTableColumn StockNo
        {
            get
            {
                return new CTableColumn("StockNo","","VarChar",14);
            }
        }
        
        /// <summary>
        ///费用承担人编号
        /// </summary>
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode","","VarChar",15);
            }
        }
        
        /// <summary>
        ///费用承担人
        /// </summary>
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName","","VarChar",16);
            }
        }
        
        /// <summary>
        ///币种
        /// </summary>
        public static CTableColumn MoneyKind
        {
            get
            {
                return new CTableColumn("MoneyKind","","Char",17);
            }
        }
        
        /// <summary>
        ///汇率
        /// </summary>
        public static CTableColumn Rate
        {
            get
            {
                return new CTableColumn("Rate","","Decimal",18);
            }
        }
        
        /// <summary>
        ///外币费用
        /// </summary>
        public static CTableColumn FFeeAmtFg
        {
            get
            {
                return new CTableColumn("FFeeAmtFg","","Decimal",19);
            }
        }
        
        /// <summary>
        ///本位币费用
        /// </summary>
        public static CTableColumn FFeeAmt
        {
            get
            {
                return new CTableColumn("FFeeAmt","","Decimal",20);
            }
        }
        
        /// <summary>
        ///操作员
        /// </summary>
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode","","VarChar",21);
            }
        }
        
        /// <summary>
        ///操作员名称
        /// </summary>
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName","","VarChar",22);
            }
        }

        /// <summary>
        /// Private, so construction goes through Instance. Every instance takes its parameter
        /// collection from CQueryParaCollection.Instance() and creates its own hashtables and list.
        /// </summary>
        private CQueryPara_450021()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Both Query overloads repeat this view name as a literal rather than reading
            // _viewname, so a rename has to touch all three places.
            _viewname = "V_SearchYFFee";
            // Three entries are added in step for each column. _arraylist keeps the declaration
            // order, _column_list maps the name to its Chinese caption, and _list maps it to a
            // CTableColumn equal to the static property's. Hashtable.Add throws on a repeated key,
            // so each name may appear only once.
            _arraylist.Add("FeeID");
            _column_list.Add("FeeID","费用主表ID");
            _list.Add("FeeID",new CTableColumn("FeeID","","Int",1));
            _arraylist.Add("FeeNo");
            _column_list.Add("FeeNo","费用编号");
            _list.Add("FeeNo",new CTableColumn("FeeNo","","VarChar",2));
            _arraylist.Add("iFeeName");
            _column_list.Add("iFeeName","费用名称");
            _list.Add("iFeeName",new CTableColumn("iFeeName","","Int",3));
            _arraylist.Add("FeeType");
            _column_list.Add("FeeType","费用类型");
            _list.Add("FeeType",new CTableColumn("FeeType","","Int",4));
            _arraylist.Add("CustID");
            _column_list.Add("CustID","收款单位ID");
            _list.Add("CustID",new CTableColumn("CustID","","Int",5));
            _arraylist.Add("CustNo");
            _column_list.Add("CustNo","收款单位编号");
            _list.Add("CustNo",new CTableColumn("CustNo","","VarChar",6));
            _arraylist.Add("CustName");
            _column_list.Add("CustName","收款单位");
            _list.Add("CustName",new CTableColumn("CustName","","VarChar",7));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID","公司");
            _list.Add("CompanyID",new CTableColumn("CompanyID","","Int",8));
            _arraylist.Add("FeeDetailID");
            _column_list.Add("FeeDetailID","费用从表ID");
            _list.Add("FeeDetailID",new CTableColumn("FeeDetailID","","Int",9));
            _arraylist.Add("BillID");
            _column_list.Add("BillID","发票单据ID");
            _list.Add("BillID",new CTableColumn("BillID","","Int",10));
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID","外销合同ID");
            _list.Add("ContractID",new CTableColumn("ContractID","","Int",11));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo","外销合同号");
            _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",12));
            _arraylist.Add("StockID");
            _column_list.Add("StockID","采购合同ID");
            _list.Add("StockID",new CTableColumn("StockID","","Int",13));
            _arraylist.Add("StockNo");
            _column_list.Add("StockNo","采购合同号");
            _list.Add("StockNo",new CTableColumn("StockNo","","VarChar",14));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode","费用承担人编号");
            _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",15));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName","费用承担人");
            _list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",16));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind","币种");
            _list.Add("MoneyKind",new CTableColumn("MoneyKind","","Char",17));
            _arraylist.Add("Rate");
            _column_list.Add("Rate","汇率");
            _list.Add("Rate",new CTableColumn("Rate","","Decimal",18));
            _arraylist.Add("FFeeAmtFg");
            _column_list.Add("FFeeAmtFg","外币费用");
            _list.Add("FFeeAmtFg",new CTableColumn("FFeeAmtFg","","Decimal",19));
            _arraylist.Add("FFeeAmt");
            _column_list.Add("FFeeAmt","本位币费用");
            _list.Add("FFeeAmt",new CTableColumn("FFeeAmt","","Decimal",20));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",21));
            _arraylist.Add("OpName");
            _column_list.Add("OpName","操作员名称");
            _list.Add("OpName",new CTableColumn("OpName","","VarChar",22));
        }

        /// <summary>
        /// Returns a new object on every call rather than a shared one, so parameters added through
        /// one instance stay with that instance.
        /// </summary>
        public new static CQueryPara_450021 Instance()
        {
               return new CQueryPara_450021();
        }

        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark  v_operation)
        {
            // Wraps the column, raw value text and operator as a where parameter. The value is
            // kept as a string and later pasted into the SQL text unchanged, so a string literal
            // must arrive already quoted, e.g. "'F001'".
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // The integer is cast straight to OperationMark. C# does not check that the number
            // names a defined member, so an undefined value passes through to
            // ConvertOperationMark.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }

        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            // Adds a show parameter whose second argument becomes the alias written after "as" in
            // the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            // Show parameter without an explicit alias; the alias it carries is decided inside
            // CQueryShowPara.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            // The connection built from CEnvironment's current connection string is disposed when
            // this using block ends, after the inner Query has returned its table. A caller that
            // passes its own connection to the other overload keeps ownership of it.
            using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,connection);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sqlhead = new StringBuilder();
            StringBuilder sqlwhere = new StringBuilder();
			// Only the keys reported by ParaDescription drive the statement, in the order they are
			// returned.
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			// With show keys, this builds "select A as X,B as Y," and then drops the final comma.
			// With none, every column is selected with *.
			if(showkeys.Length>0)
			{
				sqlhead.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(showkeys[i]);
					sqlhead.Append(showpara.ColumName.Name+ " as "+showpara.ShowColumName+",");
				}
				// The enclosing branch guarantees at least one show key, so there is always a
				// trailing comma to remove here.
				sqlhead.Remove(sqlhead.Length-1,1);
                sqlhead.Append(" from V_SearchYFFee with (nolock) ");
			}
			else
			{
				sqlhead.Append("select * from V_SearchYFFee with (nolock) ");
			}
			if(wherekeys.Length>0)
			{
				sqlwhere.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
					// Each condition is appended as name, operator text, value and " and ". With
					// two conditions this gives "FeeType op 1 and CustID op 5 and ". Removing the
					// last four characters, "and ", leaves "FeeType op 1 and CustID op 5 " with a
					// trailing space.
					sqlwhere.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
				}
				sqlwhere.Remove(sqlwhere.Length-4,4);
			}
            // OtherWhere is free SQL text. It is joined with " and " after the generated
            // conditions, or introduced with " where " when there are none. Trim is called on it,
            // so it must not be null.
            if (this.OtherWhere.Trim() != "")
            {
                if (sqlwhere.Length > 0)
                {
                    sqlwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    sqlwhere.Append(" where " + this.OtherWhere);
                }
            }

            // v_sort is appended after a single space exactly as given. It therefore has to carry
            // its own "order by" keyword, or be empty for no ordering.
            DataTable table = CSqlServerDataQueryAcess.Instance().Run(sqlhead.ToString() + sqlwhere.ToString() + " " +v_sort, v_connection);
            
			return table;
        }

        public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int  o_allrecord_cnt)
        {
            // Zeroed before the inner overload runs; that overload resets it again and passes it
            // on to Run.
            o_allrecord_cnt=0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt, connection);
            }
        }

        public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt=0;
            // The direction is appended to the sort text: for v_sort "FeeNo" and desc it becomes
            // "FeeNo desc". OrderDirection.none leaves it unchanged, and an empty v_sort with a
            // direction yields just " desc".
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            StringBuilder showcolumn_list = new StringBuilder();
            StringBuilder wherecolumn_list = new StringBuilder();
            
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			// Unlike the plain Query, only the column list is built here, without "select" or
			// "from", because Run receives the view name separately.
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(showkeys[i]);
					showcolumn_list.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
				}
				showcolumn_list.Remove(showcolumn_list.Length-1,1);
			}
			else
			{
				// "*" stands for all columns when no show parameter has been added.
				showcolumn_list.Append("*");
			}
			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
					wherecolumn_list.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
				}
				// Same trimming as in the plain Query: the last "and " is removed, leaving a
				// trailing space.
				wherecolumn_list.Remove(wherecolumn_list.Length-4,4);
			}
            if (this.OtherWhere.Trim() != "")
            {
                if (wherecolumn_list.Length > 0)
                {
                    wherecolumn_list.Append(" and "+this.OtherWhere);
                }
                else
                {
                    // This overload adds no " where " prefix; the condition text goes to Run bare.
                    // With no where keys and an empty OtherWhere, an empty string is passed.
                    wherecolumn_list.Append(this.OtherWhere);
                }
            }

            // Run receives the view, condition, columns, sort, page size, page index and
            // connection. It may write the total row count into o_allrecord_cnt through the ref
            // argument, which starts at zero.
            DataTable table = CSqlServerDataQueryAcess.Instance().Run("V_SearchYFFee",wherecolumn_list.ToString(),showcolumn_list.ToString(),v_sort,v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
            
			return table;
        }    
     }
}
