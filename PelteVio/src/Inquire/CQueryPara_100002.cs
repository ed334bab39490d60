/*
 * Builds and runs read queries against the view vo_Task_Stock. Static properties hand out
 * descriptors for its 25 columns, and the constructor registers the same columns, in the same
 * order, in three collections. The Add overloads turn a column plus a value, operator or alias
 * into where or show parameters held in _propertycollection. The Query overloads read the show and
 * where keys from the inherited ParaDescription, add the free-text OtherWhere, and pass the
 * resulting SQL to CSqlServerDataQueryAcess, either as one full statement or as separate parts for
 * a paged run. Add calls must therefore come before Query.
 */
using System;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Data;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Text;

namespace PelteVio.Inquire
{
	/// <summary>
	/// Query parameter set tied to one view; obtain instances through Instance, since the
	/// constructor is private.
	/// </summary>
	public class CQueryPara_100002:CQueryParaBase
	{
		#region All Columns

		/// <summary>
		/// Each column property builds a new CTableColumn on every read, so two reads are equal in
		/// content but are different objects. The arguments are the column name, a dictionary name
		/// or an empty string, the SQL type name, and a running number from 1 to 25 that follows
		/// the constructor's order.
		/// </summary>
		public static CTableColumn TaskID
		{
			get{
				return new CTableColumn( "TaskID", string.Empty, "Int", 1);
			}
		}

		public static CTableColumn TaskNo
		{
			get{
				return new CTableColumn( "TaskNo", string.Empty, "VarChar", 2);
			}
		}

		public static CTableColumn TaskType
		{
			get{
				// Only the coded columns (TaskType, ProductType, ExecCompanyID, ExecStatus,
				// ApproveStatus) carry a dictionary name in the second argument; every other
				// column passes string.Empty.
				return new CTableColumn( "TaskType", "DictTaskType", "Char", 3);
			}
		}

		public static CTableColumn BillType
		{
			get{
				return new CTableColumn( "BillType", string.Empty, "Char", 4);
			}
		}

		public static CTableColumn BillID
		{
			get{
				return new CTableColumn( "BillID", string.Empty, "Int", 5);
			}
		}

		public static CTableColumn ProductType
		{
			get{
				return new CTableColumn( "ProductType", "DictGoodType", "Int", 6);
			}
		}

		public static CTableColumn OrderDate
		{
			get{
				return new CTableColumn( "OrderDate", string.Empty, "DateTime", 7);
			}
		}

		public static CTableColumn RequestFinishDate
		{
			get{
				return new CTableColumn( "RequestFinishDate", string.Empty, "DateTime", 8);
			}
		}

		public static CTableColumn OpCode
		{
			get{
				return new CTableColumn( "OpCode", string.Empty, "VarChar", 9);
			}
		}

		public static CTableColumn OpCodeName
		{
			get{
				return new CTableColumn( "OpCodeName", string.Empty, "VarChar", 10);
			}
		}

		public static CTableColumn ExecCompanyID
		{
			get{
				return new CTableColumn( "ExecCompanyID", "DictCompany", "Int", 11);
			}
		}

		public static CTableColumn Status
		{
			get{
				return new CTableColumn( "Status", string.Empty, "Char", 12);
			}
		}

		public static CTableColumn Memo
		{
			get{
				return new CTableColumn( "Memo", string.Empty, "VarChar", 13);
			}
		}

		public static CTableColumn CreateTime
		{
			get{
				return new CTableColumn( "CreateTime", string.Empty, "DateTime", 14);
			}
		}

		public static CTableColumn EditTime
		{
			get{
				return new CTableColumn( "EditTime", string.Empty, "DateTime", 15);
			}
		}

		public static CTableColumn ExecStatus
		{
			get{
				return new CTableColumn( "ExecStatus", "DictExecStatus", "Char", 16);
			}
		}

		public static CTableColumn TaskExecOpCode
		{
			get{
				return new CTableColumn( "TaskExecOpCode", string.Empty, "VarChar", 17);
			}
		}

		public static CTableColumn ApproveStatus
		{
			get{
				return new CTableColumn( "ApproveStatus", "DictApproveStatus", "Char", 18);
			}
		}

		public static CTableColumn ExecTime
		{
			get{
				return new CTableColumn( "ExecTime", string.Empty, "DateTime", 19);
			}
		}

		public static CTableColumn DefaultScheme
		{
			get{
				return new CTableColumn( "DefaultScheme", string.Empty, "VarChar", 20);
			}
		}

		public static CTableColumn ProductTypeName
		{
			get{
				return new CTableColumn( "ProductTypeName", string.Empty, "VarChar", 21);
			}
		}

		public static CTableColumn TaskTypeName
		{
			get{
				return new CTableColumn( "TaskTypeName", string.Empty, "VarChar", 22);
			}
		}

