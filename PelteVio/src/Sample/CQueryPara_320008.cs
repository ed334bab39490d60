/*
 * Describes the columns of the view vs_Sample and queries it through four Query overloads that
 * differ in paging and in whether they supply their own connection. Construction through Instance
 * registers every column name in ordered, label and column lookups held by the base class. The
 * static properties yield the CTableColumn values that callers pass to the Add overloads as where
 * conditions or display columns. A Query call then turns the queued show and where entries, plus
 * any OtherWhere text, into either one complete statement or separate pieces for the paging Run,
 * which also reports the total record count.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Sample
{

			/// <summary>
			/// 表名：vs_Sample
			/// 说明：视图_样品通知
			/// </summary>
			public class CQueryPara_320008 : CQueryParaBase 
			{
				/// <summary>
				/// Registers the columns; several share one display label, such as ExecOpCode and
				/// ExecOpName, which is allowed because only the column names are Hashtable keys
				/// and the labels are values.
				/// </summary>
				private CQueryPara_320008()
				{
					// _propertycollection is where every Add overload below puts its where or show
					// entry.
					_propertycollection = CQueryParaCollection.Instance();
					_list=new System.Collections.Hashtable();
					_column_list=new System.Collections.Hashtable();
					_arraylist=new System.Collections.ArrayList();
					_viewname="vs_Sample";
					
					// Registration order in _arraylist follows this sequence from ID to EditNum,
					// so moving a block here changes that order.
					_arraylist.Add("ID");
					_column_list.Add("ID","自动ID");
					_list.Add("ID",ID);
				
					_arraylist.Add("ParentID");
					_column_list.Add("ParentID","父节点");
					_list.Add("ParentID",ParentID);
				
					_arraylist.Add("SampleNo");
					_column_list.Add("SampleNo","打样单号");
					_list.Add("SampleNo",SampleNo);
				
					_arraylist.Add("CustID");
					_column_list.Add("CustID","客户ID");
					_list.Add("CustID",CustID);
				
					_arraylist.Add("CustName");
					_column_list.Add("CustName","客户名称");
					_list.Add("CustName",CustName);
				
					_arraylist.Add("CompanyID");
					_column_list.Add("CompanyID","执行单位");
					_list.Add("CompanyID",CompanyID);
				
					_arraylist.Add("SampleDate");
					_column_list.Add("SampleDate","打样日期");
					_list.Add("SampleDate",SampleDate);
				
					_arraylist.Add("FinishDate");
					_column_list.Add("FinishDate","要求完成日期");
					_list.Add("FinishDate",FinishDate);
				
					_arraylist.Add("ExecOpCode");
					_column_list.Add("ExecOpCode","执行人");
					_list.Add("ExecOpCode",ExecOpCode);
				
					_arraylist.Add("ExecOpName");
					_column_list.Add("ExecOpName","执行人");
					_list.Add("ExecOpName",ExecOpName);
				
					_arraylist.Add("CustOpCode");
					_column_list.Add("CustOpCode","业务员");
					_list.Add("CustOpCode",CustOpCode);
				
					_arraylist.Add("CustOpName");
					_column_list.Add("CustOpName","业务员");
					_list.Add("CustOpName",CustOpName);
				
					_arraylist.Add("CurrOpCode");
					_column_list.Add("CurrOpCode","业务员");
					_list.Add("CurrOpCode",CurrOpCode);
				
					_arraylist.Add("NowCustOpCode");
					_column_list.Add("NowCustOpCode","当前业务员");
					_list.Add("NowCustOpCode",NowCustOpCode);
				
					_arraylist.Add("SampleCustID");
					_column_list.Add("SampleCustID","打样工厂ID");
					_list.Add("SampleCustID",SampleCustID);
				
					_arraylist.Add("SampleCustName");
					_column_list.Add("SampleCustName","打样工厂");
					_list.Add("SampleCustName",SampleCustName);
				
					_arraylist.Add("SampleRequest");
					_column_list.Add("SampleRequest","打样要求");
					_list.Add("SampleRequest",SampleRequest);
				
					_arraylist.Add("CustGoodsCode");
					_column_list.Add("CustGoodsCode","客户货号");
					_list.Add("CustGoodsCode",CustGoodsCode);
				
					_arraylist.Add("FactoryNo");
					_column_list.Add("FactoryNo","工厂货号");
					_list.Add("FactoryNo",FactoryNo);
				
					_arraylist.Add("BarCode");
					_column_list.Add("BarCode","产品条码");
					_list.Add("BarCode",BarCode);
				
					_arraylist.Add("OpCode");
					_column_list.Add("OpCode","操作员");
					_list.Add("OpCode",OpCode);
				
					_arraylist.Add("OpName");
					_column_list.Add("OpName","操作员");
					_list.Add("OpName",OpName);
				
					_arraylist.Add("Status");
					_column_list.Add("Status","状态");
					_list.Add("Status",Status);
				
					_arraylist.Add("ApproveStatus");
					_column_list.Add("ApproveStatus","审批状态");
					_list.Add("ApproveStatus",ApproveStatus);
				
					_arraylist.Add("ExecStatus");
					_column_list.Add("ExecStatus","执行状态");
					_list.Add("ExecStatus",ExecStatus);
				
					_arraylist.Add("EditNum");
					_column_list.Add("EditNum","重打次数");
					_list.Add("EditNum",EditNum);
				}
				
				/// <summary>
				/// 获取自动ID
				/// </summary>
				public static CTableColumn ID
				{
					// The four constructor arguments here are the name 'ID', an empty second
					// string, the type name 'Int' and the integer 1; the other properties differ
					// only in these values.
					get { return new CTableColumn("ID","","Int",1); }
				}
				/// <summary>
				/// 获取父节点
				/// </summary>
				public static CTableColumn ParentID
				{
					get { return new CTableColumn("ParentID","","Int",3); }
				}
				/// <summary>
				/// 获取打样单号
				/// </summary>
				public static CTableColumn SampleNo
				{
					get { return new CTableColumn("SampleNo","","VarChar",4); }
				}
				/// <summary>
				/// 获取客户ID
				/// </summary>
				public static CTableColumn CustID
				{
					get { return new CTableColumn("CustID","","Int",5); }
				}
				/// <summary>
				/// 获取客户名称
				/// </summary>
				public static CTableColumn CustName
				{
					get { return new CTableColumn("CustName","","VarChar",6); }
				}
				/// <summary>
				/// 获取执行单位
				/// </summary>
				public static CTableColumn CompanyID
				{
					get { return new CTableColumn("CompanyID","","Int",7); }
				}
				/// <summary>
				/// 获取打样日期
				/// </summary>
				public static CTableColumn SampleDate
				{
					// SampleDate and FinishDate are the only DateTime columns; a condition value
					// for them is written into the SQL text exactly as given, so a date must come
					// with its own quotes and in a format the server parses.
					get { return new CTableColumn("SampleDate","","DateTime",8); }
				}
				/// <summary>
				/// 获取要求完成日期
				/// </summary>
				public static CTableColumn FinishDate
				{
					get { return new CTableColumn("FinishDate","","DateTime",9); }
				}
				/// <summary>
				/// 获取执行人
				/// </summary>
				public static CTableColumn ExecOpCode
				{
					get { return new CTableColumn("ExecOpCode","","VarChar",10); }
				}
				/// <summary>
				/// 获取执行人
				/// </summary>
				public static CTableColumn ExecOpName
				{
					get { return new CTableColumn("ExecOpName","","VarChar",11); }
				}
				/// <summary>
				/// 获取业务员
				/// </summary>
				public static CTableColumn CustOpCode
				{
					get { return new CTableColumn("CustOpCode","","VarChar",12); }
				}
				/// <summary>
				/// 获取业务员
				/// </summary>
				public static CTableColumn CustOpName
				{
					get { return new CTableColumn("CustOpName","","VarChar",13); }
				}
				/// <summary>
				/// 获取业务员
				/// </summary>
				public static CTableColumn CurrOpCode
				{
					get { return new CTableColumn("CurrOpCode","","VarChar",13); }
				}
				/// <summary>
				/// 获取当前业务员
				/// </summary>
				public static CTableColumn NowCustOpCode
				{
					get { return new CTableColumn("NowCustOpCode","","VarChar",14); }
				}
				/// <summary>
				/// 获取打样工厂ID
				/// </summary>
				public static CTableColumn SampleCustID
				{
					get { return new CTableColumn("SampleCustID","","Int",15); }
				}
				/// <summary>
				/// 获取打样工厂
				/// </summary>
				public static CTableColumn SampleCustName
				{
					get { return new CTableColumn("SampleCustName","","VarChar",16); }
				}
				/// <summary>
				/// 获取打样要求
				/// </summary>
				public static CTableColumn SampleRequest
				{
					get { return new CTableColumn("SampleRequest","","VarChar",17); }
				}
				/// <summary>
				/// 获取客户货号
				/// </summary>
				public static CTableColumn CustGoodsCode
				{
					get { return new CTableColumn("CustGoodsCode","","VarChar",18); }
				}
				/// <summary>
				/// 获取工厂货号
				/// </summary>
				public static CTableColumn FactoryNo
				{
					get { return new CTableColumn("FactoryNo","","VarChar",19); }
				}
				/// <summary>
				/// 获取产品条码
				/// </summary>
				public static CTableColumn BarCode
				{
					get { return new CTableColumn("BarCode","","VarChar",20); }
				}
				/// <summary>
				/// 获取操作员
				/// </summary>
				public static CTableColumn OpCode
				{
					get { return new CTableColumn("OpCode","","VarChar",21); }
				}
				/// <summary>
				/// 获取操作员
				/// </summary>
				public static CTableColumn OpName
				{
					get { return new CTableColumn("OpName","","VarChar",22); }
				}
				/// <summary>
				/// 获取状态
				/// </summary>
				public static CTableColumn Status
				{
					get { return new CTableColumn("Status","","Char",23); }
				}
				/// <summary>
				/// 获取审批状态
				/// </summary>
				public static CTableColumn ApproveStatus
				{
					// ApproveStatus is the one column in this class that passes a nonempty second
					// string.
					get { return new CTableColumn("ApproveStatus","DictApproveStatus","Char",24); }
				}
				/// <summary>
				/// 获取执行状态
				/// </summary>
				public static CTableColumn ExecStatus
				{
					get { return new CTableColumn("ExecStatus","","Char",25); }
				}
				/// <summary>
				/// 获取重打次数
				/// </summary>
				public static CTableColumn EditNum
				{
					get { return new CTableColumn("EditNum","","Int",26); }
				}
				/// <summary>
				/// Each call constructs a new instance, so the constructor's three Hashtable and
				/// ArrayList lookups are rebuilt every time rather than shared between callers.
				/// </summary>
				public static CQueryPara_320008 Instance()
				{
					return  new CQueryPara_320008();
				}
				/// <summary>
				/// Queues a where condition: column, value text and operator are wrapped by
				/// CQueryWherePara.Instance and added to _propertycollection.
				/// </summary>
				public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
				{
					_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
				}
				/// <summary>
				/// 增加where语句
				/// </summary>
				/// <param name="v_columnname">列名</param>
				/// <param name="v_columnvalue">列值</param>
				/// <param name="v_operation">操作符</param>
				public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
				{
					// Accepts the operator as an int and converts it by a plain cast before taking
					// the same path as the overload above.
					_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
				}
				/// <summary>
				/// 增加显示列语句
				/// </summary>
				/// <param name="v_columnname">列名</param>
				/// <param name="v_showcolumname">显示列名(中文名)</param>
				public override void Add(CTableColumn v_columnname,string v_showcolumname)
				{
					// The Query overloads write each show entry's ShowColumName after ' as '
					// without quoting, so the label that ends up there must be a valid SQL alias.
					_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
				}
				/// <summary>
				/// 增加显示列语句
				/// </summary>
				/// <param name="v_columnname">列名</param>
				public override void Add(CTableColumn v_columnname)
				{
					// Queues a display column with no label argument; what ShowColumName then
					// holds is decided by CQueryShowPara.Instance.
					_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
				}
			
				public override DataTable Query(string v_sort)
				{
					// The connection is created and disposed within this call; to run several
					// queries on one connection, call the overload that takes a SqlConnection
					// directly.
					using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
					{
						return Query(v_sort,connection);
					}
				}
				
				public override DataTable Query(string v_sort,SqlConnection v_connection)
				{
				
					// Builds the statement in two parts, the select-and-from text and the where
					// text, which are concatenated with the sort at the end.
					StringBuilder v_showcolumn=new StringBuilder();
					StringBuilder v_wherecolumn=new StringBuilder();
					string[] v_showkeys=ParaDescription.ShowKeys;
					string[] v_wherekeys=ParaDescription.WhereKeys;
					
					if(v_showkeys.Length>0)
					{
						v_showcolumn.Append("select ");
						for(int i=0;i<v_showkeys.Length;i++)
						{
							CQueryShowPara temps=ParaDescription.GetShowPara(v_showkeys[i]);
							v_showcolumn.Append(temps.ColumName.Name+" as "+temps.ShowColumName+",");
						}
						v_showcolumn.Remove(v_showcolumn.Length-1,1);
						// Every read uses 'with (nolock)', the SQL Server table hint that reads
						// without taking shared locks, so rows from uncommitted transactions can
						// appear in the result.
						v_showcolumn.Append(" from "+_viewname+" with (nolock) ");
					}
					else
					{
						v_showcolumn.Append("select * from "+_viewname+" with (nolock) ");
					}
					
					if(v_wherekeys.Length>0)
					{
						v_wherecolumn.Append(" where ");
						for(int i=0;i<v_wherekeys.Length;i++)
						{
							CQueryWherePara temps=ParaDescription.GetWherePara(v_wherekeys[i]);
							// Conditions are always joined with and; there is no way here to build
							// an or between two Add calls, though OtherWhere text can contain one.
							v_wherecolumn.Append(temps.ColumName.Name+" "+ConvertClass.ConvertOperationMark(temps.Operation)+" "+temps.ColumValue+" and ");
						}
						v_wherecolumn.Remove(v_wherecolumn.Length-4,4);
					}
					if(OtherWhere.Trim()!="")
					{
						if(v_wherecolumn.Length>0)
						{
							// Example: with no Add conditions and OtherWhere 'Status=1' the where
							// text is ' where Status=1'; with one condition it becomes ' where ID
							// <op> 7  and Status=1', the double space coming from the trim above.
							v_wherecolumn.Append(" and "+OtherWhere);
						}
						else
						{
							v_wherecolumn.Append(" where "+OtherWhere);
						}
					}
					
					// The three parts are run as one text on v_connection; a v_sort such as 'order
					// by SampleDate desc' lands after a single space.
					DataTable ret=CSqlServerDataQueryAcess.Instance().Run(v_showcolumn.ToString()+v_wherecolumn.ToString()+" "+v_sort,v_connection);
	    			return ret;
				}
				
				public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
				{
					o_allrecord_cnt=0;
					// Same connection pattern as the unpaged wrapper: the paged overload below
					// does the work on a connection built from the current connection string and
					// disposed afterwards.
					using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
					{
						return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
					}
				}
				/// <summary>
				/// v_pagesize and v_pageindex go to Run unchanged; how they map to rows, and
				/// whether the index starts at 0 or 1, is Run's rule, not this method's.
				/// </summary>
				public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
				{
					o_allrecord_cnt=0;
					// Example: v_sort 'SampleDate' with desc becomes 'SampleDate desc'. Unlike the
					// unpaged overloads, this text is passed to Run as a separate argument rather
					// than appended to a statement.
					if(v_orderdirection!=OrderDirection.none)
					{
						if(v_orderdirection == OrderDirection.desc)
							v_sort+=" desc";
						else
							v_sort+=" asc";
					}
				
					StringBuilder v_realshowcolumn=new StringBuilder();
					StringBuilder v_realwherecolumn=new StringBuilder();
					string[] v_showkeys=ParaDescription.ShowKeys;
					string[] v_wherekeys=ParaDescription.WhereKeys;
					
					// Same column list as the unpaged path without the 'select' and 'from' words,
					// e.g. 'ID as A,SampleNo as B'.
					if(v_showkeys.Length>0)
					{
						for(int i=0;i<v_showkeys.Length;i++)
						{
							CQueryShowPara temps=ParaDescription.GetShowPara(v_showkeys[i]);
							v_realshowcolumn.Append(temps.ColumName.Name+" as "+temps.ShowColumName+",");
						}
						v_realshowcolumn.Remove(v_realshowcolumn.Length-1,1);
					}
					else
					{
						v_realshowcolumn.Append("*");
					}
					
					if(v_wherekeys.Length>0)
					{
						for(int i=0;i<v_wherekeys.Length;i++)
						{
							CQueryWherePara temps=ParaDescription.GetWherePara(v_wherekeys[i]);
							v_realwherecolumn.Append(temps.ColumName.Name+" "+ConvertClass.ConvertOperationMark(temps.Operation)+" "+temps.ColumValue+" and ");
						}
						// After this trim the where text carries no 'where' keyword, e.g. 'ID <op>
						// 7 ', which is the form Run receives.
						v_realwherecolumn.Remove(v_realwherecolumn.Length-4,4);
					}
					if(OtherWhere.Trim()!="")
					{
						if(v_realwherecolumn.Length>0)
						{
							v_realwherecolumn.Append(" and "+OtherWhere);
						}
						else
						{
							v_realwherecolumn.Append(OtherWhere);
						}
					}
					
					// Run gets the view name, where text, column list, sort, page size and index,
					// the connection, and the count by ref; the returned DataTable is handed back
					// as it is.
					DataTable ret=CSqlServerDataQueryAcess.Instance().Run(_viewname,v_realwherecolumn.ToString(),v_realshowcolumn.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
	    			return ret;
				}
	}
}
