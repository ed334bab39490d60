/*
 * Runs a family of SQL Server statistics procedures, with Run overloads for CPara_stat20062 and
 * CPara_stat20052 through CPara_stat20056. Each single-argument overload opens a connection from
 * the environment's current connection string and begins a transaction. It then passes both to the
 * matching three-argument overload and commits only if the returned CRunReturn reports success.
 * Each three-argument overload builds SqlParameters whose types and directions come from the
 * parameter object's ParaDescription, and turns blank or sentinel date strings into DBNull. It
 * shifts the parameters one slot right behind an integer return-value parameter, then calls a
 * named procedure through CSqlServerDataEditAcess, or through CSqlServerDataQueryAcess when
 * m_use_sp is true. Exceptions from that call become a failed CRunReturn with the message, and the
 * shared transaction is rolled back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Collections;
using DataComponent.SqlServer;

namespace PelteVio.Mail {
    public partial class CMail {
        /// <summary>
        /// Self-contained entry point for CPara_stat20062: this method creates, owns and finishes
        /// the connection and transaction, so the caller passes only the parameter object.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat20062 v_para) {
            // The connection string comes from the CEnvironment singleton at call time, and the
            // using block closes the connection on every exit path, including an exception
            // escaping the inner Run.
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
                conn.Open();
                // The transaction is begun before any parameter is built, so everything the inner
                // Run does happens inside it.
                SqlTransaction trans = conn.BeginTransaction();
                EvlaRa.DataLib.CRunReturn ret = this.Run(v_para, conn, trans);
                // Commit happens only on success; on failure the inner overload has already rolled
                // back, so nothing is left to undo here. If the inner Run throws, for example
                // while building parameters, this line is never reached and the exception leaves
                // through the using block.
                if (ret.IsSuccess) {
                    trans.Commit();
                }
                return ret;
            }
        }

        /// <summary>
        /// Builds the ten parameters for the 20062 statistic, runs the procedure inside the
        /// caller's connection and transaction, and packs success flag, message, result table and
        /// output values into a CRunReturn. The caller keeps ownership of the transaction; this
        /// method only rolls it back on failure and never commits.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat20062 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            // This flag picks the branch below; with it false, the CSqlServerDataEditAcess call
            // runs and m_dt_return stays the empty table created on the next line.
            bool m_use_sp = false;
            DataTable m_dt_return = new DataTable();
            // Starts empty so the CRunReturn always gets a non-null table of outputs, even when
            // the procedure call throws before returning one.
            Hashtable m_output_parameters = new Hashtable();
            bool m_is_success = true;
            String m_message = "";
            // Ten slots: three inputs (OpCodes, BeginDate, Enddate) followed by seven values read
            // back (MailID through OpCode). The indexes here are shifted by one when copied below,
            // so adding a parameter means changing both array sizes.
            System.Data.SqlClient.SqlParameter[] m_sql_parameters = new System.Data.SqlClient.SqlParameter[10];
            #region parameters setting
            // DataType and IoType are looked up in ParaDescription by name plus direction, so each
            // name must exist there under Input or the lookup decides what happens. OpCodes is
            // passed exactly as given, with no blank check.
            m_sql_parameters[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            m_sql_parameters[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            m_sql_parameters[0].Value = v_para.OpCodes;
            m_sql_parameters[1] = new SqlParameter("@BeginDate", v_para.ParaDescription["BeginDate", ParameterDirection.Input].DataType);
            m_sql_parameters[1].Direction = v_para.ParaDescription["BeginDate", ParameterDirection.Input].IoType;
            // A blank or whitespace-only date, or any string containing the sentinel literal, is
            // sent as DBNull; anything else is sent untrimmed. For example, "   " becomes DBNull,
            // while " 2005-03-01" is sent with its leading space. A null BeginDate throws
            // NullReferenceException on Trim, outside any try, so it escapes this method.
            if (v_para.BeginDate.Trim() == "" || v_para.BeginDate.Trim().IndexOf("1900-01-01") != -1) {
                m_sql_parameters[1].Value = DBNull.Value;
            } else {
                m_sql_parameters[1].Value = v_para.BeginDate;
            }

            // Checked independently of BeginDate, so a range can be open at either end, with one
            // bound DBNull and the other a real value.
            m_sql_parameters[2] = new SqlParameter("@Enddate", v_para.ParaDescription["Enddate", ParameterDirection.Input].DataType);
            m_sql_parameters[2].Direction = v_para.ParaDescription["Enddate", ParameterDirection.Input].IoType;
            if (v_para.Enddate.Trim() == "" || v_para.Enddate.Trim().IndexOf("1900-01-01") != -1) {
                m_sql_parameters[2].Value = DBNull.Value;
            } else {
                m_sql_parameters[2].Value = v_para.Enddate;
            }

            // Values read back from the procedure get no Value. They are looked up under
            // ReturnValue, but their actual Direction is whatever IoType the description holds for
            // that entry.
            m_sql_parameters[3] = new SqlParameter("@MailID", v_para.ParaDescription["MailID", ParameterDirection.ReturnValue].DataType);
            m_sql_parameters[3].Direction = v_para.ParaDescription["MailID", ParameterDirection.ReturnValue].IoType;
            m_sql_parameters[4] = new SqlParameter("@Subject", v_para.ParaDescription["Subject", ParameterDirection.ReturnValue].DataType);
            m_sql_parameters[4].Direction = v_para.ParaDescription["Subject", ParameterDirection.ReturnValue].IoType;
            m_sql_parameters[5] = new SqlParameter("@Senddate", v_para.ParaDescription["Senddate", ParameterDirection.ReturnValue].DataType);
            m_sql_parameters[5].Direction = v_para.ParaDescription["Senddate", ParameterDirection.ReturnValue].IoType;
            m_sql_parameters[6] = new SqlParameter("@TotAddr", v_para.ParaDescription["TotAddr", ParameterDirection.ReturnValue].DataType);
            m_sql_parameters[6].Direction = v_para.ParaDescription["TotAddr", ParameterDirection.ReturnValue].IoType;
            m_sql_parameters[7] = new SqlParameter("@SuccessNum", v_para.ParaDescription["SuccessNum", ParameterDirection.ReturnValue].DataType);
            m_sql_parameters[7].Direction = v_para.ParaDescription["SuccessNum", ParameterDirection.ReturnValue].IoType;
            m_sql_parameters[8] = new SqlParameter("@FailureNum", v_para.ParaDescription["FailureNum", ParameterDirection.ReturnValue].DataType);
            m_sql_parameters[8].Direction = v_para.ParaDescription["FailureNum", ParameterDirection.ReturnValue].IoType;
            // OpCode is the last of the seven read-back values and ends up at index 10 after the
            // shift below.
            m_sql_parameters[9] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
            m_sql_parameters[9].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
            #endregion

            // Both branches run the same parameter set; they differ in procedure name and in which
            // data-access singleton is used. The query path returns a DataTable and fills outputs
            // by ref, while the edit path returns only the outputs.
            if (m_use_sp) {
                try {
                    #region stored procedure
                    // Eleven slots, one more than m_sql_parameters, to make room for the
                    // return-value parameter at index 0.
                    SqlParameter[] m_sql_sp_parameters = new System.Data.SqlClient.SqlParameter[11];
                    if (m_sql_parameters.Length > 0) {
                        // CopyTo with offset 1 moves every parameter up one index: @OpCodes goes
                        // from 0 to 1 and @OpCode from 9 to 10. The array is fixed at ten, so the
                        // Length test always passes.
                        m_sql_parameters.CopyTo(m_sql_sp_parameters, 1);
                    }
                    // Slot 0 receives the procedure's integer return code under the name
                    // @tradesysreturn; its value lands in the outputs along with the others,
                    // depending on how the data-access class reports them.
                    m_sql_sp_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    m_sql_sp_parameters[0].Direction = ParameterDirection.ReturnValue;
                    // Only this branch replaces m_dt_return; m_output_parameters is passed by ref
                    // so the query class can fill it.
                    m_dt_return = CSqlServerDataQueryAcess.Instance().Run(@"FTSP_20062", m_sql_sp_parameters, v_connection, v_transaction, ref m_output_parameters);
                    #endregion
                }
                catch (Exception e) {
                    // Only the message is kept; the exception itself is dropped. Setting
                    // m_is_success to false is what triggers the rollback further down.
                    m_is_success = false;
                    m_message = e.Message;
                }
            } else {
                #region ad-hoc sql
                // Same layout as the other branch: eleven slots, the ten built parameters at
                // indexes 1 to 10, and the return value at 0.
                SqlParameter[] m_sql_sp_parameters = new System.Data.SqlClient.SqlParameter[11];
                if (m_sql_parameters.Length > 0) {
                    m_sql_parameters.CopyTo(m_sql_sp_parameters, 1);
                }
                m_sql_sp_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                m_sql_sp_parameters[0].Direction = ParameterDirection.ReturnValue;
                try {
                    // The returned Hashtable replaces the empty one created above; m_dt_return is
                    // not touched here, so callers of this path get an empty DataTable.
                    m_output_parameters = CSqlServerDataEditAcess.Instance().Run(@"FTStatSP_20062", m_sql_sp_parameters, v_connection, v_transaction);
                } catch (Exception e) {
                    // On an exception the assignment above never completes, so m_output_parameters
                    // remains the empty Hashtable and the CRunReturn carries no output values.
                    m_is_success = false;
                    m_message = e.Message;
                }
                #endregion
            }

            // The result is built before any rollback, so it reflects the procedure outcome only;
            // the rollback itself is not reported in it.
            EvlaRa.DataLib.CRunReturn ret = new EvlaRa.DataLib.CRunReturn(m_is_success, m_message, m_dt_return, m_output_parameters);
            if (!ret.IsSuccess) {
                // A null transaction is allowed and simply skips rollback. A transaction whose
                // Connection is null has already been committed or rolled back, and calling
                // Rollback on it would throw.
                if (v_transaction != null && v_transaction.Connection != null) {
                    v_transaction.Rollback();
                }
            }
            // On failure the caller gets the CRunReturn with IsSuccess false and the message,
            // rather than an exception.
            return ret;
        }

        /// <summary>
        /// Self-contained entry point for CPara_stat20052, with the same open, begin, delegate and
        /// commit-on-success sequence as the 20062 overload.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat20052 v_para) {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
                conn.Open();
                // The transaction is owned here; the inner overload may roll it back but never
                // commits it.
                SqlTransaction trans = conn.BeginTransaction();
                EvlaRa.DataLib.CRunReturn ret = this.Run(v_para, conn, trans);
                // Failure is left uncommitted because the inner call has already rolled back; the
                // using block then closes the connection.
                if (ret.IsSuccess) {
                    trans.Commit();
                }
                return ret;
            }
        }

        /// <summary>
        /// Builds the six parameters for the 20052 statistic and runs its procedure within the
        /// caller's transaction, rolling back on a caught failure.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat20052 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            bool m_use_sp = false;
            DataTable m_dt_return = new DataTable();
            Hashtable m_output_parameters = new Hashtable();
            bool m_is_success = true;
            String m_message = "";
            // Six slots: inputs OpCodes, CustType, DateRevF and DateRevT, then OpCode and
            // UnContactNum read back. They become indexes 1 to 6 after the shift.
            System.Data.SqlClient.SqlParameter[] m_sql_parameters = new System.Data.SqlClient.SqlParameter[6];
            #region parameters setting
            m_sql_parameters[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            m_sql_parameters[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            m_sql_parameters[0].Value = v_para.OpCodes;
            // CustType is passed as given, so an empty string reaches the procedure as an empty
            // string, not as DBNull.
            m_sql_parameters[1] = new SqlParameter("@CustType", v_para.ParaDescription["CustType", ParameterDirection.Input].DataType);
            m_sql_parameters[1].Direction = v_para.ParaDescription["CustType", ParameterDirection.Input].IoType;
            m_sql_parameters[1].Value = v_para.CustType;
            m_sql_parameters[2] = new SqlParameter("@DateRevF", v_para.ParaDescription["DateRevF", ParameterDirection.Input].DataType);
            m_sql_parameters[2].Direction = v_para.ParaDescription["DateRevF", ParameterDirection.Input].IoType;
            // DateRevF gets the blank-or-sentinel rule: for example, an empty string becomes
            // DBNull, while a real date is sent as typed, spaces included.
            if (v_para.DateRevF.Trim() == "" || v_para.DateRevF.Trim().IndexOf("1900-01-01") != -1) {
                m_sql_parameters[2].Value = DBNull.Value;
            } else {
                m_sql_parameters[2].Value = v_para.DateRevF;
            }

            // DateRevT is checked on its own, so a range bounded only at one end is allowed.
            m_sql_parameters[3] = new SqlParameter("@DateRevT", v_para.ParaDescription["DateRevT", ParameterDirection.Input].DataType);
            m_sql_parameters[3].Direction = v_para.ParaDescription["DateRevT", ParameterDirection.Input].IoType;
            if (v_para.DateRevT.Trim() == "" || v_para.DateRevT.Trim().IndexOf("1900-01-01") != -1) {
                m_sql_parameters[3].Value = DBNull.Value;
            } else {
                m_sql_parameters[3].Value = v_para.DateRevT;
            }

            // The two read-back values have no Value set; their type and direction come from the
            // ReturnValue entries in ParaDescription.
            m_sql_parameters[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
            m_sql_parameters[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
            m_sql_parameters[5] = new SqlParameter("@UnContactNum", v_para.ParaDescription["UnContactNum", ParameterDirection.ReturnValue].DataType);
            m_sql_parameters[5].Direction = v_para.ParaDescription["UnContactNum", ParameterDirection.ReturnValue].IoType;
            #endregion

            if (m_use_sp) {
                try {
                    #region stored procedure
                    // Seven slots: the six built parameters plus the return code at index 0.
                    SqlParameter[] m_sql_sp_parameters = new System.Data.SqlClient.SqlParameter[7];
                    if (m_sql_parameters.Length > 0) {
                        // Offset 1 puts @OpCodes at index 1 and @UnContactNum at index 6.
                        m_sql_parameters.CopyTo(m_sql_sp_parameters, 1);
                    }
                    m_sql_sp_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    m_sql_sp_parameters[0].Direction = ParameterDirection.ReturnValue;
                    // The query path is the only place m_dt_return is filled for this statistic.
                    m_dt_return = CSqlServerDataQueryAcess.Instance().Run(@"FTSP_20052", m_sql_sp_parameters, v_connection, v_transaction, ref m_output_parameters);
                    #endregion
                }
                catch (Exception e) {
                    // The caught message becomes the CRunReturn message, and the false flag drives
                    // the rollback below.
                    m_is_success = false;
                    m_message = e.Message;
                }
            } else {
                #region ad-hoc sql
                // Same seven-slot layout as the query branch, so both procedures receive identical
                // parameters.
                SqlParameter[] m_sql_sp_parameters = new System.Data.SqlClient.SqlParameter[7];
                if (m_sql_parameters.Length > 0) {
                    m_sql_parameters.CopyTo(m_sql_sp_parameters, 1);
                }
                m_sql_sp_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                m_sql_sp_parameters[0].Direction = ParameterDirection.ReturnValue;
                try {
                    // The table of outputs returned here is the only result; the DataTable in the
                    // CRunReturn stays empty on this path.
                    m_output_parameters = CSqlServerDataEditAcess.Instance().Run(@"FTStatSP_20052", m_sql_sp_parameters, v_connection, v_transaction);
                } catch (Exception e) {
                    m_is_success = false;
                    m_message = e.Message;
                }
                #endregion
            }

            // Success and message reflect only the guarded procedure call; parameter-building
            // exceptions never reach this point.
            EvlaRa.DataLib.CRunReturn ret = new EvlaRa.DataLib.CRunReturn(m_is_success, m_message, m_dt_return, m_output_parameters);
            if (!ret.IsSuccess) {
                // Rolls back only a live transaction; a null or already-finished one is left
                // alone.
                if (v_transaction != null && v_transaction.Connection != null) {
                    v_transaction.Rollback();
                }
            }
            return ret;
        }

        /// <summary>
        /// Self-contained entry point for CPara_stat20053: opens its own connection and transaction
        /// and commits only on a successful inner run.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat20053 v_para) {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
                conn.Open();
                SqlTransaction trans = conn.BeginTransaction();
                // The inner overload is chosen by the CPara_stat20053 type of v_para.
                EvlaRa.DataLib.CRunReturn ret = this.Run(v_para, conn, trans);
                if (ret.IsSuccess) {
                    trans.Commit();
                }
                return ret;
            }
        }

        /// <summary>
        /// Builds the six parameters for the 20053 statistic and runs its procedure inside the
        /// caller's transaction.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat20053 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            bool m_use_sp = false;
            DataTable m_dt_return = new DataTable();
            Hashtable m_output_parameters = new Hashtable();
            bool m_is_success = true;
            String m_message = "";
            // Six slots like 20052, but ordered differently: OpCodes, DateSendF, DateSendT,
            // CustType, then OpCode and UnContactNum.
            System.Data.SqlClient.SqlParameter[] m_sql_parameters = new System.Data.SqlClient.SqlParameter[6];
            #region parameters setting
            m_sql_parameters[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            m_sql_parameters[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            m_sql_parameters[0].Value = v_para.OpCodes;
            m_sql_parameters[1] = new SqlParameter("@DateSendF", v_para.ParaDescription["DateSendF", ParameterDirection.Input].DataType);
            m_sql_parameters[1].Direction = v_para.ParaDescription["DateSendF", ParameterDirection.Input].IoType;
            // The send-date bounds follow the same blank-or-sentinel rule, each checked
            // separately; a null string throws before the guarded call is reached.
            if (v_para.DateSendF.Trim() == "" || v_para.DateSendF.Trim().IndexOf("1900-01-01") != -1) {
                m_sql_parameters[1].Value = DBNull.Value;
            } else {
                m_sql_parameters[1].Value = v_para.DateSendF;
            }

            m_sql_parameters[2] = new SqlParameter("@DateSendT", v_para.ParaDescription["DateSendT", ParameterDirection.Input].DataType);
            m_sql_parameters[2].Direction = v_para.ParaDescription["DateSendT", ParameterDirection.Input].IoType;
            if (v_para.DateSendT.Trim() == "" || v_para.DateSendT.Trim().IndexOf("1900-01-01") != -1) {
                m_sql_parameters[2].Value = DBNull.Value;
            } else {
                m_sql_parameters[2].Value = v_para.DateSendT;
            }

            // CustType comes after the dates here, unlike 20052, so the two parameter sets cannot
            // be swapped by position.
            m_sql_parameters[3] = new SqlParameter("@CustType", v_para.ParaDescription["CustType", ParameterDirection.Input].DataType);
            m_sql_parameters[3].Direction = v_para.ParaDescription["CustType", ParameterDirection.Input].IoType;
            m_sql_parameters[3].Value = v_para.CustType;
            // Read-back values: no Value is assigned, and the direction comes from the ReturnValue
            // description.
            m_sql_parameters[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
            m_sql_parameters[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
            m_sql_parameters[5] = new SqlParameter("@UnContactNum", v_para.ParaDescription["UnContactNum", ParameterDirection.ReturnValue].DataType);
            m_sql_parameters[5].Direction = v_para.ParaDescription["UnContactNum", ParameterDirection.ReturnValue].IoType;
            #endregion

            if (m_use_sp) {
                try {
                    #region stored procedure
                    // Seven slots: the return code at index 0 and the six built parameters after
                    // it.
                    SqlParameter[] m_sql_sp_parameters = new System.Data.SqlClient.SqlParameter[7];
                    if (m_sql_parameters.Length > 0) {
                        m_sql_parameters.CopyTo(m_sql_sp_parameters, 1);
                    }
                    m_sql_sp_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    m_sql_sp_parameters[0].Direction = ParameterDirection.ReturnValue;
                    // Fills the DataTable and, through ref, the outputs table.
                    m_dt_return = CSqlServerDataQueryAcess.Instance().Run(@"FTSP_20053", m_sql_sp_parameters, v_connection, v_transaction, ref m_output_parameters);
                    #endregion
                }
                catch (Exception e) {
                    m_is_success = false;
                    m_message = e.Message;
                }
            } else {
                #region ad-hoc sql
                // The parameter layout matches the other branch exactly.
                SqlParameter[] m_sql_sp_parameters = new System.Data.SqlClient.SqlParameter[7];
                if (m_sql_parameters.Length > 0) {
                    m_sql_parameters.CopyTo(m_sql_sp_parameters, 1);
                }
                m_sql_sp_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                m_sql_sp_parameters[0].Direction = ParameterDirection.ReturnValue;
                try {
                    // The returned outputs replace the empty Hashtable; if the call throws, that
                    // table remains empty.
                    m_output_parameters = CSqlServerDataEditAcess.Instance().Run(@"FTStatSP_20053", m_sql_sp_parameters, v_connection, v_transaction);
                } catch (Exception e) {
                    m_is_success = false;
                    m_message = e.Message;
                }
                #endregion
            }

            // Packs the outcome; the DataTable is empty unless the query branch ran.
            EvlaRa.DataLib.CRunReturn ret = new EvlaRa.DataLib.CRunReturn(m_is_success, m_message, m_dt_return, m_output_parameters);
            if (!ret.IsSuccess) {
                // The guard lets a caller pass null, or a transaction it has already finished,
                // without Rollback throwing.
                if (v_transaction != null && v_transaction.Connection != null) {
                    v_transaction.Rollback();
                }
            }
            return ret;
        }

        /// <summary>
        /// Self-contained entry point for CPara_stat20054, with the same transaction handling as
        /// the other single-argument overloads.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat20054 v_para) {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
                conn.Open();
                SqlTransaction trans = conn.BeginTransaction();
                EvlaRa.DataLib.CRunReturn ret = this.Run(v_para, conn, trans);
                // Commit is reached only for a successful CRunReturn; an uncaught exception from
                // the inner Run skips it.
                if (ret.IsSuccess) {
                    trans.Commit();
                }
                return ret;
            }
        }

        /// <summary>
        /// Builds the nine parameters for the 20054 statistic: two date ranges, a customer type and
        /// an email-count range. It runs the procedure within the caller's transaction.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat20054 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            bool m_use_sp = false;
            DataTable m_dt_return = new DataTable();
            Hashtable m_output_parameters = new Hashtable();
            bool m_is_success = true;
            String m_message = "";
            // Nine slots: eight inputs and a single read-back OpCode, which lands at index 9 after
            // the shift.
            System.Data.SqlClient.SqlParameter[] m_sql_parameters = new System.Data.SqlClient.SqlParameter[9];
            #region parameters setting
            m_sql_parameters[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            m_sql_parameters[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            m_sql_parameters[0].Value = v_para.OpCodes;
            m_sql_parameters[1] = new SqlParameter("@DateSendF", v_para.ParaDescription["DateSendF", ParameterDirection.Input].DataType);
            m_sql_parameters[1].Direction = v_para.ParaDescription["DateSendF", ParameterDirection.Input].IoType;
            // All four date bounds below use the same rule, each on its own: blank or
            // sentinel-containing strings become DBNull, so any subset of the two ranges can be
            // left open.
            if (v_para.DateSendF.Trim() == "" || v_para.DateSendF.Trim().IndexOf("1900-01-01") != -1) {
                m_sql_parameters[1].Value = DBNull.Value;
            } else {
                m_sql_parameters[1].Value = v_para.DateSendF;
            }

            m_sql_parameters[2] = new SqlParameter("@DateSendT", v_para.ParaDescription["DateSendT", ParameterDirection.Input].DataType);
            m_sql_parameters[2].Direction = v_para.ParaDescription["DateSendT", ParameterDirection.Input].IoType;
            if (v_para.DateSendT.Trim() == "" || v_para.DateSendT.Trim().IndexOf("1900-01-01") != -1) {
                m_sql_parameters[2].Value = DBNull.Value;
            } else {
                m_sql_parameters[2].Value = v_para.DateSendT;
            }

            // The received-date bounds follow the send-date bounds in this order.
            m_sql_parameters[3] = new SqlParameter("@DateRevF", v_para.ParaDescription["DateRevF", ParameterDirection.Input].DataType);
            m_sql_parameters[3].Direction = v_para.ParaDescription["DateRevF", ParameterDirection.Input].IoType;
            if (v_para.DateRevF.Trim() == "" || v_para.DateRevF.Trim().IndexOf("1900-01-01") != -1) {
                m_sql_parameters[3].Value = DBNull.Value;
            } else {
                m_sql_parameters[3].Value = v_para.DateRevF;
            }

            m_sql_parameters[4] = new SqlParameter("@DateRevT", v_para.ParaDescription["DateRevT", ParameterDirection.Input].DataType);
            m_sql_parameters[4].Direction = v_para.ParaDescription["DateRevT", ParameterDirection.Input].IoType;
            if (v_para.DateRevT.Trim() == "" || v_para.DateRevT.Trim().IndexOf("1900-01-01") != -1) {
                m_sql_parameters[4].Value = DBNull.Value;
            } else {
                m_sql_parameters[4].Value = v_para.DateRevT;
            }

            m_sql_parameters[5] = new SqlParameter("@CustType", v_para.ParaDescription["CustType", ParameterDirection.Input].DataType);
            m_sql_parameters[5].Direction = v_para.ParaDescription["CustType", ParameterDirection.Input].IoType;
            m_sql_parameters[5].Value = v_para.CustType;
            // EmailNumMin and EmailNumMax are passed as given, with no null or blank check and no
            // check that the minimum does not exceed the maximum.
            m_sql_parameters[6] = new SqlParameter("@EmailNumMin", v_para.ParaDescription["EmailNumMin", ParameterDirection.Input].DataType);
            m_sql_parameters[6].Direction = v_para.ParaDescription["EmailNumMin", ParameterDirection.Input].IoType;
            m_sql_parameters[6].Value = v_para.EmailNumMin;
            m_sql_parameters[7] = new SqlParameter("@EmailNumMax", v_para.ParaDescription["EmailNumMax", ParameterDirection.Input].DataType);
            m_sql_parameters[7].Direction = v_para.ParaDescription["EmailNumMax", ParameterDirection.Input].IoType;
            m_sql_parameters[7].Value = v_para.EmailNumMax;
            // OpCode is the only read-back value in this set.
            m_sql_parameters[8] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
            m_sql_parameters[8].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
            #endregion

            if (m_use_sp) {
                try {
                    #region stored procedure
                    // Ten slots: the return code plus the nine built parameters.
                    SqlParameter[] m_sql_sp_parameters = new System.Data.SqlClient.SqlParameter[10];
                    if (m_sql_parameters.Length > 0) {
                        m_sql_parameters.CopyTo(m_sql_sp_parameters, 1);
                    }
                    m_sql_sp_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    m_sql_sp_parameters[0].Direction = ParameterDirection.ReturnValue;
                    // The query path fills both the result table and, by ref, the outputs.
                    m_dt_return = CSqlServerDataQueryAcess.Instance().Run(@"FTSP_20054", m_sql_sp_parameters, v_connection, v_transaction, ref m_output_parameters);
                    #endregion
                }
                catch (Exception e) {
                    // The caught message is all the caller sees of the failure.
                    m_is_success = false;
                    m_message = e.Message;
                }
            } else {
                #region ad-hoc sql
                // Same ten-slot layout as the query branch, with @OpCodes at index 1 and @OpCode
                // at index 9.
                SqlParameter[] m_sql_sp_parameters = new System.Data.SqlClient.SqlParameter[10];
                if (m_sql_parameters.Length > 0) {
                    m_sql_parameters.CopyTo(m_sql_sp_parameters, 1);
                }
                m_sql_sp_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                m_sql_sp_parameters[0].Direction = ParameterDirection.ReturnValue;
                try {
                    // The edit path returns only outputs, so the DataTable in the CRunReturn stays
                    // empty.
                    m_output_parameters = CSqlServerDataEditAcess.Instance().Run(@"FTStatSP_20054", m_sql_sp_parameters, v_connection, v_transaction);
                } catch (Exception e) {
                    m_is_success = false;
                    m_message = e.Message;
                }
                #endregion
            }

            // Outcome of the guarded procedure call, packed for the caller.
            EvlaRa.DataLib.CRunReturn ret = new EvlaRa.DataLib.CRunReturn(m_is_success, m_message, m_dt_return, m_output_parameters);
            if (!ret.IsSuccess) {
                // Rollback is skipped for a null or already-finished transaction.
                if (v_transaction != null && v_transaction.Connection != null) {
                    v_transaction.Rollback();
                }
            }
            return ret;
        }

        /// <summary>
        /// Self-contained entry point for CPara_stat20055: opens its own connection and transaction
        /// and commits only on success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat20055 v_para) {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
                conn.Open();
                SqlTransaction trans = conn.BeginTransaction();
                EvlaRa.DataLib.CRunReturn ret = this.Run(v_para, conn, trans);
                if (ret.IsSuccess) {
                    trans.Commit();
                }
                return ret;
            }
        }

        /// <summary>
        /// Builds the same nine parameters as the 20054 overload, in the same order, but runs the
        /// 20055 procedures instead.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat20055 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {
            bool m_use_sp = false;
            DataTable m_dt_return = new DataTable();
            Hashtable m_output_parameters = new Hashtable();
            bool m_is_success = true;
            String m_message = "";
            // Nine slots: eight inputs and OpCode read back.
            System.Data.SqlClient.SqlParameter[] m_sql_parameters = new System.Data.SqlClient.SqlParameter[9];
            #region parameters setting
            m_sql_parameters[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            m_sql_parameters[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            m_sql_parameters[0].Value = v_para.OpCodes;
            m_sql_parameters[1] = new SqlParameter("@DateSendF", v_para.ParaDescription["DateSendF", ParameterDirection.Input].DataType);
            m_sql_parameters[1].Direction = v_para.ParaDescription["DateSendF", ParameterDirection.Input].IoType;
            // Send-date bounds: blank or sentinel-containing values become DBNull, each bound
            // checked separately.
            if (v_para.DateSendF.Trim() == "" || v_para.DateSendF.Trim().IndexOf("1900-01-01") != -1) {
                m_sql_parameters[1].Value = DBNull.Value;
            } else {
                m_sql_parameters[1].Value = v_para.DateSendF;
            }

            m_sql_parameters[2] = new SqlParameter("@DateSendT", v_para.ParaDescription["DateSendT", ParameterDirection.Input].DataType);
            m_sql_parameters[2].Direction = v_para.ParaDescription["DateSendT", ParameterDirection.Input].IoType;
            if (v_para.DateSendT.Trim() == "" || v_para.DateSendT.Trim().IndexOf("1900-01-01") != -1) {
                m_sql_parameters[2].Value = DBNull.Value;
            } else {
                m_sql_parameters[2].Value = v_para.DateSendT;
            }

            m_sql_parameters[3] = new SqlParameter("@DateRevF", v_para.ParaDescription["DateRevF", ParameterDirection.Input].DataType);
            m_sql_parameters[3].Direction = v_para.ParaDescription["DateRevF", ParameterDirection.Input].IoType;
            // Received-date bounds use the same rule; a null string throws on Trim before any
            // procedure call.
            if (v_para.DateRevF.Trim() == "" || v_para.DateRevF.Trim().IndexOf("1900-01-01") != -1) {
                m_sql_parameters[3].Value = DBNull.Value;
            } else {
                m_sql_parameters[3].Value = v_para.DateRevF;
            }

            m_sql_parameters[4] = new SqlParameter("@DateRevT", v_para.ParaDescription["DateRevT", ParameterDirection.Input].DataType);
            m_sql_parameters[4].Direction = v_para.ParaDescription["DateRevT", ParameterDirection.Input].IoType;
            if (v_para.DateRevT.Trim() == "" || v_para.DateRevT.Trim().IndexOf("1900-01-01") != -1) {
                m_sql_parameters[4].Value = DBNull.Value;
            } else {
                m_sql_parameters[4].Value = v_para.DateRevT;
            }

            m_sql_parameters[5] = new SqlParameter("@CustType", v_para.ParaDescription["CustType", ParameterDirection.Input].DataType);
            m_sql_parameters[5].Direction = v_para.ParaDescription["CustType", ParameterDirection.Input].IoType;
            m_sql_parameters[5].Value = v_para.CustType;
            // The email-count bounds are forwarded unchanged.
            m_sql_parameters[6] = new SqlParameter("@EmailNumMin", v_para.ParaDescription["EmailNumMin", ParameterDirection.Input].DataType);
            m_sql_parameters[6].Direction = v_para.ParaDescription["EmailNumMin", ParameterDirection.Input].IoType;
            m_sql_parameters[6].Value = v_para.EmailNumMin;
            m_sql_parameters[7] = new SqlParameter("@EmailNumMax", v_para.ParaDescription["EmailNumMax", ParameterDirection.Input].DataType);
            m_sql_parameters[7].Direction = v_para.ParaDescription["EmailNumMax", ParameterDirection.Input].IoType;
            m_sql_parameters[7].Value = v_para.EmailNumMax;
            m_sql_parameters[8] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
            m_sql_parameters[8].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
            #endregion

            if (m_use_sp) {
                try {
                    #region stored procedure
                    SqlParameter[] m_sql_sp_parameters = new System.Data.SqlClient.SqlParameter[10];
                    if (m_sql_parameters.Length > 0) {
                        m_sql_parameters.CopyTo(m_sql_sp_parameters, 1);
                    }
                    m_sql_sp_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    m_sql_sp_parameters[0].Direction = ParameterDirection.ReturnValue;
                    m_dt_return = CSqlServerDataQueryAcess.Instance().Run(@"FTSP_20055", m_sql_sp_parameters, v_connection, v_transaction, ref m_output_parameters);
                    #endregion
                }
                catch (Exception e) {
                    m_is_success = false;
                    m_message = e.Message;
                }
            } else {
                #region ad-hoc sql
                // Ten slots with the return code at index 0 and the built parameters shifted to
                // indexes 1 to 9.
                SqlParameter[] m_sql_sp_parameters = new System.Data.SqlClient.SqlParameter[10];
                if (m_sql_parameters.Length > 0) {
                    m_sql_parameters.CopyTo(m_sql_sp_parameters, 1);
                }
                m_sql_sp_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                m_sql_sp_parameters[0].Direction = ParameterDirection.ReturnValue;
                try {
                    // On success the returned outputs replace the empty Hashtable; on an exception
                    // the table stays empty and the flag drives rollback.
                    m_output_parameters = CSqlServerDataEditAcess.Instance().Run(@"FTStatSP_20055", m_sql_sp_parameters, v_connection, v_transaction);
                } catch (Exception e) {
                    m_is_success = false;
                    m_message = e.Message;
                }
                #endregion
            }

            // The DataTable is empty on this path, because only the query branch assigns it.
            EvlaRa.DataLib.CRunReturn ret = new EvlaRa.DataLib.CRunReturn(m_is_success, m_message, m_dt_return, m_output_parameters);
            if (!ret.IsSuccess) {
                // A transaction that is null or already finished is left untouched.
                if (v_transaction != null && v_transaction.Connection != null) {
                    v_transaction.Rollback();
                }
            }
            return ret;
        }

        /// <summary>
        /// Self-contained entry point for CPara_stat20056, following the same open, begin, delegate
        /// and commit-on-success sequence as the overloads above.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat20056 v_para) {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
                conn.Open();
                // The transaction is created here and handed to the three-argument overload for
                // CPara_stat20056, which decides success.
                SqlTransaction trans = conn.BeginTransaction();
                EvlaRa.DataLib.CRunReturn ret = this.Run(v_para, conn, trans);
                // Only a successful result is committed; otherwise the work stays uncommitted when
                // the using block closes the connection.
                if (ret.IsSuccess) {
                    trans.Commit();
                }
                return ret;
            }
        }
    }
}
