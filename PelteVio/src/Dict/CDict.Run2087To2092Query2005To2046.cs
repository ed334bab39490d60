/*
 * Runs the stored procedures FTSP_2087 and FTSP_2092 and forwards reads to query parameter
 * objects. Each Run copies the parameter object's fields into SqlParameters typed and directed by
 * its ParaDescription entries and puts a return-value slot in front. It then calls the query
 * accessor for a DataTable when EditMode is 0, or the edit accessor for a feedback Hashtable
 * otherwise. Exceptions from either accessor become a failed CRunReturn and roll back the caller's
 * transaction while it is still live. The Query overloads only choose between a connection made
 * from CEnvironment and one supplied by the caller, leaving paging, sorting and counting to the
 * parameter object.
 */
using System;
using System.Collections.Generic;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent;
using DataComponent.SqlServer;


namespace PelteVio.Dict
{
    public partial class CDict
    {
        #region Run

        /// <summary>
        /// Executes FTSP_2087 on the caller's connection and transaction, which it never opens,
        /// commits or disposes; it only rolls the transaction back when the call fails. Errors from
        /// the accessors come back as IsSuccess false with the exception message rather than as
        /// thrown exceptions, so callers must check the result. A null transaction simply skips the
        /// rollback guard at the end.
        /// </summary>
        public CRunReturn Run(PelteVio.Dict.CPara_2087 v_para,  SqlConnection v_connection, SqlTransaction v_transaction)
        {
            #region -----Declare-----

            bool l_isQuery = false;
            // Stays an empty table unless the query path succeeds, so edit calls and failed
            // queries still hand a non-null table to CRunReturn.
            DataTable l_tableReturn = new DataTable();
            // Receives output and return values: passed by ref on the query path, replaced
            // wholesale by the edit accessor's result on the edit path, and left as this empty
            // table when the edit call throws.
            Hashtable l_htParaFeedBack = new Hashtable();
            bool l_issuccess = true;
            string l_errmess = "";
            // Holds the procedure's own parameters in the order they are appended after the
            // return-value slot; its length must stay one less than l_parasWith below.
            SqlParameter[] l_paraarr = new SqlParameter[4];

            #endregion -----End of Declare-----

            #region -----Fill Where SqlParams's Value -----

            // EditMode 0 selects the read path through the query accessor; any other value,
            // negative ones included, goes to the edit accessor. The same value is also sent as
            // @EditMode, so the procedure sees the mode the C# side acted on.
            if (v_para.EditMode == 0) { l_isQuery = true; }

            // Each parameter takes its SqlDbType and its direction from the ParaDescription entry
            // found by field name and ParameterDirection, so changing a type or direction means
            // changing that descriptor, not this code. These lookups sit outside every try block,
            // so an exception from them reaches the caller without the rollback at the end.
            l_paraarr[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            l_paraarr[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType; l_paraarr[0].Value = v_para.EditMode;

            // ID is looked up under InputOutput, unlike the other fields, so its descriptor must
            // be registered under that direction; the direction actually applied is whatever
            // IoType that entry holds.
            l_paraarr[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            l_paraarr[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType; l_paraarr[1].Value = v_para.ID;

            l_paraarr[2] = new SqlParameter("@CopyGroupID", v_para.ParaDescription["CopyGroupID", ParameterDirection.Input].DataType);
            l_paraarr[2].Direction = v_para.ParaDescription["CopyGroupID", ParameterDirection.Input].IoType; l_paraarr[2].Value = v_para.CopyGroupID;

            l_paraarr[3] = new SqlParameter("@NewGroupName", v_para.ParaDescription["NewGroupName", ParameterDirection.Input].DataType);
            l_paraarr[3].Direction = v_para.ParaDescription["NewGroupName", ParameterDirection.Input].IoType; l_paraarr[3].Value = v_para.NewGroupName;

            #endregion -----End of Fill Where SqlParams's Value-----

            #region -----Do QUERY or EDIT Action-----

            if (l_isQuery)
            {
                try
                {
                    // Slot 0 is reserved for the return value and the four procedure parameters
                    // are copied into slots 1 to 4, so this array must be exactly one longer than
                    // l_paraarr; adding a parameter without enlarging it makes CopyTo throw, which
                    // this try turns into a failed result.
                    SqlParameter[] l_parasWith = new SqlParameter[5];
                    if (l_paraarr.Length > 0) { l_paraarr.CopyTo(l_parasWith, 1); }
                    // ReturnValue direction means SQL Server fills this parameter with the
                    // procedure's RETURN status instead of sending it as an argument.
                    l_parasWith[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    l_parasWith[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor turns the result set into the DataTable and fills
                    // l_htParaFeedBack through the ref argument, working on the caller's
                    // connection and transaction.
                    l_tableReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_2087", l_parasWith,v_connection,v_transaction, ref l_htParaFeedBack);
                }
                catch (Exception e) { l_issuccess = false; l_errmess = e.Message; }
            }
            else
            {
                // Unlike the query branch, this array is built and filled before the try, so an
                // exception from CopyTo here is thrown to the caller instead of becoming a failed
                // CRunReturn, and no rollback happens.
                SqlParameter[] l_parasWith = new SqlParameter[5];
                if (l_paraarr.Length > 0) { l_paraarr.CopyTo(l_parasWith, 1); }
                l_parasWith[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                l_parasWith[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor returns the feedback table itself, so on success it
                    // replaces the empty Hashtable created above while l_tableReturn stays empty.
                    l_htParaFeedBack = CSqlServerDataEditAcess.Instance().Run("FTSP_2087", l_parasWith, v_connection, v_transaction);
                }
                catch (Exception e) { l_issuccess = false; l_errmess = e.Message; }
            }

            #endregion -----End of Do QUERY or EDIT Action-----

            // Packs the success flag, the message, the table and the feedback into one result; on
            // the edit path the table is the empty one from the declarations.
            CRunReturn l_htReturn = new CRunReturn(l_issuccess, l_errmess, l_tableReturn, l_htParaFeedBack);
            // Rolls back only when the call failed and a supplied transaction is still live;
            // SqlTransaction.Connection becomes null once the transaction has been committed or
            // rolled back, so one already ended elsewhere is left alone. After this rollback the
            // caller's transaction can no longer be committed.
            if (!l_htReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null) { v_transaction.Rollback(); }
            return l_htReturn;
        }

        /// <summary>
        /// Runs FTSP_2092 inside its own connection and transaction, taking the connection string
        /// from CEnvironment, and commits only when the inner Run reports success. The failure path
        /// needs no extra call here because the inner Run has already rolled the transaction back.
        /// </summary>
        public CRunReturn Run(PelteVio.Dict.CPara_2092 v_para)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                // The transaction is begun before the inner Run so that its rollback guard finds a
                // live transaction and can undo a failed edit.
                SqlTransaction l_transaction = l_connection.BeginTransaction();
                CRunReturn l_htReturn = this.Run(v_para,l_connection,l_transaction);
                if (l_htReturn.IsSuccess)
                {
                    // Commit happens inside the using block, before the connection is disposed; on
                    // failure nothing is committed, since the inner Run rolled back.
                    l_transaction.Commit();
                }
                // Returning from inside using disposes the connection after the result is built;
                // the DataTable and Hashtable are in-memory objects, so they remain readable after
                // the connection closes.
                return l_htReturn;
            }
        }

        /// <summary>
        /// Same flow as the FTSP_2087 overload, with nine procedure parameters instead of four: it
        /// runs on the caller's connection and transaction, turns accessor exceptions into a failed
        /// CRunReturn and rolls back a live transaction on failure.
        /// </summary>
        public CRunReturn Run(PelteVio.Dict.CPara_2092 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            #region -----Declare-----

            bool l_isQuery = false;
            DataTable l_tableReturn = new DataTable();
            Hashtable l_htParaFeedBack = new Hashtable();
            bool l_issuccess = true;
            string l_errmess = "";
            // Nine procedure parameters, so the combined arrays below need ten slots; both sizes
            // must change together.
            SqlParameter[] l_paraarr = new SqlParameter[9];

            #endregion -----End of Declare-----

            #region -----Fill Where SqlParams's Value -----

            // EditMode 0 alone means read; the same value is still passed to the procedure as
            // @EditMode.
            if (v_para.EditMode == 0) { l_isQuery = true; }

            l_paraarr[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            l_paraarr[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType; l_paraarr[0].Value = v_para.EditMode;

            // As in the FTSP_2087 overload, ID is the only field looked up under InputOutput; the
            // others use Input, and every parameter's type and direction come from the descriptor.
            l_paraarr[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            l_paraarr[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType; l_paraarr[1].Value = v_para.ID;

            l_paraarr[2] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            l_paraarr[2].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType; l_paraarr[2].Value = v_para.Status;

            l_paraarr[3] = new SqlParameter("@ISUse", v_para.ParaDescription["ISUse", ParameterDirection.Input].DataType);
            l_paraarr[3].Direction = v_para.ParaDescription["ISUse", ParameterDirection.Input].IoType; l_paraarr[3].Value = v_para.ISUse;

            l_paraarr[4] = new SqlParameter("@ModeNum", v_para.ParaDescription["ModeNum", ParameterDirection.Input].DataType);
            l_paraarr[4].Direction = v_para.ParaDescription["ModeNum", ParameterDirection.Input].IoType; l_paraarr[4].Value = v_para.ModeNum;

            l_paraarr[5] = new SqlParameter("@DeliveName", v_para.ParaDescription["DeliveName", ParameterDirection.Input].DataType);
            l_paraarr[5].Direction = v_para.ParaDescription["DeliveName", ParameterDirection.Input].IoType; l_paraarr[5].Value = v_para.DeliveName;

            l_paraarr[6] = new SqlParameter("@DeliveFile", v_para.ParaDescription["DeliveFile", ParameterDirection.Input].DataType);
            l_paraarr[6].Direction = v_para.ParaDescription["DeliveFile", ParameterDirection.Input].IoType; l_paraarr[6].Value = v_para.DeliveFile;

            l_paraarr[7] = new SqlParameter("@ISChangeToE", v_para.ParaDescription["ISChangeToE", ParameterDirection.Input].DataType);
            l_paraarr[7].Direction = v_para.ParaDescription["ISChangeToE", ParameterDirection.Input].IoType; l_paraarr[7].Value = v_para.ISChangeToE;

            l_paraarr[8] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            l_paraarr[8].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType; l_paraarr[8].Value = v_para.SortID;

            #endregion -----End of Fill Where SqlParams's Value-----

            #region -----Do QUERY or EDIT Action-----

            if (l_isQuery)
            {
                try
                {
                    // Example: l_paraarr holds nine entries, CopyTo places them in slots 1 to 9,
                    // and slot 0 takes @tradesysreturn, giving the ten entries the procedure call
                    // receives.
                    SqlParameter[] l_parasWith = new SqlParameter[10];
                    if (l_paraarr.Length > 0) { l_paraarr.CopyTo(l_parasWith, 1); }
                    l_parasWith[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    l_parasWith[0].Direction = ParameterDirection.ReturnValue;
                    // Read path: the result set becomes the DataTable and output values land in
                    // l_htParaFeedBack through the ref argument.
                    l_tableReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_2092", l_parasWith,v_connection,v_transaction, ref l_htParaFeedBack);
                }
                catch (Exception e) { l_issuccess = false; l_errmess = e.Message; }
            }
            else
            {
                // Built outside the try, so an exception while preparing this array leaves the
                // method without the rollback below.
                SqlParameter[] l_parasWith = new SqlParameter[10];
                if (l_paraarr.Length > 0) { l_paraarr.CopyTo(l_parasWith, 1); }
                l_parasWith[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                l_parasWith[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit path returns only the feedback table; l_tableReturn remains the
                    // empty table from the declarations.
                    l_htParaFeedBack = CSqlServerDataEditAcess.Instance().Run("FTSP_2092", l_parasWith, v_connection, v_transaction);
                }
                catch (Exception e) { l_issuccess = false; l_errmess = e.Message; }
            }

            #endregion -----End of Do QUERY or EDIT Action-----

            CRunReturn l_htReturn = new CRunReturn(l_issuccess, l_errmess, l_tableReturn, l_htParaFeedBack);
            // Same guard as the FTSP_2087 overload: roll back only a supplied transaction whose
            // Connection is still set, which SqlTransaction clears once it has been committed or
            // rolled back.
            if (!l_htReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null) { v_transaction.Rollback(); }
            return l_htReturn;
        }

        #endregion

        #region 查询接口


		/// <summary>
		/// Creates a connection from CEnvironment's connection string, hands it to the parameter
		/// object's Query with the sort text, and disposes it when Query returns; whether Query
		/// opens that connection is up to the parameter object. The returned DataTable is in memory
		/// and stays readable after disposal.
		/// </summary>
		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2005 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        /// <summary>
        /// Forwards to the parameter object with the caller's connection, which this method neither
        /// opens nor disposes; the caller keeps ownership.
        /// </summary>
        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2005 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged form without a connection argument: the parameter object's own Query overload
        /// decides which connection to use. The zero assigned first is always overwritten, because
        /// the callee receives the count as an out argument and must assign it before returning.
        /// </summary>
        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2005 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }

        /// <summary>
        /// Paged form on the caller's connection; paging, sort order and the row count all come
        /// from the parameter object's Query, and v_orderdirection is passed through unchanged.
        /// </summary>
        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2005 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); 
        }

		/// <summary>
		/// Same connection-owning wrapper as the single-page overload above, here for
		/// CQueryPara_2006.
		/// </summary>
		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2006 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2006 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2006 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2006 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); 
        }

		/// <summary>
		/// For CQueryPara_2014 the using block means each call creates a new SqlConnection object
		/// and releases it before the caller sees the table, so no connection is held between
		/// calls.
		/// </summary>
		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2014 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2014 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Page size and page index are passed on unchecked; how a zero or negative value is
        /// treated depends on the parameter object's Query.
        /// </summary>
        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2014 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2014 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); 
        }

		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2016 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2016 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2016 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }

        /// <summary>
        /// Lets the caller reuse one connection across several paged reads of CQueryPara_2016; the
        /// connection is not closed here.
        /// </summary>
        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2016 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); 
        }

		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2018 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2018 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2018 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2018 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); 
        }

