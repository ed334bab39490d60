/*
 * Runs four stored procedures (FTSP_250015, FTSP_250017, FTSP_250018, FTSP_250022) for CPublic
 * through a shared pattern and supplies single-argument entry points for several parameter types.
 * Each three-argument Run copies fields from its v_para object into a SqlParameter array, taking
 * each parameter's type and direction from the v_para.ParaDescription entry looked up by name and
 * direction. It then shifts that array right by one slot so a @tradesysreturn ReturnValue
 * parameter can sit at index 0. EditMode 0 sends the call to the query accessor, and any other
 * mode sends it to the edit accessor. Exceptions from those calls become a failed CRunReturn, and
 * a failed result rolls back the caller's transaction while it is still live. Each single-argument
 * Run opens its own connection and transaction, delegates to the matching three-argument Run, and
 * commits only when that result reports success.
 */
using PelteVio.Public;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;


namespace PelteVio.Public
{
    public partial class CPublic
    {
        /// <summary>
        /// Maps the 22 fields of CPara_250015 onto FTSP_250015 and runs it on the caller's
        /// connection and transaction. The caller owns the commit: this method never commits, and
        /// it rolls back only when the result is unsuccessful. Exceptions from the accessor calls
        /// are caught and reported through the result. A ParaDescription lookup that throws while
        /// the parameters are being built is not caught, because that code runs before any try
        /// block.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250015 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // 字典属性维护
            bool IsQuery = false;
            // Starts as an empty table, so the result never carries a null table. In the edit
            // path, or when the query call throws, this empty table is what gets returned.
            DataTable dTbRet = new DataTable();
            // Starts empty. The query path passes it by ref so the accessor can change it, and the
            // edit path replaces it with the accessor's returned Hashtable.
            Hashtable ht = new Hashtable();
            // Stays true unless one of the catch blocks below runs. It is the success flag handed
            // to the CRunReturn constructor.
            bool blRet = true;
            // Empty on success. On failure it holds only the exception's Message, not the stack
            // trace or inner exception.
            string strErrMsg = "";

            // Holds the procedure's own parameters at indexes 0 to 21. These indexes are not the
            // final positions, because each one moves up by one when the array is copied behind
            // the return-value slot.
            SqlParameter[] tSqlParameters = new SqlParameter[22];

            // Only EditMode exactly 0 selects the query accessor. Any other value, including
            // negatives, goes through the edit accessor.
            if (v_para.EditMode == 0)
            {
                //检索
                IsQuery = true;
            }

            // EditMode	int	0
            //源:v_para.EditMode
            //目标:EditMode
            tSqlParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            // The direction is not hard-coded. It is read from the IoType of the same
            // ParaDescription entry used for the type, so the name and direction pair must match
            // an entry the description actually holds.
            tSqlParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            // EditMode is sent to the procedure as well as deciding the branch below, so the
            // procedure sees the same mode the C# code used to pick an accessor.
            tSqlParameters[0].Value = v_para.EditMode;

            // IDOut	int	0
            //源:v_para.IDOut
            //目标:IDOut
            tSqlParameters[1] = new SqlParameter("@IDOut", v_para.ParaDescription["IDOut", ParameterDirection.InputOutput].DataType);
            // IDOut is looked up under ParameterDirection.InputOutput, while most parameters use
            // Input. Its Value is still set from v_para.IDOut below, so whatever direction that
            // entry gives decides whether the procedure can write a value back into this
            // SqlParameter object.
            tSqlParameters[1].Direction = v_para.ParaDescription["IDOut", ParameterDirection.InputOutput].IoType;
            tSqlParameters[1].Value = v_para.IDOut;

            // ID	int	0
            //源:v_para.ID
            //目标:ID
            tSqlParameters[2] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            tSqlParameters[2].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            tSqlParameters[2].Value = v_para.ID;

