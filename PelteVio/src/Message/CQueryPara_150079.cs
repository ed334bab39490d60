/*
 * Builds and runs queries against the SQL Server view v_MessGetRecordDelete, whose twelve
 * registered columns include the SendPart flag alongside message, reader and sender fields.
 * Instance gives a fresh object; the Add overloads collect displayed columns and where conditions,
 * and the Query overloads read them back through ParaDescription together with the base class's
 * OtherWhere text. The unpaged Query composes a whole select statement and runs it, while the
 * paged Query sends view name, column list, condition text, sort and page arguments to
 * CSqlServerDataQueryAcess separately. Overloads without a connection argument create one from the
 * current environment and dispose it afterwards.
 */
using System;
using System.Collections;
using System.Text;
using DataComponent;
using DataComponent.SqlServer;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using PelteVio.Message;
namespace PelteVio.Message
{
		/// <summary>
		/// CReadBox 的查询类型封装
		/// 编码次数:000babee00084a9b9ff7  
        /// 代码产生器版本:1.0.0.0
        /// 代码产生时间:2008-6-6 17:26:51
        /// </summary>
		public class CQueryPara_150079:CQueryParaBase
		{
			#region 类属性
			///<summary>
			///列信息:"ID"
			///</summary>         
		    public static EvlaRa.DataLib.CTableColumn ID
		    {
		        get
		        {
		            // Each access builds a new CTableColumn; the ordinals here follow this view's
		            // registration order, so the same column name can carry a different ordinal
		            // than in other query classes, e.g. ToUser is 4 and MsgColor is 6.
		            return new CTableColumn("ID","","Int",1);
		        }
		    }
			///<summary>
			///列信息:"MsgID"
			///</summary>         
		    public static EvlaRa.DataLib.CTableColumn MsgID
		    {
		        get
		        {
		            return new CTableColumn("MsgID","","Int",2);
		        }
		    }
			///<summary>
			///列信息:"ParentID"
			///</summary>         
		    public static EvlaRa.DataLib.CTableColumn ParentID
		    {
		        get
		        {
		            return new CTableColumn("ParentID","","Int",3);
		        }
		    }
			///<summary>
			///列信息:"ToUser"
			///</summary>         
		    public static EvlaRa.DataLib.CTableColumn ToUser
		    {
		        get
		        {
		            // ToUser, CreateUser, Subject and Content are VarChar, so condition values for
		            // them must already include quotes, since the where text is assembled from the
		            // raw value.
		            return new CTableColumn("ToUser","","VarChar",4);
		        }
		    }
			///<summary>
			///列信息:"IsRead"
			///</summary>         
		    public static EvlaRa.DataLib.CTableColumn IsRead
		    {
		        get
		        {
		            // IsRead and SendPart are typed Char, so their condition values need quotes in
		            // the same way.
		            return new CTableColumn("IsRead","","Char",5);
		        }
		    }
			///<summary>
			///列信息:"MsgColor"
			///</summary>         
		    public static EvlaRa.DataLib.CTableColumn MsgColor
		    {
		        get
		        {
		            return new CTableColumn("MsgColor","","Int",6);
		        }
		    }
			///<summary>
			///列信息:"MsgType"
			///</summary>         
		    public static EvlaRa.DataLib.CTableColumn MsgType
		    {
		        get
		        {
		            return new CTableColumn("MsgType","","Int",7);
		        }
		    }
			///<summary>
			///列信息:"CreateUser"
			///</summary>         
		    public static EvlaRa.DataLib.CTableColumn CreateUser
		    {
		        get
		        {
		            return new CTableColumn("CreateUser","","VarChar",8);
		        }
		    }
			///<summary>
			///列信息:"Subject"
			///</summary>         
		    public static EvlaRa.DataLib.CTableColumn Subject
		    {
		        get
		        {
		            return new CTableColumn("Subject","","VarChar",9);
		        }
		    }
			///<summary>
			///列信息:"Content"
			///</summary>         
		    public static EvlaRa.DataLib.CTableColumn Content
		    {
		        get
		        {
		            return new CTableColumn("Content","","VarChar",10);
		        }
		    }
			///<summary>
			///列信息:"CreateTime"
			///</summary>         
		    public static EvlaRa.DataLib.CTableColumn CreateTime
		    {
		        get
		        {
		            // CreateTime is the only DateTime column here; a condition on it needs a
		            // quoted date literal.
		            return new CTableColumn("CreateTime","","DateTime",11);
		        }
		    }
			///<summary>
			///列信息:"SendPart"
			///</summary>         
		    public static EvlaRa.DataLib.CTableColumn SendPart
		    {
		        get
		        {
		            return new CTableColumn("SendPart","","Char",12);
		        }
		    }
			#endregion

