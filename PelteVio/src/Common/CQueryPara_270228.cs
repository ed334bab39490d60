/*
 * Builds and runs read queries against the vb_PackingList view, whose columns cover packing
 * details such as box counts, weights, volumes and box number ranges. Each static property hands
 * out a column descriptor that callers pass to the Add overloads, either as a where condition or
 * as an output column. The Query overloads then read the show and where keys through the inherited
 * ParaDescription, add the free-text OtherWhere, and send the result to the SQL Server query
 * component. Two overloads return every matching row; the other two return one page and the total
 * row count. Each pair either opens its own connection or uses one the caller passes in.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
	/// <summary>
	/// 查询条件拷贝业务逻辑
	/// </summary>
	public class CQueryPara_270228 : CQueryParaBase
	{
		///<summary>
		///ID 
		///</summary>
		public static CTableColumn ID 
		{
			// Every access builds a new CTableColumn from the column name, an empty second
			// argument, the SQL type name and a 1-based ordinal. The 25 ordinals here follow the
			// order in which the constructor registers the columns.
			get{return new CTableColumn("ID","","Int" ,1);} 
		}
		///<summary>
		///记录唯一标识 
		///</summary>
		public static CTableColumn RecGUID 
		{
			get{return new CTableColumn("RecGUID","","Char" ,2);} 
		}
		///<summary>
		///模块号 
		///</summary>
		public static CTableColumn ModuleID 
		{
			get{return new CTableColumn("ModuleID","","Int" ,3);} 
		}
		///<summary>
		///单据ID 
		///</summary>
		public static CTableColumn MainID 
		{
			get{return new CTableColumn("MainID","","Int" ,4);} 
		}
		///<summary>
		///方案ID 
		///</summary>
		public static CTableColumn SchemeID 
		{
			get{return new CTableColumn("SchemeID","","Int" ,5);} 
		}
		///<summary>
		///方案GUID 
		///</summary>
		public static CTableColumn SchemeGUID 
		{
			get{return new CTableColumn("SchemeGUID","","Char" ,6);} 
		}
		///<summary>
		///来源主表ID 
		///</summary>
		public static CTableColumn SourceBillID 
		{
			get{return new CTableColumn("SourceBillID","","Int" ,7);} 
		}
		///<summary>
		///来源模块 
		///</summary>
		public static CTableColumn SourceModuleID 
		{
			get{return new CTableColumn("SourceModuleID","","Int" ,8);} 
		}
		///<summary>
		///来源方案GUID 
		///</summary>
		public static CTableColumn SourceRecGUID 
		{
			get{return new CTableColumn("SourceRecGUID","","Char" ,9);} 
		}
		///<summary>
		///每箱数量 
		///</summary>
		public static CTableColumn UnitNum 
		{
			get{return new CTableColumn("UnitNum","","Decimal" ,10);} 
		}
		///<summary>
		///箱数 
		///</summary>
		public static CTableColumn BoxNum 
		{
			get{return new CTableColumn("BoxNum","","Decimal" ,11);} 
		}
		///<summary>
		///总数量 
		///</summary>
		public static CTableColumn TotalNum 
		{
			get{return new CTableColumn("TotalNum","","Decimal" ,12);} 
		}
		///<summary>
		///毛重 
		///</summary>
		public static CTableColumn GrossWeight 
		{
			get{return new CTableColumn("GrossWeight","","Decimal" ,13);} 
		}
		///<summary>
		///毛重小计 
		///</summary>
		public static CTableColumn TotalGrossWeight 
		{
			get{return new CTableColumn("TotalGrossWeight","","Decimal" ,14);} 
		}
		///<summary>
		///净重 
		///</summary>
		public static CTableColumn NetWeight 
		{
			get{return new CTableColumn("NetWeight","","Decimal" ,15);} 
		}
		///<summary>
		///净重小计 
		///</summary>
		public static CTableColumn TotalNetWeight 
		{
			get{return new CTableColumn("TotalNetWeight","","Decimal" ,16);} 
		}
		///<summary>
		///体积 
		///</summary>
		public static CTableColumn BoxBulk 
		{
			get{return new CTableColumn("BoxBulk","","Decimal" ,17);} 
		}
		///<summary>
		///体积小计 
		///</summary>
		public static CTableColumn TotalBulk 
		{
			get{return new CTableColumn("TotalBulk","","Decimal" ,18);} 
		}
		///<summary>
		///状态 
		///</summary>
		public static CTableColumn Status 
		{
			get{return new CTableColumn("Status","","Char" ,19);} 
		}
		///<summary>
		///排序号 
		///</summary>
		public static CTableColumn SortID 
		{
			get{return new CTableColumn("SortID","","Int" ,20);} 
		}
		///<summary>
		///箱号 
		///</summary>
		public static CTableColumn BoxNo 
		{
			get{return new CTableColumn("BoxNo","","VarChar" ,21);} 
		}
		///<summary>
		///起始箱号 
		///</summary>
		public static CTableColumn BoxNoFrom 
		{
			get{return new CTableColumn("BoxNoFrom","","Int" ,22);} 
		}
		///<summary>
		///终止箱号 
		///</summary>
		public static CTableColumn BoxNoTo 
		{
			get{return new CTableColumn("BoxNoTo","","Int" ,23);} 
		}
		///<summary>
		///外销合同ID 
		///</summary>
		public static CTableColumn ContractID 
		{
			get{return new CTableColumn("ContractID","","Int" ,24);} 
		}
		///<summary>
		///配码 
		///</summary>
		public static CTableColumn SizeCode 
		{
			get{return new CTableColumn("SizeCode","","VarChar" ,25);} 
		}
		/// <summary>
		/// The constructor is private, so instances come only from Instance. It fills three tables
		/// for the view: _arraylist keeps the column names in registration order, _column_list maps
		/// each name to its display caption (ID and RecGUID map to themselves), and _list maps each
		/// name to its CTableColumn. Hashtable.Add throws on a duplicate key, so each column name
		/// may be registered only once.
		/// </summary>
		private CQueryPara_270228()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The query methods below write the view name as a literal and do not read this field,
			// so renaming the view means changing those strings too.
			_viewname="vb_PackingList";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int" ,1));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","RecGUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char" ,2));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int" ,3));
			_arraylist.Add("MainID");
			_column_list.Add("MainID","单据ID");
			_list.Add("MainID",new CTableColumn("MainID","","Int" ,4));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","方案ID");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int" ,5));
			_arraylist.Add("SchemeGUID");
			_column_list.Add("SchemeGUID","方案GUID");
			_list.Add("SchemeGUID",new CTableColumn("SchemeGUID","","Char" ,6));
			_arraylist.Add("SourceBillID");
			_column_list.Add("SourceBillID","来源主表ID");
			_list.Add("SourceBillID",new CTableColumn("SourceBillID","","Int" ,7));
			_arraylist.Add("SourceModuleID");
			_column_list.Add("SourceModuleID","来源模块");
			_list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int" ,8));
			_arraylist.Add("SourceRecGUID");
			_column_list.Add("SourceRecGUID","来源方案GUID");
			_list.Add("SourceRecGUID",new CTableColumn("SourceRecGUID","","Char" ,9));
			_arraylist.Add("UnitNum");
			_column_list.Add("UnitNum","每箱数量");
			_list.Add("UnitNum",new CTableColumn("UnitNum","","Decimal" ,10));
			_arraylist.Add("BoxNum");
			_column_list.Add("BoxNum","箱数");
			_list.Add("BoxNum",new CTableColumn("BoxNum","","Decimal" ,11));
			_arraylist.Add("TotalNum");
			_column_list.Add("TotalNum","总数量");
			_list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal" ,12));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal" ,13));
			_arraylist.Add("TotalGrossWeight");
			_column_list.Add("TotalGrossWeight","毛重小计");
			_list.Add("TotalGrossWeight",new CTableColumn("TotalGrossWeight","","Decimal" ,14));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal" ,15));
			_arraylist.Add("TotalNetWeight");
			_column_list.Add("TotalNetWeight","净重小计");
			_list.Add("TotalNetWeight",new CTableColumn("TotalNetWeight","","Decimal" ,16));
			_arraylist.Add("BoxBulk");
			_column_list.Add("BoxBulk","体积");
			_list.Add("BoxBulk",new CTableColumn("BoxBulk","","Decimal" ,17));
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal" ,18));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char" ,19));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序号");
			_list.Add("SortID",new CTableColumn("SortID","","Int" ,20));
			_arraylist.Add("BoxNo");
			_column_list.Add("BoxNo","箱号");
			_list.Add("BoxNo",new CTableColumn("BoxNo","","VarChar" ,21));
			_arraylist.Add("BoxNoFrom");
			_column_list.Add("BoxNoFrom","起始箱号");
			_list.Add("BoxNoFrom",new CTableColumn("BoxNoFrom","","Int" ,22));
			_arraylist.Add("BoxNoTo");
			_column_list.Add("BoxNoTo","终止箱号");
			_list.Add("BoxNoTo",new CTableColumn("BoxNoTo","","Int" ,23));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","外销合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int" ,24));
			_arraylist.Add("SizeCode");
			_column_list.Add("SizeCode","配码");
			_list.Add("SizeCode",new CTableColumn("SizeCode","","VarChar" ,25));
		}
		
		/// <summary>
		/// 静态方法，返回一个新的实例对象。
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_270228 Instance()
		{
			// Each call returns a new object with freshly built column tables.
			return new CQueryPara_270228();
		}
		
		/// <summary>
		/// 增加一个新的Where条件
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <param name="v_columnvalue">条件值</param>
		/// <param name="v_operation">运算</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// The condition value is kept as a string and later pasted into the SQL text
			// unchanged. A character value therefore has to carry its own quotes, for example the
			// value "'A'" for Status, or the statement will not parse.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// 增加一个新的Where条件.
		/// </summary>
		/// <param name="v_columnname">表字段名</param>
		/// <param name="v_columnvalue">条件值</param>
		/// <param name="v_operation">运算</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark without a range check and is then stored the same
			// way as in the enum overload.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
		/// <summary>
		/// 增加一个反回的列.
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">返回列的显示列名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// The Query methods write this column out as "Name as caption".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 增加一个反回的列.
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			// No caption is given here, so the alias comes from whatever CQueryShowPara.Instance
			// sets for a single argument.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="v_sort">排序方式</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// A connection is made from the current environment's connection string for each call,
			// and the using block disposes of it when the inner Query returns or throws.
			using(SqlConnection connection=new  SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}
		
		/// <summary>
		/// 查询数据,使用指定的连接
		/// </summary>
		/// <param name="v_sort">排序方式</param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sbsql=new StringBuilder();
			StringBuilder sbsqlwhere=new StringBuilder();
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			// If no output columns were added, the query selects every column of the view.
			if(showkeys.Length>0)
			{
				sbsql.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(showkeys[i]);
					// Each column adds text such as "TotalNum as Qty,", so each caption has to be
					// a valid SQL alias.
					sbsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				// This drops the trailing comma, so "ID as a,TotalNum as b," becomes "ID as
				// a,TotalNum as b".
				sbsql.Remove(sbsql.Length-1,1);
				sbsql.Append(" from vb_PackingList with (nolock) ");
			}
			else
			{
				sbsql.Append("select * from vb_PackingList with (nolock) ");
			}
			if(wherekeys.Length>0)
			{
				sbsqlwhere.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
					// All conditions are joined with "and"; this builder offers no "or".
					sbsqlwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				// Each condition ends in " and ". Removing the last four characters strips "and "
				// and leaves one space, so "ID = 5 and " becomes "ID = 5 ".
				sbsqlwhere.Remove(sbsqlwhere.Length-4,4);
			}
			// OtherWhere is a raw SQL fragment. It must not be null, because Trim is called on it.
			// It is added after the generated conditions, or it opens the where clause itself when
			// there are none.
			if(OtherWhere.Trim()!="")
			{
				if(sbsqlwhere.Length>0)
				{
					sbsqlwhere.Append(" and " + OtherWhere);
				}
				else
				{
					sbsqlwhere.Append(" where " + OtherWhere);
				}
			}
			// v_sort is added verbatim after a space, so it must be a complete SQL tail such as
			// "order by SortID desc", or empty.
			DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sbsql.ToString()+sbsqlwhere.ToString() + " " + v_sort,v_connection);
			return dt;
		}
		
		/// <summary>
		/// 根据页面大小，页数，排序方式，排序字段，查询数据
		/// </summary>
		/// <param name="v_pagesize">页面大小</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_orderdirection">顺序还是倒序</param>
		/// <param name="v_sort">排序方式</param>
		/// <param name="o_allrecord_cnt">出参.返回总记录</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int  o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection connection=new  SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}
		
		/// <summary>
		/// 根据页面大小，页数，排序方式，排序字段，查询数据,使用指定的连接
		/// </summary>
		/// <param name="v_pagesize">页面大小</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_orderdirection">顺序还是倒序</param>
		/// <param name="v_sort">排序方式</param>
		/// <param name="o_allrecord_cnt">出参.返回总记录</param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int  o_allrecord_cnt,SqlConnection v_connection)
		{
			// o_allrecord_cnt is later passed by ref, and a ref argument must be definitely
			// assigned, so it is set to 0 first.
			o_allrecord_cnt=0;
			// Only the direction word is added: "SortID" with desc becomes "SortID desc".
			// OrderDirection.none leaves v_sort unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}

			StringBuilder sbsql=new StringBuilder();
			StringBuilder sbwhere=new StringBuilder();
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			// Unlike the non-paged overload, this builds only the column list, with no select or
			// from, and uses "*" when no output columns were added.
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(showkeys[i]);
					sbsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				sbsql.Remove(sbsql.Length-1,1);
			}
			else
			{
				sbsql.Append("*");
			}
			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
					sbwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				// The trailing "and " is trimmed the same way as in the non-paged overload.
				sbwhere.Remove(sbwhere.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(sbwhere.Length>0)
				{
					sbwhere.Append(" and " + OtherWhere);
				}
				else
				{
					// sbwhere holds only condition text, with no "where" keyword, because the
					// conditions are passed to Run apart from the view name.
					sbwhere.Append(OtherWhere);
				}
			}
			// Run takes the view name, conditions, column list, sort text, page size and page
			// index, and writes the total number of matching rows into o_allrecord_cnt through the
			// ref parameter.
			DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vb_PackingList",sbwhere.ToString(),sbsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}
}