		/// <summary>
		/// For CQueryPara_2021 the wrappers follow the same four-way pattern: with or without
		/// paging, and with a connection made here or supplied by the caller.
		/// </summary>
		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2021 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2021 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2021 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2021 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); 
        }

		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2022 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2022 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2022 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }

        /// <summary>
        /// The count is whatever the parameter object writes to its out argument; this wrapper adds
        /// nothing to it.
        /// </summary>
        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2022 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); 
        }

		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2024 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2024 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2024 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2024 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); 
        }

		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2026 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2026 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2026 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2026 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); 
        }

		/// <summary>
		/// CQueryPara_2028 follows the same delegation; v_sort is passed as given, so any checking
		/// of the sort text belongs to the parameter object.
		/// </summary>
		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2028 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2028 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2028 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2028 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); 
        }

		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2030 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2030 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2030 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2030 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); 
        }

		/// <summary>
		/// CQueryPara_2032 uses the same pattern, disposing its own connection as soon as Query
		/// returns.
		/// </summary>
		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2032 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2032 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2032 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2032 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); 
        }

		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2034 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2034 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2034 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2034 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); 
        }

		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2036 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2036 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2036 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2036 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); 
        }

		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2038 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2038 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2038 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2038 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); 
        }

		/// <summary>
		/// CQueryPara_2044 wrappers follow the same pattern as the earlier types, with no logic of
		/// their own.
		/// </summary>
		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2044 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2044 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2044 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2044 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); 
        }

		/// <summary>
		/// CQueryPara_2046 single-page read on a connection made and disposed here, like the
		/// earlier types.
		/// </summary>
		public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2046 v_para, string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,l_connection);
            }
        }

        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2046 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged read for CQueryPara_2046 without a connection argument; the parameter object
        /// chooses the connection and sets the count.
        /// </summary>
        public System.Data.DataTable Query(PelteVio.Dict.CQueryPara_2046 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt); 
        }
        #endregion
    }
}
