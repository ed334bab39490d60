/*
 * Runs queries over the vo_Sample_GetProductPro view, turning registered display columns and
 * conditions into SQL text. The constructor builds a column catalogue for each new object. The Add
 * overloads push show and where parameters into _propertycollection, and the Query overloads read
 * them back through ParaDescription along with the free condition text in OtherWhere. Overloads
 * without a connection create one from CEnvironment's current connection string and forward to the
 * overloads that take one. The paged pair appends the sort direction and leaves paging and the
 * total count to a separate Run overload.
 */
using System;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent;
using DataComponent.SqlServer;
namespace PelteVio.Sample
{
	/// <summary>
	/// The static properties cover 27 columns numbered 1 to 27 in order. ApproveStatus is the only
	/// one whose second CTableColumn argument is not empty: it carries 'DictApproveStatus'. Each
	/// access constructs a fresh CTableColumn.
	/// </summary>
	public class CQueryPara_320019:CQueryParaBase
	{

		/// <summary>字段ID属性
		/// </summary>
		public static CTableColumn ID
		{get{ return  new CTableColumn("ID", "", "Int",1); }  }
		/// <summary>字段ParentID属性
		/// </summary>
		public static CTableColumn ParentID
		{get{ return  new CTableColumn("ParentID", "", "Int",2); }  }
		/// <summary>字段SampleNo属性
		/// </summary>
		public static CTableColumn SampleNo
		{get{ return  new CTableColumn("SampleNo", "", "VarChar",3); }  }
		/// <summary>字段CustID属性
		/// </summary>
		public static CTableColumn CustID
		{get{ return  new CTableColumn("CustID", "", "Int",4); }  }
		/// <summary>字段CustName属性
		/// </summary>
		public static CTableColumn CustName
		{get{ return  new CTableColumn("CustName", "", "VarChar",5); }  }
		/// <summary>字段CompanyID属性
		/// </summary>
		public static CTableColumn CompanyID
		{get{ return  new CTableColumn("CompanyID", "", "Int",6); }  }
		/// <summary>字段SampleDate属性
		/// </summary>
		public static CTableColumn SampleDate
		{get{ return  new CTableColumn("SampleDate", "", "DateTime",7); }  }
		/// <summary>字段FinishDate属性
		/// </summary>
		public static CTableColumn FinishDate
		{get{ return  new CTableColumn("FinishDate", "", "DateTime",8); }  }
		/// <summary>字段ExecOpCode属性
		/// </summary>
		public static CTableColumn ExecOpCode
		{get{ return  new CTableColumn("ExecOpCode", "", "VarChar",9); }  }
		/// <summary>字段ExecOpName属性
		/// </summary>
		public static CTableColumn ExecOpName
		{get{ return  new CTableColumn("ExecOpName", "", "VarChar",10); }  }
		/// <summary>字段CustOpCode属性
		/// </summary>
		public static CTableColumn CustOpCode
		{get{ return  new CTableColumn("CustOpCode", "", "VarChar",11); }  }
		/// <summary>字段CustOpName属性
		/// </summary>
		public static CTableColumn CustOpName
		{get{ return  new CTableColumn("CustOpName", "", "VarChar",12); }  }
		/// <summary>字段CurrOpCode属性
		/// </summary>
		public static CTableColumn CurrOpCode
		{get{ return  new CTableColumn("CurrOpCode", "", "VarChar",13); }  }
		/// <summary>字段NowCustOpCode属性
		/// </summary>
		public static CTableColumn NowCustOpCode
		{get{ return  new CTableColumn("NowCustOpCode", "", "VarChar",14); }  }
		/// <summary>字段SampleCustID属性
		/// </summary>
		public static CTableColumn SampleCustID
		{get{ return  new CTableColumn("SampleCustID", "", "Int",15); }  }
		/// <summary>字段SampleCustName属性
		/// </summary>
		public static CTableColumn SampleCustName
		{get{ return  new CTableColumn("SampleCustName", "", "VarChar",16); }  }
		/// <summary>字段SampleRequest属性
		/// </summary>
		public static CTableColumn SampleRequest
		{get{ return  new CTableColumn("SampleRequest", "", "VarChar",17); }  }
		/// <summary>字段CustGoodsCode属性
		/// </summary>
		public static CTableColumn CustGoodsCode
		{get{ return  new CTableColumn("CustGoodsCode", "", "VarChar",18); }  }
		/// <summary>字段FactoryNo属性
		/// </summary>
		public static CTableColumn FactoryNo
		{get{ return  new CTableColumn("FactoryNo", "", "VarChar",19); }  }
		/// <summary>字段BarCode属性
		/// </summary>
		public static CTableColumn BarCode
		{get{ return  new CTableColumn("BarCode", "", "VarChar",20); }  }
		/// <summary>字段OpCode属性
		/// </summary>
		public static CTableColumn OpCode
		{get{ return  new CTableColumn("OpCode", "", "VarChar",21); }  }
		/// <summary>字段OpName属性
		/// </summary>
		public static CTableColumn OpName
		{get{ return  new CTableColumn("OpName", "", "VarChar",22); }  }
		/// <summary>字段Status属性
		/// </summary>
		public static CTableColumn Status
		{get{ return  new CTableColumn("Status", "", "Char",23); }  }
		/// <summary>字段ApproveStatus属性
		/// </summary>
		public static CTableColumn ApproveStatus
		{get{ return  new CTableColumn("ApproveStatus", "DictApproveStatus", "Char",24); }  }
		/// <summary>字段ExecStatus属性
		/// </summary>
		public static CTableColumn ExecStatus
		{get{ return  new CTableColumn("ExecStatus", "", "Char",25); }  }
		/// <summary>字段EditNum属性
		/// </summary>
		public static CTableColumn EditNum
		{get{ return  new CTableColumn("EditNum", "", "Int",26); }  }
		/// <summary>字段RepeatImport属性
		/// </summary>
		public static CTableColumn RepeatImport
		{get{ return  new CTableColumn("RepeatImport", "", "Char",27); }  }


