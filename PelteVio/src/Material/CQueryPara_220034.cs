/*
 * Queries the v_MessGetBillRecordChat view, either as one full result or one page. It works the
 * same way as the other query parameter class. The Add overloads push show or where parameters
 * into _propertycollection. The Query methods read the show and where keys from ParaDescription,
 * join them with OtherWhere into SQL text, and run it through CSqlServerDataQueryAcess. Overloads
 * without a connection create one from the environment's connection string and pass it to their
 * counterparts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data.SqlClient;

namespace PelteVio.Material
{
    public class CQueryPara_220034 : CQueryParaBase
    {
        /// <summary>
        /// Each getter returns a new CTableColumn with the same arguments as the matching entry
        /// registered in the constructor.
        /// </summary>
        public static CTableColumn ID { get { return new CTableColumn("ID", "", "Int", 1); } }
        public static CTableColumn MsgID { get { return new CTableColumn("MsgID", "", "Int", 2); } }
        public static CTableColumn ToUser { get { return new CTableColumn("ToUser", "", "VarChar", 3); } }
        public static CTableColumn IsRead { get { return new CTableColumn("IsRead", "", "VarChar", 4); } }
        public static CTableColumn ReadTime { get { return new CTableColumn("ReadTime", "", "DateTime", 6); } }
        public static CTableColumn CreateUser { get { return new CTableColumn("CreateUser", "", "VarChar", 6); } }
        public static CTableColumn Subject { get { return new CTableColumn("Subject", "", "VarChar", 12); } }
        public static CTableColumn Content { get { return new CTableColumn("Content", "", "VarChar", 13); } }
        public static CTableColumn CreateTime { get { return new CTableColumn("CreateTime", "", "DateTime", 14); } }
        public static CTableColumn ModuleID { get { return new CTableColumn("ModuleID", "", "Int", 17); } }
        public static CTableColumn BillID { get { return new CTableColumn("BillID", "", "Int", 18); } }

        /// <summary>        /// 构造函数        /// </summary>
        private CQueryPara_220034()
        {
            // Every object starts with its own empty Hashtables and ArrayList.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // The Query methods below repeat this view name as a literal and do not read
            // _viewname.
            _viewname="v_MessGetBillRecordChat";
// The key ID is captioned "ChatID", so the caption differs from the column name here.
_arraylist.Add("ID");
            _column_list.Add("ID", "ChatID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
_arraylist.Add("MsgID");
            _column_list.Add("MsgID", "正文ID");
            _list.Add("MsgID", new CTableColumn("MsgID", "", "Int", 2));
_arraylist.Add("ToUser");
            _column_list.Add("ToUser", "收件人");
            _list.Add("ToUser", new CTableColumn("ToUser", "", "VarChar", 3));
_arraylist.Add("IsRead");
            _column_list.Add("IsRead", "阅读标志");
            _list.Add("IsRead", new CTableColumn("IsRead", "", "VarChar", 4));
_arraylist.Add("ReadTime");
            _column_list.Add("ReadTime", "阅读时间");
            _list.Add("ReadTime", new CTableColumn("ReadTime", "", "DateTime", 6));
_arraylist.Add("CreateUser");
            _column_list.Add("CreateUser", "发件人");
            _list.Add("CreateUser", new CTableColumn("CreateUser", "", "VarChar", 6));
_arraylist.Add("Subject");
            _column_list.Add("Subject", "主题");
            _list.Add("Subject", new CTableColumn("Subject", "", "VarChar", 12));
_arraylist.Add("Content");
            _column_list.Add("Content", "内容");
            _list.Add("Content", new CTableColumn("Content", "", "VarChar", 13));
_arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 14));
_arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "来源模块ID");
            _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 17));
_arraylist.Add("BillID");
            _column_list.Add("BillID", "来源单据ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 18));


        }

        /// <summary>        /// 实例化对象        /// </summary>
        /// <returns></returns>
        public static CQueryPara_220034 Instance()
        {
            // A new object is created per call, with its own column tables.
            CQueryPara_220034 obj = new CQueryPara_220034();
            return obj;
        }


        /// <summary>
        /// 方法区
        /// </summary>
        /// 
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Adds a filter condition term.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Any int casts to OperationMark without a check. The operator text comes from
            // ConvertOperationMark.
            CQueryWherePara temp_wherepara = CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation);
            _propertycollection.Add(temp_wherepara);
        }
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Adds a select column aliased by v_showcolumname.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            // Adds a select column with no alias argument.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        public override System.Data.DataTable Query(string v_sort)
        {
            // The connection is disposed after the inner Query returns; the returned DataTable
            // remains usable.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder v_showpara = new System.Text.StringBuilder();
            System.Text.StringBuilder v_wherepara = new System.Text.StringBuilder();
            string[] lsKey = ParaDescription.ShowKeys;
            string[] lsWhereKey = ParaDescription.WhereKeys;
            // For example, show keys Subject aliased S and ToUser aliased T give "select Subject
            // as S,ToUser as T from v_MessGetBillRecordChat with (nolock) ".
            if (lsKey.Length > 0)
            {
                v_showpara.Append("select ");
                for (int i = 0; i < lsKey.Length; i++)
                {
                    CQueryShowPara temp_showpara = ParaDescription.GetShowPara(lsKey[i]);
                    v_showpara.Append(temp_showpara.ColumName.Name + " as " + temp_showpara.ShowColumName + ",");
                }
                // Removes the trailing comma after the last column.
                v_showpara.Remove(v_showpara.Length - 1, 1);
                v_showpara.Append(" from v_MessGetBillRecordChat with (nolock) ");
            }
            else
            {
                // With no show keys, all view columns are returned.
                v_showpara.Append("select * from v_MessGetBillRecordChat with (nolock) ");
            }
            if (lsWhereKey.Length > 0)
            {
                v_wherepara.Append(" where ");
                for (int i = 0; i < lsWhereKey.Length; i++)
                {
                    CQueryWherePara temp_wherepara = ParaDescription.GetWherePara(lsWhereKey[i]);
                    // Each term joins the column name, the operator text and ColumValue as held by
                    // the where parameter, followed by " and ".
                    v_wherepara.Append(temp_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(temp_wherepara.Operation) + " " + temp_wherepara.ColumValue + " and ");
                }
                // Cutting 4 characters removes "and " and leaves one space. For example, "MsgID =
                // 3 and " becomes "MsgID = 3 ".
                v_wherepara.Remove(v_wherepara.Length - 4, 4);
            }
            // OtherWhere must be non-null because Trim is called on it. Blank text adds nothing;
            // otherwise it joins existing terms with "and" or starts the where clause.
            if (OtherWhere.Trim() != "")
            {
                if (v_wherepara.Length > 0)
                {
                    v_wherepara.Append(" and " + OtherWhere);
                }
                else
                {
                    v_wherepara.Append(" where " + OtherWhere);
                }
            }
            // v_sort is placed after a space at the end of the statement, exactly as passed.
            System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_showpara.ToString() + v_wherepara.ToString() + " " + v_sort,v_connection);
            return dt;
        }
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // The inner Run call assigns the count through ref.
            o_allrecord_cnt = 0;
            // With none, v_sort is unchanged. With asc, "CreateTime" becomes "CreateTime asc".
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
            System.Text.StringBuilder v_showpara = new System.Text.StringBuilder(); ;
            System.Text.StringBuilder v_wherepara = new System.Text.StringBuilder();
            string[] lsKey = ParaDescription.ShowKeys;
            string[] lsWhereKey = ParaDescription.WhereKeys;
            // The paged path builds only the comma-separated column list.
            if (lsKey.Length > 0)
            {
                for (int i = 0; i < lsKey.Length; i++)
                {
                    CQueryShowPara temp_showpara = ParaDescription.GetShowPara(lsKey[i]);
                    v_showpara.Append(temp_showpara.ColumName.Name + " as " + temp_showpara.ShowColumName + ",");
                }
                v_showpara.Remove(v_showpara.Length - 1, 1);
            }
            else
            {
                // No show keys gives "*".
                v_showpara.Append("*");
            }

            // Conditions carry no "where" keyword here; Run takes them apart from the view name.
            if (lsWhereKey.Length > 0)
            {
                for (int i = 0; i < lsWhereKey.Length; i++)
                {
                    CQueryWherePara temp_wherepara = ParaDescription.GetWherePara(lsWhereKey[i]);
                    v_wherepara.Append(temp_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(temp_wherepara.Operation) + " " + temp_wherepara.ColumValue + " and ");
                }
                v_wherepara.Remove(v_wherepara.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (v_wherepara.Length > 0)
                {
                    v_wherepara.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no key terms, OtherWhere alone is the condition text.
                    v_wherepara.Append(OtherWhere);
                }
            }
            // Passes the view name, conditions, columns, sort, page size and index to Run, which
            // fills o_allrecord_cnt with the total row count.
            System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run("v_MessGetBillRecordChat", v_wherepara.ToString(), v_showpara.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
            return dt;
        }

    }
}