            // TableName	nvarchar(50)	0
            //源:v_para.TableName
            //目标:TableName
            tSqlParameters[3] = new SqlParameter("@TableName", v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
            tSqlParameters[3].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
            // TableName is passed through unchanged, and its width and null handling are left to
            // the declared parameter type and to the procedure.
            tSqlParameters[3].Value = v_para.TableName;

            // FieldName	nvarchar(50)	0
            //源:v_para.FieldName
            //目标:FieldName
            tSqlParameters[4] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
            tSqlParameters[4].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            tSqlParameters[4].Value = v_para.FieldName;

            // FieldType	int	0
            //源:v_para.FieldType
            //目标:FieldType
            tSqlParameters[5] = new SqlParameter("@FieldType", v_para.ParaDescription["FieldType", ParameterDirection.Input].DataType);
            tSqlParameters[5].Direction = v_para.ParaDescription["FieldType", ParameterDirection.Input].IoType;
            tSqlParameters[5].Value = v_para.FieldType;

            // DictID	int	0
            //源:v_para.DictID
            //目标:DictID
            tSqlParameters[6] = new SqlParameter("@DictID", v_para.ParaDescription["DictID", ParameterDirection.Input].DataType);
            tSqlParameters[6].Direction = v_para.ParaDescription["DictID", ParameterDirection.Input].IoType;
            tSqlParameters[6].Value = v_para.DictID;

            // SortID	int	0
            //源:v_para.SortID
            //目标:SortID
            tSqlParameters[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            tSqlParameters[7].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            tSqlParameters[7].Value = v_para.SortID;

            // ListValue	nvarchar(250)	0
            //源:v_para.ListValue
            //目标:ListValue
            tSqlParameters[8] = new SqlParameter("@ListValue", v_para.ParaDescription["ListValue", ParameterDirection.Input].DataType);
            tSqlParameters[8].Direction = v_para.ParaDescription["ListValue", ParameterDirection.Input].IoType;
            tSqlParameters[8].Value = v_para.ListValue;

            // DictCName	nvarchar(50)	0
            //源:v_para.DictCName
            //目标:DictCName
            tSqlParameters[9] = new SqlParameter("@DictCName", v_para.ParaDescription["DictCName", ParameterDirection.Input].DataType);
            tSqlParameters[9].Direction = v_para.ParaDescription["DictCName", ParameterDirection.Input].IoType;
            tSqlParameters[9].Value = v_para.DictCName;

            // DefaultValue	nvarchar(100)	0
            //源:v_para.DefaultValue
            //目标:DefaultValue
            tSqlParameters[10] = new SqlParameter("@DefaultValue", v_para.ParaDescription["DefaultValue", ParameterDirection.Input].DataType);
            tSqlParameters[10].Direction = v_para.ParaDescription["DefaultValue", ParameterDirection.Input].IoType;
            // DefaultValue is copied as is. The description entry, not this code, decides its SQL
            // type.
            tSqlParameters[10].Value = v_para.DefaultValue;

            // FieldInsert	int	0
            //源:v_para.FieldInsert
            //目标:FieldInsert
            tSqlParameters[11] = new SqlParameter("@FieldInsert", v_para.ParaDescription["FieldInsert", ParameterDirection.Input].DataType);
            tSqlParameters[11].Direction = v_para.ParaDescription["FieldInsert", ParameterDirection.Input].IoType;
            tSqlParameters[11].Value = v_para.FieldInsert;

            // CreateProc	int	0
            //源:v_para.CreateProc
            //目标:CreateProc
            tSqlParameters[12] = new SqlParameter("@CreateProc", v_para.ParaDescription["CreateProc", ParameterDirection.Input].DataType);
            tSqlParameters[12].Direction = v_para.ParaDescription["CreateProc", ParameterDirection.Input].IoType;
            tSqlParameters[12].Value = v_para.CreateProc;

            // ProcName	nvarchar(50)	0
            //源:v_para.ProcName
            //目标:ProcName
            tSqlParameters[13] = new SqlParameter("@ProcName", v_para.ParaDescription["ProcName", ParameterDirection.Input].DataType);
            tSqlParameters[13].Direction = v_para.ParaDescription["ProcName", ParameterDirection.Input].IoType;
            tSqlParameters[13].Value = v_para.ProcName;

            // IsVirtual	int	0
            //源:v_para.IsVirtual
            //目标:IsVirtual
            tSqlParameters[14] = new SqlParameter("@IsVirtual", v_para.ParaDescription["IsVirtual", ParameterDirection.Input].DataType);
            tSqlParameters[14].Direction = v_para.ParaDescription["IsVirtual", ParameterDirection.Input].IoType;
            tSqlParameters[14].Value = v_para.IsVirtual;

            // ControlType	int	0
            //源:v_para.ControlType
            //目标:ControlType
            tSqlParameters[15] = new SqlParameter("@ControlType", v_para.ParaDescription["ControlType", ParameterDirection.Input].DataType);
            tSqlParameters[15].Direction = v_para.ParaDescription["ControlType", ParameterDirection.Input].IoType;
            tSqlParameters[15].Value = v_para.ControlType;

            // ControlStrings	nvarchar(200)	0
            //源:v_para.ControlStrings
            //目标:ControlStrings
            tSqlParameters[16] = new SqlParameter("@ControlStrings", v_para.ParaDescription["ControlStrings", ParameterDirection.Input].DataType);
            tSqlParameters[16].Direction = v_para.ParaDescription["ControlStrings", ParameterDirection.Input].IoType;
            tSqlParameters[16].Value = v_para.ControlStrings;

            // ParentIDDict	int	0
            //源:v_para.ParentIDDict
            //目标:ParentIDDict
            tSqlParameters[17] = new SqlParameter("@ParentIDDict", v_para.ParaDescription["ParentIDDict", ParameterDirection.Input].DataType);
            tSqlParameters[17].Direction = v_para.ParaDescription["ParentIDDict", ParameterDirection.Input].IoType;
            tSqlParameters[17].Value = v_para.ParentIDDict;

            // IsFix	int	0
            //源:v_para.IsFix
            //目标:IsFix
            tSqlParameters[18] = new SqlParameter("@IsFix", v_para.ParaDescription["IsFix", ParameterDirection.Input].DataType);
            tSqlParameters[18].Direction = v_para.ParaDescription["IsFix", ParameterDirection.Input].IoType;
            tSqlParameters[18].Value = v_para.IsFix;

            // CaptionIsControl	int	0
            //源:v_para.CaptionIsControl
            //目标:CaptionIsControl
            tSqlParameters[19] = new SqlParameter("@CaptionIsControl", v_para.ParaDescription["CaptionIsControl", ParameterDirection.Input].DataType);
            tSqlParameters[19].Direction = v_para.ParaDescription["CaptionIsControl", ParameterDirection.Input].IoType;
            tSqlParameters[19].Value = v_para.CaptionIsControl;

            // VisibleIsControl	int	0
            //源:v_para.VisibleIsControl
            //目标:VisibleIsControl
            tSqlParameters[20] = new SqlParameter("@VisibleIsControl", v_para.ParaDescription["VisibleIsControl", ParameterDirection.Input].DataType);
            tSqlParameters[20].Direction = v_para.ParaDescription["VisibleIsControl", ParameterDirection.Input].IoType;
            tSqlParameters[20].Value = v_para.VisibleIsControl;


            // SpecialType	tinyint	0
            //源:v_para.SpecialType
            //目标:SpecialType
            tSqlParameters[21] = new SqlParameter("@SpecialType", v_para.ParaDescription["SpecialType", ParameterDirection.Input].DataType);
            tSqlParameters[21].Direction = v_para.ParaDescription["SpecialType", ParameterDirection.Input].IoType;
            // SpecialType is the last entry at index 21. After the shift below it ends up at index
            // 22 of the 23-slot array the accessor receives.
            tSqlParameters[21].Value = v_para.SpecialType;


            #region 执行代码
            // Both branches build the same shifted parameter list and differ only in the accessor
            // they call and in which of dTbRet or ht receives the returned value.
            if (IsQuery)
            {
                try
                {
                    // Sized one larger than tSqlParameters (22 + 1 = 23) to make room for the
                    // return-value parameter at index 0.
                    SqlParameter[] tSqlParametersQuery = new SqlParameter[23];
                    if (tSqlParameters.Length > 0)
                    {
                        // Array.CopyTo copies references, so the same SqlParameter objects move
                        // into the new array. For example, @EditMode goes from index 0 to index 1
                        // and @IDOut from index 1 to index 2, which leaves index 0 free.
                        tSqlParameters.CopyTo(tSqlParametersQuery, 1);
                    }
                    // Index 0 is set after the copy. The copy starts at index 1, so it cannot
                    // overwrite this slot either way.
                    tSqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    // ReturnValue direction makes this parameter receive the procedure's integer
                    // return code rather than send a value in.
                    tSqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor returns the result table into dTbRet. Because ht is
                    // passed by ref, the accessor may also change or replace the Hashtable that
                    // ends up in the result.
                    dTbRet = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250015", tSqlParametersQuery, v_connection, v_transaction, ref ht);
                }
                catch (Exception ex)
                {
                    // Any exception from building the query array or from the accessor call lands
                    // here, so the failure travels back in the result instead of being thrown to
                    // the caller.
                    blRet = false;
                    strErrMsg = ex.Message;
                }
            }
            else
            {
                // Built before the try, so only the accessor call itself is guarded in this
                // branch.
                SqlParameter[] tSqlParametersEdit = new SqlParameter[23];
                if (tSqlParameters.Length > 0)
                {
                    tSqlParameters.CopyTo(tSqlParametersEdit, 1);
                }
                tSqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                tSqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's return value replaces ht outright, and dTbRet keeps the
                    // empty table from the start of the method. If this call throws, ht stays the
                    // empty Hashtable created at the top.
                    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250015", tSqlParametersEdit, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // As in the query branch, the exception is turned into blRet false plus its
                    // message and is not rethrown.
                    blRet = false;
                    strErrMsg = ex.Message;
                }
            }
           
            #endregion

            // Bundles the flag, the message, the table and the Hashtable into one return object,
            // and the rollback check below reads IsSuccess from it.
            EvlaRa.DataLib.CRunReturn tResult = new EvlaRa.DataLib.CRunReturn(blRet, strErrMsg, dTbRet ,ht);
            //异常回滚
            if (!tResult.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // The rollback runs only when a transaction was supplied and its Connection is
                // still set. A SqlTransaction that has already been committed or rolled back has a
                // null Connection, so this guard avoids acting on a finished transaction. A caller
                // that passes null gets no rollback at all.
                v_transaction.Rollback();
            }

            // On success nothing has been committed yet, and the caller must commit or roll back
            // the transaction it supplied.
            return tResult;
        }

