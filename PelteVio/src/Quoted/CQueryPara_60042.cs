/*
 * Describes the columns of the v_MessGetBillRecordChat view and turns the select columns and where
 * conditions a caller collects into SQL Server queries over it. A caller gets an object from
 * Instance, records columns and conditions through the Add overloads into _propertycollection,
 * then calls one of the Query overloads. The non-paged overloads build and run one complete select
 * statement. The paged ones hand separate column, condition and sort pieces to
 * CSqlServerDataQueryAcess together with page size and index. Overloads without a connection open
 * one from CEnvironment's current connection string and delegate to the overload that takes one.
 */
using System;
using System.Collections;
using System.Data ;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Quoted
{  
	/// <summary>
	/// CQueryPara_60042 的摘要说明。
	/// 聊天表
	/// </summary>
	public class CQueryPara_60042:CQueryParaBase
	{
		/// <summary>
		/// Each static column property returns a new CTableColumn on every read, built with the
		/// same arguments as the entry the constructor stores under that name in _list, so a change
		/// to a column has to be made in both places.
		/// </summary>
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
		public static CTableColumn MsgID
		{
			get{return new CTableColumn("MsgID","","Int",2);}
		}
		public static CTableColumn ToUser
		{
			get{return new CTableColumn("ToUser","","VarChar",3);}
		}
		public static CTableColumn IsRead
		{
			get{return new CTableColumn("IsRead","","VarChar",4);}
		}
		public static CTableColumn ReadTime
		{
			get{return new CTableColumn("ReadTime","","DateTime",6);}
		}
		public static CTableColumn CreateUser
		{
			get{return new CTableColumn("CreateUser","","VarChar",6);}
		}
		public static CTableColumn Subject
		{
			get{return new CTableColumn("Subject","","VarChar",12);}
		}
		public static CTableColumn Content
		{
			get{return new CTableColumn("Content","","VarChar",13);}
		}
		public static CTableColumn CreateTime
		{
			get{return new CTableColumn("CreateTime","","DateTime",14);}
		}
		public static CTableColumn ModuleID
		{
			get{return new CTableColumn("ModuleID","","Int",17);}
		}
		public static CTableColumn BillID
		{
			get{return new CTableColumn("BillID","","Int",18);}
		}

		/// <summary>
		/// 构造类
		/// </summary>
		private CQueryPara_60042()
		{
			// The three collections are filled in step and keyed by column name: _arraylist keeps
			// the names in declaration order, _column_list maps each name to its caption, and
			// _list maps it to its CTableColumn. Hashtable.Add throws ArgumentException on a
			// repeated key, so each name can be added only once.
			this._propertycollection = CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			// The Query methods write the view name as string literals instead of reading
			// _viewname, so renaming the view means changing them as well.
			this._viewname = "v_MessGetBillRecordChat";

			this._arraylist.Add("ID");
			this._column_list.Add("ID","ChatID");
			this._list.Add("ID",new CTableColumn("ID","","Int",1));

			this._arraylist.Add("MsgID");
			this._column_list.Add("MsgID","正文ID");
			this._list.Add("MsgID",new CTableColumn("MsgID","","Int",2));

			this._arraylist.Add("ToUser");
			this._column_list.Add("ToUser","收件人");
			this._list.Add("ToUser",new CTableColumn("ToUser","","VarChar",3));

			this._arraylist.Add("IsRead");
			this._column_list.Add("IsRead","阅读标志");
			this._list.Add("IsRead",new CTableColumn("IsRead","","VarChar",4));

			this._arraylist.Add("ReadTime");
			this._column_list.Add("ReadTime","阅读时间");
			this._list.Add("ReadTime",new CTableColumn("ReadTime","","DateTime",6));

			this._arraylist.Add("CreateUser");
			this._column_list.Add("CreateUser","发件人");
			this._list.Add("CreateUser",new CTableColumn("CreateUser","","VarChar",6));

			this._arraylist.Add("Subject");
			this._column_list.Add("Subject","主题");
			this._list.Add("Subject",new CTableColumn("Subject","","VarChar",12));

			this._arraylist.Add("Content");
			this._column_list.Add("Content","内容");
			this._list.Add("Content",new CTableColumn("Content","","VarChar",13));

			this._arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime","创建时间");
			this._list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",14));

			this._arraylist.Add("ModuleID");
			this._column_list.Add("ModuleID","来源模块ID");
			this._list.Add("ModuleID",new CTableColumn("ModuleID","","Int",17));

			this._arraylist.Add("BillID");
			this._column_list.Add("BillID","来源单据ID");
			this._list.Add("BillID",new CTableColumn("BillID","","Int",18));


		}
		/// <summary>
		/// The constructor is private, so this is the only way to get an instance from outside the
		/// class, and each call builds a new one.
		/// </summary>
		public static CQueryPara_60042 Instance()
		{
			return new CQueryPara_60042();
		}
		/// <summary>
		/// 添加where条件,操作符为OperationMark
		/// </summary>
		/// <param name="v_columnname">where列,使用列属性</param>
		/// <param name="v_columnvalue">参数值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 添加where条件,操作符为int
		/// </summary>
		/// <param name="v_columnname">where列,使用列属性</param>
		/// <param name="v_columnvalue">参数值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark without a range check, so the caller must pass the
			// numeric value of an existing operator.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 添加选择列,改别名
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">显示别名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname) 
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 添加选择列
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(CTableColumn v_columnname) 
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 执行SQL语句.不返回总记录数
		/// </summary>
		/// <param name="v_sort">排序语句</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the inner Query has returned its
			// DataTable or thrown.
			using(SqlConnection t_connection = 
				  new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,t_connection);
			}
		}
		/// <summary>
		/// 执行SQL语句.不返回总记录数,使用指定数据库连接
		/// </summary>
		/// <param name="v_sort">排序语句</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{

			StringBuilder t_showsql = new StringBuilder();
			StringBuilder t_wheresql = new StringBuilder();
			String[] t_show_keys = this.ParaDescription.ShowKeys;
			String[] t_where_keys = this.ParaDescription.WhereKeys;
			// With no select columns the statement falls back to select *; otherwise each column
			// is written as "Name as alias," and the final comma is cut, so ID aliased A and
			// Subject aliased B give "select ID as A,Subject as B from v_MessGetBillRecordChat
			// with (nolock) ".
			if(t_show_keys.Length > 0)
			{
				
				t_showsql.Append("select ");
				for(int i=0;i<t_show_keys.Length;i++)
				{
					CQueryShowPara t_show_para = this.ParaDescription.GetShowPara(t_show_keys[i]);
					t_showsql.Append(t_show_para.ColumName.Name + " as " + t_show_para.ShowColumName + ",");
				}
				t_showsql.Remove(t_showsql.Length - 1,1);
				t_showsql.Append(" from v_MessGetBillRecordChat with (nolock) ");
			}
			else
			{
				t_showsql.Append("select * from v_MessGetBillRecordChat with (nolock) ");
			}
			if(t_where_keys.Length > 0)
			{
				t_wheresql.Append(" where ");
				for(int i=0;i<t_where_keys.Length;i++)
				{
					CQueryWherePara t_where_para = this.ParaDescription.GetWherePara(t_where_keys[i]);
					// A value is put in single quotes only when its column has a non-empty
					// DicName; otherwise it is appended verbatim, so a text value for a column
					// such as ToUser has to arrive with its own quotes.
					if(t_where_para.ColumName.DicName == null || t_where_para.ColumName.DicName.Length == 0){					    
						t_wheresql.Append(t_where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_where_para.Operation) + " " + t_where_para.ColumValue + " and ");
					}
					else{
						t_wheresql.Append(t_where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_where_para.Operation) + " '" + t_where_para.ColumValue + "' and ");
					}
				}
				// Every condition ends in " and "; removing four characters drops "and " and keeps
				// a space, so "ID <op> 5 and MsgID <op> 7 and " becomes "ID <op> 5 and MsgID <op>
				// 7 ".
				t_wheresql.Remove(t_wheresql.Length - 4,4);
			}
			//支持自定义条件
			if(this.OtherWhere.Trim() != "")
			{
				// OtherWhere is raw SQL. It is joined with " and " when conditions exist, and it
				// opens with " where " when it is the only filter.
				if(t_wheresql.Length > 0)
				{
					t_wheresql.Append(" and " + this.OtherWhere);
				}else{
					t_wheresql.Append(" where " + this.OtherWhere);
				}
			}

			// v_sort follows a single space unchanged, so it must contain its own order by keyword
			// when ordering is wanted.
			DataTable t_return = CSqlServerDataQueryAcess.Instance().Run(t_showsql.ToString()+t_wheresql.ToString()+" "+v_sort,v_connection);
			return t_return;
		}
		/// <summary>
		/// 取得分页数据,不使用数据库连接池
		/// </summary>
		/// <param name="v_pagesize">每页大小</param>
		/// <param name="v_pageindex">当前页码</param>
		/// <param name="v_sort">排序语句</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">返回总记录数</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;

			using(SqlConnection t_connection = 
				  new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,t_connection);
			}

		}
		/// <summary>
		/// 取得分页数据
		/// </summary>
		/// <param name="v_pagesize">每页大小</param>
		/// <param name="v_pageindex">当前页码</param>
		/// <param name="v_sort">排序语句</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">返回总记录数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// o_allrecord_cnt must be definitely assigned before it is passed by ref to Run, which
			// is where the total count comes back.
			o_allrecord_cnt = 0;
			// Direction none leaves v_sort unchanged; desc appends " desc" and any other value "
			// asc", so "CreateTime" with desc becomes "CreateTime desc".
			if(v_orderdirection!=OrderDirection.none)
			{
				//倒序(最后载入)
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}else{
					//正序(保存次序)
					v_sort+=" asc";
				}
			}

			StringBuilder t_showsql = new StringBuilder();
			StringBuilder t_wheresql = new StringBuilder();
			String[] t_show_keys = this.ParaDescription.ShowKeys;
			String[] t_where_keys = this.ParaDescription.WhereKeys;
			//增加选择项
			if(t_show_keys.Length > 0)
			{
				
				for(int i=0;i<t_show_keys.Length;i++)
				{
					CQueryShowPara t_show_para = this.ParaDescription.GetShowPara(t_show_keys[i]);
					t_showsql.Append(t_show_para.ColumName.Name + " as " + t_show_para.ShowColumName + ",");
				}
				t_showsql.Remove(t_showsql.Length - 1,1);
			}
			else
			{
				// The paged pieces carry no keywords: the column list has no select or from, and
				// "*" stands in when no column was chosen.
				t_showsql.Append("*");
			}
			
			if(t_where_keys.Length > 0)
			{
				for(int i=0;i<t_where_keys.Length;i++)
				{
					CQueryWherePara t_where_para = this.ParaDescription.GetWherePara(t_where_keys[i]);
					if(t_where_para.ColumName.DicName == null || t_where_para.ColumName.DicName.Length == 0)
					{					    
						t_wheresql.Append(t_where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_where_para.Operation) + " " + t_where_para.ColumValue + " and ");
					}
					else{
						t_wheresql.Append(t_where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_where_para.Operation) + " '" + t_where_para.ColumValue + "' and ");
					}
				}
				t_wheresql.Remove(t_wheresql.Length - 4,4);
			}
			//支持自定义条件
			if(this.OtherWhere.Trim() != "") 
			{
				if(t_wheresql.Length > 0)
				{
					t_wheresql.Append(" and " + this.OtherWhere);
				}else{
					// With no built conditions OtherWhere is used alone, with no where keyword,
					// matching the bare condition text produced above.
					t_wheresql.Append(this.OtherWhere);
				}
			}

			DataTable t_return = CSqlServerDataQueryAcess.Instance().Run("v_MessGetBillRecordChat",t_wheresql.ToString(),t_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return t_return;

		}
	}
}
