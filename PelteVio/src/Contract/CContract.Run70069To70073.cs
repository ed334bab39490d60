/*
 * Runs three stored procedures on SQL Server, each through a Run overload that takes a typed
 * parameter object. Each three-argument overload builds one SqlParameter per field, taking type
 * and direction from the object's ParaDescription. It puts a return-value parameter in front and
 * hands the array to either the query access object, which yields a DataTable plus a Hashtable
 * through ref, or the edit access object, which yields only a Hashtable. Exceptions from that call
 * become a failed CRunReturn, and the supplied transaction is then rolled back. The two-argument
 * overloads open their own connection and transaction, call the three-argument form, and commit
 * only when it reports success.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Contract
{
    public partial class CContract
    {
        /// <summary>
        /// Calls FTSP_70069 with the operator type and bill ID inside the caller's connection and
        /// transaction. With b_query false, the edit access object does the work, so the result
        /// carries an empty DataTable and the Hashtable from the edit call. A failure rolls back
        /// the whole transaction passed in, so any earlier work the caller did in that same
        /// transaction is undone too.
        /// </summary>
        public CRunReturn Run(CPara_70069 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Picks the data-access path: true reads rows through the query access object, false
            // writes through the edit access object; here it is set to false.
            bool b_query = false;
            // Nothing on the edit path assigns this, so the result hands back this empty table
            // rather than null.
            DataTable v_dataTable = new DataTable();
            // Receives what the data-access call reports back; it is replaced by the edit call's
            // result, and stays empty if that call throws.
            Hashtable v_paraReturn = new Hashtable();
            bool v_bFlag = true;
            string v_strReturn = "";
            // Each parameter's SQL type and direction come from ParaDescription, looked up by
            // field name and ParameterDirection, and its value from the matching property. These
            // lookups run outside any try block, so an exception raised while building parameters
            // reaches the caller directly, without the rollback further down.
            SqlParameter[] mySqlParameter = new SqlParameter[2];
            mySqlParameter[0] = new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", ParameterDirection.Input].DataType);
            mySqlParameter[0].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType;
            mySqlParameter[0].Value = v_para.OperatorType;
            mySqlParameter[1] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            mySqlParameter[1].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            mySqlParameter[1].Value = v_para.BillID;

            // The query branch expects rows and gets the Hashtable through ref; the edit branch
            // receives the Hashtable as the call's return value.
            if (b_query)
            {
                try
                {
                    // The array is one slot larger than the field list: CopyTo at offset 1 keeps
                    // the fields in order from index 1, leaving index 0 free. For these two fields
                    // the array has 3 entries.
                    SqlParameter[] mySqlParameterWithReturn = new SqlParameter[3];
                    if (mySqlParameter.Length > 0)
                    {
                        mySqlParameter.CopyTo(mySqlParameterWithReturn, 1);
                    }
                    // Fills the free index 0 with @tradesysreturn, whose ReturnValue direction
                    // receives the procedure's integer RETURN value.
                    mySqlParameterWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    mySqlParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;

                    // The query access object returns the rows as a DataTable and fills
                    // v_paraReturn through the ref argument.
                    v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_70069", mySqlParameterWithReturn, v_connection, v_transaction, ref v_paraReturn);
                }
                catch (Exception ex)
                {
                    // The exception is turned into a failed result carrying its message instead of
                    // propagating, and the rollback below then runs.
                    v_bFlag = false;
                    v_strReturn = ex.Message;
                }
            }
            else
            {
                // The array is built outside the try here, so only the edit call itself is
                // guarded.
                SqlParameter[] mySqlParameterWithReturn = new SqlParameter[3];
                if (mySqlParameter.Length > 0)
                {
                    mySqlParameter.CopyTo(mySqlParameterWithReturn, 1);
                }
                mySqlParameterWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                mySqlParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;

                try
                {                
                    // The edit access object returns only the Hashtable, so v_dataTable stays the
                    // empty table created above.
                    v_paraReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_70069", mySqlParameterWithReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_bFlag = false;
                    v_strReturn = ex.Message;
                }
            }

            // The result bundles flag, message, table and Hashtable; its IsSuccess decides whether
            // the transaction is rolled back.
            CRunReturn rtn_value = new CRunReturn(v_bFlag, v_strReturn, v_dataTable, v_paraReturn);

            if (rtn_value.IsSuccess == false)
            {
                // SqlTransaction.Connection is null once the transaction has been committed or
                // rolled back, so this guard skips a finished transaction as well as a null one.
                // Rollback discards everything done in the transaction, including work from
                // earlier calls that shared it.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }

            return rtn_value;
        }
        /// <summary>
        /// Runs FTSP_70072 on a connection and transaction of its own. The three-argument overload
        /// does the work and already rolls back on failure, so this wrapper only opens, commits on
        /// success, and disposes.
        /// </summary>
        public CRunReturn Run(CPara_70072 v_para)
        {
            // The connection string is read from the environment singleton each time the wrapper
            // runs.
            string connectionString = CEnvironment.Instance().CurrentConnectionStr;
            // The using block disposes the connection on every exit, including when an exception
            // escapes the inner call, in which case Commit is never reached.
            using (SqlConnection myConnection = new SqlConnection(connectionString))
            {
                // Open the SqlConnection.
                myConnection.Open();

                // Start a local transaction.
                SqlTransaction v_transaction = myConnection.BeginTransaction();
                // Passes its own connection and transaction down, so the inner rollback and the
                // commit below act on one and the same transaction.
                CRunReturn my_rtn_value = this.Run(v_para, myConnection, v_transaction);
                // On failure the inner call has already rolled back any live transaction, so only
                // the success case needs action here.
                if (my_rtn_value.IsSuccess == true)
                {
                    v_transaction.Commit();
                }
                // The result is returned from inside the using block; the connection is disposed
                // as control leaves it.
                return my_rtn_value;
            }
        }
        /// <summary>
        /// Calls FTSP_70072 through the query path, sending ContractID and CustName as inputs and
        /// declaring thirteen more parameters with no value set. The DataTable and the Hashtable
        /// filled through ref both travel back in the CRunReturn.
        /// </summary>
        public CRunReturn Run(CPara_70072 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set to true, so this method reads through the query access object.
            bool b_query = true;
            DataTable v_dataTable = new DataTable();
            Hashtable v_paraReturn = new Hashtable();
            bool v_bFlag = true;
            string v_strReturn = "";
            // Fifteen fields: indices 0 and 1 carry input values, indices 2 to 14 are described
            // under the ReturnValue key.
            SqlParameter[] mySqlParameter = new SqlParameter[15];

            // Inputs are looked up under ParameterDirection.Input and given the caller's value.
            mySqlParameter[0] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
            mySqlParameter[0].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
            mySqlParameter[0].Value = v_para.ContractID;
            mySqlParameter[1] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
            mySqlParameter[1].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            mySqlParameter[1].Value = v_para.CustName;
            // From here to index 14, each description is looked up under
            // ParameterDirection.ReturnValue and no Value is assigned; the direction actually sent
            // is whatever IoType that description holds.
            mySqlParameter[2] = new SqlParameter("@StockID", v_para.ParaDescription["StockID", ParameterDirection.ReturnValue].DataType);
            mySqlParameter[2].Direction = v_para.ParaDescription["StockID", ParameterDirection.ReturnValue].IoType;
            mySqlParameter[3] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].DataType);
            mySqlParameter[3].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].IoType;
            mySqlParameter[4] = new SqlParameter("@ShipPlan", v_para.ParaDescription["ShipPlan", ParameterDirection.ReturnValue].DataType);
            mySqlParameter[4].Direction = v_para.ParaDescription["ShipPlan", ParameterDirection.ReturnValue].IoType;
            mySqlParameter[5] = new SqlParameter("@StockPlan", v_para.ParaDescription["StockPlan", ParameterDirection.ReturnValue].DataType);
            mySqlParameter[5].Direction = v_para.ParaDescription["StockPlan", ParameterDirection.ReturnValue].IoType;
            mySqlParameter[6] = new SqlParameter("@CheckPlan", v_para.ParaDescription["CheckPlan", ParameterDirection.ReturnValue].DataType);
            mySqlParameter[6].Direction = v_para.ParaDescription["CheckPlan", ParameterDirection.ReturnValue].IoType;
            mySqlParameter[7] = new SqlParameter("@OutPlan", v_para.ParaDescription["OutPlan", ParameterDirection.ReturnValue].DataType);
            mySqlParameter[7].Direction = v_para.ParaDescription["OutPlan", ParameterDirection.ReturnValue].IoType;
            mySqlParameter[8] = new SqlParameter("@ReadyPlan", v_para.ParaDescription["ReadyPlan", ParameterDirection.ReturnValue].DataType);
            mySqlParameter[8].Direction = v_para.ParaDescription["ReadyPlan", ParameterDirection.ReturnValue].IoType;
            mySqlParameter[9] = new SqlParameter("@SettlePlan", v_para.ParaDescription["SettlePlan", ParameterDirection.ReturnValue].DataType);
            mySqlParameter[9].Direction = v_para.ParaDescription["SettlePlan", ParameterDirection.ReturnValue].IoType;
            mySqlParameter[10] = new SqlParameter("@DeclarePlan", v_para.ParaDescription["DeclarePlan", ParameterDirection.ReturnValue].DataType);
            mySqlParameter[10].Direction = v_para.ParaDescription["DeclarePlan", ParameterDirection.ReturnValue].IoType;
            mySqlParameter[11] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].DataType);
            mySqlParameter[11].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].IoType;
            mySqlParameter[12] = new SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus", ParameterDirection.ReturnValue].DataType);
            mySqlParameter[12].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.ReturnValue].IoType;
            mySqlParameter[13] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].DataType);
            mySqlParameter[13].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].IoType;
            mySqlParameter[14] = new SqlParameter("@SignDate", v_para.ParaDescription["SignDate", ParameterDirection.ReturnValue].DataType);
            mySqlParameter[14].Direction = v_para.ParaDescription["SignDate", ParameterDirection.ReturnValue].IoType;

            // With b_query true, this branch runs and both the table and the Hashtable come back
            // from one call.
            if (b_query)
            {
                try
                {
                    // Sixteen slots: the return-value parameter at index 0 and the fifteen fields
                    // at 1 to 15.
                    SqlParameter[] mySqlParameterWithReturn = new SqlParameter[16];
                    if (mySqlParameter.Length > 0)
                    {
                        mySqlParameter.CopyTo(mySqlParameterWithReturn, 1);
                    }
                    mySqlParameterWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    mySqlParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;

                    // The rows come back as the return value and the Hashtable through ref, and
                    // both are stored in the result.
                    v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_70072", mySqlParameterWithReturn, v_connection, v_transaction, ref v_paraReturn);
                }
                catch (Exception ex)
                {
                    v_bFlag = false;
                    v_strReturn = ex.Message;
                }
            }
            else
            {
                // Same layout as the query branch, but the edit access object returns only a
                // Hashtable.
                SqlParameter[] mySqlParameterWithReturn = new SqlParameter[16];
                if (mySqlParameter.Length > 0)
                {
                    mySqlParameter.CopyTo(mySqlParameterWithReturn, 1);
                }
                mySqlParameterWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                mySqlParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;

                try
                {                
                    // An exception here leaves v_paraReturn as the empty Hashtable created at the
                    // top.
                    v_paraReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_70072", mySqlParameterWithReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_bFlag = false;
                    v_strReturn = ex.Message;
                }
            }

            // A failed query still yields a result: the flag is false, the message is the
            // exception text, and the table is the empty one created at the top.
            CRunReturn rtn_value = new CRunReturn(v_bFlag, v_strReturn, v_dataTable, v_paraReturn);

            if (rtn_value.IsSuccess == false)
            {
                // Only a live transaction is rolled back; the two-argument wrapper then skips its
                // commit because IsSuccess is false.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }

            return rtn_value;
        }
        /// <summary>
        /// Runs FTSP_70073 on its own connection and transaction, committing only when the
        /// three-argument overload succeeds; that overload chooses read or write from EditMode.
        /// </summary>
        public CRunReturn Run(CPara_70073 v_para)
        {
            // Read on each call, so a change to the environment's current connection string takes
            // effect on the next run.
            string connectionString = CEnvironment.Instance().CurrentConnectionStr;
            using (SqlConnection myConnection = new SqlConnection(connectionString))
            {
                // Open the SqlConnection.
                myConnection.Open();

                // Start a local transaction.
                SqlTransaction v_transaction = myConnection.BeginTransaction();
                // Hands the same transaction down; a failure there has already rolled it back, so
                // the result is just returned.
                CRunReturn my_rtn_value = this.Run(v_para, myConnection, v_transaction);
                if (my_rtn_value.IsSuccess == true)
                {
                    v_transaction.Commit();
                }
                return my_rtn_value;
            }
        }
        /// <summary>
        /// Calls FTSP_70073 with 54 input fields. EditMode 0 selects the query path and returns
        /// rows in the DataTable; any other value selects the edit path, whose result has an empty
        /// table and the Hashtable from the edit call. Date fields that are blank, or hold the
        /// fixed date text the code tests for, are sent as database NULL.
        /// </summary>
        public CRunReturn Run(CPara_70073 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Starts on the edit path; only EditMode 0 switches it to the query path.
            bool b_query = false;
            DataTable v_dataTable = new DataTable();
            Hashtable v_paraReturn = new Hashtable();
            bool v_bFlag = true;
            string v_strReturn = "";
            // Index 0 holds EditMode and index 53 ImportKindID; the order here becomes the order
            // after the return value in the array handed to the procedure.
            SqlParameter[] mySqlParameter = new SqlParameter[54];
            // Example: EditMode 0 sets b_query and the call goes to the query access object;
            // EditMode 1 or 2 leaves it false and the call goes to the edit access object. Only 0
            // is tested, so a negative value also takes the edit path.
            if (v_para.EditMode == 0)
            {
                b_query = true;
            }

            mySqlParameter[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            mySqlParameter[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            mySqlParameter[0].Value = v_para.EditMode;
            mySqlParameter[1] = new SqlParameter("@ContractState", v_para.ParaDescription["ContractState", ParameterDirection.Input].DataType);
            mySqlParameter[1].Direction = v_para.ParaDescription["ContractState", ParameterDirection.Input].IoType;
            mySqlParameter[1].Value = v_para.ContractState;
            mySqlParameter[2] = new SqlParameter("@ContractType", v_para.ParaDescription["ContractType", ParameterDirection.Input].DataType);
            mySqlParameter[2].Direction = v_para.ParaDescription["ContractType", ParameterDirection.Input].IoType;
            mySqlParameter[2].Value = v_para.ContractType;
            mySqlParameter[3] = new SqlParameter("@StockState", v_para.ParaDescription["StockState", ParameterDirection.Input].DataType);
            mySqlParameter[3].Direction = v_para.ParaDescription["StockState", ParameterDirection.Input].IoType;
            mySqlParameter[3].Value = v_para.StockState;
            mySqlParameter[4] = new SqlParameter("@InStoreState", v_para.ParaDescription["InStoreState", ParameterDirection.Input].DataType);
            mySqlParameter[4].Direction = v_para.ParaDescription["InStoreState", ParameterDirection.Input].IoType;
            mySqlParameter[4].Value = v_para.InStoreState;
            mySqlParameter[5] = new SqlParameter("@OutStoreState", v_para.ParaDescription["OutStoreState", ParameterDirection.Input].DataType);
            mySqlParameter[5].Direction = v_para.ParaDescription["OutStoreState", ParameterDirection.Input].IoType;
            mySqlParameter[5].Value = v_para.OutStoreState;
            mySqlParameter[6] = new SqlParameter("@CarryState", v_para.ParaDescription["CarryState", ParameterDirection.Input].DataType);
            mySqlParameter[6].Direction = v_para.ParaDescription["CarryState", ParameterDirection.Input].IoType;
            mySqlParameter[6].Value = v_para.CarryState;
            mySqlParameter[7] = new SqlParameter("@SignDateStart", v_para.ParaDescription["SignDateStart", ParameterDirection.Input].DataType);
            mySqlParameter[7].Direction = v_para.ParaDescription["SignDateStart", ParameterDirection.Input].IoType;
            // A date string that trims to empty, or contains the fixed date text anywhere, is sent
            // as DBNull so the procedure receives NULL; for example, three spaces trim to empty
            // and become DBNull. Trim is called directly outside the try, so a null SignDateStart
            // throws straight to the caller before any rollback here.
            if (v_para.SignDateStart.Trim() == "" || v_para.SignDateStart.Trim().IndexOf("1900-01-01") != -1)
            {
                mySqlParameter[7].Value = DBNull.Value;
            }
            else
            {
                mySqlParameter[7].Value = v_para.SignDateStart;
            }
            mySqlParameter[8] = new SqlParameter("@SignDateEnd", v_para.ParaDescription["SignDateEnd", ParameterDirection.Input].DataType);
            mySqlParameter[8].Direction = v_para.ParaDescription["SignDateEnd", ParameterDirection.Input].IoType;
            // The same blank-or-fixed-date rule maps SignDateEnd to DBNull, with the same need for
            // a non-null string.
            if (v_para.SignDateEnd.Trim() == "" || v_para.SignDateEnd.Trim().IndexOf("1900-01-01") != -1)
            {
                mySqlParameter[8].Value = DBNull.Value;
            }
            else
            {
                mySqlParameter[8].Value = v_para.SignDateEnd;
            }
            // Non-date fields are passed as they are, with no empty-to-NULL step, so an empty
            // string reaches the procedure as an empty string.
            mySqlParameter[9] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
            mySqlParameter[9].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
            mySqlParameter[9].Value = v_para.ContractID;
            mySqlParameter[10] = new SqlParameter("@StockID", v_para.ParaDescription["StockID", ParameterDirection.Input].DataType);
            mySqlParameter[10].Direction = v_para.ParaDescription["StockID", ParameterDirection.Input].IoType;
            mySqlParameter[10].Value = v_para.StockID;
            mySqlParameter[11] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
            mySqlParameter[11].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            mySqlParameter[11].Value = v_para.CustName;
            mySqlParameter[12] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType);
            mySqlParameter[12].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;
            mySqlParameter[12].Value = v_para.CustOpName;
            mySqlParameter[13] = new SqlParameter("@ShipPlan", v_para.ParaDescription["ShipPlan", ParameterDirection.Input].DataType);
            mySqlParameter[13].Direction = v_para.ParaDescription["ShipPlan", ParameterDirection.Input].IoType;
            mySqlParameter[13].Value = v_para.ShipPlan;
            mySqlParameter[14] = new SqlParameter("@StockPlan", v_para.ParaDescription["StockPlan", ParameterDirection.Input].DataType);
            mySqlParameter[14].Direction = v_para.ParaDescription["StockPlan", ParameterDirection.Input].IoType;
            mySqlParameter[14].Value = v_para.StockPlan;
            mySqlParameter[15] = new SqlParameter("@NoticePlan", v_para.ParaDescription["NoticePlan", ParameterDirection.Input].DataType);
            mySqlParameter[15].Direction = v_para.ParaDescription["NoticePlan", ParameterDirection.Input].IoType;
            mySqlParameter[15].Value = v_para.NoticePlan;
            mySqlParameter[16] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
            mySqlParameter[16].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
            mySqlParameter[16].Value = v_para.ContractNo;
            mySqlParameter[17] = new SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus", ParameterDirection.Input].DataType);
            mySqlParameter[17].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.Input].IoType;
            mySqlParameter[17].Value = v_para.ExecStatus;
            mySqlParameter[18] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].DataType);
            mySqlParameter[18].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].IoType;
            mySqlParameter[18].Value = v_para.ApproveStatus;
            mySqlParameter[19] = new SqlParameter("@SignDate", v_para.ParaDescription["SignDate", ParameterDirection.Input].DataType);
            mySqlParameter[19].Direction = v_para.ParaDescription["SignDate", ParameterDirection.Input].IoType;
            // SignDate follows the same rule; any other text is passed unchanged as the parameter
            // value, with no parsing or format check here.
            if (v_para.SignDate.Trim() == "" || v_para.SignDate.Trim().IndexOf("1900-01-01") != -1)
            {
                mySqlParameter[19].Value = DBNull.Value;
            }
            else
            {
                mySqlParameter[19].Value = v_para.SignDate;
            }
            mySqlParameter[20] = new SqlParameter("@StockNo", v_para.ParaDescription["StockNo", ParameterDirection.Input].DataType);
            mySqlParameter[20].Direction = v_para.ParaDescription["StockNo", ParameterDirection.Input].IoType;
            mySqlParameter[20].Value = v_para.StockNo;
            mySqlParameter[21] = new SqlParameter("@LoginOpCode", v_para.ParaDescription["LoginOpCode", ParameterDirection.Input].DataType);
            mySqlParameter[21].Direction = v_para.ParaDescription["LoginOpCode", ParameterDirection.Input].IoType;
            mySqlParameter[21].Value = v_para.LoginOpCode;
            mySqlParameter[22] = new SqlParameter("@InspectProcess", v_para.ParaDescription["InspectProcess", ParameterDirection.Input].DataType);
            mySqlParameter[22].Direction = v_para.ParaDescription["InspectProcess", ParameterDirection.Input].IoType;
            mySqlParameter[22].Value = v_para.InspectProcess;
            mySqlParameter[23] = new SqlParameter("@InstoreProcess", v_para.ParaDescription["InstoreProcess", ParameterDirection.Input].DataType);
            mySqlParameter[23].Direction = v_para.ParaDescription["InstoreProcess", ParameterDirection.Input].IoType;
            mySqlParameter[23].Value = v_para.InstoreProcess;
            mySqlParameter[24] = new SqlParameter("@OutStoreProcess", v_para.ParaDescription["OutStoreProcess", ParameterDirection.Input].DataType);
            mySqlParameter[24].Direction = v_para.ParaDescription["OutStoreProcess", ParameterDirection.Input].IoType;
            mySqlParameter[24].Value = v_para.OutStoreProcess;
            mySqlParameter[25] = new SqlParameter("@SettleProcess", v_para.ParaDescription["SettleProcess", ParameterDirection.Input].DataType);
            mySqlParameter[25].Direction = v_para.ParaDescription["SettleProcess", ParameterDirection.Input].IoType;
            mySqlParameter[25].Value = v_para.SettleProcess;
            mySqlParameter[26] = new SqlParameter("@StockType", v_para.ParaDescription["StockType", ParameterDirection.Input].DataType);
            mySqlParameter[26].Direction = v_para.ParaDescription["StockType", ParameterDirection.Input].IoType;
            mySqlParameter[26].Value = v_para.StockType;
            mySqlParameter[27] = new SqlParameter("@StockTypeDt", v_para.ParaDescription["StockTypeDt", ParameterDirection.Input].DataType);
            mySqlParameter[27].Direction = v_para.ParaDescription["StockTypeDt", ParameterDirection.Input].IoType;
            mySqlParameter[27].Value = v_para.StockTypeDt;
            mySqlParameter[28] = new SqlParameter("@StockTypeDtValue", v_para.ParaDescription["StockTypeDtValue", ParameterDirection.Input].DataType);
            mySqlParameter[28].Direction = v_para.ParaDescription["StockTypeDtValue", ParameterDirection.Input].IoType;
            mySqlParameter[28].Value = v_para.StockTypeDtValue;
            mySqlParameter[29] = new SqlParameter("@Linker", v_para.ParaDescription["Linker", ParameterDirection.Input].DataType);
            mySqlParameter[29].Direction = v_para.ParaDescription["Linker", ParameterDirection.Input].IoType;
            mySqlParameter[29].Value = v_para.Linker;
            mySqlParameter[30] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType);
            mySqlParameter[30].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType;
            mySqlParameter[30].Value = v_para.CompanyID;
            mySqlParameter[31] = new SqlParameter("@DeliverDate", v_para.ParaDescription["DeliverDate", ParameterDirection.Input].DataType);
            mySqlParameter[31].Direction = v_para.ParaDescription["DeliverDate", ParameterDirection.Input].IoType;
            // DeliverDate uses the same rule: empty after trimming, or containing the fixed date
            // text, becomes DBNull.
            if (v_para.DeliverDate.Trim() == "" || v_para.DeliverDate.Trim().IndexOf("1900-01-01") != -1)
            {
                mySqlParameter[31].Value = DBNull.Value;
            }
            else
            {
                mySqlParameter[31].Value = v_para.DeliverDate;
            }
            mySqlParameter[32] = new SqlParameter("@Address", v_para.ParaDescription["Address", ParameterDirection.Input].DataType);
            mySqlParameter[32].Direction = v_para.ParaDescription["Address", ParameterDirection.Input].IoType;
            mySqlParameter[32].Value = v_para.Address;
            mySqlParameter[33] = new SqlParameter("@TrackOpCode", v_para.ParaDescription["TrackOpCode", ParameterDirection.Input].DataType);
            mySqlParameter[33].Direction = v_para.ParaDescription["TrackOpCode", ParameterDirection.Input].IoType;
            mySqlParameter[33].Value = v_para.TrackOpCode;
            mySqlParameter[34] = new SqlParameter("@TrackOpName", v_para.ParaDescription["TrackOpName", ParameterDirection.Input].DataType);
            mySqlParameter[34].Direction = v_para.ParaDescription["TrackOpName", ParameterDirection.Input].IoType;
            mySqlParameter[34].Value = v_para.TrackOpName;
            mySqlParameter[35] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
            mySqlParameter[35].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
            mySqlParameter[35].Value = v_para.MoneyKind;
            mySqlParameter[36] = new SqlParameter("@RMBRate", v_para.ParaDescription["RMBRate", ParameterDirection.Input].DataType);
            mySqlParameter[36].Direction = v_para.ParaDescription["RMBRate", ParameterDirection.Input].IoType;
            mySqlParameter[36].Value = v_para.RMBRate;
            mySqlParameter[37] = new SqlParameter("@USDRate", v_para.ParaDescription["USDRate", ParameterDirection.Input].DataType);
            mySqlParameter[37].Direction = v_para.ParaDescription["USDRate", ParameterDirection.Input].IoType;
            mySqlParameter[37].Value = v_para.USDRate;
            mySqlParameter[38] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.Input].DataType);
            mySqlParameter[38].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.Input].IoType;
            mySqlParameter[38].Value = v_para.TotalPrice;
            mySqlParameter[39] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
            mySqlParameter[39].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            mySqlParameter[39].Value = v_para.OpName;
            mySqlParameter[40] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            mySqlParameter[40].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            mySqlParameter[40].Value = v_para.OpCode;
            mySqlParameter[41] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            mySqlParameter[41].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            mySqlParameter[41].Value = v_para.Memo;
            mySqlParameter[42] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
            mySqlParameter[42].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
            mySqlParameter[42].Value = v_para.CustOpCode;
            mySqlParameter[43] = new SqlParameter("@CurrOpCode", v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].DataType);
            mySqlParameter[43].Direction = v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].IoType;
            mySqlParameter[43].Value = v_para.CurrOpCode;
            mySqlParameter[44] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            mySqlParameter[44].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            mySqlParameter[44].Value = v_para.SortID;
            mySqlParameter[45] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            mySqlParameter[45].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            mySqlParameter[45].Value = v_para.Status;
            mySqlParameter[46] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
            mySqlParameter[46].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
            // CreateTime also becomes DBNull when blank or holding the fixed date text, so the
            // procedure sees NULL rather than that date.
            if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                mySqlParameter[46].Value = DBNull.Value;
            }
            else
            {
                mySqlParameter[46].Value = v_para.CreateTime;
            }
            mySqlParameter[47] = new SqlParameter("@EditTime", v_para.ParaDescription["EditTime", ParameterDirection.Input].DataType);
            mySqlParameter[47].Direction = v_para.ParaDescription["EditTime", ParameterDirection.Input].IoType;
            // EditTime gets the same treatment, the last of the six date fields converted this
            // way.
            if (v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
            {
                mySqlParameter[47].Value = DBNull.Value;
            }
            else
            {
                mySqlParameter[47].Value = v_para.EditTime;
            }
            mySqlParameter[48] = new SqlParameter("@TransOpCode", v_para.ParaDescription["TransOpCode", ParameterDirection.Input].DataType);
            mySqlParameter[48].Direction = v_para.ParaDescription["TransOpCode", ParameterDirection.Input].IoType;
            mySqlParameter[48].Value = v_para.TransOpCode;
            mySqlParameter[49] = new SqlParameter("@ForceHideTree", v_para.ParaDescription["ForceHideTree", ParameterDirection.Input].DataType);
            mySqlParameter[49].Direction = v_para.ParaDescription["ForceHideTree", ParameterDirection.Input].IoType;
            mySqlParameter[49].Value = v_para.ForceHideTree;
            mySqlParameter[50] = new SqlParameter("@WTID", v_para.ParaDescription["WTID", ParameterDirection.Input].DataType);
            mySqlParameter[50].Direction = v_para.ParaDescription["WTID", ParameterDirection.Input].IoType;
            mySqlParameter[50].Value = v_para.WTID;
            mySqlParameter[51] = new SqlParameter("@WTCustName", v_para.ParaDescription["WTCustName", ParameterDirection.Input].DataType);
            mySqlParameter[51].Direction = v_para.ParaDescription["WTCustName", ParameterDirection.Input].IoType;
            mySqlParameter[51].Value = v_para.WTCustName;
            mySqlParameter[52] = new SqlParameter("@PickupByCash", v_para.ParaDescription["PickupByCash", ParameterDirection.Input].DataType);
            mySqlParameter[52].Direction = v_para.ParaDescription["PickupByCash", ParameterDirection.Input].IoType;
            mySqlParameter[52].Value = v_para.PickupByCash;
            // Index 53 is the last slot of the 54-entry array; assigning a further index would
            // throw IndexOutOfRangeException unless both this array and the 55-slot copy below are
            // enlarged.
            mySqlParameter[53] = new SqlParameter("@ImportKindID", v_para.ParaDescription["ImportKindID", ParameterDirection.Input].DataType);
            mySqlParameter[53].Direction = v_para.ParaDescription["ImportKindID", ParameterDirection.Input].IoType;
            mySqlParameter[53].Value = v_para.ImportKindID;

            // b_query here follows EditMode, so the same parameter array goes either to a read or
            // to a write.
            if (b_query)
            {
                try
                {
                    // Fifty-five slots: the return-value parameter at index 0 and the fifty-four
                    // fields at 1 to 54.
                    SqlParameter[] mySqlParameterWithReturn = new SqlParameter[55];
                    if (mySqlParameter.Length > 0)
                    {
                        mySqlParameter.CopyTo(mySqlParameterWithReturn, 1);
                    }
                    mySqlParameterWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    mySqlParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;

                    // On the read path the rows come back as the DataTable and the reported values
                    // through ref.
                    v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_70073", mySqlParameterWithReturn, v_connection, v_transaction, ref v_paraReturn);
                }
                catch (Exception ex)
                {
                    v_bFlag = false;
                    v_strReturn = ex.Message;
                }
            }
            else
            {
                SqlParameter[] mySqlParameterWithReturn = new SqlParameter[55];
                if (mySqlParameter.Length > 0)
                {
                    mySqlParameter.CopyTo(mySqlParameterWithReturn, 1);
                }
                mySqlParameterWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                mySqlParameterWithReturn[0].Direction = ParameterDirection.ReturnValue;

                try
                {                
                    // On the write path the Hashtable is the call's return value and the DataTable
                    // stays empty.
                    v_paraReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_70073", mySqlParameterWithReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_bFlag = false;
                    v_strReturn = ex.Message;
                }
            }

            // The flag and message reflect only whether the data-access call threw.
            CRunReturn rtn_value = new CRunReturn(v_bFlag, v_strReturn, v_dataTable, v_paraReturn);

            // Any failure rolls back the transaction it was given, whether it came from the
            // wrapper above or from a caller sharing one transaction across several calls.
            if (rtn_value.IsSuccess == false)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }

            // On success the transaction is left open, so committing is up to the caller or the
            // two-argument wrapper.
            return rtn_value;
        }
    }
}
