/*
 * Exposes SQL Server stored procedures FTSP_250210, FTSP_250211, FTSP_250213, FTSP_250214,
 * FTSP_250215 and FTSP_250217 as overloads of Run on CPublic, picked by the type of the parameter
 * object passed in. Each three-argument overload copies the object's fields into SqlParameters,
 * taking each type and direction from the object's ParaDescription, and puts an Int return-value
 * parameter at index 0. It then calls either the query accessor, which yields rows plus a value
 * table, or the edit accessor, which yields only the value table. Exceptions from that call become
 * a failed CRunReturn, and an unsuccessful result rolls back the caller's transaction. Each
 * one-argument overload opens its own connection and transaction, delegates to a three-argument
 * overload and commits only on success. A caller that supplies its own transaction must therefore
 * commit it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BranoMex.SDK;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Public
{
    public partial class CPublic
    {
        #region public CRunReturn Run(CPara_250210 v_para, SqlConnection v_connection, SqlTransaction v_transaction) 维护管理表
        /// <summary>
        /// 维护管理表
        /// </summary>
        /// <param name="v_para">ParaDescription中的参数满足的类型: int.Parse() string DateTime.Parse() decimal.Parse()</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_transaction">事务</param>
        /// <returns>DataTable</returns>
        public CRunReturn Run(CPara_250210 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Runs FTSP_250210 on the caller's connection and transaction. Each parameter's SQL
            // type and direction come from the ParaDescription entry with the same field name, so
            // the parameter object and its description must agree on every name used below.
            bool m_isAdd = false;          //是否是增加记录
            // Stays this empty table unless the query path assigns it. Callers therefore get an
            // empty table, not null, on the edit path and after a query that threw.
            DataTable m_retData = new DataTable();
            // Carries output and return values back. The query accessor fills it through its ref
            // argument, and the edit accessor replaces it with the table it returns.
            Hashtable m_retValue = new Hashtable();

            // Only the catch blocks below set this to false. Together with m_errInfo it feeds the
            // CRunReturn built at the end.
            bool m_retOperate = true;           //当前函数执行返回成功
            string m_errInfo = "";              //当前函数的错误信息

            // Thirteen slots, indices 0 to 12, one per field sent to FTSP_250210. The array handed
            // to the accessor is one longer so that index 0 can hold the return-value parameter.
            SqlParameter[] m_sprmParam = new SqlParameter[13];
            // EditMode 0 selects the add path through the query accessor, which returns rows. Any
            // other value, for example 1 or 2, goes through the edit accessor and returns only the
            // value table. The same number is also sent to the procedure as @EditMode.
            if (v_para.EditMode == 0)
            {
                m_isAdd = true;
            }

            //输入参数:退出模式
            m_sprmParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            // These ParaDescription lookups run before any try block. An exception raised by one
            // of them therefore reaches the caller directly, and the rollback at the end of this
            // method does not run for it.
            m_sprmParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            m_sprmParam[0].Value = v_para.EditMode;

            //输入参数:管理ID
            m_sprmParam[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            // Unlike the other fields, @ID uses the ParaDescription entry keyed with
            // ParameterDirection.InputOutput. Its direction is whatever IoType that entry holds.
            m_sprmParam[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            m_sprmParam[1].Value = v_para.ID;

            //输入参数:管理标志
            m_sprmParam[2] = new SqlParameter("@ManageID", v_para.ParaDescription["ManageID", ParameterDirection.Input].DataType);
            m_sprmParam[2].Direction = v_para.ParaDescription["ManageID", ParameterDirection.Input].IoType;
            m_sprmParam[2].Value = v_para.ManageID;

            //输入参数:描述
            m_sprmParam[3] = new SqlParameter("@TableDesc", v_para.ParaDescription["TableDesc", ParameterDirection.Input].DataType);
            m_sprmParam[3].Direction = v_para.ParaDescription["TableDesc", ParameterDirection.Input].IoType;
            m_sprmParam[3].Value = v_para.TableDesc;

            //输入参数:来源表的ID
            m_sprmParam[4] = new SqlParameter("@SourceID", v_para.ParaDescription["SourceID", ParameterDirection.Input].DataType);
            m_sprmParam[4].Direction = v_para.ParaDescription["SourceID", ParameterDirection.Input].IoType;
            m_sprmParam[4].Value = v_para.SourceID;

            //输入参数:物性类型:1历史性质;2计价性质;3单据性质;4基本内码;5容量控制;6状态管理
            m_sprmParam[5] = new SqlParameter("@PropertyType", v_para.ParaDescription["PropertyType", ParameterDirection.Input].DataType);
            m_sprmParam[5].Direction = v_para.ParaDescription["PropertyType", ParameterDirection.Input].IoType;
            m_sprmParam[5].Value = v_para.PropertyType;

            //输入参数:来源表的管理号
            m_sprmParam[6] = new SqlParameter("@SourceManageID", v_para.ParaDescription["SourceManageID", ParameterDirection.Input].DataType);
            m_sprmParam[6].Direction = v_para.ParaDescription["SourceManageID", ParameterDirection.Input].IoType;
            m_sprmParam[6].Value = v_para.SourceManageID;

            //输入参数:物性类型文本
            m_sprmParam[7] = new SqlParameter("@PropertyTypeName", v_para.ParaDescription["PropertyTypeName", ParameterDirection.Input].DataType);
            m_sprmParam[7].Direction = v_para.ParaDescription["PropertyTypeName", ParameterDirection.Input].IoType;
            m_sprmParam[7].Value = v_para.PropertyTypeName;

            //输入参数:物性类型描述
            m_sprmParam[8] = new SqlParameter("@PropertyDesc", v_para.ParaDescription["PropertyDesc", ParameterDirection.Input].DataType);
            m_sprmParam[8].Direction = v_para.ParaDescription["PropertyDesc", ParameterDirection.Input].IoType;
            m_sprmParam[8].Value = v_para.PropertyDesc;

            //输入参数:业务系统ID
            m_sprmParam[9] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            m_sprmParam[9].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            m_sprmParam[9].Value = v_para.ModuleID;

            //输入参数:业务条件
            m_sprmParam[10] = new SqlParameter("@OuterCondition", v_para.ParaDescription["OuterCondition", ParameterDirection.Input].DataType);
            m_sprmParam[10].Direction = v_para.ParaDescription["OuterCondition", ParameterDirection.Input].IoType;
            m_sprmParam[10].Value = v_para.OuterCondition;

            //输入参数:管理名称
            m_sprmParam[11] = new SqlParameter("@PropertyName", v_para.ParaDescription["PropertyName", ParameterDirection.Input].DataType);
            m_sprmParam[11].Direction = v_para.ParaDescription["PropertyName", ParameterDirection.Input].IoType;
            m_sprmParam[11].Value = v_para.PropertyName;

            //输入参数:排序ID
            m_sprmParam[12] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            m_sprmParam[12].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            m_sprmParam[12].Value = v_para.SortID;

            // Both branches build the same 14-element array. They differ only in which accessor
            // runs and which of m_retData and m_retValue it fills.
            if (m_isAdd)
            {
                try
                {
                    // Index 0 is reserved, so CopyTo starts at 1. @EditMode lands at parmName[1],
                    // and @SortID, the thirteenth field, lands at parmName[13].
                    SqlParameter[] parmName = new SqlParameter[14];
                    if (m_sprmParam.Length > 0)
                    {
                        m_sprmParam.CopyTo(parmName, 1);
                    }
                    // A ReturnValue parameter named @tradesysreturn, typed Int, receives the
                    // procedure's RETURN status.
                    parmName[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    parmName[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query accessor hands back the result set as a DataTable and updates
                    // m_retValue through ref. If it throws, the assignment never happens and
                    // m_retData keeps the empty table.
                    m_retData = CSqlServerDataQueryAcess.Instance().Run("FTSP_250210", parmName, v_connection, v_transaction, ref m_retValue);
                }
                catch (Exception ex)
                {
                    // Only the message text survives; the exception's type and stack trace are
                    // dropped. Execution falls through to build a failed result instead of
                    // rethrowing.
                    m_retOperate = false;
                    m_errInfo = ex.Message;
                }
            }
            else
            {
                // Same 14-element layout as the add path, built before the try.
                SqlParameter[] parmName = new SqlParameter[14];
                if (m_sprmParam.Length > 0)
                {
                    m_sprmParam.CopyTo(parmName, 1);
                }
                parmName[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                parmName[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor returns only a Hashtable. m_retData keeps the empty table
                    // created at the start.
                    m_retValue = CSqlServerDataEditAcess.Instance().Run("FTSP_250210", parmName, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    m_retOperate = false;
                    m_errInfo = ex.Message;
                }
            }
            // Packs the success flag, message, table and value table into the single object every
            // Run overload returns.
            CRunReturn m_retReturn = new CRunReturn(m_retOperate, m_errInfo, m_retData, m_retValue);

            // Rolls back only when the result reports failure, a transaction was passed, and its
            // Connection is still set. SqlTransaction.Connection is null once the transaction has
            // been committed or rolled back, so this test avoids acting on a finished transaction.
            // On success nothing is committed here; that is left to the caller.
            if (!m_retReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return m_retReturn;
        }
        #endregion

        #region public CRunReturn Run(CPara_250211 v_para)　获取系统名称
        /// <summary>
        /// 获取系统名称
        /// </summary>
        /// <param name="v_para">ParaDescription中的参数满足的类型: int.Parse() string DateTime.Parse() decimal.Parse()</param>
        /// <returns>DataTable</returns>
        public CRunReturn Run(CPara_250211 v_para)
        {
            // Opens a dedicated connection from CEnvironment's current connection string, so this
            // call does not share a transaction with other work.
            using (SqlConnection m_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                m_conn.Open();
                // The transaction begun here is passed to the three-argument overload, so
                // FTSP_250211 runs inside it.
                SqlTransaction m_trans = m_conn.BeginTransaction();

                CRunReturn m_retRearun = Run(v_para, m_conn, m_trans);
                // Commits only on success. On failure the inner overload has already rolled back.
                // If the inner call throws, no commit happens and disposing the connection closes
                // it, which rolls back a pending SqlTransaction.
                if (m_retRearun.IsSuccess)
                {
                    m_trans.Commit();
                }
                // Returning inside using still disposes m_conn once the result is produced.
                return m_retRearun;
            }
        }
        #endregion

        #region public CRunReturn Run(CPara_250211 v_para, SqlConnection v_connection, SqlTransaction v_transaction) 获取系统名称
        /// <summary>
        /// 获取系统名称
        /// </summary>
        /// <param name="v_para">ParaDescription中的参数满足的类型: int.Parse() string DateTime.Parse() decimal.Parse()</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_transaction">事务</param>
        /// <returns>DataTable</returns>
        public CRunReturn Run(CPara_250211 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Fixed at true with no EditMode test, since CPara_250211 is not read for an edit mode
            // here.
            bool m_isAdd = true;           //是否是增加记录
            DataTable m_retData = new DataTable();
            Hashtable m_retValue = new Hashtable();

            bool m_retOperate = true;           //当前函数执行返回成功
            string m_errInfo = "";              //当前函数的错误信息

            // Only two inputs, @DestFields and @DestTables. With the return-value slot, the
            // accessor receives a 3-element array.
            SqlParameter[] m_sprmParam = new SqlParameter[2];
            //输入参数:代码
            m_sprmParam[0] = new SqlParameter("@DestFields", v_para.ParaDescription["DestFields", ParameterDirection.Input].DataType);
            // Both fields use entries keyed with ParameterDirection.Input. This call has no @ID or
            // @EditMode, unlike the maintenance overloads in this class.
            m_sprmParam[0].Direction = v_para.ParaDescription["DestFields", ParameterDirection.Input].IoType;
            m_sprmParam[0].Value = v_para.DestFields;

            //输入参数:目标库表
            m_sprmParam[1] = new SqlParameter("@DestTables", v_para.ParaDescription["DestTables", ParameterDirection.Input].DataType);
            m_sprmParam[1].Direction = v_para.ParaDescription["DestTables", ParameterDirection.Input].IoType;
            m_sprmParam[1].Value = v_para.DestTables;

            // This lookup returns rows, so the query accessor below is the path that runs and
            // collects them into m_retData.
            if (m_isAdd)
            {
                try
                {
                    SqlParameter[] parmName = new SqlParameter[3];
                    if (m_sprmParam.Length > 0)
                    {
                        // @DestFields lands at parmName[1] and @DestTables at parmName[2], after
                        // the return slot at 0.
                        m_sprmParam.CopyTo(parmName, 1);
                    }
                    parmName[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    parmName[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The rows returned by FTSP_250211 become the DataTable of the result.
                    m_retData = CSqlServerDataQueryAcess.Instance().Run("FTSP_250211", parmName, v_connection, v_transaction, ref m_retValue);
                }
                catch (Exception ex)
                {
                    m_retOperate = false;
                    m_errInfo = ex.Message;
                }
            }
            else
            {
                SqlParameter[] parmName = new SqlParameter[3];
                if (m_sprmParam.Length > 0)
                {
                    m_sprmParam.CopyTo(parmName, 1);
                }
                parmName[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                parmName[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    m_retValue = CSqlServerDataEditAcess.Instance().Run("FTSP_250211", parmName, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    m_retOperate = false;
                    m_errInfo = ex.Message;
                }
            }
            CRunReturn m_retReturn = new CRunReturn(m_retOperate, m_errInfo, m_retData, m_retValue);

            // Uses the same rollback rule as the maintenance overloads. A failed lookup therefore
            // also rolls back the caller's transaction, discarding any earlier work in it.
            if (!m_retReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return m_retReturn;
        }
        #endregion

        #region public CRunReturn Run(CPara_250213 v_para)　维护业务事件基础字段表
        /// <summary>
        /// 维护业务事件基础字段表
        /// </summary>
        /// <param name="v_para">ParaDescription中的参数满足的类型: int.Parse() string DateTime.Parse() decimal.Parse()</param>
        /// <returns>DataTable</returns>
        public CRunReturn Run(CPara_250213 v_para)
        {
            // Same self-contained pattern: a fresh connection and transaction, the three-argument
            // overload for CPara_250213, and a commit only if it reports success.
            using (SqlConnection m_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                m_conn.Open();
                SqlTransaction m_trans = m_conn.BeginTransaction();

                CRunReturn m_retRearun = Run(v_para, m_conn, m_trans);
                // On failure the inner overload has already rolled back m_trans. Disposing m_conn
                // then closes the connection.
                if (m_retRearun.IsSuccess)
                {
                    m_trans.Commit();
                }
                return m_retRearun;
            }
        }
        #endregion

        #region public CRunReturn Run(CPara_250213 v_para, SqlConnection v_connection, SqlTransaction v_transaction) 维护业务事件基础字段表
        /// <summary>
        /// 维护业务事件基础字段表
        /// </summary>
        /// <param name="v_para">ParaDescription中的参数满足的类型: int.Parse() string DateTime.Parse() decimal.Parse()</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_transaction">事务</param>
        /// <returns>DataTable</returns>
        public CRunReturn Run(CPara_250213 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Runs FTSP_250213 with ten fields. It follows the same add/edit split and failure
            // handling as the FTSP_250210 overload; only the field list and procedure name differ.
            bool m_isAdd = false;          //是否是增加记录
            DataTable m_retData = new DataTable();
            Hashtable m_retValue = new Hashtable();

            bool m_retOperate = true;           //当前函数执行返回成功
            string m_errInfo = "";              //当前函数的错误信息

            // Ten fields, indices 0 to 9. The accessor array is 11 long.
            SqlParameter[] m_sprmParam = new SqlParameter[10];
            // EditMode 0 means add and uses the query accessor. Any other value, for example 2,
            // uses the edit accessor, and m_retData stays empty.
            if (v_para.EditMode == 0)
            {
                m_isAdd = true;
            }

            //输入参数:退出模式
            m_sprmParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            m_sprmParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            m_sprmParam[0].Value = v_para.EditMode;

            //输入参数:操作代码
            m_sprmParam[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            // @ID again uses the InputOutput entry of ParaDescription, so its direction comes from
            // that entry's IoType rather than being Input.
            m_sprmParam[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            m_sprmParam[1].Value = v_para.ID;

            //输入参数:目标系统ID
            m_sprmParam[2] = new SqlParameter("@DestModuleID", v_para.ParaDescription["DestModuleID", ParameterDirection.Input].DataType);
            m_sprmParam[2].Direction = v_para.ParaDescription["DestModuleID", ParameterDirection.Input].IoType;
            m_sprmParam[2].Value = v_para.DestModuleID;

            //输入参数:来源系统ID
            m_sprmParam[3] = new SqlParameter("@SourceModuleID", v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].DataType);
            m_sprmParam[3].Direction = v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].IoType;
            m_sprmParam[3].Value = v_para.SourceModuleID;

            //输入参数:事件代码
            m_sprmParam[4] = new SqlParameter("@EventKindID", v_para.ParaDescription["EventKindID", ParameterDirection.Input].DataType);
            m_sprmParam[4].Direction = v_para.ParaDescription["EventKindID", ParameterDirection.Input].IoType;
            m_sprmParam[4].Value = v_para.EventKindID;

            //输入参数:事件名称
            m_sprmParam[5] = new SqlParameter("@EventKindName", v_para.ParaDescription["EventKindName", ParameterDirection.Input].DataType);
            m_sprmParam[5].Direction = v_para.ParaDescription["EventKindName", ParameterDirection.Input].IoType;
            m_sprmParam[5].Value = v_para.EventKindName;

            //输入参数:应该当前字段
            m_sprmParam[6] = new SqlParameter("@EventFields", v_para.ParaDescription["EventFields", ParameterDirection.Input].DataType);
            m_sprmParam[6].Direction = v_para.ParaDescription["EventFields", ParameterDirection.Input].IoType;
            m_sprmParam[6].Value = v_para.EventFields;

            //输入参数:备注
            m_sprmParam[7] = new SqlParameter("@Remarks", v_para.ParaDescription["Remarks", ParameterDirection.Input].DataType);
            m_sprmParam[7].Direction = v_para.ParaDescription["Remarks", ParameterDirection.Input].IoType;
            m_sprmParam[7].Value = v_para.Remarks;

            //输入参数:排序ID
            m_sprmParam[8] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            m_sprmParam[8].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            m_sprmParam[8].Value = v_para.SortID;

            //输入参数:状态
            m_sprmParam[9] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            m_sprmParam[9].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            m_sprmParam[9].Value = v_para.Status;

            if (m_isAdd)
            {
                try
                {
                    // After CopyTo from index 1, @EditMode is at parmName[1] and @Status, the
                    // tenth field, is at parmName[10].
                    SqlParameter[] parmName = new SqlParameter[11];
                    if (m_sprmParam.Length > 0)
                    {
                        m_sprmParam.CopyTo(parmName, 1);
                    }
                    parmName[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    parmName[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // On the add path any rows FTSP_250213 returns come back in m_retData, and the
                    // value table is filled through ref.
                    m_retData = CSqlServerDataQueryAcess.Instance().Run("FTSP_250213", parmName, v_connection, v_transaction, ref m_retValue);
                }
                catch (Exception ex)
                {
                    m_retOperate = false;
                    m_errInfo = ex.Message;
                }
            }
            else
            {
                SqlParameter[] parmName = new SqlParameter[11];
                if (m_sprmParam.Length > 0)
                {
                    m_sprmParam.CopyTo(parmName, 1);
                }
                parmName[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                parmName[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // On the edit path only the value table comes back.
                    m_retValue = CSqlServerDataEditAcess.Instance().Run("FTSP_250213", parmName, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    m_retOperate = false;
                    m_errInfo = ex.Message;
                }
            }
            CRunReturn m_retReturn = new CRunReturn(m_retOperate, m_errInfo, m_retData, m_retValue);

            // Rolls back the caller's transaction on failure, unless it was null or already
            // finished.
            if (!m_retReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return m_retReturn;
        }
        #endregion

        #region public CRunReturn Run(CPara_250214 v_para)　维护业务方案内容表
        /// <summary>
        /// 维护业务方案内容表
        /// </summary>
        /// <param name="v_para">ParaDescription中的参数满足的类型: int.Parse() string DateTime.Parse() decimal.Parse()</param>
        /// <returns>DataTable</returns>
        public CRunReturn Run(CPara_250214 v_para)
        {
            // Opens its own connection and transaction and commits only when the three-argument
            // overload for CPara_250214 reports success.
            using (SqlConnection m_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                m_conn.Open();
                SqlTransaction m_trans = m_conn.BeginTransaction();

                CRunReturn m_retRearun = Run(v_para, m_conn, m_trans);
                if (m_retRearun.IsSuccess)
                {
                    m_trans.Commit();
                }
                return m_retRearun;
            }
        }
        #endregion

        #region public CRunReturn Run(CPara_250214 v_para, SqlConnection v_connection, SqlTransaction v_transaction) 维护业务方案内容表
        /// <summary>
        /// 维护业务方案内容表
        /// </summary>
        /// <param name="v_para">ParaDescription中的参数满足的类型: int.Parse() string DateTime.Parse() decimal.Parse()</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_transaction">事务</param>
        /// <returns>DataTable</returns>
        public CRunReturn Run(CPara_250214 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Runs FTSP_250214 with four fields. No field here uses an InputOutput entry; all four
            // descriptions are keyed with ParameterDirection.Input.
            bool m_isAdd = false;          //是否是增加记录
            DataTable m_retData = new DataTable();
            Hashtable m_retValue = new Hashtable();

            bool m_retOperate = true;           //当前函数执行返回成功
            string m_errInfo = "";              //当前函数的错误信息

            // Four fields: @EditMode, @SchemeType, @SchemeID and @OpCodes. With the return slot,
            // the accessor receives five.
            SqlParameter[] m_sprmParam = new SqlParameter[4];
            // EditMode 0 runs the query accessor and may return rows; any other value runs the
            // edit accessor.
            if (v_para.EditMode == 0)
            {
                m_isAdd = true;
            }

            //输入参数:退出模式
            m_sprmParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            m_sprmParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            m_sprmParam[0].Value = v_para.EditMode;

            //输入参数:方案类型
            m_sprmParam[1] = new SqlParameter("@SchemeType", v_para.ParaDescription["SchemeType", ParameterDirection.Input].DataType);
            m_sprmParam[1].Direction = v_para.ParaDescription["SchemeType", ParameterDirection.Input].IoType;
            m_sprmParam[1].Value = v_para.SchemeType;

            //输入参数:方案ID
            m_sprmParam[2] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            m_sprmParam[2].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            m_sprmParam[2].Value = v_para.SchemeID;

            //输入参数:基础代码
            m_sprmParam[3] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            m_sprmParam[3].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            m_sprmParam[3].Value = v_para.OpCodes;

            if (m_isAdd)
            {
                try
                {
                    // After the copy, @EditMode is at parmName[1] and @OpCodes at parmName[4].
                    SqlParameter[] parmName = new SqlParameter[5];
                    if (m_sprmParam.Length > 0)
                    {
                        m_sprmParam.CopyTo(parmName, 1);
                    }
                    parmName[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    parmName[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query accessor's rows become m_retData. An exception leaves the empty
                    // table in place and marks the result failed.
                    m_retData = CSqlServerDataQueryAcess.Instance().Run("FTSP_250214", parmName, v_connection, v_transaction, ref m_retValue);
                }
                catch (Exception ex)
                {
                    m_retOperate = false;
                    m_errInfo = ex.Message;
                }
            }
            else
            {
                SqlParameter[] parmName = new SqlParameter[5];
                if (m_sprmParam.Length > 0)
                {
                    m_sprmParam.CopyTo(parmName, 1);
                }
                parmName[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                parmName[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // Edit path: only m_retValue is replaced, by the Hashtable the accessor
                    // returns.
                    m_retValue = CSqlServerDataEditAcess.Instance().Run("FTSP_250214", parmName, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    m_retOperate = false;
                    m_errInfo = ex.Message;
                }
            }
            CRunReturn m_retReturn = new CRunReturn(m_retOperate, m_errInfo, m_retData, m_retValue);

            // Unsuccessful results roll back the caller's transaction when it is still live.
            if (!m_retReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return m_retReturn;
        }
        #endregion

        #region public CRunReturn Run(CPara_250215 v_para)　维护业务方案内容字段表
        /// <summary>
        /// 维护业务方案内容字段表
        /// </summary>
        /// <param name="v_para">ParaDescription中的参数满足的类型: int.Parse() string DateTime.Parse() decimal.Parse()</param>
        /// <returns>DataTable</returns>
        public CRunReturn Run(CPara_250215 v_para)
        {
            // Owns the connection and transaction for a single CPara_250215 call and commits only
            // on success.
            using (SqlConnection m_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                m_conn.Open();
                SqlTransaction m_trans = m_conn.BeginTransaction();

                CRunReturn m_retRearun = Run(v_para, m_conn, m_trans);
                if (m_retRearun.IsSuccess)
                {
                    m_trans.Commit();
                }
                return m_retRearun;
            }
        }
        #endregion

        #region public CRunReturn Run(CPara_250215 v_para, SqlConnection v_connection, SqlTransaction v_transaction) 维护业务方案内容字段表
        /// <summary>
        /// 维护业务方案内容字段表
        /// </summary>
        /// <param name="v_para">ParaDescription中的参数满足的类型: int.Parse() string DateTime.Parse() decimal.Parse()</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_transaction">事务</param>
        /// <returns>DataTable</returns>
        public CRunReturn Run(CPara_250215 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Runs FTSP_250215 with eleven fields describing a view field: name, caption,
            // dictionary, type, length and precision type, plus sort order and status.
            bool m_isAdd = false;          //是否是增加记录
            DataTable m_retData = new DataTable();
            Hashtable m_retValue = new Hashtable();

            bool m_retOperate = true;           //当前函数执行返回成功
            string m_errInfo = "";              //当前函数的错误信息

            // Eleven fields, indices 0 to 10. The accessor array is 12 long.
            SqlParameter[] m_sprmParam = new SqlParameter[11];
            // As in the other maintenance overloads, EditMode 0 selects the query accessor and
            // anything else selects the edit accessor.
            if (v_para.EditMode == 0)
            {
                m_isAdd = true;
            }

            //输入参数:退出模式
            m_sprmParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            m_sprmParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            m_sprmParam[0].Value = v_para.EditMode;

            //输入参数:操作代码
            m_sprmParam[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            // @ID takes its type and direction from the InputOutput entry of ParaDescription.
            m_sprmParam[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            m_sprmParam[1].Value = v_para.ID;

            //输入参数:视图名称
            m_sprmParam[2] = new SqlParameter("@ViewName", v_para.ParaDescription["ViewName", ParameterDirection.Input].DataType);
            m_sprmParam[2].Direction = v_para.ParaDescription["ViewName", ParameterDirection.Input].IoType;
            m_sprmParam[2].Value = v_para.ViewName;

            //输入参数:字段名称
            m_sprmParam[3] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
            m_sprmParam[3].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            m_sprmParam[3].Value = v_para.FieldName;

            //输入参数:字段标题
            m_sprmParam[4] = new SqlParameter("@FieldCaption", v_para.ParaDescription["FieldCaption", ParameterDirection.Input].DataType);
            m_sprmParam[4].Direction = v_para.ParaDescription["FieldCaption", ParameterDirection.Input].IoType;
            m_sprmParam[4].Value = v_para.FieldCaption;

            //输入参数:字典名称
            m_sprmParam[5] = new SqlParameter("@DictName", v_para.ParaDescription["DictName", ParameterDirection.Input].DataType);
            m_sprmParam[5].Direction = v_para.ParaDescription["DictName", ParameterDirection.Input].IoType;
            m_sprmParam[5].Value = v_para.DictName;

            //输入参数:字段类型
            m_sprmParam[6] = new SqlParameter("@FieldType", v_para.ParaDescription["FieldType", ParameterDirection.Input].DataType);
            m_sprmParam[6].Direction = v_para.ParaDescription["FieldType", ParameterDirection.Input].IoType;
            m_sprmParam[6].Value = v_para.FieldType;

            //输入参数:字段长度
            m_sprmParam[7] = new SqlParameter("@FieldLen", v_para.ParaDescription["FieldLen", ParameterDirection.Input].DataType);
            m_sprmParam[7].Direction = v_para.ParaDescription["FieldLen", ParameterDirection.Input].IoType;
            m_sprmParam[7].Value = v_para.FieldLen;

            //输入参数:精度类型
            m_sprmParam[8] = new SqlParameter("@PrecisionType", v_para.ParaDescription["PrecisionType", ParameterDirection.Input].DataType);
            m_sprmParam[8].Direction = v_para.ParaDescription["PrecisionType", ParameterDirection.Input].IoType;
            m_sprmParam[8].Value = v_para.PrecisionType;

            //输入参数:排序ID
            m_sprmParam[9] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            m_sprmParam[9].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            m_sprmParam[9].Value = v_para.SortID;

            //输入参数:状态
            m_sprmParam[10] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            m_sprmParam[10].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            m_sprmParam[10].Value = v_para.Status;

            if (m_isAdd)
            {
                try
                {
                    SqlParameter[] parmName = new SqlParameter[12];
                    if (m_sprmParam.Length > 0)
                    {
                        // Shifted by one: @EditMode goes to parmName[1], @FieldLen to parmName[8],
                        // and @Status to parmName[11].
                        m_sprmParam.CopyTo(parmName, 1);
                    }
                    parmName[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    parmName[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // Rows from FTSP_250215 come back as m_retData, and output values come back
                    // through ref in m_retValue.
                    m_retData = CSqlServerDataQueryAcess.Instance().Run("FTSP_250215", parmName, v_connection, v_transaction, ref m_retValue);
                }
                catch (Exception ex)
                {
                    m_retOperate = false;
                    m_errInfo = ex.Message;
                }
            }
            else
            {
                SqlParameter[] parmName = new SqlParameter[12];
                if (m_sprmParam.Length > 0)
                {
                    m_sprmParam.CopyTo(parmName, 1);
                }
                parmName[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                parmName[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor returns the value table only.
                    m_retValue = CSqlServerDataEditAcess.Instance().Run("FTSP_250215", parmName, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    m_retOperate = false;
                    m_errInfo = ex.Message;
                }
            }
            CRunReturn m_retReturn = new CRunReturn(m_retOperate, m_errInfo, m_retData, m_retValue);

            // Same rollback guard: failure, a non-null transaction, and a transaction that is not
            // yet finished.
            if (!m_retReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return m_retReturn;
        }
        #endregion

        #region public CRunReturn Run(CPara_250217 v_para)　系统间对应方案维护
        /// <summary>
        /// 系统间对应方案维护
        /// </summary>
        /// <param name="v_para">ParaDescription中的参数满足的类型: int.Parse() string DateTime.Parse() decimal.Parse()</param>
        /// <returns>DataTable</returns>
        public CRunReturn Run(CPara_250217 v_para)
        {
            // Runs the CPara_250217 overload in its own transaction, committing only when the
            // result reports success.
            using (SqlConnection m_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                m_conn.Open();
                SqlTransaction m_trans = m_conn.BeginTransaction();

                CRunReturn m_retRearun = Run(v_para, m_conn, m_trans);
                if (m_retRearun.IsSuccess)
                {
                    m_trans.Commit();
                }
                return m_retRearun;
            }
        }
        #endregion

        #region public CRunReturn Run(CPara_250217 v_para, SqlConnection v_connection, SqlTransaction v_transaction) 系统间对应方案维护
        /// <summary>
        /// 系统间对应方案维护
        /// </summary>
        /// <param name="v_para">ParaDescription中的参数满足的类型: int.Parse() string DateTime.Parse() decimal.Parse()</param>
        /// <param name="v_connection">数据连接</param>
        /// <param name="v_transaction">事务</param>
        /// <returns>DataTable</returns>
        public CRunReturn Run(CPara_250217 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Runs FTSP_250217 with nine fields. The add/edit choice, error capture and rollback
            // are the same as in the other maintenance overloads.
            bool m_isAdd = false;          //是否是增加记录
            DataTable m_retData = new DataTable();
            Hashtable m_retValue = new Hashtable();

            bool m_retOperate = true;           //当前函数执行返回成功
            string m_errInfo = "";              //当前函数的错误信息

            // Nine fields, indices 0 to 8. Here @SourceModuleID comes before @DestModuleID, the
            // reverse of the FTSP_250213 array, so positions are not shared between these
            // overloads.
            SqlParameter[] m_sprmParam = new SqlParameter[9];
            // EditMode 0 takes the query accessor; for example, EditMode 1 takes the edit
            // accessor.
            if (v_para.EditMode == 0)
            {
                m_isAdd = true;
            }

            //输入参数:退出模式
            m_sprmParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            m_sprmParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            m_sprmParam[0].Value = v_para.EditMode;

            //输入参数:操作代码
            m_sprmParam[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            // @ID uses the InputOutput entry of ParaDescription, as in the other overloads that
            // send an @ID.
            m_sprmParam[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            m_sprmParam[1].Value = v_para.ID;

            //输入参数:源ID
            m_sprmParam[2] = new SqlParameter("@SourceModuleID", v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].DataType);
            m_sprmParam[2].Direction = v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].IoType;
            m_sprmParam[2].Value = v_para.SourceModuleID;

            //输入参数:目标系统ID
            m_sprmParam[3] = new SqlParameter("@DestModuleID", v_para.ParaDescription["DestModuleID", ParameterDirection.Input].DataType);
            m_sprmParam[3].Direction = v_para.ParaDescription["DestModuleID", ParameterDirection.Input].IoType;
            m_sprmParam[3].Value = v_para.DestModuleID;

            //输入参数:导入事件代码
            m_sprmParam[4] = new SqlParameter("@ImportEventKind", v_para.ParaDescription["ImportEventKind", ParameterDirection.Input].DataType);
            m_sprmParam[4].Direction = v_para.ParaDescription["ImportEventKind", ParameterDirection.Input].IoType;
            m_sprmParam[4].Value = v_para.ImportEventKind;

            //输入参数:标记类型
            m_sprmParam[5] = new SqlParameter("@BillMarkSourceType", v_para.ParaDescription["BillMarkSourceType", ParameterDirection.Input].DataType);
            m_sprmParam[5].Direction = v_para.ParaDescription["BillMarkSourceType", ParameterDirection.Input].IoType;
            m_sprmParam[5].Value = v_para.BillMarkSourceType;

            //输入参数:订单类型
            m_sprmParam[6] = new SqlParameter("@BillMarkTypes", v_para.ParaDescription["BillMarkTypes", ParameterDirection.Input].DataType);
            m_sprmParam[6].Direction = v_para.ParaDescription["BillMarkTypes", ParameterDirection.Input].IoType;
            m_sprmParam[6].Value = v_para.BillMarkTypes;

            //输入参数:排序ID
            m_sprmParam[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            m_sprmParam[7].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            m_sprmParam[7].Value = v_para.SortID;

            //输入参数:状态
            m_sprmParam[8] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            m_sprmParam[8].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            m_sprmParam[8].Value = v_para.Status;

            if (m_isAdd)
            {
                try
                {
                    // After the copy, @EditMode is at parmName[1] and @Status at parmName[9],
                    // giving ten elements with the return slot.
                    SqlParameter[] parmName = new SqlParameter[10];
                    if (m_sprmParam.Length > 0)
                    {
                        m_sprmParam.CopyTo(parmName, 1);
                    }
                    parmName[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    parmName[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // Rows from FTSP_250217 become m_retData.
                    m_retData = CSqlServerDataQueryAcess.Instance().Run("FTSP_250217", parmName, v_connection, v_transaction, ref m_retValue);
                }
                catch (Exception ex)
                {
                    m_retOperate = false;
                    m_errInfo = ex.Message;
                }
            }
            else
            {
                SqlParameter[] parmName = new SqlParameter[10];
                if (m_sprmParam.Length > 0)
                {
                    m_sprmParam.CopyTo(parmName, 1);
                }
                parmName[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                parmName[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // Only the value table comes back on the edit path.
                    m_retValue = CSqlServerDataEditAcess.Instance().Run("FTSP_250217", parmName, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    m_retOperate = false;
                    m_errInfo = ex.Message;
                }
            }
            CRunReturn m_retReturn = new CRunReturn(m_retOperate, m_errInfo, m_retData, m_retValue);

            // Rolls back the caller's transaction on failure if it is still active.
            if (!m_retReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return m_retReturn;
        }
        #endregion

        #region public CRunReturn Run(CPara_250219 v_para)　归并条件设置
        /// <summary>
        /// 归并条件设置
        /// </summary>
        /// <param name="v_para">ParaDescription中的参数满足的类型: int.Parse() string DateTime.Parse() decimal.Parse()</param>
        /// <returns>DataTable</returns>
        public CRunReturn Run(CPara_250219 v_para)
        {
            // Hands the CPara_250219 object to the three-argument Run overload for that type,
            // inside a fresh connection and transaction.
            using (SqlConnection m_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                m_conn.Open();
                // The transaction begun on m_conn is passed on, so all work for this call shares
                // it.
                SqlTransaction m_trans = m_conn.BeginTransaction();

                CRunReturn m_retRearun = Run(v_para, m_conn, m_trans);
                // Commits only on success. A failure has been rolled back by the inner overload,
                // and the using block closes the connection either way.
                if (m_retRearun.IsSuccess)
                {
                    m_trans.Commit();
                }
                return m_retRearun;
            }
        }
        #endregion
    }
}
