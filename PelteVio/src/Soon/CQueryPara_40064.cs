/*
 * Builds and runs read queries against the vs_Product_Join_Soon view, with and without paging. The
 * constructor registers 38 columns three ways: by name, by caption and by CTableColumn. The static
 * properties give callers the same CTableColumn objects. The Add overloads store display or filter
 * parameters in the collection created in the constructor. Each Query overload then builds a
 * select list from ParaDescription.ShowKeys and an AND-joined filter from
 * ParaDescription.WhereKeys, adds OtherWhere, and passes the text to CSqlServerDataQueryAcess. The
 * overloads without a connection open one from CEnvironment and dispose it when the call returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Soon
{
	/// <summary>
	/// 查询类
	/// </summary>
		
	public class CQueryPara_40064 : CQueryParaBase      
	{
			/// <summary>
			/// SoonProductID
			/// </summary> 
		public static CTableColumn SoonProductID
		{
            // Each getter builds a new CTableColumn on every access, with the same arguments as
            // the matching entry in the constructor, so a change to a name, type or ordinal must
            // be made in both places. The last argument runs 1 to 38 in declaration order.
            get{return new CTableColumn("SoonProductID","","Int",1);}
		}
		
		
			/// <summary>
			/// SoonID
			/// </summary> 
		public static CTableColumn SoonID
		{
            get{return new CTableColumn("SoonID","","Int",2);}
		}
		
		
			/// <summary>
			/// ProductID
			/// </summary> 
		public static CTableColumn ProductID
		{
            get{return new CTableColumn("ProductID","","Int",3);}
		}
		
		
			/// <summary>
			/// SchemeID
			/// </summary> 
		public static CTableColumn SchemeID
		{
            get{return new CTableColumn("SchemeID","","Int",4);}
		}
		
		
			/// <summary>
			/// SpecID
			/// </summary> 
		public static CTableColumn SpecID
		{
            get{return new CTableColumn("SpecID","","Int",5);}
		}
		
		
			/// <summary>
			/// BarCode
			/// </summary> 
		public static CTableColumn BarCode
		{
            get{return new CTableColumn("BarCode","","VarChar",6);}
		}
		
		
			/// <summary>
			/// GoodsCode
			/// </summary> 
		public static CTableColumn GoodsCode
		{
            get{return new CTableColumn("GoodsCode","","VarChar",7);}
		}
		
		
			/// <summary>
			/// SpecNo
			/// </summary> 
		public static CTableColumn SpecNo
		{
            get{return new CTableColumn("SpecNo","","VarChar",8);}
		}
		
		
			/// <summary>
			/// CustGoodsCode
			/// </summary> 
		public static CTableColumn CustGoodsCode
		{
            get{return new CTableColumn("CustGoodsCode","","VarChar",9);}
		}
		
		
			/// <summary>
			/// GoodsCName
			/// </summary> 
		public static CTableColumn GoodsCName
		{
            get{return new CTableColumn("GoodsCName","","VarChar",10);}
		}
		
		
			/// <summary>
			/// GoodsEName
			/// </summary> 
		public static CTableColumn GoodsEName
		{
            get{return new CTableColumn("GoodsEName","","VarChar",11);}
		}
		
		
			/// <summary>
			/// GoodsSpec
			/// </summary> 
		public static CTableColumn GoodsSpec
		{
            get{return new CTableColumn("GoodsSpec","","VarChar",12);}
		}
		
		
			/// <summary>
			/// GoodsUnit
			/// </summary> 
		public static CTableColumn GoodsUnit
		{
            // GoodsUnit, SoonType, ApproveStatus and ExecStatus are the only columns whose second
            // constructor argument is not empty; each carries a Dict-prefixed name.
            get{return new CTableColumn("GoodsUnit","DictPackageUnt","VarChar",13);}
		}
		
		
			/// <summary>
			/// GoodsNum
			/// </summary> 
		public static CTableColumn GoodsNum
		{
            get{return new CTableColumn("GoodsNum","","Decimal",14);}
		}
		
		
			/// <summary>
			/// SpecGuid
			/// </summary> 
		public static CTableColumn SpecGuid
		{
            get{return new CTableColumn("SpecGuid","","Char",15);}
		}
		
		
			/// <summary>
			/// RecGuid
			/// </summary> 
		public static CTableColumn RecGuid
		{
            get{return new CTableColumn("RecGuid","","Char",16);}
		}
		
		
			/// <summary>
			/// LineColor
			/// </summary> 
		public static CTableColumn LineColor
		{
            get{return new CTableColumn("LineColor","","Int",17);}
		}
		
		
			/// <summary>
			/// MainStatus
			/// </summary> 
		public static CTableColumn MainStatus
		{
            get{return new CTableColumn("MainStatus","","Char",18);}
		}
		
		
			/// <summary>
			/// UnitPrice
			/// </summary> 
		public static CTableColumn UnitPrice
		{
            get{return new CTableColumn("UnitPrice","","Decimal",19);}
		}
		
		
			/// <summary>
			/// ImportType
			/// </summary> 
		public static CTableColumn ImportType
		{
            get{return new CTableColumn("ImportType","","Char",20);}
		}
		
		
			/// <summary>
			/// SourceGUID
			/// </summary> 
		public static CTableColumn SourceGUID
		{
            get{return new CTableColumn("SourceGUID","","Char",21);}
		}
		
		
			/// <summary>
			/// TotalPrice
			/// </summary> 
		public static CTableColumn TotalPrice
		{
            get{return new CTableColumn("TotalPrice","","Decimal",22);}
		}
		
		
			/// <summary>
			/// PackageSize
			/// </summary> 
		public static CTableColumn PackageSize
		{
            get{return new CTableColumn("PackageSize","","VarChar",23);}
		}
		
		
			/// <summary>
			/// SortID
			/// </summary> 
		public static CTableColumn SortID
		{
            get{return new CTableColumn("SortID","","Int",24);}
		}
		
		
			/// <summary>
			/// CreateTime
			/// </summary> 
		public static CTableColumn CreateTime
		{
            get{return new CTableColumn("CreateTime","","DateTime",25);}
		}
		
		
			/// <summary>
			/// EditTime
			/// </summary> 
		public static CTableColumn EditTime
		{
            get{return new CTableColumn("EditTime","","DateTime",26);}
		}
		
		
			/// <summary>
			/// CustID
			/// </summary> 
		public static CTableColumn CustID
		{
            get{return new CTableColumn("CustID","","Int",27);}
		}
		
		
			/// <summary>
			/// CustName
			/// </summary> 
		public static CTableColumn CustName
		{
            get{return new CTableColumn("CustName","","VarChar",28);}
		}
		
		
			/// <summary>
			/// CustOpCode
			/// </summary> 
		public static CTableColumn CustOpCode
		{
            get{return new CTableColumn("CustOpCode","","VarChar",29);}
		}
		
		
			/// <summary>
			/// CustOpName
			/// </summary> 
		public static CTableColumn CustOpName
		{
            get{return new CTableColumn("CustOpName","","VarChar",30);}
		}
		
		
			/// <summary>
			/// SoonBillNo
			/// </summary> 
		public static CTableColumn SoonBillNo
		{
            get{return new CTableColumn("SoonBillNo","","VarChar",31);}
		}
		
		
			/// <summary>
			/// SoonDate
			/// </summary> 
		public static CTableColumn SoonDate
		{
            get{return new CTableColumn("SoonDate","","DateTime",32);}
		}
		
		
			/// <summary>
			/// SoonType
			/// </summary> 
		public static CTableColumn SoonType
		{
            get{return new CTableColumn("SoonType","DictSoonType","Int",33);}
		}
		
		
			/// <summary>
			/// OpCode
			/// </summary> 
		public static CTableColumn OpCode
		{
            get{return new CTableColumn("OpCode","","VarChar",34);}
		}
		
		
			/// <summary>
			/// CurrOpCode
			/// </summary> 
		public static CTableColumn CurrOpCode
		{
            get{return new CTableColumn("CurrOpCode","","VarChar",35);}
		}
		
		
			/// <summary>
			/// NowCustOpCode
			/// </summary> 
		public static CTableColumn NowCustOpCode
		{
            get{return new CTableColumn("NowCustOpCode","","VarChar",36);}
		}
		
		
			/// <summary>
			/// ApproveStatus
			/// </summary> 
		public static CTableColumn ApproveStatus
		{
            get{return new CTableColumn("ApproveStatus","DictApproveStatus","Char",37);}
		}
		
		
			/// <summary>
			/// ExecStatus
			/// </summary> 
		public static CTableColumn ExecStatus
		{
            get{return new CTableColumn("ExecStatus","DictExecStatus","Char",38);}
		}
		


		/// <summary>
		/// The constructor is private, so objects come only from Instance(). Each new object fills
		/// its own tables, and all 38 columns are entered in the same order in each table.
		/// </summary>
		private CQueryPara_40064()
		{
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps a column name to its CTableColumn. _column_list maps the same name to a
			// caption. _arraylist keeps the names in registration order, which Hashtable does not
			// keep.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
		
			// The Query methods write the view name out again instead of reading _viewname, so
			// renaming the view means changing it here and in all three SQL strings.
			_viewname = "vs_Product_Join_Soon";
		
			_arraylist.Add("SoonProductID");
			// Hashtable.Add throws on a duplicate key, so every column name must be unique.
			// Captions may repeat, as they do for CustOpCode and CustOpName.
			_column_list.Add("SoonProductID","ID");
			_list.Add("SoonProductID",new CTableColumn("SoonProductID","","Int",1));
		
		
		
			_arraylist.Add("SoonID");
			_column_list.Add("SoonID","快件主表ID");
			_list.Add("SoonID",new CTableColumn("SoonID","","Int",2));
		
		
		
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",3));
		
		
		
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","产品属性方案");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",4));
		
		
		
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",5));
		
		
		
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",6));
		
		
		
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编号");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",7));
		
		
		
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",8));
		
		
		
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",9));
		
		
		
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",10));
		
		
		
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",11));
		
		
		
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",12));
		
		
		
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictPackageUnt","VarChar",13));
		
		
		
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",14));
		
		
		
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",15));
		
		
		
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","产品Guid");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",16));
		
		
		
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",17));
		
		
		
			_arraylist.Add("MainStatus");
			_column_list.Add("MainStatus","状态");
			_list.Add("MainStatus",new CTableColumn("MainStatus","","Char",18));
		
		
		
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","单价");
			_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",19));
		
		
		
			_arraylist.Add("ImportType");
			_column_list.Add("ImportType","导入来源");
			_list.Add("ImportType",new CTableColumn("ImportType","","Char",20));
		
		
		
			_arraylist.Add("SourceGUID");
			_column_list.Add("SourceGUID","来源GUID");
			_list.Add("SourceGUID",new CTableColumn("SourceGUID","","Char",21));
		
		
		
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","小计");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",22));
		
		
		
			_arraylist.Add("PackageSize");
			_column_list.Add("PackageSize","包装尺寸");
			_list.Add("PackageSize",new CTableColumn("PackageSize","","VarChar",23));
		
		
		
			_arraylist.Add("SortID");
			_column_list.Add("SortID","序号");
			_list.Add("SortID",new CTableColumn("SortID","","Int",24));
		
		
		
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","建档时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",25));
		
		
		
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",26));
		
		
		
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",27));
		
		
		
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",28));
		
		
		
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",29));
		
		
		
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",30));
		
		
		
			_arraylist.Add("SoonBillNo");
			_column_list.Add("SoonBillNo","快件单号");
			_list.Add("SoonBillNo",new CTableColumn("SoonBillNo","","VarChar",31));
		
		
		
			_arraylist.Add("SoonDate");
			_column_list.Add("SoonDate","快件日期");
			_list.Add("SoonDate",new CTableColumn("SoonDate","","DateTime",32));
		
		
		
			_arraylist.Add("SoonType");
			_column_list.Add("SoonType","收寄方式");
			_list.Add("SoonType",new CTableColumn("SoonType","DictSoonType","Int",33));
		
		
		
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",34));
		
		
		
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","当前操作员");
			_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",35));
		
		
		
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前客户业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",36));
		
		
		
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",37));
		
		
		
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",38));
		
		
		
			
		}


		public static CQueryPara_40064 Instance()
		{
			// Every call returns a new object with freshly built tables, so parameters added to
			// one object are not seen through another.
			return new CQueryPara_40064();
		}


        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Adds a filter condition: the column, the raw value text and the comparison operator,
			// wrapped by CQueryWherePara.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}


        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
            // The int is cast straight to OperationMark. C# accepts any int in this cast, even one
            // that names no defined member.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}


        public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Adds a display column with an alias; the Query methods emit it as "Name as alias".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}


        public override void Add(CTableColumn v_columnname)
		{
			// Adds a display column without an explicit alias.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}


		/// <summary>
		/// 非分页查询
		/// </summary>
        public override DataTable Query(string v_sort)
		{
            // The connection exists only for the length of the inner Query call. The using block
            // disposes it once the DataTable has been returned.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,v_connection);
            }
		}


		/// <summary>
		/// 非分页查询
		/// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
            // Builds the whole statement as text: a select list, a where clause built separately
            // in strwhere, and v_sort appended last.
            StringBuilder strsql = new StringBuilder();
            StringBuilder strwhere = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            int i;
            // If no display columns were added, the query falls back to select * on the view.
            if (showkeys.Length > 0)
            {
                strsql.Append("select ");
                for (i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    // Each display column becomes "Name as Alias,". For example, two keys give
                    // "SoonBillNo as BillNo,GoodsNum as Qty,".
                    strsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // Drops the trailing comma, leaving "SoonBillNo as BillNo,GoodsNum as Qty".
                strsql.Remove(strsql.Length-1,1);
                strsql.Append(" from vs_Product_Join_Soon with (nolock) ");
            }
            else
            {
                strsql.Append("select * from vs_Product_Join_Soon with (nolock) ");
            }
            int y;
            if (wherekeys.Length > 0)
            {
                strwhere.Append(" where ");
                for (y = 0; y < wherekeys.Length; y++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[y]);
                    // Each condition becomes "Name op value and ". The value is inserted exactly
                    // as given, so text, char and date values must already carry their own SQL
                    // quotes when they are added.
                    strwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", from the final " and ", leaving a
                // trailing space. For example, "SoonID = 7 and " becomes "SoonID = 7 ".
                strwhere.Remove(strwhere.Length - 4, 4);    
            }
            // OtherWhere is trimmed before it is compared, so it must not be null. A value of only
            // whitespace adds nothing.
            if (OtherWhere.Trim() != "")
            {
                // A non-empty strwhere means " where " has already been written, so OtherWhere is
                // joined with and; otherwise OtherWhere starts the clause itself.
                if (strwhere.Length > 0)
                {
                    strwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    strwhere.Append(" where " + OtherWhere);
                }
            }


            // Nothing here adds ORDER BY. v_sort is appended after a single space, so the caller
            // passes either a full "order by ..." clause or an empty string.
            System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run(strsql.ToString() + strwhere.ToString() + " " + v_sort, v_connection);

		
			return dt;
			
		}


		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="pagesize">每页显示的记录条数</param>
		/// <param name="pageindex">显示第几页的记录</param>
		/// <param name="sort">排序条件，默认为空</param>
		/// <param name="orderdirection">排序的方向(升序或降序)</param>
		/// <param name="allrecord_cnt">总的记录条数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            // The out parameter must be assigned on every path; the inner overload sets the final
            // count.
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
		}
		

		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="pagesize">每页显示的记录条数</param>
		/// <param name="pageindex">显示第几页的记录</param>
		/// <param name="sort">排序条件，默认为空</param>
		/// <param name="orderdirection">排序的方向(升序或降序)</param>
		/// <param name="allrecord_cnt">总的记录条数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
            // The count is passed to Run by ref, and C# requires a ref argument to be definitely
            // assigned first, so it is zeroed here.
            o_allrecord_cnt = 0;
            // Only the desc and asc choices change v_sort. For example, "SoonDate" with desc
            // becomes "SoonDate desc", and OrderDirection.none leaves it as it was.
            if (v_orderdirection != OrderDirection.none)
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

            StringBuilder strsql = new StringBuilder();
            StringBuilder strwhere = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;


            int i;
            // Unlike the non-paged overload, this builds only the column list, without "select" or
            // "from". Run receives the view name, the filter and the column list as separate
            // arguments.
            if (showkeys.Length > 0)
            {
                for (i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);

                    strsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                strsql.Remove(strsql.Length-1,1);
            }
            else
            {
                // With no display columns, the column list is "*".
                strsql.Append("*");
            }
            int y;
            if (wherekeys.Length > 0)
            {
                for (y = 0; y < wherekeys.Length; y++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[y]);
                    // Conditions are joined the same way as in the non-paged query, but without a
                    // leading " where ", because only the filter body is passed on.
                    strwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                strwhere.Remove(strwhere.Length - 4, 4); 
            }
             
            if (OtherWhere.Trim() != "")
            {
                if (strwhere.Length > 0)
                {
                    strwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no earlier conditions, OtherWhere becomes the whole filter body, again
                    // without a where keyword.
                    strwhere.Append(OtherWhere);
                }
            }
            // Run receives the view name, the filter body, the column list, the sort text, the
            // page size, the page index and the connection, and writes the total row count back
            // through o_allrecord_cnt.
            System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vs_Product_Join_Soon", strwhere.ToString(),
                            strsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
		
			return dt;
            
			
		}
		
		
	}
}