        /// <summary>
        /// Opens a dedicated connection and transaction for a single FTSP_250017 call, so callers
        /// that don't share a transaction with other work can use this overload.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250017 v_para)
        {
            // The connection string comes from the current environment singleton on every call.
            // The using block disposes the connection on every exit path, including exceptions.
            using (var sqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Open is outside any try, so a connection failure is thrown straight to the
                // caller rather than reported in a CRunReturn.
                sqlConnection.Open();
                //打开事物
                var transaction = sqlConnection.BeginTransaction();

                // Delegates to the three-argument overload below, which on failure has already
                // rolled back through the guard at the end of that method.
                EvlaRa.DataLib.CRunReturn tResult = Run(v_para, sqlConnection, transaction);

                // A failed result skips the commit. The transaction was already rolled back inside
                // the delegated call, and disposing the connection ends anything still pending.
                if (tResult.IsSuccess)
                {
                    transaction.Commit();
                }

                // Returning inside the using block disposes the connection only after the result
                // has been produced and the commit, if any, has run.
                return tResult;
            }
        }

        /// <summary>
        /// Same flow as the FTSP_250015 method, but with CPara_250017's 13 fields and the procedure
        /// FTSP_250017. Here ID is the InputOutput parameter, and there is no separate IDOut.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250017 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // 表属性控制
            bool IsQuery = false;
            DataTable dTbRet = new DataTable();
            Hashtable ht = new Hashtable();
            bool blRet = true;
            string strErrMsg = "";

