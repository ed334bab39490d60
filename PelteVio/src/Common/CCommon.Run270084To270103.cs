/*
 * Runs the stored procedures FTSP_270084, FTSP_270095, FTSP_270100 and FTSP_270102 on behalf of
 * parameter objects of the matching CPara types, as part of the shared CCommon class. Each
 * three-argument Run copies the object's fields into SqlParameters, taking each parameter's SQL
 * type and direction from the object's ParaDescription. It puts a ReturnValue parameter in slot 0
 * and passes the array to either the query access or the edit access component on the caller's
 * connection and transaction. If the call fails, that overload rolls the transaction back itself.
 * Each one-argument Run opens a connection and transaction, calls the three-argument overload for
 * the same parameter type, and commits only on success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Common
{
    /// <summary>
    /// 公共数据类
    /// </summary>
    public partial class CCommon
    {
        #region 数据模型对象的编辑操作
        /// <summary>
        /// Run（执行业务逻辑）
        /// </summary>
        /// <param name="v_para">调用参数，详见定义</param>
        /// <param name="v_connection">执行时连接对象</param>
        /// <param name="v_transaction">执行时采用的事务对象</param>
        /// <returns>执行结果</returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270084 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            #region 数据变量定义
            // Stays false unless EditMode is 0; it alone decides which data access component runs
            // the procedure further down.
            bool m_InsertFlag = false; //插入数据标志
            // Starts as an empty table so the result always carries a non-null table, even on the
            // edit path or after a failure, where nothing is assigned to it.
            DataTable m_returnValue_DataTable = new DataTable(); //返回DataTable结果
            // On the insert path this table is filled through the ref argument; on the edit path
            // it is replaced by the table the edit component returns.
            Hashtable m_returnerrormessage_Hashtable = new Hashtable(); //错误消息Hashtable
            //错误标记
            bool m_iSuccess = true;
            // Empty means no error; on failure it holds the caught exception's message and becomes
            // the result's message.
            string m_strMessage = "";

            //参数数组
            SqlParameter[] FTSP270084_Params = new SqlParameter[39];
            // Only EditMode 0 counts as an insert; any other value, for example 1 or 2, takes the
            // edit branch. The same EditMode value is also sent to the procedure as @EditMode, so
            // the procedure and this branch choice both see it.
            if (v_para.EditMode == 0) m_InsertFlag = true; //当前为插入数据操作

            // Each parameter gets its SqlDbType and direction from v_para.ParaDescription, looked
            // up by field name and expected direction, and its value from the field of the same
            // name. The order of slots here is the order the procedure receives them in, after the
            // shift by one below.
            FTSP270084_Params[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType); //编辑模式
            FTSP270084_Params[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            FTSP270084_Params[0].Value = v_para.EditMode;
            // ID is the one entry looked up under InputOutput; every other field here is described
            // as Input. Its value after the call is not read back in this method.
            FTSP270084_Params[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType); //单据ID
            FTSP270084_Params[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            FTSP270084_Params[1].Value = v_para.ID;
            // The identifier fields from here to SourceSizeCodeID are passed exactly as set on
            // v_para. No conversion or null check happens here, so whatever the caller leaves in a
            // field is what the procedure gets.
            FTSP270084_Params[2] = new SqlParameter("@DetailGuid", v_para.ParaDescription["DetailGuid", ParameterDirection.Input].DataType); //订货单明细档Guid
            FTSP270084_Params[2].Direction = v_para.ParaDescription["DetailGuid", ParameterDirection.Input].IoType;
            FTSP270084_Params[2].Value = v_para.DetailGuid;
            FTSP270084_Params[3] = new SqlParameter("@SchemeGUID", v_para.ParaDescription["SchemeGUID", ParameterDirection.Input].DataType); //方案Guid
            FTSP270084_Params[3].Direction = v_para.ParaDescription["SchemeGUID", ParameterDirection.Input].IoType;
            FTSP270084_Params[3].Value = v_para.SchemeGUID;
            FTSP270084_Params[4] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType); //模块号
            FTSP270084_Params[4].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            FTSP270084_Params[4].Value = v_para.ModuleID;
            FTSP270084_Params[5] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType); //订货单ID
            FTSP270084_Params[5].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            FTSP270084_Params[5].Value = v_para.BillID;
            FTSP270084_Params[6] = new SqlParameter("@ProductRecGUID", v_para.ParaDescription["ProductRecGUID", ParameterDirection.Input].DataType); //商品档guid
            FTSP270084_Params[6].Direction = v_para.ParaDescription["ProductRecGUID", ParameterDirection.Input].IoType;
            FTSP270084_Params[6].Value = v_para.ProductRecGUID;
            FTSP270084_Params[7] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType); //商品ID
            FTSP270084_Params[7].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            FTSP270084_Params[7].Value = v_para.ProductID;
            FTSP270084_Params[8] = new SqlParameter("@SpecID", v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType); //源单商品ID（件色尺ID）
            FTSP270084_Params[8].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
            FTSP270084_Params[8].Value = v_para.SpecID;
            FTSP270084_Params[9] = new SqlParameter("@Color", v_para.ParaDescription["Color", ParameterDirection.Input].DataType); //颜色
            FTSP270084_Params[9].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
            FTSP270084_Params[9].Value = v_para.Color;
            FTSP270084_Params[10] = new SqlParameter("@SizeCodeName", v_para.ParaDescription["SizeCodeName", ParameterDirection.Input].DataType); //尺码组名称文本
            FTSP270084_Params[10].Direction = v_para.ParaDescription["SizeCodeName", ParameterDirection.Input].IoType;
            FTSP270084_Params[10].Value = v_para.SizeCodeName;
            FTSP270084_Params[11] = new SqlParameter("@SourceModuleID", v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].DataType); //来源模块
            FTSP270084_Params[11].Direction = v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].IoType;
            FTSP270084_Params[11].Value = v_para.SourceModuleID;
            FTSP270084_Params[12] = new SqlParameter("@SourceSizeCodeID", v_para.ParaDescription["SourceSizeCodeID", ParameterDirection.Input].DataType); //源单尺码组ID
            FTSP270084_Params[12].Direction = v_para.ParaDescription["SourceSizeCodeID", ParameterDirection.Input].IoType;
            FTSP270084_Params[12].Value = v_para.SourceSizeCodeID;
            // Field01 to Field20 fill slots 13 to 32 in order, with Field01 at slot 13 and Field20
            // at slot 32, each bound to the parameter of the same name.
            FTSP270084_Params[13] = new SqlParameter("@Field01", v_para.ParaDescription["Field01", ParameterDirection.Input].DataType); //预留字段01
            FTSP270084_Params[13].Direction = v_para.ParaDescription["Field01", ParameterDirection.Input].IoType;
            FTSP270084_Params[13].Value = v_para.Field01;
            FTSP270084_Params[14] = new SqlParameter("@Field02", v_para.ParaDescription["Field02", ParameterDirection.Input].DataType); //预留字段02
            FTSP270084_Params[14].Direction = v_para.ParaDescription["Field02", ParameterDirection.Input].IoType;
            FTSP270084_Params[14].Value = v_para.Field02;
            FTSP270084_Params[15] = new SqlParameter("@Field03", v_para.ParaDescription["Field03", ParameterDirection.Input].DataType); //预留字段03
            FTSP270084_Params[15].Direction = v_para.ParaDescription["Field03", ParameterDirection.Input].IoType;
            FTSP270084_Params[15].Value = v_para.Field03;
            FTSP270084_Params[16] = new SqlParameter("@Field04", v_para.ParaDescription["Field04", ParameterDirection.Input].DataType); //预留字段04
            FTSP270084_Params[16].Direction = v_para.ParaDescription["Field04", ParameterDirection.Input].IoType;
            FTSP270084_Params[16].Value = v_para.Field04;
            FTSP270084_Params[17] = new SqlParameter("@Field05", v_para.ParaDescription["Field05", ParameterDirection.Input].DataType); //预留字段05
            FTSP270084_Params[17].Direction = v_para.ParaDescription["Field05", ParameterDirection.Input].IoType;
            FTSP270084_Params[17].Value = v_para.Field05;
            FTSP270084_Params[18] = new SqlParameter("@Field06", v_para.ParaDescription["Field06", ParameterDirection.Input].DataType); //预留字段06
            FTSP270084_Params[18].Direction = v_para.ParaDescription["Field06", ParameterDirection.Input].IoType;
            FTSP270084_Params[18].Value = v_para.Field06;
            FTSP270084_Params[19] = new SqlParameter("@Field07", v_para.ParaDescription["Field07", ParameterDirection.Input].DataType); //预留字段07
            FTSP270084_Params[19].Direction = v_para.ParaDescription["Field07", ParameterDirection.Input].IoType;
            FTSP270084_Params[19].Value = v_para.Field07;
            FTSP270084_Params[20] = new SqlParameter("@Field08", v_para.ParaDescription["Field08", ParameterDirection.Input].DataType); //预留字段08
            FTSP270084_Params[20].Direction = v_para.ParaDescription["Field08", ParameterDirection.Input].IoType;
            FTSP270084_Params[20].Value = v_para.Field08;
            FTSP270084_Params[21] = new SqlParameter("@Field09", v_para.ParaDescription["Field09", ParameterDirection.Input].DataType); //预留字段09
            FTSP270084_Params[21].Direction = v_para.ParaDescription["Field09", ParameterDirection.Input].IoType;
            FTSP270084_Params[21].Value = v_para.Field09;
            FTSP270084_Params[22] = new SqlParameter("@Field10", v_para.ParaDescription["Field10", ParameterDirection.Input].DataType); //预留字段10
            FTSP270084_Params[22].Direction = v_para.ParaDescription["Field10", ParameterDirection.Input].IoType;
            FTSP270084_Params[22].Value = v_para.Field10;
            FTSP270084_Params[23] = new SqlParameter("@Field11", v_para.ParaDescription["Field11", ParameterDirection.Input].DataType); //预留字段11
            FTSP270084_Params[23].Direction = v_para.ParaDescription["Field11", ParameterDirection.Input].IoType;
            FTSP270084_Params[23].Value = v_para.Field11;
            FTSP270084_Params[24] = new SqlParameter("@Field12", v_para.ParaDescription["Field12", ParameterDirection.Input].DataType); //预留字段12
            FTSP270084_Params[24].Direction = v_para.ParaDescription["Field12", ParameterDirection.Input].IoType;
            FTSP270084_Params[24].Value = v_para.Field12;
            FTSP270084_Params[25] = new SqlParameter("@Field13", v_para.ParaDescription["Field13", ParameterDirection.Input].DataType); //预留字段13
            FTSP270084_Params[25].Direction = v_para.ParaDescription["Field13", ParameterDirection.Input].IoType;
            FTSP270084_Params[25].Value = v_para.Field13;
            FTSP270084_Params[26] = new SqlParameter("@Field14", v_para.ParaDescription["Field14", ParameterDirection.Input].DataType); //预留字段14
            FTSP270084_Params[26].Direction = v_para.ParaDescription["Field14", ParameterDirection.Input].IoType;
            FTSP270084_Params[26].Value = v_para.Field14;
            FTSP270084_Params[27] = new SqlParameter("@Field15", v_para.ParaDescription["Field15", ParameterDirection.Input].DataType); //预留字段15
            FTSP270084_Params[27].Direction = v_para.ParaDescription["Field15", ParameterDirection.Input].IoType;
            FTSP270084_Params[27].Value = v_para.Field15;
            FTSP270084_Params[28] = new SqlParameter("@Field16", v_para.ParaDescription["Field16", ParameterDirection.Input].DataType); //预留字段16
            FTSP270084_Params[28].Direction = v_para.ParaDescription["Field16", ParameterDirection.Input].IoType;
            FTSP270084_Params[28].Value = v_para.Field16;
            FTSP270084_Params[29] = new SqlParameter("@Field17", v_para.ParaDescription["Field17", ParameterDirection.Input].DataType); //预留字段17
            FTSP270084_Params[29].Direction = v_para.ParaDescription["Field17", ParameterDirection.Input].IoType;
            FTSP270084_Params[29].Value = v_para.Field17;
            FTSP270084_Params[30] = new SqlParameter("@Field18", v_para.ParaDescription["Field18", ParameterDirection.Input].DataType); //预留字段18
            FTSP270084_Params[30].Direction = v_para.ParaDescription["Field18", ParameterDirection.Input].IoType;
            FTSP270084_Params[30].Value = v_para.Field18;
            FTSP270084_Params[31] = new SqlParameter("@Field19", v_para.ParaDescription["Field19", ParameterDirection.Input].DataType); //预留字段19
            FTSP270084_Params[31].Direction = v_para.ParaDescription["Field19", ParameterDirection.Input].IoType;
            FTSP270084_Params[31].Value = v_para.Field19;
            FTSP270084_Params[32] = new SqlParameter("@Field20", v_para.ParaDescription["Field20", ParameterDirection.Input].DataType); //预留字段20
            FTSP270084_Params[32].Direction = v_para.ParaDescription["Field20", ParameterDirection.Input].IoType;
            FTSP270084_Params[32].Value = v_para.Field20;
            // InnerNum, InnerBoxNum and TotalNum take slots 33 to 35. No total is computed from
            // the other two here; all three values go to the procedure as the caller set them.
            FTSP270084_Params[33] = new SqlParameter("@InnerNum", v_para.ParaDescription["InnerNum", ParameterDirection.Input].DataType); //件内数
            FTSP270084_Params[33].Direction = v_para.ParaDescription["InnerNum", ParameterDirection.Input].IoType;
            FTSP270084_Params[33].Value = v_para.InnerNum;
            FTSP270084_Params[34] = new SqlParameter("@InnerBoxNum", v_para.ParaDescription["InnerBoxNum", ParameterDirection.Input].DataType); //箱内件数
            FTSP270084_Params[34].Direction = v_para.ParaDescription["InnerBoxNum", ParameterDirection.Input].IoType;
            FTSP270084_Params[34].Value = v_para.InnerBoxNum;
            FTSP270084_Params[35] = new SqlParameter("@TotalNum", v_para.ParaDescription["TotalNum", ParameterDirection.Input].DataType); //总数
            FTSP270084_Params[35].Direction = v_para.ParaDescription["TotalNum", ParameterDirection.Input].IoType;
            FTSP270084_Params[35].Value = v_para.TotalNum;
            FTSP270084_Params[36] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType); //状态
            FTSP270084_Params[36].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            FTSP270084_Params[36].Value = v_para.Status;
            FTSP270084_Params[37] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType); //排序
            FTSP270084_Params[37].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            FTSP270084_Params[37].Value = v_para.SortID;
            // Slot 38 is the last of the 39 in this array. Adding a field means enlarging this
            // array and the 40-slot arrays below by the same amount, or CopyTo will throw for lack
            // of room.
            FTSP270084_Params[38] = new SqlParameter("@OriSizeCodeID", v_para.ParaDescription["OriSizeCodeID", ParameterDirection.Input].DataType); //原始尺码组ID
            FTSP270084_Params[38].Direction = v_para.ParaDescription["OriSizeCodeID", ParameterDirection.Input].IoType;
            FTSP270084_Params[38].Value = v_para.OriSizeCodeID;
            #endregion

            // The two branches build the same 40-slot array; they differ only in which access
            // component runs FTSP_270084 and in what that component hands back.
            if (m_InsertFlag)
            {
                //插入数据
                var FTSP270084_ReturnParams = new SqlParameter[40];
                // CopyTo with offset 1 puts the 39 input slots at indices 1 to 39, leaving index 0
                // free. The Length check is always true here, because the array above is created
                // with 39 slots.
                if (FTSP270084_Params.Length > 0) FTSP270084_Params.CopyTo(FTSP270084_ReturnParams, 1);
                // Slot 0 is an int ReturnValue parameter named @tradesysreturn, which receives the
                // procedure's RETURN value. This method does not read that value; the access
                // component receives it together with the other parameters.
                FTSP270084_ReturnParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                FTSP270084_ReturnParams[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // On the insert path, the query access component's Run returns a DataTable,
                    // which becomes the result's table, and it fills the error hashtable through
                    // ref.
                    m_returnValue_DataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270084", FTSP270084_ReturnParams, v_connection, v_transaction, ref m_returnerrormessage_Hashtable);
                }
                catch (Exception e)
                {
                    // Any exception from the access call is caught, not rethrown. The caller
                    // learns of it only through the result and its message, and the transaction is
                    // rolled back below.
                    m_iSuccess = false;
                    m_strMessage = e.Message;
                }
            }
            else
            {
                //编辑数据
                var FTSP270084_ReturnParams = new SqlParameter[40];
                // The edit path builds the same layout: 39 parameters shifted into slots 1 to 39,
                // with the ReturnValue parameter in slot 0.
                if (FTSP270084_Params.Length > 0) FTSP270084_Params.CopyTo(FTSP270084_ReturnParams, 1);
                FTSP270084_ReturnParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                FTSP270084_ReturnParams[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit access component returns only a hashtable, so on this path the
                    // result's DataTable stays the empty table created at the start.
                    m_returnerrormessage_Hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270084", FTSP270084_ReturnParams, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    m_iSuccess = false;
                    m_strMessage = e.Message;
                }
            }

            // Success, message, table and hashtable are bundled into one CRunReturn. The rollback
            // test below reads IsSuccess from this object rather than m_iSuccess directly.
            EvlaRa.DataLib.CRunReturn result = new EvlaRa.DataLib.CRunReturn(m_iSuccess, m_strMessage, m_returnValue_DataTable, m_returnerrormessage_Hashtable);
            //出现错误，事务回滚
            if (!result.IsSuccess)
            {
                // Rolls back only when a transaction was passed and is still live.
                // SqlTransaction.Connection is null once the transaction has been committed or
                // rolled back, so this check avoids a second Rollback, which would throw. This
                // undoes everything done on the caller's transaction, not just this procedure's
                // work.
                if (v_transaction != null && v_transaction.Connection != null) v_transaction.Rollback();
            }

            // After a failure the transaction is already rolled back, so a caller holding it must
            // not commit it; Commit on a finished SqlTransaction throws InvalidOperationException.
            return result;
        }

        /// <summary>
        /// Run（执行业务逻辑）
        /// </summary>
        /// <param name="v_para">调用参数，详见定义</param>
        /// <returns>执行结果</returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270095 v_para)
        {
            // Uses its own connection, built from the platform environment's current connection
            // string, and its own transaction. The using block disposes the connection on every
            // exit, including returns and exceptions.
            using (var connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                //打开数据库连接
                connection.Open();

                //开启事务
                var transaction = connection.BeginTransaction();

                //执行。
                var result = this.Run(v_para, connection, transaction);

                //提交
                if (result.IsSuccess)
                {
                    // Commits only on success. On failure the three-argument overload has already
                    // rolled back, so nothing is left to do here. If that overload throws instead,
                    // neither Commit nor Rollback runs here; the pending transaction ends when the
                    // connection is closed on dispose, and SqlConnection rolls back pending
                    // transactions on close.
                    transaction.Commit();
                }

                // Returning inside using disposes the connection after the result is built. The
                // result's DataTable and hashtable are in-memory objects, so they stay usable
                // after the connection is gone.
                return result;
            }
        }

        /// <summary>
        /// Run（执行业务逻辑）
        /// </summary>
        /// <param name="v_para">调用参数，详见定义</param>
        /// <param name="v_connection">执行时连接对象</param>
        /// <param name="v_transaction">执行时采用的事务对象</param>
        /// <returns>执行结果</returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270095 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            #region 数据变量定义
            // As in the overload above, only EditMode 0 sets this flag and selects the insert
            // access component.
            bool m_InsertFlag = false; //插入数据标志
            // Stays empty unless the insert path assigns the table the query access component
            // returns.
            DataTable m_returnValue_DataTable = new DataTable(); //返回DataTable结果
            Hashtable m_returnerrormessage_Hashtable = new Hashtable(); //错误消息Hashtable
            //错误标记
            bool m_iSuccess = true;
            // Stays empty on success; after a failure it holds the caught exception's message.
            string m_strMessage = "";

            //参数数组
            SqlParameter[] FTSP270095_Params = new SqlParameter[7];
            // EditMode 0 means insert; any other value edits. EditMode is also passed as @EditMode
            // in slot 0, so the procedure sees the same mode.
            if (v_para.EditMode == 0) m_InsertFlag = true; //当前为插入数据操作

            // Types and directions come from v_para.ParaDescription by name, the same as for
            // FTSP_270084. Only the value comes from the field on v_para.
            FTSP270095_Params[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType); //编辑模式
            FTSP270095_Params[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            FTSP270095_Params[0].Value = v_para.EditMode;
            // ID is described as InputOutput; the other six entries are Input.
            FTSP270095_Params[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType); //单据ID
            FTSP270095_Params[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            FTSP270095_Params[1].Value = v_para.ID;
            FTSP270095_Params[2] = new SqlParameter("@KindID", v_para.ParaDescription["KindID", ParameterDirection.Input].DataType); //规则类型ID
            FTSP270095_Params[2].Direction = v_para.ParaDescription["KindID", ParameterDirection.Input].IoType;
            FTSP270095_Params[2].Value = v_para.KindID;
            FTSP270095_Params[3] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType); //字段名称
            FTSP270095_Params[3].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            FTSP270095_Params[3].Value = v_para.FieldName;
            FTSP270095_Params[4] = new SqlParameter("@FieldValue", v_para.ParaDescription["FieldValue", ParameterDirection.Input].DataType); //字段值
            FTSP270095_Params[4].Direction = v_para.ParaDescription["FieldValue", ParameterDirection.Input].IoType;
            FTSP270095_Params[4].Value = v_para.FieldValue;
            FTSP270095_Params[5] = new SqlParameter("@ImageIndex", v_para.ParaDescription["ImageIndex", ParameterDirection.Input].DataType); //明细图片图标索引
            FTSP270095_Params[5].Direction = v_para.ParaDescription["ImageIndex", ParameterDirection.Input].IoType;
            FTSP270095_Params[5].Value = v_para.ImageIndex;
            FTSP270095_Params[6] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType); //状态 1 有效 0删除
            FTSP270095_Params[6].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            // Status is the seventh and last input, at slot 6 of this 7-slot array.
            FTSP270095_Params[6].Value = v_para.Status;
            #endregion

            // Both branches build the same 8-slot array and call FTSP_270095; only the access
            // component and the returned data differ.
            if (m_InsertFlag)
            {
                //插入数据
                var FTSP270095_ReturnParams = new SqlParameter[8];
                // The 7 inputs land in slots 1 to 7, and slot 0 is filled next. The Length check
                // always passes for this fixed 7-slot array.
                if (FTSP270095_Params.Length > 0) FTSP270095_Params.CopyTo(FTSP270095_ReturnParams, 1);
                FTSP270095_ReturnParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                // The @tradesysreturn ReturnValue parameter in slot 0 receives the procedure's
                // RETURN value; this method does not read it.
                FTSP270095_ReturnParams[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // On the insert path, the result's table is whatever the query access
                    // component returns, and the error hashtable is filled through ref.
                    m_returnValue_DataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270095", FTSP270095_ReturnParams, v_connection, v_transaction, ref m_returnerrormessage_Hashtable);
                }
                catch (Exception e)
                {
                    // A failed call is recorded, not rethrown, and triggers the rollback below.
                    m_iSuccess = false;
                    m_strMessage = e.Message;
                }
            }
            else
            {
                //编辑数据
                var FTSP270095_ReturnParams = new SqlParameter[8];
                if (FTSP270095_Params.Length > 0) FTSP270095_Params.CopyTo(FTSP270095_ReturnParams, 1);
                FTSP270095_ReturnParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                FTSP270095_ReturnParams[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // On the edit path, the returned hashtable replaces the empty one, and the
                    // DataTable stays empty.
                    m_returnerrormessage_Hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270095", FTSP270095_ReturnParams, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    m_iSuccess = false;
                    m_strMessage = e.Message;
                }
            }

            // The rollback below is driven by IsSuccess on this bundled result.
            EvlaRa.DataLib.CRunReturn result = new EvlaRa.DataLib.CRunReturn(m_iSuccess, m_strMessage, m_returnValue_DataTable, m_returnerrormessage_Hashtable);
            //出现错误，事务回滚
            if (!result.IsSuccess)
            {
                // Skipped when no transaction was passed or when it is already finished, because
                // its Connection is then null. Otherwise the whole caller transaction is undone.
                if (v_transaction != null && v_transaction.Connection != null) v_transaction.Rollback();
            }

            return result;
        }

        /// <summary>
        /// Run（执行业务逻辑）
        /// </summary>
        /// <param name="v_para">调用参数，详见定义</param>
        /// <returns>执行结果</returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270100 v_para)
        {
            // Same wrapper shape as for CPara_270095: own connection and transaction, commit on
            // success, dispose on exit.
            using (var connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                //打开数据库连接
                connection.Open();

                //开启事务
                var transaction = connection.BeginTransaction();

                //执行。
                var result = this.Run(v_para, connection, transaction);

                //提交
                if (result.IsSuccess)
                {
                    // Failure needs no handling here, because the inner overload has already
                    // rolled back.
                    transaction.Commit();
                }

                return result;
            }
        }

        /// <summary>
        /// Run（执行业务逻辑）
        /// </summary>
        /// <param name="v_para">调用参数，详见定义</param>
        /// <param name="v_connection">执行时连接对象</param>
        /// <param name="v_transaction">执行时采用的事务对象</param>
        /// <returns>执行结果</returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270100 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            #region 数据变量定义
            // No branch in this overload assigns this table, so the result always carries an empty
            // DataTable.
            DataTable m_returnValue_DataTable = new DataTable(); //返回DataTable结果
            Hashtable m_returnerrormessage_Hashtable = new Hashtable(); //错误消息Hashtable
            //错误标记
            bool m_iSuccess = true;
            // Empty unless the edit access call throws.
            string m_strMessage = "";

            //参数数组
            SqlParameter[] FTSP270100_Params = new SqlParameter[2];

            // There is no EditMode or ID here; the procedure receives just BillID and ModuleID,
            // with types and directions from ParaDescription.
            FTSP270100_Params[0] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType); //单据ID
            FTSP270100_Params[0].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            FTSP270100_Params[0].Value = v_para.BillID;
            FTSP270100_Params[1] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType); //模块ID
            FTSP270100_Params[1].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            FTSP270100_Params[1].Value = v_para.ModuleID;

            #endregion

            //编辑数据
            var FTSP270100_ReturnParams = new SqlParameter[3];
            // The 2 inputs go to slots 1 and 2 of the 3-slot array; slot 0 is filled next.
            if (FTSP270100_Params.Length > 0) FTSP270100_Params.CopyTo(FTSP270100_ReturnParams, 1);
            FTSP270100_ReturnParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            // Slot 0 receives the procedure's RETURN value under @tradesysreturn; it is not read
            // here.
            FTSP270100_ReturnParams[0].Direction = ParameterDirection.ReturnValue;

            try
            {
                // With no insert mode, FTSP_270100 always runs through the edit access component,
                // and its returned hashtable becomes the result's error table.
                m_returnerrormessage_Hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270100", FTSP270100_ReturnParams, v_connection, v_transaction);
            }
            catch (Exception e)
            {
                // The exception message becomes the result's message, and the failure triggers the
                // rollback below.
                m_iSuccess = false;
                m_strMessage = e.Message;
            }


            // The result combines the outcome with the always-empty table and the edit component's
            // hashtable.
            EvlaRa.DataLib.CRunReturn result = new EvlaRa.DataLib.CRunReturn(m_iSuccess, m_strMessage, m_returnValue_DataTable, m_returnerrormessage_Hashtable);
            //出现错误，事务回滚
            if (!result.IsSuccess)
            {
                // Rolls back only a live, caller-supplied transaction; one already finished has a
                // null Connection.
                if (v_transaction != null && v_transaction.Connection != null) v_transaction.Rollback();
            }

            // A failed result means the caller's transaction is already rolled back.
            return result;
        }

        /// <summary>
        /// Run（执行业务逻辑）
        /// </summary>
        /// <param name="v_para">调用参数，详见定义</param>
        /// <returns>执行结果</returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270102 v_para)
        {
            // Wraps the CPara_270102 overload in its own connection and transaction.
            using (var connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                //打开数据库连接
                connection.Open();

                //开启事务
                var transaction = connection.BeginTransaction();

                //执行。
                var result = this.Run(v_para, connection, transaction);

                //提交
                if (result.IsSuccess)
                {
                    // Commit happens only on success; the failure path was rolled back inside the
                    // three-argument overload.
                    transaction.Commit();
                }

                // The connection is disposed after this return, but the result is already complete
                // in memory.
                return result;
            }
        }

        /// <summary>
        /// Run（执行业务逻辑）
        /// </summary>
        /// <param name="v_para">调用参数，详见定义</param>
        /// <param name="v_connection">执行时连接对象</param>
        /// <param name="v_transaction">执行时采用的事务对象</param>
        /// <returns>执行结果</returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270102 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            #region 数据变量定义
            // Set only when EditMode is 0, which routes FTSP_270102 through the insert access
            // component.
            bool m_InsertFlag = false; //插入数据标志
            // This table is replaced only on the insert path; otherwise it stays empty.
            DataTable m_returnValue_DataTable = new DataTable(); //返回DataTable结果
            Hashtable m_returnerrormessage_Hashtable = new Hashtable(); //错误消息Hashtable
            //错误标记
            bool m_iSuccess = true;
            // Empty unless the access call throws.
            string m_strMessage = "";

            //参数数组
            SqlParameter[] FTSP270102_Params = new SqlParameter[9];
            // EditMode 0 selects insert; any other value edits, and the mode is also sent to the
            // procedure in slot 0.
            if (v_para.EditMode == 0) m_InsertFlag = true; //当前为插入数据操作

            FTSP270102_Params[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType); //EditMode
            FTSP270102_Params[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            FTSP270102_Params[0].Value = v_para.EditMode;
            // As with the other procedures, ID is described as InputOutput; the other eight
            // entries are Input.
            FTSP270102_Params[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType); //ID
            FTSP270102_Params[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            FTSP270102_Params[1].Value = v_para.ID;
            FTSP270102_Params[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType); //模块ID
            FTSP270102_Params[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            FTSP270102_Params[2].Value = v_para.ModuleID;
            FTSP270102_Params[3] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType); //BillID
            FTSP270102_Params[3].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            FTSP270102_Params[3].Value = v_para.BillID;
            // ProductGuid, Size and BarCode are passed exactly as set on v_para. This method does
            // not validate or format them.
            FTSP270102_Params[4] = new SqlParameter("@ProductGuid", v_para.ParaDescription["ProductGuid", ParameterDirection.Input].DataType); //ProductGuid
            FTSP270102_Params[4].Direction = v_para.ParaDescription["ProductGuid", ParameterDirection.Input].IoType;
            FTSP270102_Params[4].Value = v_para.ProductGuid;
            FTSP270102_Params[5] = new SqlParameter("@Size", v_para.ParaDescription["Size", ParameterDirection.Input].DataType); //Size
            FTSP270102_Params[5].Direction = v_para.ParaDescription["Size", ParameterDirection.Input].IoType;
            FTSP270102_Params[5].Value = v_para.Size;
            FTSP270102_Params[6] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType); //BarCode
            FTSP270102_Params[6].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
            FTSP270102_Params[6].Value = v_para.BarCode;
            FTSP270102_Params[7] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType); //Status
            FTSP270102_Params[7].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            FTSP270102_Params[7].Value = v_para.Status;
            // SortID is the ninth and last input, at slot 8. Adding a parameter means enlarging
            // this array and both 10-slot arrays below.
            FTSP270102_Params[8] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType); //SortID
            FTSP270102_Params[8].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            FTSP270102_Params[8].Value = v_para.SortID;
            #endregion

            // Both branches build the same 10-slot array for FTSP_270102; they differ only in the
            // access component and what it returns.
            if (m_InsertFlag)
            {
                //插入数据
                var FTSP270102_ReturnParams = new SqlParameter[10];
                // Nine inputs go to slots 1 to 9, with slot 0 reserved for the ReturnValue
                // parameter set next.
                if (FTSP270102_Params.Length > 0) FTSP270102_Params.CopyTo(FTSP270102_ReturnParams, 1);
                FTSP270102_ReturnParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                FTSP270102_ReturnParams[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The query access component returns the table for the result and fills the
                    // error hashtable through ref.
                    m_returnValue_DataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270102", FTSP270102_ReturnParams, v_connection, v_transaction, ref m_returnerrormessage_Hashtable);
                }
                catch (Exception e)
                {
                    // A failure here is recorded, not rethrown, and causes the rollback below.
                    m_iSuccess = false;
                    m_strMessage = e.Message;
                }
            }
            else
            {
                //编辑数据
                var FTSP270102_ReturnParams = new SqlParameter[10];
                // The edit path builds the same layout: nine inputs in slots 1 to 9, with the
                // ReturnValue parameter at slot 0.
                if (FTSP270102_Params.Length > 0) FTSP270102_Params.CopyTo(FTSP270102_ReturnParams, 1);
                FTSP270102_ReturnParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                FTSP270102_ReturnParams[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit access component supplies only the hashtable, so the result's
                    // DataTable stays empty.
                    m_returnerrormessage_Hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270102", FTSP270102_ReturnParams, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    m_iSuccess = false;
                    m_strMessage = e.Message;
                }
            }

            // IsSuccess on this bundled result decides whether the transaction is rolled back.
            EvlaRa.DataLib.CRunReturn result = new EvlaRa.DataLib.CRunReturn(m_iSuccess, m_strMessage, m_returnValue_DataTable, m_returnerrormessage_Hashtable);
            //出现错误，事务回滚
            if (!result.IsSuccess)
            {
                // Skipped for a null or already finished transaction. Otherwise all work on the
                // caller's transaction is undone, not just this procedure's.
                if (v_transaction != null && v_transaction.Connection != null) v_transaction.Rollback();
            }

            return result;
        }

        /// <summary>
        /// Run（执行业务逻辑）
        /// </summary>
        /// <param name="v_para">调用参数，详见定义</param>
        /// <returns>执行结果</returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270103 v_para)
        {
            // Opens its own connection and transaction and hands them to the three-argument Run
            // that takes a CPara_270103, chosen by overload resolution on v_para's type.
            using (var connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                //打开数据库连接
                connection.Open();

                //开启事务
                var transaction = connection.BeginTransaction();

                //执行。
                var result = this.Run(v_para, connection, transaction);

                //提交
                if (result.IsSuccess)
                {
                    // Commits only when that overload reports success. Otherwise the transaction
                    // is left to that overload's outcome, and any pending transaction is rolled
                    // back when the connection closes on dispose.
                    transaction.Commit();
                }

                // The result is returned after the connection is disposed, so any table it carries
                // is already fully loaded.
                return result;
            }
        }
        #endregion
    }
}
