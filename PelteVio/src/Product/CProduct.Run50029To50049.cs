/*
 * Runs a set of product-related stored procedures, each through a pair of Run overloads chosen by
 * the parameter class passed in. The outer overload opens a connection from the environment's
 * connection string, begins a transaction, calls the inner overload and commits only when the
 * result reports success. The inner overload builds a SqlParameter array from the name and
 * direction entries in v_para.ParaDescription and puts an integer return-value parameter in front
 * of it. It then calls either the query accessor, which yields a DataTable plus a hashtable, or
 * the edit accessor, which yields only a hashtable. Any exception from that call becomes a failed
 * DataLib.CRunReturn, and the inner overload rolls back the shared transaction when the result is
 * unsuccessful.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataLib = EvlaRa.DataLib;
using WebAppPlat = EvlaRa.WebAppPlat;

////////////////////////////////////////////////////////////////////////////////
// 业务领域：基础配置
// 创建日期：2015-09-22
// 单据名称：供应链类商品
// 单据代码：S36
// 版本编号： 1.0
////////////////////////////////////////////////////////////////////////////////
namespace PelteVio.Product
{
    public partial class CProduct
    {
        /*
        [$参数声明$]
        3|50029|商品图片变更|商品图片变更,修改图片ID和GUID
        ProductID|产品编码|产品编码||N|S|||||40||0|0
        ImageID|图片ID|图片ID||Y|S|||||100||0|0
        RecGuid|图片GUID|图片GUID||N|S|||||100||0|0
        ImageType|图片类型|图片类型||N|S|||||10||0|0
        SupplyGuid|供应商GUID|供应商GUID||Y|R|||||100||0|0
        Mode|生成模式|1表示生成小图；2表示生成大图；0都生成||Y|S|||||10||0|0
        ThumbImage|缩略图信息|缩略图信息||Y|S|||||10||0|0
        [$参数声明$]
        */
        public DataLib.CRunReturn Run(CPara_50029 v_para)
        {
            // The connection string comes from the current environment, and the using block
            // disposes the connection when the method returns, whether the call succeeded or
            // failed.
            using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction is created here and handed down, so the inner overload can also
                // be called by other code that owns a larger connection and transaction.
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // On failure the inner overload has already rolled the transaction back, so this
                // method only has to decide whether to commit.
                DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                // Only a successful result is committed. A failed result is returned without any
                // further transaction call here, because the rollback happened inside the inner
                // overload.
                if (v_return.IsSuccess == true)
                {
                    v_transaction.Commit();
                }

                // The result is returned from inside the using block, so the connection is closed
                // after the return value has been produced.
                return v_return;
            }

        }
        /// <summary>
        /// Joins the caller's connection and transaction and runs FTSP_50029 with seven parameters
        /// built from v_para. It never commits; on failure it rolls back, and on success it leaves
        /// the transaction open for the caller.
        /// </summary>
        public DataLib.CRunReturn Run(CPara_50029 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            /*
             * 1.声明参数和数组变量
             * 2.初始化参数
             */
            #region Declare
            bool v_fastExecute = true;
            // Stays an empty table unless the query branch replaces it, so callers always receive
            // a non-null table.
            System.Data.DataTable v_dataTable = new System.Data.DataTable();
            // Collects whatever the data accessor returns besides rows. The query branch fills it
            // through ref, and the edit branch replaces it outright.
            System.Collections.Hashtable v_returnHashTable = new System.Collections.Hashtable();
            // Despite its name, true means the call worked. It starts true, becomes false only in
            // a catch block, and is the first argument to CRunReturn.
            bool v_executeError = true;
            // Stays empty on success and holds the exception message on failure.
            string v_returnMessage = "";
            // Each slot takes its type and direction from v_para.ParaDescription, looked up by the
            // parameter name plus a ParameterDirection key. That key selects the description entry
            // and need not match the IoType that ends up as the direction.
            SqlParameter[] v_inParamArray = new SqlParameter[7];
            // The name passed to SqlParameter carries the @ prefix, while the description lookup
            // uses the bare name. The two must stay in step if a field is renamed.
            v_inParamArray[0] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
            v_inParamArray[0].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            v_inParamArray[0].Value = v_para.ProductID;
            v_inParamArray[1] = new SqlParameter("@ImageID", v_para.ParaDescription["ImageID", ParameterDirection.Input].DataType);
            v_inParamArray[1].Direction = v_para.ParaDescription["ImageID", ParameterDirection.Input].IoType;
            // ImageID and RecGuid are copied from v_para as they are; this method does no trimming
            // or null substitution before the call.
            v_inParamArray[1].Value = v_para.ImageID;
            v_inParamArray[2] = new SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType);
            v_inParamArray[2].Direction = v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
            v_inParamArray[2].Value = v_para.RecGuid;
            v_inParamArray[3] = new SqlParameter("@ImageType", v_para.ParaDescription["ImageType", ParameterDirection.Input].DataType);
            v_inParamArray[3].Direction = v_para.ParaDescription["ImageType", ParameterDirection.Input].IoType;
            v_inParamArray[3].Value = v_para.ImageType;
            v_inParamArray[4] = new SqlParameter("@SupplyGuid", v_para.ParaDescription["SupplyGuid", ParameterDirection.Input].DataType);
            v_inParamArray[4].Direction = v_para.ParaDescription["SupplyGuid", ParameterDirection.Input].IoType;
            // SupplyGuid goes through like the other inputs; its type comes only from the
            // description entry, not from anything in this method.
            v_inParamArray[4].Value = v_para.SupplyGuid;
            v_inParamArray[5] = new SqlParameter("@Mode", v_para.ParaDescription["Mode", ParameterDirection.Input].DataType);
            v_inParamArray[5].Direction = v_para.ParaDescription["Mode", ParameterDirection.Input].IoType;
            // Mode is passed through unchanged. Nothing here checks it against the values listed
            // in the declaration comment above, so any range rule has to live in the procedure.
            v_inParamArray[5].Value = v_para.Mode;
            // ThumbImage is looked up under the ReturnValue key and gets no Value, so nothing from
            // v_para is sent in this slot. Its direction is whatever the description's IoType
            // says.
            v_inParamArray[6] = new SqlParameter("@ThumbImage", v_para.ParaDescription["ThumbImage", ParameterDirection.ReturnValue].DataType);
            v_inParamArray[6].Direction = v_para.ParaDescription["ThumbImage", ParameterDirection.ReturnValue].IoType;
            // Assigned in whichever branch runs. It holds the return-code slot followed by the
            // seven parameters above.
            SqlParameter[] v_inoutParamArray;
            #endregion
            #region AddSysPara
            // v_fastExecute is set to true at the top of this method, so the Query branch runs and
            // returns rows as a DataTable.
            if (v_fastExecute == true)
            {

                #region Query
                try
                {
                    // One extra slot is reserved for the system return code. For example, seven
                    // parameters give an array of length eight, with indices 1 to 7 holding the
                    // copies.
                    v_inoutParamArray = new SqlParameter[v_inParamArray.Length + 1];
                    // When a method declares no parameters, this check skips the copy and the
                    // array holds only the return-code slot.
                    if (v_inParamArray.Length > 0)
                    {
                        // Copies the parameter references, not new objects, starting at index 1,
                        // so index 0 is free for @tradesysreturn. Values the procedure writes back
                        // show up on the same objects held in v_inParamArray.
                        v_inParamArray.CopyTo(v_inoutParamArray, 1);
                    }
                    // @tradesysreturn receives the procedure's integer return value. It is always
                    // placed first, ahead of the business parameters.
                    v_inoutParamArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_inoutParamArray[0].Direction = ParameterDirection.ReturnValue;

                    // The procedure name is fixed in the code. The query accessor returns the
                    // result rows and fills v_returnHashTable through the ref argument.
                    v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50029", v_inoutParamArray, v_connection, v_transaction, ref v_returnHashTable);


                }
                catch (System.Exception ex)
                {
                    // Any exception from building the array or from the query is turned into a
                    // failed result instead of being thrown. Only its Message is kept.
                    v_executeError = false;
                    v_returnMessage = ex.Message;
                }
                #endregion
            }
            else
            {

                #region Edit
                // In the Edit branch the array is built before the try block, so only the accessor
                // call itself is covered by the catch.
                v_inoutParamArray = new SqlParameter[v_inParamArray.Length + 1];
                if (v_inParamArray.Length > 0)
                {
                    v_inParamArray.CopyTo(v_inoutParamArray, 1);
                }
                v_inoutParamArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_inoutParamArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {

                    // The edit accessor returns a new hashtable that replaces the empty one.
                    // v_dataTable keeps its empty initial table on this path.
                    v_returnHashTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50029", v_inoutParamArray, v_connection, v_transaction);


                }
                catch (System.Exception ex)
                {
                    // A failure here is recorded the same way as in the Query branch: the flag
                    // becomes false and the message is kept.
                    v_executeError = false;
                    v_returnMessage = ex.Message;
                }
                #endregion
            }

            #endregion
            // Wraps the flag, message, table and hashtable into the single object every caller of
            // this method receives.
            DataLib.CRunReturn v_runReturn = new DataLib.CRunReturn(v_executeError, v_returnMessage, v_dataTable, v_returnHashTable);
            if (v_runReturn.IsSuccess == false)
            {

                // Both the null check and the Connection check guard the rollback. In ADO.NET a
                // SqlTransaction whose Connection is null has already completed, so calling
                // Rollback on it is skipped.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        // Rolls back the caller's transaction, so a caller that passed in a shared
                        // transaction loses all earlier work in it too.
                        v_transaction.Rollback();
                    }
                }


            }
            // On success the transaction is still open here, and committing it is the caller's
            // job.
            return v_runReturn;
        }
        /*
                [$参数声明$]
                3|50033|产品是否存在图片|验证该产品是否已经存在图片|0|0|0|0|0|0|0|0|0
                ProductID|产品编码|产品编码||Y|S||||||40||0|0
                TableID|COM_CodeTable表ID|如果有不为空|0|N|C|||||||0|0
                OldGuid|原图片唯一标识|原图片唯一标识|0|N|S|||||||0|0
                NewGuid|新图片唯一标识|新图片唯一标识|0|N|S|||||||0|0
                [$参数声明$]
        */
        public DataLib.CRunReturn Run(CPara_50033 v_para)
        {
            // Same outer pattern as the other parameter classes. It owns the connection and
            // transaction for the single call to FTSP_50033.
            using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // Begun on the new connection and passed down, so the inner overload works inside
                // it.
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Picks the CPara_50033 inner overload by parameter type.
                DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                // Commits only a successful result. A failed one was already rolled back by the
                // inner overload.
                if (v_return.IsSuccess == true)
                {
                    v_transaction.Commit();
                }

                // Returned while the using block is still open; the connection is disposed right
                // afterwards.
                return v_return;
            }

        }
        /// <summary>
        /// Sends one input, ProductID, plus three parameters that carry no value, and runs
        /// FTSP_50033 on the edit path.
        /// </summary>
        public DataLib.CRunReturn Run(CPara_50033 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            /*
             * 1.声明参数和数组变量
             * 2.初始化参数
             */
            #region Declare
            bool v_fastExecute = false;
            // Never replaced on the edit path, so callers of this method get an empty table.
            System.Data.DataTable v_dataTable = new System.Data.DataTable();
            System.Collections.Hashtable v_returnHashTable = new System.Collections.Hashtable();
            // True means success and becomes false only in a catch block.
            bool v_executeError = true;
            string v_returnMessage = "";
            // Four slots. Only the first gets a Value; the other three are looked up under the
            // ReturnValue key.
            SqlParameter[] v_inParamArray = new SqlParameter[4];
            v_inParamArray[0] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
            v_inParamArray[0].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            v_inParamArray[0].Value = v_para.ProductID;
            // TableID, OldGuid and NewGuid get no Value from v_para. Whatever the procedure
            // returns for them is read back from these parameter objects, or from the hashtable
            // built by the accessor.
            v_inParamArray[1] = new SqlParameter("@TableID", v_para.ParaDescription["TableID", ParameterDirection.ReturnValue].DataType);
            v_inParamArray[1].Direction = v_para.ParaDescription["TableID", ParameterDirection.ReturnValue].IoType;
            v_inParamArray[2] = new SqlParameter("@OldGuid", v_para.ParaDescription["OldGuid", ParameterDirection.ReturnValue].DataType);
            v_inParamArray[2].Direction = v_para.ParaDescription["OldGuid", ParameterDirection.ReturnValue].IoType;
            v_inParamArray[3] = new SqlParameter("@NewGuid", v_para.ParaDescription["NewGuid", ParameterDirection.ReturnValue].DataType);
            v_inParamArray[3].Direction = v_para.ParaDescription["NewGuid", ParameterDirection.ReturnValue].IoType;
            SqlParameter[] v_inoutParamArray;
            #endregion
            #region AddSysPara
            // v_fastExecute is false in this method, so the Edit branch runs and no rows are
            // collected.
            if (v_fastExecute == true)
            {

                #region Query
                try
                {
                    // Four parameters plus the return-code slot give an array of length five.
                    v_inoutParamArray = new SqlParameter[v_inParamArray.Length + 1];
                    if (v_inParamArray.Length > 0)
                    {
                        v_inParamArray.CopyTo(v_inoutParamArray, 1);
                    }
                    v_inoutParamArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_inoutParamArray[0].Direction = ParameterDirection.ReturnValue;

                    v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50033", v_inoutParamArray, v_connection, v_transaction, ref v_returnHashTable);


                }
                catch (System.Exception ex)
                {
                    v_executeError = false;
                    v_returnMessage = ex.Message;
                }
                #endregion
            }
            else
            {

                #region Edit
                // The Edit branch builds the same shifted array. Index 0 is @tradesysreturn and
                // indices 1 to 4 are ProductID, TableID, OldGuid and NewGuid.
                v_inoutParamArray = new SqlParameter[v_inParamArray.Length + 1];
                if (v_inParamArray.Length > 0)
                {
                    v_inParamArray.CopyTo(v_inoutParamArray, 1);
                }
                // Same integer return-value slot as in every other method here.
                v_inoutParamArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_inoutParamArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {

                    // The edit accessor's hashtable is the only data result of this method.
                    v_returnHashTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50033", v_inoutParamArray, v_connection, v_transaction);


                }
                catch (System.Exception ex)
                {
                    // Converts the exception into a failed result. The rollback below then runs
                    // against the caller's transaction.
                    v_executeError = false;
                    v_returnMessage = ex.Message;
                }
                #endregion
            }

            #endregion
            // The table passed here is the empty one created at the start, because this method
            // uses the edit path.
            DataLib.CRunReturn v_runReturn = new DataLib.CRunReturn(v_executeError, v_returnMessage, v_dataTable, v_returnHashTable);
            if (v_runReturn.IsSuccess == false)
            {

                // Skips the rollback when no transaction was supplied or the transaction has
                // already completed.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        // Undoes everything done in the transaction, not just this procedure call.
                        v_transaction.Rollback();
                    }
                }


            }
            // The open transaction is left for the caller to commit on success.
            return v_runReturn;
        }
        /*
        [$参数声明$]
        3|50034|新增商品主数据|商品价格体系生成
        ProductTypeID|商品品类|商品品类||Y|R|||||4||0|0
        ProductAmount|商品计量单位金额|商品计量单位金额||Y|S|||||214648||0|0
        [$参数声明$]
        */
        public DataLib.CRunReturn Run(CPara_50034 v_para)
        {
            // Opens a dedicated connection for FTSP_50034 and closes it when the method returns.
            using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction covers only this one procedure call when entered through this
                // overload.
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Delegates to the CPara_50034 inner overload, which rolls back on failure.
                DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess == true)
                {
                    // Commit happens only after the inner overload reports success.
                    v_transaction.Commit();
                }

                // The result object is the same one the inner overload built.
                return v_return;
            }

        }
        /// <summary>
        /// Runs FTSP_50034 on the edit path with two parameters, one of which is looked up as
        /// InputOutput and also carries a value from v_para.
        /// </summary>
        public DataLib.CRunReturn Run(CPara_50034 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            /*
             * 1.声明参数和数组变量
             * 2.初始化参数
             */
            #region Declare
            bool v_fastExecute = false;
            // Stays empty because this method takes the edit path.
            System.Data.DataTable v_dataTable = new System.Data.DataTable();
            System.Collections.Hashtable v_returnHashTable = new System.Collections.Hashtable();
            // Initially true; only the catch blocks set it to false.
            bool v_executeError = true;
            string v_returnMessage = "";
            // Two slots: ProductTypeID as plain input and ProductAmount.
            SqlParameter[] v_inParamArray = new SqlParameter[2];
            v_inParamArray[0] = new SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].DataType);
            v_inParamArray[0].Direction = v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].IoType;
            v_inParamArray[0].Value = v_para.ProductTypeID;
            // ProductAmount is looked up under the InputOutput key and also gets
            // v_para.ProductAmount as its value. Any value the procedure writes back appears on
            // this same parameter object after the call.
            v_inParamArray[1] = new SqlParameter("@ProductAmount", v_para.ParaDescription["ProductAmount", ParameterDirection.InputOutput].DataType);
            v_inParamArray[1].Direction = v_para.ParaDescription["ProductAmount", ParameterDirection.InputOutput].IoType;
            v_inParamArray[1].Value = v_para.ProductAmount;
            SqlParameter[] v_inoutParamArray;
            #endregion
            #region AddSysPara
            // v_fastExecute is false here, so control goes to the Edit branch.
            if (v_fastExecute == true)
            {

                #region Query
                try
                {
                    // Two parameters plus the return-code slot give an array of length three.
                    v_inoutParamArray = new SqlParameter[v_inParamArray.Length + 1];
                    if (v_inParamArray.Length > 0)
                    {
                        v_inParamArray.CopyTo(v_inoutParamArray, 1);
                    }
                    v_inoutParamArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_inoutParamArray[0].Direction = ParameterDirection.ReturnValue;

                    v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50034", v_inoutParamArray, v_connection, v_transaction, ref v_returnHashTable);


                }
                catch (System.Exception ex)
                {
                    v_executeError = false;
                    v_returnMessage = ex.Message;
                }
                #endregion
            }
            else
            {

                #region Edit
                // Index 0 gets @tradesysreturn, and indices 1 and 2 get ProductTypeID and
                // ProductAmount.
                v_inoutParamArray = new SqlParameter[v_inParamArray.Length + 1];
                if (v_inParamArray.Length > 0)
                {
                    v_inParamArray.CopyTo(v_inoutParamArray, 1);
                }
                v_inoutParamArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_inoutParamArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {

                    // The hashtable returned by the edit accessor replaces the empty one created
                    // above.
                    v_returnHashTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50034", v_inoutParamArray, v_connection, v_transaction);


                }
                catch (System.Exception ex)
                {
                    // Records the failure instead of throwing, so the caller always gets a
                    // CRunReturn back.
                    v_executeError = false;
                    v_returnMessage = ex.Message;
                }
                #endregion
            }

            #endregion
            // Bundles the edit result with the unused empty table.
            DataLib.CRunReturn v_runReturn = new DataLib.CRunReturn(v_executeError, v_returnMessage, v_dataTable, v_returnHashTable);
            if (v_runReturn.IsSuccess == false)
            {

                // The rollback needs a non-null transaction that is still attached to a
                // connection.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }


            }
            // Returns with the transaction still open on success.
            return v_runReturn;
        }
        /*
        [$参数声明$]
        3|50036|修改商品启用状态|根据商品ID和操作动作修改启用状态
        ProductID|HTML_商品ID|HTML_商品ID||Y|S||||||40||0|0
        OpCode|操作动作|操作动作||Y|S||||||40||0|0
        Success|和处置状态相匹配的启用状态|启用状态||N|S||||||1||0|0
        [$参数声明$]
        */
        public DataLib.CRunReturn Run(CPara_50036 v_para)
        {
            // Same outer wrapper as above, for FTSP_50036.
            using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // Passed down so the inner overload can roll it back itself on failure.
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Resolves to the CPara_50036 inner overload.
                DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess == true)
                {
                    // Committed only when the inner result succeeds.
                    v_transaction.Commit();
                }

                // The connection closes when the using block ends after this return.
                return v_return;
            }

        }
        /// <summary>
        /// Runs FTSP_50036 on the edit path with ProductID, OpCode and an InputOutput Success
        /// value.
        /// </summary>
        public DataLib.CRunReturn Run(CPara_50036 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            /*
             * 1.声明参数和数组变量
             * 2.初始化参数
             */
            #region Declare
            bool v_fastExecute = false;
            // Left empty on the edit path.
            System.Data.DataTable v_dataTable = new System.Data.DataTable();
            System.Collections.Hashtable v_returnHashTable = new System.Collections.Hashtable();
            // Success flag, cleared only by the catch blocks.
            bool v_executeError = true;
            string v_returnMessage = "";
            // Three parameters, all of which get a value from v_para.
            SqlParameter[] v_inParamArray = new SqlParameter[3];
            v_inParamArray[0] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
            v_inParamArray[0].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            v_inParamArray[0].Value = v_para.ProductID;
            v_inParamArray[1] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_inParamArray[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_inParamArray[1].Value = v_para.OpCode;
            // Success is described under the InputOutput key and seeded from v_para.Success. An
            // updated value, if any, is read from this parameter object after the call.
            v_inParamArray[2] = new SqlParameter("@Success", v_para.ParaDescription["Success", ParameterDirection.InputOutput].DataType);
            v_inParamArray[2].Direction = v_para.ParaDescription["Success", ParameterDirection.InputOutput].IoType;
            v_inParamArray[2].Value = v_para.Success;
            SqlParameter[] v_inoutParamArray;
            #endregion
            #region AddSysPara
            // v_fastExecute is false, so the Edit branch runs.
            if (v_fastExecute == true)
            {

                #region Query
                try
                {
                    // Three parameters plus the return-code slot give an array of length four.
                    v_inoutParamArray = new SqlParameter[v_inParamArray.Length + 1];
                    if (v_inParamArray.Length > 0)
                    {
                        v_inParamArray.CopyTo(v_inoutParamArray, 1);
                    }
                    v_inoutParamArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_inoutParamArray[0].Direction = ParameterDirection.ReturnValue;

                    v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50036", v_inoutParamArray, v_connection, v_transaction, ref v_returnHashTable);


                }
                catch (System.Exception ex)
                {
                    v_executeError = false;
                    v_returnMessage = ex.Message;
                }
                #endregion
            }
            else
            {

                #region Edit
                // Shifted copy with @tradesysreturn at index 0, then ProductID, OpCode and
                // Success.
                v_inoutParamArray = new SqlParameter[v_inParamArray.Length + 1];
                if (v_inParamArray.Length > 0)
                {
                    v_inParamArray.CopyTo(v_inoutParamArray, 1);
                }
                v_inoutParamArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_inoutParamArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {

                    // The edit accessor's hashtable is the data result.
                    v_returnHashTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50036", v_inoutParamArray, v_connection, v_transaction);


                }
                catch (System.Exception ex)
                {
                    // Any exception becomes a failed result carrying its message.
                    v_executeError = false;
                    v_returnMessage = ex.Message;
                }
                #endregion
            }

            #endregion
            // The table argument is still the initial empty table here.
            DataLib.CRunReturn v_runReturn = new DataLib.CRunReturn(v_executeError, v_returnMessage, v_dataTable, v_returnHashTable);
            if (v_runReturn.IsSuccess == false)
            {

                // Rolls back only a live transaction, as in the other methods.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }


            }
            // A successful result leaves the commit to the caller.
            return v_runReturn;
        }
        /*
        [$参数声明$]
        3|50044|保存默认规格信息|保存默认规格信息为公共函数
        ProductTypeID|商品品类|商品品类||Y|S||||||4||0|0
        TypeKindID|规格属性|规格属性||Y|S||||||4||0|0
        DefaultSpec|默认规格内容|默认规格内容||Y|S||||||4000||0|0
        [$参数声明$]
        */
        public DataLib.CRunReturn Run(CPara_50044 v_para)
        {
            // Opens a dedicated connection for FTSP_50044.
            using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // Begins the transaction that the inner overload will use.
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Calls the CPara_50044 inner overload.
                DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess == true)
                {
                    // Commit happens only after success; failures were already rolled back.
                    v_transaction.Commit();
                }

                // Returns the inner result unchanged.
                return v_return;
            }

        }
        /// <summary>
        /// Runs FTSP_50044 on the query path with three input values and returns any rows as a
        /// DataTable.
        /// </summary>
        public DataLib.CRunReturn Run(CPara_50044 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            /*
             * 1.声明参数和数组变量
             * 2.初始化参数
             */
            #region Declare
            bool v_fastExecute = true;
            // Replaced by the accessor's table when the query succeeds.
            System.Data.DataTable v_dataTable = new System.Data.DataTable();
            System.Collections.Hashtable v_returnHashTable = new System.Collections.Hashtable();
            // True unless the query throws.
            bool v_executeError = true;
            string v_returnMessage = "";
            // Three input slots, each filled from v_para.
            SqlParameter[] v_inParamArray = new SqlParameter[3];
            v_inParamArray[0] = new SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].DataType);
            v_inParamArray[0].Direction = v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].IoType;
            v_inParamArray[0].Value = v_para.ProductTypeID;
            v_inParamArray[1] = new SqlParameter("@TypeKindID", v_para.ParaDescription["TypeKindID", ParameterDirection.Input].DataType);
            v_inParamArray[1].Direction = v_para.ParaDescription["TypeKindID", ParameterDirection.Input].IoType;
            v_inParamArray[1].Value = v_para.TypeKindID;
            // DefaultSpec is passed as is; any size limit comes from the type in its description
            // entry, not from this method.
            v_inParamArray[2] = new SqlParameter("@DefaultSpec", v_para.ParaDescription["DefaultSpec", ParameterDirection.Input].DataType);
            v_inParamArray[2].Direction = v_para.ParaDescription["DefaultSpec", ParameterDirection.Input].IoType;
            v_inParamArray[2].Value = v_para.DefaultSpec;
            SqlParameter[] v_inoutParamArray;
            #endregion
            #region AddSysPara
            // v_fastExecute is true here, so rows are read through the query accessor.
            if (v_fastExecute == true)
            {

                #region Query
                try
                {
                    // Three parameters plus the return-code slot give an array of length four.
                    v_inoutParamArray = new SqlParameter[v_inParamArray.Length + 1];
                    if (v_inParamArray.Length > 0)
                    {
                        v_inParamArray.CopyTo(v_inoutParamArray, 1);
                    }
                    // The return-code slot sits at index 0, ahead of ProductTypeID, TypeKindID and
                    // DefaultSpec.
                    v_inoutParamArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_inoutParamArray[0].Direction = ParameterDirection.ReturnValue;

                    // Returns a table and fills v_returnHashTable through ref in the same call.
                    v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50044", v_inoutParamArray, v_connection, v_transaction, ref v_returnHashTable);


                }
                catch (System.Exception ex)
                {
                    // On an exception the table stays empty and the flag becomes false.
                    v_executeError = false;
                    v_returnMessage = ex.Message;
                }
                #endregion
            }
            else
            {

                #region Edit
                // Unreached with v_fastExecute set to true. It mirrors the array building in the
                // Query branch.
                v_inoutParamArray = new SqlParameter[v_inParamArray.Length + 1];
                if (v_inParamArray.Length > 0)
                {
                    v_inParamArray.CopyTo(v_inoutParamArray, 1);
                }
                v_inoutParamArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_inoutParamArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {

                    v_returnHashTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50044", v_inoutParamArray, v_connection, v_transaction);


                }
                catch (System.Exception ex)
                {
                    v_executeError = false;
                    v_returnMessage = ex.Message;
                }
                #endregion
            }

            #endregion
            // Bundles the query table and hashtable into the result.
            DataLib.CRunReturn v_runReturn = new DataLib.CRunReturn(v_executeError, v_returnMessage, v_dataTable, v_returnHashTable);
            if (v_runReturn.IsSuccess == false)
            {

                // Rolls back only when the transaction is present and still attached to a
                // connection.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }


            }
            // The result is returned with the transaction still open on success.
            return v_runReturn;
        }
        /*
        [$参数声明$]
        3|50045|保存检测和处置方式为公共函数|保存检测和处置方式为公共函数
        OpCode|操作动作|操作动作||Y|S||||||4||0|0
        DefaultSpec|默认规格内容|默认规格内容||Y|S||||||4000||0|0
        [$参数声明$]
        */
        public DataLib.CRunReturn Run(CPara_50045 v_para)
        {
            // Opens a dedicated connection for FTSP_50045.
            using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction lives only as long as this method's connection.
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Calls the CPara_50045 inner overload.
                DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess == true)
                {
                    // A failed result is not committed.
                    v_transaction.Commit();
                }

                // The result comes back unchanged from the inner overload.
                return v_return;
            }

        }
        /// <summary>
        /// Runs FTSP_50045 on the query path with OpCode and DefaultSpec as inputs.
        /// </summary>
        public DataLib.CRunReturn Run(CPara_50045 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            /*
             * 1.声明参数和数组变量
             * 2.初始化参数
             */
            #region Declare
            bool v_fastExecute = true;
            // Filled by the query accessor on success, otherwise left empty.
            System.Data.DataTable v_dataTable = new System.Data.DataTable();
            System.Collections.Hashtable v_returnHashTable = new System.Collections.Hashtable();
            bool v_executeError = true;
            string v_returnMessage = "";
            // Two input slots, both filled from v_para.
            SqlParameter[] v_inParamArray = new SqlParameter[2];
            v_inParamArray[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_inParamArray[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_inParamArray[0].Value = v_para.OpCode;
            v_inParamArray[1] = new SqlParameter("@DefaultSpec", v_para.ParaDescription["DefaultSpec", ParameterDirection.Input].DataType);
            v_inParamArray[1].Direction = v_para.ParaDescription["DefaultSpec", ParameterDirection.Input].IoType;
            v_inParamArray[1].Value = v_para.DefaultSpec;
            SqlParameter[] v_inoutParamArray;
            #endregion
            #region AddSysPara
            // v_fastExecute is true, so the Query branch runs.
            if (v_fastExecute == true)
            {

                #region Query
                try
                {
                    // Two parameters plus the return-code slot give an array of length three.
                    v_inoutParamArray = new SqlParameter[v_inParamArray.Length + 1];
                    if (v_inParamArray.Length > 0)
                    {
                        v_inParamArray.CopyTo(v_inoutParamArray, 1);
                    }
                    v_inoutParamArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_inoutParamArray[0].Direction = ParameterDirection.ReturnValue;

                    // Rows come back as a table, and the other outputs go into the hashtable
                    // through ref.
                    v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50045", v_inoutParamArray, v_connection, v_transaction, ref v_returnHashTable);


                }
                catch (System.Exception ex)
                {
                    // Failure is recorded, not thrown.
                    v_executeError = false;
                    v_returnMessage = ex.Message;
                }
                #endregion
            }
            else
            {

                #region Edit
                // Builds the same shifted array when v_fastExecute is false.
                v_inoutParamArray = new SqlParameter[v_inParamArray.Length + 1];
                if (v_inParamArray.Length > 0)
                {
                    v_inParamArray.CopyTo(v_inoutParamArray, 1);
                }
                v_inoutParamArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_inoutParamArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {

                    v_returnHashTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50045", v_inoutParamArray, v_connection, v_transaction);


                }
                catch (System.Exception ex)
                {
                    v_executeError = false;
                    v_returnMessage = ex.Message;
                }
                #endregion
            }

            #endregion
            // Wraps the table and hashtable together with the success flag.
            DataLib.CRunReturn v_runReturn = new DataLib.CRunReturn(v_executeError, v_returnMessage, v_dataTable, v_returnHashTable);
            if (v_runReturn.IsSuccess == false)
            {

                // Skips the rollback when the transaction is missing or already completed.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }


            }
            // The caller commits on success.
            return v_runReturn;
        }
        /*
        [$参数声明$]
        3|50046|查询COM_CodeMultiLingual表OBJSTR|查询COM_CodeMultiLingual表OBJSTR
        FieldName|表字段|表字段||N|S||||||500||0|0
        FieldCaption|表字段标题|表字段标题||N|S||||||500||0|0
        [$参数声明$]
        */
        public DataLib.CRunReturn Run(CPara_50046 v_para)
        {
            // Opens a dedicated connection for FTSP_50046.
            using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // Transaction for the single call made through this overload.
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Calls the CPara_50046 inner overload.
                DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess == true)
                {
                    // Committed only on success.
                    v_transaction.Commit();
                }

                // The connection closes after this value is returned.
                return v_return;
            }

        }
        /// <summary>
        /// Runs FTSP_50046 on the query path. Neither of its two parameters gets a value from
        /// v_para.
        /// </summary>
        public DataLib.CRunReturn Run(CPara_50046 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            /*
             * 1.声明参数和数组变量
             * 2.初始化参数
             */
            #region Declare
            bool v_fastExecute = true;
            // Replaced by the query result on success.
            System.Data.DataTable v_dataTable = new System.Data.DataTable();
            System.Collections.Hashtable v_returnHashTable = new System.Collections.Hashtable();
            bool v_executeError = true;
            string v_returnMessage = "";
            // FieldName and FieldCaption are both looked up under the ReturnValue key, and no
            // Value is set for either. The call therefore sends only their type and direction
            // metadata.
            SqlParameter[] v_inParamArray = new SqlParameter[2];
            v_inParamArray[0] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.ReturnValue].DataType);
            v_inParamArray[0].Direction = v_para.ParaDescription["FieldName", ParameterDirection.ReturnValue].IoType;
            v_inParamArray[1] = new SqlParameter("@FieldCaption", v_para.ParaDescription["FieldCaption", ParameterDirection.ReturnValue].DataType);
            v_inParamArray[1].Direction = v_para.ParaDescription["FieldCaption", ParameterDirection.ReturnValue].IoType;
            SqlParameter[] v_inoutParamArray;
            #endregion
            #region AddSysPara
            // v_fastExecute is true here, so this is a query call.
            if (v_fastExecute == true)
            {

                #region Query
                try
                {
                    // Two parameters plus the return-code slot give an array of length three.
                    v_inoutParamArray = new SqlParameter[v_inParamArray.Length + 1];
                    if (v_inParamArray.Length > 0)
                    {
                        v_inParamArray.CopyTo(v_inoutParamArray, 1);
                    }
                    v_inoutParamArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_inoutParamArray[0].Direction = ParameterDirection.ReturnValue;

                    // The returned table and the hashtable filled through ref make up the whole
                    // result.
                    v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50046", v_inoutParamArray, v_connection, v_transaction, ref v_returnHashTable);


                }
                catch (System.Exception ex)
                {
                    // Turns any exception into a failed result.
                    v_executeError = false;
                    v_returnMessage = ex.Message;
                }
                #endregion
            }
            else
            {

                #region Edit
                // Builds the same array on the unused Edit branch.
                v_inoutParamArray = new SqlParameter[v_inParamArray.Length + 1];
                if (v_inParamArray.Length > 0)
                {
                    v_inParamArray.CopyTo(v_inoutParamArray, 1);
                }
                v_inoutParamArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_inoutParamArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {

                    v_returnHashTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50046", v_inoutParamArray, v_connection, v_transaction);


                }
                catch (System.Exception ex)
                {
                    v_executeError = false;
                    v_returnMessage = ex.Message;
                }
                #endregion
            }

            #endregion
            // Bundles the rows and the hashtable into the result.
            DataLib.CRunReturn v_runReturn = new DataLib.CRunReturn(v_executeError, v_returnMessage, v_dataTable, v_returnHashTable);
            if (v_runReturn.IsSuccess == false)
            {

                // Guards the rollback against a null or completed transaction.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }


            }
            // Successful results leave the transaction open for the caller.
            return v_runReturn;
        }
        /*
        [$参数声明$]
        3|50048|查询信息模板|查询信息模板
        QueryMode|查询模式|查询模式||Y|S||||||10||0|0
        TemplateID|信息模板ID|信息模板ID||Y|S||||||4||0|0
        TemplateName|信息模板名|信息模板名||Y|Q||||||500||0|0
        Content|信息模板明细内容|信息模板明细内容||N|Q||||||4000||0|0
        IsDefault|默认模板|默认模板||N|Q||||||1||0|0
        [$参数声明$]
        */
        public DataLib.CRunReturn Run(CPara_50048 v_para)
        {
            // Opens a dedicated connection for FTSP_50048.
            using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // Begins the transaction that the inner overload shares.
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Calls the CPara_50048 inner overload.
                DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess == true)
                {
                    // Commits only when the result reports success.
                    v_transaction.Commit();
                }

                // Returns the inner result.
                return v_return;
            }

        }
        /// <summary>
        /// Runs FTSP_50048 on the query path with QueryMode and TemplateID as inputs and three
        /// further parameters that carry no value.
        /// </summary>
        public DataLib.CRunReturn Run(CPara_50048 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            /*
             * 1.声明参数和数组变量
             * 2.初始化参数
             */
            #region Declare
            bool v_fastExecute = true;
            // Holds the query rows on success and stays empty otherwise.
            System.Data.DataTable v_dataTable = new System.Data.DataTable();
            System.Collections.Hashtable v_returnHashTable = new System.Collections.Hashtable();
            bool v_executeError = true;
            string v_returnMessage = "";
            // Five slots. The first two are filled from v_para; the last three are looked up under
            // the ReturnValue key and left without a value.
            SqlParameter[] v_inParamArray = new SqlParameter[5];
            v_inParamArray[0] = new SqlParameter("@QueryMode", v_para.ParaDescription["QueryMode", ParameterDirection.Input].DataType);
            v_inParamArray[0].Direction = v_para.ParaDescription["QueryMode", ParameterDirection.Input].IoType;
            v_inParamArray[0].Value = v_para.QueryMode;
            v_inParamArray[1] = new SqlParameter("@TemplateID", v_para.ParaDescription["TemplateID", ParameterDirection.Input].DataType);
            v_inParamArray[1].Direction = v_para.ParaDescription["TemplateID", ParameterDirection.Input].IoType;
            v_inParamArray[1].Value = v_para.TemplateID;
            // TemplateName, Content and IsDefault send nothing from v_para. Results for them come
            // from the parameter objects or the hashtable after the call.
            v_inParamArray[2] = new SqlParameter("@TemplateName", v_para.ParaDescription["TemplateName", ParameterDirection.ReturnValue].DataType);
            v_inParamArray[2].Direction = v_para.ParaDescription["TemplateName", ParameterDirection.ReturnValue].IoType;
            v_inParamArray[3] = new SqlParameter("@Content", v_para.ParaDescription["Content", ParameterDirection.ReturnValue].DataType);
            v_inParamArray[3].Direction = v_para.ParaDescription["Content", ParameterDirection.ReturnValue].IoType;
            v_inParamArray[4] = new SqlParameter("@IsDefault", v_para.ParaDescription["IsDefault", ParameterDirection.ReturnValue].DataType);
            v_inParamArray[4].Direction = v_para.ParaDescription["IsDefault", ParameterDirection.ReturnValue].IoType;
            SqlParameter[] v_inoutParamArray;
            #endregion
            #region AddSysPara
            // v_fastExecute is true, so the Query branch runs.
            if (v_fastExecute == true)
            {

                #region Query
                try
                {
                    // Five parameters plus the return-code slot give an array of length six, with
                    // the copies at indices 1 to 5.
                    v_inoutParamArray = new SqlParameter[v_inParamArray.Length + 1];
                    if (v_inParamArray.Length > 0)
                    {
                        v_inParamArray.CopyTo(v_inoutParamArray, 1);
                    }
                    v_inoutParamArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_inoutParamArray[0].Direction = ParameterDirection.ReturnValue;

                    // Rows are returned as a table, and the other outputs go into the hashtable
                    // through ref.
                    v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50048", v_inoutParamArray, v_connection, v_transaction, ref v_returnHashTable);


                }
                catch (System.Exception ex)
                {
                    // Records a failed query instead of throwing.
                    v_executeError = false;
                    v_returnMessage = ex.Message;
                }
                #endregion
            }
            else
            {

                #region Edit
                v_inoutParamArray = new SqlParameter[v_inParamArray.Length + 1];
                if (v_inParamArray.Length > 0)
                {
                    v_inParamArray.CopyTo(v_inoutParamArray, 1);
                }
                v_inoutParamArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_inoutParamArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {

                    v_returnHashTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50048", v_inoutParamArray, v_connection, v_transaction);


                }
                catch (System.Exception ex)
                {
                    v_executeError = false;
                    v_returnMessage = ex.Message;
                }
                #endregion
            }

            #endregion
            // Wraps the outcome for the caller.
            DataLib.CRunReturn v_runReturn = new DataLib.CRunReturn(v_executeError, v_returnMessage, v_dataTable, v_returnHashTable);
            if (v_runReturn.IsSuccess == false)
            {

                // Rolls back only a transaction that is present and has not yet completed.
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }


            }
            // On success the caller must still commit.
            return v_runReturn;
        }
        /*
        [$参数声明$]
        3|50049|批量生成商品默认模板记录明细|批量生成商品默认模板记录明细
        TableName|目标数据表名|目标数据表名||Y|S||||||50||0|0
        TableSchema|数据表的数据格式|数据表的数据格式||Y|Q||||||4000||0|0
        [$参数声明$]
        */
        public DataLib.CRunReturn Run(CPara_50049 v_para)
        {
            // Opens a dedicated connection for the CPara_50049 call and closes it when the method
            // returns.
            using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // Begins the transaction that is passed down to the inner overload.
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Resolves by parameter type to the Run overload that takes CPara_50049 together
                // with the connection and transaction.
                DataLib.CRunReturn v_return = this.Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess == true)
                {
                    // Commits only when that overload reports success.
                    v_transaction.Commit();
                }

                // Returns the result from inside the using block, so the connection is disposed
                // after the return.
                return v_return;
            }

        }
    }
}
