/*
 * Builds and runs SELECT queries against the view v_MessGetBillRecordChat, either as one full
 * result or one page of it. Static properties describe eleven view columns, and the private
 * constructor records the same columns in an ordered key list and two hashtables keyed by column
 * name. A caller gets an object from Instance(), uses the Add overloads to register columns to
 * show and where conditions, then calls Query. Query reads these back through ParaDescription and
 * joins them with the free-text OtherWhere into SQL text. The unpaged path runs that text
 * directly, and the paged path passes its pieces to a paging Run call.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Claim
{
	public class CQueryPara_440013 : CQueryParaBase 
	{
		#region 查询用对应列定义 #######################################
				
		/// <summary>
		/// Each static property builds a new CTableColumn on every get: name, empty second
		/// argument, SQL type name and a number. The constructor repeats these exact values, so a
		/// change here must be made there too.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		
		public static CTableColumn MsgID
		{
			get
			{
				return new CTableColumn("MsgID","","Int",2);
			}
		}
		
		public static CTableColumn ToUser
		{
			get
			{
				return new CTableColumn("ToUser","","VarChar",3);
			}
		}
		
		public static CTableColumn IsRead
		{
			get
			{
				return new CTableColumn("IsRead","","VarChar",4);
			}
		}
		
		public static CTableColumn ReadTime
		{
			get
			{
				return new CTableColumn("ReadTime","","DateTime",6);
			}
		}
		
		public static CTableColumn CreateUser
		{
			get
			{
				return new CTableColumn("CreateUser","","VarChar",6);
			}
		}
		
		public static CTableColumn Subject
		{
			get
			{
				return new CTableColumn("Subject","","VarChar",12);
			}
		}
		
		public static CTableColumn Content
		{
			get
			{
				return new CTableColumn("Content","","VarChar",13);
			}
		}
		
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",14);
			}
		}
		
		public static CTableColumn ModuleID
		{
			get
			{
				return new CTableColumn("ModuleID","","Int",17);
			}
		}
		
		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID","","Int",18);
			}
		}
		#endregion 查询用对应列定义 结束 #######################################
		/// <summary>
		/// Private, so objects come only from Instance(). For each column key it adds the key to
		/// _arraylist in declaration order, a second name to _column_list, and a CTableColumn to
		/// _list. Hashtable.Add throws on a repeated key, so each key can appear only once.
		/// </summary>
		private CQueryPara_440013()
		{
			this._propertycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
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
		/// Builds a new object on every call.
		/// </summary>
		public static CQueryPara_440013 Instance()
		{		
			return new CQueryPara_440013();
		}
	
		/// <summary>
		/// Adds a where condition. The int overload casts straight to OperationMark, with no range
		/// check here.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Adds a column to show. This overload also takes the alias that Query writes after "as".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		
		/// <summary>
		/// The using block disposes the connection when the query returns or throws.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				return Query(v_sort,v_connection);
		}
		/// <summary>
		/// With show columns A (alias X) and B, the select text is "select A as X,B" plus a
		/// trailing comma, which Remove drops. With no show columns it falls back to select *.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			
				System.Text.StringBuilder v_sqlstr;
				System.Text.StringBuilder v_wherestr;
				v_sqlstr = new System.Text.StringBuilder();
				v_wherestr = new System.Text.StringBuilder();
				string[] v_showkeys =ParaDescription.ShowKeys;
				string[] v_wherekeys =ParaDescription.WhereKeys;
				if(v_showkeys.Length>0)
				{
					v_sqlstr.Append("select ");
					for(int k=0;k<v_showkeys.Length;k++)
					{
						CQueryShowPara v_showpata=ParaDescription.GetShowPara(v_showkeys[k]);
						v_sqlstr.Append(v_showpata.ColumName.Name+" as "+v_showpata.ShowColumName+",");
					}
					v_sqlstr.Remove(v_sqlstr.Length-1,1);
					v_sqlstr.Append(" from v_MessGetBillRecordChat with (nolock) ");
				}
				else
				{
					v_sqlstr.Append("select * from v_MessGetBillRecordChat with (nolock) ");
				}
				if(v_wherekeys.Length>0)
				{
					v_wherestr.Append(" where ");
					for(int k=0;k<v_wherekeys.Length;k++)
					{
						
						CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[k]);
						// The value is spliced in as given, so string values must already carry
						// their SQL quotes. Each condition ends in " and ". Removing the last four
						// characters leaves a trailing space rather than a dangling and.
						v_wherestr.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
						
					}
					v_wherestr.Remove(v_wherestr.Length-4,4);
				}
				// OtherWhere is appended raw. It starts the where clause when no structured
				// condition exists, and otherwise is joined with and.
				if(this.OtherWhere.Trim()!="")
				{
					if(v_wherestr.Length>0)
					{
						v_wherestr.Append(" and "+this.OtherWhere);					
					}
					else
					{
						v_wherestr.Append(" where "+this.OtherWhere);					
					}
				}

				// v_sort is appended verbatim after a space, so it must be empty or a complete SQL
				// fragment such as an order by clause.
				DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_sqlstr.ToString()+v_wherestr.ToString()+" "+v_sort,v_connection);
				return v_table;
			
		}


		/// <summary>
		/// An out parameter must be assigned before the method returns, hence the zero before
		/// delegating.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Here v_sort holds only the sort columns. For example "CreateTime" with desc becomes
			// "CreateTime desc", and none leaves it unchanged.
			if(v_orderdirection !=OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort +=" desc";
				}
				else
				{
					v_sort +=" asc";
				}
			}
				System.Text.StringBuilder v_sqlstr;
				System.Text.StringBuilder v_wherestr;
				v_sqlstr = new System.Text.StringBuilder();
				v_wherestr = new System.Text.StringBuilder();
				string[] v_showkeys =ParaDescription.ShowKeys;
				string[] v_wherekeys =ParaDescription.WhereKeys;
				// The paged path builds only the column list and the bare condition text, with no
				// select, from or where keywords. Run takes the view name, condition, columns and
				// sort as separate arguments.
				if(v_showkeys.Length>0)
				{
					for(int k=0;k<v_showkeys.Length;k++)
					{
						CQueryShowPara v_showpata=ParaDescription.GetShowPara(v_showkeys[k]);
						v_sqlstr.Append(v_showpata.ColumName.Name+" as "+v_showpata.ShowColumName+",");
					}
					v_sqlstr.Remove(v_sqlstr.Length-1,1);
				}
				else
				{
					v_sqlstr.Append("*");
				}
				if(v_wherekeys.Length>0)
				{
					for(int k=0;k<v_wherekeys.Length;k++)
					{
						
						CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[k]);
						v_wherestr.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
						
					}
					v_wherestr.Remove(v_wherestr.Length-4,4);
				}
				if(this.OtherWhere.Trim()!="")
				{
					if(v_wherestr.Length>0)
					{
						v_wherestr.Append(" and "+this.OtherWhere);					
					}
					else
					{
						// Unlike the unpaged Query, no " where " prefix is added, because the
						// condition is passed on bare.
						v_wherestr.Append(this.OtherWhere);					
					}
				}
				// Run receives the page size and index, and sets o_allrecord_cnt through the ref
				// argument.
				DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("v_MessGetBillRecordChat",v_wherestr.ToString(),v_sqlstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
				return v_table;
			
		}	}
}