		/// <summary>
		/// The Query methods write the view name as their own literals instead of reading
		/// _viewname, so renaming the view means changing every occurrence.
		/// </summary>
		private CQueryPara_320019()
		{
			// _propertycollection receives every show and where parameter added through the Add
			// overloads.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			// _column_list maps each column name to a display caption, and _list maps it to a
			// CTableColumn matching its static property; _arraylist holds the names in declaration
			// order.
			_arraylist = new ArrayList();
			_viewname = "vo_Sample_GetProductPro";
			

			// Hashtable.Add throws on a repeated key, so each column name may be added once;
			// captions are values and may repeat, as several below do.
			this._arraylist.Add("ID");//参数检索字符串
			this._column_list.Add("ID","自动ID");//检索字段名称字符串
			this._list.Add("ID",new CTableColumn("ID", "", "Int",1));//检索字段名称字符串
			
			this._arraylist.Add("ParentID");//参数检索字符串
			this._column_list.Add("ParentID","父节点");//检索字段名称字符串
			this._list.Add("ParentID",new CTableColumn("ParentID", "", "Int",2));//检索字段名称字符串
			
			this._arraylist.Add("SampleNo");//参数检索字符串
			this._column_list.Add("SampleNo","打样单号");//检索字段名称字符串
			this._list.Add("SampleNo",new CTableColumn("SampleNo", "", "VarChar",3));//检索字段名称字符串
			
			this._arraylist.Add("CustID");//参数检索字符串
			this._column_list.Add("CustID","客户ID");//检索字段名称字符串
			this._list.Add("CustID",new CTableColumn("CustID", "", "Int",4));//检索字段名称字符串
			
			this._arraylist.Add("CustName");//参数检索字符串
			this._column_list.Add("CustName","客户名称");//检索字段名称字符串
			this._list.Add("CustName",new CTableColumn("CustName", "", "VarChar",5));//检索字段名称字符串
			
			this._arraylist.Add("CompanyID");//参数检索字符串
			this._column_list.Add("CompanyID","执行单位");//检索字段名称字符串
			this._list.Add("CompanyID",new CTableColumn("CompanyID", "", "Int",6));//检索字段名称字符串
			
			this._arraylist.Add("SampleDate");//参数检索字符串
			this._column_list.Add("SampleDate","打样日期");//检索字段名称字符串
			this._list.Add("SampleDate",new CTableColumn("SampleDate", "", "DateTime",7));//检索字段名称字符串
			
			this._arraylist.Add("FinishDate");//参数检索字符串
			this._column_list.Add("FinishDate","要求完成日期");//检索字段名称字符串
			this._list.Add("FinishDate",new CTableColumn("FinishDate", "", "DateTime",8));//检索字段名称字符串
			
			this._arraylist.Add("ExecOpCode");//参数检索字符串
			this._column_list.Add("ExecOpCode","执行人");//检索字段名称字符串
			this._list.Add("ExecOpCode",new CTableColumn("ExecOpCode", "", "VarChar",9));//检索字段名称字符串
			
			this._arraylist.Add("ExecOpName");//参数检索字符串
			this._column_list.Add("ExecOpName","执行人");//检索字段名称字符串
			this._list.Add("ExecOpName",new CTableColumn("ExecOpName", "", "VarChar",10));//检索字段名称字符串
			
			this._arraylist.Add("CustOpCode");//参数检索字符串
			this._column_list.Add("CustOpCode","业务员");//检索字段名称字符串
			this._list.Add("CustOpCode",new CTableColumn("CustOpCode", "", "VarChar",11));//检索字段名称字符串
			
			this._arraylist.Add("CustOpName");//参数检索字符串
			this._column_list.Add("CustOpName","业务员");//检索字段名称字符串
			this._list.Add("CustOpName",new CTableColumn("CustOpName", "", "VarChar",12));//检索字段名称字符串
			
			this._arraylist.Add("CurrOpCode");//参数检索字符串
			this._column_list.Add("CurrOpCode","业务员");//检索字段名称字符串
			this._list.Add("CurrOpCode",new CTableColumn("CurrOpCode", "", "VarChar",13));//检索字段名称字符串
			
			this._arraylist.Add("NowCustOpCode");//参数检索字符串
			this._column_list.Add("NowCustOpCode","当前业务员");//检索字段名称字符串
			this._list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode", "", "VarChar",14));//检索字段名称字符串
			
			this._arraylist.Add("SampleCustID");//参数检索字符串
			this._column_list.Add("SampleCustID","打样工厂ID");//检索字段名称字符串
			this._list.Add("SampleCustID",new CTableColumn("SampleCustID", "", "Int",15));//检索字段名称字符串
			
			this._arraylist.Add("SampleCustName");//参数检索字符串
			this._column_list.Add("SampleCustName","打样工厂");//检索字段名称字符串
			this._list.Add("SampleCustName",new CTableColumn("SampleCustName", "", "VarChar",16));//检索字段名称字符串
			
			this._arraylist.Add("SampleRequest");//参数检索字符串
			this._column_list.Add("SampleRequest","打样要求");//检索字段名称字符串
			this._list.Add("SampleRequest",new CTableColumn("SampleRequest", "", "VarChar",17));//检索字段名称字符串
			
			this._arraylist.Add("CustGoodsCode");//参数检索字符串
			this._column_list.Add("CustGoodsCode","客户货号");//检索字段名称字符串
			this._list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode", "", "VarChar",18));//检索字段名称字符串
			
			this._arraylist.Add("FactoryNo");//参数检索字符串
			this._column_list.Add("FactoryNo","工厂货号");//检索字段名称字符串
			this._list.Add("FactoryNo",new CTableColumn("FactoryNo", "", "VarChar",19));//检索字段名称字符串
			
			this._arraylist.Add("BarCode");//参数检索字符串
			this._column_list.Add("BarCode","产品条码");//检索字段名称字符串
			this._list.Add("BarCode",new CTableColumn("BarCode", "", "VarChar",20));//检索字段名称字符串
			
			this._arraylist.Add("OpCode");//参数检索字符串
			this._column_list.Add("OpCode","操作员");//检索字段名称字符串
			this._list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar",21));//检索字段名称字符串
			
			this._arraylist.Add("OpName");//参数检索字符串
			this._column_list.Add("OpName","操作员");//检索字段名称字符串
			this._list.Add("OpName",new CTableColumn("OpName", "", "VarChar",22));//检索字段名称字符串
			
			this._arraylist.Add("Status");//参数检索字符串
			this._column_list.Add("Status","状态");//检索字段名称字符串
			this._list.Add("Status",new CTableColumn("Status", "", "Char",23));//检索字段名称字符串
			
			this._arraylist.Add("ApproveStatus");//参数检索字符串
			this._column_list.Add("ApproveStatus","审批状态");//检索字段名称字符串
			// Like its static property, this is the only entry with a non-empty second argument.
			this._list.Add("ApproveStatus",new CTableColumn("ApproveStatus", "DictApproveStatus", "Char",24));//检索字段名称字符串
			
			this._arraylist.Add("ExecStatus");//参数检索字符串
			this._column_list.Add("ExecStatus","执行状态");//检索字段名称字符串
			this._list.Add("ExecStatus",new CTableColumn("ExecStatus", "", "Char",25));//检索字段名称字符串
			
			this._arraylist.Add("EditNum");//参数检索字符串
			this._column_list.Add("EditNum","重打次数");//检索字段名称字符串
			this._list.Add("EditNum",new CTableColumn("EditNum", "", "Int",26));//检索字段名称字符串
			
			this._arraylist.Add("RepeatImport");//参数检索字符串
			this._column_list.Add("RepeatImport","重复导入");//检索字段名称字符串
			this._list.Add("RepeatImport",new CTableColumn("RepeatImport", "", "Char",27));//检索字段名称字符串
		}
		/// <summary>
		/// 创建一个对象实例
		/// </summary>
		public static CQueryPara_320019 Instance()
		{
			// Each call returns a new object with freshly built lookup tables.
			return new CQueryPara_320019();
		}

