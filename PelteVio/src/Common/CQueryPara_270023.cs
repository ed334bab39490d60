/*
 * Builds queries against the Payment_Type view from the columns and conditions a caller chooses.
 * The static properties and the private constructor describe the same eight columns, and the
 * constructor also fills the ordered name, caption and descriptor tables. The Add overloads store
 * show or where parameters in _propertycollection, and the Query overloads read them back through
 * ParaDescription. The unpaged path assembles one full select with filter and sort text. The paged
 * path hands the view name, filter, column list and sort to a paging runner that returns a page
 * and a record count.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Common
{
	/// <summary>
	/// 款项类型：270023 的摘要说明
	/// </summary>
	public class CQueryPara_270023 : CQueryParaBase
	{
#region 款项类型：270023查询人员静态类
		/// <summary>
		/// A new descriptor is built on every access; its type text and ordinal equal those given
		/// for the same column in the constructor.
		/// </summary>
		public static CTableColumn TypeNo{get{return new CTableColumn("TypeNo","","Int",1);}}
		public static CTableColumn MainType{get{return new CTableColumn("MainType","","Int",2);}}
		public static CTableColumn TypeNameReg{get{return new CTableColumn("TypeNameReg","","VarChar",3);}}
		public static CTableColumn TypeNameSettle{get{return new CTableColumn("TypeNameSettle","","VarChar",4);}}
		public static CTableColumn TypeKind{get{return new CTableColumn("TypeKind","","Int",5);}}
		public static CTableColumn CustType{get{return new CTableColumn("CustType","","Char",6);}}
		public static CTableColumn SortID{get{return new CTableColumn("SortID","","Int",7);}}
		public static CTableColumn Status{get{return new CTableColumn("Status","","Char",8);}}
		#endregion
		/// <summary>
		/// Reachable only through Instance. The order of _arraylist follows these Add calls.
		/// Captions are stored as written, so SortID and Status get "int" and "Status".
		/// </summary>
		private CQueryPara_270023()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "Payment_Type";
			
			_arraylist.Add("TypeNo");
			_column_list.Add("TypeNo","款项编号");
			_list.Add("TypeNo",new CTableColumn("TypeNo","","Int",1));
		
			_arraylist.Add("MainType");
			_column_list.Add("MainType","款项大类");
			_list.Add("MainType",new CTableColumn("MainType","","Int",2));
		
			_arraylist.Add("TypeNameReg");
			_column_list.Add("TypeNameReg","款项名称(登记)");
			_list.Add("TypeNameReg",new CTableColumn("TypeNameReg","","VarChar",3));
		
			_arraylist.Add("TypeNameSettle");
			_column_list.Add("TypeNameSettle","款项名称(结算)");
			_list.Add("TypeNameSettle",new CTableColumn("TypeNameSettle","","VarChar",4));
		
			_arraylist.Add("TypeKind");
			_column_list.Add("TypeKind","款项类型");
			_list.Add("TypeKind",new CTableColumn("TypeKind","","Int",5));
		
			_arraylist.Add("CustType");
			_column_list.Add("CustType","自定义类型");
			_list.Add("CustType",new CTableColumn("CustType","","Char",6));
		
			_arraylist.Add("SortID");
			_column_list.Add("SortID","int");
			_list.Add("SortID",new CTableColumn("SortID","","Int",7));
		
			_arraylist.Add("Status");
			_column_list.Add("Status","Status");
			_list.Add("Status",new CTableColumn("Status","","Char",8));
		
			
		}
		public static CQueryPara_270023 Instance()
		{
			return new CQueryPara_270023();
		}
		/// <summary>
		/// Stores a condition whose value text is later placed in the SQL beside the column name
		/// and the translated operator, without added quoting.
		/// </summary>
		override public void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Accepts the operator as its integer code and casts it to OperationMark before storing
		/// it.
		/// </summary>
		override public void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Stores a show column together with the alias that follows "as".
		/// </summary>
		override public void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		override public void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// The using block disposes the connection built from the environment's connection string
		/// after the result is returned.
		/// </summary>
		override public DataTable Query(string v_sort)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
			{
				return Query(v_sort,conn);
			}
		}
		override public DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder temp_show = new StringBuilder();
			StringBuilder temp_where = new StringBuilder();

			string[] key_show = ParaDescription.ShowKeys;
			string[] key_where = ParaDescription.WhereKeys;

			// Once the trailing comma is cut, TypeNo aliased No gives "select TypeNo as No from
			// Payment_Type with (nolock) ". With no show columns, * is selected.
			if(key_show.Length>0)
			{
				temp_show.Append("select ");
				for(int i=0;i<key_show.Length;i++)
				{
					CQueryShowPara item = ParaDescription.GetShowPara(key_show[i]);
					temp_show.Append(item.ColumName.Name + " as " + item.ShowColumName +",");
				}
				temp_show.Remove(temp_show.Length -1,1);
				temp_show.Append(" from Payment_Type with (nolock) "); //加nolock提高查询速度
			}
			else
			{
				temp_show.Append("select * from Payment_Type with (nolock) ");
			}
			// Every condition ends in " and ", and Remove(Length-4,4) strips "and " from the last
			// one. If the operator text is =, MainType 2 yields " where MainType = 2 ".
			if(key_where.Length>0)
			{
				temp_where.Append(" where ");
				for(int i=0;i<key_where.Length;i++)
				{
					CQueryWherePara item = ParaDescription.GetWherePara(key_where[i] ) ;
					temp_where.Append(item.ColumName.Name + " " + ConvertClass.ConvertOperationMark(item.Operation) + " " + item.ColumValue + " and ");
				}
				temp_where.Remove(temp_where.Length -4,4);
			}
			// OtherWhere follows the built conditions after " and ", or begins the where clause
			// alone when none were added.
			if(OtherWhere.Trim()!="")
			{
				if(temp_where.Length>0)
				{
					temp_where.Append(" and " + OtherWhere);
				}
				else
				{
					temp_where.Append(" where " + OtherWhere);
				}
			}
			// The statement is the select part, the where part, a space, then v_sort as given.
			// Sorting therefore needs v_sort to include order by.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(temp_show.ToString()+temp_where.ToString()+" " + v_sort,v_connection);
			return dt;
		}
		/// <summary>
		/// Paged entry that creates and disposes its own connection; the count comes back through
		/// the inner overload.
		/// </summary>
		override public DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		override public DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{					
			o_allrecord_cnt=0;
			// For v_sort "SortID", desc appends " desc" and none leaves it unchanged. Any other
			// direction appends " asc". An empty v_sort with a direction becomes just " desc" or "
			// asc".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
					v_sort+=" desc";
				else
					v_sort+= " asc";
			}
			StringBuilder temp_show = new StringBuilder();
			StringBuilder temp_where = new StringBuilder();

			string[] key_show = ParaDescription.ShowKeys;
			string[] key_where = ParaDescription.WhereKeys;

			// The runner takes table, filter, columns and sort separately, so only bare fragments
			// without keywords are built. "*" is used when no show columns were added.
			if(key_show.Length>0)
			{
				for(int i=0;i<key_show.Length;i++)
				{
					CQueryShowPara item = ParaDescription.GetShowPara(key_show[i]);
					temp_show.Append(item.ColumName.Name + " as " + item.ShowColumName +",");
				}
				temp_show.Remove(temp_show.Length -1,1);
			}
			else
			{
				temp_show.Append("*");
			}
			if(key_where.Length>0)
			{
				for(int i=0;i<key_where.Length;i++)
				{
					CQueryWherePara item = ParaDescription.GetWherePara(key_where[i] ) ;
					temp_where.Append(item.ColumName.Name + " " + ConvertClass.ConvertOperationMark(item.Operation) + " " + item.ColumValue + " and ");
				}
				temp_where.Remove(temp_where.Length -4,4);
			}
			// With no built conditions, OtherWhere is passed as the whole filter with no where
			// keyword.
			if(OtherWhere.Trim()!="")
			{
				if(temp_where.Length>0)
				{
					temp_where.Append(" and " + OtherWhere );
				}
				else
				{
					temp_where.Append(OtherWhere);
				}
			}			
			// The count starts at zero and goes in by ref, so the runner can overwrite it.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("Payment_Type",temp_where.ToString(),temp_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}
}
