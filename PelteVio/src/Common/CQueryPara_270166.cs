/*
 * Describes the columns of the view vs_SizeGroup_Detail_BillSettle_From_CarryPlan and builds and
 * runs read queries against that view. Static properties hand out one CTableColumn per column, and
 * the constructor fills three lookups with the same 36 columns in a fixed order, each with a
 * caption. A caller gets an object from Instance, registers display columns and where conditions
 * through the Add overloads, may set OtherWhere, and then calls a Query overload. The plain Query
 * overloads assemble one complete select statement. The paged overloads pass the view name, where
 * text, column list and sort separately to CSqlServerDataQueryAcess, which fills in a total row
 * count.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using EvlaRa;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
		/// <summary>
		/// Each instance holds its own column lookups and parameter collection; the fields assigned
		/// in the constructor and ParaDescription and OtherWhere read in Query are not declared
		/// here and come from CQueryParaBase.
		/// </summary>
		public class CQueryPara_270166:CQueryParaBase
		{
		   /// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn ID
		{
		 // Each get builds a new CTableColumn, so two reads return two separate objects. The last
		 // argument is the column's position, 1 here up to 36 for SortID, and it matches the entry
		 // the constructor adds to _list under the same name.
		 get
		  {
		     return new CTableColumn("ID","","Int", 1);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn SchemeGUID
		{
		 get
		  {
		     return new CTableColumn("SchemeGUID","","Char", 2);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn ModuleID
		{
		 get
		  {
		     return new CTableColumn("ModuleID","","Int", 3);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn BillID
		{
		 get
		  {
		     return new CTableColumn("BillID","","Int", 4);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn ProductRecGUID
		{
		 get
		  {
		     return new CTableColumn("ProductRecGUID","","Char", 5);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn ProductID
		{
		 get
		  {
		     return new CTableColumn("ProductID","","Int", 6);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn SpecID
		{
		 get
		  {
		     return new CTableColumn("SpecID","","Int", 7);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Color
		{
		 get
		  {
		     return new CTableColumn("Color","","VarChar", 8);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn SizeCodeName
		{
		 get
		  {
		     return new CTableColumn("SizeCodeName","","VarChar", 9);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn SourceModuleID
		{
		 get
		  {
		     return new CTableColumn("SourceModuleID","","Int", 10);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn SourceSizeCodeID
		{
		 get
		  {
		     return new CTableColumn("SourceSizeCodeID","","Int", 11);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field01
		{
		 get
		  {
		     // Field01 to Field20 are all Decimal, with position equal to the field number plus
		     // eleven; Field07, for example, is 7 + 11 = 18.
		     return new CTableColumn("Field01","","Decimal", 12);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field02
		{
		 get
		  {
		     return new CTableColumn("Field02","","Decimal", 13);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field03
		{
		 get
		  {
		     return new CTableColumn("Field03","","Decimal", 14);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field04
		{
		 get
		  {
		     return new CTableColumn("Field04","","Decimal", 15);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field05
		{
		 get
		  {
		     return new CTableColumn("Field05","","Decimal", 16);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field06
		{
		 get
		  {
		     return new CTableColumn("Field06","","Decimal", 17);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field07
		{
		 get
		  {
		     return new CTableColumn("Field07","","Decimal", 18);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field08
		{
		 get
		  {
		     return new CTableColumn("Field08","","Decimal", 19);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field09
		{
		 get
		  {
		     return new CTableColumn("Field09","","Decimal", 20);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field10
		{
		 get
		  {
		     return new CTableColumn("Field10","","Decimal", 21);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field11
		{
		 get
		  {
		     return new CTableColumn("Field11","","Decimal", 22);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field12
		{
		 get
		  {
		     return new CTableColumn("Field12","","Decimal", 23);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field13
		{
		 get
		  {
		     return new CTableColumn("Field13","","Decimal", 24);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field14
		{
		 get
		  {
		     return new CTableColumn("Field14","","Decimal", 25);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field15
		{
		 get
		  {
		     return new CTableColumn("Field15","","Decimal", 26);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field16
		{
		 get
		  {
		     return new CTableColumn("Field16","","Decimal", 27);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field17
		{
		 get
		  {
		     return new CTableColumn("Field17","","Decimal", 28);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field18
		{
		 get
		  {
		     return new CTableColumn("Field18","","Decimal", 29);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field19
		{
		 get
		  {
		     return new CTableColumn("Field19","","Decimal", 30);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Field20
		{
		 get
		  {
		     return new CTableColumn("Field20","","Decimal", 31);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn InnerNum
		{
		 get
		  {
		     return new CTableColumn("InnerNum","","Decimal", 32);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn InnerBoxNum
		{
		 get
		  {
		     // InnerBoxNum is typed Int, while the neighbouring InnerNum and TotalNum columns are
		     // Decimal.
		     return new CTableColumn("InnerBoxNum","","Int", 33);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn TotalNum
		{
		 get
		  {
		     return new CTableColumn("TotalNum","","Decimal", 34);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn Status
		{
		 get
		  {
		     return new CTableColumn("Status","","Char", 35);
		  }
		}
		/// <summary>
        ///  得到表的列名信息实例
        /// </summary>
        /// <returns></returns>
		public static  CTableColumn SortID
		{
		 get
		  {
		     return new CTableColumn("SortID","","Int", 36);
		  }
		}

			/// <summary>
			/// The constructor is private, so objects come only from Instance, and every object
			/// starts with freshly built lookups.
			/// </summary>
			private CQueryPara_270166()
			{
				// The object returned by CQueryParaCollection.Instance() is where every Add
				// overload below stores its display and condition parameters.
				_propertycollection=   CQueryParaCollection.Instance();
				_list=new Hashtable();
				_column_list=new Hashtable();
             	_arraylist=new ArrayList();
				// The Query methods below spell the view name out literally instead of reading
				// _viewname, so a change to the view name has to be made in each of those places
				// as well.
				_viewname="vs_SizeGroup_Detail_BillSettle_From_CarryPlan";

                // Every column is registered three times under the same key: in _arraylist, which
                // keeps declaration order; in _column_list, which maps the name to its display
                // caption; and in _list, which maps the name to its CTableColumn. Hashtable.Add
                // throws on a duplicate key, so each name may appear only once.
                _arraylist.Add("ID");
				 _column_list.Add("ID","ID");
                  _list.Add("ID",new CTableColumn("ID","","Int", 1));
                 _arraylist.Add("SchemeGUID");
				 _column_list.Add("SchemeGUID","方案GUID");
                  _list.Add("SchemeGUID",new CTableColumn("SchemeGUID","","Char", 2));
                 _arraylist.Add("ModuleID");
				 _column_list.Add("ModuleID","模块ID");
                  _list.Add("ModuleID",new CTableColumn("ModuleID","","Int", 3));
                 _arraylist.Add("BillID");
				 _column_list.Add("BillID","主表ID");
                  _list.Add("BillID",new CTableColumn("BillID","","Int", 4));
                 _arraylist.Add("ProductRecGUID");
				 _column_list.Add("ProductRecGUID","产品明细RecGUID");
                  _list.Add("ProductRecGUID",new CTableColumn("ProductRecGUID","","Char", 5));
                 _arraylist.Add("ProductID");
				 _column_list.Add("ProductID","产品ID");
                  _list.Add("ProductID",new CTableColumn("ProductID","","Int", 6));
                 _arraylist.Add("SpecID");
				 _column_list.Add("SpecID","规格ID");
                  _list.Add("SpecID",new CTableColumn("SpecID","","Int", 7));
                 _arraylist.Add("Color");
				 _column_list.Add("Color","颜色");
                  _list.Add("Color",new CTableColumn("Color","","VarChar", 8));
                 _arraylist.Add("SizeCodeName");
				 _column_list.Add("SizeCodeName","产品");
                  _list.Add("SizeCodeName",new CTableColumn("SizeCodeName","","VarChar", 9));
                 _arraylist.Add("SourceModuleID");
				 _column_list.Add("SourceModuleID","来源模块ID");
                  _list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int", 10));
                 _arraylist.Add("SourceSizeCodeID");
				 _column_list.Add("SourceSizeCodeID","来源明细ID");
                  _list.Add("SourceSizeCodeID",new CTableColumn("SourceSizeCodeID","","Int", 11));
                 _arraylist.Add("Field01");
				 // The captions for Field01 to Field20 follow the field number, for example
				 // Field12 is captioned 值12.
				 _column_list.Add("Field01","值1");
                  _list.Add("Field01",new CTableColumn("Field01","","Decimal", 12));
                 _arraylist.Add("Field02");
				 _column_list.Add("Field02","值2");
                  _list.Add("Field02",new CTableColumn("Field02","","Decimal", 13));
                 _arraylist.Add("Field03");
				 _column_list.Add("Field03","值3");
                  _list.Add("Field03",new CTableColumn("Field03","","Decimal", 14));
                 _arraylist.Add("Field04");
				 _column_list.Add("Field04","值4");
                  _list.Add("Field04",new CTableColumn("Field04","","Decimal", 15));
                 _arraylist.Add("Field05");
				 _column_list.Add("Field05","值5");
                  _list.Add("Field05",new CTableColumn("Field05","","Decimal", 16));
                 _arraylist.Add("Field06");
				 _column_list.Add("Field06","值6");
                  _list.Add("Field06",new CTableColumn("Field06","","Decimal", 17));
                 _arraylist.Add("Field07");
				 _column_list.Add("Field07","值7");
                  _list.Add("Field07",new CTableColumn("Field07","","Decimal", 18));
                 _arraylist.Add("Field08");
				 _column_list.Add("Field08","值8");
                  _list.Add("Field08",new CTableColumn("Field08","","Decimal", 19));
                 _arraylist.Add("Field09");
				 _column_list.Add("Field09","值9");
                  _list.Add("Field09",new CTableColumn("Field09","","Decimal", 20));
                 _arraylist.Add("Field10");
				 _column_list.Add("Field10","值10");
                  _list.Add("Field10",new CTableColumn("Field10","","Decimal", 21));
                 _arraylist.Add("Field11");
				 _column_list.Add("Field11","值11");
                  _list.Add("Field11",new CTableColumn("Field11","","Decimal", 22));
                 _arraylist.Add("Field12");
				 _column_list.Add("Field12","值12");
                  _list.Add("Field12",new CTableColumn("Field12","","Decimal", 23));
                 _arraylist.Add("Field13");
				 _column_list.Add("Field13","值13");
                  _list.Add("Field13",new CTableColumn("Field13","","Decimal", 24));
                 _arraylist.Add("Field14");
				 _column_list.Add("Field14","值14");
                  _list.Add("Field14",new CTableColumn("Field14","","Decimal", 25));
                 _arraylist.Add("Field15");
				 _column_list.Add("Field15","值15");
                  _list.Add("Field15",new CTableColumn("Field15","","Decimal", 26));
                 _arraylist.Add("Field16");
				 _column_list.Add("Field16","值16");
                  _list.Add("Field16",new CTableColumn("Field16","","Decimal", 27));
                 _arraylist.Add("Field17");
				 _column_list.Add("Field17","值17");
                  _list.Add("Field17",new CTableColumn("Field17","","Decimal", 28));
                 _arraylist.Add("Field18");
				 _column_list.Add("Field18","值18");
                  _list.Add("Field18",new CTableColumn("Field18","","Decimal", 29));
                 _arraylist.Add("Field19");
				 _column_list.Add("Field19","值19");
                  _list.Add("Field19",new CTableColumn("Field19","","Decimal", 30));
                 _arraylist.Add("Field20");
				 _column_list.Add("Field20","值20");
                  _list.Add("Field20",new CTableColumn("Field20","","Decimal", 31));
                 _arraylist.Add("InnerNum");
				 _column_list.Add("InnerNum","小计数");
                  _list.Add("InnerNum",new CTableColumn("InnerNum","","Decimal", 32));
                 _arraylist.Add("InnerBoxNum");
				 _column_list.Add("InnerBoxNum","内盒数量");
                  _list.Add("InnerBoxNum",new CTableColumn("InnerBoxNum","","Int", 33));
                 _arraylist.Add("TotalNum");
				 _column_list.Add("TotalNum","合计数");
                  _list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal", 34));
                 _arraylist.Add("Status");
				 _column_list.Add("Status","状态");
                  _list.Add("Status",new CTableColumn("Status","","Char", 35));
                 _arraylist.Add("SortID");
				 _column_list.Add("SortID","排序号");
                  _list.Add("SortID",new CTableColumn("SortID","","Int", 36));
			}
            /// <summary>
           /// 实例化本类
           /// </summary>
           /// <returns></returns>
		   public  static CQueryPara_270166 Instance()
			{
			   // No instance is cached, so each call gets separate lookups and a separate
			   // parameter collection obtained in the constructor.
			   return  new CQueryPara_270166();
			}
			/// <summary>
			/// 添加查询条件参数
			/// </summary>
			/// <param name="v_columnname">表的列信息，CTableColumn类型</param>
			/// <param name="v_columnvalue">列对应的值</param>
			/// <param name="v_operation">操作符类型，CQueryPara.OperationMark类型</param>
			public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
			{
				// Registers a where condition made from the column, its value text and the
				// operator; the plain Query overload later reads conditions through
				// ParaDescription.WhereKeys and joins them with and.
				_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
			}
            /// <summary>
            /// 添加查询条件参数
            /// </summary>
            /// <param name="v_columnname">  表的列信息，CTableColumn类型</param>
            /// <param name="v_columnvalue"> 列对应的值</param>
            /// <param name="v_operation"> 操作符类型，整型变量，和CQueryPara.OperationMark简单查表对应</param>
            public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
            {
                // The int is cast straight to OperationMark, and C# performs no range check on
                // enum casts, so a number without a matching member is passed on unchanged.
                _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
            }
            /// <summary>
            /// 添加查询要显示的列[比如：select id,name from testtable 中的id和name列]
            /// </summary>
            /// <param name="v_columnname">表的列信息，CTableColumn类型</param>
            /// <param name="v_showcolumname">在datatable中列的标题名</param>
            public override void Add(CTableColumn v_columnname, string v_showcolumname)
            {
                // Registers a display column under a caption; Query emits it as "Name as caption"
                // in the select list.
                _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
            }
            /// <summary>
            /// 添加查询要显示的列
            /// </summary>
            /// <param name="v_columnname">表的列信息，CTableColumn类型</param>
            public override void Add(CTableColumn v_columnname)
            {
                // Registers a display column without an explicit caption, leaving the caption to
                // CQueryShowPara.Instance.
                _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
            }
			/// <summary>
            /// 进行查询
            /// </summary>
            /// <param name="v_sort">排序</param>
            /// <returns>符合查询条件的数据集</returns>
			public override DataTable Query(string v_sort)
			{
				// The connection is built from the current environment's connection string and is
				// disposed when the inner Query returns, after the DataTable has been produced.
				using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				{
					return this.Query(v_sort,connection);
				}
			}
			/// <summary>
            /// 进行查询
            /// </summary>
            /// <param name="v_sort">排序</param>
            /// <param name="v_connection">数据库连接</param>
            /// <returns>符合查询条件的数据集</returns>
			public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
			{
				StringBuilder query_sql=new StringBuilder();
				StringBuilder where_sql=new StringBuilder();
				// When no display columns are registered, the statement selects every column; when
				// no conditions are registered, no where clause is emitted unless OtherWhere
				// supplies one.
				string[] show_key=this.ParaDescription.ShowKeys;
				string[] where_key=this.ParaDescription.WhereKeys;
				if(show_key.Length>0)
				{
					query_sql.Append("select ");
					for(int i=0;i<show_key.Length;i++)
					{
						CQueryShowPara show_para=ParaDescription.GetShowPara(show_key[i]);
						// Each display column contributes "Name as caption," so with ID shown as A
						// and Color shown as B the text so far is "select ID as A,Color as B,".
						query_sql.Append(show_para.ColumName.Name+" as "+show_para.ShowColumName+",");
					}
					// Removes the final comma, turning the example above into "select ID as
					// A,Color as B".
					query_sql.Remove(query_sql.Length-1,1);
					// The with (nolock) table hint makes SQL Server read the view without taking
					// shared locks.
					query_sql.Append(" from vs_SizeGroup_Detail_BillSettle_From_CarryPlan with (nolock) ");
				}
				else
				{					
					// With no display columns registered, all view columns are returned under
					// their own names.
					query_sql.Append("select * from vs_SizeGroup_Detail_BillSettle_From_CarryPlan with (nolock) ");
				}
				if(where_key.Length>0)
				{
					where_sql.Append( " where " );
					for(int i=0;i<where_key.Length;i++)
					{
						CQueryWherePara where_para=ParaDescription.GetWherePara(where_key[i]);
						// Each condition becomes "Name operator value and ", with the operator
						// text from ConvertClass.ConvertOperationMark and the value inserted as
						// given. No quoting is added here, so text values must already carry their
						// own quotes.
						where_sql.Append(where_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(where_para.Operation)+" "+where_para.ColumValue+" and ");

					}
					// A condition ends in " and ", which is five characters; removing the last
					// four drops "and " but keeps one space. For example, "ID = 5 and " becomes
					// "ID = 5 ".
					where_sql.Remove(where_sql.Length-4,4);
				}
				// OtherWhere is raw SQL text added as it stands; text made only of whitespace
				// counts as empty and is skipped.
				if(OtherWhere.Trim()!="")
				{
					if(where_sql.Length>0 )
					{
						// Extra text is joined to the keyed conditions with and, giving for
						// example "where ID = 5  and Status = 'A'".
						where_sql.Append(" and "+this.OtherWhere);
					}
					else
					{					
						where_sql.Append(" where "+this.OtherWhere);
					}
				}
				// The sort text is appended after a single space exactly as passed, so it must
				// carry any clause keywords itself; an empty string adds only the trailing space.
				DataTable dt=CSqlServerDataQueryAcess.Instance().Run (query_sql.ToString()+where_sql.ToString()+" "+v_sort,v_connection);
				return dt;
			}
			/// <summary>
            /// 进行查询
            /// </summary>
            /// <param name="v_pagesize">返回多少条记录</param>
            /// <param name="v_pageindex">要返回第几页的记录--从第一页开始</param>
            /// <param name="v_sort">排序</param>
            /// <param name="v_orderdirection">排序顺序 升序<注:此时排序不应该内含desc或asc><br>
            ///                            ||<br>
            ///                            降序</param>
            /// <param name="o_allrecord_cnt">返回这个页查询条件下的总记录数</param>
            /// <returns>符合查询条件的数据集</returns>
			public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
			{
				// An out parameter must be assigned before control leaves the method, so it is set
				// to 0 here before being passed on to the overload that fills it.
				o_allrecord_cnt=0;
				using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				{
					return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
				}
			}
		    /// <summary>
            /// 进行查询
            /// </summary>
            /// <param name="v_pagesize">返回多少条记录</param>
            /// <param name="v_pageindex">要返回第几页的记录--从第一页开始</param>
            /// <param name="v_sort">排序</param>
            /// <param name="v_orderdirection">排序顺序 升序<注:此时排序不应该内含desc或asc><br>
            ///                            ||<br>
            ///                            降序</param>
            /// <param name="o_allrecord_cnt">返回这个页查询条件下的总记录数</param>
            /// <param name="v_connection">数据库连接</param>
            /// <returns>符合查询条件的数据集</returns>
			public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
			{
				o_allrecord_cnt=0;
				// OrderDirection.none leaves v_sort untouched; desc or asc is appended otherwise,
				// so v_sort must not already contain a direction. For example, "SortID" with desc
				// becomes "SortID desc".
				if(v_orderdirection!=OrderDirection.none)
				{
					if(v_orderdirection==OrderDirection.desc)
					{
						v_sort+=" desc";
					}
					else
					{
						v_sort+=" asc";
					}
				}    
				// Unlike the plain overload, this builds only fragments: a column list without
				// select or from, and where text without the where keyword, because Run takes them
				// as separate arguments.
				StringBuilder show_sql=new StringBuilder();
				StringBuilder where_sql=new StringBuilder();
				string[] show_key=this.ParaDescription.ShowKeys;
				string[] where_key=this.ParaDescription.WhereKeys;
				if(show_key.Length>0)
				{									
					for(int i=0;i<show_key.Length;i++)
					{
						CQueryShowPara show_para=ParaDescription.GetShowPara(show_key[i]);
						show_sql.Append(show_para.ColumName.Name+" as "+show_para.ShowColumName+",");
					}
					show_sql.Remove(show_sql.Length-1,1);
				}
				else
				{					
					// "*" stands for all columns when no display columns are registered.
					show_sql.Append("*");
				}

				if(where_key.Length>0)
				{										
					for(int i=0;i<where_key.Length;i++)
					{
						CQueryWherePara where_para=ParaDescription.GetWherePara(where_key[i]);
						where_sql.Append(where_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(where_para.Operation)+" "+where_para.ColumValue+" and ");
					}
					// The same four-character trim as in the plain overload leaves one trailing
					// space after the last condition.
					where_sql.Remove(where_sql.Length-4,4);                    
				}
				if(OtherWhere.Trim()!="")
				{
					if(where_sql.Length>0 )
					{
						where_sql.Append(" and "+this.OtherWhere);
					}
					else
					{					
						// No where keyword is added here, in contrast to the plain overload,
						// because Run receives the where text as its own argument.
						where_sql.Append(this.OtherWhere);
					}
				}
				// The page size and a page index starting at 1 go to Run along with the pieces,
				// and Run gets o_allrecord_cnt by ref, so the count reported to the caller is
				// whatever Run leaves there, or 0 if it leaves it unchanged.
				DataTable dt=CSqlServerDataQueryAcess.Instance().Run ("vs_SizeGroup_Detail_BillSettle_From_CarryPlan",where_sql.ToString(),show_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
				return dt;
			}
		}
}
