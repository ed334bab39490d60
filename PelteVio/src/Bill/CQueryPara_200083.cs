/*
 * Builds and runs SELECT statements against the V_CompanyBank view from the show and where
 * parameters gathered in _propertycollection. A caller gets an instance from Instance, records
 * output columns and filters through the Add overloads using the static column descriptors, and
 * then calls Query for either the full result or one page. The constructor fills the inherited
 * order list and two name-keyed hashtables in the same column order as the static properties. The
 * Query overloads that take no connection create one from the current environment's connection
 * string and dispose of it once the delegated call returns.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Bill
{
	/// <summary>
	/// 表CompanyBank的查询参数
	/// </summary>
	public class CQueryPara_200083 : CQueryParaBase
	{
		/// <summary>
		/// Every read builds a new CTableColumn from the column name, an empty second value, the
		/// SQL type name and a position from 1 to 11, and that position matches the constructor's
		/// entry for the same column.
		/// </summary>
		public static CTableColumn BankID
		{
			get
			{
				return new CTableColumn("BankID","","Int",1);
			}
		}
		public static CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn("CompanyID","","Int",2);
			}
		}
		public static CTableColumn BankName
		{
			get
			{
				return new CTableColumn("BankName","","VarChar",3);
			}
		}
		public static CTableColumn BankEName
		{
			get
			{
				return new CTableColumn("BankEName","","VarChar",4);
			}
		}
		public static CTableColumn BankAddr
		{
			get
			{
				return new CTableColumn("BankAddr","","VarChar",5);
			}
		}
		public static CTableColumn BankEAddr
		{
			get
			{
				return new CTableColumn("BankEAddr","","VarChar",6);
			}
		}
		public static CTableColumn ShiftNo
		{
			get
			{
				return new CTableColumn("ShiftNo","","VarChar",7);
			}
		}
		public static CTableColumn BankAcco
		{
			get
			{
				return new CTableColumn("BankAcco","","VarChar",8);
			}
		}
		public static CTableColumn AccoName
		{
			get
			{
				return new CTableColumn("AccoName","","VarChar",9);
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",10);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",11);
			}
		}
		
		/// <summary>
		/// Private, so instances come only from Instance. Each instance gets its own hashtables and
		/// list, while _propertycollection is whatever CQueryParaCollection.Instance() returns.
		/// </summary>
		private CQueryPara_200083()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// The Query methods write V_CompanyBank out literally instead of reading _viewname, so
			// a change of view name has to be made in both places.
			_viewname = "V_CompanyBank";
			// For each column, the name goes into _arraylist to keep the order and into both
			// hashtables keyed by name. Hashtable.Add throws on a duplicate key, so each column
			// can be registered only once.
			_arraylist.Add("BankID");
			_column_list.Add("BankID","");
			_list.Add("BankID",new CTableColumn("BankID","","Int",1));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","公司ID");
			_list.Add("CompanyID",new CTableColumn("CompanyID","","Int",2));
			_arraylist.Add("BankName");
			_column_list.Add("BankName","银行名称");
			_list.Add("BankName",new CTableColumn("BankName","","VarChar",3));
			_arraylist.Add("BankEName");
			_column_list.Add("BankEName","英文名称");
			_list.Add("BankEName",new CTableColumn("BankEName","","VarChar",4));
			_arraylist.Add("BankAddr");
			_column_list.Add("BankAddr","地址");
			_list.Add("BankAddr",new CTableColumn("BankAddr","","VarChar",5));
			_arraylist.Add("BankEAddr");
			_column_list.Add("BankEAddr","英文地址");
			_list.Add("BankEAddr",new CTableColumn("BankEAddr","","VarChar",6));
			_arraylist.Add("ShiftNo");
			_column_list.Add("ShiftNo","Shift号");
			_list.Add("ShiftNo",new CTableColumn("ShiftNo","","VarChar",7));
			_arraylist.Add("BankAcco");
			_column_list.Add("BankAcco","银行帐号");
			_list.Add("BankAcco",new CTableColumn("BankAcco","","VarChar",8));
			_arraylist.Add("AccoName");
			_column_list.Add("AccoName","帐号姓名");
			_list.Add("AccoName",new CTableColumn("AccoName","","VarChar",9));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","");
			_list.Add("SortID",new CTableColumn("SortID","","Int",10));
			_arraylist.Add("Status");
			_column_list.Add("Status","");
			_list.Add("Status",new CTableColumn("Status","","Char",11));
		}


		public static CQueryPara_200083 Instance()
		{
			return new CQueryPara_200083();
		}
		
		/// <summary>
		/// Both three-argument overloads record a filter. The int overload casts the number
		/// straight to OperationMark, so it has to match one of that enum's members.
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
		/// The two-argument overload records an output column with an explicit alias. The
		/// single-argument overload leaves the alias to CQueryShowPara.Instance.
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
		/// 明细查询
		/// </summary>
        public override DataTable Query(string v_sort)
        {
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}
		/// <summary>
		/// Builds one complete statement and runs it. For example, with BankName shown as N and one
		/// filter on CompanyID, the text is "select BankName as N from V_CompanyBank with (nolock)
		/// where CompanyID &lt;op&gt; &lt;value&gt; " followed by a space and then v_sort. Because
		/// v_sort is appended verbatim, it must be a whole clause such as an order by, or empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{

			StringBuilder sql_show = new StringBuilder(); 
			StringBuilder sql_where = new StringBuilder(); 
			string[] showKeys = ParaDescription.ShowKeys; 
			string[] whereKeys = ParaDescription.WhereKeys; 
 
			if (showKeys.Length > 0) 
			{ 
				sql_show.Append("select "); 
				for (int i = 0; i < showKeys.Length; i++) 
				{ 
					CQueryShowPara sPara = ParaDescription.GetShowPara(showKeys[i]); 
					sql_show.Append(sPara.ColumName.Name + " as " + sPara.ShowColumName + ","); 
				} 
				// Drops the comma left after the last alias.
				sql_show.Remove(sql_show.Length-1,1); 
				sql_show.Append(" from V_CompanyBank with (nolock) "); 
			} 
			else 
			{ 
				sql_show.Append("select * from V_CompanyBank with (nolock) "); 
			} 
 
			if (whereKeys.Length > 0) 
			{ 
				sql_where.Append(" where "); 
				for (int i = 0; i < whereKeys.Length; i++) 
				{ 
					CQueryWherePara wPara = ParaDescription.GetWherePara(whereKeys[i]); 
					// ColumValue is inserted exactly as given, so string values must already carry
					// their own quotes.
					sql_where.Append(wPara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wPara.Operation) + " " + wPara.ColumValue + " and "); 
				} 
				// Removing four characters takes "and " off the trailing " and ", which leaves one
				// space before anything appended next.
				sql_where.Remove(sql_where.Length-4,4); 
			} 
 
			// OtherWhere is raw SQL text. It is joined with " and " when filters exist, and
			// otherwise it opens the where clause itself.
			if(OtherWhere.Trim()!="") 
			{ 
				if(sql_where.Length>0) 
				{ 
					sql_where.Append(" and "+OtherWhere); 
				} 
				else 
				{ 
					sql_where.Append(" where "+OtherWhere); 
				} 
			} 
 
			DataTable dtRun = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql_show.ToString()+sql_where.ToString()+" "+v_sort,v_connection); 
			return dtRun; 
		}
		/// <summary>
		/// 分页查询
		/// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
			o_allrecord_cnt = 0;
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			    return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
			}
		}
		/// <summary>
		/// Produces fragments instead of a full statement: a column list with no select or from,
		/// and a condition with no where keyword. These go, along with the view name, to the paged
		/// Run, which also writes the total row count through the ref argument. In this overload
		/// v_sort is a column expression, so "SortID" with desc becomes "SortID desc", and none
		/// leaves it unchanged.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			if (v_orderdirection !=  OrderDirection.none)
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

			StringBuilder sql_show = new StringBuilder(); 
			StringBuilder sql_where = new StringBuilder(); 
			string[] showKeys = ParaDescription.ShowKeys; 
			string[] whereKeys = ParaDescription.WhereKeys; 
 
			if (showKeys.Length > 0) 
			{ 
				for (int i = 0; i < showKeys.Length; i++) 
				{ 
					CQueryShowPara sPara = ParaDescription.GetShowPara(showKeys[i]); 
					sql_show.Append(sPara.ColumName.Name + " as " + sPara.ShowColumName + ","); 
				} 
				sql_show.Remove(sql_show.Length-1,1); 
			} 
			else 
			{ 
				// With no show columns, every view column is requested.
				sql_show.Append("*"); 
			} 
 
			if (whereKeys.Length > 0) 
			{ 
				for (int i = 0; i < whereKeys.Length; i++) 
				{ 
					CQueryWherePara wPara = ParaDescription.GetWherePara(whereKeys[i]); 
					sql_where.Append(wPara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wPara.Operation) + " " + wPara.ColumValue + " and "); 
				} 
				sql_where.Remove(sql_where.Length-4,4); 
			} 
 
			if(OtherWhere.Trim()!="") 
			{ 
				if(sql_where.Length>0) 
				{ 
					sql_where.Append(" and "+OtherWhere); 
				} 
				else 
				{ 
					// No where keyword is added here, which keeps this fragment in the same bare
					// form as the filter branch above.
					sql_where.Append(OtherWhere); 
				} 
			} 

			DataTable dtRun = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_CompanyBank",sql_where.ToString(),sql_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt); 
			return dtRun; 
		}
	}
}
