/*
 * Builds SQL Server queries over three views, v_SMSContent, v_SMSReceiver and v_SMSMessInfo, with
 * one query-parameter class per view; the classes differ only in view name and column list. Each
 * private constructor registers the view's columns in order, each with a caption and a
 * CTableColumn, and callers get an instance through Instance(). Callers record display columns and
 * filter conditions with the Add overloads, may set OtherWhere, and then call Query, which reads
 * the show and where keys from ParaDescription and joins them into SQL text. The unpaged Query
 * runs one complete select statement. The paged Query passes the view name, condition, column
 * list, sort and page settings to CSqlServerDataQueryAcess separately and gets the total row count
 * back.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Message
{
	/// <summary>
	/// Query parameters for the v_SMSContent view; the static properties give callers column
	/// descriptors to pass to Add.
	/// </summary>
	public class CQueryPara_150132 : CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn on every read, with the same name, type and number
		/// as the matching entry registered in the constructor; the numbers here are 3 and 5 to 8,
		/// not a run from 1.
		/// </summary>
		public static CTableColumn Priority													{get{return new CTableColumn("Priority","","Int",3);}}
		public static CTableColumn OpCode													{get{return new CTableColumn("OpCode","","VarChar",5);}}
		public static CTableColumn OpName													{get{return new CTableColumn("OpName","","VarChar",6);}}
		public static CTableColumn SendTime													{get{return new CTableColumn("SendTime","","DateTime",7);}}
		public static CTableColumn Status													{get{return new CTableColumn("Status","","Char",8);}}

		/// <summary>
		/// Private, so the only way to get an object is Instance(); it fills the inherited fields
		/// the base class works from.
		/// </summary>
		private CQueryPara_150132()
		{
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            // _arraylist keeps the column keys in registration order, which the two Hashtables do
            // not preserve.
            this._arraylist = new ArrayList();
            // The Query methods in this class spell the view name out literally in their SQL, so a
            // change here must be matched there.
            this._viewname = "v_SMSContent";


            // Each column is registered under the same key in all three collections: the ordered
            // list, the caption table and the descriptor table. Hashtable.Add throws when the key
            // is already present, so registering a column twice makes the constructor fail.
            this._arraylist.Add("Priority");
            this._column_list.Add("Priority", "优先级");
            this._list.Add("Priority", new CTableColumn("Priority","","Int",3));

            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode", "发送人编号");
            this._list.Add("OpCode", new CTableColumn("OpCode","","VarChar",5));

            this._arraylist.Add("OpName");
            this._column_list.Add("OpName", "发送人名称");
            this._list.Add("OpName", new CTableColumn("OpName","","VarChar",6));

            this._arraylist.Add("SendTime");
            this._column_list.Add("SendTime", "发送时间");
            this._list.Add("SendTime", new CTableColumn("SendTime","","DateTime",7));

            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status","","Char",8));

		}

        /// <summary>
        /// Returns a new object on every call, so conditions added to one instance never reach
        /// another.
        /// </summary>
        public static CQueryPara_150132 Instance()
        {
            CQueryPara_150132 obj = new CQueryPara_150132();
            return obj;
        }

        /// <summary>
        /// Records a filter condition; nothing is checked or quoted here, and the value text is
        /// later placed in the SQL exactly as given.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, for callers holding the operator as an integer; a C#
        /// enum cast accepts any int, including one that matches no OperationMark member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records a display column with an alias; the alias is written after "as" in the select
        /// list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records a display column without an explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates a connection from the current environment's connection string and passes it to
        /// the overload below; the using block disposes it once that call has returned its
        /// DataTable.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// v_sort is appended after one space at the very end of the statement, so it must be a
        /// complete clause such as "order by SendTime desc", or empty.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder selectsql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
			string[] keys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            // With show keys, the select list is "column as alias" pairs joined by commas; with
            // none, every column of the view is returned.
            if (keys.Length > 0)
            {
                selectsql.Append("select ");
                for (int i = 0; i < keys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(keys[i]);

                    // Example: show entries Priority as P and OpName as N give "select Priority as
                    // P,OpName as N," before the trailing comma is cut.
                    selectsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // Drops the comma left by the last loop pass; this branch runs only after at least
                // one pair was appended, so the cut never reaches into "select ".
                selectsql.Remove(selectsql.Length - 1, 1);
                // The nolock table hint makes SQL Server read the view without shared locks, so
                // rows from uncommitted transactions can appear.
                selectsql.Append(" from v_SMSContent with (nolock) ");
            }
            else
            {
                selectsql.Append("select * from v_SMSContent with (nolock) ");
            }

            // Where entries are joined with "and" only; an "or" between conditions can be
            // expressed only through OtherWhere.
            if (wherekeys.Length > 0)
            {
                wheresql.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    // ColumValue goes in as raw text, so a string or date value must already carry
                    // its quotes; for example, Status with value "'0'" yields "Status <op> '0' and
                    // ", where <op> is the text from ConvertOperationMark.
                    wheresql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", of the trailing " and ", leaving one
                // space: " where Priority <op> 1 and Status <op> '0' and " becomes " where
                // Priority <op> 1 and Status <op> '0' ".
                wheresql.Remove(wheresql.Length - 4, 4);
            }

            // OtherWhere is free SQL text added as one more condition; whether it is prefixed with
            // "and" or "where" depends on whether a where entry already opened the clause.
            if (this.OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    wheresql.Append(" where " + this.OtherWhere);
                }
            }

            // The statement is the select part, the where part, a space, then v_sort, sent as one
            // string over the caller's connection.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(selectsql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        /// <summary>
        /// Wraps the connection-taking paged overload with a connection built from the current
        /// environment and disposed when the call returns.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        
        
        /// <summary>
        /// 查询列
        /// </summary>
        /// <param name="v_pagesize">一页多少条</param>
        /// <param name="v_pageindex">第多少页</param>
        /// <param name="v_sort">排序动作</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">总共多少条记录</param>
        /// <param name="v_connection">连接值</param>
        /// <returns>数据集</returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // Unlike the unpaged overload, this one builds only fragments: a column list, a
            // condition without the "where" keyword, and a sort string. Assembling the paged
            // statement is left to Run.
            o_allrecord_cnt = 0;
            // The direction is appended to whatever v_sort holds; for example, "SendTime" with
            // desc becomes "SendTime desc". With none, v_sort passes through unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    // Any direction other than none and desc takes this branch.
                    v_sort += " asc";
                }
            }
            StringBuilder selectsql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
			string[] keys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;
            if (keys.Length > 0)
            {
                // Same "column as alias" list as the unpaged query, but without "select" or the
                // view name, which Run receives separately.
                for (int i = 0; i < keys.Length; i++)
                {
                    CQueryShowPara showpara = this.ParaDescription.GetShowPara(keys[i]);
                    selectsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                selectsql.Remove(selectsql.Length - 1, 1);
            }
            else
            {
                // With no show keys, the column list is just "*".
                selectsql.Append("*");
            }
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wherekeys[i]);
                    wheresql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Same trimming as the unpaged query; the condition starts directly with the first
                // column name because no " where " was written.
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no where entries, OtherWhere alone becomes the whole condition, with no
                    // leading keyword.
                    wheresql.Append(this.OtherWhere);
                }
            }
		 
            // Run receives the view name, condition, columns, sort, page size and page index, the
            // connection, and the count variable by ref. The count holds whatever Run writes into
            // it when the table is returned.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("v_SMSContent", wheresql.ToString(), selectsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
	}

	/// <summary>
	/// Same structure as the v_SMSContent class, for the v_SMSReceiver view with eight columns
	/// numbered 1 to 8.
	/// </summary>
	public class CQueryPara_150133 : CQueryParaBase
	{
		public static CTableColumn ReceiverID												{get{return new CTableColumn("ReceiverID","","Int",1);}}
		public static CTableColumn ContentID												{get{return new CTableColumn("ContentID","","Int",2);}}
		public static CTableColumn CustID													{get{return new CTableColumn("CustID","","Int",3);}}
		public static CTableColumn CustLinkerID												{get{return new CTableColumn("CustLinkerID","","Int",4);}}
		public static CTableColumn ReceiverOpCode											{get{return new CTableColumn("ReceiverOpCode","","VarChar",5);}}
		public static CTableColumn ReceiverOpName											{get{return new CTableColumn("ReceiverOpName","","VarChar",6);}}
		public static CTableColumn Mobile													{get{return new CTableColumn("Mobile","","VarChar",7);}}
		public static CTableColumn Status													{get{return new CTableColumn("Status","","Char",8);}}

		/// <summary>
		/// Registers the eight v_SMSReceiver columns in the order they will appear in _arraylist;
		/// the same keys must not be added twice.
		/// </summary>
		private CQueryPara_150133()
		{
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._viewname = "v_SMSReceiver";


            this._arraylist.Add("ReceiverID");
            this._column_list.Add("ReceiverID", "接收人ID");
            this._list.Add("ReceiverID", new CTableColumn("ReceiverID","","Int",1));

            this._arraylist.Add("ContentID");
            this._column_list.Add("ContentID", "短信内容ID");
            this._list.Add("ContentID", new CTableColumn("ContentID","","Int",2));

            this._arraylist.Add("CustID");
            this._column_list.Add("CustID", "客户ID");
            this._list.Add("CustID", new CTableColumn("CustID","","Int",3));

            this._arraylist.Add("CustLinkerID");
            this._column_list.Add("CustLinkerID", "客户联系人ID");
            this._list.Add("CustLinkerID", new CTableColumn("CustLinkerID","","Int",4));

            this._arraylist.Add("ReceiverOpCode");
            this._column_list.Add("ReceiverOpCode", "接收人OpCode");
            this._list.Add("ReceiverOpCode", new CTableColumn("ReceiverOpCode","","VarChar",5));

            this._arraylist.Add("ReceiverOpName");
            this._column_list.Add("ReceiverOpName", "接收人OpName");
            this._list.Add("ReceiverOpName", new CTableColumn("ReceiverOpName","","VarChar",6));

            this._arraylist.Add("Mobile");
            this._column_list.Add("Mobile", "手机号");
            this._list.Add("Mobile", new CTableColumn("Mobile","","VarChar",7));

            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status","","Char",8));

		}

        /// <summary>
        /// As in the other classes, each call yields a fresh object with its own recorded entries.
        /// </summary>
        public static CQueryPara_150133 Instance()
        {
            CQueryPara_150133 obj = new CQueryPara_150133();
            return obj;
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The integer is cast straight to OperationMark with no range check, as in the content
            // class.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override System.Data.DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Builds the same statement shape as the v_SMSContent query, with v_SMSReceiver named in
        /// both the explicit-column branch and the "select *" branch.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder selectsql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
			string[] keys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            if (keys.Length > 0)
            {
                selectsql.Append("select ");
                for (int i = 0; i < keys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(keys[i]);

                    selectsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                selectsql.Remove(selectsql.Length - 1, 1);
                selectsql.Append(" from v_SMSReceiver with (nolock) ");
            }
            else
            {
                selectsql.Append("select * from v_SMSReceiver with (nolock) ");
            }

            if (wherekeys.Length > 0)
            {
                wheresql.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    // Example: ContentID with value "12" yields "ContentID <op> 12 and " before
                    // the final "and " is trimmed.
                    wheresql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                wheresql.Remove(wheresql.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // The unpaged statement is a single string, so the " where " keyword must be
                    // written here when OtherWhere is the only condition.
                    wheresql.Append(" where " + this.OtherWhere);
                }
            }

            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(selectsql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        
        
        /// <summary>
        /// 查询列
        /// </summary>
        /// <param name="v_pagesize">一页多少条</param>
        /// <param name="v_pageindex">第多少页</param>
        /// <param name="v_sort">排序动作</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">总共多少条记录</param>
        /// <param name="v_connection">连接值</param>
        /// <returns>数据集</returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // An out parameter must be definitely assigned before it can be passed by ref to Run
            // below, so the count is set to 0 first.
            o_allrecord_cnt = 0;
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
            StringBuilder selectsql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
			string[] keys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;
            if (keys.Length > 0)
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    CQueryShowPara showpara = this.ParaDescription.GetShowPara(keys[i]);
                    selectsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                selectsql.Remove(selectsql.Length - 1, 1);
            }
            else
            {
                selectsql.Append("*");
            }
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wherekeys[i]);
                    wheresql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // As in the content class, OtherWhere is passed without a leading "where"
                    // because Run receives the condition on its own.
                    wheresql.Append(this.OtherWhere);
                }
            }
		 
            // Same call shape as the content paged query, naming v_SMSReceiver as the source.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("v_SMSReceiver", wheresql.ToString(), selectsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
	}

	/// <summary>
	/// Query parameters for v_SMSMessInfo, which declares fourteen columns, among them SMSMessType,
	/// SMSContent and LinkName; it declares no Status column.
	/// </summary>
	public class CQueryPara_150139 : CQueryParaBase
	{
		public static CTableColumn ContentID												{get{return new CTableColumn("ContentID","","Int",1);}}
		public static CTableColumn SMSMessType												{get{return new CTableColumn("SMSMessType","","VarChar",2);}}
		public static CTableColumn Priority													{get{return new CTableColumn("Priority","","Int",3);}}
		public static CTableColumn SMSContent												{get{return new CTableColumn("SMSContent","","VarChar",4);}}
		public static CTableColumn OpCode													{get{return new CTableColumn("OpCode","","VarChar",5);}}
		public static CTableColumn OpName													{get{return new CTableColumn("OpName","","VarChar",6);}}
		public static CTableColumn SendTime													{get{return new CTableColumn("SendTime","","DateTime",7);}}
		public static CTableColumn ReceiverID												{get{return new CTableColumn("ReceiverID","","Int",8);}}
		public static CTableColumn CustID													{get{return new CTableColumn("CustID","","Int",9);}}
		public static CTableColumn CustLinkerID												{get{return new CTableColumn("CustLinkerID","","Int",10);}}
		public static CTableColumn ReceiverOpCode											{get{return new CTableColumn("ReceiverOpCode","","VarChar",11);}}
		public static CTableColumn ReceiverOpName											{get{return new CTableColumn("ReceiverOpName","","VarChar",12);}}
		public static CTableColumn Mobile													{get{return new CTableColumn("Mobile","","VarChar",13);}}
		public static CTableColumn LinkName													{get{return new CTableColumn("LinkName","","VarChar",14);}}

		/// <summary>
		/// Fourteen columns numbered 1 to 14; Priority, OpCode, OpName and SendTime carry the same
		/// numbers here as in the v_SMSContent class.
		/// </summary>
		private CQueryPara_150139()
		{
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._viewname = "v_SMSMessInfo";


            this._arraylist.Add("ContentID");
            this._column_list.Add("ContentID", "短信内容ID");
            this._list.Add("ContentID", new CTableColumn("ContentID","","Int",1));

            this._arraylist.Add("SMSMessType");
            this._column_list.Add("SMSMessType", "短信类型");
            this._list.Add("SMSMessType", new CTableColumn("SMSMessType","","VarChar",2));

            this._arraylist.Add("Priority");
            this._column_list.Add("Priority", "优先级");
            this._list.Add("Priority", new CTableColumn("Priority","","Int",3));

            this._arraylist.Add("SMSContent");
            this._column_list.Add("SMSContent", "短信内容");
            this._list.Add("SMSContent", new CTableColumn("SMSContent","","VarChar",4));

            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode", "发送人编号");
            this._list.Add("OpCode", new CTableColumn("OpCode","","VarChar",5));

            this._arraylist.Add("OpName");
            this._column_list.Add("OpName", "发送人名称");
            this._list.Add("OpName", new CTableColumn("OpName","","VarChar",6));

            this._arraylist.Add("SendTime");
            this._column_list.Add("SendTime", "发送时间");
            this._list.Add("SendTime", new CTableColumn("SendTime","","DateTime",7));

            this._arraylist.Add("ReceiverID");
            this._column_list.Add("ReceiverID", "接收ID");
            this._list.Add("ReceiverID", new CTableColumn("ReceiverID","","Int",8));

            this._arraylist.Add("CustID");
            this._column_list.Add("CustID", "客户ID");
            this._list.Add("CustID", new CTableColumn("CustID","","Int",9));

            this._arraylist.Add("CustLinkerID");
            this._column_list.Add("CustLinkerID", "客户联系人ID");
            this._list.Add("CustLinkerID", new CTableColumn("CustLinkerID","","Int",10));

            this._arraylist.Add("ReceiverOpCode");
            this._column_list.Add("ReceiverOpCode", "接收人OpCode");
            this._list.Add("ReceiverOpCode", new CTableColumn("ReceiverOpCode","","VarChar",11));

            this._arraylist.Add("ReceiverOpName");
            this._column_list.Add("ReceiverOpName", "接收人OpName");
            this._list.Add("ReceiverOpName", new CTableColumn("ReceiverOpName","","VarChar",12));

            this._arraylist.Add("Mobile");
            this._column_list.Add("Mobile", "手机");
            this._list.Add("Mobile", new CTableColumn("Mobile","","VarChar",13));

            this._arraylist.Add("LinkName");
            this._column_list.Add("LinkName", "联系人名称");
            this._list.Add("LinkName", new CTableColumn("LinkName","","VarChar",14));

		}

        /// <summary>
        /// Returns a new object per call; conditions recorded on one instance stay with it.
        /// </summary>
        public static CQueryPara_150139 Instance()
        {
            CQueryPara_150139 obj = new CQueryPara_150139();
            return obj;
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override System.Data.DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Same statement shape as the other unpaged queries, against v_SMSMessInfo.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder selectsql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
			string[] keys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            if (keys.Length > 0)
            {
                selectsql.Append("select ");
                for (int i = 0; i < keys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(keys[i]);

                    selectsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                selectsql.Remove(selectsql.Length - 1, 1);
                selectsql.Append(" from v_SMSMessInfo with (nolock) ");
            }
            else
            {
                selectsql.Append("select * from v_SMSMessInfo with (nolock) ");
            }

            if (wherekeys.Length > 0)
            {
                wheresql.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    wheresql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                wheresql.Remove(wheresql.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    wheresql.Append(" where " + this.OtherWhere);
                }
            }

            // Example: with no show or where entries, an empty OtherWhere and an empty v_sort, the
            // text sent is "select * from v_SMSMessInfo with (nolock) " followed by one more
            // space.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(selectsql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        
        
        /// <summary>
        /// 查询列
        /// </summary>
        /// <param name="v_pagesize">一页多少条</param>
        /// <param name="v_pageindex">第多少页</param>
        /// <param name="v_sort">排序动作</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">总共多少条记录</param>
        /// <param name="v_connection">连接值</param>
        /// <returns>数据集</returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // Set first so the out parameter is assigned before being passed by ref to Run.
            o_allrecord_cnt = 0;
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    // A desc direction with an empty v_sort still appends the suffix, giving "
                    // desc" as the sort text.
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            StringBuilder selectsql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
			string[] keys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;
            if (keys.Length > 0)
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    CQueryShowPara showpara = this.ParaDescription.GetShowPara(keys[i]);
                    selectsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                selectsql.Remove(selectsql.Length - 1, 1);
            }
            else
            {
                // The "*" fallback means every view column is returned when no Add call recorded a
                // display column.
                selectsql.Append("*");
            }
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wherekeys[i]);
                    wheresql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // The condition is left without "where", as Run receives it as a separate
                // argument.
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    wheresql.Append(this.OtherWhere);
                }
            }
		 
            // Page size and index are passed through untouched; how they map to rows is decided
            // inside Run.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("v_SMSMessInfo", wheresql.ToString(), selectsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
	}
}
