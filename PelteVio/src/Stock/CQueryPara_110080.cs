/*
 * Builds and runs read-only queries against the view vo_TaskMaterialPlan_OtherModule. Static
 * properties hand out column descriptors that callers pass to the Add overloads, which record
 * filter conditions (column, value, operator) or display columns (column, optional alias) in
 * _propertycollection. The Query overloads later read the display and condition keys through
 * ParaDescription, plus the free-text OtherWhere, and assemble SQL from them. The non-paged path
 * builds a complete select statement, while the paged path passes the column list, condition text
 * and sort separately to a paging Run call together with the view name. The overloads without a
 * connection create one from the environment's connection string and close it when done.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;

using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
  namespace PelteVio.Stock
    {
	/// <summary>
	/// CQueryPara_110080 的摘要说明。
	/// </summary>
	/// 自动生成
	public class CQueryPara_110080 :CQueryParaBase
	{
		#region   存在表列名属性
		/// <summary>
		/// Every get builds a new CTableColumn from column name, an empty string, SQL type name and
		/// ordinal; all 27 properties use the same values the constructor registers under the same
		/// key, with ordinals running 1 to 27.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
			    return new CTableColumn("ID","","Int",1);
			}
		}
		public static CTableColumn ImportType
		{
			get
			{
			    return new CTableColumn("ImportType","","Int",2);
			}
		}
		public static CTableColumn TaskID
		{
			get
			{
			    return new CTableColumn("TaskID","","Int",3);
			}
		}
		public static CTableColumn TaskNo
		{
			get
			{
			    return new CTableColumn("TaskNo","","VarChar",4);
			}
		}
		public static CTableColumn BillID
		{
			get
			{
			    return new CTableColumn("BillID","","Int",5);
			}
		}
		public static CTableColumn ContractNo
		{
			get
			{
			    return new CTableColumn("ContractNo","","VarChar",6);
			}
		}
		public static CTableColumn PartsSpecID
		{
			get
			{
			    return new CTableColumn("PartsSpecID","","Int",7);
			}
		}
		public static CTableColumn PartsNum
		{
			get
			{
			    return new CTableColumn("PartsNum","","Decimal",8);
			}
		}
		public static CTableColumn PartsLeftNum
		{
			get
			{
			    return new CTableColumn("PartsLeftNum","","Decimal",9);
			}
		}
		public static CTableColumn PartsExecNum
		{
			get
			{
			    return new CTableColumn("PartsExecNum","","Decimal",10);
			}
		}
		public static CTableColumn ProductID
		{
			get
			{
			    return new CTableColumn("ProductID","","Int",11);
			}
		}
		public static CTableColumn MatrlSpec
		{
			get
			{
			    return new CTableColumn("MatrlSpec","","VarChar",12);
			}
		}
		public static CTableColumn StockUnit
		{
			get
			{
			    return new CTableColumn("StockUnit","","VarChar",13);
			}
		}
		public static CTableColumn StockPrice
		{
			get
			{
			    return new CTableColumn("StockPrice","","Decimal",14);
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{
			    return new CTableColumn("GoodsCode","","VarChar",15);
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{
			    return new CTableColumn("GoodsCName","","VarChar",16);
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{
			    return new CTableColumn("GoodsEName","","VarChar",17);
			}
		}
		public static CTableColumn SupplyerID
		{
			get
			{
			    return new CTableColumn("SupplyerID","","Int",18);
			}
		}
		public static CTableColumn SupplyerName
		{
			get
			{
			    return new CTableColumn("SupplyerName","","VarChar",19);
			}
		}
		public static CTableColumn RecGuid
		{
			get
			{
			    return new CTableColumn("RecGuid","","Char",20);
			}
		}
		public static CTableColumn MainGoodsCode
		{
			get
			{
			    return new CTableColumn("MainGoodsCode","","VarChar",21);
			}
		}
		public static CTableColumn MainSpecNo
		{
			get
			{
			    return new CTableColumn("MainSpecNo","","VarChar",22);
			}
		}
		public static CTableColumn MainGoodsCName
		{
			get
			{
			    return new CTableColumn("MainGoodsCName","","VarChar",23);
			}
		}
		public static CTableColumn MainGoodsEName
		{
			get
			{
			    return new CTableColumn("MainGoodsEName","","VarChar",24);
			}
		}
		public static CTableColumn MainColor
		{
			get
			{
			    return new CTableColumn("MainColor","","VarChar",25);
			}
		}
		public static CTableColumn NegativeID
		{
			get
			{
			    return new CTableColumn("NegativeID","","Int",26);
			}
		}
		public static CTableColumn ImageID
		{
			get
			{
			    return new CTableColumn("ImageID","","Int",27);
			}
		}
		#endregion

		#region 构造函数
		/// <summary>
		/// Private, so instances come only from Instance(). Each column is registered in three
		/// collections in one fixed order: _arraylist keeps that order, _column_list maps the
		/// column name to its Chinese caption, and _list maps it to its descriptor. Hashtable.Add
		/// throws ArgumentException on a repeated key, so a column listed twice here fails
		/// construction.
		/// </summary>
		private CQueryPara_110080( )
		{
			// Every condition and display parameter added through the Add overloads below goes
			// into this collection.
			_propertycollection= CQueryParaCollection.Instance();

	        _list = new  Hashtable();
			_column_list = new  Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// The Query methods write the view name directly into their SQL text or Run arguments
			// rather than reading this field, so a change of view must be made in all those
			// places.
			_viewname="vo_TaskMaterialPlan_OtherModule";

			#region  加入表列查询
			// Each column takes three lines: position in the ordered list, caption, then
			// descriptor; keep the three names identical or the lookups disagree.
			_arraylist.Add("ID");
			_column_list.Add("ID","主键ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ImportType");
			_column_list.Add("ImportType","导入模式");
			_list.Add("ImportType",new CTableColumn("ImportType","","Int",2));
			_arraylist.Add("TaskID");
			_column_list.Add("TaskID","合同ID");
			_list.Add("TaskID",new CTableColumn("TaskID","","Int",3));
			_arraylist.Add("TaskNo");
			_column_list.Add("TaskNo","任务单号");
			_list.Add("TaskNo",new CTableColumn("TaskNo","","VarChar",4));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","销售ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",5));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","销售NO");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",6));
			_arraylist.Add("PartsSpecID");
			_column_list.Add("PartsSpecID","配件规格ID");
			_list.Add("PartsSpecID",new CTableColumn("PartsSpecID","","Int",7));
			_arraylist.Add("PartsNum");
			_column_list.Add("PartsNum","料件总数量");
			_list.Add("PartsNum",new CTableColumn("PartsNum","","Decimal",8));
			_arraylist.Add("PartsLeftNum");
			_column_list.Add("PartsLeftNum","料件剩余数量");
			_list.Add("PartsLeftNum",new CTableColumn("PartsLeftNum","","Decimal",9));
			_arraylist.Add("PartsExecNum");
			_column_list.Add("PartsExecNum","料件执行数量");
			_list.Add("PartsExecNum",new CTableColumn("PartsExecNum","","Decimal",10));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",11));
			_arraylist.Add("MatrlSpec");
			_column_list.Add("MatrlSpec","规格说明");
			_list.Add("MatrlSpec",new CTableColumn("MatrlSpec","","VarChar",12));
			_arraylist.Add("StockUnit");
			_column_list.Add("StockUnit","采购单位");
			_list.Add("StockUnit",new CTableColumn("StockUnit","","VarChar",13));
			_arraylist.Add("StockPrice");
			_column_list.Add("StockPrice","采购单价");
			_list.Add("StockPrice",new CTableColumn("StockPrice","","Decimal",14));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","料件编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",15));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",16));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",17));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",18));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",19));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","Guid");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",20));
			_arraylist.Add("MainGoodsCode");
			_column_list.Add("MainGoodsCode","成品编码");
			_list.Add("MainGoodsCode",new CTableColumn("MainGoodsCode","","VarChar",21));
			_arraylist.Add("MainSpecNo");
			_column_list.Add("MainSpecNo","成品规格");
			_list.Add("MainSpecNo",new CTableColumn("MainSpecNo","","VarChar",22));
			_arraylist.Add("MainGoodsCName");
			_column_list.Add("MainGoodsCName","成品中文名");
			_list.Add("MainGoodsCName",new CTableColumn("MainGoodsCName","","VarChar",23));
			_arraylist.Add("MainGoodsEName");
			_column_list.Add("MainGoodsEName","成品英文名");
			_list.Add("MainGoodsEName",new CTableColumn("MainGoodsEName","","VarChar",24));
			_arraylist.Add("MainColor");
			_column_list.Add("MainColor","成品颜色");
			_list.Add("MainColor",new CTableColumn("MainColor","","VarChar",25));
			_arraylist.Add("NegativeID");
			_column_list.Add("NegativeID","反向规格ID");
			_list.Add("NegativeID",new CTableColumn("NegativeID","","Int",26));
			_arraylist.Add("ImageID");
			_column_list.Add("ImageID","图片ID");
			_list.Add("ImageID",new CTableColumn("ImageID","","Int",27));

           #endregion
		}

		/// <summary>
		/// Every call runs the constructor again, so the three column collections are rebuilt for
		/// each new instance.
		/// </summary>
		public static CQueryPara_110080 Instance()
		{
			return new CQueryPara_110080();
		}
		#endregion

		#region 加入查询条件
		/// <summary>
		/// Records a filter condition; the value string is later inserted into the SQL text
		/// unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue, OperationMark	v_operation)
		{
			_propertycollection.Add
				(CQueryWherePara.Instance(v_columnname, v_columnvalue,  v_operation));
		}

		/// <summary>
		/// The int is cast straight to OperationMark; C# does not range-check enum casts, so an int
		/// matching no member passes through as-is.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue, int	v_operation)
		{
			_propertycollection.Add
				(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation ));
		}

		/// <summary>
		/// Records a display column; the second argument becomes the alias after "as" in the select
		/// list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add
				(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// Records a display column without an explicit alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add
				(CQueryShowPara.Instance(v_columnname));
		}
		#endregion

		#region 查询结果
		/// <summary>
		/// The connection is built from CEnvironment's current connection string and closed in the
		/// finally block, so it is closed whether Run returns or throws.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
             System.Data.SqlClient.SqlConnection myConnection;

			myConnection= new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
			try
			{
                     return Query(v_sort, myConnection);
				}
			finally{
               myConnection.Close();
			}
		}

        /// <summary>
        /// Assembles one full statement: select list, from clause, where clause, then v_sort.
        /// </summary>
        public override DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
							#region  构造sql语句

				   StringBuilder showsql=new StringBuilder();
				   StringBuilder wheresql=new StringBuilder();

				           string[] showarray=ParaDescription.ShowKeys;
				   string[] wherearray=ParaDescription.WhereKeys;

				   // Show keys decide the select list; with none, every view column is returned.
				   if(showarray.Length>0) //加入查询字段显示
				   {
						showsql.Append("select ");
						for(int i=0;i<showarray.Length;i++)
						{
				            CQueryShowPara q_showpara=ParaDescription.GetShowPara(showarray[i]);
							// Example: TaskNo shown as No gives "select TaskNo as No,", and each
							// further column adds "Name as Alias," the same way.
							showsql.Append(q_showpara.ColumName.Name + " as " + q_showpara.ShowColumName + ",");
						}
		                // Drops the comma after the last column so the list is valid before "
		                // from" is appended.
		                showsql.Remove(showsql.Length-1,1);

						showsql.Append(" from vo_TaskMaterialPlan_OtherModule with (nolock) ");
				   }
				   else
				   {
					   showsql.Append("select * from vo_TaskMaterialPlan_OtherModule with (nolock) ");
				   }

				   if(wherearray.Length>0) //加入查询条件
				   {
					   wheresql.Append(" where ");
					   for(int i=0;i<wherearray.Length;i++)
					   {
				            CQueryWherePara q_wherepara=ParaDescription.GetWherePara(wherearray[i]);
							
							// The column value is appended verbatim with no quoting, so callers
							// must pass it already in SQL form, e.g. "'T001'" for a VarChar
							// column. Each condition ends with " and " so conditions chain
							// together.
							wheresql.Append(q_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(q_wherepara.Operation) + " " + q_wherepara.ColumValue +" and ");	
					   }
		                // Removes the last four characters "and ", leaving "... 'T001' " with the
		                // trailing space before any following text.
		                wheresql.Remove(wheresql.Length-4,4);
				   }
				   
				   // OtherWhere is joined with " and " after existing conditions, or starts the
				   // clause with " where " when no condition was added.
				   if(OtherWhere.Trim() != "")
                   {
                       if(wheresql.Length>0)
                        wheresql.Append(" and " + OtherWhere);
                       else
                        wheresql.Append(" where " + OtherWhere);
                   }
				   //开始执行查询语句,返回记录
				DataTable r_datatable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showsql.ToString() + wheresql.ToString() + " " + v_sort,v_connection);  //执行查询//
				return r_datatable;

			#endregion
		}


		/// <summary>
		/// Same connection handling as the non-paged overload; the count comes back from the inner
		/// call through o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize,int	v_pageindex,string v_sort,OrderDirection v_orderdirection,out int	o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
            System.Data.SqlClient.SqlConnection myConnection;
            myConnection= new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);

			try
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, myConnection);
			}
			finally{
				myConnection.Close();
			}
		}

        /// <summary>
        /// Here v_sort is a bare column expression: the direction is appended to it, and it is
        /// passed separately to the paging Run call.
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			#region 字段排序
			// Example: "TaskNo" with desc becomes "TaskNo desc"; with none, v_sort is passed
			// unchanged.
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

			#endregion

			#region  构造sql语句

				   StringBuilder showsql=new StringBuilder();
				   StringBuilder wheresql=new StringBuilder();

				           string[] showarray=ParaDescription.ShowKeys;
				   string[] wherearray=ParaDescription.WhereKeys;

				   // Builds only the column list, with no "select" or "from", because Run receives
				   // the view name separately.
				   if(showarray.Length>0) //加入查询字段显示
				   {
						for(int i=0;i<showarray.Length;i++)
						{
				            CQueryShowPara q_showpara=ParaDescription.GetShowPara(showarray[i]);
							showsql.Append(q_showpara.ColumName.Name + " as " + q_showpara.ShowColumName + ",");
						}
		                showsql.Remove(showsql.Length-1,1);
				   }
				   else
				   {
					   // With no show keys the column list is just "*".
					   showsql.Append("*");
				   }

				   // Conditions are built without a leading "where", unlike the non-paged
				   // overload, because Run gets the bare condition text.
				   if(wherearray.Length>0) //加入查询条件
				   {
					   for(int i=0;i<wherearray.Length;i++)
					   {
				            CQueryWherePara q_wherepara=ParaDescription.GetWherePara(wherearray[i]);
							
							wheresql.Append(q_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(q_wherepara.Operation) + " " + q_wherepara.ColumValue +" and ");	
					   }
		                wheresql.Remove(wheresql.Length-4,4);
				   }
				   
				   // With no other conditions, OtherWhere is used alone with no keyword, matching
				   // the bare condition form expected here.
				   if(OtherWhere.Trim() != "")
                   {
                       if(wheresql.Length>0)
                        wheresql.Append(" and " + OtherWhere);
                       else
                        wheresql.Append(OtherWhere);
                   }


				   //开始执行查询语句,返回记录
				DataTable r_datatable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_TaskMaterialPlan_OtherModule",wheresql.ToString(),showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);  //执行查询//

				return r_datatable;

			#endregion

		}


		#endregion
	}
}
