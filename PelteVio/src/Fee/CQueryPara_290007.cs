/*
 * Describes the vs_FeeDetail view as a set of queryable columns and turns collected show and where
 * parameters into SQL against it. The constructor registers each column three times: in an ordered
 * name list, in a name-to-caption table and in a name-to-CTableColumn table. The static properties
 * hand out matching CTableColumn values for callers to pass to the Add overloads, which record
 * either a display column or a condition in the parameter collection. The Query methods read the
 * show and where keys from ParaDescription, build a select list and a where text, and add
 * OtherWhere. They then pass the result to CSqlServerDataQueryAcess, either as one finished
 * statement or as separate pieces for paged retrieval.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Fee
{
	/// <summary>
	/// Summary description for CQueryPara_290007.     //数据表ftm_FeeDetail需要拼复杂视图的查询条件类，该测试类Owner为集合对象，聚集了其下数据表类
	/// </summary>
	 /// <remarks>
	 /// CQueryPara_290007为ftm_FeeDetail的查询类,实现了查询,表达了对数据库中表ftm_FeeDetail进行查询的数据结构,
	 /// 该类是传统类型CQueryPara类的派生类。是EvlaRa.DataLib.CQueryParaBase的子类。
	/// </remarks>
	///<viewname>vs_FeeDetail</viewname>
	///<remarks>本类对应视图的说明为：
	///</remarks>
	///<see cref="EvlaRa.DataLib.CQueryPara" />
	public class CQueryPara_290007:CQueryParaBase
	{
		#region 属性
		///<property name="FeeDetailID">拼复杂视图的字段：费用从表ID</property>
		public static CTableColumn FeeDetailID
		{
			get
			{
				// Each read builds a new CTableColumn; its arguments, including the ordinal 1,
				// must stay the same as the FeeDetailID entry registered in the constructor.
				return new CTableColumn("FeeDetailID" ,"","Int",1);
			}
		}
		///<property name="MainFeeID">拼复杂视图的字段：费用主表ID</property>
		public static CTableColumn MainFeeID
		{
			get
			{
				return new CTableColumn("MainFeeID" ,"","Int",2);
			}
		}
		///<property name="BillID">拼复杂视图的字段：发票单据ID</property>
		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID" ,"","Int",3);
			}
		}
		///<property name="Fare">拼复杂视图的字段：发生费用</property>
		public static CTableColumn Fare
		{
			get
			{
				return new CTableColumn("Fare" ,"","Decimal",4);
			}
		}
		///<property name="Status">拼复杂视图的字段：状态</property>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status" ,"","Char",5);
			}
		}
		///<property name="InvoiceNo">拼复杂视图的字段：发票号码</property>
		public static CTableColumn InvoiceNo
		{
			get
			{
				return new CTableColumn("InvoiceNo" ,"","VarChar",6);
			}
		}
		///<property name="ContractID">拼复杂视图的字段：外销合同ID</property>
		public static CTableColumn ContractID
		{
			get
			{
				return new CTableColumn("ContractID" ,"","Int",7);
			}
		}
		///<property name="ContractNo">拼复杂视图的字段：外销合同号</property>
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo" ,"","VarChar",8);
			}
		}
		///<property name="StockID">拼复杂视图的字段：采购合同ID</property>
		public static CTableColumn StockID
		{
			get
			{
				return new CTableColumn("StockID" ,"","Int",9);
			}
		}
		///<property name="StockNo">拼复杂视图的字段：采购合同号</property>
		public static CTableColumn StockNo
		{
			get
			{
				return new CTableColumn("StockNo" ,"","VarChar",10);
			}
		}
		///<property name="CustOpCode">拼复杂视图的字段：费用承担人编号</property>
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode" ,"","VarChar",11);
			}
		}
		///<property name="CustOpName">拼复杂视图的字段：费用承担人</property>
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName" ,"","VarChar",12);
			}
		}
		///<property name="bApplyedFor">拼复杂视图的字段：已申请付款</property>
		public static CTableColumn bApplyedFor
		{
			get
			{
				return new CTableColumn("bApplyedFor" ,"","Char",13);
			}
		}
		///<property name="memo">拼复杂视图的字段：备注</property>
		public static CTableColumn memo
		{
			get
			{
				return new CTableColumn("memo" ,"","VarChar",14);
			}
		}
		///<property name="AccountingOpCode">拼复杂视图的字段：核算业务员</property>
		public static CTableColumn AccountingOpCode
		{
			get
			{
				// From here on the second argument is DictUser, DictOrganize or DictCompany
				// instead of the empty string used by the first fourteen columns; the constructor
				// entries carry the same values.
				return new CTableColumn("AccountingOpCode" ,"DictUser","VarChar",15);
			}
		}
		///<property name="AccountingDepart">拼复杂视图的字段：核算部门</property>
		public static CTableColumn AccountingDepart
		{
			get
			{
				return new CTableColumn("AccountingDepart" ,"DictOrganize","Int",16);
			}
		}
		///<property name="InnerBillTitle">拼复杂视图的字段：内账抬头</property>
		public static CTableColumn InnerBillTitle
		{
			get
			{
				return new CTableColumn("InnerBillTitle" ,"DictCompany","Int",17);
			}
		}
		///<property name="OutBillTitle">拼复杂视图的字段：外帐抬头</property>
		public static CTableColumn OutBillTitle
		{
			get
			{
				return new CTableColumn("OutBillTitle" ,"DictCompany","Int",18);
			}
		}
	
		#endregion

		#region 构造函数
		/// <summary>
		/// Private, so Instance is the only way to get an object; each construction fills all three
		/// column tables from scratch with eighteen entries in ordinal order.
		/// </summary>
		private CQueryPara_290007()
		{
		   _propertycollection=CQueryParaCollection.Instance();
		  _list=new Hashtable();
           _column_list=new Hashtable();
           _arraylist=new ArrayList();

		   // The Query methods also write this view name literally into their SQL, so renaming the
		   // view means changing it here and in every Query body.
		   _viewname="vs_FeeDetail";
		   
	   
		   // The three collections are filled in step for every column: _arraylist keeps the
		   // order, _column_list maps name to caption, and _list maps name to the column
		   // descriptor. Hashtable.Add throws ArgumentException on a repeated key, so a column
		   // name may appear only once.
		   _arraylist.Add("FeeDetailID");
		   _column_list.Add("FeeDetailID","费用从表ID");
			_list.Add("FeeDetailID",new CTableColumn("FeeDetailID" ,"","Int",1));

		   _arraylist.Add("MainFeeID");
		   _column_list.Add("MainFeeID","费用主表ID");
			_list.Add("MainFeeID",new CTableColumn("MainFeeID" ,"","Int",2));

		   _arraylist.Add("BillID");
		   _column_list.Add("BillID","发票单据ID");
			_list.Add("BillID",new CTableColumn("BillID" ,"","Int",3));

		   _arraylist.Add("Fare");
		   _column_list.Add("Fare","发生费用");
			_list.Add("Fare",new CTableColumn("Fare" ,"","Decimal",4));

		   _arraylist.Add("Status");
		   _column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status" ,"","Char",5));

		   _arraylist.Add("InvoiceNo");
		   _column_list.Add("InvoiceNo","发票号码");
			_list.Add("InvoiceNo",new CTableColumn("InvoiceNo" ,"","VarChar",6));

		   _arraylist.Add("ContractID");
		   _column_list.Add("ContractID","外销合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID" ,"","Int",7));

		   _arraylist.Add("ContractNo");
		   _column_list.Add("ContractNo","外销合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo" ,"","VarChar",8));

		   _arraylist.Add("StockID");
		   _column_list.Add("StockID","采购合同ID");
			_list.Add("StockID",new CTableColumn("StockID" ,"","Int",9));

		   _arraylist.Add("StockNo");
		   _column_list.Add("StockNo","采购合同号");
			_list.Add("StockNo",new CTableColumn("StockNo" ,"","VarChar",10));

		   _arraylist.Add("CustOpCode");
		   _column_list.Add("CustOpCode","费用承担人编号");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode" ,"","VarChar",11));

		   _arraylist.Add("CustOpName");
		   _column_list.Add("CustOpName","费用承担人");
			_list.Add("CustOpName",new CTableColumn("CustOpName" ,"","VarChar",12));

		   _arraylist.Add("bApplyedFor");
		   _column_list.Add("bApplyedFor","已申请付款");
			_list.Add("bApplyedFor",new CTableColumn("bApplyedFor" ,"","Char",13));

		   _arraylist.Add("memo");
		   _column_list.Add("memo","备注");
			_list.Add("memo",new CTableColumn("memo" ,"","VarChar",14));

		   _arraylist.Add("AccountingOpCode");
		   _column_list.Add("AccountingOpCode","核算业务员");
			_list.Add("AccountingOpCode",new CTableColumn("AccountingOpCode" ,"DictUser","VarChar",15));

		   _arraylist.Add("AccountingDepart");
		   _column_list.Add("AccountingDepart","核算部门");
			_list.Add("AccountingDepart",new CTableColumn("AccountingDepart" ,"DictOrganize","Int",16));

		   _arraylist.Add("InnerBillTitle");
		   _column_list.Add("InnerBillTitle","内账抬头");
			_list.Add("InnerBillTitle",new CTableColumn("InnerBillTitle" ,"DictCompany","Int",17));

		   _arraylist.Add("OutBillTitle");
		   _column_list.Add("OutBillTitle","外帐抬头");
			_list.Add("OutBillTitle",new CTableColumn("OutBillTitle" ,"DictCompany","Int",18));


		
		}
		#endregion

		#region 从父类继承的方法
		/// <summary>
		/// Records a where condition: CQueryWherePara.Instance wraps the column, its value text and
		/// the comparison mark, and the result goes into the parameter collection.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
	  
		/// <summary>
		/// Same as the overload above, but the mark arrives as a number; the cast to OperationMark
		/// does not check that the number names a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Records a display column with the alias in v_showcolumname; the Query methods later emit
		/// it as name as alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records a display column without an alias argument; whatever CQueryShowPara.Instance
		/// sets as ShowColumName ends up after as in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion

		/// <summary>
		/// Returns a separately built object on every call, not a shared one.
		/// </summary>
		public static CQueryPara_290007 Instance()
		{
			return new CQueryPara_290007();
		}

		#region 执行一次查询，并返回查询结果集
		///<method name="Query(string v_sort)">以不分页的方式进行排序查询</method>
		public override DataTable Query(string v_sort)
		{	
		   // Builds the connection from the current environment's connection string, and the using
		   // block disposes it when the inner Query returns or throws; this method does not open
		   // it itself.
		   using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		   {
			   return Query(v_sort,conn);
		   }
		}

		///<method name="Query(string v_sort,SqlConnection v_connection)">使用已经打开的连接，以不分页的方式进行排序查询</method>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
		     StringBuilder selectstr=new StringBuilder();
		     StringBuilder wherestr=new StringBuilder();
		     string[] keys=ParaDescription.ShowKeys;
		     string[] wherekeys=ParaDescription.WhereKeys;

		     if(keys.Length>0)
		     {
		     selectstr.Append("select ");
		     for(int i=0;i<keys.Length;i++)
		     {   
			     CQueryShowPara showpara=ParaDescription.GetShowPara(keys[i]) ;
		      	 // With show keys Fare (alias A) and ContractNo (alias B), the loop yields select
		      	 // Fare as A,ContractNo as B, and the Remove below drops that last comma before
		      	 // from is appended.
		      	 selectstr.Append(showpara.ColumName.Name +" as " +showpara.ShowColumName +",");
		     }
		     selectstr.Remove(selectstr.Length-1,1);
		     selectstr.Append(" from vs_FeeDetail with (nolock) ");
		     }
		     else
		     {
		     // With no show keys, every view column is returned under its own name.
		     selectstr.Append("select * from vs_FeeDetail with (nolock) ");
		     }
		     if(wherekeys.Length>0)
		     {   
		      wherestr.Append(" where ");
		     for(int i=0;i<wherekeys.Length;i++)
		     {
		       CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
		       // The value text goes into the SQL without quoting or escaping, so it must already
		       // be a valid SQL literal for the column's type, for example a VarChar value with
		       // its own quotes.
		       wherestr.Append(wherepara.ColumName.Name +" "+ ConvertClass.ConvertOperationMark(wherepara.Operation) +" "+ wherepara.ColumValue +" and "); 
		     }     
		     // Each condition ends in a space, and, and a space. Removing the last four characters
		     // strips and plus its trailing space, so Status <mark> 'A' and becomes Status <mark>
		     // 'A' followed by one space.
		     wherestr.Remove(wherestr.Length-4,4);
		     }
		         // OtherWhere is free SQL text. It opens the clause with where when no key
		         // condition was written, and otherwise continues it with and.
		         if(OtherWhere.Trim()!="")
		     {
		      if(wherestr.Length>0)
		      {
			  wherestr.Append(" and "+OtherWhere);
		      }
		      else
		      {
			  wherestr.Append(" where "+OtherWhere);
		      }
		     }
		     // The statement is the select text, the where text, a space and v_sort. Because
		     // v_sort is appended verbatim, it must carry its own order by wording or be empty.
		     DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(selectstr.ToString()+wherestr.ToString() +" "+v_sort,v_connection);
		     return dt;
		}
		#endregion


		#region 执行一次查询，并返回查询结果集
		///<method name="Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)">以分页的方式进行排序查询</method>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
		   // The out parameter must be assigned on every path; the inner call assigns it again.
		   o_allrecord_cnt=0;
		   using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		   {
			   return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
		   }
		}

		///<method name="Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)">使用已经打开的连接，以分页的方式进行排序查询</method>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt ,SqlConnection v_connection)
    	{
			// Set to zero because Run below takes it by ref, and C# requires a ref argument to be
			// definitely assigned.
			o_allrecord_cnt=0;
		     // Any direction other than none appends asc or desc to v_sort, so Fare with desc
		     // becomes Fare desc; with none, v_sort passes on unchanged.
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
		     StringBuilder selectstr=new StringBuilder();
		     StringBuilder wherestr=new StringBuilder();
		     string[] keys=ParaDescription.ShowKeys;
		     string[] wherekeys=ParaDescription.WhereKeys;
		     // Unlike the unpaged query, this builds only the column list, without select or from,
		     // because the view name goes to Run as its own argument.
		     if(keys.Length>0)
		     {
		     for(int i=0;i<keys.Length;i++)
		     {   
			     CQueryShowPara showpara=ParaDescription.GetShowPara(keys[i]);
		      	 selectstr.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
		     }
		     selectstr.Remove(selectstr.Length-1,1);
		     }
		     else
		     {
		      selectstr.Append("*");
		     }
		     // The where text here carries no where keyword; the conditions are joined by and just
		     // as in the unpaged query.
		     if(wherekeys.Length>0)
		     {  
		     for(int i=0;i<wherekeys.Length;i++)
		     {
		       CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
		       wherestr.Append(wherepara.ColumName.Name+" "+ ConvertClass.ConvertOperationMark(wherepara.Operation) +" "+ wherepara.ColumValue +" and "); 
		     }     
		     wherestr.Remove(wherestr.Length-4,4);
		     }
		     if(OtherWhere.Trim()!="")
		     {
		      if(wherestr.Length>0)
		      {
    			  wherestr.Append(" and "+OtherWhere);
		      }
		      else
		      {
			  // With no key conditions, OtherWhere alone becomes the where text.
			  wherestr.Append(OtherWhere);
		      }
		     }
		     // Run receives the view name, the where text, the column list, the sort, the page
		     // size and the page index as separate arguments, plus the connection and the record
		     // count by ref. The count the caller sees is whatever Run leaves in o_allrecord_cnt.
		     DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_FeeDetail" ,wherestr.ToString() ,selectstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
		     return dt;
		}
	
		#endregion


	}
}
