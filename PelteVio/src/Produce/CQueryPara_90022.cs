/*
 * Builds and runs read queries against the v_MessGetBillRecordChat view. Static properties hand
 * out column descriptors that callers pass to the Add overloads, which store either where
 * conditions or displayed columns in _propertycollection. The Query overloads then read the show
 * and where keys from ParaDescription and splice them, together with OtherWhere, into SQL text for
 * CSqlServerDataQueryAcess. That text goes either as one complete statement or as separate pieces
 * for paged retrieval. Calls go Instance, then Add, then one Query; the overloads without a
 * connection create and dispose their own from CEnvironment's current connection string.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Data.SqlClient;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Produce
{
	/// <summary>
	/// The constructor is private, so instances come only from Instance(), and each one gets its
	/// own lookup tables.
	/// </summary>
	public class CQueryPara_90022 :CQueryParaBase 
	{
		#region --成员--
		///	<summary>
		///	ChatID
		///	</summary>
		public static CTableColumn ID
		{ 
			// Each get builds a new CTableColumn, so two reads give distinct objects with equal
			// values; the four arguments here are repeated in the constructor's _list entry and
			// must be kept in step with it.
			get { return new CTableColumn("ID","","Int",1); }
		}

		///	<summary>
		///	正文ID
		///	</summary>
		public static CTableColumn MsgID
		{ 
			get { return new CTableColumn("MsgID","","Int",2); }
		}

		///	<summary>
		///	收件人
		///	</summary>
		public static CTableColumn ToUser
		{ 
			get { return new CTableColumn("ToUser","","VarChar",3); }
		}

		///	<summary>
		///	阅读标志
		///	</summary>
		public static CTableColumn IsRead
		{ 
			get { return new CTableColumn("IsRead","","VarChar",4); }
		}

		///	<summary>
		///	阅读时间
		///	</summary>
		public static CTableColumn ReadTime
		{ 
			get { return new CTableColumn("ReadTime","","DateTime",6); }
		}

		///	<summary>
		///	发件人
		///	</summary>
		public static CTableColumn CreateUser
		{ 
			get { return new CTableColumn("CreateUser","","VarChar",6); }
		}

		///	<summary>
		///	主题
		///	</summary>
		public static CTableColumn Subject
		{ 
			get { return new CTableColumn("Subject","","VarChar",12); }
		}

		///	<summary>
		///	内容
		///	</summary>
		public static CTableColumn Content
		{ 
			get { return new CTableColumn("Content","","VarChar",13); }
		}

		///	<summary>
		///	创建时间
		///	</summary>
		public static CTableColumn CreateTime
		{ 
			get { return new CTableColumn("CreateTime","","DateTime",14); }
		}

		///	<summary>
		///	来源模块ID
		///	</summary>
		public static CTableColumn ModuleID
		{ 
			get { return new CTableColumn("ModuleID","","Int",17); }
		}

		///	<summary>
		///	来源单据ID
		///	</summary>
		public static CTableColumn BillID
		{ 
			get { return new CTableColumn("BillID","","Int",18); }
		}


		#endregion



		#region --构造函数--
		///	<summary>
		///	构造函数
		///	</summary>
		private CQueryPara_90022()
		{
			// _arraylist keeps column keys in registration order, _column_list maps each key to
			// its caption, and _list maps each key to a CTableColumn matching the static property
			// of that name.
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// The same view name is also written literally into both Query paths, so changing it
			// here alone does not change the queried view.
			_viewname="v_MessGetBillRecordChat";

			
			// Hashtable.Add throws ArgumentException on a repeated key, so each column key may be
			// registered only once in this constructor.
			_arraylist.Add("ID");
			_column_list.Add("ID","ChatID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			
			_arraylist.Add("MsgID");
			_column_list.Add("MsgID","正文ID");
			_list.Add("MsgID",new CTableColumn("MsgID","","Int",2));
			
			_arraylist.Add("ToUser");
			_column_list.Add("ToUser","收件人");
			_list.Add("ToUser",new CTableColumn("ToUser","","VarChar",3));
			
			_arraylist.Add("IsRead");
			_column_list.Add("IsRead","阅读标志");
			_list.Add("IsRead",new CTableColumn("IsRead","","VarChar",4));
			
			_arraylist.Add("ReadTime");
			_column_list.Add("ReadTime","阅读时间");
			_list.Add("ReadTime",new CTableColumn("ReadTime","","DateTime",6));
			
			_arraylist.Add("CreateUser");
			_column_list.Add("CreateUser","发件人");
			_list.Add("CreateUser",new CTableColumn("CreateUser","","VarChar",6));
			
			_arraylist.Add("Subject");
			_column_list.Add("Subject","主题");
			_list.Add("Subject",new CTableColumn("Subject","","VarChar",12));
			
			_arraylist.Add("Content");
			_column_list.Add("Content","内容");
			_list.Add("Content",new CTableColumn("Content","","VarChar",13));
			
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",14));
			
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","来源模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",17));
			
			_arraylist.Add("BillID");
			_column_list.Add("BillID","来源单据ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",18));
			
		}
		///	<summary>
		///	工厂方法
		///	</summary>
		public static CQueryPara_90022 Instance()
		{
			// Nothing is cached, so every call returns a fresh object with empty parameters.
			return new CQueryPara_90022();
		}
		#endregion

		#region --公共方法--
		///	<summary>
		///	无返回类型，添加查询条件
		///	</summary>
		///	<param name="v_columnname">v_columnname</param>
		///	<param name="v_columnvalue">v_columnvalue</param>
		///	<param name="v_operation">v_operation</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// The condition is only stored here; nothing is checked or sent to the database until
			// a Query overload runs.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		///	<summary>
		///	无返回类型，添加查询条件
		///	</summary>
		///	<param name="v_columnname">v_columnname</param>
		///	<param name="v_columnvalue">v_columnvalue</param>
		///	<param name="v_operation">v_operation</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Any int converts to OperationMark without a range check, so an undefined number is
			// stored as is and reaches ConvertClass.ConvertOperationMark later.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		///	<summary>
		///	无返回类型，添加显示列（备注为别名）
		///	</summary>
		///	<param name="v_columnname">v_columnname</param>
		///	<param name="v_showcolumname">v_showcolumname</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// The Query overloads later emit this as 'name as alias', inserting the alias text as
			// given.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		///	<summary>
		///	无返回类型，添加显示列
		///	</summary>
		///	<param name="v_columnname">v_columnname</param>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
 
		///	<summary>
		///	执行查询
		///	</summary>
		///	<param name="v_sort">v_sort</param>
		public override System.Data.DataTable Query(string v_sort )
		{
			// The using block disposes the connection once the inner Query returns, so the caller
			// never holds it.
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return 	Query(v_sort,connection);
			}
		}

		///	<summary>
		///	执行查询
		///	</summary>
		///	<param name="v_sort">v_sort</param>
		///	<param name="v_connection">v_connection</param>
		public override System.Data.DataTable Query(string v_sort ,SqlConnection v_connection)
		{
			StringBuilder sql=new StringBuilder();
			StringBuilder sql_where=new StringBuilder();

			// The order of these arrays, as ParaDescription reports them, sets the order of
			// columns and conditions in the SQL.
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;

			// With no show keys the query falls back to select *, returning every view column
			// under its own name.
			if(showkeys.Length>0)
			{
				sql.Append("select ");
				for(int i=0;i<showkeys.Length;i=i+1)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					// For ID shown as ChatID this appends 'ID as ChatID,'; the trailing comma of
					// the last entry is dropped below.
					sql.Append(para.ColumName.Name +" as "+para.ShowColumName+",");
				}
				sql.Remove(sql.Length-1,1);
				sql.Append(" from v_MessGetBillRecordChat with (nolock) ");
			}
			else
			{
				sql.Append("select * from v_MessGetBillRecordChat with (nolock) ");
			}
			if(wherekeys.Length>0)
			{
				sql_where.Append(" where ");

				for(int i=0;i<wherekeys.Length;i=i+1)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i] );
					// The value is concatenated verbatim, so text or date values must already
					// carry their SQL quotes; MsgID with value 5 gives 'MsgID', a space, the
					// converted operator, then ' 5 and '.
					sql_where.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+ para.ColumValue+" and ");

				}
				// Removing the last four characters strips 'and ' from the final ' and ' but keeps
				// its leading space.
				sql_where.Remove(sql_where.Length-4,4);
			}

			// OtherWhere is free SQL text and must not be null, since Trim is called on it; it is
			// joined with ' and ' after generated conditions, or opens the clause with ' where '
			// when there are none.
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

			// v_sort is appended verbatim after one space, so it must be a complete trailing
			// clause such as 'order by CreateTime desc', or empty.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(sql.ToString()+sql_where.ToString()+" "+v_sort,v_connection);
			return dt;
		}




		///	<summary>
		///	执行查询
		///	</summary>
		///	<param name="v_pagesize">v_pagesize</param>
		///	<param name="v_pageindex">v_pageindex</param>
		///	<param name="v_sort">v_sort</param>
		///	<param name="v_orderdirection">v_orderdirection</param>
		///	<param name="o_allrecord_cnt">o_allrecord_cnt</param>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{	
			o_allrecord_cnt=0;
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt ,connection);
			}
		}

		///	<summary>
		///	执行查询
		///	</summary>
		///	<param name="v_pagesize">v_pagesize</param>
		///	<param name="v_pageindex">v_pageindex</param>
		///	<param name="v_sort">v_sort</param>
		///	<param name="v_orderdirection">v_orderdirection</param>
		///	<param name="o_allrecord_cnt">o_allrecord_cnt</param>
		///	<param name="v_connection">v_connection</param>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{	
			o_allrecord_cnt=0;
			// Here v_sort holds only the sort expression: 'CreateTime' with desc becomes
			// 'CreateTime desc', and none leaves it unchanged.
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
			StringBuilder sql=new StringBuilder();
			StringBuilder sql_where=new StringBuilder();

			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;

			// Only the column list is built, without select or from; with no show keys it is just
			// '*'.
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i=i+1)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					sql.Append(para.ColumName.Name +" as "+para.ShowColumName+",");
				}
				sql.Remove(sql.Length-1,1);
			}
			else
			{
				sql.Append("*");
			}
			if(wherekeys.Length>0)
			{
				// The where text is built without the 'where' keyword, so OtherWhere is appended
				// bare when no generated condition exists.
				for(int i=0;i<wherekeys.Length;i=i+1)
				{
					CQueryWherePara para=ParaDescription.GetWherePara	(wherekeys[i] );
					sql_where.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+ para.ColumValue+" and ");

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
					sql_where.Append( OtherWhere);
				}

			}
			// Run gets view name, where body, column list, sort, page size, page index and
			// connection as separate values and may overwrite o_allrecord_cnt through ref,
			// starting from the 0 set above.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("v_MessGetBillRecordChat",sql_where.ToString(),sql.ToString(), v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
		#endregion
	}
}
