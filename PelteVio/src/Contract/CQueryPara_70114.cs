/*
 * Describes a query over Dict_GoodTypeDt, listing its columns with SQL types and display captions,
 * and runs filtered or paged SELECTs built from the show columns and where conditions a caller
 * registers. Instance gives a fresh object, the Add overloads record conditions and show columns
 * in a shared parameter collection, and a Query overload turns them into SQL. The unpaged Query
 * writes the full statement, while the paged Query passes column list, filter, sort and paging to
 * CSqlServerDataQueryAcess.Run, which also returns the total row count. Overloads without a
 * connection open and dispose of their own.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent;
using DataComponent.SqlServer;

namespace PelteVio.Contract
{
    public class CQueryPara_70114 : CQueryParaBase
    {
        /// <summary>
        /// Each static column property returns a new CTableColumn per read, built from the column
        /// name, a second text, the SQL type name and the CQueryPara_70114_List value as int,
        /// matching the constructor's entries.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", ""
								, "Int",
								(int)CQueryPara_70114_List.ID);
            }
        }
        public static CTableColumn TypeDtName
        {
            get
            {
                return new CTableColumn("TypeDtName", ""
								, "VarChar",
								(int)CQueryPara_70114_List.TypeDtName);
            }
        }
        public static CTableColumn EName
        {
            get
            {
                return new CTableColumn("EName", ""
								, "VarChar",
								(int)CQueryPara_70114_List.EName);
            }
        }
        public static CTableColumn GoodTypeID
        {
            get
            {
                // GoodTypeID is the only column here with a non-empty second argument,
                // "DictGoodType".
                return new CTableColumn("GoodTypeID", "DictGoodType"
								, "Int",
								(int)CQueryPara_70114_List.GoodTypeID);
            }
        }
        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", ""
								, "VarChar",
								(int)CQueryPara_70114_List.Memo);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", ""
								, "Int",
								(int)CQueryPara_70114_List.SortID);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                // Status is the only column here typed "Char".
                return new CTableColumn("Status", ""
								, "Char",
								(int)CQueryPara_70114_List.Status);
            }
        }



        /// <summary>
        /// Private constructor; each column goes into _arraylist for order, _column_list for its
        /// display caption and _list for its CTableColumn under the same name, and Hashtable.Add
        /// throws if a name repeats.
        /// </summary>
        private CQueryPara_70114()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The paged Query repeats this table name as a literal, so both must change together.
            _viewname = "Dict_GoodTypeDt";
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", ""
				, "Int",
				(int)CQueryPara_70114_List.ID));
            _arraylist.Add("TypeDtName");
            _column_list.Add("TypeDtName", "类型名称");
            _list.Add("TypeDtName", new CTableColumn("TypeDtName", ""
				, "VarChar",
				(int)CQueryPara_70114_List.TypeDtName));
            _arraylist.Add("EName");
            _column_list.Add("EName", "英文名称");
            _list.Add("EName", new CTableColumn("EName", ""
				, "VarChar",
				(int)CQueryPara_70114_List.EName));
            _arraylist.Add("GoodTypeID");
            _column_list.Add("GoodTypeID", "商品类型ID");
            _list.Add("GoodTypeID", new CTableColumn("GoodTypeID", "DictGoodType"
				, "Int",
				(int)CQueryPara_70114_List.GoodTypeID));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo", ""
				, "VarChar",
				(int)CQueryPara_70114_List.Memo));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序ID");
            _list.Add("SortID", new CTableColumn("SortID", ""
				, "Int",
				(int)CQueryPara_70114_List.SortID));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态ID");
            _list.Add("Status", new CTableColumn("Status", ""
				, "Char",
				(int)CQueryPara_70114_List.Status));
        }

        /// <summary>
        /// Each call builds a new object, so registered conditions are not shared between calls.
        /// </summary>
        public static CQueryPara_70114 Instance()
        {
            return new CQueryPara_70114();
        }

        #region  override 方法

        /// <summary>
        /// Adds a where condition whose value text is inserted into the SQL as written, so text
        /// values need their own quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Casts the int to OperationMark and then behaves like the overload above.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, ((OperationMark)v_operation)));
        }

        /// <summary>
        /// Adds a show column with an alias; the overload below adds one without an explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Uses a connection built from the environment's current connection string, disposed of
        /// once the result comes back.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
            	return Query(v_sort, conn);
			}
        }

        /// <summary>
        /// Builds "select cols from Dict_GoodTypeDt with (nolock) " plus an optional where clause,
        /// then a space and v_sort; for example a condition Status = '1' gives "... where Status =
        /// '1' " before the sort text.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder viewColumnsSQL = new StringBuilder();
            StringBuilder whereSQL = new StringBuilder();

            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;

            if (v_showkeys.Length > 0)
            {
                viewColumnsSQL.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    viewColumnsSQL.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Removes the comma after the last column.
                viewColumnsSQL.Remove(viewColumnsSQL.Length - 1, 1);

                viewColumnsSQL.Append(" from " + this.ParaDescription.ViewName + " with (nolock) ");
            }
            else
            {
                // No show columns means every column is selected.
                viewColumnsSQL.Append("select * from " + this.ParaDescription.ViewName + " with (nolock) ");
            }

            if (v_wherekeys.Length > 0)
            {
                whereSQL.Append(" where ");
                for (int j = 0; j < v_wherekeys.Length; j++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[j]);
                    whereSQL.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes "and " from the end, leaving the space before it, so "ID = 3 and "
                // becomes "ID = 3 ".
                whereSQL.Remove(whereSQL.Length - 4, 4);
            }
            // Blank OtherWhere text is skipped; otherwise it is joined with " and " or opens the
            // clause with " where ".
            if (this.OtherWhere.Trim() != "") {
				if (whereSQL.Length > 0) {
					whereSQL.Append(" and " + this.OtherWhere);
				} else {
					whereSQL.Append(" where " + this.OtherWhere);
				} 
			}

            // Nothing adds "order by", so v_sort must hold the complete ordering text or be empty.
            DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run(viewColumnsSQL.ToString() + whereSQL.ToString() + " " + v_sort, v_connection);
            return v_datatable;
        }

        /// <summary>
        /// Starts the count at 0 and relies on the overload below to fill it while this method's
        /// connection is open.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
            	return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
			}
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            // asc or desc is appended to v_sort, turning "SortID" into "SortID asc"; none leaves
            // it unchanged.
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
            StringBuilder viewColumnsSQL = new StringBuilder();
            StringBuilder whereSQL = new StringBuilder();

            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;


            // Only the column list is built, without "select" or "from", and "*" when no show
            // columns are registered, since Run takes the table name separately.
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    viewColumnsSQL.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                viewColumnsSQL.Remove(viewColumnsSQL.Length - 1, 1);
            }
            else
            {
                viewColumnsSQL.Append("*");
            }

            if (v_wherekeys.Length > 0)
            {
                for (int j = 0; j < v_wherekeys.Length; j++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[j]);
                    whereSQL.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Strips the trailing "and " with no "where" keyword added, because Run receives
                // the filter as its own argument.
                whereSQL.Remove(whereSQL.Length - 4, 4);
            }			
			if (this.OtherWhere.Trim() != "") {
				if (whereSQL.Length > 0) { 
					whereSQL.Append(" and " + this.OtherWhere);
				} else { 
					// Without registered conditions, OtherWhere alone becomes the filter.
					whereSQL.Append(this.OtherWhere);
				}
			}				


			// Run receives table name, filter, columns, sort, page size and index, and sets
			// o_allrecord_cnt by ref to the total number of matching rows.
			DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run("Dict_GoodTypeDt"
							, whereSQL.ToString(), viewColumnsSQL.ToString()
							, v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);


            return v_datatable;
        }

		#endregion
    }
}
