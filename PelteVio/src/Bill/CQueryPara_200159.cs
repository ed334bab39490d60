/*
 * Builds and runs SELECT queries against the view vo_CarryDetail_PartsEx. Static properties expose
 * each view column as a CTableColumn. The constructor registers the same columns, in the same
 * order, in three collections. The Add overloads push show or where parameters into the property
 * collection. The Query overloads then read the show and where keys that ParaDescription reports
 * and join them with OtherWhere into SQL text. That text is either run whole, or passed in parts
 * to a paged Run that can also report a record count.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Data.SqlClient;
using DataComponent;
using DataComponent.SqlServer;


namespace PelteVio.Bill
{
    public class CQueryPara_200159 : EvlaRa.DataLib.CQueryParaBase
    {

	/// <summary>
	/// Each getter builds a new CTableColumn on every call, so two reads never return the same
	/// object. The last argument is the column's ordinal, which matches the number used for that
	/// column in the constructor.
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn CarryDetailProID{get{return new CTableColumn("CarryDetailProID","","Int",1);}}
	public static EvlaRa.DataLib.CTableColumn ID{get{return new CTableColumn("ID","","Int",2);}}
	public static EvlaRa.DataLib.CTableColumn ModuleID{get{return new CTableColumn("ModuleID","","Int",3);}}
	public static EvlaRa.DataLib.CTableColumn SourceMainID{get{return new CTableColumn("SourceMainID","","Int",4);}}
	public static EvlaRa.DataLib.CTableColumn PartsType{get{return new CTableColumn("PartsType","","Int",5);}}
	public static EvlaRa.DataLib.CTableColumn SpecID{get{return new CTableColumn("SpecID","","Int",6);}}
	public static EvlaRa.DataLib.CTableColumn PartsSpecID{get{return new CTableColumn("PartsSpecID","","Int",7);}}
	public static EvlaRa.DataLib.CTableColumn ProductRatio{get{return new CTableColumn("ProductRatio","","Int",8);}}
	public static EvlaRa.DataLib.CTableColumn PartsRatio{get{return new CTableColumn("PartsRatio","","Decimal",9);}}
	public static EvlaRa.DataLib.CTableColumn CostPrice{get{return new CTableColumn("CostPrice","","Decimal",10);}}
	public static EvlaRa.DataLib.CTableColumn PartsUnit{get{return new CTableColumn("PartsUnit","","VarChar",11);}}
	public static EvlaRa.DataLib.CTableColumn VersionNo{get{return new CTableColumn("VersionNo","","Int",12);}}
	public static EvlaRa.DataLib.CTableColumn LastVersionNo{get{return new CTableColumn("LastVersionNo","","Int",13);}}
	public static EvlaRa.DataLib.CTableColumn RecGUID{get{return new CTableColumn("RecGUID","","Char",14);}}
	public static EvlaRa.DataLib.CTableColumn EditTime{get{return new CTableColumn("EditTime","","DateTime",15);}}
	public static EvlaRa.DataLib.CTableColumn SortID{get{return new CTableColumn("SortID","","Int",16);}}
	public static EvlaRa.DataLib.CTableColumn Status{get{return new CTableColumn("Status","","Char",17);}}
	public static EvlaRa.DataLib.CTableColumn GoodsCode{get{return new CTableColumn("GoodsCode","","VarChar",18);}}
	public static EvlaRa.DataLib.CTableColumn GoodsCName{get{return new CTableColumn("GoodsCName","","VarChar",19);}}
	public static EvlaRa.DataLib.CTableColumn GoodsEName{get{return new CTableColumn("GoodsEName","","VarChar",20);}}
	public static EvlaRa.DataLib.CTableColumn CustGoodsCode{get{return new CTableColumn("CustGoodsCode","","VarChar",21);}}
	public static EvlaRa.DataLib.CTableColumn SpecNo{get{return new CTableColumn("SpecNo","","VarChar",22);}}
	public static EvlaRa.DataLib.CTableColumn TypeName{get{return new CTableColumn("TypeName","","VarChar",23);}}
	public static EvlaRa.DataLib.CTableColumn CarryDetailID{get{return new CTableColumn("CarryDetailID","","Int",24);}}
	public static EvlaRa.DataLib.CTableColumn PartGUID{get{return new CTableColumn("PartGUID","","Char",25);}}
	public static EvlaRa.DataLib.CTableColumn PartsNum{get{return new CTableColumn("PartsNum","","Decimal",26);}}
	public static EvlaRa.DataLib.CTableColumn PackAlone{get{return new CTableColumn("PackAlone","","Char",27);}}


        /// <summary>
        /// Private, so objects come only from Instance. The column metadata is rebuilt for each new
        /// object.
        /// </summary>
        private CQueryPara_200159()
        {
	    // The object comes from CQueryParaCollection.Instance. Every Add overload stores its
	    // parameter here.
	    _propertycollection=CQueryParaCollection.Instance();

	    // _list maps a column name to its CTableColumn. _column_list maps the same name to a
	    // display caption. _arraylist keeps the names in registration order, which Hashtable does
	    // not.
	    _list = new Hashtable();
	    _column_list = new Hashtable();
	    _arraylist=new ArrayList();

	    // The view name used by the base class; the same name appears as a literal in both Query
	    // builders.
	    base._viewname = "vo_CarryDetail_PartsEx";

            // Each column is added to all three collections with the same name key. Hashtable.Add
            // throws ArgumentException on a duplicate key, so a name registered twice fails on
            // construction. When adding a column, keep its name, type and ordinal matching the
            // static property above.
            _arraylist.Add("CarryDetailProID");
	    _column_list.Add("CarryDetailProID", "出运明细产品ID");
	    _list.Add("CarryDetailProID", new CTableColumn("CarryDetailProID", "", "Int",1));
            _arraylist.Add("ID");
	    _column_list.Add("ID", "ID");
	    _list.Add("ID", new CTableColumn("ID", "", "Int",2));
            _arraylist.Add("ModuleID");
	    _column_list.Add("ModuleID", "模块ID");
	    _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int",3));
            _arraylist.Add("SourceMainID");
	    _column_list.Add("SourceMainID", "主表ID");
	    _list.Add("SourceMainID", new CTableColumn("SourceMainID", "", "Int",4));
            _arraylist.Add("PartsType");
	    _column_list.Add("PartsType", "类型");
	    _list.Add("PartsType", new CTableColumn("PartsType", "", "Int",5));
            _arraylist.Add("SpecID");
	    _column_list.Add("SpecID", "产品规格ID");
	    _list.Add("SpecID", new CTableColumn("SpecID", "", "Int",6));
            _arraylist.Add("PartsSpecID");
	    _column_list.Add("PartsSpecID", "配件规格ID");
	    _list.Add("PartsSpecID", new CTableColumn("PartsSpecID", "", "Int",7));
            _arraylist.Add("ProductRatio");
	    _column_list.Add("ProductRatio", "成品数量");
	    _list.Add("ProductRatio", new CTableColumn("ProductRatio", "", "Int",8));
            _arraylist.Add("PartsRatio");
	    _column_list.Add("PartsRatio", "配件数量");
	    _list.Add("PartsRatio", new CTableColumn("PartsRatio", "", "Decimal",9));
            _arraylist.Add("CostPrice");
	    _column_list.Add("CostPrice", "成本价");
	    _list.Add("CostPrice", new CTableColumn("CostPrice", "", "Decimal",10));
            _arraylist.Add("PartsUnit");
	    _column_list.Add("PartsUnit", "单位");
	    _list.Add("PartsUnit", new CTableColumn("PartsUnit", "", "VarChar",11));
            _arraylist.Add("VersionNo");
	    _column_list.Add("VersionNo", "版本号");
	    _list.Add("VersionNo", new CTableColumn("VersionNo", "", "Int",12));
            _arraylist.Add("LastVersionNo");
	    _column_list.Add("LastVersionNo", "上个版本号");
	    _list.Add("LastVersionNo", new CTableColumn("LastVersionNo", "", "Int",13));
            _arraylist.Add("RecGUID");
	    _column_list.Add("RecGUID", "GUID");
	    _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char",14));
            _arraylist.Add("EditTime");
	    _column_list.Add("EditTime", "修改版本时间");
	    _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime",15));
            _arraylist.Add("SortID");
	    _column_list.Add("SortID", "排序");
	    _list.Add("SortID", new CTableColumn("SortID", "", "Int",16));
            _arraylist.Add("Status");
	    _column_list.Add("Status", "状态");
	    _list.Add("Status", new CTableColumn("Status", "", "Char",17));
            _arraylist.Add("GoodsCode");
	    _column_list.Add("GoodsCode", "产品编码");
	    _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar",18));
            _arraylist.Add("GoodsCName");
	    _column_list.Add("GoodsCName", "中文名称");
	    _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar",19));
            _arraylist.Add("GoodsEName");
	    _column_list.Add("GoodsEName", "英文名称");
	    _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar",20));
            _arraylist.Add("CustGoodsCode");
	    _column_list.Add("CustGoodsCode", "客户货号");
	    _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar",21));
            _arraylist.Add("SpecNo");
	    _column_list.Add("SpecNo", "规格编码");
	    _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar",22));
            _arraylist.Add("TypeName");
	    _column_list.Add("TypeName", "类型");
	    _list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar",23));
            _arraylist.Add("CarryDetailID");
	    _column_list.Add("CarryDetailID", "出运明细ID");
	    _list.Add("CarryDetailID", new CTableColumn("CarryDetailID", "", "Int",24));
            _arraylist.Add("PartGUID");
	    _column_list.Add("PartGUID", "自身GUID");
	    _list.Add("PartGUID", new CTableColumn("PartGUID", "", "Char",25));
            _arraylist.Add("PartsNum");
	    _column_list.Add("PartsNum", "配件数量");
	    _list.Add("PartsNum", new CTableColumn("PartsNum", "", "Decimal",26));
            _arraylist.Add("PackAlone");
	    _column_list.Add("PackAlone", "与成品分开装箱");
	    _list.Add("PackAlone", new CTableColumn("PackAlone", "", "Char",27));
        }

        /// <summary>
        /// Returns a fresh object on each call, not a cached singleton.
        /// </summary>
        public static CQueryPara_200159 Instance()
        {
            return new CQueryPara_200159();
        }

        /// <summary>
        /// Adds a filter condition. The value string is later placed into the SQL text exactly as
        /// given.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is cast to OperationMark without a range check. C# allows any integer through
        /// the cast, so a value outside the enum's defined members reaches ConvertOperationMark
        /// unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Adds an output column under the alias v_showcolumname, which becomes the text after "as"
        /// in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Adds an output column without an explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens a connection from the current environment's connection string. The using block
        /// disposes it after the overload that takes a connection has returned its table.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Puts the statement together in three parts: the select list and from clause, then an
        /// optional where clause, then v_sort appended verbatim after a space. Any order-by keyword
        /// must already be in v_sort.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder s_showsb = new System.Text.StringBuilder();
            System.Text.StringBuilder s_wheresb = new System.Text.StringBuilder();

            string[] s_showkeys = ParaDescription.ShowKeys;
            string[] s_wherekeys = ParaDescription.WhereKeys;

            if (s_showkeys.Length > 0)
            {
                // With show parameters ID aliased A and GoodsCode aliased B, this produces "select
                // ID as A,GoodsCode as B from vo_CarryDetail_PartsEx with (nolock) ".
                s_showsb.Append("select ");
                for (int i = 0; i < s_showkeys.Length; i++)
                {
                    CQueryShowPara s_showpara = ParaDescription.GetShowPara(s_showkeys[i]);
                    s_showsb.Append(s_showpara.ColumName.Name + " as " + s_showpara.ShowColumName + ",");
                }
                // Drops the comma left after the last column.
                s_showsb.Remove(s_showsb.Length - 1, 1);
                // The nolock hint reads the view without taking shared locks, so rows from
                // uncommitted transactions can appear.
                s_showsb.Append(" from vo_CarryDetail_PartsEx with (nolock) ");
            }
            else
            {
                // With no show parameters, every column of the view is returned under its own
                // name.
                s_showsb.Append("select * from vo_CarryDetail_PartsEx with (nolock) ");
            }

            if (s_wherekeys.Length > 0)
            {
                s_wheresb.Append(" where ");
                for (int i = 0; i < s_wherekeys.Length; i++)
                {
                    CQueryWherePara s_wherepara = ParaDescription.GetWherePara(s_wherekeys[i]);
                    // Each condition is written as name, the text ConvertOperationMark gives for
                    // the operation, the value, and a trailing " and ". Because the value is not
                    // quoted here, string values must carry their own quotes.
                    s_wheresb.Append(s_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(s_wherepara.Operation) + " " + s_wherepara.ColumValue + " and ");
                }
                // Cuts the final four characters, the "and " of the last " and ". For example, "
                // where ID <op> 5 and " becomes " where ID <op> 5 ", keeping the space.
                s_wheresb.Remove(s_wheresb.Length - 4, 4);
            }

            // Extra free-form criteria are joined with "and" when conditions already exist.
            // Otherwise they start their own where clause.
            if (this.OtherWhere.Trim() != "")
            {
                if (s_wheresb.Length > 0)
                {
                    s_wheresb.Append(" and " + this.OtherWhere);
                }
                else
                {
                    s_wheresb.Append(" where " + this.OtherWhere);
                }
            }

            System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run(s_showsb.ToString() + s_wheresb.ToString() + " " + v_sort, v_connection);

            return dt;
        }

        /// <summary>
        /// Paged form that manages its own connection. The out count is set to 0 before delegating,
        /// and the inner overload can then change it.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        /// Builds the column list and the where condition as separate fragments without the select,
        /// from or where keywords. It hands them with the view name to a Run overload that
        /// assembles the paged statement.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            // OrderDirection.none leaves v_sort untouched. Otherwise a direction word is added, so
            // "SortID" with desc becomes "SortID desc".
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }

            System.Text.StringBuilder s_showsb = new System.Text.StringBuilder();
            System.Text.StringBuilder s_wheresb = new System.Text.StringBuilder();
            string[] s_showkeys = ParaDescription.ShowKeys;
            string[] s_wherekeys = ParaDescription.WhereKeys;

            if (s_showkeys.Length > 0)
            {
                // Same alias list as the unpaged query, but without "select " or a from clause,
                // because Run receives the column list on its own.
                for (int i = 0; i < s_showkeys.Length; i++)
                {
                    CQueryShowPara s_showpara = ParaDescription.GetShowPara(s_showkeys[i]);
                    s_showsb.Append(s_showpara.ColumName.Name + " as " + s_showpara.ShowColumName + ",");
                }
                s_showsb.Remove(s_showsb.Length - 1, 1);
            }
            else
            {
                // No show parameters means all columns.
                s_showsb.Append("*");
            }

            if (s_wherekeys.Length > 0)
            {
                for (int i = 0; i < s_wherekeys.Length; i++)
                {
                    CQueryWherePara s_wherepara = ParaDescription.GetWherePara(s_wherekeys[i]);
                    s_wheresb.Append(s_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(s_wherepara.Operation) + " " + s_wherepara.ColumValue + " and ");
                }
                // The same four-character trim as the unpaged query. Here the fragment has no
                // leading "where", so "ID <op> 5 and " becomes "ID <op> 5 ".
                s_wheresb.Remove(s_wheresb.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (s_wheresb.Length > 0)
                {
                    s_wheresb.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Unlike the unpaged query, OtherWhere is added bare, with no "where" keyword,
                    // to match the keyword-free condition fragment Run receives.
                    s_wheresb.Append(this.OtherWhere);
                }
            }

            // Arguments are the view name, condition, column list, sort, page size, page index,
            // connection and the count. The count is passed by ref so Run can write its value back
            // to the caller.
            System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_CarryDetail_PartsEx", s_wheresb.ToString(), s_showsb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return dt;
        }

    }
}
