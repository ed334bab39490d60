/*
 * Describes the columns of the Import_Main table and queries it, following the same pattern as the
 * other query classes. Static properties return column descriptors, and the private constructor
 * fills the ordered name list, the caption map and the descriptor map. Callers create an object
 * through Instance, add show columns and filters, then run either a one-statement query or a paged
 * query through CSqlServerDataQueryAcess. The paged overloads pass the select list, where text and
 * sort as separate fragments, while the unpaged ones concatenate a whole statement.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Public
{
	/// <summary>
	/// 视图CQueryPara_250092
	/// </summary>
    public class CQueryPara_250092 : CQueryParaBase
	{
        #region 列属性
        /// <summary>
        /// Every read of a column property constructs a fresh CTableColumn whose arguments equal
        /// the matching entry in _list. The numbers are not consecutive, for example 3 is never
        /// used.
        /// </summary>
        public static CTableColumn ImportKind
        {
            get
            {
                return new CTableColumn("ImportKind", "", "Int", 1);
            }
        }
        public static CTableColumn ImportDesc
        {
            get
            {
                return new CTableColumn("ImportDesc", "", "VarChar", 2);
            }
        }
        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 4);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 5);
            }
        }
        public static CTableColumn IsVisible
        {
            get
            {
                return new CTableColumn("IsVisible", "", "Char", 6);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 6);
            }
        }
        public static CTableColumn SelectKind
        {
            get
            {
                return new CTableColumn("SelectKind", "", "Int", 7);
            }
        }
        public static CTableColumn ImportType
        {
            get
            {
                return new CTableColumn("ImportType", "", "Int", 8);
            }
        }
        /// <summary>
        /// ImportExtType is the only column here with a non-empty second constructor argument, and
        /// the constructor entry for it repeats that same text.
        /// </summary>
        public static CTableColumn ImportExtType
        {
            get
            {
                return new CTableColumn("ImportExtType", "DictImportExtType", "Int", 9);
            }
        }
        #endregion

		/// <summary>
		/// Fills the three collections with the same nine names in the same order. Hashtable.Add
		/// rejects a repeated key, so each name appears once. Captions are empty for IsVisible and
		/// ImportType.
		/// </summary>
		private CQueryPara_250092()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
            _arraylist = new ArrayList();
			// The literal Import_Main appears again in every Query overload, so a rename has to
			// touch all of them.
			_viewname = "Import_Main";
			_arraylist.Add("ImportKind");
			_column_list.Add("ImportKind","导入类型ID");
			_list.Add("ImportKind", new CTableColumn("ImportKind","", "Int",1));
			_arraylist.Add("ImportDesc");
			_column_list.Add("ImportDesc","导入名称");
			_list.Add("ImportDesc", new CTableColumn("ImportDesc","", "VarChar",2));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID", new CTableColumn("ModuleID","", "Int",4));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status", new CTableColumn("Status","", "Char",5));
			_arraylist.Add("IsVisible");
			_column_list.Add("IsVisible","");
			_list.Add("IsVisible", new CTableColumn("IsVisible","", "Char",6));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID", new CTableColumn("SortID","", "Int",6));
			_arraylist.Add("SelectKind");
			_column_list.Add("SelectKind","选择类型号");
			_list.Add("SelectKind", new CTableColumn("SelectKind","", "Int",7));
			_arraylist.Add("ImportType");
			_column_list.Add("ImportType","");
			_list.Add("ImportType", new CTableColumn("ImportType","", "Int",8));
			_arraylist.Add("ImportExtType");
			_column_list.Add("ImportExtType","导入扩展类型");
			_list.Add("ImportExtType", new CTableColumn("ImportExtType","DictImportExtType", "Int",9));
		}

        /// <summary>
        /// Each call yields a separate, newly constructed object.
        /// </summary>
        public static CQueryPara_250092 Instance()
        {
            return new CQueryPara_250092();
        }

        /// <summary>
        /// The filter value is stored as raw text and later written into the where clause without
        /// quoting, so character values must carry their own quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is converted to OperationMark by a plain cast, which accepts values outside the
        /// enum's named members.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// The alias becomes the name after "as" in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
            using (v_connection)
            {
                return Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// v_sort follows the where clause after one space, so it needs its own "order by", or it
        /// must be empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_strselect = new StringBuilder();
            StringBuilder v_strwhere = new StringBuilder();

            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;

            // For example, ImportKind shown as Kind and ImportDesc shown as Name gives "select
            // ImportKind as Kind,ImportDesc as Name from Import_Main with (nolock) ", once the
            // trailing comma is removed. The nolock hint lets the read skip shared locks.
            if (v_showkeys.Length > 0)
            {
                v_strselect.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_strselect.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_strselect.Remove(v_strselect.Length - 1, 1);
                v_strselect.Append(" from Import_Main with (nolock) ");
            }
            else
            {
                v_strselect.Append("select * from Import_Main with (nolock) ");
            }

            // Conditions are joined with "and", and removing four characters cuts the last "and ".
            // For example, ModuleID with "=" and 3 gives " where ModuleID = 3 ".
            if (v_wherekeys.Length > 0)
            {
                v_strwhere.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_strwhere.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                v_strwhere.Remove(v_strwhere.Length - 4, 4);
            }

            // Whitespace-only OtherWhere is ignored. Otherwise it is added with " and " after
            // existing conditions, or with " where " when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (v_strwhere.Length > 0)
                {
                    v_strwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    v_strwhere.Append(" where " + OtherWhere);
                }
            }

            // Runs the concatenated statement on the connection the caller supplied.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_strselect.ToString() + v_strwhere.ToString() + " " + v_sort, v_connection);
            return v_table;
        }

        /// <summary>
        /// The connection is created here and disposed by using when the inner paged Query returns.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
            using (v_connection)
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }

        /// <summary>
        /// Prepares bare fragments for Run, which also takes the page size, the page index and the
        /// by-ref total count that starts at 0.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction word is added to the sort text. For example, "SortID" with asc becomes
            // "SortID asc", and none adds nothing.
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

            StringBuilder v_strselect = new StringBuilder();
            StringBuilder v_strwhere = new StringBuilder();

            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;

            // Same "name as alias" list as the unpaged overload, but without "select" or "from",
            // because Run receives the table name separately.
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_strselect.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_strselect.Remove(v_strselect.Length - 1, 1);
            }
            else
            {
                v_strselect.Append("*");
            }

            // The where fragment carries no "where" keyword. The last four characters are removed
            // to drop the final "and ".
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_strwhere.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                v_strwhere.Remove(v_strwhere.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (v_strwhere.Length > 0)
                {
                    v_strwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // When there are no registered conditions, OtherWhere alone is the where
                    // fragment.
                    v_strwhere.Append(OtherWhere);
                }
            }

            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("Import_Main", v_strwhere.ToString(), v_strselect.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_table;
        }

    }

}
