/*
 * Describes the columns of the V_FORWADER_INFO view and turns the conditions and return columns
 * gathered on an instance into SQL run against that view. A caller gets an object from Instance,
 * registers where conditions and return columns through the Add overloads into
 * _propertycollection, then calls a Query overload, which reads them back through ParaDescription
 * and appends OtherWhere. The non-paged queries write a complete select statement themselves,
 * while the paged ones build only the column list and the filter and pass them, with the view
 * name, sort and page values, to a paging Run overload that also reports the total row count.
 * Overloads without a connection argument create one from the current environment connection
 * string and dispose it after the query returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
    //视图V_FORWADER_INFO##270266
    public class CQueryPara_270266:CQueryParaBase
    {
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read; the fourth argument
        /// is the column's position and matches the ordinal given to the same column in the
        /// constructor, e.g. ID is 1 and LinkQQ is 23.
        /// </summary>
        public static CTableColumn ID
        {
            get{return new CTableColumn("ID", "", "Int", 1);}
        }
        public static CTableColumn ModuleID
        {
            get{return new CTableColumn("ModuleID", "", "Int", 2);}
        }
        public static CTableColumn BILLID
        {
            get{return new CTableColumn("BILLID", "", "Int", 3);}
        }
        public static CTableColumn RecGUID
        {
            get{return new CTableColumn("RecGUID", "", "Char", 4);}
        }
        public static CTableColumn CUSTID
        {
            get{return new CTableColumn("CUSTID", "", "Int", 5);}
        }
        public static CTableColumn LINKERID
        {
            get{return new CTableColumn("LINKERID", "", "Int", 6);}
        }
        public static CTableColumn OpCode
        {
            get{return new CTableColumn("OpCode", "", "VarChar", 7);}
        }
        public static CTableColumn Memo
        {
            get{return new CTableColumn("Memo", "", "VarChar", 8);}
        }
        public static CTableColumn Status
        {
            get{return new CTableColumn("Status", "", "Char", 9);}
        }
        public static CTableColumn SortID
        {
            get{return new CTableColumn("SortID", "", "Int", 10);}
        }
        public static CTableColumn CustNo
        {
            get{return new CTableColumn("CustNo", "", "VarChar", 11);}
        }
        public static CTableColumn CustName
        {
            get{return new CTableColumn("CustName", "", "VarChar", 12);}
        }
        public static CTableColumn Address
        {
            get{return new CTableColumn("Address", "", "VarChar", 13);}
        }
        public static CTableColumn TelNo
        {
            get{return new CTableColumn("TelNo", "", "VarChar", 14);}
        }
        public static CTableColumn FaxNo
        {
            get{return new CTableColumn("FaxNo", "", "VarChar", 15);}
        }
        public static CTableColumn LinkName
        {
            get{return new CTableColumn("LinkName", "", "VarChar", 16);}
        }
        public static CTableColumn LinkTel
        {
            get{return new CTableColumn("LinkTel", "", "VarChar", 17);}
        }
        public static CTableColumn LinkFax
        {
            get{return new CTableColumn("LinkFax", "", "VarChar", 18);}
        }
        public static CTableColumn LinkMobile
        {
            get{return new CTableColumn("LinkMobile", "", "VarChar", 19);}
        }
        public static CTableColumn LinkEmail
        {
            get{return new CTableColumn("LinkEmail", "", "VarChar", 20);}
        }
        public static CTableColumn LinkMSN
        {
            get{return new CTableColumn("LinkMSN", "", "VarChar", 21);}
        }
        public static CTableColumn LinkSkype
        {
            get{return new CTableColumn("LinkSkype", "", "VarChar", 22);}
        }
        public static CTableColumn LinkQQ
        {
            get{return new CTableColumn("LinkQQ", "", "VarChar", 23);}
        }
		/// <summary>
		/// Private, so objects come only from Instance. The 23 columns are registered in view order
		/// into three collections: _arraylist keeps the names in order, _column_list maps each name
		/// to a second string (for some columns the name itself), and _list maps each name to its
		/// CTableColumn. Hashtable.Add throws on a repeated key, so registering a column twice
		/// fails when the object is built.
		/// </summary>
		private CQueryPara_270266():base()
        {
            // Where conditions and return columns added through the Add overloads are stored in
            // this collection.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // _viewname is set here, but the Query methods below write the view name literally
            // into their SQL, so renaming the view means changing it in both places.
            _viewname="V_FORWADER_INFO";

			_arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID" , new CTableColumn("ID", "", "Int", 1));

			_arraylist.Add("ModuleID");
            _column_list.Add("ModuleID","模块号");
            _list.Add("ModuleID" , new CTableColumn("ModuleID", "", "Int", 2));

			_arraylist.Add("BILLID");
            _column_list.Add("BILLID","单据ID");
            _list.Add("BILLID" , new CTableColumn("BILLID", "", "Int", 3));

			_arraylist.Add("RecGUID");
            _column_list.Add("RecGUID","RecGUID");
            _list.Add("RecGUID" , new CTableColumn("RecGUID", "", "Char", 4));

			_arraylist.Add("CUSTID");
            _column_list.Add("CUSTID","货代ID");
            _list.Add("CUSTID" , new CTableColumn("CUSTID", "", "Int", 5));

			_arraylist.Add("LINKERID");
            _column_list.Add("LINKERID","联系人ID");
            _list.Add("LINKERID" , new CTableColumn("LINKERID", "", "Int", 6));

			_arraylist.Add("OpCode");
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode" , new CTableColumn("OpCode", "", "VarChar", 7));

			_arraylist.Add("Memo");
            _column_list.Add("Memo","描述");
            _list.Add("Memo" , new CTableColumn("Memo", "", "VarChar", 8));

			_arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status" , new CTableColumn("Status", "", "Char", 9));

			_arraylist.Add("SortID");
            _column_list.Add("SortID","排序号");
            _list.Add("SortID" , new CTableColumn("SortID", "", "Int", 10));

			_arraylist.Add("CustNo");
            _column_list.Add("CustNo","客户代码");
            _list.Add("CustNo" , new CTableColumn("CustNo", "", "VarChar", 11));

			_arraylist.Add("CustName");
            _column_list.Add("CustName","客户名称");
            _list.Add("CustName" , new CTableColumn("CustName", "", "VarChar", 12));

			_arraylist.Add("Address");
            _column_list.Add("Address","客户地址");
            _list.Add("Address" , new CTableColumn("Address", "", "VarChar", 13));

			_arraylist.Add("TelNo");
            _column_list.Add("TelNo","电话");
            _list.Add("TelNo" , new CTableColumn("TelNo", "", "VarChar", 14));

			_arraylist.Add("FaxNo");
            _column_list.Add("FaxNo","传真");
            _list.Add("FaxNo" , new CTableColumn("FaxNo", "", "VarChar", 15));

			_arraylist.Add("LinkName");
            _column_list.Add("LinkName","联系人姓名");
            _list.Add("LinkName" , new CTableColumn("LinkName", "", "VarChar", 16));

			_arraylist.Add("LinkTel");
            _column_list.Add("LinkTel","联系人电话");
            _list.Add("LinkTel" , new CTableColumn("LinkTel", "", "VarChar", 17));

			_arraylist.Add("LinkFax");
            _column_list.Add("LinkFax","传真");
            _list.Add("LinkFax" , new CTableColumn("LinkFax", "", "VarChar", 18));

			_arraylist.Add("LinkMobile");
            _column_list.Add("LinkMobile","手机");
            _list.Add("LinkMobile" , new CTableColumn("LinkMobile", "", "VarChar", 19));

			_arraylist.Add("LinkEmail");
            _column_list.Add("LinkEmail","邮件地址");
            _list.Add("LinkEmail" , new CTableColumn("LinkEmail", "", "VarChar", 20));

			_arraylist.Add("LinkMSN");
            _column_list.Add("LinkMSN","MSN");
            _list.Add("LinkMSN" , new CTableColumn("LinkMSN", "", "VarChar", 21));

			_arraylist.Add("LinkSkype");
            _column_list.Add("LinkSkype","SKYPE");
            _list.Add("LinkSkype" , new CTableColumn("LinkSkype", "", "VarChar", 22));

			_arraylist.Add("LinkQQ");
            _column_list.Add("LinkQQ","QQ");
            _list.Add("LinkQQ" , new CTableColumn("LinkQQ", "", "VarChar", 23));

		}
        /// <summary>
        /// Returns a new object on every call; with the constructor private this is the only way to
        /// obtain one.
        /// </summary>
        public static CQueryPara_270266 Instance()
        {
            return new CQueryPara_270266();
        }
		#region 增加查询条件
        /// 增加查询条件
		/// <returns>void</returns>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Registers a where condition; Query later turns each one into "column operator value"
            // and joins them with and.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
		/// <returns>void</returns>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Same as the overload above with the operator given as an integer; a C# cast to an
            // enum accepts any integer, so the value has to match an OperationMark member for
            // ConvertOperationMark to make sense of it.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        /// 增加返回列
        /// <returns>void</returns>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a return column with a caller-given alias; Query emits it as "column as
            // alias".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// 增加返回列
        /// <returns>void</returns>
        public override void Add(CTableColumn v_columnname)
        {
            // Registers a return column with no alias argument; what ShowColumName then holds is
            // decided by CQueryShowPara.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
		#endregion
        ///按已有的条件、排序第四参数查询
        /// <returns>DataTable</returns>
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection when the inner query returns or throws; it
            // is not opened here.
            using (SqlConnection sqlconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, sqlconnection);
            }
        }
        /// <returns>DataTable</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
			 System.Text.StringBuilder  v_showstr=new System.Text.StringBuilder();
			 System.Text.StringBuilder  v_wherestr=new System.Text.StringBuilder();
             string[] v_showkeys = ParaDescription.ShowKeys;
			 string[] v_wherekeys = ParaDescription.WhereKeys;
			 //返回列str拼装
             if (v_showkeys.Length>0)
             {
                // The select list is "column as alias" for each registered return column joined by
                // commas, and the last comma is removed before the from clause, e.g. ID aliased Id
                // and CustName aliased Name give "select ID as Id,CustName as Name from
                // V_FORWADER_INFO with (nolock) ".
                v_showstr.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara cqc = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showstr.Append(cqc.ColumName.Name + " as " + cqc.ShowColumName+",");
                }
                v_showstr.Remove(v_showstr.Length - 1, 1);
                v_showstr.Append(" from V_FORWADER_INFO with (nolock) ");

            }
            else
            {
                // With no return columns registered, every column of the view is selected.
                v_showstr.Append("select * from V_FORWADER_INFO with (nolock) ");
            }
			 //where str拼装
			if (v_wherekeys.Length>0)
            {
                // Each condition appends "column op value and "; removing the last four characters
                // drops the trailing "and " and keeps one space, e.g. conditions on ID and Status
                // give " where ID = 5 and Status = 'A' " if the operator converts to =. The value
                // goes in as given, so any quoting a text column needs must already be part of it.
                v_wherestr.Append(" where ");
                for(int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara cqc = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wherestr.Append(cqc.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cqc.Operation)+" "+cqc.ColumValue + " and ");
                }
                v_wherestr.Remove(v_wherestr.Length - 4, 4);
            }
            // OtherWhere is SQL text added after the built conditions, joined with and, or opening
            // the where clause itself when no condition was added.
            if (OtherWhere.Trim()!="")
            {
                if (v_wherestr.Length>0)
                {
                    v_wherestr.Append(" and "+OtherWhere);
                }
                else
                {
                    v_wherestr.Append(" where "+OtherWhere);
                }
            }

            // v_sort is appended after one space with nothing added, so it has to be a complete
            // clause such as "order by SortID", or empty.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_showstr.ToString() + v_wherestr.ToString()+" "+v_sort,v_connection);
            return dt;
        }
        
        /// 分页按已有的条件、排序第四参数查询
        /// <returns>DataTable</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method returns; the inner call
            // overwrites this value.
            o_allrecord_cnt = 0;
            using (SqlConnection sqlconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,sqlconnection);
            }
        }
        /// <returns>DataTable</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort, so here v_sort is expected to be only the sort
            // columns, e.g. "SortID" with desc becomes "SortID desc"; none leaves it unchanged.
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
			 System.Text.StringBuilder  v_showstr=new System.Text.StringBuilder();
			 System.Text.StringBuilder  v_wherestr=new System.Text.StringBuilder();
             string[] v_showkeys = ParaDescription.ShowKeys;
			 string[] v_wherekeys = ParaDescription.WhereKeys;
			 //返回列str拼装
			if (v_showkeys.Length>0)
            {
                // Unlike the non-paged query, only the column list is built, without select or
                // from, and "*" when nothing is registered; the paging Run overload puts the
                // statement together from the view name and these parts.
                for(int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara cqc = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showstr.Append(cqc.ColumName.Name+" as "+cqc.ShowColumName + ",");
                }
                v_showstr.Remove(v_showstr.Length - 1, 1);

            }
            else
            {
                v_showstr.Append( "*" );
            }
			 //where str拼装
			if (v_wherekeys.Length>0)
            {
                // Conditions are joined the same way as above but without a leading where keyword,
                // so when there are none, OtherWhere is passed on bare.
                for(int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara cqc = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wherestr.Append(cqc.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cqc.Operation) + " " + cqc.ColumValue + " and ");
                }
                v_wherestr.Remove(v_wherestr.Length - 4, 4);
            }
            if (OtherWhere.Trim()!="")
            {
                if (v_wherestr.Length>0)
                {
                    v_wherestr.Append(" and "+OtherWhere);
                }
                else
                {
                    v_wherestr.Append(OtherWhere);
                }
            }

            // Page size and index are passed through unchanged, and o_allrecord_cnt goes by ref so
            // Run can set the total number of matching rows.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_FORWADER_INFO",v_wherestr.ToString(), v_showstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
            return dt;
        }
    }
}