		#region 在数据查询里使用集合的优点
		/// <summary>
		/// 加入查询条件
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Nothing is validated here. Query later writes the column name, the operator text
			// from ConvertOperationMark and v_columnvalue side by side, so the value must already
			// be valid SQL for that column type, quotes included.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 加入查询条件
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Behaves like the OperationMark overload after a cast that is not checked against the
			// enum's defined members.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// 加入显示字段
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Adds a display column whose alias in the select list is v_showcolumname.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 加入显示字段
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{	
			// Adds a display column without an explicit alias; Query then uses whatever
			// CQueryShowPara.Instance sets as ShowColumName.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 按一定顺序进行查询
		/// </summary>
		/// <param name="v_sort">按一定顺序进行查询的String</param>
		/// <returns>显示字段DataTable</returns>
		public override System.Data.DataTable Query(string v_sort)
		{
			// This method opens nothing itself; it only creates the connection from the
			// environment's connection string and disposes it once the table is returned.
			using (SqlConnection v_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}

			
		}

		public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder   v_sql_show = new StringBuilder();
			StringBuilder   v_sql_condition = new StringBuilder();
			string[]        v_show_paras;
			string[]        v_where_paras;
			int             i;
			CQueryShowPara  v_showpara;		
		
			// The loops walk these arrays in order, so their order is the order in which columns
			// and conditions appear in the SQL.
			v_show_paras = ParaDescription.ShowKeys;
			v_where_paras = ParaDescription.WhereKeys;
					
			if (v_show_paras.Length>0)
			{
				v_sql_show.Append("select ");
				for (i =0 ;i < v_show_paras.Length;i++)
				{
					v_showpara = ParaDescription.GetShowPara(v_show_paras[i]);

					// Each column becomes 'Name as Alias,', e.g. SampleNo with alias No gives
					// 'SampleNo as No,'. The alias is not bracketed, so it must be a valid SQL
					// identifier.
					v_sql_show.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");

				}
				v_sql_show.Remove(v_sql_show.Length-1,1);

				// with (nolock) reads the view without taking shared locks, so rows from
				// uncommitted transactions can be returned.
				v_sql_show.Append(" from vo_Sample_GetProductPro with (nolock) " );
			}
			else
			{
				v_sql_show.Append("select * from vo_Sample_GetProductPro with (nolock) " );
			}		
			
			if (v_where_paras.Length>0)
			{
				// The where keyword is written once, before the first condition. The loop joins
				// conditions only with 'and', so 'or' between conditions can only come through
				// OtherWhere.
				v_sql_condition.Append(" where ");
				CQueryWherePara v_where;
				for (i =0 ;i < v_where_paras.Length;i++)
				{
					v_where = ParaDescription.GetWherePara(v_where_paras[i]);
                    v_sql_condition.Append(v_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_where.Operation) + " " + v_where.ColumValue + " and ");
				}
				// Strips 'and ' from the end; if the operator renders as '=', then 'CustID = 3 and
				// Status = 1 and ' ends as 'CustID = 3 and Status = 1 '.
				v_sql_condition.Remove(v_sql_condition.Length-4,4);
			}				