			#region 构造函数
			/// <summary>
			/// Private so that objects are created only through Instance; it registers each of the
			/// twelve columns three times by name: in _arraylist for order, in _column_list for the
			/// display label and in _list for its CTableColumn.
			/// </summary>
			private CQueryPara_150079()
			{
				// Show and where entries added later through the Add overloads go into
				// _propertycollection.
				_propertycollection = CQueryParaCollection.Instance();
				_list = new Hashtable();
                _column_list = new Hashtable();
                _arraylist = new ArrayList();
                // _viewname is the same view name that both Query methods write literally into
                // their SQL, so the two must be kept equal.
                _viewname = "v_MessGetRecordDelete";
                
                                // Hashtable.Add rejects a repeated key with ArgumentException, so
                                // a column name may appear only once among these registrations.
                                _arraylist.Add("ID");
                _column_list.Add("ID", "ID");
		        _list.Add("ID", new CTableColumn("ID",""	,	"Int"	,				1));
                
                _arraylist.Add("MsgID");
                _column_list.Add("MsgID", "正文ID");
		        _list.Add("MsgID", new CTableColumn("MsgID",""	,	"Int"	,				2));
                
                _arraylist.Add("ParentID");
                _column_list.Add("ParentID", "父节点");
		        _list.Add("ParentID", new CTableColumn("ParentID",""	,	"Int"	,				3));
                
                _arraylist.Add("ToUser");
                _column_list.Add("ToUser", "收件人");
		        _list.Add("ToUser", new CTableColumn("ToUser",""	,	"VarChar"	,				4));
                
                _arraylist.Add("IsRead");
                _column_list.Add("IsRead", "阅读标志");
		        _list.Add("IsRead", new CTableColumn("IsRead",""	,	"Char"	,				5));
                
                _arraylist.Add("MsgColor");
                _column_list.Add("MsgColor", "颜色");
		        _list.Add("MsgColor", new CTableColumn("MsgColor",""	,	"Int"	,				6));
                
                _arraylist.Add("MsgType");
                _column_list.Add("MsgType", "消息类型");
		        _list.Add("MsgType", new CTableColumn("MsgType",""	,	"Int"	,				7));
                
                _arraylist.Add("CreateUser");
                _column_list.Add("CreateUser", "发件人");
		        _list.Add("CreateUser", new CTableColumn("CreateUser",""	,	"VarChar"	,				8));
                
                _arraylist.Add("Subject");
                _column_list.Add("Subject", "主题");
		        _list.Add("Subject", new CTableColumn("Subject",""	,	"VarChar"	,				9));
                
                _arraylist.Add("Content");
                _column_list.Add("Content", "内容");
		        _list.Add("Content", new CTableColumn("Content",""	,	"VarChar"	,				10));
                
                _arraylist.Add("CreateTime");
                _column_list.Add("CreateTime", "创建时间");
		        _list.Add("CreateTime", new CTableColumn("CreateTime",""	,	"DateTime"	,				11));
                
                // SendPart is registered last with ordinal 12, matching its static property.
                _arraylist.Add("SendPart");
                _column_list.Add("SendPart", "是否发送方");
		        _list.Add("SendPart", new CTableColumn("SendPart",""	,	"Char"	,				12));
                
			}

			/// <summary>
			/// Facade函数
			/// </summary>
			/// <returns></returns>
			public static CQueryPara_150079 Instance() 
			{
				// Each call builds a new object, so column registrations are not shared between
				// callers.
				return new CQueryPara_150079();
			}
			#endregion 
        
            #region 实现CQueryParaBase接口

            /// <summary>
            /// 增加Where查询条件
            /// </summary>
            /// <param name="v_columnname">待查询的数据库表列</param>
            /// <param name="v_columnvalue">待查询的数据库表列的值</param>
            /// <param name="v_operation">条件关系运算符号</param>
            public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
            {
                // The condition value is stored as text and is later placed into the SQL unchanged
                // between the operator and the next and.
                _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
            }

