/*
 * Builds and runs SQL Server queries against the view vo_CarryDetail_PartsEx from column
 * descriptors that callers pick. The constructor registers 27 columns, and static properties hand
 * out matching descriptors. The Add overloads store where-conditions or show-columns in
 * _propertycollection. The Query overloads read show and where keys from ParaDescription to build
 * a select list and a where clause. They then either run the full statement with a trailing sort,
 * or hand the pieces and page settings to a paged runner on a given or newly created connection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Carry
{

#region CarryDetailProDetailEx
	public class CQueryPara_130080 :  CQueryParaBase 
	{
		/// <summary>
		/// The constructor is private, so instances come only from Instance(). Each column is
		/// written into three collections under the same name: _arraylist keeps the registration
		/// order, _column_list maps the name to its display caption, and _list maps it to its
		/// descriptor. Names must stay unique, because Hashtable.Add throws ArgumentException on a
		/// repeated key and the constructor would fail.
		/// </summary>
		private CQueryPara_130080()
		{
		 	this._propertycollection = CQueryParaCollection.Instance() ;
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
		// The same view name is also written literally in both Query overloads that build SQL, so
		// renaming the view means changing all three places.
		this._viewname = "vo_CarryDetail_PartsEx";
		
		        this._arraylist.Add("CarryDetailProID");
		        this._column_list.Add("CarryDetailProID","出运明细产品ID");
		        // The name, type string and ordinal given here must match the static property of
		        // the same name below, since both describe one column; ordinals run from 1 to 27
		        // in registration order.
		        this._list.Add("CarryDetailProID",new CTableColumn("CarryDetailProID","","Int",1));
		
		        this._arraylist.Add("ID");
		        this._column_list.Add("ID","ID");
		        this._list.Add("ID",new CTableColumn("ID","","Int",2));
		
		        this._arraylist.Add("ModuleID");
		        this._column_list.Add("ModuleID","模块ID");
		        this._list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
		
		        this._arraylist.Add("SourceMainID");
		        this._column_list.Add("SourceMainID","主表ID");
		        this._list.Add("SourceMainID",new CTableColumn("SourceMainID","","Int",4));
		
		        this._arraylist.Add("PartsType");
		        this._column_list.Add("PartsType","类型");
		        this._list.Add("PartsType",new CTableColumn("PartsType","","Int",5));
		
		        this._arraylist.Add("SpecID");
		        this._column_list.Add("SpecID","产品规格ID");
		        this._list.Add("SpecID",new CTableColumn("SpecID","","Int",6));
		
		        this._arraylist.Add("PartsSpecID");
		        this._column_list.Add("PartsSpecID","配件规格ID");
		        this._list.Add("PartsSpecID",new CTableColumn("PartsSpecID","","Int",7));
		
		        this._arraylist.Add("ProductRatio");
		        this._column_list.Add("ProductRatio","成品数量");
		        this._list.Add("ProductRatio",new CTableColumn("ProductRatio","","Int",8));
		
		        this._arraylist.Add("PartsRatio");
		        this._column_list.Add("PartsRatio","配件数量");
		        this._list.Add("PartsRatio",new CTableColumn("PartsRatio","","Decimal",9));
		
		        this._arraylist.Add("CostPrice");
		        this._column_list.Add("CostPrice","成本价");
		        this._list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",10));
		
		        this._arraylist.Add("PartsUnit");
		        this._column_list.Add("PartsUnit","单位");
		        this._list.Add("PartsUnit",new CTableColumn("PartsUnit","","VarChar",11));
		
		        this._arraylist.Add("VersionNo");
		        this._column_list.Add("VersionNo","版本号");
		        this._list.Add("VersionNo",new CTableColumn("VersionNo","","Int",12));
		
		        this._arraylist.Add("LastVersionNo");
		        this._column_list.Add("LastVersionNo","上个版本号");
		        this._list.Add("LastVersionNo",new CTableColumn("LastVersionNo","","Int",13));
		
		        this._arraylist.Add("RecGUID");
		        this._column_list.Add("RecGUID","GUID");
		        this._list.Add("RecGUID",new CTableColumn("RecGUID","","Char",14));
		
		        this._arraylist.Add("EditTime");
		        this._column_list.Add("EditTime","修改版本时间");
		        this._list.Add("EditTime",new CTableColumn("EditTime","","DateTime",15));
		
		        this._arraylist.Add("SortID");
		        this._column_list.Add("SortID","排序");
		        this._list.Add("SortID",new CTableColumn("SortID","","Int",16));
		
		        this._arraylist.Add("Status");
		        this._column_list.Add("Status","状态");
		        this._list.Add("Status",new CTableColumn("Status","","Char",17));
		
		        this._arraylist.Add("GoodsCode");
		        this._column_list.Add("GoodsCode","产品编码");
		        this._list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",18));
		
		        this._arraylist.Add("GoodsCName");
		        this._column_list.Add("GoodsCName","中文名称");
		        this._list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",19));
		
		        this._arraylist.Add("GoodsEName");
		        this._column_list.Add("GoodsEName","英文名称");
		        this._list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",20));
		
		        this._arraylist.Add("CustGoodsCode");
		        this._column_list.Add("CustGoodsCode","客户货号");
		        this._list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",21));
		
		        this._arraylist.Add("SpecNo");
		        this._column_list.Add("SpecNo","规格编码");
		        this._list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",22));
		
		        this._arraylist.Add("TypeName");
		        this._column_list.Add("TypeName","类型");
		        this._list.Add("TypeName",new CTableColumn("TypeName","","VarChar",23));
		
		        this._arraylist.Add("CarryDetailID");
		        this._column_list.Add("CarryDetailID","出运明细ID");
		        this._list.Add("CarryDetailID",new CTableColumn("CarryDetailID","","Int",24));
		
		        this._arraylist.Add("PartGUID");
		        this._column_list.Add("PartGUID","自身GUID");
		        this._list.Add("PartGUID",new CTableColumn("PartGUID","","Char",25));
		
		        this._arraylist.Add("PartsNum");
		        this._column_list.Add("PartsNum","配件数量");
		        this._list.Add("PartsNum",new CTableColumn("PartsNum","","Decimal",26));
		
		        this._arraylist.Add("PackAlone");
		        this._column_list.Add("PackAlone","与成品分开装箱");
		        this._list.Add("PackAlone",new CTableColumn("PackAlone","","Char",27));
		
		}

		/// <summary>
		/// Returns a new object on every call rather than a cached one, so each caller builds its
		/// parameters on its own instance.
		/// </summary>
		public static CQueryPara_130080 Instance() 
		{
		  return new CQueryPara_130080();
		}

#region Columns

		/// <summary>
		/// Each getter builds a fresh CTableColumn on every read, with the same name, type and
		/// ordinal that the constructor stores in _list for that column.
		/// </summary>
		public static CTableColumn CarryDetailProID
		{
			get{ return new CTableColumn("CarryDetailProID","","Int",1);}
		}
		public static CTableColumn ID
		{
			get{ return new CTableColumn("ID","","Int",2);}
		}
		public static CTableColumn ModuleID
		{
			get{ return new CTableColumn("ModuleID","","Int",3);}
		}
		public static CTableColumn SourceMainID
		{
			get{ return new CTableColumn("SourceMainID","","Int",4);}
		}
		public static CTableColumn PartsType
		{
			get{ return new CTableColumn("PartsType","","Int",5);}
		}
		public static CTableColumn SpecID
		{
			get{ return new CTableColumn("SpecID","","Int",6);}
		}
		public static CTableColumn PartsSpecID
		{
			get{ return new CTableColumn("PartsSpecID","","Int",7);}
		}
		public static CTableColumn ProductRatio
		{
			get{ return new CTableColumn("ProductRatio","","Int",8);}
		}
		public static CTableColumn PartsRatio
		{
			get{ return new CTableColumn("PartsRatio","","Decimal",9);}
		}
		public static CTableColumn CostPrice
		{
			get{ return new CTableColumn("CostPrice","","Decimal",10);}
		}
		public static CTableColumn PartsUnit
		{
			get{ return new CTableColumn("PartsUnit","","VarChar",11);}
		}
		public static CTableColumn VersionNo
		{
			get{ return new CTableColumn("VersionNo","","Int",12);}
		}
		public static CTableColumn LastVersionNo
		{
			get{ return new CTableColumn("LastVersionNo","","Int",13);}
		}
		public static CTableColumn RecGUID
		{
			get{ return new CTableColumn("RecGUID","","Char",14);}
		}
		public static CTableColumn EditTime
		{
			get{ return new CTableColumn("EditTime","","DateTime",15);}
		}
		public static CTableColumn SortID
		{
			get{ return new CTableColumn("SortID","","Int",16);}
		}
		public static CTableColumn Status
		{
			get{ return new CTableColumn("Status","","Char",17);}
		}
		public static CTableColumn GoodsCode
		{
			get{ return new CTableColumn("GoodsCode","","VarChar",18);}
		}
		public static CTableColumn GoodsCName
		{
			get{ return new CTableColumn("GoodsCName","","VarChar",19);}
		}
		public static CTableColumn GoodsEName
		{
			get{ return new CTableColumn("GoodsEName","","VarChar",20);}
		}
		public static CTableColumn CustGoodsCode
		{
			get{ return new CTableColumn("CustGoodsCode","","VarChar",21);}
		}
		public static CTableColumn SpecNo
		{
			get{ return new CTableColumn("SpecNo","","VarChar",22);}
		}
		public static CTableColumn TypeName
		{
			get{ return new CTableColumn("TypeName","","VarChar",23);}
		}
		public static CTableColumn CarryDetailID
		{
			get{ return new CTableColumn("CarryDetailID","","Int",24);}
		}
		public static CTableColumn PartGUID
		{
			get{ return new CTableColumn("PartGUID","","Char",25);}
		}
		public static CTableColumn PartsNum
		{
			get{ return new CTableColumn("PartsNum","","Decimal",26);}
		}
		public static CTableColumn PackAlone
		{
			get{ return new CTableColumn("PackAlone","","Char",27);}
		}
#endregion

        /// <summary>
        /// Stores a where-condition. The value string is later written into the SQL text exactly as
        /// given, so a text value must carry its own quotes; for example, GoodsCode with 'A01'
        /// becomes GoodsCode &lt;operator&gt; 'A01'.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

        /// <summary>
        /// The int is cast to OperationMark without any check, so a number with no matching member
        /// still passes through here unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

        /// <summary>
        /// Stores a show-column whose alias becomes the name after "as" in the generated select
        /// list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

        /// <summary>
        /// Stores a show-column without an explicit alias; the alias used in the select list is
        /// whatever CQueryShowPara.Instance sets for ShowColumName.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
		{
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

        //std Query select order by
        public override System.Data.DataTable Query(string v_sort)
        {
            // Creates a connection from the current environment's connection string, and the using
            // block disposes it once the result table has been returned.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
        }

        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            // The select and where texts are built separately and joined only at the end, with the
            // sort text after them.
            StringBuilder _select = new StringBuilder();
            StringBuilder _where = new StringBuilder();

            string[] _showkeys = this.ParaDescription.ShowKeys;
            string[] _wherekeys = this.ParaDescription.WhereKeys;
            if (_showkeys.Length > 0)
            {
                // Each show column adds "name as alias,", and the last comma is removed
                // afterwards; for example, GoodsCode aliased Code and SpecNo aliased Spec give
                // "select GoodsCode as Code,SpecNo as Spec from ...".
                _select.Append("select ");
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    CQueryShowPara _para = this.ParaDescription.GetShowPara(_showkeys[i]);
                    _select.Append(_para.ColumName.Name + " as " + _para.ShowColumName + ",");
                }
                _select.Remove(_select.Length - 1, 1);
                _select.Append(" from vo_CarryDetail_PartsEx with (nolock) ");
            }
            else
            {
                // With no show columns registered, every column of the view is returned.
                _select.Append("select * from vo_CarryDetail_PartsEx with (nolock) ");
            }

            if (_wherekeys.Length > 0)
            {
                // Conditions are joined with " and ". Removing the last 4 characters drops the
                // trailing "and " but keeps a space; for example, "a = 1 and b = 2 and " becomes
                // "a = 1 and b = 2 ".
                _where.Append(" where ");
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara _para = this.ParaDescription.GetWherePara(_wherekeys[i]);
                    _where.Append(_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_para.Operation) + " " + _para.ColumValue + " and ");
                }
                _where.Remove(_where.Length - 4, 4);
            }
            
            // OtherWhere is raw SQL text. It is joined with "and" when conditions already exist;
            // otherwise it starts the where clause itself.
            if (this.OtherWhere.Trim() != "")
            {
                if (_where.Length > 0)
                {
                    _where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    _where.Append(" where " + this.OtherWhere);
                }
            }

            // Nothing adds "order by" here, so v_sort must contain its own keyword, such as "order
            // by SortID", or be empty; it is appended after a single space.
            DataTable _table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_select.ToString() + _where.ToString() + " " + v_sort, v_connection);

            return _table;
        }
        //query table 

        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
            }
        }
        //pageflip,order,connection
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort; with none, v_sort is used as given. For
            // example, "SortID" with desc becomes "SortID desc".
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

            // Unlike the full-statement overload, these pieces leave out the "select", "from" and
            // "where" keywords, because the paged runner receives the view name, where text and
            // column list as separate arguments.
            StringBuilder _select = new StringBuilder();
            StringBuilder _where = new StringBuilder();

            string[] _showkeys = this.ParaDescription.ShowKeys;
            string[] _wherekeys = this.ParaDescription.WhereKeys;
            if (_showkeys.Length > 0)
            {
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    CQueryShowPara _para = this.ParaDescription.GetShowPara(_showkeys[i]);
                    _select.Append(_para.ColumName.Name + " as " + _para.ShowColumName + ",");
                }
                _select.Remove(_select.Length - 1, 1);
            }
            else
            {
                // With no show columns registered, "*" is passed as the column list so that all
                // columns are selected.
                _select.Append("*");
            }

            if (_wherekeys.Length > 0)
            {
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    CQueryWherePara _para = this.ParaDescription.GetWherePara(_wherekeys[i]);
                    _where.Append(_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_para.Operation) + " " + _para.ColumValue + " and ");
                }
                // As above, this strips the trailing "and " and leaves one space after the last
                // condition.
                _where.Remove(_where.Length - 4, 4);
            }
            
            if (this.OtherWhere.Trim() != "")
            {
                if (_where.Length > 0)
                {
                    _where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no where keys, OtherWhere alone becomes the where text, without a
                    // leading keyword, matching the keyword-free pieces built above.
                    _where.Append(this.OtherWhere);
                }
            }
            //pageflip add
            DataTable _table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_CarryDetail_PartsEx", _where.ToString(), _select.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return _table;
        }
        //query table end
	}
#endregion CarryDetailProDetailEx

}
