/*
 * Builds the database calls for a set of fax stored procedures and queries on the partial class
 * CFax. Each three-argument Run overload copies the fields of its parameter object into
 * SqlParameters, typed and directed by that object's ParaDescription. It puts an Int return-value
 * slot in front and calls either the query-access or the edit-access singleton, depending on a
 * branch flag. Exceptions become a failed CRunReturn, and a transaction that is still live is
 * rolled back. The one-argument Run overloads open a connection, start a transaction, call the
 * three-argument overload and commit only on success. The Query overloads pass sorting, paging and
 * an optional connection straight to the query parameter object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Fax
{
    #region 类CFax

    /// <summary>
    /// 数据组件层，用户 CFax，通过调用 CStoreProcedureFax系列类接口实现业务功能
    /// </summary>
    public partial class CFax
    {
        #region 接口 Run

        /// <summary>
        ///执行写操作
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_connection">链接对象</param>
        /// <param name="v_transaction">事物对象</param>
        /// <returns>写操作类</returns>
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30066 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Chooses the access path. True sends the call through the query accessor, which
            // returns a result table; false sends it through the edit accessor, which returns only
            // output values. It is set from EditMode just below.
            bool lv_ADDCtrl = false;

            // Starts as an empty table rather than null, so the returned CRunReturn always carries
            // a table object. On the edit path, and after a failure on the query path, it stays
            // empty.
            System.Data.DataTable lv_table = new System.Data.DataTable();
            // Receives output values from the procedure. The query path fills it through a ref
            // argument, and the edit path replaces it with the accessor's return value.
            System.Collections.Hashtable lv_hashtable = new System.Collections.Hashtable();

            // Success flag and message for the CRunReturn. They change only in the catch blocks,
            // so a call that returns without throwing counts as success; this method does not read
            // the @tradesysreturn value itself.
            bool lv_issucess = true;
            string lv_info = "";

            // Six inputs, in this order: EditMode, faxID, ApproveOpCode, IsApproved,
            // ApprovedResult, ApprovedDate. The later copy shifts each of them up one slot to make
            // room for the return value.
            SqlParameter[] ParArray = new SqlParameter[6];
            // EditMode 0 selects the query path, and any other value, such as 1 or 2, selects the
            // edit path. The same EditMode value also goes to the procedure as its first input, so
            // the procedure can branch on it as well.
            if (v_para.EditMode == 0)
            {
                lv_ADDCtrl = true;
            }
            // Each parameter takes its SqlDbType from ParaDescription, looked up by field name and
            // ParameterDirection.Input, so the types are defined on the parameter class rather
            // than here.
            ParArray[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            // Direction comes from the description's IoType and is not fixed to Input. The Input
            // in the lookup key only selects which description entry is read.
            ParArray[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            ParArray[0].Value = v_para.EditMode;

            ParArray[1] = new SqlParameter("@faxID", v_para.ParaDescription["faxID", ParameterDirection.Input].DataType);
            ParArray[1].Direction = v_para.ParaDescription["faxID",ParameterDirection.Input].IoType;
            ParArray[1].Value = v_para.faxID;

            ParArray[2] = new SqlParameter("@ApproveOpCode", v_para.ParaDescription["ApproveOpCode", ParameterDirection.Input].DataType);
            ParArray[2].Direction = v_para.ParaDescription["ApproveOpCode",ParameterDirection.Input].IoType;
            ParArray[2].Value = v_para.ApproveOpCode;

            ParArray[3] = new SqlParameter("@IsApproved", v_para.ParaDescription["IsApproved", ParameterDirection.Input].DataType);
            ParArray[3].Direction = v_para.ParaDescription["IsApproved",ParameterDirection.Input].IoType;
            ParArray[3].Value = v_para.IsApproved;

            ParArray[4] = new SqlParameter("@ApprovedResult", v_para.ParaDescription["ApprovedResult", ParameterDirection.Input].DataType);
            ParArray[4].Direction = v_para.ParaDescription["ApprovedResult",ParameterDirection.Input].IoType;
            ParArray[4].Value = v_para.ApprovedResult;

            ParArray[5] = new SqlParameter("@ApprovedDate", v_para.ParaDescription["ApprovedDate", ParameterDirection.Input].DataType);
            ParArray[5].Direction = v_para.ParaDescription["ApprovedDate",ParameterDirection.Input].IoType;
            // A blank date, including one of only spaces, or any string containing the marker in
            // this test, is sent as DBNull so the column gets NULL. Anything else passes through
            // as a string for the server to convert. A null ApprovedDate throws at Trim here,
            // outside any try block, so the exception reaches the caller instead of becoming a
            // failed CRunReturn.
            if (v_para.ApprovedDate.Trim() == "" || v_para.ApprovedDate.Trim().IndexOf("1900-01-01") != -1)
            { ParArray[5].Value = System.DBNull.Value; }
            else
            { ParArray[5].Value = v_para.ApprovedDate; }

            if (lv_ADDCtrl)
            {
                try
                {
						// The call array is one longer than ParArray. Slot 0 holds the
						// return-value parameter and the six inputs land in slots 1 to 6.
						SqlParameter[] ParArrayCopy = new SqlParameter[7];
                    // ParArray has a fixed length of 6 here, so this copy runs. CopyTo places
                    // element i at index i + 1, so EditMode moves from slot 0 to slot 1.
                    if (ParArray.Length > 0)
                        ParArray.CopyTo(ParArrayCopy, 1);
                    // @tradesysreturn is declared as ReturnValue, so it receives the integer
                    // RETURN status of FTSP_30066 instead of being sent as an input.
                    ParArrayCopy[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ParArrayCopy[0].Direction = ParameterDirection.ReturnValue;
                    // Runs the procedure on the caller's connection and transaction. The accessor
                    // returns the result set as a table and can fill the hashtable through the ref
                    // argument.
                    lv_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_30066", ParArrayCopy,v_connection, v_transaction, ref lv_hashtable);

                }
                catch (Exception lv_ex)
                {
                    // Any exception from building the call array or from the call becomes a failed
                    // result that keeps only the exception's message; the exception type and stack
                    // trace are dropped.
                    lv_issucess = false;
                    lv_info = lv_ex.Message;
                }

            }
            else
            {
                // On this path the array is built before the try, so only the accessor call itself
                // is guarded.
                SqlParameter[] ParArrayCopy = new SqlParameter[7];
                if (ParArray.Length > 0)
                    ParArray.CopyTo(ParArrayCopy, 1);
                ParArrayCopy[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ParArrayCopy[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor returns the output values as a hashtable that replaces the
                    // empty one created above; lv_table stays the empty table.
                    lv_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_30066", ParArrayCopy,v_connection,v_transaction);
                }
                catch (Exception lv_ex)
                {
                    // A failure here is reported the same way as on the query path, by flag and
                    // message, and the rollback below then discards the transaction's earlier
                    // work.
                    lv_issucess = false;
                    lv_info = lv_ex.Message;
                }
            }
						// Packs the outcome in the order the constructor takes it: flag, message,
						// table, hashtable.
						EvlaRa.DataLib.CRunReturn lv_returnvalue = new EvlaRa.DataLib.CRunReturn(lv_issucess, lv_info, lv_table, lv_hashtable);            
            // On failure, rolls back the caller's transaction so no partial writes from it remain.
            // A SqlTransaction that has already been committed or rolled back reports a null
            // Connection, so this test skips it; the test also skips when no transaction was
            // supplied.
            if (lv_returnvalue.IsSuccess == false && ((v_transaction != null) && (v_transaction.Connection != null)))
            { v_transaction.Rollback(); }
            // The caller learns of a rollback only through IsSuccess being false. After that, the
            // caller's transaction can no longer be committed.
            return lv_returnvalue;
        }
        #endregion
        #region 接口 Run

        /// <summary>
        ///执行写操作
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_connection">链接对象</param>
        /// <param name="v_transaction">事物对象</param>
        /// <returns>写操作类</returns>
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30069 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // No query or edit choice comes from outside except EditMode. For example, EditMode 0
            // reads through the query accessor and EditMode 3 writes through the edit accessor.
            bool lv_ADDCtrl = false;

            // Empty table and hashtable, so the CRunReturn fields are never null even when the
            // call fails.
            System.Data.DataTable lv_table = new System.Data.DataTable();
            System.Collections.Hashtable lv_hashtable = new System.Collections.Hashtable();

            bool lv_issucess = true;
            string lv_info = "";

            // Two inputs, EditMode and ID. With the return slot added, FTSP_30069 is called with
            // three parameters.
            SqlParameter[] ParArray = new SqlParameter[2];
            if (v_para.EditMode == 0)
            {
                lv_ADDCtrl = true;
            }
            ParArray[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            ParArray[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            ParArray[0].Value = v_para.EditMode;

            // ID is passed as given, with no blank or null check, unlike the date fields of the
            // other overloads.
            ParArray[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            ParArray[1].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
            ParArray[1].Value = v_para.ID;

            if (lv_ADDCtrl)
            {
                try
                {
						// Three slots: the return value at 0, EditMode at 1 and ID at 2.
						SqlParameter[] ParArrayCopy = new SqlParameter[3];
                    if (ParArray.Length > 0)
                        ParArray.CopyTo(ParArrayCopy, 1);
                    ParArrayCopy[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ParArrayCopy[0].Direction = ParameterDirection.ReturnValue;
                    // Query path: the table comes back from the accessor and output values go into
                    // the hashtable by ref.
                    lv_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_30069", ParArrayCopy,v_connection, v_transaction, ref lv_hashtable);

                }
                catch (Exception lv_ex)
                {
                    lv_issucess = false;
                    lv_info = lv_ex.Message;
                }

            }
            else
            {
                // The edit path builds the same three-slot array outside the try.
                SqlParameter[] ParArrayCopy = new SqlParameter[3];
                if (ParArray.Length > 0)
                    ParArray.CopyTo(ParArrayCopy, 1);
                ParArrayCopy[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ParArrayCopy[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Edit path: only the hashtable is returned, and lv_table stays empty.
                    lv_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_30069", ParArrayCopy,v_connection,v_transaction);
                }
                catch (Exception lv_ex)
                {
                    lv_issucess = false;
                    lv_info = lv_ex.Message;
                }
            }
						EvlaRa.DataLib.CRunReturn lv_returnvalue = new EvlaRa.DataLib.CRunReturn(lv_issucess, lv_info, lv_table, lv_hashtable);            
            // Same rollback rule as every overload here: undo the transaction on failure, unless
            // it has already ended or was never supplied.
            if (lv_returnvalue.IsSuccess == false && ((v_transaction != null) && (v_transaction.Connection != null)))
            { v_transaction.Rollback(); }
            return lv_returnvalue;
        }

        /// <summary>
        ///执行写操作
        /// <param name="v_para">存储过程参数类</param>
        /// <returns>写操作类</returns>
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30069 v_para)
        {
						// Opens its own connection from the environment's current connection
						// string, so this write does not join any transaction the caller holds.
						// The using block disposes the connection on every exit, including a
						// thrown exception.
						using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
						{
								v_connection.Open();
								// The transaction must exist before the call, because the
								// three-argument overload runs the procedure inside it and rolls
								// it back on failure.
								SqlTransaction v_transaction = v_connection.BeginTransaction();
								EvlaRa.DataLib.CRunReturn o_result = Run(v_para, v_connection, v_transaction);
								// Commits only on success. On failure the inner overload has
								// already rolled back, so nothing is left to commit.
								if (o_result.IsSuccess == true)
								{ v_transaction.Commit(); }
								// The result is returned before the connection is disposed.
								// Closing a connection with a pending transaction rolls that
								// transaction back, so an uncommitted write cannot survive.
								return o_result;
						}
        }
        #endregion
        #region 接口 Run

        /// <summary>
        ///执行写操作
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_connection">链接对象</param>
        /// <param name="v_transaction">事物对象</param>
        /// <returns>写操作类</returns>
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30071 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Same flag rule: EditMode 0 means the query accessor, and any other value means the
            // edit accessor.
            bool lv_ADDCtrl = false;

            System.Data.DataTable lv_table = new System.Data.DataTable();
            System.Collections.Hashtable lv_hashtable = new System.Collections.Hashtable();

            bool lv_issucess = true;
            string lv_info = "";

            // Five inputs: EditMode, FaxNo, OpCode, OpName and CreateTime. The call array grows to
            // six with the return slot.
            SqlParameter[] ParArray = new SqlParameter[5];
            if (v_para.EditMode == 0)
            {
                lv_ADDCtrl = true;
            }
            ParArray[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            ParArray[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            ParArray[0].Value = v_para.EditMode;

            ParArray[1] = new SqlParameter("@FaxNo", v_para.ParaDescription["FaxNo", ParameterDirection.Input].DataType);
            ParArray[1].Direction = v_para.ParaDescription["FaxNo",ParameterDirection.Input].IoType;
            // FaxNo, OpCode and OpName are passed as given; only CreateTime gets blank handling
            // below.
            ParArray[1].Value = v_para.FaxNo;

            ParArray[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            ParArray[2].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
            ParArray[2].Value = v_para.OpCode;

            ParArray[3] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
            ParArray[3].Direction = v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
            ParArray[3].Value = v_para.OpName;

            ParArray[4] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
            ParArray[4].Direction = v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;
            // CreateTime follows the same rule as the approval date: blank, spaces only, or
            // containing the marker string becomes DBNull, and a null value throws here before any
            // try block.
            if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            { ParArray[4].Value = System.DBNull.Value; }
            else
            { ParArray[4].Value = v_para.CreateTime; }

            if (lv_ADDCtrl)
            {
                try
                {
						// Six slots: the return value at 0 and the five inputs at 1 to 5.
						SqlParameter[] ParArrayCopy = new SqlParameter[6];
                    if (ParArray.Length > 0)
                        ParArray.CopyTo(ParArrayCopy, 1);
                    ParArrayCopy[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ParArrayCopy[0].Direction = ParameterDirection.ReturnValue;
                    // Reads through FTSP_30071 and returns its rows; the hashtable may collect
                    // output values.
                    lv_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_30071", ParArrayCopy,v_connection, v_transaction, ref lv_hashtable);

                }
                catch (Exception lv_ex)
                {
                    // Folds the exception into the result, and the rollback below then runs on the
                    // caller's transaction.
                    lv_issucess = false;
                    lv_info = lv_ex.Message;
                }

            }
            else
            {
                SqlParameter[] ParArrayCopy = new SqlParameter[6];
                if (ParArray.Length > 0)
                    ParArray.CopyTo(ParArrayCopy, 1);
                ParArrayCopy[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ParArrayCopy[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Writes through FTSP_30071, and the accessor's hashtable becomes the result's
                    // output values.
                    lv_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_30071", ParArrayCopy,v_connection,v_transaction);
                }
                catch (Exception lv_ex)
                {
                    lv_issucess = false;
                    lv_info = lv_ex.Message;
                }
            }
						EvlaRa.DataLib.CRunReturn lv_returnvalue = new EvlaRa.DataLib.CRunReturn(lv_issucess, lv_info, lv_table, lv_hashtable);            
            // Rolls back only a live, supplied transaction after a failure; a success leaves the
            // commit decision to the caller.
            if (lv_returnvalue.IsSuccess == false && ((v_transaction != null) && (v_transaction.Connection != null)))
            { v_transaction.Rollback(); }
            return lv_returnvalue;
        }

        /// <summary>
        ///执行写操作
        /// <param name="v_para">存储过程参数类</param>
        /// <returns>写操作类</returns>
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30071 v_para)
        {
						// Owns both the connection and the transaction for this single write, then
						// commits or lets disposal end the transaction.
						using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
						{
								v_connection.Open();
								SqlTransaction v_transaction = v_connection.BeginTransaction();
								EvlaRa.DataLib.CRunReturn o_result = Run(v_para, v_connection, v_transaction);
								// Commit happens only here on the success path; callers of the
								// three-argument overload must commit for themselves.
								if (o_result.IsSuccess == true)
								{ v_transaction.Commit(); }
								return o_result;
						}
        }
        #endregion
        #region 接口 Run

        /// <summary>
        ///执行写操作
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_connection">链接对象</param>
        /// <param name="v_transaction">事物对象</param>
        /// <returns>写操作类</returns>
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30073 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // No EditMode is read in this overload, so this flag keeps its false value.
            bool lv_ADDCtrl = false;

            System.Data.DataTable lv_table = new System.Data.DataTable();
            System.Collections.Hashtable lv_hashtable = new System.Collections.Hashtable();

            bool lv_issucess = true;
            string lv_info = "";

            // A single input, GroupID; with the return slot, FTSP_30073 receives two parameters.
            SqlParameter[] ParArray = new SqlParameter[1];

            // GroupID is passed as given, and its type and direction come from the parameter
            // class's description.
            ParArray[0] = new SqlParameter("@GroupID", v_para.ParaDescription["GroupID", ParameterDirection.Input].DataType);
            ParArray[0].Direction = v_para.ParaDescription["GroupID",ParameterDirection.Input].IoType;
            ParArray[0].Value = v_para.GroupID;

            // Since the flag is false, control goes to the else branch and the edit accessor.
            if (lv_ADDCtrl)
            {
                try
                {
						SqlParameter[] ParArrayCopy = new SqlParameter[2];
                    if (ParArray.Length > 0)
                        ParArray.CopyTo(ParArrayCopy, 1);
                    ParArrayCopy[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ParArrayCopy[0].Direction = ParameterDirection.ReturnValue;
                    lv_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_30073", ParArrayCopy,v_connection, v_transaction, ref lv_hashtable);

                }
                catch (Exception lv_ex)
                {
                    lv_issucess = false;
                    lv_info = lv_ex.Message;
                }

            }
            else
            {
                // Two slots: the return value at 0 and GroupID at 1.
                SqlParameter[] ParArrayCopy = new SqlParameter[2];
                if (ParArray.Length > 0)
                    ParArray.CopyTo(ParArrayCopy, 1);
                ParArrayCopy[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ParArrayCopy[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's hashtable becomes the result's output values, and the
                    // table stays empty.
                    lv_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_30073", ParArrayCopy,v_connection,v_transaction);
                }
                catch (Exception lv_ex)
                {
                    // The exception message is the only failure detail kept.
                    lv_issucess = false;
                    lv_info = lv_ex.Message;
                }
            }
						EvlaRa.DataLib.CRunReturn lv_returnvalue = new EvlaRa.DataLib.CRunReturn(lv_issucess, lv_info, lv_table, lv_hashtable);            
            // Rolls back the caller's transaction after a failure if it is still live.
            if (lv_returnvalue.IsSuccess == false && ((v_transaction != null) && (v_transaction.Connection != null)))
            { v_transaction.Rollback(); }
            return lv_returnvalue;
        }

        /// <summary>
        ///执行写操作
        /// <param name="v_para">存储过程参数类</param>
        /// <returns>写操作类</returns>
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30073 v_para)
        {
						// Same wrapper pattern: a private connection and transaction around the
						// three-argument call.
						using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
						{
								v_connection.Open();
								SqlTransaction v_transaction = v_connection.BeginTransaction();
								EvlaRa.DataLib.CRunReturn o_result = Run(v_para, v_connection, v_transaction);
								// Commits only when the inner call reports success.
								if (o_result.IsSuccess == true)
								{ v_transaction.Commit(); }
								return o_result;
						}
        }
        #endregion
        #region 接口 Run

        /// <summary>
        ///执行写操作
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_connection">链接对象</param>
        /// <param name="v_transaction">事物对象</param>
        /// <returns>写操作类</returns>
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30074 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // No EditMode exists on this parameter class either, so the call goes through the edit
            // accessor.
            bool lv_ADDCtrl = false;

            System.Data.DataTable lv_table = new System.Data.DataTable();
            System.Collections.Hashtable lv_hashtable = new System.Collections.Hashtable();

            bool lv_issucess = true;
            string lv_info = "";

            // Two inputs, FaxId and PageNum, which become slots 1 and 2 after the return slot.
            SqlParameter[] ParArray = new SqlParameter[2];

            ParArray[0] = new SqlParameter("@FaxId", v_para.ParaDescription["FaxId", ParameterDirection.Input].DataType);
            ParArray[0].Direction = v_para.ParaDescription["FaxId",ParameterDirection.Input].IoType;
            ParArray[0].Value = v_para.FaxId;

            ParArray[1] = new SqlParameter("@PageNum", v_para.ParaDescription["PageNum", ParameterDirection.Input].DataType);
            ParArray[1].Direction = v_para.ParaDescription["PageNum",ParameterDirection.Input].IoType;
            // PageNum is sent as given, with no range check here; any limit is up to the
            // procedure.
            ParArray[1].Value = v_para.PageNum;

            if (lv_ADDCtrl)
            {
                try
                {
						SqlParameter[] ParArrayCopy = new SqlParameter[3];
                    if (ParArray.Length > 0)
                        ParArray.CopyTo(ParArrayCopy, 1);
                    ParArrayCopy[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ParArrayCopy[0].Direction = ParameterDirection.ReturnValue;
                    lv_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_30074", ParArrayCopy,v_connection, v_transaction, ref lv_hashtable);

                }
                catch (Exception lv_ex)
                {
                    lv_issucess = false;
                    lv_info = lv_ex.Message;
                }

            }
            else
            {
                // Three slots: the return value, FaxId and PageNum.
                SqlParameter[] ParArrayCopy = new SqlParameter[3];
                if (ParArray.Length > 0)
                    ParArray.CopyTo(ParArrayCopy, 1);
                ParArrayCopy[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ParArrayCopy[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Calls FTSP_30074 through the edit accessor, and its hashtable becomes the
                    // result.
                    lv_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_30074", ParArrayCopy,v_connection,v_transaction);
                }
                catch (Exception lv_ex)
                {
                    lv_issucess = false;
                    lv_info = lv_ex.Message;
                }
            }
						EvlaRa.DataLib.CRunReturn lv_returnvalue = new EvlaRa.DataLib.CRunReturn(lv_issucess, lv_info, lv_table, lv_hashtable);            
            // Rollback on failure, as in each overload.
            if (lv_returnvalue.IsSuccess == false && ((v_transaction != null) && (v_transaction.Connection != null)))
            { v_transaction.Rollback(); }
            return lv_returnvalue;
        }

        /// <summary>
        ///执行写操作
        /// <param name="v_para">存储过程参数类</param>
        /// <returns>写操作类</returns>
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30074 v_para)
        {
						// Opens, transacts and disposes its own connection around the single call.
						using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
						{
								v_connection.Open();
								SqlTransaction v_transaction = v_connection.BeginTransaction();
								EvlaRa.DataLib.CRunReturn o_result = Run(v_para, v_connection, v_transaction);
								// A failed result is returned without a commit; the inner overload
								// has already rolled back.
								if (o_result.IsSuccess == true)
								{ v_transaction.Commit(); }
								return o_result;
						}
        }
        #endregion
        #region 接口 Run

        /// <summary>
        ///执行写操作
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_connection">链接对象</param>
        /// <param name="v_transaction">事物对象</param>
        /// <returns>写操作类</returns>
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30075 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // The flag stays false for this parameter class, so the edit accessor is used.
            bool lv_ADDCtrl = false;

            System.Data.DataTable lv_table = new System.Data.DataTable();
            System.Collections.Hashtable lv_hashtable = new System.Collections.Hashtable();

            bool lv_issucess = true;
            string lv_info = "";

            // Two inputs, ModalID and OpCodes, which become slots 1 and 2 after the return slot.
            SqlParameter[] ParArray = new SqlParameter[2];

            ParArray[0] = new SqlParameter("@ModalID", v_para.ParaDescription["ModalID", ParameterDirection.Input].DataType);
            ParArray[0].Direction = v_para.ParaDescription["ModalID",ParameterDirection.Input].IoType;
            ParArray[0].Value = v_para.ModalID;

            ParArray[1] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            ParArray[1].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
            // OpCodes is passed as a single value; any splitting of it is left to FTSP_30075.
            ParArray[1].Value = v_para.OpCodes;

            if (lv_ADDCtrl)
            {
                try
                {
						SqlParameter[] ParArrayCopy = new SqlParameter[3];
                    if (ParArray.Length > 0)
                        ParArray.CopyTo(ParArrayCopy, 1);
                    ParArrayCopy[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    ParArrayCopy[0].Direction = ParameterDirection.ReturnValue;
                    lv_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_30075", ParArrayCopy,v_connection, v_transaction, ref lv_hashtable);

                }
                catch (Exception lv_ex)
                {
                    lv_issucess = false;
                    lv_info = lv_ex.Message;
                }

            }
            else
            {
                // Three slots: the return value at 0, then ModalID and OpCodes.
                SqlParameter[] ParArrayCopy = new SqlParameter[3];
                if (ParArray.Length > 0)
                    ParArray.CopyTo(ParArrayCopy, 1);
                ParArrayCopy[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                ParArrayCopy[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Calls FTSP_30075 through the edit accessor inside the caller's transaction.
                    lv_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_30075", ParArrayCopy,v_connection,v_transaction);
                }
                catch (Exception lv_ex)
                {
                    lv_issucess = false;
                    lv_info = lv_ex.Message;
                }
            }
						EvlaRa.DataLib.CRunReturn lv_returnvalue = new EvlaRa.DataLib.CRunReturn(lv_issucess, lv_info, lv_table, lv_hashtable);            
            // Rollback on failure, skipped when the transaction has already ended or is absent.
            if (lv_returnvalue.IsSuccess == false && ((v_transaction != null) && (v_transaction.Connection != null)))
            { v_transaction.Rollback(); }
            return lv_returnvalue;
        }

        /// <summary>
        ///执行写操作
        /// <param name="v_para">存储过程参数类</param>
        /// <returns>写操作类</returns>
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30075 v_para)
        {
						// Wrapper that gives FTSP_30075 its own connection and transaction.
						using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
						{
								v_connection.Open();
								SqlTransaction v_transaction = v_connection.BeginTransaction();
								EvlaRa.DataLib.CRunReturn o_result = Run(v_para, v_connection, v_transaction);
								// Commits only on success; otherwise disposing the connection ends
								// the transaction.
								if (o_result.IsSuccess == true)
								{ v_transaction.Commit(); }
								return o_result;
						}
        }
        #endregion

	#region 接口 Query


        /// <summary>
        /// 查询【传真调阅表】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_sort">排序</param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30035 v_para, string v_sort)
        {
						// Creates a connection for this one query but does not open it; opening it
						// is left to the parameter object's Query. The DataTable is disconnected
						// data, so it stays usable after the using disposes the connection.
						using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
						{
								return v_para.Query(v_sort, v_connection);
						}
        }

        /// <summary>
        /// 查询【传真调阅表】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">链接对象</param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30035 v_para, string v_sort, SqlConnection v_connection)
        {
            // Uses the caller's connection as is; its state and lifetime stay with the caller.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询【传真调阅表】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_pagesize">每页大小 </param>
        /// <param name="v_pageindex">当前页码 </param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数 </param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30035 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Out arguments are passed by reference, so this writes 0 into the caller's variable
            // at once. The delegated call must then assign its own total before returning.
            o_allrecord_cnt = 0;
            // No connection is passed, so the parameter object's own overload decides how it
            // connects. The paging values are forwarded unchanged, with no check of their ranges
            // here.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 查询【传真调阅表】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_pagesize">每页大小 </param>
        /// <param name="v_pageindex">当前页码 </param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">链接对象</param>
        /// <param name="o_allrecord_cnt">总记录数 </param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30035 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The caller's connection goes last, after the out count, to match the parameter
            // object's overload.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        #endregion
	#region 接口 Query


        /// <summary>
        /// 查询【传真调阅-单号】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_sort">排序</param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30037 v_para, string v_sort)
        {
						// Private, short-lived connection for a sorted query on the 30037
						// parameter object.
						using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
						{
								return v_para.Query(v_sort, v_connection);
						}
        }

        /// <summary>
        /// 查询【传真调阅-单号】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">链接对象</param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30037 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller supplies the connection, so several queries can share one.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询【传真调阅-单号】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_pagesize">每页大小 </param>
        /// <param name="v_pageindex">当前页码 </param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数 </param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30037 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Starts the total at 0; the delegated paging call overwrites it.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 查询【传真调阅-单号】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_pagesize">每页大小 </param>
        /// <param name="v_pageindex">当前页码 </param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">链接对象</param>
        /// <param name="o_allrecord_cnt">总记录数 </param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30037 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged query over the caller's connection, with the sort field and direction passed
            // through.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        #endregion
	#region 接口 Query


        /// <summary>
        /// 查询【传真审核日志表】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_sort">排序</param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30038 v_para, string v_sort)
        {
						// Same pattern for 30038: the connection is created here and disposed
						// after the table is returned.
						using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
						{
								return v_para.Query(v_sort, v_connection);
						}
        }

        /// <summary>
        /// 查询【传真审核日志表】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">链接对象</param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30038 v_para, string v_sort, SqlConnection v_connection)
        {
            // Delegates directly; nothing is cached or changed on the way.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询【传真审核日志表】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_pagesize">每页大小 </param>
        /// <param name="v_pageindex">当前页码 </param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数 </param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30038 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The count the caller receives is whatever the parameter object reports for all
            // matching rows, not only the page returned.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 查询【传真审核日志表】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_pagesize">每页大小 </param>
        /// <param name="v_pageindex">当前页码 </param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">链接对象</param>
        /// <param name="o_allrecord_cnt">总记录数 </param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30038 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Passes the caller's connection for paging; opening and closing it are not handled
            // here.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        #endregion
	#region 接口 Query


        /// <summary>
        /// 查询【传真审核日志-按ID查询】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_sort">排序</param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30041 v_para, string v_sort)
        {
						// For 30041, the using scope ends after Query returns, so the connection
						// does not outlive the call.
						using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
						{
								return v_para.Query(v_sort, v_connection);
						}
        }

        /// <summary>
        /// 查询【传真审核日志-按ID查询】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">链接对象</param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30041 v_para, string v_sort, SqlConnection v_connection)
        {
            // Thin pass-through to the parameter object's sorted query.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询【传真审核日志-按ID查询】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_pagesize">每页大小 </param>
        /// <param name="v_pageindex">当前页码 </param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数 </param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30041 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Zero first, then the delegated call supplies the real total.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 查询【传真审核日志-按ID查询】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_pagesize">每页大小 </param>
        /// <param name="v_pageindex">当前页码 </param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">链接对象</param>
        /// <param name="o_allrecord_cnt">总记录数 </param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30041 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged query on the caller's connection, with all arguments passed unchanged.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        #endregion
	#region 接口 Query


        /// <summary>
        /// 查询【传真调阅操作日志表】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_sort">排序</param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30049 v_para, string v_sort)
        {
						// For 30049, a connection from the environment's connection string is used
						// only for the duration of this query.
						using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
						{
								return v_para.Query(v_sort, v_connection);
						}
        }

        /// <summary>
        /// 查询【传真调阅操作日志表】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">链接对象</param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30049 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller's connection is used as is.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询【传真调阅操作日志表】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_pagesize">每页大小 </param>
        /// <param name="v_pageindex">当前页码 </param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数 </param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30049 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Zero first, then the paged call sets the total.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 查询【传真调阅操作日志表】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_pagesize">每页大小 </param>
        /// <param name="v_pageindex">当前页码 </param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">链接对象</param>
        /// <param name="o_allrecord_cnt">总记录数 </param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30049 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged query using the caller's connection.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        #endregion
	#region 接口 Query


        /// <summary>
        /// 查询【传真调阅操作日志--按ID查询】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_sort">排序</param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30052 v_para, string v_sort)
        {
						// For 30052, the connection is built from the same environment connection
						// string as the writes above.
						using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
						{
								return v_para.Query(v_sort, v_connection);
						}
        }

        /// <summary>
        /// 查询【传真调阅操作日志--按ID查询】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">链接对象</param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30052 v_para, string v_sort, SqlConnection v_connection)
        {
            // Pass-through with the caller's connection.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询【传真调阅操作日志--按ID查询】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_pagesize">每页大小 </param>
        /// <param name="v_pageindex">当前页码 </param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数 </param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30052 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Zero first, then the delegated call sets the total.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 查询【传真调阅操作日志--按ID查询】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_pagesize">每页大小 </param>
        /// <param name="v_pageindex">当前页码 </param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">链接对象</param>
        /// <param name="o_allrecord_cnt">总记录数 </param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30052 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged query through the caller's connection.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        #endregion
	#region 接口 Query


        /// <summary>
        /// 查询【传真调阅操作日志-按模块和操作员查询】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_sort">排序</param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30055 v_para, string v_sort)
        {
						// For 30055, a private connection is created and disposed around the
						// sorted query.
						using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
						{
								return v_para.Query(v_sort, v_connection);
						}
        }

        /// <summary>
        /// 查询【传真调阅操作日志-按模块和操作员查询】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">链接对象</param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30055 v_para, string v_sort, SqlConnection v_connection)
        {
            // Pass-through with the caller's connection.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询【传真调阅操作日志-按模块和操作员查询】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_pagesize">每页大小 </param>
        /// <param name="v_pageindex">当前页码 </param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数 </param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30055 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The total is set by the parameter object; this wrapper only clears it first.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 查询【传真调阅操作日志-按模块和操作员查询】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_pagesize">每页大小 </param>
        /// <param name="v_pageindex">当前页码 </param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">链接对象</param>
        /// <param name="o_allrecord_cnt">总记录数 </param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30055 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged query over the caller's connection.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        #endregion
	#region 接口 Query


        /// <summary>
        /// 查询【附件】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_sort">排序</param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30057 v_para, string v_sort)
        {
						// For 30057, a private connection is created and disposed once the table
						// is returned.
						using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
						{
								return v_para.Query(v_sort, v_connection);
						}
        }

        /// <summary>
        /// 查询【附件】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">链接对象</param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30057 v_para, string v_sort, SqlConnection v_connection)
        {
            // Pass-through with the caller's connection.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询【附件】
        /// <param name="v_para">存储过程参数类</param>
        /// <param name="v_pagesize">每页大小 </param>
        /// <param name="v_pageindex">当前页码 </param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数 </param>
        /// <returns>System.Data.DataTable</returns>
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_30057 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // This paged overload takes no connection, so the parameter object's own overload
            // handles connecting and fills the total.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        #endregion
    }
		#endregion
}
