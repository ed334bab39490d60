/*
 * Runs the invoice stored procedures named FTSP_200005, FTSP_200006, FTSP_200009 and FTSP_200010,
 * with Run overloads chosen by the parameter class passed in. Each one-argument Run opens a
 * connection from the environment's current connection string and begins a transaction. It hands
 * both to the three-argument Run and commits only when the returned CRunReturn reports success.
 * The three-argument Run turns the parameter object's fields into SqlParameter objects, whose
 * types and directions come from its ParaDescription, and puts a return-value parameter in front
 * of them. It then calls the query service when EditMode is 0 and the edit service otherwise. An
 * exception from that call becomes a failed CRunReturn carrying its message, and the transaction
 * is rolled back before the result is returned.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
namespace PelteVio.Bill
{
    public partial class CBill //for rpc active
    {
        /// <summary>
        /// 发票管理_写入受益单位
        /// </summary>
        public CRunReturn Run(CPara_200005 v_para)
        {
            // The using block disposes the connection on every exit, including exceptions, so a
            // transaction that was never committed is not persisted once the connection closes.
            using (SqlConnection v_sqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_sqlConnection.Open();// 打开数据库连接
                // The transaction is neither disposed nor rolled back in this method; on failure
                // the three-argument overload has already rolled it back before returning.
                SqlTransaction v_transaction = v_sqlConnection.BeginTransaction();// 打开事物
                // The same connection and transaction are passed down so that every command the
                // services run belongs to this one transaction; SqlClient rejects a command on a
                // connection with a pending transaction unless that transaction is attached.
                CRunReturn RunReturn = Run(v_para, v_sqlConnection, v_transaction);//执行业务
                // Commit is skipped on failure because the inner Run has already rolled back, and
                // committing a completed transaction would throw InvalidOperationException.
                if (RunReturn.IsSuccess)
                {
                    v_transaction.Commit();//业务提交
                }
                // The result is computed before the using block ends, so the caller receives it
                // after the connection is closed and cannot use it for further work in this
                // transaction.
                return RunReturn;//返回业务
            }
        }

        /// <summary>
        /// Works inside a connection and transaction owned by the caller and never commits, so a
        /// caller can chain several of these Run calls and commit once; it does roll back the
        /// shared transaction on failure, which undoes earlier work in the chain too.
        /// </summary>
        public CRunReturn Run(CPara_200005 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Selects the service: true sends the parameters through the query service, which also
            // returns a result set, and false sends them through the edit service.
            bool v_bIsQuery = false;
            // Starts as an empty table, not null, so edit-mode results and failed calls still hand
            // CRunReturn a usable, empty DataTable.
            DataTable v_dttReturn = new DataTable();
            // Filled in place by the query service through its ref argument, or replaced by the
            // Hashtable the edit service returns; on failure it stays empty.
            Hashtable v_parasReturn = new Hashtable();
            bool v_bSuccess = true;
            string v_sMsg = "";
            //调整插入模式和修改模式下的查询标记。
            if (v_para.EditMode == 0)
            {// 插入
                // Only EditMode 0 takes the query path; any other value, for example 1, 2 or -1,
                // falls through to the edit service.
                v_bIsQuery = true;
            }
            //构造sqlparameters
            SqlParameter[] v_sqlparameterInput = new SqlParameter[6];
            // Each parameter reads its SqlDbType and its Direction from ParaDescription, using the
            // same name and direction key both times, so the key's direction must match an entry
            // defined for that parameter. The name string passed to SqlParameter must match the
            // procedure's parameter name exactly.
            v_sqlparameterInput[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[0].Value = v_para.EditMode;//如果是输入参数，给参数赋值
            // BeniftID is looked up with InputOutput, unlike its neighbours, so the procedure can
            // write a value back into this parameter after execution; the spelling must stay as it
            // is to match both the description entry and the procedure.
            v_sqlparameterInput[1] = new SqlParameter("@BeniftID", v_para.ParaDescription["BeniftID", ParameterDirection.InputOutput].DataType);//设置参数是数据类型
            v_sqlparameterInput[1].Direction = v_para.ParaDescription["BeniftID", ParameterDirection.InputOutput].IoType;//设置参数是否输入参数
            v_sqlparameterInput[1].Value = v_para.BeniftID;//如果是输入参数，给参数赋值
            v_sqlparameterInput[2] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[2].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[2].Value = v_para.BillID;//如果是输入参数，给参数赋值
            v_sqlparameterInput[3] = new SqlParameter("@Title", v_para.ParaDescription["Title", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[3].Direction = v_para.ParaDescription["Title", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[3].Value = v_para.Title;//如果是输入参数，给参数赋值
            v_sqlparameterInput[4] = new SqlParameter("@CreateDate", v_para.ParaDescription["CreateDate", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[4].Direction = v_para.ParaDescription["CreateDate", ParameterDirection.Input].IoType;//设置参数是否输入参数
            // CreateDate must not be null: Trim is called before any try block, so a null throws
            // NullReferenceException out of both Run overloads uncaught. A blank value such as "
            // ", or one containing the date literal tested here, is sent as DBNull so the
            // procedure receives SQL NULL.
            if (v_para.CreateDate.Trim() == "" || v_para.CreateDate.Trim().IndexOf("1900-01-01") != -1)
            {
                v_sqlparameterInput[4].Value = System.DBNull.Value;//如果为null
            }
            else
            {
                // Any other text is passed as a string, and its conversion to the declared
                // SqlDbType happens at execution, so a badly formatted date fails inside the
                // service call and is caught there.
                v_sqlparameterInput[4].Value = v_para.CreateDate;//如果查询正常
            }
            v_sqlparameterInput[5] = new SqlParameter("@Content", v_para.ParaDescription["Content", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[5].Direction = v_para.ParaDescription["Content", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[5].Value = v_para.Content;//如果是输入参数，给参数赋值

            if (v_bIsQuery)
            {//插入模式下，使用查询服务，添加一个返回值变量
                // In the query branch the try also covers building the extended array, unlike the
                // edit branch below.
                try
                {
                    // Size 7 is the 6 business parameters plus one leading slot for the return
                    // value; the two sizes must be changed together when a parameter is added.
                    SqlParameter[] v_sqlparameterQuery = new SqlParameter[7];//构造新的查询参数对象
                    // The input array always has 6 elements here, so this test never skips the
                    // copy.
                    if (v_sqlparameterInput.Length > 0)
                    {
                        // Copies references into slots 1 to 6, so @EditMode moves from index 0 to
                        // 1 and @Content from 5 to 6; both arrays point to the same SqlParameter
                        // objects.
                        v_sqlparameterInput.CopyTo(v_sqlparameterQuery, 1);//业务参数整体后移一位，留一个位置给返回值
                    }
                    // Slot 0 receives the procedure's integer return code after execution, through
                    // the ReturnValue direction.
                    v_sqlparameterQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//返回值参数
                    v_sqlparameterQuery[0].Direction = ParameterDirection.ReturnValue;//返回值参数
                    // The query service returns the procedure's result set as a DataTable and also
                    // fills v_parasReturn through the ref argument.
                    v_dttReturn = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_200005", v_sqlparameterQuery, v_connection, v_transaction, ref v_parasReturn);//执行数据库插入过程
                }
                catch (Exception v_exception)
                {
                    // Only the message is kept; the exception type and stack trace are not passed
                    // on to the caller.
                    v_bSuccess = false;
                    v_sMsg = v_exception.Message;
                }
            }
            else
            {//更新模式下使用编辑服务
                // This array and its copy are built outside the try, so an exception here
                // propagates instead of producing a failed CRunReturn.
                SqlParameter[] v_sqlparameterEdit = new SqlParameter[7];//构造新的查询参数对象
                if (v_sqlparameterInput.Length > 0)
                {
                    v_sqlparameterInput.CopyTo(v_sqlparameterEdit, 1);//业务参数整体后移一位，留一个位置给返回值
                }
                v_sqlparameterEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//返回值参数
                v_sqlparameterEdit[0].Direction = ParameterDirection.ReturnValue;//返回值参数
                try
                {
                    // The edit service returns a new Hashtable that replaces the empty one, and
                    // v_dttReturn stays the empty table created at the top.
                    v_parasReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_200005", v_sqlparameterEdit, v_connection, v_transaction);//执行数据库更新过程
                }
                catch (Exception v_exception)
                {
                    // The flag set here is what triggers the rollback below and makes the
                    // one-argument Run skip its commit.
                    v_bSuccess = false;
                    v_sMsg = v_exception.Message;
                }
            }
            //将判断标记信息和返回结果集信息封装为CRunReturn对象
            CRunReturn v_crunReturn = new CRunReturn(v_bSuccess, v_sMsg, v_dttReturn, v_parasReturn);
            //判断如果执行失败，回滚数据库操作
            if (v_crunReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
            {//回滚
                // The guard covers a null transaction and one whose Connection is null, which is
                // how SqlTransaction reports that it has already been committed or rolled back;
                // that prevents a second Rollback, which would throw.
                v_transaction.Rollback();
            }
            // On failure the caller gets IsSuccess false and the message; on success, the table
            // and the Hashtable produced by whichever service ran.
            return v_crunReturn;
        }

        /// <summary>
        /// 发票管理_发票行_写入金额
        /// </summary>
        public CRunReturn Run(CPara_200006 v_para)
        {
            // Same pattern as the FTSP_200005 wrapper: one new connection and transaction per
            // call, committed only on success.
            using (SqlConnection v_sqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_sqlConnection.Open();// 打开数据库连接
                SqlTransaction v_transaction = v_sqlConnection.BeginTransaction();// 打开事物
                CRunReturn RunReturn = Run(v_para, v_sqlConnection, v_transaction);//执行业务
                if (RunReturn.IsSuccess)
                {
                    v_transaction.Commit();//业务提交
                }
                return RunReturn;//返回业务
            }
        }

        /// <summary>
        /// Builds 3 business parameters for FTSP_200006. There are no date fields here, so no value
        /// is turned into DBNull and every field is passed as it is.
        /// </summary>
        public CRunReturn Run(CPara_200006 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_bIsQuery = false;
            DataTable v_dttReturn = new DataTable();
            Hashtable v_parasReturn = new Hashtable();
            bool v_bSuccess = true;
            string v_sMsg = "";
            //调整插入模式和修改模式下的查询标记。
            if (v_para.EditMode == 0)
            {// 插入
                v_bIsQuery = true;
            }
            //构造sqlparameters
            SqlParameter[] v_sqlparameterInput = new SqlParameter[3];
            // @EditMode is sent to the procedure as well as choosing the service, so the procedure
            // can branch on the same value.
            v_sqlparameterInput[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[0].Value = v_para.EditMode;//如果是输入参数，给参数赋值
            // Here ID is looked up with the Input direction, unlike the InputOutput ID of
            // FTSP_200009, so nothing is read back into it.
            v_sqlparameterInput[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[1].Value = v_para.ID;//如果是输入参数，给参数赋值
            // The name BenefitContnt must keep this spelling to match both its ParaDescription
            // entry and the procedure's parameter.
            v_sqlparameterInput[2] = new SqlParameter("@BenefitContnt", v_para.ParaDescription["BenefitContnt", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[2].Direction = v_para.ParaDescription["BenefitContnt", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[2].Value = v_para.BenefitContnt;//如果是输入参数，给参数赋值

            if (v_bIsQuery)
            {//插入模式下，使用查询服务，添加一个返回值变量
                try
                {
                    // Size 4 is the 3 business parameters plus the return-value slot at index 0.
                    SqlParameter[] v_sqlparameterQuery = new SqlParameter[4];//构造新的查询参数对象
                    if (v_sqlparameterInput.Length > 0)
                    {
                        v_sqlparameterInput.CopyTo(v_sqlparameterQuery, 1);//业务参数整体后移一位，留一个位置给返回值
                    }
                    v_sqlparameterQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//返回值参数
                    v_sqlparameterQuery[0].Direction = ParameterDirection.ReturnValue;//返回值参数
                    // The query service fills v_parasReturn through ref as well as returning the
                    // table.
                    v_dttReturn = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_200006", v_sqlparameterQuery, v_connection, v_transaction, ref v_parasReturn);//执行数据库插入过程
                }
                catch (Exception v_exception)
                {
                    v_bSuccess = false;
                    v_sMsg = v_exception.Message;
                }
            }
            else
            {//更新模式下使用编辑服务
                SqlParameter[] v_sqlparameterEdit = new SqlParameter[4];//构造新的查询参数对象
                if (v_sqlparameterInput.Length > 0)
                {
                    v_sqlparameterInput.CopyTo(v_sqlparameterEdit, 1);//业务参数整体后移一位，留一个位置给返回值
                }
                v_sqlparameterEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//返回值参数
                v_sqlparameterEdit[0].Direction = ParameterDirection.ReturnValue;//返回值参数
                try
                {
                    // In edit mode the returned Hashtable is the only result, and the table stays
                    // empty.
                    v_parasReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_200006", v_sqlparameterEdit, v_connection, v_transaction);//执行数据库更新过程
                }
                catch (Exception v_exception)
                {
                    v_bSuccess = false;
                    v_sMsg = v_exception.Message;
                }
            }
            //将判断标记信息和返回结果集信息封装为CRunReturn对象
            CRunReturn v_crunReturn = new CRunReturn(v_bSuccess, v_sMsg, v_dttReturn, v_parasReturn);
            //判断如果执行失败，回滚数据库操作
            if (v_crunReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
            {//回滚
                // Runs only when the transaction is still open, so a transaction the caller has
                // already completed is not touched.
                v_transaction.Rollback();
            }
            return v_crunReturn;
        }

        /// <summary>
        /// 发票通知书_如何通知_写入
        /// </summary>
        public CRunReturn Run(CPara_200009 v_para)
        {
            using (SqlConnection v_sqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_sqlConnection.Open();// 打开数据库连接
                SqlTransaction v_transaction = v_sqlConnection.BeginTransaction();// 打开事物
                CRunReturn RunReturn = Run(v_para, v_sqlConnection, v_transaction);//执行业务
                if (RunReturn.IsSuccess)
                {
                    v_transaction.Commit();//业务提交
                }
                return RunReturn;//返回业务
            }
        }

        /// <summary>
        /// Builds 37 parameters for FTSP_200009. Four date fields follow the blank-to-DBNull rule,
        /// three status parameters are created without values, and two parameters are InputOutput.
        /// </summary>
        public CRunReturn Run(CPara_200009 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_bIsQuery = false;
            DataTable v_dttReturn = new DataTable();
            Hashtable v_parasReturn = new Hashtable();
            bool v_bSuccess = true;
            string v_sMsg = "";
            //调整插入模式和修改模式下的查询标记。
            if (v_para.EditMode == 0)
            {// 插入
                v_bIsQuery = true;
            }
            //构造sqlparameters
            SqlParameter[] v_sqlparameterInput = new SqlParameter[37];
            // The input array holds 37 entries, indexes 0 to 36, and every index must be assigned;
            // an unassigned slot would stay null and be copied as null into the extended array.
            v_sqlparameterInput[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[0].Value = v_para.EditMode;//如果是输入参数，给参数赋值
            // ID uses the InputOutput key, so the procedure can return a value through it in
            // addition to receiving v_para.ID.
            v_sqlparameterInput[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);//设置参数是数据类型
            v_sqlparameterInput[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;//设置参数是否输入参数
            v_sqlparameterInput[1].Value = v_para.ID;//如果是输入参数，给参数赋值
            v_sqlparameterInput[2] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[2].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[2].Value = v_para.BillID;//如果是输入参数，给参数赋值
            v_sqlparameterInput[3] = new SqlParameter("@InvoiceNo", v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[3].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[3].Value = v_para.InvoiceNo;//如果是输入参数，给参数赋值
            v_sqlparameterInput[4] = new SqlParameter("@ProducerID", v_para.ParaDescription["ProducerID", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[4].Direction = v_para.ParaDescription["ProducerID", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[4].Value = v_para.ProducerID;//如果是输入参数，给参数赋值
            v_sqlparameterInput[5] = new SqlParameter("@ProducerName", v_para.ParaDescription["ProducerName", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[5].Direction = v_para.ParaDescription["ProducerName", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[5].Value = v_para.ProducerName;//如果是输入参数，给参数赋值
            v_sqlparameterInput[6] = new SqlParameter("@NoticeDate", v_para.ParaDescription["NoticeDate", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[6].Direction = v_para.ParaDescription["NoticeDate", ParameterDirection.Input].IoType;//设置参数是否输入参数
            // NoticeDate, SendDate, CreateTime and EditTime each follow the same rule: the field
            // must not be null, and a blank value or one containing the tested literal becomes
            // DBNull.
            if (v_para.NoticeDate.Trim() == "" || v_para.NoticeDate.Trim().IndexOf("1900-01-01") != -1)
            {
                v_sqlparameterInput[6].Value = System.DBNull.Value;//如果为null
            }
            else
            {
                v_sqlparameterInput[6].Value = v_para.NoticeDate;//如果查询正常
            }
            v_sqlparameterInput[7] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[7].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[7].Value = v_para.MoneyKind;//如果是输入参数，给参数赋值
            v_sqlparameterInput[8] = new SqlParameter("@NoticeMoney", v_para.ParaDescription["NoticeMoney", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[8].Direction = v_para.ParaDescription["NoticeMoney", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[8].Value = v_para.NoticeMoney;//如果是输入参数，给参数赋值
            v_sqlparameterInput[9] = new SqlParameter("@NoticeMemo", v_para.ParaDescription["NoticeMemo", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[9].Direction = v_para.ParaDescription["NoticeMemo", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[9].Value = v_para.NoticeMemo;//如果是输入参数，给参数赋值
            v_sqlparameterInput[10] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[10].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[10].Value = v_para.OpCode;//如果是输入参数，给参数赋值
            v_sqlparameterInput[11] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[11].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[11].Value = v_para.OpName;//如果是输入参数，给参数赋值
            v_sqlparameterInput[12] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[12].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[12].Value = v_para.CustOpCode;//如果是输入参数，给参数赋值
            v_sqlparameterInput[13] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[13].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[13].Value = v_para.CustOpName;//如果是输入参数，给参数赋值
            v_sqlparameterInput[14] = new SqlParameter("@CurrOpCode", v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[14].Direction = v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[14].Value = v_para.CurrOpCode;//如果是输入参数，给参数赋值
            v_sqlparameterInput[15] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[15].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[15].Value = v_para.CompanyID;//如果是输入参数，给参数赋值
            v_sqlparameterInput[16] = new SqlParameter("@Linker", v_para.ParaDescription["Linker", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[16].Direction = v_para.ParaDescription["Linker", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[16].Value = v_para.Linker;//如果是输入参数，给参数赋值
            v_sqlparameterInput[17] = new SqlParameter("@IsSend", v_para.ParaDescription["IsSend", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[17].Direction = v_para.ParaDescription["IsSend", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[17].Value = v_para.IsSend;//如果是输入参数，给参数赋值
            v_sqlparameterInput[18] = new SqlParameter("@NoticeNo", v_para.ParaDescription["NoticeNo", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[18].Direction = v_para.ParaDescription["NoticeNo", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[18].Value = v_para.NoticeNo;//如果是输入参数，给参数赋值
            v_sqlparameterInput[19] = new SqlParameter("@SendDate", v_para.ParaDescription["SendDate", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[19].Direction = v_para.ParaDescription["SendDate", ParameterDirection.Input].IoType;//设置参数是否输入参数
            // A null SendDate throws here before the try blocks are reached, just as a null
            // NoticeDate does above.
            if (v_para.SendDate.Trim() == "" || v_para.SendDate.Trim().IndexOf("1900-01-01") != -1)
            {
                v_sqlparameterInput[19].Value = System.DBNull.Value;//如果为null
            }
            else
            {
                v_sqlparameterInput[19].Value = v_para.SendDate;//如果查询正常
            }
            v_sqlparameterInput[20] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[20].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;//设置参数是否输入参数
            // CreateTime is supplied by the caller and not generated here, so a blank value
            // reaches the procedure as NULL.
            if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                v_sqlparameterInput[20].Value = System.DBNull.Value;//如果为null
            }
            else
            {
                v_sqlparameterInput[20].Value = v_para.CreateTime;//如果查询正常
            }
            v_sqlparameterInput[21] = new SqlParameter("@EditTime", v_para.ParaDescription["EditTime", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[21].Direction = v_para.ParaDescription["EditTime", ParameterDirection.Input].IoType;//设置参数是否输入参数
            // A blank EditTime is sent as NULL in the same way; the procedure gets no value from
            // this code.
            if (v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
            {
                v_sqlparameterInput[21].Value = System.DBNull.Value;//如果为null
            }
            else
            {
                v_sqlparameterInput[21].Value = v_para.EditTime;//如果查询正常
            }
            v_sqlparameterInput[22] = new SqlParameter("@CustBoxID", v_para.ParaDescription["CustBoxID", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[22].Direction = v_para.ParaDescription["CustBoxID", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[22].Value = v_para.CustBoxID;//如果是输入参数，给参数赋值
            v_sqlparameterInput[23] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[23].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[23].Value = v_para.LineColor;//如果是输入参数，给参数赋值
            v_sqlparameterInput[24] = new SqlParameter("@IsAutoNo", v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[24].Direction = v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[24].Value = v_para.IsAutoNo;//如果是输入参数，给参数赋值
            v_sqlparameterInput[25] = new SqlParameter("@NoticePropertyID", v_para.ParaDescription["NoticePropertyID", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[25].Direction = v_para.ParaDescription["NoticePropertyID", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[25].Value = v_para.NoticePropertyID;//如果是输入参数，给参数赋值
            v_sqlparameterInput[26] = new SqlParameter("@LinkerID", v_para.ParaDescription["LinkerID", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[26].Direction = v_para.ParaDescription["LinkerID", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[26].Value = v_para.LinkerID;//如果是输入参数，给参数赋值
            // ApproveStatus is keyed with ReturnValue and never given a Value, so it only carries
            // whatever its looked-up Direction allows back from the procedure.
            v_sqlparameterInput[27] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].DataType);//设置参数是数据类型
            v_sqlparameterInput[27].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].IoType;//设置参数是否输入参数
            v_sqlparameterInput[28] = new SqlParameter("@ProducerNo", v_para.ParaDescription["ProducerNo", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[28].Direction = v_para.ParaDescription["ProducerNo", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[28].Value = v_para.ProducerNo;//如果是输入参数，给参数赋值
            v_sqlparameterInput[29] = new SqlParameter("@InvoiceType", v_para.ParaDescription["InvoiceType", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[29].Direction = v_para.ParaDescription["InvoiceType", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[29].Value = v_para.InvoiceType;//如果是输入参数，给参数赋值
            v_sqlparameterInput[30] = new SqlParameter("@InvoicingType", v_para.ParaDescription["InvoicingType", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[30].Direction = v_para.ParaDescription["InvoicingType", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[30].Value = v_para.InvoicingType;//如果是输入参数，给参数赋值
            v_sqlparameterInput[31] = new SqlParameter("@SettleID", v_para.ParaDescription["SettleID", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[31].Direction = v_para.ParaDescription["SettleID", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[31].Value = v_para.SettleID;//如果是输入参数，给参数赋值
            v_sqlparameterInput[32] = new SqlParameter("@SettleNo", v_para.ParaDescription["SettleNo", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[32].Direction = v_para.ParaDescription["SettleNo", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[32].Value = v_para.SettleNo;//如果是输入参数，给参数赋值
            v_sqlparameterInput[33] = new SqlParameter("@TransOpCode", v_para.ParaDescription["TransOpCode", ParameterDirection.Input].DataType);//设置参数是数据类型
            v_sqlparameterInput[33].Direction = v_para.ParaDescription["TransOpCode", ParameterDirection.Input].IoType;//设置参数是否输入参数
            v_sqlparameterInput[33].Value = v_para.TransOpCode;//如果是输入参数，给参数赋值
            // ExecStatus, like ApproveStatus, has no Value assigned and is keyed with ReturnValue
            // in ParaDescription.
            v_sqlparameterInput[34] = new SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus", ParameterDirection.ReturnValue].DataType);//设置参数是数据类型
            v_sqlparameterInput[34].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.ReturnValue].IoType;//设置参数是否输入参数
            // Status follows the same pattern; none of these three is filled from v_para.
            v_sqlparameterInput[35] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.ReturnValue].DataType);//设置参数是数据类型
            v_sqlparameterInput[35].Direction = v_para.ParaDescription["Status", ParameterDirection.ReturnValue].IoType;//设置参数是否输入参数
            // @__NoticeNo is InputOutput and sends v_para.__NoticeNo in, so the procedure can both
            // read it and write a value back.
            v_sqlparameterInput[36] = new SqlParameter("@__NoticeNo", v_para.ParaDescription["__NoticeNo", ParameterDirection.InputOutput].DataType);//设置参数是数据类型
            v_sqlparameterInput[36].Direction = v_para.ParaDescription["__NoticeNo", ParameterDirection.InputOutput].IoType;//设置参数是否输入参数
            v_sqlparameterInput[36].Value = v_para.__NoticeNo;//如果是输入参数，给参数赋值

            if (v_bIsQuery)
            {//插入模式下，使用查询服务，添加一个返回值变量
                try
                {
                    // Size 38 is the 37 business parameters plus the return-value slot, so
                    // @EditMode sits at index 1 and @__NoticeNo at 37.
                    SqlParameter[] v_sqlparameterQuery = new SqlParameter[38];//构造新的查询参数对象
                    if (v_sqlparameterInput.Length > 0)
                    {
                        v_sqlparameterInput.CopyTo(v_sqlparameterQuery, 1);//业务参数整体后移一位，留一个位置给返回值
                    }
                    v_sqlparameterQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//返回值参数
                    v_sqlparameterQuery[0].Direction = ParameterDirection.ReturnValue;//返回值参数
                    // Any failure in the procedure or in converting the parameters is caught below
                    // and turned into a failed result.
                    v_dttReturn = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_200009", v_sqlparameterQuery, v_connection, v_transaction, ref v_parasReturn);//执行数据库插入过程
                }
                catch (Exception v_exception)
                {
                    v_bSuccess = false;
                    v_sMsg = v_exception.Message;
                }
            }
            else
            {//更新模式下使用编辑服务
                // Built outside the try, as in the other edit branches, so an error while copying
                // propagates to the caller.
                SqlParameter[] v_sqlparameterEdit = new SqlParameter[38];//构造新的查询参数对象
                if (v_sqlparameterInput.Length > 0)
                {
                    v_sqlparameterInput.CopyTo(v_sqlparameterEdit, 1);//业务参数整体后移一位，留一个位置给返回值
                }
                v_sqlparameterEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//返回值参数
                v_sqlparameterEdit[0].Direction = ParameterDirection.ReturnValue;//返回值参数
                try
                {
                    // The edit service's Hashtable replaces v_parasReturn and is the only place
                    // where output values from this call can appear.
                    v_parasReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_200009", v_sqlparameterEdit, v_connection, v_transaction);//执行数据库更新过程
                }
                catch (Exception v_exception)
                {
                    v_bSuccess = false;
                    v_sMsg = v_exception.Message;
                }
            }
            //将判断标记信息和返回结果集信息封装为CRunReturn对象
            CRunReturn v_crunReturn = new CRunReturn(v_bSuccess, v_sMsg, v_dttReturn, v_parasReturn);
            //判断如果执行失败，回滚数据库操作
            if (v_crunReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
            {//回滚
                // After the rollback the transaction is finished, so its Connection becomes null
                // and the outer Run does not commit.
                v_transaction.Rollback();
            }
            return v_crunReturn;
        }

        /// <summary>
        /// 发票通知书_发票行_极别
        /// </summary>
        public CRunReturn Run(CPara_200010 v_para)
        {
            // Opens a fresh connection for a single FTSP_200010 call and uses the same
            // commit-only-on-success flow as the wrappers above.
            using (SqlConnection v_sqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_sqlConnection.Open();// 打开数据库连接
                // The transaction is created here and passed down, so the three-argument overload
                // for CPara_200010 runs its commands inside it.
                SqlTransaction v_transaction = v_sqlConnection.BeginTransaction();// 打开事物
                CRunReturn RunReturn = Run(v_para, v_sqlConnection, v_transaction);//执行业务
                if (RunReturn.IsSuccess)
                {
                    // Committed only when IsSuccess is true; on failure no commit is made here,
                    // and disposing the connection leaves the work uncommitted.
                    v_transaction.Commit();//业务提交
                }
                return RunReturn;//返回业务
            }
        }
    }
}
