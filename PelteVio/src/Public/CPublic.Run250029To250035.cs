/*
 * Each Run overload here turns one parameter object into an array of SqlParameters and executes,
 * inside a transaction, a stored procedure named after the same number as the parameter class. The
 * single-argument overloads open a connection from CEnvironment's current connection string, begin
 * a transaction, delegate to a three-argument overload and commit only when the result reports
 * success. The three-argument overloads put an integer return-value parameter named
 * @tradesysreturn first. They then run either the query accessor, which yields a DataTable and
 * fills a Hashtable by reference, or the edit accessor, which yields only the Hashtable.
 * Exceptions from the accessor become a failed CRunReturn carrying the message, and on failure the
 * given transaction is rolled back before returning.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Public
{
    public partial class CPublic
    {
        /// <summary> 
        /// 规则表_插入_修改
        /// </summary>
        public CRunReturn Run(CPara_250029 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // EditMode picks the accessor. A value of 0 sends FTSP_250029 through the query
            // accessor, which also returns a table. Any other value goes through the edit
            // accessor, which returns only the Hashtable. Either way the procedure receives
            // @EditMode among its parameters, directly after @tradesysreturn.
            bool v_IsAdd = false;
            // Both containers start empty, so a failed call still hands CRunReturn non-null
            // objects. So does the edit path, which never assigns v_table.
            DataTable v_table = new DataTable();
            Hashtable v_hashPara = new Hashtable();
            // Only the catch blocks below change the flag and message. A call that returns without
            // throwing counts as success, whatever value the procedure returned.
            bool v_ActionReturn = true;
            string m_strError = "";
            // The fixed length 19 matches indices 0 through 18 filled below. Adding a parameter
            // means growing this length and using the next index, or the assignment throws
            // IndexOutOfRangeException.
            SqlParameter[] paraList = new SqlParameter[19];
            if (v_para.EditMode == 0)
            {
                v_IsAdd = true;
            }
            SqlParameter para;

            // Each entry takes its SqlDbType and direction from v_para.ParaDescription, keyed by
            // the name without @ and by a ParameterDirection. These lookups run before any try
            // block. Any exception they raise therefore propagates to the caller instead of
            // becoming a failed CRunReturn.
            para = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            para.Value = v_para.EditMode;
            paraList[0] = para;
            // IDOut is the only entry here looked up under InputOutput rather than Input; its
            // value from v_para is still assigned before the call.
            para = new SqlParameter("@IDOut", v_para.ParaDescription["IDOut", ParameterDirection.InputOutput].DataType);
            para.Direction = v_para.ParaDescription["IDOut", ParameterDirection.InputOutput].IoType;
            para.Value = v_para.IDOut;
            paraList[1] = para;
            // Through index 17 each entry is looked up under Input and takes its value straight
            // from the same-named property of v_para. No value is checked or converted before the
            // call.
            para = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            para.Value = v_para.ID;
            paraList[2] = para;
            para = new SqlParameter("@PowerID", v_para.ParaDescription["PowerID", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["PowerID", ParameterDirection.Input].IoType;
            para.Value = v_para.PowerID;
            paraList[3] = para;
            para = new SqlParameter("@ChildNo", v_para.ParaDescription["ChildNo", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["ChildNo", ParameterDirection.Input].IoType;
            para.Value = v_para.ChildNo;
            paraList[4] = para;
            para = new SqlParameter("@RuleName", v_para.ParaDescription["RuleName", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["RuleName", ParameterDirection.Input].IoType;
            para.Value = v_para.RuleName;
            paraList[5] = para;
            para = new SqlParameter("@RuleDesc", v_para.ParaDescription["RuleDesc", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["RuleDesc", ParameterDirection.Input].IoType;
            para.Value = v_para.RuleDesc;
            paraList[6] = para;
            para = new SqlParameter("@RuleID", v_para.ParaDescription["RuleID", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["RuleID", ParameterDirection.Input].IoType;
            para.Value = v_para.RuleID;
            paraList[7] = para;
            para = new SqlParameter("@RuleStr", v_para.ParaDescription["RuleStr", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["RuleStr", ParameterDirection.Input].IoType;
            para.Value = v_para.RuleStr;
            paraList[8] = para;
            para = new SqlParameter("@RuleLen", v_para.ParaDescription["RuleLen", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["RuleLen", ParameterDirection.Input].IoType;
            para.Value = v_para.RuleLen;
            paraList[9] = para;
            para = new SqlParameter("@DictName", v_para.ParaDescription["DictName", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["DictName", ParameterDirection.Input].IoType;
            para.Value = v_para.DictName;
            paraList[10] = para;
            para = new SqlParameter("@DictFrom", v_para.ParaDescription["DictFrom", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["DictFrom", ParameterDirection.Input].IoType;
            para.Value = v_para.DictFrom;
            paraList[11] = para;
            para = new SqlParameter("@RelateID", v_para.ParaDescription["RelateID", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["RelateID", ParameterDirection.Input].IoType;
            para.Value = v_para.RelateID;
            paraList[12] = para;
            para = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            para.Value = v_para.SortID;
            paraList[13] = para;
            para = new SqlParameter("@NumID", v_para.ParaDescription["NumID", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["NumID", ParameterDirection.Input].IoType;
            para.Value = v_para.NumID;
            paraList[14] = para;

            // Indices 15 to 17 follow the same pattern. Array order is the order in which the
            // accessor receives the parameters, one position after @tradesysreturn.
            para = new SqlParameter("@RelateIDs", v_para.ParaDescription["RelateIDs", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["RelateIDs", ParameterDirection.Input].IoType;
            para.Value = v_para.RelateIDs;
            paraList[15] = para;

            para = new SqlParameter("@RelateFields", v_para.ParaDescription["RelateFields", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["RelateFields", ParameterDirection.Input].IoType;
            para.Value = v_para.RelateFields;
            paraList[16] = para;

            para = new SqlParameter("@IsBreakAutoNum", v_para.ParaDescription["IsBreakAutoNum", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["IsBreakAutoNum", ParameterDirection.Input].IoType;
            para.Value = v_para.IsBreakAutoNum;
            paraList[17] = para;

            // TypeID is looked up under ReturnValue and is given no Value, unlike the eighteen
            // entries before it. It is the last entry, index 18.
            para = new SqlParameter("@TypeID", v_para.ParaDescription["TypeID", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["TypeID", ParameterDirection.ReturnValue].IoType;
            paraList[18] = para;
            // Both branches build the same 20-element array and differ in which accessor runs. The
            // add branch also builds the array inside its try, while the other branch builds it
            // before the try.
            if (v_IsAdd)
            {
                try
                {
                    // The array is one slot longer than paraList so the return-value parameter can
                    // sit first. With 19 entries this array has 20.
                    SqlParameter[] WhereParaList2 = new SqlParameter[paraList.Length + 1];
                    if (paraList.Length > 0)
                    {
                        // CopyTo with destination index 1 shifts every entry up by one.
                        // paraList[0] (@EditMode) lands at index 1 and paraList[18] (@TypeID) at
                        // index 19, leaving index 0 free.
                        paraList.CopyTo(WhereParaList2, 1);
                    }
                    // Index 0 is an Int parameter whose direction is ReturnValue, so it receives
                    // the stored procedure's RETURN value rather than sending one.
                    WhereParaList2[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    WhereParaList2[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor returns the DataTable and receives v_hashPara by ref, so
                    // it may fill or replace the Hashtable. Both end up in the CRunReturn.
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_250029", WhereParaList2, v_connection, v_transaction, ref v_hashPara);
                }
                catch (System.Exception v_err)
                {
                    // Any exception here is reduced to its Message, whether from building the
                    // array or from the accessor. The exception type and stack trace are not kept.
                    v_ActionReturn = false;
                    m_strError = v_err.Message;
                }

            }
            else
            {
                SqlParameter[] WhereParaList2 = new SqlParameter[paraList.Length + 1];
                if (paraList.Length > 0)
                {
                    paraList.CopyTo(WhereParaList2, 1);
                }
                WhereParaList2[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                WhereParaList2[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // On this path the accessor's return value replaces v_hashPara entirely.
                    // v_table stays the empty table created at the top.
                    v_hashPara = CSqlServerDataEditAcess.Instance().Run("FTSP_250029", WhereParaList2, v_connection, v_transaction);
                }
                catch (System.Exception v_err)
                {
                    v_ActionReturn = false;
                    m_strError = v_err.Message;
                }

            }

            // CRunReturn bundles the flag, message, table and Hashtable. The next line reads its
            // IsSuccess rather than v_ActionReturn.
            CRunReturn v_result = new CRunReturn(v_ActionReturn, m_strError, v_table, v_hashPara);
            // SqlTransaction.Connection is null once the transaction has been committed or rolled
            // back. This guard therefore skips rollback when there is no transaction or it has
            // already ended. Rollback itself is outside any try, so an error from it propagates.
            if (v_result.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
            {
                // Rolling back ends the caller's transaction as well. When several Run calls share
                // one transaction, one failure undoes the earlier successful calls. Any later
                // Commit on that transaction throws InvalidOperationException.
                v_transaction.Rollback();
            }
            return v_result;
        }

        /// <summary> 
        /// 规则表_删除
        /// </summary>
        public CRunReturn Run(CPara_250030 v_para)
        {
            // This entry point owns its connection. It opens a connection from CEnvironment's
            // current connection string and runs the three-argument overload in a new transaction.
            // It commits only on success; on failure the inner overload has already rolled back.
            using (var v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Open and BeginTransaction sit outside any try. Connection or transaction
                // failures therefore surface as exceptions rather than as a failed CRunReturn.
                v_connection.Open();
                var v_transaction = v_connection.BeginTransaction();
                var v_result = Run(v_para, v_connection, v_transaction);
                if (v_result.IsSuccess)
                {
                    // Commit is reached only when IsSuccess is true, which is also the only case
                    // in which the inner overload leaves the transaction open.
                    v_transaction.Commit();
                }
                // Returning from inside the using block still disposes the connection after the
                // result is built. If Commit throws, the connection is disposed the same way
                // before the exception propagates.
                return v_result;
            }
        }

        public CRunReturn Run(CPara_250030 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // v_IsQuery is set to true, so FTSP_250030 runs through the query accessor. The
            // returned DataTable and Hashtable come back in the result.
            bool v_IsQuery = true;
            DataTable v_table = new DataTable();
            Hashtable v_hashPara = new Hashtable();
            bool v_ActionReturn = true;
            string m_strError = "";
            // Five entries, indices 0 to 4, each filled below in the order @ID, @TypeID,
            // @RuleString, @RuleName, @PowerID.
            SqlParameter[] paraList = new SqlParameter[5];
            SqlParameter para;

            // All five descriptors here are looked up under ReturnValue, and no Value is assigned
            // from v_para. Each entry takes only its type and direction from ParaDescription.
            para = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;
            paraList[0] = para;
            para = new SqlParameter("@TypeID", v_para.ParaDescription["TypeID", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["TypeID", ParameterDirection.ReturnValue].IoType;
            paraList[1] = para;
            para = new SqlParameter("@RuleString", v_para.ParaDescription["RuleString", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["RuleString", ParameterDirection.ReturnValue].IoType;
            paraList[2] = para;
            para = new SqlParameter("@RuleName", v_para.ParaDescription["RuleName", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["RuleName", ParameterDirection.ReturnValue].IoType;
            paraList[3] = para;
            para = new SqlParameter("@PowerID", v_para.ParaDescription["PowerID", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["PowerID", ParameterDirection.ReturnValue].IoType;
            paraList[4] = para;

            if (v_IsQuery)
            {
                try
                {
                    // Five entries become six. @ID moves to index 1 and @PowerID to index 5, with
                    // @tradesysreturn at index 0.
                    SqlParameter[] WhereParaList2 = new SqlParameter[paraList.Length + 1];
                    if (paraList.Length > 0)
                    {
                        paraList.CopyTo(WhereParaList2, 1);
                    }
                    WhereParaList2[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    WhereParaList2[0].Direction = ParameterDirection.ReturnValue;
                    // The table and the ref Hashtable from this call are what the CRunReturn below
                    // carries back to the wrapper.
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_250030", WhereParaList2, v_connection, v_transaction, ref v_hashPara);
                }
                catch (System.Exception v_err)
                {
                    // As in the other overloads, only the exception message survives into the
                    // result.
                    v_ActionReturn = false;
                    m_strError = v_err.Message;
                }

            }
            else
            {
                SqlParameter[] WhereParaList2 = new SqlParameter[paraList.Length + 1];
                if (paraList.Length > 0)
                {
                    paraList.CopyTo(WhereParaList2, 1);
                }
                WhereParaList2[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                WhereParaList2[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    v_hashPara = CSqlServerDataEditAcess.Instance().Run("FTSP_250030", WhereParaList2, v_connection, v_transaction);
                }
                catch (System.Exception v_err)
                {
                    v_ActionReturn = false;
                    m_strError = v_err.Message;
                }
            }
            CRunReturn v_result = new CRunReturn(v_ActionReturn, m_strError, v_table, v_hashPara);
            // This is the same completed-transaction guard as above: rollback happens only when
            // the call failed and the transaction is still attached to a connection.
            if (v_result.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_result;
        }

        /// <summary> 
        /// 规则表_查询
        /// </summary>
        public CRunReturn Run(CPara_250031 v_para)
        {
            // This is the same open, run, commit-on-success wrapper as for CPara_250030, here
            // around the query overload for CPara_250031. A failed call is returned without
            // Commit.
            using (var v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                var v_transaction = v_connection.BeginTransaction();
                var v_result = Run(v_para, v_connection, v_transaction);
                if (v_result.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_result;
            }
        }

        public CRunReturn Run(CPara_250031 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // v_IsQuery is set to true here as well, so FTSP_250031 runs through the query
            // accessor with the fourteen parameters built below.
            bool v_IsQuery = true;
            DataTable v_table = new DataTable();
            Hashtable v_hashPara = new Hashtable();
            bool v_ActionReturn = true;
            string m_strError = "";
            // Fourteen entries, indices 0 to 13. The first thirteen are looked up under
            // ReturnValue and get no Value; the last is the input described next.
            SqlParameter[] paraList = new SqlParameter[14];
            SqlParameter para;

            para = new SqlParameter("@PowerID", v_para.ParaDescription["PowerID", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["PowerID", ParameterDirection.ReturnValue].IoType;
            paraList[0] = para;
            para = new SqlParameter("@PowerName", v_para.ParaDescription["PowerName", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["PowerName", ParameterDirection.ReturnValue].IoType;
            paraList[1] = para;
            para = new SqlParameter("@ChildNo", v_para.ParaDescription["ChildNo", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["ChildNo", ParameterDirection.ReturnValue].IoType;
            paraList[2] = para;
            para = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].IoType;
            paraList[3] = para;
            para = new SqlParameter("@CanGetOtherNo", v_para.ParaDescription["CanGetOtherNo", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["CanGetOtherNo", ParameterDirection.ReturnValue].IoType;
            paraList[4] = para;
            para = new SqlParameter("@DesTable", v_para.ParaDescription["DesTable", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["DesTable", ParameterDirection.ReturnValue].IoType;
            paraList[5] = para;
            para = new SqlParameter("@DesField", v_para.ParaDescription["DesField", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["DesField", ParameterDirection.ReturnValue].IoType;
            paraList[6] = para;
            para = new SqlParameter("@DesTypeField", v_para.ParaDescription["DesTypeField", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["DesTypeField", ParameterDirection.ReturnValue].IoType;
            paraList[7] = para;
            para = new SqlParameter("@DesTypeValue", v_para.ParaDescription["DesTypeValue", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["DesTypeValue", ParameterDirection.ReturnValue].IoType;
            paraList[8] = para;
            para = new SqlParameter("@PID", v_para.ParaDescription["PID", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["PID", ParameterDirection.ReturnValue].IoType;
            paraList[9] = para;
            para = new SqlParameter("@UseModuleID", v_para.ParaDescription["UseModuleID", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["UseModuleID", ParameterDirection.ReturnValue].IoType;
            paraList[10] = para;
            para = new SqlParameter("@AutoNumMode", v_para.ParaDescription["AutoNumMode", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["AutoNumMode", ParameterDirection.ReturnValue].IoType;
            paraList[11] = para;
            para = new SqlParameter("@AutoCreateMode", v_para.ParaDescription["AutoCreateMode", ParameterDirection.ReturnValue].DataType);
            para.Direction = v_para.ParaDescription["AutoCreateMode", ParameterDirection.ReturnValue].IoType;
            paraList[12] = para;
            // PowerType is the only entry in this overload given a value from v_para and the only
            // one looked up under Input. It sits last: index 13 here, index 14 after the shift
            // below.
            para = new SqlParameter("@PowerType", v_para.ParaDescription["PowerType", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["PowerType", ParameterDirection.Input].IoType;
            para.Value = v_para.PowerType;
            paraList[13] = para;

            if (v_IsQuery)
            {
                try
                {
                    // Fourteen entries become fifteen. @PowerID moves to index 1 and @PowerType to
                    // index 14.
                    SqlParameter[] WhereParaList2 = new SqlParameter[paraList.Length + 1];
                    if (paraList.Length > 0)
                    {
                        paraList.CopyTo(WhereParaList2, 1);
                    }
                    WhereParaList2[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    WhereParaList2[0].Direction = ParameterDirection.ReturnValue;
                    // The resulting DataTable and Hashtable both go into the CRunReturn built
                    // below.
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_250031", WhereParaList2, v_connection, v_transaction, ref v_hashPara);
                }
                catch (System.Exception v_err)
                {
                    v_ActionReturn = false;
                    m_strError = v_err.Message;
                }

            }
            else
            {
                SqlParameter[] WhereParaList2 = new SqlParameter[paraList.Length + 1];
                if (paraList.Length > 0)
                {
                    paraList.CopyTo(WhereParaList2, 1);
                }
                WhereParaList2[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                WhereParaList2[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    v_hashPara = CSqlServerDataEditAcess.Instance().Run("FTSP_250031", WhereParaList2, v_connection, v_transaction);
                }
                catch (System.Exception v_err)
                {
                    v_ActionReturn = false;
                    m_strError = v_err.Message;
                }
            }
            CRunReturn v_result = new CRunReturn(v_ActionReturn, m_strError, v_table, v_hashPara);
            // Rollback happens only on failure and only while the transaction is still live, so a
            // shared transaction is ended by any failed call.
            if (v_result.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_result;
        }

        /// <summary> 
        /// 字典表_插入_修改
        /// </summary>
        public CRunReturn Run(CPara_250032 v_para)
        {
            // The wrapper for CPara_250032 follows the same open, run, commit-on-success steps.
            // Disposing the connection after an uncommitted failure also rolls back any
            // transaction still pending.
            using (var v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                var v_transaction = v_connection.BeginTransaction();
                var v_result = Run(v_para, v_connection, v_transaction);
                if (v_result.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_result;
            }
        }

        public CRunReturn Run(CPara_250032 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // The EditMode rule matches the rule-table overload. A value of 0 runs FTSP_250032
            // through the query accessor and returns a table; any other value goes through the
            // edit accessor.
            bool v_IsAdd = false;
            DataTable v_table = new DataTable();
            Hashtable v_hashPara = new Hashtable();
            bool v_ActionReturn = true;
            string m_strError = "";
            // Eight entries, indices 0 to 7, each given a value from v_para. IDOut is again the
            // one looked up under InputOutput.
            SqlParameter[] paraList = new SqlParameter[8];
            if (v_para.EditMode == 0)
            {
                v_IsAdd = true;
            }
            SqlParameter para;

            para = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            para.Value = v_para.EditMode;
            paraList[0] = para;
            para = new SqlParameter("@IDOut", v_para.ParaDescription["IDOut", ParameterDirection.InputOutput].DataType);
            para.Direction = v_para.ParaDescription["IDOut", ParameterDirection.InputOutput].IoType;
            para.Value = v_para.IDOut;
            paraList[1] = para;
            para = new SqlParameter("@DictID", v_para.ParaDescription["DictID", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["DictID", ParameterDirection.Input].IoType;
            para.Value = v_para.DictID;
            paraList[2] = para;
            para = new SqlParameter("@DictParent", v_para.ParaDescription["DictParent", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["DictParent", ParameterDirection.Input].IoType;
            para.Value = v_para.DictParent;
            paraList[3] = para;
            para = new SqlParameter("@DictDesc", v_para.ParaDescription["DictDesc", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["DictDesc", ParameterDirection.Input].IoType;
            para.Value = v_para.DictDesc;
            paraList[4] = para;
            para = new SqlParameter("@DictNo", v_para.ParaDescription["DictNo", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["DictNo", ParameterDirection.Input].IoType;
            para.Value = v_para.DictNo;
            paraList[5] = para;
            para = new SqlParameter("@DictLen", v_para.ParaDescription["DictLen", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["DictLen", ParameterDirection.Input].IoType;
            para.Value = v_para.DictLen;
            paraList[6] = para;
            para = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            para.Value = v_para.SortID;
            paraList[7] = para;
            if (v_IsAdd)
            {
                try
                {
                    // Eight entries become nine. @EditMode lands at index 1 and @SortID at index
                    // 8, after @tradesysreturn at index 0.
                    SqlParameter[] WhereParaList2 = new SqlParameter[paraList.Length + 1];
                    if (paraList.Length > 0)
                    {
                        paraList.CopyTo(WhereParaList2, 1);
                    }
                    WhereParaList2[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    WhereParaList2[0].Direction = ParameterDirection.ReturnValue;
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_250032", WhereParaList2, v_connection, v_transaction, ref v_hashPara);
                }
                catch (System.Exception v_err)
                {
                    v_ActionReturn = false;
                    m_strError = v_err.Message;
                }

            }
            else
            {
                SqlParameter[] WhereParaList2 = new SqlParameter[paraList.Length + 1];
                if (paraList.Length > 0)
                {
                    paraList.CopyTo(WhereParaList2, 1);
                }
                WhereParaList2[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                WhereParaList2[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Only the Hashtable comes back on this path; v_table stays empty in the
                    // result.
                    v_hashPara = CSqlServerDataEditAcess.Instance().Run("FTSP_250032", WhereParaList2, v_connection, v_transaction);
                }
                catch (System.Exception v_err)
                {
                    v_ActionReturn = false;
                    m_strError = v_err.Message;
                }

            }

            CRunReturn v_result = new CRunReturn(v_ActionReturn, m_strError, v_table, v_hashPara);
            // Failure rolls back the supplied transaction, so the wrapper above never commits
            // after an error.
            if (v_result.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_result;
        }

        /// <summary> 
        /// 数据项表_插入_修改
        /// </summary>
        public CRunReturn Run(CPara_250033 v_para)
        {
            // The wrapper for CPara_250033 follows the same open, run, commit-on-success pattern.
            // An exception from Open, BeginTransaction or Commit propagates instead of becoming a
            // failed result.
            using (var v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                var v_transaction = v_connection.BeginTransaction();
                var v_result = Run(v_para, v_connection, v_transaction);
                if (v_result.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_result;
            }
        }

        public CRunReturn Run(CPara_250033 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // A value of 0 for EditMode runs FTSP_250033 through the query accessor and returns a
            // table; any other value uses the edit accessor.
            bool v_IsAdd = false;
            DataTable v_table = new DataTable();
            Hashtable v_hashPara = new Hashtable();
            bool v_ActionReturn = true;
            string m_strError = "";
            // Thirteen entries, indices 0 to 12, each given a value from v_para. IDOut is looked
            // up under InputOutput and all the others under Input.
            SqlParameter[] paraList = new SqlParameter[13];
            if (v_para.EditMode == 0)
            {
                v_IsAdd = true;
            }
            SqlParameter para;

            para = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            para.Value = v_para.EditMode;
            paraList[0] = para;
            para = new SqlParameter("@IDOut", v_para.ParaDescription["IDOut", ParameterDirection.InputOutput].DataType);
            para.Direction = v_para.ParaDescription["IDOut", ParameterDirection.InputOutput].IoType;
            para.Value = v_para.IDOut;
            paraList[1] = para;
            para = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            para.Value = v_para.ID;
            paraList[2] = para;
            para = new SqlParameter("@TypeName", v_para.ParaDescription["TypeName", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["TypeName", ParameterDirection.Input].IoType;
            para.Value = v_para.TypeName;
            paraList[3] = para;
            para = new SqlParameter("@SysType", v_para.ParaDescription["SysType", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["SysType", ParameterDirection.Input].IoType;
            para.Value = v_para.SysType;
            paraList[4] = para;
            para = new SqlParameter("@Length", v_para.ParaDescription["Length", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["Length", ParameterDirection.Input].IoType;
            para.Value = v_para.Length;
            paraList[5] = para;
            para = new SqlParameter("@DataPrecision", v_para.ParaDescription["DataPrecision", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["DataPrecision", ParameterDirection.Input].IoType;
            para.Value = v_para.DataPrecision;
            paraList[6] = para;
            para = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            para.Value = v_para.Memo;
            paraList[7] = para;
            para = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            para.Value = v_para.SortID;
            paraList[8] = para;
            para = new SqlParameter("@NullEnable", v_para.ParaDescription["NullEnable", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["NullEnable", ParameterDirection.Input].IoType;
            para.Value = v_para.NullEnable;
            paraList[9] = para;
            para = new SqlParameter("@DictType", v_para.ParaDescription["DictType", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["DictType", ParameterDirection.Input].IoType;
            para.Value = v_para.DictType;
            paraList[10] = para;
            para = new SqlParameter("@DictName", v_para.ParaDescription["DictName", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["DictName", ParameterDirection.Input].IoType;
            para.Value = v_para.DictName;
            paraList[11] = para;
            para = new SqlParameter("@TypeCaption", v_para.ParaDescription["TypeCaption", ParameterDirection.Input].DataType);
            para.Direction = v_para.ParaDescription["TypeCaption", ParameterDirection.Input].IoType;
            para.Value = v_para.TypeCaption;
            paraList[12] = para;
            if (v_IsAdd)
            {
                try
                {
                    // Thirteen entries become fourteen. @EditMode lands at index 1 and
                    // @TypeCaption at index 13.
                    SqlParameter[] WhereParaList2 = new SqlParameter[paraList.Length + 1];
                    if (paraList.Length > 0)
                    {
                        paraList.CopyTo(WhereParaList2, 1);
                    }
                    WhereParaList2[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    WhereParaList2[0].Direction = ParameterDirection.ReturnValue;
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_250033", WhereParaList2, v_connection, v_transaction, ref v_hashPara);
                }
                catch (System.Exception v_err)
                {
                    v_ActionReturn = false;
                    m_strError = v_err.Message;
                }

            }
            else
            {
                SqlParameter[] WhereParaList2 = new SqlParameter[paraList.Length + 1];
                if (paraList.Length > 0)
                {
                    paraList.CopyTo(WhereParaList2, 1);
                }
                WhereParaList2[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                WhereParaList2[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's Hashtable replaces the empty one created at the top, and
                    // no table is returned on this path.
                    v_hashPara = CSqlServerDataEditAcess.Instance().Run("FTSP_250033", WhereParaList2, v_connection, v_transaction);
                }
                catch (System.Exception v_err)
                {
                    v_ActionReturn = false;
                    m_strError = v_err.Message;
                }

            }

            CRunReturn v_result = new CRunReturn(v_ActionReturn, m_strError, v_table, v_hashPara);
            // The same completed-transaction guard decides whether to roll back before the result
            // goes to the caller.
            if (v_result.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_result;
        }

        /// <summary> 
        /// 数据项表_删除
        /// </summary>
        public CRunReturn Run(CPara_250035 v_para)
        {
            // This entry point opens its own connection and transaction and delegates to the
            // three-argument overload for CPara_250035. It commits only when that call reports
            // success.
            using (var v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                var v_transaction = v_connection.BeginTransaction();
                // The result is returned whether or not it succeeded. On failure no Commit is
                // issued, and disposing the connection rolls back any transaction still pending.
                var v_result = Run(v_para, v_connection, v_transaction);
                if (v_result.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_result;
            }
        }
    }
}
