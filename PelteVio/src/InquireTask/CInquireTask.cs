/*
 * Runs stored procedures named FTSP_ plus a code, with one pair of Run overloads per parameter
 * type, and returns each outcome as an EvlaRa.DataLib.CRunReturn. Each one-argument Run opens a
 * connection from the current environment's connection string and begins a transaction. It passes
 * both to the three-argument overload for the same type, then commits only when IsSuccess is true.
 * Each three-argument Run copies the type's properties into SqlParameters and puts an Int
 * return-value parameter in front. It then calls the query access class when EditMode is 0, or the
 * edit access class otherwise. When that call throws, it stores the exception message and rolls
 * back the caller's transaction itself.
 */
using System;
using System.Collections.Generic;
using EvlaRa;

namespace PelteVio.InquireTask
{
    public partial class CInquireTask
    {
        /// <summary>
        /// Runs FTSP_360008 with EditMode, ID and Memo on the caller's connection and transaction.
        /// It never opens, commits or closes anything, but it rolls back on failure, so a caller
        /// must check IsSuccess before committing, as the one-argument overloads do.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run( CPara_360008 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        { 
            // Starts on the edit path; only an EditMode of exactly 0 switches to the query path
            // below.
            bool b_QueryMode = false;
            // Starts as an empty table so CRunReturn never gets a null one: the edit path never
            // replaces it, and neither does a query call that throws.
            System.Data.DataTable m_resultTable = new System.Data.DataTable();
            // Holds output values: the query call fills it through its ref argument, and the edit
            // call replaces it with the Hashtable it returns.
            System.Collections.Hashtable m_outputtable = new System.Collections.Hashtable();
            // Success is decided only by whether a data-access call throws; this method never
            // reads the @tradesysreturn value itself.
            bool m_isSuccess = true;
            string m_message = "";
            
            System.Data.SqlClient.SqlParameter[] m_parameters;
            System.Data.SqlClient.SqlParameter[] m_parameters_link;
            // Three slots for indices 0..2; the link arrays below are sized 3 + 1 to match, so
            // adding an input means changing both numbers.
            m_parameters = new System.Data.SqlClient.SqlParameter[3];
            // Any EditMode other than 0, negative values included, keeps b_QueryMode false and
            // leads to the edit call.
            if (v_para.EditMode == 0)
            {
                b_QueryMode = true;
            }
        //入参
            m_parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            // Direction is not fixed in code. ParaDescription is indexed by name and an expected
            // direction, and whatever IoType that entry holds becomes the parameter's Direction.
            m_parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            m_parameters[0].Value = v_para.EditMode;

            m_parameters[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].DataType);
            m_parameters[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].IoType;
            m_parameters[1].Value = v_para.ID;

