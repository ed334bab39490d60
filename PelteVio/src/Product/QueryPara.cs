/*
 * Builds and runs SQL Server SELECT statements against three views: v_ProductPublicScheme,
 * v_Product_Cust and v_PageVisibleByScheme. There is one CQueryParaBase subclass per view, and
 * each exposes its view's columns as static CTableColumn properties. Each class also registers the
 * same columns, with display captions, in lookup tables inside its private constructor. Callers
 * get an object from Instance(), record output columns and filter conditions through the Add
 * overloads, may set OtherWhere, and then call Query. The unpaged Query assembles a complete
 * statement. The paged Query instead passes the column list, filter and sort to the data access
 * layer as separate pieces, with the view name and page values, and gets a record count back by
 * reference.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;//for SqlServer change

namespace PelteVio.Product
{
	/// <summary>
	/// ProductPublicScheme 的查询条件
	///</summary>
	public class CQueryPara_50182:CQueryParaBase
	{
		//---------------------ProductPublicScheme Begin--------------------------------
		public static CTableColumn SchemeID
		{
			get
			{
				// Each get builds a new CTableColumn, so callers never share one instance. The
				// last argument is the column's ordinal and matches the column's position in the
				// constructor's registration below.
				CTableColumn v_tablecolumn=new CTableColumn("SchemeID","","Int",1);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn BillType
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("BillType","","Int",2);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn SchemeName
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("SchemeName","","VarChar",3);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn IsDefault
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("IsDefault","","Char",4);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn IsPublic
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("IsPublic","","Char",5);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn IsPrivate
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("IsPrivate","","Char",6);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn NewType
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("NewType","","Int",7);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn SortID
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("SortID","","Int",8);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn Status
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("Status","","Char",9);
				return v_tablecolumn;
			}
		}
		
		
		/// <summary>
		/// Private, so objects come only from Instance(). It fills three structures keyed by column
		/// name: _arraylist keeps the names in registration order, _column_list maps each name to
		/// its caption, and _list maps each name to its CTableColumn. Hashtable.Add throws on a
		/// repeated key, so each column name can be registered only once.
		/// </summary>
		private CQueryPara_50182()
		{
			// _propertycollection is where the Add overloads store show and where entries, so it
			// must exist before any Add call on the returned object.
			this._propertycollection=CQueryParaCollection.Instance();
			this._list=new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			
			// Both Query overloads below write this same view name literally into their SQL or Run
			// call, so renaming the view means changing all three places.
			this._viewname="v_ProductPublicScheme";

			// Ordinals 1 to 9 here must agree with the static properties above. Hashtables keep no
			// insertion order, so _arraylist is the only ordered record of the columns.
			this._arraylist.Add("SchemeID");
			this._column_list.Add("SchemeID","SchemeID");
			this._list.Add("SchemeID",new CTableColumn("SchemeID","","Int",1));

			this._arraylist.Add("BillType");
			this._column_list.Add("BillType","BillType");
			this._list.Add("BillType",new CTableColumn("BillType","","Int",2));

			this._arraylist.Add("SchemeName");
			// The caption is separate display text. For SchemeID, BillType, SortID and Status the
			// caption is simply the column name itself.
			this._column_list.Add("SchemeName","方案名称");
			this._list.Add("SchemeName",new CTableColumn("SchemeName","","VarChar",3));

			this._arraylist.Add("IsDefault");
			this._column_list.Add("IsDefault","是否默认");
			this._list.Add("IsDefault",new CTableColumn("IsDefault","","Char",4));

			this._arraylist.Add("IsPublic");
			this._column_list.Add("IsPublic","是否公用");
			this._list.Add("IsPublic",new CTableColumn("IsPublic","","Char",5));

			this._arraylist.Add("IsPrivate");
			this._column_list.Add("IsPrivate","是否私有样品表使用");
			this._list.Add("IsPrivate",new CTableColumn("IsPrivate","","Char",6));

			this._arraylist.Add("NewType");
			this._column_list.Add("NewType","是否配件");
			this._list.Add("NewType",new CTableColumn("NewType","","Int",7));

			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","SortID");
			this._list.Add("SortID",new CTableColumn("SortID","","Int",8));

			this._arraylist.Add("Status");
			this._column_list.Add("Status","Status");
			this._list.Add("Status",new CTableColumn("Status","","Char",9));
		}

		/// <summary>
		/// Constructs a new object on every call rather than reusing one.
		/// </summary>
		public static CQueryPara_50182 Instance()
		{
			CQueryPara_50182 v_querypara=new CQueryPara_50182();
			return v_querypara;
		}

		//定义过滤条件
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Records a filter of column, raw value text and operator. Query later writes it as
			// "column op value" with the value inserted unchanged. String values must therefore
			// already carry their SQL quotes, for example "'A01'" rather than "A01".
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Same as the OperationMark overload, but the operator arrives as a number and is cast
			// directly, so the int must be one of OperationMark's defined values.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Records an output column with an alias. Query writes it as "column as alias" exactly
			// as given, so the alias must be usable in SQL as written.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			// Records an output column from the column alone; CQueryShowPara.Instance decides what
			// ShowColumName Query will put after "as".
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}


		/// <summary>
		/// 获ProductPublicScheme记录
		/// </summary>
		///<returns>ProductPublicScheme</returns>
		public override DataTable Query(string v_sort)
		{
			// The connection is built from the current environment's connection string, and the
			// using block disposes it after the overload below has produced its DataTable.
			using(SqlConnection v_connection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
			{
				return Query(v_sort,v_connection);
			}

		}

		/// <summary>
		/// 获ProductPublicScheme记录
		/// </summary>
		///<returns>ProductPublicScheme</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_sql=new StringBuilder();  //how to get
			StringBuilder v_where=new StringBuilder();//how to filter
			// ShowKeys drives the column list and WhereKeys drives the filter. An empty array
			// means select * on one side and no built conditions on the other.
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			if(v_showkeys.Length>0)
			{
				// Show entries SchemeName/Name and SortID/SortID give "select SchemeName as
				// Name,SortID as SortID,". The Remove below then drops the final comma before the
				// from clause is appended.
				v_sql.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_paratmp =  ParaDescription.GetShowPara(v_showkeys[i]);
					v_sql.Append(v_paratmp.ColumName.Name+" as "+v_paratmp.ShowColumName+",");
				}
				v_sql.Remove(v_sql.Length-1,1);
				// The SQL Server hint with (nolock) reads the view without taking shared locks, so
				// uncommitted rows can appear in the result.
				v_sql.Append(" from v_ProductPublicScheme with (nolock) ");//for Sqlserver
			}
			else
			{
				v_sql.Append("select * from v_ProductPublicScheme with (nolock) ");//for Sqlserver
			}

			if(v_wherekeys.Length>0)
			{
				// Each condition is followed by " and ". For A = 1 and B = 2 the builder holds "
				// where A = 1 and B = 2 and "; removing the last four characters leaves " where A
				// = 1 and B = 2 " with one trailing space.
				v_where.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_paratmp =  ParaDescription.GetWherePara(v_wherekeys[i]);
					// Built conditions are joined only with and; combining conditions with or is
					// possible only through OtherWhere text.
					v_where.Append(v_paratmp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_paratmp.Operation)+" "+v_paratmp.ColumValue+" and ");
				}
				v_where.Remove(v_where.Length-4,4);
			}
			// OtherWhere is free SQL text. It is joined with " and " after built conditions, or
			// introduced with its own " where " when there are none, so it must not start with
			// either keyword itself.
			if(this.OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					v_where.Append(" where "+this.OtherWhere);
				}
			}
			// v_sort follows a single space with no order by added, so it must be a complete
			// clause such as "order by SortID" or an empty string.
			DataTable v_result=CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString()+v_where.ToString()+" "+v_sort ,v_connection);
			return v_result;
		}

		/// <summary>
		/// 获ProductPublicScheme记录
		/// </summary>
		///<returns>ProductPublicScheme</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// An out parameter must be assigned on every path; the inner overload assigns it
			// again.
			o_allrecord_cnt=0;
			using(SqlConnection v_connection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		/// <summary>
		/// 获ProductPublicScheme记录
		/// </summary>
		///<returns>ProductPublicScheme</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// A variable must be definitely assigned before it can be passed by ref to Run; it
			// stays 0 unless Run changes it.
			o_allrecord_cnt=0;
			//排序方式处理
			if(v_orderdirection!=OrderDirection.none)
			{
				// The direction word is appended to v_sort, so here v_sort is a bare sort
				// expression: "SortID" becomes "SortID desc". With none, v_sort is passed
				// unchanged.
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
				
			StringBuilder v_sql=new StringBuilder();  //how to get
			StringBuilder v_where=new StringBuilder();//how to filter
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			if(v_showkeys.Length>0)
			{
				// Unlike the unpaged form, only the column list is built here, with no select or
				// from. The list becomes "*" when there are no show entries, because Run receives
				// the view name separately.
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_paratmp =  ParaDescription.GetShowPara(v_showkeys[i]);
					v_sql.Append(v_paratmp.ColumName.Name+" as "+v_paratmp.ShowColumName+",");
				}
				v_sql.Remove(v_sql.Length-1,1);
			}
			else
			{
				v_sql.Append("*");
			}

			if(v_wherekeys.Length>0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_paratmp =  ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where.Append(v_paratmp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_paratmp.Operation)+" "+v_paratmp.ColumValue+" and ");
				}
				// Same trimming as above, but with no leading where keyword, so A = 1 and B = 2
				// yields "A = 1 and B = 2 ".
				v_where.Remove(v_where.Length-4,4);
			}

			if(this.OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					// No where keyword is added on this path either, so OtherWhere alone becomes
					// the filter text handed to Run.
					v_where.Append(this.OtherWhere);
				}
			}
			// Run receives the view name, filter, column list, sort, page size, page index and
			// connection as separate values, and can write a count into o_allrecord_cnt through
			// the ref argument.
			DataTable v_result=CSqlServerDataQueryAcess.Instance().Run("v_ProductPublicScheme",v_where.ToString(),v_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_result;
			
		}

	}
	/// <summary>
	/// v_Product_Cust 的查询条件
	///</summary>
	public class CQueryPara_50184:CQueryParaBase
	{
		//---------------------v_Product_Cust Begin--------------------------------
		public static CTableColumn ProductID
		{
			get
			{
				// Ordinals 1 to 5 match the registration order in this class's constructor.
				CTableColumn v_tablecolumn=new CTableColumn("ProductID","","Int",1);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn CustID
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("CustID","","Int",2);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn CustNo
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("CustNo","","VarChar",3);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn Shortname
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("Shortname","","VarChar",4);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn CustName
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("CustName","","VarChar",5);
				return v_tablecolumn;
			}
		}
		
		
		/// <summary>
		/// Registers the five v_Product_Cust columns in the same three structures used by the other
		/// classes. Every caption here is display text distinct from the column name.
		/// </summary>
		private CQueryPara_50184()
		{
			this._propertycollection=CQueryParaCollection.Instance();
			this._list=new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			
			// Repeated literally in both Query overloads of this class, so a view rename must
			// touch all of them.
			this._viewname="v_Product_Cust";

			this._arraylist.Add("ProductID");
			this._column_list.Add("ProductID","产品ID");
			this._list.Add("ProductID",new CTableColumn("ProductID","","Int",1));

			this._arraylist.Add("CustID");
			this._column_list.Add("CustID","客户ID");
			this._list.Add("CustID",new CTableColumn("CustID","","Int",2));

			this._arraylist.Add("CustNo");
			this._column_list.Add("CustNo","客户编码");
			this._list.Add("CustNo",new CTableColumn("CustNo","","VarChar",3));

			this._arraylist.Add("Shortname");
			this._column_list.Add("Shortname","客户简称");
			this._list.Add("Shortname",new CTableColumn("Shortname","","VarChar",4));

			this._arraylist.Add("CustName");
			this._column_list.Add("CustName","客户名称");
			this._list.Add("CustName",new CTableColumn("CustName","","VarChar",5));
		}

		public static CQueryPara_50184 Instance()
		{
			// A new object on every call, as in the other classes.
			CQueryPara_50184 v_querypara=new CQueryPara_50184();
			return v_querypara;
		}

		//定义过滤条件
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast straight to OperationMark, so it must hold one of that enum's
			// defined values.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}


		/// <summary>
		/// 获v_Product_Cust记录
		/// </summary>
		///<returns>v_Product_Cust</returns>
		public override DataTable Query(string v_sort)
		{
			// The connection comes from the environment's current connection string and is
			// disposed once the inner Query has returned its table.
			using(SqlConnection v_connection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
			{
				return Query(v_sort,v_connection);
			}

		}

		/// <summary>
		/// 获v_Product_Cust记录
		/// </summary>
		///<returns>v_Product_Cust</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_sql=new StringBuilder();  //how to get
			StringBuilder v_where=new StringBuilder();//how to filter
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			if(v_showkeys.Length>0)
			{
				// Produces "select col as alias,...", then drops the trailing comma. With no show
				// entries, every view column is returned instead.
				v_sql.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_paratmp =  ParaDescription.GetShowPara(v_showkeys[i]);
					v_sql.Append(v_paratmp.ColumName.Name+" as "+v_paratmp.ShowColumName+",");
				}
				v_sql.Remove(v_sql.Length-1,1);
				v_sql.Append(" from v_Product_Cust with (nolock) ");//for Sqlserver
			}
			else
			{
				v_sql.Append("select * from v_Product_Cust with (nolock) ");//for Sqlserver
			}

			if(v_wherekeys.Length>0)
			{
				v_where.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_paratmp =  ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where.Append(v_paratmp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_paratmp.Operation)+" "+v_paratmp.ColumValue+" and ");
				}
				// Removing four characters strips the final "and " and leaves one trailing space
				// before any OtherWhere or sort text.
				v_where.Remove(v_where.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					// Without built conditions, OtherWhere gets its own where keyword; otherwise
					// it is joined with and.
					v_where.Append(" where "+this.OtherWhere);
				}
			}
			// Nothing is inserted before v_sort, so it must be empty or a full "order by ..."
			// clause.
			DataTable v_result=CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString()+v_where.ToString()+" "+v_sort ,v_connection);
			return v_result;
		}

		/// <summary>
		/// 获v_Product_Cust记录
		/// </summary>
		///<returns>v_Product_Cust</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_connection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		/// <summary>
		/// 获v_Product_Cust记录
		/// </summary>
		///<returns>v_Product_Cust</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Initialised so it can be passed by ref to Run below.
			o_allrecord_cnt=0;
			//排序方式处理
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					// Turns a bare expression such as "CustNo" into "CustNo desc"; with none,
					// v_sort is left as given.
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
				
			StringBuilder v_sql=new StringBuilder();  //how to get
			StringBuilder v_where=new StringBuilder();//how to filter
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			if(v_showkeys.Length>0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_paratmp =  ParaDescription.GetShowPara(v_showkeys[i]);
					v_sql.Append(v_paratmp.ColumName.Name+" as "+v_paratmp.ShowColumName+",");
				}
				v_sql.Remove(v_sql.Length-1,1);
			}
			else
			{
				// The star stands in for a column list that Run combines with the view name passed
				// separately.
				v_sql.Append("*");
			}

			if(v_wherekeys.Length>0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_paratmp =  ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where.Append(v_paratmp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_paratmp.Operation)+" "+v_paratmp.ColumValue+" and ");
				}
				v_where.Remove(v_where.Length-4,4);
			}

			if(this.OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					// On the paged path OtherWhere is passed without a where keyword, matching the
					// keyword-free built conditions.
					v_where.Append(this.OtherWhere);
				}
			}
			// The view name goes to Run as its own argument, and the ref argument carries back
			// whatever count Run writes.
			DataTable v_result=CSqlServerDataQueryAcess.Instance().Run("v_Product_Cust",v_where.ToString(),v_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_result;
			
		}

	}
	/// <summary>
	/// 产品列表须显示的列方案,根据不同的方案筛选界面显示的产品列表 的查询条件
	///</summary>
	public class CQueryPara_50212:CQueryParaBase
	{
		//---------------------v_PageVisibleByScheme Begin--------------------------------
		public static CTableColumn ID
		{
			get
			{
				// Ordinals 1 to 10 match the registration order in this class's constructor.
				CTableColumn v_tablecolumn=new CTableColumn("ID","","Int",1);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn PageNo
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("PageNo","","Int",2);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn ModuleID
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("ModuleID","","Int",3);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn PageName
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("PageName","","VarChar",4);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn PageCaption
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("PageCaption","","VarChar",5);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn FormCaption
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("FormCaption","","VarChar",6);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn FormSetNo
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("FormSetNo","","Int",7);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn SchemeID
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("SchemeID","","Int",8);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn IsVisible
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("IsVisible","","Char",9);
				return v_tablecolumn;
			}
		}
		
		public static CTableColumn Status
		{
			get
			{
				CTableColumn v_tablecolumn=new CTableColumn("Status","","Char",10);
				return v_tablecolumn;
			}
		}
		
		
		/// <summary>
		/// Registers the ten columns of v_PageVisibleByScheme. ID and PageName use their own names
		/// as captions; the others have separate display text.
		/// </summary>
		private CQueryPara_50212()
		{
			this._propertycollection=CQueryParaCollection.Instance();
			this._list=new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			
			// Written literally again in both Query overloads below.
			this._viewname="v_PageVisibleByScheme";

			this._arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			this._list.Add("ID",new CTableColumn("ID","","Int",1));

			this._arraylist.Add("PageNo");
			this._column_list.Add("PageNo","页面编码");
			this._list.Add("PageNo",new CTableColumn("PageNo","","Int",2));

			this._arraylist.Add("ModuleID");
			this._column_list.Add("ModuleID","模块ID");
			this._list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));

			this._arraylist.Add("PageName");
			this._column_list.Add("PageName","PageName");
			this._list.Add("PageName",new CTableColumn("PageName","","VarChar",4));

			this._arraylist.Add("PageCaption");
			this._column_list.Add("PageCaption","显示名称");
			this._list.Add("PageCaption",new CTableColumn("PageCaption","","VarChar",5));

			this._arraylist.Add("FormCaption");
			this._column_list.Add("FormCaption","界面位置名称");
			this._list.Add("FormCaption",new CTableColumn("FormCaption","","VarChar",6));

			this._arraylist.Add("FormSetNo");
			this._column_list.Add("FormSetNo","界面位置号");
			this._list.Add("FormSetNo",new CTableColumn("FormSetNo","","Int",7));

			this._arraylist.Add("SchemeID");
			this._column_list.Add("SchemeID","方案");
			this._list.Add("SchemeID",new CTableColumn("SchemeID","","Int",8));

			this._arraylist.Add("IsVisible");
			this._column_list.Add("IsVisible","是否显示");
			this._list.Add("IsVisible",new CTableColumn("IsVisible","","Char",9));

			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new CTableColumn("Status","","Char",10));
		}

		public static CQueryPara_50212 Instance()
		{
			// A new object on every call, as in the other classes.
			CQueryPara_50212 v_querypara=new CQueryPara_50212();
			return v_querypara;
		}

		//定义过滤条件
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The numeric operator is cast directly, so it must be a defined OperationMark value.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}


		/// <summary>
		/// 获产品列表须显示的列方案,根据不同的方案筛选界面显示的产品列表记录
		/// </summary>
		///<returns>产品列表须显示的列方案,根据不同的方案筛选界面显示的产品列表</returns>
		public override DataTable Query(string v_sort)
		{
			// The connection is disposed when the using block ends, after the inner Query has
			// produced the DataTable.
			using(SqlConnection v_connection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
			{
				return Query(v_sort,v_connection);
			}

		}

		/// <summary>
		/// 获产品列表须显示的列方案,根据不同的方案筛选界面显示的产品列表记录
		/// </summary>
		///<returns>产品列表须显示的列方案,根据不同的方案筛选界面显示的产品列表</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_sql=new StringBuilder();  //how to get
			StringBuilder v_where=new StringBuilder();//how to filter
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			if(v_showkeys.Length>0)
			{
				// Builds "select col as alias,..." from the show entries; the Remove after the
				// loop drops the final comma.
				v_sql.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_paratmp =  ParaDescription.GetShowPara(v_showkeys[i]);
					v_sql.Append(v_paratmp.ColumName.Name+" as "+v_paratmp.ShowColumName+",");
				}
				v_sql.Remove(v_sql.Length-1,1);
				// As in the other views, with (nolock) avoids shared locks, so the rows can
				// include uncommitted data.
				v_sql.Append(" from v_PageVisibleByScheme with (nolock) ");//for Sqlserver
			}
			else
			{
				v_sql.Append("select * from v_PageVisibleByScheme with (nolock) ");//for Sqlserver
			}

			if(v_wherekeys.Length>0)
			{
				v_where.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_paratmp =  ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where.Append(v_paratmp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_paratmp.Operation)+" "+v_paratmp.ColumValue+" and ");
				}
				// Strips the last "and " from the joined conditions, leaving a single trailing
				// space.
				v_where.Remove(v_where.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					// OtherWhere gets " where " only when no conditions were built; otherwise it
					// is joined with " and ".
					v_where.Append(" where "+this.OtherWhere);
				}
			}
			// v_sort is appended after a single space with no order by prefix, so it must be a
			// whole clause or empty.
			DataTable v_result=CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString()+v_where.ToString()+" "+v_sort ,v_connection);
			return v_result;
		}

		/// <summary>
		/// 获产品列表须显示的列方案,根据不同的方案筛选界面显示的产品列表记录
		/// </summary>
		///<returns>产品列表须显示的列方案,根据不同的方案筛选界面显示的产品列表</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_connection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr ))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		/// <summary>
		/// 获产品列表须显示的列方案,根据不同的方案筛选界面显示的产品列表记录
		/// </summary>
		///<returns>产品列表须显示的列方案,根据不同的方案筛选界面显示的产品列表</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Assigned here because Run takes this value by ref.
			o_allrecord_cnt=0;
			//排序方式处理
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					// Adds " desc" or " asc" to a bare sort expression, for example "FormSetNo"
					// becomes "FormSetNo asc".
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
				
			StringBuilder v_sql=new StringBuilder();  //how to get
			StringBuilder v_where=new StringBuilder();//how to filter
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			if(v_showkeys.Length>0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_paratmp =  ParaDescription.GetShowPara(v_showkeys[i]);
					v_sql.Append(v_paratmp.ColumName.Name+" as "+v_paratmp.ShowColumName+",");
				}
				v_sql.Remove(v_sql.Length-1,1);
			}
			else
			{
				// With no show entries, the column list handed to Run is just "*".
				v_sql.Append("*");
			}

			if(v_wherekeys.Length>0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_paratmp =  ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where.Append(v_paratmp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_paratmp.Operation)+" "+v_paratmp.ColumValue+" and ");
				}
				// Conditions stay without a where keyword on the paged path, for example "SchemeID
				// = 3 and IsVisible = '1' ".
				v_where.Remove(v_where.Length-4,4);
			}

			if(this.OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					// Appended without a keyword, consistent with the keyword-free filter that Run
					// receives.
					v_where.Append(this.OtherWhere);
				}
			}
			// Run gets the view name and each query piece separately, and may write a record count
			// back into o_allrecord_cnt by ref.
			DataTable v_result=CSqlServerDataQueryAcess.Instance().Run("v_PageVisibleByScheme",v_where.ToString(),v_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_result;
			
		}

	}
}