            /// <summary>
            /// 增加Where查询条件
            /// </summary>
            /// <param name="v_columnname">待查询的数据库表列</param>
            /// <param name="v_columnvalue">待查询的数据库表列的值</param>
            /// <param name="v_operation">条件关系运算符号</param>
            public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
            {
                // The int is cast straight to OperationMark, so only values that match a member of
                // that enum lead to a known operator text.
                _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(OperationMark)v_operation));
            }

            /// <summary>
            /// 增加查询的数据库表列
            /// </summary>
            /// <param name="v_columnname">待查询的列对象</param>
            /// <param name="v_showcolumname">显示的字段</param>
            public override void Add(CTableColumn v_columnname,string v_showcolumname)
            {
                // The alias passed here is written after 'as' in the column list, so it must be
                // usable as a SQL identifier.
                _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
            }

            /// <summary>
            /// 增加查询的数据库表列
            /// </summary>
            /// <param name="v_columnname">待查询的列对象</param>
            public override void Add(CTableColumn v_columnname)
            {
                // This overload supplies no alias; the ShowColumName used in the column list is
                // what CQueryShowPara.Instance sets for a single column.
                _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
            }

            /// <summary>
            /// 查询给出所有的查询条件下的数据
            /// </summary>
            /// <param name="v_sort">排序的条件</param>
            /// <returns>所有符合查询条件的数据集集合</returns>
            public override DataTable Query(string v_sort)
            {
                // The using block disposes the connection after the inner Query returns or throws;
                // it is not opened in this method.
                SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
                using (v_connection)
                {
                    return Query(v_sort, v_connection);
                }
            }

            /// <summary>
            /// 查询给出所有的查询条件下的数据
            /// </summary>
            /// <param name="v_sort">排序的条件</param>
            /// <param name="v_connection">数据库连接</param>
            /// <returns>所有符合查询条件的数据集集合</returns>
            public override DataTable Query(string v_sort,SqlConnection v_connection)
            {
                // The select text and the where text are built separately and concatenated only
                // when the statement is run.
                StringBuilder v_columnsname=new StringBuilder();
                StringBuilder v_wherecondition = new StringBuilder();
                //字段列表
                string[] v_showkeys = ParaDescription.ShowKeys;
                string[] v_wherekeys = ParaDescription.WhereKeys;
                // With show entries the column list is 'Name as alias' items; with none the
                // statement selects every column of the view.
                if (v_showkeys.Length > 0)
                {
                    v_columnsname.Append("select ");
                    for (int i = 0; i < v_showkeys.Length; i++)
                    {
                        CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                        v_columnsname.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                    }
                    // Cuts the trailing comma, e.g. 'select ID as ID,Subject as S,' becomes
                    // 'select ID as ID,Subject as S'.
                    v_columnsname.Remove(v_columnsname.Length - 1,1);
                    // with (nolock) reads the view without shared locks, so rows from uncommitted
                    // transactions can be returned.
                    v_columnsname.Append(" from v_MessGetRecordDelete with (nolock) ");
                }
                else
                {
                    v_columnsname.Append("select * from v_MessGetRecordDelete with (nolock) ");
                }

                if (v_wherekeys.Length > 0)
                {
                    // Conditions are appended as 'Name op value and ' and the final four
                    // characters are cut afterwards; e.g. " where SendPart = '1' and " becomes "
                    // where SendPart = '1' ", assuming = as the operator.
                    v_wherecondition.Append(" where ");
                    for (int i = 0; i < v_wherekeys.Length; i++)
                    {
                        CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                        v_wherecondition.Append(v_wherepara.ColumName.Name + " " +
                                                ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " +
                                                v_wherepara.ColumValue + " and ");
                    }
                    //移除最后一个条件，即最后的and
                    v_wherecondition.Remove(v_wherecondition.Length - 4, 4);
                }
                // OtherWhere from the base class is added after the generated conditions with and,
                // or becomes the whole where clause when no condition was added.
                if (OtherWhere.Trim() != "")
                {
                    if (v_wherecondition.Length > 0)
                    {
                        v_wherecondition.Append(" and " + OtherWhere);
                    }
                    else
                    {
                        v_wherecondition.Append(" where " + OtherWhere);
                    }
                }

                //进行查询
                DataTable v_return_dt = CSqlServerDataQueryAcess.Instance().Run(v_columnsname.ToString() + v_wherecondition.ToString() + " " + v_sort, v_connection);
                // The statement just run ends with one space and then v_sort, so v_sort must
                // include order by itself to sort, or be empty.
                return v_return_dt;
            }

            /// <summary>
            /// 给出当前页面的数据内容
            /// </summary>
            /// <param name="v_pagesize">页面大小</param>
            /// <param name="v_pageindex">页索引，页数从1开始</param>
            /// <param name="v_sort">排序的规则，("ID Desc", "ID ASC") 的一种</param>
            /// <param name="v_orderdirection">OrderDirection.none表示使用v_sort本身的值，其他则使用v_orderdirection的值</param>
            /// <param name="o_allrecord_cnt">记录总数</param>
            /// <returns></returns>
            public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
            {
                // An out parameter must be assigned before return; the inner call replaces this 0.
                o_allrecord_cnt = 0;
                // Same connection handling as the unpaged overload: created from the environment
                // string and disposed after the paged call.
                SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
                using (v_connection)
                {
                    return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
                }
            }
            
            /// <summary>
            /// 给出当前页面的数据内容
            /// </summary>
            /// <param name="v_pagesize">页面大小</param>
            /// <param name="v_pageindex">页索引，页数从1开始</param>
            /// <param name="v_sort">排序的规则，("ID Desc", "ID ASC") 的一种</param>
            /// <param name="o_allrecord_cnt">记录总数</param>
            /// <param name="v_orderdirection">OrderDirection.none表示使用v_sort本身的值，其他则使用v_orderdirection的值</param>
            /// <param name="v_connection">连接对象</param>
            /// <returns></returns>
            public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
            {
                // Passed by ref to Run afterwards, which fills in the total count.
                o_allrecord_cnt = 0;
                // For desc or any other non-none direction a keyword is appended, so v_sort must
                // then be a bare column such as 'CreateTime', giving 'CreateTime desc'; with none,
                // v_sort is passed on unchanged and may carry its own direction.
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
                StringBuilder v_columnsname=new StringBuilder();
                StringBuilder v_wherecondition = new StringBuilder();
                //字段列表
                string[] v_showkeys = ParaDescription.ShowKeys;
                string[] v_wherekeys = ParaDescription.WhereKeys;
                // Only the column list is produced here, since Run takes the view name and the
                // columns as separate arguments.
                if (v_showkeys.Length > 0)
                {
                    for (int i = 0; i < v_showkeys.Length; i++)
                    {
                        CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                        v_columnsname.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                    }
                    // Removes the comma after the last column.
                    v_columnsname.Remove(v_columnsname.Length - 1, 1);
                }
                else
                {
                    // Without show entries Run is asked for every column.
                    v_columnsname.Append("*");
                }
                
                // The condition text is built without the where keyword, e.g. 'ToUser = 'x' and
                // IsRead = '0' ' once the last and is removed.
                if (v_wherekeys.Length > 0)
                {
                    for (int i = 0; i < v_wherekeys.Length; i++)
                    {
                        CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                        v_wherecondition.Append(v_wherepara.ColumName.Name + " " +
                                                ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " +
                                                v_wherepara.ColumValue + " and ");
                    }
                    //移除最后一个条件，即最后的and
                    v_wherecondition.Remove(v_wherecondition.Length - 4, 4);
                }
                if (OtherWhere.Trim() != "")
                {
                    if (v_wherecondition.Length > 0)
                    {
                        v_wherecondition.Append(" and " + OtherWhere);
                    }
                    else
                    {
                        // OtherWhere is passed alone without a where prefix, in line with the bare
                        // condition text above.
                        v_wherecondition.Append(OtherWhere);
                    }
                }
                //进行查询
                DataTable v_return_dt = CSqlServerDataQueryAcess.Instance().Run("v_MessGetRecordDelete", v_wherecondition.ToString(), v_columnsname.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
                // The returned table holds just the requested page, chosen by page size and the
                // 1-based page index passed to Run.
                return v_return_dt;
            }
            #endregion
            
		}
}
