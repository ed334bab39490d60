/*
 * Builds and runs SQL Server queries on the person_addr view from the conditions and display
 * columns a caller registers, with one unpaged and one paged query path. The static column
 * properties and the constructor describe the same fifteen columns, each with a name, SQL type and
 * ordinal. The Add overloads store where or show entries in the per-instance parameter collection.
 * Both Query paths then read show keys, where keys and OtherWhere through ParaDescription and turn
 * them into SQL text. The overloads without a connection argument create one from the current
 * environment's connection string and dispose it when the inner call returns.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
using System.Collections.Generic;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Public
{
    public class CQueryPara_250162: CQueryParaBase
    {
		/// <summary>
		/// Each column property builds a new CTableColumn on every read. The ordinals run from 1 to
		/// 15, in the same order in which the constructor adds the names.
		/// </summary>
		public static CTableColumn ID 
		{ 
			get { return new CTableColumn("ID","","Int",1); } 
		}
        public static CTableColumn OpCode
        {
            get { return new CTableColumn("OpCode", "", "VarChar", 2); }
        }
        public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName", "", "VarChar", 3); }
        }
        public static CTableColumn OpEName
        {
            get { return new CTableColumn("OpEName", "", "VarChar", 4); }
        }
        public static CTableColumn OrganizeID
        {
            get { return new CTableColumn("OrganizeID", "", "Int", 5); }
        }
        public static CTableColumn Position
        {
            get { return new CTableColumn("Position", "", "Int", 6); }
        }
        public static CTableColumn Sex
        {
            get { return new CTableColumn("Sex", "", "Char", 7); }
        }
        public static CTableColumn EmailAddr
        {
            get { return new CTableColumn("EmailAddr", "", "VarChar", 8); }
        }
        public static CTableColumn HomeAddr
        {
            get { return new CTableColumn("HomeAddr", "", "VarChar", 9); }
        }
        public static CTableColumn Mobile
        {
            get { return new CTableColumn("Mobile", "", "VarChar",10); }
        }
        public static CTableColumn Tel
        {
            get { return new CTableColumn("Tel", "", "VarChar",11); }
        }
        public static CTableColumn Msn
        {
            get { return new CTableColumn("Msn", "", "VarChar", 12); }
        }
        public static CTableColumn QQ
        {
            get { return new CTableColumn("QQ", "", "VarChar",13); }
        }
        public static CTableColumn Summary
        {
            get { return new CTableColumn("Summary", "", "VarChar",14); }
        }
        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char", 15); }
        }
        /// <summary>
        /// The constructor is private, so objects come only from Instance. Three structures are
        /// kept in step for every column. _arraylist keeps the column order, _column_list maps each
        /// name to its display caption (empty for ID and Status), and _list maps each name to a
        /// descriptor equal to its static property. Hashtable.Add throws on a duplicate key, so
        /// each name may appear only once.
        /// </summary>
        private CQueryPara_250162()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The view name matches the table name that both Query paths write into their SQL.
            _viewname = "person_addr";
			_arraylist.Add("ID");
			_column_list.Add("ID","");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "用户编号");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 2));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "姓名");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 3));
            _arraylist.Add("OpEName");
            _column_list.Add("OpEName", "英文姓名");
            _list.Add("OpEName", new CTableColumn("OpEName", "", "VarChar", 4));
            _arraylist.Add("OrganizeID");
            _column_list.Add("OrganizeID", "组织");
            _list.Add("OrganizeID", new CTableColumn("OrganizeID", "", "Int", 5));
            _arraylist.Add("Position");
            _column_list.Add("Position", "职务");
            _list.Add("Position", new CTableColumn("Position", "", "Int", 6));
            _arraylist.Add("Sex");
            _column_list.Add("Sex", "性别");
            _list.Add("Sex", new CTableColumn("Sex", "", "Char", 7));
            _arraylist.Add("EmailAddr");
            _column_list.Add("EmailAddr", "邮件地址");
            _list.Add("EmailAddr", new CTableColumn("EmailAddr", "", "VarChar", 8));
            _arraylist.Add("HomeAddr");
            _column_list.Add("HomeAddr", "家庭住址");
            _list.Add("HomeAddr", new CTableColumn("HomeAddr", "", "VarChar", 9));
            _arraylist.Add("Mobile");
            _column_list.Add("Mobile", "手机");
            _list.Add("Mobile", new CTableColumn("Mobile", "", "VarChar", 10));
            _arraylist.Add("Tel");
            _column_list.Add("Tel", "电话");
            _list.Add("Tel", new CTableColumn("Tel", "", "VarChar", 11));
            _arraylist.Add("Msn");
            _column_list.Add("Msn", "MSN");
            _list.Add("Msn", new CTableColumn("Msn", "", "VarChar", 12));
            _arraylist.Add("QQ");
            _column_list.Add("QQ", "QQ");
            _list.Add("QQ", new CTableColumn("QQ", "", "VarChar", 13));
            _arraylist.Add("Summary");
            _column_list.Add("Summary", "备注");
            _list.Add("Summary", new CTableColumn("Summary", "", "VarChar", 14));
            _arraylist.Add("Status");
            _column_list.Add("Status", "");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 15));
        }
        /// <summary>
        /// Each call returns a new object with its own parameter collection, so conditions added on
        /// one instance never reach another.
        /// </summary>
        public static CQueryPara_250162 Instance()
        {
            return new CQueryPara_250162();
        }
        #region Add
        /// <summary>
        /// Registers a where condition. Query writes ColumValue into the SQL text exactly as given,
        /// so a text value must carry its own quotes. For example, OpCode with "'A01'" becomes
        /// "OpCode &lt;mark&gt; 'A01'", where the mark comes from ConvertOperationMark.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(
                CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation)
                );
        }
        /// <summary>
        /// The int is cast straight to OperationMark, and any number passes the cast unchecked.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(
                CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation)
                );
        }
        /// <summary>
        /// Registers a display column that Query emits as "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion

        #region Query(sort)
        /// <summary>
        /// The using block disposes the connection even when the inner Query throws.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection _connecton = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dTable = Query(v_sort, _connecton);
                return dTable;
            }
        }
        /// <summary>
        /// Produces one complete statement: the select list, the where clause, OtherWhere, then
        /// v_sort appended verbatim after a space. Because of that, v_sort must be a full trailing
        /// clause such as "order by OpName desc", or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder ShowSB = new StringBuilder();
            StringBuilder WhereSB = new StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;

            if (_showkeys.Length > 0)
            {
                ShowSB.Append("select ");
                for (int si = 0; si < _showkeys.Length; si++)
                {
                    CQueryShowPara csp = ParaDescription.GetShowPara(_showkeys[si]);
                    ShowSB.Append(csp.ColumName.Name + " as " + csp.ShowColumName + ",");
                }
                // Drops the comma after the last column. With OpCode shown as Code and OpName as
                // Name, the text becomes "select OpCode as Code,OpName as Name from person_addr
                // with (nolock) ".
                ShowSB.Remove(ShowSB.Length - 1, 1);
                ShowSB.Append(" from person_addr with (nolock) ");
            }
            else
            {
                ShowSB.Append("select * from person_addr with (nolock) ");
            }
            if (_wherekeys.Length > 0)
            {
                WhereSB.Append(" where ");
                for (int wi = 0; wi < _wherekeys.Length; wi++)
                {
                    CQueryWherePara cwp = ParaDescription.GetWherePara(_wherekeys[wi]);
                    WhereSB.Append(cwp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cwp.Operation) + " " + cwp.ColumValue + " and ");
                }
                // Removing four characters strips "and " but keeps the space before it. For
                // example, "Sex = 'M' and " becomes "Sex = 'M' ".
                WhereSB.Remove(WhereSB.Length - 4, 4);
            }
            // OtherWhere is raw condition text. It is joined with "and" when conditions already
            // exist; otherwise it opens the where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (WhereSB.Length > 0)
                {
                    WhereSB.Append(" and " + OtherWhere);
                }
                else
                {
                    WhereSB.Append(" where " + OtherWhere);
                }
            }
            // Runs the assembled text on the caller's connection and returns the resulting table.
            DataTable dTable = CSqlServerDataQueryAcess.Instance().Run(
                ShowSB.ToString() + 
                WhereSB.ToString() + 
                " " + v_sort, v_connection);
            return dTable; 
        }
        #endregion

        #region Query(page)
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;            
            using (SqlConnection _connecton = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dTable = Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _connecton);
                return dTable;
            }
        }
        /// <summary>
        /// Unlike the unpaged overload, this one hands the pieces to Run separately: the view name,
        /// the condition body without a where keyword, the column list, the sort expression, the
        /// page size and the page index. Run reports the total row count through ref. Here v_sort
        /// is a bare column expression, not an order by clause.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // With none, v_sort is left unchanged. With desc, "OpName" becomes "OpName desc". Any
            // other direction appends " asc".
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
            StringBuilder ShowSB = new StringBuilder();
            StringBuilder WhereSB = new StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;
 
            if (_showkeys.Length > 0)
            {
                for (int si = 0; si < _showkeys.Length; si++)
                {
                    CQueryShowPara csp = ParaDescription.GetShowPara(_showkeys[si]);
                    ShowSB.Append(csp.ColumName.Name + " as " + csp.ShowColumName + ",");
                }
                ShowSB.Remove(ShowSB.Length - 1, 1);
            }
            else
            {
                // With no display columns registered, the paged query selects every column.
                ShowSB.Append("*");
            }
            if (_wherekeys.Length > 0)
            {
                for (int wi = 0; wi < _wherekeys.Length; wi++)
                {
                    CQueryWherePara cwp = ParaDescription.GetWherePara(_wherekeys[wi]);
                    WhereSB.Append(cwp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cwp.Operation) + " " + cwp.ColumValue + " and ");
                }
                // Strips the trailing "and " exactly as the unpaged overload does.
                WhereSB.Remove(WhereSB.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (WhereSB.Length > 0)
                {
                    WhereSB.Append(" and " + OtherWhere);
                }
                else
                {
                    // No where keyword is added here, matching the condition list built above.
                    WhereSB.Append(OtherWhere);
                }
            }
            // o_allrecord_cnt enters as 0 and holds whatever total Run writes back through ref.
            DataTable dTable = CSqlServerDataQueryAcess.Instance().Run(
                "person_addr",
                WhereSB.ToString(),
                ShowSB.ToString(),
                v_sort,
                v_pagesize,
                v_pageindex,v_connection,
                ref o_allrecord_cnt);
            return dTable;                                         
        }
        #endregion
    }
}
