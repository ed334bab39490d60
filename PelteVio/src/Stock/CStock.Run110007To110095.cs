/*
 * Runs numbered SQL Server stored procedures, with Run overloads chosen by the type of the
 * parameter object passed in. Each one-argument Run opens a connection from the current
 * environment's connection string and starts a transaction. It passes both to the three-argument
 * Run for the same parameter type and commits only when the returned result reports success. The
 * three-argument Run copies the parameter object's fields into SqlParameters, taking each type and
 * direction from the object's ParaDescription. It puts a return-value parameter in front and calls
 * either the query access or the edit access, chosen by a local flag set in each method. A caught
 * exception becomes a failed CRunReturn carrying its message, and a failed result rolls the
 * transaction back before it is returned.
 */
namespace PelteVio.Stock
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;

    public partial class CStock
    {
        /// <summary>
        /// Self-contained entry point for the FTSP_110007 call. It owns the connection and the
        /// transaction, so a caller needs no open connection. A successful result is committed
        /// here. A failed result has already been rolled back by the three-argument overload.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110007 v_para)
        {
            // The connection string comes from the CEnvironment singleton at call time. The using
            // block disposes the connection when the method returns or throws, including after the
            // early return below.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // The transaction is created here and lent to the inner overload. Only this method
                // commits it, and only the inner overload rolls it back.
                SqlTransaction v_transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn oReturn = this.Run(v_para, connection, v_transaction);
                // Commit only on success. On failure the inner overload has already called
                // Rollback, so calling Commit here would act on a finished transaction.
                if (oReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                // The result is returned from inside the using block, so the connection is
                // disposed after oReturn has been fully built.
                return oReturn;
            }
        }

        /// <summary>
        /// Worker overload that can join a connection and transaction supplied by the caller, so
        /// several calls can share one unit of work. It never commits. On a failed result it rolls
        /// back the transaction it was given, which also undoes earlier work on that transaction.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110007 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Chooses the call path. True sends the call through the query access and fills a
            // DataTable. False sends it through the edit access and fills only the Hashtable. This
            // method sets it to false, so the edit path runs.
            bool flag = false;
            // These defaults are what the result carries when a path does not replace them. On the
            // edit path data stays an empty DataTable, and on success str stays an empty string.
            DataTable data = new DataTable();
            Hashtable paraResult = new Hashtable();
            // Starts as success and is cleared only in a catch block below. This flag is the
            // success value passed into the CRunReturn.
            bool simpleFlag = true;
            string str = "";
            // Each SqlParameter takes its SqlDbType from the ParaDescription entry looked up by
            // field name and Input direction. These lookups run outside any try block, so an
            // exception from them leaves Run uncaught and no rollback happens here.
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", ParameterDirection.Input].DataType), new SqlParameter("@StockID", v_para.ParaDescription["StockID", ParameterDirection.Input].DataType) };
            // The direction is copied from the description's IoType rather than fixed, so the
            // description decides how each value is passed.
            parameters[0].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType;
            // Values are set in the same order the parameters were declared, so index 0 is
            // OperatorType and index 1 is StockID.
            parameters[0].Value = v_para.OperatorType;
            parameters[1].Direction = v_para.ParaDescription["StockID", ParameterDirection.Input].IoType;
            parameters[1].Value = v_para.StockID;
            if (flag)
            {
                try
                {
                    SqlParameter[] parameterArray;
                    // Builds an array one slot longer than the input parameters so the
                    // return-value parameter can sit at index 0.
                    if ((parameters.Length > 0) && (parameters != null))
                    {
                        parameterArray = new SqlParameter[parameters.Length + 1];
                        // CopyTo at offset 1 shifts the inputs right by one. With the two inputs
                        // here, the three-slot array ends up as [@tradesysreturn, @OperatorType,
                        // @StockID].
                        parameters.CopyTo(parameterArray, 1);
                    }
                    else
                    {
                        // A one-slot array holds only the return-value parameter.
                        parameterArray = new SqlParameter[1];
                    }
                    // Slot 0 receives the integer RETURN value of the stored procedure under the
                    // name @tradesysreturn.
                    parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameterArray[0].Direction = ParameterDirection.ReturnValue;
                    // Query path: the returned DataTable replaces the empty default. paraResult is
                    // passed by ref so the access layer can replace or fill it.
                    data = CSqlServerDataQueryAcess.Instance().Run("FTSP_110007", parameterArray, v_connection, v_transaction, ref paraResult);
                }
                catch (Exception exception)
                {
                    // Any exception from building or running the query marks the result failed and
                    // keeps only the message text. The exception object itself is not kept.
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            else
            {
                // Edit path: the array is built outside the try block, unlike the query path, so
                // only the database call itself is guarded here.
                SqlParameter[] parameterArray;
                if ((parameters.Length > 0) && (parameters != null))
                {
                    parameterArray = new SqlParameter[parameters.Length + 1];
                    parameters.CopyTo(parameterArray, 1);
                }
                else
                {
                    parameterArray = new SqlParameter[1];
                }
                // The return-value parameter is added the same way in both paths, so the procedure
                // receives the same parameter list whichever access is used.
                parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameterArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The Hashtable returned by the edit access replaces the empty default. On
                    // this path the DataTable in the result stays empty.
                    paraResult = CSqlServerDataEditAcess.Instance().Run("FTSP_110007", parameterArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    // A failure leaves paraResult as the empty Hashtable it started as, because
                    // the assignment never completes.
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            // Packs the success flag, message, table and Hashtable into the single object every
            // caller receives. Its IsSuccess property decides whether rollback happens below.
            EvlaRa.DataLib.CRunReturn returnReturn = new EvlaRa.DataLib.CRunReturn(simpleFlag, str, data, paraResult);
            // SqlTransaction.Connection is null once the transaction has been committed or rolled
            // back. So this test skips Rollback for a transaction that has already ended, as well
            // as for a null transaction.
            if ((!returnReturn.IsSuccess && (v_transaction != null)) && (v_transaction.Connection != null))
            {
                // Rolls back everything done on this transaction, not just this procedure call.
                // The caller's own earlier work on a shared transaction is undone too.
                v_transaction.Rollback();
            }
            return returnReturn;
        }

        /// <summary>
        /// Wrapper for FTSP_110008 with the same steps as the other one-argument overloads: open,
        /// begin, delegate, and commit only on success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110008 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // The transaction is begun on the fresh connection before delegating, so the
                // procedure's changes stay uncommitted until the IsSuccess check.
                SqlTransaction v_transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn oReturn = this.Run(v_para, connection, v_transaction);
                if (oReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return oReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_110008 with a single input, StockIDList, inside the given transaction. Like
        /// the other worker overloads, it rolls back on failure and leaves the commit to the
        /// caller.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110008 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set to false, so this call goes through the edit access and the result's DataTable
            // stays empty.
            bool flag = false;
            DataTable data = new DataTable();
            Hashtable paraResult = new Hashtable();
            bool simpleFlag = true;
            string str = "";
            // The only input, StockIDList, is passed as a single value typed by its
            // ParaDescription entry.
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@StockIDList", v_para.ParaDescription["StockIDList", ParameterDirection.Input].DataType) };
            parameters[0].Direction = v_para.ParaDescription["StockIDList", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.StockIDList;
            if (flag)
            {
                try
                {
                    SqlParameter[] parameterArray;
                    // With one input the array has two slots: [@tradesysreturn, @StockIDList].
                    if ((parameters.Length > 0) && (parameters != null))
                    {
                        parameterArray = new SqlParameter[parameters.Length + 1];
                        parameters.CopyTo(parameterArray, 1);
                    }
                    else
                    {
                        parameterArray = new SqlParameter[1];
                    }
                    parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameterArray[0].Direction = ParameterDirection.ReturnValue;
                    // Query branch: reached only when flag is true, and then the returned table
                    // becomes the result data.
                    data = CSqlServerDataQueryAcess.Instance().Run("FTSP_110008", parameterArray, v_connection, v_transaction, ref paraResult);
                }
                catch (Exception exception)
                {
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            else
            {
                SqlParameter[] parameterArray;
                if ((parameters.Length > 0) && (parameters != null))
                {
                    parameterArray = new SqlParameter[parameters.Length + 1];
                    // The one input is copied into slot 1, leaving slot 0 for the return value set
                    // next.
                    parameters.CopyTo(parameterArray, 1);
                }
                else
                {
                    parameterArray = new SqlParameter[1];
                }
                parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameterArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Runs FTSP_110008 through the edit access, and its Hashtable becomes
                    // paraResult.
                    paraResult = CSqlServerDataEditAcess.Instance().Run("FTSP_110008", parameterArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    // The exception message becomes the result's message text, and simpleFlag
                    // turns the result into a failure.
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            EvlaRa.DataLib.CRunReturn returnReturn = new EvlaRa.DataLib.CRunReturn(simpleFlag, str, data, paraResult);
            // The same guard as every worker overload: roll back only on failure and only while
            // the transaction is still live.
            if ((!returnReturn.IsSuccess && (v_transaction != null)) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }
            return returnReturn;
        }

        /// <summary>
        /// Wrapper for FTSP_110036. The pattern is unchanged, so the transaction commits only if
        /// the worker reports success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110036 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction v_transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn oReturn = this.Run(v_para, connection, v_transaction);
                if (oReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return oReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_110036 with OperateType and BillID as inputs.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110036 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set to false here, so the edit path runs.
            bool flag = false;
            DataTable data = new DataTable();
            Hashtable paraResult = new Hashtable();
            bool simpleFlag = true;
            string str = "";
            // Uses OperateType, spelled differently from the OperatorType used by the 110007 and
            // 110044 overloads. Each spelling must match its own ParaDescription key, or the
            // lookup fails before any call is made.
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@OperateType", v_para.ParaDescription["OperateType", ParameterDirection.Input].DataType), new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType) };
            parameters[0].Direction = v_para.ParaDescription["OperateType", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.OperateType;
            parameters[1].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            parameters[1].Value = v_para.BillID;
            if (flag)
            {
                try
                {
                    SqlParameter[] parameterArray;
                    if ((parameters.Length > 0) && (parameters != null))
                    {
                        parameterArray = new SqlParameter[parameters.Length + 1];
                        // Two inputs give a three-slot array: [@tradesysreturn, @OperateType,
                        // @BillID].
                        parameters.CopyTo(parameterArray, 1);
                    }
                    else
                    {
                        parameterArray = new SqlParameter[1];
                    }
                    parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameterArray[0].Direction = ParameterDirection.ReturnValue;
                    data = CSqlServerDataQueryAcess.Instance().Run("FTSP_110036", parameterArray, v_connection, v_transaction, ref paraResult);
                }
                catch (Exception exception)
                {
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            else
            {
                SqlParameter[] parameterArray;
                if ((parameters.Length > 0) && (parameters != null))
                {
                    parameterArray = new SqlParameter[parameters.Length + 1];
                    parameters.CopyTo(parameterArray, 1);
                }
                else
                {
                    parameterArray = new SqlParameter[1];
                }
                parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameterArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Edit access call. Its Hashtable is the only data the caller gets back for
                    // FTSP_110036.
                    paraResult = CSqlServerDataEditAcess.Instance().Run("FTSP_110036", parameterArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            // str holds an exception message only when simpleFlag was cleared, so a message and
            // success never come back together.
            EvlaRa.DataLib.CRunReturn returnReturn = new EvlaRa.DataLib.CRunReturn(simpleFlag, str, data, paraResult);
            if ((!returnReturn.IsSuccess && (v_transaction != null)) && (v_transaction.Connection != null))
            {
                // Rolls back on a failed result, which covers only exceptions caught above.
                v_transaction.Rollback();
            }
            return returnReturn;
        }

        /// <summary>
        /// Wrapper for FTSP_110044, with the same open, begin, delegate and commit-on-success
        /// sequence.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110044 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction v_transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn oReturn = this.Run(v_para, connection, v_transaction);
                if (oReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return oReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_110044 with three inputs: OperatorType, CheckType and StockID.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110044 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set to false, so the edit access runs and no DataTable rows come back.
            bool flag = false;
            DataTable data = new DataTable();
            Hashtable paraResult = new Hashtable();
            bool simpleFlag = true;
            string str = "";
            // Parameter order here sets the slot order below. Reordering this list without the
            // matching index assignments would pair names with the wrong values.
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", ParameterDirection.Input].DataType), new SqlParameter("@CheckType", v_para.ParaDescription["CheckType", ParameterDirection.Input].DataType), new SqlParameter("@StockID", v_para.ParaDescription["StockID", ParameterDirection.Input].DataType) };
            parameters[0].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.OperatorType;
            parameters[1].Direction = v_para.ParaDescription["CheckType", ParameterDirection.Input].IoType;
            parameters[1].Value = v_para.CheckType;
            parameters[2].Direction = v_para.ParaDescription["StockID", ParameterDirection.Input].IoType;
            // Index 2 is StockID, the last of the three inputs.
            parameters[2].Value = v_para.StockID;
            if (flag)
            {
                try
                {
                    SqlParameter[] parameterArray;
                    if ((parameters.Length > 0) && (parameters != null))
                    {
                        parameterArray = new SqlParameter[parameters.Length + 1];
                        // Three inputs are copied into slots 1 to 3 of a four-slot array.
                        parameters.CopyTo(parameterArray, 1);
                    }
                    else
                    {
                        parameterArray = new SqlParameter[1];
                    }
                    parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameterArray[0].Direction = ParameterDirection.ReturnValue;
                    data = CSqlServerDataQueryAcess.Instance().Run("FTSP_110044", parameterArray, v_connection, v_transaction, ref paraResult);
                }
                catch (Exception exception)
                {
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            else
            {
                SqlParameter[] parameterArray;
                if ((parameters.Length > 0) && (parameters != null))
                {
                    parameterArray = new SqlParameter[parameters.Length + 1];
                    parameters.CopyTo(parameterArray, 1);
                }
                else
                {
                    parameterArray = new SqlParameter[1];
                }
                parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameterArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Edit access call for FTSP_110044. It runs inside the caller's transaction,
                    // so nothing is committed here.
                    paraResult = CSqlServerDataEditAcess.Instance().Run("FTSP_110044", parameterArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            EvlaRa.DataLib.CRunReturn returnReturn = new EvlaRa.DataLib.CRunReturn(simpleFlag, str, data, paraResult);
            // The rollback check depends on IsSuccess, not on the procedure's return value. A
            // nonzero @tradesysreturn alone does not trigger it in this method.
            if ((!returnReturn.IsSuccess && (v_transaction != null)) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }
            return returnReturn;
        }

        /// <summary>
        /// Wrapper for FTSP_110054, identical in flow to the other one-argument overloads.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110054 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction v_transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn oReturn = this.Run(v_para, connection, v_transaction);
                if (oReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return oReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_110054 with BillID, OperateType and ChOpName as inputs.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110054 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set to false, so the edit access path runs.
            bool flag = false;
            DataTable data = new DataTable();
            Hashtable paraResult = new Hashtable();
            bool simpleFlag = true;
            string str = "";
            // BillID comes first here, while FTSP_110036 puts OperateType first. Each procedure
            // gets its own order.
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType), new SqlParameter("@OperateType", v_para.ParaDescription["OperateType", ParameterDirection.Input].DataType), new SqlParameter("@ChOpName", v_para.ParaDescription["ChOpName", ParameterDirection.Input].DataType) };
            parameters[0].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.BillID;
            parameters[1].Direction = v_para.ParaDescription["OperateType", ParameterDirection.Input].IoType;
            parameters[1].Value = v_para.OperateType;
            parameters[2].Direction = v_para.ParaDescription["ChOpName", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.ChOpName;
            if (flag)
            {
                try
                {
                    SqlParameter[] parameterArray;
                    if ((parameters.Length > 0) && (parameters != null))
                    {
                        parameterArray = new SqlParameter[parameters.Length + 1];
                        parameters.CopyTo(parameterArray, 1);
                    }
                    else
                    {
                        parameterArray = new SqlParameter[1];
                    }
                    parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameterArray[0].Direction = ParameterDirection.ReturnValue;
                    data = CSqlServerDataQueryAcess.Instance().Run("FTSP_110054", parameterArray, v_connection, v_transaction, ref paraResult);
                }
                catch (Exception exception)
                {
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            else
            {
                SqlParameter[] parameterArray;
                if ((parameters.Length > 0) && (parameters != null))
                {
                    parameterArray = new SqlParameter[parameters.Length + 1];
                    // Inputs fill slots 1 to 3: [@tradesysreturn, @BillID, @OperateType,
                    // @ChOpName].
                    parameters.CopyTo(parameterArray, 1);
                }
                else
                {
                    parameterArray = new SqlParameter[1];
                }
                parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameterArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit access result replaces paraResult only if the call returns without
                    // an exception.
                    paraResult = CSqlServerDataEditAcess.Instance().Run("FTSP_110054", parameterArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            EvlaRa.DataLib.CRunReturn returnReturn = new EvlaRa.DataLib.CRunReturn(simpleFlag, str, data, paraResult);
            // Skips rollback when the transaction is null or has already finished.
            if ((!returnReturn.IsSuccess && (v_transaction != null)) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }
            return returnReturn;
        }

        /// <summary>
        /// Wrapper for FTSP_110059, following the same pattern.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110059 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction v_transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn oReturn = this.Run(v_para, connection, v_transaction);
                if (oReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return oReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_110059 with BillID as its only input.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110059 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set to false, so the edit path runs.
            bool flag = false;
            DataTable data = new DataTable();
            Hashtable paraResult = new Hashtable();
            bool simpleFlag = true;
            string str = "";
            // One input, so the full array is [@tradesysreturn, @BillID].
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType) };
            parameters[0].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.BillID;
            if (flag)
            {
                try
                {
                    SqlParameter[] parameterArray;
                    if ((parameters.Length > 0) && (parameters != null))
                    {
                        parameterArray = new SqlParameter[parameters.Length + 1];
                        parameters.CopyTo(parameterArray, 1);
                    }
                    else
                    {
                        parameterArray = new SqlParameter[1];
                    }
                    parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameterArray[0].Direction = ParameterDirection.ReturnValue;
                    data = CSqlServerDataQueryAcess.Instance().Run("FTSP_110059", parameterArray, v_connection, v_transaction, ref paraResult);
                }
                catch (Exception exception)
                {
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            else
            {
                SqlParameter[] parameterArray;
                if ((parameters.Length > 0) && (parameters != null))
                {
                    parameterArray = new SqlParameter[parameters.Length + 1];
                    parameters.CopyTo(parameterArray, 1);
                }
                else
                {
                    parameterArray = new SqlParameter[1];
                }
                parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameterArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The Hashtable from the edit access is the result payload, and the DataTable
                    // stays empty.
                    paraResult = CSqlServerDataEditAcess.Instance().Run("FTSP_110059", parameterArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            EvlaRa.DataLib.CRunReturn returnReturn = new EvlaRa.DataLib.CRunReturn(simpleFlag, str, data, paraResult);
            // A failed call rolls back the shared transaction, including any earlier work on it.
            if ((!returnReturn.IsSuccess && (v_transaction != null)) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }
            return returnReturn;
        }

        /// <summary>
        /// Wrapper for FTSP_110075. A query that returns rows still runs in a transaction, and that
        /// transaction is committed on success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110075 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction v_transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn oReturn = this.Run(v_para, connection, v_transaction);
                if (oReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return oReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_110075 with StocktID and ContractNo. It is one of the two methods here whose
        /// result carries a filled DataTable.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110075 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set to true, so this method takes the query path and the edit branch below is not
            // reached.
            bool flag = true;
            DataTable data = new DataTable();
            Hashtable paraResult = new Hashtable();
            bool simpleFlag = true;
            string str = "";
            // The key StocktID is used as written for both the SQL parameter name and the
            // ParaDescription lookup, so it must match those entries exactly.
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@StocktID", v_para.ParaDescription["StocktID", ParameterDirection.Input].DataType), new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType) };
            parameters[0].Direction = v_para.ParaDescription["StocktID", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.StocktID;
            parameters[1].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
            parameters[1].Value = v_para.ContractNo;
            if (flag)
            {
                try
                {
                    SqlParameter[] parameterArray;
                    // Two inputs give [@tradesysreturn, @StocktID, @ContractNo].
                    if ((parameters.Length > 0) && (parameters != null))
                    {
                        parameterArray = new SqlParameter[parameters.Length + 1];
                        parameters.CopyTo(parameterArray, 1);
                    }
                    else
                    {
                        parameterArray = new SqlParameter[1];
                    }
                    parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameterArray[0].Direction = ParameterDirection.ReturnValue;
                    // The returned DataTable becomes the result data. paraResult is passed by ref
                    // so the query access can put values into it as well.
                    data = CSqlServerDataQueryAcess.Instance().Run("FTSP_110075", parameterArray, v_connection, v_transaction, ref paraResult);
                }
                catch (Exception exception)
                {
                    // On failure data keeps whatever it held before the exception: the empty
                    // default if the query call itself threw.
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            else
            {
                SqlParameter[] parameterArray;
                if ((parameters.Length > 0) && (parameters != null))
                {
                    parameterArray = new SqlParameter[parameters.Length + 1];
                    parameters.CopyTo(parameterArray, 1);
                }
                else
                {
                    parameterArray = new SqlParameter[1];
                }
                parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameterArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    paraResult = CSqlServerDataEditAcess.Instance().Run("FTSP_110075", parameterArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            // On this path the result carries the query's rows in data.
            EvlaRa.DataLib.CRunReturn returnReturn = new EvlaRa.DataLib.CRunReturn(simpleFlag, str, data, paraResult);
            if ((!returnReturn.IsSuccess && (v_transaction != null)) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }
            return returnReturn;
        }

        public EvlaRa.DataLib.CRunReturn Run(CPara_110077 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction v_transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn oReturn = this.Run(v_para, connection, v_transaction);
                if (oReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return oReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_110077 with BaseNo and MaxNo as inputs.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110077 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set to true, so the query path runs and rows come back in the DataTable.
            bool flag = true;
            DataTable data = new DataTable();
            Hashtable paraResult = new Hashtable();
            bool simpleFlag = true;
            string str = "";
            // Two inputs, each typed and directed by its own ParaDescription entry.
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@BaseNo", v_para.ParaDescription["BaseNo", ParameterDirection.Input].DataType), new SqlParameter("@MaxNo", v_para.ParaDescription["MaxNo", ParameterDirection.Input].DataType) };
            parameters[0].Direction = v_para.ParaDescription["BaseNo", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.BaseNo;
            parameters[1].Direction = v_para.ParaDescription["MaxNo", ParameterDirection.Input].IoType;
            parameters[1].Value = v_para.MaxNo;
            if (flag)
            {
                try
                {
                    SqlParameter[] parameterArray;
                    if ((parameters.Length > 0) && (parameters != null))
                    {
                        parameterArray = new SqlParameter[parameters.Length + 1];
                        // The array becomes [@tradesysreturn, @BaseNo, @MaxNo].
                        parameters.CopyTo(parameterArray, 1);
                    }
                    else
                    {
                        parameterArray = new SqlParameter[1];
                    }
                    parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameterArray[0].Direction = ParameterDirection.ReturnValue;
                    // The query runs on the caller's connection and transaction, so it sees any
                    // uncommitted work done earlier on them.
                    data = CSqlServerDataQueryAcess.Instance().Run("FTSP_110077", parameterArray, v_connection, v_transaction, ref paraResult);
                }
                catch (Exception exception)
                {
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            else
            {
                SqlParameter[] parameterArray;
                if ((parameters.Length > 0) && (parameters != null))
                {
                    parameterArray = new SqlParameter[parameters.Length + 1];
                    parameters.CopyTo(parameterArray, 1);
                }
                else
                {
                    parameterArray = new SqlParameter[1];
                }
                parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameterArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    paraResult = CSqlServerDataEditAcess.Instance().Run("FTSP_110077", parameterArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            EvlaRa.DataLib.CRunReturn returnReturn = new EvlaRa.DataLib.CRunReturn(simpleFlag, str, data, paraResult);
            // A failed query also rolls back the caller's transaction, undoing any earlier edits
            // on it.
            if ((!returnReturn.IsSuccess && (v_transaction != null)) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }
            return returnReturn;
        }

        /// <summary>
        /// Wrapper for FTSP_110089, with the same commit-on-success flow.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110089 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction v_transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn oReturn = this.Run(v_para, connection, v_transaction);
                if (oReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return oReturn;
            }
        }

        /// <summary>
        /// Runs FTSP_110089, the widest call here, with eight inputs.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110089 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set to false, so the edit access runs.
            bool flag = false;
            DataTable data = new DataTable();
            Hashtable paraResult = new Hashtable();
            bool simpleFlag = true;
            string str = "";
            // The eight inputs in order are DetailType, DetailID, ProductID, SpecID, GoodsNum,
            // OldGoodsNum, RecGuid and SupplyerID. Each is typed from the ParaDescription entry
            // with the same name.
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@DetailType", v_para.ParaDescription["DetailType", ParameterDirection.Input].DataType), new SqlParameter("@DetailID", v_para.ParaDescription["DetailID", ParameterDirection.Input].DataType), new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType), new SqlParameter("@SpecID", v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType), new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType), new SqlParameter("@OldGoodsNum", v_para.ParaDescription["OldGoodsNum", ParameterDirection.Input].DataType), new SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType), new SqlParameter("@SupplyerID", v_para.ParaDescription["SupplyerID", ParameterDirection.Input].DataType) };
            // Each index below must match the position in the array above. For example, index 4 is
            // GoodsNum and index 5 is OldGoodsNum.
            parameters[0].Direction = v_para.ParaDescription["DetailType", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.DetailType;
            parameters[1].Direction = v_para.ParaDescription["DetailID", ParameterDirection.Input].IoType;
            parameters[1].Value = v_para.DetailID;
            parameters[2].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.ProductID;
            parameters[3].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
            parameters[3].Value = v_para.SpecID;
            parameters[4].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
            parameters[4].Value = v_para.GoodsNum;
            parameters[5].Direction = v_para.ParaDescription["OldGoodsNum", ParameterDirection.Input].IoType;
            parameters[5].Value = v_para.OldGoodsNum;
            parameters[6].Direction = v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
            parameters[6].Value = v_para.RecGuid;
            parameters[7].Direction = v_para.ParaDescription["SupplyerID", ParameterDirection.Input].IoType;
            // SupplyerID is spelled as its ParaDescription key and the field are named.
            parameters[7].Value = v_para.SupplyerID;
            if (flag)
            {
                try
                {
                    SqlParameter[] parameterArray;
                    if ((parameters.Length > 0) && (parameters != null))
                    {
                        parameterArray = new SqlParameter[parameters.Length + 1];
                        parameters.CopyTo(parameterArray, 1);
                    }
                    else
                    {
                        parameterArray = new SqlParameter[1];
                    }
                    parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parameterArray[0].Direction = ParameterDirection.ReturnValue;
                    data = CSqlServerDataQueryAcess.Instance().Run("FTSP_110089", parameterArray, v_connection, v_transaction, ref paraResult);
                }
                catch (Exception exception)
                {
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            else
            {
                SqlParameter[] parameterArray;
                if ((parameters.Length > 0) && (parameters != null))
                {
                    parameterArray = new SqlParameter[parameters.Length + 1];
                    // Eight inputs are copied into slots 1 to 8 of a nine-slot array, and slot 0
                    // holds the return value.
                    parameters.CopyTo(parameterArray, 1);
                }
                else
                {
                    parameterArray = new SqlParameter[1];
                }
                parameterArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parameterArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Edit access call with all nine parameters. A failure here leaves paraResult
                    // empty.
                    paraResult = CSqlServerDataEditAcess.Instance().Run("FTSP_110089", parameterArray, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    simpleFlag = false;
                    str = exception.Message;
                }
            }
            EvlaRa.DataLib.CRunReturn returnReturn = new EvlaRa.DataLib.CRunReturn(simpleFlag, str, data, paraResult);
            // The usual guard: roll back only a live transaction and only when the result failed.
            if ((!returnReturn.IsSuccess && (v_transaction != null)) && (v_transaction.Connection != null))
            {
                v_transaction.Rollback();
            }
            return returnReturn;
        }

        /// <summary>
        /// Wrapper for FTSP_110095. It opens a connection, begins a transaction, delegates to the
        /// three-argument overload for CPara_110095, and commits only when that result reports
        /// success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_110095 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // Like the other wrappers, this method never rolls back itself and relies on the
                // worker overload to do it on failure.
                SqlTransaction v_transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn oReturn = this.Run(v_para, connection, v_transaction);
                if (oReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return oReturn;
            }
        }
    }
}
