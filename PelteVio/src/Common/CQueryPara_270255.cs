/*
 * Builds and runs SELECT queries against the vs_SizeSchedule_Main view. Static properties hand out
 * column descriptors, and the private constructor registers the same fifteen columns in three
 * collections: an ordered name list, a name-to-label table and a name-to-descriptor table. Callers
 * get an object from Instance, feed display columns and conditions through the Add overloads into
 * _propertycollection, then call Query. Query reads the show and where keys from ParaDescription,
 * adds OtherWhere, and returns either a full result or one page with a total record count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Common
{

	/// <summary>
	/// CQueryPara_270255 表
	/// </summary>
	public class CQueryPara_270255:CQueryParaBase
	{
		#region 字段属性
		/// <summary>
		/// Each getter builds a fresh CTableColumn on every read, with the same name, type and
		/// ordinal (1 to 15) that the constructor registers for that column.
		/// </summary>
		public static CTableColumn RecGuid
		{
			// The constructor gives RecGuid the label "Guid" in its label table, not its own name.
			get{ return new CTableColumn("RecGuid","","Char",1);}
		} 
		public static CTableColumn ID
		{
			get{ return new CTableColumn("ID","","Int",2);}
		} 
		/// <summary>
		/// 模块号
		/// </summary>
		public static CTableColumn ModuleID
		{
			get{ return new CTableColumn("ModuleID","","Int",3);}
		} 
		/// <summary>
		/// 单据ID
		/// </summary>
		public static CTableColumn BillID
		{
			get{ return new CTableColumn("BillID","","Int",4);}
		} 
		/// <summary>
		/// 计划编号
		/// </summary>
		public static CTableColumn ScheduleNo
		{
			get{ return new CTableColumn("ScheduleNo","","VarChar",5);}
		} 
		/// <summary>
		/// 计划名称
		/// </summary>
		public static CTableColumn ScheduleName
		{
			get{ return new CTableColumn("ScheduleName","","VarChar",6);}
		} 
		/// <summary>
		/// 计划类型
		/// </summary>
		public static CTableColumn ScheduleType
		{
			get{ return new CTableColumn("ScheduleType","","Int",7);}
		} 
		/// <summary>
		/// 来源主表ID
		/// </summary>
		public static CTableColumn SourceBillID
		{
			get{ return new CTableColumn("SourceBillID","","Int",8);}
		} 
		/// <summary>
		/// 来源模块号
		/// </summary>
		public static CTableColumn SourceModuleID
		{
			get{ return new CTableColumn("SourceModuleID","","Int",9);}
		} 
		/// <summary>
		/// 来源配码计划主表GUID
		/// </summary>
		public static CTableColumn SourceGuid
		{
			get{ return new CTableColumn("SourceGuid","","Char",10);}
		} 
		/// <summary>
		/// 每箱数量
		/// </summary>
		public static CTableColumn UnitNum
		{
			get{ return new CTableColumn("UnitNum","","Decimal",11);}
		} 
		/// <summary>
		/// 箱数
		/// </summary>
		public static CTableColumn BoxNum
		{
			get{ return new CTableColumn("BoxNum","","Decimal",12);}
		} 
		/// <summary>
		/// 总数量
		/// </summary>
		public static CTableColumn TotalNum
		{
			get{ return new CTableColumn("TotalNum","","Decimal",13);}
		} 
		/// <summary>
		/// 排序号
		/// </summary>
		public static CTableColumn SortID
		{
			get{ return new CTableColumn("SortID","","Int",14);}
		} 
		/// <summary>
		/// 状态
		/// </summary>
		public static CTableColumn Status
		{
			get{ return new CTableColumn("Status","","Char",15);}
		} 
		#endregion

		/// <summary>
		/// 构造属性
		/// </summary>
		private CQueryPara_270255()
		{
			// ****** 构造参数列表集合
			_propertycollection = CQueryParaCollection.Instance();		

			// ****** 构造哈希表
			this._list = new System.Collections.Hashtable();

			//****** 构造哈希表
			this._column_list =new System.Collections.Hashtable();

			// _arraylist keeps column names in registration order, while the two Hashtables are
			// keyed lookups with no ordering.
			this._arraylist = new System.Collections.ArrayList();

			//******** 设置查询时的视图名
			_viewname = "vs_SizeSchedule_Main";

			// Every column is registered by the same three Add calls; Hashtable.Add throws on a
			// repeated key, so each column name may appear only once.
			this._arraylist.Add("RecGuid");
			this._column_list.Add("RecGuid","Guid");

			this._list.Add("RecGuid",new CTableColumn("RecGuid","","Char",1));
			this._arraylist.Add("ID");
			this._column_list.Add("ID","ID");

			this._list.Add("ID",new CTableColumn("ID","","Int",2));
			this._arraylist.Add("ModuleID");
			this._column_list.Add("ModuleID","模块号");

			this._list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			this._arraylist.Add("BillID");
			this._column_list.Add("BillID","单据ID");

			this._list.Add("BillID",new CTableColumn("BillID","","Int",4));
			this._arraylist.Add("ScheduleNo");
			this._column_list.Add("ScheduleNo","计划编号");

			this._list.Add("ScheduleNo",new CTableColumn("ScheduleNo","","VarChar",5));
			this._arraylist.Add("ScheduleName");
			this._column_list.Add("ScheduleName","计划名称");

			this._list.Add("ScheduleName",new CTableColumn("ScheduleName","","VarChar",6));
			this._arraylist.Add("ScheduleType");
			this._column_list.Add("ScheduleType","计划类型");

			this._list.Add("ScheduleType",new CTableColumn("ScheduleType","","Int",7));
			this._arraylist.Add("SourceBillID");
			this._column_list.Add("SourceBillID","来源主表ID");

			this._list.Add("SourceBillID",new CTableColumn("SourceBillID","","Int",8));
			this._arraylist.Add("SourceModuleID");
			this._column_list.Add("SourceModuleID","来源模块号");

			this._list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int",9));
			this._arraylist.Add("SourceGuid");
			this._column_list.Add("SourceGuid","来源配码计划主表GUID");

			this._list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",10));
			this._arraylist.Add("UnitNum");
			this._column_list.Add("UnitNum","每箱数量");

			this._list.Add("UnitNum",new CTableColumn("UnitNum","","Decimal",11));
			this._arraylist.Add("BoxNum");
			this._column_list.Add("BoxNum","箱数");

			this._list.Add("BoxNum",new CTableColumn("BoxNum","","Decimal",12));
			this._arraylist.Add("TotalNum");
			this._column_list.Add("TotalNum","总数量");

			this._list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",13));
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序号");

			this._list.Add("SortID",new CTableColumn("SortID","","Int",14));
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");

			this._list.Add("Status",new CTableColumn("Status","","Char",15));
		}
	
		#region  ICQueryPara成员
		/// <summary>
		/// 构造属性
		/// </summary>
		public static new CQueryPara_270255 Instance()
		{
			// The constructor is private, so this is the only way to get an instance, and each
			// call reruns the full column registration.
			return new CQueryPara_270255();		
		}
		/// <summary>
		/// 增加条件
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// The value is later concatenated into the SQL text unchanged, so a string or date
			// value must already carry its own quotes.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 增加条件
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark without a range check, so an undefined number is
			// passed on as an undefined enum value.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 增加显示列
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">显示的列名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// The second argument becomes the alias in the select list, emitted as "Name as
			// alias".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 增加显示列
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 执行查询
		/// </summary>
		/// <param name="v_sort">排序语句</param>
		/// <returns>返回表</returns>
		public override DataTable Query(string v_sort)
		{
			// The connection is built from the current environment's connection string and
			// disposed when the using block exits, after the inner Query has returned its table.
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{				
				return this.Query(v_sort,connection);
			}
		}
		/// <summary>
		/// 执行查询
		/// </summary>
		/// <param name="v_sort">排序语句</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>查询结果</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			// ****** 获得使用的键名
			StringBuilder v_showsb = new StringBuilder();
			// ShowKeys and WhereKeys decide which branch each part of the statement takes; an
			// empty array selects the fallback.
			StringBuilder v_wheresb = new StringBuilder();
			string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;			

			// ****** 构造显示语法
			if(v_showkeys.Length > 0)
			{
				v_showsb.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
					// For example, ScheduleNo shown as 计划编号 appends "ScheduleNo as 计划编号,".
					v_showsb.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName +",");
				}
				// The loop ran at least once, so a trailing comma is always present here and is
				// removed.
				v_showsb.Remove(v_showsb.Length - 1,1);
				v_showsb.Append(" from vs_SizeSchedule_Main with (nolock) ");
			}
			else
			{
				// With no display columns, every column of the view is returned under its own
				// name.
				v_showsb.Append("select * from vs_SizeSchedule_Main with (nolock) ");
			}

			// ****** 构造条件语法
			if(v_wherekeys.Length > 0)
			{
				v_wheresb.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    // Each condition ends in " and "; if the operator converts to "=", conditions
                    // ID = 5 and Status = '1' give " where ID = 5 and Status = '1' and ".
                    v_wheresb.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Dropping the last four characters removes "and " but keeps one space, leaving "
				// where ID = 5 and Status = '1' ".
				v_wheresb.Remove(v_wheresb.Length - 4,4);
			}

			// OtherWhere is raw SQL and must not be null, since Trim is called on it; blank text
			// adds nothing.
			if(this.OtherWhere.Trim() != "")
			{
				
				// The extra text is joined with "and" when conditions exist; otherwise it opens
				// the where clause itself.
				if(v_wheresb.Length > 0)
				{
					v_wheresb.Append(" and " + this.OtherWhere);					
				}
				else
				{
					v_wheresb.Append(" where " + this.OtherWhere);
				}
			}

			// ****** 执行查询			
			DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(v_showsb.ToString() + v_wheresb.ToString() + " " + v_sort,v_connection);


			// v_sort is appended as-is after a space, so it must contain the "order by" keyword
			// itself if sorting is wanted.
			return v_dt;
		}
		/// <summary>
		/// 执行查询
		/// </summary>
		/// <param name="v_pagesize">每页显示记录数</param>
		/// <param name="v_pageindex">当前页</param>
		/// <param name="v_sort">排序语句</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">记录的个数</param>
		/// <returns>返回表</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter must be assigned before the call; the inner overload overwrites it
			// with the real count.
			o_allrecord_cnt = 0;
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{								
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}		
		}
		/// <summary>
		/// 执行查询
		/// </summary>
		/// <param name="v_pagesize">每页显示记录数</param>
		/// <param name="v_pageindex">当前页</param>
		/// <param name="v_sort">排序语句</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">记录的个数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>返回表</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// This count stays 0 unless Run sets it through the ref argument.
			o_allrecord_cnt = 0;
			// ****** 获得排序表达式
			if(v_orderdirection != OrderDirection.none)
			{
				// Any direction other than none adds a suffix; for example, "ScheduleNo" with desc
				// becomes "ScheduleNo desc", and asc becomes "ScheduleNo asc".
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}

			// ****** 获得使用的键名
			StringBuilder v_showsb = new StringBuilder();
			StringBuilder v_wheresb = new StringBuilder();
			string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;

			// ****** 构造显示语法
			if(v_showkeys.Length > 0)
			{				
				// Unlike the unpaged overload, only the column list is built here, with no
				// "select" or "from", because Run receives the view name, columns and where text
				// separately.
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
					v_showsb.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName +",");
				}
				v_showsb.Remove(v_showsb.Length - 1,1);
			}
			else
			{
				// A bare "*" stands in for the column list when no display column was added.
				v_showsb.Append("*");
			}

			// ****** 构造条件语法
			if(v_wherekeys.Length > 0)
			{				
				// The conditions carry no leading "where" here; they are joined the same way, e.g.
				// "ID = 5 and Status = '1' " after the trim below.
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wheresb.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				v_wheresb.Remove(v_wheresb.Length - 4,4);
			}

			if(this.OtherWhere.Trim() != "")
			{
				
				if(v_wheresb.Length > 0)
				{
					v_wheresb.Append(" and " + this.OtherWhere);					
				}
				else
				{
					// OtherWhere is passed on alone, again without a "where" keyword, matching the
					// format of the condition text.
					v_wheresb.Append(this.OtherWhere);
				}
			}

			// ****** 执行查询
			DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("vs_SizeSchedule_Main",v_wheresb.ToString(),v_showsb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			// The table holds only the requested page; the total number of matching records comes
			// back through o_allrecord_cnt.
			return v_dt;
		}

		#endregion
	}
}
