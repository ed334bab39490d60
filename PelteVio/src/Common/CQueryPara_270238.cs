/*
 * Describes the twenty columns of the V_SizePacklist_Info view and turns caller-chosen columns and
 * filters into SQL that runs against it. Static properties hand out column descriptors by name,
 * type and ordinal. The constructor registers the same twenty descriptors, in the same order,
 * along with display captions. Callers get an instance through Instance() and register display
 * columns and filter conditions through the Add overloads. They then call a Query overload, which
 * builds the statement from the show and where keys exposed by ParaDescription plus the free-text
 * OtherWhere. The plain overloads return every matching row, while the paged overloads hand the
 * pieces to a paging runner that also reports the total row count.
 */
using System;
using System.Collections;
using System.Text;

using System.Windows.Forms;

using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
	/// <summary>
	/// Query parameter set bound to the V_SizePacklist_Info view. The view name is written out in
	/// _viewname, in both select strings of the unpaged query and in the paged runner call, so
	/// renaming the view means changing every one of them.
	/// </summary>
	public class CQueryPara_270238:CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new descriptor on every read. The last argument is
		/// the column's ordinal, which matches the position registered for the same name in the
		/// constructor, running from ID at 1 to Status at 20.
		/// </summary>
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
		public static CTableColumn RecGUID
		{
			get{return new CTableColumn("RecGUID","","Char",2);}
		}
        public static CTableColumn ModuleID
		{
            get { return new CTableColumn("ModuleID", "", "Int", 3); }
		}
		public static CTableColumn BIllID
		{
            get { return new CTableColumn("BIllID", "", "Int", 4); }
		}
        public static CTableColumn ContainerSysNO
		{
            get { return new CTableColumn("ContainerSysNO", "", "VarChar", 5); }
		}
        public static CTableColumn ContainerType
        {
            get { return new CTableColumn("ContainerType", "", "VarChar", 6); }
        }
		public static CTableColumn Sealno
		{
            get { return new CTableColumn("Sealno", "", "VarChar", 7); }
		}
        public static CTableColumn ContainerNO
		{
            get { return new CTableColumn("ContainerNO", "", "VarChar", 8); }
		}
		public static CTableColumn Memo
		{
            get { return new CTableColumn("Memo", "", "VarChar", 9); }
		}
		public static CTableColumn TotalQty
		{
            get { return new CTableColumn("TotalQty", "", "Decimal", 10); }
		}
		public static CTableColumn TotalNum
		{
            get { return new CTableColumn("TotalNum", "", "Decimal", 11); }
		}
		public static CTableColumn TotalMeas
		{
            get { return new CTableColumn("TotalMeas", "", "Decimal", 12); }
		}
		public static CTableColumn TotalGW
		{
            get { return new CTableColumn("TotalGW", "", "Decimal", 13); }
		}
		public static CTableColumn TotalNW
		{
            get { return new CTableColumn("TotalNW", "", "Decimal", 14); }
		}
		public static CTableColumn CalGw
		{
            get { return new CTableColumn("CalGw", "", "Char", 15); }
		}
		public static CTableColumn CalNW
		{
            get { return new CTableColumn("CalNW", "", "Char", 16); }
		}
		public static CTableColumn CalMeas
		{
            get { return new CTableColumn("CalMeas", "", "Char", 17); }
		}
		public static CTableColumn SizeRange
		{
            get { return new CTableColumn("SizeRange", "", "VarChar", 18); }
		}
		public static CTableColumn SortID
		{
            get { return new CTableColumn("SortID", "", "Int", 19); }
		}
		public static CTableColumn Status
		{
            get { return new CTableColumn("Status", "", "Char", 20); }
		}
		/// <summary>
		/// The constructor is private, so Instance() is the only way to create the object. It fills
		/// three parallel structures keyed by the database column name: _arraylist keeps
		/// registration order, _column_list maps the name to its display caption, and _list maps it
		/// to the column descriptor.
		/// </summary>
		private CQueryPara_270238():base()
		{
			// _propertycollection is where the Add overloads below store every show and where
			// parameter.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "V_SizePacklist_Info";

			// Hashtable.Add throws ArgumentException on a duplicate key, so each name can be
			// registered only once. ID and RecGUID use their own names as captions.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","RecGUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",2));
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块号");
            _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));
			_arraylist.Add("BIllID");
            _column_list.Add("BIllID", "单据ID");
			_list.Add("BIllID",new CTableColumn("BIllID","","Int",4));
			_arraylist.Add("ContainerSysNO");
            _column_list.Add("ContainerSysNO", "货柜编号");
            _list.Add("ContainerSysNO", new CTableColumn("ContainerSysNO", "", "VarChar", 5));
			_arraylist.Add("ContainerType");
            _column_list.Add("ContainerType", "货柜类型");
            _list.Add("ContainerType", new CTableColumn("ContainerType", "", "VarChar", 6));
			_arraylist.Add("Sealno");
            _column_list.Add("Sealno", "铅封号");
            _list.Add("Sealno", new CTableColumn("Sealno", "", "VarChar", 7));
			_arraylist.Add("ContainerNO");
            _column_list.Add("ContainerNO", "集装箱号");
            _list.Add("ContainerNO", new CTableColumn("ContainerNO", "", "VarChar", 8));
			_arraylist.Add("Memo");
            _column_list.Add("Memo", "描述");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 9));
			_arraylist.Add("TotalQty");
            _column_list.Add("TotalQty", "总箱数");
            _list.Add("TotalQty", new CTableColumn("TotalQty", "", "Decimal", 10));
			_arraylist.Add("TotalNum");
            _column_list.Add("TotalNum", "总件数");
            _list.Add("TotalNum", new CTableColumn("TotalNum", "", "Decimal", 11));
			_arraylist.Add("TotalMeas");
            _column_list.Add("TotalMeas", "总体积");
            _list.Add("TotalMeas", new CTableColumn("TotalMeas", "", "Decimal", 12));
			_arraylist.Add("TotalGW");
            _column_list.Add("TotalGW", "总毛重");
            _list.Add("TotalGW", new CTableColumn("TotalGW", "", "Decimal", 13));
			_arraylist.Add("TotalNW");
            _column_list.Add("TotalNW", "总净重");
            _list.Add("TotalNW", new CTableColumn("TotalNW", "", "Decimal", 14));
			_arraylist.Add("CalGw");
            _column_list.Add("CalGw", "自动合计毛重");
            _list.Add("CalGw", new CTableColumn("CalGw", "", "Char", 15));
			_arraylist.Add("CalNW");
            _column_list.Add("CalNW", "自动合计净重");
            _list.Add("CalNW", new CTableColumn("CalNW", "", "Char", 16));
			_arraylist.Add("CalMeas");
            _column_list.Add("CalMeas", "自动合计体积");
            _list.Add("CalMeas", new CTableColumn("CalMeas", "", "Char", 17));
			_arraylist.Add("SizeRange");
            _column_list.Add("SizeRange", "尺码范围");
            _list.Add("SizeRange", new CTableColumn("SizeRange", "", "VarChar", 18));
			_arraylist.Add("SortID");
            _column_list.Add("SortID", "排序号");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 19));
			_arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 20));
		}
		/// <summary>
		/// Builds a new object on each call rather than returning a cached one.
		/// </summary>
		public static CQueryPara_270238 Instance()
		{
			return new CQueryPara_270238();
		}
		/// <summary>
		/// Registers a filter condition. The value is later written into the SQL text exactly as
		/// given, so the caller must pass it already formatted as a SQL literal, for example with
		/// quotes around text.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The integer is cast to OperationMark without a range check, so a number with no matching
		/// enum member passes through as is.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Registers a column for the select list, together with the alias it is returned under.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Registers a column for the select list without an explicit alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Opens a connection from the current environment's connection string for this one query
		/// and disposes it when the delegated call returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			// Builds the select part and the where part separately. With show keys ID and Memo
			// aliased A and B, the select part becomes "select ID as A,Memo as B,", and the Remove
			// drops the final comma before the from clause is added. With no show keys, every
			// column is selected.
			StringBuilder v_showquerybuilder = new StringBuilder();
			StringBuilder v_wherequerybuilder = new StringBuilder();
			String[] v_show_keys = ParaDescription.ShowKeys;
			String[] v_where_keys = ParaDescription.WhereKeys;
			if(v_show_keys.Length > 0)
			{
				v_showquerybuilder.Append("select ");
				for(int i=0;i<v_show_keys.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_show_keys[i]);
					v_showquerybuilder.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName+",");
				}
				v_showquerybuilder.Remove(v_showquerybuilder.Length-1,1);
				v_showquerybuilder.Append(" from V_SizePacklist_Info with (nolock) ");
			}
			else
			{
				v_showquerybuilder.Append("select * from V_SizePacklist_Info with (nolock) ");
			}
			// Each condition is written as "name operator value and ". Removing the last four
			// characters strips the trailing "and ", so a single condition ID = 5 yields " where
			// ID = 5 " with one space left at the end.
			if(v_where_keys.Length > 0)
			{
				v_wherequerybuilder.Append(" where ");
				for(int i=0;i<v_where_keys.Length;i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_where_keys[i]);
					v_wherequerybuilder.Append(v_wherepara.ColumName.Name  + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation)+ " " +v_wherepara.ColumValue +" and ");
				}
				v_wherequerybuilder.Remove(v_wherequerybuilder.Length-4,4);
			}
			// OtherWhere is free SQL. It is joined with "and" when structured conditions exist, or
			// opens the where clause itself when there are none.
			if(OtherWhere.Trim() != "")
			{
				if(v_wherequerybuilder.Length > 0)
				{
					v_wherequerybuilder.Append(" and " + OtherWhere);
				}
				else
					v_wherequerybuilder.Append(" where " + OtherWhere);
			}
			// v_sort is appended after a single space with no keyword added, so it must carry its
			// own order by text or be empty.
			DataTable v_returndatatable = CSqlServerDataQueryAcess.Instance().Run(v_showquerybuilder.ToString()+v_wherequerybuilder.ToString()+" "+v_sort,v_connection);
			return v_returndatatable;
		}
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
        /// <summary>
        /// Follows the same building rules as the unpaged query, but leaves out the select, from
        /// and where keywords. The paging runner receives the view name, filter, field list and
        /// sort as separate arguments.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction is appended to v_sort as " desc" or " asc", while none leaves it as
			// given. For example, sort ID with desc becomes "ID desc".
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}else
				{
					v_sort += " asc";
				}
			}
			StringBuilder v_showquerybuilder = new StringBuilder();
			StringBuilder v_wherequerybuilder = new StringBuilder();
			String[] v_show_keys = ParaDescription.ShowKeys;
			String[] v_where_keys = ParaDescription.WhereKeys;
			if(v_show_keys.Length > 0)
			{
				for(int i=0;i<v_show_keys.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_show_keys[i]);
					v_showquerybuilder.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName+",");
				}
				v_showquerybuilder.Remove(v_showquerybuilder.Length-1,1);
			}else
			{
				// "*" stands for the whole column list when nothing was registered for display.
				v_showquerybuilder.Append("*");
			}
			if(v_where_keys.Length > 0)
			{
				for(int i=0;i<v_where_keys.Length;i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_where_keys[i]);
					v_wherequerybuilder.Append(v_wherepara.ColumName.Name  + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation)+ " " +v_wherepara.ColumValue +" and ");
				}
				v_wherequerybuilder.Remove(v_wherequerybuilder.Length-4,4);
			}
			// When OtherWhere is the only condition, it is passed without a where prefix, matching
			// the bare filter text built above.
			if(OtherWhere.Trim() != "")
			{
				if(v_wherequerybuilder.Length > 0)
				{
					v_wherequerybuilder.Append(" and " + OtherWhere);
				}
				else
					v_wherequerybuilder.Append(OtherWhere);
			}
			// o_allrecord_cnt starts at zero, and the runner fills it through ref with the count
			// it reports for all matching rows.
			DataTable v_returndatatable = CSqlServerDataQueryAcess.Instance().Run("V_SizePacklist_Info",v_wherequerybuilder.ToString(),v_showquerybuilder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_returndatatable;
		}
	}
}
