/*
 * Describes one database view, vs_Task_Material, and turns caller-supplied parameters into SQL
 * queries against it. Column descriptors can be reached in two ways: through static properties, or
 * through the dictionaries that the private constructor fills. Callers get an object from
 * Instance, then call the Add overloads to register output columns (show parameters) or filter
 * conditions (where parameters). A Query overload then builds the SELECT list from
 * ParaDescription.ShowKeys and the filter from ParaDescription.WhereKeys, with any OtherWhere text
 * appended after them. The plain overloads return every matching row. The paged overloads hand the
 * pieces to CSqlServerDataQueryAcess, which also reports a total record count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
using DataComponent;
using DataComponent.SqlServer;
using PelteVio.Stock;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.WebAppPlat;

namespace PelteVio.Stock
{
	/// <summary>
	/// Inherits the parameter fields, ParaDescription and OtherWhere from CQueryParaBase, and
	/// overrides Add and Query for this one view.
	/// </summary>
	public class CQueryPara_110053:CQueryParaBase
	{

        #region c_CreateColumn_Section
        /// <summary>
        /// Each getter builds a new CTableColumn on every read, using the same arguments as the
        /// matching "_list" entry in the constructor. If a column is added or changed, both places
        /// must be updated together.
        /// </summary>
        public static CTableColumn TaskProductID
        {
            get
            {
                return new CTableColumn("TaskProductID", "", "Int", 1);
            }
        }

        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 2);
            }
        }

        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 3);
            }
        }

        public static CTableColumn SourceMainID
        {
            get
            {
                return new CTableColumn("SourceMainID", "", "Int", 4);
            }
        }

        public static CTableColumn PartsType
        {
            get
            {
                return new CTableColumn("PartsType", "", "Int", 5);
            }
        }

        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 6);
            }
        }

        public static CTableColumn PartsSpecID
        {
            get
            {
                return new CTableColumn("PartsSpecID", "", "Int", 7);
            }
        }

        public static CTableColumn ProductRatio
        {
            get
            {
                return new CTableColumn("ProductRatio", "", "Int", 8);
            }
        }

        public static CTableColumn PartsRatio
        {
            get
            {
                // PartsRatio and CostPrice are declared as "Decimal", while ProductRatio is "Int".
                return new CTableColumn("PartsRatio", "", "Decimal", 9);
            }
        }

        public static CTableColumn CostPrice
        {
            get
            {
                return new CTableColumn("CostPrice", "", "Decimal", 10);
            }
        }

        public static CTableColumn PartsUnit
        {
            get
            {
                return new CTableColumn("PartsUnit", "", "VarChar", 11);
            }
        }

        public static CTableColumn VersionNo
        {
            get
            {
                return new CTableColumn("VersionNo", "", "Int", 12);
            }
        }

        public static CTableColumn LastVersionNo
        {
            get
            {
                return new CTableColumn("LastVersionNo", "", "Int", 13);
            }
        }

        public static CTableColumn RecGUID
        {
            get
            {
                return new CTableColumn("RecGUID", "", "Char", 14);
            }
        }

        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 15);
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

        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 18);
            }
        }

        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 19);
            }
        }

        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 20);
            }
        }

        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 21);
            }
        }

        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar", 22);
            }
        }

        public static CTableColumn TypeName
        {
            get
            {
                return new CTableColumn("TypeName", "", "VarChar", 23);
            }
        }

        public static CTableColumn PartGUID
        {
            get
            {
                return new CTableColumn("PartGUID", "", "Char", 24);
            }
        }

        #endregion
		/// <summary>
		/// The constructor is private, so Instance is the only way to obtain an object.
		/// </summary>
		private CQueryPara_110053()
		{
			// The base-class fields are set here before any Add call can use
			// "_propertycollection".
			_propertycollection= CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // This view name is kept in "_viewname", but the Query methods below write the literal
            // view name into their SQL directly.
            _viewname = "vs_Task_Material";
            
            #region c_CreateDictionary_Section
            // Each column is written to three parallel structures. "_arraylist" keeps the
            // declaration order, "_column_list" maps the name to a text label, and "_list" maps
            // the name to its CTableColumn. Hashtable.Add throws ArgumentException on a duplicate
            // key, so each name may appear only once.
            _arraylist.Add("TaskProductID");
            _column_list.Add("TaskProductID", "任务商品ID");
            _list.Add("TaskProductID", new CTableColumn("TaskProductID", "", "Int", 1));

            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 2));

            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块ID");
            _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));

            _arraylist.Add("SourceMainID");
            _column_list.Add("SourceMainID", "主表ID");
            _list.Add("SourceMainID", new CTableColumn("SourceMainID", "", "Int", 4));

            _arraylist.Add("PartsType");
            _column_list.Add("PartsType", "类型");
            _list.Add("PartsType", new CTableColumn("PartsType", "", "Int", 5));

            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "产品规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 6));

            _arraylist.Add("PartsSpecID");
            _column_list.Add("PartsSpecID", "配件规格ID");
            _list.Add("PartsSpecID", new CTableColumn("PartsSpecID", "", "Int", 7));

            _arraylist.Add("ProductRatio");
            _column_list.Add("ProductRatio", "成品数量");
            _list.Add("ProductRatio", new CTableColumn("ProductRatio", "", "Int", 8));

            _arraylist.Add("PartsRatio");
            _column_list.Add("PartsRatio", "配件数量");
            _list.Add("PartsRatio", new CTableColumn("PartsRatio", "", "Decimal", 9));

            _arraylist.Add("CostPrice");
            _column_list.Add("CostPrice", "成本价");
            _list.Add("CostPrice", new CTableColumn("CostPrice", "", "Decimal", 10));

            _arraylist.Add("PartsUnit");
            _column_list.Add("PartsUnit", "单位");
            _list.Add("PartsUnit", new CTableColumn("PartsUnit", "", "VarChar", 11));

            _arraylist.Add("VersionNo");
            _column_list.Add("VersionNo", "版本号");
            _list.Add("VersionNo", new CTableColumn("VersionNo", "", "Int", 12));

            _arraylist.Add("LastVersionNo");
            _column_list.Add("LastVersionNo", "上个版本号");
            _list.Add("LastVersionNo", new CTableColumn("LastVersionNo", "", "Int", 13));

            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID", "GUID");
            _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 14));

            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "修改版本时间");
            _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 15));

            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 16));

            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 17));

            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 18));

            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 19));

            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 20));

            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 21));

            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编码");
            _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 22));

            _arraylist.Add("TypeName");
            _column_list.Add("TypeName", "类型");
            _list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 23));

            _arraylist.Add("PartGUID");
            _column_list.Add("PartGUID", "自身GUID");
            _list.Add("PartGUID", new CTableColumn("PartGUID", "", "Char", 24));

            #endregion


        }
		
		/// <summary>
		/// Returns a new object on every call rather than a shared one.
		/// </summary>
		public static CQueryPara_110053 Instance()
		{
			return new CQueryPara_110053();
		}

		/// <summary>
		/// Registers a filter condition: column, value and comparison operation.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue, v_operation) );
			
		}
		/// <summary>
		/// The integer is cast to OperationMark without any range check, so any int value reaches
		/// CQueryWherePara unchanged.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue, (OperationMark) v_operation) );
			
		}

        /// <summary>
        /// Registers an output column together with the alias that appears after "as" in the SELECT
        /// list.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
		
		/// <summary>
		/// Registers an output column with no alias given here.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname)  );
		}

		/// <summary>
		/// Opens its own connection from the current environment's connection string. The using
		/// block disposes of that connection when the inner Query returns or throws.
		/// </summary>
		public override DataTable   Query(string v_sort)
		{
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
		}

		/// <summary>
		/// Builds one complete SQL statement as text and runs it on the supplied connection,
		/// returning every matching row.
		/// </summary>
		public override DataTable   Query(string v_sort, SqlConnection v_connection)
		{

            StringBuilder sb_select = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();

            string[] arrayshowkey = this.ParaDescription.ShowKeys;
            string[] arraywherekey = this.ParaDescription.WhereKeys;

            // With show keys present, each becomes "Name as Alias,". For GoodsCode shown as Code,
            // the text becomes "select GoodsCode as Code," before the trailing comma is removed.
            if (arrayshowkey.Length > 0)
            {
                sb_select.Append ("select ");

                for (int i = 0; i < arrayshowkey.Length; i++)
                {
                    CQueryShowPara  showpara=this.ParaDescription.GetShowPara(arrayshowkey[i]);
                    sb_select.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName +",");
                }

                // Drops the final comma so that the FROM clause follows the last column directly.
                sb_select.Remove ( sb_select.Length-1,1);

                sb_select.Append(" from vs_Task_Material with (nolock) ");
            }
            else
            {
                // When no show parameters exist, every column of the view is returned.
                sb_select.Append("select * from vs_Task_Material with (nolock) ");
            }



            // Each condition is written as "Name op value and ", where op is the text that
            // ConvertOperationMark returns. ColumValue is inserted exactly as stored, so any
            // string value must already carry its own SQL quotes, for example "'A01'".
            if (arraywherekey.Length > 0)
            {
                sb_where.Append(" where ");

                for (int i = 0; i < arraywherekey.Length; i++)
                {
                    CQueryWherePara  wherepara=this.ParaDescription.GetWherePara (arraywherekey[i]);
                    sb_where.Append(wherepara.ColumName.Name+" " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) +" "+wherepara.ColumValue +" and " );
                }

                // Removes the trailing "and " (4 characters) and keeps the space before it. For
                // example, " where ID op 5 and " becomes " where ID op 5 ".
                sb_where.Remove(sb_where.Length - 4, 4);
            }
            // OtherWhere is raw SQL, joined with " and " when conditions already exist, or
            // introduced with " where " when there are none. It must not be null, or Trim throws.
            if (this.OtherWhere.Trim() != "")
            {
                if (sb_where.Length > 0)
                {
                    sb_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    sb_where.Append(" where " + this.OtherWhere);
                }
            }

            DataTable RtnData;
            // v_sort is appended verbatim after a space, so it must carry its own keywords (for
            // example "order by SortID") or be empty.
            string strsql = sb_select.ToString() + sb_where.ToString() + " " + v_sort;
            RtnData = CSqlServerDataQueryAcess.Instance().Run(strsql, v_connection);

            return RtnData;
		}

		/// <summary>
		/// The out parameter is given a value before the inner call, which the compiler requires.
		/// The inner call sets it again through "out".
		/// </summary>
		public override DataTable   Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out  o_allrecord_cnt, conn);
            }		
		}

		/// <summary>
		/// Produces the clauses without their keywords and lets CSqlServerDataQueryAcess run one
		/// page of results and count the total rows.
		/// </summary>
		public override DataTable   Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
            o_allrecord_cnt = 0;
            // A direction other than none is appended to the sort text. For example, "SortID" with
            // desc becomes "SortID desc". With none, v_sort passes through unchanged.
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

            StringBuilder sb_select = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();
           
            string[] arrayshowkey = this.ParaDescription.ShowKeys ;
            string[] arraywherekey = this.ParaDescription.WhereKeys ;

            // The paged SELECT list carries no "select" or "from". Only the "Name as Alias" pieces
            // are passed on, comma-joined.
            if (arrayshowkey.Length >0)
            {
               
                 for (int i = 0; i < arrayshowkey.Length; i++)
                {
                    CQueryShowPara  showpara=this.ParaDescription.GetShowPara(arrayshowkey[i]);
                    sb_select.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName +",");
                }

                sb_select.Remove ( sb_select.Length-1,1);
            }
            else
            {
                // "*" stands for all columns when no show parameters exist.
                sb_select.Append("*");
            }



            // Conditions are joined exactly as in the plain query, but without a leading " where
            // ", because only the condition text is passed on.
            if (arraywherekey.Length > 0)
            {
                for (int i = 0; i < arraywherekey.Length; i++)
                {
                    CQueryWherePara  wherepara=this.ParaDescription.GetWherePara (arraywherekey[i]);
                    sb_where.Append(wherepara.ColumName.Name+" " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) +" "+wherepara.ColumValue +" and " );
                }

                sb_where.Remove(sb_where.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (sb_where.Length > 0)
                {
                    sb_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Here OtherWhere alone becomes the condition text, with no " where " prefix,
                    // unlike the plain query.
                    sb_where.Append(this.OtherWhere);
                }
            }

            DataTable RtnData;
            // The view name, condition, column list, sort, page size and page index go to Run
            // separately. Run writes the total record count back through "ref o_allrecord_cnt".
            RtnData = CSqlServerDataQueryAcess.Instance().Run("vs_Task_Material", sb_where.ToString(), sb_select.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return RtnData;
		
		}

	}
}
