/*
 * Builds and runs calls to the stored procedures FTSP_180197, FTSP_180200 and FTSP_180203 for
 * CPay, each returning a CRunReturn that holds a success flag, accumulated error text, a result
 * table and an output hashtable. Each three-argument overload in this file turns its parameter
 * object into an array of SqlParameter, takes each type and direction from the object's
 * ParaDescription lookup, and puts a ReturnValue parameter in slot zero ahead of the inputs. Query
 * calls go through CSqlServerDataQueryAcess and fill the table, while edit calls go through
 * CSqlServerDataEditAcess and fill only the output hashtable. The one-argument overloads open
 * their own connection and transaction, delegate to the matching three-argument overload, and
 * commit only on success. On failure, the three-argument overloads roll back the transaction
 * themselves.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using System.Collections;
using EvlaRa.WebAppPlat;
using System.Collections.Generic;


namespace PelteVio.Pay {
    public partial class CPay {

		/// <summary>
		/// Runs FTSP_180197 as a query inside the caller's connection and transaction and returns
		/// the rows in the result table. It never commits. On failure it rolls back the given
		/// transaction, so a caller that owns that transaction cannot commit it afterwards.
		/// </summary>
		public CRunReturn Run(CPara_180197 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
			bool v_isquery = true;
			DataTable v_table = new DataTable();
			// Receives output parameter values from the data helpers. It is passed to the query
			// helper by reference, so the helper may fill it or replace it.
			Hashtable v_output = new Hashtable();
			bool v_issuccess = true;
			// Exception text is appended here. It stays empty when the call succeeds.
			string v_message = "";

            // Holds one slot per procedure input, in the order the command array will use. The
            // ReturnValue parameter is added separately further down.
            SqlParameter[] v_inputparameters = new SqlParameter[17];
            // ParaDescription is indexed by parameter name and direction, and the entry it returns
            // supplies both the SQL type and the direction. Each name string must therefore match
            // a key in this parameter object's description.
            v_inputparameters[0] = new SqlParameter("@WhereSql", v_para.ParaDescription["WhereSql", ParameterDirection.Input].DataType);
            v_inputparameters[0].Direction = v_para.ParaDescription["WhereSql", ParameterDirection.Input].IoType;
            v_inputparameters[0].Value = v_para.WhereSql;

            v_inputparameters[1] = new SqlParameter("@ContractType", v_para.ParaDescription["ContractType", ParameterDirection.Input].DataType);
            v_inputparameters[1].Direction = v_para.ParaDescription["ContractType", ParameterDirection.Input].IoType;
            v_inputparameters[1].Value = v_para.ContractType;

            v_inputparameters[2] = new SqlParameter("@Contractid", v_para.ParaDescription["Contractid", ParameterDirection.Input].DataType);
            v_inputparameters[2].Direction = v_para.ParaDescription["Contractid", ParameterDirection.Input].IoType;
            v_inputparameters[2].Value = v_para.Contractid;

            v_inputparameters[3] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
            v_inputparameters[3].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
            v_inputparameters[3].Value = v_para.ContractNo;

            v_inputparameters[4] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
            v_inputparameters[4].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
            v_inputparameters[4].Value = v_para.CustOpCode;



            v_inputparameters[5] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType);
            v_inputparameters[5].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;
            v_inputparameters[5].Value = v_para.CustOpName;



            v_inputparameters[6] = new SqlParameter("@ConDate", v_para.ParaDescription["ConDate", ParameterDirection.Input].DataType);
            v_inputparameters[6].Direction = v_para.ParaDescription["ConDate", ParameterDirection.Input].IoType;
            // Blank dates, and any value that contains the text 1900-01-01, are sent as DBNull.
            // For example, "  1900-01-01 00:00:00 " becomes NULL, while other non-blank text is
            // passed on as the original, untrimmed string. A null ConDate throws at Trim here,
            // before any try block, so that exception reaches the caller instead of becoming a
            // failed CRunReturn.
            if (v_para.ConDate.Trim() == "" || v_para.ConDate.Trim().IndexOf("1900-01-01") != -1)
            {
                v_inputparameters[6].Value = System.DBNull.Value;
            }
            else
            {
                v_inputparameters[6].Value = v_para.ConDate;
            }


            v_inputparameters[7] = new SqlParameter("@ExchangeRate", v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].DataType);
            v_inputparameters[7].Direction = v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].IoType;
            v_inputparameters[7].Value = v_para.ExchangeRate;



            v_inputparameters[8] = new SqlParameter("@ConType", v_para.ParaDescription["ConType", ParameterDirection.Input].DataType);
            v_inputparameters[8].Direction = v_para.ParaDescription["ConType", ParameterDirection.Input].IoType;
            v_inputparameters[8].Value = v_para.ConType;


            v_inputparameters[9] = new SqlParameter("@XSCK", v_para.ParaDescription["XSCK", ParameterDirection.Input].DataType);
            v_inputparameters[9].Direction = v_para.ParaDescription["XSCK", ParameterDirection.Input].IoType;
            v_inputparameters[9].Value = v_para.XSCK;


            v_inputparameters[10] = new SqlParameter("@XSTH", v_para.ParaDescription["XSTH", ParameterDirection.Input].DataType);
            v_inputparameters[10].Direction = v_para.ParaDescription["XSTH", ParameterDirection.Input].IoType;
            v_inputparameters[10].Value = v_para.XSTH;



            v_inputparameters[11] = new SqlParameter("@CGRK", v_para.ParaDescription["CGRK", ParameterDirection.Input].DataType);
            v_inputparameters[11].Direction = v_para.ParaDescription["CGRK", ParameterDirection.Input].IoType;
            v_inputparameters[11].Value = v_para.CGRK;



            v_inputparameters[12] = new SqlParameter("@KC", v_para.ParaDescription["KC", ParameterDirection.Input].DataType);
            v_inputparameters[12].Direction = v_para.ParaDescription["KC", ParameterDirection.Input].IoType;
            v_inputparameters[12].Value = v_para.KC;



            v_inputparameters[13] = new SqlParameter("@CGTH", v_para.ParaDescription["CGTH", ParameterDirection.Input].DataType);
            v_inputparameters[13].Direction = v_para.ParaDescription["CGTH", ParameterDirection.Input].IoType;
            v_inputparameters[13].Value = v_para.CGTH;


            v_inputparameters[14] = new SqlParameter("@OthYSAmt", v_para.ParaDescription["OthYSAmt", ParameterDirection.Input].DataType);
            v_inputparameters[14].Direction = v_para.ParaDescription["OthYSAmt", ParameterDirection.Input].IoType;
            v_inputparameters[14].Value = v_para.OthYSAmt;



            v_inputparameters[15] = new SqlParameter("@OthYFAmt", v_para.ParaDescription["OthYFAmt", ParameterDirection.Input].DataType);
            v_inputparameters[15].Direction = v_para.ParaDescription["OthYFAmt", ParameterDirection.Input].IoType;
            v_inputparameters[15].Value = v_para.OthYFAmt;



            v_inputparameters[16] = new SqlParameter("@ML", v_para.ParaDescription["ML", ParameterDirection.Input].DataType);
            v_inputparameters[16].Direction = v_para.ParaDescription["ML", ParameterDirection.Input].IoType;
            v_inputparameters[16].Value = v_para.ML;


             // The query branch returns rows in v_table. The else branch uses the edit helper,
             // which returns only the output hashtable.
             if (v_isquery == true)
             {
                try
                {

                    // The array has 18 slots: index 0 for the return value and indexes 1 to 17 for
                    // the inputs. WhereSql lands at index 1 and ML at index 17.
                    SqlParameter[] v_cmdParameters = new SqlParameter[18];
                    if (v_inputparameters.Length > 0)
                    {
                        // CopyTo copies references, so the command array shares the SqlParameter
                        // objects built above. Starting at index 1 leaves index 0 free for the
                        // return value.
                        v_inputparameters.CopyTo(v_cmdParameters, 1);
                    }
                    // Set after the copy because CopyTo leaves index 0 empty. This parameter
                    // captures the procedure's RETURN status rather than sending a value.
                    v_cmdParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_cmdParameters[0].Direction = ParameterDirection.ReturnValue;

                    // Runs the procedure by name on the caller's connection and within the
                    // caller's transaction. Rows come back as the DataTable, and output values go
                    // into v_output.
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_180197", v_cmdParameters, v_connection, v_transaction, ref v_output);
                }
                catch ( Exception e)
                {
                    // A failing database call becomes a failed result instead of being rethrown.
                    // The exception message becomes the result's error text.
                    v_issuccess = false;
                    v_message += e.Message;
                }
            }
            else
            {
                SqlParameter[] v_cmdParameters = new SqlParameter[18];
                if (v_inputparameters.Length > 0)
                {
                    v_inputparameters.CopyTo(v_cmdParameters, 1);
                }
                v_cmdParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_cmdParameters[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // On the edit path only the output hashtable comes back, so v_table stays as
                    // the empty table created at the start.
                    v_output = CSqlServerDataEditAcess.Instance().Run("FTSP_180197", v_cmdParameters, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_issuccess = false;
                    v_message += e.Message;
                }
            }


            CRunReturn v_return = new CRunReturn(v_issuccess, v_message, v_table, v_output);
            // SqlTransaction.Connection is null once a transaction has been committed or rolled
            // back, so this check skips a transaction that has already finished. A null
            // transaction means the call ran without one, and there is nothing to roll back.
            if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Because IsSuccess is false, the one-argument overloads skip their Commit after
                // this rollback.
                v_transaction.Rollback();
            }
            return v_return;
		}
		/// <summary>
		/// Self-contained entry for FTSP_180200. It opens a connection from the current
		/// environment's connection string, starts a transaction, delegates to the three-argument
		/// overload, and commits only when that overload succeeds.
		/// </summary>
		public CRunReturn Run(CPara_180200 v_para)
        {
             using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction is passed down so the inner overload can roll it back on
                // failure.
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);

                // No else branch is needed: a failed inner call has already rolled back, and the
                // using block closes the connection in either case.
                if (v_return.IsSuccess)
                {
                    v_transaction.Commit();
                     

                }

                // Returning inside the using block still disposes the connection before the caller
                // receives the result.
                return v_return;
            }
        }
        /// <summary>
        /// Runs FTSP_180200 inside the caller's connection and transaction. EditMode decides
        /// whether the call is a query or an edit.
        /// </summary>
        public CRunReturn Run(CPara_180200 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
			bool v_isquery = false;
			DataTable v_table = new DataTable();
			Hashtable v_output = new Hashtable();
			bool v_issuccess = true;
			string v_message = "";

            // EditMode 0 selects the query helper, which fills the table. Any other value, such as
            // 1 or -1, selects the edit helper and leaves the table empty.
            if (v_para.EditMode == 0)
            {
                v_isquery = true;
            }
            else
            {
                v_isquery = false;
            }


            SqlParameter[] v_inputparameters = new SqlParameter[6];
            v_inputparameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_inputparameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_inputparameters[0].Value = v_para.EditMode;

            // Unlike the other inputs, ID is looked up under the InputOutput key. The description
            // entry registered for that direction therefore decides its SQL type and direction.
            v_inputparameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            v_inputparameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_inputparameters[1].Value = v_para.ID;


            v_inputparameters[2] = new SqlParameter("@SchemeName", v_para.ParaDescription["SchemeName", ParameterDirection.Input].DataType);
            v_inputparameters[2].Direction = v_para.ParaDescription["SchemeName", ParameterDirection.Input].IoType;
            v_inputparameters[2].Value = v_para.SchemeName;



            v_inputparameters[3] = new SqlParameter("@Fieldvalue", v_para.ParaDescription["Fieldvalue", ParameterDirection.Input].DataType);
            v_inputparameters[3].Direction = v_para.ParaDescription["Fieldvalue", ParameterDirection.Input].IoType;
            v_inputparameters[3].Value = v_para.Fieldvalue;



            v_inputparameters[4] = new SqlParameter("@FieldSql", v_para.ParaDescription["FieldSql", ParameterDirection.Input].DataType);
            v_inputparameters[4].Direction = v_para.ParaDescription["FieldSql", ParameterDirection.Input].IoType;
            v_inputparameters[4].Value = v_para.FieldSql;



            v_inputparameters[5] = new SqlParameter("@SortId", v_para.ParaDescription["SortId", ParameterDirection.Input].DataType);
            v_inputparameters[5].Direction = v_para.ParaDescription["SortId", ParameterDirection.Input].IoType;
            v_inputparameters[5].Value = v_para.SortId;


             if (v_isquery == true)
             {
                try
                {

                    // Seven slots: the return value at 0, then EditMode at 1 through SortId at 6.
                    SqlParameter[] v_cmdParameters = new SqlParameter[7];
                    if (v_inputparameters.Length > 0)
                    {
                        v_inputparameters.CopyTo(v_cmdParameters, 1);
                    }
                    v_cmdParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_cmdParameters[0].Direction = ParameterDirection.ReturnValue;

                    // Same query helper as above, with this procedure's name. Output values land
                    // in v_output through the reference argument.
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_180200", v_cmdParameters, v_connection, v_transaction, ref v_output);
                }
                catch ( Exception e)
                {
                    v_issuccess = false;
                    v_message += e.Message;
                }
            }
            else
            {
                // Built outside the try block, unlike in the query branch. Only the helper call
                // itself is caught below.
                SqlParameter[] v_cmdParameters = new SqlParameter[7];
                if (v_inputparameters.Length > 0)
                {
                    v_inputparameters.CopyTo(v_cmdParameters, 1);
                }
                v_cmdParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_cmdParameters[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit helper returns the output hashtable directly instead of filling one
                    // by reference.
                    v_output = CSqlServerDataEditAcess.Instance().Run("FTSP_180200", v_cmdParameters, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_issuccess = false;
                    v_message += e.Message;
                }
            }


            CRunReturn v_return = new CRunReturn(v_issuccess, v_message, v_table, v_output);
            // Same rollback rule as the FTSP_180197 overload. The transaction belongs to the
            // caller, so it is rolled back here but never disposed.
            if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_return;
		}
		/// <summary>
		/// Self-contained entry for FTSP_180203. It opens a connection and transaction, delegates
		/// to the three-argument overload, and commits only on success.
		/// </summary>
		public CRunReturn Run(CPara_180203 v_para)
        {
             using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Any exception thrown outside the inner try blocks, such as during parameter
                // setup, skips Commit and leaves the using block to close the connection.
                CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);

                if (v_return.IsSuccess)
                {
                    v_transaction.Commit();
                     

                }

                return v_return;
            }
        }
		/// <summary>
		/// Runs FTSP_180203 with 25 inputs inside the caller's connection and transaction. EditMode
		/// picks the query or edit helper.
		/// </summary>
		public CRunReturn Run(CPara_180203 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
			bool v_isquery = false;
			DataTable v_table = new DataTable();
			Hashtable v_output = new Hashtable();
			bool v_issuccess = true;
			string v_message = "";

            // Same selection rule as FTSP_180200: only 0 runs as a query, and every other value
            // runs as an edit.
            if (v_para.EditMode == 0)
            {
                v_isquery = true;
            }
            else
            {
                v_isquery = false;
            }


            // Inputs go in procedure order, from EditMode at index 0 to SortID at index 24.
            SqlParameter[] v_inputparameters = new SqlParameter[25];
            v_inputparameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_inputparameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_inputparameters[0].Value = v_para.EditMode;

            // ID again uses the InputOutput key, so its type and direction come from that
            // description entry.
            v_inputparameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            v_inputparameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_inputparameters[1].Value = v_para.ID;


            v_inputparameters[2] = new SqlParameter("@WTID", v_para.ParaDescription["WTID", ParameterDirection.Input].DataType);
            v_inputparameters[2].Direction = v_para.ParaDescription["WTID", ParameterDirection.Input].IoType;
            v_inputparameters[2].Value = v_para.WTID;


            v_inputparameters[3] = new SqlParameter("@WTName", v_para.ParaDescription["WTName", ParameterDirection.Input].DataType);
            v_inputparameters[3].Direction = v_para.ParaDescription["WTName", ParameterDirection.Input].IoType;
            v_inputparameters[3].Value = v_para.WTName;


            v_inputparameters[4] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            v_inputparameters[4].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            v_inputparameters[4].Value = v_para.CustID;


            v_inputparameters[5] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
            v_inputparameters[5].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            v_inputparameters[5].Value = v_para.CustName;



            v_inputparameters[6] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
            v_inputparameters[6].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
            v_inputparameters[6].Value = v_para.CustOpCode;



            v_inputparameters[7] = new SqlParameter("@SourceType", v_para.ParaDescription["SourceType", ParameterDirection.Input].DataType);
            v_inputparameters[7].Direction = v_para.ParaDescription["SourceType", ParameterDirection.Input].IoType;
            v_inputparameters[7].Value = v_para.SourceType;



            v_inputparameters[8] = new SqlParameter("@SourceID", v_para.ParaDescription["SourceID", ParameterDirection.Input].DataType);
            v_inputparameters[8].Direction = v_para.ParaDescription["SourceID", ParameterDirection.Input].IoType;
            v_inputparameters[8].Value = v_para.SourceID;



            v_inputparameters[9] = new SqlParameter("@SourceNo", v_para.ParaDescription["SourceNo", ParameterDirection.Input].DataType);
            v_inputparameters[9].Direction = v_para.ParaDescription["SourceNo", ParameterDirection.Input].IoType;
            v_inputparameters[9].Value = v_para.SourceNo;



            v_inputparameters[10] = new SqlParameter("@SourceDate", v_para.ParaDescription["SourceDate", ParameterDirection.Input].DataType);
            v_inputparameters[10].Direction = v_para.ParaDescription["SourceDate", ParameterDirection.Input].IoType;
            // Same blank-or-1900-01-01 rule as the other date inputs. A null SourceDate throws at
            // Trim before the try block.
            if (v_para.SourceDate.Trim() == "" || v_para.SourceDate.Trim().IndexOf("1900-01-01") != -1)
            {
                v_inputparameters[10].Value = System.DBNull.Value;
            }
            else
            {
                v_inputparameters[10].Value = v_para.SourceDate;
            }


            v_inputparameters[11] = new SqlParameter("@SourceDtlID", v_para.ParaDescription["SourceDtlID", ParameterDirection.Input].DataType);
            v_inputparameters[11].Direction = v_para.ParaDescription["SourceDtlID", ParameterDirection.Input].IoType;
            v_inputparameters[11].Value = v_para.SourceDtlID;



            v_inputparameters[12] = new SqlParameter("@SourceDtlCfID", v_para.ParaDescription["SourceDtlCfID", ParameterDirection.Input].DataType);
            v_inputparameters[12].Direction = v_para.ParaDescription["SourceDtlCfID", ParameterDirection.Input].IoType;
            v_inputparameters[12].Value = v_para.SourceDtlCfID;


            v_inputparameters[13] = new SqlParameter("@InvNo", v_para.ParaDescription["InvNo", ParameterDirection.Input].DataType);
            v_inputparameters[13].Direction = v_para.ParaDescription["InvNo", ParameterDirection.Input].IoType;
            v_inputparameters[13].Value = v_para.InvNo;



            v_inputparameters[14] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
            v_inputparameters[14].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
            v_inputparameters[14].Value = v_para.ContractNo;



            v_inputparameters[15] = new SqlParameter("@StockNo", v_para.ParaDescription["StockNo", ParameterDirection.Input].DataType);
            v_inputparameters[15].Direction = v_para.ParaDescription["StockNo", ParameterDirection.Input].IoType;
            v_inputparameters[15].Value = v_para.StockNo;



            v_inputparameters[16] = new SqlParameter("@Summary", v_para.ParaDescription["Summary", ParameterDirection.Input].DataType);
            v_inputparameters[16].Direction = v_para.ParaDescription["Summary", ParameterDirection.Input].IoType;
            v_inputparameters[16].Value = v_para.Summary;


            v_inputparameters[17] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType);
            v_inputparameters[17].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType;
            v_inputparameters[17].Value = v_para.MoneyKindID;



            v_inputparameters[18] = new SqlParameter("@ExchangeRate", v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].DataType);
            v_inputparameters[18].Direction = v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].IoType;
            v_inputparameters[18].Value = v_para.ExchangeRate;



            v_inputparameters[19] = new SqlParameter("@foreignAmt", v_para.ParaDescription["foreignAmt", ParameterDirection.Input].DataType);
            v_inputparameters[19].Direction = v_para.ParaDescription["foreignAmt", ParameterDirection.Input].IoType;
            v_inputparameters[19].Value = v_para.foreignAmt;



            v_inputparameters[20] = new SqlParameter("@Amount", v_para.ParaDescription["Amount", ParameterDirection.Input].DataType);
            v_inputparameters[20].Direction = v_para.ParaDescription["Amount", ParameterDirection.Input].IoType;
            v_inputparameters[20].Value = v_para.Amount;



            v_inputparameters[21] = new SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate", ParameterDirection.Input].DataType);
            v_inputparameters[21].Direction = v_para.ParaDescription["OccurDate", ParameterDirection.Input].IoType;
            // OccurDate follows the same DBNull rule. Non-blank text without 1900-01-01 is sent
            // unchanged.
            if (v_para.OccurDate.Trim() == "" || v_para.OccurDate.Trim().IndexOf("1900-01-01") != -1)
            {
                v_inputparameters[21].Value = System.DBNull.Value;
            }
            else
            {
                v_inputparameters[21].Value = v_para.OccurDate;
            }


            v_inputparameters[22] = new SqlParameter("@PeriodNo", v_para.ParaDescription["PeriodNo", ParameterDirection.Input].DataType);
            v_inputparameters[22].Direction = v_para.ParaDescription["PeriodNo", ParameterDirection.Input].IoType;
            v_inputparameters[22].Value = v_para.PeriodNo;



            v_inputparameters[23] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            v_inputparameters[23].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            v_inputparameters[23].Value = v_para.Memo;



            // The description key here is spelled SortID, unlike SortId in the FTSP_180200
            // overload. The string must match the key in this parameter object's description.
            v_inputparameters[24] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            v_inputparameters[24].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            v_inputparameters[24].Value = v_para.SortID;


             if (v_isquery == true)
             {
                try
                {

                    // 26 slots: the return value at 0 and the 25 inputs at 1 to 25, so SortID ends
                    // at index 25.
                    SqlParameter[] v_cmdParameters = new SqlParameter[26];
                    if (v_inputparameters.Length > 0)
                    {
                        v_inputparameters.CopyTo(v_cmdParameters, 1);
                    }
                    v_cmdParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_cmdParameters[0].Direction = ParameterDirection.ReturnValue;

                    // Rows from FTSP_180203 fill v_table, and output values arrive in v_output.
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_180203", v_cmdParameters, v_connection, v_transaction, ref v_output);
                }
                catch ( Exception e)
                {
                    v_issuccess = false;
                    v_message += e.Message;
                }
            }
            else
            {
                SqlParameter[] v_cmdParameters = new SqlParameter[26];
                if (v_inputparameters.Length > 0)
                {
                    v_inputparameters.CopyTo(v_cmdParameters, 1);
                }
                v_cmdParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_cmdParameters[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // On the edit path the result table stays empty, and callers read outputs from
                    // the returned hashtable.
                    v_output = CSqlServerDataEditAcess.Instance().Run("FTSP_180203", v_cmdParameters, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_issuccess = false;
                    v_message += e.Message;
                }
            }


            CRunReturn v_return = new CRunReturn(v_issuccess, v_message, v_table, v_output);
            // Rolls back only a live transaction after a failure, so a successful call leaves the
            // transaction open for the caller to commit.
            if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_return;
		}
		/// <summary>
		/// Self-contained entry for 180204. Like the others, it opens its own connection and
		/// transaction and delegates to the overload that takes CPara_180204 with a connection and
		/// transaction.
		/// </summary>
		public CRunReturn Run(CPara_180204 v_para)
        {
             using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Rollback on failure is left to the delegated overload. This method only commits.
                CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);

                if (v_return.IsSuccess)
                {
                    // Commit runs only when IsSuccess is true, so a failed result never commits
                    // partial work.
                    v_transaction.Commit();
                     

                }

                // The connection is disposed when the using block exits, after the result has been
                // built.
                return v_return;
            }
        }

	} 
} 
