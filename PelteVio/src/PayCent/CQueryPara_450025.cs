/*
 * Describes the v_MessGetBillRecordChat view for the query framework and turns recorded output
 * columns and filter conditions into SQL text against it. The constructor registers each column
 * three ways: as an ordered key in _arraylist, as a display label in _column_list, and as a
 * CTableColumn in _list. The static properties hand out matching CTableColumn objects for callers.
 * Callers get an instance from Instance, record show and where parameters into _propertycollection
 * with the Add overloads, then call a Query overload, which reads show and where keys back from
 * ParaDescription. The non-paged Query builds one complete select statement. The paged Query
 * builds only the column list, the condition text and the sort, and passes them with the view name
 * and a ref row count to the paging runner.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

using System.Text;

using EvlaRa.WebAppPlat;

using DataComponent.SqlServer;

using EvlaRa.DataLib;

namespace PelteVio.PayCent
{
    /// <summary>
    /// Derives from CQueryParaBase, which supplies the fields filled in the constructor and the
    /// members overridden here.
    /// </summary>
    public class CQueryPara_450025 :CQueryParaBase
    {
        /// <summary>
        /// Private, so instances come only from Instance; every column table is filled before any
        /// Add or Query can run.
        /// </summary>
        private CQueryPara_450025()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The same view name is also written literally into the query text below, so renaming
            // the view means changing those strings too.
            _viewname = "v_MessGetBillRecordChat";

                        // Each column is registered in the same order: a key in _arraylist, a
                        // label in _column_list, and a CTableColumn of name, empty second
                        // argument, SQL type and number in _list. Keys must be unique, because
                        // Hashtable.Add throws on a duplicate key.
                        _arraylist.Add("ID");
            _column_list.Add("ID","ChatID"); 
            _list.Add("ID",new CTableColumn("ID","","Int",1));            _arraylist.Add("MsgID");
            _column_list.Add("MsgID","正文ID"); 
            _list.Add("MsgID",new CTableColumn("MsgID","","Int",2));            _arraylist.Add("ToUser");
            _column_list.Add("ToUser","收件人"); 
            _list.Add("ToUser",new CTableColumn("ToUser","","VarChar",3));            _arraylist.Add("IsRead");
            _column_list.Add("IsRead","阅读标志"); 
            _list.Add("IsRead",new CTableColumn("IsRead","","VarChar",4));            _arraylist.Add("ReadTime");
            _column_list.Add("ReadTime","阅读时间"); 
            _list.Add("ReadTime",new CTableColumn("ReadTime","","DateTime",6));            _arraylist.Add("CreateUser");
            _column_list.Add("CreateUser","发件人"); 
            _list.Add("CreateUser",new CTableColumn("CreateUser","","VarChar",6));            _arraylist.Add("Subject");
            _column_list.Add("Subject","主题"); 
            _list.Add("Subject",new CTableColumn("Subject","","VarChar",12));            _arraylist.Add("Content");
            _column_list.Add("Content","内容"); 
            _list.Add("Content",new CTableColumn("Content","","VarChar",13));            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","创建时间"); 
            _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",14));            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID","来源模块ID"); 
            _list.Add("ModuleID",new CTableColumn("ModuleID","","Int",17));            _arraylist.Add("BillID");
            _column_list.Add("BillID","来源单据ID"); 
            _list.Add("BillID",new CTableColumn("BillID","","Int",18));        }


		/// <summary>
		/// Each call returns a new object; this is the only way in, since the constructor is
		/// private.
		/// </summary>
		public static CQueryPara_450025 Instance()
		{
			return new CQueryPara_450025();
		}


                /// <summary>
                /// Each getter builds a new CTableColumn with the same arguments the constructor
                /// stores in _list, so a change to a column's type or number has to be made in both
                /// places.
                /// </summary>
                public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID" , "" , "Int" , 1);
            }
        }        
                public static CTableColumn MsgID
        {
            get
            {
                return new CTableColumn("MsgID" , "" , "Int" , 2);
            }
        }        
                public static CTableColumn ToUser
        {
            get
            {
                return new CTableColumn("ToUser" , "" , "VarChar" , 3);
            }
        }        
                public static CTableColumn IsRead
        {
            get
            {
                return new CTableColumn("IsRead" , "" , "VarChar" , 4);
            }
        }        
                public static CTableColumn ReadTime
        {
            get
            {
                return new CTableColumn("ReadTime" , "" , "DateTime" , 6);
            }
        }        
                public static CTableColumn CreateUser
        {
            get
            {
                return new CTableColumn("CreateUser" , "" , "VarChar" , 6);
            }
        }        
                public static CTableColumn Subject
        {
            get
            {
                return new CTableColumn("Subject" , "" , "VarChar" , 12);
            }
        }        
                public static CTableColumn Content
        {
            get
            {
                return new CTableColumn("Content" , "" , "VarChar" , 13);
            }
        }        
                public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime" , "" , "DateTime" , 14);
            }
        }        
                public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID" , "" , "Int" , 17);
            }
        }        
                public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID" , "" , "Int" , 18);
            }
        }        
		
        /// <summary>
        /// Records a where condition: the column, its value text and the comparison mark become one
        /// CQueryWherePara in _propertycollection.
        /// </summary>
        public override void Add(CTableColumn v_columnname, String v_columnvalue, OperationMark v_operation )
		{
			_propertycollection.Add(CQueryWherePara.Instance( v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// Casts the integer to OperationMark and then behaves like the overload above; the cast
		/// does not check that the number is a defined mark.
		/// </summary>
		public override void Add(CTableColumn v_columnname, String v_columnvalue, int v_operation )
		{
			_propertycollection.Add(CQueryWherePara.Instance( v_columnname,v_columnvalue,((OperationMark)(v_operation))));
		}		
		
		/// <summary>
		/// Records an output column together with the alias it gets in the result.
		/// </summary>
		public override void Add(CTableColumn v_columnname, String v_showcolumname )
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		/// <summary>
		/// Records an output column without an explicit alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname )
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));			
		}





		
		/// <summary>
		/// Creates a connection from the current environment's connection string, lends it to the
		/// overload below, and disposes it when that call returns or throws.
		/// </summary>
		public override DataTable Query(String v_sort)
		{
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,connection);
            }
		}
		
		/// <summary>
		/// Builds one full statement: the column list or *, then a where clause from the recorded
		/// conditions and OtherWhere, then v_sort. Because v_sort is appended raw after a space, it
		/// must hold its own order by clause or be empty.
		/// </summary>
		public override DataTable Query(String v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder wrh = new StringBuilder();
            StringBuilder whh = new StringBuilder();
            String[] showkeys = this.ParaDescription.ShowKeys;
            String[] wherekeys = this.ParaDescription.WhereKeys;
            if (showkeys.Length > 0)
                {
                    wrh.Append("select ");
                    for (int i = 0; i < showkeys.Length; i++)
                    {
                        // Every key yields "Name as Alias,"; the last comma is removed after the
                        // loop.
                        CQueryShowPara pa = this.ParaDescription.GetShowPara(showkeys[i]);
                        wrh.Append(pa.ColumName.Name + " as " + pa.ShowColumName + ",");
                    }
                    wrh.Remove(wrh.Length - 1, 1);
                    wrh.Append(" from v_MessGetBillRecordChat with (nolock) ");
                }
            else
                {
                    wrh.Append("select * from v_MessGetBillRecordChat with (nolock) ");
                }
            if (wherekeys.Length > 0)
                {
                    whh.Append(" where ");
                    for (int i = 0; i < wherekeys.Length; i++)
                        {
                            CQueryWherePara pa = this.ParaDescription.GetWherePara(wherekeys[i]);
                            // pa.ColumValue goes into the text unchanged, so text and date values
                            // must arrive already written as quoted SQL literals.
                            whh.Append(pa.ColumName.Name + " " + ConvertClass.ConvertOperationMark(pa.Operation) + " " + pa.ColumValue + " and ");
                        }
                    // Drops the final "and " but keeps the space before it. With two conditions
                    // rendered as "ID = 5" and "IsRead = 1", the text " where ID = 5 and IsRead =
                    // 1 and " becomes " where ID = 5 and IsRead = 1 ".
                    whh.Remove(whh.Length - 4, 4);
                }
            // A non-blank OtherWhere is joined with "and" when conditions already exist; otherwise
            // it opens the where clause itself.
            if (this.OtherWhere.Trim() != "")
            {
                if (whh.Length > 0)
                {
                    whh.Append(" and " + this.OtherWhere);
                }
                else
                {
                    whh.Append(" where " + this.OtherWhere);
                }
            }
            System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run(wrh.ToString() + whh.ToString() + " " + v_sort, v_connection);
            return dt;
        }

		/// <summary>
		/// Wraps the paged overload with a connection built from the current environment's
		/// connection string and disposed on return.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex, v_sort,v_orderdirection, out o_allrecord_cnt,connection);
            }
		}
		
		/// <summary>
		/// Builds the parts of a paged query rather than a full statement: the column list without
		/// "select", the condition text without "where", and the sort with its direction. It hands
		/// these, with the view name, page size and page index, to Run.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // A ref argument must be definitely assigned before it is passed, so the count starts
            // at 0 and Run can update it through the ref parameter.
            o_allrecord_cnt = 0;
                        // With none, v_sort is passed as given; otherwise " desc" or " asc" is
                        // appended, so "CreateTime" with desc becomes "CreateTime desc".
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
            StringBuilder wrh = new StringBuilder();
            StringBuilder whh = new StringBuilder();
            String[] showkeys = this.ParaDescription.ShowKeys;
            String[] wherekeys = this.ParaDescription.WhereKeys;
            if (showkeys.Length > 0)
                {
                    for (int i = 0; i < showkeys.Length; i++)
                    {
                        CQueryShowPara pa = this.ParaDescription.GetShowPara(showkeys[i]);
                        wrh.Append(pa.ColumName.Name  + " as " + pa.ShowColumName + ",");
                    }
                    wrh.Remove(wrh.Length - 1, 1);
                }
            else
                {
                     // With no recorded output columns, every column of the view is selected.
                     wrh.Append("*");
                }
            if (wherekeys.Length > 0)
                {
                    for (int i = 0; i < wherekeys.Length; i++)
                        {
                            CQueryWherePara pa = this.ParaDescription.GetWherePara(wherekeys[i]);
                            whh.Append(pa.ColumName.Name + " " + ConvertClass.ConvertOperationMark(pa.Operation) + " " + pa.ColumValue + " and ");
                        }
                    whh.Remove(whh.Length - 4, 4);
                }
            if (this.OtherWhere.Trim() != "")
            {
                if (whh.Length > 0)
                {
                    whh.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Here OtherWhere stands alone with no "where" keyword, matching the
                    // keyword-free condition text built above.
                    whh.Append(this.OtherWhere);
                }
            }
            System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run("v_MessGetBillRecordChat", whh.ToString(), wrh.ToString(), v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);
            return dt;
        }

    }
}
