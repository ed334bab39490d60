/*
 * Queries vEmailRecRule, which combines rule columns with Pop3ID, NowOpCode and NowRecNum, using
 * the same CQueryParaBase pattern. Sixteen static descriptors name its columns, and the private
 * constructor registers each one under its name with a label and descriptor. Callers create an
 * object with Instance, add output fields and conditions with Add, then run a Query overload. That
 * overload builds either a full select statement or, when paging, separate column, condition and
 * sort strings that go to CSqlServerDataQueryAcess.Run with the name vEmailRecRule. The overloads
 * without a connection argument create one from CEnvironment's current connection string.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	/// <summary>
	///vEmailRecRule
	///</summary>
	public class CQueryPara_20062: CQueryParaBase
	{
		#region 字段列表

		/// <summary>
		///Pop3ID
		///</summary>
		public static CTableColumn Pop3ID
		{
			get
			{
				// A new CTableColumn is returned on every read, holding the name, an empty second
				// argument, the type name and an ordinal from 1 to 16 that matches the
				// registration order below.
				return new CTableColumn("Pop3ID", "", "Int", 1);
			}
		}	

		/// <summary>
		///规则编号
		///</summary>
		public static CTableColumn RuleID
		{
			get
			{
				return new CTableColumn("RuleID", "", "Int", 2);
			}
		}	

		/// <summary>
		///NowOpCode
		///</summary>
		public static CTableColumn NowOpCode
		{
			get
			{
				return new CTableColumn("NowOpCode", "", "VarChar", 3);
			}
		}	

		/// <summary>
		///NowRecNum
		///</summary>
		public static CTableColumn NowRecNum
		{
			get
			{
				return new CTableColumn("NowRecNum", "", "Int", 4);
			}
		}	

		/// <summary>
		///规则名称
		///</summary>
		public static CTableColumn RuleName
		{
			get
			{
				return new CTableColumn("RuleName", "", "VarChar", 5);
			}
		}	

		/// <summary>
		///条件
		///</summary>
		public static CTableColumn RuleCondition
		{
			get
			{
				return new CTableColumn("RuleCondition", "", "Int", 6);
			}
		}	

		/// <summary>
		///操作符
		///</summary>
		public static CTableColumn RuleOper
		{
			get
			{
				return new CTableColumn("RuleOper", "", "Int", 7);
			}
		}	

		/// <summary>
		///值
		///</summary>
		public static CTableColumn RuleValue
		{
			get
			{
				return new CTableColumn("RuleValue", "", "VarChar", 8);
			}
		}	

		/// <summary>
		///动作
		///</summary>
		public static CTableColumn RuleAction
		{
			get
			{
				return new CTableColumn("RuleAction", "", "Int", 9);
			}
		}	

		/// <summary>
		///目标
		///</summary>
		public static CTableColumn RuleDes
		{
			get
			{
				return new CTableColumn("RuleDes", "", "Int", 10);
			}
		}	

		/// <summary>
		///动作值
		///</summary>
		public static CTableColumn ActionValue
		{
			get
			{
				return new CTableColumn("ActionValue", "", "VarChar", 11);
			}
		}	

		/// <summary>
		///指定操作员
		///</summary>
		public static CTableColumn SpecialUser
		{
			get
			{
				return new CTableColumn("SpecialUser", "", "VarChar", 12);
			}
		}	

		/// <summary>
		///满足后处理方式
		///</summary>
		public static CTableColumn AfterAction
		{
			get
			{
				return new CTableColumn("AfterAction", "", "Int", 13);
			}
		}	

		/// <summary>
		///抄送客户共享操作员范围
		///</summary>
		public static CTableColumn CustShareRange
		{
			get
			{
				return new CTableColumn("CustShareRange", "", "Int", 14);
			}
		}	

		/// <summary>
		///指定职务
		///</summary>
		public static CTableColumn Desposition
		{
			get
			{
				return new CTableColumn("Desposition", "", "Int", 15);
			}
		}	

		/// <summary>
		///SortID
		///</summary>
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID", "", "Int", 16);
			}
		}	

		#endregion


		#region Constructor

		/// <summary>
		/// Private, so objects come only from Instance. _viewname repeats the name that the Query
		/// methods spell out in their SQL.
		/// </summary>
		private CQueryPara_20062()
		{
			this._propertycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
			this._viewname = "vEmailRecRule";
			
			// Each column adds three entries under one key: its order in _arraylist, its label in
			// _column_list and its CTableColumn in _list. A repeated key would make Hashtable.Add
			// throw ArgumentException while constructing.
			this._arraylist.Add("Pop3ID");
			// Pop3ID uses its own name as its label.
			this._column_list.Add("Pop3ID", "Pop3ID");
			this._list.Add("Pop3ID",CQueryPara_20062.Pop3ID);

			this._arraylist.Add("RuleID");
			this._column_list.Add("RuleID", "规则编号");
			this._list.Add("RuleID",CQueryPara_20062.RuleID);

			this._arraylist.Add("NowOpCode");
			// NowOpCode, NowRecNum and SortID are registered with empty labels.
			this._column_list.Add("NowOpCode", "");
			this._list.Add("NowOpCode",CQueryPara_20062.NowOpCode);

			this._arraylist.Add("NowRecNum");
			this._column_list.Add("NowRecNum", "");
			this._list.Add("NowRecNum",CQueryPara_20062.NowRecNum);

			this._arraylist.Add("RuleName");
			this._column_list.Add("RuleName", "规则名称");
			this._list.Add("RuleName",CQueryPara_20062.RuleName);

			this._arraylist.Add("RuleCondition");
			this._column_list.Add("RuleCondition", "条件");
			this._list.Add("RuleCondition",CQueryPara_20062.RuleCondition);

			this._arraylist.Add("RuleOper");
			this._column_list.Add("RuleOper", "操作符");
			this._list.Add("RuleOper",CQueryPara_20062.RuleOper);

			this._arraylist.Add("RuleValue");
			this._column_list.Add("RuleValue", "值");
			this._list.Add("RuleValue",CQueryPara_20062.RuleValue);

			this._arraylist.Add("RuleAction");
			this._column_list.Add("RuleAction", "动作");
			this._list.Add("RuleAction",CQueryPara_20062.RuleAction);

			this._arraylist.Add("RuleDes");
			this._column_list.Add("RuleDes", "目标");
			this._list.Add("RuleDes",CQueryPara_20062.RuleDes);

			this._arraylist.Add("ActionValue");
			this._column_list.Add("ActionValue", "动作值");
			this._list.Add("ActionValue",CQueryPara_20062.ActionValue);

			this._arraylist.Add("SpecialUser");
			this._column_list.Add("SpecialUser", "指定操作员");
			this._list.Add("SpecialUser",CQueryPara_20062.SpecialUser);

			this._arraylist.Add("AfterAction");
			this._column_list.Add("AfterAction", "满足后处理方式");
			this._list.Add("AfterAction",CQueryPara_20062.AfterAction);

			this._arraylist.Add("CustShareRange");
			this._column_list.Add("CustShareRange", "抄送客户共享操作员范围");
			this._list.Add("CustShareRange",CQueryPara_20062.CustShareRange);

			// The key and column name are "Desposition", exactly as spelled in the descriptor
			// above.
			this._arraylist.Add("Desposition");
			this._column_list.Add("Desposition", "指定职务");
			this._list.Add("Desposition",CQueryPara_20062.Desposition);

			this._arraylist.Add("SortID");
			this._column_list.Add("SortID", "");
			this._list.Add("SortID",CQueryPara_20062.SortID);

		}

		#endregion
		
		#region Instance()
		/// <summary>
		/// 返回实例化对象
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_20062 Instance()
		{
			// Returns a newly constructed object with all sixteen columns registered on every
			// call.
			return new CQueryPara_20062();
		}
		#endregion
		#region Add

        /// <summary>
        /// 添加查询条件(SQL查询条件)
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">操作符(OperationMark 枚举类型)</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// The condition is wrapped in a CQueryWherePara and stored in _propertycollection.
			// Query emits it as name, operator text and value, inserting the value text unchanged,
			// so string values need their own quotes.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

        /// <summary>
        /// 添加查询条件(SQL查询条件)
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">操作符(int 类型数字1,2,3,4,5,6,7)</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The integer operator is cast straight to OperationMark, so it must equal one of that
            // enum's underlying values.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        
        /// <summary>
        /// 添加查询字段
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_showcolumname">显示字段名称</param>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Adds an output field whose alias is written after "as" in the select list exactly as
			// supplied.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
        
        /// <summary>
        /// 添加查询字段
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        public override void Add(CTableColumn v_columnname)
		{
			// No alias is passed here, so the ShowColumName that Query reads is whatever
			// CQueryShowPara.Instance sets.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		#endregion

        #region Query

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="v_sort">排序,这个参数里面不用输入Order by关键字,只需输入字段与排序方法既可,例如 UserID Desc</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // A new, closed SqlConnection is passed to the overload that takes a connection.
            // Leaving the using block disposes it after that overload returns.
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {//执行查询

            System.Text.StringBuilder v_columns = new System.Text.StringBuilder();
            System.Text.StringBuilder v_wheres = new System.Text.StringBuilder();
            //生成查询字段
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            // Show fields become "Name as alias," items. With none recorded, all columns are
            // selected instead.
            if (v_showkeys.Length > 0)
            {
                v_columns.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_temp = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_columns.Append(v_temp.ColumName.Name + " as " + v_temp.ShowColumName + ",");
                }
                // Removes only the final comma, so "Pop3ID as Pop3ID,SortID as SortID," ends as
                // "Pop3ID as Pop3ID,SortID as SortID".
                v_columns.Remove(v_columns.Length - 1, 1);
                v_columns.Append(" from vEmailRecRule with (nolock) ");
            }
            else//查询所有字段
            {
                // The from clause names vEmailRecRule directly rather than reading _viewname.
                v_columns.Append("select * from vEmailRecRule with (nolock) ");
            }

            //生成查询条件
            if (v_wherekeys.Length > 0)
            {
                v_wheres.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_temp = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wheres.Append(v_temp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_temp.Operation) + " " + v_temp.ColumValue + " and ");
                }
                // Strips the trailing "and " but keeps one space, so " where Pop3ID op 3 and "
                // becomes " where Pop3ID op 3 ", where op is the operator text from
                // ConvertOperationMark.
                v_wheres.Remove(v_wheres.Length - 4, 4);
            }
            // OtherWhere is added as raw condition text: after " and " if conditions were built,
            // or after a new " where " otherwise.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_wheres.Length > 0)
                {
                    v_wheres.Append(" and " + OtherWhere);
                }
                else
                {
                    v_wheres.Append(" where " + OtherWhere);
                }
            }
            // The final SQL is the select part, the where part, a space, then v_sort unchanged. No
            // ordering keyword is inserted, and an empty v_sort leaves only the trailing space.
            DataTable v_ret=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_columns.ToString()+v_wheres.ToString()+" "+v_sort,v_connection);
            return v_ret;
        }

        /// <summary>
        /// 执行查询(带分页功能的查询) 字段名中不能出现特殊字符
        /// </summary>
        /// <param name="v_pagesize">每页显示的数量</param>
        /// <param name="v_pageindex">当前页</param>
        /// <param name="v_sort">排序关键字(注意,这里不需要Order By关键字,只要输入字段名称即可)</param>
        /// <param name="v_orderdirection">排序方向(CQueryParaBase.OrderDirection.none 不排序,还是以字符排序为标准) </param>
        /// <param name="o_allrecord_cnt">包含的所有记录数</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out value is assigned first and then replaced by whatever the inner overload
            // leaves in it.
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
            }
        }

        /// <summary>
        /// 执行查询(带分页功能的查询) 字段名中不能出现特殊字符
        /// </summary>
        /// <param name="v_pagesize">每页显示的数量</param>
        /// <param name="v_pageindex">当前页</param>
        /// <param name="v_sort">排序关键字(注意,这里不需要Order By关键字,只要输入字段名称即可)</param>
        /// <param name="v_orderdirection">排序方向(CQueryParaBase.OrderDirection.none 不排序,还是以字符排序为标准) </param>
        /// <param name="o_allrecord_cnt">包含的所有记录数</param>
        /// <param name="v_connection">数据库连接</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // This definite assignment is needed because the variable is later passed by ref to
            // Run.
            o_allrecord_cnt = 0;
            //获取排序方向
            if (v_orderdirection != OrderDirection.none)
            {
                // OrderDirection.none leaves v_sort alone. desc appends " desc", and every other
                // value appends " asc", so "RuleID" with asc becomes "RuleID asc".
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }

            System.Text.StringBuilder v_columns = new System.Text.StringBuilder();
            System.Text.StringBuilder v_wheres = new System.Text.StringBuilder();
            //生成查询字段
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;

            // Only the column list is built, without select or from, because the view name is
            // passed to Run separately.
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_temp = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_columns.Append(v_temp.ColumName.Name + " as " + v_temp.ShowColumName + ",");
                }
                // The last comma is removed just as in the non-paged Query.
                v_columns.Remove(v_columns.Length - 1, 1);
            }
            else//查询所有字段
            {
                // "*" is sent as the column list when no show field exists.
                v_columns.Append("*");
            }

            //生成查询条件
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_temp = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wheres.Append(v_temp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_temp.Operation) + " " + v_temp.ColumValue + " and ");
                }
                // This trims the trailing "and " but, unlike the non-paged form, never adds a "
                // where " prefix.
                v_wheres.Remove(v_wheres.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_wheres.Length > 0)
                {
                    v_wheres.Append(" and " + OtherWhere);
                }
                else
                {
                    // OtherWhere is passed alone, without a where keyword, when no other
                    // conditions were built.
                    v_wheres.Append(OtherWhere);
                }
            }
            // Run gets the view name, the bare condition text, the column list, the sort with its
            // direction, the page size and index, and the connection. o_allrecord_cnt is passed by
            // ref and holds whatever Run stores in it.
            DataTable v_ret = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vEmailRecRule",v_wheres.ToString(),v_columns.ToString(),v_sort,v_pagesize,v_pageindex,v_connection, ref o_allrecord_cnt);
            return v_ret;
        }
        #endregion
	}
}
