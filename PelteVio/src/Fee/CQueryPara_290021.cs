/*
 * Builds and runs queries against the view v_MessGetBillRecordChat. A caller gets an instance from
 * Instance(), passes the static column descriptors to the Add overloads to register where
 * conditions and output columns, then calls Query. Query reads the show and where keys back
 * through ParaDescription, plus the free-text OtherWhere, and joins them into SQL text. The
 * unpaged path sends one complete select statement. The paged path sends the column list, where
 * text and sort as separate pieces, together with the page size and index, and receives the total
 * row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PelteVio;
using System.Collections;
using System.Text;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

//CQueryPara_290021
//V_MESSGETBILLRECORDCHAT


namespace PelteVio.Fee
{
	//V_MESSGETBILLRECORDCHAT
	/// <summary>
	/// 我参于你收到的对某张单据的讨论:查询参数集   
	/// </summary>
	public class CQueryPara_290021 : CQueryParaBase
	{        
		/// <summary>
		/// Each of these static descriptors builds a new CTableColumn on every access, with the
		/// same arguments the constructor stores in _list under the same key.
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
		/// <summary>
		/// Fills three collections keyed by column name: _arraylist keeps registration order,
		/// _column_list maps each name to its display label, and _list maps it to its CTableColumn.
		/// Hashtable.Add throws on a duplicate key, so each name can be registered only once.
		/// </summary>
		private CQueryPara_290021()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new  ArrayList();
            _viewname = "v_MessGetBillRecordChat";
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
		/// <summary>
		/// The constructor is private, so this is the only way to get an instance; each call builds
		/// a new object and repeats the registration.
		/// </summary>
		public static CQueryPara_290021 Instance()
		{
			return new  CQueryPara_290021();
		}      
		/// <summary>
		/// Query puts ColumValue into the where text without adding quotes of its own, so a string
		/// value has to arrive already formatted as SQL.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The int is cast to OperationMark without a range check, so a number outside the enum is
		/// still accepted here.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}       
		/// <summary>
		/// Registers an output column under the alias v_showcolumname.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}      
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}       
		/// <summary>
		/// The connection comes from the current environment's connection string, and the using
		/// block disposes it after the inner Query returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, t_conn);
			}
		}       
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
            StringBuilder v_show = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			string[] arr_show = ParaDescription.ShowKeys;
			string[] arr_where = ParaDescription.WhereKeys;
			// Example: show keys for ID aliased A and Subject aliased B produce "select ID as
			// A,Subject as B,". The trailing comma is then removed before " from" is appended.
			// With no show keys, every column is selected.
			if (arr_show.Length > 0)
			{
                v_show.Append("select ");
				for (int i = 0; i < arr_show.Length; i++)
				{
					CQueryShowPara t_showpara = ParaDescription.GetShowPara(arr_show[i]);
					v_show.Append(t_showpara.ColumName.Name + " as " + t_showpara.ShowColumName + ",");
				}
				v_show.Remove(v_show.Length - 1, 1);
                v_show.Append(" from v_MessGetBillRecordChat with (nolock) ");
			}
			else
			{
				v_show.Append("select * from v_MessGetBillRecordChat with (nolock) ");
			}
			if (arr_where.Length > 0)
			{
				v_where.Append(" where ");
				for (int i = 0; i < arr_where.Length; i++)
				{
					CQueryWherePara t_wherepara = ParaDescription.GetWherePara(arr_where[i]);
					v_where.Append(t_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_wherepara.Operation) + " " + t_wherepara.ColumValue + " and ");
				}
				// Each condition ends with " and ", and removing the last four characters drops
				// "and " but keeps a space. For example, " where ID = 5 and " becomes " where ID =
				// 5 ".
				v_where.Remove(v_where.Length - 4, 4);
			}
			// OtherWhere is appended verbatim. It is joined with " and " when conditions already
			// exist, otherwise it opens the where clause itself.
			if (OtherWhere.Trim() != "")
			{
				if (v_where.Length > 0)
				{
					v_where.Append(" and " + OtherWhere);
				}
				else
				{
					v_where.Append(" where " + OtherWhere);
				}
			}
            // v_sort is appended after a single space exactly as given, so any ordering keyword
            // has to be inside v_sort.
            DataTable v_return_value = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_show.ToString() + v_where.ToString() + " " + v_sort, v_connection);
			return v_return_value;
		}       
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection t_connection1 = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, t_connection1);
			}
		}       
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Adds the direction to the sort text. For example, "CreateTime" with desc becomes
			// "CreateTime desc". With none, v_sort is left unchanged.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
            StringBuilder v_show = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			string[] arr_show = ParaDescription.ShowKeys;
			string[] arr_where = ParaDescription.WhereKeys;
			// Only the column list is built here, with no select or from, because Run receives the
			// view name and each clause as separate arguments.
			if (arr_show.Length > 0)
			{
				for (int i = 0; i < arr_show.Length; i++)
				{
					CQueryShowPara t_showpara = ParaDescription.GetShowPara(arr_show[i]);
					v_show.Append(t_showpara.ColumName.Name + " as " + t_showpara.ShowColumName + ",");
				}
				v_show.Remove(v_show.Length - 1, 1);
			}
			else
			{
                v_show.Append("*");
			}
			// As in the column list, no " where " keyword is written here; the conditions go to
			// Run as bare text.
			if (arr_where.Length > 0)
			{
				for (int i = 0; i < arr_where.Length; i++)
				{
					CQueryWherePara t_wherepara = ParaDescription.GetWherePara(arr_where[i]);
					v_where.Append(t_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_wherepara.Operation) + " " + t_wherepara.ColumValue + " and ");
				}
				v_where.Remove(v_where.Length - 4, 4);
			}
			if (OtherWhere.Trim() != "")
			{
				if (v_where.Length > 0)
				{
					v_where.Append(" and " + OtherWhere);
				}
				else
				{
					v_where.Append(OtherWhere);
				}
			}
            // Run receives the view name, the where text, the column list, the sort, the page size
            // and page index, and sets o_allrecord_cnt by reference.
            DataTable v_return_value = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_MessGetBillRecordChat", v_where.ToString(), v_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return v_return_value;
		}
	}   
}