			// When only OtherWhere is set, the statement gains ' where ' plus that text, e.g.
			// 'select * from vo_Sample_GetProductPro with (nolock)  where ParentID = 0'.
			if (OtherWhere.Trim() != "")
			{
				if(v_sql_condition.Length>0)
				{
					v_sql_condition.Append(" and " + OtherWhere);
				}
				else
				{
					v_sql_condition.Append(" where " + OtherWhere);
				}
			}
			

			// The final text is the select list, then the condition, then ' ' plus v_sort, so an
			// empty v_sort just leaves a trailing space.
			return CSqlServerDataQueryAcess.Instance().Run(v_sql_show.ToString()+v_sql_condition.ToString()+" "+v_sort,v_connection);
		}



		/// <summary>
		/// 按一定顺序进行查询
		/// </summary>
		/// <param name="v_sort">按一定顺序进行查询的String</param>
		/// <returns>显示字段DataTable</returns>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Zeroed before the call; the inner overload assigns it again, and the value reported
			// is whatever Run leaves in it.
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
					
		
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// Must be assigned here because it is handed to Run by ref at the end, and C# rejects
			// an unassigned out parameter as a ref argument.
			o_allrecord_cnt = 0;
			// The direction is appended to v_sort as text: none keeps it unchanged, desc adds '
			// desc', and every other value adds ' asc', e.g. 'SampleDate' plus asc gives
			// 'SampleDate asc'.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			
			StringBuilder v_sql_show = new StringBuilder();
			StringBuilder v_sql_condition = new StringBuilder();
			string[]        v_show_paras;
			string[]        v_where_paras;
			int             i;
			CQueryShowPara  v_showpara;		
		
