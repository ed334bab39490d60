/*
 * Builds parameterised calls to SQL Server stored procedures and runs them, with one pair of Run
 * overloads per parameter class. Each transactional overload copies its parameter object's fields
 * into SqlParameter objects. Their SQL type and direction come from that object's ParaDescription.
 * The overload then puts a return-value parameter in front and sends the call to the query
 * accessor when EditMode is the Get mode, or to the edit accessor otherwise. Exceptions from the
 * accessor call become an unsuccessful CRunReturn carrying the message, and the supplied
 * transaction is rolled back. The overloads without a connection open their own, start a
 * transaction, delegate to the transactional overload and commit only when it reports success.
 */
using System;
using System.Collections;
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
        /// Runs FTSP_250192 with 21 fields of v_para on the caller's connection and transaction and
        /// wraps the outcome in a CRunReturn. In Get mode that holds a result table plus the query
        /// accessor's hashtable; otherwise it holds an empty table and the edit accessor's
        /// hashtable. When the accessor call fails, the caller's transaction has already been
        /// rolled back by the time this returns, so the caller cannot commit it.
        /// </summary>
        public CRunReturn Run(CPara_250192 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Selects the accessor below; only an EditMode equal to eRunMode.Get sets it, and
            // every other mode value takes the edit path.
            bool isReadOnly = false;
            // Starts as an empty table, so on the edit path or after a failure the CRunReturn
            // carries an empty DataTable rather than null.
            DataTable dtRes = new DataTable();
            // Starts empty. In Get mode it is passed by ref for the query accessor to fill; on the
            // edit path it is replaced by the accessor's return value. After a failure it keeps
            // whatever it held at that point.
            Hashtable hReturn = new Hashtable();
            // Stays true unless one of the catch blocks below clears it; errMsg stays empty on
            // success.
            bool isSuccess = true;
            string errMsg = "";

            // One slot per field sent to FTSP_250192, indexes 0 to 20. The combined arrays below
            // are sized one larger, 22, and must grow with this one.
            SqlParameter[] sqlParas = new SqlParameter[21];


            // Only the Get run mode counts as read-only; inserts, updates and any other mode value
            // go through the edit accessor.
            if (v_para.EditMode == (int)eRunMode.Get)
            {
                isReadOnly = true;
            }

            //EditMode
            sqlParas[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            // Type and direction are not fixed here. The constructor takes DataType from the
            // ParaDescription entry and Direction copies the same entry's IoType, so a change to
            // either belongs in the description. The indexer is keyed by name plus a direction.
            sqlParas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            sqlParas[0].Value = v_para.EditMode;

            //ID
            sqlParas[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            // ID is looked up under its InputOutput entry while the other fields use Input
            // entries, so the description must hold ID under that key; the direction applied is
            // whatever IoType that entry holds.
            sqlParas[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            sqlParas[1].Value = v_para.ID;

            //SchemeID
            sqlParas[2] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            sqlParas[2].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            sqlParas[2].Value = v_para.SchemeID;

            //KindID
            sqlParas[3] = new SqlParameter("@KindID", v_para.ParaDescription["KindID", ParameterDirection.Input].DataType);
            sqlParas[3].Direction = v_para.ParaDescription["KindID", ParameterDirection.Input].IoType;
            sqlParas[3].Value = v_para.KindID;

            //ModuleID
            sqlParas[4] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            sqlParas[4].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            sqlParas[4].Value = v_para.ModuleID;

            //ExtID
            sqlParas[5] = new SqlParameter("@ExtID", v_para.ParaDescription["ExtID", ParameterDirection.Input].DataType);
            sqlParas[5].Direction = v_para.ParaDescription["ExtID", ParameterDirection.Input].IoType;
            sqlParas[5].Value = v_para.ExtID;

            //FormName
            sqlParas[6] = new SqlParameter("@FormName", v_para.ParaDescription["FormName", ParameterDirection.Input].DataType);
            sqlParas[6].Direction = v_para.ParaDescription["FormName", ParameterDirection.Input].IoType;
            sqlParas[6].Value = v_para.FormName;

            //TableName
            sqlParas[7] = new SqlParameter("@TableName", v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
            sqlParas[7].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
            sqlParas[7].Value = v_para.TableName;

            //FieldName
            sqlParas[8] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
            sqlParas[8].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            sqlParas[8].Value = v_para.FieldName;

            //BGColor
            sqlParas[9] = new SqlParameter("@BGColor", v_para.ParaDescription["BGColor", ParameterDirection.Input].DataType);
            sqlParas[9].Direction = v_para.ParaDescription["BGColor", ParameterDirection.Input].IoType;
            sqlParas[9].Value = v_para.BGColor;

            //Color
            sqlParas[10] = new SqlParameter("@Color", v_para.ParaDescription["Color", ParameterDirection.Input].DataType);
            sqlParas[10].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
            sqlParas[10].Value = v_para.Color;

            //FontName
            sqlParas[11] = new SqlParameter("@FontName", v_para.ParaDescription["FontName", ParameterDirection.Input].DataType);
            sqlParas[11].Direction = v_para.ParaDescription["FontName", ParameterDirection.Input].IoType;
            sqlParas[11].Value = v_para.FontName;

            //FontSize
            sqlParas[12] = new SqlParameter("@FontSize", v_para.ParaDescription["FontSize", ParameterDirection.Input].DataType);
            sqlParas[12].Direction = v_para.ParaDescription["FontSize", ParameterDirection.Input].IoType;
            sqlParas[12].Value = v_para.FontSize;

            //FontStyle
            sqlParas[13] = new SqlParameter("@FontStyle", v_para.ParaDescription["FontStyle", ParameterDirection.Input].DataType);
            sqlParas[13].Direction = v_para.ParaDescription["FontStyle", ParameterDirection.Input].IoType;
            sqlParas[13].Value = v_para.FontStyle;

            //Expr
            sqlParas[14] = new SqlParameter("@Expr", v_para.ParaDescription["Expr", ParameterDirection.Input].DataType);
            sqlParas[14].Direction = v_para.ParaDescription["Expr", ParameterDirection.Input].IoType;
            sqlParas[14].Value = v_para.Expr;

            //FieldIsStop
            sqlParas[15] = new SqlParameter("@FieldIsStop", v_para.ParaDescription["FieldIsStop", ParameterDirection.Input].DataType);
            sqlParas[15].Direction = v_para.ParaDescription["FieldIsStop", ParameterDirection.Input].IoType;
            sqlParas[15].Value = v_para.FieldIsStop;

            //IsModified
            sqlParas[16] = new SqlParameter("@IsModified", v_para.ParaDescription["IsModified", ParameterDirection.Input].DataType);
            sqlParas[16].Direction = v_para.ParaDescription["IsModified", ParameterDirection.Input].IoType;
            sqlParas[16].Value = v_para.IsModified;

            //ReadOnly
            sqlParas[17] = new SqlParameter("@ReadOnly", v_para.ParaDescription["ReadOnly", ParameterDirection.Input].DataType);
            sqlParas[17].Direction = v_para.ParaDescription["ReadOnly", ParameterDirection.Input].IoType;
            sqlParas[17].Value = v_para.ReadOnly;

            //Remarks
            sqlParas[18] = new SqlParameter("@Remarks", v_para.ParaDescription["Remarks", ParameterDirection.Input].DataType);
            sqlParas[18].Direction = v_para.ParaDescription["Remarks", ParameterDirection.Input].IoType;
            sqlParas[18].Value = v_para.Remarks;

            //SortID
            sqlParas[19] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            sqlParas[19].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            sqlParas[19].Value = v_para.SortID;

            //Status
            sqlParas[20] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            sqlParas[20].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            sqlParas[20].Value = v_para.Status;

            // The two branches differ only in the accessor used and in what is kept: the query
            // path keeps a DataTable and fills hReturn by ref, while the edit path keeps only the
            // returned Hashtable.
            if (isReadOnly)
            {
                try
                {
                    // One slot longer than sqlParas so that index 0 can hold the return-value
                    // parameter ahead of the copied fields.
                    SqlParameter[] sqlRoParas = new SqlParameter[22];
                    // Always true here, since sqlParas has the fixed length 21.
                    if (sqlParas.Length > 0)
                    {
                        // Copying at offset 1 shifts every field by one. @EditMode moves from
                        // index 0 to 1, and @Status moves from 20 to 21, the last of the 22 slots.
                        // A destination one slot too short makes CopyTo throw ArgumentException,
                        // which the catch turns into a failed result.
                        sqlParas.CopyTo(sqlRoParas, 1);
                    }
                    // @tradesysreturn receives the procedure's integer RETURN value. It is written
                    // after the copy into index 0, which the offset copy left empty.
                    sqlRoParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    sqlRoParas[0].Direction = ParameterDirection.ReturnValue;
                    // Passes the caller's connection and transaction through, so the read runs
                    // inside the same transaction as any earlier work by the caller.
                    dtRes = CSqlServerDataQueryAcess.Instance().Run("FTSP_250192", sqlRoParas, v_connection, v_transaction, ref hReturn);
                }
                catch (Exception ex)
                {
                    // Only the message is kept; the exception type and stack trace are not passed
                    // on in the CRunReturn.
                    isSuccess = false;
                    errMsg = ex.Message;
                }
            }
            else
            {
                // Same 22-slot layout as the read-only branch: the return value at 0 and the 21
                // fields at 1 to 21.
                SqlParameter[] sqlRtParas = new SqlParameter[22];
                if (sqlParas.Length > 0)
                {
                    sqlParas.CopyTo(sqlRtParas, 1);
                }
                sqlRtParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                sqlRtParas[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The Hashtable returned here replaces the empty one created at the start;
                    // dtRes stays the empty table from above.
                    hReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_250192", sqlRtParas, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    errMsg = ex.Message;
                }

            }

            // Built before the rollback check so that the check reads IsSuccess from the finished
            // result.
            CRunReturn runReturn = new CRunReturn(isSuccess, errMsg, dtRes, hReturn);
            // Rolls back only on failure and only while the transaction is still live.
            // SqlTransaction.Connection becomes null once a transaction has been committed or
            // rolled back, so this check skips a transaction that is already finished.
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // After this the transaction cannot be committed. The connection-owning overloads
                // skip Commit on failure, and a caller supplying its own transaction must do the
                // same.
                v_transaction.Rollback();
            }
            return runReturn;
        }

        /// <summary>
        /// 字段定义 运行函数无事务
        /// </summary>
        /// <param name="v_para">参数类</param>
        /// <returns>返回类</returns>
        public CRunReturn Run(CPara_250195 v_para)
        {
            // Opens a connection from the connection string CEnvironment currently reports and
            // runs the CPara_250195 call inside a transaction of its own.
            CRunReturn runReturn;
            // The connection string is read on every call; the using block disposes the connection
            // however the block is left.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                // The transaction belongs to this call alone, so every statement the procedure
                // runs commits or ends together.
                SqlTransaction tran = conn.BeginTransaction();
                runReturn = Run(v_para, conn, tran);
                // Commits only on success. On failure the inner Run has already rolled back. If
                // the inner Run throws instead, leaving the using block disposes the connection
                // without any commit.
                if (runReturn.IsSuccess)
                {
                    tran.Commit();
                }
            }
            return runReturn;
        }
        /// <summary>
        /// 字段定义 运行函数带事务
        /// </summary>
        /// <param name="v_para">参数类</param>
        /// <param name="v_connection">sqlserver连接</param>
        /// <param name="v_transaction">sqlserver事务连接</param>
        /// <returns>返回类</returns>
        public CRunReturn Run(CPara_250195 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Runs FTSP_250195 in the same way for the 19 fields of CPara_250195, including
            // CheckName, IsStop, IsSave, HintContents, Remark and iTypeID. The rollback and result
            // rules match the FTSP_250192 overload.
            bool isReadOnly = false;
            DataTable dtRes = new DataTable();
            Hashtable hReturn = new Hashtable();
            bool isSuccess = true;
            string errMsg = "";

            // 19 slots, indexes 0 to 18; the combined arrays below hold 20.
            SqlParameter[] sqlParas = new SqlParameter[19];


            // EditMode equal to eRunMode.Get takes the query accessor; every other value takes the
            // edit accessor.
            if (v_para.EditMode == (int)eRunMode.Get)
            {
                isReadOnly = true;
            }

            //EditMode
            sqlParas[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            sqlParas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            sqlParas[0].Value = v_para.EditMode;

            //ID
            sqlParas[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            // ID again uses its InputOutput description entry; the remaining fields of this
            // overload use Input entries.
            sqlParas[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            sqlParas[1].Value = v_para.ID;

            //SchemeID
            sqlParas[2] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            sqlParas[2].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            sqlParas[2].Value = v_para.SchemeID;

            //ModuleID
            sqlParas[3] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            sqlParas[3].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            // ModuleID sits before KindID here, the reverse of the FTSP_250192 overload, so
            // copying code between the two overloads needs the indexes checked.
            sqlParas[3].Value = v_para.ModuleID;

            //KindID
            sqlParas[4] = new SqlParameter("@KindID", v_para.ParaDescription["KindID", ParameterDirection.Input].DataType);
            sqlParas[4].Direction = v_para.ParaDescription["KindID", ParameterDirection.Input].IoType;
            sqlParas[4].Value = v_para.KindID;

            //ExtID
            sqlParas[5] = new SqlParameter("@ExtID", v_para.ParaDescription["ExtID", ParameterDirection.Input].DataType);
            sqlParas[5].Direction = v_para.ParaDescription["ExtID", ParameterDirection.Input].IoType;
            sqlParas[5].Value = v_para.ExtID;

            //CheckName
            sqlParas[6] = new SqlParameter("@CheckName", v_para.ParaDescription["CheckName", ParameterDirection.Input].DataType);
            sqlParas[6].Direction = v_para.ParaDescription["CheckName", ParameterDirection.Input].IoType;
            sqlParas[6].Value = v_para.CheckName;

            //FormName
            sqlParas[7] = new SqlParameter("@FormName", v_para.ParaDescription["FormName", ParameterDirection.Input].DataType);
            sqlParas[7].Direction = v_para.ParaDescription["FormName", ParameterDirection.Input].IoType;
            sqlParas[7].Value = v_para.FormName;

            //TableName
            sqlParas[8] = new SqlParameter("@TableName", v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
            sqlParas[8].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
            sqlParas[8].Value = v_para.TableName;

            //FieldName
            sqlParas[9] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
            sqlParas[9].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            sqlParas[9].Value = v_para.FieldName;

            //IsStop
            sqlParas[10] = new SqlParameter("@IsStop", v_para.ParaDescription["IsStop", ParameterDirection.Input].DataType);
            sqlParas[10].Direction = v_para.ParaDescription["IsStop", ParameterDirection.Input].IoType;
            sqlParas[10].Value = v_para.IsStop;

            //IsSave
            sqlParas[11] = new SqlParameter("@IsSave", v_para.ParaDescription["IsSave", ParameterDirection.Input].DataType);
            sqlParas[11].Direction = v_para.ParaDescription["IsSave", ParameterDirection.Input].IoType;
            sqlParas[11].Value = v_para.IsSave;

            //Expr
            sqlParas[12] = new SqlParameter("@Expr", v_para.ParaDescription["Expr", ParameterDirection.Input].DataType);
            sqlParas[12].Direction = v_para.ParaDescription["Expr", ParameterDirection.Input].IoType;
            sqlParas[12].Value = v_para.Expr;

            //HintContents
            sqlParas[13] = new SqlParameter("@HintContents", v_para.ParaDescription["HintContents", ParameterDirection.Input].DataType);
            sqlParas[13].Direction = v_para.ParaDescription["HintContents", ParameterDirection.Input].IoType;
            sqlParas[13].Value = v_para.HintContents;

            //Remark
            sqlParas[14] = new SqlParameter("@Remark", v_para.ParaDescription["Remark", ParameterDirection.Input].DataType);
            sqlParas[14].Direction = v_para.ParaDescription["Remark", ParameterDirection.Input].IoType;
            sqlParas[14].Value = v_para.Remark;

            //iTypeID
            sqlParas[15] = new SqlParameter("@iTypeID", v_para.ParaDescription["iTypeID", ParameterDirection.Input].DataType);
            sqlParas[15].Direction = v_para.ParaDescription["iTypeID", ParameterDirection.Input].IoType;
            sqlParas[15].Value = v_para.iTypeID;

            //ReadOnly
            sqlParas[16] = new SqlParameter("@ReadOnly", v_para.ParaDescription["ReadOnly", ParameterDirection.Input].DataType);
            sqlParas[16].Direction = v_para.ParaDescription["ReadOnly", ParameterDirection.Input].IoType;
            sqlParas[16].Value = v_para.ReadOnly;

            //SortID
            sqlParas[17] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            sqlParas[17].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            sqlParas[17].Value = v_para.SortID;

            //Status
            sqlParas[18] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            sqlParas[18].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            sqlParas[18].Value = v_para.Status;

            if (isReadOnly)
            {
                try
                {
                    // 20 = 19 fields plus the return-value slot.
                    SqlParameter[] sqlRoParas = new SqlParameter[20];
                    if (sqlParas.Length > 0)
                    {
                        // With offset 1, @Status moves from index 18 to 19, the last slot;
                        // @EditMode moves to 1.
                        sqlParas.CopyTo(sqlRoParas, 1);
                    }
                    // Index 0 holds the integer return value of FTSP_250195 after the call.
                    sqlRoParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    sqlRoParas[0].Direction = ParameterDirection.ReturnValue;
                    // The table returned here is the only source of dtRes for this overload;
                    // hReturn is filled by ref.
                    dtRes = CSqlServerDataQueryAcess.Instance().Run("FTSP_250195", sqlRoParas, v_connection, v_transaction, ref hReturn);
                }
                catch (Exception ex)
                {
                    // Only the message is kept, and the success flag is cleared so that the
                    // rollback below runs.
                    isSuccess = false;
                    errMsg = ex.Message;
                }
            }
            else
            {
                // Same 20-slot layout as the read-only branch.
                SqlParameter[] sqlRtParas = new SqlParameter[20];
                if (sqlParas.Length > 0)
                {
                    sqlParas.CopyTo(sqlRtParas, 1);
                }
                sqlRtParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                sqlRtParas[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The returned Hashtable replaces the empty one; dtRes stays empty on this
                    // path.
                    hReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_250195", sqlRtParas, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    errMsg = ex.Message;
                }

            }

            CRunReturn runReturn = new CRunReturn(isSuccess, errMsg, dtRes, hReturn);
            // Rolls back only on failure while the transaction is still live, as in the
            // FTSP_250192 overload.
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return runReturn;
        }

        /// <summary>
        /// 原始单据头 运行函数无事务
        /// </summary>
        /// <param name="v_para">参数类</param>
        /// <returns>返回类</returns>
        public CRunReturn Run(CPara_250199 v_para)
        {
            // Opens a connection, starts a transaction and runs the CPara_250199 call, committing
            // only when it reports success.
            CRunReturn runReturn;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                // The transaction is created here and passed down; the inner Run may roll it back
                // but never commits it.
                SqlTransaction tran = conn.BeginTransaction();
                runReturn = Run(v_para, conn, tran);
                // Commits only on success; an unsuccessful result was already rolled back by the
                // inner Run, so no commit is attempted.
                if (runReturn.IsSuccess)
                {
                    tran.Commit();
                }
            }
            return runReturn;
        }
        /// <summary>
        /// 原始单据头 运行函数带事务
        /// </summary>
        /// <param name="v_para">参数类</param>
        /// <param name="v_connection">sqlserver连接</param>
        /// <param name="v_transaction">sqlserver事务连接</param>
        /// <returns>返回类</returns>
        public CRunReturn Run(CPara_250199 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Runs FTSP_250199 with the 13 fields of CPara_250199. This overload treats CreateTime
            // specially and takes both ID and BoxID from InputOutput description entries.
            bool isReadOnly = false;
            DataTable dtRes = new DataTable();
            Hashtable hReturn = new Hashtable();
            bool isSuccess = true;
            string errMsg = "";

            // 13 slots, indexes 0 to 12; the combined arrays below hold 14.
            SqlParameter[] sqlParas = new SqlParameter[13];


            if (v_para.EditMode == (int)eRunMode.Get)
            {
                isReadOnly = true;
            }

            //EditMode
            sqlParas[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            sqlParas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            sqlParas[0].Value = v_para.EditMode;

            //ID
            sqlParas[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            sqlParas[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            sqlParas[1].Value = v_para.ID;

            //ModuleID
            sqlParas[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            sqlParas[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            sqlParas[2].Value = v_para.ModuleID;

            //BoxID
            sqlParas[3] = new SqlParameter("@BoxID", v_para.ParaDescription["BoxID", ParameterDirection.InputOutput].DataType);
            // Like ID, BoxID is looked up under its InputOutput entry, so the description must
            // register it with that direction.
            sqlParas[3].Direction = v_para.ParaDescription["BoxID", ParameterDirection.InputOutput].IoType;
            sqlParas[3].Value = v_para.BoxID;

            //Taskname
            sqlParas[4] = new SqlParameter("@Taskname", v_para.ParaDescription["Taskname", ParameterDirection.Input].DataType);
            sqlParas[4].Direction = v_para.ParaDescription["Taskname", ParameterDirection.Input].IoType;
            sqlParas[4].Value = v_para.Taskname;

            //ImportKind
            sqlParas[5] = new SqlParameter("@ImportKind", v_para.ParaDescription["ImportKind", ParameterDirection.Input].DataType);
            sqlParas[5].Direction = v_para.ParaDescription["ImportKind", ParameterDirection.Input].IoType;
            sqlParas[5].Value = v_para.ImportKind;

            //ImportDesc
            sqlParas[6] = new SqlParameter("@ImportDesc", v_para.ParaDescription["ImportDesc", ParameterDirection.Input].DataType);
            sqlParas[6].Direction = v_para.ParaDescription["ImportDesc", ParameterDirection.Input].IoType;
            sqlParas[6].Value = v_para.ImportDesc;

            //bGetProCondition
            sqlParas[7] = new SqlParameter("@bGetProCondition", v_para.ParaDescription["bGetProCondition", ParameterDirection.Input].DataType);
            sqlParas[7].Direction = v_para.ParaDescription["bGetProCondition", ParameterDirection.Input].IoType;
            sqlParas[7].Value = v_para.bGetProCondition;

            //OpCode
            sqlParas[8] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            sqlParas[8].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            sqlParas[8].Value = v_para.OpCode;

            //OpName
            sqlParas[9] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
            sqlParas[9].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            sqlParas[9].Value = v_para.OpName;

            //CreateTime
            sqlParas[10] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
            sqlParas[10].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
            // CreateTime is dereferenced by Trim, so it must be non-null here. A value that is
            // blank after trimming, or that contains the sentinel date text anywhere (IndexOf, not
            // equality), is sent as DBNull. For example, "   " or the sentinel followed by a time
            // part both match.
            if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                sqlParas[10].Value = DBNull.Value;//为 Null 则让服务器自己处理
            }
            else
            {
                // Any other value is sent as the original untrimmed string and converted to the
                // SQL type from the description when the command runs.
                sqlParas[10].Value = v_para.CreateTime;
            }

            //SortID
            sqlParas[11] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            sqlParas[11].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            sqlParas[11].Value = v_para.SortID;

            //Status
            sqlParas[12] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            sqlParas[12].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            sqlParas[12].Value = v_para.Status;

            // The read-only case again depends only on EditMode equalling eRunMode.Get.
            if (isReadOnly)
            {
                try
                {
                    // 14 = 13 fields plus the return-value slot at index 0.
                    SqlParameter[] sqlRoParas = new SqlParameter[14];
                    if (sqlParas.Length > 0)
                    {
                        // With offset 1, @CreateTime moves from 10 to 11 and @Status from 12 to
                        // 13, the last slot.
                        sqlParas.CopyTo(sqlRoParas, 1);
                    }
                    sqlRoParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    sqlRoParas[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor returns the result table and fills hReturn by ref inside
                    // the caller's transaction.
                    dtRes = CSqlServerDataQueryAcess.Instance().Run("FTSP_250199", sqlRoParas, v_connection, v_transaction, ref hReturn);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    errMsg = ex.Message;
                }
            }
            else
            {
                SqlParameter[] sqlRtParas = new SqlParameter[14];
                if (sqlParas.Length > 0)
                {
                    sqlParas.CopyTo(sqlRtParas, 1);
                }
                sqlRtParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                sqlRtParas[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // On the edit path only the Hashtable is kept and dtRes stays empty.
                    hReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_250199", sqlRtParas, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    errMsg = ex.Message;
                }

            }

            CRunReturn runReturn = new CRunReturn(isSuccess, errMsg, dtRes, hReturn);
            // A failed call rolls back the caller's transaction, and that undoes any earlier work
            // on it as well, not just this procedure's.
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return runReturn;
        }

        /// <summary>
        /// 单据匹配列 运行函数无事务
        /// </summary>
        /// <param name="v_para">参数类</param>
        /// <returns>返回类</returns>
        public CRunReturn Run(CPara_250200 v_para)
        {
            // Opens a connection, starts a transaction and runs the CPara_250200 call, committing
            // only on success.
            CRunReturn runReturn;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                // The inner overload receives the connection and transaction created here; the
                // using block disposes the connection after the commit or on failure.
                runReturn = Run(v_para, conn, tran);
                if (runReturn.IsSuccess)
                {
                    tran.Commit();
                }
            }
            return runReturn;
        }
        /// <summary>
        /// 单据匹配列 运行函数带事务
        /// </summary>
        /// <param name="v_para">参数类</param>
        /// <param name="v_connection">sqlserver连接</param>
        /// <param name="v_transaction">sqlserver事务连接</param>
        /// <returns>返回类</returns>
        public CRunReturn Run(CPara_250200 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Runs FTSP_250200 with the 9 fields of CPara_250200, which hold destination table,
            // product field, destination and source field names besides the common ID, mode, sort
            // and status values.
            bool isReadOnly = false;
            DataTable dtRes = new DataTable();
            Hashtable hReturn = new Hashtable();
            bool isSuccess = true;
            string errMsg = "";

            // 9 slots, indexes 0 to 8; the combined arrays below hold 10.
            SqlParameter[] sqlParas = new SqlParameter[9];


            if (v_para.EditMode == (int)eRunMode.Get)
            {
                isReadOnly = true;
            }

            //EditMode
            sqlParas[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            sqlParas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            sqlParas[0].Value = v_para.EditMode;

            //ID
            sqlParas[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            sqlParas[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            // ID uses its InputOutput description entry, as in the other overloads.
            sqlParas[1].Value = v_para.ID;

            //ModuleID
            sqlParas[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            sqlParas[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            sqlParas[2].Value = v_para.ModuleID;

            //DestTableName
            sqlParas[3] = new SqlParameter("@DestTableName", v_para.ParaDescription["DestTableName", ParameterDirection.Input].DataType);
            sqlParas[3].Direction = v_para.ParaDescription["DestTableName", ParameterDirection.Input].IoType;
            // DestTableName, DestProductField, DestFieldName and SourceFieldName are passed
            // unchanged as parameter values, not built into SQL text here.
            sqlParas[3].Value = v_para.DestTableName;

            //DestProductField
            sqlParas[4] = new SqlParameter("@DestProductField", v_para.ParaDescription["DestProductField", ParameterDirection.Input].DataType);
            sqlParas[4].Direction = v_para.ParaDescription["DestProductField", ParameterDirection.Input].IoType;
            sqlParas[4].Value = v_para.DestProductField;

            //DestFieldName
            sqlParas[5] = new SqlParameter("@DestFieldName", v_para.ParaDescription["DestFieldName", ParameterDirection.Input].DataType);
            sqlParas[5].Direction = v_para.ParaDescription["DestFieldName", ParameterDirection.Input].IoType;
            sqlParas[5].Value = v_para.DestFieldName;

            //SourceFieldName
            sqlParas[6] = new SqlParameter("@SourceFieldName", v_para.ParaDescription["SourceFieldName", ParameterDirection.Input].DataType);
            sqlParas[6].Direction = v_para.ParaDescription["SourceFieldName", ParameterDirection.Input].IoType;
            sqlParas[6].Value = v_para.SourceFieldName;

            //SortID
            sqlParas[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            sqlParas[7].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            sqlParas[7].Value = v_para.SortID;

            //Status
            sqlParas[8] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            sqlParas[8].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            sqlParas[8].Value = v_para.Status;

            if (isReadOnly)
            {
                try
                {
                    // 10 = 9 fields plus the return-value slot.
                    SqlParameter[] sqlRoParas = new SqlParameter[10];
                    if (sqlParas.Length > 0)
                    {
                        // With offset 1, @Status moves from index 8 to 9, the last slot, and index
                        // 0 is left for @tradesysreturn.
                        sqlParas.CopyTo(sqlRoParas, 1);
                    }
                    sqlRoParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    sqlRoParas[0].Direction = ParameterDirection.ReturnValue;
                    // The table returned for FTSP_250200 becomes dtRes, and hReturn is filled by
                    // ref.
                    dtRes = CSqlServerDataQueryAcess.Instance().Run("FTSP_250200", sqlRoParas, v_connection, v_transaction, ref hReturn);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    errMsg = ex.Message;
                }
            }
            else
            {
                SqlParameter[] sqlRtParas = new SqlParameter[10];
                if (sqlParas.Length > 0)
                {
                    sqlParas.CopyTo(sqlRtParas, 1);
                }
                sqlRtParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                sqlRtParas[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The returned Hashtable replaces the empty one and dtRes stays empty.
                    hReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_250200", sqlRtParas, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    errMsg = ex.Message;
                }

            }

            CRunReturn runReturn = new CRunReturn(isSuccess, errMsg, dtRes, hReturn);
            // The rollback rule is the same as in the other overloads: only on failure, and only
            // while the transaction's Connection is still set.
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return runReturn;
        }

        /// <summary>
        /// 转单对应单据 运行函数无事务
        /// </summary>
        /// <param name="v_para">参数类</param>
        /// <returns>返回类</returns>
        public CRunReturn Run(CPara_250203 v_para)
        {
            // Opens a connection, starts a transaction and runs the CPara_250203 call through its
            // transactional overload, committing only on success.
            CRunReturn runReturn;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                // The transactional overload for CPara_250203 gets the connection and transaction
                // opened here, and any rollback it does applies to this local transaction.
                runReturn = Run(v_para, conn, tran);
                if (runReturn.IsSuccess)
                {
                    // Runs only when the result reports success; otherwise the connection is
                    // disposed without a commit.
                    tran.Commit();
                }
            }
            return runReturn;
        }
    }
}
