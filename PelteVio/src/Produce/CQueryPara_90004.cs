/*
 * Describes the filter and projection parameters for the V_Produce_Info view and runs SQL Server
 * queries against it. Static properties return CTableColumn descriptors that callers pass to the
 * Add overloads. Those overloads push either filter entries (CQueryWherePara) or output-column
 * entries (CQueryShowPara) into the collection obtained in the constructor. The Query overloads
 * read ParaDescription's show and where keys, build a column list and an and-joined condition,
 * append OtherWhere, and pass the text to CSqlServerDataQueryAcess.Run. Run receives either one
 * whole statement or separate pieces for paging. Instances are created only through Instance(),
 * because the constructor is private.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;


using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Produce{
	
	/// <summary>
	/// 查询V_Produce_Info参数
	/// </summary>
	public class CQueryPara_90004:CQueryParaBase
	{
		#region 类成员

		#region 字段描述

        /// <summary>
        /// Each getter builds a new CTableColumn on every read, so two reads give two distinct
        /// objects. The arguments are column name, dictionary name (empty when none), SQL type name
        /// and ordinal. They match the entry the constructor stores in _list under the same name.
        /// </summary>
        public static CTableColumn ID
		{
			get
			{
                return new CTableColumn("ID", "", "Int", 1);
            }
		}

        public static CTableColumn ProduceNo
		{
			get
			{
                return new CTableColumn("ProduceNo", "", "VarChar", 2);
            }
		}

        public static CTableColumn SaleContractID
		{
			get
			{
                return new CTableColumn("SaleContractID", "", "Int", 3);
            }
		}

        public static CTableColumn ProduceType
		{
			get
			{
                // ProduceType names the DictProduceType dictionary, as FactoryID, ApproveStatus,
                // IsOrderPlan and ExecStatus name theirs; every other column passes an empty
                // string.
                return new CTableColumn("ProduceType", "DictProduceType", "Int", 4);
            }
		}

        public static CTableColumn RequestFinishDate
		{
			get
			{
                return new CTableColumn("RequestFinishDate", "", "DateTime", 6);
            }
		}

        public static CTableColumn ProduceDate
		{
			get
			{
                return new CTableColumn("ProduceDate", "", "DateTime", 7);
            }
		}

        public static CTableColumn FinishDate
		{
			get
			{
                return new CTableColumn("FinishDate", "", "DateTime", 8);
            }
		}

        public static CTableColumn FactoryID
		{
			get
			{
                // The ordinal is not unique in this class (FinishDate also uses 8, and 23 and 26
                // also repeat), while the column name is, and _list is keyed by name.
                return new CTableColumn("FactoryID", "DictCompany", "Int", 8);
            }
		}

        public static CTableColumn FactoryName
		{
			get
			{
                return new CTableColumn("FactoryName", "", "VarChar", 9);
            }
		}

        public static CTableColumn TrackOpCode
		{
			get
			{
                return new CTableColumn("TrackOpCode", "", "VarChar", 10);
            }
		}

        public static CTableColumn TrackOpName
		{
			get
			{
                return new CTableColumn("TrackOpName", "", "VarChar", 11);
            }
		}

        public static CTableColumn Memo
		{
			get
			{
                return new CTableColumn("Memo", "", "VarChar", 12);
            }
		}

        public static CTableColumn OpCode
		{
			get
			{
                return new CTableColumn("OpCode", "", "VarChar", 13);
            }
		}

        public static CTableColumn OpName
		{
			get
			{
                return new CTableColumn("OpName", "", "VarChar", 14);
            }
		}

        public static CTableColumn SortID
		{
			get
			{
                return new CTableColumn("SortID", "", "Int", 16);
            }
		}

        public static CTableColumn Status
		{
			get
			{
                return new CTableColumn("Status", "", "Char", 17);
            }
		}

        public static CTableColumn CreateTime
		{
			get
			{
                return new CTableColumn("CreateTime", "", "DateTime", 18);
            }
		}

        public static CTableColumn EditTime
		{
			get
			{
                return new CTableColumn("EditTime", "", "DateTime", 19);
            }
		}

        public static CTableColumn ProduceID
		{
			get
			{
                return new CTableColumn("ProduceID", "", "Int", 20);
            }
		}

        public static CTableColumn BillType
		{
			get
			{
                return new CTableColumn("BillType", "", "Int", 21);
            }
		}

        public static CTableColumn BoxID
		{
			get
			{
                return new CTableColumn("BoxID", "", "Int", 22);
            }
		}

        public static CTableColumn BillID
		{
			get
			{
                return new CTableColumn("BillID", "", "Int", 23);
            }
		}

        public static CTableColumn DefaultScheme
		{
			get
			{
                return new CTableColumn("DefaultScheme", "", "VarChar", 23);
            }
		}

        public static CTableColumn ApproveFlowID
		{
			get
			{
                return new CTableColumn("ApproveFlowID", "", "Int", 25);
            }
		}

        public static CTableColumn ApproveLevel
		{
			get
			{
                return new CTableColumn("ApproveLevel", "", "Int", 26);
            }
		}

        public static CTableColumn ApproveStatus
		{
			get
			{
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 26);
            }
		}

        public static CTableColumn IsOrderPlan
		{
			get
			{
                return new CTableColumn("IsOrderPlan", "DictBoolean", "Char", 27);
            }
		}

        public static CTableColumn ExecStatus
		{
			get
			{
                return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 28);
            }
		}

        public static CTableColumn LineColor
		{
			get
			{
                return new CTableColumn("LineColor", "", "Int", 29);
            }
		}

        public static CTableColumn FileStatus
		{
			get
			{
                return new CTableColumn("FileStatus", "", "Char", 30);
            }
		}

        public static CTableColumn EarnestRate
		{
			get
			{
                return new CTableColumn("EarnestRate", "", "Decimal", 31);
            }
		}

        public static CTableColumn ContractNo
		{
			get
			{
                return new CTableColumn("ContractNo", "", "VarChar", 32);
            }
		}

        public static CTableColumn CustContractNo
		{
			get
			{
                return new CTableColumn("CustContractNo", "", "VarChar", 33);
            }
		}

        public static CTableColumn EarnestMoney
		{
			get
			{
                return new CTableColumn("EarnestMoney", "", "Decimal", 34);
            }
		}

        public static CTableColumn ProduceAmt
		{
			get
			{
                return new CTableColumn("ProduceAmt", "", "Decimal", 35);
            }
		}

        public static CTableColumn CCustOpName
		{
			get
			{
                return new CTableColumn("CCustOpName", "", "VarChar", 36);
            }
		}

        public static CTableColumn CustID
		{
			get
			{
                return new CTableColumn("CustID", "", "Int", 37);
            }
		}

        public static CTableColumn CustName
		{
			get
			{
                return new CTableColumn("CustName", "", "VarChar", 38);
            }
		}

        public static CTableColumn CustOpCode
		{
			get
			{
                return new CTableColumn("CustOpCode", "", "VarChar", 39);
            }
		}

        public static CTableColumn CustOpName
		{
			get
			{
                return new CTableColumn("CustOpName", "", "VarChar", 40);
            }
		}

        public static CTableColumn TransOpCode
		{
			get
			{
                return new CTableColumn("TransOpCode", "", "VarChar", 41);
            }
		}

        public static CTableColumn NowCustOpCode
		{
			get
			{
                return new CTableColumn("NowCustOpCode", "", "VarChar", 42);
            }
		}

		#endregion

		#endregion

		#region 构造数据访问结构 构造函数
		
		/// <summary>
		/// 构造数据访问结构
		/// </summary>
		private CQueryPara_90004()
		{
			// Every Add overload below writes into _propertycollection, and ParaDescription is
			// what the Query methods read back from.
			this._propertycollection=CQueryParaCollection.Instance();
			// _arraylist keeps column names in registration order, _column_list maps each name to
			// its display caption, and _list maps each name to its CTableColumn. Hashtable.Add
			// throws ArgumentException on a repeated key, so each name can be registered only
			// once.
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();

			// The Query methods below write the view name as a literal rather than reading this
			// field.
			this._viewname="V_Produce_Info";


			// Each column is registered in all three collections under the same key, with
			// CTableColumn arguments equal to those of the static property of the same name.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			this._list.Add("ID",new CTableColumn("ID","","Int",1));
		
			_arraylist.Add("ProduceNo");
			_column_list.Add("ProduceNo","生产单号");
			this._list.Add("ProduceNo",new CTableColumn("ProduceNo","","VarChar",2));
					
			_arraylist.Add("SaleContractID");
			_column_list.Add("SaleContractID","销售合同ID");
			this._list.Add("SaleContractID",new CTableColumn("SaleContractID","","Int",3));
		
			_arraylist.Add("ProduceType");
			_column_list.Add("ProduceType","生产类型");
			this._list.Add("ProduceType",new CTableColumn("ProduceType","DictProduceType","Int",4));
				
			_arraylist.Add("RequestFinishDate");
			_column_list.Add("RequestFinishDate","要求完成日期");
			this._list.Add("RequestFinishDate",new CTableColumn("RequestFinishDate","","DateTime",6));
		
			_arraylist.Add("ProduceDate");
			_column_list.Add("ProduceDate","生产日期");
			this._list.Add("ProduceDate",new CTableColumn("ProduceDate","","DateTime",7));
		
			_arraylist.Add("FinishDate");
			_column_list.Add("FinishDate","完成日期");
			this._list.Add("FinishDate",new CTableColumn("FinishDate","","DateTime",8));
				
			_arraylist.Add("FactoryID");
			_column_list.Add("FactoryID","生产单位");
			this._list.Add("FactoryID",new CTableColumn("FactoryID","DictCompany","Int",8));
					
			_arraylist.Add("FactoryName");
			_column_list.Add("FactoryName","生产单位名称");
			this._list.Add("FactoryName",new CTableColumn("FactoryName","","VarChar",9));
					
			_arraylist.Add("TrackOpCode");
			_column_list.Add("TrackOpCode","执行人");
			this._list.Add("TrackOpCode",new CTableColumn("TrackOpCode","","VarChar",10));
					
			_arraylist.Add("TrackOpName");
			_column_list.Add("TrackOpName","执行人名称");
			this._list.Add("TrackOpName",new CTableColumn("TrackOpName","","VarChar",11));
					
			_arraylist.Add("Memo");
			_column_list.Add("Memo","生产要求");
			this._list.Add("Memo",new CTableColumn("Memo","","VarChar",12));
					
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			this._list.Add("OpCode",new CTableColumn("OpCode","","VarChar",13));
					
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员名称");
			this._list.Add("OpName",new CTableColumn("OpName","","VarChar",14));
		
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序序号");
			this._list.Add("SortID",new CTableColumn("SortID","","Int",16));
					
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			this._list.Add("Status",new CTableColumn("Status","","Char",17));
		
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			this._list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",18));
		
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			this._list.Add("EditTime",new CTableColumn("EditTime","","DateTime",19));
		
			_arraylist.Add("ProduceID");
			_column_list.Add("ProduceID","生产单ID");
			this._list.Add("ProduceID",new CTableColumn("ProduceID","","Int",20));
		
			_arraylist.Add("BillType");
			_column_list.Add("BillType","源表类型");
			this._list.Add("BillType",new CTableColumn("BillType","","Int",21));
		
			_arraylist.Add("BoxID");
			_column_list.Add("BoxID","客户箱ID号");
			this._list.Add("BoxID",new CTableColumn("BoxID","","Int",22));
		
			_arraylist.Add("BillID");
			_column_list.Add("BillID","源表ID");
			this._list.Add("BillID",new CTableColumn("BillID","","Int",23));
					
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","默认方案");
			this._list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",23));
		
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程");
			this._list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",25));
		
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
			this._list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",26));
		
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			this._list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",26));
		
			_arraylist.Add("IsOrderPlan");
			_column_list.Add("IsOrderPlan","是否跟单");
			this._list.Add("IsOrderPlan",new CTableColumn("IsOrderPlan","DictBoolean","Char",27));
		
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			this._list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",28));
		
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			this._list.Add("LineColor",new CTableColumn("LineColor","","Int",29));
		
			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus","是否存在附件");
			this._list.Add("FileStatus",new CTableColumn("FileStatus","","Char",30));
		
			_arraylist.Add("EarnestRate");
			_column_list.Add("EarnestRate","预付款比例");
			this._list.Add("EarnestRate",new CTableColumn("EarnestRate","","Decimal",31));
					
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			this._list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",32));
					
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			this._list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",33));
		
			_arraylist.Add("EarnestMoney");
			_column_list.Add("EarnestMoney","预付款金额");
			this._list.Add("EarnestMoney",new CTableColumn("EarnestMoney","","Decimal",34));
		
			_arraylist.Add("ProduceAmt");
			_column_list.Add("ProduceAmt","加工费");
			this._list.Add("ProduceAmt",new CTableColumn("ProduceAmt","","Decimal",35));
					
			_arraylist.Add("CCustOpName");
			_column_list.Add("CCustOpName","销售业务员 ");
			this._list.Add("CCustOpName",new CTableColumn("CCustOpName","","VarChar",36));
		
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			this._list.Add("CustID",new CTableColumn("CustID","","Int",37));
					
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			this._list.Add("CustName",new CTableColumn("CustName","","VarChar",38));
					
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","委外业务员");
			this._list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",39));
					
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","委外业务员名称");
			this._list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",40));
					
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode","转移业务员");
			this._list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",41));
					
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			this._list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",42));
					
		}
		#endregion

		#region  公共方法

		/// <summary>
		/// 构造数据访问结构
		/// </summary>
		public static CQueryPara_90004 Instance()
		{
			// Each call runs the private constructor, so _list, _column_list and _arraylist belong
			// to that instance alone.
			return new CQueryPara_90004();
		}
		
		/// <summary>
		/// 添加参数
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue, OperationMark v_operation)
		{
			// Combines column, raw value text and operator into a where entry. Query later
			// concatenates the value into the SQL exactly as given, so a VarChar value must arrive
			// already quoted, for example 'P001' with its quotes.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue, v_operation));
		}

		/// <summary>
		/// 添加参数
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue, int v_operation)
		{
			// Casts the integer to OperationMark and then behaves exactly like the overload above.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// 添加参数
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Adds an output column that Query renders as "Name as v_showcolumname" in the select
			// list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 添加参数
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			// Adds an output column with no explicit alias; its ShowColumName is whatever
			// CQueryShowPara.Instance assigns.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 查询
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			// Uses the current connection string from CEnvironment. The using block disposes the
			// connection only after the overload below has returned its DataTable.
			using(SqlConnection v_connection=new  SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}

		/// <summary>
		/// 查询
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			// v_sb collects the select part and v_sb_where the condition part; they are joined
			// only at the Run call.
			StringBuilder v_sb = new StringBuilder();
			StringBuilder v_sb_where = new StringBuilder();

			string[] v_show_keys = ParaDescription.ShowKeys;
			string[] v_where_keys = ParaDescription.WhereKeys;
			// With show keys ID and ProduceNo aliased a and b, the loop yields "select ID as
			// a,ProduceNo as b,". The trailing comma is then removed before the from clause is
			// appended.
			if(v_show_keys.Length>0)
			{
				v_sb.Append("select ");
				for(int i=0; i<v_show_keys.Length;i++)
				{
					CQueryShowPara v_para=ParaDescription.GetShowPara(v_show_keys[i]);
					v_sb.Append(v_para.ColumName.Name+" as "+ v_para.ShowColumName+",");
				}
				v_sb.Remove(v_sb.Length-1,1);
				v_sb.Append(" from V_Produce_Info with (nolock) ");
			}
			else
			{
				// With no show entries, every column of the view is returned under its own name.
				v_sb.Append("select * from V_Produce_Info with (nolock) ");
			}

		
			// Each where entry becomes "Name op value and ". Removing the last four characters
			// drops "and " but keeps the preceding space. For example, ProduceType with an
			// operator rendered as "=" and value 1 gives " where ProduceType = 1 ".
			if(v_where_keys.Length>0)
			{
				v_sb_where.Append(" where ");
				for(int i=0; i<v_where_keys.Length;i++)
				{
					CQueryWherePara v_para=ParaDescription.GetWherePara(v_where_keys[i]);
					v_sb_where.Append(v_para.ColumName.Name+" "+ ConvertClass.ConvertOperationMark(v_para.Operation)+" "+ v_para.ColumValue+" and ");
				}
				v_sb_where.Remove(v_sb_where.Length-4,4);
			}

			// OtherWhere is raw SQL condition text. It is and-joined after the parameter
			// conditions, or starts the where clause itself when there are none.
			if(OtherWhere.Trim()!="")
			{
				if(v_sb_where.Length>0)
				{
					v_sb_where.Append(" and "+OtherWhere);
				}
				else
				{
					v_sb_where.Append(" where "+OtherWhere);
				}
			}


			// v_sort is appended verbatim after the condition, so here the caller must pass the
			// full clause, e.g. "order by CreateTime", or an empty string for no ordering.
			DataTable v_dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sb.ToString()+v_sb_where.ToString()+" "+v_sort,v_connection);

			return v_dt;
		}

		/// <summary>
		/// 分页查询
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The out parameter has to be assigned before the using block; the inner overload
			// overwrites it with the real count.
			o_allrecord_cnt=0;
			using(SqlConnection v_connection=new  SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection,out o_allrecord_cnt, v_connection);
			}
		}

		/// <summary>
		/// 分页查询
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Here v_sort is only the sort expression, with no "order by" keyword. For example,
			// "CreateTime" with desc becomes "CreateTime desc", and OrderDirection.none leaves it
			// unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
                if (v_orderdirection == OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}

			StringBuilder v_sb = new StringBuilder();
			StringBuilder v_sb_where = new StringBuilder();

			string[] v_show_keys = ParaDescription.ShowKeys;
			string[] v_where_keys = ParaDescription.WhereKeys;
			// Unlike the non-paged Query, this builds only the bare column list (no select or
			// from) and a condition without the "where" keyword. Run receives the view name,
			// condition, columns and sort as separate arguments.
			if(v_show_keys.Length>0)
			{
				for(int i=0; i<v_show_keys.Length;i++)
				{
					CQueryShowPara v_para=ParaDescription.GetShowPara(v_show_keys[i]);
					v_sb.Append(v_para.ColumName.Name+" as "+ v_para.ShowColumName+",");
				}
				v_sb.Remove(v_sb.Length-1,1);
			}
			else
			{
				// "*" stands for all columns when no output columns were added.
				v_sb.Append("*");
			}
			if(v_where_keys.Length>0)
			{
				for(int i=0; i<v_where_keys.Length;i++)
				{
					CQueryWherePara v_para=ParaDescription.GetWherePara(v_where_keys[i]);
					v_sb_where.Append(v_para.ColumName.Name+" "+ ConvertClass.ConvertOperationMark(v_para.Operation)+" "+ v_para.ColumValue+" and ");
				}
				// The same trim as in the non-paged Query applies: the last four characters, "and
				// ", are removed.
				v_sb_where.Remove(v_sb_where.Length-4,4);
			}

			if(OtherWhere.Trim()!="")
			{
				if(v_sb_where.Length>0)
				{
					v_sb_where.Append(" and "+OtherWhere);
				}
				else
				{
					// OtherWhere alone forms the condition when no parameter conditions exist; no
					// " where " prefix is added, in keeping with the pieces passed to Run.
					v_sb_where.Append(OtherWhere);
				}
			}

			// Run receives page size and page index together with the connection, and reports the
			// total matching row count back through the ref argument into o_allrecord_cnt.
			DataTable v_dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_Produce_Info",v_sb_where.ToString(),v_sb.ToString(),v_sort, v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_dt;
		}
		#endregion
	}
}
