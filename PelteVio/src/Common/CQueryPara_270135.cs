/*
 * Describes the columns of the view vs_SizeGroup_Detail_BillSettle_From_Contract and turns
 * collected show and filter parameters into SQL text run against it. Static properties hand out
 * CTableColumn descriptors, which callers pass to the Add overloads; these wrap them as show or
 * where parameters in _propertycollection. The constructor fills three collections keyed by column
 * name: one keeps the order, one the captions, one the descriptors. Each Query overload reads the
 * show and where keys from ParaDescription, builds a column list and an and-joined condition, adds
 * OtherWhere, and hands the text to CSqlServerDataQueryAcess. The overloads without a connection
 * open one from CEnvironment and delegate to the overload that takes one.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Common
{
	/// <summary>
	///  查询条件生成类
	/// </summary>
	public class CQueryPara_270135 : CQueryParaBase
	{
		
		#region Table interal columns
		/// <summary>
		/// Each column descriptor takes the column name, an empty second argument, the SQL type
		/// name and an ordinal; the ordinals run from 1 to 36 in the same order the constructor
		/// registers them. Every get builds a new instance, so two reads never return the same
		/// object.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn(
					"ID",
					string.Empty,
					"Int",
					1);
			}
		}
		
		public static CTableColumn SchemeGUID
		{
			get
			{
				return new CTableColumn(
					"SchemeGUID",
					string.Empty,
					"Char",
					2);
			}
		}
		
		public static CTableColumn ModuleID
		{
			get
			{
				return new CTableColumn(
					"ModuleID",
					string.Empty,
					"Int",
					3);
			}
		}
		
		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn(
					"BillID",
					string.Empty,
					"Int",
					4);
			}
		}
		
		public static CTableColumn ProductRecGUID
		{
			get
			{
				return new CTableColumn(
					"ProductRecGUID",
					string.Empty,
					"Char",
					5);
			}
		}
		
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn(
					"ProductID",
					string.Empty,
					"Int",
					6);
			}
		}
		
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn(
					"SpecID",
					string.Empty,
					"Int",
					7);
			}
		}
		
		public static CTableColumn Color
		{
			get
			{
				return new CTableColumn(
					"Color",
					string.Empty,
					"VarChar",
					8);
			}
		}
		
		public static CTableColumn SizeCodeName
		{
			get
			{
				return new CTableColumn(
					"SizeCodeName",
					string.Empty,
					"VarChar",
					9);
			}
		}
		
		public static CTableColumn SourceModuleID
		{
			get
			{
				return new CTableColumn(
					"SourceModuleID",
					string.Empty,
					"Int",
					10);
			}
		}
		
		public static CTableColumn SourceSizeCodeID
		{
			get
			{
				return new CTableColumn(
					"SourceSizeCodeID",
					string.Empty,
					"Int",
					11);
			}
		}
		
		public static CTableColumn Field01
		{
			get
			{
				return new CTableColumn(
					"Field01",
					string.Empty,
					"Decimal",
					12);
			}
		}
		
		public static CTableColumn Field02
		{
			get
			{
				return new CTableColumn(
					"Field02",
					string.Empty,
					"Decimal",
					13);
			}
		}
		
		public static CTableColumn Field03
		{
			get
			{
				return new CTableColumn(
					"Field03",
					string.Empty,
					"Decimal",
					14);
			}
		}
		
		public static CTableColumn Field04
		{
			get
			{
				return new CTableColumn(
					"Field04",
					string.Empty,
					"Decimal",
					15);
			}
		}
		
		public static CTableColumn Field05
		{
			get
			{
				return new CTableColumn(
					"Field05",
					string.Empty,
					"Decimal",
					16);
			}
		}
		
		public static CTableColumn Field06
		{
			get
			{
				return new CTableColumn(
					"Field06",
					string.Empty,
					"Decimal",
					17);
			}
		}
		
		public static CTableColumn Field07
		{
			get
			{
				return new CTableColumn(
					"Field07",
					string.Empty,
					"Decimal",
					18);
			}
		}
		
		public static CTableColumn Field08
		{
			get
			{
				return new CTableColumn(
					"Field08",
					string.Empty,
					"Decimal",
					19);
			}
		}
		
		public static CTableColumn Field09
		{
			get
			{
				return new CTableColumn(
					"Field09",
					string.Empty,
					"Decimal",
					20);
			}
		}
		
		public static CTableColumn Field10
		{
			get
			{
				return new CTableColumn(
					"Field10",
					string.Empty,
					"Decimal",
					21);
			}
		}
		
		public static CTableColumn Field11
		{
			get
			{
				return new CTableColumn(
					"Field11",
					string.Empty,
					"Decimal",
					22);
			}
		}
		
		public static CTableColumn Field12
		{
			get
			{
				return new CTableColumn(
					"Field12",
					string.Empty,
					"Decimal",
					23);
			}
		}
		
		public static CTableColumn Field13
		{
			get
			{
				return new CTableColumn(
					"Field13",
					string.Empty,
					"Decimal",
					24);
			}
		}
		
		public static CTableColumn Field14
		{
			get
			{
				return new CTableColumn(
					"Field14",
					string.Empty,
					"Decimal",
					25);
			}
		}
		
		public static CTableColumn Field15
		{
			get
			{
				return new CTableColumn(
					"Field15",
					string.Empty,
					"Decimal",
					26);
			}
		}
		
		public static CTableColumn Field16
		{
			get
			{
				return new CTableColumn(
					"Field16",
					string.Empty,
					"Decimal",
					27);
			}
		}
		
		public static CTableColumn Field17
		{
			get
			{
				return new CTableColumn(
					"Field17",
					string.Empty,
					"Decimal",
					28);
			}
		}
		
		public static CTableColumn Field18
		{
			get
			{
				return new CTableColumn(
					"Field18",
					string.Empty,
					"Decimal",
					29);
			}
		}
		
		public static CTableColumn Field19
		{
			get
			{
				return new CTableColumn(
					"Field19",
					string.Empty,
					"Decimal",
					30);
			}
		}
		
		public static CTableColumn Field20
		{
			get
			{
				return new CTableColumn(
					"Field20",
					string.Empty,
					"Decimal",
					31);
			}
		}
		
		public static CTableColumn InnerNum
		{
			get
			{
				return new CTableColumn(
					"InnerNum",
					string.Empty,
					"Decimal",
					32);
			}
		}
		
		public static CTableColumn InnerBoxNum
		{
			get
			{
				return new CTableColumn(
					"InnerBoxNum",
					string.Empty,
					"Int",
					33);
			}
		}
		
		public static CTableColumn TotalNum
		{
			get
			{
				return new CTableColumn(
					"TotalNum",
					string.Empty,
					"Decimal",
					34);
			}
		}
		
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn(
					"Status",
					string.Empty,
					"Char",
					35);
			}
		}
		
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn(
					"SortID",
					string.Empty,
					"Int",
					36);
			}
		}
		
		
			#endregion
		
		/// <summary>
		/// Private, so Instance is the only way to build one. Hashtable.Add throws
		/// ArgumentException on a duplicate key, so each column name may be registered only once in
		/// _list and once in _column_list.
		/// </summary>
		private CQueryPara_270135()
		{
			// Holds the target of every Add overload below: where parameters and show parameters
			// go into this one collection.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();			
			_column_list = new System.Collections.Hashtable();			
			// Hashtable gives no ordering, so _arraylist is the only record of the declaration
			// order of the 36 columns.
			_arraylist = new System.Collections.ArrayList();
			
			// Used only by the non-paged Query; the paged Query passes the same view name as a
			// separate literal, so both places must be changed together.
			_viewname = "vs_SizeGroup_Detail_BillSettle_From_Contract";
			
				// Each column is entered three times: its name in the ordered list, a
				// name-to-caption pair, and a descriptor whose type and ordinal must match the
				// static property of the same name.
				_arraylist.Add("ID");
			// Unlike the other columns, ID is given itself as its caption.
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn(
					"ID",
					string.Empty,
					"Int",
					1));
				_arraylist.Add("SchemeGUID");
			_column_list.Add("SchemeGUID","方案GUID");
			_list.Add("SchemeGUID",new CTableColumn(
					"SchemeGUID",
					string.Empty,
					"Char",
					2));
				_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new CTableColumn(
					"ModuleID",
					string.Empty,
					"Int",
					3));
				_arraylist.Add("BillID");
			_column_list.Add("BillID","主表ID");
			_list.Add("BillID",new CTableColumn(
					"BillID",
					string.Empty,
					"Int",
					4));
				_arraylist.Add("ProductRecGUID");
			_column_list.Add("ProductRecGUID","产品明细RecGUID");
			_list.Add("ProductRecGUID",new CTableColumn(
					"ProductRecGUID",
					string.Empty,
					"Char",
					5));
				_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn(
					"ProductID",
					string.Empty,
					"Int",
					6));
				_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn(
					"SpecID",
					string.Empty,
					"Int",
					7));
				_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color",new CTableColumn(
					"Color",
					string.Empty,
					"VarChar",
					8));
				_arraylist.Add("SizeCodeName");
			_column_list.Add("SizeCodeName","产品");
			_list.Add("SizeCodeName",new CTableColumn(
					"SizeCodeName",
					string.Empty,
					"VarChar",
					9));
				_arraylist.Add("SourceModuleID");
			_column_list.Add("SourceModuleID","来源模块ID");
			_list.Add("SourceModuleID",new CTableColumn(
					"SourceModuleID",
					string.Empty,
					"Int",
					10));
				_arraylist.Add("SourceSizeCodeID");
			_column_list.Add("SourceSizeCodeID","来源明细ID");
			_list.Add("SourceSizeCodeID",new CTableColumn(
					"SourceSizeCodeID",
					string.Empty,
					"Int",
					11));
				_arraylist.Add("Field01");
			_column_list.Add("Field01","值1");
			_list.Add("Field01",new CTableColumn(
					"Field01",
					string.Empty,
					"Decimal",
					12));
				_arraylist.Add("Field02");
			_column_list.Add("Field02","值2");
			_list.Add("Field02",new CTableColumn(
					"Field02",
					string.Empty,
					"Decimal",
					13));
				_arraylist.Add("Field03");
			_column_list.Add("Field03","值3");
			_list.Add("Field03",new CTableColumn(
					"Field03",
					string.Empty,
					"Decimal",
					14));
				_arraylist.Add("Field04");
			_column_list.Add("Field04","值4");
			_list.Add("Field04",new CTableColumn(
					"Field04",
					string.Empty,
					"Decimal",
					15));
				_arraylist.Add("Field05");
			_column_list.Add("Field05","值5");
			_list.Add("Field05",new CTableColumn(
					"Field05",
					string.Empty,
					"Decimal",
					16));
				_arraylist.Add("Field06");
			_column_list.Add("Field06","值6");
			_list.Add("Field06",new CTableColumn(
					"Field06",
					string.Empty,
					"Decimal",
					17));
				_arraylist.Add("Field07");
			_column_list.Add("Field07","值7");
			_list.Add("Field07",new CTableColumn(
					"Field07",
					string.Empty,
					"Decimal",
					18));
				_arraylist.Add("Field08");
			_column_list.Add("Field08","值8");
			_list.Add("Field08",new CTableColumn(
					"Field08",
					string.Empty,
					"Decimal",
					19));
				_arraylist.Add("Field09");
			_column_list.Add("Field09","值9");
			_list.Add("Field09",new CTableColumn(
					"Field09",
					string.Empty,
					"Decimal",
					20));
				_arraylist.Add("Field10");
			_column_list.Add("Field10","值10");
			_list.Add("Field10",new CTableColumn(
					"Field10",
					string.Empty,
					"Decimal",
					21));
				_arraylist.Add("Field11");
			_column_list.Add("Field11","值11");
			_list.Add("Field11",new CTableColumn(
					"Field11",
					string.Empty,
					"Decimal",
					22));
				_arraylist.Add("Field12");
			_column_list.Add("Field12","值12");
			_list.Add("Field12",new CTableColumn(
					"Field12",
					string.Empty,
					"Decimal",
					23));
				_arraylist.Add("Field13");
			_column_list.Add("Field13","值13");
			_list.Add("Field13",new CTableColumn(
					"Field13",
					string.Empty,
					"Decimal",
					24));
				_arraylist.Add("Field14");
			_column_list.Add("Field14","值14");
			_list.Add("Field14",new CTableColumn(
					"Field14",
					string.Empty,
					"Decimal",
					25));
				_arraylist.Add("Field15");
			_column_list.Add("Field15","值15");
			_list.Add("Field15",new CTableColumn(
					"Field15",
					string.Empty,
					"Decimal",
					26));
				_arraylist.Add("Field16");
			_column_list.Add("Field16","值16");
			_list.Add("Field16",new CTableColumn(
					"Field16",
					string.Empty,
					"Decimal",
					27));
				_arraylist.Add("Field17");
			_column_list.Add("Field17","值17");
			_list.Add("Field17",new CTableColumn(
					"Field17",
					string.Empty,
					"Decimal",
					28));
				_arraylist.Add("Field18");
			_column_list.Add("Field18","值18");
			_list.Add("Field18",new CTableColumn(
					"Field18",
					string.Empty,
					"Decimal",
					29));
				_arraylist.Add("Field19");
			_column_list.Add("Field19","值19");
			_list.Add("Field19",new CTableColumn(
					"Field19",
					string.Empty,
					"Decimal",
					30));
				_arraylist.Add("Field20");
			_column_list.Add("Field20","值20");
			_list.Add("Field20",new CTableColumn(
					"Field20",
					string.Empty,
					"Decimal",
					31));
				_arraylist.Add("InnerNum");
			_column_list.Add("InnerNum","小计数");
			_list.Add("InnerNum",new CTableColumn(
					"InnerNum",
					string.Empty,
					"Decimal",
					32));
				_arraylist.Add("InnerBoxNum");
			_column_list.Add("InnerBoxNum","内盒数量");
			_list.Add("InnerBoxNum",new CTableColumn(
					"InnerBoxNum",
					string.Empty,
					"Int",
					33));
				_arraylist.Add("TotalNum");
			_column_list.Add("TotalNum","合计数");
			_list.Add("TotalNum",new CTableColumn(
					"TotalNum",
					string.Empty,
					"Decimal",
					34));
				_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn(
					"Status",
					string.Empty,
					"Char",
					35));
				_arraylist.Add("SortID");
			_column_list.Add("SortID","排序号");
			_list.Add("SortID",new CTableColumn(
					"SortID",
					string.Empty,
					"Int",
					36));
			
			
			}
		
		/// <summary>
		///构造方法
		/// </summary>
		public static CQueryPara_270135 Instance()
		{
			// Returns a fresh object on every call; nothing is cached, so parameters added to one
			// instance do not appear on another.
			return new CQueryPara_270135();
		}	
			
		#region 数据查询
		
		/// <summary>
		/// 添加查询参数集
		/// </summary>
		public override void Add(	CTableColumn v_columnname, 
									string v_columnvalue, 
									OperationMark v_operation)
		{
			// Query later places each where parameter's ColumValue after the operator with no
			// quoting or escaping added here. A text value therefore has to arrive already written
			// as a SQL literal, quotes included.
			this._propertycollection.Add(CQueryWherePara.Instance(	v_columnname, 
																	v_columnvalue, 
																	v_operation));			
		}	
											
		public override void Add(	CTableColumn v_columnname, 
									string v_columnvalue,
									Int32 v_operation)
		{
			// A C# enum cast accepts any Int32, so a number with no named OperationMark member is
			// stored without error. How it reads back depends on ConvertOperationMark.
			this._propertycollection.Add(CQueryWherePara.Instance(	v_columnname, 
																	v_columnvalue, 
																	(OperationMark)v_operation));			
		}	
		
		public override void Add(	CTableColumn v_columnname, 
									string v_showcolumname)
		{
			// Query emits the pair as "Name as alias", so v_showcolumname must be a valid SQL
			// alias.
			this._propertycollection.Add(CQueryShowPara.Instance(	v_columnname, 
																	v_showcolumname));						
		}		
							
		public override void Add(	CTableColumn v_columnname)
		{
			// Registers a column to show without giving an alias.
			this._propertycollection.Add(CQueryShowPara.Instance(	v_columnname));						
		}
			
		
		/// <summary>
		/// Query
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection as it exits, which is after the inner Query
			// has returned its DataTable.
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,conn);
			}			
		}
		
		/// <summary>
		/// Builds "select ... from view with (nolock)", then the where clause, then v_sort, and
		/// runs the whole statement in one call on the given connection.
		/// </summary>
		public override DataTable Query(string v_sort, 
										SqlConnection v_connection)
		{
			StringBuilder sql = new StringBuilder();
			StringBuilder where = new StringBuilder();
			// ShowKeys decides the select list and WhereKeys the conditions; an empty ShowKeys
			// array falls back to select *.
			string[] showkeys = this.ParaDescription.ShowKeys;
			string[] wherekeys = this.ParaDescription.WhereKeys;
			
			if(showkeys.Length > 0)
			{
				sql.Append("select ");
				for(int i = 0;i< showkeys.Length;i++)
				{
					CQueryShowPara showpara = this.ParaDescription.GetShowPara(showkeys[i]);
					// For example, ProductID shown as Prod and Color shown as Col gives "select
					// ProductID as Prod,Color as Col,". The trailing comma is removed on the next
					// step.
					sql.Append(showpara.ColumName.Name +" as " + showpara.ShowColumName+",");
				}
				
				// Drops the last comma of the column list; without this the statement would be
				// "...Col, from".
				sql.Remove(sql.Length - 1,1);
				sql.Append(" from ");
				// The with (nolock) table hint makes SQL Server read without taking shared locks,
				// so the results can include rows from transactions that have not committed.
				sql.Append( this._viewname + " with (nolock) " );
			}
			else
			{
				sql.Append( "select * from " + this._viewname + " with (nolock) " );
			}
			
			
			// No where keys leaves the where builder empty. The OtherWhere branch below then
			// supplies the " where " keyword itself.
			if(wherekeys.Length >0)
			{
				where.Append(" where ");
				// Each condition ends in " and "; after the loop the last four characters "and "
				// are removed and a trailing space is kept. For example, BillID = 5 and Status = 1
				// become " where BillID = 5 and Status = 1 ".
				for(int i = 0;i < wherekeys.Length;i++)
				{
					// The column name and the converted operator are taken from the parameter;
					// ColumValue is appended as it stands.
					CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wherekeys[i]);
					where.Append(wherepara.ColumName.Name + " " + wherepara.Operation.ConvertOperationMark() 
												+ " " + wherepara.ColumValue + " and ");		
				}
				where.Remove(where.Length - 4,4);
			}
			
			//如果设置了外加的WhereSql
            if (this.OtherWhere.Trim() != "")
            {
            	//包含条件，加上" and "加上OtherWhere，不然直接加上OtherWhere
            	if(where.Length > 0)
            	{
                	where.Append(" and " + this.OtherWhere);
            	}
            	else
            	{
            		where.Append(" where " + this.OtherWhere);
            	}
            }

			// v_sort is appended verbatim after a space, so it must be a complete fragment such as
			// "order by SortID desc"; an empty string gives no ordering. A full example is "select
			// * from vs_SizeGroup_Detail_BillSettle_From_Contract with (nolock)  where BillID = 5
			// order by SortID".
			DataTable ds = CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + where.ToString() + " " + v_sort, v_connection);
			
			// The statement is run and its result returned straight away; this method adds no
			// paging and no row count.
			return ds;
		}
		
		/// <summary>
		/// Query
		/// </summary>
		public override DataTable Query(int v_pagesize,
										int v_pageindex,
										string v_sort,
										OrderDirection v_orderdirection,
										out int o_allrecord_cnt)
		{
			//实例化返回值
			o_allrecord_cnt = 0;

			// The out value is set to 0 first and is then overwritten by the delegated call. The
			// connection is disposed when this block exits.
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
			}
		}
		
		
		
		/// <summary>
		/// Unlike the non-paged form, this builds only a column list, a where body and a sort key,
		/// and passes them separately to the paged Run together with the page size and index.
		/// </summary>
		public override DataTable Query(int v_pagesize,
										int v_pageindex,
										string v_sort,
										OrderDirection v_orderdirection,
										out int o_allrecord_cnt, 
										SqlConnection v_connection)
		{
			//实例化返回值
			o_allrecord_cnt = 0;
			
			// With none, v_sort stays as given. Otherwise the direction word is added, so "SortID"
			// with desc becomes "SortID desc".
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc )
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			
			//构造查询列
			StringBuilder sql = new StringBuilder();
			StringBuilder where = new StringBuilder();
			string[] showkeys = this.ParaDescription.ShowKeys;
			// The key arrays are read once up front, and each key is then used to look up its
			// parameter.
			string[] wherekeys = this.ParaDescription.WhereKeys;

			// Unlike the non-paged overload, no select or from is added here. Only the
			// comma-separated "Name as alias" list is built, and the paged Run receives the view
			// name separately.
			if(showkeys.Length > 0)
			{
				for(int i = 0;i< showkeys.Length;i++)
				{
					CQueryShowPara showpara = this.ParaDescription.GetShowPara(showkeys[i]);
					sql.Append(
						showpara.ColumName.Name +
						" as " + 
						showpara.ShowColumName +","
						);
				}
				// Removes the trailing comma of the last column.
				sql.Remove(sql.Length - 1,1);
			}
			else
			{
				// No show keys gives a column list of "*".
				sql.Append("*");
			}
			
			// The where text is built without the " where " keyword, and the OtherWhere branch
			// below adds none either. An OtherWhere on its own is therefore passed as a bare
			// condition.
			if(wherekeys.Length >0)
			{
				for(int i = 0;i < wherekeys.Length;i++)
				{
					// As in the non-paged form, each condition is joined by " and ". The trailing
					// "and " is removed after the loop.
					CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wherekeys[i]);
					where.Append(wherepara.ColumName.Name + 
					             " " + 
					             wherepara.Operation.ConvertOperationMark() + 
					             " " + 
					             wherepara.ColumValue + 
					             " and ");		
				}
				where.Remove(where.Length - 4,4);
			}
			
			//如果设置了外加的WhereSql
            if(this.OtherWhere.Trim() != "")
            {
            	//包含条件，加上" and "加上OtherWhere，不然直接加上OtherWhere
            	if(where.Length > 0)
            	{
                    where.Append(" and " + this.OtherWhere);
            	}
            	else
            	{
            		where.Append(this.OtherWhere);
            	}
            }

			// o_allrecord_cnt is passed by ref, so whatever count Run leaves in it is what the
			// caller receives. If Run does not change it, the caller gets the 0 set above.
			DataTable ds = CSqlServerDataQueryAcess.Instance().Run(
									"vs_SizeGroup_Detail_BillSettle_From_Contract",
									where.ToString(),
									sql.ToString(),
									v_sort,
									v_pagesize,
									v_pageindex,
									v_connection,
									ref o_allrecord_cnt);
			// Returns the table from Run as it is; this method does no further paging or trimming.
			return ds;
		}
		
	}
		#endregion	
}
