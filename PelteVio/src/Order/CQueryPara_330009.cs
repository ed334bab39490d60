/*
 * Describes the v_MessGetBillRecordChat view to the shared query layer and reads from it with the
 * same flow as the other query descriptors. Callers take column descriptors from the static
 * properties and queue display columns or filter conditions through the Add overloads. A Query
 * overload then turns the queued keys from ParaDescription and the raw OtherWhere into SQL text.
 * The unpaged overloads run a complete SELECT statement. The paged overloads give separate
 * fragments to CSqlServerDataQueryAcess and get back one page together with the total row count.
 */
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;

namespace PelteVio.Order
{
	/// <summary>
	/// Only the view name and the column set differ from the other descriptor. The Add and Query
	/// logic is written out the same way here.
	/// </summary>
	public class CQueryPara_330009: CQueryParaBase 
	{
            #region 静态字段
/// <summary>
/// Every read creates a new CTableColumn with the column name, a second string that is empty here,
/// the SQL type name and a number, matching the constructor's entries in _list.
/// </summary>
public static CTableColumn ID{ get{ return new CTableColumn("ID","","Int",1);} }
public static CTableColumn MsgID{ get{ return new CTableColumn("MsgID","","Int",2);} }
public static CTableColumn ToUser{ get{ return new CTableColumn("ToUser","","VarChar",3);} }
public static CTableColumn IsRead{ get{ return new CTableColumn("IsRead","","VarChar",4);} }
public static CTableColumn ReadTime{ get{ return new CTableColumn("ReadTime","","DateTime",6);} }
public static CTableColumn CreateUser{ get{ return new CTableColumn("CreateUser","","VarChar",6);} }
public static CTableColumn Subject{ get{ return new CTableColumn("Subject","","VarChar",12);} }
public static CTableColumn Content{ get{ return new CTableColumn("Content","","VarChar",13);} }
public static CTableColumn CreateTime{ get{ return new CTableColumn("CreateTime","","DateTime",14);} }
public static CTableColumn ModuleID{ get{ return new CTableColumn("ModuleID","","Int",17);} }
public static CTableColumn BillID{ get{ return new CTableColumn("BillID","","Int",18);} }
            #endregion
            /// <summary>
            /// The constructor is private. It fills three collections keyed by column name:
            /// _arraylist for order, _column_list for captions and _list for descriptors, and it
            /// sets the view name used below.
            /// </summary>
            private CQueryPara_330009()
			{
				_propertycollection = CQueryParaCollection.Instance();
				_list = new System.Collections.Hashtable();
				_column_list = new System.Collections.Hashtable();
				_arraylist = new System.Collections.ArrayList();
                _viewname = "v_MessGetBillRecordChat";
// All keys must be distinct, because Hashtable.Add throws when a key is added a second time.
_arraylist.Add("ID");_column_list.Add("ID","ChatID");_list.Add("ID",new CTableColumn("ID","","Int",1));_arraylist.Add("MsgID");_column_list.Add("MsgID","正文ID");_list.Add("MsgID",new CTableColumn("MsgID","","Int",2));_arraylist.Add("ToUser");_column_list.Add("ToUser","收件人");_list.Add("ToUser",new CTableColumn("ToUser","","VarChar",3));_arraylist.Add("IsRead");_column_list.Add("IsRead","阅读标志");_list.Add("IsRead",new CTableColumn("IsRead","","VarChar",4));_arraylist.Add("ReadTime");_column_list.Add("ReadTime","阅读时间");_list.Add("ReadTime",new CTableColumn("ReadTime","","DateTime",6));_arraylist.Add("CreateUser");_column_list.Add("CreateUser","发件人");_list.Add("CreateUser",new CTableColumn("CreateUser","","VarChar",6));_arraylist.Add("Subject");_column_list.Add("Subject","主题");_list.Add("Subject",new CTableColumn("Subject","","VarChar",12));_arraylist.Add("Content");_column_list.Add("Content","内容");_list.Add("Content",new CTableColumn("Content","","VarChar",13));_arraylist.Add("CreateTime");_column_list.Add("CreateTime","创建时间");_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",14));_arraylist.Add("ModuleID");_column_list.Add("ModuleID","来源模块ID");_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",17));_arraylist.Add("BillID");_column_list.Add("BillID","来源单据ID");_list.Add("BillID",new CTableColumn("BillID","","Int",18));
			}
            /// <summary>
            /// Each call returns a new, empty descriptor, so queued columns and conditions belong
            /// to one caller only.
            /// </summary>
            public static CQueryPara_330009 Instance()
			{
                return new CQueryPara_330009();
			}
            #region 重构
			/// <summary>
			/// The value text is later placed into the WHERE clause without change, so the caller
			/// supplies any quoting it needs.
			/// </summary>
			public override void  Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
			{
				_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
			}
			/// <summary>
			/// The integer is cast straight to OperationMark with no check that it names a defined
			/// member.
			/// </summary>
			public override void  Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
			{
				_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark) v_operation));
			}
			public override void  Add(CTableColumn v_columnname, string v_showcolumname)
			{
				_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
			}
			public override void  Add(CTableColumn v_columnname)
			{
				_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
			}
			public override DataTable Query(string v_sort)
			{
				// The connection lives only for this call and is disposed after the result table
				// comes back.
				using(SqlConnection maindbconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				{
					return Query(v_sort,maindbconnection);
				}
			}
			public override DataTable Query(string v_sort, SqlConnection v_connection)
			{
                StringBuilder var_showstr = new StringBuilder();
                StringBuilder var_wherestr = new StringBuilder();


				string[] ShowKeys = ParaDescription.ShowKeys;
				string[] WhereKeys = ParaDescription.WhereKeys;

				int j;
				CQueryShowPara var_showpara;
				CQueryWherePara var_wherepara;
				// If columns were queued, each becomes "Name as alias" and the trailing comma is
				// removed. If none were queued, "select *" returns every column of the view.
				if(ShowKeys.Length > 0)
				{
					var_showstr.Append("select ");
					for(j = 0;j < ShowKeys.Length;j ++)
					{
						var_showpara = ParaDescription.GetShowPara(ShowKeys[j]);
                        var_showstr.Append(var_showpara.ColumName.Name + " as " + var_showpara.ShowColumName + ",");
					}
					var_showstr.Remove(var_showstr.Length - 1,1);
					// The nolock hint means the read takes no shared locks and may return rows
					// that are not yet committed.
					var_showstr.Append(" from v_MessGetBillRecordChat with (nolock) ");
				}
				else
				{
					var_showstr.Append("select * from v_MessGetBillRecordChat with (nolock) ");
				}

				if(WhereKeys.Length > 0)
				{
					var_wherestr.Append(" where ");
					for(j = 0;j < WhereKeys.Length;j ++)
					{
						var_wherepara = ParaDescription.GetWherePara(WhereKeys[j]);
                        var_wherestr.Append(var_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(var_wherepara.Operation) + " " + var_wherepara.ColumValue + " and ");
					}
					// Removing four characters drops the final "and " and keeps one trailing space
					// before anything appended later.
					var_wherestr.Remove(var_wherestr.Length - 4,4);
				}

                // OtherWhere is raw SQL joined with " and " or used to open the WHERE clause. It
                // must not be null, because Trim() is called on it.
                if (OtherWhere.Trim() != "")
                {
                    if (var_wherestr.Length > 0)
                    {
                        var_wherestr.Append(" and " + OtherWhere);
                    }
                    else
                    {
                        var_wherestr.Append(" where " + OtherWhere);
                    }
                }

                // v_sort is appended as given, so it must contain the whole ORDER BY clause or be
                // empty.
                DataTable var_dt = CSqlServerDataQueryAcess.Instance().Run(var_showstr.ToString() + var_wherestr.ToString() + " " + v_sort, v_connection);
				return var_dt;
			}
			public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
			{
				o_allrecord_cnt = 0;
				using(SqlConnection maindbconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				{
					return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,maindbconnection);
				}
			}
			public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
			{
				// The sort direction is appended to the column text. For example, "CreateTime"
				// with desc becomes "CreateTime desc", while none leaves the text unchanged.
				o_allrecord_cnt = 0;
				if(v_orderdirection != OrderDirection.none)
				{
					if(v_orderdirection == OrderDirection.desc)
					{
						v_sort += " desc";
					}
					else
					{
						v_sort += " asc";
					}
				}
                StringBuilder var_showstr = new StringBuilder();
                StringBuilder var_wherestr = new StringBuilder();
				string[] ShowKeys = ParaDescription.ShowKeys;
				string[] WhereKeys = ParaDescription.WhereKeys;


				int j;
				CQueryShowPara var_showpara;
				CQueryWherePara var_wherepara;
				// Only the bare column list, or "*", is built here, because Run adds the select
				// and from parts around it.
				if(ShowKeys.Length > 0)
				{
					for(j = 0;j < ShowKeys.Length;j ++)
					{
						var_showpara = ParaDescription.GetShowPara(ShowKeys[j]);
                        var_showstr.Append(var_showpara.ColumName.Name + " as " + var_showpara.ShowColumName + ",");
					}
					var_showstr.Remove(var_showstr.Length - 1,1);
				}
				else
				{
					var_showstr.Append("*");
				}

				if(WhereKeys.Length > 0)
				{
					for(j = 0;j < WhereKeys.Length;j ++)
					{
						var_wherepara = ParaDescription.GetWherePara(WhereKeys[j]);
                        var_wherestr.Append(var_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(var_wherepara.Operation) + " " + var_wherepara.ColumValue + " and ");
					}
					var_wherestr.Remove(var_wherestr.Length - 4,4);
				}
                if (OtherWhere.Trim() != "")
                {
                    if (var_wherestr.Length > 0)
                    {
                        var_wherestr.Append(" and " + OtherWhere);
                    }
                    else
                    {
                        // When no conditions were queued, OtherWhere alone becomes the filter,
                        // with no "where" keyword.
                        var_wherestr.Append(OtherWhere);
                    }
                }

                // Run pages through the view using the given page size and index and reports the
                // total match count through the ref argument. That argument was set to 0 just
                // before.
                DataTable var_dt = CSqlServerDataQueryAcess.Instance().Run("v_MessGetBillRecordChat", var_wherestr.ToString(), var_showstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
				return var_dt;
			}
			#endregion
		}
	
}
