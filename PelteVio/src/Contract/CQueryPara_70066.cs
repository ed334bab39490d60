/*
 * Builds and runs read queries against the SQL Server view vs_Contract_Parts, which lists the
 * parts attached to contract products. The static properties and the constructor describe the
 * view's columns as CTableColumn descriptors. Callers get an instance from Instance() and use the
 * Add overloads to record which columns to show and which conditions to filter on. The Query
 * overloads then read the show and where keys from ParaDescription and join them with the
 * free-text OtherWhere. The resulting SQL runs through CSqlServerDataQueryAcess, either as one
 * statement or as a paged request that also returns a total row count.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent;
using DataComponent.SqlServer;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Contract
{	 /// <summary>
 ///外销合同(产品V2)-配件信息的查询条件集合
 ///KEY vs_Contract_Parts
 ///秉承分册加上分类命名的方式，类名带表序号，方便管理
 /// </summary>
	public class CQueryPara_70066 : EvlaRa.DataLib.CQueryParaBase
	{ 
		#region 列常量定义
/// <summary> 
/// 列名:外销产品ID 
/// 说明:
/// 主属性
///  </summary>
public static CTableColumn ContractProductID { get { return new CTableColumn("ContractProductID", "", "Int", 1); } } 

/// <summary> 
/// 列名:ID 
/// 说明:
/// 主属性
///  </summary>
public static CTableColumn ID { get { return new CTableColumn("ID", "", "Int", 2); } } 

/// <summary> 
/// 列名:模块ID 
/// 说明:
///  </summary>
public static CTableColumn ModuleID { get { return new CTableColumn("ModuleID", "", "Int", 3); } } 

/// <summary> 
/// 列名:主表ID 
/// 说明:
///  </summary>
public static CTableColumn SourceMainID { get { return new CTableColumn("SourceMainID", "", "Int", 5); } } 

/// <summary> 
/// 列名:配件类型 
/// 说明:
///  </summary>
public static CTableColumn PartsType { get { return new CTableColumn("PartsType", "", "Int", 6); } } 

/// <summary> 
/// 列名:产品规格ID 
/// 说明:
///  </summary>
public static CTableColumn SpecID { get { return new CTableColumn("SpecID", "", "Int", 7); } } 

/// <summary> 
/// 列名:配件规格ID 
/// 说明:
///  </summary>
public static CTableColumn PartsSpecID { get { return new CTableColumn("PartsSpecID", "", "Int", 8); } } 

/// <summary> 
/// 列名:成品数量 
/// 说明:
///  </summary>
public static CTableColumn ProductRatio { get { return new CTableColumn("ProductRatio", "", "Int", 9); } } 

/// <summary> 
/// 列名:配件数量 
/// 说明:
///  </summary>
public static CTableColumn PartsRatio { get { return new CTableColumn("PartsRatio", "", "Decimal", 9); } } 

/// <summary> 
/// 列名:成本价 
/// 说明:
///  </summary>
public static CTableColumn CostPrice { get { return new CTableColumn("CostPrice", "", "Decimal", 10); } } 

/// <summary> 
/// 列名:配件单位 
/// 说明:
///  </summary>
public static CTableColumn PartsUnit { get { return new CTableColumn("PartsUnit", "", "VarChar", 12); } } 

/// <summary> 
/// 列名:版本号 
/// 说明:
///  </summary>
public static CTableColumn VersionNo { get { return new CTableColumn("VersionNo", "", "Int", 13); } } 

/// <summary> 
/// 列名:上一版本VersionNo 
/// 说明:
///  </summary>
public static CTableColumn LastVersionNo { get { return new CTableColumn("LastVersionNo", "", "Int", 14); } } 

/// <summary> 
/// 列名:上级产品GUID或规格GUID 
/// 说明:
///  </summary>
public static CTableColumn RecGUID { get { return new CTableColumn("RecGUID", "", "Char", 14); } } 

/// <summary> 
/// 列名:配件GUID 
/// 说明:
///  </summary>
public static CTableColumn PartGUID { get { return new CTableColumn("PartGUID", "", "Char", 15); } } 

/// <summary> 
/// 列名:编辑时间 
/// 说明:
///  </summary>
public static CTableColumn EditTime { get { return new CTableColumn("EditTime", "", "DateTime", 16); } } 

/// <summary> 
/// 列名:排序 
/// 说明:
///  </summary>
public static CTableColumn SortID { get { return new CTableColumn("SortID", "", "Int", 17); } } 

/// <summary> 
/// 列名:状态 
/// 说明:
///  </summary>
public static CTableColumn Status { get { return new CTableColumn("Status", "", "Char", 18); } } 

/// <summary> 
/// 列名:配件ID 
/// 说明:
///  </summary>
public static CTableColumn GoodsCode { get { return new CTableColumn("GoodsCode", "", "VarChar", 19); } } 

/// <summary> 
/// 列名:货品中文名称 
/// 说明:
///  </summary>
public static CTableColumn GoodsCName { get { return new CTableColumn("GoodsCName", "", "VarChar", 20); } } 

/// <summary> 
/// 列名:货品英文名称 
/// 说明:
///  </summary>
public static CTableColumn GoodsEName { get { return new CTableColumn("GoodsEName", "", "VarChar", 21); } } 

/// <summary> 
/// 列名:客户货品编号 
/// 说明:
///  </summary>
public static CTableColumn CustGoodsCode { get { return new CTableColumn("CustGoodsCode", "", "VarChar", 22); } } 

/// <summary> 
/// 列名:产品的规格编码 
/// 说明:
///  </summary>
public static CTableColumn SpecNo { get { return new CTableColumn("SpecNo", "", "VarChar", 23); } } 

/// <summary> 
/// 列名:类型名称 
/// 说明:
///  </summary>
public static CTableColumn TypeName { get { return new CTableColumn("TypeName", "", "VarChar", 24); } } 

/// <summary> 
/// 列名:成品和配件分开装箱 
/// 说明:
///  </summary>
public static CTableColumn PackAlone { get { return new CTableColumn("PackAlone", "", "Char", 25); } } 
#endregion
	
 		#region 构造函数和工厂方法
		/// <summary>
		/// 构造函数
		/// </summary>
		private CQueryPara_70066():base()
		{ 
			// Every Add overload pushes into this per-instance collection, so conditions added to
			// one instance stay with that instance.
			_propertycollection = CQueryParaCollection.Instance();
			// These three collections are keyed by column name: _arraylist keeps registration
			// order, _column_list maps each name to a display caption, and _list maps it to its
			// CTableColumn descriptor.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();                 
			// The Query methods below write the view name into their SQL literally and do not read
			// _viewname, so renaming the view means changing both places.
			_viewname = ("vs_Contract_Parts");
            // Each column is registered in all three collections in turn. Hashtable.Add throws
            // ArgumentException on a key that is already present, so registering the same name
            // twice makes the constructor fail.
            _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID", "外销商品ID");
			// Each descriptor here uses the same name, SQL type and number as the static property
			// of the same name above.
			_list.Add("ContractProductID",new CTableColumn("ContractProductID", "", "Int", 1)); 
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
			_list.Add("ID",new CTableColumn("ID", "", "Int", 2)); 
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID", "", "Int", 3)); 
            _arraylist.Add("SourceMainID");
            _column_list.Add("SourceMainID", "主表ID");
			_list.Add("SourceMainID",new CTableColumn("SourceMainID", "", "Int", 5)); 
            _arraylist.Add("PartsType");
            _column_list.Add("PartsType", "类型");
			_list.Add("PartsType",new CTableColumn("PartsType", "", "Int", 6)); 
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "产品规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID", "", "Int", 7)); 
            _arraylist.Add("PartsSpecID");
            _column_list.Add("PartsSpecID", "配件规格ID");
			_list.Add("PartsSpecID",new CTableColumn("PartsSpecID", "", "Int", 8)); 
            _arraylist.Add("ProductRatio");
            _column_list.Add("ProductRatio", "成品数量");
			_list.Add("ProductRatio",new CTableColumn("ProductRatio", "", "Int", 9)); 
            _arraylist.Add("PartsRatio");
            _column_list.Add("PartsRatio", "配件数量");
			_list.Add("PartsRatio",new CTableColumn("PartsRatio", "", "Decimal", 9)); 
            _arraylist.Add("CostPrice");
            _column_list.Add("CostPrice", "成本价");
			_list.Add("CostPrice",new CTableColumn("CostPrice", "", "Decimal", 10)); 
            _arraylist.Add("PartsUnit");
            _column_list.Add("PartsUnit", "单位");
			_list.Add("PartsUnit",new CTableColumn("PartsUnit", "", "VarChar", 12)); 
            _arraylist.Add("VersionNo");
            _column_list.Add("VersionNo", "版本号");
			_list.Add("VersionNo",new CTableColumn("VersionNo", "", "Int", 13)); 
            _arraylist.Add("LastVersionNo");
            _column_list.Add("LastVersionNo", "上个版本号");
			_list.Add("LastVersionNo",new CTableColumn("LastVersionNo", "", "Int", 14)); 
            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID", "上一级GUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID", "", "Char", 14)); 
            _arraylist.Add("PartGUID");
            _column_list.Add("PartGUID", "自身GUID");
			_list.Add("PartGUID",new CTableColumn("PartGUID", "", "Char", 15)); 
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "修改版本时间");
			_list.Add("EditTime",new CTableColumn("EditTime", "", "DateTime", 16)); 
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");
			_list.Add("SortID",new CTableColumn("SortID", "", "Int", 17)); 
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
			_list.Add("Status",new CTableColumn("Status", "", "Char", 18)); 
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode", "", "VarChar", 19)); 
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName", "", "VarChar", 20)); 
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName", "", "VarChar", 21)); 
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode", "", "VarChar", 22)); 
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编码");
			_list.Add("SpecNo",new CTableColumn("SpecNo", "", "VarChar", 23)); 
            _arraylist.Add("TypeName");
            _column_list.Add("TypeName", "类型");
			_list.Add("TypeName",new CTableColumn("TypeName", "", "VarChar", 24)); 
            _arraylist.Add("PackAlone");
            _column_list.Add("PackAlone", "与成品分开装箱");
			_list.Add("PackAlone",new CTableColumn("PackAlone", "", "Char", 25)); 
		}
		
		/// <summary> 
		/// Instance
		/// </summary>
		public static CQueryPara_70066 Instance()
		{ 
			// The constructor is private, so this is the only way to create an instance, and each
			// call returns a new object with empty condition and show lists.
			return new CQueryPara_70066(); 
		} 
		#endregion

        #region 实现抽象方法
        ///<summary>
        ///查询条件集合添加
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Stores the column, the raw value text and the operator together as one
            // where-condition. The value is not checked or quoted here.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // An int cast to an enum is not range-checked in C#, so a number outside the defined
            // OperationMark values is passed on unchanged.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        ///<summary>
        ///查询显示列集合添加
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Records a column to show under the alias v_showcolumname. Query writes it as "Name
            // as alias".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            // This overload records a show column with no alias given. Its display name comes from
            // whatever CQueryShowPara.Instance assigns.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection when the inner Query returns or throws, so
            // the returned DataTable must not depend on the connection staying open.
            using (SqlConnection l_sqlconnectiono_70066 = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            { return Query(v_sort, l_sqlconnectiono_70066); }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // The two builders are filled separately and joined only at execution, so the where
            // part can be empty without affecting the select part.
            StringBuilder l_selectstr = new StringBuilder();
            StringBuilder l_wherestr = new StringBuilder();

            // The show keys pick the columns; the where keys pick the conditions, which are joined
            // with "and".
            string[] l_showkeys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;

            //构造Select语句部分
            if (l_showkeys.Length > 0)
            {
                // For example, show columns GoodsCode aliased Code and SpecNo aliased Spec give
                // "select GoodsCode as Code,SpecNo as Spec" once the trailing comma is removed.
                l_selectstr.Append("select ");
                for (int i = 0; i < l_showkeys.Length; i++)
                {
                    CQueryShowPara l_querypara = ParaDescription.GetShowPara(l_showkeys[i]);
                    l_selectstr.Append(l_querypara.ColumName.Name + " as " + l_querypara.ShowColumName + ",");
                }
                // Drops the comma left after the last column; this only runs when at least one
                // column was appended.
                l_selectstr.Remove(l_selectstr.Length - 1, 1);
                l_selectstr.Append(" from vs_Contract_Parts with (nolock) ");
            }
            else
            {
                // With no show columns, every column of the view is returned under its own name.
                l_selectstr.Append("select * from vs_Contract_Parts with (nolock) ");
            }

            //构造Where语句部分
            if (l_wherekeys.Length > 0)
            {
                l_wherestr.Append(" where ");
                for (int i = 0; i < l_wherekeys.Length; i++)
                {
                    CQueryWherePara l_querypara = ParaDescription.GetWherePara(l_wherekeys[i]);
                    // Each condition becomes "Name op Value and ". ColumValue is written into the
                    // SQL exactly as given, so string or date values must already carry their
                    // quotes.
                    l_wherestr.Append(l_querypara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_querypara.Operation)
                        + " " + l_querypara.ColumValue + " and ");
                }
                // Removes the last "and " but keeps the space before it. For example, "ID = 5 and
                // " becomes "ID = 5 ", which still parses.
                l_wherestr.Remove(l_wherestr.Length - 4, 4);
            }

            // OtherWhere is raw SQL. It is appended after " and " when conditions already exist,
            // or it opens the where clause itself when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (l_wherestr.Length > 0)
                {
                    l_wherestr.Append(" and " + OtherWhere);
                }
                else
                {
                    l_wherestr.Append(" where " + OtherWhere);
                }
            }

            //执行查询
            DataTable l_table = CSqlServerDataQueryAcess.Instance().Run(l_selectstr.ToString()
                + l_wherestr.ToString() + " " + v_sort, v_connection);

            return l_table;
        }

        ///<summary>
        ///查询
        /// v_pagesize,页的大小
        /// v_pageindex,当前是第几页
        /// v_sort,排序字段
        /// v_orderdirection,排序方向
        /// o_allrecord_cnt,out,总记录数	
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // C# requires the out parameter to be assigned before return; the delegated overload
            // sets the real count.
            o_allrecord_cnt = 0;

            // The count passes through to the caller via the chained out argument. As above, the
            // connection is disposed when the call ends.
            using (SqlConnection l_sqlconnectiono_70066 = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            { return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, l_sqlconnectiono_70066); }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            // Direction is appended to the sort text. For example, "SortID" with desc becomes
            // "SortID desc", and none leaves v_sort unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

            //构造Select语句部分
            StringBuilder l_selectstr = new StringBuilder();
            StringBuilder l_wherestr = new StringBuilder();

            string[] l_showkeys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;

            // Unlike the non-paged overload, only the bare column list is built here, without
            // "select" or "from". Run receives the view name separately and builds the paged
            // statement itself.
            if (l_showkeys.Length > 0)
            {
                for (int i = 0; i < l_showkeys.Length; i++)
                {
                    CQueryShowPara l_querypara = ParaDescription.GetShowPara(l_showkeys[i]);
                    l_selectstr.Append(l_querypara.ColumName.Name + " as " + l_querypara.ShowColumName + ",");
                }
                l_selectstr.Remove(l_selectstr.Length - 1, 1);
            }
            else
            {
                // A plain "*" stands for all columns when no show columns were added.
                l_selectstr.Append("*");
            }
            //构造Where语句部分
            if (l_wherekeys.Length > 0)
            {
                for (int i = 0; i < l_wherekeys.Length; i++)
                {
                    CQueryWherePara l_querypara = ParaDescription.GetWherePara(l_wherekeys[i]);
                    // The conditions are built the same way as in the non-paged overload, with the
                    // value written verbatim.
                    l_wherestr.Append(l_querypara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_querypara.Operation)
                        + " " + l_querypara.ColumValue + " and ");
                }
                // The same trim as above: the final "and " is removed and its leading space
                // remains.
                l_wherestr.Remove(l_wherestr.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (l_wherestr.Length > 0)
                {
                    l_wherestr.Append(" and " + OtherWhere);
                }
                else
                {
                    // No "where" prefix is added here, because this builder always holds only the
                    // condition text handed to Run. Adding one would differ from the branch where
                    // conditions already exist.
                    l_wherestr.Append(OtherWhere);
                }
            }

            // Run receives the view, the condition text, the column list, the sort with its
            // direction, the page size and index, and the caller's connection. Through the ref
            // argument it writes the total record count into o_allrecord_cnt.
            DataTable l_table = CSqlServerDataQueryAcess.Instance().Run("vs_Contract_Parts", l_wherestr.ToString(), l_selectstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return l_table;
        }
        #endregion
	}
}
