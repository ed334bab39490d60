/*
 * Builds and runs read queries against CW_AMSIMPORTPROP for one set of query parameters. The
 * static properties and the constructor describe the same eighteen columns, each with a type name
 * and an ordinal, and the constructor also records display captions and column order. Callers
 * register show columns and where conditions through the Add overloads, then call a Query
 * overload, which takes the show and where parameters from ParaDescription and assembles SQL text.
 * Unpaged queries produce one complete select statement, while paged ones pass separate column,
 * condition and sort fragments to the data access layer with a page size and index.
 */
using System;
using EvlaRa.DataLib;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Common
{
	public class CQueryPara_270287:CQueryParaBase
	{
		 #region 列属性
		/// <summary>
		/// Each column property builds a new CTableColumn on every read, with the column name, an
		/// empty second argument, the SQL type name and an ordinal. The ordinals run 1 to 18 in the
		/// same order the constructor registers the columns.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		public static CTableColumn BILLNO
		{
			get
			{
				return new CTableColumn("BILLNO","","VarChar",2);
			}
		}
		public static CTableColumn ModuleId
		{
			get
			{
				return new CTableColumn("ModuleId","","VarChar",3);
			}
		}
		public static CTableColumn KeyFieldName
		{
			get
			{
				return new CTableColumn("KeyFieldName","","VarChar",4);
			}
		}
		public static CTableColumn AmsNo
		{
			get
			{
				return new CTableColumn("AmsNo","","VarChar",5);
			}
		}
		public static CTableColumn AmsName
		{
			get
			{
				return new CTableColumn("AmsName","","VarChar",6);
			}
		}
		public static CTableColumn AmsImpdate
		{
			get
			{
				return new CTableColumn("AmsImpdate","","DateTime",7);
			}
		}
		public static CTableColumn AmsPayDate
		{
			get
			{
				return new CTableColumn("AmsPayDate","","DateTime",8);
			}
		}
		public static CTableColumn amsPayForAmt
		{
			get
			{
				return new CTableColumn("amsPayForAmt","","Decimal",9);
			}
		}
		public static CTableColumn AmsPayAmt
		{
			get
			{
				return new CTableColumn("AmsPayAmt","","Decimal",10);
			}
		}
		public static CTableColumn AmsFeeAmt
		{
			get
			{
				return new CTableColumn("AmsFeeAmt","","Decimal",11);
			}
		}
		public static CTableColumn AmsPayRate
		{
			get
			{
				return new CTableColumn("AmsPayRate","","Decimal",12);
			}
		}
		public static CTableColumn AmsVoucherId
		{
			get
			{
				return new CTableColumn("AmsVoucherId","","Int",13);
			}
		}
		public static CTableColumn AmsPeriod
		{
			get
			{
				return new CTableColumn("AmsPeriod","","Int",14);
			}
		}
		public static CTableColumn AmsVoucherType
		{
			get
			{
				return new CTableColumn("AmsVoucherType","","VarChar",15);
			}
		}
		public static CTableColumn AmsVoucherCode
		{
			get
			{
				return new CTableColumn("AmsVoucherCode","","Int",16);
			}
		}
		public static CTableColumn AmsCredOpCode
		{
			get
			{
				return new CTableColumn("AmsCredOpCode","","VarChar",17);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",18);
			}
		}
		#endregion

		/// <summary>
		/// Private, so instances come only from Instance(). Fills three structures keyed by field
		/// name: _arraylist keeps column order, _column_list maps a field to its display caption,
		/// and _list maps a field to a CTableColumn equal to the static property of the same name.
		/// Hashtable.Add throws on a duplicate key, so each field name may be added only once.
		/// </summary>
		private CQueryPara_270287()
		{
				_propertycollection = CQueryParaCollection.Instance();
				//属性列表
				_list = new Hashtable();
				// key = field, value = CQueryPara
				_column_list = new Hashtable();
				// key = field, value = 显示名 
				_arraylist = new ArrayList();
				// 列顺序
				_viewname=@"CW_AMSIMPORTPROP";
						//ID
						_arraylist.Add("ID");
						//显示名称
						_column_list.Add("ID","ID");
						//列字段，用于Select,可以用*
						_list.Add("ID",new CTableColumn("ID","","Int",1));
						//BILLNO
						_arraylist.Add("BILLNO");
						//显示名称
						_column_list.Add("BILLNO","单据编号");
						//列字段，用于Select,可以用*
						_list.Add("BILLNO",new CTableColumn("BILLNO","","VarChar",2));
						//ModuleId
						_arraylist.Add("ModuleId");
						//显示名称
						_column_list.Add("ModuleId","业务模块ID");
						//列字段，用于Select,可以用*
						_list.Add("ModuleId",new CTableColumn("ModuleId","","VarChar",3));
						//KeyFieldName
						_arraylist.Add("KeyFieldName");
						//显示名称
						_column_list.Add("KeyFieldName","主表编号字段");
						//列字段，用于Select,可以用*
						_list.Add("KeyFieldName",new CTableColumn("KeyFieldName","","VarChar",4));
						//AmsNo
						_arraylist.Add("AmsNo");
						//显示名称
						_column_list.Add("AmsNo","帐套编号");
						//列字段，用于Select,可以用*
						_list.Add("AmsNo",new CTableColumn("AmsNo","","VarChar",5));
						//AmsName
						_arraylist.Add("AmsName");
						//显示名称
						_column_list.Add("AmsName","帐套名称");
						//列字段，用于Select,可以用*
						_list.Add("AmsName",new CTableColumn("AmsName","","VarChar",6));
						//AmsImpdate
						_arraylist.Add("AmsImpdate");
						//显示名称
						_column_list.Add("AmsImpdate","导入日期");
						//列字段，用于Select,可以用*
						_list.Add("AmsImpdate",new CTableColumn("AmsImpdate","","DateTime",7));
						//AmsPayDate
						_arraylist.Add("AmsPayDate");
						//显示名称
						_column_list.Add("AmsPayDate","实付日期");
						//列字段，用于Select,可以用*
						_list.Add("AmsPayDate",new CTableColumn("AmsPayDate","","DateTime",8));
						//amsPayForAmt
						_arraylist.Add("amsPayForAmt");
						//显示名称
						_column_list.Add("amsPayForAmt","实付外币");
						//列字段，用于Select,可以用*
						_list.Add("amsPayForAmt",new CTableColumn("amsPayForAmt","","Decimal",9));
						//AmsPayAmt
						_arraylist.Add("AmsPayAmt");
						//显示名称
						_column_list.Add("AmsPayAmt","实付人民币");
						//列字段，用于Select,可以用*
						_list.Add("AmsPayAmt",new CTableColumn("AmsPayAmt","","Decimal",10));
						//AmsFeeAmt
						_arraylist.Add("AmsFeeAmt");
						//显示名称
						_column_list.Add("AmsFeeAmt","手续费");
						//列字段，用于Select,可以用*
						_list.Add("AmsFeeAmt",new CTableColumn("AmsFeeAmt","","Decimal",11));
						//AmsPayRate
						_arraylist.Add("AmsPayRate");
						//显示名称
						_column_list.Add("AmsPayRate","汇率");
						//列字段，用于Select,可以用*
						_list.Add("AmsPayRate",new CTableColumn("AmsPayRate","","Decimal",12));
						//AmsVoucherId
						_arraylist.Add("AmsVoucherId");
						//显示名称
						_column_list.Add("AmsVoucherId","财务凭证ID");
						//列字段，用于Select,可以用*
						_list.Add("AmsVoucherId",new CTableColumn("AmsVoucherId","","Int",13));
						//AmsPeriod
						_arraylist.Add("AmsPeriod");
						//显示名称
						_column_list.Add("AmsPeriod","财务期间");
						//列字段，用于Select,可以用*
						_list.Add("AmsPeriod",new CTableColumn("AmsPeriod","","Int",14));
						//AmsVoucherType
						_arraylist.Add("AmsVoucherType");
						//显示名称
						_column_list.Add("AmsVoucherType","凭证字");
						//列字段，用于Select,可以用*
						_list.Add("AmsVoucherType",new CTableColumn("AmsVoucherType","","VarChar",15));
						//AmsVoucherCode
						_arraylist.Add("AmsVoucherCode");
						//显示名称
						_column_list.Add("AmsVoucherCode","凭证号");
						//列字段，用于Select,可以用*
						_list.Add("AmsVoucherCode",new CTableColumn("AmsVoucherCode","","Int",16));
						//AmsCredOpCode
						_arraylist.Add("AmsCredOpCode");
						//显示名称
						_column_list.Add("AmsCredOpCode","财务制单");
						//列字段，用于Select,可以用*
						_list.Add("AmsCredOpCode",new CTableColumn("AmsCredOpCode","","VarChar",17));
						//Status
						_arraylist.Add("Status");
						//显示名称
						_column_list.Add("Status","status");
						//列字段，用于Select,可以用*
						_list.Add("Status",new CTableColumn("Status","","Char",18));
		}

		/// <summary>
		/// Returns a fresh instance on every call rather than a shared one.
		/// </summary>
		public static CQueryPara_270287 Instance()
		{
			return new CQueryPara_270287();
		}

		/// <summary>
		/// Records a where condition made of a column, its value as text and a comparison operator.
		/// </summary>
		public override void Add( CTableColumn v_columnname
			 , string v_columnvalue
			 ,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add( CTableColumn v_columnname
			 , string v_columnvalue
			 ,int v_operation)
		{
			// The int is cast straight to OperationMark, and C# does not check that it matches a
			// named member.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Records a show column together with the alias that follows 'as' in the select list.
		/// </summary>
		public override void Add( CTableColumn v_columnname
			 , string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add( CTableColumn v_columnname)
		{
			// Records a show column with no explicit alias.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		public override DataTable Query(string v_sort)
		{
			// The connection comes from the current connection string and is disposed as soon as
			// the inner overload returns.
			using (SqlConnection one_SqlConnection = new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
			{
				return  Query(v_sort, one_SqlConnection);
			}
		}

		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder one_ShowInfo=new StringBuilder();
			StringBuilder one_WhereInfo=new StringBuilder();

			string[] show_keys=ParaDescription.ShowKeys;
			string[] where_keys=ParaDescription.WhereKeys;

			if(show_keys.Length>0)
			{
				one_ShowInfo.Append("select ");
				for(int i=0;i<show_keys.Length;i++)
				{
					CQueryShowPara one_shows=ParaDescription.GetShowPara(show_keys[i]);
					// Each show parameter adds 'Name as Alias,'. The trailing comma is then
					// removed, so ID and BILLNO with aliases Id and No give 'select ID as
					// Id,BILLNO as No from ...'.
					one_ShowInfo.Append(one_shows.ColumName.Name+" as "+one_shows.ShowColumName+",");
				}
				one_ShowInfo.Remove(one_ShowInfo.Length-1,1);
				one_ShowInfo.Append(" from CW_AMSIMPORTPROP with (nolock) ");
			}
			else
			{
				// With no show parameters every column is selected.
				one_ShowInfo.Append("select * from CW_AMSIMPORTPROP with (nolock) ");
			}

			if(where_keys.Length>0)
			{
				one_WhereInfo.Append(" where ");
				for(int i=0;i<where_keys.Length;i++)
				{
					CQueryWherePara one_wheres=ParaDescription.GetWherePara(where_keys[i]);					
					// The condition value is inserted exactly as given, so text or date values
					// must arrive already quoted. Conditions are chained with ' and '.
					one_WhereInfo.Append(one_wheres.ColumName.Name+" "+( ConvertClass.ConvertOperationMark(one_wheres.Operation))+" "+one_wheres.ColumValue+" and ");
				}
				
				// Removing the last four characters drops 'and ' but keeps the space before it, so
				// 'ID = 5 and ' becomes 'ID = 5 '.
				one_WhereInfo.Remove(one_WhereInfo.Length-4,4);
			}

			// OtherWhere is SQL text appended after the built conditions, and it must not be null
			// because Trim is called on it. It is joined with 'and' when conditions exist;
			// otherwise it brings its own where keyword.
			if(OtherWhere.Trim()!="")
			{
				if(one_WhereInfo.Length>0)
				{
					one_WhereInfo.Append(" and "+OtherWhere);
				}
				else
				{
					one_WhereInfo.Append(" where "+OtherWhere);
				}
			}

			DataTable tbl;

			// v_sort is appended after a single space exactly as given, so it must contain its own
			// order by keyword. An empty sort leaves only a trailing space.
			tbl=CSqlServerDataQueryAcess.Instance().Run( one_ShowInfo.ToString()+one_WhereInfo.ToString()+" "+v_sort
													   , v_connection);
			
			return tbl;
		}


		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Zeroed first, then overwritten by the inner overload.
			o_allrecord_cnt=0;

			using (SqlConnection one_SqlConnection = new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, one_SqlConnection);
			}
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt=0;

			// The direction is appended to the sort text: 'ID' with desc becomes 'ID desc', with
			// asc becomes 'ID asc', and with none stays 'ID'.
			if( v_orderdirection!=OrderDirection.none)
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
			 
			StringBuilder one_ShowInfo=new StringBuilder();
			StringBuilder one_WhereInfo=new StringBuilder();

			string[] show_keys=ParaDescription.ShowKeys;
			string[] where_keys=ParaDescription.WhereKeys;

			// Unlike the unpaged overload, this builds only the column list, with no select or
			// from keywords. With no show parameters the list is '*'.
			if(show_keys.Length>0)
			{
				for(int i=0;i<show_keys.Length;i++)
				{
					CQueryShowPara one_shows=ParaDescription.GetShowPara(show_keys[i]);
					one_ShowInfo.Append(one_shows.ColumName.Name+" as "+one_shows.ShowColumName+",");
				}
				one_ShowInfo.Remove(one_ShowInfo.Length-1,1);
			}
			else
			{
				one_ShowInfo.Append("*");
			}

			// Conditions are built the same way as in the unpaged overload but without a leading
			// where keyword.
			if(where_keys.Length>0)
			{
				for(int i=0;i<where_keys.Length;i++)
				{
					CQueryWherePara one_wheres=ParaDescription.GetWherePara(where_keys[i]);					
					one_WhereInfo.Append(one_wheres.ColumName.Name+" "+( ConvertClass.ConvertOperationMark(one_wheres.Operation))+" "+one_wheres.ColumValue+" and ");
				}
				one_WhereInfo.Remove(one_WhereInfo.Length-4,4);
			}

			if(OtherWhere.Trim()!="")
			{
				if(one_WhereInfo.Length>0)
				{
					one_WhereInfo.Append(" and "+OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere alone becomes the whole condition
					// fragment, again without a where keyword.
					one_WhereInfo.Append(OtherWhere);
				}
			}

			DataTable tbl;

			// Run receives the table name, the condition fragment, the column list, the sort, the
			// page size and index, and the connection. o_allrecord_cnt is passed by ref, so after
			// the call it holds whatever value Run leaves in it.
			tbl=CSqlServerDataQueryAcess.Instance().Run("CW_AMSIMPORTPROP",one_WhereInfo.ToString()
			   ,one_ShowInfo.ToString()
			   , v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

			return tbl;
		}

	}
}