            m_parameters[2] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].DataType);
            m_parameters[2].Direction = v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].IoType;
            m_parameters[2].Value = v_para.Memo;

     

            if (b_QueryMode)
            {
                try
                {
                    // One slot larger so the return value can sit at index 0 and the inputs move
                    // up by one: [0]=@tradesysreturn, [1]=@EditMode, [2]=@ID, [3]=@Memo. CopyTo
                    // copies references, so both arrays share the same SqlParameter objects.
                    m_parameters_link = new System.Data.SqlClient.SqlParameter[3 + 1];
                    m_parameters .CopyTo(m_parameters_link, 1);
                    // As a ReturnValue parameter it is not sent as an argument; it receives the
                    // procedure's integer RETURN status.
                    m_parameters_link[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    m_parameters_link[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // Query path: the returned DataTable becomes the result, and m_outputtable
                    // goes by ref for the access class to fill.
                    m_resultTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_360008", m_parameters_link, v_connection, v_transaction, ref m_outputtable);
                }
                catch (Exception e)
                {
                    // Only the exception's message is kept; its type and stack trace are dropped,
                    // and the failure reaches the caller as IsSuccess false.
                    m_isSuccess = false;
                    m_message = e.Message;
                }
            }
            else
            {
                // On the edit path the link array is built outside the try, so an exception while
                // building it goes straight to the caller instead of becoming a failed CRunReturn.
                // The layout is the same as on the query path.
                m_parameters_link = new System.Data.SqlClient.SqlParameter[3 + 1];
                m_parameters .CopyTo(m_parameters_link, 1);
                m_parameters_link[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                m_parameters_link[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // Edit path: the returned Hashtable replaces the output table, and
                    // m_resultTable stays the empty table created at the top.
                    m_outputtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_360008", m_parameters_link, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    m_isSuccess = false;
                    m_message = e.Message;
                }
            }

            // Both paths meet here; the result carries the flag, message, table and output
            // Hashtable as the branch that ran left them.
            EvlaRa.DataLib.CRunReturn m_return = new EvlaRa.DataLib.CRunReturn(m_isSuccess, m_message, m_resultTable, m_outputtable);
            // SqlTransaction.Connection becomes null once a transaction has been committed or
            // rolled back, so this guard skips one that has already ended. A null transaction is
            // skipped as well.
            if (!m_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Rolls back all work on the shared transaction, including statements from earlier
                // calls that used the same transaction, not just this procedure.
                v_transaction.Rollback();
            }
            return m_return;
        }

        /// <summary>
        /// Owns the whole unit of work for CPara_360009: it opens its own connection and
        /// transaction and commits only on success. On failure the inner overload has already
        /// rolled back, and the using block closes the connection.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_360009 v_para)
        {
            using (System.Data.SqlClient.SqlConnection l_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                // The transaction belongs to l_connection, so the two are passed on together.
                System.Data.SqlClient.SqlTransaction l_Transaction = l_connection.BeginTransaction();
                // Overload resolution picks the three-argument CPara_360009 version below.
                EvlaRa.DataLib.CRunReturn l_Return = Run(v_para, l_connection, l_Transaction);
                // No commit on failure. An exception thrown before CRunReturn exists also skips
                // this line, for example while reading ParaDescription, and the using block still
                // disposes the connection.
                if (l_Return.IsSuccess)
                {
                    l_Transaction.Commit();
                }
                // Returning inside the using block disposes the connection after the result is
                // produced; the result itself holds no reference to the connection.
                return l_Return;
            }
        }
        
        /// <summary>
        /// Same flow as the CPara_360008 overload, for FTSP_360009 with nine inputs.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run( CPara_360009 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        { 
            bool b_QueryMode = false;
            System.Data.DataTable m_resultTable = new System.Data.DataTable();
            System.Collections.Hashtable m_outputtable = new System.Collections.Hashtable();
            bool m_isSuccess = true;
            string m_message = "";
            
            System.Data.SqlClient.SqlParameter[] m_parameters;
            System.Data.SqlClient.SqlParameter[] m_parameters_link;
            // Nine slots for indices 0..8; the link arrays below hold 9 + 1 = 10, so @Status ends
            // up at index 9.
            m_parameters = new System.Data.SqlClient.SqlParameter[9];
            if (v_para.EditMode == 0)
            {
                b_QueryMode = true;
            }
        //入参
            m_parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            m_parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            m_parameters[0].Value = v_para.EditMode;

            // ID is looked up under the InputOutput key rather than Input. Any value the procedure
            // writes back stays on this SqlParameter object, and this method does not copy it into
            // v_para.
            m_parameters[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
            m_parameters[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
            m_parameters[1].Value = v_para.ID;


            m_parameters[2] = new System.Data.SqlClient.SqlParameter("@InquireTaskID", v_para.ParaDescription["InquireTaskID", System.Data.ParameterDirection.Input].DataType);
            m_parameters[2].Direction = v_para.ParaDescription["InquireTaskID", System.Data.ParameterDirection.Input].IoType;
            m_parameters[2].Value = v_para.InquireTaskID;

            m_parameters[3] = new System.Data.SqlClient.SqlParameter("@OpcodeType", v_para.ParaDescription["OpcodeType", System.Data.ParameterDirection.Input].DataType);
            m_parameters[3].Direction = v_para.ParaDescription["OpcodeType", System.Data.ParameterDirection.Input].IoType;
            m_parameters[3].Value = v_para.OpcodeType;

            m_parameters[4] = new System.Data.SqlClient.SqlParameter("@ExecOpCode", v_para.ParaDescription["ExecOpCode", System.Data.ParameterDirection.Input].DataType);
            m_parameters[4].Direction = v_para.ParaDescription["ExecOpCode", System.Data.ParameterDirection.Input].IoType;
            m_parameters[4].Value = v_para.ExecOpCode;

            m_parameters[5] = new System.Data.SqlClient.SqlParameter("@ExecOpName", v_para.ParaDescription["ExecOpName", System.Data.ParameterDirection.Input].DataType);
            m_parameters[5].Direction = v_para.ParaDescription["ExecOpName", System.Data.ParameterDirection.Input].IoType;
            m_parameters[5].Value = v_para.ExecOpName;

            m_parameters[6] = new System.Data.SqlClient.SqlParameter("@OpCodeAndName", v_para.ParaDescription["OpCodeAndName", System.Data.ParameterDirection.Input].DataType);
            m_parameters[6].Direction = v_para.ParaDescription["OpCodeAndName", System.Data.ParameterDirection.Input].IoType;
            m_parameters[6].Value = v_para.OpCodeAndName;

            m_parameters[7] = new System.Data.SqlClient.SqlParameter("@OpcodeAndType", v_para.ParaDescription["OpcodeAndType", System.Data.ParameterDirection.Input].DataType);
            m_parameters[7].Direction = v_para.ParaDescription["OpcodeAndType", System.Data.ParameterDirection.Input].IoType;
            m_parameters[7].Value = v_para.OpcodeAndType;

            m_parameters[8] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].DataType);
            m_parameters[8].Direction = v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].IoType;
            m_parameters[8].Value = v_para.Status;

     

            if (b_QueryMode)
            {
                try
                {
                    // Ten entries: the return value at 0, then the nine inputs from @EditMode at 1
                    // to @Status at 9.
                    m_parameters_link = new System.Data.SqlClient.SqlParameter[9 + 1];
                    m_parameters .CopyTo(m_parameters_link, 1);
                    m_parameters_link[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    m_parameters_link[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // Query path for FTSP_360009, taken only when EditMode is 0; rows come back as
                    // the result table.
                    m_resultTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_360009", m_parameters_link, v_connection, v_transaction, ref m_outputtable);
                }
                catch (Exception e)
                {
                    m_isSuccess = false;
                    m_message = e.Message;
                }
            }
            else
            {
                // Built outside the try, as on the other edit paths; an exception here reaches the
                // caller directly.
                m_parameters_link = new System.Data.SqlClient.SqlParameter[9 + 1];
                m_parameters .CopyTo(m_parameters_link, 1);
                m_parameters_link[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                m_parameters_link[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // Edit path for FTSP_360009; the returned Hashtable becomes the output table,
                    // and the result table stays empty.
                    m_outputtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_360009", m_parameters_link, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    m_isSuccess = false;
                    m_message = e.Message;
                }
            }

            EvlaRa.DataLib.CRunReturn m_return = new EvlaRa.DataLib.CRunReturn(m_isSuccess, m_message, m_resultTable, m_outputtable);
            // Same guard as in the other overloads: roll back only a transaction that exists and
            // has not already ended.
            if (!m_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return m_return;
        }

        /// <summary>
        /// Wrapper for CPara_360010: opens a connection, begins a transaction, delegates, and
        /// commits only when IsSuccess is true.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_360010 v_para)
        {
            using (System.Data.SqlClient.SqlConnection l_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                System.Data.SqlClient.SqlTransaction l_Transaction = l_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn l_Return = Run(v_para, l_connection, l_Transaction);
                if (l_Return.IsSuccess)
                {
                    l_Transaction.Commit();
                }
                return l_Return;
            }
        }
        
        public EvlaRa.DataLib.CRunReturn Run( CPara_360010 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        { 
            // CPara_360010 has no EditMode check, and nothing below sets b_QueryMode to true, so
            // only the edit branch runs and the result table is always empty.
            bool b_QueryMode = false;
            System.Data.DataTable m_resultTable = new System.Data.DataTable();
            System.Collections.Hashtable m_outputtable = new System.Collections.Hashtable();
            bool m_isSuccess = true;
            string m_message = "";
            
            System.Data.SqlClient.SqlParameter[] m_parameters;
            System.Data.SqlClient.SqlParameter[] m_parameters_link;
            // One input, so the link arrays hold 1 + 1 = 2 entries: [0]=@tradesysreturn,
            // [1]=@IDList.
            m_parameters = new System.Data.SqlClient.SqlParameter[1];
        //入参
            m_parameters[0] = new System.Data.SqlClient.SqlParameter("@IDList", v_para.ParaDescription["IDList", System.Data.ParameterDirection.Input].DataType);
            m_parameters[0].Direction = v_para.ParaDescription["IDList", System.Data.ParameterDirection.Input].IoType;
            // The list is sent as one parameter value; this method does not split or check it.
            m_parameters[0].Value = v_para.IDList;

     

            if (b_QueryMode)
            {
                try
                {
                    m_parameters_link = new System.Data.SqlClient.SqlParameter[1 + 1];
                    m_parameters .CopyTo(m_parameters_link, 1);
                    m_parameters_link[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    m_parameters_link[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    m_resultTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_360010", m_parameters_link, v_connection, v_transaction, ref m_outputtable);
                }
                catch (Exception e)
                {
                    m_isSuccess = false;
                    m_message = e.Message;
                }
            }
            else
            {
                m_parameters_link = new System.Data.SqlClient.SqlParameter[1 + 1];
                m_parameters .CopyTo(m_parameters_link, 1);
                m_parameters_link[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                m_parameters_link[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // Edit call for FTSP_360010; its Hashtable is the only data returned besides
                    // the flag and message.
                    m_outputtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_360010", m_parameters_link, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    m_isSuccess = false;
                    m_message = e.Message;
                }
            }

            EvlaRa.DataLib.CRunReturn m_return = new EvlaRa.DataLib.CRunReturn(m_isSuccess, m_message, m_resultTable, m_outputtable);
            // Rolls back only when the call failed and the transaction is still open on a
            // connection.
            if (!m_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return m_return;
        }

        /// <summary>
        /// Wrapper for CPara_360015 with the same open, begin, delegate and commit-on-success
        /// sequence.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_360015 v_para)
        {
            using (System.Data.SqlClient.SqlConnection l_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                System.Data.SqlClient.SqlTransaction l_Transaction = l_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn l_Return = Run(v_para, l_connection, l_Transaction);
                if (l_Return.IsSuccess)
                {
                    l_Transaction.Commit();
                }
                return l_Return;
            }
        }
        
        /// <summary>
        /// Runs FTSP_360015 with ID, OperatorType and ErrorNo. It has no EditMode check, so it
        /// always takes the edit branch.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run( CPara_360015 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        { 
            bool b_QueryMode = false;
            System.Data.DataTable m_resultTable = new System.Data.DataTable();
            System.Collections.Hashtable m_outputtable = new System.Collections.Hashtable();
            bool m_isSuccess = true;
            string m_message = "";
            
            System.Data.SqlClient.SqlParameter[] m_parameters;
            System.Data.SqlClient.SqlParameter[] m_parameters_link;
            // Three slots, indices 0..2; the link arrays below use 3 + 1.
            m_parameters = new System.Data.SqlClient.SqlParameter[3];
        //入参
            m_parameters[0] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].DataType);
            m_parameters[0].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].IoType;
            m_parameters[0].Value = v_para.ID;

            m_parameters[1] = new System.Data.SqlClient.SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", System.Data.ParameterDirection.Input].DataType);
            m_parameters[1].Direction = v_para.ParaDescription["OperatorType", System.Data.ParameterDirection.Input].IoType;
            m_parameters[1].Value = v_para.OperatorType;

            // ErrorNo is looked up under the InputOutput key, like ID in the CPara_360009
            // overload. A value written back stays on this parameter object and is not copied into
            // v_para here.
            m_parameters[2] = new System.Data.SqlClient.SqlParameter("@ErrorNo", v_para.ParaDescription["ErrorNo", System.Data.ParameterDirection.InputOutput].DataType);
            m_parameters[2].Direction = v_para.ParaDescription["ErrorNo", System.Data.ParameterDirection.InputOutput].IoType;
            m_parameters[2].Value = v_para.ErrorNo;

     

            if (b_QueryMode)
            {
                try
                {
                    m_parameters_link = new System.Data.SqlClient.SqlParameter[3 + 1];
                    m_parameters .CopyTo(m_parameters_link, 1);
                    m_parameters_link[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    m_parameters_link[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    m_resultTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_360015", m_parameters_link, v_connection, v_transaction, ref m_outputtable);
                }
                catch (Exception e)
                {
                    m_isSuccess = false;
                    m_message = e.Message;
                }
            }
            else
            {
                // Four-slot link array: [0]=@tradesysreturn, [1]=@ID, [2]=@OperatorType,
                // [3]=@ErrorNo.
                m_parameters_link = new System.Data.SqlClient.SqlParameter[3 + 1];
                m_parameters .CopyTo(m_parameters_link, 1);
                m_parameters_link[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                m_parameters_link[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // Edit call for FTSP_360015; an exception is turned into IsSuccess false with
                    // its message.
                    m_outputtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_360015", m_parameters_link, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    m_isSuccess = false;
                    m_message = e.Message;
                }
            }

            EvlaRa.DataLib.CRunReturn m_return = new EvlaRa.DataLib.CRunReturn(m_isSuccess, m_message, m_resultTable, m_outputtable);
            // A failed call rolls back the caller's transaction before the result is returned.
            if (!m_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return m_return;
        }

        /// <summary>
        /// Wrapper for CPara_360019: opens its own connection and transaction and commits only on
        /// success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_360019 v_para)
        {
            using (System.Data.SqlClient.SqlConnection l_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                System.Data.SqlClient.SqlTransaction l_Transaction = l_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn l_Return = Run(v_para, l_connection, l_Transaction);
                if (l_Return.IsSuccess)
                {
                    l_Transaction.Commit();
                }
                return l_Return;
            }
        }
        
        /// <summary>
        /// Runs FTSP_360019 with ID and the two lists ExceOpNameList and JoinOpNameList. With no
        /// EditMode check, it always takes the edit branch.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run( CPara_360019 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        { 
            bool b_QueryMode = false;
            System.Data.DataTable m_resultTable = new System.Data.DataTable();
            System.Collections.Hashtable m_outputtable = new System.Collections.Hashtable();
            bool m_isSuccess = true;
            string m_message = "";
            
            System.Data.SqlClient.SqlParameter[] m_parameters;
            System.Data.SqlClient.SqlParameter[] m_parameters_link;
            m_parameters = new System.Data.SqlClient.SqlParameter[3];
        //入参
            m_parameters[0] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].DataType);
            m_parameters[0].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].IoType;
            m_parameters[0].Value = v_para.ID;

            m_parameters[1] = new System.Data.SqlClient.SqlParameter("@ExceOpNameList", v_para.ParaDescription["ExceOpNameList", System.Data.ParameterDirection.Input].DataType);
            m_parameters[1].Direction = v_para.ParaDescription["ExceOpNameList", System.Data.ParameterDirection.Input].IoType;
            // Each list goes to the procedure as one value without any parsing here.
            m_parameters[1].Value = v_para.ExceOpNameList;

            m_parameters[2] = new System.Data.SqlClient.SqlParameter("@JoinOpNameList", v_para.ParaDescription["JoinOpNameList", System.Data.ParameterDirection.Input].DataType);
            m_parameters[2].Direction = v_para.ParaDescription["JoinOpNameList", System.Data.ParameterDirection.Input].IoType;
            m_parameters[2].Value = v_para.JoinOpNameList;

     

            if (b_QueryMode)
            {
                try
                {
                    m_parameters_link = new System.Data.SqlClient.SqlParameter[3 + 1];
                    m_parameters .CopyTo(m_parameters_link, 1);
                    m_parameters_link[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    m_parameters_link[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    m_resultTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_360019", m_parameters_link, v_connection, v_transaction, ref m_outputtable);
                }
                catch (Exception e)
                {
                    m_isSuccess = false;
                    m_message = e.Message;
                }
            }
            else
            {
                // Link layout: [0]=@tradesysreturn, [1]=@ID, [2]=@ExceOpNameList,
                // [3]=@JoinOpNameList.
                m_parameters_link = new System.Data.SqlClient.SqlParameter[3 + 1];
                m_parameters .CopyTo(m_parameters_link, 1);
                m_parameters_link[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                m_parameters_link[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // Edit call for FTSP_360019; the returned Hashtable becomes the output table.
                    m_outputtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_360019", m_parameters_link, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    m_isSuccess = false;
                    m_message = e.Message;
                }
            }

            EvlaRa.DataLib.CRunReturn m_return = new EvlaRa.DataLib.CRunReturn(m_isSuccess, m_message, m_resultTable, m_outputtable);
            // Same rollback guard; a null or already-ended transaction is left alone.
            if (!m_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return m_return;
        }

        /// <summary>
        /// Wrapper for CPara_360021 with the same commit-on-success sequence as the others.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_360021 v_para)
        {
            using (System.Data.SqlClient.SqlConnection l_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                System.Data.SqlClient.SqlTransaction l_Transaction = l_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn l_Return = Run(v_para, l_connection, l_Transaction);
                if (l_Return.IsSuccess)
                {
                    l_Transaction.Commit();
                }
                return l_Return;
            }
        }
        
        /// <summary>
        /// Runs FTSP_360021 with EditMode and ID: EditMode 0 returns rows through the query branch,
        /// and any other value goes through the edit branch.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run( CPara_360021 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        { 
            bool b_QueryMode = false;
            System.Data.DataTable m_resultTable = new System.Data.DataTable();
            System.Collections.Hashtable m_outputtable = new System.Collections.Hashtable();
            bool m_isSuccess = true;
            string m_message = "";
            
            System.Data.SqlClient.SqlParameter[] m_parameters;
            System.Data.SqlClient.SqlParameter[] m_parameters_link;
            // Two inputs, so the link arrays hold 2 + 1 = 3 entries: [0]=@tradesysreturn,
            // [1]=@EditMode, [2]=@ID.
            m_parameters = new System.Data.SqlClient.SqlParameter[2];
            if (v_para.EditMode == 0)
            {
                b_QueryMode = true;
            }
        //入参
            m_parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            m_parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            m_parameters[0].Value = v_para.EditMode;

            m_parameters[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].DataType);
            m_parameters[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].IoType;
            m_parameters[1].Value = v_para.ID;

     

            if (b_QueryMode)
            {
                try
                {
                    m_parameters_link = new System.Data.SqlClient.SqlParameter[2 + 1];
                    m_parameters .CopyTo(m_parameters_link, 1);
                    m_parameters_link[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    m_parameters_link[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // Query path for FTSP_360021; the DataTable becomes the result, and
                    // m_outputtable goes by ref.
                    m_resultTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_360021", m_parameters_link, v_connection, v_transaction, ref m_outputtable);
                }
                catch (Exception e)
                {
                    m_isSuccess = false;
                    m_message = e.Message;
                }
            }
            else
            {
                m_parameters_link = new System.Data.SqlClient.SqlParameter[2 + 1];
                m_parameters .CopyTo(m_parameters_link, 1);
                m_parameters_link[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                m_parameters_link[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // Edit path for FTSP_360021; its Hashtable replaces m_outputtable.
                    m_outputtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_360021", m_parameters_link, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    m_isSuccess = false;
                    m_message = e.Message;
                }
            }

            EvlaRa.DataLib.CRunReturn m_return = new EvlaRa.DataLib.CRunReturn(m_isSuccess, m_message, m_resultTable, m_outputtable);
            // After a failure the caller's transaction is already rolled back when this returns,
            // so the caller should not commit it.
            if (!m_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return m_return;
        }

        /// <summary>
        /// Wrapper for CPara_360024 that opens a connection, begins a transaction and commits only
        /// on a successful result.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_360024 v_para)
        {
            using (System.Data.SqlClient.SqlConnection l_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                System.Data.SqlClient.SqlTransaction l_Transaction = l_connection.BeginTransaction();
                // Delegates to the connection-and-transaction overload for CPara_360024, which is
                // expected to roll back on failure like the others.
                EvlaRa.DataLib.CRunReturn l_Return = Run(v_para, l_connection, l_Transaction);
                if (l_Return.IsSuccess)
                {
                    l_Transaction.Commit();
                }
                return l_Return;
            }
        }
        
    }
} 
