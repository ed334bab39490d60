/*
 * Builds and runs read-only queries against the V_SearchBackTax view. Typed column descriptors
 * name each of the view's columns, and the constructor registers every column with a display
 * caption. Callers get an instance from Instance, then call the Add overloads, which queue either
 * output columns or filter conditions in the property collection. Query reads those parameters
 * back through ParaDescription and assembles SQL text, along with any OtherWhere condition. One
 * path builds a complete select statement. The paging path instead passes the view name, column
 * list, condition and sort to a paging runner as separate pieces, which also reports the total row
 * count.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent;
using DataComponent.SqlServer;

namespace PelteVio.PayCent
{
    /// <summary>
    /// Column metadata and SQL generation for one view; the column names, types and positions here
    /// must match the V_SearchBackTax definition for the generated SQL to run.
    /// </summary>
    public  class CQueryPara_450035 : CQueryParaBase
    {
        #region 列表名称定义
		/// <summary>
		/// Each getter builds a new CTableColumn on every access, so two reads never share an
		/// object. The last argument runs from 1 to 43 in the same order the constructor registers
		/// columns, and the two lists have to be kept in step when a column is added or removed.
		/// </summary>
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
		public static CTableColumn SettleInvoiceNo
		{
			get{return new CTableColumn("SettleInvoiceNo","","VarChar",2);}
		}
		public static CTableColumn BillID
		{
			get{return new CTableColumn("BillID","","Int",3);}
		}
		public static CTableColumn InvoiceNo
		{
			get{return new CTableColumn("InvoiceNo","","VarChar",4);}
		}
		public static CTableColumn RegDate
		{
			get{return new CTableColumn("RegDate","","DateTime",5);}
		}
		public static CTableColumn RegOpCode
		{
			get{return new CTableColumn("RegOpCode","","VarChar",6);}
		}
		public static CTableColumn RegOpName
		{
			get{return new CTableColumn("RegOpName","","VarChar",7);}
		}
		public static CTableColumn EntryDate
		{
			get{return new CTableColumn("EntryDate","","DateTime",8);}
		}
		public static CTableColumn PostDate
		{
			get{return new CTableColumn("PostDate","","DateTime",9);}
		}
		public static CTableColumn SettleDate
		{
			get{return new CTableColumn("SettleDate","","DateTime",10);}
		}
		public static CTableColumn DrawBackDate
		{
			get{return new CTableColumn("DrawBackDate","","DateTime",11);}
		}
		public static CTableColumn DrawBackMoney
		{
			get{return new CTableColumn("DrawBackMoney","","Decimal",12);}
		}
		public static CTableColumn DrawBackOpCode
		{
			get{return new CTableColumn("DrawBackOpCode","","VarChar",13);}
		}
		public static CTableColumn DrawBackOpName
		{
			get{return new CTableColumn("DrawBackOpName","","VarChar",14);}
		}
		public static CTableColumn FollowStatus
		{
			get{return new CTableColumn("FollowStatus","","Char",15);}
		}
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",16);}
		}
		public static CTableColumn CreateTime
		{
			get{return new CTableColumn("CreateTime","","DateTime",17);}
		}
		public static CTableColumn LineColor
		{
			get{return new CTableColumn("LineColor","","Int",18);}
		}
		public static CTableColumn ApplyDrawBackDate
		{
			get{return new CTableColumn("ApplyDrawBackDate","","DateTime",19);}
		}
		public static CTableColumn TheorDrawBackMoney
		{
			get{return new CTableColumn("TheorDrawBackMoney","","Decimal",20);}
		}
		public static CTableColumn ApplyDrawBackMoney
		{
			get{return new CTableColumn("ApplyDrawBackMoney","","Decimal",21);}
		}
		public static CTableColumn dtOrgEntrLstRetn
		{
			get{return new CTableColumn("dtOrgEntrLstRetn","","DateTime",22);}
		}
		public static CTableColumn dtListGathered
		{
			get{return new CTableColumn("dtListGathered","","DateTime",23);}
		}
		public static CTableColumn CustID
		{
			get{return new CTableColumn("CustID","","Int",24);}
		}
		public static CTableColumn CustNo
		{
			get{return new CTableColumn("CustNo","","VarChar",25);}
		}
		public static CTableColumn CustName
		{
			get{return new CTableColumn("CustName","","VarChar",26);}
		}
		public static CTableColumn IssueUnitID
		{
			get{return new CTableColumn("IssueUnitID","","Int",27);}
		}
		public static CTableColumn IssueUnit
		{
			get{return new CTableColumn("IssueUnit","","VarChar",28);}
		}
		public static CTableColumn ContractNo
		{
			get{return new CTableColumn("ContractNo","","VarChar",29);}
		}
		public static CTableColumn MoneyKind
		{
			get{return new CTableColumn("MoneyKind","","Int",30);}
		}
		public static CTableColumn InvoiceMoney
		{
			get{return new CTableColumn("InvoiceMoney","","Decimal",31);}
		}
		public static CTableColumn GetNo
		{
			get{return new CTableColumn("GetNo","","VarChar",32);}
		}
		public static CTableColumn EndCountry
		{
			get{return new CTableColumn("EndCountry","","VarChar",33);}
		}
		public static CTableColumn EndPlace
		{
			get{return new CTableColumn("EndPlace","","VarChar",34);}
		}
		public static CTableColumn SettleMode
		{
			get{return new CTableColumn("SettleMode","","VarChar",35);}
		}
		public static CTableColumn GoodsCompanyID
		{
			get{return new CTableColumn("GoodsCompanyID","","Int",36);}
		}
		public static CTableColumn GoodsCompany
		{
			get{return new CTableColumn("GoodsCompany","","VarChar",37);}
		}
		public static CTableColumn SupplyerID
		{
			get{return new CTableColumn("SupplyerID","","Int",38);}
		}
		public static CTableColumn SupplyerName
		{
			get{return new CTableColumn("SupplyerName","","VarChar",39);}
		}
		public static CTableColumn ShortName
		{
			get{return new CTableColumn("ShortName","","VarChar",40);}
		}
		public static CTableColumn DrawBackOpCodeName
		{
			get{return new CTableColumn("DrawBackOpCodeName","","VarChar",41);}
		}
		public static CTableColumn ExecStatus
		{
			get{return new CTableColumn("ExecStatus","","Char",42);}
		}
		public static CTableColumn InvoiceDate
		{
			get{return new CTableColumn("InvoiceDate","","DateTime",43);}
		}

        #endregion

        /// <summary>
        /// Private, so instances come only from Instance. It fills three lookups in one order:
        /// _arraylist keeps the column names in view order, _column_list maps each name to its
        /// display caption, and _list maps each name to a column descriptor equal to the matching
        /// static property.
        /// </summary>
        private CQueryPara_450035()
        {
            // Where and show parameters queued by the Add overloads are stored in this collection.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList(); 
            // The view name is also written literally into both Query methods, so renaming the
            // view means changing it in all three places.
            _viewname = "V_SearchBackTax";
// Hashtable.Add throws ArgumentException on a duplicate key, so each column name may be registered
// only once. Captions may repeat, as with the three operator-name columns below.
_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("SettleInvoiceNo");
			_column_list.Add("SettleInvoiceNo","结汇发票编号");
			_list.Add("SettleInvoiceNo",new CTableColumn("SettleInvoiceNo","","VarChar",2));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","报关发票ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",3));
			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo","报关发票编号");
			_list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",4));
			_arraylist.Add("RegDate");
			_column_list.Add("RegDate","登记日期");
			_list.Add("RegDate",new CTableColumn("RegDate","","DateTime",5));
			_arraylist.Add("RegOpCode");
			_column_list.Add("RegOpCode","登记人编号");
			_list.Add("RegOpCode",new CTableColumn("RegOpCode","","VarChar",6));
			_arraylist.Add("RegOpName");
			_column_list.Add("RegOpName","登记人");
			_list.Add("RegOpName",new CTableColumn("RegOpName","","VarChar",7));
			_arraylist.Add("EntryDate");
			_column_list.Add("EntryDate","报关日期");
			_list.Add("EntryDate",new CTableColumn("EntryDate","","DateTime",8));
			_arraylist.Add("PostDate");
			_column_list.Add("PostDate","交单日期");
			_list.Add("PostDate",new CTableColumn("PostDate","","DateTime",9));
			_arraylist.Add("SettleDate");
			_column_list.Add("SettleDate","结汇日期");
			_list.Add("SettleDate",new CTableColumn("SettleDate","","DateTime",10));
			_arraylist.Add("DrawBackDate");
			_column_list.Add("DrawBackDate","退税日期");
			_list.Add("DrawBackDate",new CTableColumn("DrawBackDate","","DateTime",11));
			_arraylist.Add("DrawBackMoney");
			_column_list.Add("DrawBackMoney","退税金额");
			_list.Add("DrawBackMoney",new CTableColumn("DrawBackMoney","","Decimal",12));
			_arraylist.Add("DrawBackOpCode");
			// DrawBackOpCode, DrawBackOpName and DrawBackOpCodeName all get the same caption. This
			// is allowed because captions are values, not keys.
			_column_list.Add("DrawBackOpCode","退税人");
			_list.Add("DrawBackOpCode",new CTableColumn("DrawBackOpCode","","VarChar",13));
			_arraylist.Add("DrawBackOpName");
			_column_list.Add("DrawBackOpName","退税人");
			_list.Add("DrawBackOpName",new CTableColumn("DrawBackOpName","","VarChar",14));
			_arraylist.Add("FollowStatus");
			_column_list.Add("FollowStatus","流程状态");
			_list.Add("FollowStatus",new CTableColumn("FollowStatus","","Char",15));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",16));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",17));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",18));
			_arraylist.Add("ApplyDrawBackDate");
			_column_list.Add("ApplyDrawBackDate","报税时间");
			_list.Add("ApplyDrawBackDate",new CTableColumn("ApplyDrawBackDate","","DateTime",19));
			_arraylist.Add("TheorDrawBackMoney");
			_column_list.Add("TheorDrawBackMoney","理论退税金额");
			_list.Add("TheorDrawBackMoney",new CTableColumn("TheorDrawBackMoney","","Decimal",20));
			_arraylist.Add("ApplyDrawBackMoney");
			_column_list.Add("ApplyDrawBackMoney","申报退税金额");
			_list.Add("ApplyDrawBackMoney",new CTableColumn("ApplyDrawBackMoney","","Decimal",21));
			_arraylist.Add("dtOrgEntrLstRetn");
			_column_list.Add("dtOrgEntrLstRetn","正本报关单返回日");
			_list.Add("dtOrgEntrLstRetn",new CTableColumn("dtOrgEntrLstRetn","","DateTime",22));
			_arraylist.Add("dtListGathered");
			_column_list.Add("dtListGathered","单据收齐日");
			_list.Add("dtListGathered",new CTableColumn("dtListGathered","","DateTime",23));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",24));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编号");
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",25));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",26));
			_arraylist.Add("IssueUnitID");
			_column_list.Add("IssueUnitID","出口单位");
			_list.Add("IssueUnitID",new CTableColumn("IssueUnitID","","Int",27));
			_arraylist.Add("IssueUnit");
			_column_list.Add("IssueUnit","出口单位名称");
			_list.Add("IssueUnit",new CTableColumn("IssueUnit","","VarChar",28));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","销售合同");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",29));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","","Int",30));
			_arraylist.Add("InvoiceMoney");
			_column_list.Add("InvoiceMoney","报关金额");
			_list.Add("InvoiceMoney",new CTableColumn("InvoiceMoney","","Decimal",31));
			_arraylist.Add("GetNo");
			_column_list.Add("GetNo","提单号码");
			_list.Add("GetNo",new CTableColumn("GetNo","","VarChar",32));
			_arraylist.Add("EndCountry");
			_column_list.Add("EndCountry","运抵国");
			_list.Add("EndCountry",new CTableColumn("EndCountry","","VarChar",33));
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace","","VarChar",34));
			_arraylist.Add("SettleMode");
			_column_list.Add("SettleMode","收汇方式");
			_list.Add("SettleMode",new CTableColumn("SettleMode","","VarChar",35));
			_arraylist.Add("GoodsCompanyID");
			_column_list.Add("GoodsCompanyID","货代公司");
			_list.Add("GoodsCompanyID",new CTableColumn("GoodsCompanyID","","Int",36));
			_arraylist.Add("GoodsCompany");
			_column_list.Add("GoodsCompany","货代公司");
			_list.Add("GoodsCompany",new CTableColumn("GoodsCompany","","VarChar",37));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",38));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",39));
			_arraylist.Add("ShortName");
			_column_list.Add("ShortName","客户简称");
			_list.Add("ShortName",new CTableColumn("ShortName","","VarChar",40));
			_arraylist.Add("DrawBackOpCodeName");
			_column_list.Add("DrawBackOpCodeName","退税人");
			_list.Add("DrawBackOpCodeName",new CTableColumn("DrawBackOpCodeName","","VarChar",41));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",42));
			_arraylist.Add("InvoiceDate");
			_column_list.Add("InvoiceDate","发票日期");
			_list.Add("InvoiceDate",new CTableColumn("InvoiceDate","","DateTime",43));

        }

        /// <summary>
        /// Returns a fresh object on each call, with no caching. Parameters added to one instance
        /// never reach a query run on another instance.
        /// </summary>
        public static CQueryPara_450035 Instance()
        {
            return new CQueryPara_450035();
        }

        #region override functions

        /// <summary>
        /// Queues a filter condition that Query later renders as "column operator value".
        /// </summary>
        override public void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The integer is cast straight to OperationMark with no range check, so callers must pass
        /// a value the enum defines.
        /// </summary>
        override public void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Queues an output column together with the alias it should take in the result. Query
        /// renders this as "column as alias".
        /// </summary>
        override public void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Queues an output column with no explicit alias.
        /// </summary>
        override public void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Runs the unpaged query on a connection built from the current environment's connection
        /// string. The using block disposes that connection once the DataTable has been returned.
        /// </summary>
        override public DataTable Query(string v_sort)
        {
            using (SqlConnection t_sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, t_sqlconnection);
            }
        }

        /// <summary>
        /// Builds one complete SQL statement in three parts: a select list, a where clause made
        /// from queued conditions plus OtherWhere, and v_sort appended verbatim after a space.
        /// Because v_sort is appended as-is, it must be empty or a complete trailing clause such as
        /// an order by.
        /// </summary>
        override public DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder t_showbuilder = new StringBuilder();
            StringBuilder t_wherebuilder = new StringBuilder();

            // Both key arrays come from the parameters queued by the Add overloads. An empty array
            // selects the fallback branch below.
            string[] t_showkeys = ParaDescription.ShowKeys;
            string[] t_wherekeys = ParaDescription.WhereKeys;

            // With show parameters, only those columns are selected, each under its alias. With
            // none, the select falls back to every column.
            if (t_showkeys.Length > 0)
            {
                t_showbuilder.Append("select ");
                for (int i = 0; i < t_showkeys.Length; i++)
                {
                    CQueryShowPara t_showpara = ParaDescription.GetShowPara(t_showkeys[i]);
                    // Every entry ends with a comma. For example, two entries produce "select
                    // SettleInvoiceNo as A,RegDate as B," before the trim below.
                    t_showbuilder.Append(t_showpara.ColumName.Name + " as " + t_showpara.ShowColumName + ",");

                }
                // Drops the one trailing comma left by the loop. This is safe here only because
                // the branch guarantees at least one entry.
                t_showbuilder.Remove(t_showbuilder.Length - 1, 1);
                t_showbuilder.Append(" from V_SearchBackTax with (nolock) ");
            }
            else
            {
                // When no output columns were added, the query returns every column of the view.
                t_showbuilder.Append("select * from V_SearchBackTax with (nolock) ");
            }

            // Conditions are joined with "and" only; the builder cannot express "or" here, so that
            // has to come through OtherWhere.
            if (t_wherekeys.Length > 0)
            {
                t_wherebuilder.Append(" where ");
                for (int i = 0; i < t_wherekeys.Length; i++)
                {
                    CQueryWherePara t_wherepara = ParaDescription.GetWherePara(t_wherekeys[i]);
                    // ColumValue is copied into the SQL text as given, so the caller must supply
                    // it already in SQL form, with quotes for string or date values. If the
                    // operator text is "=", then ID with value 5 becomes "ID = 5 and ".
                    t_wherebuilder.Append(t_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_wherepara.Operation) + " " + t_wherepara.ColumValue + " and ");
                }
                // Removes the last "and " (four characters), leaving a trailing space. For
                // example, "ID = 5 and " becomes "ID = 5 ".
                t_wherebuilder.Remove(t_wherebuilder.Length - 4, 4);

            }

            // OtherWhere is extra free-form condition text. It is joined with " and " when queued
            // conditions exist, or it starts the where clause itself when none do.
            if (OtherWhere.Trim() != "")
            {
                if (t_wherebuilder.Length > 0)
                {
                    t_wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    t_wherebuilder.Append(" where " + OtherWhere);
                }
            }

            // The statement is the select part, then the where part, then a space and v_sort, sent
            // as one string on the caller's connection.
            DataTable ds = CSqlServerDataQueryAcess.Instance().Run(t_showbuilder.ToString() + t_wherebuilder.ToString() + " " + v_sort, v_connection);
            return ds;  
        } 

        /// <summary>
        /// Paged variant on a connection built from the current environment's connection string.
        /// The total row count comes back through o_allrecord_cnt from the inner overload.
        /// </summary>
        override public DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        { 
            o_allrecord_cnt = 0;
            using (SqlConnection t_sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, t_sqlconnection);
            }
        }

        /// <summary>
        /// Builds only the pieces of a query, not a full statement. The paging runner receives the
        /// view name, a bare condition, a column list and the sort separately, and it fills
        /// o_allrecord_cnt through its ref parameter.
        /// </summary>
        override public DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort unchanged. desc appends " desc", and any other
            // value appends " asc"; for example, "RegDate" with desc becomes "RegDate desc". Here
            // v_sort is therefore a column expression, not an order by clause.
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

            StringBuilder t_showbuilder = new StringBuilder();
            StringBuilder t_wherebuilder = new StringBuilder();

            string[] t_showkeys = ParaDescription.ShowKeys;
            string[] t_wherekeys = ParaDescription.WhereKeys;

            // Produces only the column list, such as "RegDate as B", with no select keyword or
            // from clause, because the view name is passed to the runner separately.
            if (t_showkeys.Length > 0)
            {
                for (int i = 0; i < t_showkeys.Length; i++)
                {
                    CQueryShowPara t_showpara = ParaDescription.GetShowPara(t_showkeys[i]); 
                                     
                    // Each entry is written as "column as alias,", and the loop leaves one
                    // trailing comma.
                    t_showbuilder.Append(t_showpara.ColumName.Name + " as " + t_showpara.ShowColumName + ",");

                }
                
                t_showbuilder.Remove(t_showbuilder.Length - 1, 1);
            }
            else
            {
                // With no show parameters, the column list is simply "*".
                t_showbuilder.Append("*");
            }

            // Same and-joined condition text as the unpaged query, but with no "where" keyword,
            // because the runner receives the condition on its own.
            if (t_wherekeys.Length > 0)
            {
                for (int i = 0; i < t_wherekeys.Length; i++)
                {
                    CQueryWherePara t_wherepara = ParaDescription.GetWherePara(t_wherekeys[i]);
                    t_wherebuilder.Append(t_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_wherepara.Operation) + " " + t_wherepara.ColumValue + " and ");
                }

                // Strips the last "and " the same way as the unpaged query, which leaves a
                // trailing space.
                t_wherebuilder.Remove(t_wherebuilder.Length - 4, 4);

            }

            // OtherWhere is joined with " and " after the queued conditions, or used alone when
            // there are none.
            if (OtherWhere.Trim() != "")
            {
                if (t_wherebuilder.Length > 0)
                {
                    t_wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    // No "where" is added here, unlike the unpaged branch, so the condition stays
                    // bare as the runner expects.
                    t_wherebuilder.Append(OtherWhere);
                }
            }
  
           // v_pageindex and v_pagesize are handed through unchanged, so their base and limits are
           // whatever the runner accepts. The total row count is written into o_allrecord_cnt
           // through the ref argument.
           DataTable ds = CSqlServerDataQueryAcess.Instance().Run("V_SearchBackTax", t_wherebuilder.ToString(), t_showbuilder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt); 
          
           return ds; 
        }
 
        #endregion 

    }
}
