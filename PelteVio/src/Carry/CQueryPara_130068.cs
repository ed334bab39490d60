/*
 * Builds and runs read queries against the v_MessGetBillRecordChat view for its MessageDetail
 * columns. Static properties hand out column descriptors, and the private constructor, reached
 * through Instance, fills the base-class key tables in a fixed column order. Callers register
 * display columns and conditions through the Add overloads, which store parameter objects in
 * _propertycollection. They then call a Query overload, which reads show and where keys from
 * ParaDescription, adds any OtherWhere text and builds SQL. The plain overloads run one complete
 * statement, while the paged overloads pass the separate pieces to a paging Run that also returns
 * the total row count.
 */
namespace PelteVio.Carry
{
	/// <summary>
	/// <<MessageDetail>>QueryPara from v_MessGetBillRecordChat
	/// </summary>
	public class CQueryPara_130068:EvlaRa.DataLib.CQueryParaBase
	{
		///<summary>
		///列<<MessageDetail.ID>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{ 
			// Every read creates a new descriptor instead of returning a cached one. The arguments
			// match the entry the constructor stores in _list under the same key.
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);
			}
		}

		///<summary>
		///列<<MessageDetail.MsgID>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn MsgID
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("MsgID","","Int",2);
			}
		}

		///<summary>
		///列<<MessageDetail.ToUser>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn ToUser
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ToUser","","VarChar",3);
			}
		}

		///<summary>
		///列<<MessageDetail.IsRead>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn IsRead
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("IsRead","","VarChar",4);
			}
		}

		///<summary>
		///列<<MessageDetail.ReadTime>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn ReadTime
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ReadTime","","DateTime",6);
			}
		}

		///<summary>
		///列<<MessageDetail.CreateUser>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn CreateUser
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CreateUser","","VarChar",6);
			}
		}

		///<summary>
		///列<<MessageDetail.Subject>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn Subject
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Subject","","VarChar",12);
			}
		}

		///<summary>
		///列<<MessageDetail.Content>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn Content
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Content","","VarChar",13);
			}
		}

		///<summary>
		///列<<MessageDetail.CreateTime>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn CreateTime
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",14);
			}
		}

		///<summary>
		///列<<MessageDetail.ModuleID>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn ModuleID
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",17);
			}
		}

		///<summary>
		///列<<MessageDetail.BillID>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn BillID
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BillID","","Int",18);
			}
		}


		///<summary>
		///构造函数
		///</summary>
		private CQueryPara_130068()
		{
			// The view name stored here is the same literal the Query methods write into their
			// SQL, so renaming the view means changing both.
			_propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps each column key to its descriptor and _column_list maps the same key to a
			// display caption. _arraylist keeps the keys in the order they are added below, an
			// order a Hashtable does not keep.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			_viewname="v_MessGetBillRecordChat";
      
			//MessageDetail.ID
			_arraylist.Add("ID");
			// Each column is registered in three steps under one key. Hashtable.Add throws
			// ArgumentException on a repeated key, so each key may appear only once in this
			// constructor.
			_column_list.Add("ID","ChatID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));

			//MessageDetail.MsgID
			_arraylist.Add("MsgID");
			_column_list.Add("MsgID","正文ID");
			_list.Add("MsgID",new EvlaRa.DataLib.CTableColumn("MsgID","","Int",2));

			//MessageDetail.ToUser
			_arraylist.Add("ToUser");
			_column_list.Add("ToUser","收件人");
			_list.Add("ToUser",new EvlaRa.DataLib.CTableColumn("ToUser","","VarChar",3));

			//MessageDetail.IsRead
			_arraylist.Add("IsRead");
			_column_list.Add("IsRead","阅读标志");
			_list.Add("IsRead",new EvlaRa.DataLib.CTableColumn("IsRead","","VarChar",4));

			//MessageDetail.ReadTime
			_arraylist.Add("ReadTime");
			_column_list.Add("ReadTime","阅读时间");
			_list.Add("ReadTime",new EvlaRa.DataLib.CTableColumn("ReadTime","","DateTime",6));

			//MessageDetail.CreateUser
			_arraylist.Add("CreateUser");
			_column_list.Add("CreateUser","发件人");
			_list.Add("CreateUser",new EvlaRa.DataLib.CTableColumn("CreateUser","","VarChar",6));

			//MessageDetail.Subject
			_arraylist.Add("Subject");
			_column_list.Add("Subject","主题");
			_list.Add("Subject",new EvlaRa.DataLib.CTableColumn("Subject","","VarChar",12));

			//MessageDetail.Content
			_arraylist.Add("Content");
			_column_list.Add("Content","内容");
			_list.Add("Content",new EvlaRa.DataLib.CTableColumn("Content","","VarChar",13));

			//MessageDetail.CreateTime
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",14));

			//MessageDetail.ModuleID
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","来源模块ID");
			_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",17));

			//MessageDetail.BillID
			_arraylist.Add("BillID");
			_column_list.Add("BillID","来源单据ID");
			_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",18));
		}
		
		///<summary>
		///强制使用类的实例化方法
		///</summary>
		///<returns>返回类的内存实例</returns>
		public static CQueryPara_130068 Instance()
		{
			// Nothing is cached, so each call returns a fresh object with its own key tables.
			// Because the constructor is private, this is how outside code obtains an instance.
			return new CQueryPara_130068();
		}

		///<summary>
		///添加检索条件
		///</summary>
		///<param name="v_columnname">表列对象定义</param>
		///<param name="v_columnvalue">该列的检索条件值</param>
		///<param name="v_operation">操作符</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			// Three arguments record a filter made of the column, the value text and the
			// comparison mark. Query later writes the stored ColumValue into the SQL with no
			// quoting of its own.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		///<summary>
		///添加检索条件
		///</summary>
		///<param name="v_columnname">表列对象定义</param>
		///<param name="v_columnvalue">该列的检索条件值</param>
		///<param name="v_operation">操作符</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast straight to OperationMark, and a C# enum cast does not check the
			// value, so an int with no defined mark is still stored.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}

		///<summary>
		///添加显示的列
		///</summary>
		///<param name="v_columnname">显示的列名</param>
		///<param name="v_showcolumname">显示的别名</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			// Two arguments record a display column, which Query writes as "column as alias", so
			// the alias text goes verbatim into the select list.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		///<summary>
		///添加显示的列
		///</summary>
		///<param name="v_columnname">显示的列名</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			// This adds a display column with no alias argument, but Query still writes an "as"
			// clause using the ShowColumName the show parameter carries.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		///<summary>
		///唯一查询函数
		///</summary>
		///<param name="v_sort">排序语句</param>
		///<returns>数据集DataTable</returns>
		public override System.Data.DataTable Query(string v_sort)
		{
			// The connection string comes from the environment's current setting. The using block
			// disposes the connection after the inner overload has returned its DataTable.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}

		///<summary>
		///唯一指定Connection的查询函数
		///</summary>
		///<param name="v_sort">排序语句</param>
		///<param name="v_connection">sqlconnection</param>
		///<returns>数据集DataTable</returns>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			// One builder holds the select and from part and the other holds the where part, and
			// both are joined with the sort text only when the statement is run.
			System.Text.StringBuilder v_sqlcolumn=new System.Text.StringBuilder();
			System.Text.StringBuilder v_sqlwhere=new System.Text.StringBuilder();
			string[] v_show_keys=ParaDescription.ShowKeys;
			string[] v_where_keys=ParaDescription.WhereKeys;

			// With no display columns the query falls back to select *. For example, ID aliased A
			// and MsgID aliased B give "select ID as A,MsgID as B," before the trailing comma is
			// removed.
			if (v_show_keys.Length>0)
			{
				v_sqlcolumn.Append("select ");
				for(int i=0;i<v_show_keys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_show_keys[i]);
					v_sqlcolumn.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_sqlcolumn.Remove(v_sqlcolumn.Length-1,1);
				// with (nolock) is the SQL Server table hint that reads without taking shared
				// locks, so the rows read can include uncommitted changes.
				v_sqlcolumn.Append(" from v_MessGetBillRecordChat with (nolock) ");
			}
			else
			{
				v_sqlcolumn.Append("select * from v_MessGetBillRecordChat with (nolock) ");
			}
      
			// Each condition ends in " and ". Removing the last four characters drops "and " but
			// keeps the space, so two conditions give " where ID m 5 and MsgID m 7 ", with m being
			// the text ConvertOperationMark returns.
			if (v_where_keys.Length>0)
			{
				v_sqlwhere.Append(" where ");
				for(int i=0;i<v_where_keys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_where_keys[i]);
					v_sqlwhere.Append(v_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				v_sqlwhere.Remove(v_sqlwhere.Length-4,4);
			}

			// OtherWhere is raw SQL that follows the structured conditions. It gets its own "
			// where " only when no condition started one, and Trim requires it to be non-null.
			if (OtherWhere.Trim()!="")
			{
				if (v_sqlwhere.Length>0)
				{
					v_sqlwhere.Append(" and "+OtherWhere);
				}
				else
				{
					v_sqlwhere.Append(" where "+OtherWhere);
				}
			}

			// v_sort is appended after one space exactly as given, so it must be empty or a full
			// clause such as "order by CreateTime".
			System.Data.DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sqlcolumn.ToString()+v_sqlwhere.ToString()+" "+v_sort,v_connection);
			return dt;
		}

		///<summary>
		///分页查询函数
		///</summary>
		///<param name="v_pagesize">每页记录数</param>
		///<param name="v_pageindex">当前页；1为首页</param>
		///<param name="v_sort">排序语句</param>
		///<param name="v_orderdirection">排序方向</param>
		///<param name="o_allrecord_cnt">返回所有记录数</param>
		///<returns>数据集DataTable</returns>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// C# requires an out parameter to be assigned on every path, and the inner overload
			// then sets the real count.
			o_allrecord_cnt=0;
			using (System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		///<summary>
		///指定Connection的分页查询函数
		///</summary>
		///<param name="v_pagesize">每页记录数</param>
		///<param name="v_pageindex">当前页；1为首页</param>
		///<param name="v_sort">排序语句</param>
		///<param name="v_orderdirection">排序方向</param>
		///<param name="o_allrecord_cnt">返回所有记录数</param>
		///<param name="v_connection">sqlconnection</param>
		///<returns>数据集DataTable</returns>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// A direction of none leaves v_sort unchanged. desc appends " desc" and any other
			// direction appends " asc", so "CreateTime" with desc becomes "CreateTime desc". In
			// this overload v_sort holds only the sort column text handed to the paging Run.
			if (v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if (v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
					v_sort+=" desc";
				else
					v_sort+=" asc";
			}
			System.Text.StringBuilder v_sqlcolumn=new System.Text.StringBuilder();
			System.Text.StringBuilder v_sqlwhere=new System.Text.StringBuilder();
			string[] v_show_keys=ParaDescription.ShowKeys;
			string[] v_where_keys=ParaDescription.WhereKeys;
		
			// Only the bare column list is built here, with no select or from, because Run
			// receives the view name separately. "*" is used when no display column was chosen.
			if (v_show_keys.Length>0)
			{
				for(int i=0;i<v_show_keys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_show_keys[i]);
					v_sqlcolumn.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_sqlcolumn.Remove(v_sqlcolumn.Length-1,1);
			}
			else
			{
				v_sqlcolumn.Append("*");
			}
      
			if (v_where_keys.Length>0)
			{
				for(int i=0;i<v_where_keys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_where_keys[i]);
					v_sqlwhere.Append(v_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				v_sqlwhere.Remove(v_sqlwhere.Length-4,4);
			}

			// No " where " keyword is added here, because the where text goes to Run as its own
			// argument. It holds only the conditions, or is empty.
			if (OtherWhere.Trim()!="")
			{
				if (v_sqlwhere.Length>0)
				{
					v_sqlwhere.Append(" and "+OtherWhere);
				}
				else
				{
					v_sqlwhere.Append(OtherWhere);
				}
			}

			// Run receives the view name, where text, column list, sort, page size, 1-based page
			// index and connection. o_allrecord_cnt is passed by ref so Run can carry back the
			// total row count.
			System.Data.DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_MessGetBillRecordChat",v_sqlwhere.ToString(),v_sqlcolumn.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}
}
