/*
 * Runs a set of numbered stored procedures on SQL Server, with one pair of Run overloads for each
 * parameter class. Each three-argument overload turns the fields of its parameter object into
 * SqlParameters. It looks up each one's type and direction in the object's ParaDescription, puts a
 * return-value slot in front, and sends the array through one of two accessors. The query accessor
 * yields a DataTable and fills a Hashtable; the edit accessor yields only a Hashtable. A caught
 * exception becomes a false flag plus its message inside a CRunReturn, and the caller's
 * transaction is then rolled back. Each one-argument overload opens its own connection and
 * transaction, delegates to the matching three-argument overload and commits only on success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using PelteVio;//引用实体类命名空间

namespace PelteVio.File
{
    public partial class CFile
    {

        #region 版本号：1  日期：2013-09-02 09:22:16
        /// <summary>
        /// Runs the CPara_140013 call on the caller's open connection and transaction. This method
        /// never commits: committing is left to the caller, and the method itself only rolls back
        /// when the call fails.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140013 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_fIsQuery = false; //查
            // Starts as an empty table rather than null, so the CRunReturn always gets a table
            // even when the edit path runs or an exception skips the query.
            DataTable v_dtResult = new DataTable();
            // Also starts empty. The edit path replaces it with the accessor's result, and the
            // query path passes it by reference for the accessor to fill.
            Hashtable v_htResult = new Hashtable();
            // Success is assumed from the start; only the catch blocks below set this to false.
            bool v_bResult = true;
            string v_strResult = "";

            // One slot per field of the parameter object. The order fixed here is the order the
            // parameters keep, shifted by one, in the array handed to the accessor.
            SqlParameter[] v_params = new SqlParameter[11];


            // EditMode 0 selects the query path. For example, EditMode 0 sends the call through
            // the query accessor and fills v_dtResult, while EditMode 1 goes through the edit
            // accessor and v_dtResult stays the empty table.
            if (v_para.EditMode == 0) v_fIsQuery = true;
            SqlParameter[] v_paramsTarget;
            SqlParameter[] v_paramsCall;

            //加入存储过程
            v_params[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            // The ParameterDirection given to ParaDescription is part of the lookup key. The
            // direction the parameter actually gets is the IoType stored in the entry that key
            // finds.
            v_params[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_params[0].Value = v_para.EditMode;
            // ID is described under InputOutput, so with that direction its value is sent to the
            // procedure and can also be written back through the same parameter.
            v_params[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            v_params[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_params[1].Value = v_para.ID;
            v_params[2] = new SqlParameter("@ParentId", v_para.ParaDescription["ParentId", ParameterDirection.Input].DataType);
            v_params[2].Direction = v_para.ParaDescription["ParentId", ParameterDirection.Input].IoType;
            v_params[2].Value = v_para.ParentId;
            v_params[3] = new SqlParameter("@DirType", v_para.ParaDescription["DirType", ParameterDirection.Input].DataType);
            v_params[3].Direction = v_para.ParaDescription["DirType", ParameterDirection.Input].IoType;
            v_params[3].Value = v_para.DirType;
            v_params[4] = new SqlParameter("@DirName", v_para.ParaDescription["DirName", ParameterDirection.Input].DataType);
            v_params[4].Direction = v_para.ParaDescription["DirName", ParameterDirection.Input].IoType;
            v_params[4].Value = v_para.DirName;
            v_params[5] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            v_params[5].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            v_params[5].Value = v_para.CustID;
            v_params[6] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_params[6].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_params[6].Value = v_para.OpCode;
            v_params[7] = new SqlParameter("@EditCode", v_para.ParaDescription["EditCode", ParameterDirection.Input].DataType);
            v_params[7].Direction = v_para.ParaDescription["EditCode", ParameterDirection.Input].IoType;
            v_params[7].Value = v_para.EditCode;
            // ret and SortID are also looked up under InputOutput, like ID. The other eight are
            // looked up under Input.
            v_params[8] = new SqlParameter("@ret", v_para.ParaDescription["ret", ParameterDirection.InputOutput].DataType);
            v_params[8].Direction = v_para.ParaDescription["ret", ParameterDirection.InputOutput].IoType;
            v_params[8].Value = v_para.ret;
            v_params[9] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.InputOutput].DataType);
            v_params[9].Direction = v_para.ParaDescription["SortID", ParameterDirection.InputOutput].IoType;
            v_params[9].Value = v_para.SortID;
            v_params[10] = new SqlParameter("@Summary", v_para.ParaDescription["Summary", ParameterDirection.Input].DataType);
            v_params[10].Direction = v_para.ParaDescription["Summary", ParameterDirection.Input].IoType;
            v_params[10].Value = v_para.Summary;



            if (v_fIsQuery)
            {
                try
                {
                    // The array is one longer than v_params because slot 0 holds the return value.
                    // With 11 built parameters, CopyTo at offset 1 fills slots 1 to 11 of the 12.
                    v_paramsTarget = new SqlParameter[12];
                    // This guard only matters for an empty source array. Here v_params always has
                    // 11 entries, so the copy always runs.
                    if (v_params.Length > 0)
                        v_params.CopyTo(v_paramsTarget, 1);
                    // A ReturnValue-direction parameter receives the procedure's RETURN status.
                    // Its name does not have to match any parameter declared by the procedure.
                    v_paramsTarget[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_paramsTarget[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor gets the procedure name, the shifted array and the same
                    // connection and transaction. It returns the result table and updates
                    // v_htResult by reference.
                    v_dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_140013", v_paramsTarget, v_connection, v_transaction, ref v_htResult);
                }
                catch (Exception e)
                {
                    // The exception does not propagate. The caller sees it only as IsSuccess false
                    // and the message text in the CRunReturn.
                    v_bResult = false;
                    v_strResult = e.Message;
                }
            }
            else
            {
                // On the edit path the 12-slot array is built outside the try, so only the
                // accessor call itself is guarded.
                v_paramsCall = new SqlParameter[12];
                if (v_params.Length > 0)
                    v_params.CopyTo(v_paramsCall, 1);
                v_paramsCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paramsCall[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor returns only a Hashtable, so v_dtResult keeps the empty
                    // table from the start of the method.
                    v_htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_140013", v_paramsCall, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_bResult = false;
                    v_strResult = e.Message;
                }
            }

            // Packs the flag, message, table and hashtable into the result. The rollback check
            // below reads success back from this object.
            CRunReturn v_runReturn = new CRunReturn(v_bResult, v_strResult, v_dtResult, v_htResult);
            // After a Commit or Rollback, SqlTransaction.Connection becomes null. The null check
            // therefore skips a transaction that has already finished, and the first check skips
            // callers that passed no transaction.
            if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Rollback undoes everything done on this transaction, including earlier work by
                // other calls that shared it, not just this procedure.
                v_transaction.Rollback();
            }

            return v_runReturn;
        }

        /// <summary>
        /// This overload owns its own connection and transaction, for callers that do not need to
        /// combine this procedure with other work.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140013 v_para)
        {
            // The using block disposes the connection on every exit, including exceptions from
            // Open or BeginTransaction, which are not caught here. Closing a connection with an
            // uncommitted transaction rolls that transaction back.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction must be begun before delegating, because the inner overload
                // passes it to the accessor and may roll it back.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                // Commit happens only on success. On failure the inner overload has already rolled
                // back, so nothing is committed.
                if (v_return.IsSuccess)
                    v_transaction.Commit();

                // Returning inside using disposes the connection after the result has been taken,
                // so the CRunReturn keeps its table and hashtable.
                return v_return;
            }
        }
        #endregion
        #region 版本号：1  日期：2013-09-02 21:09:48
        /// <summary>
        /// Runs the CPara_140014 call on the caller's connection and transaction. The flag keeps
        /// its initial false here, so the call always goes through the edit accessor and v_dtResult
        /// stays empty.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140014 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_fIsQuery = false; //查
            DataTable v_dtResult = new DataTable();
            Hashtable v_htResult = new Hashtable();
            bool v_bResult = true;
            string v_strResult = "";

            // Three input parameters, in the order Id, IsRead, ROpCode, become slots 1 to 3 of the
            // call array.
            SqlParameter[] v_params = new SqlParameter[3];



            SqlParameter[] v_paramsTarget;
            SqlParameter[] v_paramsCall;

            //加入存储过程
            v_params[0] = new SqlParameter("@Id", v_para.ParaDescription["Id", ParameterDirection.Input].DataType);
            v_params[0].Direction = v_para.ParaDescription["Id", ParameterDirection.Input].IoType;
            v_params[0].Value = v_para.Id;
            v_params[1] = new SqlParameter("@IsRead", v_para.ParaDescription["IsRead", ParameterDirection.Input].DataType);
            v_params[1].Direction = v_para.ParaDescription["IsRead", ParameterDirection.Input].IoType;
            v_params[1].Value = v_para.IsRead;
            v_params[2] = new SqlParameter("@ROpCode", v_para.ParaDescription["ROpCode", ParameterDirection.Input].DataType);
            v_params[2].Direction = v_para.ParaDescription["ROpCode", ParameterDirection.Input].IoType;
            v_params[2].Value = v_para.ROpCode;



            if (v_fIsQuery)
            {
                try
                {
                    // Four slots are needed: the return value plus the three built parameters.
                    v_paramsTarget = new SqlParameter[4];
                    if (v_params.Length > 0)
                        v_params.CopyTo(v_paramsTarget, 1);
                    v_paramsTarget[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_paramsTarget[0].Direction = ParameterDirection.ReturnValue;
                    v_dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_140014", v_paramsTarget, v_connection, v_transaction, ref v_htResult);
                }
                catch (Exception e)
                {
                    v_bResult = false;
                    v_strResult = e.Message;
                }
            }
            else
            {
                // Same layout on the edit path: slot 0 is the return value, slots 1 to 3 hold Id,
                // IsRead and ROpCode.
                v_paramsCall = new SqlParameter[4];
                if (v_params.Length > 0)
                    v_params.CopyTo(v_paramsCall, 1);
                v_paramsCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paramsCall[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The hashtable from the edit accessor is the only data result for this
                    // procedure.
                    v_htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_140014", v_paramsCall, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    // The message is kept for the caller, and the flag it sets triggers the
                    // rollback check below.
                    v_bResult = false;
                    v_strResult = e.Message;
                }
            }

            CRunReturn v_runReturn = new CRunReturn(v_bResult, v_strResult, v_dtResult, v_htResult);
            // The same guard as the other overloads: roll back only on failure and only while the
            // transaction is still attached to a connection.
            if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return v_runReturn;
        }

        /// <summary>
        /// This overload opens its own connection, begins a transaction, delegates, and commits
        /// only when IsSuccess is true.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140014 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                    v_transaction.Commit();

                return v_return;
            }
        }
        #endregion
        #region 版本号：1  日期：2013-09-02 21:13:09
        /// <summary>
        /// Runs the CPara_140015 call with two inputs, ID and Status. Here the parameters are built
        /// before the target arrays are declared, but the layout handed to the accessor is
        /// unchanged.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140015 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_fIsQuery = false; //查
            DataTable v_dtResult = new DataTable();
            Hashtable v_htResult = new Hashtable();
            bool v_bResult = true;
            string v_strResult = "";

            // Two parameters plus the return value give three slots in the call array.
            SqlParameter[] v_params = new SqlParameter[2];
            v_params[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            v_params[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            v_params[0].Value = v_para.ID;

            v_params[1] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            v_params[1].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            v_params[1].Value = v_para.Status;

            SqlParameter[] v_paramsTarget;
            SqlParameter[] v_paramsCall;

            //加入存储过程



            if (v_fIsQuery)
            {
                try
                {
                    // Three slots, with slot 0 reserved for @tradesysreturn, so ID lands at 1 and
                    // Status at 2.
                    v_paramsTarget = new SqlParameter[3];
                    if (v_params.Length > 0)
                        v_params.CopyTo(v_paramsTarget, 1);
                    v_paramsTarget[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_paramsTarget[0].Direction = ParameterDirection.ReturnValue;
                    v_dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_140015", v_paramsTarget, v_connection, v_transaction, ref v_htResult);
                }
                catch (Exception e)
                {
                    v_bResult = false;
                    v_strResult = e.Message;
                }
            }
            else
            {
                // The edit path, which runs because the flag is false, uses the same three-slot
                // layout.
                v_paramsCall = new SqlParameter[3];
                if (v_params.Length > 0)
                    v_params.CopyTo(v_paramsCall, 1);
                v_paramsCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paramsCall[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Only this accessor call is inside the try, so only its failures are turned
                    // into a false result.
                    v_htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_140015", v_paramsCall, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_bResult = false;
                    v_strResult = e.Message;
                }
            }

            CRunReturn v_runReturn = new CRunReturn(v_bResult, v_strResult, v_dtResult, v_htResult);
            if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // This undoes any earlier work on the shared transaction as well.
                v_transaction.Rollback();
            }

            return v_runReturn;
        }

        /// <summary>
        /// This overload owns a connection from the current environment's connection string for the
        /// length of the single call.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140015 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                // If the procedure call failed, the inner overload has already rolled back, so the
                // commit is skipped.
                if (v_return.IsSuccess)
                    v_transaction.Commit();

                return v_return;
            }
        }
        #endregion
        #region 版本号：1  日期：2013-09-02 21:18:48
        /// <summary>
        /// Runs the CPara_140016 call with four inputs, OriID, sender, DestOPCode and DestGuid. The
        /// flag is false, so the edit accessor is used.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140016 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_fIsQuery = false; //查
            DataTable v_dtResult = new DataTable();
            Hashtable v_htResult = new Hashtable();
            bool v_bResult = true;
            string v_strResult = "";

            // Four slots are filled in a fixed order. Changing that order changes their positions
            // in the call array, but their names stay the same.
            SqlParameter[] v_params = new SqlParameter[4];
            v_params[0] = new SqlParameter("@OriID", v_para.ParaDescription["OriID", ParameterDirection.Input].DataType);
            v_params[0].Direction = v_para.ParaDescription["OriID", ParameterDirection.Input].IoType;
            v_params[0].Value = v_para.OriID;

            v_params[1] = new SqlParameter("@sender", v_para.ParaDescription["sender", ParameterDirection.Input].DataType);
            v_params[1].Direction = v_para.ParaDescription["sender", ParameterDirection.Input].IoType;
            v_params[1].Value = v_para.sender;
            v_params[2] = new SqlParameter("@DestOPCode", v_para.ParaDescription["DestOPCode", ParameterDirection.Input].DataType);
            v_params[2].Direction = v_para.ParaDescription["DestOPCode", ParameterDirection.Input].IoType;
            v_params[2].Value = v_para.DestOPCode;
            v_params[3] = new SqlParameter("@DestGuid", v_para.ParaDescription["DestGuid", ParameterDirection.Input].DataType);
            v_params[3].Direction = v_para.ParaDescription["DestGuid", ParameterDirection.Input].IoType;
            v_params[3].Value = v_para.DestGuid;


            SqlParameter[] v_paramsTarget;
            SqlParameter[] v_paramsCall;

            //加入存储过程



            if (v_fIsQuery)
            {
                try
                {
                    // Five slots are needed: the return value plus four inputs.
                    v_paramsTarget = new SqlParameter[5];
                    if (v_params.Length > 0)
                        v_params.CopyTo(v_paramsTarget, 1);
                    v_paramsTarget[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_paramsTarget[0].Direction = ParameterDirection.ReturnValue;
                    v_dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_140016", v_paramsTarget, v_connection, v_transaction, ref v_htResult);
                }
                catch (Exception e)
                {
                    v_bResult = false;
                    v_strResult = e.Message;
                }
            }
            else
            {
                // Slot 0 is filled after the copy, since CopyTo at offset 1 never touches it.
                v_paramsCall = new SqlParameter[5];
                if (v_params.Length > 0)
                    v_params.CopyTo(v_paramsCall, 1);
                v_paramsCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paramsCall[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The hashtable from the edit accessor replaces the empty one created at the
                    // start.
                    v_htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_140016", v_paramsCall, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_bResult = false;
                    v_strResult = e.Message;
                }
            }

            CRunReturn v_runReturn = new CRunReturn(v_bResult, v_strResult, v_dtResult, v_htResult);
            if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Rolls back only while the transaction still has a connection, so a transaction
                // that has already ended is left alone.
                v_transaction.Rollback();
            }

            return v_runReturn;
        }

        /// <summary>
        /// This overload supplies its own connection and transaction and commits only if the inner
        /// call succeeds.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140016 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                    v_transaction.Commit();

                return v_return;
            }
        }
        #endregion
        #region 版本号：1  日期：2013-09-23 21:37:27
        /// <summary>
        /// Runs the CPara_140017 call. The flag starts as true, so this procedure goes through the
        /// query accessor and its rows come back in v_dtResult.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140017 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_fIsQuery = true; //查
            DataTable v_dtResult = new DataTable();
            Hashtable v_htResult = new Hashtable();
            bool v_bResult = true;
            string v_strResult = "";

            // Six input parameters, BoxKind, OpCode, CustID, Depart, OrderByType and SelfLoadAll,
            // fill slots 1 to 6 after the shift.
            SqlParameter[] v_params = new SqlParameter[6];
            v_params[0] = new SqlParameter("@BoxKind", v_para.ParaDescription["BoxKind", ParameterDirection.Input].DataType);
            v_params[0].Direction = v_para.ParaDescription["BoxKind", ParameterDirection.Input].IoType;
            v_params[0].Value = v_para.BoxKind;
            v_params[1] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_params[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_params[1].Value = v_para.OpCode;
            v_params[2] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            v_params[2].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            v_params[2].Value = v_para.CustID;
            v_params[3] = new SqlParameter("@Depart", v_para.ParaDescription["Depart", ParameterDirection.Input].DataType);
            v_params[3].Direction = v_para.ParaDescription["Depart", ParameterDirection.Input].IoType;
            v_params[3].Value = v_para.Depart;
            v_params[4] = new SqlParameter("@OrderByType", v_para.ParaDescription["OrderByType", ParameterDirection.Input].DataType);
            v_params[4].Direction = v_para.ParaDescription["OrderByType", ParameterDirection.Input].IoType;
            v_params[4].Value = v_para.OrderByType;
            v_params[5] = new SqlParameter("@SelfLoadAll", v_para.ParaDescription["SelfLoadAll", ParameterDirection.Input].DataType);
            v_params[5].Direction = v_para.ParaDescription["SelfLoadAll", ParameterDirection.Input].IoType;
            v_params[5].Value = v_para.SelfLoadAll;


            SqlParameter[] v_paramsTarget;
            SqlParameter[] v_paramsCall;

            //加入存储过程



            if (v_fIsQuery)
            {
                try
                {
                    // Seven slots: @tradesysreturn at 0 followed by the six inputs.
                    v_paramsTarget = new SqlParameter[7];
                    if (v_params.Length > 0)
                        v_params.CopyTo(v_paramsTarget, 1);
                    v_paramsTarget[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_paramsTarget[0].Direction = ParameterDirection.ReturnValue;
                    // The table returned here is what the caller reads from the CRunReturn, and
                    // the hashtable is filled by reference in the same call.
                    v_dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_140017", v_paramsTarget, v_connection, v_transaction, ref v_htResult);
                }
                catch (Exception e)
                {
                    // If the query throws, v_dtResult keeps the empty table from the start, so
                    // callers still receive a table, just an empty one.
                    v_bResult = false;
                    v_strResult = e.Message;
                }
            }
            else
            {
                v_paramsCall = new SqlParameter[7];
                if (v_params.Length > 0)
                    v_params.CopyTo(v_paramsCall, 1);
                v_paramsCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paramsCall[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    v_htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_140017", v_paramsCall, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_bResult = false;
                    v_strResult = e.Message;
                }
            }

            CRunReturn v_runReturn = new CRunReturn(v_bResult, v_strResult, v_dtResult, v_htResult);
            if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // A failed call still rolls back the transaction, even on the query path.
                v_transaction.Rollback();
            }

            return v_runReturn;
        }

        /// <summary>
        /// This overload wraps the query in its own transaction and commits it on success, the same
        /// as the edit procedures.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140017 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                    v_transaction.Commit();

                return v_return;
            }
        }
        #endregion
        #region 版本号：1  日期：2013-10-22 17:03:21
        /// <summary>
        /// Runs the CPara_140018 call with ID and Color as inputs. The flag is false, so the edit
        /// accessor is used.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140018 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_fIsQuery = false; //查
            DataTable v_dtResult = new DataTable();
            Hashtable v_htResult = new Hashtable();
            bool v_bResult = true;
            string v_strResult = "";

            // Two inputs plus the return value give a three-slot call array.
            SqlParameter[] v_params = new SqlParameter[2];
            v_params[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            v_params[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            v_params[0].Value = v_para.ID;

            v_params[1] = new SqlParameter("@Color", v_para.ParaDescription["Color", ParameterDirection.Input].DataType);
            v_params[1].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
            v_params[1].Value = v_para.Color;

            SqlParameter[] v_paramsTarget;
            SqlParameter[] v_paramsCall;

            //加入存储过程



            if (v_fIsQuery)
            {
                try
                {
                    v_paramsTarget = new SqlParameter[3];
                    if (v_params.Length > 0)
                        v_params.CopyTo(v_paramsTarget, 1);
                    v_paramsTarget[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_paramsTarget[0].Direction = ParameterDirection.ReturnValue;
                    v_dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_140018", v_paramsTarget, v_connection, v_transaction, ref v_htResult);
                }
                catch (Exception e)
                {
                    v_bResult = false;
                    v_strResult = e.Message;
                }
            }
            else
            {
                // ID goes to slot 1 and Color to slot 2, behind the return-value slot.
                v_paramsCall = new SqlParameter[3];
                if (v_params.Length > 0)
                    v_params.CopyTo(v_paramsCall, 1);
                v_paramsCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paramsCall[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's hashtable is the only data result.
                    v_htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_140018", v_paramsCall, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_bResult = false;
                    v_strResult = e.Message;
                }
            }

            CRunReturn v_runReturn = new CRunReturn(v_bResult, v_strResult, v_dtResult, v_htResult);
            if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Rolls back on failure while the transaction still has a connection.
                v_transaction.Rollback();
            }

            return v_runReturn;
        }

        /// <summary>
        /// This overload supplies its own connection and transaction and commits only on success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140018 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                    v_transaction.Commit();

                return v_return;
            }
        }
        #endregion
        #region 版本号：1  日期：2013-11-18 18:49:28
        /// <summary>
        /// Runs the CPara_140020 call with ID and Summary as inputs. The flag is false, so the edit
        /// accessor is used.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140020 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_fIsQuery = false; //查
            DataTable v_dtResult = new DataTable();
            Hashtable v_htResult = new Hashtable();
            bool v_bResult = true;
            string v_strResult = "";

            SqlParameter[] v_params = new SqlParameter[2];
            v_params[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            v_params[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            v_params[0].Value = v_para.ID;

            v_params[1] = new SqlParameter("@Summary", v_para.ParaDescription["Summary", ParameterDirection.Input].DataType);
            v_params[1].Direction = v_para.ParaDescription["Summary", ParameterDirection.Input].IoType;
            v_params[1].Value = v_para.Summary;

            SqlParameter[] v_paramsTarget;
            SqlParameter[] v_paramsCall;

            //加入存储过程



            if (v_fIsQuery)
            {
                try
                {
                    v_paramsTarget = new SqlParameter[3];
                    if (v_params.Length > 0)
                        v_params.CopyTo(v_paramsTarget, 1);
                    v_paramsTarget[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_paramsTarget[0].Direction = ParameterDirection.ReturnValue;
                    v_dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_140020", v_paramsTarget, v_connection, v_transaction, ref v_htResult);
                }
                catch (Exception e)
                {
                    v_bResult = false;
                    v_strResult = e.Message;
                }
            }
            else
            {
                // There are three slots, and slot 0 is set after the copy so the offset-1 copy
                // cannot overwrite it.
                v_paramsCall = new SqlParameter[3];
                if (v_params.Length > 0)
                    v_params.CopyTo(v_paramsCall, 1);
                v_paramsCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paramsCall[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Failures from this call are caught below and reported through the result,
                    // not thrown.
                    v_htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_140020", v_paramsCall, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_bResult = false;
                    v_strResult = e.Message;
                }
            }

            CRunReturn v_runReturn = new CRunReturn(v_bResult, v_strResult, v_dtResult, v_htResult);
            if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Rolls back the shared transaction when the call fails.
                v_transaction.Rollback();
            }

            return v_runReturn;
        }

        /// <summary>
        /// This overload opens a connection, begins a transaction, delegates to the overload above
        /// and commits on success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140020 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                    v_transaction.Commit();

                return v_return;
            }
        }
        #endregion
        #region 版本号：1  日期：2013-11-18 18:49:54
        /// <summary>
        /// Runs the CPara_140021 call with MainId, isLock and Password as inputs. The flag is
        /// false, so the edit accessor is used.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140021 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_fIsQuery = false; //查
            DataTable v_dtResult = new DataTable();
            Hashtable v_htResult = new Hashtable();
            bool v_bResult = true;
            string v_strResult = "";

            SqlParameter[] v_params = new SqlParameter[3];
            v_params[0] = new SqlParameter("@MainId", v_para.ParaDescription["MainId", ParameterDirection.Input].DataType);
            v_params[0].Direction = v_para.ParaDescription["MainId", ParameterDirection.Input].IoType;
            v_params[0].Value = v_para.MainId;
            v_params[1] = new SqlParameter("@isLock", v_para.ParaDescription["isLock", ParameterDirection.Input].DataType);
            v_params[1].Direction = v_para.ParaDescription["isLock", ParameterDirection.Input].IoType;
            v_params[1].Value = v_para.isLock;
            // The Password value is passed to the procedure exactly as it is held in the parameter
            // object, with its type and direction taken from ParaDescription like the others.
            v_params[2] = new SqlParameter("@Password", v_para.ParaDescription["Password", ParameterDirection.Input].DataType);
            v_params[2].Direction = v_para.ParaDescription["Password", ParameterDirection.Input].IoType;
            v_params[2].Value = v_para.Password;


            SqlParameter[] v_paramsTarget;
            SqlParameter[] v_paramsCall;

            //加入存储过程



            if (v_fIsQuery)
            {
                try
                {
                    v_paramsTarget = new SqlParameter[4];
                    if (v_params.Length > 0)
                        v_params.CopyTo(v_paramsTarget, 1);
                    v_paramsTarget[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_paramsTarget[0].Direction = ParameterDirection.ReturnValue;
                    v_dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_140021", v_paramsTarget, v_connection, v_transaction, ref v_htResult);
                }
                catch (Exception e)
                {
                    v_bResult = false;
                    v_strResult = e.Message;
                }
            }
            else
            {
                // Four slots: the return value plus three inputs.
                v_paramsCall = new SqlParameter[4];
                if (v_params.Length > 0)
                    v_params.CopyTo(v_paramsCall, 1);
                v_paramsCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paramsCall[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // This call shares the caller's connection and transaction, so its changes
                    // last only if the caller commits.
                    v_htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_140021", v_paramsCall, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_bResult = false;
                    v_strResult = e.Message;
                }
            }

            CRunReturn v_runReturn = new CRunReturn(v_bResult, v_strResult, v_dtResult, v_htResult);
            if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Rolls back when the call fails and the transaction still has a connection.
                v_transaction.Rollback();
            }

            return v_runReturn;
        }

        /// <summary>
        /// This overload owns its own connection and transaction and commits only when IsSuccess is
        /// true.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140021 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                    v_transaction.Commit();

                return v_return;
            }
        }
        #endregion
        #region 版本号：1  日期：2013-11-19 11:43:34
        /// <summary>
        /// Opens a connection from the current environment's connection string, begins a
        /// transaction and hands both to the three-argument overload for CPara_140022. It commits
        /// only when the result reports success; otherwise disposing the connection ends the
        /// uncommitted transaction.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_140022 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                // Commit happens only on success. After a failure, the transaction is either
                // already rolled back or rolled back when the connection is disposed.
                if (v_return.IsSuccess)
                    v_transaction.Commit();

                return v_return;
            }
        }
        #endregion
    }
}
