/*
 * Exposes the view Vb_Payable_JHFK as a query source and turns collected criteria into SQL text
 * against it. The constructor registers ten columns in three parallel collections keyed by column
 * name: an ordered name list, a map to display labels, and a map to CTableColumn objects whose
 * position number follows that order. Callers add display columns and where conditions through the
 * Add overloads, which push CQueryShowPara and CQueryWherePara objects into _propertycollection.
 * The Query overloads read show and where keys from ParaDescription, combine them with OtherWhere
 * and run the result through CSqlServerDataQueryAcess, either as one statement or paged.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
namespace PelteVio.Pay
{	
		
	/*-----------------------------CQueryPara_180179--------------------------------*/
	public class CQueryPara_180179:EvlaRa.DataLib.CQueryParaBase
	{	
		/// <summary>
		/// Each static column accessor builds a fresh CTableColumn on every get, with the same
		/// name, SQL type and position number that the constructor registers for that column.
		/// </summary>
		public static CTableColumn CustId
		{
			get
			{
				return new CTableColumn("CustId","","Int",1);
			}
		 }
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName","","VarChar",2);
			}
		 }
		public static CTableColumn InvNo
		{
			get
			{
				return new CTableColumn("InvNo","","VarChar",3);
			}
		 }
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",4);
			}
		 }
		public static CTableColumn StockNo
		{
			get
			{
				return new CTableColumn("StockNo","","VarChar",5);
			}
		 }
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","","VarChar",6);
			}
		 }
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",7);
			}
		 }
		public static CTableColumn YFPayAmt
		{
			get
			{
				return new CTableColumn("YFPayAmt","","Decimal",8);
			}
		 }
		public static CTableColumn LJPayAmt
		{
			get
			{
				return new CTableColumn("LJPayAmt","","Decimal",9);
			}
		 }
		public static CTableColumn PayRest
		{
			get
			{
				return new CTableColumn("PayRest","","Decimal",10);
			}
		 }
		/// <summary>
		/// Private, so objects come only from Instance(); each column name is the key in both
		/// Hashtables, so registering a name twice would make Hashtable.Add throw.
		/// </summary>
		private CQueryPara_180179()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_viewname="Vb_Payable_JHFK";
			_arraylist.Add("CustId");
			_column_list.Add("CustId","客户Id");
			_list.Add("CustId",new CTableColumn("CustId","","Int",1));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",2));
			_arraylist.Add("InvNo");
			_column_list.Add("InvNo","发票号");
			_list.Add("InvNo",new CTableColumn("InvNo","","VarChar",3));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","外销合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",4));
			_arraylist.Add("StockNo");
			_column_list.Add("StockNo","采购合同号");
			_list.Add("StockNo",new CTableColumn("StockNo","","VarChar",5));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员代码");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",6));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员名称");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",7));
			_arraylist.Add("YFPayAmt");
			_column_list.Add("YFPayAmt","应付金额");
			_list.Add("YFPayAmt",new CTableColumn("YFPayAmt","","Decimal",8));
			_arraylist.Add("LJPayAmt");
			_column_list.Add("LJPayAmt","累计已付金额");
			_list.Add("LJPayAmt",new CTableColumn("LJPayAmt","","Decimal",9));
			_arraylist.Add("PayRest");
			_column_list.Add("PayRest","可付金额");
			_list.Add("PayRest",new CTableColumn("PayRest","","Decimal",10));

		}

		/// <summary>
		/// Returns a new object on every call, not a cached one, so the column collections built in
		/// the constructor belong to one caller.
		/// </summary>
		public static CQueryPara_180179 Instance()
		{
			return new CQueryPara_180179();
		}
		
			/// <summary>
			///  展现条件下，设置条件
			/// </summary>
			/// <param name="v_columnname">列名</param>
			///  <param name="v_columnvalue">列值字符串</param>
			///  <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The integer is cast to OperationMark with no range check, so any int value is passed
			// on unchanged.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 展现时，列的格式
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">展现的列名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname ,v_showcolumname));
		}
		
		public override void Add(CTableColumn v_columnname)
		{
			// Registers a show column without a separate display name.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname ));
		}

		public override DataTable Query(string v_sort)
		{
			// The connection comes from the current environment and is disposed as soon as the
			// inner overload returns.
			using(SqlConnection myConnection=new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,myConnection);
			}	 
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder showsb=new StringBuilder();
			StringBuilder wheresb=new StringBuilder();
			string[] showKeys=ParaDescription.ShowKeys;
			string[] whereKeys=ParaDescription.WhereKeys;
			int showKeysCnt=showKeys.Length;
			// With show columns each is written as "Name as Label," and the final comma is cut,
			// e.g. CustId and CustName give "select CustId as L1,CustName as L2 from ..."; with
			// none every column is selected.
			if(showKeysCnt>0)
			{
				showsb.Append("select ");
				for(int i=0;i<showKeysCnt;i++)
				{
					CQueryShowPara sp=ParaDescription.GetShowPara(showKeys[i]);
					showsb.Append(sp.ColumName.Name+" as "+sp.ShowColumName+",");
				}
				showsb.Remove(showsb.Length-1,1);
				showsb.Append(" from Vb_Payable_JHFK with (nolock) ");
			}
			else
			{
				showsb.Append("select * from Vb_Payable_JHFK with (nolock) ");
			}
			int wherecol_cnt=whereKeys.Length;
			if(wherecol_cnt>0)
			{
				wheresb.Append(" where ");
				for(int i=0;i<wherecol_cnt;i++)
				{
					CQueryWherePara op=ParaDescription.GetWherePara(whereKeys[i]);
					// Each condition's value is appended verbatim, so any quotes a string value
					// needs must already be inside ColumValue.
					wheresb.Append(op.ColumName.Name+" "+ConvertClass.ConvertOperationMark(op.Operation)+" "+op.ColumValue+" and ");
				}
				// Cuts four characters of the trailing " and ", leaving one space: "CustId = 5 and
				// " becomes "CustId = 5 ".
				wheresb.Remove(wheresb.Length-4,4);
			}

			// OtherWhere joins the built conditions with "and", or opens the where clause itself
			// when no conditions were added.
			if(OtherWhere.Trim()!="")
			{
				if(wheresb.Length>0)
				{
					wheresb.Append(" and "+OtherWhere);
				}
				else
				{
					wheresb.Append(" where "+OtherWhere);
				}
			}

			// v_sort is appended verbatim after a space, so whatever text it holds becomes the end
			// of the statement.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(showsb.ToString()+wheresb.ToString()+" "+v_sort,v_connection);
			return dt;
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Zeroed here and again in the inner overload, which receives the same variable and
			// fills in the total row count.
			o_allrecord_cnt=0;
			using(SqlConnection myConnection=new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,myConnection);
			}	 
		}


		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Appends the direction to the sort text, e.g. "CustName" with desc becomes "CustName
			// desc"; with none the text is passed on unchanged.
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
			StringBuilder showsb=new StringBuilder();
			StringBuilder wheresb=new StringBuilder();
			string[] showKeys=ParaDescription.ShowKeys;
			string[] whereKeys=ParaDescription.WhereKeys;
			int showKeysCnt=showKeys.Length;
			// Unlike the one-statement query, only the bare column list is built here, or "*" when
			// no show columns exist, because Run takes view name, where text and columns as
			// separate arguments.
			if(showKeysCnt>0)
			{
				
				for(int i=0;i<showKeysCnt;i++)
				{
					CQueryShowPara sp=ParaDescription.GetShowPara(showKeys[i]);
					showsb.Append(sp.ColumName.Name+" as "+sp.ShowColumName+",");
				}
				showsb.Remove(showsb.Length-1,1);
				
			}
			else
			{
				showsb.Append("*");
			}
			int wherecol_cnt=whereKeys.Length;
			if(wherecol_cnt>0)
			{
				for(int i=0;i<wherecol_cnt;i++)
				{
					CQueryWherePara op=ParaDescription.GetWherePara(whereKeys[i]);
					wheresb.Append(op.ColumName.Name+" "+ConvertClass.ConvertOperationMark(op.Operation)+" "+op.ColumValue+" and ");
				}
				wheresb.Remove(wheresb.Length-4,4);
			}
			
			if(OtherWhere.Trim()!="")
			{
				if(wheresb.Length>0)
				{
					wheresb.Append(" and "+OtherWhere);
				}
				else
				{
					// No "where" keyword here, as Run receives the condition text without it.
					wheresb.Append(OtherWhere);
				}
			}

			// o_allrecord_cnt goes by ref and is how the total row count reaches the caller.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("Vb_Payable_JHFK",wheresb.ToString(),showsb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;


		}
	}
	/*-----------------------------CQueryPara_180179--------------------------------*/
}
