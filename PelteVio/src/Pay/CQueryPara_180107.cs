/*
 * Describes the columns of the V_SearchSoNo view for a generic query framework and turns
 * accumulated show and where parameters into SQL Server queries over it. Static properties hand
 * out column descriptors, and the Add overloads record them as output columns or conditions in
 * _propertycollection, which ParaDescription then exposes as ShowKeys and WhereKeys. The Query
 * overloads read those keys: the plain form builds one full select statement, while the paged form
 * passes separate select-list, where and sort fragments to CSqlServerDataQueryAcess with the view
 * name. Callers obtain an object through Instance, add parameters, optionally set OtherWhere, and
 * then call Query.
 */
using System; 
using System.Data; 
using System.Collections; 
using System.Data.SqlClient; 
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
namespace PelteVio.Pay
{
	/// <summary>
	/// Query definition for the V_SearchSoNo view; the column set is fixed in the constructor and
	/// the SQL is built in the Query overloads.
	/// </summary>
	public class CQueryPara_180107 : CQueryParaBase
	{
		/// <summary>
		/// Each get builds a new descriptor of name, empty second argument, SQL type and position;
		/// the position matches the order the constructor registers the column in.
		/// </summary>
		public static CTableColumn DjType { get { return  new CTableColumn ( "DjType" , "" , "VarChar" , 1 ) ; } }
		public static CTableColumn DjNo { get { return  new CTableColumn ( "DjNo" , "" , "VarChar" , 2 ) ; } }
		public static CTableColumn ContractNo { get { return  new CTableColumn ( "ContractNo" , "" , "VarChar" , 3 ) ; } }
		public static CTableColumn StockNo { get { return  new CTableColumn ( "StockNo" , "" , "VarChar" , 4 ) ; } }
		public static CTableColumn CustOpCode { get { return  new CTableColumn ( "CustOpCode" , "" , "VarChar" , 5 ) ; } }
		public static CTableColumn CustOpName { get { return  new CTableColumn ( "CustOpName" , "" , "VarChar" , 6 ) ; } }
		/// <summary>
		/// WTID is the only Int column here; all the others are VarChar.
		/// </summary>
		public static CTableColumn WTID { get { return  new CTableColumn ( "WTID" , "" , "Int" , 7 ) ; } }
		public static CTableColumn WTCUSTNAME { get { return  new CTableColumn ( "WTCUSTNAME" , "" , "VarChar" , 8 ) ; } }

