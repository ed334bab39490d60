/*
 * Builds and runs SELECT queries against the view vs_SizeGroup_Detail_Stock, whose 36 columns are
 * described once as static CTableColumn properties and again in the constructor's lookup tables.
 * Callers get an object from Instance, register display columns and filter conditions through the
 * Add overloads, and then call Query. Query reads the display and filter lists from
 * ParaDescription and the extra filter text from OtherWhere, then turns them into SQL text. The
 * unpaged Query overloads pass the whole statement to CSqlServerDataQueryAcess. The paged
 * overloads pass the view name, filter, column list and sort separately, and also return a total
 * record count.
 */
namespace PelteVio.Common
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
	using EvlaRa.WebAppPlat;
	using EvlaRa.DataLib;
	using DataComponent.SqlServer;

	/// <summary>
	/// Describes one view, with one static property per column, for use as column arguments to the
	/// Add overloads.
	/// </summary>
	public class CQueryPara_270088 : CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn from the column name, an empty second argument,
		/// the SQL type name and the column's position (1 to 36). These four values must stay the
		/// same as the matching entry in the constructor, because both describe the same column.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SchemeGUID
		{
			get
			{
				return new CTableColumn("SchemeGUID","","Char",2);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ModuleID
		{
			get
			{
				return new CTableColumn("ModuleID","","Int",3);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID","","Int",4);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ProductRecGUID
		{
			get
			{
				return new CTableColumn("ProductRecGUID","","Char",5);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",6);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID","","Int",7);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Color
		{
			get
			{
				return new CTableColumn("Color","","VarChar",8);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SizeCodeName
		{
			get
			{
				return new CTableColumn("SizeCodeName","","VarChar",9);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SourceModuleID
		{
			get
			{
				return new CTableColumn("SourceModuleID","","Int",10);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SourceSizeCodeID
		{
			get
			{
				return new CTableColumn("SourceSizeCodeID","","Int",11);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field01
		{
			get
			{
				return new CTableColumn("Field01","","Decimal",12);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field02
		{
			get
			{
				return new CTableColumn("Field02","","Decimal",13);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field03
		{
			get
			{
				return new CTableColumn("Field03","","Decimal",14);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field04
		{
			get
			{
				return new CTableColumn("Field04","","Decimal",15);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field05
		{
			get
			{
				return new CTableColumn("Field05","","Decimal",16);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field06
		{
			get
			{
				return new CTableColumn("Field06","","Decimal",17);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field07
		{
			get
			{
				return new CTableColumn("Field07","","Decimal",18);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field08
		{
			get
			{
				return new CTableColumn("Field08","","Decimal",19);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field09
		{
			get
			{
				return new CTableColumn("Field09","","Decimal",20);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field10
		{
			get
			{
				return new CTableColumn("Field10","","Decimal",21);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field11
		{
			get
			{
				return new CTableColumn("Field11","","Decimal",22);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field12
		{
			get
			{
				return new CTableColumn("Field12","","Decimal",23);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field13
		{
			get
			{
				return new CTableColumn("Field13","","Decimal",24);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field14
		{
			get
			{
				return new CTableColumn("Field14","","Decimal",25);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field15
		{
			get
			{
				return new CTableColumn("Field15","","Decimal",26);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field16
		{
			get
			{
				return new CTableColumn("Field16","","Decimal",27);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field17
		{
			get
			{
				return new CTableColumn("Field17","","Decimal",28);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field18
		{
			get
			{
				return new CTableColumn("Field18","","Decimal",29);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field19
		{
			get
			{
				return new CTableColumn("Field19","","Decimal",30);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Field20
		{
			get
			{
				return new CTableColumn("Field20","","Decimal",31);
			}
		}
		public static EvlaRa.DataLib.CTableColumn InnerNum
		{
			get
			{
				return new CTableColumn("InnerNum","","Decimal",32);
			}
		}
		public static EvlaRa.DataLib.CTableColumn InnerBoxNum
		{
			get
			{
				return new CTableColumn("InnerBoxNum","","Int",33);
			}
		}
		public static EvlaRa.DataLib.CTableColumn TotalNum
		{
			get
			{
				return new CTableColumn("TotalNum","","Decimal",34);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",35);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",36);
			}
		}
		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object, and each call
		/// fills new tables. _arraylist keeps the column names in view order. _column_list maps
		/// each name to its display label. _list maps each name to its CTableColumn. Hashtable.Add
		/// throws ArgumentException on a duplicate key, so registering a column twice fails here
		/// when the object is built.
		/// </summary>
		private CQueryPara_270088()
		{
			this._propertycollection=CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();
			// The view name is kept in _viewname, but the Query methods below repeat the same view
			// name as literal text. Renaming the view means changing both places.
			this._viewname="vs_SizeGroup_Detail_Stock";
			_arraylist.Add("ID");_column_list.Add("ID","ID");_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("SchemeGUID");_column_list.Add("SchemeGUID","方案GUID");_list.Add("SchemeGUID",new CTableColumn("SchemeGUID","","Char",2));
			_arraylist.Add("ModuleID");_column_list.Add("ModuleID","模块ID");_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			_arraylist.Add("BillID");_column_list.Add("BillID","主表ID");_list.Add("BillID",new CTableColumn("BillID","","Int",4));
			_arraylist.Add("ProductRecGUID");_column_list.Add("ProductRecGUID","产品明细RecGUID");_list.Add("ProductRecGUID",new CTableColumn("ProductRecGUID","","Char",5));
			_arraylist.Add("ProductID");_column_list.Add("ProductID","产品ID");_list.Add("ProductID",new CTableColumn("ProductID","","Int",6));
			_arraylist.Add("SpecID");_column_list.Add("SpecID","规格ID");_list.Add("SpecID",new CTableColumn("SpecID","","Int",7));
			_arraylist.Add("Color");_column_list.Add("Color","颜色");_list.Add("Color",new CTableColumn("Color","","VarChar",8));
			_arraylist.Add("SizeCodeName");_column_list.Add("SizeCodeName","产品");_list.Add("SizeCodeName",new CTableColumn("SizeCodeName","","VarChar",9));
			_arraylist.Add("SourceModuleID");_column_list.Add("SourceModuleID","来源模块ID");_list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int",10));
			_arraylist.Add("SourceSizeCodeID");_column_list.Add("SourceSizeCodeID","来源明细ID");_list.Add("SourceSizeCodeID",new CTableColumn("SourceSizeCodeID","","Int",11));
			_arraylist.Add("Field01");_column_list.Add("Field01","值1");_list.Add("Field01",new CTableColumn("Field01","","Decimal",12));
			_arraylist.Add("Field02");_column_list.Add("Field02","值2");_list.Add("Field02",new CTableColumn("Field02","","Decimal",13));
			_arraylist.Add("Field03");_column_list.Add("Field03","值3");_list.Add("Field03",new CTableColumn("Field03","","Decimal",14));
			_arraylist.Add("Field04");_column_list.Add("Field04","值4");_list.Add("Field04",new CTableColumn("Field04","","Decimal",15));
			_arraylist.Add("Field05");_column_list.Add("Field05","值5");_list.Add("Field05",new CTableColumn("Field05","","Decimal",16));
			_arraylist.Add("Field06");_column_list.Add("Field06","值6");_list.Add("Field06",new CTableColumn("Field06","","Decimal",17));
			_arraylist.Add("Field07");_column_list.Add("Field07","值7");_list.Add("Field07",new CTableColumn("Field07","","Decimal",18));
			_arraylist.Add("Field08");_column_list.Add("Field08","值8");_list.Add("Field08",new CTableColumn("Field08","","Decimal",19));
			_arraylist.Add("Field09");_column_list.Add("Field09","值9");_list.Add("Field09",new CTableColumn("Field09","","Decimal",20));
			_arraylist.Add("Field10");_column_list.Add("Field10","值10");_list.Add("Field10",new CTableColumn("Field10","","Decimal",21));
			_arraylist.Add("Field11");_column_list.Add("Field11","值11");_list.Add("Field11",new CTableColumn("Field11","","Decimal",22));
			_arraylist.Add("Field12");_column_list.Add("Field12","值12");_list.Add("Field12",new CTableColumn("Field12","","Decimal",23));
			_arraylist.Add("Field13");_column_list.Add("Field13","值13");_list.Add("Field13",new CTableColumn("Field13","","Decimal",24));
			_arraylist.Add("Field14");_column_list.Add("Field14","值14");_list.Add("Field14",new CTableColumn("Field14","","Decimal",25));
			_arraylist.Add("Field15");_column_list.Add("Field15","值15");_list.Add("Field15",new CTableColumn("Field15","","Decimal",26));
			_arraylist.Add("Field16");_column_list.Add("Field16","值16");_list.Add("Field16",new CTableColumn("Field16","","Decimal",27));
			_arraylist.Add("Field17");_column_list.Add("Field17","值17");_list.Add("Field17",new CTableColumn("Field17","","Decimal",28));
			_arraylist.Add("Field18");_column_list.Add("Field18","值18");_list.Add("Field18",new CTableColumn("Field18","","Decimal",29));
			_arraylist.Add("Field19");_column_list.Add("Field19","值19");_list.Add("Field19",new CTableColumn("Field19","","Decimal",30));
			_arraylist.Add("Field20");_column_list.Add("Field20","值20");_list.Add("Field20",new CTableColumn("Field20","","Decimal",31));
			_arraylist.Add("InnerNum");_column_list.Add("InnerNum","小计数");_list.Add("InnerNum",new CTableColumn("InnerNum","","Decimal",32));
			_arraylist.Add("InnerBoxNum");_column_list.Add("InnerBoxNum","内盒数量");_list.Add("InnerBoxNum",new CTableColumn("InnerBoxNum","","Int",33));
			_arraylist.Add("TotalNum");_column_list.Add("TotalNum","合计数");_list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",34));
			_arraylist.Add("Status");_column_list.Add("Status","状态");_list.Add("Status",new CTableColumn("Status","","Char",35));
			_arraylist.Add("SortID");_column_list.Add("SortID","排序号");_list.Add("SortID",new CTableColumn("SortID","","Int",36));
		}
		/// <summary>
		/// Returns a newly built object on each call, with no caching, so column tables and query
		/// parameters added to one result are not seen on another.
		/// </summary>
		public static CQueryPara_270088 Instance()
		{
			return new CQueryPara_270088();
		}
		/// <summary>
		/// Registers a filter condition: the column, the value text and the comparison operator are
		/// wrapped by CQueryWherePara and added to _propertycollection.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The integer is cast straight to OperationMark with no range check, so any int value is
		/// accepted and passed on.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Registers a column to be selected, with v_showcolumname used as its "as" alias in the
		/// generated select list.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Registers a column to be selected without giving an alias.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Creates a connection from the current environment's connection string and disposes of it
		/// as soon as the overload below returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection t_con=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,t_con);
			}	
		}	
		/// <summary>
		/// Builds one full statement: for example, with show keys ID→"A" and SortID→"B", one filter
		/// ID = 5, and sort "order by SortID", it produces "select ID as A,SortID as B from
		/// vs_SizeGroup_Detail_Stock with (nolock)  where ID = 5  order by SortID".
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			System.Text.StringBuilder t_sbr=new System.Text.StringBuilder();
			System.Text.StringBuilder t_where=new System.Text.StringBuilder();
			string[] t_showkeys=this.ParaDescription.ShowKeys;
			string[] t_wherekeys=this.ParaDescription.WhereKeys;
			
			// With no display columns registered, every column is selected with "select *".
			if(t_showkeys.Length>0)
			{
				t_sbr.Append("select ");	
				for(int i=0;i<t_showkeys.Length;i++)
				{
					CQueryShowPara t_showpara=this.ParaDescription.GetShowPara(t_showkeys[i]);
					t_sbr.Append(t_showpara.ColumName.Name+" as "+t_showpara.ShowColumName+",");
				}
				// Drops the comma left after the last "name as alias" pair.
				t_sbr.Remove(t_sbr.Length-1,1);
				t_sbr.Append(" from vs_SizeGroup_Detail_Stock with (nolock) ");
			}else
			{
				t_sbr.Append("select * from vs_SizeGroup_Detail_Stock with (nolock) ");
			}
			if(t_wherekeys.Length>0)
			{
				t_where.Append(" where ");
				// Conditions are joined with "and" in the order of WhereKeys. The column name,
				// converted operator and value text are concatenated exactly as stored.
				for(int i=0;i<t_wherekeys.Length;i++)
				{
					CQueryWherePara t_para=this.ParaDescription.GetWherePara(t_wherekeys[i]);
					t_where.Append(t_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(t_para.Operation)+" "+t_para.ColumValue+" and ");
				}
				// Each condition ends in " and ". Removing the last four characters strips "and "
				// and leaves one trailing space, so "ID = 5 and " becomes "ID = 5 ".
				t_where.Remove(t_where.Length-4,4);
			}
			// OtherWhere is raw extra filter text. It is joined with " and " after the built
			// conditions, or starts the clause with " where " when there are none. A blank or
			// whitespace-only value is skipped.
			if(this.OtherWhere.Trim()!="")
			{
				if(t_where.Length>0)
				{
					t_where.Append(" and "+this.OtherWhere);	
				}else
				{
					t_where.Append(" where "+this.OtherWhere);
				}
			}
			// v_sort is added after one space with nothing put in front of it. The caller must
			// therefore pass a complete clause such as "order by SortID", or an empty string.
			DataTable t_dt=CSqlServerDataQueryAcess.Instance().Run(t_sbr.ToString()+t_where.ToString()+" "+v_sort,v_connection);
			return t_dt;
		}
		/// <summary>
		/// Opens nothing itself. It builds a connection from the current connection string and
		/// disposes of it after the paged overload returns. The record count comes from that
		/// overload.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection t_con=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,t_con);
			}	
		}
		/// <summary>
		/// Paged variant: the select list, filter and sort are kept as separate fragments and
		/// handed to Run together with the view name, page size and page index.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			
			// The direction is added to the sort text, so "SortID" with desc becomes "SortID
			// desc". With OrderDirection.none the sort is passed on unchanged. Here v_sort is a
			// column list without "order by".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}else
				{
					v_sort=v_sort+" asc";
				}
			}
			System.Text.StringBuilder t_sbr=new System.Text.StringBuilder();
			System.Text.StringBuilder t_where=new System.Text.StringBuilder();
			string[] t_showkeys=this.ParaDescription.ShowKeys;
			string[] t_wherekeys=this.ParaDescription.WhereKeys;
			
			// The same "name as alias" list as the unpaged query, but without the "select" and
			// "from" keywords. It falls back to "*" when no display columns are registered.
			if(t_showkeys.Length>0)
			{
				for(int i=0;i<t_showkeys.Length;i++)
				{
					CQueryShowPara t_showpara=this.ParaDescription.GetShowPara(t_showkeys[i]);
					t_sbr.Append(t_showpara.ColumName.Name+" as "+t_showpara.ShowColumName+",");
				}
				t_sbr.Remove(t_sbr.Length-1,1);
			}else
			{
				t_sbr.Append("*");
			}
			if(t_wherekeys.Length>0)
			{
				for(int i=0;i<t_wherekeys.Length;i++)
				{
					CQueryWherePara t_para=this.ParaDescription.GetWherePara(t_wherekeys[i]);
					t_where.Append(t_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(t_para.Operation)+" "+t_para.ColumValue+" and ");
				}
				// Same trailing-"and " trim as the unpaged query. No " where " keyword is written
				// here, because the filter goes to Run as a separate argument.
				t_where.Remove(t_where.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(t_where.Length>0)
				{
					t_where.Append(" and "+this.OtherWhere);	
				}else
				{
					// With no built conditions, OtherWhere alone becomes the filter, again without
					// a "where" keyword.
					t_where.Append(this.OtherWhere);
				}
			}
			// Run receives the view name, filter, column list, sort, page size, page index and
			// connection. It writes the total record count back through the ref argument, and that
			// count becomes this method's out value.
			DataTable t_dt=CSqlServerDataQueryAcess.Instance().Run("vs_SizeGroup_Detail_Stock",t_where.ToString(),t_sbr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return t_dt;
		}
	}
}
