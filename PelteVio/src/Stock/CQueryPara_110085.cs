/*
 * Builds and runs queries against the vo_StockPlanMain view. Callers get a new object from
 * Instance, register output columns and conditions through the Add overloads, and run one of four
 * Query overloads. The two overloads without a connection open one from CEnvironment's current
 * connection string and delegate to the two that take one. The unpaged path sends a full select
 * statement. The paged path sends the view name, column list, filter and sort separately and gets
 * the total row count back.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Collections.Generic;

namespace PelteVio.Stock
{
	/// <summary>
	///Class Name:CQueryPara_110085
	///Class Description:采购计划单查询参数类
	/// </summary>
	public class CQueryPara_110085:CQueryParaBase
	{
		/// <summary>
		/// Each getter returns a new CTableColumn of column name, second argument, SQL type name
		/// and ordinal. Ordinals run 1 to 23 in the order the constructor registers the columns,
		/// and the same four values are repeated there.
		/// </summary>
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
		
		public static CTableColumn StockPlanNo
		{
			get{return new CTableColumn("StockPlanNo","","VarChar",2);}
		}
		
		/// <summary>
		/// ContractType is the only column here with a non-empty second argument,
		/// Dict_ContractType, and the constructor entry repeats it.
		/// </summary>
		public static CTableColumn ContractType
		{
			get{return new CTableColumn("ContractType","Dict_ContractType","Int",3);}
		}
		
		public static CTableColumn ContractID
		{
			get{return new CTableColumn("ContractID","","Int",4);}
		}
		
		public static CTableColumn SourceType
		{
			get{return new CTableColumn("SourceType","","Int",5);}
		}
		
		public static CTableColumn SourceID
		{
			get{return new CTableColumn("SourceID","","Int",6);}
		}
		
		public static CTableColumn ProductKind
		{
			get{return new CTableColumn("ProductKind","","Int",7);}
		}
		
		public static CTableColumn DeliveryDate
		{
			get{return new CTableColumn("DeliveryDate","","DateTime",8);}
		}
		
		public static CTableColumn OpCode
		{
			get{return new CTableColumn("OpCode","","VarChar",9);}
		}
		
		public static CTableColumn OpName
		{
			get{return new CTableColumn("OpName","","VarChar",10);}
		}
		
		public static CTableColumn CreateTime
		{
			get{return new CTableColumn("CreateTime","","DateTime",11);}
		}
		
		public static CTableColumn EditTime
		{
			get{return new CTableColumn("EditTime","","DateTime",12);}
		}
		
		public static CTableColumn LineColor
		{
			get{return new CTableColumn("LineColor","","Int",13);}
		}
		
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",14);}
		}
		
		public static CTableColumn StockPlanMainID
		{
			get{return new CTableColumn("StockPlanMainID","","Int",15);}
		}
		
		public static CTableColumn BoxID
		{
			get{return new CTableColumn("BoxID","","Int",16);}
		}
		
		public static CTableColumn ApproveLevel
		{
			get{return new CTableColumn("ApproveLevel","","Int",17);}
		}
		
		public static CTableColumn ApproveFlowID
		{
			get{return new CTableColumn("ApproveFlowID","","Int",18);}
		}
		
		public static CTableColumn ApproveStatus
		{
			get{return new CTableColumn("ApproveStatus","","Char",19);}
		}
		
		public static CTableColumn ExecStatus
		{
			get{return new CTableColumn("ExecStatus","","Char",20);}
		}
		
		public static CTableColumn IsAutoNum
		{
			get{return new CTableColumn("IsAutoNum","","Char",21);}
		}
		
		public static CTableColumn FileStatus
		{
			get{return new CTableColumn("FileStatus","","Char",22);}
		}
		
		public static CTableColumn Memo
		{
			get{return new CTableColumn("Memo","","VarChar",23);}
		}
		
		
		
		/// <summary>
		/// For every column it records the position in _arraylist, a display caption in
		/// _column_list and the CTableColumn in _list. It also sets _viewname to the view that the
		/// Query methods read.
		/// </summary>
		private CQueryPara_110085 ()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			this._viewname = "vo_StockPlanMain";
			//ID
			this._arraylist.Add("ID");
			// Keys in both hashtables must be unique, because Hashtable.Add throws
			// ArgumentException on a repeated key.
			this._column_list.Add("ID","ID");
			this._list.Add("ID", new CTableColumn("ID","","Int",1));
			//------------------------------------------------
			this._arraylist.Add("StockPlanNo");
			this._column_list.Add("StockPlanNo","采购计划单号");
			this._list.Add("StockPlanNo", new CTableColumn("StockPlanNo","","VarChar",2));
			//------------------------------------------------
			this._arraylist.Add("ContractType");
			this._column_list.Add("ContractType","合同类型");
			this._list.Add("ContractType", new CTableColumn("ContractType","Dict_ContractType","Int",3));
			//------------------------------------------------
			this._arraylist.Add("ContractID");
			this._column_list.Add("ContractID","外销ID");
			this._list.Add("ContractID", new CTableColumn("ContractID","","Int",4));
			//------------------------------------------------
			this._arraylist.Add("SourceType");
			this._column_list.Add("SourceType","来源类型");
			this._list.Add("SourceType", new CTableColumn("SourceType","","Int",5));
			//------------------------------------------------
			this._arraylist.Add("SourceID");
			this._column_list.Add("SourceID","来源单据ID");
			this._list.Add("SourceID", new CTableColumn("SourceID","","Int",6));
			//------------------------------------------------
			this._arraylist.Add("ProductKind");
			this._column_list.Add("ProductKind","采购产品类型");
			this._list.Add("ProductKind", new CTableColumn("ProductKind","","Int",7));
			//------------------------------------------------
			this._arraylist.Add("DeliveryDate");
			this._column_list.Add("DeliveryDate","交货日期");
			this._list.Add("DeliveryDate", new CTableColumn("DeliveryDate","","DateTime",8));
			//------------------------------------------------
			this._arraylist.Add("OpCode");
			this._column_list.Add("OpCode","操作员");
			this._list.Add("OpCode", new CTableColumn("OpCode","","VarChar",9));
			//------------------------------------------------
			this._arraylist.Add("OpName");
			// Shares its caption with OpCode; only the keys must differ, so a repeated caption is
			// accepted.
			this._column_list.Add("OpName","操作员");
			this._list.Add("OpName", new CTableColumn("OpName","","VarChar",10));
			//------------------------------------------------
			this._arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime","创建时间");
			this._list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",11));
			//------------------------------------------------
			this._arraylist.Add("EditTime");
			this._column_list.Add("EditTime","编辑时间");
			this._list.Add("EditTime", new CTableColumn("EditTime","","DateTime",12));
			//------------------------------------------------
			this._arraylist.Add("LineColor");
			this._column_list.Add("LineColor","记录颜色");
			this._list.Add("LineColor", new CTableColumn("LineColor","","Int",13));
			//------------------------------------------------
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status", new CTableColumn("Status","","Char",14));
			//------------------------------------------------
			this._arraylist.Add("StockPlanMainID");
			this._column_list.Add("StockPlanMainID","主表ID");
			this._list.Add("StockPlanMainID", new CTableColumn("StockPlanMainID","","Int",15));
			//------------------------------------------------
			this._arraylist.Add("BoxID");
			this._column_list.Add("BoxID","箱子ID");
			this._list.Add("BoxID", new CTableColumn("BoxID","","Int",16));
			//------------------------------------------------
			this._arraylist.Add("ApproveLevel");
			this._column_list.Add("ApproveLevel","审批级别");
			this._list.Add("ApproveLevel", new CTableColumn("ApproveLevel","","Int",17));
			//------------------------------------------------
			this._arraylist.Add("ApproveFlowID");
			this._column_list.Add("ApproveFlowID","审批流程ID");
			this._list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID","","Int",18));
			//------------------------------------------------
			this._arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus","审批状态");
			this._list.Add("ApproveStatus", new CTableColumn("ApproveStatus","","Char",19));
			//------------------------------------------------
			this._arraylist.Add("ExecStatus");
			this._column_list.Add("ExecStatus","执行状态");
			this._list.Add("ExecStatus", new CTableColumn("ExecStatus","","Char",20));
			//------------------------------------------------
			this._arraylist.Add("IsAutoNum");
			this._column_list.Add("IsAutoNum","是否自动编码");
			this._list.Add("IsAutoNum", new CTableColumn("IsAutoNum","","Char",21));
			//------------------------------------------------
			this._arraylist.Add("FileStatus");
			this._column_list.Add("FileStatus","存在附件");
			this._list.Add("FileStatus", new CTableColumn("FileStatus","","Char",22));
			//------------------------------------------------
			this._arraylist.Add("Memo");
			this._column_list.Add("Memo","备注");
			this._list.Add("Memo", new CTableColumn("Memo","","VarChar",23));
			//------------------------------------------------
			

		}

		/// <summary>
		/// Each call constructs a new object with freshly filled column tables.
		/// </summary>
		public static CQueryPara_110085 Instance()
		{
			return new CQueryPara_110085();

		}

		/// <summary>
		/// Add a where paramater to use in Query
		/// </summary>
		/// <param name="v_columnname">参数字段名</param>
		/// <param name="v_columnvalue">使用值</param>
		/// <param name="v_operation">运算类型</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Records a filter condition; Query later turns it into "column operator value".
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark without checking that it names a defined member.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Add a show paramater to use in Query
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <param name="v_showcolumname">显示字段</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// The caption given here becomes the column alias in the generated select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Add a show paramater to use in Query
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers an output column without a caption argument; the alias used later is
			// whatever ShowColumName the resulting entry holds.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		///  using for query vo_StockPlanMain
		/// </summary>
		/// <param name="v_sort">排序字段</param>
		/// <returns>datatable</returns>
		public override DataTable Query(string v_sort)
		{
			// The connection is disposed when the using block ends, after the inner overload has
			// produced its DataTable.
			using(SqlConnection myConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,myConnection);
			}
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			// v_stringb holds the select and from part and v_wherestringb the filter part; they
			// are concatenated with the sort at the end.
			StringBuilder v_stringb = new StringBuilder();
			StringBuilder v_wherestringb = new StringBuilder();
			string[] v_showcolumns = ParaDescription.ShowKeys;
			string[] v_wherecolumns = ParaDescription.WhereKeys;
			// With no show entries every column of the view is selected.
			if (v_showcolumns.Length>0)
			{
				v_stringb.Append("select ");
				for(int ix=0; ix<v_showcolumns.Length; ix++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showcolumns[ix]);
					v_stringb.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				// Removes the comma left after the last alias.
				v_stringb.Remove(v_stringb.Length-1, 1);
				// The nolock table hint reads without taking shared locks, so rows from
				// uncommitted changes may be returned.
				v_stringb.Append(" from vo_StockPlanMain with (nolock) ");
			}
			else
				v_stringb.Append("select * from vo_StockPlanMain with (nolock) ");
			if (v_wherecolumns.Length>0)
			{
				v_wherestringb.Append(" where ");
				for(int ix=0; ix<v_wherecolumns.Length; ix++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherecolumns[ix]);
					// Conditions are joined with "and" only, so every condition must hold. The
					// value text is inserted as given, so quotes needed for VarChar, Char or
					// DateTime values must already be in ColumValue.
					v_wherestringb.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");

				}
				// Cuts the trailing "and " (four characters). For example " where Status = 'A' and
				// ID > 5 and " ends as " where Status = 'A' and ID > 5 ".
				v_wherestringb.Remove(v_wherestringb.Length-4, 4);
			}
			// OtherWhere is combined with the typed criteria using " and ", or starts the where
			// clause when no typed criteria were added.
			if(OtherWhere.Trim()!="")
			{
				if(v_wherestringb.Length > 0)
				{
					v_wherestringb.Append(" and " + OtherWhere);
				}
				else
				{
					v_wherestringb.Append(" where " + OtherWhere);
				}
			}
			// The sort text follows a single space with nothing added, so a caller wanting
			// ordering passes the full "order by ..." clause; an empty v_sort adds only a trailing
			// space.
			DataTable v_v = CSqlServerDataQueryAcess.Instance().Run(v_stringb.ToString()+v_wherestringb.ToString() + " " +v_sort,v_connection);
			return v_v;
		}

		/// <summary>
		///  using for query vo_StockPlanMain
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">当前页数</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <returns>datatable</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter has to be assigned before the method can return; the inner
			// overload then sets the real count.
			o_allrecord_cnt=0;

			using(SqlConnection myConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,myConnection);
			}

		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;

			// Direction none leaves v_sort untouched; desc adds " desc" and any other value adds "
			// asc", so "CreateTime" with desc becomes "CreateTime desc".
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

			StringBuilder v_stringb = new StringBuilder();
			StringBuilder v_wherestringb = new StringBuilder();
			string[] v_showcolumns = ParaDescription.ShowKeys;
			string[] v_wherecolumns = ParaDescription.WhereKeys;
			// Only the column list is produced, without select or from, because the paging call is
			// given the view name separately; "*" is used when nothing was registered.
			if (v_showcolumns.Length>0)
			{
				for(int ix=0; ix<v_showcolumns.Length; ix++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showcolumns[ix]);
					v_stringb.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_stringb.Remove(v_stringb.Length-1, 1);
			}
			else
				v_stringb.Append("*");
			if (v_wherecolumns.Length>0)
			{
				for(int ix=0; ix<v_wherecolumns.Length; ix++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherecolumns[ix]);
					v_wherestringb.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");

				}
				// Same trailing "and " removal as the unpaged path, but no leading "where" was
				// written.
				v_wherestringb.Remove(v_wherestringb.Length-4, 4);
			}
			// The where keyword is never written on this path, so with no typed criteria
			// OtherWhere is passed as the whole filter.
			if(OtherWhere.Trim()!="")
			{
				if(v_wherestringb.Length > 0)
				{
					v_wherestringb.Append(" and " + OtherWhere);
				}
				else
				{
					v_wherestringb.Append(OtherWhere);
				}
			}
			// The data access call receives the view, filter, columns, sort, page size and page
			// index as separate arguments, and writes the total matching row count into
			// o_allrecord_cnt through the ref argument.
			DataTable v_v = CSqlServerDataQueryAcess.Instance().Run("vo_StockPlanMain",v_wherestringb.ToString(),v_stringb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_v;
		}

	}
}
