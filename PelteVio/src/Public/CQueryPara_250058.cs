/*
 * Describes the columns of the v_BoxList view and builds and runs SQL queries against it. Static
 * properties hand out column descriptors, and the private constructor records the same columns in
 * three collections in a fixed order. A caller gets an object from Instance, registers display
 * columns and filter conditions through the Add overloads, then calls a Query overload. Query
 * reads the show and where keys from ParaDescription, adds OtherWhere, and passes the SQL to
 * CSqlServerDataQueryAcess. The overloads that take no connection create one from CEnvironment's
 * connection string, delegate to the overload that takes one, and dispose it afterwards.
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
	/// 视图CQueryPara_250058
	/// </summary>
    public class CQueryPara_250058 : CQueryParaBase
	{
        #region 列属性
        /// <summary>
        /// Each column property builds a new CTableColumn on every read, so two reads give equal
        /// but distinct objects. The name, type text and number always match the entry the
        /// constructor puts in _list for the same column. The numbers are not consecutive, for
        /// example 11 is skipped.
        /// </summary>
        public static CTableColumn BoxID
        {
            get
            {
                return new CTableColumn("BoxID", "", "Int", 1);
            }
        }
        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 2);
            }
        }
        public static CTableColumn ParentID
        {
            get
            {
                return new CTableColumn("ParentID", "", "Int", 3);
            }
        }
        public static CTableColumn BoxName
        {
            get
            {
                return new CTableColumn("BoxName", "", "VarChar", 4);
            }
        }
        public static CTableColumn BoxType
        {
            get
            {
                return new CTableColumn("BoxType", "", "Int", 5);
            }
        }
        public static CTableColumn BoxValue
        {
            get
            {
                return new CTableColumn("BoxValue", "", "Int", 6);
            }
        }
        public static CTableColumn Summary
        {
            get
            {
                return new CTableColumn("Summary", "", "VarChar", 7);
            }
        }
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 8);
            }
        }
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 9);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 10);
            }
        }
        public static CTableColumn ApproveStatusValue
        {
            get
            {
                return new CTableColumn("ApproveStatusValue", "", "VarChar", 12);
            }
        }
        public static CTableColumn ExecStatusValue
        {
            get
            {
                return new CTableColumn("ExecStatusValue", "", "VarChar", 13);
            }
        }
        public static CTableColumn ConditionSQL
        {
            get
            {
                return new CTableColumn("ConditionSQL", "", "VarChar", 14);
            }
        }
        public static CTableColumn LinkerID
        {
            get
            {
                return new CTableColumn("LinkerID", "", "Int", 14);
            }
        }
        public static CTableColumn IsCustBox
        {
            get
            {
                return new CTableColumn("IsCustBox", "", "Char", 15);
            }
        }
        public static CTableColumn IsPublic
        {
            get
            {
                return new CTableColumn("IsPublic", "", "Char", 16);
            }
        }
        #endregion

		/// <summary>
		/// The constructor is private, so objects come only from Instance. _arraylist keeps the
		/// column names in insertion order. _column_list maps each name to its caption text, which
		/// is empty for LinkerID and IsCustBox. _list maps each name to its CTableColumn.
		/// Hashtable.Add throws on a duplicate key, so a column name can be added only once.
		/// </summary>
		private CQueryPara_250058()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
            _arraylist = new ArrayList();
			// _viewname holds the same view name that every Query overload writes literally into
			// its SQL, so renaming the view means changing both places.
			_viewname = "v_BoxList";
			_arraylist.Add("BoxID");
			_column_list.Add("BoxID","箱子ID");
			_list.Add("BoxID", new CTableColumn("BoxID","", "Int",1));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID", new CTableColumn("ModuleID","", "Int",2));
			_arraylist.Add("ParentID");
			_column_list.Add("ParentID","上级箱ID");
			_list.Add("ParentID", new CTableColumn("ParentID","", "Int",3));
			_arraylist.Add("BoxName");
			_column_list.Add("BoxName","箱子名称");
			_list.Add("BoxName", new CTableColumn("BoxName","", "VarChar",4));
			_arraylist.Add("BoxType");
			_column_list.Add("BoxType","箱子类型");
			_list.Add("BoxType", new CTableColumn("BoxType","", "Int",5));
			_arraylist.Add("BoxValue");
			_column_list.Add("BoxValue","箱子值");
			_list.Add("BoxValue", new CTableColumn("BoxValue","", "Int",6));
			_arraylist.Add("Summary");
			_column_list.Add("Summary","备注说明");
			_list.Add("Summary", new CTableColumn("Summary","", "VarChar",7));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID", new CTableColumn("CustID","", "Int",8));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode", new CTableColumn("OpCode","", "VarChar",9));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID", new CTableColumn("SortID","", "Int",10));
			_arraylist.Add("ApproveStatusValue");
			_column_list.Add("ApproveStatusValue","审批状态值");
			_list.Add("ApproveStatusValue", new CTableColumn("ApproveStatusValue","", "VarChar",12));
			_arraylist.Add("ExecStatusValue");
			_column_list.Add("ExecStatusValue","执行状态值");
			_list.Add("ExecStatusValue", new CTableColumn("ExecStatusValue","", "VarChar",13));
			_arraylist.Add("ConditionSQL");
			_column_list.Add("ConditionSQL","SQL条件");
			_list.Add("ConditionSQL", new CTableColumn("ConditionSQL","", "VarChar",14));
			_arraylist.Add("LinkerID");
			_column_list.Add("LinkerID","");
			_list.Add("LinkerID", new CTableColumn("LinkerID","", "Int",14));
			_arraylist.Add("IsCustBox");
			_column_list.Add("IsCustBox","");
			_list.Add("IsCustBox", new CTableColumn("IsCustBox","", "Char",15));
			_arraylist.Add("IsPublic");
			_column_list.Add("IsPublic","是否公用查询箱");
			_list.Add("IsPublic", new CTableColumn("IsPublic","", "Char",16));
		}

        /// <summary>
        /// Runs the full constructor and returns a new object on every call.
        /// </summary>
        public static CQueryPara_250058 Instance()
        {
            return new CQueryPara_250058();
        }

        /// <summary>
        /// Registers a filter that pairs a column, raw value text and an operator. The value is
        /// later written into the where clause exactly as given, so a string value must already
        /// carry its SQL quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// C# allows any int in this cast to OperationMark, so a value with no named member is
        /// passed on unchanged to CQueryWherePara and later to ConvertOperationMark.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers a display column under the alias v_showcolumname. Query writes the pair as
        /// "column as alias".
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
        /// The using block disposes the connection as soon as the inner Query returns the
        /// DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
            using (v_connection)
            {
                return Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Builds one complete statement: the select list, then the where clause, then v_sort
        /// appended after a space exactly as given. v_sort must therefore contain its own "order
        /// by" keyword, or be empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_strselect = new StringBuilder();
            StringBuilder v_strwhere = new StringBuilder();

            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;

            // Each show column is written as "name as alias,", and the last comma is removed. For
            // example, BoxID shown as Id and BoxName shown as Name gives "select BoxID as
            // Id,BoxName as Name from v_BoxList with (nolock) ". The SQL Server nolock hint reads
            // without taking shared locks, so rows from uncommitted transactions can appear.
            if (v_showkeys.Length > 0)
            {
                v_strselect.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_strselect.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_strselect.Remove(v_strselect.Length - 1, 1);
                v_strselect.Append(" from v_BoxList with (nolock) ");
            }
            else
            {
                // When no show column is registered, every column of the view is selected.
                v_strselect.Append("select * from v_BoxList with (nolock) ");
            }

            // Each condition is written as "column op value and ", and removing the last four
            // characters drops the final "and ". Assuming the operator converts to "=", BoxType 2
            // and BoxValue 0 give " where BoxType = 2 and BoxValue = 0 ".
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

            // OtherWhere holds extra condition text and is treated as empty when it is only
            // whitespace. If conditions already exist it is joined with " and ", otherwise it
            // starts the clause with " where ".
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

            // The three parts are concatenated into one statement and run on the caller's
            // connection.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_strselect.ToString() + v_strwhere.ToString() + " " + v_sort, v_connection);
            return v_table;
        }

        /// <summary>
        /// Paged wrapper that handles the connection the same way as Query(string). The count comes
        /// back from the inner overload.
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
        /// Builds fragments rather than a full statement: a select list without "select", where
        /// text without "where", and a sort. Run receives these with the view name, page size and
        /// page index, and o_allrecord_cnt is passed by ref starting from 0.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended as a word to the sort. For example, "SortID" with desc
            // becomes "SortID desc", while none leaves v_sort unchanged.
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
                // "*" stands in the select list when no show column is registered.
                v_strselect.Append("*");
            }

            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_strwhere.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Drops the trailing "and " in the same way as the unpaged overload, but no "
                // where " prefix is written, because Run takes bare condition text.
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
                    // With no other conditions, OtherWhere on its own becomes the where fragment,
                    // again without the where keyword.
                    v_strwhere.Append(OtherWhere);
                }
            }

            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("v_BoxList", v_strwhere.ToString(), v_strselect.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_table;
        }

    }

}
