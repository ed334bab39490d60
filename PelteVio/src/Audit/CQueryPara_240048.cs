/*
 * Builds and runs read queries against Audit_PersonList. A caller takes a new object from
 * Instance, registers output columns and where conditions through Add, may set OtherWhere, and
 * then calls a Query overload. The non-paged path sends one finished select statement. The paged
 * path sends the table name, column list, bare condition text and sort separately, together with
 * page size and index, and gets the total row count back. The constructor describes the five
 * columns in the lookup tables.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Audit
{
    /// <summary>
    ///AuditPersonList - 查询
    /// </summary>
    public class CQueryPara_240048 : CQueryParaBase
    {
		#region ===========定义所有表列===============
				/// <summary>
				/// Every read of a column property creates a new CTableColumn carrying the name, an
				/// empty second value, the SQL type name and an ordinal, matching the constructor's
				/// entries.
				/// </summary>
				public static CTableColumn ID
        {
            get{ return new CTableColumn("ID","","Int",1 );}
        }
        public static CTableColumn AuditPersonID
        {
            get{ return new CTableColumn("AuditPersonID","","Int",2 );}
        }
        public static CTableColumn OpCode
        {
            get{ return new CTableColumn("OpCode","","VarChar",3 );}
        }
        public static CTableColumn SortID
        {
            get{ return new CTableColumn("SortID","","Int",4 );}
        }
        public static CTableColumn Status
        {
            get{ return new CTableColumn("Status","","Char",5 );}
        }
		#endregion
        
		#region ===========私有方法===============
        /// <summary>
        /// Fills the column order list, the caption map and the column map in step. Every caption
        /// here is empty, and a repeated name would make Hashtable.Add throw.
        /// </summary>
        private CQueryPara_240048()
        {
            _propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_viewname = "Audit_PersonList";
			_arraylist.Add("ID");
			_column_list.Add("ID","");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("AuditPersonID");
			_column_list.Add("AuditPersonID","");
			_list.Add("AuditPersonID",new CTableColumn("AuditPersonID","","Int",2));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","");
			_list.Add("SortID",new CTableColumn("SortID","","Int",4));
			_arraylist.Add("Status");
			_column_list.Add("Status","");
			_list.Add("Status",new CTableColumn("Status","","Char",5));
        }
        #endregion
		
        #region ===========公共方法===============
		
		/// <summary>
		/// Each call yields a separate object; nothing is cached here.
		/// </summary>
		public static CQueryPara_240048 Instance()
        {
            return new CQueryPara_240048();
        }
		
		/// <summary>
		/// The condition value is later concatenated into the SQL as given, so text values need
		/// their own quotes.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
		
		/// <summary>
		/// The integer is cast to OperationMark without checking that it names a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
		
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
		
		public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
		
		/// <summary>
		/// The connection comes from the environment's current connection string and is disposed
		/// when the using block exits after the query.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
        {
			using( SqlConnection conn = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return this.Query(v_sort , conn);
			}
        }
		
		/// <summary>
		/// The result is select list, from clause, optional where clause, then v_sort after a
		/// space; v_sort is appended unchanged, so it needs its own order by keyword.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort , SqlConnection v_connection)
        {
            StringBuilder SQLstr = new StringBuilder();
            StringBuilder WHEREstr = new StringBuilder();
			string[] mf_ARY_ME_PKStr = ParaDescription.ShowKeys;
			string[] mf_ARY_ME_Key_PKStr = ParaDescription.WhereKeys;
			if (mf_ARY_ME_PKStr.Length > 0)
			{
				SQLstr.Append("select ");
				for(int mf_i=0;mf_i<mf_ARY_ME_PKStr.Length;mf_i++)
				{
					CQueryShowPara mf_ME=ParaDescription.GetShowPara(mf_ARY_ME_PKStr[mf_i]);
					SQLstr.Append(mf_ME.ColumName.Name + " as " + mf_ME.ShowColumName + ",");
				}
				// Cuts the trailing comma after the last aliased column.
				SQLstr.Remove(SQLstr.Length-1,1);
				SQLstr.Append(" from Audit_PersonList with (nolock) ");
			}
			else
			{
				// Without registered output columns, all columns are selected.
				SQLstr.Append("select * from Audit_PersonList with (nolock) ");
			}
			if (mf_ARY_ME_Key_PKStr.Length > 0)
			{
				WHEREstr.Append(" where ");
				for(int mf_i=0;mf_i<mf_ARY_ME_Key_PKStr.Length;mf_i++)
				{
					CQueryWherePara mf_ME=ParaDescription.GetWherePara(mf_ARY_ME_Key_PKStr[mf_i]);
					WHEREstr.Append(mf_ME.ColumName.Name + " " + ConvertClass.ConvertOperationMark(mf_ME.Operation) + " " + mf_ME.ColumValue + " and ");
				}
				// Cuts the last "and " and leaves its leading space, so Status = 'A' alone gives "
				// where Status = 'A' ".
				WHEREstr.Remove(WHEREstr.Length-4,4);
			}
			// OtherWhere is attached with and after built conditions, or it starts the where
			// clause when there are none.
			if (this.OtherWhere.Trim() != "")
			{
				if (WHEREstr.Length > 0)
				{
					WHEREstr.Append(" and " + this.OtherWhere);
				}
				else
				{
					WHEREstr.Append(" where " + this.OtherWhere);
				}
			}
        	System.Data.DataTable mf_dt=CSqlServerDataQueryAcess.Instance().Run(SQLstr.ToString() + WHEREstr.ToString() + " " + v_sort, v_connection);
			return mf_dt;
        }
		
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // The out value is set here because C# requires it on every path; the called overload
            // assigns it again.
            o_allrecord_cnt = 0;
			using( SqlConnection conn = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
        }
		
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            // Direction text is added to the sort string, so "SortID" with asc becomes "SortID
            // asc"; none leaves it as given.
            o_allrecord_cnt = 0;
            /*--------根据排序参数增减排序语句--------*/
            if(v_orderdirection != OrderDirection.none)
            {
                if(v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            /*--------根据排序参数增减排序语句结束------*/
            StringBuilder SQLstr = new StringBuilder();
            StringBuilder WHEREstr = new StringBuilder();
			string[] mf_ARY_ME_PKStr = ParaDescription.ShowKeys;
			string[] mf_ARY_ME_Key_PKStr = ParaDescription.WhereKeys;
			// These builders omit the select, from and where keywords because Run takes the table
			// name and each part as separate arguments; "*" stands for all columns.
			if (mf_ARY_ME_PKStr.Length > 0)
			{
				for(int mf_i=0;mf_i<mf_ARY_ME_PKStr.Length;mf_i++)
				{
					CQueryShowPara mf_ME=ParaDescription.GetShowPara(mf_ARY_ME_PKStr[mf_i]);
					SQLstr.Append(mf_ME.ColumName.Name + " as " + mf_ME.ShowColumName + ",");
				}
				SQLstr.Remove(SQLstr.Length-1,1);
			}
			else
			{
				SQLstr.Append("*");
			}
			if (mf_ARY_ME_Key_PKStr.Length > 0)
			{
				for(int mf_i=0;mf_i<mf_ARY_ME_Key_PKStr.Length;mf_i++)
				{
					CQueryWherePara mf_ME=ParaDescription.GetWherePara(mf_ARY_ME_Key_PKStr[mf_i]);
					WHEREstr.Append(mf_ME.ColumName.Name + " " + ConvertClass.ConvertOperationMark(mf_ME.Operation) + " " + mf_ME.ColumValue + " and ");
				}
				WHEREstr.Remove(WHEREstr.Length-4,4);
			}
			if (this.OtherWhere.Trim() != "")
			{
				if (WHEREstr.Length > 0)
				{
					WHEREstr.Append(" and " + this.OtherWhere);
				}
				else
				{
					// When OtherWhere is the only condition, it is passed on without a where
					// keyword.
					WHEREstr.Append(this.OtherWhere);
				}
			}
            // The record count comes back from Run through the ref argument.
            System.Data.DataTable mf_dt=CSqlServerDataQueryAcess.Instance().Run("Audit_PersonList",WHEREstr.ToString(),SQLstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return mf_dt;
        }
		#endregion
    }
}
