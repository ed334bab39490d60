/*
 * Reads the vs_Task_Parts view for the TaskProductPartsSpec columns, with the same
 * build-then-query cycle as the other query parameter classes. Each static property hands out a
 * fresh descriptor for one of the view's twenty-five columns, numbered 1 to 25 in declaration
 * order. The private constructor, reached through Instance, records every column's key, caption
 * and descriptor in that order. The Add overloads collect display columns and filter conditions
 * into _propertycollection before any Query call. Query then assembles SQL from the keys
 * ParaDescription returns and from OtherWhere, either as one full statement or as separate pieces
 * for a paged Run with a total count.
 */
namespace PelteVio.Carry
{
	/// <summary>
	/// <<TaskProductPartsSpec>>QueryPara from vs_Task_Parts
	/// </summary>
	public class CQueryPara_130082:EvlaRa.DataLib.CQueryParaBase
	{
		///<summary>
		///列<<TaskProductPartsSpec.TaskProductID>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn TaskProductID
		{ 
			get
			{
				// The four arguments are the column name, an empty second string, the SQL type
				// name and the column's number, which here counts up from 1 in declaration order.
				return new EvlaRa.DataLib.CTableColumn("TaskProductID","","Int",1);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.ID>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ID","","Int",2);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.ModuleID>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn ModuleID
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.SourceMainID>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn SourceMainID
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SourceMainID","","Int",4);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.PartsType>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn PartsType
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PartsType","","Int",5);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.SpecID>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn SpecID
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",6);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.PartsSpecID>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn PartsSpecID
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PartsSpecID","","Int",7);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.ProductRatio>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn ProductRatio
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductRatio","","Int",8);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.PartsRatio>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn PartsRatio
		{ 
			get
			{
				// PartsRatio uses the Decimal type name even though ProductRatio above uses Int,
				// so the two ratio columns carry different type text.
				return new EvlaRa.DataLib.CTableColumn("PartsRatio","","Decimal",9);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.CostPrice>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn CostPrice
		{ 
			get
			{
				// CostPrice is described with the Decimal type name, like PartsRatio.
				return new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",10);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.PartsUnit>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn PartsUnit
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PartsUnit","","VarChar",11);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.VersionNo>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn VersionNo
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("VersionNo","","Int",12);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.LastVersionNo>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn LastVersionNo
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("LastVersionNo","","Int",13);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.RecGUID>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn RecGUID
		{ 
			get
			{
				// RecGUID is described as Char, the type name shared by PartGUID, Status and
				// PackAlone in this class.
				return new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",14);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.EditTime>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn EditTime
		{ 
			get
			{
				// EditTime is the only column in this view described as DateTime.
				return new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",15);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.SortID>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn SortID
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SortID","","Int",16);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.Status>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn Status
		{ 
			get
			{
				// Status is described as Char rather than Int, so a condition on it compares
				// against the text the caller supplies.
				return new EvlaRa.DataLib.CTableColumn("Status","","Char",17);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.GoodsCode>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",18);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.GoodsCName>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",19);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.GoodsEName>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",20);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.CustGoodsCode>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",21);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.SpecNo>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn SpecNo
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",22);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.TypeName>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn TypeName
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",23);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.PartGUID>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn PartGUID
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PartGUID","","Char",24);
			}
		}

		///<summary>
		///列<<TaskProductPartsSpec.PackAlone>>属性定义
		///</summary>
		public static EvlaRa.DataLib.CTableColumn PackAlone
		{ 
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PackAlone","","Char",25);
			}
		}


		///<summary>
		///构造函数
		///</summary>
		private CQueryPara_130082()
		{
			// These five assignments give the base-class fields their values. The view name kept
			// in _viewname is repeated literally in the SQL built by the Query methods, so the two
			// must stay in step.
			_propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			_viewname="vs_Task_Parts";
      
			//TaskProductPartsSpec.TaskProductID
			_arraylist.Add("TaskProductID");
			_column_list.Add("TaskProductID","任务商品ID");
			_list.Add("TaskProductID",new EvlaRa.DataLib.CTableColumn("TaskProductID","","Int",1));

			//TaskProductPartsSpec.ID
			_arraylist.Add("ID");
			// The caption for ID is the key text itself. Captions are stored only as Hashtable
			// values, so repeats are allowed.
			_column_list.Add("ID","ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));

			//TaskProductPartsSpec.ModuleID
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));

			//TaskProductPartsSpec.SourceMainID
			_arraylist.Add("SourceMainID");
			_column_list.Add("SourceMainID","主表ID");
			_list.Add("SourceMainID",new EvlaRa.DataLib.CTableColumn("SourceMainID","","Int",4));

			//TaskProductPartsSpec.PartsType
			_arraylist.Add("PartsType");
			_column_list.Add("PartsType","类型");
			// PartsType and TypeName are given the same caption text, which is accepted because
			// only keys must be distinct in _column_list.
			_list.Add("PartsType",new EvlaRa.DataLib.CTableColumn("PartsType","","Int",5));

			//TaskProductPartsSpec.SpecID
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","产品规格ID");
			_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",6));

			//TaskProductPartsSpec.PartsSpecID
			_arraylist.Add("PartsSpecID");
			_column_list.Add("PartsSpecID","配件规格ID");
			_list.Add("PartsSpecID",new EvlaRa.DataLib.CTableColumn("PartsSpecID","","Int",7));

			//TaskProductPartsSpec.ProductRatio
			_arraylist.Add("ProductRatio");
			_column_list.Add("ProductRatio","成品数量");
			_list.Add("ProductRatio",new EvlaRa.DataLib.CTableColumn("ProductRatio","","Int",8));

			//TaskProductPartsSpec.PartsRatio
			_arraylist.Add("PartsRatio");
			_column_list.Add("PartsRatio","配件数量");
			// The descriptors added to _list mirror the static properties of the same name, with
			// the same name, type text and number, so changing a column means editing both places.
			_list.Add("PartsRatio",new EvlaRa.DataLib.CTableColumn("PartsRatio","","Decimal",9));

			//TaskProductPartsSpec.CostPrice
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice","成本价");
			_list.Add("CostPrice",new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",10));

			//TaskProductPartsSpec.PartsUnit
			_arraylist.Add("PartsUnit");
			_column_list.Add("PartsUnit","单位");
			_list.Add("PartsUnit",new EvlaRa.DataLib.CTableColumn("PartsUnit","","VarChar",11));

			//TaskProductPartsSpec.VersionNo
			_arraylist.Add("VersionNo");
			_column_list.Add("VersionNo","版本号");
			_list.Add("VersionNo",new EvlaRa.DataLib.CTableColumn("VersionNo","","Int",12));

			//TaskProductPartsSpec.LastVersionNo
			_arraylist.Add("LastVersionNo");
			_column_list.Add("LastVersionNo","上个版本号");
			_list.Add("LastVersionNo",new EvlaRa.DataLib.CTableColumn("LastVersionNo","","Int",13));

			//TaskProductPartsSpec.RecGUID
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","GUID");
			_list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",14));

			//TaskProductPartsSpec.EditTime
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","修改版本时间");
			_list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",15));

			//TaskProductPartsSpec.SortID
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",16));

			//TaskProductPartsSpec.Status
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",17));

			//TaskProductPartsSpec.GoodsCode
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",18));

			//TaskProductPartsSpec.GoodsCName
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",19));

			//TaskProductPartsSpec.GoodsEName
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",20));

			//TaskProductPartsSpec.CustGoodsCode
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",21));

			//TaskProductPartsSpec.SpecNo
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编码");
			_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",22));

			//TaskProductPartsSpec.TypeName
			_arraylist.Add("TypeName");
			_column_list.Add("TypeName","类型");
			_list.Add("TypeName",new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",23));

			//TaskProductPartsSpec.PartGUID
			_arraylist.Add("PartGUID");
			_column_list.Add("PartGUID","自身GUID");
			_list.Add("PartGUID",new EvlaRa.DataLib.CTableColumn("PartGUID","","Char",24));

			//TaskProductPartsSpec.PackAlone
			_arraylist.Add("PackAlone");
			_column_list.Add("PackAlone","与成品分开装箱");
			// PackAlone is the last column added, which makes _arraylist hold twenty-five keys in
			// the same order as the numbers 1 to 25.
			_list.Add("PackAlone",new EvlaRa.DataLib.CTableColumn("PackAlone","","Char",25));
		}
		
		///<summary>
		///强制使用类的实例化方法
		///</summary>
		///<returns>返回类的内存实例</returns>
		public static CQueryPara_130082 Instance()
		{
			// Every call returns a new object with its own key tables, and since the constructor
			// is private, outside code creates instances this way.
			return new CQueryPara_130082();
		}

		///<summary>
		///添加检索条件
		///</summary>
		///<param name="v_columnname">表列对象定义</param>
		///<param name="v_columnvalue">该列的检索条件值</param>
		///<param name="v_operation">操作符</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			// A condition is stored as a where parameter built from the column, the value text and
			// the mark. Query inserts ColumValue unchanged between the mark and " and ", so text
			// values need whatever quoting SQL expects.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		///<summary>
		///添加检索条件
		///</summary>
		///<param name="v_columnname">表列对象定义</param>
		///<param name="v_columnvalue">该列的检索条件值</param>
		///<param name="v_operation">操作符</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// This lets callers pass the mark as an int. An enum cast in C# performs no range
			// check, so any int is accepted and stored as an OperationMark.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}

		///<summary>
		///添加显示的列
		///</summary>
		///<param name="v_columnname">显示的列名</param>
		///<param name="v_showcolumname">显示的别名</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			// The display column is stored with the given alias, which Query places after "as" in
			// the select list without quoting.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		///<summary>
		///添加显示的列
		///</summary>
		///<param name="v_columnname">显示的列名</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			// This adds a display column without an alias argument, and Query writes the "as"
			// clause from the ShowColumName of the stored show parameter.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		///<summary>
		///唯一查询函数
		///</summary>
		///<param name="v_sort">排序语句</param>
		///<returns>数据集DataTable</returns>
		public override System.Data.DataTable Query(string v_sort)
		{
			// The connection is created from CEnvironment's current connection string and is
			// disposed on leaving the using block, after the other overload has returned.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}

		///<summary>
		///唯一指定Connection的查询函数
		///</summary>
		///<param name="v_sort">排序语句</param>
		///<param name="v_connection">sqlconnection</param>
		///<returns>数据集DataTable</returns>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			// The select part and the where part are built separately and only concatenated, with
			// the sort text, in the Run call at the end.
			System.Text.StringBuilder v_sqlcolumn=new System.Text.StringBuilder();
			System.Text.StringBuilder v_sqlwhere=new System.Text.StringBuilder();
			string[] v_show_keys=ParaDescription.ShowKeys;
			string[] v_where_keys=ParaDescription.WhereKeys;

			// When no display column was added, every column is selected. Otherwise each chosen
			// column becomes "name as alias,", and the final comma is cut before " from " is
			// appended.
			if (v_show_keys.Length>0)
			{
				v_sqlcolumn.Append("select ");
				for(int i=0;i<v_show_keys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_show_keys[i]);
					v_sqlcolumn.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_sqlcolumn.Remove(v_sqlcolumn.Length-1,1);
				// The SQL Server hint with (nolock) reads without shared locks, so rows changed by
				// transactions still in progress can be returned.
				v_sqlcolumn.Append(" from vs_Task_Parts with (nolock) ");
			}
			else
			{
				v_sqlcolumn.Append("select * from vs_Task_Parts with (nolock) ");
			}
      
			// When there are conditions, each is written as "name mark value and ", and removing
			// four characters strips the last "and " while keeping the space. For example, SpecID
			// with value 12 and Status with value '1' give " where SpecID m 12 and Status m '1' ",
			// with m being the mark text.
			if (v_where_keys.Length>0)
			{
				v_sqlwhere.Append(" where ");
				for(int i=0;i<v_where_keys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_where_keys[i]);
					v_sqlwhere.Append(v_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				v_sqlwhere.Remove(v_sqlwhere.Length-4,4);
			}

			// Calling Trim means OtherWhere must not be null. Its text joins the conditions with "
			// and ", or opens the clause with " where " when there were none.
			if (OtherWhere.Trim()!="")
			{
				if (v_sqlwhere.Length>0)
				{
					v_sqlwhere.Append(" and "+OtherWhere);
				}
				else
				{
					v_sqlwhere.Append(" where "+OtherWhere);
				}
			}

			// The sort text follows after a single space and is not checked, so it must be empty
			// or hold its own order by keyword for the statement to be valid.
			System.Data.DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sqlcolumn.ToString()+v_sqlwhere.ToString()+" "+v_sort,v_connection);
			return dt;
		}

		///<summary>
		///分页查询函数
		///</summary>
		///<param name="v_pagesize">每页记录数</param>
		///<param name="v_pageindex">当前页；1为首页</param>
		///<param name="v_sort">排序语句</param>
		///<param name="v_orderdirection">排序方向</param>
		///<param name="o_allrecord_cnt">返回所有记录数</param>
		///<returns>数据集DataTable</returns>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out count must be assigned before any return, and the call below overwrites it
			// with the count from Run.
			o_allrecord_cnt=0;
			using (System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		///<summary>
		///指定Connection的分页查询函数
		///</summary>
		///<param name="v_pagesize">每页记录数</param>
		///<param name="v_pageindex">当前页；1为首页</param>
		///<param name="v_sort">排序语句</param>
		///<param name="v_orderdirection">排序方向</param>
		///<param name="o_allrecord_cnt">返回所有记录数</param>
		///<param name="v_connection">sqlconnection</param>
		///<returns>数据集DataTable</returns>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// The direction is added to the sort text here. For example, "SortID" with asc becomes
			// "SortID asc", while none keeps "SortID" unchanged and any direction other than desc
			// or none also yields " asc".
			if (v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if (v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
					v_sort+=" desc";
				else
					v_sort+=" asc";
			}
			System.Text.StringBuilder v_sqlcolumn=new System.Text.StringBuilder();
			System.Text.StringBuilder v_sqlwhere=new System.Text.StringBuilder();
			string[] v_show_keys=ParaDescription.ShowKeys;
			string[] v_where_keys=ParaDescription.WhereKeys;
		
			// The column list is built without select or from because the view name is passed to
			// Run on its own. "*" is used when no display column was chosen.
			if (v_show_keys.Length>0)
			{
				for(int i=0;i<v_show_keys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_show_keys[i]);
					v_sqlcolumn.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_sqlcolumn.Remove(v_sqlcolumn.Length-1,1);
			}
			else
			{
				v_sqlcolumn.Append("*");
			}
      
			// The conditions are joined the same way as in the plain Query but with no " where "
			// prefix, so two conditions give "SpecID m 12 and Status m '1' ".
			if (v_where_keys.Length>0)
			{
				for(int i=0;i<v_where_keys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_where_keys[i]);
					v_sqlwhere.Append(v_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				v_sqlwhere.Remove(v_sqlwhere.Length-4,4);
			}

			// OtherWhere is appended after " and " when conditions exist, and otherwise it becomes
			// the whole where text, still without a where keyword.
			if (OtherWhere.Trim()!="")
			{
				if (v_sqlwhere.Length>0)
				{
					v_sqlwhere.Append(" and "+OtherWhere);
				}
				else
				{
					v_sqlwhere.Append(OtherWhere);
				}
			}

			// The paging Run receives the view name, the where text, the column list, the sort
			// with direction, the page size, the 1-based page index and the connection. The total
			// count comes back through the ref argument.
			System.Data.DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_Task_Parts",v_sqlwhere.ToString(),v_sqlcolumn.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}
}
