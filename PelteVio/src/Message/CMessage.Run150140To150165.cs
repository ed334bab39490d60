/*
 * Runs a set of message and notice stored procedures through Run overloads that come in two
 * shapes: a worker that takes a caller's connection and transaction, and a wrapper that opens its
 * own. A worker turns the fields of its parameter object into SqlParameters, typing each one by
 * looking its name and direction up in ParaDescription. It then puts an Int return-value parameter
 * in front and passes the array to the query helper, which yields a DataTable, or to the edit
 * helper, which yields a Hashtable. An exception from the helper becomes a failed CRunReturn
 * carrying the exception message, and a failed result rolls back the transaction while it is still
 * live. A wrapper builds a connection from the current environment's connection string, begins a
 * transaction, calls the matching worker and commits only on success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Message
{
    public partial class CMessage
    {


        /// <summary>
        /// 通知公告更新
        /// </summary>
        public CRunReturn Run(CPara_150140 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Chooses between the two helper calls below. It starts false and is set only when
            // EditMode is 0, so every other EditMode value, negative ones included, takes the edit
            // path.
            bool b_queryExec = false;
            // Stays this empty table when the edit path runs or when the query call throws, and is
            // handed back in the result either way.
            DataTable v_ModuleData = new DataTable();
            // The chosen helper fills or replaces this Hashtable. If the edit helper throws, the
            // result carries this empty Hashtable.
            Hashtable v_ModuleHashData = new Hashtable();
            // Passed into CRunReturn, whose IsSuccess the rollback check below and the wrappers
            // read.
            bool v_IsSuccess = true;
            // Holds the caught exception's Message on failure and stays empty on success.
            string v_UnitMessage = "";

            // Five input slots in the order the procedure call receives them. The array built for
            // the call is one slot longer because slot 0 is kept for the return value.
            SqlParameter[] v_sqlInputPara = new SqlParameter[5];
            // ParaDescription is indexed by parameter name together with a direction. It supplies
            // the type given to the constructor and the Direction (IoType), so the name and
            // direction used here must be the ones it describes.
            v_sqlInputPara[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[0].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[0].Value = v_para.ID;
            v_sqlInputPara[1] = new SqlParameter("@PreDays", v_para.ParaDescription["PreDays", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[1].Direction = v_para.ParaDescription["PreDays", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[1].Value = v_para.PreDays;
            v_sqlInputPara[2] = new SqlParameter("@NextDays", v_para.ParaDescription["NextDays", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[2].Direction = v_para.ParaDescription["NextDays", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[2].Value = v_para.NextDays;
            v_sqlInputPara[3] = new SqlParameter("@Status", v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[3].Direction = v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[3].Value = v_para.Status;

            // EditMode 0 selects the query helper. The same value is also sent as @EditMode in
            // slot 4, so the procedure sees the mode that picked the helper.
            if (v_para.EditMode == 0)
            {
                b_queryExec = true;
            }
            v_sqlInputPara[4] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[4].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[4].Value = v_para.EditMode;

            if (b_queryExec)//查询
            {
                try
                {
                    // Example: ID, PreDays, NextDays, Status and EditMode land in slots 1 to 5 of
                    // this six-slot array, which leaves slot 0 for the return value set next.
                    SqlParameter[] v_spOutputParaInfo = new SqlParameter[6];

                    if (v_sqlInputPara.Length > 0)
                    {
                        // CopyTo copies references, so the SqlParameter objects built above are
                        // the ones bound to the call.
                        v_sqlInputPara.CopyTo(v_spOutputParaInfo, 1);
                    }
                    // The procedure's RETURN value lands in this Int parameter. SqlClient matches
                    // a ReturnValue parameter by its direction, not by its name.
                    v_spOutputParaInfo[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_spOutputParaInfo[0].Direction = ParameterDirection.ReturnValue;
                    // The query helper returns the rows as a DataTable and receives the hashtable
                    // by reference, so it may fill or replace it.
                    v_ModuleData = CSqlServerDataQueryAcess.Instance().Run("FTSP_150140", v_spOutputParaInfo, v_connection, v_transaction, ref v_ModuleHashData);
                }
                catch (Exception v_er)
                {
                    // Any exception from building the array or running the query becomes a failed
                    // result instead of propagating, and the rollback below then runs.
                    v_IsSuccess = false;
                    v_UnitMessage = v_er.Message;
                }
            }
            else//编辑
            {

                // Same layout as the query branch: return value in slot 0 and the five inputs
                // shifted to slots 1 to 5.
                SqlParameter[] v_spOutputParaInfo = new SqlParameter[6];

                if (v_sqlInputPara.Length > 0)
                {
                    v_sqlInputPara.CopyTo(v_spOutputParaInfo, 1);
                }
                v_spOutputParaInfo[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_spOutputParaInfo[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit helper returns only a Hashtable, which replaces the empty one. On
                    // this path v_ModuleData stays an empty table.
                    v_ModuleHashData = CSqlServerDataEditAcess.Instance().Run("FTSP_150140", v_spOutputParaInfo, v_connection, v_transaction);
                }
                catch (Exception v_er)
                {
                    // Only the helper call is guarded here, unlike the query branch. A failure is
                    // recorded the same way and triggers the rollback below.
                    v_IsSuccess = false;
                    v_UnitMessage = v_er.Message;
                }
            }
            // Carries the success flag, message, table and hashtable exactly as the branch that
            // ran left them.
            CRunReturn v_ret = new CRunReturn(v_IsSuccess, v_UnitMessage, v_ModuleData, v_ModuleHashData);

            // Rollback happens inside the worker, so a caller that supplied its own transaction
            // gets it back already rolled back after a failure.
            if (v_ret.IsSuccess == false)
            {
                //Rollback
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // SqlTransaction.Connection is null once the transaction has been committed or
                    // rolled back. The check above therefore skips a Rollback that would throw on
                    // a finished transaction, and it skips a null transaction entirely.
                    v_transaction.Rollback();
                }
            }
            // Failures reach the caller only through this object, because the exceptions caught
            // above are not rethrown.
            return v_ret;
        }

        /// <summary>
        /// 通知公告查询,查询模板
        /// </summary>
        public CRunReturn Run(CPara_150142 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Fixed to true, so this worker always calls the query helper with FTSP_150142.
            bool b_queryExec = true;
            DataTable v_ModuleData = new DataTable();
            Hashtable v_ModuleHashData = new Hashtable();
            bool v_IsSuccess = true;
            string v_UnitMessage = "";

            // Thirteen inputs, from ID to CreateTime. The call array below has fourteen slots
            // because slot 0 holds the return value.
            SqlParameter[] v_sqlInputPara = new SqlParameter[13];
            v_sqlInputPara[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[0].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[0].Value = v_para.ID;
            v_sqlInputPara[1] = new SqlParameter("@LocalIP", v_para.ParaDescription["LocalIP", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[1].Direction = v_para.ParaDescription["LocalIP", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[1].Value = v_para.LocalIP;
            v_sqlInputPara[2] = new SqlParameter("@ComputerName", v_para.ParaDescription["ComputerName", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[2].Direction = v_para.ParaDescription["ComputerName", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[2].Value = v_para.ComputerName;
            v_sqlInputPara[3] = new SqlParameter("@RemoteIP", v_para.ParaDescription["RemoteIP", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[3].Direction = v_para.ParaDescription["RemoteIP", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[3].Value = v_para.RemoteIP;
            v_sqlInputPara[4] = new SqlParameter("@Direction", v_para.ParaDescription["Direction", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[4].Direction = v_para.ParaDescription["Direction", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[4].Value = v_para.Direction;
            v_sqlInputPara[5] = new SqlParameter("@Protocal", v_para.ParaDescription["Protocal", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[5].Direction = v_para.ParaDescription["Protocal", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[5].Value = v_para.Protocal;
            v_sqlInputPara[6] = new SqlParameter("@ProcessName", v_para.ParaDescription["ProcessName", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[6].Direction = v_para.ParaDescription["ProcessName", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[6].Value = v_para.ProcessName;
            v_sqlInputPara[7] = new SqlParameter("@SelfAccount", v_para.ParaDescription["SelfAccount", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[7].Direction = v_para.ParaDescription["SelfAccount", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[7].Value = v_para.SelfAccount;
            v_sqlInputPara[8] = new SqlParameter("@SelfAccoName", v_para.ParaDescription["SelfAccoName", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[8].Direction = v_para.ParaDescription["SelfAccoName", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[8].Value = v_para.SelfAccoName;
            v_sqlInputPara[9] = new SqlParameter("@CustAccount", v_para.ParaDescription["CustAccount", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[9].Direction = v_para.ParaDescription["CustAccount", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[9].Value = v_para.CustAccount;
            v_sqlInputPara[10] = new SqlParameter("@CustAccoName", v_para.ParaDescription["CustAccoName", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[10].Direction = v_para.ParaDescription["CustAccoName", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[10].Value = v_para.CustAccoName;
            v_sqlInputPara[11] = new SqlParameter("@Content", v_para.ParaDescription["Content", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[11].Direction = v_para.ParaDescription["Content", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[11].Value = v_para.Content;
            v_sqlInputPara[12] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[12].Direction = v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.Input].IoType;
            // A blank or whitespace-only CreateTime, or any value containing the sentinel date
            // string, is sent as SQL NULL. Example: "  " trims to "" and becomes DBNull. A null
            // CreateTime throws from Trim here, before any try block, so that exception reaches
            // the caller without the rollback below.
            if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                v_sqlInputPara[12].Value = System.DBNull.Value;
            }
            else
            {
                // Any other value is sent as given, without the trimming used in the test above.
                v_sqlInputPara[12].Value = v_para.CreateTime;
            }

            if (b_queryExec)//查询编辑
            {
                try
                {
                    // Example: ID, input slot 0, goes to slot 1, and CreateTime, input slot 12,
                    // goes to slot 13.
                    SqlParameter[] v_spOutputParaInfo = new SqlParameter[14];

                    if (v_sqlInputPara.Length > 0)
                    {
                        v_sqlInputPara.CopyTo(v_spOutputParaInfo, 1);
                    }
                    v_spOutputParaInfo[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_spOutputParaInfo[0].Direction = ParameterDirection.ReturnValue;
                    // Rows come back as the DataTable, and the hashtable is handed over by
                    // reference alongside it for the helper to use.
                    v_ModuleData = CSqlServerDataQueryAcess.Instance().Run("FTSP_150142", v_spOutputParaInfo, v_connection, v_transaction, ref v_ModuleHashData);
                }
                catch (Exception v_er)
                {
                    // The query failure is recorded in the result rather than thrown, and it leads
                    // to the rollback check below.
                    v_IsSuccess = false;
                    v_UnitMessage = v_er.Message;
                }
            }
            else//编辑
            {

                SqlParameter[] v_spOutputParaInfo = new SqlParameter[14];

                if (v_sqlInputPara.Length > 0)
                {
                    v_sqlInputPara.CopyTo(v_spOutputParaInfo, 1);
                }
                v_spOutputParaInfo[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_spOutputParaInfo[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    v_ModuleHashData = CSqlServerDataEditAcess.Instance().Run("FTSP_150142", v_spOutputParaInfo, v_connection, v_transaction);
                }
                catch (Exception v_er)
                {
                    v_IsSuccess = false;
                    v_UnitMessage = v_er.Message;
                }
            }
            // On the query path both the table and the hashtable can carry data into the result.
            CRunReturn v_ret = new CRunReturn(v_IsSuccess, v_UnitMessage, v_ModuleData, v_ModuleHashData);

            if (v_ret.IsSuccess == false)
            {
                //Rollback
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // Runs only while the transaction is still live; see the matching check in the
                    // other workers.
                    v_transaction.Rollback();
                }
            }
            return v_ret;
        }

        /// <summary>
        /// 通知公告查询
        /// </summary>
        public CRunReturn Run(CPara_150142 v_para)
        {
            // Assigned only inside the using block. If Open or BeginTransaction throws, the
            // exception leaves this method and nothing is returned.
            CRunReturn v_ret;
            // The connection string is read from CEnvironment's current settings on each call. The
            // using block disposes the connection whatever the outcome.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction is not disposed explicitly. It ends with the commit below, with
                // the worker's rollback, or when the connection is disposed.
                System.Data.SqlClient.SqlTransaction v_tran = v_connection.BeginTransaction();

                // Calls the three-argument overload for the same parameter type, which rolls back
                // by itself if the procedure call fails.
                v_ret = Run(v_para, v_connection, v_tran);

                if (v_ret.IsSuccess)
                {
                    // Commits only on success. On failure the worker has already rolled back, so
                    // there is nothing left to commit.
                    v_tran.Commit();
                }
            }
            return v_ret;
        }
        /// <summary>
        /// 通知公告更新
        /// </summary>
        public CRunReturn Run(CPara_150143 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Fixed to true: FTSP_150143 always goes through the query helper.
            bool b_queryExec = true;
            DataTable v_ModuleData = new DataTable();
            Hashtable v_ModuleHashData = new Hashtable();
            bool v_IsSuccess = true;
            string v_UnitMessage = "";

            // Two plain inputs plus @CustName, which is described under ReturnValue rather than
            // Input and gets no Value.
            SqlParameter[] v_sqlInputPara = new SqlParameter[3];
            v_sqlInputPara[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[0].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[0].Value = v_para.OpCode;
            v_sqlInputPara[1] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[1].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[1].Value = v_para.CustID;
            // The lookup key uses ParameterDirection.ReturnValue, so ParaDescription must describe
            // CustName with that direction. Its Direction then comes from IoType, and no Value is
            // assigned before the call.
            v_sqlInputPara[2] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", System.Data.ParameterDirection.ReturnValue].DataType);
            v_sqlInputPara[2].Direction = v_para.ParaDescription["CustName", System.Data.ParameterDirection.ReturnValue].IoType;

            if (b_queryExec)//查询
            {
                try
                {
                    // Four slots: the Int return value at 0, then OpCode, CustID and CustName at 1
                    // to 3.
                    SqlParameter[] v_spOutputParaInfo = new SqlParameter[4];

                    if (v_sqlInputPara.Length > 0)
                    {
                        v_sqlInputPara.CopyTo(v_spOutputParaInfo, 1);
                    }
                    v_spOutputParaInfo[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_spOutputParaInfo[0].Direction = ParameterDirection.ReturnValue;
                    // This method reads nothing back from the SqlParameter objects itself; only
                    // the table and hashtable reach the result.
                    v_ModuleData = CSqlServerDataQueryAcess.Instance().Run("FTSP_150143", v_spOutputParaInfo, v_connection, v_transaction, ref v_ModuleHashData);
                }
                catch (Exception v_er)
                {
                    // Stores the exception text for the caller and marks the run as failed.
                    v_IsSuccess = false;
                    v_UnitMessage = v_er.Message;
                }
            }
            else//编辑
            {

                SqlParameter[] v_spOutputParaInfo = new SqlParameter[4];

                if (v_sqlInputPara.Length > 0)
                {
                    v_sqlInputPara.CopyTo(v_spOutputParaInfo, 1);
                }
                v_spOutputParaInfo[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_spOutputParaInfo[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    v_ModuleHashData = CSqlServerDataEditAcess.Instance().Run("FTSP_150143", v_spOutputParaInfo, v_connection, v_transaction);
                }
                catch (Exception v_er)
                {
                    v_IsSuccess = false;
                    v_UnitMessage = v_er.Message;
                }
            }
            CRunReturn v_ret = new CRunReturn(v_IsSuccess, v_UnitMessage, v_ModuleData, v_ModuleHashData);

            if (v_ret.IsSuccess == false)
            {
                //Rollback
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // Skipped if the transaction is already finished or missing.
                    v_transaction.Rollback();
                }
            }
            return v_ret;
        }

        /// <summary>
        /// 通知公告更新
        /// </summary>
        public CRunReturn Run(CPara_150143 v_para)
        {
            // Follows the same open, begin, run and commit-on-success sequence as the CPara_150142
            // wrapper.
            CRunReturn v_ret;
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_tran = v_connection.BeginTransaction();

                // Any failure is already rolled back inside the worker before control returns
                // here.
                v_ret = Run(v_para, v_connection, v_tran);

                if (v_ret.IsSuccess)
                {
                    // Nothing is committed unless the FTSP_150143 call finished without an
                    // exception.
                    v_tran.Commit();
                }
            }
            return v_ret;
        }
        /// <summary>
        /// 通知公告IP更新
        /// </summary>
        public CRunReturn Run(CPara_150151 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Fixed to false, so FTSP_150151 always runs through the edit helper and the returned
            // table is empty.
            bool b_queryExec = false;
            DataTable v_ModuleData = new DataTable();
            Hashtable v_ModuleHashData = new Hashtable();
            bool v_IsSuccess = true;
            string v_UnitMessage = "";

            // Two inputs: Protocal as a plain input, and AllIPS looked up and sent as InputOutput,
            // so the procedure receives the current AllIPS value and may write one back.
            SqlParameter[] v_sqlInputPara = new SqlParameter[2];
            v_sqlInputPara[0] = new SqlParameter("@Protocal", v_para.ParaDescription["Protocal", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[0].Direction = v_para.ParaDescription["Protocal", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[0].Value = v_para.Protocal;
            // AllIPS is looked up under InputOutput, not Input, so ParaDescription must hold it
            // under that direction.
            v_sqlInputPara[1] = new SqlParameter("@AllIPS", v_para.ParaDescription["AllIPS", System.Data.ParameterDirection.InputOutput].DataType);
            v_sqlInputPara[1].Direction = v_para.ParaDescription["AllIPS", System.Data.ParameterDirection.InputOutput].IoType;
            v_sqlInputPara[1].Value = v_para.AllIPS;

            if (b_queryExec)//查询
            {
                try
                {
                    SqlParameter[] v_spOutputParaInfo = new SqlParameter[3];

                    if (v_sqlInputPara.Length > 0)
                    {
                        v_sqlInputPara.CopyTo(v_spOutputParaInfo, 1);
                    }
                    v_spOutputParaInfo[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_spOutputParaInfo[0].Direction = ParameterDirection.ReturnValue;
                    v_ModuleData = CSqlServerDataQueryAcess.Instance().Run("FTSP_150151", v_spOutputParaInfo, v_connection, v_transaction, ref v_ModuleHashData);
                }
                catch (Exception v_er)
                {
                    v_IsSuccess = false;
                    v_UnitMessage = v_er.Message;
                }
            }
            else//编辑
            {

                // Three slots: the return value, then Protocal and AllIPS.
                SqlParameter[] v_spOutputParaInfo = new SqlParameter[3];

                if (v_sqlInputPara.Length > 0)
                {
                    v_sqlInputPara.CopyTo(v_spOutputParaInfo, 1);
                }
                v_spOutputParaInfo[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_spOutputParaInfo[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The helper's Hashtable becomes the result's hash data, while the DataTable
                    // passed on is the empty one created above.
                    v_ModuleHashData = CSqlServerDataEditAcess.Instance().Run("FTSP_150151", v_spOutputParaInfo, v_connection, v_transaction);
                }
                catch (Exception v_er)
                {
                    // The exception text goes into the result, and the transaction is rolled back
                    // below.
                    v_IsSuccess = false;
                    v_UnitMessage = v_er.Message;
                }
            }
            CRunReturn v_ret = new CRunReturn(v_IsSuccess, v_UnitMessage, v_ModuleData, v_ModuleHashData);

            if (v_ret.IsSuccess == false)
            {
                //Rollback
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // Skipped when the transaction is null or has already been completed.
                    v_transaction.Rollback();
                }
            }
            return v_ret;
        }

        /// <summary>
        /// 通知公告IP更新
        /// </summary>
        public CRunReturn Run(CPara_150151 v_para)
        {
            // Owns its connection and transaction for the length of one FTSP_150151 call.
            CRunReturn v_ret;
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_tran = v_connection.BeginTransaction();

                // The worker decides success, and only that flag decides the commit.
                v_ret = Run(v_para, v_connection, v_tran);

                if (v_ret.IsSuccess)
                {
                    // A failed run leaves nothing to commit, because the worker has already rolled
                    // back.
                    v_tran.Commit();
                }
            }
            return v_ret;
        }
        /// <summary>
        /// 消息任务类型定义更新
        /// </summary>
        public CRunReturn Run(CPara_150155 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Fixed to false: FTSP_150155 always goes through the edit helper.
            bool b_queryExec = false;
            DataTable v_ModuleData = new DataTable();
            Hashtable v_ModuleHashData = new Hashtable();
            bool v_IsSuccess = true;
            string v_UnitMessage = "";

            // MsgTaskType and IsUse, both plain inputs, follow the return-value slot in that
            // order.
            SqlParameter[] v_sqlInputPara = new SqlParameter[2];
            v_sqlInputPara[0] = new SqlParameter("@MsgTaskType", v_para.ParaDescription["MsgTaskType", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[0].Direction = v_para.ParaDescription["MsgTaskType", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[0].Value = v_para.MsgTaskType;
            v_sqlInputPara[1] = new SqlParameter("@IsUse", v_para.ParaDescription["IsUse", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[1].Direction = v_para.ParaDescription["IsUse", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[1].Value = v_para.IsUse;

            if (b_queryExec)//查询
            {
                try
                {
                    SqlParameter[] v_spOutputParaInfo = new SqlParameter[3];

                    if (v_sqlInputPara.Length > 0)
                    {
                        v_sqlInputPara.CopyTo(v_spOutputParaInfo, 1);
                    }
                    v_spOutputParaInfo[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_spOutputParaInfo[0].Direction = ParameterDirection.ReturnValue;
                    v_ModuleData = CSqlServerDataQueryAcess.Instance().Run("FTSP_150155", v_spOutputParaInfo, v_connection, v_transaction, ref v_ModuleHashData);
                }
                catch (Exception v_er)
                {
                    v_IsSuccess = false;
                    v_UnitMessage = v_er.Message;
                }
            }
            else//编辑
            {

                // Example: MsgTaskType ends up in slot 1 and IsUse in slot 2 of this three-slot
                // array.
                SqlParameter[] v_spOutputParaInfo = new SqlParameter[3];

                if (v_sqlInputPara.Length > 0)
                {
                    v_sqlInputPara.CopyTo(v_spOutputParaInfo, 1);
                }
                v_spOutputParaInfo[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_spOutputParaInfo[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // Only a Hashtable comes back from the edit helper, so the result's table
                    // stays empty.
                    v_ModuleHashData = CSqlServerDataEditAcess.Instance().Run("FTSP_150155", v_spOutputParaInfo, v_connection, v_transaction);
                }
                catch (Exception v_er)
                {
                    // Failure is captured here, which lets the method still return a CRunReturn.
                    v_IsSuccess = false;
                    v_UnitMessage = v_er.Message;
                }
            }
            CRunReturn v_ret = new CRunReturn(v_IsSuccess, v_UnitMessage, v_ModuleData, v_ModuleHashData);

            if (v_ret.IsSuccess == false)
            {
                //Rollback
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // Rolls back only a transaction that is still attached to a connection.
                    v_transaction.Rollback();
                }
            }
            return v_ret;
        }

        /// <summary>
        /// 消息任务类型定义更新
        /// </summary>
        public CRunReturn Run(CPara_150155 v_para)
        {
            // Wrapper for CPara_150155 that opens a connection, starts a transaction, runs the
            // worker and commits on success.
            CRunReturn v_ret;
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_tran = v_connection.BeginTransaction();

                v_ret = Run(v_para, v_connection, v_tran);

                if (v_ret.IsSuccess)
                {
                    // Reached only when FTSP_150155 ran without an exception.
                    v_tran.Commit();
                }
            }
            return v_ret;
        }
        /// <summary>
        /// 消息修改状态
        /// </summary>
        public CRunReturn Run(CPara_150156 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Fixed to false, so only the edit call with FTSP_150156 runs.
            bool b_queryExec = false;
            DataTable v_ModuleData = new DataTable();
            Hashtable v_ModuleHashData = new Hashtable();
            bool v_IsSuccess = true;
            string v_UnitMessage = "";

            // A single input, OpCode. With the return value, the call array holds two parameters.
            SqlParameter[] v_sqlInputPara = new SqlParameter[1];
            v_sqlInputPara[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[0].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[0].Value = v_para.OpCode;

            if (b_queryExec)//查询
            {
                try
                {
                    SqlParameter[] v_spOutputParaInfo = new SqlParameter[2];

                    if (v_sqlInputPara.Length > 0)
                    {
                        v_sqlInputPara.CopyTo(v_spOutputParaInfo, 1);
                    }
                    v_spOutputParaInfo[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_spOutputParaInfo[0].Direction = ParameterDirection.ReturnValue;
                    v_ModuleData = CSqlServerDataQueryAcess.Instance().Run("FTSP_150156", v_spOutputParaInfo, v_connection, v_transaction, ref v_ModuleHashData);
                }
                catch (Exception v_er)
                {
                    v_IsSuccess = false;
                    v_UnitMessage = v_er.Message;
                }
            }
            else//编辑
            {

                SqlParameter[] v_spOutputParaInfo = new SqlParameter[2];

                if (v_sqlInputPara.Length > 0)
                {
                    v_sqlInputPara.CopyTo(v_spOutputParaInfo, 1);
                }
                v_spOutputParaInfo[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_spOutputParaInfo[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit helper's Hashtable replaces the empty one created above.
                    v_ModuleHashData = CSqlServerDataEditAcess.Instance().Run("FTSP_150156", v_spOutputParaInfo, v_connection, v_transaction);
                }
                catch (Exception v_er)
                {
                    // Any exception from the edit call becomes a failed result with its message.
                    v_IsSuccess = false;
                    v_UnitMessage = v_er.Message;
                }
            }
            CRunReturn v_ret = new CRunReturn(v_IsSuccess, v_UnitMessage, v_ModuleData, v_ModuleHashData);

            if (v_ret.IsSuccess == false)
            {
                //Rollback
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // Undoes the caller's transaction when the edit failed and the transaction is
                    // still live.
                    v_transaction.Rollback();
                }
            }
            return v_ret;
        }

        /// <summary>
        /// 消息修改状态
        /// </summary>
        public CRunReturn Run(CPara_150156 v_para)
        {
            // Wrapper that gives one CPara_150156 call its own connection and transaction.
            CRunReturn v_ret;
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_tran = v_connection.BeginTransaction();

                v_ret = Run(v_para, v_connection, v_tran);

                if (v_ret.IsSuccess)
                {
                    // Commits only on success, since the worker has already rolled back any
                    // failure.
                    v_tran.Commit();
                }
            }
            return v_ret;
        }
        /// <summary>
        /// 消息更新
        /// </summary>
        public CRunReturn Run(CPara_150157 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Starts false and becomes true only for EditMode 0, which selects the query helper.
            bool b_queryExec = false;
            DataTable v_ModuleData = new DataTable();
            Hashtable v_ModuleHashData = new Hashtable();
            bool v_IsSuccess = true;
            string v_UnitMessage = "";

            // Four inputs. EditMode comes first here, at slot 0, so it reaches slot 1 in the call
            // array.
            SqlParameter[] v_sqlInputPara = new SqlParameter[4];

            // Checked before any parameter is built. The same EditMode value is then sent as
            // @EditMode.
            if (v_para.EditMode == 0)
            {
                b_queryExec = true;
            }
            v_sqlInputPara[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[0].Value = v_para.EditMode;
            v_sqlInputPara[1] = new SqlParameter("@MsgType", v_para.ParaDescription["MsgType", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[1].Direction = v_para.ParaDescription["MsgType", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[1].Value = v_para.MsgType;
            v_sqlInputPara[2] = new SqlParameter("@ToUser", v_para.ParaDescription["ToUser", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[2].Direction = v_para.ParaDescription["ToUser", System.Data.ParameterDirection.Input].IoType;
            v_sqlInputPara[2].Value = v_para.ToUser;
            v_sqlInputPara[3] = new SqlParameter("@EndDate", v_para.ParaDescription["EndDate", System.Data.ParameterDirection.Input].DataType);
            v_sqlInputPara[3].Direction = v_para.ParaDescription["EndDate", System.Data.ParameterDirection.Input].IoType;
            // An empty, whitespace-only or sentinel-dated EndDate is sent as SQL NULL, the same
            // rule CreateTime follows for 150142. Example: "" becomes DBNull. A null EndDate
            // throws from Trim before any try block.
            if (v_para.EndDate.Trim() == "" || v_para.EndDate.Trim().IndexOf("1900-01-01") != -1)
            {
                v_sqlInputPara[3].Value = System.DBNull.Value;
            }
            else
            {
                // Any other EndDate is passed as the untrimmed string.
                v_sqlInputPara[3].Value = v_para.EndDate;
            }

            if (b_queryExec)//查询
            {
                try
                {
                    // Five slots: the return value, then EditMode, MsgType, ToUser and EndDate.
                    SqlParameter[] v_spOutputParaInfo = new SqlParameter[5];

                    if (v_sqlInputPara.Length > 0)
                    {
                        v_sqlInputPara.CopyTo(v_spOutputParaInfo, 1);
                    }
                    v_spOutputParaInfo[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_spOutputParaInfo[0].Direction = ParameterDirection.ReturnValue;
                    // With EditMode 0 the rows come back as the table and the hashtable is passed
                    // by reference.
                    v_ModuleData = CSqlServerDataQueryAcess.Instance().Run("FTSP_150157", v_spOutputParaInfo, v_connection, v_transaction, ref v_ModuleHashData);
                }
                catch (Exception v_er)
                {
                    // A query failure is kept in the result and leads to the rollback below.
                    v_IsSuccess = false;
                    v_UnitMessage = v_er.Message;
                }
            }
            else//编辑
            {

                SqlParameter[] v_spOutputParaInfo = new SqlParameter[5];

                if (v_sqlInputPara.Length > 0)
                {
                    v_sqlInputPara.CopyTo(v_spOutputParaInfo, 1);
                }
                v_spOutputParaInfo[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_spOutputParaInfo[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // Any non-zero EditMode comes here, and only a Hashtable is returned.
                    v_ModuleHashData = CSqlServerDataEditAcess.Instance().Run("FTSP_150157", v_spOutputParaInfo, v_connection, v_transaction);
                }
                catch (Exception v_er)
                {
                    // An edit failure is recorded the same way as a query failure.
                    v_IsSuccess = false;
                    v_UnitMessage = v_er.Message;
                }
            }
            CRunReturn v_ret = new CRunReturn(v_IsSuccess, v_UnitMessage, v_ModuleData, v_ModuleHashData);

            if (v_ret.IsSuccess == false)
            {
                //Rollback
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // Skipped when the transaction is null or already finished.
                    v_transaction.Rollback();
                }
            }
            return v_ret;
        }

        /// <summary>
        /// 消息更新
        /// </summary>
        public CRunReturn Run(CPara_150157 v_para)
        {
            // Wrapper that runs one FTSP_150157 call in its own connection and transaction.
            CRunReturn v_ret;
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_tran = v_connection.BeginTransaction();

                v_ret = Run(v_para, v_connection, v_tran);

                if (v_ret.IsSuccess)
                {
                    // Commits only after a successful query or edit.
                    v_tran.Commit();
                }
            }
            return v_ret;
        }
        /// <summary>
        /// 根据MSGTaskType生成消息队列(非交易)
        /// </summary>
        public CRunReturn Run(CPara_150165 v_para)
        {
            // Same sequence as the other wrappers: open a connection, start a transaction, run the
            // transactional overload for CPara_150165, and commit only if it reports success.
            CRunReturn v_ret;
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_tran = v_connection.BeginTransaction();

                // Passes this connection and transaction to the three-argument overload taking
                // CPara_150165, and its success decides the commit below.
                v_ret = Run(v_para, v_connection, v_tran);

                if (v_ret.IsSuccess)
                {
                    // Commit is skipped on failure, and the uncommitted transaction ends when the
                    // connection is disposed at the end of the using block.
                    v_tran.Commit();
                }
            }
            // Returned after the using block has closed and disposed the connection.
            return v_ret;
        }
    }
}
