/*
 * Describes the V_BillInfoSum view, whose columns hold bill totals such as quantities, weights,
 * volume and container counts. Column descriptors are exposed as static properties and also
 * registered in the constructor in ordinal order, with a display caption for each. Callers take a
 * fresh object from Instance, add filter and display columns through the Add overloads, and call
 * Query. Query either turns ParaDescription's show and where keys plus OtherWhere into one SELECT
 * text, or passes separate column-list and filter fragments to a paged Run.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System.Collections.Generic;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

///<summary>
///实体类QryV_BillInfoSum 
///</summary>
namespace PelteVio.Common
{
	/// <summary>
	/// Supplies V_BillInfoSum metadata and SQL generation on top of CQueryParaBase.
	/// </summary>
	public class CQueryPara_270162 : CQueryParaBase
	{
		
		/// <summary>
		/// A new descriptor is created on each access; the last argument is the 1-based ordinal,
		/// running from 1 to 15 in the same order the constructor uses.
		/// </summary>
		public new static CTableColumn ID
		{
            get { return new CTableColumn("ID", "", "Int",1); }
		}
		public new static CTableColumn ModuleID
		{
            get { return new CTableColumn("ModuleID", "", "Int",2); }
		}
		public new static CTableColumn BillID
		{
            get { return new CTableColumn("BillID", "", "Int",3); }
		}
		public new static CTableColumn TQty
		{
            get { return new CTableColumn("TQty", "", "Decimal",4); }
		}
		public new static CTableColumn TQtyMemo
		{
            get { return new CTableColumn("TQtyMemo", "", "VarChar",5); }
		}
		public new static CTableColumn TNum
		{
            get { return new CTableColumn("TNum", "", "Decimal",6); }
		}
		public new static CTableColumn HJPackageUnit
		{
            get { return new CTableColumn("HJPackageUnit", "", "VarChar",7); }
		}
		public new static CTableColumn TGw
		{
            get { return new CTableColumn("TGw", "", "Decimal",8); }
		}
		public new static CTableColumn TNw
		{
            get { return new CTableColumn("TNw", "", "Decimal",9); }
		}
		public new static CTableColumn TMeas
		{
            get { return new CTableColumn("TMeas", "", "Decimal",10); }
		}
		public new static CTableColumn Con20
		{
            get { return new CTableColumn("Con20", "", "Int",11); }
		}
		public new static CTableColumn Con40
		{
            get { return new CTableColumn("Con40", "", "Int",12); }
		}
		public new static CTableColumn Con40HC
		{
            get { return new CTableColumn("Con40HC", "", "Int",13); }
		}
		public new static CTableColumn Con45HC
		{
            get { return new CTableColumn("Con45HC", "", "Int",14); }
		}
		public new static CTableColumn SumKind
		{
            get { return new CTableColumn("SumKind", "", "Char",15); }
		}

        #region 属性及方法

        /// <summary>
        /// Rebuilds the order list, caption table and descriptor table for all 15 columns each time
        /// Instance is called.
        /// </summary>
        private CQueryPara_270162()
		{
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();

	   //valdata里的索引表
			_arraylist = new ArrayList();
		
		//视图名称
			_viewname="V_BillInfoSum";

		
		//ID		
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
            // The key string, the descriptor name and the static property must agree, because
            // lookups go by column name.
            _list.Add("ID", new CTableColumn("ID", "", "Int",1));

		
		//ModuleID		
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
            _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int",2));

		
		//BillID		
			_arraylist.Add("BillID");
			_column_list.Add("BillID","单据ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int",3));

		
		//TQty		
			_arraylist.Add("TQty");
			_column_list.Add("TQty","总数量");
            _list.Add("TQty", new CTableColumn("TQty", "", "Decimal",4));

		
		//TQtyMemo		
			_arraylist.Add("TQtyMemo");
			_column_list.Add("TQtyMemo","分单位数量合计");
            _list.Add("TQtyMemo", new CTableColumn("TQtyMemo", "", "VarChar",5));

		
		//TNum		
			_arraylist.Add("TNum");
			_column_list.Add("TNum","总件数");
            _list.Add("TNum", new CTableColumn("TNum", "", "Decimal",6));

		
		//HJPackageUnit		
			_arraylist.Add("HJPackageUnit");
			_column_list.Add("HJPackageUnit","外包装单位");
            _list.Add("HJPackageUnit", new CTableColumn("HJPackageUnit", "", "VarChar",7));

		
		//TGw		
			_arraylist.Add("TGw");
			_column_list.Add("TGw","总毛重");
            _list.Add("TGw", new CTableColumn("TGw", "", "Decimal",8));

		
		//TNw		
			_arraylist.Add("TNw");
			_column_list.Add("TNw","总净重");
            _list.Add("TNw", new CTableColumn("TNw", "", "Decimal",9));

		
		//TMeas		
			_arraylist.Add("TMeas");
			_column_list.Add("TMeas","总体积");
            _list.Add("TMeas", new CTableColumn("TMeas", "", "Decimal",10));

		
		//Con20		
			_arraylist.Add("Con20");
			_column_list.Add("Con20","20尺柜数量");
            _list.Add("Con20", new CTableColumn("Con20", "", "Int",11));

		
		//Con40		
			_arraylist.Add("Con40");
			_column_list.Add("Con40","40尺柜数量");
            _list.Add("Con40", new CTableColumn("Con40", "", "Int",12));

		
		//Con40HC		
			_arraylist.Add("Con40HC");
			_column_list.Add("Con40HC","40尺高柜数量");
            _list.Add("Con40HC", new CTableColumn("Con40HC", "", "Int",13));

		
		//Con45HC		
			_arraylist.Add("Con45HC");
			_column_list.Add("Con45HC","45尺高柜数量");
            _list.Add("Con45HC", new CTableColumn("Con45HC", "", "Int",14));

		
		//SumKind		
			_arraylist.Add("SumKind");
			_column_list.Add("SumKind","明细自动合计");
            // SumKind closes the list at ordinal 15; a new column needs a name not used before, or
            // Hashtable.Add throws.
            _list.Add("SumKind", new CTableColumn("SumKind", "", "Char",15));

		}
		/// <summary>
		/// 生成查询参数
		/// </summary>
        public static CQueryPara_270162 Instance()
		{
            // Every call returns a separate object with its own collections.
            return new CQueryPara_270162();
		}

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The integer is cast straight to OperationMark, so callers passing raw numbers must
            // use values ConvertOperationMark understands.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            // Adds a display column without an explicit caption.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            // Disposes the connection as soon as the result comes back.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }


        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_quarySQL = new StringBuilder();
            StringBuilder v_whereSQL = new StringBuilder();
            string[] value = ParaDescription.ShowKeys;
            string[] key = ParaDescription.WhereKeys;

            if (value.Length > 0)
            {
                v_quarySQL.Append("select ");

                for (int i = 0; i < value.Length; i++)
                {
                    CQueryShowPara v_queryshow = ParaDescription.GetShowPara(value[i]);
                    v_quarySQL.Append(v_queryshow.ColumName.Name + " as " + v_queryshow.ShowColumName + ",");
                }

                // Removes the final comma, so two display columns give "select TQty as X,TGw as Y"
                // before the FROM clause is added.
                v_quarySQL.Remove(v_quarySQL.Length - 1, 1);

                v_quarySQL.Append(" from V_BillInfoSum with (nolock) ");
            }
            else
            {
                // With no display columns registered, all view columns are returned under their
                // own names.
                v_quarySQL.Append("select * from V_BillInfoSum with (nolock) ");

            }


            if (key.Length > 0)
            {
                v_whereSQL.Append(" where ");

                for (int i = 0; i < key.Length; i++)
                {

                    CQueryWherePara v_querywhere = ParaDescription.GetWherePara(key[i]);
                    v_whereSQL.Append(v_querywhere.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_querywhere.Operation) + " " + v_querywhere.ColumValue + " and ");
                }

                // Removing four characters strips the final "and " from e.g. "TQty <op> 0 and ",
                // leaving "TQty <op> 0 ".
                v_whereSQL.Remove(v_whereSQL.Length - 4, 4);

            }

            if (OtherWhere.Trim() != "")
            {
                if (v_whereSQL.Length > 0)
                {
                    v_whereSQL.Append(" and " + OtherWhere);
                }
                else
                {
                    // OtherWhere alone becomes the filter when no where parameters exist.
                    v_whereSQL.Append(" where " + OtherWhere);
                }
            }


            DataTable v_return = CSqlServerDataQueryAcess.Instance().Run(v_quarySQL.ToString() + v_whereSQL.ToString() + " " + v_sort, v_connection );
            return v_return;

        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt, v_connection);
            }
        }


        /// <summary>
        /// 采用这种方式查询，避免过多的SQl显示。
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // o_allrecord_cnt is zeroed because a ref argument must be definitely assigned before
            // being passed to Run, which may then replace it.
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort unchanged; desc appends " desc" and any other
            // value appends " asc", e.g. "TGw" becomes "TGw desc".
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

            StringBuilder v_quarySQL = new StringBuilder();
            StringBuilder v_whereSQL = new StringBuilder();
            string[] value = ParaDescription.ShowKeys;
            string[] key = ParaDescription.WhereKeys;


            // Unlike the unpaged Query, the paged path builds only the bare column list and
            // filter, with no SELECT, FROM or WHERE keywords, because Run receives them as
            // separate pieces.
            if (value.Length > 0)
            {
                for (int i = 0; i < value.Length; i++)
                {
                    CQueryShowPara v_queryshow = ParaDescription.GetShowPara(value[i]);
                    v_quarySQL.Append( v_queryshow.ColumName.Name + " as " + v_queryshow.ShowColumName + ",");
                }

                v_quarySQL.Remove(v_quarySQL.Length - 1, 1);

            }
            else
            {
                v_quarySQL.Append("*");

            }


            if (key.Length > 0)
            {
                for (int i = 0; i < key.Length; i++)
                {
                    CQueryWherePara v_querywhere = ParaDescription.GetWherePara(key[i]);
                    v_whereSQL.Append( v_querywhere.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_querywhere.Operation) + " " + v_querywhere.ColumValue + " and ");
                }

                v_whereSQL.Remove(v_whereSQL.Length - 4, 4);

            }

            if (OtherWhere.Trim() != "")
            {
                if (v_whereSQL.Length > 0)
                {
                    v_whereSQL.Append(" and " + OtherWhere);
                }
                else
                {
                    // Without "where", matching the bare filter fragment built above.
                    v_whereSQL.Append(OtherWhere);
                }
            }

            // Passes the view name, filter, column list, sort, page size and page index on the
            // caller's connection.
            DataTable v_return = CSqlServerDataQueryAcess.Instance().Run("V_BillInfoSum", 
                v_whereSQL.ToString(), v_quarySQL.ToString(), v_sort,
                v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_return;
           
        }

#endregion
    }
}
