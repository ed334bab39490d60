/*
 * Calls a set of SQL Server stored procedures, each through its own overload of Run picked by the
 * type of the parameter object. The three-argument overloads use a caller-supplied connection and
 * transaction. They build an SqlParameter array whose types and directions come from the parameter
 * object's ParaDescription, then add a return-value slot at index 0. EditMode 0 sends the call
 * through the query accessor, which fills a DataTable and a Hashtable; any other value uses the
 * edit accessor, which returns a Hashtable only. Failures are caught and reported through
 * CRunReturn, and the shared transaction is rolled back. The one-argument overloads open a
 * connection, begin a transaction, delegate to the three-argument overload and commit only on
 * success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
    public partial class CCommon
    {
        #region FTSP_270188
        /// <summary>
        /// 执行 FTSP_270188
        /// </summary>
        /// <param name="v_para">参数对象</param>
        /// <param name="v_connection">数据库连接（外部传入）</param>
        /// <param name="v_transaction">事务对象（外部传入）</param>
        /// <returns>执行结果</returns>
        public CRunReturn Run(CPara_270188 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Chooses which accessor runs the procedure; it starts false and becomes true only
            // when EditMode is 0.
            bool v_isqueryproc = false;
            // Starts as an empty table so CRunReturn always gets a non-null DataTable, including
            // on the edit path and when the query call throws before assigning.
            DataTable v_dt_result = new DataTable();
            // Starts empty and is passed by ref on the query path, so the accessor can add entries
            // to this same instance.
            Hashtable v_ht_result = new Hashtable();
            bool v_success = true;
            // Stays empty on success; it receives only the exception message, not the exception
            // itself.
            string v_error_msg = "";

            // 步骤1：构建SQL参数
            SqlParameter[] parm = new SqlParameter[10];
            // EditMode 0 means a read. Any other value, including negative ones, goes down the
            // edit path.
            if (v_para.EditMode == 0)
            {
                v_isqueryproc = true;
            }
            // Each parameter takes its SqlDbType and its Direction from the ParaDescription entry
            // found by name and direction. The direction set on the parameter is therefore the
            // entry's IoType, not the direction used as the lookup key.
            parm[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            parm[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parm[0].Value = v_para.EditMode;

            // ID is looked up under InputOutput rather than Input, so its description entry must
            // be registered with that direction or the lookup will not match the other fields'
            // pattern.
            parm[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            parm[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            parm[1].Value = v_para.ID;

            parm[2] = new SqlParameter("@ModuleId", v_para.ParaDescription["ModuleId", ParameterDirection.Input].DataType);
            parm[2].Direction = v_para.ParaDescription["ModuleId", ParameterDirection.Input].IoType;
            parm[2].Value = v_para.ModuleId;

            parm[3] = new SqlParameter("@CtrlId", v_para.ParaDescription["CtrlId", ParameterDirection.Input].DataType);
            parm[3].Direction = v_para.ParaDescription["CtrlId", ParameterDirection.Input].IoType;
            parm[3].Value = v_para.CtrlId;

            parm[4] = new SqlParameter("@TableName", v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
            parm[4].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
            parm[4].Value = v_para.TableName;

            parm[5] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
            parm[5].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            parm[5].Value = v_para.FieldName;

            parm[6] = new SqlParameter("@FieldDesc", v_para.ParaDescription["FieldDesc", ParameterDirection.Input].DataType);
            parm[6].Direction = v_para.ParaDescription["FieldDesc", ParameterDirection.Input].IoType;
            parm[6].Value = v_para.FieldDesc;

            parm[7] = new SqlParameter("@IsVisible", v_para.ParaDescription["IsVisible", ParameterDirection.Input].DataType);
            parm[7].Direction = v_para.ParaDescription["IsVisible", ParameterDirection.Input].IoType;
            parm[7].Value = v_para.IsVisible;

            parm[8] = new SqlParameter("@IsCheck", v_para.ParaDescription["IsCheck", ParameterDirection.Input].DataType);
            parm[8].Direction = v_para.ParaDescription["IsCheck", ParameterDirection.Input].IoType;
            parm[8].Value = v_para.IsCheck;

            parm[9] = new SqlParameter("@SortId", v_para.ParaDescription["SortId", ParameterDirection.Input].DataType);
            parm[9].Direction = v_para.ParaDescription["SortId", ParameterDirection.Input].IoType;
            parm[9].Value = v_para.SortId;

            // 步骤2：执行存储过程（区分查询/操作）
            if (v_isqueryproc)
            {
                // On this path, building the array and calling the procedure are both inside the
                // try, so any failure here becomes a failed CRunReturn instead of an exception.
                try
                {
                    // One slot larger than parm, so the return value can take index 0. CopyTo with
                    // offset 1 moves parm[0] (EditMode) to parmTemp[1] and parm[9] (SortId) to
                    // parmTemp[10].
                    SqlParameter[] parmTemp = new SqlParameter[11];
                    if (parm.Length > 0)
                        parm.CopyTo(parmTemp, 1);
                    
                    // Receives the procedure's integer RETURN value; its name must not collide
                    // with any of the copied parameter names.
                    parmTemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parmTemp[0].Direction = ParameterDirection.ReturnValue;
                    
                    // The query accessor returns the result set as the DataTable and may also add
                    // entries to v_ht_result through the ref argument.
                    v_dt_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_270188", parmTemp, v_connection, v_transaction, ref v_ht_result);
                }
                catch (Exception e)
                {
                    // The exception is swallowed here, so callers must check IsSuccess and
                    // ErrorMsg rather than rely on a throw.
                    v_success = false;
                    v_error_msg = e.Message;
                }
            }
            else
            {
                // On the edit path, the array is built before the try, so only the procedure call
                // itself is covered by the catch.
                SqlParameter[] parmTemp = new SqlParameter[11];
                if (parm.Length > 0)
                    parm.CopyTo(parmTemp, 1);
                
                parmTemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parmTemp[0].Direction = ParameterDirection.ReturnValue;
                
                try
                {
                    // The edit accessor's Hashtable replaces the empty one, and v_dt_result stays
                    // the empty table created at the start.
                    v_ht_result = CSqlServerDataEditAcess.Instance().Run("FTSP_270188", parmTemp, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_success = false;
                    v_error_msg = e.Message;
                }
            }

            // 步骤3：构建返回结果
            CRunReturn v_runreturn = new CRunReturn(v_success, v_error_msg, v_dt_result, v_ht_result);

            // Rolls back only on failure. The Connection check skips transactions that are already
            // committed or rolled back, because SqlTransaction.Connection becomes null once the
            // transaction has completed. A null transaction is left alone.
            if (!v_runreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // This rolls back the caller's whole transaction, not just this call, so earlier
                // work in the same transaction is also undone.
                v_transaction.Rollback();
            }

            // On failure the transaction has already been rolled back here, so a caller sharing it
            // must not commit or roll it back again.
            return v_runreturn;
        }
        #endregion

        #region FTSP_270189
        /// <summary>
        /// 执行 FTSP_270189（重载方法-自动管理连接/事务）
        /// </summary>
        /// <param name="v_para">参数对象</param>
        /// <returns>执行结果</returns>
        public CRunReturn Run(CPara_270189 v_para)
        {
            // The connection string comes from the current environment. The using block closes and
            // disposes the connection on every exit, including exceptions thrown before or during
            // the inner Run.
            using (SqlConnection connnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connnection.Open();

                // One transaction covers just this single procedure call.
                SqlTransaction transaction = connnection.BeginTransaction();

                // The inner overload swallows procedure errors and rolls the transaction back
                // itself, so this method only has to handle the success case.
                CRunReturn runreturn = Run(v_para, connnection, transaction);

                // Commit happens only on success. A failed result has already been rolled back
                // inside the inner Run, so neither commit nor rollback is needed here.
                if (runreturn.IsSuccess)
                {
                    transaction.Commit();
                }

                // The result is returned from inside the using block; the connection is disposed
                // after the return value is taken.
                return runreturn;
            }
        }

        /// <summary>
        /// 执行 FTSP_270189（外部传入连接/事务）
        /// </summary>
        /// <param name="v_para">参数对象</param>
        /// <param name="v_connection">数据库连接（外部传入）</param>
        /// <param name="v_transaction">事务对象（外部传入）</param>
        /// <returns>执行结果</returns>
        public CRunReturn Run(CPara_270189 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Works the same way as the FTSP_270188 overload, but with twelve procedure
            // parameters.
            bool v_isqueryproc = false;
            DataTable v_dt_result = new DataTable();
            Hashtable v_ht_result = new Hashtable();
            bool v_success = true;
            string v_error_msg = "";

            // 步骤1：构建SQL参数
            SqlParameter[] parm = new SqlParameter[12];
            // EditMode 0 again selects the query accessor; every other value uses the edit
            // accessor.
            if (v_para.EditMode == 0)
            {
                v_isqueryproc = true;
            }
            parm[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            parm[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parm[0].Value = v_para.EditMode;

            // As in the FTSP_270188 overload, ID is the only parameter described under
            // InputOutput.
            parm[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            parm[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            parm[1].Value = v_para.ID;

            parm[2] = new SqlParameter("@ModuleId", v_para.ParaDescription["ModuleId", ParameterDirection.Input].DataType);
            parm[2].Direction = v_para.ParaDescription["ModuleId", ParameterDirection.Input].IoType;
            parm[2].Value = v_para.ModuleId;

            // The key string "BIllId" must match the ParaDescription entry and the procedure
            // parameter name exactly, including its capitalisation.
            parm[3] = new SqlParameter("@BIllId", v_para.ParaDescription["BIllId", ParameterDirection.Input].DataType);
            parm[3].Direction = v_para.ParaDescription["BIllId", ParameterDirection.Input].IoType;
            parm[3].Value = v_para.BIllId;

            parm[4] = new SqlParameter("@TableName", v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
            parm[4].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
            parm[4].Value = v_para.TableName;

            parm[5] = new SqlParameter("@FuncId", v_para.ParaDescription["FuncId", ParameterDirection.Input].DataType);
            parm[5].Direction = v_para.ParaDescription["FuncId", ParameterDirection.Input].IoType;
            parm[5].Value = v_para.FuncId;

            parm[6] = new SqlParameter("@KeyField", v_para.ParaDescription["KeyField", ParameterDirection.Input].DataType);
            parm[6].Direction = v_para.ParaDescription["KeyField", ParameterDirection.Input].IoType;
            parm[6].Value = v_para.KeyField;

            parm[7] = new SqlParameter("@KeyValue", v_para.ParaDescription["KeyValue", ParameterDirection.Input].DataType);
            parm[7].Direction = v_para.ParaDescription["KeyValue", ParameterDirection.Input].IoType;
            parm[7].Value = v_para.KeyValue;

            parm[8] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
            parm[8].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            parm[8].Value = v_para.FieldName;

            parm[9] = new SqlParameter("@FieldValue", v_para.ParaDescription["FieldValue", ParameterDirection.Input].DataType);
            parm[9].Direction = v_para.ParaDescription["FieldValue", ParameterDirection.Input].IoType;
            parm[9].Value = v_para.FieldValue;

            parm[10] = new SqlParameter("@FieldType", v_para.ParaDescription["FieldType", ParameterDirection.Input].DataType);
            parm[10].Direction = v_para.ParaDescription["FieldType", ParameterDirection.Input].IoType;
            parm[10].Value = v_para.FieldType;

            parm[11] = new SqlParameter("@ChgNo", v_para.ParaDescription["ChgNo", ParameterDirection.Input].DataType);
            parm[11].Direction = v_para.ParaDescription["ChgNo", ParameterDirection.Input].IoType;
            parm[11].Value = v_para.ChgNo;

            // 步骤2：执行存储过程（区分查询/操作）
            if (v_isqueryproc)
            {
                try
                {
                    // Twelve parameters plus the return slot give 13. parm[11] (ChgNo) ends up at
                    // parmTemp[12].
                    SqlParameter[] parmTemp = new SqlParameter[13];
                    if (parm.Length > 0)
                        parm.CopyTo(parmTemp, 1);
                    
                    parmTemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parmTemp[0].Direction = ParameterDirection.ReturnValue;
                    
                    // On success, the DataTable and Hashtable from this call are both passed into
                    // CRunReturn.
                    v_dt_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_270189", parmTemp, v_connection, v_transaction, ref v_ht_result);
                }
                catch (Exception e)
                {
                    v_success = false;
                    v_error_msg = e.Message;
                }
            }
            else
            {
                SqlParameter[] parmTemp = new SqlParameter[13];
                if (parm.Length > 0)
                    parm.CopyTo(parmTemp, 1);
                
                parmTemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parmTemp[0].Direction = ParameterDirection.ReturnValue;
                
                try
                {
                    // The edit result supplies only the Hashtable; the DataTable in the result
                    // stays empty.
                    v_ht_result = CSqlServerDataEditAcess.Instance().Run("FTSP_270189", parmTemp, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_success = false;
                    v_error_msg = e.Message;
                }
            }

            // 步骤3：构建返回结果
            CRunReturn v_runreturn = new CRunReturn(v_success, v_error_msg, v_dt_result, v_ht_result);

            // Same rollback rule as above: only on failure, and only while the transaction is
            // still open.
            if (!v_runreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return v_runreturn;
        }
        #endregion

        #region FTSP_270195
        /// <summary>
        /// 执行 FTSP_270195 查询（重载方法-自动管理连接/事务）
        /// </summary>
        /// <param name="v_para">参数对象</param>
        /// <returns>执行结果</returns>
        public CRunReturn Run(CPara_270195 v_para)
        {
            // Opens its own connection and transaction for one query call and commits only when
            // the query succeeds.
            using (SqlConnection connnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connnection.Open();

                SqlTransaction transaction = connnection.BeginTransaction();

                CRunReturn runreturn = Run(v_para, connnection, transaction);

                // Even a pure read commits here so the transaction is ended; a failed read was
                // already rolled back by the inner Run.
                if (runreturn.IsSuccess)
                {
                    transaction.Commit();
                }

                return runreturn;
            }
        }

        /// <summary>
        /// 执行 FTSP_270195 查询（外部传入连接/事务）
        /// </summary>
        /// <param name="v_para">参数对象</param>
        /// <param name="v_connection">数据库连接（外部传入）</param>
        /// <param name="v_transaction">事务对象（外部传入）</param>
        /// <returns>执行结果</returns>
        public CRunReturn Run(CPara_270195 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // FTSP_270195 takes no EditMode, so this flag is fixed to true and never read from the
            // parameter object.
            bool v_isqueryproc = true;
            DataTable v_dt_result = new DataTable();
            Hashtable v_ht_result = new Hashtable();
            bool v_success = true;
            string v_error_msg = "";

            // 步骤1：构建SQL参数
            SqlParameter[] parm = new SqlParameter[4];
            // The four parameters start at index 0 with ModuleId, since there is no EditMode slot
            // in front.
            parm[0] = new SqlParameter("@ModuleId", v_para.ParaDescription["ModuleId", ParameterDirection.Input].DataType);
            parm[0].Direction = v_para.ParaDescription["ModuleId", ParameterDirection.Input].IoType;
            parm[0].Value = v_para.ModuleId;

            parm[1] = new SqlParameter("@TableName", v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
            parm[1].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
            parm[1].Value = v_para.TableName;

            parm[2] = new SqlParameter("@KeyField", v_para.ParaDescription["KeyField", ParameterDirection.Input].DataType);
            parm[2].Direction = v_para.ParaDescription["KeyField", ParameterDirection.Input].IoType;
            parm[2].Value = v_para.KeyField;

            parm[3] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
            parm[3].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            parm[3].Value = v_para.FieldName;

            // 步骤2：执行存储过程（查询）
            if (v_isqueryproc)
            {
                try
                {
                    // Four parameters plus the return slot give 5; parm[3] (FieldName) lands at
                    // parmTemp[4].
                    SqlParameter[] parmTemp = new SqlParameter[5];
                    if (parm.Length > 0)
                        parm.CopyTo(parmTemp, 1);
                    
                    parmTemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parmTemp[0].Direction = ParameterDirection.ReturnValue;
                    
                    // The result rows come back as the DataTable in CRunReturn; any extra values
                    // the accessor adds go into v_ht_result.
                    v_dt_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_270195", parmTemp, v_connection, v_transaction, ref v_ht_result);
                }
                catch (Exception e)
                {
                    v_success = false;
                    v_error_msg = e.Message;
                }
            }
            else
            {
                SqlParameter[] parmTemp = new SqlParameter[5];
                if (parm.Length > 0)
                    parm.CopyTo(parmTemp, 1);
                
                parmTemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parmTemp[0].Direction = ParameterDirection.ReturnValue;
                
                try
                {
                    v_ht_result = CSqlServerDataEditAcess.Instance().Run("FTSP_270195", parmTemp, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_success = false;
                    v_error_msg = e.Message;
                }
            }

            // 步骤3：构建返回结果
            CRunReturn v_runreturn = new CRunReturn(v_success, v_error_msg, v_dt_result, v_ht_result);

            // A failed query rolls back the supplied transaction as well, so a caller that shares
            // it loses all earlier work in it.
            if (!v_runreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return v_runreturn;
        }
        #endregion

        #region FTSP_270196
        /// <summary>
        /// 执行 FTSP_270196 查询/操作（重载方法-自动管理连接/事务）
        /// </summary>
        /// <param name="v_para">参数对象</param>
        /// <returns>执行结果</returns>
        public CRunReturn Run(CPara_270196 v_para)
        {
            // Same wrapper pattern: one connection and transaction per call, with a commit only
            // when the inner Run reports success.
            using (SqlConnection connnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connnection.Open();

                SqlTransaction transaction = connnection.BeginTransaction();

                CRunReturn runreturn = Run(v_para, connnection, transaction);

                if (runreturn.IsSuccess)
                {
                    transaction.Commit();
                }

                return runreturn;
            }
        }

        /// <summary>
        /// 执行 FTSP_270196 查询/操作（外部传入连接/事务）
        /// </summary>
        /// <param name="v_para">参数对象</param>
        /// <param name="v_connection">数据库连接（外部传入）</param>
        /// <param name="v_transaction">事务对象（外部传入）</param>
        /// <returns>执行结果</returns>
        public CRunReturn Run(CPara_270196 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // FTSP_270196 has five parameters, with EditMode first as in the FTSP_270188 and
            // FTSP_270189 calls.
            bool v_isqueryproc = false;
            DataTable v_dt_result = new DataTable();
            Hashtable v_ht_result = new Hashtable();
            bool v_success = true;
            string v_error_msg = "";

            // 步骤1：构建SQL参数
            SqlParameter[] parm = new SqlParameter[5];
            // EditMode 0 reads through the query accessor; other values run the procedure as an
            // edit.
            if (v_para.EditMode == 0)
            {
                v_isqueryproc = true;
            }
            parm[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            parm[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parm[0].Value = v_para.EditMode;

            parm[1] = new SqlParameter("@ModuleId", v_para.ParaDescription["ModuleId", ParameterDirection.Input].DataType);
            parm[1].Direction = v_para.ParaDescription["ModuleId", ParameterDirection.Input].IoType;
            parm[1].Value = v_para.ModuleId;

            parm[2] = new SqlParameter("@BIllId", v_para.ParaDescription["BIllId", ParameterDirection.Input].DataType);
            parm[2].Direction = v_para.ParaDescription["BIllId", ParameterDirection.Input].IoType;
            parm[2].Value = v_para.BIllId;

            parm[3] = new SqlParameter("@ChgNo", v_para.ParaDescription["ChgNo", ParameterDirection.Input].DataType);
            parm[3].Direction = v_para.ParaDescription["ChgNo", ParameterDirection.Input].IoType;
            parm[3].Value = v_para.ChgNo;

            // Kind is the last parameter, so after the shift by one it lands in the last slot,
            // parmTemp[5].
            parm[4] = new SqlParameter("@Kind", v_para.ParaDescription["Kind", ParameterDirection.Input].DataType);
            parm[4].Direction = v_para.ParaDescription["Kind", ParameterDirection.Input].IoType;
            parm[4].Value = v_para.Kind;

            // 步骤2：执行存储过程（区分查询/操作）
            if (v_isqueryproc)
            {
                try
                {
                    // Five parameters plus the return slot give 6; parm[0] (EditMode) moves to
                    // parmTemp[1].
                    SqlParameter[] parmTemp = new SqlParameter[6];
                    if (parm.Length > 0)
                        parm.CopyTo(parmTemp, 1);
                    
                    parmTemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parmTemp[0].Direction = ParameterDirection.ReturnValue;
                    
                    v_dt_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_270196", parmTemp, v_connection, v_transaction, ref v_ht_result);
                }
                catch (Exception e)
                {
                    v_success = false;
                    v_error_msg = e.Message;
                }
            }
            else
            {
                SqlParameter[] parmTemp = new SqlParameter[6];
                if (parm.Length > 0)
                    parm.CopyTo(parmTemp, 1);
                
                parmTemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parmTemp[0].Direction = ParameterDirection.ReturnValue;
                
                try
                {
                    // The edit path returns only the Hashtable, so the DataTable in the result
                    // stays the empty default.
                    v_ht_result = CSqlServerDataEditAcess.Instance().Run("FTSP_270196", parmTemp, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_success = false;
                    v_error_msg = e.Message;
                }
            }

            // 步骤3：构建返回结果
            CRunReturn v_runreturn = new CRunReturn(v_success, v_error_msg, v_dt_result, v_ht_result);

            // The shared transaction is rolled back on failure only, and only while it is still
            // live.
            if (!v_runreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return v_runreturn;
        }
        #endregion

        #region FTSP_270200
        /// <summary>
        /// 执行 FTSP_270200（重载方法-自动管理连接/事务）
        /// </summary>
        /// <param name="v_para">参数对象</param>
        /// <returns>执行结果</returns>
        public CRunReturn Run(CPara_270200 v_para)
        {
            // Runs FTSP_270200 in its own connection and transaction. Parameter building and the
            // procedure call are delegated to the three-argument overload taking a CPara_270200.
            using (SqlConnection connnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connnection.Open();

                SqlTransaction transaction = connnection.BeginTransaction();

                // Procedure errors are reported through IsSuccess, not thrown, so the decision
                // below depends only on the returned flag.
                CRunReturn runreturn = Run(v_para, connnection, transaction);

                // Commit only on success; on failure, rollback is left to the three-argument
                // overload.
                if (runreturn.IsSuccess)
                {
                    transaction.Commit();
                }

                // The connection is disposed as this return leaves the using block, so the
                // returned CRunReturn must not rely on it still being open.
                return runreturn;
            }
        }
        #endregion
    }
}
