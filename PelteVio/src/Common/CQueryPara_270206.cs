/*
 * Describes the columns of one view and turns chosen display columns and filter conditions into
 * SQL text that is run against SQL Server. Static properties hand out column models whose name,
 * type string and ordinal match the entries the private constructor loads into the instance's
 * lookup tables. Callers pass those models to the Add overloads to record either a column to show,
 * optionally under an alias, or a where-condition. Instance() is the only way to build an object,
 * and each call yields a fresh one. The Query overloads read show and where entries through
 * ParaDescription and concatenate a select list, a where clause and any OtherWhere text. They run
 * the result either as one statement or as a paged request that also reports the total row count,
 * creating and disposing their own connection when none is passed in.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Common
{
	///<summary>
	///查询类
	///描述：箱唛模块内盒明细表，对应表为:SizeGroup_Detail_Task_From_Contract
	///时间：Thu Feb 07 09:28:29 CST 2013
	///</summary>
	public class CQueryPara_270206 : CQueryParaBase
	{	
		#region 列名模型
		//ID
		///<summary>
		///获得ID字段的模型
		///</summary>
		public static CTableColumn ID
		{
			get
			{
				// Each read builds a new CTableColumn rather than returning a cached one, so
				// callers may hold or change the result without affecting later reads. The fourth
				// argument is the column's position, counting from 1 in the same order the
				// constructor registers the columns.
				return new CTableColumn("ID","","Int",1);
			}
		}
		//SchemeGUID
		///<summary>
		///获得SchemeGUID字段的模型
		///</summary>
		public static CTableColumn SchemeGUID
		{
			get
			{
				// The third argument is a SQL type name as a string, so "Char" here sits beside
				// "Int", "VarChar" and "Decimal" used by the other columns.
				return new CTableColumn("SchemeGUID","","Char",2);
			}
		}
		//ModuleID
		///<summary>
		///获得ModuleID字段的模型
		///</summary>
		public static CTableColumn ModuleID
		{
			get
			{
				return new CTableColumn("ModuleID","","Int",3);
			}
		}
		//BillID
		///<summary>
		///获得BillID字段的模型
		///</summary>
		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID","","Int",4);
			}
		}
		//ProductRecGUID
		///<summary>
		///获得ProductRecGUID字段的模型
		///</summary>
		public static CTableColumn ProductRecGUID
		{
			get
			{
				return new CTableColumn("ProductRecGUID","","Char",5);
			}
		}
		//ProductID
		///<summary>
		///获得ProductID字段的模型
		///</summary>
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",6);
			}
		}
		//SpecID
		///<summary>
		///获得SpecID字段的模型
		///</summary>
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID","","Int",7);
			}
		}
		//Color
		///<summary>
		///获得Color字段的模型
		///</summary>
		public static CTableColumn Color
		{
			get
			{
				return new CTableColumn("Color","","VarChar",8);
			}
		}
		//SizeCodeName
		///<summary>
		///获得SizeCodeName字段的模型
		///</summary>
		public static CTableColumn SizeCodeName
		{
			get
			{
				return new CTableColumn("SizeCodeName","","VarChar",9);
			}
		}
		//SourceModuleID
		///<summary>
		///获得SourceModuleID字段的模型
		///</summary>
		public static CTableColumn SourceModuleID
		{
			get
			{
				return new CTableColumn("SourceModuleID","","Int",10);
			}
		}
		//SourceSizeCodeID
		///<summary>
		///获得SourceSizeCodeID字段的模型
		///</summary>
		public static CTableColumn SourceSizeCodeID
		{
			get
			{
				return new CTableColumn("SourceSizeCodeID","","Int",11);
			}
		}
		//Field01
		///<summary>
		///获得Field01字段的模型
		///</summary>
		public static CTableColumn Field01
		{
			get
			{
				// Field01 through Field20 form a run of twenty Decimal columns with ordinals 12 to
				// 31, one above their field number, which is the pattern to keep if a column is
				// added or moved.
				return new CTableColumn("Field01","","Decimal",12);
			}
		}
		//Field02
		///<summary>
		///获得Field02字段的模型
		///</summary>
		public static CTableColumn Field02
		{
			get
			{
				return new CTableColumn("Field02","","Decimal",13);
			}
		}
		//Field03
		///<summary>
		///获得Field03字段的模型
		///</summary>
		public static CTableColumn Field03
		{
			get
			{
				return new CTableColumn("Field03","","Decimal",14);
			}
		}
		//Field04
		///<summary>
		///获得Field04字段的模型
		///</summary>
		public static CTableColumn Field04
		{
			get
			{
				return new CTableColumn("Field04","","Decimal",15);
			}
		}
		//Field05
		///<summary>
		///获得Field05字段的模型
		///</summary>
		public static CTableColumn Field05
		{
			get
			{
				return new CTableColumn("Field05","","Decimal",16);
			}
		}
		//Field06
		///<summary>
		///获得Field06字段的模型
		///</summary>
		public static CTableColumn Field06
		{
			get
			{
				return new CTableColumn("Field06","","Decimal",17);
			}
		}
		//Field07
		///<summary>
		///获得Field07字段的模型
		///</summary>
		public static CTableColumn Field07
		{
			get
			{
				return new CTableColumn("Field07","","Decimal",18);
			}
		}
		//Field08
		///<summary>
		///获得Field08字段的模型
		///</summary>
		public static CTableColumn Field08
		{
			get
			{
				return new CTableColumn("Field08","","Decimal",19);
			}
		}
		//Field09
		///<summary>
		///获得Field09字段的模型
		///</summary>
		public static CTableColumn Field09
		{
			get
			{
				return new CTableColumn("Field09","","Decimal",20);
			}
		}
		//Field10
		///<summary>
		///获得Field10字段的模型
		///</summary>
		public static CTableColumn Field10
		{
			get
			{
				return new CTableColumn("Field10","","Decimal",21);
			}
		}
		//Field11
		///<summary>
		///获得Field11字段的模型
		///</summary>
		public static CTableColumn Field11
		{
			get
			{
				return new CTableColumn("Field11","","Decimal",22);
			}
		}
		//Field12
		///<summary>
		///获得Field12字段的模型
		///</summary>
		public static CTableColumn Field12
		{
			get
			{
				return new CTableColumn("Field12","","Decimal",23);
			}
		}
		//Field13
		///<summary>
		///获得Field13字段的模型
		///</summary>
		public static CTableColumn Field13
		{
			get
			{
				return new CTableColumn("Field13","","Decimal",24);
			}
		}
		//Field14
		///<summary>
		///获得Field14字段的模型
		///</summary>
		public static CTableColumn Field14
		{
			get
			{
				return new CTableColumn("Field14","","Decimal",25);
			}
		}
		//Field15
		///<summary>
		///获得Field15字段的模型
		///</summary>
		public static CTableColumn Field15
		{
			get
			{
				return new CTableColumn("Field15","","Decimal",26);
			}
		}
		//Field16
		///<summary>
		///获得Field16字段的模型
		///</summary>
		public static CTableColumn Field16
		{
			get
			{
				return new CTableColumn("Field16","","Decimal",27);
			}
		}
		//Field17
		///<summary>
		///获得Field17字段的模型
		///</summary>
		public static CTableColumn Field17
		{
			get
			{
				return new CTableColumn("Field17","","Decimal",28);
			}
		}
		//Field18
		///<summary>
		///获得Field18字段的模型
		///</summary>
		public static CTableColumn Field18
		{
			get
			{
				return new CTableColumn("Field18","","Decimal",29);
			}
		}
		//Field19
		///<summary>
		///获得Field19字段的模型
		///</summary>
		public static CTableColumn Field19
		{
			get
			{
				return new CTableColumn("Field19","","Decimal",30);
			}
		}
		//Field20
		///<summary>
		///获得Field20字段的模型
		///</summary>
		public static CTableColumn Field20
		{
			get
			{
				return new CTableColumn("Field20","","Decimal",31);
			}
		}
		//InnerNum
		///<summary>
		///获得InnerNum字段的模型
		///</summary>
		public static CTableColumn InnerNum
		{
			get
			{
				// InnerNum is Decimal while InnerBoxNum just below is Int, so conditions and
				// values on these two columns use different SQL types.
				return new CTableColumn("InnerNum","","Decimal",32);
			}
		}
		//InnerBoxNum
		///<summary>
		///获得InnerBoxNum字段的模型
		///</summary>
		public static CTableColumn InnerBoxNum
		{
			get
			{
				// Ordinals continue from 33 to 36 here and must stay unique and in step with the
				// constructor's entries below.
				return new CTableColumn("InnerBoxNum","","Int",33);
			}
		}
		//TotalNum
		///<summary>
		///获得TotalNum字段的模型
		///</summary>
		public static CTableColumn TotalNum
		{
			get
			{
				return new CTableColumn("TotalNum","","Decimal",34);
			}
		}
		//Status
		///<summary>
		///获得Status字段的模型
		///</summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",35);
			}
		}
		//SortID
		///<summary>
		///获得SortID字段的模型
		///</summary>
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",36);
			}
		}
		#endregion

		#region 构造函数
		/// <summary>
		/// The constructor is private, so objects come only from Instance(). It fills three
		/// collections per column in the same order: the name list, the name-to-caption table and
		/// the name-to-model table.
		/// </summary>
		private CQueryPara_270206()
		{
			// The condition collection is obtained from CQueryParaCollection.Instance() and is
			// where every Add overload stores its entries.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps a column name to the same model the matching static property returns, for
			// lookups by name string.
			_list = new System.Collections.Hashtable();
			// _column_list maps each column name to a caption string, and the ID column uses its
			// own name as the caption.
			_column_list = new System.Collections.Hashtable();
			// The ArrayList keeps the columns in registration order, which the Hashtables do not
			// guarantee when enumerated.
			_arraylist = new System.Collections.ArrayList();
			// Every query in this class reads from this view name and never from the table named
			// in the class summary.
			_viewname = "vs_SizeGroup_Detail_Task_From_Contract";
			//ID
			_arraylist.Add("ID");
			// Hashtable.Add throws ArgumentException on a key already present, so registering the
			// same column twice would make construction fail.
			_column_list.Add(@"ID","ID");
			// This model must repeat the arguments used by the static ID property, otherwise the
			// two ways of reaching a column would disagree.
			_list.Add(@"ID",new CTableColumn("ID","","Int",1));
			//SchemeGUID
			_arraylist.Add("SchemeGUID");
			_column_list.Add(@"SchemeGUID","方案GUID");
			_list.Add(@"SchemeGUID",new CTableColumn("SchemeGUID","","Char",2));
			//ModuleID
			_arraylist.Add("ModuleID");
			_column_list.Add(@"ModuleID","模块ID");
			_list.Add(@"ModuleID",new CTableColumn("ModuleID","","Int",3));
			//BillID
			_arraylist.Add("BillID");
			_column_list.Add(@"BillID","主表ID");
			_list.Add(@"BillID",new CTableColumn("BillID","","Int",4));
			//ProductRecGUID
			_arraylist.Add("ProductRecGUID");
			_column_list.Add(@"ProductRecGUID","产品明细RecGUID");
			_list.Add(@"ProductRecGUID",new CTableColumn("ProductRecGUID","","Char",5));
			//ProductID
			_arraylist.Add("ProductID");
			_column_list.Add(@"ProductID","产品ID");
			_list.Add(@"ProductID",new CTableColumn("ProductID","","Int",6));
			//SpecID
			_arraylist.Add("SpecID");
			_column_list.Add(@"SpecID","规格ID");
			_list.Add(@"SpecID",new CTableColumn("SpecID","","Int",7));
			//Color
			_arraylist.Add("Color");
			_column_list.Add(@"Color","颜色");
			_list.Add(@"Color",new CTableColumn("Color","","VarChar",8));
			//SizeCodeName
			_arraylist.Add("SizeCodeName");
			_column_list.Add(@"SizeCodeName","产品");
			_list.Add(@"SizeCodeName",new CTableColumn("SizeCodeName","","VarChar",9));
			//SourceModuleID
			_arraylist.Add("SourceModuleID");
			_column_list.Add(@"SourceModuleID","来源模块ID");
			_list.Add(@"SourceModuleID",new CTableColumn("SourceModuleID","","Int",10));
			//SourceSizeCodeID
			_arraylist.Add("SourceSizeCodeID");
			_column_list.Add(@"SourceSizeCodeID","来源明细ID");
			_list.Add(@"SourceSizeCodeID",new CTableColumn("SourceSizeCodeID","","Int",11));
			//Field01
			_arraylist.Add("Field01");
			_column_list.Add(@"Field01","值1");
			_list.Add(@"Field01",new CTableColumn("Field01","","Decimal",12));
			//Field02
			_arraylist.Add("Field02");
			_column_list.Add(@"Field02","值2");
			_list.Add(@"Field02",new CTableColumn("Field02","","Decimal",13));
			//Field03
			_arraylist.Add("Field03");
			_column_list.Add(@"Field03","值3");
			_list.Add(@"Field03",new CTableColumn("Field03","","Decimal",14));
			//Field04
			_arraylist.Add("Field04");
			_column_list.Add(@"Field04","值4");
			_list.Add(@"Field04",new CTableColumn("Field04","","Decimal",15));
			//Field05
			_arraylist.Add("Field05");
			_column_list.Add(@"Field05","值5");
			_list.Add(@"Field05",new CTableColumn("Field05","","Decimal",16));
			//Field06
			_arraylist.Add("Field06");
			_column_list.Add(@"Field06","值6");
			_list.Add(@"Field06",new CTableColumn("Field06","","Decimal",17));
			//Field07
			_arraylist.Add("Field07");
			_column_list.Add(@"Field07","值7");
			_list.Add(@"Field07",new CTableColumn("Field07","","Decimal",18));
			//Field08
			_arraylist.Add("Field08");
			_column_list.Add(@"Field08","值8");
			_list.Add(@"Field08",new CTableColumn("Field08","","Decimal",19));
			//Field09
			_arraylist.Add("Field09");
			_column_list.Add(@"Field09","值9");
			_list.Add(@"Field09",new CTableColumn("Field09","","Decimal",20));
			//Field10
			_arraylist.Add("Field10");
			_column_list.Add(@"Field10","值10");
			_list.Add(@"Field10",new CTableColumn("Field10","","Decimal",21));
			//Field11
			_arraylist.Add("Field11");
			_column_list.Add(@"Field11","值11");
			_list.Add(@"Field11",new CTableColumn("Field11","","Decimal",22));
			//Field12
			_arraylist.Add("Field12");
			_column_list.Add(@"Field12","值12");
			_list.Add(@"Field12",new CTableColumn("Field12","","Decimal",23));
			//Field13
			_arraylist.Add("Field13");
			_column_list.Add(@"Field13","值13");
			_list.Add(@"Field13",new CTableColumn("Field13","","Decimal",24));
			//Field14
			_arraylist.Add("Field14");
			_column_list.Add(@"Field14","值14");
			_list.Add(@"Field14",new CTableColumn("Field14","","Decimal",25));
			//Field15
			_arraylist.Add("Field15");
			_column_list.Add(@"Field15","值15");
			_list.Add(@"Field15",new CTableColumn("Field15","","Decimal",26));
			//Field16
			_arraylist.Add("Field16");
			_column_list.Add(@"Field16","值16");
			_list.Add(@"Field16",new CTableColumn("Field16","","Decimal",27));
			//Field17
			_arraylist.Add("Field17");
			_column_list.Add(@"Field17","值17");
			_list.Add(@"Field17",new CTableColumn("Field17","","Decimal",28));
			//Field18
			_arraylist.Add("Field18");
			_column_list.Add(@"Field18","值18");
			_list.Add(@"Field18",new CTableColumn("Field18","","Decimal",29));
			//Field19
			_arraylist.Add("Field19");
			_column_list.Add(@"Field19","值19");
			_list.Add(@"Field19",new CTableColumn("Field19","","Decimal",30));
			//Field20
			_arraylist.Add("Field20");
			_column_list.Add(@"Field20","值20");
			_list.Add(@"Field20",new CTableColumn("Field20","","Decimal",31));
			//InnerNum
			_arraylist.Add("InnerNum");
			_column_list.Add(@"InnerNum","小计数");
			_list.Add(@"InnerNum",new CTableColumn("InnerNum","","Decimal",32));
			//InnerBoxNum
			_arraylist.Add("InnerBoxNum");
			_column_list.Add(@"InnerBoxNum","内盒数量");
			_list.Add(@"InnerBoxNum",new CTableColumn("InnerBoxNum","","Int",33));
			//TotalNum
			_arraylist.Add("TotalNum");
			_column_list.Add(@"TotalNum","合计数");
			_list.Add(@"TotalNum",new CTableColumn("TotalNum","","Decimal",34));
			//Status
			_arraylist.Add("Status");
			_column_list.Add(@"Status","状态");
			_list.Add(@"Status",new CTableColumn("Status","","Char",35));
			//SortID
			_arraylist.Add("SortID");
			_column_list.Add(@"SortID","排序号");
			// SortID is the last of the 36 columns, and each of the three collections ends with
			// the same key.
			_list.Add(@"SortID",new CTableColumn("SortID","","Int",36));
		}

		///<summary>
		///获得实例
		///</summary>
		///<returns>返回CQueryPara_270206实例</returns>
		public static CQueryPara_270206 Instance()
		{
			// A new object is returned on every call, so the lookup tables are rebuilt each time
			// and are not shared between callers.
			return new CQueryPara_270206();
		}
		#endregion

		#region 公共方法和重载
		///<summary>
		///添加查询条件
		///</summary>
		///<param name="v_columnname">字段模型</param>
		///<param name="v_columnvalue">字段值</param>
		///<param name="v_operation">运算符类型CQueryWherePara.OperationMark</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Records a where-condition from a column model, a value and an operator. The value is
			// later placed into the SQL text exactly as given, so string values must already carry
			// their quotes.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		///<summary>
		///添加查询条件
		///</summary>
		///<param name="v_columnname">字段模型</param>
		///<param name="v_columnvalue">字段值</param>
		///<param name="v_operation">运算符，整形</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The integer is cast straight to OperationMark with no range check, so any int value
			// becomes an operator value.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		///<summary>
		///添加显示字段及其别名
		///</summary>
		///<param name="v_columnname">字段模型</param>
		///<param name="v_showcolumname">别名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Records a column to show under the given alias, which later appears after "as" in
			// the select list.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		///<summary>
		///添加显示字段
		///</summary>
		///<param name="v_columnname">字段模型</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Records a column to show without an explicit alias, leaving the alias to whatever
			// CQueryShowPara.Instance assigns.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		///<summary>
		///返回满足查询条件的DataTable
		///</summary>
		///<param name="v_sort">sql排序语句</param>
		///<returns>DataTable</returns>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes this connection once the inner Query returns its DataTable,
			// so the connection is not reused after the call.
			using(SqlConnection lt_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,lt_connection);
			}
		}
		
		///<summary>
		///返回满足查询条件的DataTable
		///</summary>
		///<param name="v_sort">sql排序语句</param>
		///<param name="v_connection">数据库连接</param>
		///<returns>DataTable</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			// lt_sql_qs collects the select and from part, and lt_sql_qw collects the where part.
			// They are joined only at the end, so OtherWhere can tell whether any condition was
			// already written.
			StringBuilder lt_sql_qs = new StringBuilder();
			StringBuilder lt_sql_qw = new StringBuilder();
			string[] lt_showkeys;
			string[] lt_wherekeys;
			lt_showkeys = ParaDescription.ShowKeys;
			lt_wherekeys = ParaDescription.WhereKeys;	
			// With show columns, each becomes "Name as Alias," and the last comma is then trimmed.
			// With none, every view column is selected with "*".
			if (lt_showkeys.Length > 0)
			{
				lt_sql_qs.Append("select ");
				for (int i = 0 ; i < lt_showkeys.Length ; i ++)
				{
					CQueryShowPara lt_showtemp = ParaDescription.GetShowPara(lt_showkeys[i]);
					// The column name and alias are concatenated directly. For two show entries,
					// ID as A and Color as B, the text becomes "select ID as A,Color as B," before
					// trimming.
					lt_sql_qs.Append(@lt_showtemp.ColumName.Name + @" as " + lt_showtemp.ShowColumName + @",");
				}
				// Dropping the final character removes the trailing comma, turning "select ID as
				// A,Color as B," into "select ID as A,Color as B".
				lt_sql_qs.Remove(lt_sql_qs.Length - 1,1);
                // The view is read with the NOLOCK table hint in both branches.
                lt_sql_qs.Append(" from " + _viewname + " with (nolock) ");
			}
			else
			{
                lt_sql_qs.Append("select * ");
                lt_sql_qs.Append(" from " + _viewname + " with (nolock) ");
			}
			// Each condition is written as "Name op Value and ". The trailing connector is then
			// cut, so no where clause is produced when no condition exists.
			if (lt_wherekeys.Length > 0)
			{
				lt_sql_qw.Append(" where ");
				for(int i = 0 ; i < lt_wherekeys.Length ; i ++)
				{
					CQueryWherePara lt_wheretemp = ParaDescription.GetWherePara(lt_wherekeys[i]);
					// The operator text comes from ConvertClass.ConvertOperationMark, and the
					// value is inserted unquoted and unescaped.
					lt_sql_qw.Append(lt_wheretemp.ColumName.Name + @" " + ConvertClass.ConvertOperationMark(lt_wheretemp.Operation) + @" " + lt_wheretemp.ColumValue + @" and ");
				}
				// Removing the last four characters drops "and " and leaves one space. For
				// example, " where ID = 1 and SortID > 2 and " becomes " where ID = 1 and SortID >
				// 2 ".
				lt_sql_qw.Remove(lt_sql_qw.Length - 4,4);
			}
			// Extra where text in OtherWhere is joined with " and " after existing conditions, or
			// opens the clause with " where " when there are none. A whitespace-only value adds
			// nothing.
			if(this.OtherWhere.Trim() !="")
			{
				if(lt_sql_qw.Length >0 )
					lt_sql_qw.Append(" and "+OtherWhere);
				else
					lt_sql_qw.Append(" where "+OtherWhere);
			}
			// v_sort is appended after a single space with no keyword added, so it must carry its
			// own "order by" text. An empty v_sort leaves only a trailing space.
			DataTable lt_msdt = CSqlServerDataQueryAcess.Instance().Run(lt_sql_qs.ToString() + lt_sql_qw.ToString() +" "+ v_sort,v_connection);
			return lt_msdt;
		}
		
		///<summary>
		///返回满足查询条件的DataTable
		///</summary>
		///<param name="v_pagesize">页大小</param>
		///<param name="v_pageindex">当前页索引</param>
		///<param name="v_sort">排序列</param>
		///<param name="v_orderdirection">查询排序方向</param>
		///<param name="o_allrecord_cnt">查询出来的总记录数</param>
		///<returns>DataTable</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex,string v_sort ,OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the method returns, so it is set to 0 first
			// and then filled by the connection-taking overload.
			o_allrecord_cnt = 0;
			using (SqlConnection lt_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, lt_connection);
			}
        }
        
        ///<summary>
        ///返回满足查询条件的DataTable
        ///</summary>
        ///<param name="v_pagesize">页大小</param>
        ///<param name="v_pageindex">当前页索引</param>
        ///<param name="v_sort">排序列</param>
        ///<param name="v_orderdirection">查询排序方向</param>
        ///<param name="o_allrecord_cnt">查询出来的总记录数</param>
        ///<returns>DataTable</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex,string v_sort ,OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count starts at 0 and is passed by ref to Run below, which supplies the total
            // across all pages.
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort itself: "Name" with desc becomes "Name desc",
            // and OrderDirection.none leaves v_sort unchanged.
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
			StringBuilder lt_showcolumnsb = new StringBuilder();
			StringBuilder lt_wherecolumnsb = new StringBuilder();
			string[] lt_showkeys;
			string[] lt_wherekeys;
			lt_showkeys = ParaDescription.ShowKeys;
			lt_wherekeys = ParaDescription.WhereKeys;	
			// Unlike the single-statement Query, these builders hold only fragments, without the
			// "select" and "where" keywords, because Run receives the view, filter, column list
			// and sort as separate arguments.
			if (lt_showkeys.Length > 0)
			{
				for (int i = 0 ; i < lt_showkeys.Length ; i ++)
				{
					CQueryShowPara lt_showtemp = ParaDescription.GetShowPara(lt_showkeys[i]);
					// The same "Name as Alias," pattern as the non-paged query is used, so aliases
					// behave alike in both.
					lt_showcolumnsb.Append(lt_showtemp.ColumName.Name + @" as " + lt_showtemp.ShowColumName + @",");
				}
				// Removing the last character drops the trailing comma left by the loop.
				lt_showcolumnsb.Remove(lt_showcolumnsb.Length - 1,1);
			}
			else
			{
				// With no show columns, "*" is passed as the column list.
				lt_showcolumnsb.Append("*");
			}
			if (lt_wherekeys.Length > 0)
			{
				for(int i = 0 ; i < lt_wherekeys.Length ; i ++)
				{
					CQueryWherePara lt_wheretemp = ParaDescription.GetWherePara(lt_wherekeys[i]);
					// Conditions use the same "Name op Value and " form as the non-paged query,
					// with the value inserted as given.
					lt_wherecolumnsb.Append(lt_wheretemp.ColumName.Name + @" " + ConvertClass.ConvertOperationMark(lt_wheretemp.Operation) + @" " + lt_wheretemp.ColumValue + @" and ");
				}
				// Cutting four characters removes the last "and " and leaves a trailing space, so
				// "ID = 1 and " becomes "ID = 1 ".
				lt_wherecolumnsb.Remove(lt_wherecolumnsb.Length - 4,4);
			}
			// With no other conditions, OtherWhere is passed as the whole filter without a "where"
			// prefix, matching the keyword-free fragments that Run expects.
			if(this.OtherWhere.Trim() !="")
			{
				if(lt_wherecolumnsb.Length >0 )
					lt_wherecolumnsb.Append(" and "+OtherWhere);
				else
					lt_wherecolumnsb.Append(OtherWhere);
			}
			// Run receives the page size and page index unchanged and returns one page of rows,
			// while o_allrecord_cnt receives the total matching count through ref.
			DataTable lt_msdt = CSqlServerDataQueryAcess.Instance().Run(_viewname, lt_wherecolumnsb.ToString(), lt_showcolumnsb.ToString() , v_sort, v_pagesize , v_pageindex, v_connection, ref o_allrecord_cnt);
			return lt_msdt;
		}
	}
	#endregion
}
