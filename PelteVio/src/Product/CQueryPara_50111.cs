/*
 * Builds and runs select queries against the V_Product_PartsExMB view, whose 27 registered columns
 * cover part type, spec IDs, product and part ratios, cost price, unit, version numbers, GUIDs,
 * status, product codes and names, supplier and a type ID. A caller gets a new object from
 * Instance, picks columns through the static CTableColumn properties, and adds filter conditions
 * or output columns through the Add overloads, which wrap them in CQueryWherePara or
 * CQueryShowPara objects stored in _propertycollection. The Query methods read show and where
 * entries back through the inherited ParaDescription, join conditions with "and", add the raw
 * OtherWhere text and send the SQL to CSqlServerDataQueryAcess. Unpaged queries get one full
 * statement; paged queries pass view, fields, filter, sort and page values to Run, which fills the
 * total count by ref.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
	/// <summary>
	///产品零配件实体
	/// </summary>
	public class CQueryPara_50111 : CQueryParaBase
	{
		/// <summary>
		/// Every getter returns a new CTableColumn. Its arguments are the column name,
		/// "CQueryPara_50111." plus that name, the SQL type name, and an ordinal from 1 to 27
		/// following the order the constructor registers the columns.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{ 
				return new CTableColumn("ID","CQueryPara_50111.ID","Int",1);
			}
		}
		public static CTableColumn ModuleID
		{
			get
			{ 
				return new CTableColumn("ModuleID","CQueryPara_50111.ModuleID","Int",2);
			}
		}
		public static CTableColumn SourceMainID
		{
			get
			{ 
				return new CTableColumn("SourceMainID","CQueryPara_50111.SourceMainID","Int",3);
			}
		}
		public static CTableColumn PartsType
		{
			get
			{ 
				return new CTableColumn("PartsType","CQueryPara_50111.PartsType","Int",4);
			}
		}
		public static CTableColumn SpecID
		{
			get
			{ 
				return new CTableColumn("SpecID","CQueryPara_50111.SpecID","Int",5);
			}
		}
		public static CTableColumn PartsSpecID
		{
			get
			{ 
				return new CTableColumn("PartsSpecID","CQueryPara_50111.PartsSpecID","Int",6);
			}
		}
		public static CTableColumn ProductRatio
		{
			get
			{ 
				return new CTableColumn("ProductRatio","CQueryPara_50111.ProductRatio","Int",7);
			}
		}
		/// <summary>
		/// PartsRatio and CostPrice are the only Decimal columns; ProductRatio beside them is Int.
		/// </summary>
		public static CTableColumn PartsRatio
		{
			get
			{ 
				return new CTableColumn("PartsRatio","CQueryPara_50111.PartsRatio","Decimal",8);
			}
		}
		public static CTableColumn CostPrice
		{
			get
			{ 
				return new CTableColumn("CostPrice","CQueryPara_50111.CostPrice","Decimal",9);
			}
		}
		public static CTableColumn PartsUnit
		{
			get
			{ 
				return new CTableColumn("PartsUnit","CQueryPara_50111.PartsUnit","VarChar",10);
			}
		}
		public static CTableColumn VersionNo
		{
			get
			{ 
				return new CTableColumn("VersionNo","CQueryPara_50111.VersionNo","Int",11);
			}
		}
		public static CTableColumn LastVersionNo
		{
			get
			{ 
				return new CTableColumn("LastVersionNo","CQueryPara_50111.LastVersionNo","Int",12);
			}
		}
		/// <summary>
		/// RecGUID and PartGUID are typed Char, as are Status and PackAlone further down; these
		/// four are the only Char columns.
		/// </summary>
		public static CTableColumn RecGUID
		{
			get
			{ 
				return new CTableColumn("RecGUID","CQueryPara_50111.RecGUID","Char",13);
			}
		}
		public static CTableColumn PartGUID
		{
			get
			{ 
				return new CTableColumn("PartGUID","CQueryPara_50111.PartGUID","Char",14);
			}
		}
		/// <summary>
		/// EditTime is the only DateTime column. Like every filter value here, a date is written
		/// into the SQL as given, so it needs its own quotes.
		/// </summary>
		public static CTableColumn EditTime
		{
			get
			{ 
				return new CTableColumn("EditTime","CQueryPara_50111.EditTime","DateTime",15);
			}
		}
		public static CTableColumn SortID
		{
			get
			{ 
				return new CTableColumn("SortID","CQueryPara_50111.SortID","Int",16);
			}
		}
		public static CTableColumn Status
		{
			get
			{ 
				return new CTableColumn("Status","CQueryPara_50111.Status","Char",17);
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{ 
				return new CTableColumn("GoodsCode","CQueryPara_50111.GoodsCode","VarChar",18);
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{ 
				return new CTableColumn("GoodsCName","CQueryPara_50111.GoodsCName","VarChar",19);
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{ 
				return new CTableColumn("GoodsEName","CQueryPara_50111.GoodsEName","VarChar",20);
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{ 
				return new CTableColumn("CustGoodsCode","CQueryPara_50111.CustGoodsCode","VarChar",21);
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{ 
				return new CTableColumn("SpecNo","CQueryPara_50111.SpecNo","VarChar",22);
			}
		}
		public static CTableColumn OuterCondition
		{
			get
			{ 
				return new CTableColumn("OuterCondition","CQueryPara_50111.OuterCondition","VarChar",23);
			}
		}
		public static CTableColumn PackAlone
		{
			get
			{ 
				return new CTableColumn("PackAlone","CQueryPara_50111.PackAlone","Char",24);
			}
		}
		public static CTableColumn SupplyerID
		{
			get
			{ 
				return new CTableColumn("SupplyerID","CQueryPara_50111.SupplyerID","Int",25);
			}
		}
		public static CTableColumn SupplyerName
		{
			get
			{ 
				return new CTableColumn("SupplyerName","CQueryPara_50111.SupplyerName","VarChar",26);
			}
		}
		/// <summary>
		/// iTypeID has ordinal 27, the highest here, and the constructor registers it last.
		/// </summary>
		public static CTableColumn iTypeID
		{
			get
			{ 
				return new CTableColumn("iTypeID","CQueryPara_50111.iTypeID","Int",27);
			}
		}

		/// <summary>
		/// The constructor is private, so objects come only from Instance.
		/// </summary>
		private CQueryPara_50111()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// The view name must match the literal name both Query methods write into their SQL;
			// changing one without the other makes them query different views.
			_viewname = "V_Product_PartsExMB";

			// For each column, three entries are added in the same step: its name in _arraylist,
			// its caption in _column_list and its CTableColumn in _list. Hashtable.Add throws on a
			// repeated key, so adding a column twice fails here when the object is built.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","CQueryPara_50111.ID","Int",1));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID","CQueryPara_50111.ModuleID","Int",2));
			_arraylist.Add("SourceMainID");
			_column_list.Add("SourceMainID","主表ID");
			_list.Add("SourceMainID",new CTableColumn("SourceMainID","CQueryPara_50111.SourceMainID","Int",3));
			_arraylist.Add("PartsType");
			_column_list.Add("PartsType","类型");
			_list.Add("PartsType",new CTableColumn("PartsType","CQueryPara_50111.PartsType","Int",4));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","产品规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","CQueryPara_50111.SpecID","Int",5));
			_arraylist.Add("PartsSpecID");
			_column_list.Add("PartsSpecID","配件规格ID");
			_list.Add("PartsSpecID",new CTableColumn("PartsSpecID","CQueryPara_50111.PartsSpecID","Int",6));
			_arraylist.Add("ProductRatio");
			_column_list.Add("ProductRatio","成品数量");
			_list.Add("ProductRatio",new CTableColumn("ProductRatio","CQueryPara_50111.ProductRatio","Int",7));
			_arraylist.Add("PartsRatio");
			_column_list.Add("PartsRatio","配件数量");
			_list.Add("PartsRatio",new CTableColumn("PartsRatio","CQueryPara_50111.PartsRatio","Decimal",8));
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice","成本价");
			_list.Add("CostPrice",new CTableColumn("CostPrice","CQueryPara_50111.CostPrice","Decimal",9));
			_arraylist.Add("PartsUnit");
			_column_list.Add("PartsUnit","单位");
			_list.Add("PartsUnit",new CTableColumn("PartsUnit","CQueryPara_50111.PartsUnit","VarChar",10));
			_arraylist.Add("VersionNo");
			_column_list.Add("VersionNo","版本号");
			_list.Add("VersionNo",new CTableColumn("VersionNo","CQueryPara_50111.VersionNo","Int",11));
			_arraylist.Add("LastVersionNo");
			_column_list.Add("LastVersionNo","上个版本号");
			_list.Add("LastVersionNo",new CTableColumn("LastVersionNo","CQueryPara_50111.LastVersionNo","Int",12));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","上一层GUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","CQueryPara_50111.RecGUID","Char",13));
			_arraylist.Add("PartGUID");
			_column_list.Add("PartGUID","自身GUID");
			_list.Add("PartGUID",new CTableColumn("PartGUID","CQueryPara_50111.PartGUID","Char",14));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","修改版本时间");
			_list.Add("EditTime",new CTableColumn("EditTime","CQueryPara_50111.EditTime","DateTime",15));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","CQueryPara_50111.SortID","Int",16));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","CQueryPara_50111.Status","Char",17));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","CQueryPara_50111.GoodsCode","VarChar",18));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","CQueryPara_50111.GoodsCName","VarChar",19));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","CQueryPara_50111.GoodsEName","VarChar",20));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","CQueryPara_50111.CustGoodsCode","VarChar",21));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编码");
			_list.Add("SpecNo",new CTableColumn("SpecNo","CQueryPara_50111.SpecNo","VarChar",22));
			_arraylist.Add("OuterCondition");
			_column_list.Add("OuterCondition","外部条件");
			_list.Add("OuterCondition",new CTableColumn("OuterCondition","CQueryPara_50111.OuterCondition","VarChar",23));
			_arraylist.Add("PackAlone");
			_column_list.Add("PackAlone","与产品分开装箱");
			_list.Add("PackAlone",new CTableColumn("PackAlone","CQueryPara_50111.PackAlone","Char",24));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","CQueryPara_50111.SupplyerID","Int",25));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","CQueryPara_50111.SupplyerName","VarChar",26));
			// Query in this class does not read _column_list; the aliases it writes come from the
			// CQueryShowPara entries instead.
			_arraylist.Add("iTypeID");
			_column_list.Add("iTypeID","生成类型");
			_list.Add("iTypeID",new CTableColumn("iTypeID","CQueryPara_50111.iTypeID","Int",27));
		}

		/// <summary>
		/// Returns a new object on each call, so registrations on one object do not touch another
		/// object's column tables.
		/// </summary>
		public static CQueryPara_50111 Instance()
		{
			return new CQueryPara_50111();
		}

		/// <summary>
		/// Builds a filter from column, value text and operator. Query later writes Name, the
		/// converted operator and ColumValue in that order, separated by spaces.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		/// <summary>
		/// Same as above for callers holding the operator as an int. The cast does not check that
		/// the int is a defined OperationMark member.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// Output column with a caller-chosen alias, written as "Name as alias" in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// Output column with no alias argument; the alias Query writes is whatever
		/// CQueryShowPara.Instance stores in ShowColumName.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
	
		/// <summary>
		/// CEnvironment is fully qualified because this file has no using for EvlaRa.WebAppPlat.
		/// The connection lasts only for this call and is disposed after the overload below
		/// returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Builds "select &lt;fields&gt; from V_Product_PartsExMB with (nolock) [where ...]
		/// &lt;v_sort&gt;". v_sort follows a single space, so it must be a whole clause such as
		/// "order by SortID", or an empty string.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder l_sqlcommand = new StringBuilder();
			StringBuilder l_wherecomand = new StringBuilder();

			string[] l_displayvalues = ParaDescription.ShowKeys;
			string[] l_selectkeys = ParaDescription.WhereKeys;
			int i =0;
			// Fields come from the registered show entries, in the order ShowKeys returns them.
			if (l_displayvalues.Length > 0) 
			{
				CQueryShowPara v_para ;
				l_sqlcommand.Append("select ");
				for (i = 0; i < l_displayvalues.Length; i++)
				{
					v_para = ParaDescription.GetShowPara(l_displayvalues[i]);
					l_sqlcommand.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");
				}
				// Removes the comma after the last field: "select ID as A,SortID as B," ends as
				// "...SortID as B".
				l_sqlcommand.Remove(l_sqlcommand.Length - 1, 1);
				l_sqlcommand.Append(" from V_Product_PartsExMB with (nolock) ");
			}
			else 
			{
				// With no output columns registered, every view column is returned under its own
				// name.
				l_sqlcommand.Append("select * from V_Product_PartsExMB with (nolock) ");
			}

			int k = 0;
			// Conditions are always joined with "and"; this builder has no way to express "or"
			// except through OtherWhere.
			if (l_selectkeys.Length > 0)
			{
				CQueryWherePara v_para ;
				l_wherecomand.Append(" where ");
				for (k = 0; k < l_selectkeys.Length; k++)
				{
					v_para = ParaDescription.GetWherePara(l_selectkeys[k]);
					l_wherecomand.Append(v_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+" and ");
				}
				// Each condition ends in " and " (five characters). Removing the last four leaves
				// one space, so "Status = 'A' and " becomes "Status = 'A' ".
				l_wherecomand.Remove(l_wherecomand.Length - 4, 4);
			}
            // OtherWhere is raw SQL. It is joined to generated conditions with "and", or opened
            // with "where" when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (l_wherecomand.Length > 0)
                {
                    l_wherecomand.Append(" and " + OtherWhere);
                }
                else
                {
                    l_wherecomand.Append(" where " + OtherWhere);
                }
            }
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(l_sqlcommand.ToString() + l_wherecomand.ToString() +" "+v_sort, v_connection);
			return dt;
		} 
		/// <summary>
		/// Creates a connection for this call only. The paged overload below fills o_allrecord_cnt
		/// before the using block disposes the connection.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
		}
		/// <summary>
		/// Here v_sort names the ordering column. A direction other than none appends " desc" or "
		/// asc", so "SortID" with asc becomes "SortID asc". o_allrecord_cnt starts at 0 and is
		/// passed by ref to Run.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort+" desc";
				}
				else
				{
					v_sort = v_sort+" asc";
				}
			}
			StringBuilder v_fieldsqlcommand = new StringBuilder();
			StringBuilder v_wherecommand = new StringBuilder();

			string[] l_displayvalues = ParaDescription.ShowKeys;
			string[] l_selectkeys = ParaDescription.WhereKeys;
			
			int i =0;
			// Only the comma-separated field list is built here. There is no "select" or "from",
			// because Run takes the view name and fields as separate arguments.
			if (l_displayvalues.Length > 0) 
			{
				CQueryShowPara v_para ;
				for (i = 0; i < l_displayvalues.Length; i++)
				{
					v_para = ParaDescription.GetShowPara(l_displayvalues[i]);
					v_fieldsqlcommand.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");
				}
				v_fieldsqlcommand.Remove(v_fieldsqlcommand.Length - 1, 1);
			}
			else 
			{
				// A bare "*" asks Run for every column when no output columns were registered.
				v_fieldsqlcommand.Append("*");
			}

			int k = 0;
			if (l_selectkeys.Length > 0)
			{
				CQueryWherePara v_para ;
				for (k = 0; k < l_selectkeys.Length; k++)
				{
					v_para = ParaDescription.GetWherePara(l_selectkeys[k]);
					v_wherecommand.Append(v_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+" and ");
				}
				// Same trim as the unpaged form: four characters go, so "ID = 3 and " becomes "ID
				// = 3 ".
				v_wherecommand.Remove(v_wherecommand.Length - 4, 4);
			}
            if (OtherWhere.Trim() != "")
            {
                if (v_wherecommand.Length > 0)
                {
                    v_wherecommand.Append(" and " + OtherWhere);
                }
                else
                {
                    // OtherWhere goes in bare, with no "where" keyword, because the filter is
                    // passed to Run as its own argument.
                    v_wherecommand.Append(OtherWhere);
                }
            }
			// Passes view name, filter, field list, sort, page size and page index, and lets Run
			// set the total count through the ref argument.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_Product_PartsExMB", v_wherecommand.ToString()
				, v_fieldsqlcommand.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt;
		}
	}
}
