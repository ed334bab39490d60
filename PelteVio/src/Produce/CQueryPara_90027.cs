/*
 * Describes the columns of the vo_ProducePlanDetail view and builds SQL Server queries against it,
 * plain or paged. Static properties hand out column descriptors for callers, and the private
 * constructor fills three parallel collections with the same 39 columns, their order and a display
 * caption for each. Callers register displayed columns and filter conditions through the Add
 * overloads, which post them to _propertycollection. Query then reads the show and where keys from
 * ParaDescription, joins them into a select list and a where clause, adds OtherWhere, and hands
 * the text to the SQL Server data access layer.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Produce
{
	public class CQueryPara_90027 : CQueryParaBase
	{
			/// <summary>
			/// Each getter builds a new CTableColumn on every call, from the column name, a second
			/// string argument, a SQL type name and a 1-based ordinal. The ordinals run 1 to 39 and
			/// match the entries the constructor adds to _list, so both describe the same column.
			/// </summary>
			public static CTableColumn ID
			{
				get
				{
					return new CTableColumn("ID","","Int",1);
				}
			}

			public static CTableColumn ProducePlanMainID
			{
				get
				{
					return new CTableColumn("ProducePlanMainID","","Int",2);
				}
			}

			public static CTableColumn SourceModuleID
			{
				get
				{
					return new CTableColumn("SourceModuleID","","Int",3);
				}
			}

			public static CTableColumn RecGuid
			{
				get
				{
					return new CTableColumn("RecGuid","","Char",4);
				}
			}

			public static CTableColumn SourceGuid
			{
				get
				{
					return new CTableColumn("SourceGuid","","Char",5);
				}
			}

			public static CTableColumn SpecGuid
			{
				get
				{
					return new CTableColumn("SpecGuid","","Char",6);
				}
			}

			public static CTableColumn ProductID
			{
				get
				{
					return new CTableColumn("ProductID","","Int",7);
				}
			}

			public static CTableColumn SpecID
			{
				get
				{
					return new CTableColumn("SpecID","","Int",8);
				}
			}

			public static CTableColumn ProductKind
			{
				get
				{
					return new CTableColumn("ProductKind","","Int",9);
				}
			}

			public static CTableColumn BarCode
			{
				get
				{
					return new CTableColumn("BarCode","","VarChar",10);
				}
			}

			public static CTableColumn GoodsCode
			{
				get
				{
					return new CTableColumn("GoodsCode","","VarChar",11);
				}
			}

			public static CTableColumn SpecNo
			{
				get
				{
					return new CTableColumn("SpecNo","","VarChar",12);
				}
			}

			public static CTableColumn Color
			{
				get
				{
					return new CTableColumn("Color","","VarChar",13);
				}
			}

			public static CTableColumn GoodsCName
			{
				get
				{
					return new CTableColumn("GoodsCName","","VarChar",14);
				}
			}

			public static CTableColumn GoodsEName
			{
				get
				{
					return new CTableColumn("GoodsEName","","VarChar",15);
				}
			}

			public static CTableColumn CustGoodsCode
			{
				get
				{
					return new CTableColumn("CustGoodsCode","","VarChar",16);
				}
			}

			public static CTableColumn GoodsCDesc
			{
				get
				{
					return new CTableColumn("GoodsCDesc","","VarChar",17);
				}
			}

			public static CTableColumn GoodsEDesc
			{
				get
				{
					return new CTableColumn("GoodsEDesc","","VarChar",18);
				}
			}

			public static CTableColumn GrossWeight
			{
				get
				{
					return new CTableColumn("GrossWeight","","Decimal",19);
				}
			}

			public static CTableColumn NetWeight
			{
				get
				{
					return new CTableColumn("NetWeight","","Decimal",20);
				}
			}

			public static CTableColumn GoodsUnit
			{
				get
				{
					return new CTableColumn("GoodsUnit","","VarChar",21);
				}
			}

			public static CTableColumn GoodsNum
			{
				get
				{
					return new CTableColumn("GoodsNum","","Decimal",22);
				}
			}

			public static CTableColumn NumPerPiece
			{
				get
				{
					return new CTableColumn("NumPerPiece","","Decimal",23);
				}
			}

			public static CTableColumn OuterBulk
			{
				get
				{
					return new CTableColumn("OuterBulk","","Decimal",24);
				}
			}

			public static CTableColumn OuterLength
			{
				get
				{
					return new CTableColumn("OuterLength","","Decimal",25);
				}
			}

			public static CTableColumn OuterWidth
			{
				get
				{
					return new CTableColumn("OuterWidth","","Decimal",26);
				}
			}

			public static CTableColumn OuterHeight
			{
				get
				{
					return new CTableColumn("OuterHeight","","Decimal",27);
				}
			}

			public static CTableColumn ProduceNum
			{
				get
				{
					return new CTableColumn("ProduceNum","","Decimal",28);
				}
			}

			public static CTableColumn LeftNum
			{
				get
				{
					return new CTableColumn("LeftNum","","Decimal",29);
				}
			}

			public static CTableColumn CreateTime
			{
				get
				{
					return new CTableColumn("CreateTime","","DateTime",30);
				}
			}

			public static CTableColumn EditTime
			{
				get
				{
					return new CTableColumn("EditTime","","DateTime",31);
				}
			}

			public static CTableColumn LineColor
			{
				get
				{
					return new CTableColumn("LineColor","","Int",32);
				}
			}

			public static CTableColumn SortID
			{
				get
				{
					return new CTableColumn("SortID","","Int",33);
				}
			}

			public static CTableColumn Status
			{
				get
				{
					return new CTableColumn("Status","","Char",34);
				}
			}

			/// <summary>
			/// ProductSource is the only column whose second argument is not empty: it carries
			/// Dict_ProductSource, both here and in the constructor.
			/// </summary>
			public static CTableColumn ProductSource
			{
				get
				{
					return new CTableColumn("ProductSource","Dict_ProductSource","Int",35);
				}
			}

			public static CTableColumn LotNo
			{
				get
				{
					return new CTableColumn("LotNo","","VarChar",36);
				}
			}

			public static CTableColumn SKUNo
			{
				get
				{
					return new CTableColumn("SKUNo","","VarChar",37);
				}
			}

			public static CTableColumn SupplyerID
			{
				get
				{
					return new CTableColumn("SupplyerID","","Int",38);
				}
			}

			public static CTableColumn SupplyerName
			{
				get
				{
					return new CTableColumn("SupplyerName","","VarChar",39);
				}
			}
		/// <summary>
		/// Private, so Instance is the only way to create the object. Every column is recorded
		/// three times under the same key, and the three sets must stay in step when a column is
		/// added or removed. Hashtable.Add throws on a duplicate key, so each name may appear only
		/// once.
		/// </summary>
		private CQueryPara_90027()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			// The same view name is also written literally into each Query method, so renaming the
			// view means changing all of those places.
			_viewname = "vo_ProducePlanDetail";
 
			// _arraylist keeps the columns in declaration order, which a Hashtable does not.
			// _column_list maps each name to its display caption, and _list maps each name to its
			// descriptor.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));

			_arraylist.Add("ProducePlanMainID");
			_column_list.Add("ProducePlanMainID","主表ID");
			_list.Add("ProducePlanMainID",new CTableColumn("ProducePlanMainID","","Int",2));

			_arraylist.Add("SourceModuleID");
			_column_list.Add("SourceModuleID","来源模块ID");
			_list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int",3));

			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","自身Guid");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",4));

			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源产品Guid");
			_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",5));

			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",6));

			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",7));

			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",8));

			_arraylist.Add("ProductKind");
			_column_list.Add("ProductKind","产品类型");
			_list.Add("ProductKind",new CTableColumn("ProductKind","","Int",9));

			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",10));

			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",11));

			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编码");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",12));

			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color",new CTableColumn("Color","","VarChar",13));

			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",14));

			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",15));

			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",16));

			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",17));

			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",18));

			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",19));

			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",20));

			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",21));

			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",22));

			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",23));

			_arraylist.Add("OuterBulk");
			_column_list.Add("OuterBulk","体积");
			_list.Add("OuterBulk",new CTableColumn("OuterBulk","","Decimal",24));

			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","长");
			_list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",25));

			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","宽");
			_list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",26));

			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","高");
			_list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",27));

			_arraylist.Add("ProduceNum");
			_column_list.Add("ProduceNum","已生产数量");
			_list.Add("ProduceNum",new CTableColumn("ProduceNum","","Decimal",28));

			_arraylist.Add("LeftNum");
			_column_list.Add("LeftNum","剩余数量");
			_list.Add("LeftNum",new CTableColumn("LeftNum","","Decimal",29));

			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",30));

			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","修改时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",31));

			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",32));

			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",33));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",34));

			_arraylist.Add("ProductSource");
			_column_list.Add("ProductSource","产品来源");
			_list.Add("ProductSource",new CTableColumn("ProductSource","Dict_ProductSource","Int",35));

			_arraylist.Add("LotNo");
			_column_list.Add("LotNo","批号");
			_list.Add("LotNo",new CTableColumn("LotNo","","VarChar",36));

			_arraylist.Add("SKUNo");
			_column_list.Add("SKUNo","库存产品区分码");
			_list.Add("SKUNo",new CTableColumn("SKUNo","","VarChar",37));

			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",38));

			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",39));
		}
 
		/// <summary>
		/// Returns a new object on every call, each with its own freshly built column collections.
		/// </summary>
		public static CQueryPara_90027 Instance()
		{
			return new CQueryPara_90027();
		}
  
		/// <summary>
		/// Registers a filter condition: the column, the value text as given and the comparison
		/// mark, wrapped in a CQueryWherePara.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
 
		/// <summary>
		/// Same as the overload above, but the mark arrives as an int. A C# enum cast accepts any
		/// int without a range check, so a number outside OperationMark still gets through here.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
 
		/// <summary>
		/// Registers a displayed column together with the alias it should carry in the result.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
 
		/// <summary>
		/// Registers a displayed column with no alias passed.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
 
		/// <summary>
		/// Opens no connection itself. It creates one from the current environment's connection
		/// string and disposes of it when the overload below returns.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection o_conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,o_conn);
			}
		}
 
		/// <summary>
		/// Builds one statement from three parts: the select list, the where clause and v_sort.
		/// v_sort is appended verbatim after a space, so a caller who wants ordering must include
		/// the whole clause text.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_sql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
			string[] o_showkeys = ParaDescription.ShowKeys;
			string[] o_wherekeys = ParaDescription.WhereKeys;
			// Each shown column becomes "name as alias,". For example, one show key for ID with
			// alias Num gives "select ID as Num" once the trailing comma is cut off below.
			if (o_showkeys.Length > 0)
			{
				v_sql.Append("select ");
				for(int i=0;i<o_showkeys.Length;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(o_showkeys[i]);
					v_sql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				// Drops the comma left after the last alias.
				v_sql.Remove(v_sql.Length-1,1);
				// with (nolock) is a SQL Server table hint that reads without taking shared locks,
				// so rows still being written elsewhere can appear in the result.
				v_sql.Append(" from vo_ProducePlanDetail with (nolock) ");
			}
			else
			{
				// With no show keys registered, every view column is returned under its own name.
				v_sql.Append("select * from vo_ProducePlanDetail with (nolock) ");
			}
			// Each condition becomes "name mark value and ", with the value text inserted as
			// given. For example, two keys give "A <m> 1 and B <m> 2 and ".
			if (o_wherekeys.Length > 0)
			{
				v_wheresql.Append(" where ");
				for(int i =0;i<o_wherekeys.Length;i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(o_wherekeys[i]);
					// ColumValue goes in without quoting, so callers must supply text that is
					// already valid SQL, such as quotes around a string value.
					v_wheresql.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
				}
				// Cuts the last four characters, the "and " of the final joiner, leaving its
				// leading space. "A <m> 1 and " becomes "A <m> 1 ".
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			// OtherWhere is raw extra condition text. It is joined with "and" when conditions
			// already exist, and otherwise opens the where clause itself.
			if (OtherWhere.Trim() != "")
			{
				if (v_wheresql.Length > 0)
				{
					v_wheresql.Append(" and " + OtherWhere);
				}
				else
				{
					v_wheresql.Append(" where " + OtherWhere);
				}
			}
			// The three parts are concatenated, and the connection passed in is used as it is.
			System.Data.DataTable o_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString() + v_wheresql.ToString() + " " + v_sort,v_connection);
			return o_table;
		}
 
		/// <summary>
		/// Sets o_allrecord_cnt to 0 before the call, since an out parameter must be assigned on
		/// every path. The connection is created and disposed here, as in the unpaged overload.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(System.Data.SqlClient.SqlConnection o_conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,o_conn);
			}
		}
 
		/// <summary>
		/// Unlike the unpaged overload, the view name, the where text, the column list and the sort
		/// go to Run as separate arguments, so no select or where keywords are written here.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Turns the sort column into a sort expression. For example, "SortID" with desc
			// becomes "SortID desc", and with none it stays "SortID". The text is appended without
			// checking, so a v_sort that already names a direction would get a second one.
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
			//组请求SQL语句
			System.Text.StringBuilder v_showsql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
			string[] o_showkeys = ParaDescription.ShowKeys;
			string[] o_wherekeys = ParaDescription.WhereKeys;
			// Same select-list construction as the unpaged Query, without the select keyword and
			// the from clause.
			if (o_showkeys.Length > 0)
			{
				for(int i=0;i<o_showkeys.Length;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(o_showkeys[i]);
					v_showsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				v_showsql.Remove(v_showsql.Length-1,1);
			}
			else
			{
				// With no show keys, the column list passed to Run is "*".
				v_showsql.Append("*");
			}
			if (o_wherekeys.Length > 0)
			{
				for(int i =0;i<o_wherekeys.Length;i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(o_wherekeys[i]);
					v_wheresql.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
				}
				// Cuts the final "and " exactly as in the unpaged Query.
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			if (OtherWhere.Trim() != "")
			{
				if (v_wheresql.Length > 0)
				{
					v_wheresql.Append(" and " + OtherWhere);
				}
				else
				{
					// Unlike the unpaged overload, no " where " is put in front, because the where
					// text goes to Run as a separate argument.
					v_wheresql.Append(OtherWhere);
				}
			}
			// Run receives o_allrecord_cnt by ref. Whatever it leaves there, starting from 0, is
			// what the caller gets back as the total record count.
			System.Data.DataTable o_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_ProducePlanDetail",v_wheresql.ToString(),v_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return o_table;
		}	}
}
