/*
 * Describes the columns of the view vs_SizeGroup_Main_From_Produce as CTableColumn values and
 * builds SQL Server queries against that view. Callers get an object from Instance(), register
 * output columns and filter conditions through the Add overloads, which put parameter objects into
 * _propertycollection, and then call a Query overload, which reads the show and where keys from
 * ParaDescription. The unpaged Query writes a complete select statement itself. The paged Query
 * builds only the column list, filter and sort, and passes them with the view name to
 * CSqlServerDataQueryAcess.Run. The overloads without a connection open one from the current
 * environment's connection string and delegate to the overload that takes a connection.
 */
using System;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
	/// <summary>
	/// Derives from CQueryParaBase; the constructor fills the inherited fields _propertycollection,
	/// _list, _column_list, _arraylist and _viewname.
	/// </summary>
	public class CQueryPara_270140:CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every get, from four values:
		/// the column name, a second string, a SQL type name and a position number. The constructor
		/// repeats the same four values for each column, so a change here must be mirrored there.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return  new CTableColumn("ID","","Int",1);
			}

		}
		public static CTableColumn RecGUID
		{
			get
			{
				return  new CTableColumn("RecGUID","","Char",2);
			}

		}
		public static CTableColumn ModuleID
		{
			get
			{
				return  new CTableColumn("ModuleID","","Int",3);
			}

		}
		public static CTableColumn BillID
		{
			get
			{
				return  new CTableColumn("BillID","","Int",4);
			}

		}
		public static CTableColumn ProductRecGUID
		{
			get
			{
				return  new CTableColumn("ProductRecGUID","","Char",5);
			}

		}
		public static CTableColumn SchemeNo
		{
			get
			{
				return  new CTableColumn("SchemeNo","","VarChar",6);
			}

		}
		public static CTableColumn SchemeName
		{
			get
			{
				return  new CTableColumn("SchemeName","","VarChar",7);
			}

		}
		public static CTableColumn SchemeType
		{
			get
			{
				// SchemeType is the only column whose second argument is not empty, DictSizeCode;
				// its constructor entry carries the same value.
				return  new CTableColumn("SchemeType","DictSizeCode","Int",8);
			}

		}
		public static CTableColumn SourceBillID
		{
			get
			{
				return  new CTableColumn("SourceBillID","","Int",9);
			}

		}
		public static CTableColumn SourceModuleID
		{
			get
			{
				return  new CTableColumn("SourceModuleID","","Int",10);
			}

		}
		public static CTableColumn SourceProductRecGUID
		{
			get
			{
				return  new CTableColumn("SourceProductRecGUID","","Char",11);
			}

		}
		public static CTableColumn SourceRecGUID
		{
			get
			{
				return  new CTableColumn("SourceRecGUID","","Char",12);
			}

		}
		public static CTableColumn UnitNum
		{
			get
			{
				return  new CTableColumn("UnitNum","","Decimal",13);
			}

		}
		public static CTableColumn BoxNum
		{
			get
			{
				return  new CTableColumn("BoxNum","","Decimal",14);
			}

		}
		public static CTableColumn TotalNum
		{
			get
			{
				return  new CTableColumn("TotalNum","","Decimal",15);
			}

		}
		public static CTableColumn StockBoxNum
		{
			get
			{
				return  new CTableColumn("StockBoxNum","","Decimal",16);
			}

		}
		public static CTableColumn ShipBoxNum
		{
			get
			{
				return  new CTableColumn("ShipBoxNum","","Decimal",17);
			}

		}
		public static CTableColumn StockTotalNum
		{
			get
			{
				return  new CTableColumn("StockTotalNum","","Decimal",18);
			}

		}
		public static CTableColumn ShipTotalNum
		{
			get
			{
				return  new CTableColumn("ShipTotalNum","","Decimal",19);
			}

		}
		public static CTableColumn GrossWeight
		{
			get
			{
				return  new CTableColumn("GrossWeight","","Decimal",20);
			}

		}
		public static CTableColumn TotalGrossWeight
		{
			get
			{
				return  new CTableColumn("TotalGrossWeight","","Decimal",21);
			}

		}
		public static CTableColumn NetWeight
		{
			get
			{
				return  new CTableColumn("NetWeight","","Decimal",22);
			}

		}
		public static CTableColumn TotalNetWeight
		{
			get
			{
				return  new CTableColumn("TotalNetWeight","","Decimal",23);
			}

		}
		public static CTableColumn BoxLength
		{
			get
			{
				return  new CTableColumn("BoxLength","","Decimal",24);
			}

		}
		public static CTableColumn BoxWidth
		{
			get
			{
				return  new CTableColumn("BoxWidth","","Decimal",25);
			}

		}
		public static CTableColumn BoxHeight
		{
			get
			{
				return  new CTableColumn("BoxHeight","","Decimal",26);
			}

		}
		public static CTableColumn BoxBulk
		{
			get
			{
				return  new CTableColumn("BoxBulk","","Decimal",27);
			}

		}
		public static CTableColumn TotalBulk
		{
			get
			{
				return  new CTableColumn("TotalBulk","","Decimal",28);
			}

		}
		public static CTableColumn Status
		{
			get
			{
				return  new CTableColumn("Status","","Char",29);
			}

		}
		public static CTableColumn SortID
		{
			get
			{
				// SortID holds position 30, the last one, so a new column would take 31 both here
				// and in the constructor.
				return  new CTableColumn("SortID","","Int",30);
			}

		}

		/// <summary>
		/// Private, so objects can only be obtained through Instance().
		/// </summary>
		private CQueryPara_270140()
		{
			// _propertycollection receives the show and where parameters created by the Add
			// overloads.
			this._propertycollection = CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn, _column_list maps it to a display
			// caption, and _arraylist keeps the names in registration order. Hashtable.Add throws
			// ArgumentException on a repeated key, so every column name must be registered only
			// once.
			this._list = new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			// This is the same view name that the Query methods write into their SQL as literal
			// text.
			this._viewname = "vs_SizeGroup_Main_From_Produce";

			// Every column is registered in the same three steps, in order of its position number
			// from ID at 1 to SortID at 30.
			this._arraylist.Add("ID");
			// ID and RecGUID use their own names as captions; every other column has a localized
			// caption.
			this._column_list.Add("ID","ID");
			this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));

			this._arraylist.Add("RecGUID");
			this._column_list.Add("RecGUID","RecGUID");
			this._list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",2));

			this._arraylist.Add("ModuleID");
			this._column_list.Add("ModuleID","模块号");
			this._list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));

			this._arraylist.Add("BillID");
			this._column_list.Add("BillID","单据ID");
			this._list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",4));

			this._arraylist.Add("ProductRecGUID");
			this._column_list.Add("ProductRecGUID","产品GUID");
			this._list.Add("ProductRecGUID",new EvlaRa.DataLib.CTableColumn("ProductRecGUID","","Char",5));

			this._arraylist.Add("SchemeNo");
			this._column_list.Add("SchemeNo","方案编号");
			this._list.Add("SchemeNo",new EvlaRa.DataLib.CTableColumn("SchemeNo","","VarChar",6));

			this._arraylist.Add("SchemeName");
			this._column_list.Add("SchemeName","方案名称");
			this._list.Add("SchemeName",new EvlaRa.DataLib.CTableColumn("SchemeName","","VarChar",7));

			this._arraylist.Add("SchemeType");
			this._column_list.Add("SchemeType","方案类型");
			this._list.Add("SchemeType",new EvlaRa.DataLib.CTableColumn("SchemeType","DictSizeCode","Int",8));

			this._arraylist.Add("SourceBillID");
			this._column_list.Add("SourceBillID","来源主表ID");
			this._list.Add("SourceBillID",new EvlaRa.DataLib.CTableColumn("SourceBillID","","Int",9));

			this._arraylist.Add("SourceModuleID");
			this._column_list.Add("SourceModuleID","来源模块");
			this._list.Add("SourceModuleID",new EvlaRa.DataLib.CTableColumn("SourceModuleID","","Int",10));

			this._arraylist.Add("SourceProductRecGUID");
			this._column_list.Add("SourceProductRecGUID","来源产品GUID");
			this._list.Add("SourceProductRecGUID",new EvlaRa.DataLib.CTableColumn("SourceProductRecGUID","","Char",11));

			this._arraylist.Add("SourceRecGUID");
			this._column_list.Add("SourceRecGUID","来源配码方案GUID");
			this._list.Add("SourceRecGUID",new EvlaRa.DataLib.CTableColumn("SourceRecGUID","","Char",12));

			this._arraylist.Add("UnitNum");
			this._column_list.Add("UnitNum","每箱数量");
			this._list.Add("UnitNum",new EvlaRa.DataLib.CTableColumn("UnitNum","","Decimal",13));

			this._arraylist.Add("BoxNum");
			this._column_list.Add("BoxNum","箱数");
			this._list.Add("BoxNum",new EvlaRa.DataLib.CTableColumn("BoxNum","","Decimal",14));

			this._arraylist.Add("TotalNum");
			this._column_list.Add("TotalNum","总数");
			this._list.Add("TotalNum",new EvlaRa.DataLib.CTableColumn("TotalNum","","Decimal",15));

			this._arraylist.Add("StockBoxNum");
			this._column_list.Add("StockBoxNum","已采购箱数");
			this._list.Add("StockBoxNum",new EvlaRa.DataLib.CTableColumn("StockBoxNum","","Decimal",16));

			this._arraylist.Add("ShipBoxNum");
			this._column_list.Add("ShipBoxNum","已出运箱数");
			this._list.Add("ShipBoxNum",new EvlaRa.DataLib.CTableColumn("ShipBoxNum","","Decimal",17));

			this._arraylist.Add("StockTotalNum");
			this._column_list.Add("StockTotalNum","已采购数量");
			this._list.Add("StockTotalNum",new EvlaRa.DataLib.CTableColumn("StockTotalNum","","Decimal",18));

			this._arraylist.Add("ShipTotalNum");
			this._column_list.Add("ShipTotalNum","已出运数量");
			this._list.Add("ShipTotalNum",new EvlaRa.DataLib.CTableColumn("ShipTotalNum","","Decimal",19));

			this._arraylist.Add("GrossWeight");
			this._column_list.Add("GrossWeight","毛重");
			this._list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",20));

			this._arraylist.Add("TotalGrossWeight");
			this._column_list.Add("TotalGrossWeight","毛重小计");
			this._list.Add("TotalGrossWeight",new EvlaRa.DataLib.CTableColumn("TotalGrossWeight","","Decimal",21));

			this._arraylist.Add("NetWeight");
			this._column_list.Add("NetWeight","净重");
			this._list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",22));

			this._arraylist.Add("TotalNetWeight");
			this._column_list.Add("TotalNetWeight","净重小计");
			this._list.Add("TotalNetWeight",new EvlaRa.DataLib.CTableColumn("TotalNetWeight","","Decimal",23));

			this._arraylist.Add("BoxLength");
			this._column_list.Add("BoxLength","箱长");
			this._list.Add("BoxLength",new EvlaRa.DataLib.CTableColumn("BoxLength","","Decimal",24));

			this._arraylist.Add("BoxWidth");
			this._column_list.Add("BoxWidth","箱宽");
			this._list.Add("BoxWidth",new EvlaRa.DataLib.CTableColumn("BoxWidth","","Decimal",25));

			this._arraylist.Add("BoxHeight");
			this._column_list.Add("BoxHeight","箱高");
			this._list.Add("BoxHeight",new EvlaRa.DataLib.CTableColumn("BoxHeight","","Decimal",26));

			this._arraylist.Add("BoxBulk");
			this._column_list.Add("BoxBulk","体积");
			this._list.Add("BoxBulk",new EvlaRa.DataLib.CTableColumn("BoxBulk","","Decimal",27));

			this._arraylist.Add("TotalBulk");
			this._column_list.Add("TotalBulk","体积小计");
			this._list.Add("TotalBulk",new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",28));

			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",29));

			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序号");
			this._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",30));

		}

		/// <summary>
		/// Every call runs the private constructor again, so each object gets newly built
		/// Hashtables and a new ArrayList.
		/// </summary>
		public static CQueryPara_270140 Instance()
		{
			return new CQueryPara_270140();
		}


		/// <summary>
		/// Registers a filter condition by wrapping the column, value and operator in a
		/// CQueryWherePara.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// The int is cast straight to OperationMark with no range check, so an int with no
		/// matching enum member passes through as that bare numeric value.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}

		/// <summary>
		/// Registers an output column whose alias, v_showcolumname, is written after "as" in the
		/// select list.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Registers an output column through the single-argument CQueryShowPara.Instance, with no
		/// alias passed.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}


		/// <summary>
		/// 根据指定条件，查询vs_SizeGroup_Main_From_Produce的记录表
		/// </summary>
		/// <param name="v_sort">排序条件</param>
		/// <returns>为一个有效的datatable对象</returns>
		public override System.Data.DataTable Query(string v_sort)
		{
			// The using block disposes the connection when the delegated query returns or throws,
			// so the caller never has to manage it.
			using (System.Data.SqlClient.SqlConnection conn=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)					)
			{
				return Query(v_sort,conn);
			}
		}

		/// <summary>
		/// 根据指定条件，查询vs_SizeGroup_Main_From_Produce的记录表
		/// </summary>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>为一个有效的datatable对象</returns>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			///构造一个查询表
			System.Text.StringBuilder v_strColumn=new System.Text.StringBuilder();
			System.Text.StringBuilder v_strWhere=new System.Text.StringBuilder();
			string[] v_show=ParaDescription.ShowKeys;
			string[] v_where=ParaDescription.WhereKeys;
			// With no show keys the query falls back to select *. Otherwise each show parameter
			// becomes "name as alias," and the final comma is stripped. For example, ID shown as
			// Id and BillID shown as Bill give "select ID as Id,BillID as Bill from
			// vs_SizeGroup_Main_From_Produce with (nolock) ".
			if (v_show.Length>0)
			{
				v_strColumn.Append("select ");
				for(int i=0;i<v_show.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_para=ParaDescription.GetShowPara(v_show[i]);
					v_strColumn.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");			
				}
				v_strColumn.Remove(v_strColumn.Length-1,1);
				v_strColumn.Append(" from vs_SizeGroup_Main_From_Produce with (nolock) ");			
			}
			else
			{
				v_strColumn.Append("select * from vs_SizeGroup_Main_From_Produce with (nolock) ");			
			}


			if (v_where.Length>0)
			{
				// Each condition is written as "column operator value and ", with the operator
				// text taken from ConvertOperationMark. The value is appended verbatim, so text
				// values must already carry their own SQL quotes.
				v_strWhere.Append(" where ");
				for(int i=0;i<v_where.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_para=ParaDescription.GetWherePara(v_where[i]);
					v_strWhere.Append(v_para.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+" and ");
				}
				// Removing the last four characters drops the trailing "and " but keeps the space
				// before it. For example, if the operator text is "=", BillID 5 and Status 'A' end
				// as " where BillID = 5 and Status = 'A' ".
				v_strWhere.Remove(v_strWhere.Length-4,4);

			}
			// OtherWhere is raw SQL text. It is joined with " and " after any built conditions, or
			// introduced with " where " when there are none.
			if (OtherWhere.Trim()!="")
			{
				if(v_strWhere.Length>0)
				{
					v_strWhere.Append(" and "+OtherWhere);
				}
				else
				{
					v_strWhere.Append(" where "+OtherWhere);

				}
			}
			// v_sort is appended after a single space with nothing added, so it must contain its
			// own order by clause or be empty.
			System.Data.DataTable v_resultdatatable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_strColumn.ToString()+v_strWhere.ToString()+ " "+v_sort,v_connection);

			return v_resultdatatable;
		}

		/// <summary>
		/// 根据指定条件，查询vs_SizeGroup_Main_From_Produce的记录表
		/// </summary>
		/// <param name="v_pagesize">每页大小</param>
		/// <param name="v_pageindex">页数</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序类型asc、desc</param>
		/// <param name="o_allrecord_cnt">记录总数</param>
		/// <returns>为一个有效的datatable对象</returns>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;	
			using (System.Data.SqlClient.SqlConnection conn=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)					)
			{
				// The inner overload sets o_allrecord_cnt to the total record count reported by
				// Run.
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		/// <summary>
		/// 根据指定条件，查询vs_SizeGroup_Main_From_Produce的记录表
		/// </summary>
		/// <param name="v_pagesize">每页大小</param>
		/// <param name="v_pageindex">页数</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序类型asc、desc</param>
		/// <param name="o_allrecord_cnt">记录总数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>为一个有效的datatable对象</returns>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// o_allrecord_cnt must be definitely assigned here because it is later passed by ref
			// to Run, which fills in the total count.
			o_allrecord_cnt=0;
			// The sort direction is appended to v_sort as text. none leaves it unchanged, desc
			// appends " desc", and any other value appends " asc"; for example, SortID with asc
			// becomes "SortID asc".
			if (v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else 
				{
					v_sort=v_sort+" asc";
				}
			}
			///构造一个查询表
			System.Text.StringBuilder v_strColumn=new System.Text.StringBuilder();
			System.Text.StringBuilder v_strWhere=new System.Text.StringBuilder();
			string[] v_show=ParaDescription.ShowKeys;
			string[] v_where=ParaDescription.WhereKeys;
			// Unlike the unpaged overload, only the bare column list is built here, with no select
			// or from, and "*" is used when no columns are shown.
			if (v_show.Length>0)
			{
				for(int i=0;i<v_show.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_para=ParaDescription.GetShowPara(v_show[i]);
					v_strColumn.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");			
				}
				// Drops the trailing comma left by the last column.
				v_strColumn.Remove(v_strColumn.Length-1,1);
			}
			else
			{
				v_strColumn.Append("*");			
			}


			// The filter is built the same way as in the unpaged overload, but without the where
			// keyword, because Run receives it as a separate argument.
			if (v_where.Length>0)
			{
				for(int i=0;i<v_where.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_para=ParaDescription.GetWherePara(v_where[i]);
					v_strWhere.Append(v_para.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+" and ");
				}
				v_strWhere.Remove(v_strWhere.Length-4,4);

			}
			if (OtherWhere.Trim()!="")
			{
				if(v_strWhere.Length>0)
				{
					v_strWhere.Append(" and "+OtherWhere);
				}
				else
				{
					// When there are no built conditions, OtherWhere is used on its own, again
					// without a where keyword.
					v_strWhere.Append(OtherWhere);

				}
			}
			// Run receives the view name, filter, column list, sort, page size and page index as
			// separate arguments and assembles the paged statement itself. o_allrecord_cnt is
			// passed by ref so that Run can set the total count.
			System.Data.DataTable v_resultdatatable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_SizeGroup_Main_From_Produce",v_strWhere.ToString(),v_strColumn.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_resultdatatable;
		}

	}

}
