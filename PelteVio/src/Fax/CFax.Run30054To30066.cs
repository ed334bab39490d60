/*
 * Builds and runs calls to the stored procedures FTSP_30054 to FTSP_30066, one Run overload per
 * parameter class, and wraps each outcome in a CRunReturn. Each parameter class carries a
 * ParaDescription, looked up by field name and direction to get the SQL type and the direction to
 * send; the class's fields supply the values. The procedure parameters are copied into a new array
 * one slot to the right so that slot 0 can hold an integer return-value parameter,
 * @tradesysreturn. A per-method flag sends the call either through CSqlServerDataQueryAcess, which
 * yields a DataTable plus output values, or through CSqlServerDataEditAcess, which yields only
 * output values. The overloads taking just the parameter object open their own connection and
 * transaction, call the overload taking a connection and transaction, and commit only on success;
 * that overload rolls the transaction back itself when the call fails.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Fax
{
    public partial class CFax
    {
        /// <summary>
        ///  传真 - 编辑
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_transaction"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_30054 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Nothing below changes this flag, so FTSP_30054 always runs through the edit accessor
            // and dataValue stays the empty DataTable created on the next line.
            bool bIsQuery = false; // 是否为查询方式
            // These defaults describe a success with no rows and no output values; only a caught
            // exception sets bOk to false and fills strError.
            DataTable dataValue = new DataTable();
            Hashtable paraValue = new Hashtable();
            bool bOk = true;
            string strError = "";

            // Each name must match an entry in ParaDescription under the given direction. These
            // lookups run before any try block, so an exception from them leaves the method
            // uncaught instead of becoming a failed CRunReturn, and no rollback happens here.
            SqlParameter[] paras = new SqlParameter[]{
								    new SqlParameter("@id",v_para.ParaDescription["id", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@AppStatus",v_para.ParaDescription["AppStatus", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@SubmitApprove",v_para.ParaDescription["SubmitApprove", ParameterDirection.Input].DataType )
							  };
            // The ParameterDirection inside the lookup key only selects the entry. The direction
            // actually sent is whatever IoType that entry holds.
            paras[0].Direction = v_para.ParaDescription["id", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.id;
            paras[1].Direction = v_para.ParaDescription["AppStatus", ParameterDirection.Input].IoType;
            paras[1].Value = v_para.AppStatus;
            paras[2].Direction = v_para.ParaDescription["SubmitApprove", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.SubmitApprove;


            if (bIsQuery)
            {
                try
                {
                    SqlParameter[] parasQuery = new SqlParameter[4];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(parasQuery, 1);
                    }

                    parasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parasQuery[0].Direction = ParameterDirection.ReturnValue;

                    dataValue = CSqlServerDataQueryAcess.Instance().Run("FTSP_30054", parasQuery, v_connection, v_transaction, ref paraValue);
                }
                catch (Exception e)
                {
                    bOk = false;
                    strError = e.Message;
                }
            }
            else
            {
                // The array has four slots, which is paras.Length plus one. The three procedure
                // parameters land at indexes 1 to 3, and index 0 is kept for the return value.
                SqlParameter[] paraEdit = new SqlParameter[4];
                if (paras.Length > 0)
                {
                    // CopyTo with offset 1 shifts every element right by one, so @id, @AppStatus
                    // and @SubmitApprove end up in slots 1, 2 and 3.
                    paras.CopyTo(paraEdit, 1);
                }

                // Slot 0 is set after the copy, so nothing overwrites it. With ReturnValue
                // direction, SQL Server stores the procedure's RETURN status here once the call
                // finishes.
                paraEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                paraEdit[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The accessor's Hashtable replaces the empty one. If the call throws,
                    // paraValue keeps the empty Hashtable and only the exception message survives
                    // in strError.
                    paraValue = CSqlServerDataEditAcess.Instance().Run("FTSP_30054", paraEdit, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    bOk = false;
                    strError = e.Message;
                }
            }


            // The result always carries all four pieces. On the edit path the table is the
            // untouched empty DataTable, and on failure the Hashtable is empty.
            CRunReturn ret = new CRunReturn(bOk, strError, dataValue, paraValue);

            // This rolls back only when the call failed and the transaction is still live.
            // SqlTransaction.Connection becomes null once a transaction is committed or rolled
            // back, so a finished transaction is not touched. A caller that passed in its own
            // transaction finds it already ended after a failure.
            if ((ret.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }

            return ret;
        }

        /// <summary>
        ///  传真 - 编辑
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_30056 v_para)
        {
            // The connection string comes from CEnvironment's current setting. The using block
            // disposes the connection on every exit path, including an exception thrown by the
            // inner Run before its try blocks.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // Each call gets its own transaction, so FTSP_30056 commits or rolls back on its
                // own and not together with other work.
                SqlTransaction tran = connection.BeginTransaction();

                // On failure the inner overload has already rolled tran back, so only the success
                // branch touches tran here.
                CRunReturn ret = Run(v_para, connection, tran);

                if (ret.IsSuccess)
                {
                    // The commit happens before the using block closes the connection. If ret
                    // reports failure, the transaction was already ended inside the inner Run.
                    tran.Commit();
                }

                return ret;
            }
        }

        /// <summary>
        ///  传真 - 编辑
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_transaction"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_30056 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // This flag is fixed at false, so FTSP_30056 always runs through the edit accessor and
            // returns no rows.
            bool bIsQuery = false; // 是否为查询方式
            DataTable dataValue = new DataTable();
            Hashtable paraValue = new Hashtable();
            bool bOk = true;
            string strError = "";

            // Eight parameters. @id and @IsDis are looked up under InputOutput rather than Input;
            // their values from v_para are still sent, and their IoType decides whether values
            // also come back.
            SqlParameter[] paras = new SqlParameter[]{
								    new SqlParameter("@phone",v_para.ParaDescription["phone", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@pagenum",v_para.ParaDescription["pagenum", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@fileSize",v_para.ParaDescription["fileSize", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@guid",v_para.ParaDescription["guid", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@lineID",v_para.ParaDescription["lineID", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@id",v_para.ParaDescription["id", ParameterDirection.InputOutput].DataType ),
                                    new SqlParameter("@OpCode",v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@IsDis",v_para.ParaDescription["IsDis", ParameterDirection.InputOutput].DataType )
							  };
            paras[0].Direction = v_para.ParaDescription["phone", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.phone;
            paras[1].Direction = v_para.ParaDescription["pagenum", ParameterDirection.Input].IoType;
            paras[1].Value = v_para.pagenum;
            paras[2].Direction = v_para.ParaDescription["fileSize", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.fileSize;
            paras[3].Direction = v_para.ParaDescription["guid", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.guid;
            paras[4].Direction = v_para.ParaDescription["lineID", ParameterDirection.Input].IoType;
            paras[4].Value = v_para.lineID;
            // The key's direction here must be InputOutput, matching the one used when @id was
            // created above; a lookup under Input would select a different entry, if one exists.
            paras[5].Direction = v_para.ParaDescription["id", ParameterDirection.InputOutput].IoType;
            paras[5].Value = v_para.id;
            paras[6].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            paras[6].Value = v_para.OpCode;
            paras[7].Direction = v_para.ParaDescription["IsDis", ParameterDirection.InputOutput].IoType;
            paras[7].Value = v_para.IsDis;


            if (bIsQuery)
            {
                try
                {
                    SqlParameter[] parasQuery = new SqlParameter[9];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(parasQuery, 1);
                    }

                    parasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parasQuery[0].Direction = ParameterDirection.ReturnValue;

                    dataValue = CSqlServerDataQueryAcess.Instance().Run("FTSP_30056", parasQuery, v_connection, v_transaction, ref paraValue);
                }
                catch (Exception e)
                {
                    bOk = false;
                    strError = e.Message;
                }
            }
            else
            {
                // Nine slots, which is eight parameters plus the return value. For example, @id
                // sits at paras[5] and moves to paraEdit[6] after the copy.
                SqlParameter[] paraEdit = new SqlParameter[9];
                if (paras.Length > 0)
                {
                    paras.CopyTo(paraEdit, 1);
                }

                paraEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                paraEdit[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // Output and return values, including anything written back to @id or @IsDis,
                    // can only reach the caller through the Hashtable the accessor returns.
                    paraValue = CSqlServerDataEditAcess.Instance().Run("FTSP_30056", paraEdit, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    bOk = false;
                    strError = e.Message;
                }
            }


            CRunReturn ret = new CRunReturn(bOk, strError, dataValue, paraValue);

            // The same failure check as the other overloads. Rolling back here keeps the wrapper
            // from committing partial work from FTSP_30056.
            if ((ret.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }

            return ret;
        }

        /// <summary>
        ///  传真 - 删除
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_30058 v_para)
        {
            // This wrapper follows the same pattern: its own connection and transaction, with a
            // commit only when the inner Run reports success.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction tran = connection.BeginTransaction();

                // Any rollback for a failed FTSP_30058 call has already happened inside this call
                // by the time it returns.
                CRunReturn ret = Run(v_para, connection, tran);

                if (ret.IsSuccess)
                {
                    tran.Commit();
                }

                return ret;
            }
        }

        /// <summary>
        ///  传真 - 删除
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_transaction"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_30058 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // The flag is fixed at false, so FTSP_30058 always goes through the edit accessor.
            bool bIsQuery = false; // 是否为查询方式
            DataTable dataValue = new DataTable();
            Hashtable paraValue = new Hashtable();
            bool bOk = true;
            string strError = "";

            // Two parameters. @lines is looked up under InputOutput, so its value from v_para is
            // sent and the entry's IoType decides whether a value comes back.
            SqlParameter[] paras = new SqlParameter[]{
								    new SqlParameter("@OpCode",v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@lines",v_para.ParaDescription["lines", ParameterDirection.InputOutput].DataType )
							  };
            paras[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.OpCode;
            paras[1].Direction = v_para.ParaDescription["lines", ParameterDirection.InputOutput].IoType;
            paras[1].Value = v_para.lines;


            if (bIsQuery)
            {
                try
                {
                    SqlParameter[] parasQuery = new SqlParameter[3];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(parasQuery, 1);
                    }

                    parasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parasQuery[0].Direction = ParameterDirection.ReturnValue;

                    dataValue = CSqlServerDataQueryAcess.Instance().Run("FTSP_30058", parasQuery, v_connection, v_transaction, ref paraValue);
                }
                catch (Exception e)
                {
                    bOk = false;
                    strError = e.Message;
                }
            }
            else
            {
                // Three slots: @tradesysreturn at 0, @OpCode at 1 and @lines at 2.
                SqlParameter[] paraEdit = new SqlParameter[3];
                if (paras.Length > 0)
                {
                    paras.CopyTo(paraEdit, 1);
                }

                paraEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                paraEdit[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // On success, paraValue holds whatever output values the edit accessor
                    // collected, and it is passed to the caller unchanged inside the CRunReturn.
                    paraValue = CSqlServerDataEditAcess.Instance().Run("FTSP_30058", paraEdit, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    bOk = false;
                    strError = e.Message;
                }
            }


            CRunReturn ret = new CRunReturn(bOk, strError, dataValue, paraValue);

            // Same rollback guard. A null transaction is allowed here and simply skips the
            // rollback.
            if ((ret.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }

            return ret;
        }

        /// <summary>
        ///  传真内容 - 编辑
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_30059 v_para)
        {
            // This wrapper commits FTSP_30059 only when the inner Run succeeds. That holds on both
            // of that method's paths, the query path and the edit path.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction tran = connection.BeginTransaction();

                CRunReturn ret = Run(v_para, connection, tran);

                if (ret.IsSuccess)
                {
                    tran.Commit();
                }

                return ret;
            }
        }

        /// <summary>
        ///  传真内容 - 编辑
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_transaction"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_30059 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // The flag starts false but is switched below from EditMode, unlike the methods above,
            // where it is fixed.
            bool bIsQuery = false; // 是否为查询方式
            DataTable dataValue = new DataTable();
            Hashtable paraValue = new Hashtable();
            bool bOk = true;
            string strError = "";

            // Six parameters. The last four are looked up under ReturnValue and get a Direction
            // but no Value below, so they carry nothing from v_para into the call.
            SqlParameter[] paras = new SqlParameter[]{
								    new SqlParameter("@moduleID",v_para.ParaDescription["moduleID", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@opcode",v_para.ParaDescription["opcode", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@id",v_para.ParaDescription["id", ParameterDirection.ReturnValue].DataType ),
                                    new SqlParameter("@FileName",v_para.ParaDescription["FileName", ParameterDirection.ReturnValue].DataType ),
                                    new SqlParameter("@FileGuid",v_para.ParaDescription["FileGuid", ParameterDirection.ReturnValue].DataType ),
                                    new SqlParameter("@smallPhoto",v_para.ParaDescription["smallPhoto", ParameterDirection.ReturnValue].DataType )
							  };

            // An EditMode of 0 selects the query accessor and a DataTable result. Any other value,
            // for example 1, selects the edit accessor and leaves dataValue empty.
            if (v_para.EditMode == 0)
            {
                bIsQuery = true;
            }

            // @EditMode is built apart from paras, so CopyTo does not include it. It has to be
            // placed by hand into the last slot of whichever array is used.
            SqlParameter p_EditMode = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);

            p_EditMode.Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            p_EditMode.Value = v_para.EditMode;

            paras[0].Direction = v_para.ParaDescription["moduleID", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.moduleID;
            paras[1].Direction = v_para.ParaDescription["opcode", ParameterDirection.Input].IoType;
            paras[1].Value = v_para.opcode;
            // Only the direction is set for these four parameters. What they return depends on the
            // IoType of their description entries.
            paras[2].Direction = v_para.ParaDescription["id", ParameterDirection.ReturnValue].IoType;
            paras[3].Direction = v_para.ParaDescription["FileName", ParameterDirection.ReturnValue].IoType;
            paras[4].Direction = v_para.ParaDescription["FileGuid", ParameterDirection.ReturnValue].IoType;
            paras[5].Direction = v_para.ParaDescription["smallPhoto", ParameterDirection.ReturnValue].IoType;

            if (bIsQuery)
            {
                try
                {
                    // Eight slots: the return value at 0, the six copied parameters at 1 to 6, and
                    // @EditMode at 7. If paras grows, this size and index 7 must grow with it.
                    // Otherwise @EditMode overwrites the last copied parameter, or CopyTo throws
                    // inside the try and comes back as a failed result.
                    SqlParameter[] parasQuery = new SqlParameter[8];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(parasQuery, 1);
                    }

                    parasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parasQuery[0].Direction = ParameterDirection.ReturnValue;
                    parasQuery[7] = p_EditMode;

                    // The query accessor returns the rows as dataValue and fills paraValue through
                    // the ref argument, so both parts of the result can be filled on this path.
                    dataValue = CSqlServerDataQueryAcess.Instance().Run("FTSP_30059", parasQuery, v_connection, v_transaction, ref paraValue);
                }
                catch (Exception e)
                {
                    bOk = false;
                    strError = e.Message;
                }
            }
            else
            {
                // The layout matches the query array exactly, so the procedure sees the same
                // parameter list whichever accessor EditMode selects.
                SqlParameter[] paraEdit = new SqlParameter[8];
                if (paras.Length > 0)
                {
                    paras.CopyTo(paraEdit, 1);
                }

                paraEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                paraEdit[0].Direction = ParameterDirection.ReturnValue;
                paraEdit[7] = p_EditMode;

                try
                {
                    // On this path only paraValue is filled. Callers that need rows must send
                    // EditMode 0.
                    paraValue = CSqlServerDataEditAcess.Instance().Run("FTSP_30059", paraEdit, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    bOk = false;
                    strError = e.Message;
                }
            }


            CRunReturn ret = new CRunReturn(bOk, strError, dataValue, paraValue);

            // A failure on either path, query or edit, leads to the same rollback of the supplied
            // transaction.
            if ((ret.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }

            return ret;
        }

        /// <summary>
        ///  转发定向取件通知
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_30060 v_para)
        {
            // This wrapper works like the others. FTSP_30060 runs in its own transaction, which is
            // committed only on success.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction tran = connection.BeginTransaction();

                CRunReturn ret = Run(v_para, connection, tran);

                if (ret.IsSuccess)
                {
                    tran.Commit();
                }

                return ret;
            }
        }

        /// <summary>
        ///  转发定向取件通知
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_transaction"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_30060 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // The flag starts false and becomes true only when EditMode is 0, as checked below.
            bool bIsQuery = false; // 是否为查询方式
            DataTable dataValue = new DataTable();
            Hashtable paraValue = new Hashtable();
            bool bOk = true;
            string strError = "";

            // Here @EditMode travels inside paras at index 0, so it is copied with the rest and
            // needs no separate slot. This differs from FTSP_30059.
            SqlParameter[] paras = new SqlParameter[]{
								    new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@GroupID",v_para.ParaDescription["GroupID", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@DestOpCode",v_para.ParaDescription["DestOpCode", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@BoxID",v_para.ParaDescription["BoxID", ParameterDirection.Input].DataType )
							  };

            // EditMode 0 sends the call through the query accessor. For example, an EditMode of 2
            // keeps the edit path and an empty DataTable.
            if (v_para.EditMode == 0)
            {
                bIsQuery = true;
            }

            paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.EditMode;
            paras[1].Direction = v_para.ParaDescription["GroupID", ParameterDirection.Input].IoType;
            paras[1].Value = v_para.GroupID;
            paras[2].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.ID;
            paras[3].Direction = v_para.ParaDescription["DestOpCode", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.DestOpCode;
            paras[4].Direction = v_para.ParaDescription["BoxID", ParameterDirection.Input].IoType;
            paras[4].Value = v_para.BoxID;


            if (bIsQuery)
            {
                try
                {
                    // Six slots: @tradesysreturn at 0, then @EditMode, @GroupID, @ID, @DestOpCode
                    // and @BoxID at 1 to 5.
                    SqlParameter[] parasQuery = new SqlParameter[6];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(parasQuery, 1);
                    }

                    parasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parasQuery[0].Direction = ParameterDirection.ReturnValue;

                    // Rows come back in dataValue, and output values come back through paraValue
                    // by ref.
                    dataValue = CSqlServerDataQueryAcess.Instance().Run("FTSP_30060", parasQuery, v_connection, v_transaction, ref paraValue);
                }
                catch (Exception e)
                {
                    bOk = false;
                    strError = e.Message;
                }
            }
            else
            {
                // This is the same six-slot layout as the query array, so only the accessor
                // differs between the two paths.
                SqlParameter[] paraEdit = new SqlParameter[6];
                if (paras.Length > 0)
                {
                    paras.CopyTo(paraEdit, 1);
                }

                paraEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                paraEdit[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // On success, the edit accessor's Hashtable becomes paraValue. On an
                    // exception, the empty one remains and strError holds the message.
                    paraValue = CSqlServerDataEditAcess.Instance().Run("FTSP_30060", paraEdit, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    bOk = false;
                    strError = e.Message;
                }
            }


            CRunReturn ret = new CRunReturn(bOk, strError, dataValue, paraValue);

            if ((ret.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }

            return ret;
        }

        /// <summary>
        ///  传真签名照片编辑
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_30061 v_para)
        {
            // This wrapper commits FTSP_30061 only on success. The inner Run always takes the
            // query path, so a successful result can carry rows.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction tran = connection.BeginTransaction();

                CRunReturn ret = Run(v_para, connection, tran);

                if (ret.IsSuccess)
                {
                    tran.Commit();
                }

                return ret;
            }
        }

        /// <summary>
        ///  传真签名照片编辑
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_transaction"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_30061 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // The flag starts true and nothing below changes it, so FTSP_30061 always uses the
            // query accessor. QueryMode is passed to the procedure but does not pick the accessor.
            bool bIsQuery = true; // 是否为查询方式
            DataTable dataValue = new DataTable();
            Hashtable paraValue = new Hashtable();
            bool bOk = true;
            string strError = "";

            // @smallPhoto and @fileGuid are looked up under ReturnValue and get no values.
            // Whatever the procedure returns for them reaches the caller only through paraValue.
            SqlParameter[] paras = new SqlParameter[]{
								    new SqlParameter("@QueryMode",v_para.ParaDescription["QueryMode", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@opcode",v_para.ParaDescription["opcode", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@moduleID",v_para.ParaDescription["moduleID", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@id",v_para.ParaDescription["id", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@smallPhoto",v_para.ParaDescription["smallPhoto", ParameterDirection.ReturnValue].DataType ),
                                    new SqlParameter("@fileGuid",v_para.ParaDescription["fileGuid", ParameterDirection.ReturnValue].DataType )
							  };
            paras[0].Direction = v_para.ParaDescription["QueryMode", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.QueryMode;
            paras[1].Direction = v_para.ParaDescription["opcode", ParameterDirection.Input].IoType;
            paras[1].Value = v_para.opcode;
            paras[2].Direction = v_para.ParaDescription["moduleID", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.moduleID;
            paras[3].Direction = v_para.ParaDescription["id", ParameterDirection.Input].IoType;
            paras[3].Value = v_para.id;
            paras[4].Direction = v_para.ParaDescription["smallPhoto", ParameterDirection.ReturnValue].IoType;
            paras[5].Direction = v_para.ParaDescription["fileGuid", ParameterDirection.ReturnValue].IoType;


            if (bIsQuery)
            {
                try
                {
                    // Seven slots: the return value at 0 and @QueryMode, @opcode, @moduleID, @id,
                    // @smallPhoto and @fileGuid at 1 to 6.
                    SqlParameter[] parasQuery = new SqlParameter[7];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(parasQuery, 1);
                    }

                    parasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parasQuery[0].Direction = ParameterDirection.ReturnValue;

                    // The DataTable returned here becomes the table in the CRunReturn, and
                    // paraValue is filled by the accessor through ref.
                    dataValue = CSqlServerDataQueryAcess.Instance().Run("FTSP_30061", parasQuery, v_connection, v_transaction, ref paraValue);
                }
                catch (Exception e)
                {
                    bOk = false;
                    strError = e.Message;
                }
            }
            else
            {
                SqlParameter[] paraEdit = new SqlParameter[7];
                if (paras.Length > 0)
                {
                    paras.CopyTo(paraEdit, 1);
                }

                paraEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                paraEdit[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    paraValue = CSqlServerDataEditAcess.Instance().Run("FTSP_30061", paraEdit, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    bOk = false;
                    strError = e.Message;
                }
            }


            CRunReturn ret = new CRunReturn(bOk, strError, dataValue, paraValue);

            // A query can also fail, and when it does the supplied transaction is rolled back just
            // as it is for the edit calls.
            if ((ret.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }

            return ret;
        }

        /// <summary>
        ///  传真签名照片删除
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_30064 v_para)
        {
            // This wrapper runs FTSP_30064 in its own transaction and commits only on success.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction tran = connection.BeginTransaction();

                CRunReturn ret = Run(v_para, connection, tran);

                if (ret.IsSuccess)
                {
                    tran.Commit();
                }

                return ret;
            }
        }

        /// <summary>
        ///  传真签名照片删除
        /// </summary>
        /// <param name="v_para"></param>
        /// <param name="v_connection"></param>
        /// <param name="v_transaction"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_30064 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // The flag is fixed at false. Here editMode is sent only as a parameter value and does
            // not switch the accessor, unlike EditMode in FTSP_30059 and FTSP_30060.
            bool bIsQuery = false; // 是否为查询方式
            DataTable dataValue = new DataTable();
            Hashtable paraValue = new Hashtable();
            bool bOk = true;
            string strError = "";

            SqlParameter[] paras = new SqlParameter[]{
								    new SqlParameter("@id",v_para.ParaDescription["id", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@opcode",v_para.ParaDescription["opcode", ParameterDirection.Input].DataType ),
                                    new SqlParameter("@editMode",v_para.ParaDescription["editMode", ParameterDirection.Input].DataType )
							  };
            paras[0].Direction = v_para.ParaDescription["id", ParameterDirection.Input].IoType;
            paras[0].Value = v_para.id;
            paras[1].Direction = v_para.ParaDescription["opcode", ParameterDirection.Input].IoType;
            paras[1].Value = v_para.opcode;
            paras[2].Direction = v_para.ParaDescription["editMode", ParameterDirection.Input].IoType;
            paras[2].Value = v_para.editMode;


            if (bIsQuery)
            {
                try
                {
                    SqlParameter[] parasQuery = new SqlParameter[4];
                    if (paras.Length > 0)
                    {
                        paras.CopyTo(parasQuery, 1);
                    }

                    parasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parasQuery[0].Direction = ParameterDirection.ReturnValue;

                    dataValue = CSqlServerDataQueryAcess.Instance().Run("FTSP_30064", parasQuery, v_connection, v_transaction, ref paraValue);
                }
                catch (Exception e)
                {
                    bOk = false;
                    strError = e.Message;
                }
            }
            else
            {
                // Four slots: @tradesysreturn at 0, then @id, @opcode and @editMode at 1 to 3.
                SqlParameter[] paraEdit = new SqlParameter[4];
                if (paras.Length > 0)
                {
                    paras.CopyTo(paraEdit, 1);
                }

                paraEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                paraEdit[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // Only output values come back on this path; the result's table stays the
                    // empty DataTable.
                    paraValue = CSqlServerDataEditAcess.Instance().Run("FTSP_30064", paraEdit, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    bOk = false;
                    strError = e.Message;
                }
            }


            CRunReturn ret = new CRunReturn(bOk, strError, dataValue, paraValue);

            // Same rollback guard. Once it has run, the wrapper's success check fails and no
            // commit is attempted.
            if ((ret.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }

            return ret;
        }

        /// <summary>
        ///  发送传真
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_30066 v_para)
        {
            // This wrapper has the same shape as the others: its own connection and transaction,
            // with work for CPara_30066 delegated to the Run overload that takes a connection and
            // transaction.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction tran = connection.BeginTransaction();

                // The commit below depends only on IsSuccess. Ending the transaction after a
                // failure is left to the overload being called.
                CRunReturn ret = Run(v_para, connection, tran);

                if (ret.IsSuccess)
                {
                    // The commit runs inside the using block, while the connection is still open.
                    tran.Commit();
                }

                return ret;
            }
        }
    }
}