			v_show_paras = ParaDescription.ShowKeys;
			v_where_paras = ParaDescription.WhereKeys;
					
			// Builds only the column list, without 'select' or 'from'; the paging Run receives it
			// as a separate argument next to the view name.
			if (v_show_paras.Length>0)
			{
				for (i =0 ;i < v_show_paras.Length;i++)
				{
					v_showpara = ParaDescription.GetShowPara(v_show_paras[i]);
					v_sql_show.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_sql_show.Remove(v_sql_show.Length-1,1);
			}
			else
			{
				// With no display columns the list is '*', which returns every view column under
				// its own name.
				v_sql_show.Append("*");
			}		
			
			if (v_where_paras.Length>0)
			{
				CQueryWherePara v_where;
				for (i =0 ;i < v_where_paras.Length;i++)
				{
					v_where = ParaDescription.GetWherePara(v_where_paras[i]);
                    v_sql_condition.Append(v_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_where.Operation) + " " + v_where.ColumValue + " and ");
				}
				// Same trimming as in the unpaged form, leaving the joined conditions with a
				// trailing space and no where keyword.
				v_sql_condition.Remove(v_sql_condition.Length-4,4);
			}				

			if (OtherWhere.Trim() != "")
			{
				if(v_sql_condition.Length>0)
				{
					v_sql_condition.Append(" and " + OtherWhere);
				}
				else
				{
					// Without typed conditions, OtherWhere becomes the whole condition text,
					// unprefixed, because the condition is a separate Run argument here.
					v_sql_condition.Append(OtherWhere);
				}
			}

			// Page size and index go to Run unchanged, and o_allrecord_cnt comes back through ref;
			// v_sort already carries the direction appended above.
			return CSqlServerDataQueryAcess.Instance().Run("vo_Sample_GetProductPro",v_sql_condition.ToString(),v_sql_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
		}

		#endregion
	}
}
