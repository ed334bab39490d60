/*
 * Sends one record's fields to the stored procedure FTSP_50159 inside a SQL transaction, and gives
 * the 50162 request type the same connection-and-transaction wrapper. Each overload that takes
 * only a parameter object opens a connection from the current environment's connection string and
 * starts a transaction. It then hands both to the matching overload that takes a connection and
 * transaction, and commits only when the returned result reports success. The 50159 worker maps
 * each field onto a SQL parameter whose type and direction come from the parameter object's own
 * descriptions. It chooses a query call or an edit call by EditMode and rolls back itself when the
 * call fails, so callers that supply their own transaction still decide when to commit.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
    public partial class CProduct
    {
        /// <summary>
        /// Standalone entry for a 50159 request: the connection and transaction live only for this
        /// call, and the connection is disposed by the using block on every exit path.
        /// </summary>
        public CRunReturn Run(CPara_50159 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // The same transaction object goes to the worker, which uses it for the procedure
                // call and for any rollback.
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn rtn = Run(v_para, connection, transaction);
                // There is no else branch because a failed result has already been rolled back
                // inside the worker.
                if (rtn.IsSuccess)
                {
                    transaction.Commit();
                }
                return rtn;
            }
        }

        /// <summary>
        /// Worker that runs FTSP_50159 on a connection and transaction owned by the caller. It
        /// never commits, but it rolls the transaction back when the call fails. The returned
        /// CRunReturn carries the success flag, any error message, the result table and the
        /// returned parameter values.
        /// </summary>
        public CRunReturn Run(CPara_50159 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool isAppend = false;
            // These empty defaults are what the result carries whenever a path does not fill them.
            // The edit path never replaces dtResult, and a failed call can leave either of them
            // empty.
            DataTable dtResult = new DataTable();
            Hashtable rtnPara = new Hashtable();
            bool isSuccess = true;
            string error = "";
            // Holds exactly 33 parameters. They are later shifted up one slot behind the
            // return-value parameter, so their order here is the order the procedure receives.
            SqlParameter[] sqlparams = new SqlParameter[33];
            // Only EditMode 0 selects the append path. Any other value, such as 1 or 2, takes the
            // edit path.
            if (v_para.EditMode == 0)
            {
                isAppend = true;
            }
            // Each parameter follows one pattern: the name string and a direction select an entry
            // in ParaDescription, which supplies the SQL data type and the actual direction, and
            // the field value is then assigned.
            sqlparams[0] = new SqlParameter("@EditMode", v_para.ParaDescription[("EditMode"), ParameterDirection.Input].DataType);
            sqlparams[0].Direction = v_para.ParaDescription[("EditMode"), ParameterDirection.Input].IoType;
            sqlparams[0].Value = v_para.EditMode;
            // ProductTypeID is the only field looked up under InputOutput rather than Input. Its
            // real direction still comes from the IoType stored in that description entry.
            sqlparams[1] = new SqlParameter("@ProductTypeID", v_para.ParaDescription[("ProductTypeID"), ParameterDirection.InputOutput].DataType);
            sqlparams[1].Direction = v_para.ParaDescription[("ProductTypeID"), ParameterDirection.InputOutput].IoType;
            sqlparams[1].Value = v_para.ProductTypeID;
            sqlparams[2] = new SqlParameter("@ParentID", v_para.ParaDescription[("ParentID"), ParameterDirection.Input].DataType);
            sqlparams[2].Direction = v_para.ParaDescription[("ParentID"), ParameterDirection.Input].IoType;
            sqlparams[2].Value = v_para.ParentID;
            sqlparams[3] = new SqlParameter("@OwnerType", v_para.ParaDescription[("OwnerType"), ParameterDirection.Input].DataType);
            sqlparams[3].Direction = v_para.ParaDescription[("OwnerType"), ParameterDirection.Input].IoType;
            sqlparams[3].Value = v_para.OwnerType;
            sqlparams[4] = new SqlParameter("@OwnerCust", v_para.ParaDescription[("OwnerCust"), ParameterDirection.Input].DataType);
            sqlparams[4].Direction = v_para.ParaDescription[("OwnerCust"), ParameterDirection.Input].IoType;
            sqlparams[4].Value = v_para.OwnerCust;
            sqlparams[5] = new SqlParameter("@OwnerOpCode", v_para.ParaDescription[("OwnerOpCode"), ParameterDirection.Input].DataType);
            sqlparams[5].Direction = v_para.ParaDescription[("OwnerOpCode"), ParameterDirection.Input].IoType;
            sqlparams[5].Value = v_para.OwnerOpCode;
            sqlparams[6] = new SqlParameter("@OwnerName", v_para.ParaDescription[("OwnerName"), ParameterDirection.Input].DataType);
            sqlparams[6].Direction = v_para.ParaDescription[("OwnerName"), ParameterDirection.Input].IoType;
            sqlparams[6].Value = v_para.OwnerName;
            sqlparams[7] = new SqlParameter("@TypeName", v_para.ParaDescription[("TypeName"), ParameterDirection.Input].DataType);
            sqlparams[7].Direction = v_para.ParaDescription[("TypeName"), ParameterDirection.Input].IoType;
            sqlparams[7].Value = v_para.TypeName;
            sqlparams[8] = new SqlParameter("@SchemeID", v_para.ParaDescription[("SchemeID"), ParameterDirection.Input].DataType);
            sqlparams[8].Direction = v_para.ParaDescription[("SchemeID"), ParameterDirection.Input].IoType;
            sqlparams[8].Value = v_para.SchemeID;
            sqlparams[9] = new SqlParameter("@CreateOpCode", v_para.ParaDescription[("CreateOpCode"), ParameterDirection.Input].DataType);
            sqlparams[9].Direction = v_para.ParaDescription[("CreateOpCode"), ParameterDirection.Input].IoType;
            sqlparams[9].Value = v_para.CreateOpCode;
            sqlparams[10] = new SqlParameter("@CreateDate", v_para.ParaDescription[("CreateDate"), ParameterDirection.Input].DataType);
            sqlparams[10].Direction = v_para.ParaDescription[("CreateDate"), ParameterDirection.Input].IoType;
            // A blank date, or one containing "1900-01-01", is sent as SQL NULL. For example, "
            // " trims to "" and "1900-01-01 00:00:00" contains the marker, so both become DBNull.
            // Any other text is passed exactly as given, without trimming.
            if (v_para.CreateDate.Trim() == "" || v_para.CreateDate.Trim().IndexOf("1900-01-01") != -1)
            { sqlparams[10].Value = DBNull.Value; }
            else
            { sqlparams[10].Value = v_para.CreateDate; }
            sqlparams[11] = new SqlParameter("@EditDate", v_para.ParaDescription[("EditDate"), ParameterDirection.Input].DataType);
            sqlparams[11].Direction = v_para.ParaDescription[("EditDate"), ParameterDirection.Input].IoType;
            // EditDate follows the same NULL rule as CreateDate.
            if (v_para.EditDate.Trim() == "" || v_para.EditDate.Trim().IndexOf("1900-01-01") != -1)
            { sqlparams[11].Value = DBNull.Value; }
            else
            { sqlparams[11].Value = v_para.EditDate; }
            sqlparams[12] = new SqlParameter("@IsShare", v_para.ParaDescription[("IsShare"), ParameterDirection.Input].DataType);
            sqlparams[12].Direction = v_para.ParaDescription[("IsShare"), ParameterDirection.Input].IoType;
            sqlparams[12].Value = v_para.IsShare;
            sqlparams[13] = new SqlParameter("@IsChildShare", v_para.ParaDescription[("IsChildShare"), ParameterDirection.Input].DataType);
            sqlparams[13].Direction = v_para.ParaDescription[("IsChildShare"), ParameterDirection.Input].IoType;
            sqlparams[13].Value = v_para.IsChildShare;
            sqlparams[14] = new SqlParameter("@Password", v_para.ParaDescription[("Password"), ParameterDirection.Input].DataType);
            sqlparams[14].Direction = v_para.ParaDescription[("Password"), ParameterDirection.Input].IoType;
            sqlparams[14].Value = v_para.Password;
            sqlparams[15] = new SqlParameter("@IsUsePowerRights", v_para.ParaDescription[("IsUsePowerRights"), ParameterDirection.Input].DataType);
            sqlparams[15].Direction = v_para.ParaDescription[("IsUsePowerRights"), ParameterDirection.Input].IoType;
            sqlparams[15].Value = v_para.IsUsePowerRights;
            sqlparams[16] = new SqlParameter("@Memo", v_para.ParaDescription[("Memo"), ParameterDirection.Input].DataType);
            sqlparams[16].Direction = v_para.ParaDescription[("Memo"), ParameterDirection.Input].IoType;
            sqlparams[16].Value = v_para.Memo;
            sqlparams[17] = new SqlParameter("@SortID", v_para.ParaDescription[("SortID"), ParameterDirection.Input].DataType);
            sqlparams[17].Direction = v_para.ParaDescription[("SortID"), ParameterDirection.Input].IoType;
            sqlparams[17].Value = v_para.SortID;
            sqlparams[18] = new SqlParameter("@status", v_para.ParaDescription[("status"), ParameterDirection.Input].DataType);
            sqlparams[18].Direction = v_para.ParaDescription[("status"), ParameterDirection.Input].IoType;
            sqlparams[18].Value = v_para.status;
            sqlparams[19] = new SqlParameter("@ValidDate", v_para.ParaDescription[("ValidDate"), ParameterDirection.Input].DataType);
            sqlparams[19].Direction = v_para.ParaDescription[("ValidDate"), ParameterDirection.Input].IoType;
            // ValidDate follows the same NULL rule as the other two dates.
            if (v_para.ValidDate.Trim() == "" || v_para.ValidDate.Trim().IndexOf("1900-01-01") != -1)
            { sqlparams[19].Value = DBNull.Value; }
            else
            { sqlparams[19].Value = v_para.ValidDate; }
            sqlparams[20] = new SqlParameter("@IsForever", v_para.ParaDescription[("IsForever"), ParameterDirection.Input].DataType);
            sqlparams[20].Direction = v_para.ParaDescription[("IsForever"), ParameterDirection.Input].IoType;
            sqlparams[20].Value = v_para.IsForever;
            sqlparams[21] = new SqlParameter("@IsForAll", v_para.ParaDescription[("IsForAll"), ParameterDirection.Input].DataType);
            sqlparams[21].Direction = v_para.ParaDescription[("IsForAll"), ParameterDirection.Input].IoType;
            sqlparams[21].Value = v_para.IsForAll;
            sqlparams[22] = new SqlParameter("@TypeNo", v_para.ParaDescription[("TypeNo"), ParameterDirection.Input].DataType);
            sqlparams[22].Direction = v_para.ParaDescription[("TypeNo"), ParameterDirection.Input].IoType;
            sqlparams[22].Value = v_para.TypeNo;
            sqlparams[23] = new SqlParameter("@Level1ID", v_para.ParaDescription[("Level1ID"), ParameterDirection.Input].DataType);
            sqlparams[23].Direction = v_para.ParaDescription[("Level1ID"), ParameterDirection.Input].IoType;
            sqlparams[23].Value = v_para.Level1ID;
            sqlparams[24] = new SqlParameter("@Level2ID", v_para.ParaDescription[("Level2ID"), ParameterDirection.Input].DataType);
            sqlparams[24].Direction = v_para.ParaDescription[("Level2ID"), ParameterDirection.Input].IoType;
            sqlparams[24].Value = v_para.Level2ID;
            sqlparams[25] = new SqlParameter("@Level3ID", v_para.ParaDescription[("Level3ID"), ParameterDirection.Input].DataType);
            sqlparams[25].Direction = v_para.ParaDescription[("Level3ID"), ParameterDirection.Input].IoType;
            sqlparams[25].Value = v_para.Level3ID;
            sqlparams[26] = new SqlParameter("@Level4ID", v_para.ParaDescription[("Level4ID"), ParameterDirection.Input].DataType);
            sqlparams[26].Direction = v_para.ParaDescription[("Level4ID"), ParameterDirection.Input].IoType;
            sqlparams[26].Value = v_para.Level4ID;
            sqlparams[27] = new SqlParameter("@Level5ID", v_para.ParaDescription[("Level5ID"), ParameterDirection.Input].DataType);
            sqlparams[27].Direction = v_para.ParaDescription[("Level5ID"), ParameterDirection.Input].IoType;
            sqlparams[27].Value = v_para.Level5ID;
            sqlparams[28] = new SqlParameter("@TypeKind", v_para.ParaDescription[("TypeKind"), ParameterDirection.Input].DataType);
            sqlparams[28].Direction = v_para.ParaDescription[("TypeKind"), ParameterDirection.Input].IoType;
            sqlparams[28].Value = v_para.TypeKind;
            sqlparams[29] = new SqlParameter("@IsUsedInChild", v_para.ParaDescription[("IsUsedInChild"), ParameterDirection.Input].DataType);
            sqlparams[29].Direction = v_para.ParaDescription[("IsUsedInChild"), ParameterDirection.Input].IoType;
            sqlparams[29].Value = v_para.IsUsedInChild;
            sqlparams[30] = new SqlParameter("@CreateOpName", v_para.ParaDescription[("CreateOpName"), ParameterDirection.Input].DataType);
            sqlparams[30].Direction = v_para.ParaDescription[("CreateOpName"), ParameterDirection.Input].IoType;
            sqlparams[30].Value = v_para.CreateOpName;
            sqlparams[31] = new SqlParameter("@TypeLevel", v_para.ParaDescription[("TypeLevel"), ParameterDirection.Input].DataType);
            sqlparams[31].Direction = v_para.ParaDescription[("TypeLevel"), ParameterDirection.Input].IoType;
            sqlparams[31].Value = v_para.TypeLevel;
            sqlparams[32] = new SqlParameter("@AutoNumPowerID", v_para.ParaDescription[("AutoNumPowerID"), ParameterDirection.Input].DataType);
            sqlparams[32].Direction = v_para.ParaDescription[("AutoNumPowerID"), ParameterDirection.Input].IoType;
            sqlparams[32].Value = v_para.AutoNumPowerID;
            // Both branches send the same parameters to the same procedure. They differ only in
            // the data-access class used and in what comes back: a result table here, or only
            // returned parameter values in the edit branch.
            if (isAppend)
            {
                try
                {
                    // 34 slots hold the 33 field parameters plus one return-value parameter.
                    // CopyTo with offset 1 places field parameter i at slot i + 1, which leaves
                    // slot 0 free.
                    SqlParameter[] m_sqlparams = new SqlParameter[34];
                    // The length is fixed at 33, so this check always passes and the copy always
                    // runs.
                    if (sqlparams.Length > 0)
                    { sqlparams.CopyTo(m_sqlparams, 1); }
                    // Slot 0 receives the procedure's integer return value under the name
                    // @tradesysreturn.
                    m_sqlparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    m_sqlparams[0].Direction = ParameterDirection.ReturnValue;
                    // The query access returns the procedure's result set as a DataTable and may
                    // fill rtnPara through the ref argument.
                    dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_50159", m_sqlparams, v_connection, v_transaction, ref rtnPara);
                }
                catch (Exception ex)
                {
                    // Any exception in this branch, including one while building the array, turns
                    // into a failed result carrying the exception message instead of propagating.
                    isSuccess = false;
                    error = ex.Message;
                }
            }
            else
            {
                // Unlike the append branch, the array is built before the try, so only the edit
                // call itself is guarded and turned into a failed result.
                SqlParameter[] m_sqlparams = new SqlParameter[34];
                if (sqlparams.Length > 0)
                { sqlparams.CopyTo(m_sqlparams, 1); }
                m_sqlparams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                m_sqlparams[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit access returns a Hashtable, which replaces the empty default, while
                    // dtResult stays the empty table created above.
                    rtnPara = CSqlServerDataEditAcess.Instance().Run("FTSP_50159", m_sqlparams, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    error = ex.Message;
                }
            }
            // The success flag and error text set by the catch blocks decide whether the rollback
            // below runs and whether the caller commits.
            CRunReturn rtn = new CRunReturn(isSuccess, error, dtResult, rtnPara);
            if (!rtn.IsSuccess)
            {
                // Rollback happens only when a transaction was supplied and it is still bound to a
                // connection. A SqlTransaction that has already been committed or rolled back
                // reports a null Connection, and rolling it back again would throw.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }
            return rtn;
        }

        /// <summary>
        /// Standalone entry for a 50162 request, following the same open, begin, delegate and
        /// commit-on-success sequence as the 50159 entry.
        /// </summary>
        public CRunReturn Run(CPara_50162 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                // Resolves to the overload taking a CPara_50162 with a connection and transaction,
                // which is expected to roll back on failure the way the 50159 worker does.
                CRunReturn rtn = Run(v_para, connection, transaction);
                if (rtn.IsSuccess)
                {
                    transaction.Commit();
                }
                return rtn;
            }
        }

    }
}
