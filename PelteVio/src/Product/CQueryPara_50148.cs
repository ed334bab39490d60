/*
 * Describes the ten columns of the Dict_GoodsUnit view: key, group, three name fields, a base-unit
 * flag, a decimal conversion rate, memo, order and status. It builds and runs selects against that
 * view. Output columns and filter conditions are registered on an instance through the Add
 * overloads. Each Query overload then reads them back by key from ParaDescription and composes SQL
 * text. The unpaged path sends one finished statement to CSqlServerDataQueryAcess. The paged path
 * hands over the view name, condition body, column list and sort as separate pieces, along with
 * page size, page index and a count that Run receives by ref.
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
	/// Query parameter set whose view name and column tables all point at Dict_GoodsUnit.
	/// </summary>
	public class CQueryPara_50148 : CQueryParaBase
	{
		#region 查询所有的字段
		
		///<summary>
		/// ID
		///</summary>
		public static CTableColumn ID
		{
			get
			{
				// Every get returns a fresh CTableColumn rather than a cached one; the last
				// argument is the column's position, counting from 1 here up to 10 for Status.
				return new CTableColumn("ID","","Int",1);
			}
		}
		
		///<summary>
		/// 单位组别
		///</summary>
		public static CTableColumn DictKey
		{
			get
			{
				return new CTableColumn("DictKey","","Int",2);
			}
		}
		
		///<summary>
		/// 单位名称
		///</summary>
		public static CTableColumn UnitName
		{
			get
			{
				return new CTableColumn("UnitName","","VarChar",3);
			}
		}
		
		///<summary>
		/// 单位英文名
		///</summary>
		public static CTableColumn UnitEName
		{
			get
			{
				return new CTableColumn("UnitEName","","VarChar",4);
			}
		}
		
		///<summary>
		/// 名称复数
		///</summary>
		public static CTableColumn UnitPName
		{
			get
			{
				return new CTableColumn("UnitPName","","VarChar",5);
			}
		}
		
		///<summary>
		/// 是否基本单位
		///</summary>
		public static CTableColumn BasicUnit
		{
			get
			{
				return new CTableColumn("BasicUnit","","Char",6);
			}
		}
		
		///<summary>
		/// 基本单位换算率
		///</summary>
		public static CTableColumn BasicUnitRate
		{
			get
			{
				// BasicUnitRate is the only column typed "Decimal"; the others use Int, VarChar or
				// Char.
				return new CTableColumn("BasicUnitRate","","Decimal",7);
			}
		}
		
		///<summary>
		/// 备注
		///</summary>
		public static CTableColumn Memo
		{
			get
			{
				return new CTableColumn("Memo","","VarChar",8);
			}
		}
		
		///<summary>
		/// 顺序
		///</summary>
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",9);
			}
		}
		
		///<summary>
		/// 状态
		///</summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",10);
			}
		}
		
		
		#endregion

		private CQueryPara_50148()
		{
			// _viewname, _arraylist, _column_list and _list are all set here, and the
			// registrations must match the static properties. A column added to one but not the
			// other would differ between the two places. Adding a name twice to either Hashtable
			// throws ArgumentException.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_viewname = "Dict_GoodsUnit";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("DictKey");
			_column_list.Add("DictKey","单位组别");
			_list.Add("DictKey",new CTableColumn("DictKey","","Int",2));
			_arraylist.Add("UnitName");
			_column_list.Add("UnitName","单位名称");
			_list.Add("UnitName",new CTableColumn("UnitName","","VarChar",3));
			_arraylist.Add("UnitEName");
			_column_list.Add("UnitEName","单位英文名");
			_list.Add("UnitEName",new CTableColumn("UnitEName","","VarChar",4));
			_arraylist.Add("UnitPName");
			_column_list.Add("UnitPName","名称复数");
			_list.Add("UnitPName",new CTableColumn("UnitPName","","VarChar",5));
			_arraylist.Add("BasicUnit");
			_column_list.Add("BasicUnit","是否基本单位");
			_list.Add("BasicUnit",new CTableColumn("BasicUnit","","Char",6));
			_arraylist.Add("BasicUnitRate");
			_column_list.Add("BasicUnitRate","基本单位换算率");
			_list.Add("BasicUnitRate",new CTableColumn("BasicUnitRate","","Decimal",7));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",8));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","顺序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",9));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",10));
		}

		public static CQueryPara_50148 Instance()
		{
			// No caching: every call runs the constructor again and refills all three column
			// collections.
			return new CQueryPara_50148();
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Stores a where entry; the value stays text and is written after the operator when
			// the statement is built.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Overload for callers that hold the operator as an integer; it is cast straight to
			// OperationMark.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Stores a show entry whose alias becomes the output column name.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			// Stores a show entry with only the column.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		public override DataTable Query(string v_sort)
		{
			// Wraps the connection-taking overload, disposing the connection once the DataTable
			// has been returned.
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

			// Builds "select Name as Alias,..." and trims the trailing comma, e.g. UnitName as N
			// alone gives "select UnitName as N from Dict_GoodsUnit with (nolock) ". With no show
			// keys it falls back to "select *".
			if (v_showkeys.Length > 0)
			{
				v_showbuilder.Append("select ");
				for (int i = 0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
					v_showbuilder.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_showbuilder.Remove(v_showbuilder.Length - 1,1);
				v_showbuilder.Append(" from Dict_GoodsUnit with (nolock) ");
			}
			else
			{
				v_showbuilder.Append("select * from Dict_GoodsUnit with (nolock) ");
			}

			if (v_wherekeys.Length > 0)
			{
				v_wherebuilder.Append(" where ");
				for (int i = 0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wherebuilder.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Each condition ends in " and "; removing 4 characters strips "and " and leaves
				// one trailing space, e.g. "DictKey = 3 and Status = 1 and " becomes "DictKey = 3
				// and Status = 1 ".
				v_wherebuilder.Remove(v_wherebuilder.Length - 4,4);
			}
			// OtherWhere is added after the keyed conditions, or as the whole where clause when
			// there are none.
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

			// The sort text follows a single space, unchanged, at the very end of the statement.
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
			// The direction is appended to whatever sort text was passed, e.g. "SortID" with asc
			// gives "SortID asc"; OrderDirection.none leaves it alone.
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

			// The paged Run receives the column list alone, so "select" and "from" are left out
			// and "*" covers the empty case.
			if (v_showkeys.Length > 0)
			{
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

			// The conditions are built as in the unpaged Query but without a leading " where ".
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
					// OtherWhere alone becomes the condition body when no keyed conditions were
					// added.
					v_wherebuilder.Append(this.OtherWhere);
				}
			}
			DataTable v_returntable;
			// Run receives the view name and each piece separately; o_allrecord_cnt starts at 0
			// and is passed by ref so Run can set the total.
			v_returntable = CSqlServerDataQueryAcess.Instance().Run("Dict_GoodsUnit",v_wherebuilder.ToString(),v_showbuilder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_returntable;
			
		}
	}
}
