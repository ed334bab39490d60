/*
 * Describes the six columns of the Shop_PublishList view and turns the columns and filters a
 * caller picks into SQL run against that view. A caller gets an object from Instance, registers
 * output columns and filter conditions through the Add overloads, then calls a Query overload.
 * Query reads those picks back through ParaDescription's show and where keys, joins the filters
 * with "and", adds OtherWhere, and passes the finished text to CSqlServerDataQueryAcess. The paged
 * overloads pass the column list, condition body and sort separately, along with page size, page
 * index and a row-count variable.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Text;

namespace PelteVio.Product
{
	/// <summary>
	/// Query parameter set bound to Shop_PublishList, filling the collections declared on
	/// CQueryParaBase and implementing its Add and Query overloads.
	/// </summary>
	public class CQueryPara_50145 : CQueryParaBase
	{
		#region 查询所有的字段
		
		///<summary>
		/// ID
		///</summary>
		public static CTableColumn ID
		{
			get
			{
				// Each read builds a new CTableColumn from the column name, an empty second
				// argument, the SQL type name and the column's position, the same values the
				// constructor stores under "ID"; the other properties follow this pattern with
				// positions 2 to 6.
				return new CTableColumn("ID","","Int",1);
			}
		}
		
		///<summary>
		/// 产品ID
		///</summary>
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",2);
			}
		}
		
		///<summary>
		/// 网店ID
		///</summary>
		public static CTableColumn ShopID
		{
			get
			{
				return new CTableColumn("ShopID","","Int",3);
			}
		}
		
		///<summary>
		/// 创建时间
		///</summary>
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",4);
			}
		}
		
		///<summary>
		/// 最后编辑时间
		///</summary>
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime","","DateTime",5);
			}
		}
		
		///<summary>
		/// 状态
		///</summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",6);
			}
		}
		
		
		#endregion

		/// <summary>
		/// Private, so Instance is the only way to get an object.
		/// </summary>
		private CQueryPara_50145()
		{
			// Fills three collections keyed by column name: _arraylist keeps the names in position
			// order, _column_list maps each name to its caption, and _list maps it to a
			// CTableColumn equal to the matching static property.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_viewname = "Shop_PublishList";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",2));
			_arraylist.Add("ShopID");
			_column_list.Add("ShopID","网店ID");
			_list.Add("ShopID",new CTableColumn("ShopID","","Int",3));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",4));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","最后编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",5));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",6));
		}

		public static CQueryPara_50145 Instance()
		{
			// Builds a new object on each call, repeating the constructor's column registration.
			return new CQueryPara_50145();
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Records a filter (column, comparison value as text, operator), which Query later
			// renders as "Name op value".
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Same as the OperationMark overload, but the operator arrives as an int and is cast,
			// so values outside the enum are not rejected here.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Records an output column together with the alias Query writes after "as".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		public override DataTable Query(string v_sort)
		{
			// The connection is built from the current environment's connection string and
			// disposed when the inner Query returns.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_showbuilder = new StringBuilder();
			StringBuilder v_wherebuilder = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			// Each show column becomes "Name as Alias," and the last comma is removed, e.g.
			// ProductID as P plus ShopID as S gives "select ProductID as P,ShopID as S from
			// Shop_PublishList with (nolock) "; with no show columns every column is selected.
			if (v_showkeys.Length > 0)
			{
				v_showbuilder.Append("select ");
				for (int i = 0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
					v_showbuilder.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_showbuilder.Remove(v_showbuilder.Length - 1,1);
				v_showbuilder.Append(" from Shop_PublishList with (nolock) ");
			}
			else
			{
				v_showbuilder.Append("select * from Shop_PublishList with (nolock) ");
			}

			if (v_wherekeys.Length > 0)
			{
				v_wherebuilder.Append(" where ");
				for (int i = 0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wherebuilder.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Dropping the last 4 characters removes "and " but keeps its leading space, so
				// "ID = 5 and " becomes "ID = 5 ".
				v_wherebuilder.Remove(v_wherebuilder.Length - 4,4);
			}
			// OtherWhere is joined with " and " when keyed filters exist, otherwise it opens the
			// where clause itself.
			if (this.OtherWhere.Trim() != "")
			{
				if (v_wherebuilder.Length > 0)
				{
					v_wherebuilder.Append(" and " + this.OtherWhere);
				}
				else
				{
					v_wherebuilder.Append(" where " + this.OtherWhere);
				}
			}

			// The sort text is appended verbatim after a space; an empty string adds nothing.
			DataTable v_returntable = CSqlServerDataQueryAcess.Instance().Run(v_showbuilder.ToString() + v_wherebuilder.ToString() + " " + v_sort,v_connection);
			return v_returntable;
			
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Adds the direction to the sort text, e.g. "CreateTime" with desc becomes "CreateTime
			// desc"; none leaves it unchanged.
			if (v_orderdirection != OrderDirection.none)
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
			StringBuilder v_showbuilder = new StringBuilder();
			StringBuilder v_wherebuilder = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			if (v_showkeys.Length > 0)
			{
				// Only the column list is built here, without "select" or "from"; "*" is used when
				// no show columns exist.
				for (int i = 0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
					v_showbuilder.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_showbuilder.Remove(v_showbuilder.Length - 1,1);
			}
			else
			{
				v_showbuilder.Append("*");
			}

			if (v_wherekeys.Length > 0)
			{
				for (int i = 0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wherebuilder.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				v_wherebuilder.Remove(v_wherebuilder.Length - 4,4);
			}
			if (this.OtherWhere.Trim() != "")
			{
				if (v_wherebuilder.Length > 0)
				{
					v_wherebuilder.Append(" and " + this.OtherWhere);
				}
				else
				{
					// No "where" keyword here, because the paged Run takes the condition body as
					// its own argument.
					v_wherebuilder.Append(this.OtherWhere);
				}
			}
			DataTable v_returntable;
			// o_allrecord_cnt is reset to 0 and passed by ref, so Run can set the total row count.
			v_returntable = CSqlServerDataQueryAcess.Instance().Run("Shop_PublishList",v_wherebuilder.ToString(),v_showbuilder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_returntable;
			
		}
	}
}
