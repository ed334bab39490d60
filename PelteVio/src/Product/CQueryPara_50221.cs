/*
 * Describes the ProductEx_Scheme table's nine columns and builds SQL for querying it from
 * conditions and show columns collected through the Add overloads. The constructor records each
 * column in three base-class tables: ordered names, display labels and column descriptions.
 * Callers add conditions and columns, can set OtherWhere, then call Query. The non-paged overloads
 * assemble a full select statement. The paged overloads give the table name, field list, where
 * text and sort to the paged Run overload, which fills the total count through ref.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
	///<summary>
	///报价方案查询参数
	///</summary>
	public class CQueryPara_50221 : CQueryParaBase
	{
		#region 构造字段
		///<summary>
		///方案编号
		///</summary>
		public static CTableColumn SchemeID
		{
			get
			{
				// Every read returns a new CTableColumn, so comparing two reads by reference finds
				// them different. The fourth argument runs from 1 for SchemeID to 9 for Status,
				// matching the constructor's order.
				return new CTableColumn("SchemeID","","Int",1);;
			}
		}
		///<summary>
		///单据类型（1订单；2询价单）
		///</summary>
		public static CTableColumn BillType
		{
			get
			{
				return new CTableColumn("BillType","","Int",2);;
			}
		}
		///<summary>
		///方案名称
		///</summary>
		public static CTableColumn SchemeName
		{
			get
			{
				return new CTableColumn("SchemeName","","VarChar",3);;
			}
		}
		///<summary>
		///是否默认
		///</summary>
		public static CTableColumn IsDefault
		{
			get
			{
				return new CTableColumn("IsDefault","","Char",4);;
			}
		}
		///<summary>
		///是否公用
		///</summary>
		public static CTableColumn IsPublic
		{
			get
			{
				return new CTableColumn("IsPublic","","Char",5);;
			}
		}
		///<summary>
		///是否私有样品表使用
		///</summary>
		public static CTableColumn IsPrivate
		{
			get
			{
				return new CTableColumn("IsPrivate","","Char",6);;
			}
		}
		public static CTableColumn NewType
		{
			get
			{
				return new CTableColumn("NewType","","Int",7);;
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",8);;
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",9);;
			}
		}
		#endregion
		/// <summary>
		/// Each column is added to all three tables under the same key, and Hashtable.Add throws if
		/// a key repeats. SchemeID, BillType, SortID and Status use their own name as the label;
		/// the other five use the descriptive label text given here.
		/// </summary>
		private CQueryPara_50221 ()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_viewname = "ProductEx_Scheme";

			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","SchemeID");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",1));
			_arraylist.Add("BillType");
			_column_list.Add("BillType","BillType");
			_list.Add("BillType",new CTableColumn("BillType","","Int",2));
			_arraylist.Add("SchemeName");
			_column_list.Add("SchemeName","方案名称");
			_list.Add("SchemeName",new CTableColumn("SchemeName","","VarChar",3));
			_arraylist.Add("IsDefault");
			_column_list.Add("IsDefault","是否默认");
			_list.Add("IsDefault",new CTableColumn("IsDefault","","Char",4));
			_arraylist.Add("IsPublic");
			_column_list.Add("IsPublic","是否公用");
			_list.Add("IsPublic",new CTableColumn("IsPublic","","Char",5));
			_arraylist.Add("IsPrivate");
			_column_list.Add("IsPrivate","是否私有样品表使用");
			_list.Add("IsPrivate",new CTableColumn("IsPrivate","","Char",6));
			_arraylist.Add("NewType");
			_column_list.Add("NewType","是否配件");
			_list.Add("NewType",new CTableColumn("NewType","","Int",7));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","SortID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",8));
			_arraylist.Add("Status");
			_column_list.Add("Status","Status");
			_list.Add("Status",new CTableColumn("Status","","Char",9));
		}
		/// <summary>
		/// Returns a new object on each call, so every query starts with no conditions.
		/// </summary>
		public static CQueryPara_50221 Instance()
		{
			return new CQueryPara_50221();
		}
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		/// <summary>
		/// The int is cast to OperationMark unchecked, so any integer is accepted here.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// The show column is later written as "name as v_showcolumname", so the alias text must be
		/// a valid SQL identifier.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		public override DataTable Query(string v_sort)
		{
			// The connection is created from the current environment and disposed when the inner
			// query returns.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance ().CurrentConnectionStr))
			{
				return Query(v_sort, v_connection);
			}
		}
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
      StringBuilder v_selectstr = new StringBuilder();
			StringBuilder v_wherestr = new StringBuilder();

			string[] v_selectkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			int v_index;

			// With SchemeName aliased Name and SortID aliased S, the loop builds "select
			// SchemeName as Name,SortID as S," and the comma removal leaves the list ready for the
			// from clause.
			if (v_selectkeys.Length > 0 )
			{
        v_selectstr.Append ("select ");
				
				for (v_index = 0; v_index < v_selectkeys.Length; v_index++)
				{
					CQueryShowPara v_currentquerypara = ParaDescription.GetShowPara(v_selectkeys[v_index]);
					v_selectstr.Append (v_currentquerypara.ColumName.Name + " as " + v_currentquerypara.ShowColumName + ",");
				}
				v_selectstr.Remove (v_selectstr.Length - 1, 1);
				v_selectstr.Append (" from ProductEx_Scheme with (nolock) ");
			}
			else
			{
        v_selectstr.Append ("select * from ProductEx_Scheme with (nolock) ");
			}



			// With BillType <op> 1 and Status <op> '1', the text becomes " where BillType <op> 1
			// and Status <op> '1' " after the last "and " is removed. Values are inserted
			// verbatim, so Char values need their quotes supplied.
			if (v_wherekeys.Length > 0)
			{
				v_wherestr.Append (" where ");
				for (v_index = 0; v_index < v_wherekeys.Length; v_index++)
				{
					CQueryWherePara v_currentquerypara = ParaDescription.GetWherePara(v_wherekeys[v_index]);
					v_wherestr.Append (v_currentquerypara.ColumName.Name + " " +	ConvertClass.ConvertOperationMark(v_currentquerypara.Operation) + " " + v_currentquerypara.ColumValue + " and ");
				}
				v_wherestr.Remove (v_wherestr.Length - 4,4);
			}

			// Trim only decides whether OtherWhere is used; when it is used, the untrimmed text is
			// appended.
			if (OtherWhere.Trim() != "")
			{
				if (v_wherestr.Length > 0)
				{
					v_wherestr.Append (" and " + OtherWhere);
				}
				else
				{
					v_wherestr.Append (" where " + OtherWhere);
				}
			}
			// The sort text follows the where clause directly, so it must be empty or begin with
			// its own order by.
			DataTable v_return_tabel = CSqlServerDataQueryAcess.Instance().Run (v_selectstr.ToString () + v_wherestr.ToString ()  + " " + v_sort, v_connection);

			return v_return_tabel;
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance ().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		/// The count starts at 0 and is passed to Run by ref.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// For example, v_sort "SortID" with desc becomes "SortID desc". With asc it becomes
			// "SortID asc", and with none it stays "SortID".
			if (v_orderdirection != OrderDirection.none )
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
      StringBuilder v_selectstr = new StringBuilder();
			StringBuilder v_wherestr = new StringBuilder();

			string[] v_selectkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			int v_index;

			// The paged form builds only the field list, using "*" when nothing was added, because
			// Run receives the table name separately.
			if (v_selectkeys.Length > 0 )
			{
				for (v_index = 0; v_index < v_selectkeys.Length; v_index++)
				{
					CQueryShowPara v_currentquerypara = ParaDescription.GetShowPara(v_selectkeys[v_index]);
					v_selectstr.Append (v_currentquerypara.ColumName.Name + " as " + v_currentquerypara.ShowColumName + ",");
				}
				v_selectstr.Remove (v_selectstr.Length - 1, 1);
			}
			else
			{
        v_selectstr.Append ("*");
			}

			// The conditions carry no where keyword here. Joining OtherWhere later follows the
			// same " and " rule as the non-paged overload.
			if (v_wherekeys.Length > 0)
			{
				for (v_index = 0; v_index < v_wherekeys.Length; v_index++)
				{
					CQueryWherePara v_currentquerypara = ParaDescription.GetWherePara(v_wherekeys[v_index]);
					v_wherestr.Append (v_currentquerypara.ColumName.Name + " " +	ConvertClass.ConvertOperationMark(v_currentquerypara.Operation) + " " + v_currentquerypara.ColumValue + " and ");
				}
				v_wherestr.Remove (v_wherestr.Length - 4,4);
			}
			if (OtherWhere.Trim() != "")
			{
				if (v_wherestr.Length > 0)
				{
					v_wherestr.Append (" and " + OtherWhere);
				}
				else
				{
					v_wherestr.Append (OtherWhere);
				}
			}
			// The table name ProductEx_Scheme is passed as its own argument, alongside the where
			// text, field list, sort and page settings.
			DataTable v_return_table = CSqlServerDataQueryAcess.Instance().Run ("ProductEx_Scheme", v_wherestr.ToString (),v_selectstr.ToString (),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_return_table;
		}
	}
}
