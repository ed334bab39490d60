/*
 * Builds and runs read queries against the v_MessGetBillRecordChat view, whose columns include
 * source module and bill IDs. The static properties supply column descriptors for the Add
 * overloads, which store show and where entries in _propertycollection. Each Query overload then
 * reads those entries through ParaDescription. The unpaged path concatenates one select statement
 * and runs it on a connection. The paged path passes the view name, condition, column list, sort
 * and page settings to CSqlServerDataQueryAcess.Run and returns the total count through an out
 * parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using DataComponent;
using EvlaRa;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;


namespace PelteVio.Message
{
	// v_MessGetBillRecordChat
	public class CQueryPara_150106 : CQueryParaBase
	{
		#region 属性集合

		/// <summary>
		/// A fresh descriptor is built on every access; its name, type and ordinal match the entry
		/// the constructor puts in _list under the same key.
		/// </summary>
		public static CTableColumn  ID { get { return new CTableColumn("ID", "", "Int", 1);} } //ChatID
		public static CTableColumn  MsgID { get { return new CTableColumn("MsgID", "", "Int", 2);} } //正文ID
		public static CTableColumn  ToUser { get { return new CTableColumn("ToUser", "", "VarChar", 3);} } //收件人
		public static CTableColumn  IsRead { get { return new CTableColumn("IsRead", "", "VarChar", 4);} } //阅读标志
		public static CTableColumn  ReadTime { get { return new CTableColumn("ReadTime", "", "DateTime", 6);} } //阅读时间
		public static CTableColumn  CreateUser { get { return new CTableColumn("CreateUser", "", "VarChar", 6);} } //发件人
		public static CTableColumn  Subject { get { return new CTableColumn("Subject", "", "VarChar", 12);} } //主题
		public static CTableColumn  Content { get { return new CTableColumn("Content", "", "VarChar", 13);} } //内容
		public static CTableColumn  CreateTime { get { return new CTableColumn("CreateTime", "", "DateTime", 14);} } //创建时间
		public static CTableColumn ModuleID { get { return new CTableColumn("ModuleID", "", "Int", 17); } } //来源模块ID
		public static CTableColumn BillID { get { return new CTableColumn("BillID", "", "Int", 18); } } //来源单据ID
		
		#endregion
		
		/// <summary>
		/// Registers every view column three ways: the name in _arraylist in order, the caption in
		/// _column_list, and the descriptor in _list, all keyed by the column name.
		/// </summary>
		private CQueryPara_150106()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "v_MessGetBillRecordChat";

			
			// Hashtable.Add rejects a repeated key with ArgumentException, so each name appears
			// once in both tables.
			_arraylist.Add("ID");
			_column_list.Add("ID", "ChatID");
			_list.Add("ID", new CTableColumn("ID", "", "Int", 1));
			_arraylist.Add("MsgID");
			_column_list.Add("MsgID", "正文ID");
			_list.Add("MsgID", new CTableColumn("MsgID", "", "Int", 2));
			_arraylist.Add("ToUser");
			_column_list.Add("ToUser", "收件人");
			_list.Add("ToUser", new CTableColumn("ToUser", "", "VarChar", 3));
			_arraylist.Add("IsRead");
			_column_list.Add("IsRead", "阅读标志");
			_list.Add("IsRead", new CTableColumn("IsRead", "", "VarChar", 4));
			_arraylist.Add("ReadTime");
			_column_list.Add("ReadTime", "阅读时间");
			_list.Add("ReadTime", new CTableColumn("ReadTime", "", "DateTime", 6));
			_arraylist.Add("CreateUser");
			_column_list.Add("CreateUser", "发件人");
			_list.Add("CreateUser", new CTableColumn("CreateUser", "", "VarChar", 6));
			_arraylist.Add("Subject");
			_column_list.Add("Subject", "主题");
			_list.Add("Subject", new CTableColumn("Subject", "", "VarChar", 12));
			_arraylist.Add("Content");
			_column_list.Add("Content", "内容");
			_list.Add("Content", new CTableColumn("Content", "", "VarChar", 13));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime", "创建时间");
			_list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 14));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID", "来源模块ID");
			_list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 17));
			_arraylist.Add("BillID");
			_column_list.Add("BillID", "来源单据ID");
			_list.Add("BillID", new CTableColumn("BillID", "", "Int", 18));			
		}

		/// <summary>
		/// 实例获取
		/// </summary> 
		public static CQueryPara_150106 Instance()
		{
			// Each call runs the private constructor again and returns a separate object.
			return new CQueryPara_150106();
		}

		/// <summary>
		/// 添加查询参数值
		/// </summary>
		/// <param name="v_columnname">字段对象</param>
		/// <param name="v_columnvalue">字段值</param> 
		 /// <param name="v_Operation">操作</param>
		/// <returns>无</returns>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Adds a where entry; the value text is later placed into the condition unquoted and
			// unchanged.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 添加查询参数值
		/// </summary>
		/// <param name="v_columnname">字段对象</param>
		/// <param name="v_columnvalue">字段值</param> 
		/// <param name="v_Operation">操作</param>
		/// <returns>无</returns>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// Casting the int to OperationMark performs no range check, so undefined numbers pass
			// through to the where entry.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// 添加查询返回值
		/// </summary>
		/// <param name="v_columnname">字段对象</param>
		/// <param name="v_showcolumname">显示字段名</param> 
		/// <returns>无</returns>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// The alias given here becomes the "as" name in the select list.
			_propertycollection.Add(CQueryShowPara.Instance( v_columnname, v_showcolumname));
		}

		/// <summary>
		/// 添加查询返回值
		/// </summary>
		/// <param name="v_columnname">字段对象</param>
		/// <returns>无</returns>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance( v_columnname));
		}

		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(string v_sort)
		{			
			// The locally opened connection lives only for this call and is disposed by the using
			// block.
			using (SqlConnection v_localconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, v_localconnection);
			}
		}

		/// <summary>
		/// Produces "select &lt;columns&gt; from v_MessGetBillRecordChat with (nolock) " plus the
		/// optional where text plus a space and v_sort, which is appended with no order by keyword
		/// added.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_sql_A = new StringBuilder();
			StringBuilder v_sql_B = new StringBuilder();

			string[] v_showkeys = ParaDescription.ShowKeys;

			string[] v_wherekeys = ParaDescription.WhereKeys;
			CQueryShowPara v_tmp_showpara;

			// With show entries, columns are listed as "Name as ShowName" separated by commas;
			// with none, * returns every view column.
			if (v_showkeys.Length>0)
			{
				v_sql_A.Append("select ");					
				for (int i=0;i<v_showkeys.Length;i++)
				{
					v_tmp_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
					v_sql_A.Append(v_tmp_showpara.ColumName.Name+" as "+ v_tmp_showpara.ShowColumName+",");					
				}
				v_sql_A.Remove(v_sql_A.Length-1,1);
				v_sql_A.Append(" from v_MessGetBillRecordChat with (nolock) ");
			}
			else
			{
				v_sql_A.Append("select * from v_MessGetBillRecordChat with (nolock) ");
			}

			// Where entries are joined with " and " in the order ParaDescription.WhereKeys lists
			// them.
			if (v_wherekeys.Length>0)
			{
				CQueryWherePara v_tmp_wherepara;
				v_sql_B.Append(" where ");
				for (int i=0;i<v_wherekeys.Length;i++)
				{
				    v_tmp_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_sql_B.Append(v_tmp_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_tmp_wherepara.Operation)+" "+v_tmp_wherepara.ColumValue+" and ");
				}
				// Removing four characters strips the last "and " of " and ", leaving a single
				// trailing space before any later text.
				v_sql_B.Remove(v_sql_B.Length-4,4);
			}

			// OtherWhere is joined with " and " after generated conditions, or introduced by "
			// where " when there are none.
			if (OtherWhere.Trim()!="")
			{
				if (v_sql_B.Length>0)
				{
					v_sql_B.Append(" and "+OtherWhere);
				}
				else
				{
					v_sql_B.Append(" where "+OtherWhere);
				}              
			}

			DataTable v_datatable;	

			v_datatable = CSqlServerDataQueryAcess.Instance().Run( v_sql_A.ToString()+v_sql_B.ToString()+" "+v_sort,v_connection);
			return v_datatable;
		}

		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">当前页码</param>
		/// <param name="v_sort">排序(如果排序用到多个字段则直接以字符串传入,如:ownerid asc,registtime desc)</param>
		/// <param name="out o_allrecord_cnt">输出参数-总记录</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Set once before the call; the out argument of the inner overload replaces it.
			o_allrecord_cnt=0;
			using (SqlConnection v_localconnection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_localconnection);
			}
		}

		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">当前页码</param>
		/// <param name="v_sort">排序(如果排序用到多个字段则直接以字符串传入,如:ownerid asc,registtime desc)</param>
		/// <param name="out o_allrecord_cnt">输出参数-总记录</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Definite assignment is required because the count is later passed to Run by ref.
			o_allrecord_cnt=0;
			// With desc, " desc" is added to v_sort; with none, v_sort is left unchanged;
			// otherwise " asc" is added, so "BillID" becomes "BillID asc".
			if(v_orderdirection != OrderDirection.none)			
			{	
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
                    v_sort += " asc";
				}
			}
		
			StringBuilder v_showkeys = new StringBuilder();
			StringBuilder v_wherekeys = new StringBuilder();

			string[] v_showkeys_items = ParaDescription.ShowKeys;
			string[] v_wherekeys_items = ParaDescription.WhereKeys;

			CQueryShowPara v_tmp_showpara;
			CQueryWherePara v_tmp_wherepara;

			// Builds only the column list ("Name as ShowName" entries, or * when empty) because
			// Run adds the rest of the statement.
			if (v_showkeys_items.Length>0)
			{
				for (int i=0;i<v_showkeys_items.Length;i++)
				{
					v_tmp_showpara = ParaDescription.GetShowPara(v_showkeys_items[i]);
                    v_showkeys.Append(v_tmp_showpara.ColumName.Name+" as "+ v_tmp_showpara.ShowColumName+",");					
				}
				v_showkeys.Remove(v_showkeys.Length-1,1);
			}
			else
			{
				v_showkeys.Append("*");
			}			
		
			if (v_wherekeys_items.Length>0)
			{
				for (int i=0;i<v_wherekeys_items.Length;i++)
				{
				    v_tmp_wherepara = ParaDescription.GetWherePara(v_wherekeys_items[i]);
					v_wherekeys.Append(v_tmp_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_tmp_wherepara.Operation)+" "+v_tmp_wherepara.ColumValue+" and ");
				}
				// Drops the final "and " left by the loop, so the condition ends with one space.
				v_wherekeys.Remove(v_wherekeys.Length-4,4);
			}
			
			// The condition stays bare text here, so OtherWhere is appended without a where
			// keyword.
			if (OtherWhere.Trim()!="")
			{
				if (v_wherekeys.Length > 0)
				{
					v_wherekeys.Append(" and "+OtherWhere);
				}
				else
				{
					v_wherekeys.Append(OtherWhere);
				}
			}
			
			// The total number of matching rows comes back through the ref argument, and the
			// returned table holds the requested page.
			DataTable v_datatable=CSqlServerDataQueryAcess.Instance().Run("v_MessGetBillRecordChat",v_wherekeys.ToString(),v_showkeys.ToString(),v_sort,v_pagesize,v_pageindex, v_connection,ref o_allrecord_cnt);
			return v_datatable;
		}
		
	}
}
