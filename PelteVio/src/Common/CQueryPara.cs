/*
 * Two query-builder classes, each tied to one SQL Server view, let a caller choose display columns
 * and where conditions, then run a plain or a paged query that returns a DataTable. A caller gets
 * an object from Instance and passes the static column properties to the Add overloads, which
 * store show or where entries in _propertycollection. Query then reads show and where keys through
 * ParaDescription and joins them with any OtherWhere text into SQL fragments. It hands those
 * fragments to CSqlServerDataQueryAcess. The second class repeats the first for vs_SizeScheme_Main
 * with its own column set.
 */
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using MemcachedLibrary;

namespace PelteVio.Common
{
	//vs_SizeBarcodeInfo的数据查询方法
	public class CQueryPara_270110 : CQueryParaBase
	{
		/// <summary>
		/// Each column property builds a new CTableColumn on every get from a name, an empty second
		/// argument, a SQL type name and a position. The positions run 1 to 8 in the same order the
		/// constructor registers the columns.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int" ,1);	
			}
		}
		public static CTableColumn ModuleID
		{
			get
			{
				return new CTableColumn("ModuleID","","Int" ,2);	
			}
		}
		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID","","Int" ,3);	
			}
		}
		public static CTableColumn ProductGuid
		{
			get
			{
				return new CTableColumn("ProductGuid","","Char" ,4);	
			}
		}
		public static CTableColumn Size
		{
			get
			{
				return new CTableColumn("Size","","VarChar" ,5);	
			}
		}
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode","","VarChar" ,6);	
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char" ,7);	
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int" ,8);	
			}
		}
		/// <summary>
		/// Private, so Instance is the only way to create an object. Each column is registered
		/// three ways, in one order: _arraylist keeps the names in sequence, _column_list maps each
		/// name to its display label, and _list maps each name to a CTableColumn built with the
		/// same arguments as the matching static property. Hashtable.Add throws on a duplicate key,
		/// so each column name can be registered only once.
		/// </summary>
		private CQueryPara_270110()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "vs_SizeBarcodeInfo";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int" ,1));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int" ,2));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","单据ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int" ,3));
			_arraylist.Add("ProductGuid");
			_column_list.Add("ProductGuid","产品的GUID");
			_list.Add("ProductGuid",new CTableColumn("ProductGuid","","Char" ,4));
			_arraylist.Add("Size");
			_column_list.Add("Size","尺码");
			_list.Add("Size",new CTableColumn("Size","","VarChar" ,5));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar" ,6));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char" ,7));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int" ,8));

		}
		/// <summary>
		/// Returns a new object on every call, so where and show entries added to one instance are
		/// not seen by another.
		/// </summary>
		public static CQueryPara_270110 Instance()
		{
			return new CQueryPara_270110();
		}
		/// <summary>
		/// Stores a where condition made of a column, value text and comparison kind, for Query to
		/// read back later.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the overload above, but the comparison arrives as an int and is cast to
		/// OperationMark. A C# enum cast accepts any int value.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Adds a display column with an explicit alias, which Query writes as "Name as alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Adds a display column without an explicit alias. Its ShowColumName is whatever
		/// CQueryShowPara.Instance sets.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Creates a connection from the current environment's connection string and delegates to
		/// the overload below. The using block disposes the connection after the DataTable is
		/// returned.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using(SqlConnection sqlcon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,sqlcon);
			}
		}
		public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder SelectSql = new StringBuilder();
			StringBuilder WhereSql =  new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			// With show entries this builds "select a as x,b as y from vs_SizeBarcodeInfo" and
			// removes the last entry's trailing comma. With none, every view column is selected.
			if(showkeys.Length>0)
			{
				SelectSql.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
					SelectSql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
				}
				SelectSql.Remove(SelectSql.Length-1,1);
				// with (nolock) is a SQL Server table hint that reads without shared locks, so
				// rows from uncommitted transactions can appear in the result.
				SelectSql.Append(" from vs_SizeBarcodeInfo with (nolock) ");
			}
			else
			{
				SelectSql.Append("select * from vs_SizeBarcodeInfo with (nolock) ");
			}
			// Each condition is written as the column name, the operator text from
			// ConvertOperationMark and the value, followed by " and ". Removing the last four
			// characters drops "and " but keeps one space. For example, two conditions give "
			// where ID op 5 and BillID op 3 ".
			if(wherekeys.Length>0)
			{
				WhereSql.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
					WhereSql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " +wherepara.ColumValue+" and ");
				}
				WhereSql.Remove(WhereSql.Length-4,4);
			}
		    // OtherWhere is extra condition text added after the built conditions. It is joined
		    // with " and ", or it opens the where clause itself when no condition was added.
		    if(OtherWhere.Trim() !="")
		    {
		        if(WhereSql.Length>0)
		        {
		            WhereSql.Append(" and "+OtherWhere);
		        }
		        else
		        {
		            WhereSql.Append(" where "+OtherWhere);
		        }
		    }
			DataTable dt;
			// v_sort is appended after a single space with no keyword added, so it must be a
			// complete clause such as an order by, or empty.
			dt = CSqlServerDataQueryAcess.Instance().Run(SelectSql.ToString() + WhereSql.ToString() + " " + v_sort,v_connection);
			return dt;
		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection sqlcon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,sqlcon);
			}
		}
		/// <summary>
		/// Paged variant. It builds only the column list and the condition text, without select,
		/// from or where keywords, and passes them with the view name to the paging Run overload.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Must be assigned here because it is passed by ref below. The paging Run overload
			// sets the total row count through it.
			o_allrecord_cnt = 0;
	        // Appends the direction to the sort text, so "SortID" with desc becomes "SortID desc".
	        // With none, v_sort is left unchanged.
	        if(v_orderdirection !=OrderDirection.none)
	        {
	            if(v_orderdirection == OrderDirection.desc)
	            {
	                v_sort = v_sort + " desc";
	            }
	            else
	            {
	                v_sort = v_sort + " asc";
	            }
	        }
			StringBuilder SelectSql = new StringBuilder();
			StringBuilder WhereSql =  new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
					SelectSql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");		
				}
				SelectSql.Remove(SelectSql.Length-1,1);
			}
			else
			{
				// An empty show list selects every column.
				SelectSql.Append("*");
			}
			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
					WhereSql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " +wherepara.ColumValue+" and ");
				}
				// The same trimming as in the plain query, giving for example "ID op 5 and BillID
				// op 3 " with no where keyword.
				WhereSql.Remove(WhereSql.Length-4,4);
			}
		    if(OtherWhere.Trim() !="")
		    {
		        if(WhereSql.Length>0)
		        {
		            WhereSql.Append(" and "+OtherWhere);
		        }
		        else
		        {
		            // With no built conditions, OtherWhere becomes the whole condition text,
		            // without a leading where.
		            WhereSql.Append(OtherWhere);
		        }
		    }

			DataTable dt;
			// Paging, counting and the final SQL assembly happen inside Run. This method only
			// supplies the view name, the fragments, the sort text, the page size and the page
			// index.
			dt = CSqlServerDataQueryAcess.Instance().Run("vs_SizeBarcodeInfo",WhereSql.ToString(), SelectSql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}


	//方案管理查询方法
	public class CQueryPara_270113: CQueryParaBase
	{
		/// <summary>
		/// Column properties for vs_SizeScheme_Main, with positions 1 to 11 in constructor order.
		/// SchemeType is the only column whose second argument is not empty: it passes
		/// DictSizeCode.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int" , 1);	
			}
		}
		public static CTableColumn ModuleID
		{
			get
			{
				return new CTableColumn("ModuleID","","Int" , 2);	
			}
		}
		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID","","Int" , 3);	
			}
		}
		public static CTableColumn SchemeNo
		{
			get
			{
				return new CTableColumn("SchemeNo","","VarChar" , 4);	
			}
		}
		public static CTableColumn SchemeName
		{
			get
			{
				return new CTableColumn("SchemeName","","VarChar" , 5);	
			}
		}
		public static CTableColumn SchemeType
		{
			get
			{
				return new CTableColumn("SchemeType","DictSizeCode" ,"Int" , 6);	
			}
		}
		public static CTableColumn SchemeClass
		{
			get
			{
				return new CTableColumn("SchemeClass","" , "Int" ,7);	
			}
		}
		public static CTableColumn UnitNum
		{
			get
			{
				return new CTableColumn("UnitNum","" , "Decimal" , 8);	
			}
		}
		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn("RecGuid","" , "Char" , 9);	
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","" , "Char" , 10);	
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","" , "Int" , 11);	
			}
		}
		/// <summary>
		/// Registers the eleven columns in the same three collections, and in the same order, as
		/// the first class's constructor. The SchemeType entry again carries DictSizeCode.
		/// </summary>
		private CQueryPara_270113()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "vs_SizeScheme_Main";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int" , 1));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int" , 2));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","单据ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int" , 3));
			_arraylist.Add("SchemeNo");
			_column_list.Add("SchemeNo","方案编号");
			_list.Add("SchemeNo",new CTableColumn("SchemeNo","","VarChar" , 4));
			_arraylist.Add("SchemeName");
			_column_list.Add("SchemeName","方案名称");
			_list.Add("SchemeName",new CTableColumn("SchemeName","","VarChar" , 5));
			_arraylist.Add("SchemeType");
			_column_list.Add("SchemeType","方案类型");
			_list.Add("SchemeType",new CTableColumn("SchemeType","DictSizeCode" ,"Int" , 6));
			_arraylist.Add("SchemeClass");
			_column_list.Add("SchemeClass","方案类别");
			_list.Add("SchemeClass",new CTableColumn("SchemeClass","","Int" , 7));
			_arraylist.Add("UnitNum");
			_column_list.Add("UnitNum","每箱数量");
			_list.Add("UnitNum",new CTableColumn("UnitNum","" , "Decimal" , 8));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","单据Guid");
			_list.Add("RecGuid",new CTableColumn("RecGuid","" , "Char" , 9));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","" , "Char" , 10));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID",new CTableColumn("SortID","" , "Int" , 11));

		}
		/// <summary>
		/// Returns a new object on every call, so entries added to one instance stay with that
		/// instance.
		/// </summary>
		public static CQueryPara_270113 Instance()
		{
			return new CQueryPara_270113();
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The int comparison is cast to OperationMark without any check.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Creates and disposes a connection around the overload below, as in the first class.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using(SqlConnection sqlcon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,sqlcon);
			}
		}
		/// <summary>
		/// Builds the same select, where and OtherWhere text as the first class's plain query,
		/// against vs_SizeScheme_Main with the nolock hint.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder SelectSql = new StringBuilder();
			StringBuilder WhereSql =  new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			if(showkeys.Length>0)
			{
				SelectSql.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
					SelectSql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
				}
				SelectSql.Remove(SelectSql.Length-1,1);
				SelectSql.Append(" from vs_SizeScheme_Main with (nolock) ");
			}
			else
			{
				SelectSql.Append("select * from vs_SizeScheme_Main with (nolock) ");
			}
			if(wherekeys.Length>0)
			{
				WhereSql.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
					WhereSql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " +wherepara.ColumValue+" and ");
				}
				// Drops the final "and " and leaves a trailing space after the last value.
				WhereSql.Remove(WhereSql.Length-4,4);
			}
		    if(OtherWhere.Trim() !="")
		    {
		        if(WhereSql.Length>0)
		        {
		            WhereSql.Append(" and "+OtherWhere);
		        }
		        else
		        {
		            WhereSql.Append(" where "+OtherWhere);
		        }
		    }
			DataTable dt;
			// The sort text is appended verbatim after one space, so an empty v_sort adds no
			// ordering.
			dt = CSqlServerDataQueryAcess.Instance().Run(SelectSql.ToString() + WhereSql.ToString() + " " + v_sort,v_connection);
			return dt;
		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection sqlcon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,sqlcon);
			}
		}
		/// <summary>
		/// Paged variant for vs_SizeScheme_Main. It adds the direction to v_sort and passes bare
		/// fragments to the paging Run overload.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Assigned first because it is passed by ref to Run, which fills in the total row
			// count.
			o_allrecord_cnt = 0;
	        if(v_orderdirection !=OrderDirection.none)
	        {
	            if(v_orderdirection == OrderDirection.desc)
	            {
	                v_sort = v_sort + " desc";
	            }
	            else
	            {
	                v_sort = v_sort + " asc";
	            }
	        }
			StringBuilder SelectSql = new StringBuilder();
			StringBuilder WhereSql =  new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
					SelectSql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");		
				}
				SelectSql.Remove(SelectSql.Length-1,1);
			}
			else
			{
				SelectSql.Append("*");
			}
			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
					WhereSql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " +wherepara.ColumValue+" and ");
				}
				WhereSql.Remove(WhereSql.Length-4,4);
			}
		    if(OtherWhere.Trim() !="")
		    {
		        if(WhereSql.Length>0)
		        {
		            WhereSql.Append(" and "+OtherWhere);
		        }
		        else
		        {
		            // OtherWhere alone becomes the condition text when no where entries were
		            // added.
		            WhereSql.Append(OtherWhere);
		        }
		    }

			DataTable dt;
			// The view name is passed separately, so Run builds the from part and the paging
			// itself.
			dt = CSqlServerDataQueryAcess.Instance().Run("vs_SizeScheme_Main",WhereSql.ToString(), SelectSql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}

}
