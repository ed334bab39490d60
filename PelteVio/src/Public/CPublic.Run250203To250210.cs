/*
 * Runs a set of SQL Server stored procedures, each driven by one CPara_ parameter object, and
 * wraps the outcome in a CRunReturn. Each Run that takes a connection and transaction copies the
 * object's fields into SqlParameters, taking each type and direction from the object's
 * ParaDescription. It puts a return-value parameter at the front and sends the array to the query
 * accessor for reads or to the edit accessor for writes. Accessor exceptions become a false result
 * carrying the message, and the supplied transaction is then rolled back. The one-argument
 * overloads open their own connection and transaction, delegate, and commit only on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Public
{
    public partial class CPublic
    {
        //获取属性信息(非SQL方式，须手工加事务处理)
        public CRunReturn Run(CPara_250203 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            #region 操作数据源并返回信息
            // IsQuery is set to true and never changed in this method, so the property lookup goes
            // through the query accessor, and its rows reach the caller as the DataTable.
            bool IsQuery = true;
            // _result and _paraResult start as empty objects so that CRunReturn gets non-null
            // values even when the accessor throws before assigning either of them.
            DataTable _result = new DataTable();
            Hashtable _paraResult = new Hashtable();
            // returnResult and returnInformation change only inside the catch blocks, so a true
            // result here means only that the accessor call did not throw.
            bool returnResult = true;
            string returnInformation = "";
            // The array length must equal the number of slots filled below, five here, because an
            // unfilled slot would be copied into dbPara as null.
            SqlParameter[] userPara = new SqlParameter[5];
            // The ParaDescription lookup is keyed by field name plus direction and supplies both
            // the SqlDbType and the direction. The key used here must therefore match how the
            // description entry was registered. Only the SqlParameter name carries the @ prefix.
            userPara[0] = new SqlParameter("@PropertyName", v_para.ParaDescription["PropertyName", ParameterDirection.Input].DataType);
            userPara[0].Direction = v_para.ParaDescription["PropertyName", ParameterDirection.Input].IoType;
            // The field value is assigned as it is, with no conversion of empty text to DBNull,
            // unlike the Date field in the month overload.
            userPara[0].Value = v_para.PropertyName;
            userPara[1] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            userPara[1].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            userPara[1].Value = v_para.ModuleID;
            userPara[2] = new SqlParameter("@MainID", v_para.ParaDescription["MainID", ParameterDirection.Input].DataType);
            userPara[2].Direction = v_para.ParaDescription["MainID", ParameterDirection.Input].IoType;
            userPara[2].Value = v_para.MainID;
            userPara[3] = new SqlParameter("@Guid", v_para.ParaDescription["Guid", ParameterDirection.Input].DataType);
            userPara[3].Direction = v_para.ParaDescription["Guid", ParameterDirection.Input].IoType;
            userPara[3].Value = v_para.Guid;
            userPara[4] = new SqlParameter("@WhereSql", v_para.ParaDescription["WhereSql", ParameterDirection.Input].DataType);
            userPara[4].Direction = v_para.ParaDescription["WhereSql", ParameterDirection.Input].IoType;
            // WhereSql is passed only as a parameter value; this method neither builds nor
            // inspects any SQL text from it.
            userPara[4].Value = v_para.WhereSql;
            if (IsQuery)
            {
                SqlParameter[] dbPara;
                #region 更改SQL Server 数据库(Query)
                //为了利用.net内置机制将Output和ReturnValue捕发,必须增加一个变量申明
                try
                {
                    //增加系统自动追加参数 20110714 Modify
                    dbPara = new SqlParameter[userPara.Length + 1/*1*/ ];
                    if (userPara.Length > 0)
                    {
                        // Copying to offset 1 leaves index 0 free for the return-value parameter.
                        // With five user parameters, dbPara has six slots: @PropertyName lands at
                        // index 1 and @WhereSql at index 5.
                        userPara.CopyTo(dbPara, 1);
                    }
                    // Because it is marked ReturnValue, SqlClient fills @tradesysreturn with the
                    // integer the procedure returns rather than passing it in as an argument.
                    dbPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    dbPara[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor returns the procedure's result set as a DataTable and
                    // fills _paraResult through ref. The caller's connection and transaction are
                    // passed straight through, so the call joins whatever transaction the caller
                    // opened.
                    _result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250203", dbPara, v_connection, v_transaction, ref _paraResult);
                }
                catch (Exception exce)
                {
                    // Only the exception message is kept. The exception type and stack trace are
                    // dropped, so callers see a failure only as text in the CRunReturn.
                    returnResult = false;
                    returnInformation = exce.Message;
                }
                #endregion
            }
            else
            {
                SqlParameter[] dbPara;
                #region 更改SQL Server 数据库(Eidt)
                //增加系统自动追加参数 20110714 Modify
                dbPara = new SqlParameter[userPara.Length + 1/*1*/ ];
                if (userPara.Length > 0)
                {
                    userPara.CopyTo(dbPara, 1);
                }
                // In this branch the array is built outside the try, so only exceptions raised by
                // the accessor call itself are turned into a false result.
                dbPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                dbPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor returns only the parameter Hashtable, so _result stays the
                    // empty DataTable created at the start.
                    _paraResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250203", dbPara, v_connection, v_transaction);
                }
                catch (Exception exce)
                {
                    returnResult = false;
                    returnInformation = exce.Message;
                }
                #endregion
            }
            // Rollback is decided from IsSuccess on the assembled CRunReturn rather than from
            // returnResult directly, so the two must agree for failures to be undone.
            CRunReturn _returnResult = new CRunReturn(returnResult, returnInformation, _result, _paraResult);
            if (!_returnResult.IsSuccess)
            {
                // SqlTransaction.Connection becomes null once a transaction has been committed or
                // rolled back, so this check skips Rollback on a finished transaction. A null
                // v_transaction means the call ran without one, and nothing is undone.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // Rollback undoes everything done on this transaction, including earlier calls
                    // the caller made on it. After a failure the caller must not commit or reuse
                    // the transaction.
                    v_transaction.Rollback();
                }
            }
            // The failure message and any parameter results are still returned after a rollback,
            // so callers must check IsSuccess rather than assume the data was written.
            return _returnResult;
            #endregion
        }

        //增加表定义信息(非SQL方式，须手工加事务处理)
        public CRunReturn Run(CPara_250204 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            #region 操作数据源并返回信息
            // IsQuery starts false and becomes true only when EditMode is 0. EditMode 0 reads
            // through the query accessor; any other value, such as 1 or 2, goes to the edit
            // accessor. The same procedure name is used on both paths, and the procedure also
            // receives @EditMode.
            bool IsQuery = false;
            DataTable _result = new DataTable();
            Hashtable _paraResult = new Hashtable();
            bool returnResult = true;
            string returnInformation = "";
            // Eight slots, filled in the order @EditMode, @ID, @Kind, @ObjName, @ObjDesc,
            // @SQLText, @SortID, @Status. After the shift below they occupy dbPara indexes 1
            // through 8.
            SqlParameter[] userPara = new SqlParameter[8];
            if (v_para.EditMode == 0)
            {
                IsQuery = true;
            }
            userPara[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            userPara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            userPara[0].Value = v_para.EditMode;
            // ID is looked up under the InputOutput key, unlike every other field here. Its
            // description entry must be registered under that direction rather than Input. Its
            // direction lets a value set by the procedure travel back with the other parameter
            // results.
            userPara[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            userPara[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            userPara[1].Value = v_para.ID;
            userPara[2] = new SqlParameter("@Kind", v_para.ParaDescription["Kind", ParameterDirection.Input].DataType);
            userPara[2].Direction = v_para.ParaDescription["Kind", ParameterDirection.Input].IoType;
            userPara[2].Value = v_para.Kind;
            userPara[3] = new SqlParameter("@ObjName", v_para.ParaDescription["ObjName", ParameterDirection.Input].DataType);
            userPara[3].Direction = v_para.ParaDescription["ObjName", ParameterDirection.Input].IoType;
            userPara[3].Value = v_para.ObjName;
            userPara[4] = new SqlParameter("@ObjDesc", v_para.ParaDescription["ObjDesc", ParameterDirection.Input].DataType);
            userPara[4].Direction = v_para.ParaDescription["ObjDesc", ParameterDirection.Input].IoType;
            userPara[4].Value = v_para.ObjDesc;
            userPara[5] = new SqlParameter("@SQLText", v_para.ParaDescription["SQLText", ParameterDirection.Input].DataType);
            userPara[5].Direction = v_para.ParaDescription["SQLText", ParameterDirection.Input].IoType;
            // SQLText is handed to the procedure as an ordinary parameter value; nothing in this
            // method executes it.
            userPara[5].Value = v_para.SQLText;
            userPara[6] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            userPara[6].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            userPara[6].Value = v_para.SortID;
            userPara[7] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            userPara[7].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            userPara[7].Value = v_para.Status;
            if (IsQuery)
            {
                SqlParameter[] dbPara;
                #region 更改SQL Server 数据库(Query)
                //为了利用.net内置机制将Output和ReturnValue捕发,必须增加一个变量申明
                try
                {
                    //增加系统自动追加参数 20110714 Modify
                    dbPara = new SqlParameter[userPara.Length + 1/*1*/ ];
                    if (userPara.Length > 0)
                    {
                        userPara.CopyTo(dbPara, 1);
                    }
                    dbPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    dbPara[0].Direction = ParameterDirection.ReturnValue;
                    // On the EditMode 0 path, the procedure's rows become the DataTable in the
                    // returned CRunReturn, and the accessor refills _paraResult with the parameter
                    // results.
                    _result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250204", dbPara, v_connection, v_transaction, ref _paraResult);
                }
                catch (Exception exce)
                {
                    returnResult = false;
                    returnInformation = exce.Message;
                }
                #endregion
            }
            else
            {
                SqlParameter[] dbPara;
                #region 更改SQL Server 数据库(Eidt)
                //增加系统自动追加参数 20110714 Modify
                dbPara = new SqlParameter[userPara.Length + 1/*1*/ ];
                if (userPara.Length > 0)
                {
                    userPara.CopyTo(dbPara, 1);
                }
                dbPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                dbPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // On a write, callers get no rows back. Whatever the procedure reports, beyond
                    // a thrown error, arrives only through the Hashtable returned here.
                    _paraResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250204", dbPara, v_connection, v_transaction);
                }
                catch (Exception exce)
                {
                    returnResult = false;
                    returnInformation = exce.Message;
                }
                #endregion
            }
            // The rollback rule is the same as for the property lookup: an accessor exception
            // means the caller's transaction is undone when it is still live.
            CRunReturn _returnResult = new CRunReturn(returnResult, returnInformation, _result, _paraResult);
            if (!_returnResult.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return _returnResult;
            #endregion
        }

        //增加表定义信息
        public CRunReturn Run(CPara_250204 v_para)
        {
            // Each call opens a new connection from the environment's current connection string.
            // The using block closes the connection whether the method returns normally or throws.
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _connection.Open();
                // The transaction is handed to the three-argument overload, which rolls it back
                // itself when the accessor throws, so this wrapper only has to commit on success.
                SqlTransaction _transaction = _connection.BeginTransaction();
                CRunReturn _result = this.Run(v_para, _connection, _transaction);
                if (_result.IsSuccess)
                {
                    // Commit is reached only when IsSuccess is true. If building the parameters
                    // throws instead of returning a result, the transaction is left pending, and
                    // closing the connection rolls it back.
                    _transaction.Commit();
                }
                // The CRunReturn holds only in-memory data, a DataTable and a Hashtable, so it
                // stays usable after the connection closes on leaving the using block.
                return _result;
            }
        }

        //增加月份定义信息(非SQL方式，须手工加事务处理)
        public CRunReturn Run(CPara_250205 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            #region 操作数据源并返回信息
            // Read versus write is chosen the same way, by EditMode equal to 0. Any nonzero mode
            // writes through FTSP_250205.
            bool IsQuery = false;
            DataTable _result = new DataTable();
            Hashtable _paraResult = new Hashtable();
            bool returnResult = true;
            string returnInformation = "";
            // Eight slots in the order @EditMode, @ID, @Year, @Date, @Kind, @Remarks, @SortID,
            // @Status, which become dbPara indexes 1 to 8.
            SqlParameter[] userPara = new SqlParameter[8];
            if (v_para.EditMode == 0)
            {
                IsQuery = true;
            }
            userPara[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            userPara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            userPara[0].Value = v_para.EditMode;
            // As in the table definition, ID alone is described under InputOutput, so a value
            // assigned by the procedure can come back to the caller.
            userPara[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            userPara[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            userPara[1].Value = v_para.ID;
            userPara[2] = new SqlParameter("@Year", v_para.ParaDescription["Year", ParameterDirection.Input].DataType);
            userPara[2].Direction = v_para.ParaDescription["Year", ParameterDirection.Input].IoType;
            userPara[2].Value = v_para.Year;
            userPara[3] = new SqlParameter("@Date", v_para.ParaDescription["Date", ParameterDirection.Input].DataType);
            userPara[3].Direction = v_para.ParaDescription["Date", ParameterDirection.Input].IoType;
            // A blank Date, or one whose text contains the default-day text in this condition, is
            // sent as DBNull, so the procedure receives SQL NULL. For example, "  " trims to ""
            // and becomes DBNull. Date must not be null, since Trim is called on it before any
            // check.
            if (v_para.Date.Trim() == "" || v_para.Date.Trim().IndexOf("1900-01-01") != -1)
            {
                userPara[3].Value = DBNull.Value;
            }
            else
            {
                // Any other value is passed as the original untrimmed string. Converting it to the
                // described SqlDbType is left to SqlClient when the command runs.
                userPara[3].Value = v_para.Date;
            }
            userPara[4] = new SqlParameter("@Kind", v_para.ParaDescription["Kind", ParameterDirection.Input].DataType);
            userPara[4].Direction = v_para.ParaDescription["Kind", ParameterDirection.Input].IoType;
            userPara[4].Value = v_para.Kind;
            userPara[5] = new SqlParameter("@Remarks", v_para.ParaDescription["Remarks", ParameterDirection.Input].DataType);
            userPara[5].Direction = v_para.ParaDescription["Remarks", ParameterDirection.Input].IoType;
            userPara[5].Value = v_para.Remarks;
            userPara[6] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            userPara[6].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            userPara[6].Value = v_para.SortID;
            userPara[7] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            userPara[7].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            userPara[7].Value = v_para.Status;
            if (IsQuery)
            {
                SqlParameter[] dbPara;
                #region 更改SQL Server 数据库(Query)
                //为了利用.net内置机制将Output和ReturnValue捕发,必须增加一个变量申明
                try
                {
                    //增加系统自动追加参数 20110714 Modify
                    dbPara = new SqlParameter[userPara.Length + 1/*1*/ ];
                    if (userPara.Length > 0)
                    {
                        userPara.CopyTo(dbPara, 1);
                    }
                    dbPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    dbPara[0].Direction = ParameterDirection.ReturnValue;
                    // With EditMode 0 the month rows come back as the DataTable; otherwise this
                    // call is skipped and only the edit path below runs.
                    _result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250205", dbPara, v_connection, v_transaction, ref _paraResult);
                }
                catch (Exception exce)
                {
                    returnResult = false;
                    returnInformation = exce.Message;
                }
                #endregion
            }
            else
            {
                SqlParameter[] dbPara;
                #region 更改SQL Server 数据库(Eidt)
                //增加系统自动追加参数 20110714 Modify
                dbPara = new SqlParameter[userPara.Length + 1/*1*/ ];
                if (userPara.Length > 0)
                {
                    userPara.CopyTo(dbPara, 1);
                }
                dbPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                dbPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // A failure here is recorded only as the exception message. The rollback after
                    // the branch then discards the caller's work on this transaction.
                    _paraResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250205", dbPara, v_connection, v_transaction);
                }
                catch (Exception exce)
                {
                    returnResult = false;
                    returnInformation = exce.Message;
                }
                #endregion
            }
            CRunReturn _returnResult = new CRunReturn(returnResult, returnInformation, _result, _paraResult);
            if (!_returnResult.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // Rolling back here also ends the transaction that the one-argument wrapper
                    // below opened, which is why that wrapper never calls Rollback itself.
                    v_transaction.Rollback();
                }
            }
            return _returnResult;
            #endregion
        }

        //增加月份定义信息
        public CRunReturn Run(CPara_250205 v_para)
        {
            // The month definition uses the same open, begin, run, commit sequence, and each call
            // gets its own connection and transaction.
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _connection.Open();
                SqlTransaction _transaction = _connection.BeginTransaction();
                CRunReturn _result = this.Run(v_para, _connection, _transaction);
                if (_result.IsSuccess)
                {
                    // Without this Commit, the write would be rolled back when the using block
                    // closes the connection.
                    _transaction.Commit();
                }
                return _result;
            }
        }

        //增加指标集定义信息(非SQL方式，须手工加事务处理)
        public CRunReturn Run(CPara_250208 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            #region 操作数据源并返回信息
            // EditMode 0 again selects the query accessor; every other mode edits through
            // FTSP_250208.
            bool IsQuery = false;
            DataTable _result = new DataTable();
            Hashtable _paraResult = new Hashtable();
            bool returnResult = true;
            string returnInformation = "";
            // Ten slots: @EditMode, @ID, @ModuleID, @ItemGroupName, @StatItemName, @SqlMemo,
            // @Memo, @CanMove, @CanFilter, @SortID. This set has no @Status, so dbPara has eleven
            // entries and ends with @SortID at index 10.
            SqlParameter[] userPara = new SqlParameter[10];
            if (v_para.EditMode == 0)
            {
                IsQuery = true;
            }
            userPara[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            userPara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            userPara[0].Value = v_para.EditMode;
            // ID uses the InputOutput description entry here too, so a description object missing
            // that entry would break the lookup for this field.
            userPara[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            userPara[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            userPara[1].Value = v_para.ID;
            userPara[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            userPara[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            userPara[2].Value = v_para.ModuleID;
            userPara[3] = new SqlParameter("@ItemGroupName", v_para.ParaDescription["ItemGroupName", ParameterDirection.Input].DataType);
            userPara[3].Direction = v_para.ParaDescription["ItemGroupName", ParameterDirection.Input].IoType;
            userPara[3].Value = v_para.ItemGroupName;
            userPara[4] = new SqlParameter("@StatItemName", v_para.ParaDescription["StatItemName", ParameterDirection.Input].DataType);
            userPara[4].Direction = v_para.ParaDescription["StatItemName", ParameterDirection.Input].IoType;
            userPara[4].Value = v_para.StatItemName;
            userPara[5] = new SqlParameter("@SqlMemo", v_para.ParaDescription["SqlMemo", ParameterDirection.Input].DataType);
            userPara[5].Direction = v_para.ParaDescription["SqlMemo", ParameterDirection.Input].IoType;
            userPara[5].Value = v_para.SqlMemo;
            userPara[6] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            userPara[6].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            userPara[6].Value = v_para.Memo;
            userPara[7] = new SqlParameter("@CanMove", v_para.ParaDescription["CanMove", ParameterDirection.Input].DataType);
            userPara[7].Direction = v_para.ParaDescription["CanMove", ParameterDirection.Input].IoType;
            // CanMove and CanFilter are passed with whatever SqlDbType their description gives
            // them; no conversion happens in this method.
            userPara[7].Value = v_para.CanMove;
            userPara[8] = new SqlParameter("@CanFilter", v_para.ParaDescription["CanFilter", ParameterDirection.Input].DataType);
            userPara[8].Direction = v_para.ParaDescription["CanFilter", ParameterDirection.Input].IoType;
            userPara[8].Value = v_para.CanFilter;
            userPara[9] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            userPara[9].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            userPara[9].Value = v_para.SortID;
            if (IsQuery)
            {
                SqlParameter[] dbPara;
                #region 更改SQL Server 数据库(Query)
                //为了利用.net内置机制将Output和ReturnValue捕发,必须增加一个变量申明
                try
                {
                    //增加系统自动追加参数 20110714 Modify
                    dbPara = new SqlParameter[userPara.Length + 1/*1*/ ];
                    if (userPara.Length > 0)
                    {
                        userPara.CopyTo(dbPara, 1);
                    }
                    dbPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    dbPara[0].Direction = ParameterDirection.ReturnValue;
                    // For reads, the DataTable returned here is what the caller receives;
                    // _paraResult is filled through ref at the same time.
                    _result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250208", dbPara, v_connection, v_transaction, ref _paraResult);
                }
                catch (Exception exce)
                {
                    returnResult = false;
                    returnInformation = exce.Message;
                }
                #endregion
            }
            else
            {
                SqlParameter[] dbPara;
                #region 更改SQL Server 数据库(Eidt)
                //增加系统自动追加参数 20110714 Modify
                dbPara = new SqlParameter[userPara.Length + 1/*1*/ ];
                if (userPara.Length > 0)
                {
                    userPara.CopyTo(dbPara, 1);
                }
                dbPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                dbPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // For writes, the Hashtable from the edit accessor replaces the empty one
                    // created at the top.
                    _paraResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250208", dbPara, v_connection, v_transaction);
                }
                catch (Exception exce)
                {
                    returnResult = false;
                    returnInformation = exce.Message;
                }
                #endregion
            }
            CRunReturn _returnResult = new CRunReturn(returnResult, returnInformation, _result, _paraResult);
            if (!_returnResult.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // Only a live transaction is rolled back, checked by its non-null Connection;
                    // a finished or absent one is left as it is.
                    v_transaction.Rollback();
                }
            }
            return _returnResult;
            #endregion
        }

        //增加指标集定义信息
        public CRunReturn Run(CPara_250208 v_para)
        {
            // Opens a dedicated connection and transaction for this definition and relies on the
            // inner overload to roll back on failure.
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _connection.Open();
                SqlTransaction _transaction = _connection.BeginTransaction();
                CRunReturn _result = this.Run(v_para, _connection, _transaction);
                if (_result.IsSuccess)
                {
                    // Commit happens only after a successful inner run, so a partly applied write
                    // is never committed.
                    _transaction.Commit();
                }
                return _result;
            }
        }

        //增加字段信息(非SQL方式，须手工加事务处理)
        public CRunReturn Run(CPara_250209 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            #region 操作数据源并返回信息
            bool IsQuery = false;
            DataTable _result = new DataTable();
            Hashtable _paraResult = new Hashtable();
            bool returnResult = true;
            string returnInformation = "";
            // Nineteen slots, the largest set in this class, so dbPara holds twenty entries with
            // @SelectMode last at index 19.
            SqlParameter[] userPara = new SqlParameter[19];
            if (v_para.EditMode == 0)
            {
                IsQuery = true;
            }
            userPara[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            userPara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            userPara[0].Value = v_para.EditMode;
            // @IsSelect sits at index 1, ahead of @ID, unlike the other definitions where @ID
            // follows @EditMode directly. Each assignment's index must stay in step with this
            // layout, or a slot would be overwritten or left null.
            userPara[1] = new SqlParameter("@IsSelect", v_para.ParaDescription["IsSelect", ParameterDirection.Input].DataType);
            userPara[1].Direction = v_para.ParaDescription["IsSelect", ParameterDirection.Input].IoType;
            userPara[1].Value = v_para.IsSelect;
            // ID is taken from the InputOutput description entry, matching the other definition
            // overloads.
            userPara[2] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            userPara[2].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            userPara[2].Value = v_para.ID;
            userPara[3] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            userPara[3].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            userPara[3].Value = v_para.BillID;
            userPara[4] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
            userPara[4].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            userPara[4].Value = v_para.FieldName;
            userPara[5] = new SqlParameter("@FieldCaption", v_para.ParaDescription["FieldCaption", ParameterDirection.Input].DataType);
            userPara[5].Direction = v_para.ParaDescription["FieldCaption", ParameterDirection.Input].IoType;
            userPara[5].Value = v_para.FieldCaption;
            userPara[6] = new SqlParameter("@FilterField", v_para.ParaDescription["FilterField", ParameterDirection.Input].DataType);
            userPara[6].Direction = v_para.ParaDescription["FilterField", ParameterDirection.Input].IoType;
            userPara[6].Value = v_para.FilterField;
            userPara[7] = new SqlParameter("@StatType", v_para.ParaDescription["StatType", ParameterDirection.Input].DataType);
            userPara[7].Direction = v_para.ParaDescription["StatType", ParameterDirection.Input].IoType;
            userPara[7].Value = v_para.StatType;
            userPara[8] = new SqlParameter("@FieldType", v_para.ParaDescription["FieldType", ParameterDirection.Input].DataType);
            userPara[8].Direction = v_para.ParaDescription["FieldType", ParameterDirection.Input].IoType;
            userPara[8].Value = v_para.FieldType;
            // This set spells the key and the parameter name as SortId rather than SortID, so the
            // description lookup and the procedure both use that spelling.
            userPara[9] = new SqlParameter("@SortId", v_para.ParaDescription["SortId", ParameterDirection.Input].DataType);
            userPara[9].Direction = v_para.ParaDescription["SortId", ParameterDirection.Input].IoType;
            userPara[9].Value = v_para.SortId;
            userPara[10] = new SqlParameter("@SummaryType", v_para.ParaDescription["SummaryType", ParameterDirection.Input].DataType);
            userPara[10].Direction = v_para.ParaDescription["SummaryType", ParameterDirection.Input].IoType;
            userPara[10].Value = v_para.SummaryType;
            userPara[11] = new SqlParameter("@SummaryTypeEx", v_para.ParaDescription["SummaryTypeEx", ParameterDirection.Input].DataType);
            userPara[11].Direction = v_para.ParaDescription["SummaryTypeEx", ParameterDirection.Input].IoType;
            userPara[11].Value = v_para.SummaryTypeEx;
            userPara[12] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            userPara[12].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            userPara[12].Value = v_para.Status;
            userPara[13] = new SqlParameter("@IsVirtual", v_para.ParaDescription["IsVirtual", ParameterDirection.Input].DataType);
            userPara[13].Direction = v_para.ParaDescription["IsVirtual", ParameterDirection.Input].IoType;
            userPara[13].Value = v_para.IsVirtual;
            userPara[14] = new SqlParameter("@JoinField", v_para.ParaDescription["JoinField", ParameterDirection.Input].DataType);
            userPara[14].Direction = v_para.ParaDescription["JoinField", ParameterDirection.Input].IoType;
            userPara[14].Value = v_para.JoinField;
            userPara[15] = new SqlParameter("@IsDict", v_para.ParaDescription["IsDict", ParameterDirection.Input].DataType);
            userPara[15].Direction = v_para.ParaDescription["IsDict", ParameterDirection.Input].IoType;
            userPara[15].Value = v_para.IsDict;
            userPara[16] = new SqlParameter("@DictName", v_para.ParaDescription["DictName", ParameterDirection.Input].DataType);
            userPara[16].Direction = v_para.ParaDescription["DictName", ParameterDirection.Input].IoType;
            userPara[16].Value = v_para.DictName;
            userPara[17] = new SqlParameter("@DictValueField", v_para.ParaDescription["DictValueField", ParameterDirection.Input].DataType);
            userPara[17].Direction = v_para.ParaDescription["DictValueField", ParameterDirection.Input].IoType;
            userPara[17].Value = v_para.DictValueField;
            userPara[18] = new SqlParameter("@SelectMode", v_para.ParaDescription["SelectMode", ParameterDirection.Input].DataType);
            userPara[18].Direction = v_para.ParaDescription["SelectMode", ParameterDirection.Input].IoType;
            // @SelectMode fills the last slot, index 18, which makes the array length of nineteen
            // exact.
            userPara[18].Value = v_para.SelectMode;
            if (IsQuery)
            {
                SqlParameter[] dbPara;
                #region 更改SQL Server 数据库(Query)
                //为了利用.net内置机制将Output和ReturnValue捕发,必须增加一个变量申明
                try
                {
                    //增加系统自动追加参数 20110714 Modify
                    dbPara = new SqlParameter[userPara.Length + 1/*1*/ ];
                    if (userPara.Length > 0)
                    {
                        userPara.CopyTo(dbPara, 1);
                    }
                    dbPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    dbPara[0].Direction = ParameterDirection.ReturnValue;
                    // With EditMode 0, the field rows come back through the query accessor as the
                    // DataTable.
                    _result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250209", dbPara, v_connection, v_transaction, ref _paraResult);
                }
                catch (Exception exce)
                {
                    returnResult = false;
                    returnInformation = exce.Message;
                }
                #endregion
            }
            else
            {
                SqlParameter[] dbPara;
                #region 更改SQL Server 数据库(Eidt)
                //增加系统自动追加参数 20110714 Modify
                dbPara = new SqlParameter[userPara.Length + 1/*1*/ ];
                if (userPara.Length > 0)
                {
                    userPara.CopyTo(dbPara, 1);
                }
                dbPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                dbPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Any nonzero EditMode sends all nineteen fields, plus the return-value slot,
                    // to the edit accessor.
                    _paraResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250209", dbPara, v_connection, v_transaction);
                }
                catch (Exception exce)
                {
                    returnResult = false;
                    returnInformation = exce.Message;
                }
                #endregion
            }
            CRunReturn _returnResult = new CRunReturn(returnResult, returnInformation, _result, _paraResult);
            if (!_returnResult.IsSuccess)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    // Rollback here covers every statement run on the caller's transaction, not
                    // just this procedure call.
                    v_transaction.Rollback();
                }
            }
            return _returnResult;
            #endregion
        }

        //增加字段信息
        public CRunReturn Run(CPara_250209 v_para)
        {
            // The field definition wrapper repeats the open, begin, run, commit sequence, with a
            // new connection for each call.
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _connection.Open();
                SqlTransaction _transaction = _connection.BeginTransaction();
                CRunReturn _result = this.Run(v_para, _connection, _transaction);
                if (_result.IsSuccess)
                {
                    // The transaction is committed only when the inner run reports success;
                    // failures have already been rolled back inside it.
                    _transaction.Commit();
                }
                return _result;
            }
        }

        //指标集定义添加其它关联模块
        public CRunReturn Run(CPara_250210 v_para)
        {
            // Opens its own connection and transaction for a CPara_250210 object and hands them to
            // the Run overload that takes that type with a connection and transaction.
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                _connection.Open();
                SqlTransaction _transaction = _connection.BeginTransaction();
                CRunReturn _result = this.Run(v_para, _connection, _transaction);
                if (_result.IsSuccess)
                {
                    // Commit depends only on IsSuccess from that overload, so it must report
                    // failure through CRunReturn for a failed write to stay uncommitted.
                    _transaction.Commit();
                }
                return _result;
            }
        }
    }
}
