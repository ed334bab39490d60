/*
 * Builds and runs SQL Server queries against the V_SearchClaimDtl view, which exposes fourteen
 * columns. Callers get an object from Instance, use the Add overloads to choose which columns to
 * show and which conditions to apply, and then call a Query overload. The plain Query joins a
 * select list, a where clause and the caller's sort text into one statement and runs it. The paged
 * Query passes the column list, condition text, sort, page size and page index separately to
 * CSqlServerDataQueryAcess.Run, which also reports the total row count. The overloads without a
 * connection create one from the current environment's connection string and delegate.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Text;

namespace  PelteVio.Bill
{
public class CQueryPara_200145:CQueryParaBase
    {
        /// <summary>
        /// Static descriptors mirror the constructor's registrations one by one and build a new
        /// CTableColumn on each read. The last argument numbers the columns 1 to 14 in declaration
        /// order, and the third names the SQL type.
        /// </summary>
        public static CTableColumn Id
        {get{return new CTableColumn("Id","","Int",1);}}
        public static CTableColumn ClaimNo
        {get{return new CTableColumn("ClaimNo","","VarChar",2);}}
        public static CTableColumn CustId
        {get{return new CTableColumn("CustId","","Int",3);}}
        public static CTableColumn CustName
        {get{return new CTableColumn("CustName","","VarChar",4);}}
        public static CTableColumn ClaimTime
        {get{return new CTableColumn("ClaimTime","","DateTime",5);}}
        /// <summary>
        /// MoneyKindId is the only column here whose second argument is not empty.
        /// </summary>
        public static CTableColumn MoneyKindId
        {get{return new CTableColumn("MoneyKindId","DictCurrency","Int",6);}}
        public static CTableColumn ContractNo
        {get{return new CTableColumn("ContractNo","","VarChar",7);}}
        public static CTableColumn InvoiceId
        {get{return new CTableColumn("InvoiceId","","Int",8);}}
        public static CTableColumn InvoiceNo
        {get{return new CTableColumn("InvoiceNo","","VarChar",9);}}
        public static CTableColumn ClaimMoney
        {get{return new CTableColumn("ClaimMoney","","Decimal",10);}}
        public static CTableColumn PayedMoney
        {get{return new CTableColumn("PayedMoney","","Decimal",11);}}
        public static CTableColumn FRest
        {get{return new CTableColumn("FRest","","Decimal",12);}}
        public static CTableColumn SupplyID
        {get{return new CTableColumn("SupplyID","","Int",13);}}
        public static CTableColumn TypeKind
        {get{return new CTableColumn("TypeKind","","Char",14);}}
        /// <summary>
        /// Registers every column in three tables keyed by the same name: _arraylist keeps the
        /// order, _column_list the display caption and _list the descriptor. The three must stay in
        /// step, and because Hashtable.Add throws on a repeated key, a name added twice fails at
        /// construction.
        /// </summary>
        private CQueryPara_200145()
        {
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "V_SearchClaimDtl";
			_arraylist.Add("Id");
			_column_list.Add("Id","索赔ID");
			_list.Add("Id",new CTableColumn("Id","","Int",1));
			_arraylist.Add("ClaimNo");
			_column_list.Add("ClaimNo","索赔编号");
			_list.Add("ClaimNo",new CTableColumn("ClaimNo","","VarChar",2));
			_arraylist.Add("CustId");
			_column_list.Add("CustId","客户Id");
			_list.Add("CustId",new CTableColumn("CustId","","Int",3));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",4));
			_arraylist.Add("ClaimTime");
			_column_list.Add("ClaimTime","索赔日期");
			_list.Add("ClaimTime",new CTableColumn("ClaimTime","","DateTime",5));
			_arraylist.Add("MoneyKindId");
			_column_list.Add("MoneyKindId","币别");
			_list.Add("MoneyKindId",new CTableColumn("MoneyKindId","DictCurrency","Int",6));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","外销合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",7));
			_arraylist.Add("InvoiceId");
			_column_list.Add("InvoiceId","结汇发票Id");
			_list.Add("InvoiceId",new CTableColumn("InvoiceId","","Int",8));
			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo","结汇发票号");
			_list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",9));
			_arraylist.Add("ClaimMoney");
			_column_list.Add("ClaimMoney","索赔金额");
			_list.Add("ClaimMoney",new CTableColumn("ClaimMoney","","Decimal",10));
			_arraylist.Add("PayedMoney");
			_column_list.Add("PayedMoney","已处理索赔金额");
			_list.Add("PayedMoney",new CTableColumn("PayedMoney","","Decimal",11));
			_arraylist.Add("FRest");
			_column_list.Add("FRest","尚未处理索赔");
			_list.Add("FRest",new CTableColumn("FRest","","Decimal",12));
			_arraylist.Add("SupplyID");
			_column_list.Add("SupplyID","厂商ID");
			_list.Add("SupplyID",new CTableColumn("SupplyID","","Int",13));
			_arraylist.Add("TypeKind");
			_column_list.Add("TypeKind","客户类型");
			_list.Add("TypeKind",new CTableColumn("TypeKind","","Char",14));
		}
		/// <summary>
		/// Because the constructor is private, objects come only from here, and each call returns a
		/// new one with its own column tables.
		/// </summary>
		public static CQueryPara_200145 Instance()
		{
			return new CQueryPara_200145();

		}


			/// <summary>
			/// The two condition overloads differ only in how the operation arrives; the integer
			/// form casts without checking that the value is a defined OperationMark.
			/// </summary>
			public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Show-column overloads: this one gives an alias used after 'as' in the select list, and
		/// the next passes only the column.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
                        
		}

		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
                        
		}


		/// <summary>
		/// The using block disposes the connection once the inner overload has returned its
		/// DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}

		/// <summary>
		/// The statement is show text, then where text, then a space, then v_sort, so v_sort must
		/// hold a complete clause such as 'order by ClaimTime'. A null v_sort is treated as empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder showbuilder=new StringBuilder();
			StringBuilder wherebuilder=new StringBuilder();
			if(v_sort==null)
				v_sort="";
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;

			if(showkeys.Length>0)
			{
				showbuilder.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					showbuilder.Append(para.ColumName.Name + " as " + para.ShowColumName +",");
				}
				// Example: ClaimNo aliased No and ClaimMoney aliased Amount give 'select ClaimNo
				// as No,ClaimMoney as Amount,', and removing one character drops the trailing
				// comma before ' from' is added.
				showbuilder.Remove(showbuilder.Length-1,1);
				showbuilder.Append(" from V_SearchClaimDtl" + " with (nolock) ");
			}
			else
			{
				// With no show columns registered, every column of the view is returned under its
				// own name.
				showbuilder.Append("select * from V_SearchClaimDtl" + " with (nolock) ");
			}
			if(wherekeys.Length>0)
			{
				wherebuilder.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
					// Each condition is written as name, operation text and value, and the value
					// goes in unchanged. VarChar or DateTime values such as ClaimNo must therefore
					// already include their quotes.
					wherebuilder.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation)+ " " + para.ColumValue + " and ");
				}
				// Removing the last four characters strips the trailing 'and ' and leaves one
				// space after the final condition.
				wherebuilder.Remove(wherebuilder.Length-4,4);
			}

			// OtherWhere is added after the built conditions, joined by 'and', or it starts the
			// where clause when there are none.
			if( OtherWhere.Trim() != "")
			{
				if(wherebuilder.Length>0)
				{
					wherebuilder.Append(" and " + OtherWhere);
				}
				else
				{
					wherebuilder.Append(" where " + OtherWhere);
				}
			}

			// These trace lines are written only in DEBUG builds.
			System.Diagnostics.Debug.WriteLine("select:");
			System.Diagnostics.Debug.WriteLine(showbuilder.ToString() + wherebuilder.ToString() + " " + v_sort);
			DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showbuilder.ToString() + wherebuilder.ToString() + " " + v_sort,v_connection);
			return dt;
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,conn);
			}
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Example: v_sort 'ClaimTime' with OrderDirection.asc becomes 'ClaimTime asc'. With
			// OrderDirection.none the sort text is passed on as given.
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

			StringBuilder showbuilder=new StringBuilder();
			StringBuilder wherebuilder=new StringBuilder();
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;

			// Only the bare column list is built here, because Run receives the view name and the
			// column text as separate arguments.
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					showbuilder.Append(para.ColumName.Name + " as " + para.ShowColumName +",");
				}
				showbuilder.Remove(showbuilder.Length-1,1);
			}
			else
			{
				showbuilder.Append("*");
			}
			if(wherekeys.Length>0)
			{
				// The condition text carries no leading ' where '; with two conditions it reads
				// 'CustId <mark> 5 and TypeKind <mark> x ' once the final 'and ' is removed.
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
					wherebuilder.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation)+ " " + para.ColumValue + " and ");
				}
				wherebuilder.Remove(wherebuilder.Length-4,4);
			}

			if( OtherWhere.Trim() != "")
			{
				if(wherebuilder.Length>0)
				{
					wherebuilder.Append(" and " + OtherWhere);
				}
				else
				{
					// Without built conditions, OtherWhere becomes the whole condition text, again
					// with no 'where' keyword.
					wherebuilder.Append(OtherWhere);
				}
			}

			// Page size and index go to Run unchanged, and the total row count returns through the
			// ref argument, which was set to 0 above.
			DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_SearchClaimDtl",wherebuilder.ToString(),showbuilder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			

			return dt;

		}

	}
}
