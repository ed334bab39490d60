/*
 * Describes the view vb_Payable_PrePayIn as a query source and builds SQL for it from criteria the
 * caller collects. Nine columns, keyed by name, are registered in an ordered list, a label map and
 * a CTableColumn map; the position numbers follow that order. The Add overloads store display
 * columns and conditions in _propertycollection, and each Query overload reads the show and where
 * keys from ParaDescription, appends OtherWhere and runs the text on a SqlConnection. The
 * single-argument and five-argument Query overloads open a connection from the current environment
 * and delegate to the overloads that take one.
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
		
	/*-----------------------------CQueryPara_180183--------------------------------*/
	public class CQueryPara_180183:EvlaRa.DataLib.CQueryParaBase
	{	
		/// <summary>
		/// Each static accessor creates a new CTableColumn per get, matching the name, type and
		/// position registered in the constructor.
		/// </summary>
		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID","","Int",1);
			}
		 }
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName","","VarChar",2);
			}
		 }
		public static CTableColumn ContractID
		{
			get
			{
				return new CTableColumn("ContractID","","Int",3);
			}
		 }
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",4);
			}
		 }
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","","VarChar",5);
			}
		 }
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",6);
			}
		 }
		public static CTableColumn PrePayInAmt
		{
			get
			{
				return new CTableColumn("PrePayInAmt","","Decimal",7);
			}
		 }
		public static CTableColumn LJPayInAmt
		{
			get
			{
				return new CTableColumn("LJPayInAmt","","Decimal",8);
			}
		 }
		public static CTableColumn PayInRest
		{
			get
			{
				return new CTableColumn("PayInRest","","Decimal",9);
			}
		 }
		/// <summary>
		/// Only reachable through Instance(); a repeated column name here would make the
		/// Hashtable.Add calls throw.
		/// </summary>
		private CQueryPara_180183()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_viewname="vb_Payable_PrePayIn";
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",1));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",2));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","外销合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",3));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","外销合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",4));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员代码");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",5));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员名称");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",6));
			_arraylist.Add("PrePayInAmt");
			_column_list.Add("PrePayInAmt","应收金额");
			_list.Add("PrePayInAmt",new CTableColumn("PrePayInAmt","","Decimal",7));
			_arraylist.Add("LJPayInAmt");
			_column_list.Add("LJPayInAmt","累计已收金额");
			_list.Add("LJPayInAmt",new CTableColumn("LJPayInAmt","","Decimal",8));
			_arraylist.Add("PayInRest");
			_column_list.Add("PayInRest","可收金额");
			_list.Add("PayInRest",new CTableColumn("PayInRest","","Decimal",9));

		}

		/// <summary>
		/// Builds a separate object per call rather than handing out a shared one.
		/// </summary>
		public static CQueryPara_180183 Instance()
		{
			return new CQueryPara_180183();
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
			// Any int is cast straight to OperationMark without validation.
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
		
		/// <summary>
		/// Adds a show column with no display name supplied.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname ));
		}

		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the delegated query returns.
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
			// Show columns become "Name as Label" joined by commas, the trailing comma removed; an
			// empty set falls back to "select *" from the view.
			if(showKeysCnt>0)
			{
				showsb.Append("select ");
				for(int i=0;i<showKeysCnt;i++)
				{
					CQueryShowPara sp=ParaDescription.GetShowPara(showKeys[i]);
					showsb.Append(sp.ColumName.Name+" as "+sp.ShowColumName+",");
				}
				showsb.Remove(showsb.Length-1,1);
				showsb.Append(" from vb_Payable_PrePayIn with (nolock) ");
			}
			else
			{
				showsb.Append("select * from vb_Payable_PrePayIn with (nolock) ");
			}
			int wherecol_cnt=whereKeys.Length;
			if(wherecol_cnt>0)
			{
				wheresb.Append(" where ");
				for(int i=0;i<wherecol_cnt;i++)
				{
					CQueryWherePara op=ParaDescription.GetWherePara(whereKeys[i]);
					// ColumValue goes into the SQL text unchanged, so quoting for string columns
					// must already be part of the value.
					wheresb.Append(op.ColumName.Name+" "+ConvertClass.ConvertOperationMark(op.Operation)+" "+op.ColumValue+" and ");
				}
				// Removes four of the five characters of " and ", e.g. "ContractID = 3 and " ends
				// as "ContractID = 3 ".
				wheresb.Remove(wheresb.Length-4,4);
			}

			// With existing conditions OtherWhere is joined by "and"; alone it starts the where
			// clause.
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

			// The sort text is glued on after a single space without change, closing the
			// statement.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(showsb.ToString()+wheresb.ToString()+" "+v_sort,v_connection);
			return dt;
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The inner overload is handed this variable and sets the real total count.
			o_allrecord_cnt=0;
			using(SqlConnection myConnection=new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,myConnection);
			}	 
		}


		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Direction is added as a suffix, e.g. "ContractNo" with asc gives "ContractNo asc";
			// none leaves the sort text as given.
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
			// Only the column list is built, "*" when empty, since the paged Run call receives
			// view name, conditions and columns separately and adds the select itself.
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
					// Passed without a "where" keyword, matching the bare condition text the paged
					// Run call expects.
					wheresb.Append(OtherWhere);
				}
			}

			// The total row count comes back only through the ref argument o_allrecord_cnt.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("vb_Payable_PrePayIn",wheresb.ToString(),showsb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;


		}
	}
	/*-----------------------------CQueryPara_180183--------------------------------*/
}
