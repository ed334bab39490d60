/*
 * Runs a set of numbered SQL Server stored procedures through Run overloads of CPublic, one pair
 * per parameter class. Each single-argument overload opens a connection from CEnvironment's
 * current connection string, begins a transaction, passes both to the matching three-argument
 * overload and commits only when the returned CRunReturn reports success. Each three-argument
 * overload builds SqlParameter objects from its parameter object's fields, taking SQL type and
 * direction from that object's ParaDescription, and puts an integer return-value parameter in
 * front of them. It then calls either the query access, which yields a DataTable and fills a
 * Hashtable by ref, or the edit access, which yields a Hashtable. Exceptions from those access
 * calls become the result's message and roll back the supplied transaction, so a caller that
 * passes its own transaction must check IsSuccess before using that transaction again.
 */
using System;
using System.Collections.Generic;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using PelteVio.Public;

using System.Data.SqlClient;
using System.Data;
using System.Collections;
using DataComponent.SqlServer;

namespace PelteVio.Public
{
    public partial class CPublic
    {
        
        /// <summary>
        /// Runs FTSP_250159 on the caller's connection and transaction with eleven inputs. The
        /// caller owns both objects: this method never commits, and it rolls back only when the
        /// access call throws. EditMode decides which access class runs. A value of 0 takes the
        /// query path and returns rows in dtTab. Any other value, for example 1, takes the edit
        /// path and returns only the Hashtable.
        /// </summary>
        public CRunReturn Run(CPara_250159 v_para,  SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // 假定为新建
            bool bIsNew = false;

            // This table stays empty unless the query path returns. The edit path never replaces
            // it, so callers of an edit run must read the Hashtable instead.
            DataTable dtTab = new DataTable();

            // Receives output on both paths. On the query path it is filled through ref. On the
            // edit path it is replaced by the returned table, and if the edit call throws it keeps
            // this empty instance.
            Hashtable HTable = new Hashtable();

            // This flag starts true and is set false only inside the catch blocks. Success here
            // therefore means only that the access call did not throw.
            bool bIsSuccess = true;

            string sMessage = "";

            // Holds the eleven inputs in binding order. Their positions matter only for the copy
            // into the larger array further down, because each parameter also carries its own
            // name.
            SqlParameter[] v_params=
                new SqlParameter[11];                     

            // The check compares against 0 only. Every nonzero EditMode is treated the same and
            // goes to the edit access.
            if (v_para.EditMode == 0) 
            {
                bIsNew = true;
            }
            
            // Each parameter takes its SQL type and its direction from ParaDescription, looked up
            // by field name plus the direction expected for it. These lookups run outside any try
            // block, so an exception from one of them reaches the caller without the rollback at
            // the end of this method.
            v_params[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_params[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_params[0].Value = v_para.EditMode;
                        
            // ID is the only field in this group looked up with ParameterDirection.InputOutput, so
            // its description entry must be registered under that direction. The direction
            // actually set on the parameter still comes from the entry's IoType.
            v_params[1] = new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            v_params[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_params[1].Value = v_para.ID;
                        
            v_params[2] = new SqlParameter("@ViewName",v_para.ParaDescription["ViewName", ParameterDirection.Input].DataType);
            v_params[2].Direction = v_para.ParaDescription["ViewName", ParameterDirection.Input].IoType;
            v_params[2].Value = v_para.ViewName;
                        
            v_params[3] = new SqlParameter("@FieldNameA",v_para.ParaDescription["FieldNameA", ParameterDirection.Input].DataType);
            v_params[3].Direction = v_para.ParaDescription["FieldNameA", ParameterDirection.Input].IoType;
            v_params[3].Value = v_para.FieldNameA;
                        
            v_params[4] = new SqlParameter("@FieldCaptionA",v_para.ParaDescription["FieldCaptionA", ParameterDirection.Input].DataType);
            v_params[4].Direction = v_para.ParaDescription["FieldCaptionA", ParameterDirection.Input].IoType;
            v_params[4].Value = v_para.FieldCaptionA;
                        
            v_params[5] = new SqlParameter("@FieldNameB",v_para.ParaDescription["FieldNameB", ParameterDirection.Input].DataType);
            v_params[5].Direction = v_para.ParaDescription["FieldNameB", ParameterDirection.Input].IoType;
            v_params[5].Value = v_para.FieldNameB;
                        
            v_params[6] = new SqlParameter("@FieldCaptionB",v_para.ParaDescription["FieldCaptionB", ParameterDirection.Input].DataType);
            v_params[6].Direction = v_para.ParaDescription["FieldCaptionB", ParameterDirection.Input].IoType;
            v_params[6].Value = v_para.FieldCaptionB;
                        
            v_params[7] = new SqlParameter("@IsVisible",v_para.ParaDescription["IsVisible", ParameterDirection.Input].DataType);
            v_params[7].Direction = v_para.ParaDescription["IsVisible", ParameterDirection.Input].IoType;
            v_params[7].Value = v_para.IsVisible;
                        
            v_params[8] = new SqlParameter("@SortID",v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            v_params[8].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            v_params[8].Value = v_para.SortID;
                        
            v_params[9] = new SqlParameter("@Status",v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            v_params[9].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            v_params[9].Value = v_para.Status;
                        
            v_params[10] = new SqlParameter("@FieldType",v_para.ParaDescription["FieldType", ParameterDirection.Input].DataType);
            v_params[10].Direction = v_para.ParaDescription["FieldType", ParameterDirection.Input].IoType;
            v_params[10].Value = v_para.FieldType;
                        
            if (bIsNew) // 调用查询类存储过程
            {
                try
                {
                    SqlParameter[] v_paramsNew = null;

                    // Twelve slots: one for the return value plus the eleven inputs.
                    v_paramsNew = new SqlParameter[12];
                    
                    if (v_params.Length > 0)
                    {
                        // Copies v_params[0..10] into v_paramsNew[1..11] and leaves index 0 free
                        // for the return value. Array.CopyTo copies references, so both arrays
                        // point at the same SqlParameter objects.
                        v_params.CopyTo(v_paramsNew, 1);
                    }
                    
                    // Unlike the inputs, @tradesysreturn has a fixed int type and the ReturnValue
                    // direction. It receives the procedure's RETURN status instead of sending a
                    // value in.
                    v_paramsNew[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    v_paramsNew[0].Direction = ParameterDirection.ReturnValue;

                    // The query access returns the result rows as a DataTable and also writes into
                    // HTable through ref. Both values end up in the CRunReturn.
                    dtTab = CSqlServerDataQueryAcess.Instance().Run("FTSP_250159", v_paramsNew, v_connection,v_transaction, ref HTable);
                }
                catch(Exception e)
                {
                    // Only the message is kept; the exception's type and stack trace are not
                    // passed on. The rollback runs after both branches have finished.
                    bIsSuccess = false;

                    sMessage = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_paramsNew = null;

                // Uses the same twelve-slot layout as the query branch. Here it is built outside
                // the try block, so only the access call itself is guarded.
                v_paramsNew = new SqlParameter[12];

                if (v_params.Length > 0)
                {
                    v_params.CopyTo(v_paramsNew, 1);
                }

                v_paramsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paramsNew[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit access returns a Hashtable that replaces the empty one created at
                    // the start. dtTab stays empty on this path.
                    HTable = CSqlServerDataEditAcess.Instance().Run("FTSP_250159", v_paramsNew, v_connection,v_transaction);
                }
                catch (Exception e)
                {
                    bIsSuccess = false;

                    sMessage = e.Message;
                }
            }

            // Packs the outcome for the caller whichever branch ran. An empty message goes with
            // success.
            CRunReturn crReturn = new CRunReturn(bIsSuccess, sMessage, dtTab, HTable);

            if (!crReturn.IsSuccess)
            {
                // A null transaction means the caller is running without one, so there is nothing
                // to undo.
                if (v_transaction != null)
                {
                    // SqlTransaction.Connection is null once the transaction has been committed or
                    // rolled back. This check keeps Rollback from being called on a transaction
                    // that has already ended, which would throw.
                    if (v_transaction.Connection != null)
                    {
                        // After the rollback the transaction cannot be used again. The
                        // single-argument wrappers see IsSuccess false and skip Commit.
                        v_transaction.Rollback();
                    }
                }
            }

            return crReturn;
        }

        /// <summary>
        /// Gives FTSP_250161 a connection and transaction of its own, runs the three-argument
        /// overload and commits on success. An exception from Open, BeginTransaction or Commit is
        /// not caught and leaves through the using block, which still disposes the connection.
        /// </summary>
        public CRunReturn Run(CPara_250161 v_para)
        {
            bool bIsSuccess;

            CRunReturn crReturn;

            using (SqlConnection sqlConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection must be open before BeginTransaction, which needs an open
                // connection.
                sqlConn.Open();

                SqlTransaction sqlTrans = sqlConn.BeginTransaction();

                // The three-argument overload catches failures from the procedure call itself, so
                // this call normally returns a result instead of throwing.
                crReturn = Run(v_para, sqlConn, sqlTrans);

                bIsSuccess = crReturn.IsSuccess;

                // There is no else branch because a failed run has already rolled back the
                // transaction inside the three-argument overload.
                if (bIsSuccess)
                {
                    sqlTrans.Commit();
                }
            }

            // crReturn is assigned inside the using block, so the result is still available after
            // the connection is disposed.
            return crReturn;
        }
        
        /// <summary>
        /// Runs FTSP_250161 with ID and IsHide on the caller's connection and transaction. Nothing
        /// changes bIsNew from false, and this parameter set has no EditMode. Every call therefore
        /// goes through the edit access and returns its Hashtable, and dtTab stays empty.
        /// </summary>
        public CRunReturn Run(CPara_250161 v_para,  SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // 假定为新建
            bool bIsNew = false;

            DataTable dtTab = new DataTable();

            Hashtable HTable = new Hashtable();

            bool bIsSuccess = true;

            string sMessage = "";

            // Two inputs. Both descriptions are looked up with ParameterDirection.Input, including
            // ID, unlike the InputOutput lookup for ID in the EditMode-driven overloads.
            SqlParameter[] v_params=
                new SqlParameter[2];                     
                        
            v_params[0] = new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            v_params[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            v_params[0].Value = v_para.ID;
                        
            v_params[1] = new SqlParameter("@IsHide",v_para.ParaDescription["IsHide", ParameterDirection.Input].DataType);
            v_params[1].Direction = v_para.ParaDescription["IsHide", ParameterDirection.Input].IoType;
            v_params[1].Value = v_para.IsHide;
                        
            if (bIsNew) // 调用查询类存储过程
            {
                try
                {
                    SqlParameter[] v_paramsNew = null;

                    // Three slots: the return value at index 0, then ID and IsHide.
                    v_paramsNew = new SqlParameter[3];
                    
                    if (v_params.Length > 0)
                    {
                        v_params.CopyTo(v_paramsNew, 1);
                    }
                    
                    v_paramsNew[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    v_paramsNew[0].Direction = ParameterDirection.ReturnValue;

                    dtTab = CSqlServerDataQueryAcess.Instance().Run("FTSP_250161", v_paramsNew, v_connection,v_transaction, ref HTable);
                }
                catch(Exception e)
                {
                    bIsSuccess = false;

                    sMessage = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_paramsNew = null;

                // With ID at v_params[0] and IsHide at v_params[1], CopyTo with offset 1 places
                // them at indexes 1 and 2, after @tradesysreturn.
                v_paramsNew = new SqlParameter[3];

                if (v_params.Length > 0)
                {
                    v_params.CopyTo(v_paramsNew, 1);
                }

                v_paramsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paramsNew[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The returned Hashtable becomes the result's table. On an exception HTable
                    // keeps the empty instance created above.
                    HTable = CSqlServerDataEditAcess.Instance().Run("FTSP_250161", v_paramsNew, v_connection,v_transaction);
                }
                catch (Exception e)
                {
                    bIsSuccess = false;

                    sMessage = e.Message;
                }
            }

            CRunReturn crReturn = new CRunReturn(bIsSuccess, sMessage, dtTab, HTable);

            // Same rollback rule as the other overloads: only a failed access call ends the
            // caller's transaction here.
            if (!crReturn.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }

            return crReturn;
        }

        /// <summary>
        /// Same wrapper as the other single-argument overloads, here for CPara_250164. It opens its
        /// own connection and transaction and commits only when IsSuccess is true.
        /// </summary>
        public CRunReturn Run(CPara_250164 v_para)
        {
            bool bIsSuccess;

            CRunReturn crReturn;

            using (SqlConnection sqlConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConn.Open();

                SqlTransaction sqlTrans = sqlConn.BeginTransaction();

                crReturn = Run(v_para, sqlConn, sqlTrans);

                bIsSuccess = crReturn.IsSuccess;

                if (bIsSuccess)
                {
                    sqlTrans.Commit();
                }
            }

            return crReturn;
        }
        
        /// <summary>
        /// Runs FTSP_250164 with a single ProName input. bIsNew starts true and nothing changes it,
        /// so every call goes through the query access. The rows arrive in dtTab, and HTable is
        /// filled through ref.
        /// </summary>
        public CRunReturn Run(CPara_250164 v_para,  SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // 假定为新建
            bool bIsNew = true;

            DataTable dtTab = new DataTable();

            Hashtable HTable = new Hashtable();

            bool bIsSuccess = true;

            string sMessage = "";

            // One input, so the combined array below has two slots: the return value at 0 and
            // ProName at 1.
            SqlParameter[] v_params=
                new SqlParameter[1];                     
                        
            v_params[0] = new SqlParameter("@ProName",v_para.ParaDescription["ProName", ParameterDirection.Input].DataType);
            v_params[0].Direction = v_para.ParaDescription["ProName", ParameterDirection.Input].IoType;
            v_params[0].Value = v_para.ProName;
                        
            if (bIsNew) // 调用查询类存储过程
            {
                try
                {
                    SqlParameter[] v_paramsNew = null;

                    v_paramsNew = new SqlParameter[2];
                    
                    if (v_params.Length > 0)
                    {
                        v_params.CopyTo(v_paramsNew, 1);
                    }
                    
                    v_paramsNew[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    v_paramsNew[0].Direction = ParameterDirection.ReturnValue;

                    // This is a read, yet a failure here still rolls back the caller's transaction
                    // further down, which also undoes any earlier writes the caller made in that
                    // transaction.
                    dtTab = CSqlServerDataQueryAcess.Instance().Run("FTSP_250164", v_paramsNew, v_connection,v_transaction, ref HTable);
                }
                catch(Exception e)
                {
                    // dtTab keeps its empty initial table when the query throws, because the
                    // assignment above never completes.
                    bIsSuccess = false;

                    sMessage = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_paramsNew = null;

                v_paramsNew = new SqlParameter[2];

                if (v_params.Length > 0)
                {
                    v_params.CopyTo(v_paramsNew, 1);
                }

                v_paramsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paramsNew[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    HTable = CSqlServerDataEditAcess.Instance().Run("FTSP_250164", v_paramsNew, v_connection,v_transaction);
                }
                catch (Exception e)
                {
                    bIsSuccess = false;

                    sMessage = e.Message;
                }
            }

            CRunReturn crReturn = new CRunReturn(bIsSuccess, sMessage, dtTab, HTable);

            if (!crReturn.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }

            return crReturn;
        }

        /// <summary>
        /// Same wrapper for CPara_250165: a fresh connection and transaction around the
        /// three-argument overload, with commit only on success.
        /// </summary>
        public CRunReturn Run(CPara_250165 v_para)
        {
            bool bIsSuccess;

            CRunReturn crReturn;

            using (SqlConnection sqlConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConn.Open();

                SqlTransaction sqlTrans = sqlConn.BeginTransaction();

                crReturn = Run(v_para, sqlConn, sqlTrans);

                bIsSuccess = crReturn.IsSuccess;

                if (bIsSuccess)
                {
                    sqlTrans.Commit();
                }
            }

            return crReturn;
        }
        
        /// <summary>
        /// Runs FTSP_250165 with EditMode, ID, a formula ID, form, table and field names, Status
        /// and SortID. As in the FTSP_250159 overload, EditMode 0 takes the query path, which
        /// returns rows, and any other value takes the edit path, which returns a Hashtable.
        /// </summary>
        public CRunReturn Run(CPara_250165 v_para,  SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // 假定为新建
            bool bIsNew = false;

            DataTable dtTab = new DataTable();

            Hashtable HTable = new Hashtable();

            bool bIsSuccess = true;

            string sMessage = "";

            SqlParameter[] v_params=
                new SqlParameter[8];                     

            // EditMode chooses the C# path and is also sent to the procedure as @EditMode, so the
            // procedure sees the same mode that chose the access class.
            if (v_para.EditMode == 0) 
            {
                bIsNew = true;
            }
            
            v_params[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_params[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_params[0].Value = v_para.EditMode;
                        
            // ID is again looked up under ParameterDirection.InputOutput, so the description entry
            // must exist for that direction or the lookup fails before any database call.
            v_params[1] = new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            v_params[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_params[1].Value = v_para.ID;
                        
            v_params[2] = new SqlParameter("@FieldCalcFormulaID",v_para.ParaDescription["FieldCalcFormulaID", ParameterDirection.Input].DataType);
            v_params[2].Direction = v_para.ParaDescription["FieldCalcFormulaID", ParameterDirection.Input].IoType;
            v_params[2].Value = v_para.FieldCalcFormulaID;
                        
            v_params[3] = new SqlParameter("@FormName",v_para.ParaDescription["FormName", ParameterDirection.Input].DataType);
            v_params[3].Direction = v_para.ParaDescription["FormName", ParameterDirection.Input].IoType;
            v_params[3].Value = v_para.FormName;
                        
            v_params[4] = new SqlParameter("@TableName",v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
            v_params[4].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
            v_params[4].Value = v_para.TableName;
                        
            v_params[5] = new SqlParameter("@FieldName",v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
            v_params[5].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            v_params[5].Value = v_para.FieldName;
                        
            v_params[6] = new SqlParameter("@Status",v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            v_params[6].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            v_params[6].Value = v_para.Status;
                        
            v_params[7] = new SqlParameter("@SortID",v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            v_params[7].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            v_params[7].Value = v_para.SortID;
                        
            if (bIsNew) // 调用查询类存储过程
            {
                try
                {
                    SqlParameter[] v_paramsNew = null;

                    // Nine slots: the return value plus eight inputs. If a field is added to
                    // v_params, this size and the one in the edit branch must both grow, or CopyTo
                    // throws ArgumentException because the target is too short.
                    v_paramsNew = new SqlParameter[9];
                    
                    if (v_params.Length > 0)
                    {
                        v_params.CopyTo(v_paramsNew, 1);
                    }
                    
                    v_paramsNew[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    v_paramsNew[0].Direction = ParameterDirection.ReturnValue;

                    dtTab = CSqlServerDataQueryAcess.Instance().Run("FTSP_250165", v_paramsNew, v_connection,v_transaction, ref HTable);
                }
                catch(Exception e)
                {
                    bIsSuccess = false;

                    sMessage = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_paramsNew = null;

                // Same nine-slot layout; SortID at v_params[7] ends up at v_paramsNew[8].
                v_paramsNew = new SqlParameter[9];

                if (v_params.Length > 0)
                {
                    v_params.CopyTo(v_paramsNew, 1);
                }

                v_paramsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paramsNew[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // Only this call is inside the try block. Its exception message becomes the
                    // result's message, and the rollback follows.
                    HTable = CSqlServerDataEditAcess.Instance().Run("FTSP_250165", v_paramsNew, v_connection,v_transaction);
                }
                catch (Exception e)
                {
                    bIsSuccess = false;

                    sMessage = e.Message;
                }
            }

            // On the edit path dtTab is the empty table created at the start, so callers should
            // test which mode they sent before reading rows.
            CRunReturn crReturn = new CRunReturn(bIsSuccess, sMessage, dtTab, HTable);

            if (!crReturn.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }

            return crReturn;
        }

        /// <summary>
        /// Same wrapper for CPara_250166, which commits the new transaction only when the
        /// three-argument overload reports success.
        /// </summary>
        public CRunReturn Run(CPara_250166 v_para)
        {
            bool bIsSuccess;

            CRunReturn crReturn;

            using (SqlConnection sqlConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConn.Open();

                SqlTransaction sqlTrans = sqlConn.BeginTransaction();

                crReturn = Run(v_para, sqlConn, sqlTrans);

                bIsSuccess = crReturn.IsSuccess;

                if (bIsSuccess)
                {
                    sqlTrans.Commit();
                }
            }

            return crReturn;
        }
        
        /// <summary>
        /// Runs FTSP_250166 with EditMode, ID, KIndID and SchemName. EditMode 0 selects the query
        /// access and any other value the edit access. The caller's transaction is rolled back only
        /// if that access call throws.
        /// </summary>
        public CRunReturn Run(CPara_250166 v_para,  SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // 假定为新建
            bool bIsNew = false;

            DataTable dtTab = new DataTable();

            Hashtable HTable = new Hashtable();

            bool bIsSuccess = true;

            string sMessage = "";

            // Four inputs: EditMode, ID, KIndID and SchemName, in that order.
            SqlParameter[] v_params=
                new SqlParameter[4];                     

            if (v_para.EditMode == 0) 
            {
                bIsNew = true;
            }
            
            v_params[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_params[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_params[0].Value = v_para.EditMode;
                        
            v_params[1] = new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            v_params[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_params[1].Value = v_para.ID;
                        
            v_params[2] = new SqlParameter("@KIndID",v_para.ParaDescription["KIndID", ParameterDirection.Input].DataType);
            v_params[2].Direction = v_para.ParaDescription["KIndID", ParameterDirection.Input].IoType;
            v_params[2].Value = v_para.KIndID;
                        
            v_params[3] = new SqlParameter("@SchemName",v_para.ParaDescription["SchemName", ParameterDirection.Input].DataType);
            v_params[3].Direction = v_para.ParaDescription["SchemName", ParameterDirection.Input].IoType;
            v_params[3].Value = v_para.SchemName;
                        
            if (bIsNew) // 调用查询类存储过程
            {
                try
                {
                    SqlParameter[] v_paramsNew = null;

                    // Five slots. For example, SchemName at v_params[3] lands at v_paramsNew[4]
                    // after the shift by one.
                    v_paramsNew = new SqlParameter[5];
                    
                    if (v_params.Length > 0)
                    {
                        v_params.CopyTo(v_paramsNew, 1);
                    }
                    
                    v_paramsNew[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    v_paramsNew[0].Direction = ParameterDirection.ReturnValue;

                    dtTab = CSqlServerDataQueryAcess.Instance().Run("FTSP_250166", v_paramsNew, v_connection,v_transaction, ref HTable);
                }
                catch(Exception e)
                {
                    bIsSuccess = false;

                    sMessage = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_paramsNew = null;

                v_paramsNew = new SqlParameter[5];

                if (v_params.Length > 0)
                {
                    v_params.CopyTo(v_paramsNew, 1);
                }

                v_paramsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paramsNew[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit access result replaces HTable. dtTab stays an empty table for this
                    // mode.
                    HTable = CSqlServerDataEditAcess.Instance().Run("FTSP_250166", v_paramsNew, v_connection,v_transaction);
                }
                catch (Exception e)
                {
                    bIsSuccess = false;

                    sMessage = e.Message;
                }
            }

            CRunReturn crReturn = new CRunReturn(bIsSuccess, sMessage, dtTab, HTable);

            // A failure rolls back the caller's transaction, so the caller must not commit it
            // afterwards.
            if (!crReturn.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }

            return crReturn;
        }

        /// <summary>
        /// Same wrapper for CPara_250167: it opens a connection, begins a transaction, delegates
        /// and commits on success.
        /// </summary>
        public CRunReturn Run(CPara_250167 v_para)
        {
            bool bIsSuccess;

            CRunReturn crReturn;

            using (SqlConnection sqlConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConn.Open();

                SqlTransaction sqlTrans = sqlConn.BeginTransaction();

                crReturn = Run(v_para, sqlConn, sqlTrans);

                bIsSuccess = crReturn.IsSuccess;

                if (bIsSuccess)
                {
                    sqlTrans.Commit();
                }
            }

            return crReturn;
        }
        
        /// <summary>
        /// Runs FTSP_250167 with PropertyTable and two control counts. bIsNew stays true, so the
        /// query access always runs. The counts are described as InputOutput, but this method
        /// copies nothing back into v_para after the call.
        /// </summary>
        public CRunReturn Run(CPara_250167 v_para,  SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // 假定为新建
            bool bIsNew = true;

            DataTable dtTab = new DataTable();

            Hashtable HTable = new Hashtable();

            bool bIsSuccess = true;

            string sMessage = "";

            // Three inputs: PropertyTable, then the two counts.
            SqlParameter[] v_params=
                new SqlParameter[3];                     
                        
            v_params[0] = new SqlParameter("@PropertyTable",v_para.ParaDescription["PropertyTable", ParameterDirection.Input].DataType);
            v_params[0].Direction = v_para.ParaDescription["PropertyTable", ParameterDirection.Input].IoType;
            v_params[0].Value = v_para.PropertyTable;
                        
            // Both counts are looked up under ParameterDirection.InputOutput, so their description
            // entries must be registered with that direction.
            v_params[1] = new SqlParameter("@CaptionControlCount",v_para.ParaDescription["CaptionControlCount", ParameterDirection.InputOutput].DataType);
            v_params[1].Direction = v_para.ParaDescription["CaptionControlCount", ParameterDirection.InputOutput].IoType;
            v_params[1].Value = v_para.CaptionControlCount;
                        
            v_params[2] = new SqlParameter("@VisibleControlCount",v_para.ParaDescription["VisibleControlCount", ParameterDirection.InputOutput].DataType);
            v_params[2].Direction = v_para.ParaDescription["VisibleControlCount", ParameterDirection.InputOutput].IoType;
            v_params[2].Value = v_para.VisibleControlCount;
                        
            if (bIsNew) // 调用查询类存储过程
            {
                try
                {
                    SqlParameter[] v_paramsNew = null;

                    // Four slots: the return value at 0, then PropertyTable, CaptionControlCount
                    // and VisibleControlCount at 1 to 3.
                    v_paramsNew = new SqlParameter[4];
                    
                    if (v_params.Length > 0)
                    {
                        v_params.CopyTo(v_paramsNew, 1);
                    }
                    
                    v_paramsNew[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    v_paramsNew[0].Direction = ParameterDirection.ReturnValue;

                    // Rows come back in dtTab, and the access class also writes into HTable
                    // through ref.
                    dtTab = CSqlServerDataQueryAcess.Instance().Run("FTSP_250167", v_paramsNew, v_connection,v_transaction, ref HTable);
                }
                catch(Exception e)
                {
                    bIsSuccess = false;

                    sMessage = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_paramsNew = null;

                v_paramsNew = new SqlParameter[4];

                if (v_params.Length > 0)
                {
                    v_params.CopyTo(v_paramsNew, 1);
                }

                v_paramsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paramsNew[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    HTable = CSqlServerDataEditAcess.Instance().Run("FTSP_250167", v_paramsNew, v_connection,v_transaction);
                }
                catch (Exception e)
                {
                    bIsSuccess = false;

                    sMessage = e.Message;
                }
            }

            CRunReturn crReturn = new CRunReturn(bIsSuccess, sMessage, dtTab, HTable);

            // A query failure here also ends the caller's transaction.
            if (!crReturn.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }

            return crReturn;
        }

        /// <summary>
        /// Same wrapper for CPara_250169; its result is returned after the using block has disposed
        /// the connection.
        /// </summary>
        public CRunReturn Run(CPara_250169 v_para)
        {
            bool bIsSuccess;

            CRunReturn crReturn;

            using (SqlConnection sqlConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConn.Open();

                SqlTransaction sqlTrans = sqlConn.BeginTransaction();

                crReturn = Run(v_para, sqlConn, sqlTrans);

                bIsSuccess = crReturn.IsSuccess;

                if (bIsSuccess)
                {
                    sqlTrans.Commit();
                }
            }

            return crReturn;
        }
        
        /// <summary>
        /// Runs FTSP_250169 with EditMode, SchemID and three row-marker values. Unlike the other
        /// EditMode-driven overloads it has no ID field, and SchemID is looked up as a plain input.
        /// EditMode 0 takes the query path and any other value the edit path.
        /// </summary>
        public CRunReturn Run(CPara_250169 v_para,  SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // 假定为新建
            bool bIsNew = false;

            DataTable dtTab = new DataTable();

            Hashtable HTable = new Hashtable();

            bool bIsSuccess = true;

            string sMessage = "";

            SqlParameter[] v_params=
                new SqlParameter[5];                     

            // Only EditMode 0 marks the call as new; any other value, for example 1, sends it to
            // the edit access.
            if (v_para.EditMode == 0) 
            {
                bIsNew = true;
            }
            
            v_params[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_params[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_params[0].Value = v_para.EditMode;
                        
            v_params[1] = new SqlParameter("@SchemID",v_para.ParaDescription["SchemID", ParameterDirection.Input].DataType);
            v_params[1].Direction = v_para.ParaDescription["SchemID", ParameterDirection.Input].IoType;
            v_params[1].Value = v_para.SchemID;
                        
            v_params[2] = new SqlParameter("@BillRowBeginStr",v_para.ParaDescription["BillRowBeginStr", ParameterDirection.Input].DataType);
            v_params[2].Direction = v_para.ParaDescription["BillRowBeginStr", ParameterDirection.Input].IoType;
            v_params[2].Value = v_para.BillRowBeginStr;
                        
            v_params[3] = new SqlParameter("@DetailBeginRow",v_para.ParaDescription["DetailBeginRow", ParameterDirection.Input].DataType);
            v_params[3].Direction = v_para.ParaDescription["DetailBeginRow", ParameterDirection.Input].IoType;
            v_params[3].Value = v_para.DetailBeginRow;
                        
            v_params[4] = new SqlParameter("@DetailEndStr",v_para.ParaDescription["DetailEndStr", ParameterDirection.Input].DataType);
            v_params[4].Direction = v_para.ParaDescription["DetailEndStr", ParameterDirection.Input].IoType;
            v_params[4].Value = v_para.DetailEndStr;
                        
            if (bIsNew) // 调用查询类存储过程
            {
                try
                {
                    SqlParameter[] v_paramsNew = null;

                    // Six slots: the return value plus five inputs, so DetailEndStr at v_params[4]
                    // ends up at index 5.
                    v_paramsNew = new SqlParameter[6];
                    
                    if (v_params.Length > 0)
                    {
                        v_params.CopyTo(v_paramsNew, 1);
                    }
                    
                    v_paramsNew[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    v_paramsNew[0].Direction = ParameterDirection.ReturnValue;

                    // The query path returns rows in dtTab and fills HTable through ref.
                    dtTab = CSqlServerDataQueryAcess.Instance().Run("FTSP_250169", v_paramsNew, v_connection,v_transaction, ref HTable);
                }
                catch(Exception e)
                {
                    bIsSuccess = false;

                    sMessage = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_paramsNew = null;

                v_paramsNew = new SqlParameter[6];

                if (v_params.Length > 0)
                {
                    v_params.CopyTo(v_paramsNew, 1);
                }

                v_paramsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_paramsNew[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit path returns only a Hashtable, so dtTab stays empty.
                    HTable = CSqlServerDataEditAcess.Instance().Run("FTSP_250169", v_paramsNew, v_connection,v_transaction);
                }
                catch (Exception e)
                {
                    bIsSuccess = false;

                    sMessage = e.Message;
                }
            }

            CRunReturn crReturn = new CRunReturn(bIsSuccess, sMessage, dtTab, HTable);

            // Rollback happens only after a caught failure and only while the transaction is still
            // active.
            if (!crReturn.IsSuccess)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }

            return crReturn;
        }

        /// <summary>
        /// Same wrapper for CPara_250170: it runs the three-argument overload for that type on a
        /// fresh connection and transaction and commits only when IsSuccess is true.
        /// </summary>
        public CRunReturn Run(CPara_250170 v_para)
        {
            bool bIsSuccess;

            CRunReturn crReturn;

            using (SqlConnection sqlConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConn.Open();

                SqlTransaction sqlTrans = sqlConn.BeginTransaction();

                crReturn = Run(v_para, sqlConn, sqlTrans);

                bIsSuccess = crReturn.IsSuccess;

                if (bIsSuccess)
                {
                    sqlTrans.Commit();
                }
            }

            return crReturn;
        }
        
    }
}
