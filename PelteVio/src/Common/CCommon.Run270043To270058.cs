/*
 * Runs numbered stored procedures for CCommon, one pair of Run overloads per parameter type. Each
 * three-argument Run copies the fields of its parameter object into SqlParameters, taking each
 * one's SQL type and direction from the object's ParaDescription. It then puts an integer
 * return-value parameter in front and calls the procedure through the query accessor when EditMode
 * is 0, or through the edit accessor otherwise. An exception from that call becomes a failed
 * CRunReturn carrying its message, and the caller's transaction is rolled back. Each one-argument
 * Run opens its own connection and transaction from the current environment's connection string,
 * delegates to the three-argument form and commits only on success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Common
{
    /// <summary>
    /// 功能描述：
    /// 功能编号：W27004305001002
    /// 功能名称：新增项目
    /// 编写日期：2011-07-20 19:40:41
    /// 功能密级：秘密
    /// 文件路径：code/W27004305001002.cs	 
    /// 类 库 名：PelteVio\Common
    /// </summary>
    public partial class CCommon
    {
        /// <summary>
        /// 功能描述：根据编辑模式,调用增删改三个存储过程或业务流程
        /// 功能编号：W27004305001002
        /// </summary>
        /// <param name="v_para">界面表示层传入的参数对象(传值)
        /// <see cref="CPara_270043"/></param>
        /// <param name="v_connection">数据库连接对象(传址)</param>
        /// <param name="v_transaction">数据库事务对象(传址)</param>
        /// <returns>返回执行结果对象
        /// <see cref="EvlaRa.DataLib.CRunReturn"/></returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270043 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //步骤1取得当前功能调用模式
            bool _BIsQuery = false;
            // Stays an empty table unless the query path succeeds; the edit path never fills it,
            // so an edit returns an empty DataTable in its result.
            DataTable _DataTableResult = new DataTable();
            // The query accessor receives this by ref and may replace it, and the edit accessor's
            // return value replaces it outright; if the accessor throws before assigning, the
            // empty table created here is what the result carries.
            Hashtable _Hashtable = new Hashtable();

            //执行结果状态：true为成功，false为失败
            bool _BSign = true;

            //执行失败时返回的异常信息
            string _ErrText = "";

            // Eighteen fields are sent to FTSP_270043, and their order here becomes positions 1 to
            // 18 of the final array, because position 0 is reserved for the return-value
            // parameter.
            SqlParameter[] tmpParas = new SqlParameter[18];

            // Only EditMode 0 selects the query path; every other value, negative ones included,
            // goes through the edit accessor, and the same value also reaches the procedure as
            // @EditMode.
            if (v_para.EditMode == 0)
            {
                _BIsQuery = true;
            }


            // Each parameter takes its SqlDbType from the ParaDescription entry found by name and
            // direction, and its actual Direction from that entry's IoType. The direction in the
            // lookup is only part of the key. All parameter building sits outside any try, so a
            // failing lookup throws to the caller instead of producing a failed CRunReturn, and no
            // rollback happens here.
            tmpParas[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            tmpParas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            tmpParas[0].Value = v_para.EditMode;

            // @ID is the one field here looked up under InputOutput rather than Input, so its
            // description entry must be registered under that direction.
            tmpParas[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            tmpParas[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            tmpParas[1].Value = v_para.ID;

            tmpParas[2] = new SqlParameter("@MainID", v_para.ParaDescription["MainID", ParameterDirection.Input].DataType);
            tmpParas[2].Direction = v_para.ParaDescription["MainID", ParameterDirection.Input].IoType;
            tmpParas[2].Value = v_para.MainID;

            tmpParas[3] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            tmpParas[3].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            tmpParas[3].Value = v_para.SchemeID;

            tmpParas[4] = new SqlParameter("@FuncID", v_para.ParaDescription["FuncID", ParameterDirection.Input].DataType);
            tmpParas[4].Direction = v_para.ParaDescription["FuncID", ParameterDirection.Input].IoType;
            tmpParas[4].Value = v_para.FuncID;

            tmpParas[5] = new SqlParameter("@FormTag", v_para.ParaDescription["FormTag", ParameterDirection.Input].DataType);
            tmpParas[5].Direction = v_para.ParaDescription["FormTag", ParameterDirection.Input].IoType;
            tmpParas[5].Value = v_para.FormTag;

            tmpParas[6] = new SqlParameter("@ControlName", v_para.ParaDescription["ControlName", ParameterDirection.Input].DataType);
            tmpParas[6].Direction = v_para.ParaDescription["ControlName", ParameterDirection.Input].IoType;
            tmpParas[6].Value = v_para.ControlName;

            tmpParas[7] = new SqlParameter("@FormName", v_para.ParaDescription["FormName", ParameterDirection.Input].DataType);
            tmpParas[7].Direction = v_para.ParaDescription["FormName", ParameterDirection.Input].IoType;
            tmpParas[7].Value = v_para.FormName;

            tmpParas[8] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
            tmpParas[8].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            tmpParas[8].Value = v_para.FieldName;

            tmpParas[9] = new SqlParameter("@FieldDesc", v_para.ParaDescription["FieldDesc", ParameterDirection.Input].DataType);
            tmpParas[9].Direction = v_para.ParaDescription["FieldDesc", ParameterDirection.Input].IoType;
            tmpParas[9].Value = v_para.FieldDesc;

            tmpParas[10] = new SqlParameter("@IsVisible", v_para.ParaDescription["IsVisible", ParameterDirection.Input].DataType);
            tmpParas[10].Direction = v_para.ParaDescription["IsVisible", ParameterDirection.Input].IoType;
            tmpParas[10].Value = v_para.IsVisible;

            tmpParas[11] = new SqlParameter("@IsReadOnly", v_para.ParaDescription["IsReadOnly", ParameterDirection.Input].DataType);
            tmpParas[11].Direction = v_para.ParaDescription["IsReadOnly", ParameterDirection.Input].IoType;
            tmpParas[11].Value = v_para.IsReadOnly;

            tmpParas[12] = new SqlParameter("@Row", v_para.ParaDescription["Row", ParameterDirection.Input].DataType);
            tmpParas[12].Direction = v_para.ParaDescription["Row", ParameterDirection.Input].IoType;
            tmpParas[12].Value = v_para.Row;

            tmpParas[13] = new SqlParameter("@Col", v_para.ParaDescription["Col", ParameterDirection.Input].DataType);
            tmpParas[13].Direction = v_para.ParaDescription["Col", ParameterDirection.Input].IoType;
            tmpParas[13].Value = v_para.Col;

            tmpParas[14] = new SqlParameter("@RowSpan", v_para.ParaDescription["RowSpan", ParameterDirection.Input].DataType);
            tmpParas[14].Direction = v_para.ParaDescription["RowSpan", ParameterDirection.Input].IoType;
            tmpParas[14].Value = v_para.RowSpan;

            tmpParas[15] = new SqlParameter("@ColSpan", v_para.ParaDescription["ColSpan", ParameterDirection.Input].DataType);
            tmpParas[15].Direction = v_para.ParaDescription["ColSpan", ParameterDirection.Input].IoType;
            tmpParas[15].Value = v_para.ColSpan;

            tmpParas[16] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            tmpParas[16].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            tmpParas[16].Value = v_para.SortID;

            tmpParas[17] = new SqlParameter("@ApprovedEdit", v_para.ParaDescription["ApprovedEdit", ParameterDirection.Input].DataType);
            tmpParas[17].Direction = v_para.ParaDescription["ApprovedEdit", ParameterDirection.Input].IoType;
            // This last field fills index 17, the final slot of the eighteen-slot array. Adding a
            // field means enlarging this array and both nineteen-slot arrays below by the same
            // amount.
            tmpParas[17].Value = v_para.ApprovedEdit;

            //步骤2 调用业务层的实现类，进行操作
            if (_BIsQuery)
            {
                //当前查询功能模式，调用查询存储过程
                try
                {
                    //取得param数组
                    var p = new SqlParameter[19];
                    // Copying from index 1 shifts every field one place right: tmpParas[0]
                    // (@EditMode) lands in p[1] and tmpParas[17] (@ApprovedEdit) in p[18], leaving
                    // p[0] free. The length check always passes for this fixed-size array.
                    if (tmpParas.Length > 0)
                    {
                        tmpParas.CopyTo(p, 1);
                    }

                    // Slot 0 gets an integer ReturnValue parameter, which ADO.NET fills with the
                    // procedure's RETURN status. It is created after the copy, which only writes
                    // indexes 1 and up.
                    p[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    p[0].Direction = ParameterDirection.ReturnValue;

                    // The query accessor returns the result set as a DataTable and can pass
                    // further values back through the ref Hashtable. The caller's connection and
                    // transaction are passed on, so the query runs inside that transaction.
                    _DataTableResult = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270043", p, v_connection, v_transaction, ref _Hashtable);

                }
                catch (Exception e)
                {
                    // Any exception from the accessor becomes a failed result that keeps only the
                    // message text; the exception object and its stack trace are dropped.
                    _BSign = false;
                    _ErrText = e.Message;
                }
            }
            else
            {
                //调用增、删、改存储过程
                SqlParameter[] tmpEdittParas = new SqlParameter[19];
                // The edit path makes the same one-place shift into its own nineteen-slot array,
                // so tmpParas[0] goes to tmpEdittParas[1] and tmpParas[17] goes to
                // tmpEdittParas[18].
                if (tmpParas.Length > 0)
                {
                    tmpParas.CopyTo(tmpEdittParas, 1);
                }

                // As on the query path, slot 0 is filled after the copy with the integer
                // return-value parameter.
                tmpEdittParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                tmpEdittParas[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit accessor returns a Hashtable that replaces the empty one made at
                    // the start; no DataTable comes out of this path.
                    _Hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270043", tmpEdittParas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    // Failure is recorded as on the query path, and _Hashtable then keeps its
                    // initial empty instance.
                    _BSign = false;
                    _ErrText = e.Message;
                }
            }

            //步骤3 组装返回对象
            // 组装返回对象
            EvlaRa.DataLib.CRunReturn _RR = new EvlaRa.DataLib.CRunReturn(
                _BSign,
                _ErrText,
                _DataTableResult,
                _Hashtable);


            // 回滚数据库
            if (!_RR.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Rolls back the caller's transaction on failure. SqlTransaction.Connection is
                // null once a transaction has been committed or rolled back, so this check skips a
                // transaction that has already finished. A successful result is never committed
                // here; that is left to whoever owns the transaction.
                v_transaction.Rollback();
            }


            // The result carries both the DataTable and the Hashtable whichever path ran, so
            // callers read the one that matches EditMode.
            return _RR;
        }

        /// <summary>
        /// 功能描述：执行数据操作
        /// 功能编号：W27004805001008
        /// </summary>
        /// <param name="v_para">界面表示层传入的参数对象(传值)
        /// <see cref="CPara_270044"/></param>
        /// <returns>返回业务层执行结果对象
        /// <see cref="EvlaRa.DataLib.CRunReturn"/></returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270044 v_para)
        {
            // Each call opens a new connection from the connection string the environment
            // singleton currently holds. The using block disposes it whether the method returns or
            // throws.
            using (var _connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Open and BeginTransaction are outside any try, so a connection failure throws to
                // the caller rather than coming back as a failed CRunReturn.
                _connection.Open();
                // This transaction is handed to the three-argument overload, so every statement
                // that overload runs belongs to it.
                var _transaction = _connection.BeginTransaction();

                // Delegates to the three-argument overload, which rolls back on failure itself, so
                // this method only has to decide whether to commit.
                var _rr = Run(v_para, _connection, _transaction);

                if (_rr.IsSuccess)
                {
                    // Commits only on success; after a failure the inner call has already rolled
                    // back, so nothing further is done here.
                    _transaction.Commit();
                }

                // Returned from inside the using block, so the connection is disposed only after
                // the commit decision has been made.
                return _rr;
            }
        }

        /// <summary>
        /// 功能描述：根据编辑模式,调用增删改三个存储过程或业务流程
        /// 功能编号：W27004805001008
        /// </summary>
        /// <param name="v_para">界面表示层传入的参数对象(传值)
        /// <see cref="CPara_270044"/></param>
        /// <param name="v_connection">数据库连接对象(传址)</param>
        /// <param name="v_transaction">数据库事务对象(传址)</param>
        /// <returns>返回执行结果对象
        /// <see cref="EvlaRa.DataLib.CRunReturn"/></returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270044 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //步骤1取得当前功能调用模式
            bool _BIsQuery = false;
            // Same roles as in the FTSP_270043 overload: the table is filled only by a successful
            // query, and the Hashtable by whichever accessor runs.
            DataTable _DataTableResult = new DataTable();
            Hashtable _Hashtable = new Hashtable();

            // Twenty-one fields are sent to FTSP_270044. They are the FTSP_270043 set minus Row,
            // Col, RowSpan and ColSpan, plus Field, IsCount, IsHide, IsMove, IsSort, IsSize and
            // Width.
            SqlParameter[] tmpParas = new SqlParameter[21];

            // As elsewhere, EditMode 0 is the only value that takes the query path.
            if (v_para.EditMode == 0)
            {
                _BIsQuery = true;
            }


            tmpParas[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            tmpParas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            tmpParas[0].Value = v_para.EditMode;

            // @ID is again looked up under InputOutput, unlike the other fields.
            tmpParas[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            tmpParas[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            tmpParas[1].Value = v_para.ID;

            tmpParas[2] = new SqlParameter("@MainID", v_para.ParaDescription["MainID", ParameterDirection.Input].DataType);
            tmpParas[2].Direction = v_para.ParaDescription["MainID", ParameterDirection.Input].IoType;
            tmpParas[2].Value = v_para.MainID;

            tmpParas[3] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            tmpParas[3].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            tmpParas[3].Value = v_para.SchemeID;

            tmpParas[4] = new SqlParameter("@FuncID", v_para.ParaDescription["FuncID", ParameterDirection.Input].DataType);
            tmpParas[4].Direction = v_para.ParaDescription["FuncID", ParameterDirection.Input].IoType;
            tmpParas[4].Value = v_para.FuncID;

            tmpParas[5] = new SqlParameter("@FormTag", v_para.ParaDescription["FormTag", ParameterDirection.Input].DataType);
            tmpParas[5].Direction = v_para.ParaDescription["FormTag", ParameterDirection.Input].IoType;
            tmpParas[5].Value = v_para.FormTag;

            tmpParas[6] = new SqlParameter("@ControlName", v_para.ParaDescription["ControlName", ParameterDirection.Input].DataType);
            tmpParas[6].Direction = v_para.ParaDescription["ControlName", ParameterDirection.Input].IoType;
            tmpParas[6].Value = v_para.ControlName;

            tmpParas[7] = new SqlParameter("@FormName", v_para.ParaDescription["FormName", ParameterDirection.Input].DataType);
            tmpParas[7].Direction = v_para.ParaDescription["FormName", ParameterDirection.Input].IoType;
            tmpParas[7].Value = v_para.FormName;

            tmpParas[8] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
            tmpParas[8].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            tmpParas[8].Value = v_para.FieldName;

            tmpParas[9] = new SqlParameter("@FieldDesc", v_para.ParaDescription["FieldDesc", ParameterDirection.Input].DataType);
            tmpParas[9].Direction = v_para.ParaDescription["FieldDesc", ParameterDirection.Input].IoType;
            tmpParas[9].Value = v_para.FieldDesc;

            // @Field is separate from @FieldName above; each is looked up under its own name, so
            // ParaDescription needs an entry for both.
            tmpParas[10] = new SqlParameter("@Field", v_para.ParaDescription["Field", ParameterDirection.Input].DataType);
            tmpParas[10].Direction = v_para.ParaDescription["Field", ParameterDirection.Input].IoType;
            tmpParas[10].Value = v_para.Field;

            tmpParas[11] = new SqlParameter("@IsVisible", v_para.ParaDescription["IsVisible", ParameterDirection.Input].DataType);
            tmpParas[11].Direction = v_para.ParaDescription["IsVisible", ParameterDirection.Input].IoType;
            tmpParas[11].Value = v_para.IsVisible;

            tmpParas[12] = new SqlParameter("@IsCount", v_para.ParaDescription["IsCount", ParameterDirection.Input].DataType);
            tmpParas[12].Direction = v_para.ParaDescription["IsCount", ParameterDirection.Input].IoType;
            tmpParas[12].Value = v_para.IsCount;

            tmpParas[13] = new SqlParameter("@IsReadOnly", v_para.ParaDescription["IsReadOnly", ParameterDirection.Input].DataType);
            tmpParas[13].Direction = v_para.ParaDescription["IsReadOnly", ParameterDirection.Input].IoType;
            tmpParas[13].Value = v_para.IsReadOnly;

            tmpParas[14] = new SqlParameter("@IsHide", v_para.ParaDescription["IsHide", ParameterDirection.Input].DataType);
            tmpParas[14].Direction = v_para.ParaDescription["IsHide", ParameterDirection.Input].IoType;
            tmpParas[14].Value = v_para.IsHide;

            tmpParas[15] = new SqlParameter("@IsMove", v_para.ParaDescription["IsMove", ParameterDirection.Input].DataType);
            tmpParas[15].Direction = v_para.ParaDescription["IsMove", ParameterDirection.Input].IoType;
            tmpParas[15].Value = v_para.IsMove;

            tmpParas[16] = new SqlParameter("@IsSort", v_para.ParaDescription["IsSort", ParameterDirection.Input].DataType);
            tmpParas[16].Direction = v_para.ParaDescription["IsSort", ParameterDirection.Input].IoType;
            tmpParas[16].Value = v_para.IsSort;

            tmpParas[17] = new SqlParameter("@IsSize", v_para.ParaDescription["IsSize", ParameterDirection.Input].DataType);
            tmpParas[17].Direction = v_para.ParaDescription["IsSize", ParameterDirection.Input].IoType;
            tmpParas[17].Value = v_para.IsSize;

            tmpParas[18] = new SqlParameter("@Width", v_para.ParaDescription["Width", ParameterDirection.Input].DataType);
            tmpParas[18].Direction = v_para.ParaDescription["Width", ParameterDirection.Input].IoType;
            tmpParas[18].Value = v_para.Width;

            // Here @ApprovedEdit comes before @SortID, the reverse of the FTSP_270043 order, so
            // after the shift they sit at positions 20 and 21.
            tmpParas[19] = new SqlParameter("@ApprovedEdit", v_para.ParaDescription["ApprovedEdit", ParameterDirection.Input].DataType);
            tmpParas[19].Direction = v_para.ParaDescription["ApprovedEdit", ParameterDirection.Input].IoType;
            tmpParas[19].Value = v_para.ApprovedEdit;

            tmpParas[20] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            tmpParas[20].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            tmpParas[20].Value = v_para.SortID;

            //执行结果状态：true为成功，false为失败
            bool _BSign = true;

            //执行失败时返回的异常信息
            string _ErrText = "";

            //步骤2 调用业务层的实现类，进行操作
            if (_BIsQuery)
            {
                //当前查询功能模式，调用查询存储过程
                try
                {
                    //取得param数组
                    var p = new SqlParameter[22];
                    // tmpParas[0..20] land in p[1..21]; p has 22 slots, so the last field fills
                    // p[21] and p[0] stays free for the return value.
                    if (tmpParas.Length > 0)
                    {
                        tmpParas.CopyTo(p, 1);
                    }

                    // The return-value parameter is placed last into the free slot 0, as in the
                    // other overloads.
                    p[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    p[0].Direction = ParameterDirection.ReturnValue;

                    // Runs FTSP_270044 inside the caller's transaction and takes its result set as
                    // the table.
                    _DataTableResult = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270044", p, v_connection, v_transaction, ref _Hashtable);

                }
                catch (Exception e)
                {
                    // The message is kept and the method goes on to build a failed result and roll
                    // back.
                    _BSign = false;
                    _ErrText = e.Message;
                }
            }
            else
            {
                //调用增、删、改存储过程
                SqlParameter[] tmpEdittParas = new SqlParameter[22];
                if (tmpParas.Length > 0)
                {
                    // The same shift as the query path into a 22-slot edit array.
                    tmpParas.CopyTo(tmpEdittParas, 1);
                }

                tmpEdittParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                tmpEdittParas[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit accessor's Hashtable replaces the initial empty one; the DataTable
                    // stays empty.
                    _Hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270044", tmpEdittParas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    _BSign = false;
                    _ErrText = e.Message;
                }
            }

            //步骤3 组装返回对象
            // 组装返回对象
            EvlaRa.DataLib.CRunReturn _RR = new EvlaRa.DataLib.CRunReturn(
                _BSign,
                _ErrText,
                _DataTableResult,
                _Hashtable);


            // 回滚数据库
            if (!_RR.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // The rollback rule is the same as above: only on failure, and only while the
                // transaction still has a connection.
                v_transaction.Rollback();
            }


            // The caller decides on commit; this overload never commits.
            return _RR;
        }

        /// <summary>
        /// 功能描述：执行数据操作
        /// 功能编号：W27004805002002
        /// </summary>
        /// <param name="v_para">界面表示层传入的参数对象(传值)
        /// <see cref="CPara_270048"/></param>
        /// <returns>返回业务层执行结果对象
        /// <see cref="EvlaRa.DataLib.CRunReturn"/></returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270048 v_para)
        {
            // The wrapper for CPara_270048 follows the same pattern: a new connection from the
            // environment's current connection string, disposed by the using block.
            using (var _connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                _connection.Open();
                // A transaction is started here and passed down, so the procedure's work stays
                // uncommitted until the check below.
                var _transaction = _connection.BeginTransaction();

                // Delegates to the CPara_270048 overload, which rolls back on failure itself.
                var _rr = Run(v_para, _connection, _transaction);

                if (_rr.IsSuccess)
                {
                    // Commit happens only when the inner result reports success.
                    _transaction.Commit();
                }

                return _rr;
            }
        }

        /// <summary>
        /// 功能描述：根据编辑模式,调用增删改三个存储过程或业务流程
        /// 功能编号：W27004805002002
        /// </summary>
        /// <param name="v_para">界面表示层传入的参数对象(传值)
        /// <see cref="CPara_270048"/></param>
        /// <param name="v_connection">数据库连接对象(传址)</param>
        /// <param name="v_transaction">数据库事务对象(传址)</param>
        /// <returns>返回执行结果对象
        /// <see cref="EvlaRa.DataLib.CRunReturn"/></returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270048 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //步骤1取得当前功能调用模式
            bool _BIsQuery = false;
            DataTable _DataTableResult = new DataTable();
            Hashtable _Hashtable = new Hashtable();

            // Seventeen fields are sent to FTSP_270048. There is no MainID or FuncID, so @SchemeID
            // sits at index 2 here.
            SqlParameter[] tmpParas = new SqlParameter[17];

            if (v_para.EditMode == 0)
            {
                _BIsQuery = true;
            }


            tmpParas[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            tmpParas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            tmpParas[0].Value = v_para.EditMode;

            // @ID is looked up under InputOutput, as in the other overloads.
            tmpParas[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            tmpParas[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            tmpParas[1].Value = v_para.ID;

            tmpParas[2] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            tmpParas[2].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            tmpParas[2].Value = v_para.SchemeID;

            tmpParas[3] = new SqlParameter("@ProfitItemID", v_para.ParaDescription["ProfitItemID", ParameterDirection.Input].DataType);
            tmpParas[3].Direction = v_para.ParaDescription["ProfitItemID", ParameterDirection.Input].IoType;
            tmpParas[3].Value = v_para.ProfitItemID;

            tmpParas[4] = new SqlParameter("@IsHide", v_para.ParaDescription["IsHide", ParameterDirection.Input].DataType);
            tmpParas[4].Direction = v_para.ParaDescription["IsHide", ParameterDirection.Input].IoType;
            tmpParas[4].Value = v_para.IsHide;

            // @ItemNo and the nine other fields looked up under ReturnValue get only a type and a
            // direction from their entries. No Value is assigned here, so they go out with the
            // SqlParameter default.
            tmpParas[5] = new SqlParameter("@ItemNo", v_para.ParaDescription["ItemNo", ParameterDirection.ReturnValue].DataType);
            tmpParas[5].Direction = v_para.ParaDescription["ItemNo", ParameterDirection.ReturnValue].IoType;

            tmpParas[6] = new SqlParameter("@ItemName", v_para.ParaDescription["ItemName", ParameterDirection.ReturnValue].DataType);
            tmpParas[6].Direction = v_para.ParaDescription["ItemName", ParameterDirection.ReturnValue].IoType;

            // @ItemClass is one of the few inputs among these fields and takes its value from
            // v_para.
            tmpParas[7] = new SqlParameter("@ItemClass", v_para.ParaDescription["ItemClass", ParameterDirection.Input].DataType);
            tmpParas[7].Direction = v_para.ParaDescription["ItemClass", ParameterDirection.Input].IoType;
            tmpParas[7].Value = v_para.ItemClass;

            tmpParas[8] = new SqlParameter("@InputType", v_para.ParaDescription["InputType", ParameterDirection.ReturnValue].DataType);
            tmpParas[8].Direction = v_para.ParaDescription["InputType", ParameterDirection.ReturnValue].IoType;

            tmpParas[9] = new SqlParameter("@InputMode", v_para.ParaDescription["InputMode", ParameterDirection.ReturnValue].DataType);
            tmpParas[9].Direction = v_para.ParaDescription["InputMode", ParameterDirection.ReturnValue].IoType;

            tmpParas[10] = new SqlParameter("@DataType", v_para.ParaDescription["DataType", ParameterDirection.ReturnValue].DataType);
            tmpParas[10].Direction = v_para.ParaDescription["DataType", ParameterDirection.ReturnValue].IoType;

            tmpParas[11] = new SqlParameter("@DictName", v_para.ParaDescription["DictName", ParameterDirection.ReturnValue].DataType);
            tmpParas[11].Direction = v_para.ParaDescription["DictName", ParameterDirection.ReturnValue].IoType;

            tmpParas[12] = new SqlParameter("@FormulaText", v_para.ParaDescription["FormulaText", ParameterDirection.ReturnValue].DataType);
            tmpParas[12].Direction = v_para.ParaDescription["FormulaText", ParameterDirection.ReturnValue].IoType;

            tmpParas[13] = new SqlParameter("@IsStoped", v_para.ParaDescription["IsStoped", ParameterDirection.ReturnValue].DataType);
            tmpParas[13].Direction = v_para.ParaDescription["IsStoped", ParameterDirection.ReturnValue].IoType;

            tmpParas[14] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.ReturnValue].DataType);
            tmpParas[14].Direction = v_para.ParaDescription["FieldName", ParameterDirection.ReturnValue].IoType;

            tmpParas[15] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.ReturnValue].DataType);
            tmpParas[15].Direction = v_para.ParaDescription["ParentID", ParameterDirection.ReturnValue].IoType;

            // @ProfitKind is the last input, at index 16, which becomes position 17 after the
            // shift.
            tmpParas[16] = new SqlParameter("@ProfitKind", v_para.ParaDescription["ProfitKind", ParameterDirection.Input].DataType);
            tmpParas[16].Direction = v_para.ParaDescription["ProfitKind", ParameterDirection.Input].IoType;
            tmpParas[16].Value = v_para.ProfitKind;

            //执行结果状态：true为成功，false为失败
            bool _BSign = true;

            //执行失败时返回的异常信息
            string _ErrText = "";

            //步骤2 调用业务层的实现类，进行操作
            if (_BIsQuery)
            {
                //当前查询功能模式，调用查询存储过程
                try
                {
                    //取得param数组
                    var p = new SqlParameter[18];
                    if (tmpParas.Length > 0)
                    {
                        // tmpParas[0..16] move to p[1..17] in the eighteen-slot array.
                        tmpParas.CopyTo(p, 1);
                    }

                    // Slot 0 holds the integer return-value parameter, created after the copy.
                    p[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    p[0].Direction = ParameterDirection.ReturnValue;

                    // Runs FTSP_270048 through the query accessor inside the caller's transaction.
                    _DataTableResult = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270048", p, v_connection, v_transaction, ref _Hashtable);

                }
                catch (Exception e)
                {
                    // A query failure is recorded by message only.
                    _BSign = false;
                    _ErrText = e.Message;
                }
            }
            else
            {
                //调用增、删、改存储过程
                SqlParameter[] tmpEdittParas = new SqlParameter[18];
                if (tmpParas.Length > 0)
                {
                    // The same one-place shift for the edit array.
                    tmpParas.CopyTo(tmpEdittParas, 1);
                }

                tmpEdittParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                tmpEdittParas[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // On the edit path only the Hashtable comes back; the table stays empty.
                    _Hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270048", tmpEdittParas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    _BSign = false;
                    _ErrText = e.Message;
                }
            }

            //步骤3 组装返回对象
            // 组装返回对象
            EvlaRa.DataLib.CRunReturn _RR = new EvlaRa.DataLib.CRunReturn(
                _BSign,
                _ErrText,
                _DataTableResult,
                _Hashtable);


            // 回滚数据库
            if (!_RR.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Rolls back on failure while the transaction is still live.
                v_transaction.Rollback();
            }


            // The result always holds both containers, filled according to the path that ran.
            return _RR;
        }

        /// <summary>
        /// 功能描述：执行数据操作
        /// 功能编号：W27005505002008
        /// </summary>
        /// <param name="v_para">界面表示层传入的参数对象(传值)
        /// <see cref="CPara_270055"/></param>
        /// <returns>返回业务层执行结果对象
        /// <see cref="EvlaRa.DataLib.CRunReturn"/></returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270055 v_para)
        {
            // The CPara_270055 wrapper repeats the pattern: its own connection and transaction,
            // disposed by the using block.
            using (var _connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                _connection.Open();
                var _transaction = _connection.BeginTransaction();

                // Delegates to the CPara_270055 overload below, which handles rollback.
                var _rr = Run(v_para, _connection, _transaction);

                if (_rr.IsSuccess)
                {
                    // Commit only on success.
                    _transaction.Commit();
                }

                return _rr;
            }
        }

        /// <summary>
        /// 功能描述：根据编辑模式,调用增删改三个存储过程或业务流程
        /// 功能编号：W27005505002008
        /// </summary>
        /// <param name="v_para">界面表示层传入的参数对象(传值)
        /// <see cref="CPara_270055"/></param>
        /// <param name="v_connection">数据库连接对象(传址)</param>
        /// <param name="v_transaction">数据库事务对象(传址)</param>
        /// <returns>返回执行结果对象
        /// <see cref="EvlaRa.DataLib.CRunReturn"/></returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270055 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //步骤1取得当前功能调用模式
            bool _BIsQuery = false;
            DataTable _DataTableResult = new DataTable();
            Hashtable _Hashtable = new Hashtable();

            // Eight fields are sent to FTSP_270055, a smaller set. After @EditMode and @ID come
            // the kind, bill, link, link-type, module and linked-module fields, all looked up as
            // Input.
            SqlParameter[] tmpParas = new SqlParameter[8];

            // EditMode 0 selects the query path here too.
            if (v_para.EditMode == 0)
            {
                _BIsQuery = true;
            }


            tmpParas[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            tmpParas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            tmpParas[0].Value = v_para.EditMode;

            // @ID is the one InputOutput lookup in this set.
            tmpParas[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            tmpParas[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            tmpParas[1].Value = v_para.ID;

            tmpParas[2] = new SqlParameter("@KindID", v_para.ParaDescription["KindID", ParameterDirection.Input].DataType);
            tmpParas[2].Direction = v_para.ParaDescription["KindID", ParameterDirection.Input].IoType;
            tmpParas[2].Value = v_para.KindID;

            tmpParas[3] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            tmpParas[3].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            tmpParas[3].Value = v_para.BillID;

            tmpParas[4] = new SqlParameter("@LinkID", v_para.ParaDescription["LinkID", ParameterDirection.Input].DataType);
            tmpParas[4].Direction = v_para.ParaDescription["LinkID", ParameterDirection.Input].IoType;
            tmpParas[4].Value = v_para.LinkID;

            tmpParas[5] = new SqlParameter("@LinkType", v_para.ParaDescription["LinkType", ParameterDirection.Input].DataType);
            tmpParas[5].Direction = v_para.ParaDescription["LinkType", ParameterDirection.Input].IoType;
            tmpParas[5].Value = v_para.LinkType;

            tmpParas[6] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            tmpParas[6].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            tmpParas[6].Value = v_para.ModuleID;

            tmpParas[7] = new SqlParameter("@LinkModuleID", v_para.ParaDescription["LinkModuleID", ParameterDirection.Input].DataType);
            tmpParas[7].Direction = v_para.ParaDescription["LinkModuleID", ParameterDirection.Input].IoType;
            tmpParas[7].Value = v_para.LinkModuleID;

            //执行结果状态：true为成功，false为失败
            bool _BSign = true;

            //执行失败时返回的异常信息
            string _ErrText = "";

            //步骤2 调用业务层的实现类，进行操作
            if (_BIsQuery)
            {
                //当前查询功能模式，调用查询存储过程
                try
                {
                    //取得param数组
                    var p = new SqlParameter[9];
                    // tmpParas[0..7] move to p[1..8] in the nine-slot array.
                    if (tmpParas.Length > 0)
                    {
                        tmpParas.CopyTo(p, 1);
                    }

                    // The return-value parameter goes into slot 0 after the copy.
                    p[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    p[0].Direction = ParameterDirection.ReturnValue;

                    // Runs FTSP_270055 through the query accessor inside the caller's transaction.
                    _DataTableResult = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270055", p, v_connection, v_transaction, ref _Hashtable);

                }
                catch (Exception e)
                {
                    // The exception message becomes the error text of a failed result.
                    _BSign = false;
                    _ErrText = e.Message;
                }
            }
            else
            {
                //调用增、删、改存储过程
                SqlParameter[] tmpEdittParas = new SqlParameter[9];
                if (tmpParas.Length > 0)
                {
                    // The same shift into the nine-slot edit array.
                    tmpParas.CopyTo(tmpEdittParas, 1);
                }

                tmpEdittParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                tmpEdittParas[0].Direction = ParameterDirection.ReturnValue;

                try
                {
                    // The edit accessor's Hashtable replaces the empty initial one.
                    _Hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270055", tmpEdittParas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    _BSign = false;
                    _ErrText = e.Message;
                }
            }

            //步骤3 组装返回对象
            // 组装返回对象
            EvlaRa.DataLib.CRunReturn _RR = new EvlaRa.DataLib.CRunReturn(
                _BSign,
                _ErrText,
                _DataTableResult,
                _Hashtable);


            // 回滚数据库
            if (!_RR.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Rolls back on failure, as in the other overloads.
                v_transaction.Rollback();
            }


            // Returned uncommitted; the wrapper above commits on success.
            return _RR;
        }

        /// <summary>
        /// 功能描述：执行数据操作
        /// 功能编号：W27005805002010
        /// </summary>
        /// <param name="v_para">界面表示层传入的参数对象(传值)
        /// <see cref="CPara_270058"/></param>
        /// <returns>返回业务层执行结果对象
        /// <see cref="EvlaRa.DataLib.CRunReturn"/></returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_270058 v_para)
        {
            // The CPara_270058 wrapper opens its own connection from the environment's current
            // connection string.
            using (var _connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                _connection.Open();
                // The transaction is started here and owned by this method.
                var _transaction = _connection.BeginTransaction();

                // Calls the three-argument overload for CPara_270058. This method never rolls back
                // itself; on failure it leaves the transaction uncommitted and relies on that
                // overload, as the other wrappers do.
                var _rr = Run(v_para, _connection, _transaction);

                if (_rr.IsSuccess)
                {
                    // Commits only when the inner result reports success.
                    _transaction.Commit();
                }

                // Returned inside the using block, so the connection is disposed after the commit
                // decision.
                return _rr;
            }
        }
    }
}
