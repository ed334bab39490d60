/*
 * Builds and runs queries against the view vs_Claim_Detail. The static properties and the
 * constructor describe the same 36 columns, each with a name, a second text value, a SQL type name
 * and an ordinal, and the constructor also records each column's Chinese caption and its order.
 * Callers get an object from Instance, register show columns and filter conditions through the Add
 * overloads into _propertycollection, and then call a Query overload. Query reads the show and
 * filter keys back from ParaDescription, turns them into select-list and where text, appends
 * OtherWhere, and hands the result to CSqlServerDataQueryAcess either as one full statement or as
 * parts of a paged call. The overloads without a connection argument create a SqlConnection from
 * CEnvironment's current connection string and dispose of it when the inner overload returns.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Claim
{
	/// <summary>
	/// 视图vs_Claim_Detail的查询参数控制类
	/// </summary>
	public class CQueryPara_440005 : CQueryParaBase
	{
		#region --字段名及翻译,内部枚举--

		/// <summary>
		/// 明细ID的表列
		/// </summary>
		public static CTableColumn ClaimDetailID
		{
			get
			{
				// Each read of this property builds a new CTableColumn rather than returning a
				// cached one. The arguments must match the entry the constructor stores under the
				// same key. The trailing number runs from 1 to 36 in declaration order, and the
				// second argument is empty for every column before ComplaintType.
				return new CTableColumn("ClaimDetailID","","Int",1);
	}
		}

		/// <summary>
		/// 主表ID的表列
		/// </summary>
		public static CTableColumn ClaimID
		{
			get
			{
				return new CTableColumn("ClaimID","","Int",2);
	}
		}

		/// <summary>
		/// 属性方案的表列
		/// </summary>
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID","","Int",3);
	}
		}

		/// <summary>
		/// 明细编号的表列
		/// </summary>
		public static CTableColumn DetailNo
		{
			get
			{
				return new CTableColumn("DetailNo","","VarChar",4);
	}
		}

		/// <summary>
		/// 销售合同号的表列
		/// </summary>
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",5);
	}
		}

		/// <summary>
		/// 客户合同号的表列
		/// </summary>
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo","","VarChar",6);
	}
		}

		/// <summary>
		/// 产品编码的表列
		/// </summary>
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",7);
	}
		}

		/// <summary>
		/// 客户货号的表列
		/// </summary>
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar",8);
	}
		}

		/// <summary>
		/// 中文名称的表列
		/// </summary>
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","","VarChar",9);
	}
		}

		/// <summary>
		/// 英文名称的表列
		/// </summary>
		public static CTableColumn GoodsEname
		{
			get
			{
				return new CTableColumn("GoodsEname","","VarChar",10);
	}
		}

		/// <summary>
		/// 规格编号的表列
		/// </summary>
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo","","VarChar",11);
	}
		}

		/// <summary>
		/// 规格说明的表列
		/// </summary>
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec","","VarChar",12);
	}
		}

		/// <summary>
		/// 单位的表列
		/// </summary>
		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit","","VarChar",13);
	}
		}

		/// <summary>
		/// 数量的表列
		/// </summary>
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum","","Decimal",14);
	}
		}

		/// <summary>
		/// 单价的表列
		/// </summary>
		public static CTableColumn UnitPrice
		{
			get
			{
				return new CTableColumn("UnitPrice","","Decimal",15);
	}
		}

		/// <summary>
		/// 总金额的表列
		/// </summary>
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice","","Decimal",16);
	}
		}

		/// <summary>
		/// 索赔率的表列
		/// </summary>
		public static CTableColumn PayRate
		{
			get
			{
				return new CTableColumn("PayRate","","Decimal",17);
	}
		}

		/// <summary>
		/// 免赔率的表列
		/// </summary>
		public static CTableColumn ShortRate
		{
			get
			{
				return new CTableColumn("ShortRate","","Decimal",18);
	}
		}

		/// <summary>
		/// 索赔原因的表列
		/// </summary>
		public static CTableColumn Reason
		{
			get
			{
				return new CTableColumn("Reason","","VarChar",19);
	}
		}

		/// <summary>
		/// 索赔总结的表列
		/// </summary>
		public static CTableColumn Summary
		{
			get
			{
				return new CTableColumn("Summary","","VarChar",20);
	}
		}

		/// <summary>
		/// 状态的表列
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",21);
	}
		}

		/// <summary>
		/// GUID的表列
		/// </summary>
		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn("RecGuid","","Char",22);
	}
		}

		/// <summary>
		/// 记录颜色的表列
		/// </summary>
		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor","","Int",23);
	}
		}

		/// <summary>
		/// 产品ID的表列
		/// </summary>
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",24);
	}
		}

		/// <summary>
		/// 规格ID的表列
		/// </summary>
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID","","Int",25);
	}
		}

		/// <summary>
		/// 规格Guid的表列
		/// </summary>
		public static CTableColumn SpecGuid
		{
			get
			{
				return new CTableColumn("SpecGuid","","Char",26);
	}
		}

		/// <summary>
		/// 排序的表列
		/// </summary>
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",27);
	}
		}

		/// <summary>
		/// 发票号的表列
		/// </summary>
		public static CTableColumn InvoiceNo
		{
			get
			{
				return new CTableColumn("InvoiceNo","","VarChar",28);
	}
		}

		/// <summary>
		/// 发票ID的表列
		/// </summary>
		public static CTableColumn InvoiceID
		{
			get
			{
				return new CTableColumn("InvoiceID","","Int",29);
	}
		}

		/// <summary>
		/// 来源GUID的表列
		/// </summary>
		public static CTableColumn SourceGUID
		{
			get
			{
				return new CTableColumn("SourceGUID","","Char",30);
	}
		}

		/// <summary>
		/// 投诉类型的表列
		/// </summary>
		public static CTableColumn ComplaintType
		{
			get
			{
				// ComplaintType is the first column whose second argument is not empty. The four
				// columns after it also pass a Dict-prefixed name, and InCompanyID and
				// OutCompanyID share "DictCompany".
				return new CTableColumn("ComplaintType","DictComplaintType","VarChar",31);
	}
		}

		/// <summary>
		/// 出货时间的表列
		/// </summary>
		public static CTableColumn CarryGoodsDate
		{
			get
			{
				// CarryGoodsDate is the only column typed DateTime. Every other column uses Int,
				// VarChar, Char or Decimal.
				return new CTableColumn("CarryGoodsDate","","DateTime",32);
	}
		}

		/// <summary>
		/// 业务员的表列
		/// </summary>
		public static CTableColumn ProCustOpCode
		{
			get
			{
				return new CTableColumn("ProCustOpCode","DictUser","VarChar",33);
	}
		}

		/// <summary>
		/// 部门的表列
		/// </summary>
		public static CTableColumn ProOrganizeID
		{
			get
			{
				return new CTableColumn("ProOrganizeID","DictOrganization","Int",34);
	}
		}

		/// <summary>
		/// 内账抬头的表列
		/// </summary>
		public static CTableColumn InCompanyID
		{
			get
			{
				return new CTableColumn("InCompanyID","DictCompany","Int",35);
	}
		}

		/// <summary>
		/// 外账抬头的表列
		/// </summary>
		public static CTableColumn OutCompanyID
		{
			get
			{
				return new CTableColumn("OutCompanyID","DictCompany","Int",36);
	}
		}
		#endregion

		#region --构造方法--
		/// <summary>
		/// 构造方法：初始化各列
		/// </summary>
		private CQueryPara_440005()
		{
			#region --初始化值--
			// Every Add overload below writes into this collection, so it must be assigned before
			// any caller adds show columns or filters.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps a column name to its CTableColumn and _column_list maps the same name to
			// its caption. Hashtable.Add throws ArgumentException on a duplicate key, so each
			// column name may be registered only once.
			_list = new Hashtable();
			_column_list = new Hashtable();
			// Because a Hashtable keeps no insertion order, _arraylist holds the names in the
			// order they are added, which is ordinal order 1 to 36.
			_arraylist = new ArrayList();
			_viewname = "vs_Claim_Detail";
			#endregion

			#region --添加字段初始化值--
			// Each column takes three steps: the order entry, the caption and the descriptor.
			// Adding or renaming a column means changing all three under the same key and keeping
			// them in step with the static property above.
			_arraylist.Add("ClaimDetailID");
			_column_list.Add("ClaimDetailID","明细ID");
			_list.Add("ClaimDetailID",new CTableColumn("ClaimDetailID","","Int",1));
			_arraylist.Add("ClaimID");
			_column_list.Add("ClaimID","主表ID");
			_list.Add("ClaimID",new CTableColumn("ClaimID","","Int",2));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","属性方案");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",3));
			_arraylist.Add("DetailNo");
			_column_list.Add("DetailNo","明细编号");
			_list.Add("DetailNo",new CTableColumn("DetailNo","","VarChar",4));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","销售合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",5));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",6));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",7));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",8));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",9));
			_arraylist.Add("GoodsEname");
			_column_list.Add("GoodsEname","英文名称");
			_list.Add("GoodsEname",new CTableColumn("GoodsEname","","VarChar",10));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",11));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",12));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",13));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",14));
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","单价");
			_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",15));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","总金额");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",16));
			_arraylist.Add("PayRate");
			_column_list.Add("PayRate","索赔率");
			_list.Add("PayRate",new CTableColumn("PayRate","","Decimal",17));
			_arraylist.Add("ShortRate");
			_column_list.Add("ShortRate","免赔率");
			_list.Add("ShortRate",new CTableColumn("ShortRate","","Decimal",18));
			_arraylist.Add("Reason");
			_column_list.Add("Reason","索赔原因");
			_list.Add("Reason",new CTableColumn("Reason","","VarChar",19));
			_arraylist.Add("Summary");
			_column_list.Add("Summary","索赔总结");
			_list.Add("Summary",new CTableColumn("Summary","","VarChar",20));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",21));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","GUID");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",22));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",23));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",24));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",25));
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",26));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",27));
			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo","发票号");
			_list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",28));
			_arraylist.Add("InvoiceID");
			_column_list.Add("InvoiceID","发票ID");
			_list.Add("InvoiceID",new CTableColumn("InvoiceID","","Int",29));
			_arraylist.Add("SourceGUID");
			_column_list.Add("SourceGUID","来源GUID");
			_list.Add("SourceGUID",new CTableColumn("SourceGUID","","Char",30));
			_arraylist.Add("ComplaintType");
			_column_list.Add("ComplaintType","投诉类型");
			// Like its static property, this entry carries "DictComplaintType" as the second
			// argument. The constructor copies must stay identical to the properties.
			_list.Add("ComplaintType",new CTableColumn("ComplaintType","DictComplaintType","VarChar",31));
			_arraylist.Add("CarryGoodsDate");
			_column_list.Add("CarryGoodsDate","出货时间");
			_list.Add("CarryGoodsDate",new CTableColumn("CarryGoodsDate","","DateTime",32));
			_arraylist.Add("ProCustOpCode");
			_column_list.Add("ProCustOpCode","业务员");
			_list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode","DictUser","VarChar",33));
			_arraylist.Add("ProOrganizeID");
			_column_list.Add("ProOrganizeID","部门");
			_list.Add("ProOrganizeID",new CTableColumn("ProOrganizeID","DictOrganization","Int",34));
			_arraylist.Add("InCompanyID");
			_column_list.Add("InCompanyID","内账抬头");
			_list.Add("InCompanyID",new CTableColumn("InCompanyID","DictCompany","Int",35));
			_arraylist.Add("OutCompanyID");
			_column_list.Add("OutCompanyID","外账抬头");
			// OutCompanyID ends the list at ordinal 36. A new column would take ordinal 37 here
			// and in a new static property.
			_list.Add("OutCompanyID",new CTableColumn("OutCompanyID","DictCompany","Int",36));
			#endregion
		}
		#endregion

		#region --实例--
		/// <summary>
		/// 取得CQueryPara的实例
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_440005 Instance()
		{
			// The constructor is private, so this is the only way to create the class. Each call
			// returns a new object, and no instance is cached.
			return new CQueryPara_440005();
		}
		#endregion

		#region --实现抽象方法--
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Wraps the column, its raw value text and the operator in a CQueryWherePara, which
			// Query later turns into one where condition.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark without a range check. In C#, an int that no enum
			// member defines passes through the cast unchanged.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers a show column with an alias, which Query emits as "Name as alias".
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			// Registers a show column without an explicit alias. The text used for it comes from
			// CQueryShowPara's ShowColumName.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 利用已设置的显示列和过滤条件生成数据集。
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes of the connection even though the return happens inside it.
			// This overload does not open the connection itself.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,v_connection);
			}
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sqlstr = new StringBuilder();
			StringBuilder sqlwhere = new StringBuilder();
			// The show and filter keys are read from ParaDescription, not from _list. Only columns
			// registered through Add affect the statement.
			string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;
			// 显示列字段
			if(v_showkeys.Length > 0)
			{
				sqlstr.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara p = this.ParaDescription.GetShowPara(v_showkeys[i]);
					// Each show column adds "Name as alias," to the list. For example, GoodsNum
					// with alias Qty gives "GoodsNum as Qty,".
					sqlstr.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
				}
				// Removes the single trailing comma left by the loop before the from clause is
				// appended.
				sqlstr.Remove(sqlstr.Length-1,1);
				sqlstr.Append(" from vs_Claim_Detail with (nolock) ");
			}
			else
			{
				// With no show columns registered, every column of the view is returned.
				sqlstr.Append("select * from vs_Claim_Detail with (nolock) ");
			}
			// 过滤字段
			if(v_wherekeys.Length > 0)
			{
				sqlwhere.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara p = this.ParaDescription.GetWherePara(v_wherekeys[i]);
					// Each condition is written as "Name op value and ". The value text goes in
					// verbatim, so string values need their quotes already in place, for example
					// "'C001'" for ContractNo.
					sqlwhere.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
				}
				// Cuts the last four characters "and " and keeps the space before them. For
				// example, " where ClaimID = 5 and " becomes " where ClaimID = 5 ".
				sqlwhere.Remove(sqlwhere.Length-4,4);
			}
			// Whitespace-only OtherWhere is ignored. Otherwise it is joined with " and " when
			// filters exist, or it starts the clause with " where " when none do.
			if(this.OtherWhere.Trim() != "")
			{
				if(sqlwhere.Length > 0)
				{
					sqlwhere.Append(" and " + this.OtherWhere);
				}
				else
				{
					sqlwhere.Append(" where " + this.OtherWhere);
				}
			}
			// v_sort is appended verbatim after a space, so it must carry its own keywords, such
			// as "order by SortID", or be empty.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sqlstr.ToString() + sqlwhere.ToString() + " " + v_sort,v_connection);
			return dt;
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter must be assigned before the using block. The inner overload then
			// sets the real count through the same variable.
			o_allrecord_cnt = 0;
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// o_allrecord_cnt stays 0 unless Run updates it through the ref argument.
			o_allrecord_cnt = 0;
			// 排序
			if(v_orderdirection != OrderDirection.none)
			{
				// Here the direction word is appended to v_sort, so v_sort is a bare sort
				// expression, unlike the other overload. For example, "SortID" with desc becomes
				// "SortID desc". With OrderDirection.none, v_sort passes through unchanged.
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			StringBuilder sqlstr = new StringBuilder();
			StringBuilder sqlwhere = new StringBuilder();
			string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;
			// 显示列字段
			if(v_showkeys.Length > 0)
			{
				// Builds only the field list, with no "select" or "from", because Run receives the
				// view name and the fields as separate arguments.
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara p = this.ParaDescription.GetShowPara(v_showkeys[i]);
					sqlstr.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
				}
				sqlstr.Remove(sqlstr.Length-1,1);
			}
			else
			{
				// With no show columns, the field list is "*".
				sqlstr.Append("*");
			}
			// 过滤字段
			if(v_wherekeys.Length > 0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara p = this.ParaDescription.GetWherePara(v_wherekeys[i]);
					sqlwhere.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
				}
				// Removes the trailing "and " just as the non-paged overload does.
				sqlwhere.Remove(sqlwhere.Length-4,4);
			}
			if(this.OtherWhere.Trim() != "")
			{
				if(sqlwhere.Length > 0)
				{
					sqlwhere.Append(" and " + this.OtherWhere);
				}
				else
				{
					// When no other filters exist, OtherWhere goes in with no " where " prefix,
					// because this path passes Run bare condition text. For example, "Status='1'"
					// alone becomes the whole condition.
					sqlwhere.Append(this.OtherWhere);
				}
			}
			// Run receives the view name, the condition, the fields, the sort, the page size and
			// index, and the connection. It reports the total matching row count back through the
			// ref argument into o_allrecord_cnt.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vs_Claim_Detail",sqlwhere.ToString(),sqlstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
		#endregion
	}
}
