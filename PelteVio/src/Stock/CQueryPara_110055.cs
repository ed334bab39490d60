/*
 * Describes the view v_MessGetBillRecordChat and builds queries against it from registered
 * parameters. The Add overloads collect show columns and filter conditions. The plain Query
 * overloads join those into one SELECT statement, with OtherWhere appended. The paged overloads
 * instead pass the column list, condition text and sort separately to CSqlServerDataQueryAcess,
 * which returns one page and a total count. Overloads without a connection open and dispose of
 * their own connection from the current environment.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
using DataComponent;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.WebAppPlat;

namespace PelteVio.Stock
{
	/// <summary>
	/// Overrides the CQueryParaBase members for this one view. It follows the same build pattern as
	/// the other query-parameter classes, but with this view's eleven columns.
	/// </summary>
	public class CQueryPara_110055:CQueryParaBase
	{

        #region c_CreateColumn_Section
        /// <summary>
        /// Every read creates a new CTableColumn whose arguments match the constructor's "_list"
        /// entry of the same name, so the two lists must be changed together.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        public static CTableColumn MsgID
        {
            get
            {
                return new CTableColumn("MsgID", "", "Int", 2);
            }
        }

        public static CTableColumn ToUser
        {
            get
            {
                return new CTableColumn("ToUser", "", "VarChar", 3);
            }
        }

        public static CTableColumn IsRead
        {
            get
            {
                return new CTableColumn("IsRead", "", "VarChar", 4);
            }
        }

        public static CTableColumn ReadTime
        {
            get
            {
                // ReadTime and CreateUser are declared here with the same fourth argument, 6. The
                // constructor repeats that value.
                return new CTableColumn("ReadTime", "", "DateTime", 6);
            }
        }

        public static CTableColumn CreateUser
        {
            get
            {
                return new CTableColumn("CreateUser", "", "VarChar", 6);
            }
        }

        public static CTableColumn Subject
        {
            get
            {
                return new CTableColumn("Subject", "", "VarChar", 12);
            }
        }

        public static CTableColumn Content
        {
            get
            {
                return new CTableColumn("Content", "", "VarChar", 13);
            }
        }

        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 14);
            }
        }

        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 17);
            }
        }

        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 18);
            }
        }

        #endregion
		/// <summary>
		/// Private, so objects come only from Instance.
		/// </summary>
		private CQueryPara_110055()
		{
			_propertycollection= CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // "_viewname" is stored, but the Query methods spell the view name out in their own
            // SQL text.
            _viewname = "v_MessGetBillRecordChat";
            
            #region c_CreateDictionary_Section
            // Each column goes into "_arraylist" for order, "_column_list" for its text label, and
            // "_list" for its CTableColumn. A repeated name would make Hashtable.Add throw
            // ArgumentException.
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
            #endregion


        }
		
		/// <summary>
		/// A new object is created on every call.
		/// </summary>
		public static CQueryPara_110055 Instance()
		{
			return new CQueryPara_110055();
		}

		/// <summary>
		/// Adds a where parameter built from the column, the value text and the operation.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue, v_operation) );
			
		}
		/// <summary>
		/// Casts the integer to OperationMark with no validation, then adds it as a where
		/// parameter.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue, (OperationMark) v_operation) );
			
		}

        /// <summary>
        /// Adds a show parameter whose alias follows "as" in the generated SELECT list.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
		
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname)  );
		}

		/// <summary>
		/// Creates and disposes of its own SqlConnection around the call that takes a connection.
		/// </summary>
		public override DataTable   Query(string v_sort)
		{
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
		}

		/// <summary>
		/// Builds the whole statement as a string and returns all matching rows in a DataTable.
		/// </summary>
		public override DataTable   Query(string v_sort, SqlConnection v_connection)
		{

            StringBuilder sb_select = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();

            string[] arrayshowkey = this.ParaDescription.ShowKeys;
            string[] arraywherekey = this.ParaDescription.WhereKeys;

            if (arrayshowkey.Length > 0)
            {
                sb_select.Append ("select ");

                for (int i = 0; i < arrayshowkey.Length; i++)
                {
                    CQueryShowPara  showpara=this.ParaDescription.GetShowPara(arrayshowkey[i]);
                    sb_select.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName +",");
                }

                // Removes the comma left after the last "Name as Alias,".
                sb_select.Remove ( sb_select.Length-1,1);

                sb_select.Append(" from v_MessGetBillRecordChat with (nolock) ");
            }
            else
            {
                // Without show parameters, "select *" returns every view column.
                sb_select.Append("select * from v_MessGetBillRecordChat with (nolock) ");
            }



            if (arraywherekey.Length > 0)
            {
                sb_where.Append(" where ");

                for (int i = 0; i < arraywherekey.Length; i++)
                {
                    CQueryWherePara  wherepara=this.ParaDescription.GetWherePara (arraywherekey[i]);
                    // ColumValue is inserted verbatim, so text values must arrive already quoted.
                    sb_where.Append(wherepara.ColumName.Name+" " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) +" "+wherepara.ColumValue +" and " );
                }

                // Trims "and " from the end. For example, " where MsgID op 7 and " becomes " where
                // MsgID op 7 ".
                sb_where.Remove(sb_where.Length - 4, 4);
            }
            // OtherWhere, raw SQL text, is appended with " and " after existing conditions, or
            // with " where " when there are none. A null value would throw in Trim.
            if (this.OtherWhere.Trim() != "")
            {
                if (sb_where.Length > 0)
                {
                    sb_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    sb_where.Append(" where " + this.OtherWhere);
                }
            }

            DataTable RtnData;
            // The sort text is added unchanged after a space and must include "order by" itself if
            // ordering is wanted.
            string strsql = sb_select.ToString() + sb_where.ToString() + " " + v_sort;
            RtnData = CSqlServerDataQueryAcess.Instance().Run(strsql, v_connection);

            return RtnData;
		}

		/// <summary>
		/// The out count is set to 0 first so that it has a value. The inner query then supplies
		/// the real total.
		/// </summary>
		public override DataTable   Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out  o_allrecord_cnt, conn);
            }		
		}

		public override DataTable   Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
            o_allrecord_cnt = 0;
            // A desc or other non-none direction adds " desc" or " asc" to v_sort. For example,
            // "CreateTime" becomes "CreateTime desc".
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

            StringBuilder sb_select = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();
           
            string[] arrayshowkey = this.ParaDescription.ShowKeys ;
            string[] arraywherekey = this.ParaDescription.WhereKeys ;

            // The column list is built without "select" or "from", because Run receives it as a
            // separate argument.
            if (arrayshowkey.Length >0)
            {
               
                 for (int i = 0; i < arrayshowkey.Length; i++)
                {
                    CQueryShowPara  showpara=this.ParaDescription.GetShowPara(arrayshowkey[i]);
                    sb_select.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName +",");
                }

                sb_select.Remove ( sb_select.Length-1,1);
            }
            else
            {
                sb_select.Append("*");
            }



            // Conditions are joined with " and " as in the plain query, but without the leading "
            // where ".
            if (arraywherekey.Length > 0)
            {
                for (int i = 0; i < arraywherekey.Length; i++)
                {
                    CQueryWherePara  wherepara=this.ParaDescription.GetWherePara (arraywherekey[i]);
                    sb_where.Append(wherepara.ColumName.Name+" " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) +" "+wherepara.ColumValue +" and " );
                }

                sb_where.Remove(sb_where.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (sb_where.Length > 0)
                {
                    sb_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no registered conditions, OtherWhere becomes the entire condition text,
                    // without a " where " prefix.
                    sb_where.Append(this.OtherWhere);
                }
            }

            DataTable RtnData;
            // Run receives the view name and each clause separately, returns the requested page,
            // and sets o_allrecord_cnt through ref.
            RtnData = CSqlServerDataQueryAcess.Instance().Run("v_MessGetBillRecordChat", sb_where.ToString(), sb_select.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return RtnData;
		
		}

	}
}
