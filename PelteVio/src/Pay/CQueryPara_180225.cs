/*
 * Describes the 22 columns of the view V_PAYMENTBILLSETTLEJHFK_OPCODE and turns a caller's chosen
 * columns and conditions into SQL against that view. A caller gets a fresh object from Instance,
 * then uses the Add overloads to put show parameters (columns to return, optionally renamed) and
 * where parameters (column, operator, value) into the shared _propertycollection. The Query
 * overloads then read them back through the inherited ParaDescription, together with the inherited
 * OtherWhere text. The plain Query builds one complete select statement. The paged Query passes
 * the view name, the column list, the condition and the sort to the data access layer as separate
 * pieces.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
namespace PelteVio.Pay
{
     //付款申请 预审查询
	 public class CQueryPara_180225:CQueryParaBase
     {
        //Id
        public static CTableColumn BIllId
        {
            get{return new CTableColumn("BIllId","","Int",1);}
        }
        //出口发票号
        public static CTableColumn InvoIceNo
        {
            get{return new CTableColumn("InvoIceNo","","VarChar",2);}
        }
        //采购合同Id
        public static CTableColumn StockId
        {
            get{return new CTableColumn("StockId","","Int",3);}
        }
        //采购合同号
        public static CTableColumn StockNo
        {
            get{return new CTableColumn("StockNo","","VarChar",4);}
        }
        //外销合同Id
        public static CTableColumn ContractId
        {
            get{return new CTableColumn("ContractId","","Int",5);}
        }
        //外销合同号
        public static CTableColumn ContractNo
        {
            get{return new CTableColumn("ContractNo","","VarChar",6);}
        }
        //供货商代码
        public static CTableColumn CustId
        {
            get{return new CTableColumn("CustId","","Int",7);}
        }
        //供货商名称
        public static CTableColumn CustName
        {
            get{return new CTableColumn("CustName","","VarChar",8);}
        }
        //操作员代码
        public static CTableColumn OpCode
        {
            get{return new CTableColumn("OpCode","","VarChar",9);}
        }
        //操作员
        public static CTableColumn OpName
        {
            get{return new CTableColumn("OpName","","VarChar",10);}
        }
        //委托方ID
        public static CTableColumn WTID
        {
            get{return new CTableColumn("WTID","","Int",11);}
        }
        //委托方
        public static CTableColumn WTCustName
        {
            get{return new CTableColumn("WTCustName","","VarChar",12);}
        }
        //业务员代码
        public static CTableColumn ProCustOpCode
        {
            get{return new CTableColumn("ProCustOpCode","","VarChar",13);}
        }
        //业务员名称
        public static CTableColumn ProCustOpName
        {
            get{return new CTableColumn("ProCustOpName","","VarChar",14);}
        }
        //部门
        public static CTableColumn ProOrganizeID
        {
            // A non-empty second argument names a dictionary table for the column, here
            // DictOrganize; columns with an empty string have none.
            get{return new CTableColumn("ProOrganizeID","DictOrganize","Int",15);}
        }
        //内帐抬头
        public static CTableColumn InCompanyID
        {
            get{return new CTableColumn("InCompanyID","DictCompany","Int",16);}
        }
        //外帐抬头
        public static CTableColumn OutCompanyID
        {
            get{return new CTableColumn("OutCompanyID","DictCompany","Int",17);}
        }
        //应付总金额
        public static CTableColumn TotalPrice
        {
            get{return new CTableColumn("TotalPrice","","Decimal",18);}
        }
        //累计付款金额
        public static CTableColumn LjPay
        {
            get{return new CTableColumn("LjPay","","Decimal",19);}
        }
        //未付金额
        public static CTableColumn PayRest
        {
            get{return new CTableColumn("PayRest","","Decimal",20);}
        }
        //转移业务员
        public static CTableColumn TransOpCode
        {
            get{return new CTableColumn("TransOpCode","DictUser","VarChar",21);}
        }
        //当前业务员
        public static CTableColumn NowCustOpCode
        {
            get{return new CTableColumn("NowCustOpCode","DictUser","VarChar",22);}
        }
        /// <summary>
        /// Private, so objects come only from Instance; every call there runs this constructor and
        /// fills the three column tables again.
        /// </summary>
        private CQueryPara_180225()
        {
            // The show and where parameters added later go into this collection, and the Query
            // methods read them back through ParaDescription.
            _propertycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist = new ArrayList();
            // The Query methods below spell out this view name themselves, so a change to the view
            // must be made in those SQL strings as well.
            _viewname="V_PAYMENTBILLSETTLEJHFK_OPCODE";
        
            // Each column is recorded three times under the same key: _arraylist keeps the
            // registration order, _column_list maps the name to its display caption, and _list
            // maps it to its CTableColumn. Hashtable.Add throws on a duplicate key, so a name
            // registered twice makes construction fail.
            _arraylist.Add("BIllId");
            _column_list.Add("BIllId","Id");
            _list.Add("BIllId",new CTableColumn("BIllId","","Int",1));

            _arraylist.Add("InvoIceNo");
            _column_list.Add("InvoIceNo","出口发票号");
            _list.Add("InvoIceNo",new CTableColumn("InvoIceNo","","VarChar",2));

            _arraylist.Add("StockId");
            _column_list.Add("StockId","采购合同Id");
            _list.Add("StockId",new CTableColumn("StockId","","Int",3));

            _arraylist.Add("StockNo");
            _column_list.Add("StockNo","采购合同号");
            _list.Add("StockNo",new CTableColumn("StockNo","","VarChar",4));

            _arraylist.Add("ContractId");
            _column_list.Add("ContractId","外销合同Id");
            _list.Add("ContractId",new CTableColumn("ContractId","","Int",5));

            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo","外销合同号");
            _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",6));

            _arraylist.Add("CustId");
            _column_list.Add("CustId","供货商代码");
            _list.Add("CustId",new CTableColumn("CustId","","Int",7));

            _arraylist.Add("CustName");
            _column_list.Add("CustName","供货商名称");
            _list.Add("CustName",new CTableColumn("CustName","","VarChar",8));

            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","操作员代码");
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",9));

            _arraylist.Add("OpName");
            _column_list.Add("OpName","操作员");
            _list.Add("OpName",new CTableColumn("OpName","","VarChar",10));

            _arraylist.Add("WTID");
            _column_list.Add("WTID","委托方ID");
            _list.Add("WTID",new CTableColumn("WTID","","Int",11));

            _arraylist.Add("WTCustName");
            _column_list.Add("WTCustName","委托方");
            _list.Add("WTCustName",new CTableColumn("WTCustName","","VarChar",12));

            _arraylist.Add("ProCustOpCode");
            _column_list.Add("ProCustOpCode","业务员代码");
            _list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode","","VarChar",13));

            _arraylist.Add("ProCustOpName");
            _column_list.Add("ProCustOpName","业务员名称");
            _list.Add("ProCustOpName",new CTableColumn("ProCustOpName","","VarChar",14));

            _arraylist.Add("ProOrganizeID");
            _column_list.Add("ProOrganizeID","部门");
            _list.Add("ProOrganizeID",new CTableColumn("ProOrganizeID","DictOrganize","Int",15));

            _arraylist.Add("InCompanyID");
            _column_list.Add("InCompanyID","内帐抬头");
            _list.Add("InCompanyID",new CTableColumn("InCompanyID","DictCompany","Int",16));

            _arraylist.Add("OutCompanyID");
            _column_list.Add("OutCompanyID","外帐抬头");
            _list.Add("OutCompanyID",new CTableColumn("OutCompanyID","DictCompany","Int",17));

            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice","应付总金额");
            _list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",18));

            _arraylist.Add("LjPay");
            _column_list.Add("LjPay","累计付款金额");
            _list.Add("LjPay",new CTableColumn("LjPay","","Decimal",19));

            _arraylist.Add("PayRest");
            _column_list.Add("PayRest","未付金额");
            _list.Add("PayRest",new CTableColumn("PayRest","","Decimal",20));

            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode","转移业务员");
            _list.Add("TransOpCode",new CTableColumn("TransOpCode","DictUser","VarChar",21));

            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode","当前业务员");
            _list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","DictUser","VarChar",22));

        }
        /// <summary>
        /// A new object is returned on every call, so show and where parameters added to one object
        /// are not seen by another unless _propertycollection is shared between them.
        /// </summary>
        public static CQueryPara_180225 Instance()
        {
            return new CQueryPara_180225();
        }
        /// <summary>
        /// Adds a where condition; the operation becomes the operator text once
        /// ConvertClass.ConvertOperationMark is applied while the query is built.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// Same as the OperationMark overload, but the int is cast to OperationMark without a range
        /// check.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark) v_operation));
        }
        /// <summary>
        /// Adds a column to return under the alias v_showcolumname, which becomes the "as" name in
        /// the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// Adds a column to return without an explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        //按特定条件查询
        public override DataTable Query(string v_sort)
        {
            // The connection lives only for this call and is disposed when the using block ends,
            // after the DataTable has been returned from the inner Query.
            using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,connection);
            }
        }
        //按特定条件查询
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            // sb holds the select and from part and sb_where the condition, so OtherWhere can
            // later decide between " and " and " where " by checking whether sb_where is empty.
            StringBuilder sb=new StringBuilder();
            StringBuilder sb_where=new StringBuilder();
            string[] show_array=ParaDescription.ShowKeys;
            string[] where_array=ParaDescription.WhereKeys;
            if(show_array.Length>0)
            {
                sb.Append("select ");
                for(int i=0;i<show_array.Length;i++)
                {
	                CQueryShowPara showpara=ParaDescription.GetShowPara(show_array[i]);
                    sb.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
                }
                // Drops the trailing comma. For example, show parameters BIllId aliased Id and
                // CustName aliased 供货商名称 give "select BIllId as Id,CustName as 供货商名称".
                sb.Remove(sb.Length-1,1);
				sb.Append(" from V_PAYMENTBILLSETTLEJHFK_OPCODE with (nolock) ");   
            }
            else
            {
                // With no show parameters, every column of the view is returned under its own
                // name.
                sb.Append("select * from V_PAYMENTBILLSETTLEJHFK_OPCODE with (nolock) ");        
            }
            if(where_array.Length>0)
            {
                sb_where.Append(" where ");
                for(int i=0;i<where_array.Length;i++)
                {
	                CQueryWherePara wherepara=ParaDescription.GetWherePara(where_array[i]);
                    // Each value is written into the SQL text exactly as given, so a string value
                    // must already carry its own quotes, for example "'A001'".
                    sb_where.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
                }
                // Removes the final "and " but keeps the space before it: " where StockId = 3 and
                // " becomes " where StockId = 3 ".
                sb_where.Remove(sb_where.Length-4,4);
            }
            //增加额外的特定条件
		    if(OtherWhere.Trim()!="")
		    {

				// If Add produced no where conditions, OtherWhere has to open the where clause
				// itself; otherwise it is joined to them with and.
				if(sb_where.Length>0)
				{
		      	    sb_where.Append(" and "+OtherWhere);
				}
				else
				{
		      	    sb_where.Append(" where "+OtherWhere);
				}
				 
		    }	 

            // v_sort is appended raw after a space, so it must be a complete trailing clause such
            // as "order by TotalPrice desc", or empty.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb.ToString()+sb_where.ToString()+" "+v_sort,v_connection);
            return dt;
       }  
       		//按特定条件查询带分页
      public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
       {
			// Starts the record count at zero; the inner Query sets it to the total the paging
			// call reports.
			o_allrecord_cnt=0;
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
            }
            
       }  
      //按特定条件查询带分页
      public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
      {
            o_allrecord_cnt=0;
            // Here v_sort is only the sort expression, with no "order by". With desc, "TotalPrice"
            // becomes "TotalPrice desc"; with none it is passed on unchanged.
            if(v_orderdirection!=OrderDirection.none)
            {
                if(v_orderdirection==OrderDirection.desc)
                {
	                v_sort+=" desc";
                }
                else
                {
	                v_sort+=" asc";
                }
            }
            
            StringBuilder sb=new StringBuilder();
            StringBuilder sb_where=new StringBuilder();
            string[] show_array=ParaDescription.ShowKeys;
            string[] where_array=ParaDescription.WhereKeys;
            if(show_array.Length>0)
            {
                // Unlike the plain Query, this builds only the column list without "select" or
                // "from", because Run receives the view name and the columns as separate
                // arguments.
                for(int i=0;i<show_array.Length;i++)
                {
	                CQueryShowPara showpara=ParaDescription.GetShowPara(show_array[i]);
                    sb.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
                }
                sb.Remove(sb.Length-1,1);
            }
            else
            {
                // A bare "*" stands for all columns when no show parameters were added.
                sb.Append("*");        
            }
            if(where_array.Length>0)
            {
                // The conditions are joined without a leading "where" keyword, because Run takes
                // the condition text as its own argument.
                for(int i=0;i<where_array.Length;i++)
                {
	                CQueryWherePara wherepara=ParaDescription.GetWherePara(where_array[i]);
                    sb_where.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
                }
                sb_where.Remove(sb_where.Length-4,4);
            }
            //增加额外的特定条件
		    if(OtherWhere.Trim()!="")
		    {
		  		if(sb_where.Length>0)
		  		{
		      		sb_where.Append(" and "+OtherWhere);
		  		}
		  		else
		  		{
		      		// With no other conditions, OtherWhere is passed on bare, matching the
		      		// keyword-free condition format above.
		      		sb_where.Append(OtherWhere);
		  		}
		 
		    }
		    	 
		    // Run receives the view, condition, column list, sort, page size and page index
		    // separately and writes the total row count back through ref o_allrecord_cnt.
		    DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_PAYMENTBILLSETTLEJHFK_OPCODE",sb_where.ToString(), sb.ToString(), v_sort, v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);
            return dt;
        }    
    }
}
