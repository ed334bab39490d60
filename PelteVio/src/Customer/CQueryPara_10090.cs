/*
 * Describes the five columns of the vs_BaseCustInfo view and builds queries against it from
 * registered parameters. The Add overloads store filter and output-column parameters in
 * _propertycollection. The Query overloads read them back through ParaDescription and either write
 * a full select statement or hand the pieces to CSqlServerDataQueryAcess.Run for paging. Each
 * overload that takes no connection creates one from CEnvironment and delegates.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

using DataComponent.SqlServer;


namespace PelteVio.Customer
{
    /// <summary>
    /// Query parameter type for vs_BaseCustInfo, covering ID, CustNo, Shortname, OpCode and Status.
    /// </summary>
    public class CQueryPara_10090 :CQueryParaBase
    {

        /// <summary>
        /// Each read returns a new CTableColumn whose ordinal, from 1 to 5, equals the one
        /// registered for the same name in the constructor.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {

                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        public static CTableColumn CustNo
        {
            get
            {

                return new CTableColumn("CustNo", "", "VarChar", 2);
            }
        }

        public static CTableColumn Shortname
        {
            get
            {

                return new CTableColumn("Shortname", "", "VarChar", 3);
            }
        }

        public static CTableColumn OpCode
        {
            get
            {

                return new CTableColumn("OpCode", "", "VarChar", 4);
            }
        }

        public static CTableColumn Status
        {
            get
            {

                return new CTableColumn("Status", "", "Char", 5);
            }
        }

        /// <summary>
        /// The constructor is private, so objects come only from Instance.
        /// </summary>
        private CQueryPara_10090()
        {
            
            
            this._propertycollection = CQueryParaCollection.Instance();

            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();

            // The SQL in the Query methods repeats this view name literally, so the two must be
            // kept in step.
            this._viewname = "vs_BaseCustInfo";

            // Each column is registered under one key in the order list, the label table and the
            // column table. A repeated key would make Hashtable.Add throw.
            this._arraylist.Add("ID");
            this._column_list.Add("ID", "ID");
            this._list.Add("ID",new CTableColumn("ID", "", "Int", 1));

            this._arraylist.Add("CustNo");
            this._column_list.Add("CustNo", "客户代码");
            this._list.Add("CustNo",new CTableColumn("CustNo", "", "VarChar", 2));

            this._arraylist.Add("Shortname");
            this._column_list.Add("Shortname", "客户简称");
            this._list.Add("Shortname",new CTableColumn("Shortname", "", "VarChar", 3));

            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode", "业务人员");
            this._list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar", 4));

            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status",new CTableColumn("Status", "", "Char", 5));


        }

        /// <summary>
        /// Builds a new object on every call.
        /// </summary>
        public static CQueryPara_10090 Instance()
        {
            return new CQueryPara_10090();
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Casts the integer to OperationMark with no check that it names a defined member.
        /// </summary>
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

        /// <summary>
        /// Owns its connection and disposes it after the inner query returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {

            using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {

               return this.Query(v_sort, t_connection); 
            
            }

        }

        /// <summary>
        /// The result is the select list and from clause, then the optional where clause, then
        /// v_sort appended verbatim. The caller therefore supplies any "order by" keyword, or
        /// passes an empty string.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder t_columnname_list = new StringBuilder();
            StringBuilder t_wherecondition_list = new StringBuilder();
            string[] t_showkeys = this.ParaDescription.ShowKeys;
            string[] t_wherekeys = this.ParaDescription.WhereKeys;



            if (t_showkeys.Length > 0)
            {
                t_columnname_list.Append("select ");
                for (int i = 0; i < t_showkeys.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(t_showkeys[i]);
                    // Writes "name as alias," for each show parameter and then trims the last
                    // comma. An empty set of show parameters falls back to "select *".
                    t_columnname_list.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                t_columnname_list.Remove(t_columnname_list.Length - 1, 1);
                t_columnname_list.Append(" from vs_BaseCustInfo with (nolock) ");

            }
            else
            {
                t_columnname_list.Append("select * from vs_BaseCustInfo with (nolock) ");
            }


            if (t_wherekeys.Length > 0)
            {
                t_wherecondition_list.Append(" where ");
                for (int j = 0; j < t_wherekeys.Length; j++)
                {

                    CQueryWherePara para = this.ParaDescription.GetWherePara(t_wherekeys[j]);
                    // ColumValue goes into the SQL exactly as given, so the caller provides any
                    // quoting. Removing four characters strips the final "and " and leaves a
                    // trailing space.
                    t_wherecondition_list.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }

                t_wherecondition_list.Remove(t_wherecondition_list.Length - 4, 4);


            }

            // OtherWhere is skipped when it is blank after trimming. Otherwise it extends the
            // existing conditions with " and ", or starts a new " where ".
            if (this.OtherWhere.Trim() != "")
            {
                if (t_wherecondition_list.Length > 0)
                {
                    t_wherecondition_list.Append(" and "+this.OtherWhere);
                }
                else
                {
                    t_wherecondition_list.Append(" where "+this.OtherWhere);
                }
            }

            DataTable dtable = CSqlServerDataQueryAcess.Instance().Run(t_columnname_list.ToString() + t_wherecondition_list.ToString() + " " + v_sort , v_connection);

            return dtable;  
        
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;


            using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {

                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, t_connection);

            }

        }

        /// <summary>
        /// The paged variant passes pieces, not a finished statement, to Run. o_allrecord_cnt
        /// starts at 0 and is updated through the ref argument.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Adds " desc" or " asc" for those directions. For example, "ID" with asc becomes "ID
            // asc".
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


            StringBuilder t_columnname_list = new StringBuilder();
            StringBuilder t_wherecondition_list = new StringBuilder();
            string[] t_showkeys = this.ParaDescription.ShowKeys;
            string[] t_wherekeys = this.ParaDescription.WhereKeys;



            // Only the column list is produced here, with no select keyword and no from clause.
            if (t_showkeys.Length > 0)
            {

                for (int i = 0; i < t_showkeys.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(t_showkeys[i]);
                    t_columnname_list.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                t_columnname_list.Remove(t_columnname_list.Length - 1, 1);




            }
            else
            {
                // A lone "*" selects all columns when no show parameters are registered.
                t_columnname_list.Append("*");
            }


            if (t_wherekeys.Length > 0)
            {

                for (int j = 0; j < t_wherekeys.Length; j++)
                {

                    CQueryWherePara para = this.ParaDescription.GetWherePara(t_wherekeys[j]);
                    t_wherecondition_list.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }

                t_wherecondition_list.Remove(t_wherecondition_list.Length - 4, 4);


            }


            if (this.OtherWhere.Trim() != "")
            {
                if (t_wherecondition_list.Length > 0)
                {
                    t_wherecondition_list.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no other conditions, OtherWhere is passed alone and without a "where"
                    // keyword.
                    t_wherecondition_list.Append(this.OtherWhere);
                }
            }



            // The connection is the caller's and is not disposed here.
            DataTable dtable = CSqlServerDataQueryAcess.Instance().Run("vs_BaseCustInfo", t_wherecondition_list.ToString(), t_columnname_list.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return dtable;
        }
    }
}