		public static CTableColumn CustID
		{
			get{
				return new CTableColumn( "CustID", string.Empty, "Int", 23);
			}
		}

        public static CTableColumn TransOver
        {
            get{
                return new CTableColumn( "TransOver", string.Empty, "Char", 24);
            }
        }

        public static CTableColumn bPartsStocked
        {
            get{
                return new CTableColumn( "bPartsStocked", string.Empty, "Char", 25);
            }
        }

		#endregion

		/// <summary>
		/// 构造函数
		/// </summary>
		CQueryPara_100002()
		{
			// Holds the where and show parameters that the Add overloads create.
			this._propertycollection = CQueryParaCollection.Instance();
			// _arraylist keeps the column order, _column_list maps each name to its display
			// caption, and _list maps each name to its descriptor.
			this._list=new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			// The Query methods write the view name out literally rather than reading this field,
			// so a change of view has to be made in both places.
			_viewname="vo_Task_Stock";
			// Each column is registered in three steps that use the same key. Hashtable.Add throws
			// ArgumentException on a duplicate key, so each name may appear only once.
			_arraylist.Add("TaskID");
			_column_list.Add("TaskID","任务ID");
			// These descriptor arguments repeat those of the matching static property and must be
			// kept identical to it.
			_list.Add("TaskID",new CTableColumn( "TaskID", string.Empty, "Int", 1));
			_arraylist.Add("TaskNo");
			_column_list.Add("TaskNo","任务单号");
			_list.Add("TaskNo",new CTableColumn( "TaskNo", string.Empty, "VarChar", 2));
			_arraylist.Add("TaskType");
			_column_list.Add("TaskType","任务类型");
			_list.Add("TaskType",new CTableColumn( "TaskType", "DictTaskType", "Char", 3));
			_arraylist.Add("BillType");
			_column_list.Add("BillType","来源类型");
			_list.Add("BillType",new CTableColumn( "BillType", string.Empty, "Char", 4));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","来源ID");
			_list.Add("BillID",new CTableColumn( "BillID", string.Empty, "Int", 5));
			_arraylist.Add("ProductType");
			_column_list.Add("ProductType","产品类型");
			_list.Add("ProductType",new CTableColumn( "ProductType", "DictGoodType", "Int", 6));
			_arraylist.Add("OrderDate");
			_column_list.Add("OrderDate","下单时间");
			_list.Add("OrderDate",new CTableColumn( "OrderDate", string.Empty, "DateTime", 7));
			_arraylist.Add("RequestFinishDate");
			_column_list.Add("RequestFinishDate","要求完成时间");
			_list.Add("RequestFinishDate",new CTableColumn( "RequestFinishDate", string.Empty, "DateTime", 8));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","下单人");
			_list.Add("OpCode",new CTableColumn( "OpCode", string.Empty, "VarChar", 9));
			_arraylist.Add("OpCodeName");
			_column_list.Add("OpCodeName","下单人姓名");
			_list.Add("OpCodeName",new CTableColumn( "OpCodeName", string.Empty, "VarChar", 10));
			_arraylist.Add("ExecCompanyID");
			_column_list.Add("ExecCompanyID","执行单位");
			_list.Add("ExecCompanyID",new CTableColumn( "ExecCompanyID", "DictCompany", "Int", 11));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn( "Status", string.Empty, "Char", 12));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","任务说明");
			_list.Add("Memo",new CTableColumn( "Memo", string.Empty, "VarChar", 13));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn( "CreateTime", string.Empty, "DateTime", 14));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new CTableColumn( "EditTime", string.Empty, "DateTime", 15));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn( "ExecStatus", "DictExecStatus", "Char", 16));
			_arraylist.Add("TaskExecOpCode");
			_column_list.Add("TaskExecOpCode","任务执行人");
			_list.Add("TaskExecOpCode",new CTableColumn( "TaskExecOpCode", string.Empty, "VarChar", 17));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn( "ApproveStatus", "DictApproveStatus", "Char", 18));
			_arraylist.Add("ExecTime");
			_column_list.Add("ExecTime","执行时间");
			_list.Add("ExecTime",new CTableColumn( "ExecTime", string.Empty, "DateTime", 19));
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","默认方案");
			_list.Add("DefaultScheme",new CTableColumn( "DefaultScheme", string.Empty, "VarChar", 20));
			_arraylist.Add("ProductTypeName");
			_column_list.Add("ProductTypeName","类型名称");
			_list.Add("ProductTypeName",new CTableColumn( "ProductTypeName", string.Empty, "VarChar", 21));
			_arraylist.Add("TaskTypeName");
			// This caption repeats the one given to TaskType; captions are values, not keys, so
			// the repeat is allowed.
			_column_list.Add("TaskTypeName","任务类型");
			_list.Add("TaskTypeName",new CTableColumn( "TaskTypeName", string.Empty, "VarChar", 22));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户名称");
			_list.Add("CustID",new CTableColumn( "CustID", string.Empty, "Int", 23));
            // TransOver and bPartsStocked take ordinals 24 and 25, which match their static
            // properties.
            _arraylist.Add("TransOver");
            _column_list.Add("TransOver", "调拨执行");
            _list.Add("TransOver", new CTableColumn("TransOver", string.Empty, "Char", 24));
            _arraylist.Add("bPartsStocked");
            _column_list.Add("bPartsStocked", "已配件采购");
            _list.Add("bPartsStocked", new CTableColumn("bPartsStocked", string.Empty, "Char", 25));
        }

		/// <summary>
		/// Returns a fresh, empty parameter set on every call; nothing is cached.
		/// </summary>
		public static CQueryPara_100002 Instance()
		{
			return new CQueryPara_100002();
		}

		/// <summary>
		/// Adds a where condition. Query pastes the value into the SQL text as given, so a string
		/// value must already carry its own quotes, for example "'T001'".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// The int is cast straight to OperationMark with no range check, so a number with no
		/// defined member is passed on as that number.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Adds an output column that Query selects as "Name as alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Creates a connection from the current environment's connection string and disposes it
		/// once the overload that takes a connection returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			SqlConnection t_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			using(t_connection)
			{
				return this.Query(v_sort,t_connection);
			}
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sql=new StringBuilder();
			StringBuilder whereClause=new StringBuilder();
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			if(showkeys.Length > 0)
			{
				sql.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(showkeys[i]);
					// Each show key adds "Name as Alias," and the trailing comma is removed
					// afterwards. For example, TaskID/Id and TaskNo/No give "select TaskID as
					// Id,TaskNo as No from vo_Task_Stock with (nolock) ".
					sql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				sql.Remove(sql.Length-1,1);
				sql.Append(" from vo_Task_Stock with (nolock) ");
			}
			else
			{
				// With no show parameters, every column of the view is returned.
				sql.Append("select * from vo_Task_Stock with (nolock) ");
			}
			if(wherekeys.Length > 0)
			{
				whereClause.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
					// Each condition ends in " and "; removing the last four characters drops "and
					// " and leaves a space. For example, Status = 'A' gives " where Status = 'A'
					// and ", which becomes " where Status = 'A' ".
					whereClause.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				whereClause.Remove(whereClause.Length - 4,4);
			}
			// OtherWhere has to be non-null, because Trim on null throws. It is joined with " and
			// " after the built conditions, or opens the clause with " where " when there are
			// none.
			if(this.OtherWhere.Trim() != "")
			{
				if(whereClause.Length > 0)
				{
					whereClause.Append(" and " + this.OtherWhere);
				}
				else
				{
					whereClause.Append(" where " + this.OtherWhere);
				}
			}
			// v_sort is appended verbatim after a space, so it must be a whole clause such as
			// "order by TaskID desc" or an empty string.
			DataTable t_dt = CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + whereClause.ToString() + " " + v_sort,v_connection);
			return t_dt;
		}

		/// <summary>
		/// Paged variant that owns its connection, in the same way as the unpaged one.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			SqlConnection t_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			using(t_connection)
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,t_connection);
			}
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			#region SQL分拆处理
			o_allrecord_cnt = 0;
			// In this variant v_sort holds only the sort column(s), and the direction is appended
			// to it. For example, "TaskID" with desc becomes "TaskID desc"; with none it stays
			// unchanged.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
					v_sort += " desc";
				else
					v_sort += " asc";
			}			
			StringBuilder sql=new StringBuilder();
			StringBuilder whereClause=new StringBuilder();
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			// Only the column list is built here, with no select or from, because the paged Run
			// takes the view, the columns, the filter and the sort as separate arguments.
			if(showkeys.Length > 0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(showkeys[i]);
					sql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				sql.Remove(sql.Length-1,1);
			}
			else
			{
				// An empty show list falls back to selecting all columns.
				sql.Append("*");
			}

			if(wherekeys.Length > 0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
					whereClause.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				// Same trimming of the final "and " as in the unpaged query.
				whereClause.Remove(whereClause.Length - 4,4);
			}
			if(this.OtherWhere.Trim() != "")
			{
				if(whereClause.Length > 0)
				{
					whereClause.Append(" and " + this.OtherWhere);
				}
				else
				{
					// Unlike the unpaged query, no " where " keyword is added here, because the
					// paged Run receives the bare condition text.
					whereClause.Append(this.OtherWhere);
				}
			}

			// Run receives the view name, the filter, the column list, the sort, the page size and
			// index, and the connection, and fills o_allrecord_cnt through ref.
			DataTable t_dt = CSqlServerDataQueryAcess.Instance().Run("vo_Task_Stock",whereClause.ToString(),sql.ToString(),v_sort ,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return t_dt;
			#endregion
		}
	}
}