            // 13 entries at indexes 0 to 12. The query and edit arrays below are sized 14 to add
            // the return-value slot.
            SqlParameter[] tSqlParameters = new SqlParameter[13];

            // As in the other methods, only EditMode 0 means query, and every other value takes
            // the edit path.
            if (v_para.EditMode == 0)
            {
                //检索
                IsQuery = true;
            }

            // EditMode	int	0
            //源:v_para.EditMode
            //目标:EditMode
            tSqlParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            tSqlParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            tSqlParameters[0].Value = v_para.EditMode;

            // ID
            //源:v_para.ID
            //目标:ID
            tSqlParameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            // ID is fetched from the description under InputOutput, so its Value is sent in and
            // the procedure may also write a value back to this SqlParameter object.
            tSqlParameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            tSqlParameters[1].Value = v_para.ID;

            // ImportDetailID
            //源:v_para.ImportDetailID
            //目标:ImportDetailID
            tSqlParameters[2] = new SqlParameter("@ImportDetailID", v_para.ParaDescription["ImportDetailID", ParameterDirection.Input].DataType);
            tSqlParameters[2].Direction = v_para.ParaDescription["ImportDetailID", ParameterDirection.Input].IoType;
            // ImportDetailID uses the Input entry of the description, so it is sent to the
            // procedure and not read back.
            tSqlParameters[2].Value = v_para.ImportDetailID;

            // SourceFieldName
            //源:v_para.SourceFieldName
            //目标:SourceFieldName
            tSqlParameters[3] = new SqlParameter("@SourceFieldName", v_para.ParaDescription["SourceFieldName", ParameterDirection.Input].DataType);
            tSqlParameters[3].Direction = v_para.ParaDescription["SourceFieldName", ParameterDirection.Input].IoType;
            tSqlParameters[3].Value = v_para.SourceFieldName;

            // DestFieldName
            //源:v_para.DestFieldName
            //目标:DestFieldName
            tSqlParameters[4] = new SqlParameter("@DestFieldName", v_para.ParaDescription["DestFieldName", ParameterDirection.Input].DataType);
            tSqlParameters[4].Direction = v_para.ParaDescription["DestFieldName", ParameterDirection.Input].IoType;
            tSqlParameters[4].Value = v_para.DestFieldName;

            // ExistsCheck
            //源:v_para.ExistsCheck
            //目标:ExistsCheck
            tSqlParameters[5] = new SqlParameter("@ExistsCheck", v_para.ParaDescription["ExistsCheck", ParameterDirection.Input].DataType);
            tSqlParameters[5].Direction = v_para.ParaDescription["ExistsCheck", ParameterDirection.Input].IoType;
            // ExistsCheck and SameCheck are passed straight through, and what they do happens only
            // inside the procedure.
            tSqlParameters[5].Value = v_para.ExistsCheck;

            // SameCheck
            //源:v_para.SameCheck
            //目标:SameCheck
            tSqlParameters[6] = new SqlParameter("@SameCheck", v_para.ParaDescription["SameCheck", ParameterDirection.Input].DataType);
            tSqlParameters[6].Direction = v_para.ParaDescription["SameCheck", ParameterDirection.Input].IoType;
            tSqlParameters[6].Value = v_para.SameCheck;

            // TableType
            //源:v_para.TableType
            //目标:TableType
            tSqlParameters[7] = new SqlParameter("@TableType", v_para.ParaDescription["TableType", ParameterDirection.Input].DataType);
            tSqlParameters[7].Direction = v_para.ParaDescription["TableType", ParameterDirection.Input].IoType;
            tSqlParameters[7].Value = v_para.TableType;

            // SortID
            //源:v_para.SortID
            //目标:SortID
            tSqlParameters[8] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            tSqlParameters[8].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            tSqlParameters[8].Value = v_para.SortID;

            // IsModified
            //源:v_para.IsModified
            //目标:IsModified
            tSqlParameters[9] = new SqlParameter("@IsModified", v_para.ParaDescription["IsModified", ParameterDirection.Input].DataType);
            tSqlParameters[9].Direction = v_para.ParaDescription["IsModified", ParameterDirection.Input].IoType;
            tSqlParameters[9].Value = v_para.IsModified;