		/// <summary>
		/// Private, so objects come only from Instance; it fills three parallel registries keyed by
		/// column name and sets the view name used by the base class.
		/// </summary>
		private CQueryPara_180107()
		{
			// Parameters added through the Add overloads accumulate here and are read back through
			// ParaDescription when Query runs.
			_propertycollection	=	CQueryParaCollection.Instance();

			// _list maps a name to its descriptor, _column_list maps it to its display label, and
			// _arraylist keeps the names in registration order, which a Hashtable does not
			// preserve.
			_list	=	new Hashtable();
			_column_list	=	new Hashtable();
			_arraylist	=	new ArrayList();

			// The Query methods below write this view name into their SQL themselves rather than
			// reading _viewname.
			_viewname="V_SearchSoNo";
			_arraylist.Add	( "DjType");
			// Hashtable.Add throws on a duplicate key, so each column name may be registered only
			// once.
			_column_list.Add	("DjType","单据编号");
			_list.Add	( "DjType", new CTableColumn ("DjType","","VarChar",1));
			_arraylist.Add	( "DjNo");
			_column_list.Add	("DjNo","单据编号");
			_list.Add	( "DjNo", new CTableColumn ("DjNo","","VarChar",2));
			_arraylist.Add	( "ContractNo");
			_column_list.Add	("ContractNo","外销合同号");
			_list.Add	( "ContractNo", new CTableColumn ("ContractNo","","VarChar",3));
			_arraylist.Add	( "StockNo");
			_column_list.Add	("StockNo","采购合同号");
			_list.Add	( "StockNo", new CTableColumn ("StockNo","","VarChar",4));
			_arraylist.Add	( "CustOpCode");
			_column_list.Add	("CustOpCode","业务员代码");
			_list.Add	( "CustOpCode", new CTableColumn ("CustOpCode","","VarChar",5));
			_arraylist.Add	( "CustOpName");
			_column_list.Add	("CustOpName","业务员");
			_list.Add	( "CustOpName", new CTableColumn ("CustOpName","","VarChar",6));
			_arraylist.Add	( "WTID");
			_column_list.Add	("WTID","委托方ID");
			_list.Add	( "WTID", new CTableColumn ("WTID","","Int",7));
			_arraylist.Add	( "WTCUSTNAME");
			_column_list.Add	("WTCUSTNAME","委托方");
			_list.Add	( "WTCUSTNAME", new CTableColumn ("WTCUSTNAME","","VarChar",8));


		}
		/// <summary>
		/// Each call builds a new object with its own registries.
		/// </summary>
		public static CQueryPara_180107	Instance()
		{
			return	new CQueryPara_180107();
		}
		#region	查询条件
		/// <summary>
		/// Records a filter condition: column, value text and comparison operator, later rendered
		/// as "column op value" in the where clause.
		/// </summary>
		public	override	void	Add	(CTableColumn	v_columnname,string v_columnvalue,OperationMark v_operation	)
		{
			this._propertycollection.Add( CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the overload above, but the int is cast to OperationMark; C# accepts any int in
		/// this cast without checking it against the enum.
		/// </summary>
		public	override	void	Add	(CTableColumn	v_columnname,string v_columnvalue,int v_operation	)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Records an output column with no explicit alias; the alias text comes from
		/// CQueryShowPara.Instance.
		/// </summary>
		public	override	void	Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Records an output column that is selected "as" the given alias.
		/// </summary>
		public	override	void	Add	(CTableColumn	v_columnname,string	v_showcolumname	)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}


		#endregion
		#region	generate sql
		//return number of all record
		//sql for listview，datagrid
		public	override	System.Data.DataTable 	Query(string v_sort)
		{
			using	(SqlConnection   v_connection=new  SqlConnection (EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return	Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// Builds a complete statement from the stored parameters and runs it on the supplied
		/// connection; v_sort is appended verbatim after one space, so it must carry its own clause
		/// keywords.
		/// </summary>
		public	override	System.Data.DataTable 	Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder v_strb_select= new System.Text.StringBuilder();
			System.Text.StringBuilder v_strb_where= new System.Text.StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;;

			//if there's query para
			if(v_showkeys.Length>0)
			{
				// With show parameters DjNo aliased A and WTID aliased B this becomes "select DjNo
				// as A,WTID as B" once the trailing comma is removed.
				v_strb_select.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_para=ParaDescription.GetShowPara(v_showkeys[i]);
					v_strb_select.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");
				}
				//remove the last ","
				v_strb_select.Remove(v_strb_select.Length-1,1);
				// The view is read with the nolock table hint.
				v_strb_select.Append(" from V_SearchSoNo with (nolock) ");
			}
			else
			{
				//默认查所有
				v_strb_select.Append("select * from V_SearchSoNo with (nolock) ");
			}
			
			//生成where
			if(v_wherekeys.Length>0)
			{
				// Each condition ends in " and "; removing the last four characters drops "and "
				// and leaves one trailing space before the sort text.
				v_strb_where.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_para=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_strb_where.Append(v_para.ColumName.Name +" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+" and ");
				}
				//remove the last " and "
				v_strb_where.Remove(v_strb_where.Length-4,4);
			}
			//当指定外部where时
			if(OtherWhere.Trim()!="")
			{
				// OtherWhere is joined with " and " when conditions exist, otherwise it opens its
				// own where clause.
				if(v_strb_where.Length>0)
				{
					v_strb_where.Append(" and "+OtherWhere);
				}
				else
				{
					v_strb_where.Append(" where "+OtherWhere);
				}
			}

			// Select, where and sort are concatenated into one SQL string for the single-statement
			// overload of Run.
			System.Data.DataTable	dt_return=CSqlServerDataQueryAcess.Instance().Run(v_strb_select.ToString()+v_strb_where.ToString()+" "+v_sort,v_connection);

			return dt_return;
		}
		public	override	System.Data.DataTable 	Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using	(SqlConnection   v_connection=new  SqlConnection (EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return	Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		/// Paged variant: adds the direction to v_sort, builds a bare select list and bare
		/// condition text, and leaves paging and counting to Run.
		/// </summary>
		public	override	System.Data.DataTable 	Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Must be assigned here because it is passed by ref to Run below.
			o_allrecord_cnt=0;
			// With v_sort "DjNo" and desc the sort becomes "DjNo desc"; with none, v_sort is
			// passed unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
                    v_sort += " desc";
				}
				else
				{
                    v_sort += " asc";
				}
			}
			// Unlike the non-paged form, neither fragment carries the select, from or where
			// keywords; Run receives the view name separately.
			System.Text.StringBuilder v_strb_select= new System.Text.StringBuilder();
			System.Text.StringBuilder v_strb_where= new System.Text.StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;;

			//if there's query para
			if(v_showkeys.Length>0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_para=ParaDescription.GetShowPara(v_showkeys[i]);
					v_strb_select.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");
				}
				//remove the last ","
				v_strb_select.Remove(v_strb_select.Length-1,1);
			}
			else
			{
				//默认查所有
				v_strb_select.Append("*");
			}
			
			//生成where
			if(v_wherekeys.Length>0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_para=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_strb_where.Append(v_para.ColumName.Name +" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+" and ");
				}
				//remove the last " and "
				v_strb_where.Remove(v_strb_where.Length-4,4);
			}
			//当指定外部where时
			if(OtherWhere.Trim()!="")
			{
				if(v_strb_where.Length>0)
				{
					v_strb_where.Append(" and "+OtherWhere);
				}
				else
				{
					// No where keyword is added, because this fragment is handed to Run as
					// condition text.
					v_strb_where.Append(OtherWhere);
				}
			}

			// Run fills o_allrecord_cnt through the ref argument alongside the requested page of
			// rows.
			System.Data.DataTable	dt_return=CSqlServerDataQueryAcess.Instance().Run("V_SearchSoNo",
				v_strb_where.ToString(),v_strb_select.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return dt_return;
		}
		#endregion
	}
}
