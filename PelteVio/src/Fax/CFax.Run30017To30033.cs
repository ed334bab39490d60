/*
 * Passes fax records, fax content, fax logs, rotation, parent links and memos to SQL Server stored
 * procedures, with one Run overload per parameter class. Each three-argument overload turns its
 * parameter object into SqlParameters, taking each parameter's type and direction from the
 * object's ParaDescription, and puts a return-value parameter in front. A flag then sends the call
 * either to the query helper, which returns rows, or to the edit helper, which returns only a
 * Hashtable. Exceptions are caught and turned into a CRunReturn with IsSuccess false, and the
 * caller's transaction is rolled back. Each one-argument overload opens its own connection and
 * transaction, delegates, and commits only on success.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Data.SqlClient;
namespace PelteVio.Fax
{
	public partial class CFax
	{

        /// <summary>
        /// 存储过程：FTSP_30017(FAX传真信息表：主键,存储)
        /// Run方法是调用FTSP_30017的服务端接口，参数v_para是FTSP_30017相关字段的类，函数返回值是类CRunReturn，该类有四个属性如Parameter参考下面说明，
        /// --使用举例--
        /// 1.通过ParaDescription[参数名称，输入输出类型].xxx获得参数描述。
        /// 如果，v_para.ParaDescription["EditMode", ParameterDirection.Input].DataLength返回的就是参数EditMode的长度。
        /// 2.通过函数返回值CRunReturn的Parameter获得参数描述。后面有Parameter说明的详细介绍。
        /// 比如，CPara_30017 para = new CPara_30017();Object EditMode= para .EditMode;string EditMode_DataType = para.ParaDescription["EditMode", ParameterDirection.Input].DataType.ToString();
        /// </summary>
        /// <param name='v_para'>类型是PelteVio.Fax.CPara_30017，参数值的具体内容参考类CPara_30017相关属性。</param>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30017 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // isNew picks which data helper runs further down: true goes to the query helper,
            // false to the edit helper.
            bool isNew = false;
            // Starts as an empty table rather than null, so a result from the edit path or from a
            // failed call still carries a usable, empty DataTable.
            DataTable resultTable = new DataTable();
            Hashtable hashtable = new Hashtable();
            // The result counts as successful unless one of the catch blocks below clears this
            // flag and puts the exception text into Message.
            bool isSuccess = true;
            string Message = "";
            // The array size must equal the number of slots filled below, because the whole array
            // is later copied into the call; an unfilled slot would be passed on as null.
            SqlParameter[] para = new SqlParameter[5];

            // Only EditMode 0 takes the query path. Any other value, for example 1, goes to
            // CSqlServerDataEditAcess, so no rows are returned.
            if (v_para.EditMode == 0)//新增
            {
                isNew = true;
            }

            // Both the SQL type and the direction come from the parameter object's description,
            // looked up by name and direction. Renaming a field or changing its direction means
            // changing both this key and the CPara_30017 entry.
            para[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            para[0].Value = v_para.EditMode;

            // Id is looked up under InputOutput rather than Input, and its Direction is copied
            // from that entry, so the procedure can write a value back into this parameter.
            para[1] = new SqlParameter("@Id", v_para.ParaDescription["Id", ParameterDirection.InputOutput].DataType);
            para[1].Direction = v_para.ParaDescription["Id", ParameterDirection.InputOutput].IoType;
            para[1].Value = v_para.Id;

            para[2] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
            para[2].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            para[2].Value = v_para.CustName;

            para[3] = new SqlParameter("@FaxNo", v_para.ParaDescription["FaxNo", ParameterDirection.Input].DataType);
            para[3].Direction = v_para.ParaDescription["FaxNo", ParameterDirection.Input].IoType;
            para[3].Value = v_para.FaxNo;

            para[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            para[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            para[4].Value = v_para.OpCode;


            if (isNew)//新增
            {
                try
                {
                    // This array is one slot longer than para because slot 0 is kept for the
                    // return value. CopyTo with offset 1 moves EditMode to slot 1, Id to 2,
                    // CustName to 3, FaxNo to 4 and OpCode to 5.
                    SqlParameter[] _para = new SqlParameter[6];

                    if (para.Length > 0)
                    {
                        para.CopyTo(_para, 1);
                    }
                    // Declares the procedure's integer return code under the name @tradesysreturn.
                    // It must stay at slot 0, because the copied parameters already fill slots 1
                    // onward.
                    _para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    _para[0].Direction = ParameterDirection.ReturnValue;
                    // The query helper returns the rows as a DataTable and also fills hashtable
                    // through the ref argument. Both are placed in the result.
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_30017", _para, v_connection, v_transaction, ref hashtable);
                }
                catch (Exception ex)
                {
                    // Any exception from building the array or from the helper ends up here. The
                    // method does not rethrow, so callers learn of a failure only through
                    // IsSuccess and Message.
                    isSuccess = false;
                    Message = ex.Message;
                }

            }
            else
            {
                // On this path the array is built before the try, so only the helper call itself
                // is guarded by the catch.
                SqlParameter[] _para = new SqlParameter[6];

                if (para.Length > 0)
                {
                    para.CopyTo(_para, 1);
                }
                _para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                _para[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit helper replaces hashtable with its own return value, and
                    // resultTable stays the empty table created at the start.
                    hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_30017", _para,v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    Message = ex.Message;
                }
            }

            // The result carries the flag, the message, the table and the hashtable. It is built
            // before the rollback, so a failed call still returns whatever the branch left in
            // them.
            EvlaRa.DataLib.CRunReturn runReturn = new EvlaRa.DataLib.CRunReturn(isSuccess, Message, resultTable, hashtable);
            if (!runReturn.IsSuccess)
            {
                // A transaction that has already been committed or rolled back reports a null
                // Connection, and a null transaction skips the rollback entirely. After this
                // rollback the caller's transaction is finished, so the caller must not run
                // further calls on it or commit it.
                if(v_transaction !=null && v_transaction.Connection !=null)
                    v_transaction.Rollback();
            }
            // This overload never commits. On success, committing is left to whoever owns the
            // transaction, such as a one-argument overload.
            return runReturn;

        }



        /// <summary>
        /// 存储过程：FTSP_30018(FAX传真数据表：存储)
        /// Run方法是调用FTSP_30018的服务端接口，参数v_para是FTSP_30018相关字段的类，函数返回值是类CRunReturn，该类有四个属性如Parameter参考下面说明，
        /// --使用举例--
        /// 1.通过ParaDescription[参数名称，输入输出类型].xxx获得参数描述。
        /// 如果，v_para.ParaDescription["EditMode", ParameterDirection.Input].DataLength返回的就是参数EditMode的长度。
        /// 2.通过函数返回值CRunReturn的Parameter获得参数描述。后面有Parameter说明的详细介绍。
        /// 比如，CPara_30018 para = new CPara_30018();Object EditMode= para .EditMode;string EditMode_DataType = para.ParaDescription["EditMode", ParameterDirection.Input].DataType.ToString();
        /// </summary>
        /// <param name='v_para'>类型是PelteVio.Fax.CPara_30018，参数值的具体内容参考类CPara_30018相关属性。</param>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30018 v_para)
        {
            // The connection string comes from the CEnvironment singleton. The using block
            // disposes the connection on every exit, including the return inside it.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // The transaction is begun here and handed down, so the three-argument overload
                // runs inside it and can roll it back itself when it fails.
                SqlTransaction transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn returnValue = Run(v_para, connection, transaction);
                // Commit happens only on success. On failure the inner overload has already rolled
                // back, so nothing more is done with the transaction here.
                if (returnValue.IsSuccess)
                {
                    transaction.Commit();
                }
                // The result is returned from inside the using block, so the connection is closed
                // only after the result has been produced.
                return returnValue;
            }
        }

         public EvlaRa.DataLib.CRunReturn Run(CPara_30018 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Set from EditMode below, the same way as for FTSP_30017.
            bool isNew = false;
            DataTable resultTable = new DataTable();
            Hashtable hashtable = new Hashtable();
            bool isSuccess = true;
            string Message = "";
            // Six slots, one for each parameter built below. The last one, EditDate, gets special
            // handling for empty values.
            SqlParameter[] para = new SqlParameter[6];

            // EditMode 0 sends FTSP_30018 through the query helper. Any other value sends it
            // through the edit helper.
            if (v_para.EditMode == 0)//新增
            {
                isNew = true;
            }

            para[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            para[0].Value = v_para.EditMode;

            // ContentId is described as InputOutput, so its direction and type are read from the
            // InputOutput entry of CPara_30018.
            para[1] = new SqlParameter("@ContentId", v_para.ParaDescription["ContentId", ParameterDirection.InputOutput].DataType);
            para[1].Direction = v_para.ParaDescription["ContentId", ParameterDirection.InputOutput].IoType;
            para[1].Value = v_para.ContentId;

            // FaxId ties the content row to a fax record and is passed through as given.
            para[2] = new SqlParameter("@FaxId", v_para.ParaDescription["FaxId", ParameterDirection.Input].DataType);
            para[2].Direction = v_para.ParaDescription["FaxId", ParameterDirection.Input].IoType;
            para[2].Value = v_para.FaxId;

            para[3] = new SqlParameter("@Content", v_para.ParaDescription["Content", ParameterDirection.Input].DataType);
            para[3].Direction = v_para.ParaDescription["Content", ParameterDirection.Input].IoType;
            para[3].Value = v_para.Content;

            para[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            para[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            para[4].Value = v_para.OpCode;

            para[5] = new SqlParameter("@EditDate", v_para.ParaDescription["EditDate", ParameterDirection.Input].DataType);
            para[5].Direction = v_para.ParaDescription["EditDate", ParameterDirection.Input].IoType;
            // EditDate must not be null, because Trim is called on it outside any try. A blank
            // string, or one that contains the sentinel date text in the condition, is sent as
            // DBNull. For example "   " trims to empty and becomes NULL, while any other text is
            // passed unchanged.
            if (v_para.EditDate.Trim() == "" || v_para.EditDate.Trim().IndexOf("1900-01-01") != -1)
                para[5].Value = DBNull.Value;
            else
                para[5].Value = v_para.EditDate;

            if (isNew)//新增
            {
                try
                {
                    // Seven slots: the return value at 0, then EditMode through EditDate at 1 to
                    // 6.
                    SqlParameter[] _para = new SqlParameter[7];

                    if (para.Length > 0)
                    {
                        para.CopyTo(_para, 1);
                    }
                    _para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    _para[0].Direction = ParameterDirection.ReturnValue;
                    // On the query path the rows from FTSP_30018 become the result's table, and
                    // the ref hashtable is filled by the helper.
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_30018", _para, v_connection, v_transaction, ref hashtable);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    Message = ex.Message;
                }

            }
            else
            {
                // Same layout as the query branch, so the procedure receives identical parameters
                // whichever helper runs.
                SqlParameter[] _para = new SqlParameter[7];

                if (para.Length > 0)
                {
                    para.CopyTo(_para, 1);
                }
                _para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                _para[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // On the edit path only the returned hashtable reaches the caller, and the
                    // table stays empty.
                    hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_30018", _para,v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    Message = ex.Message;
                }
            }

            EvlaRa.DataLib.CRunReturn runReturn = new EvlaRa.DataLib.CRunReturn(isSuccess, Message, resultTable, hashtable);

             // A failure rolls back the transaction passed in, which also undoes any earlier work
             // the caller did on it.
             if (!runReturn.IsSuccess)
            {
                if(v_transaction !=null && v_transaction.Connection !=null)
                    v_transaction.Rollback();
            }

            return runReturn;

        }



        /// <summary>
        /// 存储过程：FTSP_30019(传真日志表:存储过程)
        /// Run方法是调用FTSP_30019的服务端接口，参数v_para是FTSP_30019相关字段的类，函数返回值是类CRunReturn，该类有四个属性如Parameter参考下面说明，
        /// --使用举例--
        /// 1.通过ParaDescription[参数名称，输入输出类型].xxx获得参数描述。
        /// 如果，v_para.ParaDescription["EditMode", ParameterDirection.Input].DataLength返回的就是参数EditMode的长度。
        /// 2.通过函数返回值CRunReturn的Parameter获得参数描述。后面有Parameter说明的详细介绍。
        /// 比如，CPara_30019 para = new CPara_30019();Object EditMode= para .EditMode;string EditMode_DataType = para.ParaDescription["EditMode", ParameterDirection.Input].DataType.ToString();
        /// </summary>
        /// <param name='v_para'>类型是PelteVio.Fax.CPara_30019，参数值的具体内容参考类CPara_30019相关属性。</param>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30019 v_para)
        {
            // Opens its own connection and transaction for a single FTSP_30019 call, in the same
            // way as the FTSP_30018 wrapper.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn returnValue = Run(v_para, connection, transaction);
                // The commit depends only on IsSuccess. The return code in @tradesysreturn is not
                // checked here.
                if (returnValue.IsSuccess)
                {
                    transaction.Commit();
                }
                return returnValue;
            }
        }

          public EvlaRa.DataLib.CRunReturn Run(CPara_30019 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Nothing in this method sets isNew to true, so FTSP_30019 always goes through the
            // edit helper and returns an empty table.
            bool isNew = false;
            DataTable resultTable = new DataTable();
            Hashtable hashtable = new Hashtable();
            bool isSuccess = true;
            string Message = "";
            // Ten slots. There is no EditMode here, and LogId comes first.
            SqlParameter[] para = new SqlParameter[10];



            // LogId is the InputOutput parameter of this procedure, placed first so it lands in
            // slot 1 after the return value.
            para[0] = new SqlParameter("@LogId", v_para.ParaDescription["LogId", ParameterDirection.InputOutput].DataType);
            para[0].Direction = v_para.ParaDescription["LogId", ParameterDirection.InputOutput].IoType;
            para[0].Value = v_para.LogId;

            para[1] = new SqlParameter("@LogType", v_para.ParaDescription["LogType", ParameterDirection.Input].DataType);
            para[1].Direction = v_para.ParaDescription["LogType", ParameterDirection.Input].IoType;
            para[1].Value = v_para.LogType;

            para[2] = new SqlParameter("@FaxId", v_para.ParaDescription["FaxId", ParameterDirection.Input].DataType);
            para[2].Direction = v_para.ParaDescription["FaxId", ParameterDirection.Input].IoType;
            para[2].Value = v_para.FaxId;

            // The Old and Des pairs of group and operator codes are each passed through as given.
            // No value is checked or compared here.
            para[3] = new SqlParameter("@OldGroupId", v_para.ParaDescription["OldGroupId", ParameterDirection.Input].DataType);
            para[3].Direction = v_para.ParaDescription["OldGroupId", ParameterDirection.Input].IoType;
            para[3].Value = v_para.OldGroupId;

            para[4] = new SqlParameter("@DesGroupId", v_para.ParaDescription["DesGroupId", ParameterDirection.Input].DataType);
            para[4].Direction = v_para.ParaDescription["DesGroupId", ParameterDirection.Input].IoType;
            para[4].Value = v_para.DesGroupId;

            para[5] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            para[5].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            para[5].Value = v_para.OpCode;

            para[6] = new SqlParameter("@OldOpCode", v_para.ParaDescription["OldOpCode", ParameterDirection.Input].DataType);
            para[6].Direction = v_para.ParaDescription["OldOpCode", ParameterDirection.Input].IoType;
            para[6].Value = v_para.OldOpCode;

            para[7] = new SqlParameter("@DesOpCode", v_para.ParaDescription["DesOpCode", ParameterDirection.Input].DataType);
            para[7].Direction = v_para.ParaDescription["DesOpCode", ParameterDirection.Input].IoType;
            para[7].Value = v_para.DesOpCode;

            para[8] = new SqlParameter("@LogDate", v_para.ParaDescription["LogDate", ParameterDirection.Input].DataType);
            para[8].Direction = v_para.ParaDescription["LogDate", ParameterDirection.Input].IoType;
            // LogDate follows the same rule as EditDate in FTSP_30018: a blank value or one
            // containing the sentinel text becomes DBNull. It must not be null, because Trim is
            // called on it outside the catch.
            if (v_para.LogDate.Trim() == "" || v_para.LogDate.Trim().IndexOf("1900-01-01") != -1)
                para[8].Value = DBNull.Value;
            else
                para[8].Value = v_para.LogDate;

            // DesFaxID is the last entry and ends up in slot 10 of the eleven-slot call array.
            para[9] = new SqlParameter("@DesFaxID", v_para.ParaDescription["DesFaxID", ParameterDirection.Input].DataType);
            para[9].Direction = v_para.ParaDescription["DesFaxID", ParameterDirection.Input].IoType;
            para[9].Value = v_para.DesFaxID;


            if (isNew)//新增
            {
                try
                {
                    // Eleven slots, the ten parameters shifted by one. This branch is not reached
                    // while isNew stays false.
                    SqlParameter[] _para = new SqlParameter[11];

                    if (para.Length > 0)
                    {
                        para.CopyTo(_para, 1);
                    }
                    _para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    _para[0].Direction = ParameterDirection.ReturnValue;
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_30019", _para, v_connection, v_transaction, ref hashtable);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    Message = ex.Message;
                }

            }
            else
            {
                SqlParameter[] _para = new SqlParameter[11];

                if (para.Length > 0)
                {
                    para.CopyTo(_para, 1);
                }
                _para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                _para[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // FTSP_30019 runs through the edit helper, whose hashtable is the only data
                    // returned apart from the flag and message.
                    hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_30019", _para,v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    Message = ex.Message;
                }
            }

            EvlaRa.DataLib.CRunReturn runReturn = new EvlaRa.DataLib.CRunReturn(isSuccess, Message, resultTable, hashtable);

              // On failure the caller's transaction is rolled back, as in the other overloads.
              if (!runReturn.IsSuccess)
            {
                if(v_transaction !=null && v_transaction.Connection !=null)
                    v_transaction.Rollback();
            }

            return runReturn;

        }



        /// <summary>
        /// 存储过程：FTSP_30027(FAX传真获取器主表:主键,存储)
        /// Run方法是调用FTSP_30027的服务端接口，参数v_para是FTSP_30027相关字段的类，函数返回值是类CRunReturn，该类有四个属性如Parameter参考下面说明，
        /// --使用举例--
        /// 1.通过ParaDescription[参数名称，输入输出类型].xxx获得参数描述。
        /// 如果，v_para.ParaDescription["EditMode", ParameterDirection.Input].DataLength返回的就是参数EditMode的长度。
        /// 2.通过函数返回值CRunReturn的Parameter获得参数描述。后面有Parameter说明的详细介绍。
        /// 比如，CPara_30027 para = new CPara_30027();Object EditMode= para .EditMode;string EditMode_DataType = para.ParaDescription["EditMode", ParameterDirection.Input].DataType.ToString();
        /// </summary>
        /// <param name='v_para'>类型是PelteVio.Fax.CPara_30027，参数值的具体内容参考类CPara_30027相关属性。</param>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30027 v_para)
        {
            // Wraps FTSP_30027 in a fresh connection and transaction and commits only when the
            // call reports success.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn returnValue = Run(v_para, connection, transaction);
                if (returnValue.IsSuccess)
                {
                    transaction.Commit();
                }
                return returnValue;
            }
        }

         public EvlaRa.DataLib.CRunReturn Run(CPara_30027 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // isNew starts true and is never changed, so FTSP_30027 always goes through the query
            // helper, and the else branch below is never taken.
            bool isNew = true;
            DataTable resultTable = new DataTable();
            Hashtable hashtable = new Hashtable();
            bool isSuccess = true;
            string Message = "";
            // Six slots, with OpCode first. This procedure has no EditMode.
            SqlParameter[] para = new SqlParameter[6];



            para[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            para[0].Value = v_para.OpCode;

            // LinkId, TelNo, IsRead and InSended are copied unchanged from the parameter object
            // and act as the procedure's inputs.
            para[1] = new SqlParameter("@LinkId", v_para.ParaDescription["LinkId", ParameterDirection.Input].DataType);
            para[1].Direction = v_para.ParaDescription["LinkId", ParameterDirection.Input].IoType;
            para[1].Value = v_para.LinkId;

            para[2] = new SqlParameter("@TelNo", v_para.ParaDescription["TelNo", ParameterDirection.Input].DataType);
            para[2].Direction = v_para.ParaDescription["TelNo", ParameterDirection.Input].IoType;
            para[2].Value = v_para.TelNo;

            para[3] = new SqlParameter("@IsRead", v_para.ParaDescription["IsRead", ParameterDirection.Input].DataType);
            para[3].Direction = v_para.ParaDescription["IsRead", ParameterDirection.Input].IoType;
            para[3].Value = v_para.IsRead;

            para[4] = new SqlParameter("@InSended", v_para.ParaDescription["InSended", ParameterDirection.Input].DataType);
            para[4].Direction = v_para.ParaDescription["InSended", ParameterDirection.Input].IoType;
            para[4].Value = v_para.InSended;

            // Unlike EditDate and LogDate elsewhere, DateLimit is passed as given, with no
            // blank-to-DBNull conversion.
            para[5] = new SqlParameter("@DateLimit", v_para.ParaDescription["DateLimit", ParameterDirection.Input].DataType);
            para[5].Direction = v_para.ParaDescription["DateLimit", ParameterDirection.Input].IoType;
            para[5].Value = v_para.DateLimit;


            if (isNew)//新增
            {
                try
                {
                    // Seven slots: the return value, then OpCode through DateLimit at 1 to 6.
                    SqlParameter[] _para = new SqlParameter[7];

                    if (para.Length > 0)
                    {
                        para.CopyTo(_para, 1);
                    }
                    _para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    _para[0].Direction = ParameterDirection.ReturnValue;
                    // The rows returned by FTSP_30027 become the result's table, which is the main
                    // output of this overload.
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_30027", _para, v_connection, v_transaction, ref hashtable);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    Message = ex.Message;
                }

            }
            else
            {
                // Kept to the same shape as the other overloads. With isNew fixed to true, this
                // code is not executed.
                SqlParameter[] _para = new SqlParameter[7];

                if (para.Length > 0)
                {
                    para.CopyTo(_para, 1);
                }
                _para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                _para[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_30027", _para,v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    Message = ex.Message;
                }
            }

            EvlaRa.DataLib.CRunReturn runReturn = new EvlaRa.DataLib.CRunReturn(isSuccess, Message, resultTable, hashtable);

             // A failure in the query also rolls back the caller's transaction.
             if (!runReturn.IsSuccess)
            {
                if(v_transaction !=null && v_transaction.Connection !=null)
                    v_transaction.Rollback();
            }

            return runReturn;

        }

        /// <summary>
        /// 存储过程：FTSP_30029FTSP_30029(FAX保存旋转)
        /// Run方法是调用FTSP_30029的服务端接口，参数v_para是FTSP_30029相关字段的类，函数返回值是类CRunReturn，该类有四个属性如Parameter参考下面说明，
        /// --使用举例--
        /// 1.通过ParaDescription[参数名称，输入输出类型].xxx获得参数描述。
        /// 如果，v_para.ParaDescription["EditMode", ParameterDirection.Input].DataLength返回的就是参数EditMode的长度。
        /// 2.通过函数返回值CRunReturn的Parameter获得参数描述。后面有Parameter说明的详细介绍。
        /// 比如，CPara_30029 para = new CPara_30029();Object EditMode= para .EditMode;string EditMode_DataType = para.ParaDescription["EditMode", ParameterDirection.Input].DataType.ToString();
        /// </summary>
        /// <param name='v_para'>类型是PelteVio.Fax.CPara_30029，参数值的具体内容参考类CPara_30029相关属性。</param>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30029 v_para)
        {
            // Opens a connection and transaction for one FTSP_30029 call and commits on success.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn returnValue = Run(v_para, connection, transaction);
                if (returnValue.IsSuccess)
                {
                    transaction.Commit();
                }
                return returnValue;
            }
        }

         public EvlaRa.DataLib.CRunReturn Run(CPara_30029 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // isNew is never set to true here, so the edit helper always handles FTSP_30029.
            bool isNew = false;
            DataTable resultTable = new DataTable();
            Hashtable hashtable = new Hashtable();
            bool isSuccess = true;
            string Message = "";
            // Two slots: FaxId and Rotate.
            SqlParameter[] para = new SqlParameter[2];



            para[0] = new SqlParameter("@FaxId", v_para.ParaDescription["FaxId", ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["FaxId", ParameterDirection.Input].IoType;
            para[0].Value = v_para.FaxId;

            // Rotate is passed as given, with no range or value check here. Any limits on it are
            // applied by the procedure or not at all.
            para[1] = new SqlParameter("@Rotate", v_para.ParaDescription["Rotate", ParameterDirection.Input].DataType);
            para[1].Direction = v_para.ParaDescription["Rotate", ParameterDirection.Input].IoType;
            para[1].Value = v_para.Rotate;


            if (isNew)//新增
            {
                try
                {
                    // Three slots: the return value, FaxId and Rotate.
                    SqlParameter[] _para = new SqlParameter[3];

                    if (para.Length > 0)
                    {
                        para.CopyTo(_para, 1);
                    }
                    _para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    _para[0].Direction = ParameterDirection.ReturnValue;
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_30029", _para, v_connection, v_transaction, ref hashtable);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    Message = ex.Message;
                }

            }
            else
            {
                SqlParameter[] _para = new SqlParameter[3];

                if (para.Length > 0)
                {
                    para.CopyTo(_para, 1);
                }
                _para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                _para[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit helper runs FTSP_30029 and returns its hashtable. The result's
                    // table stays empty.
                    hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_30029", _para,v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    Message = ex.Message;
                }
            }

            EvlaRa.DataLib.CRunReturn runReturn = new EvlaRa.DataLib.CRunReturn(isSuccess, Message, resultTable, hashtable);

             if (!runReturn.IsSuccess)
            {
                // Same rollback rule: only a live transaction is rolled back.
                if (v_transaction != null && v_transaction.Connection != null)
                    v_transaction.Rollback();
              }

            return runReturn;

        }

        /// <summary>
        /// 存储过程：FTSP_30031(FAX传真更新父Id)
        /// Run方法是调用FTSP_30031的服务端接口，参数v_para是FTSP_30031相关字段的类，函数返回值是类CRunReturn，该类有四个属性如Parameter参考下面说明，
        /// --使用举例--
        /// 1.通过ParaDescription[参数名称，输入输出类型].xxx获得参数描述。
        /// 如果，v_para.ParaDescription["EditMode", ParameterDirection.Input].DataLength返回的就是参数EditMode的长度。
        /// 2.通过函数返回值CRunReturn的Parameter获得参数描述。后面有Parameter说明的详细介绍。
        /// 比如，CPara_30031 para = new CPara_30031();Object EditMode= para .EditMode;string EditMode_DataType = para.ParaDescription["EditMode", ParameterDirection.Input].DataType.ToString();
        /// </summary>
        /// <param name='v_para'>类型是PelteVio.Fax.CPara_30031，参数值的具体内容参考类CPara_30031相关属性。</param>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30031 v_para)
        {
            // Opens a connection and transaction for one FTSP_30031 call and commits on success.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn returnValue = Run(v_para, connection, transaction);
                if (returnValue.IsSuccess)
                {
                    transaction.Commit();
                }
                return returnValue;
            }
        }

         public EvlaRa.DataLib.CRunReturn Run(CPara_30031 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // isNew stays false, so FTSP_30031 is always run through the edit helper.
            bool isNew = false;
            DataTable resultTable = new DataTable();
            Hashtable hashtable = new Hashtable();
            bool isSuccess = true;
            string Message = "";
            SqlParameter[] para = new SqlParameter[2];



            para[0] = new SqlParameter("@FaxId", v_para.ParaDescription["FaxId", ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["FaxId", ParameterDirection.Input].IoType;
            para[0].Value = v_para.FaxId;

            // ParentId is passed unchanged together with FaxId. No check is made here on whether
            // the two values refer to the same record.
            para[1] = new SqlParameter("@ParentId", v_para.ParaDescription["ParentId", ParameterDirection.Input].DataType);
            para[1].Direction = v_para.ParaDescription["ParentId", ParameterDirection.Input].IoType;
            para[1].Value = v_para.ParentId;


            if (isNew)//新增
            {
                try
                {
                    SqlParameter[] _para = new SqlParameter[3];

                    if (para.Length > 0)
                    {
                        para.CopyTo(_para, 1);
                    }
                    _para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    _para[0].Direction = ParameterDirection.ReturnValue;
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_30031", _para, v_connection, v_transaction, ref hashtable);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    Message = ex.Message;
                }

            }
            else
            {
                // Three slots: the return value at 0, FaxId at 1 and ParentId at 2.
                SqlParameter[] _para = new SqlParameter[3];

                if (para.Length > 0)
                {
                    para.CopyTo(_para, 1);
                }
                _para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                _para[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The hashtable from the edit helper is all the data this call returns.
                    hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_30031", _para,v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    Message = ex.Message;
                }
            }

            EvlaRa.DataLib.CRunReturn runReturn = new EvlaRa.DataLib.CRunReturn(isSuccess, Message, resultTable, hashtable);

             if (!runReturn.IsSuccess)
            {
                // A failure here also discards anything done earlier on the same transaction.
                if (v_transaction != null && v_transaction.Connection != null)
                    v_transaction.Rollback();
              }

            return runReturn;

        }


        /// <summary>
        /// 存储过程：FTSP_30032(传真备注更新)
        /// Run方法是调用FTSP_30032的服务端接口，参数v_para是FTSP_30032相关字段的类，函数返回值是类CRunReturn，该类有四个属性如Parameter参考下面说明，
        /// --使用举例--
        /// 1.通过ParaDescription[参数名称，输入输出类型].xxx获得参数描述。
        /// 如果，v_para.ParaDescription["EditMode", ParameterDirection.Input].DataLength返回的就是参数EditMode的长度。
        /// 2.通过函数返回值CRunReturn的Parameter获得参数描述。后面有Parameter说明的详细介绍。
        /// 比如，CPara_30032 para = new CPara_30032();Object EditMode= para .EditMode;string EditMode_DataType = para.ParaDescription["EditMode", ParameterDirection.Input].DataType.ToString();
        /// </summary>
        /// <param name='v_para'>类型是PelteVio.Fax.CPara_30032，参数值的具体内容参考类CPara_30032相关属性。</param>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30032 v_para)
        {
            // Opens a connection and transaction for one FTSP_30032 call and commits on success.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn returnValue = Run(v_para, connection, transaction);
                if (returnValue.IsSuccess)
                {
                    transaction.Commit();
                }
                return returnValue;
            }
        }

         public EvlaRa.DataLib.CRunReturn Run(CPara_30032 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            bool isNew = false;
            DataTable resultTable = new DataTable();
            Hashtable hashtable = new Hashtable();
            bool isSuccess = true;
            string Message = "";
            SqlParameter[] para = new SqlParameter[3];

            // Here EditMode does decide the path: 0 selects the query helper and any other value
            // selects the edit helper.
            if (v_para.EditMode == 0)//新增
            {
                isNew = true;
            }

            para[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            para[0].Value = v_para.EditMode;

            para[1] = new SqlParameter("@FaxId", v_para.ParaDescription["FaxId", ParameterDirection.Input].DataType);
            para[1].Direction = v_para.ParaDescription["FaxId", ParameterDirection.Input].IoType;
            para[1].Value = v_para.FaxId;

            // Memo is looked up as InputOutput, so its type and direction come from that entry and
            // the procedure may return a value in it.
            para[2] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.InputOutput].DataType);
            para[2].Direction = v_para.ParaDescription["Memo", ParameterDirection.InputOutput].IoType;
            para[2].Value = v_para.Memo;

            if (isNew)//新增
            {
                try
                {
                    // Four slots: the return value, EditMode, FaxId and Memo.
                    SqlParameter[] _para = new SqlParameter[4];

                    if (para.Length > 0)
                    {
                        para.CopyTo(_para, 1);
                    }
                    _para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    _para[0].Direction = ParameterDirection.ReturnValue;
                    // With EditMode 0, any rows from FTSP_30032 come back in the result's table.
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_30032", _para, v_connection, v_transaction, ref hashtable);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    Message = ex.Message;
                }

            }
            else
            {
                SqlParameter[] _para = new SqlParameter[4];

                if (para.Length > 0)
                {
                    para.CopyTo(_para, 1);
                }
                _para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                _para[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // With any other EditMode, only the hashtable from the edit helper is
                    // returned.
                    hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_30032", _para,v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    Message = ex.Message;
                }
            }

            EvlaRa.DataLib.CRunReturn runReturn = new EvlaRa.DataLib.CRunReturn(isSuccess, Message, resultTable, hashtable);

             if (!runReturn.IsSuccess)
            {
                // Rolls back the caller's transaction on failure, as the other overloads do.
                if (v_transaction != null && v_transaction.Connection != null)
                    v_transaction.Rollback();
              }

            return runReturn;

        }

        /// <summary>
        /// 存储过程：FTSP_30033(故障信息)
        /// </summary>
        /// <param name='v_para'>类型是PelteVio.Fax.CPara_30033，参数值的具体内容参考类CPara_30033相关属性。</param>
        public EvlaRa.DataLib.CRunReturn Run(CPara_30033 v_para)
        {
            // Opens a connection and transaction for one FTSP_30033 call, using the same
            // environment connection string as the other wrappers.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // The transaction is passed to the three-argument CPara_30033 overload, which
                // builds the parameters and runs the procedure.
                SqlTransaction transaction = connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn returnValue = Run(v_para, connection, transaction);
                // The commit depends only on IsSuccess, so a call that fails but does not roll
                // back leaves its work uncommitted when the connection is disposed.
                if (returnValue.IsSuccess)
                {
                    transaction.Commit();
                }
                // The result goes back to the caller unchanged once the transaction has been
                // resolved.
                return returnValue;
            }
        }
	}
}
