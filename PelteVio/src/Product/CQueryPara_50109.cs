/*
 * Builds and runs select queries against the V_Product_Single view, which covers product ID, code,
 * names, barcode and spec columns. Callers get an object from Instance, name columns through the
 * static CTableColumn properties, and use the Add overloads to store filter conditions and output
 * columns in _propertycollection. The Query overloads read show and where entries through the
 * inherited ParaDescription, turn them into a select list and an and-joined filter, and add the
 * raw OtherWhere text. The unpaged path writes one full statement, while the paged path passes
 * view, fields, filter and sort to Run separately.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Text;

using DataComponent.SqlServer;
using System.Collections;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
	/// <summary>
	///产品->联系表实体
	/// </summary>
	public class CQueryPara_50109 : CQueryParaBase
	{
		/// <summary>
		/// Each static getter builds a new CTableColumn on every call. Its arguments are the column
		/// name, the class-qualified name, the SQL type name and an ordinal matching the order the
		/// constructor registers columns (1 for ID through 7 for SpecNo).
		/// </summary>
		public static CTableColumn ID
		{
			get
			{ 
				return new CTableColumn("ID","CQueryPara_50109.ID","Int",1);
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{ 
				return new CTableColumn("GoodsCode","CQueryPara_50109.GoodsCode","VarChar",2);
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{ 
				return new CTableColumn("GoodsCName","CQueryPara_50109.GoodsCName","VarChar",3);
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{ 
				return new CTableColumn("GoodsEName","CQueryPara_50109.GoodsEName","VarChar",4);
			}
		}
		public static CTableColumn BarCode
		{
			get
			{ 
				return new CTableColumn("BarCode","CQueryPara_50109.BarCode","VarChar",5);
			}
		}
		public static CTableColumn ProductSpecID
		{
			get
			{ 
				return new CTableColumn("ProductSpecID","CQueryPara_50109.ProductSpecID","Int",6);
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{ 
				return new CTableColumn("SpecNo","CQueryPara_50109.SpecNo","VarChar",7);
			}
		}

		/// <summary>
		/// Registers every column in the same fixed order. _arraylist keeps that order,
		/// _column_list maps the name to its display caption, and _list maps it to a CTableColumn
		/// matching the static getter. Hashtable.Add throws on a repeated key, so each name may
		/// appear only once.
		/// </summary>
		private CQueryPara_50109()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// The Query methods write this view name literally into their SQL, so a rename must
			// touch both places.
			_viewname = "V_Product_Single";

			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","CQueryPara_50109.ID","Int",1));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","CQueryPara_50109.GoodsCode","VarChar",2));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","CQueryPara_50109.GoodsCName","VarChar",3));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","CQueryPara_50109.GoodsEName","VarChar",4));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","条码");
			_list.Add("BarCode",new CTableColumn("BarCode","CQueryPara_50109.BarCode","VarChar",5));
			_arraylist.Add("ProductSpecID");
			_column_list.Add("ProductSpecID","产品规格ID");
			_list.Add("ProductSpecID",new CTableColumn("ProductSpecID","CQueryPara_50109.ProductSpecID","Int",6));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","CQueryPara_50109.SpecNo","VarChar",7));
		}

		/// <summary>
		/// Each call returns a new object with its own _list, _column_list and _arraylist.
		/// </summary>
		public static CQueryPara_50109 Instance()
		{
			return new CQueryPara_50109();
		}

		/// <summary>
		/// Registers a filter. Query writes the ColumValue text into the where clause with no
		/// quoting of its own, so string values must already carry their quotes.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		/// <summary>
		/// The cast does not check that the int is a defined OperationMark member.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// Output column with an explicit alias; Query emits it as "Name as alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
	
		/// <summary>
		/// The using block disposes the connection once the overload below has returned its
		/// DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// v_sort is appended after one space at the very end, so it must be a complete trailing
		/// clause such as "order by GoodsCode", or empty.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder l_sqlcommand = new StringBuilder();
			StringBuilder l_wherecomand = new StringBuilder();

			string[] l_displayvalues = ParaDescription.ShowKeys;
			string[] l_selectkeys = ParaDescription.WhereKeys;
			int i =0;
			if (l_displayvalues.Length > 0) 
			{
				CQueryShowPara v_para ;
				l_sqlcommand.Append("select ");
				for (i = 0; i < l_displayvalues.Length; i++)
				{
					v_para = ParaDescription.GetShowPara(l_displayvalues[i]);
					l_sqlcommand.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");
				}
				// Drops the comma after the last column: "select ID as A,BarCode as B," ends as
				// "...as B".
				l_sqlcommand.Remove(l_sqlcommand.Length - 1, 1);
				l_sqlcommand.Append(" from V_Product_Single with (nolock) ");
			}
			else 
			{
				l_sqlcommand.Append("select * from V_Product_Single with (nolock) ");
			}

			int k = 0;
			if (l_selectkeys.Length > 0)
			{
				CQueryWherePara v_para ;
				l_wherecomand.Append(" where ");
				for (k = 0; k < l_selectkeys.Length; k++)
				{
					v_para = ParaDescription.GetWherePara(l_selectkeys[k]);
					l_wherecomand.Append(v_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+" and ");
				}
				// Each condition ends in " and " (five characters); removing four keeps one space,
				// so "ID = 5 and " becomes "ID = 5 ".
				l_wherecomand.Remove(l_wherecomand.Length - 4, 4);
			}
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
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
		}
		/// <summary>
		/// Here v_sort is an ordering column, not a clause. Any direction other than none appends "
		/// desc" or " asc", so "SpecNo" with desc becomes "SpecNo desc".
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
                    // No "where" keyword here, because Run receives the filter as its own
                    // argument.
                    v_wherecommand.Append(OtherWhere);
                }
            }
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_Product_Single", v_wherecommand.ToString()
				, v_fieldsqlcommand.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt;
		}
	}
}
