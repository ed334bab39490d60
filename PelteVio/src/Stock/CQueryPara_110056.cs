/*
 * Describes the columns of the view vo_Task_Parts_Plan and builds SELECT queries against it. Each
 * column is exposed as a static CTableColumn, and the constructor registers the same columns in
 * three collections: an ordered name list, a name-to-label table and a name-to-column table.
 * Callers take an instance from Instance(), queue display columns and filter conditions through
 * the Add overloads into _propertycollection, and then call one of the Query methods. Those
 * methods read the queued entries back through ParaDescription and OtherWhere and turn them into
 * SQL text. The two Query methods that take no connection create one from the current environment
 * and hand it to their overloads that take one, which run the SQL through
 * CSqlServerDataQueryAcess.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Data.OleDb;
namespace PelteVio.Stock
{	
	public class CQueryPara_110056: CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn on every access: column name, an empty second
		/// argument, the SQL type name, and a 1-based position that matches the order used in the
		/// constructor. The other static columns follow the same pattern, so comparing two reads of
		/// the same property by reference gives false.
		/// </summary>
		public static CTableColumn ID
		{
			get { return new CTableColumn("ID","","Int",1);}
		}
		public static CTableColumn ImportType
		{
			get { return new CTableColumn("ImportType","","Int",2);}
		}
		public static CTableColumn TaskID
		{
			get { return new CTableColumn("TaskID","","Int",3);}
		}
		public static CTableColumn TaskNo
		{
			get { return new CTableColumn("TaskNo","","VarChar",4);}
		}
		public static CTableColumn BillID
		{
			get { return new CTableColumn("BillID","","Int",5);}
		}
		public static CTableColumn ContractNo
		{
			get { return new CTableColumn("ContractNo","","VarChar",6);}
		}
		public static CTableColumn PartsSpecID
		{
			get { return new CTableColumn("PartsSpecID","","Int",7);}
		}
		public static CTableColumn PartsNum
		{
			get { return new CTableColumn("PartsNum","","Decimal",8);}
		}
		public static CTableColumn PartsLeftNum
		{
			get { return new CTableColumn("PartsLeftNum","","Decimal",9);}
		}
		public static CTableColumn PartsExecNum
		{
			get { return new CTableColumn("PartsExecNum","","Decimal",10);}
		}
		public static CTableColumn ProductID
		{
			get { return new CTableColumn("ProductID","","Int",11);}
		}
		public static CTableColumn SpecNo
		{
			get { return new CTableColumn("SpecNo","","VarChar",12);}
		}
		public static CTableColumn BarCode
		{
			get { return new CTableColumn("BarCode","","VarChar",13);}
		}
		public static CTableColumn GoodsSpec
		{
			get { return new CTableColumn("GoodsSpec","","VarChar",14);}
		}
		public static CTableColumn Position
		{
			get { return new CTableColumn("Position","","VarChar",15);}
		}
		public static CTableColumn PositionQty
		{
			get { return new CTableColumn("PositionQty","","Decimal",16);}
		}
		public static CTableColumn OuterBulk
		{
			get { return new CTableColumn("OuterBulk","","Decimal",17);}
		}
		public static CTableColumn GrossWeight
		{
			get { return new CTableColumn("GrossWeight","","Decimal",18);}
		}
		public static CTableColumn NetWeight
		{
			get { return new CTableColumn("NetWeight","","Decimal",19);}
		}
		public static CTableColumn PackageDesc
		{
			get { return new CTableColumn("PackageDesc","","VarChar",20);}
		}
		public static CTableColumn GoodsCDesc
		{
			get { return new CTableColumn("GoodsCDesc","","VarChar",21);}
		}
		public static CTableColumn GoodsEDesc
		{
			get { return new CTableColumn("GoodsEDesc","","VarChar",22);}
		}
		public static CTableColumn FoBMoneyKind
		{
			get { return new CTableColumn("FoBMoneyKind","","Int",23);}
		}
		public static CTableColumn FOBPrice
		{
			get { return new CTableColumn("FOBPrice","","Decimal",24);}
		}
		public static CTableColumn ProfitMargin
		{
			get { return new CTableColumn("ProfitMargin","","Decimal",25);}
		}
		public static CTableColumn GoodsCode
		{
			get { return new CTableColumn("GoodsCode","","VarChar",26);}
		}
		public static CTableColumn HSCode
		{
			get { return new CTableColumn("HSCode","","VarChar",27);}
		}
		public static CTableColumn SupplyerID
		{
			get { return new CTableColumn("SupplyerID","","Int",28);}
		}
		public static CTableColumn SupplyerName
		{
			get { return new CTableColumn("SupplyerName","","VarChar",29);}
		}
		public static CTableColumn GoodsCName
		{
			get { return new CTableColumn("GoodsCName","","VarChar",30);}
		}
		public static CTableColumn GoodsEName
		{
			get { return new CTableColumn("GoodsEName","","VarChar",31);}
		}
		public static CTableColumn CustGoodsCode
		{
			get { return new CTableColumn("CustGoodsCode","","VarChar",32);}
		}
		public static CTableColumn OuterPiece
		{
			get { return new CTableColumn("OuterPiece","","Decimal",33);}
		}
		public static CTableColumn OuterSize
		{
			get { return new CTableColumn("OuterSize","","VarChar",34);}
		}
		public static CTableColumn OuterLength
		{
			get { return new CTableColumn("OuterLength","","Decimal",35);}
		}
		public static CTableColumn OuterWidth
		{
			get { return new CTableColumn("OuterWidth","","Decimal",36);}
		}
		public static CTableColumn OuterHeight
		{
			get { return new CTableColumn("OuterHeight","","Decimal",37);}
		}
		public static CTableColumn OuterPackageUnit
		{
			get { return new CTableColumn("OuterPackageUnit","","VarChar",38);}
		}
		/// <summary>
		/// The only column typed "Char"; every other column in this class is "Int", "VarChar" or
		/// "Decimal".
		/// </summary>
		public static CTableColumn RecGuid
		{
			get { return new CTableColumn("RecGuid","","Char",39);}
		}
		public static CTableColumn MainGoodsCode
		{
			get { return new CTableColumn("MainGoodsCode","","VarChar",40);}
		}
		public static CTableColumn MainSpecNo
		{
			get { return new CTableColumn("MainSpecNo","","VarChar",41);}
		}
		public static CTableColumn MainGoodsCName
		{
			get { return new CTableColumn("MainGoodsCName","","VarChar",42);}
		}
		public static CTableColumn MainGoodsEName
		{
			get { return new CTableColumn("MainGoodsEName","","VarChar",43);}
		}
		public static CTableColumn MainColor
		{
			get { return new CTableColumn("MainColor","","VarChar",44);}
		}
		
		/// <summary>
		/// Private, so Instance() is the only way to create this class from outside; every call
		/// gets freshly built tables.
		/// </summary>
		private CQueryPara_110056()
		{
			// The Add overloads put every display and filter entry into this collection, and the
			// Query methods read them back through ParaDescription.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps each column name to its own CTableColumn, with the same arguments as the
			// matching static property. Hashtable.Add throws ArgumentException on a repeated key,
			// so a column name must be registered only once.
			_list=new Hashtable();
			// _column_list maps each column name to a human-readable label, such as "ID" to its
			// caption text.
			_column_list = new Hashtable();
			// _arraylist keeps the column names in registration order, which a Hashtable does not
			// preserve.
			_arraylist = new ArrayList();
			// The same view name is written literally into the SQL in both Query overloads that
			// build text, so a rename has to change all three places.
			_viewname = "vo_Task_Parts_Plan";
			// Each column is registered by three consecutive calls in the same order as the static
			// properties, so the position argument of column N is N. Keep the triples in sync when
			// adding a column.
			_arraylist.Add("ID");
			_column_list.Add("ID","主键ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ImportType");
			_column_list.Add("ImportType","导入模式");
			_list.Add("ImportType",new CTableColumn("ImportType","","Int",2));
			_arraylist.Add("TaskID");
			_column_list.Add("TaskID","任务ID");
			_list.Add("TaskID",new CTableColumn("TaskID","","Int",3));
			_arraylist.Add("TaskNo");
			_column_list.Add("TaskNo","任务单号");
			_list.Add("TaskNo",new CTableColumn("TaskNo","","VarChar",4));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","销售ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",5));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","销售No");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",6));
			_arraylist.Add("PartsSpecID");
			_column_list.Add("PartsSpecID","配件规格ID");
			_list.Add("PartsSpecID",new CTableColumn("PartsSpecID","","Int",7));
			_arraylist.Add("PartsNum");
			_column_list.Add("PartsNum","配件总数量");
			_list.Add("PartsNum",new CTableColumn("PartsNum","","Decimal",8));
			_arraylist.Add("PartsLeftNum");
			_column_list.Add("PartsLeftNum","配件剩余数量");
			_list.Add("PartsLeftNum",new CTableColumn("PartsLeftNum","","Decimal",9));
			_arraylist.Add("PartsExecNum");
			_column_list.Add("PartsExecNum","配件执行数量");
			_list.Add("PartsExecNum",new CTableColumn("PartsExecNum","","Decimal",10));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",11));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编码");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",12));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","条形码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",13));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",14));
			_arraylist.Add("Position");
			_column_list.Add("Position","货位");
			_list.Add("Position",new CTableColumn("Position","","VarChar",15));
			_arraylist.Add("PositionQty");
			_column_list.Add("PositionQty","货位数量");
			_list.Add("PositionQty",new CTableColumn("PositionQty","","Decimal",16));
			_arraylist.Add("OuterBulk");
			_column_list.Add("OuterBulk","体积");
			_list.Add("OuterBulk",new CTableColumn("OuterBulk","","Decimal",17));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",18));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",19));
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",20));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",21));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",22));
			_arraylist.Add("FoBMoneyKind");
			_column_list.Add("FoBMoneyKind","FOB币种");
			_list.Add("FoBMoneyKind",new CTableColumn("FoBMoneyKind","","Int",23));
			_arraylist.Add("FOBPrice");
			_column_list.Add("FOBPrice","FOBPrice");
			_list.Add("FOBPrice",new CTableColumn("FOBPrice","","Decimal",24));
			_arraylist.Add("ProfitMargin");
			_column_list.Add("ProfitMargin","利润率");
			_list.Add("ProfitMargin",new CTableColumn("ProfitMargin","","Decimal",25));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",26));
			_arraylist.Add("HSCode");
			_column_list.Add("HSCode","海关编码");
			_list.Add("HSCode",new CTableColumn("HSCode","","VarChar",27));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",28));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",29));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",30));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",31));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",32));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",33));
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",34));
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",35));
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",36));
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",37));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","","VarChar",38));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","Guid");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",39));
			_arraylist.Add("MainGoodsCode");
			_column_list.Add("MainGoodsCode","成品编码");
			_list.Add("MainGoodsCode",new CTableColumn("MainGoodsCode","","VarChar",40));
			_arraylist.Add("MainSpecNo");
			_column_list.Add("MainSpecNo","成品规格");
			_list.Add("MainSpecNo",new CTableColumn("MainSpecNo","","VarChar",41));
			_arraylist.Add("MainGoodsCName");
			_column_list.Add("MainGoodsCName","成品中文名");
			_list.Add("MainGoodsCName",new CTableColumn("MainGoodsCName","","VarChar",42));
			_arraylist.Add("MainGoodsEName");
			_column_list.Add("MainGoodsEName","成品英文名");
			_list.Add("MainGoodsEName",new CTableColumn("MainGoodsEName","","VarChar",43));
			_arraylist.Add("MainColor");
			_column_list.Add("MainColor","成品颜色");
			_list.Add("MainColor",new CTableColumn("MainColor","","VarChar",44));

		}
		
		/// <summary>
		/// Returns a new instance on each call rather than a cached one, so conditions added to one
		/// instance do not pass through this class to another.
		/// </summary>
		public static CQueryPara_110056 Instance()
		{
			return new CQueryPara_110056();
		}

		/// <summary>
		/// Queues a filter condition of the form column, operator, value; Query turns it into "Name
		/// op value" joined with " and ".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// Takes the operator as an int and casts it to OperationMark. The cast does not check the
		/// value, so a number with no matching enum member is passed on unchanged to
		/// ConvertClass.ConvertOperationMark.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(EvlaRa.DataLib.OperationMark) v_operation));
		}

		/// <summary>
		/// Queues a display column with an alias; Query emits it as "Name as alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// Queues a display column with no explicit alias argument.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// The connection is created from CEnvironment's current connection string and disposed
		/// when the using block ends. It does not outlive the returned DataTable, because the table
		/// is filled before the return.
		/// </summary>
		public override DataTable Query(string v_sort)
		{	
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}

		/// <summary>
		/// Builds one complete SQL string and runs it on the given connection. v_sort is appended
		/// verbatim after a single space, so it must be empty or a complete trailing clause
		/// including its own "order by" keyword.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			
			System.Text.StringBuilder v_showPara = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wherePara = new System.Text.StringBuilder();
			string[] showKeys=ParaDescription.ShowKeys;
			string[] whereKeys=ParaDescription.WhereKeys;
			// With no display columns queued, the query falls back to select * over the whole
			// view.
			if(showKeys.Length>0)
			{
				v_showPara.Append("select ");
				for(int i=0;i<showKeys.Length;i++)
				{
					CQueryShowPara cq=ParaDescription.GetShowPara(showKeys[i]);
					// Each entry ends with a comma, and the comma after the last entry is cut off
					// below. For example, ID as Id and TaskNo as No give "select ID as Id,TaskNo
					// as No".
					v_showPara.Append(cq.ColumName.Name + " as " + cq.ShowColumName + ",");
				}
				v_showPara.Remove(v_showPara.Length-1,1);
				// Both branches read the view with the NOLOCK table hint, so rows may be read
				// without waiting on locks held by other transactions.
				v_showPara.Append(" from vo_Task_Parts_Plan with (nolock) ");
			}
			else
			{
				v_showPara.Append("select * from vo_Task_Parts_Plan with (nolock) ");
			}
			
			if(whereKeys.Length>0)
			{
				v_wherePara.Append(" where ");
				for(int i=0;i<whereKeys.Length;i++)
				{
					CQueryWherePara cq=ParaDescription.GetWherePara(whereKeys[i]);
					// ColumValue is inserted as its raw text with no quoting added here, so string
					// values must arrive already in SQL literal form.
					v_wherePara.Append(cq.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cq.Operation) + " " + cq.ColumValue + " and ");
				}
				// Every condition ends with " and ". Removing the last four characters drops "and
				// " and leaves one space: "TaskID = 5 and " becomes "TaskID = 5 ".
				v_wherePara.Remove(v_wherePara.Length-4,4);
			}

			// OtherWhere is free-form SQL. It is added with " and " when queued conditions exist
			// and with " where " otherwise, so it must not start with either keyword.
			if (OtherWhere.Trim() != "")
			{
				if (v_wherePara.Length > 0)
				{v_wherePara.Append( " and " + OtherWhere);}
				else 
				{v_wherePara.Append(" where " + OtherWhere);} 
			}
			// The SELECT part, the WHERE part and the sort are joined in that fixed order. Any of
			// the last two may be empty, which leaves "select ... from vo_Task_Parts_Plan with
			// (nolock)  " plus a space.
			DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run(v_showPara.ToString()+v_wherePara.ToString()+" " + v_sort, v_connection);
			return v_dt;
		}
		
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The out parameter is set to zero first and then filled by the overload that receives
			// the connection.
			o_allrecord_cnt = 0;
			using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_conn);
			}
		}
		
		/// <summary>
		/// Unlike the overload above, this one builds fragments rather than a full statement. It
		/// builds a column list without "select", a condition list without "where", and a sort with
		/// its direction, then passes them separately to the paged Run overload together with the
		/// view name.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt =0;
			// Adds the direction to the sort text: with v_sort "TaskNo", desc gives "TaskNo desc"
			// and asc gives "TaskNo asc". OrderDirection.none leaves v_sort as it was.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{ v_sort +=" desc";}
				else
				{ v_sort +=" asc";}
			}

			System.Text.StringBuilder v_showPara = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wherePara = new System.Text.StringBuilder();
			string[] showKeys=ParaDescription.ShowKeys;
			string[] whereKeys=ParaDescription.WhereKeys;
			if(showKeys.Length>0)
			{
				for(int i=0;i<showKeys.Length;i++)
				{
					
					CQueryShowPara cq=ParaDescription.GetShowPara(showKeys[i]);
					v_showPara.Append(cq.ColumName.Name + " as " + cq.ShowColumName + ",");
	
				}
				v_showPara.Remove(v_showPara.Length-1,1);
			}
			else
			{
				// With no display columns queued, "*" is the whole column list.
				v_showPara.Append("*");
			}
			if(whereKeys.Length>0)
			{
				for(int i=0;i<whereKeys.Length;i++)
				{
					CQueryWherePara cq=ParaDescription.GetWherePara(whereKeys[i]);
					v_wherePara.Append(cq.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cq.Operation) + " " + cq.ColumValue + " and ");
				}
				// Same trailing-"and " cut as in the non-paged query: "TaskID = 5 and " becomes
				// "TaskID = 5 ".
				v_wherePara.Remove(v_wherePara.Length-4,4);
			}
			// OtherWhere is added bare when no queued conditions exist, because the where keyword
			// is not part of the fragment passed here.
			if (OtherWhere.Trim() != "")
			{
				if (v_wherePara.Length > 0)
				{v_wherePara.Append( " and " + OtherWhere);}
				else 
				{v_wherePara.Append(OtherWhere);} 
			}
			// The row count is passed by ref, so whatever Run leaves in it after starting from
			// zero reaches the caller through o_allrecord_cnt. Page size and page index go to Run
			// unchanged.
			DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run("vo_Task_Parts_Plan", v_wherePara.ToString() ,v_showPara.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt); 
			return v_dt;
		}
	}
}
