//以下是表： vs_SizeGroup_Detail_Stock_From_Task 的查询条件属性类: CQueryPara_270208
 
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Common
{
	/// <summary>
	/// Describes the view vs_SizeGroup_Detail_Stock_From_Task for building queries: the static
	/// getters hand out column descriptors, the constructor fills the name tables, the Add
	/// overloads collect select and where parameters in _propertycollection, and the Query
	/// overloads turn those parameters into SQL text and run it.
	/// </summary>
	public class CQueryPara_270208: EvlaRa.DataLib.CQueryParaBase
	{
		//列名属性
		public static EvlaRa.DataLib.CTableColumn ID//No : 1
		{
			// Each static getter builds a new CTableColumn on every read. Its name, type text and
			// trailing number match the entry made for the same column in the constructor, so a
			// column that is added, renamed or renumbered must change in both places.
			get {return new EvlaRa.DataLib.CTableColumn("ID", "", "Int",1);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn SchemeGUID//No : 2
		{
			get {return new EvlaRa.DataLib.CTableColumn("SchemeGUID", "", "Char",2);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn ModuleID//No : 3
		{
			get {return new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int",3);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn BillID//No : 4
		{
			get {return new EvlaRa.DataLib.CTableColumn("BillID", "", "Int",4);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn ProductRecGUID//No : 5
		{
			get {return new EvlaRa.DataLib.CTableColumn("ProductRecGUID", "", "Char",5);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn ProductID//No : 6
		{
			get {return new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int",6);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn SpecID//No : 7
		{
			get {return new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int",7);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Color//No : 8
		{
			get {return new EvlaRa.DataLib.CTableColumn("Color", "", "VarChar",8);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn SizeCodeName//No : 9
		{
			get {return new EvlaRa.DataLib.CTableColumn("SizeCodeName", "", "VarChar",9);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn SourceModuleID//No : 10
		{
			get {return new EvlaRa.DataLib.CTableColumn("SourceModuleID", "", "Int",10);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn SourceSizeCodeID//No : 11
		{
			get {return new EvlaRa.DataLib.CTableColumn("SourceSizeCodeID", "", "Int",11);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field01//No : 12
		{
			// Field01 to Field20 are all declared Decimal and numbered 12 to 31 in a row, so each
			// number is eleven more than the field's suffix.
			get {return new EvlaRa.DataLib.CTableColumn("Field01", "", "Decimal",12);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field02//No : 13
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field02", "", "Decimal",13);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field03//No : 14
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field03", "", "Decimal",14);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field04//No : 15
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field04", "", "Decimal",15);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field05//No : 16
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field05", "", "Decimal",16);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field06//No : 17
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field06", "", "Decimal",17);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field07//No : 18
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field07", "", "Decimal",18);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field08//No : 19
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field08", "", "Decimal",19);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field09//No : 20
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field09", "", "Decimal",20);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field10//No : 21
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field10", "", "Decimal",21);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field11//No : 22
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field11", "", "Decimal",22);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field12//No : 23
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field12", "", "Decimal",23);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field13//No : 24
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field13", "", "Decimal",24);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field14//No : 25
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field14", "", "Decimal",25);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field15//No : 26
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field15", "", "Decimal",26);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field16//No : 27
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field16", "", "Decimal",27);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field17//No : 28
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field17", "", "Decimal",28);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field18//No : 29
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field18", "", "Decimal",29);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field19//No : 30
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field19", "", "Decimal",30);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Field20//No : 31
		{
			get {return new EvlaRa.DataLib.CTableColumn("Field20", "", "Decimal",31);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn InnerNum//No : 32
		{
			get {return new EvlaRa.DataLib.CTableColumn("InnerNum", "", "Decimal",32);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn InnerBoxNum//No : 33
		{
			// InnerBoxNum is the only count column here typed Int. InnerNum and TotalNum on either
			// side of it are Decimal.
			get {return new EvlaRa.DataLib.CTableColumn("InnerBoxNum", "", "Int",33);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn TotalNum//No : 34
		{
			get {return new EvlaRa.DataLib.CTableColumn("TotalNum", "", "Decimal",34);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn Status//No : 35
		{
			get {return new EvlaRa.DataLib.CTableColumn("Status", "", "Char",35);}
		}

		//列名属性
		public static EvlaRa.DataLib.CTableColumn SortID//No : 36
		{
			get {return new EvlaRa.DataLib.CTableColumn("SortID", "", "Int",36);}
		}


		/// <summary>
		///获取<see cref="CQueryPara_270208"/>的构造函数
		/// </summary>
		private CQueryPara_270208()
		{
			// Every Add overload below appends to this collection, so it has to be set before any
			// Add is called.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

			// _list maps a column name to its descriptor, and _column_list maps the same name to
			// its display caption. Hashtable keeps no order, so _arraylist holds the names in
			// declaration order.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			// The Query overloads below write this view name as literal text rather than reading
			// _viewname, so renaming the view means changing those literals as well.
			_viewname = "vs_SizeGroup_Detail_Stock_From_Task";

			// Each column adds three entries under one key. Hashtable.Add throws ArgumentException
			// on a key it already holds, so a name listed twice makes the constructor fail.
			_arraylist.Add("ID");
			// ID is the only column whose caption is its own name. Every other column gets a
			// Chinese caption.
			_column_list.Add("ID", "ID");
			_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int",1));
			_arraylist.Add("SchemeGUID");
			_column_list.Add("SchemeGUID", "方案GUID");
			_list.Add("SchemeGUID", new EvlaRa.DataLib.CTableColumn("SchemeGUID", "", "Char",2));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID", "模块ID");
			_list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int",3));
			_arraylist.Add("BillID");
			_column_list.Add("BillID", "主表ID");
			_list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int",4));
			_arraylist.Add("ProductRecGUID");
			_column_list.Add("ProductRecGUID", "产品明细RecGUID");
			_list.Add("ProductRecGUID", new EvlaRa.DataLib.CTableColumn("ProductRecGUID", "", "Char",5));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID", "产品ID");
			_list.Add("ProductID", new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int",6));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID", "规格ID");
			_list.Add("SpecID", new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int",7));
			_arraylist.Add("Color");
			_column_list.Add("Color", "颜色");
			_list.Add("Color", new EvlaRa.DataLib.CTableColumn("Color", "", "VarChar",8));
			_arraylist.Add("SizeCodeName");
			_column_list.Add("SizeCodeName", "产品");
			_list.Add("SizeCodeName", new EvlaRa.DataLib.CTableColumn("SizeCodeName", "", "VarChar",9));
			_arraylist.Add("SourceModuleID");
			_column_list.Add("SourceModuleID", "来源模块ID");
			_list.Add("SourceModuleID", new EvlaRa.DataLib.CTableColumn("SourceModuleID", "", "Int",10));
			_arraylist.Add("SourceSizeCodeID");
			_column_list.Add("SourceSizeCodeID", "来源明细ID");
			_list.Add("SourceSizeCodeID", new EvlaRa.DataLib.CTableColumn("SourceSizeCodeID", "", "Int",11));
			_arraylist.Add("Field01");
			_column_list.Add("Field01", "值1");
			_list.Add("Field01", new EvlaRa.DataLib.CTableColumn("Field01", "", "Decimal",12));
			_arraylist.Add("Field02");
			_column_list.Add("Field02", "值2");
			_list.Add("Field02", new EvlaRa.DataLib.CTableColumn("Field02", "", "Decimal",13));
			_arraylist.Add("Field03");
			_column_list.Add("Field03", "值3");
			_list.Add("Field03", new EvlaRa.DataLib.CTableColumn("Field03", "", "Decimal",14));
			_arraylist.Add("Field04");
			_column_list.Add("Field04", "值4");
			_list.Add("Field04", new EvlaRa.DataLib.CTableColumn("Field04", "", "Decimal",15));
			_arraylist.Add("Field05");
			_column_list.Add("Field05", "值5");
			_list.Add("Field05", new EvlaRa.DataLib.CTableColumn("Field05", "", "Decimal",16));
			_arraylist.Add("Field06");
			_column_list.Add("Field06", "值6");
			_list.Add("Field06", new EvlaRa.DataLib.CTableColumn("Field06", "", "Decimal",17));
			_arraylist.Add("Field07");
			_column_list.Add("Field07", "值7");
			_list.Add("Field07", new EvlaRa.DataLib.CTableColumn("Field07", "", "Decimal",18));
			_arraylist.Add("Field08");
			_column_list.Add("Field08", "值8");
			_list.Add("Field08", new EvlaRa.DataLib.CTableColumn("Field08", "", "Decimal",19));
			_arraylist.Add("Field09");
			_column_list.Add("Field09", "值9");
			_list.Add("Field09", new EvlaRa.DataLib.CTableColumn("Field09", "", "Decimal",20));
			_arraylist.Add("Field10");
			_column_list.Add("Field10", "值10");
			_list.Add("Field10", new EvlaRa.DataLib.CTableColumn("Field10", "", "Decimal",21));
			_arraylist.Add("Field11");
			_column_list.Add("Field11", "值11");
			_list.Add("Field11", new EvlaRa.DataLib.CTableColumn("Field11", "", "Decimal",22));
			_arraylist.Add("Field12");
			_column_list.Add("Field12", "值12");
			_list.Add("Field12", new EvlaRa.DataLib.CTableColumn("Field12", "", "Decimal",23));
			_arraylist.Add("Field13");
			_column_list.Add("Field13", "值13");
			_list.Add("Field13", new EvlaRa.DataLib.CTableColumn("Field13", "", "Decimal",24));
			_arraylist.Add("Field14");
			_column_list.Add("Field14", "值14");
			_list.Add("Field14", new EvlaRa.DataLib.CTableColumn("Field14", "", "Decimal",25));
			_arraylist.Add("Field15");
			_column_list.Add("Field15", "值15");
			_list.Add("Field15", new EvlaRa.DataLib.CTableColumn("Field15", "", "Decimal",26));
			_arraylist.Add("Field16");
			_column_list.Add("Field16", "值16");
			_list.Add("Field16", new EvlaRa.DataLib.CTableColumn("Field16", "", "Decimal",27));
			_arraylist.Add("Field17");
			_column_list.Add("Field17", "值17");
			_list.Add("Field17", new EvlaRa.DataLib.CTableColumn("Field17", "", "Decimal",28));
			_arraylist.Add("Field18");
			_column_list.Add("Field18", "值18");
			_list.Add("Field18", new EvlaRa.DataLib.CTableColumn("Field18", "", "Decimal",29));
			_arraylist.Add("Field19");
			_column_list.Add("Field19", "值19");
			_list.Add("Field19", new EvlaRa.DataLib.CTableColumn("Field19", "", "Decimal",30));
			_arraylist.Add("Field20");
			_column_list.Add("Field20", "值20");
			_list.Add("Field20", new EvlaRa.DataLib.CTableColumn("Field20", "", "Decimal",31));
			_arraylist.Add("InnerNum");
			_column_list.Add("InnerNum", "小计数");
			_list.Add("InnerNum", new EvlaRa.DataLib.CTableColumn("InnerNum", "", "Decimal",32));
			_arraylist.Add("InnerBoxNum");
			_column_list.Add("InnerBoxNum", "内盒数量");
			_list.Add("InnerBoxNum", new EvlaRa.DataLib.CTableColumn("InnerBoxNum", "", "Int",33));
			_arraylist.Add("TotalNum");
			_column_list.Add("TotalNum", "合计数");
			_list.Add("TotalNum", new EvlaRa.DataLib.CTableColumn("TotalNum", "", "Decimal",34));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char",35));
			_arraylist.Add("SortID");
			_column_list.Add("SortID", "排序号");
			_list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int",36));
		}

		/// <summary>
		///CQueryPara_270208的一个实例
		/// </summary>
		public static CQueryPara_270208 Instance()
		{
			// The constructor is private, so this is the only way to create an instance. Each call
			// builds a new object and refills all three tables.
			return new CQueryPara_270208();
		}


		/// <summary>
		///Add function
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			// Records a where condition. The column, value and operator are wrapped in one
			// CQueryWherePara, and both Query paths later read it back through
			// ParaDescription.GetWherePara.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// The integer is cast to OperationMark. A C# enum cast does not check its value, so an int
		/// with no matching member still passes through unchanged.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)((EvlaRa.DataLib.OperationMark)v_operation)));
		}


		/// <summary>
		///Add function
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			// Records a select column together with the alias that the Query methods place after
			// "as".
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			// Records a select column without an explicit alias and leaves the alias to
			// CQueryShowPara.Instance.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}


		/// <summary>
		///查询函数
		/// </summary>
		/// <returns>以DataTable形式返回查询结果</returns>
		public override DataTable Query(string v_sort )
		{
			// The connection is disposed when the using block ends, after the inner Query has
			// returned. The DataTable is handed back after that disposal.
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, connection);
			}
		}


		/// <summary>
		///查询函数
		/// </summary>
		/// <returns>以DataTable形式返回查询结果</returns>
		public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			// The SQL is built in two parts, the select/from text and the where text, and joined
			// in front of v_sort at the end.
			System.Text.StringBuilder v_showlist = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wherelist = new System.Text.StringBuilder();

			//从主表取得需要查询的字段名
			//如果是以附表查询，可从附表取得需要查询的字段名。
			string []showkeys = ParaDescription.ShowKeys;
			// Both key arrays come from ParaDescription on the base class. Their lengths choose
			// between an explicit column list or "*", and between a where clause or none.
			string []wherekeys = ParaDescription.WhereKeys;

			//select
			if(showkeys.Length > 0)
			{
				// Each show parameter adds "name as alias,". For example, ID with alias A and
				// Color with alias B give "select ID as A,Color as B,".
				v_showlist.Append("select ");
				for(int i = 0; i < showkeys.Length; i++)
				{
					EvlaRa.DataLib.CQueryShowPara sp = ParaDescription.GetShowPara(showkeys[i]);
					v_showlist.Append(sp.ColumName.Name +" as "+ sp.ShowColumName+",");
				}
				// Drops the trailing comma left by the loop. This is only reached when the loop
				// ran at least once, so there is always a comma to remove.
				v_showlist.Remove(v_showlist.Length - 1, 1);
				v_showlist.Append(" from vs_SizeGroup_Detail_Stock_From_Task with (nolock) ");
			}
			else
			{
				// With no show parameters, every column of the view is selected under its own
				// name.
				v_showlist.Append("select * from vs_SizeGroup_Detail_Stock_From_Task with (nolock) ");
			}

			//where
			if(wherekeys.Length > 0)
			{
				// Each condition becomes "name op value and ". The value is inserted as written,
				// so text values must carry their own quotes, for example "'red'" for Color.
				v_wherelist.Append(" where ");
				for(int j = 0; j < wherekeys.Length; j++)
				{
					EvlaRa.DataLib.CQueryWherePara wp = ParaDescription.GetWherePara(wherekeys[j]);
					v_wherelist.Append(wp.ColumName.Name +" "+ EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wp.Operation) + " "+wp.ColumValue + " and ");
				}
				// Removes the last "and " and keeps the space before it. One condition, ID with
				// value 5, leaves " where ID <op> 5 ".
				v_wherelist.Remove(v_wherelist.Length - 4, 4);
			}

			// OtherWhere is raw SQL from the base class. Text that is only whitespace is skipped.
			// Otherwise it is joined with " and " to the built conditions, or opens the where
			// clause when there are none.
			if(this.OtherWhere.Trim() != "")
			{
				if(v_wherelist.Length > 0)
				{
					v_wherelist.Append(" and "+this.OtherWhere);
				}
				else
				{
					v_wherelist.Append(" where "+this.OtherWhere);
				}
			}

			// v_sort is appended as written after a single space and nothing adds "order by". It
			// must therefore be a complete clause such as "order by SortID", or empty.
			DataTable result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showlist.ToString() + v_wherelist.ToString() + " "+ v_sort, v_connection);
			return result;
		}


		/// <summary>
		///分页查询
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// The paged overload uses the same pattern: open a connection from the current
			// environment's connection string, delegate, then dispose the connection when the call
			// returns.
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
			}
		}


		/// <summary>
		///分页查询
		/// </summary>
		/// <returns>以DataTable形式返回查询结果</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			// The count is reset to zero here. It is then passed by ref to Run, which may
			// overwrite it.
			o_allrecord_cnt = 0;
			// The direction is added to the sort text. "SortID" with desc becomes "SortID desc",
			// with any other direction except none it becomes "SortID asc", and none leaves v_sort
			// unchanged.
			if( v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if( v_orderdirection== EvlaRa.DataLib.OrderDirection.desc )
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}

			System.Text.StringBuilder v_showlist = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wherelist = new System.Text.StringBuilder();

			//从主表取得需要查询的字段名
			//如果是以附表查询，可从附表取得需要查询的字段名。
			string []showkeys = ParaDescription.ShowKeys;
			string []wherekeys = ParaDescription.WhereKeys;

			//select
			if(showkeys.Length > 0)
			{
				// Unlike the non-paged Query, only the bare column list is built, with no "select"
				// or "from", because Run takes the view name, columns and where text as separate
				// arguments.
				for(int i = 0; i < showkeys.Length; i++)
				{
					EvlaRa.DataLib.CQueryShowPara sp = ParaDescription.GetShowPara(showkeys[i]);
					v_showlist.Append(sp.ColumName.Name +" as "+ sp.ShowColumName+",");
				}
				v_showlist.Remove(v_showlist.Length - 1, 1);
			}
			else
			{
				// With no show parameters the column list is "*".
				v_showlist.Append("*");
			}

			//where
			if(wherekeys.Length > 0)
			{
				// The where text gets no leading " where " keyword. After the trailing "and " is
				// trimmed, one condition reads "ID <op> 5 ".
				for(int j = 0; j < wherekeys.Length; j++)
				{
					EvlaRa.DataLib.CQueryWherePara wp = ParaDescription.GetWherePara(wherekeys[j]);
					v_wherelist.Append(wp.ColumName.Name +" "+ EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wp.Operation) + " "+wp.ColumValue + " and ");
				}
				v_wherelist.Remove(v_wherelist.Length - 4, 4);
			}
			if(this.OtherWhere.Trim() != "")
			{
				if(v_wherelist.Length > 0)
				{
					v_wherelist.Append(" and "+this.OtherWhere);
				}
				else
				{
					// Here OtherWhere alone becomes the where text, again without the " where "
					// keyword, which matches the form built for the conditions above.
					v_wherelist.Append(this.OtherWhere);
				}
			}

			// Passes the view name, where text, column list, sort text, page size, page index and
			// connection separately. The total row count comes back through the ref argument into
			// o_allrecord_cnt.
			DataTable result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_SizeGroup_Detail_Stock_From_Task", v_wherelist.ToString(), v_showlist.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			// The table holds whatever Run returned for the requested page, and o_allrecord_cnt
			// holds the count Run reported.
			return result;
		}
	} 
}
