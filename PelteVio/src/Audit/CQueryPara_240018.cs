/*
 * Builds and runs SELECT queries against the vAuditPerson view, using the output columns and
 * filter conditions collected on the instance. The constructor registers the ten known columns in
 * three lookup tables, and the static properties hand out matching column descriptors. The Add
 * overloads record either a filter (column, value, operator) or an output column. Each Query
 * overload turns the show and where keys from ParaDescription, plus the free-text OtherWhere, into
 * SQL text. The unpaged pair runs one complete statement, while the paged pair hands the column
 * list, condition and sort separately to a paging Run call; the overloads without a connection
 * build one from the current environment and dispose it afterwards.
 */
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace PelteVio.Audit
{
	public class CQueryPara_240018 : CQueryParaBase
	{
        /// <summary>
        /// Each access builds a new descriptor whose name, type and ordinal match the entry the
        /// constructor stores under the same key in _list; the second argument is empty for some
        /// columns and carries a Dict-prefixed name for others.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn AuditPersonID
        {
            get { return new CTableColumn("AuditPersonID", "", "Int", 1); }
        }

        public static EvlaRa.DataLib.CTableColumn AuditFlowID
        {
            get { return new CTableColumn("AuditFlowID", "", "Int", 2); }
        }

        public static EvlaRa.DataLib.CTableColumn AuditLevelID
        {
            get { return new CTableColumn("AuditLevelID", "", "Int", 3); }
        }

        public static EvlaRa.DataLib.CTableColumn PersonType
        {
            get { return new CTableColumn("PersonType", "DictPersonType", "Int", 4); }
        }

        public static EvlaRa.DataLib.CTableColumn OrganizeID
        {
            get { return new CTableColumn("OrganizeID", "DictOrganize", "Int", 5); }
        }

        public static EvlaRa.DataLib.CTableColumn Position
        {
            get { return new CTableColumn("Position", "DictPosition", "Int", 6); }
        }

        public static EvlaRa.DataLib.CTableColumn OpCode
        {
            get { return new CTableColumn("OpCode", "DictUser", "VarChar", 7); }
        }

        public static EvlaRa.DataLib.CTableColumn UserGroupID
        {
            get { return new CTableColumn("UserGroupID", "DictUserGroup", "Int", 8); }
        }

        public static EvlaRa.DataLib.CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char", 9); }
        }

        public static EvlaRa.DataLib.CTableColumn WhereSQL
        {
            get { return new CTableColumn("WhereSQL", "", "VarChar", 10); }
        }

		/// <summary>
		/// Fills three tables keyed by column name: _arraylist keeps declaration order,
		/// _column_list maps each name to its caption text (empty for AuditPersonID), and _list
		/// maps it to its CTableColumn. Hashtable.Add throws on a repeated key, so each name can be
		/// registered only once.
		/// </summary>
		private CQueryPara_240018()
		{
			this._propertycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
			// The Query methods below write vAuditPerson literally in their SQL rather than
			// reading _viewname, so renaming the view means changing both places.
			this._viewname = "vAuditPerson";

			_arraylist.Add("AuditPersonID");
			_column_list.Add("AuditPersonID", "");
			_list.Add("AuditPersonID", new CTableColumn("AuditPersonID", "", "Int", 1));

			_arraylist.Add("AuditFlowID");
			_column_list.Add("AuditFlowID", "审批流程");
			_list.Add("AuditFlowID", new CTableColumn("AuditFlowID", "", "Int", 2));

			_arraylist.Add("AuditLevelID");
			_column_list.Add("AuditLevelID", "审批级别");
			_list.Add("AuditLevelID", new CTableColumn("AuditLevelID", "", "Int", 3));

			_arraylist.Add("PersonType");
			_column_list.Add("PersonType", "人员类型");
			_list.Add("PersonType", new CTableColumn("PersonType", "DictPersonType", "Int", 4));

			_arraylist.Add("OrganizeID");
			_column_list.Add("OrganizeID", "组织机构");
			_list.Add("OrganizeID", new CTableColumn("OrganizeID", "DictOrganize", "Int", 5));

			_arraylist.Add("Position");
			_column_list.Add("Position", "岗位");
			_list.Add("Position", new CTableColumn("Position", "DictPosition", "Int", 6));

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "审批人");
			_list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 7));

			_arraylist.Add("UserGroupID");
			_column_list.Add("UserGroupID", "用户组");
			_list.Add("UserGroupID", new CTableColumn("UserGroupID", "DictUserGroup", "Int", 8));

			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new CTableColumn("Status", "", "Char", 9));

			_arraylist.Add("WhereSQL");
			_column_list.Add("WhereSQL", "条件SQL");
			_list.Add("WhereSQL", new CTableColumn("WhereSQL", "", "VarChar", 10));
		}


		/// <summary>
		/// The constructor is private, so this is the way to get an object, and it returns a new
		/// one on every call.
		/// </summary>
		public static CQueryPara_240018 Instance()
		{
			return new CQueryPara_240018();
		}


		/// <summary>
		/// Records a filter condition; the value and operator are kept as given and only become SQL
		/// text when a Query overload runs.
		/// </summary>
		public override void Add(CTableColumn v_columnname,String v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// The int is cast straight to OperationMark; C# accepts any int in this cast, including
		/// values that match no defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,String v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Records an output column together with the alias that Query writes after "as".
		/// </summary>
		public override void Add(CTableColumn v_columnname,String v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}		

		/// <summary>
		/// The using block disposes the connection once the inner overload returns; the DataTable
		/// it produced is handed back to the caller.
		/// </summary>
		public override DataTable Query(String v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
                return this.Query(v_sort, v_connection);
			}
		}

        /// <summary>
        /// 单表查询
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <param name="v_connection">执行sql连接</param>
        /// <returns></returns>
        public override DataTable Query(String v_sort, SqlConnection v_connection)
        {
            // v_sqlcmd holds the select ... from part and v_condition the where part; they are
            // joined with v_sort only in the Run call.
            StringBuilder v_sqlcmd = new StringBuilder();
            StringBuilder v_condition = new StringBuilder();
            //构造输出列Key列表
            String[] v_showkeys = this.ParaDescription.ShowKeys;
            String[] v_wherekeys = this.ParaDescription.WhereKeys;


            if (v_showkeys.Length > 0)
            {
                v_sqlcmd.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[i]);
                    // Each output column becomes "Name as Alias," and the trailing comma after the
                    // last one is removed right after the loop.
                    v_sqlcmd.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_sqlcmd.Remove(v_sqlcmd.Length - 1, 1);
                v_sqlcmd.Append(" from vAuditPerson with (nolock) ");
            }
            else
            {
                // With no output columns recorded, every column of the view is returned.
                v_sqlcmd.Append("select * from vAuditPerson with (nolock) ");
            }
            
            if (v_wherekeys.Length > 0)
            {
                v_condition.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    // ColumValue is inserted unchanged, so a text value must already carry its SQL
                    // quotes. For example, Status with an operator text of "=" and a value of
                    // "'1'" gives "Status = '1' and ".
                    v_condition.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");                        
                }
                // Drops the last four characters "and " but keeps the space before them, so "
                // where Status = '1' and " becomes " where Status = '1' ".
                v_condition.Remove(v_condition.Length - 4, 4);
            }

            // OtherWhere is raw SQL: it is joined with " and " after keyed conditions, or it opens
            // its own where clause when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_condition.Length > 0)
                {
                    v_condition.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_condition.Append(" where " + this.OtherWhere);
                }
            }


            // v_sort follows after a single space exactly as given, so it must be a complete
            // clause such as an order by, or empty.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_sqlcmd.ToString() + v_condition.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        /// <summary>
        /// 单表查询
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <returns></returns>
        public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, String v_sort, OrderDirection v_orderdirection,out Int32 o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }

        /// <summary>
        /// 单表查询
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <param name="v_connection">执行sql连接</param>
        /// <returns></returns>
        public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, String v_sort, OrderDirection v_orderdirection,out Int32 o_allrecord_cnt, SqlConnection v_connection)
        {
            // An out parameter is unassigned on entry, so it is set to 0 here before being passed
            // by ref to Run, which supplies the total row count.
            o_allrecord_cnt = 0;
            // Here v_sort is the bare sort expression: desc appends " desc", any direction other
            // than none or desc appends " asc", and none leaves it untouched. For example,
            // "AuditFlowID" with desc becomes "AuditFlowID desc".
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


            StringBuilder v_sqlcmd = new StringBuilder();
            StringBuilder v_condition = new StringBuilder();
            //构造输出列Key列表
            String[] v_showkeys = this.ParaDescription.ShowKeys;
            String[] v_wherekeys = this.ParaDescription.WhereKeys;

            // Only the column list is built here, without select or from, because Run receives the
            // view name separately.
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_sqlcmd.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_sqlcmd.Remove(v_sqlcmd.Length - 1, 1);
            }
            else
            {
                v_sqlcmd.Append("*");
            }
            
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_condition.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");                        
                }
                // Trims the condition the same way as the unpaged query, but no " where " is
                // added, so the text starts directly with the first column name.
                v_condition.Remove(v_condition.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (v_condition.Length > 0)
                {
                    v_condition.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no keyed conditions, OtherWhere is passed on alone, again without a
                    // where keyword.
                    v_condition.Append(this.OtherWhere);
                }
            }

            // The view name, condition, column list and sort go to Run as separate arguments,
            // together with page size and page index; o_allrecord_cnt is set through the ref
            // argument.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vAuditPerson", v_condition.ToString(), v_sqlcmd.ToString(), v_sort, v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);
            return dt;
        }
	}
}
