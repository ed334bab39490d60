/*
 * Runs stored procedures for several record types, and each procedure name is tied to one
 * parameter class. Each overload that takes a connection and a transaction maps the fields of its
 * parameter object onto SqlParameters. It then puts a return-value slot first in the array. An
 * EditMode of 0 sends the call to the query accessor, which yields a DataTable; any other value
 * sends it to the edit accessor, which yields a Hashtable. Failures are caught into a CRunReturn
 * and roll the transaction back. The overloads without a connection open their own connection and
 * transaction, delegate to that form, and commit only when it succeeds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa;
using DataLib = EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Common
{
    /// <summary>
    /// 公共信息
    /// </summary>
    public partial class CCommon
    {
        /// <summary>
        /// 公共信息业务运算
        /// </summary>
        public DataLib.CRunReturn Run(CPara_270033 v_para, SqlConnection v_connection
            , SqlTransaction v_transaction)
        {
            // The query path is chosen solely from EditMode below. This flag decides which
            // accessor runs and which of the two result holders gets filled.
            bool _isQuery = false;
            // It starts as an empty table and is replaced only on the query path. After an edit,
            // or after a failed query, callers receive this empty table rather than null.
            DataTable _queryData = new DataTable();
            // On the query path this is passed by ref so the accessor can fill it. On the edit
            // path it is replaced by the accessor's return value, so callers never receive null
            // here unless an accessor returns null.
            Hashtable _resultTable = new Hashtable();
            // Success stays true unless one of the accessor calls throws. An exception raised
            // while building the parameters is not caught here, so it leaves the method without
            // setting these two values.
            bool _isSuccess = true;
            string _errMsg = "";

            // Only the exact value 0 means query. Every other value, including negative ones,
            // takes the edit path, and the stored procedure decides what that value does.
            if (v_para.EditMode == 0)
            {
                _isQuery = true;
            }

            #region 2.参数数组
            // The array size must equal the number of slots filled below (19, indexes 0 to 18).
            // The whole array is later copied after the return-value slot, so an extra unfilled
            // slot would carry a null entry into the call.
            SqlParameter[] _commandParameters = new SqlParameter[19];

            // Each parameter takes its SQL type and its direction from ParaDescription, looked up
            // by field name and the expected direction. A name missing from that description makes
            // the lookup, not the database, decide what happens.
            _commandParameters[0] = new SqlParameter("@EditMode"
                , v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            _commandParameters[0].Direction = v_para.ParaDescription["EditMode"
                , ParameterDirection.Input].IoType;
            _commandParameters[0].Value = v_para.EditMode;


            // ID is the only parameter here looked up under InputOutput. Its direction therefore
            // comes from the in/out description, which lets the procedure hand a value back
            // through @ID in the same array.
            _commandParameters[1] = new SqlParameter("@ID"
                , v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            _commandParameters[1].Direction = v_para.ParaDescription["ID"
                , ParameterDirection.InputOutput].IoType;
            _commandParameters[1].Value = v_para.ID;


            _commandParameters[2] = new SqlParameter("@FileType"
                , v_para.ParaDescription["FileType", ParameterDirection.Input].DataType);
            _commandParameters[2].Direction = v_para.ParaDescription["FileType"
                , ParameterDirection.Input].IoType;
            _commandParameters[2].Value = v_para.FileType;


            _commandParameters[3] = new SqlParameter("@ModuleID"
                , v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            _commandParameters[3].Direction = v_para.ParaDescription["ModuleID"
                , ParameterDirection.Input].IoType;
            _commandParameters[3].Value = v_para.ModuleID;


            _commandParameters[4] = new SqlParameter("@CatalogID"
                , v_para.ParaDescription["CatalogID", ParameterDirection.Input].DataType);
            _commandParameters[4].Direction = v_para.ParaDescription["CatalogID"
                , ParameterDirection.Input].IoType;
            _commandParameters[4].Value = v_para.CatalogID;


            _commandParameters[5] = new SqlParameter("@BillID"
                , v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            _commandParameters[5].Direction = v_para.ParaDescription["BillID"
                , ParameterDirection.Input].IoType;
            _commandParameters[5].Value = v_para.BillID;


            _commandParameters[6] = new SqlParameter("@FileName"
                , v_para.ParaDescription["FileName", ParameterDirection.Input].DataType);
            _commandParameters[6].Direction = v_para.ParaDescription["FileName"
                , ParameterDirection.Input].IoType;
            _commandParameters[6].Value = v_para.FileName;


            _commandParameters[7] = new SqlParameter("@FileGuid"
                , v_para.ParaDescription["FileGuid", ParameterDirection.Input].DataType);
            _commandParameters[7].Direction = v_para.ParaDescription["FileGuid"
                , ParameterDirection.Input].IoType;
            _commandParameters[7].Value = v_para.FileGuid;


            _commandParameters[8] = new SqlParameter("@FileSize"
                , v_para.ParaDescription["FileSize", ParameterDirection.Input].DataType);
            _commandParameters[8].Direction = v_para.ParaDescription["FileSize"
                , ParameterDirection.Input].IoType;
            _commandParameters[8].Value = v_para.FileSize;


            _commandParameters[9] = new SqlParameter("@FileSuffix"
                , v_para.ParaDescription["FileSuffix", ParameterDirection.Input].DataType);
            _commandParameters[9].Direction = v_para.ParaDescription["FileSuffix"
                , ParameterDirection.Input].IoType;
            _commandParameters[9].Value = v_para.FileSuffix;


            // Both date parameters are not copied straight across. Blank text and the default-date
            // marker are turned into a database null.
            _commandParameters[10] = new SqlParameter("@FileDate"
                , v_para.ParaDescription["FileDate", ParameterDirection.Input].DataType);
            _commandParameters[10].Direction = v_para.ParaDescription["FileDate"
                , ParameterDirection.Input].IoType;
            
            //空时设为DBNull
            if( v_para.FileDate.Trim()==""
                || v_para.FileDate.Trim().IndexOf("1900-01-01")!=-1 )
            {
                // Trimmed blank text and any text that contains the default-date marker reach SQL
                // as NULL. Trim runs on FileDate before any try block, so FileDate must not be
                // null or the method throws out without rolling back.
                _commandParameters[10].Value = DBNull.Value;
            }
            else
            {
                // Any other text is passed as a string. The string is converted to the SQL type
                // from ParaDescription only when the command runs, so malformed dates surface as
                // an exception inside the accessor call.
                _commandParameters[10].Value = v_para.FileDate;
            }


            // EditDate follows the same rule as FileDate: blank text or the default-date marker
            // becomes NULL, and anything else is sent as is.
            _commandParameters[11] = new SqlParameter("@EditDate"
                , v_para.ParaDescription["EditDate", ParameterDirection.Input].DataType);
            _commandParameters[11].Direction = v_para.ParaDescription["EditDate"
                , ParameterDirection.Input].IoType;

            //空时设为DBNull
            if (v_para.EditDate.Trim() == "" 
                || v_para.EditDate.Trim().IndexOf("1900-01-01") != -1)
            {
                // A whitespace-only value such as "   " trims to "" and lands here. That stores
                // NULL rather than an empty string.
                _commandParameters[11].Value = DBNull.Value;
            }
            else
            {
                _commandParameters[11].Value = v_para.EditDate;
            }


            // The remaining fields are copied unchanged. No null or blank handling is applied to
            // them, unlike the two dates above.
            _commandParameters[12] = new SqlParameter("@SmallPhoto"
                , v_para.ParaDescription["SmallPhoto", ParameterDirection.Input].DataType);
            _commandParameters[12].Direction = v_para.ParaDescription["SmallPhoto"
                , ParameterDirection.Input].IoType;
            _commandParameters[12].Value = v_para.SmallPhoto;


            _commandParameters[13] = new SqlParameter("@Summary"
                , v_para.ParaDescription["Summary", ParameterDirection.Input].DataType);
            _commandParameters[13].Direction = v_para.ParaDescription["Summary"
                , ParameterDirection.Input].IoType;
            _commandParameters[13].Value = v_para.Summary;


            _commandParameters[14] = new SqlParameter("@SortID"
                , v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            _commandParameters[14].Direction = v_para.ParaDescription["SortID"
                , ParameterDirection.Input].IoType;
            _commandParameters[14].Value = v_para.SortID;
            
            
            _commandParameters[15] = new SqlParameter("@IsDefault"
                , v_para.ParaDescription["IsDefault", ParameterDirection.Input].DataType);
            _commandParameters[15].Direction = v_para.ParaDescription["IsDefault"
                , ParameterDirection.Input].IoType;
            _commandParameters[15].Value = v_para.IsDefault;


            _commandParameters[16] = new SqlParameter("@RecGUID"
                , v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
            _commandParameters[16].Direction = v_para.ParaDescription["RecGUID"
                , ParameterDirection.Input].IoType;
            _commandParameters[16].Value = v_para.RecGUID;


            _commandParameters[17] = new SqlParameter("@ImageType"
                , v_para.ParaDescription["ImageType", ParameterDirection.Input].DataType);
            _commandParameters[17].Direction = v_para.ParaDescription["ImageType"
                , ParameterDirection.Input].IoType;
            _commandParameters[17].Value = v_para.ImageType;


            // FilterName fills the last slot, index 18. It must stay last to match the size of 19.
            _commandParameters[18] = new SqlParameter("@FilterName"
                , v_para.ParaDescription["FilterName", ParameterDirection.Input].DataType);
            _commandParameters[18].Direction = v_para.ParaDescription["FilterName"
                , ParameterDirection.Input].IoType;
            _commandParameters[18].Value = v_para.FilterName;
            #endregion

            #region 3.执行更新
            // Both branches build the same 20-slot array. They differ only in which accessor runs
            // and which result holder receives the output.
            if (_isQuery)
            {
                try
                {
                    // The array has 20 slots: the 19 business parameters plus slot 0 for the
                    // procedure's return value.
                    SqlParameter[] _addedCommandParameters = new SqlParameter[20];
                    // The length is fixed at 19, so this check always passes here. It only matters
                    // if the array could ever be empty.
                    if( _commandParameters.Length>0 )
                    {
                        // CopyTo shifts every parameter up by one. For example, @EditMode moves
                        // from index 0 to index 1 and @FilterName moves from index 18 to index 19,
                        // which leaves index 0 free.
                        _commandParameters.CopyTo(_addedCommandParameters,1);
                    }

                    // Slot 0 receives the integer return value of the procedure. Slot 0 is not a
                    // field of the parameter object.
                    _addedCommandParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    _addedCommandParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query accessor returns the table and fills _resultTable through ref. Any
                    // exception, from SQL or from value conversion, is caught below instead of
                    // propagating.
                    _queryData = CSqlServerDataQueryAcess.Instance().Run(
                        "FTSP_270033"
                        , _addedCommandParameters, v_connection, v_transaction, ref _resultTable);
                }
                catch (Exception _e)
                {
                    // A caught failure only records the message. The rollback happens once, after
                    // both branches, so the two paths share a single rollback rule.
                    _isSuccess = false;
                    _errMsg = _e.Message;
                }
            }
            else
            {
                // In the edit branch the array is built outside the try block, but only the
                // accessor call below is guarded. The building steps here only allocate and copy.
                SqlParameter[] _addedCommandParameters = new SqlParameter[20];
                if (_commandParameters.Length > 0)
                {
                    _commandParameters.CopyTo(_addedCommandParameters, 1);
                }

                _addedCommandParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _addedCommandParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor returns its own Hashtable, which replaces the empty one.
                    // _queryData stays empty on this path.
                    _resultTable = CSqlServerDataEditAcess.Instance().Run("FTSP_270033"
                        , _addedCommandParameters, v_connection, v_transaction);
                }
                catch (Exception _e)
                {
                    _isSuccess = false;
                    _errMsg = _e.Message;
                }
            }
            #endregion

            // Success flag, message, table and hashtable are bundled together. Callers check
            // IsSuccess before trusting either data holder.
            DataLib.CRunReturn _return = new DataLib.CRunReturn(_isSuccess, _errMsg, _queryData, _resultTable);
            // The rollback runs only on failure, and only while the transaction is still live.
            // ADO.NET clears SqlTransaction.Connection once a transaction has been committed or
            // rolled back, so this test skips finished transactions and also tolerates a null
            // transaction.
            if (!_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            // The method never commits on success. Committing belongs to the caller that owns the
            // transaction, such as the connection-less overloads below.
            return _return;
        }

        /// <summary>
        /// 公共信息业务运算(图片剪辑参数表)
        /// </summary>
        public DataLib.CRunReturn Run(CPara_270007 v_para)
        {
            // This overload owns its connection. It opens the connection with the platform's
            // current connection string and disposes it when the using block ends.
            using (SqlConnection _connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                _connection.Open();
                // A single transaction covers the whole call. Nothing reaches the database
                // permanently unless the commit below runs.
                SqlTransaction _transaction = _connection.BeginTransaction();

                // The call delegates to the overload that takes a connection and a transaction.
                // That overload rolls back on its own when it fails.
                DataLib.CRunReturn _result = Run(v_para, _connection, _transaction);
                if (_result.IsSuccess)
                {
                    // The commit runs only on success. On failure the inner method has already
                    // rolled back, and the using block then closes the connection.
                    _transaction.Commit();
                }

                // Returning inside the using block still disposes the connection after the commit.
                // The CRunReturn carries the results out.
                return _result;
            }
        }

        /// <summary>
        /// 公共信息业务运算(图片剪辑参数表)
        /// </summary>
        public DataLib.CRunReturn Run(CPara_270007 v_para
            , SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // This overload follows the same pattern as the first one, with a 12-parameter layout
            // for FTSP_270007.
            bool _isQuery = false;
            DataTable _queryData = new DataTable();
            Hashtable _resultTable = new Hashtable();
            bool _isSuccess = true;
            string _errMsg = "";

            // As above, only an EditMode of 0 selects the query accessor.
            if (v_para.EditMode == 0)
            {
                _isQuery = true;
            }

            #region 2.参数数组
            // There are 12 slots, indexes 0 to 11. The size must match the slots filled below,
            // because the array is copied whole into a 13-slot array.
            SqlParameter[] _commandParameters = new SqlParameter[12];

            _commandParameters[0] = new SqlParameter("@EditMode"
                , v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            _commandParameters[0].Direction = v_para.ParaDescription["EditMode"
                , ParameterDirection.Input].IoType;
            _commandParameters[0].Value = v_para.EditMode;


            // BrandID is the in/out key here and takes the place ID holds in the other layouts, so
            // its direction comes from the InputOutput description.
            _commandParameters[1] = new SqlParameter("@BrandID"
                , v_para.ParaDescription["BrandID", ParameterDirection.InputOutput].DataType);
            _commandParameters[1].Direction = v_para.ParaDescription["BrandID"
                , ParameterDirection.InputOutput].IoType;
            _commandParameters[1].Value = v_para.BrandID;


            _commandParameters[2] = new SqlParameter("@MarkID"
                , v_para.ParaDescription["MarkID", ParameterDirection.Input].DataType);
            _commandParameters[2].Direction = v_para.ParaDescription["MarkID"
                , ParameterDirection.Input].IoType;
            _commandParameters[2].Value = v_para.MarkID;


            // The four image geometry fields are passed unchanged. No range or sign checks happen
            // here, so any limits are left to the procedure.
            _commandParameters[3] = new SqlParameter("@ImgTop"
                , v_para.ParaDescription["ImgTop", ParameterDirection.Input].DataType);
            _commandParameters[3].Direction = v_para.ParaDescription["ImgTop"
                , ParameterDirection.Input].IoType;
            _commandParameters[3].Value = v_para.ImgTop;


            _commandParameters[4] = new SqlParameter("@ImgLeft"
                , v_para.ParaDescription["ImgLeft", ParameterDirection.Input].DataType);
            _commandParameters[4].Direction = v_para.ParaDescription["ImgLeft"
                , ParameterDirection.Input].IoType;
            _commandParameters[4].Value = v_para.ImgLeft;


            _commandParameters[5] = new SqlParameter("@ImgWidth"
                , v_para.ParaDescription["ImgWidth", ParameterDirection.Input].DataType);
            _commandParameters[5].Direction = v_para.ParaDescription["ImgWidth"
                , ParameterDirection.Input].IoType;
            _commandParameters[5].Value = v_para.ImgWidth;


            _commandParameters[6] = new SqlParameter("@ImgHeight"
                , v_para.ParaDescription["ImgHeight", ParameterDirection.Input].DataType);
            _commandParameters[6].Direction = v_para.ParaDescription["ImgHeight"
                , ParameterDirection.Input].IoType;
            _commandParameters[6].Value = v_para.ImgHeight;


            _commandParameters[7] = new SqlParameter("@ImgType"
                , v_para.ParaDescription["ImgType", ParameterDirection.Input].DataType);
            _commandParameters[7].Direction = v_para.ParaDescription["ImgType"
                , ParameterDirection.Input].IoType;
            _commandParameters[7].Value = v_para.ImgType;


            _commandParameters[8] = new SqlParameter("@ImgWord"
                , v_para.ParaDescription["ImgWord", ParameterDirection.Input].DataType);
            _commandParameters[8].Direction = v_para.ParaDescription["ImgWord"
                , ParameterDirection.Input].IoType;
            _commandParameters[8].Value = v_para.ImgWord;


            // None of these fields is a date, so this overload has no blank-to-NULL handling.
            _commandParameters[9] = new SqlParameter("@ImgContent"
                , v_para.ParaDescription["ImgContent", ParameterDirection.Input].DataType);
            _commandParameters[9].Direction = v_para.ParaDescription["ImgContent"
                , ParameterDirection.Input].IoType;
            _commandParameters[9].Value = v_para.ImgContent;


            _commandParameters[10] = new SqlParameter("@ImgFontName"
                , v_para.ParaDescription["ImgFontName", ParameterDirection.Input].DataType);
            _commandParameters[10].Direction = v_para.ParaDescription["ImgFontName"
                , ParameterDirection.Input].IoType;
            _commandParameters[10].Value = v_para.ImgFontName;


            _commandParameters[11] = new SqlParameter("@ImgFontSize"
                , v_para.ParaDescription["ImgFontSize", ParameterDirection.Input].DataType);
            _commandParameters[11].Direction = v_para.ParaDescription["ImgFontSize"
                , ParameterDirection.Input].IoType;
            _commandParameters[11].Value = v_para.ImgFontSize;
            #endregion

            #region 3.执行更新
            if (_isQuery)
            {
                try
                {
                    // The array has 13 slots: the 12 parameters shifted to indexes 1 to 12, plus
                    // the return value at 0.
                    SqlParameter[] _addedCommandParameters = new SqlParameter[13];
                    if( _commandParameters.Length>0 )
                    {
                        // For example, @ImgFontSize moves from index 11 to index 12.
                        _commandParameters.CopyTo(_addedCommandParameters,1);
                    }

                    _addedCommandParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    _addedCommandParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query result and any ref-filled hashtable come from FTSP_270007.
                    _queryData = CSqlServerDataQueryAcess.Instance().Run(
                        "FTSP_270007"
                        , _addedCommandParameters, v_connection, v_transaction, ref _resultTable);
                }
                catch (Exception _e)
                {
                    _isSuccess = false;
                    _errMsg = _e.Message;
                }
            }
            else
            {
                SqlParameter[] _addedCommandParameters = new SqlParameter[13];
                if (_commandParameters.Length > 0)
                {
                    _commandParameters.CopyTo(_addedCommandParameters, 1);
                }

                _addedCommandParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _addedCommandParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The edit path sends the same 13 parameters to FTSP_270007 and keeps the
                    // returned hashtable.
                    _resultTable = CSqlServerDataEditAcess.Instance().Run("FTSP_270007"
                        , _addedCommandParameters, v_connection, v_transaction);
                }
                catch (Exception _e)
                {
                    _isSuccess = false;
                    _errMsg = _e.Message;
                }
            }
            #endregion

            DataLib.CRunReturn _return = new DataLib.CRunReturn(_isSuccess, _errMsg, _queryData, _resultTable);
            // The same rollback rule as the first overload applies: only on failure, and only on a
            // transaction that has not finished.
            if (!_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return _return;
        }

        /// <summary>
        /// 公共信息业务运算(部门联系人中间表)
        /// </summary>
        public DataLib.CRunReturn Run(CPara_270009 v_para)
        {
            // This method opens its own connection, begins a transaction and commits on success,
            // with the same structure as the connection-less overload for 270007.
            using (SqlConnection _connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                _connection.Open();
                SqlTransaction _transaction = _connection.BeginTransaction();

                // Rollback on failure is handled inside the delegated overload, so this method
                // only decides whether to commit.
                DataLib.CRunReturn _result = Run(v_para, _connection, _transaction);
                if (_result.IsSuccess)
                {
                    _transaction.Commit();
                }

                return _result;
            }
        }

        /// <summary>
        /// 公共信息业务运算(部门联系人中间表)
        /// </summary>
        public DataLib.CRunReturn Run(CPara_270009 v_para
            , SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // This overload has the same structure again, with an 11-parameter layout for
            // FTSP_270009.
            bool _isQuery = false;
            DataTable _queryData = new DataTable();
            Hashtable _resultTable = new Hashtable();
            bool _isSuccess = true;
            string _errMsg = "";

            if (v_para.EditMode == 0)
            {
                _isQuery = true;
            }

            #region 2.参数数组
            // There are 11 slots, indexes 0 to 10, and every one is filled below.
            SqlParameter[] _commandParameters = new SqlParameter[11];

            _commandParameters[0] = new SqlParameter("@EditMode"
                , v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            _commandParameters[0].Direction = v_para.ParaDescription["EditMode"
                , ParameterDirection.Input].IoType;
            _commandParameters[0].Value = v_para.EditMode;


            // CompanyLinkerID is the in/out key, so its direction comes from the InputOutput
            // description.
            _commandParameters[1] = new SqlParameter("@CompanyLinkerID"
                , v_para.ParaDescription["CompanyLinkerID", ParameterDirection.InputOutput].DataType);
            _commandParameters[1].Direction = v_para.ParaDescription["CompanyLinkerID"
                , ParameterDirection.InputOutput].IoType;
            _commandParameters[1].Value = v_para.CompanyLinkerID;


            _commandParameters[2] = new SqlParameter("@ModuleID"
                , v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            _commandParameters[2].Direction = v_para.ParaDescription["ModuleID"
                , ParameterDirection.Input].IoType;
            _commandParameters[2].Value = v_para.ModuleID;


            _commandParameters[3] = new SqlParameter("@MainID"
                , v_para.ParaDescription["MainID", ParameterDirection.Input].DataType);
            _commandParameters[3].Direction = v_para.ParaDescription["MainID"
                , ParameterDirection.Input].IoType;
            _commandParameters[3].Value = v_para.MainID;


            _commandParameters[4] = new SqlParameter("@ComTypeId"
                , v_para.ParaDescription["ComTypeId", ParameterDirection.Input].DataType);
            _commandParameters[4].Direction = v_para.ParaDescription["ComTypeId"
                , ParameterDirection.Input].IoType;
            _commandParameters[4].Value = v_para.ComTypeId;


            _commandParameters[5] = new SqlParameter("@CompanyId"
                , v_para.ParaDescription["CompanyId", ParameterDirection.Input].DataType);
            _commandParameters[5].Direction = v_para.ParaDescription["CompanyId"
                , ParameterDirection.Input].IoType;
            _commandParameters[5].Value = v_para.CompanyId;


            // The contact text fields are passed unchanged, so an empty string stays an empty
            // string rather than becoming NULL.
            _commandParameters[6] = new SqlParameter("@LinkName"
                , v_para.ParaDescription["LinkName", ParameterDirection.Input].DataType);
            _commandParameters[6].Direction = v_para.ParaDescription["LinkName"
                , ParameterDirection.Input].IoType;
            _commandParameters[6].Value = v_para.LinkName;


            _commandParameters[7] = new SqlParameter("@LinkTel"
                , v_para.ParaDescription["LinkTel", ParameterDirection.Input].DataType);
            _commandParameters[7].Direction = v_para.ParaDescription["LinkTel"
                , ParameterDirection.Input].IoType;
            _commandParameters[7].Value = v_para.LinkTel;


            _commandParameters[8] = new SqlParameter("@LinFax"
                , v_para.ParaDescription["LinFax", ParameterDirection.Input].DataType);
            _commandParameters[8].Direction = v_para.ParaDescription["LinFax"
                , ParameterDirection.Input].IoType;
            _commandParameters[8].Value = v_para.LinFax;


            _commandParameters[9] = new SqlParameter("@CompAddr"
                , v_para.ParaDescription["CompAddr", ParameterDirection.Input].DataType);
            _commandParameters[9].Direction = v_para.ParaDescription["CompAddr"
                , ParameterDirection.Input].IoType;
            _commandParameters[9].Value = v_para.CompAddr;


            _commandParameters[10] = new SqlParameter("@CustName"
                , v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
            _commandParameters[10].Direction = v_para.ParaDescription["CustName"
                , ParameterDirection.Input].IoType;
            _commandParameters[10].Value = v_para.CustName;
            #endregion

            #region 3.执行更新
            if (_isQuery)
            {
                try
                {
                    // The array has 12 slots: 11 shifted parameters plus the return value at index
                    // 0. For example, @CustName moves from index 10 to index 11.
                    SqlParameter[] _addedCommandParameters = new SqlParameter[12];
                    if( _commandParameters.Length>0 )
                    {
                        _commandParameters.CopyTo(_addedCommandParameters,1);
                    }

                    _addedCommandParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    _addedCommandParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query path fills the table from FTSP_270009 and may also fill the
                    // hashtable through ref.
                    _queryData = CSqlServerDataQueryAcess.Instance().Run(
                        "FTSP_270009"
                        , _addedCommandParameters, v_connection, v_transaction, ref _resultTable);
                }
                catch (Exception _e)
                {
                    _isSuccess = false;
                    _errMsg = _e.Message;
                }
            }
            else
            {
                SqlParameter[] _addedCommandParameters = new SqlParameter[12];
                if (_commandParameters.Length > 0)
                {
                    _commandParameters.CopyTo(_addedCommandParameters, 1);
                }

                _addedCommandParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _addedCommandParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The edit path calls the same procedure and uses the accessor's returned
                    // hashtable as the result.
                    _resultTable = CSqlServerDataEditAcess.Instance().Run("FTSP_270009"
                        , _addedCommandParameters, v_connection, v_transaction);
                }
                catch (Exception _e)
                {
                    _isSuccess = false;
                    _errMsg = _e.Message;
                }
            }
            #endregion

            DataLib.CRunReturn _return = new DataLib.CRunReturn(_isSuccess, _errMsg, _queryData, _resultTable);
            // Failure rolls back only a live transaction. Success leaves the commit to the caller.
            if (!_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return _return;
        }

        /// <summary>
        /// 公共信息业务运算(船舶运价单)
        /// </summary>
        public DataLib.CRunReturn Run(CPara_270037 v_para)
        {
            // This method owns a connection and a transaction and commits only when the 270037
            // overload reports success.
            using (SqlConnection _connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                _connection.Open();
                SqlTransaction _transaction = _connection.BeginTransaction();

                DataLib.CRunReturn _result = Run(v_para, _connection, _transaction);
                if (_result.IsSuccess)
                {
                    _transaction.Commit();
                }

                return _result;
            }
        }

        /// <summary>
        /// 公共信息业务运算(船舶运价单)
        /// </summary>
        public DataLib.CRunReturn Run(CPara_270037 v_para
            , SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // This overload uses a 13-parameter layout for FTSP_270037.
            bool _isQuery = false;
            DataTable _queryData = new DataTable();
            Hashtable _resultTable = new Hashtable();
            bool _isSuccess = true;
            string _errMsg = "";

            if (v_para.EditMode == 0)
            {
                _isQuery = true;
            }

            #region 2.参数数组
            // There are 13 slots, indexes 0 to 12. LimitDate fills the last one.
            SqlParameter[] _commandParameters = new SqlParameter[13];

            _commandParameters[0] = new SqlParameter("@EditMode"
                , v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            _commandParameters[0].Direction = v_para.ParaDescription["EditMode"
                , ParameterDirection.Input].IoType;
            _commandParameters[0].Value = v_para.EditMode;


            // ID is the in/out key in this layout, as in the first overload.
            _commandParameters[1] = new SqlParameter("@ID"
                , v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            _commandParameters[1].Direction = v_para.ParaDescription["ID"
                , ParameterDirection.InputOutput].IoType;
            _commandParameters[1].Value = v_para.ID;


            _commandParameters[2] = new SqlParameter("@FreightType"
                , v_para.ParaDescription["FreightType", ParameterDirection.Input].DataType);
            _commandParameters[2].Direction = v_para.ParaDescription["FreightType"
                , ParameterDirection.Input].IoType;
            _commandParameters[2].Value = v_para.FreightType;


            _commandParameters[3] = new SqlParameter("@CustID"
                , v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            _commandParameters[3].Direction = v_para.ParaDescription["CustID"
                , ParameterDirection.Input].IoType;
            _commandParameters[3].Value = v_para.CustID;


            _commandParameters[4] = new SqlParameter("@CustName"
                , v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
            _commandParameters[4].Direction = v_para.ParaDescription["CustName"
                , ParameterDirection.Input].IoType;
            _commandParameters[4].Value = v_para.CustName;


            _commandParameters[5] = new SqlParameter("@StartPlace"
                , v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
            _commandParameters[5].Direction = v_para.ParaDescription["StartPlace"
                , ParameterDirection.Input].IoType;
            _commandParameters[5].Value = v_para.StartPlace;


            _commandParameters[6] = new SqlParameter("@EndPlace"
                , v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
            _commandParameters[6].Direction = v_para.ParaDescription["EndPlace"
                , ParameterDirection.Input].IoType;
            _commandParameters[6].Value = v_para.EndPlace;


            _commandParameters[7] = new SqlParameter("@ShipDistance"
                , v_para.ParaDescription["ShipDistance", ParameterDirection.Input].DataType);
            _commandParameters[7].Direction = v_para.ParaDescription["ShipDistance"
                , ParameterDirection.Input].IoType;
            _commandParameters[7].Value = v_para.ShipDistance;


            _commandParameters[8] = new SqlParameter("@MoneyKindID"
                , v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType);
            _commandParameters[8].Direction = v_para.ParaDescription["MoneyKindID"
                , ParameterDirection.Input].IoType;
            _commandParameters[8].Value = v_para.MoneyKindID;


            // The two freight rates are passed unchanged. Any unit or sign rules are not checked
            // here.
            _commandParameters[9] = new SqlParameter("@FreightPerTon"
                , v_para.ParaDescription["FreightPerTon", ParameterDirection.Input].DataType);
            _commandParameters[9].Direction = v_para.ParaDescription["FreightPerTon"
                , ParameterDirection.Input].IoType;
            _commandParameters[9].Value = v_para.FreightPerTon;


            _commandParameters[10] = new SqlParameter("@FreightPerStere"
                , v_para.ParaDescription["FreightPerStere", ParameterDirection.Input].DataType);
            _commandParameters[10].Direction = v_para.ParaDescription["FreightPerStere"
                , ParameterDirection.Input].IoType;
            _commandParameters[10].Value = v_para.FreightPerStere;


            // SailingDate is copied as is, without the blank-to-NULL handling that LimitDate gets
            // below, so an empty value reaches the procedure as text.
            _commandParameters[11] = new SqlParameter("@SailingDate"
                , v_para.ParaDescription["SailingDate", ParameterDirection.Input].DataType);
            _commandParameters[11].Direction = v_para.ParaDescription["SailingDate"
                , ParameterDirection.Input].IoType;
            _commandParameters[11].Value = v_para.SailingDate;


            // LimitDate gets the blank-or-default-date rule, and Trim runs on it outside any try
            // block, so it must not be null.
            _commandParameters[12] = new SqlParameter("@LimitDate"
                , v_para.ParaDescription["LimitDate", ParameterDirection.Input].DataType);
            _commandParameters[12].Direction = v_para.ParaDescription["LimitDate"
                , ParameterDirection.Input].IoType;

            //空时设为DBNull
            if (v_para.LimitDate.Trim() == "" 
                || v_para.LimitDate.Trim().IndexOf("1900-01-01") != -1)
            {
                // Blank text, or text that contains the default-date marker, is stored as NULL.
                _commandParameters[12].Value = DBNull.Value;
            }
            else
            {
                _commandParameters[12].Value = v_para.LimitDate;
            }
            #endregion

            #region 3.执行更新
            if (_isQuery)
            {
                try
                {
                    // The array has 14 slots: 13 shifted parameters plus the return value. For
                    // example, @LimitDate moves from index 12 to index 13.
                    SqlParameter[] _addedCommandParameters = new SqlParameter[14];
                    if( _commandParameters.Length>0 )
                    {
                        _commandParameters.CopyTo(_addedCommandParameters,1);
                    }

                    _addedCommandParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    _addedCommandParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query path reads from FTSP_270037 into the table and the ref hashtable.
                    _queryData = CSqlServerDataQueryAcess.Instance().Run(
                        "FTSP_270037"
                        , _addedCommandParameters, v_connection, v_transaction, ref _resultTable);
                }
                catch (Exception _e)
                {
                    _isSuccess = false;
                    _errMsg = _e.Message;
                }
            }
            else
            {
                SqlParameter[] _addedCommandParameters = new SqlParameter[14];
                if (_commandParameters.Length > 0)
                {
                    _commandParameters.CopyTo(_addedCommandParameters, 1);
                }

                _addedCommandParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _addedCommandParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The edit path calls FTSP_270037 and keeps the accessor's returned hashtable.
                    // _queryData stays empty.
                    _resultTable = CSqlServerDataEditAcess.Instance().Run("FTSP_270037"
                        , _addedCommandParameters, v_connection, v_transaction);
                }
                catch (Exception _e)
                {
                    _isSuccess = false;
                    _errMsg = _e.Message;
                }
            }
            #endregion

            DataLib.CRunReturn _return = new DataLib.CRunReturn(_isSuccess, _errMsg, _queryData, _resultTable);
            // As in the other overloads, a failure rolls back only a live transaction before the
            // result is returned.
            if (!_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return _return;
        }

        /// <summary>
        /// 公共信息业务运算(船舶运价单明细)
        /// </summary>
        public DataLib.CRunReturn Run(CPara_270038 v_para)
        {
            // This method opens a connection with the platform's current connection string and
            // disposes it at the end of the using block.
            using (SqlConnection _connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                _connection.Open();
                // One transaction spans the delegated call, so a failure leaves no partial changes
                // once it is rolled back.
                SqlTransaction _transaction = _connection.BeginTransaction();

                // The call passes to the Run overload that takes a CPara_270038 together with this
                // connection and transaction.
                DataLib.CRunReturn _result = Run(v_para, _connection, _transaction);
                if (_result.IsSuccess)
                {
                    // The commit runs only when IsSuccess is true. Otherwise the transaction is
                    // left uncommitted and the connection is disposed.
                    _transaction.Commit();
                }

                // The delegated overload's result is returned unchanged. The connection is closed
                // after the commit decision.
                return _result;
            }
        }
    }
}