            // IsLocked
            //源:v_para.IsLocked
            //目标:IsLocked
            tSqlParameters[10] = new SqlParameter("@IsLocked", v_para.ParaDescription["IsLocked", ParameterDirection.Input].DataType);
            tSqlParameters[10].Direction = v_para.ParaDescription["IsLocked", ParameterDirection.Input].IoType;
            tSqlParameters[10].Value = v_para.IsLocked;

            // IsFix
            //源:v_para.IsFix
            //目标:IsFix
            tSqlParameters[11] = new SqlParameter("@IsFix", v_para.ParaDescription["IsFix", ParameterDirection.Input].DataType);
            tSqlParameters[11].Direction = v_para.ParaDescription["IsFix", ParameterDirection.Input].IoType;
            tSqlParameters[11].Value = v_para.IsFix;

            // FixValue
            //源:v_para.FixValue
            //目标:FixValue
            tSqlParameters[12] = new SqlParameter("@FixValue", v_para.ParaDescription["FixValue", ParameterDirection.Input].DataType);
            tSqlParameters[12].Direction = v_para.ParaDescription["FixValue", ParameterDirection.Input].IoType;
            // FixValue at index 12 is the last parameter. After the shift it sits at index 13 of
            // the 14-slot array.
            tSqlParameters[12].Value = v_para.FixValue;


            #region 执行代码
            if (IsQuery)
            {
                try
                {
                    // 13 + 1 = 14 slots. Index 0 is the return value and indexes 1 to 13 mirror
                    // tSqlParameters.
                    SqlParameter[] tSqlParametersQuery = new SqlParameter[14];
                    if (tSqlParameters.Length > 0)
                    {
                        // Shifts all 13 parameter references up one position, so @EditMode moves
                        // to index 1 and @FixValue to index 13.
                        tSqlParameters.CopyTo(tSqlParametersQuery, 1);
                    }
                    tSqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    tSqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
                    // The query path fills dTbRet from FTSP_250017 and passes ht by ref so the
                    // accessor can change it.
                    dTbRet = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250017", tSqlParametersQuery, v_connection, v_transaction, ref ht);
                }
                catch (Exception ex)
                {
                    blRet = false;
                    strErrMsg = ex.Message;
                }
            }
            else
            {
                SqlParameter[] tSqlParametersEdit = new SqlParameter[14];
                if (tSqlParameters.Length > 0)
                {
                    tSqlParameters.CopyTo(tSqlParametersEdit, 1);
                }
                tSqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                tSqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit path replaces ht with the accessor's returned Hashtable and leaves
                    // dTbRet as the empty table.
                    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250017", tSqlParametersEdit, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    blRet = false;
                    strErrMsg = ex.Message;
                }
            }
            
            #endregion

            // A caught exception at either accessor call leaves blRet false, and that is what
            // makes IsSuccess fail the check below.
            EvlaRa.DataLib.CRunReturn tResult = new EvlaRa.DataLib.CRunReturn(blRet, strErrMsg, dTbRet,ht);

            //异常回滚
            if (!tResult.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // The same guard as in the FTSP_250015 method: the rollback runs only for a
                // supplied transaction whose Connection is still set.
                v_transaction.Rollback();
            }

