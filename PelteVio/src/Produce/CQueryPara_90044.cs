/*
 * Describes the columns of the view vo_ProduceMaterialEx_ToProduceOut and turns registered show
 * fields and filter conditions into SQL Server queries against it. Static properties hand out
 * CTableColumn descriptors, which callers pass to the Add overloads to register show or filter
 * parameters in _propertycollection. The Query methods read show and filter keys through
 * ParaDescription and concatenate them into a select list and a where clause. They add OtherWhere
 * and pass the text to CSqlServerDataQueryAcess, either as one whole statement or as separate
 * parts for paging. Instances come only from Instance, because the constructor is private.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;


using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Produce
{
	/*
	 * 说明: 视图查询参数类
*/
	public class CQueryPara_90044 : CQueryParaBase
    {
		#region 视图字段
		/// <summary>
						/// ID
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn ID{
					        get
					        {
					          // Each static getter builds a new CTableColumn on every access from
					          // four arguments: the column name, a second string, a type name and
					          // the column's ordinal. The second string is empty for every column
					          // except PartsUnit. The same four arguments are repeated in the
					          // private constructor, so a change to a column must be made in both
					          // places to keep the two in step.
					          return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);
					        }
						}
	        
		
						/// <summary>
						/// 模块ID
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn ModuleID{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",2);
					        }
						}
	        
		
						/// <summary>
						/// 主表ID
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn SourceMainID{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("SourceMainID","","Int",3);
					        }
						}
	        
		
						/// <summary>
						/// 类型
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn PartsType{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("PartsType","","Int",4);
					        }
						}
	        
		
						/// <summary>
						/// 产品规格ID
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn SpecID{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5);
					        }
						}
	        
		
						/// <summary>
						/// 配件规格ID
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn PartsSpecID{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("PartsSpecID","","Int",6);
					        }
						}
	        
		
						/// <summary>
						/// 成品比率
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn ProductRatio{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("ProductRatio","","Int",7);
					        }
						}
	        
		
						/// <summary>
						/// 料件比率
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn PartsRatio{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("PartsRatio","","Decimal",8);
					        }
						}
	        
		
						/// <summary>
						/// 成本价
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn CostPrice{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",9);
					        }
						}
	        
		
						/// <summary>
						/// 单位
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn PartsUnit{
					        get
					        {
					          // PartsUnit is the only column whose second argument is non-empty
					          // ("DictNumUnt"), and its constructor entry repeats the same value.
					          return new EvlaRa.DataLib.CTableColumn("PartsUnit","DictNumUnt","VarChar",10);
					        }
						}
	        
		
						/// <summary>
						/// GUID
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn RecGUID{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",11);
					        }
						}
	        
		
						/// <summary>
						/// 排序
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn SortID{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("SortID","","Int",12);
					        }
						}
	        
		
						/// <summary>
						/// 状态
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn Status{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("Status","","Char",13);
					        }
						}
	        
		
						/// <summary>
						/// 料件编码
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn GoodsCode{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",14);
					        }
						}
	        
		
						/// <summary>
						/// 中文名称
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn GoodsCName{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",15);
					        }
						}
	        
		
						/// <summary>
						/// 英文名称
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn GoodsEName{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",16);
					        }
						}
	        
		
						/// <summary>
						/// 客户货号
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn CustGoodsCode{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",17);
					        }
						}
	        
		
						/// <summary>
						/// 规格编码
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn SpecNo{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",18);
					        }
						}
	        
		
						/// <summary>
						/// 条码
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn BarCode{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",19);
					        }
						}
	        
		
						/// <summary>
						/// 外部条件
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn OuterCondition{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("OuterCondition","","VarChar",20);
					        }
						}
	        
		
						/// <summary>
						/// 海关编码
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn HsCode{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("HsCode","","VarChar",21);
					        }
						}
	        
		
						/// <summary>
						/// 报关品名
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn HsName{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("HsName","","VarChar",22);
					        }
						}
	        
		
						/// <summary>
						/// 报关单位
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn HsUnit{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("HsUnit","","VarChar",23);
					        }
						}
	        
		
						/// <summary>
						/// 增值税率
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn AddRate{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",24);
					        }
						}
	        
		
						/// <summary>
						/// 退税率
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn BackRate{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",25);
					        }
						}
	        
		
						/// <summary>
						/// 自身Guid
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn PartGUID{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("PartGUID","","Char",26);
					        }
						}
	        
		
						/// <summary>
						/// 图片ID
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn PartsImageID{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("PartsImageID","","Int",27);
					        }
						}
	        
		
						/// <summary>
						/// 产品类型
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn ProductType{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("ProductType","","Int",28);
					        }
						}
	        
		
						/// <summary>
						/// 产品来源
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn ProductSource{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("ProductSource","","Int",29);
					        }
						}
	        
		
						/// <summary>
						/// 合同类型
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn ContractType{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("ContractType","","Int",30);
					        }
						}
	        
		
						/// <summary>
						/// 销售合同号
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn ContractNo{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",31);
					        }
						}
	        
		
						/// <summary>
						/// 数量
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn PartsNum{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("PartsNum","","Decimal",32);
					        }
						}
	        
		
						/// <summary>
						/// 未领数量
						/// </summary>
						public static EvlaRa.DataLib.CTableColumn LeftNum{
					        get
					        {
					          return new EvlaRa.DataLib.CTableColumn("LeftNum","","Decimal",33);
					        }
						}
	        
		
	#endregion

		#region 私有构造函数

        /// <summary>
        /// Instances are created only through Instance, and each one builds its column collections
        /// afresh.
        /// </summary>
        private CQueryPara_90044()
        {
            // _propertycollection is where every parameter registered by the Add overloads is
            // stored.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn and _column_list maps the name to its
            // display label. _arraylist keeps the names in declaration order, because a Hashtable
            // does not preserve insertion order.
            _list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

			// Every query method reads this view name and inserts it into the SQL text as it
			// stands, so it must be a valid view identifier.
			_viewname = "vo_ProduceMaterialEx_ToProduceOut";

			// Each column is registered in all three collections in the order of the ordinals 1 to
			// 33. Hashtable.Add throws ArgumentException on a repeated key, so adding a column
			// name twice makes construction fail.
			_arraylist.Add("ID");
        	_column_list.Add("ID","ID");
        	_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			_arraylist.Add("ModuleID");
        	_column_list.Add("ModuleID","模块ID");
        	_list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",2));
			_arraylist.Add("SourceMainID");
        	_column_list.Add("SourceMainID","主表ID");
        	_list.Add("SourceMainID", new EvlaRa.DataLib.CTableColumn("SourceMainID","","Int",3));
			_arraylist.Add("PartsType");
        	_column_list.Add("PartsType","类型");
        	_list.Add("PartsType", new EvlaRa.DataLib.CTableColumn("PartsType","","Int",4));
			_arraylist.Add("SpecID");
        	_column_list.Add("SpecID","产品规格ID");
        	_list.Add("SpecID", new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5));
			_arraylist.Add("PartsSpecID");
        	_column_list.Add("PartsSpecID","配件规格ID");
        	_list.Add("PartsSpecID", new EvlaRa.DataLib.CTableColumn("PartsSpecID","","Int",6));
			_arraylist.Add("ProductRatio");
        	_column_list.Add("ProductRatio","成品比率");
        	_list.Add("ProductRatio", new EvlaRa.DataLib.CTableColumn("ProductRatio","","Int",7));
			_arraylist.Add("PartsRatio");
        	_column_list.Add("PartsRatio","料件比率");
        	_list.Add("PartsRatio", new EvlaRa.DataLib.CTableColumn("PartsRatio","","Decimal",8));
			_arraylist.Add("CostPrice");
        	_column_list.Add("CostPrice","成本价");
        	_list.Add("CostPrice", new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",9));
			_arraylist.Add("PartsUnit");
        	_column_list.Add("PartsUnit","单位");
        	_list.Add("PartsUnit", new EvlaRa.DataLib.CTableColumn("PartsUnit","DictNumUnt","VarChar",10));
			_arraylist.Add("RecGUID");
        	_column_list.Add("RecGUID","GUID");
        	_list.Add("RecGUID", new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",11));
			_arraylist.Add("SortID");
        	_column_list.Add("SortID","排序");
        	_list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID","","Int",12));
			_arraylist.Add("Status");
        	_column_list.Add("Status","状态");
        	_list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status","","Char",13));
			_arraylist.Add("GoodsCode");
        	_column_list.Add("GoodsCode","料件编码");
        	_list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",14));
			_arraylist.Add("GoodsCName");
        	_column_list.Add("GoodsCName","中文名称");
        	_list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",15));
			_arraylist.Add("GoodsEName");
        	_column_list.Add("GoodsEName","英文名称");
        	_list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",16));
			_arraylist.Add("CustGoodsCode");
        	_column_list.Add("CustGoodsCode","客户货号");
        	_list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",17));
			_arraylist.Add("SpecNo");
        	_column_list.Add("SpecNo","规格编码");
        	_list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",18));
			_arraylist.Add("BarCode");
        	_column_list.Add("BarCode","条码");
        	_list.Add("BarCode", new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",19));
			_arraylist.Add("OuterCondition");
        	_column_list.Add("OuterCondition","外部条件");
        	_list.Add("OuterCondition", new EvlaRa.DataLib.CTableColumn("OuterCondition","","VarChar",20));
			_arraylist.Add("HsCode");
        	_column_list.Add("HsCode","海关编码");
        	_list.Add("HsCode", new EvlaRa.DataLib.CTableColumn("HsCode","","VarChar",21));
			_arraylist.Add("HsName");
        	_column_list.Add("HsName","报关品名");
        	_list.Add("HsName", new EvlaRa.DataLib.CTableColumn("HsName","","VarChar",22));
			_arraylist.Add("HsUnit");
        	_column_list.Add("HsUnit","报关单位");
        	_list.Add("HsUnit", new EvlaRa.DataLib.CTableColumn("HsUnit","","VarChar",23));
			_arraylist.Add("AddRate");
        	_column_list.Add("AddRate","增值税率");
        	_list.Add("AddRate", new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",24));
			_arraylist.Add("BackRate");
        	_column_list.Add("BackRate","退税率");
        	_list.Add("BackRate", new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",25));
			_arraylist.Add("PartGUID");
        	_column_list.Add("PartGUID","自身Guid");
        	_list.Add("PartGUID", new EvlaRa.DataLib.CTableColumn("PartGUID","","Char",26));
			_arraylist.Add("PartsImageID");
        	_column_list.Add("PartsImageID","图片ID");
        	_list.Add("PartsImageID", new EvlaRa.DataLib.CTableColumn("PartsImageID","","Int",27));
			_arraylist.Add("ProductType");
        	_column_list.Add("ProductType","产品类型");
        	_list.Add("ProductType", new EvlaRa.DataLib.CTableColumn("ProductType","","Int",28));
			_arraylist.Add("ProductSource");
        	_column_list.Add("ProductSource","产品来源");
        	_list.Add("ProductSource", new EvlaRa.DataLib.CTableColumn("ProductSource","","Int",29));
			_arraylist.Add("ContractType");
        	_column_list.Add("ContractType","合同类型");
        	_list.Add("ContractType", new EvlaRa.DataLib.CTableColumn("ContractType","","Int",30));
			_arraylist.Add("ContractNo");
        	_column_list.Add("ContractNo","销售合同号");
        	_list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",31));
			_arraylist.Add("PartsNum");
        	_column_list.Add("PartsNum","数量");
        	_list.Add("PartsNum", new EvlaRa.DataLib.CTableColumn("PartsNum","","Decimal",32));
			_arraylist.Add("LeftNum");
        	_column_list.Add("LeftNum","未领数量");
        	// LeftNum is the last entry, with ordinal 33, matching the last static property. A new
        	// column needs the next ordinal both here and in a matching static getter.
        	_list.Add("LeftNum", new EvlaRa.DataLib.CTableColumn("LeftNum","","Decimal",33));
		}
		#endregion

        #region 构造函数

		/// <summary>             
        /// 创建一个查询参数的新实例
        /// </summary>
        /// <returns> 查询参数 </returns>
        public static CQueryPara_90044 Instance()
        {
            // Returns a fresh instance on every call rather than a cached one, so the column
            // collections are set up anew each time.
            return new CQueryPara_90044();
        }
		#endregion

		#region 注册条件、返回实际指令方法
		//
        // 注册条件，返回实际指令方法
        //

        /// <summary>
        /// 向条件集合注册数据库条件
        /// </summary>
        ///<param name="v_columnname">字段名称</param>
        ///<param name="v_columnvalue">字段值</param>
        ///<param name="v_operation">OperationMark类型</param>
        public override void Add(CTableColumn v_columnname, String v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, value and operator in a CQueryWherePara and registers it as a
            // filter. The value is later concatenated into the where clause unchanged, so string
            // values must already carry their SQL quotes, for example "'1'" for Status.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 向条件集合注册数据库条件
        /// </summary>
        ///<param name="v_columnname">字段名称</param>
        ///<param name="v_columnvalue">字段值</param>
        ///<param name="v_operation">OperationMark类型</param>
        public override void Add(CTableColumn v_columnname, String v_columnvalue, int v_operation)
        {
            // Works like the OperationMark overload but takes the operator as an int and casts it
            // directly. The cast accepts any int, including one that has no named OperationMark
            // member.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// 向返回集合中增加返回字段
        /// </summary>
        ///<param name="v_columnname">字段名称</param>
        ///<param name="v_showcolumname">显示列名称</param>
        public override void Add(CTableColumn v_columnname,String v_showcolumname)
        {
            // Registers a returned column under a display name. Query turns the pair into "Name as
            // ShowName", so the display name must be a valid SQL alias; for example, GoodsCode
            // with Code yields "GoodsCode as Code".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));

        }

        /// <summary>
        /// 向返回集合中增加返回字段
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Registers a returned column without a display name, so whatever CQueryShowPara puts
            // in ShowColumName becomes the alias used in Query.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        
        #region 返回DataTable
        /// <summary>
        /// 查询返回DataTable
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        public override DataTable Query(String v_sort)
        {
			// Builds a connection from the current environment's connection string and delegates
			// to the two-argument overload. The using block disposes the connection once that call
			// returns or throws.
			using (SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)){
					return Query(v_sort,v_connection);
            } 
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接</param>
        public override DataTable Query(String v_sort, SqlConnection v_connection)
        {
            // v_cmd holds the select-and-from part and rs_cmd holds the where part. They are built
            // separately so that the OtherWhere step can choose between " where " and " and " by
            // checking whether rs_cmd is still empty.
            StringBuilder v_cmd = new StringBuilder();
            StringBuilder rs_cmd = new StringBuilder();
            // Both key arrays come from ParaDescription. An empty ShowKeys selects every column,
            // and an empty WhereKeys leaves filtering to OtherWhere alone.
            String[] v_showkey = ParaDescription.ShowKeys;
            String[] v_wherekey = ParaDescription.WhereKeys;
            //构建显示部分的桥脚本
            if (v_showkey.Length > 0)
            {
                v_cmd.Append("select ");
                for (int i = 0; i < v_showkey.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkey[i]);
                    // Each show parameter adds "Name as ShowName,". Two fields, ID/Code and
                    // SortID/Seq, produce "select ID as Code,SortID as Seq," before the trailing
                    // comma is cut.
                    v_cmd.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }

                // Drops the final comma. This runs only in the branch where at least one field was
                // appended, so the builder never ends with a bare "select ".
                v_cmd.Remove(v_cmd.Length - 1, 1);
                // The view is read with the nolock table hint, so the rows returned may include
                // uncommitted changes.
                v_cmd.Append(" from "+_viewname+" with (nolock) ");
            }

            else
            {
                // With no show parameters, every column of the view is returned under its own
                // name.
                v_cmd.Append("select * from "+_viewname+" with (nolock) ");
            }
			
            //构建过滤条件
            if (v_wherekey.Length > 0)
            {
                rs_cmd.Append(" where ");
                for (int i = 0; i < v_wherekey.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekey[i]);
                    // Each condition becomes "Name op Value and ", with the operator text from
                    // ConvertClass.ConvertOperationMark and the value inserted verbatim.
                    rs_cmd.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " "
                                    + v_wherepara.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", leaving one trailing space. For ID = 5
                // and SortID > 2, the text becomes " where ID = 5 and SortID > 2 ".
                rs_cmd.Remove(rs_cmd.Length - 4, 4);

            }

				// Blank or whitespace-only OtherWhere text is ignored. Otherwise it is joined with
				// " and " after the registered conditions, or it opens the where clause itself
				// when there are none.
				if (OtherWhere.Trim()!="")
				{
					if (rs_cmd.Length>0)
					{
						rs_cmd.Append(" and "+OtherWhere);
					}
					else
					{
					rs_cmd.Append(" where "+OtherWhere);
					}
				}
			// The sort text is appended after one space exactly as given. It must therefore be a
			// complete trailing clause, such as "order by SortID", or be empty; the statement is
			// the select part, then the where part, then the sort.
			DataTable rs_data=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_cmd.ToString() + rs_cmd.ToString()+" "+v_sort,v_connection); 
            return rs_data;
        }	
		#endregion
		
		#region 分页返回DataTable
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">页号</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        public  override DataTable Query(int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
			// The out parameter is given a value here and then overwritten by the delegated call.
			o_allrecord_cnt=0;
			
			// Follows the same pattern as the unpaged wrapper: a connection from CEnvironment,
			// disposed by the using block after the paged overload returns.
			using (SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)){
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            } 
        }


        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">页号</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <param name="v_connection">数据库连接</param>
        public  override DataTable Query(int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
        {
			// Starts the total count at zero. Run receives it by ref and replaces it with the
			// number of matching records.
			o_allrecord_cnt=0;
			// Direction none leaves v_sort untouched; otherwise " desc" or " asc" is appended, so
			// SortID with desc becomes "SortID desc". Here v_sort is a bare column list, whereas
			// the unpaged Query appends its sort text to the statement as is.
			if (v_orderdirection!=OrderDirection.none){
				if (v_orderdirection==OrderDirection.desc){
					v_sort=v_sort+" desc";
				}else{
					v_sort=v_sort+" asc";
				}
			}

            // Unlike the unpaged Query, neither part gets SQL keywords here: v_cmd is only a
            // column list and rs_cmd is only a condition. Run receives them as separate arguments,
            // together with the view name, sort and page values.
            StringBuilder v_cmd = new StringBuilder();
            StringBuilder rs_cmd = new StringBuilder();
            String[] v_showkey = ParaDescription.ShowKeys;
            String[] v_wherekey = ParaDescription.WhereKeys;
            //构建显示部分的桥脚本
            if (v_showkey.Length > 0)
            {
                for (int i = 0; i < v_showkey.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkey[i]);
                    v_cmd.Append(v_showpara.ColumName.Name+" as "+ v_showpara.ShowColumName+",");
                }

                v_cmd.Remove(v_cmd.Length - 1, 1);
            }

            else
            {
                // With no show parameters, the column list is "*".
                v_cmd.Append("*");
            }
			
            //构建过滤条件
            if (v_wherekey.Length > 0)
            {
                for (int i = 0; i < v_wherekey.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekey[i]);
                    rs_cmd.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " "
                                    + v_wherepara.ColumValue + " and ");
                }
                // Cuts the trailing "and " as the unpaged Query does, but no leading " where " is
                // added, so ID = 5 alone leaves "ID = 5 ".
                rs_cmd.Remove(rs_cmd.Length - 4, 4);

            }
				if (OtherWhere.Trim()!="")
				{
					if (rs_cmd.Length>0)
					{
						rs_cmd.Append(" and "+OtherWhere);
					}
					else
					{
					// With no registered conditions, OtherWhere becomes the whole condition text,
					// again without a where keyword.
					rs_cmd.Append(OtherWhere);
					}
				}
			// Run receives the view, condition, column list, sort, page size, page index and
			// connection. It returns the resulting rows and fills o_allrecord_cnt through the ref
			// argument.
			DataTable rs_data=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_viewname, rs_cmd.ToString(), v_cmd.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
			
            return rs_data;
        }	
		#endregion
        #endregion
	}
}
