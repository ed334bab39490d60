/*
 * Builds and runs select queries against the SQL Server view vs_SizeGroup_Detail_Bill_Settle,
 * whose 36 columns are exposed as static CTableColumn descriptors and registered again, in the
 * same order, by the private constructor. Callers get an instance from Instance(), record output
 * columns and filter conditions into _propertycollection through the Add overloads, and then call
 * Query. Query takes the show keys and where keys from ParaDescription, joins them with OtherWhere
 * into SQL text, and hands it to CSqlServerDataQueryAcess. The plain overloads send one complete
 * select statement; the paged overloads send the column, where and sort pieces separately with
 * page size and index. The overloads without a connection argument build a SqlConnection from
 * CEnvironment's current connection string and dispose it when the inner call returns.
 */
using System;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
	/// <summary>
	/// summary of CQueryPara_270131.
	/// </summary>
	public class CQueryPara_270131 : CQueryParaBase
	{
		#region -- ** --------- 字段属性定义 ---------- ** --
		/// <summary>
		/// Each getter builds a new CTableColumn on every access, holding the column name, an empty
		/// second argument, the SQL type name and a 1-based ordinal. The ordinals run from 1 to 36
		/// down this region and match the entries the constructor adds to _list, so a change here
		/// must be repeated there.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}	
		/// <summary>
		/// 方案GUID
		/// </summary>
		public static CTableColumn SchemeGUID
		{
			get
			{
				return new CTableColumn("SchemeGUID","","Char",2);
			}
		}	
		/// <summary>
		/// 模块ID
		/// </summary>
		public static CTableColumn ModuleID
		{
			get
			{
				return new CTableColumn("ModuleID","","Int",3);
			}
		}	
		/// <summary>
		/// 主表ID
		/// </summary>
		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID","","Int",4);
			}
		}	
		/// <summary>
		/// 产品明细RecGUID
		/// </summary>
		public static CTableColumn ProductRecGUID
		{
			get
			{
				return new CTableColumn("ProductRecGUID","","Char",5);
			}
		}	
		/// <summary>
		/// 产品ID
		/// </summary>
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",6);
			}
		}	
		/// <summary>
		/// 规格ID
		/// </summary>
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID","","Int",7);
			}
		}	
		/// <summary>
		/// 颜色
		/// </summary>
		public static CTableColumn Color
		{
			get
			{
				// VarChar columns such as this one hold text, so a where value for them must carry
				// its own quotes, since Query writes ColumValue into the SQL unchanged.
				return new CTableColumn("Color","","VarChar",8);
			}
		}	
		/// <summary>
		/// 产品
		/// </summary>
		public static CTableColumn SizeCodeName
		{
			get
			{
				return new CTableColumn("SizeCodeName","","VarChar",9);
			}
		}	
		/// <summary>
		/// 来源模块ID
		/// </summary>
		public static CTableColumn SourceModuleID
		{
			get
			{
				return new CTableColumn("SourceModuleID","","Int",10);
			}
		}	
		/// <summary>
		/// 来源明细ID
		/// </summary>
		public static CTableColumn SourceSizeCodeID
		{
			get
			{
				return new CTableColumn("SourceSizeCodeID","","Int",11);
			}
		}	
		/// <summary>
		/// 值1
		/// </summary>
		public static CTableColumn Field01
		{
			get
			{
				// Field01 through Field20 are twenty numbered Decimal columns with ordinals 12 to
				// 31, and their captions in the constructor are only numbered as well.
				return new CTableColumn("Field01","","Decimal",12);
			}
		}	
		/// <summary>
		/// 值2
		/// </summary>
		public static CTableColumn Field02
		{
			get
			{
				return new CTableColumn("Field02","","Decimal",13);
			}
		}	
		/// <summary>
		/// 值3
		/// </summary>
		public static CTableColumn Field03
		{
			get
			{
				return new CTableColumn("Field03","","Decimal",14);
			}
		}	
		/// <summary>
		/// 值4
		/// </summary>
		public static CTableColumn Field04
		{
			get
			{
				return new CTableColumn("Field04","","Decimal",15);
			}
		}	
		/// <summary>
		/// 值5
		/// </summary>
		public static CTableColumn Field05
		{
			get
			{
				return new CTableColumn("Field05","","Decimal",16);
			}
		}	
		/// <summary>
		/// 值6
		/// </summary>
		public static CTableColumn Field06
		{
			get
			{
				return new CTableColumn("Field06","","Decimal",17);
			}
		}	
		/// <summary>
		/// 值7
		/// </summary>
		public static CTableColumn Field07
		{
			get
			{
				return new CTableColumn("Field07","","Decimal",18);
			}
		}	
		/// <summary>
		/// 值8
		/// </summary>
		public static CTableColumn Field08
		{
			get
			{
				return new CTableColumn("Field08","","Decimal",19);
			}
		}	
		/// <summary>
		/// 值9
		/// </summary>
		public static CTableColumn Field09
		{
			get
			{
				return new CTableColumn("Field09","","Decimal",20);
			}
		}	
		/// <summary>
		/// 值10
		/// </summary>
		public static CTableColumn Field10
		{
			get
			{
				return new CTableColumn("Field10","","Decimal",21);
			}
		}	
		/// <summary>
		/// 值11
		/// </summary>
		public static CTableColumn Field11
		{
			get
			{
				return new CTableColumn("Field11","","Decimal",22);
			}
		}	
		/// <summary>
		/// 值12
		/// </summary>
		public static CTableColumn Field12
		{
			get
			{
				return new CTableColumn("Field12","","Decimal",23);
			}
		}	
		/// <summary>
		/// 值13
		/// </summary>
		public static CTableColumn Field13
		{
			get
			{
				return new CTableColumn("Field13","","Decimal",24);
			}
		}	
		/// <summary>
		/// 值14
		/// </summary>
		public static CTableColumn Field14
		{
			get
			{
				return new CTableColumn("Field14","","Decimal",25);
			}
		}	
		/// <summary>
		/// 值15
		/// </summary>
		public static CTableColumn Field15
		{
			get
			{
				return new CTableColumn("Field15","","Decimal",26);
			}
		}	
		/// <summary>
		/// 值16
		/// </summary>
		public static CTableColumn Field16
		{
			get
			{
				return new CTableColumn("Field16","","Decimal",27);
			}
		}	
		/// <summary>
		/// 值17
		/// </summary>
		public static CTableColumn Field17
		{
			get
			{
				return new CTableColumn("Field17","","Decimal",28);
			}
		}	
		/// <summary>
		/// 值18
		/// </summary>
		public static CTableColumn Field18
		{
			get
			{
				return new CTableColumn("Field18","","Decimal",29);
			}
		}	
		/// <summary>
		/// 值19
		/// </summary>
		public static CTableColumn Field19
		{
			get
			{
				return new CTableColumn("Field19","","Decimal",30);
			}
		}	
		/// <summary>
		/// 值20
		/// </summary>
		public static CTableColumn Field20
		{
			get
			{
				return new CTableColumn("Field20","","Decimal",31);
			}
		}	
		/// <summary>
		/// 小计数
		/// </summary>
		public static CTableColumn InnerNum
		{
			get
			{
				return new CTableColumn("InnerNum","","Decimal",32);
			}
		}	
		/// <summary>
		/// 内盒数量
		/// </summary>
		public static CTableColumn InnerBoxNum
		{
			get
			{
				return new CTableColumn("InnerBoxNum","","Int",33);
			}
		}	
		/// <summary>
		/// 合计数
		/// </summary>
		public static CTableColumn TotalNum
		{
			get
			{
				return new CTableColumn("TotalNum","","Decimal",34);
			}
		}	
		/// <summary>
		/// 状态
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",35);
			}
		}	
		/// <summary>
		/// 排序号
		/// </summary>
		public static CTableColumn SortID
		{
			get
			{
				// SortID is an Int column whose name can serve as the sort text of the paged
				// Query, which then appends asc or desc.
				return new CTableColumn("SortID","","Int",36);
			}
		}	
        #endregion

		/// <summary>
		/// 构造函数
		/// </summary>
		private CQueryPara_270131()
		{
			// Every Add overload stores its show or where entry in _propertycollection.
			_propertycollection = CQueryParaCollection.Instance();
            // _list maps each column name to its CTableColumn, and _column_list maps the same name
            // to its display caption. _arraylist keeps the names in ordinal order, since a
            // Hashtable keeps no insertion order.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
			// Each column is registered with three matching calls. Hashtable.Add throws
			// ArgumentException on a repeated key, so a duplicated name here fails when the object
			// is constructed.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			_arraylist.Add("SchemeGUID");
			_column_list.Add("SchemeGUID","方案GUID");
			_list.Add("SchemeGUID",new EvlaRa.DataLib.CTableColumn("SchemeGUID","","Char",2));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","主表ID");
			_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",4));
			_arraylist.Add("ProductRecGUID");
			_column_list.Add("ProductRecGUID","产品明细RecGUID");
			_list.Add("ProductRecGUID",new EvlaRa.DataLib.CTableColumn("ProductRecGUID","","Char",5));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",6));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",7));
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color","","VarChar",8));
			_arraylist.Add("SizeCodeName");
			_column_list.Add("SizeCodeName","产品");
			_list.Add("SizeCodeName",new EvlaRa.DataLib.CTableColumn("SizeCodeName","","VarChar",9));
			_arraylist.Add("SourceModuleID");
			_column_list.Add("SourceModuleID","来源模块ID");
			_list.Add("SourceModuleID",new EvlaRa.DataLib.CTableColumn("SourceModuleID","","Int",10));
			_arraylist.Add("SourceSizeCodeID");
			_column_list.Add("SourceSizeCodeID","来源明细ID");
			_list.Add("SourceSizeCodeID",new EvlaRa.DataLib.CTableColumn("SourceSizeCodeID","","Int",11));
			_arraylist.Add("Field01");
			_column_list.Add("Field01","值1");
			_list.Add("Field01",new EvlaRa.DataLib.CTableColumn("Field01","","Decimal",12));
			_arraylist.Add("Field02");
			_column_list.Add("Field02","值2");
			_list.Add("Field02",new EvlaRa.DataLib.CTableColumn("Field02","","Decimal",13));
			_arraylist.Add("Field03");
			_column_list.Add("Field03","值3");
			_list.Add("Field03",new EvlaRa.DataLib.CTableColumn("Field03","","Decimal",14));
			_arraylist.Add("Field04");
			_column_list.Add("Field04","值4");
			_list.Add("Field04",new EvlaRa.DataLib.CTableColumn("Field04","","Decimal",15));
			_arraylist.Add("Field05");
			_column_list.Add("Field05","值5");
			_list.Add("Field05",new EvlaRa.DataLib.CTableColumn("Field05","","Decimal",16));
			_arraylist.Add("Field06");
			_column_list.Add("Field06","值6");
			_list.Add("Field06",new EvlaRa.DataLib.CTableColumn("Field06","","Decimal",17));
			_arraylist.Add("Field07");
			_column_list.Add("Field07","值7");
			_list.Add("Field07",new EvlaRa.DataLib.CTableColumn("Field07","","Decimal",18));
			_arraylist.Add("Field08");
			_column_list.Add("Field08","值8");
			_list.Add("Field08",new EvlaRa.DataLib.CTableColumn("Field08","","Decimal",19));
			_arraylist.Add("Field09");
			_column_list.Add("Field09","值9");
			_list.Add("Field09",new EvlaRa.DataLib.CTableColumn("Field09","","Decimal",20));
			_arraylist.Add("Field10");
			_column_list.Add("Field10","值10");
			_list.Add("Field10",new EvlaRa.DataLib.CTableColumn("Field10","","Decimal",21));
			_arraylist.Add("Field11");
			_column_list.Add("Field11","值11");
			_list.Add("Field11",new EvlaRa.DataLib.CTableColumn("Field11","","Decimal",22));
			_arraylist.Add("Field12");
			_column_list.Add("Field12","值12");
			_list.Add("Field12",new EvlaRa.DataLib.CTableColumn("Field12","","Decimal",23));
			_arraylist.Add("Field13");
			_column_list.Add("Field13","值13");
			_list.Add("Field13",new EvlaRa.DataLib.CTableColumn("Field13","","Decimal",24));
			_arraylist.Add("Field14");
			_column_list.Add("Field14","值14");
			_list.Add("Field14",new EvlaRa.DataLib.CTableColumn("Field14","","Decimal",25));
			_arraylist.Add("Field15");
			_column_list.Add("Field15","值15");
			_list.Add("Field15",new EvlaRa.DataLib.CTableColumn("Field15","","Decimal",26));
			_arraylist.Add("Field16");
			_column_list.Add("Field16","值16");
			_list.Add("Field16",new EvlaRa.DataLib.CTableColumn("Field16","","Decimal",27));
			_arraylist.Add("Field17");
			_column_list.Add("Field17","值17");
			_list.Add("Field17",new EvlaRa.DataLib.CTableColumn("Field17","","Decimal",28));
			_arraylist.Add("Field18");
			_column_list.Add("Field18","值18");
			_list.Add("Field18",new EvlaRa.DataLib.CTableColumn("Field18","","Decimal",29));
			_arraylist.Add("Field19");
			_column_list.Add("Field19","值19");
			_list.Add("Field19",new EvlaRa.DataLib.CTableColumn("Field19","","Decimal",30));
			_arraylist.Add("Field20");
			_column_list.Add("Field20","值20");
			_list.Add("Field20",new EvlaRa.DataLib.CTableColumn("Field20","","Decimal",31));
			_arraylist.Add("InnerNum");
			_column_list.Add("InnerNum","小计数");
			_list.Add("InnerNum",new EvlaRa.DataLib.CTableColumn("InnerNum","","Decimal",32));
			_arraylist.Add("InnerBoxNum");
			_column_list.Add("InnerBoxNum","内盒数量");
			_list.Add("InnerBoxNum",new EvlaRa.DataLib.CTableColumn("InnerBoxNum","","Int",33));
			_arraylist.Add("TotalNum");
			_column_list.Add("TotalNum","合计数");
			_list.Add("TotalNum",new EvlaRa.DataLib.CTableColumn("TotalNum","","Decimal",34));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",35));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序号");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",36));
            // The Query methods spell this view name out literally rather than reading _viewname,
            // so renaming the view means changing it in each of those places too.
            _viewname = "vs_SizeGroup_Detail_Bill_Settle";
		}
		/// <summary>
		/// 实例化方法
		/// </summary>
		public static CQueryPara_270131 Instance()
		{
			// Each call returns a fresh instance with its own column tables, and because the
			// constructor is private, this is the only way to create one.
			return new CQueryPara_270131();
		}
		#region -- ** --------- 继承的接口方法 ---------- ** --
		/// <summary>
		/// 添加查询条件
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Wraps the column, value and operator in a where entry; the value is kept as text and
			// later written into the SQL exactly as given.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// 添加查询条件
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// Works like the OperationMark overload, except that the integer is cast straight to
			// OperationMark, so it must be the enum's underlying value for the wanted operator.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// 添加需要查询的列名
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Records an output column with no explicit caption. Query writes every show entry as
			// name as caption, using whatever ShowColumName this entry holds.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 添加需要查询的列名
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Records an output column under the given alias; for example, Color with alias C
			// becomes Color as C in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 以当前连接字符串为连接查询
		/// </summary>
		/// <param name="v_sort">排序字段</param>
		public override DataTable Query(string v_sort)
		{
			// The connection is disposed when the inner Query returns, so the returned DataTable
			// is the only thing that outlives this call.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,v_connection);
			}
		}

		/// <summary>
		/// 以指定连接字符串为连接查询
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <param name="v_connection">连接</param>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_Columnstr = new StringBuilder();
			StringBuilder v_Wherestr = new StringBuilder();

			//得到需要显示的列名
			string[] v_showkeys = this.ParaDescription.ShowKeys;
			// Show keys decide the select list and where keys the conditions, and either array may
			// be empty.
			string[] v_wherekeys = this.ParaDescription.WhereKeys;

			//解析出需要显示的列名
			if(v_showkeys.Length > 0)
			{
				// For example, show entries Color as C and TotalNum as T give select Color as
				// C,TotalNum as T,. The loop's trailing comma is then removed before the from
				// clause is added.
				v_Columnstr.Append("select ");
				for(int i = 0;i < v_showkeys.Length;i++)
				{
					//获得当前同关键字的属性
					CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
					//将相应的列名与属性拼接
					v_Columnstr.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				//去掉最后一个逗号？
				v_Columnstr.Remove(v_Columnstr.Length-1,1);
				// The with (nolock) hint reads the view without taking shared locks, so rows from
				// uncommitted transactions may appear.
				v_Columnstr.Append(" from vs_SizeGroup_Detail_Bill_Settle with (nolock) ");
			}
			else
			{
				//如果没有查询列布，则查询所有列
				v_Columnstr.Append("select * from vs_SizeGroup_Detail_Bill_Settle with (nolock) ");
			}

			// Each condition becomes the name, the operator text from ConvertOperationMark and the
			// value, followed by and. Removing the last four characters drops the final and but
			// keeps the space before it. For example, SpecID with value 7 and operator text =
			// gives where SpecID = 7.
			if(v_wherekeys.Length > 0)
			{
				v_Wherestr.Append(" where ");
				//解析查询条件
				for(int i = 0;i < v_wherekeys.Length;i++)
				{
					CQueryWherePara v_showpara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
					v_Wherestr.Append(v_showpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_showpara.Operation) + " " + v_showpara.ColumValue + " and ");
				}
				//去掉最后一个and
				v_Wherestr.Remove(v_Wherestr.Length-4,4);
			}
			// OtherWhere is appended as raw SQL: it joins existing conditions with and, or starts
			// the where clause itself when there are none. Trim is called on it, so it must not be
			// null.
			if(this.OtherWhere.Trim() != "")
			{
				if(v_Wherestr.Length > 0)
				{
					v_Wherestr.Append(" and " + this.OtherWhere);
				}
				else
				{
					v_Wherestr.Append(" where " + this.OtherWhere);
				}
			}

			// v_sort follows after one space with nothing added, so it must be a complete clause,
			// such as order by SortID, or be empty.
			DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_Columnstr.ToString() + v_Wherestr.ToString() + " " + v_sort ,v_connection);
			return v_dt;
		}

		/// <summary>
		/// 以当前连接字符串为连接查询，支持分页
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			//初始化总记录数
			o_allrecord_cnt = 0;

			// Uses the same connection handling as the unpaged overload, and the total count
			// written by the inner call passes straight through to the caller's out parameter.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort ,v_orderdirection ,out o_allrecord_cnt , v_connection);
			}
		}

		/// <summary>
		/// 以指定的连接字符串为连接查询，支持分页
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// The count must be assigned here because it is passed by ref to Run below, and C#
			// requires a ref argument to be definitely assigned.
			o_allrecord_cnt = 0;
			#region 初始化带有排序方向的排序
			// The direction is appended to the caller's sort text, so v_sort here is a bare column
			// list. For example, SortID with desc becomes SortID desc, and none leaves the text
			// unchanged.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			#endregion

			StringBuilder v_Columnstr = new StringBuilder();
			StringBuilder v_Wherestr = new StringBuilder();

			//得到需要显示的列名
			string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;

			#region 解析出所有的列名，如果没有指定则解析为*

			// Unlike the unpaged overload, only the column list itself is built here, with no
			// select or from, because Run receives the view name separately. With no show keys,
			// the list is just *.
			if(v_showkeys.Length > 0)
			{
				//解析出需要显示的列名
				for(int i = 0;i < v_showkeys.Length;i++)
				{
					//获得当前同关键字的属性
					CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
					//将相应的列名与属性拼接
					v_Columnstr.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				//去掉最后一个逗号？
				v_Columnstr.Remove(v_Columnstr.Length-1,1);
			}
			else
			{
				//如果没有查询列布，则查询所有列
				v_Columnstr.Append("*");
			}
			#endregion

			#region 解析出所有的后续操作，如果没有指定则无where

			if(v_wherekeys.Length > 0)
			{
				//解析查询条件
				for(int i = 0;i < v_wherekeys.Length;i++)
				{
					CQueryWherePara v_showpara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
					v_Wherestr.Append(v_showpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_showpara.Operation) + " " + v_showpara.ColumValue + " and ");
				}
				//去掉最后一个and
				v_Wherestr.Remove(v_Wherestr.Length-4,4);
			}
			if(this.OtherWhere.Trim() != "")
			{
				if(v_Wherestr.Length > 0)
				{
					v_Wherestr.Append(" and " + this.OtherWhere);
				}
				else
				{
					// With no where keys, OtherWhere is passed alone and without a where keyword,
					// matching the condition text built above, which also has no where keyword.
					v_Wherestr.Append(this.OtherWhere);
				}
			}
            #endregion
            // Run gets the view name, where text, column list, sort, page size and page index as
            // separate arguments, and it writes the total matching row count back through the ref
            // argument.
            DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_SizeGroup_Detail_Bill_Settle" ,v_Wherestr.ToString(),v_Columnstr.ToString(),v_sort,v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);

			return v_dt;
		}
		#endregion
	}
}