            return tResult;
        }

        /// <summary>
        /// Own-transaction entry point for CPara_250018. It commits only when the delegated call
        /// reports success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250018 v_para)
        {
            using (var sqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConnection.Open();
                //打开事物
                var transaction = sqlConnection.BeginTransaction();

                // Resolves to the CPara_250018 three-argument overload, which always takes its
                // query branch.
                EvlaRa.DataLib.CRunReturn tResult = Run(v_para, sqlConnection, transaction);

                if (tResult.IsSuccess)
                {
                    // Reached only on success. A failure has already been rolled back inside the
                    // delegated call.
                    transaction.Commit();
                }

                return tResult;
            }
        }

        /// <summary>
        /// Unlike the other three-argument overloads, this one has no EditMode parameter or check.
        /// IsQuery starts true and is never changed, so the FTSP_250018 call always goes through
        /// the query accessor.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250018 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // 改人员导入属性（职称导入）
            bool IsQuery = true;
            DataTable dTbRet = new DataTable();
            Hashtable ht = new Hashtable();
            bool blRet = true;
            string strErrMsg = "";

            // 14 entries. Only index 0 receives a value, and indexes 1 to 13 carry just a type and
            // a direction.
            SqlParameter[] tSqlParameters = new SqlParameter[14];

            // ImportKind	int	0
            //源:v_para.ImportKind
            //目标:ImportKind
            tSqlParameters[0] = new SqlParameter("@ImportKind", v_para.ParaDescription["ImportKind", ParameterDirection.Input].DataType);
            tSqlParameters[0].Direction = v_para.ParaDescription["ImportKind", ParameterDirection.Input].IoType;
            // ImportKind is the only field copied from v_para into a parameter Value, and it uses
            // the Input entry of the description.
            tSqlParameters[0].Value = v_para.ImportKind;

            // ImportDetailID	int	2
            //源:v_para.ImportDetailID
            //目标:ImportDetailID
            tSqlParameters[1] = new SqlParameter("@ImportDetailID", v_para.ParaDescription["ImportDetailID", ParameterDirection.ReturnValue].DataType);
            // This lookup uses the ReturnValue key, and no Value is assigned, so this parameter
            // carries only the type and direction stored under that key.
            tSqlParameters[1].Direction = v_para.ParaDescription["ImportDetailID", ParameterDirection.ReturnValue].IoType;


            // ImportDesc	nvarchar(50)	2
            //源:v_para.ImportDesc
            //目标:ImportDesc
            tSqlParameters[2] = new SqlParameter("@ImportDesc", v_para.ParaDescription["ImportDesc", ParameterDirection.ReturnValue].DataType);
            // Same pattern as ImportDetailID: the ReturnValue-keyed entry supplies the type and
            // direction, and nothing from v_para is sent.
            tSqlParameters[2].Direction = v_para.ParaDescription["ImportDesc", ParameterDirection.ReturnValue].IoType;


            // SourceInterFaceID	int	2
            //源:v_para.SourceInterFaceID
            //目标:SourceInterFaceID
            tSqlParameters[3] = new SqlParameter("@SourceInterFaceID", v_para.ParaDescription["SourceInterFaceID", ParameterDirection.ReturnValue].DataType);
            tSqlParameters[3].Direction = v_para.ParaDescription["SourceInterFaceID", ParameterDirection.ReturnValue].IoType;

            // DestInterFaceID	int	2
            //源:v_para.DestInterFaceID
            //目标:DestInterFaceID
            tSqlParameters[4] = new SqlParameter("@DestInterFaceID", v_para.ParaDescription["DestInterFaceID", ParameterDirection.ReturnValue].DataType);
            tSqlParameters[4].Direction = v_para.ParaDescription["DestInterFaceID", ParameterDirection.ReturnValue].IoType;


            // PropertyTableName	nvarchar(50)	2
            //源:v_para.PropertyTableName
            //目标:PropertyTableName
            tSqlParameters[5] = new SqlParameter("@PropertyTableName", v_para.ParaDescription["PropertyTableName", ParameterDirection.ReturnValue].DataType);
            tSqlParameters[5].Direction = v_para.ParaDescription["PropertyTableName", ParameterDirection.ReturnValue].IoType;


            // SourcePropertyTable	nvarchar(50)	2
            //源:v_para.SourcePropertyTable
            //目标:SourcePropertyTable
            tSqlParameters[6] = new SqlParameter("@SourcePropertyTable", v_para.ParaDescription["SourcePropertyTable", ParameterDirection.ReturnValue].DataType);
            tSqlParameters[6].Direction = v_para.ParaDescription["SourcePropertyTable", ParameterDirection.ReturnValue].IoType;


            // SortID	int	2
            //源:v_para.SortID
            //目标:SortID
            tSqlParameters[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].DataType);
            // SortID here is keyed by ReturnValue, unlike the Input-keyed SortID in the
            // FTSP_250015 and FTSP_250017 methods. Each lookup reads only from this v_para's own
            // description.
            tSqlParameters[7].Direction = v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].IoType;


            // SourceCabiNetIDName	nvarchar(50)	2
            //源:v_para.SourceCabiNetIDName
            //目标:SourceCabiNetIDName
            tSqlParameters[8] = new SqlParameter("@SourceCabiNetIDName", v_para.ParaDescription["SourceCabiNetIDName", ParameterDirection.ReturnValue].DataType);
            tSqlParameters[8].Direction = v_para.ParaDescription["SourceCabiNetIDName", ParameterDirection.ReturnValue].IoType;


            // SourceViewName	nvarchar(50)	2
            //源:v_para.SourceViewName
            //目标:SourceViewName
            tSqlParameters[9] = new SqlParameter("@SourceViewName", v_para.ParaDescription["SourceViewName", ParameterDirection.ReturnValue].DataType);
            tSqlParameters[9].Direction = v_para.ParaDescription["SourceViewName", ParameterDirection.ReturnValue].IoType;


            // ParentImportDetailID	int	2
            //源:v_para.ParentImportDetailID
            //目标:ParentImportDetailID
            tSqlParameters[10] = new SqlParameter("@ParentImportDetailID", v_para.ParaDescription["ParentImportDetailID", ParameterDirection.ReturnValue].DataType);
            tSqlParameters[10].Direction = v_para.ParaDescription["ParentImportDetailID", ParameterDirection.ReturnValue].IoType;

            // Disable	int	2
            //源:v_para.Disable
            //目标:Disable
            tSqlParameters[11] = new SqlParameter("@Disable", v_para.ParaDescription["Disable", ParameterDirection.ReturnValue].DataType);
            tSqlParameters[11].Direction = v_para.ParaDescription["Disable", ParameterDirection.ReturnValue].IoType;

            // IsModified	int	2
            //源:v_para.IsModified
            //目标:IsModified
            tSqlParameters[12] = new SqlParameter("@IsModified", v_para.ParaDescription["IsModified", ParameterDirection.ReturnValue].DataType);
            tSqlParameters[12].Direction = v_para.ParaDescription["IsModified", ParameterDirection.ReturnValue].IoType;

            // ImportEventKind	int	2
            //源:v_para.ImportEventKind
            //目标:ImportEventKind
            tSqlParameters[13] = new SqlParameter("@ImportEventKind", v_para.ParaDescription["ImportEventKind", ParameterDirection.ReturnValue].DataType);
            // ImportEventKind at index 13 is the last entry, and it moves to index 14 after the
            // shift.
            tSqlParameters[13].Direction = v_para.ParaDescription["ImportEventKind", ParameterDirection.ReturnValue].IoType;


            #region 执行代码
            // Always true in this method, so dTbRet is filled by the query accessor and ht is
            // passed by ref.
            if (IsQuery)
            {
                try
                {
                    // 14 + 1 = 15 slots, with the return-value parameter at index 0.
                    SqlParameter[] tSqlParametersQuery = new SqlParameter[15];
                    if (tSqlParameters.Length > 0)
                    {
                        // Moves the ImportKind parameter to index 1 and the 13 value-less
                        // parameters to indexes 2 to 14.
                        tSqlParameters.CopyTo(tSqlParametersQuery, 1);
                    }
                    tSqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    tSqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
                    // Runs FTSP_250018 through the query accessor, and the returned table becomes
                    // the result's table.
                    dTbRet = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250018", tSqlParametersQuery, v_connection, v_transaction, ref ht);
                }
                catch (Exception ex)
                {
                    // Any exception during the shift or the accessor call is reported in the
                    // result instead of being thrown.
                    blRet = false;
                    strErrMsg = ex.Message;
                }
            }
            else
            {
                SqlParameter[] tSqlParametersEdit = new SqlParameter[15];
                if (tSqlParameters.Length > 0)
                {
                    tSqlParameters.CopyTo(tSqlParametersEdit, 1);
                }
                tSqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                tSqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250018", tSqlParametersEdit, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    blRet = false;
                    strErrMsg = ex.Message;
                }
            }
            
            #endregion

            // On success the result holds the query table and whatever the accessor left in ht.
            EvlaRa.DataLib.CRunReturn tResult = new EvlaRa.DataLib.CRunReturn(blRet, strErrMsg, dTbRet,ht);

            //异常回滚
            if (!tResult.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // The same live-transaction guard as in the other overloads. The rollback runs
                // only when the call failed and the transaction is still active.
                v_transaction.Rollback();
            }

            return tResult;
        }

        /// <summary>
        /// Own-transaction entry point for CPara_250022, with the same open, begin, delegate and
        /// commit-on-success sequence as the other single-argument overloads.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250022 v_para)
        {
            using (var sqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConnection.Open();
                //打开事物
                var transaction = sqlConnection.BeginTransaction();

                // Resolves to the CPara_250022 three-argument overload, which runs FTSP_250022.
                EvlaRa.DataLib.CRunReturn tResult = Run(v_para, sqlConnection, transaction);

                if (tResult.IsSuccess)
                {
                    transaction.Commit();
                }

                return tResult;
            }
        }

        /// <summary>
        /// Sends CPara_250022's nine scheme fields to FTSP_250022 on the caller's connection and
        /// transaction, using the same EditMode-based choice between the query and edit accessors.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250022 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // 当方案类型为转移申请删除方案时，删除导入字段信息及业务事件
            bool IsQuery = false;
            DataTable dTbRet = new DataTable();
            Hashtable ht = new Hashtable();
            bool blRet = true;
            string strErrMsg = "";

            // Nine entries at indexes 0 to 8. The call arrays below are sized 10.
            SqlParameter[] tSqlParameters = new SqlParameter[9];

            // EditMode 0 runs FTSP_250022 through the query accessor, and any other value runs it
            // through the edit accessor.
            if (v_para.EditMode == 0)
            {
                //检索
                IsQuery = true;
            }

            // EditMode	int	0
            //源:v_para.EditMode
            //目标:EditMode
            tSqlParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            tSqlParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            tSqlParameters[0].Value = v_para.EditMode;

            // SchemeID	int	0
            //源:v_para.SchemeID
            //目标:SchemeID
            tSqlParameters[1] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            tSqlParameters[1].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            // SchemeID is an Input parameter, while the InputOutput slot in this method is IDOut
            // at index 7.
            tSqlParameters[1].Value = v_para.SchemeID;

            // BillType	int	0
            //源:v_para.BillType
            //目标:BillType
            tSqlParameters[2] = new SqlParameter("@BillType", v_para.ParaDescription["BillType", ParameterDirection.Input].DataType);
            tSqlParameters[2].Direction = v_para.ParaDescription["BillType", ParameterDirection.Input].IoType;
            tSqlParameters[2].Value = v_para.BillType;

            // SchemeName	nvarchar(30)	0
            //源:v_para.SchemeName
            //目标:SchemeName
            tSqlParameters[3] = new SqlParameter("@SchemeName", v_para.ParaDescription["SchemeName", ParameterDirection.Input].DataType);
            tSqlParameters[3].Direction = v_para.ParaDescription["SchemeName", ParameterDirection.Input].IoType;
            tSqlParameters[3].Value = v_para.SchemeName;

            // IsDefault	int	0
            //源:v_para.IsDefault
            //目标:IsDefault
            tSqlParameters[4] = new SqlParameter("@IsDefault", v_para.ParaDescription["IsDefault", ParameterDirection.Input].DataType);
            tSqlParameters[4].Direction = v_para.ParaDescription["IsDefault", ParameterDirection.Input].IoType;
            // IsDefault, IsPublic and IsPrivate are each copied as separate values, and this code
            // does not check how they relate to each other.
            tSqlParameters[4].Value = v_para.IsDefault;

            // IsPublic	int	0
            //源:v_para.IsPublic
            //目标:IsPublic
            tSqlParameters[5] = new SqlParameter("@IsPublic", v_para.ParaDescription["IsPublic", ParameterDirection.Input].DataType);
            tSqlParameters[5].Direction = v_para.ParaDescription["IsPublic", ParameterDirection.Input].IoType;
            tSqlParameters[5].Value = v_para.IsPublic;

            // IsPrivate	int	0
            //源:v_para.IsPrivate
            //目标:IsPrivate
            tSqlParameters[6] = new SqlParameter("@IsPrivate", v_para.ParaDescription["IsPrivate", ParameterDirection.Input].DataType);
            tSqlParameters[6].Direction = v_para.ParaDescription["IsPrivate", ParameterDirection.Input].IoType;
            tSqlParameters[6].Value = v_para.IsPrivate;

            // IDOut	int	0
            //源:v_para.IDOut
            //目标:IDOut
            tSqlParameters[7] = new SqlParameter("@IDOut", v_para.ParaDescription["IDOut", ParameterDirection.InputOutput].DataType);
            tSqlParameters[7].Direction = v_para.ParaDescription["IDOut", ParameterDirection.InputOutput].IoType;
            // IDOut uses the InputOutput description entry, and v_para.IDOut supplies the value
            // that is sent in.
            tSqlParameters[7].Value = v_para.IDOut;

            // NewType	int	0
            //源:v_para.NewType
            //目标:NewType
            tSqlParameters[8] = new SqlParameter("@NewType", v_para.ParaDescription["NewType", ParameterDirection.Input].DataType);
            tSqlParameters[8].Direction = v_para.ParaDescription["NewType", ParameterDirection.Input].IoType;
            // NewType at index 8 is the last parameter, and after the shift it sits at index 9.
            tSqlParameters[8].Value = v_para.NewType;


            #region 执行代码
            if (IsQuery)
            {
                try
                {
                    // 9 + 1 = 10 slots. The return code goes at index 0 and the nine parameters at
                    // indexes 1 to 9.
                    SqlParameter[] tSqlParametersQuery = new SqlParameter[10];
                    if (tSqlParameters.Length > 0)
                    {
                        tSqlParameters.CopyTo(tSqlParametersQuery, 1);
                    }
                    tSqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    tSqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
                    // The query path fills dTbRet from FTSP_250022 and passes ht by ref.
                    dTbRet = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250022", tSqlParametersQuery, v_connection, v_transaction, ref ht);
                }
                catch (Exception ex)
                {
                    blRet = false;
                    strErrMsg = ex.Message;
                }
            }
            else
            {
                // The array is built before the try, so only the accessor call below is guarded.
                SqlParameter[] tSqlParametersEdit = new SqlParameter[10];
                if (tSqlParameters.Length > 0)
                {
                    tSqlParameters.CopyTo(tSqlParametersEdit, 1);
                }
                tSqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                tSqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit path replaces ht with the returned Hashtable, and dTbRet stays
                    // empty.
                    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250022", tSqlParametersEdit, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    blRet = false;
                    strErrMsg = ex.Message;
                }
            }
           
            #endregion

            // Packs the outcome the same way as the other overloads, so callers read the
            // FTSP_250022 results through the same CRunReturn fields.
            EvlaRa.DataLib.CRunReturn tResult = new EvlaRa.DataLib.CRunReturn(blRet, strErrMsg, dTbRet ,ht);
            //异常回滚
            if (!tResult.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Rolls back only when the call failed and the supplied transaction is still live,
                // which leaves commit or rollback of a successful call to the caller.
                v_transaction.Rollback();
            }

            return tResult;
        }

        /// <summary>
        /// Own-transaction entry point for CPara_250023, following the same open, begin, delegate
        /// and commit-on-success sequence.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_250023 v_para)
        {
            // Uses the environment's current connection string, and the using block disposes this
            // connection when the method returns or throws.
            using (var sqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Exceptions from Open are not caught here and reach the caller directly.
                sqlConnection.Open();
                //打开事物
                var transaction = sqlConnection.BeginTransaction();

                // Resolves to the three-argument Run overload that takes CPara_250023, a
                // SqlConnection and a SqlTransaction.
                EvlaRa.DataLib.CRunReturn tResult = Run(v_para, sqlConnection, transaction);

                if (tResult.IsSuccess)
                {
                    // Commits only a successful result. An unsuccessful one is not committed here,
                    // and disposing the connection ends any transaction still pending.
                    transaction.Commit();
                }

                // The result is returned after the commit decision and before the using block
                // disposes the connection.
                return tResult;
            }
        }

    }
}
