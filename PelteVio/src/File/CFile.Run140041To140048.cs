/*
 * Wraps the stored procedures FTSP_140041 to FTSP_140047 as overloads of Run, one for each
 * parameter class. Each overload that takes a connection and a transaction builds SqlParameters
 * from the parameter object. It puts a return-value parameter in front of them and sends the call
 * to either the query access layer (a DataTable plus a Hashtable) or the edit access layer (a
 * Hashtable only). Exceptions from the call become a failed CRunReturn and a rollback. The
 * single-argument overloads open their own connection and transaction, call that overload, and
 * commit only when it reports success.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using PelteVio;
using System.IO;


namespace PelteVio.File
{
	/// <summary>
	/// CFile 的摘要说明。存储过程的数据访问部分由DA SharpBuilder自动生成器生成。
	/// </summary>
	public partial class CFile
	{
    #region 会话
    /// <summary>
    /// Runs FTSP_140041 inside the caller's connection and transaction. EditMode selects the query
    /// path when it is 0 and the edit path otherwise. Exceptions thrown by the database call are
    /// caught and turned into IsSuccess false with the exception text, after which the transaction
    /// is rolled back here. Errors raised while building parameters, such as a null date string
    /// reaching Trim, happen before any try block and propagate to the caller instead.
    /// </summary>
    public CRunReturn Run(CPara_140041 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
    {
        // Starts on the edit path; only EditMode 0 switches it to the query path below.
        bool b_use_sqlserver_withdataview = false;
        DataTable l_result = new DataTable();
        Hashtable p_hshtResult = new Hashtable();
        bool p_flag = true;
        string p_strMessage = "";

        // Twelve input slots, one per procedure argument; they are shifted up by one later to make
        // room for the return-value parameter.
        SqlParameter[] l_parameters = new SqlParameter[12];//定义参数
        // Example: EditMode 0 sets the flag and the call returns a DataTable; any other value,
        // such as a new ID, leaves it false and only the output Hashtable comes back.
        if (v_para.EditMode == 0)
        {
            b_use_sqlserver_withdataview = true;
        }

        // Every parameter takes its SqlDbType and its direction from ParaDescription, looked up by
        // name and a direction key. The actual Direction is whatever IoType reports, not the key
        // used for the lookup.
        l_parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);//edit=0,new=intNewIDValue
        l_parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
        l_parameters[0].Value = v_para.EditMode;

        //InputOutput
        l_parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
        // Looked up under the InputOutput key. If IoType reports an output-capable direction, a
        // value written back by the procedure lands in this same SqlParameter object, because the
        // later CopyTo copies references and not the parameters themselves.
        l_parameters[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
        l_parameters[1].Value = v_para.ID;

        l_parameters[2] = new SqlParameter("@FileName", v_para.ParaDescription["FileName", System.Data.ParameterDirection.Input].DataType);
        l_parameters[2].Direction = v_para.ParaDescription["FileName", System.Data.ParameterDirection.Input].IoType;
        l_parameters[2].Value = v_para.FileName;

        l_parameters[3] = new SqlParameter("@FileSize", v_para.ParaDescription["FileSize", System.Data.ParameterDirection.Input].DataType);
        l_parameters[3].Direction = v_para.ParaDescription["FileSize", System.Data.ParameterDirection.Input].IoType;
        l_parameters[3].Value = v_para.FileSize;

        l_parameters[4] = new SqlParameter("@FileExtend", v_para.ParaDescription["FileExtend", System.Data.ParameterDirection.Input].DataType);
        l_parameters[4].Direction = v_para.ParaDescription["FileExtend", System.Data.ParameterDirection.Input].IoType;
        l_parameters[4].Value = v_para.FileExtend;

        l_parameters[5] = new SqlParameter("@FileDate", v_para.ParaDescription["FileDate", System.Data.ParameterDirection.Input].DataType);
        l_parameters[5].Direction = v_para.ParaDescription["FileDate", System.Data.ParameterDirection.Input].IoType;
        // A blank string, or any string that contains the sentinel text anywhere (even with a time
        // part after it), is sent as DBNull. Any other text is passed through as the string
        // itself, and conversion is left to the parameter's type.
        if (v_para.FileDate.Trim() == "" || v_para.FileDate.Trim().IndexOf("1900-01-01") != -1)
        {
            l_parameters[5].Value = DBNull.Value;
        }
        else
        {
            l_parameters[5].Value = v_para.FileDate;
        }

        l_parameters[6] = new SqlParameter("@EditDate", v_para.ParaDescription["EditDate", System.Data.ParameterDirection.Input].DataType);
        l_parameters[6].Direction = v_para.ParaDescription["EditDate", System.Data.ParameterDirection.Input].IoType;
        // Same NULL rule as FileDate: whitespace-only or sentinel-containing values become DBNull.
        if (v_para.EditDate.Trim() == "" || v_para.EditDate.Trim().IndexOf("1900-01-01") != -1)
        {
            l_parameters[6].Value = DBNull.Value;
        }
        else
        {
            l_parameters[6].Value = v_para.EditDate;
        }

        l_parameters[7] = new SqlParameter("@Summary", v_para.ParaDescription["Summary", System.Data.ParameterDirection.Input].DataType);
        l_parameters[7].Direction = v_para.ParaDescription["Summary", System.Data.ParameterDirection.Input].IoType;
        l_parameters[7].Value = v_para.Summary;

        l_parameters[8] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].DataType);
        l_parameters[8].Direction = v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].IoType;
        l_parameters[8].Value = v_para.SortID;

        l_parameters[9] = new SqlParameter("@Kind", v_para.ParaDescription["Kind", System.Data.ParameterDirection.Input].DataType);
        l_parameters[9].Direction = v_para.ParaDescription["Kind", System.Data.ParameterDirection.Input].IoType;
        l_parameters[9].Value = v_para.Kind;

        l_parameters[10] = new SqlParameter("@SmallPhoto", v_para.ParaDescription["SmallPhoto", System.Data.ParameterDirection.Input].DataType);
        l_parameters[10].Direction = v_para.ParaDescription["SmallPhoto", System.Data.ParameterDirection.Input].IoType;
        l_parameters[10].Value = v_para.SmallPhoto;

        l_parameters[11] = new SqlParameter("@guid", v_para.ParaDescription["guid", System.Data.ParameterDirection.Input].DataType);
        l_parameters[11].Direction = v_para.ParaDescription["guid", System.Data.ParameterDirection.Input].IoType;
        l_parameters[11].Value = v_para.guid;


        // Both branches build the same 13-element array; they differ only in which access layer
        // runs the procedure and which result is kept.
        if (b_use_sqlserver_withdataview)
        {
            try
            {
                //增加返回参数，返回值可在DataFile.Returns(0)取得
                SqlParameter[] l_parametersWithReturn = new SqlParameter[13];
                // Copies starting at index 1, so l_parameters[0] becomes slot 1 and
                // l_parameters[11] becomes slot 12, leaving slot 0 free.
                if (l_parameters.Length > 0)
                {
                    l_parameters.CopyTo(l_parametersWithReturn, 1);
                }
                // Slot 0 receives the procedure's integer return value, since ReturnValue
                // direction does not bind to a named argument.
                l_parametersWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                l_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;

                // The query layer returns the DataTable and fills p_hshtResult through the ref
                // argument. On an exception both keep their empty initial objects.
                l_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_140041", l_parametersWithReturn, v_connection, v_transaction, ref p_hshtResult);// attach dataview method.
            }
            catch (Exception e)
            {
                // The message is appended to an empty string, so a single failure yields exactly
                // the exception's Message.
                p_flag = false;
                p_strMessage += e.Message;
            }
        }
        else
        {
            //增加返回参数，返回值可在DataFile.Returns(0)取得
            SqlParameter[] l_parametersWithReturn = new SqlParameter[13];
            if (l_parameters.Length > 0)
            {
                l_parameters.CopyTo(l_parametersWithReturn, 1);
            }
            l_parametersWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            l_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;

            try
            {
                // The edit layer returns a new Hashtable that replaces the empty one; l_result
                // stays an empty DataTable on this path.
                p_hshtResult = CSqlServerDataEditAcess.Instance().Run("FTSP_140041", l_parametersWithReturn, v_connection, v_transaction); //attach edit method.
            }
            catch (Exception e)
            {
                p_flag = false;
                p_strMessage += e.Message;
            }
        }
        // Packs the flag, message, table and hashtable so callers never see the exception itself.
        CRunReturn run_return = new CRunReturn(p_flag, p_strMessage, l_result, p_hshtResult);
        // After a commit or rollback SqlTransaction.Connection becomes null, so this check skips
        // transactions that are already finished. A null transaction is also tolerated.
        if ((false == run_return.IsSuccess) && (null != v_transaction) && (null != v_transaction.Connection))
        {
            v_transaction.Rollback();
        }
        // On success nothing is committed here; committing is left to whoever owns the
        // transaction.
        return run_return;
    }
    #endregion
    #region 会话
    /// <summary>
    /// Runs FTSP_140043 as one self-contained unit: it opens a connection, starts a transaction,
    /// delegates, and commits only when the delegate reports success. A failure has already been
    /// rolled back inside the delegate.
    /// </summary>
    public CRunReturn Run(CPara_140043 v_para)
    {
        // The connection string comes from the CEnvironment singleton, and the using block closes
        // the connection on every exit, including the return inside it and any exception.
        using (SqlConnection p_cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            p_cnn.Open();

            // The transaction must be started on this open connection before delegating, because
            // the delegate's rollback and the commit below both act on it.
            SqlTransaction p_transaction = p_cnn.BeginTransaction();

            CRunReturn p_return = this.Run(v_para, p_cnn, p_transaction);

            // IsSuccess false means the delegate has already rolled back, so no commit or second
            // rollback is attempted.
            if (true == p_return.IsSuccess)
            {
                p_transaction.Commit();
            }
            // Returning inside using still disposes the connection after the result is handed
            // back.
            return p_return;
        }
    }
    #endregion
    #region 会话
    /// <summary>
    /// Runs FTSP_140043 with eight arguments plus the return slot, in the caller's transaction, and
    /// rolls back on a caught failure just as the FTSP_140041 overload does.
    /// </summary>
    public CRunReturn Run(CPara_140043 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
    {
        // Nothing in this method sets the flag to true, so the edit path is the one that runs and
        // l_result always comes back empty.
        bool b_use_sqlserver_withdataview = false;
        DataTable l_result = new DataTable();
        Hashtable p_hshtResult = new Hashtable();
        bool p_flag = true;
        string p_strMessage = "";

        SqlParameter[] l_parameters = new SqlParameter[8];

        // Only "id" is looked up under the Input key; the other seven are looked up under
        // InputOutput, so any output values they carry come back through the same parameter
        // objects.
        l_parameters[0] = new SqlParameter("@id", v_para.ParaDescription["id", System.Data.ParameterDirection.Input].DataType);
        l_parameters[0].Direction = v_para.ParaDescription["id", System.Data.ParameterDirection.Input].IoType;
        l_parameters[0].Value = v_para.id;

        l_parameters[1] = new SqlParameter("@kind", v_para.ParaDescription["kind", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[1].Direction = v_para.ParaDescription["kind", System.Data.ParameterDirection.InputOutput].IoType;
        l_parameters[1].Value = v_para.kind;

        l_parameters[2] = new SqlParameter("@parentName", v_para.ParaDescription["parentName", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[2].Direction = v_para.ParaDescription["parentName", System.Data.ParameterDirection.InputOutput].IoType;
        l_parameters[2].Value = v_para.parentName;

        l_parameters[3] = new SqlParameter("@FileSIze", v_para.ParaDescription["FileSIze", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[3].Direction = v_para.ParaDescription["FileSIze", System.Data.ParameterDirection.InputOutput].IoType;
        l_parameters[3].Value = v_para.FileSIze;

        l_parameters[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[4].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.InputOutput].IoType;
        l_parameters[4].Value = v_para.OpCode;

        l_parameters[5] = new SqlParameter("@DelOpCode", v_para.ParaDescription["DelOpCode", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[5].Direction = v_para.ParaDescription["DelOpCode", System.Data.ParameterDirection.InputOutput].IoType;
        l_parameters[5].Value = v_para.DelOpCode;

        l_parameters[6] = new SqlParameter("@DelDate", v_para.ParaDescription["DelDate", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[6].Direction = v_para.ParaDescription["DelDate", System.Data.ParameterDirection.InputOutput].IoType;
        // DelDate and FileDate below follow the same blank-or-sentinel-to-DBNull rule; a null
        // string throws before the try block.
        if (v_para.DelDate.Trim() == "" || v_para.DelDate.Trim().IndexOf("1900-01-01") != -1)
        {
            l_parameters[6].Value = DBNull.Value;
        }
        else
        {
            l_parameters[6].Value = v_para.DelDate;
        }

        l_parameters[7] = new SqlParameter("@FileDate", v_para.ParaDescription["FileDate", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[7].Direction = v_para.ParaDescription["FileDate", System.Data.ParameterDirection.InputOutput].IoType;
        if (v_para.FileDate.Trim() == "" || v_para.FileDate.Trim().IndexOf("1900-01-01") != -1)
        {
            l_parameters[7].Value = DBNull.Value;
        }
        else
        {
            l_parameters[7].Value = v_para.FileDate;
        }

        // With the flag fixed at false, execution goes to the else branch.
        if (b_use_sqlserver_withdataview)
        {
            try
            {
                //增加返回参数，返回值可在DataFile.Returns(0)取得
                SqlParameter[] l_parametersWithReturn = new SqlParameter[9];
                if (l_parameters.Length > 0)
                {
                    l_parameters.CopyTo(l_parametersWithReturn, 1);
                }
                l_parametersWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                l_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;

                l_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_140043", l_parametersWithReturn, v_connection, v_transaction, ref p_hshtResult);// attach dataview method.
            }
            catch (Exception e)
            {
                p_flag = false;
                p_strMessage += e.Message;
            }
        }
        else
        {
            //增加返回参数，返回值可在DataFile.Returns(0)取得
            SqlParameter[] l_parametersWithReturn = new SqlParameter[9];
            if (l_parameters.Length > 0)
            {
                l_parameters.CopyTo(l_parametersWithReturn, 1);
            }
            l_parametersWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            l_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;

            try
            {
                // Runs FTSP_140043 through the edit layer; the returned Hashtable is what callers
                // read.
                p_hshtResult = CSqlServerDataEditAcess.Instance().Run("FTSP_140043", l_parametersWithReturn, v_connection, v_transaction); //attach edit method.
            }
            catch (Exception e)
            {
                p_flag = false;
                p_strMessage += e.Message;
            }
        }
        CRunReturn run_return = new CRunReturn(p_flag, p_strMessage, l_result, p_hshtResult);
        // Same guard as the other overloads: roll back only a failed call whose transaction is
        // still attached to a connection.
        if ((false == run_return.IsSuccess) && (null != v_transaction) && (null != v_transaction.Connection))
        {
            v_transaction.Rollback();
        }
        return run_return;

    }
    #endregion
    #region 会话
    /// <summary>
    /// Self-contained wrapper for FTSP_140044: it opens a connection, starts a transaction,
    /// delegates, and commits only on success.
    /// </summary>
    public CRunReturn Run(CPara_140044 v_para)
    {
        using (SqlConnection p_cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            p_cnn.Open();

            SqlTransaction p_transaction = p_cnn.BeginTransaction();

            CRunReturn p_return = this.Run(v_para, p_cnn, p_transaction);

            if (true == p_return.IsSuccess)
            {
                p_transaction.Commit();
            }
            return p_return;
        }
    }
    #endregion
    #region 会话
    /// <summary>
    /// Runs FTSP_140044 with a single ID argument. Unlike the neighbouring overloads it uses the
    /// query layer, so the caller gets a DataTable.
    /// </summary>
    public CRunReturn Run(CPara_140044 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
    {
        // Fixed to true and never changed, so this overload always takes the query path.
        bool b_use_sqlserver_withdataview = true;
        DataTable l_result = new DataTable();
        Hashtable p_hshtResult = new Hashtable();
        bool p_flag = true;
        string p_strMessage = "";

        SqlParameter[] l_parameters = new SqlParameter[1];

        l_parameters[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].DataType);
        l_parameters[0].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].IoType;
        l_parameters[0].Value = v_para.ID;


        if (b_use_sqlserver_withdataview)
        {
            try
            {
                //增加返回参数，返回值可在DataFile.Returns(0)取得
                SqlParameter[] l_parametersWithReturn = new SqlParameter[2];
                // Two slots: the return value at index 0 and the ID at index 1.
                if (l_parameters.Length > 0)
                {
                    l_parameters.CopyTo(l_parametersWithReturn, 1);
                }
                l_parametersWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                l_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;

                // The DataTable comes back as the result, and p_hshtResult is filled through ref.
                // On an exception both stay empty and the transaction is rolled back below.
                l_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_140044", l_parametersWithReturn, v_connection, v_transaction, ref p_hshtResult);// attach dataview method.
            }
            catch (Exception e)
            {
                p_flag = false;
                p_strMessage += e.Message;
            }
        }
        else
        {
            //增加返回参数，返回值可在DataFile.Returns(0)取得
            SqlParameter[] l_parametersWithReturn = new SqlParameter[2];
            if (l_parameters.Length > 0)
            {
                l_parameters.CopyTo(l_parametersWithReturn, 1);
            }
            l_parametersWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            l_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;

            try
            {
                p_hshtResult = CSqlServerDataEditAcess.Instance().Run("FTSP_140044", l_parametersWithReturn, v_connection, v_transaction); //attach edit method.
            }
            catch (Exception e)
            {
                p_flag = false;
                p_strMessage += e.Message;
            }
        }
        CRunReturn run_return = new CRunReturn(p_flag, p_strMessage, l_result, p_hshtResult);
        if ((false == run_return.IsSuccess) && (null != v_transaction) && (null != v_transaction.Connection))
        {
            v_transaction.Rollback();
        }
        return run_return;

    }
    #endregion
    #region 会话
    /// <summary>
    /// Self-contained wrapper for FTSP_140045 with the same open, begin, delegate and
    /// commit-on-success sequence.
    /// </summary>
    public CRunReturn Run(CPara_140045 v_para)
    {
        using (SqlConnection p_cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            p_cnn.Open();

            SqlTransaction p_transaction = p_cnn.BeginTransaction();

            CRunReturn p_return = this.Run(v_para, p_cnn, p_transaction);

            if (true == p_return.IsSuccess)
            {
                p_transaction.Commit();
            }
            return p_return;
        }
    }
    #endregion
    #region 会话
    /// <summary>
    /// Runs FTSP_140045 through the edit layer with eight arguments; the flag below is never set to
    /// true.
    /// </summary>
    public CRunReturn Run(CPara_140045 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
    {
        bool b_use_sqlserver_withdataview = false;
        DataTable l_result = new DataTable();
        Hashtable p_hshtResult = new Hashtable();
        bool p_flag = true;
        string p_strMessage = "";

        SqlParameter[] l_parameters = new SqlParameter[8];

        l_parameters[0] = new SqlParameter("@Parentid", v_para.ParaDescription["Parentid", System.Data.ParameterDirection.Input].DataType);
        l_parameters[0].Direction = v_para.ParaDescription["Parentid", System.Data.ParameterDirection.Input].IoType;
        l_parameters[0].Value = v_para.Parentid;

        l_parameters[1] = new SqlParameter("@NewName", v_para.ParaDescription["NewName", System.Data.ParameterDirection.Input].DataType);
        l_parameters[1].Direction = v_para.ParaDescription["NewName", System.Data.ParameterDirection.Input].IoType;
        l_parameters[1].Value = v_para.NewName;

        // From here on the lookups use the InputOutput key. Values written back by the procedure,
        // if their direction allows it, are readable from these parameter objects after the call.
        l_parameters[2] = new SqlParameter("@originalID", v_para.ParaDescription["originalID", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[2].Direction = v_para.ParaDescription["originalID", System.Data.ParameterDirection.InputOutput].IoType;
        l_parameters[2].Value = v_para.originalID;

        l_parameters[3] = new SqlParameter("@Kind", v_para.ParaDescription["Kind", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[3].Direction = v_para.ParaDescription["Kind", System.Data.ParameterDirection.InputOutput].IoType;
        l_parameters[3].Value = v_para.Kind;

        l_parameters[4] = new SqlParameter("@filesize", v_para.ParaDescription["filesize", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[4].Direction = v_para.ParaDescription["filesize", System.Data.ParameterDirection.InputOutput].IoType;
        l_parameters[4].Value = v_para.filesize;

        l_parameters[5] = new SqlParameter("@filedate", v_para.ParaDescription["filedate", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[5].Direction = v_para.ParaDescription["filedate", System.Data.ParameterDirection.InputOutput].IoType;
        // The filedate field is checked with the same rule: blank or sentinel text becomes DBNull,
        // and any other text is passed unchanged.
        if (v_para.filedate.Trim() == "" || v_para.filedate.Trim().IndexOf("1900-01-01") != -1)
        {
            l_parameters[5].Value = DBNull.Value;
        }
        else
        {
            l_parameters[5].Value = v_para.filedate;
        }

        l_parameters[6] = new SqlParameter("@guid", v_para.ParaDescription["guid", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[6].Direction = v_para.ParaDescription["guid", System.Data.ParameterDirection.InputOutput].IoType;
        l_parameters[6].Value = v_para.guid;

        l_parameters[7] = new SqlParameter("@OpenOpCode", v_para.ParaDescription["OpenOpCode", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[7].Direction = v_para.ParaDescription["OpenOpCode", System.Data.ParameterDirection.InputOutput].IoType;
        l_parameters[7].Value = v_para.OpenOpCode;


        if (b_use_sqlserver_withdataview)
        {
            try
            {
                //增加返回参数，返回值可在DataFile.Returns(0)取得
                SqlParameter[] l_parametersWithReturn = new SqlParameter[9];
                if (l_parameters.Length > 0)
                {
                    l_parameters.CopyTo(l_parametersWithReturn, 1);
                }
                l_parametersWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                l_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;

                l_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_140045", l_parametersWithReturn, v_connection, v_transaction, ref p_hshtResult);// attach dataview method.
            }
            catch (Exception e)
            {
                p_flag = false;
                p_strMessage += e.Message;
            }
        }
        else
        {
            //增加返回参数，返回值可在DataFile.Returns(0)取得
            SqlParameter[] l_parametersWithReturn = new SqlParameter[9];
            if (l_parameters.Length > 0)
            {
                l_parameters.CopyTo(l_parametersWithReturn, 1);
            }
            l_parametersWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            l_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;

            try
            {
                // The returned Hashtable is what CRunReturn carries back; l_result stays empty.
                p_hshtResult = CSqlServerDataEditAcess.Instance().Run("FTSP_140045", l_parametersWithReturn, v_connection, v_transaction); //attach edit method.
            }
            catch (Exception e)
            {
                p_flag = false;
                p_strMessage += e.Message;
            }
        }
        CRunReturn run_return = new CRunReturn(p_flag, p_strMessage, l_result, p_hshtResult);
        if ((false == run_return.IsSuccess) && (null != v_transaction) && (null != v_transaction.Connection))
        {
            v_transaction.Rollback();
        }
        return run_return;

    }
    #endregion
    #region 会话
    /// <summary>
    /// Self-contained wrapper for FTSP_140046; it commits only when the delegate reports success.
    /// </summary>
    public CRunReturn Run(CPara_140046 v_para)
    {
        using (SqlConnection p_cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            p_cnn.Open();

            SqlTransaction p_transaction = p_cnn.BeginTransaction();

            CRunReturn p_return = this.Run(v_para, p_cnn, p_transaction);

            if (true == p_return.IsSuccess)
            {
                p_transaction.Commit();
            }
            return p_return;
        }
    }
    #endregion
    #region 会话
    /// <summary>
    /// Runs FTSP_140046 through the edit layer with seven arguments. FileID and nowOpCode use the
    /// Input lookup key, and the remaining five use InputOutput.
    /// </summary>
    public CRunReturn Run(CPara_140046 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
    {
        bool b_use_sqlserver_withdataview = false;
        DataTable l_result = new DataTable();
        Hashtable p_hshtResult = new Hashtable();
        bool p_flag = true;
        string p_strMessage = "";

        SqlParameter[] l_parameters = new SqlParameter[7];

        l_parameters[0] = new SqlParameter("@FileID", v_para.ParaDescription["FileID", System.Data.ParameterDirection.Input].DataType);
        l_parameters[0].Direction = v_para.ParaDescription["FileID", System.Data.ParameterDirection.Input].IoType;
        l_parameters[0].Value = v_para.FileID;

        l_parameters[1] = new SqlParameter("@nowOpCode", v_para.ParaDescription["nowOpCode", System.Data.ParameterDirection.Input].DataType);
        l_parameters[1].Direction = v_para.ParaDescription["nowOpCode", System.Data.ParameterDirection.Input].IoType;
        l_parameters[1].Value = v_para.nowOpCode;

        l_parameters[2] = new SqlParameter("@OpenOpCode", v_para.ParaDescription["OpenOpCode", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[2].Direction = v_para.ParaDescription["OpenOpCode", System.Data.ParameterDirection.InputOutput].IoType;
        l_parameters[2].Value = v_para.OpenOpCode;

        l_parameters[3] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[3].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.InputOutput].IoType;
        l_parameters[3].Value = v_para.OpCode;

        l_parameters[4] = new SqlParameter("@canEdit", v_para.ParaDescription["canEdit", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[4].Direction = v_para.ParaDescription["canEdit", System.Data.ParameterDirection.InputOutput].IoType;
        l_parameters[4].Value = v_para.canEdit;

        l_parameters[5] = new SqlParameter("@editdate", v_para.ParaDescription["editdate", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[5].Direction = v_para.ParaDescription["editdate", System.Data.ParameterDirection.InputOutput].IoType;
        // The editdate field follows the same DBNull rule for blank or sentinel-containing
        // strings.
        if (v_para.editdate.Trim() == "" || v_para.editdate.Trim().IndexOf("1900-01-01") != -1)
        {
            l_parameters[5].Value = DBNull.Value;
        }
        else
        {
            l_parameters[5].Value = v_para.editdate;
        }

        l_parameters[6] = new SqlParameter("@ProcessID", v_para.ParaDescription["ProcessID", System.Data.ParameterDirection.InputOutput].DataType);
        l_parameters[6].Direction = v_para.ParaDescription["ProcessID", System.Data.ParameterDirection.InputOutput].IoType;
        l_parameters[6].Value = v_para.ProcessID;


        if (b_use_sqlserver_withdataview)
        {
            try
            {
                //增加返回参数，返回值可在DataFile.Returns(0)取得
                SqlParameter[] l_parametersWithReturn = new SqlParameter[8];
                if (l_parameters.Length > 0)
                {
                    l_parameters.CopyTo(l_parametersWithReturn, 1);
                }
                l_parametersWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                l_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;

                l_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_140046", l_parametersWithReturn, v_connection, v_transaction, ref p_hshtResult);// attach dataview method.
            }
            catch (Exception e)
            {
                p_flag = false;
                p_strMessage += e.Message;
            }
        }
        else
        {
            //增加返回参数，返回值可在DataFile.Returns(0)取得
            SqlParameter[] l_parametersWithReturn = new SqlParameter[8];
            if (l_parameters.Length > 0)
            {
                l_parameters.CopyTo(l_parametersWithReturn, 1);
            }
            l_parametersWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            l_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;

            try
            {
                // The edit layer's Hashtable becomes the result; an exception leaves it empty and
                // triggers the rollback check below.
                p_hshtResult = CSqlServerDataEditAcess.Instance().Run("FTSP_140046", l_parametersWithReturn, v_connection, v_transaction); //attach edit method.
            }
            catch (Exception e)
            {
                p_flag = false;
                p_strMessage += e.Message;
            }
        }
        CRunReturn run_return = new CRunReturn(p_flag, p_strMessage, l_result, p_hshtResult);
        if ((false == run_return.IsSuccess) && (null != v_transaction) && (null != v_transaction.Connection))
        {
            v_transaction.Rollback();
        }
        return run_return;

    }
    #endregion
    #region 会话
    /// <summary>
    /// Self-contained wrapper for FTSP_140047 with the same connection and transaction handling as
    /// the other wrappers.
    /// </summary>
    public CRunReturn Run(CPara_140047 v_para)
    {
        using (SqlConnection p_cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            p_cnn.Open();

            SqlTransaction p_transaction = p_cnn.BeginTransaction();

            CRunReturn p_return = this.Run(v_para, p_cnn, p_transaction);

            if (true == p_return.IsSuccess)
            {
                p_transaction.Commit();
            }
            return p_return;
        }
    }
    #endregion
    #region 会话
    /// <summary>
    /// Runs FTSP_140047 through the edit layer with three arguments, all looked up under the Input
    /// key.
    /// </summary>
    public CRunReturn Run(CPara_140047 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
    {
        bool b_use_sqlserver_withdataview = false;
        DataTable l_result = new DataTable();
        Hashtable p_hshtResult = new Hashtable();
        bool p_flag = true;
        string p_strMessage = "";

        // Three inputs plus the return slot give the four-element array below.
        SqlParameter[] l_parameters = new SqlParameter[3];

        l_parameters[0] = new SqlParameter("@opCode", v_para.ParaDescription["opCode", System.Data.ParameterDirection.Input].DataType);
        l_parameters[0].Direction = v_para.ParaDescription["opCode", System.Data.ParameterDirection.Input].IoType;
        l_parameters[0].Value = v_para.opCode;

        l_parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].DataType);
        l_parameters[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].IoType;
        l_parameters[1].Value = v_para.ID;

        l_parameters[2] = new SqlParameter("@ProcessID", v_para.ParaDescription["ProcessID", System.Data.ParameterDirection.Input].DataType);
        l_parameters[2].Direction = v_para.ParaDescription["ProcessID", System.Data.ParameterDirection.Input].IoType;
        l_parameters[2].Value = v_para.ProcessID;


        if (b_use_sqlserver_withdataview)
        {
            try
            {
                //增加返回参数，返回值可在DataFile.Returns(0)取得
                SqlParameter[] l_parametersWithReturn = new SqlParameter[4];
                if (l_parameters.Length > 0)
                {
                    l_parameters.CopyTo(l_parametersWithReturn, 1);
                }
                l_parametersWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                l_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;

                l_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_140047", l_parametersWithReturn, v_connection, v_transaction, ref p_hshtResult);// attach dataview method.
            }
            catch (Exception e)
            {
                p_flag = false;
                p_strMessage += e.Message;
            }
        }
        else
        {
            //增加返回参数，返回值可在DataFile.Returns(0)取得
            SqlParameter[] l_parametersWithReturn = new SqlParameter[4];
            if (l_parameters.Length > 0)
            {
                l_parameters.CopyTo(l_parametersWithReturn, 1);
            }
            l_parametersWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            l_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;

            try
            {
                // On success only the returned Hashtable carries data; l_result stays an empty
                // DataTable.
                p_hshtResult = CSqlServerDataEditAcess.Instance().Run("FTSP_140047", l_parametersWithReturn, v_connection, v_transaction); //attach edit method.
            }
            catch (Exception e)
            {
                p_flag = false;
                p_strMessage += e.Message;
            }
        }
        CRunReturn run_return = new CRunReturn(p_flag, p_strMessage, l_result, p_hshtResult);
        if ((false == run_return.IsSuccess) && (null != v_transaction) && (null != v_transaction.Connection))
        {
            v_transaction.Rollback();
        }
        return run_return;

    }
    #endregion
    #region 会话
    /// <summary>
    /// Self-contained wrapper for the 140048 parameter type. It opens a connection from
    /// CEnvironment, starts a transaction, and delegates to the overload that takes that connection
    /// and transaction.
    /// </summary>
    public CRunReturn Run(CPara_140048 v_para)
    {
        using (SqlConnection p_cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            p_cnn.Open();

            SqlTransaction p_transaction = p_cnn.BeginTransaction();

            // The delegate receives this wrapper's connection and transaction, so the commit below
            // covers everything it ran.
            CRunReturn p_return = this.Run(v_para, p_cnn, p_transaction);

            if (true == p_return.IsSuccess)
            {
                // Commits only on success; on failure the transaction is left uncommitted and the
                // using block closes the connection.
                p_transaction.Commit();
            }
            return p_return;
        }
    }
    #endregion
  }
}
